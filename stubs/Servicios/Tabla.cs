// Part of the stand-in SOAP servers of this folder (not the vendor's code): the records a stand-in service keeps,
// each a table of text columns saved as XML (with its schema) in the service's data folder, and the configuration
// lists (one record a line, fields separated by '|') that a service is given in its data folder.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace Servicios
{
    internal static class Tabla
    {
        // Every read-change-save of a table holds this lock: the services answer calls on several threads.
        public static readonly object Candado = new object();

        public static DataTable Abrir(string archivo, params string[] columnas)
        {
            var t = new DataTable(Path.GetFileNameWithoutExtension(archivo));
            if (File.Exists(archivo))
                t.ReadXml(archivo);
            else
                foreach (string c in columnas) t.Columns.Add(c, typeof(string));
            return t;
        }

        public static void Guardar(DataTable t, string archivo)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(archivo));
            t.WriteXml(archivo, XmlWriteMode.WriteSchema);
        }

        // The lines of a configuration list, split at '|' (none when the file is missing).
        public static IEnumerable<string[]> Lista(string archivo)
        {
            if (!File.Exists(archivo)) return new string[0][];
            return File.ReadAllLines(archivo).Where(l => l.Trim().Length > 0).Select(l => l.Split('|')).ToList();
        }
    }
}
