/*
 * Builds a two-table DataSet for a conciliation adjustment report covering one company
 * (EmpresaEmQuestao) and an optional date window. Gerar runs two queries over received
 * installments: one for receipts with no bank document, filtered by receipt date, and one for
 * conciliated bank documents, filtered by conciliation date. It then runs a query of conciliated
 * down payments ("sinais"). Each result set is folded into DataTables held by the instance.
 * Receipt rows are merged by IdRecebimento, and instance-wide lists of parcel and
 * complementary-entry ids stop repeated query rows from being counted twice. The tables and lists
 * are filled in place, so one instance serves one report.
 */
using System;
using System.Collections.Generic;

using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;

using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.OfficeManager.Entidade;

using System.Data;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    public class GeradorRelatorioAcertoConciliacao : BrabevexControlSv
    {
        /// <summary>
        /// Both date filters default to DateTime.MinValue, and every query treats that value as "no
        /// bound" on that side of the window.
        /// </summary>
        private DateTime _filtroDataInicial;
        public DateTime FiltroDataInicial
        {
            get { return _filtroDataInicial; }
            set { _filtroDataInicial = value; }
        }
        private DateTime _filtroDataFinal;
        public DateTime FiltroDataFinal
        {
            get { return _filtroDataFinal; }
            set { _filtroDataFinal = value; }
        }

        /// <summary>
        /// Used both as the proposal filter in every query and as the key for loading Config, so it
        /// must be set before Gerar runs.
        /// </summary>
        private Empresa _empresaEmQuestao = null;
        public Empresa EmpresaEmQuestao
        {
            get { return _empresaEmQuestao; }
            set { _empresaEmQuestao = value; }
        }

        private ConfiguracaoCarteiraClientes _config;
        /// <summary>
        /// Loaded on first access for EmpresaEmQuestao and then cached. Changing EmpresaEmQuestao
        /// afterwards does not reload it.
        /// </summary>
        private ConfiguracaoCarteiraClientes Config
        {
            get
            {
                if (_config == null)
                    _config = new ControleConfiguracaoCarteiraClientes(this.brabevexPb).ObterConfiguracaoEmpresa(this.EmpresaEmQuestao, true);
                return _config;
            }
        }

        private UtilitariosContasReceber _configContasReceber;
        /// <summary>
        /// Unlike Config, this is fetched for the current company rather than EmpresaEmQuestao. It
        /// is cached the same way after the first read.
        /// </summary>
        private UtilitariosContasReceber ConfigContasReceber
        {
            get
            {
                if (_configContasReceber == null)
                    _configContasReceber = new ControleConfiguracaoContasReceber(this.brabevexPb).ObterConfiguracaoEmpresaCorrente(true);
                return _configContasReceber;
            }
        }

        /// <summary>
        /// Both tables are created by the constructor and filled by the PopularTabela overloads.
        /// Gerar hands the tables themselves to the returned DataSet.
        /// </summary>
        private DataTable tabRecebimentosParcelas;
        private DataTable tabSinais;

        /// <summary>
        /// Decremented before each use, so placeholder rows get -1, -2, -3 and so on as primary
        /// keys. These keys never repeat within one instance.
        /// </summary>
        private int idRecebimentoFalsoComoArtificioAntiChaveDuplicada = 0;
        /// <summary>
        /// Ids of complementary entries already applied to some row. The query returns one row per
        /// entry and parcel combination, so the same entry can show up several times.
        /// </summary>
        private List<int> memorizadorComplementos = new List<int>();
        /// <summary>
        /// Ids of parcels whose value has already been counted. The list spans every receipt and
        /// both receipt queries, so a parcel counted once is never added again to any row.
        /// </summary>
        private List<int> memorizadorParcelas = new List<int>();

        public GeradorRelatorioAcertoConciliacao(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
            tabRecebimentosParcelas = DefinirEsquemaTabelaRecebimentosParcelas();
            tabSinais = DefinirEsquemaTabelaSinais();
        }

        /// <summary>
        /// Column names must equal the property aliases selected in ObterDadosParcelasRecebidas,
        /// because CriarNovaLinhaComDadosHomonimos copies values by matching names. The decimal
        /// columns default to 0 so the sums in CriarOuEncontrarLinhaRecebimento and
        /// PreencherValoresComplementares can add to them directly.
        /// </summary>
        private DataTable DefinirEsquemaTabelaRecebimentosParcelas()
        {
            //  Esquema
            DataTable tab = new DataTable("Result");
            tab.Columns.Add("GrupoUnidades", typeof(string));
            tab.Columns.Add("Unidade", typeof(string));
            tab.Columns.Add("ContratoNumero", typeof(int));
            tab.Columns.Add("ContratoData", typeof(DateTime));
            tab.Columns.Add("ClienteNome", typeof(string));
            tab.Columns.Add("NumeroParcelaGrupo", typeof(int));
            tab.Columns.Add("QuantidadeParcelas", typeof(int));
            tab.Columns.Add("TipoSerie", typeof(string));
            tab.Columns.Add("ValorParcela", typeof(decimal)).DefaultValue = 0.0M;
            tab.Columns.Add("ValorRecebido", typeof(decimal)).DefaultValue = 0.0M;
            tab.Columns.Add("DataRecebimento", typeof(DateTime));
            // The complementary columns have no matching query alias and are only written by
            // PreencherValoresComplementares. All of them except ValorComplementarOutros are
            // overwritten, not summed.
            tab.Columns.Add("ValorComplementarJuros", typeof(decimal)).DefaultValue = 0.0M;
            tab.Columns.Add("ValorComplementarReajuste", typeof(decimal)).DefaultValue = 0.0M;
            tab.Columns.Add("ValorComplementarMultaAtraso", typeof(decimal)).DefaultValue = 0.0M;
            tab.Columns.Add("ValorComplementarJurosAtraso", typeof(decimal)).DefaultValue = 0.0M;
            tab.Columns.Add("ValorComplementarJurosAlteracaoPlano", typeof(decimal)).DefaultValue = 0.0M;
            tab.Columns.Add("ValorComplementarReajusteAlteracaoPlano", typeof(decimal)).DefaultValue = 0.0M;
            tab.Columns.Add("ValorComplementarMultaAtrasoAlteracaoPlano", typeof(decimal)).DefaultValue = 0.0M;
            tab.Columns.Add("ValorComplementarJurosAtrasoAlteracaoPlano", typeof(decimal)).DefaultValue = 0.0M;
            tab.Columns.Add("ValorComplementarOutros", typeof(decimal)).DefaultValue = 0.0M;
            // Filled from the SelectEntrada and SelectIntermediacao flags of the series type.
            // Placeholder rows keep the false default.
            tab.Columns.Add("Intermediacao", typeof(bool)).DefaultValue = false;
            tab.Columns.Add("Entrada", typeof(bool)).DefaultValue = false;
            tab.Columns.Add("DataConciliacao", typeof(DateTime));
            tab.Columns.Add("ValorConciliado", typeof(decimal)).DefaultValue = 0.0M;
            tab.Columns.Add("IdContrato", typeof(int));
            // This column is the primary key, which lets Rows.Find merge repeated query rows of
            // the same receipt into one table row.
            DataColumn idRecebimento = tab.Columns.Add("IdRecebimento", typeof(int));

            // Definição das constraints
            // Definição da PK
            tab.PrimaryKey = new DataColumn[] { idRecebimento };

            // Retorno
            return tab;
        }

        /// <summary>
        /// Has no primary key, so every sinal read adds its own row, even when several share a
        /// contract.
        /// </summary>
        private DataTable DefinirEsquemaTabelaSinais()
        {
            //  Esquema
            DataTable tab = new DataTable("Sinais");
            tab.Columns.Add("IdContrato", typeof(int));
            tab.Columns.Add("DataConciliacao", typeof(DateTime));
            tab.Columns.Add("ValorConciliado", typeof(decimal)).DefaultValue = 0.0M;
            tab.Columns.Add("DataVencimento", typeof(DateTime));
            tab.Columns.Add("DataVencimentoCheque", typeof(DateTime));
            tab.Columns.Add("MeioPagamento", typeof(string));

            // Retorno
            return tab;
        }

        /// <summary>
        /// The order of the calls matters. Receipt rows are written first, so when sinais are
        /// processed TabelaParcelasContem finds contracts that already have receipt rows. A
        /// placeholder row is added only for contracts that have none.
        /// </summary>
        public DataSet Gerar()
        {
            // Recebimentos de Parcelas sem documento bancário
            Recebimentos dadosRecebimentosParcelasSemDocumentoBancario = ObterDadosRecebimentosParcelasSemDocumentoBancario();

            // Recebimentos de Parcelas Conciliados.
            Recebimentos dadosRecebimentosParcelasConciliados = ObterDadosRecebimentosParcelasConciliados();

            // Sinais Conciliados.
            SinaisUnidadesEmpreendimentos dadosSinais = ObterDadosSinaisEmpresaConciliadosPeriodo();

            // Popular Tabelas com toda informação reunida.
            PopularTabela(dadosRecebimentosParcelasSemDocumentoBancario);
            PopularTabela(dadosRecebimentosParcelasConciliados);
            PopularTabela(dadosSinais);

            // The instance's own tables are added here, not copies, so the returned DataSet
            // reflects everything accumulated on this instance.
            DataSet dataSetFiltrado = new DataSet();
            dataSetFiltrado.Tables.Add(tabRecebimentosParcelas);
            dataSetFiltrado.Tables.Add(tabSinais);
            return dataSetFiltrado;
        }

        private Recebimentos ObterDadosRecebimentosParcelasSemDocumentoBancario()
        {
            return this.ObterDadosParcelasRecebidas(false);
        }

        private Recebimentos ObterDadosRecebimentosParcelasConciliados()
        {
            return this.ObterDadosParcelasRecebidas(true);
        }

        /// <summary>
        /// Chains the query objects: person to client to proposal, unit group to unit to proposal,
        /// series type to receipt group to proposal, and parcel to group. It then links received
        /// documents to parcels, receipts to their write-off and received document, and left-joins
        /// complementary entries and bank documents. Because of the joins, one receipt can come
        /// back as several rows, one per parcel and complementary entry pair.
        /// </summary>
        private Recebimentos ObterDadosParcelasRecebidas(bool conciliadas)
        {
            Pessoas pessoas = new Pessoas(this.brabevexPb);
            Clientes clientes = new Clientes(this.brabevexPb);
            clientes.FilterByPessoaCliente(pessoas);

            GruposUnidadesEmpreendimento gUnidades = new GruposUnidadesEmpreendimento(this.brabevexPb);
            UnidadesEmpreendimento unidades = new UnidadesEmpreendimento(this.brabevexPb);
            unidades.FilterByQuadra(gUnidades);

            PropostasVendasUnidades propostasContratadas = new PropostasVendasUnidades(this.brabevexPb);
            propostasContratadas.FilterByClienteProposta(clientes);
            propostasContratadas.FilterByUnidadeVendida(unidades);

            TiposSeriesRecebimentos tiposSeries = new TiposSeriesRecebimentos(this.brabevexPb);
            GruposRecebimentos gruposRecebimentos = new GruposRecebimentos(this.brabevexPb);
            gruposRecebimentos.FilterByTipoSerie(tiposSeries);
            gruposRecebimentos.FilterByProposta(propostasContratadas);

            ParcelasGruposRecebimentos parcelasRecebimentos = new ParcelasGruposRecebimentos(this.brabevexPb);
            parcelasRecebimentos.FilterByGrupoRecebimentoOrigem(gruposRecebimentos);

            DocumentosRecebidos docsRecebidos = new DocumentosRecebidos(this.brabevexPb);
            // Inner join from the received-documents AutoId to each parcel's corresponding
            // document. Receipts whose document matches no parcel are dropped.
            docsRecebidos.BrabevexFilterBy((short)0, "", 0, DocumentosReceber.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.JOIN_INNER, parcelasRecebimentos, ParcelaGrupoRecebimento.DocumentoReceberCorrespondente_Name);

            TiposCDComplementar tipoCompl = new TiposCDComplementar(this.brabevexPb);
            LancamentosComplementares lancamentos = new LancamentosComplementares(this.brabevexPb);
            lancamentos.FilterByTipoCDLancamento(BRABEVEX_JOIN_TYPE.JOIN_LEFT, tipoCompl);

            DocumentosBancos docsBancos = new DocumentosBancos(this.brabevexPb);
            DocumentosBaixas docsBaixas = new DocumentosBaixas(this.brabevexPb);
            // Left join from the write-off to its bank document, so receipts without a bank
            // document are kept with null bank columns. The non-conciliated branch below relies on
            // this.
            docsBaixas.BrabevexFilterBy((short)0, "", 0, DocumentoBaixa.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.JOIN_LEFT, docsBancos, DocumentoBancos.DocBaixa_Name);

            Recebimentos dadosRecebimentos = new Recebimentos(this.brabevexPb);
            dadosRecebimentos.FilterByDocumentoBaixaRecebimento(docsBaixas);
            dadosRecebimentos.FilterByDocumentoReceberRecebimento(docsRecebidos);
            // Left join to complementary entries. A receipt with no entry still returns one row,
            // with a null IdLancamentoComplementar, which TemLancamentoComplementarInedito treats
            // as "nothing to apply".
            dadosRecebimentos.BrabevexFilterBy((short)0, "", 0, Recebimento.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.JOIN_LEFT, lancamentos, LancamentoComplementar.RecebimentoLancamento_Name);

            propostasContratadas.FilterByEmpresaProponente(this.EmpresaEmQuestao);
            // Conciliated mode keeps bank documents with a conciliation date inside the window.
            // The other mode keeps rows with no bank document and filters on the receipt date
            // instead. For example, an initial date left at MinValue with a final date set gives
            // an upper bound only.
            if (conciliadas)
            {
                docsBancos.FilterByDataConciliacao("!=", null);
                if (FiltroDataInicial > DateTime.MinValue)
                    docsBancos.FilterByDataConciliacao(">=", this.FiltroDataInicial);
                if (FiltroDataFinal > DateTime.MinValue)
                    docsBancos.FilterByDataConciliacao("<=", this.FiltroDataFinal);
            }
            else
            {
                docsBancos.FilterByAutoId("=", null);
                if (FiltroDataInicial > DateTime.MinValue)
                    dadosRecebimentos.FilterByDataRecebimento(">=", this.FiltroDataInicial);
                if (FiltroDataFinal > DateTime.MinValue)
                    dadosRecebimentos.FilterByDataRecebimento("<=", this.FiltroDataFinal);
            }

            // Aliased selections match DataTable columns by name. IdParcela,
            // IdLancamentoComplementar, ComplementoValor, IdTipoComplemento and CreditoDebito have
            // no column; they are read back from each Recebimento for the merging and complement
            // logic.
            docsBancos.SelectDataConciliacao();
            docsBancos.SelectValor("ValorConciliado");
            gruposRecebimentos.SelectQuantidadeParcelas();
            gUnidades.SelectDescricao("GrupoUnidades");
            parcelasRecebimentos.SelectAutoId("IdParcela");
            parcelasRecebimentos.SelectNumeroParcelaGrupo();
            parcelasRecebimentos.SelectValorParcela();
            pessoas.SelectNome("ClienteNome");
            propostasContratadas.SelectAutoId("IdContrato");
            propostasContratadas.SelectContratoNumero();
            propostasContratadas.SelectContratoData();
            dadosRecebimentos.SelectAutoId("IdRecebimento");
            dadosRecebimentos.SelectDataRecebimento();
            dadosRecebimentos.SelectValorRecebidoRecebimento("ValorRecebido");
            unidades.SelectCodigo("Unidade");
            tiposSeries.SelectDescricao("TipoSerie");
            tiposSeries.SelectEntrada();
            tiposSeries.SelectIntermediacao();
            lancamentos.SelectAutoId("IdLancamentoComplementar");
            lancamentos.SelectValorLancamento("ComplementoValor");
            tipoCompl.SelectAutoID("IdTipoComplemento");
            tipoCompl.SelectCreditoDebito();

            // Sorts by contract, then parcel, then receipt, then complementary entry id, as given
            // by the second argument. This groups the repeated rows of each receipt together.
            propostasContratadas.SortByAutoId(false, 1);
            parcelasRecebimentos.SortByAutoId(false, 2);
            dadosRecebimentos.SortByAutoId(false, 3);
            lancamentos.SortByAutoId(false, 4);

            // Only the root receipt collection is loaded. The other collections in the chain
            // supply joins, filters and selected columns for this single result.
            dadosRecebimentos.LoadSet();
            return dadosRecebimentos;
        }

        /// <summary>
        /// Sinais are linked to proposals, payment means and bank documents through the Join
        /// overloads, then limited to EmpresaEmQuestao and to conciliated bank documents inside the
        /// date window. The selected aliases match the Sinais table columns.
        /// </summary>
        private SinaisUnidadesEmpreendimentos ObterDadosSinaisEmpresaConciliadosPeriodo()
        {
            PropostasVendasUnidades propostasContratadas = new PropostasVendasUnidades(this.brabevexPb);

            MeiosPagamentos meios = new MeiosPagamentos(this.brabevexPb);

            DocumentosBancos docBancos = new DocumentosBancos(this.brabevexPb);

            SinaisUnidadesEmpreendimentos sinais = new SinaisUnidadesEmpreendimentos(this.brabevexPb);

            //  Joins de dependência
            Join(sinais, propostasContratadas);
            Join(sinais, meios);
            Join(sinais, docBancos);

            //  Filtrar para considerar apenas os SINAIS da EMPRESA em questão.
            propostasContratadas.FilterByEmpresaProponente(this.EmpresaEmQuestao);

            //  Filtrar para considerar apenas os SINAIS CONCILIADOS
            docBancos.FilterByDataConciliacao("!=", null);
            if (this.FiltroDataInicial > DateTime.MinValue)
                docBancos.FilterByDataConciliacao(">=", this.FiltroDataInicial);
            if (this.FiltroDataFinal > DateTime.MinValue)
                docBancos.FilterByDataConciliacao("<=", this.FiltroDataFinal);

            docBancos.SelectDataConciliacao();
            docBancos.SelectValor("ValorConciliado");
            meios.SelectNome("MeioPagamento");
            propostasContratadas.SelectAutoId("IdContrato");
            sinais.SelectDataVencimento();
            docBancos.SelectDataVencimentoCheque();

            sinais.LoadSet();

            return sinais;
        }

        private void Join(SinaisUnidadesEmpreendimentos sinais, PropostasVendasUnidades propostasContratadas)
        {
            // Adds a second equality to the join condition by appending it to the proposal field
            // name. The join then requires both the same unit and the sinal's buyer prospect equal
            // to the proposal's related prospect, so proposals for the same unit with other buyers
            // do not match.
            string clausulaJoin = string.Format(" AND {0}.{1} = {2}.{3}", sinais.TableName, SinalUnidadeEmpreendimento.ProspeccaoComprador_Name, propostasContratadas.TableName, PropostaVendaUnidade.ProspeccaoRelacionada_Name);
            sinais.BrabevexFilterBy((short)0, "", (short)0, SinalUnidadeEmpreendimento.Unidade_Name, "=", BRABEVEX_JOIN_TYPE.JOIN_INNER, propostasContratadas, PropostaVendaUnidade.UnidadeVendida_Name + clausulaJoin);
        }

        private void Join(SinaisUnidadesEmpreendimentos sinais, MeiosPagamentos meios)
        {
            // Inner join on the payment-means code, so a sinal whose means has no matching code is
            // left out of the report.
            sinais.BrabevexFilterBy((short)0, "", (short)0, SinalUnidadeEmpreendimento.MeioPagamento_Name, "=", BRABEVEX_JOIN_TYPE.JOIN_INNER, meios, MeioPagamento.Codigo_Name);
        }

        private void Join(SinaisUnidadesEmpreendimentos sinais, DocumentosBancos docBancos)
        {
            sinais.FilterByDocumento(docBancos);
        }

        /*Inclui os dados do recebimento na tabela de recebimentos das parcelas, 
         * ela consolida tanto valores e dados do recebimento, quanto da parcela que foi recebida, 
         * assim como fazendo a ligação com os demais objetos que, juntos, explicam a origem e 
         * a situação de cada valor recebido dos clientes.*/
        private void PopularTabela(Recebimentos dadosRecebimentoParcelas)
        {
            // Checa por valores nulos.
            if (dadosRecebimentoParcelas != null && dadosRecebimentoParcelas.HasObjects)
            {
                // Prepara para a leitura dos recibos.
                dadosRecebimentoParcelas.MoveFirst();
                // Itera pelos recibos, lendo seus valores.
                foreach (Recebimento recebimento in dadosRecebimentoParcelas)
                {
                    // Popula a tabela apropriada.
                    PopularTabela(recebimento);
                }
            }
        }
        //  coleta as informações no objeto Recebimento
        private void PopularTabela(Recebimento dadosRecebimentoParcela)
        {

            // Obtém ou cria uma nova linha da tabela para a parcela deste recebimento
            DataRow linha = CriarOuEncontrarLinhaRecebimento(dadosRecebimentoParcela);

            // Preenche os valores complementares do recebimento se existirem na linha corrente.
            PreencherValoresComplementares(linha, dadosRecebimentoParcela);

        }
        //  coleta as informações no objeto SinaisUnidadesEmpreendimentos
        private void PopularTabela(SinaisUnidadesEmpreendimentos sinais)
        {
            // Checa por valores nulos.
            if (sinais != null && sinais.HasObjects)
            {
                // Prepara para a leitura dos sinais.
                sinais.MoveFirst();
                // Itera pelos sinais, lendo seus valores.
                foreach (SinalUnidadeEmpreendimento sinaisDoContrato in sinais)
                {
                    // Popula a tabela apropriada.
                    PopularTabela(sinaisDoContrato);
                }
            }
        }

        /// <summary>
        /// Each sinal adds one row to the Sinais table. Its contract then gets at most one
        /// placeholder row in the receipts table, and only when no receipt row for it exists yet.
        /// </summary>
        private void PopularTabela(SinalUnidadeEmpreendimento sinal)
        {
            // Popula a Tabela de Sinais na medida que eles surgem.
            DataRow linhaSinal = CriarNovaLinhaComDadosHomonimos(tabSinais, sinal);
            tabSinais.Rows.Add(linhaSinal);

            // Read back from the new row, since the value came in through the IdContrato alias
            // selected on the proposal.
            int idContrato = UtilidadesSv.LerInt(linhaSinal, "IdContrato");

            // Popular a Tabela de Parcelas pelo IdContrato
            if (!TabelaParcelasContem(idContrato))
                PopularTabela(idContrato);
        }

        /// <summary>
        /// Loads the whole contract by id so PopularTabela(PropostaVendaUnidade) can follow its
        /// unit, block and client references.
        /// </summary>
        private void PopularTabela(int idContrato)
        {
            PropostaVendaUnidade contrato = new PropostaVendaUnidade(this.brabevexPb);
            contrato.Load(idContrato);
            PopularTabela(contrato);
        }

        /// <summary>
        /// Placeholder row carrying only contract, unit and client data. The value columns stay at
        /// 0, and DataRecebimento and DataConciliacao stay DBNull, so the contract still shows in
        /// the receipts table.
        /// </summary>
        private void PopularTabela(PropostaVendaUnidade proposta)
        {
            DataRow row = tabRecebimentosParcelas.NewRow();
            row["GrupoUnidades"] = proposta.UnidadeVendida.Quadra.Descricao;
            row["Unidade"] = proposta.UnidadeVendida.Codigo;
            row["ContratoNumero"] = proposta.ContratoNumero;
            row["ContratoData"] = proposta.ContratoData;
            row["ClienteNome"] = proposta.ClienteProposta.PessoaCliente.Nome;
            row["IdContrato"] = proposta.AutoId;
            // Gera um identificador único que sirva como PK, já que é artificial este idRecebimento nesse caso
            row["IdRecebimento"] = --idRecebimentoFalsoComoArtificioAntiChaveDuplicada;
            tabRecebimentosParcelas.Rows.Add(row);
        }

        private bool TabelaParcelasContem(int idContrato)
        {
            // The filter string becomes, for example, "IdContrato=42" and matches both real
            // receipt rows and earlier placeholders. A contract with three sinais therefore gets
            // only one placeholder.
            return tabRecebimentosParcelas.Select("IdContrato=" + idContrato).Length > 0;
        }

        private DataRow CriarOuEncontrarLinhaRecebimento(Recebimento dadosRecebimento)
        {
            // Merges the repeated query rows of one receipt into a single table row. Example:
            // receipt 10 pays parcel 5 (100) and parcel 6 (150), with two entries on parcel 5. The
            // rows (10,5,e1), (10,5,e2), (10,6,e3) create the table row with 100, skip parcel 5
            // the second time, and then add 150 for a total of 250.
            if (dadosRecebimento == null) throw new ArgumentNullException();

            int idRecebimento = UtilidadesSv.LerInt(dadosRecebimento, "IdRecebimento");
            int idParcela = UtilidadesSv.LerInt(dadosRecebimento, "IdParcela");
            // IdRecebimento is the primary key, so Find returns the row already built for this
            // receipt, or null on its first occurrence.
            DataRow linha = tabRecebimentosParcelas.Rows.Find(idRecebimento);

            if (linha == null)
            {
                // A new row takes every same-named value from the first query row, including
                // ValorRecebido. Later rows of the same receipt change only ValorParcela here.
                linha = CriarNovaLinhaComDadosHomonimos(tabRecebimentosParcelas, dadosRecebimento);
                tabRecebimentosParcelas.Rows.Add(linha);
                // Como uma nova linha está sendo criada, o Id da parcela é memorizado.
                memorizadorParcelas.Add(idParcela);
            }
            else
            {
                // Se a linha já foi achada, significa que o contrato em questão teve um recebimento com duas ou mais parcelas, sendo assim
                // soma-se o valor da parcela com os demais recebimentos no mesmo contrato.
                // A segunda condição serve para tratar as parcelas repetidas em Contas Escriturais, é o 'if' que impede que os valores das parcelas não sejam
                // duplicados indevidamente.
                if (!memorizadorParcelas.Contains(idParcela))
                {
                    // Memoriza a Id da Parcela
                    memorizadorParcelas.Add(idParcela);

                    // Sums the parcel value into the existing row. This happens only for parcel
                    // ids not yet in memorizadorParcelas, so a parcel repeated because of several
                    // complementary entries is counted once.
                    decimal valorDaParcelaRecebimentoCorrente = UtilidadesSv.LerDecimal(dadosRecebimento, "ValorParcela");
                    linha["ValorParcela"] = valorDaParcelaRecebimentoCorrente + UtilidadesSv.LerDecimal(linha, "ValorParcela");
                }
            }
            return linha;
        }

        private DataRow CriarNovaLinhaComDadosHomonimos(DataTable tab, BrabevexPersistentObject obj)
        {
            // Copies values by name from obj into a new, still detached row. Callers add the row
            // to the table.
            if (tab == null || obj == null) throw new ArgumentNullException();

            DataRow newRow = tab.NewRow();
            // Itera pelas colunas da tabela para populá-la com os dados do recebimento correspondente.
            foreach (DataColumn col in tab.Columns)
            {
                // Testa se há propriedades da persistência com o mesmo nome.
                if (obj.ContainsProperty(col.ColumnName))
                {
                    // Acessa a propriedade do objeto de persistência pelo nome correspondente ao da da coluna.
                    Object propValue = obj.GetSProperty(col.ColumnName);

                    // O nulo expressa o DBNull no banco de dados, se o valor for nulo esta etapa é pulada.
                    if (propValue != null)
                        newRow[col] = propValue;
                }
            }

            // Columns with no matching property, or whose value is null, keep their default: 0 for
            // decimals, false for the flags and DBNull for the rest.
            return newRow;
        }

        // Preenche os valores complementares do recebimento se existirem na linha corrente.
        private void PreencherValoresComplementares(DataRow row, Recebimento dadosRecebimento)
        {
            // Applies each complementary entry at most once. Example: receipt 10 with parcels 5
            // and 6 and entry e1 yields rows (10,5,e1) and (10,6,e1); the second row is skipped
            // because e1 was remembered after the first.
            if (row == null || dadosRecebimento == null) throw new ArgumentNullException();

            // The type checks run in order, and the first configured type matching
            // IdTipoComplemento picks the column. Those columns are assigned, so a second entry of
            // the same type on the same receipt replaces the earlier value.
            if (TemLancamentoComplementarInedito(dadosRecebimento))
            {
                decimal valorComplemento = UtilidadesSv.LerDecimal(dadosRecebimento.BrabevexObjectRow, "ComplementoValor");
                // The credit or debit sign is only used for the "other" column. Typed columns
                // store the value as read.
                bool creditar = UtilidadesSv.LerString(dadosRecebimento, "CreditoDebito") == "C";

                if (EhLancamentoJurosInedito(dadosRecebimento))
                    row["ValorComplementarJuros"] = valorComplemento;
                else if (EhLancamentoCorrecaoInedito(dadosRecebimento))
                    row["ValorComplementarReajuste"] = valorComplemento;
                else if (EhLancamentoMultaAtrasoInedito(dadosRecebimento))
                    row["ValorComplementarMultaAtraso"] = valorComplemento;
                else if (EhLancamentoJurosAtrasoInedito(dadosRecebimento))
                    row["ValorComplementarJurosAtraso"] = valorComplemento;
                else if (EhLancamentoJurosAlteracaoPlanoInedito(dadosRecebimento))
                    row["ValorComplementarJurosAlteracaoPlano"] = valorComplemento;
                else if (EhLancamentoCorrecaoAlteracaoPlanoInedito(dadosRecebimento))
                    row["ValorComplementarReajusteAlteracaoPlano"] = valorComplemento;
                else if (EhLancamentoMultaAtrasoAlteracaoPlanoInedito(dadosRecebimento))
                    row["ValorComplementarMultaAtrasoAlteracaoPlano"] = valorComplemento;
                else if (EhLancamentoJurosAtrasoAlteracaoPlanoInedito(dadosRecebimento))
                    row["ValorComplementarJurosAtrasoAlteracaoPlano"] = valorComplemento;
                else
                {
                    // Anything other than "C" is subtracted. Example: ValorComplementarOutros at
                    // 0, a debit of 30 makes it -30, and a later credit of 20 makes it -10.
                    if (!creditar)
                        valorComplemento *= -1;

                    row["ValorComplementarOutros"] = UtilidadesSv.LerDecimal(row, "ValorComplementarOutros") + valorComplemento;
                }

                // Remembering the id here makes TemLancamentoComplementarInedito false for later
                // rows carrying the same entry.
                memorizadorComplementos.Add(UtilidadesSv.LerInt(dadosRecebimento, "IdLancamentoComplementar"));
            }
        }

        /// <summary>
        /// Each of these wrappers pairs one configured complementary type with
        /// EhLancamentoComplementarEsperado. Both are cached after the first read.
        /// </summary>
        private bool EhLancamentoJurosInedito(Recebimento dadosRecebimento)
        {
            return EhLancamentoComplementarEsperado(dadosRecebimento, this.Config.TipoCreditoComplementarJuros);
        }
        private bool EhLancamentoCorrecaoInedito(Recebimento dadosRecebimento)
        {
            return EhLancamentoComplementarEsperado(dadosRecebimento, this.Config.TipoCreditoComplementarReajust);
        }
        /// <summary>
        /// The late-fee and late-interest types come from the receivables configuration rather than
        /// Config, unlike the other six types.
        /// </summary>
        private bool EhLancamentoMultaAtrasoInedito(Recebimento dadosRecebimento)
        {
            return EhLancamentoComplementarEsperado(dadosRecebimento, this.ConfigContasReceber.MultaCobrancaEscritural);
        }
        private bool EhLancamentoJurosAtrasoInedito(Recebimento dadosRecebimento)
        {
            return EhLancamentoComplementarEsperado(dadosRecebimento, this.ConfigContasReceber.JurosCobrancaEscritural);
        }
        private bool EhLancamentoJurosAlteracaoPlanoInedito(Recebimento dadosRecebimento)
        {
            return EhLancamentoComplementarEsperado(dadosRecebimento, this.Config.TipoCredComplJurosAltPlano);
        }
        private bool EhLancamentoCorrecaoAlteracaoPlanoInedito(Recebimento dadosRecebimento)
        {
            return EhLancamentoComplementarEsperado(dadosRecebimento, this.Config.TipoCredComplCorrecaoAltPlano);
        }
        private bool EhLancamentoMultaAtrasoAlteracaoPlanoInedito(Recebimento dadosRecebimento)
        {
            return EhLancamentoComplementarEsperado(dadosRecebimento, this.Config.TipoCredComplMultaAtrAltPlano);
        }
        private bool EhLancamentoJurosAtrasoAlteracaoPlanoInedito(Recebimento dadosRecebimento)
        {
            return EhLancamentoComplementarEsperado(dadosRecebimento, this.Config.TipoCredComplJurosAtrAltPlano);
        }

        /// <summary>
        /// True only when the expected type is configured, the row's entry has not been applied
        /// yet, and the row's type id equals the configured type's AutoID. A type left unconfigured
        /// (null) never matches, so entries of that type fall through to ValorComplementarOutros.
        /// </summary>
        private bool EhLancamentoComplementarEsperado(Recebimento dadosRecebimento, TipoCDComplementar tipoComplementoEsperado)
        {
            object idTipoComplemento = dadosRecebimento.GetSProperty("IdTipoComplemento");
            return
                tipoComplementoEsperado != null &&
                TemLancamentoComplementarInedito(dadosRecebimento) &&
                idTipoComplemento != null && tipoComplementoEsperado.AutoID == (int)idTipoComplemento;
        }

        private bool TemLancamentoComplementarInedito(Recebimento dadosRecebimento)
        {
            // A null id means the left join found no complementary entry for this row. Otherwise
            // the entry counts only if it is not yet in memorizadorComplementos.
            object idLancamentoComplementar = dadosRecebimento.GetSProperty("IdLancamentoComplementar");
            return idLancamentoComplementar != null && !memorizadorComplementos.Contains((int)idLancamentoComplementar);
        }
    }
}
