using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo;
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.ModeloRelatorio;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro
{
    /// <summary>
    /// A seção de resumo de saldos contém todos os saldos que compõem o chamado "movimento financeiro".
    /// Essa seção liga todas as seções que foram carregadas previamente, consultando-as e provendo um objeto que possa ser utilizado na renderização da saída do relatório de movimento financeiro.
    /// </summary>
    public class BuilderSecaoResumoSaldos
    {
		/// <summary>
        /// Parâmetros usados para customizar esse relatório.
		/// </summary>
		public ParametrizacaoRelatorioMovimentoFinanceiro Parametros { get; set; }
        /// <summary>
        /// Saldos de aplicações financeiras.
        /// </summary>
        public SecaoAplicacoesFinanceiras SecaoAplicacoes;
        /// <summary>
        /// Saldos de aplicações financeiras do mês anterior.
        /// </summary>
        public SecaoAplicacoesFinanceiras SecaoAplicacoesMesAnterior;
        /// <summary>
        /// Saldos de caixas e bancos.
        /// </summary>
        public SecaoSaldoPorTipoConta SecaoSaldoPorTipoConta;
        /// <summary>
        /// Saldos de caixas e bancos no mês anterior.
        /// </summary>
        public SecaoSaldoPorTipoConta SecaoSaldoPorTipoContaMesAnterior;
        /// <summary>
        /// Saldos de duplicatas de recebimento.
        /// </summary>
        public SecaoDuplicatasReceber SecaoDuplicatas;
        /// <summary>
        /// Saldos de duplicatas de recebimento no mês anterior.
        /// </summary>
        public SecaoDuplicatasReceber SecaoDuplicatasMesAnterior;
        /// <summary>
        /// Saldos de exportação.
        /// </summary>
        public SecaoExportacao SecaoExportacao;
        /// <summary>
        /// Saldos de exportação no mês anterior.
        /// </summary>
        public SecaoExportacao SecaoExportacaoMesAnterior;
        /// <summary>
        /// Se houver alguma exportação a ser computada o saldo vai depender da cotação do dólar no dia escolhido.
        /// Esse campo contém a cotação "Cotação final no mês atual".
        /// </summary>
        public decimal ValorVendaMoedaEstrangeiraAtual;
        /// <summary>
        /// Se houver alguma exportação a ser computada o saldo vai depender da cotação do dólar no dia escolhido.
        /// Esse campo contém a cotação "Cotação inicial no mês atual".
        /// </summary>
        public decimal ValorVendaMoedaEstrangeiraAnterior;
        /// <summary>
        /// Se houver alguma exportação a ser computada o saldo vai depender da cotação do dólar no dia escolhido.
        /// Esse campo contém a cotação "Cotação final no mês anterior ao atual".
        /// </summary>
        public decimal ValorVendaMoedaEstrangeiraMesAnterior;
        /// <summary>
        /// Seção do relatório com os dados de resumo de saldos obtidos.
        /// </summary>
        private SecaoResumoSaldos secao;
        /// <summary>
        /// Construtor.
        /// </summary>
        public BuilderSecaoResumoSaldos()
        {
            secao = new SecaoResumoSaldos();
        }
        /// <summary>
        /// Computa a seção de movimento financeiro considerando exclusivamente os parâmetros informados.
        /// </summary>
        /// <returns>Seção computada.</returns>
        public SecaoResumoSaldos Build()
        {
            // Each part fills its own total and reads only its own inputs, so the order of these
            // four calls does not change the result.
            BuildResumoAplicacoes();
            BuildResumoCaixasBancos();
            BuildResumoDuplicatas();
            BuildResumoExportacao();
            return secao;
        }
        /// <summary>
        /// Computa os valores da seção de aplicações financeiras com a primeira visão da seção de resumo de saldos.
        /// </summary>
        private void BuildResumoAplicacoes()
        {
            // With no current section the totals stay at their initial values, but the variation
            // can still be computed against the previous month.
            if(SecaoAplicacoes != null)
            {
                foreach (TotalizacaoPorConta total in SecaoAplicacoes.TotalizacoesPorConta)
                {
                    // Totals are added to, not assigned, so this relies on the section starting
                    // fresh from the constructor and Build being called only once.
                    secao.TotalizacaoAplicacoes.SaldoAnterior += total.SaldoAnterior;
                    secao.TotalizacaoAplicacoes.SaldoAtual += total.SaldoAtual;
                }
            }
            if (SecaoAplicacoesMesAnterior != null)
            {
                // Variation = current month's current balance minus the previous month's current
                // balance. Example: 1,200 now and 1,000 last month gives 200. The variation is
                // written only when the previous month's section exists; otherwise it keeps its
                // initial value.
                secao.TotalizacaoAplicacoes.VariacaoSaldoAtualEmRelacaoMesAnterior = secao.TotalizacaoAplicacoes.SaldoAtual;
                foreach (TotalizacaoPorConta total in SecaoAplicacoesMesAnterior.TotalizacoesPorConta)
                {
                    secao.TotalizacaoAplicacoes.VariacaoSaldoAtualEmRelacaoMesAnterior -= total.SaldoAtual;
                }
            }
        }
        /// <summary>
        /// Computa os valores da seção de caixas/bancos com a primeira visão da seção de resumo de saldos.
        /// </summary>
        private void BuildResumoCaixasBancos()
        {
            if (SecaoSaldoPorTipoConta != null)
            {
                foreach (TotalizacaoGenerica total in SecaoSaldoPorTipoConta.TotalizacoesPorTipo)
                {
                    secao.TotalizacaoCaixasBancos.SaldoAnterior += total.SaldoAnterior;
                    secao.TotalizacaoCaixasBancos.SaldoAtual += total.SaldoAtual;
                }
            }
            if (SecaoSaldoPorTipoContaMesAnterior != null)
            {
                // Same rule as for investments: subtract the previous month's current balances by
                // account type from the current total.
                secao.TotalizacaoCaixasBancos.VariacaoSaldoAtualEmRelacaoMesAnterior = secao.TotalizacaoCaixasBancos.SaldoAtual;
                foreach (TotalizacaoGenerica total in SecaoSaldoPorTipoContaMesAnterior.TotalizacoesPorTipo)
                {
                    secao.TotalizacaoCaixasBancos.VariacaoSaldoAtualEmRelacaoMesAnterior -= total.SaldoAtual;
                }
            }
        }
        /// <summary>
        /// Computa os valores da seção de duplicatas de recebimento com a primeira visão da seção de resumo de saldos.
        /// </summary>
        private void BuildResumoDuplicatas()
        {
            if(SecaoDuplicatas != null)
            {
                foreach (TotalizacaoDuplicatasReceberPorNatureza total in SecaoDuplicatas.TotalizacoesPorNatureza)
                {
                    secao.TotalizacaoDuplicatas.SaldoAnterior += total.SaldoAnterior;
                    secao.TotalizacaoDuplicatas.SaldoAtual += total.SaldoAtual;
                }
            }
            if (SecaoDuplicatasMesAnterior != null)
            {
                // Same variation rule, here summed across receivable natures.
                secao.TotalizacaoDuplicatas.VariacaoSaldoAtualEmRelacaoMesAnterior = secao.TotalizacaoDuplicatas.SaldoAtual;
                foreach (TotalizacaoDuplicatasReceberPorNatureza total in SecaoDuplicatasMesAnterior.TotalizacoesPorNatureza)
                {
                    secao.TotalizacaoDuplicatas.VariacaoSaldoAtualEmRelacaoMesAnterior -= total.SaldoAtual;
                }
            }
        }
        /// <summary>
        /// Computa os valores da seção de exportação com a primeira visão da seção de resumo de saldos.
        /// </summary>
        private void BuildResumoExportacao()
        {
            if (SecaoExportacao != null)
            {
                // Opening and closing export balances use different rates: the prior balance uses
                // the opening rate, the current balance the closing rate. Example: 1,000 at 5.10
                // gives 5,100.00.
                secao.TotalizacaoExportacao.SaldoAnterior = ConverterParaReais(SecaoExportacao.SaldoFechamentoCambioTotalEntregue.SaldoAnterior, ValorVendaMoedaEstrangeiraAnterior);
                secao.TotalizacaoExportacao.SaldoAtual = ConverterParaReais(SecaoExportacao.SaldoFechamentoCambioTotalEntregue.SaldoAtual, ValorVendaMoedaEstrangeiraAtual);

            }
            if (SecaoExportacaoMesAnterior != null)
            {
                // The previous month's current balance is converted at last month's closing rate,
                // so the variation mixes volume change and rate change. Example: 1,000 at 5.20 now
                // (5,200.00) minus 900 at 5.00 (4,500.00) gives 700.00.
                secao.TotalizacaoExportacao.VariacaoSaldoAtualEmRelacaoMesAnterior =
                    secao.TotalizacaoExportacao.SaldoAtual - 
                    ConverterParaReais(SecaoExportacaoMesAnterior.SaldoFechamentoCambioTotalEntregue.SaldoAtual, ValorVendaMoedaEstrangeiraMesAnterior);
            }
        }
        /// <summary>
        /// Converte o valor do parâmetro 1 para reais usando a cotação do parâmetro 2.
        /// </summary>
        /// <param name="valorEmMoedaEstrangeira">Ex...: Valor convertido.</param>
        /// <param name="cotacaoMoedaEstrangeira">Ex...: Cotação de venda (valor de venda).</param>
        /// <returns>Valor convertido para reais, arredondado em duas casas decimais.</returns>
        private decimal ConverterParaReais(decimal valorEmMoedaEstrangeira, decimal cotacaoMoedaEstrangeira)
        {
            // decimal.Round uses banker's rounding by default, so 2.345 becomes 2.34 and 2.355
            // becomes 2.36. A rate left at zero gives zero.
            return decimal.Round((valorEmMoedaEstrangeira * cotacaoMoedaEstrangeira), 2);
        }
    }
}
