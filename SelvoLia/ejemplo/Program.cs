/*
 * Shows an add-in at work with its host. ComplementoEjemplo builds a three-entry menu tree once,
 * in its constructor, and hands out that same array from ObtenerMenus. It answers EjecutarMenu
 * only for entries whose parent is the reportes node. Main plays the host: it prints the tree by
 * looking up each entry's children, then runs the second entry and prints the response.
 */
using System;

namespace SelvoLia.Ejemplo
{
    /// <summary>
    /// A small add-in: two reports under one parent menu, and one parameter.
    /// </summary>
    public class ComplementoEjemplo : iComplemento
    {
        readonly OpcionesMenu reportes;
        readonly OpcionesMenu[] menus;

        public ComplementoEjemplo()
        {
            reportes = new OpcionesMenu { Nombre = "reportes", Texto = "Reportes" };
            menus = new OpcionesMenu[] {
                reportes,
                new OpcionesMenu { Nombre = "existencias", Texto = "Existencias", Padre = reportes },
                new OpcionesMenu { Nombre = "diferencias", Texto = "Diferencias", Padre = reportes }
            };
        }

        public OpcionesMenu[] ObtenerMenus() { return menus; }

        public respuesta EjecutarMenu(GARRATIAOpciones Opciones, object Comunicaciones)
        {
            // Parametros[0] is read before the check, so the bodega parameter must be present even
            // when the option is rejected.
            string bodega = Parametros[0].Valor;
            // Only entries whose Padre is reportes have an action. A null selection, or reportes
            // itself, whose Padre is unset, gives the error response.
            if (Opciones.MenuSeleccionado == null || Opciones.MenuSeleccionado.Padre != reportes)
                return new respuesta { Error = true, Mensaje = "Opcion sin accion." };
            return new respuesta { Mensaje = Opciones.MenuSeleccionado.Texto + " de la bodega " + bodega + " generado para " + Opciones.Aplicacion + "." };
        }

        public string Nombre { get { return "Ejemplo"; } }
        public GARRATIAParametros[] Parametros { get; } = { new GARRATIAParametros { Nombre = "bodega", Valor = "B01" } };
        public string Assembly { get { return typeof(ComplementoEjemplo).Assembly.GetName().Name; } }
    }

    /// <summary>
    /// Plays the host: lists the add-in's menu tree and runs one option.
    /// </summary>
    static class Program
    {
        static void Imprimir(OpcionesMenu[] menus, OpcionesMenu padre, string sangria)
        {
            foreach (OpcionesMenu m in menus)
                if (m.Padre == padre)
                {
                    Console.WriteLine(sangria + m.Texto + " (" + m.Nombre + ")");
                    // Recurses with each printed entry as the new parent and two more spaces of
                    // indent. Starting from null, Reportes prints at two spaces, then Existencias
                    // and Diferencias at four.
                    Imprimir(menus, m, sangria + "  ");
                }
        }

        static void Main()
        {
            iComplemento complemento = new ComplementoEjemplo();
            Console.WriteLine("Complemento " + complemento.Nombre + " (" + complemento.Assembly + ")");
            OpcionesMenu[] menus = complemento.ObtenerMenus();
            Imprimir(menus, null, "  ");

            // menus[1] is the existencias entry, so the next line prints "Ejecutar Existencias:
            // Existencias de la bodega B01 generado para ejemplo."
            GARRATIAOpciones opciones = new GARRATIAOpciones { Aplicacion = "ejemplo", MenuSeleccionado = menus[1] };
            respuesta r = complemento.EjecutarMenu(opciones, null);
            Console.WriteLine("Ejecutar " + opciones.MenuSeleccionado.Texto + ": " + (r.Error ? "error, " : "") + r.Mensaje);
        }
    }
}
