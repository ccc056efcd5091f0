using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Program.Tests.Proyecto1
{
    // RalroRel from its start with its servers: the SQL Server stand-in on 1433 (RalroRel.exe.config) holding
    // FenriBexDB and the sample data, and the stamping stand-in of the services host that serves RALRO01. No mail
    // server is reachable, so the mail is not sent; the PDF is opened (stubs/Documentos, xdg-open), and the viewer closed.
    public class EmisionTests : IDisposable
    {
        readonly string datos = Path.Combine(Path.GetTempPath(), "emision-" + Guid.NewGuid().ToString("N"));
        readonly string facturas;
        readonly ServidorSql sql = new ServidorSql(1433, "FenriBexDB", "006_Proyecto1/FenriBexDB.sql", "006_Proyecto1/ejemplo/FenriBexDB.sql");
        readonly Process host;

        public EmisionTests()
        {
            facturas = Path.Combine(datos, "facturas") + "/";
            Directory.CreateDirectory(facturas);
            sql.Consulta("update feconfig set FileLocation = '" + facturas + "'");
            host = Programa.Servicios(datos, "RALRO01");
        }

        public void Dispose()
        {
            Process.Start("pkill", "-f " + facturas).WaitForExit();
            host.Kill();
            host.WaitForExit();
            sql.Dispose();
            try { Directory.Delete(datos, true); } catch { }
        }

        // The sale A-123 is an invoice (serie F), the return A-124 (tipo_doc DV) a credit note (serie NC).
        [Theory]
        [InlineData("123", "F")]
        [InlineData("124", "NC")]
        public void Emite_la_factura_de_la_venta_y_la_marca_emitida(string venta, string serie)
        {
            var (codigo, salida) = Programa.Corre("A\n" + venta + "\n", "Yes", "leer", "aceptar");
            Assert.Equal(0, codigo);
            Assert.DoesNotContain("== fin ==", salida);
            Assert.Contains("NO se envió mensaje de correo\r\n\r\nSerie: " + serie + "\r\nFolio: 1\r\n", salida);
            Assert.True(File.Exists(facturas + serie + "-1.xml") && File.Exists(facturas + serie + "-1.pdf"));
            Assert.Equal(new[] { serie + "|1|Emitida" }, sql.Consulta("select FESerie, FEFolio, FEStatus from ventas where venta = '" + venta + "'"));
            Assert.True(Abierto("mupdf.*" + facturas + serie + "-1.pdf"));
        }

        // Whether a process with that command line runs (within 5 s).
        static bool Abierto(string patron)
        {
            for (int i = 0; i < 10; i++, System.Threading.Thread.Sleep(500))
                using (Process p = Process.Start("pgrep", "-f \"" + patron + "\""))
                {
                    p.WaitForExit();
                    if (p.ExitCode == 0) return true;
                }
            return false;
        }

        [Fact]
        public void Requestor_rechazado_no_emite_y_marca_no_emitida()
        {
            sql.Consulta("update feconfig set requestor = 'OTRO'");
            var (codigo, salida) = Programa.Corre("A\n123\n", "Yes", "leer", "cerrar");
            Assert.Contains("No se emitió factura \r\nRequestor no autorizado: OTRO", salida);
            Assert.Equal(new[] { "||No Emitida" }, sql.Consulta("select FESerie, FEFolio, FEStatus from ventas where venta = '123'"));
        }
    }
}
