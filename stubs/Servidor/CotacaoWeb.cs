// Stand-in for the CotacaoWeb quote service (see Servidor.cs). The active clients are the CNPJ/CPF
// listed in dados/clientes.txt; payment conditions and quotes are kept in memory while it runs.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;

namespace Stubs.Servidor
{
    [ServiceContract(Namespace = "http://tempuri.org/"), XmlSerializerFormat]
    public interface ICotacaoWeb
    {
        [OperationContract(Action = "http://tempuri.org/VerificaServicoAtivo")]
        bool VerificaServicoAtivo(string cnpj_cpf);

        [OperationContract(Action = "http://tempuri.org/ExisteCotacao")]
        bool ExisteCotacao(string cnpj_cpf, string cnpj_cpf_fornec, string datacotacao, int numerocotacao);

        [OperationContract(Action = "http://tempuri.org/EnviarCondicaoPagamento")]
        bool EnviarCondicaoPagamento(string cnpj_cpf, string DataTableCondPagto);

        [OperationContract(Action = "http://tempuri.org/EnviarCotacao")]
        bool EnviarCotacao(string cnpj_cpf, string cnpj_cpf_fornec, string datacotacao, int numerocotacao, string DataSetCotacao);

        [OperationContract(Action = "http://tempuri.org/ObterCotacao")]
        string ObterCotacao(string cnpj_cpf, string cnpj_cpf_fornec, string datacotacao, int numerocotacao);

        [OperationContract(Action = "http://tempuri.org/EnviarEMail")]
        bool EnviarEMail(string cnpj_cpf, string cnpj_cpf_fornec, string datacotacao, int numerocotacao, string destinatario, string assunto, string mensagem);
    }

    public class CotacaoWebServico : ICotacaoWeb
    {
        static readonly Dictionary<string, DataTable> condicoes = new Dictionary<string, DataTable>();
        static readonly Dictionary<string, string> cotacoes = new Dictionary<string, string>();

        static string Chave(string cnpj_cpf, string cnpj_cpf_fornec, string datacotacao, int numerocotacao)
        {
            return string.Join("|", cnpj_cpf, cnpj_cpf_fornec, datacotacao, numerocotacao);
        }

        public bool VerificaServicoAtivo(string cnpj_cpf)
        {
            return File.ReadAllLines(Path.Combine(Servidor.PastaDados, "clientes.txt")).Any(l => l.Trim() == cnpj_cpf);
        }

        public bool ExisteCotacao(string cnpj_cpf, string cnpj_cpf_fornec, string datacotacao, int numerocotacao)
        {
            lock (cotacoes) return cotacoes.ContainsKey(Chave(cnpj_cpf, cnpj_cpf_fornec, datacotacao, numerocotacao));
        }

        public bool EnviarCondicaoPagamento(string cnpj_cpf, string DataTableCondPagto)
        {
            var dt = new DataTable();
            try { dt.ReadXml(new StringReader(DataTableCondPagto)); }
            catch (Exception) { return false; }
            lock (condicoes) condicoes[cnpj_cpf] = dt;
            return true;
        }

        public bool EnviarCotacao(string cnpj_cpf, string cnpj_cpf_fornec, string datacotacao, int numerocotacao, string DataSetCotacao)
        {
            if (string.IsNullOrEmpty(DataSetCotacao)) return false;
            lock (cotacoes) cotacoes[Chave(cnpj_cpf, cnpj_cpf_fornec, datacotacao, numerocotacao)] = DataSetCotacao;
            return true;
        }

        public string ObterCotacao(string cnpj_cpf, string cnpj_cpf_fornec, string datacotacao, int numerocotacao)
        {
            string cotacao;
            lock (cotacoes) cotacoes.TryGetValue(Chave(cnpj_cpf, cnpj_cpf_fornec, datacotacao, numerocotacao), out cotacao);
            return cotacao ?? string.Empty;
        }

        public bool EnviarEMail(string cnpj_cpf, string cnpj_cpf_fornec, string datacotacao, int numerocotacao, string destinatario, string assunto, string mensagem)
        {
            if (!ExisteCotacao(cnpj_cpf, cnpj_cpf_fornec, datacotacao, numerocotacao)) return false;
            string cotacao = "Cotação " + numerocotacao + " de " + datacotacao + ", cliente " + cnpj_cpf + ", fornecedor " + cnpj_cpf_fornec;
            return Caixa.Gravar(DateTime.Now, "CotacaoWeb", null, destinatario, null, null, assunto, cotacao + "\n\n" + mensagem, false) > 0;
        }
    }
}
