/*
 * Signs in with the two arguments, then drives one pending trámite of the session's first CEL
 * through each stage in turn: counting trámites by state per CEL, rendering the card images to BMP
 * files, printing, marking it printed, building a remito and exporting it to PDF, closing that
 * remito, and producing the task-organizer PDF and a print report. Each step reads what the step
 * before it left behind, so the order cannot change; any exception ends the run with exit code 1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using SOLTATRO.Zaldeno.Core;
using SOLTATRO.Zaldeno.Services;

namespace Ejemplo
{
    /// <summary>
    /// Walks through the library's jobs in the order a print centre works, against the licence
    /// service named by URL_SERVICIO_LICENCIAS. Arguments: user and password.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            try
            {
                // Fewer than two arguments throws here, and the catch turns that into exit code 1;
                // the session filled in by this call is what later reads of Sesion use.
                UsuarioService.IngresarAlSistema(args[0], args[1]);
                Console.WriteLine("Sesión de " + Sesion.Nombre + " " + Sesion.Apellido + " en " + Sesion.CRI.Nombre);

                var cels = TramiteService.ConsultarCantidadDeTramitesPorEstadosYCentroDTO(new List<string> { "PENDIENTE_IMPRESION", "IMPRESO_SIN_ENVIAR", "PROBLEMA_IMPRESION" });
                foreach (var c in cels)
                    Console.WriteLine("CEL " + c.Codigo + " " + c.Nombre + ": " + string.Join(", ", c.EstadoCantidad.Select(e => e.Estado + "=" + e.Cantidad)));

                var cel = Sesion.CRI.CELs[0];
                var pendientes = TramiteService.PendientesDeImpresion(cel, null, null);
                Console.WriteLine(pendientes.Count + " trámites pendientes en " + cel.Nombre);
                var tramite = pendientes[0];

                var licencia = ImpresionService.Fill(tramite);
                var frenteColor = ImpresionService.GetFrenteColor(licencia);
                var frenteBlack = ImpresionService.GetFrenteBlack(licencia);
                var dorso = ImpresionService.GetDorso(licencia);
                File.WriteAllBytes("frente_color.bmp", frenteColor);
                File.WriteAllBytes("frente_black.bmp", frenteBlack);
                File.WriteAllBytes("dorso.bmp", dorso);
                Console.WriteLine("Trámite " + tramite.NumeroTramite + ": frente_color.bmp, frente_black.bmp, dorso.bmp (clases " + licencia.Clases + ")");

                // The flag is set just before the print call, so that call runs in development
                // mode.
                GlobalVars.SiModoDesarrollo = true;
                Console.WriteLine("Impresión en modo desarrollo: " + (ImpresionService.ImprimirLicenciasDeConducir(tramite, frenteColor, frenteBlack, dorso) ? "impresa" : "no impresa"));

                // The trámite has to be marked printed before the query below, or it would not
                // show among the printed-but-unsent ones.
                TramiteService.MarcarTramiteImpreso(tramite);
                var impresos = TramiteService.ConsultarTramitesImpresosSinEnviar(cel, null, null, null, null, null);
                Console.WriteLine("Impresos sin enviar: " + string.Join(", ", impresos.Select(t => t.NumeroTramite)));

                RemitoService.GenerarRemitoDeEntregaDeImpresion(cel, new List<string> { tramite.NumeroTramite });
                // Single() throws unless exactly one remito in the CEL matches this trámite
                // number.
                var remito = RemitoService.ConsultarRemitos(cel, tramite.NumeroTramite, null, null, null, null).Single();
                Console.WriteLine("Remito " + remito.NumeroRemito + " (" + remito.Estado + ") con " + remito.TotalDeLicencias + " licencia(s)");
                new PdfExport().Export(ImpresionService.ImprimirRemitoDeEntregaDeImpresion(remito), "remito.pdf");
                RemitoService.CerrarRemito(remito, dorso);
                // Queries the remito again, because closing it changes its stored state and the
                // earlier object is not read back.
                Console.WriteLine("remito.pdf; remito cerrado: " + RemitoService.ConsultarRemitos(cel, tramite.NumeroTramite, null, null, null, null).Single().Estado);

                new PdfExport().Export(ImpresionService.GenerarReporteOrganizadorDeTareas(cels), "organizador.pdf");
                var reporte = new ReporteImpresion(cel.Nombre) { NumeroReporte = "1", Usuario = Sesion.NombreUsuario };
                reporte.TramitesOK.Add(tramite);
                ImpresionService.GenerarReporteImpresion(reporte);
                Console.WriteLine("organizador.pdf; reporte de impresión en ReporteImpresion/");

                UsuarioService.SalirDelSistema();
                Console.WriteLine("Sesión cerrada.");
                return 0;
            }
            catch (Exception ex)
            {
                // Prints only the outer message, so any inner exception's detail is not shown.
                Console.WriteLine("Error: " + ex.Message);
                return 1;
            }
        }
    }
}
