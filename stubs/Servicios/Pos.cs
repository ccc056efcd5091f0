// Stand-in for the vendor's cloud POS SOAP server `pos` (namespace https://solberix.example/), the server behind
// norvoTec's net.solberix.poscloud.pos proxy (001_POSCloud2), which can't be had; written from the proxy and from
// norvoTec's calls, with only the web methods norvoTec calls. Serves http://127.0.0.1:8082/pos.asmx.
// Its data folder (<datos>/pos):
//   usuarios.txt             the users it is configured with, one "rfc|usuario|password|nombre|permisos" a line
//   ventas/<RFC>/*.xml       the sales it holds for each taxpayer, one XML document a file
//   contenedores/<c>/<f>     the POS strings (insertarPOSString / obtienePOSString)
//   correo/                  the mail messages it sends (mensajeCorreo), each an .eml file
//   mensajes.xml, dispositivos.xml   the records it keeps
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.ServiceModel;
using System.Xml;
using System.Xml.Linq;

namespace Servicios
{
    [ServiceContract(Namespace = Pos.Ns), XmlSerializerFormat]
    public interface IPos
    {
        [OperationContract(Action = Pos.Ns + "mensajeCorreo")]
        string mensajeCorreo(string rfc, string nombreEmisor, string correo, string receptorNombre, string asunto, string s);
        [OperationContract(Action = Pos.Ns + "insertarPOSString")]
        string insertarPOSString(string container, string file, string Data);
        [OperationContract(Action = Pos.Ns + "obtienePOSString")]
        string obtienePOSString(string container, string fileName);
        [OperationContract(Action = Pos.Ns + "consultaUsuario")]
        string consultaUsuario(string rfc, string usuario, string password);
        [OperationContract(Action = Pos.Ns + "insertaMensajes")]
        string insertaMensajes(string rfc, string emisor, string receptor, string xmlMensaje);
        [OperationContract(Action = Pos.Ns + "obtieneMensajes")]
        string obtieneMensajes(string rfc, string receptor);
        [OperationContract(Action = Pos.Ns + "obtieneMensaje")]
        string obtieneMensaje(string rfc, string guidMensaje);
        [OperationContract(Action = Pos.Ns + "entendidoMensaje")]
        string entendidoMensaje(string rfc, string guidMensaje);
        [OperationContract(Action = Pos.Ns + "insertaDispositivos")]
        string insertaDispositivos(string rfc, string concentrador, string nombre, string tipo, string almacen);
        [OperationContract(Action = Pos.Ns + "obtenerDispositivo")]
        string obtenerDispositivo(string rfc, string guidDispositivo);
        [OperationContract(Action = Pos.Ns + "obtieneVentas")]
        string obtieneVentas(string rfc, string filtro, string ContinuationString);
    }

    public class Pos : IPos
    {
        public const string Ns = "https://solberix.example/";
        static string carpeta;

        public static IEnumerable<ServiceHost> Hospedar(string datos)
        {
            carpeta = Path.Combine(datos, "pos");
            Directory.CreateDirectory(carpeta);
            return new[] { Program.Servir(typeof(Pos), typeof(IPos), 8082, "pos.asmx") };
        }

        // Sends the message: written, as an SMTP server would receive it, to the correo folder.
        public string mensajeCorreo(string rfc, string nombreEmisor, string correo, string receptorNombre, string asunto, string s)
        {
            try
            {
                string salida = Path.Combine(carpeta, "correo");
                Directory.CreateDirectory(salida);
                var m = new MailMessage(new MailAddress("poscloud@localhost", nombreEmisor), new MailAddress(correo, receptorNombre))
                {
                    Subject = asunto,
                    Body = s,
                    IsBodyHtml = true
                };
                m.Headers.Add("X-RFC", rfc);
                new SmtpClient { DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory, PickupDirectoryLocation = salida }.Send(m);
                return "Ok.";
            }
            catch (Exception e)
            {
                return "Error. " + e.Message;
            }
        }

        static string Contenedor(string container, string file)
        {
            return Path.Combine(carpeta, "contenedores", Path.GetFileName(container), Path.GetFileName(file));
        }

        public string insertarPOSString(string container, string file, string Data)
        {
            string a = Contenedor(container, file);
            Directory.CreateDirectory(Path.GetDirectoryName(a));
            File.WriteAllText(a, Data ?? "");
            return "Ok.";
        }

        public string obtienePOSString(string container, string fileName)
        {
            string a = Contenedor(container, fileName);
            return File.Exists(a) ? File.ReadAllText(a) : "Error. No existe " + container + "/" + fileName;
        }

        public string consultaUsuario(string rfc, string usuario, string password)
        {
            string[] u = Tabla.Lista(Path.Combine(carpeta, "usuarios.txt"))
                .FirstOrDefault(x => x.Length >= 3 && x[0].Equals(rfc, StringComparison.OrdinalIgnoreCase) && x[1] == usuario && x[2] == password);
            if (u == null) return "Error. Usuario o contraseña incorrectos.";
            return new XElement("usuario", new XAttribute("rfc", u[0]), new XAttribute("usuario", u[1]),
                new XAttribute("nombre", u.Length > 3 ? u[3] : ""), new XAttribute("permisos", u.Length > 4 ? u[4] : "")).ToString(SaveOptions.DisableFormatting);
        }

        // ---- messages between the taxpayer's users and devices ----

        static readonly string[] columnasMensaje = { "guid", "rfc", "emisor", "receptor", "fecha", "entendido", "xml" };

        static string ConMensajes(Func<DataTable, bool> trabajo, Func<string> respuesta)
        {
            lock (Tabla.Candado)
            {
                string archivo = Path.Combine(carpeta, "mensajes.xml");
                DataTable t = Tabla.Abrir(archivo, columnasMensaje);
                if (trabajo(t)) Tabla.Guardar(t, archivo);
                return respuesta();
            }
        }

        static DataRow Busca(DataTable t, string rfc, string guid)
        {
            return t.Select().FirstOrDefault(r => Convert.ToString(r["guid"]) == guid && Convert.ToString(r["rfc"]).Equals(rfc, StringComparison.OrdinalIgnoreCase));
        }

        public string insertaMensajes(string rfc, string emisor, string receptor, string xmlMensaje)
        {
            string guid = Guid.NewGuid().ToString();
            return ConMensajes(t => t.Rows.Add(guid, rfc, emisor, receptor, DateTime.Now.ToString("s"), "0", xmlMensaje) != null, () => guid);
        }

        // The receiver's messages not yet acknowledged.
        public string obtieneMensajes(string rfc, string receptor)
        {
            var l = new XElement("mensajes");
            return ConMensajes(t =>
            {
                foreach (DataRow r in t.Select().Where(r => Convert.ToString(r["rfc"]).Equals(rfc, StringComparison.OrdinalIgnoreCase) && Convert.ToString(r["receptor"]) == receptor && Convert.ToString(r["entendido"]) == "0"))
                    l.Add(new XElement("mensaje", new XAttribute("guid", r["guid"]), new XAttribute("emisor", r["emisor"]), new XAttribute("fecha", r["fecha"])));
                return false;
            }, () => l.ToString(SaveOptions.DisableFormatting));
        }

        public string obtieneMensaje(string rfc, string guidMensaje)
        {
            string m = null;
            return ConMensajes(t =>
            {
                DataRow r = Busca(t, rfc, guidMensaje);
                if (r != null) m = Convert.ToString(r["xml"]);
                return false;
            }, () => m ?? "Error. No existe el mensaje " + guidMensaje);
        }

        public string entendidoMensaje(string rfc, string guidMensaje)
        {
            DataRow r = null;
            return ConMensajes(t =>
            {
                r = Busca(t, rfc, guidMensaje);
                if (r != null) r["entendido"] = "1";
                return r != null;
            }, () => r != null ? "Ok." : "Error. No existe el mensaje " + guidMensaje);
        }

        // ---- devices ----

        public string insertaDispositivos(string rfc, string concentrador, string nombre, string tipo, string almacen)
        {
            lock (Tabla.Candado)
            {
                string archivo = Path.Combine(carpeta, "dispositivos.xml");
                DataTable t = Tabla.Abrir(archivo, "guid", "rfc", "concentrador", "nombre", "tipo", "almacen", "alta");
                string guid = Guid.NewGuid().ToString();
                t.Rows.Add(guid, rfc, concentrador, nombre, tipo, almacen, DateTime.Now.ToString("s"));
                Tabla.Guardar(t, archivo);
                return guid;
            }
        }

        public string obtenerDispositivo(string rfc, string guidDispositivo)
        {
            lock (Tabla.Candado)
            {
                DataTable t = Tabla.Abrir(Path.Combine(carpeta, "dispositivos.xml"), "guid", "rfc", "concentrador", "nombre", "tipo", "almacen", "alta");
                DataRow r = Busca(t, rfc, guidDispositivo);
                if (r == null) return "Error. No existe el dispositivo " + guidDispositivo;
                return new XElement("dispositivo", t.Columns.Cast<DataColumn>().Select(c => new XAttribute(c.ColumnName, r[c]))).ToString(SaveOptions.DisableFormatting);
            }
        }

        // ---- sales: those of the taxpayer whose text contains the filter, at most as many as the third argument
        // says when it is a number (norvoTec.obtieneVentas passes its limit there) ----

        public string obtieneVentas(string rfc, string filtro, string ContinuationString)
        {
            var l = new XElement("ventas");
            string d = Path.Combine(carpeta, "ventas", Path.GetFileName(rfc.ToUpperInvariant()));
            int limite;
            if (!int.TryParse(ContinuationString, out limite) || limite <= 0) limite = int.MaxValue;
            if (Directory.Exists(d))
                foreach (string a in Directory.GetFiles(d, "*.xml").OrderBy(a => a, StringComparer.Ordinal))
                {
                    if (l.Elements().Count() >= limite) break;
                    XElement v = XElement.Load(a);
                    if (string.IsNullOrEmpty(filtro) || v.ToString().IndexOf(filtro, StringComparison.OrdinalIgnoreCase) >= 0) l.Add(v);
                }
            return l.ToString(SaveOptions.DisableFormatting);
        }
    }
}
