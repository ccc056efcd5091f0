// Stand-in for Mobile Business' synchronisation server `WebService1` (namespace http://pos-sync.example/), the server
// behind the MobileBusiness.MobileBusinessOnLine.WebService1 proxy (003_MobileBusiness/src/Pedidos/MBWebService.cs),
// which can't be had; written from the proxy and from frmTareas' Sincronizar, with only the web methods it calls.
// Serves http://127.0.0.1:8084/MBWebService.asmx. It keeps what it receives, in its data folder (<datos>/WebService1):
//   clientes.txt   the clients sent (enviaClientes), one a line, the last one sent for each code:
//                  cliente|nombre|calle|colonia|telefono|cp|rfc|saldo|dias|credito
//   pedidos.txt    the order lines sent (enviaPedidos), one a line, in the order they came:
//                  cliente|articulo|cantidad|usuario|fecha|hora|precio|impuesto|donativo|almacen|prcantidad|clave|presentacion
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;

namespace Servicios
{
    [ServiceContract(Namespace = WebService1.Ns), XmlSerializerFormat]
    public interface IWebService1
    {
        [OperationContract(Action = WebService1.Ns + "testConexion")]
        string testConexion();
        [OperationContract(Action = WebService1.Ns + "enviaClientes")]
        string enviaClientes(string cliente, string nombre, string calle, string colonia, string telefono, string cp, string rfc, decimal saldo, int dias, decimal credito);
        [OperationContract(Action = WebService1.Ns + "enviaPedidos")]
        string enviaPedidos(string cliente, string articulo, decimal cantidad, string usuario, string fecha, string hora, decimal precio, decimal impuesto, decimal donativo, int almacen, int prcantidad, string clave, int presentacion);
    }

    public class WebService1 : IWebService1
    {
        public const string Ns = "http://pos-sync.example/";
        static string carpeta;
        static readonly object candado = new object();

        public static IEnumerable<ServiceHost> Hospedar(string datos)
        {
            carpeta = Path.Combine(datos, "WebService1");
            Directory.CreateDirectory(carpeta);
            return new[] { Program.Servir(typeof(WebService1), typeof(IWebService1), 8084, "MBWebService.asmx") };
        }

        static string Campo(object v)
        {
            string s = Convert.ToString(v, CultureInfo.InvariantCulture) ?? "";
            return s.Replace("|", "/").Replace("\r", " ").Replace("\n", " ");
        }

        static string Linea(params object[] campos) => string.Join("|", campos.Select(Campo));

        // The server answers while it can store what it is sent.
        public string testConexion()
        {
            lock (candado)
            {
                Directory.CreateDirectory(carpeta);
                return "OK";
            }
        }

        // A client is kept once, with the data last sent for its code.
        public string enviaClientes(string cliente, string nombre, string calle, string colonia, string telefono, string cp, string rfc, decimal saldo, int dias, decimal credito)
        {
            if (string.IsNullOrWhiteSpace(cliente))
                return "ERROR: cliente vacio";
            lock (candado)
            {
                string archivo = Path.Combine(carpeta, "clientes.txt");
                var lineas = File.Exists(archivo) ? File.ReadAllLines(archivo).ToList() : new List<string>();
                string clave = Campo(cliente.Trim());
                lineas.RemoveAll(l => l.Split('|')[0] == clave);
                lineas.Add(Linea(cliente.Trim(), nombre, calle, colonia, telefono, cp, rfc, saldo, dias, credito));
                File.WriteAllLines(archivo, lineas);
                return "OK";
            }
        }

        // Every order line sent is kept, in the order it came.
        public string enviaPedidos(string cliente, string articulo, decimal cantidad, string usuario, string fecha, string hora, decimal precio, decimal impuesto, decimal donativo, int almacen, int prcantidad, string clave, int presentacion)
        {
            if (string.IsNullOrWhiteSpace(cliente) || string.IsNullOrWhiteSpace(articulo))
                return "ERROR: cliente o articulo vacio";
            lock (candado)
            {
                File.AppendAllText(Path.Combine(carpeta, "pedidos.txt"),
                    Linea(cliente.Trim(), articulo.Trim(), cantidad, usuario, fecha, hora, precio, impuesto, donativo, almacen, prcantidad, clave, presentacion) + Environment.NewLine);
                return "OK";
            }
        }
    }
}
