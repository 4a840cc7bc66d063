/*
 * Logs a user in and out of a remote licence-printing service through a generated web-service
 * client, and turns the login reply into the process-wide Sesion. IngresarAlSistema sends the name
 * and password and, on response code 1, stores the user's names, session token and converted print
 * centre in Sesion. SalirDelSistema later sends that stored token to close the session. Both
 * methods share one error scheme: a failed call becomes a connection error, code 99 is logged and
 * replaced by a generic message, and any other code passes on the service's own description.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOLTATRO.Zaldeno.Core;

namespace SOLTATRO.Zaldeno.Services
{
    public class UsuarioService
    {
        /// <summary>
        /// Returns normally only when the service answers with code 1; every other outcome ends in
        /// an exception whose message is meant for the user.
        /// </summary>
        public static void IngresarAlSistema(string nombreUsuario, string password)
        {
            // Set only for code 99; it tells the outer catch whether to log and replace the
            // message or to rethrow the exception untouched.
            bool isMyException = false;
            try
            {
                SOLTATRO.Zaldeno.LWSLImpresionDeLicencias.ResponseIniciarUsuarioImpresionDTO response=null;
                try
                {
                    var servicio = new LWSLImpresionDeLicencias.SistemaImpresionLicencias_SC();
                    servicio.Url = GlobalVars.URL_SERVICIO_LICENCIAS;

                    var iniciarRequest = new LWSLImpresionDeLicencias.RequestIniciarUsuarioImpresionDTO();
                    iniciarRequest.NombreUsuario = nombreUsuario;
                    iniciarRequest.Contraseña = password;

                    response = servicio.IniciarSessionUsuarioImpresion(iniciarRequest);
                }
                catch (Exception ex)
                {
                    // Any transport or service fault is logged with its inner message and swapped
                    // for a connection error; the outer catch sees isMyException still false and
                    // rethrows that error unchanged.
                    SOLTATRO.Zaldeno.Core.Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), SOLTATRO.Zaldeno.Core.Logguer.LogTypeEnum.Error);
                    throw new Exception("No hay conexión con el servidor.");
                }

                if (response != null && response.CodigoRespuesta == 1)
                {
                    Sesion.NombreUsuario = response.UsuarioImpresionDTO.NombreUsuario;
                    Sesion.Nombre = response.UsuarioImpresionDTO.Nombres;
                    Sesion.Apellido = response.UsuarioImpresionDTO.Apellidos;
                    Sesion.Token = response.UsuarioImpresionDTO.TokenSesion;
                    // ConvertCRI replaces the service's print centre DTO with the local model,
                    // with its CEL list sorted by name.
                    Sesion.CRI = ConvertCRI(response.UsuarioImpresionDTO.CRI);
                    return;
                }
                else
                {
                    if (response.CodigoRespuesta == 99) // Codigo del exception controlada del San
                    {
                        isMyException = true;
                        throw new Exception(response.DescripcionRespuesta);
                    }
                    else
                    {
                        // Other codes besides 1 and 99 pass the service description to the caller
                        // as it is, without logging.
                        isMyException = false;
                        throw new Exception(response.DescripcionRespuesta);
                    }

                }
            }
            catch (Exception ex)
            {
                // Logs here only for code 99, since the transport path has already logged before
                // throwing.
                if (isMyException)
                {
                    SOLTATRO.Zaldeno.Core.Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), SOLTATRO.Zaldeno.Core.Logguer.LogTypeEnum.Error);
                    throw new Exception("Ocurrio un error en el servicio, contactese con el administrador.");
                }
                else
                {
                    throw;
                }
            }
        }

        public static void SalirDelSistema()
        {
            bool isMyException = false;
            try
            {
                SOLTATRO.Zaldeno.LWSLImpresionDeLicencias.ResponseCerrarUsuarioImpresionDTO response=null;
                try
                {
                    var servicio = new LWSLImpresionDeLicencias.SistemaImpresionLicencias_SC();
                    servicio.Url = GlobalVars.URL_SERVICIO_LICENCIAS;

                    var cerrarRequest = new LWSLImpresionDeLicencias.RequestCerrarUsuarioImpresionDTO();
                    // Sends the token that IngresarAlSistema stored in Sesion; Sesion is left as
                    // it is after logout.
                    cerrarRequest.TokenSesion = Sesion.Token;


                    response = servicio.CerrarSesionUsuarioImpresion(cerrarRequest);
                }
                catch (Exception ex)
                {
                    SOLTATRO.Zaldeno.Core.Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), SOLTATRO.Zaldeno.Core.Logguer.LogTypeEnum.Error);
                    throw new Exception("No hay conexión con el servidor.");
                }

                if (response != null && response.CodigoRespuesta == 1)
                { 
                    return;
                }
                else
                {
                    if (response.CodigoRespuesta == 99) // Codigo del exception controlada del San
                    {
                        isMyException = true;
                        throw new Exception(response.DescripcionRespuesta);
                    }
                    else
                    {
                        isMyException = false;
                        throw new Exception(response.DescripcionRespuesta);
                    }
                    
                }
            }
            catch (Exception ex)
            {
                // Same handling as in IngresarAlSistema: only code 99 is logged and masked with
                // the generic message.
                if (isMyException)
                {
                    SOLTATRO.Zaldeno.Core.Logguer.Log(ex.Message + "| " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), SOLTATRO.Zaldeno.Core.Logguer.LogTypeEnum.Error);
                    throw new Exception("Ocurrio un error en el servicio, contactese con el administrador.");
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Copies Codigo and Descripcion into Codigo and Nombre, builds one CEL from each DTO's ID,
        /// Descripcion and Codigo, then sorts them by Nombre, so "Norte", "Centro" become "Centro",
        /// "Norte".
        /// </summary>
        private static CentroRegionalDeImpresion ConvertCRI(LWSLImpresionDeLicencias.CentroRegionalImpresionDTO criDTO)
        {
            var cri = new CentroRegionalDeImpresion();

            cri.Codigo = criDTO.Codigo;
            cri.Nombre = criDTO.Descripcion;
            
            cri.CELs = new List<CEL>();
            foreach (var celDTO in criDTO.CELs)
            {
                var cel = new CEL
                {
                    Id = celDTO.ID,
                    Nombre = celDTO.Descripcion,
                    Codigo = celDTO.Codigo
                };

                cri.CELs.Add(cel);
            }

            // OrderBy is stable, so CELs with equal names keep the order the service sent.
            cri.CELs = cri.CELs.OrderBy(i => i.Nombre).ToList();

            return cri;
        }

    }
}
