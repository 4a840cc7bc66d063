/*
 * Starts the desktop application: an optional command-line switch sets development or debug mode,
 * and a named mutex detects another running instance. If one exists, the user is asked whether to
 * continue; on yes, every process named "CTRLP" other than this one is killed. The splash screen
 * form is then run, and any exception is logged before exiting.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using SOLTATRO.Zaldeno.Core;

namespace SOLTATRO_App
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
			try
            {
                if (args != null && args.Count() > 0)
                {
                    string param = args[0];
                    // The second character of the first argument picks the mode, so "/F" or "-f"
                    // selects development and "/D" debug; a one-character argument makes Substring
                    // throw into the catch.
                    if (param.Substring(1, 1).ToUpper() == "F" )
                    {
						GlobalVars.SiModoDesarrollo = true;
					}
                    else if (param.Substring(1, 1).ToUpper() == "D")
					{
						GlobalVars.SI_MODO_DEBUG = true;
					}
					else
						throw new Exception("Argumentos invalidos. Revise los parametros pasados.");
                }
                else
					GlobalVars.SiModoDesarrollo = false;

				bool SiEjecuciónUnica;
				// The out flag is true only when this call created the mutex, meaning no other
				// instance already holds it.
				var semaforo = new Mutex(true, "{1e6d0d0f-e75d-401c-92e3-d0bbe07c6a4d}", out SiEjecuciónUnica);
				if (!SiEjecuciónUnica)
				{
					if (MessageBox.Show("Ya se encuentra una instancia abierta en el sistema. ¿Desea iniciar igual?", "Mensaje del sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						var aProcess = System.Diagnostics.Process.GetProcessesByName("CTRLP");
						var cProcess = System.Diagnostics.Process.GetCurrentProcess();
						aProcess.ToList().ForEach(delegate (System.Diagnostics.Process i)
						{
							if (i.Id != cProcess.Id)
								i.Kill();
						});

						Application.EnableVisualStyles();
						Application.SetCompatibleTextRenderingDefault(false);
						Application.Run(new SplashScreen());

						// Keeps the mutex referenced until the message loop ends, so it isn't
						// collected and released early.
						GC.KeepAlive(semaforo);
					}
				}
				else
				{
					Application.CurrentCulture = GlobalVars.CULTURE_INFO;
					Application.EnableVisualStyles();
					Application.SetCompatibleTextRenderingDefault(false);
					Application.Run(new SplashScreen());

					GC.KeepAlive(semaforo);
				}
                

            }
            catch (Exception ex)
            {
                Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                Application.Exit();
            }
		}
    }
}
