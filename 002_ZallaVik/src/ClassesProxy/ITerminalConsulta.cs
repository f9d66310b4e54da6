namespace ZallaVik.ClassesProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ITerminalConsulta")]
    public interface ITerminalConsulta {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITerminalConsulta/LoginModulo", ReplyAction="http://tempuri.org/ITerminalConsulta/LoginModuloResponse")]
        int LoginModulo(string chave, string cnpj_cpf, int codloja, string nome, string senha);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITerminalConsulta/ObterConnString", ReplyAction="http://tempuri.org/ITerminalConsulta/ObterConnStringResponse")]
        string ObterConnString(string chave, string cnpj_cpf, int codloja);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITerminalConsulta/ObterProdutos", ReplyAction="http://tempuri.org/ITerminalConsulta/ObterProdutosResponse")]
        string ObterProdutos(string chave, string connstring, int codloja);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITerminalConsulta/ObterDadosDBLoja", ReplyAction="http://tempuri.org/ITerminalConsulta/ObterDadosDBLojaResponse")]
        string ObterDadosDBLoja(string chave, string connstring, int codloja);
    }
}
