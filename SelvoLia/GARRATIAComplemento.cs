/*
 * Defines the contract a plug-in implements and the plain data types passed through it. An
 * implementer returns menu entries from ObtenerMenus, and EjecutarMenu receives a GARRATIAOpciones
 * holding the selected OpcionesMenu, a sender, a Form and an application string, plus an untyped
 * Comunicaciones object. Servicios groups Programacion entries, each pairing a Frecuencia with run
 * times, an interval and a fecha. Every class is a property bag with no validation, so null and
 * default values pass through unchanged.
 */
using System;
using System.Windows.Forms;

namespace SelvoLia
{
    public interface iComplemento
    {
        OpcionesMenu[] ObtenerMenus();
        respuesta EjecutarMenu(GARRATIAOpciones Opciones, object Comunicaciones);
        string Nombre { get; }
        GARRATIAParametros[] Parametros { get; }
        string Assembly { get; }
    }

    /// <summary>
    /// Members take integers from 0 in declared order (Diaria is 0, Observador is 5), so inserting
    /// or reordering members shifts the values of those after it.
    /// </summary>
    public enum Frecuencia
    {
        Diaria,
        Semanal,
        Mensual,
        Periodica,
        Unica,
        Observador
    }

    public class GARRATIAOpciones
    {
        object _Sender;
        OpcionesMenu _MenuSeleccionado;
        Form _Consola;
        string _Aplicacion;

        public object Sender { get { return _Sender; } set { _Sender = value; } }
        public OpcionesMenu MenuSeleccionado { get { return _MenuSeleccionado; } set { _MenuSeleccionado = value; } }
        public Form Consola { get { return _Consola; } set { _Consola = value; } }
        public string Aplicacion { get { return _Aplicacion; } set { _Aplicacion = value; } }
    }

    public class Servicios
    {
        string _Nombre;
        Programacion[] _Programacion;
        string _Assembly;

        public string Nombre { get { return _Nombre; } set { _Nombre = value; } }
        public Programacion[] Programacion { get { return _Programacion; } set { _Programacion = value; } }
        public string Assembly { get { return _Assembly; } set { _Assembly = value; } }
    }

    /// <summary>
    /// Fecha and Hora are separate DateTime values and nothing checks that they agree with each
    /// other or with Dia.
    /// </summary>
    public class fecha
    {
        Dia _Dia;
        DateTime _Fecha;
        DateTime _Hora;

        public Dia Dia { get { return _Dia; } set { _Dia = value; } }
        public DateTime Fecha { get { return _Fecha; } set { _Fecha = value; } }
        public DateTime Hora { get { return _Hora; } set { _Hora = value; } }
    }

    /// <summary>
    /// Until set, both DateTime properties are DateTime.MinValue, Intervalo is 0 and Activo is
    /// false.
    /// </summary>
    public class Programacion
    {
        string _Nombre;
        Frecuencia _Frecuencia;
        DateTime _UltimaEjecucion;
        DateTime _SiguienteEjecucion;
        double _Intervalo;
        fecha _Fecha;
        bool _Activo;

        public string Nombre { get { return _Nombre; } set { _Nombre = value; } }
        public Frecuencia Frecuencia { get { return _Frecuencia; } set { _Frecuencia = value; } }
        public DateTime UltimaEjecucion { get { return _UltimaEjecucion; } set { _UltimaEjecucion = value; } }
        public DateTime SiguienteEjecucion { get { return _SiguienteEjecucion; } set { _SiguienteEjecucion = value; } }
        public double Intervalo { get { return _Intervalo; } set { _Intervalo = value; } }
        public fecha Fecha { get { return _Fecha; } set { _Fecha = value; } }
        public bool Activo { get { return _Activo; } set { _Activo = value; } }
    }

    /// <summary>
    /// Texto reads and writes the _OpcionMenu field. Padre links entries into a hierarchy by
    /// reference and stays null unless assigned.
    /// </summary>
    public class OpcionesMenu
    {
        string _Imagen;
        string _Nombre;
        string _OpcionMenu;
        OpcionesMenu _Padre;

        public string Imagen { get { return _Imagen; } set { _Imagen = value; } }
        public string Nombre { get { return _Nombre; } set { _Nombre = value; } }
        public string Texto { get { return _OpcionMenu; } set { _OpcionMenu = value; } }
        public OpcionesMenu Padre { get { return _Padre; } set { _Padre = value; } }
    }
}
