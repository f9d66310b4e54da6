namespace Valdenor.Uteis
{
    /// <summary>The HTTP proxy that the web-service clients go through when Enabled.</summary>
    public class ProxyConfig
    {
        public bool Enabled { get; set; }
        public string Address { get; set; }
        public string Port { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
    }
}
