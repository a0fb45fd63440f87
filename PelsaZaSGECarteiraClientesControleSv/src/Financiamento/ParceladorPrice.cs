using System;
using System.Collections;

using PelsaZa.SGE.Financeiro.ControleGn;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento
{

	/// <summary>
	/// Uniform-payment (Price) calculator: the installment stays fixed and the interest part
	/// shrinks as the balance falls.
	/// </summary>
	public class ParceladorPrice : Parcelador
	{
        public ParceladorPrice(int quantidadeParcelas)
			:base(quantidadeParcelas)
		{
		}

		protected override decimal CalcularJurosSaldoDevedor(int parcela, decimal saldoDevedorGrupo)
		{
			// Monthly interest on the current balance, rounded to 2 places.
			return decimal.Round(saldoDevedorGrupo * TaxaJurosMensal, 2);
		}

		public override void Calcular(ArrayList mesAnoProibidos)
		{
			if (this.QuantidadeParcelas == 0)
				throw new InvalidOperationException("Quantidade de parcelas: zero.");

			// The blocked list is cloned because marking dates would otherwise change the caller's
			// shared list.
			ArrayList mesAnoProibidosCalculo  = mesAnoProibidos == null ? new ArrayList() : (ArrayList)mesAnoProibidos.Clone();

			//Inicializa.
			this.AtualizarDataUltimoReajusteTeorico(this.DataBaseReajuste);
			this.AtualizarDataUltimoReajusteReal(base.DataBaseReajuste);
			// The starting balance includes amounts carried over from a plan change.
			decimal saldoDevedorParceladoCorrigido = ValorParcelado + TotalLegadoAlteracaoPlano;

			//Calcula o valor das parcelas pelo método da Série de Pagamentos Uniformes.
			decimal vlrParcela = CalculoFinanceiro.CalcularSeriePagamentosUniformes(saldoDevedorParceladoCorrigido, TaxaJurosMensal, QuantidadeParcelas);
			vlrParcela = decimal.Round(vlrParcela, 2);

			//Define variáveis auxiliares.
			decimal vlrCorrecaoParcelaReajuste = 0;        //correcao monetaria ao reajustar uma parcela (parcelas do grupo de menor periodicidade).
			decimal somatorioCorrecaoParcelaGrupoReajuste = 0;        //soma de todas correções de parcela ao reajustes até o momento.
			decimal somaEmbutidoCorrecao   = ValorParcelado;

			//Cálcula cada parcela.
			for (short i = 0; i < QuantidadeParcelas; i++)
			{
				int parcel = i + 1;

				//Calcula a data da parcela.
				DateTime dtParcela = AtualizarDataParcela(parcel, mesAnoProibidosCalculo);

                //Ajusta data da parcela para o vencimento original caso essa esteja como dia "-1".
                AtualizarDataParcelaSePudesseCoincidir(parcel);

				//Calcula o juro e a amortização da parcela.
				decimal vlrJuroParcela = CalcularJurosSaldoDevedor(parcel, saldoDevedorParceladoCorrigido);
				// Amortization is what remains of the fixed installment after interest; e.g.
				// 1000.00 with 300.00 interest amortizes 700.00.
				decimal vlrAmortizacaoParcela = vlrParcela - vlrJuroParcela;
					
				//Calcula o reajuste.
				int qtdParcProximosReajustes = QuantidadeParcelas - i;
				bool reajustado = false;
				decimal vlrSaldoDevSobreQCorrecaoInc = 0;
				decimal vlrCorrecaoSaldoDev = 0;
				if (TaNaHoraDeReajustar(parcel))
				{
					//Prepara o cálculo da correção.
					vlrSaldoDevSobreQCorrecaoInc = this.IncluirJurosNoSaldoDevedorAntesCorrecao 
						? saldoDevedorParceladoCorrigido + vlrJuroParcela 
						: saldoDevedorParceladoCorrigido;

					//Calcula o reajuste.
					vlrCorrecaoSaldoDev = CalcularCorrecaoMonetariaSaldoDevedor(parcel, vlrSaldoDevSobreQCorrecaoInc);
					// The correction is spread over the installments still to come, this one
					// included; e.g. 120.00 over 12 remaining adds 10.00 each.
					vlrCorrecaoParcelaReajuste = decimal.Round(vlrCorrecaoSaldoDev / (decimal)qtdParcProximosReajustes, 2);
						
					//Atualiza.
					AtualizarDataUltimoReajusteTeorico(ObterDataParcelaSePudesseCoincidir(parcel));
					AtualizarDataUltimoReajusteReal(ObterDataParcela(parcel));
						
					//Cumula a correção para que fique imputado no valor das parcelas deste grupo.
					somatorioCorrecaoParcelaGrupoReajuste += vlrCorrecaoParcelaReajuste;
					somaEmbutidoCorrecao += vlrCorrecaoSaldoDev;
					reajustado = true;
				}

				//Atualiza a parcela
				AtualizarParcela(parcel, vlrAmortizacaoParcela, vlrAmortizacaoParcela, vlrJuroParcela, somatorioCorrecaoParcelaGrupoReajuste, somaEmbutidoCorrecao, reajustado);

				// Only amortization lowers the balance; the monetary correction is not added to it
				// here, unlike in SAC.
				saldoDevedorParceladoCorrigido -= vlrAmortizacaoParcela;

				//Memória de Cálculo
				if (MemoriaCalculo != null)
				{
					MemoriaCalculo.Snapshot(dtParcela, parcel, qtdParcProximosReajustes,
						vlrAmortizacaoParcela, ObterValorParcela(parcel), vlrSaldoDevSobreQCorrecaoInc, vlrSaldoDevSobreQCorrecaoInc,
						vlrJuroParcela, vlrCorrecaoSaldoDev, vlrCorrecaoParcelaReajuste, 0,
						somaEmbutidoCorrecao,
						vlrAmortizacaoParcela,
						saldoDevedorParceladoCorrigido, reajustado, somatorioCorrecaoParcelaGrupoReajuste, 0,
						DataUltimoReajusteTeorico, DataUltimoReajusteReal,
						TotalLegadoAlteracaoPlano, ValorLegadoMudancaPlanoPorParcela
						);
				}
			}
		}

	}

}
