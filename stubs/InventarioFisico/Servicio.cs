// Part of the inventory web-service stand-in: the ten operations the client calls, over the data
// file's users, inventories, locations with their expected IDs, and containers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using InventarioFiscoRF.wsinventario;

namespace InventarioFisicoStub
{
    [XmlRoot("datos", Namespace = "http://tempuri.org/")]
    public class Datos
    {
        [XmlElement("usuario")] public List<Usuario> Usuarios = new List<Usuario>();
        [XmlElement("inventario")] public List<tblInventarioFisico> Inventarios = new List<tblInventarioFisico>();
        [XmlElement("ubicacion")] public List<tblUbicacionesInventarioFisico> Ubicaciones = new List<tblUbicacionesInventarioFisico>();
        [XmlElement("contenedor")] public List<Contenedor> Contenedores = new List<Contenedor>();
    }

    public class Usuario
    {
        [XmlAttribute] public string usuario, clave, bodega, operario, nombreCorto;
    }

    public class Contenedor
    {
        [XmlAttribute] public int consecutivo;
        [XmlAttribute] public string codigo, entrega;
        [XmlIgnore] public bool leido;
    }

    public class Servicio
    {
        readonly Datos datos;
        // The state each location had before an operator took it, restored when it is released.
        readonly Dictionary<tblUbicacionesInventarioFisico, string> estadoPrevio = new Dictionary<tblUbicacionesInventarioFisico, string>();

        public Servicio(Datos datos) { this.datos = datos; }

        public static Datos Cargar(string archivo)
        {
            using (FileStream f = File.OpenRead(archivo))
                return (Datos)new XmlSerializer(typeof(Datos)).Deserialize(f);
        }

        public ClsMensaje ingresarSistema(string clave, string usuario)
        {
            Usuario u = datos.Usuarios.Find(x => x.usuario == usuario && x.clave == clave);
            if (u == null)
                return new ClsMensaje { Error = true, StrMsg = "Usuario o clave incorrectos." };
            return new ClsMensaje { StrMsg = u.bodega + ";" + u.operario + ";" + u.nombreCorto };
        }

        public tblInventarioFisico obtenerInventarioFisico(string bodega, string estado)
        {
            return datos.Inventarios.Find(i => i.strBodega == bodega && i.strEstadoInventario == estado) ?? new tblInventarioFisico();
        }

        public bool hayContenedoresPendientes(int consecutivo)
        {
            return datos.Contenedores.Exists(c => c.consecutivo == consecutivo && !c.leido);
        }

        IEnumerable<tblUbicacionesInventarioFisico> Ubicaciones(int consecutivo)
        {
            return datos.Ubicaciones.Where(u => u.intConsecutivoInventario == consecutivo);
        }

        static List<tblConteosUbicacionesInventarioFisico> Conteos(tblUbicacionesInventarioFisico u)
        {
            return (u.tblConteosUbicacionesInventarioFisico ?? new tblConteosUbicacionesInventarioFisico[0]).ToList();
        }

        // A count taken by an operator and not yet recorded has no date.
        static tblConteosUbicacionesInventarioFisico EnProceso(tblUbicacionesInventarioFisico u)
        {
            return Conteos(u).Find(c => c.dtFecUser == null);
        }

        static int[] Registrados(tblUbicacionesInventarioFisico u)
        {
            return Conteos(u).Where(c => c.dtFecUser != null).Select(c => c.intConteoUbicacion).ToArray();
        }

        static List<tblDetalleUbicacionesInventarioFisico> Detalle(tblUbicacionesInventarioFisico u)
        {
            return (u.tblDetalleUbicacionesInventarioFisico ?? new tblDetalleUbicacionesInventarioFisico[0]).ToList();
        }

        public ClsUbicacion obtenerSiguienteUbicacionALeer(int consecutivo, string tipoAsignacion, string operario)
        {
            foreach (tblUbicacionesInventarioFisico u in Ubicaciones(consecutivo))
            {
                tblConteosUbicacionesInventarioFisico p = EnProceso(u);
                if (u.strEstadoUbicacion == "CERRADA" || u.strEstadoUbicacion == "INCONSISTENTE" || (p != null && p.strIdOperarioAsignado != operario))
                    continue;
                return new ClsUbicacion
                {
                    intConsecutivoInventario = consecutivo,
                    strUbicacion = u.strUbicacion,
                    strEstadoUbicacion = u.strEstadoUbicacion,
                    intConteoCierreUbicacion = u.intConteoCierreUbicacion ?? 0,
                    intIdsLogicos = Detalle(u).Count(d => d.btExisteEnLogico),
                    strTipoUbicacion = u.strTipoUbicacion,
                    strPasillo = u.strPasillo,
                    strLado = u.strLado,
                    strNivel = u.strNivel,
                    IntConteoUbicacion = Registrados(u).Length + 1
                };
            }
            return new ClsUbicacion();
        }

        tblUbicacionesInventarioFisico Ubicacion(int consecutivo, string ubicacion)
        {
            return Ubicaciones(consecutivo).FirstOrDefault(u => u.strUbicacion == ubicacion);
        }

        public tblDetalleUbicacionesInventarioFisico[] obtenerIdsUbicacion(int consecutivo, string ubicacion, string estado, int conteoCierre, string operario, string nombreOperario)
        {
            tblUbicacionesInventarioFisico u = Ubicacion(consecutivo, ubicacion);
            if (u == null)
                return new tblDetalleUbicacionesInventarioFisico[0];
            if (EnProceso(u) == null)
            {
                estadoPrevio[u] = u.strEstadoUbicacion;
                List<tblConteosUbicacionesInventarioFisico> conteos = Conteos(u);
                conteos.Add(new tblConteosUbicacionesInventarioFisico
                {
                    intConsecutivoInventario = consecutivo,
                    strUbicacion = ubicacion,
                    intConteoUbicacion = Registrados(u).Length + 1,
                    strIdOperarioAsignado = operario,
                    strOperarioAsignado = nombreOperario,
                    strEstadoConteoUbicacion = estado
                });
                u.tblConteosUbicacionesInventarioFisico = conteos.ToArray();
                u.strEstadoUbicacion = estado;
            }
            return Detalle(u).ToArray();
        }

        public tblDetalleUbicacionesInventarioFisico obtenerIdEnInventario(int consecutivo, string id, string ubicacion)
        {
            List<tblDetalleUbicacionesInventarioFisico> filas = Ubicaciones(consecutivo).SelectMany(Detalle).Where(d => d.strIdArticulo == id).ToList();
            return filas.Find(d => d.strUbicacion == ubicacion) ?? filas.FirstOrDefault() ?? new tblDetalleUbicacionesInventarioFisico();
        }

        public int[] obtenerConteosUbicaciones(int consecutivo, string ubicacion)
        {
            tblUbicacionesInventarioFisico u = Ubicacion(consecutivo, ubicacion);
            return u == null ? new int[0] : Registrados(u);
        }

        public int ActualizarIdsEnConteo(int consecutivo, string ubicacion, string estado, int conteo, string operario, string nombreOperario, tblDetalleUbicacionesInventarioFisico[] ids)
        {
            tblUbicacionesInventarioFisico u = Ubicacion(consecutivo, ubicacion);
            tblConteosUbicacionesInventarioFisico p = u == null ? null : EnProceso(u);
            if (p == null || p.strIdOperarioAsignado != operario)
                return 0;
            p.intConteoUbicacion = conteo;
            p.strEstadoConteoUbicacion = estado;
            p.strNomUser = nombreOperario;
            p.dtFecUser = DateTime.Now;
            u.strEstadoUbicacion = estado;
            if (estado == "CERRADA")
                u.intConteoCierreUbicacion = (short)conteo;
            estadoPrevio.Remove(u);

            List<tblDetalleUbicacionesInventarioFisico> detalle = Detalle(u);
            foreach (tblDetalleUbicacionesInventarioFisico leido in ids ?? new tblDetalleUbicacionesInventarioFisico[0])
            {
                tblDetalleUbicacionesInventarioFisico fila = detalle.Find(d => d.strIdArticulo == leido.strIdArticulo);
                if (fila == null)
                {
                    // An ID of the inventory read at another location is kept where it was read.
                    leido.strUbicacion = ubicacion;
                    detalle.Add(leido);
                    continue;
                }
                fila.btLeidoConteo1 = leido.btLeidoConteo1;
                fila.btLeidoConteo2 = leido.btLeidoConteo2;
                fila.btLeidoConteo3 = leido.btLeidoConteo3;
                fila.btCerrado = leido.btCerrado;
            }
            u.tblDetalleUbicacionesInventarioFisico = detalle.ToArray();
            return 1;
        }

        public void cancelarUbicacionEnProceso(int consecutivo, string operario)
        {
            foreach (tblUbicacionesInventarioFisico u in Ubicaciones(consecutivo))
            {
                tblConteosUbicacionesInventarioFisico p = EnProceso(u);
                if (p == null || p.strIdOperarioAsignado != operario)
                    continue;
                u.tblConteosUbicacionesInventarioFisico = Conteos(u).Where(c => c != p).ToArray();
                u.strEstadoUbicacion = estadoPrevio[u];
                estadoPrevio.Remove(u);
            }
        }

        /// <summary>
        /// 2 when the container is unknown, 1 when this read closes every container of its
        /// delivery, 0 when it is read and others of the delivery are still open.
        /// </summary>
        public int registrarContenedor(int consecutivo, string contenedor, string nombre)
        {
            Contenedor c = datos.Contenedores.Find(x => x.consecutivo == consecutivo && x.codigo == contenedor);
            if (c == null)
                return 2;
            c.leido = true;
            return datos.Contenedores.Exists(x => x.consecutivo == consecutivo && x.entrega == c.entrega && !x.leido) ? 0 : 1;
        }
    }
}
