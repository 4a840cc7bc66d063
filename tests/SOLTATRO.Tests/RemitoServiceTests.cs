/*
 * Tests RemitoService on the fixture's data. It covers creating a remito from printed-but-unsent
 * tramites, finding it, closing it, deleting it, and listing remito states. ContratoDeErroresTests
 * checks which message the services put in the exceptions they throw. An unknown reprint motive
 * gives the fixed message, while an unknown CEL gives a message naming it. A rejected token gives
 * the service's own description, and a stopped server gives the no-connection message.
 */
using System;
using System.Linq;
using SOLTATRO.Zaldeno.Core;
using SOLTATRO.Zaldeno.Services;
using LicenciasService;
using Xunit;

namespace SOLTATRO.Tests
{
    public class RemitoServiceTests : ConServicio
    {
        /// <summary>
        /// Takes the first cantidad printed-but-unsent tramite numbers, generates one remito for
        /// them, and finds it by the first number; Single requires exactly one match.
        /// </summary>
        private static Remito Generar(int cantidad)
        {
            var numeros = TramiteService.ConsultarTramitesImpresosSinEnviar(Cel, null, null, null, null, null).Take(cantidad).Select(t => t.NumeroTramite).ToList();
            RemitoService.GenerarRemitoDeEntregaDeImpresion(Cel, numeros);
            return Assert.Single(RemitoService.ConsultarRemitos(Cel, numeros[0], null, null, null, null));
        }

        [Fact]
        public void UnRemitoGeneradoSeBuscaConSusTramitesYSeCierra()
        {
            var remito = Generar(2);

            Assert.Equal(2, remito.TotalDeLicencias);
            Assert.Equal(Cel.Codigo, remito.Cel.Codigo);
            Assert.Equal(Sesion.CRI.Nombre, remito.CriNombre);
            var impresos = TramiteService.ConsultarTramitesImpresosSinEnviar(Cel, null, null, null, null, null);
            // Once in a remito, its tramites leave the printed-but-unsent list; NumeroTramiteUI is
            // compared through ToString because NumeroTramite is a string.
            Assert.DoesNotContain(impresos, t => remito.Items.Any(i => i.NumeroTramiteUI.ToString() == t.NumeroTramite));

            // Closes the remito with three arbitrary bytes; the closed one is then looked up by
            // its number and the RemitoCerrado state.
            RemitoService.CerrarRemito(remito, new byte[] { 1, 2, 3 });

            var cerrado = Assert.Single(RemitoService.ConsultarRemitos(Cel, null, null, null, remito.NumeroRemito, Servicio.RemitoCerrado));
            Assert.Equal(remito.NumeroRemito, cerrado.NumeroRemito);
            // A closed remito cannot be deleted; the service's error reaches the caller as the
            // fixed message.
            var ex = Assert.Throws<Exception>(() => RemitoService.BorrarRemito(cerrado));
            Assert.Equal("Ocurrio un error en el servicio, contactese con el administrador.", ex.Message);
        }

        [Fact]
        public void BorrarUnRemitoAbiertoDevuelveSusTramites()
        {
            var remito = Generar(1);
            var numero = remito.Items[0].NumeroTramiteUI.ToString();

            // Deleting an open remito removes it and puts its tramite back on the
            // printed-but-unsent list.
            RemitoService.BorrarRemito(remito);

            Assert.Empty(RemitoService.ConsultarRemitos(Cel, null, null, null, remito.NumeroRemito, null));
            Assert.Contains(TramiteService.ConsultarTramitesImpresosSinEnviar(Cel, null, null, null, null, null), t => t.NumeroTramite == numero);
        }

        [Fact]
        public void ObtenerEstadosRemitoListaLosEstados()
        {
            var estados = RemitoService.ObtenerEstadosRemito();

            Assert.Contains(estados, e => e.Codigo == Servicio.RemitoCerrado);
            // The state list must hold the closed state and at least one other.
            Assert.True(estados.Count >= 2);
        }
    }

    public class ContratoDeErroresTests : ConServicio
    {
        private const string MensajeFijo = "Ocurrio un error en el servicio, contactese con el administrador.";
        [Fact]
        public void ElCodigo99SeReemplazaPorElMensajeFijoSalvoEnPendientes()
        {
            var tramite = TramiteService.ConsultarTramitesImpresosSinEnviar(Cel, null, null, null, null, null)[0];

            // An unknown reprint motive code produces the fixed message.
            var ex = Assert.Throws<Exception>(() => TramiteService.MarcarTramitesReImpresion(tramite, new MotivoReimprimirLicencia { Codigo = "NO-EXISTE" }));
            Assert.Equal(MensajeFijo, ex.Message);

            // For PendientesDeImpresion the message is not replaced and names the unknown CEL
            // code.
            ex = Assert.Throws<Exception>(() => TramiteService.PendientesDeImpresion(new CEL { Codigo = "NO-EXISTE" }, null, null));
            Assert.NotEqual(MensajeFijo, ex.Message);
            Assert.Contains("NO-EXISTE", ex.Message);
        }

        [Fact]
        public void OtroCodigoPasaLaDescripcionDelServicio()
        {
            var token = Sesion.Token;
            // A token the service rejects gives a non-empty description from the service, neither
            // the fixed nor the connection message; the real token is put back in finally.
            Sesion.Token = "vencido";
            try
            {
                var ex = Assert.Throws<Exception>(() => RemitoService.ObtenerEstadosRemito());
                Assert.NotEqual(MensajeFijo, ex.Message);
                Assert.NotEqual("No hay conexión con el servidor.", ex.Message);
                Assert.False(string.IsNullOrEmpty(ex.Message));
            }
            finally
            {
                Sesion.Token = token;
            }
        }

        [Fact]
        public void SinServidorNoHayConexion()
        {
            // Stops the fixture's server before the call so that no service answers.
            Servidor.Detener();

            var ex = Assert.Throws<Exception>(() => TramiteService.ObtenerMotivosReImpresionDTO());
            Assert.Equal("No hay conexión con el servidor.", ex.Message);
        }
    }
}
