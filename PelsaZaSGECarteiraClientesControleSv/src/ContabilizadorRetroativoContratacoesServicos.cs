/*
 * Retroactively generates receivables pre-entries for one company's service contracts whose order
 * date lies within DataInicial..DataFinal, both ends inclusive. Contabilizar loads the candidates,
 * reloads each by AutoId, and passes it to ContabilizarComLog, which wraps every contract in its
 * own transaction. On failure that transaction records the error and rolls back, and the loop goes
 * on to the next contract. ControleContratacaoServico decides per contract whether anything is
 * written. Candidates are narrowed by a left outer join to pre-entries whose AutoId is null.
 */
using PelsaZa.SGE.Controladoria.Contabilidade.InterfaceSv;
using PelsaZa.SGE.Entidade;
using System;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    public class ContabilizadorRetroativoContratacoesServicos : ContabilizadorRetroativo
    {
        /// <summary>
        /// A single generator is created in the constructor and shared by every contract processed
        /// in this run.
        /// </summary>
        private GeradorPreLancamentosContasReceber gerador;

        public ContabilizadorRetroativoContratacoesServicos(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresa empresaEmQuestao)
            : base(brabevexPb, dataInicial, dataFinal, empresaEmQuestao)
        {
            gerador = new GeradorPreLancamentosContasReceber(brabevexPb);
        }

        public override void Contabilizar()
        {
            ContratacoesServicosCarteira contratacoes = ObterContratacoesPeriodoNaoContabilizadas();

            foreach (ContratacaoServicoCarteira contratacao in contratacoes)
            {
                ContratacaoServicoCarteira contratacaoComTodasInfos = new ContratacaoServicoCarteira(brabevexPb);
                // The contract is reloaded by AutoId into a new instance, and that instance, not
                // the set row, is what gets accounted.
                contratacaoComTodasInfos.Load(contratacao.AutoId); // esse Load é necessário
                ContabilizarComLog(contratacaoComTodasInfos);
            }
        }

        private void ContabilizarComLog(ContratacaoServicoCarteira contratacao)
        {
            // Begin, commit or rollback, then close, all happen per contract. An exception in one
            // contract leaves the earlier commits in place.
            brabevexPb.BeginTransaction();
            try
            {
                Contabilizar(contratacao);
                brabevexPb.Transaction.Commit();
            }
            catch (Exception e)
            {
                // Ball-Catcher: registrar a ocorrencia do erro e fazer continuar o processamento
                RegistrarErro(true, contratacao, e);
                brabevexPb.Transaction.RollBack();
            }
            finally
            {
                brabevexPb.CloseTransaction();
            }
        }

        private void Contabilizar(ContratacaoServicoCarteira contratacao)
        {
            ControleContratacaoServico ctrl = new ControleContratacaoServico(brabevexPb, contratacao);
            // When DeveSerContabilizado is false, nothing is generated and the transaction commits
            // with no changes. Because no pre-entry then references the contract, the unaccounted
            // filter can pick it up again on a later run.
            if (ctrl.DeveSerContabilizado)
            {
                gerador.GerarPreLancamentos(contratacao);
            }
        }

        private ContratacoesServicosCarteira ObterContratacoesPeriodoNaoContabilizadas()
        {
            ContratacoesServicosCarteira contratacoes = new ContratacoesServicosCarteira(brabevexPb);
            contratacoes.FilterByEmpresaContratada(EmpresaEmQuestao);
            // The range is applied to DataPedido, the order date, not to a contract date.
            contratacoes.FilterByDataPedido(">=", DataInicial); // input teoricamente vai ser preenchido com dia 1
            contratacoes.FilterByDataPedido("<=", DataFinal); // input teoricamente vai ser preenchido com dia 1
            contratacoes = FiltrarApenasSemContabilizacao(contratacoes);
            contratacoes.LoadSet();
            return contratacoes;
        }

        private ContratacoesServicosCarteira FiltrarApenasSemContabilizacao(ContratacoesServicosCarteira contratacoes)
        {
            PreLancamentosContabeisCR preLancamentos = new PreLancamentosContabeisCR(brabevexPb);
            preLancamentos.FilterByAutoId("=", null);
            return LeftOuterJoin(contratacoes, preLancamentos);
        }

        private ContratacoesServicosCarteira LeftOuterJoin(ContratacoesServicosCarteira contratacoes, PreLancamentosContabeisCR preLancamentos)
        {
            // Here the join key on the pre-entry side is ContratacaoServicoOrigem, where the
            // proposal-based classes use PropostaVendaOrigem.
            contratacoes.BrabevexFilterBy((short)0, "", (short)0, ContratacaoServicoCarteira.AutoId_Name, "=", Sql.BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, preLancamentos, PreLancamentoContabil.ContratacaoServicoOrigem_Name, 0);
            return contratacoes;
        }
    }
}
