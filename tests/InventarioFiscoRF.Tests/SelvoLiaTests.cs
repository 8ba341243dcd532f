/*
 * Runs the SelvoLia example's entry point with console output captured, then checks the indented
 * menu tree and one executed option.
 */
using System;
using System.IO;
using Xunit;

namespace InventarioFiscoRF.Tests
{
    public class SelvoLiaTests
    {
        [Fact]
        public void Ejemplo_lista_el_arbol_de_menus_y_ejecuta_una_opcion()
        {
            TextWriter antes = Console.Out;
            StringWriter salida = new StringWriter();
            Console.SetOut(salida);
            // Null arguments suit a parameterless entry point; finally restores Console.Out.
            try { typeof(SelvoLia.Ejemplo.ComplementoEjemplo).Assembly.EntryPoint.Invoke(null, null); }
            finally { Console.SetOut(antes); }
            Assert.Contains("  Reportes (reportes)" + Environment.NewLine + "    Existencias (existencias)", salida.ToString());
            Assert.Contains("Ejecutar Existencias: Existencias de la bodega B01 generado para ejemplo.", salida.ToString());
        }
    }
}
