using System;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Requesting;
using Brabevex.Compression;

namespace Brabevex.Client.Component.Compounds.Forms
{
	/// <summary>
	/// Form component of a parameter screen: a data form whose one object holds the parameters.
	/// </summary>
	public class BrabevexParameterForm : BrabevexDataForm
	{
		private LinkLabel brabevexFnshCtrl = null;

		public BrabevexParameterForm(BrabevexThreadContext thread) : base(thread)
		{
			brabevexTp = BRABEVEX_FORM_TYPE.PARAMETER;
		}

		/// <summary>Prepares the form; the "New" activation event (a grid's New opening it) starts a new parameter object, "Load" (its Expand) shows the row, to edit while its master is edited.</summary>
		public override void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			base.Prepare(activationInfo, container, returnedInfo);
			// opened on no set (a menu row), it mounts its own as an action screen does: the custom lists exist before the screen fills them
			if (activationInfo.ObjectSet == null)
			{
				MountObjTable(true);
				// its Concluir only where its server has a process to run
				if (Brabevex.Server.Boundary.BrabevexBoundaryBroker.ServerType(brabevexObjs.ObjectType.FrmPvdInfo,
					typeof(Brabevex.Server.Boundary.IBrabevexProcessSv)) != null)
				{
					MountFinishControl();
					// and, as an action screen, it is shown with its parameters' object begun (its Novo), so what is typed first is taken
					if (GenForm is Form && NewHandler != null)
						((Form)GenForm).Load += delegate { if (brabevexObjs.CurrentIndex < 0) NewHandler(null, null); };
				}
			}
			if (activationInfo.Events != null && activationInfo.Events.ContainsValue("New"))
				NewHandler(null, null);
			else if (activationInfo.Events != null && activationInfo.Events.ContainsValue("Load") && brabevexObjs.CurrentIndex >= 0)
			{
				// the row of a grid whose master is being created or edited is edited here too
				if (container != null && container.Objects != null && (container.Objects.CurrentEvent == Brabevex.Event.TELOSOBJECT_EVENT_TYPE.NEW
					|| container.Objects.CurrentEvent == Brabevex.Event.TELOSOBJECT_EVENT_TYPE.EDIT))
					brabevexObjs.CurrentObject.Edit();
				FillHandler(false);
			}
		}

		/// <summary>
		/// Opened from a menu row, the screen runs as an action screen does: its "Concluir", where the action screens have theirs, sends
		/// the parameters typed to the screen's server (IBrabevexProcessSv.Process).
		/// </summary>
		private void MountFinishControl()
		{
			if (brabevexFnshCtrl != null)
				return;
			brabevexFnshCtrl = new LinkLabel();
			brabevexFnshCtrl.Name = "btnBrabevexFinish";
			brabevexFnshCtrl.BackColor = System.Drawing.Color.Transparent;
			brabevexFnshCtrl.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
			brabevexFnshCtrl.Location = new System.Drawing.Point(722, 617);
			brabevexFnshCtrl.Size = new System.Drawing.Size(76, 30);
			brabevexFnshCtrl.ImageList = Thread.Presentation.ImageList;
			brabevexFnshCtrl.ImageIndex = 6;
			brabevexFnshCtrl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			brabevexFnshCtrl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			brabevexFnshCtrl.LinkBehavior = LinkBehavior.HoverUnderline;
			brabevexFnshCtrl.Text = Thread.Presentation.GetLocDescription("BrabevexFinish.Text");
			if (Thread.Presentation.SkinLoaded)
				brabevexFnshCtrl.LinkColor = Thread.Presentation.ACButtonForeColor;
			if (GenForm.BrabevexTipCtrl != null)
				GenForm.BrabevexTipCtrl.SetToolTip(brabevexFnshCtrl, Thread.Presentation.GetLocDescription("BrabevexFinish.ToolTip"));
			brabevexFnshCtrl.LinkClicked += Finish_Click;
			BrabevexActionForm.WholeButton(brabevexFnshCtrl);
			GenForm.FormControls.Add(brabevexFnshCtrl);
			brabevexFnshCtrl.BringToFront();
		}

		/// <summary>Runs the screen's server process on the parameters typed, as an action screen's Execute does, and says it ran
		/// (BrabevexCl 50), or shows the refusal.</summary>
		public void Finish_Click(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			Thread.Exception.Clear();
			Thread.ExceptionSet.Clear();
			try
			{
				CompleteObject(true);
				DataSet paramSet = Thread.FilterBroker.MountSet(brabevexObjs.BrabevexObjectsSet, brabevexObjs.ObjectType.BrabevexTypeSet, true);
				string[] rqInfo = new string[] { GenForm.BrabevexFormLabelCtrl.Text, "3", "" };
				DataSet resultSet;
				if (Thread.Session.Application.UseRemoteServerTiers)
					using (localhost1.BrabevexCBroker cBroker = BrabevexRequestBroker.GetWsCProvider(Thread))
						resultSet = BrabevexCompressionBroker.UnZipDataSet(cBroker.Process(BrabevexCompressionBroker.ZipDataSet(paramSet), rqInfo,
							brabevexObjs.ObjectType.FrmPvdInfo, Thread.Session.Passivate()));
				else
					using (Brabevex.Reflection.IBrabevexBoundaryBroker formProvider = BrabevexRequestBroker.GetFormEventBroker(Thread))
						resultSet = formProvider.Process(paramSet, rqInfo, brabevexObjs.ObjectType.FrmPvdInfo);
				if (Thread.NoExceptionsInReturnedInfo(Thread.Session.Activate(resultSet), false, true))
				{
					Thread.Exception.Raise("BrabevexCl", 50);
					Thread.Presentation.ShowMessage(Thread.Exception.Description, Thread.Exception.DescCompl, Thread.Exception.Comment, false);
					Thread.Exception.Clear();
					return;
				}
			}
			catch (Exception exc)
			{
				if (Thread.Exception.Number <= 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, "[" + brabevexSvPvd.FullName + "] " + exc.Message, exc);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
			if (Thread.Exception.Number <= 0)
				Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, brabevexSvPvd.FullName);
			Thread.Presentation.ShowException();
		}

		/// <summary>The parameter screen this component drives (its generic and data form).</summary>
		public Brabevex.Client.Presentation.Forms.IFrmBrabevexParameter Form
		{
			get { return brabevexDataForm as Brabevex.Client.Presentation.Forms.IFrmBrabevexParameter; }
			set { brabevexDataForm = value; brabevexGenForm = value; }
		}
	}
}
