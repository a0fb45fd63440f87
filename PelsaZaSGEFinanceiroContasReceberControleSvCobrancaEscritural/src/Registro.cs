using System;
using System.Globalization;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural
{
	/// <summary>
	/// Classe base para todos os tipos de registro do arquivo de cobrança escritural
	/// que, por enquanto, apenas provê o conteúdo da linha do registro que compõe 
	/// a sua instância para poder ler os campos do arquivo retorno da Caixa e
	/// gera exceptions apropriadas caso não seja possível ler um registro de datas
	/// ou valores.
	/// </summary>
	public abstract class Registro
	{
		/// <summary>
		/// Return dates are six digits, day, month, two-digit year; parsing uses the invariant
		/// culture, so the machine's regional settings do not change the result.
		/// </summary>
		private const string MASCARA_DATA = "ddMMyy";

		#region Propriedades
		private string Conteudo;
		public TipoRegistro IdentificacaoRegistro;
		private int linha;
		#endregion

		#region Construtor
		/// <summary>
		/// Construtor da classe Registro.
		/// </summary>
		/// <param name="conteudo">Conteúdo da linha do arquivo retorno que corresponde ao registro.</param>
		/// <param name="numeroLinha"></param>
		protected Registro(string conteudo, int numeroLinha, TipoRegistro identificacao)
		{
			if (conteudo == null) throw new ArgumentNullException();
			this.Conteudo = conteudo;
			this.IdentificacaoRegistro = identificacao;
			this.linha = numeroLinha;
		}
		#endregion

		#region Métodos protegidos

		/// <summary>
		/// Tenta ler uma data a partir de um determinado índice do registro.
		/// </summary>
		/// <param name="zeroBasedIndex">Índice do campo lógico (01) do registro que deverá ser considerado o a começar para ler a data..</param>
		/// <returns>Valor da data se leitura bem sucedida e data de aviso de erro caso contrário.</returns>
		protected DateTime LerDateTime(int zeroBasedIndex)
		{
			return LerDateTime(zeroBasedIndex, true);
		}

		/// <summary>
		/// Tenta ler uma data a partir de um determinado índice do registro.
		/// </summary>
		/// <param name="zeroBasedIndex">Índice do campo lógico (01) do registro que deverá ser considerado o a começar para ler a data..</param>
		/// <returns>Valor da data se leitura bem sucedida e data de aviso de erro caso contrário.</returns>
		protected DateTime LerDateTime(int zeroBasedIndex, bool obrigatorio)
		{
			// A blank or too-short field skips parsing and returns DateTime.MinValue, even when
			// the date is marked mandatory.
			DateTime data = DateTime.MinValue;
			string textoData = Ler(zeroBasedIndex, MASCARA_DATA.Length);
			if (!String.IsNullOrEmpty(textoData))
			{
				if (DateTime.TryParseExact(textoData, MASCARA_DATA, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out data) == false)
				{
					// Only an optional field may carry "000000", which then reads as
					// DateTime.MinValue; any other text that fails to parse throws, with a 1-based
					// column.
					if (!obrigatorio && textoData == "000000") data = DateTime.MinValue;
					else throw new ExcecaoParsingArquivoCobrancaEscritural("Não foi possível interpretar um valor como data.", textoData, this.linha, zeroBasedIndex + 1);
				}
			}
			return data;
		}

		/// <summary>
		/// Tenta ler um valor decimal a partir de um determinado ínice do registro.
		/// </summary>
		/// <param name="zeroBasedIndex">Índice do campo lógico (01) do registro que deverá ser considerado o a começar para ler o valor decimal..</param>
		/// <returns>Valor decimal se leitura bem sucedida e data de aviso de erro caso contrário.</returns>
		protected decimal LerDecimal(int zeroBasedIndex, int tamanho)
		{
			return LerDecimal(zeroBasedIndex, tamanho, 2);
		}

		/// <summary>
		/// Amounts come with implied decimals, so a comma is inserted before the last numeroCasas
		/// digits: "0000000012345" with 2 places becomes "00000000123,45", that is 123.45.
		/// </summary>
		protected decimal LerDecimal(int zeroBasedIndex, int tamanho, int numeroCasas)
		{
			decimal valor = 0;
			string textoValor = Ler(zeroBasedIndex, tamanho);
			if (!String.IsNullOrEmpty(textoValor))
			{
				// A trimmed value shorter than numeroCasas gives a negative index here and Insert
				// throws ArgumentOutOfRangeException, not the parsing exception.
				textoValor = textoValor.Insert(textoValor.Length - numeroCasas, ",");
				// TryParse uses a culture whose decimal separator is a comma, so the inserted
				// comma reads as the decimal separator whatever the current culture is.
				if (Decimal.TryParse(textoValor, NumberStyles.Number, new CultureInfo("pt-BR"), out valor) == false)
				{
					throw new ExcecaoParsingArquivoCobrancaEscritural("Não foi possível interpretar um valor decimal.", textoValor, this.linha, zeroBasedIndex + 1);
				}
			}
			return valor;
		}

		/// <summary>
		/// Positions are 0-based, so a layout column n is passed as n - 1.
		/// </summary>
		internal string Ler(int zeroBasedIndex, int tamanho)
		{
			return Ler(this.Conteudo, zeroBasedIndex, tamanho);
		}
		#endregion

		#region Métodos estáticos
		/// <summary>
		/// Recebe o conteúdo de um registro e define, em enum de forma batch, de que tipo de registro se trata.
		/// </summary>
		/// <param name="conteudo">Registro do qual sabemos apenas o conteúdo.</param>
		/// <returns>Enum identificando o tipo de registro.</returns>
		public static TipoRegistro IdentificarRegistro(string conteudo)
		{
			// The first character of a line is its record type; a non-digit means the file is not
			// a return file at all.
			string identificador = Ler(conteudo, 0, 1);
			int resultado;
			if (Int32.TryParse(identificador, out resultado))
			{
				// Any digit is cast, including ones with no TipoRegistro member.
				return (TipoRegistro)resultado;
			}
			else throw new ExcecaoParametrosInsuficientesCobrancaEscritural("O conteúdo do arquivo de retorno é inválido. Verifique se foi selecionado um arquivo de retorno mesmo.");
		}

		/// <summary>
		/// Lê o conteúdo de um registro do arquivo de retorno da cobrança escritural
		/// a partir de um índice específico com um campo de determinado tamanho.
		/// </summary>
		/// <param name="conteudo">Conteúdo da linha do arquivo.</param>
		/// <param name="zeroBasedIndex">Índice do campo lógico (01) que está sendo lido.</param>
		/// <param name="tamanho">Tamanho do campo sendo lido.</param>
		/// <returns>Texto lido e tratado.</returns>
		private static string Ler(string conteudo, int zeroBasedIndex, int tamanho)
		{
			// A field that runs past the end of the line yields an empty string instead of
			// throwing, and every field read is trimmed.
			return conteudo != null && conteudo.Length >= zeroBasedIndex + tamanho ? conteudo.Substring(zeroBasedIndex, tamanho).Trim() : String.Empty;
		}
		#endregion
	}
}
