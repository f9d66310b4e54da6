// Example of the 001_WebServices clients: points each one at a server (the stand-in in stubs/ by
// default), calls each operation once and one of them asynchronously, and prints the results.
using System;
using System.Data;
using System.IO;
using System.Threading;
using Valdenor.Web.WebServices;

public static class Exemplo
{
    public static void Main(string[] args)
    {
        // When a first argument is given it replaces the base address; each client's Url is this
        // base plus its .asmx name, so the base must end with a slash.
        string servicos = args.Length > 0 ? args[0] : "http://127.0.0.1:8090/servicos/";

        var netcom = new NetCom { Url = servicos + "NetCom.asmx" };
        // The cc and cco arguments go as empty strings; each line prints whatever number the
        // service returns.
        Console.WriteLine("EnviarEmail: " + netcom.EnviarEmail("Loja", "loja@example.com", "cliente@example.com", "", "", "Teste", "Mensagem de teste", false));
        Console.WriteLine("AgendarEmail: " + netcom.AgendarEmail(DateTime.Now.AddDays(1), "Loja", "loja@example.com", "cliente@example.com", "Agendado", "Mensagem agendada"));
        Console.WriteLine("Email: " + netcom.Email(DateTime.Now, "Loja", "loja@example.com", "cliente@example.com", "copia@example.com", "oculta@example.com", "Completo", "Com cópias", true));

        var cotacao = new CotacaoWeb { Url = servicos + "CotacaoWeb.asmx" };
        // The Completed handler sets fim. Without this wait, Main could end before the
        // asynchronous reply arrives. WaitOne gives up after 30 seconds, and the program then goes
        // on without that line.
        var fim = new ManualResetEvent(false);
        cotacao.VerificaServicoAtivoCompleted += (s, e) => { Console.WriteLine("VerificaServicoAtivoAsync: " + e.Result); fim.Set(); };
        cotacao.VerificaServicoAtivoAsync("11222333000181");
        fim.WaitOne(30000);

        var condicoes = new DataTable("CONDPAGTO");
        condicoes.Columns.Add("CODIGO", typeof(int));
        condicoes.Columns.Add("DESCRICAO", typeof(string));
        condicoes.Rows.Add(1, "30/60/90 dias");
        var texto = new StringWriter();
        // WriteSchema puts the column types in the XML, so the receiver can rebuild the table from
        // the text alone.
        condicoes.WriteXml(texto, XmlWriteMode.WriteSchema);
        Console.WriteLine("EnviarCondicaoPagamento: " + cotacao.EnviarCondicaoPagamento("11222333000181", texto.ToString()));

        var ds = new DataSet("Cotacao");
        // A copy goes into the DataSet and condicoes itself stays outside it; GetXml below writes
        // the rows without a schema.
        ds.Tables.Add(condicoes.Copy());
        // The four calls below all pass the same CNPJ, CPF, date text and number 1, so they all
        // name the one quote sent by EnviarCotacao.
        string data = DateTime.Today.ToString("yyyy-MM-dd");
        Console.WriteLine("EnviarCotacao: " + cotacao.EnviarCotacao("11222333000181", "12345678909", data, 1, ds.GetXml()));
        Console.WriteLine("ExisteCotacao: " + cotacao.ExisteCotacao("11222333000181", "12345678909", data, 1));
        Console.WriteLine("ObterCotacao: " + cotacao.ObterCotacao("11222333000181", "12345678909", data, 1));
        Console.WriteLine("EnviarEMail: " + cotacao.EnviarEMail("11222333000181", "12345678909", data, 1, "fornecedor@example.com", "Cotação", "Segue a cotação"));
    }
}
