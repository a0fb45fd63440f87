using System;
using System.Windows.Forms;
using Brabevex.Event;
using Brabevex.Reflection;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira
{
	/// <summary>
	/// Parameter screen of one result centre (a row of the centre grids of 181 RptAgendaPagamentos, 198 RptGerarFluxoCaixa and 215
	/// RptRecebimentoPorCentroResultado). Its rows live in the grid that opened it; closing hands them back.
	/// </summary>
	public class ParCentroResultado : FrmBrabevexParameter, IFrmBrabevexParameter, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ParCentroResultado));
		private BrabevexParameterForm componBrabevexFrm;
		private BrabevexNum componBrabevexPKey;
		private BrabevexNum componBrabevexParent;
		private BrabevexUserObject componCentroResultado;
		private Panel cpoBrabevexRoot;
		private Label lblCentroResultado;
		private TextBox cpoCentroResultado;
		private Button btnCentroResultado;
		private Label lblCentroResultadoPF;

		public ParCentroResultado(BrabevexThreadContext thread) : base(thread)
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
			lblCentroResultado = new Label();
			cpoCentroResultado = new TextBox();
			btnCentroResultado = new Button();
			lblCentroResultadoPF = new Label();
			SuspendLayout();
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			cpoBrabevexRoot.Size = new System.Drawing.Size(700, 200);
			lblCentroResultado.Name = "lblCentroResultado";
			lblCentroResultado.Text = "Centro de Resultado";
			lblCentroResultado.Location = new System.Drawing.Point(10, 10);
			lblCentroResultado.Size = new System.Drawing.Size(200, 17);
			cpoCentroResultado.Name = "cpoCentroResultado";
			cpoCentroResultado.Location = new System.Drawing.Point(10, 27);
			cpoCentroResultado.Size = new System.Drawing.Size(60, 21);
			cpoCentroResultado.TabIndex = 2;
			btnCentroResultado.Name = "btnCentroResultado";
			btnCentroResultado.Location = new System.Drawing.Point(72, 27);
			btnCentroResultado.Size = new System.Drawing.Size(21, 21);
			btnCentroResultado.Text = "...";
			btnCentroResultado.TabStop = false;
			lblCentroResultadoPF.Name = "lblCentroResultadoPF";
			lblCentroResultadoPF.Location = new System.Drawing.Point(100, 29);
			lblCentroResultadoPF.Size = new System.Drawing.Size(400, 17);
			cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { lblCentroResultado, cpoCentroResultado, btnCentroResultado, lblCentroResultadoPF });
			Controls.Add(cpoBrabevexRoot);
			Name = GetType().Name;
			Text = "Centro de Resultado";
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
			componCentroResultado = new BrabevexUserObject();
			componCentroResultado.Name = "CentroResultado";
			componCentroResultado.SourceName = "CentroResultado";
			componCentroResultado.Container = componBrabevexFrm;
			componCentroResultado.LabelControl = lblCentroResultado;
			componCentroResultado.EKControl = cpoCentroResultado;
			componCentroResultado.SearchControl = btnCentroResultado;
			componCentroResultado.PFControl = lblCentroResultadoPF;
			componCentroResultado.Required = true;
			componCentroResultado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");
			componCentroResultado.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componCentroResultado.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CentroResultado", "", "");
			componCentroResultado.SearchProvider = new BrabevexProviderInfo("", "FrmCentroResultado", "PelsaZa.SGE.Fronteira", "SelCentroResultado", "", "frm:1008", "Centro de Resultado");
			componCentroResultado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCentroResultado_Validating);
			componCentroResultado.GotFocusHandler = new EventHandler(cpoCentroResultado_GotFocus);
			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componCentroResultado;
			componBrabevexFrm.PKCompons[0] = componBrabevexPKey;
			componBrabevexFrm.SetComplInfo("2576", FORM_VERSION, "BrabevexObject", GetType().FullName, false);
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

		public void cpoCentroResultado_GotFocus(object sender, EventArgs e)
		{
			componCentroResultado.GotFocus(sender, e);
		}

		public void cpoCentroResultado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componCentroResultado.Validate(cpoCentroResultado.Text);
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
