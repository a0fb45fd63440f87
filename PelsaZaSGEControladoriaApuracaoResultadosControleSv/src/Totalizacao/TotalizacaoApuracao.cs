/*
 * Holds one node of a tree of totals for a criterion: four totals and four percentages, a parent
 * link, a list of child nodes and the entries behind them. Nothing here computes or checks these
 * values; callers set them. Identity rests only on the criterion, so nodes with equal criteria are
 * equal and hash alike whatever their totals.
 */
using System;
using System.Collections.Generic;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.Totalizacao
{
    /// <summary>
    /// Representa a totalização de um determinado critério no módulo de Apuração de Resultados;
    /// </summary>
    public class TotalizacaoApuracao
    {
        #region Propriedades
        private PseudoEntidadeApuracao _criterio;
        public PseudoEntidadeApuracao Criterio{ get => _criterio; set => _criterio = value; }
        private decimal _totalOrcado;
        public decimal TotalOrcado { get => _totalOrcado; set => _totalOrcado = value; }
        private decimal _totalCompetencia;
        public decimal TotalCompetencia { get => _totalCompetencia; set => _totalCompetencia = value; }
        private decimal _totalPrevisto;
        public decimal TotalPrevisto { get => _totalPrevisto; set => _totalPrevisto = value; }
        private decimal _totalRealizado;
        public decimal TotalRealizado { get => _totalRealizado; set => _totalRealizado = value; }
        private decimal _percentualOrcado;
        public decimal PercentualOrcado { get => _percentualOrcado; set => _percentualOrcado = value; }
        private decimal _percentualCompetencia;
        public decimal PercentualCompetencia { get => _percentualCompetencia; set => _percentualCompetencia = value; }
        private decimal _percentualPrevisto;
        public decimal PercentualPrevisto { get => _percentualPrevisto; set => _percentualPrevisto = value; }
        private decimal _percentualRealizado;
        public decimal PercentualRealizado { get => _percentualRealizado; set => _percentualRealizado = value; }

        /// <summary>
        /// This link is not kept in step with the child list; adding a node to
        /// TotalizacoesInferiores does not set its TotalizacaoSuperior.
        /// </summary>
        private TotalizacaoApuracao _totalizacaoSuperior;
        public TotalizacaoApuracao TotalizacaoSuperior { get => _totalizacaoSuperior; set => _totalizacaoSuperior = value; }
        private List<TotalizacaoApuracao> _totalizacoesInferiores;
        /// <summary>
        /// The setter is private and only the constructor assigns it, so callers fill or clear the
        /// same list instance.
        /// </summary>
        public List<TotalizacaoApuracao> TotalizacoesInferiores { get => _totalizacoesInferiores; private set => _totalizacoesInferiores = value; }
        private List<PseudoLancamento> _lancamentos;
        public List<PseudoLancamento> Lancamentos { get => _lancamentos; private set => _lancamentos = value; }
        #endregion

        /// <summary>
        /// Both lists start empty rather than null, so callers can add to them at once.
        /// </summary>
        public TotalizacaoApuracao()
        {
            this.TotalizacoesInferiores = new List<TotalizacaoApuracao>();
            this.Lancamentos = new List<PseudoLancamento>();
        }

        #region Overrides

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (Object.ReferenceEquals(obj, this))
                return true;
            TotalizacaoApuracao outro = obj as TotalizacaoApuracao;
            if (outro == null)
                return false;
            // Two nodes whose Criterio is null also count as equal. Changing Criterio while a node
            // sits in a hashed set or dictionary breaks later lookups.
            return Object.Equals(this.Criterio, outro.Criterio);
        }
        public override int GetHashCode()
        {
            return Criterio == null ? 0 : Criterio.GetHashCode();
        }

        public override string ToString()
        {
            // Returns an empty string rather than null when no criterion is set.
            return Criterio == null ? string.Empty : Criterio.ToString();
        }
        #endregion
    }
}
