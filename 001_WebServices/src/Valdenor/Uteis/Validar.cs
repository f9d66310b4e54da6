using System.Linq;

namespace Valdenor.Uteis
{
    public static class Validar
    {
        public static class Documentos
        {
            /// <summary>14 digits whose last two are the CNPJ check digits.</summary>
            public static bool CNPJ(string s)
            {
                return Confere(Formatar.SomenteNumeros(s), 14, new[] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 });
            }

            /// <summary>11 digits whose last two are the CPF check digits.</summary>
            public static bool CPF(string s)
            {
                return Confere(Formatar.SomenteNumeros(s), 11, new[] { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 });
            }

            /// <summary>
            /// Each check digit is 11 minus the weighted sum of the digits before it modulo 11 (0
            /// when that is 10 or 11); the weights are the last ones of pesos for the first digit
            /// and all of them for the second. A row of one repeated digit is refused.
            /// </summary>
            static bool Confere(string d, int tamanho, int[] pesos)
            {
                if (d.Length != tamanho || d.Distinct().Count() == 1) return false;
                for (int n = tamanho - 2; n < tamanho; n++)
                {
                    int soma = 0;
                    for (int i = 0; i < n; i++) soma += (d[i] - '0') * pesos[pesos.Length - n + i];
                    int digito = 11 - soma % 11;
                    if (digito >= 10) digito = 0;
                    if (d[n] - '0' != digito) return false;
                }
                return true;
            }
        }
    }
}
