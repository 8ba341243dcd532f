/*
 * Data shapes that XmlSerializer reads and writes, each placed under the same XML namespace so
 * that the type and element names match on both sides. tblUbicacionesInventarioFisico is at the
 * center. It holds arrays of tblConteosUbicacionesInventarioFisico and
 * tblDetalleUbicacionesInventarioFisico, and each of those points back to a
 * tblUbicacionesInventarioFisico, so a graph can be walked both ways in memory. ClsUbicacion
 * extends that type with one more int, and ClsMensaje carries a text plus an Error flag. Every
 * type is a plain field-backed property bag with no logic, so the behavior described here comes
 * from how XmlSerializer treats each member's type and attributes.
 */
#pragma warning disable 1591

namespace InventarioFiscoRF.wsinventario {
    
    
    /// <summary>
    /// A flat record with no child collections. Its int, bool and DateTime members are value types
    /// and are always written, so an unset dtFechaInventario or dtFecUser goes out as
    /// 0001-01-01T00:00:00 and is never left out. DebuggerStepThrough makes the debugger pass over
    /// these accessors when stepping.
    /// </summary>
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tblInventarioFisico {
        
        /// <summary>
        /// Each backing field is touched only by its matching property. XmlSerializer ignores
        /// private fields and works only through the public properties, so renaming a property
        /// changes its XML element name but renaming a field does not.
        /// </summary>
        private int intConsecutivoInventarioField;
        
        /// <summary>
        /// String members here have no IsNullable flag. A null value is left out of the XML and an
        /// absent element reads back as null, while an empty string is written as an empty element
        /// and reads back as an empty string.
        /// </summary>
        private string strBodegaField;
        
        private string strNombreBodegaField;
        
        private string strNombreInventarioField;
        
        private System.DateTime dtFechaInventarioField;
        
        private string strTipoInventarioField;
        
        private string strEstadoInventarioField;
        
        private string strTipoAsignacionField;
        
        /// <summary>
        /// A plain bool has no empty state: a missing element leaves false, so false and "not sent"
        /// cannot be told apart. That is unlike the nullable btIniciadoField on the next field.
        /// </summary>
        private bool btInventarioTotalField;
        
        private System.Nullable<bool> btIniciadoField;
        
        /// <summary>
        /// Nullable&lt;byte&gt; holds null or 0 to 255. Assigning from an int needs an explicit
        /// cast, and in an unchecked context (byte)256 gives 0, so larger counts need a wider type
        /// here and in the XML.
        /// </summary>
        private System.Nullable<byte> intNroConteosField;
        
        private System.Nullable<int> intIdColumnaActualizarArticulosField;
        
        private string strNomUserField;
        
        private System.DateTime dtFecUserField;
        
        private int intUbicacionesxOperarioField;
        
        private string strUbicacionVirtualField;
        
        private System.Nullable<int> intSaltoEntreUbicacionesField;
        
        public int intConsecutivoInventario {
            get {
                return this.intConsecutivoInventarioField;
            }
            set {
                this.intConsecutivoInventarioField = value;
            }
        }
        
        public string strBodega {
            get {
                return this.strBodegaField;
            }
            set {
                this.strBodegaField = value;
            }
        }
        
        public string strNombreBodega {
            get {
                return this.strNombreBodegaField;
            }
            set {
                this.strNombreBodegaField = value;
            }
        }
        
        public string strNombreInventario {
            get {
                return this.strNombreInventarioField;
            }
            set {
                this.strNombreInventarioField = value;
            }
        }
        
        public System.DateTime dtFechaInventario {
            get {
                return this.dtFechaInventarioField;
            }
            set {
                this.dtFechaInventarioField = value;
            }
        }
        
        public string strTipoInventario {
            get {
                return this.strTipoInventarioField;
            }
            set {
                this.strTipoInventarioField = value;
            }
        }
        
        public string strEstadoInventario {
            get {
                return this.strEstadoInventarioField;
            }
            set {
                this.strEstadoInventarioField = value;
            }
        }
        
        public string strTipoAsignacion {
            get {
                return this.strTipoAsignacionField;
            }
            set {
                this.strTipoAsignacionField = value;
            }
        }
        
        public bool btInventarioTotal {
            get {
                return this.btInventarioTotalField;
            }
            set {
                this.btInventarioTotalField = value;
            }
        }
        
        /// <summary>
        /// IsNullable=true makes a null value be written as an empty element marked xsi:nil="true"
        /// instead of being omitted, and such an element reads back as null. true and false are
        /// written as the literals true and false.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> btIniciado {
            get {
                return this.btIniciadoField;
            }
            set {
                this.btIniciadoField = value;
            }
        }
        
        /// <summary>
        /// For example, intNroConteos = 3 writes &lt;intNroConteos&gt;3&lt;/intNroConteos&gt;, and
        /// null writes &lt;intNroConteos xsi:nil="true" /&gt;. Both forms read back to the same
        /// value.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> intNroConteos {
            get {
                return this.intNroConteosField;
            }
            set {
                this.intNroConteosField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> intIdColumnaActualizarArticulos {
            get {
                return this.intIdColumnaActualizarArticulosField;
            }
            set {
                this.intIdColumnaActualizarArticulosField = value;
            }
        }
        
        public string strNomUser {
            get {
                return this.strNomUserField;
            }
            set {
                this.strNomUserField = value;
            }
        }
        
        public System.DateTime dtFecUser {
            get {
                return this.dtFecUserField;
            }
            set {
                this.dtFecUserField = value;
            }
        }
        
        /// <summary>
        /// A plain int, so a value left unset is written as 0 and cannot be told apart from a real
        /// 0 by the reader.
        /// </summary>
        public int intUbicacionesxOperario {
            get {
                return this.intUbicacionesxOperarioField;
            }
            set {
                this.intUbicacionesxOperarioField = value;
            }
        }
        
        public string strUbicacionVirtual {
            get {
                return this.strUbicacionVirtualField;
            }
            set {
                this.strUbicacionVirtualField = value;
            }
        }
        
        /// <summary>
        /// Follows the same nil rule as the other IsNullable members: null goes out as an xsi:nil
        /// element, not as 0.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> intSaltoEntreUbicaciones {
            get {
                return this.intSaltoEntreUbicacionesField;
            }
            set {
                this.intSaltoEntreUbicacionesField = value;
            }
        }
    }
    
    /// <summary>
    /// A two-member result carrier. A new instance has Error false and StrMsg null. Because StrMsg
    /// has no IsNullable flag, a null message is left out of the XML entirely.
    /// </summary>
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ClsMensaje {
        
        private string strMsgField;
        
        private bool errorField;
        
        /// <summary>
        /// These property names start with a capital letter, so the XML elements are StrMsg and
        /// Error. XML names are case-sensitive, so they must be matched exactly, unlike the
        /// lowercase-prefixed names used elsewhere in this file.
        /// </summary>
        public string StrMsg {
            get {
                return this.strMsgField;
            }
            set {
                this.strMsgField = value;
            }
        }
        
        public bool Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds intConsecutivoInventario and strUbicacion as plain values and also a reference to a
    /// whole tblUbicacionesInventarioFisico. Nothing here keeps the two in step, so code that
    /// changes one must update the other when they are meant to agree.
    /// </summary>
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tblDetalleUbicacionesInventarioFisico {
        
        private int intIdUnicoField;
        
        private int intConsecutivoInventarioField;
        
        private string strUbicacionField;
        
        private string strIdArticuloField;
        
        private string strItemField;
        
        private string strBodegaField;
        
        private string strItemComercialField;
        
        private string strEmpaqueContenedorField;
        
        private string strOrdenTrabajoField;
        
        private string strDocumentoReferenciaField;
        
        private string strClasificacionSerialField;
        
        private string strEstadoSerialField;
        
        private bool btExisteEnLogicoField;
        
        /// <summary>
        /// There are three separate flags, one per numbered member, and no collection. Supporting a
        /// fourth would need a new field and property on this type.
        /// </summary>
        private bool btLeidoConteo1Field;
        
        private bool btLeidoConteo2Field;
        
        private bool btLeidoConteo3Field;
        
        private bool btIdFaltanteField;
        
        private bool btIdSobranteField;
        
        private bool btCerradoField;
        
        /// <summary>
        /// Decimal values are written with invariant formatting, so 12.5m goes out as 12.5 whatever
        /// the device culture is. Zero defaults are still written as 0 because decimal is a value
        /// type.
        /// </summary>
        private decimal decCantidadField;
        
        private decimal decCantidadFaltanteField;
        
        private decimal decCantidadSobranteField;
        
        private bool btAdicionadoAlLogField;
        
        private string strNomUserField;
        
        private System.DateTime dtFecUserField;
        
        /// <summary>
        /// This is the back reference to a parent location record. XmlSerializer cannot write
        /// object cycles. If a parent's tblDetalleUbicacionesInventarioFisico array contains this
        /// item and this reference points back at that same parent, serialization throws an
        /// InvalidOperationException about a circular reference.
        /// </summary>
        private tblUbicacionesInventarioFisico tblUbicacionesInventarioFisicoField;
        
        public int intIdUnico {
            get {
                return this.intIdUnicoField;
            }
            set {
                this.intIdUnicoField = value;
            }
        }
        
        public int intConsecutivoInventario {
            get {
                return this.intConsecutivoInventarioField;
            }
            set {
                this.intConsecutivoInventarioField = value;
            }
        }
        
        public string strUbicacion {
            get {
                return this.strUbicacionField;
            }
            set {
                this.strUbicacionField = value;
            }
        }
        
        public string strIdArticulo {
            get {
                return this.strIdArticuloField;
            }
            set {
                this.strIdArticuloField = value;
            }
        }
        
        public string strItem {
            get {
                return this.strItemField;
            }
            set {
                this.strItemField = value;
            }
        }
        
        public string strBodega {
            get {
                return this.strBodegaField;
            }
            set {
                this.strBodegaField = value;
            }
        }
        
        public string strItemComercial {
            get {
                return this.strItemComercialField;
            }
            set {
                this.strItemComercialField = value;
            }
        }
        
        public string strEmpaqueContenedor {
            get {
                return this.strEmpaqueContenedorField;
            }
            set {
                this.strEmpaqueContenedorField = value;
            }
        }
        
        public string strOrdenTrabajo {
            get {
                return this.strOrdenTrabajoField;
            }
            set {
                this.strOrdenTrabajoField = value;
            }
        }
        
        public string strDocumentoReferencia {
            get {
                return this.strDocumentoReferenciaField;
            }
            set {
                this.strDocumentoReferenciaField = value;
            }
        }
        
        public string strClasificacionSerial {
            get {
                return this.strClasificacionSerialField;
            }
            set {
                this.strClasificacionSerialField = value;
            }
        }
        
        public string strEstadoSerial {
            get {
                return this.strEstadoSerialField;
            }
            set {
                this.strEstadoSerialField = value;
            }
        }
        
        public bool btExisteEnLogico {
            get {
                return this.btExisteEnLogicoField;
            }
            set {
                this.btExisteEnLogicoField = value;
            }
        }
        
        public bool btLeidoConteo1 {
            get {
                return this.btLeidoConteo1Field;
            }
            set {
                this.btLeidoConteo1Field = value;
            }
        }
        
        public bool btLeidoConteo2 {
            get {
                return this.btLeidoConteo2Field;
            }
            set {
                this.btLeidoConteo2Field = value;
            }
        }
        
        public bool btLeidoConteo3 {
            get {
                return this.btLeidoConteo3Field;
            }
            set {
                this.btLeidoConteo3Field = value;
            }
        }
        
        public bool btIdFaltante {
            get {
                return this.btIdFaltanteField;
            }
            set {
                this.btIdFaltanteField = value;
            }
        }
        
        public bool btIdSobrante {
            get {
                return this.btIdSobranteField;
            }
            set {
                this.btIdSobranteField = value;
            }
        }
        
        public bool btCerrado {
            get {
                return this.btCerradoField;
            }
            set {
                this.btCerradoField = value;
            }
        }
        
        public decimal decCantidad {
            get {
                return this.decCantidadField;
            }
            set {
                this.decCantidadField = value;
            }
        }
        
        public decimal decCantidadFaltante {
            get {
                return this.decCantidadFaltanteField;
            }
            set {
                this.decCantidadFaltanteField = value;
            }
        }
        
        public decimal decCantidadSobrante {
            get {
                return this.decCantidadSobranteField;
            }
            set {
                this.decCantidadSobranteField = value;
            }
        }
        
        public bool btAdicionadoAlLog {
            get {
                return this.btAdicionadoAlLogField;
            }
            set {
                this.btAdicionadoAlLogField = value;
            }
        }
        
        public string strNomUser {
            get {
                return this.strNomUserField;
            }
            set {
                this.strNomUserField = value;
            }
        }
        
        public System.DateTime dtFecUser {
            get {
                return this.dtFecUserField;
            }
            set {
                this.dtFecUserField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer keeps no object identity. After a round trip, this property holds a
        /// separate tblUbicacionesInventarioFisico built from its own element, never the same
        /// object as the parent whose array contains this item.
        /// </summary>
        public tblUbicacionesInventarioFisico tblUbicacionesInventarioFisico {
            get {
                return this.tblUbicacionesInventarioFisicoField;
            }
            set {
                this.tblUbicacionesInventarioFisicoField = value;
            }
        }
    }
    
    /// <summary>
    /// XmlInclude(typeof(ClsUbicacion)) lets the serializer accept a ClsUbicacion wherever this
    /// type is declared, including the back references in the other two classes. Such an element
    /// carries xsi:type="ClsUbicacion" and reads back as the derived type. Without it, writing a
    /// ClsUbicacion through one of these members throws InvalidOperationException.
    /// </summary>
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(ClsUbicacion))]
    public class tblUbicacionesInventarioFisico {
        
        private int intConsecutivoInventarioField;
        
        private string strUbicacionField;
        
        private string strEstadoUbicacionField;
        
        /// <summary>
        /// Nullable&lt;short&gt; with IsNullable=true: null is written as an xsi:nil element, and a
        /// set value ranges from -32768 to 32767.
        /// </summary>
        private System.Nullable<short> intConteoCierreUbicacionField;
        
        /// <summary>
        /// intIdsLogicos and intIdsCerrados are stored values and are not derived from the arrays
        /// below. Nothing in this type recomputes them when those arrays change, so code that edits
        /// the arrays must set them itself if they are meant to match.
        /// </summary>
        private int intIdsLogicosField;
        
        private int intIdsCerradosField;
        
        private string strTipoUbicacionField;
        
        /// <summary>
        /// strPasillo, strLado, strNivel and strColumnaOrden are strings. Any comparison or sort on
        /// them is therefore textual: under ordinal comparison "10" sorts before "9", so numeric
        /// ordering needs an explicit parse.
        /// </summary>
        private string strPasilloField;
        
        private string strLadoField;
        
        private string strNivelField;
        
        private string strColumnaOrdenField;
        
        private string strNomUserField;
        
        private System.DateTime dtFecUserField;
        
        /// <summary>
        /// An array is written as a wrapper element named after the property, holding one child
        /// element per item named after the item type. A null array is left out and reads back as
        /// null, so readers must check for null before looping. An empty array gives an empty
        /// wrapper.
        /// </summary>
        private tblConteosUbicacionesInventarioFisico[] tblConteosUbicacionesInventarioFisicoField;
        
        private tblDetalleUbicacionesInventarioFisico[] tblDetalleUbicacionesInventarioFisicoField;
        
        public int intConsecutivoInventario {
            get {
                return this.intConsecutivoInventarioField;
            }
            set {
                this.intConsecutivoInventarioField = value;
            }
        }
        
        public string strUbicacion {
            get {
                return this.strUbicacionField;
            }
            set {
                this.strUbicacionField = value;
            }
        }
        
        public string strEstadoUbicacion {
            get {
                return this.strEstadoUbicacionField;
            }
            set {
                this.strEstadoUbicacionField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> intConteoCierreUbicacion {
            get {
                return this.intConteoCierreUbicacionField;
            }
            set {
                this.intConteoCierreUbicacionField = value;
            }
        }
        
        public int intIdsLogicos {
            get {
                return this.intIdsLogicosField;
            }
            set {
                this.intIdsLogicosField = value;
            }
        }
        
        public int intIdsCerrados {
            get {
                return this.intIdsCerradosField;
            }
            set {
                this.intIdsCerradosField = value;
            }
        }
        
        public string strTipoUbicacion {
            get {
                return this.strTipoUbicacionField;
            }
            set {
                this.strTipoUbicacionField = value;
            }
        }
        
        public string strPasillo {
            get {
                return this.strPasilloField;
            }
            set {
                this.strPasilloField = value;
            }
        }
        
        public string strLado {
            get {
                return this.strLadoField;
            }
            set {
                this.strLadoField = value;
            }
        }
        
        public string strNivel {
            get {
                return this.strNivelField;
            }
            set {
                this.strNivelField = value;
            }
        }
        
        public string strColumnaOrden {
            get {
                return this.strColumnaOrdenField;
            }
            set {
                this.strColumnaOrdenField = value;
            }
        }
        
        public string strNomUser {
            get {
                return this.strNomUserField;
            }
            set {
                this.strNomUserField = value;
            }
        }
        
        public System.DateTime dtFecUser {
            get {
                return this.dtFecUserField;
            }
            set {
                this.dtFecUserField = value;
            }
        }
        
        /// <summary>
        /// Arrays have a fixed length. Adding an entry means building a new array and assigning it
        /// through this setter, because the getter returns the stored array itself.
        /// </summary>
        public tblConteosUbicacionesInventarioFisico[] tblConteosUbicacionesInventarioFisico {
            get {
                return this.tblConteosUbicacionesInventarioFisicoField;
            }
            set {
                this.tblConteosUbicacionesInventarioFisicoField = value;
            }
        }
        
        public tblDetalleUbicacionesInventarioFisico[] tblDetalleUbicacionesInventarioFisico {
            get {
                return this.tblDetalleUbicacionesInventarioFisicoField;
            }
            set {
                this.tblDetalleUbicacionesInventarioFisicoField = value;
            }
        }
    }
    
    /// <summary>
    /// Like the detail type, this repeats intConsecutivoInventario and strUbicacion alongside a
    /// parent reference. The same cycle rule applies: the back reference must not point to the
    /// parent that lists this item when that parent is serialized.
    /// </summary>
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tblConteosUbicacionesInventarioFisico {
        
        private int intConsecutivoInventarioField;
        
        private string strUbicacionField;
        
        private int intConteoUbicacionField;
        
        private string strIdOperarioAsignadoField;
        
        private string strOperarioAsignadoField;
        
        private string strEstadoConteoUbicacionField;
        
        private string strNomUserField;

        /// <summary>
        /// Unlike dtFecUser on the other types, this one is Nullable&lt;DateTime&gt; marked
        /// IsNullable=true. Leaving it null writes an xsi:nil element instead of
        /// 0001-01-01T00:00:00, and a nil element reads back as null.
        /// </summary>
        private System.Nullable<System.DateTime> dtFecUserField;
        
        private tblUbicacionesInventarioFisico tblUbicacionesInventarioFisicoField;
        
        public int intConsecutivoInventario {
            get {
                return this.intConsecutivoInventarioField;
            }
            set {
                this.intConsecutivoInventarioField = value;
            }
        }
        
        public string strUbicacion {
            get {
                return this.strUbicacionField;
            }
            set {
                this.strUbicacionField = value;
            }
        }
        
        /// <summary>
        /// A plain int, so an unset value is written as 0. The XML element name is
        /// intConteoUbicacion, starting with a lowercase i.
        /// </summary>
        public int intConteoUbicacion {
            get {
                return this.intConteoUbicacionField;
            }
            set {
                this.intConteoUbicacionField = value;
            }
        }
        
        public string strIdOperarioAsignado {
            get {
                return this.strIdOperarioAsignadoField;
            }
            set {
                this.strIdOperarioAsignadoField = value;
            }
        }
        
        public string strOperarioAsignado {
            get {
                return this.strOperarioAsignadoField;
            }
            set {
                this.strOperarioAsignadoField = value;
            }
        }
        
        public string strEstadoConteoUbicacion {
            get {
                return this.strEstadoConteoUbicacionField;
            }
            set {
                this.strEstadoConteoUbicacionField = value;
            }
        }
        
        public string strNomUser {
            get {
                return this.strNomUserField;
            }
            set {
                this.strNomUserField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> dtFecUser {
            get {
                return this.dtFecUserField;
            }
            set {
                this.dtFecUserField = value;
            }
        }
        
        public tblUbicacionesInventarioFisico tblUbicacionesInventarioFisico {
            get {
                return this.tblUbicacionesInventarioFisicoField;
            }
            set {
                this.tblUbicacionesInventarioFisicoField = value;
            }
        }
    }
    
    /// <summary>
    /// Adds one int to every member of tblUbicacionesInventarioFisico. When it is written,
    /// XmlSerializer emits the inherited members first and this one after them.
    /// </summary>
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ClsUbicacion : tblUbicacionesInventarioFisico {
        
        private int intConteoUbicacionField;
        
        /// <summary>
        /// The element name here is IntConteoUbicacion with a capital I, which differs from
        /// intConteoUbicacion on tblConteosUbicacionesInventarioFisico. XML names are
        /// case-sensitive, so the two are separate elements and are never matched to each other.
        /// </summary>
        public int IntConteoUbicacion {
            get {
                return this.intConteoUbicacionField;
            }
            set {
                this.intConteoUbicacionField = value;
            }
        }
    }
}

#pragma warning restore 1591
