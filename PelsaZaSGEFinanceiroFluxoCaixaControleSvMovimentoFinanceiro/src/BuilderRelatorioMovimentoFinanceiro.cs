/*
 * Assembles the financial movement report into one DataSet. Build validates the parameters, then
 * asks a series of per-section builders for their sections and turns some of them into named
 * DataTables through the Wrapper classes. Repository data is loaded lazily and cached in fields:
 * receivables, bank documents, payments and three sets of account balances. Every section builder
 * in the same Build therefore shares the same lists, and each of those lists is queried once per
 * instance. Sections for a whole prior month or for the month to date are built from clones of
 * Parametros with rewritten dates, while the other filters carry over. The summary, other-values
 * and daily-variation sections take earlier sections as inputs, so Build creates everything in a
 * fixed order.
 */
using System;
using System.Data;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo;
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.ModeloRelatorio;
using System.Collections.Generic;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro {
    /// <summary>
    /// Builder principal do Relatório de Movimento Financeiro,
    /// a partir do Repositorio e dos parâmetros, contendo os métodos de construção e agrupamento de seções do relatório.
    /// </summary>
    public class BuilderRelatorioMovimentoFinanceiro {
        private ParametrizacaoRelatorioMovimentoFinanceiro _parametros;

        /// <summary>
        /// Filters and dates for the whole report; must be assigned before Build. The cached lists
        /// and balances below keep whatever values these parameters had at their first access, so
        /// changing Parametros afterwards does not reload them.
        /// </summary>
        public ParametrizacaoRelatorioMovimentoFinanceiro Parametros
        {
            get { return _parametros; }
            set { _parametros = value; }
        }

        /// <summary>
        /// Source of every list, balance, export summary and foreign-currency value used here; it
        /// must be assigned before Build, which rejects null.
        /// </summary>
        public Repositorio Repositorio;



        /// <summary>
        /// Receives each wrapped section table in the order Build creates them. It is created once
        /// by the constructor and never cleared, so an instance serves one Build: a second call
        /// would add tables under names already in the DataSet, which the DataTableCollection
        /// rejects.
        /// </summary>
        private DataSet dadosRelatorio;



        #region acervo de dados
        /// <summary>
        /// Receivable documents, fetched on first access and kept for the life of the instance. The
        /// entradas, numerário and duplicatas builders, including their cloned-month variants, all
        /// receive this same list.
        /// </summary>
        private List<DocumentoReceber> _documentosReceber = null;
        private List<DocumentoReceber> DocumentosReceber
        {
            get
            {
                if (_documentosReceber == null)
                    _documentosReceber = Repositorio.ObterDocumentosReceber(Parametros.FiltroDataFinal, Parametros.FiltroIncluirExcluirNaturezas, Parametros.FiltroIdNaturezas, Parametros.FiltroCodigosEmpresas, Parametros.ObterDataParaOtimizacao());
                return _documentosReceber;
            }
        }

        /// <summary>
        /// Bank documents other than receipts and payments, filtered only by the two dates and the
        /// company codes, not by naturezas; shared by the entradas, saídas, numerário and
        /// aplicações builders.
        /// </summary>
        private List<DocumentoBancario> _documentosBancarios = null;
        private List<DocumentoBancario> DocumentosBancarios
        {
            get
            {
                if (_documentosBancarios == null)
                    _documentosBancarios = Repositorio.ObterDocumentosBancariosExcetoRecebimentosPagamentos(Parametros.ObterDataParaOtimizacao(), Parametros.FiltroDataFinal, Parametros.FiltroCodigosEmpresas);
                return _documentosBancarios;
            }
        }

        /// <summary>
        /// Payments filtered by dates, natureza include/exclude and company codes; only the saídas
        /// and saídas-numerário builders receive them.
        /// </summary>
        private List<Pagamento> _pagamentos = null;
        private List<Pagamento> Pagamentos
        {
            get
            {
                if (_pagamentos == null)
                    _pagamentos = Repositorio.ObterPagamentos(Parametros.ObterDataParaOtimizacao(), Parametros.FiltroDataFinal, Parametros.FiltroIncluirExcluirNaturezas, Parametros.FiltroIdNaturezas, Parametros.FiltroCodigosEmpresas);
                return _pagamentos;
            }
        }

        /// <summary>
        /// The three balance properties share one loader: whichever is read first runs
        /// IniciarSaldos, which fills all three fields, so the other two then find their field
        /// non-null and skip the repository.
        /// </summary>
        private SaldosContasCaixas _saldosAtuaisContas = null;
        private SaldosContasCaixas SaldosAtuaisContas
        {
            get
            {
                if (_saldosAtuaisContas == null)
                    IniciarSaldos();
                return _saldosAtuaisContas;
            }
        }

        /// <summary>
        /// Balances on the day before FiltroDataInicial; the period aplicações builder and the
        /// period saldo-por-tipo builder read them as opening balances.
        /// </summary>
        private SaldosContasCaixas _saldosAnterioresContas = null;
        private SaldosContasCaixas SaldosAnterioresContas
        {
            get
            {
                if (_saldosAnterioresContas == null)
                    IniciarSaldos();
                return _saldosAnterioresContas;
            }
        }

        /// <summary>
        /// Balances on the last day of the month of FiltroDataReferenciaMesAnterior; only the
        /// whole-prior-month aplicações and saldo-por-tipo builders read them.
        /// </summary>
        private SaldosContasCaixas _saldosContasMesAnterior = null;
        private SaldosContasCaixas SaldosContasMesAnterior
        {
            get
            {
                if (_saldosContasMesAnterior == null)
                    IniciarSaldos();
                return _saldosContasMesAnterior;
            }
        }
        #endregion

        /// <summary>
        /// Inicializa o DataSet de dados do relatório como membro da classe.
        /// </summary>
        public BuilderRelatorioMovimentoFinanceiro() {
            // Repositorio and Parametros stay unset here; the caller assigns them before Build.
            dadosRelatorio = new DataSet();
        }

        /// <summary>
        /// Orquestrador da construção de todo o relatório: Cada etapa de montagem de seção de relatório adiciona
        /// o acervo dessa seção ao DataSet de dados do relatório.
        /// </summary>
        /// <returns>DataSet contendo os dados do relatório, sem outras dependências.</returns>
        public virtual DataSet Build() {
            // Runs first so that a null repository or parameters, or inconsistent dates, fail with
            // a report exception before any lazy property reaches the repository.
            CrivoParametros();

            // Entradas and saídas each add a table now and are also kept for the final variation
            // section.
            SecaoEntradasSaidas secaoEntradas = BuildAndWrapSecaoEntradas();
            SecaoEntradasSaidas secaoSaidas = BuildAndWrapSecaoSaidas();

            // Three receivable views: the filtered period, the range from Calendario.MesAno of the
            // initial date to FiltroDataFinal, and the whole prior month. The last one adds no
            // table and only feeds the balance summary.
            SecaoDuplicatasReceber secaoDuplicatasPeriodo = BuildAndWrapSecaoDuplicatasReceber();
            SecaoDuplicatasReceber secaoDuplicatasMes = BuildAndWrapSecaoDuplicatasReceberAcumuladoMes();
            SecaoDuplicatasReceber secaoDuplicatasMesAnterior = BuildSecaoDuplicatasReceberMesAnteriorInteiro();

            // Four aplicações views; only the period view (which also adds Totais) and the month
            // view add tables. The one ending at FiltroDataReferenciaMesAnterior goes to Outros
            // Valores, and the whole prior month goes to the balance summary.
            SecaoAplicacoesFinanceiras secaoAplicacoesPeriodo = BuildAndWrapSecaoAplicacoesFinanceirasPeriodo();
            SecaoAplicacoesFinanceiras secaoAplicacoesMes = BuildAndWrapSecaoAplicacoesFinanceirasMes();
            SecaoAplicacoesFinanceiras secaoAplicacoesAcumuladoMesAnteriorAteDataReferencia = BuildSecaoAplicacoesFinanceirasMesAnteriorAteDataReferencia();
            SecaoAplicacoesFinanceiras secaoAplicacoesMesAnterior = BuildSecaoAplicacoesFinanceirasMesAnteriorInteiro();
            
            // The numerário sections add no tables; the current-period pair is handed to Outros
            // Valores.
            SecaoEntradasSaidas secaoEntradasNumerarios = BuildSecaoEntradasNumerarios();
            SecaoEntradasSaidas secaoEntradasNumerariosMesAnterior = BuildSecaoEntradasNumerariosMesAnteriorInteiro();
            SecaoEntradasSaidas secaoSaidasNumerarios = BuildSecaoSaidasNumerarios();
            SecaoEntradasSaidas secaoSaidasNumerariosMesAnterior = BuildSecaoSaidasNumerariosMesAnteriorInteiro();
            
            // The period view adds the SaldoContaCaixa table; the whole-prior-month view adds none
            // and goes only to the summary.
            SecaoSaldoPorTipoConta secaoSaldoTipoConta = BuildAndWrapSecaoSaldoPorTipoConta();
            SecaoSaldoPorTipoConta secaoSaldoTipoContaMesAnteriorInteiro = BuildSecaoSaldoPorTipoContaMesAnteriorInteiro();
            
            SecaoSaldoBancario secaoSaldoBancario = BuildAndWrapSecaoSaldoBancario();
            
            // Export summaries for the period add a table; the prior-month version is used only by
            // the summary.
            SecaoExportacao secaoExportacao = BuildAndWrapSecaoExportacoes();
            SecaoExportacao secaoExportacaoMesAnterior = BuildSecaoExportacoesMesAnteriorInteiro();

            // Outros Valores receives the aplicações section that ends at the reference date in
            // its prior-month slot, not the whole-prior-month section built above.
            SecaoOutrosValores secaoOutrosValores = BuildAndWrapSecaoOutrosValores(secaoAplicacoesPeriodo, secaoAplicacoesMes, secaoAplicacoesAcumuladoMesAnteriorAteDataReferencia, secaoEntradasNumerarios, secaoSaidasNumerarios);

            // The summary combines current and prior-month versions of four section kinds, so all
            // eight must exist before this call.
            SecaoResumoSaldos secaoResumoSaldos = BuildAndWrapSecaoResumoSaldos(secaoAplicacoesPeriodo, secaoAplicacoesMesAnterior, secaoSaldoTipoConta, secaoSaldoTipoContaMesAnteriorInteiro, secaoDuplicatasPeriodo, secaoDuplicatasMesAnterior, secaoExportacao, secaoExportacaoMesAnterior);

            // Built last because it consumes Outros Valores and the summary; only its Variacao
            // table is kept, and the returned section is not stored.
            BuildAndWrapSecaoVariacoesDia(secaoAplicacoesPeriodo, secaoAplicacoesMes, secaoDuplicatasPeriodo, secaoDuplicatasMes, secaoOutrosValores, secaoResumoSaldos, secaoEntradas, secaoSaidas);

            // Thirteen tables in creation order: Result, Saidas, DocumentosPrevistos,
            // DocumentosPrevistosMes, Aplicacoes, Totais, AplicacoesMes, SaldoContaCaixa,
            // SaldoBancario, ExportacoesHojeOntem, Outros, ResumoSaldos, Variacao.
            return dadosRelatorio;
        }

        /// <summary>
        /// Confere a viabilidade dos parâmetros do relatório. Chamada no início do Relatório.
        /// </summary>
        protected void CrivoParametros() {
            // Checked before Parametros because the lazy loaders dereference both.
            if (Repositorio == null)
                throw new ExcecaoRelatorioMovimentoFinanceiro("Nulidade de repositório");
            if (Parametros == null)
                throw new ExcecaoRelatorioMovimentoFinanceiro("Nulidade de parâmetros");
            // Equal initial and final dates pass, which gives a one-day period.
            if (Parametros.FiltroDataInicial > Parametros.FiltroDataFinal)
                throw new ExcecaoRelatorioMovimentoFinanceiro("A data inicial não pode ser posterior à data final: " + string.Format("{0:d} {1:d}", Parametros.FiltroDataInicial, Parametros.FiltroDataFinal));
            // A strict check: a reference date equal to the initial date fails, so an initial date
            // on day 10 needs the reference on day 9 or earlier. Nothing here requires the
            // reference to fall in an earlier calendar month.
            if (Parametros.FiltroDataReferenciaMesAnterior >= Parametros.FiltroDataInicial)
                throw new ExcecaoRelatorioMovimentoFinanceiro("A data mês anterior deve ser anterior à data inicial: " + string.Format("{0:d} {1:d}", Parametros.FiltroDataReferenciaMesAnterior, Parametros.FiltroDataInicial));
        }

        #region SecaoEntrada
        /// <summary>
        /// The section's table goes into the DataSet under the name Result, and the section object
        /// is returned so Build can pass it to the variation section.
        /// </summary>
        private SecaoEntradasSaidas BuildAndWrapSecaoEntradas() {
            SecaoEntradasSaidas secaoEntradas = BuildSecaoEntradas();
            

            DataTable tabelaEntradas = WrapperSecaoEntradasSaidas.Wrap(secaoEntradas, "Result");

            dadosRelatorio.Tables.Add(tabelaEntradas);

            return secaoEntradas;
        }

        /// <summary>
        /// Builder de montagem da SecaoEntradas.
        /// </summary>
        /// <returns>SecaoEntradasSaidas.</returns>
        protected SecaoEntradasSaidas BuildSecaoEntradas() {
            // A fresh builder per call, given the main parameters and the two cached lists; the
            // repository is reached only on the first read of each list.
            BuilderSecaoEntradas builderSecaoEntradas = new BuilderSecaoEntradas();
            builderSecaoEntradas.Parametros = Parametros;
            builderSecaoEntradas.DocumentosReceber = DocumentosReceber;
            builderSecaoEntradas.DocumentosBancarios = DocumentosBancarios;

            SecaoEntradasSaidas secaoEntradasSaidas = builderSecaoEntradas.Build();
            return secaoEntradasSaidas;
        }

        /// <summary>
        /// Same inputs as BuildSecaoEntradas but with whole-prior-month parameters; the lists are
        /// not refetched for the clone's dates, so the builder works on what the main filters
        /// loaded.
        /// </summary>
        private SecaoEntradasSaidas BuildSecaoEntradasMesAnteriorInteiro() {
            ParametrizacaoRelatorioMovimentoFinanceiro parametrosMesAnterior = ClonarParametrosParaMesAnteriorInteiro();

            BuilderSecaoEntradas builderSecaoEntradas = new BuilderSecaoEntradas();
            builderSecaoEntradas.Parametros = parametrosMesAnterior;
            builderSecaoEntradas.DocumentosReceber = DocumentosReceber;
            builderSecaoEntradas.DocumentosBancarios = DocumentosBancarios;

            SecaoEntradasSaidas secaoEntradasSaidasMesAnterior = builderSecaoEntradas.Build();

            return secaoEntradasSaidasMesAnterior;
        }
        #endregion


        #region SecaoSaida
        /// <summary>
        /// Same pattern as the entradas section, with the table named Saidas.
        /// </summary>
        private SecaoEntradasSaidas BuildAndWrapSecaoSaidas() {
            SecaoEntradasSaidas secaoSaidas = BuildSecaoSaidas();
            

            DataTable tabelaSaidas = WrapperSecaoEntradasSaidas.Wrap(secaoSaidas, "Saidas");

            dadosRelatorio.Tables.Add(tabelaSaidas);

            return secaoSaidas;
        }

        /// <summary>
        /// Builder de montagem da SecaoSaidas.
        /// </summary>
        /// <returns>SecaoEntradasSaidas.</returns>
        protected SecaoEntradasSaidas BuildSecaoSaidas() {
            // Saídas use bank documents and payments; receivables play no part here.
            BuilderSecaoSaidas builderSecaoSaidas = new BuilderSecaoSaidas();
            builderSecaoSaidas.Parametros = Parametros;
            builderSecaoSaidas.DocumentosBancarios = DocumentosBancarios;
            builderSecaoSaidas.Pagamentos = Pagamentos;

            SecaoEntradasSaidas secaoSaida = builderSecaoSaidas.Build();
            return secaoSaida;
        }

        /// <summary>
        /// Whole-prior-month counterpart of BuildSecaoSaidas, sharing the same cached lists.
        /// </summary>
        private SecaoEntradasSaidas BuildSecaoSaidasMesAnteriorInteiro() {

            ParametrizacaoRelatorioMovimentoFinanceiro parametrosMesAnterior = ClonarParametrosParaMesAnteriorInteiro();

            BuilderSecaoSaidas builderSecaoSaidas = new BuilderSecaoSaidas();
            builderSecaoSaidas.Parametros = parametrosMesAnterior;
            builderSecaoSaidas.DocumentosBancarios = DocumentosBancarios;
            builderSecaoSaidas.Pagamentos = Pagamentos;

            SecaoEntradasSaidas secaoSaidasMesAnterior = builderSecaoSaidas.Build();

            return secaoSaidasMesAnterior;
        }
        #endregion



        #region SecaoDuplicatasReceber
        /// <summary>
        /// Adds the DocumentosPrevistos table for the report's own period and returns the section
        /// for the summary and variation sections.
        /// </summary>
        private SecaoDuplicatasReceber BuildAndWrapSecaoDuplicatasReceber() {
            SecaoDuplicatasReceber secaoDuplicatasReceber = BuildSecaoDuplicatasReceber();
            

            DataTable tabelaDocumentos = WrapperSecaoDuplicatasReceber.Wrap(secaoDuplicatasReceber, "DocumentosPrevistos");

            dadosRelatorio.Tables.Add(tabelaDocumentos);

            return secaoDuplicatasReceber;
        }

        /// <summary>
        /// Builder de montagem da SecaoDuplicatasReceber.
        /// </summary>
        /// <returns>SecaoDuplicatasReceber.</returns>
        protected SecaoDuplicatasReceber BuildSecaoDuplicatasReceber() {
            // Only the receivables list is passed to this builder.
            BuilderSecaoDuplicatasReceber builderDocumentos = new BuilderSecaoDuplicatasReceber();
            builderDocumentos.Parametros = Parametros;
            builderDocumentos.Documentos = DocumentosReceber;

            SecaoDuplicatasReceber secaoDuplicatasReceber = builderDocumentos.Build();
            return secaoDuplicatasReceber;
        }

        private SecaoDuplicatasReceber BuildAndWrapSecaoDuplicatasReceberAcumuladoMes() {
            // Only the start date of the clone moves, to Calendario.MesAno of the initial date;
            // the final date stays FiltroDataFinal, so this range ends with the report's range.
            ParametrizacaoRelatorioMovimentoFinanceiro parametrizacao = ParametrizacaoRelatorioMovimentoFinanceiro.Clonar(Parametros);
            parametrizacao.FiltroDataInicial = Calendario.MesAno(Parametros.FiltroDataInicial);

            BuilderSecaoDuplicatasReceber builderDocumentos = new BuilderSecaoDuplicatasReceber();
            builderDocumentos.Parametros = parametrizacao;
            builderDocumentos.Documentos = DocumentosReceber;

            SecaoDuplicatasReceber secaoDuplicatasReceber = builderDocumentos.Build();

            DataTable tabelaDocumentos = WrapperSecaoDuplicatasReceber.Wrap(secaoDuplicatasReceber, "DocumentosPrevistosMes");
            dadosRelatorio.Tables.Add(tabelaDocumentos);
            return secaoDuplicatasReceber;
        }

        /// <summary>
        /// Whole-prior-month receivables, built from the same cached list and not wrapped into a
        /// table.
        /// </summary>
        private SecaoDuplicatasReceber BuildSecaoDuplicatasReceberMesAnteriorInteiro() {
            ParametrizacaoRelatorioMovimentoFinanceiro parametrosMesAnterior = ClonarParametrosParaMesAnteriorInteiro();

            BuilderSecaoDuplicatasReceber builderDocumentos = new BuilderSecaoDuplicatasReceber();
            builderDocumentos.Parametros = parametrosMesAnterior;
            builderDocumentos.Documentos = DocumentosReceber;

            SecaoDuplicatasReceber secaoDuplicatasReceberMesAnterior = builderDocumentos.Build();
            return secaoDuplicatasReceberMesAnterior;
        }
        #endregion

        #region SecaoEntradasSaidasNumerarios
        /// <summary>
        /// Combines receivables and bank documents under the main parameters; the section is only
        /// returned, never wrapped.
        /// </summary>
        private SecaoEntradasSaidas BuildSecaoEntradasNumerarios() {
            BuilderSecaoEntradasNumerarios builder = new BuilderSecaoEntradasNumerarios();
            builder.Parametros = Parametros;
            builder.DocumentosReceber = DocumentosReceber;
            builder.DocumentosBancarios = DocumentosBancarios;

            SecaoEntradasSaidas secao = builder.Build();
            return secao;
        }

        /// <summary>
        /// Prior-month counterpart with cloned dates but the same cached lists.
        /// </summary>
        private SecaoEntradasSaidas BuildSecaoEntradasNumerariosMesAnteriorInteiro() {
            BuilderSecaoEntradasNumerarios builder = new BuilderSecaoEntradasNumerarios();
            builder.Parametros = ClonarParametrosParaMesAnteriorInteiro();
            builder.DocumentosReceber = DocumentosReceber;
            builder.DocumentosBancarios = DocumentosBancarios;

            SecaoEntradasSaidas secao = builder.Build();
            return secao;
        }

        /// <summary>
        /// Uses bank documents and payments under the main parameters, mirroring BuildSecaoSaidas.
        /// </summary>
        private SecaoEntradasSaidas BuildSecaoSaidasNumerarios() {
            BuilderSecaoSaidasNumerarios builder = new BuilderSecaoSaidasNumerarios();
            builder.Parametros = Parametros;
            builder.DocumentosBancarios = DocumentosBancarios;
            builder.Pagamentos = Pagamentos;

            SecaoEntradasSaidas secao = builder.Build();
            return secao;
        }

        /// <summary>
        /// Prior-month counterpart with cloned dates but the same cached lists.
        /// </summary>
        private SecaoEntradasSaidas BuildSecaoSaidasNumerariosMesAnteriorInteiro() {
            BuilderSecaoSaidasNumerarios builder = new BuilderSecaoSaidasNumerarios();
            builder.Parametros = ClonarParametrosParaMesAnteriorInteiro();
            builder.DocumentosBancarios = DocumentosBancarios;
            builder.Pagamentos = Pagamentos;

            SecaoEntradasSaidas secao = builder.Build();
            return secao;
        }
        #endregion


        /// <summary>
        /// The only aplicações builder given both the bank documents and the opening balances from
        /// the day before FiltroDataInicial.
        /// </summary>
        private SecaoAplicacoesFinanceiras BuildAndWrapSecaoAplicacoesFinanceirasPeriodo() {
            BuilderSecaoAplicacoesFinanceiras builderSecaoAplicacoes = new BuilderSecaoAplicacoesFinanceiras();
            builderSecaoAplicacoes.Parametros = Parametros;
            builderSecaoAplicacoes.DocumentosBancarios = DocumentosBancarios;
            builderSecaoAplicacoes.SaldosAnterioresContas = SaldosAnterioresContas;
            
            SecaoAplicacoesFinanceiras secaoAplicacoes = builderSecaoAplicacoes.Build();

            DataTable tabelaAplicacoes = WrapperSecaoAplicacoesFinanceiras.Wrap(secaoAplicacoes, "Aplicacoes");

            dadosRelatorio.Tables.Add(tabelaAplicacoes);

            // Totais has one decimal column and exactly one row holding the sum of SaldoAtual over
            // the section's per-account totals; for example, two accounts at 100 and 250.50 give
            // 350.50, and no accounts give 0.
            decimal totalSaldoAtual = 0;
            foreach (TotalizacaoPorConta totalizacao in secaoAplicacoes.TotalizacoesPorConta)
                totalSaldoAtual += totalizacao.SaldoAtual;

            DataTable tabelaTotais = new DataTable("Totais");
            tabelaTotais.Columns.Add("TotalSaldo", typeof(decimal));
            tabelaTotais.Rows.Add(new object[] { totalSaldoAtual });

            dadosRelatorio.Tables.Add(tabelaTotais);

            return secaoAplicacoes;
        }

        /// <summary>
        /// Month view with the start date moved to Calendario.MesAno of the initial date; this
        /// builder gets bank documents but no opening balances are assigned to it.
        /// </summary>
        private SecaoAplicacoesFinanceiras BuildAndWrapSecaoAplicacoesFinanceirasMes() {
            ParametrizacaoRelatorioMovimentoFinanceiro parametrizacao = ParametrizacaoRelatorioMovimentoFinanceiro.Clonar(Parametros);
            parametrizacao.FiltroDataInicial = Calendario.MesAno(Parametros.FiltroDataInicial);

            BuilderSecaoAplicacoesFinanceiras builderSecaoAplicacoes = new BuilderSecaoAplicacoesFinanceiras();
            builderSecaoAplicacoes.Parametros = parametrizacao;
            builderSecaoAplicacoes.DocumentosBancarios = DocumentosBancarios;
            
            SecaoAplicacoesFinanceiras secaoAplicacoes = builderSecaoAplicacoes.Build();

            DataTable tabelaAplicacoes = WrapperSecaoAplicacoesFinanceiras.Wrap(secaoAplicacoes, "AplicacoesMes");
            dadosRelatorio.Tables.Add(tabelaAplicacoes);

            return secaoAplicacoes;
        }

        /// <summary>
        /// The range starts at Calendario.MesAno of the reference date and ends at the reference
        /// date itself, so it stops on that day rather than at month end.
        /// </summary>
        private SecaoAplicacoesFinanceiras BuildSecaoAplicacoesFinanceirasMesAnteriorAteDataReferencia() {
            ParametrizacaoRelatorioMovimentoFinanceiro parametrizacao = ParametrizacaoRelatorioMovimentoFinanceiro.Clonar(Parametros);
            parametrizacao.FiltroDataInicial = Calendario.MesAno(Parametros.FiltroDataReferenciaMesAnterior);
            parametrizacao.FiltroDataFinal = Parametros.FiltroDataReferenciaMesAnterior;

            BuilderSecaoAplicacoesFinanceiras builder = new BuilderSecaoAplicacoesFinanceiras();
            builder.Parametros = parametrizacao;
            builder.DocumentosBancarios = DocumentosBancarios;

            SecaoAplicacoesFinanceiras secao = builder.Build();
            return secao;
        }

        /// <summary>
        /// This builder receives only the whole-month parameters and the month-end balances from
        /// SaldosContasMesAnterior; no bank documents are assigned to it.
        /// </summary>
        private SecaoAplicacoesFinanceiras BuildSecaoAplicacoesFinanceirasMesAnteriorInteiro() {
            ParametrizacaoRelatorioMovimentoFinanceiro parametrizacao = ClonarParametrosParaMesAnteriorInteiro();

            BuilderSecaoAplicacoesFinanceiras builderSecaoAplicacoes = new BuilderSecaoAplicacoesFinanceiras();
            builderSecaoAplicacoes.Parametros = parametrizacao;
            builderSecaoAplicacoes.SaldosAnterioresContas = SaldosContasMesAnterior;
            
            SecaoAplicacoesFinanceiras secaoAplicacoes = builderSecaoAplicacoes.Build();
            return secaoAplicacoes;
        }


        /// <summary>
        /// Combines three aplicações sections with the period numerário sections; from Build, the
        /// parameter named secaoAplicacoesMesAnterior receives the section ending at
        /// FiltroDataReferenciaMesAnterior.
        /// </summary>
        private SecaoOutrosValores BuildAndWrapSecaoOutrosValores(SecaoAplicacoesFinanceiras secaoAplicacoesPeriodo, SecaoAplicacoesFinanceiras secaoAplicacoesMes, SecaoAplicacoesFinanceiras secaoAplicacoesMesAnterior, SecaoEntradasSaidas secaoEntradasNumerarios, SecaoEntradasSaidas secaoSaidasNumerarios) {
            BuilderSecaoOutrosValores builder = new BuilderSecaoOutrosValores();
            builder.Parametros = Parametros;
            builder.SecaoAplicacoes = secaoAplicacoesPeriodo;
            builder.SecaoAplicacoesMes = secaoAplicacoesMes;
            builder.SecaoAplicacoesMesAnterior = secaoAplicacoesMesAnterior;
            builder.SecaoEntradasNumerarios = secaoEntradasNumerarios;
            builder.SecaoSaidasNumerarios = secaoSaidasNumerarios;

            SecaoOutrosValores resultadoBuild = builder.Build();
            
            DataTable tabelaAplicacoes = WrapperSecaoOutrosValores.Wrap(resultadoBuild, "Outros");
            dadosRelatorio.Tables.Add(tabelaAplicacoes);

            return resultadoBuild;
        }

        /// <summary>
        /// Whole-prior-month variant that assigns only the numerário sections; the aplicações
        /// inputs of this builder stay unassigned.
        /// </summary>
        private SecaoOutrosValores BuildSecaoOutrosValoresMesAnteriorInteiroSomenteEnumerarios(SecaoEntradasSaidas secaoEntradasNumerariosMesAnteriorInteiro, SecaoEntradasSaidas secaoSaidasNumerariosMesAnteriorInteiro) {
            ParametrizacaoRelatorioMovimentoFinanceiro parametrosMesAnterior = ClonarParametrosParaMesAnteriorInteiro();

            BuilderSecaoOutrosValores builder = new BuilderSecaoOutrosValores();
            builder.Parametros = parametrosMesAnterior;
            builder.SecaoEntradasNumerarios = secaoEntradasNumerariosMesAnteriorInteiro;
            builder.SecaoSaidasNumerarios = secaoSaidasNumerariosMesAnteriorInteiro;
            
            SecaoOutrosValores resultadoBuild = builder.Build();
            return resultadoBuild;
        }


        /// <summary>
        /// Given both the opening balances (day before the initial date) and the current balances
        /// (final date).
        /// </summary>
        private SecaoSaldoPorTipoConta BuildAndWrapSecaoSaldoPorTipoConta() {
            BuilderSecaoSaldoPorTipoConta builderSecaoSaldo = new BuilderSecaoSaldoPorTipoConta();
            builderSecaoSaldo.Parametros = Parametros;
            builderSecaoSaldo.SaldosAnterioresContas = SaldosAnterioresContas;
            builderSecaoSaldo.SaldosAtuaisContas = SaldosAtuaisContas;
            
            SecaoSaldoPorTipoConta secaoSaldoTipoConta = builderSecaoSaldo.Build();

            DataTable tabelaSaldos = WrapperSecaoSaldoPorTipoConta.Wrap(secaoSaldoTipoConta, "SaldoContaCaixa");

            dadosRelatorio.Tables.Add(tabelaSaldos);

            return secaoSaldoTipoConta;
        }

        /// <summary>
        /// The month-end balances are assigned as the current balances here, and no opening
        /// balances are set.
        /// </summary>
        private SecaoSaldoPorTipoConta BuildSecaoSaldoPorTipoContaMesAnteriorInteiro() {
            ParametrizacaoRelatorioMovimentoFinanceiro parametrosMesAnterior = ClonarParametrosParaMesAnteriorInteiro();

            BuilderSecaoSaldoPorTipoConta builderSecaoSaldo = new BuilderSecaoSaldoPorTipoConta();
            builderSecaoSaldo.Parametros = parametrosMesAnterior;
            builderSecaoSaldo.SaldosAtuaisContas = SaldosContasMesAnterior;

            SecaoSaldoPorTipoConta secaoSaldoTipoConta = builderSecaoSaldo.Build();
            return secaoSaldoTipoConta;
        }


        /// <summary>
        /// Uses only the balances at FiltroDataFinal; no earlier balances are given.
        /// </summary>
        private SecaoSaldoBancario BuildAndWrapSecaoSaldoBancario() {
            BuilderSecaoSaldoBancario builderSecaoSaldoBancario = new BuilderSecaoSaldoBancario();
            builderSecaoSaldoBancario.Parametros = Parametros;
            builderSecaoSaldoBancario.SaldosAtuais = SaldosAtuaisContas;

            SecaoSaldoBancario secaoSaldoBancario = builderSecaoSaldoBancario.Build();

            DataTable tabelaSaldoBancario = WrapperSecaoSaldoBancario.Wrap(secaoSaldoBancario, "SaldoBancario");

            dadosRelatorio.Tables.Add(tabelaSaldoBancario);

            return secaoSaldoBancario;

        }

        private SecaoExportacao BuildAndWrapSecaoExportacoes() {
            // Ontem is the day before FiltroDataInicial and hoje is FiltroDataFinal, so across a
            // multi-day range they are not consecutive days: an initial date on day 10 and a final
            // date on day 12 give day 9 and day 12.
            DateTime dataDiaAnterior = Parametros.FiltroDataInicial.AddDays(-1);
            DateTime dataDiaCorrido = Parametros.FiltroDataFinal;

            BuilderSecaoExportacao builderExportacoes = new BuilderSecaoExportacao();
            builderExportacoes.Parametros = Parametros;
            // Two direct repository calls, not cached like the document lists.
            builderExportacoes.ResumoExportacaoOntem = Repositorio.ObterDadosExportacao(dataDiaAnterior);
            builderExportacoes.ResumoExportacaoHoje = Repositorio.ObterDadosExportacao(dataDiaCorrido);

            SecaoExportacao resultadoBuild = builderExportacoes.Build();

            DataTable tabelaExportacoes = WrapperSecaoExportacao.Wrap(resultadoBuild, "ExportacoesHojeOntem");

            dadosRelatorio.Tables.Add(tabelaExportacoes);

            return resultadoBuild;
        }

        private SecaoExportacao BuildSecaoExportacoesMesAnteriorInteiro() {
            ParametrizacaoRelatorioMovimentoFinanceiro parametrosMesAnterior = ParametrizacaoRelatorioMovimentoFinanceiro.Clonar(Parametros);
            // Only the final date moves, to the last day of the reference month; the initial date
            // stays the report's own, and only the hoje summary for that day is loaded.
            parametrosMesAnterior.FiltroDataFinal = Calendario.UltimoDiaMes(Parametros.FiltroDataReferenciaMesAnterior);

            BuilderSecaoExportacao builderExportacao = new BuilderSecaoExportacao();
            builderExportacao.Parametros = parametrosMesAnterior;
            builderExportacao.ResumoExportacaoHoje = Repositorio.ObterDadosExportacao(parametrosMesAnterior.FiltroDataFinal);

            SecaoExportacao resultadoBuild = builderExportacao.Build();
            return resultadoBuild;
        }


        private SecaoResumoSaldos BuildAndWrapSecaoResumoSaldos(SecaoAplicacoesFinanceiras secaoAplicacoes, SecaoAplicacoesFinanceiras secaoAplicacoesMesAnterior, SecaoSaldoPorTipoConta secaoSaldoTipoConta, SecaoSaldoPorTipoConta secaoSaldoTipoContaMesAnterior, SecaoDuplicatasReceber secaoDuplicatas, SecaoDuplicatasReceber secaoDuplicatasMesAnterior, SecaoExportacao secaoExportacao, SecaoExportacao secaoExportacaoMesAnterior) {
            // Three dates for foreign-currency values: the report end, the day before its start,
            // and the day before Calendario.MesAno of FiltroDataInicial. This last one comes from
            // the initial date, whereas the prior-month sections passed in take their dates from
            // FiltroDataReferenciaMesAnterior.
            DateTime dataDiaCorrido = Parametros.FiltroDataFinal;
            DateTime dataDiaAnterior = Parametros.FiltroDataInicial.AddDays(-1);
            DateTime dataReferenciaMesAnterior = Calendario.MesAno(Parametros.FiltroDataInicial).AddDays(-1);


            BuilderSecaoResumoSaldos builderResumo = new BuilderSecaoResumoSaldos();
            builderResumo.Parametros = Parametros;
            builderResumo.SecaoAplicacoes = secaoAplicacoes;
            builderResumo.SecaoAplicacoesMesAnterior = secaoAplicacoesMesAnterior;
            builderResumo.SecaoSaldoPorTipoConta = secaoSaldoTipoConta;
            builderResumo.SecaoSaldoPorTipoContaMesAnterior = secaoSaldoTipoContaMesAnterior;
            builderResumo.SecaoDuplicatas = secaoDuplicatas;
            builderResumo.SecaoDuplicatasMesAnterior = secaoDuplicatasMesAnterior;
            builderResumo.SecaoExportacao = secaoExportacao;
            builderResumo.SecaoExportacaoMesAnterior = secaoExportacaoMesAnterior;
            // One repository call per date, each made anew on every run of this method.
            builderResumo.ValorVendaMoedaEstrangeiraAnterior = Repositorio.ObterValorVendaMoedaEstrangeira(dataDiaAnterior);
            builderResumo.ValorVendaMoedaEstrangeiraAtual = Repositorio.ObterValorVendaMoedaEstrangeira(dataDiaCorrido);
            builderResumo.ValorVendaMoedaEstrangeiraMesAnterior = Repositorio.ObterValorVendaMoedaEstrangeira(dataReferenciaMesAnterior);

            SecaoResumoSaldos secaoResumoSaldos = builderResumo.Build();

            DataTable tabelaResumo = WrapperSecaoResumoSaldos.Wrap(secaoResumoSaldos, "ResumoSaldos");

            dadosRelatorio.Tables.Add(tabelaResumo);

            return secaoResumoSaldos;
        }


        /// <summary>
        /// Draws on eight sections built earlier; none is built here, so each argument must already
        /// be complete when Build calls this.
        /// </summary>
        private SecaoVariacoesDia BuildAndWrapSecaoVariacoesDia(SecaoAplicacoesFinanceiras secaoAplicacoes, SecaoAplicacoesFinanceiras secaoAplicacoesAcumuladoMes, SecaoDuplicatasReceber secaoDuplicatas, SecaoDuplicatasReceber secaoDuplicatasAcumuladoMes, SecaoOutrosValores secaoOutrosValores, SecaoResumoSaldos secaoResumoSaldos, SecaoEntradasSaidas secaoEntradas, SecaoEntradasSaidas secaoSaidas) {
            BuilderSecaoVariacoesDia builderVariacoes = new BuilderSecaoVariacoesDia();
            builderVariacoes.Parametros = Parametros;
            builderVariacoes.SecaoAplicacoes = secaoAplicacoes;
            builderVariacoes.SecaoAplicacoesAcumuladoMes = secaoAplicacoesAcumuladoMes;
            builderVariacoes.SecaoDuplicatas = secaoDuplicatas;
            builderVariacoes.SecaoDuplicatasAcumuladoMes = secaoDuplicatasAcumuladoMes;
            builderVariacoes.SecaoOutrosValores = secaoOutrosValores;
            builderVariacoes.SecaoResumoSaldos = secaoResumoSaldos;
            builderVariacoes.SecaoEntradas = secaoEntradas;
            builderVariacoes.SecaoSaidas = secaoSaidas;

            SecaoVariacoesDia secaoVariacoes = builderVariacoes.Build();

            DataTable tabelaVariacoes = WrapperSecaoVariacoesDia.Wrap(secaoVariacoes, "Variacao");

            dadosRelatorio.Tables.Add(tabelaVariacoes);

            return secaoVariacoes;
        }


        /// <summary>
        /// Fills all three balance sets in a single pass over the accounts, which is why each of
        /// the three lazy properties calls this method. Each account costs three ObterSaldo calls:
        /// the balance at the final date, the balance on the day before the initial date, and the
        /// balance on the last day of the month of FiltroDataReferenciaMesAnterior. Calling it again replaces
        /// all three sets.
        /// </summary>
        private void IniciarSaldos() {
            // The three sets are replaced before the account list is read. If a repository call
            // throws later, the fields keep the partly filled sets, and the lazy properties will
            // not call this method again.
            _saldosAtuaisContas = new SaldosContasCaixas();
            _saldosAnterioresContas = new SaldosContasCaixas();
            _saldosContasMesAnterior = new SaldosContasCaixas();

            // Accounts are chosen by company codes and the conta-caixa include/exclude filter with
            // its ids, not by the natureza filters the document lists use.
            List<ContaCaixa> listaContas = Repositorio.ObterContasCaixas(Parametros.FiltroCodigosEmpresas, Parametros.FiltroIncluirExcluirContasCaixas, Parametros.FiltroIdContasCaixas);

            foreach (ContaCaixa contaCaixa in listaContas) {
                DateTime dataFinal = Parametros.FiltroDataFinal;
                decimal saldoAtual = Repositorio.ObterSaldo(contaCaixa, dataFinal);
                _saldosAtuaisContas.Adicionar(contaCaixa, saldoAtual);

                // AddDays crosses month and year boundaries, so an initial date on the first of a
                // month gives the previous month's last day.
                DateTime diaAnteriorInicial = Parametros.FiltroDataInicial.AddDays(-1);
                decimal saldoInicial = Repositorio.ObterSaldo(contaCaixa, diaAnteriorInicial);
                _saldosAnterioresContas.Adicionar(contaCaixa, saldoInicial);

                // Like ClonarParametrosParaMesAnteriorInteiro, the month-end balance refers to the
                // month of FiltroDataReferenciaMesAnterior.
                DateTime ultimoDiaMesAnterior = Calendario.UltimoDiaMes(Parametros.FiltroDataReferenciaMesAnterior);
                decimal saldoMesAnterior = Repositorio.ObterSaldo(contaCaixa, ultimoDiaMesAnterior);
                _saldosContasMesAnterior.Adicionar(contaCaixa, saldoMesAnterior);
            }

        }

        /// <summary>
        /// Builds a copy of the parameters covering the whole calendar month of
        /// FiltroDataReferenciaMesAnterior, from its first day to its last. Example: with
        /// FiltroDataReferenciaMesAnterior on 10 February, the clone runs from 1 February to the
        /// last day of February. The copy is taken from Parametros, so filters other than the
        /// dates carry over unchanged.
        /// </summary>
        private ParametrizacaoRelatorioMovimentoFinanceiro ClonarParametrosParaMesAnteriorInteiro() {
            // Every whole-month clone starts from Parametros, so the company, natureza and
            // conta-caixa filters match the main report and only the two dates differ.
            ParametrizacaoRelatorioMovimentoFinanceiro parametrosMesAnterior = ParametrizacaoRelatorioMovimentoFinanceiro.Clonar(Parametros);

            DateTime mesAnterior = Calendario.MesAno(Parametros.FiltroDataReferenciaMesAnterior);
            DateTime ultimoDiaMesAnterior = Calendario.UltimoDiaMes(mesAnterior);

            parametrosMesAnterior.FiltroDataInicial = mesAnterior;
            parametrosMesAnterior.FiltroDataFinal = ultimoDiaMesAnterior;

            return parametrosMesAnterior;
        }
    }
}
