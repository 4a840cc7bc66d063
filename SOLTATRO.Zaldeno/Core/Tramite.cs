/*
 * Data holder for one tramite as the program handles it: applicant data, license classes, images
 * and barcodes as byte arrays, and dates kept as strings, not parsed.
 */
using System;
using System.Collections.Generic;

namespace SOLTATRO.Zaldeno.Core
{
    public class Tramite
    {
        public CEL Cel { get; set; }
        public String NumeroTramite { get; set; }
        public String Estado { get; set; }
        public String FechaAutorizacion { get; set; }
        public String FechaImpresion { get; set; }
        public String FechaVencimiento { get; set; }
        public MotivoReimprimirLicencia Motivo { get; set; }
        public String NumeroDocumento { get; set; }
        public String Sexo { get; set; }
        public String Apellido { get; set; }
        public String Nombre { get; set; }
        public String FechaNacimiento { get; set; }
        public List<Clase> Clases { get; set; }
        /// <summary>
        /// Fotografia, FirmaDigital and PDF417 each pair with an acceso string field, matching the
        /// three acceso fields of TramiteUINewDTO.
        /// </summary>
        public Byte[] Fotografia { get; set; }
        public String accesoFotografia { get; set; }
        public Byte[] FirmaDigital { get; set; }
        public String accesoFirmaDigital { get; set; }
        /// <summary>
        /// A string here, while SolicitanteDTO carries SiDonante as a bool, so any mapping must
        /// convert it.
        /// </summary>
        public String SiDonante { get; set; }
        /// <summary>
        /// One combined string, while SolicitanteDTO sends GrupoSanguineo and FactorSanguineo as
        /// separate fields.
        /// </summary>
        public String GrupoYFactor { get; set; }
        public String CUIL { get; set; }
        public Boolean SiPrincipiante { get; set; }
        public String FechaPrincipiante { get; set; }
        public String Observacion { get; set; }
        public String Responsable { get; set; }
        public Byte[] DataMatrix { get; set; }
        public Byte[] PDF417 { get; set; }
        public String accesoPDF417 { get; set; }
        public String MotivoError { get; set; }
        public String ClasesFrente { get; set; }
        public String Domicilio { get; set; }
        public String NumeroControlInterno { get; set; }
    }
}
