using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;

namespace Comandera_Pocket
{
    //Orden de una mesa; frmComponente lee la comanda elegida en ide
    public class frmOrden : System.Windows.Forms.Form
    {
        public static int ide;
        SQLiteConnection sqlite;
        DataTable dtOrden = new DataTable();
        private System.Windows.Forms.ListBox lstOrden;
        private System.Windows.Forms.Button cmdCambiar;

        public frmOrden()
        {
            InitializeComponent();
        }

        private void frmOrden_Load(object sender, EventArgs e)
        {
            sqlite = new SQLiteConnection();
            sqlite.ConnectionString = "Data Source=\\db\\Comandera.db;New=False;Version=3;Compress=True;Synchronous=Off";
            sqlite.Open();
            SQLiteDataAdapter db = new SQLiteDataAdapter("Select id, descripcion, cantidad from comandas where mesa = @mesa order by id", sqlite);
            db.SelectCommand.Parameters.AddWithValue("@mesa", frmMesas.mesa);
            db.Fill(dtOrden);
            foreach (DataRow row in dtOrden.Rows)
            {
                lstOrden.Items.Add(row[2].ToString() + " " + row[1].ToString().Trim());
            }
            sqlite.Close();
        }

        //Si el platillo elegido tiene componentes se abren para cambiarlos, con las notas ya guardadas
        private void cmdCambiar_Click(object sender, EventArgs e)
        {
            if (lstOrden.SelectedIndex < 0)
            {
                return;
            }
            int idComanda = Convert.ToInt32(dtOrden.Rows[lstOrden.SelectedIndex][0]);
            sqlite.Open();
            SQLiteCommand cmd = sqlite.CreateCommand();
            cmd.CommandText = "Select notas from seleccioncomensal where id_comanda = @id_comanda order by id";
            cmd.Parameters.AddWithValue("@id_comanda", idComanda);
            SQLiteDataReader cReader = cmd.ExecuteReader();
            int n = 0;
            while (cReader.Read() && n < frmComponente.notas.Length)
            {
                frmComponente.notas[n] = cReader.GetValue(0).ToString();
                n++;
            }
            cReader.Close();
            sqlite.Close();
            if (n == 0)
            {
                return;
            }
            ide = idComanda;
            frmComanda.compoIni = false;
            frmComponente.not1 = false;
            frmComponente.not2 = false;
            frmComponente.not3 = false;
            frmComponente.not4 = false;
            frmComponente.not5 = false;
            frmComponente frmC = new frmComponente();
            frmC.Show();
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lstOrden = new System.Windows.Forms.ListBox();
            this.cmdCambiar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstOrden
            // 
            this.lstOrden.Location = new System.Drawing.Point(3, 3);
            this.lstOrden.Name = "lstOrden";
            this.lstOrden.Size = new System.Drawing.Size(234, 210);
            // 
            // cmdCambiar
            // 
            this.cmdCambiar.Location = new System.Drawing.Point(82, 228);
            this.cmdCambiar.Name = "cmdCambiar";
            this.cmdCambiar.Size = new System.Drawing.Size(76, 29);
            this.cmdCambiar.Text = "Cambiar";
            this.cmdCambiar.Click += new System.EventHandler(this.cmdCambiar_Click);
            // 
            // frmOrden
            // 
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.cmdCambiar);
            this.Controls.Add(this.lstOrden);
            this.Name = "frmOrden";
            this.Text = "Orden";
            this.Load += new System.EventHandler(this.frmOrden_Load);
            this.ResumeLayout(false);
        }
    }
}
