using System;
using System.IO;

namespace Comandera_Pocket
{
    //Archivos de la licencia en Personal\MBR, donde los lee Status
    public class TextToFile
    {
        private string Ruta(string archivo)
        {
            string ruta = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\MBR\\" + archivo;
            string carpeta = Path.GetDirectoryName(ruta);
            if (!string.IsNullOrEmpty(carpeta))
            {
                Directory.CreateDirectory(carpeta);
            }
            return ruta;
        }

        //Fecha del primer uso (ddMMyyyy en hexadecimal); se escribe una sola vez
        public void CrearArchivoFechaInicio(string archivo)
        {
            string ruta = Ruta(archivo);
            if (File.Exists(ruta))
            {
                return;
            }
            long fecha = Convert.ToInt64(DateTime.Now.ToString("ddMMyyyy"));
            File.WriteAllText(ruta, fecha.ToString("X"));
        }

        public void CrearArchivoID(string codigo, string archivo)
        {
            File.WriteAllText(Ruta(archivo), codigo);
        }
    }
}
