// Stand-in for the NetCom e-mail service (see Servidor.cs): EnviarEmail sends now, AgendarEmail and
// Email queue a message for their date; both mean a file in the outbox.
using System;
using System.ServiceModel;

namespace Stubs.Servidor
{
    [ServiceContract(Namespace = "http://tempuri.org/"), XmlSerializerFormat]
    public interface INetCom
    {
        [OperationContract(Action = "http://tempuri.org/EnviarEmail")]
        int EnviarEmail(string nome, string de, string para, string cc, string cco, string assunto, string mensagem, bool confirmarLeitura);

        [OperationContract(Action = "http://tempuri.org/AgendarEmail")]
        int AgendarEmail(DateTime data, string nome, string de, string para, string assunto, string mensagem);

        [OperationContract(Action = "http://tempuri.org/Email")]
        int Email(DateTime data, string nome, string de, string para, string cc, string cco, string assunto, string mensagem, bool confirmarLeitura);
    }

    public class NetComServico : INetCom
    {
        public int EnviarEmail(string nome, string de, string para, string cc, string cco, string assunto, string mensagem, bool confirmarLeitura)
        {
            return Caixa.Gravar(DateTime.Now, nome, de, para, cc, cco, assunto, mensagem, confirmarLeitura);
        }

        public int AgendarEmail(DateTime data, string nome, string de, string para, string assunto, string mensagem)
        {
            return Caixa.Gravar(data, nome, de, para, null, null, assunto, mensagem, false);
        }

        public int Email(DateTime data, string nome, string de, string para, string cc, string cco, string assunto, string mensagem, bool confirmarLeitura)
        {
            return Caixa.Gravar(data, nome, de, para, cc, cco, assunto, mensagem, confirmarLeitura);
        }
    }
}
