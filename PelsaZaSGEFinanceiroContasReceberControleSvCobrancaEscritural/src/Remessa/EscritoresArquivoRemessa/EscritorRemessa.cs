using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural.Remessa.ArquivoRemessa;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural.Remessa.EscritoresArquivoRemessa
{
	/// <summary>
	/// Responsável por escrever um arquivo remessa da cobrança escritural para uma composição estática de uma fatura - ou "Título".
	/// </summary>
	public abstract class EscritorRemessa
	{
		/// <summary>
		/// Collects every line written; a writer instance is meant for one file, since it never
		/// clears.
		/// </summary>
		protected StringBuilder construtorArquivo;

		protected abstract void EscreverHeader(HeaderRemessaCobrancaEscritural header);
		protected abstract void EscreverTrailler(TraillerRemessaCobrancaEscritural trailler);
		
		protected abstract void EscreverDetalhe(DetalheRemessaCobrancaEscritural detalhe);

		//---------------------------------------------------------
		//Detalhes Opcionais
		protected abstract void EscreverDetalheOpcionalMulta(DetalheOpcionalMultaRemessaCobrancaEscritural detalheOpcionalMulta);
		protected abstract void EscreverDetalheOpcionalEnvioEmail(DetalheOpcionalEnvioEmailCobrancaEscritural detalheOpcionalEnvioEmail);

		public EscritorRemessa()
		{
			this.construtorArquivo = new StringBuilder();
		}

		/// <summary>
		/// Writes each mandatory detail and then its fine and e-mail lines, matching the numbering
		/// given when the file was built.
		/// </summary>
		protected void EscreverDetalhes(Dictionary<DetalheRemessaCobrancaEscritural, TuplaOpcionaisDetalhesArquivoRemessaCobranca> detalhes)
		{
			DetalheRemessaCobrancaEscritural detalheObrigatorio;
			DetalheOpcionalMultaRemessaCobrancaEscritural detalheOpcionalMulta;
			DetalheOpcionalEnvioEmailCobrancaEscritural detalheOpcionalEnvioEmail;

			foreach (KeyValuePair<DetalheRemessaCobrancaEscritural, TuplaOpcionaisDetalhesArquivoRemessaCobranca> parObrigatorioOpcional in detalhes)
			{
				detalheObrigatorio = parObrigatorioOpcional.Key;
				EscreverDetalhe(detalheObrigatorio);

				detalheOpcionalMulta = parObrigatorioOpcional.Value.detalheMulta;
				if(detalheOpcionalMulta != null) this.EscreverDetalheOpcionalMulta(detalheOpcionalMulta);

				detalheOpcionalEnvioEmail = parObrigatorioOpcional.Value.detalheEnvioEmail;
				if(detalheOpcionalEnvioEmail != null) this.EscreverDetalheOpcionalEnvioEmail(detalheOpcionalEnvioEmail);
			}
		}

		/// <summary>
		/// Header, details and trailer must be written in this order so that the lines match their
		/// sequence numbers.
		/// </summary>
		public string EscreverArquivo(ArquivoRemessaCobrancaEscritural arquivo)
		{
			EscreverHeader(arquivo.Header);
			EscreverDetalhes(arquivo.Detalhes);
			EscreverTrailler(arquivo.Trailler);

			return construtorArquivo.ToString();
		}

		#region Métodos protegidos

		/// <summary>
		/// Formata um texto no padrão exigido pelo leiaute para a remessa.
		/// </summary>
		/// <param name="texto">Texto a ser formatado</param>
		/// <param name="tamanho">Número de caracteres que o novo texto terá</param>
		/// <returns>String representando o texto no padrão remessa</returns>
		protected string FormatarTexto(string texto, int tamanho)
		{
			return FormatarTexto(texto, tamanho, true);
		}

		/// <summary>
		/// Formata um texto no padrão exigido pelo leiaute para a remessa.
		/// </summary>
		/// <param name="texto">Texto a ser formatado</param>
		/// <param name="tamanho">Número de caracteres que o novo texto terá</param>
		/// <returns>String representando o texto no padrão remessa</returns>
		protected string FormatarTexto(string texto, int tamanho, bool retirarPontuacoes)
		{
			texto = this.FormatarTextoAcentuacoes(texto, retirarPontuacoes);

            // Text is cut or padded on the right with blanks to exactly tamanho, so the field
            // widths always add up.
            if (texto.Length > tamanho) texto = texto.Substring(0, tamanho);
			else if (texto.Length < tamanho)
				texto += ManipuladorString.InsereBranco(tamanho - texto.Length);

			return texto;
		}

		/// <summary>
		/// Converte acentuações para lançamento em campo remessa e converte para UPPERCASE.
		/// </summary>
		/// <param name="texto">Texto a ser formatado</param>
		/// <param name="retirarPontuacoes">Determinga se serão retiradas as pontuações do texto antes de alimentar o campo remessa</param>
		/// <returns></returns>
		private string FormatarTextoAcentuacoes(string texto, bool retirarPontuacoes)
		{
			if (retirarPontuacoes == true)
			{
				texto = ManipuladorString.FormatarSemAcentuacao(texto).ToUpper();
			}
			else // retirarPontuacoes == false -> significa que a pontuação do texto será mantida no campo remessa.
			{
				texto = ManipuladorString.RemoverAcentuacao(texto).ToUpper();
			}

			return texto;
		}

		/// <summary>
		/// Formata um valor numeral para o padrão desejado no leiaute da remessa.
		/// </summary>
		/// <param name="numero">Valor a ser formatado</param>
		/// <param name="tamanho">Número de caracteres que o novo texto terá</param>
		/// <returns>O valor em forma de texto no formato padrão de remessa</returns>
		protected string FormatarNumeroTexto(long numero, int tamanho)
		{
			string numeroAsString = numero.ToString();
			return FormatarNumeroTextoAsIs(numeroAsString, tamanho);
		}

		/// <summary>
		/// Converte um valor numeral em texto para o padrão de remessa, mantendo apenas os dígitos.
		/// </summary>
		/// <param name="numeroAsString">Número em forma de texto</param>
		/// <param name="tamanho">Tamanho a ser utilizado na conversão</param>
		/// <returns></returns>
		protected string FormatarNumeroTexto(string numeroAsString, int tamanho)
		{
			numeroAsString = Regex.Replace(numeroAsString, "[^0-9]", string.Empty);
			return FormatarNumeroTextoAsIs(numeroAsString, tamanho);
		}

		private string FormatarNumeroTextoAsIs(string numeroAsString, int tamanho)
		{
            if (numeroAsString == null) numeroAsString = String.Empty;
            // Numbers are left-padded with zeros; longer ones keep their leftmost digits, so for
            // example 1234567 in 5 places gives "12345".
            if (numeroAsString.Length > tamanho) numeroAsString = numeroAsString.Substring(0, tamanho);
            else if (numeroAsString.Length < tamanho)
                numeroAsString = ManipuladorString.Repetir('0', tamanho - numeroAsString.Length) + numeroAsString;

			return numeroAsString;
		}

		/// <summary>
		/// Formata uma data conforme o padrão remessa.
		/// </summary>
		protected string FormatarDataDDMMAA(DateTime data)
		{
			return string.Format("{0:ddMMyy}", data);
		}

		/// <summary>
		/// Formata um valor no padrão exigido pelo leiaute da remessa.
		/// </summary>
		/// <param name="valor">Valor a ser formatado</param>
		/// <param name="tamanho">Número de caracteres que o novo texto terá</param>
		/// <returns>O valor em forma de texto no formato padrão de remessa</returns>
		protected string FormatarValor(decimal valor, int tamanho)
		{
			// The value is written without a separator with two implied decimals: 123.45 at width
			// 13 gives "0000000012345".
			valor = Math.Round(valor, 2);
			int casasDecimais = ObterCasasDecimais(valor);
			// The whole part must fit an int, or Convert throws OverflowException.
			int parteInteira = Convert.ToInt32(Math.Truncate(valor));

			string numeroFormatado = parteInteira + ManipuladorString.InsereZeroEsquerda(casasDecimais + "", 2);

			return ManipuladorString.InsereZeroEsquerda(numeroFormatado, tamanho);
		}

		private int ObterCasasDecimais(decimal numero)
		{
			decimal inteiro = numero - Math.Floor(numero);
			// Cents are taken from the fraction times 100, rounded by Convert.ToInt32.
			int casasDecimais = Convert.ToInt32((double)inteiro * Math.Pow(10, 2));
			return casasDecimais;
		}
		#endregion
	}
}
