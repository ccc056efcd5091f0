using System;
using System.IO;
using System.Windows.Forms;
using System.Data.SQLite;

namespace Comandera_Pocket
{
    public static class Program
    {
        //Ruta de la base de datos local, la misma que abren las formas
        public const string baseDatos = "\\db\\Comandera.db";

        [STAThread]
        public static void Main(string[] args)
        {
            CrearBaseDatos();
            Application.Run(new frmLogin());
        }

        //Si la base de datos local es nueva se le aplica el esquema Comandera.sql
        public static void CrearBaseDatos()
        {
            if (File.Exists(baseDatos))
            {
                return;
            }
            string carpeta = Path.GetDirectoryName(baseDatos);
            if (!string.IsNullOrEmpty(carpeta))
            {
                Directory.CreateDirectory(carpeta);
            }
            string esquema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Comandera.sql"));
            SQLiteConnection sqlite = new SQLiteConnection("Data Source=" + baseDatos + ";Version=3");
            sqlite.Open();
            SQLiteCommand cmd = sqlite.CreateCommand();
            cmd.CommandText = esquema;
            cmd.ExecuteNonQuery();
            sqlite.Close();
        }
    }
}
