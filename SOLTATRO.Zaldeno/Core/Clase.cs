/*
 * Maps the web service's ClaseDTO records into local Clase objects, copying code, description and
 * subcode; FillList walks the array and hands each element to FillObject.
 */
using System.Collections.Generic;

namespace SOLTATRO.Zaldeno.Core
{
    public class Clase
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public string SubCodigo { get; set; }

        /// <summary>
        /// Keeps input order, and an empty array gives an empty list.
        /// </summary>
        internal static List<Clase> FillList(LWSLImpresionDeLicencias.ClaseDTO[] list)
        {
            List<Clase> clases = new List<Clase>();

            foreach (LWSLImpresionDeLicencias.ClaseDTO clase in list)
            {
                clases.Add(FillObject(clase));
            }

            return clases;
        }

        private static Clase FillObject(LWSLImpresionDeLicencias.ClaseDTO clase)
        {
            return new Clase { Codigo = clase.Codigo, Descripcion = clase.Descripcion, SubCodigo = clase.SubCodigo };
        }
    }
}
