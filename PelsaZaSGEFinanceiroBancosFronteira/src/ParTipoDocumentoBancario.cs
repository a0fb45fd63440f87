using System;
using System.Windows.Forms;
using Brabevex.Event;
using Brabevex.Reflection;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>
	/// Parameter screen of one bank document type (a row of the type grid of 202 RptListagemDocumentos).
	/// Its rows live in the grid that opened it; closing hands them back.
	/// </summary>
	public class ParTipoDocumentoBancario : FrmBrabevexParameter, IFrmBrabevexParameter, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ParTipoDocumentoBancario));
		private BrabevexParameterForm componBrabevexFrm;
		private BrabevexNum componBrabevexPKey;
		private BrabevexNum componBrabevexParent;
		private BrabevexUserObject componTipoDocumento;
		private Panel cpoBrabevexRoot;
		private Label lblTipoDocumento;
		private TextBox cpoTipoDocumento;
		private Button btnTipoDocumento;
		private Label lblTipoDocumentoPF;

		public ParTipoDocumentoBancario(BrabevexThreadContext thread) : base(thread)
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
			lblTipoDocumento = new Label();
			cpoTipoDocumento = new TextBox();
			btnTipoDocumento = new Button();
			lblTipoDocumentoPF = new Label();
			SuspendLayout();
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			cpoBrabevexRoot.Size = new System.Drawing.Size(700, 200);
			lblTipoDocumento.Name = "lblTipoDocumento";
			lblTipoDocumento.Text = "Tipo de Documento";
			lblTipoDocumento.Location = new System.Drawing.Point(10, 10);
			lblTipoDocumento.Size = new System.Drawing.Size(200, 17);
			cpoTipoDocumento.Name = "cpoTipoDocumento";
			cpoTipoDocumento.Location = new System.Drawing.Point(10, 27);
			cpoTipoDocumento.Size = new System.Drawing.Size(60, 21);
			cpoTipoDocumento.TabIndex = 2;
			btnTipoDocumento.Name = "btnTipoDocumento";
			btnTipoDocumento.Location = new System.Drawing.Point(72, 27);
			btnTipoDocumento.Size = new System.Drawing.Size(21, 21);
			btnTipoDocumento.Text = "...";
			btnTipoDocumento.TabStop = false;
			lblTipoDocumentoPF.Name = "lblTipoDocumentoPF";
			lblTipoDocumentoPF.Location = new System.Drawing.Point(100, 29);
			lblTipoDocumentoPF.Size = new System.Drawing.Size(400, 17);
			cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { lblTipoDocumento, cpoTipoDocumento, btnTipoDocumento, lblTipoDocumentoPF });
			Controls.Add(cpoBrabevexRoot);
			Name = GetType().Name;
			Text = "Tipo de Documento";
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
			componTipoDocumento = new BrabevexUserObject();
			componTipoDocumento.Name = "TipoDocumento";
			componTipoDocumento.SourceName = "TipoDocumento";
			componTipoDocumento.Container = componBrabevexFrm;
			componTipoDocumento.LabelControl = lblTipoDocumento;
			componTipoDocumento.EKControl = cpoTipoDocumento;
			componTipoDocumento.SearchControl = btnTipoDocumento;
			componTipoDocumento.PFControl = lblTipoDocumentoPF;
			componTipoDocumento.Required = true;
			componTipoDocumento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,6", "");
			componTipoDocumento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoDocumentoBancario", "", "");
			componTipoDocumento.SearchProvider = new BrabevexProviderInfo("", "FrmTipoDocumentoBancario", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelTipoDocumentoBancario", "", "frm:1180", "Tipo de Documento");
			componTipoDocumento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTipoDocumento_Validating);
			componTipoDocumento.GotFocusHandler = new EventHandler(cpoTipoDocumento_GotFocus);
			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componTipoDocumento;
			componBrabevexFrm.PKCompons[0] = componBrabevexPKey;
			componBrabevexFrm.SetComplInfo("2708", FORM_VERSION, "BrabevexObject", GetType().FullName, false);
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

		public void cpoTipoDocumento_GotFocus(object sender, EventArgs e)
		{
			componTipoDocumento.GotFocus(sender, e);
		}

		public void cpoTipoDocumento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componTipoDocumento.Validate(cpoTipoDocumento.Text);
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
