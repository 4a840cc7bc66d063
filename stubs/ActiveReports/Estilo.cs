// Plain stand-in for the section-report engine (GrapeCity ActiveReports), written from the
// project's callers: reads the few CSS-like properties the reports put in a control's Style
// ("font-family: Arial; font-size: 7pt; font-weight: bold; color: #1E4C9E; text-align: center").
using System;
using System.Drawing;
using System.Globalization;

namespace GrapeCity.ActiveReports.SectionReportModel
{
    internal class Estilo
    {
        public string Familia = "Arial";
        public float TamanoPulgadas = 10F / 72F;
        public FontStyle Estilos = FontStyle.Regular;
        public Color Color = Color.Black;
        public StringAlignment Alineacion = StringAlignment.Near;
        public StringAlignment Vertical = StringAlignment.Near;

        /// <summary>The Font (if any) first, then the Style string, then a set fore colour.</summary>
        public static Estilo Leer(string style, Font font, Color foreColor)
        {
            var e = new Estilo();
            if (font != null)
            {
                e.Familia = font.Name;
                e.TamanoPulgadas = font.SizeInPoints / 72F;
                e.Estilos = font.Style;
            }
            foreach (var parte in (style ?? string.Empty).Split(';'))
            {
                int i = parte.IndexOf(':');
                if (i < 0) continue;
                var clave = parte.Substring(0, i).Trim().ToLowerInvariant();
                var valor = parte.Substring(i + 1).Trim();
                var v = valor.ToLowerInvariant();
                switch (clave)
                {
                    case "font-family":
                        e.Familia = valor.Trim('\'', '"');
                        break;
                    case "font-size":
                        float n;
                        var numero = v.Replace("pt", string.Empty).Replace("px", string.Empty).Trim();
                        if (float.TryParse(numero, NumberStyles.Float, CultureInfo.InvariantCulture, out n))
                            e.TamanoPulgadas = v.EndsWith("px") ? n / 96F : n / 72F;
                        break;
                    case "font-weight":
                        if (v == "bold" || v == "bolder" || v.StartsWith("6") || v.StartsWith("7") || v.StartsWith("8") || v.StartsWith("9"))
                            e.Estilos |= FontStyle.Bold;
                        else
                            e.Estilos &= ~FontStyle.Bold;
                        break;
                    case "font-style":
                        if (v == "italic") e.Estilos |= FontStyle.Italic;
                        break;
                    case "color":
                        try { e.Color = ColorTranslator.FromHtml(valor); }
                        catch (Exception) { }
                        break;
                    case "text-align":
                        e.Alineacion = v == "center" ? StringAlignment.Center : v == "right" ? StringAlignment.Far : StringAlignment.Near;
                        break;
                    case "vertical-align":
                        e.Vertical = v == "middle" ? StringAlignment.Center : v == "bottom" ? StringAlignment.Far : StringAlignment.Near;
                        break;
                }
            }
            if (foreColor.A > 0)
                e.Color = foreColor;
            return e;
        }
    }
}
