/*
 * A settings and first-sync form, apparently for a handheld: it reads and saves the server IP,
 * database folder, database file name and print port in the local SQLite table configpocketpc,
 * then fills the local catalog tables from a web service. On load it shows any saved settings.
 * Pressing Aceptar first empties the local tables, asking twice if open orders exist, then
 * validates the fields and saves them. It then sets the shared static web-service proxy, path and
 * port, runs eight catalog downloads, retries the first one that failed, and closes only if all
 * eight succeed. Cancelar only sets frmLogin.noAcceso and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using Comandera_Pocket.Pocket;


namespace Comandera_Pocket
{
    /// <summary>
    /// Summary description for Acceso.
    /// </summary>
    public class frmAcceso : System.Windows.Forms.Form
    {
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.TextBox txtRuta;
        private System.Windows.Forms.TextBox txtBase;
        private System.Windows.Forms.TextBox txtPuerto;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Label lblAviso;
        private System.Windows.Forms.Button button1;

        private System.ComponentModel.IContainer components = null;

        //variables para guardar valores en la base de datos
        SQLiteConnection sqlite = null;
        /// <summary>
        /// The adapter, DataSet and DataTable fields are reused by the load handler and
        /// VerificaSiHayDatos, and each call resets them. The sync methods declare their own local
        /// ds and dt, which hide these fields.
        /// </summary>
        SQLiteDataAdapter db = null;
        DataSet ds = new DataSet();
        DataTable dt = new DataTable();
        /// <summary>
        /// Static, so other forms can use the proxy after this form closes; it stays null until
        /// Aceptar reaches the sync block.
        /// </summary>
        public static WSComandera comanderaW = null;
        /// <summary>
        /// Static path sent with every web-service call: the folder text, a backslash, then the
        /// file name.
        /// </summary>
        public static string rutas;
        /// <summary>
        /// Static copy of the print-port text, set on every Aceptar that gets past the field check.
        /// </summary>
        public static string puerto;
        /// <summary>
        /// Set by VerificaSiHayDatos when the user declines either delete prompt; cmdAceptar_Click
        /// then stops before anything is saved or synced.
        /// </summary>
        public bool CancelaProceso = false;
        // bool's para sincronizar
        public bool bClasificaciones = false;
        /// <summary>
        /// Like bClasificaciones, each flag is set to true when its sync method starts and to false
        /// in its catch block. So a flag ends true only if every row of that catalog was inserted
        /// without an exception.
        /// </summary>
        public bool bSubclasificaciones = false;
        public bool bMenus = false;
        public bool bMesas = false;
        public bool bUsuarios = false;
        public bool bImpresoras = false;
        public bool bSeleccion = false;
        public bool bComponentes = false;

        public frmAcceso()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. txtRuta and txtBase begin with default text that appears when no saved
        /// settings are loaded. Each text box selects all its text on focus, and Load, Aceptar and
        /// Cancelar are wired to the handlers below.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.txtRuta = new System.Windows.Forms.TextBox();
            this.txtBase = new System.Windows.Forms.TextBox();
            this.txtPuerto = new System.Windows.Forms.TextBox();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.lblAviso = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 152);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(232, 18);
            this.label1.Text = "Puerto de impresión (Bluetooth)";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(233, 18);
            this.label2.Text = "Dirección IP de la base de datos";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(3, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(201, 18);
            this.label3.Text = "Ruta de la base de datos";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(3, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(175, 18);
            this.label4.Text = "Nombre de la base de datos";
            // 
            // txtIP
            // 
            this.txtIP.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);

            this.txtIP.Location = new System.Drawing.Point(3, 44);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(232, 19);
            this.txtIP.TabIndex = 4;
            this.txtIP.GotFocus += new System.EventHandler(this.txtIP_GotFocus);
            // 
            // txtRuta
            // 
            this.txtRuta.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);

            this.txtRuta.Location = new System.Drawing.Point(3, 87);
            this.txtRuta.Name = "txtRuta";
            this.txtRuta.Size = new System.Drawing.Size(232, 19);
            this.txtRuta.TabIndex = 5;
            this.txtRuta.Text = "C:\\MyBusinessdatabase";
            this.txtRuta.GotFocus += new System.EventHandler(this.txtRuta_GotFocus);
            // 
            // txtBase
            // 
            this.txtBase.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);

            this.txtBase.Location = new System.Drawing.Point(3, 130);
            this.txtBase.Name = "txtBase";
            this.txtBase.Size = new System.Drawing.Size(232, 19);
            this.txtBase.TabIndex = 6;
            this.txtBase.Text = "SolbeRix2010.mdf";
            this.txtBase.GotFocus += new System.EventHandler(this.txtBase_GotFocus);
            // 
            // txtPuerto
            // 
            this.txtPuerto.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);

            this.txtPuerto.Location = new System.Drawing.Point(3, 173);
            this.txtPuerto.Name = "txtPuerto";
            this.txtPuerto.Size = new System.Drawing.Size(110, 19);
            this.txtPuerto.TabIndex = 7;
            this.txtPuerto.GotFocus += new System.EventHandler(this.txtPuerto_GotFocus);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Location = new System.Drawing.Point(3, 228);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(72, 23);
            this.cmdAceptar.TabIndex = 12;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // lblAviso
            // 
            this.lblAviso.ForeColor = System.Drawing.Color.Red;
            this.lblAviso.Location = new System.Drawing.Point(3, 195);
            this.lblAviso.Name = "lblAviso";
            this.lblAviso.Size = new System.Drawing.Size(232, 30);
            this.lblAviso.Text = "label5";
            this.lblAviso.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(165, 228);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(70, 23);
            this.button1.TabIndex = 17;
            this.button1.Text = "Cancelar";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmAcceso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(240, 268);

            this.ControlBox = false;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lblAviso);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.txtPuerto);
            this.Controls.Add(this.txtBase);
            this.Controls.Add(this.txtRuta);
            this.Controls.Add(this.txtIP);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Menu = this.mainMenu1;
            this.Name = "frmAcceso";
            this.Text = "Acceso...";
            this.Load += new System.EventHandler(this.frmAcceso_Load);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Builds the connection to the local database file but opens it only when frmLogin.config
        /// says settings were saved before. Otherwise the fields keep their designer defaults, and
        /// txtIP and txtPuerto stay empty.
        /// </summary>
        private void frmAcceso_Load(object sender, System.EventArgs e)
        {
            //definir la conexion con la base de datos de sqlite
            sqlite = new SQLiteConnection();
            //ruta del archivo de la base de datos de sqlite
            sqlite.ConnectionString = "Data Source=\\db\\Comandera.db;New=False;Version=3;Compress=True;Synchronous=Off";


            //si se guardo configuración previamente cargarla de la bd
            if (frmLogin.config)
            {
                // The connection is opened and closed around each use in this form rather than
                // held open for the form's lifetime.
                sqlite.Open();

                // Every row of the settings table is read, because the loop below has no filter.
                string sql = "Select * from configpocketpc";
                //conexion a la base
                db = new SQLiteDataAdapter(sql, this.sqlite);

                //apartir del adaptador llenar el dataset
                ds.Reset();
                // Fill puts the rows into a fresh first table, which Tables[0] then reads.
                db.Fill(ds);
                //apartir del dataset obtener la tabla
                dt = ds.Tables[0];
                //desplegar los datos
                foreach (DataRow row in dt.Rows)
                {
                    // Columns are read by position, in the order ruta, base, IP, puerto, the same
                    // order cmdAceptar_Click writes them. If there are several rows, the last
                    // row's values remain; if there are none, the fields are left unchanged.
                    DataColumn column = dt.Columns[0];
                    txtRuta.Text = row[column].ToString();

                    column = dt.Columns[1];
                    txtBase.Text = row[column].ToString();

                    column = dt.Columns[2];
                    txtIP.Text = row[column].ToString();

                    column = dt.Columns[3];
                    txtPuerto.Text = row[column].ToString();

                }//fin foreach
                // Close is reached only when the fill and reads succeed. An exception above leaves
                // the connection open.
                sqlite.Close();
            }//fin if config
        }//fin load

        /// <summary>
        /// Runs before every save and sync. It counts rows in comandas. If there are none, it
        /// empties all nine local tables without asking. If there are some, it asks twice and
        /// deletes only on two Yes answers. Otherwise it sets CancelaProceso.
        /// </summary>
        private void VerificaSiHayDatos()
        {
            // Reset on each call, so a cancel from an earlier press does not carry over.
            CancelaProceso = false;
            this.sqlite.Open();

            // Only the row count of comandas is used, so reading all columns just fills a table
            // that is then counted.
            db = new SQLiteDataAdapter("SELECT * FROM comandas", this.sqlite);

            ds.Reset();
            db.Fill(ds);
            dt = ds.Tables[0];

            // Any row in comandas, even one, triggers the two confirmation prompts.
            if (dt.Rows.Count > 0)
            {
                // The default button is No (Button2), so pressing Enter keeps the data and cancels
                // the process.
                if (MessageBox.Show("Existen datos de cuentas que aún no son cerradas.\n\rDesea eliminar esta información", "Kommander", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Second confirmation, also defaulting to No. Only Yes on both prompts reaches
                    // the deletes.
                    if (MessageBox.Show("Eliminar esta información puede provocar inconsistencias en los datos de MyBusiness POS.\n\rEsta seguro de querer eliminar la información", "Kommander", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // One command object runs the nine DELETE statements in turn, each
                        // committed on its own. If one throws, the tables after it in the list
                        // keep their rows.
                        SQLiteCommand command = sqlite.CreateCommand();
                        command.CommandText = "DELETE FROM clasificacion";
                        command.ExecuteNonQuery();

                        command.CommandText = "DELETE FROM comandas";
                        command.ExecuteNonQuery();

                        command.CommandText = "DELETE FROM componentes";
                        command.ExecuteNonQuery();

                        command.CommandText = "DELETE FROM impresoras";
                        command.ExecuteNonQuery();

                        command.CommandText = "DELETE FROM menu";
                        command.ExecuteNonQuery();

                        command.CommandText = "DELETE FROM mesas";
                        command.ExecuteNonQuery();

                        command.CommandText = "DELETE FROM seleccioncomensal";
                        command.ExecuteNonQuery();

                        command.CommandText = "DELETE FROM subclasificacion";
                        command.ExecuteNonQuery();

                        command.CommandText = "DELETE FROM usuarios";
                        command.ExecuteNonQuery();
                    }
                    else
                    {
                        // A No on the second prompt cancels the whole Aceptar action and deletes
                        // nothing.
                        CancelaProceso = true;
                    }

                }
                else
                {
                    // A No on the first prompt also cancels, and the second prompt is never shown.
                    CancelaProceso = true;
                }
            }
            else
            {
                // With no open orders, the same nine tables are emptied with no prompt. This also
                // runs before the field check in cmdAceptar_Click, so an Aceptar that is then
                // rejected for empty fields has already cleared the catalogs.
                SQLiteCommand command = sqlite.CreateCommand();
                command.CommandText = "DELETE FROM clasificacion";
                command.ExecuteNonQuery();

                command.CommandText = "DELETE FROM comandas";
                command.ExecuteNonQuery();

                command.CommandText = "DELETE FROM componentes";
                command.ExecuteNonQuery();

                command.CommandText = "DELETE FROM impresoras";
                command.ExecuteNonQuery();

                command.CommandText = "DELETE FROM menu";
                command.ExecuteNonQuery();

                command.CommandText = "DELETE FROM mesas";
                command.ExecuteNonQuery();

                command.CommandText = "DELETE FROM seleccioncomensal";
                command.ExecuteNonQuery();

                command.CommandText = "DELETE FROM subclasificacion";
                command.ExecuteNonQuery();

                command.CommandText = "DELETE FROM usuarios";
                command.ExecuteNonQuery();
            }

            // Reached only if every statement above succeeded; an exception propagates to the
            // click handler with the connection still open.
            this.sqlite.Close();
        }//verificasihaydatos

        /// <summary>
        /// Main flow: clear local data, check fields, save settings, point the web service at the
        /// entered IP, download the eight catalogs, then either close the form or stay open showing
        /// the failure message.
        /// </summary>
        private void cmdAceptar_Click(object sender, System.EventArgs e)
        {
            // Must run first, because its CancelaProceso result decides whether anything after it
            // happens.
            VerificaSiHayDatos();

            if (CancelaProceso)
            {
                return;
            }
            // IP, folder and file name are required; the print port may be empty. Text made only
            // of spaces passes this check.
            if (this.txtIP.Text == "" || this.txtRuta.Text == "" || this.txtBase.Text == "")
            {
                MessageBox.Show("Es necesario indicar IP, ruta y nombre de la base de datos", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txtIP.Focus();
                return;
            }
            // The text is cleared and the label repainted before the new message is set. The sync
            // below runs on the UI thread, so the form gets no chance to repaint on its own until
            // the handler returns.
            this.lblAviso.Visible = true;
            this.lblAviso.Text = "";
            this.lblAviso.Refresh();
            this.lblAviso.Text = "Sincronizando datos...";
            SQLiteCommand miComando;

            // frmLogin.config chooses UPDATE of the saved settings row or INSERT of a new one.
            // This handler never changes that flag itself.
            if (frmLogin.config)
            { // ACTUALIZAR SI YA SE INGRESO LA IP
                this.sqlite.Open();

                // Column names and order match the positional reads in frmAcceso_Load: ruta,
                // basedatos, IP, puerto.
                SQLiteBuilder sqb = new SQLiteBuilder("configpocketpc", "UPDATE", "");
                sqb.Add("ruta", this.txtRuta.Text.ToString());
                sqb.Add("basedatos", this.txtBase.Text.ToString());
                sqb.Add("IP", this.txtIP.Text.ToString());
                sqb.Add("puerto", this.txtPuerto.Text.ToString());

                miComando = this.sqlite.CreateCommand();
                miComando.CommandText = sqb.execute();
                miComando.ExecuteNonQuery();

                this.sqlite.Close();

                //update puerto bluetooth
                puerto = this.txtPuerto.Text;
            }
            else
            { // INSERTAR
                this.sqlite.Open();

                // First-time save: the same four columns, written as a new row.
                SQLiteBuilder sqb = new SQLiteBuilder("configpocketpc", "INSERT", "");
                sqb.Add("ruta", this.txtRuta.Text.ToString());
                sqb.Add("basedatos", this.txtBase.Text.ToString());
                sqb.Add("IP", this.txtIP.Text.ToString());
                sqb.Add("puerto", this.txtPuerto.Text.ToString());

                miComando = this.sqlite.CreateCommand();
                miComando.CommandText = sqb.execute();
                miComando.ExecuteNonQuery();

                this.sqlite.Close();
            }

            // This condition is true whether config is true or false, so the sync block runs on
            // every Aceptar that gets this far.
            if (frmLogin.config == false || frmLogin.config)
            { //si no hay configuracion o si hay poner valores a los webservices
                // Each sync method repaints the label with its own message, so this text is shown
                // only until the first download begins.
                this.lblAviso.Refresh();
                this.lblAviso.Text = "Sincronizando datos...";
                this.lblAviso.Refresh();
                // A new proxy replaces any earlier one held in the static field.
                comanderaW = new WSComandera();

                // Endpoint built from the IP text with surrounding spaces trimmed, plus port 4410
                // and the CIWebService.asmx path.
                comanderaW.Url = "http://" + txtIP.Text.Trim() + ":4410/CIWebService.asmx";
                this.txtRuta.Text.Insert(2, "\\");
                // With the default fields this gives C:\MyBusinessdatabase\SolbeRix2010.mdf, since
                // one backslash is placed between folder and file name.
                rutas = this.txtRuta.Text + "\\" + this.txtBase.Text;
                // Set again here so the insert branch, which does not set it above, also updates
                // the static port.
                puerto = this.txtPuerto.Text;

                // Each call catches its own exceptions and shows its own warning. A failed catalog
                // does not stop the ones after it, and all eight always run once.
                clasificaciones();
                subclasificaciones();
                menus();
                mesas();
                usuarios();
                impresoras();
                seleccion();
                componentes();

                //si no se sincronizaron mandar a llamar la sincronizacion de esa tabla
                if (!bClasificaciones)
                    clasificaciones();
                else if (!bSubclasificaciones)
                    subclasificaciones();
                else if (!bMenus)
                    menus();
                else if (!bMesas)
                    mesas();
                else if (!bUsuarios)
                    usuarios();
                else if (!bImpresoras)
                    impresoras();
                else if (!bSeleccion)
                    seleccion();
                else if (!bComponentes)
                    componentes();

                // The else-if chain above retries only the first catalog whose flag is false; for
                // example, if menus and mesas both failed, only menus runs again and mesas stays
                // false. A retry does not clear the rows the failed pass already inserted. The
                // form stays open if any flag is still false.
                if (!bClasificaciones || !bSubclasificaciones || !bMenus || !bMesas || !bUsuarios || !bImpresoras || !bSeleccion || !bComponentes)
                {
                    // The form remains open with its fields still enabled, so the user can press
                    // Aceptar again. That repeats the whole sequence, including the local delete.
                    this.lblAviso.Text = "Algunos datos no pudieron ser sincronizados";
                    // Records the partial result on the login form, where it can be read after
                    // this form closes or is retried.
                    frmLogin.sincronizacionTotal = false;
                    // Closes the connection in case a sync method threw between its Open and Close
                    // calls.
                    this.sqlite.Close();
                    return;
                }
                else
                    frmLogin.sincronizacionTotal = true;
            }//fin sincronlzacion datos

            // Success path: clears the message and closes the connection for the same reason as
            // above.
            this.lblAviso.Text = "";
            this.sqlite.Close();
            // The controls are disabled just before Close, so they cannot be used again while the
            // form is closing.
            this.cmdAceptar.Enabled = false;
            this.txtIP.Enabled = false;
            this.txtRuta.Enabled = false;
            this.txtPuerto.Enabled = false;
            this.txtBase.Enabled = false;
            this.Close();
        }

        /// <summary>
        /// Closes without touching the database; frmLogin.noAcceso is the only state it changes.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            // Flag read by the login form to tell that this form was cancelled.
            frmLogin.noAcceso = true;
            

            this.Close();
        }

        //************************************************************
        //Sincronización de catalogos
        //************************************************************

        #region sincronizacion

        //sincroniza los datos de la tabla clasificacion
        private void clasificaciones()
        {
            // Pattern shared by all eight sync methods: show progress, call one web-service method
            // with the path, the server name and a query, then insert each returned row into the
            // matching local table.
            this.lblAviso.Text = "Sincronizando clasificaciones...";
            this.lblAviso.Refresh();
            try
            {
                // Set before the call, so the flag is true only if nothing below throws.
                bClasificaciones = true;
                string consulta = "Select * from r_clasificacion";
                DataSet ds = new DataSet();
                // The DataSet returned by the service replaces the new empty one at once. The
                // server name passed is always localhost\sqlexpress.
                ds = comanderaW.Clasificaciones(rutas, "localhost\\sqlexpress", consulta);

                // If the service returns a DataSet with no tables, this indexer throws. The catch
                // then marks the catalog as failed.
                DataTable dt = ds.Tables[0];

                foreach (DataRow row in dt.Rows)
                {
                    SQLiteBuilder sqb = new SQLiteBuilder("clasificacion", "INSERT", "");
                    // Columns are mapped by position: j = 0, 1 and 2 become clasificacion,
                    // descripcion and incluirencarta. Extra columns fall through the switch and
                    // are ignored, and a result with fewer columns simply adds fewer fields.
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        DataColumn column = dt.Columns[j];

                        switch (j)
                        {
                            case 0:
                                sqb.Add("clasificacion", (row[column]).ToString().Trim());
                                break;

                            case 1:
                                sqb.Add("descripcion", (row[column]).ToString().Trim());
                                break;

                            case 2:
                                sqb.Add("incluirencarta", (row[column]).ToString().Trim());
                                break;
                        }
                    }

                    // Each row opens, inserts and closes on its own, with no transaction. If row
                    // five of ten fails, rows one to four stay in the local table.
                    this.sqlite.Open();

                    SQLiteCommand miComando = sqlite.CreateCommand();
                    miComando.CommandText = sqb.execute();
                    miComando.ExecuteNonQuery();

                    this.sqlite.Close();

                }//fin foreach row
            }
            catch (Exception)
            {
                // Any exception, whether from the network, a missing table, a conversion or the
                // insert, lands here. It marks the catalog failed and shows a warning that does
                // not stop the caller.
                bClasificaciones = false;
                MessageBox.Show("No se pueden sincronizar Clasificaciones", "Kommander", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }//fin Clasificaciones

        private void subclasificaciones()
        {
            // Same flow as clasificaciones, for subclassifications.
            this.lblAviso.Text = "Sincronizando subclasificaciones...";
            this.lblAviso.Refresh();
            try
            {
                bSubclasificaciones = true;
                string consulta = "Select * from r_subclasificacion";
                DataSet ds = new DataSet();
                // Its three columns map by position to subclasificacion, clasificacion and
                // descripcion.
                ds = comanderaW.SubClasificacion(rutas, "localhost\\sqlexpress", consulta);

                DataTable dt = ds.Tables[0];

                foreach (DataRow row in dt.Rows)
                {
                    SQLiteBuilder sqb = new SQLiteBuilder("subclasificacion", "INSERT", "");
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        DataColumn column = dt.Columns[j];

                        switch (j)
                        {
                            case 0:
                                sqb.Add("subclasificacion", (row[column]).ToString().Trim());
                                break;

                            case 1:
                                sqb.Add("clasificacion", (row[column]).ToString().Trim());
                                break;

                            case 2:
                                sqb.Add("descripcion", (row[column]).ToString().Trim());
                                break;


                        }
                    }

                    this.sqlite.Open();

                    SQLiteCommand miComando = sqlite.CreateCommand();
                    miComando.CommandText = sqb.execute();
                    miComando.ExecuteNonQuery();

                    this.sqlite.Close();

                }//fin foreach row
            }
            catch (Exception)
            {
                bSubclasificaciones = false;
                MessageBox.Show("No se pueden sincronizar Subclasificaciones", "Kommander", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }//fin subclasificaciones

        /// <summary>
        /// Same flow for menu items, with eleven positional columns. Id and precio are converted to
        /// integers and the rest are stored as text.
        /// </summary>
        private void menus()
        {
            this.lblAviso.Text = "Sincronizando menus..";
            this.lblAviso.Refresh();
            try
            {
                bMenus = true;
                string consulta = "Select * from r_menu";
                DataSet ds = new DataSet();

                ds = comanderaW.Menus(rutas, "localhost\\sqlexpress", consulta);

                DataTable dt = ds.Tables[0];
                foreach (DataRow row in dt.Rows)
                {
                    SQLiteBuilder sqb = new SQLiteBuilder("menu", "INSERT", "");
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        DataColumn column = dt.Columns[j];

                        switch (j)
                        {
                            case 0:
                                // Convert.ToInt32 throws on a DBNull value, which fails the whole
                                // menu catalog through the catch.
                                sqb.Add("Id", Convert.ToInt32(row[column]));
                                break;
                            case 1:
                                sqb.Add("clasificacion", (row[column]).ToString().Trim());
                                break;
                            case 2:
                                sqb.Add("subclasificacion", (row[column]).ToString().Trim());
                                break;
                            case 3:
                                sqb.Add("articulo", (row[column]).ToString().Trim());
                                break;
                            case 4:
                                sqb.Add("descripcion1", (row[column]).ToString().Trim());
                                break;
                            case 5:
                                sqb.Add("descripcion2", (row[column]).ToString().Trim());
                                break;
                            case 6:
                                sqb.Add("descripcion3", (row[column]).ToString().Trim());
                                break;
                            case 7:
                                sqb.Add("imagen", (row[column]).ToString().Trim());
                                break;
                            case 8:
                                // Convert.ToInt32 rounds a fractional price to the nearest
                                // integer, with halves going to the even number: 12.5 becomes 12
                                // and 13.5 becomes 14.
                                sqb.Add("precio", Convert.ToInt32(row[column]));
                                break;
                            case 9:
                                // Unlike the other text columns, this value is stored without
                                // trimming.
                                sqb.Add("incluirencarta", ((row[column]).ToString()));
                                break;
                            case 10:
                                sqb.Add("impresora", (row[column]).ToString().Trim());
                                break;
                        }

                    }

                    this.sqlite.Open();

                    SQLiteCommand miComando = sqlite.CreateCommand();
                    miComando.CommandText = sqb.execute();
                    miComando.ExecuteNonQuery();

                    this.sqlite.Close();

                }//fin foreach row
             
            }
            catch (Exception)
            {
                bMenus = false;
                MessageBox.Show("No se pueden sincronizar Menus", "Kommander", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }//fin menus

        /// <summary>
        /// Tables, with comensales, propina_porcentaje and propina_importe converted to integers.
        /// </summary>
        private void mesas()
        {
            this.lblAviso.Text = "Sincronizando mesas...";
            this.lblAviso.Refresh();
            try
            {
                bMesas = true;
                string consulta = "Select * from r_mesas";
                DataSet ds = new DataSet();
                ds = comanderaW.buscaMesa(rutas, "localhost\\sqlexpress", consulta);

                DataTable dt = ds.Tables[0];

                foreach (DataRow row in dt.Rows)
                {
                    SQLiteBuilder sqb = new SQLiteBuilder("mesas", "INSERT", "");
                    // The loop stops one short of the column count, so the last returned column is
                    // never read. With nine columns, j runs from 0 to 7 and reaches every case
                    // below.
                    for (int j = 0; j < dt.Columns.Count - 1; j++)
                    {
                        DataColumn column = dt.Columns[j];

                        switch (j)
                        {
                            case 0:
                                sqb.Add("mesa", (row[column]).ToString().Trim());
                                break;
                            case 1:
                                sqb.Add("estado", (row[column]).ToString().Trim());
                                break;
                            case 2:
                                // A DBNull or non-numeric value here throws, and the whole mesas
                                // catalog is marked failed.
                                sqb.Add("comensales", Convert.ToInt32(row[column]));
                                break;
                            case 3:
                                // mesero is the one text column in this table stored without
                                // trimming.
                                sqb.Add("mesero", (row[column]).ToString());
                                break;
                            case 4:
                                sqb.Add("propina_porcentaje", Convert.ToInt32(row[column]));
                                break;
                            case 5:
                                sqb.Add("propina_importe", Convert.ToInt32(row[column]));
                                break;
                            case 6:
                                sqb.Add("unionmesa", (row[column]).ToString().Trim());
                                break;
                            case 7:
                                sqb.Add("impresora", (row[column]).ToString().Trim());
                                break;
                        }
                    }

                    this.sqlite.Open();

                    SQLiteCommand miComando = sqlite.CreateCommand();
                    miComando.CommandText = sqb.execute();
                    miComando.ExecuteNonQuery();

                    this.sqlite.Close();

                }//fin foreach row
            }
            catch (Exception)
            {
                bMesas = false;
                MessageBox.Show("No se pueden sincronizar Mesas", "Kommander", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }//fin mesas

        /// <summary>
        /// Users: unlike the other catalogs, it queries the usuarios table with an explicit column
        /// list through the service's Configurar method.
        /// </summary>
        private void usuarios()
        {
            this.lblAviso.Text = "Sincronizando usuarios...";
            this.lblAviso.Refresh();
            try
            {
                bUsuarios = true;
                // Naming the three columns fixes their order, so positions 0 to 2 always match
                // usuario, clave and nombre.
                string consulta = "Select usuario, clave, nombre from usuarios";
                DataSet ds = new DataSet();
                ds = comanderaW.Configurar(rutas, "localhost\\sqlexpress", consulta);

                DataTable dt = ds.Tables[0];

                foreach (DataRow row in dt.Rows)
                {
                    SQLiteBuilder sqb = new SQLiteBuilder("usuarios", "INSERT", "");
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        DataColumn column = dt.Columns[j];

                        switch (j)
                        {
                            case 0:
                                // Values are copied without trimming, so any padding from the
                                // server stays in the stored usuario, clave and nombre.
                                sqb.Add("usuario", (row[column]).ToString());
                                break;

                            case 1:
                                sqb.Add("clave", (row[column]).ToString());
                                break;

                            case 2:
                                sqb.Add("nombre", (row[column]).ToString());
                                break;

                        }
                    }

                    this.sqlite.Open();

                    SQLiteCommand miComando = sqlite.CreateCommand();
                    miComando.CommandText = sqb.execute();
                    miComando.ExecuteNonQuery();

                    this.sqlite.Close();

                }//fin foreach row


            }
            catch (Exception)
            {
                bUsuarios = false;
                // Repaints the label before the modal warning, so the last progress text is
                // visible behind it.
                this.lblAviso.Refresh();
                MessageBox.Show("No se pueden sincronizar Usuarios", "Kommander", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }//fin usuarios

        /// <summary>
        /// Printers: two positional columns, impresora and impresora_windows, both trimmed.
        /// </summary>
        private void impresoras()
        {
            this.lblAviso.Text = "Sincronizando impresoras...";
            this.lblAviso.Refresh();
            try
            {
                bImpresoras = true;
                string consulta = "Select * from r_impresoras";
                DataSet ds = new DataSet();
                ds = comanderaW.impresora(rutas, "localhost\\sqlexpress", consulta);

                DataTable dt = ds.Tables[0];

                foreach (DataRow row in dt.Rows)
                {
                    SQLiteBuilder sqb = new SQLiteBuilder("impresoras", "INSERT", "");
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        DataColumn column = dt.Columns[j];

                        switch (j)
                        {
                            case 0:
                                sqb.Add("impresora", (row[column]).ToString().Trim());
                                break;

                            case 1:
                                sqb.Add("impresora_windows", (row[column]).ToString().Trim());
                                break;

                        }
                    }

                    this.sqlite.Open();

                    SQLiteCommand miComando = sqlite.CreateCommand();
                    miComando.CommandText = sqb.execute();
                    miComando.ExecuteNonQuery();

                    this.sqlite.Close();

                }//fin foreach row
            }
            catch (Exception)
            {
                bImpresoras = false;
                MessageBox.Show("No se pueden sincronizar Impresoras", "Kommander", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }//fin impresoras

        /// <summary>
        /// Diner selections: nine positional columns, the first three converted to integers and the
        /// rest trimmed text.
        /// </summary>
        private void seleccion()
        {
            this.lblAviso.Text = "Sincronizando selecciones...";
            this.lblAviso.Refresh();
            try
            {
                bSeleccion = true;
                string consulta = "Select * from r_seleccioncomensal";
                DataSet ds = new DataSet();
                ds = comanderaW.selec_Comen(rutas, "localhost\\sqlexpress", consulta);

                DataTable dt = ds.Tables[0];

                foreach (DataRow row in dt.Rows)
                {
                    SQLiteBuilder sqb = new SQLiteBuilder("seleccioncomensal", "INSERT", "");
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        DataColumn column = dt.Columns[j];

                        switch (j)
                        {
                            case 0:
                                // Each of the three integer conversions throws on DBNull or
                                // non-numeric text, which fails the catalog.
                                sqb.Add("id", Convert.ToInt32(row[column]));
                                break;

                            case 1:
                                sqb.Add("id_comanda", Convert.ToInt32(row[column])); // integer
                                break;

                            case 2:
                                sqb.Add("id_menu", Convert.ToInt32(row[column])); // integer
                                break;

                            case 3:
                                sqb.Add("componente", (row[column]).ToString().Trim());
                                break;

                            case 4:
                                sqb.Add("opcion1", (row[column]).ToString().Trim());
                                break;

                            case 5:
                                sqb.Add("opcion2", (row[column]).ToString().Trim());
                                break;

                            case 6:
                                sqb.Add("opcion3", (row[column]).ToString().Trim());
                                break;

                            case 7:
                                sqb.Add("seleccion", (row[column]).ToString().Trim());
                                break;

                            case 8:
                                sqb.Add("notas", (row[column]).ToString().Trim());
                                break;

                        }
                    }

                    this.sqlite.Open();

                    SQLiteCommand miComando = sqlite.CreateCommand();
                    miComando.CommandText = sqb.execute();
                    miComando.ExecuteNonQuery();

                    this.sqlite.Close();

                }//fin foreach row

            }
            catch (Exception)
            {
                bSeleccion = false;
                MessageBox.Show("No se pueden sincronizar Selección de comensales", "Kommander", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }//fin seleccion

        /// <summary>
        /// Components: six positional columns, with id and id_menu converted to integers and the
        /// options trimmed.
        /// </summary>
        private void componentes()
        {
            this.lblAviso.Text = "Sincronizando componentes...";
            this.lblAviso.Refresh();
            try
            {
                bComponentes = true;
                string consulta = "Select * from r_componentes";
                DataSet ds = new DataSet();
                ds = comanderaW.Componentes(rutas, "localhost\\sqlexpress", consulta);

                DataTable dt = ds.Tables[0];

                foreach (DataRow row in dt.Rows)
                {
                    SQLiteBuilder sqb = new SQLiteBuilder("componentes", "INSERT", "");
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        DataColumn column = dt.Columns[j];

                        switch (j)
                        {
                            case 0:
                                sqb.Add("id", Convert.ToInt32(row[column]));
                                break;

                            case 1:
                                sqb.Add("id_menu", Convert.ToInt32(row[column]));
                                break;

                            case 2:
                                sqb.Add("articulo", (row[column]).ToString().Trim());
                                break;

                            case 3:
                                sqb.Add("opcion1", (row[column]).ToString().Trim());
                                break;

                            case 4:
                                sqb.Add("opcion2", (row[column]).ToString().Trim());
                                break;

                            case 5:
                                sqb.Add("opcion3", (row[column]).ToString().Trim());
                                break;

                        }
                    }

                    this.sqlite.Open();

                    SQLiteCommand miComando = sqlite.CreateCommand();
                    miComando.CommandText = sqb.execute();
                    miComando.ExecuteNonQuery();

                    this.sqlite.Close();

                }//fin foreach row

            }
            catch (Exception)
            {
                bComponentes = false;
                MessageBox.Show("No se pueden sincronizar Componentes", "Kommander", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }//fin componentes

        #endregion

        #region otros_eventos

        /// <summary>
        /// Each field selects its whole text when focused, so typing replaces the value instead of
        /// adding to it.
        /// </summary>
        private void txtIP_GotFocus(object sender, System.EventArgs e)
        {
            this.txtIP.SelectAll();
        }

        private void txtRuta_GotFocus(object sender, System.EventArgs e)
        {
            this.txtRuta.SelectAll();
        }

        private void txtBase_GotFocus(object sender, System.EventArgs e)
        {
            this.txtBase.SelectAll();
        }

        private void txtPuerto_GotFocus(object sender, System.EventArgs e)
        {
            this.txtPuerto.SelectAll();
        }
        #endregion
    }//fin clase
}//fin namespace
