/*
 * Holds the logged-in user's names, token and regional centre in static properties shared across
 * the whole process.
 */
using System;

namespace SOLTATRO.Zaldeno.Core
{
    public class Sesion
    {
        public static String NombreUsuario { get; set; }
        public static String Nombre { get; set; }
        public static String Apellido { get; set; }
        public static String Token { get; set; }
        public static CentroRegionalDeImpresion CRI { get; set; }
    }
}
