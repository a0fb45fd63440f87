using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.Entidade;
using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv {
    /// <summary>
    /// Service tickets move through relationship stages ordered by Sequencial. The filters below
    /// pick tickets that are at a given stage or are coming back to it after handling.
    /// </summary>
    public class ControleFaseRelacionamento : BrabevexControlSv {
        /// <summary>
        /// Retorna o número de sequência da fase, Último sequencial das fases de manutenção. Antes das fases de distrato
        /// </summary>
        /// <remarks>Com base na fase 'PS' Planejamento do serviço </remarks>
        private const int ULTIMO_SEQUENCIAL_FASE_MANUTENCAO = 4;

        public ControleFaseRelacionamento(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }


        /// <summary>
        /// Obtém a fase conforme o codigo da fase
        /// </summary>
        /// <param name="codigoFase">Campo com o código da fase</param>
        /// <returns>Fase de Relacionameto</returns>
        /// <exception cref="System.ArgumentException">Exceção lançada quando não existe fase com o código informado</exception>
        public FaseRelacionamento ObterFase(string codigoFase) {
            FasesRelacionamentos fases = new FasesRelacionamentos(brabevexPb);
            fases.FilterByCodigoFase(codigoFase);
            // Only the first match is loaded. A code missing from the table throws
            // ArgumentException rather than returning an empty stage, unlike
            // ControleFaseFunil.ObterFase.
            fases.LoadSet(false, 1);
            if (!fases.HasObjects) { 
                throw new ArgumentException("Não existe fase com este código: " +codigoFase);
            }
            return fases.CurrentObject;
        }

        /// <summary>
        /// Obtem a Fase pelo auto Id
        /// </summary>
        /// <param name="idFase"></param>
        /// <returns></returns>
        public FaseRelacionamento ObterFase(int idFase) {
            FaseRelacionamento fase = new FaseRelacionamento(brabevexPb);
            fase.Load(idFase);
            // Load is followed by Exists, so an ID with no row throws instead of giving an empty
            // entity.
            if (!fase.Exists()) {
                throw new ArgumentException("Não existe fase com este auto id: " + idFase);
            }
            return fase;
        }

        /// <summary>
        /// Obtém a fase anterior da fase atual
        /// </summary>
        /// <param name="faseAtual">Fase de Relacionamento Atual</param>
        /// <returns>Fase de Relacionamento</returns>
        public FaseRelacionamento ObterFaseAnterior(FaseRelacionamento faseAtual){
            return ObterFaseAnterior(faseAtual, 0);
        }

        /// <summary>
        /// Obtem a fase anterior da fase atual
        /// </summary>
        /// <param name="faseAtual">Fase de Relacionamento Atual</param>
        /// <param name="quantidadeFasesAnteriorIgnoradas">Quantidade de fases ignoradas</param>
        /// <returns>Fase de Relacionamento Anterior</returns>
        public FaseRelacionamento ObterFaseAnterior(FaseRelacionamento faseAtual, int quantidadeFasesAnteriorIgnoradas) {
            // The previous stage is Sequencial - 1 minus the number of skipped stages. For
            // example, NG at 8 with 3 skipped gives 4. A result with no matching stage throws
            // ArgumentException.
            int sequencialFase = (faseAtual.Sequencial - 1) - quantidadeFasesAnteriorIgnoradas;
            FasesRelacionamentos fases = new FasesRelacionamentos(brabevexPb);
            fases.FilterBySequencial(sequencialFase);
            fases.LoadSet(false, 1);
            if (!fases.HasObjects) {
                throw new ArgumentException("Não existe fase com este sequencial: " + sequencialFase);
            }
            return fases.CurrentObject;
        }

        /// <summary>
        /// Obtém o filtro para a coleçao de atendimentos, conforme a fase do relacionamento parametrizada
        /// </summary>
        /// <param name="atendimentos">Coleção preenchida com os atendimentos</param>
        /// <param name="idFaseAtual">Id da Fase do relacionamento</param>
        /// <remarks>As fases de relacionamento em que esse método implementa o filtro são:
        /// AA (Abertura Atendimento)
        /// AV (Agendamento Vistoria)
        /// VS (Vistoria Manutenção)
        /// PS (Planejamento Serviço Manutenção)
        /// NG (Negociação do distrato)
        /// RN (Revisão de Negociação Distrato)
        /// AD (Agendamento de Distrato)
        /// TR (Tratamento)
        /// RA (Retorno do Tratamento)
        /// </remarks>
        public void ObterFiltroPorFase(AtendimentosRelacionamentos atendimentos, Object idFaseAtual){
            // idFaseAtual goes through Convert.ToInt32, so it must be convertible to int. A null
            // value converts to 0, which normally matches no stage, so ObterFase throws. A stage
            // code not listed in the switch adds no filter and leaves the collection as it is.
            FaseRelacionamento faseAtual = ObterFase(Convert.ToInt32(idFaseAtual));
            switch(faseAtual.CodigoFase){
                case "AA":
                    ObterFiltroNaFaseAberturaAtendimento(atendimentos);
                    break;
                case "AV":
                    ObterFiltroNaFaseAgendamentoVistoriaManutencao(atendimentos);
                    break;
                case "VS":
                    ObterFiltroNaFaseVistoriaManutencao(atendimentos);
                    break;
                case "PS":
                    ObterFiltroNaFasePlanejamentoServicoManutencao(atendimentos);
                    break;
                case "NG":
                    ObterFiltroNaFaseNegociacaoDistrato(atendimentos);
                    break;
                case "RN":
                    ObterFiltroNaFaseRevisaoNegociacaoDistrato(atendimentos);
                    break;
                case "AD":
                    ObterFiltroNaFaseAgendamentoDistrato(atendimentos);
                    break;
                case "TR":
                    ObterFiltroNaFaseTratamento(atendimentos);
                    break;
                case "RA":
                    ObterFiltroNaFaseRetornoAtendimento(atendimentos);
                    break;
            }
        }
        /// <summary>
        /// Obtém filtro para a fase de Abertura de Atendimento (AA)
        /// </summary>
        /// <param name="atendimentos">Coleção preenchida com os atendimentos</param>
        /// <remarks>
        /// Nesse método está sendo filtrado os atendimentos pela fase em que está sendo tratado
        /// </remarks>
        private void ObterFiltroNaFaseAberturaAtendimento(AtendimentosRelacionamentos atendimentos) {
            FaseRelacionamento faseAbertura = ObterFase("AA");
            atendimentos.FilterByFaseAtualRelacionamento(faseAbertura);
        }
        /// <summary>
        /// Obtém o filtro para a fase de Agendamento Vistoria Manutenção(AV)
        /// </summary>
        /// <param name="atendimentos">Coleção preenchida com os atendimentos</param>
        /// <remarks>
        /// Esse método  filtra os atendimentos para fase de Agendamento Vistoria Manutenção/il
        /// Trata atendimentos vindos na Fase atual AV e que estão retornando de tratamento e estão retornando na fase anterior a AV
        /// </remarks>
        private void ObterFiltroNaFaseAgendamentoVistoriaManutencao(AtendimentosRelacionamentos atendimentos) {
            ObterFiltroManutencao(atendimentos, "AV");
        }
        /// <summary>
        /// Obtém o filtro para a fase de Vistoria Manutenção(VS)
        /// </summary>
        /// <param name="atendimentos">Coleção preenchida com os atendimentos</param>
        /// <remarks>
        /// Esse método  filtra os atendimentos para fase de Vistoria Manutenção/il
        /// Trata atendimentos vindos na Fase atual VS e que estão retornando de tratamento e estão retornando na fase anterior a VS
        /// </remarks>
        private void ObterFiltroNaFaseVistoriaManutencao(AtendimentosRelacionamentos atendimentos) {
            ObterFiltroManutencao(atendimentos, "VS");
        }
        /// <summary>
        /// Obtém o filtro para a fase de Planejamento do Serviço(PS)
        /// </summary>
        /// <param name="atendimentos">Coleção preenchida com os atendimentos</param>
        /// <remarks>
        /// Esse método  filtra os atendimentos para fase de Planejamento do Serviço/il
        /// Trata atendimentos vindos na Fase atual PS e que estão retornando de tratamento e estão retornando na fase anterior a PS
        /// Filtra somente os atendimentos com garantia
        /// </remarks>
        private void ObterFiltroNaFasePlanejamentoServicoManutencao(AtendimentosRelacionamentos atendimentos) {
            ObterFiltroManutencao(atendimentos, "PS", true);
        }

        private void ObterFiltroManutencao(AtendimentosRelacionamentos atendimentos, string codigoFaseAtual){
            ObterFiltroManutencao(atendimentos, codigoFaseAtual, false);
        }
        /// <summary>
        /// Obtem o filtro para as fases de manutenção
        /// </summary>
        /// <param name="atendimentos">Coleção de atendimentos filtrada</param>
        /// <param name="codigoFaseAtual">Codigo da fase atual</param>
        /// <param name="somenteComGarantia">Se deve-se considerar somente os atendimentos que essão com garantia ativa</param>
        private void ObterFiltroManutencao(AtendimentosRelacionamentos atendimentos, string codigoFaseAtual, bool somenteComGarantia) {
            FaseRelacionamento faseAtual = ObterFase(codigoFaseAtual);
            FaseRelacionamento faseAnterior = ObterFaseAnterior(faseAtual);
            MotivosContatosAtendimentos motivos = new MotivosContatosAtendimentos(brabevexPb);
            if (somenteComGarantia) {
                // The warranty filter is added only for "PS". The other maintenance stages keep
                // tickets whatever their warranty.
                atendimentos.FilterByGarantia(true);
            }
            motivos.FilterByGeraTratamentoManutencao(true);
            atendimentos.FilterByMotivoContato(motivos);
            // The two calls build a single bracketed OR. Going by the filter calls, the first
            // opens a parenthesis with stage = current, and the second adds OR stage = previous
            // and closes it. That gives (current OR previous) combined with the motive filter
            // above. Changing the order or the bracket arguments would break the grouping.
            atendimentos.FilterByFaseAtualRelacionamento((short)0, "", (short)1, "=", faseAtual, (short)0);
            atendimentos.FilterByFaseAtualRelacionamento((short)0, "OR", (short)0, "=", faseAnterior, (short)1);
        }

        /// <summary>
        /// Obtém o filtro para a fase de Negociação de Distrato(NG)
        /// </summary>
        /// <param name="atendimentos">Coleção preenchida com os atendimentos</param>
        /// <remarks>
        /// Esse método  filtra os atendimentos na fase de Negociação de Distrato.
        /// Trata atendimentos vindos na Fase atual NG e que estão retornando de tratamento e estão retornando na fase anterior a RN
        /// </remarks>
        private void ObterFiltroNaFaseNegociacaoDistrato(AtendimentosRelacionamentos atendimentos) {
            ObterFiltroDistrato(atendimentos, "NG");
        }

        /// <summary>
        /// Obtém o filtro para a fase de Revisão da Negociação de Distrato(RN)
        /// </summary>
        /// <param name="atendimentos">Coleção preenchida com os atendimentos</param>
        /// <remarks>
        /// Esse método  filtra os atendimentos na fase de Revisão da Negociação de Distrato.
        /// Trata atendimentos vindos na Fase atual RN e que estão retornando de tratamento e estão retornando na fase anterior a AD
        /// </remarks>
        private void ObterFiltroNaFaseRevisaoNegociacaoDistrato(AtendimentosRelacionamentos atendimentos) {
            ObterFiltroDistrato(atendimentos, "RN");
        }

        /// <summary>
        /// Obtém o filtro para a fase de Agendamento de Distrato(AD)
        /// </summary>
        /// <param name="atendimentos">Coleção preenchida com os atendimentos</param>
        /// <remarks>
        /// Esse método  filtra os atendimentos na fase de Agendamento de Distrato.
        /// Trata atendimentos vindos na Fase atual AD e que estão retornando de tratamento e estão retornando na fase anterior a AD
        /// </remarks>
        private void ObterFiltroNaFaseAgendamentoDistrato(AtendimentosRelacionamentos atendimentos) {
            ObterFiltroDistrato(atendimentos, "AD");
        }

        /// <summary>
        /// Obtem o filtro para as fases de distrato
        /// </summary>
        /// <param name="atendimentos">Coleção de atendimentos filtrada</param>
        /// <param name="codigoFaseAtual">Codigo da fase atual</param>
        private void ObterFiltroDistrato(AtendimentosRelacionamentos atendimentos, string codigoFaseAtual) {
            FaseRelacionamento faseAtual = ObterFase(codigoFaseAtual);
            // For "NG" three stages are skipped when looking for the previous stage. The other
            // distrato stages use the stage right before them.
            FaseRelacionamento faseAnterior = ObterFaseAnterior(faseAtual, ObterQuantidadeFasesIgonoradas(codigoFaseAtual));
            MotivosContatosAtendimentos motivos = new MotivosContatosAtendimentos(brabevexPb);
            motivos.FilterByGeraTratamentoDistrato(true);
            atendimentos.FilterByMotivoContato(motivos);
            atendimentos.FilterByFaseAtualRelacionamento((short)0, "", (short)1, "=", faseAtual, (short)0);
            atendimentos.FilterByFaseAtualRelacionamento((short)0, "OR", (short)0, "=", faseAnterior, (short)1);
        }

        /// <summary>
        /// Obtém a quatidade de fases que deve-se ignorar para fazer a filtragem
        /// </summary>
        /// <param name="codigoFaseAtual">Cofigo da Fase Atual</param>
        /// <returns>Quantidade de fases ignoradas</returns>
        private int ObterQuantidadeFasesIgonoradas(string codigoFaseAtual) {
            // NG skips 3 earlier stages. Any code not listed skips none.
            switch (codigoFaseAtual) {
                case "NG":
                    return 3;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Obtém o filtro para a fase de tratamento(TR)
        /// </summary>
        /// <param name="atendimentos">Coleção preenchida com os atendimentos</param>
        /// <remarks>
        /// Esse método  filtra os atendimentos na fase de tratamento.
        /// Deve considerar todos os atendimentos que estão em tratamento
        /// </remarks>
        private void ObterFiltroNaFaseTratamento(AtendimentosRelacionamentos atendimentos) {
            // TR does not filter by stage. It takes every ticket flagged as in treatment.
            atendimentos.FilterByEmTratamento(true);
        }
        /// <summary>
        /// Obtém o filtro para a fase de Retorno Atendimento(RA)
        /// </summary>
        /// <param name="atendimentos">Coleção preenchida com os atendimentos</param>
        /// <remarks>
        /// Esse método  filtra os atendimentos na fase de Retorno Atendimento
        /// Trata atendimentos vindos na Fase atual RA e os que estão na fase de tratamento (TR)
        /// </remarks>
        private void ObterFiltroNaFaseRetornoAtendimento(AtendimentosRelacionamentos atendimentos) {
            FaseRelacionamento faseRetorno = ObterFase("RA");
            FaseRelacionamento faseTratamento = ObterFase("TR");
            // This builds the same bracketed OR as the maintenance filter: tickets at RA or at TR,
            // with no motive filter.
            atendimentos.FilterByFaseAtualRelacionamento((short)0, "", (short)1, "=", faseRetorno, (short)0);
            atendimentos.FilterByFaseAtualRelacionamento((short)0, "OR", (short)0, "=", faseTratamento, (short)1);
        }

        /// <summary>
        /// Only "RA" has a default checklist. Any other code returns null.
        /// </summary>
        public ChecklistVenda ObterCheckListPadraoFase(ConfiguracaoFunilVenda configuracao, string codigoFase) {
            switch (codigoFase) {
                case "RA":
                    return configuracao.CheckListRetornoAtendimento;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Keep this in step with ObterCheckListPadraoFase. An unmatched code returns an empty
        /// string.
        /// </summary>
        public static string ObterNomeAvaliacaoCheckListFase(string codigoFase) {
            switch (codigoFase) {
                case "RA":
                    return AtendimentoRelacionamento.ChekListRetornoAtendimento_Name;
                default:
                    return string.Empty;
            }
        }
    }
}
