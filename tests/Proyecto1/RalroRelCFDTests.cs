using Microsoft.VisualBasic;
using RalroRel;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Xunit;

namespace Program.Tests.Proyecto1
{
    // RalroRelCFD from its constructor to envioArchivoFactura, called as EnviaFactura calls it, against the
    // stamping service stand-in (the services host, port 8085) that knows the requestor "REQ-RALRO".
    public class RalroRelCFDTests : IDisposable
    {
        const string Servidor = "http://127.0.0.1:8085/Timbrado.asmx";
        static readonly XNamespace cfd = "http://www.sat.gob.mx/cfd/2";
        readonly string datos = Path.Combine(Path.GetTempPath(), "timbrado-" + Guid.NewGuid().ToString("N"));
        readonly string directorio;
        readonly Process host;

        public RalroRelCFDTests()
        {
            directorio = Path.Combine(datos, "facturas") + "/";
            Directory.CreateDirectory(directorio);
            host = Programa.Servicios(datos, "REQ-RALRO");
            Rutinas.FESerie = "";
            Rutinas.FEFolio = "";
        }

        public void Dispose()
        {
            host.Kill();
            host.WaitForExit();
            try { Directory.Delete(datos, true); } catch { }
        }

        // The calls of EnviaFactura, from the constructor to calculaTotales, salvaComprobante and the sending.
        string Emite(string requestor, string tipoDoc, string sucursalRemota, string moneda, decimal tipoCambio, params object[][] partidas)
        {
            var e = new RalroRelCFD(requestor, "2.2", "RAL010101AB1", "CAJERO1", "MATRIZ", sucursalRemota, Servidor, Strings.Split("Entrega en tienda\r\nGracias por su compra", "\r\n", -1, CompareMethod.Binary));
            e.identificacion(tipoDoc == "DV" ? TTipoDeDocumento.NOTA_DE_CREDITO : TTipoDeDocumento.FACTURA, "RAL010101AB1", "Ralro Refacciones SA de CV", "CAJERO1");
            e.DomicilioFiscalEmisor("Av. Juárez", "Centro", "Guadalajara", "Jalisco", "México", "44100", "120", "");
            if (sucursalRemota != "")
                e.DomicilioAlternoEmisor("Calle 5", "Industrial", "Zapopan", "Jalisco", "México", "45130", "8", "B");
            e.datosReceptor("GOMJ800101XY2", "Juan Gómez", "Hidalgo", "06000", "Roma", "Cuauhtémoc", "Ciudad de México", "CDMX", "45", "", "México");
            foreach (object[] p in partidas)
                e.nuevoConcepto((string)p[0], (decimal)p[1], "PZA", (string)p[2], (decimal)p[3], (string)p[4], (decimal)p[5], "IVA");
            e.calculaTotales(moneda == "USD" ? TCurrencyCode.USD : TCurrencyCode.MXN, tipoCambio, "PAGO EN UNA SOLA EXHIBICION", moneda == "USD" ? "DOLARES" : "PESOS");
            e.salvaComprobante(directorio + "Factura.xml");
            return e.envioArchivoFactura("Factura.xml", directorio);
        }

        [Fact]
        public void Factura_en_pesos_se_timbra_y_guarda_xml_y_pdf()
        {
            string r = Emite("REQ-RALRO", "FA", "", "MXN", 1m,
                new object[] { "A1", 2m, "Tornillo (1/4)", 12.5m, "16", 0m },
                new object[] { "B2", 1m, "Instalación", 100m, "16", 10m });
            Assert.Equal("Ok F-1", r);
            Assert.Equal("F", Rutinas.FESerie);
            Assert.Equal("1", Rutinas.FEFolio);
            XElement c = XDocument.Load(directorio + "F-1.xml").Root;
            Assert.Equal("ingreso", (string)c.Attribute("tipoDeComprobante"));
            Assert.Equal(new[] { "125.00", "10.00", "133.40", "MXN", "1" }, new[] { "subTotal", "descuento", "total", "Moneda", "TipoCambio" }.Select(a => (string)c.Attribute(a)));
            Assert.Equal(new[] { "25.00", "100.00" }, c.Descendants(cfd + "Concepto").Select(x => (string)x.Attribute("importe")));
            Assert.Equal("18.40", (string)c.Element(cfd + "Impuestos").Attribute("totalImpuestosTrasladados"));
            Assert.Equal("Juan Gómez", (string)c.Element(cfd + "Receptor").Attribute("nombre"));
            Assert.Equal("Guadalajara, Jalisco", (string)c.Attribute("LugarExpedicion"));
            Assert.NotEmpty((string)c.Descendants().Single(x => x.Name.LocalName == "TimbreFiscalDigital").Attribute("UUID"));
            string pdf = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(directorio + "F-1.pdf"));
            Assert.StartsWith("%PDF-1.4", pdf);
            Assert.Contains("(Total: 133.40 MXN", pdf);
            Assert.EndsWith("%%EOF\n", pdf);
        }

        // A sale of type DV is a credit note (egreso), in dollars, issued at the remote branch, with two tax rates.
        [Fact]
        public void Nota_de_credito_en_dolares_desde_sucursal()
        {
            string r = Emite("REQ-RALRO", "DV", "NORTE", "USD", 17.25m,
                new object[] { "C3", 3m, "Cable", 5.333m, "16", 0m },
                new object[] { "D4", 1m, "Libro", 20m, "0", 0m });
            Assert.Equal("Ok NC-1", r);
            XElement c = XDocument.Load(directorio + "NC-1.xml").Root;
            Assert.Equal(new[] { "egreso", "36.00", "0.00", "38.56", "USD", "17.25", "Zapopan, Jalisco" },
                new[] { "tipoDeComprobante", "subTotal", "descuento", "total", "Moneda", "TipoCambio", "LugarExpedicion" }.Select(a => (string)c.Attribute(a)));
            Assert.Equal(new[] { "IVA 16 2.56", "IVA 0 0.00" }, c.Descendants(cfd + "Traslado").Select(t => t.Attribute("impuesto").Value + " " + t.Attribute("tasa").Value + " " + t.Attribute("importe").Value));
            Assert.Equal("B", (string)c.Element(cfd + "Emisor").Element(cfd + "ExpedidoEn").Attribute("noInterior"));
            Assert.True(File.Exists(directorio + "NC-1.pdf"));
        }
    }
}
