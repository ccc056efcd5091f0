// The installer host's part for DespuesDeInstalar.dll, as the setup program does it on Windows: loads the
// assembly, gives each [RunInstaller(true)] installer its Context (assemblypath, Opcion) and calls
// Install then Commit, or Uninstall with /u.
//   mono Instalador.exe [/u] [/Opcion=N] [path/DespuesDeInstalar.dll]
namespace Instalador
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Configuration.Install;
    using System.IO;
    using System.Linq;
    using System.Reflection;

    public static class Program
    {
        public static int Main(string[] args)
        {
            bool desinstalar = args.Any(a => a == "/u" || a == "-u");
            string opcion = args.Where(a => a.StartsWith("/Opcion=", StringComparison.OrdinalIgnoreCase)).Select(a => a.Substring(8)).LastOrDefault() ?? "";
            string dll = args.LastOrDefault(a => !a.StartsWith("/") && !a.StartsWith("-"))
                ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DespuesDeInstalar.dll");
            dll = Path.GetFullPath(dll);

            int errores = 0;
            foreach (Type t in Assembly.LoadFrom(dll).GetTypes().Where(x => typeof(Installer).IsAssignableFrom(x)
                && x.GetCustomAttributes(typeof(RunInstallerAttribute), false).Cast<RunInstallerAttribute>().Any(r => r.RunInstaller)))
            {
                var instalador = (Installer)Activator.CreateInstance(t);
                instalador.Context = new InstallContext();
                instalador.Context.Parameters["assemblypath"] = dll;
                instalador.Context.Parameters["Opcion"] = opcion;
                var estado = new Hashtable();
                try
                {
                    if (desinstalar)
                    {
                        instalador.Uninstall(estado);
                        Console.WriteLine(t.FullName + ": Uninstall terminado.");
                    }
                    else
                    {
                        instalador.Install(estado);
                        instalador.Commit(estado);
                        Console.WriteLine(t.FullName + ": Install y Commit terminados.");
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(t.FullName + ": " + e.GetType().Name + ": " + e.Message);
                    errores++;
                }
            }
            return errores;
        }
    }
}
