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
		public static string RemoveAcentuacaoFormatacao(this string texto)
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
		public static string ObterSubstring(this string texto, int tamanhoMaximo)
		{
			if (texto == null)
				return String.Empty;
			return texto.Length > tamanhoMaximo ? texto.Substring(0, Math.Max(0, tamanhoMaximo)) : texto;
		}

		/// <summary>Só as letras e dígitos do texto, sem pontos, traços, barras e brancos: "062.123/0001-9" = "06212300019" ("" para null).</summary>
		public static string RetornaTextoSemFormatacao(this string texto)
		{
			if (texto == null)
				return String.Empty;
			System.Text.StringBuilder retorno = new System.Text.StringBuilder();
			foreach (char c in texto)
				if (Char.IsLetterOrDigit(c))
					retorno.Append(c);
			return retorno.ToString();
		}
		/// <summary>Texto com zeros à esquerda até o tamanho; mais longo, ficam os últimos tamanho caracteres ("" vira só zeros).</summary>
		public static string InsereZeroEsquerda(this string texto, int tamanho)
		{
			texto = texto ?? String.Empty;
			return texto.Length > tamanho ? texto.Substring(texto.Length - tamanho) : texto.PadLeft(tamanho, '0');
		}

		/// <summary>Texto com brancos à direita até o tamanho; mais longo, ficam os primeiros tamanho caracteres.</summary>
		public static string InsereEspacosDireita(this string texto, int tamanho)
		{
			texto = texto ?? String.Empty;
			return texto.Length > tamanho ? texto.Substring(0, tamanho) : texto.PadRight(tamanho, Espaco);
		}

		/// <summary>quantidade brancos.</summary>
		public static string InsereBranco(int quantidade)
		{
			return Repetir(Espaco, quantidade);
		}

		/// <summary>Valor em centavos, sem sinal nem separadores: 12,3 = "1230".</summary>
		public static string FormatarValor(this decimal valor)
		{
			return Math.Abs(Math.Round(valor * 100m, 0, MidpointRounding.AwayFromZero)).ToString("0", System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>Valor em centavos com zeros à esquerda até o tamanho.</summary>
		public static string FormatarValor(this decimal valor, int tamanho)
		{
			return InsereZeroEsquerda(FormatarValor(valor), tamanho);
		}

		/// <summary>Texto sem os acentos: "Ação" = "Acao" ("" para null).</summary>
		public static string RemoverAcentuacao(this string texto)
		{
			if (texto == null)
				return String.Empty;
			System.Text.StringBuilder retorno = new System.Text.StringBuilder();
			foreach (char c in texto.Normalize(System.Text.NormalizationForm.FormD))
				if (System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c) != System.Globalization.UnicodeCategory.NonSpacingMark)
					retorno.Append(c);
			return retorno.ToString().Normalize(System.Text.NormalizationForm.FormC);
		}

		/// <summary>Texto sem acentos para arquivos: o que ainda não for ASCII imprimível vira branco.</summary>
		public static string FormatarSemAcentuacao(this string texto)
		{
			char[] letras = RemoverAcentuacao(texto).ToCharArray();
			for (int i = 0; i < letras.Length; i++)
				if (letras[i] < ' ' || letras[i] > '~')
					letras[i] = Espaco;
			return new string(letras);
		}

		/// <summary>O texto sem os caracteres dados ("" para null): Remover("1234-5", '-', '.') = "12345".</summary>
		public static string Remover(this string texto, params char[] caracteres)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach (char c in texto ?? String.Empty)
				if (Array.IndexOf(caracteres, c) < 0)
					sb.Append(c);
			return sb.ToString();
		}

		/// <summary>Sequências de brancos reduzidas a um só.</summary>
		public static string RemoverEspacosEntrePalavras(this string texto)
		{
			return System.Text.RegularExpressions.Regex.Replace(texto ?? String.Empty, " {2,}", " ");
		}

		/// <summary>Digits of an already formatted number ("1.234,5600" -> "12345600"), zero-padded on the left to tamanho.</summary>
		public static string FormatarValor(this string valorFormatado, int tamanho)
		{
			return InsereZeroEsquerda(Digitos(valorFormatado), tamanho);
		}

		private static string Digitos(string texto)
		{
			System.Text.StringBuilder digitos = new System.Text.StringBuilder();
			foreach (char c in texto ?? String.Empty)
				if (Char.IsDigit(c))
					digitos.Append(c);
			return digitos.ToString();
		}

		/// <summary>As FormatarValor(valorFormatado, tamanho), refusing more digits than the field: throws ArgumentException(mensagem).</summary>
		public static string FormatarValor(this string valorFormatado, int tamanho, string mensagem)
		{
			VerificarTamanho(Digitos(valorFormatado).TrimStart('0'), tamanho, mensagem);
			return FormatarValor(valorFormatado, tamanho);
		}

		/// <summary>As FormatarValor(valor, tamanho), refusing a value wider than the field: throws ArgumentException(mensagem).</summary>
		public static string FormatarValor(this decimal valor, int tamanho, string mensagem)
		{
			VerificarTamanho(FormatarValor(valor), tamanho, mensagem);
			return FormatarValor(valor, tamanho);
		}

		/// <summary>As InsereZeroEsquerda(texto, tamanho), refusing a text wider than the field: throws ArgumentException(mensagem).</summary>
		public static string InsereZeroEsquerda(this string texto, int tamanho, string mensagem)
		{
			VerificarTamanho(texto, tamanho, mensagem);
			return InsereZeroEsquerda(texto, tamanho);
		}

		/// <summary>As InsereEspacosDireita(texto, tamanho), refusing a text wider than the field: throws ArgumentException(mensagem).</summary>
		public static string InsereEspacosDireita(this string texto, int tamanho, string mensagem)
		{
			VerificarTamanho(texto, tamanho, mensagem);
			return InsereEspacosDireita(texto, tamanho);
		}

		private static void VerificarTamanho(string texto, int tamanho, string mensagem)
		{
			if ((texto ?? String.Empty).Length > tamanho)
				throw new ArgumentException(mensagem);
		}
	}
}
