/*
 * Builds a form with three lookup fields (ticket, document type, payment condition) and one date
 * field, each bound to a component held by one BrabevexActionForm, which runs the generation from
 * the form's finish link. The constructor works in a fixed order: it creates the action form, then
 * InitializeComponent lays out the controls, then ConfigureComponentHandler binds the components
 * to those controls, so the binding must come last. Prepare reads the opener's filters to fix the
 * ticket. Every field's validation goes through Campo_Validating, which pairs a control with its
 * component by the "cpo" name prefix. The close, finish and fill handlers run the component's Pre,
 * main and Pos steps and report any failure through the thread.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Client;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>
	/// Payment orders of a charcoal ticket (frm:4320, FrmAlteracaoTicket's action, which hands over the ticket as TicketPagamento): the
	/// document type, payment condition and issue date typed make the supplier's and the carrier's payables on the server
	/// (ActGerarOrdensPagamentoCarvaoSv), whose list ("Ordens") is shown.
	/// </summary>
	public class ActGerarOrdensPagamentoCarvao : FrmBrabevexAction, IFrmBrabevexAction
	{
		/// <summary>
		/// Passed with the form number "4320" to SetComplInfo in ConfigureComponentHandler.
		/// </summary>
		private string FORM_VERSION = "c2a8e514-7f3b-4d19-a6e0-91b5d3c74f28";
		private Panel cpoBrabevexRoot;
		/// <summary>
		/// Linha builds four controls for each lookup row: a label, a text field, a search button
		/// and a gray description label. The date row has only a label and a text field.
		/// </summary>
		private Label lblTicketPagamento, lblTicketPagamentoPF, lblTipoDocumento, lblTipoDocumentoPF, lblCondicaoPagamento, lblCondicaoPagamentoPF, lblDataEmissao;
		private TextBox cpoTicketPagamento, cpoTipoDocumento, cpoCondicaoPagamento, cpoDataEmissao;
		private Button btnTicketPagamento, btnTipoDocumento, btnCondicaoPagamento;
		private LinkLabel btnBrabevexClearCtrls, btnBrabevexFinish;
		/// <summary>
		/// ConfigureComponentHandler binds these to the controls above, and all four are Required.
		/// </summary>
		private BrabevexUserObject componTicketPagamento, componTipoDocumento, componCondicaoPagamento;
		private BrabevexDate componDataEmissao;
		/// <summary>
		/// Acts as the Container of every component and runs the form's close, finish and fill
		/// steps. It is created first in the constructor and released in Dispose.
		/// </summary>
		private BrabevexActionForm componBrabevexFrm;
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActGerarOrdensPagamentoCarvao));

		public ActGerarOrdensPagamentoCarvao(BrabevexThreadContext thread) : base(thread)
		{
			// Must exist before ConfigureComponentHandler runs, because that method sets it as
			// each component's Container.
			componBrabevexFrm = new BrabevexActionForm(Thread);
			// Must come before ConfigureComponentHandler: the components take these labels and
			// fields, and Consulta reads each label's Text for the search title. Linha and Acao
			// also need Thread.Presentation here for the image list.
			InitializeComponent();
			// The size comes from the thread's presentation; InitializeComponent sets none.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		public override void Dispose()
		{
			// Setting the field to null makes a second Dispose skip the component and go straight
			// to the base.
			if (componBrabevexFrm != null) {
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			base.Dispose();
		}

		/// <summary>
		/// Builds one required lookup component. rotulo, campo, botao and descricao become its
		/// label, key field, search button and PF control. tamanho sizes the BrabevexWord client
		/// provider. classe is split at its last '.' into namespace and type for the server
		/// provider. busca, when not null, names a search form in PelsaZa.SGE.Fronteira whose title
		/// is the label's text.
		/// </summary>
		private BrabevexUserObject Consulta(string nome, Label rotulo, TextBox campo, Button botao, Label descricao, string tamanho, string classe, string busca)
		{
			BrabevexUserObject compon = new BrabevexUserObject();
			compon.Name = nome;
			compon.SourceName = nome;
			compon.Container = componBrabevexFrm;
			compon.LabelControl = rotulo;
			compon.EKControl = campo;
			compon.SearchControl = botao;
			compon.PFControl = descricao;
			compon.ValidatingHandler = new CancelEventHandler(Campo_Validating);
			compon.Required = true;
			compon.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", tamanho, "");
			// Example: "PelsaZa.SGE.Entidade.TipoDocumento" gives namespace "PelsaZa.SGE.Entidade"
			// and type "TipoDocumento". classe must contain at least one '.'; otherwise
			// LastIndexOf returns -1 and Substring(0, -1) throws.
			compon.ServerProvider = new BrabevexProviderInfo("", "e-SGE", classe.Substring(0, classe.LastIndexOf('.')), classe.Substring(classe.LastIndexOf('.') + 1), "", "");
			if (busca != null)
				compon.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.Fronteira", busca, "", rotulo.Text);
			return compon;
		}

		private void ConfigureComponentHandler()
		{
			// The ticket passes null for the search and sets its own provider two lines below,
			// because its search form, SelTicket in FrmTicket, lives in the charcoal namespace.
			componTicketPagamento = Consulta("TicketPagamento", lblTicketPagamento, cpoTicketPagamento, btnTicketPagamento, lblTicketPagamentoPF, "v,10",
				"PelsaZa.SGE.Siderurgia.Entidade.Ticket", null);
			// Only the ticket gets a second client provider, BrabevexNatural with "v,9", beside
			// the BrabevexWord one that Consulta gave it.
			componTicketPagamento.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			componTicketPagamento.SearchProvider = new BrabevexProviderInfo("", "FrmTicket", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelTicket", "", "Ticket");
			componTipoDocumento = Consulta("TipoDocumento", lblTipoDocumento, cpoTipoDocumento, btnTipoDocumento, lblTipoDocumentoPF, "v,3",
				"PelsaZa.SGE.Entidade.TipoDocumento", "SelTipoDocumento");
			componCondicaoPagamento = Consulta("CondicaoPagamento", lblCondicaoPagamento, cpoCondicaoPagamento, btnCondicaoPagamento, lblCondicaoPagamentoPF, "v,10",
				"PelsaZa.SGE.Entidade.CondicaoPagamento", "SelCondicaoPagamento");

			// The date field is built here rather than in Consulta because it has no search
			// button, no description and no server provider, and it takes a default value.
			componDataEmissao = new BrabevexDate();
			componDataEmissao.Name = "DataEmissao";
			componDataEmissao.SourceName = "DataEmissao";
			componDataEmissao.Container = componBrabevexFrm;
			componDataEmissao.LabelControl = lblDataEmissao;
			componDataEmissao.EKControl = cpoDataEmissao;
			componDataEmissao.ValidatingHandler = new CancelEventHandler(Campo_Validating);
			componDataEmissao.Required = true;
			componDataEmissao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// The field's default value comes from cpoDataEmissao_GetDValue.
			componDataEmissao.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoDataEmissao_GetDValue);

			// The action form receives its form, its clear and finish links, and the methods it
			// calls back for fill, close and finish.
			componBrabevexFrm.Form = this;
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			componBrabevexFrm.FinishControl = btnBrabevexFinish;
			componBrabevexFrm.SchType = 1;
			componBrabevexFrm.SetComplInfo("4320", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira.ActGerarOrdensPagamentoCarvao", false);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
			componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(btnBrabevexFinish_LinkClicked);
		}

		private object cpoDataEmissao_GetDValue()
		{
			// DateTime.Today has its time part at midnight, so the default date carries no hour.
			return DateTime.Today;
		}

		/// <summary>The ticket the opener hands over (its filter TicketPagamento) fills and locks the ticket field.</summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// The component prepares first; the ticket filter is applied on top of that, and the
			// finish text is set last.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// With no activation info, or no "BrabevexField" table, the loop is skipped and the
			// ticket field stays open for typing.
			DataSet filtros = activationInfo == null ? null : activationInfo.Filters;
			if (filtros != null && filtros.Tables.Contains("BrabevexField"))
				foreach (DataRow row in filtros.Tables["BrabevexField"].Rows)
					if (Convert.ToString(row["Field"]) == componTicketPagamento.Name) {
						// A row with an external key (EK) validates it as if it were typed.
						// Without one, the ticket is fixed by its primary key (PK) as a filter.
						if (Convert.ToString(row["EK"]).Length > 0)
							componTicketPagamento.Validate(Convert.ToString(row["EK"]));
						else
							componTicketPagamento.SetFilter(row["PK"], "", "", "");
						// The field and its search button are both disabled, so the ticket handed
						// over cannot be swapped.
						cpoTicketPagamento.Enabled = btnTicketPagamento.Enabled = false;
					}
			btnBrabevexFinish.Text = "Gerar";
		}

		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		public BrabevexActionForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		public new BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}

		public System.Resources.ResourceManager Resources
		{
			get { return resources; }
		}

		private void Campo_Validating(object sender, CancelEventArgs e)
		{
			Control campo = sender as Control;
			// The sender may be the component itself or its control. From a control, the name
			// without its "cpo" prefix keys the component in Compons; for example,
			// "cpoTipoDocumento" gives "TipoDocumento".
			BrabevexField compon = sender as BrabevexField ?? (campo == null ? null : componBrabevexFrm.Compons[campo.Name.Substring(3)] as BrabevexField);
			if (compon == null)
				return;
			// When the sender was the component, its control is found again in the root panel by
			// the same "cpo" + name rule.
			if (campo == null)
				campo = cpoBrabevexRoot.Controls["cpo" + compon.Name];
			try {
				// If Validate throws, the event is cancelled, which in Windows Forms keeps the
				// focus in the field.
				compon.Validate(campo.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try {
				DialogResult result;
				bool handleIt;
				// ClosePre decides the dialog result and whether Close should handle it. Both go
				// to Close, and ClosePos runs last.
				componBrabevexFrm.ClosePre(out result, out handleIt);
				componBrabevexFrm.Close(result, handleIt);
				componBrabevexFrm.ClosePos();
			} catch (Exception ex) {
				// Number 0 means no error is recorded on the thread yet. Only then is this
				// exception raised as Unexpected, so an error the components already raised keeps
				// its own source and code when shown.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexFinish_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try {
				componBrabevexFrm.ExecutePre();
				bool agendado, sucesso;
				DataSet resultado;
				// Execute reports whether the run was scheduled, whether it succeeded and the data
				// set it returned. All three go to ShowExecutionResult.
				componBrabevexFrm.Execute(out agendado, out sucesso, out resultado);
				componBrabevexFrm.ShowExecutionResult(agendado, sucesso, resultado);
				componBrabevexFrm.ExecutePos();
			} catch (Exception ex) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexHelp_Click(object sender, EventArgs e)
		{
		}

		public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}

		public void brabevexObject_Fill(bool refreshing)
		{
			try {
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			} catch (Exception ex) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Places the panel at (10,122) with the three lookup rows 45 pixels apart at y 10, 55 and
		/// 100. The date row sits at y 145, and the two action links sit below the panel at y 617.
		/// </summary>
		private void InitializeComponent()
		{
			this.cpoBrabevexRoot = new Panel();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new Point(10, 122);
			this.cpoBrabevexRoot.Size = new Size(793, 485);
			Linha("TicketPagamento", "Ticket", 10, out lblTicketPagamento, out cpoTicketPagamento, out btnTicketPagamento, out lblTicketPagamentoPF);
			Linha("TipoDocumento", "Tipo de Documento", 55, out lblTipoDocumento, out cpoTipoDocumento, out btnTipoDocumento, out lblTipoDocumentoPF);
			Linha("CondicaoPagamento", "Condição de Pagamento", 100, out lblCondicaoPagamento, out cpoCondicaoPagamento, out btnCondicaoPagamento, out lblCondicaoPagamentoPF);
			this.lblDataEmissao = new Label();
			this.lblDataEmissao.Name = "lblDataEmissao";
			this.lblDataEmissao.Text = "Data de Emissão";
			this.lblDataEmissao.SetBounds(10, 145, 150, 17);
			this.cpoDataEmissao = new TextBox();
			this.cpoDataEmissao.Name = "cpoDataEmissao";
			this.cpoDataEmissao.SetBounds(10, 162, 100, 20);
			this.cpoDataEmissao.TabIndex = 4;
			this.cpoBrabevexRoot.Controls.AddRange(new Control[] { lblDataEmissao, cpoDataEmissao });
			this.btnBrabevexClearCtrls = Acao("btnBrabevexClearCtrls", " &Limpar", 622, 20);
			this.btnBrabevexFinish = Acao("btnBrabevexFinish", "Gerar", 722, 21);
			this.Controls.AddRange(new Control[] { cpoBrabevexRoot, btnBrabevexClearCtrls, btnBrabevexFinish });
			this.Name = "ActGerarOrdensPagamentoCarvao";
			this.Text = "Gerar Ordens de Pagamento";
			this.lblBrabevexFormLabel.Text = "Gerar Ordens de Pagamento";
			this.ShowInTaskbar = false;
		}

		private void Linha(string nome, string texto, int y, out Label rotulo, out TextBox campo, out Button botao, out Label descricao)
		{
			rotulo = new Label();
			rotulo.Name = "lbl" + nome;
			rotulo.Text = texto;
			rotulo.SetBounds(10, y, 200, 17);
			campo = new TextBox();
			campo.Name = "cpo" + nome;
			campo.SetBounds(10, y + 17, 131, 20);
			// Tab order follows the row's y by integer division: 10/45+1 = 1, 55/45+1 = 2 and
			// 100/45+1 = 3. That leaves 4 for the date field and 20 and 21 for the links.
			campo.TabIndex = y / 45 + 1;
			botao = new Button();
			botao.Name = "btn" + nome;
			// The button sits just right of the 131-pixel field, which ends at 10+131 = 141, so
			// the button starts at 143. The description starts at 170, after the 24-pixel button.
			botao.SetBounds(143, y + 16, 24, 21);
			botao.ImageList = Thread.Presentation.ImageList;
			botao.ImageIndex = 12;
			// Keeping the search button out of the tab order lets Tab move from field to field.
			botao.TabStop = false;
			descricao = new Label();
			descricao.Name = "lbl" + nome + "PF";
			descricao.SetBounds(170, y + 17, 400, 20);
			descricao.BorderStyle = BorderStyle.Fixed3D;
			descricao.ForeColor = Color.Gray;
			this.cpoBrabevexRoot.Controls.AddRange(new Control[] { rotulo, campo, botao, descricao });
		}

		/// <summary>
		/// Both action links share y 617 and an 80×30 size. The caller gives x and the tab index:
		/// 622 and 20 for Limpar, 722 and 21 for the finish link.
		/// </summary>
		private LinkLabel Acao(string nome, string texto, int x, int ordem)
		{
			LinkLabel acao = new LinkLabel();
			acao.Name = nome;
			acao.Text = texto;
			acao.Location = new Point(x, 617);
			acao.Size = new Size(80, 30);
			acao.TabIndex = ordem;
			acao.ImageList = Thread.Presentation.ImageList;
			acao.ImageIndex = 6;
			acao.ImageAlign = ContentAlignment.MiddleLeft;
			acao.TextAlign = ContentAlignment.MiddleRight;
			return acao;
		}
	}
}
