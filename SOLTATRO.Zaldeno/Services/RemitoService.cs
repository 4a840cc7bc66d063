/*
 * Wraps the remote print-licensing service for delivery notes: it generates, deletes, queries and
 * closes them, and lists their possible states. Each public method creates its own proxy pointed
 * at GlobalVars.URL_SERVICIO_LICENCIAS and fills a request with the user name and token from
 * Sesion. It makes one call and reads CodigoRespuesta: 1 is success, 99 is logged and replaced by
 * a generic message, and any other code is rethrown with the service's own description. Failures
 * while building or sending the request are logged and reported as "no connection". Query results
 * are copied from service DTOs into Core types by Fill and FillEstados.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOLTATRO.Zaldeno.Core;
using SOLTATRO.Zaldeno.LWSLImpresionDeLicencias;
using EstadoRemito = SOLTATRO.Zaldeno.Core.EstadoRemito;

namespace SOLTATRO.Zaldeno.Services
{
    /// <summary>
    /// Holds no state of its own: every method is static, and the only shared inputs are the
    /// session credentials and the configured service URL.
    /// </summary>
    public class RemitoService
    {
        /// <summary>
        /// Returns nothing, so success means no exception was thrown. cel and tramites are read
        /// inside the inner try, so a null argument surfaces as the "no connection" exception
        /// rather than an argument error.
        /// </summary>
        public static void GenerarRemitoDeEntregaDeImpresion(CEL cel, List<string> tramites)
        {
            // Decides in the outer catch whether the exception is logged and replaced by the
            // generic message. Only the code 99 path sets it to true.
            bool hayErrores = false;
            ResponseGenerarRemitoImpresion respuesta = null;
            try
            {
                // Covers proxy setup, request building and the remote call, so any failure in
                // these steps, not only network errors, lands in the catch below.
                try
                {
                    var objProxy = new SistemaImpresionLicencias_SC();
                    objProxy.Url = GlobalVars.URL_SERVICIO_LICENCIAS;

                    var request = new RequestGenerarRemitoImpresion();
                    request.NombreUsuario = Sesion.NombreUsuario;
                    request.TokenSesion = Sesion.Token;
                    request.CodigoCEL = cel.Codigo;
                    request.NumerosTramitesUI = tramites.ToArray();

                    respuesta = objProxy.GenerarRemitoImpresion(request);
                }
                catch (Exception ex)
                {
                    Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                    // The original exception is not attached as the inner exception, so its detail
                    // survives only in the log. Because hayErrores is still false, the outer catch
                    // rethrows this message unchanged.
                    throw new Exception("No hay conexión con el servidor.");
                }
                // For example, code 1 skips this block and the method returns normally, while
                // codes 2 and 99 both enter it.
                if (!(respuesta != null && respuesta.CodigoRespuesta == 1))
                {
                    // A code such as 2 is treated as a business refusal: the service's description
                    // reaches the caller as is, and nothing is logged here.
                    if (respuesta.CodigoRespuesta != 99)
                    {
                        hayErrores = false;
                        throw new Exception(respuesta.DescripcionRespuesta);
                    }

                    // Code 99 sets the flag, so the outer catch logs the service description and
                    // shows the user only the generic message.
                    hayErrores = true;
                    throw new Exception(respuesta.DescripcionRespuesta);
                }
            }
            catch (Exception ex)
            {
                if (hayErrores)
                {
                    Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                    throw new Exception("Ocurrio un error en el servicio, contactese con el administrador.");
                }
                // A bare rethrow keeps the stack trace of the "no connection" or business-message
                // exception that was caught.
                throw;
            }
        }

        /// <summary>
        /// Deletes a delivery note by its number. Follows the same response handling as the
        /// generation method.
        /// </summary>
        public static void BorrarRemito(Remito remito)
        {
            bool hayErrores = false;
            ResponseBorrarRemitoImpresion respuesta = null;
            try
            {
                try
                {
                    var objProxy = new SistemaImpresionLicencias_SC();
                    objProxy.Url = GlobalVars.URL_SERVICIO_LICENCIAS;

                    var request = new RequestBorrarRemitoImpresion();
                    request.NombreUsuario = Sesion.NombreUsuario;
                    request.TokenSesion = Sesion.Token;
                    // Remito stores the number as a string. A non-numeric value makes
                    // Convert.ToInt32 throw inside the inner try, which is reported as "no
                    // connection".
                    request.NumeroRemito = Convert.ToInt32(remito.NumeroRemito);

                    respuesta = objProxy.BorrarRemitoImpresion(request);
                }
                catch (Exception ex)
                {
                    Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                    throw new Exception("No hay conexión con el servidor.");
                }
                if (!(respuesta != null && respuesta.CodigoRespuesta == 1))
                {
                    if (respuesta.CodigoRespuesta != 99)
                    {
                        hayErrores = false;
                        throw new Exception(respuesta.DescripcionRespuesta);
                    }

                    hayErrores = true;
                    throw new Exception(respuesta.DescripcionRespuesta);
                }
            }
            catch (Exception ex)
            {
                if (hayErrores)
                {
                    Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                    throw new Exception("Ocurrio un error en el servicio, contactese con el administrador.");
                }
                throw;
            }
        }

        /// <summary>
        /// Every filter is passed to the service unchanged, including null dates and strings. Only
        /// the CEL is optional on this side: when cel is null, CodigoCel is left at its default.
        /// </summary>
        public static List<SOLTATRO.Zaldeno.Core.Remito> ConsultarRemitos(SOLTATRO.Zaldeno.Core.CEL cel, string numeroTramite, DateTime? fechaDesde, DateTime? fechaHasta, string numeroRemito, string estadoCodigo)
        {
            bool hayErrores = false;
            ResponseObtenerRemitoImpresion respuesta = null;
            try
            {
                try
                {
                    var objProxy = new SistemaImpresionLicencias_SC();
                    objProxy.Url = GlobalVars.URL_SERVICIO_LICENCIAS;

                    var request = new RequestObtenerRemitoImpresion();
                    request.NombreUsuario = Sesion.NombreUsuario;
                    request.TokenSesion = Sesion.Token;
                    request.FechaDesde = fechaDesde;
                    request.FechaHasta = fechaHasta;
                    request.NumeroRemito = numeroRemito;
                    request.EstadoCodigo = estadoCodigo;
                    request.NumeroTramite = numeroTramite;

                    if (cel != null)
                        request.CodigoCel = cel.Codigo;

                    respuesta = objProxy.ObtenerRemitoImpresion(request);
                }
                catch (Exception ex)
                {
                    Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                    throw new Exception("No hay conexión con el servidor.");
                }
                // On success, the DTO array is mapped through Fill. The caller receives Core
                // Remito objects and never sees the service types.
                if (respuesta != null && respuesta.CodigoRespuesta == 1)
                    return Fill(respuesta.RemitoImpresion.ToList());

                // Same code handling as the void methods: 99 goes to the generic logged message,
                // and any other non-1 code rethrows the service description.
                if (respuesta.CodigoRespuesta != 99)
                {
                    hayErrores = false;
                    throw new Exception(respuesta.DescripcionRespuesta);
                }

                hayErrores = true;
                throw new Exception(respuesta.DescripcionRespuesta);
            }
            catch (Exception ex)
            {
                if (hayErrores)
                {
                    Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                    throw new Exception("Ocurrio un error en el servicio, contactese con el administrador.");
                }
                throw;
            }
        }

        /// <summary>
        /// Closes a delivery note by its number and sends the attached image bytes exactly as the
        /// caller supplied them.
        /// </summary>
        public static void CerrarRemito(Remito remito, byte[] imagenAdjunta)
        {
            bool hayErrores = false;
            ResponseCerrarRemitoImpresion respuesta = null;
            try
            {
                try
                {
                    var objProxy = new SistemaImpresionLicencias_SC();
                    objProxy.Url = GlobalVars.URL_SERVICIO_LICENCIAS;

                    var request = new RequestCerrarRemitoImpresion();
                    request.NombreUsuario = Sesion.NombreUsuario;
                    request.TokenSesion = Sesion.Token;
                    request.NumeroRemito = Convert.ToInt32(remito.NumeroRemito);
                    request.ImagenAdjunta = imagenAdjunta;

                    respuesta = objProxy.CerrarRemitoImpresion(request);
                }
                catch (Exception ex)
                {
                    Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                    throw new Exception("No hay conexión con el servidor.");
                }
                if (!(respuesta != null && respuesta.CodigoRespuesta == 1))
                {
                    if (respuesta.CodigoRespuesta != 99)
                    {
                        hayErrores = false;
                        throw new Exception(respuesta.DescripcionRespuesta);
                    }

                    hayErrores = true;
                    throw new Exception(respuesta.DescripcionRespuesta);
                }
            }
            catch (Exception ex)
            {
                if (hayErrores)
                {
                    Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                    throw new Exception("Ocurrio un error en el servicio, contactese con el administrador.");
                }
                throw;
            }
        }

        /// <summary>
        /// Fetches the catalogue of delivery note states. The request carries only the session
        /// credentials.
        /// </summary>
        public static List<EstadoRemito> ObtenerEstadosRemito()
        {
            bool hayErrores = false;
            ResponesObtenerEstadosRemito respuesta = null;
            try
            {
                try
                {
                    var objProxy = new SistemaImpresionLicencias_SC();
                    objProxy.Url = GlobalVars.URL_SERVICIO_LICENCIAS;

                    var request = new RequestObtenerEstadosRemito();
                    request.NombreUsuario = Sesion.NombreUsuario;
                    request.TokenSesion = Sesion.Token;

                    respuesta = objProxy.ObtenerEstadosRemito(request);
                }
                catch (Exception ex)
                {
                    Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                    throw new Exception("No hay conexión con el servidor.");
                }
                // On code 1, the returned state DTOs are copied into Core objects by FillEstados.
                if (respuesta != null && respuesta.CodigoRespuesta == 1)
                    return FillEstados(respuesta.EstadosRemitos.ToList());

                if (respuesta.CodigoRespuesta != 99)
                {
                    hayErrores = false;
                    throw new Exception(respuesta.DescripcionRespuesta);
                }

                hayErrores = true;
                throw new Exception(respuesta.DescripcionRespuesta);
            }
            catch (Exception ex)
            {
                if (hayErrores)
                {
                    Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), Logguer.LogTypeEnum.Error);
                    throw new Exception("Ocurrio un error en el servicio, contactese con el administrador.");
                }
                throw;
            }
        }

        /// <summary>
        /// Produces one Remito for each DTO, in the same order, and converts the numeric Numero to
        /// the string form Remito uses.
        /// </summary>
        private static List<Remito> Fill(List<RemitoImpresionDTO> remitos)
        {
            List<Remito> remitosList = new List<Remito>();

            foreach (RemitoImpresionDTO rem in remitos)
            {
                // The licence total is the item count, and null Items counts as 0. For example, a
                // DTO with 3 items gets TotalDeLicencias = 3.
                int totalLicRemito = rem.Items != null ? rem.Items.Length : 0;
                var remi = new Remito() { NumeroRemito = rem.Numero.ToString(), Estado = rem.RemitoEstadoCodigo, TotalDeLicencias = totalLicRemito, FechaGeneracion = rem.FechaGeneracion, CriNombre = rem.CriNombre };
                // Items is assigned only when there is at least one item. Otherwise it keeps
                // whatever default Remito gives it.
                if (rem.Items != null && rem.Items.Length > 0)
                    remi.Items = ItemRemito.FillList(rem.Items.ToList());
                // The CEL is rebuilt from the nested DTO, whose Descripcion becomes Nombre. This
                // line reads RemitoCELDTO without a null check.
                remi.Cel = new CEL() { Nombre = rem.RemitoCELDTO.Descripcion, Codigo = rem.RemitoCELDTO.Codigo };
                remitosList.Add(remi);
            }
            return remitosList;
        }

        /// <summary>
        /// Copies Codigo and Descripcion from each state DTO, one to one, keeping the order of the
        /// service's list.
        /// </summary>
        private static List<SOLTATRO.Zaldeno.Core.EstadoRemito> FillEstados(List<SOLTATRO.Zaldeno.LWSLImpresionDeLicencias.EstadoRemitoDTO> estados)
        {
            var estadosAux = new List<SOLTATRO.Zaldeno.Core.EstadoRemito>();
            foreach (SOLTATRO.Zaldeno.LWSLImpresionDeLicencias.EstadoRemitoDTO estado in estados)
            {
                estadosAux.Add(new EstadoRemito() { Codigo = estado.Codigo, Descripcion = estado.Descripcion });
            }
            return estadosAux;
        }

    }
}
