// Replacement for the licence web service (SistemaImpresionLicencias_SC.asmx), for development and tests.
// Usage: mono LicenciasService.exe [PORT [SEED_FILE]]   (defaults: 9000, datos.xml beside the program).
// It runs until killed, also in the background with no standard input.
using System;
using System.Threading;

namespace LicenciasService
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int puerto = 9000;
            if (args.Length > 0 && (!int.TryParse(args[0], out puerto) || puerto <= 0 || puerto > 65535))
            {
                Console.Error.WriteLine("Usage: LicenciasService.exe [PORT [SEED_FILE]]");
                return 2;
            }
            string datos = args.Length > 1 ? args[1] : Servidor.ArchivoDatosPorDefecto;
            Servidor servidor = Servidor.Iniciar(puerto, datos);
            servidor.Registro = Console.Out;
            Console.WriteLine("Licence web service replacement (development and tests) listening at " + servidor.Url);
            Console.WriteLine("Data: " + datos);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
