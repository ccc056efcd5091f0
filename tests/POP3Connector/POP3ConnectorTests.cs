using System;
using System.IO;
using System.Text;
using POP3Connector;
using Xunit;

namespace Pruebas.Pop3
{
    // Drives POP3Connector.dll the way norvoTec's POP3* methods do, against dovecot (ServidorPop3).
    public class POP3ConnectorTests : IClassFixture<ServidorPop3>
    {
        readonly ServidorPop3 servidor;
        public POP3ConnectorTests(ServidorPop3 s) { servidor = s; }

        const string Texto = @"From: Ventas <ventas@norvotec.mx>
To: caja1@norvotec.mx
Subject: Pedido 123
Content-Type: text/plain; charset=us-ascii

Enviar 3 cajas.
.linea que empieza con punto
";

        const string Alternativo = @"From: ofertas@norvotec.mx
To: caja1@norvotec.mx
Subject: Oferta de la semana
MIME-Version: 1.0
Content-Type: multipart/alternative;
	boundary=""ALT-1""

--ALT-1
Content-Type: text/plain; charset=us-ascii

Oferta en texto
--ALT-1
Content-Type: text/html; charset=us-ascii
Content-Transfer-Encoding: quoted-printable

<p style=3D""color:red"">Oferta en HTML</p>
--ALT-1--
";

        static readonly string Csv = "clave,precio\r\nA1,10.50\r\n";

        static readonly string ConAdjunto = @"From: compras@norvotec.mx
To: caja1@norvotec.mx
Subject: Lista de precios
MIME-Version: 1.0
Content-Type: multipart/mixed; boundary=MIX

Preambulo que se ignora
--MIX
Content-Type: multipart/alternative; boundary=""ALT""

--ALT
Content-Type: text/plain

Ver archivo adjunto
--ALT
Content-Type: text/html

<b>Ver archivo adjunto</b>
--ALT--

--MIX
Content-Type: text/csv; name=""precios.csv""
Content-Disposition: attachment; filename=""precios.csv""
Content-Transfer-Encoding: base64

" + Convert.ToBase64String(Encoding.ASCII.GetBytes(Csv)) + @"
--MIX--
";

        POP3Connector.POP3Connector Conectar(string usuario)
        {
            var pop3 = new POP3Connector.POP3Connector("127.0.0.1", servidor.Puerto);
            pop3.Connect(usuario, ServidorPop3.Clave);
            return pop3;
        }

        // Jobs POP3connect + POP3numberOfMessages + POP3disconnect
        [Fact]
        public void ConectaYCuentaLosMensajes()
        {
            var pop3 = Conectar(servidor.Buzon(Texto, Alternativo, ConAdjunto));
            var lista = pop3.List();
            pop3.Close();
            Assert.Equal(3, lista.Length);
            Assert.Equal(new[] { 1, 2, 3 }, Array.ConvertAll(lista, i => i.MessageId));
            Assert.True(lista[0].Size > 100);
        }

        // Jobs POP3GetMessage, header, subject, from, to, content type, POP3GetBodyAsText (plain message)
        [Fact]
        public void LeeUnMensajeDeTexto()
        {
            var pop3 = Conectar(servidor.Buzon(Texto));
            POP3Email m = pop3.GetMessage(1, POP3Connector.POP3Connector.StreamType.Message);
            pop3.Close();
            Assert.Equal("Ventas <ventas@norvotec.mx>", m.From);
            Assert.Equal("caja1@norvotec.mx", m.To);
            Assert.Equal("Pedido 123", m.Subject);
            Assert.Equal("text/plain", m.ContentType);
            Assert.StartsWith("From: Ventas", m.Header);
            Assert.DoesNotContain("Enviar", m.Header);
            // the "+OK" line and the final "." are dropped, the dot-stuffing undone
            Assert.Equal("Enviar 3 cajas.\r\n.linea que empieza con punto", m["text/plain"].Content);
        }

        // Jobs POP3GetBody (HTML) and POP3GetBodyAsText on a multipart/alternative message
        [Fact]
        public void LeeElHtmlYElTextoDeUnMensajeAlternativo()
        {
            var pop3 = Conectar(servidor.Buzon(Alternativo));
            POP3Email m = pop3.GetMessage(1, POP3Connector.POP3Connector.StreamType.Message);
            pop3.Close();
            Assert.Equal("multipart/alternative", m.ContentType);
            Assert.Equal("ALT-1", m.MIMEBoundry);
            Assert.Equal(2, m.POP3Messages.Count);
            Assert.Equal("<p style=\"color:red\">Oferta en HTML</p>", m["text/html"].Content);
            Assert.Equal("Oferta en texto", m["text/plain"].Content);
            Assert.Empty(m.POP3Attachments);
        }

        // Jobs POP3SetAttachmentPath, POP3AttachmentCount, POP3GetAttachment
        [Fact]
        public void GuardaElAdjuntoEnAttachmentPath()
        {
            string carpeta = Path.Combine(servidor.Carpeta, "adjuntos");
            Directory.CreateDirectory(carpeta);
            var pop3 = Conectar(servidor.Buzon(ConAdjunto));
            pop3.AttachmentPath = carpeta;
            POP3Email m = pop3.GetMessage(1, POP3Connector.POP3Connector.StreamType.Message);
            pop3.Close();
            Assert.Single(m.POP3Attachments);
            Assert.Equal("precios.csv", m.POP3Attachments[0].Filename);
            Assert.Equal(Csv, File.ReadAllText(Path.Combine(carpeta, "precios.csv")));
        }

        // Job POP3DeleteMessage: DELE takes effect at QUIT
        [Fact]
        public void BorraUnMensajeAlCerrar()
        {
            string usuario = servidor.Buzon(Texto, Alternativo);
            var pop3 = Conectar(usuario);
            pop3.GetMessage(1, POP3Connector.POP3Connector.StreamType.Message);
            pop3.Delete(1);
            pop3.Close();

            pop3 = Conectar(usuario);
            var lista = pop3.List();
            POP3Email m = pop3.GetMessage(1, POP3Connector.POP3Connector.StreamType.Message);
            pop3.Close();
            Assert.Single(lista);
            Assert.Equal("Oferta de la semana", m.Subject);
        }

        [Fact]
        public void ClaveIncorrectaDaElErrorDelServidor()
        {
            var pop3 = new POP3Connector.POP3Connector("127.0.0.1", servidor.Puerto);
            var e = Assert.Throws<Exception>(() => pop3.Connect(servidor.Buzon(Texto), "mala"));
            Assert.Equal("-ERR [AUTH] Authentication failed.", e.Message);
        }

        [Fact]
        public void MensajeInexistenteDaError()
        {
            var pop3 = Conectar(servidor.Buzon(Texto));
            var e = Assert.Throws<Exception>(() => pop3.GetMessage(5, POP3Connector.POP3Connector.StreamType.Message));
            pop3.Close();
            Assert.StartsWith("-ERR", e.Message);
        }

        // A multipart/alternative part of a multipart/mixed message keeps its parts in Alternatives
        [Fact]
        public void LasAlternativasQuedanEnSuParte()
        {
            var pop3 = Conectar(servidor.Buzon(ConAdjunto));
            pop3.AttachmentPath = servidor.Carpeta;
            POP3Email m = pop3.GetMessage(1, POP3Connector.POP3Connector.StreamType.Message);
            pop3.Close();
            Assert.Equal("multipart/mixed", m.ContentType);
            Assert.Single(m.POP3Messages);
            Assert.Equal("multipart/alternative", m.POP3Messages[0].ContentType);
            Assert.Equal(2, m.POP3Messages[0].Alternatives.Count);
            Assert.Equal("<b>Ver archivo adjunto</b>", m["text/html"].Content);
            Assert.Equal("Ver archivo adjunto", m["text/plain"].Content);
        }

        // A base64 text part is decoded; a type the message lacks gives the last part, with its own type
        [Fact]
        public void ParteEnBase64YTipoAusente()
        {
            string msg = "Subject: b64\r\nContent-Type: multipart/mixed; boundary=\"B\"\r\n\r\n--B\r\nContent-Type: TEXT/PLAIN; charset=us-ascii\r\nContent-Transfer-Encoding: BASE64\r\n\r\n"
                + Convert.ToBase64String(Encoding.ASCII.GetBytes("Texto codificado")) + "\r\n--B--\r\n";
            var pop3 = Conectar(servidor.Buzon(msg));
            POP3Email m = pop3.GetMessage(1, POP3Connector.POP3Connector.StreamType.FileStream);
            pop3.Close();
            POP3Message parte = m["text/html"];
            Assert.Equal("text/plain", parte.ContentType);
            Assert.Equal("Texto codificado", parte.Content);
        }
    }
}
