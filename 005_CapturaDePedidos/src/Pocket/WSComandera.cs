using System;
using System.Data;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace Comandera_Pocket.Pocket
{
    //Proxy SOAP del servicio CIWebService.asmx (puerto 4410); quien lo usa le pone la Url
    [WebServiceBinding(Name = "CIWebServiceSoap", Namespace = "http://tempuri.org/")]
    public class WSComandera : SoapHttpClientProtocol
    {
        private const string ns = "http://tempuri.org/";

        [SoapDocumentMethod(ns + "Clasificaciones", RequestNamespace = ns, ResponseNamespace = ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Clasificaciones(string rutas, string servidor, string consulta)
        {
            return (DataSet)this.Invoke("Clasificaciones", new object[] { rutas, servidor, consulta })[0];
        }

        [SoapDocumentMethod(ns + "SubClasificacion", RequestNamespace = ns, ResponseNamespace = ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet SubClasificacion(string rutas, string servidor, string consulta)
        {
            return (DataSet)this.Invoke("SubClasificacion", new object[] { rutas, servidor, consulta })[0];
        }

        [SoapDocumentMethod(ns + "Menus", RequestNamespace = ns, ResponseNamespace = ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Menus(string rutas, string servidor, string consulta)
        {
            return (DataSet)this.Invoke("Menus", new object[] { rutas, servidor, consulta })[0];
        }

        [SoapDocumentMethod(ns + "buscaMesa", RequestNamespace = ns, ResponseNamespace = ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet buscaMesa(string rutas, string servidor, string consulta)
        {
            return (DataSet)this.Invoke("buscaMesa", new object[] { rutas, servidor, consulta })[0];
        }

        [SoapDocumentMethod(ns + "Configurar", RequestNamespace = ns, ResponseNamespace = ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Configurar(string rutas, string servidor, string consulta)
        {
            return (DataSet)this.Invoke("Configurar", new object[] { rutas, servidor, consulta })[0];
        }

        [SoapDocumentMethod(ns + "impresora", RequestNamespace = ns, ResponseNamespace = ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet impresora(string rutas, string servidor, string consulta)
        {
            return (DataSet)this.Invoke("impresora", new object[] { rutas, servidor, consulta })[0];
        }

        [SoapDocumentMethod(ns + "selec_Comen", RequestNamespace = ns, ResponseNamespace = ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet selec_Comen(string rutas, string servidor, string consulta)
        {
            return (DataSet)this.Invoke("selec_Comen", new object[] { rutas, servidor, consulta })[0];
        }

        [SoapDocumentMethod(ns + "Componentes", RequestNamespace = ns, ResponseNamespace = ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Componentes(string rutas, string servidor, string consulta)
        {
            return (DataSet)this.Invoke("Componentes", new object[] { rutas, servidor, consulta })[0];
        }
    }
}
