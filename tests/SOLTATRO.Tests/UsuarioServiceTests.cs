/*
 * Tests UsuarioService sign-in and sign-out. A good sign-in fills the session with a fresh token
 * and the CRI's CELs sorted by name. A wrong password gives the service's own message and leaves
 * the token unchanged. Signing out makes later service calls fail.
 */
using System;
using System.Linq;
using SOLTATRO.Zaldeno.Core;
using SOLTATRO.Zaldeno.Services;
using Xunit;

namespace SOLTATRO.Tests
{
    public class UsuarioServiceTests : ConServicio
    {
        [Fact]
        public void IngresarAlSistemaLlenaLaSesionConElCriYSusCelsOrdenados()
        {
            // The fixture has already signed in, so a second sign-in must issue a different token.
            var tokenAnterior = Sesion.Token;

            UsuarioService.IngresarAlSistema(Usuario, Clave);

            Assert.Equal(Usuario, Sesion.NombreUsuario);
            Assert.False(string.IsNullOrEmpty(Sesion.Token));
            Assert.NotEqual(tokenAnterior, Sesion.Token);
            Assert.False(string.IsNullOrEmpty(Sesion.CRI.Codigo));
            Assert.True(Sesion.CRI.CELs.Count >= 2);
            // The CRI needs at least two CELs, and they are sorted by name.
            Assert.Equal(Sesion.CRI.CELs.Select(c => c.Nombre).OrderBy(n => n), Sesion.CRI.CELs.Select(c => c.Nombre));
        }

        [Fact]
        public void UnaClaveErroneaDevuelveLaDescripcionDelServicioYNoTocaLaSesion()
        {
            var token = Sesion.Token;

            // A wrong password gives a non-empty service description, neither the fixed nor the
            // connection message.
            var ex = Assert.Throws<Exception>(() => UsuarioService.IngresarAlSistema(Usuario, "otra"));

            Assert.NotEqual("Ocurrio un error en el servicio, contactese con el administrador.", ex.Message);
            Assert.NotEqual("No hay conexión con el servidor.", ex.Message);
            Assert.False(string.IsNullOrEmpty(ex.Message));
            Assert.Equal(token, Sesion.Token);
        }

        [Fact]
        public void SalirDelSistemaTerminaElToken()
        {
            UsuarioService.IngresarAlSistema(Usuario, Clave);

            UsuarioService.SalirDelSistema();

            // After sign-out the old token is refused, so any service call throws.
            Assert.Throws<Exception>(() => RemitoService.ObtenerEstadosRemito());
            // Signs in again so the session ends signed in.
            UsuarioService.IngresarAlSistema(Usuario, Clave);
        }
    }
}
