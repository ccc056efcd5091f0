using System;
using System.Diagnostics;
using System.IO;

namespace Program.Tests.Proyecto1
{
    // Runs RalroRel's own Main in a process of its own (ProjectData.EndApp ends the process), from a copy of the
    // program's folder with econfig.txt beside it. A small harness compiled with Mono's mcs calls Main and answers
    // each MsgBox by pressing its button (the answers given, in order), printing "<title>: <text>" of each one;
    // then "cerrar" closes the form, "aceptar" enables and presses Aceptar. "== fin ==" is printed when Main returns.
    internal static class Programa
    {
        const string Arnes = @"
using System; using System.Linq; using System.Reflection; using System.Windows.Forms;
class Arnes {
  static void Main(string[] args) {
    var pasos = new System.Collections.Generic.Queue<string>(args);
    var t = new Timer { Interval = 200 };
    t.Tick += (s, e) => {
      var formas = Application.OpenForms.Cast<Form>().ToList();
      var caja = formas.FirstOrDefault(f => f.GetType().Name == ""MessageBoxForm"");
      if (caja != null && pasos.Count > 0 && pasos.Peek() != ""cerrar"" && pasos.Peek() != ""aceptar"") {
        Console.WriteLine(caja.Text + "": "" + caja.GetType().GetField(""msgbox_text"", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(caja));
        string r = pasos.Dequeue();
        caja.Controls.OfType<Button>().First(b => b.Text == r).PerformClick();
      } else if (caja == null && pasos.Count > 0 && (pasos.Peek() == ""cerrar"" || pasos.Peek() == ""aceptar"")) {
        var forma = formas.OfType<RalroRel.Factura_Electronica>().FirstOrDefault();
        if (forma == null || !forma.Visible) return;
        if (pasos.Dequeue() == ""cerrar"") { forma.Close(); return; }
        var boton = (Button)typeof(RalroRel.Factura_Electronica).GetField(""_Button1"", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(forma);
        boton.Enabled = true;
        boton.PerformClick();
      }
    };
    t.Start();
    RalroRel.Factura_Electronica.Main();
    Console.WriteLine(""== fin =="");
  }
}";

        internal static string Raiz()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(d, "006_Proyecto1"))) d = Path.GetDirectoryName(d.TrimEnd('/'));
            return d;
        }

        // Runs the program with econfig.txt (serie and sale; none when null) and the steps given; returns its exit code and output.
        internal static (int codigo, string salida) Corre(string econfig, params string[] pasos)
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "ralrorel-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            try
            {
                string bin = Path.Combine(Raiz(), "006_Proyecto1/bin/Debug/net48");
                foreach (string f in Directory.GetFiles(bin)) File.Copy(f, Path.Combine(carpeta, Path.GetFileName(f)));
                File.Copy(Path.Combine(bin, "RalroRel.exe.config"), Path.Combine(carpeta, "Arnes.exe.config"));
                if (econfig != null) File.WriteAllText(Path.Combine(carpeta, "econfig.txt"), econfig);
                File.WriteAllText(Path.Combine(carpeta, "Arnes.cs"), Arnes);
                Ejecuta(carpeta, "mcs", "-r:System.Windows.Forms.dll -r:RalroRel.exe Arnes.cs", 60);
                return Ejecuta(carpeta, "mono", "Arnes.exe " + string.Join(" ", pasos), 90);
            }
            finally
            {
                try { Directory.Delete(carpeta, true); } catch { }
            }
        }

        static (int, string) Ejecuta(string carpeta, string programa, string argumentos, int segundos)
        {
            var info = new ProcessStartInfo(programa, argumentos) { WorkingDirectory = carpeta, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process p = Process.Start(info))
            {
                var error = p.StandardError.ReadToEndAsync();
                string salida = p.StandardOutput.ReadToEnd();
                if (!p.WaitForExit(segundos * 1000)) { p.Kill(); throw new TimeoutException(programa + ": " + salida); }
                p.WaitForExit();
                if (programa == "mcs" && p.ExitCode != 0) throw new InvalidOperationException(salida + error.Result);
                return (p.ExitCode, salida);
            }
        }
    }
}
