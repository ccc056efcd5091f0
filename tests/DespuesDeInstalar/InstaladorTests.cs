using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Program.Tests.DespuesDeInstalar
{
	public class InstaladorTests
	{
		static readonly string[] Accesos = { "FenriBex POS 2012", "FenriBex POS Punto de venta", "FenriBex POS Concentrador" };

		[Fact]
		public void Commit_deja_los_accesos_directos_respaldos_y_la_base_de_datos()
		{
			using (var i = new Instalacion())
			{
				Directory.CreateDirectory(Path.Combine(i.Casa, "Desktop"));
				File.WriteAllText(i.Escritorio("FenriBex POS 2012.lnk"), "acceso de la version anterior");

				// The DPInstall batch file is started last; there is no cmd.exe here to start it.
				Assert.Throws<Win32Exception>(() => i.Instala("1"));

				string[] programas = { "SolbeRix2012.exe", "FenriBexPuntoDeVenta.exe", "Concentrador.exe" };
				for (int n = 0; n < Accesos.Length; n++)
				{
					string acceso = File.ReadAllText(i.Escritorio(Accesos[n] + ".lnk"));
					Assert.Contains("TargetPath=" + Path.Combine(i.Carpeta, programas[n]), acceso);
					Assert.Contains("Description=" + Accesos[n], acceso);
					Assert.Equal(acceso, File.ReadAllText(i.Programas("FenriBex POS 2012\\" + Accesos[n] + ".lnk")));
				}
				Assert.True(Directory.Exists(i.Programas("FenriBex POS 2012")));
				Assert.True(Directory.Exists(i.C("Respaldos")));
				Assert.True(Directory.Exists(i.C("FenriBexDatabase")));
				Assert.Equal("datos", File.ReadAllText(i.C("FenriBexDatabase\\SolbeRix2012.mdf")));
				Assert.Equal("bitacora", File.ReadAllText(i.C("FenriBexDatabase\\SolbeRix2012_log.ldf")));
				Assert.True(Directory.Exists(Path.Combine(i.Carpeta, "SQLRed\\Mayor")) || Directory.Exists(Path.Combine(i.Carpeta, "SQLRed\\Menor")));
			}
		}

		[Fact]
		public void Commit_con_otra_opcion_no_instala_la_base_de_datos()
		{
			using (var i = new Instalacion())
			{
				Assert.Throws<Win32Exception>(() => i.Instala("2"));

				Assert.True(File.Exists(i.Escritorio("FenriBex POS 2012.lnk")));
				Assert.False(Directory.Exists(i.C("FenriBexDatabase")));
				Assert.False(File.Exists(i.C("FenriBexDatabase\\SolbeRix2012.mdf")));
			}
		}

		[Fact]
		public void Commit_conserva_la_base_de_datos_que_ya_existe_y_le_quita_el_solo_lectura()
		{
			using (var i = new Instalacion())
			{
				Directory.CreateDirectory(i.C("FenriBexDatabase"));
				File.WriteAllText(i.C("FenriBexDatabase\\SolbeRix2012.mdf"), "datos del cliente");
				File.SetAttributes(i.C("FenriBexDatabase\\SolbeRix2012.mdf"), FileAttributes.ReadOnly);

				Assert.Throws<Win32Exception>(() => i.Instala("1"));

				Assert.Equal("datos del cliente", File.ReadAllText(i.C("FenriBexDatabase\\SolbeRix2012.mdf")));
				Assert.False(File.GetAttributes(i.C("FenriBexDatabase\\SolbeRix2012.mdf")).HasFlag(FileAttributes.ReadOnly));
			}
		}

		[Fact]
		public void Uninstall_quita_los_accesos_y_pregunta_antes_de_borrar_la_base_de_datos()
		{
			using (var i = new Instalacion())
			{
				Assert.Throws<Win32Exception>(() => i.Instala("1"));
				i.Respuesta = DialogResult.No;

				i.Desinstala();

				Assert.Equal(new[] { "FenriBex POS 2012: ¿Desea eliminar la base de datos?" }, i.Preguntas);
				foreach (var a in Accesos) Assert.False(File.Exists(i.Escritorio(a + ".lnk")));
				Assert.False(Directory.Exists(i.Programas("FenriBex POS 2012")));
				Assert.True(Directory.Exists(i.C("FenriBexDatabase")));
				Assert.Equal("datos", File.ReadAllText(i.C("FenriBexDatabase\\SolbeRix2012.mdf")));
			}
		}

		[Fact]
		public void Uninstall_respondiendo_si_arranca_el_batch_que_elimina_la_base_de_datos()
		{
			using (var i = new Instalacion())
			{
				Assert.Throws<Win32Exception>(() => i.Instala("1"));
				i.Respuesta = DialogResult.Yes;

				// The Elimina batch file is started before the folder is deleted; there is no cmd.exe here.
				Assert.Throws<Win32Exception>(() => i.Desinstala());

				Assert.Single(i.Preguntas);
				Assert.False(File.Exists(i.Escritorio("FenriBex POS 2012.lnk")));
			}
		}

		[Fact]
		public void Uninstall_de_una_actualizacion_no_pregunta_por_la_base_de_datos()
		{
			using (var i = new Instalacion())
			{
				Assert.Throws<Win32Exception>(() => i.Instala("1"));
				File.WriteAllText(i.C("ActualizacionMBP.txt"), "");

				i.Desinstala();

				Assert.Empty(i.Preguntas);
				Assert.True(Directory.Exists(i.C("FenriBexDatabase")));
				Assert.False(Directory.Exists(i.Programas("FenriBex POS 2012")));
			}
		}

		[Fact]
		public void Uninstall_conserva_la_carpeta_de_programas_con_archivos_de_GreenBox()
		{
			using (var i = new Instalacion())
			{
				Assert.Throws<Win32Exception>(() => i.Instala("2"));
				File.WriteAllText(i.Programas("FenriBex POS 2012\\GreenBox.lnk"), "");

				i.Desinstala();

				Assert.Empty(i.Preguntas);
				Assert.False(File.Exists(i.Escritorio("FenriBex POS 2012.lnk")));
				Assert.True(Directory.Exists(i.Programas("FenriBex POS 2012")));
			}
		}
	}
}
