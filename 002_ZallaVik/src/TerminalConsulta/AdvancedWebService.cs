/*
 * Wraps the calls a store terminal makes to log in and to fetch store and product data. Login
 * validates the document number and store code, resolves the store identifier and the terminal
 * service address through the lookup service ws, and keeps both in the instance. The later product
 * and database calls reuse that address and build a new WCF client for each call through
 * CriarClasseProxy, with an optional HTTP proxy. Responses arrive as strings that AdvancedData
 * turns into tables, and most failures come back through an erro out parameter rather than being
 * thrown.
 */
using System;
using System.Data;
using System.ServiceModel;
using Valdenor.Uteis;
namespace ZallaVik.TerminalConsulta
{
    public sealed class AdvancedWebService : IDisposable
    {
        /// <summary>
        /// Sent as the first argument of each call: chaveWsZallaVik to the lookup service ws, and
        /// chaveWsClienteTerminalConsulta to the terminal service.
        /// </summary>
        private const string chaveWsZallaVik = "CHAVE_WS_PLACEHOLDER";
        private const string chaveWsClienteTerminalConsulta = "CHAVE_WS_CLIENTE_PLACEHOLDER";
        /// <summary>
        /// Name of the basicHttpBinding configuration section that CriarClasseProxy loads the
        /// binding from, before it overrides the security and proxy settings in code; a missing
        /// section makes the BasicHttpBinding constructor throw.
        /// </summary>
        private const string endPointWebServiceName = "BasicHttpBinding_ITerminalConsulta";

        /// <summary>
        /// Must be positive before ObterDadosDaLoja or ObterProdutos run; FazerLogin fills it in
        /// when it is zero or negative.
        /// </summary>
        public int IdentificadorLoja { get; set; }
        /// <summary>
        /// Full endpoint address of the terminal service. FazerLogin overwrites it, and
        /// CriarClasseProxy reads it on every call.
        /// </summary>
        public string UrlWebService { get; set; }
        private string Proxy_Porta { get; set; }
        private string Proxy_Usuario { get; set; }
        private string Proxy_Senha { get; set; }
        private string Proxy_Endereco { get; set; }
        private bool Proxy_Ativo { get; set; }

        [System.Obsolete("Veja bem se quer usar realmente este construtor, pois é necessario a passagem do Proxy como parametro.")]
        public AdvancedWebService()
        {
            this.IdentificadorLoja = 0;
            this.UrlWebService = string.Empty;
            this.Proxy_Porta = string.Empty;
            this.Proxy_Usuario = string.Empty;
            this.Proxy_Senha = string.Empty;
            this.Proxy_Endereco = string.Empty;
            this.Proxy_Ativo = false;
        }

        /// <summary>
        /// A null proxycfg leaves the proxy disabled with empty settings. The values are read once
        /// here, so later changes to proxycfg are not seen.
        /// </summary>
        public AdvancedWebService(ProxyConfig proxycfg)
        {
            this.IdentificadorLoja = 0;
            this.UrlWebService = string.Empty;
            this.Proxy_Porta = proxycfg == null ? string.Empty : proxycfg.Port;
            this.Proxy_Usuario = proxycfg == null ? string.Empty : proxycfg.User;
            this.Proxy_Senha = proxycfg == null ? string.Empty : proxycfg.Password;
            this.Proxy_Endereco = proxycfg == null ? string.Empty : proxycfg.Address;
            this.Proxy_Ativo = proxycfg == null ? false : proxycfg.Enabled;
        }

        public AdvancedWebService(int identificadorloja, string urlws, ProxyConfig proxycfg)
        {
            this.IdentificadorLoja = identificadorloja;
            this.UrlWebService = urlws;
            this.Proxy_Porta = proxycfg == null ? string.Empty : proxycfg.Port;
            this.Proxy_Usuario = proxycfg == null ? string.Empty : proxycfg.User;
            this.Proxy_Senha = proxycfg == null ? string.Empty : proxycfg.Password;
            this.Proxy_Endereco = proxycfg == null ? string.Empty : proxycfg.Address;
            this.Proxy_Ativo = proxycfg == null ? false : proxycfg.Enabled;
        }

        /// <summary>
        /// Only forces a garbage collection. Each WCF client is closed or aborted inside its own
        /// call, so nothing stays open between calls.
        /// </summary>
        public void Dispose()
        {
            System.GC.Collect();
        }

        private ClassesProxy.TerminalConsultaClient CriarClasseProxy()
        {
            ClassesProxy.TerminalConsultaClient p = null;
            // The binding and address are rebuilt on every call, so a change to UrlWebService
            // takes effect on the next call.
            BasicHttpBinding b = new BasicHttpBinding(endPointWebServiceName);
            // The check is case-sensitive. An https address gets Transport security (TLS); any
            // other address gets TransportCredentialOnly and goes over plain HTTP.
            if (UrlWebService.StartsWith("https://"))
            {
                b.Security.Mode = BasicHttpSecurityMode.Transport;
            }
            else
            {
                b.Security.Mode = BasicHttpSecurityMode.TransportCredentialOnly;
            }
            EndpointAddress e = new EndpointAddress(UrlWebService);
            if (this.Proxy_Ativo)
            {
                string URI = Proxy_Endereco;
                if (!URI.StartsWith("http")) URI = "http://" + Proxy_Endereco;
                b.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
                b.UseDefaultWebProxy = false;
                b.ProxyAddress = new Uri(string.Format("{0}:{1}", URI, Proxy_Porta));
                p = new ClassesProxy.TerminalConsultaClient(b, e);
                p.ClientCredentials.UserName.UserName = Proxy_Usuario;
                p.ClientCredentials.UserName.Password = Proxy_Senha;
            }
            else
            {
                p = new ClassesProxy.TerminalConsultaClient(b, e);
            }
            return p;
        }

        /// <summary>
        /// Returns the positive value the service gives for a valid user, or 0 with erro set. A
        /// 14-character document must pass the CNPJ check and an 11-character one the CPF check;
        /// other lengths are not checked. The store code and user name are checked next. A null
        /// cnpj or nomeusuario throws here, outside the try, instead of being reported through
        /// erro.
        /// </summary>
        public int FazerLogin(out string erro, string cnpj, int codloja, string nomeusuario, string senha)
        {
            erro = string.Empty;
            int login = 0;
            if (cnpj.Length == 14 && !Validar.Documentos.CNPJ(cnpj))
            {
                erro = "CNPJ Inválido!";
                return 0;
            }
            if (cnpj.Length == 11 && !Validar.Documentos.CPF(cnpj))
            {
                erro = "CPF Inválido!";
                return 0;
            }
            if (codloja <= 0)
            {
                erro = "Código da Loja Inválido!";
                return 0;
            }
            if (nomeusuario.Length <= 0)
            {
                erro = "Nome do Usuário vazio!";
                return 0;
            }
            try
            {
                Valdenor.Web.WebServices.Config.IniciarWebService();
                Valdenor.Web.WebServices.ZallaVik ws = new Valdenor.Web.WebServices.ZallaVik();
                // An identifier passed to the constructor is kept. Only a missing one is looked up
                // from the document and store code, and the result stays in the instance for
                // ObterProdutos.
                if (IdentificadorLoja <= 0)
                {
                    IdentificadorLoja = ws.ObterIdentificadorLoja(chaveWsZallaVik, cnpj, codloja);
                    if (IdentificadorLoja <= 0)
                    {
                        erro = "Identificador Loja inválido.";
                        return 0;
                    }
                }

                // The terminal service address is a field of the store record. If reading it
                // fails, the lookup's own message is appended to the one returned.
                UrlWebService = ObterDadosDaLoja(out erro, "URLWEBSERVICE");
                if (UrlWebService.Length <= 0)
                {
                    erro = "Erro ao obter o Endereço de WS.\n" + erro;
                    return 0;
                }
                UrlWebService += "TerminalConsulta.svc";
                using (ClassesProxy.TerminalConsultaClient client = CriarClasseProxy())
                {
                    try
                    {
                        login = client.LoginModulo(chaveWsClienteTerminalConsulta, cnpj, codloja, nomeusuario, senha);
                        client.Close();
                    }
                    catch
                    {
                        // Dispose's Close would throw on a faulted channel and hide this error.
                        client.Abort();
                        throw;
                    }
                }
                // A zero or negative answer from the service means the user was rejected.
                if (login <= 0)
                {
                    erro = "Usuário inválido.";
                    return 0;
                }
            }
            catch (Exception ex)
            {
                // Any failure in the lookup, the address read or the service call ends here,
                // including one rethrown after Abort, so the method returns 0 with the message in
                // erro.
                erro = ex.Message;
                login = 0;
            }
            return login;
        }

        /// <summary>
        /// Returns the value of column campo in the first row of the store record, as text, and
        /// throws when IdentificadorLoja is not set. It makes up to three attempts, and an attempt
        /// fails when it throws or gives an empty value. A field that is really empty therefore
        /// costs three calls and returns empty. erro then holds the message of the last attempt
        /// that threw, or stays empty if none threw.
        /// </summary>
        public string ObterDadosDaLoja(out string erro, string campo)
        {
            erro = string.Empty;
            string result = string.Empty;
            if (IdentificadorLoja <= 0)
            {
                throw new Exception("É necessário passar o Identificador Loja para instanciar esta Classe.");
            }
            for (int i = 0; i < 3; i++)
            {
                try
                {
                    Valdenor.Web.WebServices.Config.IniciarWebService();
                    Valdenor.Web.WebServices.ZallaVik ws = new Valdenor.Web.WebServices.ZallaVik();
                    // false: the store record arrives as plain XML, unlike the terminal service
                    // responses, which are decompressed.
                    DataTable p = AdvancedData.StringToDataTable(ws.ObterDadosLoja(AdvancedWebService.chaveWsZallaVik, IdentificadorLoja), false);
                    if (p != null && p.Rows.Count > 0)
                    {
                        // A campo missing from the table throws here and is treated like a failed
                        // call, so it is retried.
                        result = Tratar.String(p.Rows[0][campo]);
                    }
                }
                catch (Exception ex)
                {
                    erro = ex.Message;
                    result = string.Empty;
                }
                if (result.Length > 0)
                {
                    erro = string.Empty;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Needs both IdentificadorLoja and UrlWebService, so it normally runs after FazerLogin; if
        /// either is missing it throws instead of setting erro. Nothing is returned: the table
        /// named PRODUTOS goes into Config.dtProdutos. An empty response, or one without that
        /// table, leaves the previous Config.dtProdutos in place.
        /// </summary>
        public void ObterProdutos(out string erro, string connstring, int codloja)
        {
            erro = string.Empty;
            string s = string.Empty;
            if (IdentificadorLoja <= 0)
            {
                throw new Exception("É necessário passar o Identificador Loja para instanciar esta Classe.");
            }
            if (UrlWebService.Length <= 0)
            {
                throw new Exception("É necessário passar o Endereço do Web Service para instanciar esta Classe.");
            }
            try
            {
                using (ClassesProxy.TerminalConsultaClient client = CriarClasseProxy())
                {
                    try
                    {
                        s = client.ObterProdutos(chaveWsClienteTerminalConsulta, connstring, codloja);
                        client.Close();
                    }
                    catch
                    {
                        // Dispose's Close would throw on a faulted channel and hide this error.
                        client.Abort();
                        throw;
                    }
                }
                if (s.Length > 0)
                {
                    // Product responses are compressed and hold a whole DataSet, not a single
                    // table.
                    DataSet d = AdvancedData.StringToDataSet(s, true);
                    if (d != null && d.Tables.Count > 0)
                    {
                        foreach (DataTable dt in d.Tables)
                        {
                            if (dt.TableName == "PRODUTOS") Config.dtProdutos = dt;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                erro = ex.Message;
            }
        }

        /// <summary>
        /// Unlike ObterProdutos, this needs only the service address. Returns null when the
        /// response is empty or any step fails; erro is set only in the failure case.
        /// </summary>
        public DataTable ObterDadosDBLoja(out string erro, int codloja, string connstring)
        {
            erro = string.Empty;
            DataTable dt = null;
            string s = string.Empty;
            if (UrlWebService.Length <= 0)
            {
                throw new Exception("É necessário passar o Endereço do Web Service para instanciar esta Classe.");
            }
            try
            {
                using (ClassesProxy.TerminalConsultaClient client = CriarClasseProxy())
                {
                    try
                    {
                        s = client.ObterDadosDBLoja(chaveWsClienteTerminalConsulta, connstring, codloja);
                        client.Close();
                    }
                    catch
                    {
                        // Dispose's Close would throw on a faulted channel and hide this error.
                        client.Abort();
                        throw;
                    }
                }
                if (s.Length > 0)
                {
                    dt = AdvancedData.StringToDataTable(s, true);
                }
            }
            catch (Exception ex)
            {
                erro = ex.Message;
                dt = null;
            }
            return dt;
        }
    }
}
