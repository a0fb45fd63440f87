using System;
using System.Windows.Forms;
using Brabevex.Event;
using Brabevex.Reflection;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>
	/// Parameter screen of one quota holder (a row of the quota-holder grid of 195 RptEntradaDiaria).
	/// Its rows live in the grid that opened it; closing hands them back.
	/// </summary>
	public class ParCotista : FrmBrabevexParameter, IFrmBrabevexParameter, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ParCotista));
		private BrabevexParameterForm componBrabevexFrm;
		private BrabevexNum componBrabevexPKey;
		private BrabevexNum componBrabevexParent;
		private BrabevexUserObject componCotista;
		private Panel cpoBrabevexRoot;
		private Label lblCotista;
		private TextBox cpoCotista;
		private Button btnCotista;
		private Label lblCotistaPF;

		public ParCotista(BrabevexThreadContext thread) : base(thread)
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
			lblCotista = new Label();
			cpoCotista = new TextBox();
			btnCotista = new Button();
			lblCotistaPF = new Label();
			SuspendLayout();
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			cpoBrabevexRoot.Size = new System.Drawing.Size(700, 200);
			lblCotista.Name = "lblCotista";
			lblCotista.Text = "Cotista";
			lblCotista.Location = new System.Drawing.Point(10, 10);
			lblCotista.Size = new System.Drawing.Size(200, 17);
			cpoCotista.Name = "cpoCotista";
			cpoCotista.Location = new System.Drawing.Point(10, 27);
			cpoCotista.Size = new System.Drawing.Size(90, 21);
			cpoCotista.TabIndex = 2;
			btnCotista.Name = "btnCotista";
			btnCotista.Location = new System.Drawing.Point(102, 27);
			btnCotista.Size = new System.Drawing.Size(21, 21);
			btnCotista.Text = "...";
			btnCotista.TabStop = false;
			lblCotistaPF.Name = "lblCotistaPF";
			lblCotistaPF.Location = new System.Drawing.Point(130, 29);
			lblCotistaPF.Size = new System.Drawing.Size(400, 17);
			cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { lblCotista, cpoCotista, btnCotista, lblCotistaPF });
			Controls.Add(cpoBrabevexRoot);
			Name = GetType().Name;
			Text = "Cotista";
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
			componCotista = new BrabevexUserObject();
			componCotista.Name = "Cotista";
			componCotista.SourceName = "Cotista";
			componCotista.Container = componBrabevexFrm;
			componCotista.LabelControl = lblCotista;
			componCotista.EKControl = cpoCotista;
			componCotista.SearchControl = btnCotista;
			componCotista.PFControl = lblCotistaPF;
			componCotista.Required = true;
			componCotista.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componCotista.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componCotista.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			componCotista.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Cotista");
			componCotista.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCotista_Validating);
			componCotista.GotFocusHandler = new EventHandler(cpoCotista_GotFocus);
			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componCotista;
			componBrabevexFrm.PKCompons[0] = componBrabevexPKey;
			componBrabevexFrm.SetComplInfo("3065", FORM_VERSION, "BrabevexObject", GetType().FullName, false);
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

		public void cpoCotista_GotFocus(object sender, EventArgs e)
		{
			componCotista.GotFocus(sender, e);
		}

		public void cpoCotista_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componCotista.Validate(cpoCotista.Text);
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
