/*
 * Compresses text as UTF-8 with GZip and carries the bytes as Base64 text; DescompactarString
 * undoes what CompactarString produces.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Valdenor.Uteis
{
    /// <summary>Text compressed with GZip and carried as Base64.</summary>
    public static class Zip
    {
        public static string CompactarString(string s)
        {
            using (var saida = new MemoryStream())
            {
                using (var gzip = new GZipStream(saida, CompressionMode.Compress))
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(s);
                    gzip.Write(bytes, 0, bytes.Length);
                }
                // The inner using closes the GZipStream first, which flushes its last block and
                // trailer into saida; ToArray still works on the closed MemoryStream.
                return Convert.ToBase64String(saida.ToArray());
            }
        }

        public static string DescompactarString(string s)
        {
            // Text that is not valid Base64 throws FormatException here, before any decompression.
            using (var gzip = new GZipStream(new MemoryStream(Convert.FromBase64String(s)), CompressionMode.Decompress))
            using (var leitor = new StreamReader(gzip, Encoding.UTF8))
            {
                return leitor.ReadToEnd();
            }
        }
    }
}
