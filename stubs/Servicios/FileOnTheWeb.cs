// Stand-in for the vendor's fileOnTheWeb SOAP server (namespace http://posvendor.example/), the server behind
// norvoTec's filesWebService.fileOnTheWeb proxy (001_POSCloud2), which can't be had; written from the proxy and
// from norvoTec's calls. Serves http://127.0.0.1:8081/fileOnTheWeb.asmx and, on the same address, the HTTP GET
// /filesWebService/<name> that norvoTec.download reads. Its data folder (<datos>/fileOnTheWeb):
//   usuarios.txt          the users it is configured with, one "usuario|password" a line
//   archivos/<usuario>/   each user's files (copyFile, moveFile, deleteFile, updloadFile, fileLength)
//   filesWebService/      where copyFile/moveFile with no destination put a file for download
//   publicidad.txt        the advertising lines it hands out, in turn, to each station
//   codigos.xml, rfcs.xml, giros.xml, ventas.xml, publicidad.xml   the records it keeps
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Threading;

namespace Servicios
{
    [ServiceContract(Namespace = FileOnTheWeb.Ns), XmlSerializerFormat]
    public interface IFileOnTheWeb
    {
        [OperationContract(Action = FileOnTheWeb.Ns + "copyFile")]
        string copyFile(string usuario, string password, string fileSource, string fileDestiny);
        [OperationContract(Action = FileOnTheWeb.Ns + "moveFile")]
        string moveFile(string usuario, string password, string fileSource, string fileDestiny);
        [OperationContract(Action = FileOnTheWeb.Ns + "deleteFile")]
        string deleteFile(string usuario, string password, string fileSource);
        [OperationContract(Action = FileOnTheWeb.Ns + "updloadFile")]
        string updloadFile(string usuario, string password, byte[] contents, string fileDestiny);
        [OperationContract(Action = FileOnTheWeb.Ns + "fileLength")]
        long fileLength(string usuario, string password, string fileSource);
        [OperationContract(Action = FileOnTheWeb.Ns + "publicidad")]
        string publicidad(string mensaje, string uid, string estacion);
        [OperationContract(Action = FileOnTheWeb.Ns + "solicitaCodigo")]
        string solicitaCodigo(string codigo, string mybusinessver);
        [OperationContract(Action = FileOnTheWeb.Ns + "salvaCodigo")]
        string salvaCodigo(string codigo, string descripcion, string impuesto, string mybusinessver);
        [OperationContract(Action = FileOnTheWeb.Ns + "salvaCodigoAdmon")]
        string salvaCodigoAdmon(string codigo, string descripcion, string precio, string imagen, string info, string impuesto, string validado, string giro, string mybusinessver);
        [OperationContract(Action = FileOnTheWeb.Ns + "llamaGiros")]
        DataSet llamaGiros(string mybusinessver);
        [OperationContract(Action = FileOnTheWeb.Ns + "solicitaRFC")]
        string solicitaRFC(string rfc, string mybusinessver);
        [OperationContract(Action = FileOnTheWeb.Ns + "salvaRFC")]
        string salvaRFC(string rfc, string nombre, string calle, string colonia, string poblacion, string estado, string cp, string mybusinessver);
        [OperationContract(Action = FileOnTheWeb.Ns + "salvaRFCAdmon")]
        string salvaRFCAdmon(string rfc, string nombre, string calle, string colonia, string poblacion, string estado, string cp, string validado, string mybusinessver);
        [OperationContract(Action = FileOnTheWeb.Ns + "enviaVentaAlServidor")]
        string enviaVentaAlServidor(int idCliente, int Cuenta, double Total, int idTransaccion, int idTransaccionPuntoClave, int tipoOperacion, int numeroDeAutorizacion, string mensaje, int afiliacion, string debitoCredito, string marcaTarjeta, string emisoraDeTarjeta, int idTerminal, string empresa, string tipoDocumento, int numeroDocumento, string usuario, string mybusinessver);
    }

    public class FileOnTheWeb : IFileOnTheWeb
    {
        public const string Ns = "http://posvendor.example/";
        const int Puerto = 8081;
        static string carpeta;

        static readonly string[] columnasCodigo = { "codigo", "descripcion", "precio", "imagen", "info", "impuesto", "validado", "giro" };
        static readonly string[] columnasRFC = { "rfc", "nombre", "calle", "colonia", "poblacion", "estado", "cp", "validado" };

        public static IEnumerable<ServiceHost> Hospedar(string datos)
        {
            carpeta = Path.Combine(datos, "fileOnTheWeb");
            Directory.CreateDirectory(Path.Combine(carpeta, "filesWebService"));
            ServiceHost h = Program.Servir(typeof(FileOnTheWeb), typeof(IFileOnTheWeb), Puerto, "fileOnTheWeb.asmx");
            h.Opened += (o, e) => new Thread(Descargas) { IsBackground = true }.Start();
            return new[] { h };
        }

        // HTTP GET /filesWebService/<name>: the files put there for download.
        static void Descargas()
        {
            var l = new HttpListener();
            l.Prefixes.Add("http://+:" + Puerto + "/filesWebService/");
            l.Start();
            while (true)
            {
                HttpListenerContext c = l.GetContext();
                string archivo = Path.Combine(carpeta, "filesWebService", Path.GetFileName(Uri.UnescapeDataString(c.Request.Url.AbsolutePath)));
                try
                {
                    if (c.Request.HttpMethod != "GET" || !File.Exists(archivo))
                        c.Response.StatusCode = 404;
                    else
                    {
                        byte[] b = File.ReadAllBytes(archivo);
                        c.Response.ContentType = "application/octet-stream";
                        c.Response.ContentLength64 = b.Length;
                        c.Response.OutputStream.Write(b, 0, b.Length);
                    }
                    c.Response.Close();
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("filesWebService: " + e.Message);   // a client that went away: serve the next
                }
            }
        }

        // ---- files ----

        static bool Autorizado(string usuario, string password)
        {
            return Tabla.Lista(Path.Combine(carpeta, "usuarios.txt")).Any(u => u[0] == usuario && u.Length > 1 && u[1] == password);
        }

        // A path inside the user's folder (the POS may send Windows separators).
        static string Ruta(string usuario, string archivo)
        {
            string raiz = Path.Combine(carpeta, "archivos", usuario);
            string r = Path.GetFullPath(Path.Combine(raiz, archivo.Replace('\\', '/').TrimStart('/')));
            if (!r.StartsWith(raiz + "/")) throw new IOException("Ruta fuera de la carpeta del usuario: " + archivo);
            return r;
        }

        static string Destino(string usuario, string fileSource, string fileDestiny)
        {
            string d = string.IsNullOrEmpty(fileDestiny)
                ? Path.Combine(carpeta, "filesWebService", Path.GetFileName(fileSource.Replace('\\', '/')))
                : Ruta(usuario, fileDestiny);
            Directory.CreateDirectory(Path.GetDirectoryName(d));
            return d;
        }

        static string ConArchivos(string usuario, string password, Action trabajo)
        {
            if (!Autorizado(usuario, password)) return "Error. Usuario o contraseña incorrectos.";
            try
            {
                trabajo();
                return "Ok.";
            }
            catch (Exception e)
            {
                return "Error. " + e.Message;
            }
        }

        static void Existe(string archivo, string nombre)
        {
            if (!File.Exists(archivo)) throw new FileNotFoundException("No existe el archivo " + nombre);
        }

        public string copyFile(string usuario, string password, string fileSource, string fileDestiny)
        {
            return ConArchivos(usuario, password, () =>
            {
                string o = Ruta(usuario, fileSource);
                Existe(o, fileSource);
                File.Copy(o, Destino(usuario, fileSource, fileDestiny), true);
            });
        }

        public string moveFile(string usuario, string password, string fileSource, string fileDestiny)
        {
            return ConArchivos(usuario, password, () =>
            {
                string o = Ruta(usuario, fileSource);
                Existe(o, fileSource);
                string d = Destino(usuario, fileSource, fileDestiny);
                if (File.Exists(d)) File.Delete(d);
                File.Move(o, d);
            });
        }

        public string deleteFile(string usuario, string password, string fileSource)
        {
            return ConArchivos(usuario, password, () =>
            {
                string o = Ruta(usuario, fileSource);
                Existe(o, fileSource);
                File.Delete(o);
            });
        }

        public string updloadFile(string usuario, string password, byte[] contents, string fileDestiny)
        {
            return ConArchivos(usuario, password, () =>
            {
                string d = Ruta(usuario, fileDestiny);
                Directory.CreateDirectory(Path.GetDirectoryName(d));
                File.WriteAllBytes(d, contents ?? new byte[0]);
            });
        }

        // -1 for a user it doesn't know or a file that isn't there.
        public long fileLength(string usuario, string password, string fileSource)
        {
            if (!Autorizado(usuario, password)) return -1;
            try
            {
                var f = new FileInfo(Ruta(usuario, fileSource));
                return f.Exists ? f.Length : -1;
            }
            catch (IOException)
            {
                return -1;
            }
        }

        // ---- advertising: records what each station sends and hands it the next advertising line ----

        public string publicidad(string mensaje, string uid, string estacion)
        {
            string archivo = Path.Combine(carpeta, "publicidad.xml");
            lock (Tabla.Candado)
            {
                DataTable t = Tabla.Abrir(archivo, "fecha", "uid", "estacion", "mensaje");
                int vistas = t.Select().Count(r => Convert.ToString(r["estacion"]) == estacion);
                t.Rows.Add(DateTime.Now.ToString("s"), uid, estacion, mensaje);
                Tabla.Guardar(t, archivo);
                string[] anuncios = Tabla.Lista(Path.Combine(carpeta, "publicidad.txt")).Select(a => string.Join("|", a)).ToArray();
                return anuncios.Length == 0 ? "" : anuncios[vistas % anuncios.Length];
            }
        }

        // ---- catalogue: product codes and tax ids. What a POS sends never changes a record the admin validated ----

        static bool EsValidado(object v)
        {
            return new[] { "1", "true", "s", "si", "sí" }.Contains(Convert.ToString(v).Trim().ToLowerInvariant());
        }

        // The record's fields joined with '|', or "" when the key isn't held.
        static string Solicita(string tabla, string[] columnas, string clave)
        {
            lock (Tabla.Candado)
            {
                DataTable t = Tabla.Abrir(Path.Combine(carpeta, tabla), columnas);
                DataRow r = t.Select().FirstOrDefault(x => (string)x[0] == clave.Trim());
                return r == null ? "" : string.Join("|", r.ItemArray);
            }
        }

        // Saves the given fields (column, value, ...) of the record keyed by the first one; others keep their values.
        static string Salva(string tabla, string[] columnas, bool admon, params string[] campos)
        {
            lock (Tabla.Candado)
            {
                string archivo = Path.Combine(carpeta, tabla);
                DataTable t = Tabla.Abrir(archivo, columnas);
                DataRow r = t.Select().FirstOrDefault(x => (string)x[0] == campos[1].Trim());
                if (r != null && !admon && EsValidado(r["validado"])) return "Validado: no se cambia.";
                bool nuevo = r == null;
                if (nuevo) r = t.NewRow();
                for (int i = 0; i < campos.Length; i += 2) r[campos[i]] = (campos[i + 1] ?? "").Trim();
                if (!admon) r["validado"] = "0";
                if (nuevo) t.Rows.Add(r);
                Tabla.Guardar(t, archivo);
                return nuevo ? "Guardado." : "Actualizado.";
            }
        }

        public string solicitaCodigo(string codigo, string mybusinessver)
        {
            return Solicita("codigos.xml", columnasCodigo, codigo);
        }

        public string salvaCodigo(string codigo, string descripcion, string impuesto, string mybusinessver)
        {
            return Salva("codigos.xml", columnasCodigo, false, "codigo", codigo, "descripcion", descripcion, "impuesto", impuesto);
        }

        public string salvaCodigoAdmon(string codigo, string descripcion, string precio, string imagen, string info, string impuesto, string validado, string giro, string mybusinessver)
        {
            string r = Salva("codigos.xml", columnasCodigo, true, "codigo", codigo, "descripcion", descripcion, "precio", precio, "imagen", imagen, "info", info, "impuesto", impuesto, "validado", validado, "giro", giro);
            if (giro.Trim().Length > 0) AgregaGiro(giro.Trim());
            return r;
        }

        public string solicitaRFC(string rfc, string mybusinessver)
        {
            return Solicita("rfcs.xml", columnasRFC, rfc.ToUpperInvariant());
        }

        public string salvaRFC(string rfc, string nombre, string calle, string colonia, string poblacion, string estado, string cp, string mybusinessver)
        {
            return Salva("rfcs.xml", columnasRFC, false, "rfc", rfc.ToUpperInvariant(), "nombre", nombre, "calle", calle, "colonia", colonia, "poblacion", poblacion, "estado", estado, "cp", cp);
        }

        public string salvaRFCAdmon(string rfc, string nombre, string calle, string colonia, string poblacion, string estado, string cp, string validado, string mybusinessver)
        {
            return Salva("rfcs.xml", columnasRFC, true, "rfc", rfc.ToUpperInvariant(), "nombre", nombre, "calle", calle, "colonia", colonia, "poblacion", poblacion, "estado", estado, "cp", cp, "validado", validado);
        }

        // ---- business kinds: those of the admin's codes ----

        static void AgregaGiro(string giro)
        {
            lock (Tabla.Candado)
            {
                string archivo = Path.Combine(carpeta, "giros.xml");
                DataTable t = Tabla.Abrir(archivo, "giro");
                if (t.Select().Any(r => string.Equals((string)r["giro"], giro, StringComparison.OrdinalIgnoreCase))) return;
                t.Rows.Add(giro);
                Tabla.Guardar(t, archivo);
            }
        }

        public DataSet llamaGiros(string mybusinessver)
        {
            lock (Tabla.Candado)
            {
                DataTable t = Tabla.Abrir(Path.Combine(carpeta, "giros.xml"), "giro");
                t.DefaultView.Sort = "giro";
                var ds = new DataSet("Giros");
                ds.Tables.Add(t.DefaultView.ToTable("giros"));
                return ds;
            }
        }

        // ---- sales: each one recorded with its folio ----

        public string enviaVentaAlServidor(int idCliente, int Cuenta, double Total, int idTransaccion, int idTransaccionPuntoClave, int tipoOperacion, int numeroDeAutorizacion, string mensaje, int afiliacion, string debitoCredito, string marcaTarjeta, string emisoraDeTarjeta, int idTerminal, string empresa, string tipoDocumento, int numeroDocumento, string usuario, string mybusinessver)
        {
            lock (Tabla.Candado)
            {
                string archivo = Path.Combine(carpeta, "ventas.xml");
                DataTable t = Tabla.Abrir(archivo, "folio", "fecha", "idCliente", "Cuenta", "Total", "idTransaccion", "idTransaccionPuntoClave", "tipoOperacion", "numeroDeAutorizacion", "mensaje", "afiliacion", "debitoCredito", "marcaTarjeta", "emisoraDeTarjeta", "idTerminal", "empresa", "tipoDocumento", "numeroDocumento", "usuario");
                string folio = (t.Rows.Count + 1).ToString();
                t.Rows.Add(new object[] { folio, DateTime.Now.ToString("s"), idCliente, Cuenta, Total.ToString(System.Globalization.CultureInfo.InvariantCulture), idTransaccion, idTransaccionPuntoClave, tipoOperacion, numeroDeAutorizacion, mensaje, afiliacion, debitoCredito, marcaTarjeta, emisoraDeTarjeta, idTerminal, empresa, tipoDocumento, numeroDocumento, usuario }.Select(Convert.ToString).ToArray());
                Tabla.Guardar(t, archivo);
                return "Ok." + folio;
            }
        }
    }
}
