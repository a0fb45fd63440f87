/*
 * Collects the receivables section of the report: one totalization per natureza, plus lists of the
 * origins behind each kind of movement. Each totalization accumulates opening balance, billing,
 * deductions, additions, advance settlements and receipts. Every Adicionar method finds or creates
 * the totalization for its natureza and adds to one field. Naturezas are matched by Estrutura
 * through the totalization's Equals, so distinct Natureza instances with the same Estrutura land
 * in the same row. Totalizations keep the order in which their natureza first appeared, which is
 * the order the wrapper writes rows.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.ModeloRelatorio
{
    public class SecaoDuplicatasReceber
    {
        #region Campos

        private List<TotalizacaoDuplicatasReceberPorNatureza> _totalizacoes;
        /// <summary>
        /// Callers fill the origin lists directly. The Adicionar methods never touch them, so they
        /// are not kept in step with the totals.
        /// </summary>
        private List<OrigemMovimento> _origensAbatimentos;
        private List<OrigemMovimento> _origensAcrescimos;
        private List<OrigemMovimento> _origensBaixasComAdiantamentos;
        private List<OrigemMovimento> _origensFaturamentos;
        private List<OrigemMovimento> _origensRecebimentos;

        #endregion

        #region Propriedades

        /// <summary>
        /// Wraps the live list without copying. Later additions show through, and adding while a
        /// caller enumerates the view makes the enumeration throw.
        /// </summary>
        public ReadOnlyCollection<TotalizacaoDuplicatasReceberPorNatureza> TotalizacoesPorNatureza
        {
            get
            {
                return new ReadOnlyCollection<TotalizacaoDuplicatasReceberPorNatureza>(_totalizacoes);
            }
        }

        public List<OrigemMovimento> OrigensAbatimentos
        {
            get { return _origensAbatimentos; }
        }

        public List<OrigemMovimento> OrigensAcrescimos
        {
            get { return _origensAcrescimos; }
        }

        public List<OrigemMovimento> OrigensBaixasComAdiantamentos
        {
            get { return _origensBaixasComAdiantamentos; }
        }

        public List<OrigemMovimento> OrigensFaturamentos
        {
            get { return _origensFaturamentos; }
        }

        public List<OrigemMovimento> OrigensRecebimentos
        {
            get { return _origensRecebimentos; }
        }

        #endregion 

        #region Construtor

        public SecaoDuplicatasReceber()
        {
            _totalizacoes = new List<TotalizacaoDuplicatasReceberPorNatureza>();
            _origensAbatimentos = new List<OrigemMovimento>();
            _origensAcrescimos = new List<OrigemMovimento>();
            _origensBaixasComAdiantamentos = new List<OrigemMovimento>();
            _origensFaturamentos = new List<OrigemMovimento>();
            _origensRecebimentos = new List<OrigemMovimento>();
        }

        #endregion

        #region Metodos Publicos

        /// <summary>
        /// Example: AdicionarSaldoAnterior(n, 500), AdicionarFaturamento(n, 1000) and
        /// AdicionarRecebimento(n2, 400), where n2 has the same Estrutura as n. These leave one
        /// totalization whose SaldoAtual is 1100.
        /// </summary>
        public void AdicionarSaldoAnterior(Natureza natureza, decimal valor)
        {
            TotalizacaoDuplicatasReceberPorNatureza totalizacao = EncontrarOuCriarTotalizacao(natureza);
            totalizacao.SaldoAnterior += valor;
        }

        public void AdicionarFaturamento(Natureza natureza, decimal valorFaturamento)
        {
            TotalizacaoDuplicatasReceberPorNatureza totalizacao = EncontrarOuCriarTotalizacao(natureza);
            totalizacao.TotalFaturamento += valorFaturamento;
        }

        public void AdicionarAbatimento(Natureza natureza, decimal valorAbatimento)
        {
            TotalizacaoDuplicatasReceberPorNatureza totalizacao = EncontrarOuCriarTotalizacao(natureza);
            totalizacao.TotalAbatimentos += valorAbatimento;
        }

        public void AdicionarAcrescimo(Natureza natureza, decimal valorAcrescimo)
        {
            TotalizacaoDuplicatasReceberPorNatureza totalizacao = EncontrarOuCriarTotalizacao(natureza);
            totalizacao.TotalAcrescimos += valorAcrescimo;
        }

        public void AdicionarBaixaComAdiantamento(Natureza natureza, decimal valorBaixaComAdiantamento)
        {
            TotalizacaoDuplicatasReceberPorNatureza totalizacao = EncontrarOuCriarTotalizacao(natureza);
            totalizacao.TotalBaixasComAdiantamentos += valorBaixaComAdiantamento;
        }

        public void AdicionarRecebimento(Natureza natureza, decimal valorRecebimento)
        {
            TotalizacaoDuplicatasReceberPorNatureza totalizacao = EncontrarOuCriarTotalizacao(natureza);
            totalizacao.TotalRecebimentos += valorRecebimento;
        }

        #endregion
        
        #region Metodos Privados

        private TotalizacaoDuplicatasReceberPorNatureza EncontrarOuCriarTotalizacao(Natureza natureza)
        {
            TotalizacaoDuplicatasReceberPorNatureza totalizacao = null;


            // List.IndexOf calls the overridden Equals, so a throwaway proxy holding only the
            // natureza serves as the search key. The search is linear in the number of naturezas.
            // A null natureza also matches, so all null naturezas share one totalization.
            int indiceNatureza = _totalizacoes.IndexOf(TotalizacaoDuplicatasReceberPorNatureza.CriarProxy(natureza));
            if (indiceNatureza < 0)
            {
                // A second fresh instance, with every amount at zero, becomes the stored row. The
                // search proxy is discarded.
                totalizacao = TotalizacaoDuplicatasReceberPorNatureza.CriarProxy(natureza);
                Incluir(totalizacao);
            }
            else
            {
                totalizacao = _totalizacoes[indiceNatureza];
            }
            return totalizacao;
        }

        private void Incluir(TotalizacaoDuplicatasReceberPorNatureza totalizacao)
        {
            _totalizacoes.Add(totalizacao);
        }

        #endregion
    }
}
