/*
 * Holds a count for one state with its latest and earliest dates, parsed from strings once at
 * construction.
 */
using System;

namespace SOLTATRO.Zaldeno.Core
{
    public class EstadoCantidad
    {
        public String Estado { get; set; }
        public int Cantidad { get; set; }
        public DateTime FechaMaxima { get; set; }
        public DateTime FechaMinima { get; set; }

        public EstadoCantidad(String estado, int cantidad, String fechaMaxima, String fechaMinima) 
        {
            Estado = estado;
            Cantidad = cantidad;
            // Convert.ToDateTime uses the current culture; a null string gives DateTime.MinValue,
            // and unparsable text throws FormatException.
            FechaMaxima = Convert.ToDateTime(fechaMaxima);
            FechaMinima = Convert.ToDateTime(fechaMinima);
        }
    }
}
