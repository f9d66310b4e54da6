/*
 * Holds the terminal's process-wide state as static properties: store, user, service address,
 * proxy settings, and the product table that AdvancedWebService fills. It also saves values into
 * the executable's configuration file, reads and writes the proxy settings as an XML file in the
 * Config folder, and appends timestamped entries to a daily HTML log in the Log folder. Both
 * folders sit beside the executable and are not created here.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Configuration;
using Valdenor.Uteis;
namespace ZallaVik.TerminalConsulta
{
    public class Config
    {
        public static int CodLoja { get; set; }
        public static int IdentificadorLoja { get; set; }
        public static string CNPJ { get; set; }
        public static int CodigoUsuario { get; set; }
        public static string NomeUsuario { get; set; }
        public static string NomeLoja { get; set; }
        public static string ConnStringLoja { get; set; }
        public static string UrlWebService { get; set; }
        public static ProxyConfig Proxy { get; set; }
        public static string Versao { get; set; }
        public static string RedeLoja { get; set; }
        public static int User_Max_client { get; set; }
        public static string barra { get; set; }

        /// <summary>
        /// Replaced by AdvancedWebService.ObterProdutos with the PRODUTOS table from the service;
        /// null until that call succeeds.
        /// </summary>
        public static DataTable dtProdutos { get; set; }

        public const string connstringsqlite = "Data Source=PRODUTOS.db;Version=3;New=True;Compress=True;";
        public const string backlight_on = "$07";
        public const string backlight_off = "$04";
        public const string clear_dsp = "$0c";

        /// <summary>
        /// Creates Proxy before any use, so LerArquivoProxy and SalvarArquivoProxy can set and read
        /// its members without a null check.
        /// </summary>
        static Config()
        {
            Config.Proxy = new ProxyConfig();
        }

        /// <summary>
        /// Case-sensitive substring match on process names, so any process whose name contains
        /// w32load counts; the loop stops at the first match.
        /// </summary>
        public static bool IsRunningW32Load()
        {
            bool result = false;
            Process[] processlist = Process.GetProcesses();

            foreach (Process theprocess in processlist)
            {
                if (theprocess.ProcessName.Contains("w32load"))
                {
                    result = true;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Writes to the executable's own .config file. A new entry is added when Tratar.String
        /// gives an empty string for the key's element; otherwise the existing value is
        /// overwritten. RefreshSection lets ConfigurationManager.AppSettings return the new value
        /// without a restart.
        /// </summary>
        public static void AddIntoConfigSetting(string appkeys, string appvalues)
        {
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);            
            if (Tratar.String(configuration.AppSettings.Settings[appkeys], string.Empty) == string.Empty)
            {
                configuration.AppSettings.Settings.Add(appkeys, appvalues);                
            }
            else
            {
                configuration.AppSettings.Settings[appkeys].Value = appvalues;
            }
            configuration.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>
        /// Same as the overload below, but any error message is discarded.
        /// </summary>
        public static void LerArquivoProxy()
        {
            string err;
            LerArquivoProxy(out err);
        }

        /// <summary>
        /// Reads the file that SalvarArquivoProxy writes, using only its first row; the column
        /// names must match the ones written there. A missing file leaves Config.Proxy unchanged
        /// and err empty. A missing column throws partway through, so the fields set before it keep
        /// their new values and the message goes to err.
        /// </summary>
        public static void LerArquivoProxy(out string err)
        {
            err = string.Empty;
            try
            {
                string path = Application.StartupPath;
                if (!path.EndsWith(@"\")) path += @"\";
                path += @"Config\Terminal.Proxy.cfg";
                if (File.Exists(path))
                {
                    DataTable dt = new DataTable("Config");
                    dt.ReadXml(path);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        Config.Proxy.Enabled = Tratar.Boolean(dt.Rows[0]["Ativo"]);
                        Config.Proxy.Address = Tratar.String(dt.Rows[0]["Endereco"]);
                        Config.Proxy.Port = Tratar.String(dt.Rows[0]["Porta"]);
                        Config.Proxy.User = Tratar.String(dt.Rows[0]["Usuario"]);
                        Config.Proxy.Password = Tratar.String(dt.Rows[0]["Senha"]);
                    }
                }
            }
            catch (Exception ex)
            {
                err = ex.Message;
            }
        }

        /// <summary>
        /// Writes a single row with an inline schema so LerArquivoProxy can read the types back. A
        /// missing Config folder or any write failure is reported through err rather than thrown.
        /// </summary>
        public static void SalvarArquivoProxy(out string err)
        {
            err = string.Empty;
            DataTable dt = new DataTable("Config");
            dt.Columns.Add(new DataColumn("Ativo", typeof(bool)));
            dt.Columns.Add(new DataColumn("Endereco", typeof(string)));
            dt.Columns.Add(new DataColumn("Porta", typeof(string)));
            dt.Columns.Add(new DataColumn("Usuario", typeof(string)));
            dt.Columns.Add(new DataColumn("Senha", typeof(string)));
            DataRow dr = dt.NewRow();
            dr["Ativo"] = Config.Proxy.Enabled;
            dr["Endereco"] = Config.Proxy.Address;
            dr["Porta"] = Config.Proxy.Port;
            dr["Usuario"] = Config.Proxy.User;
            dr["Senha"] = Config.Proxy.Password;
            dt.Rows.Add(dr);
            try
            {
                string path = Application.StartupPath;
                if (!path.EndsWith(@"\")) path += @"\";
                path += @"Config\Terminal.Proxy.cfg";
                dt.WriteXml(path, XmlWriteMode.WriteSchema);
            }
            catch (Exception ex)
            {
                err = ex.Message;
            }
        }

        public static void GravarLog(string contents)
        {
            GravarLog(contents, false);
        }

        /// <summary>
        /// Each entry goes into a file named for today's date, so a new file starts every day; erro
        /// picks red text instead of blue.
        /// </summary>
        public static void GravarLog(string contents, bool erro)
        {
            string file = Application.StartupPath;
            if (!file.EndsWith(@"\")) file += @"\";
            file = string.Concat(file, @"Log\LOG.TerminalConsulta.", DateTime.Now.ToString("yyyy-MM-dd"), ".html");
            // The header is written only when the file is new, and it leaves the body open so
            // later entries land inside it. A failure here, such as a missing Log folder, is
            // thrown to the caller.
            if (!File.Exists(file))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(@"<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>");
                sb.AppendLine(@"<html xmlns='http://www.w3.org/1999/xhtml'>");
                sb.AppendLine(@"<head>");
                sb.AppendLine(@"<meta http-equiv='Content-Type' content='text/html; charset=UTF-8'>");
                sb.AppendLine(@"<title>LOG de " + DateTime.Now.ToString("dd/MM/yyyy") + "</title>");
                sb.AppendLine(@"</head>");
                sb.AppendLine(@"<body style='font-family: Calibri; font-size:9pt;'>");
                sb.AppendLine(@"<center><h3>LOG - Terminal de Consulta - Samb@net - " + DateTime.Now.ToString("dd/MM/yyyy") + @"</h3></center>");
                File.WriteAllText(file, sb.ToString());
            }
            // OpenOrCreate plus the seek to the end appends instead of overwriting. An error while
            // writing the entry is swallowed, but the writer is still flushed and closed.
            using (FileStream fs = new FileStream(file, FileMode.OpenOrCreate, FileAccess.Write))
            {
                StreamWriter objstreamwriter = new StreamWriter(fs);
                try
                {
                    objstreamwriter.BaseStream.Seek(0, SeekOrigin.End);
                    objstreamwriter.WriteLine("<span style='color:"+((erro)?"red":"blue")+";'>" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "&nbsp;" + contents + "</span><br/>");
                }
                catch { }
                finally
                {
                    objstreamwriter.Flush();
                    objstreamwriter.Close();
                }
            }            
        }
    }
}
