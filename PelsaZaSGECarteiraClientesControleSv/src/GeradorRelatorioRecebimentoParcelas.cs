/*
 * Builds the single-table DataSet behind a receipts-by-period report, one row per receipt with its
 * principal, complementary amounts by kind, reversals and residual. Gerar links persistence
 * collections through FilterBy joins into one receipt query, adds the optional filters, selects
 * aliased columns, loads it, and passes each loaded record to PopularTabela. The LEFT joins on
 * complementary entries and reversals can return one receipt several times, so rows are keyed by
 * IdRecebimento and the same row collects every repeat. memorizadorComplementos and
 * primeiroComplementoPorRecebimento keep repeated entries and reversals from being counted twice,
 * and Gerar resets them with the table on each call. The abstract second class holds period, flag,
 * series and date-base settings for summary generators that implement their own Gerar.
 */
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brabevex.Server.Control;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    /// <summary>
    /// Classe para gerar os detalhes dos recebimentos do recibo 'Recebimentos por Período'.
    /// </summary>
    public class GeradorRelatorioRecebimentoParcelas : BrabevexControlSv
    {
        #region Propriedades
        /// <summary>
        /// Lower bound for DataRecebimento. Gerar adds it with "&gt;=" only when it is later than
        /// DateTime.MinValue, the field's default, so an unset value means no lower bound.
        /// </summary>
        private DateTime _filtroDataInicial;
        public DateTime FiltroDataInicial
        {
            get { return _filtroDataInicial; }
            set { _filtroDataInicial = value; }
        }
        /// <summary>
        /// Upper bound for DataRecebimento, added with "&lt;=" under the same DateTime.MinValue
        /// rule as the lower bound.
        /// </summary>
        private DateTime _filtroDataFinal;
        public DateTime FiltroDataFinal
        {
            get { return _filtroDataFinal; }
            set { _filtroDataFinal = value; }
        }
        /// <summary>
        /// When not null, Gerar adds it to the units collection, on top of the join that units
        /// already have with the development collection.
        /// </summary>
        private Empreendimento _filtroEmpreendimento;
        public Empreendimento FiltroEmpreendimento
        {
            get { return _filtroEmpreendimento; }
            set { _filtroEmpreendimento = value; }
        }
        /// <summary>
        /// When not null, Gerar applies it to the blocks collection (Quadras), which units are
        /// filtered by.
        /// </summary>
        private EtapaLancamentoEmpreendimento _filtroEtapa;
        public EtapaLancamentoEmpreendimento FiltroEtapa
        {
            get { return _filtroEtapa; }
            set { _filtroEtapa = value; }
        }
        /// <summary>
        /// When not null, Gerar applies it to units through FilterByTipo.
        /// </summary>
        private TipoUnidadeEmpreendimento _filtroTipoUnidade;
        public TipoUnidadeEmpreendimento FiltroTipoUnidade
        {
            get { return _filtroTipoUnidade; }
            set { _filtroTipoUnidade = value; }
        }
        /// <summary>
        /// When not null, Gerar applies it to units through FilterByQuadra, alongside the join to
        /// the blocks collection.
        /// </summary>
        private GrupoUnidadesEmpreendimento _filtroGrupoUnidades;
        public GrupoUnidadesEmpreendimento FiltroGrupoUnidades
        {
            get { return _filtroGrupoUnidades; }
            set { _filtroGrupoUnidades = value; }
        }
        /// <summary>
        /// When not null, Gerar applies it to units through FilterByRegiao.
        /// </summary>
        private RegiaoEmpreendimento _filtroRegiao;
        public RegiaoEmpreendimento FiltroRegiao
        {
            get { return _filtroRegiao; }
            set { _filtroRegiao = value; }
        }
        /// <summary>
        /// When not null, Gerar applies it to units through FilterByFaixaPreco.
        /// </summary>
        private FaixaPrecoUnidadeEmpreendimento _filtroFaixaPreco;
        public FaixaPrecoUnidadeEmpreendimento FiltroFaixaPreco
        {
            get { return _filtroFaixaPreco; }
            set { _filtroFaixaPreco = value; }
        }
        /// <summary>
        /// A null or empty value skips the filter. The exact value "S" selects series types with
        /// intermediacao true, and any other non-empty value, including "s" or "N", selects false.
        /// </summary>
        private string _filtroTipoSerieIntermediacao;
        public string FiltroTipoSerieIntermediacao
        {
            get { return _filtroTipoSerieIntermediacao; }
            set { _filtroTipoSerieIntermediacao = value; }
        }
        #endregion

        /// <summary>
        /// Ids of complementary entries already applied to some row. A repeat record that carries
        /// the same id is then ignored, so an entry repeated by the reversal join counts once.
        /// Gerar clears it at the start of each call.
        /// </summary>
        private List<int> memorizadorComplementos = new List<int>();
        /// <summary>
        /// Maps each receipt id to the first non-null complementary entry id seen for it. Only
        /// records with that entry contribute EstornoValor, so each reversal is added once even
        /// though the entry join repeats it.
        /// </summary>
        private Dictionary<int, int> primeiroComplementoPorRecebimento = new Dictionary<int, int>();

        /// <summary>
        /// Settings whose complementary-type fields decide which ValorComplementar column an entry
        /// fills. Both config objects are read once in the constructor.
        /// </summary>
        private ConfiguracaoCarteiraClientes config;
        private UtilitariosContasReceber configContasReceber;
        /// <summary>
        /// Result table. Gerar replaces it on every call, and the returned DataSet then holds the
        /// table.
        /// </summary>
        private DataTable tab;

        public GeradorRelatorioRecebimentoParcelas(Brabevex.Server.Persistence.BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
            // Built here as well so tab is never null before the first Gerar. Gerar discards it
            // and builds a fresh one.
            this.tab = DefinirEsquemaTabela();
            this.config = new ControleConfiguracaoCarteiraClientes(brabevexPb).ObterConfiguracaoEmpresaCorrente(true);
            this.configContasReceber = new ControleConfiguracaoContasReceber(brabevexPb).ObterConfiguracaoEmpresaCorrente(true);
        }

        /// <summary>
        /// Busca uma linha na tabela resultado. Se não existir, cria uma nova linha e preenche os valores respectivos.
        /// </summary>
        /// <param name="dadosRecebimento">Dados do recebimento que serão utilizados para determinar a linha.</param>
        /// <returns>A linha da tabela, para ser utilizada.</returns>
        private DataRow CriarOuEncontrarLinhaRecebimento(Recebimento dadosRecebimento)
        {
            // Gerar selects the receipt AutoId under this alias. The unboxing cast throws if the
            // value is missing or null.
            int idRecebimento = (int)dadosRecebimento.GetSProperty("IdRecebimento");
            // Find searches the IdRecebimento primary key. A repeat record of the same receipt
            // reuses the row, so the copied fields come from the first record only.
            var row = tab.Rows.Find(idRecebimento);
            if (row == null)
            {
                row = tab.NewRow();
                // Copies only the columns whose names match a property on the record. Columns with
                // no matching alias, such as the ValorComplementar ones, keep their DefaultValue.
                foreach (DataColumn tabCol in tab.Columns)
                {
                    if (dadosRecebimento.ContainsProperty(tabCol.ColumnName))
                    {
                        object objValue = dadosRecebimento.GetSProperty(tabCol.ColumnName);
                        // A null value is skipped, leaving the column's default: 0 for the decimal
                        // columns and DBNull for the rest.
                        if (objValue != null) row[tabCol] = objValue;
                    }
                }
                // Added before returning so the next record of the same receipt finds it.
                tab.Rows.Add(row);
            }
            return row;
        }

        /// <summary>
        /// Cria a tabela que será utilizada para armazenar os resultados da consulta.
        /// </summary>
        /// <returns>A tabela a ser preenchida.</returns>
        private DataTable DefinirEsquemaTabela()
        {
            // Column names must match the aliases passed to the Select calls in Gerar, or
            // CriarOuEncontrarLinhaRecebimento cannot copy them. Decimal columns default to 0 so
            // the running sums start from zero.
            var tab = new DataTable("Result");
            tab.Columns.Add("EmpreendimentoCodigo", typeof(string));
            tab.Columns.Add("EmpreendimentoNome", typeof(string));
            tab.Columns.Add("EtapaCodigo", typeof(string));
            tab.Columns.Add("EtapaDescricao", typeof(string));
            tab.Columns.Add("NumeroParcelaGrupo", typeof(int));
            tab.Columns.Add("ClienteNome", typeof(string));
            tab.Columns.Add("ContratoNumero", typeof(int));
            tab.Columns.Add("DataRecebimento", typeof(DateTime));
            tab.Columns.Add("DocumentoValorPrincipal", typeof(Decimal)).DefaultValue = 0.0m;
            tab.Columns.Add("RecebimentoValor", typeof(Decimal)).DefaultValue = 0.0m;
            tab.Columns.Add("ValorRecebido", typeof(Decimal)).DefaultValue = 0.0m;
            tab.Columns.Add("TipoSerie", typeof(string));
            tab.Columns.Add("ValorComplementarJuros", typeof(Decimal)).DefaultValue = 0.0m;
            tab.Columns.Add("ValorComplementarReajuste", typeof(Decimal)).DefaultValue = 0.0m;
            tab.Columns.Add("ValorComplementarMultaAtraso", typeof(Decimal)).DefaultValue = 0.0m;
            tab.Columns.Add("ValorComplementarJurosAtraso", typeof(Decimal)).DefaultValue = 0.0m;
            tab.Columns.Add("ValorComplementarJurosAlteracaoPlano", typeof(Decimal)).DefaultValue = 0.0m;
            tab.Columns.Add("ValorComplementarReajusteAlteracaoPlano", typeof(Decimal)).DefaultValue = 0.0m;
            tab.Columns.Add("ValorComplementarMultaAtrasoAlteracaoPlano", typeof(Decimal)).DefaultValue = 0.0m;
            tab.Columns.Add("ValorComplementarJurosAtrasoAlteracaoPlano", typeof(Decimal)).DefaultValue = 0.0m;
            tab.Columns.Add("ValorComplementarOutros", typeof(Decimal)).DefaultValue = 0.0m;
            tab.Columns.Add("ValorResidual", typeof(Decimal)).DefaultValue = 0.0m;
            tab.Columns.Add("ValorReceber", typeof(Decimal)).DefaultValue = 0.0m;
            tab.Columns.Add("ValorTotalEstornado", typeof(Decimal)).DefaultValue = 0.0m;
            tab.Columns.Add("QuantidadeParcelas", typeof(int));
            // The primary key on IdRecebimento gives one row per receipt and is what lets
            // Rows.Find look it up.
            var primaryKeyColumn = tab.Columns.Add("IdRecebimento", typeof(int));
            tab.PrimaryKey = new DataColumn[] { primaryKeyColumn };
            return tab;
        }

        /// <summary>
        /// Ponto de entrada do gerador de detalhamento de recebimentos.
        /// </summary>
        /// <returns>O resultado a ser utilizado para alimentar o DataSource do recibo.</returns>
        public DataSet Gerar()
        {
            // Resets the table and both trackers so a repeat call on the same instance starts
            // empty. It also avoids reusing a table already held by the previous call's DataSet.
            this.tab = DefinirEsquemaTabela();
            memorizadorComplementos.Clear();
            primeiroComplementoPorRecebimento.Clear();
            // variaveis auxiliares
            ControleEmpresa empSv = new ControleEmpresa(this.brabevexPb);
            Empresa empresaCorrente = empSv.EmpresaCorrente;
            Pessoas pessoas = new Pessoas(this.brabevexPb);
            Clientes clientes = new Clientes(this.brabevexPb);
            // The FilterBy chain links the collections into one query: clients through persons,
            // units through blocks and developments, proposals through client and unit, and groups
            // through series type and proposal.
            clientes.FilterByPessoaCliente(pessoas);
            Empreendimentos Empreendimentos = new Empreendimentos(this.brabevexPb);
            EtapasLancamentoEmpreendimento EtapasLancamento = new EtapasLancamentoEmpreendimento(this.brabevexPb);
            GruposUnidadesEmpreendimento Quadras = new GruposUnidadesEmpreendimento(this.brabevexPb);
            Quadras.FilterByEtapaLancamento(EtapasLancamento);
            UnidadesEmpreendimento unidades = new UnidadesEmpreendimento(this.brabevexPb);
            unidades.FilterByQuadra(Quadras);
            unidades.FilterByEmpreendimento(Empreendimentos);
            PropostasVendasUnidades propostas = new PropostasVendasUnidades(this.brabevexPb);
            propostas.FilterByClienteProposta(clientes);
            propostas.FilterByUnidadeVendida(unidades);
            TiposSeriesRecebimentos tipoSeries = new TiposSeriesRecebimentos(this.brabevexPb);
            GruposRecebimentos grupoRecebimentos = new GruposRecebimentos(this.brabevexPb);
            grupoRecebimentos.FilterByTipoSerie(tipoSeries);
            grupoRecebimentos.FilterByProposta(propostas);

            ParcelasGruposRecebimentos parcelaGrupoRecebOrigem = new ParcelasGruposRecebimentos(this.brabevexPb);
            // Takes the installments whose origin group belongs to the groups above.
            parcelaGrupoRecebOrigem.FilterByGrupoRecebimentoOrigem(grupoRecebimentos);
            DocumentosRecebidos parcelasReceber = new DocumentosRecebidos(this.brabevexPb);
            // INNER join of received documents on AutoId = DocumentoReceberCorrespondente, so only
            // documents that correspond to one of those installments remain.
            parcelasReceber.BrabevexFilterBy((short)0, "", (short)0, DocumentosReceber.AutoId_Name, "=", Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.INNER, parcelaGrupoRecebOrigem, ParcelaGrupoRecebimento.DocumentoReceberCorrespondente_Name, (short)0);
            
            TiposCDComplementar tiposComplementos = new TiposCDComplementar(this.brabevexPb);
            LancamentosComplementares lancamentosComplementares = new LancamentosComplementares(this.brabevexPb);
            // LEFT join, so complementary entries without a type are kept, with null
            // IdTipoComplemento and CreditoDebito.
            lancamentosComplementares.FilterByTipoCDLancamento(Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.LEFT, tiposComplementos);

            EstornosRecebimentos estornosRecebimentos = new EstornosRecebimentos(this.brabevexPb);

            Recebimentos recebimentos = new Recebimentos(this.brabevexPb);
            recebimentos.FilterByDocumentoReceberRecebimento(parcelasReceber);
            // LEFT join: a receipt with no complementary entries comes back once with a null
            // IdLancamentoComplementar, and one with n entries comes back n times.
            recebimentos.BrabevexFilterBy((short)0, "", (short)0, Recebimento.AutoId_Name, "=", Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.LEFT, lancamentosComplementares, LancamentoComplementar.RecebimentoLancamento_Name, (short)0);
            // A second LEFT join that multiplies again: with 2 entries and 3 reversals a receipt
            // yields 6 records, and each entry and each reversal appears more than once.
            recebimentos.BrabevexFilterBy((short)0, "", (short)0, Recebimento.AutoId_Name, "=", Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.LEFT, estornosRecebimentos, EstornoRecebimento.RecebimentoEstorno_Name, (short)0);
            recebimentos.FilterByFiltroEmpresa(empresaCorrente.Codigo);

            // filtros
            if (this.FiltroDataInicial > DateTime.MinValue) recebimentos.FilterByDataRecebimento(">=", this.FiltroDataInicial);
            if (this.FiltroDataFinal > DateTime.MinValue) recebimentos.FilterByDataRecebimento("<=", this.FiltroDataFinal);
            // These filters are added to collections already linked above, so they narrow the
            // joined receipt query rather than acting on receipts directly.
            if (this.FiltroEmpreendimento != null) unidades.FilterByEmpreendimento(this.FiltroEmpreendimento);
            if (this.FiltroEtapa != null) Quadras.FilterByEtapaLancamento(this.FiltroEtapa);
            if (this.FiltroFaixaPreco != null) unidades.FilterByFaixaPreco(this.FiltroFaixaPreco);
            if (this.FiltroGrupoUnidades != null) unidades.FilterByQuadra(this.FiltroGrupoUnidades);
            if (this.FiltroRegiao != null) unidades.FilterByRegiao(this.FiltroRegiao);
            if (this.FiltroTipoUnidade != null) unidades.FilterByTipo(this.FiltroTipoUnidade);
            if (!string.IsNullOrEmpty(this.FiltroTipoSerieIntermediacao))
            {
                // Compares with "S" exactly; see the FiltroTipoSerieIntermediacao property.
                tipoSeries.FilterByIntermediacao(this.FiltroTipoSerieIntermediacao == "S");
            }


            // seleciona as colunas
            lancamentosComplementares.SelectAutoId("IdLancamentoComplementar");
            // ComplementoValor, EstornoValor, IdLancamentoComplementar, IdTipoComplemento and
            // CreditoDebito have no table column. They are read from each record in
            // PreencherValoresComplementares instead of being copied.
            lancamentosComplementares.SelectValorLancamento("ComplementoValor");
            parcelasReceber.SelectTotalaReceber("DocumentoValorPrincipal");
            Empreendimentos.SelectCodigo("EmpreendimentoCodigo");
            Empreendimentos.SelectNome("EmpreendimentoNome");
            estornosRecebimentos.SelectValorEstorno("EstornoValor");
            EtapasLancamento.SelectCodigo("EtapaCodigo");
            EtapasLancamento.SelectDescricao("EtapaDescricao");
            parcelaGrupoRecebOrigem.SelectNumeroParcelaGrupo();
            grupoRecebimentos.SelectQuantidadeParcelas();
            pessoas.SelectNome("ClienteNome");
            propostas.SelectContratoNumero();
            recebimentos.SelectAutoId("IdRecebimento");
            recebimentos.SelectDataRecebimento();
            recebimentos.SelectValorRecebidoRecebimento("RecebimentoValor");
            tiposComplementos.SelectAutoID("IdTipoComplemento");
            tiposComplementos.SelectCreditoDebito();
            tipoSeries.SelectCodigo("TipoSerie");

            // ordenacao
            propostas.SortByAutoId(false, (short)1);
            // The short argument ranks the sort keys: proposal id, then receipt id, then
            // complementary entry id. Records of one receipt therefore arrive together.
            recebimentos.SortByAutoId(false, (short)2);
            lancamentosComplementares.SortByAutoId(false, (short)3);

            // carrega os resultados, preenche a tabela e retorna.
            recebimentos.LoadSet();
            // Each loaded record is one combination of receipt, complementary entry and reversal,
            // so several records may feed the same row.
            foreach (Recebimento dadosRecebimento in recebimentos)
            {
                PopularTabela(dadosRecebimento);
            }

            // A new tab instance is built at the start of every call. Because a DataTable can belong
            // to only one DataSet, each call adds its own table.
            DataSet results = new DataSet();
            results.Tables.Add(tab);
            return results;
        }

        /// <summary>
        /// Preenche a tabela resultado com os dados relevantes do recebimento.
        /// </summary>
        /// <param name="dadosRecebimento">O recebimento com os dados necessários.</param>
        private void PopularTabela(Recebimento dadosRecebimento)
        {
            // The row is fetched or created first so the complementary and reversal values build
            // up on the single row for the receipt.
            DataRow row = CriarOuEncontrarLinhaRecebimento(dadosRecebimento);
            PreencherValoresComplementares(row, dadosRecebimento);
        }

        /// <summary>
        /// Calcula os valores a serem exibidos que são complementares.
        /// </summary>
        /// <param name="row">A linha da tabela que está sendo utilizada.</param>
        /// <param name="dadosRecebimento">As informações do recebimento que está sendo resgatado.</param>
        private void PreencherValoresComplementares(DataRow row, Recebimento dadosRecebimento)
        {
            // Both arguments are dereferenced below, so nulls are rejected up front.
            if (row == null || dadosRecebimento == null) throw new ArgumentNullException();

            // caso haja lançamento complementar
            if (TemLancamentoComplementarInedito(dadosRecebimento))
            {
                // Read from the record's joined row, not the result row, because ComplementoValor
                // is not a table column.
                var valorComplementar = LerDecimal(dadosRecebimento.BrabevexObjectRow, "ComplementoValor");
                // Only "C" counts as credit. A null or any other value is treated as debit, and
                // that sign matters only in the ValorComplementarOutros branch.
                var isCreditoComplementar = (string)dadosRecebimento.GetSProperty("CreditoDebito") == "C";
                // se for um lançamento complementar de juros
                if (EhLancamentoJurosInedito(dadosRecebimento))
                {
                    // The typed branches assign rather than add, and they use the value unsigned.
                    // The else-if order decides which column wins if two configured types have the
                    // same id.
                    row["ValorComplementarJuros"] = valorComplementar;
                }
                // se for um lançamento complementar de correção
                else if (EhLancamentoCorrecaoInedito(dadosRecebimento))
                {
                    row["ValorComplementarReajuste"] = valorComplementar;
                }
                // se for um lançamento complementar de multa de atraso
                else if (EhLancamentoMultaAtrasoInedito(dadosRecebimento))
                {
                    row["ValorComplementarMultaAtraso"] = valorComplementar;
                }
                // se for um lançamento complementar de juros de atraso
                else if (EhLancamentoJurosAtrasoInedito(dadosRecebimento))
                {
                    row["ValorComplementarJurosAtraso"] = valorComplementar;
                }
                // se for um lançamento complementar de juros de alteração de plano
                else if (EhLancamentoJurosAlteracaoPlanoInedito(dadosRecebimento))
                {
                    row["ValorComplementarJurosAlteracaoPlano"] = valorComplementar;
                }
                // se for um lançamento complementar de reajuste de alteração de plano
                else if (EhLancamentoCorrecaoAlteracaoPlanoInedito(dadosRecebimento))
                {
                    row["ValorComplementarReajusteAlteracaoPlano"] = valorComplementar;
                }
                // se for um lançamento complementar de multa de atraso de alteração de plano
                else if (EhLancamentoMultaAtrasoAlteracaoPlanoInedito(dadosRecebimento))
                {
                    row["ValorComplementarMultaAtrasoAlteracaoPlano"] = valorComplementar;
                }
                // se for um lançamento complementar de juros de atraso de alteração de plano
                else if (EhLancamentoJurosAtrasoAlteracaoPlanoInedito(dadosRecebimento))
                {
                    row["ValorComplementarJurosAtrasoAlteracaoPlano"] = valorComplementar;
                }
                else
                {
                    // Entries of any other type are summed with their sign. For example, a credit
                    // of 50 and then a debit of 20 leave 50 + (-20) = 30.
                    if (!isCreditoComplementar) valorComplementar *= -1;
                    row["ValorComplementarOutros"] = LerDecimal(row, "ValorComplementarOutros") + valorComplementar;
                }
                // Records the entry id so later records repeating it, such as the ones made by the
                // reversal join, fail TemLancamentoComplementarInedito.
                memorizadorComplementos.Add(UtilidadesSv.LerInt(dadosRecebimento, "IdLancamentoComplementar"));
            }

            // Calcula o valor a receber.
            var valorReceber = (LerDecimal(row, "DocumentoValorPrincipal")        // NOSONAR
                + LerDecimal(row, "ValorComplementarJuros")                       // NOSONAR
                + LerDecimal(row, "ValorComplementarReajuste")                    // NOSONAR
                + LerDecimal(row, "ValorComplementarMultaAtraso")                 // NOSONAR
                + LerDecimal(row, "ValorComplementarJurosAtraso")                 // NOSONAR
                + LerDecimal(row, "ValorComplementarOutros")                      // NOSONAR
                + LerDecimal(row, "ValorComplementarJurosAlteracaoPlano")         // NOSONAR
                + LerDecimal(row, "ValorComplementarReajusteAlteracaoPlano")      // NOSONAR
                + LerDecimal(row, "ValorComplementarMultaAtrasoAlteracaoPlano")   // NOSONAR
                + LerDecimal(row, "ValorComplementarJurosAtrasoAlteracaoPlano")); // NOSONAR

            // EstornoValor is read from the joined object row. The join on complementary entries
            // repeats each estorno once per entry, so it is counted only on the rows of the
            // receipt's first complementary entry.
            object idComplementoEstorno = dadosRecebimento.GetSProperty("IdLancamentoComplementar");
            // valorReceber above is recomputed from the row's current totals on every record, so
            // it reflects every entry applied so far for this receipt.
            int idRecebimentoEstorno = (int)dadosRecebimento.GetSProperty("IdRecebimento");
            // Stores only the first non-null entry id per receipt. Receipts without entries never
            // get a key, which is why the next line tests for null before indexing.
            if (idComplementoEstorno != null && !primeiroComplementoPorRecebimento.ContainsKey(idRecebimentoEstorno)) primeiroComplementoPorRecebimento[idRecebimentoEstorno] = (int)idComplementoEstorno;
            // Example: entries 7 and 9 with one reversal of 100 give records (7,100) and (9,100).
            // Only record 7 adds 100. With no entries each record adds its own reversal, and a
            // null EstornoValor reads as 0.
            var valorEstorno = (idComplementoEstorno == null || primeiroComplementoPorRecebimento[idRecebimentoEstorno] == (int)idComplementoEstorno) ? LerDecimal(dadosRecebimento.BrabevexObjectRow, "EstornoValor") : 0m;
            var valorTotalEstornado = LerDecimal(row, "ValorTotalEstornado") + valorEstorno;
            // Example: RecebimentoValor 1000 with 100 reversed gives ValorRecebido 900.
            var valorRecebido = LerDecimal(row, "RecebimentoValor") - valorTotalEstornado;
            // Example: principal 1000 plus interest 50 gives ValorReceber 1050, and with 900
            // received the residual is 150.
            var valorResidual = valorReceber - valorRecebido;
            
            // All four values are rewritten on every record of the receipt, so the row ends with
            // the values computed on its last record.
            row["ValorRecebido"] = valorRecebido;
            row["ValorReceber"] = valorReceber;
            row["ValorResidual"] = valorResidual;
            row["ValorTotalEstornado"] = valorTotalEstornado;
        }

        #region Métodos auxiliares para determinar o tipo do complemento.
        /// <summary>
        /// True only when the record carries a complementary entry not yet applied. Once
        /// PreencherValoresComplementares stores the id, every later repeat of that entry returns
        /// false.
        /// </summary>
        private bool TemLancamentoComplementarInedito(Recebimento dadosRecebimento)
        {
            object idLancamentoComplementar = dadosRecebimento.GetSProperty("IdLancamentoComplementar");
            return idLancamentoComplementar != null && !memorizadorComplementos.Contains((int)idLancamentoComplementar);
        }

        /// <summary>
        /// Each wrapper ties one ValorComplementar column to a configured type. The two multa and
        /// juros atraso wrappers read the receivables settings and the rest read the portfolio
        /// settings.
        /// </summary>
        private bool EhLancamentoJurosInedito(Recebimento dadosRecebimento) { return EhLancamentoComplementarEsperado(dadosRecebimento, config.TipoCreditoComplementarJuros); }
        private bool EhLancamentoCorrecaoInedito(Recebimento dadosRecebimento) { return EhLancamentoComplementarEsperado(dadosRecebimento, config.TipoCreditoComplementarReajust); }
        private bool EhLancamentoMultaAtrasoInedito(Recebimento dadosRecebimento) { return EhLancamentoComplementarEsperado(dadosRecebimento, configContasReceber.MultaCobrancaEscritural); }
        private bool EhLancamentoJurosAtrasoInedito(Recebimento dadosRecebimento) { return EhLancamentoComplementarEsperado(dadosRecebimento, configContasReceber.JurosCobrancaEscritural); }
        private bool EhLancamentoJurosAlteracaoPlanoInedito(Recebimento dadosRecebimento) { return EhLancamentoComplementarEsperado(dadosRecebimento, config.TipoCredComplJurosAltPlano); }
        private bool EhLancamentoCorrecaoAlteracaoPlanoInedito(Recebimento dadosRecebimento) { return EhLancamentoComplementarEsperado(dadosRecebimento, config.TipoCredComplCorrecaoAltPlano); }
        private bool EhLancamentoMultaAtrasoAlteracaoPlanoInedito(Recebimento dadosRecebimento) { return EhLancamentoComplementarEsperado(dadosRecebimento, config.TipoCredComplMultaAtrAltPlano); }
        private bool EhLancamentoJurosAtrasoAlteracaoPlanoInedito(Recebimento dadosRecebimento) { return EhLancamentoComplementarEsperado(dadosRecebimento, config.TipoCredComplJurosAtrAltPlano); }
        /// <summary>
        /// True only when the expected type is set, the entry is not yet applied, the record has a
        /// type id and the ids match. A null setting never matches, so its entries fall through to
        /// ValorComplementarOutros.
        /// </summary>
        private bool EhLancamentoComplementarEsperado(Recebimento dadosRecebimento, TipoCDComplementar tipoComplementoEsperado)
        {
            object idTipoComplemento = dadosRecebimento.GetSProperty("IdTipoComplemento");
            return tipoComplementoEsperado != null && TemLancamentoComplementarInedito(dadosRecebimento) && idTipoComplemento != null && tipoComplementoEsperado.AutoID == (int)idTipoComplemento;
        }
        #endregion

        /// <summary>
        /// Auxilia na leitura de um valor decimal para uso dentro desta 
        /// funcionalidade.
        /// </summary>
        /// <param name="row">A linha contendo o valor</param>
        /// <param name="nomeColuna">O nome da coluna lida</param>
        /// <returns>O valor decimal lido da coluna</returns>
        private decimal LerDecimal(DataRow row, string nomeColuna)
        {
            // Returns 0 when the row is null, the column is missing, or the value is null or
            // DBNull. A value Convert.ToDecimal cannot handle throws.
            decimal retorno = 0;
            if (row != null && row.Table.Columns.Contains(nomeColuna))
            {
                Object objetoLido = row[nomeColuna];
                if (objetoLido != null && objetoLido != System.DBNull.Value)
                {
                    retorno = Convert.ToDecimal(objetoLido);
                }
            }

            return retorno;
        }

    }

    /// <summary>
    /// Abstract base for portfolio summary generators. It holds the period, the correction and
    /// section flags, the series type and the date-base option, and leaves Gerar to subclasses.
    /// </summary>
    public abstract class GeradorRelatorioResumoCarteira : BrabevexControlSv
    {
        #region Propriedades
        /// <summary>
        /// Defaults to DateTime.MinValue. This class stores the date but does not interpret it.
        /// </summary>
        private DateTime _dataInicial = DateTime.MinValue;
        public DateTime DataInicial
        {
            get { return _dataInicial; }
            set { _dataInicial = value; }
        }

        private DateTime _dataFinal = DateTime.MinValue;
        public DateTime DataFinal
        {
            get { return _dataFinal; }
            set { _dataFinal = value; }
        }

        /// <summary>
        /// Defaults to true, while the three GerarDados flags below default to false.
        /// </summary>
        private bool _corrigido = true;
        public bool Corrigido
        {
            get { return _corrigido; }
            set { _corrigido = value; }
        }

        private bool _gerarDadosConcentracao = false;
        public bool GerarDadosConcentracao
        {
            get { return _gerarDadosConcentracao; }
            set { _gerarDadosConcentracao = value; }
        }
        
        private bool _gerarDadosHistorico = false;
        public bool GerarDadosHistorico
        {
            get { return _gerarDadosHistorico; }
            set { _gerarDadosHistorico = value; }
        }

        private bool _gerarDadosPerfil = false;
        public bool GerarDadosPerfil
        {
            get { return _gerarDadosPerfil; }
            set { _gerarDadosPerfil = value; }
        }

        /// <summary>
        /// Null by default. This class does not check it.
        /// </summary>
        private TipoSerieRecebimento _tipoSerie = null;
        public TipoSerieRecebimento TipoSerie
        {
            get { return _tipoSerie; }
            set { _tipoSerie = value; }
        }
        #endregion

        #region Enum
        /// <summary>
        /// Explicit values 0 and 1, so an unset DataBase field holds DATA_PREVISTA.
        /// </summary>
        public enum OpcoesDataBase
        {
            DATA_PREVISTA = 0,
            DATA_VENCIMENTO = 1
        }
        #endregion

        private OpcoesDataBase _dataBase;
        public OpcoesDataBase DataBase
        {
            get { return _dataBase; }
            set { _dataBase = value; }
        }

        /// <summary>
        /// Protected, so only derived generators can construct it. It passes the broker to
        /// BrabevexControlSv.
        /// </summary>
        protected GeradorRelatorioResumoCarteira(Brabevex.Server.Persistence.BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }
        /// <summary>
        /// Each subclass builds its own DataSet from the settings above.
        /// </summary>
        public abstract System.Data.DataSet Gerar();
    }
}
