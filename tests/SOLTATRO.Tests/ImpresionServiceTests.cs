/*
 * Checks ImpresionService against the fixture's seeded licence data. It covers building a
 * printable licence from a tramite, drawing its three BMP faces, and exporting report PDFs. It
 * also covers the print call both in and out of development mode. Most tests take the first
 * pending tramite of the session's first CEL, pass it through Fill, and inspect the returned bytes
 * or the files written to configured folders. GlobalVars.SiModoDesarrollo and CANCELAR_IMPRESION
 * are statics shared by every test, so each test that sets one clears it again in a finally block.
 * JobWaitTests calls JobWait directly on printer jobs built in different states and checks the
 * status or message each outcome gives.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using SOLTATRO.Zaldeno.Core;
using SOLTATRO.Zaldeno.Services;
using LicenciasService;
using Xunit;

namespace SOLTATRO.Tests
{
    public class ImpresionServiceTests : ConServicio
    {
        /// <summary>
        /// Decodes the BMP bytes and counts pixels whose brightness is below 0.5, reading only
        /// every second column and row, so a quarter of the image is sampled; for a 1000×600 image
        /// that is 500×300 = 150,000 points. The decoded size comes back through tamaño.
        /// </summary>
        private static int PixelesOscuros(byte[] bmp, out Size tamaño)
        {
            using (var imagen = new Bitmap(new MemoryStream(bmp)))
            {
                tamaño = imagen.Size;
                var oscuros = 0;
                for (var x = 0; x < imagen.Width; x += 2)
                    for (var y = 0; y < imagen.Height; y += 2)
                        if (imagen.GetPixel(x, y).GetBrightness() < 0.5f)
                            oscuros++;
                return oscuros;
            }
        }

        [Fact]
        public void LasImagenesDeLaLicenciaSonBmpDelTamañoConfiguradoConSusDatos()
        {
            // Fill turns a pending tramite into the licence model that all three render methods
            // take; the two nulls pass no date limits.
            var licencia = ImpresionService.Fill(TramiteService.PendientesDeImpresion(Cel, null, null)[0]);
            // The expected size is read from the BMP_WIDTH and BMP_HEIGTH settings, keys spelled
            // as they stand; a missing key gives Convert.ToInt32(null) = 0.
            var tamañoEsperado = new Size(Convert.ToInt32(ConfigurationManager.AppSettings["BMP_WIDTH"]), Convert.ToInt32(ConfigurationManager.AppSettings["BMP_HEIGTH"]));

            foreach (var bmp in new[] { ImpresionService.GetFrenteColor(licencia), ImpresionService.GetFrenteBlack(licencia), ImpresionService.GetDorso(licencia) })
            {
                Size tamaño;
                // Every BMP file starts with the ASCII bytes 'B' and 'M', so this checks the
                // format before the bytes are decoded.
                Assert.Equal((byte)'B', bmp[0]);
                Assert.Equal((byte)'M', bmp[1]);
                // More than 500 dark sample points shows that text or graphics were drawn, not
                // only a blank background.
                Assert.True(PixelesOscuros(bmp, out tamaño) > 500);
                Assert.Equal(tamañoEsperado, tamaño);
            }
        }

        [Fact]
        public void EnModoDesarrolloLasImagenesTambienSeGuardanEnPathLicencia()
        {
            // The folder is deleted first so the counts of three below see only the files this
            // test writes.
            var carpeta = ConfigurationManager.AppSettings["PATH_LICENCIA"];
            if (Directory.Exists(carpeta))
                Directory.Delete(carpeta, true);
            var licencia = ImpresionService.Fill(TramiteService.PendientesDeImpresion(Cel, null, null)[0]);
            // The flag is set only around the three render calls and cleared in finally, so a
            // failing render cannot leave development mode on for the tests that follow.
            GlobalVars.SiModoDesarrollo = true;
            try
            {
                ImpresionService.GetFrenteColor(licencia);
                ImpresionService.GetFrenteBlack(licencia);
                ImpresionService.GetDorso(licencia);
            }
            finally
            {
                GlobalVars.SiModoDesarrollo = false;
            }

            // Three render calls give three BMP files and three PDF files, one of each per call.
            Assert.Equal(3, Directory.GetFiles(carpeta, "*.bmp").Length);
            Assert.Equal(3, Directory.GetFiles(carpeta, "*.pdf").Length);
        }

        /// <summary>
        /// Builds a tramite in memory with fixed dates and one class per subcode; Codigo is the
        /// first character of the subcode, so "A.2.2" gets Codigo "A".
        /// </summary>
        private static Tramite ConClases(params string[] subcodigos)
        {
            return new Tramite
            {
                FechaNacimiento = "05/03/1990",
                FechaVencimiento = "05/03/2031",
                FechaAutorizacion = "01/11/2026 10:30",
                Cel = new CEL(),
                Clases = subcodigos.Select(s => new Clase { SubCodigo = s, Codigo = s.Substring(0, 1), Descripcion = "Clase " + s }).ToList()
            };
        }

        [Fact]
        public void FillAgrupaLasClasesSegunSusReglas()
        {
            // Clases is the subcodes sorted and joined with spaces. Inside an item the order is
            // not alphabetical: the first item lists A.4 before A.3, and the D classes share the
            // last item.
            var licencia = ImpresionService.Fill(ConClases("B.2", "A.3", "E.2", "D.3", "A.1", "B.1", "E.1", "A.4", "D.1"));
            Assert.Equal("A.1 A.3 A.4 B.1 B.2 D.1 D.3 E.1 E.2", licencia.Clases);
            Assert.Equal(new[] { "Motocicleta.png", "Auto.png", "CamionConAcoplado.png", "MaquinariaNoAgricola.png", "Combi.png" }, licencia.Items.Select(i => i.Icono));
            Assert.Equal(new[] { "A.1", "A.4", "A.3" }, licencia.Items[0].Clases.Select(c => c.SubCodigo));
            Assert.Equal(new[] { "D.1", "D.3" }, licencia.Items[4].Clases.Select(c => c.SubCodigo));

            // With A.2.2, D.2 and E.3 and no B classes, Auto and CamionConAcoplado drop out and
            // Colectivo appears. Combi moves from last to second, so the item order depends on the
            // whole set of classes, not on a fixed order of icons.
            licencia = ImpresionService.Fill(ConClases("E.3", "D.2", "A.4", "D.1", "E.1", "A.2.2", "D.3", "E.2"));
            Assert.Equal("A.2.2 A.4 D.1 D.2 D.3 E.1 E.2 E.3", licencia.Clases);
            Assert.Equal(new[] { "Motocicleta.png", "Combi.png", "Colectivo.png", "MaquinariaNoAgricola.png" }, licencia.Items.Select(i => i.Icono));
            Assert.Equal(3, licencia.Items[3].Clases.Count);
        }

        [Fact]
        public void ElReporteDeImpresionSeExportaEnPdfBajoDomainNameFolder()
        {
            // GenerarReporteImpresion both returns the document and writes a PDF under
            // DOMAIN_NAME_FOLDER\ReporteImpresion; the folder is emptied first so exactly one PDF
            // is expected.
            var carpeta = Path.Combine(ConfigurationManager.AppSettings["DOMAIN_NAME_FOLDER"], "ReporteImpresion");
            if (Directory.Exists(carpeta))
                Directory.Delete(carpeta, true);
            // The report holds one tramite printed without error and one error tramite with a
            // MotivoError, both taken from the printed-but-not-sent list.
            var reporte = new ReporteImpresion(Cel.Nombre) { NumeroReporte = "7", Usuario = Sesion.NombreUsuario };
            var tramites = TramiteService.ConsultarTramitesImpresosSinEnviar(Cel, null, null, null, null, null);
            reporte.TramitesOK.Add(tramites[0]);
            tramites[1].MotivoError = "Error en la impresión.";
            reporte.TramitesError.Add(tramites[1]);

            var documento = ImpresionService.GenerarReporteImpresion(reporte);

            Assert.NotEmpty(documento.Pages);
            var pdf = Assert.Single(Directory.GetFiles(carpeta, "*.pdf"));
            // A PDF file begins with the four ASCII bytes "%PDF".
            Assert.StartsWith("%PDF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(pdf), 0, 4));
        }

        [Fact]
        public void ElRemitoYElOrganizadorDeTareasCorrenSobreLosDatosDelServicio()
        {
            var numero = TramiteService.ConsultarTramitesImpresosSinEnviar(Cel, null, null, null, null, null)[0].NumeroTramite;
            // A remito is generated for one printed tramite and found again by that number; Single
            // requires exactly one remito for it.
            RemitoService.GenerarRemitoDeEntregaDeImpresion(Cel, new List<string> { numero });
            var remito = RemitoService.ConsultarRemitos(Cel, numero, null, null, null, null).Single();

            Assert.NotEmpty(ImpresionService.ImprimirRemitoDeEntregaDeImpresion(remito).Pages);

            // The task-organiser report is built from the per-CEL counts of pending tramites.
            var cels = TramiteService.ConsultarCantidadDeTramitesPorEstadosYCentroDTO(new List<string> { EstadosTramite.Pendiente });
            Assert.NotEmpty(ImpresionService.GenerarReporteOrganizadorDeTareas(cels).Pages);
            // Deletes the still-open remito this test created.
            RemitoService.BorrarRemito(remito);
        }

        [Fact]
        public void EnModoDesarrolloSeImprimenLosParesYNoSeMarcaNada()
        {
            var pendientes = TramiteService.PendientesDeImpresion(Cel, null, null);
            // Needs at least one even and one odd pending number; First throws if either is
            // missing.
            var par = pendientes.First(t => Convert.ToInt32(t.NumeroTramite) % 2 == 0);
            var impar = pendientes.First(t => Convert.ToInt32(t.NumeroTramite) % 2 == 1);
            GlobalVars.SiModoDesarrollo = true;
            try
            {
                // In development mode the print call succeeds for an even tramite number and fails
                // for an odd one, whatever the passed images, here null.
                Assert.True(ImpresionService.ImprimirLicenciasDeConducir(par, null, null, null));
                Assert.False(ImpresionService.ImprimirLicenciasDeConducir(impar, null, null, null));
            }
            finally
            {
                GlobalVars.SiModoDesarrollo = false;
            }
            // Afterwards the pending list is the same in content and order, so neither call marked
            // its tramite.
            Assert.Equal(pendientes.Select(t => t.NumeroTramite), TramiteService.PendientesDeImpresion(Cel, null, null).Select(t => t.NumeroTramite));
        }

        [Fact]
        public void FueraDelModoDesarrolloUnaImpresionFallidaMarcaElTramiteConProblema()
        {
            var tramite = TramiteService.PendientesDeImpresion(Cel, null, null)[0];
            try
            {
                // Outside development mode, empty image arrays make printing fail. The call
                // returns false and sets MotivoError on the tramite.
                Assert.False(ImpresionService.ImprimirLicenciasDeConducir(tramite, new byte[0], new byte[0], new byte[0]));
                Assert.Equal("Error en la impresión.", tramite.MotivoError);
                // A failed print leaves CANCELAR_IMPRESION unset; the finally still clears it so a
                // failed assertion cannot leave it set.
                Assert.False(GlobalVars.CANCELAR_IMPRESION);
            }
            finally
            {
                GlobalVars.CANCELAR_IMPRESION = false;
            }
            // The failed tramite now appears once among those with printing problems and no longer
            // among the pending ones.
            Assert.Single(TramiteService.ConsultarTramitesConProblemasDeImpresion(Cel, null, null, tramite.NumeroTramite, null, null));
            Assert.DoesNotContain(TramiteService.PendientesDeImpresion(Cel, null, null), t => t.NumeroTramite == tramite.NumeroTramite);
        }
    }

    /// <summary>
    /// Does not derive from ConServicio, since JobWait is tested only against printer Job objects
    /// and needs no service.
    /// </summary>
    public class JobWaitTests
    {
        /// <summary>
        /// Builds a Job, optionally opened on "Tarjetas" and optionally given a one-byte front
        /// colour BMP layer, then prints it and returns the job id from PrintGraphicsLayers.
        /// </summary>
        private static ZMOTIFPRINTERLib.Job Trabajo(bool abierto, bool conCapas, out int id)
        {
            var job = new ZMOTIFPRINTERLib.Job();
            if (abierto)
                job.Open("Tarjetas");
            if (conCapas)
                job.BuildGraphicsLayers(ZMOTIFPRINTERLib.SideEnum.Front, ZMOTIFPRINTERLib.PrintTypeEnum.Color, 0, 0, 0, -1, ZMOTIFPRINTERLib.GraphicTypeEnum.BMP, new byte[] { 1 });
            job.PrintGraphicsLayers(1, out id);
            return job;
        }

        [Fact]
        public void JobWaitTerminaConElTrabajoHechoYFallaEnCadaOtroEstado()
        {
            int id;
            string estado;
            var job = Trabajo(true, true, out id);
            // An opened job with a layer finishes, and estado begins with "done_ok".
            ImpresionService.JobWait(ref job, id, 3, out estado);
            Assert.StartsWith("done_ok", estado);

            job = Trabajo(true, false, out id);
            // Without a graphics layer the job ends cancelled, and JobWait throws with that status
            // in its message.
            Assert.Contains("cancelled", Assert.Throws<Exception>(() => ImpresionService.JobWait(ref job, id, 3, out estado)).Message);

            job = Trabajo(false, true, out id);
            // A job that was never opened makes JobWait throw "Printing Status Error".
            Assert.Equal("Printing Status Error", Assert.Throws<Exception>(() => ImpresionService.JobWait(ref job, id, 3, out estado)).Message);

            job = Trabajo(true, true, out id);
            // Waiting for id + 1, which no job has, with a limit of 1 ends in "Job Status
            // Timeout".
            Assert.Equal("Job Status Timeout", Assert.Throws<Exception>(() => ImpresionService.JobWait(ref job, id + 1, 1, out estado)).Message);

            job.Close();
            // After Close the wait runs on a task. Task.Wait wraps the thrown exception in an
            // AggregateException. If the task has not ended within ten seconds, Wait returns false
            // instead of throwing, and the assertion fails.
            var espera = System.Threading.Tasks.Task.Run(() => ImpresionService.JobWait(ref job, id + 1, 2, out estado));
            Assert.Equal("Job Status Timeout", Assert.Throws<AggregateException>(() => espera.Wait(TimeSpan.FromSeconds(10))).InnerException.Message);

            // With CANCELAR_IMPRESION set, JobWait aborts with "Se aborto la impresión." and
            // estado begins with "Job Wait Exception". The flag is cleared in finally.
            GlobalVars.CANCELAR_IMPRESION = true;
            try
            {
                Assert.Equal("Se aborto la impresión.", Assert.Throws<Exception>(() => ImpresionService.JobWait(ref job, id, 3, out estado)).Message);
                Assert.StartsWith("Job Wait Exception", estado);
            }
            finally
            {
                GlobalVars.CANCELAR_IMPRESION = false;
            }
        }
    }
}
