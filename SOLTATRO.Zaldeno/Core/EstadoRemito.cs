/*
 * Plain code and description pair for one remito state.
 */
namespace SOLTATRO.Zaldeno.Core
{
    public class EstadoRemito
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
