/*
 * Runs a price-check terminal app. On load it clears Config, asks the user to log in with frmLogin
 * and copies the dialog's fields into Config. It then uses AdvancedWebService to fetch the store
 * name, the store's connection string, the products and the store's REDELOJA, and only after that
 * initializes VP200Commands and starts two timers. timerBuscaTerminal lists the IPs of connected
 * terminals; timerBuscaProd repeats the product download. Each tick handler turns off its own
 * timer while it works. The Atacado tab saves a wholesale flag and a discount, which the key
 * handlers build from a static digit buffer, and then downloads products again.
 */
using Valdenor.Uteis;
using Valdenor.Web.WebServices;
using System;
using System.Configuration;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Collections.Generic;
using ZallaVik.TerminalConsulta.Elgin;

namespace ZallaVik.TerminalConsulta.Terminais
{
    public partial class frmElgin : Form
    {
        /// <summary>
        /// Static, so it is shared by every instance of this form and lasts for the whole process.
        /// It holds only the typed digits, never the decimal point, and only
        /// txtPercDescAtacado_KeyDown changes it.
        /// </summary>
        private static string digitosDesconto = "";

        public frmElgin()
        {
            InitializeComponent();
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // DoEvents lets the wait cursor paint before the blocking download call, which runs on
            // the UI thread.
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            btnDownload.Enabled = false;
            DownLoadProdutos();
            btnDownload.Enabled = true;

            Cursor = Cursors.Default;
            Application.DoEvents();
        }

        /// <summary>
        /// An empty msgRet means success; any other text is logged and shown in a box. The download
        /// button, the product timer and the wholesale save all call this method.
        /// </summary>
        private void DownLoadProdutos()
        {
            using (AdvancedWebService ws = new AdvancedWebService(Config.IdentificadorLoja, Config.UrlWebService, Config.Proxy))
            {
                string msgRet;
                ws.ObterProdutos(out msgRet, Config.ConnStringLoja, Config.CodLoja);

                if (msgRet.Length > 0)
                {
                    Config.GravarLog("Erro ao obter produtos: " + msgRet, true);
                    MessageBox.Show("Erro ao obter produtos", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void frmElgin_Load(object sender, EventArgs e)
        {
            // Config is cleared before login, so the status bar and the later calls start from no
            // store and no user.
            Config.CodLoja = 0;
            Config.CNPJ = string.Empty;
            Config.NomeUsuario = string.Empty;
            Config.IdentificadorLoja = 0;
            Config.ConnStringLoja = string.Empty;
            Config.UrlWebService = string.Empty;
            Config.Versao = "1.0.0.0";

            toolStripStatusLabelCodLoja.Text = "Loja:";
            toolStripStatusLabelUsuario.Text = "Usuário:";
            toolStripStatusLabelDataHoraLogin.Text = "Data/Hora Login: ";
            toolStripStatusLabelVersao.Text = "Versão: " + Config.Versao;

            Text = "Aplicativo do Terminal de Consulta " + ConfigurationManager.AppSettings["TERMINALCONSULTA"].String(string.Empty) + " Vendamais - Versão: " + Config.Versao;
            Config.GravarLog("Sistemix - Terminal de Consulta " + ConfigurationManager.AppSettings["TERMINALCONSULTA"].String(string.Empty) + "- Vendamais - Aplicação iniciada. Versão: " + Config.Versao);

            // A default address that the login dialog's value replaces at the OK branch; if login
            // is cancelled the app exits, so this value is never used.
            Config.UrlWebService = "http://terminais.example/ws/TerminalConsulta.svc";

            // Read here but applied only at the end of Load, after login and the store data calls
            // have succeeded.
            var tempoDownload = ConfigurationManager.AppSettings["TEMPODOWNLOAD"].String();

            pnlAtacado.Visible = chkAtacado.Checked;

            // The check ignores case and surrounding spaces, so " SMART " also switches the brand
            // in the title.
            if (ConfigurationManager.AppSettings["REDELOJA"].String().Trim().ToLower().Equals("smart"))
            {
                this.Text = this.Text.Replace("Vendamais", "Smart");
            }

            using (frmLogin login = new frmLogin())
            {
                if (login.ShowDialog() == DialogResult.OK)
                {
                    Config.CodLoja = login.mtxtCodLoja.Text.Int();
                    Config.CNPJ = login.mtxtCNPJ.Text.SomenteNumeros();
                    Config.NomeUsuario = login.txtNomeUsuario.Text.IniciaisMaiusculas();
                    Config.CodigoUsuario = login.txtCodUsuario.Text.Int();
                    Config.IdentificadorLoja = login.txtIdentificadorLoja.Text.Int();
                    Config.UrlWebService = login.txtUrlWebService.Text;

                    // CNPJ and store code are saved to the config file as well as kept in Config.
                    Config.AddIntoConfigSetting("CNPJ_CPF", Config.CNPJ);
                    Config.AddIntoConfigSetting("CODLOJA", Config.CodLoja.ToString());

                    Config.GravarLog("Login realizado com sucesso: " + "Usuário: " + Config.NomeUsuario + " (" + Config.CodigoUsuario + ") Loja: " + Config.NomeLoja + " (" + Config.CodLoja + ")");
                }
                else
                {
                    // A cancelled or failed login ends the app, and the return stops the rest of
                    // Load from running.
                    Config.GravarLog("Sistemix - Tentativa de Login Falhou - Aplicação finalizada.", true);
                    Close();
                    System.Windows.Forms.Application.Exit();
                    return;
                }

                login.Close();
                login.Dispose();
            }

            Enabled = true;

            toolStripStatusLabelCodLoja.Text = "Loja: " + Config.CodLoja.ToString();

            // The calls run in order because each one needs the last: the connection string from
            // the second call feeds ObterProdutos and ObterDadosDBLoja. An error at any of the
            // first three returns early, leaving both timers off and VP200Commands not
            // initialized.
            using (AdvancedWebService ws = new AdvancedWebService(Config.IdentificadorLoja, Config.UrlWebService, Config.Proxy))
            {
                string msgRet;
                string nomeLoja = ws.ObterDadosDaLoja(out msgRet, "NOMELOJA");

                // The name is added to the status bar before msgRet is checked, so it is shown
                // even when the call reports an error.
                toolStripStatusLabelCodLoja.Text += " - " + nomeLoja;

                Config.NomeLoja = nomeLoja;

                if (msgRet.Length > 0)
                {
                    Config.GravarLog("Erro ao obter Nome da Loja: " + msgRet, true);
                    MessageBox.Show("Erro ao obter Nome da Loja." + "\n" + msgRet, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Config.ConnStringLoja = ws.ObterDadosDaLoja(out msgRet, "CONNSTRING");

                if (msgRet.Length > 0)
                {
                    Config.GravarLog("Erro ao obter String de Conexão com a Loja: " + msgRet, true);
                    MessageBox.Show("Erro ao obter String de Conexão com a Loja." + "\n" + msgRet, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string retorno;
                ws.ObterProdutos(out retorno, Config.ConnStringLoja, Config.CodLoja);

                if (retorno.Length > 0)
                {
                    Config.GravarLog("Erro ao obter produtos: " + retorno, true);
                    MessageBox.Show("Erro ao obter produtos", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                var dt = ws.ObterDadosDBLoja(out msgRet, Config.CodLoja, Config.ConnStringLoja);

                if (msgRet.Length > 0)
                {
                    MessageBox.Show("Erro ao obter Dados do DB da Loja." + "\n" + msgRet, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (dt != null && dt.Rows.Count > 0)
                {
                    // Only the first row is read; the config file is written only when the store's
                    // REDELOJA differs from the one already saved.
                    Config.RedeLoja = dt.Rows[0]["REDELOJA"].String();

                    var redeLoja = ConfigurationManager.AppSettings["REDELOJA"].String();

                    if (redeLoja != Config.RedeLoja)
                    {
                        Config.AddIntoConfigSetting("REDELOJA", Config.RedeLoja);
                    }
                }
            }

            toolStripStatusLabelUsuario.Text += " " + Config.NomeUsuario;
            toolStripStatusLabelDataHoraLogin.Text += " " + DateTime.Now.ToString("dd/MM/yyyy HH:mm");

            // Ticks run on the UI thread only after Load returns, so VP200Commands.Initialize
            // below always runs before the first terminal refresh.
            timerBuscaTerminal.Enabled = true;
            // 10000 ms is a refresh every 10 seconds.
            timerBuscaTerminal.Interval = 10000;

            // TEMPODOWNLOAD is in minutes; when it is missing or not a positive number the
            // download runs every 300000 ms, which is 5 minutes.
            timerBuscaProd.Interval = tempoDownload.Int() > 0 ? ConvertMinutesToMilliseconds(tempoDownload.Int()) : 300000;

            VP200Commands.Initialize();

            timerBuscaProd.Start();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // The new interval applies at once and is also saved, so the next start reads it from
            // TEMPODOWNLOAD. As at the start, a box that holds no positive number means 5 minutes.
            timerBuscaProd.Interval = txtMinuto.Text.Int() > 0 ? ConvertMinutesToMilliseconds(txtMinuto.Text.Int()) : 300000;

            // The text is saved as typed, even when it is not a number; the box's MaxLength of 2
            // caps it at 99 minutes.
            Config.AddIntoConfigSetting("TEMPODOWNLOAD", txtMinuto.Text);
        }

        /// <summary>
        /// Rebuilds the list on each call: it clears the items and shows one line per connected
        /// socket, keeping the text of the remote endpoint before the first colon, or "Sem
        /// Conexões." when no socket is connected. Errors are logged and shown in a box, and the
        /// timer is turned on again at the end either way.
        /// </summary>
        private void ConectaTerminal()
        {
            timerBuscaTerminal.Enabled = false;

            try
            {
                lstDadosRecebidos.Items.Clear();
                List<Socket> listaConectados = VP200Commands.TerminaisConectados();

                if (listaConectados.Count > 0)
                {
                    foreach (Socket itemConectado in listaConectados)
                    {
                        lstDadosRecebidos.Items.Add("IP: " + itemConectado.RemoteEndPoint.ToString().Split(':')[0]);
                    }
                }
                else
                    lstDadosRecebidos.Items.Add("Sem Conexões.");
            }
            catch (Exception ex)
            {
                Config.GravarLog("Problemas ao conectar terminal " + ex + " ");
                MessageBox.Show("Problemas ao conectar terminal" + ex + " ");
            }

            timerBuscaTerminal.Enabled = true;
        }

        /// <summary>
        /// The timer stays off while the refresh runs, so a slow refresh or an open error box
        /// cannot start another one. Exceptions that escape are logged and not shown.
        /// </summary>
        private void timerBuscaTerminal_Tick(object sender, EventArgs e)
        {
            timerBuscaTerminal.Enabled = false;
            try
            {
                ConectaTerminal();
            }
            catch (Exception ex)
            {
                Config.GravarLog("ERRO: " + ex.Message, true);
            }
            timerBuscaTerminal.Enabled = true;
        }

        private void timerBuscaProd_Tick(object sender, EventArgs e)
        {
            // Turned off for the whole download, so the next interval counts from when this one
            // ends.
            timerBuscaProd.Enabled = false;
            try
            {
                DownLoadProdutos();
            }
            catch (Exception ex)
            {
                Config.GravarLog("ERRO: " + ex.Message, true);
            }
            timerBuscaProd.Enabled = true;
        }

        /// <summary>
        /// Example: 5 minutes gives 300000 ms.
        /// </summary>
        public static int ConvertMinutesToMilliseconds(int minutes)
        {
            return (int)TimeSpan.FromMinutes(minutes).TotalMilliseconds;
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Only resets the box; the running interval changes when Salvar is clicked.
            txtMinuto.Text = "5";
        }

        private void btnSalvarAtacado_Click(object sender, EventArgs e)
        {
            // ATACADO is saved as "1" or "0", and DESCONTO as the shown text, for example "12.50",
            // before the products are downloaded again.
            Config.AddIntoConfigSetting("ATACADO", chkAtacado.Checked ? "1" : "0");
            Config.AddIntoConfigSetting("DESCONTO", this.txtPercDescAtacado.Text);

            DownLoadProdutos();
        }

        private void chkAtacado_CheckedChanged(object sender, EventArgs e)
        {
            // The discount panel is shown only while the checkbox is ticked; Load sets the same
            // state at start.
            pnlAtacado.Visible = chkAtacado.Checked;
        }

        private void txtPercDescAtacado_KeyDown(object sender, KeyEventArgs e)
        {
            // At the 6-character limit only Backspace (8) and Delete (46) get through. With two
            // implied decimals this allows at most five digits: "12500" shows as "125.00".
            if (txtPercDescAtacado.Text.Length >= 6 && e.KeyValue != 8 && e.KeyValue != 46)
            {
                return;
            }

            int k = e.KeyValue;

            // IsNumeric rejects the numeric keypad's digit codes (96–105), so only the top-row
            // digit keys add digits.
            if (!IsNumeric(k))
            {
                e.Handled = true;
                return;
            }
            else
            {
                // Every accepted key is marked handled; the text is rebuilt from digitosDesconto
                // below, so typed digits never reach the box directly.
                e.Handled = true;

                // Backspace and Delete both drop the last typed digit from digitosDesconto, whatever
                // the caret position is.
                if ((k == 8 || k == 46) && digitosDesconto.Length > 0)
                {
                    digitosDesconto = digitosDesconto.Substring(0, digitosDesconto.Length - 1);
                }
                else
                {
                    // Backspace or Delete on an empty buffer land here and change nothing.
                    switch (k)
                    {
                        case 8:
                            break;
                        case 46:
                            break;
                        default:
                            digitosDesconto = digitosDesconto + Convert.ToChar(k);
                            break;
                    }
                }

                // digitosDesconto holds only the typed digits and the box shows them as a number with
                // two implied decimals: "5" shows as "0.05", "25" as "0.25", "1250" as "12.50".
                if (digitosDesconto.Length == 0)
                {
                    txtPercDescAtacado.Text = "";
                }

                if (digitosDesconto.Length == 1)
                {
                    txtPercDescAtacado.Text = "0.0" + digitosDesconto;
                }

                if (digitosDesconto.Length == 2)
                {
                    txtPercDescAtacado.Text = "0." + digitosDesconto;
                }

                if (digitosDesconto.Length > 2)
                {
                    txtPercDescAtacado.Text = digitosDesconto.Substring(0, digitosDesconto.Length - 2) + "." + digitosDesconto.Substring(digitosDesconto.Length - 2);
                }
            }
        }

        /// <summary>
        /// Accepts key codes 48–57, which are the top-row digits, plus Backspace (8) and Delete
        /// (46).
        /// </summary>
        private bool IsNumeric(int Val)
        {
            if (Val >= 48 && Val <= 57 || Val == 8 || Val == 46)
            {
                return true;
            }
            return false;
        }

        private void txtPercDescAtacado_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled in KeyDown does not stop the KeyPress event, so this handler is what
            // keeps the TextBox from inserting any typed character; the text changes only through
            // KeyDown's rebuild.
            e.Handled = true;
            return;
        }
    }
}
