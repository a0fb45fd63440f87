using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.ModeloRelatorio;
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro
{
    /// <summary>
    /// Turns the day's and month-to-date sections (receivables, investments, inflows, outflows,
    /// other values, balance summary) into one "variations of the day" section. Callers fill the
    /// public section fields before calling Build; any left null adds zero.
    /// </summary>
    public class BuilderSecaoVariacoesDia
    {
        #region Membros

        private ParametrizacaoRelatorioMovimentoFinanceiro _parametros;

        public SecaoDuplicatasReceber SecaoDuplicatas;
        public SecaoDuplicatasReceber SecaoDuplicatasAcumuladoMes;
        public SecaoAplicacoesFinanceiras SecaoAplicacoes;
        public SecaoAplicacoesFinanceiras SecaoAplicacoesAcumuladoMes;
        public SecaoEntradasSaidas SecaoEntradas;
        public SecaoEntradasSaidas SecaoSaidas;
        public SecaoOutrosValores SecaoOutrosValores;
        public SecaoResumoSaldos SecaoResumoSaldos;

        /// <summary>
        /// One instance per builder, created in the constructor, so calling Build twice overwrites
        /// and returns the same object.
        /// </summary>
        SecaoVariacoesDia secao;
        #endregion

        #region Propriedades

        public ParametrizacaoRelatorioMovimentoFinanceiro Parametros
        {
            get { return _parametros; }
            set { _parametros = value; }
        }
        #endregion

        #region Construtores

        public BuilderSecaoVariacoesDia()
            : base()
        {
            secao = new SecaoVariacoesDia();
        }
        #endregion

        #region Métodos

        /// <summary>
        /// The order of steps is free: each one writes only its own pair of fields and reads only
        /// the input sections.
        /// </summary>
        public PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.ModeloRelatorio.SecaoVariacoesDia Build()
        {
            BuildFaturamento();
            BuildBaixasComAdiantamentos();
            BuildRendimentos();
            BuildCambioJurosOutros();
            BuildSaidasCaixas();
            BuildSaldoEnumerarios();
            BuildVariacaoExportacao();
            return secao;
        }

        /// <summary>
        /// Totaliza o Faturamento de Hoje
        /// 
        /// Caminho: Duplicatas a Receber > Totalizações  > Soma de "Faturamento"
        /// (de todos os pipelines e anos, em todos os tipos de nota
        ///  e despreza, obviamente, os totais das naturezas)
        ///  
        /// </summary>
        private void BuildFaturamento()
        {
            secao.FaturamentoVariacaoDia = TotalizarFaturamento(SecaoDuplicatas);
            secao.FaturamentoVariacaoMes = TotalizarFaturamento(SecaoDuplicatasAcumuladoMes);
        }

        /// <summary>
        /// Sums billing over every per-nature total. A null section gives 0, and so does an empty
        /// list.
        /// </summary>
        private decimal TotalizarFaturamento(SecaoDuplicatasReceber secao)
        {
            decimal totalFaturamento = 0;
            if (secao != null)
            {
                foreach (TotalizacaoDuplicatasReceberPorNatureza totalizacao in secao.TotalizacoesPorNatureza)
                {
                    totalFaturamento += totalizacao.TotalFaturamento;
                }
            }
            return totalFaturamento;
        }

        /// <summary>
        /// Totaliza o valor de Baixas com adiantamentos efetuados, Hoje
        /// 
        /// Soma de "Baixas com Adiantamentos"
        /// do Caminho: Duplicatas a Receber > Totalizações.  (de todos os pipelines e anos, em todos os tipos de nota
        ///  e despreza, obviamente, os totais das naturezas)
        /// 
        /// </summary>
        private void BuildBaixasComAdiantamentos()
        {
            secao.BaixasComAdiantamentosVariacaoDia = TotalizarBaixasComAdiantamentos(SecaoDuplicatas);
            secao.BaixasComAdiantamentosVariacaoMes = TotalizarBaixasComAdiantamentos(SecaoDuplicatasAcumuladoMes);
        }

        private decimal TotalizarBaixasComAdiantamentos(SecaoDuplicatasReceber secao)
        {
            decimal totalBaixasComAdiantamentos = 0;
            if (secao != null)
            {
                foreach (TotalizacaoDuplicatasReceberPorNatureza totalizacao in secao.TotalizacoesPorNatureza)
                {
                    totalBaixasComAdiantamentos += totalizacao.TotalBaixasComAdiantamentos;
                }
            }
            return totalBaixasComAdiantamentos;
        }

        /// <summary>
        /// Totaliza os Rendimentos efetuados, Hoje
        /// 
        /// Soma de "Rendimentos" e "Outros"
        /// do Caminho: Aplicações Financeiras Seção Aplicações, 
        /// linha "Totalizações" de todas as contas
        /// 
        /// </summary>
        private void BuildRendimentos()
        {
            secao.RendimentosVariacaoDia = TotalizarRendimentos(SecaoAplicacoes);
            secao.RendimentosVariacaoMes = TotalizarRendimentos(SecaoAplicacoesAcumuladoMes);
        }

        /// <summary>
        /// Income here counts both the income and the "other" columns of each account total, e.g.
        /// 100 + 15 on one account and 40 + 0 on another give 155.
        /// </summary>
        private decimal TotalizarRendimentos(SecaoAplicacoesFinanceiras secao)
        {
            decimal totalRendimentos = 0;
            if (secao != null)
            {
                foreach (TotalizacaoPorConta totalizacao in secao.TotalizacoesPorConta)
                {
                    totalRendimentos += (totalizacao.TotalRendimentos + totalizacao.TotalOutros);
                }
            }
            return totalRendimentos;
        }

        /// <summary>
        /// Parte do saldo de entradas e desconta os recebimentos e abatimentos das duplicatas,
        /// somando os acréscimos.
        /// </summary>
        private void BuildCambioJurosOutros()
        {
            // The day figure pairs the day inflow balance with today's receivables, and the month
            // figure pairs the current inflow balance with the month-to-date receivables. Mixing
            // the two periods would skew the result.
            secao.CambioJurosOutrosVariacaoDia = TotalizarCambioJurosOutros(TotalizarSaldoDia(SecaoEntradas), SecaoDuplicatas);
            secao.CambioJurosOutrosVariacaoMes = TotalizarCambioJurosOutros(TotalizarSaldoAtual(SecaoEntradas), SecaoDuplicatasAcumuladoMes);
        }

        /// <summary>
        /// Starts from the inflow balance, then takes off receipts and rebates and adds surcharges.
        /// For example, inflows 1000, receipts 700, surcharges 20 and rebates 30 leave 290. If the
        /// receivables section is null, the inflow balance comes back unchanged.
        /// </summary>
        private decimal TotalizarCambioJurosOutros(decimal saldoEntradas, SecaoDuplicatasReceber secaoDuplicatas)
        {
            decimal cambio = saldoEntradas;

            if (secaoDuplicatas != null)
            {
                foreach (TotalizacaoDuplicatasReceberPorNatureza totalizacao in secaoDuplicatas.TotalizacoesPorNatureza)
                {
                    cambio -= totalizacao.TotalRecebimentos;
                    cambio += totalizacao.TotalAcrescimos;
                    cambio -= totalizacao.TotalAbatimentos;
                }
            }

            return cambio;
        }

        private void BuildSaidasCaixas()
        {
            // Outflows for the month use the current balance, not the day balance, just as inflows
            // do in the exchange figure.
            secao.SaidasCaixasVariacaoDia = TotalizarSaldoDia(SecaoSaidas);
            secao.SaidasCaixasVariacaoMes = TotalizarSaldoAtual(SecaoSaidas);
        }

        private decimal TotalizarSaldoDia(SecaoEntradasSaidas secaoEntradasOuSaidas)
        {
            decimal totalSaldoDia = 0;
            if (secaoEntradasOuSaidas != null)
            {
                foreach (TotalizacaoPorNatureza totalizacao in secaoEntradasOuSaidas.TotalizacoesPorNatureza)
                {
                    totalSaldoDia += totalizacao.SaldoDia;
                }
            }
            return totalSaldoDia;
        }

        private decimal TotalizarSaldoAtual(SecaoEntradasSaidas secaoEntradasOuSaidas)
        {
            decimal totalSaldoAtual = 0;
            if (secaoEntradasOuSaidas != null)
            {
                foreach (TotalizacaoPorNatureza totalizacao in secaoEntradasOuSaidas.TotalizacoesPorNatureza)
                {
                    totalSaldoAtual += totalizacao.SaldoAtual;
                }
            }
            return totalSaldoAtual;
        }

        /// <summary>
        /// Segundo gu0146.gif, temos que o saldo de Numerários é:
        /// 
        /// Numerários Entradas - Numerários Saídas
        /// 
        /// Numerários é entendido integralmente como "Outros" desta tela!!!
        /// 
        /// </summary>
        private void BuildSaldoEnumerarios()
        {
            // Both values are reset to 0 first, so a null other-values section yields zero rather
            // than a value left from an earlier Build.
            secao.SaldoNumerariosVariacaoDia = 0;
            secao.SaldoNumerariosVariacaoMes = 0;
            
            if (SecaoOutrosValores != null)
            {
                // Assumes both cash totals inside a non-null other-values section are set; a null
                // one would throw here. Example: day inflows 500 and outflows 320 give 180.
                secao.SaldoNumerariosVariacaoDia = SecaoOutrosValores.TotalizacaoEntradasNumerarios.SaldoDia - SecaoOutrosValores.TotalizacaoSaidasNumerarios.SaldoDia;
                secao.SaldoNumerariosVariacaoMes = SecaoOutrosValores.TotalizacaoEntradasNumerarios.SaldoAtual - SecaoOutrosValores.TotalizacaoSaidasNumerarios.SaldoAtual;
            }
        }

        /// <summary>
        /// Segundo gu0159.gif, necessitamos do Campo : Saldo Atual do componente "Variação do Valor de Exportação a Receber"
        /// da Seção "Demonstrativo Comercial de Exportação".
        /// </summary>
        private void BuildVariacaoExportacao()
        {
            // Reset to 0 so a missing balance summary reports no change.
            secao.VariacaoExportacaoVariacaoDia = 0;
            secao.VariacaoExportacaoVariacaoMes = 0;

            if (SecaoResumoSaldos != null)
            {
                //Foi solicitado a alteracao da variacao dia para comparar o saldo de hoje em relacao ao dia util anterior
                secao.VariacaoExportacaoVariacaoDia = SecaoResumoSaldos.TotalizacaoExportacao.SaldoAtual - SecaoResumoSaldos.TotalizacaoExportacao.SaldoAnterior;
                // The month figure is taken as already computed by the summary; only the day
                // figure is derived here.
                secao.VariacaoExportacaoVariacaoMes = SecaoResumoSaldos.TotalizacaoExportacao.VariacaoSaldoAtualEmRelacaoMesAnterior;
            }

        }

        #endregion

    }
}
