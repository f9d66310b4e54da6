/*
 * Runs a price-check desk for barcode terminals reached through the native sk_access_tcp library.
 * frmSmak_Load clears the shared Config login fields and starts timerLogin. Its tick logs in, then
 * loads the store name, connection string and products through AdvancedWebService, and only then
 * calls Start_Server with this window's handle. Terminal input then arrives as WM_COMMUNIC
 * messages in DefWndProc, which builds each terminal's barcode; a carriage return runs
 * BuscarDados, which writes the product on two 20-character display lines. timerMsg separately
 * sends the two configured message lines to every terminal, and settings are saved through
 * Config.AddIntoConfigSetting.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Valdenor.Uteis;
using ZallaVik.TerminalConsulta.Terminais;

namespace ZallaVik.TerminalConsulta.Terminais
{
	public partial class frmSmak : Form
	{
		#region Importação de Dlls
		/// <summary>
		/// The code always calls Set_Client before any display call, so the calls that follow are
		/// aimed at the terminal chosen there.
		/// </summary>
		[DllImport("sk_access_tcp.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int Start_Server(IntPtr hWnd, int M_CONNECT, int M_COMMUNIC);

		[DllImport("sk_access_tcp.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int Set_Client(int cl);

		[DllImport("sk_access_tcp.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern bool Clear_L1();

		[DllImport("sk_access_tcp.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern bool Clear_L2();

		[DllImport("sk_access_tcp.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern bool Disp(string data);

		[DllImport("sk_access_tcp.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern bool Send_Data(byte data);
		#endregion

		/// <summary>
		/// Shown in the status bar and the title, and written to the startup log.
		/// </summary>
		private const string VERSAO = "1.0.0.0";

		/// <summary>
		/// The form stays disabled from when it is shown until timerLogin_Tick has a logged-in
		/// store, so nothing can be used before Config is filled.
		/// </summary>
		public frmSmak()
		{
			InitializeComponent();
			// Disabled once its window exists: Mono can't enable again a window created disabled.
			this.Shown += delegate { this.Enabled = false; };
		}

		/// <summary>
		/// timerMsg is paused during the lookup because Application.DoEvents below could otherwise
		/// let a message tick fire mid-write. Re-enabling it at the end restarts its countdown, so
		/// the next message comes a full interval after the last lookup.
		/// </summary>
		private void BuscarDados()
		{
			this.timerMsg.Enabled = false;
			string descricao = string.Empty;
			string msgPromocao = string.Empty;
			double preco = 0;

			try
			{
				if (Config.dtProdutos != null && Config.dtProdutos.Rows.Count > 0)
				{
					// If several rows share the barcode, the last one sets description and price.
					// msgPromocao is never reset, so it stays set if any matching row has
					// EMPROMOCAO "1".
					foreach (DataRow row in Config.dtProdutos.Select("BARRA=" + Tratar.Sql.Varchar(Config.barra)))
					{
						descricao = Tratar.String(row["DESCRICAO_PDV"]);
						preco = Tratar.Double(row["PRECO_VENDA"]);

						if (Tratar.String(row["EMPROMOCAO"]) == "1")
						{
							msgPromocao = "Em promocao ";
						}
					}
				}

				// An empty DESCRICAO_PDV is treated like no match at all.
				if (descricao.Length > 0)
				{
					Clear_L1();
					Disp(Formatar.Limitar(descricao, 20));

					Clear_L2();
					// "Em promocao " (12 chars) plus "R$ " (3) leaves 5 characters in 20 for the
					// price. So 12.5, formatted n2 as five characters, exactly fills the line,
					// while a longer price reaches past 20. The trailing spaces pad short text.
					Disp(Formatar.Limitar(msgPromocao + "R$ " + preco.ToString("n2") + "          ", 20));
					
					lstDadosRecebidos.Items.Add(Config.barra + " " + descricao);
					// Cleared in both branches so the next scan starts from an empty Config.barra.
					Config.barra = string.Empty;
				}
				else                
				{
					Clear_L1();
					Disp(Formatar.Limitar("Produto nao                      ", 20));

					Clear_L2();
					Disp(Formatar.Limitar("cadastrado!                      ", 20));

					lstDadosRecebidos.Items.Add(Config.barra + " Produto não cadastrado");
					Config.barra = string.Empty;
				}

				// DoEvents can deliver queued terminal characters here, re-entering DefWndProc
				// before this method returns.
				Application.DoEvents();
			}
			catch (Exception ex)
			{
				throw ex;
			}
            
            this.timerMsg.Enabled = true;
		}

		private void EnviaMsgDsp()
		{
			// Twelve spaces are appended, so each length check below always passes; an empty box
			// still writes a line of spaces.
			string mensagem1 = txtLinha1.Text + "            ";
			string mensagem2 = txtLinha2.Text + "            ";
			
			// The Config.backlight_on byte goes out before each line, and Config.backlight_off
			// after both.
			Send_Data(Tratar.Byte(Config.backlight_on));

			//Limpa linha 1
			Clear_L1();

			//Escreve mensagem na linha 1
			if (mensagem1.Length > 0)
			{
				Disp(Formatar.Limitar(mensagem1, 20));
			}

			//Limpa linha 2
			Clear_L2();

			Send_Data(Tratar.Byte(Config.backlight_on));

			//Escreve mensagem na linha 2
			if (mensagem2.Length > 0)
			{
				Disp(Formatar.Limitar(mensagem2, 20));
			}

			Send_Data(Tratar.Byte(Config.backlight_off));
		}

		/// <summary>
		/// Zeroing CodLoja is what makes timerLogin_Tick run the login.
		/// </summary>
		private void frmSmak_Load(object sender, EventArgs e)
		{
			Config.CodLoja = 0;
			Config.CNPJ = string.Empty;
			Config.NomeUsuario = string.Empty;
			Config.IdentificadorLoja = 0;
			Config.ConnStringLoja = string.Empty;
			Config.UrlWebService = string.Empty;

			toolStripStatusLabelCodLoja.Text = "Loja:";
			toolStripStatusLabelUsuario.Text = "Usuário:";
			toolStripStatusLabelDataHoraLogin.Text = "Data/Hora Login:";
			toolStripStatusLabelVersao.Text = "Versão: " + VERSAO;
			this.Text = "Aplicativo do Terminal de Consulta " + Tratar.String(ConfigurationManager.AppSettings["TERMINALCONSULTA"], string.Empty) + " S@mbanet - Versão: " + VERSAO;
			Config.GravarLog("Valdenor - Terminal de Consulta " + Tratar.String(ConfigurationManager.AppSettings["TERMINALCONSULTA"], string.Empty) + "- Samb@net - Aplicação iniciada. Versão: " + VERSAO);

			// Interval is 1000 ms in the designer, so the login starts about a second after load.
			timerLogin.Enabled = true;

			txtLinha1.Text = Tratar.String(ConfigurationManager.AppSettings["LINHA1"]);
			txtLinha2.Text = Tratar.String(ConfigurationManager.AppSettings["LINHA2"]);
			// When the saved flag is True, this raises chkDesativarMensagens_CheckedChanged, which
			// blanks the LINHA1 and LINHA2 just read.
			chkDesativarMensagens.Checked = Tratar.Boolean(ConfigurationManager.AppSettings["DESATIVARMENSAGENS"]);

            // SK_MaxTerm gives the number of terminals, with 1 passed as the fallback.
            Config.User_Max_client = Tratar.Int(System.Environment.GetEnvironmentVariable("SK_MaxTerm"), 1);
		}

		private void timerLogin_Tick(object sender, EventArgs e)
		{
			// Stopped first: the modal login dialog keeps pumping messages, and further ticks
			// would open more dialogs.
			timerLogin.Enabled = false;

			if (Config.CodLoja == 0)
			{
				//Criar o proxy
				string erro;
				Config.LerArquivoProxy(out erro);
				if (erro.Length > 0)
				{
					MessageBox.Show("Erro ao obter configurações de Proxy.\n" + erro, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

				// Under this check, fixed test values replace the login dialog.
				if (Config.IsRunningW32Load())
				{
					Config.CNPJ = "00000000000000";
                    Config.CodLoja = 2;
                    Config.CodigoUsuario = 8;
					Config.NomeUsuario = "usuario.teste";
                    Config.IdentificadorLoja = 2;
                    Config.UrlWebService = "http://servidor.example/profit4web/ws/TerminalConsulta.svc";
                }
				else
				{
					using (frmLogin frm = new frmLogin())
					{
						// Only an OK saves the CNPJ and store code; any other result logs, closes
						// the app and returns before the form is enabled.
						if (frm.ShowDialog() == DialogResult.OK)
						{
							Config.CodLoja = Tratar.Int(frm.mtxtCodLoja.Text);
							Config.CNPJ = Formatar.SomenteNumeros(frm.mtxtCNPJ.Text);
							Config.NomeUsuario = Formatar.IniciaisMaiusculas(frm.txtNomeUsuario.Text);
							Config.CodigoUsuario = Tratar.Int(frm.txtCodUsuario.Text);
							Config.IdentificadorLoja = Tratar.Int(frm.txtIdentificadorLoja.Text);
							Config.UrlWebService = frm.txtUrlWebService.Text;

							Config.AddIntoConfigSetting("CNPJ_CPF", Config.CNPJ);
							Config.AddIntoConfigSetting("CODLOJA", Config.CodLoja.ToString());

							Config.GravarLog("Login realizado com sucesso: Usuário: " + Config.NomeUsuario + " (" + Config.CodigoUsuario + ") Loja: " + Config.NomeLoja + " (" + Config.CodLoja + ")");
						}
						else
						{
							Config.GravarLog("Valdenor - Tentativa de Login Falhou - Aplicação finalizada.", true);
							this.Close();
							Application.Exit();
							return;
						}

						frm.Close();
						frm.Dispose();
					}
				}

                // Enabled before the web service calls. Any failing call below returns early, so
                // Start_Server is reached only when all three report no error.
                this.Enabled = true;

				toolStripStatusLabelCodLoja.Text = "Loja: " + Config.CodLoja.ToString();
				using (AdvancedWebService oWebService = new AdvancedWebService(Config.IdentificadorLoja, Config.UrlWebService, Config.Proxy))
				{
					string erroNomeLoja;
					// Errors are signalled by a non-empty out string. The name is added to the
					// status label even when an error follows.
					string nomeLoja = oWebService.ObterDadosDaLoja(out erroNomeLoja, "NOMELOJA");
					toolStripStatusLabelCodLoja.Text += " - " + nomeLoja;
					Config.NomeLoja = nomeLoja;

					if (erroNomeLoja.Length > 0)
					{
						Config.GravarLog("Erro ao obter Nome da Loja:" + erroNomeLoja, true);
						MessageBox.Show("Erro ao obter Nome da Loja.\n" + erroNomeLoja, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}

					string erroConnString;
					Config.ConnStringLoja = oWebService.ObterDadosDaLoja(out erroConnString, "CONNSTRING");
					if (erroConnString.Length > 0)
					{
						Config.GravarLog("Erro ao obter String de Conexão com a Loja:" + erroConnString, true);
						MessageBox.Show("Erro ao obter String de Conexão com a Loja.\n" + erroConnString, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}

					string erroProdutos;
					oWebService.ObterProdutos(out erroProdutos, Config.ConnStringLoja, Config.CodLoja);
					if (erroProdutos.Length > 0)
					{
						Config.GravarLog("Erro ao obter produtos:" + erroProdutos, true);
						MessageBox.Show("Erro ao obter produtos", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}
				}

				toolStripStatusLabelUsuario.Text += " " + Config.NomeUsuario;
				toolStripStatusLabelDataHoraLogin.Text += " " + DateTime.Now.ToString("dd/MM/yyyy HH:mm");

				// With the store and its products loaded, terminal events may start to arrive.
				Start_Server(this.Handle, WM_CONNECT, WM_COMMUNIC);
			}
		}

		/// <summary>
		/// Checking blanks both lines in the boxes and in settings, stops timerMsg and clears the
		/// current terminal's display. Unchecking only saves the flag and restarts timerMsg.
		/// </summary>
		private void chkDesativarMensagens_CheckedChanged(object sender, EventArgs e)
		{
			if (chkDesativarMensagens.Checked)
			{
                txtLinha1.Text = string.Empty;
                txtLinha2.Text = string.Empty;
				Config.AddIntoConfigSetting("LINHA1", string.Empty);
				Config.AddIntoConfigSetting("LINHA2", string.Empty);

                Config.AddIntoConfigSetting("DESATIVARMENSAGENS", "True");

                timerMsg.Enabled = false;
                Clear_L1();
                Clear_L2();
                Send_Data(Tratar.Byte(Config.clear_dsp));
                Disp("");
			}
			else
			{
				Config.AddIntoConfigSetting("DESATIVARMENSAGENS", "False");
                timerMsg.Enabled = true;
			}
		}

		private void txtLinha1_Leave(object sender, EventArgs e)
		{
			// Each line is saved as soon as its box loses focus.
			Config.AddIntoConfigSetting("LINHA1", txtLinha1.Text);
		}

		private void txtLinha2_Leave(object sender, EventArgs e)
		{
			Config.AddIntoConfigSetting("LINHA2", txtLinha2.Text);
		}

		private void btnLimpar_Click(object sender, EventArgs e)
		{
			lstDadosRecebidos.Items.Clear();
		}

		private void btnSalvar_Click(object sender, EventArgs e)
		{
			Config.AddIntoConfigSetting("LINHA1", txtLinha1.Text);
			Config.AddIntoConfigSetting("LINHA2", txtLinha2.Text);
			// timerMsg_Tick reads TEMPODOWNLOAD back on its next tick to set its interval.
			Config.AddIntoConfigSetting("TEMPODOWNLOAD", txtMinuto.Text);
		}

		private void btnLimparConfiguracoes_Click(object sender, EventArgs e)
		{
			// Only the boxes change; nothing is saved until Salvar, a Leave or closing.
			txtLinha1.Text = string.Empty;
			txtLinha2.Text = string.Empty;
			txtMinuto.Text = string.Empty;
		}

		private void frmSmak_FormClosing(object sender, FormClosingEventArgs e)
		{
			// On close a disabled state saves blank lines, and otherwise the current text.
			if (chkDesativarMensagens.Checked)
			{
                txtLinha1.Text = string.Empty;
                txtLinha2.Text = string.Empty;
				Config.AddIntoConfigSetting("LINHA1", string.Empty);
				Config.AddIntoConfigSetting("LINHA2", string.Empty);

				Config.AddIntoConfigSetting("DESATIVARMENSAGENS", "True");
			}
			else
			{
				Config.AddIntoConfigSetting("DESATIVARMENSAGENS", "False");

				Config.AddIntoConfigSetting("LINHA1", txtLinha1.Text);
				Config.AddIntoConfigSetting("LINHA2", txtLinha2.Text);
			}
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			// Handler of timerBusca's 200 ms tick; it looks up whatever Config.barra holds.
			BuscarDados();
		}

		/// <summary>
		/// Besides sending messages, each tick resets the interval from TEMPODOWNLOAD in minutes:
		/// 15 gives 15 * 60 * 1000 = 900000 ms, and 15 is also used when the setting is missing or
		/// not a positive number. The first tick comes after the designer's 2000 ms.
		/// </summary>
		private void timerMsg_Tick(object sender, EventArgs e)
		{
			// Read from settings on every tick, so an unsaved edit in txtMinuto is replaced at the
			// next tick.
			txtMinuto.Text = Tratar.String(ConfigurationManager.AppSettings["TEMPODOWNLOAD"]);

			timerMsg.Interval = (Tratar.Int(txtMinuto.Text) > 0 ? Tratar.Int(txtMinuto.Text) : 15) * 60 * 1000;

			if (!chkDesativarMensagens.Checked)
			{
				if (txtLinha1.Text != string.Empty || txtLinha2.Text != string.Empty)
				{
					// A count of 1, 0 or a negative value all send only to terminal 1.
					if (Config.User_Max_client > 1)
					{
						// Terminals are numbered from 1: with 3 terminals it calls Set_Client for 1,
						// 2 and 3.
						for (int i = 1; i <= Config.User_Max_client; i++)
						{
							Set_Client(i);
							EnviaMsgDsp();
						}
					}
					else
					{
						Set_Client(1);
						EnviaMsgDsp();
					}
				}
			}
		}

		private void btnDownload_Click(object sender, EventArgs e)
		{
			// Disabled while running so a second click can't start another download; every exit
			// path, error or not, enables it again.
			btnDownload.Enabled = false;

			try
			{
				using (AdvancedWebService oWebService = new AdvancedWebService(Config.IdentificadorLoja, Config.UrlWebService, Config.Proxy))
				{
					string erroProdutos;
					oWebService.ObterProdutos(out erroProdutos, Config.ConnStringLoja, Config.CodLoja);
					if (erroProdutos.Length > 0)
					{
						Config.GravarLog("Erro ao obter produtos:" + erroProdutos, true);
						MessageBox.Show("Erro ao obter produtos", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
						btnDownload.Enabled = true;
						return;
					}
				}

				MessageBox.Show("Download Efetuado com sucesso!", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Erro ao fazer download." + "\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			btnDownload.Enabled = true;
		}

		/// <summary>
		/// Same product reload as btnDownload_Click, with no success message or exception handling.
		/// </summary>
		private void DownLoadProdutos()
		{
			using (AdvancedWebService oWebService = new AdvancedWebService(Config.IdentificadorLoja, Config.UrlWebService, Config.Proxy))
			{
				string erroProdutos;
				oWebService.ObterProdutos(out erroProdutos, Config.ConnStringLoja, Config.CodLoja);
				if (erroProdutos.Length > 0)
				{
					Config.GravarLog("Erro ao obter produtos:" + erroProdutos, true);
					MessageBox.Show("Erro ao obter produtos", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		/// <summary>
		/// The barcode being read from each terminal. Two terminals scanning at once send their
		/// characters interleaved, so each is kept apart.
		/// </summary>
		private readonly Dictionary<short, string> barras = new Dictionary<short, string>();

				/// <summary>
				/// WM_COMMUNIC is handled and then, like every other message, passed on to
				/// base.DefWndProc.
				/// </summary>
				protected override void DefWndProc(ref Message m)
		{
			if (m.Msg == WM_COMMUNIC)
			{
				IntPtr l = m.LParam;
				
				// The low 16 bits of LParam hold the character and the high 16 bits the terminal.
				// For 0x0002000D, the character is 0x0D (carriage return) and cliente is 2.
				char ch = Tratar.Char((short)(int)l);

				short cliente = (short)((int)l >> 0x10);
				// Selected before BuscarDados so the answer goes to the terminal that scanned.
				Set_Client(cliente);
				string barra;
				// A terminal with nothing buffered leaves barra null, and the concatenation below
				// treats null as empty.
				barras.TryGetValue(cliente, out barra);
				// A carriage return ends that terminal's barcode and triggers its lookup. Every
				// other character is appended to the barcode of the terminal that sent it.
				if (Tratar.String(ch) == "\r")
				{
					// The entry is removed so that terminal's next barcode starts empty.
					Config.barra = barra;
					barras.Remove(cliente);
					BuscarDados();
				}
				else
				{
					barras[cliente] = barra + ch.ToString();
				}
			}

			base.DefWndProc(ref m);
		}

		protected override void Dispose(bool disposing)
		{
			// components holds the three timers, so disposing it stops them.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components;

		private TabControl tabControl;
		private TabPage DADOSRECEBIDOS;
		private ListBox lstDadosRecebidos;
		private TabPage DOWNLOAD;
		private Button btnLimpar;
		private StatusStrip statusStripPrincipal;
		private ToolStripStatusLabel toolStripStatusLabelCodLoja;
		private ToolStripStatusLabel toolStripStatusLabelUsuario;
		private ToolStripStatusLabel toolStripStatusLabelDataHoraLogin;
        private ToolStripStatusLabel toolStripStatusLabelVersao;
		/// <summary>
		/// timerLogin starts from Load, timerBusca is created disabled, and timerMsg is enabled
		/// from creation with a 2000 ms first interval.
		/// </summary>
		private Timer timerLogin;
		private Timer timerBusca;
		private Timer timerMsg;
		private TabPage CONFIGURAÇÕES;
		private Button btnDownload;
		private Button btnLimparConfiguracoes;
		private Button btnSalvar;
		private TextBox txtMinuto;
		private Label label2;
		private CheckBox chkDesativarMensagens;
		private TextBox txtLinha2;
		private Label lblLinha2;
		private TextBox txtLinha1;
		private Label lblLinha1;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.DADOSRECEBIDOS = new System.Windows.Forms.TabPage();
			this.lstDadosRecebidos = new System.Windows.Forms.ListBox();
			this.btnLimpar = new System.Windows.Forms.Button();
			this.DOWNLOAD = new System.Windows.Forms.TabPage();
			this.btnDownload = new System.Windows.Forms.Button();
			this.CONFIGURAÇÕES = new System.Windows.Forms.TabPage();
			this.btnLimparConfiguracoes = new System.Windows.Forms.Button();
			this.btnSalvar = new System.Windows.Forms.Button();
			this.txtMinuto = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.chkDesativarMensagens = new System.Windows.Forms.CheckBox();
			this.txtLinha2 = new System.Windows.Forms.TextBox();
			this.lblLinha2 = new System.Windows.Forms.Label();
			this.txtLinha1 = new System.Windows.Forms.TextBox();
			this.lblLinha1 = new System.Windows.Forms.Label();
			this.statusStripPrincipal = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabelCodLoja = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabelUsuario = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabelDataHoraLogin = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabelVersao = new System.Windows.Forms.ToolStripStatusLabel();
			this.timerLogin = new System.Windows.Forms.Timer(this.components);
			this.timerBusca = new System.Windows.Forms.Timer(this.components);
			this.timerMsg = new System.Windows.Forms.Timer(this.components);
			this.tabControl.SuspendLayout();
			this.DADOSRECEBIDOS.SuspendLayout();
			this.DOWNLOAD.SuspendLayout();
			this.CONFIGURAÇÕES.SuspendLayout();
			this.statusStripPrincipal.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.DADOSRECEBIDOS);
			this.tabControl.Controls.Add(this.DOWNLOAD);
			this.tabControl.Controls.Add(this.CONFIGURAÇÕES);
			this.tabControl.Location = new System.Drawing.Point(12, 12);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(545, 306);
			this.tabControl.TabIndex = 0;
			// 
			// DADOSRECEBIDOS
			// 
			this.DADOSRECEBIDOS.Controls.Add(this.lstDadosRecebidos);
			this.DADOSRECEBIDOS.Controls.Add(this.btnLimpar);
			this.DADOSRECEBIDOS.Location = new System.Drawing.Point(4, 22);
			this.DADOSRECEBIDOS.Name = "DADOSRECEBIDOS";
			this.DADOSRECEBIDOS.Padding = new System.Windows.Forms.Padding(3);
			this.DADOSRECEBIDOS.Size = new System.Drawing.Size(537, 280);
			this.DADOSRECEBIDOS.TabIndex = 0;
			this.DADOSRECEBIDOS.Text = "Dados Recebidos";
			this.DADOSRECEBIDOS.UseVisualStyleBackColor = true;
			// 
			// lstDadosRecebidos
			// 
			this.lstDadosRecebidos.FormattingEnabled = true;
			this.lstDadosRecebidos.Location = new System.Drawing.Point(0, 2);
			this.lstDadosRecebidos.Name = "lstDadosRecebidos";
			this.lstDadosRecebidos.Size = new System.Drawing.Size(534, 238);
			this.lstDadosRecebidos.TabIndex = 0;
			// 
			// btnLimpar
			// 
			this.btnLimpar.Location = new System.Drawing.Point(221, 246);
			this.btnLimpar.Name = "btnLimpar";
			this.btnLimpar.Size = new System.Drawing.Size(91, 28);
			this.btnLimpar.TabIndex = 1;
			this.btnLimpar.Text = "Limpar";
			this.btnLimpar.UseVisualStyleBackColor = true;
			this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
			// 
			// DOWNLOAD
			// 
			this.DOWNLOAD.Controls.Add(this.btnDownload);
			this.DOWNLOAD.Location = new System.Drawing.Point(4, 22);
			this.DOWNLOAD.Name = "DOWNLOAD";
			this.DOWNLOAD.Padding = new System.Windows.Forms.Padding(3);
			this.DOWNLOAD.Size = new System.Drawing.Size(537, 280);
			this.DOWNLOAD.TabIndex = 1;
			this.DOWNLOAD.Text = "Download";
			this.DOWNLOAD.UseVisualStyleBackColor = true;
			// 
			// btnDownload
			// 
			this.btnDownload.Location = new System.Drawing.Point(6, 6);
			this.btnDownload.Name = "btnDownload";
			this.btnDownload.Size = new System.Drawing.Size(114, 37);
			this.btnDownload.TabIndex = 15;
			this.btnDownload.Text = "Efetuar Download";
			this.btnDownload.UseVisualStyleBackColor = true;
			this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
			// 
			// CONFIGURAÇÕES
			// 
			this.CONFIGURAÇÕES.Controls.Add(this.btnLimparConfiguracoes);
			this.CONFIGURAÇÕES.Controls.Add(this.btnSalvar);
			this.CONFIGURAÇÕES.Controls.Add(this.txtMinuto);
			this.CONFIGURAÇÕES.Controls.Add(this.label2);
			this.CONFIGURAÇÕES.Controls.Add(this.chkDesativarMensagens);
			this.CONFIGURAÇÕES.Controls.Add(this.txtLinha2);
			this.CONFIGURAÇÕES.Controls.Add(this.lblLinha2);
			this.CONFIGURAÇÕES.Controls.Add(this.txtLinha1);
			this.CONFIGURAÇÕES.Controls.Add(this.lblLinha1);
			this.CONFIGURAÇÕES.Location = new System.Drawing.Point(4, 22);
			this.CONFIGURAÇÕES.Name = "CONFIGURAÇÕES";
			this.CONFIGURAÇÕES.Padding = new System.Windows.Forms.Padding(3);
			this.CONFIGURAÇÕES.Size = new System.Drawing.Size(537, 280);
			this.CONFIGURAÇÕES.TabIndex = 2;
			this.CONFIGURAÇÕES.Text = "Configurações";
			this.CONFIGURAÇÕES.UseVisualStyleBackColor = true;
			// 
			// btnLimparConfiguracoes
			// 
			this.btnLimparConfiguracoes.Location = new System.Drawing.Point(129, 165);
			this.btnLimparConfiguracoes.Name = "btnLimparConfiguracoes";
			this.btnLimparConfiguracoes.Size = new System.Drawing.Size(75, 50);
			this.btnLimparConfiguracoes.TabIndex = 23;
			this.btnLimparConfiguracoes.Text = "Limpar";
			this.btnLimparConfiguracoes.UseVisualStyleBackColor = true;
			this.btnLimparConfiguracoes.Click += new System.EventHandler(this.btnLimparConfiguracoes_Click);
			// 
			// btnSalvar
			// 
			this.btnSalvar.Location = new System.Drawing.Point(9, 165);
			this.btnSalvar.Name = "btnSalvar";
			this.btnSalvar.Size = new System.Drawing.Size(75, 50);
			this.btnSalvar.TabIndex = 22;
			this.btnSalvar.Text = "Salvar";
			this.btnSalvar.UseVisualStyleBackColor = true;
			this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
			// 
			// txtMinuto
			// 
			this.txtMinuto.Location = new System.Drawing.Point(299, 107);
			this.txtMinuto.MaxLength = 2;
			this.txtMinuto.Name = "txtMinuto";
			this.txtMinuto.Size = new System.Drawing.Size(23, 20);
			this.txtMinuto.TabIndex = 21;
			this.txtMinuto.Text = "15";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 110);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(277, 13);
			this.label2.TabIndex = 20;
			this.label2.Text = "Tempo para Download Automático de Produtos (Minutos)";
			// 
			// chkDesativarMensagens
			// 
			this.chkDesativarMensagens.AutoSize = true;
			this.chkDesativarMensagens.Location = new System.Drawing.Point(236, 32);
			this.chkDesativarMensagens.Name = "chkDesativarMensagens";
			this.chkDesativarMensagens.Size = new System.Drawing.Size(129, 17);
			this.chkDesativarMensagens.TabIndex = 19;
			this.chkDesativarMensagens.Text = "Desativar Mensagens";
			this.chkDesativarMensagens.UseVisualStyleBackColor = true;
			this.chkDesativarMensagens.CheckedChanged += new System.EventHandler(this.chkDesativarMensagens_CheckedChanged);
			// 
			// txtLinha2
			// 
			this.txtLinha2.Location = new System.Drawing.Point(57, 58);
			this.txtLinha2.MaxLength = 20;
			this.txtLinha2.Name = "txtLinha2";
			this.txtLinha2.Size = new System.Drawing.Size(147, 20);
			this.txtLinha2.TabIndex = 18;
			this.txtLinha2.Leave += new System.EventHandler(this.txtLinha2_Leave);
			// 
			// lblLinha2
			// 
			this.lblLinha2.AutoSize = true;
			this.lblLinha2.Location = new System.Drawing.Point(6, 58);
			this.lblLinha2.Name = "lblLinha2";
			this.lblLinha2.Size = new System.Drawing.Size(45, 13);
			this.lblLinha2.TabIndex = 17;
			this.lblLinha2.Text = "Linha 2:";
			// 
			// txtLinha1
			// 
			this.txtLinha1.Location = new System.Drawing.Point(57, 32);
			this.txtLinha1.MaxLength = 20;
			this.txtLinha1.Name = "txtLinha1";
			this.txtLinha1.Size = new System.Drawing.Size(147, 20);
			this.txtLinha1.TabIndex = 16;
			this.txtLinha1.Leave += new System.EventHandler(this.txtLinha1_Leave);
			// 
			// lblLinha1
			// 
			this.lblLinha1.AutoSize = true;
			this.lblLinha1.Location = new System.Drawing.Point(6, 32);
			this.lblLinha1.Name = "lblLinha1";
			this.lblLinha1.Size = new System.Drawing.Size(45, 13);
			this.lblLinha1.TabIndex = 15;
			this.lblLinha1.Text = "Linha 1:";
			// 
			// statusStripPrincipal
			// 
			this.statusStripPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelCodLoja,
            this.toolStripStatusLabelUsuario,
            this.toolStripStatusLabelDataHoraLogin,
            this.toolStripStatusLabelVersao});
			this.statusStripPrincipal.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.statusStripPrincipal.Location = new System.Drawing.Point(0, 325);
			this.statusStripPrincipal.Name = "statusStripPrincipal";
			this.statusStripPrincipal.Size = new System.Drawing.Size(569, 20);
			this.statusStripPrincipal.TabIndex = 6;
			this.statusStripPrincipal.Text = "statusStrip1";
			// 
			// toolStripStatusLabelCodLoja
			// 
			this.toolStripStatusLabelCodLoja.Name = "toolStripStatusLabelCodLoja";
			this.toolStripStatusLabelCodLoja.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.toolStripStatusLabelCodLoja.Size = new System.Drawing.Size(126, 15);
			this.toolStripStatusLabelCodLoja.Text = "toolStripStatusLabel1";
			// 
			// toolStripStatusLabelUsuario
			// 
			this.toolStripStatusLabelUsuario.Name = "toolStripStatusLabelUsuario";
			this.toolStripStatusLabelUsuario.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.toolStripStatusLabelUsuario.Size = new System.Drawing.Size(126, 15);
			this.toolStripStatusLabelUsuario.Text = "toolStripStatusLabel1";
			// 
			// toolStripStatusLabelDataHoraLogin
			// 
			this.toolStripStatusLabelDataHoraLogin.Name = "toolStripStatusLabelDataHoraLogin";
			this.toolStripStatusLabelDataHoraLogin.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.toolStripStatusLabelDataHoraLogin.Size = new System.Drawing.Size(126, 15);
			this.toolStripStatusLabelDataHoraLogin.Text = "toolStripStatusLabel1";
			// 
			// toolStripStatusLabelVersao
			// 
			this.toolStripStatusLabelVersao.Name = "toolStripStatusLabelVersao";
			this.toolStripStatusLabelVersao.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.toolStripStatusLabelVersao.Size = new System.Drawing.Size(126, 15);
			this.toolStripStatusLabelVersao.Text = "toolStripStatusLabel1";
			// 
			// timerLogin
			// 
			this.timerLogin.Interval = 1000;
			this.timerLogin.Tick += new System.EventHandler(this.timerLogin_Tick);
			// 
			// timerBusca
			// 
			this.timerBusca.Interval = 200;
			this.timerBusca.Tick += new System.EventHandler(this.timer_Tick);
			// 
			// timerMsg
			// 
			this.timerMsg.Enabled = true;
			this.timerMsg.Interval = 2000;
			this.timerMsg.Tick += new System.EventHandler(this.timerMsg_Tick);
			// 
			// frmSmak
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(569, 345);
			this.Controls.Add(this.statusStripPrincipal);
			this.Controls.Add(this.tabControl);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSmak";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Aplicativo do Terminal de Consulta Samb@net - Smak";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSmak_FormClosing);
			this.Load += new System.EventHandler(this.frmSmak_Load);
			this.tabControl.ResumeLayout(false);
			this.DADOSRECEBIDOS.ResumeLayout(false);
			this.DOWNLOAD.ResumeLayout(false);
			this.CONFIGURAÇÕES.ResumeLayout(false);
			this.CONFIGURAÇÕES.PerformLayout();
			this.statusStripPrincipal.ResumeLayout(false);
			this.statusStripPrincipal.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// WM_USER is the Windows base for private message ids. Only WM_COMMUNIC is handled in
		/// DefWndProc; WM_CONNECT goes to the base unchanged.
		/// </summary>
		private const int WM_USER = 0x0400;
		private const int WM_CONNECT = WM_USER + 0x0000;
		private const int WM_COMMUNIC = WM_USER + 0x0001;
	}
}
