/*
 * A client lookup dialog that can be opened from one of three caller forms: orders (frmPedidos),
 * tasks (frmTareas) or returns (frmDevoluciones). The constructor used stores the caller and sets
 * two flags, and every search, return and button action branches on those flags. Each search opens
 * a new SQLite connection, stored in the caller's SQLite field, and runs a name LIKE query on the
 * clients table. The matching rows fill an eight-column list with alternating row colors, and
 * clicking a row shows its details below. The selected client's key and name can be sent back to
 * the caller, and Load reads the configuracion table to decide whether new clients may be added.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MobileBusiness
{
    public class frmBuscaClientes : Form
    {
        /// <summary>
        /// Set only by the orders constructor. Searches, the new-client form and the credit form
        /// use its SQLite field and ConnectionString.
        /// </summary>
        public frmPedidos ParentForm;
        /// <summary>
        /// Set only by the tasks constructor. It supplies the connection for searches and is passed
        /// to the new-client and credit forms on that path.
        /// </summary>
        public frmTareas TareasForm;
        /// <summary>
        /// Set only by the returns constructor. Searches on this path use the connection of
        /// DevForm.ParentForm, not a field of DevForm itself.
        /// </summary>
        public frmDevoluciones DevForm;

        /// <summary>
        /// These flags record which constructor ran. If both are false the caller is the tasks
        /// form, and every dispatch treats that as the final else branch.
        /// </summary>
        private bool provieneDePedidos;
        private bool provieneDeDevoluciones;

        /// <summary>
        /// Holds the row-color alternation state. It is never reset between searches, so each new
        /// result set continues from the previous one: after 3 rows (Bisque, Azure, Bisque), the
        /// next search starts with Azure.
        /// </summary>
        public bool cambioColor = false;

        private MainMenu mainMenu1;
        private ListView lista;
        private Label label1;
        private TextBox txtCliente;
        private Button button1;
        private Button button2;
        private Button button3;
        private ListBox detalles;
        private Button button4;
        private Button button5;

        private IContainer components = null;

        /// <summary>
        /// The orders entry point. If the orders form already holds client text, that text is
        /// copied in and searched at once, so the list opens pre-filled.
        /// </summary>
        public frmBuscaClientes(frmPedidos f)
        {
            InitializeComponent();

            this.ParentForm = f;

            this.txtCliente.Focus();

            if (this.ParentForm.txtCliente.Text.Trim().Length > 0)
            {
                this.txtCliente.Text = this.ParentForm.txtCliente.Text;
                this.buscaClientePedidos();
            }

            // This is set after the initial search, which is safe because buscaClientePedidos does
            // not read the flag.
            provieneDePedidos = true;
        }

        /// <summary>
        /// The tasks entry point. It never copies data back, so the return button is disabled and
        /// the cancel button is relabelled as exit. The credit button stays enabled only for
        /// collection clients (esDeCobranza), which also changes the window title.
        /// </summary>
        public frmBuscaClientes(frmTareas tf, bool esDeCobranza)
        {

            this.InitializeComponent();

            this.TareasForm = tf;

            this.txtCliente.Focus();

            this.button2.Text = "&Salir";
            this.button3.Enabled = false;

            provieneDePedidos = false;
            provieneDeDevoluciones = false;

            if (!esDeCobranza)
            {
                this.button5.Enabled = false;
            }
            else
            {
                this.Text = "Clientes de Cobranza";
            }
        }

        /// <summary>
        /// The returns entry point. The new-client and credit buttons are disabled because neither
        /// has a returns branch, and any client text already typed is searched at once, as in the
        /// orders constructor.
        /// </summary>
        public frmBuscaClientes(frmDevoluciones df)
        {
            InitializeComponent();
            this.DevForm = df;
            this.txtCliente.Focus();
            this.button4.Enabled = false;
            this.button5.Enabled = false;

            if (this.DevForm.txtCliente.Text.Trim().Length > 0)
            {
                this.txtCliente.Text = this.DevForm.txtCliente.Text;
                this.buscaClienteDevoluciones();
            }

            provieneDePedidos = false;
            provieneDeDevoluciones = true;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs the search that matches the caller. Each search method needs its own caller's
        /// connection, so the flag order here must match the constructors.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (provieneDePedidos)
            {
                this.buscaClientePedidos();
            }
            else if (provieneDeDevoluciones)
            {
                this.buscaClienteDevoluciones();
            }
            else
            {
                this.buscaClienteTareas();
            }
        }

        /// <summary>
        /// Sends the selected client back to the caller and closes. On the tasks path nothing
        /// happens, since that constructor disables this button.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // Without a focused row there is nothing to return. Returning here also avoids a null
            // dereference on FocusedItem.
            if (this.lista.FocusedItem == null)
                return;

            if (provieneDePedidos)
            {
                // SubItems[2] is the cliente column, by the column order the search methods build.
                // The caller's traeDatosCliente then loads the rest of the client record.
                this.ParentForm.txtCliente.Text = this.lista.FocusedItem.SubItems[2].Text;
                this.ParentForm.traeDatosCliente();
                this.ParentForm.txtArticulo.Focus();
                this.Close();
            }
            else if (provieneDeDevoluciones)
            {
                this.DevForm.txtCliente.Text = this.lista.FocusedItem.SubItems[2].Text.Trim();
                this.DevForm.txtNombre.Text = this.lista.FocusedItem.SubItems[0].Text.Trim();

                // Changing the client while return lines are already captured triggers a
                // confirmation. No is the default (Button2), and answering No keeps the lines but
                // still switches the client.
                if (this.DevForm.lista.Items.Count > 0)
                {
                    if (MessageBox.Show("Desea eliminar la captura que tiene hasta el momento", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        this.DevForm.lista.Items.Clear();
                    }
                }

                this.DevForm.traeDatosCliente();
                this.DevForm.txtArticulo.Focus();
                this.Close();
            }
        }

        private void txtCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue 13 is the Enter key, so pressing Enter in the search box works the same as
            // the Buscar button.
            if (e.KeyValue == 13)
            {
                if (provieneDePedidos)
                {
                    this.buscaClientePedidos();
                }
                else if (provieneDeDevoluciones)
                {
                    this.buscaClienteDevoluciones();
                }
                else
                {
                    this.buscaClienteTareas();
                }
            }
        }

        /// <summary>
        /// Searches clients for the orders caller. The three search methods differ only in which
        /// caller's connection they use.
        /// </summary>
        public void buscaClientePedidos()
        {
            // Blank or whitespace-only input returns early and leaves the previous results in the
            // list.
            if (this.txtCliente.Text.Trim().Length == 0)
                return;

            // A new connection is assigned to the caller's SQLite field and disposed when the
            // using block ends.
            using (this.ParentForm.SQLite = new System.Data.SQLite.SQLiteConnection(this.ParentForm.ConnectionString))
            {

                this.ParentForm.SQLite.Open();
                System.Data.SQLite.SQLiteCommand sqlCommand = this.ParentForm.SQLite.CreateCommand();

                sqlCommand.CommandText = "SELECT nombre, saldo, cliente, calle, colonia, telefono, cp, rfc FROM clients WHERE nombre LIKE @nombre";
                // Spaces become wildcards, so "juan per" becomes "%juan%per%". This matches names
                // containing "juan" followed, anywhere later, by "per".
                sqlCommand.Parameters.AddWithValue("@nombre", "%" + this.txtCliente.Text.Replace(" ", "%") + "%");

                System.Data.SQLite.SQLiteDataReader sqlReader = sqlCommand.ExecuteReader();

                // The columns are rebuilt on every search. Their order fixes the SubItems indexes
                // that button3_Click, button5_Click and lista_ItemActivate rely on (0 name, 1
                // saldo, 2 cliente, and so on).
                this.lista.Columns.Clear();
                this.lista.Items.Clear();

                this.lista.Columns.Add("Nombre", 150, System.Windows.Forms.HorizontalAlignment.Left);
                this.lista.Columns.Add("Saldo", 60, System.Windows.Forms.HorizontalAlignment.Left);
                this.lista.Columns.Add("Cliente", 50, System.Windows.Forms.HorizontalAlignment.Left);
                this.lista.Columns.Add("Calle", 50, System.Windows.Forms.HorizontalAlignment.Left);
                this.lista.Columns.Add("Colonia", 50, System.Windows.Forms.HorizontalAlignment.Left);
                this.lista.Columns.Add("Teléfono", 50, System.Windows.Forms.HorizontalAlignment.Left);
                this.lista.Columns.Add("C.P.", 50, System.Windows.Forms.HorizontalAlignment.Left);
                this.lista.Columns.Add("R.F.C.", 50, System.Windows.Forms.HorizontalAlignment.Left);

                while (sqlReader.Read())
                {
                    // GetValue(i).ToString() turns a database NULL (DBNull) into an empty string,
                    // so every row always gets all eight cells.
                    ListViewItem item = new ListViewItem(sqlReader.GetValue(0).ToString());

                    item.SubItems.Add(sqlReader.GetValue(1).ToString());
                    item.SubItems.Add(sqlReader.GetValue(2).ToString());
                    item.SubItems.Add(sqlReader.GetValue(3).ToString());
                    item.SubItems.Add(sqlReader.GetValue(4).ToString());
                    item.SubItems.Add(sqlReader.GetValue(5).ToString());
                    item.SubItems.Add(sqlReader.GetValue(6).ToString());
                    item.SubItems.Add(sqlReader.GetValue(7).ToString());

                    // Flips the shared cambioColor flag on each row, alternating Bisque and Azure
                    // backgrounds.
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
                    this.lista.Items.Add(item);
                }
                sqlReader.Close();
                this.ParentForm.SQLite.Close();
            }
        }

        /// <summary>
        /// Same query and list layout as buscaClientePedidos, using the tasks form's connection. It
        /// is also re-run after the credit dialog on the tasks path.
        /// </summary>
        public void buscaClienteTareas()
        {
            if (this.txtCliente.Text.Trim().Length == 0)
                return;

            using (this.TareasForm.SQLite = new System.Data.SQLite.SQLiteConnection(this.TareasForm.ConnectionString))
            {
                this.TareasForm.SQLite.Open();
                System.Data.SQLite.SQLiteCommand sqlCommand = this.TareasForm.SQLite.CreateCommand();

                sqlCommand.CommandText = "SELECT nombre, saldo, cliente, calle, colonia, telefono, cp, rfc FROM clients WHERE nombre LIKE @nombre";
                sqlCommand.Parameters.AddWithValue("@nombre", "%" + this.txtCliente.Text.Replace(" ", "%") + "%");

                System.Data.SQLite.SQLiteDataReader sqlReader = sqlCommand.ExecuteReader();

                this.lista.Columns.Clear();
                this.lista.Items.Clear();

                this.lista.Columns.Add("Nombre", 150, System.Windows.Forms.HorizontalAlignment.Left);
                this.lista.Columns.Add("Saldo", 60, System.Windows.Forms.HorizontalAlignment.Left);
                this.lista.Columns.Add("Cliente", 50, System.Windows.Forms.HorizontalAlignment.Left);
                this.lista.Columns.Add("Calle", 50, System.Windows.Forms.HorizontalAlignment.Left);
                this.lista.Columns.Add("Colonia", 50, System.Windows.Forms.HorizontalAlignment.Left);
                this.lista.Columns.Add("Teléfono", 50, System.Windows.Forms.HorizontalAlignment.Left);
                this.lista.Columns.Add("C.P.", 50, System.Windows.Forms.HorizontalAlignment.Left);
                this.lista.Columns.Add("R.F.C.", 50, System.Windows.Forms.HorizontalAlignment.Left);

                while (sqlReader.Read())
                {
                    ListViewItem item = new ListViewItem(sqlReader.GetValue(0).ToString());

                    item.SubItems.Add(sqlReader.GetValue(1).ToString());
                    item.SubItems.Add(sqlReader.GetValue(2).ToString());
                    item.SubItems.Add(sqlReader.GetValue(3).ToString());
                    item.SubItems.Add(sqlReader.GetValue(4).ToString());
                    item.SubItems.Add(sqlReader.GetValue(5).ToString());
                    item.SubItems.Add(sqlReader.GetValue(6).ToString());
                    item.SubItems.Add(sqlReader.GetValue(7).ToString());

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
                    this.lista.Items.Add(item);
                }
                sqlReader.Close();
                this.TareasForm.SQLite.Close();
            }
        }

        /// <summary>
        /// Same query and list layout, using the connection of the orders form that owns the
        /// returns form (DevForm.ParentForm).
        /// </summary>
        public void buscaClienteDevoluciones()
        {
            if (this.txtCliente.Text.Trim().Length == 0)
                return;

            using (this.DevForm.ParentForm.SQLite = new System.Data.SQLite.SQLiteConnection(this.DevForm.ParentForm.ConnectionString))
            {
                this.DevForm.ParentForm.SQLite.Open();
                System.Data.SQLite.SQLiteCommand sqlCommand = this.DevForm.ParentForm.SQLite.CreateCommand();

                sqlCommand.CommandText = "SELECT nombre, saldo, cliente, calle, colonia, telefono, cp, rfc FROM clients WHERE nombre LIKE @nombre";
                sqlCommand.Parameters.AddWithValue("@nombre", "%" + this.txtCliente.Text.Replace(" ", "%") + "%");

                System.Data.SQLite.SQLiteDataReader sqlReader = sqlCommand.ExecuteReader();

                this.lista.Columns.Clear();
                this.lista.Items.Clear();

                this.lista.Columns.Add("Nombre", 150, System.Windows.Forms.HorizontalAlignment.Left);
                this.lista.Columns.Add("Saldo", 60, System.Windows.Forms.HorizontalAlignment.Left);
                this.lista.Columns.Add("Cliente", 50, System.Windows.Forms.HorizontalAlignment.Left);
                this.lista.Columns.Add("Calle", 50, System.Windows.Forms.HorizontalAlignment.Left);
                this.lista.Columns.Add("Colonia", 50, System.Windows.Forms.HorizontalAlignment.Left);
                this.lista.Columns.Add("Teléfono", 50, System.Windows.Forms.HorizontalAlignment.Left);
                this.lista.Columns.Add("C.P.", 50, System.Windows.Forms.HorizontalAlignment.Left);
                this.lista.Columns.Add("R.F.C.", 50, System.Windows.Forms.HorizontalAlignment.Left);

                while (sqlReader.Read())
                {
                    ListViewItem item = new ListViewItem(sqlReader.GetValue(0).ToString());

                    item.SubItems.Add(sqlReader.GetValue(1).ToString());
                    item.SubItems.Add(sqlReader.GetValue(2).ToString());
                    item.SubItems.Add(sqlReader.GetValue(3).ToString());
                    item.SubItems.Add(sqlReader.GetValue(4).ToString());
                    item.SubItems.Add(sqlReader.GetValue(5).ToString());
                    item.SubItems.Add(sqlReader.GetValue(6).ToString());
                    item.SubItems.Add(sqlReader.GetValue(7).ToString());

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
                    this.lista.Items.Add(item);
                }
                sqlReader.Close();
                this.DevForm.ParentForm.SQLite.Close();
            }
        }

        /// <summary>
        /// Fires on a single click because the list uses OneClick activation. It fills the details
        /// box with the clicked row's fields, one labelled line each.
        /// </summary>
        private void lista_ItemActivate(object sender, EventArgs e)
        {
            int item = this.lista.FocusedItem.Index;

            this.detalles.Items.Clear();
            this.detalles.Items.Add("Nombre  : " + this.lista.Items[item].Text);
            // The saldo text is parsed back to a decimal with the current culture. Text that does
            // not parse makes Convert.ToDecimal throw. For example, 1234.5 is shown as 1,234.50,
            // using the culture's separators.
            decimal saldo = Convert.ToDecimal(this.lista.Items[item].SubItems[1].Text);
            this.detalles.Items.Add("Saldo  $: " + saldo.ToString("##,##0.00"));
            this.detalles.Items.Add("Clave   : " + this.lista.Items[item].SubItems[2].Text);
            this.detalles.Items.Add("Calle   : " + this.lista.Items[item].SubItems[3].Text);
            this.detalles.Items.Add("Colonia : " + this.lista.Items[item].SubItems[4].Text);
            this.detalles.Items.Add("Teléfono: " + this.lista.Items[item].SubItems[5].Text);
            this.detalles.Items.Add("C.P.    : " + this.lista.Items[item].SubItems[6].Text);
            this.detalles.Items.Add("R.F.C.  : " + this.lista.Items[item].SubItems[7].Text);
        }

        /// <summary>
        /// Opens the new-client form for the orders or tasks caller, then closes this search. On
        /// the returns path nothing runs, and that constructor disables this button anyway.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            frmClientes f;

            if (provieneDePedidos)
            {
                f = new frmClientes(ParentForm);
                f.ShowDialog();
                this.Close();
            }
            else if (!provieneDeDevoluciones)
            {
                f = new frmClientes(TareasForm);
                f.ShowDialog();
                this.Close();
            }
        }

        /// <summary>
        /// Opens the credit form for the focused client, passing its key (SubItems[2]) and name.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (this.lista.FocusedItem == null)
                return;

            frmCredito f;

            if (provieneDePedidos)
            {
                f = new frmCredito(this.ParentForm, this.lista.FocusedItem.SubItems[2].Text, this.lista.FocusedItem.Text);
                f.ShowDialog();
            }
            else
            {
                // This else branch covers both tasks and returns, but the returns constructor
                // disables this button. After the dialog closes, the search is re-run so the list
                // shows updated balances.
                f = new frmCredito(this.TareasForm, this.lista.FocusedItem.SubItems[2].Text, this.lista.FocusedItem.Text);
                f.ShowDialog();
                buscaClienteTareas();
            }
            
        }

        /// <summary>
        /// Reads the altaclientes setting to decide whether the new-client button stays enabled.
        /// The returns path skips this check because its constructor already disabled that button.
        /// </summary>
        private void frmBuscaClientes_Load(object sender, EventArgs e)
        {
            if (provieneDePedidos)
            {
                using (this.ParentForm.SQLite = new System.Data.SQLite.SQLiteConnection(this.ParentForm.ConnectionString))
                {
                    this.ParentForm.SQLite.Open();
                    System.Data.SQLite.SQLiteCommand sqlCommand = this.ParentForm.SQLite.CreateCommand();

                    sqlCommand.CommandText = "SELECT altaclientes FROM configuracion";
                    System.Data.SQLite.SQLiteDataReader sqlReader = sqlCommand.ExecuteReader();

                    // If configuracion has no row, the button is left enabled. Only the first row
                    // is checked.
                    if (sqlReader.Read())
                    {
                        // Any value other than 1 disables adding clients. GetDecimal requires the
                        // column to be readable as a number.
                        if (sqlReader.GetDecimal(0) != 1)
                        {
                            this.button4.Enabled = false;
                        }
                    }
                    sqlReader.Close();
                    this.ParentForm.SQLite.Close();
                }
            }
            else if (!provieneDeDevoluciones)
            {
                using (this.TareasForm.SQLite = new System.Data.SQLite.SQLiteConnection(this.TareasForm.ConnectionString))
                {
                    this.TareasForm.SQLite.Open();
                    System.Data.SQLite.SQLiteCommand sqlCommand = this.TareasForm.SQLite.CreateCommand();

                    sqlCommand.CommandText = "SELECT altaclientes FROM configuracion";
                    System.Data.SQLite.SQLiteDataReader sqlReader = sqlCommand.ExecuteReader();

                    if (sqlReader.Read())
                    {
                        if (sqlReader.GetDecimal(0) != 1)
                        {
                            this.button4.Enabled = false;
                        }
                    }
                    sqlReader.Close();
                    this.TareasForm.SQLite.Close();
                }
            }
        }

        /// <summary>
        /// Disposes the designer container when the form is disposed. The SQLite connections are
        /// already disposed by their using blocks.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. It also wires the ItemActivate, KeyDown, Click and
        /// Load handlers that the rest of the form depends on.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.lista = new System.Windows.Forms.ListView();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.detalles = new System.Windows.Forms.ListBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lista
            // 
            this.lista.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lista.BackColor = System.Drawing.Color.White;
            this.lista.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lista.FullRowSelect = true;
            this.lista.Location = new System.Drawing.Point(2, 111);
            this.lista.Name = "lista";
            this.lista.Size = new System.Drawing.Size(234, 74);
            this.lista.TabIndex = 0;
            this.lista.View = System.Windows.Forms.View.Details;
            this.lista.ItemActivate += new System.EventHandler(this.lista_ItemActivate);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(0, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 20);
            this.label1.Text = "Buscar:";
            // 
            // txtCliente
            // 
            this.txtCliente.Location = new System.Drawing.Point(53, 34);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(183, 21);
            this.txtCliente.TabIndex = 0;
            this.txtCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCliente_KeyDown);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(3, 57);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(71, 21);
            this.button1.TabIndex = 3;
            this.button1.Text = "&Buscar";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(80, 57);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(71, 21);
            this.button2.TabIndex = 4;
            this.button2.Text = "Cancelar";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(2, 84);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(149, 21);
            this.button3.TabIndex = 6;
            this.button3.Text = "&Devolver datos";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // detalles
            // 
            this.detalles.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Regular);
            this.detalles.Location = new System.Drawing.Point(3, 189);
            this.detalles.Name = "detalles";
            this.detalles.Size = new System.Drawing.Size(233, 74);
            this.detalles.TabIndex = 8;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(157, 57);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(79, 21);
            this.button4.TabIndex = 10;
            this.button4.Text = "&Nuevo";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.White;
            this.button5.Location = new System.Drawing.Point(157, 84);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(79, 21);
            this.button5.TabIndex = 12;
            this.button5.Text = "&Crédito";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // frmBuscaClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.detalles);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txtCliente);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lista);
            this.Menu = this.mainMenu1;
            this.Name = "frmBuscaClientes";
            this.Text = "Búsqueda de Clientes";
            this.Load += new System.EventHandler(this.frmBuscaClientes_Load);
            this.ResumeLayout(false);

        }   
    }
}
