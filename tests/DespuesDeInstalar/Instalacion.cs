using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DespuesDeInstalar;

namespace Program.Tests.DespuesDeInstalar
{
	/// <summary>
	/// A scratch installation, driven as the installer host does it: DespuesDeInstalar.dll in an install folder
	/// with the database files beside it, a home folder of its own (the WScript.Shell stand-in's Desktop and
	/// Programs) and the install folder as working folder (where the code's C:\ paths land on Mono).
	/// Answers the Uninstall question by clicking the button of the message box from inside its modal loop.
	/// </summary>
	public sealed class Instalacion : IDisposable
	{
		public readonly string Raiz, Casa, Carpeta, Dll;
		public readonly List<string> Preguntas = new List<string>();
		public DialogResult Respuesta = DialogResult.No;
		readonly string casaAnterior, carpetaAnterior;

		public Instalacion()
		{
			Raiz = Path.Combine(Path.GetTempPath(), "ddi-" + Guid.NewGuid().ToString("N"));
			Casa = Path.Combine(Raiz, "home");
			Carpeta = Path.Combine(Raiz, "FenriBex POS 2012");
			Dll = Path.Combine(Carpeta, "DespuesDeInstalar.dll");
			Directory.CreateDirectory(Casa);
			Directory.CreateDirectory(Carpeta);
			File.Copy(typeof(Installer1).Assembly.Location, Dll);
			File.WriteAllText(Path.Combine(Carpeta, "SolbeRix2012.mdf"), "datos");
			File.WriteAllText(Path.Combine(Carpeta, "SolbeRix2012_log.ldf"), "bitacora");
			casaAnterior = Environment.GetEnvironmentVariable("HOME");
			carpetaAnterior = Environment.CurrentDirectory;
			Environment.SetEnvironmentVariable("HOME", Casa);
			Environment.CurrentDirectory = Carpeta;
		}

		/// <summary>The stand-in's Desktop / Programs folder joined with a name as the code joins it ("\").</summary>
		public string Escritorio(string nombre) => Path.Combine(Casa, "Desktop") + "\\" + nombre;
		public string Programas(string nombre) => Path.Combine(Casa, "Programs") + "\\" + nombre;
		/// <summary>A C:\ path of the code: a file of that name in the working folder.</summary>
		public string C(string nombre) => Path.Combine(Carpeta, "C:\\" + nombre);

		Installer1 Instalador(string opcion)
		{
			var i = new Installer1();
			i.Context = new InstallContext();
			i.Context.Parameters["assemblypath"] = Dll;
			i.Context.Parameters["Opcion"] = opcion;
			return i;
		}

		public void Instala(string opcion)
		{
			var i = Instalador(opcion);
			var estado = new Hashtable();
			i.Install(estado);
			i.Commit(estado);
		}

		public void Desinstala()
		{
			var respuestas = new Timer { Interval = 50 };
			int vueltas = 0;
			respuestas.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
				{
					if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
					var texto = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
					Preguntas.Add(f.Text + ": " + (texto != null ? texto.GetValue(f) : ""));
					var boton = Botones(f).FirstOrDefault(b => b.DialogResult == Respuesta);
					if (boton != null) boton.PerformClick(); else f.DialogResult = Respuesta;
				}
				// A box that is never found must not hang the run.
				if (++vueltas > 400) foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
			};
			respuestas.Start();
			try { Instalador("").Uninstall(new Hashtable()); }
			finally { respuestas.Dispose(); }
		}

		static IEnumerable<Button> Botones(Control c)
		{
			foreach (Control h in c.Controls)
			{
				if (h is Button b) yield return b;
				foreach (var n in Botones(h)) yield return n;
			}
		}

		public void Dispose()
		{
			Environment.CurrentDirectory = carpetaAnterior;
			Environment.SetEnvironmentVariable("HOME", casaAnterior);
			try { Directory.Delete(Raiz, true); } catch (IOException) { }
		}
	}
}
