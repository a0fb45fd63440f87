/*
 * Computes an incremental SAC schedule in which every installment amortizes the same share of the
 * financed value. At each periodic adjustment, interest and monetary correction are computed on
 * their own running bases, spread evenly over the remaining installments, and that share is added
 * to every installment from then on. Calcular walks the installments in order: it dates each one,
 * asks the base class whether an adjustment is due, accumulates the increments and stores results
 * through AtualizarParcela. When IncidenciaJurosSomenteAposEntrega is set, interest counts only
 * from the delivery month onward.
 */
using System;
using System.Collections;
using PelsaZa.SGE.Financeiro.ControleGn;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento
{
    public class ParceladorSACIncremental : Parcelador
    {
        public ParceladorSACIncremental(int quantidadeParcelas)
            : base(quantidadeParcelas)
        {
        }

        public override void Calcular(ArrayList mesAnoProibidos)
        {
            // Zero installments is rejected before any division by the count.
            if (this.QuantidadeParcelas == 0) throw new InvalidOperationException("Quantidade de parcelas: zero.");

            // AtualizarDataParcela adds each chosen month to the list it receives, so the copy
            // leaves the caller's list unchanged.
            ArrayList copiaMesAnoProibidos = mesAnoProibidos != null ? (ArrayList)mesAnoProibidos.Clone() : new ArrayList();

            // Both adjustment dates start at the base date, so the first interest and index months
            // are counted from it.
            AtualizarDataUltimoReajusteTeorico(DataBaseReajuste);
            AtualizarDataUltimoReajusteReal(DataBaseReajuste);

            decimal valorParceladoGrupo = ValorParcelado + TotalLegadoAlteracaoPlano;

            // The fixed amortization uses ValorParcelado alone, while the running balances include
            // the legacy total. For example, 12000 over 12 installments amortizes 1000 each.
            decimal amortizacaoMaximaOriginal = Decimal.Round(ValorParcelado / QuantidadeParcelas, 2);
            decimal amortizacaoMaxima = amortizacaoMaximaOriginal;
            decimal amortizacao = amortizacaoMaximaOriginal;

            decimal saldoDevedorGrupo = valorParceladoGrupo;

            decimal correcaoMonetariaParcela = 0;
            decimal jurosParcela = 0;
            decimal correcaoMonetariaAcumulada = 0;
            decimal jurosAcumulado = 0;
            decimal baseCalculoJurosParcela = valorParceladoGrupo;
            decimal baseCalculoCorrecaoParcelaDescarteBloqueio = valorParceladoGrupo;

            for (short i = 0; i < this.QuantidadeParcelas; i++)
            {
                DateTime dataParcela = AtualizarDataParcela(i + 1, copiaMesAnoProibidos);
                DateTime mesAno = new DateTime(dataParcela.Year, dataParcela.Month, 1);

                AtualizarDataParcelaSePudesseCoincidir(i + 1);

                decimal jurosSaldoDevedorGrupo = 0;
                decimal correcaoMonetariaSaldoDevedorGrupo = 0;

                int parcela = i + 1;
                bool ocorreuNovoReajuste = false;

                int mesesRestantes = this.QuantidadeParcelas - i;

                if (TaNaHoraDeReajustar(parcela))
                {
                    jurosSaldoDevedorGrupo = this.IncidenciaJurosSomenteAposEntrega ?
                        CalcularJurosSaldoDevedorParaAplicacaoMensal_OuSejaAposEntrega(parcela, baseCalculoJurosParcela) :
                        CalcularJurosSaldoDevedorParaAplicacaoAnual_OuSejaIndependenteEntrega(parcela, baseCalculoJurosParcela);

                    // QuantidadeParcelas - i equals mesesRestantes. For example, 600 of interest
                    // at installment 7 of 12 adds 100.00 to each of the last 6.
                    jurosParcela = Decimal.Round(jurosSaldoDevedorGrupo / (QuantidadeParcelas - i), 2);

                    correcaoMonetariaSaldoDevedorGrupo = CalcularCorrecaoMonetariaSaldoDevedor(parcela, baseCalculoCorrecaoParcelaDescarteBloqueio);

                    correcaoMonetariaParcela = Decimal.Round(correcaoMonetariaSaldoDevedorGrupo / mesesRestantes, 2);

                    // O incremento incide sobre os valores reajustados
                    valorParceladoGrupo += (jurosSaldoDevedorGrupo + correcaoMonetariaSaldoDevedorGrupo);

                    // amortizacaoMaxima only reduces valorParceladoGrupo; the amortization stored
                    // per installment stays the original share.
                    amortizacaoMaxima = Decimal.Round(valorParceladoGrupo / mesesRestantes, 2);

                    // Registra que ocorreu um reajuste
                    AtualizarDataUltimoReajusteTeorico(ObterDataParcelaSePudesseCoincidir(parcela));
                    // The real date moves only after this adjustment's interest and correction
                    // were computed, since both count months from it. The theoretical update just
                    // before it records the covered months in mapaReajustes.
                    AtualizarDataUltimoReajusteReal(ObterDataParcela(parcela));

                    jurosAcumulado += jurosParcela;
                    correcaoMonetariaAcumulada += correcaoMonetariaParcela;
                    // saldoDevedorGrupo only grows with adjustments here and is stored as each
                    // installment's updated financed value.
                    saldoDevedorGrupo += (jurosSaldoDevedorGrupo + correcaoMonetariaSaldoDevedorGrupo);

                    ocorreuNovoReajuste = true;
                }

                // Each installment carries the sum of all increments so far, so in the example
                // above installments 7 to 12 are 1000 plus 100 plus the correction share.
                AtualizarParcela(parcela, amortizacaoMaximaOriginal, amortizacao, jurosAcumulado, correcaoMonetariaAcumulada, saldoDevedorGrupo, ocorreuNovoReajuste);

                valorParceladoGrupo -= amortizacaoMaxima;

                if (MemoriaCalculo != null)
                {
                    MemoriaCalculo.Snapshot(
                        dataParcela, parcela, mesesRestantes,
                        amortizacaoMaximaOriginal, ObterValorParcela(parcela),
                        baseCalculoJurosParcela, baseCalculoCorrecaoParcelaDescarteBloqueio,
                        jurosSaldoDevedorGrupo, correcaoMonetariaSaldoDevedorGrupo,
                        correcaoMonetariaParcela, jurosParcela,
                        saldoDevedorGrupo, amortizacao, valorParceladoGrupo, ocorreuNovoReajuste,
                        correcaoMonetariaAcumulada, jurosAcumulado,
                        DataUltimoReajusteTeorico, DataUltimoReajusteReal,
                        TotalLegadoAlteracaoPlano, ValorLegadoMudancaPlanoPorParcela);
                }

                // Each base drops by the amortization, the accumulated increment and the legacy
                // share. It rises by this installment's group amount, which is zero when no
                // adjustment happened.
                baseCalculoJurosParcela = baseCalculoJurosParcela - amortizacao + jurosSaldoDevedorGrupo - jurosAcumulado - ValorLegadoMudancaPlanoPorParcela;
                baseCalculoCorrecaoParcelaDescarteBloqueio = baseCalculoCorrecaoParcelaDescarteBloqueio - amortizacao + correcaoMonetariaSaldoDevedorGrupo - correcaoMonetariaAcumulada - ValorLegadoMudancaPlanoPorParcela;
            }
        }

        /// <summary>
        /// Months are counted from the last real adjustment if it is at or after delivery,
        /// otherwise from the month before delivery so the delivery month itself counts. Delivery
        /// in May, last adjustment in January and installment in August count 4 months. Without a
        /// delivery date, or before its month, the result is 0 and the recorded rate is left
        /// unchanged.
        /// </summary>
        private decimal CalcularJurosSaldoDevedorParaAplicacaoMensal_OuSejaAposEntrega(int parcela, decimal baseCalculo)
        {
            DateTime dataParcela = ObterDataParcela(parcela);
            DateTime mesAnoParcela = new DateTime(dataParcela.Year, dataParcela.Month, 1);

            DateTime mesAnoEntregaUnidade = new DateTime(DataEntregaUnidade.Year, DataEntregaUnidade.Month, 1);

            decimal jurosSaldoDevedorGrupo = 0;

            if (mesAnoParcela >= mesAnoEntregaUnidade && mesAnoEntregaUnidade > DateTime.MinValue)
            {
                DateTime dataC = (DataUltimoReajusteReal >= mesAnoEntregaUnidade) ? DataUltimoReajusteReal : mesAnoEntregaUnidade.AddMonths(-1);
                int mesesEntreDatas = 12 * (dataParcela.Year - dataC.Year) + (dataParcela.Month - dataC.Month);
                decimal taxaJurosAcumulada = (mesesEntreDatas > 0) ? ((decimal)Math.Pow((double)(1 + TaxaJurosMensal), mesesEntreDatas)) - 1 : 0;

                if (ProRataDie)
                {
                    decimal taxaProRataAcumulada = CalculoFinanceiro.CalcularTaxaProRataDieAcumulada(mesAnoParcela, TaxaJurosMensal, dataParcela);
                    taxaJurosAcumulada = (1 + taxaJurosAcumulada) * (1 + taxaProRataAcumulada) - 1;
                }

                jurosSaldoDevedorGrupo = Decimal.Round(baseCalculo * taxaJurosAcumulada, 2);

                // Memória cálculo
                if (MemoriaCalculo != null) MemoriaCalculo.UltimaTaxaJurosAcumuladaUtilizada = taxaJurosAcumulada;
            }

            return jurosSaldoDevedorGrupo;
        }

        /// <summary>
        /// Interest independent of delivery, using the base class computation since the last real
        /// adjustment.
        /// </summary>
        private decimal CalcularJurosSaldoDevedorParaAplicacaoAnual_OuSejaIndependenteEntrega(int parcela, decimal baseCalculo)
        {
            return base.CalcularJurosSaldoDevedor(parcela, baseCalculo);
        }
    }
}
