/*
 * A returns-capture screen: the user enters a client code, then article and quantity lines that
 * build up in the ListView lista, and confirming the operation replaces that client's rows in the
 * SQLite table devoluciones with the list contents. Each database step opens a fresh
 * SQLiteConnection into ParentForm.SQLite from ParentForm.ConnectionString, so the parent form
 * must be supplied before any handler runs. Leaving the client box loads the client's name and
 * already stored returns into the list, which is why saving can delete and rewrite them all. Load
 * prepares PuertoSerial when the configuracion table enables return printing, and salvaDevolucion
 * then prints the configured number of tickets through imprimeRecibo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO.Ports;
using MobileBusiness;

namespace MobileBusiness
{
	public class frmDevoluciones : System.Windows.Forms.Form
	{
		/// <summary>
		/// Supplies the connection string, the connection field every query writes into, and the
		/// usuario value stamped on each saved row.
		/// </summary>
		public frmTareas ParentForm;
		/// <summary>
		/// Set in KeyDown and read in KeyPress for the same keystroke, so a key rejected by KeyDown
		/// has its character dropped before it reaches the text box.
		/// </summary>
		private bool noEsNumeroOPunto;

		/// <summary>
		/// Created only in Load and only when imprimirdevolucion is 1; otherwise it stays null.
		/// </summary>
		public SerialPort PuertoSerial;

		private System.Windows.Forms.MainMenu mainMenu1;
		public System.Windows.Forms.TextBox txtDescrip;
		public System.Windows.Forms.TextBox txtNombre;
		private System.Windows.Forms.Button button3;
		public System.Windows.Forms.TextBox txtCliente;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button4;
		public System.Windows.Forms.ListView lista;
		private System.Windows.Forms.ColumnHeader clienteActivo;
		private System.Windows.Forms.ColumnHeader articulo;
		private System.Windows.Forms.ColumnHeader descrip;
		private System.Windows.Forms.ColumnHeader cantidad;
		private System.Windows.Forms.Button button1;
		public System.Windows.Forms.TextBox txtCantidad;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.TextBox txtArticulo;
		/// <summary>
		/// Toggled after every row added, so rows alternate Bisque and Azure; clearing the list
		/// does not reset it, so a new capture may start with either color.
		/// </summary>
		public bool cambioColor = false;
		private System.Windows.Forms.MenuItem Opciones;
		private System.Windows.Forms.MenuItem mnuConfirmar;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem mnuEliminarPartida;
		private System.Windows.Forms.MenuItem mnuEliminarTodas;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem mnuSalir;


		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Stores the parent before anything else uses it, since every query reads its connection
		/// string.
		/// </summary>
		public frmDevoluciones(frmTareas f)
		{
			InitializeComponent();
			ParentForm = f;

			txtCliente.Focus();
		}

		/// <summary>
		/// The search dialog receives this form; once it closes, focus moves on to the article box.
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e)
		{
			// --> Invocación del formulario de consulta de la tabla "clients".
			frmBuscaClientes myFormClients = new frmBuscaClientes(this);

			myFormClients.ShowDialog();

			txtArticulo.Focus();
		}

		/// <summary>
		/// Runs when the client box loses focus. An empty code does nothing. If lines are already
		/// captured the user must agree (default No) to discard them; answering No leaves the list
		/// and the name untouched. A found client fills txtNombre and loads its stored return rows;
		/// an unknown code only blanks the name.
		/// </summary>
		public void traeDatosCliente()
		{
			if (txtCliente.Text.Trim().Length == 0)
			{
				return;
			}

			if (lista.Items.Count > 0)
			{
				if (MessageBox.Show("Desea eliminar la captura que tiene hasta el momento","",
					MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == DialogResult.No)
				{
					return;
				}

				lista.Items.Clear();
			}

			// The using block disposes the connection assigned to the parent's field, so each call
			// works on its own connection.
			using (ParentForm.SQLite = new SQLiteConnection(ParentForm.ConnectionString))
			{
				ParentForm.SQLite.Open();

				SQLiteCommand sqlite_cmdDet;

				SQLiteDataReader sqlite_datareaderDet;

				sqlite_cmdDet = ParentForm.SQLite.CreateCommand();

				sqlite_cmdDet.CommandText = "SELECT nombre FROM clients WHERE cliente = @cliente";
				sqlite_cmdDet.Parameters.AddWithValue("@cliente", txtCliente.Text);
				sqlite_datareaderDet = sqlite_cmdDet.ExecuteReader();
				
				if (sqlite_datareaderDet.Read())	{
					txtNombre.Text = sqlite_datareaderDet.GetValue(0).ToString();	
					// The reader must be closed before the same command runs its second query; the
					// @cliente parameter stays bound and is reused.
					sqlite_datareaderDet.Close();

					sqlite_cmdDet.CommandText = "SELECT cliente, articulo, descrip, cantidad FROM devoluciones WHERE cliente = @cliente";
					
					sqlite_datareaderDet = sqlite_cmdDet.ExecuteReader();
					
					while (sqlite_datareaderDet.Read())
					{
						ListViewItem item1 = new ListViewItem(sqlite_datareaderDet.GetValue(0).ToString());	
						
						item1.SubItems.Add(sqlite_datareaderDet.GetValue(1).ToString());
						item1.SubItems.Add(sqlite_datareaderDet.GetValue(2).ToString());

						// The stored quantity is read as text and reformatted, e.g. 1234.5 shows
						// as "1,234.50" (separators follow the current culture).
						decimal dCantidad = System.Convert.ToDecimal(sqlite_datareaderDet.GetValue(3).ToString());
						item1.SubItems.Add(dCantidad.ToString("##,##0.00"));

						if (!cambioColor)
						{
							item1.BackColor = System.Drawing.Color.Bisque;
							cambioColor = true;
						}
						else
						{
							item1.BackColor = System.Drawing.Color.Azure;
							cambioColor = false;
						}

						lista.Items.Add(item1);	
					}

					sqlite_datareaderDet.Close();
				}
				else
				{
					txtNombre.Text = "";		
					sqlite_datareaderDet.Close();
				}

				ParentForm.SQLite.Close();
			}
		}

		/// <summary>
		/// Runs when the article box loses focus; an empty code does nothing, and a code missing
		/// from prods leaves whatever description was already there.
		/// </summary>
		public void traeDatosArticulo()
		{
			// Blank or whitespace-only codes skip the lookup entirely.
			if (txtArticulo.Text.Trim().Length == 0)
			{
				return;
			}

			using (ParentForm.SQLite = new SQLiteConnection(ParentForm.ConnectionString))
			{
				ParentForm.SQLite.Open();

				SQLiteCommand sqlite_cmdDet;

				SQLiteDataReader sqlite_datareaderDet;

				sqlite_cmdDet = ParentForm.SQLite.CreateCommand();

				sqlite_cmdDet.CommandText = "SELECT descrip FROM prods WHERE articulo = @articulo";
				sqlite_cmdDet.Parameters.AddWithValue("@articulo", txtArticulo.Text.Trim());
				sqlite_datareaderDet = sqlite_cmdDet.ExecuteReader();
				
				if (sqlite_datareaderDet.Read())	{
					txtDescrip.Text = sqlite_datareaderDet.GetValue(0).ToString();	
				}

				sqlite_datareaderDet.Close();

				ParentForm.SQLite.Close();
			}
		}

		/// <summary>
		/// KeyValue 13 is Enter; moving focus away fires LostFocus, which runs the client lookup.
		/// </summary>
		private void txtCliente_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyValue == 13)
			{
				txtArticulo.Focus();
			}
		}

		private void txtCliente_LostFocus(object sender, System.EventArgs e)
		{
			traeDatosCliente();
		}

		/// <summary>
		/// Enter moves to the quantity box; leaving this box triggers the article lookup.
		/// </summary>
		private void txtArticulo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyValue == 13)
			{
				txtCantidad.Focus();
			}
		}
		
		private void txtArticulo_LostFocus(object sender, System.EventArgs e)
		{
			traeDatosArticulo();
		}

		/// <summary>
		/// The description box can be edited by hand; Enter skips to the quantity.
		/// </summary>
		private void txtDescrip_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyValue == 13)
			{
				txtCantidad.Focus();
			}
		}

		/// <summary>
		/// Digits from the top row or keypad pass; Back, Return and KeyValue 190 pass too; any
		/// other key marks the keystroke for rejection. For example 'A' sets the flag and its
		/// character is dropped, while '5' clears it. Enter also adds the current line.
		/// </summary>
		private void txtCantidad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			noEsNumeroOPunto = false;
			
			if (!((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) || 
				(e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)))
			{
				// Backspace, Enter y punto decimal

				if (!(e.KeyCode == Keys.Back || 
					e.KeyCode == Keys.Return || e.KeyValue == 190))
				{
					noEsNumeroOPunto = true;
				}
				else
				{
					if (e.KeyCode == Keys.Return)
					{
						nuevaPartida();
					}
				}
			}
		}

		/// <summary>
		/// Relies on KeyDown having already run for this key, since only KeyDown sets the flag.
		/// </summary>
		private void txtCantidad_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (noEsNumeroOPunto)
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Adds one line to the list after checking that the client exists in clients and that the
		/// article and quantity boxes are not empty; each failed check shows a message and focuses
		/// the box to correct. The article is not checked against prods, and the description is
		/// taken as it stands in the box.
		/// </summary>
		public void nuevaPartida()
		{
			using (ParentForm.SQLite = new SQLiteConnection(ParentForm.ConnectionString))
			{
				ParentForm.SQLite.Open();

				SQLiteCommand sqlite_cmdDet;

				SQLiteDataReader sqlite_datareaderDet;

				sqlite_cmdDet = ParentForm.SQLite.CreateCommand();

				sqlite_cmdDet.CommandText = "SELECT cliente, nombre FROM clients WHERE cliente = @cliente";
				sqlite_cmdDet.Parameters.AddWithValue("@cliente", txtCliente.Text);
				sqlite_datareaderDet = sqlite_cmdDet.ExecuteReader();
				
				// No matching client row: the reader and connection are closed before the message,
				// and nothing is added.
				if (!sqlite_datareaderDet.Read())
				{
					sqlite_datareaderDet.Close();
					ParentForm.SQLite.Close();
					MessageBox.Show("El cliente indicado no existe");
					txtCliente.Focus();
					return;
				}

				sqlite_datareaderDet.Close();

				ParentForm.SQLite.Close();
			}

			if (txtArticulo.Text.Trim().Length == 0)
			{
				MessageBox.Show("Es necesario que indique el artículo");
				txtArticulo.Focus();
				return;
			}

			if (txtCantidad.Text.Trim().Length == 0)
			{
				MessageBox.Show("Es necesario que indique la cantidad de productos");
				txtCantidad.Focus();
				return;
			}

			ListViewItem item1 = new ListViewItem(txtCliente.Text.Trim());	
						
			item1.SubItems.Add(txtArticulo.Text.Trim());
			item1.SubItems.Add(txtDescrip.Text.Trim());

			// The quantity goes through decimal and back to text, so "2.50" stays "2.50"; this
			// differs from the grouped "##,##0.00" format used for rows loaded from the database.
			item1.SubItems.Add(System.Convert.ToDecimal(txtCantidad.Text).ToString());

			if (!cambioColor)
			{
				item1.BackColor = System.Drawing.Color.Bisque;
				cambioColor = true;
			}
			else
			{
				item1.BackColor = System.Drawing.Color.Azure;
				cambioColor = false;
			}

			lista.Items.Add(item1);

			// Client fields stay filled so several articles can be entered for the same client in
			// a row.
			txtArticulo.Text = "";
			txtDescrip.Text = "";
			txtCantidad.Text = "";
			txtArticulo.Focus();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			nuevaPartida();
		}

		private void button4_Click(object sender, System.EventArgs e)
		{
			// --> Invocación del formulario de consulta de la tabla "prods".
			frmBuscaProducto myFormProds = new frmBuscaProducto(this);
			myFormProds.ShowDialog();
			txtCantidad.Focus();
		}

		/// <summary>
		/// Does nothing if no row has focus; otherwise asks for confirmation with No as the
		/// default.
		/// </summary>
		private void mnuEliminarPartida_Click(object sender, System.EventArgs e)
		{
			if (lista.FocusedItem == null)
			{
				return;	
			}

			if (MessageBox.Show("Esta seguro de querer borrar la partida","",
				MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == DialogResult.No)
			{
				return;
			}
			
			lista.Items.Remove(lista.FocusedItem);

			txtArticulo.Focus();
		}

		private void mnuEliminarTodas_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Esta seguro de querer borrar todas las partidas","",
				MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == DialogResult.No)
			{
				return;
			}
			
			lista.Items.Clear();
			
			txtArticulo.Focus();
		}

		/// <summary>
		/// Captured lines are discarded without saving; the question is only asked when the list
		/// has rows.
		/// </summary>
		private void mnuSalir_Click(object sender, System.EventArgs e)
		{
			if (lista.Items.Count > 0)
			{
				if (MessageBox.Show("Esta seguro de querer abandonar la devolución","",
					MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == DialogResult.No)
				{
					return;
				}
			}

			this.Close();
		}

		private void mnuConfirmar_Click(object sender, System.EventArgs e)
		{
			salvaDevolucion();
		}

		/// <summary>
		/// Works in three connections: first it validates (client exists, list not empty, user
		/// confirms with default No), closing reader and connection on every early exit; then it
		/// rewrites the client's rows; then it reads the print settings, prints, and resets the
		/// form for the next client.
		/// </summary>
		public void salvaDevolucion()
		{
			using (ParentForm.SQLite = new SQLiteConnection(ParentForm.ConnectionString))
			{
				ParentForm.SQLite.Open();

				SQLiteCommand sqlite_cmdDet;

				SQLiteDataReader sqlite_datareaderDet;

				sqlite_cmdDet = ParentForm.SQLite.CreateCommand();

				sqlite_cmdDet.CommandText = "SELECT cliente, nombre FROM clients WHERE cliente = @cliente";
				sqlite_cmdDet.Parameters.AddWithValue("@cliente", txtCliente.Text);
				sqlite_datareaderDet = sqlite_cmdDet.ExecuteReader();
				
				if (!sqlite_datareaderDet.Read())
				{
					sqlite_datareaderDet.Close();
					ParentForm.SQLite.Close();
					MessageBox.Show("El cliente indicado no existe");
					txtCliente.Focus();
					return;
				}

				if (lista.Items.Count == 0)
				{
					sqlite_datareaderDet.Close();
					ParentForm.SQLite.Close();
					MessageBox.Show("No es posible cerrar la operación si no existen partidas");
					txtArticulo.Focus();
					return;
				}

				if (MessageBox.Show("Esta seguro de querer cerrar la operación","",
					MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == DialogResult.No)
				{
					sqlite_datareaderDet.Close();
					ParentForm.SQLite.Close();
					return;
				}

				sqlite_datareaderDet.Close();

				ParentForm.SQLite.Close();
			}

			using (ParentForm.SQLite = new SQLiteConnection(ParentForm.ConnectionString))
			{
				ParentForm.SQLite.Open();

				// Purgar la tabla
				SQLiteCommand sqlite_cmdPurgar;

				sqlite_cmdPurgar = ParentForm.SQLite.CreateCommand();

				// Deleting before inserting makes the stored rows equal the list exactly, since
				// the list already holds any rows loaded by traeDatosCliente.
				sqlite_cmdPurgar.CommandText = "DELETE FROM devoluciones WHERE cliente = @cliente";
				sqlite_cmdPurgar.Parameters.AddWithValue("@cliente", txtCliente.Text.Trim());

				sqlite_cmdPurgar.ExecuteNonQuery();

				int x = 0;

				while (x < lista.Items.Count)
				{
					SQLiteBuilder sqlBuilder;

					// SQLiteBuilder collects column/value pairs for an INSERT into devoluciones,
					// and execute() returns the SQL text that the new command then runs.
					sqlBuilder = new SQLiteBuilder("devoluciones","INSERT","");

					sqlBuilder.Add("cliente",lista.Items[x].SubItems[0].Text);
					sqlBuilder.Add("articulo",lista.Items[x].SubItems[1].Text);
					sqlBuilder.Add("descrip",lista.Items[x].SubItems[2].Text);
					// Converted back from the list's displayed text, whether it came from a loaded
					// row or a new line.
					sqlBuilder.Add("cantidad",System.Convert.ToDecimal(lista.Items[x].SubItems[3].Text));
					sqlBuilder.Add("usuario",ParentForm.usuario);
					sqlBuilder.Add("fecha",System.DateTime.Now.ToString("yyyy-MM-dd"));
					// "hh" is the 12-hour clock with no AM/PM marker, so 15:05:10 is saved as
					// "03:05:10"; date and time are read again for every row.
					sqlBuilder.Add("hora",System.DateTime.Now.ToString("hh:mm:ss"));

					SQLiteCommand sqlite_cmdInsert;

					sqlite_cmdInsert = ParentForm.SQLite.CreateCommand();

					sqlite_cmdInsert.CommandText = sqlBuilder.execute();

					sqlite_cmdInsert.ExecuteNonQuery();

					x++;
				}

				ParentForm.SQLite.Close();
			}

			using (ParentForm.SQLite = new SQLiteConnection(ParentForm.ConnectionString))
			{
				ParentForm.SQLite.Open();

				SQLiteCommand sqlite_cmdConfig;

				SQLiteDataReader sqlite_datareaderConfig;

				sqlite_cmdConfig = ParentForm.SQLite.CreateCommand();

				sqlite_cmdConfig.CommandText = "SELECT imprimirdevolucion, numeroticketsdevolucion FROM configuracion";
				
				sqlite_datareaderConfig = sqlite_cmdConfig.ExecuteReader();
				
				if (sqlite_datareaderConfig.Read())
				{
					// Printing only happens when imprimirdevolucion is 1. numeroticketsdevolucion
					// 0 or 1 prints one ticket, 2 to 5 print that many, and any other value prints
					// none; each copy is a separate call that reopens the database and the port.
					if (sqlite_datareaderConfig.GetDecimal(0) == 1)
					{
						if (sqlite_datareaderConfig.GetDecimal(1) == 0)
						{
							imprimeRecibo();
						}
						else if (sqlite_datareaderConfig.GetDecimal(1) == 1)
						{
							imprimeRecibo();
						}
						else if (sqlite_datareaderConfig.GetDecimal(1) == 2)
						{
							imprimeRecibo();
							imprimeRecibo();
						}
						else if (sqlite_datareaderConfig.GetDecimal(1) == 3)
						{
							imprimeRecibo();
							imprimeRecibo();
							imprimeRecibo();
						}
						else if (sqlite_datareaderConfig.GetDecimal(1) == 4)
						{ 
							imprimeRecibo();
							imprimeRecibo();
							imprimeRecibo();
							imprimeRecibo();
						}
						else if (sqlite_datareaderConfig.GetDecimal(1) == 5)
						{
							imprimeRecibo();
							imprimeRecibo();
							imprimeRecibo();
							imprimeRecibo();
							imprimeRecibo();
						}
					}
				}

				// The form is cleared whether or not tickets were printed.
				txtArticulo.Text = "";
				txtDescrip.Text = "";
				txtCliente.Text = "";
				txtNombre.Text = "";
				txtCantidad.Text = "";

				lista.Items.Clear();

				txtCliente.Focus();

				sqlite_datareaderConfig.Close();

			}
		}

		/// <summary>
		/// Builds a plain-text ticket: header from configuracion, a "TK DV" line with date and
		/// time, the client name, a column heading, one line per list row, a dashed rule and the
		/// closing text. It writes it to the serial port and then asks the user to cut the paper.
		/// Any exception while opening or writing shows its message plus a generic printer error.
		/// </summary>
		private void imprimeRecibo()
		{
			using (ParentForm.SQLite = new SQLiteConnection(ParentForm.ConnectionString))
			{
				ParentForm.SQLite.Open();

				SQLiteCommand sqlite_cmdECM;

				SQLiteDataReader sqlite_datareaderECM;

				sqlite_cmdECM = ParentForm.SQLite.CreateCommand();

				sqlite_cmdECM.CommandText = "SELECT encabezado, despedida, imprimirdevolucion, puerto FROM configuracion";

				sqlite_datareaderECM = sqlite_cmdECM.ExecuteReader();

				string encabezado = "";
				string despedida = "";
				string sCantidad = "";
				string sArticulo = "";
				string sDescrip = "";
				decimal dCantidad = 0;

				string ticket = "";

				if (sqlite_datareaderECM.Read())
				{
					encabezado = sqlite_datareaderECM.GetValue(0).ToString().Trim();

					ticket += encabezado + "\r\n";

					ticket += "TK DV " + System.DateTime.Now.ToString("dd-MM-yyyy") + "  Hora: " + System.DateTime.Now.ToString("hh:mm:ss");

					despedida = sqlite_datareaderECM.GetValue(1).ToString().Trim();
				}

				try
				{
					// Closing before opening lets the port be reopened even if it was left open.
					PuertoSerial.Close();
					PuertoSerial.Open();

					ticket += "\r\nCliente: " + txtNombre.Text.Trim() + "\r\n";

					ticket += "CANT. ARTICULO          DESCRIPCION\r\n";

					int x = 0;

					while (x < lista.Items.Count)
					{
						// Rows with an empty client column are left off the ticket.
						if (lista.Items[x].SubItems[0].Text.Trim().Length > 0)
						{
							dCantidad = System.Convert.ToDecimal(lista.Items[x].SubItems[3].Text);

							// Fixed columns: quantity 2.5 becomes "2.5" and is padded to "  2.5";
							// the article is padded to 17 characters; the description is cut or
							// padded to 24, giving 48-character lines.
							sCantidad = dCantidad.ToString("##0.0").Trim().PadLeft(5);

							sArticulo = lista.Items[x].SubItems[1].Text.Trim().PadRight(17);

							sDescrip = lista.Items[x].SubItems[2].Text.Trim();

							if (sDescrip.Length > 24)
							{
								sDescrip = sDescrip.Substring(0,24);
							}
							else
							{
								sDescrip = sDescrip.PadRight(24);
							}
				
							ticket += sCantidad + " " + sArticulo + " " + sDescrip + "\r\n";
						}

						x++;
					}

					ticket += "------------------------------------------------";

					// Extra line breaks after the closing text move the ticket well past the last
					// printed line before the cut prompt.
					ticket += "\n\n\r\n" + despedida + "\n\n\n\n\n\n\r\n";

					PuertoSerial.WriteLine(ticket);

					MessageBox.Show("Corte el papel de la impresora");
                    
					PuertoSerial.Close();
					PuertoSerial.Dispose();
				}
				catch (Exception ep)
				{
					MessageBox.Show(ep.Message);
					PuertoSerial.Dispose();
					MessageBox.Show("Existe un error al tratar de hacer la conexión con la impresora");
				}

				sqlite_datareaderECM.Close();

				ParentForm.SQLite.Close();
			}
		}

		/// <summary>
		/// When return printing is enabled, creates the port named in configuracion at 19200 baud
		/// with 3-second read and write timeouts, and opens and closes it once as a test, warning
		/// the user if that fails; the form still loads either way.
		/// </summary>
		private void frmDevoluciones_Load(object sender, System.EventArgs e)
		{
			string puerto = "";

			using (ParentForm.SQLite = new SQLiteConnection(ParentForm.ConnectionString))
			{
				ParentForm.SQLite.Open();

				SQLiteCommand sqlite_cmdConfig;

				SQLiteDataReader sqlite_datareaderConfig;

				sqlite_cmdConfig = ParentForm.SQLite.CreateCommand();

				sqlite_cmdConfig.CommandText = "SELECT imprimirdevolucion, puerto FROM configuracion";

				sqlite_datareaderConfig = sqlite_cmdConfig.ExecuteReader();

				if (sqlite_datareaderConfig.Read())
				{
					if (sqlite_datareaderConfig.GetDecimal(0) == 1)
					{
						puerto = sqlite_datareaderConfig.GetValue(1).ToString().Trim();

						PuertoSerial = new SerialPort(puerto,19200);

						PuertoSerial.ReadTimeout = 3000;
						PuertoSerial.WriteTimeout = 3000;

						try
						{
							PuertoSerial.Open();
							PuertoSerial.Close();
						}
						catch
						{
							MessageBox.Show("Existe un error al tratar de hacer la conexión con la impresora");
						}
					}
				}

				sqlite_datareaderConfig.Close();

				ParentForm.SQLite.Close();
			}


			txtCliente.Focus();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only designer components are disposed here.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.Opciones = new System.Windows.Forms.MenuItem();
			this.mnuConfirmar = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.mnuEliminarPartida = new System.Windows.Forms.MenuItem();
			this.mnuEliminarTodas = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.mnuSalir = new System.Windows.Forms.MenuItem();
			this.txtDescrip = new System.Windows.Forms.TextBox();
			this.txtNombre = new System.Windows.Forms.TextBox();
			this.button3 = new System.Windows.Forms.Button();
			this.txtCliente = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.button4 = new System.Windows.Forms.Button();
			this.lista = new System.Windows.Forms.ListView();
			this.clienteActivo = new System.Windows.Forms.ColumnHeader();
			this.articulo = new System.Windows.Forms.ColumnHeader();
			this.descrip = new System.Windows.Forms.ColumnHeader();
			this.cantidad = new System.Windows.Forms.ColumnHeader();
			this.button1 = new System.Windows.Forms.Button();
			this.txtCantidad = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtArticulo = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.Opciones);
			// 
			// Opciones
			// 
			this.Opciones.MenuItems.Add(this.mnuConfirmar);
			this.Opciones.MenuItems.Add(this.menuItem3);
			this.Opciones.MenuItems.Add(this.mnuEliminarPartida);
			this.Opciones.MenuItems.Add(this.mnuEliminarTodas);
			this.Opciones.MenuItems.Add(this.menuItem6);
			this.Opciones.MenuItems.Add(this.mnuSalir);
			this.Opciones.Text = "Opciones";
			// 
			// mnuConfirmar
			// 
			this.mnuConfirmar.Text = "Confirmar operación";
			this.mnuConfirmar.Click += new System.EventHandler(this.mnuConfirmar_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Text = "-";
			// 
			// mnuEliminarPartida
			// 
			this.mnuEliminarPartida.Text = "Eliminar partida seleccionada";
			this.mnuEliminarPartida.Click += new System.EventHandler(this.mnuEliminarPartida_Click);
			// 
			// mnuEliminarTodas
			// 
			this.mnuEliminarTodas.Text = "Eliminar todas las partidas";
			this.mnuEliminarTodas.Click += new System.EventHandler(this.mnuEliminarTodas_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Text = "-";
			// 
			// mnuSalir
			// 
			this.mnuSalir.Text = "Salir";
			this.mnuSalir.Click += new System.EventHandler(this.mnuSalir_Click);
			// 
			// txtDescrip
			// 
			this.txtDescrip.BackColor = System.Drawing.Color.Black;
			this.txtDescrip.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.txtDescrip.ForeColor = System.Drawing.Color.Lime;
			this.txtDescrip.Location = new System.Drawing.Point(111, 55);
			this.txtDescrip.Name = "txtDescrip";
			this.txtDescrip.Size = new System.Drawing.Size(98, 18);
			this.txtDescrip.TabIndex = 51;
			this.txtDescrip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescrip_KeyDown);
			// 
			// txtNombre
			// 
			this.txtNombre.BackColor = System.Drawing.Color.Black;
			this.txtNombre.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.txtNombre.ForeColor = System.Drawing.Color.Lime;
			this.txtNombre.Location = new System.Drawing.Point(111, 35);
			this.txtNombre.Name = "txtNombre";
			this.txtNombre.Size = new System.Drawing.Size(98, 18);
			this.txtNombre.TabIndex = 50;
			// 
			// button3
			// 
			this.button3.BackColor = System.Drawing.Color.White;
			this.button3.Location = new System.Drawing.Point(212, 33);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(28, 19);
			this.button3.TabIndex = 49;
			this.button3.Text = "?";
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// txtCliente
			// 
			this.txtCliente.BackColor = System.Drawing.Color.Black;
			this.txtCliente.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.txtCliente.ForeColor = System.Drawing.Color.Lime;
			this.txtCliente.Location = new System.Drawing.Point(51, 35);
			this.txtCliente.Name = "txtCliente";
			this.txtCliente.Size = new System.Drawing.Size(59, 18);
			this.txtCliente.TabIndex = 48;
			this.txtCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCliente_KeyDown);
			this.txtCliente.LostFocus += new System.EventHandler(this.txtCliente_LostFocus);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.label1.Location = new System.Drawing.Point(-1, 36);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(46, 20);
			this.label1.Text = "Cliente";
			// 
			// button4
			// 
			this.button4.BackColor = System.Drawing.Color.White;
			this.button4.Location = new System.Drawing.Point(212, 54);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(28, 19);
			this.button4.TabIndex = 47;
			this.button4.Text = "?";
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// lista
			// 
			this.lista.Activation = System.Windows.Forms.ItemActivation.TwoClick;
			this.lista.Columns.Add(this.clienteActivo);
			this.lista.Columns.Add(this.articulo);
			this.lista.Columns.Add(this.descrip);
			this.lista.Columns.Add(this.cantidad);
			this.lista.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.lista.FullRowSelect = true;
			this.lista.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lista.Location = new System.Drawing.Point(0, 103);
			this.lista.Name = "lista";
			this.lista.Size = new System.Drawing.Size(240, 132);
			this.lista.TabIndex = 43;
			this.lista.View = System.Windows.Forms.View.Details;
			// 
			// clienteActivo
			// 
			this.clienteActivo.Text = "cliente";
			this.clienteActivo.Width = 0;
			// 
			// articulo
			// 
			this.articulo.Text = "Artículo";
			this.articulo.Width = 80;
			// 
			// descrip
			// 
			this.descrip.Text = "Descripción";
			this.descrip.Width = 110;
			// 
			// cantidad
			// 
			this.cantidad.Text = "Cantidad";
			this.cantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cantidad.Width = 45;
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.White;
			this.button1.Location = new System.Drawing.Point(165, 79);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 18);
			this.button1.TabIndex = 46;
			this.button1.Text = "-->";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// txtCantidad
			// 
			this.txtCantidad.BackColor = System.Drawing.Color.Black;
			this.txtCantidad.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.txtCantidad.ForeColor = System.Drawing.Color.Lime;
			this.txtCantidad.Location = new System.Drawing.Point(51, 79);
			this.txtCantidad.Name = "txtCantidad";
			this.txtCantidad.Size = new System.Drawing.Size(108, 18);
			this.txtCantidad.TabIndex = 45;
			this.txtCantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantidad_KeyDown);
			this.txtCantidad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCantidad_KeyPress);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.label3.Location = new System.Drawing.Point(-1, 83);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(57, 20);
			this.label3.Text = "Cantidad";
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.label2.Location = new System.Drawing.Point(-1, 56);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(46, 16);
			this.label2.Text = "Artículo";
			// 
			// txtArticulo
			// 
			this.txtArticulo.BackColor = System.Drawing.Color.Black;
			this.txtArticulo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.txtArticulo.ForeColor = System.Drawing.Color.Lime;
			this.txtArticulo.Location = new System.Drawing.Point(51, 55);
			this.txtArticulo.Name = "txtArticulo";
			this.txtArticulo.Size = new System.Drawing.Size(59, 18);
			this.txtArticulo.TabIndex = 44;
			this.txtArticulo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtArticulo_KeyDown);
			this.txtArticulo.LostFocus += new System.EventHandler(this.txtArticulo_LostFocus);
			// 
			// frmDevoluciones
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.ControlBox = false;
			this.Controls.Add(this.txtDescrip);
			this.Controls.Add(this.txtNombre);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.txtCliente);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button4);
			this.Controls.Add(this.lista);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.txtCantidad);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtArticulo);
			this.Menu = this.mainMenu1;
			this.Name = "frmDevoluciones";
			this.Text = "Devoluciones";
			this.Load += new System.EventHandler(this.frmDevoluciones_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
