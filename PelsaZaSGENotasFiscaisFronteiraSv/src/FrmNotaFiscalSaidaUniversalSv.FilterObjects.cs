/*
 * Builds and runs the query behind the outgoing-invoice form's list. FilterObjects reads criterion
 * rows from the "BrabevexField" table of a DataSet and upper-cases each row's field label. It maps
 * the label to a source name through GetControlSourceName and to a property type tag, then adds
 * one BrabevexFilterBy call per resolved criterion to the NotasFiscaisSaida collection. The first
 * resolved non-history field becomes a fallback sort when the caller passes no sorts. The fixed
 * order is: clear, criteria, session filters, explicit sorts, LoadSet sized from topLimit and
 * bookmark, then BrabevexForwardBookmark.
 */
namespace PelsaZa.SGE.NotasFiscais.FronteiraSv {
    using System;
    using System.Data;
    using Brabevex.Primitive;
    using Brabevex.Flow;
    using Brabevex.Server;
    using Brabevex.Server.Boundary;
    using Brabevex.Server.Persistence;
    using Brabevex.Server.Forms;
    using PelsaZa.SGE.Entidade;
    
    /// Notas Fiscais de Saída - NÃO FILTRA REREG => Dataset Unico
    ///<summary>
    ///Comentários da Sessão sobre o Formulário
    ///</summary>
    ///<remarks>
    ///Classe que implementa o Formulário FrmNotaFiscalSaidaUniversalSv.
    ///</remarks>
    public partial class FrmNotaFiscalSaidaUniversalSv : BrabevexDataEntrySv, IBrabevexSideSv, IBrabevexDataFlowSv, IBrabevexFormSv, IDisposable {
        /// Objetos de Persistência
        /// <param name="filters">Objeto DataSet contendo os filtros a aplicar, previamente montado com quaisquer sorts (ordenações) parciais que possa conter</param>
        /// <param name="sorts">Array de Strings contendo o critério completo de sort/ordenação desejado</param>
        /// <param name="editMode">Informa se o objeto será filtrado e usado em Edição (TRUE) ou em Consultas e Outras Operações (FALSE)</param>
        /// <param name="topLimit">Valor máximo de objetos a serem filtrados (pode ser zero para indicar sem limite)</param>
        /// <param name="useLike">Utiliza o Like do SQL SERVER na clausula condicional, em vez de igualdade, nas cadeias de caracteres (Like '%valor%')</param>
        /// <param name="bookmark">Número inteiro indicando se deve-se pular alguns números da seqüência de objetos já lidos antes de continuar</param>
        /// <param name="objs">Devem ser filtrados. Este objeto possui métodos de filtragem próprios, e pode ser usado, também em Consultas e Outras Aplicações</param>
        /// <param name="customPar">Parâmetro especial de customização, para repassar informações particulares do programa para o filtro ou trigger, por exemplo</param>
        private void FilterObjects(DataSet filters, string[] sorts, bool editMode, short topLimit, bool useLike, short bookmark, NotasFiscaisSaida objs, ref object customPar) {
            // Counts the rows of the "BrabevexField" table, one per criterion. When it is zero, no
            // criterion filter is added and no default sort is chosen. Session filters, explicit
            // sorts and the load still run.
            int filterCount;
            // Logical connector for the current criterion. It is read from the row's "LOp" column
            // on every pass and forwarded unchanged to BrabevexFilterBy. Convert.ToString turns a
            // DBNull cell into an empty string rather than throwing.
            string logOp;
            // Comparison operator for the current criterion, read from the "COp" column. Like
            // logOp, it is forwarded as plain text with no mapping or validation in this method,
            // and a DBNull cell becomes an empty string.
            string compOp;
            // Comparison operand taken as an untyped object from the row's "PK" column. It is
            // never converted here, so the tag chosen by the switch is the only type information
            // that travels with it into BrabevexFilterBy.
            object value;
            // Fallback sort column. It starts empty and is filled from filterField by the check
            // after the switch, but only while it is still empty and the current tag is not
            // HISTORY. Once it holds a non-empty name it never changes. It is used only when the
            // caller passes no sorts.
            string sortField = "";
            // Criterion row being parsed. It is fetched by index inside the loop and reset to null
            // after the load and bookmark step.
            DataRow selectionRow;
            // Type tag for the current criterion. It starts as STRING and is reassigned only
            // inside a matching case. After a row whose label matches nothing, it still holds the
            // previous row's tag, and the sort check below the switch reads it either way.
            BRABEVEX_PROPERTY_ETYPE dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
            // Shared counter. It first indexes the criterion rows, then is reused to walk the
            // sorts array; its first value has no meaning in the second loop.
            int filterIndex;
            // Source name resolved for the current criterion. Like dType, it keeps the previous
            // row's value when a label matches no case. An empty name means the control had no
            // source, so no filter is added and no fallback sort can come from that row.
            string filterField = "";
            // Captured once at entry, before any filter is built. This stored value, not a later
            // reading of the base property, decides whether ApplySessionFilters runs after the
            // criteria are parsed.
            bool applySessionFilters = base.CanApplySessionFilters;
            // Recupera as Condições de Filtragem
            filterCount = filters.Tables["BrabevexField"].Rows.Count;
            // *** Limpa a Coleção Antes de Atribuir um LoadSet ***
            objs.Clear();
            // Parse dos Filtros de Seleção
            if ((filterCount > 0)) {
                // Recupera os Valores de Filtragem
                for (filterIndex = 0; (filterIndex < filterCount); filterIndex = (filterIndex + 1)) {
                    // Each pass re-reads the row by index from the table that was counted before
                    // the loop. Rows are therefore handled strictly in table order, and that order
                    // decides which criterion can supply the fallback sort. Removing rows during
                    // the loop would make the index run past the end.
                    selectionRow = filters.Tables["BrabevexField"].Rows[filterIndex];
                    // The connector is read for every row, including the first. This method passes
                    // each one through as given, without dropping or rewriting the first row's
                    // connector.
                    logOp = Convert.ToString(selectionRow["LOp"]);
                    // The operator text is forwarded untouched. Two rows with the same field but
                    // different operators give two independent conditions.
                    compOp = Convert.ToString(selectionRow["COp"]);
                    // The operand comes from the "PK" column. Whatever the cell holds, including
                    // DBNull, reaches BrabevexFilterBy unchanged.
                    value = selectionRow["PK"];
                    // Labels are matched case-insensitively: the "Field" cell is upper-cased with
                    // the current culture and compared to the upper-case case labels, so "numero",
                    // "Numero" and "NUMERO" reach the same branch. A DBNull cell becomes an empty
                    // string. An empty or unlisted label matches no case because the switch has no
                    // default branch, adds no filter, and leaves dType and filterField as the
                    // previous row left them.
                    switch (Convert.ToString(selectionRow["Field"]).ToUpper()) {
                        // Every branch follows one pattern: resolve the control's source name, set
                        // the type tag, and call BrabevexFilterBy only when the name is non-empty.
                        // Trace: a row with Field "EmpresaNota", COp "=" and PK 3 upper-cases to
                        // EMPRESANOTA and enters here. If the form maps that control to a source,
                        // one filter is added with that name, NUMERIC, the row's LOp and "=", and
                        // the boxed 3.
                        case "EMPRESANOTA":
                            // The lookup takes the mixed-case control name, while the case label
                            // is the same name upper-cased. When adding a field, write both
                            // together. If they drift apart, either incoming labels never reach
                            // the lookup, or the lookup asks for a different control than the
                            // label suggests.
                            filterField = this.GetControlSourceName("EmpresaNota");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            // An empty source name means this criterion adds nothing to the
                            // collection; no error is raised and the row is silently dropped from
                            // the query. The empty name still flows into the sort check after the
                            // switch, where it leaves sortField empty so a later row can supply
                            // the fallback sort.
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            // Every break lands on the fallback sort check below the switch. That
                            // check runs once per row, whichever branch was taken, including rows
                            // whose label matched no case.
                            break;
                        // AUTOID is the only label in this switch with the AUTOREF tag. Every
                        // other branch uses NUMERIC, STRING, DATE or HISTORY, and the PK cell is
                        // still forwarded without conversion.
                        case "AUTOID":
                            filterField = this.GetControlSourceName("AutoId");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_AUTOREF;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // Fallback sort trace: rows NUMERO then SERIE, with no sorts passed. The
                        // first pass sets sortField to Numero's source name. The second pass
                        // leaves it alone because it is no longer empty. After the loop,
                        // BrabevexSortBy receives only Numero's name.
                        case "NUMERO":
                            filterField = this.GetControlSourceName("Numero");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // Serie is tagged NUMERIC, while SerieCTRB further down is tagged STRING.
                        // The tag is fixed by the branch and never depends on what the PK cell
                        // contains.
                        case "SERIE":
                            filterField = this.GetControlSourceName("Serie");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // Each criterion row yields exactly one call, so two bounds on the
                        // emission date arrive as two DATAEMISSAO rows, for example one with COp
                        // ">=" and one with "<=". Each adds its own condition with the DATE tag,
                        // and no date parsing happens in this method.
                        case "DATAEMISSAO":
                            filterField = this.GetControlSourceName("DataEmissao");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_DATE;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // Nothing removes duplicates. A DATASAIDA label appearing twice gives two
                        // BrabevexFilterBy calls with the same source name, each carrying its own
                        // LOp, COp and PK, in table order.
                        case "DATASAIDA":
                            filterField = this.GetControlSourceName("DataSaida");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_DATE;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // HoraSaida is tagged STRING, not DATE, so a time criterion is forwarded
                        // as text. In this switch the DATE tag appears only on fields whose names
                        // begin with Data or EmpreiteiroData.
                        case "HORASAIDA":
                            filterField = this.GetControlSourceName("HoraSaida");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // DataFaturamento uses the DATE tag. The sort check excludes only HISTORY,
                        // so a date field, like any numeric or text field, can become the fallback
                        // sort when it is the first resolved row.
                        case "DATAFATURAMENTO":
                            filterField = this.GetControlSourceName("DataFaturamento");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_DATE;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "TIPOOPERACAONOTA":
                            filterField = this.GetControlSourceName("TipoOperacaoNota");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // ModeloDocumento is tagged NUMERIC. The tag set here stays in dType after
                        // the break and is what the sort check reads, so the current row's tag,
                        // not the first row's, decides whether sortField can be filled on this
                        // pass.
                        case "MODELODOCUMENTO":
                            filterField = this.GetControlSourceName("ModeloDocumento");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "FINALIDADEEMISSAO":
                            filterField = this.GetControlSourceName("FinalidadeEmissao");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "AGENTECOMERCIALNOTA":
                            filterField = this.GetControlSourceName("AgenteComercialNota");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // NotaFiscalEntradaNota, like the other NUMERIC branches, forwards the PK
                        // cell as it is. This method never checks that the cell holds a number; it
                        // only attaches the tag.
                        case "NOTAFISCALENTRADANOTA":
                            filterField = this.GetControlSourceName("NotaFiscalEntradaNota");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // The case label FORNECEDORNFE is the full upper-case form, so an incoming
                        // label matches however its letters are cased, for example "fornecedornfe"
                        // or "FornecedorNfe".
                        case "FORNECEDORNFE":
                            filterField = this.GetControlSourceName("FornecedorNFE");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // EmpresaDestino is a criterion separate from EmpresaNota at the top of
                        // the switch. A row naming one never sets a condition on the other,
                        // although both carry the NUMERIC tag.
                        case "EMPRESADESTINO":
                            filterField = this.GetControlSourceName("EmpresaDestino");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "ALMOXARIFADODESTINO":
                            filterField = this.GetControlSourceName("AlmoxarifadoDestino");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // NotaMae is handled like any numeric field: one row gives one condition.
                        // Matching several values takes several rows, each carrying its own LOp
                        // and COp into its own BrabevexFilterBy call.
                        case "NOTAMAE":
                            filterField = this.GetControlSourceName("NotaMae");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // Trace of a rejected lookup: if GetControlSourceName returns an empty
                        // string for ClienteNota, the filter call is skipped but dType is still
                        // set to NUMERIC. If this is the first row, sortField is assigned the
                        // empty name and stays open, so the next row with a resolved non-history
                        // field becomes the fallback sort.
                        case "CLIENTENOTA":
                            filterField = this.GetControlSourceName("ClienteNota");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // NATUREZA matches only an upper-cased "Natureza". NaturezaCarga and
                        // NaturezaExportacao further down are separate labels tagged STRING
                        // instead of NUMERIC.
                        case "NATUREZA":
                            filterField = this.GetControlSourceName("Natureza");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "CFOPNOTA":
                            filterField = this.GetControlSourceName("CfopNota");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // DescricaoCFOP is tagged STRING, while CfopNota just above is NUMERIC.
                        // They are independent criteria, and a row naming one adds no condition on
                        // the other.
                        case "DESCRICAOCFOP":
                            filterField = this.GetControlSourceName("DescricaoCFOP");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "CONDICAOPAGAMENTONOTA":
                            filterField = this.GetControlSourceName("CondicaoPagamentoNota");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "MEIOPAGAMENTONOTA":
                            filterField = this.GetControlSourceName("MeioPagamentoNota");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // Numeric trace: Field "ValorTotalNota", COp ">", PK 1000 gives one
                        // BrabevexFilterBy call with ValorTotalNota's source name, NUMERIC, ">"
                        // and the boxed 1000. The leading and trailing zero arguments are the same
                        // in every branch and do not depend on the row.
                        case "VALORTOTALNOTA":
                            filterField = this.GetControlSourceName("ValorTotalNota");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "VALORTOTALICMS":
                            filterField = this.GetControlSourceName("ValorTotalICMS");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "VALORTOTALIPI":
                            filterField = this.GetControlSourceName("ValorTotalIPI");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "VALORTOTALISS":
                            filterField = this.GetControlSourceName("ValorTotalISS");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // Commission fields such as ComissaoAgenteComercial and
                        // ComissaoCoordenador are NUMERIC. A criterion like COp ">=" with PK 0.5
                        // is forwarded as the boxed cell value, with no rounding or scaling here.
                        case "COMISSAOAGENTECOMERCIAL":
                            filterField = this.GetControlSourceName("ComissaoAgenteComercial");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "VALORTOTALPIS":
                            filterField = this.GetControlSourceName("ValorTotalPIS");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "VALORTOTALCOFINS":
                            filterField = this.GetControlSourceName("ValorTotalCOFINS");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "COMISSAOCOORDENADOR":
                            filterField = this.GetControlSourceName("ComissaoCoordenador");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // SituacaoFiscal is tagged STRING. The method adds no wildcards and does
                        // not trim the PK text, so the value reaches BrabevexFilterBy exactly as
                        // the cell holds it.
                        case "SITUACAOFISCAL":
                            filterField = this.GetControlSourceName("SituacaoFiscal");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // Cancelada is tagged NUMERIC. A row with PK 1 forwards that object with
                        // the row's COp, so the comparison depends entirely on the caller's
                        // operator text.
                        case "CANCELADA":
                            filterField = this.GetControlSourceName("Cancelada");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "TRANSPORTADORNOTA":
                            filterField = this.GetControlSourceName("TransportadorNota");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // TransportadorNome is STRING, while TransportadorNota just above is
                        // NUMERIC. A text value must arrive under TRANSPORTADORNOME to carry the
                        // STRING tag; under TRANSPORTADORNOTA it would still be tagged NUMERIC.
                        case "TRANSPORTADORNOME":
                            filterField = this.GetControlSourceName("TransportadorNome");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // Placa is STRING. A Placa row followed by a UFPlacaTransportador row
                        // gives two separate conditions on two source names, added in the order
                        // the rows appear.
                        case "PLACA":
                            filterField = this.GetControlSourceName("Placa");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "UFPLACATRANSPORTADOR":
                            filterField = this.GetControlSourceName("UFPlacaTransportador");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "MUNICIPIOPLACA":
                            filterField = this.GetControlSourceName("MunicipioPlaca");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "MOTORISTATRANSPORTE":
                            filterField = this.GetControlSourceName("MotoristaTransporte");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "TIPOEQUIPAMENTOTRANSPORTE":
                            filterField = this.GetControlSourceName("TipoEquipamentoTransporte");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // ResponsavelFrete is tagged STRING, whereas the freight amounts from
                        // ValorFrete through ValorICMSFrete that follow are NUMERIC. The tag comes
                        // from the branch, not from the value.
                        case "RESPONSAVELFRETE":
                            filterField = this.GetControlSourceName("ResponsavelFrete");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "VALORFRETE":
                            filterField = this.GetControlSourceName("ValorFrete");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "BASECALCULOICMSFRETE":
                            filterField = this.GetControlSourceName("BaseCalculoICMSFrete");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "ALIQUOTAICMSFRETE":
                            filterField = this.GetControlSourceName("AliquotaICMSFrete");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "VALORICMSFRETE":
                            filterField = this.GetControlSourceName("ValorICMSFrete");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "MARCA":
                            filterField = this.GetControlSourceName("Marca");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "PESOBRUTO":
                            filterField = this.GetControlSourceName("PesoBruto");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "PESOLIQUIDO":
                            filterField = this.GetControlSourceName("PesoLiquido");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // QuantidadeVolumes and NumeroVolumes are both tagged STRING here, while
                        // PesoBruto and PesoLiquido just above are NUMERIC. BrabevexFilterBy
                        // receives exactly the tag written in each branch.
                        case "QUANTIDADEVOLUMES":
                            filterField = this.GetControlSourceName("QuantidadeVolumes");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "NUMEROVOLUMES":
                            filterField = this.GetControlSourceName("NumeroVolumes");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "ESPECIE":
                            filterField = this.GetControlSourceName("Especie");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "ENDERECOENTREGA":
                            filterField = this.GetControlSourceName("EnderecoEntrega");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "FRETEVALORST":
                            filterField = this.GetControlSourceName("FreteValorST");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "FRETEBASECALCULOICMSST":
                            filterField = this.GetControlSourceName("FreteBaseCalculoICMSST");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "FRETEALIQUOTAICMSST":
                            filterField = this.GetControlSourceName("FreteAliquotaICMSST");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "FRETEVALORICMSST":
                            filterField = this.GetControlSourceName("FreteValorICMSST");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "ORDEMCOMPRACLIENTE":
                            filterField = this.GetControlSourceName("OrdemCompraCliente");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "VALORTOTALDESCONTOCOMERCIAL":
                            filterField = this.GetControlSourceName("ValorTotalDescontoComercial");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "DESPESAS":
                            filterField = this.GetControlSourceName("Despesas");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "VALORSEGURO":
                            filterField = this.GetControlSourceName("ValorSeguro");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "VALOREMBALAGEM":
                            filterField = this.GetControlSourceName("ValorEmbalagem");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "AREANEGOCIONOTA":
                            filterField = this.GetControlSourceName("AreaNegocioNota");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "BASECALCULOSUBSTITUICAO":
                            filterField = this.GetControlSourceName("BaseCalculoSubstituicao");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "VALORICMSSUBSTITUICAO":
                            filterField = this.GetControlSourceName("ValorICMSSubstituicao");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "VALORTOTALICMSDESONERACAO":
                            filterField = this.GetControlSourceName("ValorTotalICMSDesoneracao");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "VALORTOTALFCPDESTINO":
                            filterField = this.GetControlSourceName("ValorTotalFcpDestino");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "VALORTOTALICMSDESTINO":
                            filterField = this.GetControlSourceName("ValorTotalIcmsDestino");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "VALORTOTALICMSREMETENTE":
                            filterField = this.GetControlSourceName("ValorTotalIcmsRemetente");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "MUNICIPIOPRESTACAOSERVICO":
                            filterField = this.GetControlSourceName("MunicipioPrestacaoServico");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "DATAEXECUCAOSERVICO":
                            filterField = this.GetControlSourceName("DataExecucaoServico");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_DATE;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // ObservacaoGeralNota is tagged NUMERIC, not HISTORY. Unlike Observacoes
                        // below, it can become the fallback sort when it is the first resolved
                        // row.
                        case "OBSERVACAOGERALNOTA":
                            filterField = this.GetControlSourceName("ObservacaoGeralNota");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // Observacoes is a HISTORY-tagged field. Its filter is added like any
                        // other, but the HISTORY tag keeps its source name out of sortField. A
                        // criteria list that starts with this row takes its fallback sort from the
                        // next non-history row.
                        case "OBSERVACOES":
                            filterField = this.GetControlSourceName("Observacoes");
                            // Trace: rows OBSERVACOES then NUMERO, with no sorts. Pass one adds
                            // the history filter and skips the sort assignment because dType is
                            // HISTORY. Pass two adds the Numero filter and, with sortField still
                            // empty, sets it to Numero's source name, which BrabevexSortBy
                            // receives after the loop.
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_HISTORY;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // ObservacaoNotasFilhas also uses HISTORY. If every criterion row is
                        // history-tagged, sortField stays empty and no fallback sort call is made.
                        case "OBSERVACAONOTASFILHAS":
                            filterField = this.GetControlSourceName("ObservacaoNotasFilhas");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_HISTORY;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // Remetente, Destinatario, Redespacho, ExpedidorCarga and RecebedorCarga
                        // form a run of NUMERIC branches. Each adds at most one condition per row,
                        // and none depends on whether the others appear.
                        case "REMETENTE":
                            filterField = this.GetControlSourceName("Remetente");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "DESTINATARIO":
                            filterField = this.GetControlSourceName("Destinatario");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "REDESPACHO":
                            filterField = this.GetControlSourceName("Redespacho");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "EXPEDIDORCARGA":
                            filterField = this.GetControlSourceName("ExpedidorCarga");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "RECEBEDORCARGA":
                            filterField = this.GetControlSourceName("RecebedorCarga");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "NATUREZACARGA":
                            filterField = this.GetControlSourceName("NaturezaCarga");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "TIPOSERVICOTRANSPORTENOTA":
                            filterField = this.GetControlSourceName("TipoServicoTransporteNota");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "FORMAPAGAMENTO":
                            filterField = this.GetControlSourceName("FormaPagamento");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "COLETA":
                            filterField = this.GetControlSourceName("Coleta");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "ENTREGA":
                            filterField = this.GetControlSourceName("Entrega");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "LOCALENTREGA":
                            filterField = this.GetControlSourceName("LocalEntrega");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "REDESPACHOFRETEPAGO":
                            filterField = this.GetControlSourceName("RedespachoFretePago");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "COSIGNATARIOFRETEPAGO":
                            filterField = this.GetControlSourceName("CosignatarioFretePago");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // The label CARACTERISTICAADICIONALTRANSPO and the control name passed to
                        // the lookup are used exactly as written. An incoming Field value must
                        // equal this spelling after upper-casing to reach the branch.
                        case "CARACTERISTICAADICIONALTRANSPO":
                            filterField = this.GetControlSourceName("CaracteristicaAdicionalTranspo");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "CARACTERISTICAADICIONALSERVICO":
                            filterField = this.GetControlSourceName("CaracteristicaAdicionalServico");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "TIPODATAPROGRAMADAENTREGA":
                            filterField = this.GetControlSourceName("TipoDataProgramadaEntrega");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // DataProgramadaEntrega and DataFinalProgramadaEntrega are DATE, while
                        // TipoDataProgramadaEntrega, TipoHoraProgramadaEntrega,
                        // HoraProgramadaEntrega and HoraFinalProgramadaEntrega are STRING.
                        case "DATAPROGRAMADAENTREGA":
                            filterField = this.GetControlSourceName("DataProgramadaEntrega");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_DATE;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "DATAFINALPROGRAMADAENTREGA":
                            filterField = this.GetControlSourceName("DataFinalProgramadaEntrega");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_DATE;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "TIPOHORAPROGRAMADAENTREGA":
                            filterField = this.GetControlSourceName("TipoHoraProgramadaEntrega");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "HORAPROGRAMADAENTREGA":
                            filterField = this.GetControlSourceName("HoraProgramadaEntrega");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "HORAFINALPROGRAMADAENTREGA":
                            filterField = this.GetControlSourceName("HoraFinalProgramadaEntrega");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "MUNICIPIOORIGEMCALCULOFRETE":
                            filterField = this.GetControlSourceName("MunicipioOrigemCalculoFrete");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "MUNICIPIODESTINOCALCULOFRETE":
                            filterField = this.GetControlSourceName("MunicipioDestinoCalculoFrete");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // ObservacaoCTe is the third HISTORY field. Like Observacoes and
                        // ObservacaoNotasFilhas, it can be filtered but is never chosen as the
                        // fallback sort.
                        case "OBSERVACAOCTE":
                            filterField = this.GetControlSourceName("ObservacaoCTe");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_HISTORY;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "CODIGOORIGEMTRANSPORTE":
                            filterField = this.GetControlSourceName("CodigoOrigemTransporte");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "PRODUTOPREDOMINANTETRANSPORTE":
                            filterField = this.GetControlSourceName("ProdutoPredominanteTransporte");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "OUTRASCARACTERISTICASCARGA":
                            filterField = this.GetControlSourceName("OutrasCaracteristicasCarga");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // RNTRC, and CTRB below it, pass the same text to the lookup as their case
                        // labels because the names are already upper-case; both are tagged STRING.
                        case "RNTRC":
                            filterField = this.GetControlSourceName("RNTRC");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "DATAPREVISTAENTREGATRANSPORTE":
                            filterField = this.GetControlSourceName("DataPrevistaEntregaTransporte");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_DATE;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "CTRB":
                            filterField = this.GetControlSourceName("CTRB");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "SERIECTRB":
                            filterField = this.GetControlSourceName("SerieCTRB");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // Lotacao and Retirada are NUMERIC, while DetalhesRetirada right after
                        // them is STRING.
                        case "LOTACAO":
                            filterField = this.GetControlSourceName("Lotacao");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "RETIRADA":
                            filterField = this.GetControlSourceName("Retirada");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "DETALHESRETIRADA":
                            filterField = this.GetControlSourceName("DetalhesRetirada");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "VALORDESPACHO":
                            filterField = this.GetControlSourceName("ValorDespacho");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "VALOROUTROS":
                            filterField = this.GetControlSourceName("ValorOutros");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "VALORPEDAGIO":
                            filterField = this.GetControlSourceName("ValorPedagio");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "VALORSECCAT":
                            filterField = this.GetControlSourceName("ValorSECCAT");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // EmbarqueUF is NUMERIC, while EmbarqueLocal just below is STRING, so
                        // criteria on these two fields reach BrabevexFilterBy with different tags.
                        case "EMBARQUEUF":
                            filterField = this.GetControlSourceName("EmbarqueUF");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "EMBARQUELOCAL":
                            filterField = this.GetControlSourceName("EmbarqueLocal");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "LOTEEXPORTACAONOTA":
                            filterField = this.GetControlSourceName("LoteExportacaoNota");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // RegistroExportacao, DeclaracaoExportacao, AtoConcessiorioDrawback,
                        // NaturezaExportacao and ChaveAcessoNFeExportIndireta are all STRING,
                        // while EmbarqueUF and LoteExportacaoNota above are NUMERIC.
                        case "REGISTROEXPORTACAO":
                            filterField = this.GetControlSourceName("RegistroExportacao");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "DECLARACAOEXPORTACAO":
                            filterField = this.GetControlSourceName("DeclaracaoExportacao");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "ATOCONCESSIORIODRAWBACK":
                            filterField = this.GetControlSourceName("AtoConcessiorioDrawback");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "NATUREZAEXPORTACAO":
                            filterField = this.GetControlSourceName("NaturezaExportacao");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // ChaveAcessoNFeExportIndireta is matched through the label
                        // CHAVEACESSONFEEXPORTINDIRETA and tagged STRING, like ChaveAcessoNFe near
                        // the end of the switch.
                        case "CHAVEACESSONFEEXPORTINDIRETA":
                            filterField = this.GetControlSourceName("ChaveAcessoNFeExportIndireta");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "EMPREITEIRO":
                            filterField = this.GetControlSourceName("Empreiteiro");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "EMPREITEIROVOLUMEDESCARREGADO":
                            filterField = this.GetControlSourceName("EmpreiteiroVolumeDescarregado");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "EMPREITEIROVALORUNITARIOVOLUME":
                            filterField = this.GetControlSourceName("EmpreiteiroValorUnitarioVolume");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "EMPREITEIROPESODESCARREGADO":
                            filterField = this.GetControlSourceName("EmpreiteiroPesoDescarregado");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "EMPREITEIROVALORUNITARIOPESO":
                            filterField = this.GetControlSourceName("EmpreiteiroValorUnitarioPeso");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "EMPREITEIROVALORTOTAL":
                            filterField = this.GetControlSourceName("EmpreiteiroValorTotal");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "EMPREITEIROVALORCTRC":
                            filterField = this.GetControlSourceName("EmpreiteiroValorCTRC");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // EmpreiteiroData is the only Empreiteiro field with the DATE tag; every
                        // other Empreiteiro branch around it is NUMERIC.
                        case "EMPREITEIRODATA":
                            filterField = this.GetControlSourceName("EmpreiteiroData");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_DATE;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "EMPREITEIROCONTAAPURACAO":
                            filterField = this.GetControlSourceName("EmpreiteiroContaApuracao");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "EMPREITEIROCENTRORESULTADO":
                            filterField = this.GetControlSourceName("EmpreiteiroCentroResultado");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "VALORTOTALPRODUTOS":
                            filterField = this.GetControlSourceName("ValorTotalProdutos");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "VALORTOTALSERVICOS":
                            filterField = this.GetControlSourceName("ValorTotalServicos");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // ChaveAcessoNFe is tagged STRING. The text in the PK cell is forwarded
                        // unmodified, and the matching rule comes only from the row's COp.
                        case "CHAVEACESSONFE":
                            filterField = this.GetControlSourceName("ChaveAcessoNFe");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // MotivoCancelamento is STRING and ResponsavelCancelamento, next, is
                        // NUMERIC. Each adds a condition only if its control resolves to a source
                        // on this form.
                        case "MOTIVOCANCELAMENTO":
                            filterField = this.GetControlSourceName("MotivoCancelamento");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_STRING;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "RESPONSAVELCANCELAMENTO":
                            filterField = this.GetControlSourceName("ResponsavelCancelamento");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "BASECALCULOCOFINS":
                            filterField = this.GetControlSourceName("BaseCalculoCOFINS");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        case "BASECALCULOPIS":
                            filterField = this.GetControlSourceName("BaseCalculoPIS");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            break;
                        // BaseCalculoICMS is the last label handled. A label not listed anywhere
                        // in this switch falls through with no default branch and adds no filter.
                        case "BASECALCULOICMS":
                            filterField = this.GetControlSourceName("BaseCalculoICMS");
                            dType = BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_NUMERIC;
                            if ((filterField.Length > 0)) {
                                // Create a filter on the new selection
                                objs.BrabevexFilterBy(0, logOp, 0, filterField, dType, compOp, value, 0);
                            } 
                            // After the switch, dType and filterField hold this row's values, or
                            // the previous row's values for an unmatched label. The sort check
                            // that follows reads them as they stand.
                            break;
                    }
                    // ========================================================================================================
                    // Caso haja algum campo na seleção, envia-o para os sorts, caso algum já não esteja definido pelo programa
                    // Usado apenas em formulário de selecção, como este (sorteia pelo primeiro campo do filtro)
                    // ========================================================================================================
                    if (((sortField.Length == 0) 
                                && (dType != BRABEVEX_PROPERTY_ETYPE.BRABEVEX_PROPERTY_ETYPE_HISTORY))) {
                        // This assignment runs only while sortField is empty and the current tag
                        // is not HISTORY. If the first row's label is unmatched, filterField is
                        // still "" and dType still STRING, so an empty name is copied and the slot
                        // stays open. If an unmatched label follows a history row, the leftover
                        // HISTORY tag blocks the assignment.
                        sortField = filterField;
                    } 
                }
                // ===============================
                // Parse Initial Sorting Criteria
                // ==============================
                if (((sorts == null) 
                            || (sorts.Length == 0))) {
                    // Update Object's Internal Sorting 
                    if ((sortField.Length > 0)) {
                        // The fallback sort applies only when the caller sent no sorts and some
                        // criterion row supplied a name. It sits inside the filterCount check, so
                        // an empty criteria table never triggers it, and it is added before the
                        // session filters.
                        objs.BrabevexSortBy(sortField);
                    } 
                } 
            } 
            // AutoApplySessionFilters
            if (applySessionFilters) {
                // Session filters are added after the criteria and any fallback sort, and before
                // explicit sorts, with an empty string and true as fixed arguments. They run even
                // when the criteria table is empty, provided the flag captured at entry was set.
                base.ApplySessionFilters(objs, "", true);
            } 
            // ===========================================
            // Recovery dos Sorts - *** ANTES DO LOADSET ***
            // ===========================================
            if (((sorts != null) 
                        && (sorts.Length > 0))) {
                // When the caller supplies sorts, they are applied here and the fallback sortField
                // is ignored, because the fallback call runs only when sorts is null or empty.
                // filterIndex is reused as the counter; its earlier value is overwritten.
                for (filterIndex = 0; (filterIndex < sorts.Length); filterIndex = (filterIndex + 1)) {
                    // Each entry is passed to BrabevexSortBy in array order, so sorts { a, b }
                    // makes two calls, a then b. All sort calls must come before LoadSet, as the
                    // banner above states.
                    objs.BrabevexSortBy(sorts[filterIndex]);
                }
            } 
            // =======================
            // *** ONDE FILTRA ***
            // =======================
            objs.LoadSet(editMode, Convert.ToInt16(((topLimit == 0) ? 0 : (bookmark + topLimit))));
            // LoadSet above asks for bookmark + topLimit objects, or 0 when topLimit is 0.
            // Example: bookmark 40 and topLimit 20 request 60, covering the 40 bookmarked objects
            // plus 20 more, and this call then receives the same 40. The sum is computed as int
            // and narrowed with Convert.ToInt16, which throws OverflowException above 32767, for
            // example 30000 + 5000. With topLimit 0 the bookmark is still forwarded.
            base.BrabevexForwardBookmark(objs, bookmark);
            // Drops the local reference to the last criterion row. The DataSet passed in is never
            // modified by this method, and the loaded objects stay in objs for the caller.
            selectionRow = null;
        }
    }
}
