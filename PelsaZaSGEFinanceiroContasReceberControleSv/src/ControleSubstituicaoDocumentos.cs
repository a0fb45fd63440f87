/*
 * Manages the substitution of one receivable document (the parent) by other receivable documents
 * of the same client and company. RecuperarDocumentosEmSubstituicao filters candidate documents
 * and returns them as a DataSet serialized to XML with schema, marking those already linked to the
 * parent. Substitui reads a selection back from XML, undoes every existing link of the parent,
 * creates the new links, sets the parent's substituted balance and status, and records a
 * renegotiation with a complementary entry. DeletarSubstituicao only undoes the links and resets
 * the parent. Both writing methods run inside one broker transaction that is rolled back on any
 * exception, and they write history entries through the two private helpers.
 */
using System;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv
{

    public class ControleSubstituicaoDocumentos : BrabevexControlSv
    {
        /// <summary>
        /// Package name passed, with error code 1, to Thread.Exception.Raise when Substitui fails.
        /// </summary>
        private String PACOTE_ERRO = "ControleSubstituicaoDcoumentos";
        #region Construtores

        /// <summary>
        /// The base class keeps the broker as brabevexPb, and every entity and collection below is
        /// built on it, so they all share its transaction.
        /// </summary>
        public ControleSubstituicaoDocumentos(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk) { }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Recupera XML com os documentos que podem substituir o documento passado como parametro
        /// </summary>
        /// <param name="idDocumento"></param>
        /// <param name="incluiRecebidos"></param>
        /// <returns></returns>
        public String RecuperarDocumentosEmSubstituicao(int idDocumento, bool incluiRecebidos)
        {
            // The parent document; its type, auto id, client and company drive the candidate
            // filters below.
            DocumentosReceber documentoReceber = new DocumentosReceber(brabevexPb);
            // Collection that accumulates filters and is loaded once further down; its items are
            // enumerated as DocumentosReceber.
            DocumentosRecebidos documentoRecebido = new DocumentosRecebidos(brabevexPb);
            StatusDocumentosReceber statusDocumento = new StatusDocumentosReceber(brabevexPb);
            TiposDocumentos tipoDocumento = new TiposDocumentos(brabevexPb);
            DataSet dataSet = new DataSet();
            DataTable dataTable = GerarTabela();

            documentoReceber.Load(idDocumento);

            if (incluiRecebidos)
            {
                // The Inicio and Fim grouping arguments open and close a parenthesised OR group of
                // status conditions; in this branch the codes loaded into the status entity are RP
                // and RC.
                documentoRecebido.FilterByStatusDocumento((short)EnumAgrupadores.Inicio, EnumAgrupadores.And, (short)EnumAgrupadores.Fim, EnumComparadores.Igual, statusDocumento, EnumAgrupadores.Inicio);
                // The same status entity is reused for every filter, so it is cleared before each
                // new code is assigned and loaded.
                statusDocumento.Clear();

                statusDocumento.Codigo = "RP";
                statusDocumento.Load();
                documentoRecebido.FilterByStatusDocumento((short)EnumAgrupadores.Inicio, EnumAgrupadores.Or, (short)EnumAgrupadores.Inicio, EnumComparadores.Igual, statusDocumento, EnumAgrupadores.Inicio);
                statusDocumento.Clear();

                statusDocumento.Codigo = "RC";
                statusDocumento.Load();
                
                documentoRecebido.FilterByStatusDocumento((short)EnumAgrupadores.Inicio, EnumAgrupadores.Or, (short)EnumAgrupadores.Inicio, EnumComparadores.Igual, statusDocumento, EnumAgrupadores.Fim);
            }
            else
            {
                // Without incluiRecebidos the status group is built from the codes PD and EB
                // instead.
                statusDocumento.Clear();

                statusDocumento.Codigo = "PD";
                statusDocumento.Load();
                documentoRecebido.FilterByStatusDocumento((short)EnumAgrupadores.Inicio, "or", (short)EnumAgrupadores.Fim, EnumComparadores.Igual, statusDocumento, EnumAgrupadores.Inicio);
                statusDocumento.Clear();

                statusDocumento.Codigo = "EB";
                statusDocumento.Load();
                documentoRecebido.FilterByStatusDocumento((short)EnumAgrupadores.Inicio, "or", (short)EnumAgrupadores.Inicio, EnumComparadores.Igual, statusDocumento, EnumAgrupadores.Fim);
            }
           
            // Loads the set of document types selected by FilterByPermiteSubstituicao(false); the
            // set is then passed to the candidate type filter.
            tipoDocumento.FilterByPermiteSubstituicao(false);
            tipoDocumento.LoadSet();
            
            // Candidates must have a type different from the parent's, a different auto id so the
            // parent never lists itself, and the same client and company.
            documentoRecebido.FilterByTipoDocumentoDocumento(EnumComparadores.Diferente,documentoReceber.TipoDocumentoDocumento);
            documentoRecebido.FilterByTipoDocumentoDocumento(tipoDocumento);
            documentoRecebido.FilterByAutoId(EnumComparadores.Diferente, documentoReceber.AutoId);
            documentoRecebido.FilterByClienteDocumento(documentoReceber.ClienteDocumento);
            documentoRecebido.FilterByEmpresaDocumento(documentoReceber.EmpresaDocumento);
            documentoRecebido.LoadSet();

            foreach (DocumentosReceber doc in documentoRecebido)
            {
				// Keeps a candidate while it still has an unused amount. Example: total 500 with
				// 200 used gives a row whose ValorSubstituicao is 200 (the whole used amount) if
				// it is already linked to this parent, else 500, with Checked set to match.
				if (doc.TotalaReceber - doc.ValorUtilizadoSubstituicao != 0)
				{
					DataRow linha = dataTable.NewRow();

					linha["Documento"] = doc.EKey;
					linha["ValorDocumento"] = doc.TotalaReceber;
					linha["ValorPossivel"] = doc.TotalaReceber;
					// FoiSubstituido is queried separately for the value and for Checked, so each
					// kept row runs Exists twice.
					linha["ValorSubstituicao"] = FoiSubstituido(documentoReceber, doc) ? (decimal)doc.ValorUtilizadoSubstituicao : (decimal)doc.TotalaReceber;
					linha["Checked"] = FoiSubstituido(documentoReceber, doc) ? true : false;


					dataTable.Rows.Add(linha);
				}
				else if(FoiSubstituido(documentoReceber, doc))
				{
					DataRow linha = dataTable.NewRow();
					linha["Documento"] = doc.EKey;
					linha["ValorDocumento"] = doc.TotalaReceber;
					linha["ValorPossivel"] = doc.TotalaReceber;
					linha["ValorSubstituicao"] = doc.TotalaReceber;
					linha["Checked"] = true	;

					dataTable.Rows.Add(linha);
				}
            }

            dataSet.Tables.Add(dataTable);

            StringBuilder sb = new StringBuilder();
            // WriteSchema embeds the column types, so the reader in Substitui, which uses
            // XmlReadMode.ReadSchema, gets typed columns back.
            dataSet.WriteXml(new StringWriter(sb), XmlWriteMode.WriteSchema);

            // An empty string is returned when no row qualifies; Substitui treats an empty string
            // as a request to clear all substitutions.
            if (dataTable.Rows.Count > 0)
            {
                return sb.ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Builds the Substituicoes table whose column names and types match the values assigned in
        /// RecuperarDocumentosEmSubstituicao.
        /// </summary>
        private DataTable GerarTabela()
        {
            DataTable dataTable = new DataTable("Substituicoes");

            dataTable.Columns.Add("Documento", Type.GetType("System.String"));
            dataTable.Columns.Add("ValorDocumento", Type.GetType("System.Decimal"));
            dataTable.Columns.Add("ValorPossivel", Type.GetType("System.Decimal"));
            dataTable.Columns.Add("ValorSubstituicao", Type.GetType("System.Decimal"));
            dataTable.Columns.Add("Checked", Type.GetType("System.Boolean"));

            return dataTable;
        }

        /// <summary>
        /// Returns true when a substitution record with this parent and this substituted document
        /// exists; only these two fields are set before Exists is called.
        /// </summary>
        private bool FoiSubstituido(DocumentosReceber documentoPai, DocumentosReceber doc)
        {
            SubstituicaoDocumentosReceber substituicao = new SubstituicaoDocumentosReceber(brabevexPb);
            substituicao.DocumentoPAI = documentoPai;
            substituicao.DocumentoSubstituido = doc;

            return substituicao.Exists();
        }

        /// <summary>
        /// Metodo que grava os documentos substitutos para o documento passado como Parametro, tbm retorna o auto id da renegociação criada para os substitutos
        /// </summary>
        /// <param name="idDocumento"></param>
        /// <param name="XMLDocumentos"></param>
        /// <returns></returns>
        public int Substitui(int idDocumento, string XMLDocumentos)
        {
            // idRetorno stays 0 when substitutions are cleared or when the total substituted
            // equals the parent's total; renegAnterior keeps the parent's current renegotiation id
            // for the cancellation history.
            int idRetorno = 0;
            int renegAnterior = 0;
            // The transaction opens before the try block, so every step inside it is committed
            // together or rolled back together.
            brabevexPb.BeginTransaction();
            try
            {
            // Passo 1 limpa as substituições atuais
            SubstituicaoDocumentosReceber substituicao = new SubstituicaoDocumentosReceber(brabevexPb);
            SubstituicoesDocumentosReceber colSubstituicao = new SubstituicoesDocumentosReceber(brabevexPb);
            DocumentosReceber documento = new DocumentosReceber(brabevexPb);
            DocumentosReceber docSubstituto = new DocumentosReceber(brabevexPb);
            Renegociacao renegociacao = new Renegociacao(brabevexPb);
            StatusDocumentosReceber  statusDocReceber  = new StatusDocumentosReceber (brabevexPb);
            LancamentoComplRenegociacao lancamentoCompRenegociacao = new LancamentoComplRenegociacao(brabevexPb);
            UtilitariosContasReceber utillReceber = new UtilitariosContasReceber(brabevexPb);
            decimal totalSubstituido = 0;
            String flagFinalizado = "";
            DataSet dsSubstituicoes = new DataSet();

            // The reader prohibits DTDs and has no resolver, so the input cannot pull in DTDs or
            // external resources; its first table must hold DocumentoFilho and ValorSubstituicao
            // columns.
            if (XMLDocumentos != "")
            {
                XmlReaderSettings configuracaoLeitura = new XmlReaderSettings();
                configuracaoLeitura.DtdProcessing = DtdProcessing.Prohibit;
                configuracaoLeitura.XmlResolver = null;
                dsSubstituicoes.ReadXml(XmlReader.Create(new StringReader(XMLDocumentos), configuracaoLeitura), XmlReadMode.ReadSchema);
            }

            // The company code comes from the session hashtable key EmpresaCorrente; the loaded
            // utilities supply TipoDSubstituicao for the complementary entry.
            utillReceber.FiltroEmpresa = ((System.Collections.Hashtable)base.Thread.Session.CustomValue)["EmpresaCorrente"].ToString();
            utillReceber.Load();

            documento.Load(idDocumento);

            if (documento.FiltroRenegociacao != null)
            {
                renegAnterior = (int)documento.FiltroRenegociacao.AutoId;
            }
            colSubstituicao.FilterByDocumentoPAI(documento);
            colSubstituicao.LoadSet();

            // Step 1 subtracts each existing link's value from the substituted document's used
            // amount and deletes the link, so saving the same selection again does not count it
            // twice.
            foreach (SubstituicaoDocumentosReceber substituicoes in colSubstituicao)
            {
                substituicoes.DocumentoSubstituido.Edit();
                substituicoes.DocumentoSubstituido.ValorUtilizadoSubstituicao -= substituicoes.ValorSubstituido;
                substituicoes.DocumentoSubstituido.Update(true);
                substituicoes.Delete();
            }

            
            // Passo 2 criar as novas substituições
            // Este DocumentoPai, já define qual será o Estorno ou Valor a receber.

            if (XMLDocumentos != "")
            {
                // The link and substitute entities are reused for each row, so Clear and CreateNew
                // reset the link before its fields are set; totalSubstituido sums every row's
                // value.
                for (int p = 0; p < dsSubstituicoes.Tables[0].Rows.Count; p++)
                {
                    
                    substituicao.Clear();
                    substituicao.CreateNew();
                    substituicao.DocumentoPAI = documento;
                    docSubstituto.Load(Convert.ToInt32(dsSubstituicoes.Tables[0].Rows[p]["DocumentoFilho"]));
                    substituicao.DocumentoSubstituido = docSubstituto;
                    substituicao.ValorSubstituido = Convert.ToDecimal(dsSubstituicoes.Tables[0].Rows[p]["ValorSubstituicao"]);
                    totalSubstituido += substituicao.ValorSubstituido;
                    substituicao.Update(true);

                    substituicao.DocumentoSubstituido.Edit();
                    substituicao.DocumentoSubstituido.ValorUtilizadoSubstituicao += substituicao.ValorSubstituido;
                    substituicao.DocumentoSubstituido.Update(true);
                    // Records on the substitute document that it is now covering part of the
                    // parent.
                    CriarHistoricoSubstituto(documento, docSubstituto);
                   
                }

                // flagFinalizado becomes MAX when the total exceeds the parent's total, MIN when
                // it falls short, and stays empty when they are equal.
                if (totalSubstituido > documento.TotalaReceber)
                {
                    flagFinalizado = "MAX";
                }

                if (totalSubstituido < documento.TotalaReceber)
                {
                    flagFinalizado = "MIN";
                }
                substituicao.DocumentoPAI.Edit();
                // Example: with a parent total of 1000 and rows of 600 and 600, the total is 1200,
                // the flag is MAX and SaldoSubstituido is capped at 1000; with a single 600 row
                // the flag is MIN, SaldoSubstituido is 600 and ValorFinalNegociado is 400.
                substituicao.DocumentoPAI.SaldoSubstituido = flagFinalizado != "MAX" ? totalSubstituido : documento.TotalaReceber;
                substituicao.DocumentoPAI.Update(true);
                // The C status loaded here is applied only when the total substituted exactly
                // equals the parent's total.
                statusDocReceber.Codigo = "C";
                statusDocReceber.Load();
                renegociacao.DocumentoReceberRenegociacao = documento;
                renegociacao.DatadeBase = DateTime.Now;
                renegociacao.NovoVencimento = renegociacao.DatadeBase;
                renegociacao.ValoraReceber = documento.TotalaReceber;
                renegociacao.ValorFinalNegociado = flagFinalizado != "MAX" ? documento.TotalaReceber - totalSubstituido : documento.TotalaReceber;
                // The renegotiated entries total is stored as the negative of the uncapped sum.
                renegociacao.TotalLancamentosRenegociados = -totalSubstituido;
            }

            // Any other total, including 0 when the XML is empty and the parent's total is not 0,
            // sets the parent to PD.
            if (totalSubstituido == documento.TotalaReceber)
            {
                documento.Edit();
                documento.StatusDocumento = statusDocReceber;
                documento.Update(true);
            }
            else
            {
                statusDocReceber.Clear();
                statusDocReceber.Codigo = "PD";
                statusDocReceber.Load();
                documento.Edit();
                documento.StatusDocumento = statusDocReceber;
                documento.Update(true);
            }

            if (XMLDocumentos != "")
            {
                // The renegotiation is only persisted here, after its fields were filled in step
                // 2, and the complementary entry points to it using the capped value.
                renegociacao.CreateNew();
                renegociacao.Update(true);
                lancamentoCompRenegociacao.CreateNew();
                lancamentoCompRenegociacao.RenegociacaoLancamento = renegociacao;
                lancamentoCompRenegociacao.TipoCDRenegociacao = utillReceber.TipoDSubstituicao;
                lancamentoCompRenegociacao.ValorNegociado = flagFinalizado != "MAX" ? totalSubstituido : documento.TotalaReceber;
                lancamentoCompRenegociacao.Update(true);
                // Returns the renegotiation key only when the flag is MIN or MAX, so an exact
                // match returns 0.
                idRetorno = flagFinalizado != "" ? Convert.ToInt32(renegociacao.PKey) : 0;

                CriarHistoricoSubstituicao((int)renegociacao.AutoId, documento, "N");
            }
            else
            {
                // Clearing resets the substituted balance and the renegotiated total and detaches
                // the renegotiation, then logs the cancellation against renegAnterior, which is 0
                // when there was none.
                documento.Edit();
                documento.SaldoSubstituido = 0;
                documento.TotalaReceberRenegociado = 0;
                documento.FiltroRenegociacao = null;
				documento.Update(true);

                CriarHistoricoSubstituicao(renegAnterior, documento, "C");
            }

            brabevexPb.Transaction.Commit();
            
            }
            catch (Exception e)
            {
                // Raise registers the error under PACOTE_ERRO with code 1, and the rethrown
                // exception carries FullDescription rather than the original exception.
                brabevexPb.Transaction.RollBack();
                base.Thread.Exception.Raise(PACOTE_ERRO, 1, e.Message);
                throw new System.Exception(base.Thread.Exception.FullDescription);
            }
            return idRetorno;
        }

        /// <summary>
        /// Repeats step 1 of Substitui and resets the parent to PD inside its own transaction; the
        /// renegotiation id is read before FiltroRenegociacao is cleared so the history can name
        /// it.
        /// </summary>
        public void DeletarSubstituicao(int docPai)
        {
            brabevexPb.BeginTransaction();
            try
            {
                DocumentosReceber  documentoReceber  = new DocumentosReceber (brabevexPb);
                SubstituicoesDocumentosReceber colSubstituicoes = new SubstituicoesDocumentosReceber(brabevexPb);

                documentoReceber.Load(docPai);

                colSubstituicoes.FilterByDocumentoPAI(documentoReceber);
                colSubstituicoes.LoadSet();

                foreach (SubstituicaoDocumentosReceber  substituicoes in colSubstituicoes)
                {
                    substituicoes.DocumentoSubstituido.Edit();
                    substituicoes.DocumentoSubstituido.ValorUtilizadoSubstituicao -= substituicoes.ValorSubstituido;
                    substituicoes.DocumentoSubstituido.Update(true);
                    substituicoes.Delete();
                }

                StatusDocumentosReceber  statusDocReceber  = new StatusDocumentosReceber (brabevexPb);
                statusDocReceber.Codigo = "PD";
                statusDocReceber.Load();

                int renegAnterior = (int)documentoReceber.FiltroRenegociacao.AutoId;

                documentoReceber.Edit();
                documentoReceber.StatusDocumento = statusDocReceber;
                documentoReceber.TotalaReceberRenegociado = 0;
                documentoReceber.SaldoSubstituido = 0;
                documentoReceber.FiltroRenegociacao = null;
                documentoReceber.Update(true);

                CriarHistoricoSubstituicao(renegAnterior, documentoReceber, "C");

                brabevexPb.Transaction.Commit();
            }
            catch (Exception e)
            {
                brabevexPb.Transaction.RollBack();
                // Any failure is rolled back and rethrown with a fixed prefix followed by the
                // original message.
                throw new System.Exception("Não foi possivel Cancelar Substituição. Original:" + e.Message);
            }
        }

        /// <summary>
        /// Writes a history entry on the parent: NC equal to N gives the generic substitution text;
        /// any other value gives the cancellation text naming the renegotiation loaded by reneg.
        /// </summary>
        private void CriarHistoricoSubstituicao(int reneg, DocumentosReceber doc, string NC)
        {   
            HistoricoDocumentosReceber historicoDocumentoreceber = new HistoricoDocumentosReceber(brabevexPb);
            Renegociacao renegociacao = new Renegociacao(brabevexPb);
            renegociacao.Load(reneg);

            historicoDocumentoreceber.DocumentoReceberHistorico = doc;
            historicoDocumentoreceber.DataHora = DateTime.Now;

            if (NC != "N")
            {
                historicoDocumentoreceber.DescricaoHistorico = "Substituição Cancelada. A Renegociacao Nº" + renegociacao.AutoId + " Desvinculada";
            }
            else
            {
                historicoDocumentoreceber.DescricaoHistorico = "O Documento sofreu Substituições.";
            }

            historicoDocumentoreceber.CreateNew();
            historicoDocumentoreceber.Update();
        }

        /// <summary>
        /// Writes a history entry on the substitute document that names the parent by its
        /// NumeroDocumento.
        /// </summary>
        private void CriarHistoricoSubstituto(DocumentosReceber documento, DocumentosReceber documentosubs)
        {
            HistoricoDocumentosReceber  historicoDocumentoreceber  = new HistoricoDocumentosReceber (brabevexPb);

            historicoDocumentoreceber.DocumentoReceberHistorico = documentosubs;
            historicoDocumentoreceber.DataHora = DateTime.Now;
            historicoDocumentoreceber.DescricaoHistorico = "Este documento está Substituindo Valor, no Documento Nº " + documento.NumeroDocumento + ".";

            historicoDocumentoreceber.CreateNew();
            historicoDocumentoreceber.Update();
        }
        
        #endregion
    }
}
