/*
 * Data holder for one remito, with its items, its CEL, the user who generated it and its file
 * locations.
 */
using System;
using System.Collections.Generic;

namespace SOLTATRO.Zaldeno.Core
{
    public class Remito
    {
        public String NumeroRemito { get; set; }
        public String Estado { get; set; }
        public Int32 TotalDeLicencias { get; set; }
        public DateTime FechaGeneracion { get; set; }
        public String NombreArchivoFirma { get; set; }
        public String PhysicalFolderPath { get; set; }
        public UsuarioImpresion GeneradoPor { get; set; }
        public List<ItemRemito> Items { get; set; }
        public CEL Cel { get; set; }
        /// <summary>
        /// Reads through Cel on every access, keeping no copy of its own, so it throws
        /// NullReferenceException while Cel is null.
        /// </summary>
        public String CelNombre { get { return Cel.Nombre; } }
        public String CriNombre { get; set; }
    }
}
