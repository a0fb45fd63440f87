using System;
using System.Text;

namespace PelsaZa.SGE.Controladoria.RPA.ControleSv.DIRF
{
    /// <summary>
    /// One line of the DIRF file: fields separated and closed by "|". Subclasses write their fields
    /// in ToString with the formatters below.
    /// </summary>
    public abstract class Registro
    {
        public const char Separador = '|';

        /// <summary>Text field; a "|" inside the text would split the field, so it becomes a blank.</summary>
        protected string FormatarCampo(string valor)
        {
            return (valor == null ? string.Empty : valor.Replace(Separador, ' ').Trim()) + Separador;
        }

        /// <summary>Pads the text with the given char to tamanho (on the left when aEsquerda), cutting longer text.</summary>
        protected string FormatarCampo(string valor, int tamanho, char preenchimento, bool aEsquerda)
        {
            string texto = valor == null ? string.Empty : valor.Trim();
            if (texto.Length > tamanho)
                texto = texto.Substring(0, tamanho);
            texto = aEsquerda ? texto.PadLeft(tamanho, preenchimento) : texto.PadRight(tamanho, preenchimento);
            return FormatarCampo(texto);
        }

        protected string FormatarCampoVazio()
        {
            return Separador.ToString();
        }

        protected string FormatarCampoCPF(string cpf)
        {
            return FormatarCampoNumerico(cpf, 11);
        }

        protected string FormatarCampoCNPJ(string cnpj)
        {
            return FormatarCampoNumerico(cnpj, 14);
        }

        /// <summary>Digits of the phone number only, e.g. "3333-4444" gives "33334444".</summary>
        protected string FormatarCampoTelefone(string telefone)
        {
            return FormatarCampo(SomenteDigitos(telefone));
        }

        /// <summary>Amount in cents without separators (1234.5 gives "123450"); zero leaves the field empty.</summary>
        protected string FormatarCampoValor(decimal valor)
        {
            if (decimal.Round(valor, 2) == 0)
                return FormatarCampoVazio();
            return FormatarCampo(((long)decimal.Round(valor * 100, 0, MidpointRounding.AwayFromZero)).ToString());
        }

        private string FormatarCampoNumerico(string valor, int tamanho)
        {
            string digitos = SomenteDigitos(valor);
            return digitos.Length == 0 ? FormatarCampoVazio() : FormatarCampo(digitos, tamanho, '0', true);
        }

        private static string SomenteDigitos(string valor)
        {
            StringBuilder digitos = new StringBuilder();
            if (valor != null)
                foreach (char c in valor)
                    if (char.IsDigit(c))
                        digitos.Append(c);
            return digitos.ToString();
        }
    }
}
