/*
 * Builds a report as a DataSet holding one table named Result, with one row per printed line. A
 * single query first selects the non-cancelled documents that pass the optional filters and belong
 * to the companies chosen by the consolidation code. Those documents must also match by AutoId
 * against the DocumentosFaturaCP set and have at least one compromisso, restricted to payments in
 * a date range when one is given. Each selected document is then walked against its own
 * compromissos and, through its DocumentosFaturaCP rows, against the compromissos of each document
 * it references. Four id sets, shared across the whole walk, decide which cells of each row are
 * filled, so a header, an outer compromisso or a referenced compromisso is printed in full only
 * the first time it appears.
 */
using System;
using System.Data;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence.Sql;
using Brabevex.Collections;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasPagar.ControleSv
{
    public partial class ControleRelatorio : BrabevexControlSv
    {
        /// <summary>
        /// Zero for credorDocumento or tipoDocDocumento, an empty numeroDocumento and
        /// DateTime.MinValue for any date each mean no filter on that field. numeroDocumento must
        /// not be null, because Equals is called on it. Consolidacao is passed unchanged to
        /// ControleEmpresa to obtain the company set. The returned DataSet always holds the Result
        /// table, which has no rows when nothing matches.
        /// </summary>
        public DataSet RelatorioDocumentosSubstituidos(int credorDocumento, int tipoDocDocumento, string numeroDocumento, System.DateTime dataEmissao, string Consolidacao, DateTime dataPagamentoInicio, DateTime dataPagamentoFinal)
        {
            DataSet ds = new DataSet();
            // Columns ending in Fatura describe the document being walked and its compromisso.
            // Columns ending in Faturado describe a compromisso of a document it references
            // through DocumentosFaturaCP. Blank strings and zeros in these columns mostly mean
            // that the value was already printed on an earlier row.
            DataTable tbResult = new DataTable("Result");
            tbResult.Columns.Add("EmpresaDocFatura", System.Type.GetType("System.String"));
            tbResult.Columns.Add("CredorDocFatura", System.Type.GetType("System.String"));
            tbResult.Columns.Add("TipoDocFatura", System.Type.GetType("System.String"));
            tbResult.Columns.Add("NumeroDocFatura", System.Type.GetType("System.String"));
            tbResult.Columns.Add("IdDocFatura", System.Type.GetType("System.Int32"));
            tbResult.Columns.Add("SituacaoComprFatura", System.Type.GetType("System.String"));
            tbResult.Columns.Add("PrevisaoComprFatura", System.Type.GetType("System.String"));
            tbResult.Columns.Add("ValorComprFatura", System.Type.GetType("System.Decimal"));
            tbResult.Columns.Add("ParcelaComprFatura", System.Type.GetType("System.Int32"));
            tbResult.Columns.Add("IdDocComprFatura", System.Type.GetType("System.Int32"));
            tbResult.Columns.Add("TipoDocFaturado", System.Type.GetType("System.String"));
            tbResult.Columns.Add("NumeroDocFaturado", System.Type.GetType("System.String"));
            tbResult.Columns.Add("PrevisaoComprFaturado", System.Type.GetType("System.String"));
            tbResult.Columns.Add("ValorDocFaturado", System.Type.GetType("System.Decimal"));
            tbResult.Columns.Add("ParcelaComprFaturado", System.Type.GetType("System.Int32"));
            tbResult.Columns.Add("IdDocFaturadoRelacao", System.Type.GetType("System.Int32"));

            DataRow newRow;

            PelsaZa.SGE.Entidade.Documentos documentos = new PelsaZa.SGE.Entidade.Documentos(this.brabevexPb);
            // Cancelled documents are always excluded, and each optional condition below is added
            // on top of this one.
            documentos.FilterByCancelado(false);
            if (credorDocumento != 0)
            {
                // Only AutoId is set on this Credor, and that key is what the filter receives.
                PelsaZa.SGE.Entidade.Credor credor = new Credor(this.brabevexPb);
                credor.AutoId = credorDocumento;
                documentos.FilterByCredorDocumento(credor);
            }
            if (tipoDocDocumento != 0)
            {
                PelsaZa.SGE.Entidade.TipoDocumento tipoDocumento = new TipoDocumento(this.brabevexPb);
                tipoDocumento.AutoId = tipoDocDocumento;
                documentos.FilterByTipoDocDocumento(tipoDocumento);
            }
            // An empty string skips the number filter, while any other text, even spaces, is
            // applied as given.
            if (!numeroDocumento.Equals(String.Empty))
            {
                documentos.FilterByNumeroDocumento(numeroDocumento);
            }
            if (!dataEmissao.Equals(DateTime.MinValue))
            {
                documentos.FilterByDataEmissao(dataEmissao);
            }
            //JOIN COM PAGAMENTOS
            //Condições para se efetuar o JOIN
            PelsaZa.SGE.Entidade.Pagamentos pagamentos = new Pagamentos(this.brabevexPb);

            // Both payment bounds are inclusive, and either may be given alone. They take effect
            // only through the join with compromissos further down.
            if (!dataPagamentoInicio.Equals(DateTime.MinValue))
            {
                pagamentos.FilterByData(">=", dataPagamentoInicio);
            }

            if (!dataPagamentoFinal.Equals(DateTime.MinValue))
            {
                pagamentos.FilterByData("<=", dataPagamentoFinal);
            }

            // The consolidation code is resolved into a set of companies. Documents are then inner
            // joined on FiltroEmpresa against each company's Codigo, so documents of any other
            // company drop out.
            PelsaZa.SGE.ControleSv.ControleEmpresa controleEmpresa = new PelsaZa.SGE.ControleSv.ControleEmpresa(this.brabevexPb);

            //***********************************************************
            //	Obtém os registros afetados pelo critério da consolidação
            //***********************************************************
            PelsaZa.SGE.Entidade.Empresas empresasConsolidadas = controleEmpresa.ObterFiltroEmpresaComTratamentoConsolidacao(Consolidacao);


            //***********************************************************
            //	Obtém os registros afetados pelo critério da consolidação
            //***********************************************************
            documentos.BrabevexFilterBy(0, "", 0, Documento.FiltroEmpresa_Name, "=", BRABEVEX_JOIN_TYPE.BRABEVEX_INNER, empresasConsolidadas, Empresa.Codigo_Name, 0);

            //*************
            //Compromissos
            //*************
            PelsaZa.SGE.Entidade.Compromissos compromissos = new Compromissos(this.brabevexPb);
            // Payments are joined to compromissos only when at least one bound was given. With
            // neither bound, compromissos stays unrestricted and the pagamentos filters built
            // above are never used.
            if (!dataPagamentoInicio.Equals(DateTime.MinValue) || !dataPagamentoFinal.Equals(DateTime.MinValue))
            {
                compromissos.BrabevexFilterBy(0, "", 0, Compromisso.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.BRABEVEX_INNER, pagamentos, Pagamento.CompromissoPagamento_Name, 0);
            }
            //********************************
            //Join entre Documentos e Fatura CP
            //********************************
            PelsaZa.SGE.Entidade.DocumentosFaturaCP documentosFatura = new DocumentosFaturaCP(this.brabevexPb);
            // SelectDocumentoFatura shapes the DocumentosFaturaCP set that serves as the source
            // for the AutoId condition on documents. This ties the selection to that relation
            // before the compromisso join is added.
            documentosFatura.SelectDocumentoFatura();
            documentos.FilterByAutoId(true, documentosFatura);

            //********************************
            //Join entre Documentos e Compromissos
            //********************************
            documentos.BrabevexFilterBy(0, "", 0, Documento.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.BRABEVEX_INNER, compromissos, Compromisso.DocumentoCompromisso_Name, 0);

            // LoadSet runs the combined query once. After this point, every per-document read
            // issues its own LoadSet: one each for relations and compromissos per document, and
            // one per relation for the referenced compromissos.
            documentos.LoadSet();
            // ht1 holds the ids of documents whose header columns (company, credor, type and
            // number) have been printed. It is filled only in the first full-row case inside the
            // relation loop.
            BrabevexHashTable ht1 = new BrabevexHashTable();
            // ht2 holds the ids of outer compromissos, those of the walked document, whose
            // situation, date, value and installment have been printed.
            BrabevexHashTable ht2 = new BrabevexHashTable();
            // ht3 holds the ids of DocumentoFaturaCP relations for which the referenced document's
            // type and number have been printed.
            BrabevexHashTable ht3 = new BrabevexHashTable();
            // ht4 holds the ids of referenced compromissos already printed. All four sets live
            // across every document in the loop rather than per document, and entries are only
            // ever added. As a result, a referenced compromisso reached again from a later
            // document counts as already printed there.
            BrabevexHashTable ht4 = new BrabevexHashTable();
            foreach (Documento documento in documentos)
            {
                //*************
                //Compromissos
                //*************
                PelsaZa.SGE.Entidade.Compromissos compromissosDoc = new PelsaZa.SGE.Entidade.Compromissos(this.brabevexPb);
                // Two lists are loaded per document: the relations in which this document is on
                // the DocumentoFatura side, and all of its compromissos. compromissosDoc carries
                // no payment date filter, so every compromisso of the document is listed, even
                // when only some of them matched the range in the main query.
                DocumentosFaturaCP documentosFatura2 = new DocumentosFaturaCP(this.brabevexPb);
                documentosFatura2.FilterByDocumentoFatura(documento);
                documentosFatura2.LoadSet();
                compromissosDoc.FilterByDocumentoCompromisso(documento);
                compromissosDoc.LoadSet();
                // Example: document D has compromissos C1 and C2 and one relation to document F,
                // which has compromissos P1 and P2. C1 with P1 gives a full row and records D, C1,
                // the relation and P1. C1 with P2 then gives a row showing only P2's date, value
                // and installment. C2 finally takes the early path below, for three rows in all.
                foreach (Compromisso compromisso in compromissosDoc)
                {
                    //verifica se a colunas relativas ao documento da fatura devem estar vazias 
                    //ou se esse documento fatura pssui mais de uma relação
                    //Quando o documento fatura possui mais de uma relação, a coluna so deve aparecer na primeira relacão
                    if (ht1.ContainsValue(documento.AutoId) && !ht2.ContainsValue(compromisso.AutoId))
                    {
                        // This path runs when an earlier compromisso already printed the
                        // document's header and this compromisso is new. The row has a blank
                        // header, this compromisso's values and empty referenced columns. The
                        // continue skips the relation loop for this compromisso.
                        newRow = tbResult.NewRow();
                        newRow["EmpresaDocFatura"] = "";
                        newRow["CredorDocFatura"] = "";
                        newRow["TipoDocFatura"] = "";
                        newRow["NumeroDocFatura"] = "";
                        newRow["IdDocFatura"] = documento.AutoId;
                        newRow["SituacaoComprFatura"] = compromisso.SituacaoCompromissoCompromisso;
                        // ToShortDateString formats with the current culture, so every date text
                        // in the report follows the culture of the running thread.
                        newRow["PrevisaoComprFatura"] = compromisso.DataPrevisao.ToShortDateString();
                        newRow["ValorComprFatura"] = compromisso.Valor;
                        newRow["ParcelaComprFatura"] = compromisso.Parcela;
                        newRow["IdDocComprFatura"] = compromisso.DocumentoCompromisso.AutoId;
                        newRow["TipoDocFaturado"] = "";
                        newRow["NumeroDocFaturado"] = "";
                        newRow["PrevisaoComprFaturado"] = "";
                        newRow["ValorDocFaturado"] = 0;
                        newRow["ParcelaComprFaturado"] = 0;
                        newRow["IdDocFaturadoRelacao"] = 0;
                        ht2.Add(compromisso.AutoId);
                        tbResult.Rows.Add(newRow);
                        continue;
                    }

                    // When the document has no relations this loop does nothing. Such a document
                    // yields no rows at all, because ht1 can only receive its id from the full-row
                    // case inside this loop.
                    foreach (DocumentoFaturaCP documentoFatura in documentosFatura2)
                    {
                        // A Documento with only AutoId set, pointing at the referenced document,
                        // is enough to filter compromissos by that document.
                        Documento doc = new PelsaZa.SGE.Entidade.Documento(this.brabevexPb);
                        doc.AutoId = documentoFatura.DocumentoFaturado.AutoId;
                        PelsaZa.SGE.Entidade.Compromissos compromissosCP2 = new Compromissos(this.brabevexPb);
                        compromissosCP2.FilterByDocumentoCompromisso(doc);
                        compromissosCP2.LoadSet();
                        // Each referenced compromisso falls into one of the cases below according
                        // to four checks. These ask whether ht4 holds its id, ht1 the document id,
                        // ht2 the outer compromisso id and ht3 the relation id. Any combination
                        // not listed adds no row.
                        foreach (Compromisso compromisso2 in compromissosCP2)
                        {
                            //cenarios com doc emitido
                            //Nome74
                            if (!ht4.ContainsValue(compromisso2.AutoId) && !ht1.ContainsValue(documento.AutoId) && !ht2.ContainsValue(compromisso.AutoId) && !ht3.ContainsValue(documentoFatura.AutoId))
                            {
                                // Nothing has been printed yet, so the row is full: header, outer
                                // compromisso and referenced compromisso. All four ids are then
                                // recorded so that later rows leave these cells blank.
                                newRow = tbResult.NewRow();
                                newRow["EmpresaDocFatura"] = documento.FiltroEmpresa;
                                newRow["CredorDocFatura"] = documento.CredorDocumento.PessoaCredor.Nome;
                                newRow["TipoDocFatura"] = documento.TipoDocDocumento.Codigo;
                                newRow["NumeroDocFatura"] = documento.NumeroDocumento;
                                newRow["IdDocFatura"] = documento.AutoId;
                                newRow["SituacaoComprFatura"] = compromisso.SituacaoCompromissoCompromisso;
                                newRow["PrevisaoComprFatura"] = compromisso.DataPrevisao.ToShortDateString();
                                newRow["ValorComprFatura"] = compromisso.Valor;
                                newRow["ParcelaComprFatura"] = compromisso.Parcela;
                                newRow["IdDocComprFatura"] = compromisso.DocumentoCompromisso.AutoId;
                                newRow["TipoDocFaturado"] = compromisso2.DocumentoCompromisso.TipoDocDocumento.Codigo;
                                newRow["NumeroDocFaturado"] = compromisso2.DocumentoCompromisso.NumeroDocumento;
                                newRow["PrevisaoComprFaturado"] = compromisso2.DataPrevisao.ToShortDateString();
                                newRow["ValorDocFaturado"] = compromisso2.Valor;
                                // The string from Parcela.ToString() is converted back to Int32 by
                                // the column when it is assigned.
                                newRow["ParcelaComprFaturado"] = compromisso2.Parcela.ToString();
                                // IdDocFaturadoRelacao takes the id on the DocumentoFatura side of
                                // the relation, not the referenced document's id.
                                newRow["IdDocFaturadoRelacao"] = documentoFatura.DocumentoFatura.AutoId;
                                ht4.Add(compromisso2.AutoId);
                                ht1.Add(documento.AutoId);
                                ht2.Add(compromisso.AutoId);
                                ht3.Add(documentoFatura.AutoId);
                                tbResult.Rows.Add(newRow);
                            }
                            //Nome73
                            else if (!ht4.ContainsValue(compromisso2.AutoId) && ht1.ContainsValue(documento.AutoId) && !ht2.ContainsValue(compromisso.AutoId) && !ht3.ContainsValue(documentoFatura.AutoId))
                            {
                                // The header is already printed, but this outer compromisso and
                                // this relation are new. The header stays blank, the remaining
                                // cells are filled, and the compromisso, relation and referenced
                                // compromisso are recorded.
                                newRow = tbResult.NewRow();
                                newRow["EmpresaDocFatura"] = "";
                                newRow["CredorDocFatura"] = "";
                                newRow["TipoDocFatura"] = "";
                                newRow["NumeroDocFatura"] = "";
                                newRow["IdDocFatura"] = documento.AutoId;
                                newRow["SituacaoComprFatura"] = compromisso.SituacaoCompromissoCompromisso;
                                newRow["PrevisaoComprFatura"] = compromisso.DataPrevisao.ToShortDateString();
                                newRow["ValorComprFatura"] = compromisso.Valor;
                                newRow["ParcelaComprFatura"] = compromisso.Parcela;
                                newRow["IdDocComprFatura"] = compromisso.DocumentoCompromisso.AutoId;
                                newRow["TipoDocFaturado"] = compromisso2.DocumentoCompromisso.TipoDocDocumento.Codigo;
                                newRow["NumeroDocFaturado"] = compromisso2.DocumentoCompromisso.NumeroDocumento;
                                newRow["PrevisaoComprFaturado"] = compromisso2.DataPrevisao.ToShortDateString();
                                newRow["ValorDocFaturado"] = compromisso2.Valor;
                                newRow["ParcelaComprFaturado"] = compromisso2.Parcela.ToString();
                                newRow["IdDocFaturadoRelacao"] = documentoFatura.DocumentoFatura.AutoId;
                                ht4.Add(compromisso2.AutoId);
                                ht2.Add(compromisso.AutoId);
                                ht3.Add(documentoFatura.AutoId);
                                tbResult.Rows.Add(newRow);
                            }
                                //Nome7
                            else if (!ht4.ContainsValue(compromisso2.AutoId) && ht1.ContainsValue(documento.AutoId) && ht2.ContainsValue(compromisso.AutoId) && !ht3.ContainsValue(documentoFatura.AutoId))
                            {
                                // The header and the outer compromisso are already printed, but
                                // the relation is new. The compromisso's values are blanked, yet
                                // IdDocComprFatura still carries its document id. The referenced
                                // document's type and number appear once for this relation.
                                newRow = tbResult.NewRow();
                                newRow["EmpresaDocFatura"] = "";
                                newRow["CredorDocFatura"] = "";
                                newRow["TipoDocFatura"] = "";
                                newRow["NumeroDocFatura"] = "";
                                newRow["IdDocFatura"] = documento.AutoId;
                                newRow["SituacaoComprFatura"] = "";
                                newRow["PrevisaoComprFatura"] = "";
                                newRow["ValorComprFatura"] = 0;
                                newRow["ParcelaComprFatura"] = 0;
                                newRow["IdDocComprFatura"] = compromisso.DocumentoCompromisso.AutoId;
                                newRow["TipoDocFaturado"] = compromisso2.DocumentoCompromisso.TipoDocDocumento.Codigo;
                                newRow["NumeroDocFaturado"] = compromisso2.DocumentoCompromisso.NumeroDocumento;
                                newRow["PrevisaoComprFaturado"] = compromisso2.DataPrevisao.ToShortDateString();
                                newRow["ValorDocFaturado"] = compromisso2.Valor;
                                newRow["ParcelaComprFaturado"] = compromisso2.Parcela.ToString();
                                newRow["IdDocFaturadoRelacao"] = documentoFatura.DocumentoFatura.AutoId;
                                ht3.Add(documentoFatura.AutoId);
                                ht4.Add(compromisso2.AutoId);
                                tbResult.Rows.Add(newRow);
                            }
                                //Nome71
                            else if (!ht4.ContainsValue(compromisso2.AutoId) && ht1.ContainsValue(documento.AutoId) && ht2.ContainsValue(compromisso.AutoId) && ht3.ContainsValue(documentoFatura.AutoId))
                            {
                                // Everything except this referenced compromisso has been printed,
                                // so only its forecast date, value and installment appear, as in
                                // the second row of the example.
                                newRow = tbResult.NewRow();
                                newRow["EmpresaDocFatura"] = "";
                                newRow["CredorDocFatura"] = "";
                                newRow["TipoDocFatura"] = "";
                                newRow["NumeroDocFatura"] = "";
                                newRow["IdDocFatura"] = documento.AutoId;
                                newRow["SituacaoComprFatura"] = "";
                                newRow["PrevisaoComprFatura"] = "";
                                newRow["ValorComprFatura"] = 0;
                                newRow["ParcelaComprFatura"] = 0;
                                newRow["IdDocComprFatura"] = compromisso.DocumentoCompromisso.AutoId;
                                newRow["TipoDocFaturado"] = "";
                                newRow["NumeroDocFaturado"] = "";
                                newRow["PrevisaoComprFaturado"] = compromisso2.DataPrevisao.ToShortDateString();
                                newRow["ValorDocFaturado"] = compromisso2.Valor;
                                newRow["ParcelaComprFaturado"] = compromisso2.Parcela.ToString();
                                newRow["IdDocFaturadoRelacao"] = documentoFatura.DocumentoFatura.AutoId;
                                ht4.Add(compromisso2.AutoId);
                                tbResult.Rows.Add(newRow);
                            }
                                //nome72
                            else if (ht4.ContainsValue(compromisso2.AutoId) && ht1.ContainsValue(documento.AutoId) && !ht2.ContainsValue(compromisso.AutoId) && ht3.ContainsValue(documentoFatura.AutoId))
                            {
                                // The referenced compromisso is already printed, but the outer
                                // compromisso is new. The outer compromisso's values are shown
                                // with the referenced columns empty. Only ht2 is updated, so this
                                // same outer compromisso cannot enter this case again.
                                newRow = tbResult.NewRow();
                                newRow["EmpresaDocFatura"] = "";
                                newRow["CredorDocFatura"] = "";
                                newRow["TipoDocFatura"] = "";
                                newRow["NumeroDocFatura"] = "";
                                newRow["IdDocFatura"] = documento.AutoId;
                                newRow["SituacaoComprFatura"] = compromisso.SituacaoCompromissoCompromisso;
                                newRow["PrevisaoComprFatura"] = compromisso.DataPrevisao.ToShortDateString();
                                newRow["ValorComprFatura"] = compromisso.Valor;
                                newRow["ParcelaComprFatura"] = compromisso.Parcela;
                                newRow["IdDocComprFatura"] = compromisso.DocumentoCompromisso.AutoId;
                                newRow["TipoDocFaturado"] = "";
                                newRow["NumeroDocFaturado"] = "";
                                newRow["PrevisaoComprFaturado"] = "";
                                newRow["ValorDocFaturado"] = 0;
                                newRow["ParcelaComprFaturado"] = 0;
                                newRow["IdDocFaturadoRelacao"] = documentoFatura.DocumentoFatura.AutoId;
                                ht2.Add(compromisso.AutoId);
                                tbResult.Rows.Add(newRow);
                            }
                                //nome75
                            else if (ht4.ContainsValue(compromisso2.AutoId) && ht1.ContainsValue(documento.AutoId) && ht2.ContainsValue(compromisso.AutoId) && ht3.ContainsValue(documentoFatura.AutoId))
                            {
                                // All four ids are already recorded. A row marked ERRO in the
                                // company, situation and forecast columns is added and no set
                                // changes, so this row repeats for every further match of the
                                // combination.
                                newRow = tbResult.NewRow();
                                newRow["EmpresaDocFatura"] = "ERRO";
                                newRow["CredorDocFatura"] = "";
                                newRow["TipoDocFatura"] = "";
                                newRow["NumeroDocFatura"] = "";
                                newRow["IdDocFatura"] = documento.AutoId;
                                newRow["SituacaoComprFatura"] = "ERRO";
                                newRow["PrevisaoComprFatura"] = "ERRO";
                                newRow["ValorComprFatura"] = 0;
                                newRow["ParcelaComprFatura"] = 0;
                                newRow["IdDocComprFatura"] = 0;
                                newRow["TipoDocFaturado"] = "";
                                newRow["NumeroDocFaturado"] = "";
                                newRow["PrevisaoComprFaturado"] = "";
                                newRow["ValorDocFaturado"] = 0;
                                newRow["ParcelaComprFaturado"] = 0;
                                newRow["IdDocFaturadoRelacao"] = 0;
                                tbResult.Rows.Add(newRow);
                            }
                        }
                    }
                }


            }
            // The table is added only after all rows are built, and the DataSet is returned
            // holding this single table even when it is empty.
            ds.Tables.Add(tbResult);
            return ds;
        }
    }

}
