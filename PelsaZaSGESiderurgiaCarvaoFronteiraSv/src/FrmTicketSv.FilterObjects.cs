/*
 * Builds and loads the ticket collection for one screen query from a table of filter rows.
 * FilterObjects upper-cases each row's field name, maps it through GetControlSourceName to a bound
 * source name, and calls BrabevexFilterBy with a fixed property type for that field. It then takes
 * a default sort from the first non-text mapped field, adds the session criteria and the caller's
 * sorts, and loads enough rows to cover the bookmark plus one page. Finally it forwards the
 * collection to the bookmark. All filters and sort keys are added before LoadSet runs, and their
 * order sets the order of the sort keys.
 */
using System;
using System.Data;
using Brabevex.Primitive;
using Brabevex.Server;
using Brabevex.Server.Forms;
using PelsaZa.SGE.Siderurgia.Entidade;


namespace PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv
{
    public partial class FrmTicketSv : BrabevexDataEntrySv
    {
        #region Filter Members

        /// <summary>
        /// Turns each row of the "BrabevexField" table into one collection filter, picks a default
        /// sort when the caller gave none, adds the session criteria, then loads enough rows to
        /// reach the bookmark. The table must exist in the data set, because its row count is read
        /// before anything else. Each row supplies the field name ("Field"), the operator that
        /// links it to the previous filter ("LOp"), the comparison operator ("COp") and the value
        /// ("PK"). useLike and customPar are not read by this method.
        /// </summary>
        private void FilterObjects(DataSet filters, String[] sorts, bool editMode,
            short topLimit, bool useLike, short bookmark, Tickets objs, ref Object customPar)
        {
            // With zero rows the whole filter and default-sort block is skipped. The session
            // criteria, any explicit sorts and the load still run, so an empty filter table loads
            // an unfiltered page.
            int fc = filters.Tables["BrabevexField"].Rows.Count;
            // Loop counter for both the filter-row loop and the later sorts loop. Each loop sets
            // it to zero before use, so no value carries over from the first loop to the second.
            int i;
            // Operators for the current row, rebuilt on every pass from the LOp and COp columns.
            // They are handed to BrabevexFilterBy as plain strings, and their content is not
            // checked in this method.
            String lop, cop;
            // Holds the raw cell object for the comparison. It is not converted to match ftype
            // here, so a cell sent with ETYPE_INTEGER reaches the collection as whatever object
            // the cell holds.
            Object val;
            // The current filter row. It is reassigned on each pass and set to null at the end of
            // the method.
            DataRow fr;
            // Declared outside the loop, so fld and ftype keep the last assigned values from one
            // row to the next. A row whose field name matches no case leaves them unchanged, and
            // the default-sort check after the switch then sees the previous row's field.
            String fld = "";
            // The starting type is STRING rather than TEXT, which matters when the first row
            // matches no case. The default-sort check then sees a non-text type with fld still
            // empty and copies an empty string into firstFld, so a later row can still supply the
            // default sort.
            BRABEVEX_PROPERTY_ETYPE ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_STRING;
            // Source name of the first non-text field that has a non-empty source, and empty until
            // such a row is seen. For example, rows OBSERVACAOENTRADA then NUMERO leave firstFld
            // set to NUMERO's source name, because the first row is TEXT and the check skips it.
            String firstFld = "";
            // Read once, before any filter is added, so the session criteria are applied or
            // skipped as a whole for this call.
            bool applySessionFilters = CanApplySessionFilters;

            // Emptied first so rows from an earlier load are not mixed into the new result set.
            // This holds even when there are no filter rows.
            objs.Clear();
            // Guards both the filter loop and the default-sort choice. With no rows, this method
            // adds no default sort key of its own, even when the caller also passed no sorts.
            if (fc > 0)
            {
                // Apply custom filters
                for (i = 0; i < fc; i++)
                {
                    // The table is looked up by name again on every pass. Rows are read in table
                    // order, which is also the order in which their filters reach the collection.
                    fr = filters.Tables["BrabevexField"].Rows[i];
                    // Convert.ToString turns a DBNull LOp cell into an empty string, which is
                    // passed on unchanged. The first row's operator is passed as well, because
                    // every case makes the same call.
                    lop = Convert.ToString(fr["LOp"]);
                    // An empty COp cell becomes an empty string rather than null, and
                    // Convert.ToString also returns an empty string for a null object. So
                    // BrabevexFilterBy never receives a null operator from this method.
                    cop = Convert.ToString(fr["COp"]);
                    // The comparison value comes from the "PK" column and is passed to the
                    // collection unchanged. If the cell is empty it arrives as DBNull, not as an
                    // empty string.
                    val = fr["PK"];

                    // Field names are matched without regard to case. Convert.ToString turns a
                    // DBNull cell into an empty string, and an empty string matches no case, so
                    // that row adds no filter.
                    switch (Convert.ToString(fr["Field"]).ToUpper())
                    {
                            #region Latin

                        // The case label is the upper-cased row name, while GetControlSourceName
                        // receives the mixed-case name. Both must be changed together when a field
                        // is added or renamed, or rows for that field fall through and add
                        // nothing.
                        case "NUMERO":
                            fld = GetControlSourceName("Numero");
                            // Set before the length test, so ftype changes even when fld comes
                            // back empty. The check after the switch then sees INTEGER with an
                            // empty fld, and firstFld stays empty for a later row to fill.
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            // GetControlSourceName returns an empty string when the screen has no
                            // bound source for the field. In that case the filter is skipped, but
                            // fld is still overwritten with the empty string. Every case below
                            // follows the same pattern.
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            // Each matching row makes exactly one BrabevexFilterBy call. A filter
                            // table that names NUMERO twice therefore adds two filters, joined by
                            // the second row's LOp.
                            break;

                        // Status is sent as a STRING filter. Because it is not TEXT, it can also
                        // become the default sort when it is the first mapped row.
                        case "SITUACAO":
                            fld = GetControlSourceName("Situacao");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_STRING;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The vehicle plate and driver fields are passed as INTEGER, the same type
                        // used for the supplier and carrier fields that follow.
                        case "PLACAVEICULO":
                            fld = GetControlSourceName("PlacaVeiculo");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "MOTORISTAVEICULO":
                            fld = GetControlSourceName("MotoristaVeiculo");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // Supplier and carrier are separate labels with separate source names. A
                        // row for one never filters the other.
                        case "FORNECEDORCARVAO":
                            fld = GetControlSourceName("FornecedorCarvao");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "TRANSPORTADORCARVAO":
                            fld = GetControlSourceName("TransportadorCarvao");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // Entry date is filtered as a date, while the matching hour field below is
                        // a string. A filter on a date plus an hour range therefore compares the
                        // hour as text, not as a time.
                        case "DATAENTRADA":
                            fld = GetControlSourceName("DataEntrada");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_DATE;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // Hour fields are typed as strings. Operators such as greater-than compare
                        // them as text, so the values need a fixed-width format to order
                        // correctly.
                        case "HORAENTRADA":
                            fld = GetControlSourceName("HoraEntrada");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_STRING;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // Weights, measures, percentages, prices and totals in this switch are all
                        // passed as ETYPE_INTEGER. This is the type the collection receives for
                        // the comparison, whatever the stored column type is.
                        case "PESOBRUTO1":
                            // PesoBruto1, PesoBruto2 and PesoBruto are three independent cases.
                            // Filtering one of the three weights leaves the other two unfiltered
                            // unless they have their own rows.
                            fld = GetControlSourceName("PesoBruto1");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "PESOBRUTO2":
                            fld = GetControlSourceName("PesoBruto2");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "PESOBRUTO":
                            fld = GetControlSourceName("PesoBruto");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The entry field named Balanceiro here and its exit counterpart further
                        // down are both INTEGER-typed and map to different source names.
                        case "BALANCEIROENTRADA":
                            fld = GetControlSourceName("BalanceiroEntrada");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // Text-typed fields can still be filtered. They are excluded only from the
                        // default sort.
                        case "OBSERVACAOENTRADA":
                            fld = GetControlSourceName("ObservacaoEntrada");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_TEXT;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // Fields such as PesoEntradaAutomatico are passed as INTEGER too, so the
                        // raw val is sent with that type whatever the cell holds.
                        case "PESOENTRADAAUTOMATICO":
                            fld = GetControlSourceName("PesoEntradaAutomatico");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The unloading pair follows the same split as the entry pair: DATE for
                        // the day and STRING for the hour, each as its own filter row.
                        case "DATAENTRADADESCARGA":
                            fld = GetControlSourceName("DataEntradaDescarga");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_DATE;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "HORAENTRADADESCARGA":
                            fld = GetControlSourceName("HoraEntradaDescarga");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_STRING;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // Measured height, width and length are three independent INTEGER filters.
                        // This method does not derive any of them from another.
                        case "ALTURAMEDIDA":
                            fld = GetControlSourceName("AlturaMedida");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "LARGURAMEDIDA":
                            fld = GetControlSourceName("LarguraMedida");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "COMPRIMENTOMEDIDO":
                            fld = GetControlSourceName("ComprimentoMedido");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The height difference is INTEGER, while the plus-or-minus height field
                        // right after it is sent as STRING, so one row list can mix both types for
                        // related values.
                        case "DIFERENCAALTURA":
                            fld = GetControlSourceName("DiferencaAltura");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // This field is filtered as a string even though the fields around it are
                        // numeric.
                        case "ALTURAMAISMENOS":
                            fld = GetControlSourceName("AlturaMaisMenos");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_STRING;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // Each discount has an amount case and a percentage case, and some also
                        // have a weight case, each with its own source name. A filter on
                        // DESCONTOTICO does not touch DESCONTOTICOPERCENTUAL.
                        case "DESCONTOTICO":
                            fld = GetControlSourceName("DescontoTico");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "DESCONTOTICOPERCENTUAL":
                            fld = GetControlSourceName("DescontoTicoPercentual");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "DESCONTOTERRA":
                            fld = GetControlSourceName("DescontoTerra");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "DESCONTOTERRAPERCENTUAL":
                            fld = GetControlSourceName("DescontoTerraPercentual");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The earth discount by weight is the third earth-discount case and is
                        // also INTEGER-typed, like the amount and percentage before it.
                        case "DESCONTOTERRAPESO":
                            fld = GetControlSourceName("DescontoTerraPeso");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "METRAGEM":
                            fld = GetControlSourceName("Metragem");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The moisture, ash, volatiles and fixed-carbon readings are four
                        // independent INTEGER filters. A range on one needs two rows, each with
                        // its own COp.
                        case "UMIDADE":
                            fld = GetControlSourceName("Umidade");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "CINZA":
                            fld = GetControlSourceName("Cinza");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "VOLATEIS":
                            fld = GetControlSourceName("Volateis");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "CARBONOFIXO":
                            fld = GetControlSourceName("CarbonoFixo");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The unloading exit date is DATE-typed like the entry dates. As a
                        // non-text field, it becomes the default sort if it is the first mapped
                        // row and the caller gave no sorts.
                        case "DATASAIDADESCARGA":
                            fld = GetControlSourceName("DataSaidaDescarga");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_DATE;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "HORASAIDADESCARGA":
                            fld = GetControlSourceName("HoraSaidaDescarga");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_STRING;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // These two personnel fields are INTEGER-typed, matching how the other
                        // person-like fields in this switch are passed.
                        case "METREIRO":
                            fld = GetControlSourceName("Metreiro");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "CAIXOTEIRO":
                            fld = GetControlSourceName("Caixoteiro");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // Origin and destination lot are separate INTEGER filters. A query
                        // covering both lots needs one row for each.
                        case "LOTEORIGEM":
                            fld = GetControlSourceName("LoteOrigem");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "LOTEDESTINO":
                            fld = GetControlSourceName("LoteDestino");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The label is spelled OBERVACAODESCARGA and the source name
                        // ObervacaoDescarga, so an incoming row must use that spelling to match.
                        // Any other spelling falls through and adds no filter.
                        case "OBERVACAODESCARGA":
                            fld = GetControlSourceName("ObervacaoDescarga");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_TEXT;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The automatic-weighing flag for unloading is INTEGER-typed, like the
                        // automatic flags for entry and exit weights.
                        case "PESAGEMDESCARGAAUTOMATICA":
                            fld = GetControlSourceName("PesagemDescargaAutomatica");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The exit date and hour repeat the DATE plus STRING split used for entry
                        // and unloading.
                        case "DATASAIDA":
                            fld = GetControlSourceName("DataSaida");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_DATE;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "HORASAIDA":
                            fld = GetControlSourceName("HoraSaida");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_STRING;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // Tara1, Tara2 and Tara are matched as three independent labels, mirroring
                        // the three gross-weight cases.
                        case "TARA1":
                            fld = GetControlSourceName("Tara1");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "TARA2":
                            fld = GetControlSourceName("Tara2");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "TARA":
                            fld = GetControlSourceName("Tara");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The net weight is filtered on its own source name. This method does not
                        // compute it from the gross and tare values.
                        case "PESOLIQUIDO":
                            fld = GetControlSourceName("PesoLiquido");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The wet and dry density fields are two INTEGER filters with distinct
                        // source names.
                        case "DENSIDADEUMIDA":
                            fld = GetControlSourceName("DensidadeUmida");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "DENSIDADESECA":
                            fld = GetControlSourceName("DensidadeSeca");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "BALANCEIROSAIDA":
                            fld = GetControlSourceName("BalanceiroSaida");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The exit observation is TEXT-typed. It can narrow the result, but it is
                        // skipped by the default-sort check.
                        case "OBSERVACAOSAIDA":
                            fld = GetControlSourceName("ObservacaoSaida");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_TEXT;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "PESOSAIDAAUTOMATICO":
                            fld = GetControlSourceName("PesoSaidaAutomatico");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The closing date is DATE-typed. With no caller sorts and this as the
                        // first mapped non-text row, it becomes the first sort key of the load.
                        case "DATAFECHAMENTO":
                            fld = GetControlSourceName("DataFechamento");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_DATE;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "INDICEQUALIDADE":
                            fld = GetControlSourceName("IndiceQualidade");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The received class is INTEGER-typed, like the quality index just before
                        // it.
                        case "CLASSECARVAORECEBIDO":
                            fld = GetControlSourceName("ClasseCarvaoRecebido");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // This field is filtered as a string, unlike the numeric supplier and plot
                        // fields around it.
                        case "PROPRIOTERCEIROS":
                            fld = GetControlSourceName("ProprioTerceiros");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_STRING;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The planting type is INTEGER, while the rural producer registration
                        // after it is STRING, so values with letters or leading zeros in that
                        // registration reach the collection as given.
                        case "TIPOPLANTIO":
                            fld = GetControlSourceName("TipoPlantio");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "INSCRICAOPRODUTORRURAL":
                            fld = GetControlSourceName("InscricaoProdutorRural");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_STRING;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The origin address is INTEGER-typed, like the other reference fields in
                        // this part of the switch.
                        case "ENDERECOORIGEM":
                            fld = GetControlSourceName("EnderecoOrigem");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // CONTRATO and CONTRATO2 are separate labels. Matching is exact after
                        // upper-casing, so a CONTRATO2 row never lands in the CONTRATO case.
                        case "CONTRATO":
                            fld = GetControlSourceName("Contrato");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "CONTRATO2":
                            fld = GetControlSourceName("Contrato2");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // GUIA and SEGUNDAGUIA are independent INTEGER filters, each tied to its
                        // own source name.
                        case "GUIA":
                            fld = GetControlSourceName("Guia");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "SEGUNDAGUIA":
                            fld = GetControlSourceName("SegundaGuia");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // Seal, clearing-process and APEF numbers are compared as strings, so
                        // leading zeros and letters are kept.
                        case "SELOIEF":
                            fld = GetControlSourceName("SeloIEF");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_STRING;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "PROCESSODESMATE":
                            fld = GetControlSourceName("ProcessoDesmate");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_STRING;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "NUMEROAPEF":
                            fld = GetControlSourceName("NumeroAPEF");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_STRING;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The APEF due date is one of the few date-typed fields, together with the
                        // entry, unloading, exit and closing dates.
                        case "DATAVENCIMENTOAPEF":
                            fld = GetControlSourceName("DataVencimentoAPEF");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_DATE;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The farm shipping list is INTEGER, while the neighbouring seal and
                        // process numbers before it are STRING.
                        case "ROMANEIOFAZENDA":
                            fld = GetControlSourceName("RomaneioFazenda");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The municipality and origin farm are INTEGER-typed and, like every case,
                        // add a filter only when their source name is non-empty.
                        case "MUNICIPIODESMATE":
                            fld = GetControlSourceName("MunicipioDesmate");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "FAZENDAORIGEM":
                            fld = GetControlSourceName("FazendaOrigem");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // These flags for fine grain size and long charcoal are INTEGER-typed, so
                        // a comparison value for them is sent with that type.
                        case "BAIXAGRANULOMETRIA":
                            fld = GetControlSourceName("BaixaGranulometria");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "CARVAOCOMPRIDO":
                            fld = GetControlSourceName("CarvaoComprido");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // NFEGERADA and NFEGERADA2, and the complementary and return cases after
                        // them, each map to their own source name and add a separate filter.
                        case "NFEGERADA":
                            fld = GetControlSourceName("NFEGerada");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "NFEGERADA2":
                            fld = GetControlSourceName("NFEGerada2");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "NFECOMPLEMENTARPRECO":
                            fld = GetControlSourceName("NFEComplementarPreco");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "NFECOMPLEMENTARVOLUME":
                            fld = GetControlSourceName("NFEComplementarVolume");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The return cases for price and volume mirror the complementary cases
                        // above, as two separate INTEGER filters.
                        case "NFSDEVOLUCAOPRECO":
                            fld = GetControlSourceName("NFSDevolucaoPreco");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "NFSDEVOLUCAOVOLUME":
                            fld = GetControlSourceName("NFSDevolucaoVolume");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "NFECOMPLEMENTARAVULSA":
                            fld = GetControlSourceName("NFEComplementarAvulsa");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The price reference and the note volume, unit price and total are
                        // INTEGER-typed, so every value row for them carries ETYPE_INTEGER.
                        case "REFERENCIAPRECO":
                            fld = GetControlSourceName("ReferenciaPreco");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "VOLUMENOTA":
                            fld = GetControlSourceName("VolumeNota");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "PRECOUNITARIONOTA":
                            fld = GetControlSourceName("PrecoUnitarioNota");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "VALORTOTALNOTA":
                            fld = GetControlSourceName("ValorTotalNota");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "CUSTOCARVAO":
                            fld = GetControlSourceName("CustoCarvao");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The payment moisture tolerance is INTEGER-typed, like the other numeric
                        // thresholds in this switch.
                        case "TOLERANCIAUMIDADEPGTO":
                            fld = GetControlSourceName("ToleranciaUmidadePgto");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "FATURISTA":
                            fld = GetControlSourceName("Faturista");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The payment weight and unit price per weight are separate INTEGER
                        // filters.
                        case "PESOPAGAMENTO":
                            fld = GetControlSourceName("PesoPagamento");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "PRECOUNITARIOPESO":
                            fld = GetControlSourceName("PrecoUnitarioPeso");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // These _OBSOLETO fields are still matched by name, so saved filters that
                        // refer to them still apply while the screen has a bound source for them.
                        case "VOLUMECOMPLEMENTAR_OBSOLETO":
                            fld = GetControlSourceName("VolumeComplementar_OBSOLETO");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // Like the case before it, this name keeps its _OBSOLETO suffix in both
                        // the label and the source name, so a row must carry the suffix to match.
                        case "PRECOUNITARIOCOMPLEM_OBSOLETO":
                            fld = GetControlSourceName("PrecoUnitarioComplem_OBSOLETO");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "VALORTOTALCOMPLEMENT_OBSOLETO":
                            fld = GetControlSourceName("ValorTotalComplement_OBSOLETO");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The billing observation is TEXT-typed. Like the other TEXT fields, it is
                        // filtered but never chosen as the default sort.
                        case "OBSERVACAOFATURAMENTO":
                            fld = GetControlSourceName("ObservacaoFaturamento");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_TEXT;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "TOTALLIQUIDONF":
                            fld = GetControlSourceName("TotalLiquidoNF");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The driver commission and quota holder fields are INTEGER-typed, so
                        // either can serve as the default sort when it is the first mapped row.
                        case "COMISSAOMOTORISTA":
                            fld = GetControlSourceName("ComissaoMotorista");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "COTISTA":
                            fld = GetControlSourceName("Cotista");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The two reimbursement document fields are separate INTEGER filters with
                        // their own source names.
                        case "DOCUMENTOREEMBOLSOICMS":
                            fld = GetControlSourceName("DocumentoReembolsoICMS");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "DOCUMENTOOUTROSREEMBOLSOS":
                            fld = GetControlSourceName("DocumentoOutrosReembolsos");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The alarm flag and the releasing user are INTEGER-typed, while the alarm
                        // observation right after them is TEXT.
                        case "ALARMADO":
                            fld = GetControlSourceName("Alarmado");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "LIBERADORALARME":
                            fld = GetControlSourceName("LiberadorAlarme");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "OBSERVACAOALARME":
                            fld = GetControlSourceName("ObservacaoAlarme");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_TEXT;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // Density-table history and the transport route are text-typed, so they
                        // can filter rows but never become the default sort.
                        case "HISTORICOTABDENSIDADEUMIDADE":
                            fld = GetControlSourceName("HistoricoTabDensidadeUmidade");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_TEXT;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "ROTEIROTRANSPORTE":
                            fld = GetControlSourceName("RoteiroTransporte");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_TEXT;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The estimated and measured distances are two INTEGER filters. A row for
                        // one does not constrain the other.
                        case "DISTANCIACONSUMIDORAESTIMADA":
                            fld = GetControlSourceName("DistanciaConsumidoraEstimada");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "DISTANCIACONSUMIDORAAUFERIDA":
                            fld = GetControlSourceName("DistanciaConsumidoraAuferida");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "OBSERVACAOROTA":
                            fld = GetControlSourceName("ObservacaoRota");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_TEXT;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The cancelling user is an INTEGER filter and the cancellation reason is
                        // a TEXT one, so only the user can become the default sort.
                        case "USUARIOCANCELAMENTO":
                            fld = GetControlSourceName("UsuarioCancelamento");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "MOTIVOCANCELAMENTO":
                            fld = GetControlSourceName("MotivoCancelamento");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_TEXT;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // The company field is INTEGER-typed and is matched like the other fields.
                        // This method adds no extra company criterion of its own.
                        case "EMPRESATICKET":
                            fld = GetControlSourceName("EmpresaTicket");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // AutoId is the only field passed as an identifier type. A filter on it
                        // reaches the collection with that type and not as an integer.
                        case "AUTOID":
                            fld = GetControlSourceName("AutoId");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_IDENTIFIER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        // Supplier and carrier bulletin filters are numeric, like the other
                        // foreign-key style fields in this switch.
                        case "BOLETIMFORNECEDOR":
                            fld = GetControlSourceName("BoletimFornecedor");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0, fld, ftype, cop, val, 0);
                            break;

                        case "BOLETIMTRANSPORTADOR":
                            // The call is split over several lines but takes the same arguments as
                            // every other case.
                            fld = GetControlSourceName("BoletimTransportador");
                            ftype = BRABEVEX_PROPERTY_ETYPE.ETYPE_INTEGER;
                            if (fld.Length > 0)
                                objs.BrabevexFilterBy(0, lop, 0,
                                    fld, ftype, cop, val,
                                    0);
                            // This is the last case. The switch has no default branch, so an
                            // unlisted name leaves fld and ftype as they were before this row.
                            break;



                            #endregion

                    }

                    // Set first sort, if any
                    if (firstFld.Length == 0 &&
                        ftype != BRABEVEX_PROPERTY_ETYPE.ETYPE_TEXT)
                        firstFld = fld;
                }

                // The default sort is used only when the caller passed no sorts. It is added
                // before the session criteria and the explicit sorts, so it is the first sort key
                // in the collection.
                if ((sorts == null || sorts.Length == 0) && (firstFld.Length > 0))
                    objs.BrabevexSortBy(firstFld);
            }

            // Apply session sort/filter criteria 
            if (applySessionFilters)
                base.ApplySessionFilters(objs, "", true);

            // Apply custom sorts (if any)
            if (sorts != null && sorts.Length > 0)
            {
                // Sorts are added in array order, so sorts[0] is the primary key among the
                // caller's sorts.
                for (i = 0; i < sorts.Length; i++)
                    objs.BrabevexSortBy(sorts[i]);
            }

            // The load must cover the skipped rows plus one page. For example, bookmark 40 with
            // topLimit 20 loads 60 rows, and the forward step below then moves past the first 40.
            // The sum of the two shorts is computed as an int, and Convert.ToInt16 throws an
            // OverflowException above 32767. For example, 30000 + 5000 fails before any row is
            // loaded.
            objs.LoadSet(editMode, Convert.ToInt16((topLimit == 0) ? 0 : (bookmark + (short)topLimit)));

            // Goto a valid bookmark if needed
            this.BrabevexForwardBookmark(objs, bookmark);

            // Clears the local row reference only. Neither objs nor the filter data set is changed
            // by this line.
            fr = null;
        }

        #endregion

    }
}
