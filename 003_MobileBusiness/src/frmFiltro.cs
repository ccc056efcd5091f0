using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;

namespace MobileBusiness
{
	/// <summary>
	/// Filtro de los reportes: todos los registros o sólo una clave del campo indicado.
	/// Deja en la condición del reporte "" (todos), " AND campo = 'clave'" (uno) o "cancelado".
	/// </summary>
	public class frmFiltro : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		public System.Windows.Forms.RadioButton rbTodos;
		public System.Windows.Forms.RadioButton rbUno;
		public System.Windows.Forms.ComboBox cboClave;
		public System.Windows.Forms.Button btnAceptar;
		public System.Windows.Forms.Button btnCancelar;
		private System.Windows.Forms.Label label1;

		public frmReportes ParentForm;
		private string tabla;
		private string campo;
		private bool aceptado = false;

		public frmFiltro(frmReportes fr, string tabla, string campo)
		{
			InitializeComponent();
			this.ParentForm = fr;
			this.tabla = tabla;
			this.campo = campo;
		}

		private void frmFiltro_Load(object sender, System.EventArgs e)
		{
			using (ParentForm.ParentForm.SQLite = new SQLiteConnection(ParentForm.ParentForm.ConnectionString))
			{
				ParentForm.ParentForm.SQLite.Open();
				SQLiteCommand mycommand = ParentForm.ParentForm.SQLite.CreateCommand();
				mycommand.CommandText = "SELECT DISTINCT " + campo + " FROM " + tabla + " ORDER BY " + campo;
				SQLiteDataReader reader = mycommand.ExecuteReader();
				while (reader.Read())
				{
					cboClave.Items.Add(reader.GetValue(0).ToString().Trim());
				}
				reader.Close();
				ParentForm.ParentForm.SQLite.Close();
			}
		}

		private void rbUno_CheckedChanged(object sender, System.EventArgs e)
		{
			cboClave.Enabled = rbUno.Checked;
			if (rbUno.Checked)
				cboClave.Focus();
		}

		private void cboClave_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyValue == 13)
			{
				btnAceptar_Click(sender, e);
			}
		}

		private void btnAceptar_Click(object sender, System.EventArgs e)
		{
			if (rbTodos.Checked)
			{
				ParentForm.condicion = "";
			}
			else
			{
				if (cboClave.Text.Trim().Length == 0)
				{
					MessageBox.Show("Es necesario que indique la clave");
					cboClave.Focus();
					return;
				}
				ParentForm.condicion = " AND " + campo + " = '" + cboClave.Text.Trim().Replace("'", "''") + "'";
			}
			aceptado = true;
			ParentForm.mostrarLista();
			this.Close();
		}

		private void btnCancelar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void frmFiltro_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!aceptado)
				ParentForm.condicion = "cancelado";
		}

		#region Código generado por el Diseñador de Windows Forms

		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.label1 = new System.Windows.Forms.Label();
			this.rbTodos = new System.Windows.Forms.RadioButton();
			this.rbUno = new System.Windows.Forms.RadioButton();
			this.cboClave = new System.Windows.Forms.ComboBox();
			this.btnAceptar = new System.Windows.Forms.Button();
			this.btnCancelar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(4, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(232, 20);
			this.label1.Text = "Filtro del reporte";
			// 
			// rbTodos
			// 
			this.rbTodos.Checked = true;
			this.rbTodos.Location = new System.Drawing.Point(4, 34);
			this.rbTodos.Name = "rbTodos";
			this.rbTodos.Size = new System.Drawing.Size(100, 20);
			this.rbTodos.TabIndex = 0;
			this.rbTodos.Text = "Todos";
			// 
			// rbUno
			// 
			this.rbUno.Location = new System.Drawing.Point(4, 58);
			this.rbUno.Name = "rbUno";
			this.rbUno.Size = new System.Drawing.Size(100, 20);
			this.rbUno.TabIndex = 1;
			this.rbUno.Text = "Sólo la clave";
			this.rbUno.CheckedChanged += new System.EventHandler(this.rbUno_CheckedChanged);
			// 
			// cboClave
			// 
			this.cboClave.Enabled = false;
			this.cboClave.Location = new System.Drawing.Point(108, 58);
			this.cboClave.Name = "cboClave";
			this.cboClave.Size = new System.Drawing.Size(128, 22);
			this.cboClave.TabIndex = 2;
			this.cboClave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboClave_KeyDown);
			// 
			// btnAceptar
			// 
			this.btnAceptar.Location = new System.Drawing.Point(40, 96);
			this.btnAceptar.Name = "btnAceptar";
			this.btnAceptar.Size = new System.Drawing.Size(72, 22);
			this.btnAceptar.TabIndex = 3;
			this.btnAceptar.Text = "&Aceptar";
			this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
			// 
			// btnCancelar
			// 
			this.btnCancelar.Location = new System.Drawing.Point(128, 96);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(72, 22);
			this.btnCancelar.TabIndex = 4;
			this.btnCancelar.Text = "&Cancelar";
			this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
			// 
			// frmFiltro
			// 
			this.AcceptButton = this.btnAceptar;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.CancelButton = this.btnCancelar;
			this.ClientSize = new System.Drawing.Size(240, 140);
			this.Controls.Add(this.btnCancelar);
			this.Controls.Add(this.btnAceptar);
			this.Controls.Add(this.cboClave);
			this.Controls.Add(this.rbUno);
			this.Controls.Add(this.rbTodos);
			this.Controls.Add(this.label1);
			this.Menu = this.mainMenu1;
			this.Name = "frmFiltro";
			this.Text = "Filtro";
			this.Load += new System.EventHandler(this.frmFiltro_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmFiltro_Closing);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
