// Stand-in for the maker's store registry (ZallaVik.asmx) and each store's TerminalConsulta.svc
// (see Servidor.cs). The stores and their users are in dados/lojas.xml; each store's database is
// the file that its CONNSTRING names ("Data Source=loja101.xml"), read again on every call.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Valdenor.Uteis;

namespace Stubs.Servidor
{
    [ServiceContract(Namespace = "http://tempuri.org/"), XmlSerializerFormat]
    public interface IZallaVik
    {
        [OperationContract(Action = "http://tempuri.org/ObterIdentificadorLoja")]
        int ObterIdentificadorLoja(string chave, string cnpj_cpf, int codloja);

        [OperationContract(Action = "http://tempuri.org/ObterDadosLoja")]
        string ObterDadosLoja(string chave, int identificadorloja);
    }

    [ServiceContract]
    public interface ITerminalConsulta
    {
        [OperationContract]
        int LoginModulo(string chave, string cnpj_cpf, int codloja, string nome, string senha);

        [OperationContract]
        string ObterConnString(string chave, string cnpj_cpf, int codloja);

        [OperationContract]
        string ObterProdutos(string chave, string connstring, int codloja);

        [OperationContract]
        string ObterDadosDBLoja(string chave, string connstring, int codloja);
    }

    public class ZallaVikServico : IZallaVik, ITerminalConsulta
    {
        /// <summary>This stand-in's own address, given to the stores as URLWEBSERVICE.</summary>
        public static string UrlWebService;

        static DataSet Ler(string arquivo, params DataTable[] tabelas)
        {
            var ds = new DataSet();
            ds.Tables.AddRange(tabelas);
            ds.ReadXml(Path.Combine(Servidor.PastaDados, arquivo), XmlReadMode.IgnoreSchema);
            return ds;
        }

        static DataTable Tabela(string nome, params string[] colunas)
        {
            var dt = new DataTable(nome);
            foreach (string c in colunas)
            {
                string[] p = c.Split(':');
                dt.Columns.Add(p[0], p.Length > 1 ? Type.GetType("System." + p[1]) : typeof(string));
            }
            return dt;
        }

        static DataSet Lojas()
        {
            return Ler("lojas.xml", Tabela("LOJA", "CNPJ", "CODLOJA:Int32", "IDENTIFICADOR:Int32", "NOMELOJA", "CONNSTRING"),
                Tabela("USUARIO", "CNPJ", "CODLOJA:Int32", "NOME", "SENHA", "CODIGO:Int32"));
        }

        /// <summary>The table as XML with its schema, as the program's AdvancedData reads it.</summary>
        static string Xml(DataTable dt)
        {
            var sw = new StringWriter();
            dt.WriteXml(sw, XmlWriteMode.WriteSchema);
            return sw.ToString();
        }

        static DataRow Loja(string cnpj_cpf, int codloja)
        {
            return Lojas().Tables["LOJA"].Select("CNPJ=" + Tratar.Sql.Varchar(cnpj_cpf) + " AND CODLOJA=" + codloja).FirstOrDefault();
        }

        static DataSet Banco(string connstring)
        {
            var cs = new DbConnectionStringBuilder { ConnectionString = connstring };
            return Ler(Path.GetFileName((string)cs["Data Source"]), Tabela("DADOSLOJA", "REDELOJA"),
                Tabela("PRODUTOS", "BARRA", "DESCRICAO_PDV", "PRECO_VENDA:Decimal", "EMPROMOCAO:Int32"));
        }

        public int ObterIdentificadorLoja(string chave, string cnpj_cpf, int codloja)
        {
            DataRow loja = Loja(cnpj_cpf, codloja);
            return loja == null ? 0 : (int)loja["IDENTIFICADOR"];
        }

        public string ObterDadosLoja(string chave, int identificadorloja)
        {
            DataTable lojas = Lojas().Tables["LOJA"];
            DataTable loja = lojas.Clone();
            loja.Columns.Add("URLWEBSERVICE").DefaultValue = UrlWebService;
            foreach (DataRow r in lojas.Select("IDENTIFICADOR=" + identificadorloja)) loja.ImportRow(r);
            return Xml(loja);
        }

        public int LoginModulo(string chave, string cnpj_cpf, int codloja, string nome, string senha)
        {
            DataRow usuario = Lojas().Tables["USUARIO"].Select("CNPJ=" + Tratar.Sql.Varchar(cnpj_cpf) + " AND CODLOJA=" + codloja
                + " AND NOME=" + Tratar.Sql.Varchar(nome.Trim()) + " AND SENHA=" + Tratar.Sql.Varchar(senha)).FirstOrDefault();
            return usuario == null ? 0 : (int)usuario["CODIGO"];
        }

        public string ObterConnString(string chave, string cnpj_cpf, int codloja)
        {
            DataRow loja = Loja(cnpj_cpf, codloja);
            return loja == null ? string.Empty : (string)loja["CONNSTRING"];
        }

        public string ObterProdutos(string chave, string connstring, int codloja)
        {
            return Zip.CompactarString(Xml(Banco(connstring).Tables["PRODUTOS"]));
        }

        public string ObterDadosDBLoja(string chave, string connstring, int codloja)
        {
            return Zip.CompactarString(Xml(Banco(connstring).Tables["DADOSLOJA"]));
        }
    }
}
