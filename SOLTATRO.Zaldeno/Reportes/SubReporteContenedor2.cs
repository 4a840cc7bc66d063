/*
 * Fills a two-row section sub-report from one ItemClase. The constructor builds the designer
 * controls, sets the icon, then puts the SubCodigo and Descripcion of the first two classes into
 * the upper and lower label and rich-text pairs. Each description is cut to 60 characters and
 * written as HTML.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;


namespace SOLTATRO.Zaldeno.Reportes
{
    /// <summary>
    /// Summary description for SubReporteContenedor2.
    /// </summary>
    public partial class SubReporteContenedor2 : SectionReport
    {
        public SubReporteContenedor2(ItemClase item)
        {
            // Must run first, because every control assigned below is created here.
            InitializeComponent();

            // The picture has no designer image, so without an icon name it stays empty.
            if (item!=null && !string.IsNullOrEmpty(item.Icono))
                Icono.Image = item.LeerIcono();
            else
                Icono.Image = null;

            if ((item != null)
                && (item.Clases != null)
                && (item.Clases.Count > 0))
                lblClase1.Text = item.Clases[0].SubCodigo;

            String HtmlPrefix = "<font style='color: black; font-size: 7px; font-family: Gotham Bold; vertical-align:middle;'>";

            if ((item != null)
                && (item.Clases != null)
                && (item.Clases.Count > 0))
            {
                if (item.Clases[0].Descripcion.Length >= 60)
                    this.rtxtDescripcion1.Html = HtmlPrefix + item.Clases[0].Descripcion.Substring(0, 60);
                else
                    this.rtxtDescripcion1.Html = HtmlPrefix + item.Clases[0].Descripcion;
            }

            // The second row needs at least two classes; with exactly one, lblClase2 keeps its
            // designer text and rtxtDescripcion2 keeps its resource RTF.
            if ((item != null)
                && (item.Clases != null)
                && (item.Clases.Count > 1))
                lblClase2.Text = item.Clases[1].SubCodigo;

            if ((item != null)
                && (item.Clases != null)
                && (item.Clases.Count > 1))
            {
                // A 90-character description shows only characters 0 to 59.
                if (item.Clases[1].Descripcion.Length >= 60)
                    this.rtxtDescripcion2.Html = HtmlPrefix + item.Clases[1].Descripcion.Substring(0, 60);
                else
                    this.rtxtDescripcion2.Html = HtmlPrefix + item.Clases[1].Descripcion;
            }
            
        }

        #region ActiveReports Designer generated code

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

        }
        #endregion

    }
}
