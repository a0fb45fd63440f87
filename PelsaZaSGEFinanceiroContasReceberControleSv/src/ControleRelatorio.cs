/*
 * Builds accounts-receivable report data and totals of complementary entries. GerarRelatorios
 * returns a DataSet named "Documentos" with one table and one row per receivable document. The
 * documents are either those whose AutoIds come in the first table of the argument, or, when there
 * is no selection, every document of the current company set whose status is not "C". For each
 * document it loads receipts and settlements to get a receipt date, pre-postings to get a list of
 * centres, and renegotiation entries to get a net balance, and places the values in the column
 * order set by GerarTabelaRetorno. GerarStringTotaisCDComplementares runs a caller-supplied
 * statement and adds the entries up by type description through AdicionarCDComplementar.
 * GerarRetorno then turns the totals into text.
 */
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using System;
using System.Collections;
using System.Data;
using System.Linq;
using Brabevex.Context;
using Brabevex.Server;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using soKeys = Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv
{
    public partial class ControleRelatorio : BrabevexControlSv
    {
        /// <summary>
        /// Every collection created in this class is built on brabevexPb from the base class.
        /// </summary>
        public ControleRelatorio(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk)
        {
        }

        /// <summary>
        /// The statement decides which entries are counted, and an empty result gives an empty
        /// Hashtable. For example, two "Juros" entries of 10.00 and 2.50 give "Juros" mapped to
        /// 12.50, which GerarRetorno formats with N2 in the current culture.
        /// </summary>
        public Hashtable GerarStringTotaisCDComplementares(string sqlStm)
        {
            LancamentosComplementares lancamentosComplementares = new LancamentosComplementares(brabevexPb);
            Hashtable CDComplementares = new Hashtable();
            try
            {
                // The statement is set before LoadSet, so the set is loaded from the caller's
                // query.
                lancamentosComplementares.SetLoadStm(sqlStm);
                lancamentosComplementares.LoadSet();
                foreach (LancamentoComplementar item in lancamentosComplementares)
                {
                    // Each entry is added to the running totals in load order. The totals become
                    // text only after every entry has been added.
                    AdicionarCDComplementar(item, CDComplementares);
                }
            }
            catch (Exception erro)
            {
                throw erro;
            }
            return GerarRetorno(CDComplementares);
        }

        /// <summary>
        /// Totals are keyed by the description text of the entry type, so two types with the same
        /// description share one total. A null description would make Hashtable.Add throw
        /// ArgumentNullException.
        /// </summary>
        private void AdicionarCDComplementar(LancamentoComplementar parLancamentoC, Hashtable totaisCDC)
        {
            decimal totalCDComplementar = 0;
            string tipoCDComplementar = parLancamentoC.TipoCDLancamento.Descricao;
            if (totaisCDC.Contains(tipoCDComplementar))
            {
                // A value stored by an earlier call is always the decimal written at the end of
                // that call. The placeholder 0 is never read, because it is replaced in the same
                // call that adds it.
                totalCDComplementar = Convert.ToDecimal(totaisCDC[tipoCDComplementar]);
                totalCDComplementar += parLancamentoC.ValorLancamento;
            }
            else
            {
                // The 0 only reserves the key. It is overwritten with the first entry's value
                // below.
                totaisCDC.Add(tipoCDComplementar, 0);
                totalCDComplementar = parLancamentoC.ValorLancamento;
            }
            // The total is rounded to two places after every addition, using decimal.Round's
            // default round-half-to-even. So 1.005 becomes 1.00 and 1.015 becomes 1.02. Two
            // entries of 0.005 give 0.00 and then 0.00 again, not 0.01.
            totaisCDC[tipoCDComplementar] = decimal.Round(totalCDComplementar, 2);
        }

        /// <summary>
        /// Builds an empty "Result" table with 16 typed columns. The column order is the order that
        /// an object[] passed to Rows.Add must follow. There is no primary key, so repeated AutoIds
        /// are accepted.
        /// </summary>
        private DataTable GerarTabelaRetornoDadosRecebimento()
        {
            DataTable tabelaRetorno = new DataTable("Result");

            tabelaRetorno.Columns.Add("Cliente", typeof(String));
            tabelaRetorno.Columns.Add("TipoDocumento", typeof(String));
            tabelaRetorno.Columns.Add("DocumentoRecebido", typeof(String));
            tabelaRetorno.Columns.Add("Status", typeof(String));
            tabelaRetorno.Columns.Add("DocumentoLiquidacao", typeof(String));

            tabelaRetorno.Columns.Add("AgenteRecebedor", typeof(String));
            tabelaRetorno.Columns.Add("TipoRecebimento", typeof(String));
            tabelaRetorno.Columns.Add("DataRecebimento", typeof(DateTime));
            tabelaRetorno.Columns.Add("ValorDocumento", typeof(Decimal));
            tabelaRetorno.Columns.Add("ValoraReceber", typeof(Decimal));
            tabelaRetorno.Columns.Add("ValorRecebido", typeof(Decimal));

            tabelaRetorno.Columns.Add("Residual", typeof(Decimal));
            tabelaRetorno.Columns.Add("Empresa", typeof(String));
            tabelaRetorno.Columns.Add("AutoId", typeof(Int32));
            tabelaRetorno.Columns.Add("DataEmissao", typeof(DateTime));
            tabelaRetorno.Columns.Add("OBS", typeof(String));

            return tabelaRetorno;
        }

        /// <summary>
        /// Column positions 0 to 28 match the linhaRetorno indices in GerarRelatorios, so inserting
        /// or moving a column shifts every index there. AutoId is the primary key: a second row
        /// with the same AutoId makes Rows.Add throw ConstraintException, so a selection that lists
        /// one document twice fails.
        /// </summary>
        private DataTable GerarTabelaRetorno()
        {
            DataTable tabelaRetorno = new DataTable("TabelaRetorno");
            tabelaRetorno.PrimaryKey = new DataColumn[] { tabelaRetorno.Columns.Add("AutoId", typeof(Int32)) };
            tabelaRetorno.Columns.Add("Empresa", typeof(String));
            tabelaRetorno.Columns.Add("NumeroDocumento", typeof(String));
            tabelaRetorno.Columns.Add("TipoDocumento", typeof(String));
            tabelaRetorno.Columns.Add("Cliente", typeof(String));
            tabelaRetorno.Columns.Add("AgenteRecebedor", typeof(String));
            tabelaRetorno.Columns.Add("TipoOperacao", typeof(String));
            tabelaRetorno.Columns.Add("Renegociacao", typeof(Int32));
            tabelaRetorno.Columns.Add("AgenteComercial", typeof(String));
            tabelaRetorno.Columns.Add("DataEmissao", typeof(DateTime));
            tabelaRetorno.Columns.Add("DataVencimento", typeof(DateTime));
            tabelaRetorno.Columns.Add("ValorDocumento", typeof(Decimal));
            tabelaRetorno.Columns.Add("Desconto", typeof(Decimal));
            tabelaRetorno.Columns.Add("ValorReceber", typeof(Decimal));
            tabelaRetorno.Columns.Add("ValorRenegociado", typeof(Decimal));
            tabelaRetorno.Columns.Add("TotalRecebido", typeof(Decimal));
            tabelaRetorno.Columns.Add("TotalPrincipalRecebido", typeof(Decimal));
            tabelaRetorno.Columns.Add("ValorDebitadoAdiantamento", typeof(Decimal));
            tabelaRetorno.Columns.Add("Observacao", typeof(String));
            tabelaRetorno.Columns.Add("Status", typeof(String));
            tabelaRetorno.Columns.Add("DataRecebimento", typeof(DateTime));
            tabelaRetorno.Columns.Add("ValorPrincipalRecebido", typeof(Decimal));
            tabelaRetorno.Columns.Add("NaturezaDocumento", typeof(String));
            tabelaRetorno.Columns.Add("DataPrevista", typeof(DateTime));
            tabelaRetorno.Columns.Add("Ingresso", typeof(Decimal));
            tabelaRetorno.Columns.Add("Substituido", typeof(Decimal));
            tabelaRetorno.Columns.Add("UtilizadoSubstituicao", typeof(Decimal));
            tabelaRetorno.Columns.Add("CentroResultado", typeof(String));

            tabelaRetorno.Columns.Add("SaldoRenegociacoes", typeof(Decimal));

            return tabelaRetorno;
        }

        /// <summary>
        /// Only a non-null DataSet whose first table has at least one row switches to per-document
        /// loading by AutoId. Null or an empty table produces the full listing instead.
        /// </summary>
        public DataSet GerarRelatorios(DataSet selDocumentos)
        {
            DataSet retorno = new DataSet("Documentos");
            DataTable tabelaDocsCR = null;
            PreLancsCRApuracao prelancApuracao = new PreLancsCRApuracao(brabevexPb);

            DataTable tabelaRetorno = GerarTabelaRetorno();
            DocumentosReceber documentoR = new DocumentosReceber(brabevexPb);
            // One array serves every row. Rows.Add copies its values into the new row, and each of
            // the 29 slots is reassigned for each document, so nothing carries over. A new column
            // needs its slot set in both loops.
            object[] linhaRetorno = new object[29];
            bool selecionados = true;

            if (selDocumentos != null)
            {
                tabelaDocsCR = selDocumentos.Tables[0];
                if (tabelaDocsCR.Rows.Count != 0)
                {
                    // Clearing selecionados is what picks the branch that loads the selected
                    // documents.
                    selecionados = false;
                }
            }

            if (!selecionados)
            {
                int autoIdDoc = 0;
                for (int irow = 0; irow < tabelaDocsCR.Rows.Count; irow++)
                {
                    // documentoR is reused for every row, and Clear runs before the key is set and
                    // Load is called. This is the same reset-then-load order used for
                    // prelancApuracao below.
                    autoIdDoc = Convert.ToInt32(tabelaDocsCR.Rows[irow]["AutoId"]);
                    documentoR.Clear();
                    documentoR.AutoId = autoIdDoc;
                    documentoR.Load();

                    // Net renegotiation balance: entries whose type is flagged "C" add, and any
                    // other flag subtracts. For example, C 100 and D 30 give 70, which goes to
                    // SaldoRenegociacoes.
                    decimal totalRenovado = 0;
                    foreach (Renegociacao renegociacao in documentoR.RenegociacaoDocumento)
                    {
                        foreach (LancamentoComplRenegociacao lancamentoC in renegociacao.RenegociacaoLancamento)
                        {
                            if (lancamentoC.TipoCDRenegociacao.CreditoDebito == "C")
                            {
                                totalRenovado += lancamentoC.ValorNegociado;
                            }
                            else
                            {
                                totalRenovado -= lancamentoC.ValorNegociado;
                            }
                        }
                    }

                    linhaRetorno[0] = documentoR.AutoId;
                    linhaRetorno[1] = documentoR.EmpresaDocumento;
                    linhaRetorno[2] = documentoR.NumeroDocumento;
                    linhaRetorno[3] = documentoR.TipoDocumentoDocumento.EKey;
                    linhaRetorno[4] = documentoR.ClienteDocumento.PsFormat();
                    // Only the presence of the "AgenteExtenso" key matters, not its value. With
                    // the key the agent is written with PsFormat, otherwise as its code.
                    if (((Hashtable)Thread.CustomValue).ContainsKey("AgenteExtenso"))
                    {
                        linhaRetorno[5] = documentoR.FiltroAgenteRecebedor.PsFormat();
                    }
                    else
                    {
                        linhaRetorno[5] = documentoR.FiltroAgenteRecebedor.Codigo;
                    }
                    linhaRetorno[6] = documentoR.FiltroTipoRecebimento.EKey;
                    // A missing renegotiation is written as 0 and a missing commercial agent as an
                    // empty string, so these cells never hold null.
                    if (documentoR.FiltroRenegociacao != null)
                    {
                        linhaRetorno[7] = documentoR.FiltroRenegociacao.AutoId;
                    }
                    else
                    {
                        linhaRetorno[7] = 0;
                    }
                    if (documentoR.AgenteComercialDocumento != null)
                    {
                        linhaRetorno[8] = documentoR.AgenteComercialDocumento.EKey;
                    }
                    else
                    {
                        linhaRetorno[8] = "";
                    }
                    // Date drops the time part, so the date columns hold whole days.
                    linhaRetorno[9] = documentoR.DataEmissao.Date;
                    linhaRetorno[10] = documentoR.DataVencimentoDocumento.Date;
                    linhaRetorno[11] = documentoR.ValorDocumentoReceber;
                    linhaRetorno[12] = documentoR.Desconto;
                    linhaRetorno[13] = documentoR.TotalaReceber;
                    linhaRetorno[14] = documentoR.TotalaReceberRenegociado;
                    linhaRetorno[15] = documentoR.TotalRecebido;
                    linhaRetorno[16] = documentoR.TotalPrincipalRecebido;
                    linhaRetorno[17] = documentoR.ValorDebitadoAdiantamento;
                    linhaRetorno[18] = documentoR.ObsComplementar;
                    linhaRetorno[19] = documentoR.StatusDocumento.EKey;

                    // Receipts are limited to the session's current company and to this document.
                    // A new collection is loaded for each document.
                    Recebimentos recebimentos = new Recebimentos(brabevexPb);
                    recebimentos.FilterByFiltroEmpresa(((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"].ToString());
                    recebimentos.FilterByDocumentoReceberRecebimento(documentoR);
                    recebimentos.LoadSet();

                    if (recebimentos.HasObjects)
                    {
                        DocumentosBaixas baixas = new DocumentosBaixas(brabevexPb);
                        baixas.FilterByEmpresaBaixa(((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"].ToString());
                        // The inner join keeps only settlements whose AutoId equals the
                        // DocumentoBaixaRecebimento of one of the loaded receipts. After the sort
                        // by receipt date, column 20 takes DataRecebimento from the CurrentObject
                        // of that set.
                        baixas.BrabevexFilterBy((short)0, "", (short)0, DocumentoBaixa.AutoId_Name, "=", soKeys.BRABEVEX_INNER_JOIN,
                               recebimentos, Recebimento.DocumentoBaixaRecebimento_Name, (short)0);
                        baixas.SortByDataRecebimento(true, (short)1);
                        baixas.LoadSet(false, (short)1);
                        linhaRetorno[20] = baixas.CurrentObject.DataRecebimento;
                    }
                    else
                    {
                        // DBNull leaves the DateTime cell empty when the document has no receipts.
                        linhaRetorno[20] = DBNull.Value;
                    }
                    // ValorPrincipalRecebido repeats slot 16, and the DataPrevista column (slot
                    // 23) receives the date part of DataQuitacao.
                    linhaRetorno[21] = documentoR.TotalPrincipalRecebido;
                    linhaRetorno[22] = documentoR.NaturezaDocumentosReceber.Apelido;
                    linhaRetorno[23] = documentoR.DataQuitacao.Date;
                    // The Ingresso column holds the principal received only when the receipt type
                    // has Ingresso set. Otherwise it holds a decimal zero.
                    if (documentoR.FiltroTipoRecebimento.Ingresso)
                    {
                        linhaRetorno[24] = documentoR.TotalPrincipalRecebido;
                    }
                    else
                    {
                        linhaRetorno[24] = 0m;
                    }

                    linhaRetorno[25] = documentoR.SaldoSubstituido;
                    linhaRetorno[26] = documentoR.ValorUtilizadoSubstituicao;

                    // The same pre-posting collection serves every document, so it is cleared
                    // before each new filter and load.
                    prelancApuracao.Clear();
                    prelancApuracao.FilterByDocumentoApuracao(documentoR);
                    prelancApuracao.LoadSet();
                    linhaRetorno[27] = "";
                    foreach (PreLancCRApuracao item in prelancApuracao)
                    {
                        // Adding " * " to both sides of the search matches whole descriptions
                        // only. For example, with " * AB" already present, "A" searches for " * A
                        // * " in " * AB * ", does not find it, and is appended, giving " * AB *
                        // A". A second "AB" is then found and skipped. The text always starts with
                        // " * " when it is not empty.
                        if ((linhaRetorno[27].ToString() + " * ").IndexOf(" * " + item.CentroApuracao.Descricao + " * ") == -1)
                        {
                            linhaRetorno[27] += " * " + item.CentroApuracao.Descricao;
                        }
                    }


                    linhaRetorno[28] = totalRenovado;

                    tabelaRetorno.Rows.Add(linhaRetorno);
                }
            }
            else
            {
                // The status with code "C" is loaded only so it can be excluded through the "<>"
                // filter below.
                StatusDocumentosReceber status = new StatusDocumentosReceber(brabevexPb);
                status.Codigo = "C";
                status.Load();
                ControleEmpresa ctrlEmp = new ControleEmpresa(brabevexPb);
                DocumentosRecebidos documentos = new DocumentosRecebidos(brabevexPb);
                Empresas filtroEmpresaGrupo = new Empresas(brabevexPb);

                // Documents are filtered by the company set that ObterFiltroEmpresaComFiliais
                // returns for the current company. Receipts and settlements further down stay
                // filtered by the session's current company alone.
                filtroEmpresaGrupo = ctrlEmp.ObterFiltroEmpresaComFiliais(ctrlEmp.EmpresaCorrente);
                filtroEmpresaGrupo.SelectCodigo();

                documentos.FilterByEmpresaDocumento(true, filtroEmpresaGrupo);
                documentos.FilterByStatusDocumento("<>", status);
                // In this branch rows follow emission-date order. In the other branch they follow
                // the order of the selection table.
                documentos.SortByDataEmissao();
                documentos.LoadSet();

                foreach (DocumentosReceber doc in documentos)
                {
                    // The slot assignments repeat those of the selected-documents loop, and both
                    // must stay in step with GerarTabelaRetorno.
                    linhaRetorno[0] = doc.AutoId;
                    linhaRetorno[1] = doc.EmpresaDocumento;
                    linhaRetorno[2] = doc.NumeroDocumento;
                    linhaRetorno[3] = doc.TipoDocumentoDocumento.EKey;
                    linhaRetorno[4] = doc.ClienteDocumento.PsFormat();
                    if (((Hashtable)Thread.CustomValue).ContainsKey("AgenteExtenso"))
                    {
                        linhaRetorno[5] = doc.FiltroAgenteRecebedor.PsFormat();
                    }
                    else
                    {
                        linhaRetorno[5] = doc.FiltroAgenteRecebedor.Codigo;
                    }
                    linhaRetorno[6] = doc.FiltroTipoRecebimento.EKey;
                    if (doc.FiltroRenegociacao != null)
                    {
                        linhaRetorno[7] = doc.FiltroRenegociacao.AutoId;
                    }
                    else
                    {
                        linhaRetorno[7] = 0;
                    }
                    if (doc.AgenteComercialDocumento != null)
                    {
                        linhaRetorno[8] = doc.AgenteComercialDocumento.EKey;
                    }
                    else
                    {
                        linhaRetorno[8] = "";
                    }
                    linhaRetorno[9] = doc.DataEmissao.Date;
                    linhaRetorno[10] = doc.DataVencimentoDocumento.Date;
                    linhaRetorno[11] = doc.ValorDocumentoReceber;
                    linhaRetorno[12] = doc.Desconto;
                    linhaRetorno[13] = doc.TotalaReceber;
                    linhaRetorno[14] = doc.TotalaReceberRenegociado;
                    linhaRetorno[15] = doc.TotalRecebido;
                    linhaRetorno[16] = doc.TotalPrincipalRecebido;
                    linhaRetorno[17] = doc.ValorDebitadoAdiantamento;
                    linhaRetorno[18] = doc.ObsComplementar;
                    linhaRetorno[19] = doc.StatusDocumento.EKey;

                    Recebimentos recebimentos = new Recebimentos(brabevexPb);
                    recebimentos.FilterByFiltroEmpresa(((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"].ToString());
                    recebimentos.FilterByDocumentoReceberRecebimento(doc);
                    recebimentos.LoadSet();

                    if (recebimentos.HasObjects)
                    {
                        DocumentosBaixas baixas = new DocumentosBaixas(brabevexPb);
                        baixas.FilterByEmpresaBaixa(((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"].ToString());
                        baixas.BrabevexFilterBy((short)0, "", (short)0, DocumentoBaixa.AutoId_Name, "=", soKeys.BRABEVEX_INNER_JOIN,
                               recebimentos, Recebimento.DocumentoBaixaRecebimento_Name, (short)0);
                        baixas.SortByDataRecebimento(true, (short)1);
                        baixas.LoadSet(false, (short)1);
                        linhaRetorno[20] = baixas.CurrentObject.DataRecebimento;
                    }
                    else
                    {
                        linhaRetorno[20] = DBNull.Value;
                    }
                    linhaRetorno[21] = doc.TotalPrincipalRecebido;
                    linhaRetorno[22] = doc.NaturezaDocumentosReceber.Apelido;
                    linhaRetorno[23] = doc.DataQuitacao.Date;
                    if (doc.FiltroTipoRecebimento.Ingresso)
                    {
                        linhaRetorno[24] = doc.TotalPrincipalRecebido;
                    }
                    else
                    {
                        linhaRetorno[24] = 0m;
                    }

                    linhaRetorno[25] = doc.SaldoSubstituido;
                    linhaRetorno[26] = doc.ValorUtilizadoSubstituicao;

                    prelancApuracao.Clear();
                    prelancApuracao.FilterByDocumentoApuracao(doc);
                    prelancApuracao.LoadSet();
                    linhaRetorno[27] = "";
                    foreach (PreLancCRApuracao item in prelancApuracao)
                    {
                        if ((linhaRetorno[27].ToString() + " * ").IndexOf(" * " + item.CentroApuracao.Descricao + " * ") == -1)
                        {
                            linhaRetorno[27] += " * " + item.CentroApuracao.Descricao;
                        }
                    }

                    // This branch computes the renegotiation balance after the centre list. The
                    // order does not change any value, because each slot is filled independently.
                    decimal totalRenovado = 0;
                    foreach (Renegociacao renegociacao in doc.RenegociacaoDocumento)
                    {
                        foreach (LancamentoComplRenegociacao lancamentoC in renegociacao.RenegociacaoLancamento)
                        {
                            if (lancamentoC.TipoCDRenegociacao.CreditoDebito == "C")
                            {
                                totalRenovado += lancamentoC.ValorNegociado;
                            }
                            else
                            {
                                totalRenovado -= lancamentoC.ValorNegociado;
                            }
                        }
                    }

                    linhaRetorno[28] = totalRenovado;

                    tabelaRetorno.Rows.Add(linhaRetorno);
                }
            }

            // The DataSet always holds exactly this one table. When no document matches, the table
            // is returned with its columns and no rows.
            retorno.Tables.Add(tabelaRetorno);
            return retorno;
        }
    }
}
