// Stand-in host for the vendor's SOAP servers that can't be had: serves on 127.0.0.1, with WCF, every service
// of this folder (each class with a static Hospedar(datos) that returns its hosts), until it is stopped.
// Usage: mono Servicios.exe [data folder]
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.Threading;

namespace Servicios
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string datos = Path.GetFullPath(args.Length > 0 ? args[0] : "datos");
            Directory.CreateDirectory(datos);
            var hosts = new List<ServiceHost>();
            foreach (Type t in typeof(Program).Assembly.GetTypes())
            {
                MethodInfo hospedar = t.GetMethod("Hospedar", BindingFlags.Public | BindingFlags.Static);
                if (hospedar != null) hosts.AddRange((IEnumerable<ServiceHost>)hospedar.Invoke(null, new object[] { datos }));
            }
            foreach (ServiceHost h in hosts)
            {
                h.Open();
                foreach (var e in h.Description.Endpoints) Console.WriteLine(e.Address);
            }
            Console.WriteLine("listo");
            Thread.Sleep(Timeout.Infinite);
        }

        // One host for a service class at http://127.0.0.1:port/name, with the SOAP 1.1 binding the proxies use.
        public static ServiceHost Servir(Type servicio, Type contrato, int puerto, string nombre)
        {
            var h = new ServiceHost(servicio);
            h.AddServiceEndpoint(contrato, new BasicHttpBinding { MaxReceivedMessageSize = 64 << 20 }, "http://127.0.0.1:" + puerto + "/" + nombre);
            return h;
        }
    }
}
