// Replacement for the licence web service (SistemaImpresionLicencias_SC.asmx), for development and tests.
// The HTTP and SOAP 1.1 side: an HttpListener at http://127.0.0.1:PORT/SistemaImpresionLicencias_SC.asmx that reads
// the envelope, finds the operation by the Body's first element, reads its "request" child with XmlSerializer and
// answers <OpResponse><OpResult>...</OpResult></OpResponse> (document/literal wrapped, namespace http://tempuri.org/).
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using SOLTATRO.Zaldeno.LWSLImpresionDeLicencias;

namespace LicenciasService
{
    public class Servidor : IDisposable
    {
        public const string Ruta = "/SistemaImpresionLicencias_SC.asmx";
        const string Tempuri = "http://tempuri.org/";
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        static readonly ConcurrentDictionary<string, XmlSerializer> serializadores = new ConcurrentDictionary<string, XmlSerializer>();

        readonly HttpListener listener = new HttpListener();
        Thread hilo;

        public int Puerto { get; private set; }
        /// <summary>The service address, e.g. http://127.0.0.1:9000/SistemaImpresionLicencias_SC.asmx (also answered as localhost).</summary>
        public string Url { get { return "http://127.0.0.1:" + Puerto + Ruta; } }
        /// <summary>The operations and the in-memory data (Servicio.Datos) they change.</summary>
        public Servicio Servicio { get; private set; }
        /// <summary>When set, one line per call is written here.</summary>
        public TextWriter Registro { get; set; }

        /// <summary>The seed file shipped beside this program.</summary>
        public static string ArchivoDatosPorDefecto
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "datos.xml"); }
        }

        /// <summary>Loads the seed file (null: datos.xml beside this program) and starts listening on the port.</summary>
        public static Servidor Iniciar(int puerto, string archivoDatos = null)
        {
            var servidor = new Servidor { Puerto = puerto, Servicio = new Servicio(archivoDatos ?? ArchivoDatosPorDefecto) };
            servidor.listener.Prefixes.Add("http://127.0.0.1:" + puerto + "/");
            servidor.listener.Prefixes.Add("http://localhost:" + puerto + "/");
            servidor.listener.Start();
            servidor.hilo = new Thread(servidor.Escuchar) { IsBackground = true, Name = "LicenciasService:" + puerto };
            servidor.hilo.Start();
            return servidor;
        }

        public void Detener()
        {
            if (!listener.IsListening) return;
            listener.Stop();
            listener.Close();
            if (hilo != null) hilo.Join(5000);
        }

        public void Dispose() { Detener(); }

        void Escuchar()
        {
            while (listener.IsListening)
            {
                HttpListenerContext contexto;
                try { contexto = listener.GetContext(); }
                catch (Exception) { if (listener.IsListening) continue; return; }
                ThreadPool.QueueUserWorkItem(_ => Atender(contexto));
            }
        }

        void Atender(HttpListenerContext contexto)
        {
            try
            {
                var pedido = contexto.Request;
                if (!string.Equals(pedido.Url.AbsolutePath, Ruta, StringComparison.OrdinalIgnoreCase))
                {
                    Escribir(contexto, 404, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes("Not found. The service is at " + Ruta + "\n"));
                    return;
                }
                // Any request that is not a POST, including a ?wsdl query (the path check ignores
                // the query), gets this plain-text list of operations, whereas an ASMX service
                // answers GET with an HTML help page and ?wsdl with the WSDL document.
                if (pedido.HttpMethod != "POST")
                {
                    string texto = "Replacement for the licence web service SistemaImpresionLicencias_SC, for development and tests.\nSOAP 1.1 operations (POST):\n  "
                        + string.Join("\n  ", Servicio.Operaciones.Keys) + "\n";
                    Escribir(contexto, 200, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes(texto));
                    return;
                }
                string operacion;
                ResponseDTO respuesta = Procesar(pedido, out operacion);
                if (Registro != null) Registro.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + operacion + " -> " + respuesta.CodigoRespuesta + " " + respuesta.DescripcionRespuesta);
                Escribir(contexto, 200, "text/xml; charset=utf-8", Sobre(operacion, respuesta));
            }
            catch (FallaSoap f)
            {
                if (Registro != null) Registro.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " SOAP Fault: " + f.Message);
                Escribir(contexto, 500, "text/xml; charset=utf-8", Fault(f.Cliente ? "soap:Client" : "soap:Server", f.Message));
            }
            catch (Exception e)
            {
                if (Registro != null) Registro.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " error: " + e);
                try { Escribir(contexto, 500, "text/xml; charset=utf-8", Fault("soap:Server", e.Message)); }
                catch (Exception) { }
            }
        }

        class FallaSoap : Exception
        {
            public readonly bool Cliente;
            public FallaSoap(string mensaje, bool cliente = true) : base(mensaje) { Cliente = cliente; }
        }

        ResponseDTO Procesar(HttpListenerRequest pedido, out string operacion)
        {
            var documento = new XmlDocument();
            try { documento.Load(pedido.InputStream); }
            catch (XmlException e) { throw new FallaSoap("El pedido no es XML válido: " + e.Message); }

            XmlElement sobre = documento.DocumentElement;
            // Only SOAP 1.1 envelopes are accepted here; an ASMX service also accepts SOAP 1.2
            // envelopes by default.
            if (sobre.LocalName != "Envelope" || sobre.NamespaceURI != SoapNs) throw new FallaSoap("El pedido no es un sobre SOAP 1.1.");
            XmlElement cuerpo = Hijos(sobre).FirstOrDefault(e => e.LocalName == "Body" && e.NamespaceURI == SoapNs);
            if (cuerpo == null) throw new FallaSoap("El sobre SOAP no tiene Body.");
            XmlElement elemento = Hijos(cuerpo).FirstOrDefault();
            if (elemento == null) throw new FallaSoap("El Body SOAP está vacío.");

            operacion = elemento.LocalName;
            Operacion op;
            if (elemento.NamespaceURI != Tempuri || !Servicio.Operaciones.TryGetValue(operacion, out op))
                throw new FallaSoap("Operación desconocida: {" + elemento.NamespaceURI + "}" + operacion);
            // The operation has already been chosen from the Body's first element, and a missing
            // or empty SOAPAction is let through, whereas an ASMX service by default routes on the
            // SOAPAction header and answers with a fault when it names no known method.
            string accion = (pedido.Headers["SOAPAction"] ?? "").Trim().Trim('"');
            if (accion.Length > 0 && accion != Tempuri + operacion)
                throw new FallaSoap("SOAPAction '" + accion + "' no corresponde a la operación " + operacion + ".");

            XmlElement elementoRequest = Hijos(elemento).FirstOrDefault(e => e.LocalName == "request" && e.NamespaceURI == Tempuri);
            if (elementoRequest == null) throw new FallaSoap("La operación " + operacion + " no trae el parámetro request.");
            object request;
            try { request = Serializador(op.TipoRequest, "request").Deserialize(new XmlNodeReader(elementoRequest)); }
            catch (InvalidOperationException e) { throw new FallaSoap("No se pudo leer el request de " + operacion + ": " + (e.InnerException ?? e).Message); }
            if (request == null) throw new FallaSoap("El parámetro request de " + operacion + " es nulo.");

            return op.Ejecutar(request);
        }

        static XmlElement[] Hijos(XmlElement padre)
        {
            return padre.ChildNodes.OfType<XmlElement>().ToArray();
        }

        static XmlSerializer Serializador(Type tipo, string raiz)
        {
            return serializadores.GetOrAdd(tipo.FullName + "|" + raiz, _ => new XmlSerializer(tipo, new XmlRootAttribute(raiz) { Namespace = Tempuri }));
        }

        static byte[] Sobre(string operacion, object respuesta)
        {
            return Escribir(w =>
            {
                w.WriteStartElement(operacion + "Response", Tempuri);
                var espacios = new XmlSerializerNamespaces();
                espacios.Add("", Tempuri);
                Serializador(respuesta.GetType(), operacion + "Result").Serialize(w, respuesta, espacios);
                w.WriteEndElement();
            });
        }

        static byte[] Fault(string codigo, string mensaje)
        {
            return Escribir(w =>
            {
                w.WriteStartElement("soap", "Fault", SoapNs);
                w.WriteElementString("faultcode", "", codigo);
                w.WriteElementString("faultstring", "", mensaje);
                w.WriteEndElement();
            });
        }

        /// <summary>A SOAP 1.1 envelope around what <paramref name="cuerpo"/> writes into its Body, as UTF-8.</summary>
        static byte[] Escribir(Action<XmlWriter> cuerpo)
        {
            var ms = new MemoryStream();
            using (var w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartDocument();
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                w.WriteStartElement("soap", "Body", SoapNs);
                cuerpo(w);
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndDocument();
            }
            return ms.ToArray();
        }

        static void Escribir(HttpListenerContext contexto, int estado, string tipo, byte[] contenido)
        {
            var respuesta = contexto.Response;
            respuesta.StatusCode = estado;
            respuesta.ContentType = tipo;
            respuesta.ContentLength64 = contenido.Length;
            respuesta.OutputStream.Write(contenido, 0, contenido.Length);
            respuesta.OutputStream.Close();
        }
    }
}
