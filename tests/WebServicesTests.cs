/*
 * Calls the NetCom and CotacaoWeb web services hosted by the server process that Estande starts,
 * with each proxy pointed at a URL under Estande.Servicos. Mail calls return a message id, and
 * Mensagem reads the matching .eml file the server writes to its output folder, so tests check
 * headers and body as text. Quotation calls store a quotation under company, document, date and
 * number, and later calls look it up by the same four values.
 */
using System;
using System.Data;
using System.IO;
using System.Threading;
using Valdenor.Web.WebServices;
using Xunit;

public class WebServicesTests
{
    static string Mensagem(int id)
    {
        // The server saves each message as its id followed by .eml.
        return File.ReadAllText(Path.Combine(Stubs.Servidor.Servidor.PastaSaida, id + ".eml"));
    }

    /// <summary>
    /// xUnit creates a new instance for each test, so these fields are built per test. Reading
    /// Estande.Servicos here also starts the server if no test has yet.
    /// </summary>
    NetCom netcom = new NetCom { Url = Estande.Servicos + "NetCom.asmx" };
    CotacaoWeb cotacao = new CotacaoWeb { Url = Estande.Servicos + "CotacaoWeb.asmx" };

    [Fact]
    public void EnviarEmail_grava_a_mensagem_e_recusa_sem_destinatario()
    {
        int id = netcom.EnviarEmail("Loja", "loja@example.com", "ana@example.com", "", "", "Promoção", "Texto da promoção", false);
        Assert.True(id > 0);
        string m = Mensagem(id);
        Assert.Contains("Para: ana@example.com", m);
        Assert.Contains("Assunto: Promoção", m);
        Assert.Contains("Texto da promoção", m);
        // With no recipient the call returns 0 as its id, and no message is written.
        Assert.Equal(0, netcom.EnviarEmail("Loja", "loja@example.com", "", "", "", "Sem destino", "x", false));
    }

    [Fact]
    public void AgendarEmail_grava_para_a_data_pedida()
    {
        var data = new DateTime(2027, 3, 4, 10, 30, 0);
        int id = netcom.AgendarEmail(data, "Loja", "loja@example.com", "bia@example.com", "Agendado", "Lembrete");
        // The scheduled date appears in the message as yyyy-MM-dd HH:mm:ss.
        Assert.Contains("Data: 2027-03-04 10:30:00", Mensagem(id));
    }

    [Fact]
    public void Email_com_copias_e_confirmacao_de_leitura()
    {
        int id = netcom.Email(DateTime.Now, "Loja", "loja@example.com", "caio@example.com", "cc@example.com", "cco@example.com", "Completo", "Com cópias", true);
        string m = Mensagem(id);
        Assert.Contains("Cc: cc@example.com", m);
        Assert.Contains("Cco: cco@example.com", m);
        Assert.Contains("ConfirmarLeitura: sim", m);
    }

    [Fact]
    public void VerificaServicoAtivo_pelo_caminho_Async()
    {
        bool? ativo = null;
        var fim = new ManualResetEvent(false);
        // The Completed event may be raised on another thread, so the handler sets an event that
        // the test waits on for up to 30 seconds.
        cotacao.VerificaServicoAtivoCompleted += (s, e) => { ativo = e.Result; fim.Set(); };
        cotacao.VerificaServicoAtivoAsync("11222333000181");
        Assert.True(fim.WaitOne(30000));
        Assert.True(ativo);
        // An unknown CNPJ answers false on the synchronous call.
        Assert.False(cotacao.VerificaServicoAtivo("99888777000100"));
    }

    [Fact]
    public void EnviarCondicaoPagamento_aceita_uma_tabela_e_recusa_texto_que_nao_e()
    {
        var dt = new DataTable("CONDPAGTO");
        dt.Columns.Add("CODIGO", typeof(int));
        dt.Rows.Add(1);
        var sw = new StringWriter();
        // The table is sent as XML with its schema included, and text that is not XML is refused.
        dt.WriteXml(sw, XmlWriteMode.WriteSchema);
        Assert.True(cotacao.EnviarCondicaoPagamento("11222333000181", sw.ToString()));
        Assert.False(cotacao.EnviarCondicaoPagamento("11222333000181", "não é xml"));
    }

    [Fact]
    public void EnviarCotacao_depois_ExisteCotacao_e_ObterCotacao()
    {
        string xml = "<Cotacao><ITEM><PRODUTO>Arroz</PRODUTO></ITEM></Cotacao>";
        // Quotation 7 does not exist before sending and does afterwards. Number 8 on the same date
        // still does not, and ObterCotacao returns exactly the XML sent.
        Assert.False(cotacao.ExisteCotacao("11222333000181", "12345678909", "2026-12-01", 7));
        Assert.True(cotacao.EnviarCotacao("11222333000181", "12345678909", "2026-12-01", 7, xml));
        Assert.True(cotacao.ExisteCotacao("11222333000181", "12345678909", "2026-12-01", 7));
        Assert.False(cotacao.ExisteCotacao("11222333000181", "12345678909", "2026-12-01", 8));
        Assert.Equal(xml, cotacao.ObterCotacao("11222333000181", "12345678909", "2026-12-01", 7));
    }

    [Fact]
    public void EnviarEMail_sobre_uma_cotacao_guardada_e_nao_sobre_outra()
    {
        cotacao.EnviarCotacao("11222333000181", "12345678909", "2026-12-02", 1, "<Cotacao/>");
        // E-mail is accepted only for a quotation that was stored, here number 1. Number 2 was
        // never sent, so that call returns false.
        Assert.True(cotacao.EnviarEMail("11222333000181", "12345678909", "2026-12-02", 1, "forn@example.com", "Cotação 1", "Veja"));
        Assert.False(cotacao.EnviarEMail("11222333000181", "12345678909", "2026-12-02", 2, "forn@example.com", "Cotação 2", "Veja"));
    }
}
