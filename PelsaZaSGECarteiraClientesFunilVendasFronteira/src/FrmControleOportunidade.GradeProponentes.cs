/*
 * Forwards the proponents grid's row building and its delete, edit, expand, new and undo actions
 * to the grid component field, and forwards the form's description-line refresh and object fill to
 * the form component field. Every handler calls a Pre step, a main step and a Pos step, in that
 * order. On any exception the handler records an unexpected error on the thread context and shows
 * it through the presentation layer. No exception escapes to the caller. Dispose releases the
 * form's component container.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Brabevex.Client;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Event;
using Brabevex.Security;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmControleOportunidade : FrmBrabevexDataEntry
	{
		/// <summary>
		/// Builds the list view item for one data row. MountRowPre produces the event type and the
		/// change cache that MountRow then consumes. If any step throws, the method returns null,
		/// because the variable starts as null and the catch block never assigns it. The ref flag
		/// lets the Pre step report changes back to the caller.
		/// </summary>
		public System.Windows.Forms.ListViewItem dgGridProponentes_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem brabevexGridLine = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE telosventtype;
				BrabevexHashTable hashDataValueChangedCache;
				componDgGridProponentes.MountRowPre(objRow, out telosventtype, out hashDataValueChangedCache, ref modified);
				brabevexGridLine = componDgGridProponentes.MountRow(objRow, telosventtype, hashDataValueChangedCache, rowIndex);
				componDgGridProponentes.MountRowPos(brabevexGridLine);
			}
			catch (System.Exception exception)
			{
				// The error is raised only when the thread context has no error number yet, so an
				// error already recorded there is kept rather than replaced. The exception is
				// shown either way.
				if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
			return brabevexGridLine;
		}
		public void dgGridProponentes_Delete_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgGridProponentes.DeleteObjectPre();
				// The integer that DeleteObject returns is passed straight to DeleteObjectPos, so
				// the Pos step can act on the outcome of the deletion.
				int returnObjectDeletion = componDgGridProponentes.DeleteObject();
				componDgGridProponentes.DeleteObjectPos(returnObjectDeletion);
			}
			catch (System.Exception objException)
			{
				if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, objException.Message, objException);
				Thread.Presentation.ShowException();
			}
		}
		public void dgGridProponentes_Edit_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Runs the same three-step order as the other actions. An exception in any step
				// skips the steps that follow it.
				componDgGridProponentes.EditObjectPre();
				componDgGridProponentes.EditObject();
				componDgGridProponentes.EditObjectPos();
			}
			catch (System.Exception exception)
			{
				if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}
		public void dgGridProponentes_Expand_Click(object sender, System.EventArgs e)
		{
			// Sets the wait cursor before expanding. The finally block restores the default cursor
			// even when the expansion fails.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				componDgGridProponentes.ExpandObjectPre();
				componDgGridProponentes.ExpandObject();
				componDgGridProponentes.ExpandObjectPos();
			}
			catch (System.Exception exception)
			{
				if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		public void dgGridProponentes_New_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgGridProponentes.CreateNewObjectPre();
				componDgGridProponentes.CreateNewObject();
				componDgGridProponentes.CreateNewObjectPos();
			}
			catch (System.Exception exception)
			{
				if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}
		public void dgGridProponentes_Undo_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgGridProponentes.UndoObjectEventPre();
				// As with delete, the undo result is handed on to the Pos step.
				int returnUndo = componDgGridProponentes.UndoObjectEvent();
				componDgGridProponentes.UndoObjectEventPos(returnUndo);
			}
			catch (System.Exception objException)
			{
				if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, objException.Message, objException);
				Thread.Presentation.ShowException();
			}
		}
		public void brabevexDescLine_Refresh()
		{
			try
			{
				// Reads the description text from the form component and writes it straight back
				// to that same component.
				string desc = componBrabevexFrm.GetDescLine();
				componBrabevexFrm.SetDescLine(desc);
			}
			catch (System.Exception exception)
			{
				if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				// The refreshing flag is passed unchanged to all three fill steps.
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (System.Exception objException)
			{
				if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, objException.Message, objException);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Empty body, so calling this method has no effect.
		/// </summary>
		public void brabevexObject_LeaveExpansion()
		{
		}
		/// <summary>
		/// Also empty, so a tree update request does nothing here.
		/// </summary>
		public void brabevexObject_UpdateTree()
		{
		}
		protected override void Dispose(bool disposing)
		{
			// The component container can be null when the form created no components, so it is
			// disposed only when it exists and only during explicit disposal.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			// Base disposal runs in every case, whether or not a container existed.
			base.Dispose(disposing);
		}
	}
}
