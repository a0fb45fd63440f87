/*
 * Builds a three-table receivables report for the current company: a month-by-month table of
 * forecast, settled, late and received amounts and counts, and two distribution tables that group
 * clients by number of units and contracts by number of installments. Gerar runs three loads in
 * order. First, receivable documents with their left-joined receipts and reversals fill the
 * forecast and settlement columns. Second, receipts summed per receipt date fill ValorRecebido.
 * Third, if requested, an installment query is folded into per-client and per-contract summaries
 * and then into histogram rows. Instance-level id lists remember what has already been counted, so
 * repeated joined rows add their amounts without inflating counts.
 */
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using System.Collections;
using System.Data;
using System;
using PelsaZa.SGE.ControleSv;


namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    public class GeradorRelatorioResumoCarteiraTradicional:GeradorRelatorioResumoCarteira
    {
        /// <summary>
        /// Monthly table, one row per first day of a month, filled by the Acumular calls; its
        /// column fields below are kept so rows can be written by DataColumn instead of by name.
        /// </summary>
        DataTable tab;
        DataColumn colMesAno;
        DataColumn colQuantidadeAbertoAtrasado;
        DataColumn colQuantidadePrevista;
        DataColumn colQuantidadeQuitada;
        DataColumn colQuantidadeRecebidoAntecipado;
        DataColumn colQuantidadeRecebidoNoDia;
        DataColumn colQuantidadeRecebidoAtrasoAte10dias;
        DataColumn colQuantidadeRecebidoAtrasoAte20dias;
        DataColumn colQuantidadeRecebidoAtrasoAte30dias;
        DataColumn colQuantidadeRecebidoAtrasoMais30dias;
        DataColumn colValorAbertoAtrasado;
        DataColumn colValorPrevisto;
        DataColumn colValorQuitado;
        DataColumn colValorRecebido;
        DataColumn colValorRecebidoAntecipado;
        DataColumn colValorRecebidoNoDia;
        DataColumn colValorRecebidoAtrasoAte10dias;
        DataColumn colValorRecebidoAtrasoAte20dias;
        DataColumn colValorRecebidoAtrasoAte30dias;
        DataColumn colValorRecebidoAtrasoMais30dias;
        /// <summary>
        /// Distribution of clients by number of distinct units, one row per unit count and scope,
        /// filled only from ResumirFinalmente output.
        /// </summary>
        DataTable tabConcentracao;
        DataColumn colConcentracaoDentroPeriodo;
        DataColumn colConcentracaoDesvioPadrao;
        DataColumn colConcentracaoMaiorParcela;
        DataColumn colConcentracaoMediaParcelas;
        DataColumn colConcentracaoMenorParcela;
        DataColumn colConcentracaoPercentualQuantidade;
        DataColumn colConcentracaoPercentualValor;
        DataColumn colConcentracaoQuantidadeClientes;
        DataColumn colConcentracaoQuantidadeUnidades;
        DataColumn colConcentracaoValorTotalContratos;
        /// <summary>
        /// Distribution of contracts by number of counted installments, one row per installment
        /// count and scope.
        /// </summary>
        DataTable tabPerfil;
        DataColumn colPerfilDentroPeriodo;
        DataColumn colPerfilDesvioPadrao;
        DataColumn colPerfilMaiorParcela;
        DataColumn colPerfilMediaParcelas;
        DataColumn colPerfilMenorParcela;
        DataColumn colPerfilPercentualQuantidade;
        DataColumn colPerfilPercentualValor;
        DataColumn colPerfilQuantidadeContratos;
        DataColumn colPerfilQuantidadeParcelas;
        DataColumn colPerfilValorTotalContratos;
        /// <summary>
        /// Document ids whose settlement quantity has already been counted; amounts still add on
        /// every joined row, but each count column is raised once per document.
        /// </summary>
        ArrayList identificadoresDocumentosJaContados = new ArrayList();
        /// <summary>
        /// Document ids whose forecast was already added; filled by TemDocumentoInedito so a
        /// document repeated by the receipt join contributes its forecast once.
        /// </summary>
        ArrayList identificadoresDocumentosJaConsiderados = new ArrayList();
        /// <summary>
        /// Contract, installment and unit id lists used by HelperIneditismo; the client pass and
        /// the contract pass keep separate lists so ids consumed by one pass still count as new in
        /// the other.
        /// </summary>
        ArrayList identificadoresContratosJaConsiderados_Cliente = new ArrayList();
        ArrayList identificadoresContratosJaConsiderados_Contrato = new ArrayList();
        ArrayList identificadoresParcelasJaConsideradas_Cliente = new ArrayList();
        ArrayList identificadoresParcelasJaConsideradas_Contrato = new ArrayList();
        /// <summary>
        /// Unit ids already counted for some client; used only by the per-client pass.
        /// </summary>
        ArrayList identificadoresUnidadesJaConsideradas = new ArrayList();
        /// <summary>
        /// Company configuration loaded in the constructor; its TipoDocumentoParcelas restricts
        /// both the document query and the receipt query, so it must be set before Gerar runs.
        /// </summary>
        ConfiguracaoCarteiraClientes config = null;

        public GeradorRelatorioResumoCarteiraTradicional(
            BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
            // Loaded before the schema is built; the query methods read
            // config.TipoDocumentoParcelas without a null check.
            this.config = (new ControleConfiguracaoCarteiraClientes(brabevexPb)).ObterConfiguracaoEmpresaCorrente(true);
            // The three tables are created once per instance, and Gerar keeps adding rows to them.
            this.DefinirEsquemaTabelas();
        }

        /// <summary>
        /// Adds valor to the current cell. The unboxing cast needs the cell to already hold a
        /// decimal, which the zero DefaultValue set in the schema methods guarantees for new rows.
        /// A null row or column silently does nothing.
        /// </summary>
        void Acumular(DataRow row, DataColumn col, decimal valor)
        {
            if (row != null && col != null)
                row[col] = valor + ((decimal)row[col]);
        }

        /// <summary>
        /// Integer counterpart of the decimal overload; a new row's cell starts at the column's
        /// zero default, so the first call with 1 leaves it at 1.
        /// </summary>
        void Acumular(DataRow row, DataColumn col, int valor)
        {
            if (row != null && col != null)
                row[col] = valor + ((int)row[col]);
        }

        /// <summary>
        /// Builds the monthly, concentration and profile tables; each one sets its own key and zero
        /// defaults.
        /// </summary>
        void DefinirEsquemaTabelas()
        {
            this.DefinirEsquemaTabelaPrincipal();
            this.DefinirEsquemaTabelaConcentracao();
            this.DefinirEsquemaTabelaPerfil();
        }

        void DefinirEsquemaTabelaPrincipal()
        {
            // MesAno is the primary key, which lets EncontrarOuCriarLinha use Rows.Find to reach
            // the single row of a month.
            this.tab = new DataTable("Result");

            // MesAno
            this.colMesAno = this.tab.Columns.Add("MesAno", typeof(DateTime));

            // Values
            this.colValorPrevisto = this.tab.Columns.Add("ValorPrevisto", typeof(decimal));
            this.colValorQuitado = this.tab.Columns.Add("ValorQuitado", typeof(decimal));
            this.colValorRecebido = this.tab.Columns.Add("ValorRecebido", typeof(decimal));
            this.colValorRecebidoAntecipado = this.tab.Columns.Add("ValorRecebidoAntecipado", typeof(decimal));
            this.colValorRecebidoNoDia = this.tab.Columns.Add("ValorRecebidoNoDia", typeof(decimal));
            this.colValorRecebidoAtrasoAte10dias = this.tab.Columns.Add("ValorRecebidoAtrasoAte10dias", typeof(decimal));
            this.colValorRecebidoAtrasoAte20dias = this.tab.Columns.Add("ValorRecebidoAtrasoAte20dias", typeof(decimal));
            this.colValorRecebidoAtrasoAte30dias = this.tab.Columns.Add("ValorRecebidoAtrasoAte30dias", typeof(decimal));
            this.colValorRecebidoAtrasoMais30dias = this.tab.Columns.Add("ValorRecebidoAtrasoMais30dias", typeof(decimal));

            // Quantities
            this.colQuantidadePrevista = this.tab.Columns.Add("QuantidadePrevista", typeof(int));
            this.colQuantidadeQuitada = this.tab.Columns.Add("QuantidadeQuitada", typeof(int));
            this.colQuantidadeRecebidoAntecipado = this.tab.Columns.Add("QuantidadeRecebidoAntecipado", typeof(int));
            this.colQuantidadeRecebidoNoDia = this.tab.Columns.Add("QuantidadeRecebidoNoDia", typeof(int));
            this.colQuantidadeRecebidoAtrasoAte10dias = this.tab.Columns.Add("QuantidadeRecebidoAtrasoAte10dias", typeof(int));
            this.colQuantidadeRecebidoAtrasoAte20dias = this.tab.Columns.Add("QuantidadeRecebidoAtrasoAte20dias", typeof(int));
            this.colQuantidadeRecebidoAtrasoAte30dias = this.tab.Columns.Add("QuantidadeRecebidoAtrasoAte30dias", typeof(int));
            this.colQuantidadeRecebidoAtrasoMais30dias = this.tab.Columns.Add("QuantidadeRecebidoAtrasoMais30dias", typeof(int));

            // Overdue
            this.colQuantidadeAbertoAtrasado = this.tab.Columns.Add("QuantidadeAbertoAtrasado", typeof(int));
            this.colValorAbertoAtrasado = this.tab.Columns.Add("ValorAbertoAtrasado", typeof(decimal));

            // PK
            this.tab.PrimaryKey = new DataColumn[] { this.colMesAno };

            // Defaults
            this.colQuantidadeAbertoAtrasado.DefaultValue = 0;
            // Every column except MesAno gets a zero default so a freshly added row can be summed
            // into by Acumular without meeting DBNull.
            this.colQuantidadePrevista.DefaultValue = 0;
            this.colQuantidadeQuitada.DefaultValue = 0;
            this.colQuantidadePrevista.DefaultValue = 0;
            this.colQuantidadeRecebidoAntecipado.DefaultValue = 0;
            this.colQuantidadeRecebidoNoDia.DefaultValue = 0;
            this.colQuantidadeRecebidoAtrasoAte10dias.DefaultValue = 0;
            this.colQuantidadeRecebidoAtrasoAte30dias.DefaultValue = 0;
            this.colQuantidadeRecebidoAtrasoAte20dias.DefaultValue = 0;
            this.colQuantidadeRecebidoAtrasoMais30dias.DefaultValue = 0;
            this.colValorAbertoAtrasado.DefaultValue = 0;
            this.colValorPrevisto.DefaultValue = 0;
            this.colValorQuitado.DefaultValue = 0;
            this.colValorRecebido.DefaultValue = 0;
            this.colValorRecebidoAntecipado.DefaultValue = 0;
            this.colValorRecebidoNoDia.DefaultValue = 0;
            this.colValorRecebidoAtrasoAte10dias.DefaultValue = 0;
            this.colValorRecebidoAtrasoAte30dias.DefaultValue = 0;
            this.colValorRecebidoAtrasoAte20dias.DefaultValue = 0;
            this.colValorRecebidoAtrasoMais30dias.DefaultValue = 0;
        }

        void DefinirEsquemaTabelaConcentracao()
        {
            // Keyed on QuantidadeUnidades plus DentroPeriodo. The entries from ResumirFinalmente
            // are unique on exactly that pair, so adding them never collides on the key.
            this.tabConcentracao = new DataTable("Concentracao");

            this.colConcentracaoQuantidadeUnidades = this.tabConcentracao.Columns.Add("QuantidadeUnidades", typeof(int));
            this.colConcentracaoQuantidadeClientes = this.tabConcentracao.Columns.Add("QuantidadeClientes", typeof(int));
            this.colConcentracaoPercentualQuantidade = this.tabConcentracao.Columns.Add("PercentualQuantidade", typeof(decimal));
            this.colConcentracaoValorTotalContratos = this.tabConcentracao.Columns.Add("ValorTotalContratos", typeof(decimal));
            this.colConcentracaoPercentualValor = this.tabConcentracao.Columns.Add("PercentualValor", typeof(decimal));
            this.colConcentracaoMenorParcela = this.tabConcentracao.Columns.Add("MenorParcela", typeof(decimal));
            this.colConcentracaoMaiorParcela = this.tabConcentracao.Columns.Add("MaiorParcela", typeof(decimal));
            this.colConcentracaoMediaParcelas = this.tabConcentracao.Columns.Add("Media", typeof(decimal));
            this.colConcentracaoDesvioPadrao = this.tabConcentracao.Columns.Add("DesvioPadrao", typeof(decimal));
            // Holds 1 for rows of the in-period scope and 0 for the history scope, as set in
            // PopularConcentracao.
            this.colConcentracaoDentroPeriodo = this.tabConcentracao.Columns.Add("DentroPeriodo", typeof(int));

            // PK
            this.tabConcentracao.PrimaryKey = new DataColumn[] { 
                this.colConcentracaoQuantidadeUnidades,
                this.colConcentracaoDentroPeriodo };

            // Defaults
            this.colConcentracaoQuantidadeUnidades.DefaultValue = 0;
            this.colConcentracaoQuantidadeClientes.DefaultValue = 0;
            this.colConcentracaoPercentualQuantidade.DefaultValue = 0;
            this.colConcentracaoValorTotalContratos.DefaultValue = 0;
            this.colConcentracaoPercentualValor.DefaultValue = 0;
            this.colConcentracaoMenorParcela.DefaultValue = 0;
            this.colConcentracaoMaiorParcela.DefaultValue = 0;
            this.colConcentracaoMediaParcelas.DefaultValue = 0;
            this.colConcentracaoDesvioPadrao.DefaultValue = 0;
        }

        void DefinirEsquemaTabelaPerfil()
        {
            // Same layout as the concentration table, but keyed on installment count plus scope
            // and filled by PopularPerfil.
            this.tabPerfil = new DataTable("Perfil");

            this.colPerfilQuantidadeParcelas = this.tabPerfil.Columns.Add("QuantidadeParcelas", typeof(int));
            this.colPerfilQuantidadeContratos = this.tabPerfil.Columns.Add("QuantidadeContratos", typeof(int));
            this.colPerfilPercentualQuantidade = this.tabPerfil.Columns.Add("PercentualQuantidade", typeof(decimal));
            this.colPerfilValorTotalContratos = this.tabPerfil.Columns.Add("ValorTotalContratos", typeof(decimal));
            this.colPerfilPercentualValor = this.tabPerfil.Columns.Add("PercentualValor", typeof(decimal));
            this.colPerfilMenorParcela = this.tabPerfil.Columns.Add("MenorParcela", typeof(decimal));
            this.colPerfilMaiorParcela = this.tabPerfil.Columns.Add("MaiorParcela", typeof(decimal));
            this.colPerfilMediaParcelas = this.tabPerfil.Columns.Add("Media", typeof(decimal));
            this.colPerfilDesvioPadrao = this.tabPerfil.Columns.Add("DesvioPadrao", typeof(decimal));
            this.colPerfilDentroPeriodo = this.tabPerfil.Columns.Add("DentroPeriodo", typeof(int));

            // PK
            this.tabPerfil.PrimaryKey = new DataColumn[] { 
                this.colPerfilQuantidadeParcelas,
                this.colPerfilDentroPeriodo };

            // Defaults
            this.colPerfilQuantidadeParcelas.DefaultValue = 0;
            this.colPerfilQuantidadeContratos.DefaultValue = 0;
            this.colPerfilPercentualQuantidade.DefaultValue = 0;
            this.colPerfilValorTotalContratos.DefaultValue = 0;
            this.colPerfilPercentualValor.DefaultValue = 0;
            this.colPerfilMenorParcela.DefaultValue = 0;
            this.colPerfilMaiorParcela.DefaultValue = 0;
            this.colPerfilMediaParcelas.DefaultValue = 0;
            this.colPerfilDesvioPadrao.DefaultValue = 0;
        }

        /// <summary>
        /// Scope test for the distribution tables: a contract date equal to DataInicial or
        /// DataFinal counts as inside because both ends are inclusive. It reads the contract date
        /// column selected in ObterDadosConcentracaoPerfil.
        /// </summary>
        bool DentroPeriodo(ParcelaGrupoRecebimento dadosParcela)
        {
            DateTime data = (DateTime)dadosParcela.GetSProperty(PropostaVendaUnidade.ContratoData_Name);
            return data >= this.DataInicial && data <= this.DataFinal;
        }

        /// <summary>
        /// Places a document in the month of its base date, as chosen by
        /// ObterDataConformeOpcaoUsuario, so the forecast and its settlement breakdown land in the
        /// same month row.
        /// </summary>
        DataRow EncontrarOuCriarLinha(DocumentosReceber dadosDocumento)
        {
            if (dadosDocumento == null) throw new ArgumentNullException();
            return this.EncontrarOuCriarLinha(ObterDataConformeOpcaoUsuario(dadosDocumento));
        }

        /// <summary>
        /// DATA_PREVISTA buckets by the planned settlement date. Any other option buckets by due date.
        /// </summary>
        DateTime ObterDataConformeOpcaoUsuario(DocumentosReceber dadosDocumento)
        {
            return this.DataBase == OpcoesDataBase.DATA_PREVISTA
                    ? dadosDocumento.DataQuitacao
                    : dadosDocumento.DataVencimentoDocumento;
        }

        /// <summary>
        /// Receipts are placed by their own receipt date, not by the due or planned date of the
        /// document they pay.
        /// </summary>
        DataRow EncontrarOuCriarLinha(Recebimento dadosRecebimento)
        {
            if (dadosRecebimento == null) throw new ArgumentNullException();
            return this.EncontrarOuCriarLinha(dadosRecebimento.DataRecebimento);
        }

        /// <summary>
        /// Returns the row of the month containing data, creating it on first use. For example, any
        /// day of a month maps to day 1 of that month at midnight, so every date in that month
        /// shares one row.
        /// </summary>
        DataRow EncontrarOuCriarLinha(DateTime data)
        {
            DateTime inicioMes = new DateTime(data.Year, data.Month, 1);
            // Find works on the MesAno primary key and returns null when that month has no row
            // yet.
            DataRow linha = this.tab.Rows.Find(inicioMes);
            if (linha == null)
            {
                // Criar linha
                linha = this.tab.NewRow();
                linha[colMesAno] = inicioMes;
                // The new row takes its zeros from the column defaults before any value is
                // accumulated into it.
                this.tab.Rows.Add(linha);
            }
            return linha;
        }

        /// <summary>
        /// Order matters here: documents fill the forecast and settlement columns, receipts then
        /// add ValorRecebido to the same month rows, and the distribution tables are built last
        /// from a separate query. The returned DataSet holds the tables owned by this instance.
        /// </summary>
        public override DataSet Gerar()
        {
            // Each joined document row goes through Popular; the guard lists keep repeated rows of
            // one document from adding its forecast or its counts twice.
            DocumentosRecebidos dadosCreditos = ObterDadosPrevisaoQuitacao();
            Popular(dadosCreditos);

            // Rows arrive already summed per receipt date, so each one adds a daily total into its
            // month.
            Recebimentos dadosRecebimentos = ObterDadosRecebimento();
            Popular(dadosRecebimentos);

            // One installment query serves both distribution tables when either flag is set, so
            // both tables are filled together even if only one was requested.
            if (this.GerarDadosConcentracao || this.GerarDadosPerfil)
            {
                // The same loaded set is walked twice, once per summary; each walk calls MoveFirst
                // before iterating.
                ParcelasGruposRecebimentos dadosParcelas = ObterDadosConcentracaoPerfil();
                this.PopularConcentracao(ResumirPorCliente(dadosParcelas));
                this.PopularPerfil(ResumirPorContrato(dadosParcelas));
            }

            // The concentration and profile tables are included even when their generation flags
            // are off, in which case they are empty.
            DataSet ds = new DataSet();
            ds.Tables.Add(this.tab);
            ds.Tables.Add(this.tabConcentracao);
            ds.Tables.Add(this.tabPerfil);
            return ds;
        }

        /// <summary>
        /// Null object reads as zero; otherwise it delegates to the row overload using the object's
        /// underlying row.
        /// </summary>
        decimal LerDecimal(BrabevexPersistentObject dados, string nomeColuna)
        {
            return (dados != null) ? LerDecimal(dados.BrabevexObjectRow, nomeColuna) : Convert.ToDecimal(0.0);
        }

        /// <summary>
        /// Returns 0 when the row is null, when the column is absent from the loaded result, or
        /// when the value is DBNull. This matters for joined columns such as reversal totals that
        /// are missing when nothing joined.
        /// </summary>
        decimal LerDecimal(DataRow row, string nomeColuna)
        {
            decimal result = Convert.ToDecimal(0.0);
            // Checking Contains first keeps a lookup by name from throwing for columns that were
            // not selected in this query.
            if (row != null && row.Table.Columns.Contains(nomeColuna))
            {
                object valor = row[nomeColuna];
                if (valor != null && valor != DBNull.Value)
                {
                    result = Convert.ToDecimal(valor);
                }
            }
            return result;
        }

        /// <summary>
        /// Reads an alias column such as "ClienteId" through the decimal reader, so a missing value
        /// becomes 0.
        /// </summary>
        int LerInt(BrabevexPersistentObject dados, string nomeColuna)
        {
            return Convert.ToInt32(this.LerDecimal(dados, nomeColuna));
        }

        /// <summary>
        /// Same conversion as the overload above, but the int result is returned widened to
        /// decimal.
        /// </summary>
        decimal LerInt(DataRow row, string nomeColuna)
        {
            return Convert.ToInt32(this.LerDecimal(row, nomeColuna));
        }

        /// <summary>
        /// Builds one joined query from installment to receipt group, contract, client, unit and
        /// series type, with each object's filters linking it to the next. The selected aliases
        /// ClienteId, PropostaId, ParcelaId and OfertaId are the names later read by LerInt and
        /// HelperIneditismo, so renaming one here requires the same change there.
        /// </summary>
        ParcelasGruposRecebimentos ObterDadosConcentracaoPerfil()
        {
            Clientes cliente = new Clientes(this.brabevexPb);
            UnidadesEmpreendimento unidade = new UnidadesEmpreendimento(this.brabevexPb);

            PropostasVendasUnidades contrato = new PropostasVendasUnidades(this.brabevexPb);
            // Joins each contract to its client and its sold unit, giving each installment row the
            // client and unit ids.
            contrato.FilterByClienteProposta(cliente);
            contrato.FilterByUnidadeVendida(unidade);

            TiposSeriesRecebimentos tipoSerieRecebimento = new TiposSeriesRecebimentos(this.brabevexPb);

            GruposRecebimentos grupoRecebimento = new GruposRecebimentos(this.brabevexPb);
            // Links receipt groups to contracts and to their series type, whose Unica flag decides
            // later whether an installment is counted.
            grupoRecebimento.FilterByProposta(contrato);
            grupoRecebimento.FilterByTipoSerie(tipoSerieRecebimento);

            ParcelasGruposRecebimentos parcelaRecebimento = new ParcelasGruposRecebimentos(this.brabevexPb);
            // Ties each installment to its originating receipt group; the groups themselves are
            // limited to ones not marked as substituted.
            parcelaRecebimento.FilterByGrupoRecebimentoOrigem(grupoRecebimento);
            grupoRecebimento.FilterBySubstituido(false);

            // Restricts to contracts of the current company that have been contracted; no date
            // filter is applied, since the period split happens in memory through DentroPeriodo.
            contrato.FilterByEmpresaProponente(new ControleEmpresa(this.brabevexPb).EmpresaCorrente);
            contrato.FilterByPropostaContratada(true);

            // Alias read by ResumirPorCliente to key the per-client summary.
            cliente.SelectAutoId("ClienteId");

            grupoRecebimento.SelectAutoId("GrupoId");
            grupoRecebimento.SelectQuantidadeParcelas();

            parcelaRecebimento.SelectAutoId("ParcelaId");
            parcelaRecebimento.SelectValorParcela();
            parcelaRecebimento.SelectValorPrincipal();

            contrato.SelectAutoId("PropostaId");
            contrato.SelectContratoData();
            contrato.SelectValorVenda();

            tipoSerieRecebimento.SelectUnica();

            // Alias read by TemUnidadeInedita so each unit is counted once per run.
            unidade.SelectAutoId("OfertaId");

            // Runs the query; from here on each ParcelaGrupoRecebimento exposes the selected
            // columns of all joined objects.
            parcelaRecebimento.LoadSet();

            return parcelaRecebimento;
        }

        /// <summary>
        /// Loads receivable documents for the forecast and settlement part of the monthly table.
        /// Receipts and reversals are left-joined, so one document can come back on several rows,
        /// once per joined receipt row, each carrying that receipt's date and amounts; documents
        /// without receipts still appear with empty receipt columns.
        /// </summary>
        DocumentosRecebidos ObterDadosPrevisaoQuitacao()
        {
            EstornosRecebimentos estornos = new EstornosRecebimentos(this.brabevexPb);
            Recebimentos recebimentos = new Recebimentos(this.brabevexPb);
            // Reversals are left-joined to receipts so a receipt with no reversal still returns a
            // row with an empty reversal amount, which LerDecimal reads as 0.
            recebimentos.BrabevexFilterBy(0, "", 0, Recebimento.AutoId_Name, "=", Sql.BRABEVEX_JOIN_TYPE.BRABEVEX_LEFT_JOIN,
                estornos, EstornoRecebimento.RecebimentoEstorno_Name, 0);
            DocumentosRecebidos boletos = new DocumentosRecebidos(this.brabevexPb);
            // Left join from documents to receipts keeps documents that have not been paid, which
            // the forecast needs.
            boletos.BrabevexFilterBy(0, "", 0, DocumentosReceber.AutoId_Name, "=", Sql.BRABEVEX_JOIN_TYPE.BRABEVEX_LEFT_JOIN,
                recebimentos, Recebimento.DocumentoReceberRecebimento_Name, 0);
            // So documentos da empresa logada,,
            boletos.FilterByEmpresaDocumento(new ControleEmpresa(this.brabevexPb).EmpresaCorrente.Codigo);

            // Filtar pela data
            if (!this.GerarDadosHistorico)
            {
                // Date filtering is skipped when history is requested, so every document of the
                // company takes part.
                FiltrarPorData(boletos);
            }

            // Filtrar pela serie
            if (this.TipoSerie != null)
            {
                // Filtrar por serie
                GruposRecebimentos grupoRecebimentoOrigem = new GruposRecebimentos(this.brabevexPb);
                // With a series chosen, the inner join below keeps only documents that correspond
                // to an installment of a receipt group of that series.
                grupoRecebimentoOrigem.FilterByTipoSerie(this.TipoSerie);

                ParcelasGruposRecebimentos parcelaRecebimentoOrigem = new ParcelasGruposRecebimentos(this.brabevexPb);
                parcelaRecebimentoOrigem.FilterByGrupoRecebimentoOrigem(grupoRecebimentoOrigem);

                // Inner join, unlike the left joins above, so documents without a matching
                // installment in the chosen series are dropped.
                boletos.BrabevexFilterBy(0, "", 0, DocumentosReceber.AutoId_Name, "=", Sql.BRABEVEX_JOIN_TYPE.BRABEVEX_INNER_JOIN,
                    parcelaRecebimentoOrigem, ParcelaGrupoRecebimento.DocumentoReceberCorrespondente_Name, 0);
            }

            // Only documents of the configured installment document type are considered.
            boletos.FilterByTipoDocumentoDocumento(config.TipoDocumentoParcelas);

            // Loads the status with code "C" so its key can be used in the exclusion filter that
            // follows.
            StatusDocumentosReceber statusQuitado = new StatusDocumentosReceber(this.brabevexPb);
            statusQuitado.Codigo = "C";
            statusQuitado.Load();
            // Documents in that status are left out of the query entirely, so they add neither
            // forecast nor settlement.
            boletos.FilterByStatusDocumento("!=", statusQuitado);

            // These selections provide the fields Popular reads: base dates, totals for the
            // forecast and correction, and the receipt date and amounts plus the reversal amount
            // from the joined tables.
            boletos.SelectAutoId();
            boletos.SelectDataQuitacao();
            boletos.SelectDataVencimentoDocumento();
            boletos.SelectValorDocumentoReceber();
            boletos.SelectTotalaReceberRenegociado();
            boletos.SelectTotalaReceber();
            boletos.SelectTotalPrincipalRecebido();
            boletos.SelectTotalRecebido();
            estornos.SelectValorEstorno();
            recebimentos.SelectDataRecebimento();
            recebimentos.SelectValorPrincRecebidoRecebimento();
            recebimentos.SelectValorRecebidoRecebimento();

            // Only the document set is loaded; the receipt and reversal objects take part through
            // their joins and are not loaded separately.
            boletos.LoadSet();
            return boletos;
        }

        /// <summary>
        /// Applies the report period to whichever date bucketing uses, so the filtered rows match
        /// the months they are placed in. A bound equal to DateTime.MinValue means that side is
        /// open.
        /// </summary>
        void FiltrarPorData(DocumentosRecebidos documentos)
        {
            // Filtrar por data
            if (this.DataInicial > DateTime.MinValue)
            {
                // Planned settlement date under DATA_PREVISTA, due date otherwise, mirroring
                // ObterDataConformeOpcaoUsuario.
                if (this.DataBase == OpcoesDataBase.DATA_PREVISTA)
                {
                    documentos.FilterByDataQuitacao(">=", this.DataInicial);
                }
                else
                {
                    documentos.FilterByDataVencimentoDocumento(">=", this.DataInicial);
                }
            }
            // Upper bound is inclusive and independent of the lower one, so either end may be left
            // open.
            if (this.DataFinal > DateTime.MinValue)
            {
                if (this.DataBase == OpcoesDataBase.DATA_PREVISTA)
                {
                    documentos.FilterByDataQuitacao("<=", this.DataFinal);
                }
                else
                {
                    documentos.FilterByDataVencimentoDocumento("<=", this.DataFinal);
                }
            }
        }

        /// <summary>
        /// Loads receipts of the current company whose document has the configured type, aggregated
        /// per receipt date. Principal, total received and reversal amounts are summed by the
        /// grouping on DataRecebimento, so each returned row is one day's total.
        /// </summary>
        Recebimentos ObterDadosRecebimento()
        {
            EstornosRecebimentos estornos = new EstornosRecebimentos(this.brabevexPb);
            DocumentosRecebidos documentos = new DocumentosRecebidos(this.brabevexPb);
            Recebimentos dadosRecebimentos = new Recebimentos(this.brabevexPb);
            // Links each receipt to its document only to apply the document type filter below; no
            // document column is selected.
            dadosRecebimentos.FilterByDocumentoReceberRecebimento(documentos);
            // Left join so receipts without reversals are kept; their summed reversal is empty and
            // reads as 0.
            dadosRecebimentos.BrabevexFilterBy(0, "", 0, Recebimento.AutoId_Name, "=", Sql.BRABEVEX_JOIN_TYPE.BRABEVEX_LEFT_JOIN,
                estornos, EstornoRecebimento.RecebimentoEstorno_Name, 0);
            
            documentos.FilterByTipoDocumentoDocumento(config.TipoDocumentoParcelas);

            // Company filter is applied on the receipt itself here, whereas the document query
            // filters on the document's company.
            dadosRecebimentos.FilterByFiltroEmpresa(new ControleEmpresa(this.brabevexPb).EmpresaCorrente.Codigo);
            // Summed under its own name, so LerDecimal in Popular(DataRow, Recebimento) can find
            // it by EstornoRecebimento.ValorEstorno_Name.
            estornos.BrabevexSelect(EstornoRecebimento.ValorEstorno_Name, Sql.BRABEVEX_AGGREGATE_TYPE.BRABEVEX_SUM, false, EstornoRecebimento.ValorEstorno_Name);
            dadosRecebimentos.BrabevexSelect(Recebimento.ValorPrincRecebidoRecebimento_Name, Sql.BRABEVEX_AGGREGATE_TYPE.BRABEVEX_SUM, false, Recebimento.ValorPrincRecebidoRecebimento_Name);
            dadosRecebimentos.BrabevexSelect(Recebimento.ValorRecebidoRecebimento_Name, Sql.BRABEVEX_AGGREGATE_TYPE.BRABEVEX_SUM, false, Recebimento.ValorRecebidoRecebimento_Name);
            dadosRecebimentos.SelectDataRecebimento();
            // Grouping only by receipt date is what collapses several receipts on one day into a
            // single row.
            dadosRecebimentos.BrabevexGroupBy(Recebimento.DataRecebimento_Name);
            dadosRecebimentos.LoadSet();
            return dadosRecebimentos;
        }

        /// <summary>
        /// Locates the month row for one document and accumulates its figures into it.
        /// </summary>
        void Popular(DocumentosReceber dadosDocumento)
        {
            DataRow linha = this.EncontrarOuCriarLinha(dadosDocumento);
            this.Popular(linha, dadosDocumento);
        }

        /// <summary>
        /// MoveFirst rewinds the set before foreach; an empty or null set adds nothing.
        /// </summary>
        void Popular(DocumentosRecebidos dadosDocumentos)
        {
            if (dadosDocumentos != null && dadosDocumentos.HasObjects)
            {
                // The set is reused only once here, but the rewind keeps iteration starting from
                // the first object.
                dadosDocumentos.MoveFirst();
                foreach (DocumentosReceber dadosDocumento in dadosDocumentos)
                {
                    this.Popular(dadosDocumento);
                }
            }
        }

        /// <summary>
        /// Walks the per-day receipt totals; a null or empty set leaves ValorRecebido at its
        /// defaults.
        /// </summary>
        void Popular(Recebimentos dadosRecebimentos)
        {
            if (dadosRecebimentos != null && dadosRecebimentos.HasObjects)
            {
                dadosRecebimentos.MoveFirst();
                foreach (Recebimento dadosRecebimento in dadosRecebimentos)
                {
                    this.Popular(dadosRecebimento);
                }
            }
        }

        /// <summary>
        /// Routes one day's receipt total to its month row.
        /// </summary>
        void Popular(Recebimento dadosRecebimento)
        {
            DataRow linha = this.EncontrarOuCriarLinha(dadosRecebimento);
            this.Popular(linha, dadosRecebimento);
        }

        /// <summary>
        /// Adds one joined document row to its month. The forecast part runs once per document,
        /// guarded by TemDocumentoInedito. The settlement part runs for every row that carries a
        /// non-zero received amount, so a document paid in several receipts adds each one.
        /// </summary>
        void Popular(DataRow row, DocumentosReceber dadosDocumento)
        {
            if (row == null || dadosDocumento == null) throw new ArgumentNullException();

            decimal valorCredito, valorCorrecao;            

            // Somar a previsão

            // Primeiro, verificar se este documento ja teve o valor de previsão consumado
            if (this.TemDocumentoInedito(dadosDocumento))
            {
                // Forecast is the remaining amount to receive; with Corrigido it is raised by
                // interest already received and by renegotiated amounts.
                valorCredito = dadosDocumento.TotalaReceber;
                if (this.Corrigido)
                {
                    // Correction equals received total minus received principal plus the
                    // renegotiated balance. For example, TotalaReceber 1000, TotalRecebido 550,
                    // TotalPrincipalRecebido 500 and renegotiated 0 give a correction of 50 and a
                    // forecast of 1050.
                    valorCorrecao = dadosDocumento.TotalRecebido - dadosDocumento.TotalPrincipalRecebido + dadosDocumento.TotalaReceberRenegociado;
                    valorCredito += valorCorrecao;
                }

                // A document adds 1 to the forecast count only on its first joined row because of
                // the guard above.
                this.Acumular(row, colQuantidadePrevista, 1);
                this.Acumular(row, colValorPrevisto, valorCredito);

                // Counts as open and overdue only when its base date is before today and no
                // principal has been received at all; a partly paid overdue document is not
                // included.
                if (this.ObterDataConformeOpcaoUsuario(dadosDocumento) < DateTime.Today &&
                   dadosDocumento.TotalPrincipalRecebido == 0)
                {
                    Acumular(row, colValorAbertoAtrasado, valorCredito);
                    this.Acumular(row, colQuantidadeAbertoAtrasado, 1);
                }
            }

            // Somar a quitação            
            decimal valorRecebido = this.Corrigido
                ? LerDecimal(dadosDocumento, Recebimento.ValorRecebidoRecebimento_Name)
                : LerDecimal(dadosDocumento, Recebimento.ValorPrincRecebidoRecebimento_Name);

            // Abater estornos            
            decimal valorEstorno = LerDecimal(dadosDocumento, EstornoRecebimento.ValorEstorno_Name);
            // Reversals reduce the received amount of this joined row; a receipt that was fully
            // reversed nets to 0 and is skipped below.
            valorRecebido = valorRecebido - valorEstorno;

            // Rows with no receipt read 0 from LerDecimal and stop here, which also keeps the
            // receipt date cast below from running on an empty receipt date.
            if (valorRecebido != 0)
            {
                bool temQuantidadeInedita = false;

                // First non-zero receipt of a document sets the flag so count columns rise once
                // per document, while amounts rise for every receipt.
                if (!this.identificadoresDocumentosJaContados.Contains(dadosDocumento.AutoId))
                {
                    temQuantidadeInedita = true;
                    this.identificadoresDocumentosJaContados.Add(dadosDocumento.AutoId);
                }

                // Lateness is measured against the same base date that chose the month row, not
                // against the receipt month.
                DateTime dataCredito = this.ObterDataConformeOpcaoUsuario(dadosDocumento);
                DateTime dataRecebimento = (DateTime)dadosDocumento.GetSProperty(Recebimento.DataRecebimento_Name);

                // Positive means paid after the base date. For example, a receipt 15 days after
                // the base date gives 15 and falls into the up-to-20 bucket, and one 3 days before
                // gives -3 and counts as anticipated.
                int diferencaEmDias = (dataRecebimento - dataCredito).Days;                

                // Recebido
                this.Acumular(row, colValorQuitado, valorRecebido);
                // The quantity goes only to the bucket of the document's first counted receipt;
                // later receipts of the same document add amounts to their own buckets without a
                // count.
                if (temQuantidadeInedita)
                    this.Acumular(row, colQuantidadeQuitada, 1);

                // Antecipado e no dia
                if (diferencaEmDias < 0)
                {
                    // Any negative difference, even one day early, counts as anticipated.
                    this.Acumular(row, colValorRecebidoAntecipado, valorRecebido);
                    if (temQuantidadeInedita) 
                        this.Acumular(row, colQuantidadeRecebidoAntecipado, 1);
                }
                else if (diferencaEmDias == 0)
                {
                    this.Acumular(row, colValorRecebidoNoDia, valorRecebido);
                    if (temQuantidadeInedita) 
                        this.Acumular(row, colQuantidadeRecebidoNoDia, 1);
                }
                // Atrasado
                else if (diferencaEmDias <= 10)
                {
                    // Buckets are closed at their upper end: 10 days is in the first late bucket,
                    // 11 to 20 in the next, 21 to 30 in the third.
                    this.Acumular(row, colValorRecebidoAtrasoAte10dias, valorRecebido);
                    if (temQuantidadeInedita) 
                        this.Acumular(row, colQuantidadeRecebidoAtrasoAte10dias, 1);
                }
                else if (diferencaEmDias <= 20)
                {
                    this.Acumular(row, colValorRecebidoAtrasoAte20dias, valorRecebido);
                    if (temQuantidadeInedita)
                        this.Acumular(row, colQuantidadeRecebidoAtrasoAte20dias, 1);
                }
                else if (diferencaEmDias <= 30)
                {
                    this.Acumular(row, colValorRecebidoAtrasoAte30dias, valorRecebido);
                    if (temQuantidadeInedita) 
                        this.Acumular(row, colQuantidadeRecebidoAtrasoAte30dias, 1);
                }
                else
                {
                    // Differences of 31 days or more.
                    this.Acumular(row, colValorRecebidoAtrasoMais30dias, valorRecebido);
                    if (temQuantidadeInedita) 
                        this.Acumular(row, colQuantidadeRecebidoAtrasoMais30dias, 1);
                }
            }
        }

        /// <summary>
        /// Adds one day's receipt total to its month's ValorRecebido, then takes that day's
        /// reversals off the same cell, so a month may net to a negative value when reversals
        /// exceed receipts.
        /// </summary>
        void Popular(DataRow row, Recebimento dadosRecebimento)
        {
            if (row == null || dadosRecebimento == null) throw new ArgumentNullException();

            // Corrigido chooses the full received amount; otherwise only principal is counted,
            // matching the choice made for the settlement columns.
            decimal valorRecebido = this.Corrigido
                ? dadosRecebimento.ValorRecebidoRecebimento
                : dadosRecebimento.ValorPrincRecebidoRecebimento;

            this.Acumular(row, this.colValorRecebido, valorRecebido);

            // Abater estornos
            decimal valorEstorno = LerDecimal(dadosRecebimento, EstornoRecebimento.ValorEstorno_Name);
            // Reversal sum is read by name because it came from the joined reversal table and may
            // be absent, in which case it reads as 0.
            this.Acumular(row, this.colValorRecebido, -valorEstorno);
        }

        /// <summary>
        /// Converts per-client summaries into concentration rows: ResumirFinalmente groups clients
        /// by unit count and scope and returns the per-scope totals used as percentage bases, then
        /// each group becomes one row.
        /// </summary>
        void PopularConcentracao(ArrayList resumoPorCliente)
        {
            if (resumoPorCliente == null) throw new ArgumentNullException();

            //  Determinar porcentagens
            int quantidadeHistoricoClientes;
            int quantidadeDentroPeriodoClientes;
            decimal totalHistorico;
            decimal totalDentroPeriodo;
            // The out values are per scope: count of client summaries and sum of their contract
            // values, computed separately for in-period and history.
            ArrayList resumoPorClienteFinal = this.ResumirFinalmente(resumoPorCliente, out quantidadeDentroPeriodoClientes, out totalDentroPeriodo, out quantidadeHistoricoClientes, out totalHistorico);

            int quantidadeTotalContratos;
            decimal valorTotalContratos;
            DataRow linha;
            // Each group's percentages are taken against the totals of its own scope, so in-period
            // and history rows each add up within their scope.
            foreach (Resumo2 resumo in resumoPorClienteFinal)
            {
                quantidadeTotalContratos = resumo.escopo == Escopo.DENTRO_PERIODO
                    ? quantidadeDentroPeriodoClientes
                    : quantidadeHistoricoClientes;

                valorTotalContratos = resumo.escopo == Escopo.DENTRO_PERIODO
                    ? totalDentroPeriodo
                    : totalHistorico;


                linha = this.tabConcentracao.NewRow();
                linha[this.colConcentracaoDentroPeriodo] = resumo.escopo == Escopo.DENTRO_PERIODO ? 1 : 0;
                linha[this.colConcentracaoDesvioPadrao] = resumo.ObterDesvio();
                linha[this.colConcentracaoMaiorParcela] = resumo.ObterMaximo();
                linha[this.colConcentracaoMediaParcelas] = resumo.ObterMedia();
                linha[this.colConcentracaoMenorParcela] = resumo.ObterMinimo();
                // Share of clients in this group. For example, 3 clients in a group out of 12
                // in-period clients gives 25; a zero base yields 0 instead of dividing.
                linha[this.colConcentracaoPercentualQuantidade] = quantidadeTotalContratos > 0 ? 100 * (decimal)resumo.quantidadeClientesOuContratos / (decimal)quantidadeTotalContratos : 0;
                // Share of contract value held by this group's clients, again against its own
                // scope's total and 0 when that total is not positive.
                linha[this.colConcentracaoPercentualValor] = valorTotalContratos > 0 ? 100 * resumo.totalContratos / valorTotalContratos : 0;
                linha[this.colConcentracaoQuantidadeClientes] = resumo.quantidadeClientesOuContratos;
                linha[this.colConcentracaoQuantidadeUnidades] = resumo.quantidadeUnidadesOuParcelas;
                linha[this.colConcentracaoValorTotalContratos] = resumo.totalContratos;

                this.tabConcentracao.Rows.Add(linha);
            }
        }

        /// <summary>
        /// Same construction as PopularConcentracao, but over per-contract summaries, so each row
        /// groups contracts that have the same number of counted installments.
        /// </summary>
        void PopularPerfil(ArrayList resumoPorContrato)
        {
            if (resumoPorContrato == null) throw new ArgumentNullException();
            
            //  Determinar porcentagens
            int quantidadeHistoricoContratos;
            int quantidadeDentroPeriodoContratos;
            decimal totalHistorico;
            decimal totalDentroPeriodo;
            // Here the scope counts are numbers of contract summaries, used as bases for the
            // contract percentages.
            ArrayList resumoPorContratoFinal = this.ResumirFinalmente(resumoPorContrato, out quantidadeDentroPeriodoContratos, out totalDentroPeriodo, out quantidadeHistoricoContratos, out totalHistorico);

            int quantidadeTotalContratos;
            decimal valorTotalContratos;

            DataRow linha;
            foreach (Resumo2 resumo in resumoPorContratoFinal)
            {
                quantidadeTotalContratos = resumo.escopo == Escopo.DENTRO_PERIODO
                    ? quantidadeDentroPeriodoContratos
                    : quantidadeHistoricoContratos;

                valorTotalContratos = resumo.escopo == Escopo.DENTRO_PERIODO
                    ? totalDentroPeriodo
                    : totalHistorico;

                // One row per installment-count group and scope; the key on QuantidadeParcelas and
                // DentroPeriodo matches the grouping in ResumirFinalmente.
                linha = this.tabPerfil.NewRow();
                linha[this.colPerfilDentroPeriodo] = resumo.escopo == Escopo.DENTRO_PERIODO ? 1 : 0;
                linha[this.colPerfilDesvioPadrao] = resumo.ObterDesvio();
                linha[this.colPerfilMaiorParcela] = resumo.ObterMaximo();
                linha[this.colPerfilMediaParcelas] = resumo.ObterMedia();
                linha[this.colPerfilMenorParcela] = resumo.ObterMinimo();
                // Percentage of contracts in this scope that have this many installments, or 0
                // when the scope has no contracts.
                linha[this.colPerfilPercentualQuantidade] = quantidadeTotalContratos > 0 ? 100 * (decimal)resumo.quantidadeClientesOuContratos / (decimal)quantidadeTotalContratos : 0;
                linha[this.colPerfilPercentualValor] = valorTotalContratos > 0 ? 100 * resumo.totalContratos / valorTotalContratos : 0;
                linha[this.colPerfilQuantidadeContratos] = resumo.quantidadeClientesOuContratos;
                linha[this.colPerfilQuantidadeParcelas] = resumo.quantidadeUnidadesOuParcelas;
                linha[this.colPerfilValorTotalContratos] = resumo.totalContratos;

                this.tabPerfil.Rows.Add(linha);
            }
        }

        /// <summary>
        /// Per-client or per-contract accumulator for one scope. Two instances are equal when id
        /// and scope match, which is what lets ArrayList.IndexOf find the existing accumulator.
        /// </summary>
        internal class Resumo
        {
            public Escopo escopo;
            /// <summary>
            /// Client id in the per-client pass, contract id in the per-contract pass.
            /// </summary>
            public int idClienteOuContrato = 0;
            /// <summary>
            /// Distinct units for a client, or counted installments for a contract;
            /// ResumirFinalmente groups on this value.
            /// </summary>
            public int quantidadeUnidadesOuParcelas = 0;
            /// <summary>
            /// Boxed decimal installment amounts, read back with foreach casts in Resumo2.
            /// </summary>
            public ArrayList valoresParcelas = new ArrayList();
            /// <summary>
            /// Sum of sale values of the distinct contracts seen for this id.
            /// </summary>
            public decimal totalContratos = 0;

            public Resumo(int id, Escopo escopo)
            {
                this.idClienteOuContrato = id;
                this.escopo = escopo;
            }

            #region Equals

            /// <summary>
            /// Equality ignores the accumulated figures so a fresh key object matches the stored
            /// accumulator.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj == null) return false;
                if (obj == this) return true;
                if (obj.GetType() != this.GetType()) return false;
                Resumo outro = (Resumo)obj;
                return this.idClienteOuContrato == outro.idClienteOuContrato &&
                        this.escopo == outro.escopo;
            }

            /// <summary>
            /// Combines the same two fields compared in Equals, keeping hashing consistent with
            /// equality.
            /// </summary>
            public override int GetHashCode()
            {
                return this.idClienteOuContrato.GetHashCode()
                    + (this.escopo.GetHashCode() * 37);
            }

            #endregion
        }

        /// <summary>
        /// Histogram bucket: all summaries of one scope that share the same unit or installment
        /// count, merged together. Equality on that count and scope lets IndexOf find the bucket.
        /// </summary>
        internal class Resumo2
        {
            public Escopo escopo;
            /// <summary>
            /// Number of client or contract summaries merged into this bucket.
            /// </summary>
            public int quantidadeClientesOuContratos = 0;
            /// <summary>
            /// Bucket key, set only in the constructor.
            /// </summary>
            public int quantidadeUnidadesOuParcelas = 0;
            public ArrayList valoresParcelas = new ArrayList();
            public decimal totalContratos = 0;

            /// <summary>
            /// Created by ResumirFinalmente from a summary's count and scope, before its figures
            /// are merged in.
            /// </summary>
            public Resumo2(int quantidadeUnidadesOuParcelas, Escopo escopo)
            {
                this.quantidadeUnidadesOuParcelas = quantidadeUnidadesOuParcelas;
                this.escopo = escopo;
            }

            #region Equals

            /// <summary>
            /// Compares only the key fields, like Resumo.Equals.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj == null) return false;
                if (obj == this) return true;
                if (obj.GetType() != this.GetType()) return false;
                Resumo2 outro = (Resumo2)obj;
                return this.quantidadeUnidadesOuParcelas == outro.quantidadeUnidadesOuParcelas &&
                        this.escopo == outro.escopo;
            }

            /// <summary>
            /// Uses the same two fields as Equals.
            /// </summary>
            public override int GetHashCode()
            {
                return this.quantidadeUnidadesOuParcelas.GetHashCode()
                    + (this.escopo.GetHashCode() * 43);
            }

            #endregion

            /// <summary>
            /// Population standard deviation of the pooled installment amounts, dividing by the
            /// count and not count minus one. For example, 100 and 300 give mean 200, squared
            /// deviations summing to 20000, 20000 / 2 = 10000, and a root of 100. An empty list
            /// gives 0.
            /// </summary>
            public decimal ObterDesvio()
            {
                decimal dev = 0;
                if (this.valoresParcelas.Count > 0)
                {
                    decimal media = this.ObterMedia();

                    decimal somatorio = 0;
                    foreach (decimal valor in this.valoresParcelas)
                    {
                        // Squaring goes through double, so very large or very precise decimals may
                        // lose precision in the conversion.
                        somatorio += (decimal)Math.Pow((double)(valor - media), 2);
                    }
                    dev = (decimal)Math.Sqrt((double)(somatorio / this.valoresParcelas.Count));
                }
                return dev;
            }

            /// <summary>
            /// Largest pooled installment amount, starting from 0, so an empty list returns 0.
            /// </summary>
            public decimal ObterMaximo()
            {
                decimal max = 0;
                foreach (decimal valor in this.valoresParcelas)
                {
                    max = Math.Max(max, valor);
                }
                return max;
            }

            /// <summary>
            /// Arithmetic mean of the pooled amounts, or 0 when the list is empty, which avoids a
            /// division by zero.
            /// </summary>
            public decimal ObterMedia()
            {
                return valoresParcelas.Count > 0 ? this.ObterTotal() / (decimal)this.valoresParcelas.Count : 0;
            }

            /// <summary>
            /// Smallest pooled amount, with 0 for an empty list.
            /// </summary>
            public decimal ObterMinimo()
            {
                decimal min = 0;
                if (this.valoresParcelas.Count > 0)
                {
                    // Starting at the largest decimal makes the first amount always replace it.
                    min = decimal.MaxValue;
                    foreach (decimal valor in this.valoresParcelas)
                    {
                        min = Math.Min(min, valor);
                    }
                }
                return min;
            }

            /// <summary>
            /// Plain sum of the pooled amounts; used only by ObterMedia.
            /// </summary>
            public decimal ObterTotal()
            {
                decimal total = 0;
                foreach (decimal valor in this.valoresParcelas)
                {
                    total += valor;
                }
                return total;
            }
        }

        /// <summary>
        /// Each installment is counted in HISTORICO; it is also counted in DENTRO_PERIODO when its
        /// contract date falls in the period.
        /// </summary>
        internal enum Escopo
        {
            DENTRO_PERIODO,
            HISTORICO
        }

        /// <summary>
        /// Builds one Resumo per client and scope from the installment rows. A client's units,
        /// installments and contract values are each counted once, even though the joined rows
        /// repeat them.
        /// </summary>
        ArrayList ResumirPorCliente(ParcelasGruposRecebimentos dadosParcelas)
        {
            ArrayList resumos = new ArrayList();
            if (dadosParcelas != null && dadosParcelas.HasObjects)
            {                
                dadosParcelas.MoveFirst();
                bool temParcelaIneditaRelevante, temContratoInedito, temUnidadeInedita;
                foreach (ParcelaGrupoRecebimento dadosParcela in dadosParcelas)
                {
                    // All three flags are computed once per row before both scope calls.
                    // HelperIneditismo records the id as it answers, so asking again for the
                    // in-period call would always return false.
                    temParcelaIneditaRelevante = this.TemParcelaIneditaRelevante_Cliente(dadosParcela);
                    temContratoInedito = this.TemContratoInedito_Cliente(dadosParcela);
                    temUnidadeInedita = this.TemUnidadeInedita(dadosParcela);

                    // History always receives the row; the in-period scope receives it only when
                    // DentroPeriodo holds.
                    this.ResumirPorCliente(resumos, dadosParcela, Escopo.HISTORICO, temParcelaIneditaRelevante, temContratoInedito, temUnidadeInedita);
                    if (DentroPeriodo(dadosParcela))
                    {
                        this.ResumirPorCliente(resumos, dadosParcela, Escopo.DENTRO_PERIODO, temParcelaIneditaRelevante, temContratoInedito, temUnidadeInedita);
                    }
                }
            }
            return resumos;
        }

        /// <summary>
        /// Finds or creates the accumulator for this client and scope, then adds whatever the flags
        /// mark as new.
        /// </summary>
        void ResumirPorCliente(ArrayList resumos, ParcelaGrupoRecebimento dadosParcela, Escopo escopo, bool temParcelaIneditaRelevante, bool temContratoInedito, bool temUnidadeInedita)
        {
            Resumo resumo = new Resumo(this.LerInt(dadosParcela, "ClienteId"), escopo);
            // IndexOf relies on Resumo.Equals, so a new key object finds the existing accumulator;
            // the search is linear in the number of summaries.
            int indice = resumos.IndexOf(resumo);

            if (indice >= 0)
            {
                resumo = (Resumo)resumos[indice];
            }
            else
            {
                resumos.Add(resumo);
            }

            // A client's unit count grows once per distinct unit id, so buying two units makes the
            // client fall into the bucket for 2.
            if (temUnidadeInedita)
            {
                resumo.quantidadeUnidadesOuParcelas++;
            }

            // Only installments not in a series marked Unica are added, and each installment once,
            // as either the full or the principal amount depending on Corrigido.
            if (temParcelaIneditaRelevante)
            {
                if (this.Corrigido)
                    resumo.valoresParcelas.Add(dadosParcela.ValorParcela);
                else
                    resumo.valoresParcelas.Add(dadosParcela.ValorPrincipal);
            }

            // Contract value is added once per distinct contract, taken from the sale value column
            // selected in the query.
            if (temContratoInedito)
            {
                resumo.totalContratos += LerDecimal(dadosParcela, PropostaVendaUnidade.ValorVenda_Name);
            }
        }

        /// <summary>
        /// Per-contract counterpart of ResumirPorCliente. It uses its own id lists, so installments
        /// and contracts already seen by the client pass still count as new here.
        /// </summary>
        ArrayList ResumirPorContrato(ParcelasGruposRecebimentos dadosParcelas)
        {
            ArrayList resumos = new ArrayList();
            if (dadosParcelas != null && dadosParcelas.HasObjects)
            {
                dadosParcelas.MoveFirst();
                bool temParcelaIneditaRelevante, temContratoInedito;
                foreach (ParcelaGrupoRecebimento dadosParcela in dadosParcelas)
                {
                    // As in the client pass, the flags are fixed once per row so both scope calls
                    // see the same answer.
                    temParcelaIneditaRelevante = this.TemParcelaIneditaRelevante_Contrato(dadosParcela);
                    temContratoInedito = this.TemContratoInedito_Contrato(dadosParcela);

                    this.ResumirPorContrato(resumos, dadosParcela, Escopo.HISTORICO, temParcelaIneditaRelevante, temContratoInedito);
                    if (DentroPeriodo(dadosParcela))
                    {
                        this.ResumirPorContrato(resumos, dadosParcela, Escopo.DENTRO_PERIODO, temParcelaIneditaRelevante, temContratoInedito);
                    }
                }
            }
            return resumos;
        }

        void ResumirPorContrato(ArrayList resumos, ParcelaGrupoRecebimento dadosParcela, Escopo escopo, bool temParcelaIneditaRelevante, bool temContratoInedito)
        {
            // Keyed by contract id and scope rather than client.
            Resumo resumo = new Resumo(this.LerInt(dadosParcela, "PropostaId"), escopo);
            int indice = resumos.IndexOf(resumo);

            if (indice >= 0)
            {
                resumo = (Resumo)resumos[indice];
            }
            else
            {
                resumos.Add(resumo);
            }

            // In the contract pass the bucket count is the number of counted installments, so an
            // installment of a series marked Unica adds neither to the count nor to the amounts.
            if (temParcelaIneditaRelevante)
            {
                resumo.quantidadeUnidadesOuParcelas++;
                if (this.Corrigido)
                    resumo.valoresParcelas.Add(dadosParcela.ValorParcela);
                else
                    resumo.valoresParcelas.Add(dadosParcela.ValorPrincipal);
            }

            // Contract value is added once, on the first row seen for the contract.
            if (temContratoInedito)
            {
                resumo.totalContratos += LerDecimal(dadosParcela, PropostaVendaUnidade.ValorVenda_Name);
            }
        }

        /// <summary>
        /// Merges per-id summaries into buckets keyed by count and scope, and returns per-scope
        /// totals. For example, three in-period clients with 1, 1 and 2 units give two buckets:
        /// count 1 holding 2 clients and count 2 holding 1, with an in-period client total of 3.
        /// </summary>
        ArrayList ResumirFinalmente(ArrayList resumoPorClienteOuContrato, out int quantidadeTotalContratosDentro, out decimal totalContratosDentro, out int quantidadeTotalContratosHistorico, out decimal totalContratosHistorico)
        {
            quantidadeTotalContratosDentro = 0;
            quantidadeTotalContratosHistorico = 0;
            totalContratosDentro = 0;
            totalContratosHistorico = 0;

            ArrayList resumoFinal = new ArrayList();
            Resumo2 resumo2;
            int indice;
            foreach (Resumo resumo in resumoPorClienteOuContrato)
            {
                // Temporary key object; IndexOf returns the existing bucket if one with the same
                // count and scope was already made.
                resumo2 = new Resumo2(resumo.quantidadeUnidadesOuParcelas, resumo.escopo);
                indice = resumoFinal.IndexOf(resumo2);

                if (indice >= 0)
                {
                    resumo2 = (Resumo2)resumoFinal[indice];
                }
                else
                {
                    resumoFinal.Add(resumo2);
                }

                // Each summary adds one client or contract to its bucket and pools its amounts and
                // contract value there.
                resumo2.quantidadeClientesOuContratos++;
                resumo2.totalContratos += resumo.totalContratos;
                resumo2.valoresParcelas.AddRange(resumo.valoresParcelas);

                // Scope totals count every summary, including those with a count of 0, and serve
                // as the percentage bases.
                if (resumo.escopo == Escopo.DENTRO_PERIODO)
                {
                    quantidadeTotalContratosDentro++;
                    totalContratosDentro += resumo.totalContratos;
                }
                else
                {
                    quantidadeTotalContratosHistorico++;
                    totalContratosHistorico += resumo.totalContratos;
                }
            }

            return resumoFinal;
        }

        /// <summary>
        /// Returns true the first time a document id is seen and records it; later rows of the same
        /// document, and null, give false. This is the guard for the forecast.
        /// </summary>
        bool TemDocumentoInedito(DocumentosReceber dadosDocumento)
        {
            if (dadosDocumento != null)
            {
                int id = dadosDocumento.AutoId;
                // Ja existe?
                if (!this.identificadoresDocumentosJaConsiderados.Contains(id))
                {
                    // Nao existe
                    this.identificadoresDocumentosJaConsiderados.Add(id);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// First-time check for a contract id within the client pass.
        /// </summary>
        bool TemContratoInedito_Cliente(ParcelaGrupoRecebimento dadosParcela)
        {
            return this.HelperIneditismo(this.identificadoresContratosJaConsiderados_Cliente, dadosParcela, "PropostaId");
        }

        bool TemContratoInedito_Contrato(ParcelaGrupoRecebimento dadosParcela)
        {
            return this.HelperIneditismo(this.identificadoresContratosJaConsiderados_Contrato, dadosParcela, "PropostaId");
        }

        /// <summary>
        /// Returns false for installments whose series has Unica set, so they never enter the
        /// amounts or the contract installment count; otherwise it behaves as a first-time check on
        /// the installment id.
        /// </summary>
        bool TemParcelaIneditaRelevante_Cliente(ParcelaGrupoRecebimento dadosParcela)
        {
            // Nao contar parcelas unicas
            if (!(bool)dadosParcela.GetSProperty(TipoSerieRecebimento.Unica_Name))
            {
                // The id is recorded only for relevant installments, so an installment of a series
                // marked Unica never occupies the list.
                return this.HelperIneditismo(this.identificadoresParcelasJaConsideradas_Cliente, dadosParcela, "ParcelaId");
            }
            return false;
        }

        /// <summary>
        /// Contract-pass version, backed by its own list so the client pass does not consume its
        /// ids.
        /// </summary>
        bool TemParcelaIneditaRelevante_Contrato(ParcelaGrupoRecebimento dadosParcela)
        {
            // Nao contar parcelas unicas
            if (!(bool)dadosParcela.GetSProperty(TipoSerieRecebimento.Unica_Name))
            {
                return this.HelperIneditismo(this.identificadoresParcelasJaConsideradas_Contrato, dadosParcela, "ParcelaId");
            }
            return false;
        }

        /// <summary>
        /// First-time check for a unit id; only the client pass uses it.
        /// </summary>
        bool TemUnidadeInedita(ParcelaGrupoRecebimento dadosParcela)
        {
            return this.HelperIneditismo(this.identificadoresUnidadesJaConsideradas, dadosParcela, "OfertaId");
        }

        /// <summary>
        /// Generic first-seen test: reads the named column, and if it holds a value not yet in the
        /// list, records it and returns true. A null entity, null value or DBNull returns false and
        /// records nothing.
        /// </summary>
        bool HelperIneditismo(ArrayList lista, BrabevexPersistentObject entidade, string propriedade)
        {
            // Works on alias columns such as "PropostaId", which exist only if the query selected
            // them under that name.
            object valor = entidade == null ? null : entidade.GetSProperty(propriedade);
            if (valor != null && valor != DBNull.Value)
            {
                // The value is unboxed as int, so the alias column must hold an int; the list then
                // compares boxed ints by value.
                if (!lista.Contains((int)valor))
                {
                    lista.Add((int)valor);
                    return true;
                }
            }
            return false;
        }
    }

}
