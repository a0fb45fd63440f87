/*
 * Models an M700 record for deferred contribution under an M001 parent. Equals and GetHashCode use
 * the type code, the deferred credit nature, the period and the receipt date, so the amounts play
 * no part in identity and two records with the same four keys compare equal. The amount payable
 * from earlier periods is derived, not stored.
 */
using System;
using System.Text;
using System.Data.Odbc;


namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{	
	public class RegistroM700 : ModeloRegistro
	{
		public string CodigoTipoContribuicao;	
		public decimal ValorContribuicaoApuradaDiferida;	
		public string NaturezaCreditoDiferido;	
		public decimal ValorCreditoDescontarDiferido;	
		public DateTime PeriodoApuracao;	
		public DateTime DataRecebimento;	

		public override ModeloRegistro[] Filhos
		{
			get
			{
				return null;
			}
		}
		private RegistroM001 _paiM001;
		public RegistroM001 PaiM001
		{ 
			get
			{
				return _paiM001;
			}
		}

		public decimal ValorContribuicaoRecolherDiferidaPeriodosAnteriores
		{
			get
			{
				// Deferred contribution minus deferred credit, so 500 and 120 give 380; recomputed
				// on every read.
				return this.ValorContribuicaoApuradaDiferida - this.ValorCreditoDescontarDiferido;
			}
		}

		/// <summary>
		/// Leaves the key fields null and the dates at their default; the five-argument constructor
		/// fills them.
		/// </summary>
		public RegistroM700(RegistroM001 pai)
			: base("M700")
		{
			_paiM001 = pai;
		}
		
		public RegistroM700(RegistroM001 pai, string codigoTipoContribuicao, string natureza, DateTime periodo, DateTime data)
			: this(pai)
		{
			this.CodigoTipoContribuicao = codigoTipoContribuicao;
			this.NaturezaCreditoDiferido = natureza;
			this.PeriodoApuracao = periodo;
			this.DataRecebimento = data;
		}

		public override bool Equals(object obj)
		{
			if(obj == null)
				return false;
			if(obj == this)
				return true;
			if(obj.GetType() != this.GetType())
				return false;

			RegistroM700 reg = (RegistroM700)obj;

			return
				object.Equals(this.CodigoTipoContribuicao, reg.CodigoTipoContribuicao) &&
				object.Equals(this.NaturezaCreditoDiferido, reg.NaturezaCreditoDiferido) &&
				object.Equals(this.PeriodoApuracao, reg.PeriodoApuracao) &&
				object.Equals(this.DataRecebimento, reg.DataRecebimento);
		}

		public override int GetHashCode()
		{
			// Weights the same four fields that Equals compares, so equal records share a hash
			// code.
			return
				UtilHashCode(this.CodigoTipoContribuicao) * 93 +
				UtilHashCode(this.NaturezaCreditoDiferido) * 13 +
				UtilHashCode(this.PeriodoApuracao) * 113 +
				UtilHashCode(this.DataRecebimento);
		}	

		public override string ToString()
		{
			StringBuilder stb = new StringBuilder();
			this.PreencherInicio(stb);
			PreencherCampo(stb, this.CodigoRegistro);
			PreencherCampo(stb, this.CodigoTipoContribuicao);
			PreencherCampo(stb, this.ValorContribuicaoApuradaDiferida);
			PreencherCampo(stb, this.NaturezaCreditoDiferido);
			PreencherCampo(stb, this.ValorCreditoDescontarDiferido);
			PreencherCampo(stb, this.ValorContribuicaoRecolherDiferidaPeriodosAnteriores);
			// Only the month and year of the period are written; the receipt date goes through the
			// full-date overload.
			PreencherCampoMesAno(stb, PeriodoApuracao);
			PreencherCampo(stb, DataRecebimento);
			this.PreencherFim(stb);
			return stb.ToString();
		}
	}
}
