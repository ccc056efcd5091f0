using Xunit;

namespace Program.Tests.Proyecto1
{
    public class FacturaElectronicaTests
    {
        const string Pregunta = "Confirmación: Desea emitir la factura de la venta A-123?";
        const string SinConfiguracion = "No esta configurada correctamente la Factura Electrónica";

        [Fact]
        public void Contestar_No_termina_el_programa()
        {
            var (codigo, salida) = Programa.Corre("A\n123\n", "No", "cerrar");
            Assert.Equal(0, codigo);
            Assert.Contains(Pregunta, salida);
            Assert.DoesNotContain(SinConfiguracion, salida);
            Assert.DoesNotContain("== fin ==", salida);
        }

        // The SQL Server stand-in is down: feconfig can't be read and the program says so, then stays open.
        [Fact]
        public void Contestar_Si_sin_servidor_avisa_que_no_esta_configurada()
        {
            var (codigo, salida) = Programa.Corre(" A \n 123\n", "Yes", "OK", "cerrar");
            Assert.Contains("Confirmación: Desea emitir la factura de la venta A-123?", salida);
            Assert.Contains("Arnes: " + SinConfiguracion, salida);
            Assert.Contains("== fin ==", salida);
        }

        // Without econfig.txt the program says so on its console and asks about an empty sale.
        [Fact]
        public void Sin_econfig_pregunta_por_una_venta_vacia()
        {
            var (codigo, salida) = Programa.Corre(null, "No");
            Assert.Equal(0, codigo);
            Assert.Contains("El archivo no se puede leer!", salida);
            Assert.Contains("Confirmación: Desea emitir la factura de la venta -?", salida);
        }
    }
}
