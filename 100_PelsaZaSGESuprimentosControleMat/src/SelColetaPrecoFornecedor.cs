using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Reflection;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>Busca de coletas de preço de fornecedores (frm:2889; FrmColetaPrecoFornecedor a abre): por fornecedor e pessoa de contato.</summary>
	public class SelColetaPrecoFornecedor : FrmBrabevexSearch, IFrmBrabevexSearch
	{
		private const string FORM_VERSION = "1";
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelColetaPrecoFornecedor));
		private BrabevexSearchForm componBrabevexFrm;
		private BrabevexText componPessoaContato;
		private BrabevexUserObject componFornecedor;
		private BrabevexGrid componDgBrabevexObjs;
		private Panel cpoBrabevexRoot;
		private Label lblPessoaContato;
		private TextBox cpoPessoaContato;
		private Label lblFornecedor;
		private TextBox cpoFornecedor;
		private Button btnFornecedor;
		private Label lblFornecedorPF;
		private Button btnBrabevexClearCtrls;
		private Button btnBrabevexRecover;
		private ListView dgBrabevexObjs;

		public SelColetaPrecoFornecedor(BrabevexThreadContext thread) : base(thread)
		{
			componBrabevexFrm = new BrabevexSearchForm(Thread);
			InitializeComponent();
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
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
			lblPessoaContato = new Label();
			cpoPessoaContato = new TextBox();
			lblFornecedor = new Label();
			cpoFornecedor = new TextBox();
			btnFornecedor = new Button();
			lblFornecedorPF = new Label();
			btnBrabevexClearCtrls = new Button();
			btnBrabevexRecover = new Button();
			dgBrabevexObjs = new ListView();
			SuspendLayout();
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.Location = new Point(10, 112);
			cpoBrabevexRoot.Size = new Size(793, 528);
			lblPessoaContato.Name = "lblPessoaContato";
			lblPessoaContato.Text = "Pessoa Contato";
			lblPessoaContato.Location = new Point(10, 10);
			lblPessoaContato.Size = new Size(200, 15);
			cpoPessoaContato.Name = "cpoPessoaContato";
			cpoPessoaContato.Location = new Point(10, 25);
			cpoPessoaContato.Size = new Size(200, 21);
			cpoPessoaContato.TabIndex = 2;
			lblFornecedor.Name = "lblFornecedor";
			lblFornecedor.Text = "Fornecedor";
			lblFornecedor.Location = new Point(220, 10);
			lblFornecedor.Size = new Size(100, 15);
			cpoFornecedor.Name = "cpoFornecedor";
			cpoFornecedor.Location = new Point(220, 25);
			cpoFornecedor.Size = new Size(100, 21);
			cpoFornecedor.TabIndex = 3;
			btnFornecedor.Name = "btnFornecedor";
			btnFornecedor.Location = new Point(322, 24);
			btnFornecedor.Size = new Size(22, 22);
			lblFornecedorPF.Name = "lblFornecedorPF";
			lblFornecedorPF.Location = new Point(350, 28);
			lblFornecedorPF.Size = new Size(230, 15);
			btnBrabevexRecover.Name = "btnBrabevexRecover";
			btnBrabevexRecover.Text = "Pesquisar";
			btnBrabevexRecover.Location = new Point(590, 24);
			btnBrabevexRecover.Size = new Size(90, 23);
			btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			btnBrabevexClearCtrls.Text = "Limpar";
			btnBrabevexClearCtrls.Location = new Point(685, 24);
			btnBrabevexClearCtrls.Size = new Size(90, 23);
			dgBrabevexObjs.Name = "dgBrabevexObjs";
			dgBrabevexObjs.Location = new Point(10, 56);
			dgBrabevexObjs.Size = new Size(770, 460);
			cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { lblPessoaContato, cpoPessoaContato, lblFornecedor, cpoFornecedor, btnFornecedor, lblFornecedorPF, btnBrabevexRecover, btnBrabevexClearCtrls, dgBrabevexObjs });
			Controls.Add(cpoBrabevexRoot);
			Name = "SelColetaPrecoFornecedor";
			Text = "Coletas de Preço de Fornecedores";
			ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			componPessoaContato = new BrabevexText();
			componPessoaContato.EKControl = cpoPessoaContato;
			Filtro(componPessoaContato, "PessoaContato", lblPessoaContato, "BrabevexString", "v,60");
			componFornecedor = new BrabevexUserObject();
			componFornecedor.EKControl = cpoFornecedor;
			Filtro(componFornecedor, "Fornecedor", lblFornecedor, "BrabevexNatural", "v,6");
			componFornecedor.SearchControl = btnFornecedor;
			componFornecedor.PFControl = lblFornecedorPF;
			componFornecedor.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			componFornecedor.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Fornecedor");
			componDgBrabevexObjs = new BrabevexGrid();
			Coluna(new BrabevexNumColumn(), "AutoId", "AutoId", 9, false, "BrabevexInteger", "");
			Referencia("Fornecedor", "Fornecedor", "Credor");
			Referencia("FormaPagamento", "Forma de Pagamento", "CondicaoPagamento");
			Coluna(new BrabevexNumColumn(), "PrazoEntrega", "Prazo Entrega", 4, true, "BrabevexNatural", "v,4");
			Coluna(new BrabevexTextColumn(), "PessoaContato", "Pessoa Contato", 30, true, "BrabevexString", "v,60");
			componDgBrabevexObjs.Name = "ColetaPrecoFornecedor";
			componDgBrabevexObjs.ObjectName = "BrabevexObjs";
			componDgBrabevexObjs.Container = componBrabevexFrm;
			componDgBrabevexObjs.GridControl = dgBrabevexObjs;
			componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.ARRAY_LIST;
			componDgBrabevexObjs.ExpandProvider = new BrabevexProviderInfo("", "FrmColetaPrecoFornecedor", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmColetaPrecoFornecedor", "", "frm:2889", " ");
			componDgBrabevexObjs.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("AutoId", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.INTEGER);
			componDgBrabevexObjs.NewHandler = new EventHandler(dgBrabevexObjs_New_Click);
			componDgBrabevexObjs.EditHandler = new EventHandler(dgBrabevexObjs_Edit_Click);
			componDgBrabevexObjs.SelectHandler = new EventHandler(dgBrabevexObjs_Select_Click);
			componDgBrabevexObjs.ExpandHandler = new EventHandler(dgBrabevexObjs_Select_Click);
			componDgBrabevexObjs.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgBrabevexObjs_MountColumns);
			componDgBrabevexObjs.FillHandler = new BrabevexGridFillHandler(dgBrabevexObjs_Fill);
			componDgBrabevexObjs.MountRowHandler = new BrabevexGridMountRowHandler(dgBrabevexObjs_MountRow);
			componBrabevexFrm.Form = this;
			componBrabevexFrm.GridCompon = componDgBrabevexObjs;
			componBrabevexFrm.RecoverControl = btnBrabevexRecover;
			componBrabevexFrm.ClearComponsControl = btnBrabevexClearCtrls;
			componBrabevexFrm.SelectionLblControl = base.BrabevexSelLblCtrl;
			((BrabevexForm)componBrabevexFrm).SetComplInfo("2889", FORM_VERSION, "ColetaPrecoFornecedor", "PelsaZa.SGE.Entidade.ColetaPrecoFornecedor", false);
			((BrabevexForm)componBrabevexFrm).FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			((BrabevexForm)componBrabevexFrm).CloseHandler = new EventHandler(btnBrabevexClose_Click);
		}

		private void Filtro(BrabevexField c, string nome, Label rotulo, string primitivo, string formato)
		{
			c.Name = nome;
			c.SourceName = nome;
			c.Container = componBrabevexFrm;
			c.LabelControl = rotulo;
			c.Required = false;
			c.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, formato, "");
			c.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			c.GotFocusHandler = new EventHandler(cpo_GotFocus);
		}

		private void Referencia(string nome, string rotulo, string entidade)
		{
			BrabevexUserObjectColumn c = new BrabevexUserObjectColumn();
			Coluna(c, nome, rotulo, 9, true, "BrabevexWord", "v,8");
			c.PfLength = 30;
			c.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", entidade, "", "");
		}

		private void Coluna(BrabevexColumn c, string nome, string rotulo, int tamanho, bool visivel, string primitivo, string formato)
		{
			c.Name = nome;
			c.SourceName = nome;
			c.Container = componDgBrabevexObjs;
			c.Label = rotulo;
			c.DataLength = tamanho;
			c.PfLength = tamanho;
			c.PfType = 0;
			c.Required = false;
			c.Visible = visivel;
			c.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, formato, "");
		}

		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			((BrabevexForm)componBrabevexFrm).Prepare(activationInfo, container, returnedInfo);
		}

		public virtual void RefreshObjects()
		{
			((BrabevexForm)componBrabevexFrm).RefreshObjects();
		}

		public BrabevexSearchForm FormCompon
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

		public void cpo_GotFocus(object sender, EventArgs e)
		{
			if (sender == cpoPessoaContato)
				componPessoaContato.GotFocus(sender, e);
			else
				componFornecedor.GotFocus(sender, e);
		}

		public void cpo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				if (sender == cpoPessoaContato)
					componPessoaContato.Validate(cpoPessoaContato.Text);
				else
					componFornecedor.Validate(cpoFornecedor.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				DialogResult result;
				bool refresh;
				componBrabevexFrm.ClosePre(out result, out refresh);
				componBrabevexFrm.Close(result, refresh);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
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

		public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color evenBack;
				componDgBrabevexObjs.FillPre(refreshing, out evenBack);
				componDgBrabevexObjs.Fill(refreshing, evenBack, ref hasModifiedRows);
				componDgBrabevexObjs.FillPos(refreshing);
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void dgBrabevexObjs_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgBrabevexObjs.MountColumnsPre();
				componDgBrabevexObjs.MountColumns(ref hasAppCols);
				componDgBrabevexObjs.MountColumnsPos();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public ListViewItem dgBrabevexObjs_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem item = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable customValue;
				componDgBrabevexObjs.MountRowPre(objRow, out eventType, out customValue, ref modified);
				item = componDgBrabevexObjs.MountRow(objRow, eventType, customValue, rowIndex);
				componDgBrabevexObjs.MountRowPos(item);
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
			return item;
		}

		public void dgBrabevexObjs_New_Click(object sender, EventArgs e)
		{
			try
			{
				componDgBrabevexObjs.CreateNewObjectPre();
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
					componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.CREATE);
				else
					componDgBrabevexObjs.CreateNewObject();
				componDgBrabevexObjs.CreateNewObjectPos();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void dgBrabevexObjs_Edit_Click(object sender, EventArgs e)
		{
			try
			{
				componDgBrabevexObjs.EditObjectPre();
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
					componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.MODIFY);
				else
					componDgBrabevexObjs.EditObject();
				componDgBrabevexObjs.EditObjectPos();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void dgBrabevexObjs_Select_Click(object sender, EventArgs e)
		{
			try
			{
				componDgBrabevexObjs.ReturnResult();
			}
			catch (Exception ex)
			{
				Falha(ex);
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
