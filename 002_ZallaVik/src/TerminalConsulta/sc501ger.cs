/*
 * P/Invoke bindings for sc501ger.dll. The two calls that take texts with their lengths are
 * declared private under other names, with EntryPoint set to the exported names. Public methods
 * with those exported names pass each array's Length, so callers give only the byte arrays.
 */
using System.Runtime.InteropServices;

namespace ZallaVik.TerminalConsulta
{
    /// <summary>
    /// The Gertec terminal library. The texts that frmGertec sends are byte arrays with no
    /// terminating zero, so their lengths go to the library beside them.
    /// </summary>
    public static class sc501ger
    {
        /// <summary>
        /// The DLL is loaded on the first call into it, so a missing file shows up then as
        /// DllNotFoundException rather than at startup.
        /// </summary>
        const string dll = "sc501ger.dll";

        [DllImport(dll)]
        public static extern void vInitialize();

        [DllImport(dll)]
        public static extern int tc_startserver();

        [DllImport(dll)]
        public static extern int GetTermConectados(int tipo, ref TTABTERM term);

        [DllImport(dll)]
        public static extern bool bReceiveBarcode(int[] idSock, int[] numBytes, byte[] buffer, int[] From);

        [DllImport(dll)]
        public static extern bool bSendProdNotFound(int idSock);

        [DllImport(dll)]
        public static extern void TCinet_ntoa(uint ip, byte[] texto);

        [DllImport(dll, EntryPoint = "bSendProdPrice")]
        static extern bool SendProdPrice(int idSock, byte[] descricao, int tamDescricao, byte[] preco, int tamPreco);

        public static bool bSendProdPrice(int idSock, byte[] descricao, byte[] preco)
        {
            // A null array throws here, before the library is reached; the length sent is always
            // the whole array.
            return SendProdPrice(idSock, descricao, descricao.Length, preco, preco.Length);
        }

        [DllImport(dll, EntryPoint = "bSendDisplayMsg")]
        static extern bool SendDisplayMsg(int idSock, byte[] linha1, int tamLinha1, byte[] linha2, int tamLinha2, int tempo, int num);

        public static bool bSendDisplayMsg(int idSock, byte[] linha1, byte[] linha2, int tempo, int num)
        {
            return SendDisplayMsg(idSock, linha1, linha1.Length, linha2, linha2.Length, tempo, num);
        }
    }
}
