/*
 * Exercises frmGertec, whose terminals are reached as TCP clients on port 6550 of the local
 * machine. Abrir logs in as store 1. Receber writes an optional barcode line, then pumps the
 * form's messages while it collects the lines the terminal gets back. Log reads the day's HTML log
 * so a test can count download messages. The tests cover the connection list, price lookups,
 * message lines sent to a selected terminal, manual and timed downloads, and the log tab.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;
using ZallaVik.TerminalConsulta.Terminais;

/// <summary>frmGertec with the stand-in sc501ger.dll: a TcpClient at its default port is the terminal.</summary>
public class GertecTests
{
    static frmGertec Abrir()
    {
        return Estande.Abrir(new frmGertec(), "11222333000181", "1", "maria", "1234");
    }

    /// <summary>Sends a line (if any) and pumps the form until the terminal has received n lines.</summary>
    static string[] Receber(TcpClient terminal, string linha, int n)
    {
        var rede = terminal.GetStream();
        // When linha is null the bytes still hold a lone newline, but the write is skipped, so
        // Receber can simply wait for lines the form sends on its own.
        byte[] b = Encoding.ASCII.GetBytes(linha + "\n");
        if (linha != null) rede.Write(b, 0, b.Length);
        var texto = new StringBuilder();
        var buffer = new byte[1024];
        // The form's work runs while Esperar pumps messages, so reading inside the condition lets
        // both advance in the same loop. DataAvailable keeps each Read from blocking.
        Estande.Esperar(() =>
        {
            while (rede.DataAvailable) texto.Append(Encoding.UTF8.GetString(buffer, 0, rede.Read(buffer, 0, buffer.Length)));
            // Counting newline characters tells when n lines are complete; a partial last line
            // does not count.
            return texto.ToString().Count(c => c == '\n') >= n;
        }, 10);
        // Empty entries are removed, so the trailing newline yields no blank element.
        return texto.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
    }

    static string Log()
    {
        // The log is one file per day, named with today's date as yyyy-MM-dd, in the Log folder
        // beside the executable.
        return File.ReadAllText(Path.Combine(Application.StartupPath, "Log", "LOG.TerminalConsulta." + DateTime.Now.ToString("yyyy-MM-dd") + ".html"));
    }

    [Fact]
    public void Terminal_conectado_aparece_na_lista_e_sai_quando_desconecta()
    {
        using (var frm = Abrir())
        {
            var lista = Estande.Campo<ListBox>(frm, "lstDadosRecebidos");
            // Connecting alone, with nothing sent, is enough for the address to appear in the
            // list. Disposing the client must then empty the list.
            using (var terminal = new TcpClient("127.0.0.1", 6550))
            {
                Estande.Esperar(() => lista.Items.Count > 0, 10);
                Assert.Equal(new object[] { "127.0.0.1" }, lista.Items.Cast<object>().ToArray());
            }
            Estande.Esperar(() => lista.Items.Count == 0, 10);
            Assert.Empty(lista.Items);
        }
    }

    [Fact]
    public void Consulta_de_preco_produto_nao_encontrado_e_etiqueta_de_peso()
    {
        using (var frm = Abrir())
        using (var terminal = new TcpClient("127.0.0.1", 6550))
        {
            Assert.Equal(new[] { "CAFE TORRADO MOIDO 500G", "R$ 12,50" }, Receber(terminal, "7891000200205", 2));
            Assert.Equal(new[] { "Produto nao encontrado" }, Receber(terminal, "999", 1));
            // The price answered for this weight label, R$ 123,45, matches the digits 12345 inside
            // the code 2123400123456.
            Assert.Equal(new[] { "QUEIJO MUSSARELA KG", "R$ 123,45" }, Receber(terminal, "2123400123456", 2));
        }
    }

    [Fact]
    public void Salvar_grava_as_linhas_e_as_envia_ao_terminal_selecionado_e_Limpar_esvazia()
    {
        using (var frm = Abrir())
        using (var terminal = new TcpClient("127.0.0.1", 6550))
        {
            var lista = Estande.Campo<ListBox>(frm, "lstDadosRecebidos");
            Estande.Esperar(() => lista.Items.Count > 0, 10);
            // Salvar sends the lines only to the terminal selected in this list, so one must be
            // selected first.
            lista.SelectedIndex = 0;
            Estande.Campo<TabControl>(frm, "tabControl").SelectedTab = Estande.Campo<TabPage>(frm, "tabConfiguracoes");
            // Messages are enabled before saving, so the two lines are what the terminal should
            // receive next.
            Estande.Campo<CheckBox>(frm, "chkDesativarMensagens").Checked = false;
            var linha1 = Estande.Campo<TextBox>(frm, "txtLinha1");
            var linha2 = Estande.Campo<TextBox>(frm, "txtLinha2");
            var minutos = Estande.Campo<TextBox>(frm, "txtMinuto");
            linha1.Text = "Bem-vindo";
            linha2.Text = "Ofertas hoje";
            minutos.Text = "5";
            Estande.Campo<Button>(frm, "btnSalvar").PerformClick();
            // With null, Receber sends nothing and waits for the two lines Salvar pushed to the
            // terminal.
            Assert.Equal(new[] { "Bem-vindo", "Ofertas hoje" }, Receber(terminal, null, 2));
            Assert.Equal("Bem-vindo", Estande.Configuracao("LINHA1"));
            Assert.Equal("Ofertas hoje", Estande.Configuracao("LINHA2"));
            Assert.Equal("5", Estande.Configuracao("TEMPODOWNLOAD"));

            Estande.Campo<Button>(frm, "btnLimpar").PerformClick();
            // Here Limpar empties both lines and the minutes box, whereas frmElgin's Limpar puts 5
            // back in the minutes box.
            Assert.Equal(new[] { "", "", "" }, new[] { linha1.Text, linha2.Text, minutos.Text });
        }
        // The saved lines are reset because later tests read the same exe config.
        ZallaVik.TerminalConsulta.Config.AddIntoConfigSetting("LINHA1", "");
        ZallaVik.TerminalConsulta.Config.AddIntoConfigSetting("LINHA2", "");
    }

    [Fact]
    public void Download_pelo_botao_e_pelo_timer_5_s_depois_do_login()
    {
        using (var frm = Abrir())
        {
            var sucesso = "Download executado com sucesso.";
            // Splitting on the success text gives one more piece than the number of times it
            // occurs, so the test compares counts before and after rather than absolute values.
            int antes = Log().Split(new[] { sucesso }, StringSplitOptions.None).Length;
            Estande.Campo<TabControl>(frm, "tabControl").SelectedTab = Estande.Campo<TabPage>(frm, "tabDownload");
            Estande.Campo<Button>(frm, "btnDownload").PerformClick();
            Assert.Equal(antes + 1, Log().Split(new[] { sucesso }, StringSplitOptions.None).Length);

            var timer = Estande.Campo<Timer>(frm, "timerDownload");
            // The timer first runs at 5000 ms after login and switches to 5 minutes once it has
            // fired. A changed interval is therefore how the test knows the timed download ran,
            // adding one more success line.
            Estande.Esperar(() => timer.Interval != 5000, 8);
            Assert.Equal(5 * 60 * 1000, timer.Interval);
            Assert.Equal(antes + 2, Log().Split(new[] { sucesso }, StringSplitOptions.None).Length);
        }
    }

    /// <summary>Mono has no browser engine here: the log page may not load, but the tab must open.</summary>
    [Fact]
    public void Aba_Log_abre_sem_erro()
    {
        using (var frm = Abrir())
        {
            var abas = Estande.Campo<TabControl>(frm, "tabControl");
            // Record.Exception returns null when selecting the tab throws nothing.
            Assert.Null(Record.Exception(() => abas.SelectedTab = Estande.Campo<TabPage>(frm, "tabLog")));
            Assert.Same(Estande.Campo<TabPage>(frm, "tabLog"), abas.SelectedTab);
        }
    }
}
