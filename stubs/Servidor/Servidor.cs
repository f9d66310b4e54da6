// Stand-in server: replaces the outside web services that the programs call (NetCom e-mail,
// CotacaoWeb quotes, the ZallaVik store registry and the stores' TerminalConsulta.svc). It
// self-hosts them with System.ServiceModel on 127.0.0.1 at the port given when it starts, under
// /servicos/. Its data lives in the folder dados/ beside the exe, and every
// e-mail it accepts is written to the folder saida/ beside the exe.
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Threading;

namespace Stubs.Servidor
{
    public static class Servidor
    {
        public static string PastaDados = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados");
        public static string PastaSaida = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "saida");

        public static void Main(string[] args)
        {
            int porta = args.Length > 0 ? int.Parse(args[0]) : 8090;
            string baseUrl = "http://127.0.0.1:" + porta + "/servicos/";
            ZallaVikServico.UrlWebService = baseUrl;
            Hospedar(typeof(NetComServico), baseUrl, typeof(INetCom), "NetCom.asmx");
            Hospedar(typeof(CotacaoWebServico), baseUrl, typeof(ICotacaoWeb), "CotacaoWeb.asmx");
            Hospedar(typeof(ZallaVikServico), baseUrl, typeof(IZallaVik), "ZallaVik.asmx", typeof(ITerminalConsulta), "TerminalConsulta.svc");
            Console.WriteLine("Servidor em " + baseUrl);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Hosts the service with one endpoint for each pair of contract and path.</summary>
        static void Hospedar(Type servico, string baseUrl, params object[] contratosCaminhos)
        {
            var host = new ServiceHost(servico);
            for (int i = 0; i < contratosCaminhos.Length; i += 2)
                host.AddServiceEndpoint((Type)contratosCaminhos[i], new BasicHttpBinding(), baseUrl + contratosCaminhos[i + 1]);
            host.Open();
        }
    }

    /// <summary>The outbox: each accepted message is a file saida/N.eml, N being its id.</summary>
    public static class Caixa
    {
        static readonly object trava = new object();

        public static int Gravar(DateTime data, string nome, string de, string para, string cc, string cco, string assunto, string mensagem, bool confirmarLeitura)
        {
            if (string.IsNullOrWhiteSpace(para)) return 0;
            lock (trava)
            {
                Directory.CreateDirectory(Servidor.PastaSaida);
                int id = Directory.GetFiles(Servidor.PastaSaida, "*.eml").Length + 1;
                var linhas = new List<string>
                {
                    "Id: " + id,
                    "Data: " + data.ToString("yyyy-MM-dd HH:mm:ss"),
                    "De: " + nome + " <" + de + ">",
                    "Para: " + para,
                    "Cc: " + cc,
                    "Cco: " + cco,
                    "Assunto: " + assunto,
                    "ConfirmarLeitura: " + (confirmarLeitura ? "sim" : "nao"),
                    "",
                    mensagem,
                };
                File.WriteAllLines(Path.Combine(Servidor.PastaSaida, id + ".eml"), linhas);
                return id;
            }
        }
    }
}
