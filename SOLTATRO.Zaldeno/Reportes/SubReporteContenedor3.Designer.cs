namespace SOLTATRO.Zaldeno.Reportes
{
    public class SubReporteContenedor3 : GrapeCity.ActiveReports.SectionReport
    {
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.Picture picture3;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblClase1;
			private GrapeCity.ActiveReports.SectionReportModel.Picture Icono1;
		private GrapeCity.ActiveReports.SectionReportModel.Picture Icono2;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblClase2;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblClase3;
			private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtxtDescripcion1;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtxtDescripcion2;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtxtDescripcion3;

        public SubReporteContenedor3(ItemClase item)
        {
            InitializeComponent();

            if (item != null && !string.IsNullOrEmpty(item.Icono))
                    Icono2.Image = item.LeerIcono();
            else
                    Icono2.Image = null;

            string tipografia = "<font style='color: black; font-size: 7px; font-family: Gotham Bold; vertical-align: middle;'>";

             if (item != null && item.Clases != null && item.Clases.Count > 0)
                    lblClase1.Text = item.Clases[0].SubCodigo;

             if (item != null && item.Clases != null && item.Clases.Count > 0)
             {
                 if (item.Clases[0].Descripcion.Length >= 60)
                     rtxtDescripcion1.Html = tipografia + item.Clases[0].Descripcion.Substring(0, 60);
                 else
                     rtxtDescripcion1.Html = tipografia + item.Clases[0].Descripcion;
             }
             
             if (item != null && item.Clases != null && item.Clases.Count > 1)
                 lblClase2.Text = item.Clases[1].SubCodigo;

             if (item != null && item.Clases != null && item.Clases.Count > 1)
             {
                 if (item.Clases[1].Descripcion.Length >= 60)
                     rtxtDescripcion2.Html = tipografia + item.Clases[1].Descripcion.Substring(0, 60);
                 else
                     rtxtDescripcion2.Html = tipografia + item.Clases[1].Descripcion;
             }

             if (item != null && item.Clases != null && item.Clases.Count > 2)
                 lblClase3.Text = item.Clases[2].SubCodigo;

             if (item != null && item.Clases != null && item.Clases.Count > 2)
             {
                 if (item.Clases[2].Descripcion.Length >= 60)
                     rtxtDescripcion3.Html = tipografia + item.Clases[2].Descripcion.Substring(0, 60);
                 else
                     rtxtDescripcion3.Html = tipografia + item.Clases[2].Descripcion;
             }
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubReporteContenedor3));
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.picture3 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.Icono1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.Icono2 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.lblClase2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblClase3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblClase1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.rtxtDescripcion1 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.rtxtDescripcion2 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.rtxtDescripcion3 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Icono1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Icono2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblClase2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblClase3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblClase1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// detail
			this.detail.CanGrow = false;
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.Icono2,
            this.Icono1,
            this.textBox1,
            this.picture3,
            this.lblClase2,
            this.lblClase3,
            this.lblClase1,
            this.rtxtDescripcion1,
            this.rtxtDescripcion2,
            this.rtxtDescripcion3});
			this.detail.Height = 0.3295275F;
			this.detail.Name = "detail";
			// textBox1
			this.textBox1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox1.Height = 0.3149606F;
			this.textBox1.Left = 0.007874016F;
			this.textBox1.Name = "textBox1";
			this.textBox1.Text = null;
			this.textBox1.Top = 0.007874016F;
			this.textBox1.Width = 2.964567F;
			// picture3
			this.picture3.Height = 0.1574803F;
			this.picture3.HyperLink = null;
			this.picture3.ImageData = null;
			this.picture3.Left = 0F;
			this.picture3.Name = "picture3";
			this.picture3.Top = 0F;
			this.picture3.Width = 0.3937007F;
			// Icono1
			this.Icono1.Height = 0.1574803F;
			this.Icono1.HyperLink = null;
			this.Icono1.ImageData = ((System.IO.Stream)(resources.GetObject("Icono1.ImageData")));
			this.Icono1.Left = 0.006692914F;
			this.Icono1.Name = "Icono1";
			this.Icono1.Top = 0.004330709F;
			this.Icono1.Width = 0.3937007F;
			// Icono2
			this.Icono2.Height = 0.1574803F;
			this.Icono2.HyperLink = null;
			this.Icono2.ImageData = ((System.IO.Stream)(resources.GetObject("Icono2.ImageData")));
			this.Icono2.Left = 0.006692914F;
			this.Icono2.Name = "Icono2";
			this.Icono2.Top = 0.1653543F;
			this.Icono2.Width = 0.3937007F;
			// lblClase2
			this.lblClase2.Height = 0.1019685F;
			this.lblClase2.HyperLink = null;
			this.lblClase2.Left = 0.380315F;
			this.lblClase2.Name = "lblClase2";
			this.lblClase2.Style = "font-family: Gotham Bold; font-size: 5.9pt; font-weight: bold; vertical-align: mi" +
    "ddle; ddo-char-set: 1";
			this.lblClase2.Text = "E2.";
			this.lblClase2.Top = 0.1055118F;
			this.lblClase2.Width = 0.2433071F;
			// lblClase3
			this.lblClase3.Height = 0.1220472F;
			this.lblClase3.HyperLink = null;
			this.lblClase3.Left = 0.380315F;
			this.lblClase3.Name = "lblClase3";
			this.lblClase3.Style = "font-family: Gotham Bold; font-size: 5.9pt; font-weight: bold; vertical-align: mi" +
    "ddle; ddo-char-set: 1";
			this.lblClase3.Text = "E3.";
			this.lblClase3.Top = 0.2074803F;
			this.lblClase3.Width = 0.2433071F;
			// lblClase1
			this.lblClase1.Height = 0.1055118F;
			this.lblClase1.HyperLink = null;
			this.lblClase1.Left = 0.380315F;
			this.lblClase1.Name = "lblClase1";
			this.lblClase1.Style = "font-family: Gotham Bold; font-size: 5.9pt; font-weight: bold; vertical-align: mi" +
    "ddle; ddo-char-set: 1";
			this.lblClase1.Text = "E1.";
			this.lblClase1.Top = 0F;
			this.lblClase1.Width = 0.2433071F;
			// rtxtDescripcion1
			this.rtxtDescripcion1.AutoReplaceFields = true;
			this.rtxtDescripcion1.CanGrow = false;
			this.rtxtDescripcion1.Font = new System.Drawing.Font("Arial", 10F);
			this.rtxtDescripcion1.Height = 0.1011811F;
			this.rtxtDescripcion1.Left = 0.6236221F;
			this.rtxtDescripcion1.Name = "rtxtDescripcion1";
			this.rtxtDescripcion1.RTF = resources.GetString("rtxtDescripcion1.RTF");
			this.rtxtDescripcion1.Top = 0.007874017F;
			this.rtxtDescripcion1.Width = 2.327953F;
			// rtxtDescripcion2
			this.rtxtDescripcion2.AutoReplaceFields = true;
			this.rtxtDescripcion2.CanGrow = false;
			this.rtxtDescripcion2.Font = new System.Drawing.Font("Arial", 10F);
			this.rtxtDescripcion2.Height = 0.1011811F;
			this.rtxtDescripcion2.Left = 0.6236221F;
			this.rtxtDescripcion2.Name = "rtxtDescripcion2";
			this.rtxtDescripcion2.RTF = resources.GetString("rtxtDescripcion2.RTF");
			this.rtxtDescripcion2.Top = 0.1055118F;
			this.rtxtDescripcion2.Width = 2.327953F;
			// rtxtDescripcion3
			this.rtxtDescripcion3.AutoReplaceFields = true;
			this.rtxtDescripcion3.CanGrow = false;
			this.rtxtDescripcion3.Font = new System.Drawing.Font("Arial", 10F);
			this.rtxtDescripcion3.Height = 0.1011811F;
			this.rtxtDescripcion3.Left = 0.6236221F;
			this.rtxtDescripcion3.Name = "rtxtDescripcion3";
			this.rtxtDescripcion3.RTF = resources.GetString("rtxtDescripcion3.RTF");
			this.rtxtDescripcion3.Top = 0.2102362F;
			this.rtxtDescripcion3.Width = 2.327953F;
			// SubReporteContenedor3
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Bottom = 0F;
			this.PageSettings.Margins.Left = 0F;
			this.PageSettings.Margins.Right = 0F;
			this.PageSettings.Margins.Top = 0F;
			this.PageSettings.PaperHeight = 0.3182284F;
			this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
			this.PageSettings.PaperName = "Custom paper";
			this.PageSettings.PaperWidth = 2.980473F;
			this.PrintWidth = 2.980473F;
			this.Sections.Add(this.detail);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
                        "ont-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picture3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Icono1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Icono2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblClase2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblClase3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblClase1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
