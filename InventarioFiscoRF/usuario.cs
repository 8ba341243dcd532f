/*
 * Holds the Bodega, Nombre and Contrasena strings for a user without validation; each property
 * only reads or writes its backing field, so any value not yet set is null.
 */
namespace InventarioFiscoRF
{
    public class usuario
    {

        private string _bodega;
        public string Bodega
        {
            get
            {
            	return _bodega;
            }
            set
            {
            	_bodega = value;
            }
        }


        private string _Nombre;
        public string Nombre
        {
        	get { return _Nombre; }
        	set { _Nombre = value; }
        }

        private string _contrasena;
        public string Contrasena
        {
        	get { return _contrasena; }
        	set { _contrasena = value; }
        }

    }

}
