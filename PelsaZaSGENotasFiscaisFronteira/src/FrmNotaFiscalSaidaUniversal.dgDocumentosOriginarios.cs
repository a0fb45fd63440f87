/*
 * Connects the form's relationship grids (dgDocumentosOriginarios, dgImpostos, dgListaTickets,
 * dgNFEReferenciadas, dgNFSReferenciadas, dgPedidos, dgPontosPassagem) to their matching componDg*
 * fields. Most handlers hand the work to that component in a fixed Pre, main, Pos order, so each
 * step can use what the one before it produced. Every handler catches any exception and routes it
 * through the form's shared Thread.Exception object, then shows it, so errors never leave the
 * event handler. A few handlers add form-level work after a successful fill: the tax grid
 * refreshes the note total and the ticket grid suggests ticket data. The New buttons for
 * dgNFSReferenciadas and dgPedidos run selection routines instead of the component's create steps.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Brabevex.Event;
using Brabevex.Context;
using Brabevex.Security;
using Brabevex.Client;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	public partial class FrmNotaFiscalSaidaUniversal : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry
	{
        #region Métodos de eventos dos grids dos relacionamentos
    
		/// <summary>
		/// Fills the documents-of-origin grid in three steps. FillPre produces the sort colour
		/// through its out parameter, and Fill needs that colour, so the order cannot change. Fill
		/// takes refreshing and may update hasModifiedRows by reference, which passes the flag back
		/// to whoever raised the fill. FillPos then closes the cycle with the same refreshing flag.
		/// </summary>
		public void dgDocumentosOriginarios_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try 
			{
				// Declared without a value because FillPre must assign it as an out argument
				// before Fill reads it.
				Color sortColor;
				this.componDgDocumentosOriginarios.FillPre(refreshing,out sortColor);
				this.componDgDocumentosOriginarios.Fill(refreshing, sortColor, ref hasModifiedRows);
				this.componDgDocumentosOriginarios.FillPos(refreshing);
			}
			catch (Exception exception)
			{
				// The Number check keeps an error already recorded on the shared Thread.Exception
				// from being replaced. Only when nothing is recorded (Number is 0) is the caught
				// exception wrapped as an Unexpected error, with its message and the exception
				// itself.
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				// ShowException runs whether or not a new error was raised, so the failure is
				// shown here and the caller of the handler returns normally.
				this.Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Builds the grid's columns through MountColumnsPre, MountColumns and MountColumnsPos.
		/// hasAppCols is passed by reference to MountColumns, so the caller gets back whatever
		/// value the component leaves in it.
		/// </summary>
		public void dgDocumentosOriginarios_MountColumns(ref bool hasAppCols)
		{
			try 
			{
				this.componDgDocumentosOriginarios.MountColumnsPre();
				this.componDgDocumentosOriginarios.MountColumns(ref hasAppCols);
				this.componDgDocumentosOriginarios.MountColumnsPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Builds one display item for a data row. MountRowPre reads objRow and yields the event
		/// type and the table of modified values through out parameters, and it may set modified by
		/// reference. MountRow then uses those values and rowIndex to create the ListViewItem, and
		/// MountRowPos receives the finished item.
		/// </summary>
		public ListViewItem dgDocumentosOriginarios_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// Starts as null, so if MountRowPre or MountRow throws, the error is shown and null is
			// returned. If only MountRowPos throws, the item MountRow already built is still
			// returned.
			ListViewItem row = null;
			try 
			{
				TELOSOBJECT_EVENT_TYPE action;
				Brabevex.Collections.BrabevexHashTable modifiedValues;
				// action and modifiedValues get their values only from this call, so MountRow
				// cannot run before it.
				this.componDgDocumentosOriginarios.MountRowPre(objRow,out action, out modifiedValues, ref modified);
				row = this.componDgDocumentosOriginarios.MountRow(objRow, action, modifiedValues, rowIndex);
				this.componDgDocumentosOriginarios.MountRowPos(row);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
			return row;
		}
	
		/// <summary>
		/// Deletes the selected object. The integer result from DeleteObject is passed to
		/// DeleteObjectPos, so the post step can act on the outcome of the delete.
		/// </summary>
		public void dgDocumentosOriginarios_Delete_Click(object sender, EventArgs e)
		{
			try 
			{
				this.componDgDocumentosOriginarios.DeleteObjectPre();
				int result =this.componDgDocumentosOriginarios.DeleteObject();
				this.componDgDocumentosOriginarios.DeleteObjectPos(result);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Opens the selected object for editing through the component's EditObjectPre, EditObject
		/// and EditObjectPos steps, with no data passed between them here.
		/// </summary>
		public void dgDocumentosOriginarios_Edit_Click(object sender, EventArgs e)
		{
			try 
			{
				this.componDgDocumentosOriginarios.EditObjectPre();
				this.componDgDocumentosOriginarios.EditObject();
				this.componDgDocumentosOriginarios.EditObjectPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// The wait cursor is set before the try block so it covers all three expand steps.
		/// </summary>
		public void dgDocumentosOriginarios_Expand_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try 
			{
				this.componDgDocumentosOriginarios.ExpandObjectPre();
				this.componDgDocumentosOriginarios.ExpandObject();
				this.componDgDocumentosOriginarios.ExpandObjectPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
			finally
			{
				// Putting the reset in finally puts the cursor back to the default even when an
				// expand step throws and the error is shown.
				Cursor.Current = Cursors.Default;
			}
		}
	
		/// <summary>
		/// Creates a new related object through the component's CreateNewObjectPre, CreateNewObject
		/// and CreateNewObjectPos steps.
		/// </summary>
		public void dgDocumentosOriginarios_New_Click(object sender, System.EventArgs e)
		{
			try 
			{
				this.componDgDocumentosOriginarios.CreateNewObjectPre();
				this.componDgDocumentosOriginarios.CreateNewObject();
				this.componDgDocumentosOriginarios.CreateNewObjectPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Undoes the pending change on the selected object. The integer returned by
		/// UndoObjectEvent goes to UndoObjectEventPos, in the same way as the delete result.
		/// </summary>
		public void dgDocumentosOriginarios_Undo_Click(object sender, EventArgs e)
		{
			try 
			{
				this.componDgDocumentosOriginarios.UndoObjectEventPre();
				int result =this.componDgDocumentosOriginarios.UndoObjectEvent();
				this.componDgDocumentosOriginarios.UndoObjectEventPos(result);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Fills the tax grid using the same FillPre, Fill and FillPos chain as the other grids,
		/// then recalculates the note total.
		/// </summary>
		public void dgImpostos_Fill(bool refreshing, ref bool hasModifiedRows)
		{
            try
            {
                Color sortColor;
                this.componDgImpostos.FillPre(refreshing, out sortColor);
                this.componDgImpostos.Fill(refreshing, sortColor, ref hasModifiedRows);
                this.componDgImpostos.FillPos(refreshing);
                // Runs only after all three fill steps succeed, so the total reflects the taxes
                // just loaded. If any fill step throws, control jumps to the catch and the total
                // is not recalculated.
                AtualizaValorTotalNota();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
		}
	
		/// <summary>
		/// Mounts the tax grid's columns. hasAppCols returns to the caller by reference.
		/// </summary>
		public void dgImpostos_MountColumns(ref bool hasAppCols)
		{
			try 
			{
				this.componDgImpostos.MountColumnsPre();
				this.componDgImpostos.MountColumns(ref hasAppCols);
				this.componDgImpostos.MountColumnsPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Builds one tax row. The action and modified values from MountRowPre feed MountRow, and
		/// the result is null if MountRowPre or MountRow throws.
		/// </summary>
		public ListViewItem dgImpostos_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem row = null;
			try 
			{
				TELOSOBJECT_EVENT_TYPE action;
				Brabevex.Collections.BrabevexHashTable modifiedValues;
				this.componDgImpostos.MountRowPre(objRow,out action, out modifiedValues, ref modified);
				row = this.componDgImpostos.MountRow(objRow, action, modifiedValues, rowIndex);
				this.componDgImpostos.MountRowPos(row);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
			return row;
		}
	
		/// <summary>
		/// Deletes the selected tax entry and passes the delete result to DeleteObjectPos.
		/// </summary>
		public void dgImpostos_Delete_Click(object sender, EventArgs e)
		{
			try 
			{
				this.componDgImpostos.DeleteObjectPre();
				int result =this.componDgImpostos.DeleteObject();
				this.componDgImpostos.DeleteObjectPos(result);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Edits the selected tax entry in the component's three steps.
		/// </summary>
		public void dgImpostos_Edit_Click(object sender, EventArgs e)
		{
			try 
			{
				this.componDgImpostos.EditObjectPre();
				this.componDgImpostos.EditObject();
				this.componDgImpostos.EditObjectPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Expands the selected tax entry under a wait cursor. The finally block puts the cursor
		/// back even on error.
		/// </summary>
		public void dgImpostos_Expand_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try 
			{
				this.componDgImpostos.ExpandObjectPre();
				this.componDgImpostos.ExpandObject();
				this.componDgImpostos.ExpandObjectPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
	
		/// <summary>
		/// Creates a new tax entry through the component's create steps.
		/// </summary>
		public void dgImpostos_New_Click(object sender, System.EventArgs e)
		{
			try 
			{
				this.componDgImpostos.CreateNewObjectPre();
				this.componDgImpostos.CreateNewObject();
				this.componDgImpostos.CreateNewObjectPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Undoes the last change to the selected tax entry and passes the undo result to the post
		/// step.
		/// </summary>
		public void dgImpostos_Undo_Click(object sender, EventArgs e)
		{
			try 
			{
				this.componDgImpostos.UndoObjectEventPre();
				int result =this.componDgImpostos.UndoObjectEvent();
				this.componDgImpostos.UndoObjectEventPos(result);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Fills the ticket list grid. After FillPos it calls SugerirDadosTicketPA, which runs only
		/// if the fill steps did not throw. An error from SugerirDadosTicketPA itself is caught and
		/// shown by the same catch block.
		/// </summary>
		public void dgListaTickets_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try 
			{
				Color sortColor;
				this.componDgListaTickets.FillPre(refreshing,out sortColor);
				this.componDgListaTickets.Fill(refreshing, sortColor, ref hasModifiedRows);
				this.componDgListaTickets.FillPos(refreshing);

                // Preenche o ticket
                SugerirDadosTicketPA();
            }
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Mounts the ticket grid's columns. hasAppCols is returned by reference.
		/// </summary>
		public void dgListaTickets_MountColumns(ref bool hasAppCols)
		{
			try 
			{
				this.componDgListaTickets.MountColumnsPre();
				this.componDgListaTickets.MountColumns(ref hasAppCols);
				this.componDgListaTickets.MountColumnsPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Builds one ticket row from objRow. The result is null when MountRowPre or MountRow
		/// throws.
		/// </summary>
		public ListViewItem dgListaTickets_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem row = null;
			try 
			{
				TELOSOBJECT_EVENT_TYPE action;
				Brabevex.Collections.BrabevexHashTable modifiedValues;
				this.componDgListaTickets.MountRowPre(objRow,out action, out modifiedValues, ref modified);
				row = this.componDgListaTickets.MountRow(objRow, action, modifiedValues, rowIndex);
				this.componDgListaTickets.MountRowPos(row);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
			return row;
		}
	
		/// <summary>
		/// Deletes the selected ticket and passes the delete result to DeleteObjectPos.
		/// </summary>
		public void dgListaTickets_Delete_Click(object sender, EventArgs e)
		{
			try 
			{
				this.componDgListaTickets.DeleteObjectPre();
				int result =this.componDgListaTickets.DeleteObject();
				this.componDgListaTickets.DeleteObjectPos(result);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Edits the selected ticket through the component's three edit steps.
		/// </summary>
		public void dgListaTickets_Edit_Click(object sender, EventArgs e)
		{
			try 
			{
				this.componDgListaTickets.EditObjectPre();
				this.componDgListaTickets.EditObject();
				this.componDgListaTickets.EditObjectPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Expands the selected ticket under a wait cursor that the finally block always resets.
		/// </summary>
		public void dgListaTickets_Expand_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try 
			{
				this.componDgListaTickets.ExpandObjectPre();
				this.componDgListaTickets.ExpandObject();
				this.componDgListaTickets.ExpandObjectPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
	
		/// <summary>
		/// Creates a new ticket entry through the component's create steps.
		/// </summary>
		public void dgListaTickets_New_Click(object sender, System.EventArgs e)
		{
			try 
			{
				this.componDgListaTickets.CreateNewObjectPre();
				this.componDgListaTickets.CreateNewObject();
				this.componDgListaTickets.CreateNewObjectPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Undoes the pending change on the selected ticket. The undo result goes to the post step.
		/// </summary>
		public void dgListaTickets_Undo_Click(object sender, EventArgs e)
		{
			try 
			{
				this.componDgListaTickets.UndoObjectEventPre();
				int result =this.componDgListaTickets.UndoObjectEvent();
				this.componDgListaTickets.UndoObjectEventPos(result);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Fills the dgNFEReferenciadas grid. FillPre's sort colour is passed into Fill, and
		/// hasModifiedRows is passed back to the caller.
		/// </summary>
		public void dgNFEReferenciadas_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try 
			{
				Color sortColor;
				this.componDgNFEReferenciadas.FillPre(refreshing,out sortColor);
				this.componDgNFEReferenciadas.Fill(refreshing, sortColor, ref hasModifiedRows);
				this.componDgNFEReferenciadas.FillPos(refreshing);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Mounts the columns of the dgNFEReferenciadas grid. hasAppCols is returned by reference.
		/// </summary>
		public void dgNFEReferenciadas_MountColumns(ref bool hasAppCols)
		{
			try 
			{
				this.componDgNFEReferenciadas.MountColumnsPre();
				this.componDgNFEReferenciadas.MountColumns(ref hasAppCols);
				this.componDgNFEReferenciadas.MountColumnsPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Builds one row of the dgNFEReferenciadas grid. The result is null when MountRowPre or
		/// MountRow throws.
		/// </summary>
		public ListViewItem dgNFEReferenciadas_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem row = null;
			try 
			{
				TELOSOBJECT_EVENT_TYPE action;
				Brabevex.Collections.BrabevexHashTable modifiedValues;
				this.componDgNFEReferenciadas.MountRowPre(objRow,out action, out modifiedValues, ref modified);
				row = this.componDgNFEReferenciadas.MountRow(objRow, action, modifiedValues, rowIndex);
				this.componDgNFEReferenciadas.MountRowPos(row);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
			return row;
		}
	
		/// <summary>
		/// Deletes the selected dgNFEReferenciadas entry and passes the delete result to
		/// DeleteObjectPos.
		/// </summary>
		public void dgNFEReferenciadas_Delete_Click(object sender, EventArgs e)
		{
			try 
			{
				this.componDgNFEReferenciadas.DeleteObjectPre();
				int result =this.componDgNFEReferenciadas.DeleteObject();
				this.componDgNFEReferenciadas.DeleteObjectPos(result);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Edits the selected dgNFEReferenciadas entry through the component's three steps.
		/// </summary>
		public void dgNFEReferenciadas_Edit_Click(object sender, EventArgs e)
		{
			try 
			{
				this.componDgNFEReferenciadas.EditObjectPre();
				this.componDgNFEReferenciadas.EditObject();
				this.componDgNFEReferenciadas.EditObjectPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Expands the selected dgNFEReferenciadas entry under a wait cursor that the finally block
		/// resets.
		/// </summary>
		public void dgNFEReferenciadas_Expand_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try 
			{
				this.componDgNFEReferenciadas.ExpandObjectPre();
				this.componDgNFEReferenciadas.ExpandObject();
				this.componDgNFEReferenciadas.ExpandObjectPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
	
		/// <summary>
		/// Adds a dgNFEReferenciadas entry through the component's create steps, unlike the
		/// selection-based New handler of dgNFSReferenciadas.
		/// </summary>
		public void dgNFEReferenciadas_New_Click(object sender, System.EventArgs e)
		{
			try 
			{
				this.componDgNFEReferenciadas.CreateNewObjectPre();
				this.componDgNFEReferenciadas.CreateNewObject();
				this.componDgNFEReferenciadas.CreateNewObjectPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Undoes the pending change on the selected dgNFEReferenciadas entry and passes the undo
		/// result on.
		/// </summary>
		public void dgNFEReferenciadas_Undo_Click(object sender, EventArgs e)
		{
			try 
			{
				this.componDgNFEReferenciadas.UndoObjectEventPre();
				int result =this.componDgNFEReferenciadas.UndoObjectEvent();
				this.componDgNFEReferenciadas.UndoObjectEventPos(result);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Fills the dgNFSReferenciadas grid with the same three-step fill and no extra form work
		/// afterwards.
		/// </summary>
		public void dgNFSReferenciadas_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try 
			{
				Color sortColor;
				this.componDgNFSReferenciadas.FillPre(refreshing,out sortColor);
				this.componDgNFSReferenciadas.Fill(refreshing, sortColor, ref hasModifiedRows);
				this.componDgNFSReferenciadas.FillPos(refreshing);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Mounts the columns of the dgNFSReferenciadas grid. hasAppCols is returned by reference.
		/// </summary>
		public void dgNFSReferenciadas_MountColumns(ref bool hasAppCols)
		{
			try 
			{
				this.componDgNFSReferenciadas.MountColumnsPre();
				this.componDgNFSReferenciadas.MountColumns(ref hasAppCols);
				this.componDgNFSReferenciadas.MountColumnsPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Builds one row of the dgNFSReferenciadas grid. The result is null when MountRowPre or
		/// MountRow throws.
		/// </summary>
		public ListViewItem dgNFSReferenciadas_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem row = null;
			try 
			{
				TELOSOBJECT_EVENT_TYPE action;
				Brabevex.Collections.BrabevexHashTable modifiedValues;
				this.componDgNFSReferenciadas.MountRowPre(objRow,out action, out modifiedValues, ref modified);
				row = this.componDgNFSReferenciadas.MountRow(objRow, action, modifiedValues, rowIndex);
				this.componDgNFSReferenciadas.MountRowPos(row);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
			return row;
		}
	
		/// <summary>
		/// Deletes the selected dgNFSReferenciadas entry and passes the delete result to
		/// DeleteObjectPos.
		/// </summary>
		public void dgNFSReferenciadas_Delete_Click(object sender, EventArgs e)
		{
			try 
			{
				this.componDgNFSReferenciadas.DeleteObjectPre();
				int result =this.componDgNFSReferenciadas.DeleteObject();
				this.componDgNFSReferenciadas.DeleteObjectPos(result);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Edits the selected dgNFSReferenciadas entry through the component's three steps.
		/// </summary>
		public void dgNFSReferenciadas_Edit_Click(object sender, EventArgs e)
		{
			try 
			{
				this.componDgNFSReferenciadas.EditObjectPre();
				this.componDgNFSReferenciadas.EditObject();
				this.componDgNFSReferenciadas.EditObjectPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Expands the selected dgNFSReferenciadas entry under a wait cursor that the finally block
		/// resets.
		/// </summary>
		public void dgNFSReferenciadas_Expand_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try 
			{
				this.componDgNFSReferenciadas.ExpandObjectPre();
				this.componDgNFSReferenciadas.ExpandObject();
				this.componDgNFSReferenciadas.ExpandObjectPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
	
		/// <summary>
		/// Does not use the component's create steps. It gets the chosen notes from
		/// SelecionarNotasFiscais as a BrabevexHashTable and hands that table straight to
		/// PreencherNotasFiscaisReferenciadas.
		/// </summary>
		public void dgNFSReferenciadas_New_Click(object sender, System.EventArgs e)
		{
            try
            {
                // Cria a Modal para seleção de Notas Fiscais de Serviço
                Brabevex.Collections.BrabevexHashTable notasFiscaisSelecionadas = this.SelecionarNotasFiscais();
                // Runs only after SelecionarNotasFiscais returns. If the selection throws, nothing
                // is filled and the error goes to the catch block.
                this.PreencherNotasFiscaisReferenciadas(notasFiscaisSelecionadas);
               
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    // Unlike most handlers here, this Raise passes only the exception message, not
                    // the caught exception object.
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message);
                }
                this.Thread.Presentation.ShowException();
            }
		}
	
		/// <summary>
		/// Undoes the pending change on the selected dgNFSReferenciadas entry and passes the undo
		/// result on.
		/// </summary>
		public void dgNFSReferenciadas_Undo_Click(object sender, EventArgs e)
		{
			try 
			{
				this.componDgNFSReferenciadas.UndoObjectEventPre();
				int result =this.componDgNFSReferenciadas.UndoObjectEvent();
				this.componDgNFSReferenciadas.UndoObjectEventPos(result);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Fills the orders grid with the three-step fill. The sort colour from FillPre feeds Fill.
		/// </summary>
		public void dgPedidos_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try 
			{
				Color sortColor;
				this.componDgPedidos.FillPre(refreshing,out sortColor);
				this.componDgPedidos.Fill(refreshing, sortColor, ref hasModifiedRows);
				this.componDgPedidos.FillPos(refreshing);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Mounts the orders grid's columns. hasAppCols is returned by reference.
		/// </summary>
		public void dgPedidos_MountColumns(ref bool hasAppCols)
		{
			try 
			{
				this.componDgPedidos.MountColumnsPre();
				this.componDgPedidos.MountColumns(ref hasAppCols);
				this.componDgPedidos.MountColumnsPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Builds one order row. The result is null when MountRowPre or MountRow throws.
		/// </summary>
		public ListViewItem dgPedidos_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem row = null;
			try 
			{
				TELOSOBJECT_EVENT_TYPE action;
				Brabevex.Collections.BrabevexHashTable modifiedValues;
				this.componDgPedidos.MountRowPre(objRow,out action, out modifiedValues, ref modified);
				row = this.componDgPedidos.MountRow(objRow, action, modifiedValues, rowIndex);
				this.componDgPedidos.MountRowPos(row);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
			return row;
		}
	
		/// <summary>
		/// Deletes the selected order and passes the delete result to DeleteObjectPos.
		/// </summary>
		public void dgPedidos_Delete_Click(object sender, EventArgs e)
		{
			try 
			{
				this.componDgPedidos.DeleteObjectPre();
				int result =this.componDgPedidos.DeleteObject();
				this.componDgPedidos.DeleteObjectPos(result);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Expands the selected order under a wait cursor that the finally block resets.
		/// </summary>
		public void dgPedidos_Expand_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try 
			{
				this.componDgPedidos.ExpandObjectPre();
				this.componDgPedidos.ExpandObject();
				this.componDgPedidos.ExpandObjectPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
	
		/// <summary>
		/// Replaces the grid's orders with a new selection. SelecionarPedidos returns the chosen
		/// orders as strings, then RemoverPedidos runs, then AdicionarPedidos receives the list. If
		/// the selection throws, RemoverPedidos is never reached. If AdicionarPedidos throws, the
		/// removal already done is not reversed by this handler.
		/// </summary>
		public void dgPedidos_New_Click(object sender, System.EventArgs e)
		{
            // Clears the shared exception before the work starts, so the Number check in the catch
            // sees only errors recorded during this click.
            this.Thread.Exception.Clear();
			try 
			{
                List<string> pedidos = this.SelecionarPedidos();
                this.RemoverPedidos();
                this.AdicionarPedidos(pedidos);    
            }
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					// Like the NFS New handler, this passes only the message and not the caught
					// exception object.
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message);	
				}
                // Sets WasShowed to false right before ShowException. No other handler here
                // changes this flag.
                this.Thread.Exception.WasShowed = false; 
				this.Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Undoes the pending change on the selected order and passes the undo result to
		/// UndoObjectEventPos.
		/// </summary>
		public void dgPedidos_Undo_Click(object sender, EventArgs e)
		{
			try 
			{
				this.componDgPedidos.UndoObjectEventPre();
				int result =this.componDgPedidos.UndoObjectEvent();
				this.componDgPedidos.UndoObjectEventPos(result);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Fills the dgPontosPassagem grid with the same three-step fill, passing the sort colour
		/// and hasModifiedRows through.
		/// </summary>
		public void dgPontosPassagem_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try 
			{
				Color sortColor;
				this.componDgPontosPassagem.FillPre(refreshing,out sortColor);
				this.componDgPontosPassagem.Fill(refreshing, sortColor, ref hasModifiedRows);
				this.componDgPontosPassagem.FillPos(refreshing);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Mounts the dgPontosPassagem grid's columns. hasAppCols is returned by reference, and any
		/// error is shown through the shared exception.
		/// </summary>
		public void dgPontosPassagem_MountColumns(ref bool hasAppCols)
		{
			try 
			{
				this.componDgPontosPassagem.MountColumnsPre();
				this.componDgPontosPassagem.MountColumns(ref hasAppCols);
				this.componDgPontosPassagem.MountColumnsPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0) 
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);	
				}
				this.Thread.Presentation.ShowException();
			}
		}
        #endregion
	}
}
