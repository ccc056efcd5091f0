using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;

namespace Comandera_Pocket
{
    //Comanda de la mesa frmMesas.mesa: agrega platillos del menu a comandas y los lista
    public class frmComanda : System.Windows.Forms.Form
    {
        public static bool compoIni;
        public static int ids;
        SQLiteConnection sqlite;
        DataTable dtMenu = new DataTable();
        private System.Windows.Forms.ListBox lstMenu;
        private System.Windows.Forms.ListBox lstComanda;
        private System.Windows.Forms.Button cmdAgregar;
        private System.Windows.Forms.Button cmdOrden;

        public frmComanda()
        {
            InitializeComponent();
        }

        private void frmComanda_Load(object sender, EventArgs e)
        {
            sqlite = new SQLiteConnection();
            sqlite.ConnectionString = "Data Source=\\db\\Comandera.db;New=False;Version=3;Compress=True;Synchronous=Off";
            sqlite.Open();
            SQLiteDataAdapter db = new SQLiteDataAdapter("Select Id, articulo, descripcion1, precio from menu order by descripcion1", sqlite);
            db.Fill(dtMenu);
            foreach (DataRow row in dtMenu.Rows)
            {
                lstMenu.Items.Add(row[2].ToString().Trim() + "  $" + row[3].ToString());
            }
            sqlite.Close();
            ListarComanda();
        }

        //Lista los platillos de la comanda de la mesa
        private void ListarComanda()
        {
            lstComanda.Items.Clear();
            sqlite.Open();
            SQLiteCommand cmd = sqlite.CreateCommand();
            cmd.CommandText = "Select cantidad, descripcion, precio from comandas where mesa = @mesa order by id";
            cmd.Parameters.AddWithValue("@mesa", frmMesas.mesa);
            SQLiteDataReader cReader = cmd.ExecuteReader();
            while (cReader.Read())
            {
                lstComanda.Items.Add(cReader.GetValue(0).ToString() + " " + cReader.GetValue(1).ToString().Trim() + "  $" + cReader.GetValue(2).ToString());
            }
            cReader.Close();
            sqlite.Close();
        }

        private void cmdAgregar_Click(object sender, EventArgs e)
        {
            if (lstMenu.SelectedIndex < 0)
            {
                return;
            }
            DataRow platillo = dtMenu.Rows[lstMenu.SelectedIndex];
            int idMenu = Convert.ToInt32(platillo[0]);

            sqlite.Open();
            SQLiteCommand cmd = sqlite.CreateCommand();
            cmd.CommandText = "insert into comandas (mesa, id_menu, articulo, descripcion, precio, cantidad) values (@mesa, @id_menu, @articulo, @descripcion, @precio, 1)";
            cmd.Parameters.AddWithValue("@mesa", frmMesas.mesa);
            cmd.Parameters.AddWithValue("@id_menu", idMenu);
            cmd.Parameters.AddWithValue("@articulo", platillo[1].ToString().Trim());
            cmd.Parameters.AddWithValue("@descripcion", platillo[2].ToString().Trim());
            cmd.Parameters.AddWithValue("@precio", platillo[3]);
            cmd.ExecuteNonQuery();
            cmd = sqlite.CreateCommand();
            cmd.CommandText = "Select last_insert_rowid()";
            int idComanda = Convert.ToInt32(cmd.ExecuteScalar());

            //Los componentes del platillo se copian a seleccioncomensal para esta comanda;
            //el componente lleva al frente el id de la comanda (9 caracteres) para distinguirlo
            DataTable dtCompo = new DataTable();
            SQLiteDataAdapter db = new SQLiteDataAdapter("Select articulo, opcion1, opcion2, opcion3 from componentes where id_menu = @id_menu order by id", sqlite);
            db.SelectCommand.Parameters.AddWithValue("@id_menu", idMenu);
            db.Fill(dtCompo);
            foreach (DataRow compo in dtCompo.Rows)
            {
                cmd = sqlite.CreateCommand();
                cmd.CommandText = "insert into seleccioncomensal (componente, id, id_comanda, id_menu, seleccion, opcion1, opcion2, opcion3, notas) "
                    + "values (@componente, (select ifnull(max(id), 0) + 1 from seleccioncomensal), @id_comanda, @id_menu, '', @opcion1, @opcion2, @opcion3, '')";
                cmd.Parameters.AddWithValue("@componente", idComanda.ToString("D8") + "-" + compo[0].ToString().Trim());
                cmd.Parameters.AddWithValue("@id_comanda", idComanda);
                cmd.Parameters.AddWithValue("@id_menu", idMenu);
                cmd.Parameters.AddWithValue("@opcion1", compo[1].ToString().Trim());
                cmd.Parameters.AddWithValue("@opcion2", compo[2].ToString().Trim());
                cmd.Parameters.AddWithValue("@opcion3", compo[3].ToString().Trim());
                cmd.ExecuteNonQuery();
            }
            sqlite.Close();

            if (dtCompo.Rows.Count > 0)
            {
                compoIni = true;
                ids = idComanda;
                for (int n = 0; n < frmComponente.notas.Length; n++)
                {
                    frmComponente.notas[n] = "";
                }
                frmComponente.not1 = false;
                frmComponente.not2 = false;
                frmComponente.not3 = false;
                frmComponente.not4 = false;
                frmComponente.not5 = false;
                frmComponente frmC = new frmComponente();
                frmC.Show();
                this.Close();
            }
            else
            {
                ListarComanda();
            }
        }

        private void cmdOrden_Click(object sender, EventArgs e)
        {
            frmOrden frmO = new frmOrden();
            frmO.Show();
        }

        private void InitializeComponent()
        {
            this.lstMenu = new System.Windows.Forms.ListBox();
            this.lstComanda = new System.Windows.Forms.ListBox();
            this.cmdAgregar = new System.Windows.Forms.Button();
            this.cmdOrden = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstMenu
            // 
            this.lstMenu.Location = new System.Drawing.Point(3, 3);
            this.lstMenu.Name = "lstMenu";
            this.lstMenu.Size = new System.Drawing.Size(234, 106);
            // 
            // cmdAgregar
            // 
            this.cmdAgregar.Location = new System.Drawing.Point(82, 113);
            this.cmdAgregar.Name = "cmdAgregar";
            this.cmdAgregar.Size = new System.Drawing.Size(76, 26);
            this.cmdAgregar.Text = "Agregar";
            this.cmdAgregar.Click += new System.EventHandler(this.cmdAgregar_Click);
            // 
            // cmdOrden
            // 
            this.cmdOrden.Location = new System.Drawing.Point(161, 113);
            this.cmdOrden.Name = "cmdOrden";
            this.cmdOrden.Size = new System.Drawing.Size(76, 26);
            this.cmdOrden.Text = "Orden";
            this.cmdOrden.Click += new System.EventHandler(this.cmdOrden_Click);
            // 
            // lstComanda
            // 
            this.lstComanda.Location = new System.Drawing.Point(3, 143);
            this.lstComanda.Name = "lstComanda";
            this.lstComanda.Size = new System.Drawing.Size(234, 119);
            // 
            // frmComanda
            // 
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.lstComanda);
            this.Controls.Add(this.cmdAgregar);
            this.Controls.Add(this.cmdOrden);
            this.Controls.Add(this.lstMenu);
            this.Name = "frmComanda";
            this.Load += new System.EventHandler(this.frmComanda_Load);
            this.ResumeLayout(false);
        }
    }
}
