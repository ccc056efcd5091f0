using System;
using System.Diagnostics;
using System.IO;

namespace Program.Tests.Proyecto1
{
    // Runs RalroRel's own Main in a process of its own (ProjectData.EndApp ends the process), from a copy of the
    // program's folder with econfig.txt beside it, with the document-opening stand-in preloaded. A small harness compiled with Mono's mcs calls Main and answers
    // each MsgBox by pressing its button (the answers given, in order), printing "<title>: <text>" of each one;
    // then "leer" prints the form's text once it has one, "cerrar" closes the form, "aceptar" enables and presses
    // Aceptar. "== fin ==" is printed when Main returns.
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
      bool enForma = pasos.Count > 0 && new[] { ""cerrar"", ""aceptar"", ""leer"" }.Contains(pasos.Peek());
      if (caja != null && pasos.Count > 0 && !enForma) {
        Console.WriteLine(caja.Text + "": "" + caja.GetType().GetField(""msgbox_text"", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(caja));
        string r = pasos.Dequeue();
        caja.Controls.OfType<Button>().First(b => b.Text == r).PerformClick();
      } else if (caja == null && enForma) {
        var forma = formas.OfType<RalroRel.Factura_Electronica>().FirstOrDefault();
        if (forma == null || !forma.Visible) return;
        Func<string, Control> campo = n => (Control)typeof(RalroRel.Factura_Electronica).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(forma);
        if (pasos.Peek() == ""leer"") { string texto = campo(""_RichTextBox1"").Text; if (texto != """") { Console.WriteLine(texto); pasos.Dequeue(); } return; }
        if (pasos.Dequeue() == ""cerrar"") { forma.Close(); return; }
        var boton = (Button)campo(""_Button1"");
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

        // The services host (stubs/Servicios) on the data folder given, its stamping service serving one requestor.
        internal static Process Servicios(string datos, string requestor)
        {
            Directory.CreateDirectory(Path.Combine(datos, "Timbrado"));
            File.WriteAllText(Path.Combine(datos, "Timbrado", "requestors.txt"), requestor + "\n");
            Process host = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Raiz(), "stubs/Servicios/bin/Debug/net48/Servicios.exe") + "\" \"" + datos + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            string linea;
            while ((linea = host.StandardOutput.ReadLine()) != null && linea != "listo") { }
            return host;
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
            if (programa == "mono") info.EnvironmentVariables["LD_PRELOAD"] = Path.Combine(Raiz(), "stubs/Documentos/bin/abrir.so");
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
