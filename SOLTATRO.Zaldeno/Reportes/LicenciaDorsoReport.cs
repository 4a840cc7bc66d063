/*
 * Prints the back of a card-sized license from a TramiteLigth object. The caller sets Tramite
 * before running the report. At report start, the page size is fixed and a ClasesDorso subreport
 * fed with Tramite.Items is added to the detail section. When the single detail section formats,
 * Tramite's fields are copied into labels, and its PDF417 bytes are decoded and cropped into the
 * picture control. InitializeComponent lays out every control and wires both handlers.
 */
using log4net;
using System;
using System.IO;
using System.Drawing;

namespace SOLTATRO.Zaldeno.Reportes
{
	public class LicenciaDorsoReport : GrapeCity.ActiveReports.SectionReport
	{
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblDonante;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblGrupoFactor;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblCUIL;
		private GrapeCity.ActiveReports.SectionReportModel.Label labelPrincipiante;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPrincipianteFecha;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNombreApelResponsable;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblDescripObservacion;
		/// <summary>
		/// Red horizontal line, about 0.09 in long, left hidden by InitializeComponent, so it never
		/// prints.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line MARCAMEDIOBORRARALFINAL;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label4;
		private GrapeCity.ActiveReports.SectionReportModel.Label label5;
		private GrapeCity.ActiveReports.SectionReportModel.Label label6;
		private GrapeCity.ActiveReports.SectionReportModel.Label label7;
		private GrapeCity.ActiveReports.SectionReportModel.Label label8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport SubReportClasesDorso;
		private GrapeCity.ActiveReports.SectionReportModel.Picture PDF417;

		/// <summary>
		/// Source of every value the report prints; detail_Format reads it once per detail pass.
		/// </summary>
		public TramiteLigth Tramite { get; set; }

		public LicenciaDorsoReport()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void LicenciaDorsoReport_ReportStart(object sender, EventArgs e)
		{
			// The card page is 3.385827 x 2.125984 inches, about 86 x 54 mm; it is set again here
			// alongside InitializeComponent with the same values.
			PageSettings.DefaultPaperSize = false;
			PageSettings.PaperHeight = 2.125984f;
			PageSettings.PaperWidth = 3.385827f;
			PageSettings.PaperName = "Custom paper";

			// A fresh subreport is built on every report start; Top and Width are not set here,
			// unlike the designer's SubReportClasesDorso, whose Report stays null in
			// InitializeComponent.
			GrapeCity.ActiveReports.SectionReportModel.SubReport subreport1 = new GrapeCity.ActiveReports.SectionReportModel.SubReport
			{
				CloseBorder = true,
				Height = 1.039f,
				Name = "ClasesDorso_SubReport",
				ReportName = "ClasesDorso_SubReport",
				Left = 0.292f
			};
			// Tramite must be assigned before the report runs, since both this handler and
			// detail_Format read it without a null check.
			subreport1.Report = new ClasesDorso { Items = Tramite.Items};
			// Add the SubReport to a section (section1).
			this.Sections["detail"].Controls.Add(subreport1);
		}

		private void detail_Format(object sender, System.EventArgs e)
		{
			lblDonante.Text = Tramite.SiDonante;

			lblGrupoFactor.Text = Tramite.GrupoYFactor;
			lblCUIL.Text = Tramite.CUIL;
			// The remarks label is a fixed 3.9pt box, so text past 148 characters is cut off
			// rather than wrapped; null or shorter text is shown as is.
			if (!string.IsNullOrEmpty(Tramite.Observacion) && Tramite.Observacion.Length>148)
			{
				lblDescripObservacion.Text = Tramite.Observacion.Substring(0,148);
			}
			else 
			{
				lblDescripObservacion.Text = Tramite.Observacion;
			}
			txtNombreApelResponsable.Text=Tramite.Responsable;
			// On the beginner path, only the date text is set, and both controls keep the
			// visibility set in InitializeComponent.
			if (Tramite.SiPrinciante) 
			{
				txtPrincipianteFecha.Text=Tramite.FechaPrincipiante;
			}
			else 
			{
				// Hiding both controls keeps the caption from printing without a date when the
				// holder is not a beginner.
				this.txtPrincipianteFecha.Visible = false;
				this.labelPrincipiante.Visible = false;
			}

			// Tramite.PDF417 must hold a decodable image at least 378 by 88 pixels, or the crop
			// below throws; a null array throws in the MemoryStream constructor.
			// byteArrayToImage already returns a Bitmap copy, so it is cropped as it is.
			using (Bitmap img = (Bitmap)byteArrayToImage(Tramite.PDF417))
				PDF417.Image = CropPDF417(img);
		}

		/// <summary>
		/// Returns a new 260x64 bitmap that keeps the source's pixel format. For a 400x100 source,
		/// it copies columns 118 to 377 and rows 24 to 87. The caller disposes only the source,
		/// while the returned clone stays with PDF417.Image.
		/// </summary>
		public System.Drawing.Bitmap CropPDF417(System.Drawing.Bitmap src)
		{
			// Fixed pixel window 260x64 starting at (118,24) inside the source image; it does not
			// adapt to the image size.
			int x=118;
			int y = 24;
			int width = 260;
			int height = 64;
			System.Drawing.Rectangle crop = new System.Drawing.Rectangle(x, y, width, height);
			return src.Clone(crop, src.PixelFormat);

		}

		/// <summary>
		/// An array that is not a supported image format makes Image.FromStream throw, which aborts
		/// detail_Format.
		/// </summary>
		public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn){

			using (MemoryStream ms = new MemoryStream(byteArrayIn))
			{
				// Image.FromStream needs its stream open for the life of the image, so a copy is
				// returned before this using block closes it.
				using (System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms))
					return new Bitmap(returnImage);
			}
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Margins are zero and the paper width equals PrintWidth, while the header and footer are
		/// 0 in high. As a result, the 2.125984 in detail section fills the card exactly. The
		/// sample Text values on the data labels are replaced in detail_Format, and the other
		/// labels print fixed captions.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LicenciaDorsoReport));
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.lblDonante = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblGrupoFactor = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblCUIL = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblDescripObservacion = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelPrincipiante = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtPrincipianteFecha = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtNombreApelResponsable = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.MARCAMEDIOBORRARALFINAL = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.SubReportClasesDorso = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.PDF417 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblDonante)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGrupoFactor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCUIL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDescripObservacion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelPrincipiante)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrincipianteFecha)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNombreApelResponsable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PDF417)).BeginInit();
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
			this.lblDonante,
			this.lblGrupoFactor,
			this.lblCUIL,
			this.lblDescripObservacion,
			this.labelPrincipiante,
			this.txtPrincipianteFecha,
			this.txtNombreApelResponsable,
			this.MARCAMEDIOBORRARALFINAL,
			this.label2,
			this.label3,
			this.label1,
			this.label4,
			this.label5,
			this.label6,
			this.label7,
			this.label8,
			this.textBox1,
			this.SubReportClasesDorso,
			this.PDF417});
			this.detail.Height = 2.125984F;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// lblDonante
			// 
			this.lblDonante.Height = 0.09842569F;
			this.lblDonante.HyperLink = null;
			this.lblDonante.Left = 1.059055F;
			this.lblDonante.Name = "lblDonante";
			this.lblDonante.Style = "font-family: Gotham\\000020Bold; font-size: 6pt; font-weight: bold; ddo-char-set: 1";
			this.lblDonante.Text = "NO";
			this.lblDonante.Top = 1.181102F;
			this.lblDonante.Width = 0.1681971F;
			// 
			// lblGrupoFactor
			// 
			this.lblGrupoFactor.Height = 0.09842534F;
			this.lblGrupoFactor.HyperLink = null;
			this.lblGrupoFactor.Left = 2.177166F;
			this.lblGrupoFactor.Name = "lblGrupoFactor";
			this.lblGrupoFactor.Style = "font-family: Gotham\\000020Bold; font-size: 6pt; font-weight: bold; ddo-char-set: 1";
			this.lblGrupoFactor.Text = "AB+";
			this.lblGrupoFactor.Top = 1.181102F;
			this.lblGrupoFactor.Width = 0.2704723F;
			// 
			// lblCUIL
			// 
			this.lblCUIL.Height = 0.09842534F;
			this.lblCUIL.HyperLink = null;
			this.lblCUIL.Left = 2.53937F;
			this.lblCUIL.Name = "lblCUIL";
			this.lblCUIL.Style = "font-family: Gotham\\000020Bold; font-size: 5.8pt; font-weight: bold; ddo-char-set: 1";
			this.lblCUIL.Text = "20-9999999-2";
			this.lblCUIL.Top = 1.181102F;
			this.lblCUIL.Width = 0.7413388F;
			// 
			// lblDescripObservacion
			// 
			this.lblDescripObservacion.Height = 0.1622045F;
			this.lblDescripObservacion.HyperLink = null;
			this.lblDescripObservacion.Left = 0.4724414F;
			this.lblDescripObservacion.Name = "lblDescripObservacion";
			this.lblDescripObservacion.Style = "font-family: Gotham\\000020Bold; font-size: 3.9pt; font-weight: bold; ddo-char-set: 1";
			this.lblDescripObservacion.Text = "PRINCIPIANTE (HASTA 25/10/2017) CONDUCE CON ANTEOJOS CONDUCE CON AUDIFONOS COCHE ADAPTADO VISION MONOCULAR CONDUCE CON LENTES DE CONTACTO OBSERVACIO";
			this.lblDescripObservacion.Top = 1.377953F;
			this.lblDescripObservacion.Width = 2.754331F;
			// 
			// labelPrincipiante
			// 
			this.labelPrincipiante.Height = 0.1228346F;
			this.labelPrincipiante.HyperLink = null;
			this.labelPrincipiante.Left = 1.546851F;
			this.labelPrincipiante.Name = "labelPrincipiante";
			this.labelPrincipiante.Style = "font-family: Gotham\\000020Bold; font-size: 6pt; font-weight: bold; ddo-char-set: 1";
			this.labelPrincipiante.Text = "Principiante hasta";
			this.labelPrincipiante.Top = 1.267717F;
			this.labelPrincipiante.Width = 0.8062993F;
			// 
			// txtPrincipianteFecha
			// 
			this.txtPrincipianteFecha.Height = 0.122441F;
			this.txtPrincipianteFecha.Left = 2.35315F;
			this.txtPrincipianteFecha.Name = "txtPrincipianteFecha";
			this.txtPrincipianteFecha.OutputFormat = resources.GetString("txtPrincipianteFecha.OutputFormat");
			this.txtPrincipianteFecha.Style = "font-family: Gotham\\000020Bold; font-size: 6pt; font-weight: bold";
			this.txtPrincipianteFecha.Text = "14 FEB 2017";
			this.txtPrincipianteFecha.Top = 1.267717F;
			this.txtPrincipianteFecha.Width = 0.8799213F;
			// 
			// txtNombreApelResponsable
			// 
			this.txtNombreApelResponsable.DataField = "";
			this.txtNombreApelResponsable.DistinctField = "";
			this.txtNombreApelResponsable.Height = 0.2314956F;
			this.txtNombreApelResponsable.Left = 2.751968F;
			this.txtNombreApelResponsable.Name = "txtNombreApelResponsable";
			this.txtNombreApelResponsable.OutputFormat = resources.GetString("txtNombreApelResponsable.OutputFormat");
			this.txtNombreApelResponsable.Style = "font-family: Gotham\\000020Bold; font-size: 5pt; font-weight: bold; text-align: center; vertical-align: middle";
			this.txtNombreApelResponsable.SummaryGroup = "";
			this.txtNombreApelResponsable.Text = "Carlos Alberto  Fernandez\r\n Ruiz";
			this.txtNombreApelResponsable.Top = 1.562992F;
			this.txtNombreApelResponsable.Width = 0.5169291F;
			// 
			// MARCAMEDIOBORRARALFINAL
			// 
			this.MARCAMEDIOBORRARALFINAL.Height = 0F;
			this.MARCAMEDIOBORRARALFINAL.Left = 0.1984252F;
			this.MARCAMEDIOBORRARALFINAL.LineColor = System.Drawing.Color.Red;
			this.MARCAMEDIOBORRARALFINAL.LineWeight = 1F;
			this.MARCAMEDIOBORRARALFINAL.Name = "MARCAMEDIOBORRARALFINAL";
			this.MARCAMEDIOBORRARALFINAL.Top = 0.6358268F;
			this.MARCAMEDIOBORRARALFINAL.Visible = false;
			this.MARCAMEDIOBORRARALFINAL.Width = 0.0937008F;
			this.MARCAMEDIOBORRARALFINAL.X1 = 0.1984252F;
			this.MARCAMEDIOBORRARALFINAL.X2 = 0.292126F;
			this.MARCAMEDIOBORRARALFINAL.Y1 = 0.6358268F;
			this.MARCAMEDIOBORRARALFINAL.Y2 = 0.6358268F;
			// 
			// label2
			// 
			this.label2.Height = 0.0956693F;
			this.label2.HyperLink = null;
			this.label2.Left = 0.4724414F;
			this.label2.Name = "label2";
			this.label2.Style = "font-family: Gotham\\000020Medium; font-size: 4.8pt; font-weight: bold; ddo-char-set: 1";
			this.label2.Text = "Donante /";
			this.label2.Top = 1.191732F;
			this.label2.Width = 0.4062992F;
			// 
			// label3
			// 
			this.label3.Height = 0.1000001F;
			this.label3.HyperLink = null;
			this.label3.Left = 0.8206304F;
			this.label3.MultiLine = false;
			this.label3.Name = "label3";
			this.label3.Style = "font-family: Gotham; font-size: 4.8pt; font-style: italic; font-weight: bold; text-justify: auto; white-space: nowrap; ddo-char-set: 1; ddo-wrap-mode: nowrap";
			this.label3.Text = "Donor:";
			this.label3.Top = 1.189685F;
			this.label3.Width = 0.2811024F;
			// 
			// label1
			// 
			this.label1.Height = 0.0956693F;
			this.label1.HyperLink = null;
			this.label1.Left = 1.219291F;
			this.label1.Name = "label1";
			this.label1.Style = "font-family: Gotham\\000020Medium; font-size: 4.8pt; font-weight: bold; text-justify: distribute-all-lines; white-space: nowrap; ddo-char-set: 1; ddo-shrink-to-fit: none; ddo-wrap-mode: nowrap";
			this.label1.Text = "Grupo y factor /";
			this.label1.Top = 1.191732F;
			this.label1.Width = 0.6248032F;
			// 
			// label4
			// 
			this.label4.Height = 0.0956693F;
			this.label4.HyperLink = null;
			this.label4.Left = 1.771654F;
			this.label4.MultiLine = false;
			this.label4.Name = "label4";
			this.label4.Style = "font-family: Gotham; font-size: 4.8pt; font-style: italic; font-weight: bold; text-justify: auto; white-space: nowrap; ddo-char-set: 1; ddo-wrap-mode: nowrap";
			this.label4.Text = "Blood type:";
			this.label4.Top = 1.189764F;
			this.label4.Width = 0.4791339F;
			// 
			// label5
			// 
			this.label5.Height = 0.0956693F;
			this.label5.HyperLink = null;
			this.label5.Left = 2.38189F;
			this.label5.Name = "label5";
			this.label5.Style = "font-family: Gotham\\000020Medium; font-size: 4.8pt; font-weight: bold; ddo-char-set: 1";
			this.label5.Text = "Cuil:";
			this.label5.Top = 1.191733F;
			this.label5.Width = 0.229134F;
			// 
			// label6
			// 
			this.label6.Height = 0.0956693F;
			this.label6.HyperLink = null;
			this.label6.Left = 0.472441F;
			this.label6.Name = "label6";
			this.label6.Style = "font-family: Gotham\\000020Medium; font-size: 4.8pt; font-weight: bold; ddo-char-set: 1";
			this.label6.Text = "Observaciones / ";
			this.label6.Top = 1.287402F;
			this.label6.Width = 0.6354331F;
			// 
			// label7
			// 
			this.label7.Height = 0.0956693F;
			this.label7.HyperLink = null;
			this.label7.Left = 1.043307F;
			this.label7.MultiLine = false;
			this.label7.Name = "label7";
			this.label7.Style = "font-family: Gotham; font-size: 4.8pt; font-style: italic; font-weight: bold; text-justify: auto; white-space: nowrap; ddo-char-set: 1; ddo-wrap-mode: nowrap";
			this.label7.Text = "Observations:";
			this.label7.Top = 1.288189F;
			this.label7.Width = 0.4877954F;
			// 
			// label8
			// 
			this.label8.Height = 0.0956693F;
			this.label8.HyperLink = null;
			this.label8.Left = 2.751968F;
			this.label8.Name = "label8";
			this.label8.Style = "font-family: Gotham\\000020Medium; font-size: 4.8pt; font-weight: bold; text-align: center; ddo-char-set: 1";
			this.label8.Text = "Responsable";
			this.label8.Top = 1.795276F;
			this.label8.Width = 0.5185037F;
			// 
			// textBox1
			// 
			this.textBox1.Height = 0.1688976F;
			this.textBox1.Left = 2.774803F;
			this.textBox1.Name = "textBox1";
			this.textBox1.Style = "font-family: Gotham; font-size: 4.8pt; font-style: italic; font-weight: bold; text-align: center; ddo-char-set: 1";
			this.textBox1.Text = "responsible, in charge";
			this.textBox1.Top = 1.870079F;
			this.textBox1.Width = 0.4748032F;
			// 
			// SubReportClasesDorso
			// 
			this.SubReportClasesDorso.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.SubReportClasesDorso.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.SubReportClasesDorso.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.SubReportClasesDorso.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.SubReportClasesDorso.CanGrow = false;
			this.SubReportClasesDorso.CanShrink = false;
			this.SubReportClasesDorso.CloseBorder = true;
			this.SubReportClasesDorso.Height = 1.03937F;
			this.SubReportClasesDorso.Left = 0.2527559F;
			this.SubReportClasesDorso.Name = "SubReportClasesDorso";
			this.SubReportClasesDorso.Report = null;
			this.SubReportClasesDorso.ReportName = "ClasesDorso";
			this.SubReportClasesDorso.Top = 0.1181102F;
			this.SubReportClasesDorso.Width = 2.980315F;
			// 
			// PDF417
			// 
			this.PDF417.Height = 0.447F;
			this.PDF417.ImageData = null;
			this.PDF417.Left = 0.657F;
			this.PDF417.Name = "PDF417";
			this.PDF417.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Stretch;
			this.PDF417.Top = 1.563F;
			this.PDF417.Width = 2.047F;
			// 
			// pageFooter
			// 
			this.pageFooter.CanGrow = false;
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// LicenciaDorsoReport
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.LicenciaDorsoReport_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.lblDonante)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGrupoFactor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCUIL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDescripObservacion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelPrincipiante)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrincipianteFecha)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNombreApelResponsable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PDF417)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
