/*
 * Exercises frmSmak against a terminal library set up through environment variables. SK_DISPLAY
 * names a text file where display writes appear as lines that start with T and the terminal
 * number, and SK_MaxTerm sets how many terminals exist. Scans are simulated by handing the form
 * one message per character, and Display reads back the latest line for a terminal. The tests
 * cover price lookups, welcome lines on every terminal and turning them off, and a download that
 * raises an alert box.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZallaVik.TerminalConsulta;
using ZallaVik.TerminalConsulta.Terminais;

/// <summary>frmSmak with the stand-in sk_access_tcp.dll, whose display file the tests read.</summary>
public class SmakTests
{
    /// <summary>
    /// All the tests here share one temp file, and Abrir deletes it so each test sees only its own
    /// writes.
    /// </summary>
    static readonly string displays = Path.Combine(Path.GetTempPath(), "sk_display_testes.txt");

    static frmSmak Abrir(int terminais)
    {
        // These are set for the whole process, so they hold until the next Abrir changes them.
        Environment.SetEnvironmentVariable("SK_DISPLAY", displays);
        Environment.SetEnvironmentVariable("SK_MaxTerm", terminais.ToString());
        File.Delete(displays);
        var frm = Estande.Abrir(new frmSmak(), "11222333000181", "1", "maria", "1234");
        // Abrir's own wait ends when the dialog closes. This one goes on until the form is enabled
        // and the status bar's user field ends with the user's name.
        Estande.Esperar(() => frm.Enabled && Estande.Campo<StatusStrip>(frm, "statusStripPrincipal").Items[1].Text.EndsWith("Maria"), 15);
        return frm;
    }

    /// <summary>What the terminal's display shows now, as the stand-in last wrote it.</summary>
    static string Display(int terminal)
    {
        // Lines accumulate, so the last one for a terminal is its current screen. The space in the
        // prefix keeps T1 from matching a T10 line. The result is null if that terminal was never
        // written.
        return File.ReadAllLines(displays).LastOrDefault(l => l.StartsWith("T" + terminal + " "));
    }

    /// <summary>The WM_COMMUNIC messages that Windows would deliver for a scan: a character each, "\r" last.</summary>
    static void Escanear(frmSmak frm, int terminal, string barra)
    {
        // DefWndProc is protected, so it is invoked by reflection. Each message carries the
        // terminal number in the upper 16 bits of lParam and the character in the lower 16, so
        // terminal 2 and '7' (0x37) give 0x20037.
        var defWndProc = typeof(frmSmak).GetMethod("DefWndProc", BindingFlags.NonPublic | BindingFlags.Instance);
        // The trailing \r ends the code and makes the form look it up.
        foreach (char c in barra + "\r")
            defWndProc.Invoke(frm, new object[] { Message.Create(frm.Handle, 0x401, IntPtr.Zero, (IntPtr)(terminal << 16 | c)) });
    }

    [Fact]
    public void Consulta_de_preco_no_display_do_terminal_que_enviou()
    {
        using (var frm = Abrir(1))
        {
            var lista = Estande.Campo<ListBox>(frm, "lstDadosRecebidos");
            Escanear(frm, 2, "7891000200205");
            // Each display row holds 20 characters between bars. The 23-character description is
            // cut to CAFE TORRADO MOIDO 5, and shorter text is padded with spaces.
            Assert.Equal("T2     |CAFE TORRADO MOIDO 5|Em promocao R$ 12,50|", Display(2));
            Escanear(frm, 2, "7891000100103");
            Assert.Equal("T2     |ARROZ TIPO 1 5KG    |R$ 24,90            |", Display(2));
            // A code from terminal 1 is answered on terminal 1's display only, with the not-found
            // text split across both rows.
            Escanear(frm, 1, "999");
            Assert.Equal("T1     |Produto nao         |cadastrado!         |", Display(1));
            // The list logs each scan with its code and full description, not the cut display
            // text, and the not-found entry has its own wording.
            Assert.Equal(new object[] { "7891000200205 CAFE TORRADO MOIDO 500G", "7891000100103 ARROZ TIPO 1 5KG", "999 Produto não cadastrado" },
                lista.Items.Cast<object>().ToArray());
            Estande.Campo<Button>(frm, "btnLimpar").PerformClick();
            Assert.Empty(lista.Items);
        }
    }

    [Fact]
    public void Mensagens_vao_aos_terminais_de_1_a_SK_MaxTerm_e_desativar_apaga_e_salva()
    {
        try
        {
            using (var frm = Abrir(3))
            {
                // timerMsg_Tick is called directly instead of waiting for the timer to fire.
                var tick = typeof(frmSmak).GetMethod("timerMsg_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
                Estande.Campo<TabControl>(frm, "tabControl").SelectedTab = Estande.Campo<TabPage>(frm, "CONFIGURAÇÕES");
                var desativar = Estande.Campo<CheckBox>(frm, "chkDesativarMensagens");
                desativar.Checked = false;
                Estande.Campo<TextBox>(frm, "txtLinha1").Text = "Bem-vindo";
                Estande.Campo<TextBox>(frm, "txtLinha2").Text = "Ofertas hoje";
                tick.Invoke(frm, new object[] { null, EventArgs.Empty });
                // With SK_MaxTerm at 3, the lines reach terminals 1 to 3 and nothing is written
                // for terminal 0, so numbering starts at 1.
                for (int t = 1; t <= 3; t++)
                    Assert.Equal("T" + t + "     |Bem-vindo           |Ofertas hoje        |", Display(t));
                Assert.Null(Display(0));

                Estande.Campo<TextBox>(frm, "txtMinuto").Text = "5";
                Estande.Campo<Button>(frm, "btnSalvar").PerformClick();
                Assert.Equal("Bem-vindo", Estande.Configuracao("LINHA1"));
                Assert.Equal("Ofertas hoje", Estande.Configuracao("LINHA2"));

                // Checking the box takes effect at once, without a save click: both saved lines
                // are cleared, the flag is saved as True and terminal 3's display is blanked.
                desativar.Checked = true;
                Assert.Equal("", Estande.Configuracao("LINHA1"));
                Assert.Equal("", Estande.Configuracao("LINHA2"));
                Assert.Equal("True", Estande.Configuracao("DESATIVARMENSAGENS"));
                Assert.Equal("T3     |                    |                    |", Display(3));
            }
        }
        finally
        {
            // The flag is turned back off even when an assert fails, since the other tests share
            // the config.
            Config.AddIntoConfigSetting("DESATIVARMENSAGENS", "False");
        }
    }

    [Fact]
    public void Download_traz_os_produtos_e_avisa()
    {
        string banco = Path.Combine(Stubs.Servidor.Servidor.PastaDados, "loja101.xml");
        string original = File.ReadAllText(banco);
        try
        {
            using (var frm = Abrir(1))
            {
                // Changing 49.90 to 52.90 after login means the new price can only arrive through
                // the download below.
                File.WriteAllText(banco, original.Replace("<PRECO_VENDA>49.90</PRECO_VENDA>", "<PRECO_VENDA>52.90</PRECO_VENDA>"));
                string aviso = null;
                // The alert is shown while btnDownload's click is still running, so this timer,
                // which keeps ticking meanwhile, finds the box titled Alerta, records it and
                // closes it, letting PerformClick return.
                var leitor = new Timer { Interval = 100 };
                leitor.Tick += (s, e) =>
                {
                    var caixa = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is frmSmak) && f.Text == "Alerta");
                    if (caixa == null) return;
                    aviso = caixa.Text;
                    caixa.Close();
                };
                leitor.Start();
                Estande.Campo<TabControl>(frm, "tabControl").SelectedTab = Estande.Campo<TabPage>(frm, "DOWNLOAD");
                Estande.Campo<Button>(frm, "btnDownload").PerformClick();
                leitor.Dispose();
                Assert.Equal("Alerta", aviso);
                // Barcode 1234 is the product whose price was edited, so 52.90 shows that the
                // downloaded data replaced Config.dtProdutos.
                Assert.Equal(52.90m, Config.dtProdutos.Select("BARRA='1234'")[0]["PRECO_VENDA"]);
            }
        }
        finally
        {
            File.WriteAllText(banco, original);
        }
    }
}
