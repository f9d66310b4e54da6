/*
 * Runs a TCP server for price-check terminals and builds the byte sequences they display.
 * Initialize binds the socket and starts an accept loop. AcceptCallback registers each client and
 * starts a chain of reads on it. ReceiveCallback turns each message into a code, asks
 * retornoAparelho for a screen built from Config.dtProdutos, sends that screen back and reads
 * again. The small static methods each return one fixed command sequence, and retornoAparelho
 * joins them with text blocks into a single reply. Config.dtProdutos has to be loaded before the
 * first scan arrives, because every message is looked up in it.
 */
using Valdenor.Uteis;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace ZallaVik.TerminalConsulta.Elgin
{
    public class VP200Commands
    {
        /// <summary>
        /// Each command method builds a new array on every call, so changing one returned array
        /// affects no other reply.
        /// </summary>
        public static byte[] clearScreen()
        {
            return new List<byte>
            {
                0x1B, 0x25,
            }.ToArray();
        }

        public static byte[] normalFontSize()
        {
            return new List<byte>
            {
                0x1B, 0x42, 0x30,
            }.ToArray();
        }

        public static byte[] largeFontSize()
        {
            return new List<byte>
            {
                0x1B, 0x42, 0x31,
            }.ToArray();
        }

        public static byte[] alignRightBottom()
        {
            return new List<byte> {
                0x1B, 0x2E, 0x38,
            }.ToArray();
        }

        public static byte[] alignCenterTop()
        {
            return new List<byte> {
                0x1B, 0x2E, 0x31,
            }.ToArray();
        }

        public static byte[] alignCenterBottom()
        {
            return new List<byte> {
                0x1B, 0x2E, 0x37,
            }.ToArray();
        }

        public static byte[] alignCenter()
        {
            return new List<byte> {
                0x1B, 0x2E,
            }.ToArray();
        }

        public static byte[] enter()
        {
            return new List<byte> { 0x0D }.ToArray();
        }

        public static byte[] text(string text)
        {
            List<byte> lstByte = new List<byte> { };

            // Encoding.ASCII replaces any character outside 7-bit ASCII with '?', so accented
            // letters in a description show as question marks.
            byte[] arrayByte = Encoding.ASCII.GetBytes(text);

            for (int i = 0; i < arrayByte.Length; i++)
            {
                lstByte.Add(arrayByte[i]);
            }

            // Every text block ends with the byte 0x03 after its characters. retornoAparelho
            // relies on text() for this and never appends that byte itself.
            lstByte.Add(0x03);

            return lstByte.ToArray();
        }

        /// <summary>
        /// Sizes 6 to 20 map linearly onto the third byte, value = 0x32 + (i - 6): size 7 gives
        /// 0x33 and size 20 gives 0x40.
        /// </summary>
        public static byte[] setFontSize(int i)
        {
            byte value;
            switch (i)
            {
                case 6:
                    value = 0x32;
                    break;

                case 7:
                    value = 0x33;
                    break;

                case 8:
                    value = 0x34;
                    break;

                case 9:
                    value = 0x35;
                    break;

                case 10:
                    value = 0x36;
                    break;

                case 11:
                    value = 0x37;
                    break;

                case 12:
                    value = 0x38;
                    break;

                case 13:
                    value = 0x39;
                    break;

                case 14:
                    value = 0x3A;
                    break;

                case 15:
                    value = 0x3B;
                    break;

                case 16:
                    value = 0x3C;
                    break;

                case 17:
                    value = 0x3D;
                    break;

                case 18:
                    value = 0x3E;
                    break;

                case 19:
                    value = 0x3F;
                    break;

                case 20:
                    value = 0x40;
                    break;

                default:
                    // Any other size returns null. List.AddRange(null) throws
                    // ArgumentNullException, so callers that add the result must pass a size in
                    // range.
                    return null;
            }

            return new List<byte> { 0x1B, 0x42, value }.ToArray();
        }

        public static byte[] alignHorizontalLeft()
        {
            return new List<byte> {
                0x1B, 0x2E, 0x39,
            }.ToArray();
        }

        public static byte[] alignHorizontalCenter()
        {
            return new List<byte> {
                0x1B, 0x2E, 0x3A,
            }.ToArray();
        }

        public static byte[] alignHorizontalRight()
        {
            return new List<byte> {
                0x1B, 0x2E, 0x3B
            }.ToArray();
        }

        /// <summary>
        /// Each client gets its own receive buffer in AcceptCallback, so scans from two terminals
        /// at once are not written into one array. The list is locked while it changes or is copied.
        /// </summary>
        private static readonly Socket serverSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        private static readonly List<Socket> clientSockets = new List<Socket>();
        /// <summary>
        /// One read takes at most 2048 bytes. A longer message arrives over several reads, and each
        /// read is answered as a separate scan.
        /// </summary>
        private const int BUFFER_SIZE = 2048;
        private const int PORT = 100;

        private static void AcceptCallback(IAsyncResult AR)
        {
            Socket socket;

            try
            {
                // EndAccept throws ObjectDisposedException once serverSocket is closed. Returning
                // here without calling BeginAccept ends the accept loop.
                socket = serverSocket.EndAccept(AR);
            }
            catch (ObjectDisposedException)
            {
                return;
            }

            lock (clientSockets) clientSockets.Add(socket);
            byte[] buffer = new byte[BUFFER_SIZE];
            // The lambda carries this socket's own buffer into every ReceiveCallback, and the
            // socket itself travels as AsyncState.
            socket.BeginReceive(buffer, 0, BUFFER_SIZE, SocketFlags.None, ar => ReceiveCallback(ar, buffer), socket);
            // A new accept starts only after the previous one completes, so only one accept is
            // pending at a time.
            serverSocket.BeginAccept(new AsyncCallback(AcceptCallback), null);
        }

        private static void ReceiveCallback(IAsyncResult AR, byte[] buffer)
        {
            Socket current = (Socket)AR.AsyncState;
            int received;

            try
            {
                received = current.EndReceive(AR);
                // A terminal that closes its connection is read as 0 bytes: it leaves like one
                // whose connection failed.
                if (received == 0) throw new SocketException((int)SocketError.Shutdown);
            }
            catch (SocketException)
            {
                current.Close();
                lock (clientSockets) clientSockets.Remove(current);
                return;
            }

            byte[] recBuf = new byte[received];
            // Only the received bytes are copied out, because the same buffer goes back to
            // BeginReceive below and the next read would overwrite it.
            Array.Copy(buffer, recBuf, received);
            // The decoded text goes through Formatar.SomenteNumeros before the lookup, so BARRA is
            // compared with that result and not with the raw message.
            string text = Formatar.SomenteNumeros(Encoding.ASCII.GetString(recBuf));

            List<byte> lstByte = new List<byte> { };
            lstByte.AddRange(retornoAparelho(text));

            // Send is synchronous, so this callback waits until the reply is handed to the socket
            // before it starts the next read.
            current.Send(lstByte.ToArray());

            current.BeginReceive(buffer, 0, BUFFER_SIZE, SocketFlags.None, ar => ReceiveCallback(ar, buffer), current);
        }

        private static List<byte> retornoAparelho(string barra)
        {
            var lstByte = new List<byte> { };

            // BARRA is matched by exact string equality. When several rows share a code, only the
            // first row is shown.
            var query = (from produtos in Config.dtProdutos.AsEnumerable()
                        where produtos.Field<string>("BARRA") == barra
                        select produtos);

            lstByte.AddRange(clearScreen());
            // Size 7 is inside setFontSize's range, so the result added here is never null.
            lstByte.AddRange(setFontSize(7));

            if (query.Any())
            {
                DataTable dtFinal = query.CopyToDataTable();
                var descricao = dtFinal.Rows[0]["DESCRICAO_PDV"].ToString();
                var promocao = dtFinal.Rows[0]["EMPROMOCAO"].ToString();
                var preco = dtFinal.Rows[0]["PRECO_VENDA"].ToString();
                lstByte.AddRange(enter());

                if (promocao == "1")
                {
                    lstByte.AddRange(alignHorizontalCenter());
                    lstByte.AddRange(text("!!! Oferta !!!"));
                    lstByte.AddRange(enter());
                }

                // Descriptions over 18 characters are cut into 18-character lines by Split. For
                // example, a 40-character name becomes centred lines of 18, 18 and 4 characters.
                if (descricao.Length > 18)
                {
                    var listalinhas = Split(descricao, 18);
                    foreach (var item in listalinhas)
                    {
                        lstByte.AddRange(alignHorizontalCenter());
                        lstByte.AddRange(text(item));
                        lstByte.AddRange(enter());
                    }
                }
                else
                {
                    lstByte.AddRange(alignHorizontalCenter());
                    lstByte.AddRange(text(descricao));
                    lstByte.AddRange(enter());
                }

                // The promotion branch already wrote an offer line and its break. This extra break
                // gives screens without a promotion the same number of breaks before the price: 3
                // plus one per description line.
                if (promocao != "1")
                {
                    lstByte.AddRange(enter());
                }

                lstByte.AddRange(enter());
                lstByte.AddRange(alignHorizontalCenter());
                lstByte.AddRange(text(Formatar.Dinheiro(preco, 2, true)));
            }
            else
            {
                // An unknown code shows the message and, below it, the code that was looked up, so
                // the terminal displays what was read.
                lstByte.AddRange(enter());
                lstByte.AddRange(enter());
                lstByte.AddRange(alignHorizontalCenter());
                lstByte.AddRange(text("Produto nao encontrado!"));
                lstByte.AddRange(enter());
                lstByte.AddRange(enter());
                lstByte.AddRange(alignHorizontalCenter());
                lstByte.AddRange(text(barra));
            }

            return lstByte;
        }

        private static List<string> Split(string str, int chunkSize)
        {
            List<string> partes = new List<string> { };
            for (int i = 0; i < str.Length; i += chunkSize)
            {
                // Once i + chunkSize reaches the length, the rest is taken whole, so the last
                // piece may be shorter. An empty string yields an empty list.
                if (i + chunkSize < str.Length)
                {
                    partes.Add(str.Substring(i, chunkSize));
                }
                else
                {
                    partes.Add(str.Substring(i));
                }
            }
            return partes;
        }

        public static void Initialize()
        {
            try
            {
                // IPAddress.Parse needs a literal address from Rede.GetIp. A bad value, or port
                // 9101 already in use, throws into the catch below. The error is only logged, and
                // no terminal can connect.
                serverSocket.Bind(new IPEndPoint(IPAddress.Parse(GetLocalIPAddress()), 9101));
                serverSocket.Listen(0);
                serverSocket.BeginAccept(new AsyncCallback(AcceptCallback), null);
            }
            catch (Exception e)
            {
                // Initialize returns normally even when it fails, so a caller cannot tell from it
                // whether the server is listening.
                Config.GravarLog("Erro ao iniciar o servidor dos terminais: " + e.Message, true);
            }
        }

        /// <summary>
        /// A copy of the list, so the callbacks can add and remove sockets while a caller goes
        /// through it.
        /// </summary>
        public static List<Socket> TerminaisConectados()
        {
            lock (clientSockets) return new List<Socket>(clientSockets);
        }

        public static string GetLocalIPAddress()
        {
            return Rede.GetIp();
        }
    }
}
