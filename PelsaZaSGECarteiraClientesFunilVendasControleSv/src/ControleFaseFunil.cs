using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.Entidade;
using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv {
    public class ControleFaseFunil : BrabevexControlSv {
        public ControleFaseFunil(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) {}

        /// <summary>
        /// Retorna a fase atual do funil de vendas e seguros.
        /// </summary>
        /// <param name="funil"></param>
        /// <returns></returns>
        public FaseFunilVenda ObterFaseAtualFunil(FunilVendaEmpreendimento funil) {
            FaseFunilVenda fase = new FaseFunilVenda(brabevexPb);
            fase.Load(funil.FaseAtualFunil.AutoId);
            return fase;
        }

        /// <summary>
        /// Obtém a próxima fase para o código informado.
        /// </summary>
        /// <param name="codigoFase"></param>
        /// <returns></returns>
        public FaseFunilVenda ObterFasePosterior(string codigoFase) {
            // An unknown code gives an empty stage from ObterFase. Its Sequencial is then used as
            // is, so the result depends on the entity's defaults.
            return ObterFasePosterior(ObterFase(codigoFase));
        }

        /// <summary>
        /// Obtém a próxima fase da fase informada. <br /><br />
        /// Caso a fase seja a fase 'CT', (Comitê dos Clientes), este método ignora a fase 'VL' (Liberação Unidade) e retorna a fase 'VC' (Entrega dos Clientes).
        /// </summary>
        /// <param name="fase"></param>
        /// <returns></returns>
        public FaseFunilVenda ObterFasePosterior(FaseFunilVenda fase) {
            FaseFunilVenda faseRetorno = new FaseFunilVenda(brabevexPb);
            // The stage is looked up only by the computed sequencial. Two stages sharing a
            // sequencial would make the result depend on which one Exists picks.
            faseRetorno.Sequencial = ObterSequencialPosterior(fase);
            // If no stage has that sequencial, for example past the last stage, an empty
            // FaseFunilVenda is returned instead of null. Callers must check for that empty stage
            // instead of testing for null.
            if(faseRetorno.Exists())
                return faseRetorno;
            else
                return new FaseFunilVenda(brabevexPb);
        }
        /// <summary>
        /// Obtém o sequencial da próxima fase a ser mostrada para o usuário.
        /// </summary>
        /// <param name="fase"></param>
        /// <returns></returns>
        public static short ObterSequencialPosterior(FaseFunilVenda fase) {
            // Stages are chained by Sequencial, not by code. "PS" returns its own sequencial, so
            // it has no later stage and stepping forward from it reloads the same stage. "CT" adds
            // 2 to skip the following stage; for example, CT at 5 gives 7. Every other stage adds
            // 1.
            short sequencial = fase.Sequencial;
            if(fase.Codigo == "PS")
                return sequencial;
            else if(fase.Codigo == "CT")
                return (short)(sequencial + 2);
            else
                return (short)(sequencial + 1);
        }

        /// <summary>
        /// Obtém a fase anterior para o código informado.
        /// </summary>
        /// <param name="codigoFase"></param>
        /// <returns></returns>
        public FaseFunilVenda ObterFaseAnterior(string codigoFase) {
            return ObterFaseAnterior(ObterFase(codigoFase));
        }

        /// <summary>
        /// Obtém a fase anterior da fase informada. <br /><br />
        /// Caso a fase seja a fase 'CD', (Conferência de Documentação), este método ignora a fase 'AF' (Apresentação do Futuro Morador) e retorna a fase 'CT' (Comitê dos Clientes).
        /// </summary>
        /// <param name="fase"></param>
        /// <returns></returns>
        public FaseFunilVenda ObterFaseAnterior(FaseFunilVenda fase) {
            FaseFunilVenda faseRetorno = new FaseFunilVenda(brabevexPb);
            // The fallback is the same as in ObterFasePosterior: an empty stage when nothing has
            // the computed sequencial.
            faseRetorno.Sequencial = ObterSequencialAnterior(fase);
            if(faseRetorno.Exists())
                return faseRetorno;
            else
                return new FaseFunilVenda(brabevexPb);
        }

        /// <summary>
        /// Obtém o sequencial da fase anterior.
        /// </summary>
        /// <param name="fase"></param>
        /// <returns></returns>
        public static short ObterSequencialAnterior(FaseFunilVenda fase) {
            // This must mirror ObterSequencialPosterior. "CD" subtracts 2 so that going back skips
            // the stage that "CT" skips going forward; for example, CD at 8 gives 6. Other stages
            // subtract 1. On the first stage the result can be zero or negative, which no stage
            // matches.
            short sequencial = fase.Sequencial;
            if(fase.Codigo == "CD")
                return (short)(sequencial - 2);
            else
                return (short)(sequencial - 1);
        }


        /// <summary>
        /// Obtém a coleção de fases de venda no intervalo entre os parâmetros informados.<br />
        /// As fases informadas servem apenas como referência, elas nunca integraram a coleção retornada.
        /// </summary>
        /// <param name="faseInicial">A fase inicial do intervalo para a busca.<br />Não será, nunca, retornada na coleção.</param>
        /// <param name="faseFinal">A fase final do intervalo para a busca.<br />Não será, nunca, retornada na coleção.</param>
        /// <returns>
        /// A coleção de fases ordenadas por sequencial.
        /// </returns>
        public FasesFunisVendas ObterIntervaloFases(FaseFunilVenda faseInicial, FaseFunilVenda faseFinal) {
            return ObterIntervaloFases(faseInicial, faseFinal, false, false);
        }

        /// <summary>
        /// Obtém a coleção de fases de venda no intervalo entre os parâmetros informados.
        /// </summary>
        /// <param name="faseInicial">A fase inicial do intervalo para a busca.</param>
        /// <param name="faseFinal">A fase final do intervalo para a busca.</param>
        /// <param name="incluirFaseInicial">Operador que define se deve, ou não, ser incluída a fase inicial nos critérios de busca.</param>
        /// <param name="incluirFaseFinal">Operador que define se deve, ou não, ser incluída a fase final nos critérios de busca.</param>
        /// <returns>
        /// A coleção de fases ordenadas por sequencial.
        /// </returns>
        public FasesFunisVendas ObterIntervaloFases(FaseFunilVenda faseInicial, FaseFunilVenda faseFinal, bool incluirFaseInicial, bool incluirFaseFinal) {
            FasesFunisVendas fases = new FasesFunisVendas(brabevexPb);

            // The two bounds are applied as separate filters, and both must hold. If the start
            // sequencial is above the end, or the two are equal with an exclusive bound, the set
            // comes back empty.
            string operadorInicial = incluirFaseInicial ? ">=" : ">";
            fases.FilterBySequencial(operadorInicial, faseInicial.Sequencial);
            string operadorFinal = incluirFaseFinal ? "<=" : "<";
            fases.FilterBySequencial(operadorFinal, faseFinal.Sequencial);
            fases.LoadSet();
            return fases;
        }

        /// <summary>
        /// Obtém a fase correspondente ao código informado.
        /// </summary>
        /// <param name="codigoFase">O código da fase a ser carregada.</param>
        /// <returns>A fase com o código informado, ou uma fase vazia caso não seja encontrada.</returns>
        /// <example>
        /// <code>
        /// FaseFunilVenda faseVendas = controladorFases.ObterFase("GC");
        /// </code>
        /// </example>
        public FaseFunilVenda ObterFase(string codigoFase) {
            FaseFunilVenda fase = new FaseFunilVenda(brabevexPb);
            fase.Codigo = codigoFase;
            if(fase.Exists())
                return fase;
            else
                return new FaseFunilVenda(brabevexPb);
        }

        /// <summary>
        ///  Verifica se a nova fase é realmente a fase correta de venda para o funil informado.
        /// </summary>
        /// <param name="funil">O funil de venda do parceiro.<br />Usada para obter a primeira fase de venda e comparar com a que está sendo informada.</param>
        /// <param name="codigoFase">O código da nova fase de venda, após a confirmação da transação.</param>
        /// <returns>
        /// Caso seja a próxima fase ou uma fase posterior a de venda atual, é retornada a nova fase.<br />
        /// Caso seja a fase de venda atual, é retornada a fase atual do funil de venda.
        /// </returns>
        public FaseFunilVenda ValidarNovaFaseRegistroFunil(FunilVendaEmpreendimento funil, string codigoFase) {
            try {
                // A funnel with no current stage is first given the opening stage. This mutates
                // the caller's object before validation, and the change stays even if validation
                // later throws.
                if(funil.FaseAtualFunil == null)
                    funil.FaseAtualFunil = ObterPrimeiraFaseFunil();

                // An unknown code gives an empty stage, and that empty stage is passed to the
                // validator as is.
                FaseFunilVenda fase = ObterFase(codigoFase);
                // ValidarNovaFase reports "same stage" through ExcecaoMesmaFase. That case is
                // treated as success and returns the current stage unchanged. Any other exception
                // goes up to the caller.
                ValidadorFaseFunil.ValidarNovaFase(funil, fase);
                return fase;
            } catch(ExcecaoMesmaFase) {
                return funil.FaseAtualFunil;
            } catch {
                throw;
            }
        }

        /// <summary>
        /// The opening stage is found by its fixed code "GC".
        /// </summary>
        private FaseFunilVenda ObterPrimeiraFaseFunil() {
            return ObterFase("GC");
        }

        /// <summary>
        /// Returns 0 when no stage has the code, so 0 means "not found" to callers. Only AutoId is
        /// selected, so the other fields of the loaded object are not filled.
        /// </summary>
        public static int ObterIdFaseFunil(string codigo, BrabevexPersistenceBroker brabevexPb) {
            FasesFunisVendas fase = new FasesFunisVendas(brabevexPb);
            fase.FilterByCodigo(codigo);
            fase.SelectAutoId();
            fase.LoadSet();

            if (fase.HasObjects)
                return fase.CurrentObject.AutoId;

            return 0;
        }

        /// <summary>
        /// Only these five codes have a default checklist. Every other code returns null, so
        /// callers must handle null. The code here is "VCC", not "CT".
        /// </summary>
        public static ChecklistVenda ObterCheckListPadraoFase(ConfiguracaoFunilVenda configuracao, string codigoFase) {
            switch (codigoFase) {
                case "CV":
                    return configuracao.CheckListProcessoVenda;
                case "VCC":
                    return configuracao.CheckListComiteClientes;
                case "VL":
                    return configuracao.CheckListLiberacaoUnidade;
                case "VC":
                    return configuracao.CheckListEntregaCliente;
                case "PS":
                    return configuracao.CheckListPesquisaSatisfacao;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Keep these cases in step with ObterCheckListPadraoFase. An unmatched code returns an
        /// empty string, not null.
        /// </summary>
        public static string ObterNomeAvaliacaoCheckListFase(string codigoFase) {
            switch (codigoFase) {
                case "CV":
                    return FunilVendaEmpreendimento.CheckListProcessoVenda_Name;
                case "VCC":
                    return FunilVendaEmpreendimento.CheckListComiteClientes_Name;
                case "VL":
                    return FunilVendaEmpreendimento.CheckListLiberacaoUnidade_Name;
                case "VC":
                    return FunilVendaEmpreendimento.CheckListEntregaCliente_Name;
                case "PS":
                    return FunilVendaEmpreendimento.CheckListPesquisaSatisfacao_Name;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// A record of the stage exists for this funnel if at least one registro matches both IDs.
        /// </summary>
        public bool FunilRegistrouFase(FunilVendaEmpreendimento funil,  FaseFunilVenda fase) {
            RegistrosFasesFunisVendas registros = CarregarRegistroFase(funil, fase);
            return registros.HasObjects;
        }

        public DateTime ObterDataRegistroFase(FunilVendaEmpreendimento funil, FaseFunilVenda fase) {
            return ObterDataRegistroFase(funil.AutoId, fase.AutoId);
        }

        public DateTime ObterDataRegistroFase(int idFunil, int idFase) {
            RegistrosFasesFunisVendas registros = CarregarRegistroFase(idFunil, idFase);
            // If the stage was never recorded, DateTime.MinValue is returned as the "not recorded"
            // value. With several records, the date comes from whichever is the current object
            // after LoadSet.
            if (registros.HasObjects)
                return registros.CurrentObject.DataRegistro;
            else
                return DateTime.MinValue;
        }

        public RegistroFaseFunilVenda ObterRegistroFase(FunilVendaEmpreendimento funil, FaseFunilVenda fase) {
            RegistrosFasesFunisVendas registros = CarregarRegistroFase(funil, fase);
            RegistroFaseFunilVenda registroFunil = new RegistroFaseFunilVenda(brabevexPb);
            // CurrentObject is read without checking HasObjects. Call FunilRegistrouFase first
            // when the stage may not have been recorded.
            registroFunil.Load(registros.CurrentObject.AutoId);

            return registroFunil;
        }

        private RegistrosFasesFunisVendas CarregarRegistroFase(FunilVendaEmpreendimento funil,  FaseFunilVenda fase) {
            return CarregarRegistroFase(funil.AutoId,  fase.AutoId);
        }

        private RegistrosFasesFunisVendas CarregarRegistroFase(int idFunil, int idFase) {
            // The filter uses single-ID collections of funnels and stages as sub-filters, not
            // direct ID comparisons on the records.
            FunisVendasEmpreendimentos funil = new FunisVendasEmpreendimentos(brabevexPb);
            funil.FilterByAutoId(idFunil);

            FasesFunisVendas fase = new FasesFunisVendas(brabevexPb);
            fase.FilterByAutoId(idFase);

            RegistrosFasesFunisVendas registros = new RegistrosFasesFunisVendas(brabevexPb);
            registros.FilterByFunilVendaRegistro(funil);
            registros.FilterByFaseRegistro(fase);
            registros.LoadSet();

            return registros;
        }

        /// <summary>
        /// Clears fields specific to sales stages, putting nulls, zeros, an empty string and false
        /// back. The field values themselves are not written here; that is left to the caller. The
        /// schedules of types "ST" and "RA" are deleted through ControleAgendamento in the middle
        /// of the sequence.
        /// </summary>
        public void LimparCamposEspecificosFasesVendas(FunilVendaEmpreendimento funil) {
            funil.SetSProperty(FunilVendaEmpreendimento.Correspondente_Name, null);
            funil.SetSProperty(FunilVendaEmpreendimento.DocumentosAnalisados_Name, "");
            funil.SetSProperty(FunilVendaEmpreendimento.DataAnalise_Name, null);
            funil.SetSProperty(FunilVendaEmpreendimento.ResponsavelAnalise_Name, null);
            funil.SetSProperty(FunilVendaEmpreendimento.ValorAvaliacao_Name, 0);
            funil.SetSProperty(FunilVendaEmpreendimento.RendaComprovadaCEFCliente_Name, 0);
            funil.SetSProperty(FunilVendaEmpreendimento.RendaClienteApurada_Name, 0);
            funil.SetSProperty(FunilVendaEmpreendimento.SaldoFGTS_Name, 0);
            funil.SetSProperty(FunilVendaEmpreendimento.ValorSubsidio_Name, 0);
            funil.SetSProperty(FunilVendaEmpreendimento.ValorFinanciamento_Name, 0);
            funil.SetSProperty(FunilVendaEmpreendimento.ValorParcela_Name, 0);
            funil.SetSProperty(FunilVendaEmpreendimento.ResultadoAnalise_Name, null);
            funil.SetSProperty(FunilVendaEmpreendimento.ProcessoDiferenciado_Name, false);
            ControleAgendamento controleAgendamento = new ControleAgendamento(brabevexPb);
            controleAgendamento.ApagarAgendamentos(funil, "ST");
            controleAgendamento.ApagarAgendamentos(funil, "RA");
            funil.SetSProperty(FunilVendaEmpreendimento.ResultadoAnaliseFinProposta_Name, null);
            funil.SetSProperty(FunilVendaEmpreendimento.DataCancelamento_Name, null);
            funil.SetSProperty(FunilVendaEmpreendimento.DataDesistencia_Name, null);
        }
    }
}
