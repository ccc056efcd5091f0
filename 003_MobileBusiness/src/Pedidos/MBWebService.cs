/*
 * Client proxy that calls a SOAP web service over HTTP, with one pair of entry points per remote
 * operation: a blocking method that returns the reply, and a Begin/End pair that sends the same
 * request asynchronously. Every method passes its operation name and its arguments, in declared
 * order, to the inherited Invoke or BeginInvoke. These read the SOAP attribute on the matching
 * method to build a document/literal, wrapped request. Each operation's reply is read as a single
 * string. The only state the calls share is the inherited connection settings, such as Url and
 * Timeout.
 */
namespace MobileBusiness.MobileBusinessOnLine {

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="WebService1Soap", Namespace="http://pos-sync.example/")]
public class WebService1 : System.Web.Services.Protocols.SoapHttpClientProtocol {

    /// <remarks/>
    public WebService1() {
        // Sets the default endpoint for every call. Callers can assign Url after construction to
        // reach another server before making any request.
        this.Url = "http://pos-server.example:4450/MBWebService.asmx";
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-sync.example/testConexion", RequestNamespace="http://pos-sync.example/", ResponseNamespace="http://pos-sync.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string testConexion() {
        // The name passed to Invoke must match this method's own name, because the base class
        // finds the SOAP attribute and parameter list through it; renaming one without the other
        // breaks the call. An empty array sends a request with no child elements.
        object[] results = this.Invoke("testConexion", new object[0]);
        // The reply holds exactly one return value at index 0. Casting a null reference to string
        // yields null, so an empty return element comes back as null rather than throwing.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegintestConexion(System.AsyncCallback callback, object asyncState) {
        // Returns at once without waiting for the reply. The caller must later pass the returned
        // IAsyncResult to EndtestConexion, either from the callback or by waiting on it, to get
        // the reply or any error.
        return this.BeginInvoke("testConexion", new object[0], callback, asyncState);
    }
    
    /// <remarks/>
    public string EndtestConexion(System.IAsyncResult asyncResult) {
        // Blocks until the reply arrives if it has not yet come. A SOAP fault or transport error
        // from the request started by BegintestConexion is raised here, not in the Begin call.
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-sync.example/actualizaSincronizacionEnLinea", RequestNamespace="http://pos-sync.example/", ResponseNamespace="http://pos-sync.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string actualizaSincronizacionEnLinea(string dato) {
        // The single argument travels as one element of the wrapped request, and the reply string
        // is returned unchanged.
        object[] results = this.Invoke("actualizaSincronizacionEnLinea", new object[] {
                    dato});
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginactualizaSincronizacionEnLinea(string dato, System.AsyncCallback callback, object asyncState) {
        // Uses the same operation name as the blocking call, so both produce the same request.
        return this.BeginInvoke("actualizaSincronizacionEnLinea", new object[] {
                    dato}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndactualizaSincronizacionEnLinea(System.IAsyncResult asyncResult) {
        // Must be given the IAsyncResult from BeginactualizaSincronizacionEnLinea; a handle from a
        // different operation gives a result array laid out for that other operation.
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-sync.example/enviaClientes", RequestNamespace="http://pos-sync.example/", ResponseNamespace="http://pos-sync.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string enviaClientes(string cliente, string nombre, string calle, string colonia, string telefono, string cp, string rfc, decimal saldo, int dias, decimal credito) {
        // Array order must follow the parameter list exactly, since values are matched to request
        // elements by position. Monetary values go as decimal and dias as int, so they are written
        // as XML numbers rather than text.
        object[] results = this.Invoke("enviaClientes", new object[] {
                    cliente,
                    nombre,
                    calle,
                    colonia,
                    telefono,
                    cp,
                    rfc,
                    saldo,
                    dias,
                    credito});
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginenviaClientes(string cliente, string nombre, string calle, string colonia, string telefono, string cp, string rfc, decimal saldo, int dias, decimal credito, System.AsyncCallback callback, object asyncState) {
        // The first ten values must keep the order used by enviaClientes; callback and asyncState
        // are not sent and only go to the completion handling.
        return this.BeginInvoke("enviaClientes", new object[] {
                    cliente,
                    nombre,
                    calle,
                    colonia,
                    telefono,
                    cp,
                    rfc,
                    saldo,
                    dias,
                    credito}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndenviaClientes(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-sync.example/enviaPedidos", RequestNamespace="http://pos-sync.example/", ResponseNamespace="http://pos-sync.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string enviaPedidos(string cliente, string articulo, decimal cantidad, string usuario, string fecha, string hora, decimal precio, decimal impuesto, decimal donativo, int almacen, int prcantidad, string clave, int presentacion) {
        // Sends one order line per call. Date and time travel as plain strings in whatever format
        // the caller builds, and no parsing or checking happens on this side.
        object[] results = this.Invoke("enviaPedidos", new object[] {
                    cliente,
                    articulo,
                    cantidad,
                    usuario,
                    fecha,
                    hora,
                    precio,
                    impuesto,
                    donativo,
                    almacen,
                    prcantidad,
                    clave,
                    presentacion});
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginenviaPedidos(string cliente, string articulo, decimal cantidad, string usuario, string fecha, string hora, decimal precio, decimal impuesto, decimal donativo, int almacen, int prcantidad, string clave, int presentacion, System.AsyncCallback callback, object asyncState) {
        // The thirteen values are packed in the same order as in enviaPedidos so the asynchronous
        // request matches the blocking one field for field.
        return this.BeginInvoke("enviaPedidos", new object[] {
                    cliente,
                    articulo,
                    cantidad,
                    usuario,
                    fecha,
                    hora,
                    precio,
                    impuesto,
                    donativo,
                    almacen,
                    prcantidad,
                    clave,
                    presentacion}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndenviaPedidos(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-sync.example/validaFirma", RequestNamespace="http://pos-sync.example/", ResponseNamespace="http://pos-sync.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string validaFirma(string firma) {
        // Sends the given string as one request element and returns the service's string reply
        // without interpreting it.
        object[] results = this.Invoke("validaFirma", new object[] {
                    firma});
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginvalidaFirma(string firma, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("validaFirma", new object[] {
                    firma}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndvalidaFirma(System.IAsyncResult asyncResult) {
        // Raises any fault from the request started by BeginvalidaFirma, and otherwise returns the
        // first reply value as a string.
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-sync.example/existeClienteLocal", RequestNamespace = "http://pos-sync.example/", ResponseNamespace = "http://pos-sync.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string existeClienteLocal(string servidor, string baseDeDatos, string cliente)
        {
            // Server and database names are sent to the remote service as plain strings. This
            // client opens no database connection itself.
            object[] results = this.Invoke("existeClienteLocal", new object[] {
                        servidor,
                        baseDeDatos,
                        cliente});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginexisteClienteLocal(string servidor, string baseDeDatos, string cliente, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("existeClienteLocal", new object[] {
                        servidor,
                        baseDeDatos,
                        cliente}, callback, asyncState);
        }

        /// <remarks/>
        public string EndexisteClienteLocal(System.IAsyncResult asyncResult)
        {
            // Completes a call started by BeginexisteClienteLocal; calling it before completion
            // blocks the calling thread until the reply or a timeout.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
}
