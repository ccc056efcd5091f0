// Stand-in for the MyBusiness POS server `CIWebService.asmx` (namespace http://tempuri.org/, port 4410) that Kommander
// synchronises from, behind the Comandera_Pocket.Pocket.WSComandera proxy (005_CapturaDePedidos/src/Pocket/WSComandera.cs),
// which can't be had; written from the proxy and from frmAcceso's calls, with only the web methods it calls.
// Serves http://127.0.0.1:4410/CIWebService.asmx. Each method runs the `consulta` it is sent against the stand-in's own
// SQLite copy of the POS tables, <datos>/CIWebService/CIWebService.db (created with the tables below when new; the rows
// are the data it is given), and returns the rows; a query that fails is returned as a SOAP fault.
// It keeps one copy: `rutas` and `servidor` (the SQL Server database and instance the real server opens) are not used.
// Sample data: 005_CapturaDePedidos/ejemplo/pos.sql.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.ServiceModel;

namespace Servicios
{
    [ServiceContract(Namespace = CIWebService.Ns), XmlSerializerFormat]
    public interface ICIWebService
    {
        [OperationContract(Action = CIWebService.Ns + "Clasificaciones")]
        DataSet Clasificaciones(string rutas, string servidor, string consulta);
        [OperationContract(Action = CIWebService.Ns + "SubClasificacion")]
        DataSet SubClasificacion(string rutas, string servidor, string consulta);
        [OperationContract(Action = CIWebService.Ns + "Menus")]
        DataSet Menus(string rutas, string servidor, string consulta);
        [OperationContract(Action = CIWebService.Ns + "buscaMesa")]
        DataSet buscaMesa(string rutas, string servidor, string consulta);
        [OperationContract(Action = CIWebService.Ns + "Configurar")]
        DataSet Configurar(string rutas, string servidor, string consulta);
        [OperationContract(Action = CIWebService.Ns + "impresora")]
        DataSet impresora(string rutas, string servidor, string consulta);
        [OperationContract(Action = CIWebService.Ns + "selec_Comen")]
        DataSet selec_Comen(string rutas, string servidor, string consulta);
        [OperationContract(Action = CIWebService.Ns + "Componentes")]
        DataSet Componentes(string rutas, string servidor, string consulta);
    }

    public class CIWebService : ICIWebService
    {
        public const string Ns = "http://tempuri.org/";
        static string archivo;

        // The POS tables, in the column order frmAcceso reads them by position.
        const string Esquema =
            "CREATE TABLE r_clasificacion (clasificacion TEXT, descripcion TEXT, incluirencarta TEXT);" +
            "CREATE TABLE r_subclasificacion (subclasificacion TEXT, clasificacion TEXT, descripcion TEXT);" +
            "CREATE TABLE r_menu (Id INTEGER, clasificacion TEXT, subclasificacion TEXT, articulo TEXT, descripcion1 TEXT, descripcion2 TEXT, descripcion3 TEXT, imagen TEXT, precio NUMERIC, incluirencarta TEXT, impresora TEXT);" +
            "CREATE TABLE r_mesas (mesa TEXT, estado TEXT, comensales INTEGER, mesero TEXT, propina_porcentaje NUMERIC, propina_importe NUMERIC, unionmesa TEXT, impresora TEXT, fecha TEXT);" +
            "CREATE TABLE r_impresoras (impresora TEXT, impresora_windows TEXT);" +
            "CREATE TABLE r_seleccioncomensal (id INTEGER, id_comanda INTEGER, id_menu INTEGER, componente TEXT, opcion1 TEXT, opcion2 TEXT, opcion3 TEXT, seleccion TEXT, notas TEXT);" +
            "CREATE TABLE r_componentes (id INTEGER, id_menu INTEGER, articulo TEXT, opcion1 TEXT, opcion2 TEXT, opcion3 TEXT);" +
            "CREATE TABLE usuarios (usuario TEXT, clave TEXT, nombre TEXT);";

        public static IEnumerable<ServiceHost> Hospedar(string datos)
        {
            string carpeta = Path.Combine(datos, "CIWebService");
            Directory.CreateDirectory(carpeta);
            archivo = Path.Combine(carpeta, "CIWebService.db");
            if (!File.Exists(archivo))
            {
                using (var c = new SQLiteConnection("Data Source=" + archivo))
                {
                    c.Open();
                    using (var cmd = c.CreateCommand())
                    {
                        cmd.CommandText = Esquema;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            return new[] { Program.Servir(typeof(CIWebService), typeof(ICIWebService), 4410, "CIWebService.asmx") };
        }

        // Runs the query on the POS copy and returns its rows.
        static DataSet Consultar(string consulta)
        {
            var ds = new DataSet();
            using (var c = new SQLiteConnection("Data Source=" + archivo))
            {
                c.Open();
                new SQLiteDataAdapter(consulta, c).Fill(ds);
            }
            return ds;
        }

        public DataSet Clasificaciones(string rutas, string servidor, string consulta) => Consultar(consulta);
        public DataSet SubClasificacion(string rutas, string servidor, string consulta) => Consultar(consulta);
        public DataSet Menus(string rutas, string servidor, string consulta) => Consultar(consulta);
        public DataSet buscaMesa(string rutas, string servidor, string consulta) => Consultar(consulta);
        public DataSet Configurar(string rutas, string servidor, string consulta) => Consultar(consulta);
        public DataSet impresora(string rutas, string servidor, string consulta) => Consultar(consulta);
        public DataSet selec_Comen(string rutas, string servidor, string consulta) => Consultar(consulta);
        public DataSet Componentes(string rutas, string servidor, string consulta) => Consultar(consulta);
    }
}
