using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.ModeloRelatorio;
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro
{
    /// <summary>
    /// Fills the export section with today's figures as the current balance and yesterday's as the
    /// previous balance. Either summary may be null, which leaves its half unset.
    /// </summary>
    public class BuilderSecaoExportacao
    {
        #region Membros

        private ParametrizacaoRelatorioMovimentoFinanceiro _parametros;

        public ResumoExportacao ResumoExportacaoOntem;
        public ResumoExportacao ResumoExportacaoHoje;

        SecaoExportacao secao;
        #endregion

        #region Propriedades

        public ParametrizacaoRelatorioMovimentoFinanceiro Parametros
        {
            get { return _parametros; }
            set { _parametros = value; }
        }
        #endregion

        #region Construtores

        public BuilderSecaoExportacao()
            : base()
        {
            // Build only assigns SaldoAtual and SaldoAnterior on these totals, so SecaoExportacao
            // must create them itself; otherwise the assignments would throw.
            secao = new SecaoExportacao();
        }
        #endregion

        #region Métodos

        public SecaoExportacao Build()
        {
            // Today and yesterday write different fields (SaldoAtual and SaldoAnterior), so the
            // order of these two calls does not matter.
            BuildHoje();
            BuildOntem();
            return secao;
        }

        ///<summary>
        ///Conforme alinhamento de 14/7/2011, necessitamos da :
        ///Em "Demonstrativo Comercial de Exportação" do Dia:
        ///Para "Var. dia valor recerber Gusa entregue": O "Saldo Atual" do "Variação do Valor de Exportação a Receber"
        ///
        ///Para "Var. dia Despesas": O "Saldo Atual" de "Variação das Despesas de Embarque Prevista"
        ///
        ///Para "Var. dia Dèbitos/Ctrditos A.C.C" : O "Saldo Atual" de "Variação Débitos/Créditos de A.C.C"
        ///
        ///Para "Var. dia total fechamento câmbio entregue" : O "Saldo Atual" de "ESTOQUE GUSA - ENTREGUE"
        /// </summary>
        private void BuildHoje()
        {
            if (ResumoExportacaoHoje != null)
            {
                secao.TotalizacaoValorReceberGusaEntregue.SaldoAtual = ResumoExportacaoHoje.ValorReceber;
                secao.TotalizacaoDespesasEmbarquesPrevistas.SaldoAtual = ResumoExportacaoHoje.Despesas;
                secao.TotalizacaoDebitoCreditoACC.SaldoAtual = ResumoExportacaoHoje.DebitoCreditoAcc;                
                secao.SaldoFechamentoCambioTotalEntregue.SaldoAtual = ResumoExportacaoHoje.SaldoEntregue;
                // The order balance is copied as well, although the list above does not mention
                // it.
                secao.SaldoFechamentoCambioTotalPedidos.SaldoAtual = ResumoExportacaoHoje.SaldoPedidos;
            }
        }

        /// <summary>
        /// Fills the same five totals as BuildHoje, but into SaldoAnterior, so that each total
        /// holds today and yesterday side by side. A new figure has to be added to both methods.
        /// </summary>
        private void BuildOntem()
        {
            if (ResumoExportacaoOntem != null)
            {
                secao.TotalizacaoValorReceberGusaEntregue.SaldoAnterior = ResumoExportacaoOntem.ValorReceber;
                secao.TotalizacaoDespesasEmbarquesPrevistas.SaldoAnterior = ResumoExportacaoOntem.Despesas;
                secao.TotalizacaoDebitoCreditoACC.SaldoAnterior = ResumoExportacaoOntem.DebitoCreditoAcc;
                secao.SaldoFechamentoCambioTotalEntregue.SaldoAnterior = ResumoExportacaoOntem.SaldoEntregue;
                secao.SaldoFechamentoCambioTotalPedidos.SaldoAnterior = ResumoExportacaoOntem.SaldoPedidos;
            }
        }

        #endregion

    }
}
