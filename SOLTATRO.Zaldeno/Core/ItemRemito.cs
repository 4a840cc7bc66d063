/*
 * Turns the service's remito item records into local ItemRemito objects; FillList visits each
 * record in order, and FillObject copies document, sex and names and narrows the tramite number.
 */
using System;
using System.Collections.Generic;

namespace SOLTATRO.Zaldeno.Core
{
    public class ItemRemito
    {
        public Int32 NumeroTramiteUI { get; set; }
        public String NumeroDocumento { get; set; }
        public String Sexo { get; set; }
        public String Apellidos { get; set; }
        public String Nombres { get; set; }

        private static ItemRemito FillObject(LWSLImpresionDeLicencias.RemitoItemImpresionDTO item) 
        {
            // NumeroTramiteUI arrives as a long; Convert.ToInt32 throws OverflowException past
            // Int32 range, for example 3000000000.
            return new ItemRemito {NumeroTramiteUI = Convert.ToInt32(item.NumeroTramiteUI), NumeroDocumento = item.NumeroDocumento, Sexo = item.Sexo, Apellidos = item.Apellidos, Nombres = item.Nombres };
        }

        /// <summary>
        /// Takes a List, not the array RemitoImpresionDTO.Items exposes, so an array must be
        /// wrapped first; empty input gives an empty list.
        /// </summary>
        internal static List<ItemRemito> FillList(List<LWSLImpresionDeLicencias.RemitoItemImpresionDTO> items)
        {
            List<ItemRemito> retorno = new List<ItemRemito>();
            foreach (LWSLImpresionDeLicencias.RemitoItemImpresionDTO item in items) 
            {
                retorno.Add(FillObject(item));
            }
            return retorno;
        }
    }
}
