/*
 * Builds a filtered, sorted and paged load of bank documents from a caller's filter DataSet. It
 * also maps form control names to stored field names and describes the form's base table and
 * subforms in an object tree. FilterObjects resolves every filter field through
 * GetControlSourceName, so a field must be listed in both switch statements to be filtered under
 * its stored name. FilterObjects runs its steps in a fixed order: clear the collection, add one
 * filter per row, pick a default sort, add session filters, add explicit sorts, load, then skip to
 * the bookmark. MountObjectTree fills the shared types, forms and links tables that its helpers
 * and each subform's mount also receive.
 */
namespace PelsaZa.SGE.Financeiro.Bancos.FronteiraSv {
    using System;
    using Brabevex.Reflection;
    using Brabevex.Primitive;
    using Brabevex.Flow;
    using Brabevex.Security;
    using Brabevex.Server.Persistence;
    using Brabevex.Server.Forms;
    using Brabevex.Server;
    using Brabevex.Collections;
    
    
    public partial class FrmDocumentoBancosSv : Brabevex.Server.Forms.BrabevexDataEntrySv, Brabevex.Server.IBrabevexSideSv, Brabevex.Server.Forms.IBrabevexDataFlowSv, Brabevex.Server.Forms.IBrabevexFormSv, System.IDisposable {
        
        /// <summary>
        /// Rebuilds objs from a filter DataSet whose BrabevexField table holds one row per condition,
        /// with the columns Field, LOp, COp and PK. It then applies session filters and sorts and
        /// loads one page that starts at bookmark. customPar is not read here.
        /// </summary>
        private void FilterObjects(System.Data.DataSet filters, string[] sorts, bool editMode, short topLimit, bool useLike, short bookmark, PelsaZa.SGE.Entidade.DocumentosBancos objs, ref object customPar) {
            // qtd is read once from the filter table and bounds the loop, so the loop visits rows
            // 0 through qtd - 1 in table order.
            int qtd;
            // logicalOp and compOp are read as text from each row and handed to BrabevexFilterBy
            // unchanged; this method does not check them against any list of allowed operators.
            string logicalOp;
            string compOp;
            // parValue is the raw PK cell of the current row. It reaches BrabevexFilterBy as an
            // object with no conversion here, together with the property type that the matching
            // case sets.
            object parValue;
            System.Data.DataRow row;
            // name starts empty and is replaced only inside a listed case. If no row names a
            // listed field, it stays empty, firstField stays empty too, and no default sort is
            // added.
            string name = "";
            // vType starts as the string type, not memo, so before any case has run the memo test
            // after the switch does not block firstField.
            Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_STRING;
            // firstField is filled at most once per call; once it holds a non-empty name, no later
            // row changes it.
            string firstField = "";
            // CanApplySessionFilters is read once, at the start, and that single value decides
            // further down whether session filters are added to objs.
            bool canApplyParentFilters = this.CanApplySessionFilters;
            // The DataSet must contain a table named BrabevexField even when there are no
            // conditions. The named-table indexer of DataTableCollection returns null for a
            // missing name, and reading Rows from null throws NullReferenceException.
            qtd = filters.Tables["BrabevexField"].Rows.Count;
            // The collection is emptied first, so filters, sorts and rows from an earlier call on
            // the same objs do not carry over into this load.
            objs.Clear();
            // With no filter rows, no field filter and no default sort are applied. Session
            // filters and explicit sorts still apply below.
            if ((qtd > 0)) {
                // The loop walks rows by index; each pass reads one condition and adds at most one
                // filter.
                for (int i = 0; (i < qtd); i = (i + 1)) {
                    // Cells are read by column name, so a missing Field, LOp, COp or PK column
                    // makes the string indexer of DataRow throw ArgumentException on the first
                    // row.
                    row = filters.Tables["BrabevexField"].Rows[i];
                    // Convert.ToString turns a DBNull cell into an empty string, so a row with no
                    // LOp or COp value passes an empty operator instead of failing here.
                    logicalOp = System.Convert.ToString(row["LOp"]);
                    // compOp is passed after the field name and property type, right before the
                    // value it is meant to compare.
                    compOp = System.Convert.ToString(row["COp"]);
                    // PK is read as an object, so a DBNull cell is passed on as DBNull.Value.
                    parValue = row["PK"];
                    // The Field value is matched case-insensitively by upper-casing it. A field
                    // that is not listed adds no filter for that row.
                    switch (System.Convert.ToString(row["Field"]).ToUpper()) {
                        // Example: a row with Field "autoid" is upper-cased to "AUTOID" and
                        // matches here. It resolves to "AutoId" and adds one filter with the
                        // integer type and the row's own LOp, COp and PK.
                        case "AUTOID":
                            // GetControlSourceName maps the control name to the stored field name,
                            // and that stored name is what the filter uses. The length guard skips
                            // the filter when the mapping yields an empty name. Every case listed
                            // below maps to a non-empty name.
                            name = this.GetControlSourceName("AutoId");
                            // AutoId is the only field filtered with the integer type. Each other
                            // case sets one of the OID, string, date or memo types.
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_INTEGER;
                            if ((name.Length > 0)) {
                                // Each filter row becomes one BrabevexFilterBy call with the row's
                                // own logical and comparison operators. Rows are therefore
                                // combined in the order they appear in the BrabevexField table.
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        // ContaCaixaDocumento is filtered with the OID property type. The same PK
                        // cell reaches BrabevexFilterBy whatever type a case chooses.
                        case "CONTACAIXADOCUMENTO":
                            name = this.GetControlSourceName("ContaCaixaDocumento");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_OID;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        // Tipo and Natureza use the OID type, as ContaCaixaDocumento does.
                        case "TIPO":
                            name = this.GetControlSourceName("Tipo");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_OID;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        case "NATUREZA":
                            name = this.GetControlSourceName("Natureza");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_OID;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        // Numero is filtered as a string, unlike AutoId, which uses the integer
                        // type.
                        case "NUMERO":
                            name = this.GetControlSourceName("Numero");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_STRING;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        // DocumentoOrigem uses the OID type.
                        case "DOCUMENTOORIGEM":
                            name = this.GetControlSourceName("DocumentoOrigem");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_OID;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        // Data, DataLancamento and the other date fields in this switch use the
                        // date property type for the value in PK.
                        case "DATA":
                            name = this.GetControlSourceName("Data");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_DATE;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        case "DATALANCAMENTO":
                            name = this.GetControlSourceName("DataLancamento");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_DATE;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        case "VALOR":
                            name = this.GetControlSourceName("Valor");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_OID;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        // Historico is the only field given the memo type. It can still be
                        // filtered, but the memo test after the switch keeps it from becoming the
                        // default sort field.
                        case "HISTORICO":
                            name = this.GetControlSourceName("Historico");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_MEMO;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        case "SITUACAO":
                            name = this.GetControlSourceName("Situacao");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_STRING;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        case "PORTADORCHEQUE":
                            name = this.GetControlSourceName("PortadorCheque");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_STRING;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        case "LOCALCHEQUE":
                            name = this.GetControlSourceName("LocalCheque");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_STRING;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        // Convenio and TipoServicoBordero both use the OID type.
                        case "CONVENIO":
                            name = this.GetControlSourceName("Convenio");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_OID;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        case "TIPOSERVICOBORDERO":
                            name = this.GetControlSourceName("TipoServicoBordero");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_OID;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        // TipoLancamento is a string filter, while Tipo earlier in the switch uses
                        // the OID type.
                        case "TIPOLANCAMENTO":
                            name = this.GetControlSourceName("TipoLancamento");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_STRING;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        case "MOEDAAPLICACAO":
                            name = this.GetControlSourceName("MoedaAplicacao");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_OID;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        case "VALORAPLICADO":
                            name = this.GetControlSourceName("ValorAplicado");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_OID;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        case "SITUACAOAPLICACAO":
                            name = this.GetControlSourceName("SituacaoAplicacao");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_OID;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        // The control name DataVecimento resolves to a stored field of the same
                        // spelling, so the filter uses that name as it stands.
                        case "DATAVECIMENTO":
                            name = this.GetControlSourceName("DataVecimento");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_DATE;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        // Operacao, ContaCaixaLancar and TipoDocumentoContrapartida all use the
                        // OID type.
                        case "OPERACAO":
                            name = this.GetControlSourceName("Operacao");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_OID;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        case "CONTACAIXALANCAR":
                            name = this.GetControlSourceName("ContaCaixaLancar");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_OID;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        case "TIPODOCUMENTOCONTRAPARTIDA":
                            name = this.GetControlSourceName("TipoDocumentoContrapartida");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_OID;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        // NumeroDocumentoContrapartida is filtered as a string.
                        case "NUMERODOCUMENTOCONTRAPARTIDA":
                            name = this.GetControlSourceName("NumeroDocumentoContrapartida");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_STRING;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        // Through GetControlSourceName this control resolves to DocBaixa. The
                        // filter, and the default sort if this row supplies firstField, both use
                        // DocBaixa.
                        case "DOCBAIXARECEBIMENTO":
                            name = this.GetControlSourceName("DocBaixaRecebimento");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_OID;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        case "DOCRECEBIMENTO":
                            name = this.GetControlSourceName("DocRecebimento");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_OID;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        case "ADIANTAMENTOREAPRESENTADO":
                            name = this.GetControlSourceName("AdiantamentoReapresentado");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_OID;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        case "VALORREAPRESENTADO":
                            name = this.GetControlSourceName("ValorReapresentado");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_OID;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        // BancoCliente uses the OID type, while AgenciaCliente and ContaCliente,
                        // which follow, are string filters.
                        case "BANCOCLIENTE":
                            name = this.GetControlSourceName("BancoCliente");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_OID;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        case "AGENCIACLIENTE":
                            name = this.GetControlSourceName("AgenciaCliente");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_STRING;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        case "CONTACLIENTE":
                            name = this.GetControlSourceName("ContaCliente");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_STRING;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        // NumeroChequeCartao here and NumeroCartao further down resolve to the
                        // same stored field, so a condition on either control filters
                        // NumeroChequeCartao.
                        case "NUMEROCHEQUECARTAO":
                            name = this.GetControlSourceName("NumeroChequeCartao");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_STRING;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        // NomeTitularCheque resolves to NomeTitularChequeCartao, the field that
                        // NomeTitularCartao also resolves to.
                        case "NOMETITULARCHEQUE":
                            name = this.GetControlSourceName("NomeTitularCheque");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_STRING;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        // CPFCNPJTitularCheque is filtered as a string under the same name.
                        case "CPFCNPJTITULARCHEQUE":
                            name = this.GetControlSourceName("CPFCNPJTitularCheque");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_STRING;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        // DataEmissaoCheque and DataVencimentoCheque both use the date type.
                        case "DATAEMISSAOCHEQUE":
                            name = this.GetControlSourceName("DataEmissaoCheque");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_DATE;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        case "DATAVENCIMENTOCHEQUE":
                            name = this.GetControlSourceName("DataVencimentoCheque");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_DATE;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        // AlineaPrimeiraReapresentacaoCh and AlineaSegundaReapresentacaoCh are OID
                        // filters. The Data fields that follow each of them are date filters.
                        case "ALINEAPRIMEIRAREAPRESENTACAOCH":
                            name = this.GetControlSourceName("AlineaPrimeiraReapresentacaoCh");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_OID;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        case "DATAPRIMEIRAREAPRESENTACAOCH":
                            name = this.GetControlSourceName("DataPrimeiraReapresentacaoCh");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_DATE;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        case "ALINEASEGUNDAREAPRESENTACAOCH":
                            name = this.GetControlSourceName("AlineaSegundaReapresentacaoCh");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_OID;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        case "DATASEGUNDAREAPRESENTACAOCH":
                            name = this.GetControlSourceName("DataSegundaReapresentacaoCh");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_DATE;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        // A condition on NumeroCartao becomes a filter on NumeroChequeCartao. Two
                        // rows, one for each control, both land on that one column and are
                        // combined by their LOp values.
                        case "NUMEROCARTAO":
                            name = this.GetControlSourceName("NumeroCartao");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_STRING;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        // Like NomeTitularCheque, this control filters NomeTitularChequeCartao.
                        // Either one can supply that name as firstField.
                        case "NOMETITULARCARTAO":
                            name = this.GetControlSourceName("NomeTitularCartao");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_STRING;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        // Bandeira uses the OID type.
                        case "BANDEIRA":
                            name = this.GetControlSourceName("Bandeira");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_OID;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        case "MESANOVALIDADECARTAO":
                            name = this.GetControlSourceName("MesAnoValidadeCartao");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_DATE;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        // TipoCartao is filtered as a string.
                        case "TIPOCARTAO":
                            name = this.GetControlSourceName("TipoCartao");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_STRING;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        case "NUMEROBANCO":
                            name = this.GetControlSourceName("NumeroBanco");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_STRING;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        // DataConciliacao uses the date type.
                        case "DATACONCILIACAO":
                            name = this.GetControlSourceName("DataConciliacao");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_DATE;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        // CPMF uses the OID type and keeps its upper-case name.
                        case "CPMF":
                            name = this.GetControlSourceName("CPMF");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_OID;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                        // FiltroEmpresa is the last listed field. A Field value that matches none
                        // of the cases leaves the switch without adding a filter.
                        case "FILTROEMPRESA":
                            name = this.GetControlSourceName("FiltroEmpresa");
                            vType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_STRING;
                            if ((name.Length > 0)) {
                                objs.BrabevexFilterBy(((short)(0)), logicalOp, ((short)(0)), name, vType, compOp, parValue, ((short)(0)));
                            }
                            break;
                    }
                    // firstField keeps the first non-empty, non-memo field name met in the filter
                    // rows. Memo fields are passed over as a sort key. An empty name leaves
                    // firstField empty, so a later row can still supply one.
                    if (((firstField.Length == 0) 
                                && (vType != Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BRABEVEX_MEMO))) {
                        // Example: rows for Historico, then Data, then Numero. Historico is memo,
                        // so firstField stays empty. Data sets it to "Data", and Numero no longer
                        // changes it. If no sorts are given, the load is ordered by Data.
                        firstField = name;
                    }
                }
                // The first filtered field becomes the sort order only when the caller gave no
                // sorts. It is registered before the session filters and is never combined with
                // explicit sorts.
                if (((sorts == null) 
                            || (sorts.Length == 0))) {
                    // firstField is empty when every row named an unlisted field or only Historico
                    // was listed. In that case no sort is added here.
                    if ((firstField.Length > 0)) {
                        // firstField is already a stored name from GetControlSourceName, so the
                        // default sort uses the mapped column, for example DocBaixa rather than
                        // DocBaixaRecebimento.
                        objs.BrabevexSortBy(firstField);
                    }
                }
            }
            // Session filters are added after the per-field filters and before any explicit sort.
            // They apply even when the filter table has no rows.
            if (canApplyParentFilters) {
                // Session filters are added whenever the flag read at the start is true, whether
                // or not any row produced a field filter.
                this.ApplySessionFilters(objs, "", true);
            }
            // Explicit sorts are applied in array order after every filter has been set, so the
            // first entry is the primary key of the ordering.
            if (((sorts != null) 
                        && (sorts.Length > 0))) {
                // A null sorts array skips this loop, because the null test is evaluated first and
                // && short-circuits.
                for (int i = 0; (i < sorts.Length); i = (i + 1)) {
                    // Each entry goes to BrabevexSortBy as passed. Unlike the default sort, these
                    // names are not put through GetControlSourceName here.
                    objs.BrabevexSortBy(sorts[i]);
                }
            }
            // LoadSet is asked for bookmark + topLimit rows so that the rows before the bookmark
            // are loaded too and can then be skipped by BrabevexForwardBookmark. For example,
            // bookmark 40 and topLimit 20 load 60 rows, of which the first 40 are passed over. The
            // sum is an int, and Convert.ToInt16 throws OverflowException if it exceeds 32767.
            objs.LoadSet(editMode, System.Convert.ToInt16(((topLimit == 0) ? 0 : (bookmark + topLimit))));
            // This must follow LoadSet, because it moves past rows that LoadSet has already
            // brought in.
            this.BrabevexForwardBookmark(objs, bookmark);
            // Clearing row drops the method's last reference to a filter row; it has no other
            // effect on objs.
            row = null;
        }
        
        /// <summary>
        /// Adds no rules of its own; the permissions are exactly those of the base form.
        /// </summary>
        protected override Brabevex.Collections.BrabevexHashTable GetObjectPermissions(Brabevex.Server.Persistence.BrabevexPersistentObject obj, object customPar) {
            // obj and customPar are passed to the base unchanged, and the base result is returned
            // as it is.
            return base.GetObjectPermissions(obj, customPar);
        }
        
        /// <summary>
        /// Translates a form control name into the name of the persisted field. Matching is
        /// case-insensitive, and a name that is not listed is returned unchanged. Some controls
        /// share one stored field, so filtering on either of them tests the same column.
        /// </summary>
        protected override string GetControlSourceName(string ctrlName) {
            // retValue starts as ctrlName, so an unlisted name comes back with the casing it was
            // given, while a listed one comes back in the casing written in its case.
            string retValue = ctrlName;
            // Example: "datalancamento" upper-cases to "DATALANCAMENTO" and returns
            // "DataLancamento". A null ctrlName throws NullReferenceException on ToUpper before
            // any case is tested.
            switch (ctrlName.ToUpper()) {
                // Most cases return the control name in its stored casing. Only
                // DocBaixaRecebimento, NomeTitularCheque, NumeroCartao and NomeTitularCartao
                // resolve to a field with a different name.
                case "AUTOID":
                    retValue = "AutoId";
                    break;
                case "CONTACAIXADOCUMENTO":
                    retValue = "ContaCaixaDocumento";
                    break;
                case "TIPO":
                    retValue = "Tipo";
                    break;
                case "NATUREZA":
                    retValue = "Natureza";
                    break;
                case "NUMERO":
                    retValue = "Numero";
                    break;
                case "DOCUMENTOORIGEM":
                    retValue = "DocumentoOrigem";
                    break;
                case "DATA":
                    retValue = "Data";
                    break;
                case "DATALANCAMENTO":
                    retValue = "DataLancamento";
                    break;
                case "VALOR":
                    retValue = "Valor";
                    break;
                case "HISTORICO":
                    retValue = "Historico";
                    break;
                case "SITUACAO":
                    retValue = "Situacao";
                    break;
                case "PORTADORCHEQUE":
                    retValue = "PortadorCheque";
                    break;
                case "LOCALCHEQUE":
                    retValue = "LocalCheque";
                    break;
                case "CONVENIO":
                    retValue = "Convenio";
                    break;
                case "TIPOSERVICOBORDERO":
                    retValue = "TipoServicoBordero";
                    break;
                case "TIPOLANCAMENTO":
                    retValue = "TipoLancamento";
                    break;
                case "MOEDAAPLICACAO":
                    retValue = "MoedaAplicacao";
                    break;
                case "VALORAPLICADO":
                    retValue = "ValorAplicado";
                    break;
                case "SITUACAOAPLICACAO":
                    retValue = "SituacaoAplicacao";
                    break;
                case "DATAVECIMENTO":
                    retValue = "DataVecimento";
                    break;
                case "OPERACAO":
                    retValue = "Operacao";
                    break;
                case "CONTACAIXALANCAR":
                    retValue = "ContaCaixaLancar";
                    break;
                case "TIPODOCUMENTOCONTRAPARTIDA":
                    retValue = "TipoDocumentoContrapartida";
                    break;
                case "NUMERODOCUMENTOCONTRAPARTIDA":
                    retValue = "NumeroDocumentoContrapartida";
                    break;
                // Because FilterObjects filters on this result, a condition on DocBaixaRecebimento
                // never tests a column with that name.
                case "DOCBAIXARECEBIMENTO":
                    // This control maps to the stored field DocBaixa, not to a field named after
                    // the control.
                    retValue = "DocBaixa";
                    break;
                case "DOCRECEBIMENTO":
                    retValue = "DocRecebimento";
                    break;
                case "ADIANTAMENTOREAPRESENTADO":
                    retValue = "AdiantamentoReapresentado";
                    break;
                case "VALORREAPRESENTADO":
                    retValue = "ValorReapresentado";
                    break;
                case "BANCOCLIENTE":
                    retValue = "BancoCliente";
                    break;
                case "AGENCIACLIENTE":
                    retValue = "AgenciaCliente";
                    break;
                case "CONTACLIENTE":
                    retValue = "ContaCliente";
                    break;
                case "NUMEROCHEQUECARTAO":
                    retValue = "NumeroChequeCartao";
                    break;
                case "NOMETITULARCHEQUE":
                    // Cheque and card holder names share the stored field NomeTitularChequeCartao.
                    // NOMETITULARCARTAO below maps to it as well.
                    retValue = "NomeTitularChequeCartao";
                    break;
                case "CPFCNPJTITULARCHEQUE":
                    retValue = "CPFCNPJTitularCheque";
                    break;
                case "DATAEMISSAOCHEQUE":
                    retValue = "DataEmissaoCheque";
                    break;
                case "DATAVENCIMENTOCHEQUE":
                    retValue = "DataVencimentoCheque";
                    break;
                case "ALINEAPRIMEIRAREAPRESENTACAOCH":
                    retValue = "AlineaPrimeiraReapresentacaoCh";
                    break;
                case "DATAPRIMEIRAREAPRESENTACAOCH":
                    retValue = "DataPrimeiraReapresentacaoCh";
                    break;
                case "ALINEASEGUNDAREAPRESENTACAOCH":
                    retValue = "AlineaSegundaReapresentacaoCh";
                    break;
                case "DATASEGUNDAREAPRESENTACAOCH":
                    retValue = "DataSegundaReapresentacaoCh";
                    break;
                case "NUMEROCARTAO":
                    // Card numbers are stored in NumeroChequeCartao, the same field that
                    // NUMEROCHEQUECARTAO maps to.
                    retValue = "NumeroChequeCartao";
                    break;
                // Changing this case or the NomeTitularCheque case without the other would send
                // cheque holder and card holder filters to different columns.
                case "NOMETITULARCARTAO":
                    retValue = "NomeTitularChequeCartao";
                    break;
                case "BANDEIRA":
                    retValue = "Bandeira";
                    break;
                case "MESANOVALIDADECARTAO":
                    retValue = "MesAnoValidadeCartao";
                    break;
                case "TIPOCARTAO":
                    retValue = "TipoCartao";
                    break;
                case "NUMEROBANCO":
                    retValue = "NumeroBanco";
                    break;
                case "DATACONCILIACAO":
                    retValue = "DataConciliacao";
                    break;
                // CPMF has the same upper-case spelling as control and as stored name, so the
                // mapping returns it unchanged.
                case "CPMF":
                    retValue = "CPMF";
                    break;
                case "FILTROEMPRESA":
                    retValue = "FiltroEmpresa";
                    break;
            }
            // An empty ctrlName matches no case and comes back empty, which makes the length guard
            // in FilterObjects skip the filter.
            return retValue;
        }
        
        /// <summary>
        /// Describes this form's data shape in objTree: the base table and its columns, then every
        /// subform and the relation that ties each subform's rows back to this document through the
        /// named child field.
        /// </summary>
        public void MountObjectTree(System.Data.DataSet objTree, Brabevex.Collections.BrabevexHashTable types, Brabevex.Collections.BrabevexHashTable forms, Brabevex.Collections.BrabevexHashTable links, ref object customPar) {
            // The form is registered in forms first. Subforms that are mounted afterwards can then
            // find this form there.
            forms[brabevexTypeDef.Id] = "";
            // tBase is either the table built below or the one already in objTree; in both cases
            // columns are added to it.
            System.Data.DataTable tBase;
            // brabevexChildFormOwner holds the owner type returned by the latest subform mount and
            // is passed to the AddRelation call that follows it.
            Brabevex.Server.Persistence.BrabevexTypeDef brabevexChildFormOwner;
            // The type table and the base table are built only once per objTree. A second call
            // reuses the existing table, so mounting the same tree twice does not add a duplicate
            // DataTable.
            if (!objTree.Tables.Contains(brabevexTableName)) {
                // The EntityDef of this form's type definition supplies both the type table and
                // the table properties.
                Brabevex.Server.Persistence.BrabevexTypeDef brabevexTtelosTypeDef = brabevexTypeDef.EntityDef;
                // MountTypeTable receives the same types and links tables that AddTableColumns
                // reads further down.
                this.MountTypeTable(brabevexTtelosTypeDef, objTree, types, null, "", links);
                // brabevexTableName is the first argument here, and the same name is used for the
                // Contains check and for the lookup in the else branch.
                tBase = Brabevex.Flow.BrabevexType.Mount(brabevexTableName, "BrabevexObj", false, false, false);
                // The table properties are configured from the entity definition before the table
                // is added to objTree.
                this.ConfigureTableProperties(tBase, brabevexTtelosTypeDef, ((short)(2)));
                // Once added, the table is found by name on any later call with the same objTree.
                objTree.Tables.Add(tBase);
            }
            else {
                // A reused table keeps the properties it got when it was first built;
                // ConfigureTableProperties is not called again.
                tBase = objTree.Tables[brabevexTableName];
            }
            // Columns are added whether the table was just built or reused. This lets a reused
            // table pick up columns from the types and links gathered so far.
            this.AddTableColumns(tBase, types, links);
            // The subforms get a local copy of customPar by ref. A change one subform makes is
            // seen by the subforms mounted after it, but it never reaches the caller's customPar.
            object mountObjectTreeCustomPar = customPar;
            // Each subform is mounted first and its relation added after it, because AddRelation
            // needs the owner type returned by SubForm_MountObjectTree. The third argument names
            // the field in the child rows that points back to this document.
            brabevexChildFormOwner = this.SubForm_MountObjectTree("DocumentosReceber", new Brabevex.Reflection.BrabevexProviderInfo("", "FrmDocumentoReceberDocumentoBancosSv", "PelsaZa.SGE.Financeiro.Bancos.FronteiraSv", "FrmDocumentoReceberDocumentoBancosSv", "", "frm:1471", ""), "Documento", objTree, types, forms, ref mountObjectTreeCustomPar);
            // The relation name differs from the subform name: the receivables subform is tied in
            // under AdiantamentosDevolvidosCliente, and its relation passes an empty caption.
            this.AddRelation("AdiantamentosDevolvidosCliente", "", "Documento", brabevexChildFormOwner, objTree);
            // Commitments link back through the same field name, Documento, that the receivables
            // use above.
            brabevexChildFormOwner = this.SubForm_MountObjectTree("Compromissos", new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCompromissoDocumentoBancosSv", "PelsaZa.SGE.Financeiro.Bancos.FronteiraSv", "FrmCompromissoDocumentoBancosSv", "", "frm:1469", ""), "Documento", objTree, types, forms, ref mountObjectTreeCustomPar);
            // The commitments subform's relation is AdiantamentosDevolvidosCredor, again with an
            // empty caption, while its child link field stays Documento.
            this.AddRelation("AdiantamentosDevolvidosCredor", "", "Documento", brabevexChildFormOwner, objTree);
            // Payments link back through DocumentoBC instead of Documento.
            brabevexChildFormOwner = this.SubForm_MountObjectTree("Pagamentos", new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPagamentoBCSv", "PelsaZa.SGE.Financeiro.Bancos.FronteiraSv", "FrmPagamentoBCSv", "", "frm:1203", ""), "DocumentoBC", objTree, types, forms, ref mountObjectTreeCustomPar);
            // Payments are mounted from FrmPagamentoBCSv. Their relation ListaPagamentos uses
            // DocumentoBC both as the subform's link field and as the relation field.
            this.AddRelation("ListaPagamentos", "", "DocumentoBC", brabevexChildFormOwner, objTree);
            // This subform and the Apuracao subform below both use DocumentoApuracao as the link
            // field.
            brabevexChildFormOwner = this.SubForm_MountObjectTree("ApuracaoContraPartida", new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPreLancBCApuracaoContraPartidaSv", "PelsaZa.SGE.Financeiro.Bancos.FronteiraSv", "FrmPreLancBCApuracaoContraPartidaSv", "", "frm:2452", ""), "DocumentoApuracao", objTree, types, forms, ref mountObjectTreeCustomPar);
            // The second AddRelation argument here is LancamentoBCApuracao, a single word rather
            // than a caption with spaces, and it is passed as given.
            this.AddRelation("ListaLancamentosBCApuracao", "LancamentoBCApuracao", "DocumentoApuracao", brabevexChildFormOwner, objTree);
            // Reversed payments point back through DocumentoEstorno. The relation is also given a
            // display caption.
            brabevexChildFormOwner = this.SubForm_MountObjectTree("PagamentosEstornados", new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEstornoPagamentoSv", "PelsaZa.SGE.Financeiro.Bancos.FronteiraSv", "FrmEstornoPagamentoSv", "", "frm:4561", ""), "DocumentoEstorno", objTree, types, forms, ref mountObjectTreeCustomPar);
            // The subform name and the relation name are both PagamentosEstornados, unlike the
            // earlier pairs.
            this.AddRelation("PagamentosEstornados", "Pagamentos Estornados", "DocumentoEstorno", brabevexChildFormOwner, objTree);
            brabevexChildFormOwner = this.SubForm_MountObjectTree("Apuracao", new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPreLancBCApuracaoSv", "PelsaZa.SGE.Financeiro.Bancos.FronteiraSv", "FrmPreLancBCApuracaoSv", "", "frm:2330", ""), "DocumentoApuracao", objTree, types, forms, ref mountObjectTreeCustomPar);
            // The subform registered under the name "Compromisso" uses the history form and links
            // through the Bordero field.
            brabevexChildFormOwner = this.SubForm_MountObjectTree("Compromisso", new Brabevex.Reflection.BrabevexProviderInfo("", "FrmHistoricoBorderoSv", "PelsaZa.SGE.Financeiro.Bancos.FronteiraSv", "FrmHistoricoBorderoSv", "", "frm:2600", ""), "Bordero", objTree, types, forms, ref mountObjectTreeCustomPar);
            // "Compromisso" is a different name from "Compromissos" above. The two subforms also
            // use different form classes and link fields.
            this.AddRelation("HistoricoBordero", "Histórico do Borderô", "Bordero", brabevexChildFormOwner, objTree);
            // The history records link through DocumentoPagCancelado, and the relation carries its
            // own display caption.
            brabevexChildFormOwner = this.SubForm_MountObjectTree("HistoricoPagamento", new Brabevex.Reflection.BrabevexProviderInfo("", "FrmHistoricoDocBancoSv", "PelsaZa.SGE.Financeiro.Bancos.FronteiraSv", "FrmHistoricoDocBancoSv", "", "frm:2936", ""), "DocumentoPagCancelado", objTree, types, forms, ref mountObjectTreeCustomPar);
            // This is the last subform mounted. Its relation HistoricoDocBanco ties history
            // records to the document through DocumentoPagCancelado.
            this.AddRelation("HistoricoDocBanco", "Histórico do Banco", "DocumentoPagCancelado", brabevexChildFormOwner, objTree);
            // Clearing tBase drops only the local reference; the table stays in objTree for later
            // calls.
            tBase = null;
        }
    }
}
