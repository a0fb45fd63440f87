/*
 * Retroactively provisions interest and monetary correction for one company's contracted proposals
 * whose last adjustment month is at or before DataFinal. Proposals that already have a "COR"
 * pre-entry for that company dated in the range are left out. For each remaining proposal, the
 * installment table is recomputed. Every installment that falls due within the range, before any
 * distrato and flagged by its parcelador as adjustable, yields one provision call carrying an
 * interest value and a correction value. As with the other retroactive accountants, each proposal
 * runs in its own transaction, and failures are recorded and rolled back without stopping the
 * loop.
 */
using PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento;
using PelsaZa.SGE.Controladoria.Contabilidade.InterfaceSv;
using PelsaZa.SGE.Entidade;
using System;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    public class ContabilizadorRetroativoCorrecoesContratos : ContabilizadorRetroativo
    {
        /// <summary>
        /// Created once and reused to compute installments for every proposal in the run.
        /// </summary>
        private ControlePropostaVenda ctrlPropostas = null;

        public ContabilizadorRetroativoCorrecoesContratos(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresa empresaEmQuestao)
            : base(brabevexPb, dataInicial, dataFinal, empresaEmQuestao)
        {
            ctrlPropostas = new ControlePropostaVenda(brabevexPb);
        }

        public override void Contabilizar()
        {
            PropostasVendasUnidades propostas = ObterPropostasReajustadasAtePeriodoNaoContabilizadas();

            foreach (PropostaVendaUnidade proposta in propostas)
            {
                PropostaVendaUnidade propostaComTodasInfos = new PropostaVendaUnidade(brabevexPb);
                propostaComTodasInfos.Load(proposta.AutoId); // esse Load é necessário
                ContabilizarComLog(propostaComTodasInfos);
            }
        }

        private void ContabilizarComLog(PropostaVendaUnidade propostaCorrigida)
        {
            // A failure in one proposal discards only that proposal's provisions for the period.
            // Proposals committed earlier in the loop stay in place.
            brabevexPb.BeginTransaction();
            try
            {
                Contabilizar(propostaCorrigida);
                brabevexPb.Transaction.Commit();
            }
            catch (Exception e)
            {
                // Ball-Catcher: registrar a ocorrencia do erro e fazer continuar o processamento
                RegistrarErro(true, propostaCorrigida, e);
                brabevexPb.Transaction.RollBack();
            }
            finally
            {
                brabevexPb.CloseTransaction();
            }
        }

        private void Contabilizar(PropostaVendaUnidade propostaCorrigida)
        {
            GeradorPreLancamentosCorrecaoContrato gerador = new GeradorPreLancamentosCorrecaoContrato(
                brabevexPb, propostaCorrigida);
            ParceladorCruzado tabelaParcelas = ctrlPropostas.CalcularParcelas(propostaCorrigida);
            foreach (Parcelador parcelador in tabelaParcelas.Parceladores)
            {
                // Installments run from 1 to QuantidadeParcelas inclusive. Each one is tested
                // separately, so a proposal may produce provisions for some installments and none
                // for others.
                for (int parcela = 1; parcela <= parcelador.QuantidadeParcelas; parcela++)
                {
                    if (VerificarParcelaDeveSerCorrigida(propostaCorrigida, parcelador, parcela))
                    {
                        // The interest and correction amounts both come from the same function,
                        // which takes the installment number, the total installment count and the
                        // adjustment frequency in months. Only the raw amount passed in differs
                        // between the two calls.
                        decimal valorJuros = ReajustadorContratos.InferirValorContabilCicloCorrecoes(
                            parcela, parcelador.QuantidadeParcelas, parcelador.FrequenciaReajusteEmMeses,
                            parcelador.ObterValorJuros(parcela));
                        decimal valorCorrecao = ReajustadorContratos.InferirValorContabilCicloCorrecoes(
                            parcela, parcelador.QuantidadeParcelas, parcelador.FrequenciaReajusteEmMeses,
                            parcelador.ObterValorCorrecaoMonetaria(parcela));
                        // The two arrays are positional: index 0 pairs interest with the interest
                        // complementary credit type, and index 1 pairs correction with the
                        // adjustment type. Reordering one array without the other would book
                        // amounts under the wrong type.
                        gerador.GerarPreLancamentosProvisaoCorrecaoContrato(parcelador.ObterDataParcela(parcela),
                            new decimal[] { valorJuros, valorCorrecao },
                            new TipoCDComplementar[] { Config.TipoCreditoComplementarJuros, Config.TipoCreditoComplementarReajust });
                    }
                }
            }
        }

        /// <summary>
        /// An installment qualifies only if all three conditions hold. DateTime.MinValue in
        /// ContratoDataDistrato means no distrato. The distrato comparison is strict, so an
        /// installment due exactly on the distrato date is not corrected. An installment due
        /// exactly on DataInicial or DataFinal is inside the range.
        /// </summary>
        private bool VerificarParcelaDeveSerCorrigida(PropostaVendaUnidade propostaCorrigida, Parcelador parcelador, int parcela)
        {
            DateTime dataVencimento = parcelador.ObterDataParcela(parcela);
            // Parcela vence dentro do período?
            bool estaNoPeriodo = dataVencimento >= DataInicial && dataVencimento <= DataFinal;
            // Parcela venceu antes do distrato (ou a proposta não foi distratada)?
            bool parcelaNaoFoiCorrigidaAposDistrato = propostaCorrigida.ContratoDataDistrato == DateTime.MinValue ||
                dataVencimento < propostaCorrigida.ContratoDataDistrato;
            return estaNoPeriodo && parcelaNaoFoiCorrigidaAposDistrato && parcelador.VerificarParcelaDeveSerReajustada(parcela);
        }

        private PropostasVendasUnidades ObterPropostasReajustadasAtePeriodoNaoContabilizadas()
        {
            PropostasVendasUnidades propostas = new PropostasVendasUnidades(brabevexPb);
            propostas.FilterByEmpresaProponente(EmpresaEmQuestao);
            propostas.FilterByPropostaContratada(true);
            // There is no lower bound here, so a proposal last adjusted long before DataInicial is
            // still a candidate. Only its installments due in the range can yield provisions.
            propostas.FilterByMesAnoUltimoReajuste("<=", DataFinal); // teoricamente vai vir com dia 1 já
            propostas = FiltrarApenasSemContabilizacaoCorrecao(propostas);
            propostas.LoadSet();
            return propostas;
        }

        private PropostasVendasUnidades FiltrarApenasSemContabilizacaoCorrecao(PropostasVendasUnidades propostas)
        {
            PreLancamentosContabeisCR preLancamentos = new PreLancamentosContabeisCR(brabevexPb);
            // These filters select, as a subquery, the origin proposals of this company's "COR"
            // pre-entries dated in the range.
            preLancamentos.FilterByFiltroEmpresaNormal(EmpresaEmQuestao.Codigo);
            preLancamentos.FilterByPropostaVendaOrigem("!=", null);
            preLancamentos.FilterByData(">=", DataInicial); // input teoricamente vai ser preenchido com dia 1
            preLancamentos.FilterByData("<=", DataFinal); // input teoricamente vai ser preenchido com dia 1
            preLancamentos.FilterByClassificacao("COR"); // Só interessam correções
            preLancamentos.SelectPropostaVendaOrigem();
            // Proposal AutoId is matched against that subquery with the false flag. Exclusion
            // therefore works per proposal: a proposal with any "COR" entry in the range is
            // skipped as a whole, even if only some of its installments were provisioned.
            propostas.FilterByAutoId(false, preLancamentos);
            return propostas;
        }
    }
}
