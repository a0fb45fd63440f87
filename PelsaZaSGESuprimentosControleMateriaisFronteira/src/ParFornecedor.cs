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
	/// Parameter screen of one supplier (a row of the supplier grid of 195 RptEntradaDiaria).
	/// Its rows live in the grid that opened it; closing hands them back.
	/// </summary>
	public class ParFornecedor : FrmBrabevexParameter, IFrmBrabevexParameter, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ParFornecedor));
		private BrabevexParameterForm componBrabevexFrm;
		private BrabevexNum componBrabevexPKey;
		private BrabevexNum componBrabevexParent;
		private BrabevexUserObject componFornecedor;
		private Panel cpoBrabevexRoot;
		private Label lblFornecedor;
		private TextBox cpoFornecedor;
		private Button btnFornecedor;
		private Label lblFornecedorPF;

		public ParFornecedor(BrabevexThreadContext thread) : base(thread)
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
			lblFornecedor = new Label();
			cpoFornecedor = new TextBox();
			btnFornecedor = new Button();
			lblFornecedorPF = new Label();
			SuspendLayout();
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			cpoBrabevexRoot.Size = new System.Drawing.Size(700, 200);
			lblFornecedor.Name = "lblFornecedor";
			lblFornecedor.Text = "Fornecedor";
			lblFornecedor.Location = new System.Drawing.Point(10, 10);
			lblFornecedor.Size = new System.Drawing.Size(200, 17);
			cpoFornecedor.Name = "cpoFornecedor";
			cpoFornecedor.Location = new System.Drawing.Point(10, 27);
			cpoFornecedor.Size = new System.Drawing.Size(90, 21);
			cpoFornecedor.TabIndex = 2;
			btnFornecedor.Name = "btnFornecedor";
			btnFornecedor.Location = new System.Drawing.Point(102, 27);
			btnFornecedor.Size = new System.Drawing.Size(21, 21);
			btnFornecedor.Text = "...";
			btnFornecedor.TabStop = false;
			lblFornecedorPF.Name = "lblFornecedorPF";
			lblFornecedorPF.Location = new System.Drawing.Point(130, 29);
			lblFornecedorPF.Size = new System.Drawing.Size(400, 17);
			cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { lblFornecedor, cpoFornecedor, btnFornecedor, lblFornecedorPF });
			Controls.Add(cpoBrabevexRoot);
			Name = GetType().Name;
			Text = "Fornecedor";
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
			componFornecedor = new BrabevexUserObject();
			componFornecedor.Name = "Fornecedor";
			componFornecedor.SourceName = "Fornecedor";
			componFornecedor.Container = componBrabevexFrm;
			componFornecedor.LabelControl = lblFornecedor;
			componFornecedor.EKControl = cpoFornecedor;
			componFornecedor.SearchControl = btnFornecedor;
			componFornecedor.PFControl = lblFornecedorPF;
			componFornecedor.Required = true;
			componFornecedor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componFornecedor.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componFornecedor.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			componFornecedor.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Fornecedor");
			componFornecedor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoFornecedor_Validating);
			componFornecedor.GotFocusHandler = new EventHandler(cpoFornecedor_GotFocus);
			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componFornecedor;
			componBrabevexFrm.PKCompons[0] = componBrabevexPKey;
			componBrabevexFrm.SetComplInfo("2573", FORM_VERSION, "BrabevexObject", GetType().FullName, false);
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

		public void cpoFornecedor_GotFocus(object sender, EventArgs e)
		{
			componFornecedor.GotFocus(sender, e);
		}

		public void cpoFornecedor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componFornecedor.Validate(cpoFornecedor.Text);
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
