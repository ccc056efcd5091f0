using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SQLite;

namespace MobileBusiness
{
    /// <summary>
    /// Estado de cuenta de un cliente (tabla credito: cargos 'C' y abonos 'A') y captura de un abono,
    /// abierta por el botón Crédito de frmBuscaClientes.
    /// </summary>
    public class frmCredito : Form
    {
        public frmPedidos ParentForm;
        public frmTareas TareasForm;

        private string ConnectionString;
        private string usuario;
        public string cliente;
        public string nombre;
        public decimal saldo = 0;
        public bool cambioColor = false;

        private MainMenu mainMenu1;
        private Label label1;
        private Label label2;
        private Label lblNombre;
        public ListView lista;
        public TextBox txtSaldo;
        public TextBox txtImporte;
        public Button button1;
        public Button button2;

        private IContainer components = null;

        public frmCredito(frmPedidos f, string cliente, string nombre)
        {
            InitializeComponent();

            this.ParentForm = f;
            this.ConnectionString = f.ConnectionString;
            this.usuario = f.usuario;
            this.cliente = cliente.Trim();
            this.nombre = nombre.Trim();

            this.muestraEstadoDeCuenta();
        }

        public frmCredito(frmTareas tf, string cliente, string nombre)
        {
            InitializeComponent();

            this.TareasForm = tf;
            this.ConnectionString = tf.ConnectionString;
            this.usuario = tf.usuario;
            this.cliente = cliente.Trim();
            this.nombre = nombre.Trim();

            this.muestraEstadoDeCuenta();
        }

        /// <summary>
        /// Llena la lista con los movimientos del cliente y calcula su saldo
        /// </summary>
        public void muestraEstadoDeCuenta()
        {
            this.lblNombre.Text = this.cliente + " " + this.nombre;
            this.lista.Items.Clear();
            this.saldo = 0;

            using (SQLiteConnection SQLite = new SQLiteConnection(this.ConnectionString))
            {
                SQLite.Open();
                SQLiteCommand sqlCommand = SQLite.CreateCommand();

                sqlCommand.CommandText = "SELECT fecha, tipo_doc, no_referen, cargo_abono, importe FROM credito WHERE cliente = @cliente ORDER BY fecha, rowid";
                sqlCommand.Parameters.AddWithValue("@cliente", this.cliente);
                SQLiteDataReader sqlReader = sqlCommand.ExecuteReader();

                while (sqlReader.Read())
                {
                    decimal importe = Convert.ToDecimal(sqlReader.GetValue(4).ToString());

                    ListViewItem item = new ListViewItem(sqlReader.GetValue(0).ToString());
                    item.SubItems.Add((sqlReader.GetValue(1).ToString().Trim() + " " + sqlReader.GetValue(2).ToString().Trim()).Trim());

                    if (sqlReader.GetValue(3).ToString().Trim() == "A")
                    {
                        item.SubItems.Add("");
                        item.SubItems.Add(importe.ToString("##,##0.00"));
                        this.saldo -= importe;
                    }
                    else
                    {
                        item.SubItems.Add(importe.ToString("##,##0.00"));
                        item.SubItems.Add("");
                        this.saldo += importe;
                    }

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
            }

            this.txtSaldo.Text = this.saldo.ToString("##,##0.00");
        }

        /// <summary>
        /// Registra el abono del cliente y actualiza su saldo
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            decimal importe = 0;
            try
            {
                importe = Convert.ToDecimal(this.txtImporte.Text);
            }
            catch
            {
                importe = 0;
            }

            if (importe <= 0)
            {
                MessageBox.Show("Es necesario que indique el importe del abono");
                this.txtImporte.Focus();
                return;
            }

            using (SQLiteConnection SQLite = new SQLiteConnection(this.ConnectionString))
            {
                SQLite.Open();

                SQLiteBuilder builder = new SQLiteBuilder("credito", "INSERT", "");
                builder.Add("cliente", this.cliente);
                builder.Add("tipo_doc", "Abono");
                builder.Add("no_referen", "");
                builder.Add("importe", importe);
                builder.Add("nuevo", "S");
                builder.Add("cargo_abono", "A");
                builder.Add("fecha", DateTime.Now.ToString("yyyy-MM-dd"));
                builder.Add("hora", DateTime.Now.ToString("hh:mm:ss"));
                builder.Add("cobrador", this.usuario);
                SQLiteCommand command = SQLite.CreateCommand();
                command.CommandText = builder.execute();
                command.ExecuteNonQuery();
            }

            this.txtImporte.Text = "";
            this.muestraEstadoDeCuenta();

            using (SQLiteConnection SQLite = new SQLiteConnection(this.ConnectionString))
            {
                SQLite.Open();

                SQLiteBuilder builder = new SQLiteBuilder("clients", "UPDATE", "cliente = @cliente");
                builder.Add("saldo", this.saldo);
                SQLiteCommand command = SQLite.CreateCommand();
                command.CommandText = builder.execute();
                command.Parameters.AddWithValue("@cliente", this.cliente);
                command.ExecuteNonQuery();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lista = new System.Windows.Forms.ListView();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSaldo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtImporte = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblNombre
            // 
            this.lblNombre.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblNombre.Location = new System.Drawing.Point(2, 4);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(234, 20);
            // 
            // lista
            // 
            this.lista.BackColor = System.Drawing.Color.White;
            this.lista.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lista.FullRowSelect = true;
            this.lista.Location = new System.Drawing.Point(2, 26);
            this.lista.Name = "lista";
            this.lista.Size = new System.Drawing.Size(234, 150);
            this.lista.TabIndex = 0;
            this.lista.View = System.Windows.Forms.View.Details;
            this.lista.Columns.Add("Fecha", 60, System.Windows.Forms.HorizontalAlignment.Left);
            this.lista.Columns.Add("Documento", 60, System.Windows.Forms.HorizontalAlignment.Left);
            this.lista.Columns.Add("Cargo", 55, System.Windows.Forms.HorizontalAlignment.Right);
            this.lista.Columns.Add("Abono", 55, System.Windows.Forms.HorizontalAlignment.Right);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(2, 182);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.Text = "Saldo $";
            // 
            // txtSaldo
            // 
            this.txtSaldo.BackColor = System.Drawing.Color.Black;
            this.txtSaldo.ForeColor = System.Drawing.Color.Lime;
            this.txtSaldo.Location = new System.Drawing.Point(86, 180);
            this.txtSaldo.Name = "txtSaldo";
            this.txtSaldo.ReadOnly = true;
            this.txtSaldo.Size = new System.Drawing.Size(150, 21);
            this.txtSaldo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(2, 208);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.Text = "Abono $";
            // 
            // txtImporte
            // 
            this.txtImporte.Location = new System.Drawing.Point(86, 206);
            this.txtImporte.Name = "txtImporte";
            this.txtImporte.Size = new System.Drawing.Size(150, 21);
            this.txtImporte.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(86, 236);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(71, 21);
            this.button1.TabIndex = 3;
            this.button1.Text = "&Abonar";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(165, 236);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(71, 21);
            this.button2.TabIndex = 4;
            this.button2.Text = "&Salir";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // frmCredito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txtImporte);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSaldo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lista);
            this.Controls.Add(this.lblNombre);
            this.Menu = this.mainMenu1;
            this.Name = "frmCredito";
            this.Text = "Crédito";
            this.ResumeLayout(false);
        }
    }
}
