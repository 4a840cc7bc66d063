using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System;

namespace SOLTATRO.Zaldeno.LWSLImpresionDeLicencias
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void ConsultarTramitesConProblemaImpresionDTOCompletedEventHandler(object sender, ConsultarTramitesConProblemaImpresionDTOCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void BorrarRemitoImpresionCompletedEventHandler(object sender, BorrarRemitoImpresionCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void CerrarSesionUsuarioImpresionCompletedEventHandler(object sender, CerrarSesionUsuarioImpresionCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void CerrarRemitoImpresionCompletedEventHandler(object sender, CerrarRemitoImpresionCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SistemaImpresionLicencias_SCSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseDTO))]
    public partial class SistemaImpresionLicencias_SC : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        /// <remarks/>
        public SistemaImpresionLicencias_SC()
        {
            this.Url = SOLTATRO.Zaldeno.Core.GlobalVars.URL_SERVICIO_LICENCIAS;
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IniciarSessionUsuarioImpresion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponseIniciarUsuarioImpresionDTO IniciarSessionUsuarioImpresion(RequestIniciarUsuarioImpresionDTO request)
        {
            object[] results = this.Invoke("IniciarSessionUsuarioImpresion", new object[] {
                        request});
            return ((ResponseIniciarUsuarioImpresionDTO)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CerrarSesionUsuarioImpresion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponseCerrarUsuarioImpresionDTO CerrarSesionUsuarioImpresion(RequestCerrarUsuarioImpresionDTO request)
        {
            object[] results = this.Invoke("CerrarSesionUsuarioImpresion", new object[] {
                        request});
            return ((ResponseCerrarUsuarioImpresionDTO)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PendientesDeImpresion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponsePendientesDeImpresionDTO PendientesDeImpresion(RequestConsultarTramitesPendientesDeImpresionDTO request)
        {
            object[] results = this.Invoke("PendientesDeImpresion", new object[] {
                        request});
            return ((ResponsePendientesDeImpresionDTO)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ConsultarTramitesImpresosSinEnviarDTO", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponseConsultarTramitesImpresosSinEnviarDTO ConsultarTramitesImpresosSinEnviarDTO(RequestConsultarTramitesImpresosSinEnviarDTO request)
        {
            object[] results = this.Invoke("ConsultarTramitesImpresosSinEnviarDTO", new object[] {
                        request});
            return ((ResponseConsultarTramitesImpresosSinEnviarDTO)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ConsultarTramitesConProblemaImpresionDTO", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponseConsultarTramitesConProblemaImpresionDTO ConsultarTramitesConProblemaImpresionDTO(RequestConsultarTramitesConProblemaImpresionDTO request)
        {
            object[] results = this.Invoke("ConsultarTramitesConProblemaImpresionDTO", new object[] {
                        request});
            return ((ResponseConsultarTramitesConProblemaImpresionDTO)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MarcarTramitesConProblemaImpresion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponseMarcarTramitesConProblemaImpresion MarcarTramitesConProblemaImpresion(RequestMarcarTramitesProblemaImpresion request)
        {
            object[] results = this.Invoke("MarcarTramitesConProblemaImpresion", new object[] {
                        request});
            return ((ResponseMarcarTramitesConProblemaImpresion)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MarcarComoImpresoTramites", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponseMarcarComoImpresoTramites MarcarComoImpresoTramites(RequestMarcarComoImpresoTramites request)
        {
            object[] results = this.Invoke("MarcarComoImpresoTramites", new object[] {
                        request});
            return ((ResponseMarcarComoImpresoTramites)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReimprimirTramite", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponseReimprimirTramite ReimprimirTramite(RequestReimprimirTramite request)
        {
            object[] results = this.Invoke("ReimprimirTramite", new object[] {
                        request});
            return ((ResponseReimprimirTramite)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObtenerMotivosReImpresion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponseObtenerMotivosReImpresion ObtenerMotivosReImpresion(RequestObtenerMotivosReimpresion request)
        {
            object[] results = this.Invoke("ObtenerMotivosReImpresion", new object[] {
                        request});
            return ((ResponseObtenerMotivosReImpresion)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ConsultarTramitesPendientesDeImpresionPorEstadosYCentro", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponseConsultarCantidadDeTramitesPorEstadosYCentroDTO ConsultarTramitesPendientesDeImpresionPorEstadosYCentro(RequestConsultarCantidadDeTramitesPorEstadosyCentroDTO request)
        {
            object[] results = this.Invoke("ConsultarTramitesPendientesDeImpresionPorEstadosYCentro", new object[] {
                        request});
            return ((ResponseConsultarCantidadDeTramitesPorEstadosYCentroDTO)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GenerarRemitoImpresion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponseGenerarRemitoImpresion GenerarRemitoImpresion(RequestGenerarRemitoImpresion request)
        {
            object[] results = this.Invoke("GenerarRemitoImpresion", new object[] {
                        request});
            return ((ResponseGenerarRemitoImpresion)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObtenerRemitoImpresion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponseObtenerRemitoImpresion ObtenerRemitoImpresion(RequestObtenerRemitoImpresion request)
        {
            object[] results = this.Invoke("ObtenerRemitoImpresion", new object[] {
                        request});
            return ((ResponseObtenerRemitoImpresion)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BorrarRemitoImpresion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponseBorrarRemitoImpresion BorrarRemitoImpresion(RequestBorrarRemitoImpresion request)
        {
            object[] results = this.Invoke("BorrarRemitoImpresion", new object[] {
                        request});
            return ((ResponseBorrarRemitoImpresion)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CerrarRemitoImpresion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponseCerrarRemitoImpresion CerrarRemitoImpresion(RequestCerrarRemitoImpresion request)
        {
            object[] results = this.Invoke("CerrarRemitoImpresion", new object[] {
                        request});
            return ((ResponseCerrarRemitoImpresion)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObtenerEstadosRemito", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponesObtenerEstadosRemito ObtenerEstadosRemito(RequestObtenerEstadosRemito request)
        {
            object[] results = this.Invoke("ObtenerEstadosRemito", new object[] {
                        request});
            return ((ResponesObtenerEstadosRemito)(results[0]));
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestConsultarTramitesPendientesDeImpresionDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestConsultarTramitesImpresosSinEnviarDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestConsultarTramitesConProblemaImpresionDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestMarcarTramitesProblemaImpresion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestMarcarComoImpresoTramites))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestReimprimirTramite))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestObtenerMotivosReimpresion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestConsultarCantidadDeTramitesPorEstadosyCentroDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestGenerarRemitoImpresion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestObtenerRemitoImpresion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestBorrarRemitoImpresion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestCerrarRemitoImpresion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestObtenerEstadosRemito))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RequestDTO
    {
        /// <remarks/>
        public string NombreUsuario { get; set; }

        /// <remarks/>
        public string TokenSesion { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseIniciarUsuarioImpresionDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseCerrarUsuarioImpresionDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponsePendientesDeImpresionDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseConsultarTramitesImpresosSinEnviarDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseConsultarTramitesConProblemaImpresionDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseMarcarTramitesConProblemaImpresion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseMarcarComoImpresoTramites))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseReimprimirTramite))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseObtenerMotivosReImpresion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseConsultarCantidadDeTramitesPorEstadosYCentroDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseGenerarRemitoImpresion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseObtenerRemitoImpresion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseBorrarRemitoImpresion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseCerrarRemitoImpresion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponesObtenerEstadosRemito))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ResponseDTO
    {
        /// <remarks/>
        public int CodigoRespuesta { get; set; }

        /// <remarks/>
        public string DescripcionRespuesta { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RequestIniciarUsuarioImpresionDTO
    {
        /// <remarks/>
        public string NombreUsuario { get; set; }

        /// <remarks/>
        public string Contraseña { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RequestCerrarUsuarioImpresionDTO
    {
        /// <remarks/>
        public string TokenSesion { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ResponseIniciarUsuarioImpresionDTO : ResponseDTO
    {
        /// <remarks/>
        public UsuarioImpresionDTO UsuarioImpresionDTO { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ResponseCerrarUsuarioImpresionDTO : ResponseDTO
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RequestConsultarTramitesPendientesDeImpresionDTO : RequestDTO
    {
        /// <remarks/>
        public string CRICodigo { get; set; }

        /// <remarks/>
        public string CELCodigo { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DateTime? FechaDesde { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DateTime? FechaHasta { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ResponsePendientesDeImpresionDTO : ResponseDTO
    {
        /// <remarks/>
        public TramiteUINewDTO[] Tramites { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RequestConsultarTramitesImpresosSinEnviarDTO : RequestDTO
    {
        /// <remarks/>
        public string CRICodigo { get; set; }

        /// <remarks/>
        public string CELCodigo { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DateTime? FechaDesde { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DateTime? FechaHasta { get; set; }

        /// <remarks/>
        public string NumeroTramite { get; set; }

        /// <remarks/>
        public string NumeroDocumento { get; set; }

        /// <remarks/>
        public string Sexo { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ResponseConsultarTramitesImpresosSinEnviarDTO : ResponseDTO
    {
        /// <remarks/>
        public TramiteUIDTO[] Tramites { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RequestConsultarTramitesConProblemaImpresionDTO : RequestDTO
    {
        /// <remarks/>
        public string CRICodigo { get; set; }

        /// <remarks/>
        public string CELCodigo { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DateTime? FechaDesde { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DateTime? FechaHasta { get; set; }

        /// <remarks/>
        public string NumeroTramite { get; set; }

        /// <remarks/>
        public string NumeroDocumento { get; set; }

        /// <remarks/>
        public string Sexo { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ResponseConsultarTramitesConProblemaImpresionDTO : ResponseDTO
    {
        /// <remarks/>
        public TramiteUIDTO[] Tramites { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RequestMarcarTramitesProblemaImpresion : RequestDTO
    {
        /// <remarks/>
        public TramiteUIDTO[] Tramites { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ResponseMarcarTramitesConProblemaImpresion : ResponseDTO
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RequestMarcarComoImpresoTramites : RequestDTO
    {
        /// <remarks/>
        public TramiteUIDTO[] Tramites { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ResponseMarcarComoImpresoTramites : ResponseDTO
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RequestReimprimirTramite : RequestDTO
    {
        /// <remarks/>
        public TramiteUIDTO[] Tramites { get; set; }

        /// <remarks/>
        public string MotivoImpresionCodigo { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ResponseReimprimirTramite : ResponseDTO
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RequestObtenerMotivosReimpresion : RequestDTO
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ResponseObtenerMotivosReImpresion : ResponseDTO
    {
        /// <remarks/>
        public MotivoDTO[] MotivosReImpresion { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RequestConsultarCantidadDeTramitesPorEstadosyCentroDTO : RequestDTO
    {
        /// <remarks/>
        public string CRICodigo { get; set; }

        /// <remarks/>
        public string[] Estados { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ResponseConsultarCantidadDeTramitesPorEstadosYCentroDTO : ResponseDTO
    {
        /// <remarks/>
        public ItemTramiteUIEstadoCantidadDTO[] TramiteUIEstadoCantidad { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RequestGenerarRemitoImpresion : RequestDTO
    {
        /// <remarks/>
        public string CodigoCEL { get; set; }

        /// <remarks/>
        public string[] NumerosTramitesUI { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ResponseGenerarRemitoImpresion : ResponseDTO
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RequestObtenerRemitoImpresion : RequestDTO
    {
        /// <remarks/>
        public string CodigoCel { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DateTime? FechaDesde { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DateTime? FechaHasta { get; set; }

        /// <remarks/>
        public string NumeroRemito { get; set; }

        /// <remarks/>
        public string EstadoCodigo { get; set; }

        /// <remarks/>
        public string NumeroTramite { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ResponseObtenerRemitoImpresion : ResponseDTO
    {
        /// <remarks/>
        public RemitoImpresionDTO[] RemitoImpresion { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RequestBorrarRemitoImpresion : RequestDTO
    {
        /// <remarks/>
        public int NumeroRemito { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ResponseBorrarRemitoImpresion : ResponseDTO
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RequestCerrarRemitoImpresion : RequestDTO
    {
        /// <remarks/>
        public int NumeroRemito { get; set; }

        /// <remarks/>
        public byte[] ImagenAdjunta { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ResponseCerrarRemitoImpresion : ResponseDTO
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RequestObtenerEstadosRemito : RequestDTO
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ResponesObtenerEstadosRemito : ResponseDTO
    {
        /// <remarks/>
        public EstadoRemitoDTO[] EstadosRemitos { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UsuarioImpresionDTO
    {
        /// <remarks/>
        public string NombreUsuario { get; set; }

        /// <remarks/>
        public string Nombres { get; set; }

        /// <remarks/>
        public string Apellidos { get; set; }

        /// <remarks/>
        public string TokenSesion { get; set; }

        /// <remarks/>
        public CentroRegionalImpresionDTO CRI { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CentroRegionalImpresionDTO
    {
        /// <remarks/>
        public string Codigo { get; set; }

        /// <remarks/>
        public string Descripcion { get; set; }

        /// <remarks/>
        public CELDTO[] CELs { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CELDTO
    {
        /// <remarks/>
        public int ID { get; set; }

        /// <remarks/>
        public string Codigo { get; set; }

        /// <remarks/>
        public string Descripcion { get; set; }

        /// <remarks/>
        public string NombreMunicipio { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SolicitanteDTO
    {
        /// <remarks/>
        public string NumeroDocumento { get; set; }

        /// <remarks/>
        public string Sexo { get; set; }

        /// <remarks/>
        public string Apellido { get; set; }

        /// <remarks/>
        public string Nombre { get; set; }

        /// <remarks/>
        public string FechaNacimiento { get; set; }

        /// <remarks/>
        public bool SiDonante { get; set; }

        /// <remarks/>
        public string GrupoSanguineo { get; set; }

        /// <remarks/>
        public string FactorSanguineo { get; set; }

        /// <remarks/>
        public string Cuil { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ClaseDTO
    {
        /// <remarks/>
        public string Codigo { get; set; }

        /// <remarks/>
        public string Descripcion { get; set; }

        /// <remarks/>
        public string SubCodigo { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TramiteUINewDTO))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TramiteUIDTO
    {
        /// <remarks/>
        public string Numero { get; set; }

        /// <remarks/>
        public string CelCodigo { get; set; }

        /// <remarks/>
        public CELDTO CELDTO { get; set; }

        /// <remarks/>
        public string EstadoDescripcion { get; set; }

        /// <remarks/>
        public SolicitanteDTO SolicitanteDTO { get; set; }

        /// <remarks/>
        public string FechaAutorizacion { get; set; }

        /// <remarks/>
        public string FechaImpresion { get; set; }

        /// <remarks/>
        public string FechaVencimiento { get; set; }

        /// <remarks/>
        public string FechaVencimientoPrincipiante { get; set; }

        /// <remarks/>
        public bool SiPrincipiante { get; set; }

        /// <remarks/>
        public ClaseDTO[] Clases { get; set; }

        /// <remarks/>
        public string ClasesFrente { get; set; }

        /// <remarks/>
        public byte[] Fotografia { get; set; }

        /// <remarks/>
        public byte[] FirmaDigital { get; set; }

        /// <remarks/>
        public byte[] PDF417 { get; set; }

        /// <remarks/>
        public string Observacion { get; set; }

        /// <remarks/>
        public string AutorizanteApellidos { get; set; }

        /// <remarks/>
        public string AutorizanteNombres { get; set; }

        /// <remarks/>
        public string Domicilio { get; set; }

        /// <remarks/>
        public string NumeroControlInterno { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TramiteUINewDTO : TramiteUIDTO
    {
        /// <remarks/>
        public string accesoFotografia { get; set; }

        /// <remarks/>
        public string accesoFirmaDigital { get; set; }

        /// <remarks/>
        public string accesoPDF417 { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MotivoDTO
    {
        /// <remarks/>
        public string Codigo { get; set; }

        /// <remarks/>
        public string Descripcion { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ItemTramiteUIEstadoCantidadDTO
    {
        /// <remarks/>
        public CELDTO CELDTO { get; set; }

        /// <remarks/>
        public EstadoCantidadDTO[] EstadoCantidad { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class EstadoCantidadDTO
    {
        /// <remarks/>
        public string EstadoCodigo { get; set; }

        /// <remarks/>
        public int Cantidad { get; set; }

        /// <remarks/>
        public string FechaMaxima { get; set; }

        /// <remarks/>
        public string FechaMinima { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RemitoImpresionDTO
    {
        /// <remarks/>
        public int Numero { get; set; }

        /// <remarks/>
        public string RemitoEstadoCodigo { get; set; }

        /// <remarks/>
        public DateTime FechaGeneracion { get; set; }

        /// <remarks/>
        public string CriNombre { get; set; }

        /// <remarks/>
        public CELDTO RemitoCELDTO { get; set; }

        /// <remarks/>
        public RemitoItemImpresionDTO[] Items { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RemitoItemImpresionDTO
    {
        /// <remarks/>
        public long NumeroTramiteUI { get; set; }

        /// <remarks/>
        public string NumeroDocumento { get; set; }

        /// <remarks/>
        public string Sexo { get; set; }

        /// <remarks/>
        public string Apellidos { get; set; }

        /// <remarks/>
        public string Nombres { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class EstadoRemitoDTO
    {
        /// <remarks/>
        public string Codigo { get; set; }

        /// <remarks/>
        public string Descripcion { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ConsultarTramitesConProblemaImpresionDTOCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal ConsultarTramitesConProblemaImpresionDTOCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public ResponseConsultarTramitesConProblemaImpresionDTO Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ResponseConsultarTramitesConProblemaImpresionDTO)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BorrarRemitoImpresionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal BorrarRemitoImpresionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public ResponseBorrarRemitoImpresion Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ResponseBorrarRemitoImpresion)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CerrarSesionUsuarioImpresionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal CerrarSesionUsuarioImpresionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public ResponseCerrarUsuarioImpresionDTO Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ResponseCerrarUsuarioImpresionDTO)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CerrarRemitoImpresionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal CerrarRemitoImpresionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public ResponseCerrarRemitoImpresion Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ResponseCerrarRemitoImpresion)(this.results[0]));
            }
        }
    }
}
