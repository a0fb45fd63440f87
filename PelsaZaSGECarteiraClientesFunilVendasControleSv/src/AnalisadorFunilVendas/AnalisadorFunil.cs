/*
 * Builds per-criterion sales-funnel statistics, grouping funnels by broker, attendant, channel or
 * media, and stores the targets set for each phase. Callers first configure the
 * documentation-check phase, the walk-in and fair channels and any withdrawal reasons to exclude.
 * They then feed phase records with AdicionarDadosAnalise, which merges records for the same
 * funnel into one ItemAnaliseFunil keyed by the funnel's AutoId. AnalisarCriterio goes over every
 * merged item, asks it for its criterion id and name, and adds it to lists in that criterion's
 * ItemResultadoAnaliseFunil. The item is added once for each phase it has recorded, subject to
 * channel, attendant/broker and validity filters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.AnalisadorFunilVendas
{
    public class AnalisadorFunil
    {
        private FaseFunilVenda _faseConferenciaDocumentacao;
        private CanalAtendimento _canalPortaDentro;
        private CanalAtendimento _canalFeirao;
        /// <summary>
        /// Must stay equal to the CORRETOR default name in ItemAnaliseFunil.ObterInfoCriterio. A
        /// funnel without a broker gets this name, and that is how AnalisarCriterio sends it down
        /// the special path.
        /// </summary>
        private string casoEspecialAgendamentoPASemComparecimento = " Agendamento P.A sem comp.";
        
        /// <summary>
        /// AutoIds of withdrawal reasons that make a withdrawn funnel invalid. They must be added
        /// before AnalisarCriterio runs.
        /// </summary>
        private List<int> listaIdsDesistenciasInvalidas;
        /// <summary>
        /// Maps funnel AutoId to its merged ItemAnaliseFunil. Enumeration order is not insertion
        /// order, so the order of items in the result lists is not defined.
        /// </summary>
        private Hashtable tabelaDadosAnalisar;
        /// <summary>
        /// Accumulates over every AnalisarCriterio call and is never cleared, so analysing twice
        /// adds items twice.
        /// </summary>
        private ResultadoAnaliseFunil resultadoAnalise;

        public FaseFunilVenda FaseConferenciaDocumentacao
        {
            get { return _faseConferenciaDocumentacao; }
            set { _faseConferenciaDocumentacao = value; }
        }

        public CanalAtendimento CanalPortaDentro
        {
            get { return _canalPortaDentro; }
            set { _canalPortaDentro = value; }
        }

        public CanalAtendimento CanalFeirao
        {
            get { return _canalFeirao; }
            set { _canalFeirao = value; }
        }

        

        public AnalisadorFunil()
        {
            resultadoAnalise = new ResultadoAnaliseFunil();
            listaIdsDesistenciasInvalidas = new List<int>();
            tabelaDadosAnalisar = new Hashtable();
        }

        public void AnalisarCriterio(TipoCriterio tipoCriterio)
        {
            AnalisarCriterio(tipoCriterio, null);
        }

        /// <summary>
        /// Throws before any work is done if FaseConferenciaDocumentacao is unset. CanalPortaDentro
        /// and CanalFeirao must also be set, because the channel checks read their AutoId for every
        /// funnel that has a channel.
        /// </summary>
        public void AnalisarCriterio(TipoCriterio tipoCriterio, Dictionary<int, string> criteriosPreSelecionados)
        {
            CrivoInformacaoFaseConferenciaDocumentacao();

            // Pre-selected criteria are loaded into the result before the items are grouped, in
            // the form id to name.
            if (criteriosPreSelecionados != null)
                resultadoAnalise.CarregarCriteriosManualmente(criteriosPreSelecionados);
            
            KeyValuePair<int, string> criterio;
            ItemResultadoAnaliseFunil resultadoItem;

            foreach (ItemAnaliseFunil dado in tabelaDadosAnalisar.Values)
            {
                criterio = dado.ObterInfoCriterio(tipoCriterio);
                resultadoItem = resultadoAnalise.ObterItemResultado(criterio.Key, criterio.Value);

                // Example: with the CORRETOR criterion, a funnel with no broker gets id 0 and this
                // special name. It is then counted only as an attendant appointment, if its
                // current phase is "AV", instead of going through the full phase analysis.
                if (criterio.Value == casoEspecialAgendamentoPASemComparecimento)
                    AnalisarAgendamentoPASemComparecimento(dado, resultadoItem);
                else
                    Analisar(dado, resultadoItem, tipoCriterio);
            }
        }

        private void AnalisarAgendamentoPASemComparecimento(ItemAnaliseFunil dado, ItemResultadoAnaliseFunil resultado)
        {
            if (FunilValido(dado))
            {
                if (!EhCanalPortaDentro(dado.CanalFunil))
                {
                    // This requires both a recorded "AV" phase and "AV" as the funnel's current
                    // phase. A funnel that has already moved past appointment is not counted here.
                    if (dado.TemRegistroFase("AV") && dado.CodigoFaseAtual == "AV")
                    {
                        if (dado.AtendimentoAtendente)
                            resultado.itensAgendamentosVisitasPorAtendentes.Add(dado);
                    }
                    
                }
            }
        }

        /// <summary>
        /// The phase checks are independent, so a funnel with records for "GC", "AT" and "VI" is
        /// added to the contact, attendance and visit lists. Only the contact-generation step runs
        /// for invalid funnels, and it sorts them into the invalid lists.
        /// </summary>
        private void Analisar(ItemAnaliseFunil dado, ItemResultadoAnaliseFunil resultado, TipoCriterio tipoCriterio)
        {
            if (dado.TemRegistroFase("GC"))
            {
                AnalisarGeracoContato(dado, resultado, tipoCriterio);
            }

            if (dado.TemRegistroFase("AT"))
            {
                if (FunilValido(dado))
                    AnalisarAtendimento(dado, resultado, tipoCriterio);
            }

            if (dado.TemRegistroFase("AV"))
            {
                if (FunilValido(dado))
                    AnalisarAgendamentoVisita(dado, resultado);
            }

            if (dado.TemRegistroFase("VI"))
            {
                if (FunilValido(dado))
                    AnalisarVisita(dado, resultado);
            }

            if (dado.TemRegistroFase("SA"))
            {
                if (FunilValido(dado))
                    AnalisarSolicitacaoAnalise(dado, resultado);
            }

            if (dado.TemRegistroFase("CT"))
            {
                if (FunilValido(dado))
                    AnalisarContrato(dado, resultado);
            }

            if (FunilValido(dado))
            {
                // Collects valid withdrawn funnels whose current phase sequence is 4 or lower,
                // whatever phases they recorded.
                if (dado.FunilDesistido && !dado.PassouFase(4))
                    resultado.itensContatosDesistidosAteVisita.Add(dado);
            }
        }

        /// <summary>
        /// Cancelled proposals are left out. A funnel with no proposal is treated as not cancelled
        /// and is still counted as a contract.
        /// </summary>
        private void AnalisarContrato(ItemAnaliseFunil dado, ItemResultadoAnaliseFunil resultado)
        {
            
            if (!dado.ContratoCancelado)
            {
                resultado.itensContratacoes.Add(dado);
                // A funnel counts as a confirmed sale when its proposal has a
                // DataDesativacaoSeguro later than DateTime.MinValue.
                if(dado.ContratoSinalPago)
                    resultado.itensVendasConfirmadas.Add(dado);
            }
        }

        private void AnalisarSolicitacaoAnalise(ItemAnaliseFunil dado, ItemResultadoAnaliseFunil resultado)
        {
            resultado.itensSolicitacoesAnalises.Add(dado);
        }

        /// <summary>
        /// Walk-in visits go only to their own list. Other visits are split by who made the first
        /// appointment. A funnel with no appointments and no broker flag is counted in neither
        /// split, but still counts as a negotiation if its level is Q or F.
        /// </summary>
        private void AnalisarVisita(ItemAnaliseFunil dado, ItemResultadoAnaliseFunil resultado)
        {
            if (EhCanalPortaDentro(dado.CanalFunil))
                resultado.itensVisitasPortaDentro.Add(dado);
            else
            {
                if (dado.AgendamentoAtendente)
                    resultado.itensVisitasPorAtendentes.Add(dado);

                if (dado.AgendamentoCorretor)
                    resultado.itensVisitasPorCorretores.Add(dado);
            }

            if (dado.NegociacaoQuente || dado.NegociacaoFria)
                resultado.itensTotalNegociacoes.Add(dado);
        }

        /// <summary>
        /// Rescheduling is counted from the appointment total minus one. Example: 3 appointments
        /// give 2 reschedules and are listed, while 1 appointment gives 0 and is not.
        /// </summary>
        private void AnalisarAgendamentoVisita(ItemAnaliseFunil dado, ItemResultadoAnaliseFunil resultado)
        {
            if (!EhCanalPortaDentro(dado.CanalFunil))
            {
                if (dado.AgendamentoAtendente)
                {
                    resultado.itensAgendamentosVisitasPorAtendentes.Add(dado);
                    if (dado.QuantidadeReagendamentos > 0)
                        resultado.itensReagendamentosVisitasPorAtendentes.Add(dado);
                }

                if (dado.AgendamentoCorretor)
                {
                    resultado.itensAgendamentosVisitasPorCorretores.Add(dado);
                    if (dado.QuantidadeReagendamentos > 0)
                        resultado.itensReagendamentosVisitasPorCorretores.Add(dado);
                }
            }
        }

        /// <summary>
        /// With the ATENDENTE criterion, only funnels handled by an attendant without a related
        /// commercial agent count. Every other criterion counts all attendances outside the walk-in
        /// channel.
        /// </summary>
        private void AnalisarAtendimento(ItemAnaliseFunil dado, ItemResultadoAnaliseFunil resultado, TipoCriterio tipoCriterio)
        {
            if (!EhCanalPortaDentro(dado.CanalFunil))
            {
                if (tipoCriterio == TipoCriterio.ATENDENTE)
                {
                    if (dado.AtendimentoAtendente)
                        resultado.itensAtendimentos.Add(dado);
                }
                else
                {
                    resultado.itensAtendimentos.Add(dado);
                }
            }
        }

        /// <summary>
        /// Funnels filtered out by the criterion check are not counted as valid or invalid. The
        /// invalid "except walk-in and fair" list is a subset of the overall invalid list.
        /// </summary>
        private void AnalisarGeracoContato(ItemAnaliseFunil dado, ItemResultadoAnaliseFunil resultado, TipoCriterio tipoCriterio)
        {
            if (ValidacaoPorCriterio(dado, tipoCriterio))
            {
                if (FunilValido(dado))
                {
                    resultado.itensContatosValidos.Add(dado);

                    if (!EhCanalPortaDentro(dado.CanalFunil))
                    {
                        resultado.itensContatosExcetoPortaDentro.Add(dado);
                        if (!EhCanalFeirao(dado.CanalFunil))
                            resultado.itensContatosExcetoPortaDentroFeirao.Add(dado);
                    }
                }
                else
                {
                    if (!EhCanalPortaDentro(dado.CanalFunil))
                    {
                        if (!EhCanalFeirao(dado.CanalFunil))
                            resultado.itensContatosExcetoPortaDentroFeiraoInvalidos.Add(dado);
                    }
                    resultado.itensContatosInvalidos.Add(dado);
                }
            }
        }
        /// <summary>
        /// With ATENDENTE or CORRETOR, only funnels handled by that kind of agent pass. A funnel
        /// with no Atendente fails both.
        /// </summary>
        private bool ValidacaoPorCriterio(ItemAnaliseFunil dado, TipoCriterio tipoCriterio)
        {
            if (tipoCriterio == TipoCriterio.ATENDENTE)
                return dado.AtendimentoAtendente;
            else if (tipoCriterio == TipoCriterio.CORRETOR)
                return dado.AtendimentoCorretor;
            
            // The CANAL and MIDIA criteria, and any other value, apply no filter.
            return true;
        }

        
        private bool FunilValido(ItemAnaliseFunil dado)
        {
            return !FunilInvalido(dado);
        }

        /// <summary>
        /// A funnel is invalid only when it has a withdrawal reason whose AutoId was registered as
        /// invalid. Withdrawn funnels with other reasons stay valid.
        /// </summary>
        private bool FunilInvalido(ItemAnaliseFunil dado)
        {
            if (dado.FunilDesistido)
                return listaIdsDesistenciasInvalidas.Contains(dado.IdMotivoDesistencia);
            return false;
        }

        /// <summary>
        /// A funnel with no channel is never treated as walk-in. Comparison is by AutoId, not by
        /// object identity.
        /// </summary>
        private bool EhCanalPortaDentro(CanalAtendimento canalFunil)
        {
            return canalFunil != null && canalFunil.AutoId == CanalPortaDentro.AutoId;
        }

        private bool EhCanalFeirao(CanalAtendimento canalFunil)
        {
            return canalFunil != null && canalFunil.AutoId == CanalFeirao.AutoId;
        }

        public void AdicionarMotivoDesistenciaInvalida(int idMovito)
        {
            listaIdsDesistenciasInvalidas.Add(idMovito);
        }

        public void InformarMeta(string codigoFase, decimal metaPercentual)
        {
            InformarMeta(codigoFase, metaPercentual, 0);
        }

        /// <summary>
        /// Stores target percentages on the shared result. "AV" uses the attendant value for both
        /// attendant appointment targets. Codes other than those listed are ignored, and the
        /// two-argument overload passes 0 as the broker target.
        /// </summary>
        public void InformarMeta(string codigoFase, decimal metaPercentualAtendentes, decimal metaPercentualCorretores)
        {
            
            switch (codigoFase)
            {
                case "AT":
                    resultadoAnalise.MetaAtendimentos = metaPercentualAtendentes;
                    break;
                case "AV":
                    resultadoAnalise.MetaAgendamentosVisitasAtendentesPorGeracaoContatos = metaPercentualAtendentes;
                    resultadoAnalise.MetaAgendamentosVisitasAtendentesPorAtendimentos = metaPercentualAtendentes;
                    resultadoAnalise.MetaAgendamentosVisitasPorCorretores = metaPercentualCorretores;
                    break;
                case "VI":
                    resultadoAnalise.MetaVisitasPorAtendentes = metaPercentualAtendentes;
                    resultadoAnalise.MetaVisitasPorCorretores = metaPercentualCorretores;
                    break;
                case "NC":
                    resultadoAnalise.MetaNegociacoesQuentes = metaPercentualAtendentes;
                    break;
                case "SA":
                    resultadoAnalise.MetaSolicitacoesAnalises = metaPercentualAtendentes;
                    break;
                case "CT":
                    resultadoAnalise.MetaContratacoes = metaPercentualAtendentes;
                    break;
                default:
                    break;
            }
        }

        private void CrivoInformacaoFaseConferenciaDocumentacao()
        {
            if (FaseConferenciaDocumentacao == null)
                throw new ArgumentNullException("Não foi informado a fase de Conferência de Documentação.");
        }

        private void CrivoParametrizacaoCanal()
        {
            if (CanalPortaDentro == null)
                throw new InvalidOperationException("CanalPortaDentro");

            if (CanalFeirao == null)
                throw new InvalidOperationException("CanalFeirao");
        }

        /// <summary>
        /// Calls for a funnel already in the table reuse the existing item and only add a phase
        /// record. The broker flag, appointment count and visit date from later calls are ignored,
        /// and a repeated phase code replaces the earlier date.
        /// </summary>
        public void AdicionarDadosAnalise(FunilVendaEmpreendimento funil, string codigoFase, DateTime dataRegistroFase,
            bool primeiroAgendamentoCorretor, int quantidadeAgendamento, DateTime dataVisita)
        {
            ItemAnaliseFunil item = null;

            if (tabelaDadosAnalisar.ContainsKey(funil.AutoId))
            {
                item = (ItemAnaliseFunil)tabelaDadosAnalisar[funil.AutoId];
            }
            else
            {
                item = new ItemAnaliseFunil(funil, primeiroAgendamentoCorretor, quantidadeAgendamento, dataVisita);
                tabelaDadosAnalisar[funil.AutoId] = item;
            }

            item.AdicionarRegistroFase(codigoFase, dataRegistroFase);
        }

        /// <summary>
        /// Looks up one criterion's bucket by id, for example 0 for the "no broker" group.
        /// </summary>
        public ItemResultadoAnaliseFunil ObterResultado(int idCriterio)
        {
            return resultadoAnalise.PesquisarItemResultado(idCriterio);
        }

        public ResultadoAnaliseFunil ObterResultadoGlobal()
        {
            return resultadoAnalise;
        }
    }

    /// <summary>
    /// Merges everything recorded for one funnel: the funnel, its appointment data and the date of
    /// each phase it passed through. Its flags are read from the funnel on each access.
    /// </summary>
    public class ItemAnaliseFunil
    {
        private FunilVendaEmpreendimento _funilAnalise;
        private bool _agendamentoCorretor;
        private int _quantidadeAgendamentos;
        private DateTime _dataVisita;
        /// <summary>
        /// Maps phase code to registration date, with one entry per code.
        /// </summary>
        private Hashtable tabelaRegistrosFase;

        internal FunilVendaEmpreendimento FunilAnalise
        {
            get { return _funilAnalise; }
        }
        internal CanalAtendimento CanalFunil
        {
            get { return FunilAnalise.Canal; }
        }
        internal string CodigoFaseAtual
        {
            get { return _funilAnalise.FaseAtualFunil.Codigo; }
        }
        internal int SequencialFaseAtual
        {
            get { return _funilAnalise.FaseAtualFunil.Sequencial; }
        }
        internal bool AtendimentoCorretor
        {
            get
            {
                // Broker and attendant attendance are exclusive. Both are false when the funnel
                // has no Atendente, otherwise exactly one is true depending on whether a
                // commercial agent is related.
                return FunilTemAtendente && FunilAnalise.Atendente.AgenteComercialRelacionado != null;
            }
        }
        internal bool AtendimentoAtendente
        {
            get
            {
                return FunilTemAtendente && FunilAnalise.Atendente.AgenteComercialRelacionado == null;
            }
        }

        private bool FunilTemAtendente
        {
            get { return FunilAnalise.Atendente != null; }
        }

        internal bool AgendamentoCorretor
        {
            get { return _agendamentoCorretor; }
        }
        /// <summary>
        /// Attendant appointment needs at least one appointment and a first appointment not made by
        /// a broker. The broker flag has no such count requirement.
        /// </summary>
        internal bool AgendamentoAtendente
        {
            get { return !_agendamentoCorretor && _quantidadeAgendamentos > 0; }
        }
        internal bool NegociacaoQuente
        {
            get { return FunilAnalise.NivelNegociacao == "Q"; }
        }
        internal bool NegociacaoFria
        {
            get { return FunilAnalise.NivelNegociacao == "F"; }
        }
        internal bool ContratoCancelado
        {
            get { return FunilAnalise.Proposta != null ? FunilAnalise.Proposta.Situacao.Cancelada : false; }
        }


        internal bool ContratoSinalPago
        {
            get 
            {
                if (FunilAnalise.Proposta != null)
                    return _funilAnalise.Proposta.DataDesativacaoSeguro > DateTime.MinValue;
                return false;
            }
        }
        internal int QuantidadeReagendamentos
        {
            // Gives -1 when there are no appointments, so callers compare against greater than 0.
            get { return _quantidadeAgendamentos - 1; }
        }
        internal DateTime DataVisita
        {
            get { return _dataVisita; }
        }
        /// <summary>
        /// Here any non-null reason counts as a withdrawal, even one with AutoId 0, and in that
        /// case IdMotivoDesistencia returns 0.
        /// </summary>
        internal bool FunilDesistido
        {
            get { return FunilAnalise.MotivoDesistencia != null; }
        }
        internal int IdMotivoDesistencia
        {
            get { return FunilDesistido ? FunilAnalise.MotivoDesistencia.AutoId : 0; }
        }

        internal bool LancamentoFuturo
        {
            get { return _funilAnalise.ProspeccaoFunil.Observacao == "LancamentoFuturo"; }
        }

        public ItemAnaliseFunil(FunilVendaEmpreendimento funilAnalise, bool primeiroAgendamentoCorretor, int quantidadeAgendamentos, DateTime dataVisita)
        {
            _funilAnalise = funilAnalise;
            _agendamentoCorretor = primeiroAgendamentoCorretor;
            _quantidadeAgendamentos = quantidadeAgendamentos;
            _dataVisita = dataVisita;
            tabelaRegistrosFase = new Hashtable();
        }

        public void AdicionarRegistroFase(string codigoFase, DateTime dataRegistro)
        {
            tabelaRegistrosFase[codigoFase] = dataRegistro;
        }

        public bool TemRegistroFase(string codigoFase)
        {
            return tabelaRegistrosFase.ContainsKey(codigoFase);
        }

        public bool PassouFase(int sequencialFase)
        {
            return (SequencialFaseAtual > sequencialFase);
        }

        public bool EstaFase(string codigoFase)
        {
            return CodigoFaseAtual == codigoFase;
        }

        public DateTime ObterDataRegistroFase(string codigoFase)
        {
            // Returns DateTime.MinValue for a phase that was never recorded, so callers cannot
            // tell that apart from a stored MinValue date.
            return tabelaRegistrosFase.ContainsKey(codigoFase) ? Convert.ToDateTime(tabelaRegistrosFase[codigoFase]) : DateTime.MinValue;
        }

        /// <summary>
        /// Returns the grouping key for the chosen criterion. A missing broker, attendant, channel
        /// or media gives id 0 and a fixed name that starts with a space. An unknown criterion
        /// gives id 0 and an empty name.
        /// </summary>
        internal KeyValuePair<int, string> ObterInfoCriterio(TipoCriterio tipo)
        {
            switch (tipo)
            {
                case TipoCriterio.CORRETOR:
                    return ObterInfoCriterio(FunilAnalise.Corretor, AgenteComercial.Descricao_Name, " Agendamento P.A sem comp.");
                case TipoCriterio.ATENDENTE:
                    return ObterInfoCriterio(FunilAnalise.Atendente, Responsavel.Nome_Name, " Sem Atendente");
                case TipoCriterio.CANAL:
                    return ObterInfoCriterio(CanalFunil, CanalAtendimento.Descricao_Name, " Sem Canal");
                case TipoCriterio.MIDIA:
                    return ObterInfoCriterio(FunilAnalise.Midia, MidiaVenda.Descricao_Name, " Sem Mídia");
                default:
                    return new KeyValuePair<int, string>(0, "");
            }
        }

        /// <summary>
        /// Reads AutoId and the named column through the persistence object's property accessor, so
        /// nomeColuna must be a property name of that object.
        /// </summary>
        private KeyValuePair<int, string> ObterInfoCriterio(Brabevex.Server.Persistence.BrabevexPersistentObject objetoCriterio, string nomeColuna, string nomeDefault)
        {
            int id = objetoCriterio != null ? Convert.ToInt32(objetoCriterio.GetSProperty("AutoId")) : 0;
            string result = objetoCriterio != null ? Convert.ToString(objetoCriterio.GetSProperty(nomeColuna)) : nomeDefault;

            return new KeyValuePair<int, string>(id, result);

        }

    }
}
