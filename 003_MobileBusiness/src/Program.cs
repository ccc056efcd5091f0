using System;
using System.IO;
using System.Windows.Forms;
using System.Data.SQLite;

namespace MobileBusiness
{
	/// <summary>
	/// Arranque de Mobile Business: MobileBusiness.exe [base de datos] [usuario]
	/// </summary>
	public class Program
	{
		public const string baseDeDatosPorOmision = "MobileBusiness.db";
		public const string usuarioPorOmision = "01";

		[STAThread]
		public static void Main(string[] args)
		{
			string databaseName = baseDeDatosPorOmision;
			string usuario = usuarioPorOmision;

			if (args.Length > 0 && args[0].Trim().Length > 0)
				databaseName = args[0];
			if (args.Length > 1 && args[1].Trim().Length > 0)
				usuario = args[1];

			creaBaseDeDatos(databaseName);

			Application.EnableVisualStyles();
			Application.Run(new frmTareas(databaseName, usuario));
		}

		/// <summary>
		/// Si el archivo de la base de datos no existe, lo crea con el esquema (schema.sql) que
		/// viene junto al programa.
		/// </summary>
		public static void creaBaseDeDatos(string databaseName)
		{
			if (File.Exists(databaseName))
				return;

			string esquema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));

			using (SQLiteConnection SQLite = new SQLiteConnection("Data Source=" + databaseName + ";Version=3"))
			{
				SQLite.Open();
				SQLiteCommand command = SQLite.CreateCommand();
				command.CommandText = esquema;
				command.ExecuteNonQuery();
				SQLite.Close();
			}
		}
	}
}
