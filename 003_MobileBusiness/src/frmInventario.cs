/*
 * Runs a handheld physical-inventory capture screen. The user types an article code, location and
 * quantity, and each entry becomes a ListView row whose background colour alternates. On load it
 * reads the configuracion table to decide whether receipts are printed, test-opens the serial
 * printer port and then reloads rows saved earlier in the inventario table. Concluding the capture
 * replaces every inventario row with the list contents, prints a receipt if enabled, and clears
 * the screen. Each database method opens its own connection, stores it in the parent form's SQLite
 * field and disposes it on leaving the using block.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data.SQLite;

namespace MobileBusiness
{
	/// <summary>
	/// Summary description for frmInventario.
	/// </summary>
	public class frmInventario : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.TextBox txtDescrip;
		public System.Windows.Forms.TextBox txtArticulo;
		private System.Windows.Forms.TextBox txtCantidad;
		private System.Windows.Forms.ColumnHeader articulo;
		private System.Windows.Forms.ColumnHeader descripcion;
		private System.Windows.Forms.ColumnHeader cantidad;
		public System.Windows.Forms.ListView lista;
		private System.Windows.Forms.ColumnHeader ubicacion;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtUbicacion;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem mnuRecuperarCaptura;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Flipped each time a row is added, both by manual entry and by reloading from the
        /// database, so colours keep alternating across the two sources.
        /// </summary>
        public bool cambioColor = false;
        /// <summary>
        /// Supplies the connection string, the shared SQLite connection field and the usuario value
        /// stamped on saved rows.
        /// </summary>
        public frmTareas ParentForm;

        public frmInventario(frmTareas formulario)
        {
            InitializeComponent();
            this.ParentForm = formulario;
            // Starts the cursor in the article box, where the Enter-key chain through the fields
            // begins.
            this.txtArticulo.Focus();
        }

        /// <summary>
        /// Looks up the trimmed article code in prods through a bound parameter and uses only the
        /// first match. If a row is found it fills the description and moves the cursor to
        /// location. If none is found the description box keeps whatever text it already had.
        /// </summary>
        public void buscaArticulo()
        {
            SQLiteCommand Command;
            SQLiteDataReader Reader;

            using (this.ParentForm.SQLite = new SQLiteConnection(this.ParentForm.ConnectionString))
            {
                this.ParentForm.SQLite.Open();

                Command = this.ParentForm.SQLite.CreateCommand();
                Command.CommandText = "SELECT descrip FROM prods WHERE articulo = @articulo";
                Command.Parameters.AddWithValue("@articulo", this.txtArticulo.Text.Trim());
                Reader = Command.ExecuteReader();
                if (Reader.Read())
                {
                    this.txtDescrip.Text = Reader.GetValue(0).ToString();
                    this.txtUbicacion.Focus();
                }
                // The reader is closed before the connection, and both happen inside the using
                // block that disposes the connection.
                Reader.Close();

                this.ParentForm.SQLite.Close();

            }
        } // buscaArticulo

        private void txtArticulo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Key value 13 is Enter. Moving focus away raises LostFocus, so the lookup in
            // txtArticulo_LostFocus runs on this step.
            if (e.KeyValue == 13)
            {
                this.txtDescrip.Focus();
            }
        } // txtArticulo_KeyDown

        private void txtArticulo_LostFocus(object sender, System.EventArgs e)
        {
            // Any non-empty text triggers a lookup, even all spaces; buscaArticulo trims before
            // querying.
            if (this.txtArticulo.Text.Length > 0)
            {
                this.buscaArticulo();
            }
        }

        private void txtDescrip_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                this.txtUbicacion.Focus();
            }
        }

        /// <summary>
        /// Set by KeyDown and read by KeyPress for the same keystroke, because KeyDown sees key
        /// codes but only KeyPress can suppress the typed character.
        /// </summary>
        bool noEsNumeroOPunto;
        private void txtCantidad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            noEsNumeroOPunto = false;
            // Top-row and keypad digits pass untouched. Otherwise only Backspace, Enter and key
            // value 190 are allowed. For example, pressing A falls outside both digit ranges and
            // is not one of the three, so the flag becomes true and KeyPress drops the character.
            if ((e.KeyCode < Keys.D0) || (e.KeyCode > Keys.D9))
            {
                if ((e.KeyCode < Keys.NumPad0) || (e.KeyCode > Keys.NumPad9))
                {
                    if ((e.KeyCode != Keys.Back) && (e.KeyCode != Keys.Return) && (e.KeyValue != 190))//El último es el punto
                    {
                        noEsNumeroOPunto = true;
                    }
                    else
                    {
                        // Enter in the quantity box commits the row, the same as the --> button.
                        if (e.KeyCode == Keys.Return)
                        {
                            this.nuevaPartida();
                        }
                    }
                }
            }
        }

        private void txtCantidad_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (noEsNumeroOPunto)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Validates that the article code and then the quantity are non-empty, in that order.
        /// Description and location may be blank. The quantity is stored as typed text, and
        /// salvaInventario and imprimeRecibo later convert it with Convert.ToDecimal, so it must
        /// parse as a decimal in the current culture.
        /// </summary>
        private void nuevaPartida()
        {
            System.Windows.Forms.ListViewItem item;

            if (this.txtArticulo.Text.Trim().Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Es necesario que indique un producto");
                this.txtArticulo.Focus();
            }
            else
            {
                if (this.txtCantidad.Text.Trim().Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Es necesario que indique la cantidad de productos");
                    this.txtCantidad.Focus();
                }
                else
                {
                    item = new System.Windows.Forms.ListViewItem(this.txtArticulo.Text.Trim());
                    item.SubItems.Add(this.txtDescrip.Text.Trim());
                    item.SubItems.Add(this.txtUbicacion.Text.Trim());
                    item.SubItems.Add(this.txtCantidad.Text.Trim());

                    // The colour picked here depends on the last row added by any path, not on
                    // this row's position in the list.
                    if (this.cambioColor == false)
                    {
                        item.BackColor = System.Drawing.Color.Bisque;
                        this.cambioColor = true;
                    }
                    else
                    {
                        item.BackColor = System.Drawing.Color.Azure;
                        this.cambioColor = false;
                    }
                    

                    this.lista.Items.Add(item);
                    // Clearing all four boxes and refocusing the article box readies the form for
                    // the next entry.
                    this.txtArticulo.Text = "";
                    this.txtDescrip.Text = "";
                    this.txtUbicacion.Text = "";
                    this.txtCantidad.Text = "";
                    this.txtArticulo.Focus();
                }
            }
        }

        private void menuItem2_Click(object sender, System.EventArgs e)
        {
            // Without a focused row there is nothing to delete, so the handler exits before
            // asking.
            if (this.lista.FocusedItem == null)
            {
                return;
            }

            // Button2 makes No the default answer, so an accidental Enter keeps the row.
            if (System.Windows.Forms.MessageBox.Show("Esta seguro de querer borrar el artículo", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            this.lista.Items.Remove(this.lista.FocusedItem); ;
            this.txtArticulo.Focus();
        }

        private void menuItem4_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only empties the on-screen list. The inventario table changes only when the capture is
        /// concluded.
        /// </summary>
        private void menuItem3_Click(object sender, System.EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Esta seguro de querer borrar todos los artículos", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            this.lista.Items.Clear();
            this.txtArticulo.Focus();
        }

        private void txtUbicacion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                this.txtCantidad.Focus();
            }
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            this.nuevaPartida();
        }

        /// <summary>
        /// Opens the product search form modally and passes this form to it. When it closes, the
        /// cursor goes to location on the expectation that an article has been chosen.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            frmBuscaProducto findItemCode = new frmBuscaProducto(this);
            findItemCode.ShowDialog();
            this.txtUbicacion.Focus();
        }

        /// <summary>
        /// Reads only the first configuracion row. A value of 1 in imprimirinventario enables
        /// printing. The port named in puerto is then created at 19200 baud with 3000 ms timeouts
        /// and opened and closed once, so a missing printer is reported at start-up. If printing is
        /// off, PuertoSerial stays null.
        /// </summary>
        private void frmInventario_Load(object sender, System.EventArgs e)
        {
            string pserial = "";

            SQLiteCommand Command;
            SQLiteDataReader Reader;

            using (this.ParentForm.SQLite = new SQLiteConnection(this.ParentForm.ConnectionString))
            {
                this.ParentForm.SQLite.Open();
                Command = this.ParentForm.SQLite.CreateCommand();
                Command.CommandText = "SELECT imprimirinventario, puerto FROM configuracion";
                Reader = Command.ExecuteReader();
                if (Reader.Read())
                {
                    if (Reader.GetDecimal(0) == 1)
                    {
                        pserial = Reader.GetValue(1).ToString().Trim();
                        PuertoSerial = new System.IO.Ports.SerialPort(pserial, 19200);
                        PuertoSerial.ReadTimeout = 3000;
                        PuertoSerial.WriteTimeout = 3000;
                        try
                        {
                            // Any exception from opening the port is swallowed into a message box,
                            // so the form still loads without a printer.
                            PuertoSerial.Open(); // Intentar que abra el puerto serial, por si no existe, enviar error
                            PuertoSerial.Close();
                        }
                        catch
                        {
                            System.Windows.Forms.MessageBox.Show("Existe un error al tratar de hacer la conexión con la impresora");
                        }
                    }
                }
                Reader.Close();

                this.ParentForm.SQLite.Close();
            }

            // Saved rows are loaded after the configuration connection has been disposed, since
            // this call opens its own connection.
            this.buscaInventario();
        }

        /// <summary>
        /// Appends every inventario row to the list without clearing it first, so rows already on
        /// screen stay and the loaded rows follow them. That is also what Recuperar captura does.
        /// </summary>
        public void buscaInventario()
        {
            SQLiteCommand Command;
            SQLiteDataReader Reader;
            System.Windows.Forms.ListViewItem item;
            decimal tempDecimal;

            using (this.ParentForm.SQLite = new SQLiteConnection(this.ParentForm.ConnectionString))
            {
                this.ParentForm.SQLite.Open();

                Command = this.ParentForm.SQLite.CreateCommand();
                Command.CommandText = "SELECT articulo, descrip, ubicacion, cantidad FROM inventario";
                Reader = Command.ExecuteReader();
                while (Reader.Read())
                {
                    item = new System.Windows.Forms.ListViewItem(Reader.GetValue(0).ToString());
                    item.SubItems.Add(Reader.GetValue(1).ToString());
                    item.SubItems.Add(Reader.GetValue(2).ToString());
                    // The quantity goes through its string form to a decimal and is shown with
                    // grouping and two decimals. For example, 1234.5 becomes 1,234.50 where comma
                    // groups and period marks decimals.
                    tempDecimal = Convert.ToDecimal(Reader.GetValue(3).ToString());
                    item.SubItems.Add(tempDecimal.ToString("##,##0.00"));
                    if (this.cambioColor == false)
                    {
                        item.BackColor = System.Drawing.Color.Bisque;
                        this.cambioColor = true;
                    }
                    else
                    {
                        item.BackColor = System.Drawing.Color.Azure;
                        this.cambioColor = false;
                    }
                
                    this.lista.Items.Add(item);
                }
                Reader.Close();

                this.ParentForm.SQLite.Close();
            }
        }

        private void menuItem6_Click(object sender, System.EventArgs e)
        {
            this.salvaInventario();
        }

        /// <summary>
        /// Refuses an empty list and asks for confirmation with No as the default. It then deletes
        /// all inventario rows and inserts one per list row, in list order, each stamped with user,
        /// date and time. A second connection checks the print flag.
        /// </summary>
        public void salvaInventario()
        {
            if (this.lista.Items.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("No es posible cerrar la operación si no existen partidas");
                this.txtArticulo.Focus();
                return;
            }

            if (System.Windows.Forms.MessageBox.Show("Esta seguro de querer cerrar la operación", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            SQLiteCommand Command;
            int i;
            SQLiteBuilder sqlBu;

            using (this.ParentForm.SQLite = new SQLiteConnection(this.ParentForm.ConnectionString))
            {
                this.ParentForm.SQLite.Open();
                Command = this.ParentForm.SQLite.CreateCommand();
                Command.CommandText = "DELETE FROM inventario";
                // Every earlier row is removed, so the table ends up holding exactly the list's
                // current rows.
                Command.ExecuteNonQuery();

                i = 0;
                while (i < this.lista.Items.Count)
                {
                    sqlBu = new SQLiteBuilder("inventario", "INSERT", "");
                    sqlBu.Add("articulo", this.lista.Items[i].SubItems[0].Text);
                    sqlBu.Add("descrip", this.lista.Items[i].SubItems[1].Text);
                    sqlBu.Add("ubicacion", this.lista.Items[i].SubItems[2].Text);
                    // Convert.ToDecimal throws on quantity text it cannot parse. The exception
                    // leaves the method with the DELETE and any earlier inserts already executed.
                    sqlBu.Add("cantidad", Convert.ToDecimal(this.lista.Items[i].SubItems[3].Text));
                    sqlBu.Add("usuario", this.ParentForm.usuario);
                    sqlBu.Add("fecha", DateTime.Now.ToString("yyyy-MM-dd"));
                    // Date and time are taken with separate DateTime.Now calls. hh formats the
                    // hour on a 12-hour clock.
                    sqlBu.Add("hora", DateTime.Now.ToString("hh:mm:ss"));
                    Command = this.ParentForm.SQLite.CreateCommand();
                    Command.CommandText = sqlBu.execute();
                    Command.ExecuteNonQuery();
                    i++;
                }

                this.ParentForm.SQLite.Close();
            }

            using (this.ParentForm.SQLite = new SQLiteConnection(this.ParentForm.ConnectionString))
            {
                SQLiteDataReader Reader;

                this.ParentForm.SQLite.Open();
                Command = this.ParentForm.SQLite.CreateCommand();
                Command.CommandText = "SELECT imprimirinventario FROM configuracion";
                Reader = Command.ExecuteReader();
                if (Reader.Read())
                {
                    if (Reader.GetDecimal(0) == 1)
                    {
                        // Printing must happen before the list is cleared below, because
                        // imprimeRecibo reads its rows from the list.
                        this.imprimeRecibo();
                    }
                }

                // Bora información capturada
                this.txtArticulo.Text = "";
                // The fields and list are cleared whether or not a receipt was printed.
                this.txtDescrip.Text = "";
                this.txtUbicacion.Text = "";
                this.txtCantidad.Text = "";

                this.lista.Items.Clear();
                this.txtArticulo.Focus();

                Reader.Close();
                this.ParentForm.SQLite.Close();
            }
        } // salvaInventario

        private void mnuRecuperarCaptura_Click(object sender, System.EventArgs e)
        {
            this.buscaInventario();
        }

        /// <summary>
        /// Reopens the port, builds the whole receipt as one string and writes it with WriteLine,
        /// then closes and disposes the port. Any exception disposes the port and shows its
        /// message.
        /// </summary>
        private void imprimeRecibo()
        {
            string strCantidad = "";
            string strArticulo = "";
            string strDescripcion = "";
            decimal tempDecimal = 0;

            string recibo = "";

            int i;
            try
            {
                // Close before Open resets the port if it was left open.
                this.PuertoSerial.Close();
                this.PuertoSerial.Open();

                recibo = recibo + "\r\nPRODUCTOS PARA INVENTARIO FISICO\r\n";
                recibo = recibo + System.DateTime.Now.ToString("dd-MM-yyyy") + "  Hora: " + System.DateTime.Now.ToString("hh:mm:ss") + "\n\n\r";
                recibo = recibo + "CANT.   ARTICULO          UBICACION\r\n";
                i = 0;
                while (i < this.lista.Items.Count)
                {
                    // Rows with a blank article code are left off the receipt.
                    if (this.lista.Items[i].SubItems[0].Text.Trim().Length > 0)
                    {
                        tempDecimal = Convert.ToDecimal(this.lista.Items[i].SubItems[3].Text);
                        // One decimal, right-aligned in 7 characters. For example, 5 becomes "5.0"
                        // and then "    5.0".
                        strCantidad = tempDecimal.ToString("#,##0.0").Trim().PadLeft(7);
                        strArticulo = this.lista.Items[i].SubItems[0].Text.Trim().PadRight(17);
                        // This takes the third column, the location, and truncates or pads it to
                        // exactly 22 characters. Each receipt line is then 7+1+17+1+22 = 48
                        // characters.
                        strDescripcion = this.lista.Items[i].SubItems[2].Text.Trim();
                        if (strDescripcion.Length > 22)
                        {
                            strDescripcion = strDescripcion.Substring(0, 22);
                        }
                        else
                        {
                            strDescripcion = strDescripcion.PadRight(22);
                        }

                        recibo = recibo + strCantidad + " " + strArticulo + " " + strDescripcion + "\r\n";
                    }
                    i++;
                }

                recibo = recibo + "\r\n------------------------------------------------\n\n\r\n";
                this.PuertoSerial.WriteLine(recibo);
                // The message box blocks while the port is still open, and the port is closed only
                // after the user acknowledges it.
                System.Windows.Forms.MessageBox.Show("Corte el papel de la impresora");

                this.PuertoSerial.Close();
                this.PuertoSerial.Dispose();
            }
            catch (Exception thr)
            {
                this.PuertoSerial.Dispose();
                System.Windows.Forms.MessageBox.Show("Existe un error al tratar de hacer la conexión con la impresora: " + thr.Message);
            }
        }


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.mnuRecuperarCaptura = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtDescrip = new System.Windows.Forms.TextBox();
			this.txtArticulo = new System.Windows.Forms.TextBox();
			this.txtCantidad = new System.Windows.Forms.TextBox();
			this.lista = new System.Windows.Forms.ListView();
			this.articulo = new System.Windows.Forms.ColumnHeader();
			this.descripcion = new System.Windows.Forms.ColumnHeader();
			this.ubicacion = new System.Windows.Forms.ColumnHeader();
			this.cantidad = new System.Windows.Forms.ColumnHeader();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.label3 = new System.Windows.Forms.Label();
			this.txtUbicacion = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			// 
			// menuItem1
			// 
            this.menuItem1.MenuItems.Add(this.menuItem6);
            this.menuItem1.MenuItems.Add(this.menuItem9);
            this.menuItem1.MenuItems.Add(this.mnuRecuperarCaptura);
            this.menuItem1.MenuItems.Add(this.menuItem5);
			this.menuItem1.MenuItems.Add(this.menuItem2);
			this.menuItem1.MenuItems.Add(this.menuItem3);
            this.menuItem1.MenuItems.Add(this.menuItem7);
			this.menuItem1.MenuItems.Add(this.menuItem4);
			this.menuItem1.Text = "Opciones";
			// 
            // menuItem6
            // 
            this.menuItem6.Text = "Concluir captura";
            this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
            // 
            // menuItem9
            // 
            this.menuItem9.Text = "-";
            // 
            // mnuRecuperarCaptura
            // 
            this.mnuRecuperarCaptura.Text = "Recuperar captura";
            this.mnuRecuperarCaptura.Click += new System.EventHandler(this.mnuRecuperarCaptura_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Text = "-";
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Eliminar artículo seleccionado";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Text = "Eliminar todos los artículos";
			this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.Text = "-";
			// 
			// menuItem4
			// 
			this.menuItem4.Text = "Salir";
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.label1.Location = new System.Drawing.Point(0, 33);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 16);
			this.label1.Text = "Artículo";
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.label2.Location = new System.Drawing.Point(128, 53);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(50, 16);
			this.label2.Text = "Cantidad";
			// 
			// txtDescrip
			// 
			this.txtDescrip.BackColor = System.Drawing.Color.Black;
			this.txtDescrip.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.txtDescrip.ForeColor = System.Drawing.Color.Lime;
			this.txtDescrip.Location = new System.Drawing.Point(113, 31);
			this.txtDescrip.Name = "txtDescrip";
			this.txtDescrip.Size = new System.Drawing.Size(99, 18);
			this.txtDescrip.TabIndex = 1;
			this.txtDescrip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescrip_KeyDown);
			// 
			// txtArticulo
			// 
			this.txtArticulo.BackColor = System.Drawing.Color.Black;
			this.txtArticulo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.txtArticulo.ForeColor = System.Drawing.Color.Lime;
			this.txtArticulo.Location = new System.Drawing.Point(52, 31);
			this.txtArticulo.Name = "txtArticulo";
			this.txtArticulo.Size = new System.Drawing.Size(59, 18);
			this.txtArticulo.TabIndex = 0;
			this.txtArticulo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtArticulo_KeyDown);
			this.txtArticulo.LostFocus += new System.EventHandler(this.txtArticulo_LostFocus);
			// 
			// txtCantidad
			// 
			this.txtCantidad.BackColor = System.Drawing.Color.Black;
			this.txtCantidad.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.txtCantidad.ForeColor = System.Drawing.Color.Lime;
			this.txtCantidad.Location = new System.Drawing.Point(175, 51);
			this.txtCantidad.Name = "txtCantidad";
			this.txtCantidad.Size = new System.Drawing.Size(37, 18);
			this.txtCantidad.TabIndex = 3;
			this.txtCantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantidad_KeyDown);
			this.txtCantidad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCantidad_KeyPress);
			// 
			// lista
			// 
			this.lista.Activation = System.Windows.Forms.ItemActivation.TwoClick;
			this.lista.Columns.Add(this.articulo);
			this.lista.Columns.Add(this.descripcion);
			this.lista.Columns.Add(this.ubicacion);
			this.lista.Columns.Add(this.cantidad);
			this.lista.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.lista.FullRowSelect = true;
			this.lista.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lista.Location = new System.Drawing.Point(0, 77);
			this.lista.Name = "lista";
			this.lista.Size = new System.Drawing.Size(240, 161);
			this.lista.TabIndex = 4;
			this.lista.View = System.Windows.Forms.View.Details;
			// 
			// articulo
			// 
			this.articulo.Text = "Artículo";
			this.articulo.Width = 0;
			// 
			// descripcion
			// 
			this.descripcion.Text = "Descripción";
			this.descripcion.Width = 120;
			// 
			// ubicacion
			// 
			this.ubicacion.Text = "Ubicación";
			this.ubicacion.Width = 75;
			// 
			// cantidad
			// 
			this.cantidad.Text = "Cantidad";
			this.cantidad.Width = 42;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.label3.Location = new System.Drawing.Point(0, 53);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(57, 16);
			this.label3.Text = "Ubicación";
			// 
			// txtUbicacion
			// 
			this.txtUbicacion.BackColor = System.Drawing.Color.Black;
			this.txtUbicacion.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.txtUbicacion.ForeColor = System.Drawing.Color.Lime;
			this.txtUbicacion.Location = new System.Drawing.Point(52, 51);
			this.txtUbicacion.Name = "txtUbicacion";
			this.txtUbicacion.Size = new System.Drawing.Size(76, 18);
			this.txtUbicacion.TabIndex = 2;
			this.txtUbicacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUbicacion_KeyDown);
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.White;
			this.button1.Location = new System.Drawing.Point(214, 31);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(26, 18);
			this.button1.TabIndex = 43;
			this.button1.TabStop = false;
			this.button1.Text = "?";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.Color.White;
			this.button2.Location = new System.Drawing.Point(214, 51);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(26, 18);
			this.button2.TabIndex = 44;
			this.button2.TabStop = false;
			this.button2.Text = "-->";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// frmInventario
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.ControlBox = false;
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.txtUbicacion);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.lista);
			this.Controls.Add(this.txtCantidad);
			this.Controls.Add(this.txtDescrip);
			this.Controls.Add(this.txtArticulo);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "frmInventario";
			this.Text = "Inventario Físico";
			this.Load += new System.EventHandler(this.frmInventario_Load);
			this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Created in the Load handler only when printing is enabled, and opened only while a
        /// receipt is being written.
        /// </summary>
        public System.IO.Ports.SerialPort PuertoSerial;
	}
}
