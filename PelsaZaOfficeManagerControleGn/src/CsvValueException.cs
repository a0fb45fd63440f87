using System;

namespace PelsaZa.OfficeManager.ControleGn
{
	/// <summary>A cell of an imported sheet whose content does not fit what the column expects.</summary>
	public class CsvValueException : Exception
	{
		private readonly int linha;
		private readonly int coluna;
		private readonly string valor;
		private readonly string[] argumentos;

		public CsvValueException(int linha, int coluna, string valor, string[] argumentos)
			: this(linha, coluna, valor, argumentos, String.Format("Valor inválido '{0}' na linha {1}, coluna {2}{3}.", valor, linha + 1, coluna + 1,
				argumentos != null && argumentos.Length > 0 ? " (" + String.Join(", ", argumentos) + ")" : ""))
		{
		}

		public CsvValueException(int linha, int coluna, string valor, string[] argumentos, string message) : base(message)
		{
			this.linha = linha;
			this.coluna = coluna;
			this.valor = valor;
			this.argumentos = argumentos ?? new string[0];
		}

		/// <summary>Zero-based line of the cell.</summary>
		public int Linha { get { return linha; } }

		/// <summary>Zero-based column of the cell.</summary>
		public int Coluna { get { return coluna; } }

		public string Valor { get { return valor; } }

		public string[] Argumentos { get { return argumentos; } }
	}
}
