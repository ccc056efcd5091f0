using System;
using System.Windows.Forms;
using System.Data.SQLite;

namespace Comandera_Pocket
{
    //Se abre al guardar los componentes de una comanda de frmOrden: muestra lo guardado
    public class frmCambiar : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ListBox lstComponentes;
        private System.Windows.Forms.Button cmdOrden;

        public frmCambiar()
        {
            InitializeComponent();
        }

        private void frmCambiar_Load(object sender, EventArgs e)
        {
            SQLiteConnection sqlite = new SQLiteConnection();
            sqlite.ConnectionString = "Data Source=\\db\\Comandera.db;New=False;Version=3;Compress=True;Synchronous=Off";
            sqlite.Open();
            SQLiteCommand cmd = sqlite.CreateCommand();
            cmd.CommandText = "Select componente, seleccion, notas from seleccioncomensal where id_comanda = @id_comanda order by id";
            cmd.Parameters.AddWithValue("@id_comanda", frmOrden.ide);
            SQLiteDataReader cReader = cmd.ExecuteReader();
            while (cReader.Read())
            {
                string componente = cReader.GetValue(0).ToString().Trim();
                lstComponentes.Items.Add((componente.Substring(9, componente.Length - 9) + ": " + cReader.GetValue(1).ToString().Trim() + "  " + cReader.GetValue(2).ToString()).Trim());
            }
            cReader.Close();
            sqlite.Close();
        }

        private void cmdOrden_Click(object sender, EventArgs e)
        {
            frmOrden frmO = new frmOrden();
            frmO.Show();
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lstComponentes = new System.Windows.Forms.ListBox();
            this.cmdOrden = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstComponentes
            // 
            this.lstComponentes.Location = new System.Drawing.Point(3, 3);
            this.lstComponentes.Name = "lstComponentes";
            this.lstComponentes.Size = new System.Drawing.Size(234, 210);
            // 
            // cmdOrden
            // 
            this.cmdOrden.Location = new System.Drawing.Point(82, 228);
            this.cmdOrden.Name = "cmdOrden";
            this.cmdOrden.Size = new System.Drawing.Size(76, 29);
            this.cmdOrden.Text = "Orden";
            this.cmdOrden.Click += new System.EventHandler(this.cmdOrden_Click);
            // 
            // frmCambiar
            // 
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.cmdOrden);
            this.Controls.Add(this.lstComponentes);
            this.Name = "frmCambiar";
            this.Text = "Cambiar";
            this.Load += new System.EventHandler(this.frmCambiar_Load);
            this.ResumeLayout(false);
        }
    }
}
