#pragma warning disable 1591

namespace Valdenor.Web.WebServices {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CotacaoWebSoap", Namespace="http://tempuri.org/")]
    public class CotacaoWeb : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback VerificaServicoAtivoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExisteCotacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarCondicaoPagamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarCotacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterCotacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarEMailOperationCompleted;
        
        private VerificaServicoAtivoCompletedEventHandler verificaServicoAtivoCompletedHandler;
        
        private ExisteCotacaoCompletedEventHandler existeCotacaoCompletedHandler;
        
        private EnviarCondicaoPagamentoCompletedEventHandler enviarCondicaoPagamentoCompletedHandler;
        
        private EnviarCotacaoCompletedEventHandler enviarCotacaoCompletedHandler;
        
        private ObterCotacaoCompletedEventHandler obterCotacaoCompletedHandler;
        
        private EnviarEMailCompletedEventHandler enviarEMailCompletedHandler;
        
        /// <remarks/>
        public CotacaoWeb() {
            this.Url = "http://www.quotes-service.example/servicos/CotacaoWeb.asmx";
        }
        
        /// <remarks/>
        public event VerificaServicoAtivoCompletedEventHandler VerificaServicoAtivoCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.verificaServicoAtivoCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.verificaServicoAtivoCompletedHandler -= value;
            }
        }
        
        /// <remarks/>
        public event ExisteCotacaoCompletedEventHandler ExisteCotacaoCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.existeCotacaoCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.existeCotacaoCompletedHandler -= value;
            }
        }
        
        /// <remarks/>
        public event EnviarCondicaoPagamentoCompletedEventHandler EnviarCondicaoPagamentoCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.enviarCondicaoPagamentoCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.enviarCondicaoPagamentoCompletedHandler -= value;
            }
        }
        
        /// <remarks/>
        public event EnviarCotacaoCompletedEventHandler EnviarCotacaoCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.enviarCotacaoCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.enviarCotacaoCompletedHandler -= value;
            }
        }
        
        /// <remarks/>
        public event ObterCotacaoCompletedEventHandler ObterCotacaoCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.obterCotacaoCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.obterCotacaoCompletedHandler -= value;
            }
        }
        
        /// <remarks/>
        public event EnviarEMailCompletedEventHandler EnviarEMailCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.enviarEMailCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.enviarEMailCompletedHandler -= value;
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VerificaServicoAtivo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaServicoAtivo(string cnpj_cpf) {
            object[] results = this.Invoke("VerificaServicoAtivo", new object[] {
                        cnpj_cpf});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVerificaServicoAtivo(string cnpj_cpf, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VerificaServicoAtivo", new object[] {
                        cnpj_cpf}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndVerificaServicoAtivo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaServicoAtivoAsync(string cnpj_cpf) {
            this.VerificaServicoAtivoAsync(cnpj_cpf, null);
        }
        
        /// <remarks/>
        public void VerificaServicoAtivoAsync(string cnpj_cpf, object userState) {
            if ((this.VerificaServicoAtivoOperationCompleted == null)) {
                this.VerificaServicoAtivoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaServicoAtivoOperationCompleted);
            }
            this.InvokeAsync("VerificaServicoAtivo", new object[] {
                        cnpj_cpf}, this.VerificaServicoAtivoOperationCompleted, userState);
        }
        
        private void OnVerificaServicoAtivoOperationCompleted(object arg) {
            if ((this.verificaServicoAtivoCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.verificaServicoAtivoCompletedHandler(this, new VerificaServicoAtivoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExisteCotacao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExisteCotacao(string cnpj_cpf, string cnpj_cpf_fornec, string datacotacao, int numerocotacao) {
            object[] results = this.Invoke("ExisteCotacao", new object[] {
                        cnpj_cpf,
                        cnpj_cpf_fornec,
                        datacotacao,
                        numerocotacao});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExisteCotacao(string cnpj_cpf, string cnpj_cpf_fornec, string datacotacao, int numerocotacao, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExisteCotacao", new object[] {
                        cnpj_cpf,
                        cnpj_cpf_fornec,
                        datacotacao,
                        numerocotacao}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndExisteCotacao(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ExisteCotacaoAsync(string cnpj_cpf, string cnpj_cpf_fornec, string datacotacao, int numerocotacao) {
            this.ExisteCotacaoAsync(cnpj_cpf, cnpj_cpf_fornec, datacotacao, numerocotacao, null);
        }
        
        /// <remarks/>
        public void ExisteCotacaoAsync(string cnpj_cpf, string cnpj_cpf_fornec, string datacotacao, int numerocotacao, object userState) {
            if ((this.ExisteCotacaoOperationCompleted == null)) {
                this.ExisteCotacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExisteCotacaoOperationCompleted);
            }
            this.InvokeAsync("ExisteCotacao", new object[] {
                        cnpj_cpf,
                        cnpj_cpf_fornec,
                        datacotacao,
                        numerocotacao}, this.ExisteCotacaoOperationCompleted, userState);
        }
        
        private void OnExisteCotacaoOperationCompleted(object arg) {
            if ((this.existeCotacaoCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.existeCotacaoCompletedHandler(this, new ExisteCotacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EnviarCondicaoPagamento", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EnviarCondicaoPagamento(string cnpj_cpf, string DataTableCondPagto) {
            object[] results = this.Invoke("EnviarCondicaoPagamento", new object[] {
                        cnpj_cpf,
                        DataTableCondPagto});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEnviarCondicaoPagamento(string cnpj_cpf, string DataTableCondPagto, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EnviarCondicaoPagamento", new object[] {
                        cnpj_cpf,
                        DataTableCondPagto}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndEnviarCondicaoPagamento(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void EnviarCondicaoPagamentoAsync(string cnpj_cpf, string DataTableCondPagto) {
            this.EnviarCondicaoPagamentoAsync(cnpj_cpf, DataTableCondPagto, null);
        }
        
        /// <remarks/>
        public void EnviarCondicaoPagamentoAsync(string cnpj_cpf, string DataTableCondPagto, object userState) {
            if ((this.EnviarCondicaoPagamentoOperationCompleted == null)) {
                this.EnviarCondicaoPagamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnviarCondicaoPagamentoOperationCompleted);
            }
            this.InvokeAsync("EnviarCondicaoPagamento", new object[] {
                        cnpj_cpf,
                        DataTableCondPagto}, this.EnviarCondicaoPagamentoOperationCompleted, userState);
        }
        
        private void OnEnviarCondicaoPagamentoOperationCompleted(object arg) {
            if ((this.enviarCondicaoPagamentoCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.enviarCondicaoPagamentoCompletedHandler(this, new EnviarCondicaoPagamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EnviarCotacao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EnviarCotacao(string cnpj_cpf, string cnpj_cpf_fornec, string datacotacao, int numerocotacao, string DataSetCotacao) {
            object[] results = this.Invoke("EnviarCotacao", new object[] {
                        cnpj_cpf,
                        cnpj_cpf_fornec,
                        datacotacao,
                        numerocotacao,
                        DataSetCotacao});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEnviarCotacao(string cnpj_cpf, string cnpj_cpf_fornec, string datacotacao, int numerocotacao, string DataSetCotacao, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EnviarCotacao", new object[] {
                        cnpj_cpf,
                        cnpj_cpf_fornec,
                        datacotacao,
                        numerocotacao,
                        DataSetCotacao}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndEnviarCotacao(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void EnviarCotacaoAsync(string cnpj_cpf, string cnpj_cpf_fornec, string datacotacao, int numerocotacao, string DataSetCotacao) {
            this.EnviarCotacaoAsync(cnpj_cpf, cnpj_cpf_fornec, datacotacao, numerocotacao, DataSetCotacao, null);
        }
        
        /// <remarks/>
        public void EnviarCotacaoAsync(string cnpj_cpf, string cnpj_cpf_fornec, string datacotacao, int numerocotacao, string DataSetCotacao, object userState) {
            if ((this.EnviarCotacaoOperationCompleted == null)) {
                this.EnviarCotacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnviarCotacaoOperationCompleted);
            }
            this.InvokeAsync("EnviarCotacao", new object[] {
                        cnpj_cpf,
                        cnpj_cpf_fornec,
                        datacotacao,
                        numerocotacao,
                        DataSetCotacao}, this.EnviarCotacaoOperationCompleted, userState);
        }
        
        private void OnEnviarCotacaoOperationCompleted(object arg) {
            if ((this.enviarCotacaoCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.enviarCotacaoCompletedHandler(this, new EnviarCotacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObterCotacao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObterCotacao(string cnpj_cpf, string cnpj_cpf_fornec, string datacotacao, int numerocotacao) {
            object[] results = this.Invoke("ObterCotacao", new object[] {
                        cnpj_cpf,
                        cnpj_cpf_fornec,
                        datacotacao,
                        numerocotacao});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginObterCotacao(string cnpj_cpf, string cnpj_cpf_fornec, string datacotacao, int numerocotacao, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ObterCotacao", new object[] {
                        cnpj_cpf,
                        cnpj_cpf_fornec,
                        datacotacao,
                        numerocotacao}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndObterCotacao(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ObterCotacaoAsync(string cnpj_cpf, string cnpj_cpf_fornec, string datacotacao, int numerocotacao) {
            this.ObterCotacaoAsync(cnpj_cpf, cnpj_cpf_fornec, datacotacao, numerocotacao, null);
        }
        
        /// <remarks/>
        public void ObterCotacaoAsync(string cnpj_cpf, string cnpj_cpf_fornec, string datacotacao, int numerocotacao, object userState) {
            if ((this.ObterCotacaoOperationCompleted == null)) {
                this.ObterCotacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterCotacaoOperationCompleted);
            }
            this.InvokeAsync("ObterCotacao", new object[] {
                        cnpj_cpf,
                        cnpj_cpf_fornec,
                        datacotacao,
                        numerocotacao}, this.ObterCotacaoOperationCompleted, userState);
        }
        
        private void OnObterCotacaoOperationCompleted(object arg) {
            if ((this.obterCotacaoCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obterCotacaoCompletedHandler(this, new ObterCotacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EnviarEMail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EnviarEMail(string cnpj_cpf, string cnpj_cpf_fornec, string datacotacao, int numerocotacao, string destinatario, string assunto, string mensagem) {
            object[] results = this.Invoke("EnviarEMail", new object[] {
                        cnpj_cpf,
                        cnpj_cpf_fornec,
                        datacotacao,
                        numerocotacao,
                        destinatario,
                        assunto,
                        mensagem});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEnviarEMail(string cnpj_cpf, string cnpj_cpf_fornec, string datacotacao, int numerocotacao, string destinatario, string assunto, string mensagem, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EnviarEMail", new object[] {
                        cnpj_cpf,
                        cnpj_cpf_fornec,
                        datacotacao,
                        numerocotacao,
                        destinatario,
                        assunto,
                        mensagem}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndEnviarEMail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void EnviarEMailAsync(string cnpj_cpf, string cnpj_cpf_fornec, string datacotacao, int numerocotacao, string destinatario, string assunto, string mensagem) {
            this.EnviarEMailAsync(cnpj_cpf, cnpj_cpf_fornec, datacotacao, numerocotacao, destinatario, assunto, mensagem, null);
        }
        
        /// <remarks/>
        public void EnviarEMailAsync(string cnpj_cpf, string cnpj_cpf_fornec, string datacotacao, int numerocotacao, string destinatario, string assunto, string mensagem, object userState) {
            if ((this.EnviarEMailOperationCompleted == null)) {
                this.EnviarEMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnviarEMailOperationCompleted);
            }
            this.InvokeAsync("EnviarEMail", new object[] {
                        cnpj_cpf,
                        cnpj_cpf_fornec,
                        datacotacao,
                        numerocotacao,
                        destinatario,
                        assunto,
                        mensagem}, this.EnviarEMailOperationCompleted, userState);
        }
        
        private void OnEnviarEMailOperationCompleted(object arg) {
            if ((this.enviarEMailCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.enviarEMailCompletedHandler(this, new EnviarEMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void VerificaServicoAtivoCompletedEventHandler(object sender, VerificaServicoAtivoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VerificaServicoAtivoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VerificaServicoAtivoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void ExisteCotacaoCompletedEventHandler(object sender, ExisteCotacaoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExisteCotacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExisteCotacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void EnviarCondicaoPagamentoCompletedEventHandler(object sender, EnviarCondicaoPagamentoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnviarCondicaoPagamentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EnviarCondicaoPagamentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void EnviarCotacaoCompletedEventHandler(object sender, EnviarCotacaoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnviarCotacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EnviarCotacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void ObterCotacaoCompletedEventHandler(object sender, ObterCotacaoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ObterCotacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ObterCotacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void EnviarEMailCompletedEventHandler(object sender, EnviarEMailCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnviarEMailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EnviarEMailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
