/*
 * Implements the sales management form's handlers for undo on the bidders grid, description-line
 * refresh, object fill and disposal. Each non-empty handler calls component methods inside one
 * shared try/catch. The catch raises an Unexpected error only when the thread holds no error yet,
 * then shows the exception. Undo and fill each run a pre, main and post call in that order.
 */
using System.Threading;
using System.Windows.Forms;
using System;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Context;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Context;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmGestaoVendas : FrmBrabevexDataEntry
	{
		public void dgGridProponentes_Undo_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				this.componDgGridProponentes.UndoObjectEventPre();
				// The value UndoObjectEvent returns is handed to UndoObjectEventPos, so the post
				// step must run after it.
				int returnValue = this.componDgGridProponentes.UndoObjectEvent();
				this.componDgGridProponentes.UndoObjectEventPos(returnValue);
			}
			catch (System.Exception ex)
			{
				// A zero Number means no error is recorded yet, so an error raised earlier is kept
				// rather than replaced.
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		public void brabevexDescLine_Refresh()
		{
			try
			{
				string descLine = this.componBrabevexFrm.GetDescLine();
				this.componBrabevexFrm.SetDescLine(descLine);
			}
			catch (System.Exception ex)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		public void brabevexObject_Fill(System.Boolean refreshing)
		{
			try
			{
				this.componBrabevexFrm.FillObjectPre(refreshing);
				this.componBrabevexFrm.FillObject(refreshing);
				this.componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (System.Exception ex)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		public void brabevexObject_LeaveExpansion()
		{
		}
		public void brabevexObject_UpdateTree()
		{
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The components container can be null, hence the check before disposing it.
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
