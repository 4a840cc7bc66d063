using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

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
}
