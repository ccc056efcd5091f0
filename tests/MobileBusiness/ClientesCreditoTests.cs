using System.Windows.Forms;
using MobileBusiness;
using Xunit;
using static Program.Tests.MobileBusiness.Pantalla;

namespace Program.Tests.MobileBusiness
{
	/// <summary>frmClientes (new client), frmCredito (statement and payment) and frmCambiaPrecio (price of an order line).</summary>
	public class ClientesCreditoTests
	{
		[Fact]
		public void Cliente_nuevo_se_registra_y_la_busqueda_lo_encuentra()
		{
			using (var p = new Pantalla(PedidosTests.Datos + "UPDATE configuracion SET altaclientes = 1;"))
			{
				p.Cuando<frmBuscaClientes>(b =>
				{
					p.Cuando<frmClientes>(c =>
					{
						Escribe(c, "txtCliente", "C9");
						Escribe(c, "txtNombre", "Ferretería O'Brien");
						Escribe(c, "txtCalle", "Juárez 12");
						Escribe(c, "txtColonia", "Centro");
						Escribe(c, "txtTelefono", "555-0909");
						Escribe(c, "txtCP", "06000");
						Escribe(c, "txtRFC", "FOB900101AA1");
						Clic(c, "button1");
					});
					Clic(b, "button4");
				});
				p.Menu(p.Tareas.mnuClientes);
				Assert.Equal(new[] { "El cliente ha sido registrado" }, p.Mensajes);
				Assert.Equal(new[] { "C9|Ferretería O'Brien|Juárez 12|Centro|555-0909|06000|FOB900101AA1|0" },
					p.Filas("SELECT cliente, nombre, calle, colonia, telefono, cp, rfc, saldo FROM clients WHERE cliente = 'C9'"));

				string encontrado = null;
				p.Cuando<frmBuscaClientes>(b =>
				{
					Escribe(b, "txtCliente", "o'brien");
					Tecla(b, "txtCliente", Keys.Enter);
					var l = Control<ListView>(b, "lista");
					encontrado = l.Items.Count + " " + l.Items[0].SubItems[2].Text;
					Clic(b, "button2");
				});
				p.Menu(p.Tareas.mnuClientes);
				Assert.Equal("1 C9", encontrado);
			}
		}

		[Fact]
		public void Cliente_sin_nombre_o_con_clave_repetida_se_rechaza()
		{
			using (var p = new Pantalla(PedidosTests.Datos + "UPDATE configuracion SET altaclientes = 1;"))
			{
				p.Cuando<frmBuscaClientes>(b =>
				{
					p.Cuando<frmClientes>(c =>
					{
						Escribe(c, "txtCliente", "C9");
						Clic(c, "button1");
						Escribe(c, "txtCliente", "C1");
						Escribe(c, "txtNombre", "Otro Juan");
						Clic(c, "button1");
						Clic(c, "button2");
					});
					Clic(b, "button4");
				});
				p.Menu(p.Tareas.mnuClientes);
				Assert.Equal(new[] { "Es necesario que indique la clave y el nombre del cliente", "Ya existe un cliente con la clave indicada" }, p.Mensajes);
				Assert.Equal(new[] { "C1|JUAN PEREZ", "C2|MARIA LOPEZ" }, p.Filas("SELECT cliente, nombre FROM clients ORDER BY cliente"));
			}
		}

		[Fact]
		public void Estado_de_cuenta_y_abono_actualizan_el_saldo_y_la_cobranza()
		{
			using (var p = new Pantalla(PedidosTests.Datos + "UPDATE configuracion SET imprimirreportes = 0;" +
				"INSERT INTO credito (cliente, tipo_doc, no_referen, importe, nuevo, cargo_abono, fecha) VALUES ('C1', 'Abono', 'R-1', 30, 'N', 'A', '2026-12-01');"))
			{
				string[] vista = new string[3];
				p.Cuando<frmBuscaClientes>(b =>
				{
					Escribe(b, "txtCliente", "juan");
					Clic(b, "button1");
					Fila(b, "lista", 0);
					p.Cuando<frmCredito>(c =>
					{
						vista[0] = c.lista.Items.Count + " " + c.txtSaldo.Text;
						Escribe(c, "txtImporte", "25.50");
						Clic(c, "button1");
						vista[1] = c.lista.Items.Count + " " + c.txtSaldo.Text;
						Clic(c, "button2");
					});
					Clic(b, "button5");
					vista[2] = Control<ListView>(b, "lista").Items[0].SubItems[1].Text;
					Clic(b, "button2");
				});
				p.Menu(p.Tareas.mnuCobranza);
				Assert.Equal(new[] { "2 70.00", "3 44.50", "44.5" }, vista);
				Assert.Equal(new[] { "C1|25.5|S|A|VEN1" }, p.Filas("SELECT cliente, importe, nuevo, cargo_abono, cobrador FROM credito WHERE nuevo = 'S'"));
				Assert.Equal(new[] { "44.5" }, p.Filas("SELECT saldo FROM clients WHERE cliente = 'C1'"));

				string cobranza = null;
				p.Cuando<frmReportes>(r =>
				{
					p.Cuando<frmFiltro>(f => Clic(f, "btnAceptar"));
					Clic(r, "mnuCobranza");
					var l = Control<ListView>(r, "lista");
					cobranza = l.Items[0].SubItems[1].Text + " " + l.Items[0].SubItems[3].Text + " " + l.Items[1].SubItems[3].Text;
					Clic(r, "mnuSalir");
				});
				p.Menu(p.Tareas.mnuReportes);
				Assert.Equal("C1 25.50 25.50", cobranza);
			}
		}

		[Fact]
		public void Cambio_de_precio_de_una_partida_cambia_importe_y_total()
		{
			using (var p = new Pantalla(PedidosTests.Datos + "UPDATE configuracion SET cambiaprecios = 1;"))
			{
				string[] vista = new string[2];
				p.Cuando<frmPedidos>(f =>
				{
					Escribe(f, "txtCliente", "C2");
					Tecla(f, "txtCliente", Keys.Enter);
					Escribe(f, "txtArticulo", "A1");
					Tecla(f, "txtArticulo", Keys.Enter);
					Escribe(f, "txtCantidad", "3");
					Tecla(f, "txtCantidad", Keys.Enter);
					Escribe(f, "txtArticulo", "B2");
					Tecla(f, "txtArticulo", Keys.Enter);
					Escribe(f, "txtCantidad", "2");
					Tecla(f, "txtCantidad", Keys.Enter);
					p.Cuando<frmCambiaPrecio>(c =>
					{
						Escribe(c, "txtPrecio", "10.5");
						Tecla(c, "txtPrecio", Keys.Enter);
					});
					Fila(f, "lista", 0, activa: true);
					vista[0] = f.lista.Items[0].SubItems[4].Text + " " + f.lista.Items[0].SubItems[5].Text;
					vista[1] = Control<TextBox>(f, "txtTotal").Text;
					Clic(f, "menuItem2");
					Clic(f, "menuItem3");
				});
				p.Menu(p.Tareas.mnuPedidos);
				Assert.Equal(new[] { "10.50 31.50", "73.50" }, vista);
				Assert.Equal(new[] { "A1|3|10.5", "B2|2|21" }, p.Filas("SELECT articulo, cantidad, precio FROM pedidos ORDER BY articulo"));
				Assert.Equal(new[] { "73.5" }, p.Filas("SELECT importe FROM credito WHERE tipo_doc = 'Otro'"));
			}
		}

		[Fact]
		public void Cambio_de_precio_no_permitido_deja_la_partida_igual()
		{
			using (var p = new Pantalla(PedidosTests.Datos))
			{
				string[] vista = new string[3];
				p.Cuando<frmPedidos>(f =>
				{
					Escribe(f, "txtCliente", "C2");
					Tecla(f, "txtCliente", Keys.Enter);
					Escribe(f, "txtArticulo", "A1");
					Tecla(f, "txtArticulo", Keys.Enter);
					Escribe(f, "txtCantidad", "3");
					Tecla(f, "txtCantidad", Keys.Enter);
					p.Cuando<frmCambiaPrecio>(c =>
					{
						vista[0] = c.lblMensaje.Text + " " + c.txtPrecio.Enabled;
						c.txtPrecio.Text = "1";
						Clic(c, "button1");
						Clic(c, "button2");
					});
					Fila(f, "lista", 0, activa: true);
					vista[1] = f.lista.Items[0].SubItems[4].Text;
					vista[2] = Control<TextBox>(f, "txtTotal").Text;
					Clic(f, "menuItem3");
				});
				p.Menu(p.Tareas.mnuPedidos);
				Assert.Equal(new[] { "No está permitido cambiar precios False", "11.60", "34.80" }, vista);
			}
		}
	}
}
