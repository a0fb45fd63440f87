/*
 * Counts how many sales funnels fall into each outcome of the visit ("VI") and credit-analysis
 * ("AC") phases. Callers queue funnels with AlimentarItensAnalise, run Analisar once, and then
 * read the totals from ObterResultadoAnalise. Each queued funnel is wrapped in an
 * ItemAnaliseFaseFunil, whose properties turn the funnel's withdrawal reason, negotiation level,
 * credit result and proposal state into flags. Analisar reads the phase code on each item and adds
 * to the counters of one shared ResultadoAnaliseFaseFunil, which this analyzer creates and keeps
 * for its whole life.
 */
using System;
using System.Collections.Generic;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.AnalisadorFaseFunilVendas
{
    public class AnalisadorFaseFunil
    {
        /// <summary>
        /// Single result object that every Analisar pass adds to. Its counters are never reset, so
        /// calling Analisar twice counts every queued item twice.
        /// </summary>
        private ResultadoAnaliseFaseFunil _resultadoAnalise;
        /// <summary>
        /// Funnels queued for analysis, in the order they were fed. The same funnel can appear more
        /// than once with different phase codes.
        /// </summary>
        private List<ItemAnaliseFaseFunil> listaItensAnalise;

        public AnalisadorFaseFunil()
        {
            _resultadoAnalise = new ResultadoAnaliseFaseFunil();
            listaItensAnalise = new List<ItemAnaliseFaseFunil>();
        }

        /// <summary>
        /// Only queues the funnel. Nothing is counted until Analisar runs.
        /// </summary>
        public void AlimentarItensAnalise(FunilVendaEmpreendimento funilAnalise, string codigoFase)
        {
            var itemAnalise = new ItemAnaliseFaseFunil(funilAnalise, codigoFase);
            this.listaItensAnalise.Add(itemAnalise);
        }

        /// <summary>
        /// Phase codes other than "VI" and "AC" are skipped without error, so feeding an unknown
        /// code does not change any total.
        /// </summary>
        public void Analisar()
        {
            foreach (var itemAnalise in listaItensAnalise)
            {
                if (itemAnalise.CodigoFaseRegistro == "VI")
                    AnalisarVisitas(itemAnalise);
                else if (itemAnalise.CodigoFaseRegistro == "AC")
                    AnalisarAnalisesCreditos(itemAnalise);
            }
        }

        /// <summary>
        /// Each check is independent, so one visit can raise more than one counter. For example, a
        /// withdrawal description containing both "Sem perfil" and "Desistência" counts in both.
        /// The negotiation counters only rise when there is no withdrawal.
        /// </summary>
        private void AnalisarVisitas(ItemAnaliseFaseFunil item)
        {
             if(item.DesistenciaSemPerfil)
                 _resultadoAnalise.visitasSemPerfil++;
             if(item.DesistenciaPadrao)
                 _resultadoAnalise.visitasDesistidas++;
             if(item.DesistenciaAguardandoLancamento)
                 _resultadoAnalise.visitasAguardandoLancamento++;
             if(item.NegociacaoQuente)
                 _resultadoAnalise.visitasNegociaçãoQuente++;
             if(item.NegociacaoFria)
                 _resultadoAnalise.visitasNegociaçãoFrias++;  
        }

        /// <summary>
        /// Credit results are compared as single codes, so at most one of approved, conditioned,
        /// rejected, pending or no-result applies to an item. Approved items can also add to the
        /// signed, withdrawn and in-negotiation sub-counters.
        /// </summary>
        private void AnalisarAnalisesCreditos(ItemAnaliseFaseFunil item)
        {
            if (item.AnaliseAprovada)
                _resultadoAnalise.analisesAprovadas++;
            // An approval counts as signed only when the proposal is valid, meaning not rescinded
            // and not cancelled, and is marked as contracted.
            if (item.AnaliseAprovada && item.FunilComPropostaContratada)
                _resultadoAnalise.analiseAprovadasAssinadas++;
            if (item.AnaliseAprovada && item.DesistenciaPadrao)
                _resultadoAnalise.analiseAprovadasDesistidas++;
            if (item.AnaliseAprovada && item.FunilComPropostaValidaSemContrato)
                _resultadoAnalise.analiseAprovadasNegociação++;
            if (item.AnaliseSemResultado)
                _resultadoAnalise.analisesEmAndamento++;
            if (item.AnaliseCondicionada)
                _resultadoAnalise.analisesCondicionadas++;
            if (item.AnaliseReprovada)
                _resultadoAnalise.analisesReprovadas++;
            if (item.AnalisePendente)
                _resultadoAnalise.analisesPendentes++;
        }

        /// <summary>
        /// Returns the live object rather than a snapshot, so a later Analisar call changes values
        /// the caller already holds.
        /// </summary>
        public ResultadoAnaliseFaseFunil ObterResultadoAnalise()
        {
            return _resultadoAnalise;
        }
    }

    /// <summary>
    /// Read-only view over one funnel and the phase code it was queued under. Every flag is
    /// computed on each read from the funnel's current state.
    /// </summary>
    class ItemAnaliseFaseFunil
    {
        private FunilVendaEmpreendimento _funilAnalise;
        private string _codigoFaseRegistro;

        internal string CodigoFaseRegistro
        {
            get { return _codigoFaseRegistro; }
        }
        /// <summary>
        /// The Q and F levels are ignored when a withdrawal is recorded, so a withdrawn funnel is
        /// never counted as in negotiation.
        /// </summary>
        internal bool NegociacaoQuente
        {
            get
            {
                return !TemDesistencia() && _funilAnalise.NivelNegociacao == "Q";
            }
        }
        internal bool NegociacaoFria
        {
            get
            {
                return !TemDesistencia() && _funilAnalise.NivelNegociacao == "F";
            }
        }
        
        /// <summary>
        /// Matches by substring of the withdrawal description, which is case-sensitive.
        /// </summary>
        internal bool DesistenciaSemPerfil
        {
            get
            {
                return VerificarExistenciaDesistencia("Sem perfil");
            }
        }
        
        internal bool DesistenciaPadrao
        {
            get
            {
                return VerificarExistenciaDesistencia("Desistência");
            }
        }

        internal bool DesistenciaAguardandoLancamento
        {
            get
            {
                return VerificarExistenciaDesistencia("Lançamento Futuro");
            }
        }

        internal bool AnaliseAprovadaPedencia
        {
            get
            {
                return ResultadoAnaliseCreditoFunil == "AC";
            }
        }

        internal bool AnaliseAprovada
        {
            get
            {
                return ResultadoAnaliseCreditoFunil == "AP";
            }
        }

        internal bool AnaliseCondicionada
        {
            get
            {
                return ResultadoAnaliseCreditoFunil == "CD";
            }
        }

        internal bool AnalisePendente
        {
            get
            {
                return ResultadoAnaliseCreditoFunil == "PN";
            }
        }

        internal bool AnaliseReprovada
        {
            get
            {
                return ResultadoAnaliseCreditoFunil == "RP";
            }
        }

        /// <summary>
        /// True for both a null and an empty credit result. A result with any code not compared
        /// here, such as "AC", sets none of these flags.
        /// </summary>
        internal bool AnaliseSemResultado
        {
            get { return String.IsNullOrEmpty(ResultadoAnaliseCreditoFunil); }
        }

        private string ResultadoAnaliseCreditoFunil
        {
            get { return _funilAnalise.ResultadoAnalise; }
        }

        /// <summary>
        /// Example: a proposal that is contracted but rescinded gives false here and also false in
        /// FunilComPropostaValidaSemContrato.
        /// </summary>
        internal bool FunilComPropostaContratada
        {
            get
            {
                return FunilComPropostaValida && _funilAnalise.Proposta.PropostaContratada;
            }
        }

        internal bool FunilComPropostaValidaSemContrato
        {
            get
            {
                return FunilComPropostaValida && !_funilAnalise.Proposta.PropostaContratada;
            }
        }

        /// <summary>
        /// Every proposal check first tests for a null proposal, so a funnel without a proposal is
        /// never valid and the Proposta members are not read.
        /// </summary>
        internal bool FunilComPropostaValida
        {
            get
            {
                return FunilComProposta && !FunilComPropostaDistratada && !FunilComPropostaCancelada;
            }
        }

        private bool FunilComPropostaDistratada
        {
            get
            {
                return FunilComProposta && _funilAnalise.Proposta.ContratoDistratado();
            }
        }

        private bool FunilComPropostaCancelada
        {
            get
            {
                return FunilComProposta && _funilAnalise.Proposta.Situacao.Cancelada;
            }
        }

        private bool FunilComProposta
        {
            get
            {
                return _funilAnalise.Proposta != null;
            }
        }

        public ItemAnaliseFaseFunil(FunilVendaEmpreendimento funilAnalise, string codigoFase)
        {
            _funilAnalise = funilAnalise;
            _codigoFaseRegistro = codigoFase;
        }

        /// <summary>
        /// A withdrawal counts only when its reason object exists and has a positive AutoId. A
        /// reason with AutoId 0 is treated as no withdrawal.
        /// </summary>
        internal bool TemDesistencia()
        {
            return _funilAnalise.MotivoDesistencia != null && _funilAnalise.MotivoDesistencia.AutoId > 0;
        }

        /// <summary>
        /// Reads Descricao only after TemDesistencia has passed.
        /// </summary>
        private bool VerificarExistenciaDesistencia(string descricao)
        {
            if (TemDesistencia())
            {
                var motivoDesistencia = _funilAnalise.MotivoDesistencia;
                return motivoDesistencia.Descricao.Contains(descricao); 
            }
            return false;
        }
    }
}
