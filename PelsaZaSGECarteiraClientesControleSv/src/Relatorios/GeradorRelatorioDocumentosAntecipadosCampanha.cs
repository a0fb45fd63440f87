/*
 * Loads the prepayment documents for a report, together with the documents they were generated
 * from, and returns them as a DataSet. Gerar calls CarregarAntecipacoesCampanha, which chains
 * queries from launch stage through unit group, unit, sale proposal, receiving group and
 * installment down to the prepayment documents. It joins their status, write-offs and receipts,
 * and links a second document query for the originating documents. Optional filters are then added
 * to whichever query in the chain they concern. After the output fields and sort order are
 * declared, the originating-document query is loaded and kept in dadosAntecipacoesCampanha, whose
 * object set Entregar returns.
 */
using System;
using System.Data;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Relatorios
{
    using PelsaZa.SGE.Entidade;
    using Brabevex.Server.Control;
    using Brabevex.Server.Persistence;
    using Brabevex.Server.Persistence.Sql;

    public class GeradorRelatorioDocumentosAntecipadosCampanha : BrabevexControlSv
    {
        private Empresa _filtroEmpresa;
        private Empreendimento _filtroEmpreendimento;
        private EtapaLancamentoEmpreendimento _filtroEtapa;
        private Cliente _filtroCliente;
        /// <summary>
        /// DateTime.MinValue, which is also the value of a DateTime never assigned, means "unset"
        /// for every date filter; any later value adds a bound.
        /// </summary>
        private DateTime _filtroDataInicialVencimentoDocumentoCancelado;
        private DateTime _filtroDataFinalVencimentoDocumentoCancelado;
        private StatusDocumentosReceber _filtroStatus;
        private DateTime _filtroDataInicialSituacao;
        private DateTime _filtroDataFinalSituacao;

        /// <summary>
        /// Holds the loaded originating-document query between CarregarAntecipacoesCampanha and
        /// Entregar; it stays null until Gerar has run the load.
        /// </summary>
        private DocumentosRecebidos dadosAntecipacoesCampanha;

        public Empresa FiltroEmpresa
        {
            get { return this._filtroEmpresa; }
            set { this._filtroEmpresa = value; }
        }

        public Empreendimento FiltroEmpreendimento
        {
            get { return this._filtroEmpreendimento; }
            set { this._filtroEmpreendimento = value; }
        }

        public EtapaLancamentoEmpreendimento FiltroEtapa
        {
            get { return this._filtroEtapa; }
            set { this._filtroEtapa = value; }
        }

        public Cliente FiltroCliente
        {
            get { return this._filtroCliente; }
            set { this._filtroCliente = value; }
        }

        public DateTime FiltroDataInicialVencimentoDocumentoCancelado
        {
            get { return this._filtroDataInicialVencimentoDocumentoCancelado; }
            set { this._filtroDataInicialVencimentoDocumentoCancelado = value; }
        }

        public DateTime FiltroDataFinalVencimentoDocumentoCancelado
        {
            get { return this._filtroDataFinalVencimentoDocumentoCancelado; }
            set { this._filtroDataFinalVencimentoDocumentoCancelado = value; }
        }

        public StatusDocumentosReceber FiltroStatus
        {
            get { return this._filtroStatus; }
            set { this._filtroStatus = value; }
        }

        public DateTime FiltroDataInicialSituacao
        {
            get { return this._filtroDataInicialSituacao; }
            set { this._filtroDataInicialSituacao = value; }
        }

        public DateTime FiltroDataFinalSituacao
        {
            get { return this._filtroDataFinalSituacao; }
            set { this._filtroDataFinalSituacao = value; }
        }

        public GeradorRelatorioDocumentosAntecipadosCampanha(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
        }

        public DataSet Gerar()
        {
            // Loading must come first, because Entregar reads dadosAntecipacoesCampanha, which is
            // null before the load.
            this.CarregarAntecipacoesCampanha();
            return this.Entregar();
        }

        private void CarregarAntecipacoesCampanha()
        {
            // Hierarquia de empreendimento até o documento original
            EtapasLancamentoEmpreendimento etapas = new EtapasLancamentoEmpreendimento(this.brabevexPb);
            GruposUnidadesEmpreendimento grupos = new GruposUnidadesEmpreendimento(this.brabevexPb);
            // Each FilterBy that takes another collection links this query to the previous one.
            // Filters added later on etapas, grupos, unidades or propostas therefore narrow the
            // documents loaded at the end.
            grupos.FilterByEtapaLancamento(etapas);
            UnidadesEmpreendimento unidades = new UnidadesEmpreendimento(this.brabevexPb);
            unidades.FilterByQuadra(grupos);
            PropostasVendasUnidades propostas = new PropostasVendasUnidades(this.brabevexPb);
            propostas.FilterByUnidadeVendida(unidades);
            GruposRecebimentos grupos2 = new GruposRecebimentos(this.brabevexPb);
            grupos2.FilterByProposta(propostas);
            ParcelasGruposRecebimentos parcelas = new ParcelasGruposRecebimentos(this.brabevexPb);
            parcelas.FilterByGrupoRecebimentoOrigem(grupos2);

            //  Informações dos antecipados
            StatusDocumentosRecebidos status = new StatusDocumentosRecebidos(this.brabevexPb);
            DocumentosBaixas baixas = new DocumentosBaixas(this.brabevexPb);
            Recebimentos recebimentos = new Recebimentos(this.brabevexPb);
            // The left outer join keeps receipts that have no write-off, so the write-off credit
            // date can be null; FilterByPeriodoSituacao uses that null to switch to the settlement
            // date.
            recebimentos.FilterByDocumentoBaixaRecebimento(BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, baixas);
            DocumentosRecebidos documentosAntecipacao = new DocumentosRecebidos(this.brabevexPb);
            documentosAntecipacao.FilterByStatusDocumento(status);
            // A prepayment document must be referenced by an installment (inner join), while
            // receipts are optional (left outer join), so documents with no receipt still appear.
            this.InnerJoin(documentosAntecipacao, parcelas);
            this.LeftOuterJoin(documentosAntecipacao, recebimentos);

            // Informações dos documentos que geraram antecipações
            DocumentosRecebidos documentosOrigem = new DocumentosRecebidos(this.brabevexPb);
            // documentosOrigem is tied to documentosAntecipacao, and it is the query that gets
            // loaded, so every query joined above shapes its rows.
            documentosOrigem.FilterByDocumentoAntecipacao(documentosAntecipacao);

            // Filtros
            if (this.FiltroCliente != null)
            {
                propostas.FilterByClienteProposta(this.FiltroCliente);
            }
            if (this.FiltroEmpreendimento != null)
            {
                unidades.FilterByEmpreendimento(this.FiltroEmpreendimento);
            }
            if (this.FiltroEmpresa != null)
            {
                propostas.FilterByEmpresaProponente(this.FiltroEmpresa);
            }
            if (this.FiltroEtapa != null)
            {
                grupos.FilterByEtapaLancamento(this.FiltroEtapa);
            }
            // Both due-date bounds apply to the originating documents, not to the prepayments.
            // Each bound is added only when set, so setting just one gives an open-ended range.
            if (this.FiltroDataInicialVencimentoDocumentoCancelado > DateTime.MinValue)
            {
                documentosOrigem.FilterByDataVencimentoDocumento(">=", this.FiltroDataInicialVencimentoDocumentoCancelado);
            }
            if (this.FiltroDataFinalVencimentoDocumentoCancelado > DateTime.MinValue)
            {
                documentosOrigem.FilterByDataVencimentoDocumento("<=", this.FiltroDataFinalVencimentoDocumentoCancelado);
            }
            if (this.FiltroStatus != null)
            {
                // This adds a specific status on top of the earlier link between
                // documentosAntecipacao and status.
                documentosAntecipacao.FilterByStatusDocumento(this.FiltroStatus);
            }
            this.FilterByPeriodoSituacao(documentosAntecipacao);

            // Dados selecionados para os campos
            documentosAntecipacao.SelectAutoId("AntecipadoId");
            documentosAntecipacao.SelectNumeroDocumento("AntecipadoNumero");
            documentosAntecipacao.SelectDataEmissao("AntecipadoDataEmissao");
            documentosAntecipacao.SelectDataVencimentoDocumento("AntecipadoDataVencimento");
            documentosAntecipacao.SelectDataQuitacao("AntecipadoDataPrevista");
            documentosAntecipacao.SelectTotalaReceber("AntecipadoTotalaReceber");
            documentosAntecipacao.SelectTotalaReceberRenegociado("AntecipadoTotalRenegociacao");
            documentosAntecipacao.SelectTotalRecebido("AntecipadoTotalRecebido");
            documentosAntecipacao.SelectTotalPrincipalRecebido("AntecipadoTotalPrincipalRecebido");
            documentosOrigem.SelectAutoId("OriginalId");
            documentosOrigem.SelectNumeroDocumento("OriginalNumero");
            documentosOrigem.SelectDataEmissao("OriginalDataEmissao");
            documentosOrigem.SelectDataVencimentoDocumento("OriginalDataVencimento");
            documentosOrigem.SelectTotalaReceber("OriginalTotalaReceber");
            documentosOrigem.SelectTotalaReceberRenegociado("OriginalTotalRenegociacao");
            baixas.SelectDataCredito();
            status.SelectCodigo("Status");
            propostas.SelectContratoNumero();

            // Ordenações
            propostas.SortByContratoNumero();
            documentosAntecipacao.SortByDataVencimentoDocumento();
            documentosOrigem.SortByDocumentoAntecipacao();

            // Only documentosOrigem is loaded, and that query object is what Entregar later
            // exposes.
            documentosOrigem.LoadSet();
            this.dadosAntecipacoesCampanha = documentosOrigem;
        }

        /// <summary>
        /// A direct BrabevexFilterBy join: the prepayment's AutoId must equal the installment's
        /// DocumentoReceberCorrespondente, and as an inner join it drops documents that no
        /// installment references.
        /// </summary>
        private void InnerJoin(DocumentosRecebidos documentosAntecipacao, ParcelasGruposRecebimentos parcelas)
        {
            documentosAntecipacao.BrabevexFilterBy(0, "", 0, 
                DocumentosReceber.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN, parcelas, 
                ParcelaGrupoRecebimento.DocumentoReceberCorrespondente_Name, 0);
        }

        /// <summary>
        /// Same form as InnerJoin, but it matches Recebimento.DocumentoReceberRecebimento as a left
        /// outer join, so the document is kept even when no receipt matches.
        /// </summary>
        private void LeftOuterJoin(DocumentosRecebidos documentosAntecipacao, Recebimentos recebimentos)
        {
            documentosAntecipacao.BrabevexFilterBy(0, "", 0,
                DocumentosReceber.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, recebimentos,
                Recebimento.DocumentoReceberRecebimento_Name, 0);
        }

        /// <summary>
        /// Period filter on the situation date: the write-off credit date when present, otherwise
        /// the settlement date of the prepayment. No filter is added when neither end is set.
        /// </summary>
        private void FilterByPeriodoSituacao(DocumentosRecebidos documentosAntecipacao)
        {
            // The filter is added when either end is set; with both ends unset the method leaves
            // the query unchanged.
            if (this.FiltroDataInicialSituacao > DateTime.MinValue || this.FiltroDataFinalSituacao > DateTime.MinValue)
            {
                // Fallback bounds to 1900-01-01 and 9999-01-01 apply when one end is unset.
                DateTime dataInicial = this.FiltroDataInicialSituacao > DateTime.MinValue ? this.FiltroDataInicialSituacao : new DateTime(1900, 1, 1);
                DateTime dataFinal = this.FiltroDataFinalSituacao > DateTime.MinValue ? this.FiltroDataFinalSituacao : new DateTime(9999, 1, 1);
                // The situation date is the write-off DataCredito when it is not null, otherwise
                // DataQuitacao of the DocumentosReceber table named with a "1" suffix. Both
                // branches use the same inclusive bounds, written as yyyy-MM-dd text, so any time
                // part of the filter dates is dropped.
                string filtroDatas = "({0}.{1} is null and {2}.{3} >= '{4}' and {2}.{3} <= '{5}') OR ({0}.{1} is not null and {0}.{1} >= '{4}' and {0}.{1} <= '{5}')";
                filtroDatas = string.Format(filtroDatas,
                    DocumentoBaixa.MetaDef(this.Thread).TableName, DocumentoBaixa.DataCredito_Name,
                    DocumentosReceber.MetaDef(this.Thread).TableName + "1", DocumentosReceber.DataQuitacao_Name,
                    dataInicial.ToString("yyyy-MM-dd"), dataFinal.ToString("yyyy-MM-dd"));
                // Appended with AND to the filters already on documentosAntecipacao, so the period
                // can only narrow the result.
                documentosAntecipacao.BrabevexFilterBy(0, "AND", 1, filtroDatas, 1);
            }
        }

        private DataSet Entregar()
        {
            // Returns the object set of the query loaded in CarregarAntecipacoesCampanha, with the
            // field aliases chosen there as its column names.
            return this.dadosAntecipacoesCampanha.BrabevexObjectsSet;
        }
    }
}
