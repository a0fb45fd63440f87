/*
 * Connects four list grids of the form (dgParticipacoesClientes, dgRecebimentos, dgReclamacoes,
 * dgServicosContratados) and the form's main object to their component objects. It also adds
 * helpers that call named server operations. Each grid handler forwards to its matching compon
 * field in a fixed Pre, main, Pos order, passing values from one step to the next, such as the
 * rollback colour from FillPre into Fill or the processed-row count from DeleteObject into
 * DeleteObjectPos. Every handler catches exceptions and records a generic unexpected error only
 * when no error number is already set on the thread, then shows it, so no exception escapes a
 * handler. The private helpers pack named values into a parameter DataSet, run one server
 * operation and convert its single returned value. AtualizarGruposRecebimentos walks every record
 * of the dgRecebimentos expanded form, pushes the sale value to each, and then refills that grid.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Event;
using Brabevex.Client;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	public partial class FrmPropostaVendaUnidade : FrmBrabevexDataEntry
	{
		/// <summary>
		/// Refills the grid in three steps through its component. FillPre outputs the colour that
		/// Fill takes as an argument, so the order cannot change. hasModifiedRows goes by reference
		/// only to Fill, which is the one step that can change it for the caller.
		/// </summary>
		public void dgParticipacoesClientes_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color colorRollBack;
				componDgParticipacoesClientes.FillPre(refreshing, out colorRollBack);
				componDgParticipacoesClientes.Fill(refreshing, colorRollBack, ref hasModifiedRows);
				componDgParticipacoesClientes.FillPos(refreshing);
			}
			catch (Exception exception)
			{
				// A nonzero number means an error was already recorded deeper in the call; it is
				// shown as it stands instead of being replaced by a generic unexpected error that
				// wraps this exception.
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				// The error is only displayed and not rethrown, so the caller carries on as if the
				// fill had returned, with whatever partial state the failed step left.
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Builds the grid's columns; hasAppCols is passed by reference to MountColumns alone, so
		/// its value after the call is whatever that step left.
		/// </summary>
		public void dgParticipacoesClientes_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgParticipacoesClientes.MountColumnsPre();
				componDgParticipacoesClientes.MountColumns(ref hasAppCols);
				componDgParticipacoesClientes.MountColumnsPos();
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Turns one DataRow into a list item. MountRowPre reads the row, outputs the event type
		/// and parameter table that MountRow consumes, and may set modified.
		/// </summary>
		public ListViewItem dgParticipacoesClientes_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// Starting at null means the method returns null when MountRowPre or MountRow throws;
			// if only MountRowPos throws, the item already built is still returned.
			ListViewItem itemRow = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE eventoMonte;
				BrabevexHashTable paramMonte;
				componDgParticipacoesClientes.MountRowPre(objRow, out eventoMonte, out paramMonte, ref modified);
				itemRow = componDgParticipacoesClientes.MountRow(objRow, eventoMonte, paramMonte, rowIndex);
				componDgParticipacoesClientes.MountRowPos(itemRow);
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
			return itemRow;
		}

		/// <summary>
		/// DeleteObject returns how many rows it processed, and that count is handed to
		/// DeleteObjectPos. With zero rows processed the Pos step still runs with 0.
		/// </summary>
		public void dgParticipacoesClientes_Delete_Click(object sender, EventArgs e)
		{
			try
			{
				componDgParticipacoesClientes.DeleteObjectPre();
				int rowsProccessedQty = componDgParticipacoesClientes.DeleteObject();
				componDgParticipacoesClientes.DeleteObjectPos(rowsProccessedQty);
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Edit sequence in Pre, main, Pos order; an exception in any step skips the steps after it
		/// and is shown to the user.
		/// </summary>
		public void dgParticipacoesClientes_Edit_Click(object sender, EventArgs e)
		{
			try
			{
				componDgParticipacoesClientes.EditObjectPre();
				componDgParticipacoesClientes.EditObject();
				componDgParticipacoesClientes.EditObjectPos();
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Shows the wait cursor during expansion. The finally block restores the default cursor
		/// whether the three steps succeed or an exception is caught and shown.
		/// </summary>
		public void dgParticipacoesClientes_Expand_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				componDgParticipacoesClientes.ExpandObjectPre();
				componDgParticipacoesClientes.ExpandObject();
				componDgParticipacoesClientes.ExpandObjectPos();
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Creates a new object for the grid; a failure in CreateNewObjectPre stops the creation
		/// before CreateNewObject runs.
		/// </summary>
		public void dgParticipacoesClientes_New_Click(object sender, EventArgs e)
		{
			try
			{
				componDgParticipacoesClientes.CreateNewObjectPre();
				componDgParticipacoesClientes.CreateNewObject();
				componDgParticipacoesClientes.CreateNewObjectPos();
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// UndoObjectEvent returns the number of rows it reverted, which UndoObjectEventPos
		/// receives even when it is 0.
		/// </summary>
		public void dgParticipacoesClientes_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				componDgParticipacoesClientes.UndoObjectEventPre();
				int rowsProccessedQty = componDgParticipacoesClientes.UndoObjectEvent();
				componDgParticipacoesClientes.UndoObjectEventPos(rowsProccessedQty);
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Same three-step fill as the other grids, on componDgRecebimentos; the colour from
		/// FillPre must reach Fill.
		/// </summary>
		public void dgRecebimentos_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color colorRollBack;
				componDgRecebimentos.FillPre(refreshing, out colorRollBack);
				componDgRecebimentos.Fill(refreshing, colorRollBack, ref hasModifiedRows);
				componDgRecebimentos.FillPos(refreshing);
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgRecebimentos_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgRecebimentos.MountColumnsPre();
				componDgRecebimentos.MountColumns(ref hasAppCols);
				componDgRecebimentos.MountColumnsPos();
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Builds one dgRecebimentos row; returns null if the Pre or main step throws.
		/// </summary>
		public ListViewItem dgRecebimentos_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem itemRow = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE eventoMonte;
				BrabevexHashTable paramMonte;
				componDgRecebimentos.MountRowPre(objRow, out eventoMonte, out paramMonte, ref modified);
				itemRow = componDgRecebimentos.MountRow(objRow, eventoMonte, paramMonte, rowIndex);
				componDgRecebimentos.MountRowPos(itemRow);
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
			return itemRow;
		}

		/// <summary>
		/// Refuses deletion when EmpreendimentoAceitaApenasModelosPadraoRecebimento is true. That
		/// property calls the server on every read, so each click makes a round trip before any
		/// delete step runs.
		/// </summary>
		public void dgRecebimentos_Delete_Click(object sender, EventArgs e)
		{
			try
			{
					// The refusal raises error 6 under the OfficeManager source, shows it and
					// returns from inside the try, so the catch does not run, the message appears
					// once and DeleteObjectPre is never called.
					if (EmpreendimentoAceitaApenasModelosPadraoRecebimento)
					{
						Thread.Exception.Raise("OfficeManager", 6, "Não é permitido remover uma série, pois esse empreendimento aceita somente modelos de recebimento padrão.");
						Thread.Presentation.ShowException();
						return;
					}

					componDgRecebimentos.DeleteObjectPre();
                int rowsProccessedQty = componDgRecebimentos.DeleteObject();
                componDgRecebimentos.DeleteObjectPos(rowsProccessedQty);
				
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgRecebimentos_Edit_Click(object sender, EventArgs e)
		{
			try
			{
				componDgRecebimentos.EditObjectPre();
				componDgRecebimentos.EditObject();
				componDgRecebimentos.EditObjectPos();
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Expansion is not guarded by the rule that blocks New, Delete and Undo here, so series
		/// can still be opened while that rule holds.
		/// </summary>
		public void dgRecebimentos_Expand_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				componDgRecebimentos.ExpandObjectPre();
				componDgRecebimentos.ExpandObject();
				componDgRecebimentos.ExpandObjectPos();
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Same server-checked guard as the delete handler, with its own message, placed before
		/// CreateNewObjectPre so no creation step starts when the rule holds.
		/// </summary>
		public void dgRecebimentos_New_Click(object sender, EventArgs e)
		{
			try
			{
				if (EmpreendimentoAceitaApenasModelosPadraoRecebimento)
				{
					Thread.Exception.Raise("OfficeManager", 6, "Não é permitido criar uma série, pois esse empreendimento aceita somente modelos de recebimento padrão.");
					Thread.Presentation.ShowException();
					return;
				}
				
				componDgRecebimentos.CreateNewObjectPre();
				componDgRecebimentos.CreateNewObject();
				componDgRecebimentos.CreateNewObjectPos();
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Undo is blocked by the same rule and shows the same message text as the delete handler
		/// before any undo step runs.
		/// </summary>
		public void dgRecebimentos_Undo_Click(object sender, EventArgs e)
		{
			try
			{
                    if (EmpreendimentoAceitaApenasModelosPadraoRecebimento)
                    {
                        Thread.Exception.Raise("OfficeManager", 6, "Não é permitido remover uma série, pois esse empreendimento aceita somente modelos de recebimento padrão.");
                        Thread.Presentation.ShowException();
                        return;
                    }

                    // Reached only when the rule is false; the count from UndoObjectEvent then
                    // flows into UndoObjectEventPos.
                    componDgRecebimentos.UndoObjectEventPre();
                int rowsProccessedQty = componDgRecebimentos.UndoObjectEvent();
                componDgRecebimentos.UndoObjectEventPos(rowsProccessedQty);
				
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Three-step fill for dgReclamacoes; FillPre's colour output is required by Fill, and only
		/// Fill can change hasModifiedRows.
		/// </summary>
		public void dgReclamacoes_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color colorRollBack;
				componDgReclamacoes.FillPre(refreshing, out colorRollBack);
				componDgReclamacoes.Fill(refreshing, colorRollBack, ref hasModifiedRows);
				componDgReclamacoes.FillPos(refreshing);
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Column setup for dgReclamacoes; hasAppCols reflects what MountColumns set.
		/// </summary>
		public void dgReclamacoes_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgReclamacoes.MountColumnsPre();
				componDgReclamacoes.MountColumns(ref hasAppCols);
				componDgReclamacoes.MountColumnsPos();
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Builds one dgReclamacoes row; MountRowPre's two outputs feed MountRow, and null is
		/// returned when either of those steps throws.
		/// </summary>
		public ListViewItem dgReclamacoes_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem itemRow = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE eventoMonte;
				BrabevexHashTable paramMonte;
				componDgReclamacoes.MountRowPre(objRow, out eventoMonte, out paramMonte, ref modified);
				itemRow = componDgReclamacoes.MountRow(objRow, eventoMonte, paramMonte, rowIndex);
				componDgReclamacoes.MountRowPos(itemRow);
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
			return itemRow;
		}

		/// <summary>
		/// Unguarded delete for dgReclamacoes; the processed-row count goes from DeleteObject to
		/// DeleteObjectPos.
		/// </summary>
		public void dgReclamacoes_Delete_Click(object sender, EventArgs e)
		{
			try
			{
				componDgReclamacoes.DeleteObjectPre();
				int rowsProccessedQty = componDgReclamacoes.DeleteObject();
				componDgReclamacoes.DeleteObjectPos(rowsProccessedQty);
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgReclamacoes_Edit_Click(object sender, EventArgs e)
		{
			try
			{
				componDgReclamacoes.EditObjectPre();
				componDgReclamacoes.EditObject();
				componDgReclamacoes.EditObjectPos();
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Wait cursor during expansion, restored in finally even when a step fails.
		/// </summary>
		public void dgReclamacoes_Expand_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				componDgReclamacoes.ExpandObjectPre();
				componDgReclamacoes.ExpandObject();
				componDgReclamacoes.ExpandObjectPos();
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		public void dgReclamacoes_New_Click(object sender, EventArgs e)
		{
			try
			{
				componDgReclamacoes.CreateNewObjectPre();
				componDgReclamacoes.CreateNewObject();
				componDgReclamacoes.CreateNewObjectPos();
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The reverted-row count goes from UndoObjectEvent to UndoObjectEventPos; any exception
		/// stops the sequence and is shown.
		/// </summary>
		public void dgReclamacoes_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				componDgReclamacoes.UndoObjectEventPre();
				int rowsProccessedQty = componDgReclamacoes.UndoObjectEvent();
				componDgReclamacoes.UndoObjectEventPos(rowsProccessedQty);
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Three-step fill for dgServicosContratados, with the same order rule between FillPre and
		/// Fill.
		/// </summary>
		public void dgServicosContratados_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color colorRollBack;
				componDgServicosContratados.FillPre(refreshing, out colorRollBack);
				componDgServicosContratados.Fill(refreshing, colorRollBack, ref hasModifiedRows);
				componDgServicosContratados.FillPos(refreshing);
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgServicosContratados_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgServicosContratados.MountColumnsPre();
				componDgServicosContratados.MountColumns(ref hasAppCols);
				componDgServicosContratados.MountColumnsPos();
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Builds one dgServicosContratados row; a throw in MountRowPos still returns the built
		/// item.
		/// </summary>
		public ListViewItem dgServicosContratados_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem itemRow = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE eventoMonte;
				BrabevexHashTable paramMonte;
				componDgServicosContratados.MountRowPre(objRow, out eventoMonte, out paramMonte, ref modified);
				itemRow = componDgServicosContratados.MountRow(objRow, eventoMonte, paramMonte, rowIndex);
				componDgServicosContratados.MountRowPos(itemRow);
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
			return itemRow;
		}

		/// <summary>
		/// Expands the selected contracted-service record with the wait cursor shown, restoring the
		/// default cursor in finally.
		/// </summary>
		public void dgServicosContratados_Expand_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				componDgServicosContratados.ExpandObjectPre();
				componDgServicosContratados.ExpandObject();
				componDgServicosContratados.ExpandObjectPos();
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Undo for dgServicosContratados; the count from UndoObjectEvent is passed on to
		/// UndoObjectEventPos.
		/// </summary>
		public void dgServicosContratados_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				componDgServicosContratados.UndoObjectEventPre();
				int rowsProccessedQty = componDgServicosContratados.UndoObjectEvent();
				componDgServicosContratados.UndoObjectEventPos(rowsProccessedQty);
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Recomputes the description line and writes it back through the same component, so the
		/// shown text follows the current object state.
		/// </summary>
		public void brabevexDescLine_Refresh()
		{
			try
			{
				string brabevexTextDescLine = componBrabevexFrm.GetDescLine();
				componBrabevexFrm.SetDescLine(brabevexTextDescLine);
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Fills the main object in three steps, then runs ControlarHabilitacaoDadosContrato so the
		/// enabled state it sets is based on the freshly loaded data. If any fill step throws, that
		/// call is skipped.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
				ControlarHabilitacaoDadosContrato();
                
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Has an empty body, so a call has no effect.
		/// </summary>
		public void brabevexObject_LeaveExpansion()
		{
		}
		
		/// <summary>
		/// Has an empty body, so a call has no effect.
		/// </summary>
		public void brabevexObject_UpdateTree()
		{
		}
		
		// eventos incluidos
		private bool DefazerContratacao(int idProposta)
		{
			// Sends idProposta to the server operation DefazerContratacao2447 and converts the
			// single returned value to bool. A null value converts to false, and a string that is
			// not a bool literal makes Convert.ToBoolean throw FormatException, which reaches the
			// caller because this method has no catch.
			BrabevexHashTable brabevexHashTableParameters = new BrabevexHashTable(1);
			brabevexHashTableParameters["idProposta"] = idProposta;
			// MountParametersSet turns the named entries of the hash table into the DataSet passed
			// to ProcessOperation; the key names are the parameter names the operation receives.
			DataSet dataSetParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexHashTableParameters);
			System.Data.DataSet dataSetReturned = componBrabevexFrm.ProcessOperation("DefazerContratacao2447", dataSetParameters);
			bool retorno = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSetReturned));
            // The parameter table and parameter DataSet are disposed only after the returned value
            // has been read and converted.
            brabevexHashTableParameters.Dispose();
            brabevexHashTableParameters = null;
            dataSetParameters.Dispose();
            dataSetParameters = null;
			return retorno;
		}

		private string ObterGruposRecebimentosPadroesModelo(int idModelo, DateTime dataBaseProposta, int idUnidade, decimal valorVendaProposta)
		{
			// Sends four named values to ObterGruposRecebimentosPadroesModelo2446; the table's
			// capacity matches the four entries it receives.
			BrabevexHashTable brabevexHashTableParameters = new BrabevexHashTable(4);
			brabevexHashTableParameters["idUnidade"] = idUnidade;
			brabevexHashTableParameters["valorVendaProposta"] = valorVendaProposta;
			brabevexHashTableParameters["dataBaseProposta"] = dataBaseProposta;
			brabevexHashTableParameters["idModelo"] = idModelo;
			DataSet dataSetParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexHashTableParameters);
			System.Data.DataSet dataSetReturned = componBrabevexFrm.ProcessOperation("ObterGruposRecebimentosPadroesModelo2446", dataSetParameters);
			// The returned value is only converted to its text form; any parsing of its content is
			// left to the caller.
			string retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSetReturned));
            brabevexHashTableParameters.Dispose();
            brabevexHashTableParameters = null;
            dataSetParameters.Dispose();
            dataSetParameters = null;
			return retorno;
		}

		private string ObterInformacaoModelo(int idModelo)
		{
			// Same request pattern with the single value idModelo, sent to
			// ObterInformacaoModelo2787, returning the value as text.
			BrabevexHashTable brabevexHashTableParameters = new BrabevexHashTable(1);
			brabevexHashTableParameters["idModelo"] = idModelo;
			DataSet dataSetParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexHashTableParameters);
			System.Data.DataSet dataSetReturned = componBrabevexFrm.ProcessOperation("ObterInformacaoModelo2787", dataSetParameters);
			string retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSetReturned));
            brabevexHashTableParameters.Dispose();
            brabevexHashTableParameters = null;
            dataSetParameters.Dispose();
            dataSetParameters = null;
			return retorno;
		}


		private string ObterInformacaoUnidade(int idUnidade)
		{
			// Sends idUnidade to ObterInformacaoUnidade2618 and returns the value as text; this
			// overload takes the unit id, not a key name.
			BrabevexHashTable brabevexHashTableParameters = new BrabevexHashTable(1);
			brabevexHashTableParameters["idUnidade"] = idUnidade;
			DataSet dataSetParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexHashTableParameters);
			System.Data.DataSet dataSetReturned = componBrabevexFrm.ProcessOperation("ObterInformacaoUnidade2618", dataSetParameters);
			string retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSetReturned));
            brabevexHashTableParameters.Dispose();
            brabevexHashTableParameters = null;
            dataSetParameters.Dispose();
            dataSetParameters = null;
			return retorno;
		}

		private string ObterSituacaoPadrao()
		{
			// No entries are added, so ObterSituacaoPadrao2445 receives a parameter set with no
			// named values; the capacity of 1 is never used.
			BrabevexHashTable brabevexHashTableParameters = new BrabevexHashTable(1);
			DataSet dataSetParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexHashTableParameters);
			System.Data.DataSet dataSetReturned = componBrabevexFrm.ProcessOperation("ObterSituacaoPadrao2445", dataSetParameters);
			string retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSetReturned));
            brabevexHashTableParameters.Dispose();
            brabevexHashTableParameters = null;
            dataSetParameters.Dispose();
            dataSetParameters = null;
			return retorno;
		}

		private string ObterTipoOperacaoPadrao()
		{
			// Also sends an empty parameter set, here to ObterTipoOperacaoPadrao3532, and returns
			// the value as text.
			BrabevexHashTable brabevexHashTableParameters = new BrabevexHashTable(1);
			DataSet dataSetParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexHashTableParameters);
			System.Data.DataSet dataSetReturned = componBrabevexFrm.ProcessOperation("ObterTipoOperacaoPadrao3532", dataSetParameters);
			string retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSetReturned));
            brabevexHashTableParameters.Dispose();
            brabevexHashTableParameters = null;
            dataSetParameters.Dispose();
            dataSetParameters = null;
			return retorno;
		}

		private bool ResolverPendencias(int idProposta)
		{
			// Sends idProposta to ResolverPendencias2612; the returned value becomes bool with the
			// same conversion rules as DefazerContratacao.
			BrabevexHashTable brabevexHashTableParameters = new BrabevexHashTable(1);
			brabevexHashTableParameters["idProposta"] = idProposta;
			DataSet dataSetParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexHashTableParameters);
			System.Data.DataSet dataSetReturned = componBrabevexFrm.ProcessOperation("ResolverPendencias2612", dataSetParameters);
			bool retorno = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSetReturned));
            brabevexHashTableParameters.Dispose();
            brabevexHashTableParameters = null;
            dataSetParameters.Dispose();
            dataSetParameters = null;
			return retorno;
		}

		private string VerificarExistenciaSinaisUnidade(int idProposta)
		{
			// Sends idProposta to VerificarExistenciaSinaisUnidade2539 and returns the value as
			// text without interpreting it.
			BrabevexHashTable brabevexHashTableParameters = new BrabevexHashTable(1);
			brabevexHashTableParameters["idProposta"] = idProposta;
			DataSet dataSetParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexHashTableParameters);
			System.Data.DataSet dataSetReturned = componBrabevexFrm.ProcessOperation("VerificarExistenciaSinaisUnidade2539", dataSetParameters);
			string retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSetReturned));
            brabevexHashTableParameters.Dispose();
            brabevexHashTableParameters = null;
            dataSetParameters.Dispose();
            dataSetParameters = null;
			return retorno;
		}

		private bool VerificarPropostaEditavel(int idProposta)
		{
			// Sends idProposta to VerificarPropostaEditavel2486 and converts the answer to bool,
			// so a null answer reads as false.
			BrabevexHashTable brabevexHashTableParameters = new BrabevexHashTable(1);
			brabevexHashTableParameters["idProposta"] = idProposta;
			DataSet dataSetParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexHashTableParameters);
			System.Data.DataSet dataSetReturned = componBrabevexFrm.ProcessOperation("VerificarPropostaEditavel2486", dataSetParameters);
			bool retorno = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSetReturned));
            brabevexHashTableParameters.Dispose();
            brabevexHashTableParameters = null;
            dataSetParameters.Dispose();
            dataSetParameters = null;
			return retorno;
		}

		/// <summary>
		/// Each read calls ObterInformacaoUnidade with the key "ApenasModeloRecebimentoPadrao" and
		/// false, then converts the result to bool. Nothing is cached, so the dgRecebimentos guards
		/// repeat the call on every click.
		/// </summary>
		private bool EmpreendimentoAceitaApenasModelosPadraoRecebimento
		{
			get { return Convert.ToBoolean(ObterInformacaoUnidade("ApenasModeloRecebimentoPadrao", false)); }
		}

		/// <summary>
		/// Read through ObterInformacaoUnidade with the key "PodeSerVendida" and true, converted to
		/// bool on every access.
		/// </summary>
		private bool UnidadePodeSerVendida
		{
			get { return Convert.ToBoolean(ObterInformacaoUnidade("PodeSerVendida", true)); }
		}

		/// <summary>
		/// Read through ObterInformacaoUnidade with the key "ReservadaNegociada" and false,
		/// converted to bool on every access.
		/// </summary>
		private bool UnidadeReservadaNegociada
		{
			get { return Convert.ToBoolean(ObterInformacaoUnidade("ReservadaNegociada", false)); }
		}

		/// <summary>
		/// Read through ObterInformacaoUnidade with the key "SinalValor" and the decimal 0.0M, then
		/// converted to decimal.
		/// </summary>
		private decimal ValorSinalUnidade
		{
			get { return Convert.ToDecimal(ObterInformacaoUnidade("SinalValor", 0.0M)); }
		}

		/// <summary>
		/// Pushes the current sale value into every dgRecebimentos record by driving its expanded
		/// entry form through its own navigation and edit handlers, then refills the grid.
		/// </summary>
		private void AtualizarGruposRecebimentos()
		{
			// Does nothing while flagEntrandoNomeCriacao is set or when the grid is empty. For
			// example, with zero rows the expanded form is never opened.
			if (!flagEntrandoNomeCriacao && dgRecebimentos.Items.Count > 0)
			{
				// Gets the expanded entry form of the grid; the walk below moves through its
				// records with the same handlers the form's buttons would use.
				BrabevexEntryForm formGruponrecebs = componDgRecebimentos.GetExpandEntryForm().FormCompon;

				// Required-field rules are lifted for the walk. The table returned here holds
				// them, and the finally block passes it back to restore them even when a step
				// throws.
				Hashtable htCamposDelMod = PelsaZa.OfficeManager.ControleCl.Utilidades.RemoverObrigatoriedadeCampos(formGruponrecebs);
				try
				{
					// Entra em modo de edição para todos os registros e notifica o valor de venda, fazendo com que o processo seja recalculado.
					formGruponrecebs.MoveFirstHandler(null, null);
					// Loops once per loaded object and moves with MoveNextHandler at the end of
					// each pass. Example: with three records where the second is in deletion mode,
					// Notificar runs twice and MoveNextHandler three times.
					for (int i = 0; i < formGruponrecebs.Objects.Count; i++)
					{
						// Records in deletion mode are skipped, so they are neither switched to
						// edit nor notified.
						if (!PelsaZa.OfficeManager.ControleCl.Utilidades.ModoDelecao(formGruponrecebs))
						{
							// Only a record in expansion mode is switched to edit first; a record
							// already in another mode is notified as it is.
							if (PelsaZa.OfficeManager.ControleCl.Utilidades.ModoExpansao(formGruponrecebs))
							{
								formGruponrecebs.EditHandler(null, null);
							}

							// Notificar sends the sale value to the current record; the resulting
							// recalculation is handled by notificadorValorVenda.
							notificadorValorVenda.Notificar();							
						}

						// Moves forward after skipped records too, so the loop counter and the
						// form's current position stay in step.
						formGruponrecebs.MoveNextHandler(null, null);
					}

					// Fecha o formulário de série de recebimentos.
					formGruponrecebs.CloseHandler(null, null);
				}
				finally
				{
					// Puts back the required-field rules saved before the walk, using the table
					// from RemoverObrigatoriedadeCampos.
					PelsaZa.OfficeManager.ControleCl.Utilidades.RedefinirObrigatoriedadeCampos(formGruponrecebs, htCamposDelMod);

					// The grid is refilled with refreshing set to true so it shows the
					// recalculated records. flagModRows is passed by reference and its value
					// afterwards is not read.
					bool flagModRows = true;
					componDgRecebimentos.FillHandler(true, ref flagModRows);
				}
			}
		}
	}
}
