// Replacement for the licence web service (SistemaImpresionLicencias_SC.asmx), for development and tests.
// The data it holds in memory: read at start from the seed file datos.xml with XmlSerializer.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;

namespace LicenciasService
{
    /// <summary>State codes of an application (tramite), and the description sent in EstadoDescripcion.</summary>
    public static class EstadosTramite
    {
        public const string Pendiente = "PENDIENTE_IMPRESION";
        public const string Impreso = "IMPRESO_SIN_ENVIAR";
        public const string Problema = "PROBLEMA_IMPRESION";
        public const string EnRemito = "EN_REMITO";

        public static readonly Dictionary<string, string> Descripciones = new Dictionary<string, string>
        {
            { Pendiente, "Pendiente de impresión" },
            { Impreso, "Impreso sin enviar" },
            { Problema, "Con problema de impresión" },
            { EnRemito, "En remito de entrega" },
        };
    }

    [XmlRoot("DatosServicio")]
    public class Datos
    {
        [XmlArrayItem("Usuario")] public List<UsuarioDatos> Usuarios = new List<UsuarioDatos>();
        [XmlArrayItem("CRI")] public List<CriDatos> CRIs = new List<CriDatos>();
        [XmlArrayItem("Motivo")] public List<CodigoDescripcion> MotivosReImpresion = new List<CodigoDescripcion>();
        [XmlArrayItem("Estado")] public List<CodigoDescripcion> EstadosRemito = new List<CodigoDescripcion>();
        [XmlArrayItem("Tramite")] public List<TramiteDatos> Tramites = new List<TramiteDatos>();
        [XmlArrayItem("Remito")] public List<RemitoDatos> Remitos = new List<RemitoDatos>();

        public static Datos Cargar(string archivo)
        {
            Datos datos;
            using (var stream = File.OpenRead(archivo))
                datos = (Datos)new XmlSerializer(typeof(Datos)).Deserialize(stream);
            // An application listed on a delivery note is on that note, whatever the seed says.
            foreach (var remito in datos.Remitos)
                foreach (var numero in remito.Tramites)
                {
                    var tramite = datos.Tramites.Find(t => t.Numero == numero);
                    if (tramite == null) throw new InvalidDataException("El remito " + remito.Numero + " lista el trámite inexistente " + numero);
                    tramite.Estado = EstadosTramite.EnRemito;
                }
            foreach (var tramite in datos.Tramites)
                if (!EstadosTramite.Descripciones.ContainsKey(tramite.Estado))
                    throw new InvalidDataException("Trámite " + tramite.Numero + ": estado desconocido " + tramite.Estado);
            return datos;
        }

        /// <summary>Reads an ISO 8601 date of the seed ("2026-11-02T10:30:00" or "2026-11-02"); null or empty gives null.</summary>
        public static DateTime? Fecha(string texto)
        {
            if (string.IsNullOrEmpty(texto)) return null;
            return DateTime.Parse(texto, CultureInfo.InvariantCulture, DateTimeStyles.None);
        }

        /// <summary>Writes a date as ISO 8601 text, which Convert.ToDateTime reads in any culture.</summary>
        public static string Iso(DateTime? fecha)
        {
            return fecha.HasValue ? fecha.Value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) : null;
        }
    }

    public class UsuarioDatos
    {
        [XmlAttribute] public string NombreUsuario;
        [XmlAttribute] public string Contrasena;
        [XmlAttribute] public string Nombres;
        [XmlAttribute] public string Apellidos;
        [XmlAttribute] public string CRI;
    }

    public class CriDatos
    {
        [XmlAttribute] public string Codigo;
        [XmlAttribute] public string Descripcion;
        [XmlElement("CEL")] public List<CelDatos> CELs = new List<CelDatos>();
    }

    public class CelDatos
    {
        [XmlAttribute] public int ID;
        [XmlAttribute] public string Codigo;
        [XmlAttribute] public string Descripcion;
        [XmlAttribute] public string NombreMunicipio;
    }

    public class CodigoDescripcion
    {
        [XmlAttribute] public string Codigo;
        [XmlAttribute] public string Descripcion;
    }

    public class TramiteDatos
    {
        [XmlAttribute] public string Numero;
        [XmlAttribute] public string Cel;
        [XmlAttribute] public string Estado;
        // Dates are ISO 8601 text, as in the answers.
        [XmlAttribute] public string FechaAutorizacion;
        [XmlAttribute] public string FechaImpresion;
        [XmlAttribute] public string FechaVencimiento;
        [XmlAttribute] public string FechaVencimientoPrincipiante;
        [XmlAttribute] public bool SiPrincipiante;
        [XmlAttribute] public string NumeroControlInterno;
        public SolicitanteDatos Solicitante;
        [XmlArrayItem("Clase")] public List<ClaseDatos> Clases = new List<ClaseDatos>();
        public string ClasesFrente;
        public string Observacion;
        public string Domicilio;
        public string AutorizanteApellidos;
        public string AutorizanteNombres;
        /// <summary>Reason code of the last reprint, if any.</summary>
        [XmlIgnore] public string MotivoReImpresion;
    }

    public class SolicitanteDatos
    {
        [XmlAttribute] public string NumeroDocumento;
        [XmlAttribute] public string Sexo;
        [XmlAttribute] public string Apellido;
        [XmlAttribute] public string Nombre;
        [XmlAttribute] public string FechaNacimiento;
        [XmlAttribute] public bool SiDonante;
        [XmlAttribute] public string GrupoSanguineo;
        [XmlAttribute] public string FactorSanguineo;
        [XmlAttribute] public string Cuil;
    }

    public class ClaseDatos
    {
        [XmlAttribute] public string Codigo;
        [XmlAttribute] public string SubCodigo;
        [XmlAttribute] public string Descripcion;
    }

    public class RemitoDatos
    {
        [XmlAttribute] public int Numero;
        [XmlAttribute] public string Cel;
        [XmlAttribute] public string Estado;
        [XmlAttribute] public string FechaGeneracion;
        [XmlElement("Tramite")] public List<string> Tramites = new List<string>();
        /// <summary>Image attached when the note was closed.</summary>
        [XmlIgnore] public byte[] ImagenAdjunta;
    }
}
