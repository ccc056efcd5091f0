using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Program.Tests.Proyecto1;
using Xunit;

namespace Pruebas.POSCloud2
{
    // The jobs of norvoTec that need no SOAP service (JOBS.md 001: 2 to 5, 8 to 10), each run through
    // examples/norvoTec as the POS runs them.
    public class LocalJobsTests : IDisposable
    {
        readonly string carpeta = Ejemplo.CarpetaTemporal();

        public void Dispose() { Directory.Delete(carpeta, true); }

        static int PuertoLibre()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p;
        }

        // An HTTP server on 127.0.0.1 that serves one file (any other path: 404) while the call runs.
        string ConServidorHttp(string nombre, byte[] contenido, params string[] llamada)
        {
            string prefijo = "http://127.0.0.1:" + PuertoLibre() + "/";
            using (var http = new HttpListener())
            {
                http.Prefixes.Add(prefijo);
                http.Start();
                var servir = new Thread(() =>
                {
                    try
                    {
                        var c = http.GetContext();
                        if (c.Request.Url.AbsolutePath == "/" + nombre) c.Response.OutputStream.Write(contenido, 0, contenido.Length);
                        else c.Response.StatusCode = 404;
                        c.Response.Close();
                    }
                    catch (Exception) { }
                });
                servir.Start();
                string salida = Ejemplo.Correr(carpeta, llamada.Select(a => a.Replace("{url}", prefijo)).ToArray());
                http.Stop();
                servir.Join();
                return salida;
            }
        }

        [Fact]
        public void DownloadFile_BajaElArchivoPorHttp()
        {
            byte[] contenido = Encoding.UTF8.GetBytes("Lista de precios\nA1 10.50\n");
            string salida = ConServidorHttp("precios.txt", contenido, "downloadFile", "{url}precios.txt", "bajados/precios.txt");
            Assert.Equal("Ok.\n", salida);
            Assert.Equal(contenido, File.ReadAllBytes(Path.Combine(carpeta, "bajados", "precios.txt")));
        }

        [Fact]
        public void DownloadFile_ArchivoInexistenteDevuelveElErrorDelServidor()
        {
            string salida = ConServidorHttp("precios.txt", new byte[0], "downloadFile", "{url}otro.txt", "otro.txt");
            Assert.Contains("404", salida);
            Assert.False(File.Exists(Path.Combine(carpeta, "otro.txt")));
        }

        [Fact]
        public void PingEIsConnected()
        {
            string[] r = Ejemplo.Lineas(carpeta, "Ping", "127.0.0.1", "1000", "--", "IsConnected");
            Assert.Equal("True", r[0]);
            Assert.Contains(r[1], new[] { "True", "False" });
        }

        // Debian's Python 3.11 SMTP sink on 127.0.0.1:25 (SmtpClient(server) uses port 25), printing each message.
        static string ConSumideroSmtp(Func<string> llamada, out string mensajes)
        {
            var p = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-u -m smtpd -n -c DebuggingServer 127.0.0.1:25")
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            });
            try
            {
                for (int i = 0; ; i++)
                {
                    try { using (new TcpClient("127.0.0.1", 25)) break; }
                    catch (SocketException) { if (i == 50) throw; Thread.Sleep(100); }
                }
                string r = llamada();
                Thread.Sleep(300);
                return r;
            }
            finally
            {
                p.Kill();
                p.WaitForExit();
                mensajes = p.StandardOutput.ReadToEnd();
            }
        }

        [Fact]
        public void SendEmail_LlegaElCuerpoHtmlYElAdjunto()
        {
            string adjunto = Path.Combine(carpeta, "ticket.txt");
            File.WriteAllText(adjunto, "Ticket 15: total 100.00");
            string salida = ConSumideroSmtp(() => Ejemplo.Correr(carpeta, "SendEmail", "127.0.0.1", "caja1", "clave",
                "caja@norvotec.mx", "Caja 1", "cliente@norvotec.mx", "Cliente", "Su ticket", "<b>Gracias por su compra</b>", adjunto), out string recibido);
            Assert.Equal("Ok.\n", salida);
            Assert.Contains("b'Subject: Su ticket'", recibido);
            Assert.Contains("b'To: \"Cliente\" <cliente@norvotec.mx>'", recibido);
            Assert.Contains("b'<b>Gracias por su compra</b>'", recibido);
            Assert.Contains("filename=ticket.txt", recibido);
            Assert.Contains(Convert.ToBase64String(File.ReadAllBytes(adjunto)), recibido);
        }

        [Fact]
        public void SendEmail_SinServidorDevuelveElError()
        {
            string salida = Ejemplo.Correr(carpeta, "SendEmail", "127.0.0.1", "caja1", "clave",
                "caja@norvotec.mx", "Caja 1", "cliente@norvotec.mx", "Cliente", "Su ticket", "Hola");
            Assert.NotEqual("Ok.\n", salida);
            Assert.NotEqual("", salida.Trim());
        }

        [Fact]
        public void IdentificadoresDeLaMaquina()
        {
            string[] r = Ejemplo.Lineas(carpeta, "cpuId", "--", "GetMACAddress", "--", "GetMotherBoardID", "--",
                "getMd5Hash", "caja1", "--", "generaGUID", "--", "ToBase64", "hola");
            Assert.NotEqual("VM", r[0]);
            Assert.Matches("^[0-9A-Fa-f]+$", r[0]);
            var macs = Directory.GetDirectories("/sys/class/net").Select(d => File.ReadAllText(Path.Combine(d, "address")).Trim().Replace(":", "").ToUpperInvariant());
            Assert.Contains(r[1], macs);
            Assert.NotEqual("VM", r[2]);
            Assert.NotEqual("", r[2]);
            string md5 = string.Concat(MD5.Create().ComputeHash(Encoding.Default.GetBytes("caja1")).Select(b => b.ToString("x2")));
            Assert.Equal(md5, r[3]);
            Assert.True(Guid.TryParse(r[4], out _));
            Assert.Equal("aG9sYQ==", r[5]);
        }

        [Fact]
        public void GeneraQR_ElCodigoSeLeeDeVueltaComoElTexto()
        {
            string texto = "Venta 15|Total 100.00|AAA010101AAA";
            Assert.Equal("", Ejemplo.Correr(carpeta, "generaQR", "15", texto, "qr"));
            // ruta + @"\qr15.jpg": on Mono, a file of that name in the working folder.
            using (var imagen = new Bitmap(Path.Combine(carpeta, "qr\\qr15.jpg")))
                Assert.Equal(texto, new ZXing.BarcodeReader().Decode(imagen).Text);
            Assert.True(Directory.Exists(Path.Combine(carpeta, "qr")));
        }

        [Fact]
        public void Ejecutar_DevuelveLaSalidaDelPrograma()
        {
            Assert.Equal("Ok.uno dos\n\n", Ejemplo.Correr(carpeta, "Ejecutar", "echo", "uno dos"));
        }

        [Fact]
        public void Ejecutar_ProgramaInexistenteDevuelveError()
        {
            Assert.StartsWith("Error.", Ejemplo.Correr(carpeta, "Ejecutar", "no-existe-este-programa", ""));
        }

        [Fact]
        public void VerificaLicencia_SinLaClaveNoFirma()
        {
            Assert.Equal("\n", Ejemplo.Correr(carpeta, "verificaLicencia", "otra", "ABC-123"));
        }

        // The rows of a CSV go into prodsDelSitio of the SQL Server stand-in named in connection.seg; a wrong
        // password gets the server's login error.
        [Fact]
        public void GuardaEnBaseDeDatos_InsertaLasFilasEnProdsDelSitio()
        {
            int puerto = PuertoLibre();
            using (var sql = new ServidorSql(puerto, "ventas", "001_POSCloud2/prodsDelSitio.sql"))
            {
                // localPath + "\\connection.seg" with no setUrl: the file "\connection.seg" of the working folder.
                string seg = Path.Combine(carpeta, "\\connection.seg"), inicio = "127.0.0.1\n" + puerto + "\nventas\n" + ServidorSql.Usuario + "\n";
                File.WriteAllText(seg, inicio + ServidorSql.Password + "\n0\n");
                File.WriteAllText(Path.Combine(carpeta, "prods.csv"), "articulo,descripcion,precio,impuesto\nA1,Refresco,12.5,16\nA2,Pan dulce,8,0\nA3,Café,19.95,16\n");
                Assert.Equal("Ok.\n", Ejemplo.Correr(carpeta, "guardaEnBaseDeDatos", "prods.csv"));
                Assert.Equal(new[] { "A1|Refresco|12.5|16", "A2|Pan dulce|8|0", "A3|Café|19.95|16" }, sql.Consulta("select * from prodsDelSitio"));
                File.WriteAllText(seg, inicio + "otra\n0\n");
                Assert.StartsWith("Login failed for user 'sa'.", Ejemplo.Correr(carpeta, "guardaEnBaseDeDatos", "prods.csv"));
            }
        }
    }
}
