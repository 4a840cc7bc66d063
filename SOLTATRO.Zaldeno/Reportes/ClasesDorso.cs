/*
 * Builds a vertical stack of subreports, one per entry in Items, choosing each subreport's layout
 * from how many Clases the entry holds, then positions itself vertically inside its parent report.
 * ReportStart adds the subreport controls to the detail section and stores their total height in a
 * field. ReportEnd reads that height to set Top on the parent's "ClasesDorso_SubReport" control.
 * Items must be assigned before the report runs, because ReportStart reads its Count.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using DDCssLib;

namespace SOLTATRO.Zaldeno.Reportes
{
    public class ClasesDorso : SectionReport
    {

        #region Propiedades

        public List<ItemClase> Items { get; set; }

        public int MaximoItems { get; set; }

        #endregion Propiedades

        #region Atributos

        /// <summary>
        /// Sum of the slot heights stacked in ReportStart, read by ReportEnd to place this report
        /// inside its parent.
        /// </summary>
        private float height;

        /// <summary>
        /// Incremented before each use, so subreport names are numbered from 1.
        /// </summary>
        private int index;

        private const float HEIGHT_CONTENEDOR1 = 0.15748031f;

        private const float HEIGHT_CONTENEDOR2 = 0.21259843f;

        private const float HEIGHT_CONTENEDOR3 = 0.31496063f;

        #endregion Atributos

        public ClasesDorso()
        {
            InitializeComponent();
        }

        /// <summary>
        /// line1 starts hidden in InitializeComponent and is shown each time the detail section
        /// formats.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            line1.Visible = true;
        }

        #region Operacion

        private void ClasesDorso_ReportStart(object sender, EventArgs e)
        {
            MaximoItems = Items.Count;

            float top = 0;

            foreach (ItemClase item in Items)
            {
                index++;

                // Entries with zero or more than three Clases match none of these branches, so
                // they get no subreport and add no height. For example, counts 1 then 3 give top =
                // 0.15748 + 0.31496 = 0.47244.
                if (item.Clases.Count == 1)
                {
                    SubReport contenedor1 = new SubReport()
                    {
                        Height = HEIGHT_CONTENEDOR1,
                        Name = "SubReporteContenedor" + index.ToString(),
                        ReportName = "SubReporteContenedor" + index.ToString(),
                        Left = 0,
                        Top = top,
                        CloseBorder = false
                    };
                    // A description longer than 60 characters switches to SubReporteContenedor4
                    // but keeps the single-item slot height.
                    if (item.Clases[0].Descripcion.Length > 60)
                        contenedor1.Report = new SubReporteContenedor4(item);
                    else
                        contenedor1.Report = new SubReporteContenedor1(item);
                    this.Sections["detail"].Controls.Add(contenedor1);

                    // Advancing top after each add places every slot directly below the previous
                    // one.
                    top += HEIGHT_CONTENEDOR1;
                }

                if (item.Clases.Count == 2)
                {
                    SubReport contenedor2 = new SubReport()
                    {
                        Height = HEIGHT_CONTENEDOR2,
                        Name = "SubReporteContenedor" + index.ToString(),
                        ReportName = "SubReportenCotenedor" + index.ToString(),
                        Left = 0,
                        Top = top,
                        CloseBorder = false
                    };
                    contenedor2.Report = new SubReporteContenedor2(item);
                    this.Sections["detail"].Controls.Add(contenedor2);

                    top += HEIGHT_CONTENEDOR2;
                }

                if (item.Clases.Count == 3)
                {
                    SubReport contenedor3 = new SubReport()
                    {
                        Height = HEIGHT_CONTENEDOR3,
                        Name = "SubReporteContenedor" + index.ToString(),
                        ReportName = "SubReporteContenedor" + index.ToString(),
                        Left = 0,
                        Top = top,
                        CloseBorder = false
                    };
                    contenedor3.Report = new SubReporteContenedor3(item);
                    this.Sections["detail"].Controls.Add(contenedor3);

                    top += HEIGHT_CONTENEDOR3;
                }
            }
            // Kept for ReportEnd, which runs after this method has finished.
            height = top;
        }

        private void ClasesDorso_ReportEnd(object sender, EventArgs e)
        {

            // Content taller than 0.62 is not centred; it is pinned at the fixed offset 0.118110.
            if (height > 0.62f)
            {
                ParentReport.Sections["detail"].Controls["ClasesDorso_SubReport"].Top = 0.118110f;
                return;
            }

            // Centres the content within the parent control's height, then adds the same fixed
            // offset. For example, with a parent height of 1.0 and a height of 0.47244: 0.5 −
            // 0.23622 + 0.11811 = 0.38189.
            var altoReporteMasterSeccionDetalle = ParentReport.Sections["detail"].Controls["ClasesDorso_SubReport"].Height / 2;
            var altoReporteHijoSeccionDetalle = height / 2;
            var topReporteHijo = (altoReporteMasterSeccionDetalle - altoReporteHijoSeccionDetalle) + 0.118110f;

            ParentReport.Sections["detail"].Controls["ClasesDorso_SubReport"].Top = topReporteHijo;
        }

        #endregion Operacion

        #region ActiveReports Designer generated code

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;

        /// <summary>
        /// Sets zero page margins and a print width of about 2.98, and hooks ReportStart and
        /// ReportEnd, which carry the layout logic.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ClasesDorso));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.BackColor = System.Drawing.Color.White;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line1});
            this.detail.Height = (0.07864486F);
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // line1
            // 
            this.line1.AnchorBottom = true;
            this.line1.Height = (0F);
            this.line1.Left = (0.008661418F);
            this.line1.LineWeight = (float)1.5;
            this.line1.Name = "line1";
            this.line1.Top = (0.2031496F);
            this.line1.Visible = false;
            this.line1.Width = (2.970473F);
            this.line1.X1 = (0.008661418F);
            this.line1.X2 = (2.979134F);
            this.line1.Y1 = (0.2031496F);
            this.line1.Y2 = (0.2031496F);
            // 
            // ClasesDorso
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = (0F);
            this.PageSettings.Margins.Left = (0F);
            this.PageSettings.Margins.Right = (0F);
            this.PageSettings.Margins.Top = (0F);
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = (2.976378F);
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                            "font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                            "lic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.ClasesDorso_ReportStart);
            this.ReportEnd += new System.EventHandler(this.ClasesDorso_ReportEnd);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion ActiveReports Designer generated code
    }
}
