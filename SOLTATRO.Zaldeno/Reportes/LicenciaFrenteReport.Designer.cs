namespace SOLTATRO.Zaldeno.Reportes
{
    /// <summary>
    /// Designer layout of the licence card front.
    /// </summary>
    partial class LicenciaFrenteReport
    {
        #region ActiveReport Designer generated code

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Picture ZonaFotografiaConductor;
        private GrapeCity.ActiveReports.SectionReportModel.Picture pictureEscudo;
        private GrapeCity.ActiveReports.SectionReportModel.Picture firmaConductor;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl5;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitNumLicencia;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitNumLicenciaI;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitApellido;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitApellidoI;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl2;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitNombre;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitNombreI;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl8;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitDomicilio;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitDomicilioI;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl3;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitFechaNacimiento;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitFechaNacimientoI;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl4a;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitOtorgamiento;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitOtorgamientoI;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl7;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitFirma;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitFirmaI;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl4b;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitFechaVencimiento;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitFechaVencimientoI;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl9;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitClases;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitClasesI;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelNumLicencia;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelApellido;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelNombre;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelDomicilio;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxFechaNac;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxFechaOtorgamiento;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxFechaVencimiento;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelProvincia;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtbClases;

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenciaFrenteReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.firmaConductor = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.ZonaFotografiaConductor = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.labelNumLicencia = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelApellido = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelNombre = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelDomicilio = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxFechaOtorgamiento = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxFechaVencimiento = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelProvincia = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.pictureEscudo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.lbl5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTitNumLicencia = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTitNumLicenciaI = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTitApellido = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTitApellidoI = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTitNombre = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTitNombreI = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTitDomicilio = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTitDomicilioI = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTitFechaNacimiento = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTitFechaNacimientoI = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl4a = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTitOtorgamiento = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTitOtorgamientoI = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTitFirma = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTitFirmaI = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl4b = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTitFechaVencimiento = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTitFechaVencimientoI = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTitClases = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTitClasesI = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxFechaNac = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtbClases = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.firmaConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZonaFotografiaConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNumLicencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelApellido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDomicilio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFechaOtorgamiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFechaVencimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelProvincia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEscudo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitNumLicencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitNumLicenciaI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitApellido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitApellidoI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitNombreI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitDomicilio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitDomicilioI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitFechaNacimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitFechaNacimientoI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl4a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitOtorgamiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitOtorgamientoI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitFirmaI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl4b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitFechaVencimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitFechaVencimientoI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitClases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitClasesI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFechaNac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.CanGrow = false;
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.firmaConductor,
            this.ZonaFotografiaConductor,
            this.labelNumLicencia,
            this.labelApellido,
            this.labelNombre,
            this.labelDomicilio,
            this.textBoxFechaOtorgamiento,
            this.textBoxFechaVencimiento,
            this.labelProvincia,
            this.pictureEscudo,
            this.lbl5,
            this.lblTitNumLicencia,
            this.lblTitNumLicenciaI,
            this.lbl1,
            this.lblTitApellido,
            this.lblTitApellidoI,
            this.lbl2,
            this.lblTitNombre,
            this.lblTitNombreI,
            this.lbl8,
            this.lblTitDomicilio,
            this.lblTitDomicilioI,
            this.lbl3,
            this.lblTitFechaNacimiento,
            this.lblTitFechaNacimientoI,
            this.lbl4a,
            this.lblTitOtorgamiento,
            this.lblTitOtorgamientoI,
            this.lbl7,
            this.lblTitFirma,
            this.lblTitFirmaI,
            this.lbl4b,
            this.lblTitFechaVencimiento,
            this.lblTitFechaVencimientoI,
            this.lbl9,
            this.lblTitClases,
            this.lblTitClasesI,
            this.textBoxFechaNac,
            this.rtbClases});
            this.detail.Height = 2.125984F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // firmaConductor
            // 
            this.firmaConductor.Height = 0.2755905F;
            this.firmaConductor.ImageData = ((System.IO.Stream)(resources.GetObject("firmaConductor.ImageData")));
            this.firmaConductor.Left = 2.259842F;
            this.firmaConductor.Name = "firmaConductor";
            this.firmaConductor.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Stretch;
            this.firmaConductor.Top = 1.254331F;
            this.firmaConductor.Visible = false;
            this.firmaConductor.Width = 1.007874F;
            // 
            // ZonaFotografiaConductor
            // 
            this.ZonaFotografiaConductor.Height = 1.299213F;
            this.ZonaFotografiaConductor.ImageData = ((System.IO.Stream)(resources.GetObject("ZonaFotografiaConductor.ImageData")));
            this.ZonaFotografiaConductor.Left = 0.09842519F;
            this.ZonaFotografiaConductor.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Solid;
            this.ZonaFotografiaConductor.Name = "ZonaFotografiaConductor";
            this.ZonaFotografiaConductor.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Stretch;
            this.ZonaFotografiaConductor.Top = 0.4330709F;
            this.ZonaFotografiaConductor.Visible = false;
            this.ZonaFotografiaConductor.Width = 0.9448819F;
            // 
            // labelNumLicencia
            // 
            this.labelNumLicencia.Height = 0.1476378F;
            this.labelNumLicencia.HyperLink = null;
            this.labelNumLicencia.Left = 1.091339F;
            this.labelNumLicencia.Name = "labelNumLicencia";
            this.labelNumLicencia.Style = "color: #333132; font-family: Gotham Bold; font-size: 8.6pt; font-weight: bold; dd" +
    "o-char-set: 1";
            this.labelNumLicencia.Text = "99999999";
            this.labelNumLicencia.Top = 0.4720473F;
            this.labelNumLicencia.Visible = false;
            this.labelNumLicencia.Width = 0.8574804F;
            // 
            // labelApellido
            // 
            this.labelApellido.Height = 0.1910867F;
            this.labelApellido.HyperLink = null;
            this.labelApellido.Left = 1.091339F;
            this.labelApellido.Name = "labelApellido";
            this.labelApellido.Style = "color: #333132; font-family: Gotham Bold; font-size: 8.6pt; font-weight: bold; ve" +
    "rtical-align: middle; ddo-char-set: 1";
            this.labelApellido.Text = "PEREZ";
            this.labelApellido.Top = 0.6929134F;
            this.labelApellido.Visible = false;
            this.labelApellido.Width = 2.181103F;
            // 
            // labelNombre
            // 
            this.labelNombre.Height = 0.1476378F;
            this.labelNombre.HyperLink = null;
            this.labelNombre.Left = 1.091339F;
            this.labelNombre.Name = "labelNombre";
            this.labelNombre.Style = "color: #333132; font-family: Gotham Bold; font-size: 8.6pt; font-weight: bold; ve" +
    "rtical-align: middle; ddo-char-set: 1";
            this.labelNombre.Text = "JUAN CARLOS";
            this.labelNombre.Top = 0.8838583F;
            this.labelNombre.Visible = false;
            this.labelNombre.Width = 2.181103F;
            // 
            // labelDomicilio
            // 
            this.labelDomicilio.Height = 0.2519685F;
            this.labelDomicilio.HyperLink = null;
            this.labelDomicilio.Left = 1.091339F;
            this.labelDomicilio.Name = "labelDomicilio";
            this.labelDomicilio.Style = "color: #333132; font-family: Gotham Bold; font-size: 8.6pt; font-weight: bold; dd" +
    "o-char-set: 1";
            this.labelDomicilio.Text = "CALLE FALSA 123 - 1B - CENTRO";
            this.labelDomicilio.Top = 1.090551F;
            this.labelDomicilio.Visible = false;
            this.labelDomicilio.Width = 2.181103F;
            // 
            // textBoxFechaOtorgamiento
            // 
            this.textBoxFechaOtorgamiento.Height = 0.1476378F;
            this.textBoxFechaOtorgamiento.Left = 1.091339F;
            this.textBoxFechaOtorgamiento.Name = "textBoxFechaOtorgamiento";
            this.textBoxFechaOtorgamiento.OutputFormat = resources.GetString("textBoxFechaOtorgamiento.OutputFormat");
            this.textBoxFechaOtorgamiento.Style = "color: #333132; font-family: Gotham Bold; font-size: 8.6pt; font-weight: bold";
            this.textBoxFechaOtorgamiento.Text = "21 AGO 2016";
            this.textBoxFechaOtorgamiento.Top = 1.607087F;
            this.textBoxFechaOtorgamiento.Visible = false;
            this.textBoxFechaOtorgamiento.Width = 1F;
            // 
            // textBoxFechaVencimiento
            // 
            this.textBoxFechaVencimiento.Height = 0.2F;
            this.textBoxFechaVencimiento.Left = 1.998032F;
            this.textBoxFechaVencimiento.Name = "textBoxFechaVencimiento";
            this.textBoxFechaVencimiento.OutputFormat = resources.GetString("textBoxFechaVencimiento.OutputFormat");
            this.textBoxFechaVencimiento.Style = "color: #333132; font-family: Gotham Bold; font-size: 11pt; font-weight: bold; te" +
    "xt-align: right; ddo-char-set: 1";
            this.textBoxFechaVencimiento.Text = "14 AGO 2021";
            this.textBoxFechaVencimiento.Top = 1.594488F;
            this.textBoxFechaVencimiento.Visible = false;
            this.textBoxFechaVencimiento.Width = 1.274409F;
            // 
            // labelProvincia
            // 
            this.labelProvincia.Height = 0.1818898F;
            this.labelProvincia.HyperLink = null;
            this.labelProvincia.Left = 0.4137796F;
            this.labelProvincia.Name = "labelProvincia";
            this.labelProvincia.Style = "color: #1B6FB7; font-family: Gotham Bold; font-size: 9.5pt; font-weight: bold; te" +
    "xt-align: center; ddo-char-set: 1";
            this.labelProvincia.Text = "Provincia Catamarca - Fontana";
            this.labelProvincia.Top = 0.2236221F;
            this.labelProvincia.Visible = false;
            this.labelProvincia.Width = 2.559055F;
            // 
            // pictureEscudo
            // 
            this.pictureEscudo.Height = 0.3283465F;
            this.pictureEscudo.ImageData = ((System.IO.Stream)(resources.GetObject("pictureEscudo.ImageData")));
            this.pictureEscudo.Left = 3.036221F;
            this.pictureEscudo.Name = "pictureEscudo";
            this.pictureEscudo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Stretch;
            this.pictureEscudo.Top = 0.0492126F;
            this.pictureEscudo.Visible = false;
            this.pictureEscudo.Width = 0.2570863F;
            // 
            // lbl5
            // 
            this.lbl5.Height = 0.09566928F;
            this.lbl5.HyperLink = null;
            this.lbl5.Left = 1.098425F;
            this.lbl5.Name = "lbl5";
            this.lbl5.Style = "font-family: Gotham Medium; font-size: 4.3pt; font-weight: bold; ddo-char-set: 1";
            this.lbl5.Text = "5.";
            this.lbl5.Top = 0.4133858F;
            this.lbl5.Visible = false;
            this.lbl5.Width = 0.09370089F;
            // 
            // lblTitNumLicencia
            // 
            this.lblTitNumLicencia.Height = 0.0956693F;
            this.lblTitNumLicencia.HyperLink = null;
            this.lblTitNumLicencia.Left = 1.167323F;
            this.lblTitNumLicencia.Name = "lblTitNumLicencia";
            this.lblTitNumLicencia.Style = "font-family: Gotham Medium; font-size: 5pt; font-weight: bold; ddo-char-set: 1";
            this.lblTitNumLicencia.Text = "N° Licencia /";
            this.lblTitNumLicencia.Top = 0.4094489F;
            this.lblTitNumLicencia.Visible = false;
            this.lblTitNumLicencia.Width = 0.5000001F;
            // 
            // lblTitNumLicenciaI
            // 
            this.lblTitNumLicenciaI.Height = 0.0956693F;
            this.lblTitNumLicenciaI.HyperLink = null;
            this.lblTitNumLicenciaI.Left = 1.637795F;
            this.lblTitNumLicenciaI.Name = "lblTitNumLicenciaI";
            this.lblTitNumLicenciaI.Style = "font-family: Gotham; font-size: 5pt; font-style: italic; font-weight: bold; ddo-" +
    "char-set: 0";
            this.lblTitNumLicenciaI.Text = "License N°";
            this.lblTitNumLicenciaI.Top = 0.4094489F;
            this.lblTitNumLicenciaI.Visible = false;
            this.lblTitNumLicenciaI.Width = 0.5000001F;
            // 
            // lbl1
            // 
            this.lbl1.Height = 0.0956693F;
            this.lbl1.HyperLink = null;
            this.lbl1.Left = 1.098425F;
            this.lbl1.Name = "lbl1";
            this.lbl1.Style = "font-family: Gotham Medium; font-size: 4.3pt; font-weight: bold; ddo-char-set: 1";
            this.lbl1.Text = "1.";
            this.lbl1.Top = 0.6279528F;
            this.lbl1.Visible = false;
            this.lbl1.Width = 0.09370091F;
            // 
            // lblTitApellido
            // 
            this.lblTitApellido.Height = 0.0956693F;
            this.lblTitApellido.HyperLink = null;
            this.lblTitApellido.Left = 1.149606F;
            this.lblTitApellido.Name = "lblTitApellido";
            this.lblTitApellido.Style = "font-family: Gotham Medium; font-size: 5pt; font-weight: bold; ddo-char-set: 1";
            this.lblTitApellido.Text = "Apellido /";
            this.lblTitApellido.Top = 0.6181102F;
            this.lblTitApellido.Visible = false;
            this.lblTitApellido.Width = 0.5000001F;
            // 
            // lblTitApellidoI
            // 
            this.lblTitApellidoI.Height = 0.0956693F;
            this.lblTitApellidoI.HyperLink = null;
            this.lblTitApellidoI.Left = 1.523622F;
            this.lblTitApellidoI.Name = "lblTitApellidoI";
            this.lblTitApellidoI.Style = "font-family: Gotham; font-size: 5pt; font-style: italic; font-weight: bold; ddo-" +
    "char-set: 0";
            this.lblTitApellidoI.Text = "Last name";
            this.lblTitApellidoI.Top = 0.6141732F;
            this.lblTitApellidoI.Visible = false;
            this.lblTitApellidoI.Width = 0.5000001F;
            // 
            // lbl2
            // 
            this.lbl2.Height = 0.0956693F;
            this.lbl2.HyperLink = null;
            this.lbl2.Left = 1.098425F;
            this.lbl2.Name = "lbl2";
            this.lbl2.Style = "font-family: Gotham Medium; font-size: 4.3pt; font-weight: bold; ddo-char-set: 1";
            this.lbl2.Text = "2.";
            this.lbl2.Top = 0.8366143F;
            this.lbl2.Visible = false;
            this.lbl2.Width = 0.09370091F;
            // 
            // lblTitNombre
            // 
            this.lblTitNombre.Height = 0.0956693F;
            this.lblTitNombre.HyperLink = null;
            this.lblTitNombre.Left = 1.167323F;
            this.lblTitNombre.Name = "lblTitNombre";
            this.lblTitNombre.Style = "font-family: Gotham Medium; font-size: 5pt; font-weight: bold; ddo-char-set: 1";
            this.lblTitNombre.Text = "Nombre /";
            this.lblTitNombre.Top = 0.8267717F;
            this.lblTitNombre.Visible = false;
            this.lblTitNombre.Width = 0.5000001F;
            // 
            // lblTitNombreI
            // 
            this.lblTitNombreI.Height = 0.0956693F;
            this.lblTitNombreI.HyperLink = null;
            this.lblTitNombreI.Left = 1.523622F;
            this.lblTitNombreI.Name = "lblTitNombreI";
            this.lblTitNombreI.Style = "font-family: Gotham; font-size: 5pt; font-style: italic; font-weight: bold; ddo-c" +
    "har-set: 0";
            this.lblTitNombreI.Text = "First name";
            this.lblTitNombreI.Top = 0.8287402F;
            this.lblTitNombreI.Visible = false;
            this.lblTitNombreI.Width = 0.5000001F;
            // 
            // lbl8
            // 
            this.lbl8.Height = 0.0956693F;
            this.lbl8.HyperLink = null;
            this.lbl8.Left = 1.098426F;
            this.lbl8.Name = "lbl8";
            this.lbl8.Style = "font-family: Gotham Medium; font-size: 4.3pt; font-weight: bold; ddo-char-set: 1";
            this.lbl8.Text = "8.";
            this.lbl8.Top = 1.031496F;
            this.lbl8.Visible = false;
            this.lbl8.Width = 0.09370091F;
            // 
            // lblTitDomicilio
            // 
            this.lblTitDomicilio.Height = 0.0956693F;
            this.lblTitDomicilio.HyperLink = null;
            this.lblTitDomicilio.Left = 1.17441F;
            this.lblTitDomicilio.Name = "lblTitDomicilio";
            this.lblTitDomicilio.Style = "font-family: Gotham Medium; font-size: 5pt; font-weight: bold; ddo-char-set: 1";
            this.lblTitDomicilio.Text = "Domicilio /";
            this.lblTitDomicilio.Top = 1.023622F;
            this.lblTitDomicilio.Visible = false;
            this.lblTitDomicilio.Width = 0.5000001F;
            // 
            // lblTitDomicilioI
            // 
            this.lblTitDomicilioI.Height = 0.0956693F;
            this.lblTitDomicilioI.HyperLink = null;
            this.lblTitDomicilioI.Left = 1.574803F;
            this.lblTitDomicilioI.Name = "lblTitDomicilioI";
            this.lblTitDomicilioI.Style = "font-family: Gotham; font-size: 5pt; font-style: italic; font-weight: bold; ddo-" +
    "char-set: 0";
            this.lblTitDomicilioI.Text = "Address";
            this.lblTitDomicilioI.Top = 1.023622F;
            this.lblTitDomicilioI.Visible = false;
            this.lblTitDomicilioI.Width = 0.5000001F;
            // 
            // lbl3
            // 
            this.lbl3.Height = 0.0956693F;
            this.lbl3.HyperLink = null;
            this.lbl3.Left = 1.098425F;
            this.lbl3.Name = "lbl3";
            this.lbl3.Style = "font-family: Gotham Medium; font-size: 4.3pt; font-weight: bold; ddo-char-set: 1";
            this.lbl3.Text = "3.";
            this.lbl3.Top = 1.330709F;
            this.lbl3.Visible = false;
            this.lbl3.Width = 0.09370091F;
            // 
            // lblTitFechaNacimiento
            // 
            this.lblTitFechaNacimiento.Height = 0.0956693F;
            this.lblTitFechaNacimiento.HyperLink = null;
            this.lblTitFechaNacimiento.Left = 1.17441F;
            this.lblTitFechaNacimiento.Name = "lblTitFechaNacimiento";
            this.lblTitFechaNacimiento.Style = "font-family: Gotham Medium; font-size: 5pt; font-weight: bold; ddo-char-set: 1";
            this.lblTitFechaNacimiento.Text = "Fecha de Nac. /";
            this.lblTitFechaNacimiento.Top = 1.330709F;
            this.lblTitFechaNacimiento.Visible = false;
            this.lblTitFechaNacimiento.Width = 0.6771647F;
            // 
            // lblTitFechaNacimientoI
            // 
            this.lblTitFechaNacimientoI.Height = 0.0956693F;
            this.lblTitFechaNacimientoI.HyperLink = null;
            this.lblTitFechaNacimientoI.Left = 1.751969F;
            this.lblTitFechaNacimientoI.Name = "lblTitFechaNacimientoI";
            this.lblTitFechaNacimientoI.Style = "font-family: Gotham; font-size: 5pt; font-style: italic; font-weight: bold; ddo-" +
    "char-set: 0";
            this.lblTitFechaNacimientoI.Text = "Date of birth";
            this.lblTitFechaNacimientoI.Top = 1.330709F;
            this.lblTitFechaNacimientoI.Visible = false;
            this.lblTitFechaNacimientoI.Width = 0.5000001F;
            // 
            // lbl4a
            // 
            this.lbl4a.Height = 0.0956693F;
            this.lbl4a.HyperLink = null;
            this.lbl4a.Left = 1.090551F;
            this.lbl4a.Name = "lbl4a";
            this.lbl4a.Style = "font-family: Gotham Medium; font-size: 4.3pt; font-weight: bold; ddo-char-set: 1";
            this.lbl4a.Text = "4a.";
            this.lbl4a.Top = 1.555118F;
            this.lbl4a.Visible = false;
            this.lbl4a.Width = 0.1248031F;
            // 
            // lblTitOtorgamiento
            // 
            this.lblTitOtorgamiento.Height = 0.0956693F;
            this.lblTitOtorgamiento.HyperLink = null;
            this.lblTitOtorgamiento.Left = 1.204725F;
            this.lblTitOtorgamiento.Name = "lblTitOtorgamiento";
            this.lblTitOtorgamiento.Style = "font-family: Gotham Medium; font-size: 5pt; font-weight: bold; ddo-char-set: 1";
            this.lblTitOtorgamiento.Text = "Otorgamiento /";
            this.lblTitOtorgamiento.Top = 1.53937F;
            this.lblTitOtorgamiento.Visible = false;
            this.lblTitOtorgamiento.Width = 0.6771647F;
            // 
            // lblTitOtorgamientoI
            // 
            this.lblTitOtorgamientoI.Height = 0.0956693F;
            this.lblTitOtorgamientoI.HyperLink = null;
            this.lblTitOtorgamientoI.Left = 1.779528F;
            this.lblTitOtorgamientoI.Name = "lblTitOtorgamientoI";
            this.lblTitOtorgamientoI.Style = "font-family: Gotham; font-size: 5pt; font-style: italic; font-weight: bold; ddo-" +
    "char-set: 0";
            this.lblTitOtorgamientoI.Text = "Date of issue";
            this.lblTitOtorgamientoI.Top = 1.53937F;
            this.lblTitOtorgamientoI.Visible = false;
            this.lblTitOtorgamientoI.Width = 0.5417324F;
            // 
            // lbl7
            // 
            this.lbl7.Height = 0.0956693F;
            this.lbl7.HyperLink = null;
            this.lbl7.Left = 2.15748F;
            this.lbl7.Name = "lbl7";
            this.lbl7.Style = "font-family: Gotham Medium; font-size: 4.3pt; font-weight: bold; ddo-char-set: 1";
            this.lbl7.Text = "7.";
            this.lbl7.Top = 1.434252F;
            this.lbl7.Visible = false;
            this.lbl7.Width = 0.09370091F;
            // 
            // lblTitFirma
            // 
            this.lblTitFirma.Height = 0.0956693F;
            this.lblTitFirma.HyperLink = null;
            this.lblTitFirma.Left = 2.23622F;
            this.lblTitFirma.Name = "lblTitFirma";
            this.lblTitFirma.Style = "font-family: Gotham Medium; font-size: 5pt; font-weight: bold; ddo-char-set: 1";
            this.lblTitFirma.Text = "Firma del titular /";
            this.lblTitFirma.Top = 1.426378F;
            this.lblTitFirma.Visible = false;
            this.lblTitFirma.Width = 0.6771647F;
            // 
            // lblTitFirmaI
            // 
            this.lblTitFirmaI.Height = 0.0956693F;
            this.lblTitFirmaI.HyperLink = null;
            this.lblTitFirmaI.Left = 2.889764F;
            this.lblTitFirmaI.Name = "lblTitFirmaI";
            this.lblTitFirmaI.Style = "font-family: Gotham; font-size: 5pt; font-style: italic; font-weight: bold; ddo-" +
    "char-set: 0";
            this.lblTitFirmaI.Text = "Signature";
            this.lblTitFirmaI.Top = 1.425197F;
            this.lblTitFirmaI.Visible = false;
            this.lblTitFirmaI.Width = 0.4165357F;
            // 
            // lbl4b
            // 
            this.lbl4b.Height = 0.0956693F;
            this.lbl4b.HyperLink = null;
            this.lbl4b.Left = 2.346457F;
            this.lbl4b.Name = "lbl4b";
            this.lbl4b.Style = "font-family: Gotham Medium; font-size: 4.3pt; font-weight: bold; ddo-char-set: 1";
            this.lbl4b.Text = "4b.";
            this.lbl4b.Top = 1.555118F;
            this.lbl4b.Visible = false;
            this.lbl4b.Width = 0.1456695F;
            // 
            // lblTitFechaVencimiento
            // 
            this.lblTitFechaVencimiento.Height = 0.0956693F;
            this.lblTitFechaVencimiento.HyperLink = null;
            this.lblTitFechaVencimiento.Left = 2.464567F;
            this.lblTitFechaVencimiento.Name = "lblTitFechaVencimiento";
            this.lblTitFechaVencimiento.Style = "font-family: Gotham Medium; font-size: 5pt; font-weight: bold; ddo-char-set: 1";
            this.lblTitFechaVencimiento.Text = "Vencimiento /";
            this.lblTitFechaVencimiento.Top = 1.53937F;
            this.lblTitFechaVencimiento.Visible = false;
            this.lblTitFechaVencimiento.Width = 0.5417329F;
            // 
            // lblTitFechaVencimientoI
            // 
            this.lblTitFechaVencimientoI.Height = 0.0956693F;
            this.lblTitFechaVencimientoI.HyperLink = null;
            this.lblTitFechaVencimientoI.Left = 2.972835F;
            this.lblTitFechaVencimientoI.Name = "lblTitFechaVencimientoI";
            this.lblTitFechaVencimientoI.Style = "font-family: Gotham; font-size: 5pt; font-style: italic; font-weight: bold; ddo-" +
    "char-set: 0";
            this.lblTitFechaVencimientoI.Text = "Expires";
            this.lblTitFechaVencimientoI.Top = 1.53937F;
            this.lblTitFechaVencimientoI.Visible = false;
            this.lblTitFechaVencimientoI.Width = 0.3334645F;
            // 
            // lbl9
            // 
            this.lbl9.Height = 0.0956693F;
            this.lbl9.HyperLink = null;
            this.lbl9.Left = 2.669291F;
            this.lbl9.Name = "lbl9";
            this.lbl9.Style = "font-family: Gotham Medium; font-size: 4.3pt; font-weight: bold; ddo-char-set: 1";
            this.lbl9.Text = "9.";
            this.lbl9.Top = 0.4133858F;
            this.lbl9.Visible = false;
            this.lbl9.Width = 0.09370091F;
            // 
            // lblTitClases
            // 
            this.lblTitClases.Height = 0.0956693F;
            this.lblTitClases.HyperLink = null;
            this.lblTitClases.Left = 2.762992F;
            this.lblTitClases.Name = "lblTitClases";
            this.lblTitClases.Style = "font-family: Gotham Medium; font-size: 5pt; font-weight: bold; ddo-char-set: 1";
            this.lblTitClases.Text = "Clases /";
            this.lblTitClases.Top = 0.4055118F;
            this.lblTitClases.Visible = false;
            this.lblTitClases.Width = 0.3334645F;
            // 
            // lblTitClasesI
            // 
            this.lblTitClasesI.Height = 0.0956693F;
            this.lblTitClasesI.HyperLink = null;
            this.lblTitClasesI.Left = 3.056299F;
            this.lblTitClasesI.Name = "lblTitClasesI";
            this.lblTitClasesI.Style = "font-family: Gotham; font-size: 5pt; font-style: italic; font-weight: bold; ddo-" +
    "char-set: 0";
            this.lblTitClasesI.Text = "Class";
            this.lblTitClasesI.Top = 0.4055118F;
            this.lblTitClasesI.Visible = false;
            this.lblTitClasesI.Width = 0.2499999F;
            // 
            // textBoxFechaNac
            // 
            this.textBoxFechaNac.Height = 0.1476378F;
            this.textBoxFechaNac.Left = 1.091339F;
            this.textBoxFechaNac.Name = "textBoxFechaNac";
            this.textBoxFechaNac.OutputFormat = resources.GetString("textBoxFechaNac.OutputFormat");
            this.textBoxFechaNac.Style = "color: #333132; font-family: Gotham Bold; font-size: 8.6pt; font-weight: bold";
            this.textBoxFechaNac.Text = "21 AGO 1985";
            this.textBoxFechaNac.Top = 1.403543F;
            this.textBoxFechaNac.Visible = false;
            this.textBoxFechaNac.Width = 1F;
            // 
            // rtbClases
            // 
            this.rtbClases.AutoReplaceFields = true;
            this.rtbClases.Font = new System.Drawing.Font("Arial", 10F);
            this.rtbClases.Height = 0.3645669F;
            this.rtbClases.Left = 2.030315F;
            this.rtbClases.Name = "rtbClases";
            this.rtbClases.RTF = resources.GetString("rtbClases.RTF");
            this.rtbClases.Top = 0.4622048F;
            this.rtbClases.Visible = false;
            this.rtbClases.Width = 1.242126F;
            // 
            // pageFooter
            // 
            this.pageFooter.CanGrow = false;
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // LicenciaFrenteReport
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
            this.PageSettings.PaperWidth = 3.385827F;
            this.PrintWidth = 3.385827F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-size:" +
                        " 10pt; color: Black; font-family: \"Gotham Bold\"; ddo-char-set: 163", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; fo" +
                        "nt-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.LicenciaFrenteReport_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.firmaConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZonaFotografiaConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNumLicencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelApellido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDomicilio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFechaOtorgamiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFechaVencimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelProvincia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEscudo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitNumLicencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitNumLicenciaI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitApellido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitApellidoI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitNombreI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitDomicilio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitDomicilioI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitFechaNacimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitFechaNacimientoI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl4a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitOtorgamiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitOtorgamientoI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitFirmaI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl4b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitFechaVencimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitFechaVencimientoI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitClases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitClasesI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFechaNac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

        #endregion
    }
}
