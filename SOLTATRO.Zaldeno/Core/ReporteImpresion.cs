/*
 * Collects tramites sorted into a success list and an error list for one printing report.
 */
using System;
using System.Collections.Generic;

namespace SOLTATRO.Zaldeno.Core
{
    public class ReporteImpresion
    {
        public String CelNombre { get; set; }
        public String NumeroReporte { get; set; }
        public String Usuario { get; set; }
        public List<Tramite> TramitesOK { get; set; }
        public List<Tramite> TramitesError { get; set; }
        public DateTime FechaGeneracion { get; set; }

        /// <summary>
        /// Starts both lists empty and stamps the local creation time, so callers can add tramites
        /// at once without null checks.
        /// </summary>
        public ReporteImpresion(String nombreCel) 
        {
            TramitesOK = new List<Tramite>();
            TramitesError = new List<Tramite>();
            FechaGeneracion = DateTime.Now;
            CelNombre = nombreCel;
        }
    }
}
