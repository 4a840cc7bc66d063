namespace SOLTATRO.Zaldeno.Reportes
{
    public partial class SubReporteContenedor2
    {
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.Picture Icono;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblClase1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblClase2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtxtDescripcion1;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtxtDescripcion2;

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SubReporteContenedor2));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Icono = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.lblClase1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblClase2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.rtxtDescripcion1 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtxtDescripcion2 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClase1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClase2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.CanGrow = false;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox1,
            this.Icono,
            this.lblClase1,
            this.lblClase2,
            this.rtxtDescripcion1,
            this.rtxtDescripcion2});
            this.detail.Height = 0.2125984F;
            this.detail.Name = "detail";
            // 
            // textBox1
            // 
            this.textBox1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Height = 0.211811F;
            this.textBox1.Left = 0.007874017F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Text = null;
            this.textBox1.Top = 0.007874016F;
            this.textBox1.Width = 2.964567F;
            // 
            // Icono
            // 
            this.Icono.Height = 0.2125984F;
            this.Icono.HyperLink = null;
            this.Icono.ImageData = null;
            this.Icono.Left = 0F;
            this.Icono.Name = "Icono";
            this.Icono.Top = 0F;
            this.Icono.Width = 0.3937007F;
            // 
            // lblClase1
            // 
            this.lblClase1.Height = 0.07874016F;
            this.lblClase1.HyperLink = null;
            this.lblClase1.Left = 0.380315F;
            this.lblClase1.Name = "lblClase1";
            this.lblClase1.Style = "font-family: Gotham Bold; font-size: 5.9pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
            this.lblClase1.Text = "D2.";
            this.lblClase1.Top = 0.02559055F;
            this.lblClase1.Width = 0.2433071F;
            // 
            // lblClase2
            // 
            this.lblClase2.Height = 0.07874016F;
            this.lblClase2.HyperLink = null;
            this.lblClase2.Left = 0.380315F;
            this.lblClase2.Name = "lblClase2";
            this.lblClase2.Style = "font-family: Gotham Bold; font-size: 5.9pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
            this.lblClase2.Text = "E.2.3";
            this.lblClase2.Top = 0.1114173F;
            this.lblClase2.Width = 0.2433071F;
            // 
            // rtxtDescripcion1
            // 
            this.rtxtDescripcion1.AutoReplaceFields = true;
            this.rtxtDescripcion1.CanGrow = false;
            this.rtxtDescripcion1.Font = new System.Drawing.Font("Arial", 10F);
            this.rtxtDescripcion1.Height = 0.07874016F;
            this.rtxtDescripcion1.Left = 0.6236221F;
            this.rtxtDescripcion1.Name = "rtxtDescripcion1";
            this.rtxtDescripcion1.RTF = resources.GetString("rtxtDescripcion1.RTF");
            this.rtxtDescripcion1.Top = 0.02362205F;
            this.rtxtDescripcion1.Width = 2.327953F;
            // 
            // rtxtDescripcion2
            // 
            this.rtxtDescripcion2.AutoReplaceFields = true;
            this.rtxtDescripcion2.CanGrow = false;
            this.rtxtDescripcion2.Font = new System.Drawing.Font("Arial", 10F);
            this.rtxtDescripcion2.Height = 0.07874016F;
            this.rtxtDescripcion2.Left = 0.6236221F;
            this.rtxtDescripcion2.Name = "rtxtDescripcion2";
            this.rtxtDescripcion2.RTF = resources.GetString("rtxtDescripcion2.RTF");
            this.rtxtDescripcion2.Top = 0.1082677F;
            this.rtxtDescripcion2.Width = 2.327953F;
            // 
            // SubReporteContenedor2
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0F;
            this.PageSettings.Margins.Left = 0F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0F;
            this.PageSettings.PaperHeight = 2.125984F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.PageSettings.PaperName = "Custom paper";
            this.PageSettings.PaperWidth = 3.051339F;
            this.PrintWidth = 2.980473F;
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClase1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClase2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
