using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Valdenor.Uteis
{
    public static class Rede
    {
        /// <summary>The first IPv4 address that this machine's name resolves to.</summary>
        public static string GetIp()
        {
            return Dns.GetHostEntry(Dns.GetHostName()).AddressList.First(a => a.AddressFamily == AddressFamily.InterNetwork).ToString();
        }
    }
}
