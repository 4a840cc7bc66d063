/*
 * Plain row of code, CEL description and count, with no behaviour.
 */
using System;

namespace SOLTATRO.Zaldeno.Core
{
     public class EstructuraViewInicio
    {
        public  String Codigo { get; set; }
        public  String CelDescripcion { get; set; }
        public int Cantidad { get; set; }
    }
}
