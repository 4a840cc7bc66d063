// Plain stand-in for the section-report engine (GrapeCity ActiveReports), written from the
// project's callers: the PDF export. Each page is painted with Page.Draw onto a bitmap, and the
// bitmap is placed on a PDF page of the paper size (PDFsharp).
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using GrapeCity.ActiveReports.Document.Section;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace GrapeCity.ActiveReports.Export.Pdf.Section
{
    public class PdfExport
    {
        private const float Ppp = 200F;

        public void Export(SectionDocument document, string filePath)
        {
            using (var pdf = new PdfDocument())
            {
                foreach (var pagina in document.Pages)
                {
                    var hoja = pdf.AddPage();
                    hoja.Width = XUnit.FromInch(pagina.Width);
                    hoja.Height = XUnit.FromInch(pagina.Height);
                    using (var bmp = new Bitmap(System.Math.Max(1, (int)(pagina.Width * Ppp)), System.Math.Max(1, (int)(pagina.Height * Ppp))))
                    {
                        bmp.SetResolution(Ppp, Ppp);
                        using (var g = Graphics.FromImage(bmp))
                        {
                            g.Clear(Color.White);
                            pagina.Draw(g, new RectangleF(0, 0, bmp.Width, bmp.Height));
                        }
                        var ms = new MemoryStream();
                        bmp.Save(ms, ImageFormat.Png);
                        ms.Position = 0;
                        using (var gfx = XGraphics.FromPdfPage(hoja))
                        using (var imagen = XImage.FromStream(ms))
                            gfx.DrawImage(imagen, 0, 0, hoja.Width.Point, hoja.Height.Point);
                    }
                }
                if (pdf.PageCount == 0)
                    pdf.AddPage();
                pdf.Save(filePath);
            }
        }
    }
}
