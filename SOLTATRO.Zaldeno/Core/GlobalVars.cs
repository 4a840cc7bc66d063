/*
 * Process-wide settings shared through static members: flags any code may set, plus two values
 * read from the application configuration on every access.
 */
using System;
using System.Configuration;
using System.Globalization;

namespace SOLTATRO.Zaldeno.Core
{
    public class GlobalVars
    {
        public static Boolean SiModoDesarrollo { get; set; }
        public static Boolean SI_MODO_DEBUG { get; set; }
        public static String URL_SERVICIO_LICENCIAS { get { return ConfigurationManager.AppSettings["URL_SERVICIO_LICENCIAS"] ?? "http://licencias.example:9000/SistemaImpresionLicencias_SC.asmx"; } }
        public static Boolean CANCELAR_IMPRESION { get; set; }
        /// <summary>
        /// Builds a new CultureInfo on each read; a missing DefaultCulture key throws
        /// NullReferenceException.
        /// </summary>
        public static CultureInfo CULTURE_INFO { get { return new System.Globalization.CultureInfo(ConfigurationManager.AppSettings["DefaultCulture"].ToString()); } }
    }
}
