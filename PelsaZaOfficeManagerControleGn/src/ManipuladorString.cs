using System;

namespace PelsaZa.OfficeManager.ControleGn
{
	/// <summary>Rotinas de montagem de textos (campos de largura fixa dos formulários e arquivos).</summary>
	public static class ManipuladorString
	{
		/// <summary>O caractere branco de preenchimento.</summary>
		public const char Espaco = ' ';

		/// <summary>O caractere repetido quantidade vezes ("" quando quantidade &lt;= 0).</summary>
		public static string Repetir(char caractere, int quantidade)
		{
			return quantidade > 0 ? new string(caractere, quantidade) : String.Empty;
		}

		/// <summary>Texto sem acentos e sem sinais de formatação (só letras, dígitos e brancos): "José D'Ávila-Sá" = "Jose DAvilaSa".</summary>
		public static string RemoveAcentuacaoFormatacao(string texto)
		{
			if (texto == null)
				return String.Empty;
			System.Text.StringBuilder retorno = new System.Text.StringBuilder();
			foreach (char c in texto.Normalize(System.Text.NormalizationForm.FormD))
				if (Char.IsLetterOrDigit(c) || c == Espaco)
					retorno.Append(c);
			return retorno.ToString().Normalize(System.Text.NormalizationForm.FormC);
		}
		/// <summary>Os primeiros tamanhoMaximo caracteres do texto ("" para null).</summary>
		public static string ObterSubstring(string texto, int tamanhoMaximo)
		{
			if (texto == null)
				return String.Empty;
			return texto.Length > tamanhoMaximo ? texto.Substring(0, Math.Max(0, tamanhoMaximo)) : texto;
		}

		/// <summary>Só as letras e dígitos do texto, sem pontos, traços, barras e brancos: "062.123/0001-9" = "06212300019" ("" para null).</summary>
		public static string RetornaTextoSemFormatacao(string texto)
		{
			if (texto == null)
				return String.Empty;
			System.Text.StringBuilder retorno = new System.Text.StringBuilder();
			foreach (char c in texto)
				if (Char.IsLetterOrDigit(c))
					retorno.Append(c);
			return retorno.ToString();
		}
	}
}
