namespace SOLTATRO.Zaldeno.Reportes
{
    public class SubReporteContenedor4 : GrapeCity.ActiveReports.SectionReport
    {
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
            private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.Picture Icono;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblClase1;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtxtDescripcion1;

        public SubReporteContenedor4(ItemClase item)
        {
             InitializeComponent();

             if (item != null && !string.IsNullOrEmpty(item.Icono))
                Icono.Image = item.LeerIcono();
            else
                Icono.Image = null;

             if (item != null && item.Clases != null && item.Clases.Count > 0)
                    lblClase1.Text = item.Clases[0].SubCodigo;

            string tipografia = "<font style='color: black; font-size: 7px; font-family: Gotham Bold; line-height:1px;'>";

            if (item != null && item.Clases != null && item.Clases.Count > 0)
            {
                if (item.Clases[0].Descripcion.Length >= 135)
                    rtxtDescripcion1.Html = tipografia +  item.Clases[0].Descripcion.Substring(0, 135);
                else
                    rtxtDescripcion1.Html = tipografia + "      " + item.Clases[0].Descripcion;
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SubReporteContenedor4));
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
		this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
		this.Icono = new GrapeCity.ActiveReports.SectionReportModel.Picture();
		this.rtxtDescripcion1 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
		this.lblClase1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.Icono)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.lblClase1)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// detail
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox1,
            this.Icono,
            this.rtxtDescripcion1,
            this.lblClase1});
			this.detail.Height = 0.2125984F;
			this.detail.Name = "detail";
			// textBox1
			this.textBox1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox1.Height = 0.211811F;
			this.textBox1.Left = 0.007874012F;
			this.textBox1.Name = "textBox1";
			this.textBox1.Text = null;
			this.textBox1.Top = 0.007874017F;
			this.textBox1.Width = 2.964567F;
			// Icono
			this.Icono.Height = 0.2125984F;
			this.Icono.HyperLink = null;
			this.Icono.ImageData = null;
			this.Icono.Left = 0F;
			this.Icono.Name = "Icono";
			this.Icono.Top = 4.656613E-09F;
			this.Icono.Width = 0.3937007F;
			// rtxtDescripcion1
			this.rtxtDescripcion1.AutoReplaceFields = true;
			this.rtxtDescripcion1.CanGrow = false;
			this.rtxtDescripcion1.Font = new System.Drawing.Font("Arial", 10F);
			this.rtxtDescripcion1.Height = 0.1889764F;
			this.rtxtDescripcion1.Left = 0.6236221F;
			this.rtxtDescripcion1.Name = "rtxtDescripcion1";
			this.rtxtDescripcion1.RTF = resources.GetString("rtxtDescripcion1.RTF");
			this.rtxtDescripcion1.Top = 0.02362204F;
			this.rtxtDescripcion1.Width = 2.327953F;
			// lblClase1
			this.lblClase1.Height = 0.1870079F;
			this.lblClase1.HyperLink = null;
			this.lblClase1.Left = 0.3803149F;
			this.lblClase1.Name = "lblClase1";
			this.lblClase1.Style = "font-family: Gotham Bold; font-size: 5.9pt; font-weight: bold; vertical-align: mi" +
    "ddle; ddo-char-set: 1";
			this.lblClase1.Text = "D2.";
			this.lblClase1.Top = 0.02559054F;
			this.lblClase1.Width = 0.2433071F;
			// SubReporteContenedor4
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 2.980315F;
			this.Sections.Add(this.detail);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
                        "ont-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
				((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.Icono)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.lblClase1)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
		#endregion
    }
}
