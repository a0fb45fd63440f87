/*
 * Collects one funnel criterion's records, split by stage into lists of ItemAnaliseFunil, and
 * derives counts and conversion ratios from them. Callers fill the public lists directly and set
 * four plain integer counters. Every Quantidade property reads a list's current Count, so it
 * always matches the lists' contents at the moment of reading. Each Percentual property divides a
 * later stage's count by an earlier stage's count through CalcularPercentualConversao. The
 * aggregate ResultadoAnaliseFunil sums these per-item counts across criteria.
 */
namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.AnalisadorFunilVendas
{
    using System.Collections.Generic;
    using _ControleSv = PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv;

    public class ItemResultadoAnaliseFunil
    {
        private int _idCriterio;

        public int IdCriterio
        {
            get { return _idCriterio; }
        }

        private string _descricaoCriterio;

        public string DescricaoCriterio
        {
            get { return _descricaoCriterio; }
        }

        /// <summary>
        /// Public fields that callers append to directly. The constructor creates each one, so the
        /// Count-based properties do not hit a null list unless a caller assigns null to a field.
        /// </summary>
        public List<ItemAnaliseFunil> itensContatosValidos;
        public List<ItemAnaliseFunil> itensContatosInvalidos;
        /// <summary>
        /// The base for three ratios here: atendimentos, agendamentos by atendentes and
        /// agendamentos by corretores. It is not part of QuantidadeContatos, which counts only the
        /// valid and invalid lists.
        /// </summary>
        public List<ItemAnaliseFunil> itensContatosExcetoPortaDentro;
        public List<ItemAnaliseFunil> itensContatosExcetoPortaDentroFeirao;
        public List<ItemAnaliseFunil> itensContatosExcetoPortaDentroFeiraoInvalidos;

        public List<ItemAnaliseFunil> itensAtendimentos;
        public List<ItemAnaliseFunil> itensAgendamentosVisitasPorAtendentes;
        public List<ItemAnaliseFunil> itensReagendamentosVisitasPorAtendentes;
        public List<ItemAnaliseFunil> itensAgendamentosVisitasPorCorretores;
        public List<ItemAnaliseFunil> itensReagendamentosVisitasPorCorretores;
        public List<ItemAnaliseFunil> itensVisitasPorAtendentes;
        public List<ItemAnaliseFunil> itensVisitasPorCorretores;
        public List<ItemAnaliseFunil> itensVisitasPortaDentro;
        public List<ItemAnaliseFunil> itensContatosDesistidosAteVisita;

        /// <summary>
        /// These four counters have no backing list. Their values come only from the setters below,
        /// so they stay 0 until a caller assigns them.
        /// </summary>
        private int _quantidadeTotalVisitasAcumuladas;

        private int _quantidadeNegociacoesQuentes;
        private int _quantidadeNegociacoesFrias;
        private int _quantidadeContatosLancamentosFuturos;
        public List<ItemAnaliseFunil> itensTotalNegociacoes;
        public List<ItemAnaliseFunil> itensSolicitacoesAnalises;
        public List<ItemAnaliseFunil> itensContratacoes;
        public List<ItemAnaliseFunil> itensVendasConfirmadas;

        public int QuantidadeContatos
        {
            // Adds only the valid and invalid lists. For example, 30 valid and 5 invalid give 35,
            // however many items the ExcetoPortaDentro lists hold.
            get { return this.itensContatosValidos.Count + this.itensContatosInvalidos.Count; }
        }

        public int QuantidadeContatosValidos
        {
            get { return itensContatosValidos.Count; }
        }

        public int QuantidadeContatosInvalidos
        {
            get { return itensContatosInvalidos.Count; }
        }

        public int QuantidadeContatosExcetoPortaDentro
        {
            get { return itensContatosExcetoPortaDentro.Count; }
        }

        public int QuantidadeContatosExcetoPortaDentroFeirao
        {
            get { return itensContatosExcetoPortaDentroFeirao.Count; }
        }

        public int QuantidadeContatosExcetoPortaDentroFeiraoInvalidos
        {
            get { return itensContatosExcetoPortaDentroFeiraoInvalidos.Count; }
        }

        public decimal PercentualAtendimentos
        {
            get
            {
                // The result is a fraction, not multiplied by 100. With 40 contacts outside porta
                // dentro and 10 atendimentos it returns 0.25, and with no such contacts it returns
                // 0.
                return this.CalcularPercentualConversao(this.QuantidadeContatosExcetoPortaDentro, this.QuantidadeAtendimentos);
            }
        }

        public int QuantidadeAtendimentos
        {
            get { return this.itensAtendimentos.Count; }
        }

        public decimal PercentualAgendamentosVisitasAtendentesPorGeracaoContatos
        {
            get
            {
                return this.CalcularPercentualConversao(this.QuantidadeContatosExcetoPortaDentro, this.QuantidadeAgendamentosVisitasPorAtendentes);
            }
        }

        public decimal PercentualAgendamentosVisitasAtendentesPorAtendimentos
        {
            get
            {
                return this.CalcularPercentualConversao(this.QuantidadeAtendimentos, this.QuantidadeAgendamentosVisitasPorAtendentes);
            }
        }

        public int QuantidadeAgendamentosVisitasPorAtendentes
        {
            get { return this.itensAgendamentosVisitasPorAtendentes.Count; }
        }

        public int QuantidadeReagendamentosVisitasPorAtendentes
        {
            get { return this.itensReagendamentosVisitasPorAtendentes.Count; }
        }

        public decimal PercentualAgendamentosVisitasPorCorretores
        {
            get
            {
                return this.CalcularPercentualConversao(this.QuantidadeContatosExcetoPortaDentro, this.QuantidadeAgendamentosVisitasPorCorretores);
            }
        }

        public int QuantidadeAgendamentosVisitasPorCorretores
        {
            get { return this.itensAgendamentosVisitasPorCorretores.Count; }
        }

        public int QuantidadeReagendamentosVisitasPorCorretores
        {
            get { return this.itensReagendamentosVisitasPorCorretores.Count; }
        }

        public decimal PercentualVisitasPorAtendentes
        {
            get
            {
                // Visits are measured against agendamentos by atendentes. Nothing caps the ratio,
                // so 12 visits on 10 agendamentos give 1.2.
                return this.CalcularPercentualConversao(this.QuantidadeAgendamentosVisitasPorAtendentes, this.QuantidadeVisitasPorAtendentes);
            }
        }

        public int QuantidadeVisitasPorAtendentes
        {
            get { return this.itensVisitasPorAtendentes.Count; }
        }

        public decimal PercentualVisitasPorCorretores
        {
            get
            {
                return this.CalcularPercentualConversao(this.QuantidadeAgendamentosVisitasPorCorretores, this.QuantidadeVisitasPorCorretores);
            }
        }

        public int QuantidadeVisitasPorCorretores
        {
            get { return this.itensVisitasPorCorretores.Count; }
        }

        public int QuantidadeVisitasPortaDentro
        {
            get { return this.itensVisitasPortaDentro.Count; }
        }

        public int QuantidadeContatosDesistidosAteVisita
        {
            get { return this.itensContatosDesistidosAteVisita.Count; }
        }

        public decimal PercentualContatosDesistidosAteVisitas
        {
            get
            {
                // Uses every visit in the period as the base, including porta dentro visits, not
                // the contact count.
                return this.CalcularPercentualConversao(this.QuantidadeTotalVisitasPeriodo, this.QuantidadeContatosDesistidosAteVisita);
            }
        }

        public int QuantidadeTotalVisitasPeriodo
        {
            get
            {
                // Sums the three visit lists. For example, 8 by atendentes, 5 by corretores and 2
                // porta dentro give 15. QuantidadeTotalVisitasAcumuladas is kept apart and is not
                // part of this sum.
                return this.QuantidadeVisitasPorAtendentes
                    + this.QuantidadeVisitasPorCorretores
                    + this.QuantidadeVisitasPortaDentro;
            }
        }

        /// <summary>
        /// A stored value only. No ratio in this class reads it.
        /// </summary>
        public int QuantidadeTotalVisitasAcumuladas
        {
            get { return this._quantidadeTotalVisitasAcumuladas; }
            set { this._quantidadeTotalVisitasAcumuladas = value; }
        }

        public decimal PercentualNegociacoesQuentes
        {
            get
            {
                // Divides the externally set hot-negotiation count by the period's total visits.
                // Zero visits give 0 even when the count is positive.
                return this.CalcularPercentualConversao(this.QuantidadeTotalVisitasPeriodo, this.QuantidadeNegociacoesQuentes);
            }
        }

        public int QuantidadeNegociacoesQuentes
        {
            get { return this._quantidadeNegociacoesQuentes; }
            set { this._quantidadeNegociacoesQuentes = value; }
        }

        public int QuantidadeNegociacoesFrias
        {
            get { return this._quantidadeNegociacoesFrias; }
            set { this._quantidadeNegociacoesFrias = value; }
        }

        public int QuantidadeContatosLancamentosFuturos
        {
            get { return this._quantidadeContatosLancamentosFuturos; }
            set { this._quantidadeContatosLancamentosFuturos = value; }
        }

        public decimal PercentualContatosLancamentosFuturos
        {
            get
            {
                return this.CalcularPercentualConversao(this.QuantidadeTotalVisitasPeriodo, this.QuantidadeContatosLancamentosFuturos);
            }
        }

        public int QuantidadeTotalNegociacoes
        {
            get { return this.itensTotalNegociacoes.Count; }
        }

        public decimal PercentualSolicitacoesAnalises
        {
            get
            {
                return this.CalcularPercentualConversao(this.QuantidadeTotalVisitasPeriodo, this.QuantidadeSolicitacoesAnalises);
            }
        }

        public int QuantidadeSolicitacoesAnalises
        {
            get { return this.itensSolicitacoesAnalises.Count; }
        }

        public decimal PercentualContratacoes
        {
            get
            {
                // Contratações are measured against solicitações de análise, not against visits.
                return this.CalcularPercentualConversao(this.QuantidadeSolicitacoesAnalises, this.QuantidadeContratacoes);
            }
        }

        public int QuantidadeContratacoes
        {
            get { return this.itensContratacoes.Count; }
        }

        public int QuantidadeVendasConfirmadas
        {
            get { return this.itensVendasConfirmadas.Count; }
        }

        /// <summary>
        /// Returns posterior divided by anterior, or 0 when the base is zero or negative, which
        /// avoids a division by zero. The int arguments become decimal, so 1 over 3 gives about
        /// 0.3333 rather than the 0 that integer division would give.
        /// </summary>
        private decimal CalcularPercentualConversao(decimal quantidadeAnterior, decimal quantidadePosterior)
        {
            return quantidadeAnterior > 0 ? quantidadePosterior / quantidadeAnterior : 0;
        }

        /// <summary>
        /// Creates every list field so that all counts start at 0. The id and description are
        /// stored as given, and they have no setters afterwards.
        /// </summary>
        public ItemResultadoAnaliseFunil(int idCriterio, string descricaoCriterio)
        {
            this._idCriterio = idCriterio;
            this._descricaoCriterio = descricaoCriterio;

            itensContatosValidos = new List<ItemAnaliseFunil>();
            itensContatosInvalidos = new List<ItemAnaliseFunil>();
            itensVisitasPortaDentro = new List<ItemAnaliseFunil>();
            itensContatosExcetoPortaDentroFeirao = new List<ItemAnaliseFunil>();
            itensContatosExcetoPortaDentroFeiraoInvalidos = new List<ItemAnaliseFunil>();
            itensContatosExcetoPortaDentro = new List<ItemAnaliseFunil>();
            itensAtendimentos = new List<ItemAnaliseFunil>();
            itensAgendamentosVisitasPorAtendentes = new List<ItemAnaliseFunil>();
            itensAgendamentosVisitasPorCorretores = new List<ItemAnaliseFunil>();
            itensReagendamentosVisitasPorAtendentes = new List<ItemAnaliseFunil>();
            itensReagendamentosVisitasPorCorretores = new List<ItemAnaliseFunil>();
            itensVisitasPorAtendentes = new List<ItemAnaliseFunil>();
            itensVisitasPorCorretores = new List<ItemAnaliseFunil>();
            itensTotalNegociacoes = new List<ItemAnaliseFunil>();
            itensSolicitacoesAnalises = new List<ItemAnaliseFunil>();
            itensContratacoes = new List<ItemAnaliseFunil>();
            itensVendasConfirmadas = new List<ItemAnaliseFunil>();
            itensContatosDesistidosAteVisita = new List<ItemAnaliseFunil>();
        }
    }
}
