/*
 * Holds anticipation discount percentages keyed by inclusive installment-number ranges. The
 * calculators look up a percentage for an installment number through Contem and Obter.
 */
using System.Collections.Generic;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.AntecipacaoParcelas
{
    /// <summary>
    /// ParcelaInicial and ParcelaFinal are both inclusive. Nothing checks that the start is not
    /// greater than the end; such an item simply never matches.
    /// </summary>
    public class ItemTabelaDescontosAntecipacao
    {
        private int _parcelaInicial;
        private int _parcelaFinal;
        private decimal _percentualDesconto;

        #region Propriedades
        public int ParcelaInicial
        {
            get { return _parcelaInicial; }
            set { _parcelaInicial = value; }
        }

        public int ParcelaFinal
        {
            get { return _parcelaFinal; }
            set { _parcelaFinal = value; }
        }

        public decimal PercentualDesconto
        {
            get { return _percentualDesconto; }
            set { _percentualDesconto = value; }
        }
        #endregion

        public ItemTabelaDescontosAntecipacao()
        {
        }

        public ItemTabelaDescontosAntecipacao(int ini, int fim, decimal percentualDesconto)
        {
            ParcelaInicial = ini;
            ParcelaFinal = fim;
            PercentualDesconto = percentualDesconto;
        }
    }

    public class TabelaDescontosAntecipacao
    {
        private List<ItemTabelaDescontosAntecipacao> itens = new List<ItemTabelaDescontosAntecipacao>();

        #region Propriedades
        public int ItensCount
        {
            get { return itens.Count; }
        }
        #endregion

        #region Métodos públicos
        public void Adicionar(ItemTabelaDescontosAntecipacao item)
        {
            itens.Add(item);
        }

        /// <summary>
        /// Does the same linear scan as Obter, so call Obter directly when the item is needed
        /// anyway.
        /// </summary>
        public bool Contem(int numeroParcela)
        {
            return (null != Obter(numeroParcela));
        }

        /// <summary>
        /// Scans in insertion order and returns the first range that covers the number. With
        /// overlapping ranges the earlier-added item wins. Returns null when no range matches.
        /// </summary>
        public ItemTabelaDescontosAntecipacao Obter(int numeroParcela)
        {
            ItemTabelaDescontosAntecipacao item = null;

            foreach (ItemTabelaDescontosAntecipacao i in itens)
            {
                // Example: with items 1–12 and 10–24, installment 11 matches the first item and
                // installment 13 matches the second.
                if (i.ParcelaInicial <= numeroParcela && i.ParcelaFinal >= numeroParcela)
                {
                    item = i;
                    break;
                }
            }

            return item;
        }
        #endregion
    }
}
