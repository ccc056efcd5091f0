/*
 * Product lookup dialog. It searches the prods table in SQLite and, depending on configuration,
 * clavesadd as well, then lists the matches with tax-inclusive prices. It writes the chosen row's
 * code, description and, for orders, price back into the form that opened it. A constructor
 * records the caller and sets the proviene flags, and every button, key and load handler
 * dispatches on those flags to the matching busca, devuelve or BuscaProducto method. Load reads
 * configuracion to choose volume or presentation pricing, but a constructor may already have
 * searched before that. Activating a row fills txtPrecio and detalles, and picking a detalles line
 * puts another price in txtPrecio.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace MobileBusiness
{
	/// <summary>
	/// Each constructor sets one of ParentForm, TareasForm, DevForm or InvForm and leaves the
	/// others null. Every database call in the class opens a connection from that caller's
	/// connection string, directly or through the caller's own ParentForm.
	/// </summary>
	public class frmBuscaProducto : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		/// <summary>
		/// button3 sends the focused row back to the caller. The Tareas constructor disables it,
		/// because with every proviene flag false, button3_Click_1 matches no branch and would do
		/// nothing.
		/// </summary>
		private System.Windows.Forms.Button button3;
		/// <summary>
		/// button2 closes the dialog without touching any of the caller's text boxes.
		/// </summary>
		private System.Windows.Forms.Button button2;
		/// <summary>
		/// button1 searches by description (the descrip column, or dato1 in the clavesadd passes),
		/// while button4 and the Enter key in txtArticulo search by code.
		/// </summary>
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// Holds the search text. The busca methods trim it only for the emptiness check; inner
		/// spaces become LIKE wildcards, and leading or trailing spaces become extra wildcards.
		/// </summary>
		private System.Windows.Forms.TextBox txtArticulo;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Its columns are rebuilt on every search. Each row stores 0 description, 1 code, 2 stock,
		/// 3 list price, then price/limit pairs at 4 to 21, and donativo at 22; lista_ItemActivate
		/// and devuelveDatos* read these positions by index.
		/// </summary>
		private System.Windows.Forms.ListView lista;
		/// <summary>
		/// Filled by lista_ItemActivate with fourteen fixed-width lines. Selecting a price line
		/// copies its amount into txtPrecio through detalles_SelectedIndexChanged.
		/// </summary>
		private System.Windows.Forms.ListBox detalles;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Gets its value from an activated row, from a detalles line or from typing, limited to
		/// digits, backspace and period. devuelveDatosPedidos requires it to parse to a value above
		/// zero, and the BuscaProducto methods disable it when configuracion.cambiaprecios is not
		/// 1.
		/// </summary>
		private System.Windows.Forms.TextBox txtPrecio;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Alternation state for row colors, shared by every pass of every search and not reset
		/// between searches. For example, a search that adds three rows starting from false leaves
		/// it true, so the next search's first row is Azure rather than Bisque.
		/// </summary>
		public bool cambioColor = false;
		/// <summary>
		/// Set by the BuscaProducto methods during Load, always to the opposite of
		/// preciosDePresentacion when configuracion has a row. Until then both are false, so
		/// searches started from a constructor list only prods rows.
		/// </summary>
		public bool preciosPorVolumen = false;
		/// <summary>
		/// When true, each search appends a presentation pass from clavesadd with a single price
		/// per row; when preciosPorVolumen is true, the volume pass runs instead.
		/// </summary>
		public bool preciosDePresentacion = false;

		/// <summary>
		/// Set only by the frmPedidos constructor. Its txtArticulo seeds the search, its
		/// txtArticulo, txtDescrip and txtPrecio receive the result, and its SQLite field is
		/// overwritten with a new connection on every query made for it.
		/// </summary>
		public frmPedidos ParentForm;
		/// <summary>
		/// Used only to reach SQLite and ConnectionString; nothing in this class writes results
		/// back to it.
		/// </summary>
		public frmTareas TareasForm;
		/// <summary>
		/// The database for returns is reached through DevForm.ParentForm rather than DevForm
		/// itself, so both must be non-null before a search or Load runs.
		/// </summary>
		public frmDevoluciones DevForm;
		/// <summary>
		/// As with DevForm, queries go through InvForm.ParentForm, and results go to
		/// InvForm.txtArticulo and InvForm.txtDescrip.
		/// </summary>
		public frmInventario InvForm;

		/// <summary>
		/// Written by txtPrecio_KeyDown and read by txtPrecio_KeyPress for the same keystroke; true
		/// means the character must be suppressed.
		/// </summary>
		private bool noEsNumeroOPunto = false;
		/// <summary>
		/// These three flags have no initializer and start false. The Tareas constructor leaves all
		/// three false, which is what routes the handlers to their final else branches.
		/// </summary>
		private bool provieneDePedidos;
		private bool provieneDeDevoluciones;
		private bool provieneDeInventario;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent never assigns components, so it stays null and only the base
			// disposal runs.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Constructores
		
		/// <summary>
		/// Requires f to be non-null, since its txtArticulo is read at once. A non-blank article
		/// box triggers a description search here, before Load has set the pricing flags, so this
		/// first result holds only prods rows.
		/// </summary>
		public frmBuscaProducto(frmPedidos f)
		{
			InitializeComponent();
			this.ParentForm = f;
			this.txtArticulo.Focus();
			// Mirrors the guard inside buscaArticulosPedidos; text made only of spaces neither
			// gets copied nor searched.
			if (ParentForm.txtArticulo.Text.Trim().Length > 0)
			{
				this.txtArticulo.Text = this.ParentForm.txtArticulo.Text;
				this.buscaArticulosPedidos("descrip");
			}
			// Setting the flag after the search is harmless because buscaArticulosPedidos does not
			// read it; the click, key and Load handlers that do read it run later.
			this.provieneDePedidos = true;
		}

		/// <summary>
		/// Opens with an empty list and no prefill. Every later search goes through TareasForm's
		/// connection by way of the else branches.
		/// </summary>
		public frmBuscaProducto(frmTareas ft)
		{
			InitializeComponent();
			this.TareasForm = ft;
			this.txtArticulo.Focus();
			// Disabled because no devuelve method exists for this caller.
			this.button3.Enabled = false;
			this.provieneDePedidos = false;
			this.provieneDeDevoluciones = false;
		}

		/// <summary>
		/// Requires fd and fd.ParentForm to be non-null, because a prefilled search opens
		/// DevForm.ParentForm's connection.
		/// </summary>
		public frmBuscaProducto(frmDevoluciones fd)
		{
			InitializeComponent();
			this.DevForm = fd;
			this.txtArticulo.Focus();
			if (DevForm.txtArticulo.Text.Trim().Length > 0)
			{
				this.txtArticulo.Text = this.DevForm.txtArticulo.Text;
				this.buscaArticulosDevoluciones("descrip");
			}
			// Only provieneDeDevoluciones ends up true, so handlers pick the Devoluciones
			// branches; provieneDeInventario keeps its default false.
			this.provieneDePedidos = false;
			this.provieneDeDevoluciones = true;
		}

		/// <summary>
		/// Same pattern as the returns constructor, using InvForm.ParentForm's connection; fi and
		/// fi.ParentForm must be non-null when the article box is prefilled.
		/// </summary>
		public frmBuscaProducto(frmInventario fi)
		{
			InitializeComponent();
			this.InvForm = fi;
			this.txtArticulo.Focus();
			if (InvForm.txtArticulo.Text.Trim().Length > 0)
			{
				this.txtArticulo.Text = this.InvForm.txtArticulo.Text;
				this.buscaArticulosInventario("descrip");
			}
			this.provieneDePedidos = false;
			this.provieneDeDevoluciones = false;
			this.provieneDeInventario = true;
		}

		/// <summary>
		/// Builds the fixed 240 by 268 layout and wires the handlers. lista uses one-click
		/// activation, so a single tap on a row raises ItemActivate. txtPrecio gets paired KeyDown
		/// and KeyPress handlers that together filter keystrokes.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.button3 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.txtArticulo = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lista = new System.Windows.Forms.ListView();
			this.detalles = new System.Windows.Forms.ListBox();
			this.button4 = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.txtPrecio = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// button3
			// 
			this.button3.BackColor = System.Drawing.Color.White;
			this.button3.Location = new System.Drawing.Point(1, 180);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(236, 21);
			this.button3.TabIndex = 13;
			this.button3.Text = "&Devolver datos";
			this.button3.Click += new System.EventHandler(this.button3_Click_1);
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.Color.White;
			this.button2.Location = new System.Drawing.Point(173, 61);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(64, 21);
			this.button2.TabIndex = 11;
			this.button2.Text = "Salir";
			this.button2.Click += new System.EventHandler(this.button2_Click_1);
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.White;
			this.button1.Location = new System.Drawing.Point(74, 61);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(96, 21);
			this.button1.TabIndex = 10;
			this.button1.Text = "&Descripción";
			this.button1.Click += new System.EventHandler(this.button1_Click_1);
			// 
			// txtArticulo
			// 
			this.txtArticulo.Location = new System.Drawing.Point(53, 37);
			this.txtArticulo.Name = "txtArticulo";
			this.txtArticulo.Size = new System.Drawing.Size(187, 21);
			this.txtArticulo.TabIndex = 8;
			this.txtArticulo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtArticulo_KeyDown);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(0, 38);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 20);
			this.label1.Text = "Buscar:";
			// 
			// lista
			// 
			this.lista.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.lista.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.lista.FullRowSelect = true;
			this.lista.Location = new System.Drawing.Point(3, 85);
			this.lista.Name = "lista";
			this.lista.Size = new System.Drawing.Size(234, 68);
			this.lista.TabIndex = 9;
			this.lista.View = System.Windows.Forms.View.Details;
			this.lista.ItemActivate += new System.EventHandler(this.lista_ItemActivate);
			// 
			// detalles
			// 
			this.detalles.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Regular);
			this.detalles.Location = new System.Drawing.Point(3, 202);
			this.detalles.Name = "detalles";
			this.detalles.Size = new System.Drawing.Size(234, 62);
			this.detalles.TabIndex = 15;
			this.detalles.SelectedIndexChanged += new System.EventHandler(this.detalles_SelectedIndexChanged);
			// 
			// button4
			// 
			this.button4.BackColor = System.Drawing.Color.White;
			this.button4.Location = new System.Drawing.Point(3, 61);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(65, 21);
			this.button4.TabIndex = 17;
			this.button4.Text = "&Código";
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.label3.Location = new System.Drawing.Point(3, 157);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(100, 20);
			this.label3.Text = "Precio $:";
			// 
			// txtPrecio
			// 
			this.txtPrecio.Location = new System.Drawing.Point(73, 157);
			this.txtPrecio.Name = "txtPrecio";
			this.txtPrecio.Size = new System.Drawing.Size(164, 21);
			this.txtPrecio.TabIndex = 19;
			this.txtPrecio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrecio_KeyDown);
			this.txtPrecio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrecio_KeyPress);
			// 
			// frmBuscaProducto
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.txtPrecio);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.button4);
			this.Controls.Add(this.detalles);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.txtArticulo);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lista);
			this.Menu = this.mainMenu1;
			this.Name = "frmBuscaProducto";
			this.Text = "Búsqueda de Productos";
			this.Load += new System.EventHandler(this.frmBuscaProducto_Load);
			this.ResumeLayout(false);

		}

		#endregion
		#region Eventos

		/// <summary>
		/// Closes without writing anything back, leaving the caller's fields as they were.
		/// </summary>
		private void button2_Click_1(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Checks the flags in a fixed order, pedidos, devoluciones, then inventario, and falls
		/// back to the Tareas search when none is set.
		/// </summary>
		private void button1_Click_1(object sender, System.EventArgs e) // buscar por Descripción
		{
			if (this.provieneDePedidos)
				this.buscaArticulosPedidos("descrip");
			else if (this.provieneDeDevoluciones)
				this.buscaArticulosDevoluciones("descrip");
			else if (this.provieneDeInventario)
				this.buscaArticulosInventario("descrip");
			else
				this.buscaArticulosTareas("descrip");
		}

		/// <summary>
		/// No branch exists for Tareas, so with all flags false a click does nothing and the dialog
		/// stays open.
		/// </summary>
		private void button3_Click_1(object sender, System.EventArgs e)
		{
			if (this.provieneDePedidos)
				this.devuelveDatosPedidos();
			else if (this.provieneDeDevoluciones)
				this.devuelveDatosDevoluciones();
			else if (this.provieneDeInventario)
				this.devuelveDatosInventario();
		}

		/// <summary>
		/// Returns the focused row and the typed price to the orders form, then closes. It returns
		/// early and leaves the dialog open when no row has focus or the price is invalid.
		/// </summary>
		public void devuelveDatosPedidos()
		{
			// Without a focused row there is nothing to copy, so the dialog stays open without a
			// message.
			if (lista.FocusedItem == null)
				return;
			decimal precioReferencia = 0;
			try
			{
				// Convert.ToDecimal parses with the current culture. Empty text or letters throw
				// FormatException and land in the catch, while grouped text such as "1,160.00"
				// parses where the comma is the group separator.
				precioReferencia = Convert.ToDecimal(txtPrecio.Text);
			}
			catch
			{
				MessageBox.Show("Es necesario que indique un precio correcto");
				txtPrecio.Focus();
				return;
			}
			// Parsable but non-positive input such as "0.00" or "-5" gets the same message as
			// unparsable input.
			if (precioReferencia <= 0)
			{
				MessageBox.Show("Es necesario que indique un precio correcto");
				txtPrecio.Focus();
				return;
			}

			// Subitem 1 is prods.articulo for rows from the first pass but clavesadd.clave for
			// rows from the volume or presentation pass, so the caller can receive a clave as the
			// article code.
			ParentForm.txtArticulo.Text = lista.FocusedItem.SubItems[1].Text;
			ParentForm.txtDescrip.Text = lista.FocusedItem.SubItems[0].Text;
			// Copies the text as it stands, not the parsed decimal, so grouping separators or a
			// leading space carried over from a detalles line reach the orders form unchanged.
			ParentForm.txtPrecio.Text = this.txtPrecio.Text;
			this.Close();
		}

		/// <summary>
		/// Unlike the orders version, it neither checks nor returns a price; it only needs a
		/// focused row.
		/// </summary>
		public void devuelveDatosDevoluciones()
		{
			if (lista.FocusedItem == null)
				return;

			DevForm.txtArticulo.Text = lista.FocusedItem.SubItems[1].Text;
			DevForm.txtDescrip.Text = lista.FocusedItem.SubItems[0].Text;
			this.Close();
		}

		public void devuelveDatosInventario()
		{
			if (lista.FocusedItem == null)
				return;

			// Same positions as for returns: subitem 1 (article or clave) and subitem 0
			// (description or dato1).
			InvForm.txtArticulo.Text = lista.FocusedItem.SubItems[1].Text;
			InvForm.txtDescrip.Text = lista.FocusedItem.SubItems[0].Text;
			this.Close();
		}

		/// <summary>
		/// KeyValue 13 is Enter. Pressing it searches by code, not by description, using the same
		/// flag order as the buttons.
		/// </summary>
		private void txtArticulo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyValue == 13)
			{
				if (this.provieneDePedidos)
					this.buscaArticulosPedidos("articulo");
				else if (this.provieneDeDevoluciones)
					this.buscaArticulosDevoluciones("articulo");
				else if (this.provieneDeInventario)
					this.buscaArticulosInventario("articulo");
				else
					this.buscaArticulosTareas("articulo");
			}

		}
		#endregion

		#region Busquedas

		public void buscaArticulosPedidos(string campo)
		{
			// Blank input returns before any database work and leaves the previous results in the
			// list.
			if (txtArticulo.Text.Trim().Length == 0)
				return;

			// The new connection is stored in the orders form's public SQLite field. The using
			// block disposes it at the end, so that field keeps referring to a disposed connection
			// afterwards.
			using (ParentForm.SQLite = new System.Data.SQLite.SQLiteConnection(ParentForm.ConnectionString))
			{
				ParentForm.SQLite.Open();

				SQLiteCommand cmd = ParentForm.SQLite.CreateCommand();
				// Spaces become wildcards, so "jab azul" turns into "%jab%azul%". That pattern
				// matches any value containing "jab" followed later by "azul"; SQLite's LIKE
				// ignores case for ASCII letters.
				cmd.Parameters.AddWithValue("@busqueda", "%" + txtArticulo.Text.Replace(" ", "%") + "%");

				// Reader positions: 0 descrip, 1 articulo, 2 existencia, 3 precio1, then precioN
				// and cN alternating up to 21, 22 valor, 23 donativo.
				cmd.CommandText = "SELECT descrip, articulo, existencia, precio1, precio2, c2, "
                        + "precio3, c3, precio4, c4, precio5, c5, precio6, c6, precio7, c7, precio8, c8, "
                        + "precio9, c9, precio10, c10, valor, donativo FROM prods WHERE " + campo + " LIKE @busqueda";

				// The query runs before the list is cleared. If ExecuteReader throws, the previous
				// results stay on screen.
				SQLiteDataReader dr = cmd.ExecuteReader();

				// The 24 headers outnumber the 23 values added per row. The last value, index 22,
				// is donativo, and lista_ItemActivate and detalles read it at that index.
				lista.Columns.Clear();
				lista.Items.Clear();
				lista.Columns.Add("Descripción", 150, HorizontalAlignment.Left);
				lista.Columns.Add("Artículo", 30, HorizontalAlignment.Left);
				lista.Columns.Add("Existencia", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio Lista", 60, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 2", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 2", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 3", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 3", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 4", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 4", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 5", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 5", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 6", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 6", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 7", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 7", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 8", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 8", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 9", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 9", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 10", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 10", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Impuesto", 50, HorizontalAlignment.Left);
				lista.Columns.Add("donativo", 50, HorizontalAlignment.Left);

				while (dr.Read())
				{
					// valor is treated as a percentage tax rate. Each value goes through ToString,
					// so a NULL becomes an empty string and Convert.ToDecimal throws, ending the
					// search with only the rows added so far.
					decimal impuesto = Convert.ToDecimal(dr.GetValue(22).ToString());

					decimal existencia			= Convert.ToDecimal(dr.GetValue(2).ToString());
					// Only prices are taxed: precio1 of 100 with valor 16 gives 100 × 1.16 = 116,
					// displayed as "$116.00".
					decimal precioLista			= Convert.ToDecimal(dr.GetValue(3).ToString())  * (1 + (impuesto / 100));
					decimal precioLista2		= Convert.ToDecimal(dr.GetValue(4).ToString())  * (1 + (impuesto / 100));
					// The cN limits are shown exactly as stored, without tax.
					decimal limiteLista2		= Convert.ToDecimal(dr.GetValue(5).ToString());
					decimal precioLista3		= Convert.ToDecimal(dr.GetValue(6).ToString())  * (1 + (impuesto / 100));
					decimal limiteLista3		= Convert.ToDecimal(dr.GetValue(7).ToString());
					decimal precioLista4		= Convert.ToDecimal(dr.GetValue(8).ToString())  * (1 + (impuesto / 100));
					decimal limiteLista4		= Convert.ToDecimal(dr.GetValue(9).ToString());
					decimal precioLista5		= Convert.ToDecimal(dr.GetValue(10).ToString()) * (1 + (impuesto / 100));
					decimal limiteLista5		= Convert.ToDecimal(dr.GetValue(11).ToString());
					decimal precioLista6		= Convert.ToDecimal(dr.GetValue(12).ToString()) * (1 + (impuesto / 100));
					decimal limiteLista6		= Convert.ToDecimal(dr.GetValue(13).ToString());
					decimal precioLista7		= Convert.ToDecimal(dr.GetValue(14).ToString()) * (1 + (impuesto / 100));
					decimal limiteLista7		= Convert.ToDecimal(dr.GetValue(15).ToString());
					decimal precioLista8		= Convert.ToDecimal(dr.GetValue(16).ToString()) * (1 + (impuesto / 100));
					decimal limiteLista8		= Convert.ToDecimal(dr.GetValue(17).ToString());
					decimal precioLista9		= Convert.ToDecimal(dr.GetValue(18).ToString()) * (1 + (impuesto / 100));
					decimal limiteLista9		= Convert.ToDecimal(dr.GetValue(19).ToString());
					decimal precioLista10		= Convert.ToDecimal(dr.GetValue(20).ToString()) * (1 + (impuesto / 100));
					decimal limiteLista10		= Convert.ToDecimal(dr.GetValue(21).ToString());
					decimal donativo			= new decimal(0);

					// donativo is the one column tolerated here: a NULL or unparsable value
					// becomes 0 instead of stopping the search.
					try
					{
						donativo				= Convert.ToDecimal(dr.GetValue(23).ToString());
					}
					catch
					{
						donativo				= 0;
					}

					// The row text is the description and subitem 1 the article code;
					// devuelveDatos* read both back by position.
					ListViewItem item = new ListViewItem(dr.GetValue(0).ToString());
					item.SubItems.Add(dr.GetValue(1).ToString());
					// "##,##0.00" gives two decimals with grouping, so 1234.5 shows as "1,234.50"
					// with the current culture's separators, and 0 as "0.00". The "$" in the price
					// format is a literal prefix, which lista_ItemActivate strips again.
					item.SubItems.Add(existencia.ToString("##,##0.00"));
					item.SubItems.Add(precioLista.ToString("$##,##0.00"));
					item.SubItems.Add(precioLista2.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista2.ToString("##,##0.00"));
					item.SubItems.Add(precioLista3.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista3.ToString("##,##0.00"));
					item.SubItems.Add(precioLista4.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista4.ToString("##,##0.00"));
					item.SubItems.Add(precioLista5.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista5.ToString("##,##0.00"));
					item.SubItems.Add(precioLista6.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista6.ToString("##,##0.00"));
					item.SubItems.Add(precioLista7.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista7.ToString("##,##0.00"));
					item.SubItems.Add(precioLista8.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista8.ToString("##,##0.00"));
					item.SubItems.Add(precioLista9.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista9.ToString("##,##0.00"));
					item.SubItems.Add(precioLista10.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista10.ToString("##,##0.00"));
					item.SubItems.Add(donativo.ToString("##,##0.00"));
					
					// Rows alternate Bisque and Azure, with the starting color taken from wherever
					// the previous row left cambioColor.
					if (!this.cambioColor)
					{
						item.BackColor = Color.Bisque;
						this.cambioColor = true;
					}
					else
					{
						item.BackColor = Color.Azure;
						this.cambioColor = false;
					}
					lista.Items.Add(item);
				}
				// The reader must be closed before the same command executes again below; SQLite
				// does not allow a second reader on this command while one is open.
				dr.Close();
			
				// Volume pass. It runs only after Load has read preciosporvolumen = 1, and it
				// reuses cmd, so the @busqueda parameter bound above still applies.
				if (this.preciosPorVolumen && !this.preciosDePresentacion)
				{
					// A code search matches clavesadd.clave and a description search matches
					// dato1, not the prods columns used in the first pass.
					if (campo == "articulo")
					{
                        // Reader positions: 0 dato1, 1 prods.articulo, 2 clave, 3 cantidad, 4
                        // clavesadd.existencia, 5 precio1, precioN/cN pairs from 6 to 23, 24
                        // valor, 25 donativo.
                        cmd.CommandText = "SELECT dato1, prods.articulo, clave, cantidad, clavesadd.existencia, precio1, precio2, "
                        + "c2, precio3, c3, precio4, c4, precio5, c5, precio6, c6, precio7, c7, precio8, c8, precio9, c9, precio10, "
                        + "c10, prods.valor, donativo FROM prods, clavesadd WHERE prods.articulo = clavesadd.articulo AND "
                        + "clavesadd.clave LIKE @busqueda";
					}
					else if (campo == "descrip")
					{
                        cmd.CommandText = "SELECT dato1, prods.articulo, clave, cantidad, clavesadd.existencia, precio1, precio2, "
                        + "c2, precio3, c3, precio4, c4, precio5, c5, precio6, c6, precio7, c7, precio8, c8, precio9, c9, precio10, "
                        + "c10, prods.valor, donativo FROM prods, clavesadd WHERE prods.articulo = clavesadd.articulo AND "
                        + "dato1 LIKE @busqueda";
					}
					
					dr = cmd.ExecuteReader();

					while (dr.Read())
					{
						// The tax rate comes from prods.valor at index 24, so the joined product's
						// rate applies to the clave.
						decimal impuesto			= Convert.ToDecimal(dr.GetValue(24).ToString());

						decimal existencia			= Convert.ToDecimal(dr.GetValue(4).ToString());
						// Each price is scaled by tax and by the clave's cantidad. For example,
						// precio1 10, valor 16 and cantidad 12 give 10 × 1.16 × 12 = 139.20, shown
						// as "$139.20".
						decimal precioLista			= Convert.ToDecimal(dr.GetValue(5).ToString())  * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal precioLista2		= Convert.ToDecimal(dr.GetValue(6).ToString())  * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						// Limits are neither taxed nor multiplied by cantidad.
						decimal limiteLista2		= Convert.ToDecimal(dr.GetValue(7).ToString());
						decimal precioLista3		= Convert.ToDecimal(dr.GetValue(8).ToString())  * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista3		= Convert.ToDecimal(dr.GetValue(9).ToString());
						decimal precioLista4		= Convert.ToDecimal(dr.GetValue(10).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista4		= Convert.ToDecimal(dr.GetValue(11).ToString());
						decimal precioLista5		= Convert.ToDecimal(dr.GetValue(12).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista5		= Convert.ToDecimal(dr.GetValue(13).ToString());
						decimal precioLista6		= Convert.ToDecimal(dr.GetValue(14).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista6		= Convert.ToDecimal(dr.GetValue(15).ToString());
						decimal precioLista7		= Convert.ToDecimal(dr.GetValue(16).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista7		= Convert.ToDecimal(dr.GetValue(17).ToString());
						decimal precioLista8		= Convert.ToDecimal(dr.GetValue(18).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista8		= Convert.ToDecimal(dr.GetValue(19).ToString());
						decimal precioLista9		= Convert.ToDecimal(dr.GetValue(20).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista9		= Convert.ToDecimal(dr.GetValue(21).ToString());
						decimal precioLista10		= Convert.ToDecimal(dr.GetValue(22).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista10		= Convert.ToDecimal(dr.GetValue(23).ToString());
						// Unlike the first pass, donativo is not wrapped in try/catch here, so a
						// NULL throws and stops the remaining rows.
						decimal donativo			= Convert.ToDecimal(dr.GetValue(25).ToString());

						// dato1 becomes the row text and clave (index 2) the code subitem;
						// prods.articulo at index 1 is read by the query but not displayed.
						ListViewItem item = new ListViewItem(dr.GetValue(0).ToString());
						item.SubItems.Add(dr.GetValue(2).ToString());
						item.SubItems.Add(existencia.ToString("##,##0.00"));
						item.SubItems.Add(precioLista.ToString("$##,##0.00"));
						item.SubItems.Add(precioLista2.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista2.ToString("##,##0.00"));
						item.SubItems.Add(precioLista3.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista3.ToString("##,##0.00"));
						item.SubItems.Add(precioLista4.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista4.ToString("##,##0.00"));
						item.SubItems.Add(precioLista5.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista5.ToString("##,##0.00"));
						item.SubItems.Add(precioLista6.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista6.ToString("##,##0.00"));
						item.SubItems.Add(precioLista7.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista7.ToString("##,##0.00"));
						item.SubItems.Add(precioLista8.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista8.ToString("##,##0.00"));
						item.SubItems.Add(precioLista9.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista9.ToString("##,##0.00"));
						item.SubItems.Add(precioLista10.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista10.ToString("##,##0.00"));
						item.SubItems.Add(donativo.ToString("##,##0.00"));
						
						// The color alternation continues from the last prods row instead of
						// restarting.
						if (!this.cambioColor)
						{
							item.BackColor = Color.Bisque;
							this.cambioColor = true;
						}
						else
						{
							item.BackColor = Color.Azure;
							this.cambioColor = false;
						}
						lista.Items.Add(item);
					}
					dr.Close();
				}
			
				// Presentation pass, used when preciosporvolumen is not 1. Each clavesadd row
				// carries one price instead of ten.
				if (!this.preciosPorVolumen && this.preciosDePresentacion)
				{
					if (campo == "articulo")
					{
						// Reader positions: 0 clavesadd.articulo, 1 cantidad, 2 clave, 3 dato1, 4
						// precio, 5 clavesadd.existencia, 6 valor, 7 donativo. Index 0 is selected
						// but not used below.
						cmd.CommandText = "SELECT clavesadd.articulo, cantidad, clave, dato1, precio, "
							+ "clavesadd.existencia, prods.valor, prods.donativo FROM clavesadd, prods WHERE "
							+ "prods.articulo = clavesadd.articulo AND clave LIKE @busqueda";
					}
					else if (campo == "descrip")
					{
						cmd.CommandText = "SELECT clavesadd.articulo, cantidad, clave, dato1, precio, "
							+ "clavesadd.existencia, prods.valor, prods.donativo FROM clavesadd, prods WHERE "
							+ "prods.articulo = clavesadd.articulo AND dato1 LIKE @busqueda";
					}
					
					dr = cmd.ExecuteReader();

					while (dr.Read())
					{
						decimal impuesto			= Convert.ToDecimal(dr.GetValue(6).ToString());

						decimal existencia			= Convert.ToDecimal(dr.GetValue(5).ToString());
						// precio 5, valor 16 and cantidad 6 give 5 × 1.16 × 6 = 34.80, shown as
						// "$34.80".
						decimal precioLista			= Convert.ToDecimal(dr.GetValue(4).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(1).ToString());
						// The remaining prices and limits are zero, so these rows keep the same
						// 23-value layout and detalles shows "$0.00" for Precio 2 through Precio
						// 10.
						decimal precioLista2		= new decimal(0);
						decimal limiteLista2		= new decimal(0);
						decimal precioLista3		= new decimal(0);
						decimal limiteLista3		= new decimal(0);
						decimal precioLista4		= new decimal(0);
						decimal limiteLista4		= new decimal(0);
						decimal precioLista5		= new decimal(0);
						decimal limiteLista5		= new decimal(0);
						decimal precioLista6		= new decimal(0);
						decimal limiteLista6		= new decimal(0);
						decimal precioLista7		= new decimal(0);
						decimal limiteLista7		= new decimal(0);
						decimal precioLista8		= new decimal(0);
						decimal limiteLista8		= new decimal(0);
						decimal precioLista9		= new decimal(0);
						decimal limiteLista9		= new decimal(0);
						decimal precioLista10		= new decimal(0);
						decimal limiteLista10		= new decimal(0);
						decimal donativo			= Convert.ToDecimal(dr.GetValue(7).ToString());

						// dato1 (index 3) is shown as the description and clave (index 2) as the
						// code.
						ListViewItem item = new ListViewItem(dr.GetValue(3).ToString());
						item.SubItems.Add(dr.GetValue(2).ToString());
						item.SubItems.Add(existencia.ToString("##,##0.00"));
						item.SubItems.Add(precioLista.ToString("$##,##0.00"));
						item.SubItems.Add(precioLista2.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista2.ToString("##,##0.00"));
						item.SubItems.Add(precioLista3.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista3.ToString("##,##0.00"));
						item.SubItems.Add(precioLista4.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista4.ToString("##,##0.00"));
						item.SubItems.Add(precioLista5.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista5.ToString("##,##0.00"));
						item.SubItems.Add(precioLista6.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista6.ToString("##,##0.00"));
						item.SubItems.Add(precioLista7.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista7.ToString("##,##0.00"));
						item.SubItems.Add(precioLista8.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista8.ToString("##,##0.00"));
						item.SubItems.Add(precioLista9.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista9.ToString("##,##0.00"));
						item.SubItems.Add(precioLista10.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista10.ToString("##,##0.00"));
						item.SubItems.Add(donativo.ToString("##,##0.00"));
						
						if (!this.cambioColor)
						{
							item.BackColor = Color.Bisque;
							this.cambioColor = true;
						}
						else
						{
							item.BackColor = Color.Azure;
							this.cambioColor = false;
						}
						lista.Items.Add(item);
					}
					dr.Close();
				}

				// Closes explicitly before the using block disposes the connection; the disposal
				// that follows would close it as well.
				ParentForm.SQLite.Close();
			}
		}

		/// <summary>
		/// Same three-pass search and row layout as buscaArticulosPedidos, but the connection comes
		/// from TareasForm itself. No devuelve method pairs with it, so its results are for viewing
		/// and price lookup only.
		/// </summary>
		public void buscaArticulosTareas(string campo)
		{
			if (txtArticulo.Text.Trim().Length == 0)
				return;

			// The new connection replaces TareasForm.SQLite and is disposed when the block ends.
			using (TareasForm.SQLite = new System.Data.SQLite.SQLiteConnection(TareasForm.ConnectionString))
			{
				TareasForm.SQLite.Open();

				SQLiteCommand cmd = TareasForm.SQLite.CreateCommand();
				// The same wildcard pattern as the other searches; "caja 12" becomes "%caja%12%".
				cmd.Parameters.AddWithValue("@busqueda", "%" + txtArticulo.Text.Replace(" ", "%") + "%");

				// campo is "descrip" from button1 or "articulo" from button4 and the Enter key.
				cmd.CommandText = "SELECT descrip, articulo, existencia, precio1, precio2, c2, "
                        + "precio3, c3, precio4, c4, precio5, c5, precio6, c6, precio7, c7, precio8, c8, "
                        + "precio9, c9, precio10, c10, valor, donativo FROM prods WHERE " + campo + " LIKE @busqueda";

				SQLiteDataReader dr = cmd.ExecuteReader();

				lista.Columns.Clear();
				lista.Items.Clear();
				lista.Columns.Add("Descripción", 150, HorizontalAlignment.Left);
				lista.Columns.Add("Artículo", 30, HorizontalAlignment.Left);
				lista.Columns.Add("Existencia", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio Lista", 60, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 2", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 2", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 3", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 3", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 4", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 4", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 5", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 5", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 6", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 6", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 7", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 7", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 8", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 8", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 9", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 9", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 10", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 10", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Impuesto", 50, HorizontalAlignment.Left);
				lista.Columns.Add("donativo", 50, HorizontalAlignment.Left);

				// Each row is built exactly as in the orders search, so lista_ItemActivate and
				// detalles_SelectedIndexChanged work the same for Tareas.
				while (dr.Read())
				{
					decimal impuesto = Convert.ToDecimal(dr.GetValue(22).ToString());

					decimal existencia			= Convert.ToDecimal(dr.GetValue(2).ToString());
					decimal precioLista			= Convert.ToDecimal(dr.GetValue(3).ToString())  * (1 + (impuesto / 100));
					decimal precioLista2		= Convert.ToDecimal(dr.GetValue(4).ToString())  * (1 + (impuesto / 100));
					decimal limiteLista2		= Convert.ToDecimal(dr.GetValue(5).ToString());
					decimal precioLista3		= Convert.ToDecimal(dr.GetValue(6).ToString())  * (1 + (impuesto / 100));
					decimal limiteLista3		= Convert.ToDecimal(dr.GetValue(7).ToString());
					decimal precioLista4		= Convert.ToDecimal(dr.GetValue(8).ToString())  * (1 + (impuesto / 100));
					decimal limiteLista4		= Convert.ToDecimal(dr.GetValue(9).ToString());
					decimal precioLista5		= Convert.ToDecimal(dr.GetValue(10).ToString()) * (1 + (impuesto / 100));
					decimal limiteLista5		= Convert.ToDecimal(dr.GetValue(11).ToString());
					decimal precioLista6		= Convert.ToDecimal(dr.GetValue(12).ToString()) * (1 + (impuesto / 100));
					decimal limiteLista6		= Convert.ToDecimal(dr.GetValue(13).ToString());
					decimal precioLista7		= Convert.ToDecimal(dr.GetValue(14).ToString()) * (1 + (impuesto / 100));
					decimal limiteLista7		= Convert.ToDecimal(dr.GetValue(15).ToString());
					decimal precioLista8		= Convert.ToDecimal(dr.GetValue(16).ToString()) * (1 + (impuesto / 100));
					decimal limiteLista8		= Convert.ToDecimal(dr.GetValue(17).ToString());
					decimal precioLista9		= Convert.ToDecimal(dr.GetValue(18).ToString()) * (1 + (impuesto / 100));
					decimal limiteLista9		= Convert.ToDecimal(dr.GetValue(19).ToString());
					decimal precioLista10		= Convert.ToDecimal(dr.GetValue(20).ToString()) * (1 + (impuesto / 100));
					decimal limiteLista10		= Convert.ToDecimal(dr.GetValue(21).ToString());
					decimal donativo			= new decimal(0);

					try
					{
						// A NULL or non-numeric donativo becomes 0 for this pass only.
						donativo				= Convert.ToDecimal(dr.GetValue(23).ToString());
					}
					catch
					{
						donativo				= 0;
					}

					ListViewItem item = new ListViewItem(dr.GetValue(0).ToString());
					item.SubItems.Add(dr.GetValue(1).ToString());
					item.SubItems.Add(existencia.ToString("##,##0.00"));
					item.SubItems.Add(precioLista.ToString("$##,##0.00"));
					item.SubItems.Add(precioLista2.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista2.ToString("##,##0.00"));
					item.SubItems.Add(precioLista3.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista3.ToString("##,##0.00"));
					item.SubItems.Add(precioLista4.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista4.ToString("##,##0.00"));
					item.SubItems.Add(precioLista5.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista5.ToString("##,##0.00"));
					item.SubItems.Add(precioLista6.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista6.ToString("##,##0.00"));
					item.SubItems.Add(precioLista7.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista7.ToString("##,##0.00"));
					item.SubItems.Add(precioLista8.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista8.ToString("##,##0.00"));
					item.SubItems.Add(precioLista9.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista9.ToString("##,##0.00"));
					item.SubItems.Add(precioLista10.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista10.ToString("##,##0.00"));
					item.SubItems.Add(donativo.ToString("##,##0.00"));
					
					if (!this.cambioColor)
					{
						item.BackColor = Color.Bisque;
						this.cambioColor = true;
					}
					else
					{
						item.BackColor = Color.Azure;
						this.cambioColor = false;
					}
					lista.Items.Add(item);
				}
				// Closed so the shared command can be reused for the extra pass.
				dr.Close();
			
				// Neither extra pass runs when configuracion had no row, because both flags then
				// stay false.
				if (this.preciosPorVolumen && !this.preciosDePresentacion)
				{
					if (campo == "articulo")
					{
                        cmd.CommandText = "SELECT dato1, prods.articulo, clave, cantidad, clavesadd.existencia, precio1, precio2, "
                        + "c2, precio3, c3, precio4, c4, precio5, c5, precio6, c6, precio7, c7, precio8, c8, precio9, c9, precio10, "
                        + "c10, prods.valor, donativo FROM prods, clavesadd WHERE prods.articulo = clavesadd.articulo AND "
                        + "clavesadd.clave LIKE @busqueda";
					}
					else if (campo == "descrip")
					{
                        cmd.CommandText = "SELECT dato1, prods.articulo, clave, cantidad, clavesadd.existencia, precio1, precio2, "
                        + "c2, precio3, c3, precio4, c4, precio5, c5, precio6, c6, precio7, c7, precio8, c8, precio9, c9, precio10, "
                        + "c10, prods.valor, donativo FROM prods, clavesadd WHERE prods.articulo = clavesadd.articulo AND "
                        + "dato1 LIKE @busqueda";
					}
					
					dr = cmd.ExecuteReader();

					while (dr.Read())
					{
						// As in the orders search, each clave's price uses the joined product's
						// tax rate and is multiplied by cantidad at index 3.
						decimal impuesto			= Convert.ToDecimal(dr.GetValue(24).ToString());

						decimal existencia			= Convert.ToDecimal(dr.GetValue(4).ToString());
						decimal precioLista			= Convert.ToDecimal(dr.GetValue(5).ToString())  * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal precioLista2		= Convert.ToDecimal(dr.GetValue(6).ToString())  * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista2		= Convert.ToDecimal(dr.GetValue(7).ToString());
						decimal precioLista3		= Convert.ToDecimal(dr.GetValue(8).ToString())  * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista3		= Convert.ToDecimal(dr.GetValue(9).ToString());
						decimal precioLista4		= Convert.ToDecimal(dr.GetValue(10).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista4		= Convert.ToDecimal(dr.GetValue(11).ToString());
						decimal precioLista5		= Convert.ToDecimal(dr.GetValue(12).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista5		= Convert.ToDecimal(dr.GetValue(13).ToString());
						decimal precioLista6		= Convert.ToDecimal(dr.GetValue(14).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista6		= Convert.ToDecimal(dr.GetValue(15).ToString());
						decimal precioLista7		= Convert.ToDecimal(dr.GetValue(16).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista7		= Convert.ToDecimal(dr.GetValue(17).ToString());
						decimal precioLista8		= Convert.ToDecimal(dr.GetValue(18).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista8		= Convert.ToDecimal(dr.GetValue(19).ToString());
						decimal precioLista9		= Convert.ToDecimal(dr.GetValue(20).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista9		= Convert.ToDecimal(dr.GetValue(21).ToString());
						decimal precioLista10		= Convert.ToDecimal(dr.GetValue(22).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista10		= Convert.ToDecimal(dr.GetValue(23).ToString());
						decimal donativo			= Convert.ToDecimal(dr.GetValue(25).ToString());

						ListViewItem item = new ListViewItem(dr.GetValue(0).ToString());
						item.SubItems.Add(dr.GetValue(2).ToString());
						item.SubItems.Add(existencia.ToString("##,##0.00"));
						item.SubItems.Add(precioLista.ToString("$##,##0.00"));
						item.SubItems.Add(precioLista2.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista2.ToString("##,##0.00"));
						item.SubItems.Add(precioLista3.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista3.ToString("##,##0.00"));
						item.SubItems.Add(precioLista4.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista4.ToString("##,##0.00"));
						item.SubItems.Add(precioLista5.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista5.ToString("##,##0.00"));
						item.SubItems.Add(precioLista6.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista6.ToString("##,##0.00"));
						item.SubItems.Add(precioLista7.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista7.ToString("##,##0.00"));
						item.SubItems.Add(precioLista8.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista8.ToString("##,##0.00"));
						item.SubItems.Add(precioLista9.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista9.ToString("##,##0.00"));
						item.SubItems.Add(precioLista10.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista10.ToString("##,##0.00"));
						item.SubItems.Add(donativo.ToString("##,##0.00"));
						
						if (!this.cambioColor)
						{
							item.BackColor = Color.Bisque;
							this.cambioColor = true;
						}
						else
						{
							item.BackColor = Color.Azure;
							this.cambioColor = false;
						}
						lista.Items.Add(item);
					}
					dr.Close();
				}
			
				// Only one of the two extra passes can run after Load, because Load sets the flags
				// to opposite values.
				if (!this.preciosPorVolumen && this.preciosDePresentacion)
				{
					if (campo == "articulo")
					{
						cmd.CommandText = "SELECT clavesadd.articulo, cantidad, clave, dato1, precio, "
							+ "clavesadd.existencia, prods.valor, prods.donativo FROM clavesadd, prods WHERE "
							+ "prods.articulo = clavesadd.articulo AND clave LIKE @busqueda";
					}
					else if (campo == "descrip")
					{
						cmd.CommandText = "SELECT clavesadd.articulo, cantidad, clave, dato1, precio, "
							+ "clavesadd.existencia, prods.valor, prods.donativo FROM clavesadd, prods WHERE "
							+ "prods.articulo = clavesadd.articulo AND dato1 LIKE @busqueda";
					}
					
					dr = cmd.ExecuteReader();

					while (dr.Read())
					{
						decimal impuesto			= Convert.ToDecimal(dr.GetValue(6).ToString());

						decimal existencia			= Convert.ToDecimal(dr.GetValue(5).ToString());
						// A single taxed price times cantidad; all other price and limit columns
						// are zero.
						decimal precioLista			= Convert.ToDecimal(dr.GetValue(4).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(1).ToString());
						decimal precioLista2		= new decimal(0);
						decimal limiteLista2		= new decimal(0);
						decimal precioLista3		= new decimal(0);
						decimal limiteLista3		= new decimal(0);
						decimal precioLista4		= new decimal(0);
						decimal limiteLista4		= new decimal(0);
						decimal precioLista5		= new decimal(0);
						decimal limiteLista5		= new decimal(0);
						decimal precioLista6		= new decimal(0);
						decimal limiteLista6		= new decimal(0);
						decimal precioLista7		= new decimal(0);
						decimal limiteLista7		= new decimal(0);
						decimal precioLista8		= new decimal(0);
						decimal limiteLista8		= new decimal(0);
						decimal precioLista9		= new decimal(0);
						decimal limiteLista9		= new decimal(0);
						decimal precioLista10		= new decimal(0);
						decimal limiteLista10		= new decimal(0);
						decimal donativo			= Convert.ToDecimal(dr.GetValue(7).ToString());

						ListViewItem item = new ListViewItem(dr.GetValue(3).ToString());
						item.SubItems.Add(dr.GetValue(2).ToString());
						item.SubItems.Add(existencia.ToString("##,##0.00"));
						item.SubItems.Add(precioLista.ToString("$##,##0.00"));
						item.SubItems.Add(precioLista2.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista2.ToString("##,##0.00"));
						item.SubItems.Add(precioLista3.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista3.ToString("##,##0.00"));
						item.SubItems.Add(precioLista4.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista4.ToString("##,##0.00"));
						item.SubItems.Add(precioLista5.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista5.ToString("##,##0.00"));
						item.SubItems.Add(precioLista6.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista6.ToString("##,##0.00"));
						item.SubItems.Add(precioLista7.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista7.ToString("##,##0.00"));
						item.SubItems.Add(precioLista8.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista8.ToString("##,##0.00"));
						item.SubItems.Add(precioLista9.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista9.ToString("##,##0.00"));
						item.SubItems.Add(precioLista10.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista10.ToString("##,##0.00"));
						item.SubItems.Add(donativo.ToString("##,##0.00"));
						
						if (!this.cambioColor)
						{
							item.BackColor = Color.Bisque;
							this.cambioColor = true;
						}
						else
						{
							item.BackColor = Color.Azure;
							this.cambioColor = false;
						}
						lista.Items.Add(item);
					}
					dr.Close();
				}

				// TareasForm.SQLite keeps pointing at this connection after it is disposed.
				TareasForm.SQLite.Close();
			}
		}

		/// <summary>
		/// Same logic as buscaArticulosPedidos, run against DevForm.ParentForm's connection. The
		/// constructor and the Devoluciones branches of the handlers call it.
		/// </summary>
		public void buscaArticulosDevoluciones(string campo)
		{
			if (txtArticulo.Text.Trim().Length == 0)
				return;

			// DevForm.ParentForm.SQLite is overwritten with this connection, which is disposed
			// when the block ends.
			using (DevForm.ParentForm.SQLite = new System.Data.SQLite.SQLiteConnection(DevForm.ParentForm.ConnectionString))
			{
				DevForm.ParentForm.SQLite.Open();
				SQLiteCommand cmd = DevForm.ParentForm.SQLite.CreateCommand();
				// The typed text is bound as a parameter; only campo becomes part of the SQL text.
				cmd.Parameters.AddWithValue("@busqueda", "%" + txtArticulo.Text.Replace(" ", "%") + "%");

				cmd.CommandText = "SELECT descrip, articulo, existencia, precio1, precio2, c2, "
                        + "precio3, c3, precio4, c4, precio5, c5, precio6, c6, precio7, c7, precio8, c8, "
                        + "precio9, c9, precio10, c10, valor, donativo FROM prods WHERE " + campo + " LIKE @busqueda";

				SQLiteDataReader dr = cmd.ExecuteReader();

				lista.Columns.Clear();
				lista.Items.Clear();
				lista.Columns.Add("Descripción", 150, HorizontalAlignment.Left);
				lista.Columns.Add("Artículo", 30, HorizontalAlignment.Left);
				lista.Columns.Add("Existencia", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio Lista", 60, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 2", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 2", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 3", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 3", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 4", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 4", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 5", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 5", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 6", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 6", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 7", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 7", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 8", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 8", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 9", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 9", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 10", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 10", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Impuesto", 50, HorizontalAlignment.Left);
				lista.Columns.Add("donativo", 50, HorizontalAlignment.Left);

				// A NULL in any price, limit, stock or valor column throws here just as in the
				// other searches.
				while (dr.Read())
				{
					decimal impuesto = Convert.ToDecimal(dr.GetValue(22).ToString());

					decimal existencia			= Convert.ToDecimal(dr.GetValue(2).ToString());
					decimal precioLista			= Convert.ToDecimal(dr.GetValue(3).ToString())  * (1 + (impuesto / 100));
					decimal precioLista2		= Convert.ToDecimal(dr.GetValue(4).ToString())  * (1 + (impuesto / 100));
					decimal limiteLista2		= Convert.ToDecimal(dr.GetValue(5).ToString());
					decimal precioLista3		= Convert.ToDecimal(dr.GetValue(6).ToString())  * (1 + (impuesto / 100));
					decimal limiteLista3		= Convert.ToDecimal(dr.GetValue(7).ToString());
					decimal precioLista4		= Convert.ToDecimal(dr.GetValue(8).ToString())  * (1 + (impuesto / 100));
					decimal limiteLista4		= Convert.ToDecimal(dr.GetValue(9).ToString());
					decimal precioLista5		= Convert.ToDecimal(dr.GetValue(10).ToString()) * (1 + (impuesto / 100));
					decimal limiteLista5		= Convert.ToDecimal(dr.GetValue(11).ToString());
					decimal precioLista6		= Convert.ToDecimal(dr.GetValue(12).ToString()) * (1 + (impuesto / 100));
					decimal limiteLista6		= Convert.ToDecimal(dr.GetValue(13).ToString());
					decimal precioLista7		= Convert.ToDecimal(dr.GetValue(14).ToString()) * (1 + (impuesto / 100));
					decimal limiteLista7		= Convert.ToDecimal(dr.GetValue(15).ToString());
					decimal precioLista8		= Convert.ToDecimal(dr.GetValue(16).ToString()) * (1 + (impuesto / 100));
					decimal limiteLista8		= Convert.ToDecimal(dr.GetValue(17).ToString());
					decimal precioLista9		= Convert.ToDecimal(dr.GetValue(18).ToString()) * (1 + (impuesto / 100));
					decimal limiteLista9		= Convert.ToDecimal(dr.GetValue(19).ToString());
					decimal precioLista10		= Convert.ToDecimal(dr.GetValue(20).ToString()) * (1 + (impuesto / 100));
					decimal limiteLista10		= Convert.ToDecimal(dr.GetValue(21).ToString());
					decimal donativo			= new decimal(0);

					try
					{
						// Missing or bad donativo values default to 0 in the prods pass.
						donativo				= Convert.ToDecimal(dr.GetValue(23).ToString());
					}
					catch
					{
						donativo				= 0;
					}

					ListViewItem item = new ListViewItem(dr.GetValue(0).ToString());
					item.SubItems.Add(dr.GetValue(1).ToString());
					item.SubItems.Add(existencia.ToString("##,##0.00"));
					item.SubItems.Add(precioLista.ToString("$##,##0.00"));
					item.SubItems.Add(precioLista2.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista2.ToString("##,##0.00"));
					item.SubItems.Add(precioLista3.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista3.ToString("##,##0.00"));
					item.SubItems.Add(precioLista4.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista4.ToString("##,##0.00"));
					item.SubItems.Add(precioLista5.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista5.ToString("##,##0.00"));
					item.SubItems.Add(precioLista6.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista6.ToString("##,##0.00"));
					item.SubItems.Add(precioLista7.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista7.ToString("##,##0.00"));
					item.SubItems.Add(precioLista8.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista8.ToString("##,##0.00"));
					item.SubItems.Add(precioLista9.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista9.ToString("##,##0.00"));
					item.SubItems.Add(precioLista10.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista10.ToString("##,##0.00"));
					item.SubItems.Add(donativo.ToString("##,##0.00"));
					
					if (!this.cambioColor)
					{
						item.BackColor = Color.Bisque;
						this.cambioColor = true;
					}
					else
					{
						item.BackColor = Color.Azure;
						this.cambioColor = false;
					}
					lista.Items.Add(item);
				}
				// Must be closed before cmd runs its second query.
				dr.Close();
			
				// Runs only after Load has set preciosPorVolumen. A search started from the
				// constructor skips it.
				if (this.preciosPorVolumen && !this.preciosDePresentacion)
				{
					if (campo == "articulo")
					{
                        cmd.CommandText = "SELECT dato1, prods.articulo, clave, cantidad, clavesadd.existencia, precio1, precio2, "
                        + "c2, precio3, c3, precio4, c4, precio5, c5, precio6, c6, precio7, c7, precio8, c8, precio9, c9, precio10, "
                        + "c10, prods.valor, donativo FROM prods, clavesadd WHERE prods.articulo = clavesadd.articulo AND "
                        + "clavesadd.clave LIKE @busqueda";
					}
					else if (campo == "descrip")
					{
                        cmd.CommandText = "SELECT dato1, prods.articulo, clave, cantidad, clavesadd.existencia, precio1, precio2, "
                        + "c2, precio3, c3, precio4, c4, precio5, c5, precio6, c6, precio7, c7, precio8, c8, precio9, c9, precio10, "
                        + "c10, prods.valor, donativo FROM prods, clavesadd WHERE prods.articulo = clavesadd.articulo AND "
                        + "dato1 LIKE @busqueda";
					}
					
					dr = cmd.ExecuteReader();

					while (dr.Read())
					{
						decimal impuesto			= Convert.ToDecimal(dr.GetValue(24).ToString());

						decimal existencia			= Convert.ToDecimal(dr.GetValue(4).ToString());
						// The volume price again multiplies by the clave's cantidad, for example
						// 20 × 1.16 × 3 = 69.60.
						decimal precioLista			= Convert.ToDecimal(dr.GetValue(5).ToString())  * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal precioLista2		= Convert.ToDecimal(dr.GetValue(6).ToString())  * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista2		= Convert.ToDecimal(dr.GetValue(7).ToString());
						decimal precioLista3		= Convert.ToDecimal(dr.GetValue(8).ToString())  * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista3		= Convert.ToDecimal(dr.GetValue(9).ToString());
						decimal precioLista4		= Convert.ToDecimal(dr.GetValue(10).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista4		= Convert.ToDecimal(dr.GetValue(11).ToString());
						decimal precioLista5		= Convert.ToDecimal(dr.GetValue(12).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista5		= Convert.ToDecimal(dr.GetValue(13).ToString());
						decimal precioLista6		= Convert.ToDecimal(dr.GetValue(14).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista6		= Convert.ToDecimal(dr.GetValue(15).ToString());
						decimal precioLista7		= Convert.ToDecimal(dr.GetValue(16).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista7		= Convert.ToDecimal(dr.GetValue(17).ToString());
						decimal precioLista8		= Convert.ToDecimal(dr.GetValue(18).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista8		= Convert.ToDecimal(dr.GetValue(19).ToString());
						decimal precioLista9		= Convert.ToDecimal(dr.GetValue(20).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista9		= Convert.ToDecimal(dr.GetValue(21).ToString());
						decimal precioLista10		= Convert.ToDecimal(dr.GetValue(22).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista10		= Convert.ToDecimal(dr.GetValue(23).ToString());
						decimal donativo			= Convert.ToDecimal(dr.GetValue(25).ToString());

						ListViewItem item = new ListViewItem(dr.GetValue(0).ToString());
						item.SubItems.Add(dr.GetValue(2).ToString());
						item.SubItems.Add(existencia.ToString("##,##0.00"));
						item.SubItems.Add(precioLista.ToString("$##,##0.00"));
						item.SubItems.Add(precioLista2.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista2.ToString("##,##0.00"));
						item.SubItems.Add(precioLista3.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista3.ToString("##,##0.00"));
						item.SubItems.Add(precioLista4.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista4.ToString("##,##0.00"));
						item.SubItems.Add(precioLista5.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista5.ToString("##,##0.00"));
						item.SubItems.Add(precioLista6.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista6.ToString("##,##0.00"));
						item.SubItems.Add(precioLista7.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista7.ToString("##,##0.00"));
						item.SubItems.Add(precioLista8.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista8.ToString("##,##0.00"));
						item.SubItems.Add(precioLista9.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista9.ToString("##,##0.00"));
						item.SubItems.Add(precioLista10.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista10.ToString("##,##0.00"));
						item.SubItems.Add(donativo.ToString("##,##0.00"));
						
						if (!this.cambioColor)
						{
							item.BackColor = Color.Bisque;
							this.cambioColor = true;
						}
						else
						{
							item.BackColor = Color.Azure;
							this.cambioColor = false;
						}
						lista.Items.Add(item);
					}
					dr.Close();
				}
			
				// Appends presentation rows whose code subitem is clave; devuelveDatosDevoluciones
				// then returns that clave as the article.
				if (!this.preciosPorVolumen && this.preciosDePresentacion)
				{
					if (campo == "articulo")
					{
						cmd.CommandText = "SELECT clavesadd.articulo, cantidad, clave, dato1, precio, "
							+ "clavesadd.existencia, prods.valor, prods.donativo FROM clavesadd, prods WHERE "
							+ "prods.articulo = clavesadd.articulo AND clave LIKE @busqueda";
					}
					else if (campo == "descrip")
					{
						cmd.CommandText = "SELECT clavesadd.articulo, cantidad, clave, dato1, precio, "
							+ "clavesadd.existencia, prods.valor, prods.donativo FROM clavesadd, prods WHERE "
							+ "prods.articulo = clavesadd.articulo AND dato1 LIKE @busqueda";
					}
					
					dr = cmd.ExecuteReader();

					while (dr.Read())
					{
						decimal impuesto			= Convert.ToDecimal(dr.GetValue(6).ToString());

						decimal existencia			= Convert.ToDecimal(dr.GetValue(5).ToString());
						decimal precioLista			= Convert.ToDecimal(dr.GetValue(4).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(1).ToString());
						decimal precioLista2		= new decimal(0);
						decimal limiteLista2		= new decimal(0);
						decimal precioLista3		= new decimal(0);
						decimal limiteLista3		= new decimal(0);
						decimal precioLista4		= new decimal(0);
						decimal limiteLista4		= new decimal(0);
						decimal precioLista5		= new decimal(0);
						decimal limiteLista5		= new decimal(0);
						decimal precioLista6		= new decimal(0);
						decimal limiteLista6		= new decimal(0);
						decimal precioLista7		= new decimal(0);
						decimal limiteLista7		= new decimal(0);
						decimal precioLista8		= new decimal(0);
						decimal limiteLista8		= new decimal(0);
						decimal precioLista9		= new decimal(0);
						decimal limiteLista9		= new decimal(0);
						decimal precioLista10		= new decimal(0);
						decimal limiteLista10		= new decimal(0);
						decimal donativo			= Convert.ToDecimal(dr.GetValue(7).ToString());

						ListViewItem item = new ListViewItem(dr.GetValue(3).ToString());
						item.SubItems.Add(dr.GetValue(2).ToString());
						item.SubItems.Add(existencia.ToString("##,##0.00"));
						item.SubItems.Add(precioLista.ToString("$##,##0.00"));
						item.SubItems.Add(precioLista2.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista2.ToString("##,##0.00"));
						item.SubItems.Add(precioLista3.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista3.ToString("##,##0.00"));
						item.SubItems.Add(precioLista4.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista4.ToString("##,##0.00"));
						item.SubItems.Add(precioLista5.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista5.ToString("##,##0.00"));
						item.SubItems.Add(precioLista6.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista6.ToString("##,##0.00"));
						item.SubItems.Add(precioLista7.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista7.ToString("##,##0.00"));
						item.SubItems.Add(precioLista8.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista8.ToString("##,##0.00"));
						item.SubItems.Add(precioLista9.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista9.ToString("##,##0.00"));
						item.SubItems.Add(precioLista10.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista10.ToString("##,##0.00"));
						item.SubItems.Add(donativo.ToString("##,##0.00"));
						
						if (!this.cambioColor)
						{
							item.BackColor = Color.Bisque;
							this.cambioColor = true;
						}
						else
						{
							item.BackColor = Color.Azure;
							this.cambioColor = false;
						}
						lista.Items.Add(item);
					}
					dr.Close();
				}

				// Explicit close before disposal; DevForm.ParentForm.SQLite ends up holding the
				// disposed connection.
				DevForm.ParentForm.SQLite.Close();
			}
		}

		/// <summary>
		/// Inventory version of the same search, run through InvForm.ParentForm's connection, with
		/// results returned by devuelveDatosInventario.
		/// </summary>
		public void buscaArticulosInventario(string campo)
		{
			if (txtArticulo.Text.Trim().Length == 0)
				return;

			// Each call replaces InvForm.ParentForm.SQLite with a fresh connection, which is
			// disposed at the end of the block.
			using (InvForm.ParentForm.SQLite = new System.Data.SQLite.SQLiteConnection(InvForm.ParentForm.ConnectionString))
			{
				InvForm.ParentForm.SQLite.Open();

				SQLiteCommand cmd = InvForm.ParentForm.SQLite.CreateCommand();
				// Blank-only text never gets here because of the trimmed length check above.
				cmd.Parameters.AddWithValue("@busqueda", "%" + txtArticulo.Text.Replace(" ", "%") + "%");

				cmd.CommandText = "SELECT descrip, articulo, existencia, precio1, precio2, c2, "
                        + "precio3, c3, precio4, c4, precio5, c5, precio6, c6, precio7, c7, precio8, c8, "
                        + "precio9, c9, precio10, c10, valor, donativo FROM prods WHERE " + campo + " LIKE @busqueda";

				SQLiteDataReader dr = cmd.ExecuteReader();

				lista.Columns.Clear();
				lista.Items.Clear();
				lista.Columns.Add("Descripción", 150, HorizontalAlignment.Left);
				lista.Columns.Add("Artículo", 30, HorizontalAlignment.Left);
				lista.Columns.Add("Existencia", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio Lista", 60, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 2", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 2", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 3", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 3", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 4", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 4", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 5", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 5", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 6", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 6", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 7", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 7", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 8", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 8", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 9", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 9", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Precio 10", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Limite 10", 50, HorizontalAlignment.Left);
				lista.Columns.Add("Impuesto", 50, HorizontalAlignment.Left);
				lista.Columns.Add("donativo", 50, HorizontalAlignment.Left);

				while (dr.Read())
				{
					// Prices are grossed up by valor as a percentage, the same as in the other
					// three searches.
					decimal impuesto = Convert.ToDecimal(dr.GetValue(22).ToString());

					decimal existencia			= Convert.ToDecimal(dr.GetValue(2).ToString());
					decimal precioLista			= Convert.ToDecimal(dr.GetValue(3).ToString())  * (1 + (impuesto / 100));
					decimal precioLista2		= Convert.ToDecimal(dr.GetValue(4).ToString())  * (1 + (impuesto / 100));
					decimal limiteLista2		= Convert.ToDecimal(dr.GetValue(5).ToString());
					decimal precioLista3		= Convert.ToDecimal(dr.GetValue(6).ToString())  * (1 + (impuesto / 100));
					decimal limiteLista3		= Convert.ToDecimal(dr.GetValue(7).ToString());
					decimal precioLista4		= Convert.ToDecimal(dr.GetValue(8).ToString())  * (1 + (impuesto / 100));
					decimal limiteLista4		= Convert.ToDecimal(dr.GetValue(9).ToString());
					decimal precioLista5		= Convert.ToDecimal(dr.GetValue(10).ToString()) * (1 + (impuesto / 100));
					decimal limiteLista5		= Convert.ToDecimal(dr.GetValue(11).ToString());
					decimal precioLista6		= Convert.ToDecimal(dr.GetValue(12).ToString()) * (1 + (impuesto / 100));
					decimal limiteLista6		= Convert.ToDecimal(dr.GetValue(13).ToString());
					decimal precioLista7		= Convert.ToDecimal(dr.GetValue(14).ToString()) * (1 + (impuesto / 100));
					decimal limiteLista7		= Convert.ToDecimal(dr.GetValue(15).ToString());
					decimal precioLista8		= Convert.ToDecimal(dr.GetValue(16).ToString()) * (1 + (impuesto / 100));
					decimal limiteLista8		= Convert.ToDecimal(dr.GetValue(17).ToString());
					decimal precioLista9		= Convert.ToDecimal(dr.GetValue(18).ToString()) * (1 + (impuesto / 100));
					decimal limiteLista9		= Convert.ToDecimal(dr.GetValue(19).ToString());
					decimal precioLista10		= Convert.ToDecimal(dr.GetValue(20).ToString()) * (1 + (impuesto / 100));
					decimal limiteLista10		= Convert.ToDecimal(dr.GetValue(21).ToString());
					decimal donativo			= new decimal(0);

					try
					{
						// The try/catch maps a NULL or non-numeric donativo to 0 so the row is
						// still listed.
						donativo				= Convert.ToDecimal(dr.GetValue(23).ToString());
					}
					catch
					{
						donativo				= 0;
					}

					ListViewItem item = new ListViewItem(dr.GetValue(0).ToString());
					item.SubItems.Add(dr.GetValue(1).ToString());
					item.SubItems.Add(existencia.ToString("##,##0.00"));
					item.SubItems.Add(precioLista.ToString("$##,##0.00"));
					item.SubItems.Add(precioLista2.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista2.ToString("##,##0.00"));
					item.SubItems.Add(precioLista3.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista3.ToString("##,##0.00"));
					item.SubItems.Add(precioLista4.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista4.ToString("##,##0.00"));
					item.SubItems.Add(precioLista5.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista5.ToString("##,##0.00"));
					item.SubItems.Add(precioLista6.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista6.ToString("##,##0.00"));
					item.SubItems.Add(precioLista7.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista7.ToString("##,##0.00"));
					item.SubItems.Add(precioLista8.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista8.ToString("##,##0.00"));
					item.SubItems.Add(precioLista9.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista9.ToString("##,##0.00"));
					item.SubItems.Add(precioLista10.ToString("$##,##0.00"));
					item.SubItems.Add(limiteLista10.ToString("##,##0.00"));
					item.SubItems.Add(donativo.ToString("##,##0.00"));
					
					if (!this.cambioColor)
					{
						item.BackColor = Color.Bisque;
						this.cambioColor = true;
					}
					else
					{
						item.BackColor = Color.Azure;
						this.cambioColor = false;
					}
					lista.Items.Add(item);
				}
				// Closing releases the command for the extra pass below.
				dr.Close();
			
				// The volume pass adds one row per matching clavesadd entry, below the prods rows
				// and without clearing the list.
				if (this.preciosPorVolumen && !this.preciosDePresentacion)
				{
					if (campo == "articulo")
					{
                        cmd.CommandText = "SELECT dato1, prods.articulo, clave, cantidad, clavesadd.existencia, precio1, precio2, "
                        + "c2, precio3, c3, precio4, c4, precio5, c5, precio6, c6, precio7, c7, precio8, c8, precio9, c9, precio10, "
                        + "c10, prods.valor, donativo FROM prods, clavesadd WHERE prods.articulo = clavesadd.articulo AND "
                        + "clavesadd.clave LIKE @busqueda";
					}
					else if (campo == "descrip")
					{
                        cmd.CommandText = "SELECT dato1, prods.articulo, clave, cantidad, clavesadd.existencia, precio1, precio2, "
                        + "c2, precio3, c3, precio4, c4, precio5, c5, precio6, c6, precio7, c7, precio8, c8, precio9, c9, precio10, "
                        + "c10, prods.valor, donativo FROM prods, clavesadd WHERE prods.articulo = clavesadd.articulo AND "
                        + "dato1 LIKE @busqueda";
					}
					
					dr = cmd.ExecuteReader();

					while (dr.Read())
					{
						decimal impuesto			= Convert.ToDecimal(dr.GetValue(24).ToString());

						decimal existencia			= Convert.ToDecimal(dr.GetValue(4).ToString());
						decimal precioLista			= Convert.ToDecimal(dr.GetValue(5).ToString())  * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal precioLista2		= Convert.ToDecimal(dr.GetValue(6).ToString())  * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista2		= Convert.ToDecimal(dr.GetValue(7).ToString());
						decimal precioLista3		= Convert.ToDecimal(dr.GetValue(8).ToString())  * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista3		= Convert.ToDecimal(dr.GetValue(9).ToString());
						decimal precioLista4		= Convert.ToDecimal(dr.GetValue(10).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista4		= Convert.ToDecimal(dr.GetValue(11).ToString());
						decimal precioLista5		= Convert.ToDecimal(dr.GetValue(12).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista5		= Convert.ToDecimal(dr.GetValue(13).ToString());
						decimal precioLista6		= Convert.ToDecimal(dr.GetValue(14).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista6		= Convert.ToDecimal(dr.GetValue(15).ToString());
						decimal precioLista7		= Convert.ToDecimal(dr.GetValue(16).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista7		= Convert.ToDecimal(dr.GetValue(17).ToString());
						decimal precioLista8		= Convert.ToDecimal(dr.GetValue(18).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista8		= Convert.ToDecimal(dr.GetValue(19).ToString());
						decimal precioLista9		= Convert.ToDecimal(dr.GetValue(20).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista9		= Convert.ToDecimal(dr.GetValue(21).ToString());
						decimal precioLista10		= Convert.ToDecimal(dr.GetValue(22).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(3).ToString());
						decimal limiteLista10		= Convert.ToDecimal(dr.GetValue(23).ToString());
						decimal donativo			= Convert.ToDecimal(dr.GetValue(25).ToString());

						ListViewItem item = new ListViewItem(dr.GetValue(0).ToString());
						item.SubItems.Add(dr.GetValue(2).ToString());
						item.SubItems.Add(existencia.ToString("##,##0.00"));
						item.SubItems.Add(precioLista.ToString("$##,##0.00"));
						item.SubItems.Add(precioLista2.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista2.ToString("##,##0.00"));
						item.SubItems.Add(precioLista3.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista3.ToString("##,##0.00"));
						item.SubItems.Add(precioLista4.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista4.ToString("##,##0.00"));
						item.SubItems.Add(precioLista5.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista5.ToString("##,##0.00"));
						item.SubItems.Add(precioLista6.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista6.ToString("##,##0.00"));
						item.SubItems.Add(precioLista7.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista7.ToString("##,##0.00"));
						item.SubItems.Add(precioLista8.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista8.ToString("##,##0.00"));
						item.SubItems.Add(precioLista9.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista9.ToString("##,##0.00"));
						item.SubItems.Add(precioLista10.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista10.ToString("##,##0.00"));
						item.SubItems.Add(donativo.ToString("##,##0.00"));
						
						if (!this.cambioColor)
						{
							item.BackColor = Color.Bisque;
							this.cambioColor = true;
						}
						else
						{
							item.BackColor = Color.Azure;
							this.cambioColor = false;
						}
						lista.Items.Add(item);
					}
					dr.Close();
				}
			
				// The presentation pass ignores precio2 to precio10 and the limits, filling them
				// with zero.
				if (!this.preciosPorVolumen && this.preciosDePresentacion)
				{
					if (campo == "articulo")
					{
						cmd.CommandText = "SELECT clavesadd.articulo, cantidad, clave, dato1, precio, "
							+ "clavesadd.existencia, prods.valor, prods.donativo FROM clavesadd, prods WHERE "
							+ "prods.articulo = clavesadd.articulo AND clave LIKE @busqueda";
					}
					else if (campo == "descrip")
					{
						cmd.CommandText = "SELECT clavesadd.articulo, cantidad, clave, dato1, precio, "
							+ "clavesadd.existencia, prods.valor, prods.donativo FROM clavesadd, prods WHERE "
							+ "prods.articulo = clavesadd.articulo AND dato1 LIKE @busqueda";
					}
					
					dr = cmd.ExecuteReader();

					while (dr.Read())
					{
						decimal impuesto			= Convert.ToDecimal(dr.GetValue(6).ToString());

						decimal existencia			= Convert.ToDecimal(dr.GetValue(5).ToString());
						decimal precioLista			= Convert.ToDecimal(dr.GetValue(4).ToString()) * (1 + (impuesto / 100)) * Convert.ToDecimal(dr.GetValue(1).ToString());
						decimal precioLista2		= new decimal(0);
						decimal limiteLista2		= new decimal(0);
						decimal precioLista3		= new decimal(0);
						decimal limiteLista3		= new decimal(0);
						decimal precioLista4		= new decimal(0);
						decimal limiteLista4		= new decimal(0);
						decimal precioLista5		= new decimal(0);
						decimal limiteLista5		= new decimal(0);
						decimal precioLista6		= new decimal(0);
						decimal limiteLista6		= new decimal(0);
						decimal precioLista7		= new decimal(0);
						decimal limiteLista7		= new decimal(0);
						decimal precioLista8		= new decimal(0);
						decimal limiteLista8		= new decimal(0);
						decimal precioLista9		= new decimal(0);
						decimal limiteLista9		= new decimal(0);
						decimal precioLista10		= new decimal(0);
						decimal limiteLista10		= new decimal(0);
						decimal donativo			= Convert.ToDecimal(dr.GetValue(7).ToString());

						ListViewItem item = new ListViewItem(dr.GetValue(3).ToString());
						item.SubItems.Add(dr.GetValue(2).ToString());
						item.SubItems.Add(existencia.ToString("##,##0.00"));
						item.SubItems.Add(precioLista.ToString("$##,##0.00"));
						item.SubItems.Add(precioLista2.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista2.ToString("##,##0.00"));
						item.SubItems.Add(precioLista3.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista3.ToString("##,##0.00"));
						item.SubItems.Add(precioLista4.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista4.ToString("##,##0.00"));
						item.SubItems.Add(precioLista5.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista5.ToString("##,##0.00"));
						item.SubItems.Add(precioLista6.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista6.ToString("##,##0.00"));
						item.SubItems.Add(precioLista7.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista7.ToString("##,##0.00"));
						item.SubItems.Add(precioLista8.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista8.ToString("##,##0.00"));
						item.SubItems.Add(precioLista9.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista9.ToString("##,##0.00"));
						item.SubItems.Add(precioLista10.ToString("$##,##0.00"));
						item.SubItems.Add(limiteLista10.ToString("##,##0.00"));
						item.SubItems.Add(donativo.ToString("##,##0.00"));
						
						if (!this.cambioColor)
						{
							item.BackColor = Color.Bisque;
							this.cambioColor = true;
						}
						else
						{
							item.BackColor = Color.Azure;
							this.cambioColor = false;
						}
						lista.Items.Add(item);
					}
					dr.Close();
				}

				// InvForm.ParentForm.SQLite keeps this connection after it is disposed at the end
				// of the block.
				InvForm.ParentForm.SQLite.Close();
			}
		}

		#endregion

		/// <summary>
		/// Puts the activated row's list price plus its donativo into txtPrecio and writes its
		/// description, code, stock, ten prices and donativo into detalles. devuelveDatosPedidos
		/// later validates that price.
		/// </summary>
		private void lista_ItemActivate(object sender, System.EventArgs e)
		{
			int itemSeleccionado = lista.FocusedItem.Index;
			// The literal "$" is stripped before parsing, and grouping separators are accepted.
			// For example, "$116.00" plus "2.00" gives 118.00, which appears in txtPrecio as
			// "118.00".
			decimal precioFinal = Convert.ToDecimal(lista.Items[itemSeleccionado].SubItems[3].Text.Replace("$", "")) + 
				Convert.ToDecimal(lista.Items[itemSeleccionado].SubItems[22].Text);
			txtPrecio.Text = precioFinal.ToString("##,##0.00");
			// Clearing may raise SelectedIndexChanged with index -1, which
			// detalles_SelectedIndexChanged ignores because it is below 3.
			detalles.Items.Clear();
			// Each label is padded to twelve characters followed by ": ", so the value starts at
			// character 14 on every line; detalles_SelectedIndexChanged depends on this width.
			detalles.Items.Add("Descripción : " + lista.Items[itemSeleccionado].Text);
			detalles.Items.Add("Artículo    : " + lista.Items[itemSeleccionado].SubItems[1].Text);
			detalles.Items.Add("Existencia  : " + lista.Items[itemSeleccionado].SubItems[2].Text);
			detalles.Items.Add("Precio Lista: " + lista.Items[itemSeleccionado].SubItems[3].Text);
			detalles.Items.Add("Precio 2    : " + lista.Items[itemSeleccionado].SubItems[4].Text);
			// The limit subitems at odd positions 5 to 21 are skipped; only the ten prices and
			// donativo are listed.
			detalles.Items.Add("Precio 3    : " + lista.Items[itemSeleccionado].SubItems[6].Text);
			detalles.Items.Add("Precio 4    : " + lista.Items[itemSeleccionado].SubItems[8].Text);
			detalles.Items.Add("Precio 5    : " + lista.Items[itemSeleccionado].SubItems[10].Text);
			detalles.Items.Add("Precio 6    : " + lista.Items[itemSeleccionado].SubItems[12].Text);
			detalles.Items.Add("Precio 7    : " + lista.Items[itemSeleccionado].SubItems[14].Text);
			detalles.Items.Add("Precio 8    : " + lista.Items[itemSeleccionado].SubItems[16].Text);
			detalles.Items.Add("Precio 9    : " + lista.Items[itemSeleccionado].SubItems[18].Text);
			detalles.Items.Add("Precio 10   : " + lista.Items[itemSeleccionado].SubItems[20].Text);
			detalles.Items.Add("Donativo    : " + lista.Items[itemSeleccionado].SubItems[22].Text);
		}

		/// <summary>
		/// Code search: it matches prods.articulo in the first pass and clavesadd.clave in the
		/// extra passes.
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e) //buscar por código
		{
			if (this.provieneDePedidos)
				this.buscaArticulosPedidos("articulo");
			else if (this.provieneDeDevoluciones)
				this.buscaArticulosDevoluciones("articulo");
			else if (this.provieneDeInventario)
				this.buscaArticulosInventario("articulo");
			else
				this.buscaArticulosTareas("articulo");
		}

		private void detalles_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (detalles.SelectedIndex < 3)
				return;

			// Substring(13) starts at the space after the colon, so "Precio Lista: $116.00"
			// becomes " 116.00", with a leading space and without the donativo that
			// lista_ItemActivate adds.
			txtPrecio.Text = detalles.Items[detalles.SelectedIndex].ToString().Substring(13).Replace("$", "");
		}

		#region CargaInicialDatos

		/// <summary>
		/// Runs after the constructor, so any constructor search has already used the default
		/// flags. Searches started after Load see the configured pricing mode.
		/// </summary>
		private void frmBuscaProducto_Load(object sender, System.EventArgs e)
		{
			if (this.provieneDePedidos)
				this.BuscaProductoPedidos();
			else if (this.provieneDeDevoluciones)
				this.BuscaProductoDevoluciones();
			else if (this.provieneDeInventario)
				this.BuscaProductoInventario();
			else
				this.BuscaProductoTareas();
		}

		/// <summary>
		/// Reads only the first configuracion row, on the orders form's connection. If the table is
		/// empty, txtPrecio stays enabled and both pricing flags stay false.
		/// </summary>
		private void BuscaProductoPedidos()
		{
			using (ParentForm.SQLite = new System.Data.SQLite.SQLiteConnection(ParentForm.ConnectionString))
			{
				ParentForm.SQLite.Open();
				SQLiteCommand cmd = ParentForm.SQLite.CreateCommand();

				cmd.CommandText = "SELECT cambiaprecios, preciosporvolumen FROM configuracion";

				SQLiteDataReader dr = cmd.ExecuteReader();
				if (dr.Read())
				{
					// Any cambiaprecios value other than 1 disables manual price entry. Nothing in
					// this class enables it again, though lista_ItemActivate and detalles can
					// still set its text.
					if (dr.GetDecimal(0) != 1)
					{
						this.txtPrecio.Enabled = false;
					}
					// 1 selects volume pricing; every other value, including 0, selects
					// presentation pricing.
					if (dr.GetDecimal(1) == 1)
					{
						this.preciosPorVolumen = true;
						this.preciosDePresentacion = false;
					}
					else
					{
						this.preciosPorVolumen = false;
						this.preciosDePresentacion = true;
					}
				}
				dr.Close();
				
				ParentForm.SQLite.Close();
			}
		}

		/// <summary>
		/// Same configuration read as BuscaProductoPedidos, made through TareasForm's connection.
		/// It also leaves TareasForm.SQLite holding a disposed connection.
		/// </summary>
		private void BuscaProductoTareas()
		{
			using (TareasForm.SQLite = new System.Data.SQLite.SQLiteConnection(TareasForm.ConnectionString))
			{
				TareasForm.SQLite.Open();
				SQLiteCommand cmd = TareasForm.SQLite.CreateCommand();

				cmd.CommandText = "SELECT cambiaprecios, preciosporvolumen FROM configuracion";

				SQLiteDataReader dr = cmd.ExecuteReader();
				if (dr.Read())
				{
					if (dr.GetDecimal(0) != 1)
					{
						this.txtPrecio.Enabled = false;
					}
					if (dr.GetDecimal(1) == 1)
					{
						this.preciosPorVolumen = true;
						this.preciosDePresentacion = false;
					}
					else
					{
						this.preciosPorVolumen = false;
						this.preciosDePresentacion = true;
					}
				}
				dr.Close();
				
				TareasForm.SQLite.Close();
			}
		}

		/// <summary>
		/// Reads configuracion through DevForm.ParentForm's connection; the flag and txtPrecio
		/// rules match the orders version.
		/// </summary>
		private void BuscaProductoDevoluciones()
		{
			using (DevForm.ParentForm.SQLite = new System.Data.SQLite.SQLiteConnection(DevForm.ParentForm.ConnectionString))
			{
				DevForm.ParentForm.SQLite.Open();
				SQLiteCommand cmd = DevForm.ParentForm.SQLite.CreateCommand();

				cmd.CommandText = "SELECT cambiaprecios, preciosporvolumen FROM configuracion";

				SQLiteDataReader dr = cmd.ExecuteReader();
				if (dr.Read())
				{
					// With cambiaprecios not 1, the box is disabled even though returns never send
					// a price back.
					if (dr.GetDecimal(0) != 1)
					{
						this.txtPrecio.Enabled = false;
					}
					if (dr.GetDecimal(1) == 1)
					{
						this.preciosPorVolumen = true;
						this.preciosDePresentacion = false;
					}
					else
					{
						this.preciosPorVolumen = false;
						this.preciosDePresentacion = true;
					}
				}
				dr.Close();
				
				DevForm.ParentForm.SQLite.Close();
			}
		}

		/// <summary>
		/// Inventory counterpart, using InvForm.ParentForm's connection and the same two
		/// configuration columns.
		/// </summary>
		private void BuscaProductoInventario()
		{
			using (InvForm.ParentForm.SQLite = new System.Data.SQLite.SQLiteConnection(InvForm.ParentForm.ConnectionString))
			{
				InvForm.ParentForm.SQLite.Open();
				SQLiteCommand cmd = InvForm.ParentForm.SQLite.CreateCommand();

				cmd.CommandText = "SELECT cambiaprecios, preciosporvolumen FROM configuracion";

				SQLiteDataReader dr = cmd.ExecuteReader();
				if (dr.Read())
				{
					if (dr.GetDecimal(0) != 1)
					{
						this.txtPrecio.Enabled = false;
					}
					// The flags always end up opposite after this read, so later searches run
					// exactly one extra pass.
					if (dr.GetDecimal(1) == 1)
					{
						this.preciosPorVolumen = true;
						this.preciosDePresentacion = false;
					}
					else
					{
						this.preciosPorVolumen = false;
						this.preciosDePresentacion = true;
					}
				}
				dr.Close();
				
				InvForm.ParentForm.SQLite.Close();
			}
		}

		#endregion
		
		#region Validaciones

		/// <summary>
		/// Sorts each key press before its character arrives and clears the flag first, so an
		/// earlier rejected key does not block the next one.
		/// </summary>
		private void txtPrecio_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			this.noEsNumeroOPunto = false;
			// 48 to 57 are the top-row digit keys, 96 to 105 the numeric keypad digits, and 190
			// the period key; these and Backspace are allowed, and any other key sets the flag.
			if ((int)e.KeyCode >= 48 && (int)e.KeyCode <= 57)
			{
			}
			else if ((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105)
			{
			}
			else if (e.KeyCode == Keys.Back || e.KeyValue == 190)
			{
			}
			else
			{
				this.noEsNumeroOPunto = true;
			}

		}

		/// <summary>
		/// KeyPress follows KeyDown for the same keystroke, so Handled = true drops the character
		/// just classified. Keys that raise no KeyPress, such as Delete or the arrows, are not
		/// affected.
		/// </summary>
		private void txtPrecio_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (noEsNumeroOPunto)
			{
				e.Handled = true;
			}
		}

		#endregion
	}
}
