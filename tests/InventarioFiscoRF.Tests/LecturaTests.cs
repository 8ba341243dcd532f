/*
 * Drives the reading screen end to end against the service data a Pantalla starts. Each test opens
 * lecturaVista through Pantalla.Lectura or a sign-in, then types into fields and presses Enter or
 * clicks buttons. It checks field text, the message boxes Pantalla answered and recorded, and
 * service state read back through a separate client. Each test runs inside a Pantalla, so the
 * service and the message-box timer are released when it ends.
 */
using System.Reflection;
using System.Windows.Forms;
using InventarioFiscoRF.wsinventario;
using Xunit;

namespace InventarioFiscoRF.Tests
{
    public class LecturaTests
    {
        /// <summary>
        /// Looks the control up by name among the form's direct Controls; an unknown name gives
        /// null there and the Text access throws.
        /// </summary>
        static string Texto(Form f, string campo)
        {
            return f.Controls[campo].Text;
        }

        /// <summary>
        /// Each id is a separate scan: its text goes into txtArticulo followed by Enter, so
        /// repeated ids are sent as repeated reads.
        /// </summary>
        static void LeerIds(Form f, params string[] ids)
        {
            foreach (string id in ids)
                Pantalla.Escribir(f, "txtArticulo", id);
        }

        static void Terminar(Form f)
        {
            Pantalla.Campo<Button>(f, "btnTerminar").PerformClick();
        }

        [Fact]
        public void Lectura_carga_la_ubicacion_y_la_verifica()
        {
            using (Pantalla p = new Pantalla())
            {
                lecturaVista f = Pantalla.Lectura("ana", "1", "Lectura");
                Assert.Equal(new[] { "U1", "V1", "G1", "A1", "2", "0" }, new[] { Texto(f, "txtUbicacion"), Texto(f, "txtPasillo"), Texto(f, "txtLado"), Texto(f, "txtNivel"), Texto(f, "txtUd"), Texto(f, "txtUdLeidas") });

                // A different verification code must give exactly one mismatch box and leave
                // article entry disabled.
                Pantalla.Escribir(f, "txtvalida", "V2");
                Assert.Equal(new[] { "Ubicaciones no coinciden!." }, p.Mensajes);
                Assert.False(f.Controls["txtArticulo"].Enabled);

                // The check ignores case and surrounding spaces, so " v1 " is accepted against V1.
                Pantalla.Escribir(f, "txtvalida", " v1 ");
                Assert.True(f.Controls["txtArticulo"].Enabled);
                f.Close();
            }
        }

        [Fact]
        public void Lectura_sin_ubicaciones_avisa_y_cierra()
        {
            using (Pantalla p = new Pantalla())
            {
                // The screen is visible behind the message; if it is still open 3 s later, it failed to close.
                bool quedoAbierta = false;
                // alAbrir sees only modal forms that are not message boxes; if the screen was
                // shown modally and never closed, this timer closes it so PerformClick can return,
                // and flags the failure.
                p.alAbrir = f =>
                {
                    Timer t = new Timer { Interval = 3000 };
                    // The timer disposes itself on its first tick, so it fires once.
                    t.Tick += delegate { t.Dispose(); if (!f.IsDisposed) { quedoAbierta = true; f.Close(); } };
                    t.Start();
                };
                InicioVista inicio = Pantalla.Ingresar("rui", "4");
                Pantalla.Campo<Button>(inicio, "btnLectura").PerformClick();
                Assert.Equal(new[] { "No se encontraron ubicaciones." }, p.Mensajes);
                Assert.False(quedoAbierta);
                inicio.Close();
            }
        }

        [Fact]
        public void LeerArticulo_cuenta_una_vez_y_rechaza_cerrado_desconocido_y_vacio()
        {
            using (Pantalla p = new Pantalla())
            {
                lecturaVista f = Pantalla.Lectura("ana", "1", "Lectura");
                Pantalla.Escribir(f, "txtvalida", "V1");
                // Trace: the first 11 counts (read units 1), the second 11 is ignored with no box,
                // 24 gives the closed-article box and 99 the not-found box.
                LeerIds(f, "11", "11", "24", "99");
                Assert.Equal("1", Texto(f, "txtUdLeidas"));
                Assert.Equal(new[] { "Este articulo ya fue cerrado.", "Articulo no encontrado." }, p.Mensajes);

                // Empty input only sets lblmsg: no message box and no count change.
                LeerIds(f, "");
                Assert.Equal("Ingrese un Id.", Texto(f, "lblmsg"));
                Assert.Equal("1", Texto(f, "txtUdLeidas"));
                f.Close();
            }
        }

        [Fact]
        public void Terminar_cierra_deja_sin_cerrar_o_inconsistente_segun_los_conteos()
        {
            using (Pantalla p = new Pantalla())
            {
                // Separate client used to read back what the screen wrote.
                InventarioFisico ws = Pantalla.Servicio();
                lecturaVista f = Pantalla.Lectura("ana", "1", "Lectura");

                // U1: the reads match the logical stock.
                Pantalla.Escribir(f, "txtvalida", "V1");
                // Reading exactly 11 and 12 matches U1, so one Terminar closes it and moves on to
                // U2.
                LeerIds(f, "11", "12");
                Terminar(f);
                Assert.Equal("Ubicacion procesada.", Texto(f, "lblmsg"));
                Assert.Equal("U2", Texto(f, "txtUbicacion"));
                // Article 11 is looked up under its 20-digit zero-padded id.
                tblDetalleUbicacionesInventarioFisico leido = ws.obtenerIdEnInventario(7, "00000000000000000011", "U1");
                Assert.True(leido.btCerrado && leido.btLeidoConteo1);

                // U2: no count matches; open after one and two earlier counts, inconsistent after that.
                foreach (string[] conteo in new[] { new[] { "22" }, new[] { "23" }, new[] { "22", "23" } })
                {
                    Assert.Equal("U2", Texto(f, "txtUbicacion"));
                    Pantalla.Escribir(f, "txtvalida", "V2");
                    // Each round reads different ids: 22, then 23, then both. Terminar keeps U2 as
                    // the current location each time, so the loop reads it again.
                    LeerIds(f, conteo);
                    Terminar(f);
                }
                // One stored count number per round shows that each Terminar was recorded against
                // U2.
                Assert.Equal(new[] { 1, 2, 3 }, ws.obtenerConteosUbicaciones(7, "U2"));

                // U3: the second count matches the first.
                for (int i = 0; i < 2; i++)
                {
                    Assert.Equal("U3", Texto(f, "txtUbicacion"));
                    Pantalla.Escribir(f, "txtvalida", "V3");
                    // The same read of 32 on both passes. The second count agrees with the first,
                    // which closes U3 with both count flags set.
                    LeerIds(f, "32");
                    Terminar(f);
                }
                leido = ws.obtenerIdEnInventario(7, "00000000000000000032", "U3");
                Assert.True(leido.btCerrado && leido.btLeidoConteo1 && leido.btLeidoConteo2);
                // After U3 no location is left, so the screen shows the no-locations box and
                // closes itself.
                Assert.Contains("No se encontraron ubicaciones.", p.Mensajes);
                Assert.True(f.IsDisposed);
            }
        }

        [Fact]
        public void Salir_libera_la_ubicacion_y_cierra()
        {
            using (new Pantalla())
            {
                InventarioFisico ws = Pantalla.Servicio();
                lecturaVista f = Pantalla.Lectura("ana", "1", "Lectura");
                // While ana holds U1, another request for the next location is given U2.
                Assert.Equal("U2", ws.obtenerSiguienteUbicacionALeer(7, "POR BODEGA", "OTRO").strUbicacion);
                Pantalla.Campo<Button>(f, "btnSalir").PerformClick();
                Assert.True(f.IsDisposed);
                // After Salir, U1 is handed out again.
                Assert.Equal("U1", ws.obtenerSiguienteUbicacionALeer(7, "POR BODEGA", "OTRO").strUbicacion);
            }
        }

        [Fact]
        public void Contenedores_leido_entrega_cerrada_no_encontrado_y_vacio()
        {
            using (Pantalla p = new Pantalla())
            {
                lecturaVista f = Pantalla.Lectura("luis", "2", "Contenedores");
                Assert.Equal("Contenedores", f.Text);
                TextBox contenedor = Pantalla.Campo<TextBox>(f, "txtUbicacion");
                // Typed and keyboard-wedge scans land in the focused field.
                Assert.True(contenedor.Focused);
                Pantalla.Escribir(f, "txtUbicacion", "");
                Assert.Equal("Ingrese un Id.", Texto(f, "lblmsg"));
                Pantalla.Escribir(f, "txtUbicacion", "C9");
                Assert.Equal(new[] { "Contenedor no encontrado." }, p.Mensajes);
                // After a not-found container its two characters stay selected, so the next scan
                // overwrites them.
                Assert.Equal(2, contenedor.SelectionLength);
                Pantalla.Escribir(f, "txtUbicacion", "C1");
                Assert.Equal("Contenedor leido.", Texto(f, "lblmsg"));
                Assert.True(contenedor.Text == "" && contenedor.Focused);
                Pantalla.Escribir(f, "txtUbicacion", "C2");
                Assert.Equal("Se han cerrado todos los contenedores asociados a la entrega.", Texto(f, "lblmsg"));
                f.Close();
            }
        }

        [Fact]
        public void Motorola_el_escaner_llena_el_campo_con_foco_y_Salir_lo_libera()
        {
            using (new Pantalla("motorola"))
            {
                lecturaVista f = Pantalla.Lectura("ana", "1", "Lectura");
                // The scanner API is a private field read by reflection; with the motorola
                // platform the screen creates it.
                API api = (API)typeof(lecturaVista).GetField("myScanSampleAPI", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                // PullTrigger fills whichever field has focus: V1 validates the location and moves
                // focus to txtArticulo, so 11 is then counted as an article.
                api.Reader.PullTrigger("V1");
                Assert.True(f.Controls["txtArticulo"].Enabled && f.Controls["txtArticulo"].Focused);
                api.Reader.PullTrigger("11");
                Assert.Equal("1", Texto(f, "txtUdLeidas"));

                Pantalla.Campo<Button>(f, "btnSalir").PerformClick();
                Assert.Null(api.Reader);
                Assert.True(f.IsDisposed);

                f = Pantalla.Lectura("luis", "2", "Contenedores");
                // The new screen has its own API instance, so it is fetched again.
                api = (API)typeof(lecturaVista).GetField("myScanSampleAPI", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                api.Reader.PullTrigger("C1");
                Assert.Equal("Contenedor leido.", Texto(f, "lblmsg"));
                f.Close();
            }
        }

        [Fact]
        public void Sonido_falla_en_este_host_sin_interrumpir()
        {
            // Passes as long as the call returns without throwing.
            Sound.SonidoError();
        }
    }
}
