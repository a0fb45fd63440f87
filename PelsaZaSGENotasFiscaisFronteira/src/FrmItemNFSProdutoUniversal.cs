/*
 * Builds the data-entry form for one product line of an outgoing invoice. It is a scrollable panel
 * of label and text box rows, and each row is tied to a framework component that names its data
 * field, its value type and, for lookup fields, its entity and its search and expand forms. The
 * constructor lays out the controls first. ConfigureComponentHandler then creates the components,
 * binds them to those controls and to the shared container componBrabevexFrm, and registers the
 * form's key, description line, search form and entity. Every text box routes focus and validation
 * through its component, and a rejected value cancels the Validating event; quantity and unit
 * price also recompute the line total.
 */
using System;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Detalhe de um produto da nota fiscal de saída (grade "Produtos" de FrmNotaFiscalSaidaUniversal, frm:5184); salvo com a nota.</summary>
	public class FrmItemNFSProdutoUniversal : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Form version string passed to SetComplInfo together with the form identifier, title and
		/// entity type name; nothing else in this class reads it.
		/// </summary>
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Scrollable panel that holds every label, text box and button. InitializeComponent adds
		/// all of them to it and adds only this panel to the form, so every control position is
		/// relative to the panel, not to the window.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		/// <summary>
		/// Hidden, required auto-number component with no control. ConfigureComponentHandler
		/// registers it as the form's first key component.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		/// <summary>
		/// Hidden, required reference whose server side is the outgoing invoice entity. It has no
		/// controls and is registered as the form's first description line component.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFSItem;
		/// <summary>
		/// Required material lookup. Like the other lookup components, it drives four controls: a
		/// caption label, a code text box, a search button and a bordered label registered as its
		/// PFControl.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componMaterialItem;
		private System.Windows.Forms.Label lblMaterialItem;
		/// <summary>
		/// Code text box for the material. Its component is given cpoMaterialItem_Validating and
		/// cpoMaterialItem_GotFocus as handlers, so the code typed here reaches the component only
		/// through those methods.
		/// </summary>
		private System.Windows.Forms.TextBox cpoMaterialItem;
		/// <summary>
		/// Bordered label to the right of the search button, registered as the material lookup's
		/// PFControl; no code in this class writes its Text.
		/// </summary>
		private System.Windows.Forms.Label lblMaterialItemPF;
		/// <summary>
		/// Search button for the material lookup. It has TabStop false, so keyboard tabbing skips
		/// it, and it takes its image from the presentation's shared image list.
		/// </summary>
		private System.Windows.Forms.Button btnMaterialItem;
		/// <summary>
		/// Optional free-text description with no lookup; no code in this class fills it from the
		/// chosen material.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexText componDescricaoMaterial;
		private System.Windows.Forms.Label lblDescricaoMaterial;
		private System.Windows.Forms.TextBox cpoDescricaoMaterial;
		/// <summary>
		/// Required numeric quantity; a validated change triggers CalcularValorTotal.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componQuantidade;
		private System.Windows.Forms.Label lblQuantidade;
		private System.Windows.Forms.TextBox cpoQuantidade;
		/// <summary>
		/// Optional unit lookup built the same way as the material lookup.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componUnidadeItem;
		private System.Windows.Forms.Label lblUnidadeItem;
		private System.Windows.Forms.TextBox cpoUnidadeItem;
		private System.Windows.Forms.Label lblUnidadeItemPF;
		private System.Windows.Forms.Button btnUnidadeItem;
		/// <summary>
		/// Required currency unit price; a validated change also triggers CalcularValorTotal.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorUnitario;
		private System.Windows.Forms.Label lblValorUnitario;
		private System.Windows.Forms.TextBox cpoValorUnitario;
		/// <summary>
		/// Required currency line total. The user may type it, but CalcularValorTotal overwrites it
		/// whenever quantity or unit price changes, and a typed total does not change either
		/// factor.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorTotal;
		private System.Windows.Forms.Label lblValorTotal;
		private System.Windows.Forms.TextBox cpoValorTotal;
		/// <summary>
		/// Optional CFOP lookup with the same four-control layout as the material lookup.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCFOPItem;
		private System.Windows.Forms.Label lblCFOPItem;
		private System.Windows.Forms.TextBox cpoCFOPItem;
		private System.Windows.Forms.Label lblCFOPItemPF;
		private System.Windows.Forms.Button btnCFOPItem;
		/// <summary>
		/// Optional fiscal classification lookup.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componClassificacaoFiscalItem;
		private System.Windows.Forms.Label lblClassificacaoFiscalItem;
		private System.Windows.Forms.TextBox cpoClassificacaoFiscalItem;
		private System.Windows.Forms.Label lblClassificacaoFiscalItemPF;
		private System.Windows.Forms.Button btnClassificacaoFiscalItem;
		/// <summary>
		/// Optional warehouse lookup.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componAlmoxarifadoMovimentacao;
		private System.Windows.Forms.Label lblAlmoxarifadoMovimentacao;
		private System.Windows.Forms.TextBox cpoAlmoxarifadoMovimentacao;
		private System.Windows.Forms.Label lblAlmoxarifadoMovimentacaoPF;
		private System.Windows.Forms.Button btnAlmoxarifadoMovimentacao;
		/// <summary>
		/// Optional date component that reads its value from a plain text box.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataEntrega;
		private System.Windows.Forms.Label lblDataEntrega;
		private System.Windows.Forms.TextBox cpoDataEntrega;
		/// <summary>
		/// First of two separate tax-situation lookups, A and B; each has its own entity and its
		/// own search and expand forms.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componSituacaoTributariaItemA;
		private System.Windows.Forms.Label lblSituacaoTributariaItemA;
		private System.Windows.Forms.TextBox cpoSituacaoTributariaItemA;
		private System.Windows.Forms.Label lblSituacaoTributariaItemAPF;
		private System.Windows.Forms.Button btnSituacaoTributariaItemA;
		/// <summary>
		/// Second tax-situation lookup, B, independent of A in this class.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componSituacaoTributariaItemB;
		private System.Windows.Forms.Label lblSituacaoTributariaItemB;
		private System.Windows.Forms.TextBox cpoSituacaoTributariaItemB;
		private System.Windows.Forms.Label lblSituacaoTributariaItemBPF;
		private System.Windows.Forms.Button btnSituacaoTributariaItemB;
		/// <summary>
		/// The ICMS base, rate and value are separate fields, each validated on its own; nothing in
		/// this class derives one from the others.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componBaseCalculoICMS;
		private System.Windows.Forms.Label lblBaseCalculoICMS;
		private System.Windows.Forms.TextBox cpoBaseCalculoICMS;
		/// <summary>
		/// ICMS rate held in a percent component.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexPercent componAliquotaICMS;
		private System.Windows.Forms.Label lblAliquotaICMS;
		private System.Windows.Forms.TextBox cpoAliquotaICMS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorICMS;
		private System.Windows.Forms.Label lblValorICMS;
		private System.Windows.Forms.TextBox cpoValorICMS;
		/// <summary>
		/// Optional ICMS desonerado currency value, entered directly.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorICMSDesonerado;
		private System.Windows.Forms.Label lblValorICMSDesonerado;
		private System.Windows.Forms.TextBox cpoValorICMSDesonerado;
		/// <summary>
		/// IPI tax-situation lookup.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componSituacaoTributariaIPI;
		private System.Windows.Forms.Label lblSituacaoTributariaIPI;
		private System.Windows.Forms.TextBox cpoSituacaoTributariaIPI;
		private System.Windows.Forms.Label lblSituacaoTributariaIPIPF;
		private System.Windows.Forms.Button btnSituacaoTributariaIPI;
		/// <summary>
		/// Hidden, optional IPI component with no label, text box, button or handlers; it is bound
		/// only to the container.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componEnquadramentoLegalIPI;
		/// <summary>
		/// IPI rate held in a percent component. IPI has only rate and value fields here, while
		/// ICMS, PIS and COFINS each also have a base field.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexPercent componAliquotaIPI;
		private System.Windows.Forms.Label lblAliquotaIPI;
		private System.Windows.Forms.TextBox cpoAliquotaIPI;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorIPI;
		private System.Windows.Forms.Label lblValorIPI;
		private System.Windows.Forms.TextBox cpoValorIPI;
		/// <summary>
		/// PIS tax-situation lookup.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componSituacaoTributariaPIS;
		private System.Windows.Forms.Label lblSituacaoTributariaPIS;
		private System.Windows.Forms.TextBox cpoSituacaoTributariaPIS;
		private System.Windows.Forms.Label lblSituacaoTributariaPISPF;
		private System.Windows.Forms.Button btnSituacaoTributariaPIS;
		/// <summary>
		/// PIS rate. In the tab order it comes before the PIS base, the reverse of the ICMS pair.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexPercent componAliquotaPIS;
		private System.Windows.Forms.Label lblAliquotaPIS;
		private System.Windows.Forms.TextBox cpoAliquotaPIS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componBaseCalculoPIS;
		private System.Windows.Forms.Label lblBaseCalculoPIS;
		private System.Windows.Forms.TextBox cpoBaseCalculoPIS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorPIS;
		private System.Windows.Forms.Label lblValorPIS;
		private System.Windows.Forms.TextBox cpoValorPIS;
		/// <summary>
		/// COFINS tax-situation lookup, laid out like the PIS group.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componSituacaoTributariaCOFINS;
		private System.Windows.Forms.Label lblSituacaoTributariaCOFINS;
		private System.Windows.Forms.TextBox cpoSituacaoTributariaCOFINS;
		private System.Windows.Forms.Label lblSituacaoTributariaCOFINSPF;
		private System.Windows.Forms.Button btnSituacaoTributariaCOFINS;
		/// <summary>
		/// COFINS rate. Like PIS, it precedes its base in the tab order.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexPercent componAliquotaCOFINS;
		private System.Windows.Forms.Label lblAliquotaCOFINS;
		private System.Windows.Forms.TextBox cpoAliquotaCOFINS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componBaseCalculoCOFINS;
		private System.Windows.Forms.Label lblBaseCalculoCOFINS;
		private System.Windows.Forms.TextBox cpoBaseCalculoCOFINS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorCOFINS;
		private System.Windows.Forms.Label lblValorCOFINS;
		private System.Windows.Forms.TextBox cpoValorCOFINS;
		/// <summary>
		/// Discount percentage. No code in this class applies it to the total or to the commercial
		/// discount value.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexPercent componPercentualDesconto;
		private System.Windows.Forms.Label lblPercentualDesconto;
		private System.Windows.Forms.TextBox cpoPercentualDesconto;
		/// <summary>
		/// Commercial discount as a currency value, entered independently of the percentage.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorDescontoComercial;
		private System.Windows.Forms.Label lblValorDescontoComercial;
		private System.Windows.Forms.TextBox cpoValorDescontoComercial;
		/// <summary>
		/// The first of four apportioned currency values: discount, freight, expenses and
		/// packaging. Each is optional and typed directly; none is computed here.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorRateadoDesconto;
		private System.Windows.Forms.Label lblValorRateadoDesconto;
		private System.Windows.Forms.TextBox cpoValorRateadoDesconto;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorRateadoFrete;
		private System.Windows.Forms.Label lblValorRateadoFrete;
		private System.Windows.Forms.TextBox cpoValorRateadoFrete;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorRateadoDespesas;
		private System.Windows.Forms.Label lblValorRateadoDespesas;
		private System.Windows.Forms.TextBox cpoValorRateadoDespesas;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorRateadoEmbalagem;
		private System.Windows.Forms.Label lblValorRateadoEmbalagem;
		private System.Windows.Forms.TextBox cpoValorRateadoEmbalagem;

		/// <summary>
		/// The order of the body matters. InitializeComponent creates the controls, SetSkin styles
		/// the form once those controls exist, and ConfigureComponentHandler binds components to
		/// the controls, so it must come last. InitializeComponent reads the inherited Thread
		/// property for the buttons' image list.
		/// </summary>
		public FrmItemNFSProdutoUniversal(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// Creates the controls only. Every compon field stays null until
			// ConfigureComponentHandler runs.
			InitializeComponent();
			// InitializeComponent never sets the form's own size, so it comes from the
			// presentation's FormWidth and FormHeight; the inner panel keeps its fixed 793x520.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			// Must follow InitializeComponent, because every component it creates is bound to
			// controls that already exist.
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Lays out rows 48 pixels apart, each with a label at y and a 21-pixel-high text box at
		/// y+17. The left column is at x=10 and the right column at x=390. Lookups add a 21x21
		/// button at x=130 and a 450-wide Fixed3D label at x=153. TabIndex runs from 1 to 33 in row
		/// order, and the buttons are not tab stops. The last box ends at y=1104 inside a panel 520
		/// high, so AutoScroll adds a vertical scroll bar. SuspendLayout and ResumeLayout(false)
		/// defer layout until every control is added.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblMaterialItem = new System.Windows.Forms.Label();
			this.cpoMaterialItem = new System.Windows.Forms.TextBox();
			this.lblMaterialItem.Name = "lblMaterialItem";
			this.lblMaterialItem.Text = "Material";
			this.lblMaterialItem.Location = new System.Drawing.Point(10, 10);
			this.lblMaterialItem.Size = new System.Drawing.Size(300, 17);
			this.cpoMaterialItem.Name = "cpoMaterialItem";
			this.cpoMaterialItem.Location = new System.Drawing.Point(10, 27);
			this.cpoMaterialItem.Size = new System.Drawing.Size(120, 21);
			this.cpoMaterialItem.TabIndex = 1;
			this.lblMaterialItemPF = new System.Windows.Forms.Label();
			this.btnMaterialItem = new System.Windows.Forms.Button();
			this.btnMaterialItem.Name = "btnMaterialItem";
			this.btnMaterialItem.Location = new System.Drawing.Point(130, 27);
			this.btnMaterialItem.Size = new System.Drawing.Size(21, 21);
			this.btnMaterialItem.ImageList = this.Thread.Presentation.ImageList;
			this.btnMaterialItem.ImageIndex = 12;
			this.btnMaterialItem.TabStop = false;
			this.lblMaterialItemPF.Name = "lblMaterialItemPF";
			this.lblMaterialItemPF.Location = new System.Drawing.Point(153, 27);
			this.lblMaterialItemPF.Size = new System.Drawing.Size(450, 21);
			this.lblMaterialItemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDescricaoMaterial = new System.Windows.Forms.Label();
			this.cpoDescricaoMaterial = new System.Windows.Forms.TextBox();
			this.lblDescricaoMaterial.Name = "lblDescricaoMaterial";
			this.lblDescricaoMaterial.Text = "Descrição Material";
			this.lblDescricaoMaterial.Location = new System.Drawing.Point(10, 58);
			this.lblDescricaoMaterial.Size = new System.Drawing.Size(300, 17);
			this.cpoDescricaoMaterial.Name = "cpoDescricaoMaterial";
			this.cpoDescricaoMaterial.Location = new System.Drawing.Point(10, 75);
			this.cpoDescricaoMaterial.Size = new System.Drawing.Size(340, 21);
			this.cpoDescricaoMaterial.TabIndex = 2;
			this.lblQuantidade = new System.Windows.Forms.Label();
			this.cpoQuantidade = new System.Windows.Forms.TextBox();
			this.lblQuantidade.Name = "lblQuantidade";
			this.lblQuantidade.Text = "Quantidade";
			this.lblQuantidade.Location = new System.Drawing.Point(390, 58);
			this.lblQuantidade.Size = new System.Drawing.Size(300, 17);
			this.cpoQuantidade.Name = "cpoQuantidade";
			this.cpoQuantidade.Location = new System.Drawing.Point(390, 75);
			this.cpoQuantidade.Size = new System.Drawing.Size(120, 21);
			this.cpoQuantidade.TabIndex = 3;
			this.lblUnidadeItem = new System.Windows.Forms.Label();
			this.cpoUnidadeItem = new System.Windows.Forms.TextBox();
			this.lblUnidadeItem.Name = "lblUnidadeItem";
			this.lblUnidadeItem.Text = "Unidade";
			this.lblUnidadeItem.Location = new System.Drawing.Point(10, 106);
			this.lblUnidadeItem.Size = new System.Drawing.Size(300, 17);
			this.cpoUnidadeItem.Name = "cpoUnidadeItem";
			this.cpoUnidadeItem.Location = new System.Drawing.Point(10, 123);
			this.cpoUnidadeItem.Size = new System.Drawing.Size(120, 21);
			this.cpoUnidadeItem.TabIndex = 4;
			this.lblUnidadeItemPF = new System.Windows.Forms.Label();
			this.btnUnidadeItem = new System.Windows.Forms.Button();
			this.btnUnidadeItem.Name = "btnUnidadeItem";
			this.btnUnidadeItem.Location = new System.Drawing.Point(130, 123);
			this.btnUnidadeItem.Size = new System.Drawing.Size(21, 21);
			this.btnUnidadeItem.ImageList = this.Thread.Presentation.ImageList;
			this.btnUnidadeItem.ImageIndex = 12;
			this.btnUnidadeItem.TabStop = false;
			this.lblUnidadeItemPF.Name = "lblUnidadeItemPF";
			this.lblUnidadeItemPF.Location = new System.Drawing.Point(153, 123);
			this.lblUnidadeItemPF.Size = new System.Drawing.Size(450, 21);
			this.lblUnidadeItemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblValorUnitario = new System.Windows.Forms.Label();
			this.cpoValorUnitario = new System.Windows.Forms.TextBox();
			this.lblValorUnitario.Name = "lblValorUnitario";
			this.lblValorUnitario.Text = "Valor Unitário";
			this.lblValorUnitario.Location = new System.Drawing.Point(10, 154);
			this.lblValorUnitario.Size = new System.Drawing.Size(300, 17);
			this.cpoValorUnitario.Name = "cpoValorUnitario";
			this.cpoValorUnitario.Location = new System.Drawing.Point(10, 171);
			this.cpoValorUnitario.Size = new System.Drawing.Size(120, 21);
			this.cpoValorUnitario.TabIndex = 5;
			this.lblValorTotal = new System.Windows.Forms.Label();
			this.cpoValorTotal = new System.Windows.Forms.TextBox();
			this.lblValorTotal.Name = "lblValorTotal";
			this.lblValorTotal.Text = "Valor Total";
			this.lblValorTotal.Location = new System.Drawing.Point(390, 154);
			this.lblValorTotal.Size = new System.Drawing.Size(300, 17);
			this.cpoValorTotal.Name = "cpoValorTotal";
			this.cpoValorTotal.Location = new System.Drawing.Point(390, 171);
			this.cpoValorTotal.Size = new System.Drawing.Size(120, 21);
			this.cpoValorTotal.TabIndex = 6;
			this.lblCFOPItem = new System.Windows.Forms.Label();
			this.cpoCFOPItem = new System.Windows.Forms.TextBox();
			this.lblCFOPItem.Name = "lblCFOPItem";
			this.lblCFOPItem.Text = "CFOP";
			this.lblCFOPItem.Location = new System.Drawing.Point(10, 202);
			this.lblCFOPItem.Size = new System.Drawing.Size(300, 17);
			this.cpoCFOPItem.Name = "cpoCFOPItem";
			this.cpoCFOPItem.Location = new System.Drawing.Point(10, 219);
			this.cpoCFOPItem.Size = new System.Drawing.Size(120, 21);
			this.cpoCFOPItem.TabIndex = 7;
			this.lblCFOPItemPF = new System.Windows.Forms.Label();
			this.btnCFOPItem = new System.Windows.Forms.Button();
			this.btnCFOPItem.Name = "btnCFOPItem";
			this.btnCFOPItem.Location = new System.Drawing.Point(130, 219);
			this.btnCFOPItem.Size = new System.Drawing.Size(21, 21);
			this.btnCFOPItem.ImageList = this.Thread.Presentation.ImageList;
			this.btnCFOPItem.ImageIndex = 12;
			this.btnCFOPItem.TabStop = false;
			this.lblCFOPItemPF.Name = "lblCFOPItemPF";
			this.lblCFOPItemPF.Location = new System.Drawing.Point(153, 219);
			this.lblCFOPItemPF.Size = new System.Drawing.Size(450, 21);
			this.lblCFOPItemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblClassificacaoFiscalItem = new System.Windows.Forms.Label();
			this.cpoClassificacaoFiscalItem = new System.Windows.Forms.TextBox();
			this.lblClassificacaoFiscalItem.Name = "lblClassificacaoFiscalItem";
			this.lblClassificacaoFiscalItem.Text = "Classificação Fiscal";
			this.lblClassificacaoFiscalItem.Location = new System.Drawing.Point(10, 250);
			this.lblClassificacaoFiscalItem.Size = new System.Drawing.Size(300, 17);
			this.cpoClassificacaoFiscalItem.Name = "cpoClassificacaoFiscalItem";
			this.cpoClassificacaoFiscalItem.Location = new System.Drawing.Point(10, 267);
			this.cpoClassificacaoFiscalItem.Size = new System.Drawing.Size(120, 21);
			this.cpoClassificacaoFiscalItem.TabIndex = 8;
			this.lblClassificacaoFiscalItemPF = new System.Windows.Forms.Label();
			this.btnClassificacaoFiscalItem = new System.Windows.Forms.Button();
			this.btnClassificacaoFiscalItem.Name = "btnClassificacaoFiscalItem";
			this.btnClassificacaoFiscalItem.Location = new System.Drawing.Point(130, 267);
			this.btnClassificacaoFiscalItem.Size = new System.Drawing.Size(21, 21);
			this.btnClassificacaoFiscalItem.ImageList = this.Thread.Presentation.ImageList;
			this.btnClassificacaoFiscalItem.ImageIndex = 12;
			this.btnClassificacaoFiscalItem.TabStop = false;
			this.lblClassificacaoFiscalItemPF.Name = "lblClassificacaoFiscalItemPF";
			this.lblClassificacaoFiscalItemPF.Location = new System.Drawing.Point(153, 267);
			this.lblClassificacaoFiscalItemPF.Size = new System.Drawing.Size(450, 21);
			this.lblClassificacaoFiscalItemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAlmoxarifadoMovimentacao = new System.Windows.Forms.Label();
			this.cpoAlmoxarifadoMovimentacao = new System.Windows.Forms.TextBox();
			this.lblAlmoxarifadoMovimentacao.Name = "lblAlmoxarifadoMovimentacao";
			this.lblAlmoxarifadoMovimentacao.Text = "Almoxarifado Movimentação";
			this.lblAlmoxarifadoMovimentacao.Location = new System.Drawing.Point(10, 298);
			this.lblAlmoxarifadoMovimentacao.Size = new System.Drawing.Size(300, 17);
			this.cpoAlmoxarifadoMovimentacao.Name = "cpoAlmoxarifadoMovimentacao";
			this.cpoAlmoxarifadoMovimentacao.Location = new System.Drawing.Point(10, 315);
			this.cpoAlmoxarifadoMovimentacao.Size = new System.Drawing.Size(120, 21);
			this.cpoAlmoxarifadoMovimentacao.TabIndex = 9;
			this.lblAlmoxarifadoMovimentacaoPF = new System.Windows.Forms.Label();
			this.btnAlmoxarifadoMovimentacao = new System.Windows.Forms.Button();
			this.btnAlmoxarifadoMovimentacao.Name = "btnAlmoxarifadoMovimentacao";
			this.btnAlmoxarifadoMovimentacao.Location = new System.Drawing.Point(130, 315);
			this.btnAlmoxarifadoMovimentacao.Size = new System.Drawing.Size(21, 21);
			this.btnAlmoxarifadoMovimentacao.ImageList = this.Thread.Presentation.ImageList;
			this.btnAlmoxarifadoMovimentacao.ImageIndex = 12;
			this.btnAlmoxarifadoMovimentacao.TabStop = false;
			this.lblAlmoxarifadoMovimentacaoPF.Name = "lblAlmoxarifadoMovimentacaoPF";
			this.lblAlmoxarifadoMovimentacaoPF.Location = new System.Drawing.Point(153, 315);
			this.lblAlmoxarifadoMovimentacaoPF.Size = new System.Drawing.Size(450, 21);
			this.lblAlmoxarifadoMovimentacaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDataEntrega = new System.Windows.Forms.Label();
			this.cpoDataEntrega = new System.Windows.Forms.TextBox();
			this.lblDataEntrega.Name = "lblDataEntrega";
			this.lblDataEntrega.Text = "Data Entrega";
			this.lblDataEntrega.Location = new System.Drawing.Point(10, 346);
			this.lblDataEntrega.Size = new System.Drawing.Size(300, 17);
			this.cpoDataEntrega.Name = "cpoDataEntrega";
			this.cpoDataEntrega.Location = new System.Drawing.Point(10, 363);
			this.cpoDataEntrega.Size = new System.Drawing.Size(120, 21);
			this.cpoDataEntrega.TabIndex = 10;
			this.lblSituacaoTributariaItemA = new System.Windows.Forms.Label();
			this.cpoSituacaoTributariaItemA = new System.Windows.Forms.TextBox();
			this.lblSituacaoTributariaItemA.Name = "lblSituacaoTributariaItemA";
			this.lblSituacaoTributariaItemA.Text = "Situação Tributária A";
			this.lblSituacaoTributariaItemA.Location = new System.Drawing.Point(10, 394);
			this.lblSituacaoTributariaItemA.Size = new System.Drawing.Size(300, 17);
			this.cpoSituacaoTributariaItemA.Name = "cpoSituacaoTributariaItemA";
			this.cpoSituacaoTributariaItemA.Location = new System.Drawing.Point(10, 411);
			this.cpoSituacaoTributariaItemA.Size = new System.Drawing.Size(120, 21);
			this.cpoSituacaoTributariaItemA.TabIndex = 11;
			this.lblSituacaoTributariaItemAPF = new System.Windows.Forms.Label();
			this.btnSituacaoTributariaItemA = new System.Windows.Forms.Button();
			this.btnSituacaoTributariaItemA.Name = "btnSituacaoTributariaItemA";
			this.btnSituacaoTributariaItemA.Location = new System.Drawing.Point(130, 411);
			this.btnSituacaoTributariaItemA.Size = new System.Drawing.Size(21, 21);
			this.btnSituacaoTributariaItemA.ImageList = this.Thread.Presentation.ImageList;
			this.btnSituacaoTributariaItemA.ImageIndex = 12;
			this.btnSituacaoTributariaItemA.TabStop = false;
			this.lblSituacaoTributariaItemAPF.Name = "lblSituacaoTributariaItemAPF";
			this.lblSituacaoTributariaItemAPF.Location = new System.Drawing.Point(153, 411);
			this.lblSituacaoTributariaItemAPF.Size = new System.Drawing.Size(450, 21);
			this.lblSituacaoTributariaItemAPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSituacaoTributariaItemB = new System.Windows.Forms.Label();
			this.cpoSituacaoTributariaItemB = new System.Windows.Forms.TextBox();
			this.lblSituacaoTributariaItemB.Name = "lblSituacaoTributariaItemB";
			this.lblSituacaoTributariaItemB.Text = "Situação Tributária B";
			this.lblSituacaoTributariaItemB.Location = new System.Drawing.Point(10, 442);
			this.lblSituacaoTributariaItemB.Size = new System.Drawing.Size(300, 17);
			this.cpoSituacaoTributariaItemB.Name = "cpoSituacaoTributariaItemB";
			this.cpoSituacaoTributariaItemB.Location = new System.Drawing.Point(10, 459);
			this.cpoSituacaoTributariaItemB.Size = new System.Drawing.Size(120, 21);
			this.cpoSituacaoTributariaItemB.TabIndex = 12;
			this.lblSituacaoTributariaItemBPF = new System.Windows.Forms.Label();
			this.btnSituacaoTributariaItemB = new System.Windows.Forms.Button();
			this.btnSituacaoTributariaItemB.Name = "btnSituacaoTributariaItemB";
			this.btnSituacaoTributariaItemB.Location = new System.Drawing.Point(130, 459);
			this.btnSituacaoTributariaItemB.Size = new System.Drawing.Size(21, 21);
			this.btnSituacaoTributariaItemB.ImageList = this.Thread.Presentation.ImageList;
			this.btnSituacaoTributariaItemB.ImageIndex = 12;
			this.btnSituacaoTributariaItemB.TabStop = false;
			this.lblSituacaoTributariaItemBPF.Name = "lblSituacaoTributariaItemBPF";
			this.lblSituacaoTributariaItemBPF.Location = new System.Drawing.Point(153, 459);
			this.lblSituacaoTributariaItemBPF.Size = new System.Drawing.Size(450, 21);
			this.lblSituacaoTributariaItemBPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBaseCalculoICMS = new System.Windows.Forms.Label();
			this.cpoBaseCalculoICMS = new System.Windows.Forms.TextBox();
			this.lblBaseCalculoICMS.Name = "lblBaseCalculoICMS";
			this.lblBaseCalculoICMS.Text = "Base Cálculo ICMS";
			this.lblBaseCalculoICMS.Location = new System.Drawing.Point(10, 490);
			this.lblBaseCalculoICMS.Size = new System.Drawing.Size(300, 17);
			this.cpoBaseCalculoICMS.Name = "cpoBaseCalculoICMS";
			this.cpoBaseCalculoICMS.Location = new System.Drawing.Point(10, 507);
			this.cpoBaseCalculoICMS.Size = new System.Drawing.Size(120, 21);
			this.cpoBaseCalculoICMS.TabIndex = 13;
			this.lblAliquotaICMS = new System.Windows.Forms.Label();
			this.cpoAliquotaICMS = new System.Windows.Forms.TextBox();
			this.lblAliquotaICMS.Name = "lblAliquotaICMS";
			this.lblAliquotaICMS.Text = "Alíquota ICMS";
			this.lblAliquotaICMS.Location = new System.Drawing.Point(390, 490);
			this.lblAliquotaICMS.Size = new System.Drawing.Size(300, 17);
			this.cpoAliquotaICMS.Name = "cpoAliquotaICMS";
			this.cpoAliquotaICMS.Location = new System.Drawing.Point(390, 507);
			this.cpoAliquotaICMS.Size = new System.Drawing.Size(120, 21);
			this.cpoAliquotaICMS.TabIndex = 14;
			this.lblValorICMS = new System.Windows.Forms.Label();
			this.cpoValorICMS = new System.Windows.Forms.TextBox();
			this.lblValorICMS.Name = "lblValorICMS";
			this.lblValorICMS.Text = "Valor ICMS";
			this.lblValorICMS.Location = new System.Drawing.Point(10, 538);
			this.lblValorICMS.Size = new System.Drawing.Size(300, 17);
			this.cpoValorICMS.Name = "cpoValorICMS";
			this.cpoValorICMS.Location = new System.Drawing.Point(10, 555);
			this.cpoValorICMS.Size = new System.Drawing.Size(120, 21);
			this.cpoValorICMS.TabIndex = 15;
			this.lblValorICMSDesonerado = new System.Windows.Forms.Label();
			this.cpoValorICMSDesonerado = new System.Windows.Forms.TextBox();
			this.lblValorICMSDesonerado.Name = "lblValorICMSDesonerado";
			this.lblValorICMSDesonerado.Text = "Valor ICMS Desonerado";
			this.lblValorICMSDesonerado.Location = new System.Drawing.Point(390, 538);
			this.lblValorICMSDesonerado.Size = new System.Drawing.Size(300, 17);
			this.cpoValorICMSDesonerado.Name = "cpoValorICMSDesonerado";
			this.cpoValorICMSDesonerado.Location = new System.Drawing.Point(390, 555);
			this.cpoValorICMSDesonerado.Size = new System.Drawing.Size(120, 21);
			this.cpoValorICMSDesonerado.TabIndex = 16;
			this.lblSituacaoTributariaIPI = new System.Windows.Forms.Label();
			this.cpoSituacaoTributariaIPI = new System.Windows.Forms.TextBox();
			this.lblSituacaoTributariaIPI.Name = "lblSituacaoTributariaIPI";
			this.lblSituacaoTributariaIPI.Text = "Situação Tributária IPI";
			this.lblSituacaoTributariaIPI.Location = new System.Drawing.Point(10, 586);
			this.lblSituacaoTributariaIPI.Size = new System.Drawing.Size(300, 17);
			this.cpoSituacaoTributariaIPI.Name = "cpoSituacaoTributariaIPI";
			this.cpoSituacaoTributariaIPI.Location = new System.Drawing.Point(10, 603);
			this.cpoSituacaoTributariaIPI.Size = new System.Drawing.Size(120, 21);
			this.cpoSituacaoTributariaIPI.TabIndex = 17;
			this.lblSituacaoTributariaIPIPF = new System.Windows.Forms.Label();
			this.btnSituacaoTributariaIPI = new System.Windows.Forms.Button();
			this.btnSituacaoTributariaIPI.Name = "btnSituacaoTributariaIPI";
			this.btnSituacaoTributariaIPI.Location = new System.Drawing.Point(130, 603);
			this.btnSituacaoTributariaIPI.Size = new System.Drawing.Size(21, 21);
			this.btnSituacaoTributariaIPI.ImageList = this.Thread.Presentation.ImageList;
			this.btnSituacaoTributariaIPI.ImageIndex = 12;
			this.btnSituacaoTributariaIPI.TabStop = false;
			this.lblSituacaoTributariaIPIPF.Name = "lblSituacaoTributariaIPIPF";
			this.lblSituacaoTributariaIPIPF.Location = new System.Drawing.Point(153, 603);
			this.lblSituacaoTributariaIPIPF.Size = new System.Drawing.Size(450, 21);
			this.lblSituacaoTributariaIPIPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAliquotaIPI = new System.Windows.Forms.Label();
			this.cpoAliquotaIPI = new System.Windows.Forms.TextBox();
			this.lblAliquotaIPI.Name = "lblAliquotaIPI";
			this.lblAliquotaIPI.Text = "Alíquota IPI";
			this.lblAliquotaIPI.Location = new System.Drawing.Point(10, 634);
			this.lblAliquotaIPI.Size = new System.Drawing.Size(300, 17);
			this.cpoAliquotaIPI.Name = "cpoAliquotaIPI";
			this.cpoAliquotaIPI.Location = new System.Drawing.Point(10, 651);
			this.cpoAliquotaIPI.Size = new System.Drawing.Size(120, 21);
			this.cpoAliquotaIPI.TabIndex = 18;
			this.lblValorIPI = new System.Windows.Forms.Label();
			this.cpoValorIPI = new System.Windows.Forms.TextBox();
			this.lblValorIPI.Name = "lblValorIPI";
			this.lblValorIPI.Text = "Valor IPI";
			this.lblValorIPI.Location = new System.Drawing.Point(390, 634);
			this.lblValorIPI.Size = new System.Drawing.Size(300, 17);
			this.cpoValorIPI.Name = "cpoValorIPI";
			this.cpoValorIPI.Location = new System.Drawing.Point(390, 651);
			this.cpoValorIPI.Size = new System.Drawing.Size(120, 21);
			this.cpoValorIPI.TabIndex = 19;
			this.lblSituacaoTributariaPIS = new System.Windows.Forms.Label();
			this.cpoSituacaoTributariaPIS = new System.Windows.Forms.TextBox();
			this.lblSituacaoTributariaPIS.Name = "lblSituacaoTributariaPIS";
			this.lblSituacaoTributariaPIS.Text = "Situação Tributária PIS";
			this.lblSituacaoTributariaPIS.Location = new System.Drawing.Point(10, 682);
			this.lblSituacaoTributariaPIS.Size = new System.Drawing.Size(300, 17);
			this.cpoSituacaoTributariaPIS.Name = "cpoSituacaoTributariaPIS";
			this.cpoSituacaoTributariaPIS.Location = new System.Drawing.Point(10, 699);
			this.cpoSituacaoTributariaPIS.Size = new System.Drawing.Size(120, 21);
			this.cpoSituacaoTributariaPIS.TabIndex = 20;
			this.lblSituacaoTributariaPISPF = new System.Windows.Forms.Label();
			this.btnSituacaoTributariaPIS = new System.Windows.Forms.Button();
			this.btnSituacaoTributariaPIS.Name = "btnSituacaoTributariaPIS";
			this.btnSituacaoTributariaPIS.Location = new System.Drawing.Point(130, 699);
			this.btnSituacaoTributariaPIS.Size = new System.Drawing.Size(21, 21);
			this.btnSituacaoTributariaPIS.ImageList = this.Thread.Presentation.ImageList;
			this.btnSituacaoTributariaPIS.ImageIndex = 12;
			this.btnSituacaoTributariaPIS.TabStop = false;
			this.lblSituacaoTributariaPISPF.Name = "lblSituacaoTributariaPISPF";
			this.lblSituacaoTributariaPISPF.Location = new System.Drawing.Point(153, 699);
			this.lblSituacaoTributariaPISPF.Size = new System.Drawing.Size(450, 21);
			this.lblSituacaoTributariaPISPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAliquotaPIS = new System.Windows.Forms.Label();
			this.cpoAliquotaPIS = new System.Windows.Forms.TextBox();
			this.lblAliquotaPIS.Name = "lblAliquotaPIS";
			this.lblAliquotaPIS.Text = "Alíquota PIS";
			this.lblAliquotaPIS.Location = new System.Drawing.Point(10, 730);
			this.lblAliquotaPIS.Size = new System.Drawing.Size(300, 17);
			this.cpoAliquotaPIS.Name = "cpoAliquotaPIS";
			this.cpoAliquotaPIS.Location = new System.Drawing.Point(10, 747);
			this.cpoAliquotaPIS.Size = new System.Drawing.Size(120, 21);
			this.cpoAliquotaPIS.TabIndex = 21;
			this.lblBaseCalculoPIS = new System.Windows.Forms.Label();
			this.cpoBaseCalculoPIS = new System.Windows.Forms.TextBox();
			this.lblBaseCalculoPIS.Name = "lblBaseCalculoPIS";
			this.lblBaseCalculoPIS.Text = "Base Cálculo PIS";
			this.lblBaseCalculoPIS.Location = new System.Drawing.Point(390, 730);
			this.lblBaseCalculoPIS.Size = new System.Drawing.Size(300, 17);
			this.cpoBaseCalculoPIS.Name = "cpoBaseCalculoPIS";
			this.cpoBaseCalculoPIS.Location = new System.Drawing.Point(390, 747);
			this.cpoBaseCalculoPIS.Size = new System.Drawing.Size(120, 21);
			this.cpoBaseCalculoPIS.TabIndex = 22;
			this.lblValorPIS = new System.Windows.Forms.Label();
			this.cpoValorPIS = new System.Windows.Forms.TextBox();
			this.lblValorPIS.Name = "lblValorPIS";
			this.lblValorPIS.Text = "Valor PIS";
			this.lblValorPIS.Location = new System.Drawing.Point(10, 778);
			this.lblValorPIS.Size = new System.Drawing.Size(300, 17);
			this.cpoValorPIS.Name = "cpoValorPIS";
			this.cpoValorPIS.Location = new System.Drawing.Point(10, 795);
			this.cpoValorPIS.Size = new System.Drawing.Size(120, 21);
			this.cpoValorPIS.TabIndex = 23;
			this.lblSituacaoTributariaCOFINS = new System.Windows.Forms.Label();
			this.cpoSituacaoTributariaCOFINS = new System.Windows.Forms.TextBox();
			this.lblSituacaoTributariaCOFINS.Name = "lblSituacaoTributariaCOFINS";
			this.lblSituacaoTributariaCOFINS.Text = "Situação Tributária COFINS";
			this.lblSituacaoTributariaCOFINS.Location = new System.Drawing.Point(10, 826);
			this.lblSituacaoTributariaCOFINS.Size = new System.Drawing.Size(300, 17);
			this.cpoSituacaoTributariaCOFINS.Name = "cpoSituacaoTributariaCOFINS";
			this.cpoSituacaoTributariaCOFINS.Location = new System.Drawing.Point(10, 843);
			this.cpoSituacaoTributariaCOFINS.Size = new System.Drawing.Size(120, 21);
			this.cpoSituacaoTributariaCOFINS.TabIndex = 24;
			this.lblSituacaoTributariaCOFINSPF = new System.Windows.Forms.Label();
			this.btnSituacaoTributariaCOFINS = new System.Windows.Forms.Button();
			this.btnSituacaoTributariaCOFINS.Name = "btnSituacaoTributariaCOFINS";
			this.btnSituacaoTributariaCOFINS.Location = new System.Drawing.Point(130, 843);
			this.btnSituacaoTributariaCOFINS.Size = new System.Drawing.Size(21, 21);
			this.btnSituacaoTributariaCOFINS.ImageList = this.Thread.Presentation.ImageList;
			this.btnSituacaoTributariaCOFINS.ImageIndex = 12;
			this.btnSituacaoTributariaCOFINS.TabStop = false;
			this.lblSituacaoTributariaCOFINSPF.Name = "lblSituacaoTributariaCOFINSPF";
			this.lblSituacaoTributariaCOFINSPF.Location = new System.Drawing.Point(153, 843);
			this.lblSituacaoTributariaCOFINSPF.Size = new System.Drawing.Size(450, 21);
			this.lblSituacaoTributariaCOFINSPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAliquotaCOFINS = new System.Windows.Forms.Label();
			this.cpoAliquotaCOFINS = new System.Windows.Forms.TextBox();
			this.lblAliquotaCOFINS.Name = "lblAliquotaCOFINS";
			this.lblAliquotaCOFINS.Text = "Alíquota COFINS";
			this.lblAliquotaCOFINS.Location = new System.Drawing.Point(10, 874);
			this.lblAliquotaCOFINS.Size = new System.Drawing.Size(300, 17);
			this.cpoAliquotaCOFINS.Name = "cpoAliquotaCOFINS";
			this.cpoAliquotaCOFINS.Location = new System.Drawing.Point(10, 891);
			this.cpoAliquotaCOFINS.Size = new System.Drawing.Size(120, 21);
			this.cpoAliquotaCOFINS.TabIndex = 25;
			this.lblBaseCalculoCOFINS = new System.Windows.Forms.Label();
			this.cpoBaseCalculoCOFINS = new System.Windows.Forms.TextBox();
			this.lblBaseCalculoCOFINS.Name = "lblBaseCalculoCOFINS";
			this.lblBaseCalculoCOFINS.Text = "Base Cálculo COFINS";
			this.lblBaseCalculoCOFINS.Location = new System.Drawing.Point(390, 874);
			this.lblBaseCalculoCOFINS.Size = new System.Drawing.Size(300, 17);
			this.cpoBaseCalculoCOFINS.Name = "cpoBaseCalculoCOFINS";
			this.cpoBaseCalculoCOFINS.Location = new System.Drawing.Point(390, 891);
			this.cpoBaseCalculoCOFINS.Size = new System.Drawing.Size(120, 21);
			this.cpoBaseCalculoCOFINS.TabIndex = 26;
			this.lblValorCOFINS = new System.Windows.Forms.Label();
			this.cpoValorCOFINS = new System.Windows.Forms.TextBox();
			this.lblValorCOFINS.Name = "lblValorCOFINS";
			this.lblValorCOFINS.Text = "Valor COFINS";
			this.lblValorCOFINS.Location = new System.Drawing.Point(10, 922);
			this.lblValorCOFINS.Size = new System.Drawing.Size(300, 17);
			this.cpoValorCOFINS.Name = "cpoValorCOFINS";
			this.cpoValorCOFINS.Location = new System.Drawing.Point(10, 939);
			this.cpoValorCOFINS.Size = new System.Drawing.Size(120, 21);
			this.cpoValorCOFINS.TabIndex = 27;
			this.lblPercentualDesconto = new System.Windows.Forms.Label();
			this.cpoPercentualDesconto = new System.Windows.Forms.TextBox();
			this.lblPercentualDesconto.Name = "lblPercentualDesconto";
			this.lblPercentualDesconto.Text = "Percentual Desconto";
			this.lblPercentualDesconto.Location = new System.Drawing.Point(390, 922);
			this.lblPercentualDesconto.Size = new System.Drawing.Size(300, 17);
			this.cpoPercentualDesconto.Name = "cpoPercentualDesconto";
			this.cpoPercentualDesconto.Location = new System.Drawing.Point(390, 939);
			this.cpoPercentualDesconto.Size = new System.Drawing.Size(120, 21);
			this.cpoPercentualDesconto.TabIndex = 28;
			this.lblValorDescontoComercial = new System.Windows.Forms.Label();
			this.cpoValorDescontoComercial = new System.Windows.Forms.TextBox();
			this.lblValorDescontoComercial.Name = "lblValorDescontoComercial";
			this.lblValorDescontoComercial.Text = "Valor Desconto Comercial";
			this.lblValorDescontoComercial.Location = new System.Drawing.Point(10, 970);
			this.lblValorDescontoComercial.Size = new System.Drawing.Size(300, 17);
			this.cpoValorDescontoComercial.Name = "cpoValorDescontoComercial";
			this.cpoValorDescontoComercial.Location = new System.Drawing.Point(10, 987);
			this.cpoValorDescontoComercial.Size = new System.Drawing.Size(120, 21);
			this.cpoValorDescontoComercial.TabIndex = 29;
			this.lblValorRateadoDesconto = new System.Windows.Forms.Label();
			this.cpoValorRateadoDesconto = new System.Windows.Forms.TextBox();
			this.lblValorRateadoDesconto.Name = "lblValorRateadoDesconto";
			this.lblValorRateadoDesconto.Text = "Valor Rateado Desconto";
			this.lblValorRateadoDesconto.Location = new System.Drawing.Point(390, 970);
			this.lblValorRateadoDesconto.Size = new System.Drawing.Size(300, 17);
			this.cpoValorRateadoDesconto.Name = "cpoValorRateadoDesconto";
			this.cpoValorRateadoDesconto.Location = new System.Drawing.Point(390, 987);
			this.cpoValorRateadoDesconto.Size = new System.Drawing.Size(120, 21);
			this.cpoValorRateadoDesconto.TabIndex = 30;
			this.lblValorRateadoFrete = new System.Windows.Forms.Label();
			this.cpoValorRateadoFrete = new System.Windows.Forms.TextBox();
			this.lblValorRateadoFrete.Name = "lblValorRateadoFrete";
			this.lblValorRateadoFrete.Text = "Valor Rateado Frete";
			this.lblValorRateadoFrete.Location = new System.Drawing.Point(10, 1018);
			this.lblValorRateadoFrete.Size = new System.Drawing.Size(300, 17);
			this.cpoValorRateadoFrete.Name = "cpoValorRateadoFrete";
			this.cpoValorRateadoFrete.Location = new System.Drawing.Point(10, 1035);
			this.cpoValorRateadoFrete.Size = new System.Drawing.Size(120, 21);
			this.cpoValorRateadoFrete.TabIndex = 31;
			this.lblValorRateadoDespesas = new System.Windows.Forms.Label();
			this.cpoValorRateadoDespesas = new System.Windows.Forms.TextBox();
			this.lblValorRateadoDespesas.Name = "lblValorRateadoDespesas";
			this.lblValorRateadoDespesas.Text = "Valor Rateado Despesas";
			this.lblValorRateadoDespesas.Location = new System.Drawing.Point(390, 1018);
			this.lblValorRateadoDespesas.Size = new System.Drawing.Size(300, 17);
			this.cpoValorRateadoDespesas.Name = "cpoValorRateadoDespesas";
			this.cpoValorRateadoDespesas.Location = new System.Drawing.Point(390, 1035);
			this.cpoValorRateadoDespesas.Size = new System.Drawing.Size(120, 21);
			this.cpoValorRateadoDespesas.TabIndex = 32;
			this.lblValorRateadoEmbalagem = new System.Windows.Forms.Label();
			this.cpoValorRateadoEmbalagem = new System.Windows.Forms.TextBox();
			this.lblValorRateadoEmbalagem.Name = "lblValorRateadoEmbalagem";
			this.lblValorRateadoEmbalagem.Text = "Valor Rateado Embalagem";
			this.lblValorRateadoEmbalagem.Location = new System.Drawing.Point(10, 1066);
			this.lblValorRateadoEmbalagem.Size = new System.Drawing.Size(300, 17);
			this.cpoValorRateadoEmbalagem.Name = "cpoValorRateadoEmbalagem";
			this.cpoValorRateadoEmbalagem.Location = new System.Drawing.Point(10, 1083);
			this.cpoValorRateadoEmbalagem.Size = new System.Drawing.Size(120, 21);
			this.cpoValorRateadoEmbalagem.TabIndex = 33;
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 520);
			this.cpoBrabevexRoot.AutoScroll = true;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblMaterialItem, this.cpoMaterialItem, this.btnMaterialItem, this.lblMaterialItemPF, this.lblDescricaoMaterial, this.cpoDescricaoMaterial, this.lblQuantidade, this.cpoQuantidade, this.lblUnidadeItem, this.cpoUnidadeItem, this.btnUnidadeItem, this.lblUnidadeItemPF, this.lblValorUnitario, this.cpoValorUnitario, this.lblValorTotal, this.cpoValorTotal, this.lblCFOPItem, this.cpoCFOPItem, this.btnCFOPItem, this.lblCFOPItemPF, this.lblClassificacaoFiscalItem, this.cpoClassificacaoFiscalItem, this.btnClassificacaoFiscalItem, this.lblClassificacaoFiscalItemPF, this.lblAlmoxarifadoMovimentacao, this.cpoAlmoxarifadoMovimentacao, this.btnAlmoxarifadoMovimentacao, this.lblAlmoxarifadoMovimentacaoPF, this.lblDataEntrega, this.cpoDataEntrega, this.lblSituacaoTributariaItemA, this.cpoSituacaoTributariaItemA, this.btnSituacaoTributariaItemA, this.lblSituacaoTributariaItemAPF, this.lblSituacaoTributariaItemB, this.cpoSituacaoTributariaItemB, this.btnSituacaoTributariaItemB, this.lblSituacaoTributariaItemBPF, this.lblBaseCalculoICMS, this.cpoBaseCalculoICMS, this.lblAliquotaICMS, this.cpoAliquotaICMS, this.lblValorICMS, this.cpoValorICMS, this.lblValorICMSDesonerado, this.cpoValorICMSDesonerado, this.lblSituacaoTributariaIPI, this.cpoSituacaoTributariaIPI, this.btnSituacaoTributariaIPI, this.lblSituacaoTributariaIPIPF, this.lblAliquotaIPI, this.cpoAliquotaIPI, this.lblValorIPI, this.cpoValorIPI, this.lblSituacaoTributariaPIS, this.cpoSituacaoTributariaPIS, this.btnSituacaoTributariaPIS, this.lblSituacaoTributariaPISPF, this.lblAliquotaPIS, this.cpoAliquotaPIS, this.lblBaseCalculoPIS, this.cpoBaseCalculoPIS, this.lblValorPIS, this.cpoValorPIS, this.lblSituacaoTributariaCOFINS, this.cpoSituacaoTributariaCOFINS, this.btnSituacaoTributariaCOFINS, this.lblSituacaoTributariaCOFINSPF, this.lblAliquotaCOFINS, this.cpoAliquotaCOFINS, this.lblBaseCalculoCOFINS, this.cpoBaseCalculoCOFINS, this.lblValorCOFINS, this.cpoValorCOFINS, this.lblPercentualDesconto, this.cpoPercentualDesconto, this.lblValorDescontoComercial, this.cpoValorDescontoComercial, this.lblValorRateadoDesconto, this.cpoValorRateadoDesconto, this.lblValorRateadoFrete, this.cpoValorRateadoFrete, this.lblValorRateadoDespesas, this.cpoValorRateadoDespesas, this.lblValorRateadoEmbalagem, this.cpoValorRateadoEmbalagem });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmItemNFSProdutoUniversal";
			this.Text = "Produto da Nota Fiscal";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Creates one component per data field, in tab order, then sets the form-level options on
		/// componBrabevexFrm. Each component gets the same string as Name and SourceName, the
		/// shared container, a Required flag and ClientProviders[0] for the value type. Lookups
		/// also get a ServerProvider naming an entity type, their four controls and search and
		/// expand providers. componBrabevexFrm is not created in this class, so it must already
		/// exist when this method runs.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// Auto-number key. It is required, hidden and has no controls, and it is registered
			// below as PKCompons[0].
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;
			// Parent invoice reference. It is hidden, required and has no controls, and it is
			// registered below as DescLineCompons[0].
			this.componNFSItem = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componNFSItem.Name = "NFSItem";
			this.componNFSItem.SourceName = "NFSItem";
			this.componNFSItem.Container = this.componBrabevexFrm;
			this.componNFSItem.Required = true;
			this.componNFSItem.Visible = false;
			// The client side holds the reference as a string descriptor, and ServerProvider names
			// the outgoing invoice entity type. The descriptor string is passed through unchanged.
			this.componNFSItem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componNFSItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			// Material lookup. It is the only visible lookup marked Required.
			this.componMaterialItem = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componMaterialItem.Name = "MaterialItem";
			this.componMaterialItem.SourceName = "MaterialItem";
			this.componMaterialItem.Container = this.componBrabevexFrm;
			this.componMaterialItem.Required = true;
			this.componMaterialItem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			// Server-side entity type for the material reference, in the same entity namespace as
			// the parent invoice.
			this.componMaterialItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Material", "", "");
			// These four assignments tie the component to its caption, code box, search button and
			// PF label. NFSItem and EnquadramentoLegalIPI get none of them, so they have no
			// presence on screen.
			this.componMaterialItem.LabelControl = this.lblMaterialItem;
			this.componMaterialItem.EKControl = this.cpoMaterialItem;
			this.componMaterialItem.SearchControl = this.btnMaterialItem;
			this.componMaterialItem.PFControl = this.lblMaterialItemPF;
			// The search and expand providers name the same form class and namespace and differ
			// only in the fourth argument (SelMaterial versus FrmMaterial). The last argument
			// matches the field's label text.
			this.componMaterialItem.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "", "frm:1236", "Material");
			this.componMaterialItem.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmMaterial", "", "frm:1236", "Material");
			// The handlers are handed to the component instead of being attached to the text box
			// directly; each method name still carries the cpo prefix of the box it serves.
			this.componMaterialItem.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMaterialItem_Validating);
			this.componMaterialItem.GotFocusHandler = new System.EventHandler(this.cpoMaterialItem_GotFocus);
			// Optional plain text field with no server provider or search; its descriptor string
			// differs from the one the lookups use.
			this.componDescricaoMaterial = new Brabevex.Client.Component.Atomics.BrabevexText();
			this.componDescricaoMaterial.Name = "DescricaoMaterial";
			this.componDescricaoMaterial.SourceName = "DescricaoMaterial";
			this.componDescricaoMaterial.Container = this.componBrabevexFrm;
			this.componDescricaoMaterial.Required = false;
			this.componDescricaoMaterial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,120", "");
			this.componDescricaoMaterial.LabelControl = this.lblDescricaoMaterial;
			this.componDescricaoMaterial.EKControl = this.cpoDescricaoMaterial;
			this.componDescricaoMaterial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescricaoMaterial_Validating);
			this.componDescricaoMaterial.GotFocusHandler = new System.EventHandler(this.cpoDescricaoMaterial_GotFocus);
			// Required quantity component; its Validating handler is one of the two that recompute
			// the total.
			this.componQuantidade = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componQuantidade.Name = "Quantidade";
			this.componQuantidade.SourceName = "Quantidade";
			this.componQuantidade.Container = this.componBrabevexFrm;
			this.componQuantidade.Required = true;
			// The numeric client type carries its own descriptor string, while the currency fields
			// below pass an empty one.
			this.componQuantidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");
			this.componQuantidade.LabelControl = this.lblQuantidade;
			this.componQuantidade.EKControl = this.cpoQuantidade;
			this.componQuantidade.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoQuantidade_Validating);
			this.componQuantidade.GotFocusHandler = new System.EventHandler(this.cpoQuantidade_GotFocus);
			// Optional unit lookup. Its search and expand forms come from a different namespace
			// than the material's.
			this.componUnidadeItem = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componUnidadeItem.Name = "UnidadeItem";
			this.componUnidadeItem.SourceName = "UnidadeItem";
			this.componUnidadeItem.Container = this.componBrabevexFrm;
			this.componUnidadeItem.Required = false;
			this.componUnidadeItem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componUnidadeItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Unidade", "", "");
			this.componUnidadeItem.LabelControl = this.lblUnidadeItem;
			this.componUnidadeItem.EKControl = this.cpoUnidadeItem;
			this.componUnidadeItem.SearchControl = this.btnUnidadeItem;
			this.componUnidadeItem.PFControl = this.lblUnidadeItemPF;
			this.componUnidadeItem.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmUnidade", "PelsaZa.SGE.Fronteira", "SelUnidade", "", "frm:415", "Unidade");
			this.componUnidadeItem.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmUnidade", "PelsaZa.SGE.Fronteira", "FrmUnidade", "", "frm:415", "Unidade");
			this.componUnidadeItem.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoUnidadeItem_Validating);
			this.componUnidadeItem.GotFocusHandler = new System.EventHandler(this.cpoUnidadeItem_GotFocus);
			// Required unit price. The currency client type has no descriptor string.
			this.componValorUnitario = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorUnitario.Name = "ValorUnitario";
			this.componValorUnitario.SourceName = "ValorUnitario";
			this.componValorUnitario.Container = this.componBrabevexFrm;
			this.componValorUnitario.Required = true;
			this.componValorUnitario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorUnitario.LabelControl = this.lblValorUnitario;
			this.componValorUnitario.EKControl = this.cpoValorUnitario;
			// This handler, unlike most, may also rewrite ValorTotal through CalcularValorTotal.
			this.componValorUnitario.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorUnitario_Validating);
			this.componValorUnitario.GotFocusHandler = new System.EventHandler(this.cpoValorUnitario_GotFocus);
			// Required total. It is bound like any editable currency field even though
			// CalcularValorTotal also writes it.
			this.componValorTotal = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorTotal.Name = "ValorTotal";
			this.componValorTotal.SourceName = "ValorTotal";
			this.componValorTotal.Container = this.componBrabevexFrm;
			this.componValorTotal.Required = true;
			this.componValorTotal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorTotal.LabelControl = this.lblValorTotal;
			this.componValorTotal.EKControl = this.cpoValorTotal;
			this.componValorTotal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorTotal_Validating);
			this.componValorTotal.GotFocusHandler = new System.EventHandler(this.cpoValorTotal_GotFocus);
			// Optional CFOP lookup. The entity and form names use the casing CFOp, while the field
			// is named CFOPItem and labelled CFOP.
			this.componCFOPItem = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componCFOPItem.Name = "CFOPItem";
			this.componCFOPItem.SourceName = "CFOPItem";
			this.componCFOPItem.Container = this.componBrabevexFrm;
			this.componCFOPItem.Required = false;
			this.componCFOPItem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componCFOPItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CFOp", "", "");
			this.componCFOPItem.LabelControl = this.lblCFOPItem;
			this.componCFOPItem.EKControl = this.cpoCFOPItem;
			this.componCFOPItem.SearchControl = this.btnCFOPItem;
			this.componCFOPItem.PFControl = this.lblCFOPItemPF;
			// The search and expand forms for CFOP live in this class's own namespace.
			this.componCFOPItem.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelCFOp", "", "frm:1578", "CFOP");
			this.componCFOPItem.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmCFOp", "", "frm:1578", "CFOP");
			this.componCFOPItem.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCFOPItem_Validating);
			this.componCFOPItem.GotFocusHandler = new System.EventHandler(this.cpoCFOPItem_GotFocus);
			// Optional fiscal classification lookup.
			this.componClassificacaoFiscalItem = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componClassificacaoFiscalItem.Name = "ClassificacaoFiscalItem";
			this.componClassificacaoFiscalItem.SourceName = "ClassificacaoFiscalItem";
			this.componClassificacaoFiscalItem.Container = this.componBrabevexFrm;
			this.componClassificacaoFiscalItem.Required = false;
			this.componClassificacaoFiscalItem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componClassificacaoFiscalItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ClassificacaoFiscal", "", "");
			this.componClassificacaoFiscalItem.LabelControl = this.lblClassificacaoFiscalItem;
			this.componClassificacaoFiscalItem.EKControl = this.cpoClassificacaoFiscalItem;
			this.componClassificacaoFiscalItem.SearchControl = this.btnClassificacaoFiscalItem;
			this.componClassificacaoFiscalItem.PFControl = this.lblClassificacaoFiscalItemPF;
			// Unlike the material, unit, CFOP and warehouse lookups, this provider's sixth
			// argument is an empty string.
			this.componClassificacaoFiscalItem.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmClassificacaoFiscal", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelClassificacaoFiscal", "", "", "Classificação Fiscal");
			this.componClassificacaoFiscalItem.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmClassificacaoFiscal", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmClassificacaoFiscal", "", "", "Classificação Fiscal");
			this.componClassificacaoFiscalItem.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoClassificacaoFiscalItem_Validating);
			this.componClassificacaoFiscalItem.GotFocusHandler = new System.EventHandler(this.cpoClassificacaoFiscalItem_GotFocus);
			// Optional warehouse lookup. Its server entity is Almoxarifado, though the field is
			// named AlmoxarifadoMovimentacao.
			this.componAlmoxarifadoMovimentacao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componAlmoxarifadoMovimentacao.Name = "AlmoxarifadoMovimentacao";
			this.componAlmoxarifadoMovimentacao.SourceName = "AlmoxarifadoMovimentacao";
			this.componAlmoxarifadoMovimentacao.Container = this.componBrabevexFrm;
			this.componAlmoxarifadoMovimentacao.Required = false;
			this.componAlmoxarifadoMovimentacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componAlmoxarifadoMovimentacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Almoxarifado", "", "");
			this.componAlmoxarifadoMovimentacao.LabelControl = this.lblAlmoxarifadoMovimentacao;
			this.componAlmoxarifadoMovimentacao.EKControl = this.cpoAlmoxarifadoMovimentacao;
			this.componAlmoxarifadoMovimentacao.SearchControl = this.btnAlmoxarifadoMovimentacao;
			this.componAlmoxarifadoMovimentacao.PFControl = this.lblAlmoxarifadoMovimentacaoPF;
			// The last argument repeats the label text, accents included.
			this.componAlmoxarifadoMovimentacao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAlmoxarifado", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelAlmoxarifado", "", "frm:1056", "Almoxarifado Movimentação");
			this.componAlmoxarifadoMovimentacao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAlmoxarifado", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmAlmoxarifado", "", "frm:1056", "Almoxarifado Movimentação");
			this.componAlmoxarifadoMovimentacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAlmoxarifadoMovimentacao_Validating);
			this.componAlmoxarifadoMovimentacao.GotFocusHandler = new System.EventHandler(this.cpoAlmoxarifadoMovimentacao_GotFocus);
			// Optional date field with a date client type and no descriptor string.
			this.componDataEntrega = new Brabevex.Client.Component.Atomics.BrabevexDate();
			this.componDataEntrega.Name = "DataEntrega";
			this.componDataEntrega.SourceName = "DataEntrega";
			this.componDataEntrega.Container = this.componBrabevexFrm;
			this.componDataEntrega.Required = false;
			this.componDataEntrega.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componDataEntrega.LabelControl = this.lblDataEntrega;
			this.componDataEntrega.EKControl = this.cpoDataEntrega;
			this.componDataEntrega.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataEntrega_Validating);
			this.componDataEntrega.GotFocusHandler = new System.EventHandler(this.cpoDataEntrega_GotFocus);
			// Tax situation A binds to its own entity. Its search and expand forms are in the
			// Vendas namespace, while the IPI, PIS and COFINS situations use this form's own
			// namespace.
			this.componSituacaoTributariaItemA = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componSituacaoTributariaItemA.Name = "SituacaoTributariaItemA";
			this.componSituacaoTributariaItemA.SourceName = "SituacaoTributariaItemA";
			this.componSituacaoTributariaItemA.Container = this.componBrabevexFrm;
			this.componSituacaoTributariaItemA.Required = false;
			this.componSituacaoTributariaItemA.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componSituacaoTributariaItemA.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaA", "", "");
			this.componSituacaoTributariaItemA.LabelControl = this.lblSituacaoTributariaItemA;
			this.componSituacaoTributariaItemA.EKControl = this.cpoSituacaoTributariaItemA;
			this.componSituacaoTributariaItemA.SearchControl = this.btnSituacaoTributariaItemA;
			this.componSituacaoTributariaItemA.PFControl = this.lblSituacaoTributariaItemAPF;
			this.componSituacaoTributariaItemA.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoTributariaA", "PelsaZa.SGE.Vendas.Fronteira", "SelSituacaoTributariaA", "", "", "Situação Tributária A");
			this.componSituacaoTributariaItemA.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoTributariaA", "PelsaZa.SGE.Vendas.Fronteira", "FrmSituacaoTributariaA", "", "", "Situação Tributária A");
			this.componSituacaoTributariaItemA.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSituacaoTributariaItemA_Validating);
			this.componSituacaoTributariaItemA.GotFocusHandler = new System.EventHandler(this.cpoSituacaoTributariaItemA_GotFocus);
			// Tax situation B mirrors A with separate entity and form names; the code does not
			// link the two.
			this.componSituacaoTributariaItemB = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componSituacaoTributariaItemB.Name = "SituacaoTributariaItemB";
			this.componSituacaoTributariaItemB.SourceName = "SituacaoTributariaItemB";
			this.componSituacaoTributariaItemB.Container = this.componBrabevexFrm;
			this.componSituacaoTributariaItemB.Required = false;
			this.componSituacaoTributariaItemB.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componSituacaoTributariaItemB.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaB", "", "");
			this.componSituacaoTributariaItemB.LabelControl = this.lblSituacaoTributariaItemB;
			this.componSituacaoTributariaItemB.EKControl = this.cpoSituacaoTributariaItemB;
			this.componSituacaoTributariaItemB.SearchControl = this.btnSituacaoTributariaItemB;
			this.componSituacaoTributariaItemB.PFControl = this.lblSituacaoTributariaItemBPF;
			this.componSituacaoTributariaItemB.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoTributariaB", "PelsaZa.SGE.Vendas.Fronteira", "SelSituacaoTributariaB", "", "", "Situação Tributária B");
			this.componSituacaoTributariaItemB.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoTributariaB", "PelsaZa.SGE.Vendas.Fronteira", "FrmSituacaoTributariaB", "", "", "Situação Tributária B");
			this.componSituacaoTributariaItemB.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSituacaoTributariaItemB_Validating);
			this.componSituacaoTributariaItemB.GotFocusHandler = new System.EventHandler(this.cpoSituacaoTributariaItemB_GotFocus);
			// Optional ICMS base, currency.
			this.componBaseCalculoICMS = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componBaseCalculoICMS.Name = "BaseCalculoICMS";
			this.componBaseCalculoICMS.SourceName = "BaseCalculoICMS";
			this.componBaseCalculoICMS.Container = this.componBrabevexFrm;
			this.componBaseCalculoICMS.Required = false;
			this.componBaseCalculoICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componBaseCalculoICMS.LabelControl = this.lblBaseCalculoICMS;
			this.componBaseCalculoICMS.EKControl = this.cpoBaseCalculoICMS;
			this.componBaseCalculoICMS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoBaseCalculoICMS_Validating);
			this.componBaseCalculoICMS.GotFocusHandler = new System.EventHandler(this.cpoBaseCalculoICMS_GotFocus);
			// Optional ICMS rate, as a percent component.
			this.componAliquotaICMS = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			this.componAliquotaICMS.Name = "AliquotaICMS";
			this.componAliquotaICMS.SourceName = "AliquotaICMS";
			this.componAliquotaICMS.Container = this.componBrabevexFrm;
			this.componAliquotaICMS.Required = false;
			// Every percent field here (ICMS, IPI, PIS, COFINS and the discount) passes this same
			// descriptor string.
			this.componAliquotaICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "v,5,2", "");
			this.componAliquotaICMS.LabelControl = this.lblAliquotaICMS;
			this.componAliquotaICMS.EKControl = this.cpoAliquotaICMS;
			this.componAliquotaICMS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAliquotaICMS_Validating);
			this.componAliquotaICMS.GotFocusHandler = new System.EventHandler(this.cpoAliquotaICMS_GotFocus);
			// Optional ICMS value, typed directly; it is not computed from base and rate.
			this.componValorICMS = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorICMS.Name = "ValorICMS";
			this.componValorICMS.SourceName = "ValorICMS";
			this.componValorICMS.Container = this.componBrabevexFrm;
			this.componValorICMS.Required = false;
			this.componValorICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorICMS.LabelControl = this.lblValorICMS;
			this.componValorICMS.EKControl = this.cpoValorICMS;
			this.componValorICMS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorICMS_Validating);
			this.componValorICMS.GotFocusHandler = new System.EventHandler(this.cpoValorICMS_GotFocus);
			// Optional ICMS desonerado value, currency, typed directly.
			this.componValorICMSDesonerado = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorICMSDesonerado.Name = "ValorICMSDesonerado";
			this.componValorICMSDesonerado.SourceName = "ValorICMSDesonerado";
			this.componValorICMSDesonerado.Container = this.componBrabevexFrm;
			this.componValorICMSDesonerado.Required = false;
			this.componValorICMSDesonerado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorICMSDesonerado.LabelControl = this.lblValorICMSDesonerado;
			this.componValorICMSDesonerado.EKControl = this.cpoValorICMSDesonerado;
			this.componValorICMSDesonerado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorICMSDesonerado_Validating);
			this.componValorICMSDesonerado.GotFocusHandler = new System.EventHandler(this.cpoValorICMSDesonerado_GotFocus);
			// Optional IPI tax-situation lookup; its search forms are in this class's namespace.
			this.componSituacaoTributariaIPI = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componSituacaoTributariaIPI.Name = "SituacaoTributariaIPI";
			this.componSituacaoTributariaIPI.SourceName = "SituacaoTributariaIPI";
			this.componSituacaoTributariaIPI.Container = this.componBrabevexFrm;
			this.componSituacaoTributariaIPI.Required = false;
			this.componSituacaoTributariaIPI.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componSituacaoTributariaIPI.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaIPI", "", "");
			this.componSituacaoTributariaIPI.LabelControl = this.lblSituacaoTributariaIPI;
			this.componSituacaoTributariaIPI.EKControl = this.cpoSituacaoTributariaIPI;
			this.componSituacaoTributariaIPI.SearchControl = this.btnSituacaoTributariaIPI;
			this.componSituacaoTributariaIPI.PFControl = this.lblSituacaoTributariaIPIPF;
			this.componSituacaoTributariaIPI.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoTributariaIPI", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaIPI", "", "", "Situação Tributária IPI");
			this.componSituacaoTributariaIPI.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoTributariaIPI", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmSituacaoTributariaIPI", "", "", "Situação Tributária IPI");
			this.componSituacaoTributariaIPI.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSituacaoTributariaIPI_Validating);
			this.componSituacaoTributariaIPI.GotFocusHandler = new System.EventHandler(this.cpoSituacaoTributariaIPI_GotFocus);
			// Hidden IPI component with a server entity but no controls or handlers. It is set up
			// like NFSItem, except that it is not Required and is not registered as a key or
			// description line.
			this.componEnquadramentoLegalIPI = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componEnquadramentoLegalIPI.Name = "EnquadramentoLegalIPI";
			this.componEnquadramentoLegalIPI.SourceName = "EnquadramentoLegalIPI";
			this.componEnquadramentoLegalIPI.Container = this.componBrabevexFrm;
			this.componEnquadramentoLegalIPI.Required = false;
			this.componEnquadramentoLegalIPI.Visible = false;
			this.componEnquadramentoLegalIPI.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componEnquadramentoLegalIPI.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "EnquadramentoLegalIPI", "", "");
			// Optional IPI rate.
			this.componAliquotaIPI = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			this.componAliquotaIPI.Name = "AliquotaIPI";
			this.componAliquotaIPI.SourceName = "AliquotaIPI";
			this.componAliquotaIPI.Container = this.componBrabevexFrm;
			this.componAliquotaIPI.Required = false;
			this.componAliquotaIPI.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "v,5,2", "");
			this.componAliquotaIPI.LabelControl = this.lblAliquotaIPI;
			this.componAliquotaIPI.EKControl = this.cpoAliquotaIPI;
			this.componAliquotaIPI.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAliquotaIPI_Validating);
			this.componAliquotaIPI.GotFocusHandler = new System.EventHandler(this.cpoAliquotaIPI_GotFocus);
			// Optional IPI value, typed directly.
			this.componValorIPI = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorIPI.Name = "ValorIPI";
			this.componValorIPI.SourceName = "ValorIPI";
			this.componValorIPI.Container = this.componBrabevexFrm;
			this.componValorIPI.Required = false;
			this.componValorIPI.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorIPI.LabelControl = this.lblValorIPI;
			this.componValorIPI.EKControl = this.cpoValorIPI;
			this.componValorIPI.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorIPI_Validating);
			this.componValorIPI.GotFocusHandler = new System.EventHandler(this.cpoValorIPI_GotFocus);
			// Optional PIS tax-situation lookup.
			this.componSituacaoTributariaPIS = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componSituacaoTributariaPIS.Name = "SituacaoTributariaPIS";
			this.componSituacaoTributariaPIS.SourceName = "SituacaoTributariaPIS";
			this.componSituacaoTributariaPIS.Container = this.componBrabevexFrm;
			this.componSituacaoTributariaPIS.Required = false;
			this.componSituacaoTributariaPIS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componSituacaoTributariaPIS.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaPIS", "", "");
			this.componSituacaoTributariaPIS.LabelControl = this.lblSituacaoTributariaPIS;
			this.componSituacaoTributariaPIS.EKControl = this.cpoSituacaoTributariaPIS;
			this.componSituacaoTributariaPIS.SearchControl = this.btnSituacaoTributariaPIS;
			this.componSituacaoTributariaPIS.PFControl = this.lblSituacaoTributariaPISPF;
			this.componSituacaoTributariaPIS.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoTributariaPIS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaPIS", "", "", "Situação Tributária PIS");
			this.componSituacaoTributariaPIS.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoTributariaPIS", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmSituacaoTributariaPIS", "", "", "Situação Tributária PIS");
			this.componSituacaoTributariaPIS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSituacaoTributariaPIS_Validating);
			this.componSituacaoTributariaPIS.GotFocusHandler = new System.EventHandler(this.cpoSituacaoTributariaPIS_GotFocus);
			// PIS rate, created before the PIS base to follow the tab order, where the rate is 21
			// and the base 22.
			this.componAliquotaPIS = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			this.componAliquotaPIS.Name = "AliquotaPIS";
			this.componAliquotaPIS.SourceName = "AliquotaPIS";
			this.componAliquotaPIS.Container = this.componBrabevexFrm;
			this.componAliquotaPIS.Required = false;
			this.componAliquotaPIS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "v,5,2", "");
			this.componAliquotaPIS.LabelControl = this.lblAliquotaPIS;
			this.componAliquotaPIS.EKControl = this.cpoAliquotaPIS;
			this.componAliquotaPIS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAliquotaPIS_Validating);
			this.componAliquotaPIS.GotFocusHandler = new System.EventHandler(this.cpoAliquotaPIS_GotFocus);
			// Optional PIS base, currency.
			this.componBaseCalculoPIS = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componBaseCalculoPIS.Name = "BaseCalculoPIS";
			this.componBaseCalculoPIS.SourceName = "BaseCalculoPIS";
			this.componBaseCalculoPIS.Container = this.componBrabevexFrm;
			this.componBaseCalculoPIS.Required = false;
			this.componBaseCalculoPIS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componBaseCalculoPIS.LabelControl = this.lblBaseCalculoPIS;
			this.componBaseCalculoPIS.EKControl = this.cpoBaseCalculoPIS;
			this.componBaseCalculoPIS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoBaseCalculoPIS_Validating);
			this.componBaseCalculoPIS.GotFocusHandler = new System.EventHandler(this.cpoBaseCalculoPIS_GotFocus);
			// Optional PIS value, typed directly.
			this.componValorPIS = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorPIS.Name = "ValorPIS";
			this.componValorPIS.SourceName = "ValorPIS";
			this.componValorPIS.Container = this.componBrabevexFrm;
			this.componValorPIS.Required = false;
			this.componValorPIS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorPIS.LabelControl = this.lblValorPIS;
			this.componValorPIS.EKControl = this.cpoValorPIS;
			this.componValorPIS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorPIS_Validating);
			this.componValorPIS.GotFocusHandler = new System.EventHandler(this.cpoValorPIS_GotFocus);
			// Optional COFINS tax-situation lookup, configured like the PIS one with its own
			// entity and forms.
			this.componSituacaoTributariaCOFINS = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componSituacaoTributariaCOFINS.Name = "SituacaoTributariaCOFINS";
			this.componSituacaoTributariaCOFINS.SourceName = "SituacaoTributariaCOFINS";
			this.componSituacaoTributariaCOFINS.Container = this.componBrabevexFrm;
			this.componSituacaoTributariaCOFINS.Required = false;
			this.componSituacaoTributariaCOFINS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componSituacaoTributariaCOFINS.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaCOFINS", "", "");
			this.componSituacaoTributariaCOFINS.LabelControl = this.lblSituacaoTributariaCOFINS;
			this.componSituacaoTributariaCOFINS.EKControl = this.cpoSituacaoTributariaCOFINS;
			this.componSituacaoTributariaCOFINS.SearchControl = this.btnSituacaoTributariaCOFINS;
			this.componSituacaoTributariaCOFINS.PFControl = this.lblSituacaoTributariaCOFINSPF;
			this.componSituacaoTributariaCOFINS.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoTributariaCOFINS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaCOFINS", "", "", "Situação Tributária COFINS");
			this.componSituacaoTributariaCOFINS.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoTributariaCOFINS", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmSituacaoTributariaCOFINS", "", "", "Situação Tributária COFINS");
			this.componSituacaoTributariaCOFINS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSituacaoTributariaCOFINS_Validating);
			this.componSituacaoTributariaCOFINS.GotFocusHandler = new System.EventHandler(this.cpoSituacaoTributariaCOFINS_GotFocus);
			// COFINS rate; in the tab order it precedes the base, as in PIS.
			this.componAliquotaCOFINS = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			this.componAliquotaCOFINS.Name = "AliquotaCOFINS";
			this.componAliquotaCOFINS.SourceName = "AliquotaCOFINS";
			this.componAliquotaCOFINS.Container = this.componBrabevexFrm;
			this.componAliquotaCOFINS.Required = false;
			this.componAliquotaCOFINS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "v,5,2", "");
			this.componAliquotaCOFINS.LabelControl = this.lblAliquotaCOFINS;
			this.componAliquotaCOFINS.EKControl = this.cpoAliquotaCOFINS;
			this.componAliquotaCOFINS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAliquotaCOFINS_Validating);
			this.componAliquotaCOFINS.GotFocusHandler = new System.EventHandler(this.cpoAliquotaCOFINS_GotFocus);
			// Optional COFINS base, currency.
			this.componBaseCalculoCOFINS = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componBaseCalculoCOFINS.Name = "BaseCalculoCOFINS";
			this.componBaseCalculoCOFINS.SourceName = "BaseCalculoCOFINS";
			this.componBaseCalculoCOFINS.Container = this.componBrabevexFrm;
			this.componBaseCalculoCOFINS.Required = false;
			this.componBaseCalculoCOFINS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componBaseCalculoCOFINS.LabelControl = this.lblBaseCalculoCOFINS;
			this.componBaseCalculoCOFINS.EKControl = this.cpoBaseCalculoCOFINS;
			this.componBaseCalculoCOFINS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoBaseCalculoCOFINS_Validating);
			this.componBaseCalculoCOFINS.GotFocusHandler = new System.EventHandler(this.cpoBaseCalculoCOFINS_GotFocus);
			// Optional COFINS value, typed directly.
			this.componValorCOFINS = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorCOFINS.Name = "ValorCOFINS";
			this.componValorCOFINS.SourceName = "ValorCOFINS";
			this.componValorCOFINS.Container = this.componBrabevexFrm;
			this.componValorCOFINS.Required = false;
			this.componValorCOFINS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorCOFINS.LabelControl = this.lblValorCOFINS;
			this.componValorCOFINS.EKControl = this.cpoValorCOFINS;
			this.componValorCOFINS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorCOFINS_Validating);
			this.componValorCOFINS.GotFocusHandler = new System.EventHandler(this.cpoValorCOFINS_GotFocus);
			// Optional discount percentage; no handler in this class reacts to its value.
			this.componPercentualDesconto = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			this.componPercentualDesconto.Name = "PercentualDesconto";
			this.componPercentualDesconto.SourceName = "PercentualDesconto";
			this.componPercentualDesconto.Container = this.componBrabevexFrm;
			this.componPercentualDesconto.Required = false;
			this.componPercentualDesconto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "v,5,2", "");
			this.componPercentualDesconto.LabelControl = this.lblPercentualDesconto;
			this.componPercentualDesconto.EKControl = this.cpoPercentualDesconto;
			this.componPercentualDesconto.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPercentualDesconto_Validating);
			this.componPercentualDesconto.GotFocusHandler = new System.EventHandler(this.cpoPercentualDesconto_GotFocus);
			// Optional commercial discount as a currency value.
			this.componValorDescontoComercial = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorDescontoComercial.Name = "ValorDescontoComercial";
			this.componValorDescontoComercial.SourceName = "ValorDescontoComercial";
			this.componValorDescontoComercial.Container = this.componBrabevexFrm;
			this.componValorDescontoComercial.Required = false;
			this.componValorDescontoComercial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorDescontoComercial.LabelControl = this.lblValorDescontoComercial;
			this.componValorDescontoComercial.EKControl = this.cpoValorDescontoComercial;
			this.componValorDescontoComercial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorDescontoComercial_Validating);
			this.componValorDescontoComercial.GotFocusHandler = new System.EventHandler(this.cpoValorDescontoComercial_GotFocus);
			// The four apportioned values that follow are optional currency fields with no
			// derivation in this class.
			this.componValorRateadoDesconto = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorRateadoDesconto.Name = "ValorRateadoDesconto";
			this.componValorRateadoDesconto.SourceName = "ValorRateadoDesconto";
			this.componValorRateadoDesconto.Container = this.componBrabevexFrm;
			this.componValorRateadoDesconto.Required = false;
			this.componValorRateadoDesconto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorRateadoDesconto.LabelControl = this.lblValorRateadoDesconto;
			this.componValorRateadoDesconto.EKControl = this.cpoValorRateadoDesconto;
			this.componValorRateadoDesconto.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorRateadoDesconto_Validating);
			this.componValorRateadoDesconto.GotFocusHandler = new System.EventHandler(this.cpoValorRateadoDesconto_GotFocus);
			// Apportioned freight.
			this.componValorRateadoFrete = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorRateadoFrete.Name = "ValorRateadoFrete";
			this.componValorRateadoFrete.SourceName = "ValorRateadoFrete";
			this.componValorRateadoFrete.Container = this.componBrabevexFrm;
			this.componValorRateadoFrete.Required = false;
			this.componValorRateadoFrete.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorRateadoFrete.LabelControl = this.lblValorRateadoFrete;
			this.componValorRateadoFrete.EKControl = this.cpoValorRateadoFrete;
			this.componValorRateadoFrete.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorRateadoFrete_Validating);
			this.componValorRateadoFrete.GotFocusHandler = new System.EventHandler(this.cpoValorRateadoFrete_GotFocus);
			// Apportioned expenses.
			this.componValorRateadoDespesas = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorRateadoDespesas.Name = "ValorRateadoDespesas";
			this.componValorRateadoDespesas.SourceName = "ValorRateadoDespesas";
			this.componValorRateadoDespesas.Container = this.componBrabevexFrm;
			this.componValorRateadoDespesas.Required = false;
			this.componValorRateadoDespesas.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorRateadoDespesas.LabelControl = this.lblValorRateadoDespesas;
			this.componValorRateadoDespesas.EKControl = this.cpoValorRateadoDespesas;
			this.componValorRateadoDespesas.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorRateadoDespesas_Validating);
			this.componValorRateadoDespesas.GotFocusHandler = new System.EventHandler(this.cpoValorRateadoDespesas_GotFocus);
			// Apportioned packaging, the last field in tab order (TabIndex 33).
			this.componValorRateadoEmbalagem = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorRateadoEmbalagem.Name = "ValorRateadoEmbalagem";
			this.componValorRateadoEmbalagem.SourceName = "ValorRateadoEmbalagem";
			this.componValorRateadoEmbalagem.Container = this.componBrabevexFrm;
			this.componValorRateadoEmbalagem.Required = false;
			this.componValorRateadoEmbalagem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorRateadoEmbalagem.LabelControl = this.lblValorRateadoEmbalagem;
			this.componValorRateadoEmbalagem.EKControl = this.cpoValorRateadoEmbalagem;
			this.componValorRateadoEmbalagem.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorRateadoEmbalagem_Validating);
			this.componValorRateadoEmbalagem.GotFocusHandler = new System.EventHandler(this.cpoValorRateadoEmbalagem_GotFocus);
			// Links the container back to this form once every component is configured.
			this.componBrabevexFrm.Form = this;
			// The hidden parent invoice reference becomes the form's description line.
			this.componBrabevexFrm.DescLineCompons[0] = this.componNFSItem;
			// The hidden auto-number becomes the primary key; no visible field takes part in the
			// key.
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			// The container's own search provider names SelNotaFiscalSaida with its own form
			// identifier string; unlike the field lookups, its form class and caption arguments
			// are empty.
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:3810", "");
			// Registers the identifier string, FORM_VERSION, the title (the same text
			// InitializeComponent put in Text) and the full entity type name, with a final false.
			this.componBrabevexFrm.SetComplInfo("5184", FORM_VERSION, "Produto da Nota Fiscal", "PelsaZa.SGE.Entidade.ItemNFSProduto", false);
			// Called last, after every component and the container's key, description line and
			// search provider are set.
			SetFormHandlers();
		}

		/// <summary>
		/// Forwards focus to the component with the original sender and arguments; each GotFocus
		/// handler in this class does only this.
		/// </summary>
		public void cpoMaterialItem_GotFocus(object sender, System.EventArgs e)
		{
			this.componMaterialItem.GotFocus(sender, e);
		}

		/// <summary>
		/// Validate receives the text box's raw text. Any exception it throws is caught and turned
		/// into e.Cancel = true, which in Windows Forms keeps focus in the box. Each Validating
		/// handler in this class follows this pattern.
		/// </summary>
		public void cpoMaterialItem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The material code is the typed text; the lookup against the material entity
				// happens inside the component.
				this.componMaterialItem.Validate(this.cpoMaterialItem.Text);
			}
			catch
			{
				// The exception itself is discarded, so only the cancelled focus change remains.
				e.Cancel = true;
			}
		}

		public void cpoDescricaoMaterial_GotFocus(object sender, System.EventArgs e)
		{
			this.componDescricaoMaterial.GotFocus(sender, e);
		}

		/// <summary>
		/// Free text goes through the same catch-and-cancel path, though this field has no lookup.
		/// </summary>
		public void cpoDescricaoMaterial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componDescricaoMaterial.Validate(this.cpoDescricaoMaterial.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoQuantidade_GotFocus(object sender, System.EventArgs e)
		{
			this.componQuantidade.GotFocus(sender, e);
		}

		/// <summary>
		/// Like the unit price handler, this one adds a recalculation inside the same try.
		/// </summary>
		public void cpoQuantidade_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Validation comes first, so CalcularValorTotal reads the quantity just accepted.
				this.componQuantidade.Validate(this.cpoQuantidade.Text);
				// The total is recomputed only when componQuantidade reports ValueChanged, so
				// tabbing through without editing keeps a typed total. For example, quantity 4 and
				// unit price 2.50 write 10.00.
				if (this.componQuantidade.ValueChanged)
					CalcularValorTotal();
			}
			catch
			{
				// Also reached when CalcularValorTotal throws, because it runs inside the same
				// try; the quantity box then keeps focus.
				e.Cancel = true;
			}
		}

		public void cpoUnidadeItem_GotFocus(object sender, System.EventArgs e)
		{
			this.componUnidadeItem.GotFocus(sender, e);
		}

		/// <summary>
		/// The unit is optional, yet an exception from Validate still cancels the focus change.
		/// </summary>
		public void cpoUnidadeItem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componUnidadeItem.Validate(this.cpoUnidadeItem.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValorUnitario_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorUnitario.GotFocus(sender, e);
		}

		/// <summary>
		/// Mirrors the quantity handler for the unit price.
		/// </summary>
		public void cpoValorUnitario_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The unit price is accepted before the product is formed.
				this.componValorUnitario.Validate(this.cpoValorUnitario.Text);
				// A changed price, for example 3.00 with quantity 2, writes a total of 6.00.
				if (this.componValorUnitario.ValueChanged)
					CalcularValorTotal();
			}
			catch
			{
				// Also catches failures from CalcularValorTotal, keeping focus on the price box.
				e.Cancel = true;
			}
		}

		public void cpoValorTotal_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorTotal.GotFocus(sender, e);
		}

		/// <summary>
		/// A typed total is validated but starts no recalculation and does not change quantity or
		/// price.
		/// </summary>
		public void cpoValorTotal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componValorTotal.Validate(this.cpoValorTotal.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoCFOPItem_GotFocus(object sender, System.EventArgs e)
		{
			this.componCFOPItem.GotFocus(sender, e);
		}

		/// <summary>
		/// The CFOP code text is validated by its lookup component.
		/// </summary>
		public void cpoCFOPItem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componCFOPItem.Validate(this.cpoCFOPItem.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoClassificacaoFiscalItem_GotFocus(object sender, System.EventArgs e)
		{
			this.componClassificacaoFiscalItem.GotFocus(sender, e);
		}

		/// <summary>
		/// The fiscal classification code is validated by its lookup component.
		/// </summary>
		public void cpoClassificacaoFiscalItem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componClassificacaoFiscalItem.Validate(this.cpoClassificacaoFiscalItem.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoAlmoxarifadoMovimentacao_GotFocus(object sender, System.EventArgs e)
		{
			this.componAlmoxarifadoMovimentacao.GotFocus(sender, e);
		}

		/// <summary>
		/// The warehouse code is validated by its lookup component.
		/// </summary>
		public void cpoAlmoxarifadoMovimentacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componAlmoxarifadoMovimentacao.Validate(this.cpoAlmoxarifadoMovimentacao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoDataEntrega_GotFocus(object sender, System.EventArgs e)
		{
			this.componDataEntrega.GotFocus(sender, e);
		}

		/// <summary>
		/// The date arrives as text and is parsed inside the component; an unparseable value
		/// surfaces here as a cancelled focus change.
		/// </summary>
		public void cpoDataEntrega_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componDataEntrega.Validate(this.cpoDataEntrega.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoSituacaoTributariaItemA_GotFocus(object sender, System.EventArgs e)
		{
			this.componSituacaoTributariaItemA.GotFocus(sender, e);
		}

		/// <summary>
		/// Tax situation A is validated on its own; B is not touched.
		/// </summary>
		public void cpoSituacaoTributariaItemA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componSituacaoTributariaItemA.Validate(this.cpoSituacaoTributariaItemA.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoSituacaoTributariaItemB_GotFocus(object sender, System.EventArgs e)
		{
			this.componSituacaoTributariaItemB.GotFocus(sender, e);
		}

		/// <summary>
		/// Tax situation B is validated on its own.
		/// </summary>
		public void cpoSituacaoTributariaItemB_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componSituacaoTributariaItemB.Validate(this.cpoSituacaoTributariaItemB.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoBaseCalculoICMS_GotFocus(object sender, System.EventArgs e)
		{
			this.componBaseCalculoICMS.GotFocus(sender, e);
		}

		/// <summary>
		/// The ICMS base is validated without updating the ICMS value.
		/// </summary>
		public void cpoBaseCalculoICMS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componBaseCalculoICMS.Validate(this.cpoBaseCalculoICMS.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoAliquotaICMS_GotFocus(object sender, System.EventArgs e)
		{
			this.componAliquotaICMS.GotFocus(sender, e);
		}

		/// <summary>
		/// The ICMS rate is validated by its percent component; no ICMS amount is recomputed.
		/// </summary>
		public void cpoAliquotaICMS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componAliquotaICMS.Validate(this.cpoAliquotaICMS.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValorICMS_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorICMS.GotFocus(sender, e);
		}

		/// <summary>
		/// The ICMS value is accepted as typed.
		/// </summary>
		public void cpoValorICMS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componValorICMS.Validate(this.cpoValorICMS.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValorICMSDesonerado_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorICMSDesonerado.GotFocus(sender, e);
		}

		/// <summary>
		/// The ICMS desonerado value is accepted as typed.
		/// </summary>
		public void cpoValorICMSDesonerado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componValorICMSDesonerado.Validate(this.cpoValorICMSDesonerado.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoSituacaoTributariaIPI_GotFocus(object sender, System.EventArgs e)
		{
			this.componSituacaoTributariaIPI.GotFocus(sender, e);
		}

		/// <summary>
		/// The IPI tax situation code is validated by its lookup component.
		/// </summary>
		public void cpoSituacaoTributariaIPI_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componSituacaoTributariaIPI.Validate(this.cpoSituacaoTributariaIPI.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoAliquotaIPI_GotFocus(object sender, System.EventArgs e)
		{
			this.componAliquotaIPI.GotFocus(sender, e);
		}

		/// <summary>
		/// The IPI rate is validated without touching the IPI value.
		/// </summary>
		public void cpoAliquotaIPI_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componAliquotaIPI.Validate(this.cpoAliquotaIPI.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValorIPI_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorIPI.GotFocus(sender, e);
		}

		/// <summary>
		/// The IPI value is accepted as typed.
		/// </summary>
		public void cpoValorIPI_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componValorIPI.Validate(this.cpoValorIPI.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoSituacaoTributariaPIS_GotFocus(object sender, System.EventArgs e)
		{
			this.componSituacaoTributariaPIS.GotFocus(sender, e);
		}

		/// <summary>
		/// The PIS tax situation code is validated by its lookup component.
		/// </summary>
		public void cpoSituacaoTributariaPIS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componSituacaoTributariaPIS.Validate(this.cpoSituacaoTributariaPIS.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoAliquotaPIS_GotFocus(object sender, System.EventArgs e)
		{
			this.componAliquotaPIS.GotFocus(sender, e);
		}

		/// <summary>
		/// The PIS rate is validated without recomputing the PIS value.
		/// </summary>
		public void cpoAliquotaPIS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componAliquotaPIS.Validate(this.cpoAliquotaPIS.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoBaseCalculoPIS_GotFocus(object sender, System.EventArgs e)
		{
			this.componBaseCalculoPIS.GotFocus(sender, e);
		}

		/// <summary>
		/// The PIS base is validated independently of the total.
		/// </summary>
		public void cpoBaseCalculoPIS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componBaseCalculoPIS.Validate(this.cpoBaseCalculoPIS.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValorPIS_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorPIS.GotFocus(sender, e);
		}

		/// <summary>
		/// The PIS value is accepted as typed.
		/// </summary>
		public void cpoValorPIS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componValorPIS.Validate(this.cpoValorPIS.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoSituacaoTributariaCOFINS_GotFocus(object sender, System.EventArgs e)
		{
			this.componSituacaoTributariaCOFINS.GotFocus(sender, e);
		}

		/// <summary>
		/// The COFINS tax situation code is validated by its lookup component.
		/// </summary>
		public void cpoSituacaoTributariaCOFINS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componSituacaoTributariaCOFINS.Validate(this.cpoSituacaoTributariaCOFINS.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoAliquotaCOFINS_GotFocus(object sender, System.EventArgs e)
		{
			this.componAliquotaCOFINS.GotFocus(sender, e);
		}

		/// <summary>
		/// The COFINS rate is validated without recomputing the COFINS value.
		/// </summary>
		public void cpoAliquotaCOFINS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componAliquotaCOFINS.Validate(this.cpoAliquotaCOFINS.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoBaseCalculoCOFINS_GotFocus(object sender, System.EventArgs e)
		{
			this.componBaseCalculoCOFINS.GotFocus(sender, e);
		}

		/// <summary>
		/// The COFINS base is validated independently of the total.
		/// </summary>
		public void cpoBaseCalculoCOFINS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componBaseCalculoCOFINS.Validate(this.cpoBaseCalculoCOFINS.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValorCOFINS_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorCOFINS.GotFocus(sender, e);
		}

		/// <summary>
		/// The COFINS value is accepted as typed.
		/// </summary>
		public void cpoValorCOFINS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componValorCOFINS.Validate(this.cpoValorCOFINS.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPercentualDesconto_GotFocus(object sender, System.EventArgs e)
		{
			this.componPercentualDesconto.GotFocus(sender, e);
		}

		/// <summary>
		/// The discount percentage is validated, but the total is not recalculated.
		/// </summary>
		public void cpoPercentualDesconto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componPercentualDesconto.Validate(this.cpoPercentualDesconto.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValorDescontoComercial_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorDescontoComercial.GotFocus(sender, e);
		}

		/// <summary>
		/// The commercial discount value is accepted as typed.
		/// </summary>
		public void cpoValorDescontoComercial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componValorDescontoComercial.Validate(this.cpoValorDescontoComercial.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValorRateadoDesconto_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorRateadoDesconto.GotFocus(sender, e);
		}

		/// <summary>
		/// The apportioned discount is accepted as typed.
		/// </summary>
		public void cpoValorRateadoDesconto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componValorRateadoDesconto.Validate(this.cpoValorRateadoDesconto.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValorRateadoFrete_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorRateadoFrete.GotFocus(sender, e);
		}

		/// <summary>
		/// The apportioned freight is accepted as typed.
		/// </summary>
		public void cpoValorRateadoFrete_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componValorRateadoFrete.Validate(this.cpoValorRateadoFrete.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValorRateadoDespesas_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorRateadoDespesas.GotFocus(sender, e);
		}

		/// <summary>
		/// The apportioned expenses are accepted as typed.
		/// </summary>
		public void cpoValorRateadoDespesas_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componValorRateadoDespesas.Validate(this.cpoValorRateadoDespesas.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValorRateadoEmbalagem_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorRateadoEmbalagem.GotFocus(sender, e);
		}

		/// <summary>
		/// The apportioned packaging is accepted as typed.
		/// </summary>
		public void cpoValorRateadoEmbalagem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componValorRateadoEmbalagem.Validate(this.cpoValorRateadoEmbalagem.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>The line's total: quantity x unit price.</summary>
		private void CalcularValorTotal()
		{
			// Both factors are read as decimals from their components, so the product keeps full
			// precision before rounding. For example, 3 x 1.255 = 3.765, stored as 3.76, because
			// Math.Round on a decimal uses round-half-to-even: a midpoint goes to the even last
			// digit.
			decimal total = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componQuantidade)
				* PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componValorUnitario);
			// Hands a decimal, not text, to the total's Validate. If it throws, the exception
			// reaches the calling Validating handler's catch and cancels that field's focus
			// change.
			componValorTotal.Validate(Math.Round(total, 2));
		}
	}
}
