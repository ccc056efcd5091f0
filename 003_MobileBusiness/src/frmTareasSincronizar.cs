using System;
using System.Windows.Forms;
using System.Data.SQLite;

namespace MobileBusiness
{
	/// <summary>
	/// Opción Sincronizar del menú de tareas: envía los pedidos pendientes al servidor por WebService1.
	/// Cada partida que el servidor acepta queda marcada (pedidos.enviado = 1) y no se vuelve a enviar.
	/// </summary>
	public partial class frmTareas
	{
		/// <summary>
		/// Prueba la conexión con el servidor y le envía las partidas de pedidos aún no enviadas y sus clientes
		/// </summary>
		private void mnuSincronizar_Click(object sender, System.EventArgs e)
		{
			MobileBusinessOnLine.WebService1 ws = new MobileBusinessOnLine.WebService1();
			ws.Url = Properties.Settings.Default.MobileBusiness_MobileBusinessOnLine_WebService1;

			try
			{
				ws.testConexion();
			}
			catch (Exception ex)
			{
				MessageBox.Show("No hay conexión con el servidor: " + ex.Message);
				return;
			}

			int clientes = 0;
			int partidas = 0;
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				using (SQLite = new SQLiteConnection(ConnectionString))
				{
					SQLite.Open();
					SQLiteCommand mycommand = SQLite.CreateCommand();

					mycommand.CommandText = "SELECT cliente, nombre, calle, colonia, telefono, cp, rfc, saldo, dias, credito FROM clients WHERE cliente IN (SELECT cliente FROM pedidos WHERE enviado = 0)";
					SQLiteDataReader reader = mycommand.ExecuteReader();
					while (reader.Read())
					{
						ws.enviaClientes(reader.GetValue(0).ToString(), reader.GetValue(1).ToString(), reader.GetValue(2).ToString(),
							reader.GetValue(3).ToString(), reader.GetValue(4).ToString(), reader.GetValue(5).ToString(), reader.GetValue(6).ToString(),
							Convert.ToDecimal(reader.GetValue(7)), Convert.ToInt32(reader.GetValue(8)), Convert.ToDecimal(reader.GetValue(9)));
						clientes++;
					}
					reader.Close();

					mycommand.CommandText = "SELECT cliente, articulo, cantidad, usuario, fecha, hora, precio, impuesto, donativo, almacen, prcantidad, clave, presentacion, rowid FROM pedidos WHERE enviado = 0";
					reader = mycommand.ExecuteReader();
					SQLiteCommand enviado = SQLite.CreateCommand();
					enviado.CommandText = "UPDATE pedidos SET enviado = 1 WHERE rowid = @rowid";
					enviado.Parameters.AddWithValue("@rowid", 0L);
					while (reader.Read())
					{
						ws.enviaPedidos(reader.GetValue(0).ToString(), reader.GetValue(1).ToString(), Convert.ToDecimal(reader.GetValue(2)),
							reader.GetValue(3).ToString(), reader.GetValue(4).ToString(), reader.GetValue(5).ToString(),
							Convert.ToDecimal(reader.GetValue(6)), Convert.ToDecimal(reader.GetValue(7)), Convert.ToDecimal(reader.GetValue(8)),
							Convert.ToInt32(reader.GetValue(9)), Convert.ToInt32(reader.GetValue(10)), reader.GetValue(11).ToString(), Convert.ToInt32(reader.GetValue(12)));
						enviado.Parameters[0].Value = reader.GetValue(13);
						enviado.ExecuteNonQuery();
						partidas++;
					}
					reader.Close();
					SQLite.Close();
				}
			}
			catch (Exception ex)
			{
				Cursor.Current = Cursors.Default;
				MessageBox.Show("Error al sincronizar: " + ex.Message + "\r\nSe enviaron " + clientes + " clientes y " + partidas + " partidas");
				return;
			}
			Cursor.Current = Cursors.Default;
			MessageBox.Show("Sincronización terminada: se enviaron " + clientes + " clientes y " + partidas + " partidas de pedidos");
		}
	}
}
