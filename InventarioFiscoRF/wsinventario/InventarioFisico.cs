/*
 * Calls the inventory web service over SOAP 1.1 from the RF client. Each public method packs its
 * arguments, in the order of its signature, into an object array and passes it to the inherited
 * Invoke. Invoke writes the arguments as child elements of a request element named after the
 * operation, posts it to Url with the SOAPAction from the method's attribute, and returns the
 * response parts; the method then casts the first part to its return type. Url and the other
 * inherited settings are shared by every call. Each call blocks until the response arrives.
 */
#pragma warning disable 1591

namespace InventarioFiscoRF.wsinventario {
    
    
    /// <summary>
    /// Client proxy for the inventory web service (InventarioFisico.asmx): SOAP 1.1 document/literal
    /// calls in the http://tempuri.org/ namespace, to the address set in Url.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Web.Services.WebServiceBindingAttribute(Name="InventarioFisicoSoap", Namespace="http://tempuri.org/")]
    public class InventarioFisico : global::System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The string passed to Invoke must stay equal to this method's name, because Invoke reads
        /// the attribute and parameter metadata of the method with that name. With Wrapped style
        /// the parameter names clave and usuario become the element names in the request, so
        /// renaming them changes what the service receives.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ingresarSistema", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClsMensaje ingresarSistema(string clave, string usuario) {
            object[] results = this.Invoke("ingresarSistema", new object[] {
                        clave,
                        usuario});
            // A SOAP fault from the service surfaces as a SoapException thrown by Invoke, so this
            // cast is reached only when a response arrives.
            return ((ClsMensaje)(results[0]));
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/obtenerInventarioFisico", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public tblInventarioFisico obtenerInventarioFisico(string bodega, string estado) {
            // Invoke pairs values with parameters by position. Swapping two entries of the same
            // type, here bodega and estado, would send each value under the other's element name
            // without any error.
            object[] results = this.Invoke("obtenerInventarioFisico", new object[] {
                        bodega,
                        estado});
            return ((tblInventarioFisico)(results[0]));
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/hayContenedoresPendientes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool hayContenedoresPendientes(int consecutivo) {
            object[] results = this.Invoke("hayContenedoresPendientes", new object[] {
                        consecutivo});
            // Unboxing throws if the first result is not a boxed bool, for instance if it is null.
            return ((bool)(results[0]));
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/obtenerSiguienteUbicacionALeer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClsUbicacion obtenerSiguienteUbicacionALeer(int consecutivo, string tipoAsignacion, string operario) {
            object[] results = this.Invoke("obtenerSiguienteUbicacionALeer", new object[] {
                        consecutivo,
                        tipoAsignacion,
                        operario});
            return ((ClsUbicacion)(results[0]));
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/obtenerIdsUbicacion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public tblDetalleUbicacionesInventarioFisico[] obtenerIdsUbicacion(int consecutivo, string ubicacion, string estado, int conteoCierre, string operario, string nombreOperario) {
            // The six values must keep the signature's order. The two ints, consecutivo and
            // conteoCierre, are separated by strings, so a misplaced entry would misname elements
            // rather than fail on type.
            object[] results = this.Invoke("obtenerIdsUbicacion", new object[] {
                        consecutivo,
                        ubicacion,
                        estado,
                        conteoCierre,
                        operario,
                        nombreOperario});
            // The response element is read back as an array of detail rows, and the cast expects
            // exactly that array type.
            return ((tblDetalleUbicacionesInventarioFisico[])(results[0]));
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/obtenerIdEnInventario", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public tblDetalleUbicacionesInventarioFisico obtenerIdEnInventario(int consecutivo, string id, string ubicacion) {
            object[] results = this.Invoke("obtenerIdEnInventario", new object[] {
                        consecutivo,
                        id,
                        ubicacion});
            return ((tblDetalleUbicacionesInventarioFisico)(results[0]));
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/obtenerConteosUbicaciones", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] obtenerConteosUbicaciones(int consecutivo, string ubicacion) {
            object[] results = this.Invoke("obtenerConteosUbicaciones", new object[] {
                        consecutivo,
                        ubicacion});
            return ((int[])(results[0]));
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizarIdsEnConteo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarIdsEnConteo(int consecutivo, string ubicacion, string estado, int conteo, string operario, string nombreOperario, tblDetalleUbicacionesInventarioFisico[] ids) {
            // The ids array travels inside the same request. Each detail row is serialized as a
            // nested element under the ids element, so the request grows with the number of rows
            // sent.
            object[] results = this.Invoke("ActualizarIdsEnConteo", new object[] {
                        consecutivo,
                        ubicacion,
                        estado,
                        conteo,
                        operario,
                        nombreOperario,
                        ids});
            // The number is passed back unchanged; what it means is decided by the service.
            return ((int)(results[0]));
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/registrarContenedor", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int registrarContenedor(int consecutivo, string contenedor, string nombre) {
            object[] results = this.Invoke("registrarContenedor", new object[] {
                        consecutivo,
                        contenedor,
                        nombre});
            return ((int)(results[0]));
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/cancelarUbicacionEnProceso", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void cancelarUbicacionEnProceso(int consecutivo, string operario) {
            // The operation returns nothing, so the results from Invoke are discarded. The call
            // still waits for the response, and a fault still throws.
            this.Invoke("cancelarUbicacionEnProceso", new object[] {
                        consecutivo,
                        operario});
        }
    }
}

#pragma warning restore 1591
