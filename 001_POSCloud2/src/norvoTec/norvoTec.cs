using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Mail;
using POP3Connector;
using System.Security;
using System.IO;
using System.Net;
using System.Web.UI.WebControls;
using System.Web.UI;
using ThoughtWorks.QRCode;
using ThoughtWorks.QRCode.Codec;
using System.Management;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace norvoTec
{
    [
         Guid("e38ed338-b935-442e-be21-58b77806b175"),
         ClassInterface(ClassInterfaceType.None),
         ComClass(norvoTec.ClassId, norvoTec.InterfaceId, norvoTec.EventsId)
]
    public class norvoTec : norvoTec._norvoTec
    {
        string Url;
        string localPath;
        filesWebService.fileOnTheWeb s;
        POP3Connector.POP3Connector POP3;
        POP3Connector.POP3Email mailMessage;
        long mailMessageIndex;

        #region COM GUIDs
        // These  GUIDs provide the COM identity for this class 
        // and its COM interfaces. If you change them, existing 
        // clients will no longer be able to access the class.
        public const string ClassId = "e38ed338-b935-442e-be21-58b77806b175";
        public const string InterfaceId = "830f3f8a-12bb-41d9-8705-5aa863602de9";
        public const string EventsId = "28fe52ef-f379-44a6-b7ba-557bc2b1993f";
        #endregion

        // A creatable COM class must have a Public Sub New() 
        // with no parameters, otherwise, the class will not be 
        // registered in the COM registry and cannot be created 
        // via CreateObject.
        public norvoTec()
        {
            s = new filesWebService.fileOnTheWeb();
        }
        public void setUrl(string Url, string localPath)
        {
            this.Url = Url;
            s.Url = this.Url + "/fileOnTheWeb.asmx";
            this.localPath = localPath;
        }
        public string copyFile(string usuario, string password, string fileSource, string fileDestiny = "")
        {
            string r;
            try
            {

                r = s.copyFile(usuario, password, fileSource, fileDestiny);

            }
            catch (Exception e)
            {
                r = e.Message;
            }
            return r;
        }
        public string moveFile(string usuario, string password, string fileSource, string fileDestiny = "")
        {
            string r;
            try
            {

                r = s.moveFile(usuario, password, fileSource, fileDestiny);

            }
            catch (Exception e)
            {
                r = e.Message;
            }
            return r;
        }
        public string deleteFile(string usuario, string password, string fileSource)
        {
            string r;
            try
            {

                r = s.deleteFile(usuario, password, fileSource);

            }
            catch (Exception e)
            {
                r = e.Message;
            }
            return r;
        }
        public string download(string usuario, string password, string fileSource, string userNameOnConnection = "", string passWordOnConnection = "", bool gui = false, long connectionTimeOut = 2000, bool overWrite = true)
        {
            string r;
            string cp;
            try
            {
                cp = s.copyFile(usuario, password, fileSource, "");
            }
            catch (Exception e)
            {

                r = e.Message;
                return r;
            }
            if (cp.Substring(0, 3) == "Ok.")
            {
                try
                {
                    downloadFile(Url + "/filesWebService/" + Path.GetFileName(fileSource), localPath + "\\" + Path.GetFileName(fileSource), userNameOnConnection, passWordOnConnection, gui, connectionTimeOut, overWrite);
                    r = "Ok.";
                }
                catch (Exception e)
                {
                    r = e.Message;
                }
            }
            else
            {
                return cp;
            }
            return r;
        }
        public string downloadFile(string fileSource, string destinationFile, string userName = "", string passWord = "", bool gui = false, long connectionTimeOut = 2000, bool overWrite = true)
        {
            string r;
            try
            {
                My.MyProject.Computer.Network.DownloadFile(fileSource, destinationFile, userName, passWord, gui, (int)connectionTimeOut, overWrite);
                r = "Ok.";
            }
            catch (Exception e)
            {
                r = e.Message;
            }
            return r;
        }
        public Boolean Ping(string url, long timeOut = 1000)
        {
            Boolean r = false;
            if (My.MyProject.Computer.Network.Ping(url, (int)timeOut))
            {
                return true;

            }
            return r;
        }
        public Boolean IsConnected()
        {

            Boolean r;
            r = My.MyProject.Computer.Network.IsAvailable;

            return r;
        }
        public string SendEmail(string Server, string userName, string password, string fromAddress, string fromAddressName, string toAddress, string toAddressName, string Subject, string Body, string Attach = "", string alternate = "")
        {
            string r;
            try
            {

                MailAddress from;
                MailAddress to;
                from = new MailAddress(fromAddress, fromAddressName);
                to = new MailAddress(toAddress, toAddressName);
                MailMessage m;


                m = new MailMessage(from, to);
                AlternateView plainTextView;
                Attachment data;


                m.Subject = Subject;
                m.IsBodyHtml = true;
                m.Body = Body;

                if (alternate.Trim().Length > 0)
                {
                    plainTextView = new AlternateView(alternate, "text/html");
                    m.AlternateViews.Add(plainTextView);
                }

                if (Attach.Trim().Length > 0)
                {
                    data = new Attachment(Attach);
                    m.Attachments.Add(data);
                }

                SmtpClient smtpclient;
                NetworkCredential basicAuthenticationinfo;
                smtpclient = new SmtpClient(Server);
                smtpclient.UseDefaultCredentials = false;
                if (userName.Trim().Length > 0)
                {
                    basicAuthenticationinfo = new System.Net.NetworkCredential(userName, password);
                    smtpclient.Credentials = basicAuthenticationinfo;
                }
                else
                {
                    smtpclient.UseDefaultCredentials = true;
                }
                smtpclient.Send(m);
                smtpclient = null;
                r = "Ok.";
            }
            catch (Exception e)
            {
                r = e.Message;
            }
            return r;
        }
        public string uploadFile(string usuario, string password, string fileSource, string fileDestiny)
        {
            string r;
            try
            {
                byte[] Parametro1Buffer;
                Parametro1Buffer = File.ReadAllBytes(fileSource);
                s.updloadFile(usuario, password, Parametro1Buffer, fileDestiny);
                r = "Ok.";
            }
            catch (Exception e)
            {
                r = e.Message;
            }
            return r;
        }
        public long fileLength(string usuario, string password, string fileSource)
        {
            long r;
            try
            {
                r = s.fileLength(usuario, password, fileSource);
            }
            catch (Exception e)
            {
                r = -1;
            }
            return r;
        }
        public string POP3connect(string server, string usuario, string password, long port = 110)
        {
            POP3 = new POP3Connector.POP3Connector(server, (int)port);
            string r;
            try
            {

                POP3.Connect(usuario, password);
                r = "Ok.";
            }

            catch (Exception e)
            {
                r = e.Message;
            }
            return r;
        }
        public string POP3disconnect()
        {
            string r;
            try
            {
                POP3.Close();
                r = "Ok.";
            }
            catch (Exception e)
            {
                r = e.Message;
            }
            return r;
        }
        public long POP3numberOfMessages()
        {
            long r;
            try
            {

                r = POP3.List().Length;
            }
            catch (Exception e)
            {
                r = -1;
            }
            return r;
        }
        public string POP3GetMessage(long nMessage)
        {
            string r;
            try
            {
                mailMessage = POP3.GetMessage((int)nMessage, POP3Connector.POP3Connector.StreamType.Message);
                mailMessageIndex = nMessage;
                r = "Ok.";
            }
            catch (Exception e)
            {
                r = e.Message;
            }
            return r;
        }
        public string POP3getMessageHeader()
        {
            string r;
            try
            {
                r = mailMessage.Header;
            }
            catch (Exception e)
            {
                r = e.Message;
            }
            return r;
        }
        public string POP3MessageSubject()
        {
            string r;
            try
            {
                r = mailMessage.Subject;
            }
            catch (Exception e)
            {
                r = e.Message;
            }
            return r;
        }
        public string POP3MessageFrom()
        {
            string r;
            try
            {

                r = mailMessage.From;
            }
            catch (Exception e)
            {
                r = e.Message;
            }
            return r;
        }
        public string POP3MessageTo()
        {
            string r;
            try
            {

                r = mailMessage.To;
            }
            catch (Exception e)
            {
                r = e.Message;
            }
            return r;
        }
        public string POP3MessageContentType()
        {
            string r;
            try
            {

                r = mailMessage.ContentType;
            }
            catch (Exception e)
            {
                r = e.Message;
            }
            return r;
        }
        public string POP3DeleteMessage()
        {
            string r;
            try
            {
                POP3.Delete((int)mailMessageIndex);
                r = "Ok.";
            }
            catch (Exception e)
            {
                r = e.Message;
            }
            return r;
        }
        public string POP3GetBody()
        {
            string r;
            try
            {

                POP3Connector.POP3Message mim;
                mim = mailMessage["text/html"];
                foreach (POP3Connector.POP3Message mi in mim.Alternatives)
                {
                    if (mi.ContentType == "text/html")
                    {
                        r = mi.Content;
                        return r;
                    }
                }
                r = mim.Content;
            }
            catch (Exception e)
            {
                r = e.Message;
            }
            return r;
        }
        public string POP3GetBodyAsText()
        {
            string r;
            try
            {

                POP3Connector.POP3Message mim;
                mim = mailMessage["text/plain"];
                r = mim.Content;
            }
            catch (Exception e)
            {
                r = e.Message;
            }
            return r;
        }
        public long POP3AttachmentCount()
        {
            long r;
            try
            {
                r = mailMessage.POP3Attachments.Count;
            }
            catch (Exception e)
            {
                r = -1;
            }
            return r;
        }
        public string POP3SetAttachmentPath(string xPath)
        {
            string r;
            try
            {
                POP3.AttachmentPath = xPath;
                r = "Ok.";
            }
            catch (Exception e)
            {
                r = e.Message;
            }
            return r;
        }
        public string POP3GetAttachment(long Attachment)
        {
            string r;
            try
            {
                POP3Connector.POP3Attachment attach;
                attach = mailMessage.POP3Attachments[(int)(Attachment - 1)];
                r = attach.Filename;
            }
            catch (Exception e)
            {
                r = e.Message;
            }
            return r;
        }
        
        public string cpuId()
        {
            try
            {
                ManagementClass mbs = new ManagementClass("Win32_Processor");
                ManagementObjectCollection mbsList = mbs.GetInstances();
                String mb_id;
                mb_id = "";
                foreach (ManagementObject mo in mbsList)
                {
                    if (mb_id == string.Empty)
                    {
                        mb_id = mo.Properties["ProcessorId"].Value.ToString();
                    }
                }
                return mb_id;
            }
            catch (Exception ex)
            {
                return "VM";
            }
        }
        public string GetMACAddress()
        {
            string macAddresses = string.Empty;
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();
            macAddresses = string.Empty;
            foreach (ManagementObject mo in moc)
            {
                if (macAddresses.Equals(string.Empty))
                {
                    if (Conversions.ToBoolean(mo["IPEnabled"])) macAddresses = mo["MacAddress"].ToString();
                    mo.Dispose();
                }

                macAddresses = macAddresses.Replace(":", string.Empty);
            }
            return macAddresses;
        }
        public string GetMotherBoardID()
        {
            try
            {
                string mbInfo = String.Empty;
                SelectQuery query = new SelectQuery("Win32_BaseBoard");
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(query);
                foreach (ManagementObject mo in searcher.Get())
                {
                    mbInfo = mo["SerialNumber"].ToString();
                }

                return mbInfo;
            }
            catch (Exception ex)
            {
                return "VM";
            }
        }
        public string getMd5Hash(string input)
        {
            byte[] hash;
            // Create a new instance of the MD5CryptoServiceProvider object.
            MD5 md5Hasher = MD5.Create();

            // Convert the input string to a byte array and compute the hash.
            hash = md5Hasher.ComputeHash(Encoding.Default.GetBytes(input));

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            StringBuilder sBuilder = new StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            int i;

            for (i = 0; i <= hash.Length - 1; i++)
            {
                sBuilder.Append(hash[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();


        }

        public object Publicidad(string mensaje, string Uid, string estacion, string ip, long timeOut)
        {
            try
            {
                if (Ping(ip, timeOut) == false)
                {
                    return ("Sin conexión a internet");

                }

                return ("Ok." + s.publicidad(mensaje, Uid, estacion));

            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
        public object solicitaCodigo(string codigo, string ip, long timeOut)
        {
            string a;
            try
            {
                if (Ping(ip, timeOut) == false)
                {
                    return ("Sin conexión a internet");

                }

                a = s.solicitaCodigo(codigo, "SERVICE_KEY_PLACEHOLDER");
                if (a.Trim().Length > 0)
                {
                    return ("Ok." + s.solicitaCodigo(codigo, "SERVICE_KEY_PLACEHOLDER"));
                }
                else
                {
                    return "";
                }

            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
        public object salvaCodigo(string codigo, string descripcion, string impuesto, string ip, long timeOut)
        {

            try
            {
                if (Ping(ip, timeOut) == false)
                {
                    return ("Sin conexión a internet");

                }

                return ("Ok." + s.salvaCodigo(codigo, descripcion, impuesto, "SERVICE_KEY_PLACEHOLDER"));

            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
        public object salvaCodigoAdmon(string codigo, string descripcion, string precio, string imagen, string info, string impuesto, string validado, string giro, string ip, long timeOut)
        {

            try
            {
                if (Ping(ip, timeOut) == false)
                {
                    return ("Sin conexión a internet");

                }

                return ("Ok." + s.salvaCodigoAdmon(codigo, descripcion, precio, imagen, info, impuesto, validado, giro, "SERVICE_KEY_PLACEHOLDER"));

            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
        public object solicitaRFC(string rfc, string ip, long timeOut)
        {
            string a;
            try
            {
                if (Ping(ip, timeOut) == false)
                {
                    return ("Sin conexión a internet");

                }

                a = s.solicitaRFC(rfc, "SERVICE_KEY_PLACEHOLDER");
                if (a.Trim().Length > 0)
                {
                    return ("Ok." + s.solicitaRFC(rfc, "SERVICE_KEY_PLACEHOLDER"));
                }
                else
                {
                    return "";
                }

            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
        public object salvaRFC(string rfc, string nombre, string calle, string colonia, string poblacion, string estado, string cp, string ip, long timeOut)
        {

            try
            {
                if (Ping(ip, timeOut) == false)
                {
                    return ("Sin conexión a internet");

                }

                return ("Ok." + s.salvaRFC(rfc, nombre, calle, colonia, poblacion, estado, cp, "SERVICE_KEY_PLACEHOLDER"));

            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
        public object salvaRFCAdmon(string rfc, string nombre, string calle, string colonia, string poblacion, string estado, string cp, string validado, string ip, long timeOut)
        {

            try
            {
                if (Ping(ip, timeOut) == false)
                {
                    return ("Sin conexión a internet");

                }

                return ("Ok." + s.salvaRFCAdmon(rfc, nombre, calle, colonia, poblacion, estado, cp, validado, "SERVICE_KEY_PLACEHOLDER"));

            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
        public object guardaEnBaseDeDatos(System.Data.DataTable dataTable)
        {
            string r, serv, passW, sql, ip, seguridad;
            sql = "";
            r = "";
            StreamReader sr;
            string us = "";
            passW = "";
            ip = "";
            seguridad = "";
            sr = new StreamReader(localPath + "\\connection.seg");

            serv = sr.ReadLine();  //server
            ip = sr.ReadLine();    //port

            sql = sr.ReadLine();   //db

            us = sr.ReadLine();    //user sql
            passW = sr.ReadLine(); //password sql

            seguridad = sr.ReadLine();  //trusted connection

            sr.Close();

            SqlDataSource OrdersSqlDataSource = new SqlDataSource();
            if (seguridad == "1")
            {
                try
                {
                    OrdersSqlDataSource.ConnectionString = @"Data Source=" + serv + ";Initial Catalog=" + sql + ";Integrated Security=true;";
                }
                catch (Exception e)
                {
                    r = e.Message;
                    return r;
                }
            }
            else
            {
                try
                {
                    OrdersSqlDataSource.ConnectionString = @"Password=" + passW + ";Persist Security Info=True;User ID=" + us + ";Initial Catalog=" + sql + ";Data Source=TCP:" + serv + "," + ip + ";";
                }
                catch (Exception e)
                {
                    r = e.Message;
                    return r;
                }
            }

            try
            {
                foreach (System.Data.DataRow row in dataTable.Rows)
                {
                    r = "";
                    r = "INSERT INTO prodsDelSitio (articulo, descripcion, precio, impuesto) VALUES (@articulo, @descripcion, @precio, @impuesto)";
                    OrdersSqlDataSource.InsertParameters.Clear();
                    int i;
                    for (i = 0; i <= dataTable.Columns.Count - 1; i++)
                    {
                        System.Data.DataColumn item = dataTable.Columns[i];
                        switch (i)
                        {
                            case 0:
                                OrdersSqlDataSource.InsertParameters.Add("articulo", row[item].ToString().Trim());
                                break;
                            case 1:
                                OrdersSqlDataSource.InsertParameters.Add("descripcion", row[item].ToString().Trim());
                                break;
                            case 2:
                                OrdersSqlDataSource.InsertParameters.Add("precio", TypeCode.Decimal, Convert.ToDecimal(row[item]).ToString("#0.00"));
                                break;
                            case 3:
                                OrdersSqlDataSource.InsertParameters.Add("impuesto", TypeCode.Decimal, Convert.ToDecimal(row[item]).ToString("#0.00"));
                                OrdersSqlDataSource.InsertCommand = r;
                                OrdersSqlDataSource.Insert();
                                break;
                        }


                    }
                }
                return ("Ok.");
            }
            catch (Exception e)
            {
                return e.Message;
            }

        }
        public object llamaGiros(string ip, long timeOut)
        {
            try
            {
                if (Ping(ip, timeOut) == false)
                {
                    return ("Sin conexión a internet");

                }

                System.Data.DataSet ds = new System.Data.DataSet();
                ds = s.llamaGiros("SERVICE_KEY_PLACEHOLDER");

                System.Data.DataTable dataTable = ds.Tables[0];
                if (dataTable.Rows.Count > 0)
                {
                    string r = "";
                    foreach (var row in dataTable.Rows)
                    {
                        foreach (System.Data.DataColumn item in dataTable.Columns)
                        {
                            r = r + (row as System.Data.DataRow)[item].ToString().Trim() + ", ";

                        }
                    }

                    return r;
                }
                else
                {
                    return "No existen giros";

                }

            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
        public object enviaVentaAlServidor(int idCliente, int Cuenta, double Total, int idTransaccion, int idTransaccionPuntoClave, int tipoOperacion, int numeroDeAutorizacion, string mensaje, int afiliacion, string debitoCredito, string marcaTarjeta, string emisoraDeTarjeta, int idTerminal, string empresa, string tipoDocumento, int numeroDocumento, string usuario, string ip, long timeOut)
        {
            try
            {
                if (Ping(ip, timeOut) == false)
                    return ("Sin conexión a internet");

                return s.enviaVentaAlServidor(idCliente, Cuenta, Total, idTransaccion, idTransaccionPuntoClave, tipoOperacion, numeroDeAutorizacion, mensaje, afiliacion, debitoCredito, marcaTarjeta, emisoraDeTarjeta, idTerminal, empresa, tipoDocumento, numeroDocumento, usuario, "SERVICE_KEY_PLACEHOLDER");

            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
        public string Ejecutar(string strExe, string strArgumentos)
        {
            string r;

            System.Diagnostics.ProcessStartInfo p = new System.Diagnostics.ProcessStartInfo(strExe, strArgumentos);
            p.UseShellExecute = false;
            p.ErrorDialog = false;
            p.CreateNoWindow = true;
            p.RedirectStandardOutput = true;
            try
            {
                string sOutput;
                System.Diagnostics.Process pr = System.Diagnostics.Process.Start(p);
                StreamReader sr = pr.StandardOutput;
                sOutput = sr.ReadToEnd();
                sr.Close();
                r = "Ok." + sOutput;
            }
            catch (Exception e)
            {
                r = "Error." + e.Message;
            }
            return r;
        }
        public string verificaLicencia(string Trick, string codigo)
        {
            object Datos;
            string publicKeyFromServerForAuthentication = "<RSAKeyValue>RSA_KEY_PLACEHOLDER</RSAKeyValue>";
            RSACryptoServiceProvider rsaProvider;
            rsaProvider = new RSACryptoServiceProvider();

            if (Trick != "TRICK_PLACEHOLDER")
            {
                return "";
            }

            rsaProvider.FromXmlString(publicKeyFromServerForAuthentication);
            Datos = rsaProvider.SignData(Encoding.UTF8.GetBytes(codigo), "SHA1");
            return ToBase64((byte[])Datos);
        }

        public string ToBase64(byte[] data)
        {
            if (data == null)
                throw new ArgumentNullException("data");

            return Convert.ToBase64String(data);
        }
        public string registroEnLinea(string Trick, string sSerie, string codigo, string email)
        {
            Registros2012.Registros2012 sys = new Registros2012.Registros2012();
            return sys.Registro2012(Trick, sSerie, codigo, email);
        }
        public string enviaMensajeCorreo(string rfc, string nombreEmisor, string correo, string receptorNombre, string asunto, string s)
        {
            net.solberix.poscloud.pos hj = new net.solberix.poscloud.pos();
            return hj.mensajeCorreo(rfc, nombreEmisor, correo, receptorNombre, asunto, s);
        }
        public void generaQR(int nVenta, string textQR, string ruta)
        {
            QRCodeEncoder encoder = new QRCodeEncoder();
            if (!Directory.Exists(ruta))
                Directory.CreateDirectory(ruta);

            encoder.Encode(textQR).Save(ruta + @"\qr" + nVenta + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
            encoder.QRCodeVersion = 7;

        }

        public string generaGUID()
        {
            return Guid.NewGuid().ToString();
        }
        public object insertaPOSString(string container, string file, string Data)
        {
            net.solberix.poscloud.pos p = new net.solberix.poscloud.pos();
            return p.insertarPOSString(container, file, Data);
        }
        public object obtienePOSString(string container, string file)
        {
            net.solberix.poscloud.pos p = new net.solberix.poscloud.pos();
            return p.obtienePOSString(container, file);
        }
        public object validaUsuario(string rfc, string Usuario, string Password)
        {
            net.solberix.poscloud.pos p = new net.solberix.poscloud.pos();
            return p.consultaUsuario(rfc, Usuario, Password);
            
        }

        public string insertaMensajes(string rfc, string emisor, string receptor, string xmlMensaje)
        {
            net.solberix.poscloud.pos p = new net.solberix.poscloud.pos();
            return p.insertaMensajes(rfc, emisor, receptor, xmlMensaje);
        }
        public string obtieneMensajes(string rfc, string receptor)
        {
            net.solberix.poscloud.pos p = new net.solberix.poscloud.pos();
            return p.obtieneMensajes(rfc, receptor);
        }
        public string obtieneMensaje(string rfc, string guidMensaje)
        {
            net.solberix.poscloud.pos p = new net.solberix.poscloud.pos();
            return p.obtieneMensaje(rfc, guidMensaje);
        }
        public string entendidoMensaje(string rfc, string guidMensaje)
        {
            net.solberix.poscloud.pos p = new net.solberix.poscloud.pos();
            return p.entendidoMensaje(rfc, guidMensaje);
        }
        public string insertaDispositivo(string rfc, string Concentrador, string Nombre, string Tipo, string almacen)
        {
            net.solberix.poscloud.pos p = new net.solberix.poscloud.pos();
            return p.insertaDispositivos(rfc, Concentrador, Nombre, Tipo, almacen);
        }
        public string obtieneVentas(string rfc, string filtro, int limit)
        {
            net.solberix.poscloud.pos p = new net.solberix.poscloud.pos();
            return p.obtieneVentas(rfc, filtro, limit.ToString());
        }
        public string obtenerDispositivo(string rfc, string guidDispositivo)
        { 
            net.solberix.poscloud.pos p = new net.solberix.poscloud.pos();
            return p.obtenerDispositivo(rfc, guidDispositivo);
        }

        [Guid("830f3f8a-12bb-41d9-8705-5aa863602de9")]
        [ComVisible(true)]
        public interface _norvoTec
        {
            [DispId(1)]
            void setUrl(string Url, string localPath);
            [DispId(2)]
            string copyFile(string usuario, string password, string fileSource, string fileDestiny = "");
            [DispId(3)]
            string moveFile(string usuario, string password, string fileSource, string fileDestiny = "");
            [DispId(4)]
            string deleteFile(string usuario, string password, string fileSource);
            [DispId(5)]
            string download(string usuario, string password, string fileSource, string userNameOnConnection = "", string passWordOnConnection = "", bool gui = false, long connectionTimeOut = 2000, bool overWrite = true);
            [DispId(6)]
            string downloadFile(string fileSource, string destinationFile, string userName = "", string passWord = "", bool gui = false, long connectionTimeOut = 2000, bool overWrite = true);
            [DispId(7)]
            bool Ping(string url, long timeOut = 1000);
            [DispId(8)]
            bool IsConnected();
            [DispId(9)]
            string SendEmail(string Server, string userName, string password, string fromAddress, string fromAddressName, string toAddress, string toAddressName, string Subject, string Body, string Attach = "", string alternate = "");
            [DispId(10)]
            string uploadFile(string usuario, string password, string fileSource, string fileDestiny);
            [DispId(11)]
            long fileLength(string usuario, string password, string fileSource);
            [DispId(12)]
            string POP3connect(string server, string usuario, string password, long port = 110);
            [DispId(13)]
            string POP3disconnect();
            [DispId(14)]
            long POP3numberOfMessages();
            [DispId(15)]
            string POP3GetMessage(long nMessage);
            [DispId(16)]
            string POP3getMessageHeader();
            [DispId(17)]
            string POP3MessageSubject();
            [DispId(18)]
            string POP3MessageFrom();
            [DispId(19)]
            string POP3MessageTo();
            [DispId(20)]
            string POP3MessageContentType();
            [DispId(21)]
            string POP3DeleteMessage();
            [DispId(22)]
            string POP3GetBody();
            [DispId(23)]
            string POP3GetBodyAsText();
            [DispId(24)]
            long POP3AttachmentCount();
            [DispId(25)]
            string POP3SetAttachmentPath(string xPath);
            [DispId(26)]
            string POP3GetAttachment(long Attachment);
            [DispId(27)]
            string cpuId();
            [DispId(28)]
            string GetMACAddress();
            [DispId(29)]
            string GetMotherBoardID();
            [DispId(30)]
            string getMd5Hash(string input);
            [DispId(31)]
            object Publicidad(string mensaje, string Uid, string estacion, string ip, long timeOut);
            [DispId(32)]
            object solicitaCodigo(string codigo, string ip, long timeOut);
            [DispId(33)]
            object salvaCodigo(string codigo, string descripcion, string impuesto, string ip, long timeOut);
            [DispId(34)]
            object salvaCodigoAdmon(string codigo, string descripcion, string precio, string imagen, string info, string impuesto, string validado, string giro, string ip, long timeOut);
            [DispId(35)]
            object solicitaRFC(string rfc, string ip, long timeOut);
            [DispId(36)]
            object salvaRFC(string rfc, string nombre, string calle, string colonia, string poblacion, string estado, string cp, string ip, long timeOut);
            [DispId(37)]
            object salvaRFCAdmon(string rfc, string nombre, string calle, string colonia, string poblacion, string estado, string cp, string validado, string ip, long timeOut);
            [DispId(38)]
            object guardaEnBaseDeDatos(System.Data.DataTable dataTable);
            [DispId(39)]
            object llamaGiros(string ip, long timeOut);
            [DispId(40)]
            object enviaVentaAlServidor(int idCliente, int Cuenta, double Total, int idTransaccion, int idTransaccionPuntoClave, int tipoOperacion, int numeroDeAutorizacion, string mensaje, int afiliacion, string debitoCredito, string marcaTarjeta, string emisoraDeTarjeta, int idTerminal, string empresa, string tipoDocumento, int numeroDocumento, string usuario, string ip, long timeOut);
            [DispId(41)]
            string Ejecutar(string strExe, string strArgumentos);
            [DispId(42)]
            string verificaLicencia(string Trick, string codigo);
            [DispId(43)]
            string ToBase64(byte[] data);
            [DispId(44)]
            string registroEnLinea(string Trick, string sSerie, string codigo, string email);
            [DispId(45)]
            string enviaMensajeCorreo(string rfc, string nombreEmisor, string correo, string receptorNombre, string asunto, string s);
            [DispId(46)]
            void generaQR(int nVenta, string textQR, string ruta);
            [DispId(47)]
            string generaGUID();
            [DispId(48)]
            object insertaPOSString(string container, string file, string Data);
            [DispId(49)]
            object obtienePOSString(string container, string file);
            [DispId(50)]
            object validaUsuario(string rfc, string Usuario, string Password);
            [DispId(51)]
            string insertaMensajes(string rfc, string emisor, string receptor, string xmlMensaje);
            [DispId(52)]
            string obtieneMensajes(string rfc, string receptor);
            [DispId(53)]
            string obtieneMensaje(string rfc, string guidMensaje);
            [DispId(54)]
            string entendidoMensaje(string rfc, string guidMensaje);
            [DispId(55)]
            string insertaDispositivo(string rfc, string Concentrador, string Nombre, string Tipo, string almacen);
            [DispId(56)]
            string obtieneVentas(string rfc, string filtro, int limit);
            [DispId(57)]
            string obtenerDispositivo(string rfc, string guidDispositivo);
        }
    }
}
