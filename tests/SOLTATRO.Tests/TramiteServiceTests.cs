/*
 * Tests TramiteService queries and state changes on the seeded data. It checks the pending list,
 * the printed and problem lists with their number filters, and how marking a tramite moves it
 * between those lists. It also checks the pending and printed counts per CEL for the session's
 * CRI.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOLTATRO.Zaldeno.Core;
using SOLTATRO.Zaldeno.Services;
using LicenciasService;
using Xunit;

namespace SOLTATRO.Tests
{
    public class TramiteServiceTests : ConServicio
    {
        [Fact]
        public void PendientesDeImpresionDevuelveLosTramitesDelCelOrdenadosYFiltraPorFecha()
        {
            var pendientes = TramiteService.PendientesDeImpresion(Cel, null, null);

            Assert.NotEmpty(pendientes);
            Assert.All(pendientes, t => Assert.Equal(Cel.Codigo, t.Cel.Codigo));
            // The sort is checked on the string numbers, so "10" comes before "9"; every pending
            // tramite must belong to the queried CEL.
            Assert.Equal(pendientes.Select(t => t.NumeroTramite).OrderBy(n => n), pendientes.Select(t => t.NumeroTramite));
            Assert.NotNull(pendientes[0].PDF417);
            // With a date one year from today, no tramite is pending.
            Assert.Empty(TramiteService.PendientesDeImpresion(Cel, DateTime.Today.AddYears(1), null));
        }

        [Fact]
        public void LasConsultasDeImpresosYConProblemasFiltranPorNumero()
        {
            var impresos = TramiteService.ConsultarTramitesImpresosSinEnviar(Cel, null, null, null, null, null);
            var problemas = TramiteService.ConsultarTramitesConProblemasDeImpresion(Cel, null, null, null, null, null);
            // At least two printed tramites are needed so that impresos[1] exists.
            Assert.True(impresos.Count > 1);
            Assert.NotEmpty(problemas);

            var uno = impresos[1];
            // Filtering by tramite number, document number and sex together returns that one
            // tramite only.
            var filtrados = TramiteService.ConsultarTramitesImpresosSinEnviar(Cel, null, null, uno.NumeroTramite, uno.NumeroDocumento, uno.Sexo);
            Assert.Equal(uno.NumeroTramite, Assert.Single(filtrados).NumeroTramite);
            // A printed tramite does not also appear among those with printing problems.
            Assert.Empty(TramiteService.ConsultarTramitesConProblemasDeImpresion(Cel, null, null, uno.NumeroTramite, null, null));
        }

        [Fact]
        public void MarcarImpresoConProblemaYReimpresionMuevenElTramiteDeLista()
        {
            var pendientes = TramiteService.PendientesDeImpresion(Cel, null, null);
            var impreso = pendientes[0];
            var conProblema = pendientes[1];

            // The first pending tramite is marked printed and the second as having a printing
            // problem.
            TramiteService.MarcarTramiteImpreso(impreso);
            TramiteService.MarcarTramitesConProblemasDeImpresion(conProblema);

            Assert.Contains(TramiteService.ConsultarTramitesImpresosSinEnviar(Cel, null, null, null, null, null), t => t.NumeroTramite == impreso.NumeroTramite);
            var problema = Assert.Single(TramiteService.ConsultarTramitesConProblemasDeImpresion(Cel, null, null, conProblema.NumeroTramite, null, null));
            // A tramite marked with a problem has a FechaImpresion filled in.
            Assert.False(string.IsNullOrEmpty(problema.FechaImpresion));

            var motivos = TramiteService.ObtenerMotivosReImpresionDTO();
            // Reprint motives come back sorted by description.
            Assert.Equal(motivos.Select(m => m.Descripcion).OrderBy(d => d), motivos.Select(m => m.Descripcion));
            TramiteService.MarcarTramitesReImpresion(problema, motivos[0]);

            // Reprinting puts the problem tramite back among the pending ones, while the printed
            // one stays out.
            Assert.Contains(TramiteService.PendientesDeImpresion(Cel, null, null), t => t.NumeroTramite == conProblema.NumeroTramite);
            Assert.DoesNotContain(TramiteService.PendientesDeImpresion(Cel, null, null), t => t.NumeroTramite == impreso.NumeroTramite);
        }

        [Fact]
        public void LaCantidadPorEstadoYCentroCuentaCadaCelDelCri()
        {
            var pendientes = TramiteService.PendientesDeImpresion(Cel, null, null);

            var cels = TramiteService.ConsultarCantidadDeTramitesPorEstadosYCentroDTO(new List<string> { EstadosTramite.Pendiente, EstadosTramite.Impreso });

            // There is one entry for each CEL of the session's CRI.
            Assert.Equal(Sesion.CRI.CELs.Count, cels.Count);
            var cel = cels.Single(c => c.Codigo == Cel.Codigo);
            // The states come back in the order they were asked for, so EstadoCantidad[0] is
            // Pendiente.
            Assert.Equal(new[] { EstadosTramite.Pendiente, EstadosTramite.Impreso }, cel.EstadoCantidad.Select(e => e.Estado));
            Assert.Equal(pendientes.Count, cel.EstadoCantidad[0].Cantidad);
            Assert.True(cel.EstadoCantidad[0].FechaMaxima >= cel.EstadoCantidad[0].FechaMinima);
            // FechaMaxima equals the latest FechaAutorizacion among the pending tramites, each
            // parsed with the "dd/MM/yyyy HH:mm" pattern.
            Assert.Equal(pendientes.Max(t => DateTime.ParseExact(t.FechaAutorizacion, "dd/MM/yyyy HH:mm", null)), cel.EstadoCantidad[0].FechaMaxima);
        }
    }
}
