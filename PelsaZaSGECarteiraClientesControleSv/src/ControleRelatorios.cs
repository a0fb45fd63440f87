/*
 * Builds the data sets that report layouts print for the client portfolio. These cover installment
 * schedules for contracted and forecast proposals, a stock position by stage and situation, sinal
 * payments, sales movement, commission statements, monthly sales and cancellations, and a refund
 * simulation. Each public method wires persistence collections together with filters, joins and
 * aliased selects, loads one driving collection, then walks its objects and copies aliased values
 * into DataTables shaped by a private schema builder. The only shared state is the broker
 * inherited from the base class, and every call builds its own collections and tables. Within a
 * method, filters and selects are set before the load, and columns exist before rows write to
 * them.
 */
using System;
using System.Data;
using Brabevex.Context;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv;
using System.Collections;
using System.Collections.Generic;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    /// <summary>
    /// Report data builders. Each public method runs its own queries through the persistence broker
    /// and returns a DataSet of plain tables whose column names the report layouts read. Nothing is
    /// written back to storage.
    /// </summary>
    public class ControleRelatorios : BrabevexControlSv
    {
        /// <summary>
        /// The broker passed in goes to the base class and is read back through the inherited
        /// brabevexPb member. Every collection, control and configuration lookup in this class is
        /// created with it, so all reports run through the same broker.
        /// </summary>
        public ControleRelatorios(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
        }

        /// <summary>
        /// Schema shared by the forecast schedule. Column names and types must match what
        /// ObterDadosParcelasPropostaVendaContratada returns, so the same layout can print both the
        /// contracted and the forecast schedule.
        /// </summary>
        private DataTable DefinirEsquemaTabela()
        {
            // The table gets no primary key, so nothing checks its rows for uniqueness. Rows stay
            // in the order Popular appends them.
            DataTable dt = new DataTable("Result");
            // The first block of columns describes the group: its correction, boleto fee choice,
            // adjustment dates, grace days and late-payment rates. Popular fills them from the
            // group or from its parceler, and leaves the correction, index and series columns null
            // when the group has none of them.
            dt.Columns.Add("CorrecaoDescricao", typeof(String));
            dt.Columns.Add("CorrecaoFrequenciaMeses", typeof(int));
            dt.Columns.Add("CobrarTaxaBoleto", typeof(bool));
            dt.Columns.Add("DataBaseReajuste", typeof(DateTime));
            dt.Columns.Add("DataInicioReajuste", typeof(DateTime));
            dt.Columns.Add("DataPrimeiroVencimento", typeof(DateTime));
            dt.Columns.Add("Deflacao", typeof(bool));
            dt.Columns.Add("Descricao", typeof(String));
            dt.Columns.Add("DiasCarenciaJuros", typeof(int));
            dt.Columns.Add("DiasCarenciaMulta", typeof(int));
            dt.Columns.Add("PercentualJurosDiaAtraso", typeof(decimal));
            dt.Columns.Add("PercentualMultaAtraso", typeof(decimal));
            dt.Columns.Add("PercentualPrecoVenda", typeof(decimal));
            // Sequencial is typed Int16, so a group sequence written into this column must fit
            // that range when the row converts it. A larger value makes the assignment throw.
            dt.Columns.Add("Sequencial", typeof(Int16));
            dt.Columns.Add("QuantidadeParcelas", typeof(int));
            dt.Columns.Add("Retroagir", typeof(int));
            dt.Columns.Add("TaxaJurosMensal", typeof(decimal));
            dt.Columns.Add("TirarCorrecaoAntecipacaoParcel", typeof(bool));
            dt.Columns.Add("ValorPrincipal", typeof(decimal));
            dt.Columns.Add("IndiceDescricao", typeof(String));
            dt.Columns.Add("ModeloDescricao", typeof(String));
            dt.Columns.Add("AntecipadaOuRenegociadoAtraso", typeof(bool));
            // Columns prefixed Parcela hold the values of one installment. The contracted schedule
            // gets these names from the aliases on its installment selects, and Popular writes
            // them from the parceler for each installment number.
            dt.Columns.Add("ParcelaDataPrevista", typeof(DateTime));
            dt.Columns.Add("ParcelaNumero", typeof(int));
            dt.Columns.Add("ParcelaDesconto", typeof(decimal));
            dt.Columns.Add("ParcelaValorJuros", typeof(decimal));
            dt.Columns.Add("ParcelaValorParcela", typeof(decimal));
            dt.Columns.Add("ParcelaValorPrincipal", typeof(decimal));
            dt.Columns.Add("ParcelaValorReajuste", typeof(decimal));
            // Proposta columns repeat the proposal's header data on every row, so a layout can
            // print both the header and the schedule from this one table.
            dt.Columns.Add("PropostaNumero", typeof(int));
            dt.Columns.Add("PropostaValorVenda", typeof(decimal));
            dt.Columns.Add("PropostaGerarParcelasCoincidentes", typeof(bool));
            // TipoSerie columns copy the flags of the group's series type. Forecast rows leave all
            // of them null when the group has no series type.
            dt.Columns.Add("TipoSerieNome", typeof(String));
            dt.Columns.Add("TipoSerieEntregaChaves", typeof(bool));
            dt.Columns.Add("TipoSerieFgts", typeof(bool));
            dt.Columns.Add("TipoSerieFinanciamento", typeof(bool));
            dt.Columns.Add("TipoSeriePeriodicidade", typeof(int));
            dt.Columns.Add("TipoSerieUnica", typeof(bool));
            // In the contracted schedule this holds the receivable reference. In forecast rows it
            // holds the number GerarFalsoIdDocumentoReceberParcela builds from the group sequence
            // and the installment number.
            dt.Columns.Add("IdDocumentoReceber", typeof(int));
            dt.Columns.Add("PropostaDataValidade", typeof(DateTime));
            dt.Columns.Add("PropostaDataProposicao", typeof(DateTime));
            dt.Columns.Add("PropostaContratoNumero", typeof(String));
            dt.Columns.Add("PropostaDescontoAbsAdministrativo", typeof(decimal));
            dt.Columns.Add("PropostaDescontoAbsComercial", typeof(decimal));
            dt.Columns.Add("PropostaClienteNome", typeof(String));
            // These three columns repeat company configuration values on every row. The forecast
            // fetches that configuration again for each row it writes, while the contracted
            // schedule fetches it once per call.
            dt.Columns.Add("ValorTaxaBoleto", typeof(decimal));//Para utilizar no GIU para efetuar os cálculo de acréscimos por atraso
            dt.Columns.Add("ConfigPercentualMultaAtraso", typeof(decimal));//Para utilizar no GIU para efetuar os cálculo de acréscimos por atraso
            dt.Columns.Add("ConfigPercentualJurosDiaAtraso", typeof(decimal));//Para utilizar no GIU para efetuar os cálculo de acréscimos por atraso
            // A default of zero means forecast rows, which never set this column, show no
            // complementary credits instead of null.
            dt.Columns.Add("TotalCreditosComplementaresAlteracaoPlano", typeof(decimal)).DefaultValue = 0;//Para utilizar no GIU para exibir o valor dos créditos complementares gerados a partir da alteração de plano
            return dt;
        }

        /// <summary>
        /// Installment schedule of contracted proposals, with the company's late-payment settings
        /// and plan-change credits attached to every row.
        /// </summary>
        public DataSet ObterDadosParcelasPropostaVendaContratada(PropostaVendaUnidade proposta)
        {
            // Only the installment collection is loaded. The other collections join into it
            // through the FilterBy calls below, forming one tree: installment to group, group to
            // proposal, model, client and person, with correction, index and series type hanging
            // off the group.
            CorrecoesGruposRecebimentos ci = new CorrecoesGruposRecebimentos(brabevexPb);
            // Both company configurations are fetched once per call, and their values are copied
            // into every installment row in the loop. A report therefore shows the settings that
            // were current when it was built.
            ConfiguracaoCarteiraClientes configCarteiraCliente = new ControleConfiguracaoCarteiraClientes(brabevexPb).ObterConfiguracaoEmpresaCorrente(true);
            UtilitariosContasReceber utilitariosContasReceber = new ControleConfiguracaoContasReceber(brabevexPb).ObterConfiguracaoEmpresaCorrente(true);            
            Moedas moedas = new Moedas(brabevexPb);
            ModelosRecebimento mr = new ModelosRecebimento(brabevexPb);
            PropostasVendasUnidades props = new PropostasVendasUnidades(brabevexPb);
            // The model join is outer, so a proposal with no reference receiving model still
            // yields rows, with ModeloDescricao left empty.
            props.FilterByModeloRecebimentoReferencia(BRABEVEX_JOIN_TYPE.OUTER_JOIN, mr);
            TiposSeriesRecebimentos tsr = new TiposSeriesRecebimentos(brabevexPb);
            GruposRecebimentos gruposRecebimentos = new GruposRecebimentos(brabevexPb);
            // The correction and index joins are outer as well. A group with neither still
            // appears, and its CorrecaoDescricao, CorrecaoFrequenciaMeses and IndiceDescricao come
            // back empty.
            gruposRecebimentos.FilterByCorrecao(BRABEVEX_JOIN_TYPE.OUTER_JOIN, ci);
            gruposRecebimentos.FilterByIndiceCorrecao(BRABEVEX_JOIN_TYPE.OUTER_JOIN, moedas);
            // The proposal and series-type links pass no join type, unlike the outer joins around
            // them. The proposal link is what lets the proposal filter below narrow the groups.
            gruposRecebimentos.FilterByProposta(props);
            gruposRecebimentos.FilterByTipoSerie(tsr);
            ParcelasGruposRecebimentos parcelasGruposRecebimentos = new ParcelasGruposRecebimentos(brabevexPb);
            // Each installment is tied to the group it originates from. The group, proposal and
            // series filters therefore also decide which installments load.
            parcelasGruposRecebimentos.FilterByGrupoRecebimentoOrigem(gruposRecebimentos);
            Clientes clientes = new Clientes(brabevexPb);
            Pessoas pessoas = new Pessoas(brabevexPb);
            // The client is joined to its person outer, and the proposal to its client outer. A
            // proposal without a client or person still loads, with PropostaClienteNome empty.
            clientes.FilterByPessoaCliente(BRABEVEX_JOIN_TYPE.OUTER_JOIN, pessoas);
            props.FilterByClienteProposta(BRABEVEX_JOIN_TYPE.OUTER_JOIN, clientes);

            // With no proposal, every proposal of the current company is loaded. With one, the
            // load narrows to that proposal's AutoId.
            if (proposta != null)
                props.FilterByAutoId(proposta.AutoId);
            else
                props.FilterByEmpresaProponente(new ControleEmpresa(brabevexPb).EmpresaCorrente);

            // Replaced groups are excluded, so only the plan currently in force appears in the
            // schedule.
            gruposRecebimentos.FilterBySubstituido(false);

            //CARREGANDO OS DADOS NA TABELA GR ATRAVÉS DAS CONDITIONS
            ci.SelectDescricao("CorrecaoDescricao");
            // The correction columns carry the Correcao prefix. This keeps them apart from the
            // group's own Descricao selected next, and gives them the names the forecast schema
            // uses.
            ci.SelectFrequenciaMeses("CorrecaoFrequenciaMeses");

            // These group columns are selected without an alias. The forecast schema has columns
            // named after most of these properties, but none named PercentualDesconto or
            // RecebeValorSeguro.
            gruposRecebimentos.SelectCobrarTaxaBoleto();
            gruposRecebimentos.SelectDataBaseReajuste();
            gruposRecebimentos.SelectDataInicioReajuste();
            gruposRecebimentos.SelectDataPrimeiroVencimento();
            gruposRecebimentos.SelectDeflacao();
            gruposRecebimentos.SelectDescricao();
            gruposRecebimentos.SelectDiasCarenciaJuros();
            gruposRecebimentos.SelectDiasCarenciaMulta();
            gruposRecebimentos.SelectPercentualDesconto();
            gruposRecebimentos.SelectPercentualJurosDiaAtraso();
            gruposRecebimentos.SelectPercentualMultaAtraso();
            gruposRecebimentos.SelectPercentualPrecoVenda();
            gruposRecebimentos.SelectSequencial();
            gruposRecebimentos.SelectQuantidadeParcelas();
            gruposRecebimentos.SelectRecebeValorSeguro();
            gruposRecebimentos.SelectRetroagir();
            gruposRecebimentos.SelectTaxaJurosMensal();
            gruposRecebimentos.SelectTirarCorrecaoAntecipacaoParcel();
            gruposRecebimentos.SelectValorPrincipal();

            // The currency and model descriptions get distinct aliases, because both tables expose
            // a Descricao and the group's Descricao is already selected.
            moedas.SelectDescricao("IndiceDescricao");
            mr.SelectDescricao("ModeloDescricao");

            // Installment values carry Parcela aliases. Without them, the installment's
            // ValorPrincipal would share a name with the group's ValorPrincipal selected above.
            parcelasGruposRecebimentos.SelectAntecipadaOuRenegociadoAtraso();
            parcelasGruposRecebimentos.SelectDataPrevista("ParcelaDataPrevista");
            parcelasGruposRecebimentos.SelectDocumentoReceberCorrespondente();
            // The receivable reference is selected twice: once under its own name and once under
            // the alias IdDocumentoReceber. The alias gives it the same column name that the
            // forecast table fills at 277.
            parcelasGruposRecebimentos.SelectDocumentoReceberCorrespondente("IdDocumentoReceber");
            // The installment number within its group becomes ParcelaNumero, the same column the
            // forecast fills with its 1-based loop counter.
            parcelasGruposRecebimentos.SelectNumeroParcelaGrupo("ParcelaNumero");
            parcelasGruposRecebimentos.SelectValorDesconto("ParcelaDesconto");
            parcelasGruposRecebimentos.SelectValorJuros("ParcelaValorJuros");
            parcelasGruposRecebimentos.SelectValorParcela("ParcelaValorParcela");
            parcelasGruposRecebimentos.SelectValorPrincipal("ParcelaValorPrincipal");
            parcelasGruposRecebimentos.SelectValorReajuste("ParcelaValorReajuste");
            // ParcelaTaxaBoletoPraticada has no counterpart in the forecast schema, so only
            // contracted rows carry the boleto fee actually charged.
            parcelasGruposRecebimentos.SelectValorTaxaBoletoPraticada("ParcelaTaxaBoletoPraticada");

            // Proposal header values are aliased with the Proposta prefix. These are the same
            // names Popular writes for forecast rows.
            props.SelectNumero("PropostaNumero");
            props.SelectValorVenda("PropostaValorVenda");
            props.SelectGerarParcelasCoincidentes("PropostaGerarParcelasCoincidentes");

            props.SelectDataValidade("PropostaDataValidade");
            props.SelectDataProposta("PropostaDataProposicao");
            props.SelectContratoNumero("PropostaContratoNumero");
            props.SelectDescontoAbsAdministrativo("PropostaDescontoAbsAdministrativo");
            props.SelectDescontoAbsComercial("PropostaDescontoAbsComercial");
            // The client's name comes from the person record reached through the outer client
            // joins, so it is empty when either link is missing.
            pessoas.SelectNome("PropostaClienteNome");

            // Series-type aliases carry the TipoSerie prefix that the forecast schema also uses.
            tsr.SelectDescricao("TipoSerieNome");
            tsr.SelectEntregaChaves("TipoSerieEntregaChaves");
            tsr.SelectFgts("TipoSerieFgts");
            tsr.SelectFinanciamento("TipoSerieFinanciamento");
            tsr.SelectPeriodicidade("TipoSeriePeriodicidade");
            tsr.SelectUnica("TipoSerieUnica");

            // Groups come out by their sequence and installments by their number within each
            // group. Report layout depends on this order.
            gruposRecebimentos.SortBySequencial();
            parcelasGruposRecebimentos.SortByNumeroParcelaGrupo();
            // This load uses the filters, selects and sorts set above. The rows it produces become
            // the table that the loop below enriches and the method returns.
            parcelasGruposRecebimentos.LoadSet();

            // The plan-change control is created once and reused for every installment in the
            // loop.
            ControleAlteracaoPlanoFinanciamento ctrAlteracaoPlano = new ControleAlteracaoPlanoFinanciamento(this.brabevexPb);
            // The loaded table has only the selected columns. These four are added after LoadSet
            // so the loop below can write into them. They must exist before the first assignment,
            // or the row indexer throws.
            parcelasGruposRecebimentos.BrabevexObjectsSet.Tables[0].Columns.Add("ConfigPercentualMultaAtraso", typeof(decimal));//Para utilizar no GIU para efetuar os cálculo de acréscimos por atraso
            parcelasGruposRecebimentos.BrabevexObjectsSet.Tables[0].Columns.Add("ConfigPercentualJurosDiaAtraso", typeof(decimal));//Para utilizar no GIU para efetuar os cálculo de acréscimos por atraso
            parcelasGruposRecebimentos.BrabevexObjectsSet.Tables[0].Columns.Add(ConfiguracaoCarteiraClientes.ValorTaxaBoleto_Name, typeof(decimal));//Para utilizar no GIU para efetuar os cálculo de acréscimos por atraso
            parcelasGruposRecebimentos.BrabevexObjectsSet.Tables[0].Columns.Add("TotalCreditosComplementaresAlteracaoPlano", typeof(decimal));//Para utilizar no GIU para exibir o valor dos créditos complementares gerados a partir da alteração de plano     
            // Each installment object exposes the DataRow it was loaded into. The loop therefore
            // writes directly into the table that is returned, and no second table is built.
            foreach (ParcelaGrupoRecebimento parcela in parcelasGruposRecebimentos)
            {
                // dt is a DataRow here, not a table. Every write through it lands in the returned
                // set.
                DataRow dt = parcela.BrabevexObjectRow;
                // The three company values are identical on every row written in one call.
                dt["ValorTaxaBoleto"] = configCarteiraCliente.ValorTaxaBoleto;
                dt["ConfigPercentualMultaAtraso"] = utilitariosContasReceber.PercentualMultaAtraso;
                dt["ConfigPercentualJurosDiaAtraso"] = utilitariosContasReceber.PercentualJurosAtraso;

                // Runs one lookup per installment, so the cost grows with the number of
                // installments loaded.
                decimal totalCreditosComplementaresAlteracaoPlano = ctrAlteracaoPlano.ObterTotalCreditosComplementaresAlteracaoPlano(parcela);
                // The credits total is stored on its own before it is folded into the installment
                // value, so a layout can show both the adjusted value and the part that came from
                // plan changes. Example: an installment of 1,000.00 with 150.00 of credits ends
                // with TotalCreditosComplementaresAlteracaoPlano 150.00 and ParcelaValorParcela
                // 1,150.00.
                dt["TotalCreditosComplementaresAlteracaoPlano"] = totalCreditosComplementaresAlteracaoPlano;
                //Atualizar o valor da parcela para que haja o calculo dos acrescimos passando a considerar o valor da parcela + o total dos créditos a cliente originados da alteração de plano.
                dt["ParcelaValorParcela"] = UtilidadesGn.LerDecimal(dt, "ParcelaValorParcela") + totalCreditosComplementaresAlteracaoPlano;
            }

            // The set handed back belongs to the installment collection. It holds the loaded
            // columns plus the four added above, in the sort order given before the load.
            return parcelasGruposRecebimentos.BrabevexObjectsSet;
        }

        /// <summary>
        /// Installment forecast for groups not yet saved. The groups are run through the parcelers
        /// and one row is written per installment in the shared schema.
        /// </summary>
        public DataSet ObterDadosPrevisaoParcelas(PropostaVendaUnidade proposta, GrupoRecebimento[] gruposRecebimentos)
        {
            // The forecast starts from the shared schema, so a layout can read both schedules
            // through the same column names.
            DataTable dt = DefinirEsquemaTabela();

            // A null group array yields a data set holding only the empty schema, so callers still
            // get the same table shape. When groups are given, the proposal must not be null,
            // because 207 and Popular read from it.
            if (gruposRecebimentos != null)
            {
                // The proposal control builds one parceler per group from that group's own terms.
                ControlePropostaVenda ctrProposta = new ControlePropostaVenda(brabevexPb);

                // The coinciding-installments setting is copied from the proposal before any group
                // is added, so the cross parceler has it when Calcular runs. A null proposal fails
                // at this line.
                ParceladorCruzado parceladorCruzado = new ParceladorCruzado();
                parceladorCruzado.GerarParcelasCoincidentes = proposta.GerarParcelasCoincidentes;

                // Parcelers are kept by group key so the second pass can find the parceler each
                // group got. Hashtable.Add throws if two groups share an EKey.
                Hashtable parceladores = new Hashtable();

                foreach (GrupoRecebimento grupo in gruposRecebimentos)
                {
                    // Each group's parceler is added to the cross parceler and also kept in the
                    // table. The same instance is read later for its computed values.
                    Parcelador parcelador = ctrProposta.ConstruirParcelador(grupo);
                    parceladorCruzado.Adicionar(parcelador);
                    parceladores.Add(grupo.EKey, parcelador);
                }

                // The cross parceler must compute all groups together before any installment is
                // read. Coinciding due dates across groups are resolved here, so reading values
                // before this call would give uncross-checked results.
                parceladorCruzado.Calcular();

                // The second pass walks the groups in array order. Rows therefore come out grouped
                // by group in that order, with each group's installments in ascending number.
                foreach (GrupoRecebimento grupo in gruposRecebimentos)
                {
                    // The lookup uses the same EKey as the first pass, so it finds the parceler
                    // stored there. The cast is needed because Hashtable stores plain objects.
                    Parcelador parcelador = (Parcelador)parceladores[grupo.EKey];

                    // Installment numbers are 1-based and run up to the parceler's count. A count
                    // of zero adds no rows for that group.
                    for (int i = 1; i <= parcelador.QuantidadeParcelas; i++)
                        Popular(dt, parcelador, i, proposta, grupo);
                }
            }

            // The table is wrapped in a new DataSet, giving the same return shape as the
            // contracted schedule.
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }

        /// <summary>
        /// Writes one forecast row for one installment of one group and appends it to the table.
        /// </summary>
        private void Popular(DataTable tab, Parcelador parcelador, int numeroParcela, PropostaVendaUnidade proposta, GrupoRecebimento grupo)
        {
            // NewRow gives a row shaped by the schema with its defaults applied.
            // TotalCreditosComplementaresAlteracaoPlano starts at zero, and every other column
            // left unassigned stays null, such as ParcelaDesconto, which is never written here.
            DataRow dr = tab.NewRow();
            // Values come from two sources. The group supplies its stored terms, and the parceler
            // supplies what it computed: the start of adjustment, first due date, installment
            // count, monthly rate and per-installment amounts.
            dr["CobrarTaxaBoleto"] = grupo.CobrarTaxaBoleto;

            // A date left at DateTime.MinValue means "not set". Skipping it leaves the cell null
            // instead of printing year 1.
            if (parcelador.DataInicialReajuste > DateTime.MinValue)
                dr["DataInicioReajuste"] = parcelador.DataInicialReajuste;

            // The guard tests the parceler's base date but writes the group's value. The two must
            // both be set for the cell to be filled.
            if (parcelador.DataBaseReajuste > DateTime.MinValue)
                dr["DataBaseReajuste"] = grupo.DataBaseReajuste;

            // The first due date follows the same rule as the adjustment dates: only a date later
            // than MinValue is written.
            if (parcelador.DataPrimeiroVencimento > DateTime.MinValue)
                dr["DataPrimeiroVencimento"] = parcelador.DataPrimeiroVencimento;

            dr["Deflacao"] = grupo.Deflacao;
            dr["Descricao"] = grupo.Descricao;
            dr["DiasCarenciaJuros"] = grupo.DiasCarenciaJuros;
            dr["DiasCarenciaMulta"] = grupo.DiasCarenciaMulta;

            dr["PercentualJurosDiaAtraso"] = grupo.PercentualJurosDiaAtraso;
            dr["PercentualMultaAtraso"] = grupo.PercentualMultaAtraso;

            dr["PercentualPrecoVenda"] = grupo.PercentualPrecoVenda;
            dr["Sequencial"] = grupo.Sequencial;
            // The installment count comes from the parceler. It is the same value the caller's
            // loop runs up to, so it equals the number of rows written for this group.
            dr["QuantidadeParcelas"] = parcelador.QuantidadeParcelas;
            dr["Retroagir"] = grupo.Retroagir;
            // The monthly rate is the parceler's value, not one read from the group.
            dr["TaxaJurosMensal"] = parcelador.TaxaJurosMensal;
            dr["TirarCorrecaoAntecipacaoParcel"] = grupo.TirarCorrecaoAntecipacaoParcel;

            // ValorPrincipal here is the amount the parceler spread, while 272 carries the group's
            // per-installment principal.
            dr["ValorPrincipal"] = parcelador.ValorParcelado;

            // A proposal without a reference model gets an empty description instead of a null
            // dereference.
            dr["ModeloDescricao"] = proposta.ModeloRecebimentoReferencia != null ? proposta.ModeloRecebimentoReferencia.Descricao : string.Empty;

            // Forecast installments never come from prepayment or renegotiation, so the flag is
            // always false here.
            dr["AntecipadaOuRenegociadoAtraso"] = false;
            // Per-installment values are requested from the parceler by the 1-based installment
            // number. This happens after the caller has run the cross calculation.
            dr["ParcelaDataPrevista"] = parcelador.ObterDataParcela(numeroParcela);
            dr["ParcelaNumero"] = numeroParcela;
            dr["ParcelaValorJuros"] = parcelador.ObterValorJuros(numeroParcela);
            dr["ParcelaValorParcela"] = parcelador.ObterValorParcela(numeroParcela);
            // ParcelaValorParcela, the interest and the adjustment come from the parceler for each
            // installment. ParcelaValorPrincipal instead takes the group's ValorParcelas, so every
            // row of one group shows the same principal.
            dr["ParcelaValorPrincipal"] = grupo.ValorParcelas;
            dr["ParcelaValorReajuste"] = parcelador.ObterValorCorrecaoMonetaria(numeroParcela);
            dr["PropostaNumero"] = proposta.Numero;
            dr["PropostaValorVenda"] = proposta.ValorVenda;
            dr["PropostaGerarParcelasCoincidentes"] = proposta.GerarParcelasCoincidentes;
            // Example: a group with Sequencial 2 and installment 7 gets IdDocumentoReceber 20007.
            dr["IdDocumentoReceber"] = GerarFalsoIdDocumentoReceberParcela(numeroParcela, grupo);

            // Without a series type, the TipoSerie columns stay null. The same applies to
            // correction at 289 and index at 295.
            if (grupo.TipoSerie != null)
            {
                // The series-type flags are all copied from the same object, and only when the
                // group has a series type.
                dr["TipoSerieNome"] = grupo.TipoSerie.Descricao;
                dr["TipoSerieEntregaChaves"] = grupo.TipoSerie.EntregaChaves;
                dr["TipoSerieFgts"] = grupo.TipoSerie.Fgts;
                dr["TipoSerieFinanciamento"] = grupo.TipoSerie.Financiamento;
                dr["TipoSeriePeriodicidade"] = grupo.TipoSerie.Periodicidade;
                dr["TipoSerieUnica"] = grupo.TipoSerie.Unica;
            }

            // Correction and index follow the same rule: their columns are written only when the
            // group holds that object, and otherwise they stay null.
            if(grupo.Correcao != null)
            {
                dr["CorrecaoDescricao"] = grupo.Correcao.Descricao;
                dr["CorrecaoFrequenciaMeses"] = grupo.Correcao.FrequenciaMeses;
            }

            if(grupo.IndiceCorrecao != null)
            {
                dr["IndiceDescricao"] = grupo.IndiceCorrecao.Descricao;
            }

            //Para utilizar no GIU para efetuar os cálculo de acréscimos por atraso
            ConfiguracaoCarteiraClientes configCarteiraCliente = new ControleConfiguracaoCarteiraClientes(brabevexPb).ObterConfiguracaoEmpresaCorrente(true);
            //Para utilizar no GIU para efetuar os cálculo de acréscimos por atraso
            UtilitariosContasReceber utilitariosContasReceber = new ControleConfiguracaoContasReceber(brabevexPb).ObterConfiguracaoEmpresaCorrente(true);

            // Proposal header values repeat on every forecast row. The two configurations read
            // just above are fetched again for each row, so a forecast with many installments runs
            // those lookups once per row.
            dr["PropostaDataValidade"] = proposta.DataValidade;
            dr["PropostaDataProposicao"] = proposta.DataProposta;
            dr["PropostaContratoNumero"] = proposta.ContratoNumero;
            dr["PropostaDescontoAbsAdministrativo"] = proposta.DescontoAbsAdministrativo;
            dr["PropostaDescontoAbsComercial"] = proposta.DescontoAbsComercial;
            // A proposal without a client prints an empty name. A client with no PessoaCliente
            // would still fail here.
            dr["PropostaClienteNome"] = proposta.ClienteProposta == null ? String.Empty : proposta.ClienteProposta.PessoaCliente.Nome;

            //Para utilizar no GIU para efetuar os cálculo de acréscimos por atraso
            dr["ValorTaxaBoleto"] = configCarteiraCliente.ValorTaxaBoleto;
            //Para utilizar no GIU para efetuar os cálculo de acréscimos por atraso
            dr["ConfigPercentualMultaAtraso"] = utilitariosContasReceber.PercentualMultaAtraso;
            //Para utilizar no GIU para efetuar os cálculo de acréscimos por atraso
            dr["ConfigPercentualJurosDiaAtraso"] = utilitariosContasReceber.PercentualJurosAtraso;

            // The row joins the table only after every cell is set. An exception while filling
            // therefore leaves no partial row in the table.
            tab.Rows.Add(dr);
        }

        /// <summary>
        /// The number is the group sequence times 10000 plus the installment number. Example:
        /// Sequencial 3 and installment 12 give 30012. It is computed here and is not read from any
        /// stored receivable.
        /// </summary>
        private static int GerarFalsoIdDocumentoReceberParcela(int numeroParcela, GrupoRecebimento grupo)
        {
            return grupo.Sequencial * 10000 + numeroParcela;
        }

        /// <summary>
        /// Stock position: units counted by launch stage and situation, with quantity, area and
        /// list-value sums and percentages. A filter argument of zero or less means "no filter" on
        /// that level.
        /// </summary>
        public DataSet ObterPosicaoEstoqueUnidades(int empreendimento, int etapa, int tipo, int quadra, int regiao, int faixaPreco)
        {
            // The data set and its detail table are both named Result, and the totals table is
            // named Totais.
            DataSet tempMdSet = new DataSet("Result");
            DataTable tempMdTable = new DataTable("Result");
            DataTable dtTotal = new DataTable("Totais");
            DataRow newRowDetalhe = null;
            DataRow newRowTotais = null;

            // Each level of the unit hierarchy gets its own collection. The level filters are set
            // on them below, and the unit collection is the only one loaded.
            Empreendimentos empreendimentos = new Empreendimentos(brabevexPb);
            EtapasLancamentoEmpreendimento etapasLancamentoEmpreendimento = new EtapasLancamentoEmpreendimento(brabevexPb);
            TiposUnidadeEmpreendimento tiposUnidadeEmpreendimento = new TiposUnidadeEmpreendimento(brabevexPb);
            GruposUnidadesEmpreendimento gruposUnidadesEmpreendimento = new GruposUnidadesEmpreendimento(brabevexPb);
            RegioesEmpreendimentos regioesEmpreendimentos = new RegioesEmpreendimentos(brabevexPb);
            FaixasPrecoUnidadeEmpreendimento faixasPrecoUnidadeEmpreendimento = new FaixasPrecoUnidadeEmpreendimento(brabevexPb);
            SituacoesUnidadeEmpreendimento situacoesUnidadeEmpreendimento = new SituacoesUnidadeEmpreendimento(brabevexPb);
            UnidadesEmpreendimento unidadesEmpreendimento = new UnidadesEmpreendimento(brabevexPb);

            // The company filter always applies. Units outside the current company never count,
            // even when no other filter is given.
            empreendimentos.FilterByEmpresaEmpreendedora(new ControleEmpresa(brabevexPb).EmpresaCorrente);

            // Each level filter is set only when its argument is positive. Zero or a negative id
            // leaves that level open.
            if (empreendimento > 0)
            {
                empreendimentos.FilterByAutoId(empreendimento);
            }

            if (etapa > 0)
            {
                etapasLancamentoEmpreendimento.FilterByAutoId(etapa);
            }

            if (tipo > 0)
            {
                tiposUnidadeEmpreendimento.FilterByAutoId(tipo);
            }

            if (quadra > 0)
            {
                gruposUnidadesEmpreendimento.FilterByAutoId(quadra);
            }

            // A region filter makes the join required. Without one, the region join is outer, so
            // units with no region still count.
            if (regiao > 0)
            {
                regioesEmpreendimentos.FilterByAutoId(regiao);
                unidadesEmpreendimento.FilterByRegiao(regioesEmpreendimentos);
            }
            else
            {
                unidadesEmpreendimento.FilterByRegiao(BRABEVEX_JOIN_TYPE.OUTER_JOIN, regioesEmpreendimentos);
            }

            if (faixaPreco > 0)
            {
                faixasPrecoUnidadeEmpreendimento.FilterByAutoId(faixaPreco);
            }

            // These aliases are the names the loop reads back through LerInt, LerString and
            // GetSProperty. Renaming one here means renaming it at its reads as well.
            empreendimentos.SelectNome("Empreendimento");
            etapasLancamentoEmpreendimento.SelectAutoId("IdEtapa");
            etapasLancamentoEmpreendimento.SelectDescricao("DescricaoEtapa");
            situacoesUnidadeEmpreendimento.SelectDescricao("DescricaoSituacao");

            // Units join directly to development, type, block, price range and situation. They
            // reach their stage only through the block, since the block is what joins to the
            // stage.
            unidadesEmpreendimento.FilterByEmpreendimento(empreendimentos);
            gruposUnidadesEmpreendimento.FilterByEtapaLancamento(etapasLancamentoEmpreendimento);
            unidadesEmpreendimento.FilterByTipo(tiposUnidadeEmpreendimento);
            unidadesEmpreendimento.FilterByQuadra(gruposUnidadesEmpreendimento);
            unidadesEmpreendimento.FilterByFaixaPreco(faixasPrecoUnidadeEmpreendimento);
            unidadesEmpreendimento.FilterBySituacao(situacoesUnidadeEmpreendimento);
            // Area and list value are selected without an alias and read back through the unit's
            // AreaUtil and ValorTabela properties.
            unidadesEmpreendimento.SelectAreaUtil();
            unidadesEmpreendimento.SelectValorTabela();

            // Sorting by stage description orders the loaded units. That order decides the order
            // in which detail and totals rows are first created, and so which row comes last when
            // the rounding is absorbed.
            etapasLancamentoEmpreendimento.SortByDescricao();

            // Only the unit set is loaded. The other collections contribute through the joins and
            // the aliased selects read back by name below.
            unidadesEmpreendimento.LoadSet();

            int totalUnidadesSelecionadas = 0;

            // The total drives the quantity percentages in the totals table. When no units are
            // found it stays 0, but then dtTotal has no rows, so the division at 632 never runs.
            if (unidadesEmpreendimento.HasObjects)
                totalUnidadesSelecionadas = unidadesEmpreendimento.ObjectsCount;

            //monta o dataset
            tempMdTable.Columns.Add("Empreendimento", typeof(string));
            // The detail table holds one row per stage and situation pair: the count, area and
            // value of its units, and their percentages within the stage.
            tempMdTable.Columns.Add("IdEtapa", typeof(int));
            tempMdTable.Columns.Add("Etapa", typeof(string));
            tempMdTable.Columns.Add("Situacao", typeof(string));
            tempMdTable.Columns.Add("Qtde", typeof(int));
            tempMdTable.Columns.Add("PercQtde", typeof(decimal));
            tempMdTable.Columns.Add("Area", typeof(decimal));
            tempMdTable.Columns.Add("PercArea", typeof(decimal));
            tempMdTable.Columns.Add("ValorTotal", typeof(decimal));
            tempMdTable.Columns.Add("PercTotal", typeof(decimal));

            // The key on stage and situation lets Rows.Find reuse one row per pair. Without it,
            // Find throws and there would be no grouping.
            tempMdTable.PrimaryKey = new DataColumn[] { tempMdTable.Columns["IdEtapa"], tempMdTable.Columns["Situacao"] };

            // The totals table holds one row per situation across every stage, with percentages of
            // the grand totals.
            dtTotal.Columns.Add("SituacaoTotalizadora", typeof(string));
            dtTotal.Columns.Add("QtdeTotalizadora", typeof(int));
            dtTotal.Columns.Add("PercQtdeTotalizador", typeof(decimal));
            dtTotal.Columns.Add("AreaTotalizadora", typeof(decimal));
            dtTotal.Columns.Add("PercAreaTotalizador", typeof(decimal));
            dtTotal.Columns.Add("ValorTotalTotalizador", typeof(decimal));
            dtTotal.Columns.Add("PercTotalTotalizador", typeof(decimal));

            // One totals row per situation, across all stages.
            dtTotal.PrimaryKey = new DataColumn[] { dtTotal.Columns["SituacaoTotalizadora"] };

            // Per-stage sums, used as the denominators of the detail percentages. Example: a stage
            // with 10 units, 3 of them in one situation, gives that row 30.00 for PercQtde.
            Dictionary<int, int> contadorPreenchimento = new Dictionary<int, int>();
            Dictionary<int, decimal> contadorAreaUtil = new Dictionary<int, decimal>();
            Dictionary<int, decimal> contadorValorTabela = new Dictionary<int, decimal>();
            // Grand sums of area and list value across every loaded unit. They are the
            // denominators of the totals percentages.
            decimal countAreaSelecionadas = 0;
            decimal countValorSelecionadas = 0;

            // One pass over the loaded units fills both tables and all the counters at once.
            // Percentages are settled in the later passes, once every sum is known.
            foreach (UnidadeEmpreendimento unidade in unidadesEmpreendimento)
            {
                // The stage id and the situation description are read from their aliases and
                // together form the detail key.
                int objIdEtapa = UtilidadesSv.LerInt(unidade, "IdEtapa");
                string objDescricaoSituacao = UtilidadesSv.LerString(unidade, "DescricaoSituacao");

                // Find returns null when this stage and situation pair has no row yet, which sends
                // the unit down the new-row branch.
                newRowDetalhe = tempMdTable.Rows.Find(new object[]
                                          { 
                                              objIdEtapa, 
                                              objDescricaoSituacao
                                          }
                                         );

                // The totals lookup keys on the situation alone, so units of every stage with the
                // same situation fall into one totals row.
                newRowTotais = dtTotal.Rows.Find(new object[]
                                          { 
                                              objDescricaoSituacao
                                          }
                                         );

                // Every loaded unit adds to the grand sums, whatever its stage or situation.
                countAreaSelecionadas += unidade.AreaUtil;
                countValorSelecionadas += unidade.ValorTabela;

                // Per-stage counters start at the first unit of a stage and grow with each later
                // unit: the count by one, the area by its area and the value by its value.
                // Example: stage 5 with units of 200 and 300 m² ends with count 2 and area 500.
                if (contadorPreenchimento.ContainsKey(objIdEtapa))
                    contadorPreenchimento[objIdEtapa] = contadorPreenchimento[objIdEtapa] + 1;
                else
                    contadorPreenchimento.Add(objIdEtapa, 1);

                if (contadorAreaUtil.ContainsKey(objIdEtapa))
                    contadorAreaUtil[objIdEtapa] = contadorAreaUtil[objIdEtapa] + unidade.AreaUtil;
                else
                    contadorAreaUtil.Add(objIdEtapa, unidade.AreaUtil);

                if (contadorValorTabela.ContainsKey(objIdEtapa))
                    contadorValorTabela[objIdEtapa] = contadorValorTabela[objIdEtapa] + unidade.ValorTabela;
                else
                    contadorValorTabela.Add(objIdEtapa, unidade.ValorTabela);

                // The first unit of a situation creates that situation's totals row with the
                // unit's own figures. Later units only add to its count, area and value.
                if (newRowTotais == null)
                {
                    newRowTotais = dtTotal.NewRow();

                    newRowTotais["SituacaoTotalizadora"] = objDescricaoSituacao;
                    newRowTotais["QtdeTotalizadora"] = 1;
                    // 100 is only a placeholder for a row's first unit. The percentage passes
                    // below overwrite it.
                    newRowTotais["PercQtdeTotalizador"] = 100;
                    newRowTotais["AreaTotalizadora"] = unidade.AreaUtil;
                    // A zero area marks the placeholder as 0 instead of 100. The same applies to
                    // value at 480, 502 and 504.
                    newRowTotais["PercAreaTotalizador"] = unidade.AreaUtil == 0 ? 0 : 100;
                    newRowTotais["ValorTotalTotalizador"] = unidade.ValorTabela;
                    newRowTotais["PercTotalTotalizador"] = unidade.ValorTabela == 0 ? 0 : 100;

                    dtTotal.Rows.Add(newRowTotais);
                }
                else
                {
                    // The running sums are read back through Convert because the row stores them
                    // as object. They are rewritten for each unit.
                    newRowTotais["QtdeTotalizadora"] = System.Convert.ToInt32(newRowTotais["QtdeTotalizadora"]) + 1;
                    newRowTotais["AreaTotalizadora"] = System.Convert.ToDecimal(newRowTotais["AreaTotalizadora"]) + unidade.AreaUtil;
                    newRowTotais["ValorTotalTotalizador"] = System.Convert.ToDecimal(newRowTotais["ValorTotalTotalizador"]) + unidade.ValorTabela;
                }

                // The detail row follows the same pattern, keyed on the stage and situation pair.
                if (newRowDetalhe == null)
                {
                    newRowDetalhe = tempMdTable.NewRow();

                    // GetSProperty values are stored as returned, and the DataRow converts them to
                    // the column types.
                    newRowDetalhe["Empreendimento"] = unidade.GetSProperty("Empreendimento");
                    newRowDetalhe["IdEtapa"] = unidade.GetSProperty("IdEtapa");
                    newRowDetalhe["Etapa"] = unidade.GetSProperty("DescricaoEtapa");
                    newRowDetalhe["Situacao"] = unidade.GetSProperty("DescricaoSituacao");
                    newRowDetalhe["Qtde"] = 1;
                    newRowDetalhe["PercQtde"] = 100;
                    newRowDetalhe["Area"] = unidade.AreaUtil;
                    newRowDetalhe["PercArea"] = unidade.AreaUtil == 0 ? 0 : 100;
                    newRowDetalhe["ValorTotal"] = unidade.ValorTabela;
                    newRowDetalhe["PercTotal"] = unidade.ValorTabela == 0 ? 0 : 100;

                    tempMdTable.Rows.Add(newRowDetalhe);
                }
                else
                {
                    newRowDetalhe["Qtde"] = System.Convert.ToInt32(newRowDetalhe["Qtde"]) + 1;
                    newRowDetalhe["Area"] = System.Convert.ToDecimal(newRowDetalhe["Area"]) + unidade.AreaUtil;
                    newRowDetalhe["ValorTotal"] = System.Convert.ToDecimal(newRowDetalhe["ValorTotal"]) + unidade.ValorTabela;
                }
            }

            //Percentual
            Dictionary<int, decimal> percentualCalculadoUnidadeDetalheQtde = new Dictionary<int, decimal>();
            // These three dictionaries hold, for each stage, the sum of the percentages already
            // written to earlier detail rows. Only the table's final row reads them.
            Dictionary<int, decimal> percentualCalculadoUnidadeDetalheArea = new Dictionary<int, decimal>();
            Dictionary<int, decimal> percentualCalculadoUnidadeDetalheValor = new Dictionary<int, decimal>();
            // The calculated percentages live outside the loop, so a branch that does not
            // recompute one leaves the previous row's figure in place.
            decimal percQtdeCalculado = 0;
            decimal percAreaCalculada = 0;
            decimal percValorCalculado = 0;

            // Detail percentages are relative to each row's own stage, rounded to two places.
            for (int i = 0; i < tempMdTable.Rows.Count; i++)
            {
                // Detail rows are visited in creation order, which is the order in which their
                // first units appeared in the load.
                newRowDetalhe = tempMdTable.Rows[i];

                int objIdEtapaPercental = UtilidadesSv.LerInt(newRowDetalhe, "IdEtapa");

                // Every stage that owns a detail row was added to the counters in the first pass,
                // so these lookups find it.
                decimal objContadorAreaUtil = contadorAreaUtil[objIdEtapaPercental];
                decimal objContadorValorTabela = contadorValorTabela[objIdEtapaPercental];

                // The counter always holds at least 1 for any stage that has a row, so the test
                // always passes. When it fails, the previous row's value is kept.
                if (contadorPreenchimento[objIdEtapaPercental] > 0)
                    percQtdeCalculado = Math.Round(100m * System.Convert.ToDecimal(newRowDetalhe["Qtde"]) / contadorPreenchimento[objIdEtapaPercental], 2);

                // Area share within the stage, rounded to two places. Math.Round uses its default
                // to-even rule here, so 12.345 becomes 12.34.
                if (objContadorAreaUtil > 0)
                {
                    percAreaCalculada = Math.Round(100m * System.Convert.ToDecimal(newRowDetalhe["Area"]) / objContadorAreaUtil, 2);
                }
                else
                {
                    // With no area in the stage, the percentage is the counter itself, which is
                    // zero or negative, never a division.
                    percAreaCalculada = objContadorAreaUtil;
                }

                // The value share within the stage follows the same rule as area. A stage whose
                // value total is not positive takes that total itself, with no division.
                if (objContadorValorTabela > 0)
                {
                    percValorCalculado = Math.Round(100m * System.Convert.ToDecimal(newRowDetalhe["ValorTotal"]) / objContadorValorTabela, 2);
                }
                else
                {
                    percValorCalculado = objContadorValorTabela;
                }

                // The table's final row is not computed directly. It receives 100 minus the sum
                // already given to earlier rows of its stage, so rounding lands on one row.
                // Example: three rows of 33.33 leave 33.34 for the last.
                if (tempMdTable.Rows.Count == i + 1)
                {
                    // A row whose stage has nothing accumulated, such as the only row of a table,
                    // takes its computed value directly. The sum dictionary would not yet hold its stage.
                    if (tempMdTable.Rows.Count == 1 || !percentualCalculadoUnidadeDetalheQtde.ContainsKey(objIdEtapaPercental))
                    {
                        // This is the case where the final row is the only row of its stage seen
                        // so far. Its computed share is used as it is.
                        newRowDetalhe["PercQtde"] = percQtdeCalculado;
                    }
                    else
                    {
                        // When the final row's stage already holds shares, the row takes 100 minus
                        // them. Example: stage 7 has three units, two sold and one free. The sold
                        // row gets 66.67, so a final free row gets 100 − 66.67 = 33.33.
                        if ((percentualCalculadoUnidadeDetalheQtde[objIdEtapaPercental] > 0 || (100m - percentualCalculadoUnidadeDetalheQtde[objIdEtapaPercental] > 0)))
                            newRowDetalhe["PercQtde"] = 100m - percentualCalculadoUnidadeDetalheQtde[objIdEtapaPercental];
                        else
                            newRowDetalhe["PercQtde"] = percentualCalculadoUnidadeDetalheQtde[objIdEtapaPercental];
                    }
                }
                else
                {
                    // Every row except the table's final one keeps its computed share. Only the
                    // stage of the final row has its rounding absorbed.
                    newRowDetalhe["PercQtde"] = percQtdeCalculado;
                }

                // Running sum per stage of the percentages already handed out, read by the
                // last-row step above.
                if (!percentualCalculadoUnidadeDetalheQtde.ContainsKey(objIdEtapaPercental))
                    percentualCalculadoUnidadeDetalheQtde.Add(objIdEtapaPercental, percQtdeCalculado);
                else
                    percentualCalculadoUnidadeDetalheQtde[objIdEtapaPercental] = percentualCalculadoUnidadeDetalheQtde[objIdEtapaPercental] + percQtdeCalculado;

                if (tempMdTable.Rows.Count == i + 1)
                {
                    // The final area share is 100 minus what was handed out, but only when
                    // something was handed out. A stage with nothing accumulated takes its
                    // computed value. Otherwise it is 0.
                    if (!percentualCalculadoUnidadeDetalheArea.ContainsKey(objIdEtapaPercental))
                        newRowDetalhe["PercArea"] = percAreaCalculada;
                    else if ((percentualCalculadoUnidadeDetalheArea[objIdEtapaPercental] > 0 || tempMdTable.Rows.Count == 1) && (percentualCalculadoUnidadeDetalheArea[objIdEtapaPercental] > 0))
                        newRowDetalhe["PercArea"] = 100m - percentualCalculadoUnidadeDetalheArea[objIdEtapaPercental];
                    else
                        newRowDetalhe["PercArea"] = 0;
                }
                else
                {
                    // Non-final rows keep their computed area share, including the fallback value
                    // used when the stage has no area.
                    newRowDetalhe["PercArea"] = percAreaCalculada;
                }

                // Area shares accumulate per stage in the same way, so the final row subtracts
                // only what its own stage handed out.
                if (!percentualCalculadoUnidadeDetalheArea.ContainsKey(objIdEtapaPercental))
                    percentualCalculadoUnidadeDetalheArea.Add(objIdEtapaPercental, percAreaCalculada);
                else
                    percentualCalculadoUnidadeDetalheArea[objIdEtapaPercental] = percentualCalculadoUnidadeDetalheArea[objIdEtapaPercental] + percAreaCalculada;

                if (tempMdTable.Rows.Count == i + 1)
                {
                    // The value share of the final row follows the quantity rule. It uses its own
                    // figure when its stage has no earlier share, and otherwise takes 100 minus
                    // the earlier shares.
                    if (tempMdTable.Rows.Count == 1 || !percentualCalculadoUnidadeDetalheValor.ContainsKey(objIdEtapaPercental))
                    {
                        newRowDetalhe["PercTotal"] = percValorCalculado;
                    }
                    else
                    {
                        if ((percentualCalculadoUnidadeDetalheValor[objIdEtapaPercental] > 0 || (100m - percentualCalculadoUnidadeDetalheValor[objIdEtapaPercental] > 0)))
                            newRowDetalhe["PercTotal"] = 100m - percentualCalculadoUnidadeDetalheValor[objIdEtapaPercental];
                        else
                            newRowDetalhe["PercTotal"] = 0;
                    }
                }
                else
                {
                    newRowDetalhe["PercTotal"] = percValorCalculado;
                }

                // Running value sum per stage, read only for the table's final row.
                if (!percentualCalculadoUnidadeDetalheValor.ContainsKey(objIdEtapaPercental))
                    percentualCalculadoUnidadeDetalheValor.Add(objIdEtapaPercental, percValorCalculado);
                else
                    percentualCalculadoUnidadeDetalheValor[objIdEtapaPercental] = percentualCalculadoUnidadeDetalheValor[objIdEtapaPercental] + percValorCalculado;
            }

            //Percentual Totalizador
            decimal percTotalizadorQtdeCalculado = 0;
            decimal percTotalizadorAreaCalculada = 0;
            decimal percTotalizadorValorCalculado = 0;
            // Running sums of the shares already written to earlier totals rows, one for each
            // measure.
            decimal somaQtdePercentualTotalizador = 0;
            decimal somaValorPercentualTotalizador = 0;
            decimal somaAreaPercentualTotalizador = 0;

            // Totals percentages use the grand totals of all loaded units as denominators. As
            // above, the last row absorbs the rounding.
            for (int i = 0; i < dtTotal.Rows.Count; i++)
            {
                // Totals rows are visited in the order their situations first appeared in the
                // load.
                newRowTotais = dtTotal.Rows[i];

                // The quantity share needs no zero guard, because a totals row only exists when at
                // least one unit was counted.
                percTotalizadorQtdeCalculado = Math.Round(100m * System.Convert.ToDecimal(newRowTotais["QtdeTotalizadora"]) / totalUnidadesSelecionadas, 2);

                // With no area counted at all, every area share is zero. The same fallback applies
                // to value below.
                if (countAreaSelecionadas != 0)
                {
                    percTotalizadorAreaCalculada = Math.Round(100m * System.Convert.ToDecimal(newRowTotais["AreaTotalizadora"]) / countAreaSelecionadas, 2);
                }
                else
                {
                    percTotalizadorAreaCalculada = countAreaSelecionadas;
                }

                if (countValorSelecionadas != 0)
                {
                    percTotalizadorValorCalculado = Math.Round(100m * System.Convert.ToDecimal(newRowTotais["ValorTotalTotalizador"]) / countValorSelecionadas, 2);
                }
                else
                {
                    percTotalizadorValorCalculado = countValorSelecionadas;
                }

                if (dtTotal.Rows.Count == i + 1)
                {
                    // The last totals row takes 100 minus the earlier shares. A lone row therefore
                    // gets 100 for quantity and value, and for area when any area was counted.
                    if (somaQtdePercentualTotalizador > 0 || dtTotal.Rows.Count == 1)
                        newRowTotais["PercQtdeTotalizador"] = 100m - somaQtdePercentualTotalizador;
                    else
                        newRowTotais["PercQtdeTotalizador"] = 0;
                }
                else
                {
                    newRowTotais["PercQtdeTotalizador"] = percTotalizadorQtdeCalculado;
                }

                // The sum is added after the last-row check, so it holds only the earlier rows'
                // shares when the last row reads it.
                somaQtdePercentualTotalizador += percTotalizadorQtdeCalculado;

                // Example: two situations holding 250 and 150 m² of a 400 m² total. The first row
                // gets 62.50, and the last gets 100 − 62.50 = 37.50.
                if (dtTotal.Rows.Count == i + 1)
                {
                    if (somaAreaPercentualTotalizador > 0 || (dtTotal.Rows.Count == 1 && countAreaSelecionadas != 0))
                        newRowTotais["PercAreaTotalizador"] = 100m - somaAreaPercentualTotalizador;
                    else
                        newRowTotais["PercAreaTotalizador"] = 0;
                }
                else
                {
                    newRowTotais["PercAreaTotalizador"] = percTotalizadorAreaCalculada;
                }

                somaAreaPercentualTotalizador += percTotalizadorAreaCalculada;

                // The value share of the last totals row mirrors quantity. A lone row gets 100,
                // and otherwise the row takes 100 minus the earlier shares when those sum above
                // zero.
                if (dtTotal.Rows.Count == i + 1)
                {
                    if (somaValorPercentualTotalizador > 0 || dtTotal.Rows.Count == 1)
                        newRowTotais["PercTotalTotalizador"] = 100m - somaValorPercentualTotalizador;
                    else
                        newRowTotais["PercTotalTotalizador"] = 0;
                }
                else
                {
                    newRowTotais["PercTotalTotalizador"] = percTotalizadorValorCalculado;
                }

                somaValorPercentualTotalizador += percTotalizadorValorCalculado;
            }

            // The detail table goes in first and the totals second, so a reader going by index
            // finds detail at 0 and totals at 1.
            tempMdSet.Tables.Add(tempMdTable);
            tempMdSet.Tables.Add(dtTotal);

            return tempMdSet;
        }

        /// <summary>
        /// Sinal (deposit) payments of the current company's units, one row per payment
        /// installment. dataBase picks which date the range applies to: "L" is the bank document's
        /// entry date, "C" is the cheque due date, and anything else is the proposal date.
        /// </summary>
        public DataSet ObterDadosRelatorioSinal(Prospeccao filtroProspeccao, UnidadeEmpreendimento filtroUnidade, String parMeioPagamento, String dataBase, DateTime dataInicial, DateTime dataFinal, String situacao, String parNomeTitularCheque)
        {
            // Sinais are the only set loaded. Every other collection here joins into them and
            // contributes aliased columns.
            SinaisUnidadesEmpreendimentos sinaisUnidadesEmpreendimentos = new SinaisUnidadesEmpreendimentos(brabevexPb);

           // The buyer prospect join passes no join type. The prospect filter further down narrows
           // the sinais through it.
           Prospeccoes prospeccoes = new Prospeccoes(brabevexPb);
           sinaisUnidadesEmpreendimentos.FilterByProspeccaoComprador(prospeccoes);

           MeiosPagamentos meiosPagamentos = new MeiosPagamentos(brabevexPb);
	       // The payment method is joined on its code, outer, so sinais with no registered method
	       // are kept.
	       sinaisUnidadesEmpreendimentos.BrabevexFilterBy(0, String.Empty, 0, SinalUnidadeEmpreendimento.MeioPagamento_Name, "=", BRABEVEX_JOIN_TYPE.OUTER_JOIN, meiosPagamentos, MeioPagamento.Codigo_Name, 0);	      

           // Units are tied to their situation so that the situation filter below can narrow
           // sinais by the unit's sale state.
           UnidadesEmpreendimento unidadesEmpreendimento = new UnidadesEmpreendimento(brabevexPb);
           SituacoesUnidadeEmpreendimento situacoesUnidadeEmpreendimento = new SituacoesUnidadeEmpreendimento(brabevexPb);
           unidadesEmpreendimento.FilterBySituacao(situacoesUnidadeEmpreendimento);

           Empreendimentos empreendimentos = new Empreendimentos(brabevexPb);
           // The current company is kept in a local because it also filters the configuration
           // loaded after the query.
           Empresa empresacorrente = new ControleEmpresa(brabevexPb).EmpresaCorrente;
           empreendimentos.FilterByEmpresaEmpreendedora(empresacorrente);
           
           // Units join to developments of the current company, and sinais join to those units.
           // Only sinais of that company's units load.
           unidadesEmpreendimento.FilterByEmpreendimento(empreendimentos);
           sinaisUnidadesEmpreendimentos.FilterByUnidade(unidadesEmpreendimento);

           DocumentosBancos documentosBancos = new DocumentosBancos(brabevexPb);
           BandeirasCartoes bandeirasCartoes = new BandeirasCartoes(brabevexPb);
           // Card brand and customer bank are outer joins on the bank document. A document lacking
           // either still loads, with Bandeira or Banco empty.
           documentosBancos.FilterByBandeira(BRABEVEX_JOIN_TYPE.OUTER_JOIN, bandeirasCartoes);
           Bancos bancos = new Bancos(brabevexPb);
           documentosBancos.FilterByBancoCliente(BRABEVEX_JOIN_TYPE.OUTER_JOIN, bancos);
           PropostasVendasUnidades propostasVendasUnidades = new PropostasVendasUnidades(brabevexPb);
           // Document and contracted proposal are outer joins, so sinais without a bank document
           // or contract still appear. Their columns come back empty.
           sinaisUnidadesEmpreendimentos.FilterByDocumento(BRABEVEX_JOIN_TYPE.OUTER_JOIN, documentosBancos);          
           sinaisUnidadesEmpreendimentos.FilterByPropostaContratada(BRABEVEX_JOIN_TYPE.OUTER_JOIN, propostasVendasUnidades);

           // The date range goes to exactly one of three places, chosen by dataBase. Only that one
           // filter pair is applied in a call.
           if (dataBase == "L")
           {
               // A MinValue bound means open-ended on that side.
               if (dataInicial > DateTime.MinValue) documentosBancos.FilterByDataLancamento(">=", dataInicial);
               if (dataFinal > DateTime.MinValue) documentosBancos.FilterByDataLancamento("<=", dataFinal);
           }
           else if (dataBase == "C")
           {
               if (dataInicial > DateTime.MinValue) documentosBancos.FilterByDataVencimentoCheque(">=", dataInicial);
               if (dataFinal > DateTime.MinValue) documentosBancos.FilterByDataVencimentoCheque("<=", dataFinal);
           }
           else
           {
               if (dataInicial > DateTime.MinValue) propostasVendasUnidades.FilterByDataProposta(">=", dataInicial);
               if (dataFinal > DateTime.MinValue) propostasVendasUnidades.FilterByDataProposta("<=", dataFinal);
           }


           // The prospect and unit filters apply only when an object is given, and they use just
           // its AutoId.
           if (filtroProspeccao != null) prospeccoes.FilterByAutoId(filtroProspeccao.AutoId);
           if (filtroUnidade != null) unidadesEmpreendimento.FilterByAutoId(filtroUnidade.AutoId);

           // "R" keeps units that are sold or in a sale process. The grouping arguments wrap the
           // two conditions in one parenthesised OR. "P" keeps units that are neither. Any other
           // value adds no situation filter.
           if (situacao == "R")
           {
               // The last argument of the first call and the third argument of the second set the
               // grouping, so the two conditions form one parenthesised OR.
               situacoesUnidadeEmpreendimento.FilterByVendido(0, String.Empty, 1, "=", true, 0);
               situacoesUnidadeEmpreendimento.FilterByProcessoVenda(0, "OR", 0, "=", true, 1);
           }
           else if (situacao == "P")
           {
               // For "P", both flags must be false. These are two plain conditions with no
               // grouping.
               situacoesUnidadeEmpreendimento.FilterByVendido(false);
               situacoesUnidadeEmpreendimento.FilterByProcessoVenda(false);
           }

           // An empty string means no filter on the holder name. The same applies to the payment
           // method at 763.
           if (parNomeTitularCheque != String.Empty) documentosBancos.FilterByNomeTitularChequeCartao(parNomeTitularCheque);
           // Both texts are compared with String.Empty, so a null argument is not taken as empty
           // and is passed to its filter call.
           if (parMeioPagamento != String.Empty) sinaisUnidadesEmpreendimentos.FilterByMeioPagamento(parMeioPagamento);

           // Every alias here is read back by name in the loop with GetSProperty, and SetDate also
           // uses four of them as column names. Each alias must therefore match its read and, for
           // those dates, the schema column.
           empreendimentos.SelectCodigo("CodigoEmpreendimento");
           empreendimentos.SelectNome("NomeEmpreendimento");           
           unidadesEmpreendimento.SelectCodigo("CodigoUnidade");
           unidadesEmpreendimento.SelectIdentificacao("IdentificacaoUnidade");           
           prospeccoes.SelectNome("NomeProspeccao");
           sinaisUnidadesEmpreendimentos.SelectMeioPagamento("MeioPagamento");
           meiosPagamentos.SelectNome("MeioPagamentoDescricao");
           // ValorRateado and NumeroVezes carry no alias. The loop reads ValorRateado by that name
           // and NumeroVezes through the property.
           sinaisUnidadesEmpreendimentos.SelectValorRateado();
           sinaisUnidadesEmpreendimentos.SelectNumeroVezes();
           sinaisUnidadesEmpreendimentos.SelectDataVencimento("DataVencimentoBoleto");
           sinaisUnidadesEmpreendimentos.SelectBrabevexRgDt("Data");
           sinaisUnidadesEmpreendimentos.SelectObservacao();
           propostasVendasUnidades.SelectDataProposta("DataProposta");
           bancos.SelectDescricao("Banco");
           documentosBancos.SelectAgenciaCliente("Agencia");
           documentosBancos.SelectContaCliente("ContaCliente");
           documentosBancos.SelectNumeroChequeCartao("NumeroChequeCartao");
           documentosBancos.SelectNomeTitularChequeCartao("Titular");
           documentosBancos.SelectCPFCNPJTitularCheque("CPF");
           documentosBancos.SelectDataEmissaoCheque("DataEmissao");
           documentosBancos.SelectDataVencimentoCheque("DataVencimentoCheque");
           documentosBancos.SelectTipoCartao("DebitoCredito");
           // DataSinal is the bank document's date, and it seeds the card due dates in the loop.
           documentosBancos.SelectData("DataSinal");
           bandeirasCartoes.SelectDescricao("Bandeira");
           documentosBancos.SelectMesAnoValidadeCartao("ValidadeCartao");

           sinaisUnidadesEmpreendimentos.LoadSet();

           DataSet ds = new DataSet();
           // Rows are written into the sinal schema, whose string and amount defaults fill any
           // column left unset.
           DataTable dtRelatorioSinais = DefinirDataTableRelatorioSinais();
           DataRow dataRowNovo = null;
           // The company configuration is loaded once and supplies the card terms for every row.
           ConfiguracoesCarteirasClientes configuracoesCarteirasClientes = new ConfiguracoesCarteirasClientes(brabevexPb);

           // The configuration is filtered to the current company. Its CurrentObject supplies the
           // card terms and is read again for each installment.
           configuracoesCarteirasClientes.FilterByEmpresaConfigurada(empresacorrente);
           configuracoesCarteirasClientes.LoadSet();

           // The running due date is reset to the sinal's date for each sinal, then moved forward
           // once per card installment.
           DateTime dataVencimentoConfiguracao = new DateTime();

           // Each loaded sinal is named stateMachine in this loop.
           foreach (SinalUnidadeEmpreendimento stateMachine in sinaisUnidadesEmpreendimentos)
           {
               // A NumeroVezes of zero is treated as one installment. This keeps the division at
               // 815 from dividing by zero and still emits one row for the sinal.
               long quantidadeVezes = stateMachine.NumeroVezes == 0 ? 1 : stateMachine.NumeroVezes;
               long tmpQtd;
               //Preenchendo variavel data com a data do sinal
               dataVencimentoConfiguracao = Convert.ToDateTime(stateMachine.GetSProperty("DataSinal"));

               // One row is written per installment, each repeating the sinal's header values.
               // Example: ValorRateado 100.00 in NumeroVezes 3 gives Math.Round(33.333…, 2) =
               // 33.33 for each installment but the last.
               for (tmpQtd = 0; tmpQtd < quantidadeVezes; tmpQtd++)
               {

                   dataRowNovo = dtRelatorioSinais.NewRow();

                   // Convert.ToString turns a null or DBNull into an empty string. This is what an
                   // outer join that found nothing gives.
                   dataRowNovo["CodigoEmpreendimento"] = Convert.ToString(stateMachine.GetSProperty("CodigoEmpreendimento"));
                   dataRowNovo["NomeEmpreendimento"] = Convert.ToString(stateMachine.GetSProperty("NomeEmpreendimento"));
                   dataRowNovo["CodigoUnidade"] = Convert.ToString(stateMachine.GetSProperty("CodigoUnidade"));
                   dataRowNovo["NomeProspeccao"] = Convert.ToString(stateMachine.GetSProperty("NomeProspeccao"));
                   dataRowNovo["IdentificacaoUnidade"] = Convert.ToString(stateMachine.GetSProperty("IdentificacaoUnidade"));
                   dataRowNovo["MeioPagamento"] = Convert.ToString(stateMachine.GetSProperty("MeioPagamento"));
                   dataRowNovo["MeioPagamentoDescricao"] = Convert.ToString(stateMachine.GetSProperty("MeioPagamentoDescricao"));
                   // Data and DataProposta are converted directly, unlike the optional dates
                   // copied through SetDate. Convert.ToDateTime of a null gives DateTime.MinValue.
                   dataRowNovo["Data"] = Convert.ToDateTime(stateMachine.GetSProperty("Data"));
                   dataRowNovo["DataProposta"] = Convert.ToDateTime(stateMachine.GetSProperty("DataProposta"));
                   // ValorRateado repeats the full sinal amount on every installment row, while
                   // Valor holds that row's share.
                   dataRowNovo["ValorRateado"] = Convert.ToDecimal(stateMachine.GetSProperty("ValorRateado"));
                   dataRowNovo["Banco"] = Convert.ToString(stateMachine.GetSProperty("Banco"));
                   dataRowNovo["Agencia"] = Convert.ToString(stateMachine.GetSProperty("Agencia"));
                   dataRowNovo["ContaCliente"] = Convert.ToString(stateMachine.GetSProperty("ContaCliente"));
                   dataRowNovo["NumeroChequeCartao"] = Convert.ToString(stateMachine.GetSProperty("NumeroChequeCartao"));
                   dataRowNovo["Titular"] = Convert.ToString(stateMachine.GetSProperty("Titular"));
                   dataRowNovo["CPF"] = Convert.ToString(stateMachine.GetSProperty("CPF"));
                   dataRowNovo["DebitoCredito"] = Convert.ToString(stateMachine.GetSProperty("DebitoCredito"));
                   dataRowNovo["Bandeira"] = Convert.ToString(stateMachine.GetSProperty("Bandeira"));
                   // The observation column is keyed by the entity's own name constant and filled
                   // from the property, not from an alias.
                   dataRowNovo[SinalUnidadeEmpreendimento.Observacao_Name] = stateMachine.Observacao;

                   // Optional dates are copied only when set, so unset ones stay null in the
                   // report.
                   SetDate(dataRowNovo, "DataEmissao", stateMachine);
                   SetDate(dataRowNovo, "DataVencimentoCheque", stateMachine);
                   SetDate(dataRowNovo, "DataVencimentoBoleto", stateMachine);
                   SetDate(dataRowNovo, "ValidadeCartao", stateMachine);
                 
                   // Only the last installment takes the rounding leftover. Continuing the
                   // example: 100.00 - 2 × 33.33 = 33.34, so the rows are 33.33, 33.33
                   // and 33.34, which total 100.00. Giving the leftover to every row, or to none,
                   // would make the printed total drift by a cent or more.
                   if (tmpQtd == quantidadeVezes - 1 )
                       dataRowNovo["Valor"] = Convert.ToDecimal(stateMachine.GetSProperty("ValorRateado")) - Math.Round(Convert.ToDecimal(stateMachine.GetSProperty("ValorRateado")) / quantidadeVezes, 2) * (quantidadeVezes - 1);
                   else
                       dataRowNovo["Valor"] = Math.Round(Convert.ToDecimal(stateMachine.GetSProperty("ValorRateado")) / quantidadeVezes, 2);

                   if (Convert.ToString(stateMachine.GetSProperty("DebitoCredito")).Equals("C"))
                   {
                       // The credit-card term is added to the running date, not to the sinal date,
                       // so installments step forward cumulatively. Example: with a 30-day term
                       // and 3 installments, the due dates land 30, 60 and 90 days after the
                       // sinal. The term is read from CurrentObject, the configuration loaded for
                       // the current company at 799.
                       dataVencimentoConfiguracao = dataVencimentoConfiguracao.AddDays(configuracoesCarteirasClientes.CurrentObject.PrazoCartaoCreditoDias);
                       dataRowNovo["Vencimento"] = dataVencimentoConfiguracao;
                   }

                   if (Convert.ToString(stateMachine.GetSProperty("DebitoCredito")).Equals("D"))
                   {
                       // Same cumulative stepping, using the debit-card term. Rows whose
                       // DebitoCredito is neither "C" nor "D" get no Vencimento, and the column
                       // stays null.
                       dataVencimentoConfiguracao = dataVencimentoConfiguracao.AddDays(configuracoesCarteirasClientes.CurrentObject.PrazoCartaoDebitoDias);
                       dataRowNovo["Vencimento"] = dataVencimentoConfiguracao;
                   }

                   // The row is added only after Valor and Vencimento are settled.
                   dtRelatorioSinais.Rows.Add(dataRowNovo);
               }
           }
           // The returned set holds only the sinal table, with all installment rows of all sinais.
           ds.Tables.Add(dtRelatorioSinais);
           return ds;
        }

        /// <summary>
        /// Text and amount columns default to empty or zero, so rows whose joins found nothing
        /// print blanks instead of nulls. Date columns have no default and stay null when not set.
        /// </summary>
        private DataTable DefinirDataTableRelatorioSinais()
        {
            DataTable dt = new DataTable("Result");
            dt.Columns.Add("CodigoEmpreendimento", typeof(String)).DefaultValue = String.Empty;
            dt.Columns.Add("NomeEmpreendimento", typeof(String)).DefaultValue = String.Empty;
            dt.Columns.Add("CodigoUnidade", typeof(String)).DefaultValue = String.Empty;
            dt.Columns.Add("NomeProspeccao", typeof(String)).DefaultValue = String.Empty;
            dt.Columns.Add("IdentificacaoUnidade", typeof(String)).DefaultValue = String.Empty;
            dt.Columns.Add("MeioPagamento", typeof(String)).DefaultValue = String.Empty;
            dt.Columns.Add("MeioPagamentoDescricao", typeof(string)).DefaultValue = String.Empty;
            // Data and DataProposta are assigned for every row, so they need no default.
            dt.Columns.Add("Data", typeof(DateTime));
            dt.Columns.Add("DataProposta", typeof(DateTime));
            dt.Columns.Add("ValorRateado", typeof(decimal)).DefaultValue = 0;
            dt.Columns.Add("Banco", typeof(string)).DefaultValue = String.Empty;
            dt.Columns.Add("Agencia", typeof(string)).DefaultValue = String.Empty;
            dt.Columns.Add("ContaCliente", typeof(string)).DefaultValue = String.Empty;
            dt.Columns.Add("NumeroChequeCartao", typeof(string)).DefaultValue = String.Empty;
            dt.Columns.Add("Titular", typeof(string)).DefaultValue = String.Empty;
            dt.Columns.Add("CPF", typeof(string)).DefaultValue = String.Empty;
            dt.Columns.Add("DataEmissao", typeof(DateTime));
            dt.Columns.Add("DataVencimentoCheque", typeof(DateTime));
            dt.Columns.Add("DataVencimentoBoleto", typeof(DateTime));
            dt.Columns.Add("DebitoCredito", typeof(string)).DefaultValue = String.Empty;
            dt.Columns.Add("Bandeira", typeof(string)).DefaultValue = String.Empty;
            dt.Columns.Add("ValidadeCartao", typeof(DateTime));
            dt.Columns.Add("Valor", typeof(decimal)).DefaultValue = 0;
            dt.Columns.Add("Vencimento", typeof(DateTime));
            // The observation column is keyed by the same entity constant the loop writes through.
            dt.Columns.Add(SinalUnidadeEmpreendimento.Observacao_Name, typeof(String)).DefaultValue = String.Empty;
            return dt;
        }

        /// <summary>
        /// Sales movement: contracted proposals not cancelled, optionally within a contract-date
        /// range and narrowed by development, stage or block. The filter objects must not be null,
        /// but an AutoId of zero or less means no filter.
        /// </summary>
        public DataSet ObterDadosMovimentacaoComercializacao(DateTime dataInicial, DateTime dataFinal, Empreendimento filtroEmpreendimento, EtapaLancamentoEmpreendimento filtroEtapa, GrupoUnidadesEmpreendimento filtroQuadra, String ordenacao, bool imprimeValorVenda)
        {
            // Proposals are the loaded set. Their unit, person and address are read later through
            // navigation and separate loads.
            PropostasVendasUnidades propostasVendasUnidades = new PropostasVendasUnidades(brabevexPb);
            // Only contracted proposals count.
            propostasVendasUnidades.FilterByPropostaContratada(true);
            // A null cancellation date selects contracts still in force.
            propostasVendasUnidades.FilterByContratoDataDistrato("=", null);


            // Each side of the contract-date range is skipped when left at DateTime.MinValue.
            if (dataInicial > DateTime.MinValue) propostasVendasUnidades.FilterByContratoData(">=", dataInicial);
            if (dataFinal > DateTime.MinValue) propostasVendasUnidades.FilterByContratoData("<=", dataFinal);

            EtapasLancamentoEmpreendimento etapas = new EtapasLancamentoEmpreendimento(brabevexPb);
            GruposUnidadesEmpreendimento grupos = new GruposUnidadesEmpreendimento(brabevexPb);
            Empreendimentos empreendimentos = new Empreendimentos(brabevexPb);
            UnidadesEmpreendimento unidadesEmpreendimento = new UnidadesEmpreendimento(brabevexPb);

            // The block, development and stage filters each read AutoId from the object passed,
            // which is why none of these arguments may be null.
            if (filtroQuadra.AutoId > 0) grupos.FilterByAutoId(filtroQuadra.AutoId);
            if (filtroEmpreendimento.AutoId > 0) empreendimentos.FilterByAutoId(filtroEmpreendimento.AutoId);
            if (filtroEtapa.AutoId > 0)
            {
                etapas.FilterByAutoId(filtroEtapa.AutoId);
            }            

            // Blocks are tied to their stage with an inner join, so only blocks belonging to a
            // stage, filtered or not, are kept.
            grupos.BrabevexFilterBy(0, String.Empty, 0, GrupoUnidadesEmpreendimento.EtapaLancamento_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN, etapas, EtapaLancamentoEmpreendimento.AutoId_Name, 0);
            // The unit joins to its development and block, and the proposal joins to the sold
            // unit. Every filter above therefore narrows the proposals.
            unidadesEmpreendimento.FilterByEmpreendimento(empreendimentos);
            unidadesEmpreendimento.FilterByQuadra(grupos);
            propostasVendasUnidades.FilterByUnidadeVendida(unidadesEmpreendimento);

            propostasVendasUnidades.LoadSet();

            // PreencherDadosRelatorio builds the rows. It receives the ordering code and returns
            // the finished table.
            DataTable dt = PreencherDadosRelatorio(propostasVendasUnidades, ordenacao);

            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }

        /// <summary>
        /// Every column defaults to empty or zero, so a row missing a value prints blank. Unlike
        /// the other schemas, this table is created without a name.
        /// </summary>
        private DataTable DefinirEsquemaRelatorioMovimentacaoComercializacao()
        {
            DataTable dt = new DataTable();
            // Ordenacao is a string column, so when it holds the unit id it stores that number as
            // text.
            dt.Columns.Add("Ordenacao", typeof(String)).DefaultValue = String.Empty;

            dt.Columns.Add("UnidadeQuadra", typeof(String)).DefaultValue = String.Empty;
            dt.Columns.Add("UnidadeCodigo", typeof(String)).DefaultValue = String.Empty;
            dt.Columns.Add("UnidadeLogradouro", typeof(String)).DefaultValue = String.Empty;
            dt.Columns.Add("UnidadeCEP", typeof(String)).DefaultValue = String.Empty;

            dt.Columns.Add("ClienteNome", typeof(String)).DefaultValue = String.Empty;
            dt.Columns.Add("ClienteRG", typeof(String)).DefaultValue = String.Empty;
            dt.Columns.Add("ClienteCNP", typeof(String)).DefaultValue = String.Empty;
            dt.Columns.Add("ClienteLogradouro", typeof(String)).DefaultValue = String.Empty;
            dt.Columns.Add("ClienteNumero", typeof(String)).DefaultValue = String.Empty;
            dt.Columns.Add("ClienteComplementoEndereco", typeof(String)).DefaultValue = String.Empty;
            dt.Columns.Add("ClienteBairro", typeof(String)).DefaultValue = String.Empty;
            dt.Columns.Add("ClienteCEP", typeof(String)).DefaultValue = String.Empty;
            dt.Columns.Add("ClienteCidade", typeof(String)).DefaultValue = String.Empty;
            dt.Columns.Add("ClienteEstado", typeof(String)).DefaultValue = String.Empty;
            dt.Columns.Add("ValorVenda", typeof(decimal)).DefaultValue = 0;

            return dt;
        }

        /// <summary>
        /// Builds one row per proposal. Each client person and address is loaded separately, so
        /// this runs two extra loads per proposal. Every link used here must be filled, or the
        /// lookup throws.
        /// </summary>
        private DataTable PreencherDadosRelatorio(PropostasVendasUnidades propostasSelecionadas, String ordenacao)
        {
            //Unidades
            DataTable dtRelatorio = DefinirEsquemaRelatorioMovimentacaoComercializacao();
            DataRow row;

            Pessoa pessoa;
            Endereco enderecoPessoa;

            foreach (PropostaVendaUnidade proposta in propostasSelecionadas)
            {
                // One row per loaded proposal, in the order the set returned them.
                row = dtRelatorio.NewRow();

                // Unit values are read by navigating from the proposal to its sold unit, block and
                // development address. Each of these links must be filled.
                row["UnidadeQuadra"] = proposta.UnidadeVendida.Quadra.Codigo;
                row["UnidadeCodigo"] = proposta.UnidadeVendida.Codigo;
                row["UnidadeLogradouro"] = proposta.UnidadeVendida.Logradouro;

                // Both the unit CEP and the client CEP pass through ControleFormatos.MascararCEP
                // before they are stored.
                row["UnidadeCEP"] = ControleFormatos.MascararCEP(proposta.UnidadeVendida.Empreendimento.EnderecoEmpreendimento.CEP);

                //Preco de Venda
                row["ValorVenda"] = proposta.ValorVenda;

                // Cliente
                pessoa = new Pessoa(brabevexPb);
                // The client person is loaded by AutoId into a new object for each proposal, and
                // its address is then loaded the same way.
                pessoa.Load(proposta.ClienteProposta.PessoaCliente.AutoId);

                row["ClienteNome"] = pessoa.Nome;
                row["ClienteRG"] = pessoa.CarteiraIdentidade;
                // The CPF or CNPJ is masked by ControleFormatos before it is stored.
                row["ClienteCNP"] = ControleFormatos.MascararCPF_CNPJ(pessoa.CNP);

                // Endereço do Cliente
                enderecoPessoa = new Endereco(brabevexPb);
                enderecoPessoa.Load(pessoa.EnderecoPessoa.AutoId);

                row["ClienteLogradouro"] = enderecoPessoa.Logradouro;
                row["ClienteNumero"] = enderecoPessoa.Numero;
                row["ClienteComplementoEndereco"] = enderecoPessoa.Complemento;
                row["ClienteBairro"] = enderecoPessoa.Bairro;

                row["ClienteCEP"] = ControleFormatos.MascararCEP(enderecoPessoa.CEP);

                // City and state names come from the loaded address's linked objects.
                row["ClienteCidade"] = enderecoPessoa.Cidade.Nome;
                row["ClienteEstado"] = enderecoPessoa.EstadoEndereco.Nome;

                // "S" orders by unit id and "C" by client name. Any other value leaves the column
                // empty, so the order is left to whatever reads it.
                if ("S".Equals(ordenacao))
                {
                    // The unit id goes into the string column as text.
                    row["Ordenacao"] = proposta.UnidadeVendida.AutoId;
                }
                else if ("C".Equals(ordenacao))
                {
                    row["Ordenacao"] = pessoa.Nome;
                }

                dtRelatorio.Rows.Add(row);
            }

            return dtRelatorio;
        }

        /// <summary>
        /// Commission statement: for each contracted proposal, one row per commission role
        /// (coordinator, broker firm, broker, other 1, other 2) that passes the filters. A single
        /// proposal can therefore give up to five rows.
        /// </summary>
        public DataSet ObterDadosRelatorioVendasUnidadesComissionado(DateTime dataInicial, DateTime dataFinal, int comissionado, string tipoComissionado)
        {
            DataSet ds = new DataSet();

            // Rows go into the commission schema. Every column is assigned for each row that
            // passes the filters.
            DataTable dtRelatorio = ObterDataTableRelatorioVendasUnidadesComissionadoCabecalho();
            DataRow row = null;


            // Each commission role gets its own chain of agent, creditor, person, address, city
            // and state collections, because one proposal links up to five different agents at
            // once.
            AgentesComerciais coordenadores = new AgentesComerciais(brabevexPb);            
            AgentesComerciais corretoras = new AgentesComerciais(brabevexPb);
            AgentesComerciais corretores = new AgentesComerciais(brabevexPb);
            AgentesComerciais comiss1 = new AgentesComerciais(brabevexPb);
            AgentesComerciais comiss2 = new AgentesComerciais(brabevexPb);
            Credores credorCoord = new Credores(brabevexPb);
            Credores credorCorr = new Credores(brabevexPb);
            Credores credorCorret = new Credores(brabevexPb);
            Credores credorComiss1 = new Credores(brabevexPb);
            Credores credorComiss2 = new Credores(brabevexPb);
            Pessoas pessoaCoordenadores = new Pessoas(brabevexPb);
            Pessoas pessoaCorretora = new Pessoas(brabevexPb);
            Pessoas pessoaCorretor = new Pessoas(brabevexPb);
            Pessoas pessoaOutro1 = new Pessoas(brabevexPb);
            Pessoas pessoaOutro2 = new Pessoas(brabevexPb);
            Enderecos endCoordenadores = new Enderecos(brabevexPb);
            Enderecos endCorretora = new Enderecos(brabevexPb);
            Enderecos endCorretor = new Enderecos(brabevexPb);
            Enderecos endOutro1 = new Enderecos(brabevexPb);
            Enderecos endOutro2 = new Enderecos(brabevexPb);
            Municipios munCoordenadores = new Municipios(brabevexPb);
            Municipios munCorretores = new Municipios(brabevexPb);
            Municipios munCorretora = new Municipios(brabevexPb);
            Municipios munOutro1 = new Municipios(brabevexPb);
            Municipios munOutro2 = new Municipios(brabevexPb);
            Estados estadosCoordenador = new Estados(brabevexPb);
            Estados estadosCorretora = new Estados(brabevexPb);
            Estados estadosCorretor = new Estados(brabevexPb);
            Estados estadosOutro1 = new Estados(brabevexPb);
            Estados estadosOutro2 = new Estados(brabevexPb);
            // Every state and city join on an agent address is outer, so a missing state or city
            // leaves its column empty.
            endCoordenadores.FilterByEstadoEndereco(BRABEVEX_JOIN_TYPE.OUTER_JOIN, estadosCoordenador);
            endCorretora.FilterByEstadoEndereco(BRABEVEX_JOIN_TYPE.OUTER_JOIN, estadosCorretora);
            endCorretor.FilterByEstadoEndereco(BRABEVEX_JOIN_TYPE.OUTER_JOIN, estadosCorretor);
            endOutro1.FilterByEstadoEndereco(BRABEVEX_JOIN_TYPE.OUTER_JOIN, estadosOutro1);
            endOutro2.FilterByEstadoEndereco(BRABEVEX_JOIN_TYPE.OUTER_JOIN, estadosOutro2);
            endCoordenadores.FilterByCidade(BRABEVEX_JOIN_TYPE.OUTER_JOIN, munCoordenadores);
            // munCorretores is joined to the broker firm's address and munCorretora to the
            // broker's. Their aliases below follow these joins, not the names.
            endCorretora.FilterByCidade(BRABEVEX_JOIN_TYPE.OUTER_JOIN, munCorretores);
            endCorretor.FilterByCidade(BRABEVEX_JOIN_TYPE.OUTER_JOIN, munCorretora);
            endOutro1.FilterByCidade(BRABEVEX_JOIN_TYPE.OUTER_JOIN, munOutro1);
            endOutro2.FilterByCidade(BRABEVEX_JOIN_TYPE.OUTER_JOIN, munOutro2);

            // Each role person joins its address outer.
            pessoaCoordenadores.FilterByEnderecoPessoa(BRABEVEX_JOIN_TYPE.OUTER_JOIN, endCoordenadores);
            pessoaCorretora.FilterByEnderecoPessoa(BRABEVEX_JOIN_TYPE.OUTER_JOIN, endCorretora);
            pessoaCorretor.FilterByEnderecoPessoa(BRABEVEX_JOIN_TYPE.OUTER_JOIN, endCorretor);
            pessoaOutro1.FilterByEnderecoPessoa(BRABEVEX_JOIN_TYPE.OUTER_JOIN, endOutro1);
            pessoaOutro2.FilterByEnderecoPessoa(BRABEVEX_JOIN_TYPE.OUTER_JOIN, endOutro2);

            // Each role creditor joins its person outer.
            credorCoord.FilterByPessoaCredor(BRABEVEX_JOIN_TYPE.OUTER_JOIN, pessoaCoordenadores);
            credorCorr.FilterByPessoaCredor(BRABEVEX_JOIN_TYPE.OUTER_JOIN, pessoaCorretora);
            credorCorret.FilterByPessoaCredor(BRABEVEX_JOIN_TYPE.OUTER_JOIN, pessoaCorretor);
            credorComiss1.FilterByPessoaCredor(BRABEVEX_JOIN_TYPE.OUTER_JOIN, pessoaOutro1);
            credorComiss2.FilterByPessoaCredor(BRABEVEX_JOIN_TYPE.OUTER_JOIN, pessoaOutro2);

            // Each role agent joins its creditor outer. The creditor id selected from this join is
            // what the loop tests before writing a row.
            coordenadores.FilterByCredorAgenteComercial(BRABEVEX_JOIN_TYPE.OUTER_JOIN, credorCoord);
            corretoras.FilterByCredorAgenteComercial(BRABEVEX_JOIN_TYPE.OUTER_JOIN, credorCorr);
            corretores.FilterByCredorAgenteComercial(BRABEVEX_JOIN_TYPE.OUTER_JOIN, credorCorret);
            comiss1.FilterByCredorAgenteComercial(BRABEVEX_JOIN_TYPE.OUTER_JOIN, credorComiss1);
            comiss2.FilterByCredorAgenteComercial(BRABEVEX_JOIN_TYPE.OUTER_JOIN, credorComiss2);


            // The developing company's person, address, city and state supply the company columns,
            // and the loop also uses them for the lot address.
            Empreendimentos empreendimentos = new Empreendimentos(brabevexPb);
            Empresas empresas = new Empresas(brabevexPb);
            Pessoas pessoaEmpresa = new Pessoas(brabevexPb);
            Enderecos enderecoEmpresa = new Enderecos(brabevexPb);
            Municipios municipioEmpresa = new Municipios(brabevexPb);
            Estados estadoEmpresa = new Estados(brabevexPb);

            // The company address joins are inner, so a development whose company lacks city or
            // state is left out.
            enderecoEmpresa.FilterByCidade(municipioEmpresa);
            enderecoEmpresa.FilterByEstadoEndereco(estadoEmpresa);
            pessoaEmpresa.FilterByEnderecoPessoa(enderecoEmpresa);
            empresas.FilterByPessoa(pessoaEmpresa);

            empreendimentos.FilterByEmpresaEmpreendedora(empresas);

            // Units join to the development and the block. The block code becomes the Quadra
            // column.
            UnidadesEmpreendimento unidadesEmpreendimento = new UnidadesEmpreendimento(brabevexPb);
            GruposUnidadesEmpreendimento gruposUnidadesEmpreendimento = new GruposUnidadesEmpreendimento(brabevexPb);
            unidadesEmpreendimento.FilterByEmpreendimento(empreendimentos);
            unidadesEmpreendimento.FilterByQuadra(gruposUnidadesEmpreendimento);

            // The client address joins pass no join type, unlike the outer agent chains.
            Pessoas pessoaCliente = new Pessoas(brabevexPb);
            Enderecos enderecoPessoaCliente = new Enderecos(brabevexPb);
            Estados estadoCliente = new Estados(brabevexPb);
            Municipios municipioCliente = new Municipios(brabevexPb);

            enderecoPessoaCliente.FilterByEstadoEndereco(estadoCliente);
            enderecoPessoaCliente.FilterByCidade(municipioCliente);
            pessoaCliente.FilterByEnderecoPessoa(enderecoPessoaCliente);

            // The client is tied to its person, and the proposal to its client.
            Clientes clientes = new Clientes(brabevexPb);
            clientes.FilterByPessoaCliente(pessoaCliente);

            PropostasVendasUnidades propostasVendasUnidades = new PropostasVendasUnidades(brabevexPb);
            propostasVendasUnidades.FilterByClienteProposta(clientes);

            AgenteComercial agenteComercial;

            if(comissionado > 0)
            {
                // A new agent object carrying only the AutoId is the filter value for the five
                // role conditions.
                agenteComercial = new AgenteComercial(brabevexPb);
                agenteComercial.AutoId = comissionado;

                // When one agent is chosen, the five role conditions are ORed inside one pair of
                // parentheses. The first opens it and the last closes it, so the proposal matches
                // if the agent fills any role. Reordering the calls breaks the grouping.
                propostasVendasUnidades.FilterByCoordenadorComissionado(0, String.Empty, 1, "=", agenteComercial, 0);
                propostasVendasUnidades.FilterByCorretoraComissionada(0, "OR", 0, "=", agenteComercial, 0);
                propostasVendasUnidades.FilterByCorretorComissionado(0, "OR", 0, "=", agenteComercial, 0);
                propostasVendasUnidades.FilterByOutroComissionado1(0, "OR", 0, "=", agenteComercial, 0);
                // Example: with agent 42, a proposal where 42 is only the broker matches, and so
                // does one where 42 is both coordinator and other 1.
                propostasVendasUnidades.FilterByOutroComissionado2(0, "OR", 0, "=", agenteComercial, 1);
            }


            // Each role has its own chain of agent, creditor, person, address, city and state
            // joins, all outer. A missing link leaves those columns empty instead of dropping the
            // proposal.
            propostasVendasUnidades.FilterByCoordenadorComissionado(BRABEVEX_JOIN_TYPE.OUTER_JOIN, coordenadores);
            propostasVendasUnidades.FilterByCorretoraComissionada(BRABEVEX_JOIN_TYPE.OUTER_JOIN, corretoras);
            propostasVendasUnidades.FilterByCorretorComissionado(BRABEVEX_JOIN_TYPE.OUTER_JOIN, corretores);
            propostasVendasUnidades.FilterByOutroComissionado1(BRABEVEX_JOIN_TYPE.OUTER_JOIN, comiss1);
            propostasVendasUnidades.FilterByOutroComissionado2(BRABEVEX_JOIN_TYPE.OUTER_JOIN, comiss2);
            // The proposal is tied to its sold unit, and through it to the development, company
            // and client chains. It is narrowed to the current company and to contracted
            // proposals.
            propostasVendasUnidades.FilterByUnidadeVendida(unidadesEmpreendimento);
            propostasVendasUnidades.FilterByEmpresaProponente(new ControleEmpresa(brabevexPb).EmpresaCorrente);
            propostasVendasUnidades.FilterByPropostaContratada(true);

            // Contract-date bounds are skipped when left at DateTime.MinValue.
            if (dataInicial > DateTime.MinValue) propostasVendasUnidades.FilterByContratoData(">=", dataInicial);
            if (dataFinal > DateTime.MinValue) propostasVendasUnidades.FilterByContratoData("<=", dataFinal);

            // For each role, the creditor link and the agent id are selected. The loop tests both
            // as numbers before writing a row.
            coordenadores.SelectCredorAgenteComercial("AgenteComercialCredorCoordenadores");
            coordenadores.SelectAutoId("AutoIdAgentesCoordenadores");
            corretoras.SelectCredorAgenteComercial("AgenteComercialCredorCorretoras");
            corretoras.SelectAutoId("AutoIdAgentesCorretoras");
            corretores.SelectCredorAgenteComercial("AgenteComercialCredorCorretores");
            corretores.SelectAutoId("AutoIdAgentesCorretores");
            comiss1.SelectCredorAgenteComercial("AgenteComercialCredorOutros1");
            comiss1.SelectAutoId("AutoIdAgentesOutros1");
            comiss2.SelectCredorAgenteComercial("AgenteComercialCredorOutros2");
            comiss2.SelectAutoId("AutoIdAgentesOutros2");

            // Each role person's type is what tipoComissionado is compared with.
            pessoaCoordenadores.SelectTipo("TipoAgentesCoordenadores");
            pessoaCorretora.SelectTipo("TipoAgentesCorretoras");
            pessoaCorretor.SelectTipo("TipoAgentesCorretores");
            pessoaOutro1.SelectTipo("TipoAgentesOutros1");
            pessoaOutro2.SelectTipo("TipoAgentesOutros2");
             
            pessoaCoordenadores.SelectNome("NomeAgentesCoordenadores");
            pessoaCorretora.SelectNome("NomeAgentesCorretoras");
            pessoaCorretor.SelectNome("NomeAgentesCorretores");
            pessoaOutro1.SelectNome("NomeAgentesOutros1");
            pessoaOutro2.SelectNome("NomeAgentesOutros2");

            pessoaCoordenadores.SelectCNP("CNPAgentesCoordenadores");
            pessoaCorretora.SelectCNP("CNPAgentesCorretoras");
            pessoaCorretor.SelectCNP("CNPAgentesCorretores");
            pessoaOutro1.SelectCNP("CNPAgentesOutros1");
            pessoaOutro2.SelectCNP("CNPAgentesOutros2");

            endCoordenadores.SelectLogradouro("LogradouroAgentesCoordenadores");
            endCorretora.SelectLogradouro("LogradouroAgentesCorretoras");
            endCorretor.SelectLogradouro("LogradouroAgentesCorretores");
            endOutro1.SelectLogradouro("LogradouroOutros1");
            endOutro2.SelectLogradouro("LogradouroOutros2");

            endCoordenadores.SelectNumero("NumeroAgentesCoordenadores");
            endCorretora.SelectNumero("NumeroAgentesCorretoras");
            endCorretor.SelectNumero("NumeroAgentesCorretores");
            endOutro1.SelectNumero("NumeroOutros1");
            endOutro2.SelectNumero("NumeroOutros2");

            endCoordenadores.SelectBairro("BairroAgentesCoordenadores");
            endCorretora.SelectBairro("BairroAgentesCorretoras");
            endCorretor.SelectBairro("BairroAgentesCorretores");
            endOutro1.SelectBairro("BairroOutros1");
            endOutro2.SelectBairro("BairroOutros2");

            endCoordenadores.SelectCEP("CEPAgentesCoordenadores");
            endCorretora.SelectCEP("CEPAgentesCorretoras");
            endCorretor.SelectCEP("CEPAgentesCorretores");
            endOutro1.SelectCEP("CEPOutros1");
            endOutro2.SelectCEP("CEPOutros2");
            
            // The firm and broker city aliases follow the crossed collection names noted above.
            munCoordenadores.SelectNome("NomeMunicipiosEnderecoAgentesCoordenadores");
            munCorretores.SelectNome("NomeMunicipiosEnderecoAgentesCorretoras");
            munCorretora.SelectNome("NomeMunicipiosEnderecoAgentesCorretore");
            munOutro1.SelectNome("NomeMunicipiosEnderecoAgentesOutros1");
            munOutro2.SelectNome("NomeMunicipiosEnderecoAgentesOutros2");

            estadosCoordenador.SelectSigla("SiglaEstadosEnderecoAgentesCoordenadores");
            estadosCorretora.SelectSigla("SiglaEstadosEnderecoAgentesCorretoras");
            estadosCorretor.SelectSigla("SiglaEstadosEnderecoAgentesCorretores");
            estadosOutro1.SelectSigla("SiglaEstadosEnderecoAgentesOutros1");
            estadosOutro2.SelectSigla("SiglaEstadosEnderecoAgentesOutros2");

            empreendimentos.SelectNome("EmpreendimentoNome");

            // The company CNP and address feed the company columns, and in the loop they also feed
            // the lot's CEP, city and state.
            pessoaEmpresa.SelectCNP("CNPEmpresas");
            enderecoEmpresa.SelectLogradouro("LogradouroEnderecosEmpresa");
            enderecoEmpresa.SelectBairro("BairroEnderecosEmpresa");
            enderecoEmpresa.SelectCEP("CEPEnderecosEmpresa");
            municipioEmpresa.SelectNome("NomeMunicipiosEnderecosEmpresa");
            estadoEmpresa.SelectSigla("SiglaEstadosEnderecosEmpresa");


            // The contract date, number and sale value are read back by these aliases for every
            // role row.
            propostasVendasUnidades.SelectContratoData("ContratoDataPropostasContratadas");
            propostasVendasUnidades.SelectContratoNumero("ContratoNumeroPropostasContratadas");
            propostasVendasUnidades.SelectValorVenda("ValorVendaPropostasContratadas");

            // Commission percentages come from the development, one per role. The loop multiplies
            // the role's percentage by the sale value.
            empreendimentos.SelectPercentualComissaoCoordenador("PercentualComissaoCoordenadores");
            empreendimentos.SelectPercentualComissaoCorretor("PercentualComissaoCorretores");
            empreendimentos.SelectPercentualComissaoCorretora("PercentualComissaoCorretoras");
            empreendimentos.SelectPercentualComissaoEmpreendmnto("PercentualComissaoEmpreendimento");
            empreendimentos.SelectPercentualComissaoOutro1("PercentualComissaoOutro1");
            empreendimentos.SelectPercentualComissaoOutro2("PercentualComissaoOutro2");

            // LoteUnidades is the unit code. The lot shown is the part after its first hyphen.
            gruposUnidadesEmpreendimento.SelectCodigo("CodigoGruposUnidadesEmpreendimento");
            unidadesEmpreendimento.SelectCodigo("LoteUnidades");
            unidadesEmpreendimento.SelectLogradouro("LogradouroUnidades");

            // Client name, identity and address columns repeat on every role row of the proposal.
            pessoaCliente.SelectNome("NomeClientes");
            pessoaCliente.SelectCarteiraIdentidade("CarteiraIdentidadeCliente");
            pessoaCliente.SelectCNP("CNPCliente");
            enderecoPessoaCliente.SelectLogradouro("LogradouroEnderecosPessoasClientes");
            enderecoPessoaCliente.SelectNumero("NumeroEnderecosPessoasClientes");
            enderecoPessoaCliente.SelectBairro("BairroEnderecosPessoasClientes");
            enderecoPessoaCliente.SelectCEP("CEPEnderecosPessoasClientes");

            propostasVendasUnidades.LoadSet();

            // lote and posicao are reset for each proposal.
            string lote;
            int posicao;

            // Roles are checked in a fixed order: coordinator, broker firm, broker, other 1, other
            // 2. The rows of one proposal appear in that order, and tipoComissionado is
            // dereferenced for each filled role, so it must not be null.
            foreach(PropostaVendaUnidade proposta in propostasVendasUnidades)
            {
                lote = String.Empty;
                // The lot is the text after the first "-" of the unit code. Example: "A-12" gives
                // "12". A code without "-", or one starting with it, leaves the lot empty.
                posicao = proposta.GetSProperty("LoteUnidades").ToString().IndexOf("-", 0);
                if(posicao > 0)
                {
                    lote = proposta.GetSProperty("LoteUnidades").ToString().Substring(posicao + 1);
                }
                //comissionado = 0 = nao filtra a unidade em questao; comissionado <> 0 e filt = corrente = imprime o registro
                //tiposComissionados = TD filtra todos os tipos de comissionado
                //tiposComissionados <> TD e filt = tipo de comissionado do registro = imprime o registro
                if(Convert.ToInt32(proposta.GetSProperty("AutoIdAgentesCoordenadores")) > 0)
                {
                    // The SQL filter only says the agent is in some role. This check keeps rows
                    // only for the roles the chosen agent holds. A zero comissionado prints every
                    // role.
                    if(comissionado == 0 || comissionado.Equals(Convert.ToInt32(proposta.GetSProperty("AutoIdAgentesCoordenadores"))))
                    {
                        // "TD" accepts every person type. Otherwise the role's person type must
                        // equal tipoComissionado exactly.
                        if(tipoComissionado.Equals("TD") || Convert.ToString(proposta.GetSProperty("TipoAgentesCoordenadores")).Equals(tipoComissionado))
                        {
                            // A role filled by an agent with no creditor aborts the whole report
                            // with an error, rather than skipping the row.
                            if(Convert.ToInt32(proposta.GetSProperty("AgenteComercialCredorCoordenadores")) > 0)
                            {
                                // Role-specific values come from the coordinator aliases. The
                                // remaining values are shared by all roles of the proposal.
                                row = dtRelatorio.NewRow();
                    
                                row["AgenteComercial"] = proposta.GetSProperty("NomeAgentesCoordenadores");
                                row["CNPJAgenteComercial"] = proposta.GetSProperty("CNPAgentesCoordenadores");
                                row["LogradouroAgenteComercial"] = proposta.GetSProperty("LogradouroAgentesCoordenadores");
                                row["NumeroLogradouroAgenteComercial"] = proposta.GetSProperty("NumeroAgentesCoordenadores");
                                row["BairroAgenteComercial"] = proposta.GetSProperty("BairroAgentesCoordenadores");
                                row["CEPAgenteComercial"] = proposta.GetSProperty("CEPAgentesCoordenadores");
                                row["CidadeAgenteComercial"] = proposta.GetSProperty("NomeMunicipiosEnderecoAgentesCoordenadores");
                                row["UFAgenteComercial"] = proposta.GetSProperty("SiglaEstadosEnderecoAgentesCoordenadores");
                    
                                // The development name is the same on every role row of the
                                // proposal.
                                row["Empreendimento"] = proposta.GetSProperty("EmpreendimentoNome");
                    
                                row["CNPJEmpresaCorrente"] = proposta.GetSProperty("CNPEmpresas");
                                row["LogradouroEmpresaCorrente"] = proposta.GetSProperty("LogradouroEnderecosEmpresa");
                                row["BairroEmpresaCorrente"] = proposta.GetSProperty("BairroEnderecosEmpresa");
                                row["CidadeEmpresaCorrente"] = proposta.GetSProperty("NomeMunicipiosEnderecosEmpresa");
                                row["UFEmpresaCorrente"] = proposta.GetSProperty("SiglaEstadosEnderecosEmpresa");
                    
                                // The contract date is converted to DateTime and the sale value to
                                // decimal. The other values are stored as GetSProperty returns
                                // them.
                                row["DataContrato"] = Convert.ToDateTime(proposta.GetSProperty("ContratoDataPropostasContratadas"));
                                row["NumeroContrato"] = proposta.GetSProperty("ContratoNumeroPropostasContratadas");
                                row["ValorContrato"] = Convert.ToDecimal(proposta.GetSProperty("ValorVendaPropostasContratadas"));
                                // Commission is the development's percentage for the role times
                                // the sale value, rounded to cents. Example: 2.5 × 200,000.00 /
                                // 100 = 5,000.00.
                                row["ValorComissao"] = Math.Round((Convert.ToDecimal(proposta.GetSProperty("PercentualComissaoCoordenadores")) * (Convert.ToDecimal(proposta.GetSProperty("ValorVendaPropostasContratadas")))) / 100, 2);
                                // Quadra comes from the unit's block code, and Lote from the
                                // hyphen split done at the top of the loop.
                                row["Quadra"] = proposta.GetSProperty("CodigoGruposUnidadesEmpreendimento");
                                row["Lote"] = lote;
                                row["LogradouroLote"] = proposta.GetSProperty("LogradouroUnidades");
                                // Lot address fields are taken from the company address columns
                                // selected at 1216–1218.
                                row["CEPLote"] = proposta.GetSProperty("CEPEnderecosEmpresa");
                                row["CidadeLote"] = proposta.GetSProperty("NomeMunicipiosEnderecosEmpresa");
                                row["UFLote"] = proposta.GetSProperty("SiglaEstadosEnderecosEmpresa");
                    
                                // The client values come from the inner-joined client chain.
                                row["Cliente"] = proposta.GetSProperty("NomeClientes");
                                row["RGCliente"] = proposta.GetSProperty("CarteiraIdentidadeCliente");
                                row["CPFCliente"] = proposta.GetSProperty("CNPCliente");
                                row["LogradouroEnderecosPessoasClientes"] = proposta.GetSProperty("LogradouroEnderecosPessoasClientes");
                                row["NumeroLogradouroCliente"] =  proposta.GetSProperty("NumeroEnderecosPessoasClientes");
                                row["BairroCliente"] = proposta.GetSProperty("BairroEnderecosPessoasClientes");
                                row["CEPCliente"] = proposta.GetSProperty("CEPEnderecosPessoasClientes");
                                // Each qualifying role adds its own row, so one proposal can add
                                // several rows.
                                dtRelatorio.Rows.Add(row);
                            }
                            else
                            {
                                ((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 6, "Exite um agente comercial que não é um credor.");
                                // Raise records the error on the thread context, and the throw
                                // carries its full description. The whole call ends without
                                // returning a partial data set.
                                throw new Exception(((BrabevexThreadContext)Thread).Exception.FullDescription);
                            }
                        }
                    }
                }
                
                // The broker firm role repeats the coordinator steps with the Corretoras aliases
                // and PercentualComissaoCorretoras.
                if(Convert.ToInt32(proposta.GetSProperty("AutoIdAgentesCorretoras")) > 0)
                {
                    if(comissionado == 0 || comissionado.Equals(Convert.ToInt32(proposta.GetSProperty("AutoIdAgentesCorretoras"))))
                    {
                        if(tipoComissionado.Equals("TD") || Convert.ToString(proposta.GetSProperty("TipoAgentesCorretoras")).Equals(tipoComissionado))
                        {
                            if(Convert.ToInt32(proposta.GetSProperty("AgenteComercialCredorCorretoras")) > 0)
                            {
                                row = dtRelatorio.NewRow();

                                row["AgenteComercial"] = proposta.GetSProperty("NomeAgentesCorretoras");
                                row["CNPJAgenteComercial"] = proposta.GetSProperty("CNPAgentesCorretoras");
                                row["LogradouroAgenteComercial"] = proposta.GetSProperty("LogradouroAgentesCorretoras");
                                row["NumeroLogradouroAgenteComercial"] = proposta.GetSProperty("NumeroAgentesCorretoras");
                                row["BairroAgenteComercial"] = proposta.GetSProperty("BairroAgentesCorretoras");
                                row["CEPAgenteComercial"] = proposta.GetSProperty("CEPAgentesCorretoras");
                                row["CidadeAgenteComercial"] = proposta.GetSProperty("NomeMunicipiosEnderecoAgentesCorretoras");
                                row["UFAgenteComercial"] = proposta.GetSProperty("SiglaEstadosEnderecoAgentesCorretoras");

                                row["Empreendimento"] = proposta.GetSProperty("EmpreendimentoNome");

                                row["CNPJEmpresaCorrente"] = proposta.GetSProperty("CNPEmpresas");
                                row["LogradouroEmpresaCorrente"] = proposta.GetSProperty("LogradouroEnderecosEmpresa");
                                row["BairroEmpresaCorrente"] = proposta.GetSProperty("BairroEnderecosEmpresa");
                                row["CidadeEmpresaCorrente"] = proposta.GetSProperty("NomeMunicipiosEnderecosEmpresa");
                                row["UFEmpresaCorrente"] = proposta.GetSProperty("SiglaEstadosEnderecosEmpresa");

                                row["DataContrato"] = Convert.ToDateTime(proposta.GetSProperty("ContratoDataPropostasContratadas"));
                                row["NumeroContrato"] = proposta.GetSProperty("ContratoNumeroPropostasContratadas");
                                row["ValorContrato"] = Convert.ToDecimal(proposta.GetSProperty("ValorVendaPropostasContratadas"));
                                // Example: 3 percent of 150,000.00 gives 4,500.00.
                                row["ValorComissao"] = Math.Round((Convert.ToDecimal(proposta.GetSProperty("PercentualComissaoCorretoras")) * (Convert.ToDecimal(proposta.GetSProperty("ValorVendaPropostasContratadas")))) / 100, 2);
                                row["Quadra"] = proposta.GetSProperty("CodigoGruposUnidadesEmpreendimento");
                                row["Lote"] = lote;
                                row["LogradouroLote"] = proposta.GetSProperty("LogradouroUnidades");
                                row["CEPLote"] = proposta.GetSProperty("CEPEnderecosEmpresa");
                                row["CidadeLote"] = proposta.GetSProperty("NomeMunicipiosEnderecosEmpresa");
                                row["UFLote"] = proposta.GetSProperty("SiglaEstadosEnderecosEmpresa");

                                row["Cliente"] = proposta.GetSProperty("NomeClientes");
                                row["RGCliente"] = proposta.GetSProperty("CarteiraIdentidadeCliente");
                                row["CPFCliente"] = proposta.GetSProperty("CNPCliente");
                                row["LogradouroEnderecosPessoasClientes"] = proposta.GetSProperty("LogradouroEnderecosPessoasClientes");
                                row["NumeroLogradouroCliente"] = proposta.GetSProperty("NumeroEnderecosPessoasClientes");
                                row["BairroCliente"] = proposta.GetSProperty("BairroEnderecosPessoasClientes");
                                row["CEPCliente"] = proposta.GetSProperty("CEPEnderecosPessoasClientes");
                                dtRelatorio.Rows.Add(row);
                            }
                            else
                            {
                                ((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 6, "Exite um agente comercial que não é um credor.");
                                throw new Exception(((BrabevexThreadContext)Thread).Exception.FullDescription);
                            }
                        }
                    }
                }
                
                // The broker role repeats the same steps with the Corretores aliases.
                if(Convert.ToInt32(proposta.GetSProperty("AutoIdAgentesCorretores")) > 0)
                {
                    if(comissionado == 0 || comissionado.Equals(Convert.ToInt32(proposta.GetSProperty("AutoIdAgentesCorretores"))))
                    {
                        if(tipoComissionado.Equals("TD") || Convert.ToString(proposta.GetSProperty("TipoAgentesCorretores")).Equals(tipoComissionado))
                        {
                            if(Convert.ToInt32(proposta.GetSProperty("AgenteComercialCredorCorretores")) > 0)
                            {
                                row = dtRelatorio.NewRow();

                                row["AgenteComercial"] = proposta.GetSProperty("NomeAgentesCorretores");
                                row["CNPJAgenteComercial"] = proposta.GetSProperty("CNPAgentesCorretores");
                                row["LogradouroAgenteComercial"] = proposta.GetSProperty("LogradouroAgentesCorretores");
                                row["NumeroLogradouroAgenteComercial"] = proposta.GetSProperty("NumeroAgentesCorretores");
                                row["BairroAgenteComercial"] = proposta.GetSProperty("BairroAgentesCorretores");
                                row["CEPAgenteComercial"] = proposta.GetSProperty("CEPAgentesCorretores");
                                // The broker's city alias ends in Corretore, matching the select
                                // made for it.
                                row["CidadeAgenteComercial"] = proposta.GetSProperty("NomeMunicipiosEnderecoAgentesCorretore");
                                row["UFAgenteComercial"] = proposta.GetSProperty("SiglaEstadosEnderecoAgentesCorretores");

                                row["Empreendimento"] = proposta.GetSProperty("EmpreendimentoNome");

                                row["CNPJEmpresaCorrente"] = proposta.GetSProperty("CNPEmpresas");
                                row["LogradouroEmpresaCorrente"] = proposta.GetSProperty("LogradouroEnderecosEmpresa");
                                row["BairroEmpresaCorrente"] = proposta.GetSProperty("BairroEnderecosEmpresa");
                                row["CidadeEmpresaCorrente"] = proposta.GetSProperty("NomeMunicipiosEnderecosEmpresa");
                                row["UFEmpresaCorrente"] = proposta.GetSProperty("SiglaEstadosEnderecosEmpresa");

                                row["DataContrato"] = Convert.ToDateTime(proposta.GetSProperty("ContratoDataPropostasContratadas"));
                                row["NumeroContrato"] = proposta.GetSProperty("ContratoNumeroPropostasContratadas");
                                row["ValorContrato"] = Convert.ToDecimal(proposta.GetSProperty("ValorVendaPropostasContratadas"));
                                row["ValorComissao"] = Math.Round((Convert.ToDecimal(proposta.GetSProperty("PercentualComissaoCorretores")) * (Convert.ToDecimal(proposta.GetSProperty("ValorVendaPropostasContratadas")))) / 100, 2);
                                row["Quadra"] = proposta.GetSProperty("CodigoGruposUnidadesEmpreendimento");
                                row["Lote"] = lote;
                                row["LogradouroLote"] = proposta.GetSProperty("LogradouroUnidades");
                                row["CEPLote"] = proposta.GetSProperty("CEPEnderecosEmpresa");
                                row["CidadeLote"] = proposta.GetSProperty("NomeMunicipiosEnderecosEmpresa");
                                row["UFLote"] = proposta.GetSProperty("SiglaEstadosEnderecosEmpresa");

                                row["Cliente"] = proposta.GetSProperty("NomeClientes");
                                row["RGCliente"] = proposta.GetSProperty("CarteiraIdentidadeCliente");
                                row["CPFCliente"] = proposta.GetSProperty("CNPCliente");
                                row["LogradouroEnderecosPessoasClientes"] = proposta.GetSProperty("LogradouroEnderecosPessoasClientes");
                                row["NumeroLogradouroCliente"] = proposta.GetSProperty("NumeroEnderecosPessoasClientes");
                                row["BairroCliente"] = proposta.GetSProperty("BairroEnderecosPessoasClientes");
                                row["CEPCliente"] = proposta.GetSProperty("CEPEnderecosPessoasClientes");
                                dtRelatorio.Rows.Add(row);
                            }
                            else
                            {
                                ((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 6, "Exite um agente comercial que não é um credor.");
                                throw new Exception(((BrabevexThreadContext)Thread).Exception.FullDescription);
                            }
                        }
                    }
                }
                
                // Other 1 repeats the same steps. Its address aliases have no Agentes infix, as
                // they were selected.
                if(Convert.ToInt32(proposta.GetSProperty("AutoIdAgentesOutros1")) > 0)
                {
                    if(comissionado == 0 || comissionado.Equals(Convert.ToInt32(proposta.GetSProperty("AutoIdAgentesOutros1"))))
                    {
                        if(tipoComissionado.Equals("TD") || Convert.ToString(proposta.GetSProperty("TipoAgentesOutros1")).Equals(tipoComissionado))
                        {
                            if(Convert.ToInt32(proposta.GetSProperty("AgenteComercialCredorOutros1")) > 0)
                            {
                                row = dtRelatorio.NewRow();

                                row["AgenteComercial"] = proposta.GetSProperty("NomeAgentesOutros1");
                                row["CNPJAgenteComercial"] = proposta.GetSProperty("CNPAgentesOutros1");
                                row["LogradouroAgenteComercial"] = proposta.GetSProperty("LogradouroOutros1");
                                row["NumeroLogradouroAgenteComercial"] = proposta.GetSProperty("NumeroOutros1");
                                row["BairroAgenteComercial"] = proposta.GetSProperty("BairroOutros1");
                                row["CEPAgenteComercial"] = proposta.GetSProperty("CEPOutros1");
                                row["CidadeAgenteComercial"] = proposta.GetSProperty("NomeMunicipiosEnderecoAgentesOutros1");
                                row["UFAgenteComercial"] = proposta.GetSProperty("SiglaEstadosEnderecoAgentesOutros1");
                                row["Empreendimento"] = proposta.GetSProperty("EmpreendimentoNome");

                                row["CNPJEmpresaCorrente"] = proposta.GetSProperty("CNPEmpresas");
                                row["LogradouroEmpresaCorrente"] = proposta.GetSProperty("LogradouroEnderecosEmpresa");
                                row["BairroEmpresaCorrente"] = proposta.GetSProperty("BairroEnderecosEmpresa");
                                row["CidadeEmpresaCorrente"] = proposta.GetSProperty("NomeMunicipiosEnderecosEmpresa");
                                row["UFEmpresaCorrente"] = proposta.GetSProperty("SiglaEstadosEnderecosEmpresa");

                                row["DataContrato"] = Convert.ToDateTime(proposta.GetSProperty("ContratoDataPropostasContratadas"));
                                row["NumeroContrato"] = proposta.GetSProperty("ContratoNumeroPropostasContratadas");
                                row["ValorContrato"] = Convert.ToDecimal(proposta.GetSProperty("ValorVendaPropostasContratadas"));
                                row["ValorComissao"] = Math.Round((Convert.ToDecimal(proposta.GetSProperty("PercentualComissaoOutro1")) * (Convert.ToDecimal(proposta.GetSProperty("ValorVendaPropostasContratadas")))) / 100, 2);
                                row["Quadra"] = proposta.GetSProperty("CodigoGruposUnidadesEmpreendimento");
                                row["Lote"] = lote;
                                row["LogradouroLote"] = proposta.GetSProperty("LogradouroUnidades");
                                row["CEPLote"] = proposta.GetSProperty("CEPEnderecosEmpresa");
                                row["CidadeLote"] = proposta.GetSProperty("NomeMunicipiosEnderecosEmpresa");
                                row["UFLote"] = proposta.GetSProperty("SiglaEstadosEnderecosEmpresa");

                                row["Cliente"] = proposta.GetSProperty("NomeClientes");
                                row["RGCliente"] = proposta.GetSProperty("CarteiraIdentidadeCliente");
                                row["CPFCliente"] = proposta.GetSProperty("CNPCliente");
                                row["LogradouroEnderecosPessoasClientes"] = proposta.GetSProperty("LogradouroEnderecosPessoasClientes");
                                row["NumeroLogradouroCliente"] = proposta.GetSProperty("NumeroEnderecosPessoasClientes");
                                row["BairroCliente"] = proposta.GetSProperty("BairroEnderecosPessoasClientes");
                                row["CEPCliente"] = proposta.GetSProperty("CEPEnderecosPessoasClientes");
                                dtRelatorio.Rows.Add(row);
                            }
                            else
                            {
                                ((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 6, "Exite um agente comercial que não é um credor.");
                                throw new Exception(((BrabevexThreadContext)Thread).Exception.FullDescription);
                            }
                        }
                    }
                }
                
                // The id is read as decimal here, while the other roles use int. The result is the
                // same for whole ids.
                if(Convert.ToDecimal(proposta.GetSProperty("AutoIdAgentesOutros2")) > 0)
                {
                    // The id is converted to int for the agent comparison, while the test just
                    // above read it as decimal.
                    if(comissionado == 0 || comissionado.Equals(Convert.ToInt32(proposta.GetSProperty("AutoIdAgentesOutros2"))))
                    {
                        if(tipoComissionado.Equals("TD") || Convert.ToString(proposta.GetSProperty("TipoAgentesOutros2")).Equals(tipoComissionado))
                        {
                            if(Convert.ToInt32(proposta.GetSProperty("AgenteComercialCredorOutros2")) > 0)
                            {
                                row = dtRelatorio.NewRow();

                                row["AgenteComercial"] = proposta.GetSProperty("NomeAgentesOutros2");
                                row["CNPJAgenteComercial"] = proposta.GetSProperty("CNPAgentesOutros2");
                                row["LogradouroAgenteComercial"] = proposta.GetSProperty("LogradouroOutros2");
                                row["NumeroLogradouroAgenteComercial"] = proposta.GetSProperty("NumeroOutros2");
                                row["BairroAgenteComercial"] = proposta.GetSProperty("BairroOutros2");
                                row["CEPAgenteComercial"] = proposta.GetSProperty("CEPOutros2");
                                row["CidadeAgenteComercial"] = proposta.GetSProperty("NomeMunicipiosEnderecoAgentesOutros2");
                                row["UFAgenteComercial"] = proposta.GetSProperty("SiglaEstadosEnderecoAgentesOutros2");
                                row["Empreendimento"] = proposta.GetSProperty("EmpreendimentoNome");

                                row["CNPJEmpresaCorrente"] = proposta.GetSProperty("CNPEmpresas");
                                row["LogradouroEmpresaCorrente"] = proposta.GetSProperty("LogradouroEnderecosEmpresa");
                                row["BairroEmpresaCorrente"] = proposta.GetSProperty("BairroEnderecosEmpresa");
                                row["CidadeEmpresaCorrente"] = proposta.GetSProperty("NomeMunicipiosEnderecosEmpresa");
                                row["UFEmpresaCorrente"] = proposta.GetSProperty("SiglaEstadosEnderecosEmpresa");

                                row["DataContrato"] = Convert.ToDateTime(proposta.GetSProperty("ContratoDataPropostasContratadas"));
                                row["NumeroContrato"] = proposta.GetSProperty("ContratoNumeroPropostasContratadas");
                                row["ValorContrato"] = Convert.ToDecimal(proposta.GetSProperty("ValorVendaPropostasContratadas"));
                                row["ValorComissao"] = Math.Round((Convert.ToDecimal(proposta.GetSProperty("PercentualComissaoOutro2")) * (Convert.ToDecimal(proposta.GetSProperty("ValorVendaPropostasContratadas")))) / 100, 2);

                                row["Quadra"] = proposta.GetSProperty("CodigoGruposUnidadesEmpreendimento");
                                row["Lote"] = lote;
                                row["LogradouroLote"] = proposta.GetSProperty("LogradouroUnidades");
                                row["CEPLote"] = proposta.GetSProperty("CEPEnderecosEmpresa");
                                row["CidadeLote"] = proposta.GetSProperty("NomeMunicipiosEnderecosEmpresa");
                                row["UFLote"] = proposta.GetSProperty("SiglaEstadosEnderecosEmpresa");

                                row["Cliente"] = proposta.GetSProperty("NomeClientes");
                                row["RGCliente"] = proposta.GetSProperty("CarteiraIdentidadeCliente");
                                row["CPFCliente"] = proposta.GetSProperty("CNPCliente");
                                row["LogradouroEnderecosPessoasClientes"] = proposta.GetSProperty("LogradouroEnderecosPessoasClientes");
                                row["NumeroLogradouroCliente"] = proposta.GetSProperty("NumeroEnderecosPessoasClientes");
                                row["BairroCliente"] = proposta.GetSProperty("BairroEnderecosPessoasClientes");
                                row["CEPCliente"] = proposta.GetSProperty("CEPEnderecosPessoasClientes");
                                dtRelatorio.Rows.Add(row);
                            }
                            else
                            {
                                ((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 6, "Exite um agente comercial que não é um credor.");
                                throw new Exception(((BrabevexThreadContext)Thread).Exception.FullDescription);
                            }
                        }
                    }
                }
            }

            // The returned set holds the single commission table.
            ds.Tables.Add(dtRelatorio);
            
            return ds;
        }
        /// <summary>
        /// No column has a default, and each role block assigns all of them. There is no column for
        /// the client's city or state.
        /// </summary>
        private DataTable ObterDataTableRelatorioVendasUnidadesComissionadoCabecalho()
        {
            DataTable dt = new DataTable("Result");
            dt.Columns.Add("AgenteComercial", typeof(String));
            dt.Columns.Add("CNPJAgenteComercial", typeof(String));
            dt.Columns.Add("LogradouroAgenteComercial", typeof(String));
            dt.Columns.Add("BairroAgenteComercial", typeof(String));
            dt.Columns.Add("NumeroLogradouroAgenteComercial", typeof(String));
            dt.Columns.Add("CEPAgenteComercial", typeof(String));
            dt.Columns.Add("CidadeAgenteComercial", typeof(String));
            dt.Columns.Add("UFAgenteComercial", typeof(String));

            dt.Columns.Add("Empreendimento", typeof(String));

            dt.Columns.Add("CNPJEmpresaCorrente", typeof(String));
            dt.Columns.Add("LogradouroEmpresaCorrente", typeof(String));
            dt.Columns.Add("BairroEmpresaCorrente", typeof(String));
            dt.Columns.Add("CidadeEmpresaCorrente", typeof(String));
            dt.Columns.Add("UFEmpresaCorrente", typeof(String));

            dt.Columns.Add("DataContrato", typeof(DateTime));
            dt.Columns.Add("NumeroContrato", typeof(String));
            dt.Columns.Add("ValorContrato", typeof(decimal));
            dt.Columns.Add("ValorComissao", typeof(decimal));

            dt.Columns.Add("Quadra", typeof(String));
            dt.Columns.Add("Lote", typeof(String));
            dt.Columns.Add("LogradouroLote", typeof(String));
            dt.Columns.Add("CEPLote", typeof(String));
            dt.Columns.Add("CidadeLote", typeof(String));
            dt.Columns.Add("UFLote", typeof(String));

            dt.Columns.Add("Cliente", typeof(String));
            dt.Columns.Add("RGCliente", typeof(String));
            dt.Columns.Add("CPFCliente", typeof(String));
            dt.Columns.Add("LogradouroEnderecosPessoasClientes", typeof(String));
            dt.Columns.Add("NumeroLogradouroCliente", typeof(String));
            dt.Columns.Add("BairroCliente", typeof(String));
            dt.Columns.Add("CEPCliente", typeof(String));

            return dt;
        }

        /// <summary>
        /// Sales and cancellations per month and stage. It returns the unit-level rows plus a
        /// "Detalhe" table of monthly totals keyed by month, cancellation flag and stage.
        /// </summary>
        public DataSet ObterDadosRelatorioPosicaoGeralVendaUnidades(int idEmpresa, DateTime dataInicial, DateTime dataFinal, int idEmpreendimento, int idEtapaLancamentoEmpreendimento)
        {
            // A new company object gets only the AutoId. The same instance filters both the sales
            // chain and the cancellation chain.
            Empresa empresa = new Empresa(brabevexPb);
            PropostasVendasUnidades propostasVendasUnidades = new PropostasVendasUnidades(brabevexPb);
            UnidadesEmpreendimento unidadesEmpreendimento = new UnidadesEmpreendimento(brabevexPb);
            GruposUnidadesEmpreendimento gruposUnidadesEmpreendimento = new GruposUnidadesEmpreendimento(brabevexPb);
            EtapasLancamentoEmpreendimento etapaLancamentoEmpreendimento = new EtapasLancamentoEmpreendimento(brabevexPb);
            Empreendimentos empreendimentos = new Empreendimentos(brabevexPb);

            // A company id of zero or less leaves both chains open to every proposing company.
            if (idEmpresa > 0)
            {
                empresa.AutoId = idEmpresa;
                propostasVendasUnidades.FilterByEmpresaProponente(empresa);
            }

            if (!dataInicial.Equals(DateTime.MinValue))
            {
                // The start is moved to the first of its month, so a partial first month is
                // reported whole. Example: the 17th of March becomes the 1st of March.
                var data = new DateTime(dataInicial.Year, dataInicial.Month, 1); 
                
                // The adjusted first-of-month date bounds the contract date.
                propostasVendasUnidades.FilterByContratoData(">=", data);// filtrar por data inicial
            }
            
            if (!dataFinal.Equals(DateTime.MinValue))
            {
                // The end date is used as given. It is not moved to the end of its month.
                propostasVendasUnidades.FilterByContratoData("<=", dataFinal);// filtrar por data final                
            }

            // Development and stage ids of zero or less leave that level open.
            if (idEmpreendimento > 0)
            {
                empreendimentos.FilterByAutoId(idEmpreendimento);
            }

            if (idEtapaLancamentoEmpreendimento > 0)
            {
                etapaLancamentoEmpreendimento.FilterByAutoId(idEtapaLancamentoEmpreendimento);
            }

            // Only contracted proposals enter the sales chain.
            propostasVendasUnidades.FilterByPropostaContratada(true);
            // The chain is joined inner from proposal to unit, block and stage. Stage is the
            // loaded set, and the proposal, unit and area values come back as extra properties on
            // each stage object.
            unidadesEmpreendimento.BrabevexFilterBy(0, String.Empty, 0, UnidadeEmpreendimento.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN, propostasVendasUnidades, PropostaVendaUnidade.UnidadeVendida_Name, 0);
            // The stage, block and unit joins are inner. A proposal whose unit, block or stage
            // falls outside the filters is left out.
            unidadesEmpreendimento.FilterByEmpreendimento(empreendimentos);
            gruposUnidadesEmpreendimento.BrabevexFilterBy(0, String.Empty, 0, GrupoUnidadesEmpreendimento.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN, unidadesEmpreendimento, UnidadeEmpreendimento.Quadra_Name, 0);
            etapaLancamentoEmpreendimento.BrabevexFilterBy(0, String.Empty, 0, EtapaLancamentoEmpreendimento.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN, gruposUnidadesEmpreendimento, GrupoUnidadesEmpreendimento.EtapaLancamento_Name, 0);

            // Stage code, contract date, sale value and the unit's area and id come back as extra
            // properties on each stage object.
            etapaLancamentoEmpreendimento.SelectCodigo();
            propostasVendasUnidades.SelectContratoData();
            // The sale value is aliased ValorTabela, so the report's ValorTabela column holds the
            // contracted value.
            propostasVendasUnidades.SelectValorVenda("ValorTabela");
            unidadesEmpreendimento.SelectAreaUtil();
            // The unit's AutoId is read back under the name AutoId and written to AutoIdUnidade.
            unidadesEmpreendimento.SelectAutoId();

            // A second, independent chain selects cancellations by cancellation date. It reuses
            // the same empresa instance.
            PropostasVendasUnidades propostasVendasUnidadesRetorno = new PropostasVendasUnidades(brabevexPb);
            UnidadesEmpreendimento unidadesEmpreendimentoRetorno = new UnidadesEmpreendimento(brabevexPb);
            GruposUnidadesEmpreendimento gruposUnidadesEmpreendimentoRetorno = new GruposUnidadesEmpreendimento(brabevexPb);
            EtapasLancamentoEmpreendimento etapaLancamentoEmpreendimentoRetorno = new EtapasLancamentoEmpreendimento(brabevexPb);
            Empreendimentos empreendimentosRetorno = new Empreendimentos(brabevexPb);

            // The same AutoId is set again on the shared company object before it filters the
            // cancellation chain.
            if (idEmpresa > 0)
            {
                empresa.AutoId = idEmpresa;
                propostasVendasUnidadesRetorno.FilterByEmpresaProponente(empresa);
            }

            // Cancellations use the same first-of-month start, applied to the cancellation date.
            if (!dataInicial.Equals(DateTime.MinValue))
            {                
                var corpoDataInicial = new DateTime(dataInicial.Year, dataInicial.Month, 1);
                propostasVendasUnidadesRetorno.FilterByContratoDataDistrato(">=", corpoDataInicial);// filtrar por data inicial
            }
            else
            {
                // With no start date, any cancellation date after MinValue still requires the
                // contract to be cancelled, so this set never includes contracts in force.
                propostasVendasUnidadesRetorno.FilterByContratoDataDistrato(">", DateTime.MinValue);
            }

            // The end date bounds the cancellation date as given.
            if (!dataFinal.Equals(DateTime.MinValue))
            {
                propostasVendasUnidadesRetorno.FilterByContratoDataDistrato("<=", dataFinal);// filtrar por data final 
            }            
            
            if (idEmpreendimento > 0)
            {
                empreendimentosRetorno.FilterByAutoId(idEmpreendimento);
            }

            if (idEtapaLancamentoEmpreendimento > 0)
            {
                etapaLancamentoEmpreendimentoRetorno.FilterByAutoId(idEtapaLancamentoEmpreendimento);
            }

            // The cancellation chain repeats the sales joins but has no contracted-only filter.
            // The cancellation-date conditions alone select its rows.
            unidadesEmpreendimentoRetorno.BrabevexFilterBy(0, String.Empty, 0, UnidadeEmpreendimento.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN, propostasVendasUnidadesRetorno, PropostaVendaUnidade.UnidadeVendida_Name, 0);
            unidadesEmpreendimentoRetorno.FilterByEmpreendimento(empreendimentosRetorno);
            gruposUnidadesEmpreendimentoRetorno.BrabevexFilterBy(0, String.Empty, 0, GrupoUnidadesEmpreendimento.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN, unidadesEmpreendimentoRetorno, UnidadeEmpreendimento.Quadra_Name, 0);
            etapaLancamentoEmpreendimentoRetorno.BrabevexFilterBy(0, String.Empty, 0, EtapaLancamentoEmpreendimento.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN, gruposUnidadesEmpreendimentoRetorno, GrupoUnidadesEmpreendimento.EtapaLancamento_Name, 0);

            // Cancellations select the cancellation date in place of the contract date. The other
            // values match the sales chain.
            etapaLancamentoEmpreendimentoRetorno.SelectCodigo();
            propostasVendasUnidadesRetorno.SelectContratoDataDistrato();
            propostasVendasUnidadesRetorno.SelectValorVenda("ValorTabela");            
            unidadesEmpreendimentoRetorno.SelectAreaUtil();
            unidadesEmpreendimentoRetorno.SelectAutoId();

            // Both sets are ordered by contract date, so cancellation rows also follow contract
            // order, not cancellation order.
            propostasVendasUnidades.SortByContratoData();
            propostasVendasUnidadesRetorno.SortByContratoData();

            // Both stage sets load here, and each loaded object is handled as one unit in the
            // loops below.
            etapaLancamentoEmpreendimento.LoadSet();
            etapaLancamentoEmpreendimentoRetorno.LoadSet();

            var relatorioPosicaoGeralVendaUnidadesTabela = ObterDataTableRelatorioPosicaoGeralVendaUnidades();
            var relatorioPosicaoGeralVendaUnidadesDetalheTabela = ObterDataTableDetalheUnidadesRelatorioPosicaoGeralVendaUnidades();
            var relatorioPosicaoGeralVendaUnidadesDataSet = new DataSet();
            // row, rowDetalhe and dataContrato are reused by both loops.
            var row = default(DataRow);
            var rowDetalhe = default(DataRow);
            var dataContrato = DateTime.MinValue;
            
            
            // Sales rows first. Each object adds one unit row and updates or creates one detail
            // row.
            foreach (EtapaLancamentoEmpreendimento etapaLancamento in etapaLancamentoEmpreendimento)
            {
                row = relatorioPosicaoGeralVendaUnidadesTabela.NewRow();
                row["Distrato"] = false;
                row["EtapaLancamento"] = etapaLancamento.Codigo;
                // DataContratoDistrato takes the contract date for sales, while the cancellation
                // loop stores the cancellation date in it.
                row["DataContratoDistrato"] = etapaLancamento.GetSProperty("ContratoData");
                row["ValorTabela"] = Convert.ToDecimal(etapaLancamento.GetSProperty("ValorTabela"));
                row["AreaUtil"] = Convert.ToDecimal(etapaLancamento.GetSProperty("AreaUtil"));
                row["AutoIdUnidade"] = Convert.ToInt32(etapaLancamento.GetSProperty("AutoId"));

                // Rows are bucketed by the first day of the contract month. MesAno holds that date
                // as a short-date string in the current culture, and it is part of the detail key.
                dataContrato = new DateTime(Convert.ToDateTime(etapaLancamento.GetSProperty("ContratoData")).Year, Convert.ToDateTime(etapaLancamento.GetSProperty("ContratoData")).Month, 1);
                row["MesAno"] = dataContrato.ToShortDateString();

                // Find on the three-part key merges every sale of the same month and stage into
                // one totals row. Cancellations are kept apart by the flag.
                rowDetalhe = relatorioPosicaoGeralVendaUnidadesDetalheTabela.Rows.Find(new object[] { dataContrato.ToShortDateString(), false, etapaLancamento.Codigo });

                // Example: two March sales in stage E1 with 100 and 150 m² give one detail row
                // with TotalUnidadesMes 2 and TotalAreaUtilMes 250.
                if (rowDetalhe == null)
                {
                    rowDetalhe = relatorioPosicaoGeralVendaUnidadesDetalheTabela.NewRow();
                    rowDetalhe["Distrato"] = false;
                    rowDetalhe["MesAno"] = dataContrato.ToShortDateString();
                    rowDetalhe["TotalUnidadesMes"] = 1;
                    rowDetalhe["EtapaLancamento"] = etapaLancamento.Codigo;
                    rowDetalhe["TotalAreaUtilMes"] = Convert.ToDecimal(etapaLancamento.GetSProperty("AreaUtil"));
                    rowDetalhe["TotalValorMes"] = Convert.ToDecimal(etapaLancamento.GetSProperty("ValorTabela"));
                    relatorioPosicaoGeralVendaUnidadesDetalheTabela.Rows.Add(rowDetalhe);
                }
                else
                {
                    rowDetalhe["TotalUnidadesMes"] = Convert.ToInt32(rowDetalhe["TotalUnidadesMes"]) + 1;
                    rowDetalhe["TotalAreaUtilMes"] = Convert.ToDecimal(rowDetalhe["TotalAreaUtilMes"]) + Convert.ToDecimal(etapaLancamento.GetSProperty("AreaUtil"));
                    rowDetalhe["TotalValorMes"] = Convert.ToDecimal(rowDetalhe["TotalValorMes"]) + Convert.ToDecimal(etapaLancamento.GetSProperty("ValorTabela"));
                }
                // Every unit row is kept in the Result table, even when its totals were merged
                // into an existing detail row.
                relatorioPosicaoGeralVendaUnidadesTabela.Rows.Add(row);
            }

            // The cancellation loop writes to the same two tables, with Distrato set to true.
            foreach (EtapaLancamentoEmpreendimento etapaLancamento in etapaLancamentoEmpreendimentoRetorno)
            {
                row = relatorioPosicaoGeralVendaUnidadesTabela.NewRow();
                row["Distrato"] = true;
                row["EtapaLancamento"] = etapaLancamento.Codigo;
                row["DataContratoDistrato"] = etapaLancamento.GetSProperty("ContratoDataDistrato");
                row["ValorTabela"] = Convert.ToDecimal(etapaLancamento.GetSProperty("ValorTabela"));
                row["AreaUtil"] = Convert.ToDecimal(etapaLancamento.GetSProperty("AreaUtil"));
                row["AutoIdUnidade"] = Convert.ToInt32(etapaLancamento.GetSProperty("AutoId"));

                // Cancellations are bucketed by the month of the cancellation date, not the
                // contract date.
                dataContrato = new DateTime(Convert.ToDateTime(etapaLancamento.GetSProperty("ContratoDataDistrato")).Year, Convert.ToDateTime(etapaLancamento.GetSProperty("ContratoDataDistrato")).Month, 1);
                row["MesAno"] = dataContrato.ToShortDateString();

                // The true flag keeps cancellation totals in rows apart from the sales of the same
                // month and stage.
                rowDetalhe = relatorioPosicaoGeralVendaUnidadesDetalheTabela.Rows.Find(new object[] { dataContrato.ToShortDateString(), true, etapaLancamento.Codigo });

                if (rowDetalhe == null)
                {
                    rowDetalhe = relatorioPosicaoGeralVendaUnidadesDetalheTabela.NewRow();
                    rowDetalhe["Distrato"] = true;
                    rowDetalhe["MesAno"] = dataContrato.ToShortDateString();
                    rowDetalhe["TotalUnidadesMes"] = 1;
                    rowDetalhe["EtapaLancamento"] = etapaLancamento.Codigo;
                    rowDetalhe["TotalAreaUtilMes"] = Convert.ToDecimal(etapaLancamento.GetSProperty("AreaUtil"));
                    rowDetalhe["TotalValorMes"] = Convert.ToDecimal(etapaLancamento.GetSProperty("ValorTabela"));
                    relatorioPosicaoGeralVendaUnidadesDetalheTabela.Rows.Add(rowDetalhe);
                }
                else
                {
                    rowDetalhe["TotalUnidadesMes"] = Convert.ToInt32(rowDetalhe["TotalUnidadesMes"]) + 1;
                    rowDetalhe["TotalAreaUtilMes"] = Convert.ToDecimal(rowDetalhe["TotalAreaUtilMes"]) + Convert.ToDecimal(etapaLancamento.GetSProperty("AreaUtil"));
                    rowDetalhe["TotalValorMes"] = Convert.ToDecimal(rowDetalhe["TotalValorMes"]) + Convert.ToDecimal(etapaLancamento.GetSProperty("ValorTabela"));
                }
                relatorioPosicaoGeralVendaUnidadesTabela.Rows.Add(row);
            }
            // Unit rows go in first and the detail totals second.
            relatorioPosicaoGeralVendaUnidadesDataSet.Tables.Add(relatorioPosicaoGeralVendaUnidadesTabela);
            relatorioPosicaoGeralVendaUnidadesDataSet.Tables.Add(relatorioPosicaoGeralVendaUnidadesDetalheTabela);
            
            return relatorioPosicaoGeralVendaUnidadesDataSet;
        }
        /// <summary>
        /// The unit-level table has no key, so one unit may appear both as a sale and as a
        /// cancellation.
        /// </summary>
        private DataTable ObterDataTableRelatorioPosicaoGeralVendaUnidades()
        {
            var relatorioPosicaoGeralVendaUnidadesTabela = new DataTable("Result");
            relatorioPosicaoGeralVendaUnidadesTabela.Columns.Add("Distrato", typeof(bool));
            relatorioPosicaoGeralVendaUnidadesTabela.Columns.Add("EtapaLancamento", typeof(string));//pego dados de  UnidadeEmpreendimento-->GruposUnidadesEmpreendimento-->EtapaLancamentoEmpreendimento-->Codigo
            relatorioPosicaoGeralVendaUnidadesTabela.Columns.Add("DataContratoDistrato", typeof(DateTime));
            relatorioPosicaoGeralVendaUnidadesTabela.Columns.Add("MesAno", typeof(string));
            relatorioPosicaoGeralVendaUnidadesTabela.Columns.Add("ValorTabela", typeof(decimal));
            relatorioPosicaoGeralVendaUnidadesTabela.Columns.Add("AreaUtil", typeof(decimal));            
            relatorioPosicaoGeralVendaUnidadesTabela.Columns.Add("AutoIdUnidade", typeof(int));
            return relatorioPosicaoGeralVendaUnidadesTabela;
        }
        /// <summary>
        /// Monthly totals table. Its key makes each month, flag and stage combination appear once.
        /// </summary>
        private DataTable ObterDataTableDetalheUnidadesRelatorioPosicaoGeralVendaUnidades()
        {
            var relatorioPosicaoGeralVendaUnidadesDetalheTabela = new DataTable("Detalhe");
            relatorioPosicaoGeralVendaUnidadesDetalheTabela.Columns.Add("Distrato", typeof(bool));
            relatorioPosicaoGeralVendaUnidadesDetalheTabela.Columns.Add("MesAno", typeof(string));
            relatorioPosicaoGeralVendaUnidadesDetalheTabela.Columns.Add("TotalUnidadesMes", typeof(int));
            relatorioPosicaoGeralVendaUnidadesDetalheTabela.Columns.Add("TotalAreaUtilMes", typeof(decimal));
            relatorioPosicaoGeralVendaUnidadesDetalheTabela.Columns.Add("TotalValorMes", typeof(decimal));
            relatorioPosicaoGeralVendaUnidadesDetalheTabela.Columns.Add("EtapaLancamento", typeof(string));
            // This key is what makes Rows.Find at 1711 and 1746 work. The column order must match
            // the order of the values passed to Find.
            relatorioPosicaoGeralVendaUnidadesDetalheTabela.PrimaryKey = new[]
                                                                         {
                                                                             relatorioPosicaoGeralVendaUnidadesDetalheTabela.Columns["MesAno"],
                                                                             relatorioPosicaoGeralVendaUnidadesDetalheTabela.Columns["Distrato"],
                                                                             relatorioPosicaoGeralVendaUnidadesDetalheTabela.Columns["EtapaLancamento"]
                                                                         };

            return relatorioPosicaoGeralVendaUnidadesDetalheTabela;
        }
        /// <summary>
        /// Refund simulation for one proposal, as a single-row table.
        /// </summary>
        public DataSet ObterDadosSimulacaoRestituicaoValorProposta(PropostaVendaUnidade proposta)
        {
            // The refund simulation always holds exactly one row.
            var simulacaoRestituicaoValorPropostaTabela = MontarEstruturaTabelaSimulacaoRestituicaoValorProposta();
            // The row comes from the table itself, so it has the table's columns. It is filled and
            // then added.
            var linha = PreencherLinhaTabelaSimulacaoRestituicaoValorProposta(simulacaoRestituicaoValorPropostaTabela.NewRow(), proposta);
            simulacaoRestituicaoValorPropostaTabela.Rows.Add(linha);
            var simulacaoRestituicaoValorPropostaDataSet = new DataSet();
            simulacaoRestituicaoValorPropostaDataSet.Tables.Add(simulacaoRestituicaoValorPropostaTabela);
            return simulacaoRestituicaoValorPropostaDataSet;
        }
        private DataTable MontarEstruturaTabelaSimulacaoRestituicaoValorProposta()
        {
            var dt = new DataTable("Result");
            dt.Columns.Add("AutoIdProposta", typeof(int));
            dt.Columns.Add("NumeroProposta", typeof(int));
            // ContratoNumero is typed int here, so the proposal's contract number must convert to
            // an integer when assigned.
            dt.Columns.Add("ContratoNumero", typeof(int));
            // AbaterSinalEntrada is typed string here and takes the configuration value of that
            // name.
            dt.Columns.Add("AbaterSinalEntrada", typeof(string));
            dt.Columns.Add("PercentualAbatimentoEntradaSinal", typeof(decimal));
            dt.Columns.Add("PercentualAbatimentoValorCorrigidoContrato", typeof(decimal));
            dt.Columns.Add("PercentualAbatimentoValorPago", typeof(decimal));
            dt.Columns.Add("PercentualAbatimentoValorMensalCorrigidoContrato", typeof(decimal));

            // The amount columns are filled from the restitution control, while the percentage
            // columns above come from configuration.
            dt.Columns.Add("ValorContratoCorrigido", typeof(decimal));
            dt.Columns.Add("ValorTotalParcelasCorrigidasPagas", typeof(decimal));
            dt.Columns.Add("ValorTotalEntradasPagas", typeof(decimal));
            dt.Columns.Add("ValorTotalIntermediacoesPagas", typeof(decimal));
            dt.Columns.Add("ValorAbatimentoEntradaSinal", typeof(decimal));
            dt.Columns.Add("ValorAbatimentoValorCorrigidoContrato", typeof(decimal));
            dt.Columns.Add("ValorAbatimentoValorPago", typeof(decimal));
            dt.Columns.Add("ValorAbatimentoValorMensalCorrigidoContrato", typeof(decimal));
            dt.Columns.Add("ValorAbatido", typeof(decimal));

            dt.Columns.Add("ValorRestituido", typeof(decimal));
            return dt;
        }
        /// <summary>
        /// Config values give the refund percentages and the abatement choice, while the
        /// restitution control supplies the computed amounts. Each column copies one property with
        /// no arithmetic here.
        /// </summary>
        private DataRow PreencherLinhaTabelaSimulacaoRestituicaoValorProposta(DataRow linha, PropostaVendaUnidade proposta)
        {
            // The restitution control is built for this proposal, and every amount column reads
            // one of its properties.
            var ctrProposta = new ControleRestituicaoProposta(proposta, brabevexPb);
            // The company configuration is fetched on each call and supplies the refund
            // percentages and the abatement choice.
            var configuracoesCarteirasClientes = new ControleConfiguracaoCarteiraClientes(brabevexPb).ObterConfiguracaoEmpresaCorrente(true);
            linha["AutoIdProposta"] = proposta.AutoId;
            linha["NumeroProposta"] = proposta.Numero;
            linha["ContratoNumero"] = proposta.ContratoNumero;
            linha["AbaterSinalEntrada"] = configuracoesCarteirasClientes.AbaterSinalEntrada;
            // The percentage columns take configuration properties with different names.
            // ValContratoLimiteAbatimentoES feeds the sinal/entry percentage,
            // ValorAtualizadoContrato the corrected-contract one, ValorPago the paid one and
            // MesValorAtualizadoContrato the monthly one.
            linha["PercentualAbatimentoEntradaSinal"] = configuracoesCarteirasClientes.ValContratoLimiteAbatimentoES;
            linha["PercentualAbatimentoValorCorrigidoContrato"] = configuracoesCarteirasClientes.ValorAtualizadoContrato;
            linha["PercentualAbatimentoValorPago"] = configuracoesCarteirasClientes.ValorPago;
            linha["PercentualAbatimentoValorMensalCorrigidoContrato"] = configuracoesCarteirasClientes.MesValorAtualizadoContrato;
            linha["ValorContratoCorrigido"] = ctrProposta.ValorContratoCorrigido;
            linha["ValorTotalParcelasCorrigidasPagas"] = ctrProposta.ValorParcelasCorrigidasPagas;
            linha["ValorTotalEntradasPagas"] = ctrProposta.ValorEntradasPagas;
            linha["ValorTotalIntermediacoesPagas"] = ctrProposta.ValorIntermediacoesPagas;
            linha["ValorAbatimentoValorCorrigidoContrato"] = ctrProposta.ValorAbatimentoValorCorrigidoContrato;
            linha["ValorAbatimentoValorMensalCorrigidoContrato"] = ctrProposta.ValorAbatimentoValorMensalCorrigidoContrato;
            linha["ValorAbatimentoEntradaSinal"] = ctrProposta.ValorAbatimentoEntradaSinal;
            linha["ValorAbatimentoValorPago"] = ctrProposta.ValorAbatimentoValorPago;
            linha["ValorAbatido"] = ctrProposta.ValorAbatido;
            // The refunded amount is taken as the control computed it. Nothing in this row derives
            // it from the other columns.
            linha["ValorRestituido"] = ctrProposta.ValorRestituido;
            return linha;
        }

        /// <summary>
        /// Copies an aliased date from the sinal only when it is set. A MinValue date leaves the
        /// cell at its null default.
        /// </summary>
        private void SetDate(DataRow row, string alias, SinalUnidadeEmpreendimento sinal)
       {
           // The alias is used both to read the sinal's property and to name the target column, so
           // the select alias and the schema column must match.
           DateTime date = UtilidadesSv.LerDateTime(sinal, alias);

           if (date > DateTime.MinValue)
               row[alias] = date;
       }
    }
}
