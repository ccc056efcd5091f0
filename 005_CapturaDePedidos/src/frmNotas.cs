using System;
using System.Drawing;
using System.Windows.Forms;

namespace Comandera_Pocket
{
    //Nota del componente frmComponente.i
    public class frmNotas : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox txtNotas;
        private System.Windows.Forms.Button cmdAceptar;

        public frmNotas()
        {
            InitializeComponent();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            frmComponente.notas[frmComponente.i] = txtNotas.Text.Trim();
            switch (frmComponente.i)
            {
                case 0:
                    frmComponente.not1 = true;
                    break;
                case 1:
                    frmComponente.not2 = true;
                    break;
                case 2:
                    frmComponente.not3 = true;
                    break;
                case 3:
                    frmComponente.not4 = true;
                    break;
                case 4:
                    frmComponente.not5 = true;
                    break;
            }
            this.Close();
        }

        private void InitializeComponent()
        {
            this.txtNotas = new System.Windows.Forms.TextBox();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtNotas
            // 
            this.txtNotas.Location = new System.Drawing.Point(3, 3);
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.Size = new System.Drawing.Size(234, 150);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Location = new System.Drawing.Point(82, 165);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(76, 29);
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // frmNotas
            // 
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.txtNotas);
            this.Name = "frmNotas";
            this.Text = "Notas";
            this.ResumeLayout(false);
        }
    }
}
