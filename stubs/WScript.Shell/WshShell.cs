// Stand-in for Windows Script Host's "WScript.Shell" COM object (IWshRuntimeLibrary.WshShell) and the shortcut
// object its CreateShortcut returns: the members the installer action (004_DespuesDeInstalar) calls.
// SpecialFolders gives the user's Desktop and Programs folders (folders under the home folder: $HOME, else the
// user profile; made if missing); a shortcut's Save writes its link file, a text file with one "Name=value" line
// per property.
namespace IWshRuntimeLibrary
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;

    [ProgId("WScript.Shell")]
    public class WshShell
    {
        // The folder of the special folder named, or "" for a name it does not know, as WSH does.
        public string SpecialFolders(string name)
        {
            string carpeta;
            if (string.Equals(name, "Desktop", StringComparison.OrdinalIgnoreCase))
                carpeta = "Desktop";
            else if (string.Equals(name, "Programs", StringComparison.OrdinalIgnoreCase))
                carpeta = "Programs";
            else
                return "";
            string casa = Environment.GetEnvironmentVariable("HOME");
            if (string.IsNullOrEmpty(casa))
                casa = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            string ruta = Path.Combine(casa, carpeta);
            Directory.CreateDirectory(ruta);
            return ruta;
        }

        // A shortcut for the link file named; nothing is written until Save.
        public WshShortcut CreateShortcut(string PathLink)
        {
            return new WshShortcut(PathLink);
        }
    }

    public class WshShortcut
    {
        private readonly string ruta;

        internal WshShortcut(string pathLink)
        {
            ruta = pathLink;
        }

        public string Arguments { get; set; }
        public string Description { get; set; }
        public string HotKey { get; set; }
        public string TargetPath { get; set; }
        public int WindowStyle { get; set; }
        public string WorkingDirectory { get; set; }

        // Writes the link file, replacing one already there.
        public void Save()
        {
            var texto = new StringBuilder();
            texto.AppendLine("[Shortcut]");
            texto.AppendLine("TargetPath=" + TargetPath);
            texto.AppendLine("Arguments=" + Arguments);
            texto.AppendLine("Description=" + Description);
            texto.AppendLine("HotKey=" + HotKey);
            texto.AppendLine("WindowStyle=" + WindowStyle);
            texto.AppendLine("WorkingDirectory=" + WorkingDirectory);
            File.WriteAllText(ruta, texto.ToString(), Encoding.UTF8);
        }
    }
}
