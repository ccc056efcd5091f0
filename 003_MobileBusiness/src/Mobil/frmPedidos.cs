using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO.Ports;

namespace MobileBusiness
{
	/// <summary>
	/// Summary description for frmPedidos.
	/// </summary>
	public class frmPedidos : System.Windows.Forms.Form
	{
		#region Variables

		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ColumnHeader clienteActivo;
		private System.Windows.Forms.ColumnHeader articulo;
		private System.Windows.Forms.ColumnHeader descrip;
		private System.Windows.Forms.ColumnHeader Precio;
		private System.Windows.Forms.ColumnHeader Importe;
		private System.Windows.Forms.ColumnHeader cantidad;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtTotal;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		public System.Windows.Forms.ListView lista;
		public System.Windows.Forms.TextBox txtArticulo;
		public System.Windows.Forms.TextBox txtCliente;
		public System.Windows.Forms.TextBox txtNombre;
		public System.Windows.Forms.TextBox txtDescrip;
		public System.Windows.Forms.TextBox txtCantidad;
		public System.Windows.Forms.TextBox txtPrecio;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Pricing mode flags: frmPedidos_Load sets one true and the other false when configuracion
		/// has a row, and nuevaPartida and txtArticulo_LostFocus branch on the pair.
		/// </summary>
		public bool preciosPorVolumen = false;
		public bool preciosPorPresentacion = false;
		private System.Windows.Forms.ColumnHeader impuesto;
		/// <summary>
		/// Written by the KeyDown handlers of txtCantidad and txtPrecio and read by their KeyPress
		/// handlers, which run after KeyDown for the same key, so it carries the accept-or-reject
		/// decision from one event to the other.
		/// </summary>
		private bool noEsNumeroOPunto=false;
		private string databaseName;
		/// <summary>
		/// Shared connection field: each handler replaces it with a new connection, and both
		/// calcula methods create their commands on whatever connection the caller has already
		/// opened here.
		/// </summary>
		public System.Data.SQLite.SQLiteConnection SQLite;
		public string ConnectionString;
		/// <summary>
		/// Client code and name of the order being captured, set by traeDatosCliente or
		/// nuevaPartida; salvaPedido writes rows under cliente and imprimeRecibo prints nombre.
		/// </summary>
		public string cliente;
		public string nombre;
		public string usuario;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.ColumnHeader donativo;
		/// <summary>
		/// Created by frmPedidos_Load only when configuracion.imprimirventa is 1; imprimeRecibo
		/// writes the ticket through it.
		/// </summary>
		public System.IO.Ports.SerialPort PuertoSerial;
		private System.IO.Ports.SerialPort serialPort1;
		private System.Windows.Forms.MenuItem menuItem11;
		private System.Windows.Forms.MenuItem menuItem12;
		public System.Windows.Forms.Timer tReloj;
		/// <summary>
		/// Toggled on each row added, so consecutive rows alternate between two background colors;
		/// its value persists across clients and reloads.
		/// </summary>
		public bool cambioColor=false;
		public decimal SaldoTotalPedido;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Connection used only by salvaPedido; imprimeRecibo, which is called while this one is
		/// open, works on the separate SQLite field.
		/// </summary>
		private System.Data.SQLite.SQLiteConnection SQLitePedido;

		#endregion

		#region Constructor y Destructores
		/// <summary>
		/// Constructor de la clase
		/// </summary>
		/// <param name="databaseName">Ruta Completa donde se Localixa la Base de Datos SQLite</param>
		/// <param name="usuario">Usuario que Realiza las ventas</param>
		public frmPedidos(string databaseName,string usuario)
		{
			InitializeComponent();
			this.databaseName=databaseName;
			this.usuario=usuario;
			// Built once from the constructor's path; handlers open a new connection from it for
			// each operation rather than keeping one open.
			ConnectionString = "Data Source=" + this.databaseName + ";New=False;Version=3;Compress=True;Synchronous=Off";
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components holds serialPort1, which the designer code registers with it, so
			// disposing components also releases that port.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Metodos de la Clase
		/// <summary>
		/// Abandona la captura de un Pedido
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button6_Click(object sender, System.EventArgs e)
		{
			// Confirmation is asked only when lines exist; answering No keeps the form open with
			// the order intact.
			if (lista.Items.Count>0)
			{
				if (MessageBox.Show("Esta seguro de querer abandonar el pedido","",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)==DialogResult.No)
					return;
			}
			Close();
		}

		/// <summary>
		/// Metodo que agrega la prida de un nuevo producto
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button1_Click(object sender, System.EventArgs e)
		{
			nuevaPartida();
		}

		/// <summary>
		/// Validates the client, then resolves txtArticulo first as a product code in prods and
		/// otherwise as a clave in clavesadd. It appends one row in the shared subitem layout and
		/// reprices and retotals through the matching calcula method. Every path, including the
		/// early returns, ends in the finally block that disposes the connection.
		/// </summary>
		public void nuevaPartida()
		{
			SQLite = new SQLiteConnection(this.ConnectionString);
			try
			{
				SQLite.Open();

				SQLiteCommand mycommand = SQLite.CreateCommand();
				// Reads the client from txtCliente again for every line, overwriting cliente and
				// nombre with the stored values.
				mycommand.CommandText="SELECT cliente, nombre FROM clients WHERE cliente = @cliente";
				mycommand.Parameters.AddWithValue("@cliente", txtCliente.Text);
				SQLiteDataReader reader = mycommand.ExecuteReader();
				if (!reader.Read())
				{
					reader.Close();
					SQLite.Close();
					MessageBox.Show("El cliente indicado no existe");
					txtCliente.Focus();
					return;
				}

				cliente = reader.GetValue(0).ToString();
				nombre = reader.GetValue(1).ToString();

				reader.Close();

				// Column order matters: later code reads 1 as description, 21 as valor (tax), 22
				// as donativo and 23 as almacen, and calculaPreciosPorVolumen reads 2–4 as tier
				// prices and 12–13 as the c2 and c3 thresholds.
				mycommand.CommandText="SELECT articulo, descrip, precio1, precio2, precio3, precio4, precio5, precio6, precio7, precio8, precio9, precio10, c2, c3, c4, c5, c6, c7, c8, c9, c10, valor, donativo, almacen FROM prods WHERE articulo = @articulo";
				mycommand.Parameters.Clear();
				mycommand.Parameters.AddWithValue("@articulo", txtArticulo.Text);
				reader = mycommand.ExecuteReader();
				if (!reader.Read())
				{
					reader.Close();
					// Fallback when no product has that code: the text is treated as a clave in
					// clavesadd joined to its product. The columns shift so that 1 is the product
					// code, 2 dato1, 4 valor, 5 units per presentation, 6–8 precio1–3, 16–17
					// c2–c3, 25 donativo and 26 almacen.
					mycommand.CommandText="SELECT clave, clavesadd.articulo, dato1, precio, clavesadd.valor, clavesadd.cantidad, precio1, precio2, precio3, precio4, precio5, precio6, precio7, precio8, precio9, precio10, c2, c3, c4, c5, c6, c7, c8, c9, c10, prods.donativo, prods.almacen FROM clavesadd, prods WHERE clave = @clave AND clavesadd.articulo = prods.articulo";
					mycommand.Parameters.Clear();
					mycommand.Parameters.AddWithValue("@clave", txtArticulo.Text);
					reader = mycommand.ExecuteReader();
					if (!reader.Read())
					{
						reader.Close();
						SQLite.Close();
						MessageBox.Show("No existe el producto indicado");
						txtArticulo.Focus();
						return;
					}
					// Quantity and price are checked only after the lookup succeeds, so an unknown
					// article is reported first.
					if (txtCantidad.Text.Trim().Length==0)
					{
						MessageBox.Show("Es necesario que indique la cantidad de productos");
						txtCantidad.Focus();
						return;
					}
					decimal cantidad1=0;
					try
					{
						// The stored quantity is in units: typed presentations times
						// clavesadd.cantidad, so 3 boxes of 12 give 36. A conversion failure is
						// swallowed and leaves 0.
						cantidad1 = Convert.ToDecimal(txtCantidad.Text)*Convert.ToDecimal(reader.GetValue(5).ToString());
					}
					catch {}
					if (txtPrecio.Text.Trim().Length==0)
					{
						MessageBox.Show("Es necesario que indique el precio de venta");
						txtPrecio.Focus();
						return;
					}
					ListViewItem item= new ListViewItem(cliente);
					item.SubItems.Add(reader.GetValue(1).ToString());
					item.SubItems.Add(reader.GetValue(2).ToString());
					item.SubItems.Add(cantidad1.ToString());
					decimal Impuesto1 = Convert.ToDecimal(reader.GetValue(4).ToString());
					decimal precy=0;
					// In volume mode the typed price is already per unit. In presentation mode it
					// is per presentation and is spread over the units: 120 per box for 3 boxes of
					// 12 gives 120 × 3 / 36 = 10, and the amount below is 10 × 36 = 360.
					if (preciosPorVolumen && !preciosPorPresentacion)
					{
						precy = Convert.ToDecimal(txtPrecio.Text);
					}
					else if (!preciosPorVolumen && preciosPorPresentacion)
					{
						precy = Convert.ToDecimal(txtPrecio.Text) * Convert.ToDecimal(txtCantidad.Text) / cantidad1;
					}
					item.SubItems.Add(precy.ToString("##,##0.00"));
					decimal importe1 = precy * cantidad1;
					item.SubItems.Add(importe1.ToString("##,##0.00"));
					item.SubItems.Add(Impuesto1.ToString("##,##0.00"));
					// Subitems 7–11 hold donativo, almacen, presentation flag 1, the clave as
					// typed, and units per presentation; imprimeRecibo uses the last of these to
					// print the row back in presentations.
					item.SubItems.Add(reader.GetValue(25).ToString());
					item.SubItems.Add(reader.GetValue(26).ToString());
					item.SubItems.Add("1");
					item.SubItems.Add(reader.GetValue(0).ToString());
					item.SubItems.Add(reader.GetValue(5).ToString());
					if (!cambioColor)
					{
						item.BackColor = System.Drawing.Color.Bisque;
						cambioColor = true;
					}
					else
					{
						item.BackColor = System.Drawing.Color.Azure;
						cambioColor = false;
					}

					lista.Items.Add(item);
					// The reader is still on the clavesadd row, which the recalculation needs for
					// thresholds and prices; that method also closes the reader.
					calculaPreciosPorVolumenPresentacion(reader.GetValue(1).ToString(),reader);
					reader.Close();
				}
				else
				{
					// Direct product path: the quantity is taken as units and the typed price as
					// the unit price.
					if (txtCantidad.Text.Trim().Length==0)
					{
						MessageBox.Show("Es necesario que indique la cantidad de productos");
						txtCantidad.Focus();
						return;
					}
					decimal cantidad1=0;
					try
					{
						cantidad1 = Convert.ToDecimal(txtCantidad.Text);
					}
					catch {}
					if (txtPrecio.Text.Trim().Length==0)
					{
						MessageBox.Show("Es necesario que indique el precio de venta");
						txtPrecio.Focus();
						return;
					}

					ListViewItem item= new ListViewItem(cliente);
					item.SubItems.Add(reader.GetValue(0).ToString());
					item.SubItems.Add(reader.GetValue(1).ToString());
					item.SubItems.Add(cantidad1.ToString());
					// The tax comes from prods.valor and is kept as subitem 6; the typed price is
					// not taxed here unless the volume recalculation below rewrites it.
					decimal Impuesto1 = Convert.ToDecimal(reader.GetValue(21).ToString());
					decimal price1 = Convert.ToDecimal(txtPrecio.Text);
					item.SubItems.Add(price1.ToString("##,##0.00"));
					decimal importe1 = price1 * cantidad1;
					item.SubItems.Add(importe1.ToString("##,##0.00"));
					item.SubItems.Add(Impuesto1.ToString("##,##0.00"));
					item.SubItems.Add(reader.GetValue(22).ToString());
					item.SubItems.Add(reader.GetValue(23).ToString());
					// A direct line has presentation flag 0, no clave and 0 units per
					// presentation; imprimeRecibo and salvaPedido read these columns.
					item.SubItems.Add("0");
					item.SubItems.Add("");
					item.SubItems.Add("0");
					if (!cambioColor)
					{
						item.BackColor = System.Drawing.Color.Bisque;
						cambioColor = true;
					}
					else
					{
						item.BackColor = System.Drawing.Color.Azure;
						cambioColor = false;
					}
					lista.Items.Add(item);
					calculaPreciosPorVolumen(reader.GetValue(0).ToString(),reader);
					reader.Close();
				}
				SQLite.Close();
				// Inputs are cleared only after a row is added; the validation returns above keep
				// what was typed.
				txtArticulo.Text="";
				txtCantidad.Text="";
				txtDescrip.Text="";
				txtPrecio.Text="";
				txtArticulo.Focus();
			}
			finally
			{
				if (SQLite!=null)
					SQLite.Dispose();
			}
		}

		/// <summary>
		/// Reprices every row of the given article using the clavesadd-joined reader layout, then
		/// recomputes txtTotal. The caller must already have SQLite open, and the passed reader is
		/// closed here.
		/// </summary>
		public void calculaPreciosPorVolumenPresentacion(string articulo,SQLiteDataReader r)
		{
			SQLiteCommand command = SQLite.CreateCommand();
			command.CommandText="SELECT preciosporvolumen FROM configuracion";
			SQLiteDataReader reader = command.ExecuteReader();
			if (reader.Read())
			{
				// Tiered pricing runs only when configuracion.preciosporvolumen is 1; otherwise
				// the rows keep their prices and only the total is refreshed.
				if (reader.GetDecimal(0)==1)
				{
					decimal cantidad=0;
					decimal price=0;
					decimal impuesto1 = Convert.ToDecimal(r.GetValue(4).ToString());
					// Quantity is summed over all rows whose subitem 1 matches, so direct and
					// presentation lines of the same product count together toward the tier.
					for(int i=0;i<lista.Items.Count;i++)
					{
						if (articulo == lista.Items[i].SubItems[1].Text)
						{
							cantidad+=Convert.ToDecimal(lista.Items[i].SubItems[3].Text);
						}
					}
					// Tiers: below c2 uses precio1, from c2 up to c3 uses precio2, and from c3 up
					// uses precio3 when c3 is positive, each plus donativo. A tier price of 0 or
					// less leaves the price unchanged. With c3 at 0 and a quantity at or above c2,
					// no tier applies and the rows keep their current price.
					decimal volumen1 = Convert.ToDecimal(r.GetValue(16).ToString());
					if (cantidad<volumen1)
					{
						decimal precio11 = Convert.ToDecimal(r.GetValue(6).ToString())+Convert.ToDecimal(r.GetValue(25).ToString());
						if (precio11>0)
						{
							price=precio11;
						}
					}
					if (cantidad>=volumen1 && cantidad<Convert.ToDecimal(r.GetValue(17).ToString()))
					{
						decimal precio11 = Convert.ToDecimal(r.GetValue(7).ToString())+Convert.ToDecimal(r.GetValue(25).ToString());
						if (precio11>0)
						{
							price=precio11;
						}
					}
					decimal volumen2=Convert.ToDecimal(r.GetValue(17).ToString());
					if (cantidad>=volumen2 && volumen2>0)
					{
						decimal precio11 = Convert.ToDecimal(r.GetValue(8).ToString())+Convert.ToDecimal(r.GetValue(25).ToString());
						if (precio11>0)
						{
							price=precio11;
						}
					}
					if (price>0)
					{
						for(int i=0;i<lista.Items.Count;i++)
						{
							if (articulo == lista.Items[i].SubItems[1].Text)
							{
								// The tier price is taxed by the article's valor percent: 9.5 at
								// 16 gives 11.02, and 20 units make 220.40.
								decimal totalprecio1 = price*(1+(impuesto1/100));
								decimal cantidad1 = Convert.ToDecimal(lista.Items[i].SubItems[3].Text);
								decimal importe1 = totalprecio1*cantidad1;
								lista.Items[i].SubItems[4].Text=totalprecio1.ToString("##,##0.00");
								lista.Items[i].SubItems[5].Text=importe1.ToString("##,##0.00");
							}
						}
					}
				}
				// The total sums unit price times quantity over all rows, not the stored amount
				// column, and is refreshed only when configuracion has a row.
				decimal total=0;
				for(int i=0;i<lista.Items.Count;i++)
				{
					total+=Convert.ToDecimal(lista.Items[i].SubItems[4].Text) * Convert.ToDecimal(lista.Items[i].SubItems[3].Text);
				}
				txtTotal.Text=total.ToString("##,##0.00");
			}
			reader.Close();
			r.Close();
		}

		/// <summary>
		/// Same tier logic as calculaPreciosPorVolumenPresentacion, but for a reader shaped like
		/// the prods query: precio1–3 at 2–4, c2 and c3 at 12–13, valor at 21 and donativo at 22.
		/// The caller must have SQLite open, and the passed reader is closed here.
		/// </summary>
		public void calculaPreciosPorVolumen(string articulo,SQLiteDataReader r)
		{
			SQLiteCommand command = SQLite.CreateCommand();
			command.CommandText="SELECT preciosporvolumen FROM configuracion";
			SQLiteDataReader reader = command.ExecuteReader();
			if (reader.Read())
			{
				if (reader.GetDecimal(0)==1)
				{
					decimal cantidad=0;
					decimal price=0;
					decimal impuesto1 = Convert.ToDecimal(r.GetValue(21).ToString());
					for(int i=0;i<lista.Items.Count;i++)
					{
						if (articulo == lista.Items[i].SubItems[1].Text)
						{
							cantidad+=Convert.ToDecimal(lista.Items[i].SubItems[3].Text);
						}
					}
					// Example: with c2 10, c3 50, precio2 9 and donativo 0.5, a total of 20 units
					// falls in the middle tier, giving 9.5 before tax.
					decimal volumen1 = Convert.ToDecimal(r.GetValue(12).ToString());
					if (cantidad<volumen1)
					{
						decimal precio11 = Convert.ToDecimal(r.GetValue(2).ToString())+Convert.ToDecimal(r.GetValue(22).ToString());
						if (precio11>0)
						{
							price=precio11;
						}
					}
					if (cantidad>=volumen1 && cantidad<Convert.ToDecimal(r.GetValue(13).ToString()))
					{
						decimal precio11 = Convert.ToDecimal(r.GetValue(3).ToString())+Convert.ToDecimal(r.GetValue(22).ToString());
						if (precio11>0)
						{
							price=precio11;
						}
					}
					decimal volumen2=Convert.ToDecimal(r.GetValue(13).ToString());
					if (cantidad>=volumen2 && volumen2>0)
					{
						decimal precio11 = Convert.ToDecimal(r.GetValue(4).ToString())+Convert.ToDecimal(r.GetValue(22).ToString());
						if (precio11>0)
						{
							price=precio11;
						}
					}
					if (price>0)
					{
						for(int i=0;i<lista.Items.Count;i++)
						{
							if (articulo == lista.Items[i].SubItems[1].Text)
							{
								decimal totalprecio1 = price*(1+(impuesto1/100));
								decimal cantidad1 = Convert.ToDecimal(lista.Items[i].SubItems[3].Text);
								decimal importe1 = totalprecio1*cantidad1;
								lista.Items[i].SubItems[4].Text=totalprecio1.ToString("##,##0.00");
								lista.Items[i].SubItems[5].Text=importe1.ToString("##,##0.00");
							}
						}
					}
				}
				decimal total=0;
				for(int i=0;i<lista.Items.Count;i++)
				{
					total+=Convert.ToDecimal(lista.Items[i].SubItems[4].Text) * Convert.ToDecimal(lista.Items[i].SubItems[3].Text);
				}
				txtTotal.Text=total.ToString("##,##0.00");
			}
			reader.Close();
			r.Close();
		}

		#endregion

		#region Eventos de la Clase
		/// <summary>
		/// Enter moves focus to the article box, which fires txtCliente_LostFocus and loads the
		/// client.
		/// </summary>
		private void txtCliente_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyValue==13)
			{
				txtArticulo.Focus();
			}
		}

		/// <summary>
		/// Enter moves focus to quantity; leaving the article box fires txtArticulo_LostFocus,
		/// which fills the description and the suggested price.
		/// </summary>
		private void txtArticulo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyValue==13)
			{
				txtCantidad.Focus();
			}
		}

		/// <summary>
		/// Digits, backspace, Enter and key value 190 pass. Any other key sets the flag so
		/// txtCantidad_KeyPress swallows its character. Enter also adds the line.
		/// </summary>
		private void txtCantidad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			noEsNumeroOPunto=false;
			if ( (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)  )
			{
			}
			else if(!(e.KeyCode == Keys.Back || e.KeyCode == Keys.Enter || e.KeyValue==190))
			{
				noEsNumeroOPunto=true;
			}
			else if(e.KeyCode == Keys.Enter)
			{
				nuevaPartida();
			}
		}

		private void txtCantidad_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (noEsNumeroOPunto)
			{
				e.Handled=true;
			}
		}

		/// <summary>
		/// Same confirmation rule as button6_Click.
		/// </summary>
		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			if (lista.Items.Count>0)
			{
				if (MessageBox.Show("Esta seguro de querer abandonar el pedido","",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)==DialogResult.No)
					return;
			}
			Close();
		}

		/// <summary>
		/// Reads the configuracion row to set printing, price editing and pricing mode; with no row
		/// none of these are set and PuertoSerial stays unassigned.
		/// </summary>
		private void frmPedidos_Load(object sender, System.EventArgs e)
		{
			string puerto="";
			SQLite = new SQLiteConnection(this.ConnectionString);
			try
			{
				SQLite.Open();
				SQLiteCommand mycommand = SQLite.CreateCommand();
				mycommand.CommandText="SELECT imprimirventa, puerto, cambiaprecios, preciosporvolumen FROM configuracion";
				SQLiteDataReader reader = mycommand.ExecuteReader();
				if (reader.Read())
				{
					if (reader.GetDecimal(0)==1)
					{
						puerto=reader.GetValue(1).ToString().Trim();
						// Opening and closing the port at once checks that it works; a failure
						// only shows a message, and the form still loads.
						PuertoSerial = new SerialPort(puerto,19200);
						PuertoSerial.ReadTimeout=3000;
						PuertoSerial.WriteTimeout=3000;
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
					// Any cambiaprecios value other than 1 locks the price box, so the price
					// suggested by txtArticulo_LostFocus is used as it is.
					if (reader.GetDecimal(2)!=1)
					{
						txtPrecio.Enabled=false;
					}
					// preciosporvolumen 1 selects volume mode; any other value selects
					// presentation mode.
					if (reader.GetDecimal(3)==1)
					{
						preciosPorVolumen=true;
						preciosPorPresentacion=false;
					}
					else
					{
						preciosPorVolumen=false;
						preciosPorPresentacion=true;
					}

				}
				reader.Close();
				SQLite.Close();
			}
			finally
			{
				if (SQLite!=null)
					SQLite.Dispose();
			}
			txtCliente.Focus();
		}

		/// <summary>
		/// After the focused row is removed, every remaining row is repriced by reading its product
		/// from prods again, because the tier quantity for that article has changed; each call also
		/// refreshes txtTotal. With no rows left, the loop does not run.
		/// </summary>
		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			// Determine if an item is selected.
			if (lista.FocusedItem == null)
				return;

			// Prompt user to verify deletion.
			if (MessageBox.Show("Esta seguro de querer borrar la partida","",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)==DialogResult.No)
				return;

			lista.Items.Remove(lista.FocusedItem);
			SQLite = new SQLiteConnection(this.ConnectionString);
			try
			{
				SQLite.Open();
				SQLiteCommand mycommand = SQLite.CreateCommand();
				for(int i=0;i<lista.Items.Count;i++)
				{
					// Presentation rows store the product code in subitem 1, so this prods lookup
					// also serves them.
					mycommand.CommandText="SELECT articulo, descrip, precio1, precio2, precio3, precio4, precio5, precio6, precio7, precio8, precio9, precio10, c2, c3, c4, c5, c6, c7, c8, c9, c10, valor, donativo FROM prods WHERE articulo = @articulo";
					mycommand.Parameters.Clear();
					mycommand.Parameters.AddWithValue("@articulo", lista.Items[i].SubItems[1].Text);
					SQLiteDataReader reader = mycommand.ExecuteReader();
					reader.Read();
					calculaPreciosPorVolumen(lista.Items[i].SubItems[1].Text,reader);
					reader.Close();

				}
				SQLite.Close();
			}
			finally
			{
				if (SQLite!=null)
					SQLite.Dispose();
			}			
		}

		/// <summary>
		/// Metodo que ejecuta la toma de datos del cliente despues de perder el foco
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtCliente_LostFocus(object sender, System.EventArgs e)
		{
			traeDatosCliente();
		}

		/// <summary>
		/// Replaces the current capture with the client's saved order. Declining the prompt stops
		/// here, an unknown code empties the list and the name, and a known code shows name and
		/// balance and rebuilds the rows from pedidos.
		/// </summary>
		public void traeDatosCliente()
		{
			if (lista.Items.Count>0)
			{
				if (MessageBox.Show("Desea eliminar la captura que tiene hasta el momento","",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)==DialogResult.No)
					return;
			}
			SQLite = new SQLiteConnection(this.ConnectionString);
			try
			{
				SQLite.Open();
				SQLiteCommand mycommand = SQLite.CreateCommand();
				mycommand.CommandText="SELECT nombre, saldo FROM clients WHERE cliente = @cliente";
				mycommand.Parameters.AddWithValue("@cliente", txtCliente.Text);
				SQLiteDataReader reader = mycommand.ExecuteReader();
				if (reader.Read())
				{
					decimal saldo = Convert.ToDecimal(reader.GetValue(1).ToString());
					txtNombre.Text=reader.GetValue(0).ToString() + "  Saldo: " + saldo.ToString("##,##0.00");
					lista.Items.Clear();
					txtTotal.Text="0.00";
					cliente = txtCliente.Text;
					nombre = reader.GetValue(0).ToString();
					reader.Close();
					// The @cliente parameter added above is still attached, so this query reuses
					// it.
					mycommand.CommandText = "SELECT cliente, articulo, descrip, cantidad, precio, impuesto, donativo, almacen, presentacion, clave, prcantidad FROM pedidos WHERE cliente = @cliente";
					reader = mycommand.ExecuteReader();
					while (reader.Read())
					{
						ListViewItem listitem = new ListViewItem(reader.GetValue(0).ToString());
						listitem.SubItems.Add(reader.GetValue(1).ToString());
						listitem.SubItems.Add(reader.GetValue(2).ToString());
						decimal cantidad = Convert.ToDecimal(reader.GetValue(3).ToString());
						listitem.SubItems.Add(cantidad.ToString("##,##0.00"));
						decimal precio = Convert.ToDecimal(reader.GetValue(4).ToString());
						listitem.SubItems.Add(precio.ToString("##,##0.00"));
						// The amount is recomputed from the stored price and quantity.
						decimal imp = precio * cantidad;
						listitem.SubItems.Add(imp.ToString("##,##0.00"));
						decimal impuesto = Convert.ToDecimal(reader.GetValue(5).ToString());
						listitem.SubItems.Add(impuesto.ToString("##,##0.00"));
						decimal donativo=Convert.ToDecimal(reader.GetValue(6).ToString());
						listitem.SubItems.Add(donativo.ToString("##,##0.00"));
						listitem.SubItems.Add(reader.GetValue(7).ToString());
						listitem.SubItems.Add(reader.GetValue(8).ToString());
						listitem.SubItems.Add(reader.GetValue(9).ToString());
						listitem.SubItems.Add(reader.GetValue(10).ToString());
						if (!cambioColor)
						{
							listitem.BackColor = System.Drawing.Color.Bisque;
							cambioColor = true;
						}
						else
						{
							listitem.BackColor = System.Drawing.Color.Azure;
							cambioColor = false;
						}
						lista.Items.Add(listitem);
						// A second command runs while the pedidos reader is open on the same
						// connection. Each loaded row triggers repricing and a total refresh, so
						// the final total covers all rows.
						SQLiteCommand command2 = SQLite.CreateCommand();
						command2.CommandText="SELECT articulo, descrip, precio1, precio2, precio3, precio4, precio5, precio6, precio7, precio8, precio9, precio10, c2, c3, c4, c5, c6, c7, c8, c9, c10, valor, donativo FROM prods WHERE articulo = @articulo";
						command2.Parameters.AddWithValue("@articulo", reader.GetValue(1).ToString());
						SQLiteDataReader reader2 = command2.ExecuteReader();
						reader2.Read();
						calculaPreciosPorVolumen(reader.GetValue(1).ToString(),reader2);
						reader2.Close();
					}
					reader.Close();
				}
				else
				{
					reader.Close();
					lista.Items.Clear();
					txtNombre.Text="";
				}
				SQLite.Close();
			}
			finally
			{
				if (SQLite!=null)
					SQLite.Dispose();
			}
		}

		/// <summary>
		/// Suggests a price when focus leaves the article box: a product code gives precio1 × (1 +
		/// valor/100) + donativo, so 10 at 16% plus 0.5 gives 12.10.
		/// </summary>
		private void txtArticulo_LostFocus(object sender, System.EventArgs e)
		{
			SQLite = new SQLiteConnection(this.ConnectionString);
			try
			{
				SQLite.Open();
				SQLiteCommand mycommand = SQLite.CreateCommand();
				mycommand.CommandText="SELECT descrip, precio1, valor, donativo FROM prods WHERE articulo = @articulo";
				mycommand.Parameters.AddWithValue("@articulo", txtArticulo.Text);
				SQLiteDataReader reader = mycommand.ExecuteReader();
				decimal precio=0;
				decimal valor=0;
				decimal precio2=0;
				if (reader.Read())
				{
					try
					{
						precio = Convert.ToDecimal(reader.GetValue(1).ToString());
						valor = Convert.ToDecimal(reader.GetValue(2).ToString());
					}
					catch	{}
					decimal donativo=0;
					try
					{
						donativo = Convert.ToDecimal(reader.GetValue(3).ToString());
					}
					catch
					{
						donativo=0;
					}
					precio2 = precio * (1+(valor/100)) + donativo;
					txtDescrip.Text = reader.GetValue(0).ToString();
					txtPrecio.Text = precio2.ToString("##,##0.00");

					reader.Close();
				}
				else
				{
					reader.Close();
					// For a clave, the mode decides which price lands in column 5: prods.precio1
					// in volume mode, clavesadd.precio in presentation mode.
					if (preciosPorVolumen && !preciosPorPresentacion)
					{
						mycommand.CommandText="SELECT dato1, precio, clavesadd.valor, prods.donativo, clavesadd.cantidad, precio1 FROM clavesadd, prods WHERE clave = @clave AND clavesadd.articulo = prods.articulo";
					}
					else if (!preciosPorVolumen && preciosPorPresentacion)
					{
						mycommand.CommandText="SELECT dato1, precio1, clavesadd.valor, prods.donativo, clavesadd.cantidad, precio FROM clavesadd, prods WHERE clave = @clave AND clavesadd.articulo = prods.articulo";
					}
					mycommand.Parameters.Clear();
					mycommand.Parameters.AddWithValue("@clave", txtArticulo.Text);
					reader = mycommand.ExecuteReader();
					decimal cantidad = 0;
					// An unknown clave leaves the description and price as they were.
					if (reader.Read())
					{
						try
						{
							cantidad	= Convert.ToDecimal(reader.GetValue(4).ToString());
							precio		= Convert.ToDecimal(reader.GetValue(5).ToString());
							valor		= Convert.ToDecimal(reader.GetValue(2).ToString());
						}
						catch {}
						decimal donativo=0;
						try
						{
							donativo = Convert.ToDecimal(reader.GetValue(3).ToString());
						}
						catch
						{
							donativo=0;
						}
						// Price for one presentation: units × taxed unit price + units × donativo,
						// so 12 units at 8 with 16% and 0.5 give 12 × 9.28 + 6 = 117.36.
						precio2 = cantidad*((precio) * (1+(valor/100))) + (cantidad*donativo);
						txtDescrip.Text = reader.GetValue(0).ToString();
						txtPrecio.Text = precio2.ToString("##,##0.00");
					}
					reader.Close();
				}
				SQLite.Close();
			}
			finally
			{
				if (SQLite!=null)
					SQLite.Dispose();
			}
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			salvaPedido();
		}

		#region Manejo de Pedidos

		/// <summary>
		/// Procesa la salvada de un pedido
		/// </summary>
		public void salvaPedido()
		{
			// The steps run on separate connections in a fixed order: validate and confirm,
			// replace the pedidos rows, replace the open credito charge, recompute the balance,
			// update clients, print, then clear the form. An exception after confirmation shows a
			// message, and the steps already executed stay written.
			decimal importe=Convert.ToDecimal(txtTotal.Text.ToString());
			#region Leemos el Saldo del cliente
			decimal saldo=0;
			try
			{
				#region Consulta de Cliente
				SQLitePedido = new SQLiteConnection(this.ConnectionString);
				try
				{
					SQLitePedido.Open();
					SQLiteCommand command = SQLitePedido.CreateCommand();
					command.CommandText="SELECT cliente, nombre FROM clients WHERE cliente = @cliente";
					command.Parameters.AddWithValue("@cliente", txtCliente.Text);
					SQLiteDataReader reader = command.ExecuteReader();
					if (!reader.Read())
					{
						reader.Close();
						SQLitePedido.Close();
						MessageBox.Show("El cliente indicado no existe");
						txtCliente.Focus();
						return;
					}
					// An empty list or an answer of No returns before anything is written.
					if (lista.Items.Count<=0)
					{
						reader.Close();
						SQLitePedido.Close();
						MessageBox.Show("No es posible cerrar la operación si no existen partidas");
						txtArticulo.Focus();
						return;
					}
					if (MessageBox.Show("Esta seguro de querer cerrar la operación","",MessageBoxButtons.YesNo,
						MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)==DialogResult.No)
					{
						reader.Close();
						SQLitePedido.Close();
						return;
					}
					reader.Close();
					SQLitePedido.Close();
				}
				finally
				{
					if (SQLitePedido!=null)
						SQLitePedido.Dispose();
				}

				#endregion				

				#region Borra registros
				SQLitePedido = new SQLiteConnection(this.ConnectionString);
				try
				{
					SQLitePedido.Open();
					SQLiteCommand command = SQLitePedido.CreateCommand();
					// Deleting and then reinserting makes pedidos hold exactly the current list
					// for this client. Rows are written under the cliente field, while the
					// validation above used txtCliente.
					command.CommandText="DELETE FROM pedidos WHERE cliente = @cliente";
					command.Parameters.AddWithValue("@cliente", cliente);
					command.ExecuteNonQuery();

					for(int i=0;i<lista.Items.Count;i++)
					{
						// SQLiteBuilder collects column values, and the result of its execute()
						// becomes the command text.
						SQLiteBuilder builder = new SQLiteBuilder("pedidos","INSERT","");
						builder.Add("cliente",cliente);
						builder.Add("articulo",lista.Items[i].SubItems[1].Text);
						builder.Add("descrip",lista.Items[i].SubItems[2].Text);
						builder.Add("cantidad",Convert.ToDecimal(lista.Items[i].SubItems[3].Text));
						builder.Add("precio",Convert.ToDecimal(lista.Items[i].SubItems[4].Text));
						builder.Add("impuesto",Convert.ToDecimal(lista.Items[i].SubItems[6].Text));

						try
						{
							// A non-numeric almacen leaves that column out of the insert.
							builder.Add("almacen",Convert.ToDecimal(lista.Items[i].SubItems[8].Text));
						}
						catch {}
                    
						builder.Add("usuario",usuario);
						builder.Add("fecha",DateTime.Now.ToString("yyyy-MM-dd"));
						// hh is the 12-hour clock, without an AM/PM marker.
						builder.Add("hora",DateTime.Now.ToString("hh:mm:ss"));
						decimal donativo=0;
						try
						{
							donativo = Convert.ToDecimal(lista.Items[i].SubItems[7].Text);
						}
						catch
						{
							donativo=0;
						}
						builder.Add("donativo",donativo);
						builder.Add("presentacion",Convert.ToDecimal(lista.Items[i].SubItems[9].Text));
						builder.Add("clave",lista.Items[i].SubItems[10].Text);
						builder.Add("prcantidad",Convert.ToDecimal(lista.Items[i].SubItems[11].Text));
						SQLiteCommand command2 = SQLitePedido.CreateCommand();
						command2.CommandText=builder.execute();
						command2.ExecuteNonQuery();
					}
					SQLitePedido.Close();
				}
				finally
				{
					if (SQLitePedido!=null)
						SQLitePedido.Dispose();
				}
				#endregion

				#region Borra registros en credito
				SQLitePedido = new SQLiteConnection(this.ConnectionString);
				try
				{
					SQLitePedido.Open();
					SQLiteCommand command = SQLitePedido.CreateCommand();
					// Only the order's open charge (cargo_abono C, tipo_doc Otro) is removed
					// before a new one with the current total is added, so each save leaves the
					// client with one such charge.
					command.CommandText="DELETE FROM credito WHERE cliente = @cliente and cargo_abono = 'C' and tipo_doc = 'Otro'";
					command.Parameters.AddWithValue("@cliente", cliente);
					command.ExecuteNonQuery();
					SQLitePedido.Close();
				}
				finally
				{
					if (SQLitePedido!=null)
						SQLitePedido.Dispose();
				}
				#endregion

				#region Ingresa registro en credito
				SQLitePedido = new SQLiteConnection(this.ConnectionString);
				try
				{
					SQLitePedido.Open();
					SQLiteBuilder builder = new SQLiteBuilder("credito","INSERT","");
					builder.Add("cliente",cliente);
					builder.Add("tipo_doc","Otro");
					builder.Add("no_referen","");
					builder.Add("importe",Convert.ToDecimal(txtTotal.Text.ToString()));
					builder.Add("nuevo","C");
					builder.Add("cargo_abono","C");
					builder.Add("fecha",DateTime.Now.ToString("yyyy-MM-dd"));
					builder.Add("hora",DateTime.Now.ToString("hh:mm:ss"));
					builder.Add("cobrador",usuario);
					builder.Add("cobranza",0m);
					SQLiteCommand command = SQLitePedido.CreateCommand();
					command.CommandText=builder.execute();
					command.ExecuteNonQuery();
					SQLitePedido.Close();
				}
				finally
				{
					if (SQLitePedido!=null)
						SQLitePedido.Dispose();
				}
				#endregion

				#region Consulta registros credito
				SQLitePedido = new SQLiteConnection(this.ConnectionString);
				try
				{
					SQLitePedido.Open();
					SQLiteCommand command = SQLitePedido.CreateCommand();
					command.CommandText="SELECT importe,cargo_abono FROM credito WHERE cliente = @cliente";
					command.Parameters.AddWithValue("@cliente", txtCliente.Text);
					SQLiteDataReader reader = command.ExecuteReader();
					while(reader.Read())
					{
						decimal imp=0;
						// Rows marked A subtract and all others add: charges of 500 and 200 with a
						// payment of 300 give 400.
						if (reader.GetValue(1).ToString().Trim()=="A")
						{
							imp = Convert.ToDecimal(reader.GetValue(0).ToString())*-1;
						}
						else
						{
							imp = Convert.ToDecimal(reader.GetValue(0).ToString());
						}
						saldo+=imp;
					}
					reader.Close();
					SQLitePedido.Close();
				}
				finally
				{
					if (SQLitePedido!=null)
						SQLitePedido.Dispose();
				}
				#endregion

				#region Actualiza Saldo Cliente
				SQLitePedido = new SQLiteConnection(this.ConnectionString);
				try
				{
					SQLitePedido.Open();
					SQLiteBuilder builder = new SQLiteBuilder("clients","UPDATE","cliente = @cliente");
					builder.Add("saldo",saldo);
					SQLiteCommand command = SQLitePedido.CreateCommand();
					command.CommandText=builder.execute();
					// The parameter is attached after the text is set, matching the @cliente
					// placeholder passed to the builder.
					command.Parameters.AddWithValue("@cliente", cliente);
					command.ExecuteNonQuery();
					SQLitePedido.Close();
				}
				finally
				{
					if (SQLitePedido!=null)
						SQLitePedido.Dispose();
				}
				#endregion

				#region Manejo de opción de imprimir venta o no
				SQLitePedido = new SQLiteConnection(this.ConnectionString);
				try
				{
					SQLitePedido.Open();
					SQLiteCommand mycommand = SQLitePedido.CreateCommand();
					mycommand.CommandText="SELECT imprimirventa, numeroticketsventa FROM configuracion";
					SQLiteDataReader reader = mycommand.ExecuteReader();
					if (reader.Read())
					{
						// Copies printed: 0 or 1 prints one, 2–5 print that many, and any other
						// value prints none.
						if (reader.GetDecimal(0)==1)
						{
							if (reader.GetDecimal(1)==0)
							{
								reader.Close();
								imprimeRecibo();
							}
							else if (reader.GetDecimal(1)==1)
							{
								reader.Close();
								imprimeRecibo();
							}
							else if (reader.GetDecimal(1)==2)
							{
								reader.Close();
								imprimeRecibo();
								imprimeRecibo();
							}
							else if (reader.GetDecimal(1)==3)
							{
								reader.Close();
								imprimeRecibo();
								imprimeRecibo();
								imprimeRecibo();
							}
							else if (reader.GetDecimal(1)==4)
							{
								reader.Close();
								imprimeRecibo();
								imprimeRecibo();
								imprimeRecibo();
								imprimeRecibo();
							}
							else if (reader.GetDecimal(1)==5)
							{
								reader.Close();
								imprimeRecibo();
								imprimeRecibo();
								imprimeRecibo();
								imprimeRecibo();
								imprimeRecibo();
							}
						}
						else
						{
							reader.Close();
						}
					}
					else
					{
						reader.Close();
					}
					// The form is cleared for the next client only when this last step is reached.
					txtArticulo.Text="";
					txtDescrip.Text="";
					txtCliente.Text="";
					txtNombre.Text="";
					txtTotal.Text="0.00";
					txtPrecio.Text="";
					lista.Items.Clear();
					txtCliente.Focus();
					SQLitePedido.Close();
				}
				finally
				{
					if (SQLitePedido!=null)
						SQLitePedido.Dispose();
				}
				#endregion
			}
			catch (Exception ex)
			{
				MessageBox.Show("Error no identificado: " + ex.Message);
			}
			#endregion
		}

		/// <summary>
		/// Ejecuta la impresión del Recibo
		/// </summary>
		private void imprimeRecibo()
		{
			// Builds the whole ticket as one string and writes it to PuertoSerial in a single
			// WriteLine, then closes and disposes the port.
			SQLite = new SQLiteConnection(this.ConnectionString);
			try
			{
				#region Imprime el Recibo
				SQLite.Open();
				SQLiteCommand command = SQLite.CreateCommand();
				command.CommandText="SELECT encabezado, despedida, imprimirventa, puerto FROM configuracion";
				SQLiteDataReader reader = command.ExecuteReader();
				string encabezado="";
				string despedida="";
				string cant="";
				string prod="";
				string prc="";
				string impo="";
				string enviaable="";
				enviaable+="\r\n";
				if (reader.Read())
				{
					encabezado=reader.GetValue(0).ToString().Trim();
					enviaable+=encabezado + "\r\n";
					enviaable+="TK VT " + DateTime.Now.ToString("dd-MM-yyyy") + "  Hora: " + DateTime.Now.ToString("hh:mm:ss");
					despedida=reader.GetValue(1).ToString().Trim();
				}
				#region Envía a la impresora el ticket
				try
				{
					// Close comes before Open so the call works whether or not the port was left
					// open.
					PuertoSerial.Close();
					PuertoSerial.Open();
					enviaable+="\r\nCliente: " + nombre + "\r\n";
					enviaable+="CANT. ARTICULO      PRECIO  IMPORTE\r\n";
					for (int i=0;i<lista.Items.Count;i++)
					{
						// Rows whose client subitem is empty are skipped.
						if (lista.Items[i].SubItems[0].Text.Trim().Length>0)
						{
							// Presentation rows print in presentations: 36 units at 12 per box
							// show as 3.0, and the per-presentation price is the amount divided by
							// that count, 360 / 3 = 120.00.
							if (Convert.ToDecimal(lista.Items[i].SubItems[9].Text)==1)
							{
								decimal precio=0;
								decimal presentacion1 =0;
								decimal importe=0;

								presentacion1 = Convert.ToDecimal(lista.Items[i].SubItems[3].Text) / (Convert.ToDecimal(lista.Items[i].SubItems[11].Text));
								precio = Convert.ToDecimal(lista.Items[i].SubItems[5].Text) / presentacion1;
								importe = presentacion1*precio;
								cant=presentacion1.ToString("##0.0").Trim().PadLeft(5);
								prod=lista.Items[i].SubItems[2].Text.Trim();
								if (prod.Length>10)
								{
									prod=prod.Substring(0,10);
								}
								else
								{
									prod=prod.PadRight(10);
								}
								prc=precio.ToString("###0.00").Trim().PadLeft(10);
								impo=importe.ToString("#,##0.00").Trim().PadLeft(10);

							}
							else
							{
								decimal precio=0;
								decimal cant1=0;
								decimal importe=0;

								// Direct rows print units, unit price and the product code,
								// truncated or padded to 10 characters, with narrower price
								// columns.
								cant1 = Convert.ToDecimal(lista.Items[i].SubItems[3].Text);
								precio = Convert.ToDecimal(lista.Items[i].SubItems[4].Text);
								importe = cant1*precio;

								cant=cant1.ToString("##0.0").Trim().PadLeft(5);
								prod=lista.Items[i].SubItems[1].Text.Trim().PadRight(10);
								if (prod.Length>10)
								{
									prod=prod.Substring(0,10);
								}
								else
								{
									prod=prod.PadRight(10);
								}
								prc=precio.ToString("##0.00").Trim().PadLeft(8);
								impo=importe.ToString("#,##0.00").Trim().PadLeft(8);
							}
							enviaable+=cant + " " + prod.Trim().PadRight(10) + " " + prc + " " + impo + "\r\n";
							// The description follows each row on its own line.
							enviaable+= lista.Items[i].SubItems[2].Text.Trim() + "\r\n";
						}
					}
					enviaable+="---------------------------------------\r\n";
					enviaable+="Total:".PadLeft(20) + " $ " + txtTotal.Text.Trim().PadLeft(10) + "\n\n\r\n" + despedida + "\n\r\n";
					PuertoSerial.WriteLine(enviaable);
					// The message blocks until it is dismissed, which gives time to cut the paper
					// before the next copy.
					MessageBox.Show("Haga el corte de Papel.");
					PuertoSerial.Close();
					PuertoSerial.Dispose();
				}
				catch (Exception ex)
				{
					MessageBox.Show("Error de Impresion: " + ex.Message + " De tipo: " + ex.GetType());
					PuertoSerial.Dispose();
				}
				#endregion
				reader.Close();
				SQLite.Close();
				#endregion
			}
			finally
			{
				if (SQLite!=null)
					SQLite.Dispose();
			}
		}

		#endregion

		/// <summary>
		/// A double activation opens frmCambiaPrecio with this form; the public fields such as
		/// lista are what that dialog can reach.
		/// </summary>
		private void lista_ItemActivate(object sender, System.EventArgs e)
		{
			if (lista.FocusedItem==null)
				return;

			frmCambiaPrecio frm = new frmCambiaPrecio(this);
			frm.ShowDialog();
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			// The client search dialog receives this form; focus then moves to the article box.
			frmBuscaClientes frm = new frmBuscaClientes(this);
			frm.ShowDialog();
			txtArticulo.Focus();
		}

		private void button4_Click(object sender, System.EventArgs e)
		{
			// The product search dialog receives this form; focus then moves to quantity so the
			// line can be finished.
			frmBuscaProducto frm = new frmBuscaProducto(this);
			frm.ShowDialog();
			txtCantidad.Focus();
		}

		#endregion

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem11 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.menuItem12 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.button4 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.txtCantidad = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtArticulo = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.lista = new System.Windows.Forms.ListView();
			this.clienteActivo = new System.Windows.Forms.ColumnHeader();
			this.articulo = new System.Windows.Forms.ColumnHeader();
			this.descrip = new System.Windows.Forms.ColumnHeader();
			this.cantidad = new System.Windows.Forms.ColumnHeader();
			this.Precio = new System.Windows.Forms.ColumnHeader();
			this.Importe = new System.Windows.Forms.ColumnHeader();
			this.impuesto = new System.Windows.Forms.ColumnHeader();
			this.donativo = new System.Windows.Forms.ColumnHeader();
			this.label4 = new System.Windows.Forms.Label();
			this.txtTotal = new System.Windows.Forms.TextBox();
			this.button3 = new System.Windows.Forms.Button();
			this.txtCliente = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtNombre = new System.Windows.Forms.TextBox();
			this.txtDescrip = new System.Windows.Forms.TextBox();
			this.txtPrecio = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
			this.tReloj = new System.Windows.Forms.Timer();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			// 
			// menuItem1
			// 
			this.menuItem1.MenuItems.Add(this.menuItem11);
			this.menuItem1.MenuItems.Add(this.menuItem2);
			this.menuItem1.MenuItems.Add(this.menuItem8);
			this.menuItem1.MenuItems.Add(this.menuItem4);
			this.menuItem1.MenuItems.Add(this.menuItem9);
			this.menuItem1.MenuItems.Add(this.menuItem12);
			this.menuItem1.MenuItems.Add(this.menuItem3);
			this.menuItem1.Text = "Opciones";
			// 
			// menuItem11
			// 
			this.menuItem11.Text = "-";
			// 
			// menuItem2
			// 
			this.menuItem2.Text = "Confirmar operación";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem8
			// 
			this.menuItem8.Text = "-";
			// 
			// menuItem4
			// 
			this.menuItem4.Text = "Eliminar partida seleccionada";
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			// 
			// menuItem9
			// 
			this.menuItem9.Text = "Total de pedidos";
			this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);
			// 
			// menuItem12
			// 
			this.menuItem12.Text = "-";
			// 
			// menuItem3
			// 
			this.menuItem3.Text = "Salir";
			this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
			// 
			// button4
			// 
			this.button4.BackColor = System.Drawing.Color.White;
			this.button4.Location = new System.Drawing.Point(212, 52);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(28, 19);
			this.button4.TabIndex = 20;
			this.button4.Text = "?";
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.White;
			this.button1.Location = new System.Drawing.Point(212, 77);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(28, 21);
			this.button1.TabIndex = 19;
			this.button1.Text = "-->";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// txtCantidad
			// 
			this.txtCantidad.BackColor = System.Drawing.Color.Black;
			this.txtCantidad.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.txtCantidad.ForeColor = System.Drawing.Color.Lime;
			this.txtCantidad.Location = new System.Drawing.Point(51, 77);
			this.txtCantidad.Name = "txtCantidad";
			this.txtCantidad.Size = new System.Drawing.Size(59, 18);
			this.txtCantidad.TabIndex = 18;
			this.txtCantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantidad_KeyDown);
			this.txtCantidad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCantidad_KeyPress);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.label3.Location = new System.Drawing.Point(-1, 81);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(57, 20);
			this.label3.Text = "Cantidad";
			// 
			// txtArticulo
			// 
			this.txtArticulo.BackColor = System.Drawing.Color.Black;
			this.txtArticulo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.txtArticulo.ForeColor = System.Drawing.Color.Lime;
			this.txtArticulo.Location = new System.Drawing.Point(51, 53);
			this.txtArticulo.Name = "txtArticulo";
			this.txtArticulo.Size = new System.Drawing.Size(59, 18);
			this.txtArticulo.TabIndex = 17;
			this.txtArticulo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtArticulo_KeyDown);
			this.txtArticulo.LostFocus += new System.EventHandler(this.txtArticulo_LostFocus);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.label2.Location = new System.Drawing.Point(0, 54);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(46, 16);
			this.label2.Text = "Artículo";
			// 
			// lista
			// 
			this.lista.Activation = System.Windows.Forms.ItemActivation.TwoClick;
			this.lista.Columns.Add(this.clienteActivo);
			this.lista.Columns.Add(this.articulo);
			this.lista.Columns.Add(this.descrip);
			this.lista.Columns.Add(this.cantidad);
			this.lista.Columns.Add(this.Precio);
			this.lista.Columns.Add(this.Importe);
			this.lista.Columns.Add(this.impuesto);
			this.lista.Columns.Add(this.donativo);
			this.lista.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.lista.FullRowSelect = true;
			this.lista.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lista.Location = new System.Drawing.Point(0, 101);
			this.lista.Name = "lista";
			this.lista.Size = new System.Drawing.Size(240, 132);
			this.lista.TabIndex = 1;
			this.lista.View = System.Windows.Forms.View.Details;
			this.lista.ItemActivate += new System.EventHandler(this.lista_ItemActivate);
			// 
			// clienteActivo
			// 
			this.clienteActivo.Text = "cliente";
			this.clienteActivo.Width = 0;
			// 
			// articulo
			// 
			this.articulo.Text = "Artículo";
			this.articulo.Width = 0;
			// 
			// descrip
			// 
			this.descrip.Text = "Descripción";
			this.descrip.Width = 105;
			// 
			// cantidad
			// 
			this.cantidad.Text = "Cantidad";
			this.cantidad.Width = 40;
			// 
			// Precio
			// 
			this.Precio.Text = "Precio";
			this.Precio.Width = 41;
			// 
			// Importe
			// 
			this.Importe.Text = "Importe";
			this.Importe.Width = 60;
			// 
			// impuesto
			// 
			this.impuesto.Text = "impuesto";
			this.impuesto.Width = 0;
			// 
			// donativo
			// 
			this.donativo.Text = "donativo";
			this.donativo.Width = 0;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold);
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point(0, 239);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(94, 20);
			this.label4.Text = "T O T A L $";
			// 
			// txtTotal
			// 
			this.txtTotal.BackColor = System.Drawing.Color.Black;
			this.txtTotal.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.txtTotal.ForeColor = System.Drawing.Color.Lime;
			this.txtTotal.Location = new System.Drawing.Point(86, 239);
			this.txtTotal.Name = "txtTotal";
			this.txtTotal.Size = new System.Drawing.Size(154, 24);
			this.txtTotal.TabIndex = 6;
			// 
			// button3
			// 
			this.button3.BackColor = System.Drawing.Color.White;
			this.button3.Location = new System.Drawing.Point(212, 31);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(28, 19);
			this.button3.TabIndex = 30;
			this.button3.Text = "?";
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// txtCliente
			// 
			this.txtCliente.BackColor = System.Drawing.Color.Black;
			this.txtCliente.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.txtCliente.ForeColor = System.Drawing.Color.Lime;
			this.txtCliente.Location = new System.Drawing.Point(51, 33);
			this.txtCliente.Name = "txtCliente";
			this.txtCliente.Size = new System.Drawing.Size(59, 18);
			this.txtCliente.TabIndex = 29;
			this.txtCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCliente_KeyDown);
			this.txtCliente.LostFocus += new System.EventHandler(this.txtCliente_LostFocus);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.label1.Location = new System.Drawing.Point(-1, 34);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(46, 20);
			this.label1.Text = "Cliente";
			// 
			// txtNombre
			// 
			this.txtNombre.BackColor = System.Drawing.Color.Black;
			this.txtNombre.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.txtNombre.ForeColor = System.Drawing.Color.Lime;
			this.txtNombre.Location = new System.Drawing.Point(111, 33);
			this.txtNombre.Name = "txtNombre";
			this.txtNombre.Size = new System.Drawing.Size(98, 18);
			this.txtNombre.TabIndex = 32;
			// 
			// txtDescrip
			// 
			this.txtDescrip.BackColor = System.Drawing.Color.Black;
			this.txtDescrip.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.txtDescrip.ForeColor = System.Drawing.Color.Lime;
			this.txtDescrip.Location = new System.Drawing.Point(111, 53);
			this.txtDescrip.Name = "txtDescrip";
			this.txtDescrip.Size = new System.Drawing.Size(98, 18);
			this.txtDescrip.TabIndex = 33;
			// 
			// txtPrecio
			// 
			this.txtPrecio.BackColor = System.Drawing.Color.Black;
			this.txtPrecio.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtPrecio.ForeColor = System.Drawing.Color.Lime;
			this.txtPrecio.Location = new System.Drawing.Point(129, 77);
			this.txtPrecio.Name = "txtPrecio";
			this.txtPrecio.Size = new System.Drawing.Size(80, 19);
			this.txtPrecio.TabIndex = 39;
			this.txtPrecio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrecio_KeyDown);
			this.txtPrecio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrecio_KeyPress);
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.label5.Location = new System.Drawing.Point(116, 78);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(15, 20);
			this.label5.Text = "$";
			// 
			// tReloj
			// 
			this.tReloj.Interval = 10000;
			// 
			// frmPedidos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.ControlBox = false;
			this.Controls.Add(this.txtPrecio);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.txtDescrip);
			this.Controls.Add(this.txtNombre);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.txtCliente);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtTotal);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.button4);
			this.Controls.Add(this.lista);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.txtCantidad);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtArticulo);
			this.Menu = this.mainMenu1;
			this.Name = "frmPedidos";
			this.Text = "Pedidos";
			this.Load += new System.EventHandler(this.frmPedidos_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void frmPedidos_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Up)
			{
			}
			if (e.KeyCode==Keys.Down)
			{
			}
			if (e.KeyCode==Keys.Left)
			{
			}
			if (e.KeyCode==Keys.Right)
			{
			}
			if (e.KeyCode==Keys.Enter)
			{
			}
		}

		private void frmPedidos_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Closes serialPort1 and disposes the form.
			serialPort1.Close();
			Dispose();
		}

		/// <summary>
		/// Totals precio × cantidad over every saved pedidos row for all clients, not only the
		/// current one.
		/// </summary>
		private void menuItem9_Click(object sender, System.EventArgs e)
		{
			decimal total=0;
			SQLite = new SQLiteConnection(this.ConnectionString);
			try
			{
				SQLite.Open();
				SQLiteCommand command = SQLite.CreateCommand();
				command.CommandText="SELECT precio, cantidad FROM pedidos";
				SQLiteDataReader reader = command.ExecuteReader();
				while(reader.Read())
				{
					decimal precio=0;
					decimal cantidad=0;
					precio=reader.GetDecimal(0);
					cantidad=reader.GetDecimal(1);
					total+=(precio*cantidad);
				}
				reader.Close();
				SQLite.Close();
				MessageBox.Show("Pedidos totales por: " + total.ToString("$##,##0.00"));
			}
			finally
			{
				if (SQLite!=null)
					SQLite.Dispose();
			}
		}

		/// <summary>
		/// Same key filter as txtCantidad_KeyDown, sharing noEsNumeroOPunto; Enter here also adds
		/// the line.
		/// </summary>
		private void txtPrecio_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			noEsNumeroOPunto=false;
			if ( (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)  )
			{
			}
			else if(!(e.KeyCode == Keys.Back || e.KeyCode == Keys.Enter || e.KeyValue==190))
			{
				noEsNumeroOPunto=true;
			}
			else if(e.KeyCode == Keys.Enter)
			{
				nuevaPartida();
			}
		}

		private void txtPrecio_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (noEsNumeroOPunto)
			{
				e.Handled=true;
			}
		}
	}
}
