namespace norvoTec.net.solberix.poscloud {
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Diagnostics;
    using Microsoft.VisualBasic.CompilerServices;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="posSoap", Namespace="https://solberix.example/")]
    public class pos : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback obtienePOSStringOperationCompleted;
        private System.Threading.SendOrPostCallback marcarVentaComoFacturadoOperationCompleted;
        private System.Threading.SendOrPostCallback marcarVentaComoCanceladoOperationCompleted;
        private System.Threading.SendOrPostCallback insertarPOSStringOperationCompleted;
        private System.Threading.SendOrPostCallback insertarVentaPendienteOperationCompleted;
        private System.Threading.SendOrPostCallback insertarPedidoOperationCompleted;
        private System.Threading.SendOrPostCallback insertarCobranzaOperationCompleted;
        private System.Threading.SendOrPostCallback obtieneCobranzasOperationCompleted;
        private System.Threading.SendOrPostCallback obtieneVentasPendientesOperationCompleted;
        private System.Threading.SendOrPostCallback obtienePedidosOperationCompleted;
        private System.Threading.SendOrPostCallback obtieneCobranzaOperationCompleted;
        private System.Threading.SendOrPostCallback insertarCodeStringOperationCompleted;
        private System.Threading.SendOrPostCallback obtieneCodeStringOperationCompleted;
        private System.Threading.SendOrPostCallback insertarSKUOperationCompleted;
        private System.Threading.SendOrPostCallback obtieneSKUsOperationCompleted;
        private System.Threading.SendOrPostCallback obtieneSKUOperationCompleted;
        private System.Threading.SendOrPostCallback mensajeCorreoOperationCompleted;
        private System.Threading.SendOrPostCallback actualizaUsuarioOperationCompleted;
        private System.Threading.SendOrPostCallback eliminaUsuarioOperationCompleted;
        private System.Threading.SendOrPostCallback consultaUsuarioOperationCompleted;
        private System.Threading.SendOrPostCallback insertaMensajesOperationCompleted;
        private System.Threading.SendOrPostCallback obtieneMensajesOperationCompleted;
        private System.Threading.SendOrPostCallback obtieneMensajeOperationCompleted;
        private System.Threading.SendOrPostCallback entendidoMensajeOperationCompleted;
        private System.Threading.SendOrPostCallback insertaDispositivosOperationCompleted;
        private System.Threading.SendOrPostCallback insertMobileDeviceOperationCompleted;
        private System.Threading.SendOrPostCallback obtenerDispositivoOperationCompleted;
        private System.Threading.SendOrPostCallback obtenerDispositivosOperationCompleted;
        private System.Threading.SendOrPostCallback actualizaDispositivosOperationCompleted;
        private System.Threading.SendOrPostCallback eliminaDispositivosOperationCompleted;
        private System.Threading.SendOrPostCallback nuevaAsociacionOperationCompleted;
        private System.Threading.SendOrPostCallback obtenerAsociacionesOperationCompleted;
        private System.Threading.SendOrPostCallback eliminaAsociacionOperationCompleted;
        private System.Threading.SendOrPostCallback obtenFolioOperationCompleted;
        private System.Threading.SendOrPostCallback actualizaFolioOperationCompleted;
        private System.Threading.SendOrPostCallback obtieneVentaOperationCompleted;
        private System.Threading.SendOrPostCallback obtieneVentasOperationCompleted;
        private System.Threading.SendOrPostCallback obtieneFacturasOperationCompleted;
        private System.Threading.SendOrPostCallback obtieneFacturasCompletoOperationCompleted;
        private System.Threading.SendOrPostCallback obtieneUUIDSOperationCompleted;
        private System.Threading.SendOrPostCallback obtieneCancelacionesOperationCompleted;
        private System.Threading.SendOrPostCallback obtieneReceptoresOperationCompleted;
        private System.Threading.SendOrPostCallback insertaLineaXMLOperationCompleted;
        private System.Threading.SendOrPostCallback recuperaVentaOperationCompleted;
        private System.Threading.SendOrPostCallback insertaPayPalOperationCompleted;
        private System.Threading.SendOrPostCallback obtenerPayPalOperationCompleted;
        private System.Threading.SendOrPostCallback getServerDateOperationCompleted;
        private bool useDefaultCredentialsSetExplicitly;
        
        public pos() {
            this.Url = global::norvoTec.My.MySettings.Default.norvoTec_net_solberix_poscloud_pos;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event obtienePOSStringCompletedEventHandler obtienePOSStringCompleted;
        
        public event marcarVentaComoFacturadoCompletedEventHandler marcarVentaComoFacturadoCompleted;
        
        public event marcarVentaComoCanceladoCompletedEventHandler marcarVentaComoCanceladoCompleted;
        
        public event insertarPOSStringCompletedEventHandler insertarPOSStringCompleted;
        
        public event insertarVentaPendienteCompletedEventHandler insertarVentaPendienteCompleted;
        
        public event insertarPedidoCompletedEventHandler insertarPedidoCompleted;
        
        public event insertarCobranzaCompletedEventHandler insertarCobranzaCompleted;
        
        public event obtieneCobranzasCompletedEventHandler obtieneCobranzasCompleted;
        
        public event obtieneVentasPendientesCompletedEventHandler obtieneVentasPendientesCompleted;
        
        public event obtienePedidosCompletedEventHandler obtienePedidosCompleted;
        
        public event obtieneCobranzaCompletedEventHandler obtieneCobranzaCompleted;
        
        public event insertarCodeStringCompletedEventHandler insertarCodeStringCompleted;
        
        public event obtieneCodeStringCompletedEventHandler obtieneCodeStringCompleted;
        
        public event insertarSKUCompletedEventHandler insertarSKUCompleted;
        
        public event obtieneSKUsCompletedEventHandler obtieneSKUsCompleted;
        
        public event obtieneSKUCompletedEventHandler obtieneSKUCompleted;
        
        public event mensajeCorreoCompletedEventHandler mensajeCorreoCompleted;
        
        public event actualizaUsuarioCompletedEventHandler actualizaUsuarioCompleted;
        
        public event eliminaUsuarioCompletedEventHandler eliminaUsuarioCompleted;
        
        public event consultaUsuarioCompletedEventHandler consultaUsuarioCompleted;
        
        public event insertaMensajesCompletedEventHandler insertaMensajesCompleted;
        
        public event obtieneMensajesCompletedEventHandler obtieneMensajesCompleted;
        
        public event obtieneMensajeCompletedEventHandler obtieneMensajeCompleted;
        
        public event entendidoMensajeCompletedEventHandler entendidoMensajeCompleted;
        
        public event insertaDispositivosCompletedEventHandler insertaDispositivosCompleted;
        
        public event insertMobileDeviceCompletedEventHandler insertMobileDeviceCompleted;
        
        public event obtenerDispositivoCompletedEventHandler obtenerDispositivoCompleted;
        
        public event obtenerDispositivosCompletedEventHandler obtenerDispositivosCompleted;
        
        public event actualizaDispositivosCompletedEventHandler actualizaDispositivosCompleted;
        
        public event eliminaDispositivosCompletedEventHandler eliminaDispositivosCompleted;
        
        public event nuevaAsociacionCompletedEventHandler nuevaAsociacionCompleted;
        
        public event obtenerAsociacionesCompletedEventHandler obtenerAsociacionesCompleted;
        
        public event eliminaAsociacionCompletedEventHandler eliminaAsociacionCompleted;
        
        public event obtenFolioCompletedEventHandler obtenFolioCompleted;
        
        public event actualizaFolioCompletedEventHandler actualizaFolioCompleted;
        
        public event obtieneVentaCompletedEventHandler obtieneVentaCompleted;
        
        public event obtieneVentasCompletedEventHandler obtieneVentasCompleted;
        
        public event obtieneFacturasCompletedEventHandler obtieneFacturasCompleted;
        
        public event obtieneFacturasCompletoCompletedEventHandler obtieneFacturasCompletoCompleted;
        
        public event obtieneUUIDSCompletedEventHandler obtieneUUIDSCompleted;
        
        public event obtieneCancelacionesCompletedEventHandler obtieneCancelacionesCompleted;
        
        public event obtieneReceptoresCompletedEventHandler obtieneReceptoresCompleted;
        
        public event insertaLineaXMLCompletedEventHandler insertaLineaXMLCompleted;
        
        public event recuperaVentaCompletedEventHandler recuperaVentaCompleted;
        
        public event insertaPayPalCompletedEventHandler insertaPayPalCompleted;
        
        public event obtenerPayPalCompletedEventHandler obtenerPayPalCompleted;
        
        public event getServerDateCompletedEventHandler getServerDateCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/obtienePOSString", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string obtienePOSString(string container, string fileName) {
            object[] results = this.Invoke("obtienePOSString", new object[] {
                        container,
                        fileName});
            return ((string)(results[0]));
        }
        
        public void obtienePOSStringAsync(string container, string fileName) {
            this.obtienePOSStringAsync(container, fileName, null);
        }
        
        public void obtienePOSStringAsync(string container, string fileName, object userState) {
            if ((this.obtienePOSStringOperationCompleted == null)) {
                this.obtienePOSStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobtienePOSStringOperationCompleted);
            }
            this.InvokeAsync("obtienePOSString", new object[] {
                        container,
                        fileName}, this.obtienePOSStringOperationCompleted, userState);
        }
        
        private void OnobtienePOSStringOperationCompleted(object arg) {
            if ((this.obtienePOSStringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtienePOSStringCompleted(this, new obtienePOSStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/marcarVentaComoFacturado", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string marcarVentaComoFacturado(string rfc, string guid, string uuid) {
            object[] results = this.Invoke("marcarVentaComoFacturado", new object[] {
                        rfc,
                        guid,
                        uuid});
            return ((string)(results[0]));
        }
        
        public void marcarVentaComoFacturadoAsync(string rfc, string guid, string uuid) {
            this.marcarVentaComoFacturadoAsync(rfc, guid, uuid, null);
        }
        
        public void marcarVentaComoFacturadoAsync(string rfc, string guid, string uuid, object userState) {
            if ((this.marcarVentaComoFacturadoOperationCompleted == null)) {
                this.marcarVentaComoFacturadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmarcarVentaComoFacturadoOperationCompleted);
            }
            this.InvokeAsync("marcarVentaComoFacturado", new object[] {
                        rfc,
                        guid,
                        uuid}, this.marcarVentaComoFacturadoOperationCompleted, userState);
        }
        
        private void OnmarcarVentaComoFacturadoOperationCompleted(object arg) {
            if ((this.marcarVentaComoFacturadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.marcarVentaComoFacturadoCompleted(this, new marcarVentaComoFacturadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/marcarVentaComoCancelado", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string marcarVentaComoCancelado(string rfc, string guid) {
            object[] results = this.Invoke("marcarVentaComoCancelado", new object[] {
                        rfc,
                        guid});
            return ((string)(results[0]));
        }
        
        public void marcarVentaComoCanceladoAsync(string rfc, string guid) {
            this.marcarVentaComoCanceladoAsync(rfc, guid, null);
        }
        
        public void marcarVentaComoCanceladoAsync(string rfc, string guid, object userState) {
            if ((this.marcarVentaComoCanceladoOperationCompleted == null)) {
                this.marcarVentaComoCanceladoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmarcarVentaComoCanceladoOperationCompleted);
            }
            this.InvokeAsync("marcarVentaComoCancelado", new object[] {
                        rfc,
                        guid}, this.marcarVentaComoCanceladoOperationCompleted, userState);
        }
        
        private void OnmarcarVentaComoCanceladoOperationCompleted(object arg) {
            if ((this.marcarVentaComoCanceladoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.marcarVentaComoCanceladoCompleted(this, new marcarVentaComoCanceladoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/insertarPOSString", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string insertarPOSString(string container, string file, string Data) {
            object[] results = this.Invoke("insertarPOSString", new object[] {
                        container,
                        file,
                        Data});
            return ((string)(results[0]));
        }
        
        public void insertarPOSStringAsync(string container, string file, string Data) {
            this.insertarPOSStringAsync(container, file, Data, null);
        }
        
        public void insertarPOSStringAsync(string container, string file, string Data, object userState) {
            if ((this.insertarPOSStringOperationCompleted == null)) {
                this.insertarPOSStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertarPOSStringOperationCompleted);
            }
            this.InvokeAsync("insertarPOSString", new object[] {
                        container,
                        file,
                        Data}, this.insertarPOSStringOperationCompleted, userState);
        }
        
        private void OninsertarPOSStringOperationCompleted(object arg) {
            if ((this.insertarPOSStringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertarPOSStringCompleted(this, new insertarPOSStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/insertarVentaPendiente", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string insertarVentaPendiente(string container, string file, string Data) {
            object[] results = this.Invoke("insertarVentaPendiente", new object[] {
                        container,
                        file,
                        Data});
            return ((string)(results[0]));
        }
        
        public void insertarVentaPendienteAsync(string container, string file, string Data) {
            this.insertarVentaPendienteAsync(container, file, Data, null);
        }
        
        public void insertarVentaPendienteAsync(string container, string file, string Data, object userState) {
            if ((this.insertarVentaPendienteOperationCompleted == null)) {
                this.insertarVentaPendienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertarVentaPendienteOperationCompleted);
            }
            this.InvokeAsync("insertarVentaPendiente", new object[] {
                        container,
                        file,
                        Data}, this.insertarVentaPendienteOperationCompleted, userState);
        }
        
        private void OninsertarVentaPendienteOperationCompleted(object arg) {
            if ((this.insertarVentaPendienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertarVentaPendienteCompleted(this, new insertarVentaPendienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/insertarPedido", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string insertarPedido(string container, string file, string Data) {
            object[] results = this.Invoke("insertarPedido", new object[] {
                        container,
                        file,
                        Data});
            return ((string)(results[0]));
        }
        
        public void insertarPedidoAsync(string container, string file, string Data) {
            this.insertarPedidoAsync(container, file, Data, null);
        }
        
        public void insertarPedidoAsync(string container, string file, string Data, object userState) {
            if ((this.insertarPedidoOperationCompleted == null)) {
                this.insertarPedidoOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertarPedidoOperationCompleted);
            }
            this.InvokeAsync("insertarPedido", new object[] {
                        container,
                        file,
                        Data}, this.insertarPedidoOperationCompleted, userState);
        }
        
        private void OninsertarPedidoOperationCompleted(object arg) {
            if ((this.insertarPedidoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertarPedidoCompleted(this, new insertarPedidoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/insertarCobranza", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string insertarCobranza(string container, string file, string Data) {
            object[] results = this.Invoke("insertarCobranza", new object[] {
                        container,
                        file,
                        Data});
            return ((string)(results[0]));
        }
        
        public void insertarCobranzaAsync(string container, string file, string Data) {
            this.insertarCobranzaAsync(container, file, Data, null);
        }
        
        public void insertarCobranzaAsync(string container, string file, string Data, object userState) {
            if ((this.insertarCobranzaOperationCompleted == null)) {
                this.insertarCobranzaOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertarCobranzaOperationCompleted);
            }
            this.InvokeAsync("insertarCobranza", new object[] {
                        container,
                        file,
                        Data}, this.insertarCobranzaOperationCompleted, userState);
        }
        
        private void OninsertarCobranzaOperationCompleted(object arg) {
            if ((this.insertarCobranzaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertarCobranzaCompleted(this, new insertarCobranzaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/obtieneCobranzas", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string obtieneCobranzas(string rfc, string filtro, string ContinuationString) {
            object[] results = this.Invoke("obtieneCobranzas", new object[] {
                        rfc,
                        filtro,
                        ContinuationString});
            return ((string)(results[0]));
        }
        
        public void obtieneCobranzasAsync(string rfc, string filtro, string ContinuationString) {
            this.obtieneCobranzasAsync(rfc, filtro, ContinuationString, null);
        }
        
        public void obtieneCobranzasAsync(string rfc, string filtro, string ContinuationString, object userState) {
            if ((this.obtieneCobranzasOperationCompleted == null)) {
                this.obtieneCobranzasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobtieneCobranzasOperationCompleted);
            }
            this.InvokeAsync("obtieneCobranzas", new object[] {
                        rfc,
                        filtro,
                        ContinuationString}, this.obtieneCobranzasOperationCompleted, userState);
        }
        
        private void OnobtieneCobranzasOperationCompleted(object arg) {
            if ((this.obtieneCobranzasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtieneCobranzasCompleted(this, new obtieneCobranzasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/obtieneVentasPendientes", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string obtieneVentasPendientes(string rfc, string filtro, string ContinuationString) {
            object[] results = this.Invoke("obtieneVentasPendientes", new object[] {
                        rfc,
                        filtro,
                        ContinuationString});
            return ((string)(results[0]));
        }
        
        public void obtieneVentasPendientesAsync(string rfc, string filtro, string ContinuationString) {
            this.obtieneVentasPendientesAsync(rfc, filtro, ContinuationString, null);
        }
        
        public void obtieneVentasPendientesAsync(string rfc, string filtro, string ContinuationString, object userState) {
            if ((this.obtieneVentasPendientesOperationCompleted == null)) {
                this.obtieneVentasPendientesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobtieneVentasPendientesOperationCompleted);
            }
            this.InvokeAsync("obtieneVentasPendientes", new object[] {
                        rfc,
                        filtro,
                        ContinuationString}, this.obtieneVentasPendientesOperationCompleted, userState);
        }
        
        private void OnobtieneVentasPendientesOperationCompleted(object arg) {
            if ((this.obtieneVentasPendientesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtieneVentasPendientesCompleted(this, new obtieneVentasPendientesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/obtienePedidos", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string obtienePedidos(string rfc, string filtro, string ContinuationString) {
            object[] results = this.Invoke("obtienePedidos", new object[] {
                        rfc,
                        filtro,
                        ContinuationString});
            return ((string)(results[0]));
        }
        
        public void obtienePedidosAsync(string rfc, string filtro, string ContinuationString) {
            this.obtienePedidosAsync(rfc, filtro, ContinuationString, null);
        }
        
        public void obtienePedidosAsync(string rfc, string filtro, string ContinuationString, object userState) {
            if ((this.obtienePedidosOperationCompleted == null)) {
                this.obtienePedidosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobtienePedidosOperationCompleted);
            }
            this.InvokeAsync("obtienePedidos", new object[] {
                        rfc,
                        filtro,
                        ContinuationString}, this.obtienePedidosOperationCompleted, userState);
        }
        
        private void OnobtienePedidosOperationCompleted(object arg) {
            if ((this.obtienePedidosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtienePedidosCompleted(this, new obtienePedidosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/obtieneCobranza", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string obtieneCobranza(string rfc, string filtro, string ContinuationString) {
            object[] results = this.Invoke("obtieneCobranza", new object[] {
                        rfc,
                        filtro,
                        ContinuationString});
            return ((string)(results[0]));
        }
        
        public void obtieneCobranzaAsync(string rfc, string filtro, string ContinuationString) {
            this.obtieneCobranzaAsync(rfc, filtro, ContinuationString, null);
        }
        
        public void obtieneCobranzaAsync(string rfc, string filtro, string ContinuationString, object userState) {
            if ((this.obtieneCobranzaOperationCompleted == null)) {
                this.obtieneCobranzaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobtieneCobranzaOperationCompleted);
            }
            this.InvokeAsync("obtieneCobranza", new object[] {
                        rfc,
                        filtro,
                        ContinuationString}, this.obtieneCobranzaOperationCompleted, userState);
        }
        
        private void OnobtieneCobranzaOperationCompleted(object arg) {
            if ((this.obtieneCobranzaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtieneCobranzaCompleted(this, new obtieneCobranzaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/insertarCodeString", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string insertarCodeString(string container, string file, string Data) {
            object[] results = this.Invoke("insertarCodeString", new object[] {
                        container,
                        file,
                        Data});
            return ((string)(results[0]));
        }
        
        public void insertarCodeStringAsync(string container, string file, string Data) {
            this.insertarCodeStringAsync(container, file, Data, null);
        }
        
        public void insertarCodeStringAsync(string container, string file, string Data, object userState) {
            if ((this.insertarCodeStringOperationCompleted == null)) {
                this.insertarCodeStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertarCodeStringOperationCompleted);
            }
            this.InvokeAsync("insertarCodeString", new object[] {
                        container,
                        file,
                        Data}, this.insertarCodeStringOperationCompleted, userState);
        }
        
        private void OninsertarCodeStringOperationCompleted(object arg) {
            if ((this.insertarCodeStringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertarCodeStringCompleted(this, new insertarCodeStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/obtieneCodeString", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string obtieneCodeString(string container, string fileName) {
            object[] results = this.Invoke("obtieneCodeString", new object[] {
                        container,
                        fileName});
            return ((string)(results[0]));
        }
        
        public void obtieneCodeStringAsync(string container, string fileName) {
            this.obtieneCodeStringAsync(container, fileName, null);
        }
        
        public void obtieneCodeStringAsync(string container, string fileName, object userState) {
            if ((this.obtieneCodeStringOperationCompleted == null)) {
                this.obtieneCodeStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobtieneCodeStringOperationCompleted);
            }
            this.InvokeAsync("obtieneCodeString", new object[] {
                        container,
                        fileName}, this.obtieneCodeStringOperationCompleted, userState);
        }
        
        private void OnobtieneCodeStringOperationCompleted(object arg) {
            if ((this.obtieneCodeStringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtieneCodeStringCompleted(this, new obtieneCodeStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/insertarSKU", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string insertarSKU(string rfc, string idSku, string Data) {
            object[] results = this.Invoke("insertarSKU", new object[] {
                        rfc,
                        idSku,
                        Data});
            return ((string)(results[0]));
        }
        
        public void insertarSKUAsync(string rfc, string idSku, string Data) {
            this.insertarSKUAsync(rfc, idSku, Data, null);
        }
        
        public void insertarSKUAsync(string rfc, string idSku, string Data, object userState) {
            if ((this.insertarSKUOperationCompleted == null)) {
                this.insertarSKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertarSKUOperationCompleted);
            }
            this.InvokeAsync("insertarSKU", new object[] {
                        rfc,
                        idSku,
                        Data}, this.insertarSKUOperationCompleted, userState);
        }
        
        private void OninsertarSKUOperationCompleted(object arg) {
            if ((this.insertarSKUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertarSKUCompleted(this, new insertarSKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/obtieneSKUs", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string obtieneSKUs(string rfc, string filtro, string ContinuationString) {
            object[] results = this.Invoke("obtieneSKUs", new object[] {
                        rfc,
                        filtro,
                        ContinuationString});
            return ((string)(results[0]));
        }
        
        public void obtieneSKUsAsync(string rfc, string filtro, string ContinuationString) {
            this.obtieneSKUsAsync(rfc, filtro, ContinuationString, null);
        }
        
        public void obtieneSKUsAsync(string rfc, string filtro, string ContinuationString, object userState) {
            if ((this.obtieneSKUsOperationCompleted == null)) {
                this.obtieneSKUsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobtieneSKUsOperationCompleted);
            }
            this.InvokeAsync("obtieneSKUs", new object[] {
                        rfc,
                        filtro,
                        ContinuationString}, this.obtieneSKUsOperationCompleted, userState);
        }
        
        private void OnobtieneSKUsOperationCompleted(object arg) {
            if ((this.obtieneSKUsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtieneSKUsCompleted(this, new obtieneSKUsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/obtieneSKU", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string obtieneSKU(string rfc, string idsku) {
            object[] results = this.Invoke("obtieneSKU", new object[] {
                        rfc,
                        idsku});
            return ((string)(results[0]));
        }
        
        public void obtieneSKUAsync(string rfc, string idsku) {
            this.obtieneSKUAsync(rfc, idsku, null);
        }
        
        public void obtieneSKUAsync(string rfc, string idsku, object userState) {
            if ((this.obtieneSKUOperationCompleted == null)) {
                this.obtieneSKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobtieneSKUOperationCompleted);
            }
            this.InvokeAsync("obtieneSKU", new object[] {
                        rfc,
                        idsku}, this.obtieneSKUOperationCompleted, userState);
        }
        
        private void OnobtieneSKUOperationCompleted(object arg) {
            if ((this.obtieneSKUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtieneSKUCompleted(this, new obtieneSKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/mensajeCorreo", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string mensajeCorreo(string rfc, string nombreEmisor, string correo, string receptorNombre, string asunto, string s) {
            object[] results = this.Invoke("mensajeCorreo", new object[] {
                        rfc,
                        nombreEmisor,
                        correo,
                        receptorNombre,
                        asunto,
                        s});
            return ((string)(results[0]));
        }
        
        public void mensajeCorreoAsync(string rfc, string nombreEmisor, string correo, string receptorNombre, string asunto, string s) {
            this.mensajeCorreoAsync(rfc, nombreEmisor, correo, receptorNombre, asunto, s, null);
        }
        
        public void mensajeCorreoAsync(string rfc, string nombreEmisor, string correo, string receptorNombre, string asunto, string s, object userState) {
            if ((this.mensajeCorreoOperationCompleted == null)) {
                this.mensajeCorreoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmensajeCorreoOperationCompleted);
            }
            this.InvokeAsync("mensajeCorreo", new object[] {
                        rfc,
                        nombreEmisor,
                        correo,
                        receptorNombre,
                        asunto,
                        s}, this.mensajeCorreoOperationCompleted, userState);
        }
        
        private void OnmensajeCorreoOperationCompleted(object arg) {
            if ((this.mensajeCorreoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mensajeCorreoCompleted(this, new mensajeCorreoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/actualizaUsuario", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string actualizaUsuario(string rfc, string usuario, string nombre, string password, string fechaAlta, string correo, string permisos) {
            object[] results = this.Invoke("actualizaUsuario", new object[] {
                        rfc,
                        usuario,
                        nombre,
                        password,
                        fechaAlta,
                        correo,
                        permisos});
            return ((string)(results[0]));
        }
        
        public void actualizaUsuarioAsync(string rfc, string usuario, string nombre, string password, string fechaAlta, string correo, string permisos) {
            this.actualizaUsuarioAsync(rfc, usuario, nombre, password, fechaAlta, correo, permisos, null);
        }
        
        public void actualizaUsuarioAsync(string rfc, string usuario, string nombre, string password, string fechaAlta, string correo, string permisos, object userState) {
            if ((this.actualizaUsuarioOperationCompleted == null)) {
                this.actualizaUsuarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnactualizaUsuarioOperationCompleted);
            }
            this.InvokeAsync("actualizaUsuario", new object[] {
                        rfc,
                        usuario,
                        nombre,
                        password,
                        fechaAlta,
                        correo,
                        permisos}, this.actualizaUsuarioOperationCompleted, userState);
        }
        
        private void OnactualizaUsuarioOperationCompleted(object arg) {
            if ((this.actualizaUsuarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.actualizaUsuarioCompleted(this, new actualizaUsuarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/eliminaUsuario", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string eliminaUsuario(string rfc, string usuario) {
            object[] results = this.Invoke("eliminaUsuario", new object[] {
                        rfc,
                        usuario});
            return ((string)(results[0]));
        }
        
        public void eliminaUsuarioAsync(string rfc, string usuario) {
            this.eliminaUsuarioAsync(rfc, usuario, null);
        }
        
        public void eliminaUsuarioAsync(string rfc, string usuario, object userState) {
            if ((this.eliminaUsuarioOperationCompleted == null)) {
                this.eliminaUsuarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OneliminaUsuarioOperationCompleted);
            }
            this.InvokeAsync("eliminaUsuario", new object[] {
                        rfc,
                        usuario}, this.eliminaUsuarioOperationCompleted, userState);
        }
        
        private void OneliminaUsuarioOperationCompleted(object arg) {
            if ((this.eliminaUsuarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.eliminaUsuarioCompleted(this, new eliminaUsuarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/consultaUsuario", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string consultaUsuario(string rfc, string usuario, string password) {
            object[] results = this.Invoke("consultaUsuario", new object[] {
                        rfc,
                        usuario,
                        password});
            return ((string)(results[0]));
        }
        
        public void consultaUsuarioAsync(string rfc, string usuario, string password) {
            this.consultaUsuarioAsync(rfc, usuario, password, null);
        }
        
        public void consultaUsuarioAsync(string rfc, string usuario, string password, object userState) {
            if ((this.consultaUsuarioOperationCompleted == null)) {
                this.consultaUsuarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnconsultaUsuarioOperationCompleted);
            }
            this.InvokeAsync("consultaUsuario", new object[] {
                        rfc,
                        usuario,
                        password}, this.consultaUsuarioOperationCompleted, userState);
        }
        
        private void OnconsultaUsuarioOperationCompleted(object arg) {
            if ((this.consultaUsuarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.consultaUsuarioCompleted(this, new consultaUsuarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/insertaMensajes", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string insertaMensajes(string rfc, string emisor, string receptor, string xmlMensaje) {
            object[] results = this.Invoke("insertaMensajes", new object[] {
                        rfc,
                        emisor,
                        receptor,
                        xmlMensaje});
            return ((string)(results[0]));
        }
        
        public void insertaMensajesAsync(string rfc, string emisor, string receptor, string xmlMensaje) {
            this.insertaMensajesAsync(rfc, emisor, receptor, xmlMensaje, null);
        }
        
        public void insertaMensajesAsync(string rfc, string emisor, string receptor, string xmlMensaje, object userState) {
            if ((this.insertaMensajesOperationCompleted == null)) {
                this.insertaMensajesOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertaMensajesOperationCompleted);
            }
            this.InvokeAsync("insertaMensajes", new object[] {
                        rfc,
                        emisor,
                        receptor,
                        xmlMensaje}, this.insertaMensajesOperationCompleted, userState);
        }
        
        private void OninsertaMensajesOperationCompleted(object arg) {
            if ((this.insertaMensajesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertaMensajesCompleted(this, new insertaMensajesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/obtieneMensajes", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string obtieneMensajes(string rfc, string receptor) {
            object[] results = this.Invoke("obtieneMensajes", new object[] {
                        rfc,
                        receptor});
            return ((string)(results[0]));
        }
        
        public void obtieneMensajesAsync(string rfc, string receptor) {
            this.obtieneMensajesAsync(rfc, receptor, null);
        }
        
        public void obtieneMensajesAsync(string rfc, string receptor, object userState) {
            if ((this.obtieneMensajesOperationCompleted == null)) {
                this.obtieneMensajesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobtieneMensajesOperationCompleted);
            }
            this.InvokeAsync("obtieneMensajes", new object[] {
                        rfc,
                        receptor}, this.obtieneMensajesOperationCompleted, userState);
        }
        
        private void OnobtieneMensajesOperationCompleted(object arg) {
            if ((this.obtieneMensajesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtieneMensajesCompleted(this, new obtieneMensajesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/obtieneMensaje", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string obtieneMensaje(string rfc, string guidMensaje) {
            object[] results = this.Invoke("obtieneMensaje", new object[] {
                        rfc,
                        guidMensaje});
            return ((string)(results[0]));
        }
        
        public void obtieneMensajeAsync(string rfc, string guidMensaje) {
            this.obtieneMensajeAsync(rfc, guidMensaje, null);
        }
        
        public void obtieneMensajeAsync(string rfc, string guidMensaje, object userState) {
            if ((this.obtieneMensajeOperationCompleted == null)) {
                this.obtieneMensajeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobtieneMensajeOperationCompleted);
            }
            this.InvokeAsync("obtieneMensaje", new object[] {
                        rfc,
                        guidMensaje}, this.obtieneMensajeOperationCompleted, userState);
        }
        
        private void OnobtieneMensajeOperationCompleted(object arg) {
            if ((this.obtieneMensajeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtieneMensajeCompleted(this, new obtieneMensajeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/entendidoMensaje", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string entendidoMensaje(string rfc, string guidMensaje) {
            object[] results = this.Invoke("entendidoMensaje", new object[] {
                        rfc,
                        guidMensaje});
            return ((string)(results[0]));
        }
        
        public void entendidoMensajeAsync(string rfc, string guidMensaje) {
            this.entendidoMensajeAsync(rfc, guidMensaje, null);
        }
        
        public void entendidoMensajeAsync(string rfc, string guidMensaje, object userState) {
            if ((this.entendidoMensajeOperationCompleted == null)) {
                this.entendidoMensajeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnentendidoMensajeOperationCompleted);
            }
            this.InvokeAsync("entendidoMensaje", new object[] {
                        rfc,
                        guidMensaje}, this.entendidoMensajeOperationCompleted, userState);
        }
        
        private void OnentendidoMensajeOperationCompleted(object arg) {
            if ((this.entendidoMensajeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.entendidoMensajeCompleted(this, new entendidoMensajeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/insertaDispositivos", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string insertaDispositivos(string rfc, string concentrador, string nombre, string tipo, string almacen) {
            object[] results = this.Invoke("insertaDispositivos", new object[] {
                        rfc,
                        concentrador,
                        nombre,
                        tipo,
                        almacen});
            return ((string)(results[0]));
        }
        
        public void insertaDispositivosAsync(string rfc, string concentrador, string nombre, string tipo, string almacen) {
            this.insertaDispositivosAsync(rfc, concentrador, nombre, tipo, almacen, null);
        }
        
        public void insertaDispositivosAsync(string rfc, string concentrador, string nombre, string tipo, string almacen, object userState) {
            if ((this.insertaDispositivosOperationCompleted == null)) {
                this.insertaDispositivosOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertaDispositivosOperationCompleted);
            }
            this.InvokeAsync("insertaDispositivos", new object[] {
                        rfc,
                        concentrador,
                        nombre,
                        tipo,
                        almacen}, this.insertaDispositivosOperationCompleted, userState);
        }
        
        private void OninsertaDispositivosOperationCompleted(object arg) {
            if ((this.insertaDispositivosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertaDispositivosCompleted(this, new insertaDispositivosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/insertMobileDevice", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string insertMobileDevice(string rfc, string guid, string nombre, string tipo, string almacen) {
            object[] results = this.Invoke("insertMobileDevice", new object[] {
                        rfc,
                        guid,
                        nombre,
                        tipo,
                        almacen});
            return ((string)(results[0]));
        }
        
        public void insertMobileDeviceAsync(string rfc, string guid, string nombre, string tipo, string almacen) {
            this.insertMobileDeviceAsync(rfc, guid, nombre, tipo, almacen, null);
        }
        
        public void insertMobileDeviceAsync(string rfc, string guid, string nombre, string tipo, string almacen, object userState) {
            if ((this.insertMobileDeviceOperationCompleted == null)) {
                this.insertMobileDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertMobileDeviceOperationCompleted);
            }
            this.InvokeAsync("insertMobileDevice", new object[] {
                        rfc,
                        guid,
                        nombre,
                        tipo,
                        almacen}, this.insertMobileDeviceOperationCompleted, userState);
        }
        
        private void OninsertMobileDeviceOperationCompleted(object arg) {
            if ((this.insertMobileDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertMobileDeviceCompleted(this, new insertMobileDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/obtenerDispositivo", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string obtenerDispositivo(string rfc, string guidDispositivo) {
            object[] results = this.Invoke("obtenerDispositivo", new object[] {
                        rfc,
                        guidDispositivo});
            return ((string)(results[0]));
        }
        
        public void obtenerDispositivoAsync(string rfc, string guidDispositivo) {
            this.obtenerDispositivoAsync(rfc, guidDispositivo, null);
        }
        
        public void obtenerDispositivoAsync(string rfc, string guidDispositivo, object userState) {
            if ((this.obtenerDispositivoOperationCompleted == null)) {
                this.obtenerDispositivoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobtenerDispositivoOperationCompleted);
            }
            this.InvokeAsync("obtenerDispositivo", new object[] {
                        rfc,
                        guidDispositivo}, this.obtenerDispositivoOperationCompleted, userState);
        }
        
        private void OnobtenerDispositivoOperationCompleted(object arg) {
            if ((this.obtenerDispositivoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtenerDispositivoCompleted(this, new obtenerDispositivoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/obtenerDispositivos", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string obtenerDispositivos(string rfc) {
            object[] results = this.Invoke("obtenerDispositivos", new object[] {
                        rfc});
            return ((string)(results[0]));
        }
        
        public void obtenerDispositivosAsync(string rfc) {
            this.obtenerDispositivosAsync(rfc, null);
        }
        
        public void obtenerDispositivosAsync(string rfc, object userState) {
            if ((this.obtenerDispositivosOperationCompleted == null)) {
                this.obtenerDispositivosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobtenerDispositivosOperationCompleted);
            }
            this.InvokeAsync("obtenerDispositivos", new object[] {
                        rfc}, this.obtenerDispositivosOperationCompleted, userState);
        }
        
        private void OnobtenerDispositivosOperationCompleted(object arg) {
            if ((this.obtenerDispositivosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtenerDispositivosCompleted(this, new obtenerDispositivosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/actualizaDispositivos", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string actualizaDispositivos(string rfc, string guidDispositivo, string concentrador, string nombre, string tipo, string almacen) {
            object[] results = this.Invoke("actualizaDispositivos", new object[] {
                        rfc,
                        guidDispositivo,
                        concentrador,
                        nombre,
                        tipo,
                        almacen});
            return ((string)(results[0]));
        }
        
        public void actualizaDispositivosAsync(string rfc, string guidDispositivo, string concentrador, string nombre, string tipo, string almacen) {
            this.actualizaDispositivosAsync(rfc, guidDispositivo, concentrador, nombre, tipo, almacen, null);
        }
        
        public void actualizaDispositivosAsync(string rfc, string guidDispositivo, string concentrador, string nombre, string tipo, string almacen, object userState) {
            if ((this.actualizaDispositivosOperationCompleted == null)) {
                this.actualizaDispositivosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnactualizaDispositivosOperationCompleted);
            }
            this.InvokeAsync("actualizaDispositivos", new object[] {
                        rfc,
                        guidDispositivo,
                        concentrador,
                        nombre,
                        tipo,
                        almacen}, this.actualizaDispositivosOperationCompleted, userState);
        }
        
        private void OnactualizaDispositivosOperationCompleted(object arg) {
            if ((this.actualizaDispositivosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.actualizaDispositivosCompleted(this, new actualizaDispositivosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/eliminaDispositivos", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string eliminaDispositivos(string rfc, string guidDispositivo) {
            object[] results = this.Invoke("eliminaDispositivos", new object[] {
                        rfc,
                        guidDispositivo});
            return ((string)(results[0]));
        }
        
        public void eliminaDispositivosAsync(string rfc, string guidDispositivo) {
            this.eliminaDispositivosAsync(rfc, guidDispositivo, null);
        }
        
        public void eliminaDispositivosAsync(string rfc, string guidDispositivo, object userState) {
            if ((this.eliminaDispositivosOperationCompleted == null)) {
                this.eliminaDispositivosOperationCompleted = new System.Threading.SendOrPostCallback(this.OneliminaDispositivosOperationCompleted);
            }
            this.InvokeAsync("eliminaDispositivos", new object[] {
                        rfc,
                        guidDispositivo}, this.eliminaDispositivosOperationCompleted, userState);
        }
        
        private void OneliminaDispositivosOperationCompleted(object arg) {
            if ((this.eliminaDispositivosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.eliminaDispositivosCompleted(this, new eliminaDispositivosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/nuevaAsociacion", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string nuevaAsociacion(string rfc, string guidDispositivo, string nombre, string Device1, string Device2) {
            object[] results = this.Invoke("nuevaAsociacion", new object[] {
                        rfc,
                        guidDispositivo,
                        nombre,
                        Device1,
                        Device2});
            return ((string)(results[0]));
        }
        
        public void nuevaAsociacionAsync(string rfc, string guidDispositivo, string nombre, string Device1, string Device2) {
            this.nuevaAsociacionAsync(rfc, guidDispositivo, nombre, Device1, Device2, null);
        }
        
        public void nuevaAsociacionAsync(string rfc, string guidDispositivo, string nombre, string Device1, string Device2, object userState) {
            if ((this.nuevaAsociacionOperationCompleted == null)) {
                this.nuevaAsociacionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnnuevaAsociacionOperationCompleted);
            }
            this.InvokeAsync("nuevaAsociacion", new object[] {
                        rfc,
                        guidDispositivo,
                        nombre,
                        Device1,
                        Device2}, this.nuevaAsociacionOperationCompleted, userState);
        }
        
        private void OnnuevaAsociacionOperationCompleted(object arg) {
            if ((this.nuevaAsociacionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.nuevaAsociacionCompleted(this, new nuevaAsociacionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/obtenerAsociaciones", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string obtenerAsociaciones(string rfc) {
            object[] results = this.Invoke("obtenerAsociaciones", new object[] {
                        rfc});
            return ((string)(results[0]));
        }
        
        public void obtenerAsociacionesAsync(string rfc) {
            this.obtenerAsociacionesAsync(rfc, null);
        }
        
        public void obtenerAsociacionesAsync(string rfc, object userState) {
            if ((this.obtenerAsociacionesOperationCompleted == null)) {
                this.obtenerAsociacionesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobtenerAsociacionesOperationCompleted);
            }
            this.InvokeAsync("obtenerAsociaciones", new object[] {
                        rfc}, this.obtenerAsociacionesOperationCompleted, userState);
        }
        
        private void OnobtenerAsociacionesOperationCompleted(object arg) {
            if ((this.obtenerAsociacionesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtenerAsociacionesCompleted(this, new obtenerAsociacionesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/eliminaAsociacion", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string eliminaAsociacion(string rfc, string guidAsociacion) {
            object[] results = this.Invoke("eliminaAsociacion", new object[] {
                        rfc,
                        guidAsociacion});
            return ((string)(results[0]));
        }
        
        public void eliminaAsociacionAsync(string rfc, string guidAsociacion) {
            this.eliminaAsociacionAsync(rfc, guidAsociacion, null);
        }
        
        public void eliminaAsociacionAsync(string rfc, string guidAsociacion, object userState) {
            if ((this.eliminaAsociacionOperationCompleted == null)) {
                this.eliminaAsociacionOperationCompleted = new System.Threading.SendOrPostCallback(this.OneliminaAsociacionOperationCompleted);
            }
            this.InvokeAsync("eliminaAsociacion", new object[] {
                        rfc,
                        guidAsociacion}, this.eliminaAsociacionOperationCompleted, userState);
        }
        
        private void OneliminaAsociacionOperationCompleted(object arg) {
            if ((this.eliminaAsociacionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.eliminaAsociacionCompleted(this, new eliminaAsociacionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/obtenFolio", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long obtenFolio(string rfc, string serie) {
            object[] results = this.Invoke("obtenFolio", new object[] {
                        rfc,
                        serie});
            return ((long)(results[0]));
        }
        
        public void obtenFolioAsync(string rfc, string serie) {
            this.obtenFolioAsync(rfc, serie, null);
        }
        
        public void obtenFolioAsync(string rfc, string serie, object userState) {
            if ((this.obtenFolioOperationCompleted == null)) {
                this.obtenFolioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobtenFolioOperationCompleted);
            }
            this.InvokeAsync("obtenFolio", new object[] {
                        rfc,
                        serie}, this.obtenFolioOperationCompleted, userState);
        }
        
        private void OnobtenFolioOperationCompleted(object arg) {
            if ((this.obtenFolioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtenFolioCompleted(this, new obtenFolioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/actualizaFolio", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string actualizaFolio(string rfc, string serie, int folio) {
            object[] results = this.Invoke("actualizaFolio", new object[] {
                        rfc,
                        serie,
                        folio});
            return ((string)(results[0]));
        }
        
        public void actualizaFolioAsync(string rfc, string serie, int folio) {
            this.actualizaFolioAsync(rfc, serie, folio, null);
        }
        
        public void actualizaFolioAsync(string rfc, string serie, int folio, object userState) {
            if ((this.actualizaFolioOperationCompleted == null)) {
                this.actualizaFolioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnactualizaFolioOperationCompleted);
            }
            this.InvokeAsync("actualizaFolio", new object[] {
                        rfc,
                        serie,
                        folio}, this.actualizaFolioOperationCompleted, userState);
        }
        
        private void OnactualizaFolioOperationCompleted(object arg) {
            if ((this.actualizaFolioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.actualizaFolioCompleted(this, new actualizaFolioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/obtieneVenta", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string obtieneVenta(string rfc, string guid) {
            object[] results = this.Invoke("obtieneVenta", new object[] {
                        rfc,
                        guid});
            return ((string)(results[0]));
        }
        
        public void obtieneVentaAsync(string rfc, string guid) {
            this.obtieneVentaAsync(rfc, guid, null);
        }
        
        public void obtieneVentaAsync(string rfc, string guid, object userState) {
            if ((this.obtieneVentaOperationCompleted == null)) {
                this.obtieneVentaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobtieneVentaOperationCompleted);
            }
            this.InvokeAsync("obtieneVenta", new object[] {
                        rfc,
                        guid}, this.obtieneVentaOperationCompleted, userState);
        }
        
        private void OnobtieneVentaOperationCompleted(object arg) {
            if ((this.obtieneVentaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtieneVentaCompleted(this, new obtieneVentaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/obtieneVentas", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string obtieneVentas(string rfc, string filtro, string ContinuationString) {
            object[] results = this.Invoke("obtieneVentas", new object[] {
                        rfc,
                        filtro,
                        ContinuationString});
            return ((string)(results[0]));
        }
        
        public void obtieneVentasAsync(string rfc, string filtro, string ContinuationString) {
            this.obtieneVentasAsync(rfc, filtro, ContinuationString, null);
        }
        
        public void obtieneVentasAsync(string rfc, string filtro, string ContinuationString, object userState) {
            if ((this.obtieneVentasOperationCompleted == null)) {
                this.obtieneVentasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobtieneVentasOperationCompleted);
            }
            this.InvokeAsync("obtieneVentas", new object[] {
                        rfc,
                        filtro,
                        ContinuationString}, this.obtieneVentasOperationCompleted, userState);
        }
        
        private void OnobtieneVentasOperationCompleted(object arg) {
            if ((this.obtieneVentasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtieneVentasCompleted(this, new obtieneVentasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/obtieneFacturas", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string obtieneFacturas(string rfc, string filtro, string ContinuationString) {
            object[] results = this.Invoke("obtieneFacturas", new object[] {
                        rfc,
                        filtro,
                        ContinuationString});
            return ((string)(results[0]));
        }
        
        public void obtieneFacturasAsync(string rfc, string filtro, string ContinuationString) {
            this.obtieneFacturasAsync(rfc, filtro, ContinuationString, null);
        }
        
        public void obtieneFacturasAsync(string rfc, string filtro, string ContinuationString, object userState) {
            if ((this.obtieneFacturasOperationCompleted == null)) {
                this.obtieneFacturasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobtieneFacturasOperationCompleted);
            }
            this.InvokeAsync("obtieneFacturas", new object[] {
                        rfc,
                        filtro,
                        ContinuationString}, this.obtieneFacturasOperationCompleted, userState);
        }
        
        private void OnobtieneFacturasOperationCompleted(object arg) {
            if ((this.obtieneFacturasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtieneFacturasCompleted(this, new obtieneFacturasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/obtieneFacturasCompleto", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string obtieneFacturasCompleto(string rfc, string filtro, string ContinuationString) {
            object[] results = this.Invoke("obtieneFacturasCompleto", new object[] {
                        rfc,
                        filtro,
                        ContinuationString});
            return ((string)(results[0]));
        }
        
        public void obtieneFacturasCompletoAsync(string rfc, string filtro, string ContinuationString) {
            this.obtieneFacturasCompletoAsync(rfc, filtro, ContinuationString, null);
        }
        
        public void obtieneFacturasCompletoAsync(string rfc, string filtro, string ContinuationString, object userState) {
            if ((this.obtieneFacturasCompletoOperationCompleted == null)) {
                this.obtieneFacturasCompletoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobtieneFacturasCompletoOperationCompleted);
            }
            this.InvokeAsync("obtieneFacturasCompleto", new object[] {
                        rfc,
                        filtro,
                        ContinuationString}, this.obtieneFacturasCompletoOperationCompleted, userState);
        }
        
        private void OnobtieneFacturasCompletoOperationCompleted(object arg) {
            if ((this.obtieneFacturasCompletoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtieneFacturasCompletoCompleted(this, new obtieneFacturasCompletoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/obtieneUUIDS", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string obtieneUUIDS(string rfc, string filtro, string ContinuationString) {
            object[] results = this.Invoke("obtieneUUIDS", new object[] {
                        rfc,
                        filtro,
                        ContinuationString});
            return ((string)(results[0]));
        }
        
        public void obtieneUUIDSAsync(string rfc, string filtro, string ContinuationString) {
            this.obtieneUUIDSAsync(rfc, filtro, ContinuationString, null);
        }
        
        public void obtieneUUIDSAsync(string rfc, string filtro, string ContinuationString, object userState) {
            if ((this.obtieneUUIDSOperationCompleted == null)) {
                this.obtieneUUIDSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobtieneUUIDSOperationCompleted);
            }
            this.InvokeAsync("obtieneUUIDS", new object[] {
                        rfc,
                        filtro,
                        ContinuationString}, this.obtieneUUIDSOperationCompleted, userState);
        }
        
        private void OnobtieneUUIDSOperationCompleted(object arg) {
            if ((this.obtieneUUIDSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtieneUUIDSCompleted(this, new obtieneUUIDSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/obtieneCancelaciones", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string obtieneCancelaciones(string rfc, string filtro, string ContinuationString) {
            object[] results = this.Invoke("obtieneCancelaciones", new object[] {
                        rfc,
                        filtro,
                        ContinuationString});
            return ((string)(results[0]));
        }
        
        public void obtieneCancelacionesAsync(string rfc, string filtro, string ContinuationString) {
            this.obtieneCancelacionesAsync(rfc, filtro, ContinuationString, null);
        }
        
        public void obtieneCancelacionesAsync(string rfc, string filtro, string ContinuationString, object userState) {
            if ((this.obtieneCancelacionesOperationCompleted == null)) {
                this.obtieneCancelacionesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobtieneCancelacionesOperationCompleted);
            }
            this.InvokeAsync("obtieneCancelaciones", new object[] {
                        rfc,
                        filtro,
                        ContinuationString}, this.obtieneCancelacionesOperationCompleted, userState);
        }
        
        private void OnobtieneCancelacionesOperationCompleted(object arg) {
            if ((this.obtieneCancelacionesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtieneCancelacionesCompleted(this, new obtieneCancelacionesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/obtieneReceptores", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string obtieneReceptores(string rfc, string filtro, string ContinuationString) {
            object[] results = this.Invoke("obtieneReceptores", new object[] {
                        rfc,
                        filtro,
                        ContinuationString});
            return ((string)(results[0]));
        }
        
        public void obtieneReceptoresAsync(string rfc, string filtro, string ContinuationString) {
            this.obtieneReceptoresAsync(rfc, filtro, ContinuationString, null);
        }
        
        public void obtieneReceptoresAsync(string rfc, string filtro, string ContinuationString, object userState) {
            if ((this.obtieneReceptoresOperationCompleted == null)) {
                this.obtieneReceptoresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobtieneReceptoresOperationCompleted);
            }
            this.InvokeAsync("obtieneReceptores", new object[] {
                        rfc,
                        filtro,
                        ContinuationString}, this.obtieneReceptoresOperationCompleted, userState);
        }
        
        private void OnobtieneReceptoresOperationCompleted(object arg) {
            if ((this.obtieneReceptoresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtieneReceptoresCompleted(this, new obtieneReceptoresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/insertaLineaXML", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string insertaLineaXML(string PartitionKey, string RowKey, string xml) {
            object[] results = this.Invoke("insertaLineaXML", new object[] {
                        PartitionKey,
                        RowKey,
                        xml});
            return ((string)(results[0]));
        }
        
        public void insertaLineaXMLAsync(string PartitionKey, string RowKey, string xml) {
            this.insertaLineaXMLAsync(PartitionKey, RowKey, xml, null);
        }
        
        public void insertaLineaXMLAsync(string PartitionKey, string RowKey, string xml, object userState) {
            if ((this.insertaLineaXMLOperationCompleted == null)) {
                this.insertaLineaXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertaLineaXMLOperationCompleted);
            }
            this.InvokeAsync("insertaLineaXML", new object[] {
                        PartitionKey,
                        RowKey,
                        xml}, this.insertaLineaXMLOperationCompleted, userState);
        }
        
        private void OninsertaLineaXMLOperationCompleted(object arg) {
            if ((this.insertaLineaXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertaLineaXMLCompleted(this, new insertaLineaXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/recuperaVenta", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string recuperaVenta(string PartitionKey) {
            object[] results = this.Invoke("recuperaVenta", new object[] {
                        PartitionKey});
            return ((string)(results[0]));
        }
        
        public void recuperaVentaAsync(string PartitionKey) {
            this.recuperaVentaAsync(PartitionKey, null);
        }
        
        public void recuperaVentaAsync(string PartitionKey, object userState) {
            if ((this.recuperaVentaOperationCompleted == null)) {
                this.recuperaVentaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrecuperaVentaOperationCompleted);
            }
            this.InvokeAsync("recuperaVenta", new object[] {
                        PartitionKey}, this.recuperaVentaOperationCompleted, userState);
        }
        
        private void OnrecuperaVentaOperationCompleted(object arg) {
            if ((this.recuperaVentaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.recuperaVentaCompleted(this, new recuperaVentaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/insertaPayPal", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string insertaPayPal(string rfc, string idDispositivo, string tockenType, string refreshTocken, string accessTocken, string expiresIn) {
            object[] results = this.Invoke("insertaPayPal", new object[] {
                        rfc,
                        idDispositivo,
                        tockenType,
                        refreshTocken,
                        accessTocken,
                        expiresIn});
            return ((string)(results[0]));
        }
        
        public void insertaPayPalAsync(string rfc, string idDispositivo, string tockenType, string refreshTocken, string accessTocken, string expiresIn) {
            this.insertaPayPalAsync(rfc, idDispositivo, tockenType, refreshTocken, accessTocken, expiresIn, null);
        }
        
        public void insertaPayPalAsync(string rfc, string idDispositivo, string tockenType, string refreshTocken, string accessTocken, string expiresIn, object userState) {
            if ((this.insertaPayPalOperationCompleted == null)) {
                this.insertaPayPalOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertaPayPalOperationCompleted);
            }
            this.InvokeAsync("insertaPayPal", new object[] {
                        rfc,
                        idDispositivo,
                        tockenType,
                        refreshTocken,
                        accessTocken,
                        expiresIn}, this.insertaPayPalOperationCompleted, userState);
        }
        
        private void OninsertaPayPalOperationCompleted(object arg) {
            if ((this.insertaPayPalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertaPayPalCompleted(this, new insertaPayPalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/obtenerPayPal", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string obtenerPayPal(string rfc, string idDispositivo) {
            object[] results = this.Invoke("obtenerPayPal", new object[] {
                        rfc,
                        idDispositivo});
            return ((string)(results[0]));
        }
        
        public void obtenerPayPalAsync(string rfc, string idDispositivo) {
            this.obtenerPayPalAsync(rfc, idDispositivo, null);
        }
        
        public void obtenerPayPalAsync(string rfc, string idDispositivo, object userState) {
            if ((this.obtenerPayPalOperationCompleted == null)) {
                this.obtenerPayPalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobtenerPayPalOperationCompleted);
            }
            this.InvokeAsync("obtenerPayPal", new object[] {
                        rfc,
                        idDispositivo}, this.obtenerPayPalOperationCompleted, userState);
        }
        
        private void OnobtenerPayPalOperationCompleted(object arg) {
            if ((this.obtenerPayPalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtenerPayPalCompleted(this, new obtenerPayPalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://solberix.example/getServerDate", RequestNamespace="https://solberix.example/", ResponseNamespace="https://solberix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getServerDate() {
            object[] results = this.Invoke("getServerDate", new object[0]);
            return ((string)(results[0]));
        }
        
        public void getServerDateAsync() {
            this.getServerDateAsync(null);
        }
        
        public void getServerDateAsync(object userState) {
            if ((this.getServerDateOperationCompleted == null)) {
                this.getServerDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetServerDateOperationCompleted);
            }
            this.InvokeAsync("getServerDate", new object[0], this.getServerDateOperationCompleted, userState);
        }
        
        private void OngetServerDateOperationCompleted(object arg) {
            if ((this.getServerDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getServerDateCompleted(this, new getServerDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
