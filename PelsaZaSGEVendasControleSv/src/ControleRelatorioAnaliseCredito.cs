/*
 * Builds a credit analysis report for one client within one company as a DataSet of four tables.
 * The constructor loads the client and company and stores the display flags. Gerar then defines
 * each table's columns and fills a single summary row from many aggregate queries. It fills the
 * orders and open documents tables only when their flags are set, then adds the latest receipts.
 * Each Obter method runs its own query, joining collections by passing one as a filter to another,
 * and reads the first row through LerDecimal or LerDateTime, which turn missing values into 0 or
 * DateTime.MinValue. Configuration objects are created lazily and reused by later counts.
 */
#region

using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;
using System;
using System.Data;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;

#endregion

namespace PelsaZa.SGE.Vendas.ControleSv
{
    /// <summary>
    /// Holds per-report state: the queries are scoped to the client and, in most of them, the
    /// company loaded in the constructor, and the four tables are rebuilt on each Gerar call.
    /// </summary>
    public class ControleRelatorioAnaliseCredito : BrabevexControlSv
    {
        #region Constants

        private const int QUANTIDADE_ULTIMOS_VENCIMENTOS = 3;

        #endregion

        #region Private Fields

        /// <summary>
        /// Backing fields for the lazily created properties below; each stays null until its
        /// property is first read.
        /// </summary>
        private UtilitariosContasReceber _configContasReceber;
        private ConfiguracaoVendas _configVendas;
        private ControleCreditoClientes _ctrlCreditoClientes;
        /// <summary>
        /// Loaded once in the constructor and used as the scope of the report queries;
        /// empresa.Codigo also feeds the configuration properties.
        /// </summary>
        private Cliente cliente;
        private Empresa empresa;
        /// <summary>
        /// Flags from the constructor; PopularDocumentos and PopularPedidos add rows only when
        /// their flag is true, otherwise their tables are returned with columns and no rows.
        /// </summary>
        private Boolean mostrarDocumentos;
        private Boolean mostrarOcorrencias;
        private Boolean mostrarPedidos;
        /// <summary>
        /// Created by the DefinirEsquema methods and filled by the Popular methods; Gerar creates
        /// new instances each call, so a second call does not append to the previous tables.
        /// </summary>
        private DataTable tab;
        private DataTable tabDocumentos;
        private DataTable tabPedidos;
        private DataTable tabUltimosVencimentos;

        #endregion

        #region Private Properties

        /// <summary>
        /// Created and loaded on the first read with the company filter, then reused; it reads
        /// empresa.Codigo, so empresa must already be loaded, which the constructor guarantees.
        /// </summary>
        private UtilitariosContasReceber ConfigContasReceber
        {
            get
            {
                if (_configContasReceber == null)
                {
                    _configContasReceber = new UtilitariosContasReceber(brabevexPb);
                    _configContasReceber.FiltroEmpresa = empresa.Codigo;
                    _configContasReceber.Load();
                }

                return _configContasReceber;
            }
        }

        /// <summary>
        /// Same lazy pattern as ConfigContasReceber, keyed by the whole company entity;
        /// ObterQuantidadeDocumentosAPrazo, ObterQuantidadeDocumentosAVista and
        /// ObterQuantidadeNotasFiscais read its CondicaoPagamentoAVista.
        /// </summary>
        private ConfiguracaoVendas ConfigVendas
        {
            get
            {
                if (_configVendas == null)
                {
                    _configVendas = new ConfiguracaoVendas(brabevexPb);
                    _configVendas.EmpresaConfiguracao = empresa;
                    _configVendas.Load();
                }

                return _configVendas;
            }
        }

        private ControleCreditoClientes CtrlCreditoClientes
        {
            // Created on first use, without a Load call, by PopularDocumentos.
            get { return _ctrlCreditoClientes ?? (_ctrlCreditoClientes = new ControleCreditoClientes(brabevexPb)); }
        }

        #endregion

        #region C'tors

        /// <summary>
        /// Loads both entities immediately, while every aggregate query runs later inside Gerar;
        /// the three flags only decide which detail tables get rows.
        /// </summary>
        public ControleRelatorioAnaliseCredito(BrabevexPersistenceBroker pb, Int32 idCliente, Int32 idEmpresa, Boolean mostrarPedidos, Boolean mostrarDocumentos, Boolean mostrarOcorrencias)
            : base(pb)
        {
            cliente = new Cliente(brabevexPb);
            cliente.Load(idCliente);
            
            empresa = new Empresa(brabevexPb);
            empresa.Load(idEmpresa);

            this.mostrarDocumentos = mostrarDocumentos;
            this.mostrarOcorrencias = mostrarOcorrencias;
            this.mostrarPedidos = mostrarPedidos;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Column names here must match the keys PopularDocumentos writes; the DataRow indexer
        /// throws on a name the table does not have.
        /// </summary>
        private void DefinirEsquemaTabelaDocumentos()
        {
            tabDocumentos = new DataTable("Documentos");
            tabDocumentos.Columns.Add("NumCliente", typeof(Int32));
            tabDocumentos.Columns.Add("TipoDocumento", typeof(String));
            tabDocumentos.Columns.Add("NumDocumento", typeof(String));
            tabDocumentos.Columns.Add("DataVencimento", typeof(DateTime));
            tabDocumentos.Columns.Add("DiasAtraso", typeof(Int32));
            tabDocumentos.Columns.Add("ValorDocumento", typeof(Decimal));
            tabDocumentos.Columns.Add("Desconto", typeof(Decimal));
            tabDocumentos.Columns.Add("ValorReceber", typeof(Decimal));
            tabDocumentos.Columns.Add("ValorRecebido", typeof(Decimal));
            tabDocumentos.Columns.Add("ValorAReceber", typeof(Decimal));
            tabDocumentos.Columns.Add("TipoRecebimento", typeof(String));
            tabDocumentos.Columns.Add("AgenteRecebedor", typeof(String));
        }

        /// <summary>
        /// Column names must match the keys PopularPedidos writes into each row.
        /// </summary>
        private void DefinirEsquemaTabelaPedidos()
        {
            tabPedidos = new DataTable("Pedidos");
            tabPedidos.Columns.Add("NumCliente", typeof(Int32));
            tabPedidos.Columns.Add("NumPedido", typeof(Int32));
            tabPedidos.Columns.Add("DataEmissao", typeof(DateTime));
            tabPedidos.Columns.Add("AgenteComercial", typeof(String));
            tabPedidos.Columns.Add("ValorProdutos", typeof(Decimal));
            tabPedidos.Columns.Add("ValorServicos", typeof(Decimal));
            tabPedidos.Columns.Add("ValorTotal", typeof(Decimal));
            tabPedidos.Columns.Add("Desconto", typeof(Decimal));
            tabPedidos.Columns.Add("ValorFinal", typeof(Decimal));
            tabPedidos.Columns.Add("SituacaoVenda", typeof(String));
            tabPedidos.Columns.Add("CondicaoRecebimento", typeof(String));
        }

        /// <summary>
        /// Holds the single summary row; its DateTime columns stay DBNull whenever
        /// PopularTabelaPrincipal receives DateTime.MinValue for them.
        /// </summary>
        private void DefinirEsquemaTabelaPrincipal()
        {
            tab = new DataTable("Result");
            tab.Columns.Add("NumCliente", typeof(Int32));
            tab.Columns.Add("NomeCliente", typeof(String));
            tab.Columns.Add("TelefoneCliente", typeof(String));
            tab.Columns.Add("CNPCliente", typeof(String));
            tab.Columns.Add("LimiteCreditoCliente", typeof(Decimal));
            tab.Columns.Add("ClienteDesde", typeof(DateTime));
            tab.Columns.Add("DataMaiorCompra", typeof(DateTime));
            tab.Columns.Add("DataUltimoAtraso", typeof(DateTime));
            tab.Columns.Add("DataUltimaCompra", typeof(DateTime));
            tab.Columns.Add("MaiorAtraso", typeof(Int32));
            tab.Columns.Add("MediaAtrasosRecebidos", typeof(Int32));
            tab.Columns.Add("MediaAtrasosAbertos", typeof(Int32));
            tab.Columns.Add("QuantidadeCompras", typeof(Int32));
            tab.Columns.Add("QuantidadeDocumentosAbertosNaoVencidos", typeof(Int32));
            tab.Columns.Add("QuantidadeDocumentosAbertosAtrasados", typeof(Int32));
            tab.Columns.Add("QuantidadeDocumentosAVista", typeof(Int32));
            tab.Columns.Add("QuantidadeDocumentosAPrazo", typeof(Int32));
            tab.Columns.Add("QuantidadeNotasFiscaisAVista", typeof(Int32));
            tab.Columns.Add("QuantidadeNotasFiscaisAPrazo", typeof(Int32));
            tab.Columns.Add("QuantidadeDocumentosRecebidosAtrasados", typeof(Int32));
            tab.Columns.Add("QuantidadeRecebimentosEmDia", typeof(Int32));
            tab.Columns.Add("QuantidadeRecebimentosCartorio", typeof(Int32));
            tab.Columns.Add("QuantidadeRecebimentosJudiciais", typeof(Int32));
            tab.Columns.Add("QuantidadeTitulosProtestados", typeof(Int32));
            tab.Columns.Add("QuantidadeChequesDevolvidos", typeof(Int32));
            tab.Columns.Add("TotalAberto", typeof(Decimal));
            tab.Columns.Add("TotalMovimentado", typeof(Decimal));
            tab.Columns.Add("ValorMaiorCompra", typeof(Decimal));
            tab.Columns.Add("ValorUltimaCompra", typeof(Decimal));
        }

        /// <summary>
        /// The DataSet exposes this table under the name UltimosRecebimentos, although the field is
        /// tabUltimosVencimentos.
        /// </summary>
        private void DefinirEsquemaTabelaUltimosRecebimentos()
        {
            tabUltimosVencimentos = new DataTable("UltimosRecebimentos");
            tabUltimosVencimentos.Columns.Add("NumCliente", typeof(Int32));
            tabUltimosVencimentos.Columns.Add("DataVencimento", typeof(DateTime));
            tabUltimosVencimentos.Columns.Add("DataRecebimento", typeof(DateTime));
            tabUltimosVencimentos.Columns.Add("Valor", typeof(Decimal));            
            tabUltimosVencimentos.Columns.Add("ValorPago", typeof(Decimal));            
        }

        /// <summary>
        /// Returns a new DataSet on each call, built from fresh tables and fresh queries against
        /// the stored client and company.
        /// </summary>
        public DataSet Gerar()
        {
            // Schemas come first because every Popular method calls NewRow on one of these tables,
            // which would fail while the field is still null.
            DefinirEsquemaTabelaPrincipal();
            DefinirEsquemaTabelaDocumentos();
            DefinirEsquemaTabelaPedidos();
            DefinirEsquemaTabelaUltimosRecebimentos();

            PopularTabelaPrincipal();
            PopularPedidos();
            PopularDocumentos();
            PopularUltimosVencimentos();

            // Tables are added in this order, so a consumer reading by index sees Result,
            // Documentos, Pedidos, UltimosRecebimentos.
            var result = new DataSet();
            result.Tables.Add(tab);
            result.Tables.Add(tabDocumentos);
            result.Tables.Add(tabPedidos);
            result.Tables.Add(tabUltimosVencimentos);
            return result;
        }

        /// <summary>
        /// Runs two aggregate queries, one over receipts made after the due date and one over open
        /// documents already past due, and combines them into delay statistics.
        /// </summary>
        private void ObterDadosAtraso(out decimal maiorAtraso,
                                      out decimal mediaAtrasosRecebidos,
                                      out decimal mediaAtrasosAbertos,
                                      out decimal qtdRecebidosAtrasados,
                                      out decimal qtdAbertosAtrasados,
                                      out DateTime dataUltimoAtraso)
        {
            decimal totalDiasRecebidosAtraso = 0, totalDiasAbertosAtraso = 0;

            // Days from due date to receipt date via SQL Server datediff; a document due on the
            // 1st and received on the 9th yields 8.
            String qDatasVencimento = String.Format("datediff(Day, {0}, {1})", DocumentosReceber.DataVencimentoDocumento_Name, DocumentoBaixa.DataRecebimento_Name);

            // baixas carries no filter of its own; passing it to recebimentos joins its receipt
            // date into the same query.
            DocumentosBaixas baixas = new DocumentosBaixas(brabevexPb);            
            
            DocumentosRecebidos recebidos = new DocumentosRecebidos(brabevexPb);
            recebidos.FilterByClienteDocumento(cliente);
            Recebimentos recebimentos = new Recebimentos(brabevexPb);
            recebimentos.FilterByDocumentoBaixaRecebimento(baixas);
            recebimentos.FilterByDocumentoReceberRecebimento(recebidos);
            recebimentos.FilterByFiltroEmpresa(empresa.Codigo);
            // Keeps only receipts after the due date; ObterQuantidadeRecebimentosEmDia uses <= for
            // the in-day counterpart.
            recebimentos.BrabevexFilterBy(0, "", 1, String.Format("{0} > {1}", DocumentoBaixa.DataRecebimento_Name, DocumentosReceber.DataVencimentoDocumento_Name), 1);
            recebimentos.BrabevexSelect(DocumentosReceber.AutoId_Name, BRABEVEX_AGGREGATE_TYPE.BRABEVEX_COUNT, true, "Q");
            recebimentos.BrabevexSelect(qDatasVencimento, BRABEVEX_AGGREGATE_TYPE.BRABEVEX_MAX, false, "MaiorAtraso");
            recebimentos.BrabevexSelect(qDatasVencimento, BRABEVEX_AGGREGATE_TYPE.BRABEVEX_SUM, false, "TotalDiasAtraso");            
            // Selected on the joined baixas collection but read back from recebimentos as
            // UltimoAtraso, since the join loads as one row set.
            baixas.BrabevexSelect(DocumentoBaixa.DataRecebimento_Name, BRABEVEX_AGGREGATE_TYPE.BRABEVEX_MAX, false, "UltimoAtraso");
            // The framework prefixes selected expressions with the collection's table name, which
            // would turn the datediff call into an invalid column reference; stripping the prefix
            // lets the raw SQL function run. Must come after every BrabevexSelect and before LoadSet.
            recebimentos.SetLoadStm(recebimentos.GetLoadStm().Replace("Recebimento.datediff", "datediff"));
            recebimentos.LoadSet();

            // Missing or null aggregates come back as 0 or MinValue through the Ler helpers, so a
            // client with no late receipts yields zeros here.
            qtdRecebidosAtrasados = LerDecimal(recebimentos, "Q");
            totalDiasRecebidosAtraso = LerDecimal(recebimentos, "TotalDiasAtraso");
            maiorAtraso = LerDecimal(recebimentos, "MaiorAtraso");
            dataUltimoAtraso = LerDateTime(recebimentos, "UltimoAtraso");

            // For open documents the end date is today as a literal, so a document due five days
            // ago contributes 5.
            qDatasVencimento = String.Format("datediff(Day, {0}, '{1}')",
                                             DocumentosReceber.DataVencimentoDocumento_Name,
                                             DateTime.Today.ToString("yyyy-MM-dd"));

            // Excludes documents whose status code is C from the open-document figures.
            StatusDocumentosRecebidos statusDocAtrasado = new StatusDocumentosRecebidos(brabevexPb);
            statusDocAtrasado.FilterByCodigo("!=", "C");

            DocumentosRecebidos abertos = new DocumentosRecebidos(brabevexPb);
            abertos.FilterByClienteDocumento(cliente);
            abertos.FilterByEmpresaDocumento(empresa.Codigo);
            abertos.FilterByStatusDocumento(statusDocAtrasado);
            // These two calls together keep documents whose TotalRecebido is null or zero, the
            // second joined to the first with OR.
            abertos.FilterByTotalRecebido(0, "", 1, "=", null, 0);
            abertos.FilterByTotalRecebido(0, "OR", 0, "=", 0, 1);            
            // Only due dates before today count as overdue;
            // ObterQuantidadeDocumentosAbertosNaoVencidos applies the same filters with >= today,
            // so a document with a due date lands in one of the two counts.
            abertos.BrabevexFilterBy(0, "", 1, String.Format("{0} < '{1}'", DocumentosReceber.DataVencimentoDocumento_Name, DateTime.Today.ToString("yyyy-MM-dd")), 1);
            abertos.BrabevexSelect(DocumentosReceber.AutoId_Name, BRABEVEX_AGGREGATE_TYPE.BRABEVEX_COUNT, true, "Q");
            abertos.BrabevexSelect(qDatasVencimento, BRABEVEX_AGGREGATE_TYPE.BRABEVEX_MAX, false, "MaiorAtraso");
            abertos.BrabevexSelect(qDatasVencimento, BRABEVEX_AGGREGATE_TYPE.BRABEVEX_SUM, false, "TotalDiasAtraso");
            // Same prefix stripping as for recebimentos, here with this collection's
            // DocumentosReceber prefix.
            abertos.SetLoadStm(abertos.GetLoadStm().Replace("DocumentosReceber.datediff", "datediff"));
            abertos.LoadSet();

            qtdAbertosAtrasados = LerDecimal(abertos, "Q");
            totalDiasAbertosAtraso = LerDecimal(abertos, "TotalDiasAtraso");
            decimal maiorAtrasoAbertos = LerDecimal(abertos, "MaiorAtraso");
            
            // The reported largest delay is the worse of the two sets: a received maximum of 12
            // days and an open maximum of 20 gives 20.
            if (maiorAtraso < maiorAtrasoAbertos)
                maiorAtraso = maiorAtrasoAbertos;                  

            // Averages guard against division by zero; three late receipts of 4, 5 and 9 days give
            // 18 / 3 = 6.
            mediaAtrasosAbertos = qtdAbertosAtrasados > 0 ? totalDiasAbertosAtraso / qtdAbertosAtrasados : 0;
            mediaAtrasosRecebidos = qtdRecebidosAtrasados > 0 ? totalDiasRecebidosAtraso / qtdRecebidosAtrasados : 0;

        }

        /// <summary>
        /// Collects purchase figures from the client's non-cancelled sales notes in this company,
        /// using up to three queries on the same collection.
        /// </summary>
        private void ObterDadosCompras(out DateTime clienteDesde, out DateTime dataUltimaCompra, out decimal valorUltimaCompra, out decimal valorMaiorCompra, out int qtdCompras, out DateTime dataMaiorCompra)
        {
            // The first query returns the latest emission date, the note count and the largest
            // note total in one aggregate row.
            NotasFiscaisSaida notas = new NotasFiscaisSaida(brabevexPb);
            notas.FilterByCancelada(false);
            notas.FilterByClienteNota(cliente);
            notas.FilterByEmpresaNota(empresa);
            notas.BrabevexSelect(NotaFiscalSaida.DataEmissao_Name, BRABEVEX_AGGREGATE_TYPE.BRABEVEX_MAX, false, "DataUltimaCompra");
            notas.BrabevexSelect(NotaFiscalSaida.AutoId_Name, BRABEVEX_AGGREGATE_TYPE.BRABEVEX_COUNT, true, "QuantidadeCompras");
            notas.BrabevexSelect(NotaFiscalSaida.ValorTotalNota_Name, BRABEVEX_AGGREGATE_TYPE.BRABEVEX_MAX, false, "ValorMaiorCompra");
            notas.LoadSet();

            // Taken from the client record rather than the notes, so it has a value even for a
            // client with no purchases.
            clienteDesde = cliente.BrabevexRgDt.Date;
            dataUltimaCompra = LerDateTime(notas, "DataUltimaCompra");
            valorMaiorCompra = LerDecimal(notas, "ValorMaiorCompra");
            qtdCompras = (int) LerDecimal(notas, "QuantidadeCompras");
            dataMaiorCompra = DateTime.MinValue;

            // With no notes the maximum reads as 0, the lookup is skipped and dataMaiorCompra
            // stays MinValue, which PopularTabelaPrincipal leaves empty.
            if (valorMaiorCompra > 0)
            {
                // The collection is cleared and the filters set again to find the notes whose
                // total equals the maximum; the sort on emission date then AutoId picks one of
                // several equal totals.
                notas.Clear();
                notas.FilterByCancelada(false);
                notas.FilterByClienteNota(cliente);
                notas.FilterByEmpresaNota(empresa);
                notas.FilterByValorTotalNota(valorMaiorCompra);
                notas.SortByDataEmissao(true, 1);
                notas.SortByAutoId(true, 2);
                // The second argument caps the rows loaded, as the 3 does in
                // PopularUltimosVencimentos.
                notas.LoadSet(false, 1);
                
                if (notas.HasObjects)
                    dataMaiorCompra = notas.CurrentObject.DataEmissao;
            }

            valorUltimaCompra = 0;

            // Runs only when a latest date exists; several notes on that date are reduced to one
            // by the AutoId sort.
            if (dataUltimaCompra > DateTime.MinValue)
            {
                notas.Clear();
                notas.FilterByCancelada(false);
                notas.FilterByClienteNota(cliente);
                notas.FilterByEmpresaNota(empresa);
                notas.FilterByDataEmissao(dataUltimaCompra);
                notas.SortByAutoId(true);
                notas.LoadSet(false, 1);

                if (notas.HasObjects)
                    valorUltimaCompra = notas.CurrentObject.ValorTotalNota;
            }
        }

        /// <summary>
        /// Counts documents of the returned-cheque document type from the contas a receber
        /// configuration that have some amount received.
        /// </summary>
        private int ObterQuantidadeChequesDevolvidos()
        {
            StatusDocumentosRecebidos status = new StatusDocumentosRecebidos(brabevexPb);
            status.FilterByCodigo("!=", "C");

            DocumentosRecebidos docs = new DocumentosRecebidos(brabevexPb);
            docs.FilterByClienteDocumento(cliente);
            docs.FilterByEmpresaDocumento(empresa.Codigo);
            docs.FilterByTipoDocumentoDocumento(ConfigContasReceber.TipoDocChequeDevolvido);
            docs.FilterByStatusDocumento(status);
            docs.FilterByTotalRecebido(">", 0);
            docs.BrabevexSelect(DocumentosReceber.AutoId_Name, BRABEVEX_AGGREGATE_TYPE.BRABEVEX_COUNT, true, "Q");
            docs.LoadSet();

            return (int) LerDecimal(docs, "Q");
        }

        /// <summary>
        /// Counts open documents, with nothing received, whose due date is today or later; a
        /// document due today is counted here and not as overdue.
        /// </summary>
        private int ObterQuantidadeDocumentosAbertosNaoVencidos()
        {
            StatusDocumentosRecebidos status = new StatusDocumentosRecebidos(brabevexPb);
            status.FilterByCodigo("!=", "C");

            DocumentosRecebidos docs = new DocumentosRecebidos(brabevexPb);
            docs.FilterByClienteDocumento(cliente);
            docs.FilterByEmpresaDocumento(empresa.Codigo);
            docs.FilterByStatusDocumento(status);
            // These two calls keep documents whose TotalRecebido is null or zero, joined by OR.
            docs.FilterByTotalRecebido(0, "", 1, "=", null, 0);
            docs.FilterByTotalRecebido(0, "OR", 0, "=", 0, 1);
            docs.BrabevexFilterBy(0, "", 1, String.Format("{0} >= '{1}'", DocumentosReceber.DataVencimentoDocumento_Name, DateTime.Today.ToString("yyyy-MM-dd")), 1);
            docs.BrabevexSelect(DocumentosReceber.AutoId_Name, BRABEVEX_AGGREGATE_TYPE.BRABEVEX_COUNT, true, "Q");
            docs.LoadSet();

            return (int) LerDecimal(docs, "Q");
        }

        /// <summary>
        /// Joins receivable documents to their source notes through DocumentosReceberNFS, keeping
        /// notes whose payment condition differs from the sales configuration's à vista condition.
        /// </summary>
        private int ObterQuantidadeDocumentosAPrazo()
        {
            StatusDocumentosRecebidos status = new StatusDocumentosRecebidos(brabevexPb);
            status.FilterByCodigo("!=", "C");

            DocumentosRecebidos docs = new DocumentosRecebidos(brabevexPb);
            docs.FilterByClienteDocumento(cliente);
            docs.FilterByEmpresaDocumento(empresa.Codigo);
            docs.FilterByStatusDocumento(status);

            NotasFiscaisSaida notas = new NotasFiscaisSaida(brabevexPb);
            notas.FilterByCondicaoPagamentoNota("!=", ConfigVendas.CondicaoPagamentoAVista);

            DocumentosReceberNFS nf = new DocumentosReceberNFS(brabevexPb);
            nf.FilterByDocReceber(docs);
            nf.FilterByNFSOrigem(notas);

            docs.BrabevexSelect(DocumentosReceber.AutoId_Name, BRABEVEX_AGGREGATE_TYPE.BRABEVEX_COUNT, true, "Q");
            nf.LoadSet();
            return (int) LerDecimal(nf, "Q");
        }

        /// <summary>
        /// Counts receivable documents of this client and company that are linked to the notes
        /// filtered below, excluding documents whose status code is C.
        /// </summary>
        private int ObterQuantidadeDocumentosAVista()
        {
            NotasFiscaisSaida notas = new NotasFiscaisSaida(brabevexPb);
            notas.FilterByClienteNota(cliente);
            notas.FilterByEmpresaNota(empresa);
            notas.FilterByCondicaoPagamentoNota("!=", ConfigVendas.CondicaoPagamentoAVista);

            DocumentosReceberNFS nf = new DocumentosReceberNFS(brabevexPb);
            nf.FilterByNFSOrigem(notas);
            /* No SGE cada Documento tem como chave a sua origem, por este motivo o relacionamento DocumentosReceberNFS (SGE050) pode\deve ser 'ignorado' */
            nf.SelectDocReceber();

            StatusDocumentosRecebidos status = new StatusDocumentosRecebidos(brabevexPb);
            status.FilterByCodigo("!=", "C");

            TiposDocumentos tipo = new TiposDocumentos(brabevexPb);
            // Leaves out document types flagged as adiantamento.
            tipo.FilterByAdiantamentoTipoDocumento(false);

            DocumentosRecebidos docs = new DocumentosRecebidos(brabevexPb);
            docs.FilterByClienteDocumento(cliente);
            docs.FilterByEmpresaDocumento(empresa.Codigo);
            docs.FilterByStatusDocumento(status);
            docs.FilterByTipoDocumentoDocumento(tipo);
            // Restricts docs to the ids that nf selects through SelectDocReceber, which is the
            // link to the notes filtered above.
            docs.FilterByAutoId(false, nf);

            docs.BrabevexSelect(DocumentosReceber.AutoId_Name, BRABEVEX_AGGREGATE_TYPE.BRABEVEX_COUNT, true, "Q");
            docs.LoadSet();
            return (int) LerDecimal(docs, "Q");
        }

        /// <summary>
        /// With recebidos true, counts documents with something received and feeds
        /// QuantidadeRecebimentosCartorio; with false, counts those whose received total is zero or
        /// null and feeds QuantidadeTitulosProtestados.
        /// </summary>
        private int ObterQuantidadeEmCartorio(bool recebidos)
        {
            StatusDocumentosRecebidos status = new StatusDocumentosRecebidos(brabevexPb);
            status.FilterByCodigo("!=", "C");

            TiposRecebimentos tipoRec = new TiposRecebimentos(brabevexPb);
            tipoRec.FilterByCartorio(true);

            DocumentosRecebidos docs = new DocumentosRecebidos(brabevexPb);
            docs.FilterByClienteDocumento(cliente);
            docs.FilterByEmpresaDocumento(empresa.Codigo);
            docs.FilterByFiltroTipoRecebimento(tipoRec);
            docs.FilterByStatusDocumento(status);

            if (recebidos)
                docs.FilterByTotalRecebido(">", 0);
            else
            {
                docs.FilterByTotalRecebido(0, "", 1, "=", 0, 0);
                docs.FilterByTotalRecebido(0, "OR", 0, "=", null, 1);
            }

            docs.BrabevexSelect(DocumentosReceber.AutoId_Name, BRABEVEX_AGGREGATE_TYPE.BRABEVEX_COUNT, true, "Q");
            docs.LoadSet();
            return (int) LerDecimal(docs, "Q");
        }

        /// <summary>
        /// With aVista true, matches the à vista payment condition exactly; with false, any other
        /// condition, so the two counts never overlap.
        /// </summary>
        private int ObterQuantidadeNotasFiscais(bool aVista)
        {
            NotasFiscaisSaida notas = new NotasFiscaisSaida(brabevexPb);
            notas.FilterByCancelada(false);
            notas.FilterByClienteNota(cliente);
            notas.FilterByEmpresaNota(empresa);
            if (aVista)
                notas.FilterByCondicaoPagamentoNota(ConfigVendas.CondicaoPagamentoAVista);
            else
                notas.FilterByCondicaoPagamentoNota("!=", ConfigVendas.CondicaoPagamentoAVista);
            notas.BrabevexSelect(NotaFiscalSaida.AutoId_Name, BRABEVEX_AGGREGATE_TYPE.BRABEVEX_COUNT, true, "Q");
            notas.LoadSet();
            return (int) LerDecimal(notas, "Q");
        }

        /// <summary>
        /// Counts receipts made on or before the due date, so a payment on the due date itself is
        /// in-day; the late counterpart is the &gt; filter in ObterDadosAtraso.
        /// </summary>
        private int ObterQuantidadeRecebimentosEmDia()
        {
            DocumentosBaixas baixas = new DocumentosBaixas(brabevexPb);            

            DocumentosRecebidos docs = new DocumentosRecebidos(brabevexPb);
            docs.FilterByClienteDocumento(cliente);

            Recebimentos recb = new Recebimentos(brabevexPb);
            recb.FilterByDocumentoBaixaRecebimento(baixas);
            recb.FilterByDocumentoReceberRecebimento(docs);
            recb.FilterByFiltroEmpresa(empresa.Codigo);
            recb.BrabevexFilterBy(0, "", 1, String.Format("{0} <= {1}", DocumentoBaixa.DataRecebimento_Name, DocumentosReceber.DataVencimentoDocumento_Name), 1);
            recb.BrabevexSelect(DocumentosReceber.AutoId_Name, BRABEVEX_AGGREGATE_TYPE.BRABEVEX_COUNT, true, "Q");

            recb.LoadSet();
            return (int) LerDecimal(recb, "Q");
        }

        /// <summary>
        /// Counts documents with something received whose receipt type is flagged juridico,
        /// excluding status code C.
        /// </summary>
        private int ObterQuantidadeRecebimentosJudiciais()
        {
            StatusDocumentosRecebidos status = new StatusDocumentosRecebidos(brabevexPb);
            status.FilterByCodigo("!=", "C");

            TiposRecebimentos tipoRec = new TiposRecebimentos(brabevexPb);
            tipoRec.FilterByJuridico(true);

            DocumentosRecebidos docs = new DocumentosRecebidos(brabevexPb);
            docs.FilterByClienteDocumento(cliente);
            docs.FilterByEmpresaDocumento(empresa.Codigo);
            docs.FilterByFiltroTipoRecebimento(tipoRec);
            docs.FilterByStatusDocumento(status);
            docs.FilterByTotalRecebido(">", 0);
            docs.BrabevexSelect(DocumentosReceber.AutoId_Name, BRABEVEX_AGGREGATE_TYPE.BRABEVEX_COUNT, true, "Q");
            docs.LoadSet();

            return (int) LerDecimal(docs, "Q");
        }

        /// <summary>
        /// Sums over the client's documents in this company, excluding status code C and
        /// adiantamento types. TotalaReceber of 1000 with TotalRecebido of 300 gives
        /// totalMovimentado 300 and totalAberto 700.
        /// </summary>
        private void ObterTotais(out decimal totalMovimentado, out decimal totalAberto)
        {
            StatusDocumentosRecebidos status = new StatusDocumentosRecebidos(brabevexPb);
            status.FilterByCodigo("!=", "C");

            TiposDocumentos tipo = new TiposDocumentos(brabevexPb);
            tipo.FilterByAdiantamentoTipoDocumento(false);

            DocumentosRecebidos docs = new DocumentosRecebidos(brabevexPb);
            docs.FilterByEmpresaDocumento(empresa.Codigo);
            docs.FilterByStatusDocumento(status);
            docs.FilterByTipoDocumentoDocumento(tipo);
            docs.FilterByClienteDocumento(cliente);
            // Aliases equal the field names, so LerDecimal reads the sums back with the same
            // constants.
            docs.BrabevexSelect(DocumentosReceber.TotalaReceber_Name, BRABEVEX_AGGREGATE_TYPE.BRABEVEX_SUM, false, DocumentosReceber.TotalaReceber_Name);
            docs.BrabevexSelect(DocumentosReceber.TotalRecebido_Name, BRABEVEX_AGGREGATE_TYPE.BRABEVEX_SUM, false, DocumentosReceber.TotalRecebido_Name);
            docs.LoadSet();

            totalMovimentado = LerDecimal(docs, DocumentosReceber.TotalRecebido_Name);
            var total = LerDecimal(docs, DocumentosReceber.TotalaReceber_Name);
            totalAberto = total - totalMovimentado;
        }

        /// <summary>
        /// Takes the open documents from ControleCreditoClientes and derives delay and balance
        /// columns per document.
        /// </summary>
        private void PopularDocumentos()
        {
            if (mostrarDocumentos)
            {
                DocumentosRecebidos docs = CtrlCreditoClientes.ObterDocumentosEmAberto(cliente);

                foreach (DocumentosReceber doc in docs)
                {
                    DataRow linha = tabDocumentos.NewRow();
                    linha["NumCliente"] = doc.ClienteDocumento.CodigoCliente;
                    linha["TipoDocumento"] = doc.TipoDocumentoDocumento.Codigo;
                    linha["NumDocumento"] = doc.NumeroDocumento;
                    linha["DataVencimento"] = doc.DataVencimentoDocumento;
                    // Days past due, clamped at zero: due ten days ago gives 10, due tomorrow
                    // gives -1 and is stored as 0.
                    var diffDias = DateTime.Today - doc.DataVencimentoDocumento;
                    if (diffDias.Days <= 0)
                        linha["DiasAtraso"] = 0;
                    else
                        linha["DiasAtraso"] = diffDias.Days;
                    // Renegotiated amount is added to the document value, then discount and
                    // received amounts are subtracted in turn: 500 + 100 = 600, minus 50 discount
                    // = 550, minus 200 received leaves 350.
                    linha["ValorDocumento"] = doc.ValorDocumentoReceber + doc.TotalaReceberRenegociado;
                    linha["Desconto"] = doc.Desconto;
                    linha["ValorReceber"] = (Decimal) linha["ValorDocumento"] - (Decimal) linha["Desconto"];
                    linha["ValorRecebido"] = doc.TotalRecebido;
                    linha["ValorAReceber"] = (Decimal) linha["ValorReceber"] - (Decimal) linha["ValorRecebido"];
                    linha["TipoRecebimento"] = doc.FiltroTipoRecebimento.Codigo;
                    linha["AgenteRecebedor"] = doc.FiltroAgenteRecebedor.Codigo;
                    tabDocumentos.Rows.Add(linha);
                }
            }
        }

        /// <summary>
        /// Lists the client's orders not marked faturado in this company, valuing each by its item
        /// quantities and prorating its discount.
        /// </summary>
        private void PopularPedidos()
        {
            if (mostrarPedidos)
            {
                Pedidos peds = new Pedidos(brabevexPb);
                peds.FilterByClientePedido(cliente);
                peds.FilterByEmpresaPedido(empresa);
                peds.FilterByFaturado(false);
                peds.LoadSet();

                foreach (Pedido pedido in peds)
                {
                    decimal valorProdutos = 0;
                    ItensPedidoProduto prods = new ItensPedidoProduto(brabevexPb);
                    prods.FilterByPedidoItem(pedido);
                    prods.LoadSet();

                    // Each item adds the difference between QtdFaturada and QuantidadeFaturadaNF
                    // times its unit price: 10 and 4 at 2.50 adds 15.
                    foreach (ItemPedidoProduto prod in prods)
                        valorProdutos += (prod.QtdFaturada - prod.QuantidadeFaturadaNF)*prod.PrecoUnitario;

                    decimal valorServicos = 0;
                    ItensPedidoServico servs = new ItensPedidoServico(brabevexPb);
                    servs.FilterByPedidoItem(pedido);
                    servs.LoadSet();

                    foreach (ItemPedidoServico serv in servs)
                        valorServicos += (serv.QtdFaturada - serv.QuantidadeFaturadaNF)*serv.PrecoUnitario;

                    DataRow linha = tabPedidos.NewRow();
                    linha["NumPedido"] = pedido.Numero;
                    linha["NumCliente"] = pedido.ClientePedido.CodigoCliente;
                    linha["DataEmissao"] = pedido.Data;
                    // Orders without a commercial agent show the literal placeholder instead of a
                    // description.
                    linha["AgenteComercial"] = pedido.AgenteComercialPedido == null
                                                   ? "<S/ Ag.Com.>"
                                                   : pedido.AgenteComercialPedido.Descricao;
                    decimal valorTotal = valorProdutos + valorServicos;
                    linha["ValorProdutos"] = valorProdutos;
                    linha["ValorServicos"] = valorServicos;
                    linha["ValorTotal"] = valorTotal;
                    // A whole-order discount is scaled by the share of the order total computed
                    // here: discount 100 on a 1000 order with 250 computed gives 25. Otherwise the
                    // separate service and product discounts are scaled the same way, each only
                    // when its total is positive.
                    if (pedido.ValorDesconto > 0 && pedido.TotalPedido > 0)
                        linha["Desconto"] = pedido.ValorDesconto*(valorTotal/pedido.TotalPedido);
                    else
                        linha["Desconto"] =
                            (pedido.TotalServicos > 0 ? pedido.DescontoServicos*valorServicos/pedido.TotalServicos : 0) +
                            (pedido.TotalProdutos > 0 ? pedido.DescontoProdutos*(valorProdutos/pedido.TotalProdutos) : 0);
                    // Final value is the computed total minus the discount just stored in the row.
                    linha["ValorFinal"] = valorProdutos + valorServicos - (Decimal) linha["Desconto"];
                    linha["SituacaoVenda"] = pedido.SituacaoVendaPedido.Codigo;
                    linha["CondicaoRecebimento"] = pedido.CondicaoPagamentoPedido.Codigo;
                    tabPedidos.Rows.Add(linha);
                }
            }
        }

        /// <summary>
        /// Builds the one summary row from the client record and every Obter method, then adds it
        /// to tab.
        /// </summary>
        private void PopularTabelaPrincipal()
        {
            DataRow linha = tab.NewRow();
            linha["NumCliente"] = cliente.CodigoCliente;
            linha["NomeCliente"] = cliente.PessoaCliente.Nome;
            linha["TelefoneCliente"] = cliente.PessoaCliente.TelefonesDaPessoa(true, false, false);
            linha["CNPCliente"] = ControleFormatos.MascararCPF_CNPJ(cliente.PessoaCliente.CNP);
            linha["LimiteCreditoCliente"] = cliente.ValorLimiteCredito;

            DateTime clienteDesde, dataUltimaCompra, dataMaiorCompra;
            decimal valorUltimaCompra, valorMaiorCompra;
            int qtdCompras;
            ObterDadosCompras(out clienteDesde, out dataUltimaCompra, out valorUltimaCompra, out valorMaiorCompra, out qtdCompras, out dataMaiorCompra);

            // DateTime.MinValue means no value, so the cell is left DBNull instead of storing the
            // minimum date.
            if (clienteDesde > DateTime.MinValue)
                linha["ClienteDesde"] = clienteDesde;

            if (dataMaiorCompra > DateTime.MinValue)
                linha["DataMaiorCompra"] = dataMaiorCompra;

            if (dataUltimaCompra > DateTime.MinValue)
                linha["DataUltimaCompra"] = dataUltimaCompra;

            linha["ValorUltimaCompra"] = valorUltimaCompra;
            linha["ValorMaiorCompra"] = valorMaiorCompra;
            linha["QuantidadeCompras"] = qtdCompras;

            DateTime dataUltimoAtraso;
            decimal maiorAtraso, mediaAtrasosRecebidos, mediaAtrasosAbertos, qtdRecebidosAtrasados, qtdAbertosAtrasados;
            ObterDadosAtraso(out maiorAtraso, out mediaAtrasosRecebidos, out mediaAtrasosAbertos, out qtdRecebidosAtrasados, out qtdAbertosAtrasados, out dataUltimoAtraso);

            if (dataUltimoAtraso > DateTime.MinValue)
                linha["DataUltimoAtraso"] = dataUltimoAtraso;

            linha["MaiorAtraso"] = maiorAtraso;
            linha["MediaAtrasosAbertos"] = mediaAtrasosAbertos;
            linha["MediaAtrasosRecebidos"] = mediaAtrasosRecebidos;
            // Decimal results go into Int32 columns; the DataTable converts them on assignment.
            linha["QuantidadeDocumentosRecebidosAtrasados"] = qtdRecebidosAtrasados;
            linha["QuantidadeDocumentosAbertosAtrasados"] = qtdAbertosAtrasados;
            linha["QuantidadeDocumentosAPrazo"] = ObterQuantidadeDocumentosAPrazo();
            linha["QuantidadeDocumentosAVista"] = ObterQuantidadeDocumentosAVista();
            linha["QuantidadeNotasFiscaisAVista"] = ObterQuantidadeNotasFiscais(true);
            linha["QuantidadeNotasFiscaisAPrazo"] = ObterQuantidadeNotasFiscais(false);
            linha["QuantidadeDocumentosAbertosNaoVencidos"] = ObterQuantidadeDocumentosAbertosNaoVencidos();
            linha["QuantidadeRecebimentosEmDia"] = ObterQuantidadeRecebimentosEmDia();
            linha["QuantidadeChequesDevolvidos"] = ObterQuantidadeChequesDevolvidos();

            linha["QuantidadeRecebimentosCartorio"] = ObterQuantidadeEmCartorio(true);
            linha["QuantidadeRecebimentosJudiciais"] = ObterQuantidadeRecebimentosJudiciais();
            linha["QuantidadeTitulosProtestados"] = ObterQuantidadeEmCartorio(false);

            decimal totalAberto, totalMovimentado;
            // The out arguments follow ObterTotais' parameter order, with totalMovimentado first.
            ObterTotais(out totalMovimentado, out totalAberto);
            linha["TotalAberto"] = totalAberto;
            linha["TotalMovimentado"] = totalMovimentado;
            tab.Rows.Add(linha);
        }

        /// <summary>
        /// Loads the three receipts of the client and company with the latest due dates, newest
        /// first; the limit mirrors QUANTIDADE_ULTIMOS_VENCIMENTOS but is written as a literal.
        /// </summary>
        private void PopularUltimosVencimentos()
        {
            // The client is wrapped in a filtered Clientes collection so its code can be selected
            // as a column of the joined receipt query.
            Clientes clientesFiltrados = new Clientes(brabevexPb);
            clientesFiltrados.FilterByAutoId(cliente.AutoId);

            DocumentosRecebidos docsRecebidos = new DocumentosRecebidos(brabevexPb);
            docsRecebidos.FilterByClienteDocumento(clientesFiltrados);
            docsRecebidos.FilterByEmpresaDocumento(empresa.Codigo);

            // baixas has no filter of its own; it only joins the receipt date into recs.
            DocumentosBaixas baixas = new DocumentosBaixas(brabevexPb);            

            Recebimentos recs = new Recebimentos(brabevexPb);
            recs.FilterByDocumentoBaixaRecebimento(baixas);
            recs.FilterByDocumentoReceberRecebimento(docsRecebidos);            

            // Each Select adds a column from its collection to the single query that recs.LoadSet
            // runs.
            baixas.SelectDataRecebimento();
            // Aliased to NumCliente so the loop can read it by that name.
            clientesFiltrados.SelectCodigoCliente("NumCliente");
            docsRecebidos.SelectDataVencimentoDocumento();
            docsRecebidos.SelectTotalaReceber();            
            recs.SelectValorPrincRecebidoRecebimento();
            
            // Sorting on the joined documents orders the receipt rows by due date.
            docsRecebidos.SortByDataVencimentoDocumento(true, 1);

            recs.LoadSet(false, 3);

            foreach (Recebimento recebimento in recs)
            {
                DataRow linha = tabUltimosVencimentos.NewRow();
                // The code is read as a generic property through LerDecimal, then cast to int for
                // the Int32 column.
                linha["NumCliente"] = (int) LerDecimal(recebimento, "NumCliente");
                linha["DataVencimento"] = LerDateTime(recebimento, DocumentosReceber.DataVencimentoDocumento_Name);
                linha["DataRecebimento"] = LerDateTime(recebimento, DocumentoBaixa.DataRecebimento_Name);
                linha["Valor"] = LerDecimal(recebimento, DocumentosReceber.TotalaReceber_Name);
                linha["ValorPago"] = LerDecimal(recebimento, Recebimento.ValorPrincRecebidoRecebimento_Name);
                tabUltimosVencimentos.Rows.Add(linha);
            }
        }

        /// <summary>
        /// Returns DateTime.MinValue when the collection is null or empty; callers treat that value
        /// as no date.
        /// </summary>
        private DateTime LerDateTime(BrabevexPersistentCollection colecao, string campo)
        {
            var retorno = DateTime.MinValue;
            if (colecao != null && colecao.HasObjects)
            {
                // MoveFirst makes every read start from the first row, the aggregate row for the
                // counting queries.
                colecao.MoveFirst();
                retorno = LerDateTime(colecao.CurrentObject, campo);
            }
            return retorno;
        }

        /// <summary>
        /// Returns DateTime.MinValue when the entity is null, lacks the property, or the value is
        /// null or DBNull.
        /// </summary>
        private DateTime LerDateTime(BrabevexPersistentObject entidade, string campo)
        {
            var retorno = DateTime.MinValue;
            if (entidade != null && entidade.ContainsProperty(campo))
            {
                var result = entidade.GetSProperty(campo);
                if (result != null && result != DBNull.Value)
                    retorno = Convert.ToDateTime(result);
            }
            return retorno;
        }

        /// <summary>
        /// Returns 0 when the collection is null or empty, so counts and sums of an empty result
        /// read as zero.
        /// </summary>
        private decimal LerDecimal(BrabevexPersistentCollection colecao, string campo)
        {
            decimal retorno = 0;
            if (colecao != null && colecao.HasObjects)
            {
                colecao.MoveFirst();
                retorno = LerDecimal(colecao.CurrentObject, campo);
            }
            return retorno;
        }

        /// <summary>
        /// Returns 0 when the entity is null, lacks the property, or the value is null or DBNull;
        /// other values go through Convert.ToDecimal.
        /// </summary>
        private decimal LerDecimal(BrabevexPersistentObject entidade, string campo)
        {
            decimal retorno = 0;
            if (entidade != null && entidade.ContainsProperty(campo))
            {
                var result = entidade.GetSProperty(campo);
                if (result != null && result != DBNull.Value)
                    retorno = Convert.ToDecimal(result);
            }
            return retorno;
        }

        #endregion
    }
}
