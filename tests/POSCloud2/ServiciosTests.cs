using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Xunit;

namespace Pruebas.POSCloud2
{
    // The services host (stubs/Servicios) on a data folder of its own, and the example (examples/norvoTec) that does
    // the POS's part, run with the job's calls in a working folder of its own.
    public sealed class HostServicios : IDisposable
    {
        public readonly string Trabajo, Datos;
        Process host;

        public HostServicios()
        {
            Trabajo = Path.Combine(Path.GetTempPath(), "servicios-" + Guid.NewGuid().ToString("N"));
            Datos = Path.Combine(Trabajo, "datos");
            Directory.CreateDirectory(Path.Combine(Datos, "pos", "ventas", "AAA010101AAA"));
            Directory.CreateDirectory(Path.Combine(Datos, "fileOnTheWeb"));
            File.WriteAllText(Path.Combine(Datos, "fileOnTheWeb", "usuarios.txt"), "ana|secreta\n");
            File.WriteAllText(Path.Combine(Datos, "fileOnTheWeb", "publicidad.txt"), "Leche 2x1\nPan dulce a $5\n");
            File.WriteAllText(Path.Combine(Datos, "pos", "usuarios.txt"), "AAA010101AAA|caja1|pw1|Cajero Uno|ventas\n");
            File.WriteAllText(Path.Combine(Datos, "pos", "ventas", "AAA010101AAA", "v1.xml"), "<venta guid=\"v1\" fecha=\"2026-12-01\"><total>10.00</total></venta>");
            File.WriteAllText(Path.Combine(Datos, "pos", "ventas", "AAA010101AAA", "v2.xml"), "<venta guid=\"v2\" fecha=\"2026-12-02\"><total>25.50</total></venta>");
            // Another part's tests may hold the ports for a while: try again for up to two minutes.
            for (int intento = 1; ; intento++)
            {
                host = Pruebas.POSCloud2.Ejemplo.Iniciar(Path.Combine(Pruebas.POSCloud2.Ejemplo.Raiz(), "stubs/Servicios/bin/Debug/net48/Servicios.exe"), Trabajo, Datos);
                string linea;
                while ((linea = host.StandardOutput.ReadLine()) != "listo" && linea != null) { }
                if (linea != null) break;
                string error = host.StandardError.ReadToEnd();
                if (intento == 24 || !error.Contains("Address already in use")) throw new Exception("El host de servicios no arrancó: " + error);
                System.Threading.Thread.Sleep(5000);
            }
        }

        // What the example prints for each call (calls separated by "--"), one line each.
        public string[] Ejemplo(params string[] llamadas)
        {
            return Pruebas.POSCloud2.Ejemplo.Lineas(Trabajo, llamadas);
        }

        public void Dispose()
        {
            host.Kill();
            host.WaitForExit();
            Directory.Delete(Trabajo, true);
        }
    }

    public class ServiciosTests : IClassFixture<HostServicios>
    {
        readonly HostServicios h;
        public ServiciosTests(HostServicios host) { h = host; }

        const string Url = "setUrl http://127.0.0.1:8081 recibidos --";
        static readonly string Red = "127.0.0.1 1000";

        // The calls, separated by spaces: '_' stands for a space inside an argument, "" for an empty argument.
        string[] Ejemplo(string llamadas)
        {
            return h.Ejemplo(llamadas.Split(' ').Select(a => a == "\"\"" ? "" : a.Replace('_', ' ')).ToArray());
        }

        DataTable Registros(string archivo)
        {
            var t = new DataTable();
            t.ReadXml(Path.Combine(h.Datos, archivo));
            return t;
        }

        [Fact]
        public void Archivos_SubeMideCopiaMueveBorraYDescarga()
        {
            File.WriteAllText(Path.Combine(h.Trabajo, "lista.txt"), "precios de hoy");
            string[] r = Ejemplo(Url + " uploadFile ana secreta lista.txt docs\\lista.txt -- fileLength ana secreta docs/lista.txt"
                + " -- copyFile ana secreta docs/lista.txt copia.txt -- moveFile ana secreta copia.txt viejos/copia.txt"
                + " -- deleteFile ana secreta docs/lista.txt -- fileLength ana secreta docs/lista.txt -- download ana secreta viejos/copia.txt");
            Assert.Equal(new[] { "Ok.", "14", "Ok.", "Ok.", "Ok.", "-1", "Ok." }, r);
            string usuario = Path.Combine(h.Datos, "fileOnTheWeb", "archivos", "ana");
            Assert.False(File.Exists(Path.Combine(usuario, "copia.txt")));
            Assert.Equal("precios de hoy", File.ReadAllText(Path.Combine(usuario, "viejos", "copia.txt")));
            // norvoTec.download saves to localPath + "\" + name: on Mono, a file of that name in the working folder.
            Assert.Equal("precios de hoy", File.ReadAllText(Path.Combine(h.Trabajo, "recibidos\\copia.txt")));
        }

        [Fact]
        public void Descarga_DeArchivoQueNoExiste_DevuelveElErrorDeCopyFile()
        {
            string[] r = Ejemplo(Url + " download ana secreta noexiste.txt -- copyFile ana mala docs/x.txt -- fileLength ana mala docs/x.txt");
            Assert.Equal(new[] { "Error. No existe el archivo noexiste.txt", "Error. Usuario o contraseña incorrectos.", "-1" }, r);
        }

        [Fact]
        public void Catalogo_SalvaYSolicitaCodigoYRFC()
        {
            string[] r = Ejemplo(Url + " salvaCodigo 7501001 Leche_entera 0 " + Red + " -- solicitaCodigo 7501001 " + Red
                + " -- solicitaCodigo 9999999 " + Red + " -- salvaRFC xaxx010101000 Publico_en_general Reforma_1 Centro Toluca Mexico 50000 " + Red
                + " -- solicitaRFC XAXX010101000 " + Red + " -- solicitaRFC NOEX010101000 " + Red);
            Assert.Equal(new[] { "Ok.Guardado.", "Ok.7501001|Leche entera||||0|0|", "", "Ok.Guardado.",
                "Ok.XAXX010101000|Publico en general|Reforma 1|Centro|Toluca|Mexico|50000|0", "" }, r);
        }

        [Fact]
        public void Catalogo_LoQueValidaElAdministradorNoLoCambiaElPOS()
        {
            string[] r = Ejemplo(Url + " salvaCodigoAdmon 7502 Pan 5.50 pan.jpg Bolillo 0 1 Panaderia " + Red
                + " -- salvaCodigo 7502 Otro 16 " + Red + " -- solicitaCodigo 7502 " + Red);
            Assert.Equal(new[] { "Ok.Guardado.", "Ok.Validado: no se cambia.", "Ok.7502|Pan|5.50|pan.jpg|Bolillo|0|1|Panaderia" }, r);
        }

        [Fact]
        public void Giros_LosDeLosCodigosDelAdministrador()
        {
            string[] r = Ejemplo(Url + " salvaCodigoAdmon 8001 Aspirina 30 a.jpg Tabletas 0 1 Farmacia " + Red + " -- llamaGiros " + Red);
            Assert.Contains("Farmacia, ", r[1]);
        }

        [Fact]
        public void Publicidad_CadaEstacionRecibeLosAnunciosPorTurno()
        {
            string[] r = Ejemplo(Url + " Publicidad hola uid1 caja7 " + Red + " -- Publicidad hola uid1 caja7 " + Red + " -- Publicidad hola uid1 caja7 " + Red);
            Assert.Equal(new[] { "Ok.Leche 2x1", "Ok.Pan dulce a $5", "Ok.Leche 2x1" }, r);
        }

        [Fact]
        public void Venta_SeRegistraEnElServidor()
        {
            string[] r = Ejemplo(Url + " enviaVentaAlServidor 15 2 150.5 301 302 1 5551 Aprobada 77 D VISA Banamex 9 Tienda_Centro Ticket 1201 ana " + Red);
            Assert.StartsWith("Ok.", r[0]);
            DataRow v = Registros("fileOnTheWeb/ventas.xml").Select("folio = '" + r[0].Substring(3) + "'").Single();
            Assert.Equal(new object[] { "15", "150.5", "Tienda Centro", "1201" }, new[] { v["idCliente"], v["Total"], v["empresa"], v["numeroDocumento"] });
        }

        [Fact]
        public void POSString_SeInsertaYSeLee()
        {
            Assert.Equal(new[] { "Ok.", "corte de caja 1" }, Ejemplo("insertaPOSString aaa010101aaa corte1 corte_de_caja_1 -- obtienePOSString aaa010101aaa corte1"));
        }

        [Fact]
        public void Usuario_ContraseñaBuenaYMala()
        {
            string[] r = Ejemplo("validaUsuario AAA010101AAA caja1 pw1 -- validaUsuario AAA010101AAA caja1 otra");
            Assert.Equal(new[] { "<usuario rfc=\"AAA010101AAA\" usuario=\"caja1\" nombre=\"Cajero Uno\" permisos=\"ventas\" />",
                "Error. Usuario o contraseña incorrectos." }, r);
        }

        [Fact]
        public void Mensajes_SeEnviaListaLeeYEntiende()
        {
            string guid = Ejemplo("insertaMensajes AAA010101AAA admin caja2 <m>Cerrar_a_las_9</m>")[0];
            string[] r = Ejemplo("obtieneMensajes AAA010101AAA caja2 -- obtieneMensaje AAA010101AAA " + guid
                + " -- entendidoMensaje AAA010101AAA " + guid + " -- obtieneMensajes AAA010101AAA caja2");
            Assert.Matches("^<mensajes><mensaje guid=\"" + guid + "\" emisor=\"admin\" fecha=\"[-0-9T:]+\" /></mensajes>$", r[0]);
            Assert.Equal(new[] { "<m>Cerrar a las 9</m>", "Ok.", "<mensajes />" }, r.Skip(1));
        }

        [Fact]
        public void Dispositivo_SeRegistraYSeLee()
        {
            string guid = Ejemplo("insertaDispositivo AAA010101AAA concentrador1 Caja_3 pos almacen2")[0];
            Assert.StartsWith("<dispositivo guid=\"" + guid + "\" rfc=\"AAA010101AAA\" concentrador=\"concentrador1\" nombre=\"Caja 3\" tipo=\"pos\" almacen=\"almacen2\"",
                Ejemplo("obtenerDispositivo AAA010101AAA " + guid)[0]);
        }

        [Fact]
        public void Ventas_SeListanConFiltroYLimite()
        {
            string[] r = Ejemplo("obtieneVentas AAA010101AAA \"\" 0 -- obtieneVentas AAA010101AAA 12-02 10 -- obtieneVentas AAA010101AAA \"\" 1");
            Assert.Equal(new[] {
                "<ventas><venta guid=\"v1\" fecha=\"2026-12-01\"><total>10.00</total></venta><venta guid=\"v2\" fecha=\"2026-12-02\"><total>25.50</total></venta></ventas>",
                "<ventas><venta guid=\"v2\" fecha=\"2026-12-02\"><total>25.50</total></venta></ventas>",
                "<ventas><venta guid=\"v1\" fecha=\"2026-12-01\"><total>10.00</total></venta></ventas>" }, r);
        }

        [Fact]
        public void Correo_SeEnviaElMensaje()
        {
            Assert.Equal("Ok.", Ejemplo("enviaMensajeCorreo AAA010101AAA Tienda_Centro cliente@correo.mx Juan_Perez Su_factura <p>Adjuntamos_su_factura</p>")[0]);
            string eml = File.ReadAllText(Directory.GetFiles(Path.Combine(h.Datos, "pos", "correo")).Single());
            Assert.Contains("To: \"Juan Perez\" <cliente@correo.mx>", eml);
            Assert.Contains("Subject: Su factura", eml);
            Assert.Contains("<p>Adjuntamos su factura</p>", eml);
        }

        [Fact]
        public void RegistroEnLinea_ElServidorDeLicenciasLoRechaza()
        {
            Assert.Equal("Registro rechazado: el servidor de licencias no registra la serie S-100.", Ejemplo("registroEnLinea truco S-100 codigo1 a@b.mx")[0]);
            Assert.Equal("S-100", Registros("Registros2012/solicitudes.xml").Rows[0]["sSerie"]);
        }

        [Fact]
        public void ServicioCaido_DevuelveElTextoDelError()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int libre = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            string[] r = Ejemplo("setUrl http://127.0.0.1:" + libre + " recibidos -- copyFile ana secreta a.txt -- fileLength ana secreta a.txt");
            Assert.Equal(new[] { "Error: ConnectFailure (Connection refused)", "-1" }, r);
        }
    }
}
