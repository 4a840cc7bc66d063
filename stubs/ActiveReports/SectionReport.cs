// Plain stand-in for the section-report engine (GrapeCity ActiveReports), written from the
// project's callers: the reports in SOLTATRO.Zaldeno.Reportes and ImpresionService. It lays the
// sections out top to bottom on pages of the paper size and keeps a copy of every control as it
// was when laid out; Page.Draw paints those copies.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports
{
    public enum BorderLineStyle { None, Solid, Dash, Dot, DashDot, DashDotDot, Double, ThickSolid }

    public enum TextAlignment { Left, Center, Right, Justify }

    public class Margins
    {
        public float Top { get; set; } = 1F;
        public float Bottom { get; set; } = 1F;
        public float Left { get; set; } = 1F;
        public float Right { get; set; } = 1F;
    }

    /// <summary>Paper size and margins, in inches.</summary>
    public class PageSettings
    {
        public Margins Margins { get; } = new Margins();
        public float PaperHeight { get; set; } = 11F;
        public float PaperWidth { get; set; } = 8.5F;
        public bool DefaultPaperSize { get; set; } = true;
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public string PaperName { get; set; }
    }

    public class StyleSheet : List<DDCssLib.StyleSheetRule>
    {
    }

    public class SectionCollection : List<Section>
    {
        public Section this[string name]
        {
            get { return Find(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }
    }

    public class SectionReport : Component, ISupportInitialize
    {
        private SectionDocument document = new SectionDocument();
        private bool comoSubreporte;
        private Page pagina;
        private float y;
        private float limite;
        private float inicioCuerpo;

        public event EventHandler ReportStart;
        public event EventHandler ReportEnd;

        public SectionCollection Sections { get; } = new SectionCollection();
        public PageSettings PageSettings { get; } = new PageSettings();
        public StyleSheet StyleSheet { get; } = new StyleSheet();
        public float PrintWidth { get; set; } = 6.5F;
        public bool MasterReport { get; set; }
        public object DataSource { get; set; }
        public SectionReport ParentReport { get; internal set; }
        public SectionDocument Document { get { return document; } }

        public void BeginInit() { }
        public void EndInit() { }

        public void Run()
        {
            Run(false);
        }

        public void Run(bool syncDocument)
        {
            document = new SectionDocument();
            pagina = null;
            ReportStart?.Invoke(this, EventArgs.Empty);

            var reportHeader = Sections.Find(s => s is ReportHeader);
            var pageHeader = Sections.Find(s => s is PageHeader);
            var detail = Sections.Find(s => s is Detail);
            var pageFooter = Sections.Find(s => s is PageFooter);
            var reportFooter = (ReportFooter)Sections.Find(s => s is ReportFooter);

            if (reportHeader != null)
                Colocar(reportHeader, pageHeader, pageFooter, false);
            if (pagina == null)
                NuevaPagina(pageHeader, pageFooter);

            // The records are counted after ReportStart, so a DataSource set there counts.
            int registros = GrapeCity.ActiveReports.Data.Registros.Contar(DataSource);
            if (detail != null)
                for (int i = 0; i < registros; i++)
                    Colocar(detail, pageHeader, pageFooter, false);

            if (reportFooter != null)
                Colocar(reportFooter, pageHeader, pageFooter, reportFooter.PrintAtBottom);
            CerrarPagina(pageFooter);

            ReportEnd?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Runs this report as the content of a SubReport control: one endless page, no margins.</summary>
        internal Page RunComoSubreporte(SectionReport padre)
        {
            ParentReport = padre;
            comoSubreporte = true;
            try
            {
                Run(false);
            }
            finally
            {
                comoSubreporte = false;
            }
            return document.Pages.Count > 0 ? document.Pages[0] : null;
        }

        private void NuevaPagina(Section pageHeader, Section pageFooter)
        {
            if (comoSubreporte)
            {
                pagina = new Page(document, PrintWidth, 0F);
                y = inicioCuerpo = 0F;
                limite = float.MaxValue;
                document.Pages.Add(pagina);
                return;
            }
            pagina = new Page(document, PageSettings.PaperWidth, PageSettings.PaperHeight);
            document.Pages.Add(pagina);
            y = PageSettings.Margins.Top;
            limite = PageSettings.PaperHeight - PageSettings.Margins.Bottom - (pageFooter != null ? pageFooter.Height : 0F);
            if (pageHeader != null)
                y += Maquetar(pageHeader, y);
            inicioCuerpo = y;
        }

        private void CerrarPagina(Section pageFooter)
        {
            if (pagina != null && pageFooter != null && !comoSubreporte)
                Maquetar(pageFooter, PageSettings.PaperHeight - PageSettings.Margins.Bottom - pageFooter.Height);
        }

        private void Colocar(Section seccion, Section pageHeader, Section pageFooter, bool alPie)
        {
            seccion.OnFormat();
            float alto = AltoDe(seccion);
            if (pagina == null)
                NuevaPagina(pageHeader, pageFooter);
            else if (y + alto > limite && y > inicioCuerpo)
            {
                CerrarPagina(pageFooter);
                NuevaPagina(pageHeader, pageFooter);
            }
            float top = alPie && !comoSubreporte ? Math.Max(y, limite - alto) : y;
            y = top + Instantanea(seccion, top);
        }

        /// <summary>Format event plus snapshot, for page headers and footers.</summary>
        private float Maquetar(Section seccion, float top)
        {
            seccion.OnFormat();
            return Instantanea(seccion, top);
        }

        private static float AltoDe(Section seccion)
        {
            float alto = seccion.Height;
            if (seccion.CanGrow)
                foreach (ARControl c in seccion.Controls)
                    if (c.Visible && !(c is Line))
                        alto = Math.Max(alto, c.Top + c.Height);
            return alto;
        }

        /// <summary>Runs the section's subreports, then copies each control as it is now onto the page.</summary>
        private float Instantanea(Section seccion, float top)
        {
            foreach (ARControl c in seccion.Controls.ToArray())
            {
                var sub = c as SubReport;
                if (sub != null)
                    sub.Contenido = sub.Visible && sub.Report != null ? sub.Report.RunComoSubreporte(this) : null;
            }
            float alto = AltoDe(seccion);
            if (seccion.BackColor.A > 0)
                pagina.Elementos.Add(new Page.Elemento(new Shape { Width = pagina.Width, Height = alto, BackColor = seccion.BackColor, LineStyle = LineStyle.Transparent }, 0F, top));
            foreach (ARControl c in seccion.Controls)
                if (c.Visible)
                    pagina.Elementos.Add(new Page.Elemento(c.Copia(), comoSubreporte ? 0F : PageSettings.Margins.Left, top));
            if (comoSubreporte)
                pagina.Height = top + alto;
            return alto;
        }
    }
}

namespace GrapeCity.ActiveReports.Data
{
    /// <summary>Counts the records of a report's DataSource (null counts as one record).</summary>
    public static class Registros
    {
        public static int Contar(object dataSource)
        {
            if (dataSource == null) return 1;
            if (dataSource is IList) return ((IList)dataSource).Count;
            int n = 0;
            foreach (var r in (IEnumerable)dataSource) n++;
            return n;
        }
    }
}

namespace DDCssLib
{
    public class StyleSheetRule
    {
        public StyleSheetRule(string style, string name) : this(style, name, null) { }

        public StyleSheetRule(string style, string name, string basedOn)
        {
            Style = style;
            Name = name;
            BasedOn = basedOn;
        }

        public string Style { get; set; }
        public string Name { get; set; }
        public string BasedOn { get; set; }
    }
}
