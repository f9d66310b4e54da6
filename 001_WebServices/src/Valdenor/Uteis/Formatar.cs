using System.Globalization;
using System.Linq;

namespace Valdenor.Uteis
{
    public static class Formatar
    {
        public static string SomenteNumeros(this string s)
        {
            return new string(Tratar.String(s).Where(char.IsDigit).ToArray());
        }

        /// <summary>"MARIA DA SILVA" becomes "Maria Da Silva".</summary>
        public static string IniciaisMaiusculas(this string s)
        {
            return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(Tratar.String(s).ToLower());
        }

        /// <summary>
        /// Money text in the current culture with that many decimals, after "R$ " when simbolo is
        /// set: "12,5" gives "R$ 12,50".
        /// </summary>
        public static string Dinheiro(string valor, int casas, bool simbolo)
        {
            return (simbolo ? "R$ " : "") + Tratar.Double(valor).ToString("N" + casas);
        }

        /// <summary>At most n characters of s.</summary>
        public static string Limitar(string s, int n)
        {
            s = Tratar.String(s);
            return s.Length > n ? s.Substring(0, n) : s;
        }
    }
}
