/*
 * Fills a single-row section sub-report from one ItemClase. The constructor builds the designer
 * controls, then sets the icon picture, puts the first class's SubCodigo into the label, and
 * writes that class's Descripcion, cut to 60 characters, as HTML into the rich text box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;


namespace SOLTATRO.Zaldeno.Reportes
{
    /// <summary>
    /// Summary description for SubReporteContenedor1.
    /// </summary>
    public partial class SubReporteContenedor1 : SectionReport
    {
        public SubReporteContenedor1(ItemClase item)
        {
            // Must run first, because the controls assigned below are only created here.
            InitializeComponent();

            // The icon file named by item.Icono must exist under DOMAIN_NAME_FOLDER\Resources.
            if (item != null && !string.IsNullOrEmpty(item.Icono))
                Icono.Image = item.LeerIcono();
            else
                Icono.Image = null;

            // With a null item or no classes, the label keeps its designer text.
            if ((item != null)
                && (item.Clases != null)
                && (item.Clases.Count > 0))                
                lblClase.Text = item.Clases[0].SubCodigo;

            String HtmlPrefix = "<font style='color: black; font-size: 7px; font-family: Gotham Bold; line-height:7px;'>";

            if ((item != null)
                && (item.Clases!=null)
                && (item.Clases.Count>0))
            {
                // A 75-character description keeps its first 60 characters; one of 59 characters
                // is used whole.
                if (item.Clases[0].Descripcion.Length >= 60)
                    this.rtxtDescripcion1.Html = HtmlPrefix + item.Clases[0].Descripcion.Substring(0, 60);
                else
                    this.rtxtDescripcion1.Html = HtmlPrefix + item.Clases[0].Descripcion;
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
