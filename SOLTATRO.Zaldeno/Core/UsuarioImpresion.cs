/*
 * Holds one printing user's names, session token and regional centre as plain properties, with no
 * behaviour.
 */
using System;

namespace SOLTATRO.Zaldeno.Core
{
    public class UsuarioImpresion
    {
        public String Nombre { get; set; }
        public String Apellido { get; set; }
        public String NombreUsuario { get; set; }
        public String Token { get; set; }
        public CentroRegionalDeImpresion CRI { get; set; }
    }
}
