using System;
using System.Windows.Forms;

namespace InventarioFiscoRF
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThreadAttribute()]
        static void Main()
        {
            // Closing InicioVista ends the message loop and the application.
            Application.Run(new InicioVista());
            
        }
    }

   
}
