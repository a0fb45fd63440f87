using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace PelsaZa.OfficeManager.ControleGn
{
	/// <summary>
	/// A sheet read from delimited text (CSV): cells by zero-based line and column. Quoted cells (text delimiter, '"' unless
	/// given) may hold the separator, line breaks and doubled quotes. Numbers and dates are read in the given culture.
	/// </summary>
	public class SpreadsheetReader
	{
		private readonly List<string[]> linhas = new List<string[]>();
		private readonly bool containsHeader;
		private readonly CultureInfo cultura;

		public SpreadsheetReader(string conteudo, char separador, bool containsHeader, CultureInfo cultura)
			: this(conteudo, separador, '"', containsHeader, cultura) { }

		public SpreadsheetReader(string conteudo, char separador, char delimitadorTexto, bool containsHeader, CultureInfo cultura)
		{
			this.containsHeader = containsHeader;
			this.cultura = cultura ?? CultureInfo.CurrentCulture;
			Ler(conteudo ?? "", separador, delimitadorTexto);
		}

		/// <summary>True when the first line holds the column titles.</summary>
		public bool ContainsHeader { get { return containsHeader; } }

		public int NumberOfLines { get { return linhas.Count; } }

		/// <summary>The cell's text, trimmed; "" outside the sheet.</summary>
		public string ReadText(int linha, int coluna)
		{
			if (linha < 0 || linha >= linhas.Count || coluna < 0 || coluna >= linhas[linha].Length)
				return String.Empty;
			return linhas[linha][coluna].Trim();
		}

		public bool IsEmpty(int linha, int coluna)
		{
			return ReadText(linha, coluna).Length == 0;
		}

		public bool IsEmptyLine(int linha)
		{
			if (linha < 0 || linha >= linhas.Count)
				return true;
			for (int c = 0; c < linhas[linha].Length; c++)
				if (!IsEmpty(linha, c))
					return false;
			return true;
		}

		/// <summary>The cell as a number (0 when empty); a text that is no number throws CsvValueException.</summary>
		public decimal ReadDecimal(int linha, int coluna)
		{
			string texto = ReadText(linha, coluna);
			if (texto.Length == 0)
				return 0;
			decimal valor;
			if (!Decimal.TryParse(texto, NumberStyles.Number, cultura, out valor))
				throw new CsvValueException(linha, coluna, texto, new string[] { "número" });
			return valor;
		}

		/// <summary>The cell as a date; an empty cell or a text that is no date throws CsvValueException.</summary>
		public DateTime ReadDate(int linha, int coluna)
		{
			string texto = ReadText(linha, coluna);
			DateTime valor;
			if (!DateTime.TryParse(texto, cultura, DateTimeStyles.AllowWhiteSpaces, out valor))
				throw new CsvValueException(linha, coluna, texto, new string[] { "data" });
			return valor;
		}

		private void Ler(string conteudo, char separador, char delimitadorTexto)
		{
			List<string> celulas = new List<string>();
			StringBuilder celula = new StringBuilder();
			bool aspas = false;
			for (int i = 0; i < conteudo.Length; i++)
			{
				char c = conteudo[i];
				if (aspas)
				{
					if (c != delimitadorTexto)
						celula.Append(c);
					else if (i + 1 < conteudo.Length && conteudo[i + 1] == delimitadorTexto)
						celula.Append(conteudo[++i]);
					else
						aspas = false;
				}
				else if (c == delimitadorTexto)
					aspas = true;
				else if (c == separador)
				{
					celulas.Add(celula.ToString());
					celula.Length = 0;
				}
				else if (c == '\r' || c == '\n')
				{
					if (c == '\r' && i + 1 < conteudo.Length && conteudo[i + 1] == '\n')
						i++;
					celulas.Add(celula.ToString());
					celula.Length = 0;
					linhas.Add(celulas.ToArray());
					celulas.Clear();
				}
				else
					celula.Append(c);
			}
			if (celula.Length > 0 || celulas.Count > 0)
			{
				celulas.Add(celula.ToString());
				linhas.Add(celulas.ToArray());
			}
		}
	}
}
