/*
 * Retroactively generates contracting pre-entries for one company's contracted sales proposals
 * whose contract date lies within DataInicial..DataFinal, both ends inclusive. Contabilizar first
 * builds and loads the candidate set. It then reloads each candidate by AutoId and runs it through
 * ContabilizarComLog, which gives every proposal its own transaction. Inside that transaction, the
 * installment table from ControlePropostaVenda is fed one installment at a time into a retroactive
 * contracting generator, and the appropriation pre-entries are then generated once. Candidates are
 * narrowed by a left outer join to pre-entries whose AutoId is null.
 */
using PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento;
using PelsaZa.SGE.Controladoria.Contabilidade.InterfaceSv;
using PelsaZa.SGE.Entidade;
using System;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    public class ContabilizadorRetroativoContratacoes : ContabilizadorRetroativo
    {
        /// <summary>
        /// Built once in the constructor from the same broker and reused for every proposal's
        /// installment calculation in the run.
        /// </summary>
        private ControlePropostaVenda ctrlPropostas = null;

        public ContabilizadorRetroativoContratacoes(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresa empresaEmQuestao)
            : base(brabevexPb, dataInicial, dataFinal, empresaEmQuestao)
        {
            ctrlPropostas = new ControlePropostaVenda(brabevexPb);
        }

        public override void Contabilizar()
        {
            PropostasVendasUnidades propostas = ObterPropostasContratadasPeriodoNaoContabilizadas();

            foreach (PropostaVendaUnidade proposta in propostas)
            {
                // A new instance is loaded by AutoId instead of passing the row from the joined
                // set query, and everything that follows works on that reloaded object.
                PropostaVendaUnidade propostaComTodasInfos = new PropostaVendaUnidade(brabevexPb);
                propostaComTodasInfos.Load(proposta.AutoId); // esse Load é necessário
                ContabilizarComLog(propostaComTodasInfos);
            }
        }

        private void ContabilizarComLog(PropostaVendaUnidade propostaContratada)
        {
            // Each proposal gets its own transaction, so a failure rolls back only that proposal's
            // pre-entries. The error is recorded and the loop moves on, and CloseTransaction runs
            // on every path.
            brabevexPb.BeginTransaction();
            try
            {
                Contabilizar(propostaContratada);
                brabevexPb.Transaction.Commit();
            }
            catch (Exception e)
            {
                // Ball-Catcher: registrar a ocorrencia do erro e fazer continuar o processamento
                RegistrarErro(true, propostaContratada, e);
                brabevexPb.Transaction.RollBack();
            }
            finally
            {
                brabevexPb.CloseTransaction();
            }
        }

        private void Contabilizar(PropostaVendaUnidade propostaContratada)
        {
            GeradorPreLancamentosContratacaoModoRetroativo gerador = new GeradorPreLancamentosContratacaoModoRetroativo(
                brabevexPb, propostaContratada);
            // Installments are numbered from 1 to QuantidadeParcelas inclusive within each
            // parcelador. For example, parceladores with 12 and 1 installments give 13
            // InformarParcela calls.
            ParceladorCruzado ptabelaParcelas = ctrlPropostas.CalcularParcelas(propostaContratada);
            foreach (Parcelador parcelador in ptabelaParcelas.Parceladores)
            {
                for (int parcela = 1; parcela <= parcelador.QuantidadeParcelas; parcela++)
                {
                    DateTime dataPrincipal = parcelador.ObterDataParcela(parcela);
                    decimal principal = parcelador.ObterValorPrincipalParcela(parcela);
                    gerador.InformarParcela(dataPrincipal, principal);
                }
            }
            // Runs once, after every installment of every parcelador has been informed to the
            // generator.
            gerador.GerarPreLancamentosApropriacao();
        }

        private PropostasVendasUnidades ObterPropostasContratadasPeriodoNaoContabilizadas()
        {
            PropostasVendasUnidades propostas = new PropostasVendasUnidades(brabevexPb);
            propostas.FilterByEmpresaProponente(EmpresaEmQuestao);
            propostas.FilterByPropostaContratada(true);
            propostas.FilterByContratoData(">=", DataInicial); // input teoricamente vai ser preenchido com dia 1
            propostas.FilterByContratoData("<=", DataFinal); // input teoricamente vai ser preenchido com dia 1
            // The join is added before LoadSet, so it restricts the query itself rather than an
            // already loaded set.
            propostas = FiltrarApenasSemContabilizacao(propostas);
            propostas.LoadSet();
            return propostas;
        }

        private PropostasVendasUnidades FiltrarApenasSemContabilizacao(PropostasVendasUnidades propostas)
        {
            PreLancamentosContabeisCR preLancamentos = new PreLancamentosContabeisCR(brabevexPb);
            preLancamentos.FilterByAutoId("=", null);
            return LeftOuterJoin(propostas, preLancamentos);
        }

        private PropostasVendasUnidades LeftOuterJoin(PropostasVendasUnidades propostas, PreLancamentosContabeisCR preLancamentos)
        {
            // The join links proposal AutoId to the pre-entry's PropostaVendaOrigem. Combined with
            // the null AutoId filter on the pre-entries, a proposal passes only when no joined
            // pre-entry row exists.
            propostas.BrabevexFilterBy((short)0, "", (short)0, PropostaVendaUnidade.AutoId_Name, "=", Sql.BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, preLancamentos, PreLancamentoContabil.PropostaVendaOrigem_Name, 0);
            return propostas;
        }
    }
}
