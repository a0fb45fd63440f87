/*
 * Routes each toolbar action of an entry screen to the entry component as a Pre, main and Pos
 * step, run in that order. Any exception is turned into a framework error and shown to the user,
 * so it never leaves the click handler. The form owns the component from the constructor until
 * Dispose. SetFormHandlers points the component's handler slots back at this form's click methods,
 * so the component and the form call each other.
 */
using System;
using System.Resources;

using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Event;

namespace Brabevex.Client.Presentation.Forms
{
	/// <summary>Base of the entry forms that a master screen's grid opens on one of its rows (New/Edit): the entry component, the
	/// toolbar handlers and the members the form interfaces ask. A derived form builds its controls and field components, then calls
	/// SetFormHandlers.</summary>
	public class FrmBrabevexDetailEntry : FrmBrabevexDataEntry
	{
		protected BrabevexEntryForm componBrabevexFrm;
		private ResourceManager resources;

		public FrmBrabevexDetailEntry(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			componBrabevexFrm = new BrabevexEntryForm(Thread);
			// The ResourceManager is keyed on the runtime type, so a derived form reads its own
			// resources rather than those of this base class.
			resources = new ResourceManager(GetType());
		}

		public override void Dispose()
		{
			// The null check and reset make a second Dispose call skip the component.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			base.Dispose(true);
		}

		protected void SetFormHandlers()
		{
			componBrabevexFrm.NewHandler = new EventHandler(this.btnBrabevexNew_Click);
			componBrabevexFrm.UndoHandler = new EventHandler(this.btnBrabevexUndo_Click);
			componBrabevexFrm.EditHandler = new EventHandler(this.btnBrabevexEdit_Click);
			componBrabevexFrm.DeleteHandler = new EventHandler(this.btnBrabevexDelete_Click);
			componBrabevexFrm.SaveHandler = new EventHandler(this.btnBrabevexSave_Click);
			componBrabevexFrm.SearchHandler = new EventHandler(this.btnBrabevexSearch_Click);
			// Advanced search goes to the same handler as plain search.
			componBrabevexFrm.AdSearchHandler = new EventHandler(this.btnBrabevexSearch_Click);
			componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
		}

		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}

		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		public BrabevexEntryForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		public new Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			// Hides the base Thread with the typed context; the value is null when the base Thread
			// holds a different type.
			get { return base.Thread as Brabevex.Client.Context.BrabevexThreadContext; }
		}

		public ResourceManager Resources
		{
			get { return resources; }
		}

		/// <summary>
		/// Runs one action inside a try block. On any exception it raises an Unexpected error only
		/// when the thread's exception Number is still 0, so an error already raised deeper keeps
		/// its own details. It then shows the error.
		/// </summary>
		private void Run(Action action)
		{
			try
			{
				action();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexNew_Click(object sender, EventArgs e)
		{
			// The three steps share one try block, so if a Pre or main step throws, every step
			// after it is skipped.
			Run(() => { componBrabevexFrm.CreateNewObjectPre(); componBrabevexFrm.CreateNewObject(); componBrabevexFrm.CreateNewObjectPos(); });
		}

		public void btnBrabevexEdit_Click(object sender, EventArgs e)
		{
			Run(() => { componBrabevexFrm.EditObjectPre(); componBrabevexFrm.EditObject(); componBrabevexFrm.EditObjectPos(); });
		}

		public void btnBrabevexDelete_Click(object sender, EventArgs e)
		{
			Run(() => { componBrabevexFrm.DeleteObjectPre(); componBrabevexFrm.DeleteObject(); componBrabevexFrm.DeleteObjectPos(); });
		}

		public void btnBrabevexSearch_Click(object sender, EventArgs e)
		{
			Run(() => componBrabevexFrm.SearchObject());
		}

		public void btnBrabevexSave_Click(object sender, EventArgs e)
		{
			Run(() => {
				TELOSOBJECT_EVENT_TYPE objEvent;
				// The event type produced by SaveObjectPre is carried unchanged into
				// SaveObjectPos.
				componBrabevexFrm.SaveObjectPre(out objEvent);
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos(objEvent);
			});
		}

		public void btnBrabevexUndo_Click(object sender, EventArgs e)
		{
			Run(() => {
				TELOSOBJECT_EVENT_TYPE undoEvent;
				componBrabevexFrm.UndoObjectEventPre(out undoEvent);
				// The undo event is passed by ref, so UndoObjectEvent can change it before the Pos
				// step receives it.
				componBrabevexFrm.UndoObjectEvent(ref undoEvent);
				componBrabevexFrm.UndoObjectEventPos(undoEvent);
			});
		}

		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			Run(() => {
				System.Windows.Forms.DialogResult result;
				bool objEvent;
				// ClosePre produces the dialog result and the flag that Close then uses.
				componBrabevexFrm.ClosePre(out result, out objEvent);
				componBrabevexFrm.Close(result, objEvent);
				componBrabevexFrm.ClosePos();
			});
		}

		public void brabevexDescLine_Refresh()
		{
			// This handler is not wrapped in Run, so an exception here propagates to whoever
			// invoked the handler.
			componBrabevexFrm.SetDescLine(componBrabevexFrm.GetDescLine());
		}

		public void brabevexObject_Fill(bool refreshing)
		{
			// The same refreshing value goes to all three steps.
			Run(() => { componBrabevexFrm.FillObjectPre(refreshing); componBrabevexFrm.FillObject(refreshing); componBrabevexFrm.FillObjectPos(refreshing); });
		}
	}
}
