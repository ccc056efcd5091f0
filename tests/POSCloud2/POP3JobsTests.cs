using System;
using System.IO;
using System.Linq;
using System.Text;
using Pruebas.Pop3;
using Xunit;

namespace Pruebas.POSCloud2
{
    // norvoTec's POP3 methods (JOBS.md 001 item 4) through examples/norvoTec, against dovecot (tests/POP3Connector's
    // ServidorPop3) on 127.0.0.1.
    public class POP3JobsTests : IClassFixture<ServidorPop3>, IDisposable
    {
        readonly ServidorPop3 servidor;
        readonly string carpeta = Ejemplo.CarpetaTemporal();
        public POP3JobsTests(ServidorPop3 s) { servidor = s; }
        public void Dispose() { Directory.Delete(carpeta, true); }

        static readonly string Xml = "<factura folio=\"15\" total=\"100.00\"/>";

        // Alternatives (text and HTML) and an XML attached in base64.
        static readonly string ConAdjunto = "From: facturas@norvotec.mx\nTo: caja1@norvotec.mx\nSubject: Factura 15\n" +
            "MIME-Version: 1.0\nContent-Type: multipart/mixed; boundary=\"externo\"\n\n" +
            "--externo\nContent-Type: multipart/alternative; boundary=interno\n\n" +
            "--interno\nContent-Type: text/plain; charset=utf-8\n\nSu factura va adjunta\n" +
            "--interno\nContent-Type: text/html; charset=utf-8\n\n<p>Su factura va adjunta</p>\n--interno--\n" +
            "--externo\nContent-Type: application/xml\nContent-Disposition: attachment; filename=\"F15.xml\"\n" +
            "Content-Transfer-Encoding: base64\n\n" + Convert.ToBase64String(Encoding.UTF8.GetBytes(Xml)) + "\n--externo--\n";

        const string Texto = "From: ventas@norvotec.mx\nTo: caja1@norvotec.mx\nSubject: Pedido 7\n\nEnviar 3 cajas.\n";

        string[] Conectado(string usuario, params string[] llamadas)
        {
            var args = new System.Collections.Generic.List<string> { "POP3connect", "127.0.0.1", usuario, ServidorPop3.Clave, servidor.Puerto.ToString(), "--" };
            args.AddRange(llamadas);
            return Ejemplo.Lineas(carpeta, args.ToArray());
        }

        [Fact]
        public void POP3_LeeElMensajeSuAdjuntoYLoBorra()
        {
            string usuario = servidor.Buzon(ConAdjunto, Texto);
            string adjuntos = Path.Combine(carpeta, "adjuntos");
            Directory.CreateDirectory(adjuntos);
            string[] r = Conectado(usuario, "POP3numberOfMessages", "--", "POP3SetAttachmentPath", adjuntos, "--",
                "POP3GetMessage", "1", "--", "POP3MessageSubject", "--", "POP3MessageFrom", "--", "POP3MessageTo", "--",
                "POP3MessageContentType", "--", "POP3GetBody", "--", "POP3GetBodyAsText", "--", "POP3AttachmentCount", "--",
                "POP3GetAttachment", "1", "--", "POP3DeleteMessage", "--", "POP3disconnect", "--", "POP3getMessageHeader");
            Assert.Equal(new[] { "Ok.", "2", "Ok.", "Ok.", "Factura 15", "facturas@norvotec.mx", "caja1@norvotec.mx",
                "multipart/mixed", "<p>Su factura va adjunta</p>", "Su factura va adjunta", "1", "F15.xml", "Ok.", "Ok." },
                r.Take(14));
            Assert.Contains("Subject: Factura 15", string.Join("\n", r, 14, r.Length - 14));
            Assert.Equal(Xml, File.ReadAllText(Path.Combine(adjuntos, "F15.xml")));

            // DELE took effect at QUIT: the plain message is now the only one, and it has no HTML part.
            r = Conectado(usuario, "POP3numberOfMessages", "--", "POP3GetMessage", "1", "--", "POP3MessageSubject", "--",
                "POP3GetBody", "--", "POP3AttachmentCount", "--", "POP3disconnect");
            Assert.Equal(new[] { "Ok.", "1", "Ok.", "Pedido 7", "Enviar 3 cajas.", "", "0", "Ok." }, r);
        }

        [Fact]
        public void POP3connect_ClaveErroneaDevuelveElErrorDelServidor()
        {
            string usuario = servidor.Buzon(Texto);
            string[] r = Ejemplo.Lineas(carpeta, "POP3connect", "127.0.0.1", usuario, "otra", servidor.Puerto.ToString(), "--", "POP3numberOfMessages");
            Assert.StartsWith("-ERR", r[0]);
            Assert.Equal("-1", r[1]);
        }
    }
}
