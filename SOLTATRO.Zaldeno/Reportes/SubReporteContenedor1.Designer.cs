namespace SOLTATRO.Zaldeno.Reportes
{
    public partial class SubReporteContenedor1
    {
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.Picture Icono;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblClase;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtxtDescripcion1;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubReporteContenedor1));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Icono = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.lblClase = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.rtxtDescripcion1 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.CanGrow = false;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox1,
            this.Icono,
            this.lblClase,
            this.rtxtDescripcion1});
            this.detail.Height = 0.1666667F;
            this.detail.Name = "detail";
            // 
            // textBox1
            // 
            this.textBox1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Height = 0.1574803F;
            this.textBox1.Left = 0.007874016F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Text = null;
            this.textBox1.Top = 0.007874017F;
            this.textBox1.Width = 2.964567F;
            // 
            // Icono
            // 
            this.Icono.Height = 0.1527559F;
            this.Icono.HyperLink = null;
            this.Icono.ImageData = ((System.IO.Stream)(resources.GetObject("Icono.ImageData")));
            this.Icono.Left = 0F;
            this.Icono.Name = "Icono";
            this.Icono.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Stretch;
            this.Icono.Top = 0.01259843F;
            this.Icono.Width = 0.3937007F;
            // 
            // lblClase
            // 
            this.lblClase.Height = 0.1574803F;
            this.lblClase.HyperLink = null;
            this.lblClase.Left = 0.380315F;
            this.lblClase.Name = "lblClase";
            this.lblClase.Style = "font-family: Gotham Bold; font-size: 5.9pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
            this.lblClase.Text = "A2.1";
            this.lblClase.Top = 0.007874017F;
            this.lblClase.Width = 0.2433071F;
            // 
            // rtxtDescripcion1
            // 
            this.rtxtDescripcion1.AutoReplaceFields = true;
            this.rtxtDescripcion1.CanGrow = false;
            this.rtxtDescripcion1.Font = new System.Drawing.Font("Arial", 10F);
            this.rtxtDescripcion1.Height = 0.1377953F;
            this.rtxtDescripcion1.Left = 0.6236221F;
            this.rtxtDescripcion1.Name = "rtxtDescripcion1";
            this.rtxtDescripcion1.RTF = resources.GetString("rtxtDescripcion1.RTF");
            this.rtxtDescripcion1.Top = 0.007874017F;
            this.rtxtDescripcion1.Width = 2.327953F;
            // 
            // SubReporteContenedor1
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0F;
            this.PageSettings.Margins.Left = 0F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0F;
            this.PageSettings.PaperHeight = 0.1574803F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.PageSettings.PaperName = "Custom paper";
            this.PageSettings.PaperWidth = 2.98F;
            this.PrintWidth = 2.976378F;
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
