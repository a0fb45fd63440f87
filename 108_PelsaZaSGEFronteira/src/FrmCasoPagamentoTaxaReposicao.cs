using System;
using System.Resources;
using Brabevex.Event;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Detalhe de um tipo de carvão pelo qual o fornecedor paga a taxa de reposição (grade de FrmCredor). Aberto pela grade sobre as linhas do credor em edição; salvo com ele.</summary>
	public class FrmCasoPagamentoTaxaReposicao : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm componBrabevexFrm;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componFornecedorCarvao;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componTipoCarvaoPagamento;
		private System.Windows.Forms.Label lblTipoCarvaoPagamento;
		private System.Windows.Forms.ComboBox cpoTipoCarvaoPagamento;
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private ResourceManager resources = new ResourceManager(typeof(FrmCasoPagamentoTaxaReposicao));

		public FrmCasoPagamentoTaxaReposicao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm(Thread);
			InitializeComponent();
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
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
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblTipoCarvaoPagamento = new System.Windows.Forms.Label();
			this.cpoTipoCarvaoPagamento = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(700, 300);
			this.lblTipoCarvaoPagamento.Name = "lblTipoCarvaoPagamento";
			this.lblTipoCarvaoPagamento.Text = "Tipo de Carvão";
			this.lblTipoCarvaoPagamento.Location = new System.Drawing.Point(10, 10);
			this.lblTipoCarvaoPagamento.Size = new System.Drawing.Size(200, 17);
			this.cpoTipoCarvaoPagamento.Name = "cpoTipoCarvaoPagamento";
			this.cpoTipoCarvaoPagamento.Location = new System.Drawing.Point(10, 27);
			this.cpoTipoCarvaoPagamento.Size = new System.Drawing.Size(200, 21);
			this.cpoTipoCarvaoPagamento.TabIndex = 2;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblTipoCarvaoPagamento, this.cpoTipoCarvaoPagamento });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmCasoPagamentoTaxaReposicao";
			this.Text = "Caso de Pagamento da Taxa de Reposição";
			this.ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;

			// the creditor the row belongs to: the grid's filter fills it
			this.componFornecedorCarvao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componFornecedorCarvao.Name = "FornecedorCarvao";
			this.componFornecedorCarvao.SourceName = "FornecedorCarvao";
			this.componFornecedorCarvao.Container = this.componBrabevexFrm;
			this.componFornecedorCarvao.Required = true;
			this.componFornecedorCarvao.Visible = false;
			this.componFornecedorCarvao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");

			this.componTipoCarvaoPagamento = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			this.componTipoCarvaoPagamento.Name = "TipoCarvaoPagamento";
			this.componTipoCarvaoPagamento.SourceName = "TipoCarvaoPagamento";
			this.componTipoCarvaoPagamento.Container = this.componBrabevexFrm;
			this.componTipoCarvaoPagamento.LabelControl = this.lblTipoCarvaoPagamento;
			this.componTipoCarvaoPagamento.EKControl = this.cpoTipoCarvaoPagamento;
			this.componTipoCarvaoPagamento.Required = true;
			this.componTipoCarvaoPagamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,2", "");
			this.componTipoCarvaoPagamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoProducaoCarvao", "", "");
			this.componTipoCarvaoPagamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoCarvaoPagamento_Validating);
			this.componTipoCarvaoPagamento.GotFocusHandler = new System.EventHandler(this.cpoTipoCarvaoPagamento_GotFocus);

			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.DescLineCompons[0] = this.componFornecedorCarvao;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			// the rows are found through their creditor (a detail form shows no search of its own)
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "");
			this.componBrabevexFrm.SetComplInfo("275", FORM_VERSION, "Caso de Pagamento da Taxa de Reposição", "PelsaZa.SGE.Entidade.CasoPagamentoTaxaReposicao", false);
			this.componBrabevexFrm.NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
			this.componBrabevexFrm.UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
			this.componBrabevexFrm.EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
			this.componBrabevexFrm.DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);
			this.componBrabevexFrm.SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
			this.componBrabevexFrm.SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
			this.componBrabevexFrm.AdSearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
			this.componBrabevexFrm.RefreshDescLineHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
			this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
		}

		public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo,
			Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}

		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		public Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		public new Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			get { return base.Thread as Brabevex.Client.Context.BrabevexThreadContext; }
		}

		public ResourceManager Resources
		{
			get { return resources; }
		}

		public void btnBrabevexNew_Click(object sender, System.EventArgs e)
		{
			try
			{
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", 36, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
		{
			try
			{
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", 36, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				componBrabevexFrm.DeleteObjectPre();
				componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", 36, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				componBrabevexFrm.SearchObject();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", 36, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				TELOSOBJECT_EVENT_TYPE objEvent;
				componBrabevexFrm.SaveObjectPre(out objEvent);
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos(objEvent);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", 36, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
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
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", 36, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				System.Windows.Forms.DialogResult result;
				bool objEvent;
				componBrabevexFrm.ClosePre(out result, out objEvent);
				componBrabevexFrm.Close(result, objEvent);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", 36, ex.Message, ex);
				Thread.Presentation.ShowException();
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
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", 36, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void cpoTipoCarvaoPagamento_GotFocus(object sender, System.EventArgs e)
		{
			componTipoCarvaoPagamento.GotFocus(sender, e);
		}

		public void cpoTipoCarvaoPagamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componTipoCarvaoPagamento.Validate(cpoTipoCarvaoPagamento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}
}
