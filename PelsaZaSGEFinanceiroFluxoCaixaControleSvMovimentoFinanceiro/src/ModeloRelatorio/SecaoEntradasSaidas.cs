/*
 * Gathers the inflows and outflows section: one TotalizacaoPorNatureza per natureza, plus a list
 * of the day's origins. Each totalization accumulates the previous balance, the day's movement and
 * the previous month's balance. Each Adicionar method finds or creates the row for its natureza,
 * matched by Estrutura through Equals, and adds to one field. Rows keep first-appearance order.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.ModeloRelatorio
{
    public class SecaoEntradasSaidas
    {
        #region Campos

        private List<TotalizacaoPorNatureza> _totalizacoes;
        private List<OrigemMovimento> _origensLancamentosDia;

        #endregion

        #region Propriedades

        /// <summary>
        /// A read-only view over the live list, not a copy.
        /// </summary>
        public ReadOnlyCollection<TotalizacaoPorNatureza> TotalizacoesPorNatureza
        {
            get
            {
                return new ReadOnlyCollection<TotalizacaoPorNatureza>(_totalizacoes);
            }
        }

        public List<OrigemMovimento> OrigensLancamentosDia
        {
            get { return _origensLancamentosDia; }
        } 

        #endregion 

        #region Construtor

        public SecaoEntradasSaidas()
        {
            _totalizacoes = new List<TotalizacaoPorNatureza>();
            _origensLancamentosDia = new List<OrigemMovimento>();
        }

        #endregion

        #region Metodos Publicos
        
        public void AdicionarSaldoAnterior(Natureza natureza, decimal valor)
        {
            TotalizacaoPorNatureza totalizacao = EncontrarOuCriarTotalizacao(natureza);
            totalizacao.SaldoAnterior += valor;
        }

        public void AdicionarSaldoDia(Natureza natureza, decimal valor)
        {
            TotalizacaoPorNatureza totalizacao = EncontrarOuCriarTotalizacao(natureza);
            totalizacao.SaldoDia += valor;
        }

        public void AdicionarSaldoMesAnterior(Natureza natureza, decimal valor)
        {
            TotalizacaoPorNatureza totalizacao = EncontrarOuCriarTotalizacao(natureza);
            totalizacao.SaldoMesAnterior += valor;
        }

        /// <summary>
        /// Appends without checking for duplicates and does not affect any totalization.
        /// </summary>
        public void RegistrarOrigemLancamentoDia(OrigemMovimento origem)
        {
            OrigensLancamentosDia.Add(origem);
        }

        #endregion

        #region Metodos Privados
        
        private TotalizacaoPorNatureza EncontrarOuCriarTotalizacao(Natureza natureza)
        {
            TotalizacaoPorNatureza totalizacao = null;
            
            // IndexOf relies on the overridden Equals, so a proxy carrying only the natureza finds
            // an existing row. On a miss, a separate zeroed instance is created and stored.
            // Example: AdicionarSaldoAnterior(n, 1000) then AdicionarSaldoDia(n, 250) yields one
            // row with SaldoAtual 1250.
            int indiceNatureza = _totalizacoes.IndexOf(TotalizacaoPorNatureza.CriarProxy(natureza));
            if (indiceNatureza < 0)
            {
                totalizacao = TotalizacaoPorNatureza.CriarProxy(natureza);
                Incluir(totalizacao);
            }
            else
            {
                totalizacao = _totalizacoes[indiceNatureza];
            }
            return totalizacao;
        }

        private void Incluir(TotalizacaoPorNatureza totalizacao)
        {
            _totalizacoes.Add(totalizacao);
        } 

        #endregion
    }
}
