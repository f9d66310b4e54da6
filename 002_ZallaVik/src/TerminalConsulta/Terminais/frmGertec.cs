/*
 * Answers barcodes scanned on connected consultation terminals with a product description and
 * price, looked up in Config.dtProdutos. Load runs a login dialog and a chain of web-service
 * lookups, and only then starts the terminal server and two timers. timerBuscaProd refreshes the
 * terminal list and handles one barcode per tick. timerDownload reruns the product download on an
 * interval taken from TEMPODOWNLOAD. Each tick handler stops its own timer while it runs, so ticks
 * don't stack. Shared state lives in the static Config class, which Load fills before anything
 * else uses it.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Valdenor.Uteis;
using Valdenor.Web.WebServices;
using ZallaVik.TerminalConsulta;
using System.Data;
using System.Configuration;
using System.IO;
using System.Drawing;

namespace ZallaVik.TerminalConsulta.Terminais
{
    /// <summary>
    /// All work runs on the UI thread through Windows Forms timers and event handlers. Handlers
    /// don't interleave unless Application.DoEvents, as in btnDownload_Click_1, lets a pending tick
    /// run.
    /// </summary>
    public class frmGertec : Form
    {
        private IContainer components;
        private Timer timerLogin;
        /// <summary>
        /// No interval is set for this timer, so the Windows Forms default of 100 ms applies. It is
        /// started only at the end of a successful Load.
        /// </summary>
        private Timer timerBuscaProd;
        private StatusStrip statusStripPrincipal;
        private ToolStripStatusLabel toolStripStatusLabelCodLoja;
        private ToolStripStatusLabel toolStripStatusLabelUsuario;
        private ToolStripStatusLabel toolStripStatusLabelDataHoraLogin;
        private ToolStripStatusLabel toolStripStatusLabelVersao;
        private TabControl tabControl;
        private TabPage tabDadosRecebidos;
        /// <summary>
        /// Holds one IP text per connected socket. The selected position is used as an index into
        /// TabSock when a message is sent.
        /// </summary>
        private ListBox lstDadosRecebidos;
        private TabPage tabDownload;
        private TabPage tabConfiguracoes;
        /// <summary>
        /// First fires 5000 ms after Load enables it. From then on its handler resets the interval
        /// from TEMPODOWNLOAD.
        /// </summary>
        private Timer timerDownload;
        private Button btnDownload;
        private Button btnLimpar;
        private Button btnSalvar;
        /// <summary>
        /// MaxLength is 2, so the interval typed here tops out at 99 minutes. Each download tick
        /// overwrites this box with the stored setting.
        /// </summary>
        private TextBox txtMinuto;
        private Label label1;
        /// <summary>
        /// Load sets this box to checked, so EnvMsgTrm sends nothing until the user clears it.
        /// </summary>
        private CheckBox chkDesativarMensagens;
        private TextBox txtLinha2;
        private Label lblLinha2;
        private TextBox txtLinha1;
        private Label lblLinha1;
        private TabPage tabLog;
        private WebBrowser webBrowserLog;

        public frmGertec()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns true only when the table reports at least one connected socket and a list item
        /// is selected. With nothing connected it returns false without logging. An exception from
        /// the library is logged and also yields false.
        /// </summary>
        public bool validarConectadoSelecionado()
        {
            bool conectadoSelecionado = false;
            try
            {
                TTABTERM term = new TTABTERM();
                sc501ger.GetTermConectados(1, ref term);
                if (term.NumSockConec >= 1)
                {
                    if (this.lstDadosRecebidos.SelectedIndex < 0)
                        Config.GravarLog("ERRO, Não Há Nenhum Terminal selecionado");
                    else
                        conectadoSelecionado = true;
                }
            }
            catch (Exception)
            {
                Config.GravarLog("Erro Erro Ao Enviar Comando!");
            }
            return conectadoSelecionado;
        }

        /// <summary>
        /// Order matters. Login must succeed, and then the store name, connection string and
        /// products must each load without error. A failure in any of these returns early, so the
        /// timers and the terminal server are never started. A failure in the database-data step
        /// only shows a message and lets startup continue.
        /// </summary>
        private void frmGertec_Load(object sender, EventArgs e)
        {
            // Resets the shared Config values, so nothing is shown or used before login fills
            // them.
            Config.CodLoja = 0;
            Config.CNPJ = string.Empty;
            Config.NomeUsuario = string.Empty;
            Config.IdentificadorLoja = 0;
            Config.ConnStringLoja = string.Empty;
            Config.UrlWebService = string.Empty;
            Config.Versao = "1.0.0.1";
            this.toolStripStatusLabelCodLoja.Text = "Loja:";
            this.toolStripStatusLabelUsuario.Text = "Usuário:";
            this.toolStripStatusLabelDataHoraLogin.Text = "Data/Hora Login:";
            this.toolStripStatusLabelVersao.Text = "Versão: " + Config.Versao;
            this.Text = "Aplicativo do Terminal de Consulta " + Tratar.String(ConfigurationManager.AppSettings["TERMINALCONSULTA"], string.Empty) + " Samb@net - Versão: " + Config.Versao;
            Config.GravarLog("Vexa - Terminal de Consulta " + Tratar.String(ConfigurationManager.AppSettings["TERMINALCONSULTA"], string.Empty) + "- Samb@net - Aplicação iniciada. Versão: " + Config.Versao);
            Config.UrlWebService = "http://www.servicos-vexa.example/profit4web/ws/TerminalConsulta.svc";
            // This check runs before login, so it sees whatever REDELOJA already holds. The value
            // fetched from the store database further down only updates the setting.
            if (Tratar.String(ConfigurationManager.AppSettings["REDELOJA"]).Trim().ToLower().Equals("smart"))
                this.Text = this.Text.Replace("Samb@net", "Smart");
            using (frmLogin frmLogin = new frmLogin())
            {
                // On cancel the form closes and the application exits. The return keeps the rest
                // of Load from running.
                if (frmLogin.ShowDialog() == DialogResult.OK)
                {
                    Config.CodLoja = Tratar.Int(frmLogin.mtxtCodLoja.Text);
                    Config.CNPJ = Formatar.SomenteNumeros(frmLogin.mtxtCNPJ.Text);
                    Config.NomeUsuario = Formatar.IniciaisMaiusculas(frmLogin.txtNomeUsuario.Text);
                    Config.CodigoUsuario = Tratar.Int(frmLogin.txtCodUsuario.Text);
                    Config.IdentificadorLoja = Tratar.Int(frmLogin.txtIdentificadorLoja.Text);
                    Config.UrlWebService = frmLogin.txtUrlWebService.Text;
                    Config.AddIntoConfigSetting("CNPJ_CPF", Config.CNPJ);
                    Config.AddIntoConfigSetting("CODLOJA", Config.CodLoja.ToString());
                    Config.GravarLog("Login realizado com sucesso: Usuário: " + Config.NomeUsuario + " (" + Config.CodigoUsuario.ToString() + ") Loja: " + Config.NomeLoja + " (" + Config.CodLoja.ToString() + ")");
                }
                else
                {
                    Config.GravarLog("Vexa - Tentativa de Login Falhou - Aplicação finalizada.", true);
                    this.Close();
                    Application.Exit();
                    return;
                }
                frmLogin.Close();
                frmLogin.Dispose();
            }
            this.Enabled = true;
            this.toolStripStatusLabelCodLoja.Text = "Loja: " + Config.CodLoja.ToString();
            using (AdvancedWebService advancedWebService = new AdvancedWebService(Config.IdentificadorLoja, Config.UrlWebService, Config.Proxy))
            {
                string erroNomeLoja;
                // The name is appended to the status label before the error check. On failure,
                // whatever text came back is still displayed.
                string nomeLoja = advancedWebService.ObterDadosDaLoja(out erroNomeLoja, "NOMELOJA");
                this.toolStripStatusLabelCodLoja.Text += " - " + nomeLoja;
                Config.NomeLoja = nomeLoja;
                if (erroNomeLoja.Length > 0)
                {
                    Config.GravarLog("Erro ao obter Nome da Loja:" + erroNomeLoja, true);
                    MessageBox.Show("Erro ao obter Nome da Loja.\n" + erroNomeLoja, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                string erroConnString;
                // The connection string feeds both the product download and the database query
                // below, so it is checked before either runs.
                Config.ConnStringLoja = advancedWebService.ObterDadosDaLoja(out erroConnString, "CONNSTRING");
                if (erroConnString.Length > 0)
                {
                    Config.GravarLog("Erro ao obter String de Conexão com a Loja:" + erroConnString, true);
                    MessageBox.Show("Erro ao obter String de Conexão com a Loja.\n" + erroConnString, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                string erroProdutos;
                advancedWebService.ObterProdutos(out erroProdutos, Config.ConnStringLoja, Config.CodLoja);
                if (erroProdutos.Length > 0)
                {
                    Config.GravarLog("Erro ao obter produtos:" + erroProdutos, true);
                    MessageBox.Show("Erro ao obter produtos", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string erroDadosDBLoja;
                DataTable dtLoja = advancedWebService.ObterDadosDBLoja(out erroDadosDBLoja, Config.CodLoja, Config.ConnStringLoja);
                if (erroDadosDBLoja.Length > 0)
                {
                    MessageBox.Show("Erro ao obter Dados do DB da Loja.\n" + erroDadosDBLoja, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else if (dtLoja != null && dtLoja.Rows.Count > 0)
                {
                    // Only the first row is read. The setting is rewritten only when it differs
                    // from the current AppSettings value.
                    Config.RedeLoja = Tratar.String(dtLoja.Rows[0]["REDELOJA"]);
                    if (Tratar.String(ConfigurationManager.AppSettings["REDELOJA"]) != Config.RedeLoja)
                        Config.AddIntoConfigSetting("REDELOJA", Config.RedeLoja);
                }
            }
            this.toolStripStatusLabelUsuario.Text += " " + Config.NomeUsuario;
            this.toolStripStatusLabelDataHoraLogin.Text += " " + DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            // Everything from here on runs only after every required lookup has succeeded.
            this.timerDownload.Enabled = true;
            // vInitialize runs before tc_startserver, and both run before timerBuscaProd starts,
            // because every poll queries sc501ger.
            sc501ger.vInitialize();
            sc501ger.tc_startserver();
            this.timerBuscaProd.Start();
            this.chkDesativarMensagens.Checked = true;
        }

        /// <summary>
        /// The timer is stopped while the download runs so ticks cannot overlap. The interval is
        /// read again from TEMPODOWNLOAD each time; if the value is missing or not a positive
        /// number, 15 minutes is used (15 × 60 × 1000 = 900000 ms). The first tick comes 5 s after
        /// login.
        /// </summary>
        private void timerDownload_Tick(object sender, EventArgs e)
        {
            this.timerDownload.Enabled = false;
            this.txtMinuto.Text = Tratar.String(ConfigurationManager.AppSettings["TEMPODOWNLOAD"]);
            this.timerDownload.Interval = (Tratar.Int(this.txtMinuto.Text) > 0 ? Tratar.Int(this.txtMinuto.Text) : 15) * 60 * 1000;
            try
            {
                // Exceptions are swallowed so the timer below is always re-enabled. Web-service
                // errors are logged inside DownLoadProdutos itself.
                this.DownLoadProdutos();
            }
            catch
            {
            }
            this.timerDownload.Enabled = true;
        }

        /// <summary>
        /// Handles at most one barcode per call, and returns at once when bReceiveBarcode reports
        /// false. The 30-byte buffer is decoded as ASCII with '#' and NUL removed. For example,
        /// bytes 7891234567890#\0\0 become "7891234567890". Each matching row sends a reply on
        /// idSock[0]; no match sends not-found instead.
        /// </summary>
        private void BuscaProdutos()
        {
            byte[] buffer = new byte[30];
            int[] idSock = new int[5];
            int[] numBytes = new int[5];
            int[] From = new int[5];
            if (!sc501ger.bReceiveBarcode(idSock, numBytes, buffer, From))
                return;
            bool encontrado = false;
            bool etiquetaPeso = false;
            Config.barra = Encoding.ASCII.GetString(buffer).Replace("#", "").Replace("\0", "");
            string descricao = string.Empty;
            string preco = string.Empty;
            // A 13-character code that starts with '2' is handled as a weighed label. Tracing
            // 2123400123456: the price text "00123,45" is built from positions 5–9 and 10–11. The
            // lookup code becomes "1234" from positions 1–4.
            if (Config.barra.Length == 13 && Config.barra.Substring(0, 1).Equals("2"))
            {
                etiquetaPeso = true;
                // For a weighed label, the label's price is kept and the table's PRECO_VENDA is
                // not used (see etiquetaPeso below).
                preco = Formatar.Dinheiro(Tratar.Double(Config.barra.Substring(5, 5) + "," + Config.barra.Substring(10, 2)).ToString("N2"), 2, true);
                Config.barra = Config.barra.Substring(1, 4);
            }
            try
            {
                if (Config.dtProdutos != null && Config.dtProdutos.Rows.Count > 0)
                {
                    // Select runs once before the loop, so clearing Config.barra inside the loop
                    // doesn't change which rows are visited. Duplicate barcode rows each send
                    // their own reply.
                    foreach (DataRow row in Config.dtProdutos.Select("BARRA=" + Tratar.Sql.Varchar(Config.barra)))
                    {
                        // Descriptions of 30 characters or fewer are sent whole. Longer ones are
                        // cut to their first 20; for example, 35 characters become 20.
                        descricao = Tratar.String(row["DESCRICAO_PDV"]) == null || Tratar.String(row["DESCRICAO_PDV"]).Length <= 30 ? Tratar.String(row["DESCRICAO_PDV"]) : Tratar.String(row["DESCRICAO_PDV"]).Substring(0, 20);
                        if (!etiquetaPeso)
                            preco = Formatar.Dinheiro(Tratar.String(row["PRECO_VENDA"]), 2, true);
                        // The description bytes use Encoding.Default while the price uses UTF-8.
                        sc501ger.bSendProdPrice(idSock[0], Encoding.Default.GetBytes(descricao), Encoding.UTF8.GetBytes(preco));
                        Config.barra = string.Empty;
                        encontrado = true;
                    }
                }
                if (encontrado)
                    return;
                sc501ger.bSendProdNotFound(idSock[0]);
            }
            catch (Exception ex)
            {
                // After a match, Config.barra is already empty, so the logged code can be blank.
                Config.GravarLog("Problemas ao ler código de barras: " + Config.barra + "Erro: " + ex.Message);
            }
        }

        /// <summary>
        /// A web-service error is logged here and not thrown. Only exceptions from the web-service
        /// object reach the callers' catch blocks.
        /// </summary>
        private void DownLoadProdutos()
        {
            string err;
            using (AdvancedWebService advancedWebService = new AdvancedWebService(Config.IdentificadorLoja, Config.UrlWebService, Config.Proxy))
                advancedWebService.ObterProdutos(out err, Config.ConnStringLoja, Config.CodLoja);
            if (err.Length > 0)
                Config.GravarLog("Erro ao realizar download de produtos: " + err, true);
            else
                Config.GravarLog("Download executado com sucesso.");
        }

        /// <summary>
        /// Adds the IP of each connected socket that isn't listed yet, counting list items as it
        /// goes. If the list then holds more items than NumSockConec, every item is removed, and
        /// the next tick re-adds the current ones. Example: three listed and two connected, both
        /// already present, gives 3 &gt; 2, so the list is emptied. The timer is re-enabled here
        /// before BuscaProdutos runs in the same tick.
        /// </summary>
        private void ConectaTerminal()
        {
            try
            {
                TTABTERM term = new TTABTERM();
                sc501ger.GetTermConectados(1, ref term);
                int itensLista = this.lstDadosRecebidos.Items.Count;
                if (term.NumSockConec > 0)
                {
                    for (int index = 0; index != term.NumSockConec; ++index)
                    {
                        byte[] textoIp = new byte[20];
                        // Each TabIP entry is turned into text in a 20-byte buffer. NULs and
                        // surrounding spaces are then stripped before comparing.
                        sc501ger.TCinet_ntoa(term.TabIP[index], textoIp);
                        string ip = Encoding.UTF8.GetString(textoIp).Replace("\0", "").Trim();
                        if (!this.lstDadosRecebidos.Items.Contains(ip))
                        {
                            this.lstDadosRecebidos.Items.Add(ip);
                            ++itensLista;
                        }
                    }
                }
                if (itensLista > term.NumSockConec)
                {
                    // Counting down means RemoveAt never shifts an item still waiting to be
                    // removed. The loop clears the whole list, selection included.
                    for (int i = itensLista - 1; i >= 0; --i)
                        this.lstDadosRecebidos.Items.RemoveAt(i);
                }
            }
            catch (Exception ex)
            {
                Config.GravarLog("Problemas ao conectar terminal " + ex + " ");
                MessageBox.Show("Problemas ao conectar terminal" + ex + " ");
            }
            this.timerBuscaProd.Enabled = true;
        }

        /// <summary>
        /// Sends both text lines to the terminal selected in the list. The selected index is
        /// applied to TabSock of a freshly read table, so this relies on the list order following
        /// that table.
        /// </summary>
        private void EnvMsgTrm()
        {
            if (this.chkDesativarMensagens.Checked)
                return;
            try
            {
                TTABTERM term = new TTABTERM();
                sc501ger.GetTermConectados(1, ref term);
                if (!this.validarConectadoSelecionado())
                    return;
                // Encoding.ASCII turns any non-ASCII character into '?'. The text boxes cap each
                // line at 20 characters.
                byte[] bytes1 = Encoding.ASCII.GetBytes(this.txtLinha1.Text);
                byte[] bytes2 = Encoding.ASCII.GetBytes(this.txtLinha2.Text);
                int tabSock = term.TabSock[this.lstDadosRecebidos.SelectedIndex];
                int TempoExib = 4000;
                sc501ger.bSendDisplayMsg(tabSock, bytes1, bytes2, TempoExib, 48);
            }
            catch (Exception ex)
            {
                Config.GravarLog("Erro ao enviar mensagem, erro : " + ex + " ");
            }
        }

        /// <summary>
        /// DoEvents lets the wait cursor paint before the blocking download. Disabling the button
        /// blocks a second click while it runs.
        /// </summary>
        private void btnDownload_Click_1(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            this.btnDownload.Enabled = false;
            try
            {
                this.DownLoadProdutos();
            }
            catch (Exception ex)
            {
                Config.GravarLog("Erro ao realizar download de produtos: " + ex.Message, true);
            }
            this.btnDownload.Enabled = true;
            this.Cursor = Cursors.Default;
            Application.DoEvents();
        }

        private void btnSalvar_Click_1(object sender, EventArgs e)
        {
            // A new interval takes effect only at the next download tick, which reads
            // TEMPODOWNLOAD from AppSettings again.
            Config.AddIntoConfigSetting("LINHA1", this.txtLinha1.Text);
            Config.AddIntoConfigSetting("LINHA2", this.txtLinha2.Text);
            Config.AddIntoConfigSetting("TEMPODOWNLOAD", this.txtMinuto.Text);
            // Pushes the saved lines to the selected terminal right away, unless messages are
            // turned off.
            this.EnvMsgTrm();
        }

        /// <summary>
        /// Only clears the fields. Nothing is stored until Salvar is pressed.
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            this.txtLinha1.Text = string.Empty;
            this.txtLinha2.Text = string.Empty;
            this.txtMinuto.Text = string.Empty;
        }

        /// <summary>
        /// The list is refreshed before a barcode is read, so the terminal table is current when
        /// the reply goes out. Errors are logged and polling resumes.
        /// </summary>
        private void timerBuscaProd_Tick(object sender, EventArgs e)
        {
            this.timerBuscaProd.Enabled = false;
            try
            {
                this.ConectaTerminal();
                this.BuscaProdutos();
            }
            catch (Exception ex)
            {
                Config.GravarLog("ERRO: " + ex.Message, true);
            }
            this.timerBuscaProd.Enabled = true;
        }

        /// <summary>
        /// Shows only today's log, named with the yyyy-MM-dd pattern under the Log folder beside
        /// the executable. If that file doesn't exist, a blank page is shown. Selecting any other
        /// tab does nothing.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabControl.SelectedTab != this.tabLog)
                return;
            string pasta = Application.StartupPath;
            if (!pasta.EndsWith("\\"))
                pasta += "\\";
            string path = pasta + "Log\\LOG.TerminalConsulta." + DateTime.Now.ToString("yyyy-MM-dd") + ".html";
            if (File.Exists(path))
                this.webBrowserLog.Url = new Uri("file:///" + path);
            else
                this.webBrowserLog.Navigate("about:blank");
        }

        /// <summary>
        /// The designer container owns the three timers, so disposing it releases them along with
        /// the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Tick, Click, SelectedIndexChanged and Load handlers. The
        /// 5000 ms set on timerDownload is the delay before the first automatic download after
        /// login.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.timerLogin = new Timer(this.components);
            this.timerBuscaProd = new Timer(this.components);
            this.statusStripPrincipal = new StatusStrip();
            this.toolStripStatusLabelCodLoja = new ToolStripStatusLabel();
            this.toolStripStatusLabelUsuario = new ToolStripStatusLabel();
            this.toolStripStatusLabelDataHoraLogin = new ToolStripStatusLabel();
            this.toolStripStatusLabelVersao = new ToolStripStatusLabel();
            this.tabControl = new TabControl();
            this.tabDadosRecebidos = new TabPage();
            this.lstDadosRecebidos = new ListBox();
            this.tabDownload = new TabPage();
            this.btnDownload = new Button();
            this.tabConfiguracoes = new TabPage();
            this.btnLimpar = new Button();
            this.btnSalvar = new Button();
            this.txtMinuto = new TextBox();
            this.label1 = new Label();
            this.chkDesativarMensagens = new CheckBox();
            this.txtLinha2 = new TextBox();
            this.lblLinha2 = new Label();
            this.txtLinha1 = new TextBox();
            this.lblLinha1 = new Label();
            this.timerDownload = new Timer(this.components);
            this.tabLog = new TabPage();
            this.webBrowserLog = new WebBrowser();
            this.statusStripPrincipal.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabDadosRecebidos.SuspendLayout();
            this.tabDownload.SuspendLayout();
            this.tabConfiguracoes.SuspendLayout();
            this.tabLog.SuspendLayout();
            this.SuspendLayout();
            this.timerLogin.Interval = 2000;
            this.timerBuscaProd.Tick += new EventHandler(this.timerBuscaProd_Tick);
            this.statusStripPrincipal.Items.AddRange(new ToolStripItem[]
            {
        this.toolStripStatusLabelCodLoja,
        this.toolStripStatusLabelUsuario,
        this.toolStripStatusLabelDataHoraLogin,
        this.toolStripStatusLabelVersao
            });
            this.statusStripPrincipal.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.statusStripPrincipal.Location = new Point(0, 327);
            this.statusStripPrincipal.Name = "statusStripPrincipal";
            this.statusStripPrincipal.Size = new Size(557, 20);
            this.statusStripPrincipal.TabIndex = 8;
            this.statusStripPrincipal.Text = "statusStrip1";
            this.toolStripStatusLabelCodLoja.Name = "toolStripStatusLabelCodLoja";
            this.toolStripStatusLabelCodLoja.Padding = new Padding(4, 0, 4, 0);
            this.toolStripStatusLabelCodLoja.Size = new Size(126, 15);
            this.toolStripStatusLabelCodLoja.Text = "toolStripStatusLabel1";
            this.toolStripStatusLabelUsuario.Name = "toolStripStatusLabelUsuario";
            this.toolStripStatusLabelUsuario.Padding = new Padding(4, 0, 4, 0);
            this.toolStripStatusLabelUsuario.Size = new Size(126, 15);
            this.toolStripStatusLabelUsuario.Text = "toolStripStatusLabel1";
            this.toolStripStatusLabelDataHoraLogin.Name = "toolStripStatusLabelDataHoraLogin";
            this.toolStripStatusLabelDataHoraLogin.Padding = new Padding(4, 0, 4, 0);
            this.toolStripStatusLabelDataHoraLogin.Size = new Size(126, 15);
            this.toolStripStatusLabelDataHoraLogin.Text = "toolStripStatusLabel1";
            this.toolStripStatusLabelVersao.Name = "toolStripStatusLabelVersao";
            this.toolStripStatusLabelVersao.Padding = new Padding(4, 0, 4, 0);
            this.toolStripStatusLabelVersao.Size = new Size(126, 15);
            this.toolStripStatusLabelVersao.Text = "toolStripStatusLabel1";
            this.tabControl.Controls.Add(this.tabDadosRecebidos);
            this.tabControl.Controls.Add(this.tabDownload);
            this.tabControl.Controls.Add(this.tabConfiguracoes);
            this.tabControl.Controls.Add(this.tabLog);
            this.tabControl.Cursor = Cursors.Default;
            this.tabControl.Location = new Point(7, 6);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(545, 306);
            this.tabControl.TabIndex = 7;
            this.tabControl.SelectedIndexChanged += new EventHandler(this.tabControl_SelectedIndexChanged);
            this.tabDadosRecebidos.Controls.Add(this.lstDadosRecebidos);
            this.tabDadosRecebidos.Location = new Point(4, 22);
            this.tabDadosRecebidos.Name = "tabDadosRecebidos";
            this.tabDadosRecebidos.Padding = new Padding(3);
            this.tabDadosRecebidos.Size = new Size(537, 280);
            this.tabDadosRecebidos.TabIndex = 0;
            this.tabDadosRecebidos.Text = "Lista de Terminais";
            this.tabDadosRecebidos.UseVisualStyleBackColor = true;
            this.lstDadosRecebidos.FormattingEnabled = true;
            this.lstDadosRecebidos.Location = new Point(0, 2);
            this.lstDadosRecebidos.Name = "lstDadosRecebidos";
            this.lstDadosRecebidos.Size = new Size(534, 238);
            this.lstDadosRecebidos.TabIndex = 0;
            this.tabDownload.Controls.Add(this.btnDownload);
            this.tabDownload.Location = new Point(4, 22);
            this.tabDownload.Name = "tabDownload";
            this.tabDownload.Padding = new Padding(3);
            this.tabDownload.Size = new Size(537, 280);
            this.tabDownload.TabIndex = 1;
            this.tabDownload.Text = "Download";
            this.tabDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Location = new Point(6, 6);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new Size(114, 37);
            this.btnDownload.TabIndex = 13;
            this.btnDownload.Text = "Efetuar Download";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new EventHandler(this.btnDownload_Click_1);
            this.tabConfiguracoes.Controls.Add(this.btnLimpar);
            this.tabConfiguracoes.Controls.Add(this.btnSalvar);
            this.tabConfiguracoes.Controls.Add(this.txtMinuto);
            this.tabConfiguracoes.Controls.Add(this.label1);
            this.tabConfiguracoes.Controls.Add(this.chkDesativarMensagens);
            this.tabConfiguracoes.Controls.Add(this.txtLinha2);
            this.tabConfiguracoes.Controls.Add(this.lblLinha2);
            this.tabConfiguracoes.Controls.Add(this.txtLinha1);
            this.tabConfiguracoes.Controls.Add(this.lblLinha1);
            this.tabConfiguracoes.Location = new Point(4, 22);
            this.tabConfiguracoes.Name = "tabConfiguracoes";
            this.tabConfiguracoes.Padding = new Padding(3);
            this.tabConfiguracoes.Size = new Size(537, 280);
            this.tabConfiguracoes.TabIndex = 2;
            this.tabConfiguracoes.Text = "Configurações";
            this.tabConfiguracoes.UseVisualStyleBackColor = true;
            this.btnLimpar.Location = new Point(129, 171);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new Size(75, 50);
            this.btnLimpar.TabIndex = 21;
            this.btnLimpar.Text = "Limpar";
            this.btnLimpar.UseVisualStyleBackColor = true;
            this.btnLimpar.Click += new EventHandler(this.btnLimpar_Click);
            this.btnSalvar.Location = new Point(9, 171);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new Size(75, 50);
            this.btnSalvar.TabIndex = 20;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new EventHandler(this.btnSalvar_Click_1);
            this.txtMinuto.Location = new Point(299, 119);
            this.txtMinuto.MaxLength = 2;
            this.txtMinuto.Name = "txtMinuto";
            this.txtMinuto.Size = new Size(23, 20);
            this.txtMinuto.TabIndex = 19;
            this.txtMinuto.Text = "15";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 122);
            this.label1.Name = "label1";
            this.label1.Size = new Size(277, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Tempo para Download Automático de Produtos (Minutos)";
            this.chkDesativarMensagens.AutoSize = true;
            this.chkDesativarMensagens.Location = new Point(236, 42);
            this.chkDesativarMensagens.Name = "chkDesativarMensagens";
            this.chkDesativarMensagens.Size = new Size(129, 17);
            this.chkDesativarMensagens.TabIndex = 17;
            this.chkDesativarMensagens.Text = "Desativar Mensagens";
            this.chkDesativarMensagens.UseVisualStyleBackColor = true;
            this.txtLinha2.Location = new Point(57, 68);
            this.txtLinha2.MaxLength = 20;
            this.txtLinha2.Name = "txtLinha2";
            this.txtLinha2.Size = new Size(147, 20);
            this.txtLinha2.TabIndex = 16;
            this.lblLinha2.AutoSize = true;
            this.lblLinha2.Location = new Point(6, 68);
            this.lblLinha2.Name = "lblLinha2";
            this.lblLinha2.Size = new Size(45, 13);
            this.lblLinha2.TabIndex = 15;
            this.lblLinha2.Text = "Linha 2:";
            this.txtLinha1.Location = new Point(57, 42);
            this.txtLinha1.MaxLength = 20;
            this.txtLinha1.Name = "txtLinha1";
            this.txtLinha1.Size = new Size(147, 20);
            this.txtLinha1.TabIndex = 14;
            this.lblLinha1.AutoSize = true;
            this.lblLinha1.Location = new Point(6, 42);
            this.lblLinha1.Name = "lblLinha1";
            this.lblLinha1.Size = new Size(45, 13);
            this.lblLinha1.TabIndex = 13;
            this.lblLinha1.Text = "Linha 1:";
            this.timerDownload.Interval = 5000;
            this.timerDownload.Tick += new EventHandler(this.timerDownload_Tick);
            this.tabLog.Controls.Add(this.webBrowserLog);
            this.tabLog.Location = new Point(4, 22);
            this.tabLog.Name = "tabLog";
            this.tabLog.Padding = new Padding(3);
            this.tabLog.Size = new Size(537, 280);
            this.tabLog.TabIndex = 3;
            this.tabLog.Text = "Log";
            this.tabLog.UseVisualStyleBackColor = true;
            this.webBrowserLog.Dock = DockStyle.Fill;
            this.webBrowserLog.Location = new Point(3, 3);
            this.webBrowserLog.MinimumSize = new Size(20, 20);
            this.webBrowserLog.Name = "webBrowserLog";
            this.webBrowserLog.Size = new Size(531, 274);
            this.webBrowserLog.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new Size(557, 347);
            this.Controls.Add(this.statusStripPrincipal);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmGertec";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Aplicativo do Terminal de Consulta Samb@net - Gertec";
            this.Load += new EventHandler(this.frmGertec_Load);
            this.statusStripPrincipal.ResumeLayout(false);
            this.statusStripPrincipal.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabDadosRecebidos.ResumeLayout(false);
            this.tabDownload.ResumeLayout(false);
            this.tabConfiguracoes.ResumeLayout(false);
            this.tabConfiguracoes.PerformLayout();
            this.tabLog.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
