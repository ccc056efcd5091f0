/*
 * Loads the component rows of one order from the local SQLite database and lets the user pick, for
 * each of up to five rows, one of up to three option buttons whose text is copied into that row's
 * yellow-on-blue label. On load it reads the server ip to set the web service proxy's Url, queries
 * seleccioncomensal for the current order, and uses the row count (regs) and the row position (i)
 * to decide which designer controls become visible. The raw first-column value of each row is kept
 * in compos so the save menu can find that row again. Saving writes each label's text and the
 * matching shared notas entry back by componente, then closes this form and opens frmCambiar or a
 * new frmComanda depending on frmComanda.compoIni.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace Comandera_Pocket
{
    public partial class frmComponente : Form
    {
        /// <summary>
        /// Opened and closed within Form5_Load, then opened and closed again by menuItem2_Click; it
        /// stays closed between the two.
        /// </summary>
        private System.Data.SQLite.SQLiteConnection sqlite;
        /// <summary>
        /// Built in Form5_Load with the seleccioncomensal query; it fills ds, whose first table
        /// becomes dt.
        /// </summary>
        private System.Data.SQLite.SQLiteDataAdapter db;
        DataSet ds = new DataSet();
        DataTable dt = new DataTable();
        public System.Globalization.CultureInfo formato = new System.Globalization.CultureInfo("es-MX", true);
        /// <summary>
        /// Web service proxy; its Url is set in Form5_Load from the ip stored in configpocketpc.
        /// </summary>
        public Comandera_Pocket.Pocket.WSComandera comanderaW;
        public string imenu;
        /// <summary>
        /// Trimmed first-column value of each loaded row, indexed by row position 0 to 4;
        /// menuItem2_Click uses it as the componente key of each update.
        /// </summary>
        public String[] compos = new String[5];
        public bool rojo;
        public bool ama;
        public bool azul;
        public bool ver;
        /// <summary>
        /// Position of the next caption button created per row in Form5_Load; Y starts at 15 and
        /// grows by 28 per row.
        /// </summary>
        public int X; 
        public int Y;
        public int d = 0;
        public int m = 0;
        public int n = 0;
        public int I;
        public int J;
        public int K;
        public int L;
        /// <summary>
        /// Number of rows loaded for the order; it selects which labels and notes buttons appear on
        /// load and which switch case runs when saving.
        /// </summary>
        public int regs;
        /// <summary>
        /// Static row index: Form5_Load counts rows with it, and each cmdNotas handler sets it to
        /// its own row position 0 to 4.
        /// </summary>
        public static int i;
        /// <summary>
        /// Static note text per row, indexed like compos; menuItem2_Click saves notas[k] trimmed,
        /// and an entry that is still null at that point makes its ToString call throw
        /// NullReferenceException.
        /// </summary>
        public static string[] notas = new string[5];
        /// <summary>
        /// Static per-row flags checked by menuItem2_Click before saving; within this class they
        /// are only read, never assigned.
        /// </summary>
        public static bool not1;
        public static bool not2;
        public static bool not3;
        public static bool not4;
        public static bool not5;

        public frmComponente()
        {
            // Builds the designer controls; every option button, label and notes button starts
            // hidden until Form5_Load shows it.
            InitializeComponent();
        }

        /// <summary>
        /// Resolves the service Url, loads the rows of the current order and reveals the controls
        /// each row needs, closing the form at once when the order has no rows.
        /// </summary>
        private void Form5_Load(object sender, EventArgs e)
        {
            sqlite = new System.Data.SQLite.SQLiteConnection();
            // The Data Source path is rooted, so the database is looked up under \db from the file
            // system root, not relative to the program.
            sqlite.ConnectionString = "Data Source =" + @"\db\Comandera.db" + ";" + "New=False;Version=3;" + "Compress=True;Synchronous=Off";
            sqlite.Open();
            System.Data.SQLite.SQLiteCommand sqliteCommand_0 = sqlite.CreateCommand();
            sqliteCommand_0.CommandText = "Select ip from configpocketpc";
            System.Data.SQLite.SQLiteDataReader sqliteDataReader = sqliteCommand_0.ExecuteReader();
            // Only the first row is used; configpocketpc must hold at least one row for GetValue
            // to return a value.
            sqliteDataReader.Read();
            String s_ip=sqliteDataReader.GetValue(0).ToString().Trim();

            comanderaW = new Comandera_Pocket.Pocket.WSComandera();
            // The service address is the stored ip followed by the fixed port 4410 and the service
            // path.
            comanderaW.Url = "http://" + s_ip + ":4410/CIWebService.asmx";

            string sel;
            string idComanda;
            // Both branches run the same query; compoIni only decides whether the order id comes
            // from frmComanda.ids or from frmOrden.ide.
            if (frmComanda.compoIni)
            {
                // The like '0%' filter keeps only rows whose componente starts with the character
                // 0.
                sel = "Select * from seleccioncomensal where Id_comanda = @idComanda and componente like '0%'";
                idComanda = frmComanda.ids.ToString();
            }
            else
            {
                sel = "Select * from seleccioncomensal where Id_comanda = @idComanda and componente like '0%'";
                idComanda = frmOrden.ide.ToString();
            }
            db = new System.Data.SQLite.SQLiteDataAdapter (sel, sqlite);
            db.SelectCommand.Parameters.AddWithValue("@idComanda", idComanda);
            // Reset drops any tables from an earlier fill so that Tables[0] is this query's
            // result.
            ds.Reset();
            db.Fill(ds);
            dt = ds.Tables[0];
            // With no rows the form closes itself; the connection is still closed after this
            // branch.
            if (dt.Rows.Count > 0)
            {
                // Start position of the first row's caption button, to the left of the designer
                // option buttons, which begin at x 62.
                X = 2; 
                Y = 15;
                i = 0;
                regs = Convert.ToInt32(dt.Rows.Count);
                // A row count N shows the first N result labels, option captions and notes
                // buttons; a count above 5 matches no case and leaves them all hidden.
                switch (regs)
                {
                    case 1:
                        label1.Visible = true;
                        label6.Visible = true;
                        cmdNotas1.Visible = true;
                        break;
                    case 2:
                        label1.Visible = true;
                        label2.Visible = true;
                        label6.Visible = true;
                        label7.Visible = true;
                        cmdNotas1.Visible = true;
                        cmdNotas2.Visible = true;
                        break;
                    case 3:
                        label1.Visible = true;
                        label2.Visible = true;
                        label3.Visible = true;
                        label6.Visible = true;
                        label7.Visible = true;
                        label8.Visible = true;
                        cmdNotas1.Visible = true;
                        cmdNotas2.Visible = true;
                        cmdNotas3.Visible = true;
                        break;
                    case 4:
                        label1.Visible = true;
                        label2.Visible = true;
                        label3.Visible = true;
                        label4.Visible = true;
                        label6.Visible = true;
                        label7.Visible = true;
                        label8.Visible = true;
                        label9.Visible = true;
                        cmdNotas1.Visible = true;
                        cmdNotas2.Visible = true;
                        cmdNotas3.Visible = true;
                        cmdNotas4.Visible = true;
                        break;
                    case 5:
                        label1.Visible = true;
                        label2.Visible = true;
                        label3.Visible = true;
                        label4.Visible = true;
                        label5.Visible = true;
                        label6.Visible = true;
                        label7.Visible = true;
                        label8.Visible = true;
                        label9.Visible = true;
                        label10.Visible = true;
                        cmdNotas1.Visible = true;
                        cmdNotas2.Visible = true;
                        cmdNotas3.Visible = true;
                        cmdNotas4.Visible = true;
                        cmdNotas5.Visible = true;
                        break;
                }
                // Each row adds a caption button at (2, Y) and reveals up to three option buttons
                // in the matching designer row; with Y taking 15, 43, 71, 99 and 127 the captions
                // line up with cmdOpN1 to cmdOpN3. The switches and compos cover row positions 0
                // to 4 only.
                foreach (DataRow dr in dt.Rows)
                {
                    // No Click handler is attached to this button, so it serves only as the row
                    // caption.
                    Button btn = new Button();
                    btn.Tag = i;
                    btn.Name = "button1" + btn.Tag;
                    btn.Location = new Point(X, Y);
                    btn.Width = 58;
                    btn.Height = 26;
                    Font font = new Font("Tahoma", 7, FontStyle.Regular);
                    btn.Font = font;
                    this.Controls.Add(btn);
                    DataColumn campo = dt.Columns[0];
                    // The whole column 0 text is stored in compos before the caption is shortened,
                    // because the save needs the full value.
                    btn.Text = dr[campo].ToString().Trim();
                    compos[i] = btn.Text;
                    // The caption drops the first 9 characters, e.g. a 12-character value shows
                    // its last 3; a value shorter than 9 characters makes Substring throw
                    // ArgumentOutOfRangeException.
                    btn.Text = Convert.ToString(btn.Text.Substring(9, btn.Text.Length - 9));
                    campo = dt.Columns[5];
                    // Columns 5, 6 and 7 hold the row's three options; a value whose first six
                    // characters are "Opción" leaves its button hidden and any other value is
                    // shown, e.g. row position 1 with column 5 "Sopa" shows cmdOp21 as "Sopa". A
                    // value shorter than six characters makes Substring throw.
                    if (dr[campo].ToString().Substring(0,6) != "Opción")
                    {
                        switch (i)
                        {
                            case 0:
                                cmdOp11.Text = dr[campo].ToString();
                                cmdOp11.Visible = true;
                                break;
                            case 1:
                                cmdOp21.Text = dr[campo].ToString();
                                cmdOp21.Visible = true;
                                break;
                            case 2:
                                cmdOp31.Text = dr[campo].ToString();
                                cmdOp31.Visible = true;
                                break;
                            case 3:
                                cmdOp41.Text = dr[campo].ToString();
                                cmdOp41.Visible = true;
                                break;
                            case 4:
                                cmdOp51.Text = dr[campo].ToString();
                                cmdOp51.Visible = true;
                                break;
                        }
                    }
                    // The second option goes to the middle column of designer buttons, cmdOpN2,
                    // under the same rule.
                    campo = dt.Columns[6];
                    if (dr[campo].ToString().Substring(0, 6) != "Opción")
                    {
                        switch (i)
                        {
                            case 0:
                                cmdOp12.Text = dr[campo].ToString();
                                cmdOp12.Visible = true;
                                break;
                            case 1:
                                cmdOp22.Text = dr[campo].ToString();
                                cmdOp22.Visible = true;
                                break;
                            case 2:
                                cmdOp32.Text = dr[campo].ToString();
                                cmdOp32.Visible = true;
                                break;
                            case 3:
                                cmdOp42.Text = dr[campo].ToString();
                                cmdOp42.Visible = true;
                                break;
                            case 4:
                                cmdOp52.Text = dr[campo].ToString();
                                cmdOp52.Visible = true;
                                break;
                        }
                    }
                    // The third option goes to the right-hand column, cmdOpN3.
                    campo = dt.Columns[7];
                    if (dr[campo].ToString().Substring(0, 6) != "Opción")
                    {
                        switch (i)
                        {
                            case 0:
                                cmdOp13.Text = dr[campo].ToString();
                                cmdOp13.Visible = true;
                                break;
                            case 1:
                                cmdOp23.Text = dr[campo].ToString();
                                cmdOp23.Visible = true;
                                break;
                            case 2:
                                cmdOp33.Text = dr[campo].ToString();
                                cmdOp33.Visible = true;
                                break;
                            case 3:
                                cmdOp43.Text = dr[campo].ToString();
                                cmdOp43.Visible = true;
                                break;
                            case 4:
                                cmdOp53.Text = dr[campo].ToString();
                                cmdOp53.Visible = true;
                                break;
                        }
                    }
                    
                    // 28 is the 26-pixel button height plus a 2-pixel gap, matching the spacing of
                    // the designer option rows.
                    Y = Y + 28; 
                    i++;

                } 
            }
            else
            {
                this.Close();
            }
            // Runs on both branches, so the connection is also closed when the form has just asked
            // to close for an empty order.
            sqlite.Close();
        }

        /// <summary>
        /// Each option handler copies its button text into the label of its own row: cmdOp1x to
        /// label1, cmdOp2x to label2 and so on; a later click in the same row replaces the earlier
        /// choice, and that label text is what the save writes.
        /// </summary>
        private void cmdOp11_Click(object sender, EventArgs e)
        {
            label1.Text = cmdOp11.Text;
        }

        private void cmdOp12_Click(object sender, EventArgs e)
        {
            label1.Text = cmdOp12.Text;
        }

        private void cmdOp13_Click(object sender, EventArgs e)
        {
            label1.Text = cmdOp13.Text;
        }

        /// <summary>
        /// Row position 1 options write to label2, saved with compos[1] when regs is at least 2.
        /// </summary>
        private void cmdOp21_Click(object sender, EventArgs e)
        {
            label2.Text = cmdOp21.Text;
        }

        private void cmdOp22_Click(object sender, EventArgs e)
        {
            label2.Text = cmdOp22.Text;
        }

        private void cmdOp23_Click(object sender, EventArgs e)
        {
            label2.Text = cmdOp23.Text;
        }

        private void cmdOp31_Click(object sender, EventArgs e)
        {
            label3.Text = cmdOp31.Text;
        }

        private void cmdOp32_Click(object sender, EventArgs e)
        {
            label3.Text = cmdOp32.Text;
        }

        private void cmdOp33_Click(object sender, EventArgs e)
        {
            label3.Text = cmdOp33.Text;
        }

        private void cmdOp41_Click(object sender, EventArgs e)
        {
            label4.Text = cmdOp41.Text;
        }

        private void cmdOp42_Click(object sender, EventArgs e)
        {
            label4.Text = cmdOp42.Text;
        }

        private void cmdOp43_Click(object sender, EventArgs e)
        {
            label4.Text = cmdOp43.Text;
        }

        /// <summary>
        /// label5 is saved for the fifth row only when regs is 5.
        /// </summary>
        private void cmdOp51_Click(object sender, EventArgs e)
        {
            label5.Text = cmdOp51.Text;
        }

        private void cmdOp52_Click(object sender, EventArgs e)
        {
            label5.Text = cmdOp52.Text;
        }

        private void cmdOp53_Click(object sender, EventArgs e)
        {
            label5.Text = cmdOp53.Text;
        }

        /// <summary>
        /// Checks the selections for regs rows, writes each row's label text and note back, then
        /// closes the form and opens the next screen whether or not the check passed and anything
        /// was written.
        /// </summary>
        private void menuItem2_Click(object sender, EventArgs e)
        {
            sqlite.Open();
            // regs decides how many rows are checked and updated; a value outside 1 to 5 matches
            // no case and updates nothing.
            switch (regs)
            {
                case 1:
                    // With one row, saving is refused only when label1 is empty and not1 is false
                    // together, so either a chosen option or a set flag is enough.
                    if (label1.Text == "" && not1!=true)
                    {
                        MessageBox.Show("Es necesario que indique la opción 1");
                    }
                    else
                    {
                        System.Data.SQLite.SQLiteCommand oSQLiteCmdSel1 = sqlite.CreateCommand();
                        // The row is matched by componente alone, not by Id_comanda, so every row
                        // holding that componente value receives the same selection and note.
                        oSQLiteCmdSel1.CommandText = "update seleccioncomensal set seleccion = @seleccion, notas = @notas where componente = @componente";
                        oSQLiteCmdSel1.Parameters.AddWithValue("@seleccion", label1.Text);
                        oSQLiteCmdSel1.Parameters.AddWithValue("@notas", notas[0].ToString().Trim());
                        oSQLiteCmdSel1.Parameters.AddWithValue("@componente", compos[0].ToString().Trim());
                        // ExecuteReader runs the UPDATE when called; the returned reader is not
                        // read afterwards.
                        System.Data.SQLite.SQLiteDataReader oSQLiteDataReaderSel1 = oSQLiteCmdSel1.ExecuteReader();
                    }
                    break;
                case 2:
                    // From two rows on, every label must be filled and every matching not flag
                    // must be true; any single gap refuses the save.
                    if (label1.Text == "" || label2.Text == ""
                    || not1 != true || not2 != true)
                    {
                        MessageBox.Show("Es necesario que indique las opciones 1 y 2");
                    }
                    else
                    {
                        System.Data.SQLite.SQLiteCommand oSQLiteCmdSel1 = sqlite.CreateCommand();
                        oSQLiteCmdSel1.CommandText = "update seleccioncomensal set seleccion = @seleccion, notas = @notas where componente = @componente";
                        oSQLiteCmdSel1.Parameters.AddWithValue("@seleccion", label1.Text);
                        oSQLiteCmdSel1.Parameters.AddWithValue("@notas", notas[0].ToString().Trim());
                        oSQLiteCmdSel1.Parameters.AddWithValue("@componente", compos[0].ToString().Trim());
                        System.Data.SQLite.SQLiteDataReader oSQLiteDataReaderSel1 = oSQLiteCmdSel1.ExecuteReader();
                        System.Data.SQLite.SQLiteCommand oSQLiteCmdSel1a = sqlite.CreateCommand();
                        oSQLiteCmdSel1a.CommandText = "update seleccioncomensal set seleccion = @seleccion, notas = @notas where componente = @componente";
                        oSQLiteCmdSel1a.Parameters.AddWithValue("@seleccion", label2.Text);
                        oSQLiteCmdSel1a.Parameters.AddWithValue("@notas", notas[1].ToString().Trim());
                        oSQLiteCmdSel1a.Parameters.AddWithValue("@componente", compos[1].ToString().Trim());
                        System.Data.SQLite.SQLiteDataReader oSQLiteDataReaderSel1a = oSQLiteCmdSel1a.ExecuteReader();
                    }
                    break;
                case 3:
                    if (label1.Text == "" || label2.Text == ""
                        || label3.Text == "" || not1 != true
                        || not2 != true || not3 != true)
                    {
                        MessageBox.Show("Es necesario que indique las opciones 1, 2 y 3");
                    }
                    else
                    {
                        System.Data.SQLite.SQLiteCommand oSQLiteCmdSel1 = sqlite.CreateCommand();
                        oSQLiteCmdSel1.CommandText = "update seleccioncomensal set seleccion = @seleccion, notas = @notas where componente = @componente";
                        oSQLiteCmdSel1.Parameters.AddWithValue("@seleccion", label1.Text);
                        oSQLiteCmdSel1.Parameters.AddWithValue("@notas", notas[0].ToString().Trim());
                        oSQLiteCmdSel1.Parameters.AddWithValue("@componente", compos[0].ToString().Trim());
                        System.Data.SQLite.SQLiteDataReader oSQLiteDataReaderSel1 = oSQLiteCmdSel1.ExecuteReader();
                        System.Data.SQLite.SQLiteCommand oSQLiteCmdSel1a = sqlite.CreateCommand();
                        oSQLiteCmdSel1a.CommandText = "update seleccioncomensal set seleccion = @seleccion, notas = @notas where componente = @componente";
                        oSQLiteCmdSel1a.Parameters.AddWithValue("@seleccion", label2.Text);
                        oSQLiteCmdSel1a.Parameters.AddWithValue("@notas", notas[1].ToString().Trim());
                        oSQLiteCmdSel1a.Parameters.AddWithValue("@componente", compos[1].ToString().Trim());
                        System.Data.SQLite.SQLiteDataReader oSQLiteDataReaderSel1a = oSQLiteCmdSel1a.ExecuteReader();
                        System.Data.SQLite.SQLiteCommand oSQLiteCmdSel1b = sqlite.CreateCommand();
                        oSQLiteCmdSel1b.CommandText = "update seleccioncomensal set seleccion = @seleccion, notas = @notas where componente = @componente";
                        oSQLiteCmdSel1b.Parameters.AddWithValue("@seleccion", label3.Text);
                        oSQLiteCmdSel1b.Parameters.AddWithValue("@notas", notas[2].ToString().Trim());
                        oSQLiteCmdSel1b.Parameters.AddWithValue("@componente", compos[2].ToString().Trim());
                        System.Data.SQLite.SQLiteDataReader oSQLiteDataReaderSel1b = oSQLiteCmdSel1b.ExecuteReader();
                    }    
                    break;
                // Same pattern as case 3 extended to four rows: the k-th update uses labelk,
                // notas[k-1] and compos[k-1].
                case 4:
                    if (label1.Text == "" || label2.Text == ""
                        || label3.Text == "" || label4.Text == ""
                        || not1 != true || not2 != true
                        || not3 != true || not4 != true)
                    {
                        MessageBox.Show("Es necesario que indique las opciones 1, 2, 3 y 4");
                    }
                    else
                    {
                        System.Data.SQLite.SQLiteCommand oSQLiteCmdSel1 = sqlite.CreateCommand();
                        oSQLiteCmdSel1.CommandText = "update seleccioncomensal set seleccion = @seleccion, notas = @notas where componente = @componente";
                        oSQLiteCmdSel1.Parameters.AddWithValue("@seleccion", label1.Text);
                        oSQLiteCmdSel1.Parameters.AddWithValue("@notas", notas[0].ToString().Trim());
                        oSQLiteCmdSel1.Parameters.AddWithValue("@componente", compos[0].ToString().Trim());
                        System.Data.SQLite.SQLiteDataReader oSQLiteDataReaderSel1 = oSQLiteCmdSel1.ExecuteReader();
                        System.Data.SQLite.SQLiteCommand oSQLiteCmdSel2 = sqlite.CreateCommand();
                        oSQLiteCmdSel2.CommandText = "update seleccioncomensal set seleccion = @seleccion, notas = @notas where componente = @componente";
                        oSQLiteCmdSel2.Parameters.AddWithValue("@seleccion", label2.Text);
                        oSQLiteCmdSel2.Parameters.AddWithValue("@notas", notas[1].ToString().Trim());
                        oSQLiteCmdSel2.Parameters.AddWithValue("@componente", compos[1].ToString().Trim());
                        System.Data.SQLite.SQLiteDataReader oSQLiteDataReaderSel2 = oSQLiteCmdSel2.ExecuteReader();
                        System.Data.SQLite.SQLiteCommand oSQLiteCmdSel3 = sqlite.CreateCommand();
                        oSQLiteCmdSel3.CommandText = "update seleccioncomensal set seleccion = @seleccion, notas = @notas where componente = @componente";
                        oSQLiteCmdSel3.Parameters.AddWithValue("@seleccion", label3.Text);
                        oSQLiteCmdSel3.Parameters.AddWithValue("@notas", notas[2].ToString().Trim());
                        oSQLiteCmdSel3.Parameters.AddWithValue("@componente", compos[2].ToString().Trim());
                        System.Data.SQLite.SQLiteDataReader oSQLiteDataReaderSel3 = oSQLiteCmdSel3.ExecuteReader();
                        System.Data.SQLite.SQLiteCommand oSQLiteCmdSel4 = sqlite.CreateCommand();
                        oSQLiteCmdSel4.CommandText = "update seleccioncomensal set seleccion = @seleccion, notas = @notas where componente = @componente";
                        oSQLiteCmdSel4.Parameters.AddWithValue("@seleccion", label4.Text);
                        oSQLiteCmdSel4.Parameters.AddWithValue("@notas", notas[3].ToString().Trim());
                        oSQLiteCmdSel4.Parameters.AddWithValue("@componente", compos[3].ToString().Trim());
                        System.Data.SQLite.SQLiteDataReader oSQLiteDataReaderSel4 = oSQLiteCmdSel4.ExecuteReader();
                    }
                    break;
                // Five rows is the most that compos and notas can hold, so this is the last case.
                case 5:
                    if (label1.Text == "" || label2.Text == ""
                        || label3.Text == "" || label4.Text == "" 
                        || label5.Text == "" || not1 != true
                        || not2 != true || not3 != true 
                        || not4 != true || not5 != true)
                    {
                        MessageBox.Show("Es necesario que indique las opciones 1, 2, 3, 4 y 5");
                    }
                    else
                    {
                        System.Data.SQLite.SQLiteCommand oSQLiteCmdSel1 = sqlite.CreateCommand();
                        oSQLiteCmdSel1.CommandText = "update seleccioncomensal set seleccion = @seleccion, notas = @notas where componente = @componente";
                        oSQLiteCmdSel1.Parameters.AddWithValue("@seleccion", label1.Text);
                        oSQLiteCmdSel1.Parameters.AddWithValue("@notas", notas[0].ToString().Trim());
                        oSQLiteCmdSel1.Parameters.AddWithValue("@componente", compos[0].ToString().Trim());
                        System.Data.SQLite.SQLiteDataReader oSQLiteDataReaderSel1 = oSQLiteCmdSel1.ExecuteReader();
                        System.Data.SQLite.SQLiteCommand oSQLiteCmdSel1a = sqlite.CreateCommand();
                        oSQLiteCmdSel1a.CommandText = "update seleccioncomensal set seleccion = @seleccion, notas = @notas where componente = @componente";
                        oSQLiteCmdSel1a.Parameters.AddWithValue("@seleccion", label2.Text);
                        oSQLiteCmdSel1a.Parameters.AddWithValue("@notas", notas[1].ToString().Trim());
                        oSQLiteCmdSel1a.Parameters.AddWithValue("@componente", compos[1].ToString().Trim());
                        System.Data.SQLite.SQLiteDataReader oSQLiteDataReaderSel1a = oSQLiteCmdSel1a.ExecuteReader();
                        System.Data.SQLite.SQLiteCommand oSQLiteCmdSel1b = sqlite.CreateCommand();
                        oSQLiteCmdSel1b.CommandText = "update seleccioncomensal set seleccion = @seleccion, notas = @notas where componente = @componente";
                        oSQLiteCmdSel1b.Parameters.AddWithValue("@seleccion", label3.Text);
                        oSQLiteCmdSel1b.Parameters.AddWithValue("@notas", notas[2].ToString().Trim());
                        oSQLiteCmdSel1b.Parameters.AddWithValue("@componente", compos[2].ToString().Trim());
                        System.Data.SQLite.SQLiteDataReader oSQLiteDataReaderSel1b = oSQLiteCmdSel1b.ExecuteReader();
                        System.Data.SQLite.SQLiteCommand oSQLiteCmdSel2 = sqlite.CreateCommand();
                        oSQLiteCmdSel2.CommandText = "update seleccioncomensal set seleccion = @seleccion, notas = @notas where componente = @componente";
                        oSQLiteCmdSel2.Parameters.AddWithValue("@seleccion", label4.Text);
                        oSQLiteCmdSel2.Parameters.AddWithValue("@notas", notas[3].ToString().Trim());
                        oSQLiteCmdSel2.Parameters.AddWithValue("@componente", compos[3].ToString().Trim());
                        System.Data.SQLite.SQLiteDataReader oSQLiteDataReaderSel2 = oSQLiteCmdSel2.ExecuteReader();
                        System.Data.SQLite.SQLiteCommand oSQLiteCmdSel3 = sqlite.CreateCommand();
                        oSQLiteCmdSel3.CommandText = "update seleccioncomensal set seleccion = @seleccion, notas = @notas where componente = @componente";
                        oSQLiteCmdSel3.Parameters.AddWithValue("@seleccion", label5.Text);
                        oSQLiteCmdSel3.Parameters.AddWithValue("@notas", notas[4].ToString().Trim());
                        oSQLiteCmdSel3.Parameters.AddWithValue("@componente", compos[4].ToString().Trim());
                        System.Data.SQLite.SQLiteDataReader oSQLiteDataReaderSel3 = oSQLiteCmdSel3.ExecuteReader();
                    }
                    break;
            }
            // The connection and the form close on every path, including after a refused save, so
            // a refused save still leaves this screen.
            sqlite.Close();
            this.Close();
            // When compoIni is false frmCambiar opens; otherwise a new frmComanda opens titled
            // with frmMesas.mesa, e.g. a mesa value of 4 gives "Mesa 4".
            if (!frmComanda.compoIni)
            {
                frmCambiar frmC = new frmCambiar();
                frmC.Show();
            }
            else
            {
                frmComanda frmD = new frmComanda();
                frmD.Text = "Mesa " + frmMesas.mesa.ToString();
                frmD.Show();
            }
        }

        /// <summary>
        /// Each notes handler opens a new frmNotas without waiting for it and then sets the shared
        /// static i to its row position, 0 here for the first row.
        /// </summary>
        private void cmdNotas1_Click(object sender, EventArgs e)
        {
            frmNotas frmN = new frmNotas();
            frmN.Show();
            i = 0;
        }

        /// <summary>
        /// Row position 1, matching compos[1] and notas[1].
        /// </summary>
        private void cmdNotas2_Click(object sender, EventArgs e)
        {
            frmNotas frmN = new frmNotas();
            frmN.Show();
            i = 1;
        }

        /// <summary>
        /// Row position 2, matching compos[2] and notas[2].
        /// </summary>
        private void cmdNotas3_Click(object sender, EventArgs e)
        {
            frmNotas frmN = new frmNotas();
            frmN.Show();
            i = 2;
        }

        /// <summary>
        /// Row position 3, matching compos[3] and notas[3].
        /// </summary>
        private void cmdNotas4_Click(object sender, EventArgs e)
        {
            frmNotas frmN = new frmNotas();
            frmN.Show();
            i = 3;
        }

        private void cmdNotas5_Click(object sender, EventArgs e)
        {
            frmNotas frmN = new frmNotas();
            frmN.Show();
            // Row position 4 is the last slot that compos and notas have.
            i = 4;
        }

    }
}
