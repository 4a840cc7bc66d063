/*
 * Plain code and description pair for one reprint reason.
 */
using System;

namespace SOLTATRO.Zaldeno.Core
{
    public class MotivoReimprimirLicencia
    {
        public String Codigo { get; set; }
        public String Descripcion { get; set; }
    }
}
