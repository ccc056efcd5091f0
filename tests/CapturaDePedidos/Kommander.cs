using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Comandera_Pocket;
using Timer = System.Windows.Forms.Timer;

namespace Program.Tests.CapturaDePedidos
{
    /// <summary>
    /// One run of Kommander in a folder of its own (where \db\Comandera.db is), with the trial files of Personal\MBR
    /// put aside and given back, the CIWebService stand-in when asked for, and the user's hand on its forms and
    /// message boxes (also inside the program's modal loops).
    /// </summary>
    public sealed class Kommander : IDisposable
    {
        const BindingFlags Todo = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly string[] Licencia = { "finik.mbs", "imbk.mbs", "rgbk.mbs" };
        public readonly string Carpeta = Path.Combine(Path.GetTempPath(), "kommander-" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Mensajes = new List<string>();
        public readonly List<Exception> Errores = new List<Exception>();
        public DialogResult Respuesta = DialogResult.OK;
        readonly string anterior = Environment.CurrentDirectory;
        readonly CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
        readonly Dictionary<string, string> guardados = new Dictionary<string, string>();
        readonly HashSet<Form> vistas = new HashSet<Form>();
        readonly Timer mensajes = new Timer { Interval = 30 };
        readonly List<Timer> pasos = new List<Timer>();
        Process servidor;

        public Kommander()
        {
            Directory.CreateDirectory(Carpeta);
            Environment.CurrentDirectory = Carpeta;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-MX");
            foreach (string f in Licencia)
            {
                string ruta = Mbr(f);
                if (File.Exists(ruta)) { guardados[ruta] = File.ReadAllText(ruta); File.Delete(ruta); }
            }
            frmLogin.config = false; frmLogin.noAcceso = false; frmLogin.sincronizacionTotal = false;
            frmAcceso.rutas = null; frmAcceso.puerto = null;
            frmComanda.compoIni = false; frmComanda.ids = 0; frmMesas.mesa = null;
            global::Comandera_Pocket.Program.CrearBaseDatos();
            mensajes.Tick += (s, e) => Contesta();
            mensajes.Start();
        }

        /// <summary>The trial file as Status reads it: Personal + "\MBR\" + name.</summary>
        public static string Mbr(string archivo) =>
            Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\MBR\\" + archivo;

        /// <summary>Starts the services host (CIWebService on 127.0.0.1:4410) with the sample POS data.</summary>
        public void Servidor()
        {
            string exe = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(exe, "stubs/Servicios/bin/Debug/net48/Servicios.exe"))) exe = Path.GetDirectoryName(exe);
            string raiz = exe;
            string datos = Path.Combine(Carpeta, "datos");
            // Another run's host on this machine may hold the ports for a while: try again meanwhile.
            for (int intento = 0; ; intento++)
            {
                PuertoLibre();
                servidor = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(raiz, "stubs/Servicios/bin/Debug/net48/Servicios.exe") + "\" \"" + datos + "\"")
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                string linea;
                while ((linea = servidor.StandardOutput.ReadLine()) != null && linea != "listo") { }
                if (linea != null) break;
                string error = servidor.StandardError.ReadToEnd();
                servidor.WaitForExit();
                servidor = null;
                if (intento == 20) throw new Exception("Servicios.exe did not start: " + error);
                Thread.Sleep(3000);
            }
            Ejecuta(Path.Combine(datos, "CIWebService/CIWebService.db"), File.ReadAllText(Path.Combine(raiz, "005_CapturaDePedidos/ejemplo/pos.sql")));
        }

        /// <summary>Waits (a minute at most) while another run's services host holds port 4410.</summary>
        public static void PuertoLibre()
        {
            for (int n = 0; n < 120; n++)
            {
                try { using (var c = new System.Net.Sockets.TcpClient("127.0.0.1", 4410)) { } }
                catch (System.Net.Sockets.SocketException) { return; }
                Thread.Sleep(500);
            }
        }

        public static void Ejecuta(string db, string sql)
        {
            using (var c = new SQLiteConnection("Data Source=" + db))
            {
                c.Open();
                using (var cmd = c.CreateCommand()) { cmd.CommandText = sql; cmd.ExecuteNonQuery(); }
            }
        }

        /// <summary>Rows of a query on the program's own database, each row's columns joined by '|'.</summary>
        public List<string> Filas(string sql)
        {
            var l = new List<string>();
            using (var c = new SQLiteConnection("Data Source=" + Path.Combine(Carpeta, "\\db\\Comandera.db")))
            {
                c.Open();
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = sql;
                    using (var r = cmd.ExecuteReader())
                        while (r.Read())
                        {
                            var v = new string[r.FieldCount];
                            for (int i = 0; i < v.Length; i++) v[i] = Convert.ToString(r.GetValue(i), CultureInfo.InvariantCulture);
                            l.Add(string.Join("|", v));
                        }
                }
            }
            return l;
        }

        public void Sql(string sql) => Ejecuta(Path.Combine(Carpeta, "\\db\\Comandera.db"), sql);

        /// <summary>A database synchronised before: the configuration and the catalogues as frmAcceso leaves them.</summary>
        public void Configurada()
        {
            Sql("INSERT INTO configpocketpc VALUES ('C:\\MyBusinessdatabase', 'SolbeRix2010.mdf', '127.0.0.1', 'COM1');" +
                "INSERT INTO usuarios VALUES ('=>?', 'JUAN', 'Juan Pérez');" +
                "INSERT INTO mesas (mesa, estado) VALUES ('1', 'LIBRE'); INSERT INTO mesas (mesa, estado) VALUES ('2', 'LIBRE');" +
                "INSERT INTO menu (Id, articulo, descripcion1, precio) VALUES (1, 'ARRACHERA', 'Arrachera', 185);" +
                "INSERT INTO menu (Id, articulo, descripcion1, precio) VALUES (2, 'REFRESCO', 'Refresco', 25);" +
                "INSERT INTO menu (Id, articulo, descripcion1, precio) VALUES (3, 'HAMBURGUESA', 'Hamburguesa', 120);" +
                "INSERT INTO componentes VALUES (1, 1, 'Término', 'Término rojo', 'Término medio', 'Bien cocido');" +
                "INSERT INTO componentes VALUES (2, 3, 'Término', 'Término rojo', 'Término medio', 'Bien cocido');" +
                "INSERT INTO componentes VALUES (3, 3, 'Guarnición', 'Papas fritas', 'Ensalada verde', 'Opción 3');");
        }

        /// <summary>When a form of type T opens (also inside a modal loop), runs the user's steps on it once.</summary>
        public void Cuando<T>(Action<T> pasos) where T : Form
        {
            var t = new Timer { Interval = 30 };
            this.pasos.Add(t);
            t.Tick += (s, e) =>
            {
                foreach (Form f in Abiertas())
                    if (f is T && f.Visible && !vistas.Contains(f))
                    {
                        t.Stop();
                        vistas.Add(f);
                        try { pasos((T)f); } catch (Exception ex) { Errores.Add(ex); }
                        return;
                    }
            };
            t.Start();
        }

        public static List<Form> Abiertas()
        {
            var l = new List<Form>();
            foreach (Form f in Application.OpenForms) l.Add(f);
            return l;
        }

        public static T Abierta<T>() where T : Form => (T)Abiertas().Find(f => f is T && !f.IsDisposed);

        /// <summary>Lets the forms run for a while (the steps and message boxes are answered meanwhile).</summary>
        public void Espera(int ms = 300)
        {
            var fin = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < fin) { Application.DoEvents(); Thread.Sleep(10); }
            if (Errores.Count > 0) throw new Exception("form step failed", Errores[0]);
        }

        void Contesta()
        {
            foreach (Form f in Abiertas())
                if (f.GetType().Name == "MessageBoxForm" && f.Visible && !vistas.Contains(f))
                {
                    vistas.Add(f);
                    var texto = f.GetType().GetField("msgbox_text", Todo);
                    Mensajes.Add(texto != null ? (string)texto.GetValue(f) : f.Text);
                    f.DialogResult = Respuesta;
                }
        }

        // ---- the user's hand ----
        public static T Control<T>(object form, string nombre) => (T)form.GetType().GetField(nombre, Todo).GetValue(form);
        public static void Escribe(object form, string caja, string texto) => Control<TextBox>(form, caja).Text = texto;
        public static void Clic(object form, string boton) => Control<Button>(form, boton).PerformClick();
        public static void Elige(object form, string lista, string texto)
        {
            var l = Control<ListBox>(form, lista);
            l.SelectedIndex = l.FindString(texto);
        }

        public void Dispose()
        {
            mensajes.Stop();
            foreach (Timer t in pasos) t.Stop();
            foreach (Form f in Abiertas()) if (!f.IsDisposed) f.Dispose();
            if (servidor != null) { try { servidor.Kill(); servidor.WaitForExit(5000); } catch (InvalidOperationException) { } }
            foreach (string f in Licencia)
            {
                string ruta = Mbr(f);
                if (File.Exists(ruta)) File.Delete(ruta);
                if (guardados.ContainsKey(ruta)) File.WriteAllText(ruta, guardados[ruta]);
            }
            Thread.CurrentThread.CurrentCulture = cultura;
            Environment.CurrentDirectory = anterior;
            try { Directory.Delete(Carpeta, true); } catch (IOException) { }
        }
    }
}
