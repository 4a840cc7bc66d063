using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using SOLTATRO.Zaldeno.Core;

namespace SOLTATRO.Zaldeno.Reportes
{
    /// <summary>
    /// Serializable so the item can be copied or stored with report data.
    /// </summary>
    [Serializable]
    public class ItemClase
    {
        public string Icono { get; set; }
        public List<Clase> Clases { get; set; }

        public ItemClase()
        {
        }

        /// <summary>
        /// Reads the icon file from the Resources folder under DOMAIN_NAME_FOLDER into memory, so
        /// the file is not held open while the report shows the image.
        /// </summary>
        internal Image LeerIcono()
        {
            return Image.FromStream(new MemoryStream(File.ReadAllBytes(Path.Combine(ConfigurationManager.AppSettings["DOMAIN_NAME_FOLDER"].ToString(), "Resources", Icono))));
        }
    }
}
