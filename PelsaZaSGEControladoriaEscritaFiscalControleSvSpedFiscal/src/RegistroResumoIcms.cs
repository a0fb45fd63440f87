/*
 * Writes record C190, a summary of one invoice's items grouped by CST, CFOP and ICMS rate. The
 * constructor sets the three key fields. Every monetary value is recomputed on each access by
 * scanning the parent C100's RegistrosC170IncluindoExtraOficiais and summing only the items that
 * EhRelevante matches to this key. Equals and GetHashCode use the same key, so two summaries with
 * equal keys are equal even when they belong to different invoices.
 */
using System;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroResumoIcms : ModeloRegistro
	{
		#region Campos de Valor

		private RegistroNotaFiscal _paiC100;

		#endregion

		#region Campos de ligaçao

		/// <summary>
		/// Código da situação tributária do ICMS, conforme a Tabela indicada no item 4.3.1.
		/// </summary>
		/// <remarks>
		/// Campo obrigatório.
		/// </remarks>
		public string CSTICMS;
		
		/// <summary>
		/// Código Fiscal de Operações e Prestações, conforme a tabela indicada no item 4.2.3.
		/// </summary>
		/// <remarks>
		/// Campo obrigatório.
		/// </remarks>
		public string CFOP;

		/// <summary>
		/// Alíquota do ICMS.
		/// </summary>
		public decimal AliquotaICMS;

		#endregion

		#region Filhos

		public override ModeloRegistro[] Filhos { get { return null; } }

		#endregion

		#region Campos Relacionais

		public RegistroNotaFiscal PaiC100 { get { return _paiC100; } }

		#endregion

		#region Propriedades de leitura encapsulando campos

		/// <summary>
		/// For each matching item, adds the total, prorated expenses, freight, insurance, ICMS-ST
		/// and IPI, and subtracts the discount only when the parent's IndicadorOperacao is "0".
		/// Example: total 100, freight 10, IPI 5, discount 3 and the rest zero give 115, or 112
		/// when the indicator is "0".
		/// </summary>
		public decimal ValorOperacao
		{
			get
			{
				decimal valor = new decimal(0);
				foreach(RegistroItemNota c170 in PaiC100.RegistrosC170IncluindoExtraOficiais)
					if (EhRelevante(c170))
					{
						valor += c170.ValorTotal + c170.RateioValorDespesas + c170.RateioValorFrete + c170.ValorICMSST + c170.ValorIPI +  c170.RateioValorSeguro;
						
						if (PaiC100.IndicadorOperacao == "0")
							valor -= c170.ValorDesconto;
					}

				return valor;
			}
		}

		/// <summary>
		/// No matching items, or an empty item list, gives zero. The other sums below work the same
		/// way.
		/// </summary>
		public decimal BaseCalculoICMS
		{
			get
			{
				decimal valor = new decimal(0);
				foreach(RegistroItemNota c170 in PaiC100.RegistrosC170IncluindoExtraOficiais)
					if (EhRelevante(c170))
						valor += c170.BaseCalculoICMS;

				return valor;
			}
		}

		public decimal ValorICMS
		{
			get
			{
				decimal valor = new decimal(0);
				foreach(RegistroItemNota c170 in PaiC100.RegistrosC170IncluindoExtraOficiais)
					if (EhRelevante(c170))
						valor += c170.ValorICMS;

				return valor;
			}
		}

		public decimal BaseCalculoICMSST
		{
			get
			{
				decimal valor = new decimal(0);
				foreach(RegistroItemNota c170 in PaiC100.RegistrosC170IncluindoExtraOficiais)
					if (EhRelevante(c170))
						valor += c170.BaseCalculoICMSST;

				return valor;
			}
		}

		public decimal ValorICMSST
		{
			get
			{
				decimal valor = new decimal(0);
				foreach(RegistroItemNota c170 in PaiC100.RegistrosC170IncluindoExtraOficiais)
					if (EhRelevante(c170))
						valor += c170.ValorICMSST;

				return valor;
			}
		}

		/// <summary>
		/// Applies only to CST values ending in "20" or "70": the total of the matching items minus
		/// their ICMS base, floored at zero. Example: totals of 200 and a base of 150 give 50,
		/// while a base of 210 gives 0. A null CST also gives 0.
		/// </summary>
		public decimal ReducaoBaseCalculoICMS
		{
			get
			{
				decimal valor = new decimal(0);
				
				if(CSTICMS != null)
				{
					if (CSTICMS.EndsWith("20") || CSTICMS.EndsWith("70"))
						valor = ValorTotalItem - BaseCalculoICMS;
				}

				return valor > 0 ? valor : 0;
			}
		}

		public decimal ValorIPI
		{
			get
			{
				decimal valor = new decimal(0);
				foreach(RegistroItemNota c170 in PaiC100.RegistrosC170IncluindoExtraOficiais)
					if (EhRelevante(c170))
						valor += c170.ValorIPI;

				return valor;
			}
		}

		/// <summary>
		/// Plain item totals without freight, expenses or taxes, used by the reduction above.
		/// </summary>
		public decimal ValorTotalItem
		{
			get
			{
				decimal valor = new decimal(0);
				foreach(RegistroItemNota c170 in PaiC100.RegistrosC170IncluindoExtraOficiais)
					if (EhRelevante(c170))
						valor += c170.ValorTotal;

				return valor;
			}
		}

		#endregion

		#region Constructors

		public RegistroResumoIcms(RegistroNotaFiscal pai) : base("C190")
		{
			_paiC100 = pai;
		}

		public RegistroResumoIcms(RegistroNotaFiscal pai, string cstICMS, string cfop, decimal aliquotaICMS) : this(pai)
		{
			CSTICMS = cstICMS;
			CFOP = cfop;
			AliquotaICMS = aliquotaICMS;
		}

		#endregion 

		#region Outros

		/// <summary>
		/// String == is ordinal, so codes must match exactly ("00" and "000" differ). Decimal ==
		/// compares values, so 18 and 18.00 match.
		/// </summary>
		private bool EhRelevante(RegistroItemNota c170)
		{
			return (c170.CSTICMS == CSTICMS) &&
				   (c170.CFOP == CFOP) &&
				   (c170.AliquotaICMS == AliquotaICMS);
		}

		#endregion

		#region Equals & GetHashCode

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			if (obj == this)
				return true;

			// The GetType comparison means an instance of a subclass is never equal to this one.
			// The parent C100 is not compared.
			if (obj.GetType() != this.GetType())
				return false;

			RegistroResumoIcms target = (RegistroResumoIcms) obj;

			return (this.CSTICMS == target.CSTICMS) &&
					(this.CFOP == target.CFOP) &&
					(this.AliquotaICMS == target.AliquotaICMS);
		}

		public override int GetHashCode()
		{
			// Equal decimal values have equal hash codes, which keeps this consistent with Equals
			// for rates such as 18 and 18.00.
			return UtilHashCode(this.CSTICMS) +
				   217 * UtilHashCode(this.CFOP) +
				   313 * this.AliquotaICMS.GetHashCode();
		}

		#endregion

		#region ToString

		/// <summary>
		/// Field 12 is always empty and is written only when the period starts on or after
		/// Constantes.DATA_ATO_COTEPE_ICMS_38. Earlier periods get a line with one field fewer.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();

			PreencherInicio(builder);

			// Campo 1
			PreencherCampo(builder, CodigoRegistro);

			// Campo 2
			PreencherCampo(builder, CSTICMS);

			// Campo 3
			PreencherCampo(builder, CFOP);

			// Campo 4
			PreencherCampo(builder, AliquotaICMS);

			// Campo 5
			PreencherCampo(builder, ValorOperacao);

			// Campo 6
			PreencherCampo(builder, BaseCalculoICMS);

			// Campo 7
			PreencherCampo(builder, ValorICMS);

			// Campo 8
			PreencherCampo(builder, BaseCalculoICMSST);

			// Campo 9
			PreencherCampo(builder, ValorICMSST);

			// Campo 10
			PreencherCampo(builder, ReducaoBaseCalculoICMS);

			// Campo 11
			PreencherCampo(builder, ValorIPI);

            // Campo 12 - COD_OBS

            if (PaiC100.PaiC001.PaiBlocoC.Builder.Periodo.DataInicio >= Constantes.DATA_ATO_COTEPE_ICMS_38)
                PreencherCampo(builder, string.Empty);

			PreencherFim(builder);

			return builder.ToString();
		}

		#endregion
	}
}
