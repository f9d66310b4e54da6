using System;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

using System.Windows.Forms;
using Xunit;
using ZallaVik.TerminalConsulta;

// The forms share static state (Config, the terminal server), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The stand-in server, started once for all the tests.</summary>
static class Estande
{
    public static readonly string Servicos = Iniciar();

    /// <summary>
    /// Starts Servidor.exe (copied beside the tests, so its dados/ and saida/ are here) at the
    /// port where the program's config (URLWSZALLAVIK) looks for it, in a process of its own as
    /// when it is run by hand.
    /// </summary>
    static string Iniciar()
    {
        WindowsFormsSynchronizationContext.AutoInstall = false; // as Program.Main does
        int porta = new Uri(ConfigurationManager.AppSettings["URLWSZALLAVIK"]).Port;
        var servidor = Process.Start(new ProcessStartInfo("mono", "\"" + AppDomain.CurrentDomain.BaseDirectory + "Servidor.exe\" " + porta)
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
        });
        AppDomain.CurrentDomain.ProcessExit += (s, e) => servidor.Kill();
        servidor.StandardOutput.ReadLine();
        return "http://127.0.0.1:" + porta + "/servicos/";
    }

    /// <summary>
    /// A setting as Config.AddIntoConfigSetting saved it in the exe's config. (Mono's
    /// ConfigurationManager.RefreshSection does not reload ConfigurationManager.AppSettings, so in
    /// one process that keeps the values it first read.)
    /// </summary>
    public static string Configuracao(string chave)
    {
        var s = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath).AppSettings.Settings[chave];
        return s == null ? null : s.Value;
    }

    /// <summary>A private field of a form, such as one of its controls.</summary>
    public static T Campo<T>(object o, string nome)
    {
        return (T)o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    /// <summary>Fills the login dialog and presses OK, as a user does.</summary>
    public static void Entrar(frmLogin login, string cnpj, string codloja, string usuario, string senha)
    {
        login.mtxtCNPJ.Text = cnpj;
        login.mtxtCodLoja.Text = codloja;
        login.txtNomeUsuario.Text = usuario;
        login.txtSenha.Text = senha;
        login.btnOK.PerformClick();
    }

    /// <summary>Shows a terminal form and logs in through its dialog as a user would.</summary>
    public static T Abrir<T>(T frm, string cnpj, string codloja, string usuario, string senha) where T : Form
    {
        ComoNoPrograma();
        Assert.NotNull(Servicos);
        bool tentou = false;
        var usuarioNoDialogo = new Timer { Interval = 100 };
        usuarioNoDialogo.Tick += (s, e) =>
        {
            var login = Application.OpenForms.OfType<frmLogin>().FirstOrDefault();
            if (login == null) return;
            if (tentou)
            {
                // A refused login stays open: cancel it, so that the test fails instead of waiting.
                login.btnCancelar.PerformClick();
                return;
            }
            tentou = true;
            Entrar(login, cnpj, codloja, usuario, senha);
        };
        usuarioNoDialogo.Start();
        frm.Show();
        Esperar(() => tentou && !Application.OpenForms.OfType<frmLogin>().Any(), 15);
        usuarioNoDialogo.Dispose();
        return frm;
    }

    /// <summary>
    /// The synchronization context of the forms' thread as in the program (Program.Main turns off
    /// WindowsFormsSynchronizationContext), in place of the test runner's.
    /// </summary>
    public static void ComoNoPrograma()
    {
        System.Threading.SynchronizationContext.SetSynchronizationContext(new System.Threading.SynchronizationContext());
    }

    /// <summary>Pumps the forms' messages until the condition holds or the seconds run out.</summary>
    public static void Esperar(Func<bool> condicao, int segundos)
    {
        var relogio = Stopwatch.StartNew();
        while (!condicao() && relogio.Elapsed.TotalSeconds < segundos) Application.DoEvents();
    }
}
