/*
 * Represents an M300 record of deferred contribution amounts under an M001 and writes it as a text
 * line. Identity is the combination of contribution type code, deferred credit nature, apuração
 * period and receipt date. The amount fields play no part in equality. The amount to collect is
 * computed on read rather than stored.
 */
namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class RegistroM300 : ModeloRegistro
	{
		public RegistroM300(RegistroM001 pai)
			: base("M300")
		{
			_paiM001 = pai;
		}

		public RegistroM300(RegistroM001 pai, string codigoTipoContribuicao, string natureza, System.DateTime periodo, System.DateTime data)
			: this(pai)
		{
			CodigoTipoContribuicao = codigoTipoContribuicao;
			NaturezaCreditoDiferido = natureza;
			PeriodoApuracao = periodo;
			DataRecebimento = data;
		}

		public override bool Equals(
			object obj)
		{
			if (obj == null)
				return false;
			if (obj == this)
				return true;
			if (obj.GetType() != GetType())
				return false;
			RegistroM300 outro = (RegistroM300)obj;
			// The DateTime values are boxed and compared by value, so separate instances with the
			// same period and date match.
			return
				object.Equals(this.CodigoTipoContribuicao, outro.CodigoTipoContribuicao) &&
				object.Equals(this.NaturezaCreditoDiferido, outro.NaturezaCreditoDiferido) &&
				object.Equals(this.PeriodoApuracao, outro.PeriodoApuracao) &&
				object.Equals(this.DataRecebimento, outro.DataRecebimento);
		}

		public override int GetHashCode()
		{
			return
				UtilHashCode(this.CodigoTipoContribuicao) * 93 +
				UtilHashCode(this.NaturezaCreditoDiferido) * 13 +
				UtilHashCode(this.PeriodoApuracao) * 113 +
				UtilHashCode(this.DataRecebimento);
		}

		public override string ToString()
		{
			System.Text.StringBuilder texto = new System.Text.StringBuilder();
			PreencherInicio(texto);
			PreencherCampo(texto, CodigoRegistro);
			PreencherCampo(texto, CodigoTipoContribuicao);
			PreencherCampo(texto, ValorContribuicaoApuradaDiferida);
			PreencherCampo(texto, NaturezaCreditoDiferido);
			PreencherCampo(texto, ValorCreditoDescontarDiferido);
			PreencherCampo(texto, ValorContribuicaoRecolherDiferidaPeriodosAnteriores);
			// The period goes through PreencherCampoMesAno, while the receipt date goes through
			// the general PreencherCampo.
			PreencherCampoMesAno(texto, PeriodoApuracao);
			PreencherCampo(texto, DataRecebimento);
			PreencherFim(texto);
			return texto.ToString();
		}

		public override ModeloRegistro[] Filhos
		{
			get { return null; }
		}

		public RegistroM001 PaiM001
		{
			get { return _paiM001; }
		}

		/// <summary>
		/// Recomputed on every read as deferred contribution minus deferred credit. For example,
		/// 1000.00 and 250.00 give 750.00. A credit larger than the contribution gives a negative
		/// result.
		/// </summary>
		public decimal ValorContribuicaoRecolherDiferidaPeriodosAnteriores
		{
			get
			{
				return ValorContribuicaoApuradaDiferida - ValorCreditoDescontarDiferido;
			}
		}

		public string CodigoTipoContribuicao;
		public decimal ValorContribuicaoApuradaDiferida;
		public string NaturezaCreditoDiferido;
		public decimal ValorCreditoDescontarDiferido;
		public System.DateTime PeriodoApuracao;
		public System.DateTime DataRecebimento;

		private RegistroM001 _paiM001;
	}
}
