/*
 * Event handlers for the material form. Field handlers forward each input control's focus and
 * validation events to the field component paired with it. Grid handlers run each grid action on
 * that grid's component in three steps: Pre, the main call, then Pos. A Pre step's out values, or
 * the main call's return value, are passed into the next call. A failed field validation only
 * cancels the Validating event. A failed grid step is raised on Thread.Exception and shown through
 * Thread.Presentation, so no exception leaves a grid handler.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Brabevex.Exceptions;
using Brabevex.Client.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Reflection;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	public partial class FrmMaterial : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry
	{
		/*--------------------------------*/
		/*   MÉTODOS DOS CAMPOS           */
		/*--------------------------------*/

		public void cpoTipoItem_GotFocus (object sender, EventArgs e)
		{
			((BrabevexField) componTipoItem).GotFocus(sender, e);
		}

		/// <summary>
		/// The field component checks the control's current text. Any exception it throws, of any
		/// type, is caught and only sets e.Cancel. In Windows Forms this keeps focus on the control
		/// and skips its Validated event. This handler shows no message.
		/// </summary>
		public void cpoTipoItem_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField) componTipoItem).Validate(this.cpoTipoItem.Text);
			}
			catch {e.Cancel = true;}
		}

		/// <summary>
		/// Forwards the focus event, with its original sender and args, to the paired field
		/// component. Any focus behaviour therefore comes from that component, not from the form.
		/// </summary>
		public void cpoTipoRessuprimentoMaterial_GotFocus (object sender, EventArgs e)
		{
			((BrabevexField) componTipoRessuprimentoMaterial).GotFocus(sender, e);
		}

		/// <summary>
		/// Same shape as the other plain validators. The component checks the control's text, and
		/// an exception of any kind becomes a cancelled Validating event.
		/// </summary>
		public void cpoTipoRessuprimentoMaterial_Validating (object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField) componTipoRessuprimentoMaterial).Validate(this.cpoTipoRessuprimentoMaterial.Text);
			}
			catch {e.Cancel = true;}
		}

    /// <summary>
    /// Each control's GotFocus goes to the component with the same name stem, cpo to compon. Wiring
    /// a handler to the wrong component would apply that component's focus behaviour to this
    /// control.
    /// </summary>
    public void cpoTipoTratamentoProdutoPerigoso_GotFocus (object sender, EventArgs e)
    {
        ((BrabevexField) componTipoTratamentoProdutoPerigoso).GotFocus(sender, e);
    }

    /// <summary>
    /// A failing Validate keeps the user in this control. The exception itself is dropped here, so
    /// its message does not reach the user from this handler.
    /// </summary>
    public void cpoTipoTratamentoProdutoPerigoso_Validating (object sender, CancelEventArgs e)
    {
        try
        {
            ((BrabevexField) componTipoTratamentoProdutoPerigoso).Validate(this.cpoTipoTratamentoProdutoPerigoso.Text);
        }
        catch {e.Cancel = true;}
    }

		/// <summary>
		/// Plain forwarding of the focus event to the purchase unit field component.
		/// </summary>
		public void cpoUnidadeCompra_GotFocus (object sender, EventArgs e)
		{
			((BrabevexField) componUnidadeCompra).GotFocus(sender, e);
		}

		/// <summary>
		/// Unlike most validators in this class, this one hands the work to ValidacaoClassica. It
		/// passes the event args, the field component, the control, the message package, the number
		/// 5, false and Thread, so any setting of e.Cancel happens in that call. No try block wraps
		/// the call, so an exception thrown inside it leaves this handler.
		/// </summary>
		public void cpoUnidadeCompra_Validating (object sender, CancelEventArgs e)
		{
			PelsaZa.OfficeManager.ControleCl.Utilidades.ValidacaoClassica(e, componUnidadeCompra, cpoUnidadeCompra, PACOTE_MENSAGENS_ERRO, 5, false, Thread);
		}

		public void cpoUnidadeConsumoProducao_GotFocus (object sender, EventArgs e)
		{
			((BrabevexField) componUnidadeConsumoProducao).GotFocus(sender, e);
		}

		/// <summary>
		/// Plain validation: the component checks the text, and on any exception the event is
		/// cancelled and focus stays.
		/// </summary>
		public void cpoUnidadeConsumoProducao_Validating (object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField) componUnidadeConsumoProducao).Validate(this.cpoUnidadeConsumoProducao.Text);
			}
			catch {e.Cancel = true;}
		}

		/// <summary>
		/// The focus event is forwarded unchanged to the stock unit field component.
		/// </summary>
		public void cpoUnidadeEstoque_GotFocus (object sender, EventArgs e)
		{
			((BrabevexField) componUnidadeEstoque).GotFocus(sender, e);
		}

		/// <summary>
		/// Validation runs in ValidarUnidadeEstoque, which receives the event args and so makes any
		/// cancellation decision. This handler has no catch that turns an exception into e.Cancel.
		/// </summary>
		public void cpoUnidadeEstoque_Validating (object sender, CancelEventArgs e)
		{
            ValidarUnidadeEstoque(e);      
		}

		public void cpoUnidadeRefugoProducao_GotFocus (object sender, EventArgs e)
		{
			((BrabevexField) componUnidadeRefugoProducao).GotFocus(sender, e);
		}

		/// <summary>
		/// As with the other plain validators, the refuse unit text is checked by its component,
		/// and any exception cancels the event.
		/// </summary>
		public void cpoUnidadeRefugoProducao_Validating (object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField) componUnidadeRefugoProducao).Validate(this.cpoUnidadeRefugoProducao.Text);
			}
			catch {e.Cancel = true;}
		}

		public void cpoUnidadeVenda_GotFocus (object sender, EventArgs e)
		{
			((BrabevexField) componUnidadeVenda).GotFocus(sender, e);
		}

		/// <summary>
		/// Last plain validator: a throw from Validate, whatever its cause, blocks leaving the
		/// sales unit field.
		/// </summary>
		public void cpoUnidadeVenda_Validating (object sender, CancelEventArgs e)
		{
			try
			{
				((BrabevexField) componUnidadeVenda).Validate(this.cpoUnidadeVenda.Text);
			}
			catch {e.Cancel = true;}
		}

		/*---------------------------------------------*/
		/*  MÉTODOS DO GRID DE FAIXAS DE MATERIAL DE PRODUÇÃO   */
		/*---------------------------------------------*/

		public void dgFaixasMaterialProducao_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			// Starts as the default Color. FillPre assigns it through its out parameter before
			// Fill reads it. The default is therefore never used by Fill: if FillPre throws, Fill
			// is not reached.
			Color rowsForeColor = default(Color);

			try
			{
				// These calls must stay in this order. FillPre yields the row fore color, Fill
				// uses it and updates hasModifiedRows through the caller's reference, and FillPos
				// runs last with the same refreshing flag. An exception at any step skips every
				// step after it.
				this.componDgFaixasMaterialProducao.FillPre(refreshing, out rowsForeColor);
				this.componDgFaixasMaterialProducao.Fill(refreshing, rowsForeColor, ref hasModifiedRows);
				this.componDgFaixasMaterialProducao.FillPos(refreshing);
			}
			catch(System.Exception ex)
			{
				// A non-zero Number means an error was already raised further down. That error is
				// kept so its own number and message reach the user. Only an exception not yet
				// raised is raised here as BrabevexCl 36, passing its message and the exception.
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				// After being shown, the exception is swallowed and the caller sees a normal
				// return. hasModifiedRows keeps whatever value it held when the failure happened.
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Column setup uses the same Pre, main, Pos order as filling. hasAppCols goes by reference
		/// only to MountColumns, so only that call can change the caller's flag.
		/// </summary>
		public void dgFaixasMaterialProducao_MountColumns(ref bool hasAppCols)
		{
			try
			{
				this.componDgFaixasMaterialProducao.MountColumnsPre();
				this.componDgFaixasMaterialProducao.MountColumns(ref hasAppCols);
				this.componDgFaixasMaterialProducao.MountColumnsPos();
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Builds one grid row. MountRowPre reads the DataRow, returns the row's event type and
		/// source cells through out parameters, and may update modified. MountRow turns those and
		/// rowIndex into the ListViewItem, and MountRowPos then receives that item.
		/// </summary>
		public ListViewItem dgFaixasMaterialProducao_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// Stays null if MountRowPre or MountRow throws, so the caller gets null for that row.
			// If only MountRowPos throws, the item is already assigned and is still returned.
			ListViewItem rowItem = null;
			// MountRowPre assigns both locals through out before MountRow reads them, so these
			// initial values are never read.
			TELOSOBJECT_EVENT_TYPE rowEventType = default(TELOSOBJECT_EVENT_TYPE);
			BrabevexHashTable rowSourceCells = null;

			try
			{
				this.componDgFaixasMaterialProducao.MountRowPre(objRow, out rowEventType, out rowSourceCells, ref modified);
				rowItem = this.componDgFaixasMaterialProducao.MountRow(objRow, rowEventType, rowSourceCells, rowIndex);
				this.componDgFaixasMaterialProducao.MountRowPos(rowItem);
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			return rowItem;
		}

		/// <summary>
		/// Delete runs Pre, delete, Pos. DeleteObject returns an error number that goes straight to
		/// DeleteObjectPos, so the follow-up step learns how the delete ended. A thrown exception
		/// instead skips DeleteObjectPos entirely.
		/// </summary>
		public void dgFaixasMaterialProducao_Delete_Click (object sender, EventArgs e)
		{
			try
			{
				this.componDgFaixasMaterialProducao.DeleteObjectPre();
				int errorNumber = this.componDgFaixasMaterialProducao.DeleteObject();
				this.componDgFaixasMaterialProducao.DeleteObjectPos(errorNumber);
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Edit uses the same three-step order, but nothing is passed between the steps here.
		/// </summary>
		public void dgFaixasMaterialProducao_Edit_Click (object sender, EventArgs e)
		{
			try
			{
				this.componDgFaixasMaterialProducao.EditObjectPre();
				this.componDgFaixasMaterialProducao.EditObject();
				this.componDgFaixasMaterialProducao.EditObjectPos();
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The wait cursor is set before any expand step runs. The finally block puts the default
		/// back on success and on failure alike.
		/// </summary>
		public void dgFaixasMaterialProducao_Expand_Click (object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				this.componDgFaixasMaterialProducao.ExpandObjectPre();
				this.componDgFaixasMaterialProducao.ExpandObject();
				this.componDgFaixasMaterialProducao.ExpandObjectPos();
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			finally
			{
				// Runs after the catch block. When a step fails, the error is shown while the wait
				// cursor is still current, and only then is the default cursor restored.
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Creating a new object: CreateNewObjectPre, CreateNewObject, then CreateNewObjectPos,
		/// with no values passed between them. A failure in the middle call leaves
		/// CreateNewObjectPos unrun.
		/// </summary>
		public void dgFaixasMaterialProducao_New_Click (object sender, EventArgs e)
		{
			try
			{
				this.componDgFaixasMaterialProducao.CreateNewObjectPre();
				this.componDgFaixasMaterialProducao.CreateNewObject();
				this.componDgFaixasMaterialProducao.CreateNewObjectPos();
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Undo mirrors delete. UndoObjectEvent returns an error number, and UndoObjectEventPos
		/// receives it to finish the undo.
		/// </summary>
		public void dgFaixasMaterialProducao_Undo_Click (object sender, EventArgs e)
		{
			try
			{
				this.componDgFaixasMaterialProducao.UndoObjectEventPre();
				int errorNumber = this.componDgFaixasMaterialProducao.UndoObjectEvent();
				this.componDgFaixasMaterialProducao.UndoObjectEventPos(errorNumber);
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/*----------------------------*/
		/*   MÉTODOS DO GRID DE PARÂMETROS  */
		/*----------------------------*/

		public void dgParametrosEstoque_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			// Same role as in the production range grid: FillPre overwrites this through out
			// before Fill reads it.
			Color rowsForeColor = default(Color);

			try
			{
				// FillPre must come first because Fill consumes its fore color. FillPos must come
				// last because it follows a completed fill.
				this.componDgParametrosEstoque.FillPre(refreshing, out rowsForeColor);
				this.componDgParametrosEstoque.Fill(refreshing, rowsForeColor, ref hasModifiedRows);
				this.componDgParametrosEstoque.FillPos(refreshing);
			}
			catch(System.Exception ex)
			{
				// An error already raised keeps its number; anything else is raised as BrabevexCl 36
				// and then shown.
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The stock parameters grid builds its columns in the same three steps. An exception
		/// leaves hasAppCols with whatever MountColumns had set by then, or the caller's value if
		/// the failure came earlier.
		/// </summary>
		public void dgParametrosEstoque_MountColumns(ref bool hasAppCols)
		{
			try
			{
				this.componDgParametrosEstoque.MountColumnsPre();
				this.componDgParametrosEstoque.MountColumns(ref hasAppCols);
				this.componDgParametrosEstoque.MountColumnsPos();
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Row building for the stock parameters grid. The event type and source cells from
		/// MountRowPre are used only by MountRow.
		/// </summary>
		public ListViewItem dgParametrosEstoque_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// Example: if MountRow throws for rowIndex 3, the error is shown and null is returned
			// for that row.
			ListViewItem rowItem = null;
			TELOSOBJECT_EVENT_TYPE rowEventType = default(TELOSOBJECT_EVENT_TYPE);
			BrabevexHashTable rowSourceCells = null;

			try
			{
				this.componDgParametrosEstoque.MountRowPre(objRow, out rowEventType, out rowSourceCells, ref modified);
				rowItem = this.componDgParametrosEstoque.MountRow(objRow, rowEventType, rowSourceCells, rowIndex);
				this.componDgParametrosEstoque.MountRowPos(rowItem);
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			return rowItem;
		}

		/// <summary>
		/// The error number from DeleteObject is handed to DeleteObjectPos rather than checked
		/// here, so any reaction to a failed delete happens in that step.
		/// </summary>
		public void dgParametrosEstoque_Delete_Click (object sender, EventArgs e)
		{
			try
			{
				this.componDgParametrosEstoque.DeleteObjectPre();
				int errorNumber = this.componDgParametrosEstoque.DeleteObject();
				this.componDgParametrosEstoque.DeleteObjectPos(errorNumber);
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Edit runs Pre, edit, Pos with no values passed; a failure in EditObjectPre stops the
		/// edit before it starts.
		/// </summary>
		public void dgParametrosEstoque_Edit_Click (object sender, EventArgs e)
		{
			try
			{
				this.componDgParametrosEstoque.EditObjectPre();
				this.componDgParametrosEstoque.EditObject();
				this.componDgParametrosEstoque.EditObjectPos();
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The cursor change covers all three expand steps and is undone in finally even when an
		/// exception is caught.
		/// </summary>
		public void dgParametrosEstoque_Expand_Click (object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				this.componDgParametrosEstoque.ExpandObjectPre();
				this.componDgParametrosEstoque.ExpandObject();
				this.componDgParametrosEstoque.ExpandObjectPos();
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// New object flow for stock parameters: any exception ends up shown to the user and not
		/// rethrown.
		/// </summary>
		public void dgParametrosEstoque_New_Click (object sender, EventArgs e)
		{
			try
			{
				this.componDgParametrosEstoque.CreateNewObjectPre();
				this.componDgParametrosEstoque.CreateNewObject();
				this.componDgParametrosEstoque.CreateNewObjectPos();
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// UndoObjectEventPos receives the number returned by UndoObjectEvent, so the two calls
		/// must stay paired in this order.
		/// </summary>
		public void dgParametrosEstoque_Undo_Click (object sender, EventArgs e)
		{
			try
			{
				this.componDgParametrosEstoque.UndoObjectEventPre();
				int errorNumber = this.componDgParametrosEstoque.UndoObjectEvent();
				this.componDgParametrosEstoque.UndoObjectEventPos(errorNumber);
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/*----------------------------*/
		/*   MÉTODOS DO GRID DE FORNECEDORES  */
		/*----------------------------*/

		public void dgFornecedores_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			// Overwritten by FillPre through out; Fill never sees this initial value.
			Color rowsForeColor = default(Color);

			try
			{
				// The supplier grid fill keeps the same order: the fore color from FillPre, then
				// Fill with the caller's hasModifiedRows, then FillPos.
				this.componDgFornecedores.FillPre(refreshing, out rowsForeColor);
				this.componDgFornecedores.Fill(refreshing, rowsForeColor, ref hasModifiedRows);
				this.componDgFornecedores.FillPos(refreshing);
			}
			catch(System.Exception ex)
			{
				// An already raised error is kept; otherwise the exception is raised as BrabevexCl
				// 36, then shown and swallowed.
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Supplier grid column setup. MountColumnsPos runs only if MountColumns returned normally.
		/// </summary>
		public void dgFornecedores_MountColumns(ref bool hasAppCols)
		{
			try
			{
				this.componDgFornecedores.MountColumnsPre();
				this.componDgFornecedores.MountColumns(ref hasAppCols);
				this.componDgFornecedores.MountColumnsPos();
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Row building for the supplier grid. The event type and source cells flow from
		/// MountRowPre into MountRow, and the finished item flows into MountRowPos.
		/// </summary>
		public ListViewItem dgFornecedores_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// Returned as is, which is null when the row could not be built.
			ListViewItem rowItem = null;
			TELOSOBJECT_EVENT_TYPE rowEventType = default(TELOSOBJECT_EVENT_TYPE);
			BrabevexHashTable rowSourceCells = null;

			try
			{
				this.componDgFornecedores.MountRowPre(objRow, out rowEventType, out rowSourceCells, ref modified);
				rowItem = this.componDgFornecedores.MountRow(objRow, rowEventType, rowSourceCells, rowIndex);
				this.componDgFornecedores.MountRowPos(rowItem);
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			return rowItem;
		}

		/// <summary>
		/// Supplier delete. DeleteObjectPos gets DeleteObject's error number; an exception instead
		/// bypasses it and is shown from the catch.
		/// </summary>
		public void dgFornecedores_Delete_Click (object sender, EventArgs e)
		{
			try
			{
				this.componDgFornecedores.DeleteObjectPre();
				int errorNumber = this.componDgFornecedores.DeleteObject();
				this.componDgFornecedores.DeleteObjectPos(errorNumber);
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Nothing is passed between the edit steps here.
		/// </summary>
		public void dgFornecedores_Edit_Click (object sender, EventArgs e)
		{
			try
			{
				this.componDgFornecedores.EditObjectPre();
				this.componDgFornecedores.EditObject();
				this.componDgFornecedores.EditObjectPos();
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The wait cursor stays set until finally, after any error has been shown.
		/// </summary>
		public void dgFornecedores_Expand_Click (object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				this.componDgFornecedores.ExpandObjectPre();
				this.componDgFornecedores.ExpandObject();
				this.componDgFornecedores.ExpandObjectPos();
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// New supplier flow: three calls in order, with any exception shown and swallowed.
		/// </summary>
		public void dgFornecedores_New_Click (object sender, EventArgs e)
		{
			try
			{
				this.componDgFornecedores.CreateNewObjectPre();
				this.componDgFornecedores.CreateNewObject();
				this.componDgFornecedores.CreateNewObjectPos();
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Undo on the supplier grid passes UndoObjectEvent's error number on to
		/// UndoObjectEventPos.
		/// </summary>
		public void dgFornecedores_Undo_Click (object sender, EventArgs e)
		{
			try
			{
				this.componDgFornecedores.UndoObjectEventPre();
				int errorNumber = this.componDgFornecedores.UndoObjectEvent();
				this.componDgFornecedores.UndoObjectEventPos(errorNumber);
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/*------------------------------*/
		/*   MÉTODOS DO GRID DE ITEMS  */
		/*------------------------------*/

		public void dgListaTecnica_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			// FillPre assigns this through out before the technical list grid's Fill uses it.
			Color rowsForeColor = default(Color);

			try
			{
				this.componDgListaTecnica.FillPre(refreshing, out rowsForeColor);
				this.componDgListaTecnica.Fill(refreshing, rowsForeColor, ref hasModifiedRows);
				this.componDgListaTecnica.FillPos(refreshing);
			}
			catch(System.Exception ex)
			{
				// An error already raised keeps its number; otherwise the exception is raised as
				// BrabevexCl 36 before being shown.
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Technical list grid columns: the same three-step build, with hasAppCols settable only by
		/// MountColumns.
		/// </summary>
		public void dgListaTecnica_MountColumns(ref bool hasAppCols)
		{
			try
			{
				this.componDgListaTecnica.MountColumnsPre();
				this.componDgListaTecnica.MountColumns(ref hasAppCols);
				this.componDgListaTecnica.MountColumnsPos();
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Technical list row building. A null return means MountRowPre or MountRow failed and the
		/// error has already been shown.
		/// </summary>
		public ListViewItem dgListaTecnica_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem rowItem = null;
			TELOSOBJECT_EVENT_TYPE rowEventType = default(TELOSOBJECT_EVENT_TYPE);
			BrabevexHashTable rowSourceCells = null;

			try
			{
				this.componDgListaTecnica.MountRowPre(objRow, out rowEventType, out rowSourceCells, ref modified);
				rowItem = this.componDgListaTecnica.MountRow(objRow, rowEventType, rowSourceCells, rowIndex);
				this.componDgListaTecnica.MountRowPos(rowItem);
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			return rowItem;
		}

		/// <summary>
		/// The delete outcome travels as the number DeleteObject returns, which DeleteObjectPos
		/// receives.
		/// </summary>
		public void dgListaTecnica_Delete_Click (object sender, EventArgs e)
		{
			try
			{
				this.componDgListaTecnica.DeleteObjectPre();
				int errorNumber = this.componDgListaTecnica.DeleteObject();
				this.componDgListaTecnica.DeleteObjectPos(errorNumber);
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void dgListaTecnica_Edit_Click (object sender, EventArgs e)
		{
			try
			{
				this.componDgListaTecnica.EditObjectPre();
				this.componDgListaTecnica.EditObject();
				this.componDgListaTecnica.EditObjectPos();
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The default cursor is restored in finally whether the expand steps succeed or fail.
		/// </summary>
		public void dgListaTecnica_Expand_Click (object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				this.componDgListaTecnica.ExpandObjectPre();
				this.componDgListaTecnica.ExpandObject();
				this.componDgListaTecnica.ExpandObjectPos();
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Creation steps run in fixed order, and a failure stops the later steps.
		/// </summary>
		public void dgListaTecnica_New_Click (object sender, EventArgs e)
		{
			try
			{
				this.componDgListaTecnica.CreateNewObjectPre();
				this.componDgListaTecnica.CreateNewObject();
				this.componDgListaTecnica.CreateNewObjectPos();
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// UndoObjectEventPos needs the number from UndoObjectEvent, so the two calls must stay in
		/// this order.
		/// </summary>
		public void dgListaTecnica_Undo_Click (object sender, EventArgs e)
		{
			try
			{
				this.componDgListaTecnica.UndoObjectEventPre();
				int errorNumber = this.componDgListaTecnica.UndoObjectEvent();
				this.componDgListaTecnica.UndoObjectEventPos(errorNumber);
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/*------------------------------------*/
		/*       MÉTODOS DO GRID DE TABELA DE PARÂMETROS  */
		/*------------------------------------*/

		public void dgTabelaParametros_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			// Never read before FillPre's out assignment.
			Color rowsForeColor = default(Color);

			try
			{
				this.componDgTabelaParametros.FillPre(refreshing, out rowsForeColor);
				this.componDgTabelaParametros.Fill(refreshing, rowsForeColor, ref hasModifiedRows);
				this.componDgTabelaParametros.FillPos(refreshing);
			}
			catch(System.Exception ex)
			{
				// An already raised error keeps its number; otherwise the exception is raised as
				// BrabevexCl 36, then shown and swallowed.
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Parameter table grid columns, built in the same Pre, main, Pos order.
		/// </summary>
		public void dgTabelaParametros_MountColumns(ref bool hasAppCols)
		{
			try
			{
				this.componDgTabelaParametros.MountColumnsPre();
				this.componDgTabelaParametros.MountColumns(ref hasAppCols);
				this.componDgTabelaParametros.MountColumnsPos();
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Row building for the parameter table grid. MountRowPre's out values feed MountRow, whose
		/// item goes to MountRowPos and is then returned.
		/// </summary>
		public ListViewItem dgTabelaParametros_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem rowItem = null;
			TELOSOBJECT_EVENT_TYPE rowEventType = default(TELOSOBJECT_EVENT_TYPE);
			BrabevexHashTable rowSourceCells = null;

			try
			{
				this.componDgTabelaParametros.MountRowPre(objRow, out rowEventType, out rowSourceCells, ref modified);
				rowItem = this.componDgTabelaParametros.MountRow(objRow, rowEventType, rowSourceCells, rowIndex);
				this.componDgTabelaParametros.MountRowPos(rowItem);
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			return rowItem;
		}

		/// <summary>
		/// The error number goes from DeleteObject to DeleteObjectPos unchanged.
		/// </summary>
		public void dgTabelaParametros_Delete_Click (object sender, EventArgs e)
		{
			try
			{
				this.componDgTabelaParametros.DeleteObjectPre();
				int errorNumber = this.componDgTabelaParametros.DeleteObject();
				this.componDgTabelaParametros.DeleteObjectPos(errorNumber);
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void dgTabelaParametros_Edit_Click (object sender, EventArgs e)
		{
			try
			{
				this.componDgTabelaParametros.EditObjectPre();
				this.componDgTabelaParametros.EditObject();
				this.componDgTabelaParametros.EditObjectPos();
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The wait cursor covers the three expand steps and is reset in finally.
		/// </summary>
		public void dgTabelaParametros_Expand_Click (object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				this.componDgTabelaParametros.ExpandObjectPre();
				this.componDgTabelaParametros.ExpandObject();
				this.componDgTabelaParametros.ExpandObjectPos();
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		public void dgTabelaParametros_New_Click (object sender, EventArgs e)
		{
			try
			{
				this.componDgTabelaParametros.CreateNewObjectPre();
				this.componDgTabelaParametros.CreateNewObject();
				this.componDgTabelaParametros.CreateNewObjectPos();
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Undo for the parameter table grid passes the returned error number on to the Pos step.
		/// </summary>
		public void dgTabelaParametros_Undo_Click (object sender, EventArgs e)
		{
			try
			{
				this.componDgTabelaParametros.UndoObjectEventPre();
				int errorNumber = this.componDgTabelaParametros.UndoObjectEvent();
				this.componDgTabelaParametros.UndoObjectEventPos(errorNumber);
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/*----------------------------*/
		/*       MÉTODOS DO GRID DE VARIANTES DE MATERIAIS   */
		/*----------------------------*/

		public void dgVariantes_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			// FillPre assigns this through out before the variants grid's Fill reads it.
			Color rowsForeColor = default(Color);

			try
			{
				// The variants grid fill runs the same Pre, Fill, Pos order. hasModifiedRows is
				// changed only through the caller's reference passed to Fill.
				this.componDgVariantes.FillPre(refreshing, out rowsForeColor);
				this.componDgVariantes.Fill(refreshing, rowsForeColor, ref hasModifiedRows);
				this.componDgVariantes.FillPos(refreshing);
			}
			catch(System.Exception ex)
			{
				// An already raised error keeps its number; otherwise the exception is raised as
				// BrabevexCl 36 before being shown.
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Variants grid column setup. hasAppCols passes by reference only into MountColumns, and
		/// any exception is shown, not rethrown.
		/// </summary>
		public void dgVariantes_MountColumns(ref bool hasAppCols)
		{
			try
			{
				this.componDgVariantes.MountColumnsPre();
				this.componDgVariantes.MountColumns(ref hasAppCols);
				this.componDgVariantes.MountColumnsPos();
			}
			catch(System.Exception ex)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
	}
}
