using System.Windows.Forms;
using MobileBusiness;
using Xunit;
using static Program.Tests.MobileBusiness.Pantalla;

namespace Program.Tests.MobileBusiness
{
	public class PedidosTests
	{
		// A1: 10 under 5 pieces, 9 from 5, 8 from 10, 16 % tax. B2: 20 with a donation of 1.
		// C1 owes an invoice of 100 from before.
		public const string Datos =
			"INSERT INTO clients (cliente, nombre, telefono, saldo) VALUES ('C1', 'JUAN PEREZ', '555-0101', 100);" +
			"INSERT INTO clients (cliente, nombre, telefono) VALUES ('C2', 'MARIA LOPEZ', '555-0202');" +
			"INSERT INTO credito (cliente, tipo_doc, no_referen, importe, nuevo, cargo_abono) VALUES ('C1', 'Factura', 'F-1', 100, 'N', 'C');" +
			"INSERT INTO prods (articulo, descrip, existencia, precio1, precio2, precio3, c2, c3, valor) VALUES ('A1', 'ARROZ', 40, 10, 9, 8, 5, 10, 16);" +
			"INSERT INTO prods (articulo, descrip, existencia, precio1, valor, donativo) VALUES ('B2', 'FRIJOL NEGRO', 15, 20, 0, 1);" +
			"INSERT INTO clavesadd (clave, articulo, dato1, precio, valor, cantidad) VALUES ('CJ-A1', 'A1', 'ARROZ CAJA 12', 9.5, 0, 12);";

		[Fact]
		public void Pedido_por_clave_se_confirma_carga_el_credito_y_suma_el_total_de_pedidos()
		{
			using (var p = new Pantalla(Datos + "UPDATE configuracion SET cambiaprecios = 1;"))
			{
				string nombre = null;
				p.Cuando<frmPedidos>(f =>
				{
					Escribe(f, "txtCliente", "C1");
					Tecla(f, "txtCliente", Keys.Enter);
					nombre = f.txtNombre.Text;
					Escribe(f, "txtArticulo", "A1");
					Tecla(f, "txtArticulo", Keys.Enter);
					Escribe(f, "txtCantidad", "3");
					Tecla(f, "txtCantidad", Keys.Enter);
					Escribe(f, "txtArticulo", "B2");
					Tecla(f, "txtArticulo", Keys.Enter);
					Escribe(f, "txtCantidad", "2");
					Clic(f, "button1");
					Assert.Equal("76.80", Control<TextBox>(f, "txtTotal").Text);
					Clic(f, "menuItem2");
					Clic(f, "menuItem9");
					Clic(f, "menuItem3");
				});
				p.Menu(p.Tareas.mnuPedidos);
				Assert.Equal("JUAN PEREZ  Saldo: 100.00", nombre);
				Assert.Equal(new[] { "C1|A1|ARROZ|3|11.6|VEN1", "C1|B2|FRIJOL NEGRO|2|21|VEN1" },
					p.Filas("SELECT cliente, articulo, descrip, cantidad, precio, usuario FROM pedidos ORDER BY articulo"));
				Assert.Equal(new[] { "C1|Factura|100|C", "C1|Otro|76.8|C" }, p.Filas("SELECT cliente, tipo_doc, importe, cargo_abono FROM credito ORDER BY tipo_doc"));
				Assert.Equal(new[] { "176.8" }, p.Filas("SELECT saldo FROM clients WHERE cliente = 'C1'"));
				Assert.Contains("Pedidos totales por: $76.80", p.Mensajes);
			}
		}

		[Fact]
		public void Pedido_por_busqueda_con_precios_por_volumen_agrega_quita_partidas_y_se_recupera()
		{
			using (var p = new Pantalla(Datos + "UPDATE configuracion SET cambiaprecios = 1, preciosporvolumen = 1;"))
			{
				string[] totales = new string[4];
				int recuperadas = 0;
				p.Cuando<frmPedidos>(f =>
				{
					var total = Control<TextBox>(f, "txtTotal");
					p.Cuando<frmBuscaClientes>(b =>
					{
						Escribe(b, "txtCliente", "juan");
						Tecla(b, "txtCliente", Keys.Enter);
						Fila(b, "lista", 0);
						Clic(b, "button3");
					});
					Clic(f, "button3");
					Escribe(f, "txtArticulo", "arr");
					p.Cuando<frmBuscaProducto>(b =>
					{
						Fila(b, "lista", 0, activa: true);
						Clic(b, "button3");
					});
					Clic(f, "button4");
					Escribe(f, "txtCantidad", "3");
					Tecla(f, "txtCantidad", Keys.Enter);
					totales[0] = total.Text;
					Escribe(f, "txtArticulo", "A1");
					Tecla(f, "txtArticulo", Keys.Enter);
					Escribe(f, "txtCantidad", "2");
					Tecla(f, "txtCantidad", Keys.Enter);
					totales[1] = total.Text;
					Fila(f, "lista", 1);
					Clic(f, "menuItem4");
					totales[2] = total.Text;
					Clic(f, "menuItem2");
					Escribe(f, "txtCliente", "C1");
					Tecla(f, "txtCliente", Keys.Enter);
					recuperadas = f.lista.Items.Count;
					totales[3] = total.Text;
					Clic(f, "menuItem3");
				});
				p.Menu(p.Tareas.mnuPedidos);
				// 3 pieces: first tier 10 + 16 %; 5 pieces: second tier 9 + 16 %; one line removed: back to the first.
				Assert.Equal(new[] { "34.80", "52.20", "34.80", "34.80" }, totales);
				Assert.Equal(1, recuperadas);
				Assert.Equal(new[] { "C1|A1|3|11.6" }, p.Filas("SELECT cliente, articulo, cantidad, precio FROM pedidos"));
				Assert.Equal(new[] { "134.8" }, p.Filas("SELECT saldo FROM clients WHERE cliente = 'C1'"));
			}
		}

		[Fact]
		public void Pedido_por_presentacion_guarda_piezas_precio_unitario_y_clave()
		{
			using (var p = new Pantalla(Datos))
			{
				p.Cuando<frmPedidos>(f =>
				{
					Escribe(f, "txtCliente", "C2");
					Tecla(f, "txtCliente", Keys.Enter);
					Escribe(f, "txtArticulo", "CJ-A1");
					Tecla(f, "txtArticulo", Keys.Enter);
					Assert.Equal("114.00", f.txtPrecio.Text);
					Assert.False(f.txtPrecio.Enabled);
					Escribe(f, "txtCantidad", "2");
					Tecla(f, "txtCantidad", Keys.Enter);
					Assert.Equal("228.00", Control<TextBox>(f, "txtTotal").Text);
					Clic(f, "menuItem2");
					Clic(f, "menuItem3");
				});
				p.Menu(p.Tareas.mnuPedidos);
				Assert.Equal(new[] { "C2|A1|ARROZ CAJA 12|24|9.5|1|CJ-A1|12" },
					p.Filas("SELECT cliente, articulo, descrip, cantidad, precio, presentacion, clave, prcantidad FROM pedidos"));
				Assert.Equal(new[] { "228" }, p.Filas("SELECT saldo FROM clients WHERE cliente = 'C2'"));
			}
		}

		[Fact]
		public void Pedido_sin_cliente_valido_o_sin_partidas_no_se_guarda()
		{
			using (var p = new Pantalla(Datos))
			{
				p.Cuando<frmPedidos>(f =>
				{
					Escribe(f, "txtCliente", "ZZ");
					Escribe(f, "txtArticulo", "A1");
					Escribe(f, "txtCantidad", "1");
					Clic(f, "button1");
					Escribe(f, "txtCliente", "C1");
					Tecla(f, "txtCliente", Keys.Enter);
					Clic(f, "menuItem2");
					Clic(f, "menuItem3");
				});
				p.Menu(p.Tareas.mnuPedidos);
				Assert.Equal(new[] { "El cliente indicado no existe", "No es posible cerrar la operación si no existen partidas" }, p.Mensajes);
				Assert.Empty(p.Filas("SELECT * FROM pedidos"));
				Assert.Equal(new[] { "C1|Factura" }, p.Filas("SELECT cliente, tipo_doc FROM credito"));
			}
		}
	}
}
