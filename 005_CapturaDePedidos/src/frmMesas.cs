using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;

namespace Comandera_Pocket
{
    //Lista las mesas; al elegir una se abre su comanda
    public class frmMesas : System.Windows.Forms.Form
    {
        public static string mesa;
        SQLiteConnection sqlite;
        private System.Windows.Forms.ListBox lstMesas;
        private System.Windows.Forms.Button cmdAbrir;

        public frmMesas()
        {
            InitializeComponent();
        }

        private void frmMesas_Load(object sender, EventArgs e)
        {
            sqlite = new SQLiteConnection();
            sqlite.ConnectionString = "Data Source=\\db\\Comandera.db;New=False;Version=3;Compress=True;Synchronous=Off";
            sqlite.Open();
            SQLiteCommand cmd = sqlite.CreateCommand();
            cmd.CommandText = "Select mesa from mesas order by mesa";
            SQLiteDataReader cReader = cmd.ExecuteReader();
            while (cReader.Read())
            {
                lstMesas.Items.Add(cReader.GetValue(0).ToString().Trim());
            }
            cReader.Close();
            sqlite.Close();
        }

        private void cmdAbrir_Click(object sender, EventArgs e)
        {
            if (lstMesas.SelectedIndex < 0)
            {
                return;
            }
            mesa = lstMesas.SelectedItem.ToString();
            frmComanda comanda = new frmComanda();
            comanda.Text = "Mesa " + mesa;
            comanda.Show();
        }

        private void InitializeComponent()
        {
            this.lstMesas = new System.Windows.Forms.ListBox();
            this.cmdAbrir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstMesas
            // 
            this.lstMesas.Location = new System.Drawing.Point(3, 3);
            this.lstMesas.Name = "lstMesas";
            this.lstMesas.Size = new System.Drawing.Size(234, 210);
            // 
            // cmdAbrir
            // 
            this.cmdAbrir.Location = new System.Drawing.Point(82, 228);
            this.cmdAbrir.Name = "cmdAbrir";
            this.cmdAbrir.Size = new System.Drawing.Size(76, 29);
            this.cmdAbrir.Text = "Abrir";
            this.cmdAbrir.Click += new System.EventHandler(this.cmdAbrir_Click);
            // 
            // frmMesas
            // 
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.cmdAbrir);
            this.Controls.Add(this.lstMesas);
            this.Name = "frmMesas";
            this.Load += new System.EventHandler(this.frmMesas_Load);
            this.ResumeLayout(false);
        }
    }
}
