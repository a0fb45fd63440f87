/*
 * Summarises a D100 document's items for one combination of ICMS CST, CFOP and rate. Equality and
 * hash code use only those three values, so items that share them meet in the same D190. The
 * amounts are public fields the caller accumulates. TratarICMSDespesasFrete adds the ICMS on
 * apportioned expenses and freight, as computed by the builder's wrapper.
 */
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal {
	using System;
	using System.Text;
	
	using Brabevex.Server.EventHandlers;
	using Brabevex.Server.Persistence;

	using PelsaZa.SGE;
	using PelsaZa.SGE.Entidade;
	
	public class RegistroD190 : ModeloRegistro {
		private RegistroD100 _paiD100;
		
		public string CSTICMS;
		public string CFOP;
		public decimal AliquotaICMS;
		public decimal ValorOperacao;
		public decimal BaseCalculoICMS;
		public decimal ValorICMS;
		public decimal ValorTotalItem;
		
		public override ModeloRegistro[] Filhos {
			get {
				return null;
			}
		}
		
		public RegistroD100 PaiD100 {
			get {
				return this._paiD100;
			}
		}

		public decimal ReducaoBaseCalculoICMS {
			get {
				decimal valor = 0;
				// The reduction applies only when the CST ends in 20 or 70; it is the item total
				// minus the ICMS base and never goes below zero. CST "020" with total 100.00 and
				// base 60.00 gives 40.00. A base of 120.00 would give -20.00, so 0 is returned.
				// CST "000" gives 0.
				if ((CSTICMS != null) && (CSTICMS.EndsWith("20") || CSTICMS.EndsWith("70"))) {
					valor = (ValorTotalItem - BaseCalculoICMS);
				}
				
				if (valor > 0) {
					return valor;
				}
				
				return 0;
			}
		}
		
		#region Construtores
		public RegistroD190(RegistroD100 pai) : base("D190") {
			this._paiD100 = pai;
		}

		public RegistroD190(RegistroD100 pai, string cstICMS, string cfop, decimal aliquotaICMS) :
			this(pai) {
			this.CSTICMS = cstICMS;
			this.CFOP = cfop;
			this.AliquotaICMS = aliquotaICMS;
		}
		#endregion Construtores
		#region Métodos de Negócio
		public override bool Equals(object obj){
			if (obj == null) {
				return false;
			}
			if (obj == this) {
				return true;
			}
			if (obj.GetType() != base.GetType()) {
				return false;
			}
			RegistroD190 proxy = (RegistroD190) obj;
			return (CSTICMS == proxy.CSTICMS && CFOP == proxy.CFOP && AliquotaICMS == proxy.AliquotaICMS);
		}

		public override string ToString() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			this.PreencherInicio(sb);
			this.PreencherCampo(sb, this.CodigoRegistro);
			this.PreencherCampo(sb, CSTICMS);
			this.PreencherCampo(sb, CFOP);
			this.PreencherCampo(sb, AliquotaICMS);
			this.PreencherCampo(sb, ValorOperacao);
			this.PreencherCampo(sb, BaseCalculoICMS);
			this.PreencherCampo(sb, ValorICMS);
			// ValorTotalItem is not written as a field of its own; it enters the line only through
			// this reduction.
			this.PreencherCampo(sb, ReducaoBaseCalculoICMS);
			this.PreencherCampo(sb, string.Empty);
			this.PreencherFim(sb);

			return sb.ToString();
		}
		public override int GetHashCode() {
			// Combines the same three values Equals compares, so equal records get equal hash
			// codes.
			return UtilHashCode(CSTICMS) + (103 * UtilHashCode(CFOP)) + (137 * AliquotaICMS.GetHashCode());
		}
		#endregion Métodos de Negócio

		public void TratarICMSDespesasFrete(string estadoNota, decimal rateioValorDespesasFreteICMS, decimal rateioValorDespesas, decimal rateioValorFrete) {
			decimal valorICMSDespesasFrete = 0;
			decimal baseCalculoICMSDespesasFrete = 0;

			// The wrapper fills in the base and the ICMS for the apportioned expenses and freight.
			// Both are added to the current totals rather than assigned, so each call raises them.
			// The larger base also lowers the reduction computed above.
			this.PaiD100.PaiD001.PaiBlocoD.Builder.Wrapper.CalcularICMSDespesasFrete(
				out baseCalculoICMSDespesasFrete, 
				out valorICMSDespesasFrete,
				estadoNota, rateioValorDespesasFreteICMS,
				rateioValorDespesas, rateioValorFrete);

			// Soma impostos das despesas e frete do item nos impostos do produto
			this.ValorICMS += valorICMSDespesasFrete;
			this.BaseCalculoICMS += baseCalculoICMSDespesasFrete;
		}

	}

}
