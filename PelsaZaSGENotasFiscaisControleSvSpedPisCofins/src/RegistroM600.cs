/*
 * Models an M600 record that consolidates COFINS for the period. It owns lists of M605 and M610
 * children and derives most totals on read, from the M610 list, from the M500 credit records and
 * from the 1500 and 1700 records reached through the parent chain. Several getters write into
 * those other records: reading ValorTotalCreditoDescontado sets the consumed amount on each M500,
 * and the first read of either withheld-amount property adds deductions to the 1700 records, so
 * those two results are cached to keep the addition from repeating. RegistrarContribuicaoCOFINS
 * feeds the M610 list, and ToString emits this line followed by every child line.
 */
using System;
using System.Collections;
using System.Text;
using System.Data.Odbc;


namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{	
	public class RegistroM600 : ModeloRegistro
	{
		public override ModeloRegistro[] Filhos
		{
			get
			{
				// Children come out M605 first and then M610, each in insertion order; ToString
				// uses this order for output.
				ArrayList filhos = new ArrayList();
				filhos.AddRange(this.listaRegistrosM605);
				filhos.AddRange(this.listaRegistrosM610);
				return (ModeloRegistro[])filhos.ToArray(typeof(ModeloRegistro));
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

		private ArrayList listaRegistrosM605 = new ArrayList();

		/// <summary>
		/// Registros M605
		/// </summary>
		public RegistroM605[] RegistrosM605
		{
			get
			{
				return (RegistroM605[])this.listaRegistrosM605.ToArray(typeof(RegistroM605));
			}
		}

		private ArrayList listaRegistrosM610 = new ArrayList();

		public RegistroM610[] RegistrosM610
		{
			get
			{
				return (RegistroM610[])this.listaRegistrosM610.ToArray(typeof(RegistroM610));
			}
		}

		public decimal ValorTotalContibuicaoNaoCumulativa
		{
			get
			{
				decimal R = 0.0m;

				foreach(RegistroM610 M610 in this.listaRegistrosM610)
				{
					// Code 32 is also listed in ValorTotalContribuicaoCumulativo, so such an M610
					// adds to both totals.
					if(M610.CodigoTipoContribuicao == "01" ||
						M610.CodigoTipoContribuicao == "02" ||
						M610.CodigoTipoContribuicao == "03" ||
						M610.CodigoTipoContribuicao == "04" ||
						M610.CodigoTipoContribuicao == "32" ||
						M610.CodigoTipoContribuicao == "71")
						R += M610.ValorTotalContribuicao;
				}
				
				return R;
			}
		}

		public decimal ValorTotalCreditoDescontado
		{
			get
			{
				// Total credit available across all M500 records of the parent M001.
				decimal ValorMaximoUtilizavel = 0.0m;
				foreach(RegistroM500 reg in this.PaiM001.RegistrosM500)
				{
					ValorMaximoUtilizavel += reg.ValorTotalCreditoDisponivel;
				}

				// The discount cannot exceed the non-cumulative contribution: with 150 available
				// and 120 due, 120 is used.
				decimal ValorDesconto =
					Math.Min(ValorMaximoUtilizavel, ValorTotalContibuicaoNaoCumulativa);

				decimal atualizar = ValorDesconto;

				// Spends the discount greedily in M500 order, so credits of 100 and 50 against 120
				// give the first record 100 and the second 20. Plain assignment makes repeated
				// reads produce the same values, and records after the break keep whatever they
				// already held.
				foreach(RegistroM500 reg in this.PaiM001.RegistrosM500)
				{
					reg.ValorCreditoDisponivelDescontado = Math.Min(atualizar, reg.ValorTotalCreditoDisponivel);
					atualizar -= reg.ValorCreditoDisponivelDescontado;
					if(atualizar == 0.0m)
						break;
				}

				return ValorDesconto;
			}
		}

		public decimal ValorTotalCreditoDescontadoPeriodoAnterior
		{
			get
			{
				decimal r = 0.0m;
				// Sums the discounts recorded in 1500 entries, skipping any entry whose credit
				// period matches the current period's AutoId.
				foreach(Registro1500 reg in this.PaiM001.PaiBlocoM.Builder.Bloco1.R1001.Registros1500PeriodosAnteriores)
				{
					if(reg.IdPeriodoApuracaoCredito != this.PaiM001.PaiBlocoM.Builder.PeriodoApuracao.AutoId)
						r += reg.ValorCreditoDescontadoPeriodo;
				}

				return r;
			}
		}

		public decimal ValorTotalContribuicaoNaoCumulativaDevida
		{
			get
			{
				// Each read recomputes ValorTotalCreditoDescontado, which rewrites the M500
				// consumed amounts as described there.
				return this.ValorTotalContibuicaoNaoCumulativa - this.ValorTotalCreditoDescontado - this.ValorTotalCreditoDescontadoPeriodoAnterior;
			}
		}

		private decimal? _valorRetidoFonteNaoCumulativoDeduzido = null;
		public decimal ValorRetidoFonteNaoCumulativoDeduzido
		{
			get
			{
				// Computed at most once per instance: DeduzirValorRetidoFonte adds to each 1700's
				// ValorRetencaoDeduzida, so a second run would add again.
				if(this._valorRetidoFonteNaoCumulativoDeduzido == null)
				{
					// inicializando com zero
					this._valorRetidoFonteNaoCumulativoDeduzido = 0.0m;

					// se o regime for CUMULATIVO, deixa o valor em zero e não faz nada
					if(this.PaiM001.PaiBlocoM.Builder.PeriodoApuracao.IncidenciaTributaria != (short)Enumeradores.RegimeContribuicao.Regime_Cumulativo)
					{
						this._valorRetidoFonteNaoCumulativoDeduzido = this.DeduzirValorRetidoFonte();
					}
				}

				return (decimal)this._valorRetidoFonteNaoCumulativoDeduzido;
			}
		}

		private decimal _valorOutrasDeducoesNaoCumulativo;
		public decimal ValorOutrasDeducoesNaoCumulativo
		{
			get
			{
				return _valorOutrasDeducoesNaoCumulativo;
			}
			set
			{
				_valorOutrasDeducoesNaoCumulativo = value;
			}
		}

		public decimal ValorTotalContribuicaoNaoCumulativoRecolher
		{
			get
			{
				// The debt after credits, minus withholding and other deductions; other deductions
				// stay zero until set.
				return this.ValorTotalContribuicaoNaoCumulativaDevida - this.ValorRetidoFonteNaoCumulativoDeduzido - this.ValorOutrasDeducoesNaoCumulativo;
			}
		}

		public decimal ValorTotalContribuicaoCumulativo
		{
			get
			{
				decimal R = 0.0m;

				foreach(RegistroM610 M610 in this.listaRegistrosM610)
				{
					if(M610.CodigoTipoContribuicao == "31" ||
						M610.CodigoTipoContribuicao == "32" ||
						M610.CodigoTipoContribuicao == "51" ||
						M610.CodigoTipoContribuicao == "52" ||
						M610.CodigoTipoContribuicao == "53" ||
						M610.CodigoTipoContribuicao == "54" ||
						M610.CodigoTipoContribuicao == "72" )
						R += M610.ValorTotalContribuicao;
				}
				
				return R;
			}
		}

		private decimal? _valorRetidoFonteCumulativoDeduzido = null;
		public decimal ValorRetidoFonteCumulativoDeduzido
		{
			get
			{
				// The same one-time cache as the non-cumulative case; while the regime stays the
				// same, at most one of the two withheld values can be non-zero.
				if(this._valorRetidoFonteCumulativoDeduzido == null)
				{
					// inicializando com zero
					this._valorRetidoFonteCumulativoDeduzido = 0.0m;

					// se o regime não for CUMULATIVO, deixa o valor em zero e não faz nada
					if(this.PaiM001.PaiBlocoM.Builder.PeriodoApuracao.IncidenciaTributaria == (short)Enumeradores.RegimeContribuicao.Regime_Cumulativo)
					{
						this._valorRetidoFonteCumulativoDeduzido = this.DeduzirValorRetidoFonte();
					}
				}

				return (decimal)this._valorRetidoFonteCumulativoDeduzido;
			}
		}

		private decimal _valorOutrasDeducoesCumulativo;
		public decimal ValorOutrasDeducoesCumulativo
		{
			get
			{
				return _valorOutrasDeducoesCumulativo;
			}
			set
			{
				_valorOutrasDeducoesCumulativo = value;
			}
		}
		
		public decimal ValorContribuicaoCumulativoRecolher
		{
			get
			{ 
				return this.ValorTotalContribuicaoCumulativo - this.ValorRetidoFonteCumulativoDeduzido - this.ValorOutrasDeducoesCumulativo;
			}
		}
		
		public decimal ValorTotalContribuicaoRecolher
		{
			get
			{
				return this.ValorTotalContribuicaoNaoCumulativoRecolher + this.ValorContribuicaoCumulativoRecolher;
			}
		}

		public RegistroM600(RegistroM001 pai)
			: base("M600")
		{
			_paiM001 = pai;
		}
		
		public void AdicionarRegistroM605(RegistroM605 M605)
		{
			this.listaRegistrosM605.Add(M605);
		}
		
		public void AdicionarRegistroM610(RegistroM610 M610)
		{
			this.listaRegistrosM610.Add(M610);
		}
		
		private decimal DeduzirValorRetidoFonte()
		{
			// The 1700 records are used in the order the property returns them, and credit is
			// consumed in that order.
			Registro1700[] regs =
					this.PaiM001.PaiBlocoM.Builder.Bloco1.R1001.Registros1700OrdenadosParaAproveitamentoCredito;

			decimal ValorMaximoRetencao = 0.0m;
			foreach(Registro1700 reg1700 in regs)
			{
				ValorMaximoRetencao += reg1700.SaldoDisponivelParaEssePeriodo;
			}

			// The cap is the amount due under the regime of the period.
			decimal ValorRetencaoDeduzido = Math.Max(0.0m,
				Math.Min(ValorMaximoRetencao,
					this.PaiM001.PaiBlocoM.Builder.PeriodoApuracao.IncidenciaTributaria == (short)Enumeradores.RegimeContribuicao.Regime_Cumulativo
						? this.ValorTotalContribuicaoCumulativo
						: this.ValorTotalContribuicaoNaoCumulativaDevida));

			// Math.Max above turns a negative amount due into a zero deduction, so no negative
			// amount is spread below.
			decimal atualizarRetencao = ValorRetencaoDeduzido;
			foreach(Registro1700 reg1700 in regs)
			{
				// Greedy spread: balances of 30 and 50 with 60 deductible give 30 and then 30, and
				// each amount is also added to that record's running ValorRetencaoDeduzida.
				reg1700.ValorDeduzidoNessePeriodo = Math.Min(atualizarRetencao, reg1700.SaldoDisponivelParaEssePeriodo);
				reg1700.ValorRetencaoDeduzida += reg1700.ValorDeduzidoNessePeriodo;
				atualizarRetencao -= reg1700.ValorDeduzidoNessePeriodo;
				if(atualizarRetencao == 0.0m)
					break;
			}

			return ValorRetencaoDeduzido;
		}
		
		public RegistroM610 EncontrarRegistroM610(string codigoTipoCredito)
		{
			// Builds a throwaway probe with only the type code and lets IndexOf match it through
			// Equals; null means there is no M610 for that code yet.
			RegistroM610 temp = new RegistroM610(this, codigoTipoCredito);
			int I = this.listaRegistrosM610.IndexOf(temp);
			return (I >= 0 ? (RegistroM610)this.listaRegistrosM610[I] : null);
		}

		/// <summary>
		/// Atribui as contribuições sendo que o campo 02 não pode repetir para o mesmo registro M610.
		/// </summary>
		public void RegistrarContribuicaoCOFINS(string cst, decimal baseCalculo, decimal valorReceitaBruta, decimal aliquota, string origem, string empresa, bool f200)
		{
			// vai precisar do M610
			short regime = this.PaiM001.PaiBlocoM.Builder.PeriodoApuracao.IncidenciaTributaria;

			// The type code depends on the CST, the regime, the rate and whether the entry comes
			// from F200.
			string codigoTipoContribuicao = BlocoM.DeterminarTipoContribuicaoCOFINS(cst, regime, aliquota, f200);

			// preencher M610 - ValorBaseCalculoContribuição só se refere a registros "tributados a alíquotas diferenciadas"
			bool baseCalculoMeInteressa = RegistroM610.BaseCalculoContribuicaoMeInteressa(codigoTipoContribuicao, cst, aliquota);
			bool receitaContribuicaoMeInteressa = RegistroM610.ReceitaContribuicaoMeInteressa(codigoTipoContribuicao);

			// When neither amount is relevant for this type code, nothing is recorded and no M610
			// is created.
			if(baseCalculoMeInteressa || receitaContribuicaoMeInteressa)
			{
				// Acho o registro M610
				RegistroM610 regM610 = this.EncontrarRegistroM610(codigoTipoContribuicao);	// qual registro M610 pertence
				if(regM610 == null)
				{
					// A new M610 takes the rate of the first contribution that creates it.
					regM610 = new RegistroM610(this);
					regM610.CodigoTipoContribuicao = codigoTipoContribuicao;
					regM610.AliquotaCOFINS = aliquota;
					this.AdicionarRegistroM610(regM610);
				}
				else
				{ 
					// A later, different rate is only reported through AdicionarInfo, and the
					// stored rate stays unchanged; both rates are shown as percentages with two
					// decimal places.
					if(baseCalculoMeInteressa &&  aliquota != regM610.AliquotaCOFINS)
					{
						this.PaiM001.PaiBlocoM.AdicionarInfo("Registro M610, campo 05"
							,origem  
							, empresa  
							, "Alíquota diferente das demais alíquotas no agrupamento."
							, (100m * aliquota).ToString("0.00")+" versus "+(100m*regM610.AliquotaCOFINS).ToString("0.00"));
					}
				}
				
				// Amounts accumulate, so several calls with the same type code add into one M610.
				if(baseCalculoMeInteressa)
					regM610.ValorBaseCalculoContribuicao += baseCalculo;
				
				if(receitaContribuicaoMeInteressa)
					regM610.ValorReceitaBruta += valorReceitaBruta;

			}
		}		

		public override string ToString()
		{
			StringBuilder stb = new StringBuilder();
			this.PreencherInicio(stb);
			PreencherCampo(stb, this.CodigoRegistro);
			PreencherCampo(stb, this.ValorTotalContibuicaoNaoCumulativa);
			// Field order matters: this read updates the M500 records before the withholding reads
			// below, and those withholding reads run DeduzirValorRetidoFonte only on the first
			// ToString.
			PreencherCampo(stb, this.ValorTotalCreditoDescontado);
			PreencherCampo(stb, this.ValorTotalCreditoDescontadoPeriodoAnterior);
			PreencherCampo(stb, this.ValorTotalContribuicaoNaoCumulativaDevida);
			PreencherCampo(stb, this.ValorRetidoFonteNaoCumulativoDeduzido);
			PreencherCampo(stb, this.ValorOutrasDeducoesNaoCumulativo);
			PreencherCampo(stb, this.ValorTotalContribuicaoNaoCumulativoRecolher);
			PreencherCampo(stb, this.ValorTotalContribuicaoCumulativo);
			PreencherCampo(stb, this.ValorRetidoFonteCumulativoDeduzido);
			PreencherCampo(stb, this.ValorOutrasDeducoesCumulativo);
			PreencherCampo(stb, this.ValorContribuicaoCumulativoRecolher);
			PreencherCampo(stb, this.ValorTotalContribuicaoRecolher);
			this.PreencherFim(stb);

			// Child lines follow this record's own line, M605 before M610.
			foreach(ModeloRegistro reg in this.Filhos)
				stb.Append(reg.ToString());
			return stb.ToString();
		}
	}
}
