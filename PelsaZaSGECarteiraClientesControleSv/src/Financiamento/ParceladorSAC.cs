using System;
using System.Collections;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento
{

	/// <summary>
	/// Constant-amortization (SAC) calculator: a fixed share of principal per installment,
	/// recalculated on the corrected balance at each adjustment.
	/// </summary>
	public class ParceladorSAC : Parcelador
	{
        #region Construtores

		public ParceladorSAC(int quantidadeParcelas)
			: base(quantidadeParcelas)
		{
		}

        #endregion //Construtores

        #region Métodos Públicos

		public override void Calcular(ArrayList mesAnoProibidos)
		{
			if (this.QuantidadeParcelas == 0)
				throw new InvalidOperationException("Quantidade de parcelas: zero.");

			ArrayList mesAnoProibidosCalculo  = mesAnoProibidos == null ? new ArrayList() : (ArrayList)mesAnoProibidos.Clone();

			//Inicializa.
			this.AtualizarDataUltimoReajusteTeorico(DataBaseReajuste);
			this.AtualizarDataUltimoReajusteReal(base.DataBaseReajuste);
			decimal saldoDevedorParceladoCorrigido = ValorParcelado + TotalLegadoAlteracaoPlano;

			//Calcula primeiro a cota fixa da amortização das parcelas (além da legada por alteração de plano).
			decimal totalAmortizacao = decimal.Round(this.ValorParcelado / this.QuantidadeParcelas, 2);
			decimal vlrParcela = totalAmortizacao + ValorLegadoMudancaPlanoPorParcela;
			decimal vlrAmortizacaoParcela = totalAmortizacao;
			decimal somaEmbutidoCorrecao = saldoDevedorParceladoCorrigido;
			
			//Cálcula cada parcela.
			//Variáveis auxiliares, para minimizar o volume de informações nos parâmetros das chamadas dos métodos.
			decimal vlrCorrecaoParcelaReajuste = 0;        //correcao monetaria ao reajustar uma parcela (parcelas do grupo de menor periodicidade).
			decimal vlrAmortizacaoParcelaReajuste = 0;             //amortização ao reajustar (não combina com a amortização da cota fixa).
			decimal somatorioCorrecaoParcelaGrupoReajuste = 0;        //soma de todas correções de parcela ao reajustes até o momento.
			decimal somatorioAmortizacaoReajuste = 0;              //soma de todas amortizações de reajustes até o momento.
			for (short i = 0; i < QuantidadeParcelas; i++)
			{
				int parcel = i + 1;

				//Calcula a data da parcela.
				DateTime dtParcela = AtualizarDataParcela(parcel, mesAnoProibidosCalculo);

                //Ajusta data da parcela para o vencimento original caso essa esteja como dia "-1".
                AtualizarDataParcelaSePudesseCoincidir(parcel);

				//Calcula o reajuste.
				int qtdParcelasProximosReajustes = QuantidadeParcelas - i;
				bool reajustado = false;
				decimal vlrSaldoDevSobreQCorrecaoInc = 0;
				decimal vlrJurosSaldoDev = 0;
				decimal vlrCorrecaoSaldoDev = 0;
				if (TaNaHoraDeReajustar(parcel))
				{
					//Calcula o reajuste.
					vlrJurosSaldoDev = CalcularJurosSaldoDevedor(parcel, saldoDevedorParceladoCorrigido);
					// Interest at an adjustment is spread as extra amortization over the remaining
					// installments, this one included.
					vlrAmortizacaoParcelaReajuste = decimal.Round(vlrJurosSaldoDev/(QuantidadeParcelas-i), 2);
					
					//Prepara o cálculo da correção.
					vlrSaldoDevSobreQCorrecaoInc = this.IncluirJurosNoSaldoDevedorAntesCorrecao 
													? saldoDevedorParceladoCorrigido + vlrJurosSaldoDev
													: saldoDevedorParceladoCorrigido;

					vlrCorrecaoSaldoDev = CalcularCorrecaoMonetariaSaldoDevedor(parcel, vlrSaldoDevSobreQCorrecaoInc);
					vlrCorrecaoParcelaReajuste = decimal.Round(vlrCorrecaoSaldoDev/(decimal)qtdParcelasProximosReajustes, 2);

					// Interest and correction are both added to the balance before the installment
					// is recalculated, so later installments carry them.
					saldoDevedorParceladoCorrigido += vlrJurosSaldoDev + vlrCorrecaoSaldoDev;
    				
					//Recalcula as novas parcelas baseado no novo saldo devedor reajustado.
					vlrParcela = decimal.Round(saldoDevedorParceladoCorrigido / qtdParcelasProximosReajustes, 2);
						
					//Atualiza.
					AtualizarDataUltimoReajusteTeorico(ObterDataParcelaSePudesseCoincidir(parcel));
					AtualizarDataUltimoReajusteReal(ObterDataParcela(parcel));
						
					//Cumula a correção para que fique imputado no valor das parcelas deste grupo.
					somatorioAmortizacaoReajuste += vlrAmortizacaoParcelaReajuste;
					somatorioCorrecaoParcelaGrupoReajuste += vlrCorrecaoParcelaReajuste;
					somaEmbutidoCorrecao += vlrJurosSaldoDev + vlrCorrecaoSaldoDev;
					reajustado = true;
				}

				//Atualiza a parcela
				AtualizarParcela(parcel, totalAmortizacao, vlrAmortizacaoParcela, somatorioAmortizacaoReajuste, somatorioCorrecaoParcelaGrupoReajuste, somaEmbutidoCorrecao, reajustado);

				// The whole installment is taken off the balance, not only the amortization share.
				saldoDevedorParceladoCorrigido -= vlrParcela;

				//Memória de Cálculo.
				if (MemoriaCalculo != null)
				{
					MemoriaCalculo.Snapshot(dtParcela, parcel, qtdParcelasProximosReajustes,
						totalAmortizacao, ObterValorParcela(parcel), vlrSaldoDevSobreQCorrecaoInc, vlrSaldoDevSobreQCorrecaoInc,
						vlrJurosSaldoDev, vlrCorrecaoSaldoDev, vlrCorrecaoParcelaReajuste, vlrAmortizacaoParcelaReajuste,
						somaEmbutidoCorrecao,
						vlrAmortizacaoParcela,
						saldoDevedorParceladoCorrigido, reajustado, somatorioCorrecaoParcelaGrupoReajuste, somatorioAmortizacaoReajuste,
						DataUltimoReajusteTeorico, DataUltimoReajusteReal,
						TotalLegadoAlteracaoPlano, ValorLegadoMudancaPlanoPorParcela
						);
				}
			}
		}

		#endregion //Métodos Públicos

	}

}
