namespace Valdenor.Web.WebServices
{
    /// <summary>Where the maker's web services are, for the clients of this namespace.</summary>
    public static class Config
    {
        /// <summary>The address of the store-registry service (ZallaVik).</summary>
        public static string UrlZallaVik = "http://www.zallavik.example/servicos/ZallaVik.asmx";

        /// <summary>
        /// Takes the registry's address from the setting URLWSZALLAVIK of the program's config,
        /// when it is there. Called before each new ZallaVik().
        /// </summary>
        public static void IniciarWebService()
        {
            string url = System.Configuration.ConfigurationManager.AppSettings["URLWSZALLAVIK"];
            if (!string.IsNullOrEmpty(url)) UrlZallaVik = url;
        }
    }
}
