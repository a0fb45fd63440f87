/*
 * Builds a balance-due report as a single DataTable for one contracted sales proposal, with one
 * row per pair of installment and receipt. Gerar first checks the proposal filter, then loads the
 * installments in one joined query. It then folds each joined row into the table, using three id
 * lists so that each complement, document and receipt is counted only once. If
 * AtualizacaoParcelasComoNaMudancaPlano is set, it then overwrites the amounts of open financing
 * installments with values from a simulated plan change at DataReferencia. The table, its dedup
 * lists and the filters are instance state, so one instance serves one report.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using PelsaZa.OfficeManager.ControleEntidadesSv;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    public class GeradorRelatorioSaldoDevedor : BrabevexControlSv
    {
        /// <summary>
        /// When true, Gerar runs the plan-change simulation after the table is filled; it is false
        /// by default.
        /// </summary>
        private bool _atualizacaoParcelasComoNaMudancaPlano = false;
        /// <summary>
        /// Reference date for days overdue and for the plan-change simulation; it defaults to today
        /// at midnight.
        /// </summary>
        private DateTime _dataReferencia = DateTime.Today;
        private PropostaVendaUnidade _filtroProposta;
        private ConfiguracaoCarteiraClientes config;
        private DataTable tab;

        /// <summary>
        /// Ids of complementary entries already added to some row's ValorTotalComplementar; they
        /// are boxed ints, and Contains compares them by value.
        /// </summary>
        private ArrayList memorizadorComplementos = new ArrayList();

        /// <summary>
        /// Ids of documents whose values have already been written to a row; they are shared across
        /// all rows, not kept per row.
        /// </summary>
        private ArrayList memorizadorDocumentos = new ArrayList();

        /// <summary>
        /// Ids of receipts whose received value has already been written to a row.
        /// </summary>
        private ArrayList memorizadorRecebimentos = new ArrayList();

        public GeradorRelatorioSaldoDevedor(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb)
        {
            // The schema must exist before any row lookup, because
            // CriarOuEncontrarLinhaParcelaRecebimento searches tab by its primary key.
            tab = DefinirEsquemaTabela();
            config = new ControleConfiguracaoCarteiraClientes(brabevexPb).ObterConfiguracaoEmpresaCorrente(false);
        }

        public PropostaVendaUnidade FiltroProposta
        {
            get { return _filtroProposta; }
            set { _filtroProposta = value; }
        }

        public bool AtualizacaoParcelasComoNaMudancaPlano
        {
            get { return _atualizacaoParcelasComoNaMudancaPlano; }
            set { _atualizacaoParcelasComoNaMudancaPlano = value; }
        }

        public DateTime DataReferencia
        {
            get { return _dataReferencia; }
            set { _dataReferencia = value; }
        }

        /// <summary>
        /// Returns the table row for this installment and receipt pair, creating it on first sight.
        /// The joined query repeats the same pair once for each complement and reversal row, so
        /// later repeats reuse the row and only the calculated values in PreencherValoresCalculados
        /// change.
        /// </summary>
        private DataRow CriarOuEncontrarLinhaParcelaRecebimento(ParcelaGrupoRecebimento dadosParcela)
        {
            var idParcela = UtilidadesSv.LerInt(dadosParcela.BrabevexObjectRow, "IdParcela");
            var idRecebimento = UtilidadesSv.LerInt(dadosParcela.BrabevexObjectRow, "IdRecebimento");

            // Find works because DefinirEsquemaTabela sets (IdParcela, IdRecebimento) as the
            // primary key, in that order.
            DataRow row = tab.Rows.Find(new object[] {idParcela, idRecebimento});

            if (row == null)
            {
                row = tab.NewRow();

                // Each column whose name matches a property of the source row is copied, and null
                // values are skipped so the column default stays (0 for most amounts, an empty
                // string for the unit and block codes); this works only because ObterParcelas
                // gives its select aliases the same names as the columns.
                foreach (DataColumn column in tab.Columns)
                {
                    if (dadosParcela.ContainsProperty(column.ColumnName))
                    {
                        var value = dadosParcela.GetSProperty(column.ColumnName);

                        if (value != null) row[column] = value;
                    }
                }

                // Set explicitly with the value read through LerInt, so the key column matches the
                // value used in the Find above.
                row["IdRecebimento"] = idRecebimento;
                
                // A taxa de juros precisa se manter como proporção, similar
                // a forma como o EncargosRecebimentos salva.
                row["TaxaJuros"] = UtilidadesSv.LerDecimal(dadosParcela, GrupoRecebimento.TaxaJurosMensal_Name) / 100;

                // Status and days overdue are worked out only when the row is created, from the
                // first source row seen for the pair.
                PreencherSituacaoParcelaDiasAtraso(row, dadosParcela);

                // The row is added only after all columns are set, so the key is complete when the
                // table checks uniqueness.
                tab.Rows.Add(row);
            }

            return row;
        }

        /// <summary>
        /// Defines the report columns; the amount columns default to 0 so the arithmetic in
        /// PreencherValoresCalculados can read them before anything is written.
        /// </summary>
        private DataTable DefinirEsquemaTabela()
        {
            var tab = new DataTable("Result");

            // Dados do conjunto contrato / cliente
            tab.Columns.Add("EmpreendimentoNome", typeof (string));
            tab.Columns.Add("ContratoNumero", typeof (int));
            tab.Columns.Add("ClienteNome", typeof (string));
            tab.Columns.Add("UnidadesVendidas", typeof (string)).DefaultValue = string.Empty;
            tab.Columns.Add("QuadraCodigo", typeof (string)).DefaultValue = string.Empty;

            // Dados da parcela
            tab.Columns.Add("SituacaoParcela", typeof (string));
            tab.Columns.Add("OrdemSituacaoParcela", typeof (int));
            tab.Columns.Add("DataVencimento", typeof (DateTime));
            tab.Columns.Add("NumeroGrupoRecebimento", typeof (int));
            tab.Columns.Add("NumeroParcelaGrupo", typeof (int));
            tab.Columns.Add("TipoSerie", typeof (string));
            tab.Columns.Add("ValorPrincipal", typeof (decimal)).DefaultValue = 0.0M;
            tab.Columns.Add("DocumentoValorPrincipal", typeof (decimal)).DefaultValue = 0.0M;
            tab.Columns.Add("ValorCorrigido", typeof (decimal)).DefaultValue = 0.0M;
            tab.Columns.Add("IndiceReajuste", typeof (string));
            tab.Columns.Add("TaxaJuros", typeof (decimal)).DefaultValue = 0.0M;
            tab.Columns.Add("DataBaseReajuste", typeof (DateTime));
            tab.Columns.Add("DataInicioReajuste", typeof (DateTime));
            tab.Columns.Add("DataRecebimento", typeof (DateTime));
            tab.Columns.Add("RecebimentoValor", typeof (decimal)).DefaultValue = 0.0M;
            tab.Columns.Add("RecebimentoValorPrincipal", typeof (decimal)).DefaultValue = 0.0M;
            tab.Columns.Add("ValorRecebido", typeof (decimal)).DefaultValue = 0.0M;
            tab.Columns.Add("ValorReceber", typeof (decimal)).DefaultValue = 0.0M;
            tab.Columns.Add("ValorResidual", typeof (decimal)).DefaultValue = 0.0M;
            tab.Columns.Add("ValorTotalEstornado", typeof (decimal)).DefaultValue = 0.0M;
            tab.Columns.Add("ValorTotalComplementar", typeof (decimal)).DefaultValue = 0.0M;
            tab.Columns.Add("DiasAtrasados", typeof (int));
            tab.Columns.Add("PercentualMultaAtraso", typeof (decimal)).DefaultValue = 0.0M;
            tab.Columns.Add("PercentualJurosDiaAtraso", typeof (decimal)).DefaultValue = 0.0M;
            tab.Columns.Add("DataContrato", typeof (DateTime));
            tab.Columns.Add("NumeroDocumentoReceber", typeof (string));
            tab.Columns.Add("AntecipadaOuRenegociadoAtraso", typeof (bool));
            // IdDocumento e IdParcela para identificar os registros operados
            tab.Columns.Add("IdDocumento", typeof (int));
            tab.Columns.Add("IdParcela", typeof (int));
            tab.Columns.Add("IdRecebimento", typeof (int));

            // Faz da combinação de parcela / recebimento uma chave única.
            tab.PrimaryKey = new[] { tab.Columns["IdParcela"], tab.Columns["IdRecebimento"]};

            return tab;
        }

        /// <summary>
        /// Steps must run in this order: validate the filter, query, fill the table, optionally
        /// adjust for the plan change, then wrap the table in a DataSet.
        /// </summary>
        public DataSet Gerar()
        {
            // Throws before any query runs if the proposal is missing or not contracted.
            CrivoPropostaContratada();

            ParcelasGruposRecebimentos parcelas = ObterParcelas();

            Popular(parcelas);

            if (AtualizacaoParcelasComoNaMudancaPlano)
                AtualizarParcelasComoNaMudancaPlano();

            return Entregar();
        }

        private void CrivoPropostaContratada()
        {
            if (FiltroProposta == null || !FiltroProposta.PropostaContratada)
            {
                // Records the error in the thread's exception holder with the message, then throws
                // a plain Exception carrying its full description.
                Thread.Exception.Raise("OfficeManager", 6, "Para o relatório de saldo devedor, deve-se informar uma proposta de venda contratada.");
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        /// Builds a single joined query for the installments of the filtered proposal. Installments
        /// join to their group, series, index and proposal, and to client, unit, block and
        /// development. They also join to their receivable document and its status. Receipts hang
        /// from the document by left join, and complements and reversals hang from each receipt by
        /// left join, so an installment yields one result row per combination of receipt,
        /// complement and reversal.
        /// </summary>
        private ParcelasGruposRecebimentos ObterParcelas()
        {
            Empresa empresaCorrente = new ControleEmpresa(brabevexPb).EmpresaCorrente;

            Pessoas pessoa = new Pessoas(brabevexPb);
            Clientes cliente = new Clientes(brabevexPb);
            cliente.FilterByPessoaCliente(pessoa);

            Empreendimentos empreendimento = new Empreendimentos(brabevexPb);
            GruposUnidadesEmpreendimento quadra = new GruposUnidadesEmpreendimento(brabevexPb);
            UnidadesEmpreendimento unidadeEmissor = new UnidadesEmpreendimento(brabevexPb);
            unidadeEmissor.FilterByQuadra(quadra);
            unidadeEmissor.FilterByEmpreendimento(empreendimento);

            PropostasVendasUnidades proposta = new PropostasVendasUnidades(brabevexPb);
            proposta.FilterByClienteProposta(cliente);
            proposta.FilterByUnidadeVendida(unidadeEmissor);

            TiposSeriesRecebimentos tipoSerie = new TiposSeriesRecebimentos(brabevexPb);

            Moedas indiceReajuste = new Moedas(brabevexPb);

            GruposRecebimentos grupo = new GruposRecebimentos(brabevexPb);
            // Left join, so groups without a correction index still return their installments,
            // with a null IndiceReajuste.
            grupo.FilterByIndiceCorrecao(Sql.BRABEVEX_JOIN_TYPE.LEFT_JOIN, indiceReajuste);
            grupo.FilterByTipoSerie(tipoSerie);
            grupo.FilterByProposta(proposta);

            TiposCDComplementar tipoComplementar = new TiposCDComplementar(brabevexPb);

            LancamentosComplementares complemento = new LancamentosComplementares(brabevexPb);
            complemento.FilterByTipoCDLancamento(Sql.BRABEVEX_JOIN_TYPE.LEFT_JOIN, tipoComplementar);

            EstornosRecebimentos estornos = new EstornosRecebimentos(brabevexPb);
            Recebimentos recebimentos = new Recebimentos(brabevexPb);
            // Left joins from receipt to complementary entries and to reversals, so receipts
            // without either still appear, with null complement and reversal fields.
            recebimentos.BrabevexFilterBy(0, "", 0, Recebimento.AutoId_Name, "=", Sql.BRABEVEX_JOIN_TYPE.LEFT_JOIN, complemento,
                LancamentoComplementar.RecebimentoLancamento_Name, 0);
            recebimentos.BrabevexFilterBy(0, "", 0, Recebimento.AutoId_Name, "=", Sql.BRABEVEX_JOIN_TYPE.LEFT_JOIN, estornos,
                EstornoRecebimento.RecebimentoEstorno_Name, 0);

            StatusDocumentosRecebidos statusDocumento = new StatusDocumentosRecebidos(brabevexPb);

            DocumentosRecebidos documento = new DocumentosRecebidos(brabevexPb);
            documento.FilterByStatusDocumento(statusDocumento);
            // Left join from document to receipts, so installments whose document has no receipt
            // still appear, with a null IdRecebimento.
            documento.BrabevexFilterBy(0, "", 0, DocumentosReceber.AutoId_Name, "=", Sql.BRABEVEX_JOIN_TYPE.LEFT_JOIN, recebimentos,
                Recebimento.DocumentoReceberRecebimento_Name, 0);

            ParcelasGruposRecebimentos parcelas = new ParcelasGruposRecebimentos(brabevexPb);
            parcelas.FilterByGrupoRecebimentoOrigem(grupo);
            parcelas.FilterByDocumentoReceberCorrespondente(documento);

            // The proposal filter is applied after the joins are built; FiltroProposta is non-null
            // here because CrivoPropostaContratada ran first.
            proposta.FilterByAutoId(FiltroProposta.AutoId);
            // Each alias below is either a column name of tab, so it is copied into new rows, or a
            // name read directly in the calculation and status methods.
            complemento.SelectAutoId("IdLancamentoComplementar");
            complemento.SelectValorLancamento("ComplementoValor");
            documento.SelectAutoId("IdDocumento");
            documento.SelectDataVencimentoDocumento("DataVencimento");
            documento.SelectTotalaReceber("DocumentoValorPrincipal");
            documento.SelectTotalaReceberRenegociado("TotalRenegociacaoAntesRecebimento");
            documento.SelectNumeroDocumento("NumeroDocumentoReceber");
            empreendimento.SelectNome("EmpreendimentoNome");
            estornos.SelectValorEstorno("EstornoValor");
            grupo.SelectDataBaseReajuste();
            grupo.SelectDataInicioReajuste();
            grupo.SelectPercentualJurosDiaAtraso();
            grupo.SelectPercentualMultaAtraso();
            grupo.SelectSequencial("NumeroGrupoRecebimento");
            grupo.SelectTaxaJurosMensal();
            indiceReajuste.SelectCodigo("IndiceReajuste");
            parcelas.SelectAutoId("IdParcela");
            parcelas.SelectAntecipadaOuRenegociadoAtraso();
            parcelas.SelectNumeroParcelaGrupo();
            parcelas.SelectValorPrincipal();
            parcelas.SelectValorParcela("ValorCorrigido");
            pessoa.SelectNome("ClienteNome");
            proposta.SelectContratoNumero();
            proposta.SelectContratoData("DataContrato");
            recebimentos.SelectAutoId("IdRecebimento");
            recebimentos.SelectDataRecebimento();
            recebimentos.SelectValorRecebidoRecebimento("RecebimentoValor");
            recebimentos.SelectValorPrincRecebidoRecebimento("RecebimentoValorPrincipal");
            statusDocumento.SelectCodigo("StatusDocumentoCodigo");
            statusDocumento.SelectDescricao("StatusDocumentoDescricao");
            tipoComplementar.SelectAutoID("IdTipoComplemento");
            tipoComplementar.SelectCreditoDebito();
            tipoSerie.SelectCodigo("TipoSerie");
            unidadeEmissor.SelectCodigo("UnidadesVendidas");
            quadra.SelectCodigo("QuadraCodigo");
            // The sort priorities 1 to 4 order the result by proposal, then installment, then
            // receipt, then complement id.
            proposta.SortByAutoId(false, 1);
            parcelas.SortByAutoId(false, 2);
            recebimentos.SortByAutoId(false, 3);
            complemento.SortByAutoId(false, 4);
            parcelas.LoadSet();

            return parcelas;
        }

        /// <summary>
        /// Processes the joined rows in query order; since dedup depends on which row first brings
        /// each id, this order decides where document and receipt values land.
        /// </summary>
        private void Popular(ParcelasGruposRecebimentos parcelas)
        {
            foreach (ParcelaGrupoRecebimento parcela in parcelas)
            {
                PopularParcela(parcela);
            }
        }

        private void PopularParcela(ParcelaGrupoRecebimento dadosParcela)
        {
            DataRow row = CriarOuEncontrarLinhaParcelaRecebimento(dadosParcela);
            PreencherValoresCalculados(row, dadosParcela);
        }

        /// <summary>
        /// Days overdue are the whole days from the due date to DataReferencia, never below 0; for
        /// example, a due date of the 7th and a reference of the 10th give 3. A status code of "RC"
        /// or "RP" gives "Recebido" with order 1 whatever the delay. Otherwise any delay gives
        /// "Vencido" with order 2, and no delay gives "A Vencer" with order 3.
        /// </summary>
        private void PreencherSituacaoParcelaDiasAtraso(DataRow row, ParcelaGrupoRecebimento dadosParcela)
        {
            if (row != null && dadosParcela != null)
            {
                var codigoStatus = (string) dadosParcela.GetSProperty("StatusDocumentoCodigo");
                var descricaoStatus = (string) dadosParcela.GetSProperty("StatusDocumentoDescricao");

                // The cast assumes DataVencimento is never null in the source row; a null would
                // make the unboxing throw.
                var dataVencimento = (DateTime) dadosParcela.GetSProperty("DataVencimento");
                var diferenca = DataReferencia - dataVencimento.Date;
                var diasAtrasados = diferenca.Days > 0 ? diferenca.Days : 0;

                var statusParcela = "A Vencer";
                var ordemStatus = 3;

                if (codigoStatus == "RC" || codigoStatus == "RP")
                {
                    statusParcela = "Recebido";
                    ordemStatus = 1;
                }
                else if (diasAtrasados > 0)
                {
                    statusParcela = "Vencido";
                    ordemStatus = 2;
                }

                row["SituacaoParcela"] = statusParcela;
                row["OrdemSituacaoParcela"] = ordemStatus;
                row["DiasAtrasados"] = diasAtrasados;
            }
        }

        /// <summary>
        /// Notas: as taxas de multa e juros, já desnormalizadas do grupo até a parcela, serão atualizadas apenas
        /// na criação da linha da parcela. Se as taxas mudarem de uma hora para outra (por falta de retroatividade
        /// do modelo de recebimento) elas aparecerão de formas distintas para a mesma parcela, caso tenha havido
        /// mais de um documento para recebimento (que se refira ao mesmo tempo à mesma parcela).
        /// </summary>
        private void PreencherValoresCalculados(DataRow row, ParcelaGrupoRecebimento dadosParcela)
        {
            // Updates the running amounts of one table row from one joined source row, so it is
            // called once for each repeat of the same installment and receipt pair.
            if (row == null || dadosParcela == null) throw new ArgumentNullException();

            decimal valorComplementar;
            bool isComplementoCredito;

            // Each complementary entry is added only once across the whole report, even though the
            // join can repeat it on several rows.
            if (TemLancamentoComplementarInedito(dadosParcela))
            {
                MemorizarLancamentoComplementar(dadosParcela);
                valorComplementar = UtilidadesSv.LerDecimal(dadosParcela.BrabevexObjectRow, "ComplementoValor");
                isComplementoCredito = ((string)dadosParcela.GetSProperty("CreditoDebito") == "C");
                // Credit entries ("C") add to the total and any other value subtracts; for
                // example, a credit of 100 and a debit of 30 leave ValorTotalComplementar at 70.
                if (!isComplementoCredito)
                    valorComplementar = valorComplementar * -1;
                row["ValorTotalComplementar"] = ((decimal)row["ValorTotalComplementar"]) + valorComplementar;
            }

            // ValorTotalComplementar is read from the table row, so it is the running total
            // built above; the renegotiation value is read from the source row.
            var valorComplementarOuRenegociacaoAntesRecebimento = UtilidadesSv.LerDecimal(row, "ValorTotalComplementar") + 
                UtilidadesSv.LerDecimal(dadosParcela.BrabevexObjectRow, "TotalRenegociacaoAntesRecebimento");

            // For example, a document principal of 1000, complements of 70 and renegotiation of 0
            // give 1070 to receive; with 400 of principal received, the residual is 670.
            var valorAReceber = UtilidadesSv.LerDecimal(row, "DocumentoValorPrincipal") + valorComplementarOuRenegociacaoAntesRecebimento;
            // The reversal of the current source row is added to the reversal total already stored
            // in the row.
            var valorEstornado = UtilidadesSv.LerDecimal(row, "ValorTotalEstornado") + UtilidadesSv.LerDecimal(dadosParcela.BrabevexObjectRow, "EstornoValor");
            // Received value is the receipt's gross value minus the reversal total computed above.
            var valorRecebido = UtilidadesSv.LerDecimal(row, "RecebimentoValor") - valorEstornado;
            var valorPrincipalRecebido = UtilidadesSv.LerDecimal(row, "RecebimentoValorPrincipal");
            var valorResidual = valorAReceber - valorPrincipalRecebido;

            // Pega os valores dos documentos.
            var temDocumentoInedito = TemDocumentoInedito(dadosParcela);
            // Document amounts are written only by the first source row that brings this
            // IdDocumento; later rows with the same document, even in other table rows, leave
            // their values as they were. A row with no document (id 0 or less) never gets these
            // values written.
            if (temDocumentoInedito)
            {
                MemorizarDocumento(dadosParcela);

                row["ValorCorrigido"] = valorAReceber;
                row["ValorReceber"] = valorAReceber;
                row["ValorResidual"] = valorResidual; 
                row["ValorTotalEstornado"] = valorEstornado;
            }

            // Pega os valores dos recebimentos.
            var temRecebimentoInedito = TemRecebimentoInedito(dadosParcela);
            // Received value is written only the first time a receipt id is seen; rows without a
            // receipt (id 0 or less) keep the default 0.
            if (temRecebimentoInedito)
            {
                MemorizarRecebimento(dadosParcela);

                row["ValorRecebido"] = valorRecebido;
            }
        }

        private bool TemLancamentoComplementarInedito(ParcelaGrupoRecebimento dadosParcela)
        {
            var idLancamentoComplementar = dadosParcela.GetSProperty("IdLancamentoComplementar");
            // A null id means the receipt had no complementary entry on this joined row.
            return idLancamentoComplementar != null && !memorizadorComplementos.Contains((int) idLancamentoComplementar);
        }

        private void MemorizarLancamentoComplementar(ParcelaGrupoRecebimento dadosParcela)
        {
            var idLancamentoComplementar = dadosParcela.GetSProperty("IdLancamentoComplementar");
            memorizadorComplementos.Add((int)idLancamentoComplementar);
        }

        private bool TemDocumentoInedito(ParcelaGrupoRecebimento dadosParcela)
        {
            var idDocumento = UtilidadesSv.LerInt(dadosParcela.BrabevexObjectRow, "IdDocumento");
            // A non-positive id is treated as no document.
            return idDocumento > 0 && !memorizadorDocumentos.Contains(idDocumento);
        }

        private void MemorizarDocumento(ParcelaGrupoRecebimento dadosParcela)
        {
            var idDocumento = UtilidadesSv.LerInt(dadosParcela.BrabevexObjectRow, "IdDocumento");
            memorizadorDocumentos.Add(idDocumento);
        }

        private bool TemRecebimentoInedito(ParcelaGrupoRecebimento dadosParcela)
        {
            var idRecebimento = UtilidadesSv.LerInt(dadosParcela.BrabevexObjectRow, "IdRecebimento");
            // A non-positive id is treated as no receipt, which is the case for an installment
            // that has none.
            return idRecebimento > 0 && !memorizadorRecebimentos.Contains(idRecebimento);
        }

        private void MemorizarRecebimento(ParcelaGrupoRecebimento dadosParcela)
        {
            var idRecebimento = UtilidadesSv.LerInt(dadosParcela.BrabevexObjectRow, "IdRecebimento");
            memorizadorRecebimentos.Add(idRecebimento);
        }

        ///////////////////////////////////////
        // Tratamento de mudanças de plano:
        ///////////////////////////////////////
        private void AtualizarParcelasComoNaMudancaPlano()
        {
            GruposRecebimentos grupos = new GruposRecebimentos(brabevexPb);
            grupos.FilterByProposta(FiltroProposta);
            grupos.FilterBySubstituido(false);
            grupos.LoadSet();

            foreach (GrupoRecebimento g in grupos)
            {
                // Reloads the group by AutoId so it is a fully loaded entity that the simulator
                // and the installment query can use.
                GrupoRecebimento grupo = Recarregar(g);
                var parcelasOrdenadas = ObterParcelas(grupo);
                AtualizarParcelasComoNaMudancaPlano(grupo, parcelasOrdenadas);
            }
        }

        private GrupoRecebimento Recarregar(GrupoRecebimento g)
        {
            var grupo = new GrupoRecebimento(brabevexPb);
            grupo.Load(g.AutoId);
            return grupo;
        }

        /// <summary>
        /// Ordena em numeração crescente os objetos de parcelas do grupo de recebimento pelo campo NumeroParcelaGrupo.
        /// </summary>
        private List<ParcelaGrupoRecebimento> ObterParcelas(GrupoRecebimento grupo)
        {
            List<ParcelaGrupoRecebimento> parcelas = new List<ParcelaGrupoRecebimento>();
            ParcelasGruposRecebimentos pparcelas = new ParcelasGruposRecebimentos(brabevexPb);
            pparcelas.FilterByGrupoRecebimentoOrigem(grupo);
            pparcelas.SortByNumeroParcelaGrupo();
            pparcelas.LoadSet();

            foreach (ParcelaGrupoRecebimento p in pparcelas)
            {
                parcelas.Add(Recarregar(p));
            }

            return parcelas;
        }

        private ParcelaGrupoRecebimento Recarregar(ParcelaGrupoRecebimento p)
        {
            ParcelaGrupoRecebimento parcela = new ParcelaGrupoRecebimento(brabevexPb);
            parcela.Load(p.AutoId);
            return parcela;
        }

        private void AtualizarParcelasComoNaMudancaPlano(GrupoRecebimento grupo, List<ParcelaGrupoRecebimento> parcelasOrdenadas)
        {
            // Captured before the simulation and used in the index mapping below, so that new
            // installments line up with the last installments of the old plan.
            var quantidadeOriginalParcelas = grupo.QuantidadeParcelas;

            // Only groups whose series is marked as financing are changed; other groups keep the
            // values from Popular.
            if (grupo.TipoSerie.Financiamento)
            {
                var qtdParcelasAtualizaveis = ObterQuantidadeParcelasAtualizaveis(parcelasOrdenadas, grupo.QuantidadeParcelas);

                if (qtdParcelasAtualizaveis > 0)
                {
                    // The simulator receives the current group, DataReferencia and a template plan
                    // whose installment count is the number still to be paid.
                    var alterador = new ControleAlteracaoPlanoFinanciamento(brabevexPb);

                    ControleAlteracaoPlanoFinanciamento alterador2 = alterador;

                    var gruposOeuvelho = new List<GrupoRecebimento> {grupo};
                    AlteradorPlanoFinanciamento simulador = alterador2.SimularMudancaPlano(gruposOeuvelho, DataReferencia, ObterGrupoRecebimentoPadrao(grupo, qtdParcelasAtualizaveis));

                    GrupoRecebimento grupoNovoPlano = simulador.ObterGruposNovoPlano()[0];
                    // Starts as the first new installment's value, so future installments seen
                    // before any due one get that value.
                    decimal ultimoValorPago = simulador.ObterParcela(grupoNovoPlano, 1).ValorParcelaComLegadoAlteracaoPlano;

                    for (int idxParcelaNova = 1; idxParcelaNova <= grupoNovoPlano.QuantidadeParcelas; idxParcelaNova++)
                    {
                        // Maps new installment i to zero-based position original - new + i - 1;
                        // for example, with 12 original and 4 new installments, new 1 to 4 map to
                        // positions 8 to 11, which are installments 9 to 12. The list must hold at
                        // least the original count, or the indexing throws.
                        int idxParcelaAtualizar = quantidadeOriginalParcelas - grupoNovoPlano.QuantidadeParcelas + idxParcelaNova - 1;
                        ParcelaGrupoRecebimento parcelaAtualizar = parcelasOrdenadas[idxParcelaAtualizar];
                        decimal novoValorCalculado = simulador.ObterParcela(grupoNovoPlano, idxParcelaNova).ValorParcelaComLegadoAlteracaoPlano;

                        // Apenas atualiza parcelas cuja situação permita a mudança (não mexe em parcelas já recebidas)
                        if (!RecebidaOuEnviadaAoBanco(parcelaAtualizar))
                        {
                            // Every table row of the installment, one per receipt, gets the same
                            // new values.
                            DataRow[] rows = tab.Select("IdParcela = " + parcelaAtualizar.AutoId);

                            foreach (var row in rows)
                            {
                                if (parcelaAtualizar.DataPrevista <= DataReferencia)
                                {
                                    // Caso a parcela do plano novo tenha data prevista de recebimento menor que a data informada, significa que, agora, ela está vencida e deve
                                    // ser cobrada, visto que não existiu sequer chance do cliente ir pagar com o plano antigo.
                                    row["ValorCorrigido"] = novoValorCalculado;
                                    row["ValorReceber"] = novoValorCalculado;
                                }
                                else
                                {
                                    // Caso as novas parcelas tenham data futura, usa o último valor calculado até a data informada.
                                    row["ValorCorrigido"] = ultimoValorPago;
                                    row["ValorReceber"] = ultimoValorPago;
                                }
                            }
                        }

                        // Atualizar o último valor encontrado para utilizar caso a data de vencimento seja futura
                        if (parcelaAtualizar.DataPrevista <= DataReferencia)
                            ultimoValorPago = novoValorCalculado;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the original count minus the installments already received; for example, 12 with
        /// 8 received gives 4. A result of 0 or less makes the caller skip the group.
        /// </summary>
        private int ObterQuantidadeParcelasAtualizaveis(List<ParcelaGrupoRecebimento> parcelas, int quantidadeOriginalParcelas)
        {
            int quantidadeParcelasRecebidas = 0;

            foreach (ParcelaGrupoRecebimento parcela in parcelas)
                if (parcela.FoiRecebida()) quantidadeParcelasRecebidas++;

            int quantidadeParcelasAtualizaveis = quantidadeOriginalParcelas - quantidadeParcelasRecebidas;

            return quantidadeParcelasAtualizaveis;
        }

        /// <summary>
        /// Builds an in-memory template that copies the group's settings into a new plan with the
        /// given installment count and a 100% share (1) of the sale price. It is returned as a
        /// dictionary with a single entry whose value is 0, and the count is cast to short.
        /// </summary>
        private Dictionary<GrupoRecebimentoPadrao, decimal> ObterGrupoRecebimentoPadrao(GrupoRecebimento grupo, int quantidadeParcelasAtualizaveis)
        {
            var infoNovoPlano = new BrabevexMocker().ConstruirEntidade<GrupoRecebimentoPadrao>();

            infoNovoPlano.CobrarTaxaBoleto = grupo.CobrarTaxaBoleto;
            infoNovoPlano.Correcao = grupo.Correcao;
            infoNovoPlano.DataInicioReajuste = grupo.DataInicioReajuste;
            infoNovoPlano.DataPrimeiroVencimento = grupo.DataPrimeiroVencimento;
            infoNovoPlano.Deflacao = grupo.Deflacao;
            infoNovoPlano.IndiceCorrecao = grupo.IndiceCorrecao;

            infoNovoPlano.Modelo = new BrabevexMocker().ConstruirEntidade<ModeloRecebimento>();
            infoNovoPlano.Modelo.SistemaAmortizacao = grupo.TipoAmortizacao;
            infoNovoPlano.Modelo.Ativo = true;

            infoNovoPlano.QuantidadeParcelas = (short)quantidadeParcelasAtualizaveis;
            infoNovoPlano.PercentualPrecoVenda = 1;
            infoNovoPlano.RecebeValorSeguro = grupo.RecebeValorSeguro;
            infoNovoPlano.Retroagir = grupo.Retroagir;
            infoNovoPlano.Sequencial = grupo.Sequencial;
            infoNovoPlano.TaxaJurosMensal = grupo.TaxaJurosMensal;
            infoNovoPlano.TipoSerie = grupo.TipoSerie;
            infoNovoPlano.TirarCorrecaoAntecipacaoParcel = grupo.TirarCorrecaoAntecipacaoParcel;

            var dgrupo = new Dictionary<GrupoRecebimentoPadrao, decimal>();
            dgrupo.Add(infoNovoPlano, 0);

            return dgrupo;
        }

        /// <summary>
        /// True when the installment was received, or when its document status code is "EB"; such
        /// installments keep the values from Popular.
        /// </summary>
        private bool RecebidaOuEnviadaAoBanco(ParcelaGrupoRecebimento parcela)
        {
            return parcela.FoiRecebida() || parcela.DocumentoReceberCorrespondente.StatusDocumento.Codigo == "EB";
        }

        /// <summary>
        /// A DataTable can belong to only one DataSet, so calling Gerar a second time on the same
        /// instance would throw here; the dedup lists would also still hold the earlier ids.
        /// </summary>
        private DataSet Entregar()
        {
            var dataSet = new DataSet();
            dataSet.Tables.Add(tab);

            return dataSet;
        }
    }
}
