using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SQLite;

namespace MobileBusiness
{
    /// <summary>
    /// Alta de un cliente nuevo (tabla clients), abierta por el botón Nuevo de frmBuscaClientes
    /// cuando configuracion.altaclientes = 1.
    /// </summary>
    public class frmClientes : Form
    {
        public frmPedidos ParentForm;
        public frmTareas TareasForm;

        private string ConnectionString;

        private MainMenu mainMenu1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        public TextBox txtCliente;
        public TextBox txtNombre;
        public TextBox txtCalle;
        public TextBox txtColonia;
        public TextBox txtTelefono;
        public TextBox txtCP;
        public TextBox txtRFC;
        public Button button1;
        public Button button2;

        private IContainer components = null;

        public frmClientes(frmPedidos f)
        {
            InitializeComponent();

            this.ParentForm = f;
            this.ConnectionString = f.ConnectionString;

            this.txtCliente.Focus();
        }

        public frmClientes(frmTareas tf)
        {
            InitializeComponent();

            this.TareasForm = tf;
            this.ConnectionString = tf.ConnectionString;

            this.txtCliente.Focus();
        }

        /// <summary>
        /// Guarda el cliente nuevo
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (this.txtCliente.Text.Trim().Length == 0 || this.txtNombre.Text.Trim().Length == 0)
            {
                MessageBox.Show("Es necesario que indique la clave y el nombre del cliente");
                this.txtCliente.Focus();
                return;
            }

            using (SQLiteConnection SQLite = new SQLiteConnection(this.ConnectionString))
            {
                SQLite.Open();
                SQLiteCommand sqlCommand = SQLite.CreateCommand();

                sqlCommand.CommandText = "SELECT cliente FROM clients WHERE cliente = @cliente";
                sqlCommand.Parameters.AddWithValue("@cliente", this.txtCliente.Text.Trim());
                SQLiteDataReader sqlReader = sqlCommand.ExecuteReader();

                if (sqlReader.Read())
                {
                    sqlReader.Close();
                    MessageBox.Show("Ya existe un cliente con la clave indicada");
                    this.txtCliente.Focus();
                    return;
                }
                sqlReader.Close();

                SQLiteBuilder builder = new SQLiteBuilder("clients", "INSERT", "");
                builder.Add("cliente", this.txtCliente.Text.Trim());
                builder.Add("nombre", this.txtNombre.Text.Trim());
                builder.Add("calle", this.txtCalle.Text.Trim());
                builder.Add("colonia", this.txtColonia.Text.Trim());
                builder.Add("telefono", this.txtTelefono.Text.Trim());
                builder.Add("cp", this.txtCP.Text.Trim());
                builder.Add("rfc", this.txtRFC.Text.Trim());
                builder.Add("saldo", 0m);

                SQLiteCommand command = SQLite.CreateCommand();
                command.CommandText = builder.execute();
                command.ExecuteNonQuery();
            }

            MessageBox.Show("El cliente ha sido registrado");
            this.Close();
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.txtCalle = new System.Windows.Forms.TextBox();
            this.txtColonia = new System.Windows.Forms.TextBox();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.txtCP = new System.Windows.Forms.TextBox();
            this.txtRFC = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();

            Label[] etiquetas = { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7 };
            TextBox[] cajas = { this.txtCliente, this.txtNombre, this.txtCalle, this.txtColonia, this.txtTelefono, this.txtCP, this.txtRFC };
            string[] textos = { "Clave", "Nombre", "Calle", "Colonia", "Teléfono", "C.P.", "R.F.C." };
            string[] nombres = { "txtCliente", "txtNombre", "txtCalle", "txtColonia", "txtTelefono", "txtCP", "txtRFC" };

            for (int i = 0; i < cajas.Length; i++)
            {
                etiquetas[i].Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
                etiquetas[i].Location = new System.Drawing.Point(2, 8 + i * 26);
                etiquetas[i].Size = new System.Drawing.Size(60, 20);
                etiquetas[i].Text = textos[i];

                cajas[i].Location = new System.Drawing.Point(64, 6 + i * 26);
                cajas[i].Name = nombres[i];
                cajas[i].Size = new System.Drawing.Size(172, 21);
                cajas[i].TabIndex = i;

                this.Controls.Add(cajas[i]);
                this.Controls.Add(etiquetas[i]);
            }
            this.txtCliente.MaxLength = 10;
            this.txtCP.MaxLength = 5;
            this.txtRFC.MaxLength = 13;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(64, 192);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 21);
            this.button1.TabIndex = 7;
            this.button1.Text = "&Guardar";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(156, 192);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 21);
            this.button2.TabIndex = 8;
            this.button2.Text = "&Cancelar";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // frmClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Menu = this.mainMenu1;
            this.Name = "frmClientes";
            this.Text = "Nuevo Cliente";
            this.ResumeLayout(false);
        }
    }
}
