/*
 * Fills the shared object-tree DataSet with bank documents that match the caller's filters and, in
 * form and tree views, has eight child data-flow forms add the rows linked to each document.
 * FilterObjects loads a DocumentosBancos set, and each object not yet in the document table
 * becomes a row whose reference fields are resolved against "Type_" tables of the same DataSet.
 * The child forms write into that same objTree, each given a filter on the parent document's key,
 * so one call fills the document table and its related tables together. On exit the child
 * providers, the filter set and the object set are disposed, and a failure is recorded on the
 * thread's exception before it is rethrown.
 */
#pragma warning disable 1591
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Controladoria.Contabilidade.InterfaceSv;
using PelsaZa.SGE.Entidade;
using System;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
namespace PelsaZa.SGE.Financeiro.Bancos.FronteiraSv
{
	public partial class FrmDocumentoBancosSv: BrabevexDataEntrySv
	{
		#region FillObjectTree
		/// <summary>
		/// objTree is both input and output: the document table named by brabevexTableName and the
		/// "Type_" tables must already exist in it, and rows are only added, never replaced.
		/// customPar is forwarded to FilterObjects and InstallTypeObject, and it seeds the value
		/// handed to the child forms.
		/// </summary>
		public override void FillObjectTree(DataSet objTree, DataSet filters
			, string[] sorts, bool editMode, Int16 topLimit
			, bool useLike, Int16 bookmark, Brabevex.Collections.BrabevexHashTable types
			, ref object customPar)
		{
			// Declared outside the try so the outer finally can dispose it even when construction
			// or filtering throws.
			DocumentosBancos objSet = null;
			
			try 
			{
				objSet = new PelsaZa.SGE.Entidade.DocumentosBancos(brabevexPb);
				// Runs the query with the caller's filters, sorts, limit and bookmark, and
				// positions objSet on its first result; nothing below queries again.
				FilterObjects(filters, sorts, editMode, topLimit, useLike, bookmark, objSet, ref customPar);
				// With no results the whole fill is skipped: no child providers are created and
				// objTree is left as it was.
				if(objSet.HasObjects) 
				{
					// DataTable lookups by name return null for a missing table, so a missing
					// document table only fails later, when Rows.Find is called on it.
					DataTable objDataTable = objTree.Tables[brabevexTableName];
					DataRow objRow;
					object objPkey; 
					DocumentoBancos obj = null;
					// Receives the type metadata rows written by InstallTypeObject for each
					// document.
					DataTable objTypeDataTable = objTree.Tables["Type_" + brabevexTableName];
					DataTable moedaAplicacaofk_DataTable = objTree.Tables["Type_PelsaZa.OfficeManager.Entidade.Moeda"];
					// The same type table is fetched again for ContaContabil's neighbours.
					// ContaCaixaDocumento and ContaCaixaLancar share
					// "Type_PelsaZa.SGE.Entidade.ContaCaixa", and Tipo and
					// TipoDocumentoContrapartida likewise share one table.
					DataTable contaCaixaDocumentofk_DataTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.ContaCaixa"];
					DataTable tipofk_DataTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.TipoDocumentoBancario"];
					DataTable contaCaixaLancarfk_DataTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.ContaCaixa"];
					DataTable tipoDocumentoContrapartidafk_DataTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.TipoDocumentoBancario"];
					DataTable documentoOrigemfk_DataTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.DocumentoBancos"];
					DataTable contaContabilfk_DataTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.Conta"];
					DataTable docBaixafk_DataTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.DocumentoBaixa"];
					DataTable docRecebimentofk_DataTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.Recebimento"];
					DataTable convenniofk_DataTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.Convenio"];
					DataTable adiantamentoReapresentadofk_DataTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.DocumentosReceber"];
					DataTable bancoClientefk_DataTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.Banco"];
					DataTable bandeirafk_DataTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.BandeiraCartao"];
					DataTable naturezafk_DataTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.Natureza"];
					DataTable naturezaContrapartidafk_DataTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.Natureza"];
					
										
					// Each child provider is created once, before the loop, and reused for every
					// document, so its cost does not grow with the number of results. The second
					// argument names the child relation; the last passes on this form's activation
					// info.
					IBrabevexDataFlowSv frmPagamentos = GetIDataFlowSvProvider(new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPagamentoBCSv", "PelsaZa.SGE.Financeiro.Bancos.FronteiraSv", "FrmPagamentoBCSv", "", "frm:1203", ""), "Pagamentos", base.ActivationInfo);

					IBrabevexDataFlowSv frmCompromissos = GetIDataFlowSvProvider(new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCompromissoDocumentoBancosSv", "PelsaZa.SGE.Financeiro.Bancos.FronteiraSv", "FrmCompromissoDocumentoBancosSv", "", "frm:1469", ""), "Compromissos", base.ActivationInfo);

					IBrabevexDataFlowSv frmDocumentosReceber = GetIDataFlowSvProvider(new Brabevex.Reflection.BrabevexProviderInfo("", "FrmDocumentoReceberDocumentoBancosSv", "PelsaZa.SGE.Financeiro.Bancos.FronteiraSv", "FrmDocumentoReceberDocumentoBancosSv", "", "frm:1471", ""), "DocumentosReceber", base.ActivationInfo);

					IBrabevexDataFlowSv frmApuracao = GetIDataFlowSvProvider(new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPreLancBCApuracaoSv", "PelsaZa.SGE.Financeiro.Bancos.FronteiraSv", "FrmPreLancBCApuracaoSv", "", "frm:2330", ""), "Apuracao", base.ActivationInfo);

					IBrabevexDataFlowSv frmApuracaocp = GetIDataFlowSvProvider(new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPreLancBCApuracaoContraPartidaSv", "PelsaZa.SGE.Financeiro.Bancos.FronteiraSv", "FrmPreLancBCApuracaoContraPartidaSv", "", "frm:2452", ""), "ApuracaoContraPartida", base.ActivationInfo);

					IBrabevexDataFlowSv frmCompromisso = GetIDataFlowSvProvider(new Brabevex.Reflection.BrabevexProviderInfo("", "FrmHistoricoBorderoSv", "PelsaZa.SGE.Financeiro.Bancos.FronteiraSv", "FrmHistoricoBorderoSv", "", "frm:2600", ""), "Compromisso", base.ActivationInfo);

                    IBrabevexDataFlowSv frmHistoricoPagamento = GetIDataFlowSvProvider(new Brabevex.Reflection.BrabevexProviderInfo("", "FrmHistoricoDocBancoSv", "PelsaZa.SGE.Financeiro.Bancos.FronteiraSv", "FrmHistoricoDocBancoSv", "", "frm:2936", ""), "HistoricoPagamento", base.ActivationInfo);

					IBrabevexDataFlowSv frmEstornoPagamento = GetIDataFlowSvProvider(new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEstornoPagamentoSv", "PelsaZa.SGE.Financeiro.Bancos.FronteiraSv", "FrmEstornoPagamentoSv", "", "frm:4561", ""), "PagamentosEstornados", base.ActivationInfo);

					// One filter DataSet is shared by all child calls and is cleared before most
					// of them, so criteria from one child do not reach the next.
					DataSet customFilter = BrabevexFilter.MountSet(true);
					// Left null, so child forms get no sort order from this form.
					string[] subSorts = null;

					try 
					{
						// Cursor-style walk: the loop ends only when MoveNext at the bottom
						// carries objSet past its last object, and that call runs on every pass,
						// skipped rows included.
						while( !objSet.IsAfterLast ) 
						{
							obj = objSet.CurrentObject;
							// Rows.Find needs the table to have a primary key. An object whose key
							// is already present is skipped entirely, row and children, so a
							// repeat call or a document reached through another path adds no
							// duplicate.
							if ( objDataTable.Rows.Find(obj.PKey) == null )
							{
								// This key, not obj.PKey, is the one written into every child
								// filter below.
								objPkey = BrabevexGetObjectPK(obj); 
								// Type metadata is installed per object only when brabevexAddObjCols
								// is set.
								if ( brabevexAddObjCols )
								{
									InstallTypeObject(objTypeDataTable, obj, objPkey, false, true, customPar);
								}
								// Fields are set on a detached row and the row is added only after
								// all of them are set.
								objRow = objDataTable.NewRow();  
								SetRowField(objRow, "AutoId", obj, obj.AutoId, 0); 
								SetRowField(objRow, "Numero", obj, obj.Numero, 0);
								SetRowField(objRow, "Operacao",  obj, obj.Operacao, 0);
								// The extra table argument is given for reference fields, whose
								// values are looked up in the matching "Type_" table.
								SetRowField(objRow, "ContaCaixaDocumento", obj, obj.ContaCaixaDocumento, 0, contaCaixaDocumentofk_DataTable); 
								SetRowField(objRow, "Tipo", obj, obj.Tipo, 0 , tipofk_DataTable); 
								SetRowField(objRow, "Natureza", obj, obj.Natureza, 0 , naturezafk_DataTable); 
								SetRowField(objRow, "DocumentoOrigem", obj, obj.DocumentoOrigem, 0 , documentoOrigemfk_DataTable); 
								SetRowField(objRow, "Data", obj, obj.Data, 0); 
								SetRowField(objRow, "DataLancamento", obj, obj.DataLancamento, 0);
								SetRowField(objRow, "Valor",  obj, obj.Valor, 0);
								SetRowField(objRow, "Historico", obj, obj.Historico, 0);
								SetRowField(objRow, "Situacao", obj, obj.Situacao, 0);
								SetRowField(objRow, "PortadorCheque", obj, obj.PortadorCheque, 0);
								SetRowField(objRow, "LocalCheque", obj, obj.LocalCheque, 0);
								SetRowField(objRow, "Convenio", obj, obj.Convenio, 0, convenniofk_DataTable); 
								SetRowField(objRow, "TipoServicoBordero", obj, obj.TipoServicoBordero, 0);
								SetRowField(objRow, "TipoLancamento", obj, obj.TipoLancamento, 0);
								SetRowField(objRow, "MoedaAplicacao", obj, obj.MoedaAplicacao, 0 , moedaAplicacaofk_DataTable); 
								SetRowField(objRow, "ValorAplicado",  obj, obj.ValorAplicado, 0);
								SetRowField(objRow, "SituacaoAplicacao", obj, obj.SituacaoAplicacao, 0);
								SetRowField(objRow, "DataVecimento", obj, obj.DataVecimento, 0); 
								SetRowField(objRow, "ContaCaixaLancar", obj, obj.ContaCaixaLancar, 0, contaCaixaLancarfk_DataTable); 
								SetRowField(objRow, "TipoDocumentoContrapartida", obj, obj.TipoDocumentoContrapartida, 0 , tipoDocumentoContrapartidafk_DataTable); 
								SetRowField(objRow, "NumeroDocumentoContrapartida", obj, obj.NumeroDocumentoContrapartida, 0); 
								SetRowField(objRow, "DocBaixa", obj, obj.DocBaixa, 0, docBaixafk_DataTable); 
								SetRowField(objRow, "DocRecebimento", obj, obj.DocRecebimento, 0 , docRecebimentofk_DataTable); 
								SetRowField(objRow, "AdiantamentoReapresentado", obj, obj.AdiantamentoReapresentado, 0, adiantamentoReapresentadofk_DataTable); 
								SetRowField(objRow, "ValorReapresentado", obj, obj.ValorReapresentado, 0);
								SetRowField(objRow, "BancoCliente", obj, obj.BancoCliente, 0 , bancoClientefk_DataTable); 
								SetRowField(objRow, "AgenciaCliente", obj, obj.AgenciaCliente, 0); 
								SetRowField(objRow, "ContaCliente", obj, obj.ContaCliente, 0); 
								SetRowField(objRow, "NumeroChequeCartao", obj, obj.NumeroChequeCartao, 0); 
								SetRowField(objRow, "NomeTitularChequeCartao", obj, obj.NomeTitularChequeCartao, 0); 
								SetRowField(objRow, "CPFCNPJTitularCheque", obj, obj.CPFCNPJTitularCheque, 0); 
								SetRowField(objRow, "DataEmissaoCheque", obj, obj.DataEmissaoCheque, 0);
								SetRowField(objRow, "DataVencimentoCheque", obj, obj.DataVencimentoCheque, 0); 
								SetRowField(objRow, "AlineaPrimeiraReapresentacaoCh", obj, obj.AlineaPrimeiraReapresentacaoCh, 0); 
								SetRowField(objRow, "DataPrimeiraReapresentacaoCh", obj, obj.DataPrimeiraReapresentacaoCh, 0);
								SetRowField(objRow, "AlineaSegundaReapresentacaoCh", obj, obj.AlineaSegundaReapresentacaoCh, 0); 
								SetRowField(objRow, "DataSegundaReapresentacaoCh", obj, obj.DataSegundaReapresentacaoCh, 0);
								SetRowField(objRow, "Bandeira", obj, obj.Bandeira, 0 , bandeirafk_DataTable); 
								SetRowField(objRow, "MesAnoValidadeCartao", obj, obj.MesAnoValidadeCartao, 0);
								SetRowField(objRow, "TipoCartao", obj, obj.TipoCartao, 0);
								SetRowField(objRow, "NumeroBanco", obj, obj.NumeroBanco, 0); 
								SetRowField(objRow, "DataConciliacao", obj, obj.DataConciliacao, 0);

								SetRowField(objRow, "CPMF", obj, obj.CPMF, 0); 
								SetRowField(objRow, "FiltroEmpresa", obj, obj.FiltroEmpresa, 0);
																
								// Fills the framework's own columns after the entity fields and
								// before the row is added.
								FillBrabevexColumns(objRow, obj);

                                // Built anew for each document, so the interface check is made
                                // once per row.
                                ControleSistema controleSistema = new ControleSistema(brabevexPb);
                                // The ContaContabil column is filled only while the interface
                                // between these two modules is active; otherwise it keeps whatever
                                // value NewRow gave it.
                                if (controleSistema.InterfaceEstaAtiva("BC", "CT"))
                                {
                                    GeradorPreLancamentosBancos gerador = new GeradorPreLancamentosBancos(brabevexPb);
                                    // The account is worked out from the document by the
                                    // pre-posting generator, not read from a stored field, and
                                    // goes through the same reference-field path as the others.
                                    Conta contaContabilObj = gerador.RecuperarContaContabil(obj);
                                    SetRowField(objRow, "ContaContabil", obj, contaContabilObj, 0, contaContabilfk_DataTable);
                                }

								// NaturezaContrapartida is set only when the document has a
								// counterpart; without one the column keeps its NewRow value.
								if(obj.DocumentoContraPartida != null)
								{
									SetRowField(objRow, "NaturezaContrapartida", obj, obj.DocumentoContraPartida.Natureza, 0 , naturezaContrapartidafk_DataTable); 
								}
								
								// The row joins the table before the children are filled, so it is
								// already in place when child rows that point back to it are
								// added.
								objDataTable.Rows.Add(objRow); 
							
								// Grid-style views get only the document rows; child tables are
								// filled only for form and tree views.
								if(brabevexActivationInfo.View == Brabevex.ActivationInfo.FormView.FormView 
									|| brabevexActivationInfo.View == Brabevex.ActivationInfo.FormView.TreeView) 
								{
									// Recomputed for every document. Because it is passed by ref
									// to each child in turn, a child that changes it hands the new
									// value to the children after it.
									object subCustomPar = customPar;
									// When a counterpart document is positioned, its AutoId
									// replaces customPar as the value sent to the children.
									if(obj.DocContraPartida.CurrentObject != null)
									{
										subCustomPar = obj.DocContraPartida.CurrentObject.AutoId;
									}
									// Removes the criteria left by the previous document before
									// this document's filters are built.
									ClearLinkFilters(customFilter);
								
									#region POSICIONAR SEMPRE PELO DOC PAI
									// Every child form is filtered by this document's key taken
									// from BrabevexGetObjectPK, not by obj.PKey. Each child form uses
									// its own link column name: Documento, DocumentoBC,
									// DocumentoEstorno, Bordero or DocumentoPagCancelado.
									AddChildLinkFilter(customFilter, "", "Documento", "=",  objPkey, "", "", "");
									// The is test on a variable already of this interface type is
									// false only for a null provider, and then this child is
									// skipped.
									if(frmPagamentos is IBrabevexDataFlowSv)
									{
										IBrabevexDataFlowSv frmPagamentosdf = (IBrabevexDataFlowSv)frmPagamentos;
										// All child calls share the same settings: no edit mode, a
										// limit of -1, no LIKE matching, bookmark 0, and the
										// caller's types table.
										frmPagamentosdf.FillObjectTree(objTree, customFilter, subSorts, false, -1, false, 0, types, ref subCustomPar);
									}
									#endregion

									#region POSICIONAR SEMPRE PELO DOC PAI
									ClearLinkFilters(customFilter);
									AddChildLinkFilter(customFilter, "", "Documento", "=",  objPkey, "", "", "");
									if(frmCompromissos is IBrabevexDataFlowSv)
									{
										IBrabevexDataFlowSv frmCompromissosdf = (IBrabevexDataFlowSv)frmCompromissos;
										frmCompromissosdf.FillObjectTree(objTree, customFilter, subSorts, false, -1, false, 0, types, ref subCustomPar);
									}
									#endregion
									
									#region POSICIONAR SEMPRE PELO DOC PAI
									ClearLinkFilters(customFilter);
									// Receivable documents are linked through DocumentoBC rather
									// than Documento.
									AddChildLinkFilter(customFilter, "", "DocumentoBC", "=",  objPkey, "", "", "");
									if(frmDocumentosReceber is IBrabevexDataFlowSv)
									{
										IBrabevexDataFlowSv frmDocumentosReceberdf = (IBrabevexDataFlowSv)frmDocumentosReceber;
										frmDocumentosReceberdf.FillObjectTree(objTree, customFilter, subSorts, false, -1, false, 0, types, ref subCustomPar);
									}
									#endregion
																		
									#region POSICIONAR SEMPRE PELO DOC PAI
									ClearLinkFilters(customFilter);
									AddChildLinkFilter(customFilter, "", "DocumentoApuracao", "=",  objPkey, "", "", "");
									// Two criteria are combined here: the apuracao key and
									// ValidadorContrapartida equal to "C". The counterpart child
									// further down uses "D" instead.
									AddChildLinkFilter(customFilter, "", "ValidadorContrapartida", "=",  "C", "C", "C", "C"); 
									if(frmApuracao is IBrabevexDataFlowSv)
									{
										IBrabevexDataFlowSv frmApuracaodf = (IBrabevexDataFlowSv)frmApuracao;
										frmApuracaodf.FillObjectTree(objTree, customFilter, subSorts, false, -1, false, 0, types, ref subCustomPar);
									}
									#endregion													

                                    #region POSICIONAR SEMPRE PELO DOC PAI
                                    ClearLinkFilters(customFilter);
                                    // Payment history is linked by DocumentoEstorno.
                                    AddChildLinkFilter(customFilter, "", "DocumentoEstorno", "=", objPkey, "", "", "");
                                    if (frmHistoricoPagamento is IBrabevexDataFlowSv)
                                    {
                                        IBrabevexDataFlowSv frmHistoricoPagamentodf = (IBrabevexDataFlowSv)frmHistoricoPagamento;
                                        frmHistoricoPagamentodf.FillObjectTree(objTree, customFilter, subSorts, false, -1, false, 0, types, ref subCustomPar);
                                    }
                                    #endregion

                                    #region POSICIONAR SEMPRE PELO DOC PAI
                                    // No call follows this region. The filter it builds, with
                                    // ValidadorContrapartida "D", is carried into the next region,
                                    // because no ClearLinkFilters comes between them.
                                    ClearLinkFilters(customFilter);
                                    AddChildLinkFilter(customFilter, "", "DocumentoApuracao", "=", objPkey, "", "", "");
                                    AddChildLinkFilter(customFilter, "", "ValidadorContrapartida", "=", "D", "D", "D", "D");
									#endregion

									#region POSICIONAR SEMPRE PELO DOC PAI
									// Adds the apuracao key on top of the criteria still in the
									// filter, so the counterpart apuracao child receives the "D"
									// criterion as well.
									AddChildLinkFilter(customFilter, "", "DocumentoApuracao", "=",  objPkey, "", "", "");
									if(frmApuracaocp is IBrabevexDataFlowSv)
									{
										IBrabevexDataFlowSv frmApuracaocpdf = (IBrabevexDataFlowSv)frmApuracaocp;
										frmApuracaocpdf.FillObjectTree(objTree, customFilter, subSorts, false, -1, false, 0, types, ref subCustomPar);
									}
									#endregion													
																		
									#region POSICIONAR SEMPRE PELO DOC PAI
									ClearLinkFilters(customFilter);
									// The compromisso history child is linked by the Bordero
									// column.
									AddChildLinkFilter(customFilter, "", "Bordero", "=",  objPkey, "", "", "");
									if(frmCompromisso is IBrabevexDataFlowSv)
									{
										IBrabevexDataFlowSv frmCompromissodf = (IBrabevexDataFlowSv)frmCompromisso;
										frmCompromissodf.FillObjectTree(objTree, customFilter, subSorts, false, -1, false, 0, types, ref subCustomPar);
									}
									#endregion
									
									#region POSICIONAR SEMPRE PELO DOC PAI
									ClearLinkFilters(customFilter);
									// Cancelled-payment history is linked by
									// DocumentoPagCancelado, the last child filled for each
									// document.
									AddChildLinkFilter(customFilter, "", "DocumentoPagCancelado", "=",  objPkey, "", "", "");
									if(frmEstornoPagamento is IBrabevexDataFlowSv)
									{
										IBrabevexDataFlowSv frmEstornoPagamentodf = (IBrabevexDataFlowSv)frmEstornoPagamento;
										frmEstornoPagamentodf.FillObjectTree(objTree, customFilter, subSorts, false, -1, false, 0, types, ref subCustomPar);
									}
									#endregion

                                }
							}
							// Moves to the next object whether or not a row was added, which keeps
							// the loop from stalling on a skipped object.
							objSet.MoveNext(); 
						} 
					} 
					catch  
					{ 
						throw; 
					} 
					finally 
					{ 
						// Runs on success and on failure alike, dropping the table references
						// before the child providers are disposed.
						objDataTable = null; 
						objRow = null;
						objTypeDataTable = null;
						documentoOrigemfk_DataTable = null;
						contaCaixaDocumentofk_DataTable = null;
						moedaAplicacaofk_DataTable = null;
						tipofk_DataTable = null;
						docBaixafk_DataTable = null;
						docRecebimentofk_DataTable = null;
						contaCaixaLancarfk_DataTable = null;
						contaContabilfk_DataTable = null;
						convenniofk_DataTable = null;
						bancoClientefk_DataTable = null;
						bandeirafk_DataTable = null;
						tipoDocumentoContrapartidafk_DataTable = null;

						((IDisposable)frmPagamentos).Dispose();
						// Each provider is disposed through IDisposable and the reference cleared,
						// in the order the providers were created.
						frmPagamentos = null;


						((IDisposable)frmCompromissos).Dispose();
						frmCompromissos = null;

						((IDisposable)frmDocumentosReceber).Dispose();
						frmDocumentosReceber = null;

						((IDisposable)frmApuracao).Dispose();
						frmApuracao = null;

						((IDisposable)frmApuracaocp).Dispose();
						frmApuracaocp = null;

						((IDisposable)frmCompromisso).Dispose();
						frmCompromisso = null;

                        ((IDisposable)frmHistoricoPagamento).Dispose();
                        frmHistoricoPagamento = null;

						((IDisposable)frmEstornoPagamento).Dispose();
						frmEstornoPagamento = null;

						// The shared filter set is disposed here, after the last child that used
						// it.
						customFilter.Dispose();
						customFilter = null;
					} 
				}
			}
			catch (Exception ex) 
			{
				// The error is raised only while the thread's exception has no number above zero.
				// An error already recorded further down, for example by a child form, passes up
				// without being overwritten, and a new one gets code 44 with this table's name and
				// the message.
				if (brabevexThread.Exception.Number <= 0) 
				{
					brabevexThread.Exception.Raise("BrabevexSv", 44, brabevexTableName + ", : " + ex.Message, ex);
				}
				// The original exception is rethrown in every case, so the caller still sees the
				// failure after it has been recorded.
				throw; 
			} 
			finally 
			{ 
				// Null when the DocumentosBancos constructor threw; otherwise the set is disposed,
				// whether the fill succeeded or failed.
				if(objSet != null)
				{
					objSet.Dispose(); 
					objSet = null; 
				}
			} 
		}
		#endregion
	}
}
