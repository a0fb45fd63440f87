/*
 * Builds a search screen for PropostaVendaUnidade directly on FrmBrabevexSearch instead of
 * SelCadastroCarvao. InitializeComponent lays out two text boxes, two buttons and a list view, and
 * ConfigureComponentHandler binds them to one BrabevexSearchForm and one BrabevexGrid. The boxes
 * filter Numero and ContratoNumero, and a hidden PropostaContratada component has a default-value
 * handler that returns "True" on every call. The grid and the form component call back into this
 * class to fill, mount columns and rows, select and close. Each callback runs the component's Pre,
 * main and Pos steps in order and hands any exception to Falha.
 */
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
using Brabevex.Client;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Search of the contracted sale proposals (149 FrmRenegociacaoPropostaVenda opens it): by proposal and contract number.</summary>
	public class SelPropostaVendaContratada : FrmBrabevexSearch, IFrmBrabevexSearch
	{
		/// <summary>
		/// Passed to SetComplInfo together with form number 4448.
		/// </summary>
		private const string FORM_VERSION = "1";
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelPropostaVendaContratada));
		/// <summary>
		/// The search component is created in the constructor and released in Dispose(). Every
		/// filter and the grid use it as their Container.
		/// </summary>
		private BrabevexSearchForm componBrabevexFrm;
		private BrabevexText componCodigo;
		private BrabevexText componDescricao;
		private BrabevexText componContratada;
		private BrabevexGrid componDgBrabevexObjs;
		private Panel cpoBrabevexRoot;
		private Label lblCodigo;
		private TextBox cpoCodigo;
		private Label lblDescricao;
		private TextBox cpoDescricao;
		private Button btnBrabevexClearCtrls;
		private Button btnBrabevexRecover;
		private ListView dgBrabevexObjs;

		/// <summary>
		/// The search component must exist before ConfigureComponentHandler, because Filtro sets it
		/// as Container. InitializeComponent must also run first, because Filtro binds the labels
		/// and boxes it creates.
		/// </summary>
		public SelPropostaVendaContratada(BrabevexThreadContext thread) : base(thread)
		{
			componBrabevexFrm = new BrabevexSearchForm(Thread);
			InitializeComponent();
			// The presentation settings replace the size that InitializeComponent laid out.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		public override void Dispose()
		{
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				// Nulling the field makes a second Dispose call skip the component and go straight
				// to base.Dispose(true).
				componBrabevexFrm = null;
			}
			base.Dispose(true);
		}

		/// <summary>
		/// The controls named lblCodigo/cpoCodigo carry the proposal number (label "Proposta"), and
		/// lblDescricao/cpoDescricao carry the contract number (label "Contrato"). The buttons and
		/// the list view sit inside cpoBrabevexRoot together with them.
		/// </summary>
		private void InitializeComponent()
		{
			cpoBrabevexRoot = new Panel();
			lblCodigo = new Label();
			cpoCodigo = new TextBox();
			lblDescricao = new Label();
			cpoDescricao = new TextBox();
			btnBrabevexClearCtrls = new Button();
			btnBrabevexRecover = new Button();
			dgBrabevexObjs = new ListView();
			SuspendLayout();
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.Location = new Point(10, 112);
			cpoBrabevexRoot.Size = new Size(793, 528);
			lblCodigo.Name = "lblCodigo";
			lblCodigo.Text = "Proposta";
			lblCodigo.Location = new Point(10, 10);
			lblCodigo.Size = new Size(200, 15);
			cpoCodigo.Name = "cpoCodigo";
			cpoCodigo.Location = new Point(10, 25);
			cpoCodigo.Size = new Size(200, 21);
			cpoCodigo.TabIndex = 2;
			lblDescricao.Name = "lblDescricao";
			lblDescricao.Text = "Contrato";
			lblDescricao.Location = new Point(220, 10);
			lblDescricao.Size = new Size(300, 15);
			cpoDescricao.Name = "cpoDescricao";
			cpoDescricao.Location = new Point(220, 25);
			cpoDescricao.Size = new Size(300, 21);
			cpoDescricao.TabIndex = 3;
			btnBrabevexRecover.Name = "btnBrabevexRecover";
			btnBrabevexRecover.Text = "Pesquisar";
			btnBrabevexRecover.Location = new Point(530, 24);
			btnBrabevexRecover.Size = new Size(90, 23);
			btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			btnBrabevexClearCtrls.Text = "Limpar";
			btnBrabevexClearCtrls.Location = new Point(625, 24);
			btnBrabevexClearCtrls.Size = new Size(90, 23);
			dgBrabevexObjs.Name = "dgBrabevexObjs";
			dgBrabevexObjs.Location = new Point(10, 56);
			dgBrabevexObjs.Size = new Size(770, 460);
			cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { lblCodigo, cpoCodigo, lblDescricao, cpoDescricao, btnBrabevexRecover, btnBrabevexClearCtrls, dgBrabevexObjs });
			Controls.Add(cpoBrabevexRoot);
			Name = "SelPropostaVendaContratada";
			Text = "Propostas Contratadas";
			ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			// cpoCodigo filters the Numero field and cpoDescricao filters ContratoNumero. Both use
			// BrabevexNatural with format "v,9".
			componCodigo = Filtro("Numero", lblCodigo, cpoCodigo, "BrabevexNatural", "v,9");
			componDescricao = Filtro("ContratoNumero", lblDescricao, cpoDescricao, "BrabevexNatural", "v,9");
			// This component has no label or edit control and is hidden. Its only source of a
			// value shown here is DValueHandler, which ignores its arguments and returns "True".
			componContratada = new BrabevexText();
			componContratada.Name = "PropostaContratada";
			componContratada.SourceName = "PropostaContratada";
			componContratada.Container = componBrabevexFrm;
			componContratada.Visible = false;
			componContratada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			componContratada.DValueHandler = delegate { return "True"; };
			// The grid has to be assigned before the first Coluna call, because Coluna sets each
			// column's Container to componDgBrabevexObjs.
			componDgBrabevexObjs = new BrabevexGrid();
			// AutoId is hidden but kept as a column, because the expand filter matches rows on
			// AutoId.
			Coluna(new BrabevexNumColumn(), "AutoId", "Id", 9, false, "BrabevexInteger", "");
			Coluna(new BrabevexNumColumn(), "Numero", "Proposta", 9, true, "BrabevexNatural", "v,9");
			Coluna(new BrabevexNumColumn(), "ContratoNumero", "Contrato", 9, true, "BrabevexNatural", "v,9");
			Coluna(new BrabevexDateColumn(), "ContratoData", "Data do Contrato", 10, true, "BrabevexDate", "");
			BrabevexUserObjectColumn cliente = new BrabevexUserObjectColumn();
			Coluna(cliente, "ClienteProposta", "Cliente", 20, true, "BrabevexAutoNum", "");
			// The provider is set after Coluna has received cliente, so it lands on that same
			// column and ties it to the Cliente entity.
			cliente.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente", "", "");
			Coluna(new BrabevexNumColumn(), "ValorVenda", "Valor de Venda", 15, true, "BrabevexCurrency", "");
			componDgBrabevexObjs.Name = "PropostaVendaUnidade";
			componDgBrabevexObjs.ObjectName = "BrabevexObjs";
			componDgBrabevexObjs.Container = componBrabevexFrm;
			componDgBrabevexObjs.GridControl = dgBrabevexObjs;
			componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.ARRAY_LIST;
			// Expanding a row targets FrmRenegociacaoPropostaVenda, filtered by the row's AutoId
			// as an INTEGER value.
			componDgBrabevexObjs.ExpandProvider = new BrabevexProviderInfo("", "FrmRenegociacaoPropostaVenda", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmRenegociacaoPropostaVenda", "", " ");
			componDgBrabevexObjs.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("AutoId", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.INTEGER);
			componDgBrabevexObjs.SelectHandler = new EventHandler(dgBrabevexObjs_Select_Click);
			// Select and Expand share one handler, and that handler only returns the chosen row to
			// the caller.
			componDgBrabevexObjs.ExpandHandler = new EventHandler(dgBrabevexObjs_Select_Click);
			componDgBrabevexObjs.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgBrabevexObjs_MountColumns);
			componDgBrabevexObjs.FillHandler = new BrabevexGridFillHandler(dgBrabevexObjs_Fill);
			componDgBrabevexObjs.MountRowHandler = new BrabevexGridMountRowHandler(dgBrabevexObjs_MountRow);
			componBrabevexFrm.Form = this;
			componBrabevexFrm.GridCompon = componDgBrabevexObjs;
			componBrabevexFrm.RecoverControl = btnBrabevexRecover;
			componBrabevexFrm.ClearComponsControl = btnBrabevexClearCtrls;
			componBrabevexFrm.SelectionLblControl = base.BrabevexSelLblCtrl;
			// Registers form number 4448, FORM_VERSION and the PropostaVendaUnidade entity with
			// the search component.
			componBrabevexFrm.SetComplInfo("4448", FORM_VERSION, "PropostaVendaUnidade", "PelsaZa.SGE.Entidade.PropostaVendaUnidade", false);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
		}

		/// <summary>
		/// Builds one optional filter bound to the given label and box. It has a single client
		/// provider, and all filters share the cpo_Validating and cpo_GotFocus handlers. Call it
		/// only after componBrabevexFrm exists.
		/// </summary>
		private BrabevexText Filtro(string nome, Label rotulo, TextBox caixa, string primitivo, string formato)
		{
			BrabevexText c = new BrabevexText();
			c.Name = nome;
			c.SourceName = nome;
			c.Container = componBrabevexFrm;
			c.LabelControl = rotulo;
			c.EKControl = caixa;
			c.Required = false;
			c.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, formato, "");
			c.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			c.GotFocusHandler = new EventHandler(cpo_GotFocus);
			return c;
		}

		/// <summary>
		/// DataLength and PfLength both take tamanho, so Coluna(..., "ValorVenda", ..., 15, ...)
		/// gives a column with 15 for both. PfType is always 0 here.
		/// </summary>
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
			// Only forwards to the search component. This class does no extra work on activation.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}

		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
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
			// The as cast gives null when the base thread is of another type.
			get { return base.Thread as BrabevexThreadContext; }
		}

		/// <summary>
		/// Any sender other than cpoCodigo is routed to componDescricao. That holds only because
		/// these two boxes are the only ones bound to this handler.
		/// </summary>
		public void cpo_GotFocus(object sender, EventArgs e)
		{
			(sender == cpoCodigo ? componCodigo : componDescricao).GotFocus(sender, e);
		}

		/// <summary>
		/// The cast of sender to TextBox is inside the try. A wrong sender type therefore also
		/// cancels validation, just as a rejected value does.
		/// </summary>
		public void cpo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				(sender == cpoCodigo ? componCodigo : componDescricao).Validate(((TextBox)sender).Text);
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
				// ClosePre supplies the dialog result and refresh flag that Close consumes, so the
				// three steps keep this order.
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
				// Pre, main and Pos fill steps run in order. An exception skips the remaining
				// steps and goes to Falha.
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
				// FillPre produces the background colour that Fill then uses.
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
			// The item stays null if any step throws, so the grid receives null for that row.
			ListViewItem item = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable customValue;
				// MountRowPre supplies the event type and custom values that MountRow consumes, so
				// it must run first.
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

		public void dgBrabevexObjs_Select_Click(object sender, EventArgs e)
		{
			try
			{
				// Select and Expand both end here.
				componDgBrabevexObjs.ReturnResult();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		private void Falha(Exception ex)
		{
			// A new error is raised only when no exception number is set yet, so an error Brabevex
			// already raised keeps its number. In both cases the error is then shown.
			if (Thread.Exception.Number == 0)
				Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			Thread.Presentation.ShowException();
		}
	}
}
