namespace ZallaVik.ClassesProxy {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class TerminalConsultaClient : System.ServiceModel.ClientBase<ZallaVik.ClassesProxy.ITerminalConsulta>, ZallaVik.ClassesProxy.ITerminalConsulta {
        
        public TerminalConsultaClient() {
        }
        
        public TerminalConsultaClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TerminalConsultaClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TerminalConsultaClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TerminalConsultaClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int LoginModulo(string chave, string cnpj_cpf, int codloja, string nome, string senha) {
            return base.Channel.LoginModulo(chave, cnpj_cpf, codloja, nome, senha);
        }
        
        public string ObterConnString(string chave, string cnpj_cpf, int codloja) {
            return base.Channel.ObterConnString(chave, cnpj_cpf, codloja);
        }
        
        public string ObterProdutos(string chave, string connstring, int codloja) {
            return base.Channel.ObterProdutos(chave, connstring, codloja);
        }
        
        public string ObterDadosDBLoja(string chave, string connstring, int codloja) {
            return base.Channel.ObterDadosDBLoja(chave, connstring, codloja);
        }
    }
}
