// Rutinas: the program's Visual Basic module of shared data and SQL Server routines (not in the first commit),
// written from its callers in Factura_Electronica: the fields the form sets and reads, and the queries through
// System.Data.SqlClient on the connection string of the program's .config.
namespace RalroRel
{
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Collections;
    using System.Configuration;
    using System.Data.SqlClient;

    [StandardModule]
    internal sealed class Rutinas
    {
        public static string DBString = "";
        public static string MBSerie = "";
        public static string MBVenta = "";
        public static string FEStatus = "";
        public static string FESerie = "";
        public static string FEFolio = "";
        public static string RFCEmisor = "";
        public static string Requestor = "";
        public static string Usuario = "";
        public static string Sucursal = "";
        public static string SucursalRemota = "";
        public static string Servidor = "";
        public static string Directorio = "";

        // The connection string of the FenriBexDB database, the one the typed DataSet's adapters use
        // (My.Settings.FenriBexDBConnectionString, kept in RalroRel.exe.config).
        public static string ConStr()
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["RalroRel.My.MySettings.FenriBexDBConnectionString"];
            if (settings == null)
            {
                return "";
            }
            return settings.ConnectionString;
        }

        // A text as an SQL literal: between quotes, its quotes doubled.
        public static string Sparm(string valor)
        {
            return "'" + Conversions.ToString(valor).Replace("'", "''") + "'";
        }

        // Every field of every row the query returns, as text (NULL as ""), in one list; Nothing when the query fails.
        public static ArrayList DBDataToCollection(string sql)
        {
            ArrayList list = new ArrayList();
            try
            {
                using (SqlConnection connection = new SqlConnection(DBString))
                {
                    connection.Open();
                    using (SqlCommand command = new SqlCommand(sql, connection))
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                list.Add(Conversions.ToString(reader.GetValue(i)));
                            }
                        }
                    }
                }
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                Console.WriteLine(exception1.Message);
                list = null;
                ProjectData.ClearProjectError();
            }
            return list;
        }

        // The first field of the first row, as text ("" when there is none or the query fails).
        public static string DBValue(string sql)
        {
            ArrayList list = DBDataToCollection(sql);
            if (list == null || list.Count == 0)
            {
                return "";
            }
            return Conversions.ToString(list[0]);
        }

        // Runs a statement that returns no rows.
        public static void ExecSQL(string sql)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(DBString))
                {
                    connection.Open();
                    using (SqlCommand command = new SqlCommand(sql, connection))
                    {
                        command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                Console.WriteLine(exception1.Message);
                ProjectData.ClearProjectError();
            }
        }
    }
}
