using System.Collections.Generic;
using System.Windows.Forms;
using MobileBusiness;
using Xunit;
using static Program.Tests.MobileBusiness.Pantalla;

namespace Program.Tests.MobileBusiness
{
	/// <summary>
	/// Salir after several screens: each screen frmTareas showed is disposed when it closes. One left undisposed is
	/// finalized by Mono at exit, after the fonts it uses (the process then ended with status 255).
	/// </summary>
	public class SalirTests
	{
		[Fact]
		public void Salir_tras_varias_pantallas_no_deja_ninguna_al_finalizador()
		{
			using (var p = new Pantalla())
			{
				var vistas = new List<Form>();
				void Abre<T>(MenuItem menu, string salir) where T : Form
				{
					p.Cuando<T>(f => { vistas.Add(f); Clic(f, salir); });
					p.Menu(menu);
				}
				Abre<frmPedidos>(p.Tareas.mnuPedidos, "menuItem3");
				Abre<frmDevoluciones>(p.Tareas.mnuDevoluciones, "mnuSalir");
				Abre<frmBuscaClientes>(p.Tareas.mnuClientes, "button2");
				Abre<frmReportes>(p.Tareas.mnuReportes, "mnuSalir");
				Clic(p.Tareas, "mnuSalir");
				Assert.True(p.Tareas.IsDisposed);
				Assert.Equal(4, vistas.Count);
				Assert.All(vistas, f => Assert.True(f.IsDisposed, f.Name + " left to the finalizer"));
			}
		}
	}
}
