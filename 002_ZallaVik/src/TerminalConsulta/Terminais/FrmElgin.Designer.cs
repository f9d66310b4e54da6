namespace ZallaVik.TerminalConsulta.Terminais
{
    partial class frmElgin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.DADOSRECEBIDOS = new System.Windows.Forms.TabPage();
            this.lstDadosRecebidos = new System.Windows.Forms.ListBox();
            this.CONFIGURAÇÕES = new System.Windows.Forms.TabPage();
            this.btnLimpar = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.txtMinuto = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.statusStripPrincipal = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelCodLoja = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelUsuario = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelDataHoraLogin = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelVersao = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerBuscaProd = new System.Windows.Forms.Timer(this.components);
            this.timerBuscaTerminal = new System.Windows.Forms.Timer(this.components);
            this.ATACADO = new System.Windows.Forms.TabPage();
            this.chkAtacado = new System.Windows.Forms.CheckBox();
            this.pnlAtacado = new System.Windows.Forms.Panel();
            this.btnSalvarAtacado = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPercDescAtacado = new System.Windows.Forms.TextBox();
            this.btnDownload = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.DADOSRECEBIDOS.SuspendLayout();
            this.CONFIGURAÇÕES.SuspendLayout();
            this.statusStripPrincipal.SuspendLayout();
            this.ATACADO.SuspendLayout();
            this.pnlAtacado.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.DADOSRECEBIDOS);
            this.tabControl.Controls.Add(this.ATACADO);
            this.tabControl.Controls.Add(this.CONFIGURAÇÕES);
            this.tabControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(557, 288);
            this.tabControl.TabIndex = 8;
            // 
            // DADOSRECEBIDOS
            // 
            this.DADOSRECEBIDOS.Controls.Add(this.lstDadosRecebidos);
            this.DADOSRECEBIDOS.Location = new System.Drawing.Point(4, 22);
            this.DADOSRECEBIDOS.Name = "DADOSRECEBIDOS";
            this.DADOSRECEBIDOS.Padding = new System.Windows.Forms.Padding(3);
            this.DADOSRECEBIDOS.Size = new System.Drawing.Size(549, 262);
            this.DADOSRECEBIDOS.TabIndex = 0;
            this.DADOSRECEBIDOS.Text = "Lista de Terminais";
            this.DADOSRECEBIDOS.UseVisualStyleBackColor = true;
            // 
            // lstDadosRecebidos
            // 
            this.lstDadosRecebidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstDadosRecebidos.FormattingEnabled = true;
            this.lstDadosRecebidos.Location = new System.Drawing.Point(3, 3);
            this.lstDadosRecebidos.Name = "lstDadosRecebidos";
            this.lstDadosRecebidos.Size = new System.Drawing.Size(543, 256);
            this.lstDadosRecebidos.TabIndex = 0;
            // 
            // CONFIGURAÇÕES
            // 
            this.CONFIGURAÇÕES.Controls.Add(this.btnLimpar);
            this.CONFIGURAÇÕES.Controls.Add(this.btnSalvar);
            this.CONFIGURAÇÕES.Controls.Add(this.txtMinuto);
            this.CONFIGURAÇÕES.Controls.Add(this.label1);
            this.CONFIGURAÇÕES.Location = new System.Drawing.Point(4, 22);
            this.CONFIGURAÇÕES.Name = "CONFIGURAÇÕES";
            this.CONFIGURAÇÕES.Padding = new System.Windows.Forms.Padding(3);
            this.CONFIGURAÇÕES.Size = new System.Drawing.Size(549, 269);
            this.CONFIGURAÇÕES.TabIndex = 2;
            this.CONFIGURAÇÕES.Text = "Configurações";
            this.CONFIGURAÇÕES.UseVisualStyleBackColor = true;
            // 
            // btnLimpar
            // 
            this.btnLimpar.Location = new System.Drawing.Point(385, 6);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(75, 23);
            this.btnLimpar.TabIndex = 21;
            this.btnLimpar.Text = "Limpar";
            this.btnLimpar.UseVisualStyleBackColor = true;
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Location = new System.Drawing.Point(466, 6);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(75, 23);
            this.btnSalvar.TabIndex = 20;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // txtMinuto
            // 
            this.txtMinuto.Location = new System.Drawing.Point(291, 8);
            this.txtMinuto.MaxLength = 2;
            this.txtMinuto.Name = "txtMinuto";
            this.txtMinuto.Size = new System.Drawing.Size(23, 20);
            this.txtMinuto.TabIndex = 19;
            this.txtMinuto.Text = "5";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(277, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Tempo para Download Automático de Produtos (Minutos)";
            // 
            // statusStripPrincipal
            // 
            this.statusStripPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelCodLoja,
            this.toolStripStatusLabelUsuario,
            this.toolStripStatusLabelDataHoraLogin,
            this.toolStripStatusLabelVersao});
            this.statusStripPrincipal.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.statusStripPrincipal.Location = new System.Drawing.Point(0, 327);
            this.statusStripPrincipal.Name = "statusStripPrincipal";
            this.statusStripPrincipal.Size = new System.Drawing.Size(557, 20);
            this.statusStripPrincipal.TabIndex = 9;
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
            // timerBuscaProd
            // 
            this.timerBuscaProd.Tick += new System.EventHandler(this.timerBuscaProd_Tick);
            // 
            // timerBuscaTerminal
            // 
            this.timerBuscaTerminal.Tick += new System.EventHandler(this.timerBuscaTerminal_Tick);
            // 
            // ATACADO
            // 
            this.ATACADO.Controls.Add(this.btnSalvarAtacado);
            this.ATACADO.Controls.Add(this.pnlAtacado);
            this.ATACADO.Controls.Add(this.chkAtacado);
            this.ATACADO.Location = new System.Drawing.Point(4, 22);
            this.ATACADO.Name = "ATACADO";
            this.ATACADO.Padding = new System.Windows.Forms.Padding(3);
            this.ATACADO.Size = new System.Drawing.Size(549, 298);
            this.ATACADO.TabIndex = 3;
            this.ATACADO.Text = "Atacado";
            this.ATACADO.UseVisualStyleBackColor = true;
            // 
            // chkAtacado
            // 
            this.chkAtacado.AutoSize = true;
            this.chkAtacado.Location = new System.Drawing.Point(9, 10);
            this.chkAtacado.Name = "chkAtacado";
            this.chkAtacado.Size = new System.Drawing.Size(162, 17);
            this.chkAtacado.TabIndex = 0;
            this.chkAtacado.Text = "Ativar descontos de atacado";
            this.chkAtacado.UseVisualStyleBackColor = true;
            this.chkAtacado.CheckedChanged += new System.EventHandler(this.chkAtacado_CheckedChanged);
            // 
            // pnlAtacado
            // 
            this.pnlAtacado.Controls.Add(this.txtPercDescAtacado);
            this.pnlAtacado.Controls.Add(this.label3);
            this.pnlAtacado.Location = new System.Drawing.Point(9, 35);
            this.pnlAtacado.Name = "pnlAtacado";
            this.pnlAtacado.Size = new System.Drawing.Size(532, 257);
            this.pnlAtacado.TabIndex = 1;
            // 
            // btnSalvarAtacado
            // 
            this.btnSalvarAtacado.Location = new System.Drawing.Point(462, 6);
            this.btnSalvarAtacado.Name = "btnSalvarAtacado";
            this.btnSalvarAtacado.Size = new System.Drawing.Size(79, 23);
            this.btnSalvarAtacado.TabIndex = 2;
            this.btnSalvarAtacado.Text = "Salvar";
            this.btnSalvarAtacado.UseVisualStyleBackColor = true;
            this.btnSalvarAtacado.Click += new System.EventHandler(this.btnSalvarAtacado_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(149, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Valor percentual de desconto:";
            // 
            // txtPercDescAtacado
            // 
            this.txtPercDescAtacado.Location = new System.Drawing.Point(158, 3);
            this.txtPercDescAtacado.MaxLength = 6;
            this.txtPercDescAtacado.Name = "txtPercDescAtacado";
            this.txtPercDescAtacado.Size = new System.Drawing.Size(71, 20);
            this.txtPercDescAtacado.TabIndex = 17;
            this.txtPercDescAtacado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPercDescAtacado_KeyDown);
            this.txtPercDescAtacado.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPercDescAtacado_KeyPress);
            // 
            // btnDownload
            // 
            this.btnDownload.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnDownload.Location = new System.Drawing.Point(0, 304);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(557, 23);
            this.btnDownload.TabIndex = 14;
            this.btnDownload.Text = "Efetuar download dos produtos";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // frmElgin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(557, 347);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.statusStripPrincipal);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmElgin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aplicativo do Terminal de Consulta Vendamais - Elgin";
            this.Load += new System.EventHandler(this.frmElgin_Load);
            this.tabControl.ResumeLayout(false);
            this.DADOSRECEBIDOS.ResumeLayout(false);
            this.CONFIGURAÇÕES.ResumeLayout(false);
            this.CONFIGURAÇÕES.PerformLayout();
            this.statusStripPrincipal.ResumeLayout(false);
            this.statusStripPrincipal.PerformLayout();
            this.ATACADO.ResumeLayout(false);
            this.ATACADO.PerformLayout();
            this.pnlAtacado.ResumeLayout(false);
            this.pnlAtacado.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage DADOSRECEBIDOS;
        private System.Windows.Forms.ListBox lstDadosRecebidos;
        private System.Windows.Forms.TabPage CONFIGURAÇÕES;
        private System.Windows.Forms.Button btnLimpar;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.TextBox txtMinuto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.StatusStrip statusStripPrincipal;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelCodLoja;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelUsuario;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelDataHoraLogin;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelVersao;
        private System.Windows.Forms.Timer timerBuscaProd;
        private System.Windows.Forms.Timer timerBuscaTerminal;
        private System.Windows.Forms.TabPage ATACADO;
        private System.Windows.Forms.Button btnSalvarAtacado;
        private System.Windows.Forms.Panel pnlAtacado;
        private System.Windows.Forms.CheckBox chkAtacado;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPercDescAtacado;
        private System.Windows.Forms.Button btnDownload;
    }
}
