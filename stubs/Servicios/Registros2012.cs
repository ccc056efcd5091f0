// Stand-in for the vendor's online registration (licence) server Registros2012 (namespace http://tempuri.org/),
// the server behind norvoTec's Registros2012.Registros2012 proxy (001_POSCloud2), which can't be had.
// A licence server stand-in always refuses: it records each request (<datos>/Registros2012/solicitudes.xml) and
// answers with the refusal; it never makes a key. Serves http://127.0.0.1:8083/Registros2012.asmx.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.ServiceModel;

namespace Servicios
{
    [ServiceContract(Namespace = Registros2012.Ns), XmlSerializerFormat]
    public interface IRegistros2012
    {
        [OperationContract(Action = Registros2012.Ns + "Registro2012")]
        string Registro2012(string Trick, string sSerie, string codigo, string email);
    }

    public class Registros2012 : IRegistros2012
    {
        public const string Ns = "http://tempuri.org/";
        static string carpeta;

        public static IEnumerable<ServiceHost> Hospedar(string datos)
        {
            carpeta = Path.Combine(datos, "Registros2012");
            return new[] { Program.Servir(typeof(Registros2012), typeof(IRegistros2012), 8083, "Registros2012.asmx") };
        }

        public string Registro2012(string Trick, string sSerie, string codigo, string email)
        {
            lock (Tabla.Candado)
            {
                string archivo = Path.Combine(carpeta, "solicitudes.xml");
                DataTable t = Tabla.Abrir(archivo, "fecha", "sSerie", "codigo", "email", "respuesta");
                string r = "Registro rechazado: el servidor de licencias no registra la serie " + sSerie + ".";
                t.Rows.Add(DateTime.Now.ToString("s"), sSerie, codigo, email, r);
                Tabla.Guardar(t, archivo);
                return r;
            }
        }
    }
}
