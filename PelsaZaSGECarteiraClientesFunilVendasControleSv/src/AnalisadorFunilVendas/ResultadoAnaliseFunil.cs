/*
 * Aggregates a set of per-criterion funnel results and compares them with stage goals. Each
 * Realizada or Quantidade property loops over the item list on every read and sums one per-item
 * count, so its value follows later changes to the items. For each stage, callers set a Meta
 * fraction. Previsao multiplies a base count by that Meta, Realizado divides a stage count by its
 * base, and Desvio gives the relative gap between the Realizado ratio and the Meta. Items enter
 * through ObterItemResultado, which looks them up by criterion id and creates them when missing,
 * or through CarregarCriteriosManualmente.
 */
namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.AnalisadorFunilVendas
{
    using System;
    using System.Collections.Generic;
    using _ControleSv = PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv;

    public class ResultadoAnaliseFunil
    {
        /// <summary>
        /// Items are kept in insertion order. The Resultados getter returns this same list, so
        /// changes a caller makes to it show up in every aggregate.
        /// </summary>
        private List<ItemResultadoAnaliseFunil> resultados;

        public List<ItemResultadoAnaliseFunil> Resultados
        {
            get { return this.resultados; }
        }

        public ResultadoAnaliseFunil()
        {
            this.resultados = new List<ItemResultadoAnaliseFunil>();
        }

        // Contatos
        public int RealizadaQuantidadeContatos
        {
            get
            {
                // Each read loops over every item again, and the later Realizada properties follow
                // the same pattern. Because nothing is cached, a derived property that reads
                // several sums repeats the loops.
                int retorno = 0;
                foreach (ItemResultadoAnaliseFunil resultado in this.resultados)
                {
                    retorno += resultado.QuantidadeContatos;
                }
                return retorno;
            }
        }

        public int RealizadaQuantidadeContatosValidos
        {
            get
            {
                int retorno = 0;
                foreach (ItemResultadoAnaliseFunil resultado in this.resultados)
                {
                    retorno += resultado.QuantidadeContatosValidos;
                }
                return retorno;
            }
        }

        public int RealizadaQuantidadeContatosInvalidos
        {
            get
            {
                int retorno = 0;
                foreach (ItemResultadoAnaliseFunil resultado in this.resultados)
                {
                    retorno += resultado.QuantidadeContatosInvalidos;
                }
                return retorno;
            }
        }

        public int RealizadaQuantidadeContatosExcetoPortaDentro
        {
            get
            {
                int retorno = 0;
                foreach (ItemResultadoAnaliseFunil resultado in this.resultados)
                {
                    retorno += resultado.QuantidadeContatosExcetoPortaDentro;
                }
                return retorno;
            }
        }

        public int RealizadaQuantidadeContatosExcetoPortaDentroFeirao
        {
            get
            {
                int retorno = 0;
                foreach (ItemResultadoAnaliseFunil resultado in this.resultados)
                {
                    retorno += resultado.QuantidadeContatosExcetoPortaDentroFeirao;
                }
                return retorno;
            }
        }

        public int RealizadaQuantidadeContatosExcetoPortaDentroFeiraoInvalidos
        {
            get
            {
                int retorno = 0;
                foreach (ItemResultadoAnaliseFunil resultado in this.resultados)
                {
                    retorno += resultado.QuantidadeContatosExcetoPortaDentroFeiraoInvalidos;
                }
                return retorno;
            }
        }

        // Fim Contatos
        // Atendimentos
        public int RealizadaQuantidadeAtendimentos
        {
            get
            {
                int retorno = 0;
                foreach (ItemResultadoAnaliseFunil resultado in this.resultados)
                {
                    retorno += resultado.QuantidadeAtendimentos;
                }
                return retorno;
            }
        }

        /// <summary>
        /// Metas default to 0. Desvio subtracts a Realizado ratio from its Meta, so a Meta must be
        /// a fraction on the same scale, such as 0.25 rather than 25. With Meta 0, Previsao and
        /// Desvio both give 0.
        /// </summary>
        private decimal _MetaAtendimentos;

        public decimal MetaAtendimentos
        {
            get { return _MetaAtendimentos; }
            set { _MetaAtendimentos = value; }
        }

        public int PrevisaoQuantidadeAtendimentos
        {
            get
            {
                // Multiplies the goal by the contacts outside porta dentro. For example, Meta 0.25
                // with 42 contacts gives 10.5, which rounds to 10.
                return CalcularPrevisaoQuantidade(
                    this.MetaAtendimentos,
                    this.RealizadaQuantidadeContatosExcetoPortaDentro
                    );
            }
        }

        public decimal RealizadoPercentualAtendimentos
        {
            get
            {
                return this.CalcularPercentualConversao(
                    this.RealizadaQuantidadeContatosExcetoPortaDentro,
                    this.RealizadaQuantidadeAtendimentos
                    );
            }
        }

        public decimal DesvioAtendimentos
        {
            get
            {
                // Relative deviation from the goal. For example, Realizado 0.30 against Meta 0.25
                // gives (0.30 - 0.25) / 0.25 = 0.2, and a Realizado below the goal gives a
                // negative value.
                return this.CalcularDesvio(this.RealizadoPercentualAtendimentos, this.MetaAtendimentos);
            }
        }

        // Agendamentos Visitas Por Atendentes
        public int RealizadaQuantidadeAgendamentosVisitasPorAtendentes
        {
            get
            {
                int retorno = 0;
                foreach (ItemResultadoAnaliseFunil resultado in this.resultados)
                {
                    retorno += resultado.QuantidadeAgendamentosVisitasPorAtendentes;
                }
                return retorno;
            }
        }

        public int RealizadaQuantidadeReagendamentosVisitasPorAtendentes
        {
            get
            {
                int retorno = 0;
                foreach (ItemResultadoAnaliseFunil resultado in this.resultados)
                {
                    retorno += resultado.QuantidadeReagendamentosVisitasPorAtendentes;
                }
                return retorno;
            }
        }

        private decimal _MetaAgendamentosVisitasAtendentesPorGeracaoContatos;

        public decimal MetaAgendamentosVisitasAtendentesPorGeracaoContatos
        {
            get { return _MetaAgendamentosVisitasAtendentesPorGeracaoContatos; }
            set { _MetaAgendamentosVisitasAtendentesPorGeracaoContatos = value; }
        }

        public int PrevisaoQuantidadeAgendamentosVisitasAtendentesPorGeracaoContatos
        {
            get
            {
                // Uses the same base as atendimentos: contacts outside porta dentro.
                return CalcularPrevisaoQuantidade(
                    this.MetaAgendamentosVisitasAtendentesPorGeracaoContatos,
                    this.RealizadaQuantidadeContatosExcetoPortaDentro
                    );
            }
        }

        public decimal RealizadoPercentualAgendamentosVisitasAtendentesPorGeracaoContatos
        {
            get
            {
                return this.CalcularPercentualConversao(
                    this.RealizadaQuantidadeContatosExcetoPortaDentro,
                    this.RealizadaQuantidadeAgendamentosVisitasPorAtendentes
                    );
            }
        }

        public decimal DesvioAgendamentosVisitasAtendentesPorGeracaoContatos
        {
            get
            {
                return this.CalcularDesvio(
                    this.RealizadoPercentualAgendamentosVisitasAtendentesPorGeracaoContatos,
                    this.MetaAgendamentosVisitasAtendentesPorGeracaoContatos
                    );
            }
        }

        private decimal _MetaAgendamentosVisitasAtendentesPorAtendimentos;

        public decimal MetaAgendamentosVisitasAtendentesPorAtendimentos
        {
            get { return _MetaAgendamentosVisitasAtendentesPorAtendimentos; }
            set { _MetaAgendamentosVisitasAtendentesPorAtendimentos = value; }
        }

        public int PrevisaoQuantidadeAgendamentosVisitasAtendentesPorAtendimentos
        {
            get
            {
                // Measures the same agendamentos against atendimentos instead of contacts, so the
                // two Realizado ratios for agendamentos by atendentes differ whenever those bases
                // differ.
                return CalcularPrevisaoQuantidade(
                    this.MetaAgendamentosVisitasAtendentesPorAtendimentos,
                    this.RealizadaQuantidadeAtendimentos
                    );
            }
        }

        public decimal RealizadoPercentualAgendamentosVisitasAtendentesPorAtendimentos
        {
            get
            {
                return this.CalcularPercentualConversao(
                    this.RealizadaQuantidadeAtendimentos,
                    this.RealizadaQuantidadeAgendamentosVisitasPorAtendentes
                    );
            }
        }

        public decimal DesvioAgendamentosVisitasAtendentesPorAtendimentos
        {
            get
            {
                return this.CalcularDesvio(
                    this.RealizadoPercentualAgendamentosVisitasAtendentesPorAtendimentos,
                    this.MetaAgendamentosVisitasAtendentesPorAtendimentos
                    );
            }
        }

        // Fim Agendamentos Visitas Por Atendentes
        // Agendamentos Visitas Por Corretores
        public int RealizadaQuantidadeAgendamentosVisitasPorCorretores
        {
            get
            {
                int retorno = 0;
                foreach (ItemResultadoAnaliseFunil resultado in this.resultados)
                {
                    retorno += resultado.QuantidadeAgendamentosVisitasPorCorretores;
                }
                return retorno;
            }
        }

        public int RealizadaQuantidadeReagendamentosVisitasPorCorretores
        {
            get
            {
                int retorno = 0;
                foreach (ItemResultadoAnaliseFunil resultado in this.resultados)
                {
                    retorno += resultado.QuantidadeReagendamentosVisitasPorCorretores;
                }
                return retorno;
            }
        }

        private decimal _MetaAgendamentosVisitasPorCorretores;

        public decimal MetaAgendamentosVisitasPorCorretores
        {
            get { return _MetaAgendamentosVisitasPorCorretores; }
            set { _MetaAgendamentosVisitasPorCorretores = value; }
        }

        public int PrevisaoQuantidadeAgendamentosVisitasPorCorretores
        {
            get
            {
                return CalcularPrevisaoQuantidade(
                    this.MetaAgendamentosVisitasPorCorretores,
                    this.RealizadaQuantidadeContatosExcetoPortaDentro
                    );
            }
        }

        public decimal RealizadoPercentualAgendamentosVisitasPorCorretores
        {
            get
            {
                return this.CalcularPercentualConversao(
                    this.RealizadaQuantidadeContatosExcetoPortaDentro,
                    this.RealizadaQuantidadeAgendamentosVisitasPorCorretores
                    );
            }
        }

        public decimal DesvioAgendamentosVisitasPorCorretores
        {
            get
            {
                return this.CalcularDesvio(this.RealizadoPercentualAgendamentosVisitasPorCorretores, this.MetaAgendamentosVisitasPorCorretores);
            }
        }
        // Fim Agendamentos Visitas Por Corretores

        public int QuantidadeTotalVisitasPeriodo
        {
            get
            {
                // Includes porta dentro visits. This total is the base for the desistências and
                // solicitações ratios below.
                int retorno = 0;
                foreach (ItemResultadoAnaliseFunil resultado in this.resultados)
                {
                    retorno += resultado.QuantidadeTotalVisitasPeriodo;
                }
                return retorno;
            }
        }

        public int QuantidadeTotalVisitasPortaDentro
        {
            get
            {
                int retorno = 0;
                foreach (ItemResultadoAnaliseFunil resultado in this.resultados)
                {
                    retorno += resultado.QuantidadeVisitasPortaDentro;
                }
                return retorno;
            }
        }

        // Visitas Por Atendentes
        public int RealizadaQuantidadeVisitasPorAtendentes
        {
            get
            {
                int retorno = 0;
                foreach (ItemResultadoAnaliseFunil resultado in this.resultados)
                {
                    retorno += resultado.QuantidadeVisitasPorAtendentes;
                }
                return retorno;
            }
        }

        private decimal _MetaVisitasPorAtendentes;

        public decimal MetaVisitasPorAtendentes
        {
            get { return _MetaVisitasPorAtendentes; }
            set { _MetaVisitasPorAtendentes = value; }
        }

        public int PrevisaoQuantidadeVisitasPorAtendentes
        {
            get
            {
                // The visit forecast uses realized agendamentos by atendentes, not forecast ones.
                return CalcularPrevisaoQuantidade(
                    this.MetaVisitasPorAtendentes,
                    this.RealizadaQuantidadeAgendamentosVisitasPorAtendentes
                    );
            }
        }

        public decimal RealizadoPercentualVisitasPorAtendentes
        {
            get
            {
                return this.CalcularPercentualConversao(
                    this.RealizadaQuantidadeAgendamentosVisitasPorAtendentes,
                    this.RealizadaQuantidadeVisitasPorAtendentes
                    );
            }
        }

        public decimal DesvioVisitasPorAtendentes
        {
            get
            {
                return this.CalcularDesvio(this.RealizadoPercentualVisitasPorAtendentes, this.MetaVisitasPorAtendentes);
            }
        }

        // Visitas Por Corretores
        public int RealizadaQuantidadeVisitasPorCorretores
        {
            get
            {
                int retorno = 0;
                foreach (ItemResultadoAnaliseFunil resultado in this.resultados)
                {
                    retorno += resultado.QuantidadeVisitasPorCorretores;
                }
                return retorno;
            }
        }

        private decimal _MetaVisitasPorCorretores;

        public decimal MetaVisitasPorCorretores
        {
            get { return _MetaVisitasPorCorretores; }
            set { _MetaVisitasPorCorretores = value; }
        }

        public int PrevisaoQuantidadeVisitasPorCorretores
        {
            get
            {
                return CalcularPrevisaoQuantidade(MetaVisitasPorCorretores, RealizadaQuantidadeAgendamentosVisitasPorCorretores);
            }
        }

        public decimal RealizadoPercentualVisitasPorCorretores
        {
            get
            {
                return CalcularPercentualConversao(RealizadaQuantidadeAgendamentosVisitasPorCorretores, RealizadaQuantidadeVisitasPorCorretores);
            }
        }

        public decimal DesvioVisitasPorCorretores
        {
            get
            {
                return CalcularDesvio(RealizadoPercentualVisitasPorCorretores, MetaVisitasPorCorretores);
            }
        }

        // Fim Visitas Por Corretores
        public int RealizadaQuantidadeContatosDesistidosAteVisita
        {
            get
            {
                int retorno = 0;
                foreach (ItemResultadoAnaliseFunil resultado in this.resultados)
                {
                    retorno += resultado.QuantidadeContatosDesistidosAteVisita;
                }
                return retorno;
            }
        }

        public decimal RealizadoPercentualContatosDesistidosAteVisita
        {
            get
            {
                // This stage has no Meta, Previsao or Desvio, only the realized ratio against all
                // visits in the period.
                return CalcularPercentualConversao(this.QuantidadeTotalVisitasPeriodo, this.RealizadaQuantidadeContatosDesistidosAteVisita);
            }
        }

        // Negociações Quentes
        public int RealizadaQuantidadeTotalNegociacoes
        {
            get
            {
                int retorno = 0;
                foreach (ItemResultadoAnaliseFunil resultado in this.resultados)
                {
                    retorno += resultado.QuantidadeTotalNegociacoes;
                }
                return retorno;
            }
        }

        public int RealizadaQuantidadeNegociacoesFrias
        {
            get
            {
                // Sums values that callers set on each item. They are not list counts, so they
                // stay 0 unless each item was assigned one.
                int retorno = 0;
                foreach (ItemResultadoAnaliseFunil resultado in this.resultados)
                {
                    retorno += resultado.QuantidadeNegociacoesFrias;
                }
                return retorno;
            }
        }

        public int RealizadaQuantidadeNegociacoesQuentes
        {
            get
            {
                int retorno = 0;
                foreach (ItemResultadoAnaliseFunil resultado in this.resultados)
                {
                    retorno += resultado.QuantidadeNegociacoesQuentes;
                }
                return retorno;
            }
        }

        private decimal _MetaNegociacoesQuentes;

        public decimal MetaNegociacoesQuentes
        {
            get { return _MetaNegociacoesQuentes; }
            set { _MetaNegociacoesQuentes = value; }
        }

        public int PrevisaoQuantidadeNegociacoesQuentes
        {
            get
            {
                return CalcularPrevisaoQuantidade(MetaNegociacoesQuentes, RealizadaQuantidadeContatosExcetoPortaDentro);
            }
        }

        public decimal RealizadoPercentualNegociacoesQuentes
        {
            get
            {
                // At this level hot negotiations are measured against contacts outside porta
                // dentro, not against visits.
                return CalcularPercentualConversao(RealizadaQuantidadeContatosExcetoPortaDentro, RealizadaQuantidadeNegociacoesQuentes);
            }
        }

        public decimal DesvioNegociacoesQuentes
        {
            get
            {
                return CalcularDesvio(this.RealizadoPercentualNegociacoesQuentes, this.MetaNegociacoesQuentes);
            }
        }

        // Fim Negociações Quentes

        // Solicitações de Análises
        public int RealizadaQuantidadeSolicitacoesAnalises
        {
            get
            {
                int retorno = 0;
                foreach (ItemResultadoAnaliseFunil resultado in this.resultados)
                {
                    retorno += resultado.QuantidadeSolicitacoesAnalises;
                }
                return retorno;
            }
        }

        private decimal _MetaSolicitacoesAnalises;

        public decimal MetaSolicitacoesAnalises
        {
            get { return _MetaSolicitacoesAnalises; }
            set { _MetaSolicitacoesAnalises = value; }
        }

        public int PrevisaoQuantidadeSolicitacoesAnalises
        {
            get
            {
                // Chains two forecasts instead of realized counts. For example, 100 agendamentos
                // by atendentes × 0.5 = 50 and 40 by corretores × 0.25 = 10, so Meta 0.2 gives (50
                // + 10) × 0.2 = 12.
                return CalcularPrevisaoQuantidade(
                    MetaSolicitacoesAnalises,
                    this.PrevisaoQuantidadeVisitasPorCorretores + this.PrevisaoQuantidadeVisitasPorAtendentes
                    );
            }
        }

        public decimal RealizadoPercentualSolicitacoesAnalises
        {
            get
            {
                return CalcularPercentualConversao(
                    this.QuantidadeTotalVisitasPeriodo,
                    RealizadaQuantidadeSolicitacoesAnalises
                    );
            }
        }

        public decimal DesvioSolicitacoesAnalises
        {
            get
            {
                return CalcularDesvio(RealizadoPercentualSolicitacoesAnalises, MetaSolicitacoesAnalises);
            }
        }

        // Fim Solicitações de Análises
        // Contratacoes
        public decimal RealizadaQuantidadeContratacoes
        {
            // Declared as decimal even though it sums integer counts, so it is passed to
            // CalcularPercentualConversao without conversion.
            get
            {
                int retorno = 0;
                foreach (ItemResultadoAnaliseFunil resultado in this.resultados)
                {
                    retorno += resultado.QuantidadeContratacoes;
                }
                return retorno;
            }
        }

        private decimal _MetaContratacoes;

        public decimal MetaContratacoes
        {
            get { return _MetaContratacoes; }
            set { _MetaContratacoes = value; }
        }

        public int PrevisaoQuantidadeContratacoes
        {
            get
            {
                // Continues the forecast chain. Using the figures above, 12 forecast solicitações
                // with Meta 0.5 give 6.
                return CalcularPrevisaoQuantidade(MetaContratacoes, PrevisaoQuantidadeSolicitacoesAnalises);
            }
        }

        public decimal RealizadoPercentualContratacoes
        {
            get
            {
                return CalcularPercentualConversao(RealizadaQuantidadeSolicitacoesAnalises, RealizadaQuantidadeContratacoes);
            }
        }

        public decimal DesvioContratacoes
        {
            get
            {
                return CalcularDesvio(RealizadoPercentualContratacoes, MetaContratacoes);
            }
        }

        // Fim Contratacoes

        // Vendas Confirmadas
        public int QuantidadeVendasConfirmadas
        {
            // Only a total. This stage has no goal or ratio.
            get
            {
                int retorno = 0;
                foreach (ItemResultadoAnaliseFunil resultado in this.resultados)
                {
                    retorno += resultado.QuantidadeVendasConfirmadas;
                }
                return retorno;
            }
        }

        // Fim Vendas Confirmadas

        private decimal CalcularDesvio(decimal realizado, decimal previsto)
        {
            // Returns 0 when the goal is zero or negative, which avoids dividing by zero.
            return previsto > 0 ? (realizado - previsto) / previsto : 0;
        }

        /// <summary>
        /// Convert.ToInt32 on a decimal rounds halves to the even integer, so 12.5 gives 12 and
        /// 13.5 gives 14. It throws OverflowException when the product falls outside the int range.
        /// </summary>
        private int CalcularPrevisaoQuantidade(decimal meta, int quantidadeReferencia)
        {
            return Convert.ToInt32(quantidadeReferencia * meta);
        }

        /// <summary>
        /// Identical to the item class's rule: the result is posterior divided by anterior, or 0
        /// when the base is not positive.
        /// </summary>
        private decimal CalcularPercentualConversao(decimal quantidadeAnterior, decimal quantidadePosterior)
        {
            return quantidadeAnterior > 0 ? quantidadePosterior / quantidadeAnterior : 0;
        }

        /// <summary>
        /// Looks up the id first. A negative IdCriterio on the result means no match, and only then
        /// is a new item created and appended, so repeated calls with the same non-negative id
        /// return the same instance.
        /// </summary>
        public ItemResultadoAnaliseFunil ObterItemResultado(int idCriterio, string descricaoCriterio)
        {
            ItemResultadoAnaliseFunil retorno = this.PesquisarItemResultado(idCriterio);
            if (retorno.IdCriterio < 0)
            {
                retorno = new ItemResultadoAnaliseFunil(idCriterio, descricaoCriterio);
                this.resultados.Add(retorno);
            }
            return retorno;
        }

        /// <summary>
        /// Returns the first match in list order. When there is none, it returns a new item with id
        /// -1 and an empty description that is not added to the list, so callers never receive
        /// null.
        /// </summary>
        public ItemResultadoAnaliseFunil PesquisarItemResultado(int idCriterio)
        {
            foreach (ItemResultadoAnaliseFunil resultado in this.resultados)
            {
                if (resultado.IdCriterio == idCriterio)
                    return resultado;
            }
            return new ItemResultadoAnaliseFunil(-1, "");
        }

        /// <summary>
        /// Appends one new item for each dictionary entry without looking up the current list.
        /// Dictionary keys are unique, but an id already present in the list gets a second item.
        /// </summary>
        public void CarregarCriteriosManualmente(Dictionary<int, string> criteriosPreSelecionados)
        {
            ItemResultadoAnaliseFunil novoItem;
            foreach (KeyValuePair<int, string> criteriosPreSelecionado in criteriosPreSelecionados)
            {
                novoItem = new ItemResultadoAnaliseFunil(criteriosPreSelecionado.Key, criteriosPreSelecionado.Value);
                this.resultados.Add(novoItem);
            }
        }

    }
}
