using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share static state (Config, the terminal server), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The stand-in server, started once for all the tests on a free port of 127.0.0.1.</summary>
static class Estande
{
    public static readonly string Servicos = Iniciar();

    static string Iniciar()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int porta = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        Stubs.Servidor.Servidor.Iniciar(porta);
        string servicos = "http://127.0.0.1:" + porta + "/servicos/";
        ZallaVik.TerminalConsulta.Config.AddIntoConfigSetting("URLWSZALLAVIK", servicos + "ZallaVik.asmx");
        return servicos;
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
}
