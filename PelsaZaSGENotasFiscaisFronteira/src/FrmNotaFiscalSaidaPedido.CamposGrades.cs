/*
 * Event handlers for a partial of the outgoing invoice form, each passing work to a matching
 * component object (componValorTotalISS, componDgImpostos and so on) that does the field
 * validation or grid work. Edits to the ISS and PIS total fields are validated first. When a value
 * changes, the accounting control is notified if present and AtualizaValorTotalNota recomputes the
 * invoice total. Each grid handler calls its component's Pre, main and Pos steps in that order,
 * and some steps pass outputs to later ones. Errors are recorded through Thread.Exception and
 * shown through Thread.Presentation.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Brabevex.Client.Component;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Context;
using Brabevex.Client;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	public partial class FrmNotaFiscalSaidaPedido : FrmBrabevexDataEntry
	{
		/// <summary>
		/// Validates the typed ISS total and, only if the component reports the value changed,
		/// notifies accounting and recomputes the invoice total; an unchanged value triggers
		/// neither.
		/// </summary>
		public void cpoValorTotalISS_Validating(Object sender, System.ComponentModel.CancelEventArgs e) 
		{
			try 
			{
				// Validate runs before the ValueChanged check because that flag is read from the
				// component after validation; a throw here goes to the outer catch and cancels
				// leaving the field.
				componValorTotalISS.Validate(cpoValorTotalISS.Text);
				if (componValorTotalISS.ValueChanged) 
				{
					try 
					{
						// ctrlContabil may be null, so the accounting notice is skipped then,
						// while the total is still recomputed; the notice comes before the
						// recalculation.
						if (ctrlContabil != null)
							ctrlContabil.OcorreuAlteracaoQueAfetaContabilidade();
						AtualizaValorTotalNota();
					} 
					catch (Exception ex) 
					{
						// A failed recalculation is reported here without setting e.Cancel, so the
						// user can still leave the field even though the total was not updated.
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
						Thread.Presentation.ShowException();
					}
				}
			} 
			catch 
			{
				// Setting Cancel in a WinForms Validating handler keeps focus in the field, so an
				// invalid ISS value must be corrected before moving on.
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Focus handling belongs to the component; the same sender and event arguments are passed
		/// through unchanged.
		/// </summary>
		public void cpoValorTotalNota_GotFocus(Object sender, System.EventArgs e) 
		{
			componValorTotalNota.GotFocus(sender, e);
		}
		/// <summary>
		/// Unlike the ISS and PIS fields, a change to the total itself only validates and triggers
		/// no recalculation or accounting notice.
		/// </summary>
		public void cpoValorTotalNota_Validating(Object sender, System.ComponentModel.CancelEventArgs e) 
		{
			try 
			{
				componValorTotalNota.Validate(cpoValorTotalNota.Text);
			} 
			catch 
			{
				// A rejected total keeps focus in the field through Cancel, with no message raised
				// here.
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Returns a boxed Int32 zero; as an object it unboxes only to int, so a caller needing
		/// another numeric type must convert it.
		/// </summary>
		private object cpoValorTotalPIS_GetDValue() 
		{
			return 0;
		}
		public void cpoValorTotalPIS_GotFocus(Object sender, System.EventArgs e) 
		{
			componValorTotalPIS.GotFocus(sender, e);
		}
		/// <summary>
		/// Works like the ISS handler: validate, then on a changed value notify accounting when
		/// ctrlContabil exists and recompute the invoice total.
		/// </summary>
		public void cpoValorTotalPIS_Validating(Object sender, System.ComponentModel.CancelEventArgs e) 
		{
			try 
			{
				componValorTotalPIS.Validate(cpoValorTotalPIS.Text);
				// The recalculation runs only when the component marks the value as changed, so
				// retyping the same PIS amount does nothing further.
				if (componValorTotalPIS.ValueChanged) 
				{
					try 
					{
						if (ctrlContabil != null)
							ctrlContabil.OcorreuAlteracaoQueAfetaContabilidade();
						AtualizaValorTotalNota();
					} 
					catch (Exception ex) 
					{
						// Recalculation errors are reported but do not cancel validation; only a
						// failure inside Validate reaches the outer catch and holds focus.
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
						Thread.Presentation.ShowException();
					}
				}
			} 
			catch 
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Fills the apuracao grid in three steps on its component; hasModifiedRows is passed by
		/// reference so Fill can set it for the caller.
		/// </summary>
		public void dgApuracao_Fill(bool refreshing, ref bool hasModifiedRows) 
		{
			try 
			{
				Color transparent;
				// FillPre supplies, through the out parameter, the color that Fill receives next,
				// so these two calls must stay in this order.
				componDgApuracao.FillPre(refreshing, out transparent);
				componDgApuracao.Fill(refreshing, transparent, ref hasModifiedRows);
				componDgApuracao.FillPos(refreshing);
			} 							
			catch (Exception ex) 
			{
				// A new error is raised only when Thread.Exception.Number is 0; an error already
				// recorded with a nonzero number is shown as it stands.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Builds the grid columns through the component's Pre, main and Pos steps; hasAppCols is
		/// passed by reference to MountColumns and comes back to the caller.
		/// </summary>
		public void dgApuracao_MountColumns(ref bool hasAppCols) 
		{		
			try 
			{
				componDgApuracao.MountColumnsPre();
				componDgApuracao.MountColumns(ref hasAppCols);
				componDgApuracao.MountColumnsPos();
			} 		
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Builds one list row for a data row; the result starts as null and stays null if any step
		/// throws, so callers must accept a null row.
		/// </summary>
		public ListViewItem dgApuracao_MountRow(DataRow objRow, int rowIndex, ref bool modified) 
		{		
			ListViewItem row = null;
			try 
			{
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
				Brabevex.Collections.BrabevexHashTable changeds;
				// MountRowPre yields the event type and the table of changed values that MountRow
				// consumes, and it may update modified for the caller.
				componDgApuracao.MountRowPre(objRow, out eventType, out changeds, ref modified);
				// The item MountRow creates is handed to MountRowPos before being returned.
				row = componDgApuracao.MountRow(objRow, eventType, changeds, rowIndex);
				componDgApuracao.MountRowPos(row);
			} 			
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			return row;
		}
		/// <summary>
		/// Deletes the selected apuracao object; the count DeleteObject returns is passed on so
		/// DeleteObjectPos gets the result of the delete.
		/// </summary>
		public void dgApuracao_Delete_Click(System.Object sender, System.EventArgs e) 
		{
			try 
			{
				componDgApuracao.DeleteObjectPre();
				int n = componDgApuracao.DeleteObject();
				componDgApuracao.DeleteObjectPos(n);
			} 	
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Before editing, a suggested nature is set and apuracao values are added between
		/// EditObjectPre and EditObject; the suggestion is removed after EditObjectPos.
		/// </summary>
		public void dgApuracao_Edit_Click(System.Object sender, System.EventArgs e) 
		{
			try 
			{
				// SugerirNaturezaApuracao runs before EditObjectPre, so the suggestion is in place
				// before the edit's preparation step begins.
				SugerirNaturezaApuracao();
				componDgApuracao.EditObjectPre();
				AdicionarValoresApuracao();
				componDgApuracao.EditObject();
				componDgApuracao.EditObjectPos();			
				// RemoverSugestaoNaturezaApuracao is not in a finally block, so it runs only when
				// every earlier step finishes; after an exception the suggestion is not removed
				// here.
				RemoverSugestaoNaturezaApuracao();
			} 	
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Follows the same suggest, prepare, add values, expand, remove sequence as editing, with
		/// a wait cursor shown while it runs.
		/// </summary>
		public void dgApuracao_Expand_Click(System.Object sender, System.EventArgs e) 
		{	
			// The wait cursor is set before the try so the finally block below restores the
			// default cursor on both success and failure.
			Cursor.Current = Cursors.WaitCursor;
			try 
			{
				SugerirNaturezaApuracao();			
				componDgApuracao.ExpandObjectPre();
				AdicionarValoresApuracao();
				componDgApuracao.ExpandObject();
				componDgApuracao.ExpandObjectPos();
				RemoverSugestaoNaturezaApuracao();
			} 			
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			finally 
			{
				Cursor.Current = Cursors.Default;
			}
		}
		/// <summary>
		/// Creating a new apuracao object uses a different order from editing: values are added
		/// before the nature is suggested, and both happen before CreateNewObjectPre.
		/// </summary>
		public void dgApuracao_New_Click(System.Object sender, System.EventArgs e) 
		{
			try 
			{
				AdicionarValoresApuracao();
				SugerirNaturezaApuracao();
				componDgApuracao.CreateNewObjectPre();
				componDgApuracao.CreateNewObject();
				componDgApuracao.CreateNewObjectPos();
				// As with editing, removing the suggestion is skipped if any earlier step throws.
				RemoverSugestaoNaturezaApuracao();
			} 			
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Undoes the pending change on the selected apuracao object; UndoObjectEvent returns a
		/// count that UndoObjectEventPos receives.
		/// </summary>
		public void dgApuracao_Undo_Click(System.Object sender, System.EventArgs e) 
		{
			try 
			{
				componDgApuracao.UndoObjectEventPre();
				int n = componDgApuracao.UndoObjectEvent();
				componDgApuracao.UndoObjectEventPos(n);
			} 			
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Fills the originating documents grid with the same FillPre, Fill, FillPos sequence; the
		/// color from FillPre is what Fill uses.
		/// </summary>
		public void dgDocumentosOriginarios_Fill(bool refreshing, ref bool hasModifiedRows) 
		{
			try 
			{
				Color transparent;
				componDgDocumentosOriginarios.FillPre(refreshing, out transparent);
				componDgDocumentosOriginarios.Fill(refreshing, transparent, ref hasModifiedRows);
				componDgDocumentosOriginarios.FillPos(refreshing);
			} 							
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Column building for the originating documents grid; hasAppCols goes through MountColumns
		/// by reference.
		/// </summary>
		public void dgDocumentosOriginarios_MountColumns(ref bool hasAppCols) 
		{		
			try 
			{
				componDgDocumentosOriginarios.MountColumnsPre();
				componDgDocumentosOriginarios.MountColumns(ref hasAppCols);
				componDgDocumentosOriginarios.MountColumnsPos();
			} 		
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Returns the list row for one originating document, or null if any of the three row steps
		/// throws.
		/// </summary>
		public ListViewItem dgDocumentosOriginarios_MountRow(DataRow objRow, int rowIndex, ref bool modified) 
		{		
			ListViewItem row = null;
			try 
			{
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
				Brabevex.Collections.BrabevexHashTable changeds;
				componDgDocumentosOriginarios.MountRowPre(objRow, out eventType, out changeds, ref modified);
				row = componDgDocumentosOriginarios.MountRow(objRow, eventType, changeds, rowIndex);
				componDgDocumentosOriginarios.MountRowPos(row);
			} 			
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			return row;
		}
		/// <summary>
		/// The count from DeleteObject goes to DeleteObjectPos, as in the other grids.
		/// </summary>
		public void dgDocumentosOriginarios_Delete_Click(System.Object sender, System.EventArgs e) 
		{
			try 
			{
				componDgDocumentosOriginarios.DeleteObjectPre();
				int n = componDgDocumentosOriginarios.DeleteObject();
				componDgDocumentosOriginarios.DeleteObjectPos(n);
			} 	
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Editing here has no suggestion or extra value steps, only the component's own three
		/// calls.
		/// </summary>
		public void dgDocumentosOriginarios_Edit_Click(System.Object sender, System.EventArgs e) 
		{
			try 
			{
				componDgDocumentosOriginarios.EditObjectPre();
				componDgDocumentosOriginarios.EditObject();
				componDgDocumentosOriginarios.EditObjectPos();			
			} 	
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// The wait cursor covers all three expand steps and is reset in finally whether or not
		/// they succeed.
		/// </summary>
		public void dgDocumentosOriginarios_Expand_Click(System.Object sender, System.EventArgs e) 
		{	
			Cursor.Current = Cursors.WaitCursor;
			try 
			{
				componDgDocumentosOriginarios.ExpandObjectPre();
				componDgDocumentosOriginarios.ExpandObject();
				componDgDocumentosOriginarios.ExpandObjectPos();
			} 			
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			finally 
			{
				Cursor.Current = Cursors.Default;
			}
		}
		/// <summary>
		/// Creates a new originating document entry using only the component's Pre, main and Pos
		/// steps.
		/// </summary>
		public void dgDocumentosOriginarios_New_Click(System.Object sender, System.EventArgs e) 
		{
			try 
			{
				componDgDocumentosOriginarios.CreateNewObjectPre();
				componDgDocumentosOriginarios.CreateNewObject();
				componDgDocumentosOriginarios.CreateNewObjectPos();
			} 			
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Undo passes the count from UndoObjectEvent into UndoObjectEventPos.
		/// </summary>
		public void dgDocumentosOriginarios_Undo_Click(System.Object sender, System.EventArgs e) 
		{
			try 
			{
				componDgDocumentosOriginarios.UndoObjectEventPre();
				int n = componDgDocumentosOriginarios.UndoObjectEvent();
				componDgDocumentosOriginarios.UndoObjectEventPos(n);
			} 			
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// After a tax grid fill that reports modified rows, the invoice total is recomputed; a
		/// fill with no modified rows leaves the total as it was.
		/// </summary>
		public void dgImpostos_Fill(bool refreshing, ref bool hasModifiedRows) 
		{
			try 
			{
				Color transparent;
				componDgImpostos.FillPre(refreshing, out transparent);
				componDgImpostos.Fill(refreshing, transparent, ref hasModifiedRows);
				componDgImpostos.FillPos(refreshing);
				// hasModifiedRows is read after Fill may have changed it, so this check sees the
				// state the fill produced.
				if (hasModifiedRows) 
				{
					try 
					{
						AtualizaValorTotalNota();
					} 
					catch (Exception ex) 
					{
						// Unlike the outer catch, this one always raises a new error without
						// checking Thread.Exception.Number first.
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
						Thread.Presentation.ShowException();
					}
				}
			} 							
			catch (Exception ex) 
			{
				// Reached by errors from the fill steps, outside the nested recalculation handler.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Builds the tax grid columns through the same three calls used by the other grids.
		/// </summary>
		public void dgImpostos_MountColumns(ref bool hasAppCols) 
		{		
			try 
			{
				componDgImpostos.MountColumnsPre();
				componDgImpostos.MountColumns(ref hasAppCols);
				componDgImpostos.MountColumnsPos();
			} 		
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Returns the list row for one tax entry, or null if a step throws; modified goes through
		/// MountRowPre by reference.
		/// </summary>
		public ListViewItem dgImpostos_MountRow(DataRow objRow, int rowIndex, ref bool modified) 
		{		
			ListViewItem row = null;
			try 
			{
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
				Brabevex.Collections.BrabevexHashTable changeds;
				componDgImpostos.MountRowPre(objRow, out eventType, out changeds, ref modified);
				row = componDgImpostos.MountRow(objRow, eventType, changeds, rowIndex);
				componDgImpostos.MountRowPos(row);
			} 			
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			return row;
		}
		/// <summary>
		/// Deleting a tax entry does not itself recompute the invoice total; the recalculation
		/// above runs only from a fill that reports modified rows.
		/// </summary>
		public void dgImpostos_Delete_Click(System.Object sender, System.EventArgs e) 
		{
			try 
			{
				componDgImpostos.DeleteObjectPre();
				int n = componDgImpostos.DeleteObject();
				componDgImpostos.DeleteObjectPos(n);
			} 	
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// A suggested tax base value is set before EditObjectPre, so it is in place when the edit
		/// starts; nothing here removes it afterwards.
		/// </summary>
		public void dgImpostos_Edit_Click(System.Object sender, System.EventArgs e) 
		{
			try 
			{
				SugerirValorBaseCalculoImpostos();
				componDgImpostos.EditObjectPre();
				componDgImpostos.EditObject();
				componDgImpostos.EditObjectPos();			
			} 	
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Expand also sets the suggested tax base first, and the finally block restores the cursor
		/// even if that suggestion throws.
		/// </summary>
		public void dgImpostos_Expand_Click(System.Object sender, System.EventArgs e) 
		{	
			Cursor.Current = Cursors.WaitCursor;
			try 
			{
				SugerirValorBaseCalculoImpostos();
				componDgImpostos.ExpandObjectPre();
				componDgImpostos.ExpandObject();
				componDgImpostos.ExpandObjectPos();
			} 			
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			finally 
			{
				Cursor.Current = Cursors.Default;
			}
		}
		/// <summary>
		/// Creating a new tax entry sets the suggested base before CreateNewObjectPre, as edit and
		/// expand do.
		/// </summary>
		public void dgImpostos_New_Click(System.Object sender, System.EventArgs e) 
		{
			try 
			{
				SugerirValorBaseCalculoImpostos();
				componDgImpostos.CreateNewObjectPre();
				componDgImpostos.CreateNewObject();
				componDgImpostos.CreateNewObjectPos();
			} 			
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Undo for the tax grid has no suggestion step; the count from UndoObjectEvent goes to
		/// UndoObjectEventPos.
		/// </summary>
		public void dgImpostos_Undo_Click(System.Object sender, System.EventArgs e) 
		{
			try 
			{
				componDgImpostos.UndoObjectEventPre();
				int n = componDgImpostos.UndoObjectEvent();
				componDgImpostos.UndoObjectEventPos(n);
			} 			
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Fills the ticket list grid and then calls SugerirValoresTicketPA on every successful
		/// fill, whether or not rows were modified.
		/// </summary>
		public void dgListaTickets_Fill(bool refreshing, ref bool hasModifiedRows) 
		{
			try 
			{
				Color transparent;
				componDgListaTickets.FillPre(refreshing, out transparent);
				componDgListaTickets.Fill(refreshing, transparent, ref hasModifiedRows);
				componDgListaTickets.FillPos(refreshing);
				// This runs after FillPos, so the suggestion sees the grid after the fill's last
				// step; if a fill step throws it is skipped.
				SugerirValoresTicketPA();
			} 						
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Builds the ticket grid columns; the hasAppCols value set by MountColumns is returned
		/// through the ref parameter.
		/// </summary>
		public void dgListaTickets_MountColumns(ref bool hasAppCols) 
		{		
			try 
			{
				componDgListaTickets.MountColumnsPre();
				componDgListaTickets.MountColumns(ref hasAppCols);
				componDgListaTickets.MountColumnsPos();
			} 		
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Builds one ticket row from the data row; eventType and changeds from MountRowPre go
		/// straight into MountRow.
		/// </summary>
		public ListViewItem dgListaTickets_MountRow(DataRow objRow, int rowIndex, ref bool modified) 
		{		
			ListViewItem row = null;
			try 
			{
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
				Brabevex.Collections.BrabevexHashTable changeds;
				componDgListaTickets.MountRowPre(objRow, out eventType, out changeds, ref modified);
				row = componDgListaTickets.MountRow(objRow, eventType, changeds, rowIndex);
				componDgListaTickets.MountRowPos(row);
			} 			
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			return row;
		}
		/// <summary>
		/// Deleting a ticket does not call SugerirValoresTicketPA here; the suggestion runs from
		/// the fill handler.
		/// </summary>
		public void dgListaTickets_Delete_Click(System.Object sender, System.EventArgs e) 
		{
			try 
			{
				componDgListaTickets.DeleteObjectPre();
				int n = componDgListaTickets.DeleteObject();
				componDgListaTickets.DeleteObjectPos(n);
			} 	
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Ticket editing is handled entirely by the component's Pre, main and Pos steps.
		/// </summary>
		public void dgListaTickets_Edit_Click(System.Object sender, System.EventArgs e) 
		{
			try 
			{
				componDgListaTickets.EditObjectPre();
				componDgListaTickets.EditObject();
				componDgListaTickets.EditObjectPos();			
			} 	
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// The wait cursor is restored in finally even when one of the expand steps fails.
		/// </summary>
		public void dgListaTickets_Expand_Click(System.Object sender, System.EventArgs e) 
		{	
			Cursor.Current = Cursors.WaitCursor;
			try 
			{
				componDgListaTickets.ExpandObjectPre();
				componDgListaTickets.ExpandObject();
				componDgListaTickets.ExpandObjectPos();
			} 			
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			finally 
			{
				Cursor.Current = Cursors.Default;
			}
		}
		/// <summary>
		/// New ticket entries are created with only the component's three steps.
		/// </summary>
		public void dgListaTickets_New_Click(System.Object sender, System.EventArgs e) 
		{
			try 
			{
				componDgListaTickets.CreateNewObjectPre();
				componDgListaTickets.CreateNewObject();
				componDgListaTickets.CreateNewObjectPos();
			} 			
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Undo for tickets passes the count from UndoObjectEvent to UndoObjectEventPos.
		/// </summary>
		public void dgListaTickets_Undo_Click(System.Object sender, System.EventArgs e) 
		{
			try 
			{
				componDgListaTickets.UndoObjectEventPre();
				int n = componDgListaTickets.UndoObjectEvent();
				componDgListaTickets.UndoObjectEventPos(n);
			} 			
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Fills the referenced NF-e grid; the color FillPre produces must reach Fill, so the call
		/// order is fixed.
		/// </summary>
		public void dgNFEReferenciadas_Fill(bool refreshing, ref bool hasModifiedRows) 
		{
			try 
			{
				Color transparent;
				componDgNFEReferenciadas.FillPre(refreshing, out transparent);
				componDgNFEReferenciadas.Fill(refreshing, transparent, ref hasModifiedRows);
				componDgNFEReferenciadas.FillPos(refreshing);
			} 							
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Column building for the referenced NF-e grid through the component's three steps.
		/// </summary>
		public void dgNFEReferenciadas_MountColumns(ref bool hasAppCols) 
		{		
			try 
			{
				componDgNFEReferenciadas.MountColumnsPre();
				componDgNFEReferenciadas.MountColumns(ref hasAppCols);
				componDgNFEReferenciadas.MountColumnsPos();
			} 		
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Returns the row for one referenced NF-e, or null when a step throws.
		/// </summary>
		public ListViewItem dgNFEReferenciadas_MountRow(DataRow objRow, int rowIndex, ref bool modified) 
		{		
			ListViewItem row = null;
			try 
			{
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
				Brabevex.Collections.BrabevexHashTable changeds;
				componDgNFEReferenciadas.MountRowPre(objRow, out eventType, out changeds, ref modified);
				row = componDgNFEReferenciadas.MountRow(objRow, eventType, changeds, rowIndex);
				componDgNFEReferenciadas.MountRowPos(row);
			} 			
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			return row;
		}
		/// <summary>
		/// The number DeleteObject returns is passed unchanged to DeleteObjectPos.
		/// </summary>
		public void dgNFEReferenciadas_Delete_Click(System.Object sender, System.EventArgs e) 
		{
			try 
			{
				componDgNFEReferenciadas.DeleteObjectPre();
				int n = componDgNFEReferenciadas.DeleteObject();
				componDgNFEReferenciadas.DeleteObjectPos(n);
			} 	
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Editing a referenced NF-e uses only the component's Pre, main and Pos steps.
		/// </summary>
		public void dgNFEReferenciadas_Edit_Click(System.Object sender, System.EventArgs e) 
		{
			try 
			{
				componDgNFEReferenciadas.EditObjectPre();
				componDgNFEReferenciadas.EditObject();
				componDgNFEReferenciadas.EditObjectPos();			
			} 	
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Expanding a referenced NF-e shows the wait cursor and restores it in finally.
		/// </summary>
		public void dgNFEReferenciadas_Expand_Click(System.Object sender, System.EventArgs e) 
		{	
			Cursor.Current = Cursors.WaitCursor;
			try 
			{
				componDgNFEReferenciadas.ExpandObjectPre();
				componDgNFEReferenciadas.ExpandObject();
				componDgNFEReferenciadas.ExpandObjectPos();
			} 			
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			finally 
			{
				Cursor.Current = Cursors.Default;
			}
		}
		/// <summary>
		/// Creates a referenced NF-e entry through CreateNewObjectPre, CreateNewObject and
		/// CreateNewObjectPos in that order.
		/// </summary>
		public void dgNFEReferenciadas_New_Click(System.Object sender, System.EventArgs e) 
		{
			try 
			{
				componDgNFEReferenciadas.CreateNewObjectPre();
				componDgNFEReferenciadas.CreateNewObject();
				componDgNFEReferenciadas.CreateNewObjectPos();
			} 			
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Undo for referenced NF-e passes the count from UndoObjectEvent into UndoObjectEventPos.
		/// </summary>
		public void dgNFEReferenciadas_Undo_Click(System.Object sender, System.EventArgs e) 
		{
			try 
			{
				componDgNFEReferenciadas.UndoObjectEventPre();
				int n = componDgNFEReferenciadas.UndoObjectEvent();
				componDgNFEReferenciadas.UndoObjectEventPos(n);
			} 			
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Fills the referenced NF grid in the same three-step order; hasModifiedRows returns
		/// whatever Fill sets.
		/// </summary>
		public void dgNFSReferenciadas_Fill(bool refreshing, ref bool hasModifiedRows) 
		{
			try 
			{
				Color transparent;
				componDgNFSReferenciadas.FillPre(refreshing, out transparent);
				componDgNFSReferenciadas.Fill(refreshing, transparent, ref hasModifiedRows);
				componDgNFSReferenciadas.FillPos(refreshing);
			} 							
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Builds the referenced NF grid columns; hasAppCols comes back by reference from
		/// MountColumns.
		/// </summary>
		public void dgNFSReferenciadas_MountColumns(ref bool hasAppCols) 
		{		
			try 
			{
				componDgNFSReferenciadas.MountColumnsPre();
				componDgNFSReferenciadas.MountColumns(ref hasAppCols);
				componDgNFSReferenciadas.MountColumnsPos();
			} 		
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Returns the row for one referenced NF, or null if MountRowPre, MountRow or MountRowPos
		/// throws.
		/// </summary>
		public ListViewItem dgNFSReferenciadas_MountRow(DataRow objRow, int rowIndex, ref bool modified) 
		{		
			ListViewItem row = null;
			try 
			{
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
				Brabevex.Collections.BrabevexHashTable changeds;
				componDgNFSReferenciadas.MountRowPre(objRow, out eventType, out changeds, ref modified);
				row = componDgNFSReferenciadas.MountRow(objRow, eventType, changeds, rowIndex);
				componDgNFSReferenciadas.MountRowPos(row);
			} 			
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			return row;
		}
		/// <summary>
		/// Deletes the selected referenced NF and passes the count from DeleteObject to
		/// DeleteObjectPos; errors are raised only when none is already recorded.
		/// </summary>
		public void dgNFSReferenciadas_Delete_Click(System.Object sender, System.EventArgs e) 
		{
			try 
			{
				componDgNFSReferenciadas.DeleteObjectPre();
				int n = componDgNFSReferenciadas.DeleteObject();
				componDgNFSReferenciadas.DeleteObjectPos(n);
			} 	
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
	}
}
