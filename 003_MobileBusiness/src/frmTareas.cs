using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;

namespace MobileBusiness
{
	/// <summary>
	/// Menú principal: desde aquí se abre cada una de las tareas del vendedor
	/// (la sincronización está en frmTareasSincronizar.cs).
	/// </summary>
	public partial class frmTareas : System.Windows.Forms.Form
	{
		#region Variables

		private System.Windows.Forms.MainMenu mainMenu1;
		public System.Windows.Forms.MenuItem mnuTareas;
		public System.Windows.Forms.MenuItem mnuPedidos;
		public System.Windows.Forms.MenuItem mnuDevoluciones;
		public System.Windows.Forms.MenuItem mnuInventario;
		public System.Windows.Forms.MenuItem mnuReportes;
		private System.Windows.Forms.MenuItem menuItem1;
		public System.Windows.Forms.MenuItem mnuClientes;
		public System.Windows.Forms.MenuItem mnuCobranza;
		public System.Windows.Forms.MenuItem mnuPrecios;
		public System.Windows.Forms.MenuItem mnuSincronizar;
		private System.Windows.Forms.MenuItem menuItem2;
		public System.Windows.Forms.MenuItem mnuSalir;
		private System.Windows.Forms.Label lblTitulo;
		private System.Windows.Forms.Label lblUsuario;

		private string databaseName;
		public System.Data.SQLite.SQLiteConnection SQLite;
		public string ConnectionString;
		public string usuario;

		#endregion

		#region Constructor

		/// <summary>
		/// Constructor de la clase
		/// </summary>
		/// <param name="databaseName">Ruta Completa donde se Localiza la Base de Datos SQLite</param>
		/// <param name="usuario">Usuario que Realiza las ventas</param>
		public frmTareas(string databaseName, string usuario)
		{
			InitializeComponent();
			this.databaseName = databaseName;
			this.usuario = usuario;
			ConnectionString = "Data Source=" + this.databaseName + ";New=False;Version=3;Compress=True;Synchronous=Off";
			lblUsuario.Text = "Usuario: " + usuario;
		}

		#endregion

		#region Eventos

		private void mnuPedidos_Click(object sender, System.EventArgs e)
		{
			using (frmPedidos frm = new frmPedidos(databaseName, usuario))
				frm.ShowDialog();
		}

		private void mnuDevoluciones_Click(object sender, System.EventArgs e)
		{
			using (frmDevoluciones frm = new frmDevoluciones(this))
				frm.ShowDialog();
		}

		private void mnuInventario_Click(object sender, System.EventArgs e)
		{
			using (frmInventario frm = new frmInventario(this))
				frm.ShowDialog();
		}

		private void mnuReportes_Click(object sender, System.EventArgs e)
		{
			using (frmReportes frm = new frmReportes(this))
				frm.ShowDialog();
		}

		private void mnuClientes_Click(object sender, System.EventArgs e)
		{
			using (frmBuscaClientes frm = new frmBuscaClientes(this, false))
				frm.ShowDialog();
		}

		private void mnuCobranza_Click(object sender, System.EventArgs e)
		{
			using (frmBuscaClientes frm = new frmBuscaClientes(this, true))
				frm.ShowDialog();
		}

		private void mnuPrecios_Click(object sender, System.EventArgs e)
		{
			using (frmBuscaProducto frm = new frmBuscaProducto(this))
				frm.ShowDialog();
		}

		private void mnuSalir_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		#endregion

		#region Código generado por el Diseñador de Windows Forms

		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.mnuTareas = new System.Windows.Forms.MenuItem();
			this.mnuPedidos = new System.Windows.Forms.MenuItem();
			this.mnuDevoluciones = new System.Windows.Forms.MenuItem();
			this.mnuInventario = new System.Windows.Forms.MenuItem();
			this.mnuReportes = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.mnuClientes = new System.Windows.Forms.MenuItem();
			this.mnuCobranza = new System.Windows.Forms.MenuItem();
			this.mnuPrecios = new System.Windows.Forms.MenuItem();
			this.mnuSincronizar = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.mnuSalir = new System.Windows.Forms.MenuItem();
			this.lblTitulo = new System.Windows.Forms.Label();
			this.lblUsuario = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.mnuTareas);
			// 
			// mnuTareas
			// 
			this.mnuTareas.MenuItems.Add(this.mnuPedidos);
			this.mnuTareas.MenuItems.Add(this.mnuDevoluciones);
			this.mnuTareas.MenuItems.Add(this.mnuInventario);
			this.mnuTareas.MenuItems.Add(this.mnuReportes);
			this.mnuTareas.MenuItems.Add(this.menuItem1);
			this.mnuTareas.MenuItems.Add(this.mnuClientes);
			this.mnuTareas.MenuItems.Add(this.mnuCobranza);
			this.mnuTareas.MenuItems.Add(this.mnuPrecios);
			this.mnuTareas.MenuItems.Add(this.mnuSincronizar);
			this.mnuTareas.MenuItems.Add(this.menuItem2);
			this.mnuTareas.MenuItems.Add(this.mnuSalir);
			this.mnuTareas.Text = "Tareas";
			// 
			// mnuPedidos
			// 
			this.mnuPedidos.Text = "Pedidos";
			this.mnuPedidos.Click += new System.EventHandler(this.mnuPedidos_Click);
			// 
			// mnuDevoluciones
			// 
			this.mnuDevoluciones.Text = "Devoluciones";
			this.mnuDevoluciones.Click += new System.EventHandler(this.mnuDevoluciones_Click);
			// 
			// mnuInventario
			// 
			this.mnuInventario.Text = "Inventario";
			this.mnuInventario.Click += new System.EventHandler(this.mnuInventario_Click);
			// 
			// mnuReportes
			// 
			this.mnuReportes.Text = "Reportes";
			this.mnuReportes.Click += new System.EventHandler(this.mnuReportes_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Text = "-";
			// 
			// mnuClientes
			// 
			this.mnuClientes.Text = "Clientes";
			this.mnuClientes.Click += new System.EventHandler(this.mnuClientes_Click);
			// 
			// mnuCobranza
			// 
			this.mnuCobranza.Text = "Cobranza";
			this.mnuCobranza.Click += new System.EventHandler(this.mnuCobranza_Click);
			// 
			// mnuPrecios
			// 
			this.mnuPrecios.Text = "Precios";
			this.mnuPrecios.Click += new System.EventHandler(this.mnuPrecios_Click);
			// 
			// mnuSincronizar
			// 
			this.mnuSincronizar.Text = "Sincronizar";
			this.mnuSincronizar.Click += new System.EventHandler(this.mnuSincronizar_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Text = "-";
			// 
			// mnuSalir
			// 
			this.mnuSalir.Text = "Salir";
			this.mnuSalir.Click += new System.EventHandler(this.mnuSalir_Click);
			// 
			// lblTitulo
			// 
			this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.lblTitulo.Location = new System.Drawing.Point(0, 100);
			this.lblTitulo.Name = "lblTitulo";
			this.lblTitulo.Size = new System.Drawing.Size(240, 24);
			this.lblTitulo.Text = "Mobile Business";
			this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblUsuario
			// 
			this.lblUsuario.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblUsuario.Location = new System.Drawing.Point(0, 130);
			this.lblUsuario.Name = "lblUsuario";
			this.lblUsuario.Size = new System.Drawing.Size(240, 20);
			this.lblUsuario.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// frmTareas
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.lblUsuario);
			this.Controls.Add(this.lblTitulo);
			this.Menu = this.mainMenu1;
			this.Name = "frmTareas";
			this.Text = "Tareas";
			this.ResumeLayout(false);
		}

		#endregion
	}
}
