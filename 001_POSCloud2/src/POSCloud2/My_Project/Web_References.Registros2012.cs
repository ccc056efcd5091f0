// Proxy of the online registration (licence) service Registros2012, which norvoTec.registroEnLinea calls:
// Registro2012(Trick, sSerie, codigo, email); its address is the setting norvoTec_Registros2012_Registros2012.
namespace norvoTec.Registros2012 {
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Registros2012Soap", Namespace="http://tempuri.org/")]
    public class Registros2012 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public Registros2012() {
            this.Url = global::norvoTec.My.MySettings.Default.norvoTec_Registros2012_Registros2012;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Registro2012", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Registro2012(string Trick, string sSerie, string codigo, string email) {
            object[] results = this.Invoke("Registro2012", new object[] {
                        Trick,
                        sSerie,
                        codigo,
                        email});
            return ((string)(results[0]));
        }
    }
}
