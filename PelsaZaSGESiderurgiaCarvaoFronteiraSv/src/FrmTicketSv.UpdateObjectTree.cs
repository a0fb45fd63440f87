using System;
using System.Collections;
using System.Data;
using System.Threading;
using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Security;
using Brabevex.Server;
using Brabevex.Server.Exception;
using Brabevex.Server.Persistence;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;

using PelsaZa.SGE.Siderurgia.Carvao.ControleSv;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;
using PelsaZa.SGE.Siderurgia.Entidade;
using PelsaZa.SGE.Entidade;


namespace PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv
{
	/// <summary>
	/// Provedor do formulário FrmTicketSv.
	/// </summary>
	public partial class FrmTicketSv : global::Brabevex.Server.Forms.BrabevexDataEntrySv, IBrabevexSideSv
	{
#region Data Mining Methods

		/// <summary>
		/// Atualiza as informações de um nodo e seus descendentes de uma árvore dinâmica de dados nas camadas dos objetos negócio e dados.
		/// </summary>
		/// <param name="objTree">Árvore dinâmica de dados que contém o nodo a atualizado e seus descendentes.</param>
		/// <param name="rootNode">Nodo cujos dados serão atualizados e pelo qual percorre-se os descendentes da árvore.</param>
		/// <param name="parentNode">Nodo de pai do nodo a ser atualizado.</param>
		/// <param name="parentObj">Instância do objeto persistente referente ao nodo pai.</param>
		/// <param name="parentEventType">Identificação do evento que originou a exportação do nodo pai.</param>
		/// <param name="parentPK">Chave primária do objeto pai.</param>
		/// <param name="processedNodes">Nodos que foram processados na chamada atual.</param>
		/// <param name="rootEventType">Identificação do evento que originou a exportação do nodo atual.</param>
		/// <param name="rootPK">Valor da chave primária do objeto na raiz da árvore de dados.</param>
		/// <param name="rootPKProp">Identificação da propriedade na raiz que corresponde à chave primária.</param>
		/// <param name="customPar">Parâmetro de livre utilização e manipulação no nível da aplicação/camada.</param>
		/// <returns>Retorna o número de objetos atualizados na raiz.</returns>
		/// <seealso cref="UpdateObject"/>
		public override int UpdateObjectTree( DataSet objTree, DataRow rootNode, DataRow parentNode,
			 BrabevexPersistentObject parentObj, TELOSOBJECT_EVENT_TYPE parentEventType, Object parentPK, BrabevexHashTable processedNodes,			 
			out TELOSOBJECT_EVENT_TYPE rootEventType, out Object rootPK, out String rootPKProp, ref Object customPar )
		{
			Int32 updates = 0;

			BrabevexHashTable properties = null;
			Ticket obj = null;
			BrabevexHashTable dataMiningInfo = null;

			NotaFiscalFornecedor hist = null;
			NotaFiscalFornecedor hist2 = null;

			ControleTicket ctr = new ControleTicket( brabevexPb );						

			//Evitar processamento de um mesmo nodo
			if( processedNodes.Contains( rootNode ) )
			{
				// Returning 0 with an invalid event type tells the caller that this node was
				// already handled in this pass, so it is not saved twice when reached through
				// another parent.
				rootEventType = ( TELOSOBJECT_EVENT_TYPE ) ( -1 );
				rootPKProp = "";
				rootPK = null;
				return 0;
			}

			rootPK = null;
			try
			{
				obj = new Ticket( brabevexPb );
				BrabevexUpTree.UnMarshallNode( rootNode, out rootEventType, out properties, out dataMiningInfo );
				rootPKProp = "AutoId";
				rootPK = rootNode[rootPKProp];				

				switch ( rootEventType )
				{					

					case TELOSOBJECT_EVENT_TYPE.DELETED:
					{
						DeleteObject( obj, rootPK, rootNode, parentPK, parentEventType, customPar );
						updates++;
						break;
					}
					default:
					{
						#region [ Carregar os dados por prop_/parâmetros presentes no XML ]

						object date;
						string descr;
						
						TELOSOBJECT_EVENT_TYPE dummy = default( TELOSOBJECT_EVENT_TYPE );
						object customParValue = customPar;
						if ( properties != null && properties.Count > 0 )
						{
							IDictionaryEnumerator enumerator = null;

							// if rootEventType == CREATED, create new object in memory, otherwise search for it in the database
							if ( rootEventType == TELOSOBJECT_EVENT_TYPE.CREATED )
							{
								obj.CreateNew();
							}
							else
							{
								LoadObject( obj, rootPK, true );
							}
							enumerator = properties.GetEnumerator();
							enumerator.Reset();
							for ( int i = 0; i < properties.Count; i++ )
							{
								enumerator.MoveNext();
								// se a propriedade existir, atualizar normalmente
								if ( obj.ContainsProperty( enumerator.Key.ToString() ) ) 
								{
									SetObjectPropertyValue( obj, Convert.ToString( enumerator.Key ), enumerator.Value, rootNode, rootEventType, parentNode, parentObj, (BrabevexHashTable) dataMiningInfo );
								}
								else if(enumerator.Key.ToString().Equals("ModoFaturamento"))
								{                               
									ConfiguracaoCarvao configCarvao = new PelsaZa.SGE.ControleSv.ControleConfiguracaoCarvao( brabevexPb ).ObterConfiguracaoEmpresaCorrente();
		                            if (enumerator.Value.ToString().Equals("Tonelada"))
		                            {
		                                obj.CarvaoFaturamento = configCarvao.CarvaoPeso;
		                            }
		                            else
		                            {
		                                obj.CarvaoFaturamento = configCarvao.CarvaoVolume;
		                            }
								}			
							} // para cada propriedade do nodo

							enumerator = null;

							// The ticket is marked "F" and its measures forced consistent before
							// the invoices are saved, since the invoice save receives the ticket.
							obj.Situacao = "F";
							obj.ForcarConsistenciaMedidas();
							
							//Salvando nota fiscal fornecedor
							NotaFiscalFornecedor notaFiscalFornecedorSalvar = new PelsaZa.SGE.Siderurgia.Carvao.ControleSv.ControleNotaFiscalFornecedor(brabevexPb).SalvarNotaFiscalFornecedor( properties, obj );					
							// When no supplier invoice is produced now but the ticket had one, the
							// old invoice is kept aside and deleted only after the ticket is saved
							// without it, so the ticket never points at a deleted row.
							if ( notaFiscalFornecedorSalvar == null && obj.NFFornecedor != null )
							{
								hist = obj.NFFornecedor;
							}
							obj.NFFornecedor = notaFiscalFornecedorSalvar;
							
							//Salvando nota fiscal 2
							notaFiscalFornecedorSalvar = new PelsaZa.SGE.Siderurgia.Carvao.ControleSv.ControleNotaFiscalFornecedor( brabevexPb ).SalvarNotaFiscalFornecedor2( properties, obj );					
							if ( notaFiscalFornecedorSalvar == null && obj.NFFornecedor2 != null )
							{
								hist2 = obj.NFFornecedor2;
							}
							obj.NFFornecedor2 = notaFiscalFornecedorSalvar;

							UpdateObject( obj, rootNode, parentPK, parentEventType, customPar );

							// Deletion happens after UpdateObject on purpose; reversing the order
							// would remove invoices that the stored ticket still refers to.
							if ( hist != null )
							{
								hist.Delete();
							}
							if ( hist2 != null )
							{
								hist2.Delete();
							}

							updates++;
						}
						else
						{
							// Without properties the ticket is still loaded, because child nodes
							// and the closing steps below need it as their parent object.
							LoadObject( obj, rootPK, false );
						}

						#endregion

						DataSet flds = BrabevexFilter.MountSet(true);

						ClearLinkFilters(flds);
						
						AddChildLinkFilter(flds, "", "ValePesagem", "=", rootPK, "", "", "");
						// Weighings, cost entries and alarms are processed after the ticket is
						// saved and before the discounted weight is computed, so the calculation
						// and the closing see the children as submitted.
						DataView peso = GetChildRows("PesagensRealizadasDescarga", flds, objTree);
						if(peso.Count > 0)
						{
							BrabevexDataEntrySv frmPeso = GetDataEntrySvProvider( new BrabevexProviderInfo("", "FrmPesagemSv", "PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv", "FrmPesagemSv", "", "frm:1760", "" ), "Pesagens", ActivationInfo );
							foreach ( DataRowView dataRowV in peso )
							{
								DataRow dataRow = dataRowV.Row;				
								// Children share processedNodes and customParValue with this call,
								// so nodes they handle are not repeated by later passes.
								updates += frmPeso.UpdateObjectTree( objTree, dataRow, rootNode, obj, rootEventType, rootPK, processedNodes, out dummy, out date, out descr, ref customParValue );			
							}
							frmPeso.Dispose();
							frmPeso = null;
						}
						peso.Dispose();
						peso = null;
						
						ClearLinkFilters(flds);
						
						AddChildLinkFilter(flds, "", "TicketCusto", "=", rootPK, "", "", "");
						DataView best = GetChildRows("CustosFaturamento", flds, objTree);
						if(best.Count > 0)
						{
							BrabevexDataEntrySv frmCstFat = GetDataEntrySvProvider( new BrabevexProviderInfo("", "FrmComposicaoCustoCarvaoSv", "PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv", "FrmComposicaoCustoCarvaoSv", "", "frm:1881", "" ), "CustosAdicionais", ActivationInfo );
							foreach ( DataRowView dataRowV in best )
							{
								DataRow dataRow = dataRowV.Row;				
								updates += frmCstFat.UpdateObjectTree( objTree, dataRow, rootNode, obj, rootEventType, rootPK, processedNodes, out dummy, out date, out descr, ref customParValue );			
							}
							frmCstFat.Dispose();
							frmCstFat = null;
						}
						best.Dispose();
						best = null;
						
						ClearLinkFilters(flds);
						
						AddChildLinkFilter(flds, "", "ValeAlarmado", "=", rootPK, "", "", "");
						DataView associacao = GetChildRows("AlarmeVale", flds, objTree);
						if(associacao.Count > 0)
						{
							BrabevexDataEntrySv frmAssociacao = GetDataEntrySvProvider( new BrabevexProviderInfo("", "FrmAlarmeSv", "PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv", "FrmAlarmeSv", "", "frm:1762", "" ), "Alarmes", ActivationInfo );
							foreach ( DataRowView dataRowV in associacao )
							{
								DataRow dataRow = dataRowV.Row;				
								updates += frmAssociacao.UpdateObjectTree( objTree, dataRow, rootNode, obj, rootEventType, rootPK, processedNodes, out dummy, out date, out descr, ref customParValue );			
							}
							frmAssociacao.Dispose();
							frmAssociacao = null;
						}
						associacao.Dispose();
						associacao = null;
						
						flds.Dispose();
						flds = null;

						ValidateObjectAssociations( obj );						

						#region [ Dar prosseguimento ao processo de fechamento do ticket ]

						// The discounted weight is computed after ValidateObjectAssociations and
						// before FecharTicket, which therefore works with the updated value.
						obj.Edit();
							// PesoLiquido is divided by 1000 before the special-case quantity is
							// subtracted, so the result is on a scale 1000 times smaller, rounded
							// to 3 decimals; e.g. 25340 with 1.2 gives 25.34 - 1.2 = 24.140.
							obj.PesoDescontado = Decimal.Round( (decimal) obj.PesoLiquido / 1000.0m - ctr.CalcularQuantidadeCasosEspeciaisCustosAdicionais( obj ), 3 );
						obj.Update();

						ctr.FecharTicket( obj );
						
						ControleAlarme controleAlarme = new ControleAlarme( brabevexPb );
						
						// The alarm check runs last and requires ClasseCarvaoRecebido to be set on
						// the ticket.
						controleAlarme.ExecutarSistemaAlarme( obj.AutoId , obj.ClasseCarvaoRecebido.AutoId );
						
						// The key is read again from the object because a newly created ticket
						// only gets its AutoId when saved.
						rootPK = obj.GetSProperty( rootPKProp );
						
						#endregion
					}
					break;
				} // switch rootEventType
			}
			#region Log de exceção e relançamento
			catch ( System.Exception e )
			{
				// The error is raised and logged only if no earlier error was recorded on the
				// thread, so the first cause is kept when nested providers fail.
				if ( Thread.Exception.Number <= 0 )
				{
					Thread.Exception.Raise( "BrabevexSv", 45, brabevexTableName + ", " + Convert.ToString( rootPK ) + ": " + e.Message, e );
					BrabevexExceptionLog.Record( Thread );
				}
				throw e;
			}
			#endregion
			#region Liberar recursos na pilha
			finally
			{
				// The ticket and the unmarshalled tables are disposed on every path, including
				// after a rethrow.
				if ( obj != null )
				{
					obj.Dispose();
					obj = null;
				}
				if ( properties != null )
				{
					properties.Dispose();
					properties = null;
				}
				if ( dataMiningInfo != null )
				{
					dataMiningInfo.Dispose();
					dataMiningInfo = null;
				}
			}
			#endregion
			
			// A non-deleted node with no submitted properties only loads the ticket and adds
			// nothing, so unless a child node counted an update, the whole call fails with a
			// persistence exception.
			if ( updates == 0 )
			{
				Thread.Exception.Raise( "BrabevexSv", 84, brabevexTableName + ", " + Convert.ToString( rootPK ) );
				BrabevexExceptionLog.Record( Thread );
				throw new BrabevexOnPersistingException( Thread.Exception.FullDescription );
			}
			#region Acrescentar este nodo à tabela dos nodos já processados
			// The node is recorded as processed only after all its work succeeded; if an exception
			// escapes, the node is never marked and the guard at the top will not skip it.
			processedNodes[ rootNode ] = "";
			#endregion

			return updates;
		}
#endregion
	}
}
