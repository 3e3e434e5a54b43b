using System.Linq;

namespace Negocios
{
    /// <summary>
    /// Checks the two check digits of an 11-digit CPF or a 14-digit CNPJ, given as digits only or
    /// with the masks' dots, dashes and slash.
    /// </summary>
    public class ValidarCpfCnpj
    {
        private readonly string texto;

        public ValidarCpfCnpj(string texto)
        {
            this.texto = texto?.Replace(".", "").Replace("-", "").Replace("/", "");
        }

        public bool CpfCnpjValido()
        {
            if (texto == null || !texto.All(char.IsDigit))
                return false;

            // CPF weights run 2, 3, 4... from the right; CNPJ weights run 2 to 9 and start again.
            int ciclo = texto.Length == 11 ? 11 : texto.Length == 14 ? 8 : 0;
            return ciclo > 0 && Digito(texto.Length - 2, ciclo) && Digito(texto.Length - 1, ciclo);
        }

        /// <summary>
        /// Whether the digit at position n matches the one computed from the n digits before it.
        /// </summary>
        private bool Digito(int n, int ciclo)
        {
            int soma = 0;
            for (int i = 0; i < n; i++)
                soma += (texto[i] - '0') * (2 + (n - 1 - i) % ciclo);
            int resto = soma % 11;
            return texto[n] - '0' == (resto < 2 ? 0 : 11 - resto);
        }
    }
}
