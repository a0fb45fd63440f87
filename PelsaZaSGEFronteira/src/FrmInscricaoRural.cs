/*
 * Edits one rural registration row of a charcoal supplier. The constructor builds the controls,
 * sizes and skins the form, then binds components to them and registers those components with
 * componBrabevexFrm. There are four components: a hidden auto-numbered key, a hidden link to the
 * owning creditor, the required registration number, and an optional origin address picked by
 * search. Each visible box sends its focus and validation events to its component, and a failed
 * validation keeps focus in the box.
 */
using System;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Detalhe de uma inscrição rural de um fornecedor de carvão (grade "Inscrições rurais" de FrmCredor). Aberto pela grade sobre as linhas do credor em edição; salvo com ele.</summary>
	public class FrmInscricaoRural : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Handed to SetComplInfo as the form's version.
		/// </summary>
		private const string FORM_VERSION = "1";
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componFornecedorCarvao;
		private Brabevex.Client.Component.Atomics.BrabevexText componNumeroInscricao;
		private System.Windows.Forms.Label lblNumeroInscricao;
		private System.Windows.Forms.TextBox cpoNumeroInscricao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componEnderecoOrigem;
		private System.Windows.Forms.Label lblEnderecoOrigem;
		private System.Windows.Forms.TextBox cpoEnderecoOrigem;
		private System.Windows.Forms.Label lblEnderecoOrigemPF;
		private System.Windows.Forms.Button btnEnderecoOrigem;
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		public FrmInscricaoRural(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			// This must follow InitializeComponent, because the components below take the controls
			// it creates as their label, entry and search controls.
			ConfigureComponentHandler();
		}

		private void InitializeComponent()
		{
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblNumeroInscricao = new System.Windows.Forms.Label();
			this.cpoNumeroInscricao = new System.Windows.Forms.TextBox();
			this.lblEnderecoOrigem = new System.Windows.Forms.Label();
			this.cpoEnderecoOrigem = new System.Windows.Forms.TextBox();
			this.lblEnderecoOrigemPF = new System.Windows.Forms.Label();
			this.btnEnderecoOrigem = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(700, 300);
			this.lblNumeroInscricao.Name = "lblNumeroInscricao";
			this.lblNumeroInscricao.Text = "Número da Inscrição";
			this.lblNumeroInscricao.Location = new System.Drawing.Point(10, 10);
			this.lblNumeroInscricao.Size = new System.Drawing.Size(200, 17);
			this.cpoNumeroInscricao.Name = "cpoNumeroInscricao";
			this.cpoNumeroInscricao.Location = new System.Drawing.Point(10, 27);
			this.cpoNumeroInscricao.Size = new System.Drawing.Size(200, 21);
			this.cpoNumeroInscricao.TabIndex = 2;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblNumeroInscricao, this.cpoNumeroInscricao });
			this.lblEnderecoOrigem.Name = "lblEnderecoOrigem";
			this.lblEnderecoOrigem.Text = "Endereço de Origem";
			this.lblEnderecoOrigem.Location = new System.Drawing.Point(10, 60);
			this.lblEnderecoOrigem.Size = new System.Drawing.Size(200, 17);
			this.cpoEnderecoOrigem.Name = "cpoEnderecoOrigem";
			this.cpoEnderecoOrigem.Location = new System.Drawing.Point(10, 77);
			this.cpoEnderecoOrigem.Size = new System.Drawing.Size(90, 21);
			this.cpoEnderecoOrigem.TabIndex = 3;
			this.lblEnderecoOrigemPF.Name = "lblEnderecoOrigemPF";
			this.lblEnderecoOrigemPF.Location = new System.Drawing.Point(110, 79);
			this.lblEnderecoOrigemPF.Size = new System.Drawing.Size(300, 17);
			this.btnEnderecoOrigem.Name = "btnEnderecoOrigem";
			this.btnEnderecoOrigem.Location = new System.Drawing.Point(102, 77);
			this.btnEnderecoOrigem.Size = new System.Drawing.Size(21, 21);
			this.btnEnderecoOrigem.Text = "...";
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblEnderecoOrigem, this.cpoEnderecoOrigem, this.lblEnderecoOrigemPF, this.btnEnderecoOrigem });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmInscricaoRural";
			this.Text = "Inscrição Rural";
			this.ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			// The row's primary key, registered below as PKCompons[0]. It is required and hidden,
			// so the user never enters it.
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
			// The field is named FornecedorCarvao but its entity is Credor. It is also registered
			// below as the description line.
			this.componFornecedorCarvao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");

			// The registration number is a free required text typed straight into
			// cpoNumeroInscricao, with no search or lookup behind it.
			this.componNumeroInscricao = new Brabevex.Client.Component.Atomics.BrabevexText();
			this.componNumeroInscricao.Name = "NumeroInscricao";
			this.componNumeroInscricao.SourceName = "NumeroInscricao";
			this.componNumeroInscricao.Container = this.componBrabevexFrm;
			this.componNumeroInscricao.LabelControl = this.lblNumeroInscricao;
			this.componNumeroInscricao.EKControl = this.cpoNumeroInscricao;
			this.componNumeroInscricao.Required = true;
			this.componNumeroInscricao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,30", "");
			this.componNumeroInscricao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumeroInscricao_Validating);
			this.componNumeroInscricao.GotFocusHandler = new System.EventHandler(this.cpoNumeroInscricao_GotFocus);

			// The address link is the only one bound to a provider other than e-SGE. Its entity is
			// Endereco, searched through SelEndereco and expanded into FrmEndereco.
			this.componEnderecoOrigem = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componEnderecoOrigem.Name = "EnderecoOrigem";
			this.componEnderecoOrigem.SourceName = "EnderecoOrigem";
			this.componEnderecoOrigem.Container = this.componBrabevexFrm;
			this.componEnderecoOrigem.LabelControl = this.lblEnderecoOrigem;
			this.componEnderecoOrigem.EKControl = this.cpoEnderecoOrigem;
			// Optional, so the row can be saved without an origin address.
			this.componEnderecoOrigem.Required = false;
			this.componEnderecoOrigem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			this.componEnderecoOrigem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Endereco", "", "");
			this.componEnderecoOrigem.PFControl = this.lblEnderecoOrigemPF;
			this.componEnderecoOrigem.SearchControl = this.btnEnderecoOrigem;
			this.componEnderecoOrigem.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEndereco", "PelsaZa.OfficeManager.Fronteira", "SelEndereco", "", "frm:1127", "Endereço de Origem");
			this.componEnderecoOrigem.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEndereco", "PelsaZa.OfficeManager.Fronteira", "FrmEndereco", "", "frm:1127", "Endereço de Origem");
			this.componEnderecoOrigem.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEnderecoOrigem_Validating);
			this.componEnderecoOrigem.GotFocusHandler = new System.EventHandler(this.cpoEnderecoOrigem_GotFocus);

			this.componBrabevexFrm.Form = this;
			// The hidden supplier link is the description line and AutoId the key, so neither
			// appears on screen.
			this.componBrabevexFrm.DescLineCompons[0] = this.componFornecedorCarvao;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			// the rows are found through their creditor (a detail form shows no search of its own)
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "");
			// It uses the same id 275 as FrmImpostoNaFonteCredor and the frm:275 of the search
			// provider above. Only the title and entity differ.
			this.componBrabevexFrm.SetComplInfo("275", FORM_VERSION, "Inscrição Rural", "PelsaZa.SGE.Entidade.InscricaoRural", false);
			// Called last, once every component is attached to componBrabevexFrm.
			SetFormHandlers();
		}

		public void cpoNumeroInscricao_GotFocus(object sender, System.EventArgs e)
		{
			componNumeroInscricao.GotFocus(sender, e);
		}

		/// <summary>
		/// Any exception from Validate is swallowed and turned into Cancel, so focus stays in the
		/// box. This handler shows no message.
		/// </summary>
		public void cpoNumeroInscricao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componNumeroInscricao.Validate(cpoNumeroInscricao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoEnderecoOrigem_GotFocus(object sender, System.EventArgs e)
		{
			componEnderecoOrigem.GotFocus(sender, e);
		}

		/// <summary>
		/// Same pattern as the registration number: if Validate throws, the event is cancelled and
		/// the typed text stays.
		/// </summary>
		public void cpoEnderecoOrigem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componEnderecoOrigem.Validate(cpoEnderecoOrigem.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}
}
