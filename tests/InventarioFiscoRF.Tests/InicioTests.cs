/*
 * Exercises the RF client's start-up: the ParametrosIFA settings file, the frmParametros settings
 * form, and the InicioVista login and reading buttons, driven through Pantalla. Two tests delete
 * the settings file first, to reach the first-start path. A Pantalla held in a using block gathers
 * the messages shown while it lives, and the tests assert on them. The tests share the one
 * settings file and the static values on ParametrosIFA, so each relies on the state those hold
 * when it runs.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace InventarioFiscoRF.Tests
{
    public class InicioTests
    {
        /// <summary>
        /// Reads the text of the first element with this tag anywhere in the settings file. A
        /// missing tag makes the indexer give null, so InnerText then throws.
        /// </summary>
        static string Leer(string elemento)
        {
            XmlDocument d = new XmlDocument();
            d.Load(ParametrosIFA.NombreArchivo);
            return d.GetElementsByTagName(elemento)[0].InnerText;
        }

        [Fact]
        public void PrimerInicio_escribe_hacrfa1_con_valores_por_defecto_y_los_lee()
        {
            // With no file, consultarparametros must write one holding defaults, which the
            // assertions expect to include plataforma intermec.
            File.Delete(ParametrosIFA.NombreArchivo);
            ParametrosIFA.consultarparametros();

            // The file must sit next to the assembly holding ParametrosIFA, not in the working
            // directory.
            Assert.Equal(Path.GetDirectoryName(typeof(ParametrosIFA).Assembly.Location), Path.GetDirectoryName(ParametrosIFA.NombreArchivo));
            Assert.Equal("intermec", Leer("plataforma"));
            Assert.Equal(Leer("webservice"), ParametrosIFA.webservice);

            // Rewriting the file and calling again checks that a second call rereads it, taking
            // lowercase motorola as written.
            File.WriteAllText(ParametrosIFA.NombreArchivo, "<configuration><webservice>http://127.0.0.1:9/ws.asmx</webservice><plataforma>motorola</plataforma></configuration>");
            ParametrosIFA.consultarparametros();
            Assert.Equal("http://127.0.0.1:9/ws.asmx", ParametrosIFA.webservice);
            Assert.Equal("motorola", ParametrosIFA.plataforma);
        }

        [Fact]
        public void Parametros_guarda_rechaza_url_vacia_y_cancela_sin_guardar()
        {
            File.Delete(ParametrosIFA.NombreArchivo);
            using (Pantalla p = new Pantalla())
            {
                ParametrosIFA.consultarparametros();
                string original = File.ReadAllText(ParametrosIFA.NombreArchivo);
                frmParametros f = new frmParametros();
                f.Show();
                TextBox url = Pantalla.Campo<TextBox>(f, "txtwebserviceIFA");
                Assert.Equal(ParametrosIFA.webservice, url.Text);
                Assert.True(Pantalla.Campo<RadioButton>(f, "rbIntermec").Checked);

                url.Text = "";
                Pantalla.Campo<Button>(f, "btnok").PerformClick();
                // An empty URL is refused with exactly one message, and the file stays as it was
                // written at the start.
                Assert.Equal(new[] { "existen parametros en blanco" }, p.Mensajes);
                Assert.Equal(original, File.ReadAllText(ParametrosIFA.NombreArchivo));

                // Enter in the URL box moves focus to btnok, and Escape (27) on that button closes
                // the form without saving.
                Pantalla.Caracter(url, '\r');
                Assert.True(Pantalla.Campo<Button>(f, "btnok").Focused);
                Pantalla.Caracter(Pantalla.Campo<Button>(f, "btnok"), (char)27);
                Assert.True(f.IsDisposed);
                Assert.Equal(original, File.ReadAllText(ParametrosIFA.NombreArchivo));

                f = new frmParametros();
                f.Show();
                Pantalla.Campo<TextBox>(f, "txtwebserviceIFA").Text = "http://127.0.0.1:8080/ws.asmx";
                Pantalla.Campo<RadioButton>(f, "rbMotorola").Checked = true;
                Pantalla.Campo<Button>(f, "btnok").PerformClick();
                Assert.True(f.IsDisposed);
                Assert.Equal("http://127.0.0.1:8080/ws.asmx", Leer("webservice"));
                // Choosing the Motorola button saves the value capitalised, unlike the lowercase
                // intermec default.
                Assert.Equal("Motorola", Leer("plataforma"));
                Assert.Equal("Motorola", ParametrosIFA.plataforma);
                Assert.Equal("http://127.0.0.1:8080/ws.asmx", ParametrosIFA.webservice);
            }
        }

        [Fact]
        public void Ingreso_bienvenida_o_mensaje_del_servicio()
        {
            using (new Pantalla())
            {
                InicioVista f = Pantalla.Ingresar("ana", "1");
                // ana with clave 1 is welcomed by name, and the reading button replaces the login
                // box. With a wrong clave, lblmsg shows the service's text and the reading button
                // stays hidden.
                Assert.Equal("Bienvenido usr: ana!", Pantalla.Campo<Label>(f, "lblmsg").Text);
                Assert.True(Pantalla.Campo<Button>(f, "btnLectura").Visible);
                Assert.False(Pantalla.Campo<TextBox>(f, "txtUsuario").Visible);
                f.Close();

                f = Pantalla.Ingresar("ana", "mala");
                Assert.Equal("Usuario o clave incorrectos.", Pantalla.Campo<Label>(f, "lblmsg").Text);
                Assert.True(Pantalla.Campo<PictureBox>(f, "pbBox").Visible);
                Assert.False(Pantalla.Campo<Button>(f, "btnLectura").Visible);
                f.Close();
            }
        }

        [Fact]
        public void Lectura_sin_inventario_sin_asignacion_o_abre_lecturaVista()
        {
            using (Pantalla p = new Pantalla())
            {
                string abierta = null;
                // Each form opened during the test has its title recorded and is closed at once
                // through its btnSalir, so the loop can continue.
                p.alAbrir = f => { abierta = f.Text; Pantalla.Campo<Button>(f, "btnSalir").PerformClick(); };
                foreach (string[] u in new[] { new[] { "eva", "3" }, new[] { "luis", "2" }, new[] { "ana", "1" } })
                {
                    InicioVista f = Pantalla.Ingresar(u[0], u[1]);
                    Pantalla.Campo<Button>(f, "btnLectura").PerformClick();
                    f.Close();
                }
                // eva meets no inventory and luis no assignment, each as one message, in loop
                // order; only ana opens the screen titled Lectura.
                Assert.Equal(new[] { "No hay inventario fisico.", "No hay asignacion." }, p.Mensajes);
                Assert.Equal("Lectura", abierta);
            }
        }
    }
}
