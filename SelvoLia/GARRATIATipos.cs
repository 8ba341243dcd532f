namespace SelvoLia
{
    public enum Dia
    {
        Lunes,
        Martes,
        Miercoles,
        Jueves,
        Viernes,
        Sabado,
        Domingo
    }

    /// <summary>
    /// What EjecutarMenu gives back to the host: whether the run failed and its message.
    /// </summary>
    public class respuesta
    {
        bool _Error;
        string _Mensaje;

        public bool Error { get { return _Error; } set { _Error = value; } }
        public string Mensaje { get { return _Mensaje; } set { _Mensaje = value; } }
    }

    /// <summary>
    /// One parameter an add-in declares: its name and value.
    /// </summary>
    public class GARRATIAParametros
    {
        string _Nombre;
        string _Valor;

        public string Nombre { get { return _Nombre; } set { _Nombre = value; } }
        public string Valor { get { return _Valor; } set { _Valor = value; } }
    }
}
