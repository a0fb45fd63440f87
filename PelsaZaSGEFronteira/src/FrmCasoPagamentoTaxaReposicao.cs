/*
 * Edits one row of the creditor's replacement-fee grid, each row naming a coal type. The
 * constructor lays out a label and a combo box in a root panel and sizes and skins the form from
 * the thread's presentation settings. ConfigureComponentHandler then binds three components to
 * componBrabevexFrm: a hidden auto-number key, a hidden required creditor link, and the required
 * coal type bound to the combo. Focus and validation events on the combo go to the coal-type
 * component, and a failed check cancels validation.
 */
using System;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Detalhe de um tipo de carvão pelo qual o fornecedor paga a taxa de reposição (grade de FrmCredor). Aberto pela grade sobre as linhas do credor em edição; salvo com ele.</summary>
	public class FrmCasoPagamentoTaxaReposicao : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Passed to SetComplInfo as the form version.
		/// </summary>
		private const string FORM_VERSION = "1";
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componFornecedorCarvao;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componTipoCarvaoPagamento;
		private System.Windows.Forms.Label lblTipoCarvaoPagamento;
		private System.Windows.Forms.ComboBox cpoTipoCarvaoPagamento;
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		public FrmCasoPagamentoTaxaReposicao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			// InitializeComponent sets no form size, so the size comes only from the presentation
			// settings.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			// Must follow InitializeComponent, since the components take the label and combo
			// created there.
			ConfigureComponentHandler();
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
			// The hidden auto-number is the form's primary key component, set as PKCompons[0]
			// below.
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
			// Only a server provider is set; no client provider is given for the creditor.
			this.componFornecedorCarvao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");

			this.componTipoCarvaoPagamento = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			this.componTipoCarvaoPagamento.Name = "TipoCarvaoPagamento";
			this.componTipoCarvaoPagamento.SourceName = "TipoCarvaoPagamento";
			this.componTipoCarvaoPagamento.Container = this.componBrabevexFrm;
			this.componTipoCarvaoPagamento.LabelControl = this.lblTipoCarvaoPagamento;
			this.componTipoCarvaoPagamento.EKControl = this.cpoTipoCarvaoPagamento;
			this.componTipoCarvaoPagamento.Required = true;
			// The client holds the coal type as a BrabevexWord, and the server resolves it to
			// TipoProducaoCarvao.
			this.componTipoCarvaoPagamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,2", "");
			this.componTipoCarvaoPagamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoProducaoCarvao", "", "");
			this.componTipoCarvaoPagamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoCarvaoPagamento_Validating);
			this.componTipoCarvaoPagamento.GotFocusHandler = new System.EventHandler(this.cpoTipoCarvaoPagamento_GotFocus);

			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.DescLineCompons[0] = this.componFornecedorCarvao;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			// the rows are found through their creditor (a detail form shows no search of its own)
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "");
			// The number 275 matches the frm:275 of the search provider above.
			this.componBrabevexFrm.SetComplInfo("275", FORM_VERSION, "Caso de Pagamento da Taxa de Reposição", "PelsaZa.SGE.Entidade.CasoPagamentoTaxaReposicao", false);
			// Runs last, after every component and the form links are in place.
			SetFormHandlers();
		}

		public void cpoTipoCarvaoPagamento_GotFocus(object sender, System.EventArgs e)
		{
			componTipoCarvaoPagamento.GotFocus(sender, e);
		}

		public void cpoTipoCarvaoPagamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The combo's text goes to the component. Any exception it raises is swallowed and
				// only cancels the event, which keeps focus on the combo, and no message is shown
				// here.
				componTipoCarvaoPagamento.Validate(cpoTipoCarvaoPagamento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}
}
