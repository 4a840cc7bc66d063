/*
 * Flattened tramite data for reports: mostly strings, holding classes both as one string and as an
 * item list, with images and barcodes kept as raw bytes.
 */
using System;
using System.Collections.Generic;

namespace SOLTATRO.Zaldeno.Reportes
{
    public class TramiteLigth
    {
        public String CelNombreMunicipio { get; set; }
        public String FechaAutorizacion { get; set; }
        public String FechaVencimiento { get; set; }
        public String NumeroDocumento { get; set; }
        public String Sexo { get; set; }
        public String Apellido { get; set; }
        public String Nombre { get; set; }
        public String FechaNacimiento { get; set; }
        public String Clases { get; set; }        
        /// <summary>
        /// Held next to the Clases string; nothing in this class keeps the two consistent.
        /// </summary>
        public List<ItemClase> Items { get; set; }
        public Byte[] Fotografia { get; set; }
        public Byte[] FirmaAutorizanteDigital { get; set; }
        public String SiDonante { get; set; }
        public String GrupoYFactor { get; set; }
        public String CUIL { get; set; }
        /// <summary>
        /// Named SiPrinciante here, while Tramite uses SiPrincipiante, so any mapping or report
        /// binding must name each property exactly.
        /// </summary>
        public Boolean SiPrinciante { get; set; }
        public String FechaPrincipiante { get; set; }
        public String Observacion { get; set; }
        public String Responsable { get; set; }
        /// <summary>
        /// DataMatrix and PDF417 carry raw bytes as given, and this class does no encoding.
        /// </summary>
        public Byte[] DataMatrix { get; set; }
        public Byte[] PDF417 { get; set; }
        public String ClasesFrente { get; set; }
        public String Domicilio { get; set; }
        public String NumeroControlInterno { get; set; }
    }
}
