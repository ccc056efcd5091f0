// Stand-in for ThoughtWorks.QRCode.Codec.QRCodeEncoder (the ThoughtWorks.QRCode library, not served): the members
// norvoTec calls, Encode(text) and QRCodeVersion, drawn by the served package QRCoder.
using System.Drawing;
using QRCoder;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        // Pixels per module of the drawn code.
        private const int Escala = 4;

        // Version of the code (1 to 40); 0 lets the size of the text choose it.
        public int QRCodeVersion { get; set; } = 7;

        public Bitmap Encode(string content)
        {
            using (var generador = new QRCodeGenerator())
            using (var datos = generador.CreateQrCode(content, QRCodeGenerator.ECCLevel.M, false, false, QRCodeGenerator.EciMode.Default, QRCodeVersion > 0 ? QRCodeVersion : -1))
            using (var codigo = new QRCoder.QRCode(datos))
                return codigo.GetGraphic(Escala);
        }
    }
}
