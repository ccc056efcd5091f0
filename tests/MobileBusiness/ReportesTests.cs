using System.Collections.Generic;
using System.Windows.Forms;
using MobileBusiness;
using Xunit;
using static Program.Tests.MobileBusiness.Pantalla;

namespace Program.Tests.MobileBusiness
{
	public class ReportesTests
	{
		const string Movimientos =
			"INSERT INTO pedidos (cliente, articulo, descrip, cantidad, precio) VALUES ('C1', 'A1', 'ARROZ', 3, 11.6), ('C1', 'B2', 'FRIJOL NEGRO', 2, 21), ('C2', 'A1', 'ARROZ', 1, 11.6);" +
			"INSERT INTO credito (cliente, tipo_doc, importe, nuevo, cargo_abono) VALUES ('C1', 'Abono', 50, 'S', 'A'), ('C2', 'Abono', 20, 'S', 'A'), ('C2', 'Abono', 5, 'N', 'A');" +
			"INSERT INTO devoluciones (cliente, articulo, descrip, cantidad) VALUES ('C2', 'B2', 'FRIJOL NEGRO', 2);" +
			"INSERT INTO inventario (articulo, descrip, ubicacion, cantidad) VALUES ('A1', 'ARROZ', 'PASILLO 1', 12), ('A1', 'ARROZ', 'PASILLO 1', 3), ('B2', 'FRIJOL NEGRO', 'BODEGA', 3.5);";

		/// <summary>Opens Reportes from the menu and runs each report, answering its filter as asked.</summary>
		static Dictionary<string, List<string>> Reportes(Pantalla p, params (string menu, string clave)[] pedidos)
		{
			var vistos = new Dictionary<string, List<string>>();
			p.Cuando<frmReportes>(r =>
			{
				foreach (var (menu, clave) in pedidos)
				{
					p.Cuando<frmFiltro>(f =>
					{
						if (clave == null) { Clic(f, "btnCancelar"); return; }
						if (clave != "")
						{
							f.rbUno.PerformClick();
							f.cboClave.SelectedItem = clave;
						}
						Clic(f, "btnAceptar");
					});
					Clic(r, menu);
					vistos[menu] = Control<ListView>(r, "lista").Visible ? Renglones(r, "lista") : null;
				}
				Clic(r, "mnuSalir");
			});
			p.Menu(p.Tareas.mnuReportes);
			return vistos;
		}

		[Fact]
		public void Cada_reporte_muestra_todos_los_registros()
		{
			using (var p = new Pantalla(PedidosTests.Datos + Movimientos))
			{
				var r = Reportes(p, ("mnuCatArticulos", ""), ("mnuCatClientes", ""), ("mnuCobranza", ""), ("mnuVentas", ""), ("mnuDevoluciones", ""), ("mnuInventario", ""));
				Assert.Equal(new[] { "A1|ARROZ|11.60", "B2|FRIJOL NEGRO|20.00" }, r["mnuCatArticulos"]);
				Assert.Equal(new[] { "C1|JUAN PEREZ|555-0101", "C2|MARIA LOPEZ|555-0202" }, r["mnuCatClientes"]);
				Assert.Equal(new[] { "C2|MARIA LOPEZ|20.00", "C1|JUAN PEREZ|50.00", "|TOTAL|70.00" }, r["mnuCobranza"]);
				Assert.Equal(new[] { "C1|JUAN PEREZ|76.80", "C2|MARIA LOPEZ|11.60", "|TOTAL|88.40" }, r["mnuVentas"]);
				Assert.Equal(new[] { "Cliente: |C2|MARIA LOPEZ", "2.0|B2|FRIJOL NEGRO" }, r["mnuDevoluciones"]);
				Assert.Equal(new[] { "15.0|A1|PASILLO 1", "3.5|B2|BODEGA" }, r["mnuInventario"]);
			}
		}

		[Fact]
		public void El_filtro_deja_una_clave_o_cancela_el_reporte()
		{
			using (var p = new Pantalla(PedidosTests.Datos + Movimientos))
			{
				var r = Reportes(p, ("mnuVentas", "C1"), ("mnuInventario", "B2"), ("mnuCatArticulos", null));
				Assert.Equal(new[] { "C1|JUAN PEREZ|76.80", "|TOTAL|76.80" }, r["mnuVentas"]);
				Assert.Equal(new[] { "3.5|B2|BODEGA" }, r["mnuInventario"]);
				Assert.Null(r["mnuCatArticulos"]);
			}
		}
	}
}
