/*
 * Login dialog of the terminal forms. CNPJ/CPF and store code start from the settings CNPJ_CPF and
 * CODLOJA. OK sends them with the name and password to AdvancedWebService.FazerLogin, and only a
 * positive user code closes the dialog. On failure the dialog stays open with the message in
 * lblErro.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using Valdenor.Uteis;

namespace ZallaVik.TerminalConsulta
{
    /// <summary>
    /// The login dialog of the terminal forms: CNPJ/CPF, store code, user name and password. On
    /// success it holds the user code, the store identifier and the store service's address and
    /// closes with OK; the form that opened it reads them.
    /// </summary>
    public class frmLogin : Form
    {
        public MaskedTextBox mtxtCNPJ;
        public MaskedTextBox mtxtCodLoja;
        public TextBox txtNomeUsuario;
        public TextBox txtSenha;
        public TextBox txtCodUsuario;
        public TextBox txtIdentificadorLoja;
        public TextBox txtUrlWebService;
        public Label lblErro;
        public Button btnOK;
        public Button btnCancelar;

        public frmLogin()
        {
            this.InitializeComponent();
            this.mtxtCNPJ.Text = Tratar.String(ConfigurationManager.AppSettings["CNPJ_CPF"]);
            this.mtxtCodLoja.Text = Tratar.String(ConfigurationManager.AppSettings["CODLOJA"]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            using (AdvancedWebService ws = new AdvancedWebService(Config.Proxy))
            {
                string erro;
                // SomenteNumeros drops the mask's punctuation, and Tratar.Int turns a blank or
                // non-numeric store code into 0.
                int codigo = ws.FazerLogin(out erro, Formatar.SomenteNumeros(this.mtxtCNPJ.Text), Tratar.Int(this.mtxtCodLoja.Text), this.txtNomeUsuario.Text, this.txtSenha.Text);
                if (codigo <= 0)
                {
                    this.lblErro.Text = erro;
                    return;
                }
                // The service's results are copied into hidden text boxes while ws is still open;
                // the caller reads them after ShowDialog returns.
                this.txtCodUsuario.Text = codigo.ToString();
                this.txtIdentificadorLoja.Text = ws.IdentificadorLoja.ToString();
                this.txtUrlWebService.Text = ws.UrlWebService;
            }
            // Setting DialogResult on a modal form closes it.
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.mtxtCNPJ = new MaskedTextBox();
            this.mtxtCodLoja = new MaskedTextBox();
            this.txtNomeUsuario = new TextBox();
            this.txtSenha = new TextBox();
            this.txtCodUsuario = new TextBox();
            this.txtIdentificadorLoja = new TextBox();
            this.txtUrlWebService = new TextBox();
            this.lblErro = new Label();
            this.btnOK = new Button();
            this.btnCancelar = new Button();
            this.SuspendLayout();
            string[] rotulos = { "CNPJ/CPF:", "Código da Loja:", "Usuário:", "Senha:" };
            Control[] campos = { this.mtxtCNPJ, this.mtxtCodLoja, this.txtNomeUsuario, this.txtSenha };
            for (int i = 0; i < campos.Length; i++)
            {
                this.Controls.Add(new Label { Text = rotulos[i], Location = new Point(12, 15 + i * 30), Size = new Size(100, 20) });
                campos[i].Location = new Point(115, 12 + i * 30);
                campos[i].Size = new Size(180, 20);
                this.Controls.Add(campos[i]);
            }
            this.txtSenha.PasswordChar = '*';
            this.txtCodUsuario.Visible = false;
            this.txtIdentificadorLoja.Visible = false;
            this.txtUrlWebService.Visible = false;
            this.lblErro.ForeColor = Color.Red;
            this.lblErro.Location = new Point(12, 132);
            this.lblErro.Size = new Size(283, 30);
            this.btnOK.Text = "OK";
            this.btnOK.Location = new Point(139, 168);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Location = new Point(220, 168);
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { this.txtCodUsuario, this.txtIdentificadorLoja, this.txtUrlWebService, this.lblErro, this.btnOK, this.btnCancelar });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(310, 203);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.ResumeLayout(false);
        }
    }
}
