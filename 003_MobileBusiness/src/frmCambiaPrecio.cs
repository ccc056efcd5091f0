using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SQLite;

namespace MobileBusiness
{
    /// <summary>
    /// Cambio del precio de la partida seleccionada del pedido, abierta al activar una partida de frmPedidos.
    /// Solo se permite cuando configuracion.cambiaprecios = 1.
    /// </summary>
    public class frmCambiaPrecio : Form
    {
        public frmPedidos ParentForm;
        private ListViewItem partida;
        private bool noEsNumeroOPunto = false;

        private MainMenu mainMenu1;
        private Label label1;
        private Label label2;
        private Label label3;
        public Label lblDescrip;
        public Label lblMensaje;
        public TextBox txtPrecioActual;
        public TextBox txtPrecio;
        public Button button1;
        public Button button2;

        private IContainer components = null;

        public frmCambiaPrecio(frmPedidos f)
        {
            InitializeComponent();

            this.ParentForm = f;
            this.partida = f.lista.FocusedItem;

            this.lblDescrip.Text = this.partida.SubItems[2].Text;
            this.txtPrecioActual.Text = this.partida.SubItems[4].Text;

            using (SQLiteConnection SQLite = new SQLiteConnection(f.ConnectionString))
            {
                SQLite.Open();
                SQLiteCommand sqlCommand = SQLite.CreateCommand();
                sqlCommand.CommandText = "SELECT cambiaprecios FROM configuracion";
                SQLiteDataReader sqlReader = sqlCommand.ExecuteReader();

                if (!sqlReader.Read() || sqlReader.GetDecimal(0) != 1)
                {
                    this.txtPrecio.Enabled = false;
                    this.button1.Enabled = false;
                    this.lblMensaje.Text = "No está permitido cambiar precios";
                }
                sqlReader.Close();
            }

            this.txtPrecio.Focus();
        }

        /// <summary>
        /// Aplica el precio nuevo a la partida, recalcula su importe y el total del pedido
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (!this.button1.Enabled)
                return;

            decimal precio = 0;
            try
            {
                precio = Convert.ToDecimal(this.txtPrecio.Text);
            }
            catch
            {
                precio = 0;
            }

            if (precio <= 0)
            {
                MessageBox.Show("Es necesario que indique el precio de venta");
                this.txtPrecio.Focus();
                return;
            }

            decimal cantidad = Convert.ToDecimal(this.partida.SubItems[3].Text);
            this.partida.SubItems[4].Text = precio.ToString("##,##0.00");
            this.partida.SubItems[5].Text = (precio * cantidad).ToString("##,##0.00");

            decimal total = 0;
            for (int i = 0; i < this.ParentForm.lista.Items.Count; i++)
            {
                total += Convert.ToDecimal(this.ParentForm.lista.Items[i].SubItems[4].Text) * Convert.ToDecimal(this.ParentForm.lista.Items[i].SubItems[3].Text);
            }
            this.ParentForm.Controls["txtTotal"].Text = total.ToString("##,##0.00");

            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtPrecio_KeyDown(object sender, KeyEventArgs e)
        {
            noEsNumeroOPunto = false;
            if ((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9))
            {
            }
            else if (!(e.KeyCode == Keys.Back || e.KeyCode == Keys.Enter || e.KeyValue == 190))
            {
                noEsNumeroOPunto = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                this.button1_Click(sender, e);
            }
        }

        private void txtPrecio_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (noEsNumeroOPunto)
            {
                e.Handled = true;
            }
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
            this.lblDescrip = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPrecioActual = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPrecio = new System.Windows.Forms.TextBox();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(2, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.Text = "Artículo";
            // 
            // lblDescrip
            // 
            this.lblDescrip.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblDescrip.Location = new System.Drawing.Point(74, 8);
            this.lblDescrip.Name = "lblDescrip";
            this.lblDescrip.Size = new System.Drawing.Size(162, 20);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(2, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.Text = "Precio actual";
            // 
            // txtPrecioActual
            // 
            this.txtPrecioActual.Location = new System.Drawing.Point(74, 34);
            this.txtPrecioActual.Name = "txtPrecioActual";
            this.txtPrecioActual.ReadOnly = true;
            this.txtPrecioActual.Size = new System.Drawing.Size(100, 21);
            this.txtPrecioActual.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(2, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.Text = "Precio nuevo";
            // 
            // txtPrecio
            // 
            this.txtPrecio.BackColor = System.Drawing.Color.Black;
            this.txtPrecio.ForeColor = System.Drawing.Color.Lime;
            this.txtPrecio.Location = new System.Drawing.Point(74, 62);
            this.txtPrecio.Name = "txtPrecio";
            this.txtPrecio.Size = new System.Drawing.Size(100, 21);
            this.txtPrecio.TabIndex = 0;
            this.txtPrecio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrecio_KeyDown);
            this.txtPrecio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrecio_KeyPress);
            // 
            // lblMensaje
            // 
            this.lblMensaje.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblMensaje.ForeColor = System.Drawing.Color.Red;
            this.lblMensaje.Location = new System.Drawing.Point(2, 90);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(234, 20);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(74, 116);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(71, 21);
            this.button1.TabIndex = 2;
            this.button1.Text = "&Aceptar";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(152, 116);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(71, 21);
            this.button2.TabIndex = 3;
            this.button2.Text = "&Cancelar";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // frmCambiaPrecio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.txtPrecio);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtPrecioActual);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblDescrip);
            this.Controls.Add(this.label1);
            this.Menu = this.mainMenu1;
            this.Name = "frmCambiaPrecio";
            this.Text = "Cambio de Precio";
            this.ResumeLayout(false);
        }
    }
}
