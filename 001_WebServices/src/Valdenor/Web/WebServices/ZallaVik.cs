#pragma warning disable 1591

namespace Valdenor.Web.WebServices {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ZallaVikSoap", Namespace="http://tempuri.org/")]
    public class ZallaVik : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public ZallaVik() {
            this.Url = Config.UrlZallaVik;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObterIdentificadorLoja", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ObterIdentificadorLoja(string chave, string cnpj_cpf, int codloja) {
            object[] results = this.Invoke("ObterIdentificadorLoja", new object[] {
                        chave,
                        cnpj_cpf,
                        codloja});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObterDadosLoja", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObterDadosLoja(string chave, int identificadorloja) {
            object[] results = this.Invoke("ObterDadosLoja", new object[] {
                        chave,
                        identificadorloja});
            return ((string)(results[0]));
        }
    }
}

#pragma warning restore 1591
