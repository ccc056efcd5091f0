using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Program.Tests.Proyecto1
{
    // The SQL Server stand-in (stubs/SqlServer) on 127.0.0.1 with a data folder of its own, one database loaded
    // from the sqlcmd files given (paths from the repository's root), for 006's and 001's SQL jobs.
    internal sealed class ServidorSql : IDisposable
    {
        internal const string Usuario = "sa", Password = "FenriBex2012";
        readonly string datos = Path.Combine(Path.GetTempPath(), "sqlserver-" + Guid.NewGuid().ToString("N"));
        readonly string conexion;
        readonly Process proceso;

        internal ServidorSql(int puerto, string baseDatos, params string[] archivos)
        {
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(raiz, "stubs"))) raiz = Path.GetDirectoryName(raiz.TrimEnd('/'));
            string script = Path.Combine(raiz, "stubs/SqlServer/sqlserver.py");
            foreach (string a in archivos)
                using (Process p = Python(script, datos, "--cargar", baseDatos, Path.Combine(raiz, a))) p.WaitForExit();
            proceso = Python(script, datos, Usuario, Password, puerto.ToString());
            Assert.Equal("listo", proceso.StandardOutput.ReadLine());
            conexion = "Data Source=127.0.0.1," + puerto + ";Initial Catalog=" + baseDatos + ";User ID=" + Usuario + ";Password=" + Password + ";Pooling=false";
        }

        static Process Python(params string[] argumentos)
        {
            return Process.Start(new ProcessStartInfo("python3", string.Join(" ", argumentos.Select(a => "\"" + a + "\""))) { UseShellExecute = false, RedirectStandardOutput = true });
        }

        // Runs a statement through SqlClient; each row of its result as its fields joined by '|'.
        internal List<string> Consulta(string sql)
        {
            var filas = new List<string>();
            using (var c = new SqlConnection(conexion))
            {
                c.Open();
                using (SqlDataReader r = new SqlCommand(sql, c).ExecuteReader())
                    while (r.Read()) filas.Add(string.Join("|", Enumerable.Range(0, r.FieldCount).Select(i => Convert.ToString(r.GetValue(i)))));
            }
            return filas;
        }

        public void Dispose()
        {
            proceso.Kill();
            proceso.WaitForExit();
            try { Directory.Delete(datos, true); } catch { }
        }
    }
}
