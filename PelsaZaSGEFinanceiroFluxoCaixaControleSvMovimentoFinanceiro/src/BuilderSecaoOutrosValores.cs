/*
 * Condenses sections built elsewhere into single totals in one SecaoOutrosValores. The two
 * SecaoEntradasSaidas inputs are summed across natures, and the SecaoAplicacoesFinanceiras inputs
 * are summed across accounts into TotalizacaoResgates and TotalizacaoAplicacoes. The caller
 * assigns the input sections to the public fields beforehand, and any field left null contributes
 * zero. Build writes into the section created by the constructor, so repeated calls add the inputs
 * again.
 */
#region .   Usings   .
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.ModeloRelatorio;


#endregion
namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro {

    #region .   Classe   .
    public class BuilderSecaoOutrosValores {
        #region .   Atributos Privados  .
        ParametrizacaoRelatorioMovimentoFinanceiro _parametros;

        /// <summary>
        /// Each of the three sections feeds a different balance: SecaoAplicacoes gives SaldoDia,
        /// SecaoAplicacoesMes minus SecaoAplicacoes gives SaldoAnterior, and
        /// SecaoAplicacoesMesAnterior gives SaldoMesAnterior.
        /// </summary>
        public SecaoAplicacoesFinanceiras SecaoAplicacoes;
        public SecaoAplicacoesFinanceiras SecaoAplicacoesMes;
        public SecaoAplicacoesFinanceiras SecaoAplicacoesMesAnterior;
        public SecaoEntradasSaidas SecaoEntradasNumerarios;
        public SecaoEntradasSaidas SecaoSaidasNumerarios;
        private SecaoOutrosValores secao;
        #endregion
        #region .   Propriedades   .
        public ParametrizacaoRelatorioMovimentoFinanceiro Parametros {
            get { return _parametros; }
            set { _parametros = value; }
        }
        #endregion
        #region .   Construtores   .
        public BuilderSecaoOutrosValores() {
            secao = new SecaoOutrosValores();
        }
        #endregion

        #region .   Metodos Publicos    .
        public SecaoOutrosValores Build() {
            BuildEntradasNumerarios();
            BuildSaidasNumerarios();
            BuildResgatesAplicacoes();
            return secao;
        }
        #endregion
        #region .   Metodos Privados    .
        /// <summary>
        /// Collapses all per-nature totalizations into one line while keeping the three balances
        /// apart. For example, natures with SaldoDia values of 200 and 50 give a SaldoDia of 250.
        /// </summary>
        private void BuildEntradasNumerarios() {
            if (SecaoEntradasNumerarios != null) {
                foreach (TotalizacaoPorNatureza totalizacao in SecaoEntradasNumerarios.TotalizacoesPorNatureza) {
                    secao.TotalizacaoEntradasNumerarios.SaldoAnterior += totalizacao.SaldoAnterior;
                    secao.TotalizacaoEntradasNumerarios.SaldoDia += totalizacao.SaldoDia;
                    secao.TotalizacaoEntradasNumerarios.SaldoMesAnterior += totalizacao.SaldoMesAnterior;
                }
            }
        }

        /// <summary>
        /// Same collapse as BuildEntradasNumerarios, applied to SecaoSaidasNumerarios and written
        /// into TotalizacaoSaidasNumerarios.
        /// </summary>
        private void BuildSaidasNumerarios() {
            if (SecaoSaidasNumerarios != null) {
                foreach (TotalizacaoPorNatureza totalizacao in SecaoSaidasNumerarios.TotalizacoesPorNatureza) {
                    secao.TotalizacaoSaidasNumerarios.SaldoAnterior += totalizacao.SaldoAnterior;
                    secao.TotalizacaoSaidasNumerarios.SaldoDia += totalizacao.SaldoDia;
                    secao.TotalizacaoSaidasNumerarios.SaldoMesAnterior += totalizacao.SaldoMesAnterior;
                }
            }
        }

        /// <summary>
        /// Each of the three steps writes a different balance field, so changing their order does
        /// not change the result.
        /// </summary>
        private void BuildResgatesAplicacoes() {
            BuildSaldoDia();
            BuildSaldoAnterior();
            BuildSaldoMesAnterior();
        }

        /// <summary>
        /// SaldoMesAnterior comes only from SecaoAplicacoesMesAnterior.
        /// </summary>
        private void BuildSaldoMesAnterior() {
            if (SecaoAplicacoesMesAnterior != null) {
                foreach (TotalizacaoPorConta totalizacao in SecaoAplicacoesMesAnterior.TotalizacoesPorConta) {
                    secao.TotalizacaoResgates.SaldoMesAnterior += totalizacao.TotalResgates;
                    secao.TotalizacaoAplicacoes.SaldoMesAnterior += totalizacao.TotalAplicacoes;
                }
            }
        }

        /// <summary>
        /// SaldoAnterior is the SecaoAplicacoesMes totals minus the SecaoAplicacoes totals. For
        /// example, TotalResgates of 1000 and 300 give 700. With SecaoAplicacoesMes null and
        /// SecaoAplicacoes set, only the subtraction runs and the result is negative.
        /// </summary>
        private void BuildSaldoAnterior() {
            if (SecaoAplicacoesMes != null) {
                foreach (TotalizacaoPorConta totalizacao in SecaoAplicacoesMes.TotalizacoesPorConta) {
                    secao.TotalizacaoResgates.SaldoAnterior += totalizacao.TotalResgates;
                    secao.TotalizacaoAplicacoes.SaldoAnterior += totalizacao.TotalAplicacoes;
                }
            }
            if (SecaoAplicacoes != null) {
                foreach (TotalizacaoPorConta totalizacao in SecaoAplicacoes.TotalizacoesPorConta) {
                    secao.TotalizacaoResgates.SaldoAnterior -= totalizacao.TotalResgates;
                    secao.TotalizacaoAplicacoes.SaldoAnterior -= totalizacao.TotalAplicacoes;
                }
            }
        }

        /// <summary>
        /// SaldoDia takes each account's TotalResgates and TotalAplicacoes from SecaoAplicacoes as
        /// they are.
        /// </summary>
        private void BuildSaldoDia() {
            if (SecaoAplicacoes != null) {
                foreach (TotalizacaoPorConta totalizacao in SecaoAplicacoes.TotalizacoesPorConta) {
                    secao.TotalizacaoResgates.SaldoDia += totalizacao.TotalResgates;
                    secao.TotalizacaoAplicacoes.SaldoDia += totalizacao.TotalAplicacoes;
                }
            } 
        }
        #endregion
    }
    #endregion
}
