using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace norvoTec.filesWebService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="fileOnTheWebSoap", Namespace="http://posvendor.example/")]
    public class fileOnTheWeb : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback copyFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback moveFileOperationCompleted;

        private System.Threading.SendOrPostCallback deleteFileOperationCompleted;

        private System.Threading.SendOrPostCallback updloadFileOperationCompleted;

        private System.Threading.SendOrPostCallback fileLengthOperationCompleted;

        private System.Threading.SendOrPostCallback publicidadOperationCompleted;

        private System.Threading.SendOrPostCallback solicitaCodigoOperationCompleted;

        private System.Threading.SendOrPostCallback buscaCodigoOperationCompleted;

        private System.Threading.SendOrPostCallback salvaCodigoOperationCompleted;

        private System.Threading.SendOrPostCallback salvaCodigoAdmonOperationCompleted;

        private System.Threading.SendOrPostCallback solicitaGiroOperationCompleted;

        private System.Threading.SendOrPostCallback solicitaGiroAdmonOperationCompleted;

        private System.Threading.SendOrPostCallback llamaGirosOperationCompleted;

        private System.Threading.SendOrPostCallback solicitaRFCOperationCompleted;

        private System.Threading.SendOrPostCallback buscaRFCOperationCompleted;

        private System.Threading.SendOrPostCallback salvaRFCOperationCompleted;

        private System.Threading.SendOrPostCallback salvaRFCAdmonOperationCompleted;

        private System.Threading.SendOrPostCallback enviaVentaAlServidorOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public fileOnTheWeb() {
            this.Url = "http://203.0.113.10:4420/fileOnTheWeb.asmx";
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
        
        ///<remarks/>
        public event copyFileCompletedEventHandler copyFileCompleted;
        
        ///<remarks/>
        public event moveFileCompletedEventHandler moveFileCompleted;

        ///<remarks/>
        public event deleteFileCompletedEventHandler deleteFileCompleted;

        ///<remarks/>
        public event updloadFileCompletedEventHandler updloadFileCompleted;

        ///<remarks/>
        public event fileLengthCompletedEventHandler fileLengthCompleted;

        ///<remarks/>
        public event publicidadCompletedEventHandler publicidadCompleted;

        ///<remarks/>
        public event solicitaCodigoCompletedEventHandler solicitaCodigoCompleted;

        ///<remarks/>
        public event buscaCodigoCompletedEventHandler buscaCodigoCompleted;

        ///<remarks/>
        public event salvaCodigoCompletedEventHandler salvaCodigoCompleted;

        ///<remarks/>
        public event salvaCodigoAdmonCompletedEventHandler salvaCodigoAdmonCompleted;

        ///<remarks/>
        public event solicitaGiroCompletedEventHandler solicitaGiroCompleted;

        ///<remarks/>
        public event solicitaGiroAdmonCompletedEventHandler solicitaGiroAdmonCompleted;

        ///<remarks/>
        public event llamaGirosCompletedEventHandler llamaGirosCompleted;

        ///<remarks/>
        public event solicitaRFCCompletedEventHandler solicitaRFCCompleted;

        ///<remarks/>
        public event buscaRFCCompletedEventHandler buscaRFCCompleted;

        ///<remarks/>
        public event salvaRFCCompletedEventHandler salvaRFCCompleted;

        ///<remarks/>
        public event salvaRFCAdmonCompletedEventHandler salvaRFCAdmonCompleted;

        ///<remarks/>
        public event enviaVentaAlServidorCompletedEventHandler enviaVentaAlServidorCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posvendor.example/copyFile", RequestNamespace="http://posvendor.example/", ResponseNamespace="http://posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string copyFile(string usuario, string password, string fileSource, string fileDestiny) {
            object[] results = this.Invoke("copyFile", new object[] {
                        usuario,
                        password,
                        fileSource,
                        fileDestiny});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void copyFileAsync(string usuario, string password, string fileSource, string fileDestiny) {
            this.copyFileAsync(usuario, password, fileSource, fileDestiny, null);
        }
        
        /// <remarks/>
        public void copyFileAsync(string usuario, string password, string fileSource, string fileDestiny, object userState) {
            if ((this.copyFileOperationCompleted == null)) {
                this.copyFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OncopyFileOperationCompleted);
            }
            this.InvokeAsync("copyFile", new object[] {
                        usuario,
                        password,
                        fileSource,
                        fileDestiny}, this.copyFileOperationCompleted, userState);
        }
        
        private void OncopyFileOperationCompleted(object arg) {
            if ((this.copyFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.copyFileCompleted(this, new copyFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posvendor.example/moveFile", RequestNamespace="http://posvendor.example/", ResponseNamespace="http://posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string moveFile(string usuario, string password, string fileSource, string fileDestiny) {
            object[] results = this.Invoke("moveFile", new object[] {
                        usuario,
                        password,
                        fileSource,
                        fileDestiny});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void moveFileAsync(string usuario, string password, string fileSource, string fileDestiny) {
            this.moveFileAsync(usuario, password, fileSource, fileDestiny, null);
        }
        
        /// <remarks/>
        public void moveFileAsync(string usuario, string password, string fileSource, string fileDestiny, object userState) {
            if ((this.moveFileOperationCompleted == null)) {
                this.moveFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmoveFileOperationCompleted);
            }
            this.InvokeAsync("moveFile", new object[] {
                        usuario,
                        password,
                        fileSource,
                        fileDestiny}, this.moveFileOperationCompleted, userState);
        }
        
        private void OnmoveFileOperationCompleted(object arg) {
            if ((this.moveFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.moveFileCompleted(this, new moveFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posvendor.example/deleteFile", RequestNamespace="http://posvendor.example/", ResponseNamespace="http://posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string deleteFile(string usuario, string password, string fileSource) {
            object[] results = this.Invoke("deleteFile", new object[] {
                        usuario,
                        password,
                        fileSource});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void deleteFileAsync(string usuario, string password, string fileSource) {
            this.deleteFileAsync(usuario, password, fileSource, null);
        }
        
        /// <remarks/>
        public void deleteFileAsync(string usuario, string password, string fileSource, object userState) {
            if ((this.deleteFileOperationCompleted == null)) {
                this.deleteFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteFileOperationCompleted);
            }
            this.InvokeAsync("deleteFile", new object[] {
                        usuario,
                        password,
                        fileSource}, this.deleteFileOperationCompleted, userState);
        }
        
        private void OndeleteFileOperationCompleted(object arg) {
            if ((this.deleteFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteFileCompleted(this, new deleteFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posvendor.example/updloadFile", RequestNamespace="http://posvendor.example/", ResponseNamespace="http://posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string updloadFile(string usuario, string password, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] contents, string fileDestiny) {
            object[] results = this.Invoke("updloadFile", new object[] {
                        usuario,
                        password,
                        contents,
                        fileDestiny});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void updloadFileAsync(string usuario, string password, byte[] contents, string fileDestiny) {
            this.updloadFileAsync(usuario, password, contents, fileDestiny, null);
        }
        
        /// <remarks/>
        public void updloadFileAsync(string usuario, string password, byte[] contents, string fileDestiny, object userState) {
            if ((this.updloadFileOperationCompleted == null)) {
                this.updloadFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdloadFileOperationCompleted);
            }
            this.InvokeAsync("updloadFile", new object[] {
                        usuario,
                        password,
                        contents,
                        fileDestiny}, this.updloadFileOperationCompleted, userState);
        }
        
        private void OnupdloadFileOperationCompleted(object arg) {
            if ((this.updloadFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updloadFileCompleted(this, new updloadFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posvendor.example/fileLength", RequestNamespace="http://posvendor.example/", ResponseNamespace="http://posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long fileLength(string usuario, string password, string fileSource) {
            object[] results = this.Invoke("fileLength", new object[] {
                        usuario,
                        password,
                        fileSource});
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void fileLengthAsync(string usuario, string password, string fileSource) {
            this.fileLengthAsync(usuario, password, fileSource, null);
        }
        
        /// <remarks/>
        public void fileLengthAsync(string usuario, string password, string fileSource, object userState) {
            if ((this.fileLengthOperationCompleted == null)) {
                this.fileLengthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfileLengthOperationCompleted);
            }
            this.InvokeAsync("fileLength", new object[] {
                        usuario,
                        password,
                        fileSource}, this.fileLengthOperationCompleted, userState);
        }
        
        private void OnfileLengthOperationCompleted(object arg) {
            if ((this.fileLengthCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fileLengthCompleted(this, new fileLengthCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posvendor.example/publicidad", RequestNamespace="http://posvendor.example/", ResponseNamespace="http://posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string publicidad(string mensaje, string uid, string estacion) {
            object[] results = this.Invoke("publicidad", new object[] {
                        mensaje,
                        uid,
                        estacion});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void publicidadAsync(string mensaje, string uid, string estacion) {
            this.publicidadAsync(mensaje, uid, estacion, null);
        }
        
        /// <remarks/>
        public void publicidadAsync(string mensaje, string uid, string estacion, object userState) {
            if ((this.publicidadOperationCompleted == null)) {
                this.publicidadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpublicidadOperationCompleted);
            }
            this.InvokeAsync("publicidad", new object[] {
                        mensaje,
                        uid,
                        estacion}, this.publicidadOperationCompleted, userState);
        }
        
        private void OnpublicidadOperationCompleted(object arg) {
            if ((this.publicidadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.publicidadCompleted(this, new publicidadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posvendor.example/solicitaCodigo", RequestNamespace="http://posvendor.example/", ResponseNamespace="http://posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string solicitaCodigo(string codigo, string mybusinessver) {
            object[] results = this.Invoke("solicitaCodigo", new object[] {
                        codigo,
                        mybusinessver});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void solicitaCodigoAsync(string codigo, string mybusinessver) {
            this.solicitaCodigoAsync(codigo, mybusinessver, null);
        }

        /// <remarks/>
        public void solicitaCodigoAsync(string codigo, string mybusinessver, object userState) {
            if ((this.solicitaCodigoOperationCompleted == null)) {
                this.solicitaCodigoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsolicitaCodigoOperationCompleted);
            }
            this.InvokeAsync("solicitaCodigo", new object[] {
                        codigo,
                        mybusinessver}, this.solicitaCodigoOperationCompleted, userState);
        }

        private void OnsolicitaCodigoOperationCompleted(object arg) {
            if ((this.solicitaCodigoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.solicitaCodigoCompleted(this, new solicitaCodigoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posvendor.example/buscaCodigo", RequestNamespace="http://posvendor.example/", ResponseNamespace="http://posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string buscaCodigo(string codigo, string mybusinessver) {
            object[] results = this.Invoke("buscaCodigo", new object[] {
                        codigo,
                        mybusinessver});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void buscaCodigoAsync(string codigo, string mybusinessver) {
            this.buscaCodigoAsync(codigo, mybusinessver, null);
        }

        /// <remarks/>
        public void buscaCodigoAsync(string codigo, string mybusinessver, object userState) {
            if ((this.buscaCodigoOperationCompleted == null)) {
                this.buscaCodigoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscaCodigoOperationCompleted);
            }
            this.InvokeAsync("buscaCodigo", new object[] {
                        codigo,
                        mybusinessver}, this.buscaCodigoOperationCompleted, userState);
        }

        private void OnbuscaCodigoOperationCompleted(object arg) {
            if ((this.buscaCodigoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscaCodigoCompleted(this, new buscaCodigoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posvendor.example/salvaCodigo", RequestNamespace="http://posvendor.example/", ResponseNamespace="http://posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string salvaCodigo(string codigo, string descripcion, string impuesto, string mybusinessver) {
            object[] results = this.Invoke("salvaCodigo", new object[] {
                        codigo,
                        descripcion,
                        impuesto,
                        mybusinessver});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void salvaCodigoAsync(string codigo, string descripcion, string impuesto, string mybusinessver) {
            this.salvaCodigoAsync(codigo, descripcion, impuesto, mybusinessver, null);
        }

        /// <remarks/>
        public void salvaCodigoAsync(string codigo, string descripcion, string impuesto, string mybusinessver, object userState) {
            if ((this.salvaCodigoOperationCompleted == null)) {
                this.salvaCodigoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsalvaCodigoOperationCompleted);
            }
            this.InvokeAsync("salvaCodigo", new object[] {
                        codigo,
                        descripcion,
                        impuesto,
                        mybusinessver}, this.salvaCodigoOperationCompleted, userState);
        }

        private void OnsalvaCodigoOperationCompleted(object arg) {
            if ((this.salvaCodigoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.salvaCodigoCompleted(this, new salvaCodigoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posvendor.example/salvaCodigoAdmon", RequestNamespace="http://posvendor.example/", ResponseNamespace="http://posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string salvaCodigoAdmon(string codigo, string descripcion, string precio, string imagen, string info, string impuesto, string validado, string giro, string mybusinessver) {
            object[] results = this.Invoke("salvaCodigoAdmon", new object[] {
                        codigo,
                        descripcion,
                        precio,
                        imagen,
                        info,
                        impuesto,
                        validado,
                        giro,
                        mybusinessver});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void salvaCodigoAdmonAsync(string codigo, string descripcion, string precio, string imagen, string info, string impuesto, string validado, string giro, string mybusinessver) {
            this.salvaCodigoAdmonAsync(codigo, descripcion, precio, imagen, info, impuesto, validado, giro, mybusinessver, null);
        }

        /// <remarks/>
        public void salvaCodigoAdmonAsync(string codigo, string descripcion, string precio, string imagen, string info, string impuesto, string validado, string giro, string mybusinessver, object userState) {
            if ((this.salvaCodigoAdmonOperationCompleted == null)) {
                this.salvaCodigoAdmonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsalvaCodigoAdmonOperationCompleted);
            }
            this.InvokeAsync("salvaCodigoAdmon", new object[] {
                        codigo,
                        descripcion,
                        precio,
                        imagen,
                        info,
                        impuesto,
                        validado,
                        giro,
                        mybusinessver}, this.salvaCodigoAdmonOperationCompleted, userState);
        }

        private void OnsalvaCodigoAdmonOperationCompleted(object arg) {
            if ((this.salvaCodigoAdmonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.salvaCodigoAdmonCompleted(this, new salvaCodigoAdmonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posvendor.example/solicitaGiro", RequestNamespace="http://posvendor.example/", ResponseNamespace="http://posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet solicitaGiro(string giro, string mybusinessver) {
            object[] results = this.Invoke("solicitaGiro", new object[] {
                        giro,
                        mybusinessver});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void solicitaGiroAsync(string giro, string mybusinessver) {
            this.solicitaGiroAsync(giro, mybusinessver, null);
        }

        /// <remarks/>
        public void solicitaGiroAsync(string giro, string mybusinessver, object userState) {
            if ((this.solicitaGiroOperationCompleted == null)) {
                this.solicitaGiroOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsolicitaGiroOperationCompleted);
            }
            this.InvokeAsync("solicitaGiro", new object[] {
                        giro,
                        mybusinessver}, this.solicitaGiroOperationCompleted, userState);
        }

        private void OnsolicitaGiroOperationCompleted(object arg) {
            if ((this.solicitaGiroCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.solicitaGiroCompleted(this, new solicitaGiroCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posvendor.example/solicitaGiroAdmon", RequestNamespace="http://posvendor.example/", ResponseNamespace="http://posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet solicitaGiroAdmon(string condicion, string mybusinessver) {
            object[] results = this.Invoke("solicitaGiroAdmon", new object[] {
                        condicion,
                        mybusinessver});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void solicitaGiroAdmonAsync(string condicion, string mybusinessver) {
            this.solicitaGiroAdmonAsync(condicion, mybusinessver, null);
        }

        /// <remarks/>
        public void solicitaGiroAdmonAsync(string condicion, string mybusinessver, object userState) {
            if ((this.solicitaGiroAdmonOperationCompleted == null)) {
                this.solicitaGiroAdmonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsolicitaGiroAdmonOperationCompleted);
            }
            this.InvokeAsync("solicitaGiroAdmon", new object[] {
                        condicion,
                        mybusinessver}, this.solicitaGiroAdmonOperationCompleted, userState);
        }

        private void OnsolicitaGiroAdmonOperationCompleted(object arg) {
            if ((this.solicitaGiroAdmonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.solicitaGiroAdmonCompleted(this, new solicitaGiroAdmonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posvendor.example/llamaGiros", RequestNamespace="http://posvendor.example/", ResponseNamespace="http://posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet llamaGiros(string mybusinessver) {
            object[] results = this.Invoke("llamaGiros", new object[] {
                        mybusinessver});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void llamaGirosAsync(string mybusinessver) {
            this.llamaGirosAsync(mybusinessver, null);
        }

        /// <remarks/>
        public void llamaGirosAsync(string mybusinessver, object userState) {
            if ((this.llamaGirosOperationCompleted == null)) {
                this.llamaGirosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnllamaGirosOperationCompleted);
            }
            this.InvokeAsync("llamaGiros", new object[] {
                        mybusinessver}, this.llamaGirosOperationCompleted, userState);
        }

        private void OnllamaGirosOperationCompleted(object arg) {
            if ((this.llamaGirosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.llamaGirosCompleted(this, new llamaGirosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posvendor.example/solicitaRFC", RequestNamespace="http://posvendor.example/", ResponseNamespace="http://posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string solicitaRFC(string rfc, string mybusinessver) {
            object[] results = this.Invoke("solicitaRFC", new object[] {
                        rfc,
                        mybusinessver});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void solicitaRFCAsync(string rfc, string mybusinessver) {
            this.solicitaRFCAsync(rfc, mybusinessver, null);
        }

        /// <remarks/>
        public void solicitaRFCAsync(string rfc, string mybusinessver, object userState) {
            if ((this.solicitaRFCOperationCompleted == null)) {
                this.solicitaRFCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsolicitaRFCOperationCompleted);
            }
            this.InvokeAsync("solicitaRFC", new object[] {
                        rfc,
                        mybusinessver}, this.solicitaRFCOperationCompleted, userState);
        }

        private void OnsolicitaRFCOperationCompleted(object arg) {
            if ((this.solicitaRFCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.solicitaRFCCompleted(this, new solicitaRFCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posvendor.example/buscaRFC", RequestNamespace="http://posvendor.example/", ResponseNamespace="http://posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string buscaRFC(string rfc, string mybusinessver) {
            object[] results = this.Invoke("buscaRFC", new object[] {
                        rfc,
                        mybusinessver});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void buscaRFCAsync(string rfc, string mybusinessver) {
            this.buscaRFCAsync(rfc, mybusinessver, null);
        }

        /// <remarks/>
        public void buscaRFCAsync(string rfc, string mybusinessver, object userState) {
            if ((this.buscaRFCOperationCompleted == null)) {
                this.buscaRFCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscaRFCOperationCompleted);
            }
            this.InvokeAsync("buscaRFC", new object[] {
                        rfc,
                        mybusinessver}, this.buscaRFCOperationCompleted, userState);
        }

        private void OnbuscaRFCOperationCompleted(object arg) {
            if ((this.buscaRFCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscaRFCCompleted(this, new buscaRFCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posvendor.example/salvaRFC", RequestNamespace="http://posvendor.example/", ResponseNamespace="http://posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string salvaRFC(string rfc, string nombre, string calle, string colonia, string poblacion, string estado, string cp, string mybusinessver) {
            object[] results = this.Invoke("salvaRFC", new object[] {
                        rfc,
                        nombre,
                        calle,
                        colonia,
                        poblacion,
                        estado,
                        cp,
                        mybusinessver});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void salvaRFCAsync(string rfc, string nombre, string calle, string colonia, string poblacion, string estado, string cp, string mybusinessver) {
            this.salvaRFCAsync(rfc, nombre, calle, colonia, poblacion, estado, cp, mybusinessver, null);
        }

        /// <remarks/>
        public void salvaRFCAsync(string rfc, string nombre, string calle, string colonia, string poblacion, string estado, string cp, string mybusinessver, object userState) {
            if ((this.salvaRFCOperationCompleted == null)) {
                this.salvaRFCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsalvaRFCOperationCompleted);
            }
            this.InvokeAsync("salvaRFC", new object[] {
                        rfc,
                        nombre,
                        calle,
                        colonia,
                        poblacion,
                        estado,
                        cp,
                        mybusinessver}, this.salvaRFCOperationCompleted, userState);
        }

        private void OnsalvaRFCOperationCompleted(object arg) {
            if ((this.salvaRFCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.salvaRFCCompleted(this, new salvaRFCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posvendor.example/salvaRFCAdmon", RequestNamespace="http://posvendor.example/", ResponseNamespace="http://posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string salvaRFCAdmon(string rfc, string nombre, string calle, string colonia, string poblacion, string estado, string cp, string validado, string mybusinessver) {
            object[] results = this.Invoke("salvaRFCAdmon", new object[] {
                        rfc,
                        nombre,
                        calle,
                        colonia,
                        poblacion,
                        estado,
                        cp,
                        validado,
                        mybusinessver});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void salvaRFCAdmonAsync(string rfc, string nombre, string calle, string colonia, string poblacion, string estado, string cp, string validado, string mybusinessver) {
            this.salvaRFCAdmonAsync(rfc, nombre, calle, colonia, poblacion, estado, cp, validado, mybusinessver, null);
        }

        /// <remarks/>
        public void salvaRFCAdmonAsync(string rfc, string nombre, string calle, string colonia, string poblacion, string estado, string cp, string validado, string mybusinessver, object userState) {
            if ((this.salvaRFCAdmonOperationCompleted == null)) {
                this.salvaRFCAdmonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsalvaRFCAdmonOperationCompleted);
            }
            this.InvokeAsync("salvaRFCAdmon", new object[] {
                        rfc,
                        nombre,
                        calle,
                        colonia,
                        poblacion,
                        estado,
                        cp,
                        validado,
                        mybusinessver}, this.salvaRFCAdmonOperationCompleted, userState);
        }

        private void OnsalvaRFCAdmonOperationCompleted(object arg) {
            if ((this.salvaRFCAdmonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.salvaRFCAdmonCompleted(this, new salvaRFCAdmonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posvendor.example/enviaVentaAlServidor", RequestNamespace="http://posvendor.example/", ResponseNamespace="http://posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string enviaVentaAlServidor(int idCliente, int Cuenta, double Total, int idTransaccion, int idTransaccionPuntoClave, int tipoOperacion, int numeroDeAutorizacion, string mensaje, int afiliacion, string debitoCredito, string marcaTarjeta, string emisoraDeTarjeta, int idTerminal, string empresa, string tipoDocumento, int numeroDocumento, string usuario, string mybusinessver) {
            object[] results = this.Invoke("enviaVentaAlServidor", new object[] {
                        idCliente,
                        Cuenta,
                        Total,
                        idTransaccion,
                        idTransaccionPuntoClave,
                        tipoOperacion,
                        numeroDeAutorizacion,
                        mensaje,
                        afiliacion,
                        debitoCredito,
                        marcaTarjeta,
                        emisoraDeTarjeta,
                        idTerminal,
                        empresa,
                        tipoDocumento,
                        numeroDocumento,
                        usuario,
                        mybusinessver});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void enviaVentaAlServidorAsync(int idCliente, int Cuenta, double Total, int idTransaccion, int idTransaccionPuntoClave, int tipoOperacion, int numeroDeAutorizacion, string mensaje, int afiliacion, string debitoCredito, string marcaTarjeta, string emisoraDeTarjeta, int idTerminal, string empresa, string tipoDocumento, int numeroDocumento, string usuario, string mybusinessver) {
            this.enviaVentaAlServidorAsync(idCliente, Cuenta, Total, idTransaccion, idTransaccionPuntoClave, tipoOperacion, numeroDeAutorizacion, mensaje, afiliacion, debitoCredito, marcaTarjeta, emisoraDeTarjeta, idTerminal, empresa, tipoDocumento, numeroDocumento, usuario, mybusinessver, null);
        }

        /// <remarks/>
        public void enviaVentaAlServidorAsync(int idCliente, int Cuenta, double Total, int idTransaccion, int idTransaccionPuntoClave, int tipoOperacion, int numeroDeAutorizacion, string mensaje, int afiliacion, string debitoCredito, string marcaTarjeta, string emisoraDeTarjeta, int idTerminal, string empresa, string tipoDocumento, int numeroDocumento, string usuario, string mybusinessver, object userState) {
            if ((this.enviaVentaAlServidorOperationCompleted == null)) {
                this.enviaVentaAlServidorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnenviaVentaAlServidorOperationCompleted);
            }
            this.InvokeAsync("enviaVentaAlServidor", new object[] {
                        idCliente,
                        Cuenta,
                        Total,
                        idTransaccion,
                        idTransaccionPuntoClave,
                        tipoOperacion,
                        numeroDeAutorizacion,
                        mensaje,
                        afiliacion,
                        debitoCredito,
                        marcaTarjeta,
                        emisoraDeTarjeta,
                        idTerminal,
                        empresa,
                        tipoDocumento,
                        numeroDocumento,
                        usuario,
                        mybusinessver}, this.enviaVentaAlServidorOperationCompleted, userState);
        }

        private void OnenviaVentaAlServidorOperationCompleted(object arg) {
            if ((this.enviaVentaAlServidorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.enviaVentaAlServidorCompleted(this, new enviaVentaAlServidorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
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
