using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using InventarioFiscoRF;
using InventarioFiscoRF.wsinventario;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace InventarioFiscoRF.Tests
{
    /// <summary>
    /// Drives the screens: starts the web-service stand-in on a free port with the tests' data,
    /// answers every message box that opens (Yes), keeping its text, and hands other forms that
    /// open modally to alAbrir.
    /// </summary>
    sealed class Pantalla : IDisposable
    {
        static readonly FieldInfo textoCaja = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic).GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
        public readonly List<string> Mensajes = new List<string>();
        public Action<Form> alAbrir;
        readonly HttpListener servidor;
        readonly Timer timer = new Timer { Interval = 50 };
        readonly HashSet<Form> vistos = new HashSet<Form>();

        public Pantalla(string plataforma = "intermec")
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            servidor = InventarioFisicoStub.Servidor.Iniciar("http://127.0.0.1:" + puerto + "/", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "datos-pruebas.xml"));
            ParametrosIFA.webservice = "http://127.0.0.1:" + puerto + "/wsinventariofisicorf/InventarioFisico.asmx";
            ParametrosIFA.plataforma = plataforma;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || !vistos.Add(f)) continue;
                    if (textoCaja.DeclaringType.IsInstanceOfType(f))
                    {
                        Mensajes.Add((string)textoCaja.GetValue(f));
                        f.DialogResult = DialogResult.Yes;
                    }
                    else if (f.Modal && alAbrir != null)
                        alAbrir(f);
                }
            };
            timer.Start();
        }

        public static InventarioFisico Servicio()
        {
            return new InventarioFisico { Url = ParametrosIFA.webservice };
        }

        /// <summary>
        /// Signs in on a new InicioVista, Enter in the password field.
        /// </summary>
        public static InicioVista Ingresar(string usuario, string clave)
        {
            InicioVista f = new InicioVista();
            f.Show();
            Campo<TextBox>(f, "txtUsuario").Text = usuario;
            Campo<TextBox>(f, "txtClave").Text = clave;
            Tecla(Campo<TextBox>(f, "txtClave"), Keys.Enter);
            return f;
        }

        /// <summary>
        /// Opens the reading screen with what a real sign-in and count check give, as InicioVista does.
        /// </summary>
        public static lecturaVista Lectura(string usuario, string clave, string modo)
        {
            string[] r = Servicio().ingresarSistema(clave, usuario).StrMsg.Split(';');
            tblInventarioFisico inv = Servicio().obtenerInventarioFisico(r[0], "EN PROCESO");
            lecturaVista f = new lecturaVista(r[1], r[2], r[0], inv.intConsecutivoInventario, modo, inv.strTipoAsignacion);
            f.Show();
            Application.DoEvents();
            return f;
        }

        public static T Campo<T>(Form f, string nombre) where T : Control
        {
            return (T)f.Controls[nombre];
        }

        public static void Tecla(Control c, Keys k)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new KeyEventArgs(k) });
        }

        /// <summary>
        /// A typed character, through the control's window messages, so the form's KeyPreview applies.
        /// </summary>
        public static void Caracter(Control c, char ch)
        {
            object[] m = { Message.Create(c.Handle, 0x0102, (IntPtr)ch, IntPtr.Zero) };
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, m);
        }

        /// <summary>
        /// Types the text into the field and presses Enter there.
        /// </summary>
        public static void Escribir(Form f, string campo, string texto)
        {
            Control c = f.Controls[campo];
            c.Text = texto;
            Tecla(c, Keys.Enter);
        }

        public void Dispose()
        {
            timer.Dispose();
            servidor.Close();
        }
    }
}
