using System;
using System.Configuration;
using System.Reflection;
using SOLTATRO.Zaldeno.Core;
using SOLTATRO.Zaldeno.LWSLImpresionDeLicencias;
using SOLTATRO.Zaldeno.Services;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SOLTATRO.Tests
{
    /// <summary>
    /// Each test gets the licence-service replacement freshly loaded from its seed, on the port
    /// that URL_SERVICIO_LICENCIAS names in the tests' config, and a signed-in session.
    /// </summary>
    public abstract class ConServicio : IDisposable
    {
        public const string Usuario = "operador";
        public const string Clave = "clave123";

        protected LicenciasService.Servidor Servidor { get; private set; }

        protected static CEL Cel { get { return Sesion.CRI.CELs[0]; } }

        /// <summary>
        /// Under Mono the first web-service proxy puts System.Web's configuration system in place,
        /// which inside the test host's AppDomain no longer reads the tests' config; the client
        /// one is put back once.
        /// </summary>
        static ConServicio()
        {
            var sistema = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            var cliente = sistema != null ? sistema.GetValue(null) : null;
            new SistemaImpresionLicencias_SC().Dispose();
            if (sistema != null)
                sistema.SetValue(null, cliente);
        }

        protected ConServicio()
        {
            Servidor = LicenciasService.Servidor.Iniciar(new Uri(GlobalVars.URL_SERVICIO_LICENCIAS).Port);
            UsuarioService.IngresarAlSistema(Usuario, Clave);
        }

        public void Dispose()
        {
            Servidor.Detener();
        }
    }
}
