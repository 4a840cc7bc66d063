/*
 * Checks how the application handles its command-line arguments by calling its non-public static
 * Program.Main through reflection. The "/F" argument should start development mode and show the
 * splash screen. An invalid argument should be logged and leave both mode flags off.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;
using SOLTATRO.Zaldeno.Core;
using Xunit;

namespace SOLTATRO.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Finds Program in the assembly that holds SplashScreen and invokes its non-public static
        /// Main with the given arguments.
        /// </summary>
        private static void Main(params string[] args)
        {
            typeof(SOLTATRO_App.SplashScreen).Assembly.GetType("SOLTATRO_App.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { args });
        }

        [Fact]
        public void ConF_ArrancaEnModoDesarrolloMostrandoElSplash()
        {
            // WinForms needs an STA thread. Running Main there leaves the test thread free to poll
            // for the splash and close it.
            var hilo = new Thread(() => Main("/F"));
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
            try
            {
                Form splash = null;
                // Polls every 100 ms, up to 100 times, so the splash has about ten seconds to
                // appear.
                for (var i = 0; i < 100 && splash == null; i++)
                {
                    Thread.Sleep(100);
                    splash = Application.OpenForms.OfType<SOLTATRO_App.SplashScreen>().FirstOrDefault();
                }

                Assert.NotNull(splash);
                Assert.True(GlobalVars.SiModoDesarrollo);
                Assert.Contains("SOLTATRO", splash.Text);
                // Close is marshalled to the form's own thread. Main is then expected to return,
                // letting the thread end within ten seconds.
                splash.Invoke(new MethodInvoker(splash.Close));
                Assert.True(hilo.Join(10000));
            }
            finally
            {
                GlobalVars.SiModoDesarrollo = false;
            }
        }

        [Fact]
        public void UnParametroInvalidoSeRegistraEnElLogYNoArrancaElModoDesarrollo()
        {
            Main("/X");

            var log = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "logs", "tests.log");
            // FileShare.ReadWrite lets the log be read while the logger may still hold it open for
            // writing.
            using (var lector = new StreamReader(new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                Assert.Contains("Argumentos invalidos. Revise los parametros pasados.", lector.ReadToEnd());
            Assert.False(GlobalVars.SiModoDesarrollo);
            Assert.False(GlobalVars.SI_MODO_DEBUG);
        }
    }
}
