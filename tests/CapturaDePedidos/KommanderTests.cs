using System;
using System.IO;
using System.Windows.Forms;
using Comandera_Pocket;
using Xunit;
using static Program.Tests.CapturaDePedidos.Kommander;

namespace Program.Tests.CapturaDePedidos
{
    public class KommanderTests
    {
        // First start, no configuration: frmAcceso asks for the server and synchronises every catalogue from it.
        [Fact]
        public void PrimerInicio_ConfiguraYSincroniza()
        {
            using (var k = new Kommander())
            {
                k.Servidor();
                k.Cuando<frmAcceso>(a => { Escribe(a, "txtIP", "127.0.0.1"); Escribe(a, "txtPuerto", "COM1"); Clic(a, "cmdAceptar"); });
                var login = new frmLogin();
                login.Show();
                k.Espera();
                Assert.Empty(k.Mensajes);
                Assert.False(login.IsDisposed);
                Assert.True(frmLogin.sincronizacionTotal);
                Assert.Equal(new[] { "C:\\MyBusinessdatabase|SolbeRix2010.mdf|127.0.0.1|COM1" }, k.Filas("select * from configpocketpc"));
                Assert.Equal(new[] { "=>?|JUAN|Juan Pérez", "@AB|ANA|Ana López" }, k.Filas("select * from usuarios"));
                Assert.Equal("3|3|2|2|3|2", k.Filas("select (select count(*) from menu), (select count(*) from mesas), (select count(*) from clasificacion)," +
                    " (select count(*) from subclasificacion), (select count(*) from componentes), (select count(*) from impresoras)")[0]);
                Assert.Equal(new[] { "1|ALIM|CARNES|ARRACHERA|Arrachera|Arrachera 300 g|||185|1|COCINA" }, k.Filas("select * from menu where Id = 1"));
                Assert.Equal(new[] { "TERRAZA|LIBRE|0||0|0||BARRA" }, k.Filas("select * from mesas where mesa = 'TERRAZA'"));
                Assert.Equal(new[] { "3|3|Guarnición|Papas fritas|Ensalada verde|Opción 3" }, k.Filas("select * from componentes where id = 3"));
            }
        }

        // The stand-in is down: nothing synchronises, the program says so and is left unusable until configured.
        [Fact]
        public void PrimerInicio_SinServidor()
        {
            using (var k = new Kommander())
            {
                PuertoLibre();
                Label aviso = null;
                k.Cuando<frmAcceso>(a =>
                {
                    Escribe(a, "txtIP", "127.0.0.1");
                    Clic(a, "cmdAceptar");
                    aviso = Control<Label>(a, "lblAviso");
                    Assert.Equal("Algunos datos no pudieron ser sincronizados", aviso.Text);
                    Clic(a, "button1");
                });
                var login = new frmLogin();
                login.Show();
                k.Espera();
                Assert.NotNull(aviso);
                Assert.Contains("No se pueden sincronizar Clasificaciones", k.Mensajes);
                Assert.Contains("No se pueden sincronizar Componentes", k.Mensajes);
                Assert.False(frmLogin.sincronizacionTotal);
                Assert.True(frmLogin.noAcceso);
                Assert.True(login.IsDisposed);
                Assert.Empty(k.Filas("select * from menu"));
            }
        }

        // "ID password" in one box: the right password opens the tables, a wrong one is refused.
        [Fact]
        public void Login_ClaveCorrectaEIncorrecta()
        {
            using (var k = new Kommander())
            {
                k.Configurada();
                var login = new frmLogin();
                login.Show();
                k.Espera(100);
                Escribe(login, "txtUsua", "juan 999");
                Clic(login, "button1");
                k.Espera(100);
                Assert.Equal(new[] { "No existe el usuario" }, k.Mensajes);
                Assert.Equal("", Control<TextBox>(login, "txtUsua").Text);
                Assert.Null(Abierta<frmMesas>());
                Escribe(login, "txtUsua", "juan 123");
                Clic(login, "button1");
                k.Espera(100);
                Assert.Single(k.Mensajes);
                Assert.Equal("Mesas", Abierta<frmMesas>().Text);
            }
        }

        // Choosing a table opens its order, titled with the table.
        [Fact]
        public void Mesas_ElegirMesaAbreSuComanda()
        {
            using (var k = new Kommander())
            {
                k.Configurada();
                var mesas = new frmMesas();
                mesas.Show();
                k.Espera(100);
                Assert.Equal(2, Control<ListBox>(mesas, "lstMesas").Items.Count);
                Elige(mesas, "lstMesas", "2");
                Clic(mesas, "cmdAbrir");
                k.Espera(100);
                Assert.Equal("2", frmMesas.mesa);
                Assert.Equal("Mesa 2", Abierta<frmComanda>().Text);
            }
        }

        static frmComanda Comanda(Kommander k, string mesa)
        {
            frmMesas.mesa = mesa;
            var c = new frmComanda { Text = "Mesa " + mesa };
            c.Show();
            k.Espera(100);
            return c;
        }

        // A dish without components goes to the table's order and is listed.
        [Fact]
        public void Comanda_PlatilloSinComponentes()
        {
            using (var k = new Kommander())
            {
                k.Configurada();
                var c = Comanda(k, "2");
                Elige(c, "lstMenu", "Refresco");
                Clic(c, "cmdAgregar");
                k.Espera(100);
                Assert.Equal(new[] { "2|2|REFRESCO|Refresco|25|1" }, k.Filas("select mesa, id_menu, articulo, descripcion, precio, cantidad from comandas"));
                Assert.Equal("1 Refresco  $25", Control<ListBox>(c, "lstComanda").Items[0]);
                Assert.Empty(k.Filas("select * from seleccioncomensal"));
                Assert.Null(Abierta<frmComponente>());
            }
        }

        // A dish with components: they are copied to seleccioncomensal for its comanda and frmComponente shows them.
        [Fact]
        public void Comanda_PlatilloConComponentes()
        {
            using (var k = new Kommander())
            {
                k.Configurada();
                k.Sql("INSERT INTO comandas (mesa, id_menu, articulo, descripcion, precio, cantidad) VALUES ('1', 2, 'REFRESCO', 'Refresco', 25, 1)");
                var c = Comanda(k, "2");
                Elige(c, "lstMenu", "Hamburguesa");
                Clic(c, "cmdAgregar");
                k.Espera(200);
                Assert.True(frmComanda.compoIni);
                Assert.Equal(2, frmComanda.ids);
                Assert.Equal(new[] { "00000002-Término|1|2|3||Término rojo|Término medio|Bien cocido|", "00000002-Guarnición|2|2|3||Papas fritas|Ensalada verde|Opción 3|" },
                    k.Filas("select * from seleccioncomensal order by id"));
                Assert.True(c.IsDisposed);
                var comp = Abierta<frmComponente>();
                Assert.Equal(new[] { "Término", "Guarnición" }, new[] { comp.Controls["button10"].Text, comp.Controls["button11"].Text });
                Assert.Equal("Término rojo", Control<Button>(comp, "cmdOp11").Text);
                Assert.True(Control<Button>(comp, "cmdOp22").Visible);
                Assert.False(Control<Button>(comp, "cmdOp23").Visible);
                Assert.Empty(k.Mensajes);
            }
        }

        // The options and a note chosen in frmComponente (and frmNotas) are saved in seleccioncomensal.
        [Fact]
        public void Componentes_OpcionYNotaGuardadas()
        {
            using (var k = new Kommander())
            {
                k.Configurada();
                var c = Comanda(k, "1");
                Elige(c, "lstMenu", "Arrachera");
                Clic(c, "cmdAgregar");
                k.Espera(200);
                var comp = Abierta<frmComponente>();
                k.Cuando<frmNotas>(n => { Escribe(n, "txtNotas", "sin sal"); Clic(n, "cmdAceptar"); });
                Clic(comp, "cmdNotas1");
                k.Espera(200);
                Assert.Equal("sin sal", frmComponente.notas[0]);
                Assert.True(frmComponente.not1);
                Clic(comp, "cmdOp12");
                Control<MainMenu>(comp, "mainMenu1").MenuItems[0].MenuItems[0].PerformClick();
                k.Espera(200);
                Assert.Equal(new[] { "00000001-Término|Término medio|sin sal" }, k.Filas("select componente, seleccion, notas from seleccioncomensal"));
                Assert.True(comp.IsDisposed);
                Assert.Equal("Mesa 1", Abierta<frmComanda>().Text);
            }
        }

        static void Guardar(frmComponente comp) => Control<MainMenu>(comp, "mainMenu1").MenuItems[0].MenuItems[0].PerformClick();

        // An ordered dish's components changed from the table's order (frmOrden): frmCambiar shows what is saved, then back to the order.
        [Fact]
        public void Orden_CambiarComponentes()
        {
            using (var k = new Kommander())
            {
                k.Configurada();
                Elige(Comanda(k, "1"), "lstMenu", "Arrachera");
                Clic(Abierta<frmComanda>(), "cmdAgregar");
                k.Espera(200);
                Clic(Abierta<frmComponente>(), "cmdOp12");
                Guardar(Abierta<frmComponente>());
                k.Espera(200);
                Clic(Abierta<frmComanda>(), "cmdOrden");
                k.Espera(100);
                Elige(Abierta<frmOrden>(), "lstOrden", "1 Arrachera");
                Clic(Abierta<frmOrden>(), "cmdCambiar");
                k.Espera(200);
                Assert.False(frmComanda.compoIni);
                Clic(Abierta<frmComponente>(), "cmdOp13");
                Guardar(Abierta<frmComponente>());
                k.Espera(200);
                Assert.Equal(new[] { "1|Bien cocido" }, k.Filas("select id_comanda, seleccion from seleccioncomensal"));
                Assert.Equal("Término: Bien cocido", Control<ListBox>(Abierta<frmCambiar>(), "lstComponentes").Items[0]);
                Clic(Abierta<frmCambiar>(), "cmdOrden");
                k.Espera(100);
                Assert.Null(Abierta<frmCambiar>());
                Assert.Equal("1 Arrachera", Control<ListBox>(Abierta<frmOrden>(), "lstOrden").Items[0]);
                Assert.Empty(k.Mensajes);
            }
        }

        // With two components both choices and both notes are needed: without the notes nothing is saved.
        [Fact]
        public void Componentes_DosSinNotasNoSeGuardan()
        {
            using (var k = new Kommander())
            {
                k.Configurada();
                var c = Comanda(k, "1");
                Elige(c, "lstMenu", "Hamburguesa");
                Clic(c, "cmdAgregar");
                k.Espera(200);
                var comp = Abierta<frmComponente>();
                Clic(comp, "cmdOp12");
                Clic(comp, "cmdOp21");
                Control<MainMenu>(comp, "mainMenu1").MenuItems[0].MenuItems[0].PerformClick();
                k.Espera(200);
                Assert.Equal(new[] { "Es necesario que indique las opciones 1 y 2" }, k.Mensajes);
                Assert.Equal(new[] { "|", "|" }, k.Filas("select seleccion, notas from seleccioncomensal"));
            }
        }

        // Inside the trial the program starts and keeps the first start date; it writes no registration.
        [Fact]
        public void Licencia_DentroDelPeriodoDePrueba()
        {
            using (var k = new Kommander())
            {
                k.Configurada();
                string hace10 = Convert.ToInt64(DateTime.Now.AddDays(-10).ToString("ddMMyyyy")).ToString("X");
                Directory.CreateDirectory(Path.GetDirectoryName(Mbr("finik.mbs")));
                File.WriteAllText(Mbr("finik.mbs"), hace10);
                var login = new frmLogin();
                login.Show();
                k.Espera(100);
                Assert.False(login.IsDisposed);
                Assert.Empty(k.Mensajes);
                Assert.Equal(10, new Status().diasEnUso());
                Assert.Equal(hace10, File.ReadAllText(Mbr("finik.mbs")));
                Assert.Equal(6, File.ReadAllText(Mbr("imbk.mbs")).Length);
                Assert.False(File.Exists(Mbr("rgbk.mbs")));
            }
        }

        // Over 30 days since the first start and no valid registration: the program stops with a message.
        [Fact]
        public void Licencia_VencidaDetieneElPrograma()
        {
            using (var k = new Kommander())
            {
                k.Configurada();
                Directory.CreateDirectory(Path.GetDirectoryName(Mbr("finik.mbs")));
                File.WriteAllText(Mbr("finik.mbs"), Convert.ToInt64(DateTime.Now.AddDays(-31).ToString("ddMMyyyy")).ToString("X"));
                File.WriteAllText(Mbr("rgbk.mbs"), "0123456789");
                var login = new frmLogin();
                login.Show();
                k.Espera(200);
                Assert.Equal(new[] { "El periodo de prueba de 30 días ha terminado" }, k.Mensajes);
                Assert.True(login.IsDisposed);
            }
        }

        // The configuration menu later: shows what is saved, updates it and synchronises again (after clearing the
        // open orders when the user agrees twice).
        [Fact]
        public void Configuracion_DespuesActualizaYSincroniza()
        {
            using (var k = new Kommander())
            {
                k.Servidor();
                k.Configurada();
                k.Sql("INSERT INTO comandas (mesa, id_menu, articulo, descripcion, precio, cantidad) VALUES ('1', 2, 'REFRESCO', 'Refresco', 25, 1)");
                var login = new frmLogin();
                login.Show();
                k.Espera(100);
                k.Respuesta = DialogResult.Yes;
                string ip = null;
                k.Cuando<frmAcceso>(a => { ip = Control<TextBox>(a, "txtIP").Text; Escribe(a, "txtPuerto", "COM5"); Clic(a, "cmdAceptar"); });
                Control<MainMenu>(login, "mainMenu1").MenuItems[0].PerformClick();
                k.Espera(1500);
                Assert.Equal("127.0.0.1", ip);
                Assert.Equal(2, k.Mensajes.Count);
                Assert.Equal(new[] { "C:\\MyBusinessdatabase|SolbeRix2010.mdf|127.0.0.1|COM5" }, k.Filas("select * from configpocketpc"));
                Assert.Equal("COM5", frmAcceso.puerto);
                Assert.Empty(k.Filas("select * from comandas"));
                Assert.Equal(new[] { "3|3|2" }, k.Filas("select (select count(*) from menu), (select count(*) from componentes), (select count(*) from usuarios)"));
                Assert.Null(Abierta<frmAcceso>());
            }
        }

        // Answering No to clearing the open orders cancels the configuration: nothing changes.
        [Fact]
        public void Configuracion_NoBorrarCuentasCancela()
        {
            using (var k = new Kommander())
            {
                k.Configurada();
                k.Sql("INSERT INTO comandas (mesa, id_menu, articulo, descripcion, precio, cantidad) VALUES ('1', 2, 'REFRESCO', 'Refresco', 25, 1)");
                frmLogin.config = true;
                k.Respuesta = DialogResult.No;
                var a = new frmAcceso();
                a.Show();
                k.Espera(100);
                Escribe(a, "txtPuerto", "COM5");
                Clic(a, "cmdAceptar");
                k.Espera(100);
                Assert.Single(k.Mensajes);
                Assert.Single(k.Filas("select * from comandas"));
                Assert.Equal(new[] { "COM1" }, k.Filas("select puerto from configpocketpc"));
                Assert.False(a.IsDisposed);
            }
        }
    }
}
