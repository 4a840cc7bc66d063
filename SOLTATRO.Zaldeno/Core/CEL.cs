/*
 * Plain data holder for one CEL and its per-state counts; ToString returns Nombre, so any display
 * shows the CEL by that name.
 */
using System;
using System.Collections.Generic;


namespace SOLTATRO.Zaldeno.Core
{
    public class CEL
    {
        public int Id { get; set; }
        public String NombreMunicipio { get; set; }
        public String Nombre { get; set; }
        public String Codigo { get; set; }
        public List<EstadoCantidad> EstadoCantidad { get; set; }

        public override String ToString()
        {
            return Nombre;
        }
    }
}
