// RalroRelCFD: the project's electronic invoice (CFD) class, not in the first commit, written from its callers in
// Factura_Electronica.EnviaFactura: it gathers the data of the invoice or credit note, works out its totals,
// saves the CFD XML and sends it to the stamping service.
// The service protocol is our own design, the simplest the callers allow: a SOAP 1.1 web service at Servidor
// (the service's URL, from feconfig) with two operations, Timbrar (requestor, user, branch and the CFD XML; it
// answers the stamped XML, with the serie and folio it assigned, or else its message) and ObtenerPDF (the printed
// invoice of a serie and folio).
namespace RalroRel
{
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Linq;

    public enum TTipoDeDocumento
    {
        FACTURA = 0,
        NOTA_DE_CREDITO = 1
    }

    public enum TCurrencyCode
    {
        MXN = 0,
        USD = 1
    }

    public class RalroRelCFD
    {
        private static readonly XNamespace cfd = "http://www.sat.gob.mx/cfd/2";
        private static readonly CultureInfo inv = CultureInfo.InvariantCulture;

        private readonly string requestor;
        private readonly string version;
        private string rfcEmisor;
        private string usuario;
        private readonly string sucursal;
        private readonly string sucursalRemota;
        private readonly string servidor;
        private readonly string[] observaciones;

        private TTipoDeDocumento tipoDocumento;
        private string nombreEmisor = "";
        private XElement domicilioFiscal;
        private XElement expedidoEn;
        private XElement receptor;
        private readonly List<Concepto> conceptos = new List<Concepto>();
        private XElement comprobante;

        private class Concepto
        {
            public string Articulo, Unidad, Descripcion, Impuesto;
            public decimal Cantidad, ValorUnitario, Descuento, Tasa, Importe, ImporteImpuesto;
        }

        public RalroRelCFD(string requestor, string cFDVersion, string rfcEmisor, string usuario, string sucursal, string sucursalRemota, string servidor, string[] observaciones)
        {
            this.requestor = requestor;
            this.version = cFDVersion;
            this.rfcEmisor = rfcEmisor;
            this.usuario = usuario;
            this.sucursal = sucursal;
            this.sucursalRemota = sucursalRemota;
            this.servidor = servidor;
            this.observaciones = observaciones;
        }

        public void identificacion(TTipoDeDocumento tipo, string rfc, string razonSocial, string usuario)
        {
            this.tipoDocumento = tipo;
            this.rfcEmisor = rfc;
            this.nombreEmisor = razonSocial;
            this.usuario = usuario;
        }

        public void DomicilioFiscalEmisor(string calle, string colonia, string municipio, string estado, string pais, string codigoPostal, string noExterior, string noInterior)
        {
            domicilioFiscal = Domicilio("DomicilioFiscal", calle, noExterior, noInterior, colonia, "", municipio, estado, pais, codigoPostal);
        }

        // The branch that issues the invoice, when it is not the fiscal address.
        public void DomicilioAlternoEmisor(string calle, string colonia, string municipio, string estado, string pais, string codigoPostal, string noExterior, string noInterior)
        {
            expedidoEn = Domicilio("ExpedidoEn", calle, noExterior, noInterior, colonia, "", municipio, estado, pais, codigoPostal);
        }

        public void datosReceptor(string rfc, string nombre, string calle, string codigoPostal, string colonia, string municipio, string localidad, string estado, string noExterior, string noInterior, string pais)
        {
            receptor = new XElement(cfd + "Receptor", new XAttribute("rfc", Texto(rfc)), new XAttribute("nombre", Texto(nombre)),
                Domicilio("Domicilio", calle, noExterior, noInterior, colonia, localidad, municipio, estado, pais, codigoPostal));
        }

        // One line of the invoice; descuento is the amount taken off the line, porcentajeImpuesto the rate of the
        // tax codImpuesto (IVA...) on what remains.
        public void nuevoConcepto(string articulo, decimal cantidad, string unidad, string descripcion, decimal valorUnitario, string porcentajeImpuesto, decimal descuento, string codImpuesto)
        {
            conceptos.Add(new Concepto
            {
                Articulo = articulo, Cantidad = cantidad, Unidad = unidad, Descripcion = descripcion, ValorUnitario = valorUnitario,
                Tasa = Conversions.ToDecimal(porcentajeImpuesto), Descuento = descuento, Impuesto = codImpuesto
            });
        }

        // Line amounts, discounts, taxes (by tax and rate) and totals, in the currency and exchange rate given.
        public void calculaTotales(TCurrencyCode moneda, decimal tipoCambio, string formaDePago, string descripcionMoneda)
        {
            decimal subTotal = 0, descuento = 0;
            foreach (Concepto c in conceptos)
            {
                c.Importe = Redondea(c.Cantidad * c.ValorUnitario);
                c.ImporteImpuesto = Redondea((c.Importe - c.Descuento) * c.Tasa / 100m);
                subTotal += c.Importe;
                descuento += c.Descuento;
            }
            var traslados = conceptos.GroupBy(c => new { c.Impuesto, c.Tasa })
                .Select(g => new XElement(cfd + "Traslado", new XAttribute("impuesto", Texto(g.Key.Impuesto)),
                    new XAttribute("tasa", Cifra(g.Key.Tasa)), new XAttribute("importe", Importe(g.Sum(c => c.ImporteImpuesto)))))
                .ToList();
            decimal impuestos = conceptos.Sum(c => c.ImporteImpuesto);
            decimal total = subTotal - descuento + impuestos;
            XElement domicilioExpedicion = expedidoEn ?? domicilioFiscal;

            comprobante = new XElement(cfd + "Comprobante",
                new XAttribute("version", Texto(version)),
                new XAttribute("fecha", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", inv)),
                new XAttribute("tipoDeComprobante", tipoDocumento == TTipoDeDocumento.NOTA_DE_CREDITO ? "egreso" : "ingreso"),
                new XAttribute("formaDePago", Texto(formaDePago)),
                new XAttribute("subTotal", Importe(subTotal)),
                new XAttribute("descuento", Importe(descuento)),
                new XAttribute("total", Importe(total)),
                new XAttribute("Moneda", moneda.ToString()),
                new XAttribute("TipoCambio", Cifra(tipoCambio)),
                new XAttribute("LugarExpedicion", domicilioExpedicion == null ? "" : (string)domicilioExpedicion.Attribute("municipio") + ", " + (string)domicilioExpedicion.Attribute("estado")),
                new XElement(cfd + "Emisor", new XAttribute("rfc", Texto(rfcEmisor)), new XAttribute("nombre", Texto(nombreEmisor)), domicilioFiscal, expedidoEn),
                receptor,
                new XElement(cfd + "Conceptos", conceptos.Select(c => new XElement(cfd + "Concepto",
                    new XAttribute("cantidad", Cifra(c.Cantidad)), new XAttribute("unidad", Texto(c.Unidad)),
                    new XAttribute("noIdentificacion", Texto(c.Articulo)), new XAttribute("descripcion", Texto(c.Descripcion)),
                    new XAttribute("valorUnitario", Cifra(c.ValorUnitario)), new XAttribute("importe", Importe(c.Importe))))),
                new XElement(cfd + "Impuestos", new XAttribute("totalImpuestosTrasladados", Importe(impuestos)), new XElement(cfd + "Traslados", traslados)),
                new XElement(cfd + "Addenda", new XElement(cfd + "DatosAdicionales",
                    new XAttribute("descripcionMoneda", Texto(descripcionMoneda)), new XAttribute("usuario", Texto(usuario)),
                    new XAttribute("sucursal", Texto(sucursalRemota)),
                    (observaciones ?? new string[0]).Select(o => new XElement(cfd + "Observacion", o)))));
        }

        // Writes the CFD XML (UTF-8) to the file given.
        public void salvaComprobante(string archivo)
        {
            new XDocument(new XDeclaration("1.0", "UTF-8", null), comprobante).Save(archivo);
        }

        // Sends the saved XML directorio + archivo to the stamping service; on success keeps the stamped XML and its
        // PDF as <directorio><serie>-<folio>.xml/.pdf, sets Rutinas.FESerie and FEFolio and returns "Ok ...";
        // else returns the service's message.
        public string envioArchivoFactura(string archivo, string directorio)
        {
            try
            {
                Timbrado servicio = new Timbrado(servidor);
                string timbrado = servicio.Timbrar(requestor, usuario, sucursal, File.ReadAllText(directorio + archivo, Encoding.UTF8));
                if (!timbrado.StartsWith("<"))
                {
                    return timbrado;
                }
                XElement raiz = XDocument.Parse(timbrado).Root;
                string serie = (string)raiz.Attribute("serie");
                string folio = (string)raiz.Attribute("folio");
                byte[] pdf = servicio.ObtenerPDF(requestor, serie, folio);
                File.WriteAllText(directorio + serie + "-" + folio + ".xml", timbrado, new UTF8Encoding(false));
                File.WriteAllBytes(directorio + serie + "-" + folio + ".pdf", pdf);
                Rutinas.FESerie = serie;
                Rutinas.FEFolio = folio;
                return "Ok " + serie + "-" + folio;
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                string mensaje = exception1.Message;
                ProjectData.ClearProjectError();
                return mensaje;
            }
        }

        private static XElement Domicilio(string nombre, string calle, string noExterior, string noInterior, string colonia, string localidad, string municipio, string estado, string pais, string codigoPostal)
        {
            var e = new XElement(cfd + nombre, new XAttribute("calle", Texto(calle)));
            if (Texto(noExterior) != "") e.Add(new XAttribute("noExterior", noExterior.Trim()));
            if (Texto(noInterior) != "") e.Add(new XAttribute("noInterior", noInterior.Trim()));
            e.Add(new XAttribute("colonia", Texto(colonia)));
            if (Texto(localidad) != "") e.Add(new XAttribute("localidad", localidad.Trim()));
            e.Add(new XAttribute("municipio", Texto(municipio)), new XAttribute("estado", Texto(estado)),
                new XAttribute("pais", Texto(pais)), new XAttribute("codigoPostal", Texto(codigoPostal)));
            return e;
        }

        private static string Texto(string s) { return (s ?? "").Trim(); }

        private static decimal Redondea(decimal d) { return Math.Round(d, 2, MidpointRounding.AwayFromZero); }

        private static string Importe(decimal d) { return Redondea(d).ToString("0.00", inv); }

        private static string Cifra(decimal d) { return d.ToString("0.######", inv); }
    }

    // The client of the stamping web service (SOAP 1.1, document/literal, as wsdl.exe would generate it).
    [WebServiceBinding(Name = "TimbradoSoap", Namespace = Timbrado.Ns)]
    internal class Timbrado : SoapHttpClientProtocol
    {
        internal const string Ns = "http://ralrorel.example/timbrado/";

        public Timbrado(string url)
        {
            this.Url = url;
        }

        [SoapDocumentMethod(Ns + "Timbrar", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public string Timbrar(string requestor, string usuario, string sucursal, string comprobante)
        {
            return (string)this.Invoke("Timbrar", new object[] { requestor, usuario, sucursal, comprobante })[0];
        }

        [SoapDocumentMethod(Ns + "ObtenerPDF", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public byte[] ObtenerPDF(string requestor, string serie, string folio)
        {
            return (byte[])this.Invoke("ObtenerPDF", new object[] { requestor, serie, folio })[0];
        }
    }
}
