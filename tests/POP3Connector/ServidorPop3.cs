// Debian's dovecot-pop3d on 127.0.0.1 (a free high port), with its config, users and maildirs in a temporary
// folder; started by the POP3Connector tests and stopped at their end (run as root, as CI does).
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Pruebas.Pop3
{
    public class ServidorPop3 : IDisposable
    {
        public const string Clave = "secreto";
        public readonly string Carpeta;
        public readonly int Puerto;
        readonly string conf;
        int siguiente;

        public ServidorPop3()
        {
            Carpeta = Path.Combine(Path.GetTempPath(), "pop3-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Carpeta, "run"));
            Directory.CreateDirectory(Path.Combine(Carpeta, "state"));
            Directory.CreateDirectory(Path.Combine(Carpeta, "mail"));
            var usuarios = new StringBuilder();
            for (int i = 1; i <= 30; i++) usuarios.Append("usuario" + i + ":{PLAIN}" + Clave + "\n");
            File.WriteAllText(Path.Combine(Carpeta, "passwd"), usuarios.ToString());

            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Puerto = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();

            conf = Path.Combine(Carpeta, "dovecot.conf");
            File.WriteAllText(conf, $@"protocols = pop3
listen = 127.0.0.1
base_dir = {Carpeta}/run
state_dir = {Carpeta}/state
log_path = {Carpeta}/dovecot.log
ssl = no
disable_plaintext_auth = no
first_valid_uid = 1
first_valid_gid = 1
passdb {{
  driver = passwd-file
  args = scheme=PLAIN username_format=%u {Carpeta}/passwd
}}
userdb {{
  driver = static
  args = uid=dovecot gid=dovecot home={Carpeta}/mail/%u
}}
mail_location = maildir:{Carpeta}/mail/%u
service pop3-login {{
  inet_listener pop3 {{
    port = {Puerto}
  }}
}}
");
            Ejecutar("chmod", "755 " + Carpeta);
            Ejecutar("dovecot", "-c " + conf);
            for (int i = 0; i < 100; i++)
            {
                try { using (var c = new TcpClient("127.0.0.1", Puerto)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new Exception("dovecot did not start: " + File.ReadAllText(Path.Combine(Carpeta, "dovecot.log")));
        }

        // A new user whose maildir holds the given messages (one file each, in new/); returns the user name.
        public string Buzon(params string[] mensajes)
        {
            string usuario = "usuario" + Interlocked.Increment(ref siguiente);
            string dir = Path.Combine(Carpeta, "mail", usuario);
            foreach (var d in new[] { "new", "cur", "tmp" }) Directory.CreateDirectory(Path.Combine(dir, d));
            for (int i = 0; i < mensajes.Length; i++)
                File.WriteAllText(Path.Combine(dir, "new", (1000 + i) + ".M" + i + ".prueba"), mensajes[i].Replace("\r\n", "\n").Replace("\n", "\r\n"));
            Ejecutar("chown", "-R dovecot:dovecot " + dir);
            return usuario;
        }

        static void Ejecutar(string programa, string argumentos)
        {
            using (var p = Process.Start(new ProcessStartInfo(programa, argumentos) { UseShellExecute = false }))
            {
                p.WaitForExit();
                if (p.ExitCode != 0) throw new Exception(programa + " " + argumentos + " failed: " + p.ExitCode);
            }
        }

        public void Dispose()
        {
            try { Ejecutar("doveadm", "-c " + conf + " stop"); } catch (Exception) { }
            for (int i = 0; i < 50 && File.Exists(Path.Combine(Carpeta, "run", "master.pid")); i++) Thread.Sleep(100);
            try { Directory.Delete(Carpeta, true); } catch (Exception) { }
        }
    }
}
