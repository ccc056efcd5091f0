using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using MobileBusiness;
using Xunit;
using static Program.Tests.MobileBusiness.Pantalla;

namespace Program.Tests.MobileBusiness
{
	// The printer: a socat pty pair, printed to at "printer" (configuracion.puerto), read at "host". Needs the preload
	// in this process: dotnet test ... -e LD_PRELOAD=$PWD/stubs/Impresora/bin/ioctl_pty.so
	sealed class Impresora : IDisposable
	{
		public readonly string Puerto;
		readonly string carpeta, salida;
		readonly Process socat, lector;

		public Impresora()
		{
			if (!File.ReadAllText("/proc/self/maps").Contains("ioctl_pty.so"))
				throw new InvalidOperationException("the printer stand-in needs the preload: run the tests with -e LD_PRELOAD=<repo>/stubs/Impresora/bin/ioctl_pty.so");
			carpeta = Path.Combine(Path.GetTempPath(), "imp-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(carpeta);
			Puerto = Path.Combine(carpeta, "printer");
			string host = Path.Combine(carpeta, "host");
			salida = Path.Combine(carpeta, "impreso");
			socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Puerto + " pty,raw,echo=0,link=" + host) { UseShellExecute = false });
			for (int i = 0; i < 100 && !(File.Exists(Puerto) && File.Exists(host)); i++) Thread.Sleep(50);
			lector = Process.Start(new ProcessStartInfo("sh", "-c 'exec cat " + host + " > " + salida + "'") { UseShellExecute = false });
		}

		// What has been printed, once the line is quiet.
		public string Impreso()
		{
			long antes = -1;
			for (int i = 0; i < 50; i++)
			{
				Thread.Sleep(150);
				long ahora = File.Exists(salida) ? new FileInfo(salida).Length : 0;
				if (ahora > 0 && ahora == antes) break;
				antes = ahora;
			}
			return File.ReadAllText(salida, Encoding.ASCII);
		}

		public void Dispose()
		{
			foreach (var pr in new[] { lector, socat })
				try { pr.Kill(); pr.WaitForExit(); } catch (Exception) { }
			try { Directory.Delete(carpeta, true); } catch (Exception) { }
		}
	}

	public class ImpresionTests
	{
		static string Config(Impresora i, string columnas) =>
			"UPDATE configuracion SET puerto = '" + i.Puerto + "', encabezado = 'ABARROTES LUPITA', despedida = 'GRACIAS POR SU COMPRA', " + columnas + ";";

		static int Veces(string texto, string parte) => Regex.Matches(texto, Regex.Escape(parte)).Count;

		[Fact]
		public void Ticket_de_venta_sale_con_dos_copias()
		{
			using (var imp = new Impresora())
			using (var p = new Pantalla(PedidosTests.Datos + Config(imp, "imprimirventa = 1, numeroticketsventa = 2")))
			{
				p.Cuando<frmPedidos>(f =>
				{
					Escribe(f, "txtCliente", "C1");
					Tecla(f, "txtCliente", Keys.Enter);
					Escribe(f, "txtArticulo", "A1");
					Tecla(f, "txtArticulo", Keys.Enter);
					Escribe(f, "txtCantidad", "3");
					Tecla(f, "txtCantidad", Keys.Enter);
					Clic(f, "menuItem2");
					Clic(f, "menuItem3");
				});
				p.Menu(p.Tareas.mnuPedidos);
				string t = imp.Impreso();
				Assert.Equal(2, Veces(t, "ABARROTES LUPITA\r\nTK VT "));
				Assert.Equal(2, Veces(t, "Cliente: JUAN PEREZ\r\nCANT. ARTICULO      PRECIO  IMPORTE\r\n  3.0 A1            11.60    34.80\r\nARROZ\r\n---"));
				Assert.Equal(2, Veces(t, "Total: $      34.80\n\n\r\nGRACIAS POR SU COMPRA"));
				Assert.Equal(new[] { "Esta seguro de querer cerrar la operación", "Haga el corte de Papel.", "Haga el corte de Papel." }, p.Mensajes);
			}
		}

		[Fact]
		public void Ticket_de_devolucion()
		{
			using (var imp = new Impresora())
			using (var p = new Pantalla(PedidosTests.Datos + Config(imp, "imprimirdevolucion = 1, numeroticketsdevolucion = 1")))
			{
				p.Cuando<frmDevoluciones>(f =>
				{
					Escribe(f, "txtCliente", "C2");
					Tecla(f, "txtCliente", Keys.Enter);
					Escribe(f, "txtArticulo", "B2");
					Tecla(f, "txtArticulo", Keys.Enter);
					Escribe(f, "txtCantidad", "2");
					Tecla(f, "txtCantidad", Keys.Enter);
					Clic(f, "mnuConfirmar");
					Clic(f, "mnuSalir");
				});
				p.Menu(p.Tareas.mnuDevoluciones);
				string t = imp.Impreso();
				Assert.Equal(1, Veces(t, "ABARROTES LUPITA\r\nTK DV "));
				Assert.Contains("\r\nCliente: MARIA LOPEZ\r\nCANT. ARTICULO          DESCRIPCION\r\n  2.0 B2                FRIJOL NEGRO", t);
				Assert.Contains("Corte el papel de la impresora", p.Mensajes);
			}
		}

		[Fact]
		public void Ticket_de_inventario_fisico()
		{
			using (var imp = new Impresora())
			using (var p = new Pantalla(PedidosTests.Datos + Config(imp, "imprimirinventario = 1")))
			{
				p.Cuando<frmInventario>(f =>
				{
					Escribe(f, "txtArticulo", "A1");
					Tecla(f, "txtArticulo", Keys.Enter);
					Escribe(f, "txtUbicacion", "PASILLO 1");
					Tecla(f, "txtUbicacion", Keys.Enter);
					Escribe(f, "txtCantidad", "12");
					Tecla(f, "txtCantidad", Keys.Enter);
					Clic(f, "menuItem6");
					Clic(f, "menuItem4");
				});
				p.Menu(p.Tareas.mnuInventario);
				string t = imp.Impreso();
				Assert.Contains("\r\nPRODUCTOS PARA INVENTARIO FISICO\r\n", t);
				Assert.Contains("CANT.   ARTICULO          UBICACION\r\n   12.0 A1                PASILLO 1", t);
				Assert.Contains("Corte el papel de la impresora", p.Mensajes);
			}
		}

		[Fact]
		public void Reporte_impreso()
		{
			using (var imp = new Impresora())
			using (var p = new Pantalla(PedidosTests.Datos + Config(imp, "imprimirreportes = 1")))
			{
				p.Cuando<frmReportes>(r =>
				{
					p.Cuando<frmFiltro>(f => Clic(f, "btnAceptar"));
					Clic(r, "mnuCatClientes");
					Clic(r, "mnuImprimir");
					Clic(r, "mnuSalir");
				});
				p.Menu(p.Tareas.mnuReportes);
				string t = imp.Impreso();
				Assert.StartsWith("CATALOGO GENERAL DE CLIENTES\r\n", t);
				Assert.Contains("CLIENTE     NOMBRE               TELEFONO\r\nC1          JUAN PEREZ           555-0101       \r\nC2          MARIA LOPEZ          555-0202       \r\n---", t);
				Assert.Equal(new[] { "Haga corte de Papel." }, p.Mensajes);
			}
		}

		[Fact]
		public void Impresora_desconectada_avisa_y_el_pedido_se_guarda()
		{
			using (var imp = new Impresora())
			using (var p = new Pantalla(PedidosTests.Datos + Config(imp, "imprimirventa = 1, numeroticketsventa = 1")))
			{
				p.Cuando<frmPedidos>(f =>
				{
					Escribe(f, "txtCliente", "C2");
					Tecla(f, "txtCliente", Keys.Enter);
					Escribe(f, "txtArticulo", "B2");
					Tecla(f, "txtArticulo", Keys.Enter);
					Escribe(f, "txtCantidad", "1");
					Tecla(f, "txtCantidad", Keys.Enter);
					imp.Dispose();
					Clic(f, "menuItem2");
					Clic(f, "menuItem3");
				});
				p.Menu(p.Tareas.mnuPedidos);
				Assert.Equal(2, p.Mensajes.Count);
				Assert.StartsWith("Error de Impresion: ", p.Mensajes[1]);
				Assert.Equal(new[] { "C2|B2|1|21" }, p.Filas("SELECT cliente, articulo, cantidad, precio FROM pedidos"));
			}
		}
	}
}
