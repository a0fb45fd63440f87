using System;
using System.Collections.Generic;
using System.Globalization;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.PagamentoEletronico
{
	/// <summary>
	/// One 240-column line of a CNAB 240 payment file; positions are 1-based as in the layout.
	/// </summary>
	public abstract class RegistroArquivo
	{
		public const int Tamanho = 240;

		private readonly string linha;

		protected RegistroArquivo(string linha)
		{
			this.linha = (linha ?? string.Empty).PadRight(Tamanho);
		}

		public string Linha
		{
			get { return linha; }
		}

		protected string Campo(int posicao, int tamanho)
		{
			return linha.Substring(posicao - 1, tamanho).Trim();
		}

		/// <summary>Numeric field with two implied decimals; blank reads 0.</summary>
		protected decimal Valor(int posicao, int tamanho)
		{
			string texto = Campo(posicao, tamanho);
			return texto.Length == 0 ? 0m : decimal.Parse(texto, NumberStyles.None, CultureInfo.InvariantCulture) / 100m;
		}

		/// <summary>DDMMAAAA; blank or zeros read DateTime.MinValue.</summary>
		protected DateTime Data(int posicao)
		{
			string texto = Campo(posicao, 8);
			if (texto.Length == 0 || texto.Trim('0').Length == 0)
				return DateTime.MinValue;
			return DateTime.ParseExact(texto, "ddMMyyyy", CultureInfo.InvariantCulture);
		}

		/// <summary>Return occurrence codes of columns 231-240, two characters each, up to the first blank pair.</summary>
		protected List<string> LerOcorrencias()
		{
			List<string> codigos = new List<string>();
			for (int posicao = 231; posicao < 241; posicao += 2)
			{
				string codigo = Campo(posicao, 2);
				if (codigo.Length == 0)
					break;
				codigos.Add(codigo);
			}
			return codigos;
		}
	}
}
