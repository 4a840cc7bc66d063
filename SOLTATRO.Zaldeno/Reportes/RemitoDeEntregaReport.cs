/*
 * Prints a delivery note from the Remito assigned to RemitoSelected, using an ActiveReports
 * section report whose layout InitializeComponent builds in code. ReportStart binds Items as the
 * data source and resets the row cursor. Each detail Format then copies the item at that cursor
 * into the row labels and advances it. The page header Format fills the note number, date, center
 * names and total on every page, and the report footer Format puts the same identifiers into the
 * stub. Every handler reads RemitoSelected, so it is shared state for the whole run.
 */
using System.Collections.Generic;
using SOLTATRO.Zaldeno.Core;

namespace SOLTATRO.Zaldeno.Reportes
{
    using System;
    using System.Drawing;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.Document.Section;
    using GrapeCity.ActiveReports.SectionReportModel;

    /// <summary>
    /// Delivery note report for RemitoSelected. It prints one detail row per item, repeats the
    /// header on each page and prints the receipt stub once at the end.
    /// </summary>
    public class RemitoDeEntregaReport : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Cursor into RemitoSelected.Items. detail_Format reads the item at this position and then
        /// adds one, and ReportStart sets it back to 0, so after three rows it holds 3.
        /// </summary>
        private int index;
        /// <summary>
        /// Running sum of the detail section height, added once per filled row. With the designer
        /// height of 0.427083 inches, three rows give about 1.281.
        /// </summary>
        private float height;

        private PageHeader pageHeader;

        /// <summary>
        /// ReportStart and every Format handler read this, using its number, generation date,
        /// license total, CriNombre, Cel.Nombre and Items.
        /// </summary>
        public Remito RemitoSelected { get; set; }
        private Detail detail;
        private PageFooter pageFooter;
        private Picture picture1;
        private Label liCRI;
        private Label label2;
        private Line line1;
        private Line line2;
        private Shape shape1;
        private Label label3;
        private Shape shape2;
        private Label liNumeroRemito;
        private Shape shape3;
        private Shape shape4;
        private Shape shape5;
        private TextBox liAnio;
        private TextBox liMes;
        private TextBox liDia;
        private Label label5;
        private Label label6;
        private Label liCEL;
        private Label label8;
        private Label liTotalLicenciasEntregadas;
        private Label label10;
        private Label label11;
        private Shape shape6;
        private Label label12;
        private Label label13;
        private Label label15;
        private Label liDni;
        private Label liSexo;
        private Label liTramiteNumero;
        private Line line3;
        
        private Line line5;
        /// <summary>
        /// Shows the page number and page count, which ActiveReports fills in itself, so no handler
        /// sets it.
        /// </summary>
        private ReportInfo reportInfo1;
        /// <summary>
        /// Its designer text is replaced when the report footer is formatted.
        /// </summary>
        private Label lblTalonRemito;
        private Label label25;
        private Label label26;
        private Label label27;
        private Line line6;
        private Line line7;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        private Line line4;
        private Shape shape7;
        private Label label1;
        private Shape shape8;
        private Label lblNroRemitoTalon;
        private Shape shape9;
        private Shape shape10;
        private Shape shape11;
        private TextBox tbAnioTalon;
        private TextBox tbMesTalon;
        private TextBox tbDiaTalon;
        private Label label7;
        private Label label9;
        private Label label4;
        private Label ApellidoYNombre;
        private Picture picture3;

        public RemitoDeEntregaReport()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void RemitoDeEntregaReport_ReportStart(object sender, EventArgs e)
        {
            // RemitoSelected must be set before the report runs. Its Items become the data source,
            // so one detail band prints per item, from the first on each run.
            this.DataSource = RemitoSelected.Items;
            index = 0;
        }

        private void detail_Format(object sender, EventArgs e)
        {
            // Items must be a List<ItemRemito>, or this cast throws.
            var list = (List<ItemRemito>)this.DataSource;

            // A null DataSource passes the cast above and is skipped here. In either skipped case
            // no label changes and index stays where it was.
            if (list != null && list.Count > 0)
            {
                // Rows are filled by position, not from bound fields. The nth detail Format call
                // shows Items[n], so this relies on one Format call per item, in order.
                var selected = RemitoSelected.Items[index];

                liDni.Text = selected.NumeroDocumento;
                liSexo.Text = selected.Sexo;
                // Surnames come before first names, as the heading reads, joined by a single space.
                ApellidoYNombre.Text = selected.Apellidos + ' ' + selected.Nombres;
                liTramiteNumero.Text = selected.NumeroTramiteUI.ToString();
               

                index++;
                // The section is looked up by the Name "detail" that InitializeComponent assigns,
                // so both names must change together.
                height += this.Sections["detail"].Height;
            }
        }

        private void pageHeader_Format(object sender, EventArgs e)
        {
            liNumeroRemito.Text= RemitoSelected.NumeroRemito;
            // Date parts print without zero padding, so day 5 and month 3 show as "5" and "3".
            liAnio.Text = RemitoSelected.FechaGeneracion.Year.ToString();
            liMes.Text = RemitoSelected.FechaGeneracion.Month.ToString();
            liDia.Text = RemitoSelected.FechaGeneracion.Day.ToString();
            liTotalLicenciasEntregadas.Text = RemitoSelected.TotalDeLicencias.ToString();

            this.liCRI.Text = RemitoSelected.CriNombre;
            // Cel must be non-null here, or this line throws a NullReferenceException when the
            // first page header is formatted.
            this.liCEL.Text = RemitoSelected.Cel.Nombre;
        }

        /// <summary>
        /// This runs once, after the last row. PrintAtBottom pushes the receipt stub to the foot of
        /// the last page.
        /// </summary>
        private void reportFooter1_Format(object sender, EventArgs e)
        {
            // The stub repeats the header's number and date with the same unpadded formatting, so
            // both parts of the page match.
            lblNroRemitoTalon.Text = RemitoSelected.NumeroRemito;
            tbAnioTalon.Text = RemitoSelected.FechaGeneracion.Year.ToString();
            tbMesTalon.Text = RemitoSelected.FechaGeneracion.Month.ToString();
            tbDiaTalon.Text = RemitoSelected.FechaGeneracion.Day.ToString();
            // The count comes from TotalDeLicencias, not from the number of rows printed, so the
            // stub can show a different figure from the list.
            lblTalonRemito.Text = "Recibí conforme el remito Nro. " + RemitoSelected.NumeroRemito + " correspondiente al Centro de Emisión de Licencias " + RemitoSelected.Cel.Nombre + ",  conteniendo la cantidad de " +
                                  RemitoSelected.TotalDeLicencias.ToString() + " licencias.";
        }

        // NOTE: The following procedure is required by the ActiveReports Designer
        // It can be modified using the ActiveReports Designer.
        // Do not modify it using the code editor.
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code

        /// <summary>
        /// Builds every control, places each one in its section, and wires ReportStart and the
        /// three Format handlers. Sizes and positions are in inches. Sections are added in print
        /// order: report header, page header, detail, page footer, report footer. The paper is 8.5
        /// by 11 with zero margins, and the print width is 8.267716.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemitoDeEntregaReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.picture1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.liCRI = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.liNumeroRemito = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.liAnio = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.liMes = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.liDia = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.liCEL = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.liTotalLicenciasEntregadas = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.liDni = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.liSexo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.liTramiteNumero = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.ApellidoYNombre = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.picture3 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.lblTalonRemito = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.lblNroRemitoTalon = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape10 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape11 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.tbAnioTalon = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbMesTalon = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbDiaTalon = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liCRI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liNumeroRemito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAnio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liMes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liCEL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liTotalLicenciasEntregadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liSexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liTramiteNumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApellidoYNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTalonRemito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNroRemitoTalon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAnioTalon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMesTalon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDiaTalon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.picture1,
            this.liCRI,
            this.label2,
            this.line2,
            this.shape1,
            this.line1,
            this.label3,
            this.shape2,
            this.liNumeroRemito,
            this.shape3,
            this.shape4,
            this.shape5,
            this.liAnio,
            this.liMes,
            this.liDia,
            this.label5,
            this.label6,
            this.liCEL,
            this.label8,
            this.liTotalLicenciasEntregadas,
            this.label10,
            this.label11,
            this.shape6,
            this.label12,
            this.label13,
            this.label15,
            this.label4});
            this.pageHeader.Height = 3.296851F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
            // 
            // picture1
            // 
            this.picture1.Height = 0.8517061F;
            this.picture1.ImageData = ((System.IO.Stream)(resources.GetObject("picture1.ImageData")));
            this.picture1.Left = 0F;
            this.picture1.Name = "picture1";
            this.picture1.Top = 0.1228347F;
            this.picture1.Width = 8.267717F;
            // 
            // liCRI
            // 
            this.liCRI.Height = 0.2F;
            this.liCRI.HyperLink = null;
            this.liCRI.Left = 0.393F;
            this.liCRI.Name = "liCRI";
            this.liCRI.Style = "font-family: Arial Narrow; font-size: 12pt; font-weight: bold; ddo-char-set: 1";
            this.liCRI.Text = "";
            this.liCRI.Top = 1.303F;
            this.liCRI.Width = 4.577166F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.393F;
            this.label2.Name = "label2";
            this.label2.Style = "color: DimGray; font-family: Arial Narrow; font-size: 8.25pt; font-weight: normal" +
    "; ddo-char-set: 0";
            this.label2.Text = "CENTRO REGIONAL DE IMPRESIÓN";
            this.label2.Top = 1.503F;
            this.label2.Width = 4.577166F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0.3933071F;
            this.line2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(218)))), ((int)(((byte)(217)))));
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 1.817323F;
            this.line2.Width = 7.468751F;
            this.line2.X1 = 0.3933071F;
            this.line2.X2 = 7.862058F;
            this.line2.Y1 = 1.817323F;
            this.line2.Y2 = 1.817323F;
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(218)))), ((int)(((byte)(217)))));
            this.shape1.Height = 0.8429134F;
            this.shape1.Left = 5.14252F;
            this.shape1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(218)))), ((int)(((byte)(217)))));
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.shape1.Top = 0.9744096F;
            this.shape1.Width = 2.743799F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.3937008F;
            this.line1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(218)))), ((int)(((byte)(217)))));
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.9744096F;
            this.line1.Width = 7.46875F;
            this.line1.X1 = 0.3937008F;
            this.line1.X2 = 7.862451F;
            this.line1.Y1 = 0.9744096F;
            this.line1.Y2 = 0.9744096F;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 5.216536F;
            this.label3.Name = "label3";
            this.label3.Style = "color: #333333; font-family: Arial Narrow; font-size: 8pt; font-weight: bold; dd" +
    "o-char-set: 1";
            this.label3.Text = "REMITO";
            this.label3.Top = 1.033465F;
            this.label3.Width = 0.6149607F;
            // 
            // shape2
            // 
            this.shape2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shape2.Height = 0.3661089F;
            this.shape2.Left = 5.216536F;
            this.shape2.LineColor = System.Drawing.Color.DarkGray;
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((float)(10f)), null, null, null, null);
            this.shape2.Top = 1.300788F;
            this.shape2.Width = 1.291667F;
            // 
            // liNumeroRemito
            // 
            this.liNumeroRemito.Height = 0.2F;
            this.liNumeroRemito.HyperLink = null;
            this.liNumeroRemito.Left = 5.437796F;
            this.liNumeroRemito.Name = "liNumeroRemito";
            this.liNumeroRemito.Style = "font-family: Arial Narrow; font-size: 11pt; font-weight: bold; ddo-char-set: 1";
            this.liNumeroRemito.Text = "";
            this.liNumeroRemito.Top = 1.392914F;
            this.liNumeroRemito.Width = 1.009055F;
            // 
            // shape3
            // 
            this.shape3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shape3.Height = 0.3661089F;
            this.shape3.Left = 6.594489F;
            this.shape3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((float)(10f)), null, null, null, null);
            this.shape3.Top = 1.300788F;
            this.shape3.Width = 0.3141074F;
            // 
            // shape4
            // 
            this.shape4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shape4.Height = 0.3661089F;
            this.shape4.Left = 6.963387F;
            this.shape4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((float)(10f)), null, null, null, null);
            this.shape4.Top = 1.300787F;
            this.shape4.Width = 0.3141074F;
            // 
            // shape5
            // 
            this.shape5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shape5.Height = 0.3661089F;
            this.shape5.Left = 7.323229F;
            this.shape5.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((float)(10f)), null, null, null, null);
            this.shape5.Top = 1.300787F;
            this.shape5.Width = 0.4523621F;
            // 
            // liAnio
            // 
            this.liAnio.Height = 0.2F;
            this.liAnio.Left = 7.323229F;
            this.liAnio.Name = "liAnio";
            this.liAnio.Style = "font-family: Arial Narrow; font-size: 11pt; font-weight: bold; text-align: center";
            this.liAnio.Text = null;
            this.liAnio.Top = 1.392914F;
            this.liAnio.Width = 0.4255905F;
            // 
            // liMes
            // 
            this.liMes.Height = 0.2F;
            this.liMes.Left = 6.98819F;
            this.liMes.Name = "liMes";
            this.liMes.Style = "font-family: Arial Narrow; font-size: 11pt; font-weight: bold; text-align: center";
            this.liMes.Text = null;
            this.liMes.Top = 1.392914F;
            this.liMes.Width = 0.2460627F;
            // 
            // liDia
            // 
            this.liDia.Height = 0.2F;
            this.liDia.Left = 6.643701F;
            this.liDia.Name = "liDia";
            this.liDia.Style = "font-family: Arial Narrow; font-size: 11pt; font-weight: bold; text-align: center";
            this.liDia.Text = null;
            this.liDia.Top = 1.392914F;
            this.liDia.Width = 0.2212596F;
            // 
            // label5
            // 
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 6.618898F;
            this.label5.Name = "label5";
            this.label5.Style = "color: #333333; font-family: Arial Narrow; font-size: 8pt; font-weight: bold; dd" +
    "o-char-set: 1";
            this.label5.Text = "FECHA";
            this.label5.Top = 1.033465F;
            this.label5.Width = 0.6149606F;
            // 
            // label6
            // 
            this.label6.Height = 0.1476378F;
            this.label6.HyperLink = null;
            this.label6.Left = 5.265749F;
            this.label6.Name = "label6";
            this.label6.Style = "color: #333333; font-family: Arial Narrow; font-size: 8pt; font-weight: bold; dd" +
    "o-char-set: 1";
            this.label6.Text = "N°";
            this.label6.Top = 1.417323F;
            this.label6.Width = 0.1476378F;
            // 
            // liCEL
            // 
            this.liCEL.Height = 0.2F;
            this.liCEL.HyperLink = null;
            this.liCEL.Left = 0.4181103F;
            this.liCEL.Name = "liCEL";
            this.liCEL.Style = "font-family: Arial Narrow; font-size: 12pt; font-weight: bold; ddo-char-set: 1";
            this.liCEL.Text = "";
            this.liCEL.Top = 2.057087F;
            this.liCEL.Width = 4.577166F;
            // 
            // label8
            // 
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 0.4181103F;
            this.label8.Name = "label8";
            this.label8.Style = "color: DimGray; font-family: Arial Narrow; font-size: 8.25pt; font-weight: norma" +
    "l; ddo-char-set: 0";
            this.label8.Text = "CENTRO DE EMISIÓN DE LICENCIAS";
            this.label8.Top = 2.257087F;
            this.label8.Width = 4.577166F;
            // 
            // liTotalLicenciasEntregadas
            // 
            this.liTotalLicenciasEntregadas.Height = 0.322252F;
            this.liTotalLicenciasEntregadas.HyperLink = null;
            this.liTotalLicenciasEntregadas.Left = 6.163779F;
            this.liTotalLicenciasEntregadas.Name = "liTotalLicenciasEntregadas";
            this.liTotalLicenciasEntregadas.Style = "font-family: Arial Narrow; font-size: 16pt; font-weight: bold; ddo-char-set: 1";
            this.liTotalLicenciasEntregadas.Text = "";
            this.liTotalLicenciasEntregadas.Top = 1.934646F;
            this.liTotalLicenciasEntregadas.Width = 1.722442F;
            // 
            // label10
            // 
            this.label10.Height = 0.2F;
            this.label10.HyperLink = null;
            this.label10.Left = 6.163779F;
            this.label10.Name = "label10";
            this.label10.Style = "color: DimGray; font-family: Arial Narrow; font-size: 8.25pt; font-weight: norma" +
    "l; ddo-char-set: 0";
            this.label10.Text = "TOTAL DE LICENCIAS ENTREGADAS";
            this.label10.Top = 2.256898F;
            this.label10.Width = 1.722441F;
            // 
            // label11
            // 
            this.label11.Height = 0.2F;
            this.label11.HyperLink = null;
            this.label11.Left = 0.4181103F;
            this.label11.Name = "label11";
            this.label11.Style = "font-family: Arial Narrow; font-size: 9.75pt; font-weight: normal; ddo-char-set:" +
    " 0";
            this.label11.Text = "Remitimos a ud(es) lo siguiente:";
            this.label11.Top = 2.632677F;
            this.label11.Width = 1.747244F;
            // 
            // shape6
            // 
            this.shape6.BackColor = System.Drawing.Color.Silver;
            this.shape6.Height = 0.4181104F;
            this.shape6.Left = 0.4181101F;
            this.shape6.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(218)))), ((int)(((byte)(217)))));
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((float)(10f)), null, null, null, null);
            this.shape6.Top = 2.87874F;
            this.shape6.Width = 7.49252F;
            // 
            // label12
            // 
            this.label12.Height = 0.4181103F;
            this.label12.HyperLink = null;
            this.label12.Left = 6.420079F;
            this.label12.Name = "label12";
            this.label12.Style = "font-family: Arial Narrow; font-size: 8pt; font-weight: bold; text-align: center" +
    "; vertical-align: middle; ddo-char-set: 1";
            this.label12.Text = "NÚMERO DE TRÁMITE";
            this.label12.Top = 2.87874F;
            this.label12.Width = 1.43937F;
            // 
            // label13
            // 
            this.label13.Height = 0.4181103F;
            this.label13.HyperLink = null;
            this.label13.Left = 0.5409448F;
            this.label13.Name = "label13";
            this.label13.Style = "font-family: Arial Narrow; font-size: 8pt; font-weight: bold; text-align: center" +
    "; vertical-align: middle; ddo-char-set: 1";
            this.label13.Text = "DNI";
            this.label13.Top = 2.87874F;
            this.label13.Width = 1.082677F;
            // 
            // label15
            // 
            this.label15.Height = 0.4181104F;
            this.label15.HyperLink = null;
            this.label15.Left = 1.795669F;
            this.label15.Name = "label15";
            this.label15.Style = "font-family: Arial Narrow; font-size: 8pt; font-weight: bold; text-align: center" +
    "; vertical-align: middle; ddo-char-set: 1";
            this.label15.Text = "SEXO";
            this.label15.Top = 2.87874F;
            this.label15.Width = 1.181102F;
            // 
            // label4
            // 
            this.label4.Height = 0.4181104F;
            this.label4.HyperLink = null;
            this.label4.Left = 3.090945F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Arial Narrow; font-size: 8pt; font-weight: bold; text-align: center" +
    "; vertical-align: middle; ddo-char-set: 1";
            this.label4.Text = "APELLIDO Y NOMBRE";
            this.label4.Top = 2.87874F;
            this.label4.Width = 3.210236F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.liDni,
            this.liSexo,
            this.liTramiteNumero,
            this.line5,
            this.ApellidoYNombre});
            this.detail.Height = 0.427083F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // liDni
            // 
            this.liDni.Height = 0.2F;
            this.liDni.HyperLink = null;
            this.liDni.Left = 0.5409449F;
            this.liDni.Name = "liDni";
            this.liDni.Style = "font-family: Arial Narrow; font-size: 9.75pt; font-weight: normal; text-align: cen" +
    "ter; ddo-char-set: 0";
            this.liDni.Text = "";
            this.liDni.Top = 0.09842515F;
            this.liDni.Width = 1.082677F;
            // 
            // liSexo
            // 
            this.liSexo.Height = 0.2F;
            this.liSexo.HyperLink = null;
            this.liSexo.Left = 1.795668F;
            this.liSexo.Name = "liSexo";
            this.liSexo.Style = "font-family: Arial Narrow; font-size: 9.75pt; font-weight: normal; text-align: cen" +
    "ter; ddo-char-set: 0";
            this.liSexo.Text = "";
            this.liSexo.Top = 0.09842544F;
            this.liSexo.Width = 1.181102F;
            // 
            // liTramiteNumero
            // 
            this.liTramiteNumero.Height = 0.2F;
            this.liTramiteNumero.HyperLink = null;
            this.liTramiteNumero.Left = 6.420079F;
            this.liTramiteNumero.Name = "liTramiteNumero";
            this.liTramiteNumero.Style = "font-family: Arial Narrow; font-size: 9.75pt; font-weight: normal; text-align: cen" +
    "ter; ddo-char-set: 0";
            this.liTramiteNumero.Text = "";
            this.liTramiteNumero.Top = 0.09842563F;
            this.liTramiteNumero.Width = 1.43937F;
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 0.3996063F;
            this.line5.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.3937008F;
            this.line5.Width = 7.468748F;
            this.line5.X1 = 0.3996063F;
            this.line5.X2 = 7.868354F;
            this.line5.Y1 = 0.3937008F;
            this.line5.Y2 = 0.3937008F;
            // 
            // ApellidoYNombre
            // 
            this.ApellidoYNombre.Height = 0.2F;
            this.ApellidoYNombre.HyperLink = null;
            this.ApellidoYNombre.Left = 3.090945F;
            this.ApellidoYNombre.Name = "ApellidoYNombre";
            this.ApellidoYNombre.Style = "font-family: Arial Narrow; font-size: 9.75pt; font-weight: normal; text-align: le" +
    "ft; ddo-char-set: 0";
            this.ApellidoYNombre.Text = "";
            this.ApellidoYNombre.Top = 0.0984252F;
            this.ApellidoYNombre.Width = 3.210236F;
            // 
            // pageFooter
            // 
            this.pageFooter.CanGrow = false;
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.reportInfo1,
            this.picture3});
            this.pageFooter.Height = 0.7295603F;
            this.pageFooter.Name = "pageFooter";
            // 
            // reportInfo1
            // 
            this.reportInfo1.FormatString = "Página {PageNumber} de {PageCount}";
            this.reportInfo1.Height = 0.2F;
            this.reportInfo1.Left = 0.4F;
            this.reportInfo1.Name = "reportInfo1";
            this.reportInfo1.Style = "font-size: 7pt";
            this.reportInfo1.Top = 0.1007874F;
            this.reportInfo1.Width = 2.356299F;
            // 
            // picture3
            // 
            this.picture3.Height = 0.368F;
            this.picture3.HyperLink = null;
            this.picture3.ImageData = ((System.IO.Stream)(resources.GetObject("picture3.ImageData")));
            this.picture3.Left = 6.937F;
            this.picture3.Name = "picture3";
            this.picture3.Top = 0F;
            this.picture3.Width = 1.255118F;
            // 
            // lblTalonRemito
            // 
            this.lblTalonRemito.Height = 0.2F;
            this.lblTalonRemito.HyperLink = null;
            this.lblTalonRemito.Left = 0.3755906F;
            this.lblTalonRemito.Name = "lblTalonRemito";
            this.lblTalonRemito.Style = "font-family: Arial Narrow; font-size: 9.75pt; font-weight: normal; ddo-char-set:" +
    " 0";
            this.lblTalonRemito.Text = "Recibí conforme el remito Nro. 180 correspondiente al Centro de Emisión de Licen" +
    "cias Lorem Ipsum,  que incluye la cantidad de 1000  trámites.";
            this.lblTalonRemito.Top = 1.46811F;
            this.lblTalonRemito.Width = 7.492914F;
            // 
            // label25
            // 
            this.label25.Height = 0.2F;
            this.label25.HyperLink = null;
            this.label25.Left = 0.393F;
            this.label25.Name = "label25";
            this.label25.Style = "color: #333333; font-family: Arial Narrow; font-size: 7pt; font-weight: bold; dd" +
    "o-char-set: 1";
            this.label25.Text = "FECHA";
            this.label25.Top = 2.264F;
            this.label25.Width = 0.6149606F;
            // 
            // label26
            // 
            this.label26.Height = 0.2F;
            this.label26.HyperLink = null;
            this.label26.Left = 2.361504F;
            this.label26.Name = "label26";
            this.label26.Style = "color: #333333; font-family: Arial Narrow; font-size: 7pt; font-weight: bold; dd" +
    "o-char-set: 1";
            this.label26.Text = "FIRMA";
            this.label26.Top = 2.264F;
            this.label26.Width = 0.6149606F;
            // 
            // label27
            // 
            this.label27.Height = 0.2F;
            this.label27.HyperLink = null;
            this.label27.Left = 5.141819F;
            this.label27.Name = "label27";
            this.label27.Style = "color: #333333; font-family: Arial Narrow; font-size: 7pt; font-weight: bold; dd" +
    "o-char-set: 1";
            this.label27.Text = "ACLARACIÓN";
            this.label27.Top = 2.264F;
            this.label27.Width = 1.058268F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.393F;
            this.line3.LineColor = System.Drawing.Color.Silver;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 2.239591F;
            this.line3.Width = 1.574803F;
            this.line3.X1 = 0.393F;
            this.line3.X2 = 1.967803F;
            this.line3.Y1 = 2.239591F;
            this.line3.Y2 = 2.239591F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 2.361504F;
            this.line6.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 2.239591F;
            this.line6.Width = 2.355906F;
            this.line6.X1 = 2.361504F;
            this.line6.X2 = 4.71741F;
            this.line6.Y1 = 2.239591F;
            this.line6.Y2 = 2.239591F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 5.117411F;
            this.line7.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 2.239591F;
            this.line7.Width = 2.750394F;
            this.line7.X1 = 5.117411F;
            this.line7.X2 = 7.867805F;
            this.line7.Y1 = 2.239591F;
            this.line7.Y2 = 2.239591F;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Height = 0F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblTalonRemito,
            this.label25,
            this.label26,
            this.label27,
            this.line3,
            this.line6,
            this.line7,
            this.line4,
            this.shape7,
            this.label1,
            this.shape8,
            this.lblNroRemitoTalon,
            this.shape9,
            this.shape10,
            this.shape11,
            this.tbAnioTalon,
            this.tbMesTalon,
            this.tbDiaTalon,
            this.label7,
            this.label9});
            this.reportFooter1.Height = 2.71875F;
            this.reportFooter1.Name = "reportFooter1";
            this.reportFooter1.PrintAtBottom = true;
            this.reportFooter1.Format += new System.EventHandler(this.reportFooter1_Format);
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0.4F;
            this.line4.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0F;
            this.line4.Width = 7.468505F;
            this.line4.X1 = 0.4F;
            this.line4.X2 = 7.868505F;
            this.line4.Y1 = 0F;
            this.line4.Y2 = 0F;
            // 
            // shape7
            // 
            this.shape7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(218)))), ((int)(((byte)(217)))));
            this.shape7.Height = 0.8429132F;
            this.shape7.Left = 5.115749F;
            this.shape7.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(218)))), ((int)(((byte)(217)))));
            this.shape7.Name = "shape7";
            this.shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((float)(10f)), null, null, null, null);
            this.shape7.Top = 0.2562995F;
            this.shape7.Width = 2.743799F;
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 5.189765F;
            this.label1.Name = "label1";
            this.label1.Style = "color: #333333; font-family: Arial Narrow; font-size: 8pt; font-weight: bold; dd" +
    "o-char-set: 1";
            this.label1.Text = "REMITO";
            this.label1.Top = 0.3153549F;
            this.label1.Width = 0.6149606F;
            // 
            // shape8
            // 
            this.shape8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape8.Height = 0.3661089F;
            this.shape8.Left = 5.189765F;
            this.shape8.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.shape8.Name = "shape8";
            this.shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((float)(10f)), null, null, null, null);
            this.shape8.Top = 0.5826778F;
            this.shape8.Width = 1.291667F;
            // 
            // lblNroRemitoTalon
            // 
            this.lblNroRemitoTalon.Height = 0.2F;
            this.lblNroRemitoTalon.HyperLink = null;
            this.lblNroRemitoTalon.Left = 5.411025F;
            this.lblNroRemitoTalon.Name = "lblNroRemitoTalon";
            this.lblNroRemitoTalon.Style = "font-family: Arial Narrow; font-size: 11pt; font-weight: bold; ddo-char-set: 1";
            this.lblNroRemitoTalon.Text = "";
            this.lblNroRemitoTalon.Top = 0.6748036F;
            this.lblNroRemitoTalon.Width = 1.009055F;
            // 
            // shape9
            // 
            this.shape9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape9.Height = 0.3661089F;
            this.shape9.Left = 6.567719F;
            this.shape9.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.shape9.Name = "shape9";
            this.shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((float)(10f)), null, null, null, null);
            this.shape9.Top = 0.5826778F;
            this.shape9.Width = 0.3141074F;
            // 
            // shape10
            // 
            this.shape10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape10.Height = 0.3661089F;
            this.shape10.Left = 6.936618F;
            this.shape10.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.shape10.Name = "shape10";
            this.shape10.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((float)(10f)), null, null, null, null);
            this.shape10.Top = 0.5826765F;
            this.shape10.Width = 0.3141074F;
            // 
            // shape11
            // 
            this.shape11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape11.Height = 0.3661089F;
            this.shape11.Left = 7.296458F;
            this.shape11.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.shape11.Name = "shape11";
            this.shape11.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((float)(10f)), null, null, null, null);
            this.shape11.Top = 0.5826765F;
            this.shape11.Width = 0.4523621F;
            // 
            // tbAnioTalon
            // 
            this.tbAnioTalon.Height = 0.2F;
            this.tbAnioTalon.Left = 7.296458F;
            this.tbAnioTalon.Name = "tbAnioTalon";
            this.tbAnioTalon.Style = "font-family: Arial Narrow; font-size: 11pt; font-weight: bold; text-align: cente" +
    "r";
            this.tbAnioTalon.Text = null;
            this.tbAnioTalon.Top = 0.6748036F;
            this.tbAnioTalon.Width = 0.4255905F;
            // 
            // tbMesTalon
            // 
            this.tbMesTalon.Height = 0.2F;
            this.tbMesTalon.Left = 6.961417F;
            this.tbMesTalon.Name = "tbMesTalon";
            this.tbMesTalon.Style = "font-family: Arial Narrow; font-size: 11pt; font-weight: bold; text-align: cente" +
    "r";
            this.tbMesTalon.Text = null;
            this.tbMesTalon.Top = 0.6748036F;
            this.tbMesTalon.Width = 0.2460627F;
            // 
            // tbDiaTalon
            // 
            this.tbDiaTalon.Height = 0.2F;
            this.tbDiaTalon.Left = 6.61693F;
            this.tbDiaTalon.Name = "tbDiaTalon";
            this.tbDiaTalon.Style = "font-family: Arial Narrow; font-size: 11pt; font-weight: bold; text-align: cente" +
    "r";
            this.tbDiaTalon.Text = null;
            this.tbDiaTalon.Top = 0.6748036F;
            this.tbDiaTalon.Width = 0.2212596F;
            // 
            // label7
            // 
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 6.592127F;
            this.label7.Name = "label7";
            this.label7.Style = "color: #333333; font-family: Arial Narrow; font-size: 8pt; font-weight: bold; dd" +
    "o-char-set: 1";
            this.label7.Text = "FECHA";
            this.label7.Top = 0.3153549F;
            this.label7.Width = 0.6149606F;
            // 
            // label9
            // 
            this.label9.Height = 0.1476378F;
            this.label9.HyperLink = null;
            this.label9.Left = 5.238978F;
            this.label9.Name = "label9";
            this.label9.Style = "color: #333333; font-family: Arial Narrow; font-size: 8pt; font-weight: bold; dd" +
    "o-char-set: 1";
            this.label9.Text = "N°";
            this.label9.Top = 0.6992126F;
            this.label9.Width = 0.1476378F;
            // 
            // RemitoDeEntregaReport
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0F;
            this.PageSettings.Margins.Left = 0F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.267716F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
            "-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
            "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.RemitoDeEntregaReport_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liCRI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liNumeroRemito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAnio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liMes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liCEL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liTotalLicenciasEntregadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liSexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liTramiteNumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApellidoYNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTalonRemito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNroRemitoTalon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAnioTalon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMesTalon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDiaTalon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
