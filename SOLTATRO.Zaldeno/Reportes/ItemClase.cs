using System;
using System.Collections.Generic;
using SOLTATRO.Zaldeno.Core;

namespace SOLTATRO.Zaldeno.Reportes
{
    /// <summary>
    /// Serializable so the item can be copied or stored with report data.
    /// </summary>
    [Serializable]
    public class ItemClase
    {
        public string Icono { get; set; }
        public List<Clase> Clases { get; set; }

        public ItemClase()
        {
        }
    }
}
