/*
 * Builds on-screen and printable reports from the shared SQLite database of the owning frmTareas,
 * and can send the printable text to a serial printer. Each report handler resets
 * cadenaDeImpresion, shows the frmFiltro dialog, stops if condicion equals "cancelado", and
 * otherwise rebuilds the ListView columns. It then opens a new connection in ParentForm.SQLite,
 * appends condicion to a fixed WHERE clause, and fills the list and the print text row by row. The
 * Load handler reads the configuracion table to set up PuertoSerial or to disable printing. The
 * print handler writes whatever cadenaDeImpresion holds from the last report that ran.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Text.RegularExpressions;

namespace MobileBusiness
{
    public partial class frmReportes : Form
    {
        /// <summary>
        /// Owning form; its SQLite field and ConnectionString are reused for every query here, and
        /// each query replaces ParentForm.SQLite with a new connection.
        /// </summary>
        public frmTareas ParentForm;
        /// <summary>
        /// Created in the Load handler only when configuracion enables report printing; otherwise
        /// it stays null and the print handler never reaches it.
        /// </summary>
        public SerialPort PuertoSerial;
        /// <summary>
        /// Plain-text copy of the current report, rebuilt by each report method; the print handler
        /// sends nothing while it is empty, so a cancelled report leaves nothing to print.
        /// </summary>
        public string cadenaDeImpresion = "";
        /// <summary>
        /// Extra SQL read after the filter dialog closes: the value "cancelado" aborts the report,
        /// and any other value is inserted between the fixed WHERE predicates and GROUP BY/ORDER
        /// BY, so it must be empty or begin with a connector such as AND.
        /// </summary>
        public string condicion = "";
        
        /// <summary>
        /// InitializeComponent must run before ParentForm is stored; the Load handler and the
        /// reports use both the controls and ParentForm.
        /// </summary>
        public frmReportes(frmTareas ft)
        {
            InitializeComponent();

            ParentForm = ft;
        }

        /// <summary>
        /// Builds a generic report by parsing column names out of strSQL itself. cDinero1..cDinero4
        /// are 1-based positions of money columns, which are right-aligned and formatted with two
        /// decimals; pass a position that does not exist, such as 0, to leave a slot unused. strSQL
        /// must start with "SELECT " and have exactly one space before "FROM".
        /// </summary>
        private void GeneraReporte(string strSQL, int cDinero1, int cDinero2, int cDinero3, int cDinero4, string tituloReporte)
        {
            int posicion;
            string strSQL_AUX;

            // Extracts the select list between "SELECT " (7 chars) and " FROM". For "SELECT a, b
            // AS 'x' FROM t", FROM is at index 19, so posicion is 11 and Substring(7, 11) gives
            // "a, b AS 'x'" without the trailing space.
            posicion = strSQL.IndexOf("FROM") - 8;
            strSQL_AUX = strSQL.Substring(7, posicion);

            cadenaDeImpresion = "";

            // The number of commas gives the field count minus one. The example list has one
            // comma, so campos holds two names.
            Regex Reg = new Regex(",");
            MatchCollection MatchCol;
            MatchCol = Reg.Matches(strSQL_AUX);
            string[] campos;
            campos = new string[MatchCol.Count + 1];

            lista.Columns.Clear();
            lista.Items.Clear();

            // Hidden zero-width first column; each row's main item goes here, so the visible
            // fields start at the first subitem.
            lista.Columns.Add("Uno", 0, HorizontalAlignment.Left);

            // Each pass cuts off the text before the next comma. Skipping posicion + 2 assumes a
            // single space after every comma.
            for (int i = 0; i < MatchCol.Count; i++)
            {
                posicion = strSQL_AUX.IndexOf(",");

                campos[i] = strSQL_AUX.Substring(0, posicion);
                strSQL_AUX = strSQL_AUX.Substring(posicion + 2);

                // If the field has an alias, only the alias is kept, with quotes removed: "b AS
                // 'x'" becomes "x". Fields without "AS" keep their full expression as the column
                // title.
                posicion = campos[i].IndexOf("AS");

                if (posicion > 0)
                {
                    campos[i] = campos[i].Substring(posicion + 2);
                    campos[i] = campos[i].Replace("'", "").Trim();
                }

                // The last field has no comma after it, so on the final pass the leftover text
                // becomes campos[Count] and gets the same alias handling.
                if (i == MatchCol.Count - 1)
                {
                    campos[i + 1] = strSQL_AUX;

                    posicion = campos[i + 1].IndexOf("AS");

                    if (posicion > 0)
                    {
                        campos[i + 1] = campos[i + 1].Substring(posicion + 2);
                        campos[i + 1] = campos[i + 1].Replace("'", "").Trim();
                    } 
                }
            }

            lblTitulo.Text = tituloReporte;
            cadenaDeImpresion += tituloReporte + "\n\n\r";

            // The loop runs Count + 1 times, once per field. Position i + 1 is compared with the
            // money indexes, so cDinero1 = 2 right-aligns the second field.
            for (int i = 0; i <= MatchCol.Count; i++)
            {
                if (cDinero1 == (i + 1) || cDinero2 == (i + 1) || cDinero3 == (i + 1) || cDinero4 == (i + 1))
                {
                    lista.Columns.Add(campos[i].ToUpper(), 60, HorizontalAlignment.Right);
                }else{
                    lista.Columns.Add(campos[i].ToUpper(), 60, HorizontalAlignment.Left);
                }
                cadenaDeImpresion += campos[i].ToUpper() + " ";
            }

            lista.Items.Clear();
            cadenaDeImpresion += "\n\n\r";

            // The using block disposes the connection stored in ParentForm.SQLite, so that field
            // holds a disposed connection after every report.
            using (ParentForm.SQLite = new SQLiteConnection(ParentForm.ConnectionString))
            {
                ParentForm.SQLite.Open();

                SQLiteCommand mycommand = ParentForm.SQLite.CreateCommand();

                mycommand.CommandText = strSQL;
                SQLiteDataReader dr = mycommand.ExecuteReader();

                while (dr.Read())
                {
                    // Field 0 goes into the hidden column and then again as the first visible
                    // subitem, because the inner loop starts at 0.
                    ListViewItem lvi = new ListViewItem(dr.GetValue(0).ToString());

                    for (int i = 0; i <= MatchCol.Count; i++)
                    {
                        if (cDinero1 == (i + 1) || cDinero2 == (i + 1) || cDinero3 == (i + 1) || cDinero4 == (i + 1))
                        {
                            // Money fields are parsed from their text form and shown with
                            // thousands separators: 1234.5 becomes "1,234.50". A value that does
                            // not parse as a number throws here.
                            lvi.SubItems.Add(Convert.ToDouble(dr.GetValue(i).ToString().Trim()).ToString("##,##0.00"));
                            cadenaDeImpresion += Convert.ToDouble(dr.GetValue(i).ToString().Trim()).ToString("##,##0.00") + "  ";
                        }else{
                            lvi.SubItems.Add(dr.GetValue(i).ToString().Trim());
                            cadenaDeImpresion += dr.GetValue(i).ToString().Trim() + "  ";
                        }
                        // After the last field of a row, a dashed separator ends that row in the
                        // print text.
                        if (i == MatchCol.Count)
                        {
                            cadenaDeImpresion += "\n\r-----------------------";
                        }
                    }

                    lista.Items.Add(lvi);
                }

                dr.Close();
                ParentForm.SQLite.Close();
            }
        }

        /// <summary>
        /// Loads the logo shown on the idle screen from Images\Logo.png under the Programs special
        /// folder. If the file does not exist, the picture box stays empty.
        /// </summary>
        private void cargarPrincipal()
        {
            string nombreArchivoConfig = "";
            nombreArchivoConfig = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Programs);
            nombreArchivoConfig += "\\Images\\Logo.png";

            pictureBox1.Image = null;

            // StretchImage scales the bitmap to the 56x65 picture box, whatever its original size.
            if (System.IO.File.Exists(nombreArchivoConfig))
            {
                pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                System.Drawing.Bitmap dbitmap = new System.Drawing.Bitmap(nombreArchivoConfig);
                pictureBox1.Image = dbitmap;
            }
        }

        /// <summary>
        /// Switches to report view by showing the list and title and hiding the logo and the three
        /// caption labels.
        /// </summary>
        public void mostrarLista()
        {
            lista.Visible = true;
            lblTitulo.Visible = true;
            pictureBox1.Visible = false;
            label1.Visible = false;
            label2.Visible = false;
            label3.Visible = false;
        }

        /// <summary>
        /// Returns to the idle screen. It also empties the list's columns and items, so a report
        /// that is cancelled in the filter dialog leaves no old rows behind.
        /// </summary>
        public void ocultarLista()
        {
            lista.Columns.Clear();
            lista.Items.Clear();
            lista.Visible = false;
            lblTitulo.Visible = false;
            pictureBox1.Visible = true;
            label1.Visible = true;
            label2.Visible = true;
            label3.Visible = true;
        }

        /// <summary>
        /// Shows the idle screen, then reads the first configuracion row to decide whether report
        /// printing is available.
        /// </summary>
        private void frmReportes_Load(object sender, EventArgs e)
        {
            cargarPrincipal();
            ocultarLista();

            string puerto = "";
            // If configuracion has no row, nothing below runs: PuertoSerial stays null and the
            // print menu stays enabled.
            using (ParentForm.SQLite = new SQLiteConnection(ParentForm.ConnectionString))
            {
                ParentForm.SQLite.Open();

                SQLiteCommand mycommand = ParentForm.SQLite.CreateCommand();
                mycommand.CommandText = "SELECT imprimirreportes, puerto FROM configuracion";

                SQLiteDataReader mydatareader = mycommand.ExecuteReader();

                if (mydatareader.Read())
                {
                    // A flag of 1 enables printing; puerto holds the port name.
                    if (mydatareader.GetDecimal(0) == 1)
                    {
                        puerto = mydatareader.GetValue(1).ToString().Trim();

                        // Port opened at 19200 baud with 3-second read and write timeouts. Opening
                        // and closing it at once only checks that the printer port can be reached.
                        // On failure, only a message is shown and PuertoSerial stays assigned.
                        PuertoSerial = new SerialPort(puerto, 19200);
                        PuertoSerial.ReadTimeout = 3000;
                        PuertoSerial.WriteTimeout = 3000;

                        try
                        {
                            PuertoSerial.Open();
                            PuertoSerial.Close();
                        }
                        catch
                        {
                            MessageBox.Show("Existe un error al tratar de hacer la conexión con la impresora");
                        }
                    }
                    else
                    {
                        // Any flag value other than 1 disables the print menu for the whole time
                        // this form is open.
                        mnuImprimir.Enabled = false;
                    }
                }
                mydatareader.Close();

                ParentForm.SQLite.Close();
            }
        }

        /// <summary>
        /// Closes only this form; ParentForm keeps running.
        /// </summary>
        private void mnuSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mnuCatArticulos_Click(object sender, EventArgs e)
        {
            ReporteCatalogoArticulos();
        }

        /// <summary>
        /// Reads the printing flag from configuracion again before every print instead of trusting
        /// the state set up at load time.
        /// </summary>
        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            // An empty string means no report has been produced, or the last one was cancelled, so
            // nothing is sent.
            if (cadenaDeImpresion != "")
            {
                using (ParentForm.SQLite = new SQLiteConnection(ParentForm.ConnectionString))
                {
                    ParentForm.SQLite.Open();

                    SQLiteCommand mycommand = ParentForm.SQLite.CreateCommand();
                    mycommand.CommandText = "SELECT imprimirreportes,puerto FROM configuracion";

                    SQLiteDataReader mydatareader = mycommand.ExecuteReader();

                    if (mydatareader.Read())
                    {
                        if (mydatareader.GetDecimal(0) == 1)
                        {
                            try
                            {
                                // The port is closed first so that Open succeeds even if it was
                                // left open. The text is written, and the port stays open until
                                // the user dismisses the message box.
                                PuertoSerial.Close();
                                PuertoSerial.Open();
                                // WriteLine adds the port's newline sequence after the report
                                // text.
                                PuertoSerial.WriteLine(cadenaDeImpresion);
                                // The modal box keeps the port open and pauses the program so the
                                // user can tear the paper before continuing.
                                MessageBox.Show("Haga corte de Papel.");
                                PuertoSerial.Close();
                                PuertoSerial.Dispose();
                            }
                            catch (Exception er)
                            {
                                PuertoSerial.Dispose();
                                MessageBox.Show("Existe un error al tratar de hacer la conexión con la impresora: "+er.Message);
                            }
                        }
                    }
                    mydatareader.Close();

                    ParentForm.SQLite.Close();
                }
            }
        }

        private void mnuCatClientes_Click(object sender, EventArgs e)
        {
            ReporteCatalogoClientes();
        }

        private void mnuCobranza_Click(object sender, EventArgs e)
        {
            ReporteCobranza();
        }

        private void mnuVentas_Click(object sender, EventArgs e)
        {
            ReporteVentas();
        }

        private void mnuDevoluciones_Click(object sender, EventArgs e)
        {
            ReporteDevoluciones();
        }

        /// <summary>
        /// Returns-per-article report. Returned quantities are summed per article and shown under
        /// client header rows, both in the list and in a 48-character-wide print layout.
        /// </summary>
        private void ReporteDevoluciones()
        {
            string cliente_AUX = "";
            string cantidad = "";
            string articulo = "";
            string descrip = "";

            ocultarLista();
            lblTitulo.Text = "DEVOLUCIONES DEL DIA";
            // Cleared before the dialog so that cancelling leaves no printable text from an
            // earlier report.
            cadenaDeImpresion = "";

            // The dialog is built with a table name and a key column and shown modally. condicion
            // is checked only after it closes.
            frmFiltro fF = new frmFiltro(this, "clients", "clients.cliente");
            fF.ShowDialog();

            // A cancelled filter leaves the idle screen in place, since ocultarLista already ran.
            if (condicion == "cancelado") { return; }

            lista.Columns.Clear();
            lista.Items.Clear();

            // Zero-width AUX column holds the main item text, so the visible columns start at
            // CANTIDAD.
            lista.Columns.Add("AUX", 0, HorizontalAlignment.Left);
            lista.Columns.Add("CANTIDAD", 50, HorizontalAlignment.Right);
            lista.Columns.Add("ARTICULO", 100, HorizontalAlignment.Left);
            lista.Columns.Add("DESCRIPCION", 100, HorizontalAlignment.Left);

            using (ParentForm.SQLite = new SQLiteConnection(ParentForm.ConnectionString))
            {
                ParentForm.SQLite.Open();

                SQLiteCommand mycommand = ParentForm.SQLite.CreateCommand();

                // Joins returns with clients, excludes the 'SYS' client, and groups by article, so
                // each row carries one article's summed quantity together with a client code and
                // name.
                mycommand.CommandText = "SELECT devoluciones.cliente, clients.nombre, articulo, descrip, SUM(cantidad) AS 'cantidad' FROM devoluciones, clients WHERE devoluciones.cliente = clients.cliente AND clients.cliente <> 'SYS' " + this.condicion + " GROUP BY devoluciones.articulo";
                SQLiteDataReader dr = mycommand.ExecuteReader();

                // Start value that differs from the client codes in the rows, so the first row
                // always produces a client header.
                cliente_AUX = "uno";

                this.cadenaDeImpresion += "REPORTE DE DEVOLUCIONES\r\n";
                this.cadenaDeImpresion += System.DateTime.Now.ToString("dd-MM-yyyy") + "  Hora: " + System.DateTime.Now.ToString("hh:mm:ss") + "\r\n";
                this.cadenaDeImpresion += "CANT. ARTICULO          DESCRIPCION\r\n";

                while (dr.Read())
                {
                    // A header row is added each time the client code differs from the previous
                    // row's code. Its cells are the hidden code, "Cliente: ", the code and the
                    // name, and they appear under the CANTIDAD, ARTICULO and DESCRIPCION columns.
                    if (dr.GetValue(0).ToString().Trim() != cliente_AUX)
                    {
                        ListViewItem lvi_cli = new ListViewItem(dr.GetValue(0).ToString());

                        lvi_cli.SubItems.Add("Cliente: ");
                        lvi_cli.SubItems.Add(dr.GetValue(0).ToString().Trim());
                        lvi_cli.SubItems.Add(dr.GetValue(1).ToString().Trim());
                        cliente_AUX = dr.GetValue(0).ToString().Trim();

                        lvi_cli.BackColor = Color.Bisque;
                        lista.Items.Add(lvi_cli);

                        this.cadenaDeImpresion += "Cliente: " + dr.GetValue(0).ToString().Trim() + " " + dr.GetValue(1).ToString().Trim() + "\r\n";
                    }

                    // The summed quantity is shown with one decimal: 3 becomes "3.0" and 12.25
                    // becomes "12.2" or "12.3", depending on how .NET rounds.
                    cantidad = Convert.ToDouble(dr.GetValue(4).ToString().Trim()).ToString("##0.0");
                    articulo = dr.GetValue(2).ToString().Trim();
                    descrip = dr.GetValue(3).ToString().Trim();

                    ListViewItem lvi = new ListViewItem(dr.GetValue(0).ToString());
                    lvi.SubItems.Add(cantidad);
                    lvi.SubItems.Add(articulo);
                    lvi.SubItems.Add(descrip);

                    lvi.BackColor = Color.Azure;
                    lista.Items.Add(lvi);

                    // Fixed print widths: the article code is cut or padded to 17 characters and
                    // the description to 24. With the 5-character quantity and two spaces, each
                    // line is 48 characters wide, the same as the dashed rule.
                    if (articulo.Length > 17) { articulo = articulo.Substring(0, 17); }else{ articulo = articulo.PadRight(17); }
                    if (descrip.Length > 24) { descrip = descrip.Substring(0, 24); }else{ descrip = descrip.PadRight(24); }

                    // PadLeft does not cut text, so a quantity longer than 5 characters pushes the
                    // line past 48 characters.
                    this.cadenaDeImpresion += cantidad.PadLeft(5) + " " + articulo + " " + descrip + "\r\n";
                }

                // Unlike the other reports, the closing rule has no line break after it.
                this.cadenaDeImpresion += "------------------------------------------------";

                dr.Close();
                ParentForm.SQLite.Close();
            }
        }

        /// <summary>
        /// Product catalog with prices that include tax. Rows are ordered by article code, shaded
        /// in alternating colors, and printed in 48-character lines.
        /// </summary>
        private void ReporteCatalogoArticulos()
        {
            bool color_AUX = false;
            string articulo = "";
            string descrip = "";
            double precio = 0.00;
            double iva = 0.0;
            double precioTotal = 0.00;
            string ivaCalc = "";

            ocultarLista();
            lblTitulo.Text = "CATALOGO GENERAL DE ARTICULOS";
            cadenaDeImpresion = "";

            frmFiltro fF = new frmFiltro(this, "prods", "articulo");
            fF.ShowDialog();

            if (condicion == "cancelado") { return; }

            lista.Columns.Clear();
            lista.Items.Clear();

            lista.Columns.Add("AUX", 0, HorizontalAlignment.Left);
            lista.Columns.Add("ARTICULO", 100, HorizontalAlignment.Left);
            lista.Columns.Add("DESCRIPCION", 100, HorizontalAlignment.Left);
            lista.Columns.Add("PRECIO", 50, HorizontalAlignment.Right);

            using (ParentForm.SQLite = new SQLiteConnection(ParentForm.ConnectionString))
            {
                ParentForm.SQLite.Open();

                SQLiteCommand mycommand = ParentForm.SQLite.CreateCommand();

                // precio1 is the base price and valor is read as a tax percentage. condicion sits
                // between the 'SYS' exclusion and ORDER BY.
                mycommand.CommandText = "SELECT articulo, descrip, precio1, valor FROM prods WHERE articulo <> 'SYS' " + this.condicion + " ORDER BY articulo";
                SQLiteDataReader dr = mycommand.ExecuteReader();

                this.cadenaDeImpresion += "CATALOGO GENERAL DE ARTICULOS\r\n";
                this.cadenaDeImpresion += System.DateTime.Now.ToString("dd-MM-yyyy") + "  Hora: " + System.DateTime.Now.ToString("hh:mm:ss") + "\r\n";
                this.cadenaDeImpresion += "ARTICULO          DESCRIPCION           PRECIO\r\n";

                while (dr.Read())
                {
                    articulo = dr.GetValue(0).ToString().Trim();
                    descrip = dr.GetValue(1).ToString().Trim();
                    precio = dr.GetDouble(2);
                    iva = Convert.ToDouble(dr.GetValue(3).ToString().Trim());
                    // Price including tax: precio 100 with valor 16 gives 100 * 1.16 = 116, shown
                    // as "116.00".
                    precioTotal = precio * (1 + (iva / 100));
                    ivaCalc = precioTotal.ToString("#,##0.00");

                    ListViewItem lvi = new ListViewItem(articulo);
                    lvi.SubItems.Add(articulo);
                    lvi.SubItems.Add(descrip);
                    lvi.SubItems.Add(ivaCalc);

                    // Rows alternate between Bisque and Azure, starting with Bisque.
                    if (color_AUX == false)
                    {
                        lvi.BackColor = Color.Bisque;
                        color_AUX = true;
                    }
                    else
                    {
                        lvi.BackColor = Color.Azure;
                        color_AUX = false;
                    }

                    lista.Items.Add(lvi);

                    // Print widths are 17 + 1 + 21 + 1 + 8 = 48 characters per line. A price
                    // longer than 8 characters widens the line.
                    if (articulo.Length > 17) { articulo = articulo.Substring(0, 17); }else{ articulo = articulo.PadRight(17); }
                    if (descrip.Length > 21) { descrip = descrip.Substring(0, 21); }else{ descrip = descrip.PadRight(21); }

                    this.cadenaDeImpresion += articulo + " " + descrip + " " + ivaCalc.PadLeft(8) + "\r\n";
                }

                this.cadenaDeImpresion += "------------------------------------------------\n\r\n";

                dr.Close();
                ParentForm.SQLite.Close();
            }
        }

        /// <summary>
        /// Client catalog of code, name and phone number. Rows are ordered by client code, exclude
        /// 'SYS', and are printed as 11 + 20 + 15 columns with separating spaces.
        /// </summary>
        private void ReporteCatalogoClientes()
        {
            bool color_AUX = false;
            string cliente = "";
            string nombre = "";
            string telefono = "";

            // Reset before the filter dialog, the same as in the other reports, so cancelling
            // leaves nothing to print.
            this.cadenaDeImpresion = "";

            ocultarLista();
            this.lblTitulo.Text = "CATALOGO GENERAL DE CLIENTES";

            frmFiltro fF = new frmFiltro(this, "clients", "clients.cliente");
            fF.ShowDialog();

            if (condicion == "cancelado") { return; }

            lista.Columns.Clear();
            lista.Items.Clear();

            lista.Columns.Add("AUX", 0, HorizontalAlignment.Left);
            lista.Columns.Add("CLIENTE", 100, HorizontalAlignment.Left);
            lista.Columns.Add("NOMBRE", 100, HorizontalAlignment.Left);
            lista.Columns.Add("TELEFONO", 100, HorizontalAlignment.Left);

            using (ParentForm.SQLite = new SQLiteConnection(ParentForm.ConnectionString))
            {
                ParentForm.SQLite.Open();

                SQLiteCommand mycommand = ParentForm.SQLite.CreateCommand();

                // The filter dialog is given the column name clients.cliente, while this query
                // reads only the clients table.
                mycommand.CommandText = "SELECT cliente, nombre, telefono FROM clients WHERE cliente <> 'SYS' " + this.condicion + " ORDER BY cliente";
                SQLiteDataReader dr = mycommand.ExecuteReader();

                this.cadenaDeImpresion += "CATALOGO GENERAL DE CLIENTES\r\n";
                this.cadenaDeImpresion += System.DateTime.Now.ToString("dd-MM-yyyy") + "  Hora: " + System.DateTime.Now.ToString("hh:mm:ss") + "\r\n";
                this.cadenaDeImpresion += "CLIENTE     NOMBRE               TELEFONO\r\n";

                while (dr.Read())
                {
                    cliente = dr.GetValue(0).ToString().Trim();
                    nombre = dr.GetValue(1).ToString().Trim();
                    telefono = dr.GetValue(2).ToString().Trim();

                    ListViewItem lvi = new ListViewItem(cliente);
                    lvi.SubItems.Add(cliente);
                    lvi.SubItems.Add(nombre);
                    lvi.SubItems.Add(telefono);

                    if (color_AUX == false)
                    {
                        lvi.BackColor = Color.Bisque;
                        color_AUX = true;
                    }
                    else
                    {
                        lvi.BackColor = Color.Azure;
                        color_AUX = false;
                    }

                    lista.Items.Add(lvi);
                    
                    // Each field is cut or padded to a fixed width so that the columns line up
                    // under the header: 11 + 1 + 20 + 1 + 15 = 48 characters.
                    if (cliente.Length > 11) { cliente = cliente.Substring(0, 11); }else{ cliente = cliente.PadRight(11); }
                    if (nombre.Length > 20) { nombre = nombre.Substring(0, 20); }else{ nombre = nombre.PadRight(20); }
                    if (telefono.Length > 15) { telefono = telefono.Substring(0, 15); }else{ telefono = telefono.PadRight(15); }
                    
                    this.cadenaDeImpresion += cliente + " " + nombre + " " + telefono + "\r\n";
                }

                this.cadenaDeImpresion += "------------------------------------------------\n\r\n";

                dr.Close();
                ParentForm.SQLite.Close();
            }
        }

        /// <summary>
        /// Collections report. It sums credit payments per client, lists them, and adds a
        /// highlighted total row and a total line to the print text.
        /// </summary>
        private void ReporteCobranza()
        {
            bool color_AUX = false;
            string cliente = "";
            string nombre = "";
            string importe = "";
            double importeTot = 0.00;

            this.cadenaDeImpresion = "";

            ocultarLista();
            lblTitulo.Text = "COBRANZA DEL DIA";

            frmFiltro fF = new frmFiltro(this, "clients", "clients.cliente");
            fF.ShowDialog();

            if (condicion == "cancelado") { return; }

            lista.Columns.Clear();
            lista.Items.Clear();

            lista.Columns.Add("AUX", 0, HorizontalAlignment.Left);
            lista.Columns.Add("CLIENTE", 100, HorizontalAlignment.Left);
            lista.Columns.Add("NOMBRE", 100, HorizontalAlignment.Left);
            lista.Columns.Add("IMPORTE", 100, HorizontalAlignment.Right);

            using (ParentForm.SQLite = new SQLiteConnection(ParentForm.ConnectionString))
            {
                ParentForm.SQLite.Open();

                SQLiteCommand mycommand = ParentForm.SQLite.CreateCommand();

                // Only payment entries (cargo_abono = 'A') flagged nuevo = 'S' are counted, summed
                // per client. condicion is inserted before GROUP BY.
                mycommand.CommandText = "SELECT credito.cliente, clients.nombre, SUM(importe) FROM clients, credito WHERE clients.cliente = credito.cliente AND cargo_abono = 'A' AND nuevo = 'S' " + this.condicion + " GROUP BY credito.cliente ORDER BY importe";
                SQLiteDataReader dr = mycommand.ExecuteReader();

                this.cadenaDeImpresion += "COBRANZA DEL DIA\r\n";
                this.cadenaDeImpresion += System.DateTime.Now.ToString("dd-MM-yyyy") + "  Hora: " + System.DateTime.Now.ToString("hh:mm:ss") + "\r\n";
                this.cadenaDeImpresion += "CLIENTE     NOMBRE                     IMPORTE\r\n";

                while (dr.Read())
                {
                    cliente = dr.GetValue(0).ToString().Trim();
                    nombre = dr.GetValue(1).ToString().Trim();
                    importe = Convert.ToDouble(dr.GetValue(2).ToString().Trim()).ToString("##,##0.00");
                    // The total adds the unrounded parsed sums, so it can differ in the last
                    // decimal from the sum of the rounded values shown.
                    importeTot = importeTot + Convert.ToDouble(dr.GetValue(2).ToString().Trim());

                    ListViewItem lvi = new ListViewItem(cliente);
                    lvi.SubItems.Add(cliente);
                    lvi.SubItems.Add(nombre);
                    lvi.SubItems.Add(importe);

                    if (color_AUX == false)
                    {
                        lvi.BackColor = Color.Bisque;
                        color_AUX = true;
                    }
                    else
                    {
                        lvi.BackColor = Color.Azure;
                        color_AUX = false;
                    }

                    lista.Items.Add(lvi);
                    
                    if (cliente.Length > 11) { cliente = cliente.Substring(0, 11); }else{ cliente = cliente.PadRight(11); }
                    if (nombre.Length > 26) { nombre = nombre.Substring(0, 26); }else{ nombre = nombre.PadRight(26); }

                    this.cadenaDeImpresion += cliente + " " + nombre + " " + importe.PadLeft(9) + "\r\n";
                }

                // The total row is added after the reader loop, so it always appears, with 0.00
                // when no rows match.
                ListViewItem lviTotal = new ListViewItem("Total");
                lviTotal.SubItems.Add("");
                lviTotal.SubItems.Add("TOTAL");
                lviTotal.SubItems.Add(importeTot.ToString("###,##0.00"));
                lviTotal.BackColor = Color.LightSteelBlue;
                lista.Items.Add(lviTotal);

                this.cadenaDeImpresion += "------------------------------------------------\r\n";
                // 20 spaces plus "TOTAL: $ " (9 characters) plus a total padded to 19 gives a
                // 48-character line. For sums of 1234.5 and 100 it shows "1,334.50".
                this.cadenaDeImpresion += "                    TOTAL: $ " + importeTot.ToString("###,##0.00").PadLeft(19) + "\n\r\n";

                dr.Close();
                this.ParentForm.SQLite.Close();
            }
        }

        /// <summary>
        /// Sales report. It totals price times quantity from orders per client and follows the same
        /// layout and total rules as the collections report.
        /// </summary>
        private void ReporteVentas()
        {
            bool color_AUX = false;
            string cliente = "";
            string nombre = "";
            string ventas = "";
            double ventasTot = 0.00;

            cadenaDeImpresion = "";

            ocultarLista();
            lblTitulo.Text = "VENTAS DEL DIA";

            frmFiltro fF = new frmFiltro(this, "clients", "clients.cliente");
            fF.ShowDialog();

            if (condicion == "cancelado") { return; }

            lista.Columns.Clear();
            lista.Items.Clear();

            lista.Columns.Add("AUX", 0, HorizontalAlignment.Left);
            lista.Columns.Add("CLIENTE", 100, HorizontalAlignment.Left);
            lista.Columns.Add("NOMBRE", 100, HorizontalAlignment.Left);
            lista.Columns.Add("IMPORTE", 100, HorizontalAlignment.Right);

            using (ParentForm.SQLite = new SQLiteConnection(ParentForm.ConnectionString))
            {
                ParentForm.SQLite.Open();

                SQLiteCommand mycommand = ParentForm.SQLite.CreateCommand();

                // Each client's amount is SUM(precio * cantidad) over its rows in pedidos. The
                // 'SYS' client is excluded, and the rows are grouped by client but not ordered.
                mycommand.CommandText = "SELECT pedidos.cliente, clients.nombre, SUM(precio * cantidad) FROM clients, pedidos WHERE clients.cliente = pedidos.cliente AND clients.cliente <> 'SYS' " + this.condicion + " GROUP BY pedidos.cliente";
                SQLiteDataReader dr = mycommand.ExecuteReader();

                this.cadenaDeImpresion += "VENTAS DEL DIA\r\n";
                this.cadenaDeImpresion += System.DateTime.Now.ToString("dd-MM-yyyy") + "  Hora: " + System.DateTime.Now.ToString("hh:mm:ss") + "\r\n";
                this.cadenaDeImpresion += "CLIENTE     NOMBRE                     IMPORTE\r\n";

                while (dr.Read())
                {
                    cliente = dr.GetValue(0).ToString().Trim();
                    nombre = dr.GetValue(1).ToString().Trim();
                    ventas = Convert.ToDouble(dr.GetValue(2).ToString().Trim()).ToString("##,##0.00");
                    // Grand total of unrounded sums; it becomes the LightSteelBlue row and the
                    // printed TOTAL line after the loop.
                    ventasTot = ventasTot + Convert.ToDouble(dr.GetValue(2).ToString().Trim());

                    ListViewItem lvi = new ListViewItem(cliente);
                    lvi.SubItems.Add(cliente);
                    lvi.SubItems.Add(nombre);
                    lvi.SubItems.Add(ventas);

                    if (color_AUX == false)
                    {
                        lvi.BackColor = Color.Bisque;
                        color_AUX = true;
                    }
                    else
                    {
                        lvi.BackColor = Color.Azure;
                        color_AUX = false;
                    }

                    lista.Items.Add(lvi);

                    if (cliente.Length > 11) { cliente = cliente.Substring(0, 11); }else{ cliente = cliente.PadRight(11); }
                    if (nombre.Length > 26) { nombre = nombre.Substring(0, 26); }else{ nombre = nombre.PadRight(26); }

                    this.cadenaDeImpresion += cliente + " " + nombre + " " + ventas.PadLeft(9) + "\r\n";
                }

                ListViewItem lviTotal = new ListViewItem("Total");
                lviTotal.SubItems.Add("");
                lviTotal.SubItems.Add("TOTAL");
                lviTotal.SubItems.Add(ventasTot.ToString("###,##0.00"));
                lviTotal.BackColor = Color.LightSteelBlue;
                lista.Items.Add(lviTotal);

                this.cadenaDeImpresion += "------------------------------------------------\r\n";
                this.cadenaDeImpresion += "                    TOTAL: $ " + ventasTot.ToString("###,##0.00").PadLeft(19) + "\n\r\n";

                dr.Close();
                ParentForm.SQLite.Close();
            }
        }

        private void mnuInventario_Click(object sender, EventArgs e)
        {
            ReporteInventarioFisico();
        }

        /// <summary>
        /// Physical-count sheet of stock quantity and location per article. It is read from the
        /// inventario table, grouped and ordered by article code.
        /// </summary>
        private void ReporteInventarioFisico()
        {
            bool color_AUX = false;
            string articulo = "";
            string ubicacion = "";
            string cantidad = "";

            ocultarLista();
            lblTitulo.Text = "INVENTARIO FISICO";
            cadenaDeImpresion = "";

            frmFiltro fF = new frmFiltro(this, "prods", "articulo");
            fF.ShowDialog();

            if (condicion == "cancelado") { return; }

            lista.Columns.Clear();
            lista.Items.Clear();

            lista.Columns.Add("AUX", 0, HorizontalAlignment.Left);
            lista.Columns.Add("CANT.", 50, HorizontalAlignment.Right);
            lista.Columns.Add("ARTICULO", 100, HorizontalAlignment.Left);
            lista.Columns.Add("UBICACION", 100, HorizontalAlignment.Left);

            using (ParentForm.SQLite = new SQLiteConnection(ParentForm.ConnectionString))
            {
                ParentForm.SQLite.Open();

                SQLiteCommand mycommand = ParentForm.SQLite.CreateCommand();

                // ubicacion is not aggregated, so for an article with several rows SQLite returns
                // the location from one of those rows.
                mycommand.CommandText = "SELECT articulo, ubicacion, SUM(cantidad) FROM inventario WHERE articulo <> 'SYS' " + this.condicion + " GROUP BY articulo ORDER BY articulo";
                SQLiteDataReader dr = mycommand.ExecuteReader();

                this.cadenaDeImpresion += "REPORTE DE ARTICULOS PARA INVENTARIO FISICO\r\n";
                this.cadenaDeImpresion += System.DateTime.Now.ToString("dd-MM-yyyy") + "  Hora: " + System.DateTime.Now.ToString("hh:mm:ss") + "\r\n";
                this.cadenaDeImpresion += "CANT.   ARTICULO          UBICACION\r\n";

                while (dr.Read())
                {
                    articulo = dr.GetValue(0).ToString().Trim();
                    ubicacion = dr.GetValue(1).ToString().Trim();
                    // Quantity with one decimal and thousands separators: 1500 becomes "1,500.0".
                    // A value that does not parse as a number throws.
                    cantidad = Convert.ToDouble(dr.GetValue(2).ToString().Trim()).ToString("#,##0.0");

                    ListViewItem lvi = new ListViewItem(articulo);
                    lvi.SubItems.Add(cantidad);
                    lvi.SubItems.Add(articulo);
                    lvi.SubItems.Add(ubicacion);

                    if (color_AUX == false)
                    {
                        lvi.BackColor = Color.Bisque;
                        color_AUX = true;
                    }
                    else
                    {
                        lvi.BackColor = Color.Azure;
                        color_AUX = false;
                    }

                    lista.Items.Add(lvi);

                    // Print widths are 7 + 1 + 17 + 1 + 22 = 48 characters, lining up under the
                    // "CANT.   ARTICULO          UBICACION" header.
                    if (articulo.Length > 17) { articulo = articulo.Substring(0, 17); }else{ articulo = articulo.PadRight(17); }
                    if (ubicacion.Length > 22) { ubicacion = ubicacion.Substring(0, 22); }else{ ubicacion = ubicacion.PadRight(22); }

                    this.cadenaDeImpresion += cantidad.PadLeft(7) + " " + articulo + " " + ubicacion + "\r\n";
                }

                this.cadenaDeImpresion += "------------------------------------------------\n\r\n";

                dr.Close();
                ParentForm.SQLite.Close();
            }
        }
    }
}
