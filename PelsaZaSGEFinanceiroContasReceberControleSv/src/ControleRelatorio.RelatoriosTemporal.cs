/*
 * Builds a receivables report for one period, with one row per receivable document that has
 * receipts whose settlement date falls between the two dates, for the company held in the session.
 * Receipts come either from the documents named in the selection table or, when there is no
 * selection, from every settlement of the period. The first receipt seen for a document creates
 * its row, filling a shared 29-slot array from the document, an occurrence up to the end date, its
 * renegotiation, its cost centres and its renegotiation entries. Later receipts of the same
 * document only add their amounts to that row. The rows live in the table from GerarTabelaRetorno,
 * returned inside a DataSet.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Context;
using Brabevex.Server;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv
{
	public partial class ControleRelatorio : BrabevexControlSv
	{
		#region Método que Retorna a Tabela de Retorno para o C/S
		/// <summary>
		/// Método que Retorna a Tabela de Retorno
		/// </summary>
		/// <param name="selDocumentos">Parametro de Selecao</param>
		public DataSet GerarRelatoriosTemporal(DataSet selDocumentos, DateTime dtInicial, DateTime dtFim)
		{
			DataSet dsDocumentos = new DataSet("Documentos");
			DataTable selDoc = null;
			PreLancsCRApuracao dtCRApuracao = new PreLancsCRApuracao(brabevexPb);
			// Rows.Find below looks rows up by document AutoId alone, so this table needs a
			// one-column primary key holding that value; without a primary key Find throws.
			DataTable Retorno = (DataTable)GerarTabelaRetorno();
			DocumentosReceber documento = new DocumentosReceber(brabevexPb);
			Recebimentos docRecebimento = new Recebimentos(brabevexPb);
			DocumentosBaixas docBaixa = new DocumentosBaixas(brabevexPb);
			// One buffer is reused for every new row. Rows.Add copies its values into a fresh row,
			// so later writes to the array leave rows already added untouched. Its 29 slots follow
			// the table's column order, and the merge path addresses columns 15, 16 and 24 by the
			// same positions.
			object[] dt = new object[29];
			// A null selection and an empty first table both count as no selection, and then every
			// receipt of the period is reported.
			bool docSemParam = true;
			if(selDocumentos != null)
			{
				selDoc = selDocumentos.Tables[0];
				if(selDoc.Rows.Count != 0)
				{
					docSemParam = false;
				}
			}

			if(!docSemParam)
			{
				int idDoc = 0;
				// Each selected AutoId is handled on its own. The three reused collections are
				// cleared at the top of each pass, before new filters are set.
				for(int i = 0; i < selDoc.Rows.Count; i++)
				{
					idDoc = Convert.ToInt32(selDoc.Rows[i]["AutoId"]);
					documento.Clear();
					docBaixa.Clear();
					docRecebimento.Clear();
					documento.AutoId = idDoc;
					documento.Load();
					// The company comes from the session's Hashtable under EmpresaCorrente; a
					// missing key yields null and ToString throws. Settlements are limited to that
					// company and to receipt dates from dtInicial to dtFim inclusive.
					docBaixa.FilterByEmpresaBaixa(((System.Collections.Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"].ToString());
					docBaixa.FilterByDataRecebimento(">=", dtInicial);
					docBaixa.FilterByDataRecebimento("<=", dtFim);
					docBaixa.SortByDataRecebimento();
					docBaixa.LoadSet();
					// Filtering by both the period's settlements and the document leaves only this
					// document's receipts inside the period.
					docRecebimento.FilterByDocumentoBaixaRecebimento(docBaixa);
					docRecebimento.FilterByDocumentoReceberRecebimento(documento);
					docRecebimento.LoadSet();
					// Renegotiations with a base date in the period are loaded for each selected
					// document, even when it has no receipts there. The entries of the current
					// renegotiation then feed slot 28.
					Renegociacoes renegociacoes = new Renegociacoes(brabevexPb);
					renegociacoes.FilterByDatadeBase(">=", dtInicial);
					renegociacoes.FilterByDatadeBase("<=", dtFim);
					renegociacoes.FilterByDocumentoReceberRenegociacao(documento);
					renegociacoes.SortByDatadeBase(true);
					renegociacoes.SortByAutoId(true);
					renegociacoes.LoadSet();
					LancamentosComplRenegociacoes lancsRenegociacoesCorrente = new LancamentosComplRenegociacoes(brabevexPb);
					lancsRenegociacoesCorrente.FilterByRenegociacaoLancamento(renegociacoes.CurrentObject);
					lancsRenegociacoesCorrente.LoadSet();
					// Net value of the renegotiation entries: credits add and every other type
					// subtracts, so credits of 30 and 5 and a debit of 10 give 25.
					decimal valorOutrasMovimentacoes = 0;
					foreach(LancamentoComplRenegociacao movRenegociacao in lancsRenegociacoesCorrente)
					{
						if(movRenegociacao.TipoCDRenegociacao.CreditoDebito == "C")
						{
							valorOutrasMovimentacoes = valorOutrasMovimentacoes + movRenegociacao.ValorNegociado;
						}
						else
						{
							valorOutrasMovimentacoes = valorOutrasMovimentacoes - movRenegociacao.ValorNegociado;
						}
					}
					if(docRecebimento.HasObjects)
					{
						// Set when the new row's column 24 came from an occurrence whose type is
						// Ingresso, so that later receipts of the same document add their
						// principal to column 24. It is reset for each selected document, which
						// suffices here because all receipts in this pass share one document.
						bool somaPrincipalIngresso = false;
						foreach(Recebimento Recebimento1 in docRecebimento)
						{
							// Null means this document has no row yet and one is built; otherwise
							// only the amounts are merged.
							DataRow dr1 = Retorno.Rows.Find(new object[] {Recebimento1.DocumentoReceberRecebimento.AutoId});
							if(dr1 == null)
							{
								dt[0] = Recebimento1.DocumentoReceberRecebimento.AutoId;
								dt[1] = Recebimento1.DocumentoReceberRecebimento.EmpresaDocumento;
								dt[2] = Recebimento1.DocumentoReceberRecebimento.NumeroDocumento;
								dt[3] = Recebimento1.DocumentoReceberRecebimento.TipoDocumentoDocumento.EKey;
								dt[4] = Recebimento1.DocumentoReceberRecebimento.ClienteDocumento.PsFormat();
								Ocorrencias ocorrencias = new Ocorrencias(brabevexPb);
								// Occurrences have only an upper date bound, so those before
								// dtInicial still count. The current one after sorting supplies
								// the agent and the receipt type.
								ocorrencias.FilterByDataOcorrencia("<=", dtFim);
								ocorrencias.FilterByDocumentosReceberOcorrencia(Recebimento1.DocumentoReceberRecebimento);
								ocorrencias.SortByAutoId(true);
								ocorrencias.LoadSet();
								// The AgenteExtenso key is read from the thread's own CustomValue,
								// not the session's. It matters only when there is no occurrence,
								// where it picks the formatted receiving agent instead of its bare
								// code. With an occurrence, the formatted agent from it is used
								// either way.
								if(((System.Collections.Hashtable)Thread.CustomValue).ContainsKey("AgenteExtenso"))
								{
									if(ocorrencias.HasObjects)
									{
										dt[5] = ocorrencias.CurrentObject.AgenteRecebedorOcorrencia.PsFormat();
									}
									else
									{
										dt[5] = Recebimento1.DocumentoReceberRecebimento.FiltroAgenteRecebedor.PsFormat();
									}
								}
								else if(ocorrencias.HasObjects)
								{
									dt[5] = ocorrencias.CurrentObject.AgenteRecebedorOcorrencia.PsFormat();
								}
								else
								{
									dt[5] = Recebimento1.DocumentoReceberRecebimento.FiltroAgenteRecebedor.Codigo;
								}
								// Receipt type comes from the occurrence, or else from the
								// document's own receipt-type filter.
								if(ocorrencias.HasObjects)
								{
									dt[6] = ocorrencias.CurrentObject.TipoRecebimentoOcorrencia.EKey;
								}
								else
								{
									dt[6] = Recebimento1.DocumentoReceberRecebimento.FiltroTipoRecebimento.EKey;
								}
								// Slot 7 holds the renegotiation AutoId, or 0 when there is none.
								// Slot 23 likewise prefers that renegotiation's NovoVencimento
								// over the document's DataQuitacao.
								if(renegociacoes.HasObjects)
								{
									dt[7] = renegociacoes.CurrentObject.AutoId;
								}
								else
								{
									dt[7] = 0;
								}
								// A document without a commercial agent gets an empty string
								// rather than DBNull.
								if(Recebimento1.DocumentoReceberRecebimento.AgenteComercialDocumento != null)
								{
									dt[8] = Recebimento1.DocumentoReceberRecebimento.AgenteComercialDocumento.EKey;
								}
								else
								{
									dt[8] = "";
								}
								// Dates are cut to their date part, while slot 20 keeps the full
								// DataRecebimento of this first receipt's settlement.
								dt[9] = Recebimento1.DocumentoReceberRecebimento.DataEmissao.Date;
								dt[10] = Recebimento1.DocumentoReceberRecebimento.DataVencimentoDocumento.Date;
								dt[11] = Recebimento1.DocumentoReceberRecebimento.ValorDocumentoReceber;
								dt[12] = Recebimento1.DocumentoReceberRecebimento.Desconto;
								dt[13] = Recebimento1.DocumentoReceberRecebimento.TotalaReceber;
								dt[14] = Recebimento1.DocumentoReceberRecebimento.TotalaReceberRenegociado;
								// Slots 15 and 16 start from this receipt alone and grow in the
								// merge branch as further receipts of the document arrive.
								dt[15] = Recebimento1.ValorRecebidoRecebimento;
								dt[16] = Recebimento1.ValorPrincRecebidoRecebimento;
								dt[17] = Recebimento1.DocumentoReceberRecebimento.ValorDebitadoAdiantamento;
								dt[18] = Recebimento1.DocumentoReceberRecebimento.ObsComplementar;
								dt[19] = Recebimento1.DocumentoReceberRecebimento.StatusDocumento.EKey;
								dt[20] = Recebimento1.DocumentoBaixaRecebimento.DataRecebimento;
								dt[21] = Recebimento1.DocumentoReceberRecebimento.TotalPrincipalRecebido;
								dt[22] = Recebimento1.DocumentoReceberRecebimento.NaturezaDocumentosReceber.Apelido;
								if(renegociacoes.HasObjects)
								{
									dt[23] = renegociacoes.CurrentObject.NovoVencimento.Date;
								}
								else
								{
									dt[23] = Recebimento1.DocumentoReceberRecebimento.DataQuitacao.Date;
								}
								// Column 24 depends on its source. From an Ingresso occurrence it
								// is this receipt's principal, and the flag makes later receipts
								// add theirs, so receipts of 100 and 50 end at 150. From the
								// document's Ingresso filter it is already the document's
								// TotalPrincipalRecebido, say 400, and with the flag unset it
								// stays 400. Any non-Ingresso type gives 0.
								if(ocorrencias.HasObjects)
								{
									if(ocorrencias.CurrentObject.TipoRecebimentoOcorrencia.Ingresso)
									{
										somaPrincipalIngresso = true;
										dt[24] = Recebimento1.ValorPrincRecebidoRecebimento;
									}
									else
										dt[24] = 0m;
								}
								else
								{	
									if(Recebimento1.DocumentoReceberRecebimento.FiltroTipoRecebimento.Ingresso)
									{
										dt[24] = Recebimento1.DocumentoReceberRecebimento.TotalPrincipalRecebido;
									}
									else
										dt[24] = 0m;
								}
								dt[25] = Recebimento1.DocumentoReceberRecebimento.SaldoSubstituido;
								dt[26] = Recebimento1.DocumentoReceberRecebimento.ValorUtilizadoSubstituicao;
								// The reused apuracao collection is cleared and reloaded with this
								// document's entries before the cost centre text is built.
								dtCRApuracao.Clear();
								dtCRApuracao.FilterByDocumentoApuracao(Recebimento1.DocumentoReceberRecebimento);
								dtCRApuracao.LoadSet();
								// Cost centre descriptions are joined, each preceded by " * ", and
								// a description already present in the text is skipped. For
								// example, A, B, A gives " * A * B". The check matches whole
								// descriptions, so one contained inside an earlier one is still
								// listed.
								dt[27] = "";
								foreach(PreLancCRApuracao preLancCRApuracao in dtCRApuracao)
								{
									if(((dt[27].ToString() + " * ").IndexOf(" * " + preLancCRApuracao.CentroApuracao.Descricao + " * ")) == -1)
										dt[27] = (string)dt[27] + " * " + preLancCRApuracao.CentroApuracao.Descricao;
								}
								dt[28] = valorOutrasMovimentacoes;
								
								Retorno.Rows.Add(dt);
							}
							else
							{
								// Merge path: the stored values are converted back to decimal, and
								// this receipt's received and principal amounts are added.
								dr1.BeginEdit();
								dr1[15] = Convert.ToDecimal(dr1[15]) + Recebimento1.ValorRecebidoRecebimento;
								dr1[16] = Convert.ToDecimal(dr1[16]) + Recebimento1.ValorPrincRecebidoRecebimento;
								if(somaPrincipalIngresso)
									dr1[24] = Convert.ToDecimal(dr1[24]) + Recebimento1.ValorPrincRecebidoRecebimento;
								dr1.EndEdit();
							}
						}
					}
				}
			}
			else
			{
				// No selection: all of the company's settlements in the period are loaded,
				// together with every receipt in them, across any document.
				docBaixa.FilterByEmpresaBaixa(((System.Collections.Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"].ToString());
				docBaixa.FilterByDataRecebimento(">=", dtInicial);
				docBaixa.FilterByDataRecebimento("<=", dtFim);
				docBaixa.SortByDataRecebimento();
				docBaixa.LoadSet();
				docRecebimento.FilterByDocumentoBaixaRecebimento(docBaixa);
				docRecebimento.LoadSet();
				if(docRecebimento.HasObjects)
				{
					// Receipts of many documents interleave here, so the Ingresso flag is kept per
					// document AutoId in a Hashtable instead of one bool. A key is present only
					// for documents whose row took column 24 from an Ingresso occurrence.
					System.Collections.Hashtable somaPrincipalIngresso = new System.Collections.Hashtable();
					foreach(Recebimento Recebimento1 in docRecebimento)
					{
						// The renegotiation, occurrence and cost centre queries below run once per
						// document, when its row is first built; later receipts of that document
						// only merge amounts.
						DataRow dr1 = Retorno.Rows.Find(new object[] {Recebimento1.DocumentoReceberRecebimento.AutoId});
						if(dr1 == null)
						{
							Renegociacoes renegociacoes = new Renegociacoes(brabevexPb);
							renegociacoes.FilterByDatadeBase(">=", dtInicial);
							renegociacoes.FilterByDatadeBase("<=", dtFim);
							renegociacoes.FilterByDocumentoReceberRenegociacao(Recebimento1.DocumentoReceberRecebimento);
							renegociacoes.SortByDatadeBase(true);
							renegociacoes.SortByAutoId(true);
							renegociacoes.LoadSet();
							LancamentosComplRenegociacoes lancsRenegociacoesCorrente = new LancamentosComplRenegociacoes(brabevexPb);
							lancsRenegociacoesCorrente.FilterByRenegociacaoLancamento(renegociacoes.CurrentObject);
							lancsRenegociacoesCorrente.LoadSet();
							// Same credit-minus-debit sum as in the selected branch, taken from
							// the renegotiation of this receipt's document.
							decimal valorOutrasMovimentacoes = 0;
							foreach(LancamentoComplRenegociacao movRenegociacao in lancsRenegociacoesCorrente)
							{
								if(movRenegociacao.TipoCDRenegociacao.CreditoDebito == "C")
								{
									valorOutrasMovimentacoes = valorOutrasMovimentacoes + movRenegociacao.ValorNegociado;
								}
								else
								{
									valorOutrasMovimentacoes = valorOutrasMovimentacoes - movRenegociacao.ValorNegociado;
								}
							}
							dt[0] = Recebimento1.DocumentoReceberRecebimento.AutoId;
							dt[1] = Recebimento1.DocumentoReceberRecebimento.EmpresaDocumento;
							dt[2] = Recebimento1.DocumentoReceberRecebimento.NumeroDocumento;
							dt[3] = Recebimento1.DocumentoReceberRecebimento.TipoDocumentoDocumento.EKey;
							dt[4] = Recebimento1.DocumentoReceberRecebimento.ClienteDocumento.PsFormat();
							Ocorrencias ocorrencias = new Ocorrencias(brabevexPb);
							ocorrencias.FilterByDataOcorrencia("<=", dtFim);
							ocorrencias.FilterByDocumentosReceberOcorrencia(Recebimento1.DocumentoReceberRecebimento);
							ocorrencias.SortByAutoId(true);
							ocorrencias.LoadSet();
							// Slots 5 to 27 are filled by the same rules as in the
							// selected-documents branch.
							if(((System.Collections.Hashtable)Thread.CustomValue).ContainsKey("AgenteExtenso"))
							{
								if(ocorrencias.HasObjects)
								{
									dt[5] = ocorrencias.CurrentObject.AgenteRecebedorOcorrencia.PsFormat();
								}
								else
								{
									dt[5] = Recebimento1.DocumentoReceberRecebimento.FiltroAgenteRecebedor.PsFormat();
								}
							}
							else if(ocorrencias.HasObjects)
							{
								dt[5] = ocorrencias.CurrentObject.AgenteRecebedorOcorrencia.PsFormat();
							}
							else
							{
								dt[5] = Recebimento1.DocumentoReceberRecebimento.FiltroAgenteRecebedor.Codigo;
							}
							if(ocorrencias.HasObjects)
							{
								dt[6] = ocorrencias.CurrentObject.TipoRecebimentoOcorrencia.EKey;
							}
							else
							{
								dt[6] = Recebimento1.DocumentoReceberRecebimento.FiltroTipoRecebimento.EKey;
							}
							if(renegociacoes.HasObjects)
							{
								dt[7] = renegociacoes.CurrentObject.AutoId;
							}
							else
							{
								dt[7] = 0;
							}
							if(Recebimento1.DocumentoReceberRecebimento.AgenteComercialDocumento != null)
							{
								dt[8] = Recebimento1.DocumentoReceberRecebimento.AgenteComercialDocumento.EKey;
							}
							else
							{
								dt[8] = "";
							}
							dt[9] = Recebimento1.DocumentoReceberRecebimento.DataEmissao.Date;
							dt[10] = Recebimento1.DocumentoReceberRecebimento.DataVencimentoDocumento.Date;
							dt[11] = Recebimento1.DocumentoReceberRecebimento.ValorDocumentoReceber;
							dt[12] = Recebimento1.DocumentoReceberRecebimento.Desconto;
							dt[13] = Recebimento1.DocumentoReceberRecebimento.TotalaReceber;
							dt[14] = Recebimento1.DocumentoReceberRecebimento.TotalaReceberRenegociado;
							dt[15] = Recebimento1.ValorRecebidoRecebimento;
							dt[16] = Recebimento1.ValorPrincRecebidoRecebimento;
							dt[17] = Recebimento1.DocumentoReceberRecebimento.ValorDebitadoAdiantamento;
							dt[18] = Recebimento1.DocumentoReceberRecebimento.ObsComplementar;
							dt[19] = Recebimento1.DocumentoReceberRecebimento.StatusDocumento.EKey;
							dt[20] = Recebimento1.DocumentoBaixaRecebimento.DataRecebimento;
							dt[21] = Recebimento1.DocumentoReceberRecebimento.TotalPrincipalRecebido;
							dt[22] = Recebimento1.DocumentoReceberRecebimento.NaturezaDocumentosReceber.Apelido;
							if(renegociacoes.HasObjects)
							{
								dt[23] = renegociacoes.CurrentObject.NovoVencimento.Date;
							}
							else
							{
								dt[23] = Recebimento1.DocumentoReceberRecebimento.DataQuitacao.Date;
							}
							if(ocorrencias.HasObjects)
							{
								if(ocorrencias.CurrentObject.TipoRecebimentoOcorrencia.Ingresso)
								{
									// Records the document so that its later receipts add their
									// principal to column 24.
									somaPrincipalIngresso[Recebimento1.DocumentoReceberRecebimento.AutoId] = true;
									dt[24] = Recebimento1.ValorPrincRecebidoRecebimento;
								}
								else
									dt[24] = 0m;
							}
							else
							{	
								if(Recebimento1.DocumentoReceberRecebimento.FiltroTipoRecebimento.Ingresso)
								{
									dt[24] = Recebimento1.DocumentoReceberRecebimento.TotalPrincipalRecebido;
								}
								else
									dt[24] = 0m;
							}
							dt[25] = Recebimento1.DocumentoReceberRecebimento.SaldoSubstituido;
							dt[26] = Recebimento1.DocumentoReceberRecebimento.ValorUtilizadoSubstituicao;
							dtCRApuracao.Clear();
							dtCRApuracao.FilterByDocumentoApuracao(Recebimento1.DocumentoReceberRecebimento);
							dtCRApuracao.LoadSet();
							// Same de-duplicated cost centre text as above, rebuilt from the
							// reloaded collection.
							dt[27] = "";
							foreach(PreLancCRApuracao preLancCRApuracao in dtCRApuracao)
							{
								if(((dt[27].ToString() + " * ").IndexOf(" * " + preLancCRApuracao.CentroApuracao.Descricao + " * ")) == -1)
									dt[27] = (string)dt[27] + " * " + preLancCRApuracao.CentroApuracao.Descricao;
							}
							dt[28] = valorOutrasMovimentacoes;

							Retorno.Rows.Add(dt);
						}
						else
						{
							dr1.BeginEdit();
							dr1[15] = Convert.ToDecimal(dr1[15]) + Recebimento1.ValorRecebidoRecebimento;
							dr1[16] = Convert.ToDecimal(dr1[16]) + Recebimento1.ValorPrincRecebidoRecebimento;
							// Column 24 grows only for documents recorded in the Hashtable. Rows
							// whose column 24 came from the document total stay unchanged.
							if(somaPrincipalIngresso.ContainsKey(Recebimento1.DocumentoReceberRecebimento.AutoId))
								dr1[24] = Convert.ToDecimal(dr1[24]) + Recebimento1.ValorPrincRecebidoRecebimento;
							dr1.EndEdit();
						}
					}
				}
			}
			// The table is added after all rows are built; when no receipt matched, the DataSet
			// still holds it, empty.
			dsDocumentos.Tables.Add(Retorno);
			return dsDocumentos;
		}
		#endregion
	}
}
