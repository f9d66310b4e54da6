/*
 * Drives the frmElgin form end to end: each test opens it through Estande.Abrir, which logs in
 * against the server process, then acts on its private controls fetched by name. Terminals are
 * played by TcpClient connections to port 9101 on the machine's own address. Consultar writes a
 * barcode line and collects the screen bytes until the expected closing text arrives. The
 * wholesale test rewrites the store's XML data file before saving, so the next product load sees
 * the new price, and a finally block restores the file even if an assert fails.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Valdenor.Uteis;
using Xunit;
using ZallaVik.TerminalConsulta;
using ZallaVik.TerminalConsulta.Terminais;

public class ElginTests
{
    /// <summary>Sends a barcode as a VP200 terminal does and reads the screen until its last text.</summary>
    static string Consultar(TcpClient terminal, string barra, string fim)
    {
        var rede = terminal.GetStream();
        byte[] b = Encoding.ASCII.GetBytes(barra + "\r\n");
        rede.Write(b, 0, b.Length);
        var tela = new StringBuilder();
        var buffer = new byte[2048];
        // Without a timeout, a screen that never ends with fim would block Read forever. With it,
        // Read throws after ten seconds of silence and the test fails.
        rede.ReadTimeout = 10000;
        while (!tela.ToString().EndsWith(fim + "\u0003"))
        {
            int n = rede.Read(buffer, 0, buffer.Length);
            // Read returning 0 means the other side closed the socket, and looping on would never
            // end, so the partial screen goes into the exception message.
            if (n == 0) throw new IOException("The program closed the connection. Screen so far: " + tela);
            tela.Append(Encoding.ASCII.GetString(buffer, 0, n));
        }
        return tela.ToString();
    }

    [Fact]
    public void Terminais_consultam_precos_e_aparecem_na_lista()
    {
        // Abrir waits for the login dialog to close before it returns the shown form.
        using (var frm = Estande.Abrir(new frmElgin(), "11222333000181", "1", "maria", "1234"))
        {
            var lista = Estande.Campo<ListBox>(frm, "lstDadosRecebidos");
            // Two separate connections check that the form serves several terminals at once, each
            // answered on its own socket.
            using (var terminal1 = new TcpClient(Rede.GetIp(), 9101))
            using (var terminal2 = new TcpClient(Rede.GetIp(), 9101))
            {
                // The expected last text is the price, so Consultar returns once the price has
                // arrived. The asserts then check the escape-prefixed lines before it.
                string oferta = Consultar(terminal1, "7891000200205", "R$ 12,50");
                Assert.StartsWith("\u001B%\u001BB3", oferta);
                Assert.Contains("\u001B.:!!! Oferta !!!\u0003\r", oferta);
                Assert.Contains("\u001B.:CAFE TORRADO MOIDO\u0003\r\u001B.: 500G\u0003\r", oferta);

                // For an unknown code such as 999, reading stops at the echo of 999 itself, and
                // the screen must carry the not-found message.
                string naoEncontrado = Consultar(terminal1, "999", "999");
                Assert.Contains("Produto nao encontrado!", naoEncontrado);

                string outro = Consultar(terminal2, "7891000100103", "R$ 24,90");
                // A product without an offer must not show the offer banner. Its single-line
                // description is followed by empty lines, seen as the extra \r bytes.
                Assert.DoesNotContain("Oferta", outro);
                Assert.Contains("\u001B.:ARROZ TIPO 1 5KG\u0003\r\r\r", outro);

                // The form fills the list on its own time, so the test pumps messages for up to 12
                // seconds until there are two entries, one per connection, each labelled with the
                // local IP.
                Estande.Esperar(() => lista.Items.Count == 2 && lista.Items[0].ToString().StartsWith("IP: "), 12);
                Assert.Equal(new[] { "IP: " + Rede.GetIp(), "IP: " + Rede.GetIp() }, new[] { lista.Items[0], lista.Items[1] });
            }
            // After both clients are disposed, the entries must give way to the no-connection
            // text. Messages are pumped again until it shows up.
            Estande.Esperar(() => lista.Items.Contains("Sem Conexões."), 12);
            Assert.Equal(new object[] { "Sem Conexões." }, new[] { lista.Items[0] });
        }
    }

    [Fact]
    public void Atacado_mostra_o_painel_monta_o_desconto_e_salva()
    {
        // The server answers store 101's products from this file. Its original text is kept so the
        // finally block can put it back.
        string banco = Path.Combine(Stubs.Servidor.Servidor.PastaDados, "loja101.xml");
        string original = File.ReadAllText(banco);
        try
        {
            using (var frm = Estande.Abrir(new frmElgin(), "11222333000181", "1", "maria", "1234"))
            {
                Estande.Campo<TabControl>(frm, "tabControl").SelectedTab = Estande.Campo<TabPage>(frm, "ATACADO");
                var atacado = Estande.Campo<CheckBox>(frm, "chkAtacado");
                var painel = Estande.Campo<Panel>(frm, "pnlAtacado");
                // Toggling the box on, off and on checks that the wholesale panel follows it both
                // ways, and it is left on for the save below.
                atacado.Checked = true;
                Assert.True(painel.Visible);
                atacado.Checked = false;
                Assert.False(painel.Visible);
                atacado.Checked = true;

                var desconto = Estande.Campo<TextBox>(frm, "txtPercDescAtacado");
                // OnKeyDown is protected on Control, so it is called by reflection to feed keys
                // straight to the box's handler without a real keyboard.
                var teclar = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
                // Each digit shifts in from the right with two fixed decimals: 1 gives 0.01, 2
                // gives 0.12, 5 gives 1.25 and 0 gives 12.50. Back then drops the last digit,
                // returning to 1.25.
                var vistos = new[] { "0.01", "0.12", "1.25", "12.50", "1.25" };
                Keys[] teclas = { Keys.D1, Keys.D2, Keys.D5, Keys.D0, Keys.Back };
                for (int i = 0; i < teclas.Length; i++)
                {
                    teclar.Invoke(desconto, new object[] { new KeyEventArgs(teclas[i]) });
                    Assert.Equal(vistos[i], desconto.Text);
                }

                // Changing 3.99 to 4.29 in the data file shows that saving also reloads the
                // products: barcode 7891000300307 must read 4.29 afterwards.
                File.WriteAllText(banco, original.Replace("<PRECO_VENDA>3.99</PRECO_VENDA>", "<PRECO_VENDA>4.29</PRECO_VENDA>"));
                Estande.Campo<Button>(frm, "btnSalvarAtacado").PerformClick();
                Assert.Equal("1", Estande.Configuracao("ATACADO"));
                Assert.Equal("1.25", Estande.Configuracao("DESCONTO"));
                Assert.Equal(4.29m, Config.dtProdutos.Select("BARRA='7891000300307'")[0]["PRECO_VENDA"]);

                Estande.Campo<TabControl>(frm, "tabControl").SelectedTab = Estande.Campo<TabPage>(frm, "CONFIGURAÇÕES");
                var minutos = Estande.Campo<TextBox>(frm, "txtMinuto");
                var salvar = Estande.Campo<Button>(frm, "btnSalvar");
                // The interval is in milliseconds, so 30 minutes become 30 * 60 * 1000 =
                // 1,800,000.
                var download = Estande.Campo<Timer>(frm, "timerBuscaProd");
                minutos.Text = "30";
                salvar.PerformClick();
                Assert.Equal(30 * 60 * 1000, download.Interval);
                // An empty box means 5 minutes, as a missing TEMPODOWNLOAD does at the start.
                minutos.Text = "";
                salvar.PerformClick();
                Assert.Equal(5 * 60 * 1000, download.Interval);
                Assert.Equal("", Estande.Configuracao("TEMPODOWNLOAD"));
                // Clearing puts the default 5 back in the minutes box, and the final save stores
                // it again.
                Estande.Campo<Button>(frm, "btnLimpar").PerformClick();
                Assert.Equal("5", minutos.Text);
                salvar.PerformClick();
            }
        }
        finally
        {
            // This runs even when an assert fails, because every login to store 1 loads its
            // products from this same file.
            File.WriteAllText(banco, original);
        }
    }
}
