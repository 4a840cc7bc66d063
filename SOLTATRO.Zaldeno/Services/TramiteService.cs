/*
 * Wraps each operation of the license-printing web service in a static method. Each one builds a
 * new proxy pointed at GlobalVars.URL_SERVICIO_LICENCIAS, fills a request with the user name and
 * token held in Sesion, and adds the CRI code from Sesion.CRI for the queries that send one. It
 * then calls the service and checks CodigoRespuesta. On code 1, the private Fill, FillNew,
 * GetAllCellCount and FillListMotivoDTO helpers map the reply to local types, while ConvertToDTO
 * maps the other way for the marking calls. Any other code becomes an exception, and Sesion must
 * hold a logged-in user before any call.
 */
using SOLTATRO.Zaldeno.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SOLTATRO.Zaldeno.Services
{
    /// <summary>
    /// Clase usada para el manejo de los tramites - SERVICIOS!! DONDE SE HACEN LAS LLAMADAS AL SERVICIO WEB (LWS LICENCIAS)
    /// </summary>
    public class TramiteService
    {
        /// <summary>
        /// Metodo que retorna los tramites pendientes de impresion 
        /// </summary>
        /// <returns>La lista de tramites pendientes</returns>
        public static List<Tramite> PendientesDeImpresion(CEL cel, DateTime? fechaDesde, DateTime? fechaHasta)
        {
            // Only the code 99 branch sets this flag to true. The outer catch reads it to decide
            // whether to log and rewrap. Every earlier failure leaves it false, including the
            // connection message thrown by the inner catch, so those failures pass through the
            // outer catch unchanged.
            bool mostrarException = false;

            LWSLImpresionDeLicencias.ResponsePendientesDeImpresionDTO responseDTO = null;
            try
            {
                // The inner try covers only building the request and making the remote call. Any
                // exception there is logged and replaced by the same connection message, whether
                // it is a network failure, a null cel, or a Sesion without CRI.
                try
                {
                    LWSLImpresionDeLicencias.SistemaImpresionLicencias_SC servicio = new LWSLImpresionDeLicencias.SistemaImpresionLicencias_SC();
                    // A fresh proxy is created on every call, and its Url is overwritten with the
                    // configured address. A change to GlobalVars.URL_SERVICIO_LICENCIAS therefore
                    // takes effect on the next call of any method here.
                    servicio.Url = GlobalVars.URL_SERVICIO_LICENCIAS;

                    LWSLImpresionDeLicencias.RequestConsultarTramitesPendientesDeImpresionDTO requestDTO = new LWSLImpresionDeLicencias.RequestConsultarTramitesPendientesDeImpresionDTO();
                    requestDTO.NombreUsuario = Sesion.NombreUsuario;
                    requestDTO.TokenSesion = Sesion.Token;
                    requestDTO.CRICodigo = Sesion.CRI.Codigo;
                    // Both dates are nullable and are forwarded unchanged, null included. Nothing
                    // here filters by date, so any filtering happens on the service side.
                    requestDTO.FechaDesde = fechaDesde;
                    requestDTO.FechaHasta = fechaHasta;
                    requestDTO.CELCodigo = cel.Codigo;

                    // The call blocks until the service answers. Exceptions it raises are handled
                    // by the catch just below.
                    responseDTO = servicio.PendientesDeImpresion(requestDTO);
                }
                catch (Exception ex)
                {
                    // The log line joins the outer message with the inner exception's message,
                    // separated by "| ", or with an empty string when there is no inner exception.
                    // The caller only ever sees the fixed connection text.
                    Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                    throw new Exception("No hay conexión con el servidor.");
                }

                // CodigoRespuesta 1 is the only value treated as success. The Tramites array is
                // mapped by FillNew, which, unlike Fill, also copies the three acceso fields.
                if (responseDTO != null && responseDTO.CodigoRespuesta == 1)
                {
                    return FillNew(responseDTO.Tramites);
                }
                else
                {
                    // A failure code other than 99 is thrown with the service's own
                    // DescripcionRespuesta. Because the flag stays false, it reaches the caller
                    // without being logged. Code 99 sets the flag instead, so the outer catch logs
                    // the description first.
                    if (responseDTO.CodigoRespuesta != 99)
                    {
                        mostrarException = false;
                        throw new Exception(responseDTO.DescripcionRespuesta);
                    }
                    else
                    {
                        mostrarException = true;
                        throw new Exception(responseDTO.DescripcionRespuesta);
                    }
                }
            }
            catch (Exception ex)
            {
                // Here the rewrapped exception keeps the service's text through ex.Message,
                // whereas the other methods replace it with a generic administrator message.
                // Either way, the new Exception carries only a message and no inner exception.
                if (mostrarException)
                {
                    Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                    throw new Exception(ex.Message);
                }
                // The bare throw rethrows with the stack trace intact. This covers the connection
                // exception, a non-99 service exception, and any failure raised while mapping the
                // result, such as an unparsable date inside FillNew.
                throw;
            }
        }

        /// <summary>
        /// Metodo que retorna los tramites impresos que aún no fueron enviados
        /// </summary>
        /// <returns>La lista de tramites impresos sin enviar</returns>
        public static List<Tramite> ConsultarTramitesImpresosSinEnviar(CEL cel, DateTime? fechaDesde, DateTime? fechaHasta, string numeroTramite, string numeroDocumento, string sexo)
        {
            // The flag follows the same rule as in PendientesDeImpresion: only code 99 turns it
            // on, and only then does the outer catch log.
            bool mostrarException = false;

            LWSLImpresionDeLicencias.ResponseConsultarTramitesImpresosSinEnviarDTO responseDTO = null;
            try
            {
                try
                {
                    LWSLImpresionDeLicencias.SistemaImpresionLicencias_SC servicio = new LWSLImpresionDeLicencias.SistemaImpresionLicencias_SC();
                    servicio.Url = GlobalVars.URL_SERVICIO_LICENCIAS;

                    LWSLImpresionDeLicencias.RequestConsultarTramitesImpresosSinEnviarDTO requestDTO = new LWSLImpresionDeLicencias.RequestConsultarTramitesImpresosSinEnviarDTO();
                    requestDTO.NombreUsuario = Sesion.NombreUsuario;
                    requestDTO.TokenSesion = Sesion.Token;
                    requestDTO.CRICodigo = Sesion.CRI.Codigo;
                    requestDTO.FechaDesde = fechaDesde;
                    requestDTO.FechaHasta = fechaHasta;
                    // NumeroTramite, NumeroDocumento and Sexo are extra filters that only this
                    // query and ConsultarTramitesConProblemasDeImpresion send. They are forwarded
                    // as received, so null or empty strings reach the service unchanged.
                    requestDTO.NumeroTramite = numeroTramite;
                    requestDTO.NumeroDocumento = numeroDocumento;
                    requestDTO.Sexo = sexo;
                    requestDTO.CELCodigo = cel.Codigo;

                    // Whatever goes wrong before a response arrives, including a null cel at the
                    // line above, ends in the inner catch as the connection message.
                    responseDTO = servicio.ConsultarTramitesImpresosSinEnviarDTO(requestDTO);
                }
                catch (Exception ex)
                {
                    Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                    throw new Exception("No hay conexión con el servidor.");
                }

                // Success maps through Fill rather than FillNew, because this response carries
                // TramiteUIDTO items. The acceso fields on the resulting Tramite objects therefore
                // stay at their defaults.
                if (responseDTO != null && responseDTO.CodigoRespuesta == 1)
                {
                    return Fill(responseDTO.Tramites);
                }
                else
                {
                    if (responseDTO.CodigoRespuesta != 99)
                    {
                        mostrarException = false;
                        throw new Exception(responseDTO.DescripcionRespuesta);
                    }
                    else
                    {
                        mostrarException = true;
                        throw new Exception(responseDTO.DescripcionRespuesta);
                    }
                }
            }
            catch (Exception ex)
            {
                // For code 99, the service's DescripcionRespuesta is only written to the log. The
                // caller receives the generic administrator message instead.
                if (mostrarException)
                {
                    Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                    throw new Exception("Ocurrio un error en el servicio, contactese con el administrador.");
                }
                // Failure codes other than 99, connection failures and mapping errors all pass
                // through unchanged here.
                throw;
            }
        }

        /// <summary>
        /// Metodo que marca el tramite como pendiente de impresion por problema de la impresora
        /// </summary>
        public static void MarcarTramitesConProblemasDeImpresion(Tramite tramite)
        {
            bool mostrarException = false;

            LWSLImpresionDeLicencias.ResponseMarcarTramitesConProblemaImpresion responseDTO = null;
            try
            {
                try
                {
                    LWSLImpresionDeLicencias.SistemaImpresionLicencias_SC servicio = new LWSLImpresionDeLicencias.SistemaImpresionLicencias_SC();
                    servicio.Url = GlobalVars.URL_SERVICIO_LICENCIAS;

                    LWSLImpresionDeLicencias.RequestMarcarTramitesProblemaImpresion requestDTO = new LWSLImpresionDeLicencias.RequestMarcarTramitesProblemaImpresion();
                    requestDTO.NombreUsuario = Sesion.NombreUsuario;
                    requestDTO.TokenSesion = Sesion.Token;
                    // The service accepts an array, but this method always sends exactly one
                    // element built by ConvertToDTO. Marking several tramites therefore takes one
                    // call each.
                    requestDTO.Tramites = new LWSLImpresionDeLicencias.TramiteUIDTO[1];
                    // ConvertToDTO reads tramite.Cel.Codigo, so a tramite without a Cel fails at
                    // this point. Because that happens inside the inner try, it surfaces as the
                    // connection message.
                    requestDTO.Tramites[0] = ConvertToDTO(tramite);

                    responseDTO = servicio.MarcarTramitesConProblemaImpresion(requestDTO);
                }
                catch (Exception ex)
                {
                    Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                    throw new Exception("No hay conexión con el servidor.");
                }

                // The operation returns nothing. On code 1 the method returns without reading
                // anything else from the response, and the passed Tramite is left untouched.
                if (responseDTO != null && responseDTO.CodigoRespuesta == 1)
                {
                    return;
                }
                else
                {
                    if (responseDTO.CodigoRespuesta != 99)
                    {
                        mostrarException = false;
                        throw new Exception(responseDTO.DescripcionRespuesta);
                    }
                    else
                    {
                        mostrarException = true;
                        throw new Exception(responseDTO.DescripcionRespuesta);
                    }
                }
            }
            catch (Exception ex)
            {
                if (mostrarException)
                {
                    // The logged text is the service's DescripcionRespuesta, since that is the
                    // message the else branch put on the exception being handled.
                    Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                    throw new Exception("Ocurrio un error en el servicio, contactese con el administrador.");
                }
                throw;
            }
        }

        /// <summary>
        /// Asks the service to reprint one tramite for the given reason. It sends the same
        /// one-element TramiteUIDTO array as the other marking calls, plus the reason code, and
        /// handles response codes the same way.
        /// </summary>
        public static void MarcarTramitesReImpresion(Tramite tramite, MotivoReimprimirLicencia motivo)
        {
            bool mostrarException = false;

            LWSLImpresionDeLicencias.ResponseReimprimirTramite responseDTO = null;
            try
            {
                try
                {
                    LWSLImpresionDeLicencias.SistemaImpresionLicencias_SC servicio = new LWSLImpresionDeLicencias.SistemaImpresionLicencias_SC();
                    servicio.Url = GlobalVars.URL_SERVICIO_LICENCIAS;

                    LWSLImpresionDeLicencias.RequestReimprimirTramite requestDTO = new LWSLImpresionDeLicencias.RequestReimprimirTramite();
                    requestDTO.NombreUsuario = Sesion.NombreUsuario;
                    requestDTO.TokenSesion = Sesion.Token;
                    requestDTO.Tramites = new LWSLImpresionDeLicencias.TramiteUIDTO[1];
                    requestDTO.Tramites[0] = ConvertToDTO(tramite);
                    // Only the reason's Codigo is sent, and its Descripcion is not used here.
                    // ObtenerMotivosReImpresionDTO builds MotivoReimprimirLicencia objects from
                    // the service's own list, so its items carry codes the service returned. A
                    // null motivo fails here and becomes the connection message.
                    requestDTO.MotivoImpresionCodigo = motivo.Codigo;

                    responseDTO = servicio.ReimprimirTramite(requestDTO);
                }
                catch (Exception ex)
                {
                    Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                    throw new Exception("No hay conexión con el servidor.");
                }

                // Success is signalled only by CodigoRespuesta. Nothing from the response is
                // returned to the caller.
                if (responseDTO != null && responseDTO.CodigoRespuesta == 1)
                {
                    return;
                }
                else
                {
                    if (responseDTO.CodigoRespuesta != 99)
                    {
                        mostrarException = false;
                        throw new Exception(responseDTO.DescripcionRespuesta);
                    }
                    else
                    {
                        mostrarException = true;
                        throw new Exception(responseDTO.DescripcionRespuesta);
                    }
                }
            }
            catch (Exception ex)
            {
                if (mostrarException)
                {
                    Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                    // The caller sees only the generic text, so the real reason for a code 99
                    // refusal is found only in the log.
                    throw new Exception("Ocurrio un error en el servicio, contactese con el administrador.");
                }
                throw;
            }
        }

        /// <summary>
        /// Metodo que retorna los tramites que están pendientes de impresion por problema de la impresora
        /// </summary>
        /// <returns>La lista de tramites que están pendientes de impresion</returns>
        public static List<Tramite> ConsultarTramitesConProblemasDeImpresion(CEL cel, DateTime? fechaDesde, DateTime? fechaHasta, string numeroTramite, string numeroDocumento, string sexo)
        {
            bool mostrarException = false;

            LWSLImpresionDeLicencias.ResponseConsultarTramitesConProblemaImpresionDTO responseDTO = null;
            try
            {
                try
                {
                    LWSLImpresionDeLicencias.SistemaImpresionLicencias_SC servicio = new LWSLImpresionDeLicencias.SistemaImpresionLicencias_SC();
                    servicio.Url = GlobalVars.URL_SERVICIO_LICENCIAS;

                    LWSLImpresionDeLicencias.RequestConsultarTramitesConProblemaImpresionDTO requestDTO = new LWSLImpresionDeLicencias.RequestConsultarTramitesConProblemaImpresionDTO();
                    requestDTO.NombreUsuario = Sesion.NombreUsuario;
                    requestDTO.TokenSesion = Sesion.Token;
                    // The CRI code always comes from the session rather than from a parameter. The
                    // cel argument adds the centre code on top of it.
                    requestDTO.CRICodigo = Sesion.CRI.Codigo;
                    requestDTO.FechaDesde = fechaDesde;
                    requestDTO.FechaHasta = fechaHasta;
                    requestDTO.NumeroTramite = numeroTramite;
                    requestDTO.NumeroDocumento = numeroDocumento;
                    requestDTO.Sexo = sexo;
                    requestDTO.CELCodigo = cel.Codigo;

                    // Sends the same filter set as ConsultarTramitesImpresosSinEnviar, but to the
                    // problem-printing query.
                    responseDTO = servicio.ConsultarTramitesConProblemaImpresionDTO(requestDTO);
                }
                catch (Exception ex)
                {
                    Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                    throw new Exception("No hay conexión con el servidor.");
                }

                if (responseDTO != null && responseDTO.CodigoRespuesta == 1)
                {
                    // Fill maps the result and orders it by NumeroTramite before returning, so the
                    // service's row order is not kept.
                    return Fill(responseDTO.Tramites);
                }
                else
                {
                    if (responseDTO.CodigoRespuesta != 99)
                    {
                        mostrarException = false;
                        throw new Exception(responseDTO.DescripcionRespuesta);
                    }
                    else
                    {
                        mostrarException = true;
                        throw new Exception(responseDTO.DescripcionRespuesta);
                    }
                }
            }
            catch (Exception ex)
            {
                if (mostrarException)
                {
                    Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                    throw new Exception("Ocurrio un error en el servicio, contactese con el administrador.");
                }
                throw;
            }
        }

        /// <summary>
        /// Metodo que retorna los motivos de re impresion
        /// </summary>
        /// <returns>La lista de motivos de re impresion</returns>
        public static List<MotivoReimprimirLicencia> ObtenerMotivosReImpresionDTO()
        {
            bool mostrarException = false;

            LWSLImpresionDeLicencias.ResponseObtenerMotivosReImpresion responseDTO = null;
            try
            {
                try
                {
                    LWSLImpresionDeLicencias.SistemaImpresionLicencias_SC servicio = new LWSLImpresionDeLicencias.SistemaImpresionLicencias_SC();
                    servicio.Url = GlobalVars.URL_SERVICIO_LICENCIAS;

                    // The request carries only the session credentials, with no CRI, centre or
                    // date. The returned list of reasons therefore does not depend on any caller
                    // input.
                    LWSLImpresionDeLicencias.RequestObtenerMotivosReimpresion requestDTO = new LWSLImpresionDeLicencias.RequestObtenerMotivosReimpresion();
                    requestDTO.NombreUsuario = Sesion.NombreUsuario;
                    requestDTO.TokenSesion = Sesion.Token;

                    responseDTO = servicio.ObtenerMotivosReImpresion(requestDTO);
                }
                catch (Exception ex)
                {
                    Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                    throw new Exception("No hay conexión con el servidor.");
                }

                if (responseDTO != null && responseDTO.CodigoRespuesta == 1)
                {
                    // FillListMotivoDTO returns the reasons sorted by Descripcion, so the order
                    // follows the text rather than the code.
                    return FillListMotivoDTO(responseDTO.MotivosReImpresion);
                }
                else
                {
                    if (responseDTO.CodigoRespuesta != 99)
                    {
                        mostrarException = false;
                        throw new Exception(responseDTO.DescripcionRespuesta);
                    }
                    else
                    {
                        mostrarException = true;
                        throw new Exception(responseDTO.DescripcionRespuesta);
                    }
                }
            }
            catch (Exception ex)
            {
                if (mostrarException)
                {
                    Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                    throw new Exception("Ocurrio un error en el servicio, contactese con el administrador.");
                }
                throw;
            }
        }

        /// <summary>
        /// Metodo que retorna la cantidad de tramites por estado para cada centro
        /// </summary>
        /// <returns>La lista de centros con la cantidad de tramites por estado</returns>
        public static List<CEL> ConsultarCantidadDeTramitesPorEstadosYCentroDTO(List<string> estados)
        {
            bool mostrarException = false;

            LWSLImpresionDeLicencias.ResponseConsultarCantidadDeTramitesPorEstadosYCentroDTO responseDTO = null;
            try
            {
                try
                {
                    LWSLImpresionDeLicencias.SistemaImpresionLicencias_SC servicio = new LWSLImpresionDeLicencias.SistemaImpresionLicencias_SC();
                    servicio.Url = GlobalVars.URL_SERVICIO_LICENCIAS;

                    LWSLImpresionDeLicencias.RequestConsultarCantidadDeTramitesPorEstadosyCentroDTO requestDTO = new LWSLImpresionDeLicencias.RequestConsultarCantidadDeTramitesPorEstadosyCentroDTO();
                    requestDTO.NombreUsuario = Sesion.NombreUsuario;
                    requestDTO.TokenSesion = Sesion.Token;
                    requestDTO.CRICodigo = Sesion.CRI.Codigo;
                    // The list is copied into an array. A null list throws here, inside the inner
                    // try, and is reported as the connection message. An empty list is sent as an
                    // empty array.
                    requestDTO.Estados = estados.ToArray();

                    // The proxy operation has a different name from this method but takes the
                    // per-state count request built above. It returns one item per centre.
                    responseDTO = servicio.ConsultarTramitesPendientesDeImpresionPorEstadosYCentro(requestDTO);
                }
                catch (Exception ex)
                {
                    Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                    throw new Exception("No hay conexión con el servidor.");
                }

                if (responseDTO != null && responseDTO.CodigoRespuesta == 1)
                {
                    // GetAllCellCount turns each per-centre item into a CEL that carries its list
                    // of state counts.
                    return GetAllCellCount(responseDTO.TramiteUIEstadoCantidad);
                }
                else
                {
                    if (responseDTO.CodigoRespuesta != 99)
                    {
                        mostrarException = false;
                        throw new Exception(responseDTO.DescripcionRespuesta);
                    }
                    else
                    {
                        mostrarException = true;
                        throw new Exception(responseDTO.DescripcionRespuesta);
                    }
                }
            }
            catch (Exception ex)
            {
                if (mostrarException)
                {
                    Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                    throw new Exception("Ocurrio un error en el servicio, contactese con el administrador.");
                }
                throw;
            }
        }

        /// <summary>
        /// Metodo para pasar a estado "Impreso" el tramite
        /// </summary>
        public static void MarcarTramiteImpreso(Tramite tramite)
        {
            bool mostrarException = false;

            LWSLImpresionDeLicencias.ResponseMarcarComoImpresoTramites responseDTO = null;
            try
            {
                try
                {
                    LWSLImpresionDeLicencias.SistemaImpresionLicencias_SC servicio = new LWSLImpresionDeLicencias.SistemaImpresionLicencias_SC();
                    servicio.Url = GlobalVars.URL_SERVICIO_LICENCIAS;

                    LWSLImpresionDeLicencias.RequestMarcarComoImpresoTramites requestDTO = new LWSLImpresionDeLicencias.RequestMarcarComoImpresoTramites();
                    requestDTO.NombreUsuario = Sesion.NombreUsuario;
                    requestDTO.TokenSesion = Sesion.Token;
                    // As in the other marking calls, the single tramite is wrapped in a
                    // one-element array. ConvertToDTO supplies the identifying fields.
                    requestDTO.Tramites = new LWSLImpresionDeLicencias.TramiteUIDTO[1];
                    requestDTO.Tramites[0] = ConvertToDTO(tramite);

                    responseDTO = servicio.MarcarComoImpresoTramites(requestDTO);
                }
                catch (Exception ex)
                {
                    Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                    throw new Exception("No hay conexión con el servidor.");
                }

                // Nothing is updated locally on success. The caller's Tramite keeps its old Estado
                // until the tramite is read again from the service.
                if (responseDTO != null && responseDTO.CodigoRespuesta == 1)
                {
                    return;
                }
                else
                {
                    if (responseDTO.CodigoRespuesta != 99)
                    {
                        mostrarException = false;
                        throw new Exception(responseDTO.DescripcionRespuesta);
                    }
                    else
                    {
                        mostrarException = true;
                        throw new Exception(responseDTO.DescripcionRespuesta);
                    }
                }
            }
            catch (Exception ex)
            {
                if (mostrarException)
                {
                    Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                    // As with the other marking and query calls except PendientesDeImpresion, a
                    // code 99 refusal reaches the caller only as the generic message.
                    throw new Exception("Ocurrio un error en el servicio, contactese con el administrador.");
                }
                throw;
            }
        }

        /// <summary>
        /// Metodo que carga la lista de tramites basado en la respuesta del servicio de "impresion de licencias"
        /// </summary>
        private static List<Tramite> Fill(LWSLImpresionDeLicencias.TramiteUIDTO[] tramites)
        {
            List<Tramite> tramitesList = new List<Tramite>();
            // A null tramites array throws in the foreach, and an empty one yields an empty list.
            // Each item's SolicitanteDTO and CELDTO are read without checks, so every item must
            // carry both.
            foreach (LWSLImpresionDeLicencias.TramiteUIDTO item in tramites)
            {
                // Dates arrive as strings. A null or empty string becomes string.Empty; otherwise
                // Convert.ToDateTime parses it with the current culture and it is reformatted. For
                // example, a value parsed as 3 May 1990 14:05 gives "03/05/1990" for birth,
                // beginner and expiry dates, and "03/05/1990 14:05" for authorization and print
                // dates. An unparsable string throws FormatException and aborts the whole list.
                Tramite tramite = new Tramite
                {
                    NumeroTramite = item.Numero,
                    NumeroDocumento = item.SolicitanteDTO.NumeroDocumento,
                    Sexo = item.SolicitanteDTO.Sexo,
                    Apellido = item.SolicitanteDTO.Apellido,
                    Nombre = item.SolicitanteDTO.Nombre,
                    Estado = item.EstadoDescripcion,
                    FechaNacimiento = (String.IsNullOrEmpty(item.SolicitanteDTO.FechaNacimiento) ? string.Empty : Convert.ToDateTime(item.SolicitanteDTO.FechaNacimiento).ToString("dd/MM/yyyy")),
                    FechaPrincipiante = (String.IsNullOrEmpty(item.FechaVencimientoPrincipiante) ? string.Empty : Convert.ToDateTime(item.FechaVencimientoPrincipiante).ToString("dd/MM/yyyy")),
                    FechaVencimiento = (String.IsNullOrEmpty(item.FechaVencimiento) ? string.Empty : Convert.ToDateTime(item.FechaVencimiento).ToString("dd/MM/yyyy")),
                    FechaAutorizacion = (String.IsNullOrEmpty(item.FechaAutorizacion) ? string.Empty : Convert.ToDateTime(item.FechaAutorizacion).ToString("dd/MM/yyyy HH:mm")),
                    FechaImpresion = (String.IsNullOrEmpty(item.FechaImpresion) ? string.Empty : Convert.ToDateTime(item.FechaImpresion).ToString("dd/MM/yyyy HH:mm")),
                    Fotografia = item.Fotografia,
                    FirmaDigital = item.FirmaDigital,
                    Clases = (item.Clases != null ? Clase.FillList(item.Clases) : null),
                    SiDonante = item.SolicitanteDTO.SiDonante ? "SI" : "NO",
                    GrupoYFactor = item.SolicitanteDTO.GrupoSanguineo + item.SolicitanteDTO.FactorSanguineo,
                    CUIL = item.SolicitanteDTO.Cuil,
                    SiPrincipiante = item.SiPrincipiante,
                    Observacion = item.Observacion,
                    Responsable = item.AutorizanteApellidos + " " + item.AutorizanteNombres,
                    Cel = new CEL { Codigo = item.CELDTO.Codigo, Nombre = item.CELDTO.Descripcion, NombreMunicipio = item.CELDTO.NombreMunicipio },
                    PDF417 = item.PDF417,
                    Domicilio = item.Domicilio,
                    NumeroControlInterno = item.NumeroControlInterno,
                    ClasesFrente = item.ClasesFrente
                };

                // Apart from dates, most fields are copied as they come. Clases stays null when
                // the DTO has none, and SiDonante becomes "SI" or "NO". Responsable is the
                // authorizer's surnames, a space, then the given names. Cel receives the centre
                // code, its description as Nombre, and its municipality.
                tramitesList.Add(tramite);
            }

            // The list is sorted by NumeroTramite using the default comparer of that property's
            // type, so the order the service sent is not kept.
            return tramitesList.OrderBy(i => i.NumeroTramite).ToList();
        }

        /// <summary>
        /// Metodo que carga la lista de tramites basado en la respuesta del servicio de "impresion de licencias"
        /// </summary>
        private static List<Tramite> FillNew(LWSLImpresionDeLicencias.TramiteUINewDTO[] tramites)
        {
            List<Tramite> tramitesList = new List<Tramite>();
            // Applies the same mapping as Fill to TramiteUINewDTO items, with three extra copies:
            // accesoFotografia, accesoFirmaDigital and accesoPDF417, each next to the photo,
            // signature and barcode fields.
            foreach (LWSLImpresionDeLicencias.TramiteUINewDTO item in tramites)
            {
                // Dates follow the same empty-or-reformat rule as in Fill, so a single unparsable
                // date here also aborts the whole list that PendientesDeImpresion returns.
                Tramite tramite = new Tramite
                {
                    NumeroTramite = item.Numero,
                    NumeroDocumento = item.SolicitanteDTO.NumeroDocumento,
                    Sexo = item.SolicitanteDTO.Sexo,
                    Apellido = item.SolicitanteDTO.Apellido,
                    Nombre = item.SolicitanteDTO.Nombre,
                    Estado = item.EstadoDescripcion,
                    FechaNacimiento = (String.IsNullOrEmpty(item.SolicitanteDTO.FechaNacimiento) ? string.Empty : Convert.ToDateTime(item.SolicitanteDTO.FechaNacimiento).ToString("dd/MM/yyyy")),
                    FechaPrincipiante = (String.IsNullOrEmpty(item.FechaVencimientoPrincipiante) ? string.Empty : Convert.ToDateTime(item.FechaVencimientoPrincipiante).ToString("dd/MM/yyyy")),
                    FechaVencimiento = (String.IsNullOrEmpty(item.FechaVencimiento) ? string.Empty : Convert.ToDateTime(item.FechaVencimiento).ToString("dd/MM/yyyy")),
                    FechaAutorizacion = (String.IsNullOrEmpty(item.FechaAutorizacion) ? string.Empty : Convert.ToDateTime(item.FechaAutorizacion).ToString("dd/MM/yyyy HH:mm")),
                    FechaImpresion = (String.IsNullOrEmpty(item.FechaImpresion) ? string.Empty : Convert.ToDateTime(item.FechaImpresion).ToString("dd/MM/yyyy HH:mm")),
                    Fotografia = item.Fotografia,
                    accesoFotografia = item.accesoFotografia,
                    FirmaDigital = item.FirmaDigital,
                    accesoFirmaDigital = item.accesoFirmaDigital,
                    Clases = (item.Clases != null ? Clase.FillList(item.Clases) : null),
                    SiDonante = item.SolicitanteDTO.SiDonante ? "SI" : "NO",
                    GrupoYFactor = item.SolicitanteDTO.GrupoSanguineo + item.SolicitanteDTO.FactorSanguineo,
                    CUIL = item.SolicitanteDTO.Cuil,
                    SiPrincipiante = item.SiPrincipiante,
                    Observacion = item.Observacion,
                    Responsable = item.AutorizanteApellidos + " " + item.AutorizanteNombres,
                    Cel = new CEL { Codigo = item.CELDTO.Codigo, Nombre = item.CELDTO.Descripcion, NombreMunicipio = item.CELDTO.NombreMunicipio },
                    PDF417 = item.PDF417,
                    accesoPDF417 = item.accesoPDF417,
                    Domicilio = item.Domicilio,
                    NumeroControlInterno = item.NumeroControlInterno,
                    ClasesFrente = item.ClasesFrente
                };

                // Items are added in the service's order, and the ordering is applied only once at
                // the end.
                tramitesList.Add(tramite);
            }

            // OrderBy is stable, so two tramites with the same number keep the order in which the
            // service sent them.
            return tramitesList.OrderBy(i => i.NumeroTramite).ToList();
        }

        /// <summary>
        /// Metodo que convierte el tramite en un TramiteUIDTO
        /// </summary>
        private static LWSLImpresionDeLicencias.TramiteUIDTO ConvertToDTO(Tramite tramite)
        {
            // Only the identifying fields go back to the service: centre code, number,
            // authorization date, state, and the applicant's document and sex. When the Tramite
            // came from Fill or FillNew, FechaAutorizacion is the reformatted "dd/MM/yyyy HH:mm"
            // text, and it is sent as that string.
            return new LWSLImpresionDeLicencias.TramiteUIDTO()
            {
                CelCodigo = tramite.Cel.Codigo,
                Numero = tramite.NumeroTramite,
                FechaAutorizacion = tramite.FechaAutorizacion,
                EstadoDescripcion = tramite.Estado,
                SolicitanteDTO = new LWSLImpresionDeLicencias.SolicitanteDTO() { NumeroDocumento = tramite.NumeroDocumento, Sexo = tramite.Sexo }
            };
        }

        /// <summary>
        /// Metodo que carga la lista de cantidad de tramites por centro de impresion
        /// </summary>
        private static List<CEL> GetAllCellCount(LWSLImpresionDeLicencias.ItemTramiteUIEstadoCantidadDTO[] itemTramiteUIEstadoCantidadDTO)
        {
            List<CEL> celList = new List<CEL>();
            // Builds one CEL per item, in the service's order and without sorting. Only Nombre,
            // Codigo and EstadoCantidad are set, so NombreMunicipio keeps its default. A null
            // input array throws in the foreach.
            foreach (LWSLImpresionDeLicencias.ItemTramiteUIEstadoCantidadDTO item in itemTramiteUIEstadoCantidadDTO)
            {
                List<EstadoCantidad> estadoCantidadAux = new List<EstadoCantidad>();
                // Each EstadoCantidadDTO becomes an EstadoCantidad. Its constructor receives the
                // state code, the count, then the maximum date and then the minimum date, in that
                // order. An item whose EstadoCantidad array is null throws here.
                foreach (LWSLImpresionDeLicencias.EstadoCantidadDTO itemEstadoCantidad in item.EstadoCantidad)
                {
                    estadoCantidadAux.Add(new EstadoCantidad(itemEstadoCantidad.EstadoCodigo, itemEstadoCantidad.Cantidad, itemEstadoCantidad.FechaMaxima, itemEstadoCantidad.FechaMinima));
                }
                // The state list is built fresh for each centre, so no two CEL objects share the
                // same list.
                celList.Add(new CEL { Nombre = item.CELDTO.Descripcion, Codigo = item.CELDTO.Codigo, EstadoCantidad = estadoCantidadAux });
            }
            return celList;
        }

        /// <summary>
        /// Metodo que carga la lista de motivos re impresion
        /// </summary>
        private static List<MotivoReimprimirLicencia> FillListMotivoDTO(LWSLImpresionDeLicencias.MotivoDTO[] motivoDTO)
        {
            List<MotivoReimprimirLicencia> motivos = new List<MotivoReimprimirLicencia>();
            // Copies only code and description for each reason. A null array throws in the
            // foreach.
            foreach (LWSLImpresionDeLicencias.MotivoDTO item in motivoDTO)
            {
                motivos.Add(new MotivoReimprimirLicencia { Codigo = item.Codigo, Descripcion = item.Descripcion });
            }

            // Reasons are ordered by Descripcion. Because OrderBy is stable, reasons with equal
            // descriptions keep the order the service sent.
            return motivos.OrderBy(i => i.Descripcion).ToList(); 
        }
    }
}
