/*
 * Retroactively accounts contract cancellations (distratos) for one company: proposals whose
 * distrato date lies within DataInicial..DataFinal, both ends inclusive. Proposals that already
 * have an "SCL" pre-entry in the range debiting the company's sales-return account are left out.
 * Each remaining distrato is processed in its own transaction. Every installment of its recomputed
 * table, with principal, interest and monetary correction, is fed to a generator built with the
 * distrato date, and then the distrato pre-entries are generated. The sales-return account is
 * looked up lazily from the company's undertakings and cached for the lifetime of the instance.
 */
using PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento;
using PelsaZa.SGE.Controladoria.Contabilidade.InterfaceSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.ControleSv;
using System;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    public class ContabilizadorRetroativoDistratos : ContabilizadorRetroativo
    {
        private ControlePropostaVenda ctrlPropostas = null;
        /// <summary>
        /// Stays null until ObterContaDebolucaoVenda first finds an account. After that, the same
        /// Conta is reused for every query made by this instance.
        /// </summary>
        private Conta contaDevolucaoVenda = null;

        public ContabilizadorRetroativoDistratos(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresa empresaEmQuestao)
            : base(brabevexPb, dataInicial, dataFinal, empresaEmQuestao)
        {
            ctrlPropostas = new ControlePropostaVenda(brabevexPb);
        }

        public override void Contabilizar()
        {
            PropostasVendasUnidades distratos = ObterDistratosNaoContabilizadosPeriodo();

            // Unlike the other retroactive accountants, the rows from the loaded set are passed on
            // directly, without being reloaded by AutoId.
            foreach (PropostaVendaUnidade distrato in distratos)
            {
                ContabilizarComLog(distrato);
            }
        }

        private void ContabilizarComLog(PropostaVendaUnidade distrato)
        {
            // Each distrato commits or rolls back on its own. A recorded error does not stop the
            // remaining distratos.
            brabevexPb.BeginTransaction();
            try
            {
                Contabilizar(distrato);
                brabevexPb.Transaction.Commit();
            }
            catch (Exception e)
            {
                // Ball-Catcher: registrar a ocorrencia do erro e fazer continuar o processamento
                RegistrarErro(true, distrato, e);
                brabevexPb.Transaction.RollBack();
            }
            finally
            {
                brabevexPb.CloseTransaction();
            }
        }

        private void Contabilizar(PropostaVendaUnidade distrato)
        {
            // The distrato date is handed to the generator here. Installments are passed in below
            // without any date filtering.
            GeradorPreLancamentosDistratoModoRetroativo gerador = new GeradorPreLancamentosDistratoModoRetroativo(
                brabevexPb, 
                distrato,
                distrato.ContratoDataDistrato);
            ParceladorCruzado ptabelaParcelas = ctrlPropostas.CalcularParcelas(distrato);
            foreach (Parcelador parcelador in ptabelaParcelas.Parceladores)
            {
                for (int parcela = 1; parcela <= parcelador.QuantidadeParcelas; parcela++)
                {
                    // Every installment from 1 to QuantidadeParcelas is informed, whether it falls
                    // due before or after the distrato, together with its principal, interest and
                    // correction.
                    gerador.InformarParcela(parcelador.ObterDataParcela(parcela),
                        parcelador.ObterValorPrincipalParcela(parcela),
                        parcelador.ObterValorJuros(parcela),
                        parcelador.ObterValorCorrecaoMonetaria(parcela));
                }
            }
            gerador.GerarPreLancamentosDistrato();
        }

        private PropostasVendasUnidades ObterDistratosNaoContabilizadosPeriodo()
        {
            PropostasVendasUnidades distratos = new PropostasVendasUnidades(brabevexPb);
            // Unlike the contracting query, this query does not filter on PropostaContratada. It
            // relies only on the distrato date and the proposing company.
            distratos.FilterByContratoDataDistrato(">=", DataInicial);
            distratos.FilterByContratoDataDistrato("<=", DataFinal);
            distratos.FilterByEmpresaProponente(EmpresaEmQuestao);
            distratos = FiltrarApenasSemContabilizacaoDistrato(distratos);
            distratos.LoadSet();
            return distratos;
        }

        private PropostasVendasUnidades FiltrarApenasSemContabilizacaoDistrato(PropostasVendasUnidades distratos)
        {
            PreLancamentosContabeisCR preLancamentos = new PreLancamentosContabeisCR(brabevexPb);
            preLancamentos.FilterByFiltroEmpresaNormal(EmpresaEmQuestao.Codigo);
            preLancamentos.FilterByPropostaVendaOrigem("!=", null);
            preLancamentos.FilterByData(">=", DataInicial); // input teoricamente vai ser preenchido com dia 1
            preLancamentos.FilterByData("<=", DataFinal); // input teoricamente vai ser preenchido com dia 1
            preLancamentos.FilterByClassificacao("SCL"); // Só interessam distratos
            // The account lookup runs while the query is being built, before the per-distrato try
            // blocks. If no account is found, the exception escapes Contabilizar and no distrato
            // is processed.
            preLancamentos = FiltrarDebitoContaDevolucoVendas(preLancamentos);
            preLancamentos.SelectPropostaVendaOrigem();
            // Proposal AutoId is matched against the selected PropostaVendaOrigem list with the
            // false flag, so exclusion works per proposal.
            distratos.FilterByAutoId(false, preLancamentos);
            return distratos;
        }

        private PreLancamentosContabeisCR FiltrarDebitoContaDevolucoVendas(PreLancamentosContabeisCR contabilizacao)
        {
            contabilizacao.FilterByContaDebito(ObterContaDebolucaoVenda());
            return contabilizacao;
        }

        private Conta ObterContaDebolucaoVenda()
        {
            // Only the first successful lookup queries the database. Later calls return the cached
            // account.
            if (contaDevolucaoVenda == null)
            {
                Empreendimentos empreendimentos = new Empreendimentos(brabevexPb);
                empreendimentos.FilterByEmpresaEmpreendedora(EmpresaEmQuestao);
                empreendimentos.FilterByContaContabilDevolucaoVenda("!=", null);
                // The account of the first loaded undertaking is used. It is read as an int from
                // the ContaContabilDevolucaoVenda field of CurrentObject.
                empreendimentos.LoadSet(false, 1);
                if (empreendimentos.HasObjects)
                {
                    contaDevolucaoVenda = new Conta(brabevexPb);
                    contaDevolucaoVenda.Load(UtilidadesSv.LerInt(empreendimentos.CurrentObject, Empreendimento.ContaContabilDevolucaoVenda_Name));
                    return contaDevolucaoVenda;
                }
                else
                {
                    // Raised without a message when none of the company's undertakings has a
                    // sales-return account. The cache stays null, so the next call queries again.
                    throw new InvalidOperationException();
                }
            }
            return contaDevolucaoVenda;
        }
    }
}
