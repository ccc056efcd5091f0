using System.Windows.Forms;
using MobileBusiness;
using Xunit;
using static Program.Tests.MobileBusiness.Pantalla;

namespace Program.Tests.MobileBusiness
{
	public class DevolucionesInventarioTests
	{
		[Fact]
		public void Devolucion_por_busqueda_y_por_clave_se_guarda()
		{
			using (var p = new Pantalla(PedidosTests.Datos))
			{
				p.Cuando<frmDevoluciones>(f =>
				{
					p.Cuando<frmBuscaClientes>(b =>
					{
						Escribe(b, "txtCliente", "maria");
						Tecla(b, "txtCliente", Keys.Enter);
						Fila(b, "lista", 0);
						Clic(b, "button3");
					});
					Clic(f, "button3");
					Escribe(f, "txtArticulo", "frijol");
					p.Cuando<frmBuscaProducto>(b =>
					{
						Fila(b, "lista", 0);
						Clic(b, "button3");
					});
					Clic(f, "button4");
					Escribe(f, "txtCantidad", "2");
					Tecla(f, "txtCantidad", Keys.Enter);
					Escribe(f, "txtArticulo", "A1");
					Tecla(f, "txtArticulo", Keys.Enter);
					Escribe(f, "txtCantidad", "1.5");
					Clic(f, "button1");
					Assert.Equal(new[] { "B2|FRIJOL NEGRO|2", "A1|ARROZ|1.5" }, Renglones(f, "lista"));
					Clic(f, "mnuConfirmar");
					Clic(f, "mnuSalir");
				});
				p.Menu(p.Tareas.mnuDevoluciones);
				Assert.Equal(new[] { "C2|A1|ARROZ|1.5|VEN1", "C2|B2|FRIJOL NEGRO|2|VEN1" },
					p.Filas("SELECT cliente, articulo, descrip, cantidad, usuario FROM devoluciones ORDER BY articulo"));
			}
		}

		[Fact]
		public void Inventario_fisico_se_captura_concluye_y_recupera()
		{
			using (var p = new Pantalla(PedidosTests.Datos))
			{
				int despuesDeConcluir = -1;
				p.Cuando<frmInventario>(f =>
				{
					Escribe(f, "txtArticulo", "A1");
					Tecla(f, "txtArticulo", Keys.Enter);
					Escribe(f, "txtUbicacion", "PASILLO 1");
					Tecla(f, "txtUbicacion", Keys.Enter);
					Escribe(f, "txtCantidad", "12");
					Tecla(f, "txtCantidad", Keys.Enter);
					Escribe(f, "txtArticulo", "frijol");
					p.Cuando<frmBuscaProducto>(b =>
					{
						Fila(b, "lista", 0);
						Clic(b, "button3");
					});
					Clic(f, "button1");
					Escribe(f, "txtUbicacion", "BODEGA");
					Escribe(f, "txtCantidad", "3.5");
					Clic(f, "button2");
					Clic(f, "menuItem6");
					despuesDeConcluir = f.lista.Items.Count;
					Clic(f, "mnuRecuperarCaptura");
					Assert.Equal(new[] { "ARROZ|PASILLO 1|12.00", "FRIJOL NEGRO|BODEGA|3.50" }, Renglones(f, "lista"));
					Clic(f, "menuItem4");
				});
				p.Menu(p.Tareas.mnuInventario);
				Assert.Equal(0, despuesDeConcluir);
				Assert.Equal(new[] { "A1|ARROZ|PASILLO 1|12|VEN1", "B2|FRIJOL NEGRO|BODEGA|3.5|VEN1" },
					p.Filas("SELECT articulo, descrip, ubicacion, cantidad, usuario FROM inventario ORDER BY articulo"));
				int alAbrir = -1;
				p.Cuando<frmInventario>(f => { alAbrir = f.lista.Items.Count; Clic(f, "menuItem4"); });
				p.Menu(p.Tareas.mnuInventario);
				Assert.Equal(2, alAbrir);
			}
		}

		[Fact]
		public void Inventario_guarda_textos_con_apostrofo_y_decimales_tal_cual()
		{
			using (var p = new Pantalla(PedidosTests.Datos))
			{
				p.Cuando<frmInventario>(f =>
				{
					Escribe(f, "txtArticulo", "B2");
					Tecla(f, "txtArticulo", Keys.Enter);
					Escribe(f, "txtUbicacion", "ANAQUEL D'ORO");
					Escribe(f, "txtCantidad", "2.25");
					Tecla(f, "txtCantidad", Keys.Enter);
					Clic(f, "menuItem6");
					Clic(f, "menuItem4");
				});
				p.Menu(p.Tareas.mnuInventario);
				Assert.Equal(new[] { "B2|ANAQUEL D'ORO|2.25" }, p.Filas("SELECT articulo, ubicacion, cantidad FROM inventario"));
			}
		}
	}
}
