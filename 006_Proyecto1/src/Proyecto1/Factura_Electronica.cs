namespace RalroRel
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Net.Mail;
    using System.Runtime.CompilerServices;
    using System.Web.Services.Description;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    public partial class Factura_Electronica : Form
    {
        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        private void Factura_Electronica_Load(object sender, EventArgs e)
        {
            object obj2;
            this.Button1.Enabled = false;
            Rutinas.DBString = Rutinas.ConStr();
            Rutinas.MBSerie = "";
            Rutinas.MBVenta = "";
            string name = AppDomain.CurrentDomain.BaseDirectory + "econfig.txt";
            int num = 0;
            try
            {
                StreamReader reader = new StreamReader(name);
                try
                {
                    do
                    {
                        num = checked(num + 1);
                        obj2 = reader.ReadLine();
                        if (num == 1)
                        {
                            Rutinas.MBSerie = Conversions.ToString(obj2);
                        }
                        if (num == 2)
                        {
                            Rutinas.MBVenta = Conversions.ToString(obj2);
                        }
                    }
                    while (obj2 != null);
                    reader.Close();
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Dispose();
                    }
                }
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                Exception exception = exception1;
                Console.WriteLine("El archivo no se puede leer!");
                Console.WriteLine(exception.Message);
                ProjectData.ClearProjectError();
            }
            if (Interaction.MsgBox("Desea emitir la factura de la venta " + Strings.Trim(Rutinas.MBSerie) + "-" + Strings.Trim(Rutinas.MBVenta) + "?", MsgBoxStyle.Question | MsgBoxStyle.YesNo, "Confirmación") == MsgBoxResult.No)
            {
                ProjectData.EndApp();
            }
        }

        private void EnviaFactura()
        {
            Rutinas.FEStatus = "";
            string certificateFile=String.Empty;
            string streetE = "";
            string coloniaE = "";
            string municipalityE = "";
            string stateE = "";
            string countryE = "";
            string postalCode = "";
            string NoExt = "";
            string NoInt = "";
            string EmailC = "";
            string address = "";
            string item = "";
            string name = "";
            string str2 = "";
            string str7 = "";
            string str = "";
            string num3 = "";
            string CFDUse = "";
            string str10 = "";
            string str11 = "";
            string str12 = "";
            string str13 = "";
            string str15 = "";
            string cFDVersion = "";
            string str3 = "";
            string str18 = "";
            string str19 = "";
            string str20 = "";
            if ((Operators.CompareString(Rutinas.FEStatus, "", false) == 0) | (Operators.CompareString(Rutinas.FEStatus, "No Emitida", false) == 0))
            {
                string sql = "select observ,cdpais from v_FEDatosFactura  where VENTA = " + Rutinas.Sparm(Strings.Trim(Rutinas.MBVenta));
                ArrayList list = Rutinas.DBDataToCollection(sql);
                str10 = Conversions.ToString(list[0]);
                cFDVersion = Conversions.ToString(list[1]);
                RalroRelCFD eelectronica = new RalroRelCFD(Rutinas.Requestor, cFDVersion, Rutinas.RFCEmisor, Rutinas.Usuario, Rutinas.Sucursal, Rutinas.SucursalRemota, Rutinas.Servidor, Strings.Split(str10, "\r\n", -1, CompareMethod.Binary));
                list = Rutinas.DBDataToCollection("select E_RAzonSocialEmisor,E_Calle,E_Colonia,E_Municipio,E_Estado,E_Pais,E_CodigoPostal,E_NumeroExterior,E_NumeroInterno,tipo_doc,Moneda,DescMoneda,Tipo_Cam,Correo from v_FEDatosFactura where VENTA = " + Rutinas.Sparm(Strings.Trim(Rutinas.MBVenta)));
                address = Conversions.ToString(list[0]);
                streetE = Conversions.ToString(list[1]);
                coloniaE = Conversions.ToString(list[2]);
                municipalityE = Conversions.ToString(list[3]);
                stateE = Conversions.ToString(list[4]);
                countryE = Conversions.ToString(list[5]);
                postalCode = Conversions.ToString(list[6]);
                NoExt = Conversions.ToString(list[7]);
                NoInt = Conversions.ToString(list[8]);
                CFDUse = Strings.Trim(Conversions.ToString(list[9]));
                str11 = Conversions.ToString(list[10]);
                str12 = Conversions.ToString(list[11]);
                str18 = Conversions.ToString(list[12]);
                EmailC = Conversions.ToString(list[13]);
                name = address;
                eelectronica.identificacion((TTipoDeDocumento)Conversions.ToInteger(Interaction.IIf(Operators.CompareString(CFDUse, "DV", false) == 0, TTipoDeDocumento.NOTA_DE_CREDITO, TTipoDeDocumento.FACTURA)), Rutinas.RFCEmisor, address, Rutinas.Usuario);
                eelectronica.DomicilioFiscalEmisor(streetE, coloniaE, municipalityE, stateE, countryE, postalCode, NoExt, NoInt);
                if (Operators.CompareString(Rutinas.SucursalRemota, "", false) != 0)
                {
                    list = Rutinas.DBDataToCollection("select sucursal,calle,colonia,municipio,estado,pais,cp,numeroexterior,numerointerior,localidad from sucursal where sucursal = " + Rutinas.Sparm(Rutinas.SucursalRemota));
                    if (list.Count > 0)
                    {
                        streetE = Conversions.ToString(list[1]);
                        coloniaE = Conversions.ToString(list[2]);
                        municipalityE = Conversions.ToString(list[3]);
                        stateE = Conversions.ToString(list[4]);
                        countryE = Conversions.ToString(list[5]);
                        postalCode = Conversions.ToString(list[6]);
                        NoExt = Conversions.ToString(list[7]);
                        NoInt = Conversions.ToString(list[8]);
                        eelectronica.DomicilioAlternoEmisor(streetE, coloniaE, municipalityE, stateE, countryE, postalCode, NoExt, NoInt);
                    }
                }
                list = Rutinas.DBDataToCollection("select Nombre,Calle,Colonia,Municipio,Estado,Pais,CP,Numero,ciudad,RFC from v_FEDatosFactura where venta = " + Rutinas.Sparm(Strings.Trim(Rutinas.MBVenta)) + " and serieDocumento =" + Rutinas.Sparm(Rutinas.MBSerie));
                address = Conversions.ToString(list[0]);
                streetE = Conversions.ToString(list[1]);
                coloniaE = Conversions.ToString(list[2]);
                municipalityE = Conversions.ToString(list[3]);
                stateE = Conversions.ToString(list[4]);
                countryE = Conversions.ToString(list[5]);
                postalCode = Conversions.ToString(list[6]);
                NoExt = Conversions.ToString(list[7]);
                str13 = Conversions.ToString(list[8]);
                str20 = Conversions.ToString(list[9]);
                NoInt = "";
                eelectronica.datosReceptor(str20, address, streetE, postalCode, coloniaE, municipalityE, str13, stateE, NoExt, NoInt, countryE);
                ArrayList list2 = Rutinas.DBDataToCollection("select partida from dbo.f_fedatosarticulo(" + Rutinas.Sparm(Rutinas.MBSerie) + "," + Rutinas.Sparm(Strings.Trim(Rutinas.MBVenta)) + ")");
                int num = 0;
                int num2 = checked(list2.Count - 1);
                for (int i = num; i <= num2; i = checked(i + 1))
                {
                    list = Rutinas.DBDataToCollection(Conversions.ToString(Operators.AddObject("select articulo,cantidad,ValorU,PorcentajeImpuesto,Unidad,Descrip,Descuento,CodImpuesto from dbo.f_fedatosarticulo(" + Rutinas.Sparm(Rutinas.MBSerie) + "," + Rutinas.Sparm(Strings.Trim(Rutinas.MBVenta)) + ") where partida = ", list2[i])));
                    item = Conversions.ToString(list[0]);
                    str7 = Conversions.ToString(list[1]);
                    str15 = Conversions.ToString(list[4]);
                    str19 = Conversions.ToString(list[5]);
                    num3 = Conversions.ToString(list[2]);
                    str2 = Conversions.ToString(list[3]);
                    str = Conversions.ToString(list[6]);
                    certificateFile = Strings.Trim(Conversions.ToString(list[7]));
                    eelectronica.nuevoConcepto(item, Conversions.ToDecimal(str7), str15, str19, Conversions.ToDecimal(num3), str2, Conversions.ToDecimal(str), certificateFile);
                }
                eelectronica.calculaTotales((TCurrencyCode)Conversions.ToInteger(Interaction.IIf(Operators.CompareString(str11, "USD", false) == 0, TCurrencyCode.USD, TCurrencyCode.MXN)), Conversions.ToDecimal(str18), "PAGO EN UNA SOLA EXHIBICION", str12);
                eelectronica.salvaComprobante(Rutinas.Directorio + "Factura.xml");
                str3 = eelectronica.envioArchivoFactura("Factura.xml", Rutinas.Directorio);
                if (Operators.CompareString(Strings.Left(str3, 2), "Ok", false) == 0)
                {
                    sql = "exec MMUpdateFElectronica " + Rutinas.Sparm(Rutinas.FESerie) + "," + Rutinas.Sparm(Rutinas.FEFolio) + "," + Rutinas.Sparm(Rutinas.MBVenta) + ",'Emitida'";
                    Rutinas.ExecSQL(sql);
                    double monto = Conversions.ToDouble(Rutinas.DBValue("select total = cast(total as decimal(16,2)) from v_FEDatosFactura where venta = " + Rutinas.Sparm(Strings.Trim(Rutinas.MBVenta))));
                    if (EnviarCorreoAdjunto(Rutinas.Directorio + Rutinas.FESerie + "-" + Rutinas.FEFolio, EmailC, address, name, Rutinas.RFCEmisor, monto))
                    {
                        RichTextBox1.Text = "Factura enviada por correo a " + EmailC + "\r\n\r\n";
                    }
                    else
                    {
                        RichTextBox1.Text = "NO se envió mensaje de correo\r\n\r\n";
                    }
                    Process.Start(Rutinas.Directorio + Rutinas.FESerie + "-" + Rutinas.FEFolio + ".pdf");
                    RichTextBox1.Text = RichTextBox1.Text + "Serie: " + Rutinas.FESerie + "\r\n";
                    RichTextBox1.Text = RichTextBox1.Text + "Folio: " + Rutinas.FEFolio + "\r\n";
                }
                else
                {
                    sql = "exec MMUpdateFElectronica '',''," + Rutinas.Sparm(Rutinas.MBVenta) + ",'No Emitida'";
                    Rutinas.ExecSQL(sql);
                    RichTextBox1.Text = "No se emitió factura \r\n" + str3;
                }
                Rutinas.ExecSQL(sql);
                this.Button1.Enabled = true;
            }
        }

        public bool EnviarCorreoAdjunto(string ArchivoPDF, string Correo, string Nombre, string NombreEmisor, string RFCEmisor, double Monto)
        {
            bool resultado = true;//return value
            //preparo el mail
            MailMessage mail = new MailMessage();
            System.Net.Mail.Attachment attachmentPDF = new System.Net.Mail.Attachment(ArchivoPDF + ".pdf");
            System.Net.Mail.Attachment attachmentXML = new System.Net.Mail.Attachment(ArchivoPDF + ".xml");
            if (Operators.CompareString(Strings.Trim(Correo), "", false) != 0)
            {
                string Cuerpo = "Estimado cliente: " + Nombre + "\r\n\r\n" + NombreEmisor + " (" + RFCEmisor + ") " + "emitió para usted un Comprobante Fiscal Digital con las siguientes características:\r\n\r\n" + "Serie y Folio: " + Rutinas.FESerie + "-" + Rutinas.FEFolio + "\r\n" + "Fecha Emisión: " + Strings.Format(DateAndTime.Today, "dd-MM-yyyy") + "\r\n" + "Monto Total: " + Strings.Format(Monto, "###,###,###.00") + "\r\n\r\n" + "Favor de consultar los datos adjuntos.";
                mail.Subject = "Envío de CFD";
                mail.To.Add(Correo);
                mail.Bcc.Add("facturacion@tienda.example");
                mail.From = new MailAddress("facturacion@tienda.example");
                mail.Body = Cuerpo;
                mail.Attachments.Add(attachmentPDF);
                mail.Attachments.Add(attachmentXML);
                try
                {
                    SmtpClient SmtpServer = new SmtpClient("smtp.live.com", 25);
                    SmtpServer.Credentials = new NetworkCredential("envio.facturas@correo.example", "<SMTP_PASSWORD>");
                    SmtpServer.EnableSsl = true;
                    SmtpServer.Send(mail);
                }
                catch (Exception exception1)
                {
                    ProjectData.SetProjectError(exception1);
                    Exception exception = exception1;
                    try
                    {
                        SmtpClient client2 = new SmtpClient("smtp.tienda.example", 25);
                        client2.Credentials = new NetworkCredential("facturacion@tienda.example", "<SMTP_PASSWORD_2>");
                        client2.EnableSsl = false;
                        client2.Send(mail);
                    }
                    catch (Exception exception2)
                    {
                        ProjectData.SetProjectError(exception2);
                        Exception exception3 = exception2;
                        resultado = false;
                        ProjectData.ClearProjectError();
                    }
                    ProjectData.ClearProjectError();
                }
            }
            return resultado;
        }

        private void Factura_Electronica_Shown(object sender, EventArgs e)
        {
            ArrayList list = Rutinas.DBDataToCollection("select e_rfcemisor,requestor,[server],[user],entity,FileLocation from feconfig");
            if (list != null)
            {
                Rutinas.RFCEmisor = Conversions.ToString(list[0]);
                Rutinas.Requestor = Conversions.ToString(list[1]);
                Rutinas.Servidor = Conversions.ToString(list[2]);
                Rutinas.Usuario = Conversions.ToString(list[3]);
                Rutinas.Sucursal = Conversions.ToString(list[4]);
                Rutinas.Directorio = Conversions.ToString(list[5]);
                Rutinas.SucursalRemota = Strings.Trim(Rutinas.DBValue("select certificado from feconfig"));
                if ((Operators.CompareString(Rutinas.MBSerie, "", false) != 0) & (Operators.CompareString(Rutinas.MBVenta, "", false) != 0))
                {
                    EnviaFactura();
                }
            }
            else
            {
                Interaction.MsgBox("No esta configurada correctamente la Factura Electrónica", MsgBoxStyle.OkOnly, null);
            }
        }

        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        private void Button1_Click_1(object sender, EventArgs e)
        {
            ProjectData.EndApp();
        }
    }
}
