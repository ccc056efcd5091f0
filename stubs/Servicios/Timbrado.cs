// Stand-in for the stamping service (PAC) of 006_Proyecto1's RalroRelCFD.envioArchivoFactura, which can't be had;
// it follows the protocol designed with that client (006_Proyecto1/src/RalroRel/RalroRelCFD.cs, namespace
// http://ralrorel.example/timbrado/). Serves http://127.0.0.1:8085/Timbrado.asmx. Timbrar answers the stamped CFD, or
// its message when it refuses it (no SOAP fault: Mono's WCF faults carry a mustUnderstand header that the .NET
// SoapHttpClientProtocol rejects); ObtenerPDF answers the PDF, or nothing. Its data folder (<datos>/Timbrado):
//   requestors.txt              the requestors it serves, one a line (any other is refused)
//   <requestor>/<serie>.folio   the last folio given in each serie (F for invoices, NC for credit notes)
//   <requestor>/<serie>-<folio>.xml   each stamped CFD, from which its PDF is made
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Xml.Linq;

namespace Servicios
{
    [ServiceContract(Namespace = Timbrado.Ns), XmlSerializerFormat]
    public interface ITimbrado
    {
        [OperationContract(Action = Timbrado.Ns + "Timbrar")]
        string Timbrar(string requestor, string usuario, string sucursal, string comprobante);
        [OperationContract(Action = Timbrado.Ns + "ObtenerPDF")]
        byte[] ObtenerPDF(string requestor, string serie, string folio);
    }

    public class Timbrado : ITimbrado
    {
        public const string Ns = "http://ralrorel.example/timbrado/";
        static readonly XNamespace tfd = "http://www.sat.gob.mx/TimbreFiscalDigital";
        static string carpeta;
        static readonly object candado = new object();

        public static IEnumerable<ServiceHost> Hospedar(string datos)
        {
            carpeta = Path.Combine(datos, "Timbrado");
            Directory.CreateDirectory(carpeta);
            return new[] { Program.Servir(typeof(Timbrado), typeof(ITimbrado), 8085, "Timbrado.asmx") };
        }

        // The requestor's folder; null when the requestor is not one of requestors.txt.
        static string Carpeta(string requestor)
        {
            string lista = Path.Combine(carpeta, "requestors.txt");
            bool conocido = File.Exists(lista) && File.ReadAllLines(lista).Any(l => l.Trim() != "" && l.Trim() == (requestor ?? "").Trim());
            if (!conocido) return null;
            string c = Path.Combine(carpeta, requestor.Trim());
            Directory.CreateDirectory(c);
            return c;
        }

        // Gives the CFD the next folio of its serie and adds the stamp (TimbreFiscalDigital) to it.
        public string Timbrar(string requestor, string usuario, string sucursal, string comprobante)
        {
            lock (candado)
            {
                string c = Carpeta(requestor);
                if (c == null) return "Requestor no autorizado: " + requestor;
                XDocument doc;
                try { doc = XDocument.Parse(comprobante); }
                catch (Exception e) { return "El comprobante no es un XML válido: " + e.Message; }
                XElement raiz = doc.Root;
                if (raiz.Name.LocalName != "Comprobante") return "El documento no es un comprobante";
                string serie = (string)raiz.Attribute("tipoDeComprobante") == "egreso" ? "NC" : "F";
                string archivoFolio = Path.Combine(c, serie + ".folio");
                int folio = (File.Exists(archivoFolio) ? int.Parse(File.ReadAllText(archivoFolio).Trim()) : 0) + 1;
                raiz.SetAttributeValue("serie", serie);
                raiz.SetAttributeValue("folio", folio.ToString(CultureInfo.InvariantCulture));
                string sello;
                using (var sha = SHA256.Create()) sello = Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(raiz.ToString(SaveOptions.DisableFormatting))));
                var timbre = new XElement(tfd + "TimbreFiscalDigital", new XAttribute(XNamespace.Xmlns + "tfd", tfd.NamespaceName),
                    new XAttribute("version", "1.0"), new XAttribute("UUID", Guid.NewGuid().ToString().ToUpperInvariant()),
                    new XAttribute("FechaTimbrado", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture)),
                    new XAttribute("usuario", usuario ?? ""), new XAttribute("sucursal", sucursal ?? ""), new XAttribute("selloSAT", sello));
                XElement complemento = new XElement(raiz.Name.Namespace + "Complemento", timbre);
                XElement addenda = raiz.Element(raiz.Name.Namespace + "Addenda");
                if (addenda != null) addenda.AddBeforeSelf(complemento); else raiz.Add(complemento);
                string texto = (doc.Declaration == null ? "" : doc.Declaration + Environment.NewLine) + doc.ToString();
                File.WriteAllText(Path.Combine(c, serie + "-" + folio + ".xml"), texto, new UTF8Encoding(false));
                File.WriteAllText(archivoFolio, folio.ToString(CultureInfo.InvariantCulture));
                return texto;
            }
        }

        // The printed invoice: a one-page PDF of the stamped CFD.
        public byte[] ObtenerPDF(string requestor, string serie, string folio)
        {
            lock (candado)
            {
                string c = Carpeta(requestor);
                string archivo = c == null ? "" : Path.Combine(c, serie + "-" + folio + ".xml");
                if (Path.GetFileName(archivo) != serie + "-" + folio + ".xml" || !File.Exists(archivo)) return null;
                return Pdf(Lineas(XDocument.Load(archivo).Root));
            }
        }

        static IEnumerable<string> Lineas(XElement r)
        {
            XNamespace n = r.Name.Namespace;
            Func<XElement, string, string> a = (e, x) => e == null ? "" : (string)e.Attribute(x) ?? "";
            XElement emisor = r.Element(n + "Emisor"), receptor = r.Element(n + "Receptor");
            XElement timbre = r.Descendants(tfd + "TimbreFiscalDigital").FirstOrDefault();
            yield return ((string)r.Attribute("tipoDeComprobante") == "egreso" ? "NOTA DE CREDITO " : "FACTURA ") + a(r, "serie") + "-" + a(r, "folio");
            yield return "Fecha: " + a(r, "fecha");
            yield return "Emisor: " + a(emisor, "nombre") + "  RFC " + a(emisor, "rfc");
            yield return "Receptor: " + a(receptor, "nombre") + "  RFC " + a(receptor, "rfc");
            yield return "";
            yield return "Cantidad  Unidad  Clave  Descripcion  Valor unitario  Importe";
            foreach (XElement c in r.Descendants(n + "Concepto"))
                yield return a(c, "cantidad") + "  " + a(c, "unidad") + "  " + a(c, "noIdentificacion") + "  " + a(c, "descripcion") + "  " + a(c, "valorUnitario") + "  " + a(c, "importe");
            yield return "";
            yield return "Subtotal: " + a(r, "subTotal") + "   Descuento: " + a(r, "descuento");
            yield return "Impuestos trasladados: " + a(r.Element(n + "Impuestos"), "totalImpuestosTrasladados");
            yield return "Total: " + a(r, "total") + " " + a(r, "Moneda") + "   Tipo de cambio: " + a(r, "TipoCambio");
            yield return "Forma de pago: " + a(r, "formaDePago");
            yield return "UUID: " + a(timbre, "UUID") + "   Timbrado: " + a(timbre, "FechaTimbrado");
            yield return "Sello SAT: " + a(timbre, "selloSAT");
        }

        // A minimal PDF 1.4: one Letter page, Helvetica 10 pt, one text line per entry.
        static byte[] Pdf(IEnumerable<string> lineas)
        {
            Encoding latin1 = Encoding.GetEncoding(28591);
            var texto = new StringBuilder("BT /F1 10 Tf 14 TL 50 750 Td\n");
            foreach (string l in lineas)
                texto.Append('(').Append(l.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
            texto.Append("ET\n");
            byte[] contenido = latin1.GetBytes(texto.ToString());
            string[] objetos =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Length " + contenido.Length + " >>\nstream\n"
            };
            var pdf = new MemoryStream();
            Action<string> escribe = s => { byte[] b = latin1.GetBytes(s); pdf.Write(b, 0, b.Length); };
            escribe("%PDF-1.4\n");
            var posiciones = new List<long>();
            for (int i = 0; i < objetos.Length; i++)
            {
                posiciones.Add(pdf.Position);
                escribe((i + 1) + " 0 obj\n" + objetos[i]);
                if (i == objetos.Length - 1) { pdf.Write(contenido, 0, contenido.Length); escribe("endstream"); }
                escribe("\nendobj\n");
            }
            long xref = pdf.Position;
            escribe("xref\n0 " + (objetos.Length + 1) + "\n0000000000 65535 f \n");
            foreach (long p in posiciones) escribe(p.ToString("D10") + " 00000 n \n");
            escribe("trailer\n<< /Size " + (objetos.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return pdf.ToArray();
        }
    }
}
