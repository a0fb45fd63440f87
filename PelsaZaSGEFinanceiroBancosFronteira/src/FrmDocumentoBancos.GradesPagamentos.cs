/*
 * Holds the document form's handlers for its payment grids and the wrappers it uses to call named
 * server operations. Each grid handler passes its work to a grid component in a pre / main / post
 * sequence. When payments change, the payments grid updates the total in cpoValor and on
 * btnTotalPagamentos, and the reversed-payments grid refreshes its own reversal total.
 * brabevexObject_Fill fills the main object and then sets which tabs, fields and buttons are
 * enabled, based on the current event and the operation. The server wrappers pack named arguments
 * into a BrabevexHashTable, send it through componBrabevexFrm.ProcessOperation and convert the
 * single returned value.
 */
namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Collections;
	using System.ComponentModel;
	using Brabevex.Collections;
	using Brabevex.Event;
	using Brabevex.Reflection;
	using Brabevex.Context;
	using Brabevex.Client;
	using Brabevex.Client.Context;
	using Brabevex.Client.Presentation;
	using Brabevex.Client.Component.Atomics;
	using Brabevex.Client.Component.Compounds;
	using Brabevex.Client.Component.Compounds.Forms;
	using Brabevex.Client.Presentation.Forms;
	using PelsaZa.OfficeManager.ControleCl;
	using System.Collections.Generic;
	using System.Linq;
	using BrabevexThreadContext = Brabevex.Client.Context.BrabevexThreadContext;
	
	public partial class FrmDocumentoBancos : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
	{
		#region Methods

		/// <summary>
		/// Builds one list row for the payment history grid. MountRowPre supplies the event type
		/// and custom values that MountRow needs, and may set modified for the caller. If any stage
		/// throws, result stays null and the error is shown rather than passed upward.
		/// </summary>
		public ListViewItem dgHistoricoPagamento_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem result = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE eEvent = TELOSOBJECT_EVENT_TYPE.UNKNOWN;
				BrabevexHashTable customPreValues = null;
				
				#region Code Block

				componDgHistoricoPagamento.MountRowPre(objRow, out eEvent, out customPreValues, ref modified);
				result = componDgHistoricoPagamento.MountRow(objRow, eEvent, customPreValues, rowIndex);
				componDgHistoricoPagamento.MountRowPos(result);
				
				#endregion
			}
			catch(Exception exc)
			{
				// Raises only when no error is already recorded on the thread (Number 0), so an
				// error raised deeper in the framework keeps its own code and message.
				// ShowException then displays whichever error is pending. Every handler below
				// repeats this pattern.
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
			return (result);
		}
		
		/// <summary>
		/// FillPre yields the selection colour that Fill applies. hasModifiedRows travels by
		/// reference through Fill, so the caller learns whether any rows were flagged as changed.
		/// </summary>
		public void dgPagamentos_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color selectedColor;
				componDgPagamentos.FillPre(refreshing, out selectedColor);

				componDgPagamentos.Fill(refreshing, selectedColor, ref hasModifiedRows);

				componDgPagamentos.FillPos(refreshing);

				// For a payment document, the field value is replaced by the sum computed from the
				// grid. The total button is set afterwards in both cases, so for other documents
				// it shows PREFIXO_TOTAL plus whatever text cpoValor already held.
				if (EPagamento())
				{
					PreencherValor(CalcularValorTotalPagamento());
				}
				this.btnTotalPagamentos.Text = PREFIXO_TOTAL + this.cpoValor.Text;
				componDgPagamentos.Enable(TELOSOBJECT_EVENT_TYPE.UNKNOWN);
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Builds the payments grid columns. hasAppCols is passed by reference through MountColumns
		/// and reaches the caller.
		/// </summary>
		public void dgPagamentos_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgPagamentos.MountColumnsPre();
				componDgPagamentos.MountColumns(ref hasAppCols);
				componDgPagamentos.MountColumnsPos();
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Same three-stage row build as the history grid, but on componDgPagamentos. It returns
		/// null if any stage throws.
		/// </summary>
		public ListViewItem dgPagamentos_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem result = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE eEvent = TELOSOBJECT_EVENT_TYPE.UNKNOWN;
				BrabevexHashTable customPreValues = null;
				
				#region Code Block
				componDgPagamentos.MountRowPre(objRow, out eEvent, out customPreValues, ref modified);
				result = componDgPagamentos.MountRow(objRow, eEvent, customPreValues, rowIndex);
				componDgPagamentos.MountRowPos(result);
				
				#endregion
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
			return (result);
		}
		
		public void dgPagamentos_Delete_Click(object sender, EventArgs e)
		{
			try
			{
				// When ValidarEdicao fails, the handler returns before any delete stage runs, so
				// the grid and totals stay untouched.
				if (!ValidarEdicao())
				{
					return;
				}

				componDgPagamentos.DeleteObjectPre() ;

				// The count or status returned by DeleteObject is handed to DeleteObjectPos, which
				// needs the outcome of the removal.
				int result = componDgPagamentos.DeleteObject();

				componDgPagamentos.DeleteObjectPos(result);

				// Unlike Fill, here the total button is refreshed only inside this branch. For
				// non-payment documents the button text is left as it was.
				if (EPagamento())
				{
					PreencherValor(CalcularValorTotalPagamento());
					this.btnTotalPagamentos.Text = PREFIXO_TOTAL + this.cpoValor.Text;
				}
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Edit runs the component's three stages with no ValidarEdicao check, unlike delete.
		/// </summary>
		public void dgPagamentos_Edit_Click(object sender, EventArgs e)
		{
			try
			{
				componDgPagamentos.EditObjectPre() ;
				componDgPagamentos.EditObject();
				componDgPagamentos.EditObjectPos();
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}
		
		public void dgPagamentos_Expand_Click(object sender, EventArgs e)
		{
			// The wait cursor is set before the try so that the finally block restores the default
			// cursor even when expansion fails and the error is shown.
			Cursor.Current = Cursors.WaitCursor ;

			try
			{
				componDgPagamentos.ExpandObjectPre();
				componDgPagamentos.ExpandObject();
				componDgPagamentos.ExpandObjectPos();
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default ;
			}
		}
		
		public void dgPagamentos_New_Click(object sender, EventArgs e)
		{
			try
			{
				// "ActAutorizarCompromissos" on the thread and "RemoverParcial" on the session are
				// set only for the duration of PreencherGridPagamento. They are removed in a
				// finally block, even if it throws.
				bool adicionouAct = false;
				bool adicionouRemover = false;
				// Hashtable.Add throws on an existing key, so the check avoids that. It also
				// records in adicionouAct whether this call owns the key. The cast assumes
				// Thread.CustomValue is a Hashtable.
				if (!((Hashtable)Thread.CustomValue).ContainsKey("ActAutorizarCompromissos"))
				{
					((Hashtable)Thread.CustomValue).Add("ActAutorizarCompromissos", true);
					adicionouAct = true;
				}
				// Same ownership check for the session-wide hashtable. The session value is
				// visible beyond this thread, so removing it only when added here keeps a value
				// that someone else set.
				if (!((Hashtable)Thread.Session.CustomValue).ContainsKey("RemoverParcial"))
				{
					((Hashtable)Thread.Session.CustomValue).Add("RemoverParcial", true);
					adicionouRemover = true;
				}
				// Only keys added by this call are removed afterwards, so an earlier state is kept.
				try
				{
					PreencherGridPagamento(sender, e);
				}
				finally
				{
					if (adicionouRemover)
					{
						((Hashtable)Thread.Session.CustomValue).Remove("RemoverParcial");
					}
					if (adicionouAct)
					{
						((Hashtable)Thread.CustomValue).Remove("ActAutorizarCompromissos");
					}
				}
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
				{
					// This handler raises with the message only, without attaching exc as the
					// inner exception as the other handlers do.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgPagamentos_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				componDgPagamentos.UndoObjectEventPre();
				// The result of UndoObjectEvent is passed to the post stage, as in delete.
				int result = componDgPagamentos.UndoObjectEvent();
				componDgPagamentos.UndoObjectEventPos(result);
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Fills the reversed-payments grid in the same three stages. Unlike dgPagamentos_Fill, it
		/// recomputes no total afterwards.
		/// </summary>
		public void dgPagamentosEstornados_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color selectedColor;
				componDgPagamentosEstornados.FillPre(refreshing, out selectedColor);
				componDgPagamentosEstornados.Fill(refreshing, selectedColor, ref hasModifiedRows);
				componDgPagamentosEstornados.FillPos(refreshing);
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}
		
		public void dgPagamentosEstornados_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgPagamentosEstornados.MountColumnsPre();
				componDgPagamentosEstornados.MountColumns(ref hasAppCols);
				componDgPagamentosEstornados.MountColumnsPos();
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}

		public ListViewItem dgPagamentosEstornados_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem result = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE eEvent = TELOSOBJECT_EVENT_TYPE.UNKNOWN;
				BrabevexHashTable customPreValues = null;
				
				#region Code Block
				componDgPagamentosEstornados.MountRowPre(objRow, out eEvent, out customPreValues, ref modified);
				result = componDgPagamentosEstornados.MountRow(objRow, eEvent, customPreValues, rowIndex);
				componDgPagamentosEstornados.MountRowPos(result);
				
				#endregion
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
			return (result);
		}
		
		public void dgPagamentosEstornados_Delete_Click(object sender, EventArgs e)
		{
			try
			{
				componDgPagamentosEstornados.DeleteObjectPre() ;
				int result = componDgPagamentosEstornados.DeleteObject();
				componDgPagamentosEstornados.DeleteObjectPos(result);
				// After a reversed payment is removed, AtualizarTotalEstorno recalculates the
				// reversal total. No ValidarEdicao check is made first.
				AtualizarTotalEstorno();
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}
		
		public void dgPagamentosEstornados_Expand_Click(object sender, EventArgs e)
		{
			// Wait cursor before the try, restored in finally, as in the payments grid expand.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
						componDgPagamentosEstornados.ExpandObjectPre();
						componDgPagamentosEstornados.ExpandObject();
						componDgPagamentosEstornados.ExpandObjectPos();
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		
		public void dgPagamentosEstornados_New_Click(object sender, EventArgs e)
		{
			try
			{
				((Hashtable)this.FormCompon.ActivationInfo.CustomValue)["ContaCaixaPagamentosEstorno"] = this.componContaCaixaDocumento.EKValue;
				// Opens the payment selection action named ActSelecionarPagamentosEstorno in this
				// assembly, titled for payment selection, owned by componBrabevexFrm and this
				// thread.
				BrabevexActionForm.CallActionForm(new BrabevexProviderInfo("", "ActSelecionarPagamentosEstorno", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "ActSelecionarPagamentosEstorno", "", "Seleção de Pagamentos"), null, this.componBrabevexFrm, this.Thread);
				// The account entry is dropped once the action returns, so it lives only for the
				// duration of that call.
				if (((Hashtable)this.FormCompon.ActivationInfo.CustomValue).ContainsKey("ContaCaixaPagamentosEstorno"))
				{
					((Hashtable)this.FormCompon.ActivationInfo.CustomValue).Remove("ContaCaixaPagamentosEstorno");
				}
				// These run after CallActionForm returns: load the chosen payments, then recompute
				// the reversal total, then create the reversal history entry.
				this.CarregarPagamentosEstornosSelecionados();
				this.AtualizarTotalEstorno();
				this.CriarHistoricoEstorno();
			}
			catch (Exception exc)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgPagamentosEstornados_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				componDgPagamentosEstornados.UndoObjectEventPre();
				int result = componDgPagamentosEstornados.UndoObjectEvent();
				componDgPagamentosEstornados.UndoObjectEventPos(result);
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Reads the form's description line and writes it straight back, so the header text is
		/// rebuilt from the current object.
		/// </summary>
		public void brabevexDescLine_Refresh()
		{
			try
			{
				string descLine = componBrabevexFrm.GetDescLine();
				componBrabevexFrm.SetDescLine(descLine);
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}
		
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
				// The CPMF field takes the enabled state the fill just gave the conciliation date
				// field, so it must run after FillObjectPos.
				cpoCPMF.Enabled = this.cpoDataConciliacao.Enabled;
				// Marks in the activation hashtable that this form was filled. The ContainsKey
				// check keeps repeated fills from throwing on a duplicate key.
				if (!((Hashtable)this.FormCompon.ActivationInfo.CustomValue).ContainsKey("FrmDocumentoBancos"))
				{
					((Hashtable)this.FormCompon.ActivationInfo.CustomValue).Add("FrmDocumentoBancos", true);
				}
				// Outside the EDIT event, all controls of cpoTabsDocumento go through
				// BloquearComponentes with false. In EDIT their state is left as the fill set it.
				if (this.FormCompon.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.EDIT)
				{
					Utilidades.BloquearComponentes(cpoTabsDocumento.Controls, false);
				}

				ControlarHabilitacaoDataConformeBloqueiApuracao();
				DefinirExibicaoApuracao();
				MostrarAbaTipoDocumento();
				
				// Calls the operation validator directly with a fresh CancelEventArgs to reapply
				// operation-dependent state. Its Cancel flag is ignored here.
				cpoOperacao_Validating(this, new CancelEventArgs());
				RemoverObrigatoriedadesOperacoes();
				
				// "NovoPelaTelaPesquisa" on the thread's hashtable acts as a one-shot flag. When
				// present, the locking block is skipped and the flag is removed, so only this fill
				// is affected.
				if (!((Hashtable)Thread.CustomValue).Contains("NovoPelaTelaPesquisa"))
				{
					// Locking applies only to records that are not NEW and have an operation set.
					// The operation's primary key is converted to int for comparison.
					if (this.FormCompon.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.NEW && this.componOperacao.PKValue != DBNull.Value)
					{
						int idOperacao = Convert.ToInt32(this.componOperacao.PKValue);

                        // For the receipt operation or ESTORNO_RECEBIMENTO, every document tab
                        // control is passed to BloquearComponentes with true. The toolbar buttons
                        // and the conciliation tab are then enabled again one by one, so they
                        // override that blanket call.
                        if (idOperacao == (int)OperationType.Recebimento || idOperacao == ESTORNO_RECEBIMENTO)
                        {
                            Utilidades.BloquearComponentes(cpoTabsDocumento.Controls, true);
                            this.btnBrabevexHelp.Enabled = true;
                            this.btnBrabevexClose.Enabled = true;
                            this.btnBrabevexNew.Enabled = true;
                            this.btnBrabevexSearch.Enabled = true;
                            this.btnBrabevexAdSearch.Enabled = true;
                            this.btnBrabevexEdit.Enabled = true;
                            this.btnBrabevexSave.Enabled = true;
                            this.btnBrabevexUndo.Enabled = true;
                            Utilidades.BloquearComponentes(cpoTabConciliacao.Controls, false);
                            // as in 111: the receipt fields stay read-only, their buttons open the write-off / receipt
                            this.componDocBaixaRecebimento.Enabled = false;
                            this.componDocRecebimento.Enabled = false;
                        }
					}
				}
				else
				{
					((Hashtable)Thread.CustomValue).Remove("NovoPelaTelaPesquisa");
				}

				// These steps run after all locking. The situation fields end up disabled on every
				// fill, and TratarHabilitacaoOperacao runs last, so its settings win for whatever
				// it touches.
				PreencherDadosAbaConciliacao();

				this.cpoSituacao.Enabled = false ;
				this.componSituacao.Enabled = false;
				TratarHabilitacaoOperacao();
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}
		
		public void brabevexObject_LeaveExpansion()
		{
		}
		
		public void brabevexObject_UpdateTree()
		{
		}

		/// <summary>
		/// Runs the server operation CancelarDocumento795 for idDocumento and returns its result as
		/// text. Like every wrapper below, it has no try/catch, so exceptions reach the calling
		/// handler, which then skips the Dispose calls.
		/// </summary>
		private string CancelarDocumento(int idDocumento)
		{
			// Capacity 1 matches the single parameter. Wrappers with no arguments below also pass
			// capacity 1 and send an empty parameter set.
			BrabevexHashTable parameters = new BrabevexHashTable(1) ;
			parameters["idDocumento"] = idDocumento ;

			DataSet parametersSet = this.Thread.RMDataBroker.MountParametersSet(parameters) ;

			DataSet resultSet = this.componBrabevexFrm.ProcessOperation("CancelarDocumento795", parametersSet) ;

			// Convert.ToString turns a null or DBNull result into an empty string, so callers
			// never receive null from the string wrappers.
			string returnValue = Convert.ToString(this.Thread.RMDataBroker.GetReturnedValue(resultSet)) ;
			parameters.Dispose(); parameters = null;
			parametersSet.Dispose(); parametersSet = null;

			return(returnValue) ;
		}

		/// <summary>
		/// Sends the given ek under the key "ek" and returns the operation's text result.
		/// </summary>
		private string CompletarPrefixoEmpresaContaCaixa(string ek)
		{
			BrabevexHashTable parameters = new BrabevexHashTable(1) ;
			parameters["ek"] = ek ;

			DataSet parametersSet = this.Thread.RMDataBroker.MountParametersSet(parameters) ;

			DataSet resultSet = this.componBrabevexFrm.ProcessOperation("CompletarPrefixoEmpresaContaCaixa1461", parametersSet) ;

			string returnValue = Convert.ToString(this.Thread.RMDataBroker.GetReturnedValue(resultSet)) ;
			parameters.Dispose(); parameters = null;
			parametersSet.Dispose(); parametersSet = null;

			return(returnValue) ;
		}

		/// <summary>
		/// Public, with four named parameters. Each key matches its argument name, which the server
		/// operation reads by name.
		/// </summary>
		public string CriarCheque(object documento, int fase, string valor, bool cabecalho)
		{
			BrabevexHashTable parameters = new BrabevexHashTable(4) ;
			parameters["cabecalho"] = cabecalho ;
			parameters["fase"] = fase ;
			parameters["valor"] = valor ;
			parameters["documento"] = documento ;

			DataSet parametersSet = this.Thread.RMDataBroker.MountParametersSet(parameters) ;

			DataSet resultSet = this.componBrabevexFrm.ProcessOperation("CriarCheque751", parametersSet) ;

			string returnValue = Convert.ToString(this.Thread.RMDataBroker.GetReturnedValue(resultSet)) ;
			parameters.Dispose(); parameters = null;
			parametersSet.Dispose(); parametersSet = null;

			return(returnValue) ;
		}

		/// <summary>
		/// Sends autoIdDocumento and returns the operation's text result.
		/// </summary>
		private string Desconciliar(int autoIdDocumento)
		{
			BrabevexHashTable parameters = new BrabevexHashTable(1) ;
			parameters["autoIdDocumento"] = autoIdDocumento ;

			DataSet parametersSet = this.Thread.RMDataBroker.MountParametersSet(parameters) ;

			DataSet resultSet = this.componBrabevexFrm.ProcessOperation("Desconciliar2030", parametersSet) ;

			string returnValue = Convert.ToString(this.Thread.RMDataBroker.GetReturnedValue(resultSet)) ;
			parameters.Dispose(); parameters = null;
			parametersSet.Dispose(); parametersSet = null;

			return(returnValue) ;
		}

		private short DesfazerPagamento(int idPagamento)
		{
			BrabevexHashTable parameters = new BrabevexHashTable(1) ;
			parameters["idPagamento"] = idPagamento ;

			DataSet parametersSet = this.Thread.RMDataBroker.MountParametersSet(parameters) ;

			DataSet resultSet = this.componBrabevexFrm.ProcessOperation("DesfazerPagamento1331", parametersSet) ;

			// Convert.ToInt16 throws OverflowException if the returned number falls outside the
			// short range, for example 40000.
			short returnValue = Convert.ToInt16(this.Thread.RMDataBroker.GetReturnedValue(resultSet)) ;
			parameters.Dispose(); parameters = null;
			parametersSet.Dispose(); parametersSet = null;

			return(returnValue) ;
		}

		/// <summary>
		/// The cheque ids travel as one string, together with the copy count and model name.
		/// </summary>
		private string ImprimirCheque(string listaIdCheques, int numeroCopias, string modelo)
		{
			BrabevexHashTable parameters = new BrabevexHashTable(3) ;
			parameters["numeroCopias"] = numeroCopias ;
			parameters["modelo"] = modelo ;
			parameters["listaIdCheques"] = listaIdCheques ;

			DataSet parametersSet = this.Thread.RMDataBroker.MountParametersSet(parameters) ;

			DataSet resultSet = this.componBrabevexFrm.ProcessOperation("ImprimirCheque979", parametersSet) ;

			string returnValue = Convert.ToString(this.Thread.RMDataBroker.GetReturnedValue(resultSet)) ;
			parameters.Dispose(); parameters = null;
			parametersSet.Dispose(); parametersSet = null;

			return(returnValue) ;
		}

		/// <summary>
		/// No arguments are sent. Convert.ToBoolean yields false for a null result but throws
		/// InvalidCastException for DBNull.
		/// </summary>
		public bool InterfaceApuracaoAtiva()
		{
			BrabevexHashTable parameters = new BrabevexHashTable(1) ;

			DataSet parametersSet = this.Thread.RMDataBroker.MountParametersSet(parameters) ;

			DataSet resultSet = this.componBrabevexFrm.ProcessOperation("InterfaceApuracaoAtiva765", parametersSet) ;

			bool returnValue = Convert.ToBoolean(this.Thread.RMDataBroker.GetReturnedValue(resultSet)) ;
			parameters.Dispose(); parameters = null;
			parametersSet.Dispose(); parametersSet = null;

			return(returnValue) ;
		}

		/// <summary>
		/// Same pattern as InterfaceApuracaoAtiva, but private and calling a different operation.
		/// </summary>
		private bool InterfaceContabilAtiva()
		{
			BrabevexHashTable parameters = new BrabevexHashTable(1) ;

			DataSet parametersSet = this.Thread.RMDataBroker.MountParametersSet(parameters) ;

			DataSet resultSet = this.componBrabevexFrm.ProcessOperation("InterfaceContabilAtiva949", parametersSet) ;

			bool returnValue = Convert.ToBoolean(this.Thread.RMDataBroker.GetReturnedValue(resultSet)) ;
			parameters.Dispose(); parameters = null;
			parametersSet.Dispose(); parametersSet = null;

			return(returnValue) ;
		}

		private int ObterContrapartida(int idDocumentoOrigem)
		{
			BrabevexHashTable parameters = new BrabevexHashTable(1) ;
			parameters["idDocumentoOrigem"] = idDocumentoOrigem ;

			DataSet parametersSet = this.Thread.RMDataBroker.MountParametersSet(parameters) ;

			DataSet resultSet = this.componBrabevexFrm.ProcessOperation("ObterContrapartida2410", parametersSet) ;

			// Convert.ToInt32 turns a null result into 0, so a missing counterpart is
			// indistinguishable from id 0.
			int returnValue = Convert.ToInt32(this.Thread.RMDataBroker.GetReturnedValue(resultSet)) ;
			parameters.Dispose(); parameters = null;
			parametersSet.Dispose(); parametersSet = null;

			return(returnValue) ;
		}

		/// <summary>
		/// The commitment ids are sent as one string, and the text result is returned unchanged.
		/// </summary>
		private string ObterDadosCompromissos(string idsCompromissos)
		{
			BrabevexHashTable parameters = new BrabevexHashTable(1) ;
			parameters["idsCompromissos"] = idsCompromissos ;

			DataSet parametersSet = this.Thread.RMDataBroker.MountParametersSet(parameters) ;

			DataSet resultSet = this.componBrabevexFrm.ProcessOperation("ObterDadosCompromissos1577", parametersSet) ;

			string returnValue = Convert.ToString(this.Thread.RMDataBroker.GetReturnedValue(resultSet)) ;
			parameters.Dispose(); parameters = null;
			parametersSet.Dispose(); parametersSet = null;

			return(returnValue) ;
		}

		private DateTime ObterDataBloqueioApuracao()
		{
			BrabevexHashTable parameters = new BrabevexHashTable(1) ;

			DataSet parametersSet = this.Thread.RMDataBroker.MountParametersSet(parameters) ;

			DataSet resultSet = this.componBrabevexFrm.ProcessOperation("ObterDataBloqueioApuracao952", parametersSet) ;

			// Convert.ToDateTime yields DateTime.MinValue for a null result, so callers comparing
			// dates against it see the earliest possible date.
			DateTime returnValue = Convert.ToDateTime(this.Thread.RMDataBroker.GetReturnedValue(resultSet)) ;
			parameters.Dispose(); parameters = null;
			parametersSet.Dispose(); parametersSet = null;

			return(returnValue) ;
		}

		public DateTime ObterDataLimiteContabilidade()
		{
			BrabevexHashTable parameters = new BrabevexHashTable(1) ;

			DataSet parametersSet = this.Thread.RMDataBroker.MountParametersSet(parameters) ;

			DataSet resultSet = this.componBrabevexFrm.ProcessOperation("ObterDataLimiteContabilidade1229", parametersSet) ;

			// Same conversion as ObterDataBloqueioApuracao: a null result becomes
			// DateTime.MinValue.
			DateTime returnValue = Convert.ToDateTime(this.Thread.RMDataBroker.GetReturnedValue(resultSet)) ;
			parameters.Dispose(); parameters = null;
			parametersSet.Dispose(); parametersSet = null;

			return(returnValue) ;
		}

		/// <summary>
		/// Sends the document type id and returns the operation's text result.
		/// </summary>
		private string ObterInformacaoTipoDocumento(int idTipo)
		{
			BrabevexHashTable parameters = new BrabevexHashTable(1) ;
			parameters["idTipo"] = idTipo ;

			DataSet parametersSet = this.Thread.RMDataBroker.MountParametersSet(parameters) ;

			DataSet resultSet = this.componBrabevexFrm.ProcessOperation("ObterInformacaoTipoDocumento1995", parametersSet) ;

			string returnValue = Convert.ToString(this.Thread.RMDataBroker.GetReturnedValue(resultSet)) ;
			parameters.Dispose(); parameters = null;
			parametersSet.Dispose(); parametersSet = null;

			return(returnValue) ;
		}

		/// <summary>
		/// AutoIds is sent as one string, and the text result is returned unchanged.
		/// </summary>
		public string ObterObsDocumento(string AutoIds)
		{
			BrabevexHashTable parameters = new BrabevexHashTable(1) ;
			parameters["AutoIds"] = AutoIds ;

			DataSet parametersSet = this.Thread.RMDataBroker.MountParametersSet(parameters) ;

			DataSet resultSet = this.componBrabevexFrm.ProcessOperation("ObterObsDocumento1315", parametersSet) ;

			string returnValue = Convert.ToString(this.Thread.RMDataBroker.GetReturnedValue(resultSet)) ;
			parameters.Dispose(); parameters = null;
			parametersSet.Dispose(); parametersSet = null;

			return(returnValue) ;
		}

		/// <summary>
		/// Sends the type id and returns the operation's text result.
		/// </summary>
		private string ObterParametrosApuracao(int idTipo)
		{
			BrabevexHashTable parameters = new BrabevexHashTable(1) ;
			parameters["idTipo"] = idTipo ;

			DataSet parametersSet = this.Thread.RMDataBroker.MountParametersSet(parameters) ;

			DataSet resultSet = this.componBrabevexFrm.ProcessOperation("ObterParametrosApuracao2487", parametersSet) ;

			string returnValue = Convert.ToString(this.Thread.RMDataBroker.GetReturnedValue(resultSet)) ;
			parameters.Dispose(); parameters = null;
			parametersSet.Dispose(); parametersSet = null;

			return(returnValue) ;
		}

		private bool PermiteExclusao(int idTipo)
		{
			BrabevexHashTable parameters = new BrabevexHashTable(1) ;
			parameters["idTipo"] = idTipo ;

			DataSet parametersSet = this.Thread.RMDataBroker.MountParametersSet(parameters) ;

			DataSet resultSet = this.componBrabevexFrm.ProcessOperation("PermiteExclusao702", parametersSet) ;

			// A null result converts to false, so an empty reply is treated as not permitted.
			bool returnValue = Convert.ToBoolean(this.Thread.RMDataBroker.GetReturnedValue(resultSet)) ;
			parameters.Dispose(); parameters = null;
			parametersSet.Dispose(); parametersSet = null;

			return(returnValue) ;
		}

		/// <summary>
		/// Unlike the other wrappers, it returns the whole result DataSet instead of a single
		/// returned value. Only the parameter objects are disposed, so the caller owns the returned
		/// set.
		/// </summary>
		private DataSet RecuperarAdiantamentosCliente()
		{
			BrabevexHashTable parameters = new BrabevexHashTable(1) ;

			DataSet parametersSet = this.Thread.RMDataBroker.MountParametersSet(parameters) ;

			DataSet resultSet = this.componBrabevexFrm.ProcessOperation("RecuperarAdiantamentosCliente521", parametersSet) ;

			parameters.Dispose(); parameters = null;
			parametersSet.Dispose(); parametersSet = null;

			return(resultSet) ;
		}

		#endregion
		
	}
}
