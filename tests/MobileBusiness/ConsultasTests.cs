using System.Linq;
using System.Windows.Forms;
using MobileBusiness;
using Xunit;
using static Program.Tests.MobileBusiness.Pantalla;

namespace Program.Tests.MobileBusiness
{
	public class ConsultasTests
	{
		[Fact]
		public void Precios_se_consultan_por_codigo_y_por_descripcion()
		{
			using (var p = new Pantalla(PedidosTests.Datos))
			{
				p.Cuando<frmBuscaProducto>(f =>
				{
					Escribe(f, "txtArticulo", "A1");
					Tecla(f, "txtArticulo", Keys.Enter);
					var porCodigo = Renglones(f, "lista");
					Assert.Equal(2, porCodigo.Count);
					Assert.StartsWith("A1|40.00|$11.60|$10.44|5.00|$9.28|10.00|", porCodigo[0]);
					Assert.StartsWith("CJ-A1|0.00|$132.24|", porCodigo[1]);
					Escribe(f, "txtArticulo", "frijol");
					Clic(f, "button1");
					Assert.Single(Renglones(f, "lista"));
					Fila(f, "lista", 0, activa: true);
					Assert.Equal("21.00", Control<TextBox>(f, "txtPrecio").Text);
					Assert.Contains("Donativo    : 1.00", Control<ListBox>(f, "detalles").Items.Cast<object>().Select(o => o.ToString()));
					Clic(f, "button2");
				});
				p.Menu(p.Tareas.mnuPrecios);
			}
		}

		[Fact]
		public void Clientes_y_cobranza_buscan_por_nombre()
		{
			using (var p = new Pantalla(PedidosTests.Datos))
			{
				p.Cuando<frmBuscaClientes>(f =>
				{
					Assert.False(Control<Button>(f, "button5").Enabled);
					Escribe(f, "txtCliente", "lop");
					Clic(f, "button1");
					Assert.Equal(new[] { "0|C2|||555-0202||" }, Renglones(f, "lista"));
					Fila(f, "lista", 0, activa: true);
					Assert.Equal("Clave   : C2", Control<ListBox>(f, "detalles").Items[2].ToString());
					Clic(f, "button2");
				});
				p.Menu(p.Tareas.mnuClientes);
				p.Cuando<frmBuscaClientes>(f =>
				{
					Assert.Equal("Clientes de Cobranza", f.Text);
					Assert.True(Control<Button>(f, "button5").Enabled);
					Escribe(f, "txtCliente", "juan perez");
					Tecla(f, "txtCliente", Keys.Enter);
					Assert.Equal(new[] { "100|C1|||555-0101||" }, Renglones(f, "lista"));
					Clic(f, "button2");
				});
				p.Menu(p.Tareas.mnuCobranza);
			}
		}
	}
}
