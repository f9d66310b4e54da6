/*
 * Covers the login dialog on its own, the store data loaded after login, and helper classes for
 * document checks, money text, string compression and saved settings. Login shows a frmLogin and
 * fills it without Abrir's timer, so the dialog stays available for inspection whether it was
 * accepted or not. The download test edits store 102's data file, then restores it along with the
 * download interval in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Valdenor.Uteis;
using Xunit;
using ZallaVik.TerminalConsulta;
using ZallaVik.TerminalConsulta.Terminais;

public class TerminalConsultaTests
{
    static frmLogin Login(string cnpj, string codloja, string usuario, string senha)
    {
        // The program's synchronization context must be in place before any form is created.
        Estande.ComoNoPrograma();
        var login = new frmLogin();
        login.Show();
        // Entrar clicks OK synchronously, so when Login returns, the dialog either has its
        // DialogResult set or shows an error in lblErro.
        Estande.Entrar(login, cnpj, codloja, usuario, senha);
        return login;
    }

    [Fact]
    public void Login_aceito_devolve_usuario_loja_e_endereco_do_servico()
    {
        // Reading Estande.Servicos starts the server process on first use, so the login below has
        // a service to call.
        string servicos = Estande.Servicos;
        // The punctuated CNPJ is accepted as well as the bare digits used elsewhere.
        using (var login = Login("11.222.333/0001-81", "1", "maria", "1234"))
        {
            Assert.True(login.lblErro.Text == "", login.lblErro.Text);
            Assert.Equal(DialogResult.OK, login.DialogResult);
            // A successful login fills the user code, the store identifier and the service
            // address. Store code 1 maps to identifier 101.
            Assert.Equal("7", login.txtCodUsuario.Text);
            Assert.Equal("101", login.txtIdentificadorLoja.Text);
            // The service address comes back from the server and sits on the same base as
            // Estande.Servicos.
            Assert.Equal(servicos + "TerminalConsulta.svc", login.txtUrlWebService.Text);
        }
    }

    /// <summary>
    /// Each row is refused at a different check: a wrong CNPJ check digit, an invalid CPF, store
    /// code 0, an empty user name, a store code with no identifier, and a wrong password.
    /// </summary>
    [Theory]
    [InlineData("11222333000182", "1", "maria", "1234", "CNPJ Inválido!")]
    [InlineData("12345678900", "2", "joao", "abcd", "CPF Inválido!")]
    [InlineData("11222333000181", "0", "maria", "1234", "Código da Loja Inválido!")]
    [InlineData("11222333000181", "1", "", "1234", "Nome do Usuário vazio!")]
    [InlineData("11222333000181", "9", "maria", "1234", "Identificador Loja inválido.")]
    [InlineData("11222333000181", "1", "maria", "errada", "Usuário inválido.")]
    public void Login_recusado_mostra_o_erro_e_fica_aberto(string cnpj, string codloja, string usuario, string senha, string erro)
    {
        Assert.NotNull(Estande.Servicos);
        using (var login = Login(cnpj, codloja, usuario, senha))
        {
            Assert.Equal(erro, login.lblErro.Text);
            // A refused login leaves DialogResult at None, so the dialog stays visible for another
            // try.
            Assert.Equal(DialogResult.None, login.DialogResult);
            Assert.True(login.Visible);
        }
    }

    [Fact]
    public void Depois_do_login_carrega_a_loja_e_o_download_traz_o_preco_mudado()
    {
        string banco = Path.Combine(Stubs.Servidor.Servidor.PastaDados, "loja102.xml");
        string original = File.ReadAllText(banco);
        try
        {
            // Store 2 logs in with a CPF, not a CNPJ. The status bar then shows the store, the
            // user and today's login date, and the exe config records the network, document and
            // store code.
            using (var frm = Estande.Abrir(new frmElgin(), "12345678909", "2", "joao", "abcd"))
            {
                var barra = Estande.Campo<StatusStrip>(frm, "statusStripPrincipal");
                Assert.Equal("Loja: 2 - Empório da Praça", barra.Items[0].Text);
                Assert.Equal("Usuário: Joao", barra.Items[1].Text);
                Assert.StartsWith("Data/Hora Login:  " + DateTime.Now.ToString("dd/MM/yyyy"), barra.Items[2].Text);
                Assert.Equal("Data Source=loja102.xml", Config.ConnStringLoja);
                Assert.Equal("smart", Estande.Configuracao("REDELOJA"));
                Assert.Equal("12345678909", Estande.Configuracao("CNPJ_CPF"));
                Assert.Equal("2", Estande.Configuracao("CODLOJA"));
                // Store 2's products come from loja102.xml, where this barcode is at 5.49 before
                // the edit.
                Assert.Equal(5.49m, Config.dtProdutos.Select("BARRA='7896000200106'")[0]["PRECO_VENDA"]);

                File.WriteAllText(banco, original.Replace("<PRECO_VENDA>5.49</PRECO_VENDA>", "<PRECO_VENDA>5.99</PRECO_VENDA>"));
                // Clicking download, without waiting for the timer, must reload the table with
                // 5.99.
                Estande.Campo<Button>(frm, "btnDownload").PerformClick();
                Assert.Equal(5.99m, Config.dtProdutos.Select("BARRA='7896000200106'")[0]["PRECO_VENDA"]);

                Estande.Campo<TabControl>(frm, "tabControl").SelectedTab = Estande.Campo<TabPage>(frm, "CONFIGURAÇÕES");
                Estande.Campo<TextBox>(frm, "txtMinuto").Text = "7";
                Estande.Campo<Button>(frm, "btnSalvar").PerformClick();
                Assert.Equal("7", Estande.Configuracao("TEMPODOWNLOAD"));
                // Seven minutes become 7 * 60 * 1000 = 420,000 ms on the product timer.
                Assert.Equal(7 * 60 * 1000, Estande.Campo<Timer>(frm, "timerBuscaProd").Interval);
            }
        }
        finally
        {
            File.WriteAllText(banco, original);
            // TEMPODOWNLOAD goes back to 5 so later tests see the usual interval.
            Config.AddIntoConfigSetting("TEMPODOWNLOAD", "5");
        }
    }

    [Fact]
    public void CNPJ_e_CPF_conferem_os_digitos_verificadores()
    {
        // Changing one check digit makes the document fail, and numbers with all digits equal are
        // refused too.
        Assert.True(Validar.Documentos.CNPJ("11222333000181"));
        Assert.False(Validar.Documentos.CNPJ("11222333000191"));
        Assert.False(Validar.Documentos.CNPJ("11222333000180"));
        Assert.False(Validar.Documentos.CNPJ("11111111111111"));
        Assert.True(Validar.Documentos.CPF("12345678909"));
        Assert.False(Validar.Documentos.CPF("12345678919"));
        Assert.False(Validar.Documentos.CPF("12345678908"));
        Assert.False(Validar.Documentos.CPF("00000000000"));
    }

    [Fact]
    public void Dinheiro_escreve_o_valor_com_as_casas_pedidas()
    {
        // The value text uses a decimal comma. 12,5 with two places becomes 12,50, and true adds
        // the R$ prefix. 1234,567 rounds to 1.234,57, with a dot grouping the thousands.
        Assert.Equal("R$ 12,50", Formatar.Dinheiro("12,5", 2, true));
        Assert.Equal("1.234,57", Formatar.Dinheiro("1234,567", 2, false));
    }

    [Fact]
    public void Zip_devolve_o_texto_compactado()
    {
        string xml = "<PRODUTOS><DESCRICAO_PDV>AÇÚCAR</DESCRICAO_PDV></PRODUTOS>";
        // The text has accented letters, and the round trip must bring them back unchanged.
        string compactado = Zip.CompactarString(xml);
        Assert.NotEqual(xml, compactado);
        Assert.Equal(xml, Zip.DescompactarString(compactado));
    }

    [Fact]
    public void Config_grava_configuracoes_e_o_arquivo_de_proxy()
    {
        // Writing the same key twice must replace its value.
        Config.AddIntoConfigSetting("TESTE_CONFIG", "um");
        Assert.Equal("um", Estande.Configuracao("TESTE_CONFIG"));
        Config.AddIntoConfigSetting("TESTE_CONFIG", "dois");
        Assert.Equal("dois", Estande.Configuracao("TESTE_CONFIG"));

        string err;
        // Proxy settings go through a file: they are saved, the in-memory Proxy is reset, and
        // reading the file must bring every field back. err is empty on success.
        Config.Proxy = new ProxyConfig { Enabled = true, Address = "proxy.example", Port = "3128", User = "ana", Password = "segredo" };
        Config.SalvarArquivoProxy(out err);
        Assert.Equal("", err);
        Config.Proxy = new ProxyConfig();
        Config.LerArquivoProxy(out err);
        Assert.Equal("", err);
        Assert.True(Config.Proxy.Enabled);
        Assert.Equal("proxy.example", Config.Proxy.Address);
        Assert.Equal("3128", Config.Proxy.Port);
        Assert.Equal("ana", Config.Proxy.User);
        Assert.Equal("segredo", Config.Proxy.Password);
        // Proxy is left empty so later tests run without it.
        Config.Proxy = new ProxyConfig();
    }
}
