/*
 * Plain data holder for one regional printing centre: its name, state, code and the CEL entries it
 * groups.
 */
using System;
using System.Collections.Generic;


namespace SOLTATRO.Zaldeno.Core
{
    public class CentroRegionalDeImpresion
    {
        public String Nombre { get; set; }
        public String Estado { get; set; }
        public String Codigo { get; set; }
        public List<CEL> CELs { get; set; }
    }
}
