namespace MobileBusiness
{
    partial class frmReportes
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuReportes = new System.Windows.Forms.MenuItem();
            this.mnuCatArticulos = new System.Windows.Forms.MenuItem();
            this.mnuCatClientes = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.mnuCobranza = new System.Windows.Forms.MenuItem();
            this.mnuVentas = new System.Windows.Forms.MenuItem();
            this.mnuDevoluciones = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.mnuInventario = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.mnuImprimir = new System.Windows.Forms.MenuItem();
            this.mnuSalir = new System.Windows.Forms.MenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.lista = new System.Windows.Forms.ListView();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mnuReportes);
            this.mainMenu1.MenuItems.Add(this.mnuSalir);
            // 
            // mnuReportes
            // 
            this.mnuReportes.MenuItems.Add(this.mnuCatArticulos);
            this.mnuReportes.MenuItems.Add(this.mnuCatClientes);
            this.mnuReportes.MenuItems.Add(this.menuItem2);
            this.mnuReportes.MenuItems.Add(this.mnuCobranza);
            this.mnuReportes.MenuItems.Add(this.mnuVentas);
            this.mnuReportes.MenuItems.Add(this.mnuDevoluciones);
            this.mnuReportes.MenuItems.Add(this.menuItem1);
            this.mnuReportes.MenuItems.Add(this.mnuInventario);
            this.mnuReportes.MenuItems.Add(this.menuItem3);
            this.mnuReportes.MenuItems.Add(this.mnuImprimir);
            this.mnuReportes.Text = "Reportes";
            // 
            // mnuCatArticulos
            // 
            this.mnuCatArticulos.Text = "Catálogo general de artículos";
            this.mnuCatArticulos.Click += new System.EventHandler(this.mnuCatArticulos_Click);
            // 
            // mnuCatClientes
            // 
            this.mnuCatClientes.Text = "Catálogo general de clientes";
            this.mnuCatClientes.Click += new System.EventHandler(this.mnuCatClientes_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "-";
            // 
            // mnuCobranza
            // 
            this.mnuCobranza.Text = "Cobranza del día";
            this.mnuCobranza.Click += new System.EventHandler(this.mnuCobranza_Click);
            // 
            // mnuVentas
            // 
            this.mnuVentas.Text = "Ventas del día";
            this.mnuVentas.Click += new System.EventHandler(this.mnuVentas_Click);
            // 
            // mnuDevoluciones
            // 
            this.mnuDevoluciones.Text = "Devoluciones del día";
            this.mnuDevoluciones.Click += new System.EventHandler(this.mnuDevoluciones_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "-";
            // 
            // mnuInventario
            // 
            this.mnuInventario.Text = "Inventario Físico";
            this.mnuInventario.Click += new System.EventHandler(this.mnuInventario_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "-";
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Text = "Imprimir Reporte";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuSalir
            // 
            this.mnuSalir.Text = "Salir";
            this.mnuSalir.Click += new System.EventHandler(this.mnuSalir_Click);
            // 
            // lista
            // 
            this.lista.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lista.Location = new System.Drawing.Point(0, 56);
            this.lista.Name = "lista";
            this.lista.Size = new System.Drawing.Size(240, 212);
            this.lista.TabIndex = 1;
            this.lista.View = System.Windows.Forms.View.Details;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Location = new System.Drawing.Point(0, 32);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(239, 21);
            this.lblTitulo.Text = "label1";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(0, 184);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(240, 20);
            this.label3.Text = "www.ventas-moviles.example";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(0, 164);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(240, 20);
            this.label2.Text = "Empresa Ejemplo";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(0, 143);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(240, 21);
            this.label1.Text = "Mobile Business";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(92, 64);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(56, 65);
            // 
            // frmReportes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.lista);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "frmReportes";
            this.Text = "Reportes";
            this.Load += new System.EventHandler(this.frmReportes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.ListView lista;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.MenuItem mnuReportes;
        private System.Windows.Forms.MenuItem mnuSalir;
        private System.Windows.Forms.MenuItem mnuCatArticulos;
        private System.Windows.Forms.MenuItem mnuCatClientes;
        private System.Windows.Forms.MenuItem mnuCobranza;
        private System.Windows.Forms.MenuItem mnuVentas;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem mnuImprimir;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem mnuDevoluciones;
        private System.Windows.Forms.MenuItem mnuInventario;
        private System.Windows.Forms.MenuItem menuItem3;
    }
}
