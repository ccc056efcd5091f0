using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Program.Tests.MobileBusiness
{
	/// <summary>Sincronizar (frmTareas): the pending orders and their clients go to the WebService1 stand-in.</summary>
	public class SincronizarTests
	{
		const string Datos =
			"INSERT INTO clients (cliente, nombre, calle, colonia, telefono, cp, rfc, saldo, dias, credito) VALUES ('C1', 'Lupita', 'Hidalgo 4', 'Centro', '5551234', '06000', 'LUAB800101AB1', 350.5, 15, 1000);" +
			"INSERT INTO clients (cliente, nombre) VALUES ('C2', 'Sin pedido');" +
			"INSERT INTO pedidos (cliente, articulo, descrip, cantidad, precio, impuesto, almacen, usuario, fecha, hora, presentacion, clave, prcantidad) VALUES " +
			"('C1', 'A1', 'Arroz', 2, 25.5, 16, 1, 'VEN1', '2026-12-10', '10:00:00', 0, '', 0), ('C1', 'B7', 'Frijol', 3, 30, 0, 1, 'VEN1', '2026-12-10', '10:00:05', 1, 'B7X6', 6);";

		internal static string Raiz()
		{
			string d = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(d, "stubs"))) d = Path.GetDirectoryName(d.TrimEnd('/'));
			return d;
		}

		// The services host of another part's test may still hold the port: wait until it is free.
		static void EsperaPuertoLibre()
		{
			for (int i = 0; i < 600; i++)
			{
				try { using (new System.Net.Sockets.TcpClient("127.0.0.1", 8084)) { } }
				catch (System.Net.Sockets.SocketException) { return; }
				System.Threading.Thread.Sleep(200);
			}
		}

		[Fact]
		public void Sincronizar_envia_clientes_y_partidas_al_servidor()
		{
			EsperaPuertoLibre();
			string datos = Path.Combine(Path.GetTempPath(), "ws1-" + Guid.NewGuid().ToString("N"));
			var host = new Process { StartInfo = new ProcessStartInfo("mono", "\"" + Path.Combine(Raiz(), "stubs/Servicios/bin/Debug/net48/Servicios.exe") + "\" \"" + datos + "\"") { UseShellExecute = false, RedirectStandardOutput = true } };
			host.Start();
			try
			{
				string linea;
				while ((linea = host.StandardOutput.ReadLine()) != null && linea != "listo") { }
				Assert.Equal("listo", linea);

				using (var p = new Pantalla(Datos))
				{
					p.Menu(p.Tareas.mnuSincronizar);
					Assert.Contains("se enviaron 1 clientes y 2 partidas", p.Mensajes.Last());
					// What the server accepted is not sent again; a new line goes alone, with its client.
					p.Menu(p.Tareas.mnuSincronizar);
					Assert.Contains("se enviaron 0 clientes y 0 partidas", p.Mensajes.Last());
					p.Ejecuta("INSERT INTO pedidos (cliente, articulo, cantidad) VALUES ('C2', 'A1', 1);");
					p.Menu(p.Tareas.mnuSincronizar);
					Assert.Contains("se enviaron 1 clientes y 1 partidas", p.Mensajes.Last());
				}
				string[] clientes = File.ReadAllLines(Path.Combine(datos, "WebService1", "clientes.txt"));
				Assert.Equal(new[] { "C1|Lupita|Hidalgo 4|Centro|5551234|06000|LUAB800101AB1|350.5|15|1000", "C2|Sin pedido||||||0|0|0" }, clientes);
				string[] pedidos = File.ReadAllLines(Path.Combine(datos, "WebService1", "pedidos.txt"));
				Assert.Equal(new[] {
					"C1|A1|2|VEN1|2026-12-10|10:00:00|25.5|16|0|1|0||0",
					"C1|B7|3|VEN1|2026-12-10|10:00:05|30|0|0|1|6|B7X6|1",
					"C2|A1|1||||0|0|0|0|0||0" }, pedidos);
			}
			finally
			{
				host.Kill();
				host.WaitForExit();
				try { Directory.Delete(datos, true); } catch { }
			}
		}

		[Fact]
		public void Sincronizar_sin_servidor_avisa_y_no_envia()
		{
			EsperaPuertoLibre();
			using (var p = new Pantalla(Datos))
			{
				p.Menu(p.Tareas.mnuSincronizar);
				Assert.Single(p.Mensajes);
				Assert.StartsWith("No hay conexión con el servidor", p.Mensajes[0]);
			}
		}
	}
}
