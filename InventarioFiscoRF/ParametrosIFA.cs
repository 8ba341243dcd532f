/*
 * Loads the web service address and device platform from an XML file beside the executable into
 * static fields, first creating the file with defaults if it is absent. The static constructor
 * runs this once before any member is used, and the loaded XmlDocument is kept so the settings
 * form can edit its nodes and save them back to the same path.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Reflection;
using InventarioFiscoRF.wsinventario;

namespace InventarioFiscoRF
{
    public class ParametrosIFA
    {
        private static InventarioFisico _wsifa = new InventarioFisico();

        public static string webservice= string.Empty;
        public static string plataforma = string.Empty;

        static ParametrosIFA()
        {
            consultarparametros();
        }        
        public static XmlDocument XmlParametros ;
        public static string NombreArchivo= Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "hacrfa1.xml");
        /// <summary>
        /// Este método se encarga de obtener los parámetros conteni-
        /// dos en el archivo hacrfa1.xml.
        /// </summary>
        public static void consultarparametros()
        {
            XmlParametros = new XmlDocument();
            
            if (!File.Exists(NombreArchivo))
            {
                XmlParametros.LoadXml("<configuration><webservice>http://server.example/wsinventariofisicorf/InventarioFisico.asmx</webservice><plataforma>intermec</plataforma></configuration>");
                // Saving the defaults first means the Load below reads from disk on a first run
                // just as on later runs.
                XmlParametros.Save(NombreArchivo);
            }

            try
            {
                XmlParametros.Load(NombreArchivo);
            }
            catch (Exception err)
            {
                throw new NullReferenceException("Ocurrio un error abriendo el archivo " + NombreArchivo, err);
            }
            
            try
            {
                XmlNodeList node = XmlParametros.GetElementsByTagName("webservice");
                // Only the first element with each tag is read; if a tag is missing, Item(0)
                // returns null, the InnerText access throws, and the catch below wraps that error.
                webservice = node.Item(0).InnerText;

                node = XmlParametros.GetElementsByTagName("plataforma");
                plataforma = node.Item(0).InnerText;


            }
            catch (Exception err)
            {
                throw new NullReferenceException("No existe el parametro webserviceIFA en - " + NombreArchivo + " - " + err.Message, err);
            }
        }
    }
}
