/*
 * Connects each grid of the form to its componDg component. Every handler calls that component's
 * Pre, main and Pos steps in that order, passing values between them such as the fill color, the
 * row event data or the int result of delete and undo. Exceptions are caught inside the handler:
 * if the thread context has no error number yet, a generic pre/post-condition error wrapping the
 * exception is raised, then Thread.Presentation shows it. The dgImpostos handlers also call
 * AtualizaValorTotalNota after a fill with modified rows, and SugerirValorBaseCalculoImpostos
 * before new, edit and expand. dgListaTickets_Fill calls SugerirValoresTicketPA after each fill.
 */
#region Brabevex NameSpaces
using Brabevex.Client.Presentation.Forms;
using Brabevex.Context;
using System;
using System.Data;
using Brabevex.Collections;
using System.Windows.Forms;
using System.Drawing;
using Brabevex.Client.Component.Compounds;
using Brabevex.Event;
using Brabevex;
// BRABEVEX ADDED
#endregion

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>
	/// Summary description for FrmNotaFiscalSaida.
	/// </summary>
	public partial class FrmNotaFiscalSaida: FrmBrabevexDataEntry	
	{
		/// <summary>
		/// Creates a new row in dgCreditosDebitosComplementares through
		/// componDgCreditosDebitosComplementares. If CreateNewObjectPre throws, neither
		/// CreateNewObject nor CreateNewObjectPos runs, and the error is shown instead of reaching
		/// whoever raised the click.
		/// </summary>
		public void dgCreditosDebitosComplementares_New_Click(object sender, System.EventArgs e)
		{
			try{
		
				componDgCreditosDebitosComplementares.CreateNewObjectPre();
				componDgCreditosDebitosComplementares.CreateNewObject();
				componDgCreditosDebitosComplementares.CreateNewObjectPos();

				
			}catch(Exception ex){
				// A Number of 0 means no error is recorded on the thread context yet, so the
				// caught exception is raised under the generic
				// ERROR_COMPOUND_NT_PRE_POST_CONDITION code with its message and the exception
				// itself attached. When a number is already set, that recorded error is kept and
				// shown unchanged.
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				// ShowException displays whatever error the thread context now holds. The
				// exception is not rethrown, so the click ends normally, with the grid in whatever
				// state the failed step left it.
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Undoes the pending change on the current dgCreditosDebitosComplementares object.
		/// UndoObjectEventPre runs first, then UndoObjectEvent returns an int that is handed
		/// unchanged to UndoObjectEventPos. An exception in either of the first two calls means
		/// UndoObjectEventPos does not run.
		/// </summary>
		public void dgCreditosDebitosComplementares_Undo_Click(object sender, System.EventArgs e)
		{
			try{
				componDgCreditosDebitosComplementares.UndoObjectEventPre();
			
				int executeResult = componDgCreditosDebitosComplementares.UndoObjectEvent();			
			
				componDgCreditosDebitosComplementares.UndoObjectEventPos(executeResult);
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Fills dgDocumentosArrecadacaoReferenciados. refreshing is passed unchanged to all three
		/// steps. hasModifiedRows is passed by reference into Fill only, so whatever Fill leaves in
		/// it reaches this method's caller.
		/// </summary>
		public void dgDocumentosArrecadacaoReferenciados_Fill(System.Boolean refreshing, ref System.Boolean hasModifiedRows)
		{
			try{	   
				Color color;
				// color is an out argument, so FillPre must assign it. Fill then draws with that
				// color, which is why FillPre has to run first.
				componDgDocumentosArrecadacaoReferenciados.FillPre(refreshing,out color);
			
				componDgDocumentosArrecadacaoReferenciados.Fill(refreshing, color, ref hasModifiedRows);
			
				componDgDocumentosArrecadacaoReferenciados.FillPos(refreshing);			
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Builds the grid's columns. hasAppCols is passed by reference to MountColumns only, so
		/// the Pre and Pos steps cannot change it and the caller sees the value MountColumns
		/// leaves.
		/// </summary>
		public void dgDocumentosArrecadacaoReferenciados_MountColumns(ref System.Boolean hasAppCols)
		{
			try{
		
				componDgDocumentosArrecadacaoReferenciados.MountColumnsPre();
			
				componDgDocumentosArrecadacaoReferenciados.MountColumns(ref hasAppCols);
			
				componDgDocumentosArrecadacaoReferenciados.MountColumnsPos();			
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Turns one DataRow into a ListViewItem for dgDocumentosArrecadacaoReferenciados. modified
		/// is passed by reference to MountRowPre alone, so that step decides whether the caller
		/// sees the row as changed.
		/// </summary>
		public ListViewItem dgDocumentosArrecadacaoReferenciados_MountRow(DataRow objRow, System.Int32 rowIndex, ref System.Boolean modified)
		{
			// Starts as null so there is always something to return. A failure in MountRowPre or
			// MountRow returns null, while a failure in MountRowPos returns the item already
			// built.
			ListViewItem listViewItem = null;	
			try{
				TELOSOBJECT_EVENT_TYPE objectEvent;
				BrabevexHashTable userDefinedValues;
			
				// objectEvent and userDefinedValues are out arguments, so MountRowPre must set
				// both before MountRow uses them together with rowIndex.
				componDgDocumentosArrecadacaoReferenciados.MountRowPre(objRow, out objectEvent, out userDefinedValues, ref modified);
			
				listViewItem = componDgDocumentosArrecadacaoReferenciados.MountRow(objRow, objectEvent, userDefinedValues, rowIndex);
			
				// MountRowPos receives the same ListViewItem reference that is returned, so any
				// change it makes to the item is what the caller gets.
				componDgDocumentosArrecadacaoReferenciados.MountRowPos(listViewItem);
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
			return listViewItem;
		}

		/// <summary>
		/// Deletes the selected dgDocumentosArrecadacaoReferenciados object. The int returned by
		/// DeleteObject goes straight to DeleteObjectPos. An exception in DeleteObjectPre or
		/// DeleteObject skips the post step entirely.
		/// </summary>
		public void dgDocumentosArrecadacaoReferenciados_Delete_Click(object sender, System.EventArgs e)
		{
			try{
			
				componDgDocumentosArrecadacaoReferenciados.DeleteObjectPre();
			
				int executeResult = componDgDocumentosArrecadacaoReferenciados.DeleteObject();			

				componDgDocumentosArrecadacaoReferenciados.DeleteObjectPos(executeResult);
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}	
	
		/// <summary>
		/// Edits the current dgDocumentosArrecadacaoReferenciados object in Pre, main, Pos order.
		/// No value passes between these steps, so only their order ties them together.
		/// </summary>
		public void dgDocumentosArrecadacaoReferenciados_Edit_Click(object sender, System.EventArgs e)
		{
			try{
		
				componDgDocumentosArrecadacaoReferenciados.EditObjectPre();
			
				componDgDocumentosArrecadacaoReferenciados.EditObject();
			
				componDgDocumentosArrecadacaoReferenciados.EditObjectPos();
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Expands the current dgDocumentosArrecadacaoReferenciados object, with the wait cursor
		/// shown for the whole Pre, main and Pos sequence.
		/// </summary>
		public void dgDocumentosArrecadacaoReferenciados_Expand_Click(object sender, System.EventArgs e)
		{
			// Set before the try, so the finally block below restores it on every path. Because
			// catch runs before finally, the error from ShowException still appears while the wait
			// cursor is active.
			Cursor.Current = Cursors.WaitCursor;	
			try{
			
				componDgDocumentosArrecadacaoReferenciados.ExpandObjectPre();
			
				componDgDocumentosArrecadacaoReferenciados.ExpandObject();
			
				componDgDocumentosArrecadacaoReferenciados.ExpandObjectPos();
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}finally{
				// Runs after success and after an error has been shown, so the default cursor
				// comes back either way.
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Creates a new dgDocumentosArrecadacaoReferenciados object. Unlike dgImpostos_New_Click,
		/// there is no check before CreateNewObjectPre, so creation depends only on the component
		/// steps.
		/// </summary>
		public void dgDocumentosArrecadacaoReferenciados_New_Click(object sender, System.EventArgs e)
		{
			try{
		
				componDgDocumentosArrecadacaoReferenciados.CreateNewObjectPre();
			
				componDgDocumentosArrecadacaoReferenciados.CreateNewObject();
			
				componDgDocumentosArrecadacaoReferenciados.CreateNewObjectPos();
				
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Undo for dgDocumentosArrecadacaoReferenciados. The UndoObjectEvent result is forwarded
		/// to UndoObjectEventPos, and an exception in either earlier call means UndoObjectEventPos
		/// does not run.
		/// </summary>
		public void dgDocumentosArrecadacaoReferenciados_Undo_Click(object sender, System.EventArgs e)
		{
			try{
				componDgDocumentosArrecadacaoReferenciados.UndoObjectEventPre();
			
				int executeResult = componDgDocumentosArrecadacaoReferenciados.UndoObjectEvent();			
			
				componDgDocumentosArrecadacaoReferenciados.UndoObjectEventPos(executeResult);
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Fills dgDocumentosOriginarios with the color FillPre produces. Nothing runs after
		/// FillPos, so a fill here calls neither AtualizaValorTotalNota nor any suggestion method.
		/// </summary>
		public void dgDocumentosOriginarios_Fill(System.Boolean refreshing, ref System.Boolean hasModifiedRows)
		{
			try{	   
				Color color;
				componDgDocumentosOriginarios.FillPre(refreshing,out color);
			
				componDgDocumentosOriginarios.Fill(refreshing, color, ref hasModifiedRows);
			
				componDgDocumentosOriginarios.FillPos(refreshing);			
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Column setup for dgDocumentosOriginarios. If MountColumnsPre throws, hasAppCols stays
		/// exactly as the caller passed it, because MountColumns never runs.
		/// </summary>
		public void dgDocumentosOriginarios_MountColumns(ref System.Boolean hasAppCols)
		{
			try{
		
				componDgDocumentosOriginarios.MountColumnsPre();
			
				componDgDocumentosOriginarios.MountColumns(ref hasAppCols);
			
				componDgDocumentosOriginarios.MountColumnsPos();			
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Row builder for dgDocumentosOriginarios. After an error has been shown, the caller gets
		/// null if the failure came before MountRow finished, or the built item if only MountRowPos
		/// failed.
		/// </summary>
		public ListViewItem dgDocumentosOriginarios_MountRow(DataRow objRow, System.Int32 rowIndex, ref System.Boolean modified)
		{
			ListViewItem listViewItem = null;	
			try{
				TELOSOBJECT_EVENT_TYPE objectEvent;
				BrabevexHashTable userDefinedValues;
			
				componDgDocumentosOriginarios.MountRowPre(objRow, out objectEvent, out userDefinedValues, ref modified);
			
				listViewItem = componDgDocumentosOriginarios.MountRow(objRow, objectEvent, userDefinedValues, rowIndex);
			
				componDgDocumentosOriginarios.MountRowPos(listViewItem);
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
			return listViewItem;
		}

		/// <summary>
		/// Deletes from dgDocumentosOriginarios. DeleteObjectPre runs first, so if it throws,
		/// DeleteObject is never called and the recorded or wrapped error is displayed.
		/// </summary>
		public void dgDocumentosOriginarios_Delete_Click(object sender, System.EventArgs e)
		{
			try{
			
				componDgDocumentosOriginarios.DeleteObjectPre();
			
				int executeResult = componDgDocumentosOriginarios.DeleteObject();			

				componDgDocumentosOriginarios.DeleteObjectPos(executeResult);
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}	
	
		/// <summary>
		/// Edit sequence for dgDocumentosOriginarios. Unlike dgImpostos_Edit_Click, it calls no
		/// suggestion method before EditObjectPre.
		/// </summary>
		public void dgDocumentosOriginarios_Edit_Click(object sender, System.EventArgs e)
		{
			try{
		
				componDgDocumentosOriginarios.EditObjectPre();
			
				componDgDocumentosOriginarios.EditObject();
			
				componDgDocumentosOriginarios.EditObjectPos();
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Expand for dgDocumentosOriginarios, wrapped in the wait cursor, which the finally block
		/// resets to Cursors.Default.
		/// </summary>
		public void dgDocumentosOriginarios_Expand_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;	
			try{
			
				componDgDocumentosOriginarios.ExpandObjectPre();
			
				componDgDocumentosOriginarios.ExpandObject();
			
				componDgDocumentosOriginarios.ExpandObjectPos();
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}finally{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Creates a new dgDocumentosOriginarios object through the three creation steps, with no
		/// check before CreateNewObjectPre.
		/// </summary>
		public void dgDocumentosOriginarios_New_Click(object sender, System.EventArgs e)
		{
			try{
		
				componDgDocumentosOriginarios.CreateNewObjectPre();
			
				componDgDocumentosOriginarios.CreateNewObject();
			
				componDgDocumentosOriginarios.CreateNewObjectPos();
				
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Undo for dgDocumentosOriginarios. The int result of UndoObjectEvent is forwarded to
		/// UndoObjectEventPos.
		/// </summary>
		public void dgDocumentosOriginarios_Undo_Click(object sender, System.EventArgs e)
		{
			try{
				componDgDocumentosOriginarios.UndoObjectEventPre();
			
				int executeResult = componDgDocumentosOriginarios.UndoObjectEvent();			
			
				componDgDocumentosOriginarios.UndoObjectEventPos(executeResult);
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Fills dgImpostos and then, when hasModifiedRows is true, calls AtualizaValorTotalNota
		/// once for the whole fill rather than once per row.
		/// </summary>
		public void dgImpostos_Fill(System.Boolean refreshing, ref System.Boolean hasModifiedRows)
		{
			try{	   
				Color color;
				componDgImpostos.FillPre(refreshing,out color);
			
				componDgImpostos.Fill(refreshing, color, ref hasModifiedRows);
			
				componDgImpostos.FillPos(refreshing);	
					
				// Reads hasModifiedRows after Fill has had the chance to change it, so a true
				// passed in by the caller and left by Fill also triggers the call. An exception in
				// any fill step skips it.
				if (hasModifiedRows)
					AtualizaValorTotalNota();
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Column setup for dgImpostos. No tax-specific call is made here, only the three component
		/// steps.
		/// </summary>
		public void dgImpostos_MountColumns(ref System.Boolean hasAppCols)
		{
			try{
		
				componDgImpostos.MountColumnsPre();
			
				componDgImpostos.MountColumns(ref hasAppCols);
			
				componDgImpostos.MountColumnsPos();			
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Row builder for dgImpostos. It calls no total update per row; AtualizaValorTotalNota is
		/// called from dgImpostos_Fill only.
		/// </summary>
		public ListViewItem dgImpostos_MountRow(DataRow objRow, System.Int32 rowIndex, ref System.Boolean modified)
		{
			ListViewItem listViewItem = null;	
			try{
				TELOSOBJECT_EVENT_TYPE objectEvent;
				BrabevexHashTable userDefinedValues;
			
				componDgImpostos.MountRowPre(objRow, out objectEvent, out userDefinedValues, ref modified);
			
				listViewItem = componDgImpostos.MountRow(objRow, objectEvent, userDefinedValues, rowIndex);
			
				componDgImpostos.MountRowPos(listViewItem);
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
			return listViewItem;
		}

		/// <summary>
		/// Deletes a dgImpostos object. The int from DeleteObject is passed to DeleteObjectPos, and
		/// this handler does not call AtualizaValorTotalNota itself.
		/// </summary>
		public void dgImpostos_Delete_Click(object sender, System.EventArgs e)
		{
			try{
			
				componDgImpostos.DeleteObjectPre();
			
				int executeResult = componDgImpostos.DeleteObject();			

				componDgImpostos.DeleteObjectPos(executeResult);
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}	
	
		/// <summary>
		/// Edits a dgImpostos object after SugerirValorBaseCalculoImpostos has run. If that call
		/// throws, none of the edit steps run, and the error goes through the same catch.
		/// </summary>
		public void dgImpostos_Edit_Click(object sender, System.EventArgs e)
		{
			try{
					
				// Atriui ao Valor do Campo Base o Valor Total Tributário 
				SugerirValorBaseCalculoImpostos();
			
				// The suggestion above is already in place when EditObjectPre starts. Moving it
				// after this line would change what the edit steps work with.
				componDgImpostos.EditObjectPre();
			
				componDgImpostos.EditObject();
			
				componDgImpostos.EditObjectPos();
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Expands a dgImpostos object under the wait cursor. SugerirValorBaseCalculoImpostos runs
		/// before ExpandObjectPre, and the cursor is reset in finally even if that suggestion
		/// fails.
		/// </summary>
		public void dgImpostos_Expand_Click(object sender, System.EventArgs e)
		{
			
			Cursor.Current = Cursors.WaitCursor;	
			try{
				
				// Atribui ao valor do valor base calculo o valor total tibutario
				SugerirValorBaseCalculoImpostos();
			
				componDgImpostos.ExpandObjectPre();
			
				componDgImpostos.ExpandObject();
			
				componDgImpostos.ExpandObjectPos();
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}finally{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Creates a dgImpostos object only when infTipoOperacao is set. Otherwise it raises a
		/// specific error and stops before the suggestion and creation steps.
		/// </summary>
		public void dgImpostos_New_Click(object sender, System.EventArgs e)
		{
			try{
				// Casting to object makes this a plain reference check, so any == operator defined
				// on the type of infTipoOperacao is not used.
				if((object)this.infTipoOperacao == null)	{
					((BrabevexThreadContext)Thread).Exception.Raise(PACOTE_ERRO, (int)NotasFiscaisCl.ErrorCodes.ERROR_TELOSNOTASFISCAISCL_TIPO_OPERACAO_NOTA_NULO);
					// Throwing sends control to the catch below, carrying the FullDescription of
					// the error just raised. That catch replaces the error with the generic code
					// only if Number is still 0.
					throw new Exception(((BrabevexThreadContext)Thread).Exception.FullDescription);
				}
			
				// Atribui ao valor do valor base calculo o valor total tibutario
				SugerirValorBaseCalculoImpostos();
			
				// Reached only with a non-null infTipoOperacao and after
				// SugerirValorBaseCalculoImpostos has returned, so both are in place when the new
				// tax object is created.
				componDgImpostos.CreateNewObjectPre();
			
				componDgImpostos.CreateNewObject();
			
				componDgImpostos.CreateNewObjectPos();
				
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Undo for dgImpostos. The int result of UndoObjectEvent goes to UndoObjectEventPos, and,
		/// as with delete, AtualizaValorTotalNota is not called here.
		/// </summary>
		public void dgImpostos_Undo_Click(object sender, System.EventArgs e)
		{
			try{
				componDgImpostos.UndoObjectEventPre();
			
				int executeResult = componDgImpostos.UndoObjectEvent();			
			
				componDgImpostos.UndoObjectEventPos(executeResult);
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Fills dgListaTickets and then calls SugerirValoresTicketPA after every fill that gets
		/// through FillPos, whether or not hasModifiedRows is true.
		/// </summary>
		public void dgListaTickets_Fill(System.Boolean refreshing, ref System.Boolean hasModifiedRows)
		{
			try{	   
				Color color;
				componDgListaTickets.FillPre(refreshing,out color);
			
				componDgListaTickets.Fill(refreshing, color, ref hasModifiedRows);
			
				componDgListaTickets.FillPos(refreshing);	
							
				// Runs after FillPos, so the suggestion is made once the grid is filled. An
				// exception here is handled by the same catch and shown as if the fill had failed.
				SugerirValoresTicketPA();
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Column setup for dgListaTickets. hasAppCols reaches the caller as MountColumns leaves
		/// it.
		/// </summary>
		public void dgListaTickets_MountColumns(ref System.Boolean hasAppCols)
		{
			try{
		
				componDgListaTickets.MountColumnsPre();
			
				componDgListaTickets.MountColumns(ref hasAppCols);
			
				componDgListaTickets.MountColumnsPos();			
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Row builder for dgListaTickets. SugerirValoresTicketPA is not called per row, only once
		/// per fill in dgListaTickets_Fill.
		/// </summary>
		public ListViewItem dgListaTickets_MountRow(DataRow objRow, System.Int32 rowIndex, ref System.Boolean modified)
		{
			ListViewItem listViewItem = null;	
			try{
				TELOSOBJECT_EVENT_TYPE objectEvent;
				BrabevexHashTable userDefinedValues;
			
				componDgListaTickets.MountRowPre(objRow, out objectEvent, out userDefinedValues, ref modified);
			
				listViewItem = componDgListaTickets.MountRow(objRow, objectEvent, userDefinedValues, rowIndex);
			
				componDgListaTickets.MountRowPos(listViewItem);
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
			return listViewItem;
		}

		/// <summary>
		/// Deletes a dgListaTickets object, passing the DeleteObject result to DeleteObjectPos.
		/// SugerirValoresTicketPA is not called from this handler.
		/// </summary>
		public void dgListaTickets_Delete_Click(object sender, System.EventArgs e)
		{
			try{
			
				componDgListaTickets.DeleteObjectPre();
			
				int executeResult = componDgListaTickets.DeleteObject();			

				componDgListaTickets.DeleteObjectPos(executeResult);
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}	
	
		/// <summary>
		/// Edit sequence for dgListaTickets, with nothing between the three component steps.
		/// </summary>
		public void dgListaTickets_Edit_Click(object sender, System.EventArgs e)
		{
			try{
		
				componDgListaTickets.EditObjectPre();
			
				componDgListaTickets.EditObject();
			
				componDgListaTickets.EditObjectPos();
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Expand for dgListaTickets under the wait cursor, which finally resets after success or
		/// after the error is shown.
		/// </summary>
		public void dgListaTickets_Expand_Click(object sender, System.EventArgs e)
		{
			
			Cursor.Current = Cursors.WaitCursor;	
			try{
			
				componDgListaTickets.ExpandObjectPre();
			
				componDgListaTickets.ExpandObject();
			
				componDgListaTickets.ExpandObjectPos();
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}finally{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Creates a new dgListaTickets object through the Pre, main and Pos creation steps, with
		/// no check beforehand.
		/// </summary>
		public void dgListaTickets_New_Click(object sender, System.EventArgs e)
		{
			try{
		
				componDgListaTickets.CreateNewObjectPre();
			
				componDgListaTickets.CreateNewObject();
			
				componDgListaTickets.CreateNewObjectPos();
				
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Undo for dgListaTickets, passing the int from UndoObjectEvent to UndoObjectEventPos.
		/// </summary>
		public void dgListaTickets_Undo_Click(object sender, System.EventArgs e)
		{
			try{
				componDgListaTickets.UndoObjectEventPre();
			
				int executeResult = componDgListaTickets.UndoObjectEvent();			
			
				componDgListaTickets.UndoObjectEventPos(executeResult);
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Fills dgNFEReferenciadas with the color FillPre produces. hasModifiedRows comes back
		/// from Fill, and nothing else runs after FillPos.
		/// </summary>
		public void dgNFEReferenciadas_Fill(System.Boolean refreshing, ref System.Boolean hasModifiedRows)
		{
			try{	   
				Color color;
				componDgNFEReferenciadas.FillPre(refreshing,out color);
			
				componDgNFEReferenciadas.Fill(refreshing, color, ref hasModifiedRows);
			
				componDgNFEReferenciadas.FillPos(refreshing);			
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Column setup for dgNFEReferenciadas. If any step throws, the error is shown and the
		/// caller keeps whatever value hasAppCols had at that point.
		/// </summary>
		public void dgNFEReferenciadas_MountColumns(ref System.Boolean hasAppCols)
		{
			try{
		
				componDgNFEReferenciadas.MountColumnsPre();
			
				componDgNFEReferenciadas.MountColumns(ref hasAppCols);
			
				componDgNFEReferenciadas.MountColumnsPos();			
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Row builder for dgNFEReferenciadas. It returns null when MountRowPre or MountRow fails,
		/// and the built item otherwise.
		/// </summary>
		public ListViewItem dgNFEReferenciadas_MountRow(DataRow objRow, System.Int32 rowIndex, ref System.Boolean modified)
		{
			ListViewItem listViewItem = null;	
			try{
				TELOSOBJECT_EVENT_TYPE objectEvent;
				BrabevexHashTable userDefinedValues;
			
				componDgNFEReferenciadas.MountRowPre(objRow, out objectEvent, out userDefinedValues, ref modified);
			
				listViewItem = componDgNFEReferenciadas.MountRow(objRow, objectEvent, userDefinedValues, rowIndex);
			
				componDgNFEReferenciadas.MountRowPos(listViewItem);
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
			return listViewItem;
		}

		/// <summary>
		/// Deletes a dgNFEReferenciadas object. The DeleteObject result flows into DeleteObjectPos,
		/// and an earlier exception skips both later calls as far as it reaches.
		/// </summary>
		public void dgNFEReferenciadas_Delete_Click(object sender, System.EventArgs e)
		{
			try{
			
				componDgNFEReferenciadas.DeleteObjectPre();
			
				int executeResult = componDgNFEReferenciadas.DeleteObject();			

				componDgNFEReferenciadas.DeleteObjectPos(executeResult);
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}	
	
		/// <summary>
		/// Edit sequence for dgNFEReferenciadas in Pre, main, Pos order.
		/// </summary>
		public void dgNFEReferenciadas_Edit_Click(object sender, System.EventArgs e)
		{
			try{
		
				componDgNFEReferenciadas.EditObjectPre();
			
				componDgNFEReferenciadas.EditObject();
			
				componDgNFEReferenciadas.EditObjectPos();
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Expand for dgNFEReferenciadas, showing the wait cursor until the finally block restores
		/// the default.
		/// </summary>
		public void dgNFEReferenciadas_Expand_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;	
			try{
			
				componDgNFEReferenciadas.ExpandObjectPre();
			
				componDgNFEReferenciadas.ExpandObject();
			
				componDgNFEReferenciadas.ExpandObjectPos();
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}finally{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Creates a new dgNFEReferenciadas object through the three creation steps.
		/// </summary>
		public void dgNFEReferenciadas_New_Click(object sender, System.EventArgs e)
		{
			try{
		
				componDgNFEReferenciadas.CreateNewObjectPre();
			
				componDgNFEReferenciadas.CreateNewObject();
			
				componDgNFEReferenciadas.CreateNewObjectPos();
				
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Undo for dgNFEReferenciadas, forwarding the UndoObjectEvent result to
		/// UndoObjectEventPos.
		/// </summary>
		public void dgNFEReferenciadas_Undo_Click(object sender, System.EventArgs e)
		{
			try{
				componDgNFEReferenciadas.UndoObjectEventPre();
			
				int executeResult = componDgNFEReferenciadas.UndoObjectEvent();			
			
				componDgNFEReferenciadas.UndoObjectEventPos(executeResult);
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Fills dgNFSReferenciadas. FillPre supplies the color for Fill, and refreshing goes to
		/// all three steps.
		/// </summary>
		public void dgNFSReferenciadas_Fill(System.Boolean refreshing, ref System.Boolean hasModifiedRows)
		{
			try{	   
				Color color;
				componDgNFSReferenciadas.FillPre(refreshing,out color);
			
				componDgNFSReferenciadas.Fill(refreshing, color, ref hasModifiedRows);
			
				componDgNFSReferenciadas.FillPos(refreshing);			
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Column setup for dgNFSReferenciadas, with hasAppCols updated only by MountColumns.
		/// </summary>
		public void dgNFSReferenciadas_MountColumns(ref System.Boolean hasAppCols)
		{
			try{
		
				componDgNFSReferenciadas.MountColumnsPre();
			
				componDgNFSReferenciadas.MountColumns(ref hasAppCols);
			
				componDgNFSReferenciadas.MountColumnsPos();			
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Row builder for dgNFSReferenciadas. modified is updated only by MountRowPre, and the
		/// result is null if building fails before MountRow returns.
		/// </summary>
		public ListViewItem dgNFSReferenciadas_MountRow(DataRow objRow, System.Int32 rowIndex, ref System.Boolean modified)
		{
			ListViewItem listViewItem = null;	
			try{
				TELOSOBJECT_EVENT_TYPE objectEvent;
				BrabevexHashTable userDefinedValues;
			
				componDgNFSReferenciadas.MountRowPre(objRow, out objectEvent, out userDefinedValues, ref modified);
			
				listViewItem = componDgNFSReferenciadas.MountRow(objRow, objectEvent, userDefinedValues, rowIndex);
			
				componDgNFSReferenciadas.MountRowPos(listViewItem);
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
			return listViewItem;
		}

		/// <summary>
		/// Deletes a dgNFSReferenciadas object, passing the int from DeleteObject to
		/// DeleteObjectPos.
		/// </summary>
		public void dgNFSReferenciadas_Delete_Click(object sender, System.EventArgs e)
		{
			try{
			
				componDgNFSReferenciadas.DeleteObjectPre();
			
				int executeResult = componDgNFSReferenciadas.DeleteObject();			

				componDgNFSReferenciadas.DeleteObjectPos(executeResult);
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}	
	
		/// <summary>
		/// Edit sequence for dgNFSReferenciadas. Any exception is shown through the thread context,
		/// and the click returns normally.
		/// </summary>
		public void dgNFSReferenciadas_Edit_Click(object sender, System.EventArgs e)
		{
			try{
		
				componDgNFSReferenciadas.EditObjectPre();
			
				componDgNFSReferenciadas.EditObject();
			
				componDgNFSReferenciadas.EditObjectPos();
			}catch(Exception ex){
				if(((BrabevexThreadContext)Thread).Exception.Number == 0){
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", (int)ExceptionCompound.ERROR_COMPOUND_NT_PRE_POST_CONDITION, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}
	}
}
