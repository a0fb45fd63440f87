/*
 * Drives a form that collects input for one server-side action and runs it. Prepare builds a new
 * object, enables the fields, fills defaults and sets the tab order of the finish and clear links;
 * PrepareHandlers attaches their click handlers. Running the action takes ExecutePre, Execute,
 * ExecutePos and ShowExecutionResult in that order. ExecutePre clears pending errors, Execute
 * packs the object into a DataSet and sends it to a remote or local broker, and the last two
 * restore the UI and report the outcome. The static CallActionForm overloads open such a form as a
 * borderless modal dialog beside its container.
 */
namespace Brabevex.Client.Component.Compounds.Forms
{
	using System;
	using System.Data;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Reflection;
	using System.Windows.Forms;
	using Brabevex;
	using Brabevex.Reflection;
	using Brabevex.Event;
	using Brabevex.Compression;
	using Brabevex.Client.Component;
	using Brabevex.Client.Context;
	using Brabevex.Client.Presentation.Forms;
	using Brabevex.Client.Requesting;
	using Brabevex.Client.Component.Atomics;
	using Brabevex.Client.Presentation;
	using Brabevex.Collections;

	/// <summary>
	/// Summary description for Action_form.
	/// </summary>
	public class BrabevexActionForm: BrabevexSchForm,
		IBrabevexFormComponent
	{
		/// <summary>Hierarchy levels of an activation by another version's name: User = 1, a screen the user opens.</summary>
		public enum ACTIONS_TYPE { User = 1 }
		/// <summary>
		/// The finish link. Its click handler comes from FinishHandler, and Dispose only drops this
		/// reference.
		/// </summary>
		private System.Windows.Forms.LinkLabel brabevexFnshCtrl = null;
		private IFrmBrabevexAction brabevexForm = null;

		#region Properties

		/// <summary>
		/// Gets or sets the link that finishes the action.
		/// </summary>
		public System.Windows.Forms.LinkLabel FinishControl
		{
			get 
			{
				return brabevexFnshCtrl;
			}
			set 
			{
				brabevexFnshCtrl = value;
			}
		}

		/// <summary>
		/// Gets or sets the form that shows the action.
		/// </summary>
		public IFrmBrabevexAction Form
		{
			get 
			{
				return brabevexForm;
			}
			set 
			{
				brabevexForm = value;
				// The base form code reads the form through brabevexGenForm, so both fields must be
				// set together.
				brabevexGenForm = brabevexForm;
			}
		}

		/// <summary>
		/// Must be set before PrepareHandlers runs; a null handler is attached as nothing, and the
		/// finish link then does nothing when clicked.
		/// </summary>
		private LinkLabelLinkClickedEventHandler brabevexFinishHandler = null;
		public LinkLabelLinkClickedEventHandler FinishHandler
		{
			get 
			{
				return brabevexFinishHandler;
			}
			set 
			{
				brabevexFinishHandler = value;
			}
		}

		#endregion

		public BrabevexActionForm(
			BrabevexThreadContext thread):base(thread)
		{
			brabevexTp = BRABEVEX_FORM_TYPE.ACTION;
		}

		#region Methods

		public override void Prepare(
			BrabevexActivationInfo activationInfo,
			IBrabevexFormComponent container,
			BrabevexReturnedInfo returnedInfo)
		{
			// Shows a wait cursor for the whole preparation. The finally block restores it even
			// when a step throws.
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				base.Prepare(activationInfo, container, returnedInfo);

				// Steps run in this order: mount the object table, create the new object, enable
				// the fields, then fill the defaults into them.
				MountObjTable(true);

				brabevexObjs.CreateNew();
				EnableCompons(true);
				FillDefaultValues();

				// With the schedule controls shown, the finish link comes right after them in tab
				// order. Otherwise the finish link is disabled when SchType is 3. The clear link
				// always follows the finish link: for example, a schedule control at 7 gives
				// finish 8 and clear 9.
				if(MustShowSchControls)
				{
					brabevexFnshCtrl.TabIndex = cpoBrabevexSchedule.TabIndex + 1;
				}
				else
				{
					if(SchType == 3)
					{
						brabevexFnshCtrl.Enabled = false;
					}
				}

				brabevexClearCtrl.TabIndex = brabevexFnshCtrl.TabIndex + 1;

				//set the focus on the first field
				if(brabevexFirstFieldCompon != null)
				{
					brabevexFirstFieldCompon.Focus();
				}

				// The form is marked PREPARED only after every step has succeeded; a throw leaves
				// the previous status in place.
				brabevexStatus = BRABEVEX_FORM_STATUS.PREPARED;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		protected internal override void PrepareHandlers()
		{
			base.PrepareHandlers();

			// The clear handler is created only when none exists, so a handler assigned beforehand
			// is kept.
			if(ClearComponsHandler == null)
			{
				ClearComponsHandler = new LinkLabelLinkClickedEventHandler(this.ClearCompons_Click);
			}
			brabevexClearCtrl.LinkClicked += ClearComponsHandler;
			
			// Link colors follow the skin only when a skin is loaded; otherwise the designer
			// colors stay.
			if(Thread.Presentation.SkinLoaded)
			{
				brabevexClearCtrl.LinkColor = Thread.Presentation.ACButtonForeColor;
			}

			brabevexFnshCtrl.LinkClicked += FinishHandler;
			if(Thread.Presentation.SkinLoaded)
			{
				brabevexFnshCtrl.LinkColor = Thread.Presentation.ACButtonForeColor;
			}
			// Both links also react to clicks outside their text; see WholeButton.
			WholeButton(brabevexClearCtrl);
			WholeButton(brabevexFnshCtrl);
		}

		/// <summary>
		/// A link with its image (the blue square beside "Concluir") is one button: a click on the image, off the link's text, runs the
		/// link as a click on its text does.
		/// </summary>
		internal static void WholeButton(LinkLabel link)
		{
			link.MouseUp += delegate(object sender, MouseEventArgs e)
			{
				// Acts only on a left click inside the control that misses every link area, where
				// PointInLink returns null; OnLinkClicked is then raised for the first link. Both
				// methods are non-public LinkLabel members reached by reflection. A click on the
				// text itself is left to the LinkLabel's own handling, so it is not raised twice.
				BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
				if(e.Button == MouseButtons.Left && link.Links.Count > 0 && link.ClientRectangle.Contains(e.Location)
					&& typeof(LinkLabel).GetMethod("PointInLink", flags).Invoke(link, new object[] { e.X, e.Y }) == null)
					typeof(LinkLabel).GetMethod("OnLinkClicked", flags).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0], e.Button) });
			};
		}

		public override void Dispose()
		{
			brabevexFnshCtrl = null;
			base.Dispose ();
		}

		public override void FillObjects(bool forceExpand)
		{
			bool indCancel;

			// Compound fields are filled for the insert event first, then the automatic fields
			// with a null argument.
			indCancel = false;
			FillCompoundCompons(TELOSOBJECT_EVENT_TYPE.AT_INSERT, true, ref indCancel);
			FillAutomaticCompons(null);
		}				

		public void ExecutePre()
		{
			Cursor.Current = Cursors.WaitCursor;

			// Clearing both the current exception and the collected set lets Execute and
			// ShowExecutionResult read a Number of 0 or less as meaning no error has been raised
			// yet.
			Thread.Exception.Clear();
			Thread.ExceptionSet.Clear();
		}

		public void Execute(out bool wasScheduled, out bool withSuccess, out System.Data.DataSet resultSet)
		{
			DataTable resReasonATDt = null;
			string[] tRqInfo;
			DataSet paramSet = null;
			Exception innerExc;

			withSuccess = true;
			wasScheduled = false;
			resultSet = null;

			// Without an assembly name the action is not run. Error 2 with the provider name goes
			// into the exception set, and that set becomes the result.
			if(brabevexSvPvd.AssemblyName != null)
			{
				tRqInfo = new string[3];
				paramSet = null;

				try
				{
					// Slot 0 of the request info holds the form label and slot 1 the constant "3".
					// SetSchInfo receives the array and reports whether the run was scheduled.
					tRqInfo[0] = brabevexGenForm.BrabevexFormLabelCtrl.Text;
					tRqInfo[1] = "3";

					wasScheduled = SetSchInfo(tRqInfo);

					// The object is completed and its complement collected before it is serialized
					// into the parameter set. A pending reason table is added to that set and then
					// cleared from the broker.
					CompleteObject(true);
					GetATComplement(Tp, TELOSOBJECT_EVENT_TYPE.AT_ALL);				
				
					paramSet = Thread.FilterBroker.MountSet(brabevexObjs.BrabevexObjectsSet, brabevexObjs.ObjectType.BrabevexTypeSet, true);
					resReasonATDt = Thread.Presentation.ReasonATBroker.ComplementAT.MountReasonATTable();
					if(resReasonATDt != null)
					{
						paramSet.Tables.Add(resReasonATDt);
						Thread.Presentation.ReasonATBroker.ComplementAT.Clear();
					}
				}
				catch(Exception exc)
				{
					innerExc = exc;
					// A Number of 0 or less means nothing was raised yet, so the error is wrapped
					// and raised as Unexpected with the provider name; an error that was already
					// raised is kept. Either way it is appended to the exception set, and that
					// set's DataSet is returned.
					if(Thread.Exception.Number <= 0)
					{
						innerExc = new BrabevexStructException(innerExc.Message, innerExc);
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, "[" + brabevexSvPvd.FullName + "] " + innerExc.Message, innerExc);
					}
					Thread.ExceptionSet.AppendCurrentExc();

					resultSet = Thread.ExceptionSet.DataSet;
					withSuccess = false;
				}

				// The broker call is made only when building the parameters succeeded.
				if(withSuccess)
				{
					try
					{                        
						// With remote tiers, the parameter set is zipped, sent through the
						// web-service broker with the passivated session, and the reply is
						// unzipped. Otherwise the local boundary broker is called with the plain
						// set. Either broker is disposed in finally.
						if (Thread.Session.Application.UseRemoteServerTiers)
						{
                            localhost1.BrabevexCBroker cBroker = Requesting.BrabevexRequestBroker.GetWsCProvider(Thread);
                            try
                            {
                                resultSet = BrabevexCompressionBroker.UnZipDataSet(cBroker.Process(BrabevexCompressionBroker.ZipDataSet(paramSet), tRqInfo, brabevexObjs.ObjectType.FrmPvdInfo, Thread.Session.Passivate()));
                            }
                            finally
                            {
                                cBroker.Dispose();
                                cBroker = null;
                            }
						}
						else
						{
							Brabevex.Reflection.IBrabevexBoundaryBroker formProvider = Requesting.BrabevexRequestBroker.GetFormEventBroker(Thread);
							try
							{
								resultSet = formProvider.Process(
									paramSet,
									tRqInfo, 
									brabevexObjs.ObjectType.FrmPvdInfo);
							}
							finally
							{
								formProvider.Dispose();
								formProvider = null;
							}
						}

						// The reply is reactivated against the session. Success depends on whether
						// the reply carries exceptions, so a call that completed can still report
						// failure.
						resultSet = Thread.Session.Activate(resultSet);
						withSuccess = Thread.NoExceptionsInReturnedInfo(resultSet, false, true);						
						tRqInfo = null;
						if(paramSet != null)
						{
							paramSet.Dispose();
							paramSet = null;
						}
					}
					catch(Exception exc)
					{
						innerExc = exc;
						if(Thread.Exception.Number <= 0)
						{
							innerExc = new BrabevexUnknownException(innerExc.Message, innerExc);
							Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, "[" + brabevexSvPvd.FullName + "] " + innerExc.Message, innerExc);
						}
						Thread.ExceptionSet.AppendCurrentExc();

						resultSet = Thread.ExceptionSet.DataSet;
						withSuccess = false;
					}
				}
			}
			else
			{
				Thread.Exception.Raise("BrabevexCl", 2, brabevexSvPvd.FullName);
				Thread.ExceptionSet.AppendCurrentExc();

				resultSet = Thread.ExceptionSet.DataSet;
				withSuccess = false;
			}
		}

		public void ExecutePos()
		{
			// Restores the cursor set in ExecutePre and gives focus back to the first field.
			Cursor.Current = Cursors.Default;

			if(brabevexFirstFieldCompon != null)
			{
				brabevexFirstFieldCompon.Focus();
			}
		}

		/// <summary>
		/// Call after Execute: a failed run shows its pending error (a generic one when none was raised); a
		/// successful one says it ran (51 when scheduled, 50 otherwise), as the report form's Print does.
		/// </summary>
		public void ShowExecutionResult(bool wasScheduled, bool withSuccess, System.Data.DataSet resultSet)
		{
			if(!withSuccess)
			{
				if(Thread.Exception.Number <= 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, brabevexSvPvd != null ? brabevexSvPvd.FullName : "");
				Thread.Presentation.ShowException();
			}
			else
			{
				// Codes 51 and 50 are raised here only to fetch their message text. Clearing
				// afterwards keeps them from reading as a pending error.
				Thread.Exception.Raise("BrabevexCl", wasScheduled ? 51 : 50);
				Thread.Presentation.ShowMessage(Thread.Exception.Description, Thread.Exception.DescCompl, Thread.Exception.Comment, false);
				Thread.Exception.Clear();
			}
		}

		public static void CallActionForm(
			BrabevexProviderInfo pvdInfo,
			System.Data.DataSet filterSet,
			IBrabevexFormComponent container,
			BrabevexThreadContext thread)
		{
			CallActionForm(pvdInfo, filterSet, null, container, thread);
		}

		public static void CallActionForm(
			BrabevexProviderInfo pvdInfo,
			System.Data.DataSet filterSet,
			BrabevexSortsDef sorts,
			IBrabevexFormComponent container,
			BrabevexThreadContext thread)
		{
			BrabevexReturnedInfo retInfo;

			// This overload has no out parameter, so it disposes the returned info once the form
			// has closed.
			CallActionForm(pvdInfo, filterSet, sorts, container, out retInfo, thread);
			if(retInfo != null)
			{
				retInfo.Dispose();
				retInfo = null;
			}
		}

		public static void CallActionForm(
			BrabevexProviderInfo pvdInfo,
			System.Data.DataSet filterSet,
			IBrabevexFormComponent container,
			out BrabevexReturnedInfo returnedInfo,
			BrabevexThreadContext thread)
		{
			CallActionForm(pvdInfo, filterSet, null, container, out returnedInfo, thread);
		}

		public static void CallActionForm(
			BrabevexProviderInfo pvdInfo,
			System.Data.DataSet filterSet,
			BrabevexSortsDef sorts,
			IBrabevexFormComponent container,
			out BrabevexReturnedInfo returnedInfo,
			BrabevexThreadContext thread)
		{
			BrabevexActivationInfo activationInfo = null;

			// The activation info starts at level 0 and hierarchy level 1. Because it is passed
			// in, the full overload does not own it, so it is disposed here.
			activationInfo = new BrabevexActivationInfo(0, 1);

			CallActionForm(pvdInfo, filterSet, sorts, container, activationInfo, out returnedInfo, thread);
			if(activationInfo != null)
			{
				activationInfo.Dispose();
				activationInfo = null;
			}
		}

		public static void CallActionForm(
			BrabevexProviderInfo pvdInfo,
			System.Data.DataSet filterSet,
			IBrabevexFormComponent container,
			BrabevexActivationInfo activationInfo,
			out BrabevexReturnedInfo returnedInfo,
			BrabevexThreadContext thread)
		{
			CallActionForm(pvdInfo, filterSet, null, container, activationInfo, out returnedInfo, thread);
		}

		public static void CallActionForm(
			BrabevexProviderInfo pvdInfo,
			System.Data.DataSet filterSet,
			BrabevexSortsDef sorts,
			IBrabevexFormComponent container,
			BrabevexActivationInfo activationInfo,
			out BrabevexReturnedInfo returnedInfo,
			BrabevexThreadContext thread)
		{
			IFrmBrabevex brabevexForm = null;
			object[] constrPars = new object[1];
			DataSet typeSet = null;
			BrabevexHashTable events = null;
			bool withSuccess = true;
			bool myActInfo = false;
			Exception innerExc;
			DialogResult res;

			// The thread is the only constructor argument handed to the form provider.
			constrPars[0] = thread;
			thread.Exception.Clear();
			Cursor.Current = Cursors.WaitCursor;
			// A fresh returned info is always handed out, even when the form fails to open.
			returnedInfo = new BrabevexReturnedInfo();

			try
			{
				if(thread.Session.AppTypeSet != null)
				{
					// The form gets its own copy of the application type set, which is disposed at
					// the end.
					typeSet = thread.Session.AppTypeSet.Copy();
				}

				// A missing activation info is created here, takes the container's controller and
				// is disposed at the end. A caller's activation info is reset to level 0 and
				// hierarchy level 1, and inherits the container's controller only when its own is
				// 0 or less. It stays with the caller and is not disposed.
				if(activationInfo == null)
				{
					activationInfo = new BrabevexActivationInfo(0, 1);
					activationInfo.Controler = container.ActivationInfo.Controler;

					myActInfo = true;
				}
				else
				{
					activationInfo.LevelIndex = 0;
					activationInfo.HLevelIndex = 1;

					myActInfo = false;

					if(activationInfo.Controler <= 0)
					{
						activationInfo.Controler = container.ActivationInfo.Controler;
					}
				}

				activationInfo.AssemblyName = pvdInfo.AssemblyName;
				activationInfo.NameSpace = pvdInfo.NameSpace;
				activationInfo.ClassName = pvdInfo.ClassName;
				activationInfo.TypeSet = typeSet;
				activationInfo.LocSet = null;
				activationInfo.Filters = filterSet;
				activationInfo.Sorts = sorts;
				activationInfo.Events = events;

				BrabevexForm.GetInitInfo(activationInfo, thread);

				// The provider info passed in is changed: its Url is set to the application URL
				// before the form is created.
				pvdInfo.Url = thread.Session.Application.AppUrl;
				brabevexForm = Requesting.BrabevexRequestBroker.GetFormProvider(pvdInfo, constrPars, thread);
				// The form opens borderless, at a position computed from the container.
				brabevexForm.StartPosition = FormStartPosition.Manual;
				brabevexForm.FormBorderStyle = FormBorderStyle.None;
				brabevexForm.Location = thread.Presentation.HorizontalExpandLocation(container);

				brabevexForm.Prepare(activationInfo, container, returnedInfo);
			}
			catch(Exception exc)
			{
				// Any failure while creating or preparing the form disposes the half-built form.
				// The error is shown only after cleanup.
				innerExc = exc;
				if(thread.Exception.Number <= 0)
				{
					innerExc = new BrabevexUnknownException(innerExc.Message, innerExc);
					thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, innerExc.Message, innerExc);
				}
				withSuccess = false;
				if(brabevexForm != null)
				{
					brabevexForm.Dispose();
					brabevexForm = null;
				}
			}
			Cursor.Current = Cursors.Default;

			if(withSuccess)
			{
				// Prepare can set IndCloseThis. In that case the dialog is never shown, but the
				// form is still disposed.
				if(!returnedInfo.IndCloseThis)
				{
					try
					{
						res = brabevexForm.ShowDialog();
					}
					catch(Exception exc)
					{
						innerExc = exc;
						if(thread.Exception.Number <= 0)
						{
							innerExc = new BrabevexUnknownException(innerExc.Message, innerExc);
							thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, innerExc.Message, innerExc);
						}
						withSuccess = false;
					}
				}

				brabevexForm.Dispose();
				brabevexForm = null;
			}

			if(myActInfo)
			{
				if(activationInfo != null)
				{
					activationInfo.Dispose();
					activationInfo = null;
				}
			}

			if(typeSet != null)
			{
				typeSet.Dispose();
				typeSet = null;
			}

			if(events != null)
			{
				events.Dispose();
				events = null;
			}

			// Errors are shown only after all temporary objects have been released.
			if(!withSuccess)
			{
				thread.Presentation.ShowException();
			}
		}

		protected internal override void LocalizeBrabevexControls(ToolTip tipControl)
		{
			
			base.LocalizeBrabevexControls (tipControl);

			// The clear and finish links take their text and tooltips from these localization
			// keys.
			brabevexClearCtrl.Text = Thread.Presentation.GetLocDescription("BrabevexClearCtrls.Text");
			tipControl.SetToolTip(brabevexClearCtrl, Thread.Presentation.GetLocDescription("BrabevexClearCtrls.ToolTip"));

			brabevexFnshCtrl.Text = Thread.Presentation.GetLocDescription("BrabevexFinish.Text");
			tipControl.SetToolTip(brabevexFnshCtrl, Thread.Presentation.GetLocDescription("BrabevexFinish.ToolTip"));
		}

		internal override void TitleTrail_Click(object sender, EventArgs e)
		{
			BrabevexProviderInfo trailPvd;
			DataSet filters = null;
			BrabevexFiltersDef newfiltersDef = new BrabevexFiltersDef(2);
			// The controller is switched to the environment value for the duration of the call and
			// restored in finally, even when opening the form fails.
			int tmpControler = brabevexActivationInfo.Controler;

			try
			{
				trailPvd = new BrabevexProviderInfo("FrmBrabevexPcTrail", @"Brabevex.Manager.BForms", "FrmBrabevexPcTrail", Convert.ToString(BrabevexActivationInfo.ENVIROMENT_CONTROLER));
				brabevexActivationInfo.Controler = BrabevexActivationInfo.ENVIROMENT_CONTROLER;

				// The single filter sets FrtId to "frm:" plus this form's id; for example, id 42
				// gives "frm:42".
				newfiltersDef[0] = new BrabevexFilterDef("FrtId", "", "",BrabevexFilterDef.VALUE_TYPE.CONSTANT, "frm:" + brabevexId);
				filters = Thread.FilterBroker.MountSetByDef(newfiltersDef, true);

				BrabevexActionForm.CallActionForm(
					trailPvd,
					filters,
					this,
					Thread);
			}
			catch(Exception exc)
			{
				// Errors are reported to the user here and are not rethrown to the click handler's
				// caller.
				if(Thread.Exception.Number <= 0)
				{
					exc = new BrabevexStructException(exc.Message, exc);
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();			
			}
			finally
			{
				brabevexActivationInfo.Controler = tmpControler;

				if(filters != null)
				{
					filters.Dispose();
					filters = null;
				}
			}
		}

		#endregion
	}
}
