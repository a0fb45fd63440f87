/*
 * Builds an arrears report for sales contracts as of a reference date and places each installment
 * in a configured delay band. Gerar runs one joined query through linked persistence filter
 * objects. It then makes three passes over the loaded set in a fixed order: documents first, so
 * that receipts can be summed onto existing document rows, then receipts, then installments. After
 * the set is disposed, it computes days late and a band for each installment, totals received per
 * contract excluding intermediation series, and copies each contract's worst delay onto all its
 * installments. Set the filter properties and Faixas before calling Gerar, then read the detailed
 * tables from ObterResultadoAnalitico or the per-phase summary from ObterResultadoSintetico.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brabevex.App.Entities;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    /// <summary>
    /// The tables and tracking collections are created once per instance and Gerar does not clear
    /// them, so rows and tracked ids from an earlier run on the same instance stay in place.
    /// </summary>
    public class GeradorRelatorioInadimplenciaFaixaAtraso: BrabevexControlSv
    {
        /// <summary>
        /// Chooses which document date is stored in the Data column that delay is counted from:
        /// DATA_PREVISTA reads the quittance date column and DATA_VENCIMENTO reads the due date.
        /// </summary>
        public enum OpcoesDataBase { DATA_PREVISTA = 0, DATA_VENCIMENTO = 1};
        public enum OpcoesTipoSerie { INTERMEDIACOES = 0, OUTROS = 1, TODOS = 2 };
        /// <summary>
        /// This is the minimum number of band columns in the summary. Each band beyond this count
        /// gets a column of its own.
        /// </summary>
        public const int NUMERO_COLUNAS_FAIXAS = 8;

        private OpcoesDataBase _filtroDataBase;
        private OpcoesTipoSerie _filtroTiposSeries;
        /// <summary>
        /// This is the cutoff for contract dates, for the receipts that are counted and for
        /// measuring delay. Left at DateTime.MinValue, every one of those comparisons is made
        /// against the earliest possible date.
        /// </summary>
        private DateTime _filtroDataReferencia = DateTime.MinValue;
        /// <summary>
        /// When false, a document with any amount received by the reference date is treated as
        /// having no residual, so its installment shows zero days late.
        /// </summary>
        private bool _filtroResiduo = true;
        /// <summary>
        /// A null phase skips the phase filter; the enterprise and company are passed to their
        /// filters as they are.
        /// </summary>
        private Empreendimento _filtroEmpreendimento = null;
        private EtapaLancamentoEmpreendimento _filtroEtapa = null;
        private Empresa _filtroEmpresa = null;
        /// <summary>
        /// Bands are matched in list order with inclusive day ranges and the first match wins; the
        /// list index also picks the summary column.
        /// </summary>
        private List<FaixaAtrasoCarteira> _faixas;

        /// <summary>
        /// Holds the receipt ids already added to a document total, because the joined set repeats
        /// a receipt once per joined row.
        /// </summary>
        private List<int> rastreamentoRecebimentos = new List<int>();
        /// <summary>
        /// Maps a parcel id to the document row it was first seen with; delay for the parcel is
        /// read from that document.
        /// </summary>
        private Dictionary<int, DataRow> rastreamentoParcelas = new Dictionary<int, DataRow>();
        /// <summary>
        /// Maps a proposal id to the installment row with the most days late seen so far.
        /// </summary>
        private Dictionary<int, DataRow> diasMaiorAtrasoContrato = new Dictionary<int, DataRow>();
        /// <summary>
        /// Holds tabParcelas and tabDocumentos and is returned as it is for the detailed result.
        /// </summary>
        private DataSet ds;
        private DataTable tabParcelas;
        private DataTable tabDocumentos;

        public OpcoesDataBase FiltroDataBase
        {
            get
            {
                return _filtroDataBase;
            }
            set
            {
                _filtroDataBase = value;
            }
        }

        public OpcoesTipoSerie FiltroTiposSeries
        {
            get 
            { 
                return _filtroTiposSeries;
            }
            set
            {
                _filtroTiposSeries = value;
            }
        }

        public DateTime FiltroDataReferencia
        {
            get
            {
                return _filtroDataReferencia;
            }
            set
            {
                _filtroDataReferencia = value;
            }
        }

        public Boolean FiltroResiduo
        {
            get
            {
                return _filtroResiduo;
            }
            set
            {
                _filtroResiduo = value;
            }
        }

        public Empreendimento FiltroEmpreendimento
        {
            get
            {
                return _filtroEmpreendimento;
            }
            set
            {
                _filtroEmpreendimento = value;
            }
        }

        public EtapaLancamentoEmpreendimento FiltroEtapa
        {
            get
            {
                return _filtroEtapa;
            }
            set
            {
                _filtroEtapa = value;
            }
        }

        public Empresa FiltroEmpresa
        {
            get
            {
                return _filtroEmpresa;
            }
            set
            {
                _filtroEmpresa = value;
            }
        }

        public List<FaixaAtrasoCarteira> Faixas
        {
            get
            {
                return _faixas;
            }
            set
            {
                _faixas = value;
            }
        }

        public GeradorRelatorioInadimplenciaFaixaAtraso(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb)
        {
            // The schemas are built here, so the tables exist before Gerar fills them.
            IniciarEsquemaTabelas();
        }

        private void IniciarEsquemaTabelas()
        {
            IniciarEsquemaTabelaParcelas();
            IniciarEsquemaTabelaDocumentos();

            ds = new DataSet();
            ds.Tables.Add(tabParcelas);
            ds.Tables.Add(tabDocumentos);
        }

        private void IniciarEsquemaTabelaParcelas()
        {
            // The table is named Propostas but holds one row per installment. It is keyed by
            // ParcelaId so that Rows.Find can detect installments that were already added.
            tabParcelas = new DataTable("Propostas");

            tabParcelas.Columns.Add("PropostaId", typeof(Int32));
            DataColumn cParcelaId = tabParcelas.Columns.Add("ParcelaId", typeof(Int32));
            tabParcelas.Columns.Add("ClienteNome", typeof(String));
            tabParcelas.Columns.Add("ContratoNumero", typeof(Int32));
            tabParcelas.Columns.Add("ContratoData", typeof(DateTime));
            tabParcelas.Columns.Add("DiasAtraso", typeof(Int32));
            tabParcelas.Columns.Add("EtapaCodigo", typeof(String));
            tabParcelas.Columns.Add("EtapaDescricao", typeof(String));
            tabParcelas.Columns.Add("FaixaNumeroInicial", typeof(Int32));
            tabParcelas.Columns.Add("FaixaDescricao", typeof(String));
            tabParcelas.Columns.Add("TotalRecebidoExcetoIntermediacao", typeof(Decimal));
            tabParcelas.Columns.Add("ValorDocumentoParcela", typeof(Decimal));
            // These three columns are filled by SetMaiorAtraso from the contract's worst
            // installment.
            tabParcelas.Columns.Add("DiasMaiorAtrasoContrato", typeof(Int32));
            tabParcelas.Columns.Add("FaixaMaiorContratoNumeroInicial", typeof(Int32));
            tabParcelas.Columns.Add("FaixaMaiorContratoDescricao", typeof(String));

            tabParcelas.PrimaryKey = new DataColumn[] { cParcelaId };
        }

        private void IniciarEsquemaTabelaDocumentos()
        {
            // The table is keyed by DocumentoId, so each document gets exactly one row however
            // many joined rows repeat it.
            tabDocumentos = new DataTable("Documentos");

            DataColumn cDocumentoId = tabDocumentos.Columns.Add("DocumentoId", typeof(Int32));
            tabDocumentos.Columns.Add("ParcelaId", typeof(Int32));
            tabDocumentos.Columns.Add("Data", typeof(DateTime));
            tabDocumentos.Columns.Add("NumeroDocumento", typeof(String));
            tabDocumentos.Columns.Add("ValorPrincipal", typeof(Decimal)).DefaultValue = 0.0m;
            // The zero default lets the first receipt in AdicionarRecebimentoInedito add onto zero
            // instead of reading an empty value.
            tabDocumentos.Columns.Add("TotalRecebidoAteDataReferencia", typeof(Decimal)).DefaultValue = 0.0m;
            tabDocumentos.Columns.Add("ValorResidualNaDataReferencia", typeof(Decimal)).DefaultValue = 0.0m;

            tabDocumentos.PrimaryKey = new DataColumn[] { cDocumentoId };
        }

        public void Gerar()
        {
            // Order matters. Documents must be extracted before receipts, because
            // AdicionarRecebimentoInedito looks up the document row and throws if it is missing.
            // Delays must be computed before SetMaiorAtraso, which reads the per-contract rows
            // that CalcularDiasAtrasosParcelas records.
            ParcelasGruposRecebimentos cubo = ObterDadosPropostasParcelasDocumentosRecebimentos();

            ExtrairInformacaoDocumentosNaDataReferencia(cubo);
            ExtrairInformacaoRecebimentosNaDataReferencia(cubo);
            ExtrairInformacaoParcelas(cubo);

            // The loaded set is released once its data has been copied into the tables. The later
            // steps read only the tables and trackers, except
            // CalcularTotalRecebidoExcetoIntermediacao, which runs its own query for each
            // contract.
            cubo.Dispose();
            cubo = null;

            CalcularDiasAtrasosParcelas();
            CalcularTotalRecebidoExcetoIntermediacao();
            SetMaiorAtraso();
        }


        /// <summary>
        /// Links the filter objects into one query chain (phase, unit group, unit, person, client,
        /// proposal, series type, receipt group, documents with receipts, installments). It then
        /// adds value filters and the selected columns under the aliases the Ler helpers read.
        /// Nothing is loaded until cubo.LoadSet.
        /// </summary>
        private ParcelasGruposRecebimentos ObterDadosPropostasParcelasDocumentosRecebimentos()
        {
            EtapasLancamentoEmpreendimento etapaEmpreendimento = new EtapasLancamentoEmpreendimento(brabevexPb);

            GruposUnidadesEmpreendimento grupo = new GruposUnidadesEmpreendimento(brabevexPb);
            grupo.FilterByEtapaLancamento(etapaEmpreendimento);

            UnidadesEmpreendimento unidade = new UnidadesEmpreendimento(brabevexPb);
            unidade.FilterByQuadra(grupo);

            Pessoas pessoa = new Pessoas(brabevexPb);

            Clientes cliente = new Clientes(brabevexPb);
            cliente.FilterByPessoaCliente(pessoa);

            PropostasVendasUnidades proposta = new PropostasVendasUnidades(brabevexPb);
            proposta.FilterByClienteProposta(cliente);
            proposta.FilterByUnidadeVendida(unidade);

            TiposSeriesRecebimentos tipoSerie = new TiposSeriesRecebimentos(brabevexPb);

            GruposRecebimentos grupoRecebimentoOrigem = new GruposRecebimentos(brabevexPb);
            grupoRecebimentoOrigem.FilterByProposta(proposta);
            grupoRecebimentoOrigem.FilterByTipoSerie(tipoSerie);

            Recebimentos recebimentos= new Recebimentos(brabevexPb);

            DocumentosRecebidos documentos = new DocumentosRecebidos(brabevexPb);

            // A left outer join keeps documents that have no receipt, so unpaid documents still
            // produce rows and keep their full residual.
            LeftOuterJoin(documentos, recebimentos);

            ParcelasGruposRecebimentos cubo = new ParcelasGruposRecebimentos(brabevexPb);
            cubo.FilterByDocumentoReceberCorrespondente(documentos);
            cubo.FilterByGrupoRecebimentoOrigem(grupoRecebimentoOrigem);
            // Receipt groups flagged as replaced are excluded.
            grupoRecebimentoOrigem.FilterBySubstituido(false);

            // Only contracts signed on or before the reference date are included.
            proposta.FilterByContratoData("<=", FiltroDataReferencia);
            proposta.FilterByEmpresaProponente(FiltroEmpresa);

            grupo.FilterByEmpreendimento(FiltroEmpreendimento);

            // Without a phase filter, every phase of the enterprise is included.
            if (FiltroEtapa != null)
            {
                grupo.FilterByEtapaLancamento(FiltroEtapa);
            }

            switch (FiltroTiposSeries)
            {
                case OpcoesTipoSerie.INTERMEDIACOES:
                    tipoSerie.FilterByIntermediacao(true);
                    break;

                case OpcoesTipoSerie.OUTROS:
                    tipoSerie.FilterByIntermediacao(false);
                    break;
            }

            FiltrarParaIgnorarDistratadosAntesData(proposta, FiltroDataReferencia);

            // The aliases given here, such as DocumentoId, ValorPrincipal and ParcelaId, are the
            // column names the Ler helpers read from each loaded row.
            documentos.SelectAutoId("DocumentoId");
            documentos.SelectDataQuitacao();
            documentos.SelectDataVencimentoDocumento();
            documentos.SelectNumeroDocumento();
            documentos.SelectTotalaReceber("ValorPrincipal");
            documentos.SelectTotalaReceberRenegociado("ValorPrincipalRenegociado");
            documentos.SelectTotalPrincipalRecebido("ValorPrincipalRecebido");

            cubo.SelectAutoId("ParcelaId");

            recebimentos.SelectAutoId("RecebimentoId");
            recebimentos.SelectDataRecebimento();
            recebimentos.SelectValorPrincRecebidoRecebimento();

            etapaEmpreendimento.SelectCodigo("EtapaCodigo");
            etapaEmpreendimento.SelectDescricao("EtapaDescricao");

            pessoa.SelectNome("ClienteNome");

            proposta.SelectAutoId("PropostaId");
            proposta.SelectContratoData();
            proposta.SelectContratoDataDistrato();
            proposta.SelectContratoNumero();

            // This single load runs the whole linked query; the three extraction passes then
            // enumerate its result.
            cubo.LoadSet();

            return cubo;
        }

        /// <summary>
        /// Keeps proposals whose cancellation date is null or later than the reference date, with
        /// the two conditions joined by OR. Contracts cancelled on or before that date drop out.
        /// </summary>
        private void FiltrarParaIgnorarDistratadosAntesData(PropostasVendasUnidades propostas, DateTime dataReferencia)
        {
            propostas.FilterByContratoDataDistrato(0, "", 1, "=", null, 0);
            propostas.FilterByContratoDataDistrato(0, "OR", 0, ">", dataReferencia, 1);
        }

        private void LeftOuterJoin(DocumentosRecebidos documentos, Recebimentos recebimentos)
        {
            // Joins on the document id being equal to the receipt's document reference.
            documentos.BrabevexFilterBy(0, "", 0, DocumentosReceber.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, 
                recebimentos, Recebimento.DocumentoReceberRecebimento_Name, 0);
        }

        private void ExtrairInformacaoDocumentosNaDataReferencia(ParcelasGruposRecebimentos cubo)
        {
            // MoveFirst rewinds the set, because the same set is enumerated again by the receipt
            // and installment passes.
            if (cubo.HasObjects) cubo.MoveFirst();

            foreach (ParcelaGrupoRecebimento dados in cubo)
            {
                ExtrairInformacaoDocumentoNaDataReferencia(dados);
            }
        }

        /// <summary>
        /// Creates one document row per DocumentoId. Joined rows repeat once per receipt, so only
        /// the first of them creates the row.
        /// </summary>
        private void ExtrairInformacaoDocumentoNaDataReferencia(ParcelaGrupoRecebimento dados)
        {
            // 1. Verifica se o documento existe e ignora os demais campos para agrupa-los.
            int id = LerIdDocumento(dados);
            DataRow row = tabDocumentos.Rows.Find(id);

            if (row == null)
            {
                row = AdicionarDocumentoInedito(dados);
            }

            // Tracking also runs for repeated rows, so a parcel that appears only on a later row
            // of an existing document is still mapped to that document.
            RastrearParcela(dados, row);
        }

        private void RastrearParcela(ParcelaGrupoRecebimento dados, DataRow row)
        {
            int id = LerIdParcela(dados);
            // Nao incluir duplicidades para nao mascarar problemas do banco.
            if (!rastreamentoParcelas.ContainsKey(id))
            {
                rastreamentoParcelas.Add(id, row);
            }
        }

        /// <summary>
        /// The residual starts equal to the principal, and receipts up to the reference date lower
        /// it later. The row keeps the ParcelaId of the first parcel seen with this document.
        /// </summary>
        private DataRow AdicionarDocumentoInedito(ParcelaGrupoRecebimento dados)
        {
            int idParcela = LerIdParcela(dados);

            DataRow row = tabDocumentos.NewRow();
            row["ParcelaId"] = idParcela;
            row["DocumentoId"] = LerIdDocumento(dados);
            row["NumeroDocumento"] = LerNumeroDocumento(dados);
            row["ValorPrincipal"] = LerValorPrincipal(dados);
            row["ValorResidualNaDataReferencia"] = LerValorPrincipal(dados);
            // Data is the date that delay is counted from, chosen by FiltroDataBase.
            row["Data"] = FiltroDataBase == OpcoesDataBase.DATA_PREVISTA ? LerDataPrevisao(dados) : LerDataVencimento(dados);

            tabDocumentos.Rows.Add(row);

            return row;
        }

        private void ExtrairInformacaoRecebimentosNaDataReferencia(ParcelasGruposRecebimentos cubo)
        {
            if (cubo.HasObjects) cubo.MoveFirst();

            foreach (ParcelaGrupoRecebimento dados in cubo)
            {
                ExtrairInformacaoRecebimentoNaDataReferencia(dados);
            }
        }

        private void ExtrairInformacaoRecebimentoNaDataReferencia(ParcelaGrupoRecebimento dados)
        {
            // Receipts dated after the reference date are ignored, so a document paid later still
            // counts as open at the reference date.
            DateTime dataRecebimento = LerDataRecebimento(dados);

            // 1. Somar valores recebidos que ocorreram antes da data referencia
            if (dataRecebimento <= FiltroDataReferencia)
            {
                // Nota-se que quando um  recebimento ocorre, as subcollections de Recebimentos, DocumentosRecebidos estarão
                // com dados repetidos e é nescessario identificar o Recebimento a fim de evitar somá-lo mais de uma vez.

                // 1.1. Verificar se é um Recebimento que ainda não foi lançado.
                if (ContemRecebimentoIneditoEm(dados))
                {
                    AdicionarRecebimentoInedito(dados);
                }
            }
        }

        /// <summary>
        /// Accumulates received principal on the document row and recomputes the residual as
        /// principal minus the accumulated amount. Example: principal 1000 with receipts of 300 and
        /// then 200 gives 500 received and 500 residual after the second receipt.
        /// </summary>
        private void AdicionarRecebimentoInedito(ParcelaGrupoRecebimento dados)
        {
            // 1.1. Obter dados do DocumentoRecebido correspondente na tabela de Documentos e
            // Atualizar o valor recebido e o valor residual.
            int idDocumento = LerIdDocumento(dados);

            // The document pass over the same set has already added a row for each DocumentoId,
            // which is why it has to run before this pass.
            DataRow rowDocumento = tabDocumentos.Rows.Find(idDocumento);

            if (rowDocumento != null)
            {
                decimal total = LerValorPrincipal(rowDocumento);  // previsto em contrato
                decimal recebido = LerValorPrincipalRecebido(dados);
                decimal totalRecebidoAteReferencia = recebido + LerTotalRecebidoAteDataReferencia(rowDocumento);

                rowDocumento["TotalRecebidoAteDataReferencia"] = totalRecebidoAteReferencia;
                rowDocumento["ValorResidualNaDataReferencia"] = total - totalRecebidoAteReferencia;
            }
            else
            {
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Reports whether the receipt id is new and records it in the same call, so a second call
        /// with the same id returns false. The lookup is a linear search over the list.
        /// </summary>
        private Boolean ContemRecebimentoIneditoEm(ParcelaGrupoRecebimento dados)
        {
            int id = LerIdRecebimento(dados);

            if (rastreamentoRecebimentos.Contains(id))
            {
                return false;
            }
            else
            {
                rastreamentoRecebimentos.Add(id);

                return true;
            }
        }

        private void ExtrairInformacaoParcelas(ParcelasGruposRecebimentos cubo)
        {
            if (cubo.HasObjects) cubo.MoveFirst();

            foreach (ParcelaGrupoRecebimento dados in cubo)
            {
                ExtrairInformacaoParcela(dados);
            }
        }

        private void ExtrairInformacaoParcela(ParcelaGrupoRecebimento dados)
        {
            int idParcela = LerIdParcela(dados);

            // Creates one row per installment; later joined rows for the same installment are
            // skipped.
            DataRow rowParcela = tabParcelas.Rows.Find(idParcela);

            if (rowParcela == null)
            {
                rowParcela = AdicionarParcelaInedita(dados);
            }
        }

        /// <summary>
        /// ValorDocumentoParcela is principal plus renegotiated principal minus principal received,
        /// all taken from the document's own totals and not from the reference-date sums. Example:
        /// 1000 + 200 - 400 = 800.
        /// </summary>
        private DataRow AdicionarParcelaInedita(ParcelaGrupoRecebimento dados)
        {
            DataRow row = tabParcelas.NewRow();

            row["PropostaId"] = LerIdProposta(dados);
            row["ParcelaId"] = LerIdParcela(dados);
            row["ClienteNome"] = LerClienteNome(dados);
            row["ContratoNumero"] = LerContratoNumero(dados);
            row["ContratoData"] = LerContratoData(dados);
            row["EtapaCodigo"] = LerEtapaCodigo(dados);
            row["EtapaDescricao"] = LerEtapaDescricao(dados);
            row["ValorDocumentoParcela"] = LerValorPrincipal(dados) + LerValorPrincipalRenegociado(dados)
                                         - LerValorDocumentoPrincipalRecebido(dados);

            tabParcelas.Rows.Add(row);

            return row;
        }

        private void CalcularDiasAtrasosParcelas()
        {
            // Sets days late and a band for each installment. An installment with no band, which
            // happens only at zero days when no band covers zero, is removed after the loop,
            // because rows cannot be removed from the collection while it is being enumerated.
            Boolean existeFaixaZeroParametrizada = ExisteFaixaZeroParametrizada();
            List<DataRow> descartes = new List<DataRow>();

            foreach (DataRow rowParcela in tabParcelas.Rows)
            {
                Int32 idParcela = LerIdParcela(rowParcela);

                int diasAtraso = CalcularDiasAtraso(idParcela);
                FaixaAtrasoCarteira faixa = DeterminarFaixaAtraso(diasAtraso, existeFaixaZeroParametrizada);

                if (faixa != null)
                {
                    rowParcela["DiasAtraso"] = diasAtraso;
                    rowParcela["FaixaNumeroInicial"] = faixa.NumeroDiasInicial;
                    rowParcela["FaixaDescricao"] = faixa.Descricao;
                }
                else
                {
                    descartes.Add(rowParcela);
                }

                // This is called for discarded rows too. A discarded row has zero days, so any
                // later installment of the same contract with more days late replaces it.
                MemorizarMaiorAtrasoContratoAteAgora(rowParcela, diasAtraso);
            }

            foreach (DataRow descarte in descartes)
                tabParcelas.Rows.Remove(descarte);
        }

        private void SetMaiorAtraso()
        {
            // Each remaining row's proposal has an entry, since
            // MemorizarMaiorAtrasoContratoAteAgora ran for every row before any row was removed.
            foreach (DataRow rowParcela in tabParcelas.Rows)
            {
                Int32 idPropostaContratada = LerIdProposta(rowParcela);
                DataRow rowParcelaMaiorAtraso = diasMaiorAtrasoContrato[idPropostaContratada];

                rowParcela["DiasMaiorAtrasoContrato"] = rowParcelaMaiorAtraso["DiasAtraso"];
                rowParcela["FaixaMaiorContratoNumeroInicial"] = rowParcelaMaiorAtraso["FaixaNumeroInicial"];
                rowParcela["FaixaMaiorContratoDescricao"] = rowParcelaMaiorAtraso["FaixaDescricao"];
            }
        }

        /// <summary>
        /// The strict comparison keeps the earlier row when two installments tie.
        /// </summary>
        private void MemorizarMaiorAtrasoContratoAteAgora(DataRow rowParcela, int diasAtraso)
        {
            int idPropostaContratada = LerIdProposta(rowParcela);

            if (!diasMaiorAtrasoContrato.ContainsKey(idPropostaContratada))
            {
                diasMaiorAtrasoContrato.Add(idPropostaContratada, rowParcela);
            }
            else
            {
                if (diasAtraso > LerDiasAtraso(diasMaiorAtrasoContrato[idPropostaContratada]))
                    diasMaiorAtrasoContrato[idPropostaContratada] = rowParcela;
            }
        }

        /// <summary>
        /// True when some band covers zero days.
        /// </summary>
        private Boolean ExisteFaixaZeroParametrizada()
        {
            int indiceFaixaAtraso = EncontrarFaixaAtraso(0);

            return (indiceFaixaAtraso >= 0);
        }

        /// <summary>
        /// Example: reference date 10 March, document date 1 March and residual 50 give 9 days. A
        /// fully paid document, or one dated on or after the reference date, gives 0. TimeSpan.Days
        /// counts whole days only.
        /// </summary>
        private int CalcularDiasAtraso(int idParcela)
        {
            decimal valorResidual = ObterValorResidual(idParcela);

            DataRow rowDocumento = rastreamentoParcelas[idParcela];

            DateTime data = LerDataDocumento(rowDocumento);

            int diasAtraso = 0;

            if (valorResidual > 0 && data < FiltroDataReferencia)
            {
                diasAtraso = (FiltroDataReferencia - data).Days;
            }

            return diasAtraso;
        }

        /// <summary>
        /// With FiltroResiduo false, any payment made up to the reference date sets the residual to
        /// zero, so partly paid documents are not counted as late.
        /// </summary>
        private decimal ObterValorResidual(int idParcela)
        {
            DataRow rowDocumento = rastreamentoParcelas[idParcela];

            decimal valorResidual = LerValorResidualNaDataReferencia(rowDocumento);

            if (FiltroResiduo == false)
            {
                decimal recebido = LerTotalRecebidoAteDataReferencia(rowDocumento);

                if (recebido > 0)
                {
                    valorResidual = 0;
                }
            }

            return valorResidual;
        }

        private FaixaAtrasoCarteira DeterminarFaixaAtraso(int diasAtraso, 
            Boolean existeFaixaZeroParametrizada)
        {
            // A null result tells the caller to discard the installment.
            int indexFaixaAtraso = DeterminarIndiceFaixaAtraso(diasAtraso, existeFaixaZeroParametrizada);

            return indexFaixaAtraso >= 0 ? Faixas[indexFaixaAtraso] : null;
        }

        /// <summary>
        /// Returns -1 only for zero days when no band covers zero. Any other day count that falls
        /// outside every band raises an error through Thread.Exception and then throws with its
        /// description.
        /// </summary>
        private int DeterminarIndiceFaixaAtraso(int diasAtraso, Boolean existeFaixaZeroParametrizada)
        {
            int indice = EncontrarFaixaAtraso(diasAtraso);

            if (indice < 0)
            {
                if (diasAtraso == 0 && !existeFaixaZeroParametrizada)
                {
                    return indice;
                }

                Thread.Exception.Raise("OfficeManager", 2, "Não há faixa de atraso para " + diasAtraso + " dias");
                throw new Exception(Thread.Exception.FullDescription);
            }

            return indice;
        }

        /// <summary>
        /// Searches the list in order with inclusive bounds, skipping null entries; a null Faixas
        /// list gives -1. Example: bands 0-0, 1-30 and 31-60 with 45 days give index 2.
        /// </summary>
        private int EncontrarFaixaAtraso(int diasAtraso)
        {
            int indexFaixaAtraso = -1;

            if (Faixas != null)
            {
                for (int i = 0; i < Faixas.Count; i++)
                {
                    FaixaAtrasoCarteira faixa = Faixas[i];

                    if (faixa != null && faixa.NumeroDiasInicial <= diasAtraso &&
                        diasAtraso <= faixa.NumeroDiasFinal)
                    {
                        indexFaixaAtraso = i;
                        break;
                    }
                }
            }

            return indexFaixaAtraso;
        }

        /// <summary>
        /// Caches one total per proposal, so installments of the same contract reuse a single query
        /// result.
        /// </summary>
        private void CalcularTotalRecebidoExcetoIntermediacao()
        {
            Dictionary<int, decimal> tabTotaisRecebidos = new Dictionary<int, decimal>();

            for (int i = tabParcelas.Rows.Count - 1; i >= 0; i--)
            {
                DataRow row = tabParcelas.Rows[i];

                int idPropostaContratada = LerIdProposta(row);

                decimal total = 0.0m;

                if (tabTotaisRecebidos.ContainsKey(idPropostaContratada))
                {
                    total = tabTotaisRecebidos[idPropostaContratada];
                }
                else
                {
                    total = CalcularTotalRecebidoContrato(idPropostaContratada);
                    tabTotaisRecebidos.Add(idPropostaContratada, total);
                }

                row["TotalRecebidoExcetoIntermediacao"] = total;
            }
        }

        /// <summary>
        /// Runs a separate query over all receipts of the contract, across every series type and
        /// with no reference-date cutoff. It returns the total received minus the part that came
        /// from intermediation series.
        /// </summary>
        private decimal CalcularTotalRecebidoContrato(int idPropostaContratada)
        {
            PropostasVendasUnidades proposta = new PropostasVendasUnidades(brabevexPb);
            proposta.FilterByAutoId(idPropostaContratada);

            TiposSeriesRecebimentos ts = new TiposSeriesRecebimentos(brabevexPb);

            GruposRecebimentos gr = new GruposRecebimentos(brabevexPb);
            gr.FilterByTipoSerie(ts);
            gr.FilterByProposta(proposta);

            ParcelasGruposRecebimentos pgr = new ParcelasGruposRecebimentos(brabevexPb);
            pgr.FilterByGrupoRecebimentoOrigem(gr);

            pgr.SelectDocumentoReceberCorrespondente();

            DocumentosRecebidos dr = new DocumentosRecebidos(brabevexPb);

            // inner... pgr e dr
            dr.BrabevexFilterBy(0, "", 0, DocumentosReceber.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN,
                pgr, ParcelaGrupoRecebimento.DocumentoReceberCorrespondente_Name, 0);

            Recebimentos recebimentos = new Recebimentos(brabevexPb);

            // inner... dr e recebimentos
            recebimentos.FilterByDocumentoReceberRecebimento(dr);

            ts.SelectIntermediacao();
            recebimentos.SelectAutoId();
            recebimentos.SelectValorRecebidoRecebimento();

            // Sorting by id puts duplicate receipts next to each other, so comparing each id with
            // the previous one is enough to skip them.
            recebimentos.SortByAutoId();
            recebimentos.LoadSet();

            decimal total = 0.0m;
            decimal totalIntermediacao = 0.0m;
            int last = 0; // corrige recebimentos duplicados existentes na collection

            // Example: receipt 5 worth 100 appearing twice, plus receipt 7 worth 50 from an
            // intermediation series, gives a total of 150, intermediation of 50 and a result of
            // 100.
            foreach (Recebimento r in recebimentos)
            {
                int idRecebimento = UtilidadesSv.LerInt(r, Recebimento.AutoId_Name);

                if (idRecebimento != last)
                {
                    Boolean intermediacao = UtilidadesSv.LerBoolean(r, TipoSerieRecebimento.Intermediacao_Name);
                    decimal valor = UtilidadesSv.LerDecimal(r, Recebimento.ValorRecebidoRecebimento_Name);

                    total += valor;

                    if (intermediacao) totalIntermediacao += valor;
                }

                last = idRecebimento;
            }

            proposta.Dispose();
            proposta = null;

            gr.Dispose();
            gr = null;

            pgr.Dispose();
            pgr = null;

            dr.Dispose();
            dr = null;

            recebimentos.Dispose();
            recebimentos = null;

            return total - totalIntermediacao;
        }

        /// <summary>
        /// Returns the same DataSet instance that Gerar fills, holding the Propostas (installment)
        /// and Documentos tables.
        /// </summary>
        public DataSet ObterResultadoAnalitico()
        {
            return ds;
        }

        /// <summary>
        /// Builds a new summary on each call from the installment rows, so it must be called after
        /// Gerar.
        /// </summary>
        public DataSet ObterResultadoSintetico()
        {
            return Sintetizar(ds);
        }

        /// <summary>
        /// Builds one row per phase code, holding a count and a value per band plus overall totals.
        /// A band at list index i lands in column Faixa(i + 1), and at least NUMERO_COLUNAS_FAIXAS
        /// such columns exist, with one more for each extra band.
        /// </summary>
        private DataSet Sintetizar(DataSet analitico)
        {
            DataTable sintetico = DefinirEsquemaTabelaSintetica();
            
            foreach (DataRow rowParcela in tabParcelas.Rows)
            {
                // Installments are grouped by phase code, which is the summary table's key, so
                // Rows.Find returns the phase row if it already exists.
                string codigo = (string)rowParcela["EtapaCodigo"];

                DataRow row = sintetico.Rows.Find(codigo);

                if (row == null)
                {
                    row = sintetico.NewRow();

                    row["EtapaCodigo"] = codigo;
                    row["EtapaDescricao"] = rowParcela["EtapaDescricao"];

                    sintetico.Rows.Add(row);
                }

                int diasAtraso = LerDiasAtraso(rowParcela);
                
                // The band is looked up again against the current Faixas. Installments without a
                // band were removed in CalcularDiasAtrasosParcelas.
                string colunaFaixa = EncontrarColunaFaixaAtraso(diasAtraso);

                // The casts work because every count and value column defaults to zero. Example:
                // band index 2 adds 1 to Faixa3 and to Total, and adds the value to
                // Faixa3ValorReceber and TotalValorReceber.
                row[colunaFaixa] = 1 + (int)row[colunaFaixa];
                row["Total"] = 1 + (int)row["Total"];

                decimal valor = LerValorDocumentoParcela(rowParcela);

                row[colunaFaixa + "ValorReceber"] = valor + (decimal)row[colunaFaixa + "ValorReceber"];
                row["TotalValorReceber"] = valor + (decimal)row["TotalValorReceber"];
            }

            DataSet ds = new DataSet();
            ds.Tables.Add(sintetico);

            return ds;
        }

        private DataTable DefinirEsquemaTabelaSintetica()
        {
            DataTable t = new DataTable("Result");

            DataColumn colunaEtapaCodigo = t.Columns.Add("EtapaCodigo", typeof(String));

            t.Columns.Add("EtapaDescricao", typeof(String));
            t.Columns.Add("Total", typeof(Int32)).DefaultValue = 0;
            t.Columns.Add("TotalValorReceber", typeof(Decimal)).DefaultValue = 0m;

            // Example: with 3 bands, columns Faixa1 to Faixa8 exist; with 10 bands, Faixa1 to
            // Faixa10 exist.
            int numeroColunas = Math.Max(NUMERO_COLUNAS_FAIXAS, Faixas != null ? Faixas.Count : 0);

            for (int i = 1; i <= numeroColunas; i++)
            {
                t.Columns.Add(DefinirNomeColunaFaixa(i), typeof(Int32)).DefaultValue = 0;

                // Valor
                t.Columns.Add(DefinirNomeColunaFaixa(i) + "ValorReceber", typeof(Decimal)).DefaultValue = 0m;
            }

            t.PrimaryKey = new DataColumn[] { colunaEtapaCodigo };

            return t;
        }

        /// <summary>
        /// Band index i maps to column Faixa(i + 1); an empty string is returned when no band
        /// applies.
        /// </summary>
        private string EncontrarColunaFaixaAtraso(int diasAtraso)
        {
            Boolean existeFaixaZeroParametrizada = ExisteFaixaZeroParametrizada();
            int indice = DeterminarIndiceFaixaAtraso(diasAtraso, existeFaixaZeroParametrizada);

            if (indice >= 0)
                return DefinirNomeColunaFaixa(indice + 1);

            return string.Empty;
        }

        private String DefinirNomeColunaFaixa(int i)
        {
            return "Faixa" + i;
        }

        private string LerClienteNome(ParcelaGrupoRecebimento dados)
        {
            return UtilidadesSv.LerString(dados, "ClienteNome");
        }

        private DateTime LerContratoData(ParcelaGrupoRecebimento dados)
        {
            return UtilidadesSv.LerDateTime(dados, PropostaVendaUnidade.ContratoData_Name);
        }

        private int LerContratoNumero(ParcelaGrupoRecebimento dados)
        {
            return UtilidadesSv.LerInt(dados, PropostaVendaUnidade.ContratoNumero_Name);
        }

        private DateTime LerDataDocumento(DataRow rowDocumento)
        {
            return UtilidadesSv.LerDateTime(rowDocumento, "Data");
        }

        private DateTime LerDataPrevisao(ParcelaGrupoRecebimento dados)
        {
            // The DATA_PREVISTA option reads the document's quittance date column.
            return UtilidadesSv.LerDateTime(dados, DocumentosReceber.DataQuitacao_Name);
        }

        private DateTime LerDataRecebimento(ParcelaGrupoRecebimento dados)
        {
            return UtilidadesSv.LerDateTime(dados, Recebimento.DataRecebimento_Name);
        }

        private DateTime LerDataVencimento(ParcelaGrupoRecebimento dados)
        {
            return UtilidadesSv.LerDateTime(dados, DocumentosReceber.DataVencimentoDocumento_Name);
        }

        private int LerDiasAtraso(DataRow row)
        {
            return UtilidadesSv.LerInt(row, "DiasAtraso");
        }

        private string LerEtapaDescricao(ParcelaGrupoRecebimento dados)
        {
            return UtilidadesSv.LerString(dados, "EtapaDescricao");
        }

        private string LerEtapaCodigo(ParcelaGrupoRecebimento dados)
        {
            return UtilidadesSv.LerString(dados, "EtapaCodigo");
        }

        private int LerIdDocumento(ParcelaGrupoRecebimento dados)
        {
            // Reads the value under the alias set in
            // ObterDadosPropostasParcelasDocumentosRecebimentos; the other Ler helpers follow the
            // same pattern.
            return UtilidadesSv.LerInt(dados, "DocumentoId");
        }

        private String LerNumeroDocumento(ParcelaGrupoRecebimento dados)
        {
            return UtilidadesSv.LerString(dados, "NumeroDocumento");
        }

        private Int32 LerIdParcela(DataRow row)
        {
            return UtilidadesSv.LerInt(row, "ParcelaId");
        }

        private Int32 LerIdParcela(ParcelaGrupoRecebimento dados)
        {
            return UtilidadesSv.LerInt(dados, "ParcelaId");
        }

        private int LerIdProposta(DataRow row)
        {
            return UtilidadesSv.LerInt(row, "PropostaId");
        }

        private int LerIdProposta(ParcelaGrupoRecebimento dados)
        {
            return UtilidadesSv.LerInt(dados, "PropostaId");
        }

        private int LerIdRecebimento(ParcelaGrupoRecebimento dados)
        {
            return UtilidadesSv.LerInt(dados, "RecebimentoId");
        }

        private decimal LerTotalRecebidoAteDataReferencia(DataRow rowDocumento)
        {
            return UtilidadesSv.LerDecimal(rowDocumento, "TotalRecebidoAteDataReferencia");
        }

        private decimal LerValorPrincipal(DataRow row)
        {
            return UtilidadesSv.LerDecimal(row, "ValorPrincipal");
        }

        private decimal LerValorPrincipal(ParcelaGrupoRecebimento dados)
        {
            return UtilidadesSv.LerDecimal(dados, "ValorPrincipal");
        }

        /// <summary>
        /// Reads the principal received by this single receipt, unlike
        /// LerValorDocumentoPrincipalRecebido, which reads the document's total received principal.
        /// </summary>
        private decimal LerValorPrincipalRecebido(ParcelaGrupoRecebimento dados)
        {
            return UtilidadesSv.LerDecimal(dados, Recebimento.ValorPrincRecebidoRecebimento_Name);
        }

        private decimal LerValorDocumentoPrincipalRecebido(ParcelaGrupoRecebimento dados)
        {
            return UtilidadesSv.LerDecimal(dados, "ValorPrincipalRecebido");
        }

        private decimal LerValorPrincipalRenegociado(ParcelaGrupoRecebimento dados)
        {
            return UtilidadesSv.LerDecimal(dados, "ValorPrincipalRenegociado");
        }

        private decimal LerValorResidualNaDataReferencia(DataRow rowDocumento)
        {
            return UtilidadesSv.LerDecimal(rowDocumento, "ValorResidualNaDataReferencia");
        }

        private decimal LerValorDocumentoParcela(DataRow rowDocumento)
        {
            return UtilidadesSv.LerDecimal(rowDocumento, "ValorDocumentoParcela");
        }
    }
}
