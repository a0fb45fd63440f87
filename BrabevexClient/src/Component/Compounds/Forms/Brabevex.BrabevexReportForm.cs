/*
 * A report-request form built on the schedulable form base. It wires three link labels (visualize,
 * print and save) and a context menu that opens the printer and report-format dialogs. Prepare
 * creates an empty object, fills its defaults, chains the tab order, enables the links by
 * permission and builds the menu. Each click handler fills a nine-slot argument array and
 * completes the object into a DataSet, adding the reason table when there is one. It sends the set
 * to a remote web-service broker (zipped, with the passivated session) or to a local broker, then
 * reactivates the session from the reply. Errors and success messages both pass through the
 * thread's exception object before the presentation layer shows them.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using Brabevex.Client;
using Brabevex.Client.Requesting;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.localhost1;
using Brabevex.Reflection;
using Brabevex.Compression;
using Brabevex.Event;
using Brabevex.Flow;

namespace Brabevex.Client.Component.Compounds.Forms
{
	public class BrabevexReportForm : BrabevexSchForm, IBrabevexFormComponent
	{
		/// <summary>
		/// Link labels assigned through the public properties. PrepareHandlers, Prepare, AjustBtns
		/// and LocalizeBrabevexControls all dereference them, so they must be set before those
		/// calls.
		/// </summary>
		private System.Windows.Forms.LinkLabel brabevexVsCtrl;
		private System.Windows.Forms.LinkLabel brabevexPtCtrl;
		private System.Windows.Forms.LinkLabel brabevexSvCtrl;

		/// <summary>
		/// Each handler starts null. PrepareHandlers creates the default click handler only when
		/// the slot is still null, so a handler assigned through the property before that call
		/// replaces the default.
		/// </summary>
		private System.Windows.Forms.LinkLabelLinkClickedEventHandler brabevexVisualizeHandler = null;
		private System.Windows.Forms.LinkLabelLinkClickedEventHandler brabevexPrintHandler = null;
		private System.Windows.Forms.LinkLabelLinkClickedEventHandler brabevexSaveHandler = null;

		/// <summary>
		/// Created and attached to the form's context menu by MountAdapters during Prepare.
		/// </summary>
		private System.Windows.Forms.MenuItem brabevexMenuSPrinters = null;
		private System.Windows.Forms.MenuItem brabevexMenuSFormats = null;
		private System.Windows.Forms.ContextMenu brabevexMenu = null;
		
		private IFrmBrabevexReport brabevexForm;

		public System.Windows.Forms.LinkLabel VisualizeControl
		{
			get
			{
				return this.brabevexVsCtrl;
			}
			set
			{
				this.brabevexVsCtrl = value;
			}
		}
		
		public System.Windows.Forms.LinkLabel PrintControl
		{
			get
			{
				return this.brabevexPtCtrl;
			}
			set
			{
				this.brabevexPtCtrl = value;
			}
		}

		public System.Windows.Forms.LinkLabel SaveControl
		{
			get
			{
				return this.brabevexSvCtrl;
			}
			set
			{
				this.brabevexSvCtrl = value;
			}
		}

		public IFrmBrabevexReport Form
		{
			get
			{
				return this.brabevexForm;
			}
			set
			{
				this.brabevexForm = value;
				// Also sets the base form reference. The click handlers read the label text from
				// it and MountAdapters attaches the context menu to it, so Form must be set before
				// Prepare or any click.
				this.brabevexGenForm = this.brabevexForm;
			}
		}

		public System.Windows.Forms.LinkLabelLinkClickedEventHandler VisualizeHandler
		{
			get
			{
				return this.brabevexVisualizeHandler;
			}
			set
			{ 
				this.brabevexVisualizeHandler = value;
			}
		}

		public System.Windows.Forms.LinkLabelLinkClickedEventHandler PrintHandler
		{
			get
			{
				return this.brabevexPrintHandler;
			}
			set
			{
				this.brabevexPrintHandler = value;
			}
		}

		public System.Windows.Forms.LinkLabelLinkClickedEventHandler SaveHandler
		{
			get
			{
				return this.brabevexSaveHandler;
			}
			set
			{
				this.brabevexSaveHandler = value;
			}
		}

		#region Public Methods

		public BrabevexReportForm(BrabevexThreadContext thread) : base(thread)
		{
			// Marks this component as a report form for the base class.
			this.brabevexTp = BRABEVEX_FORM_TYPE.REPORT;
		}

		public override void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// The cursor is reset to default both on the normal path and in the catch before the
			// rethrow, so a failed Prepare does not leave the wait cursor showing.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				base.Prepare(activationInfo, container, returnedInfo);
				// The object table is mounted before a new object is created in it and its
				// defaults are filled.
				MountObjTable(true);
				this.brabevexObjs.CreateNew();
				FillDefaultValues();
				EnableCompons(true);
				// Tab order chain: with schedule controls shown, Visualize follows the schedule
				// control; otherwise it keeps its current TabIndex. Example: schedule at 10 gives
				// Visualize 11, Print 12, Save 13 and Clear 14.
				if (MustShowSchControls)
				{
					this.brabevexVsCtrl.TabIndex = this.cpoBrabevexSchedule.TabIndex + 1;
				}
				this.brabevexPtCtrl.TabIndex = this.brabevexVsCtrl.TabIndex + 1;
				this.brabevexSvCtrl.TabIndex = this.brabevexPtCtrl.TabIndex + 1;
				this.brabevexClearCtrl.TabIndex = this.brabevexSvCtrl.TabIndex + 1;
				// Runs after the components are enabled, so the link states reflect the schedule
				// type and permissions.
				AjustBtns();
				if (this.brabevexFirstFieldCompon != null)
				{
					this.brabevexFirstFieldCompon.Focus();
				}
				MountAdapters();
				// Reached only when every earlier step succeeded, so a failed Prepare never marks
				// the form as PREPARED.
				this.brabevexStatus = BRABEVEX_FORM_STATUS.PREPARED;
			}
			catch(Exception)
			{
				Cursor.Current = Cursors.Default;
				throw;
			}
			Cursor.Current = Cursors.Default;
		}

		public override void Dispose()
		{
			// Drops the references to the three links before the base disposal runs.
			this.brabevexVsCtrl = null;
			this.brabevexPtCtrl = null;
			this.brabevexSvCtrl = null;
			base.Dispose();
		}

		protected internal override void PrepareHandlers()
		{
			base.PrepareHandlers();
			// The Clear link binds to a ClearCompons_Click overload with the link-event signature,
			// not to the parameterless method below. Skin colours are applied only when a skin is
			// loaded.
			if (this.ClearComponsHandler == null) {this.ClearComponsHandler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ClearCompons_Click);}
			this.brabevexClearCtrl.LinkClicked += this.ClearComponsHandler;
			if (this.Thread.Presentation.SkinLoaded)
			{
				this.brabevexClearCtrl.LinkColor = this.Thread.Presentation.RTButtonForeColor;
			}
			if (this.VisualizeHandler == null) {this.VisualizeHandler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Visualize_Click);}
			this.brabevexVsCtrl.LinkClicked += this.VisualizeHandler;
			if (this.Thread.Presentation.SkinLoaded)
			{
				this.brabevexVsCtrl.LinkColor = this.Thread.Presentation.RTButtonForeColor;
			}
			if (this.PrintHandler == null) {this.PrintHandler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Print_Click);}
			this.brabevexPtCtrl.LinkClicked += this.PrintHandler;
			if (this.Thread.Presentation.SkinLoaded)
			{
				this.brabevexPtCtrl.LinkColor = this.Thread.Presentation.RTButtonForeColor;
			}
			if (this.SaveHandler == null) {this.SaveHandler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Save_Click);}
			this.brabevexSvCtrl.LinkClicked += this.SaveHandler;
			if (this.Thread.Presentation.SkinLoaded)
			{
				this.brabevexSvCtrl.LinkColor = this.Thread.Presentation.RTButtonForeColor;
			}
		}

		/// <summary>
		/// Builds a fresh two-item context menu and replaces any earlier one on the form. The
		/// counter gives the items indexes 0 (printers) and 1 (formats). The '&amp;' characters are
		/// stripped from the localized text, so the items show no mnemonic marker.
		/// </summary>
		private void MountAdapters()
		{
			int i = 0;
			this.brabevexMenu = new ContextMenu();
			this.brabevexGenForm.ContextMenu = this.brabevexMenu;
			this.brabevexMenuSPrinters = new MenuItem();
			this.brabevexMenuSPrinters.Text = this.Thread.Presentation.GetLocDescription("BrabevexSPrinters.Text").Replace("&", "");
			this.brabevexMenuSPrinters.Index = i;
			this.brabevexMenuSPrinters.Click += new System.EventHandler(this.brabevexMenuSPrinters_Click);
			this.brabevexMenu.MenuItems.Add(this.brabevexMenuSPrinters);
			i++;
			this.brabevexMenuSFormats = new MenuItem();
			this.brabevexMenuSFormats.Text = this.Thread.Presentation.GetLocDescription("BrabevexSRptFormats.Text").Replace("&", "");
			this.brabevexMenuSFormats.Index = i;
			this.brabevexMenuSFormats.Click += new System.EventHandler(this.brabevexMenuSFormats_Click);
			this.brabevexMenu.MenuItems.Add(this.brabevexMenuSFormats);
			i++;
		}

		/// <summary>
		/// Fills the compound components for the BBROWSE event type, then the automatic components.
		/// The forceExpand argument is not used here.
		/// </summary>
		public override void FillObjects(bool forceExpand)
		{
			bool controlerRule = false;
			FillCompoundCompons(TELOSOBJECT_EVENT_TYPE.BBROWSE, true, ref controlerRule); 
			FillAutomaticCompons(null);
		}

		//Cntoles
		public void Visualize_Click(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Visualize request. Slots 0 and 4 carry the form label text, and slot 3 selects the
			// action: "1" here, "2" for print, "3" for save. No schedule info is set, so slot 2
			// stays empty.
			bool success = true;
			DataSet returnedInfo = null;
			DataSet resultSet = null;
			DataTable reasonsAT = null;
			Cursor.Current = Cursors.WaitCursor;
			Thread.Exception.Clear();
			// Without an assembly name for the service provider, no request is sent and error 26
			// is raised with the provider's full name.
			if (this.brabevexSvPvd.AssemblyName != null)
			{
				System.String[] activationArs = new System.String[9];
				try
				{
					activationArs[0] = this.brabevexGenForm.BrabevexFormLabelCtrl.Text;
					activationArs[1] = "4";
					activationArs[2] = "";
					activationArs[3] = "1";
					activationArs[4] = this.brabevexGenForm.BrabevexFormLabelCtrl.Text;
					activationArs[5] = "";
					activationArs[6] = "";
					activationArs[7] = "1";
					activationArs[8] = "";
					// The object is completed and its complement gathered before MountSet, so the
					// set is built from the finished object.
					CompleteObject(true);
					GetATComplement(Tp, TELOSOBJECT_EVENT_TYPE.NONE);
					resultSet = this.Thread.FilterBroker.MountSet(this.brabevexObjs.BrabevexObjectsSet, brabevexObjs.ObjectType.BrabevexTypeSet, true);
					// When a reason table exists, it is added to the outgoing set and the shared
					// complement is cleared, so a later request does not send it again.
					reasonsAT = this.Thread.Presentation.ReasonATBroker.ComplementAT.MountReasonATTable();
					if (reasonsAT != null)
					{
						resultSet.Tables.Add(reasonsAT);
						this.Thread.Presentation.ReasonATBroker.ComplementAT.Clear();
					}
					// The remote path zips the set, passes the passivated session and unzips the
					// reply. The local path passes the set as it is and sends no session. In both
					// paths the broker is disposed right after the call, and the reply then goes
					// through Session.Activate.
					if (this.Thread.Session.Application.UseRemoteServerTiers)
					{
						BrabevexCBroker ca = BrabevexRequestBroker.GetWsCProvider(this.Thread);
						returnedInfo = BrabevexCompressionBroker.UnZipDataSet(ca.Process(BrabevexCompressionBroker.ZipDataSet(resultSet), activationArs, 
							this.brabevexObjs.ObjectType.FrmPvdInfo, this.Thread.Session.Passivate()));
						ca.Dispose();
						ca = null;
					}
					else
					{
						IBrabevexBoundaryBroker ca = BrabevexRequestBroker.GetFormEventBroker(this.Thread);
						returnedInfo = ca.Process(resultSet, activationArs, this.brabevexObjs.ObjectType.FrmPvdInfo);
						((IDisposable)ca).Dispose();
						ca = null;
					} 
					returnedInfo = this.Thread.Session.Activate(returnedInfo);
					if (resultSet != null)
					{
						resultSet.Dispose();
						resultSet = null;
					}
					// success now depends on whether the reply carries exceptions, not just on
					// whether the call completed.
					success = this.Thread.NoExceptionsInReturnedInfo(returnedInfo, true, true);
				}
				catch (Exception auxEx)
				{
					success = false;						
					// If an error number is already recorded, it is kept as the cause. Otherwise
					// the exception is wrapped as unknown and raised as Unexpected, so
					// ShowException always has something to display.
					if (this.Thread.Exception.Number <= 0)
					{
						auxEx = new BrabevexUnknownException(auxEx.Message, auxEx);
						this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, auxEx.Message, auxEx);
					}
				}
				if (success)
				{
			
					string outputFullName = Brabevex.Flow.BrabevexReturnedInfo.GetReportName(returnedInfo);
					// The report name read from the reply is handed to the presentation layer for
					// display.
					this.Thread.Presentation.NavigateToReport(Brabevex.Flow.BrabevexReturnedInfo.GetReportName(returnedInfo));
					if (returnedInfo != null)
					{
						returnedInfo.Dispose();
						returnedInfo = null;
					}
				}
				activationArs = null;
			}
			else
			{
				this.Thread.Exception.Raise("BrabevexGn",26,this.brabevexSvPvd.FullName);
				success = false;
			}
			// The cursor is restored before any error dialog, and focus always returns to the
			// first field, whether the action succeeded or failed.
			Cursor.Current = Cursors.Default;
			if (!success)
			{
				this.Thread.Presentation.ShowException();
			}
			if (this.brabevexFirstFieldCompon != null)
			{
				this.brabevexFirstFieldCompon.Focus();
			}
		}

		public void Print_Click(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Print request. SetSchInfo writes the schedule slot and reports whether a schedule
			// was set. Slot 5 holds the printer chosen by ChoosePrinter.
			bool success = true;
			DataSet returnedInfo = null;
			DataSet resultSet = null;
			DataTable reasonsAT = null;
			bool hasSchedule = false;
			Cursor.Current = Cursors.WaitCursor;
			Thread.Exception.Clear();
			if (this.brabevexSvPvd.AssemblyName != null)
			{
				System.String[] activationArs = new System.String[9];
				try
				{
					activationArs[0] = this.brabevexGenForm.BrabevexFormLabelCtrl.Text;
					activationArs[1] = "4";
					hasSchedule = SetSchInfo(activationArs);
					activationArs[3] = "2";
					activationArs[4] = this.brabevexGenForm.BrabevexFormLabelCtrl.Text;
					activationArs[5] = ChoosePrinter();
					activationArs[6] = "";
					activationArs[7] = "1";
					activationArs[8] = "";
					// ChoosePrinter's sentinels: "-" means the dialog was cancelled (error 62) and
					// "-NOPRINTER" means no printer is listed (error 700). Either one stops the
					// request.
					if (activationArs[5] == "-")
					{
						this.Thread.Exception.Raise("BrabevexCl", 62);
						success = false;
					}
					if (activationArs[5] == "-NOPRINTER")
					{
						this.Thread.Exception.Raise("BrabevexCl", 700);
						success = false;
					}
					if (success)
					{
						CompleteObject(true);
						GetATComplement(Tp, TELOSOBJECT_EVENT_TYPE.NONE);
						resultSet = this.Thread.FilterBroker.MountSet(this.brabevexObjs.BrabevexObjectsSet, brabevexObjs.ObjectType.BrabevexTypeSet, true);
						reasonsAT = this.Thread.Presentation.ReasonATBroker.ComplementAT.MountReasonATTable();
						if (reasonsAT != null)
						{
							resultSet.Tables.Add(reasonsAT);
							this.Thread.Presentation.ReasonATBroker.ComplementAT.Clear();
						}
						if (this.Thread.Session.Application.UseRemoteServerTiers)
						{
							BrabevexCBroker ca = BrabevexRequestBroker.GetWsCProvider(this.Thread);
							returnedInfo = BrabevexCompressionBroker.UnZipDataSet(ca.Process(BrabevexCompressionBroker.ZipDataSet(resultSet), activationArs, 
								this.brabevexObjs.ObjectType.FrmPvdInfo, this.Thread.Session.Passivate()));
							ca.Dispose();
							ca = null;
						}
						else
						{
							IBrabevexBoundaryBroker ca = BrabevexRequestBroker.GetFormEventBroker(this.Thread);
							returnedInfo = ca.Process(resultSet, activationArs, this.brabevexObjs.ObjectType.FrmPvdInfo);
							((IDisposable)ca).Dispose();
							ca = null;
						} 
						returnedInfo = this.Thread.Session.Activate(returnedInfo);
						if (resultSet != null)
						{
							resultSet.Dispose();
							resultSet = null;
						}
						success = this.Thread.NoExceptionsInReturnedInfo(returnedInfo, true, true);
					}
				}
				catch (Exception auxEx)
				{
					success = false;						
					if (this.Thread.Exception.Number <= 0)
					{
						auxEx = new BrabevexUnknownException(auxEx.Message, auxEx);
						this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, auxEx.Message, auxEx);
					}
				}
				activationArs = null;
			}
			else
			{
				this.Thread.Exception.Raise("BrabevexGn",26,this.brabevexSvPvd.FullName);
				success = false;
			}
			Cursor.Current = Cursors.Default;
			// On success, message 42 (scheduled) or 41 (immediate) is raised only to load its
			// text. It is shown as an information message, and the exception state is then
			// cleared, so it is not reported as an error.
			if (success) 
			{
				if (hasSchedule)
				{
					this.Thread.Exception.Raise("BrabevexCl", 42);
				}
				else
				{
					this.Thread.Exception.Raise("BrabevexCl", 41);
				}
				this.Thread.Presentation.ShowMessage(this.Thread.Exception.Description, this.Thread.Exception.DescCompl, this.Thread.Exception.Comment, false);
				this.Thread.Exception.Clear();
			}
			else
			{
				this.Thread.Presentation.ShowException();
			}
			if (this.brabevexFirstFieldCompon != null)
			{
				this.brabevexFirstFieldCompon.Focus();
			}
		}

		public void Save_Click(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Save request. Slot 6 holds the format code from ChooseFormat, and slot 5 stays
			// empty.
			bool success = true;
			DataSet returnedInfo = null;
			DataSet resultSet = null;
			DataTable reasonsAT = null;
			bool hasSchedule = false;
			Cursor.Current = Cursors.WaitCursor;
			Thread.Exception.Clear();
			if (this.brabevexSvPvd.AssemblyName != null)
			{
				System.String[] activationArs = new System.String[9];
				try
				{
					activationArs[0] = this.brabevexGenForm.BrabevexFormLabelCtrl.Text;
					activationArs[1] = "4";
					hasSchedule = SetSchInfo(activationArs);
					activationArs[3] = "3";
					activationArs[4] = this.brabevexGenForm.BrabevexFormLabelCtrl.Text;
					activationArs[5] = "";
					activationArs[6] = ChooseFormat();
					activationArs[7] = "1";
					activationArs[8] = "";
					// Only "-1" (dialog cancelled) stops the request. When no formats exist,
					// ChooseFormat returns "0" and the request is still sent.
					if (activationArs[6] == "-1")
					{
						this.Thread.Exception.Raise("BrabevexCl", 62);
						success = false;
					}
					if (success)
					{
						CompleteObject(true);
						GetATComplement(Tp, TELOSOBJECT_EVENT_TYPE.NONE);
						resultSet = this.Thread.FilterBroker.MountSet(this.brabevexObjs.BrabevexObjectsSet, brabevexObjs.ObjectType.BrabevexTypeSet, true);
						reasonsAT = this.Thread.Presentation.ReasonATBroker.ComplementAT.MountReasonATTable();
						if (reasonsAT != null)
						{
							resultSet.Tables.Add(reasonsAT);
							this.Thread.Presentation.ReasonATBroker.ComplementAT.Clear();
						}
						if (this.Thread.Session.Application.UseRemoteServerTiers)
						{
							BrabevexCBroker ca = BrabevexRequestBroker.GetWsCProvider(this.Thread);
							returnedInfo = BrabevexCompressionBroker.UnZipDataSet(ca.Process(BrabevexCompressionBroker.ZipDataSet(resultSet), activationArs, 
								this.brabevexObjs.ObjectType.FrmPvdInfo, this.Thread.Session.Passivate()));
							ca.Dispose();
							ca = null;
						}
						else
						{
							IBrabevexBoundaryBroker ca = BrabevexRequestBroker.GetFormEventBroker(this.Thread);
							returnedInfo = ca.Process(resultSet, activationArs, this.brabevexObjs.ObjectType.FrmPvdInfo);
							((IDisposable)ca).Dispose();
							ca = null;
						} 
						returnedInfo = this.Thread.Session.Activate(returnedInfo);
						if (resultSet != null)
						{
							resultSet.Dispose();
							resultSet = null;
						}
						success = this.Thread.NoExceptionsInReturnedInfo(returnedInfo, true, true);
					}
				}
				catch (Exception auxEx)
				{
					success = false;						
					if (this.Thread.Exception.Number <= 0)
					{
						auxEx = new BrabevexUnknownException(auxEx.Message, auxEx);
						this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, auxEx.Message, auxEx);
					}
				}
				if (success)
				{
					if (hasSchedule)
					{
						this.Thread.Exception.Raise("BrabevexCl", 42);
					}
					else
					{
						// For an immediate save, the full output name from the reply is put into
						// message 41, so the user sees where the report was written.
						string outputFullName = Brabevex.Flow.BrabevexReturnedInfo.GetFullReportName(returnedInfo);
						this.Thread.Exception.Raise("BrabevexCl", 41, outputFullName);
						if (returnedInfo != null)
						{
							returnedInfo.Dispose();
							returnedInfo = null;
						}
					}
					this.Thread.Presentation.ShowMessage(this.Thread.Exception.Description, this.Thread.Exception.DescCompl, this.Thread.Exception.Comment, false);
					this.Thread.Exception.Clear();
				}
				activationArs = null;
			}
			else
			{
				this.Thread.Exception.Raise("BrabevexGn",26,this.brabevexSvPvd.FullName);
				success = false;
			}
			Cursor.Current = Cursors.Default;
			if (!success)
			{
				this.Thread.Presentation.ShowException();
			}
			if (this.brabevexFirstFieldCompon != null)
			{
				this.brabevexFirstFieldCompon.Focus();
			}
		}

		/// <summary>
		/// Hides the base parameterless method to add the wait cursor around it.
		/// </summary>
		public new void ClearCompons_Click()
		{
			Cursor.Current = Cursors.WaitCursor;
			base.ClearCompons_Click();
			Cursor.Current = Cursors.Default;
		}

		protected internal override void AjustBtns()
		{
			// With schedule controls shown, only the Visualize link is adjusted: schedule type
			// index 0 disables it, and any other index, including -1 for no selection, enables it
			// subject to permission. Print and Save are left as they are in that branch.
			if (MustShowSchControls)
			{
				int typeIndex = this.cpoBrabevexSchType.SelectedIndex;
				switch (typeIndex)
				{
					case 0:
						AjustVsCtrl(false);
						break;
					default:
						AjustVsCtrl(true);
						break;
				}
			}
			else
			{
				AjustVsCtrl(true);
				AjustPtCtrl(true);
				AjustSvCtrl(true);
			}
		}

		private void AjustVsCtrl(bool enabled)
		{
			// A link is enabled only when enabling is requested and the permission table contains
			// the "Visualize" key. Passing false always disables it.
			if (enabled && ((Hashtable)this.brabevexActivationInfo.Permissions).Contains("Visualize"))
			{
				this.brabevexVsCtrl.Enabled = enabled;
			}
			else
			{
				this.brabevexVsCtrl.Enabled = false;
			}
		}

		private void AjustPtCtrl(bool enabled)
		{
			// Same rule as AjustVsCtrl, keyed on "Print".
			if (enabled && ((Hashtable)this.brabevexActivationInfo.Permissions).Contains("Print"))
			{
				this.brabevexPtCtrl.Enabled = enabled;
			}
			else
			{
				this.brabevexPtCtrl.Enabled = false;
			}
		}

		private void AjustSvCtrl(bool enabled)
		{
			// Same rule, keyed on "SaveOutput".
			if (enabled && ((Hashtable)this.brabevexActivationInfo.Permissions).Contains("SaveOutput"))
			{
				this.brabevexSvCtrl.Enabled = enabled;
			}
			else
			{
				this.brabevexSvCtrl.Enabled = false;
			}
		}

		protected internal override void LocalizeBrabevexControls(ToolTip tipControl)
		{
			// After the base localization, sets the text and tooltip of each of the four links
			// from its localization keys.
			base.LocalizeBrabevexControls (tipControl);
			this.brabevexClearCtrl.Text=this.Thread.Presentation.GetLocDescription("BrabevexClearCtrls.Text");
			tipControl.SetToolTip(this.brabevexClearCtrl,this.Thread.Presentation.GetLocDescription("BrabevexClearCtrls.ToolTip"));
			this.brabevexVsCtrl.Text = this.Thread.Presentation.GetLocDescription("BrabevexVisualize.Text");
			tipControl.SetToolTip(this.brabevexVsCtrl,this.Thread.Presentation.GetLocDescription("BrabevexVisualize.ToolTip"));
			this.brabevexPtCtrl.Text = this.Thread.Presentation.GetLocDescription("BrabevexPrint.Text");
			tipControl.SetToolTip(this.brabevexPtCtrl,this.Thread.Presentation.GetLocDescription("BrabevexPrint.ToolTip"));
			this.brabevexSvCtrl.Text = this.Thread.Presentation.GetLocDescription("BrabevexRptSave.Text");
			tipControl.SetToolTip(this.brabevexSvCtrl,this.Thread.Presentation.GetLocDescription("BrabevexRptSave.ToolTip"));
		}

		#endregion

		#region Event Methods

		internal override void TitleTrail_Click(object sender, EventArgs e)
		{
			BrabevexProviderInfo trailPvd;
			DataSet filteredSet = null;
			// Opens the trail form for this form, filtered by a constant "frm:" plus this form's
			// id.
			BrabevexFiltersDef filters = new BrabevexFiltersDef(2);
			int controlerBack = this.brabevexActivationInfo.Controler;
			bool canDispose;
			try
			{
				trailPvd = new BrabevexProviderInfo("FrmBrabevexPcTrail", "Brabevex.Manager.BForms", 
					"FrmBrabevexPcTrail", Convert.ToString(BrabevexActivationInfo.ENVIROMENT_CONTROLER));
				// The controller is switched to the environment controller for this call and
				// restored in finally. That restore also runs when opening fails, and the filter
				// set is disposed there too.
				this.brabevexActivationInfo.Controler = BrabevexActivationInfo.ENVIROMENT_CONTROLER;
				filters[0] = new BrabevexFilterDef("FrtId","","",BrabevexFilterDef.VALUE_TYPE.CONSTANT, "frm:" + this.brabevexId);
				filteredSet = this.Thread.FilterBroker.MountSetByDef(filters, true);
				BrabevexActionForm.CallActionForm(trailPvd, filteredSet, this, this.Thread);
			}
			catch (Exception auxEx)
			{
				// Uses the same rule as the click handlers: an unknown exception is wrapped only
				// when no error number is recorded yet.
				canDispose = this.Thread.Exception.Number > 0;
				if (!canDispose)
				{
					auxEx = new BrabevexUnknownException(auxEx.Message, auxEx);
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, auxEx.Message, auxEx);
				}
				this.Thread.Presentation.ShowException();
			}
			finally
			{
				this.brabevexActivationInfo.Controler = controlerBack;
				canDispose = filteredSet != null;
				if (canDispose)
				{
					filteredSet.Dispose();
					filteredSet = null;
				}
			}
		}

		private string ChoosePrinter()
		{
			DataRowView drvlb;
			DialogResult result;
			// Returns a printer name or a sentinel. With no printers it returns "-NOPRINTER". With
			// exactly one, it takes the current selection without a dialog. Otherwise it shows the
			// dialog, returning "-" on Cancel or else the selected row's "Printer" column.
			if (this.Thread.Presentation.CPrinterForm.Printers.Items.Count == 0)
			{
				return "-NOPRINTER";
			}
			if (this.Thread.Presentation.CPrinterForm.Printers.Items.Count == 1)
			{
				drvlb = this.Thread.Presentation.CPrinterForm.Printers.SelectedItem as DataRowView;
				return Convert.ToString(drvlb["Printer"]);
			}
			result = this.Thread.Presentation.CPrinterForm.ShowDialog();
			if (result == DialogResult.Cancel)
			{
				return "-";
			}
			drvlb = this.Thread.Presentation.CPrinterForm.Printers.SelectedItem as DataRowView;
			return Convert.ToString(drvlb["Printer"]);
		}

		private string ChooseFormat()
		{
			DataRowView drvlb;
			DialogResult result;
			// Returns a format code or a sentinel: "0" when the list is empty, the current
			// selection when it holds one entry, and otherwise the dialog result. Cancel returns
			// "-1"; any other result returns the selected row's "Code" column.
			if (this.Thread.Presentation.CRptFormatForm.Formats.Items.Count == 0)
			{
				return "0";
			}
			if (this.Thread.Presentation.CRptFormatForm.Formats.Items.Count == 1)
			{
				drvlb = this.Thread.Presentation.CRptFormatForm.Formats.SelectedItem as DataRowView;
				return Convert.ToString(drvlb["Code"]);
			}
			result = this.Thread.Presentation.CRptFormatForm.ShowDialog();
			if (result == DialogResult.Cancel)
			{
				return "-1";
			}
			drvlb = this.Thread.Presentation.CRptFormatForm.Formats.SelectedItem as DataRowView;
			return Convert.ToString(drvlb["Code"]);
		}

		private void brabevexMenuSPrinters_Click(object sender, System.EventArgs e)
		{
			// Shows the shared printer dialog without checking its result. The selection left
			// there is what ChoosePrinter later reads.
			this.Thread.Presentation.CPrinterForm.ShowDialog();
		}

		private void brabevexMenuSFormats_Click(object sender, System.EventArgs e)
		{
			// Shows the shared format dialog. The selection left there is what ChooseFormat later
			// reads.
			this.Thread.Presentation.CRptFormatForm.ShowDialog();
		}

		#endregion
	}
}
