using System;
using System.Windows.Forms;
using Brabevex.Event;
using Brabevex.Reflection;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>
	/// Parameter screen of one cash account (a row of the account grids of 198 RptGerarFluxoCaixa, 202 RptListagemDocumentos and 207 RptMovimentoFinanceiro), typed as &lt;company&gt;.&lt;code&gt;.
	/// Its rows live in the grid that opened it; closing hands them back.
	/// </summary>
	public class ParContaCaixa : FrmBrabevexParameter, IFrmBrabevexParameter, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ParContaCaixa));
		private BrabevexParameterForm componBrabevexFrm;
		private BrabevexNum componBrabevexPKey;
		private BrabevexNum componBrabevexParent;
		private BrabevexUserObject componContaCaixa;
		private Panel cpoBrabevexRoot;
		private Label lblContaCaixa;
		private TextBox cpoContaCaixa;
		private Button btnContaCaixa;
		private Label lblContaCaixaPF;

		public ParContaCaixa(BrabevexThreadContext thread) : base(thread)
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
			lblContaCaixa = new Label();
			cpoContaCaixa = new TextBox();
			btnContaCaixa = new Button();
			lblContaCaixaPF = new Label();
			SuspendLayout();
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			cpoBrabevexRoot.Size = new System.Drawing.Size(700, 200);
			lblContaCaixa.Name = "lblContaCaixa";
			lblContaCaixa.Text = "Conta/Caixa";
			lblContaCaixa.Location = new System.Drawing.Point(10, 10);
			lblContaCaixa.Size = new System.Drawing.Size(200, 17);
			cpoContaCaixa.Name = "cpoContaCaixa";
			cpoContaCaixa.Location = new System.Drawing.Point(10, 27);
			cpoContaCaixa.Size = new System.Drawing.Size(60, 21);
			cpoContaCaixa.TabIndex = 2;
			btnContaCaixa.Name = "btnContaCaixa";
			btnContaCaixa.Location = new System.Drawing.Point(72, 27);
			btnContaCaixa.Size = new System.Drawing.Size(21, 21);
			btnContaCaixa.Text = "...";
			btnContaCaixa.TabStop = false;
			lblContaCaixaPF.Name = "lblContaCaixaPF";
			lblContaCaixaPF.Location = new System.Drawing.Point(100, 29);
			lblContaCaixaPF.Size = new System.Drawing.Size(400, 17);
			cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { lblContaCaixa, cpoContaCaixa, btnContaCaixa, lblContaCaixaPF });
			Controls.Add(cpoBrabevexRoot);
			Name = GetType().Name;
			Text = "Conta/Caixa";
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
			componContaCaixa = new BrabevexUserObject();
			componContaCaixa.Name = "ContaCaixa";
			componContaCaixa.SourceName = "ContaCaixa";
			componContaCaixa.Container = componBrabevexFrm;
			componContaCaixa.LabelControl = lblContaCaixa;
			componContaCaixa.EKControl = cpoContaCaixa;
			componContaCaixa.SearchControl = btnContaCaixa;
			componContaCaixa.PFControl = lblContaCaixaPF;
			componContaCaixa.Required = true;
			componContaCaixa.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componContaCaixa.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
			componContaCaixa.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ContaCaixa", "", "");
			componContaCaixa.SearchProvider = new BrabevexProviderInfo("", "FrmContaCaixa", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelContaCaixa", "", "frm:1161", "Conta/Caixa");
			componContaCaixa.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoContaCaixa_Validating);
			componContaCaixa.GotFocusHandler = new EventHandler(cpoContaCaixa_GotFocus);
			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componContaCaixa;
			componBrabevexFrm.PKCompons[0] = componBrabevexPKey;
			componBrabevexFrm.SetComplInfo("3346", FORM_VERSION, "BrabevexObject", GetType().FullName, false);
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

		public void cpoContaCaixa_GotFocus(object sender, EventArgs e)
		{
			componContaCaixa.GotFocus(sender, e);
		}

		public void cpoContaCaixa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componContaCaixa.Validate(cpoContaCaixa.Text);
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
