/*
 * Builds a printable page that lists CEL records as rows under a fixed header of column titles and
 * date boxes. The constructor lays out the controls, then gives the same list to the report engine
 * as its data source and to List for reading. When a run begins, ReportStart writes the current
 * date and time and sets index to zero. For each data row, the engine then raises detail Format,
 * which reads List at index and moves index on, so the engine's row count and index must stay in
 * step.
 */
namespace SOLTATRO.Zaldeno.Reportes
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using GrapeCity.ActiveReports.Data;
	using GrapeCity.ActiveReports.Document.Section;
	using GrapeCity.ActiveReports.SectionReportModel;
    using SOLTATRO.Zaldeno.Core;

	/// <summary>
	/// Section report that prints one detail row per CEL, showing its name and its first pending
	/// count, with the date in the header and the print time in the footer.
	/// </summary>
	public class OrganizadorDeTareas : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Code changes only the date labels, the two detail text boxes and txtHoraActual; every
		/// other control keeps what InitializeComponent gives it.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.Picture Picture1;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line1;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label1;
		private GrapeCity.ActiveReports.SectionReportModel.Shape Shape2;
		private GrapeCity.ActiveReports.SectionReportModel.Shape Shape3;
		private GrapeCity.ActiveReports.SectionReportModel.Shape Shape4;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label2;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label3;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label4;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblDia;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblMes;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblAnio;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
		private GrapeCity.ActiveReports.SectionReportModel.Picture picture3;
		private GrapeCity.ActiveReports.SectionReportModel.Picture picture4;
		private GrapeCity.ActiveReports.SectionReportModel.Picture picture5;
		private GrapeCity.ActiveReports.SectionReportModel.Picture picture6;
		private GrapeCity.ActiveReports.SectionReportModel.Label label5;
		private GrapeCity.ActiveReports.SectionReportModel.Label label6;
		private GrapeCity.ActiveReports.SectionReportModel.Label label7;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
		private GrapeCity.ActiveReports.SectionReportModel.Line line2;
		private GrapeCity.ActiveReports.SectionReportModel.Line line3;
		private GrapeCity.ActiveReports.SectionReportModel.Line line4;
		private GrapeCity.ActiveReports.SectionReportModel.Line line5;
		/// <summary>
		/// Both text boxes belong to the detail section, so each row prints whatever detail_Format
		/// last wrote into them.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCentroNombre;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPendientes;
		/// <summary>
		/// reportInfo2 fills in the page number and total pages itself from its FormatString, so no
		/// handler touches it.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHoraActual;
		private GrapeCity.ActiveReports.SectionReportModel.Picture picture2;

        /// <summary>
        /// propiedad es para obtener la lista de cels que se generaran
        /// en el reporte.
        /// </summary>
        public List<CEL> List { get; set; }
        /// <summary>
        /// regresa el iterador que va a poder listar todos lso elemetnos
        /// de la lista de CELs
        /// </summary>
        public int index { get; set; }

        /// <summary>
        /// realiza la asignacion de los objetos enviados a traves del parametro
        /// se asigna a la propiedad List y se utiliza para realizar el dataSource.
        /// </summary>
        /// <param name="list">
        /// lista que se signa a la propiedad de la clase y se utiliza como dataSource
        /// del reporte.
        /// </param>
        public OrganizadorDeTareas(List<CEL> list)
		{
			// Controls must exist before the events that fill them can run, so this call comes
			// first.
			InitializeComponent();
            // Zero here matters only until the first run, because ReportStart sets index back to
            // zero whenever the report runs.
            index = 0;
            List = list;    // se asigana la lista que se utilizara en la clase.
            // The same list instance feeds both the data source, which decides how many detail
            // rows print, and List, which detail_Format reads by position.
            base.DataSource = list; // se utilia como dataSource del reporte.
		}

        /// <summary>
        /// evento start del reporte.
        /// realiza la carga del año, mes, dia y hora actual en el reporte.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OrganizadorDeTareas_ReportStart( object sender, EventArgs e )
        {
            // ReportStart fires once per run, so every page shows the same start time and each
            // run starts again at the first CEL. Month and day are padded to two digits (5 becomes
            // "05"); the year is not padded.
            index = 0;
            lblAnio.Text            = DateTime.Now.Year.ToString();
            lblMes.Text             = DateTime.Now.Month.ToString().PadLeft( 2, '0' );
            lblDia.Text             = DateTime.Now.Day.ToString().PadLeft( 2, '0' );
            // "HH" is the 24-hour clock, so 2:07 PM prints as "14:07".
            txtHoraActual.Text      = DateTime.Now.ToString( "HH:mm" );
        }

        /// <summary>
        /// evento format del reporte.
        /// funciona como un foreach, se realiza la carga de los datos hasta
        /// que se termina la lista.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void detail_Format( object sender, EventArgs e )
        {
            // List is read without a null check, so the constructor must receive a non-null list.
            // With no CELs, the text boxes keep their designer text.
            if ( List.Count <= 0 )
                return; // no se imprime si no hay registros

            // index moves forward once per detail format, so it stays on the same row as the data
            // source only while each record formats the detail once.
            txtCentroNombre.Text    = List[index].Nombre;
            // Each CEL needs at least one EstadoCantidad entry, or this line throws. Only the
            // first entry's count is printed.
            txtPendientes.Text      = List[index].EstadoCantidad[0].Cantidad.ToString();
            // With three CELs, the formats read positions 0, 1 and 2 and leave index at 3. One
            // more format without a new ReportStart would read past the end and throw
            // ArgumentOutOfRangeException.
            index ++;
        }

		/// <summary>
		/// Only forwards to the base class; no cleanup of its own is done here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code
		/// <summary>
		/// Creates every control, places it in inches on an 8.5 by 11 page with zero margins, and
		/// loads the pictures from the class's resources by control name. It also subscribes
		/// detail_Format and OrganizadorDeTareas_ReportStart; without those two lines the rows and
		/// date fields would keep their design-time text. BeginInit and EndInit bracket all the
		/// property settings so each control applies them together.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrganizadorDeTareas));
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.Picture1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.Line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.Shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.Shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.Label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblDia = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblMes = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblAnio = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.picture3 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.picture4 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.picture5 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.picture6 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.txtCentroNombre = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtPendientes = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.reportInfo2 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtHoraActual = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.picture2 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			((System.ComponentModel.ISupportInitialize)(this.Picture1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAnio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCentroNombre)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPendientes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfo2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHoraActual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.Picture1,
            this.Line1,
            this.Label1,
            this.Shape2,
            this.Shape3,
            this.Shape4,
            this.Label2,
            this.Label3,
            this.Label4,
            this.lblDia,
            this.lblMes,
            this.lblAnio,
            this.shape5,
            this.shape6,
            this.shape7,
            this.shape8,
            this.picture3,
            this.picture4,
            this.picture5,
            this.picture6,
            this.label5,
            this.label6,
            this.label7});
			this.pageHeader.Height = 2.8125F;
			this.pageHeader.Name = "pageHeader";
			// 
			// Picture1
			// 
			this.Picture1.Height = 0.8149604F;
			this.Picture1.HyperLink = null;
			this.Picture1.ImageData = ((System.IO.Stream)(resources.GetObject("Picture1.ImageData")));
			this.Picture1.Left = 0.2712599F;
			this.Picture1.Name = "Picture1";
			this.Picture1.Top = 0.1456693F;
			this.Picture1.Width = 7.725202F;
			// 
			// Line1
			// 
			this.Line1.Height = 0.003149211F;
			this.Line1.Left = 0.4165354F;
			this.Line1.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.9574804F;
			this.Line1.Width = 7.479133F;
			this.Line1.X1 = 0.4165354F;
			this.Line1.X2 = 7.895668F;
			this.Line1.Y1 = 0.9574804F;
			this.Line1.Y2 = 0.9606296F;
			// 
			// Label1
			// 
			this.Label1.Height = 0.4799213F;
			this.Label1.HyperLink = null;
			this.Label1.Left = 0.3917323F;
			this.Label1.Name = "Label1";
			this.Label1.Style = "font-size: 26pt; font-weight: bold";
			this.Label1.Text = "Organizador de tareas";
			this.Label1.Top = 1.194488F;
			this.Label1.Width = 5.561024F;
			// 
			// Shape2
			// 
			this.Shape2.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
			this.Shape2.Height = 0.5651166F;
			this.Shape2.Left = 6.123622F;
			this.Shape2.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Transparent;
			this.Shape2.Name = "Shape2";
			this.Shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
			this.Shape2.Top = 1.105512F;
			this.Shape2.Width = 0.4830713F;
			// 
			// Shape3
			// 
			this.Shape3.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
			this.Shape3.Height = 0.5651166F;
			this.Shape3.Left = 6.664961F;
			this.Shape3.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Transparent;
			this.Shape3.Name = "Shape3";
			this.Shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
			this.Shape3.Top = 1.105512F;
			this.Shape3.Width = 0.4830713F;
			// 
			// Shape4
			// 
			this.Shape4.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
			this.Shape4.Height = 0.5651166F;
			this.Shape4.Left = 7.206298F;
			this.Shape4.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Transparent;
			this.Shape4.Name = "Shape4";
			this.Shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
			this.Shape4.Top = 1.105512F;
			this.Shape4.Width = 0.6645684F;
			// 
			// Label2
			// 
			this.Label2.Height = 0.2000002F;
			this.Label2.HyperLink = null;
			this.Label2.Left = 6.099213F;
			this.Label2.Name = "Label2";
			this.Label2.Style = "font-size: 6pt; text-align: center";
			this.Label2.Text = "DÍA";
			this.Label2.Top = 1.474409F;
			this.Label2.Width = 0.5413384F;
			// 
			// Label3
			// 
			this.Label3.Height = 0.2F;
			this.Label3.HyperLink = null;
			this.Label3.Left = 6.640551F;
			this.Label3.Name = "Label3";
			this.Label3.Style = "font-size: 6pt; text-align: center";
			this.Label3.Text = "MES";
			this.Label3.Top = 1.474409F;
			this.Label3.Width = 0.5074806F;
			// 
			// Label4
			// 
			this.Label4.Height = 0.2F;
			this.Label4.HyperLink = null;
			this.Label4.Left = 7.206298F;
			this.Label4.Name = "Label4";
			this.Label4.Style = "font-size: 6pt; text-align: center";
			this.Label4.Text = "AÑO";
			this.Label4.Top = 1.474409F;
			this.Label4.Width = 0.6893711F;
			// 
			// lblDia
			// 
			this.lblDia.Height = 0.2000002F;
			this.lblDia.HyperLink = null;
			this.lblDia.Left = 6.099213F;
			this.lblDia.Name = "lblDia";
			this.lblDia.Style = "font-size: 12pt; font-weight: bold; text-align: center";
			this.lblDia.Text = "01";
			this.lblDia.Top = 1.25F;
			this.lblDia.Width = 0.5413384F;
			// 
			// lblMes
			// 
			this.lblMes.Height = 0.2000002F;
			this.lblMes.HyperLink = null;
			this.lblMes.Left = 6.640551F;
			this.lblMes.Name = "lblMes";
			this.lblMes.Style = "font-size: 12pt; font-weight: bold; text-align: center";
			this.lblMes.Text = "10";
			this.lblMes.Top = 1.25F;
			this.lblMes.Width = 0.5165353F;
			// 
			// lblAnio
			// 
			this.lblAnio.Height = 0.2000002F;
			this.lblAnio.HyperLink = null;
			this.lblAnio.Left = 7.181888F;
			this.lblAnio.Name = "lblAnio";
			this.lblAnio.Style = "font-size: 12pt; font-weight: bold; text-align: center";
			this.lblAnio.Text = "2014";
			this.lblAnio.Top = 1.253148F;
			this.lblAnio.Width = 0.7137799F;
			// 
			// shape5
			// 
			this.shape5.BackColor = System.Drawing.Color.LightGray;
			this.shape5.Height = 0.8437009F;
			this.shape5.Left = 0.3917323F;
			this.shape5.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Transparent;
			this.shape5.Name = "shape5";
			this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
			this.shape5.Top = 1.937795F;
			this.shape5.Width = 0.6248032F;
			// 
			// shape6
			// 
			this.shape6.BackColor = System.Drawing.Color.FromArgb(211, 211, 211);
			this.shape6.Height = 0.8437006F;
			this.shape6.Left = 1.103543F;
			this.shape6.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Transparent;
			this.shape6.Name = "shape6";
			this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
			this.shape6.Top = 1.937795F;
			this.shape6.Width = 2.853937F;
			// 
			// shape7
			// 
			this.shape7.BackColor = System.Drawing.Color.FromArgb(211, 211, 211);
			this.shape7.Height = 0.8437006F;
			this.shape7.Left = 4.040158F;
			this.shape7.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Transparent;
			this.shape7.Name = "shape7";
			this.shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
			this.shape7.Top = 1.937795F;
			this.shape7.Width = 1.312205F;
			// 
			// shape8
			// 
			this.shape8.BackColor = System.Drawing.Color.FromArgb(211, 211, 211);
			this.shape8.Height = 0.8437006F;
			this.shape8.Left = 5.425591F;
			this.shape8.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Transparent;
			this.shape8.Name = "shape8";
			this.shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
			this.shape8.Top = 1.937795F;
			this.shape8.Width = 2.470079F;
			// 
			// picture3
			// 
			this.picture3.Height = 0.3854332F;
			this.picture3.ImageData = ((System.IO.Stream)(resources.GetObject("picture3.ImageData")));
			this.picture3.Left = 0.5299213F;
			this.picture3.Name = "picture3";
			this.picture3.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			this.picture3.Top = 2.177166F;
			this.picture3.Width = 0.3751969F;
			// 
			// picture4
			// 
			this.picture4.Height = 0.3854332F;
			this.picture4.HyperLink = null;
			this.picture4.ImageData = ((System.IO.Stream)(resources.GetObject("picture4.ImageData")));
			this.picture4.Left = 2.311024F;
			this.picture4.Name = "picture4";
			this.picture4.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			this.picture4.Top = 2.067717F;
			this.picture4.Width = 0.375197F;
			// 
			// picture5
			// 
			this.picture5.Height = 0.3854332F;
			this.picture5.HyperLink = null;
			this.picture5.ImageData = ((System.IO.Stream)(resources.GetObject("picture5.ImageData")));
			this.picture5.Left = 4.550394F;
			this.picture5.Name = "picture5";
			this.picture5.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			this.picture5.Top = 2.067717F;
			this.picture5.Width = 0.375197F;
			// 
			// picture6
			// 
			this.picture6.Height = 0.3854332F;
			this.picture6.HyperLink = null;
			this.picture6.ImageData = ((System.IO.Stream)(resources.GetObject("picture6.ImageData")));
			this.picture6.Left = 6.439371F;
			this.picture6.Name = "picture6";
			this.picture6.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			this.picture6.Top = 2.067717F;
			this.picture6.Width = 0.375197F;
			// 
			// label5
			// 
			this.label5.Height = 0.2F;
			this.label5.HyperLink = null;
			this.label5.Left = 1.103543F;
			this.label5.Name = "label5";
			this.label5.Style = "font-family: Arial Narrow; font-size: 9.75pt; font-weight: bold; text-align: center; ddo-char-set: 0";
			this.label5.Text = "CENTRO REGIONAL DE IMPRESIÓN";
			this.label5.Top = 2.45315F;
			this.label5.Width = 2.853937F;
			// 
			// label6
			// 
			this.label6.Height = 0.2F;
			this.label6.HyperLink = null;
			this.label6.Left = 4.149607F;
			this.label6.Name = "label6";
			this.label6.Style = "font-family: Arial Narrow; font-size: 9.75pt; font-weight: bold; text-align: center; ddo-char-set: 0";
			this.label6.Text = "PENDIENTES";
			this.label6.Top = 2.45315F;
			this.label6.Width = 1.202756F;
			// 
			// label7
			// 
			this.label7.Height = 0.2F;
			this.label7.HyperLink = null;
			this.label7.Left = 5.425591F;
			this.label7.Name = "label7";
			this.label7.Style = "font-family: Arial Narrow; font-size: 9.75pt; font-weight: bold; text-align: center; ddo-char-set: 0";
			this.label7.Text = "USUARIO IMPRIME";
			this.label7.Top = 2.45315F;
			this.label7.Width = 2.470079F;
			// 
			// detail
			// 
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line2,
            this.line3,
            this.line4,
            this.line5,
            this.txtCentroNombre,
            this.txtPendientes,
            this.shape9});
			this.detail.Height = 0.625F;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// line2
			// 
			this.line2.Height = 0F;
			this.line2.Left = 0.3917323F;
			this.line2.LineColor = System.Drawing.Color.DarkGray;
			this.line2.LineWeight = 2F;
			this.line2.Name = "line2";
			this.line2.Top = 0.6035433F;
			this.line2.Width = 0.6000001F;
			this.line2.X1 = 0.3917323F;
			this.line2.X2 = 0.9917325F;
			this.line2.Y1 = 0.6035433F;
			this.line2.Y2 = 0.6035433F;
			// 
			// line3
			// 
			this.line3.Height = 0F;
			this.line3.Left = 1.103543F;
			this.line3.LineColor = System.Drawing.Color.DarkGray;
			this.line3.LineWeight = 2F;
			this.line3.Name = "line3";
			this.line3.Top = 0.6035433F;
			this.line3.Width = 2.853938F;
			this.line3.X1 = 1.103543F;
			this.line3.X2 = 3.957481F;
			this.line3.Y1 = 0.6035433F;
			this.line3.Y2 = 0.6035433F;
			// 
			// line4
			// 
			this.line4.Height = 0F;
			this.line4.Left = 4.040158F;
			this.line4.LineColor = System.Drawing.Color.DarkGray;
			this.line4.LineWeight = 2F;
			this.line4.Name = "line4";
			this.line4.Top = 0.6035433F;
			this.line4.Width = 1.312205F;
			this.line4.X1 = 4.040158F;
			this.line4.X2 = 5.352363F;
			this.line4.Y1 = 0.6035433F;
			this.line4.Y2 = 0.6035433F;
			// 
			// line5
			// 
			this.line5.Height = 0F;
			this.line5.Left = 5.425591F;
			this.line5.LineColor = System.Drawing.Color.DarkGray;
			this.line5.LineWeight = 2F;
			this.line5.Name = "line5";
			this.line5.Top = 0.6035433F;
			this.line5.Width = 2.470079F;
			this.line5.X1 = 5.425591F;
			this.line5.X2 = 7.89567F;
			this.line5.Y1 = 0.6035433F;
			this.line5.Y2 = 0.6035433F;
			// 
			// txtCentroNombre
			// 
			this.txtCentroNombre.Height = 0.2F;
			this.txtCentroNombre.Left = 1.196457F;
			this.txtCentroNombre.Name = "txtCentroNombre";
			this.txtCentroNombre.Style = "font-size: 10pt";
			this.txtCentroNombre.Text = "La Plata";
			this.txtCentroNombre.Top = 0.2059055F;
			this.txtCentroNombre.Width = 2.708268F;
			// 
			// txtPendientes
			// 
			this.txtPendientes.Height = 0.2F;
			this.txtPendientes.Left = 4.149607F;
			this.txtPendientes.Name = "txtPendientes";
			this.txtPendientes.Style = "font-size: 10pt; text-align: center";
			this.txtPendientes.Text = "231";
			this.txtPendientes.Top = 0.2059055F;
			this.txtPendientes.Width = 1.114567F;
			// 
			// shape9
			// 
			this.shape9.Height = 0.3019685F;
			this.shape9.Left = 0.4673229F;
			this.shape9.LineWeight = 2F;
			this.shape9.Name = "shape9";
			this.shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
			this.shape9.Top = 0.1472441F;
			this.shape9.Width = 0.3019685F;
			// 
			// pageFooter
			// 
			this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.reportInfo2,
            this.label8,
            this.txtHoraActual,
            this.picture2});
			this.pageFooter.Height = 0.53125F;
			this.pageFooter.Name = "pageFooter";
			// 
			// reportInfo2
			// 
			this.reportInfo2.FormatString = "Página {PageNumber} de {PageCount}";
			this.reportInfo2.Height = 0.2F;
			this.reportInfo2.Left = 0.3846457F;
			this.reportInfo2.Name = "reportInfo2";
			this.reportInfo2.Style = "font-size: 8pt";
			this.reportInfo2.Top = 0.2177165F;
			this.reportInfo2.Width = 2.437402F;
			// 
			// label8
			// 
			this.label8.Height = 0.2F;
			this.label8.HyperLink = null;
			this.label8.Left = 2.846063F;
			this.label8.Name = "label8";
			this.label8.Style = "font-size: 8pt";
			this.label8.Text = "Horario de impresión";
			this.label8.Top = 0.2177165F;
			this.label8.Width = 1.111417F;
			// 
			// txtHoraActual
			// 
			this.txtHoraActual.Height = 0.2F;
			this.txtHoraActual.Left = 4.016536F;
			this.txtHoraActual.Name = "txtHoraActual";
			this.txtHoraActual.OutputFormat = resources.GetString("txtHoraActual.OutputFormat");
			this.txtHoraActual.Style = "font-size: 8pt";
			this.txtHoraActual.Text = "textBox3";
			this.txtHoraActual.Top = 0.2177165F;
			this.txtHoraActual.Width = 1F;
			// 
			// picture2
			// 
			this.picture2.Height = 0.5003937F;
			this.picture2.ImageData = ((System.IO.Stream)(resources.GetObject("picture2.ImageData")));
			this.picture2.Left = 6.921654F;
			this.picture2.Name = "picture2";
			this.picture2.Top = 0F;
			this.picture2.Width = 1.255118F;
			// 
			// OrganizadorDeTareas
			// 
			this.MasterReport = false;
			this.PageSettings.Margins.Bottom = 0F;
			this.PageSettings.Margins.Left = 0F;
			this.PageSettings.Margins.Right = 0F;
			this.PageSettings.Margins.Top = 0F;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 8.267716F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.OrganizadorDeTareas_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.Picture1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAnio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picture3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picture4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picture5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picture6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCentroNombre)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPendientes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfo2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHoraActual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picture2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
