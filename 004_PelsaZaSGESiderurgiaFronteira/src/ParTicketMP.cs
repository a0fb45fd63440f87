using System;
using System.Windows.Forms;
using Brabevex.Event;
using Brabevex.Reflection;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	/// <summary>
	/// Parameter screen of one raw-material ticket (a row of the tickets grid of 004 ActAssociacaoTicketMPNFConhecimento,
	/// which fills it with the tickets RecuperarTicketsMP1981 lists). Its rows live in the grid that opened it.
	/// </summary>
	public class ParTicketMP : FrmBrabevexParameter, IFrmBrabevexParameter, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ParTicketMP));
		private BrabevexParameterForm componBrabevexFrm;
		private BrabevexNum componBrabevexPKey;
		private BrabevexNum componBrabevexParent;
		private BrabevexUserObject componTicket;
		private Panel cpoBrabevexRoot;
		private Label lblTicket;
		private TextBox cpoTicket;
		private Button btnTicket;
		private Label lblTicketPF;

		public ParTicketMP(BrabevexThreadContext thread) : base(thread)
		{
			componBrabevexFrm = new BrabevexParameterForm(Thread);
			InitializeComponent();
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		public override void Dispose()
		{
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			base.Dispose(true);
		}

		private void InitializeComponent()
		{
			cpoBrabevexRoot = new Panel();
			lblTicket = new Label();
			cpoTicket = new TextBox();
			btnTicket = new Button();
			lblTicketPF = new Label();
			SuspendLayout();
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			cpoBrabevexRoot.Size = new System.Drawing.Size(700, 200);
			lblTicket.Name = "lblTicket";
			lblTicket.Text = "Ticket";
			lblTicket.Location = new System.Drawing.Point(10, 10);
			lblTicket.Size = new System.Drawing.Size(200, 17);
			cpoTicket.Name = "cpoTicket";
			cpoTicket.Location = new System.Drawing.Point(10, 27);
			cpoTicket.Size = new System.Drawing.Size(90, 21);
			cpoTicket.TabIndex = 2;
			btnTicket.Name = "btnTicket";
			btnTicket.Location = new System.Drawing.Point(102, 27);
			btnTicket.Size = new System.Drawing.Size(21, 21);
			btnTicket.Text = "...";
			btnTicket.TabStop = false;
			lblTicketPF.Name = "lblTicketPF";
			lblTicketPF.Location = new System.Drawing.Point(130, 29);
			lblTicketPF.Size = new System.Drawing.Size(400, 17);
			cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { lblTicket, cpoTicket, btnTicket, lblTicketPF });
			Controls.Add(cpoBrabevexRoot);
			Name = GetType().Name;
			Text = "Ticket";
			ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			componBrabevexPKey = new BrabevexNum();
			componBrabevexPKey.Name = "BrabevexPKey";
			componBrabevexPKey.SourceName = "BrabevexPKey";
			componBrabevexPKey.Container = componBrabevexFrm;
			componBrabevexPKey.Required = false;
			componBrabevexPKey.Visible = false;
			componBrabevexParent = new BrabevexNum();
			componBrabevexParent.Name = "BrabevexParent";
			componBrabevexParent.SourceName = "BrabevexParent";
			componBrabevexParent.Container = componBrabevexFrm;
			componBrabevexParent.Required = false;
			componBrabevexParent.Visible = false;
			componTicket = new BrabevexUserObject();
			componTicket.Name = "Ticket";
			componTicket.SourceName = "Ticket";
			componTicket.Container = componBrabevexFrm;
			componTicket.LabelControl = lblTicket;
			componTicket.EKControl = cpoTicket;
			componTicket.SearchControl = btnTicket;
			componTicket.PFControl = lblTicketPF;
			componTicket.Required = true;
			componTicket.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componTicket.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			componTicket.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "TicketMP", "", "");
			componTicket.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTicketMP", "", "frm:2090", "Ticket de Materia Prima");
			componTicket.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTicket_Validating);
			componTicket.GotFocusHandler = new EventHandler(cpoTicket_GotFocus);
			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componTicket;
			componBrabevexFrm.PKCompons[0] = componBrabevexPKey;
			componBrabevexFrm.SetComplInfo("0", FORM_VERSION, "BrabevexObject", GetType().FullName, false);
			componBrabevexFrm.NewHandler = new EventHandler(btnBrabevexNew_Click);
			componBrabevexFrm.UndoHandler = new EventHandler(btnBrabevexUndo_Click);
			componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
		}

		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}

		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		public BrabevexParameterForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		public System.Resources.ResourceManager Resources
		{
			get { return resources; }
		}

		public new BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}

		public void btnBrabevexNew_Click(object sender, EventArgs e)
		{
			try
			{
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void btnBrabevexUndo_Click(object sender, EventArgs e)
		{
			try
			{
				TELOSOBJECT_EVENT_TYPE undoEvent;
				componBrabevexFrm.UndoObjectEventPre(out undoEvent);
				componBrabevexFrm.UndoObjectEvent(ref undoEvent);
				componBrabevexFrm.UndoObjectEventPos(undoEvent);
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				DialogResult result;
				bool save;
				componBrabevexFrm.ClosePre(out result, out save);
				componBrabevexFrm.Close(result, save);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void brabevexDescLine_Refresh()
		{
			componBrabevexFrm.SetDescLine(componBrabevexFrm.GetDescLine());
		}

		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void cpoTicket_GotFocus(object sender, EventArgs e)
		{
			componTicket.GotFocus(sender, e);
		}

		public void cpoTicket_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componTicket.Validate(cpoTicket.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		private void Falha(Exception ex)
		{
			if (Thread.Exception.Number == 0)
				Thread.Exception.Raise("BrabevexCl", 36, ex.Message, ex);
			Thread.Presentation.ShowException();
		}
	}
}
