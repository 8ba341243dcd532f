// Stand-in for the inventory web service (wsinventariofisicorf/InventarioFisico.asmx), a server that
// can't be had here. It answers the client's SOAP 1.1 calls over HttpListener on 127.0.0.1, from
// its own data file (datos.xml); what the calls change lives in memory while it runs.
// Use: mono InventarioFisicoStub.exe [prefix, default http://127.0.0.1:8080/] [data file]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace InventarioFisicoStub
{
    public static class Servidor
    {
        const string Ns = "http://tempuri.org/";
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly Dictionary<string, XmlSerializer> serializadores = new Dictionary<string, XmlSerializer>();

        static void Main(string[] args)
        {
            string prefijo = args.Length > 0 ? args[0] : "http://127.0.0.1:8080/";
            string archivo = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "datos.xml");
            Iniciar(prefijo, archivo);
            Console.WriteLine("InventarioFisico (stand-in) escuchando en " + prefijo + " con " + archivo);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Loads the data file and answers every path under the prefix until the listener stops.
        /// </summary>
        public static HttpListener Iniciar(string prefijo, string archivo)
        {
            Servicio servicio = new Servicio(Servicio.Cargar(archivo));
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefijo);
            listener.Start();
            Thread hilo = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); }
                    catch (Exception) { return; }
                    Responder(ctx, servicio);
                }
            });
            hilo.IsBackground = true;
            hilo.Start();
            return listener;
        }

        static void Responder(HttpListenerContext ctx, Servicio servicio)
        {
            MemoryStream cuerpo = new MemoryStream();
            XmlWriter w = XmlWriter.Create(cuerpo, new XmlWriterSettings { Encoding = new UTF8Encoding(false) });
            w.WriteStartElement("soap", "Envelope", SoapNs);
            w.WriteStartElement("soap", "Body", SoapNs);
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(ctx.Request.InputStream);
                XmlElement llamada = doc.GetElementsByTagName("Body", SoapNs)[0].ChildNodes.OfType<XmlElement>().First();
                // The operation is chosen from the local name of the first element in the Body,
                // and the SOAPAction header the client sends is not read. An ASMX service routes
                // on that header by default.
                MethodInfo m = typeof(Servicio).GetMethod(llamada.LocalName);
                if (m == null)
                    throw new InvalidOperationException("Operacion desconocida: " + llamada.LocalName);
                object[] argumentos = m.GetParameters().Select(p => Leer(llamada, p)).ToArray();
                object resultado = m.Invoke(servicio, argumentos);
                w.WriteStartElement(m.Name + "Response", Ns);
                if (m.ReturnType != typeof(void))
                    Serializador(m.ReturnType, m.Name + "Result").Serialize(w, resultado);
                w.WriteEndElement();
            }
            catch (Exception e)
            {
                Exception causa = e is TargetInvocationException ? e.InnerException : e;
                ctx.Response.StatusCode = 500;
                w.WriteStartElement("soap", "Fault", SoapNs);
                w.WriteElementString("faultcode", "soap:Server");
                w.WriteElementString("faultstring", causa.Message);
                w.WriteEndElement();
            }
            w.WriteEndElement();
            w.WriteEndElement();
            w.Flush();
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = cuerpo.Length;
            cuerpo.WriteTo(ctx.Response.OutputStream);
            ctx.Response.Close();
        }

        static object Leer(XmlElement llamada, ParameterInfo p)
        {
            XmlElement e = llamada[p.Name, Ns];
            if (e == null)
                return p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null;
            return Serializador(p.ParameterType, p.Name).Deserialize(new XmlNodeReader(e));
        }

        static XmlSerializer Serializador(Type tipo, string elemento)
        {
            XmlSerializer s;
            string clave = tipo.FullName + " " + elemento;
            if (!serializadores.TryGetValue(clave, out s))
                serializadores[clave] = s = new XmlSerializer(tipo, new XmlRootAttribute(elemento) { Namespace = Ns });
            return s;
        }
    }
}
