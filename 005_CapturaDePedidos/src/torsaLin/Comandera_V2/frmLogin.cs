/*
 * Login screen of the handheld ordering app. On load it writes device-derived license files,
 * enforces the 30-day trial through Status, and reads the server path and port from the
 * configpocketpc table of the local SQLite database, opening frmAcceso when no row is stored. The
 * login button splits one uppercased text entry into a user ID and a password, looks the ID up in
 * the usuarios table, decodes the stored password with Decrypta and opens frmMesas when they
 * match. Static fields carry flags and settings between this form and the others.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;

namespace Comandera_Pocket
{
	/// <summary>
	/// Summary description for frmLogin.
	/// </summary>
	/// 
	public class frmLogin : System.Windows.Forms.Form
	{
		/// <summary>
		/// Salt appended to the device ID before hashing in enCryptoMD5.
		/// </summary>
		private const string myFString = "<DEVICE_SALT>";
		private const string mySString = "<LICENSE_SALT>";
        SQLiteConnection sqlite;     
        SQLiteDataAdapter db;
        DataSet ds = new DataSet();
        DataTable dt = new DataTable();      
        public static int  precio;
        public static string platillo;
        public static bool config;
        public static bool noAcceso;
        /// <summary>
        /// Gates the login button; in this file it is set true only when configpocketpc returns
        /// rows.
        /// </summary>
        public static bool sincronizacionTotal;
        public static bool band;
        public static bool band1;
        public static bool band2;

        public Comandera_Pocket.Pocket.WSComandera comanderaW; 
  
        /// <summary>
        /// Holds the output of Decrypta, which button1_Click reads back for the password
        /// comparison.
        /// </summary>
        public string nuevaCadena;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox txtUsua;

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.ComponentModel.IContainer components = null;
		public frmLogin()
		{
			InitializeComponent();
		}
	
		/// <summary>
		/// Expects the entry as an ID, a space, then the password, so "AB 12" gives ID "AB" and
		/// password "12". The text is uppercased first, so the stored password must decode to
		/// uppercase to match.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			//Si sincronizacionTotal = false Hubo un error en la sincronizacion total de la  Base de datos y no se puede usar la aplicacion
            if (!(sincronizacionTotal))
            {
                return;
            }
      			
			string ID, t;
			char valorPass;
			int sw=0;
			ID="";
			t="";
			//Se pone en mayusculas las entrada del operador
            txtUsua.Text = txtUsua.Text.ToUpper();						
			for (int n=0; n<=txtUsua.Text.Length-1; n++)
			{	
				//Se obtiene caracter por caracter de la entrada 
				valorPass  = System.Convert.ToChar(txtUsua.Text.Substring(n,1));
				//Se utiliza el espacio como valor separador
				if(valorPass==System.Convert.ToChar(" ")) 
				{
					// Records where the space is. After a space at any index above 0, all later
					// non-space characters go to the password; a leading space leaves sw at 0 and
					// is skipped. Spaces are never kept in either part.
					sw=n;
				}else
				{
					//Si sw=0 entonces se guarda en el ID, en caso contrario se guarda la contraseña
					if(sw==0)
					{
						ID=ID+valorPass;
					}else
					{
						t=t+valorPass;				
					}
				}			 
			}
						
			//Se hace la conexion a la base de datos
			this.sqlite = new SQLiteConnection();
			this.sqlite.ConnectionString = "Data Source=\\db\\Comandera.db;New=False;Version=3;Compress=True;Synchronous=Off";
			this.sqlite.Open();
		   	
		    //Se ejecuta la sentencia sql
			SQLiteCommand cmd = sqlite.CreateCommand();
            cmd.CommandText = "Select * from usuarios where usuario= @usuario";
            // The ID is passed as a parameter rather than joined into the SQL text.
            cmd.Parameters.AddWithValue("@usuario", ID);
            SQLiteDataReader cReader = cmd.ExecuteReader();

			//Si la consulta regresa valor
			if(cReader.Read())
			{
               // Takes the first column of the usuarios row as the encoded password.
               string pass=cReader.GetValue(0).ToString();
               // Decrypta stores its result in nuevaCadena, which the next line compares; its
               // return value is not used here.
               Decrypta(pass, 777);
               if (nuevaCadena.ToString() != t)
                {
					    // The same message is shown for a wrong password as for an unknown ID.
					    MessageBox.Show("No existe el usuario");
                        txtUsua.Text = "";
                        txtUsua.Focus();
                }
                else
                {                   
                    // Clears the shared static flags before the tables form opens.
                    band = false;
                    band1 = false;
                    band2 = false;
					    // frmMesas is shown without blocking, so the login form stays open behind
					    // it.
					    frmMesas mesas = new frmMesas();
					    mesas.Text = "Mesas";
					    mesas.Show();
                }
                    
			}
			else
			{
				//No existe el ID del operdor
                MessageBox.Show("No existe el usuario");
                txtUsua.Text = "";
                txtUsua.Focus();
			}
            this.sqlite.Close();
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

        /// <summary>
        /// Gets the device ID from Info and hands it to enCryptoMD5, which derives the code and
        /// writes the license files.
        /// </summary>
        private void ObtenerID()
        {
            string cadena = "";
            Info inf = new Info();
            cadena = inf.GetDeviceID();
            enCryptoMD5(cadena);
           
        }

        private void enCryptoMD5(string DeviceID)
        {
            string cadena="";
           Crypto cif = new Crypto();
            cadena = cif.ObtenerMd5(DeviceID.Trim() + myFString);
            // Keeps the first six characters of the salted hash as the device code for imbk.mbs,
            // the file that validaSw hashes again.
            cadena = cadena.Substring(0, 6);
            TextToFile fech = new TextToFile();
            // Also passes finik.mbs to TextToFile, the file diasEnUso reads for the start date.
            fech.CrearArchivoFechaInicio("finik.mbs");
            fech.CrearArchivoID(cadena, "imbk.mbs");
        }


		private void frmLogin_Load(object sender, System.EventArgs e)
		{
             // Called before the Status check, which reads the same file names.
             ObtenerID();
            Status estado = new Status();
            // The app stops only when the license check fails and more than 30 days have passed; a
            // missing finik.mbs counts as 31 days.
            if (!estado.validaSw() && estado.diasEnUso() > 30)
            {
                MessageBox.Show("El periodo de prueba de 30 días ha terminado", "Kommander");
                // BeginInvoke posts the close so it runs after the Load handler returns, not
                // during it.
                this.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }
			 txtUsua.Focus();
            //Conexion a la base  de datos
			config = false;
			sqlite = new SQLiteConnection();
			sqlite.ConnectionString = "Data Source=\\db\\Comandera.db;New=False;Version=3;Compress=True;Synchronous=Off";
            sqlite.Open();

			//Obtiene la configuracion de acceso guardada en la base de datos
			string consulta;
			consulta="Select * from configpocketpc";
			
			db = new SQLiteDataAdapter(consulta, sqlite);
			ds.Reset();
			db.Fill(ds);
			dt = ds.Tables[0];
			//Si no retorna nada la consulta, significa que no esta configurado
			//la ruta de donde se enceuntran los archivos
			//Llama al frmAcceso para configurarlso
			if(dt.Rows.Count > 0) 
			{
                sincronizacionTotal = true;
                //Obtiene la ruta e informacion de la bd
                foreach (DataRow row in dt.Rows)
				{
					DataColumn column;
					column = dt.Columns[0];
					frmAcceso.rutas = frmAcceso.rutas + row[column].ToString() + "\\";
					column = dt.Columns[1];
					frmAcceso.rutas += row[column].ToString();
					column = dt.Columns[3];
					frmAcceso.puerto = row[column].ToString();									
				}
			} 
			else 
			{
				//Si retorna nada entonces configuramos la ruta por medio del Form frmAcceso
				config =false;
				frmAcceso acceso = new frmAcceso();
				// ShowDialog blocks until frmAcceso closes, so noAcceso is checked only after that
				// form has had a chance to set it.
				acceso.ShowDialog();
				this.Refresh();
				this.Activate();

				//Si no se sincornizo se cierra la aplicacion
				if (noAcceso==true)
				{ 
					this.BeginInvoke(new MethodInvoker(this.Close));
				}
			}
			sqlite.Close();
		}		
	
		private void txtUsua_TextChanged(object sender, System.EventArgs e)
		{
            // Keeps the login button disabled while the entry is empty.
            if (txtUsua.Text != "")
            { 
                button1.Enabled = true; 
            }
			else
			{ 
				button1.Enabled = false; 
			}
        }

        /// <summary>
        /// Shifts every character down by llave / 256 * 4 with integer division; for 777 that is 3
        /// * 4 = 12, so stored "=&gt;" (codes 61, 62) becomes "12". A character whose code is below
        /// the shift makes Convert.ToChar throw.
        /// </summary>
        public string Decrypta(string texto, int llave)
        {
            this.nuevaCadena = "";
            char aux;
            int des = 0;
            des = llave / 256 * 4;
            // ciclo for que llena el string de la nueva cadena
            for (int i = 0; i < texto.Trim().Length; i++)
            {
                aux = System.Convert.ToChar(texto.Substring(i, 1));
                //Cada caracter se desplaza restandole el valor calculado de la llave
                aux = System.Convert.ToChar((System.Convert.ToInt32(aux) - des));
                this.nuevaCadena = this.nuevaCadena + System.Convert.ToChar(aux).ToString();
            }

            //retorna el string descifrado
            return this.nuevaCadena;
        }

		private void txtPass_LostFocus(object sender, System.EventArgs e)
		{
			
		}

        private void menuItem1_Click(object sender, EventArgs e)
        {
            // Sets config true before opening frmAcceso without blocking, while the load path sets
            // it false.
            config = true;
            frmAcceso frm2 = new frmAcceso();
            frm2.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// txtUsua masks its text with asterisks, so both the ID and the password are hidden as
        /// they are typed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.txtUsua = new System.Windows.Forms.TextBox();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(27, 161);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 22);
            this.label1.Text = "Usuario";
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(50, 200);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(61, 29);
            this.button1.TabIndex = 2;
            this.button1.Text = "Ingresar";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(139, 200);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(62, 29);
            this.button2.TabIndex = 3;
            this.button2.Text = "Salir";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // txtUsua
            // 
            this.txtUsua.BackColor = System.Drawing.Color.Black;
            this.txtUsua.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtUsua.ForeColor = System.Drawing.Color.Chartreuse;
            this.txtUsua.Location = new System.Drawing.Point(85, 157);
            this.txtUsua.Name = "txtUsua";
            this.txtUsua.PasswordChar = '*';
            this.txtUsua.Size = new System.Drawing.Size(131, 26);
            this.txtUsua.TabIndex = 4;
            this.txtUsua.TextChanged += new System.EventHandler(this.txtUsua_TextChanged);
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "Configuración";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(56, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(143, 26);
            this.label2.Text = "KOMMANDER";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(85, 64);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(77, 77);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // frmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtUsua);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Menu = this.mainMenu1;
            this.Name = "frmLogin";
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.ResumeLayout(false);
        }
    }
}
