/*
 * Turns a Tramite into card images and prints them on a USB card printer through the
 * ZMOTIFPRINTERLib COM objects, and also builds ActiveReports documents for delivery notes, print
 * reports and task lists. A print goes ImprimirLicenciasDeConducir → Fill (which regroups the
 * license classes through AgruparClases) → Imprimir → Print, and Print runs GetImpresora, Connect,
 * three bitmap passes, layer submission, JobWait and Disconnect in that order. The card images
 * themselves come from GenerarFrenteColor, GenerarFrenteBlack and GenerarDorso, which draw the
 * first page of a report into a BMP whose size is set in app settings. The static _alarm field and
 * the global flags GlobalVars.CANCELAR_IMPRESION and GlobalVars.SiModoDesarrollo are shared by all
 * calls and steer both printing and image export.
 */
namespace SOLTATRO.Zaldeno.Services {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using SOLTATRO.Zaldeno.Core;
    using SOLTATRO.Zaldeno.Reportes;
    using GrapeCity.ActiveReports.Document;
    using GrapeCity.ActiveReports.Document.Section;
    using GrapeCity.ActiveReports.Export.Pdf.Section;

    public class ImpresionService
    {
        /// <summary>
        /// Receives the nine out values of Job.GetJobStatus in JobWait; the decisions there read
        /// the four status strings, and the loop keeps one instance for all its passes.
        /// </summary>
        private struct JobStatusStruct
        {
            public int copiesCompleted;
            public int copiesRequested;
            public int errorCode;
            public string cardPosition;
            public string contactlessStatus;
            public string contactStatus;
            public string magStatus;
            public string printingStatus;
            public string uuidJob;
        }

        /// <summary>
        /// Last code returned by the printer library: Connect sets it from Job.Open and JobWait
        /// from every GetJobStatus call, and Print and JobWait read it to detect alarms. It is
        /// static with no locking, so every print run in the process shares one value.
        /// </summary>
        private static short _alarm;

        /// <summary>
        /// Prints one license and records the result with TramiteService. Imprimir already turns
        /// any exception from Print into false, so the catch here only sees failures from Convert,
        /// Fill or the TramiteService calls.
        /// </summary>
        public static bool ImprimirLicenciasDeConducir(Tramite t, byte[] frenteColor, byte[] frenteBlack, byte[] dorso)
        {
            try
            {
                if (GlobalVars.SiModoDesarrollo)
                {
                    // Development mode never touches the printer or TramiteService. NumeroTramite
                    // must parse as an integer: 120 counts as printed and 121 as failed, and
                    // neither is marked.
                    if (Convert.ToInt32(t.NumeroTramite) % 2 == 0)
                    {
                        return true;
                    }
                    return false;
                }
                // Fill throws on a date that does not match its format or on a null Cel, which
                // aborts before anything reaches the printer. It also reorders and trims t.Clases
                // in place.
                Fill(t);
                if (Imprimir(frenteColor, frenteBlack, dorso))
                {
                    TramiteService.MarcarTramiteImpreso(t);
                    return true;
                }
                else
                {
                    // The printer's own message was only logged inside Imprimir, so the tramite
                    // gets this generic reason.
                    t.MotivoError = "Error en la impresión.";
                    TramiteService.MarcarTramitesConProblemasDeImpresion(t);
                    return false;
                }
            }
            catch (Exception ex)
            {
                t.MotivoError = "Se aborto la impresión.";
                // While this global flag is set, every later JobWait throws on its first pass.
                // Nothing in this class clears it, so one unexpected exception here makes the
                // following print jobs fail as well.
                GlobalVars.CANCELAR_IMPRESION = true;
                Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                return false;

            }
        }

        public static SectionDocument ImprimirRemitoDeEntregaDeImpresion(Remito remito)
        {
            try
            {
                // The catch logs the error and rethrows with "throw;", so the caller still gets
                // the original exception and stack trace.
                return GenerateReport(remito);
            }
            catch (Exception ex)
            {
                Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                throw;
            }
        }

        public static byte[] GetFrenteColor(TramiteLigth t)
        {
            // GetFrenteColor, GetFrenteBlack and GetDorso each return a complete BMP file as
            // bytes, which is the form Print passes to DrawImage.
            return GenerarFrenteColor(t);
        }

        public static byte[] GetFrenteBlack(TramiteLigth t)
        {
            return GenerarFrenteBlack(t);
        }

        public static byte[] GetDorso(TramiteLigth t)
        {
            return GenerarDorso(t);
        }

        /// <summary>
        /// Builds the flat TramiteLigth that the card reports read. Dates are converted from text
        /// to display strings, and AgruparClases fills Items and Clases. Every exception is
        /// rethrown unchanged.
        /// </summary>
        public static TramiteLigth Fill(Tramite tramite)
        {
            try
            {
                // Dates are parsed strictly as dd/MM/yyyy using GlobalVars.CULTURE_INFO, but they
                // are formatted and upper-cased with the current thread culture. For example,
                // "05/03/1990" becomes day 5, the current culture's abbreviation for March, and
                // 1990, all in capitals. Any other shape throws a FormatException.
                var tl = new TramiteLigth
                {
                    NumeroDocumento = tramite.NumeroDocumento,
                    Sexo = tramite.Sexo,
                    Apellido = tramite.Apellido,
                    Nombre = tramite.Nombre,
                    FechaNacimiento = DateTime.ParseExact(tramite.FechaNacimiento, "dd/MM/yyyy", GlobalVars.CULTURE_INFO).ToString("d MMM yyyy").ToUpper(),
                    Fotografia = tramite.Fotografia,
                    FirmaAutorizanteDigital = tramite.FirmaDigital,
                    FechaVencimiento = DateTime.ParseExact(tramite.FechaVencimiento, "dd/MM/yyyy", GlobalVars.CULTURE_INFO).ToString("d MMM yyyy").ToUpper(),
                    CelNombreMunicipio = tramite.Cel.NombreMunicipio,
                    SiDonante = tramite.SiDonante,
                    GrupoYFactor = tramite.GrupoYFactor,
                    CUIL = tramite.CUIL,
                    SiPrinciante = tramite.SiPrincipiante,
                    FechaPrincipiante = tramite.FechaPrincipiante,
                    Observacion = tramite.Observacion,
                    Responsable = tramite.Responsable,
                    PDF417 = tramite.PDF417,
                    Domicilio = tramite.Domicilio,
                    NumeroControlInterno = tramite.NumeroControlInterno,
                    ClasesFrente = tramite.ClasesFrente
                };

                // FechaAutorizacion must match "dd/MM/yyyy HH:ss" exactly or ParseExact throws.
                // When it parses, it is shown date-only, in the same style as the other dates.
                if (DateTime.ParseExact(tramite.FechaAutorizacion, "dd/MM/yyyy HH:ss", GlobalVars.CULTURE_INFO) != DateTime.MinValue)
                {
                    tl.FechaAutorizacion = DateTime.ParseExact(tramite.FechaAutorizacion, "dd/MM/yyyy HH:ss", GlobalVars.CULTURE_INFO).ToString("d MMM yyyy").ToUpper();
                }
                // This call sorts tramite.Clases and removes the classes it pairs, so after Fill
                // the caller's Tramite holds only the classes that were not grouped.
                AgruparClases(tl, tramite);
                return tl;
            }
            catch (Exception e)
            {
                throw;
            }


        }

        /// <summary>
        /// Runs the print report, saves a PDF copy under the configured folder and returns the same
        /// document to the caller.
        /// </summary>
        public static SectionDocument GenerarReporteImpresion(SOLTATRO.Zaldeno.Core.ReporteImpresion ReporteImpresion)
        {
            var ReporteImpresionReport = new SOLTATRO.Zaldeno.Reportes.ReporteImpresion { Reporte = ReporteImpresion };

            ReporteImpresionReport.Run(false);

            // The DOMAIN_NAME_FOLDER setting must exist; a missing key returns null, and the
            // ToString call then throws.
            var directorioExportacionReporte = System.Configuration.ConfigurationManager.AppSettings["DOMAIN_NAME_FOLDER"].ToString() + "\\ReporteImpresion\\";

            if (!File.Exists(directorioExportacionReporte))
            {
                // CreateDirectory does nothing when the folder already exists, so calling it again
                // is harmless.
                Directory.CreateDirectory(directorioExportacionReporte);
            }

            // The name has a resolution of one second, so two reports made within the same second
            // get the same file name.
            var nombreReporte = "Reporte_Impresion_" + DateTime.Now.ToString("yyyyMMddHHmmss");

            var pdfExport = new PdfExport();
            pdfExport.Export(ReporteImpresionReport.Document, directorioExportacionReporte + nombreReporte + ".pdf");
            return ReporteImpresionReport.Document;
        }

        public static SectionDocument GenerarReporteOrganizadorDeTareas(List<CEL> celFind)
        {
            // Unlike GenerarReporteImpresion, this only runs the report and writes no file.
            var ReporteOrganizadorDeTareasReport = new SOLTATRO.Zaldeno.Reportes.OrganizadorDeTareas(celFind);

            ReporteOrganizadorDeTareasReport.Run(false);
            return ReporteOrganizadorDeTareasReport.Document;
        }

        /// <summary>
        /// Builds the icon groups shown on the card front and the sorted class string. Fixed pairs
        /// are taken out first, each remaining class then joins an existing item with the same icon
        /// or starts a new one, and the list is sorted by SubCodigo with ordinal-free string
        /// ordering before anything else.
        /// </summary>
        private static void AgruparClases(TramiteLigth tLigth, Tramite tramiteCompleto)
        {
            var FrenteString = string.Empty;
            // The sorted list replaces the Tramite's own list, and the Remove calls below act on
            // it, so grouped classes disappear from the caller's Tramite as well.
            tramiteCompleto.Clases = tramiteCompleto.Clases.OrderBy(i => i.SubCodigo).ToList();
            tLigth.Items = new List<ItemClase>();
            ItemClase item = null;
            // A.1 and A.4 together form one item with the motorcycle icon of A.4, not the moped
            // icon of A.1.
            if (tramiteCompleto.Clases.Exists(i => i.SubCodigo == "A.1"))
            {
                if (tramiteCompleto.Clases.Exists(i => i.SubCodigo == "A.4"))
                {
                    var c1 = tramiteCompleto.Clases.Find(i => i.SubCodigo == "A.1");
                    var c2 = tramiteCompleto.Clases.Find(i => i.SubCodigo == "A.4");
                    var icono = GetIcono("A.4");
                    item = new ItemClase { Icono = icono, Clases = new List<Clase> { c1, c2 } };
                    tramiteCompleto.Clases.Remove(c1);
                    tramiteCompleto.Clases.Remove(c2);
                    FrenteString += "A.1 A.4";
                }
            }
            ItemClase item2 = null;
            // A pair that forms removes A.4, so at most one of the three A pairs is built. With
            // A.1, A.3 and A.4, only A.1 A.4 forms; A.3 then reaches the loop, where its
            // motorcycle icon matches that first item and is added to it.
            if (tramiteCompleto.Clases.Exists(i => i.SubCodigo == "A.2.2"))
            {
                if (tramiteCompleto.Clases.Exists(i => i.SubCodigo == "A.4"))
                {
                    var c1 = tramiteCompleto.Clases.Find(i => i.SubCodigo == "A.2.2");
                    var c2 = tramiteCompleto.Clases.Find(i => i.SubCodigo == "A.4");
                    var icono = GetIcono("A.4");
                    item2 = new ItemClase { Icono = icono, Clases = new List<Clase> { c1, c2 } };
                    tramiteCompleto.Clases.Remove(c1);
                    tramiteCompleto.Clases.Remove(c2);
                    FrenteString += " A.2.2 A.4";
                }
            }
            ItemClase item3 = null;
            if (tramiteCompleto.Clases.Exists(i => i.SubCodigo == "A.3"))
            {
                if (tramiteCompleto.Clases.Exists(i => i.SubCodigo == "A.4"))
                {
                    var c1 = tramiteCompleto.Clases.Find(i => i.SubCodigo == "A.3");
                    var c2 = tramiteCompleto.Clases.Find(i => i.SubCodigo == "A.4");
                    var icono = GetIcono("A.4");
                    item3 = new ItemClase { Icono = icono, Clases = new List<Clase> { c1, c2 } };
                    tramiteCompleto.Clases.Remove(c1);
                    tramiteCompleto.Clases.Remove(c2);
                    FrenteString += " A.3 A.4";
                }
            }
            ItemClase item4 = null;
            // D.1 pairs with D.3 only when D.2 is absent; when D.2 is present, D.3 is left for the
            // D.2 pair below.
            if (tramiteCompleto.Clases.Exists(i => i.SubCodigo == "D.1"))
            {
                if (tramiteCompleto.Clases.Exists(i => i.SubCodigo == "D.3"))
                {
                    if (!tramiteCompleto.Clases.Exists(i => i.SubCodigo == "D.2"))
                    {
                        var c1 = tramiteCompleto.Clases.Find(i => i.SubCodigo == "D.1");
                        var c2 = tramiteCompleto.Clases.Find(i => i.SubCodigo == "D.3");
                        var icono = GetIcono("D.1");
                        item4 = new ItemClase { Icono = icono, Clases = new List<Clase> { c1, c2 } };
                        tramiteCompleto.Clases.Remove(c1);
                        tramiteCompleto.Clases.Remove(c2);
                        FrenteString += " D.1 D.3";
                    }
                }
            }
            ItemClase item5 = null;
            // In practice this group forms whenever D.2 and D.3 are both present. With D.1, D.2
            // and D.3, item4 was skipped, this item takes D.2 and D.3, and D.1 goes to the loop on
            // its own with the Combi icon.
            if (tramiteCompleto.Clases.Exists(i => i.SubCodigo == "D.1") && tramiteCompleto.Clases.Exists(i => i.SubCodigo == "D.2") && tramiteCompleto.Clases.Exists(i => i.SubCodigo == "D.3") || (tramiteCompleto.Clases.Exists(i => i.SubCodigo == "D.2") && tramiteCompleto.Clases.Exists(i => i.SubCodigo == "D.3")))
            {
                var c2 = tramiteCompleto.Clases.Find(i => i.SubCodigo == "D.2");
                var c3 = tramiteCompleto.Clases.Find(i => i.SubCodigo == "D.3");
                var icono = GetIcono("D.2");
                item5 = new ItemClase { Icono = icono, Clases = new List<Clase> { c2, c3 } };
                tramiteCompleto.Clases.Remove(c2);
                tramiteCompleto.Clases.Remove(c3);
                FrenteString += " D.2 D.3";
            }
            ItemClase item6 = null;
            // The E group forms only when all three E classes are present; with only E.1 and E.2,
            // each goes to the loop with its own icon.
            if (tramiteCompleto.Clases.Exists(i => i.SubCodigo == "E.1"))
            {
                if (tramiteCompleto.Clases.Exists(i => i.SubCodigo == "E.2"))
                {
                    if (tramiteCompleto.Clases.Exists(i => i.SubCodigo == "E.3"))
                    {
                        var c1 = tramiteCompleto.Clases.Find(i => i.SubCodigo == "E.1");
                        var c2 = tramiteCompleto.Clases.Find(i => i.SubCodigo == "E.2");
                        var c3 = tramiteCompleto.Clases.Find(i => i.SubCodigo == "E.3");
                        var icono = GetIcono("E.2");
                        item6 = new ItemClase { Icono = icono, Clases = new List<Clase> { c1, c2, c3 } };
                        tramiteCompleto.Clases.Remove(c1);
                        tramiteCompleto.Clases.Remove(c2);
                        tramiteCompleto.Clases.Remove(c3);
                        FrenteString += " E.1 E.2 E.3";
                    }
                }
            }
            ItemClase item7 = null;
            if (tramiteCompleto.Clases.Exists(i => i.SubCodigo == "G.1"))
            {
                if (tramiteCompleto.Clases.Exists(i => i.SubCodigo == "G.2"))
                {
                    var c1 = tramiteCompleto.Clases.Find(i => i.SubCodigo == "G.1");
                    var c2 = tramiteCompleto.Clases.Find(i => i.SubCodigo == "G.2");
                    var icono = GetIcono("G.2");
                    item7 = new ItemClase { Icono = icono, Clases = new List<Clase> { c1, c2 } };
                    tramiteCompleto.Clases.Remove(c1);
                    tramiteCompleto.Clases.Remove(c2);
                    FrenteString += " G.1 G.2";
                }
            }
            // The A items are added before the loop so that leftover classes sharing the
            // motorcycle icon merge into them. The D, E and G items are added only after the loop,
            // so no leftover can join them and they close the list.
            if (item != null)
            {
                tLigth.Items.Add(item);
            }
            if (item2 != null)
            {
                tLigth.Items.Add(item2);
            }
            if (item3 != null)
            {
                tLigth.Items.Add(item3);
            }
            // Remaining classes that share an icon are merged into one item, and each adds its code
            // to FrenteString, so B.1 and B.2 together show "B.1 B.2". F and unknown codes map to
            // an empty icon, so they all merge into a single item whose Icono is empty.
            foreach (var c in tramiteCompleto.Clases)
            {
                var icono = GetIcono(c.SubCodigo);
                if (tLigth.Items.Exists(i => i.Icono == icono))
                {
                    tLigth.Items.Find(i => i.Icono == icono).Clases.Add(c);
                }
                else
                {
                    tLigth.Items.Add(new ItemClase
                    {
                        Icono = icono,
                        Clases = new List<Clase> { c }
                    });
                }
                // FrenteString collects every printed code, space-separated; the grouped codes
                // were added above, and the first group may start without a leading space.
                FrenteString = FrenteString + " " + c.SubCodigo;
            }
            if (item4 != null)
            {
                tLigth.Items.Add(item4);
            }
            if (item5 != null)
            {
                tLigth.Items.Add(item5);
            }
            if (item6 != null)
            {
                tLigth.Items.Add(item6);
            }
            if (item7 != null)
            {
                tLigth.Items.Add(item7);
            }

            // The codes are split, sorted as plain strings and joined with spaces, so "A.1 A.4 B.1
            // D.2 D.3" stays in that order whatever the grouping order was. They are appended to
            // whatever tLigth.Clases already holds, and the trailing space is then trimmed.
            FrenteString.Trim().Split(' ').ToList().OrderBy(i => i).ToList().ForEach(i => tLigth.Clases += i + " ");
            tLigth.Clases = tLigth.Clases.TrimEnd();

        }

        /// <summary>
        /// Maps a SubCodigo to an icon file name by exact, case-sensitive string match. F and any
        /// unmatched code give an empty string, and the grouping loop uses that empty string as an
        /// icon key like any other.
        /// </summary>
        private static string GetIcono(string subcodigo)
        {
            switch (subcodigo)
            {
                case "A.1":
                    return "Ciclomotor.png";
                case "A.2":
                case "A.2.1":
                case "A.2.2":
                case "A.3":
                case "A.4":
                    return "Motocicleta.png";
                case "B.1":
                case "B.2":
                    return "Auto.png";
                case "C":
                    return "CamionSinAcoplado.png";
                case "D.1":
                    return "Combi.png";
                case "D.2":
                    return "Colectivo.png";
                case "D.3":
                    return "Ambulancia.png";
                case "E.1":
                    return "CamionConAcoplado.png";
                case "E.2":
                    return "MaquinariaNoAgricola.png";
                case "E.3":
                    return "CamionCargaPeligrosa.png";
                case "F":
                    return string.Empty;
                case "G.1":
                    return "Tractor.png";
                case "G.2":
                    return "MaquinariaAgricola.png";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Genera el frente de la licencia para impresiones en color
        /// </summary>
        /// <param name="tramite"></param>
        /// <returns></returns>
        private static byte[] GenerarFrenteColor(TramiteLigth tramite)
        {

            // ModeColor true selects the color version of the front layout. Only the first page of
            // the run document is used.
            var frenteReport = new LicenciaFrenteReport { Tramite = tramite, ModeColor = true };
            frenteReport.Run(true);

            Page page = frenteReport.Document.Pages[0];
            // Pixel units make the page geometry match the target bitmap rectangle drawn below.
            page.Units = Units.Pixels;

            // Both sizes come from app settings. A missing key converts to 0, and new Bitmap then
            // throws an ArgumentException.
            int width = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["BMP_WIDTH"]);
            int height = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["BMP_HEIGTH"]);

            Bitmap image = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(image);
            // The bitmap starts fully transparent, so it is painted white first; otherwise any
            // area the page leaves empty would not be white in the saved BMP.
            using (var fondo = new SolidBrush(Color.White))
                g.FillRectangle(fondo, 0, 0, image.Width, image.Height);
            // The page is scaled into the whole width × height rectangle, whatever its own size
            // is.
            page.Draw(g, new RectangleF(0, 0, width, height));
            g.Dispose();

            var ms = new MemoryStream();
            // The BMP is encoded into memory before the image is disposed; ToArray later copies
            // those bytes out.
            image.Save(ms, ImageFormat.Bmp);

            // Development mode also writes the BMP and a PDF of the report to PATH_LICENCIA. Each
            // name reads DateTime.Now.Ticks separately, so the two file names need not share the
            // same number.
            if (GlobalVars.SiModoDesarrollo)
            {
                var path = System.Configuration.ConfigurationManager.AppSettings["PATH_LICENCIA"].ToString();
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                path = Path.Combine(path, "frente" + DateTime.Now.Ticks + ".bmp");
                var pdfExport = new PdfExport();
                pdfExport.Export(frenteReport.Document, System.Configuration.ConfigurationManager.AppSettings["PATH_LICENCIA"].ToString() + "\\" + "frente" + DateTime.Now.Ticks + ".pdf");
                image.Save(path, ImageFormat.Bmp);
            }

            image.Dispose();
            return ms.ToArray();
        }

        /// <summary>
        /// Genera el frente de la licencia para impresiones en blanco y negro
        /// </summary>
        /// <param name="tramite"></param>
        /// <returns></returns>
        private static byte[] GenerarFrenteBlack(TramiteLigth tramite)
        {

            // Same pipeline as GenerarFrenteColor but with ModeColor false; Print later places
            // this image on the black-only front layer.
            var frenteReport = new LicenciaFrenteReport { Tramite = tramite, ModeColor = false };
            frenteReport.Run(true);

            Page page = frenteReport.Document.Pages[0];
            page.Units = Units.Pixels;

            int width = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["BMP_WIDTH"]);
            int height = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["BMP_HEIGTH"]);

            Bitmap image = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(image);
            using (var fondo = new SolidBrush(Color.White))
                g.FillRectangle(fondo, 0, 0, image.Width, image.Height);
            page.Draw(g, new RectangleF(0, 0, width, height));
            g.Dispose();
            
            var ms = new MemoryStream();
            image.Save(ms, ImageFormat.Bmp);
            if (GlobalVars.SiModoDesarrollo)
            {

                var path = System.Configuration.ConfigurationManager.AppSettings["PATH_LICENCIA"].ToString();
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                // Both front generators use the "frente" prefix, so in development mode only the
                // tick number tells color and black files apart.
                path = Path.Combine(path, "frente" + DateTime.Now.Ticks + ".bmp");
                var pdfExport = new PdfExport();
                pdfExport.Export(frenteReport.Document, System.Configuration.ConfigurationManager.AppSettings["PATH_LICENCIA"].ToString() + "\\" + "frente" + DateTime.Now.Ticks + ".pdf");
                image.Save(path, ImageFormat.Bmp);
            }
            image.Dispose();
            return ms.ToArray();
        }

        /// <summary>
        /// Genera el dorso de la licencia
        /// </summary>
        /// <param name="tramite"></param>
        /// <returns></returns>
        private static byte[] GenerarDorso(TramiteLigth tramite)
        {
            // The back uses LicenciaDorsoReport and Run(false), while the fronts use Run(true);
            // the rest of the rendering is identical.
            var dorsoReport = new LicenciaDorsoReport { Tramite = tramite };
            dorsoReport.Run(false);

            Page page = dorsoReport.Document.Pages[0];
            page.Units = Units.Pixels;

            int width = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["BMP_WIDTH"]);
            int height = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["BMP_HEIGTH"]);

            Bitmap image = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(image);
            using (var fondo = new SolidBrush(Color.White))
                g.FillRectangle(fondo, 0, 0, image.Width, image.Height);
            page.Draw(g, new RectangleF(0, 0, width, height));
            g.Dispose();

            var ms = new MemoryStream();
            image.Save(ms, ImageFormat.Bmp);
            if (GlobalVars.SiModoDesarrollo)
            {
                var path = System.Configuration.ConfigurationManager.AppSettings["PATH_LICENCIA"].ToString();
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                // Here the BMP is saved before the PDF export, the reverse of the front
                // generators.
                path = Path.Combine(path, "dorso" + DateTime.Now.Ticks + ".bmp");
                image.Save(path, ImageFormat.Bmp);
                var pdfExport = new PdfExport();
                pdfExport.Export(dorsoReport.Document, System.Configuration.ConfigurationManager.AppSettings["PATH_LICENCIA"].ToString() + "\\" + "dorso" + DateTime.Now.Ticks + ".pdf");
            }
            image.Dispose();
            return ms.ToArray();
        }

        /// <summary>
        /// Metodo para controlar la impresora y armar los comandos segun los byte[]
        /// </summary>
        /// <param name="frenteColor"></param>
        /// <param name="frenteBlack"></param>
        /// <param name="dorso"></param>
        /// <returns></returns>
        private static bool Imprimir(byte[] frenteColor, byte[] frenteBlack, byte[] dorso)
        {
            // Print reports a failure only by throwing, so it becomes false here and the caller
            // marks the tramite with a printing problem.
            try
            {
                return Print(frenteColor, frenteBlack, dorso);
            }
            catch (Exception ex)
            {
                Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                return false;
            }
        }

        /// <summary>
        /// Genera el reporte para imprimir el comprobante del remito
        /// </summary>
        /// <param name="remito"></param>
        /// <returns></returns>
        private static SectionDocument GenerateReport(Remito remito)
        {
            // The report is run without a PDF export; the caller receives the document to show or
            // print.
            var entregaDeImpresionReport = new RemitoDeEntregaReport { RemitoSelected = remito };
            entregaDeImpresionReport.Run(false);

            return entregaDeImpresionReport.Document;
        }

        /// <summary>
        /// Returns false for a null job or when Open throws, and the exception is dropped. Print
        /// then reports that no printer was found. The code returned by Open is stored in _alarm
        /// for Print to check.
        /// </summary>
        private static bool Connect(ref ZMOTIFPRINTERLib.Job j, string nombreImpresora)
        {
            var exito = true;
            try
            {
                if (j == null)
                {
                    return false;
                }
                if (!j.IsOpen)
                {
                    // Open runs only when the job is not yet open, so _alarm changes here only in
                    // that case.
                    _alarm = j.Open(nombreImpresora);
                }
            }
            catch (Exception ex)
            {
                exito = false;
            }

            return exito;
        }

        /// <summary>
        /// Closes the job and releases its COM object, then clears the caller's variable through
        /// ref. Any failure turns into false and is not rethrown, so cleanup in Print's finally
        /// cannot throw from here.
        /// </summary>
        private static bool Disconnect(ref ZMOTIFPRINTERLib.Job j)
        {
            var exito = true;
            try
            {
                if (j == null)
                {
                    return false;
                }
                if (j.IsOpen)
                {
                    j.Close();
                    // Waits 10 ms before each release attempt and repeats until the reference
                    // count returned by FinalReleaseComObject is zero.
                    do
                    {
                        Thread.Sleep(10);
                    } while (System.Runtime.InteropServices.Marshal.FinalReleaseComObject(j) != 0);
                }
            }
            catch (Exception ex)
            {
                exito = false;
            }
            finally
            {
                j = null;
                // GC.Collect runs after the COM reference is dropped, so that the runtime wrappers
                // left over from the job are gathered now rather than later.
                GC.Collect();
            }

            return exito;
        }

        /// <summary>
        /// Opens a temporary job only to list the USB printers, and takes the first name. With no
        /// printer, it returns an empty string, and the later Connect is what fails.
        /// </summary>
        private static string GetImpresora()
        {
            var nombreImpresora = string.Empty;

            try
            {
                var job = (ZMOTIFPRINTERLib.Job)Activator.CreateInstance(System.Type.GetTypeFromCLSID(new Guid("840177AB-C69A-463C-8FAF-8137489EF565")));
                object oPrinters = null;
                job.GetPrinters(ZMOTIFPRINTERLib.ConnectionTypeEnum.USB, out oPrinters);

                if (oPrinters != null)
                {
                    nombreImpresora = ((String[])oPrinters)[0];
                }

                // The listing job is released right away; Print creates its own job for the actual
                // print.
                Disconnect(ref job);
            }
            catch (Exception ex)
            {
                // Rethrowing as a new Exception keeps only the message, so the original type and
                // stack trace are lost.
                throw new Exception(ex.Message);
            }
            return nombreImpresora;
        }

        /// <summary>
        /// The MemoryStream stays open on purpose: Image.FromStream needs its stream for the whole
        /// lifetime of the returned image.
        /// </summary>
        public static Image byteArrayToImage(byte[] bytes)
        {
            MemoryStream ms = new MemoryStream();
            ms.Write(bytes, 0, bytes.Length);
            return Image.FromStream(ms, true);
        }

        /// <summary>
        /// Metodo para imprimir el frente color, el frente negro y el dorso
        /// </summary>
        /// <param name="frontImageColor"></param>
        /// <param name="frontImageBlack"></param>
        /// <param name="backImage"></param>
        /// <returns></returns>
        public static bool Print(byte[] frontImageColor, byte[] frontImageBlack, byte[] backImage)
        {
            // Sends one card with a color front, a black front layer and a black back, then waits
            // for the job to finish. Any failure inside the try is held in mensajeError until
            // cleanup has run, then rethrown. A true result is only ever returned after JobWait
            // returns normally.
            var exito = true;
            var mensajeError = string.Empty;

            ZMOTIFPRINTERLib.Job job = null;
            ZMTGraphics.ZMotifGraphics objGraph = null;

            // GetImpresora runs outside the try, so an exception from it leaves Print before any
            // job or graphics object exists.
            var nombreImpresora = GetImpresora();
            try
            {
                job = (ZMOTIFPRINTERLib.Job)Activator.CreateInstance(System.Type.GetTypeFromCLSID(new Guid("840177AB-C69A-463C-8FAF-8137489EF565")));
                objGraph = new ZMTGraphics.ZMotifGraphics();

                // The same CLSID as in GetImpresora creates a new job here; the printer name found
                // there is what Connect opens.
                if (!Connect(ref job, nombreImpresora))
                {
                    throw new Exception("No se detectó ninguna impresora [" + nombreImpresora + "]");
                }

                // Check if there are any errors on the device
                if (_alarm != 0)
                {
                    // A nonzero _alarm right after Connect means the device reported a problem on
                    // Open, and the library's text for that code becomes the error.
                    throw new Exception("Printer is in alarm condition\r\nError: " + job.Device.GetStatusMessageString(_alarm));
                }

                int retLength;

                // Each of the three images goes through its own InitGraphics, DrawImage,
                // CreateBitmap and ClearGraphics cycle on one graphics object, so one bitmap
                // cannot carry over into the next. The ribbon type chosen here must match the
                // layer type it is later given.
                objGraph.InitGraphics(0, 0, ZMTGraphics.ZMotifGraphics.ImageOrientationEnum.Landscape, ZMTGraphics.ZMotifGraphics.RibbonTypeEnum.Color);
                objGraph.DrawImage(ref frontImageColor,
                    ZMTGraphics.ZMotifGraphics.ImagePositionEnum.Fit, 1024, 648, 0);
                byte[] plFrenteColor = objGraph.CreateBitmap(out retLength);
                objGraph.ClearGraphics();

                objGraph.InitGraphics(0, 0, ZMTGraphics.ZMotifGraphics.ImageOrientationEnum.Landscape, ZMTGraphics.ZMotifGraphics.RibbonTypeEnum.MonoK);
                objGraph.DrawImage(ref frontImageBlack,
                    ZMTGraphics.ZMotifGraphics.ImagePositionEnum.Fit, 1024, 648, 0);
                byte[] plFrenteBlack = objGraph.CreateBitmap(out retLength);
                objGraph.ClearGraphics();

                objGraph.InitGraphics(0, 0, ZMTGraphics.ZMotifGraphics.ImageOrientationEnum.Landscape, ZMTGraphics.ZMotifGraphics.RibbonTypeEnum.MonoK);
                // DrawImage takes its array by ref, so a local variable is passed here instead of
                // the parameter itself.
                byte[] copiaBackImage = backImage;
                objGraph.DrawImage(ref copiaBackImage,
                    ZMTGraphics.ZMotifGraphics.ImagePositionEnum.Fit, 1024, 648, 0);

                // Create plLayer Back Image
                byte[] plBack = objGraph.CreateBitmap(out retLength);
                objGraph.ClearGraphics();

                // Select Feeder
                job.JobControl.FeederSource = ZMOTIFPRINTERLib.FeederSourceEnum.CardFeeder;

                // If the device has a laminator, select where the card should go after the print.
                if (job.Device.HasLaminator)
                {
                    
                    job.JobControl.Destination = ZMOTIFPRINTERLib.DestinationTypeEnum.LaminatorAny;
                }
                else
                {

                    job.JobControl.Destination = ZMOTIFPRINTERLib.DestinationTypeEnum.Eject;
                }


                // Load layers
                job.BuildGraphicsLayers(ZMOTIFPRINTERLib.SideEnum.Front, ZMOTIFPRINTERLib.PrintTypeEnum.Color, 0, 0, 0, -1, ZMOTIFPRINTERLib.GraphicTypeEnum.BMP, plFrenteColor);
                // The front gets two layers, the color bitmap on the color panels and the black
                // bitmap on the K panel; the back gets only a K layer.
                job.BuildGraphicsLayers(ZMOTIFPRINTERLib.SideEnum.Front, ZMOTIFPRINTERLib.PrintTypeEnum.MonoK, 0, 0, 0, -1, ZMOTIFPRINTERLib.GraphicTypeEnum.BMP, plFrenteBlack);
                job.BuildGraphicsLayers(ZMOTIFPRINTERLib.SideEnum.Back, ZMOTIFPRINTERLib.PrintTypeEnum.MonoK, 0, 0, 0, -1, ZMOTIFPRINTERLib.GraphicTypeEnum.BMP, plBack);



                // Print all layers
                int jobNumber = 0;
                // The layers are cleared once the print is submitted, and the returned jobNumber
                // is what JobWait polls.
                job.PrintGraphicsLayers(1, out jobNumber);
                job.ClearGraphicsLayers();

                string jobStatusDescription;
                // With 300 loops and a one-second sleep between passes, JobWait waits about 300
                // seconds before timing out. Its status text is not used here, so only an
                // exception tells Print that something failed.
                JobWait(ref job, jobNumber, 300, out jobStatusDescription);
            }
            catch (Exception ex)
            {
                exito = false;
                mensajeError = ex.Message;
            }
            finally
            {
                // Cleanup runs on success and on failure alike: the graphics object is closed, the
                // job is released through Disconnect, and only then is the stored failure
                // rethrown.
                objGraph.CloseGraphics();
                objGraph = null;

                frontImageColor = null;
                frontImageBlack = null;
                backImage = null;
                Disconnect(ref job);


                if (!exito)//si el proceso fallo
                {
                    // Only the message survives; the original exception's type, stack trace and
                    // inner exception are gone by the time Imprimir logs it.
                    throw new Exception(mensajeError);//se lanza error
                }

            }

            return exito;
        }

        /// <summary>
        /// Polls the job status once per second until it reports done, an error is found, the
        /// global cancel flag is set or the loop budget runs out. Every failure is thrown, and the
        /// text is also left in status.
        /// </summary>
        public static void JobWait(ref ZMOTIFPRINTERLib.Job job, int actionID, int loops, out string status)
        {
            status = String.Empty;
            var jobsCompletos = false;
            // Initialize struct
            var jobStatus = new JobStatusStruct();

            // Loop for status or for a time out error
            while (loops > 0)
            {
                try
                {
                    // This check comes first on every pass, so setting
                    // GlobalVars.CANCELAR_IMPRESION from elsewhere stops the wait within about one
                    // second.
                    if (GlobalVars.CANCELAR_IMPRESION)
                    {
                        throw new Exception("Se aborto la impresión.");
                    }
                    // Fill stuct with Job Status
                    _alarm = job.GetJobStatus(actionID, out jobStatus.uuidJob, out jobStatus.printingStatus, out jobStatus.cardPosition,
                      out jobStatus.errorCode, out jobStatus.copiesCompleted,
                      out jobStatus.copiesRequested, out jobStatus.magStatus,
                      out jobStatus.contactStatus, out jobStatus.contactlessStatus);

                    // Check if it is done
                    if (jobStatus.printingStatus == "done_ok" || jobStatus.printingStatus == "cleaning_up")
                    {
                        // "cleaning_up" is accepted as success as well, so the wait can end before
                        // the printer has fully finished.
                        jobsCompletos = true;
                        status = jobStatus.printingStatus + ": Indicates a job completed successfully";
                        break;
                    }
                    else if (jobStatus.printingStatus.Contains("cancelled"))
                    {
                        // The checks run in a fixed order: cancelled, contact, printing,
                        // contactless and magnetic errors, then alarm 4014. The first one that
                        // matches decides the exception.
                        throw new Exception(jobStatus.printingStatus);
                    }
                    else if (jobStatus.contactStatus.ToLower().Contains("error"))
                    {
                        throw new Exception(jobStatus.contactStatus);
                    }
                    else if (jobStatus.printingStatus.ToLower().Contains("error"))
                    {
                        throw new Exception("Printing Status Error");
                        
                    }
                    else if (jobStatus.contactlessStatus.ToLower().Contains("error"))
                    {
                        throw new Exception(jobStatus.contactlessStatus);

                    }
                    else if (jobStatus.magStatus.ToLower().Contains("error"))
                    {
                        throw new Exception(jobStatus.magStatus);

                    }
                    else if (_alarm == 4014)//errorcode
                    {
                        // Alarm 4014 is not fatal at once. It uses up one loop here, and the
                        // generic timeout check below is skipped, so each pass still costs exactly
                        // one loop. It throws only when the budget runs out.
                        status = "Error: " + job.Device.GetStatusMessageString(_alarm);
                        loops--;
                        if (loops <= 0)
                        {
                            throw new Exception(status);
                        }
                    }
                }
                catch (Exception ex)
                {
                    status = "Job Wait Exception: " + ex.Message;
                    throw;
                }

                // If not done check for timeout; alarm 4014 counts its loops above
                if (_alarm != 4014)
                {
                    // The pre-decrement means loops = 300 allows 300 status reads: the 300th pass
                    // that is not done brings the count to 0 and throws "Job Status Timeout".
                    if (--loops <= 0)
                    {
                        status = "Job Status Timeout";
                        if (jobsCompletos)//si los jobs se completaron
                        {
                            break;
                        }
                        throw new Exception(status);
                    }
                }

                // Wait a second before entering loop again
                Thread.Sleep(1000);
            }
        }


    }
}
