namespace DespuesDeInstalar
{
    using System.Collections;
    using System.ComponentModel;
    using System.Configuration.Install;
    using System.Security.Permissions;
    using System;
    using System.Diagnostics;
    using System.Management;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    [RunInstaller(true)]
    public class Installer1 : Installer
    {
        private IContainer components;

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new Container();
        }

        public Installer1()
        {
            InitializeComponent();
        }

        [SecurityPermission(SecurityAction.Demand)]
        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);
        }

        [SecurityPermission(SecurityAction.Demand)]
        public override void Commit(IDictionary savedState)
        {
            object RutaAccesos;
            string RutaInstalacion;
            object RutaArchivosAccesos;
            string Opcion;

            var _with1 = Interaction.CreateObject("WScript.shell", "");
            RutaArchivosAccesos = NewLateBinding.LateGet(_with1, null, "specialfolders", new object[] { "Programs" }, null, null, null);
            RutaAccesos = NewLateBinding.LateGet(_with1, null, "specialfolders", new object[] { "Desktop" }, null, null, null);

            RutaInstalacion = Context.Parameters["assemblypath"].Replace("DespuesDeInstalar.dll", "");
            Opcion = Context.Parameters["Opcion"].ToString();

            if (!System.IO.Directory.Exists("C:\\Respaldos"))
                Microsoft.VisualBasic.FileSystem.MkDir("C:\\Respaldos");

            if (System.IO.File.Exists(RutaAccesos + "\\FenriBex POS 2012.lnk"))
                System.IO.File.Delete(RutaAccesos + "\\FenriBex POS 2012.lnk");

            if (System.IO.File.Exists(RutaAccesos + "\\FenriBex POS Punto de venta.lnk"))
                System.IO.File.Delete(RutaAccesos + "\\FenriBex POS Punto de venta.lnk");

            if (System.IO.File.Exists(RutaAccesos + "\\FenriBex POS Concentrador.lnk"))
                System.IO.File.Delete(RutaAccesos + "\\FenriBex POS Concentrador.lnk");

            CreateShortCut("FenriBex POS 2012", RutaInstalacion.Replace("postInstall\\", "") + "SolbeRix2012.exe");
            CreateShortCut("FenriBex POS Punto de venta", RutaInstalacion.Replace("postInstall\\", "") + "FenriBexPuntoDeVenta.exe");
            CreateShortCut("FenriBex POS Concentrador", RutaInstalacion.Replace("postInstall\\", "") + "Concentrador.exe");

            base.Commit(savedState);

            if (!System.IO.Directory.Exists(RutaArchivosAccesos + "\\FenriBex POS 2012"))
                Microsoft.VisualBasic.FileSystem.MkDir(RutaArchivosAccesos + "\\FenriBex POS 2012");

            System.IO.File.Copy(RutaAccesos + "\\FenriBex POS 2012.lnk", RutaArchivosAccesos + "\\FenriBex POS 2012\\FenriBex POS 2012.lnk");
            System.IO.File.Copy(RutaAccesos + "\\FenriBex POS Punto de venta.lnk", RutaArchivosAccesos + "\\FenriBex POS 2012\\FenriBex POS Punto de venta.lnk");
            System.IO.File.Copy(RutaAccesos + "\\FenriBex POS Concentrador.lnk", RutaArchivosAccesos + "\\FenriBex POS 2012\\FenriBex POS Concentrador.lnk");

            if (Operators.CompareString(Opcion, "1", false) == 0)
            {
                if (!System.IO.Directory.Exists("C:\\FenriBexDatabase"))
                    Microsoft.VisualBasic.FileSystem.MkDir("C:\\FenriBexDatabase");

                if (!System.IO.File.Exists("C:\\FenriBexDatabase\\SolbeRix2012.mdf"))
                    System.IO.File.Copy(RutaInstalacion + "SolbeRix2012.mdf", "C:\\FenriBexDatabase\\SolbeRix2012.mdf");

                if (System.IO.File.Exists("C:\\FenriBexDatabase\\SolbeRix2012.mdf"))
                    System.IO.File.SetAttributes("C:\\FenriBexDatabase\\SolbeRix2012.mdf", System.IO.FileAttributes.Normal);

                if (!System.IO.File.Exists("C:\\FenriBexDatabase\\SolbeRix2012_log.ldf"))
                    System.IO.File.Copy(RutaInstalacion + "SolbeRix2012_log.ldf", "C:\\FenriBexDatabase\\SolbeRix2012_log.ldf");

                if (System.IO.File.Exists("C:\\FenriBexDatabase\\SolbeRix2012_log.ldf"))
                    System.IO.File.SetAttributes("C:\\FenriBexDatabase\\SolbeRix2012_log.ldf", System.IO.FileAttributes.Normal);
            }

            var SO = Environment.OSVersion.Version.Major;
            if (Convert.ToInt16(SO.ToString()) > 5)
                Microsoft.VisualBasic.FileSystem.MkDir(RutaInstalacion + "SQLRed\\Mayor");
            else
                Microsoft.VisualBasic.FileSystem.MkDir(RutaInstalacion + "SQLRed\\Menor");
            string Fichero;

            if (Operators.CompareString(Opcion, "1", false) == 0)
            {
                if (Operators.CompareString(ArquitecturaCPU(), "32bits", false) == 0)
                    Fichero = "\"" + RutaInstalacion + "DPInstall.bat\"";
                else if (Operators.CompareString(ArquitecturaCPU(), "64bits", false) == 0)
                    Fichero = "\"" + RutaInstalacion + "DPInstall64.bat\"";
                else
                    Fichero = "";
            }
            else
            {
                if (Operators.CompareString(ArquitecturaCPU(), "32bits", false) == 0)
                    Fichero = "\"" + RutaInstalacion + "DPInstallC.bat\"";
                else if (Operators.CompareString(ArquitecturaCPU(), "64bits", false) == 0)
                    Fichero = "\"" + RutaInstalacion + "DPInstallC64.bat\"";
                else
                    Fichero = "";
            }
            string DireccionActualArchivo;
            DireccionActualArchivo = "\"" + RutaInstalacion.Replace("\\postInstall\\", "") + "\"";
            DireccionActualArchivo = DireccionActualArchivo.Replace("\\\\", "");
            Process Proceso;
            Proceso = Process.Start(Fichero, "\"" + RutaInstalacion + "\" " + DireccionActualArchivo);
        }

        [SecurityPermission(SecurityAction.Demand)]
        public override void Rollback(IDictionary savedState)
        {
            base.Rollback(savedState);
        }

        [SecurityPermission(SecurityAction.Demand)]
        public override void Uninstall(IDictionary savedState)
        {
            object Escritorio;
            object ArchivosDePrograma;
            object accesos;
            int Contador;
            string RutaInstalcion;

            var _with2 = Interaction.CreateObject("WScript.shell", "");
            Escritorio = NewLateBinding.LateGet(_with2, null, "specialfolders", new object[] { "Desktop" }, null, null, null);
            accesos = NewLateBinding.LateGet(_with2, null, "specialfolders", new object[] { "Programs" }, null, null, null);

            Contador = 0;
            RutaInstalcion = Context.Parameters["assemblypath"].Replace("\\postInstall\\DespuesDeInstalar.dll", "");

            System.IO.File.Delete(Escritorio + "\\FenriBex POS 2012.lnk");
            System.IO.File.Delete(Escritorio + "\\FenriBex POS Punto de venta.lnk");
            System.IO.File.Delete(Escritorio + "\\FenriBex POS Concentrador.lnk");

            if (!System.IO.File.Exists("C:\\ActualizacionMBP.txt"))
            {
                if (System.IO.Directory.Exists("C:\\FenriBexDatabase"))
                {
                    if (Interaction.MsgBox("¿Desea eliminar la base de datos?", MsgBoxStyle.YesNo | MsgBoxStyle.DefaultButton2, "FenriBex POS 2012") == MsgBoxResult.Yes)
                    {
                        string Fichero;
                        Fichero = "\"" + RutaInstalcion + "\\postInstall\\SQLRed\\Elimina.bat\"";

                        if (Operators.CompareString(ArquitecturaCPU(), "32bits", false) == 0)
                            Fichero = "\"" + RutaInstalcion + "\\postInstall\\SQLRed\\Elimina.bat\"";
                        else if (Operators.CompareString(ArquitecturaCPU(), "64bits", false) == 0)
                            Fichero = "\"" + RutaInstalcion + "\\postInstall\\SQLRed\\Elimina64.bat\"";

                        Process Proceso;
                        Proceso = Process.Start(Fichero, "\"" + RutaInstalcion + "\\postInstall\\SQLRed\\\"");

                        My.MyProject.Computer.FileSystem.DeleteDirectory("C:\\FenriBexDatabase", Microsoft.VisualBasic.FileIO.DeleteDirectoryOption.DeleteAllContents);
                    }
                }
            }

            string archivos;
            archivos = Microsoft.VisualBasic.FileSystem.Dir(accesos + "\\FenriBex POS 2012\\GreenBox*.*", Microsoft.VisualBasic.FileAttribute.Normal);
            while (!string.IsNullOrEmpty(archivos))
            {
                if (System.IO.File.Exists(accesos + "\\FenriBex POS 2012\\" + archivos))
                    Contador += 1;

                archivos = Microsoft.VisualBasic.FileSystem.Dir();
            }

            if (System.IO.Directory.Exists(accesos + "\\FenriBex POS 2012") & Contador <= 0)
            {
                try
                {
                    My.MyProject.Computer.FileSystem.DeleteDirectory(accesos + "\\FenriBex POS 2012", Microsoft.VisualBasic.FileIO.DeleteDirectoryOption.DeleteAllContents);
                }
                catch (Exception ex)
                {
                }
            }

            if (System.IO.Directory.Exists(accesos + "\\FenriBex POS 2012\\postInstall") & Contador > 0)
            {
                try
                {
                    My.MyProject.Computer.FileSystem.DeleteDirectory(accesos + "\\FenriBex POS 2012\\postInstall", Microsoft.VisualBasic.FileIO.DeleteDirectoryOption.DeleteAllContents);
                }
                catch (Exception ex)
                {
                }
            }

            base.Uninstall(savedState);

            archivos = "";
            archivos = Microsoft.VisualBasic.FileSystem.Dir(RutaInstalcion + "\\GreenBox*.*", Microsoft.VisualBasic.FileAttribute.Normal);
            Contador = 0;
            while (!string.IsNullOrEmpty(archivos))
            {
                if (System.IO.File.Exists(RutaInstalcion + "\\" + archivos))
                    Contador += 1;

                archivos = Microsoft.VisualBasic.FileSystem.Dir();
            }

            if (System.IO.Directory.Exists(RutaInstalcion))
            {
                try
                {
                    if (Contador <= 0)
                        My.MyProject.Computer.FileSystem.DeleteDirectory(RutaInstalcion, Microsoft.VisualBasic.FileIO.DeleteDirectoryOption.DeleteAllContents);
                    else
                        My.MyProject.Computer.FileSystem.DeleteDirectory(RutaInstalcion + "\\postInstall", Microsoft.VisualBasic.FileIO.DeleteDirectoryOption.DeleteAllContents);
                }
                catch (Exception ex)
                {
                }
            }
        }

        private string ArquitecturaCPU()
        {
            string value = "0";

            ManagementObjectSearcher ArchitectureSearcher = new ManagementObjectSearcher("Select * From Win32_Processor");

            foreach (ManagementObject ArchitectureObject in ArchitectureSearcher.Get())
            {
                value = ArchitectureObject["Architecture"].ToString();
            }

            if (Operators.CompareString(Strings.Trim(value), "0", false) == 0)
                return "32bits";
            else if (Operators.CompareString(Strings.Trim(value), "9", false) == 0)
                return "64bits";
            else
                return "32bits";
        }

        private void CreateShortCut(string strLinkName_, string strTargetPath_, bool blnDesktop_ = true, string strPath_ = "", string strArguments_ = "", string strDescription_ = "", string strHotKey_ = "", string strIconLocation_ = "", string strWorkingDirectory_ = "")
        {
            // definicion de las variables a utilizar
            object WshShell;
            object lsDir;

            // objecto utilizado para crear el acceso directo
            WshShell = Interaction.CreateObject("WScript.shell", "");
            object oShortcut;
            if (blnDesktop_)
            {
                // obtiene la ruta del escritorio
                lsDir = WshShell.GetType().InvokeMember("SpecialFolders", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.InvokeMethod, null, WshShell, new object[] { "Desktop" });
                // crea el objeto del acceso directo en el escritorio
                oShortcut = WshShell.GetType().InvokeMember("CreateShortcut", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.InvokeMethod, null, WshShell, new object[] { lsDir + "\\" + strLinkName_ + ".lnk" });
            }
            else
                // crea el objeto del acceso directo en la ruta seleccionada
                oShortcut = WshShell.GetType().InvokeMember("CreateShortcut", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.InvokeMethod, null, WshShell, new object[] { strPath_ + "\\" + strLinkName_ + ".lnk" });
            // envia los parametros a la subrutina
            // si no recibe algun valor utilizara el valor predeterminado
            object[] _WithArray1 = new object[1];
            {
                _WithArray1[0] = strArguments_;
                var _with3 = _WithArray1;
                oShortcut.GetType().InvokeMember("Arguments", System.Reflection.BindingFlags.SetProperty, null, oShortcut, _with3);
            }
            object[] _WithArray2 = new object[1];
            {
                _WithArray2[0] = strLinkName_;
                var _with4 = _WithArray2;
                oShortcut.GetType().InvokeMember("Description", System.Reflection.BindingFlags.SetProperty, null, oShortcut, _with4);
            }
            object[] _WithArray3 = new object[1];
            {
                _WithArray3[0] = strHotKey_;
                var _with5 = _WithArray3;
                oShortcut.GetType().InvokeMember("HotKey", System.Reflection.BindingFlags.SetProperty, null, oShortcut, _with5);
            }
            object[] _WithArray4 = new object[1];
            {
                _WithArray4[0] = strTargetPath_;
                var _with6 = _WithArray4;
                oShortcut.GetType().InvokeMember("TargetPath", System.Reflection.BindingFlags.SetProperty, null, oShortcut, _with6);
            }
            object[] _WithArray5 = new object[1];
            {
                _WithArray5[0] = 1;
                var _with7 = _WithArray5;
                oShortcut.GetType().InvokeMember("WindowStyle", System.Reflection.BindingFlags.SetProperty, null, oShortcut, _with7);
            }
            object[] _WithArray6 = new object[1];
            {
                _WithArray6[0] = strWorkingDirectory_;
                var _with8 = _WithArray6;
                oShortcut.GetType().InvokeMember("WorkingDirectory", System.Reflection.BindingFlags.SetProperty, null, oShortcut, _with8);
            }
            oShortcut.GetType().InvokeMember("Save", System.Reflection.BindingFlags.InvokeMethod, null, oShortcut, new object[0]);
            oShortcut = null;
        }
    }
}
