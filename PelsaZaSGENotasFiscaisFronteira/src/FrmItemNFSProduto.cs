/*
 * Builds the entry screen for one product line of an outgoing invoice, then binds each on-screen
 * box to a field component that names the line property it reads and writes. Construction runs in
 * a fixed order. InitializeComponent creates and positions the controls. The form is then sized
 * and skinned from the thread's presentation settings. Last, ConfigureComponentHandler creates the
 * field components, hands them those controls and registers them with the inherited form
 * component. Controle, Rotulo, Lupa and Campo hold the settings repeated for every control or
 * field, and the quantity and unit-price validation handlers keep the line total in step with
 * those two inputs.
 */
using System;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>A product line of the output invoice (grid "Produtos" of FrmNotaFiscalSaidaPedido, frm:1606), saved with the invoice; its "ST" boxes are bound to the line's substitution base and value, the ones the screen totals.</summary>
	public class FrmItemNFSProduto : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Version string passed, together with the form code and title, to SetComplInfo at the end
		/// of ConfigureComponentHandler.
		/// </summary>
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Hidden, required auto-number key of the line; it is registered as the form's first
		/// primary-key component and has no control on the screen.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componAtendimentoItem;
		private Brabevex.Client.Component.Atomics.BrabevexNum componAlmoxarifadoMovimentacao;
		private Brabevex.Client.Component.Atomics.BrabevexNum componBaseCalculoCOFINS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componBaseCalculoICMS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componBaseCalculoPIS;
		/// <summary>
		/// Shown in the box captioned Base Calculo ST, but its SourceName is redirected to
		/// BaseCalculoSubstituicao, so it edits the same property as componBaseCalculoSubstituicao.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componBaseCalculoST;
		private Brabevex.Client.Component.Atomics.BrabevexNum componBaseCalculoSubstituicao;
		private Brabevex.Client.Component.Atomics.BrabevexNum componPedidoOrigem;
		private Brabevex.Client.Component.Atomics.BrabevexNum componPesoBrutoTotal;
		private Brabevex.Client.Component.Atomics.BrabevexNum componPesoBrutoUnitario;
		private Brabevex.Client.Component.Atomics.BrabevexNum componPesoLiquidoTotal;
		private Brabevex.Client.Component.Atomics.BrabevexNum componPesoLiquidoUnitario;
		private Brabevex.Client.Component.Atomics.BrabevexNum componQuantTotalVolumes;
		private Brabevex.Client.Component.Atomics.BrabevexNum componQuantidade;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorCOFINS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorComissaoCoordenador;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorComissaoVendedor;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorDescontoComercial;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorFcpDestino;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorICMS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorICMSDesonerado;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorIPI;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorIcmsDestino;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorIcmsRemetente;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorPIS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorRateadoDesconto;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorRateadoDespesas;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorRateadoEmbalagem;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorRateadoFrete;
		/// <summary>
		/// Shown in the box captioned Valor ST, but its SourceName is redirected to
		/// ValorSubstituicaoTributaria, so it edits the same property as
		/// componValorSubstituicaoTributaria.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorST;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorSubstituicaoTributaria;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorTotal;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorUnitario;
		private Brabevex.Client.Component.Atomics.BrabevexNum componVarianteItem;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componAliquotaCOFINS;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componAliquotaICMS;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componAliquotaIPI;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componAliquotaPIS;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componPercentualComissaoCoordenador;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componPercentualComissaoVendedor;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componPercentualDesoneracao;
		private Brabevex.Client.Component.Atomics.BrabevexText componDescricaoMaterial;
		/// <summary>
		/// Key fields: each holds a code typed in a text box, resolves it against a server entity,
		/// and has a lookup button and a PF label beside the box.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCFOPItem;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componClassificacaoFiscalItem;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componContaContabil;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componMaterialItem;
		/// <summary>
		/// Hidden, required reference to the invoice that owns this line, resolved on the server to
		/// the NotaFiscalSaida entity; like componAutoId it has no visible control.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFSItem;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componSituacaoTributariaItemB;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componSituacaoTributariaItemA;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componSituacaoTributariaPIS;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componSituacaoTributariaCOFINS;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componUnidadeItem;
		/// <summary>
		/// Lookup buttons built by Lupa; each becomes the SearchControl of the key field with the
		/// matching name.
		/// </summary>
		private System.Windows.Forms.Button btnCFOPItem;
		private System.Windows.Forms.Button btnClassificacaoFiscalItem;
		private System.Windows.Forms.Button btnContaContabil;
		private System.Windows.Forms.Button btnMaterialItem;
		private System.Windows.Forms.Button btnSituacaoTributariaItemB;
		private System.Windows.Forms.Button btnSituacaoTributariaItemA;
		private System.Windows.Forms.Button btnSituacaoTributariaPIS;
		private System.Windows.Forms.Button btnSituacaoTributariaCOFINS;
		private System.Windows.Forms.Button btnUnidadeItem;
		/// <summary>
		/// The only check box on the form; it carries its own caption, so its field is created with
		/// no separate label.
		/// </summary>
		private System.Windows.Forms.CheckBox cpoAtendimentoItem;
		private System.Windows.Forms.Label lblAliquotaCOFINS;
		private System.Windows.Forms.Label lblAliquotaICMS;
		private System.Windows.Forms.Label lblAliquotaIPI;
		private System.Windows.Forms.Label lblAliquotaPIS;
		private System.Windows.Forms.Label lblAlmoxarifadoMovimentacao;
		private System.Windows.Forms.Label lblBaseCalculoCOFINS;
		private System.Windows.Forms.Label lblBaseCalculoICMS;
		private System.Windows.Forms.Label lblBaseCalculoPIS;
		private System.Windows.Forms.Label lblBaseCalculoST;
		private System.Windows.Forms.Label lblBaseCalculoSubstituicao;
		private System.Windows.Forms.Label lblCFOPItem;
		/// <summary>
		/// Labels ending in PF sit to the right of a key box and are handed to that field as its
		/// PFControl; InitializeComponent creates them with empty text.
		/// </summary>
		private System.Windows.Forms.Label lblCFOPItemPF;
		private System.Windows.Forms.Label lblClassificacaoFiscalItem;
		private System.Windows.Forms.Label lblClassificacaoFiscalItemPF;
		private System.Windows.Forms.Label lblContaContabil;
		private System.Windows.Forms.Label lblContaContabilPF;
		private System.Windows.Forms.Label lblDescricaoMaterial;
		private System.Windows.Forms.Label lblMaterialItem;
		private System.Windows.Forms.Label lblMaterialItemPF;
		private System.Windows.Forms.Label lblPedidoOrigem;
		private System.Windows.Forms.Label lblPercentualComissaoCoordenador;
		private System.Windows.Forms.Label lblPercentualComissaoVendedor;
		private System.Windows.Forms.Label lblPercentualDesoneracao;
		private System.Windows.Forms.Label lblPesoBrutoTotal;
		private System.Windows.Forms.Label lblPesoBrutoUnitario;
		private System.Windows.Forms.Label lblPesoLiquidoTotal;
		private System.Windows.Forms.Label lblPesoLiquidoUnitario;
		private System.Windows.Forms.Label lblQuantTotalVolumes;
		private System.Windows.Forms.Label lblQuantidade;
		private System.Windows.Forms.Label lblSituacaoTributariaItemB;
		private System.Windows.Forms.Label lblSituacaoTributariaItemBPF;
		private System.Windows.Forms.Label lblSituacaoTributariaItemA;
		private System.Windows.Forms.Label lblSituacaoTributariaItemAPF;
		private System.Windows.Forms.Label lblSituacaoTributariaPIS;
		private System.Windows.Forms.Label lblSituacaoTributariaPISPF;
		private System.Windows.Forms.Label lblSituacaoTributariaCOFINS;
		private System.Windows.Forms.Label lblSituacaoTributariaCOFINSPF;
		private System.Windows.Forms.Label lblUnidadeItem;
		private System.Windows.Forms.Label lblUnidadeItemPF;
		private System.Windows.Forms.Label lblValorCOFINS;
		private System.Windows.Forms.Label lblValorComissaoCoordenador;
		private System.Windows.Forms.Label lblValorComissaoVendedor;
		private System.Windows.Forms.Label lblValorDescontoComercial;
		private System.Windows.Forms.Label lblValorFcpDestino;
		private System.Windows.Forms.Label lblValorICMS;
		private System.Windows.Forms.Label lblValorICMSDesonerado;
		private System.Windows.Forms.Label lblValorIPI;
		private System.Windows.Forms.Label lblValorIcmsDestino;
		private System.Windows.Forms.Label lblValorIcmsRemetente;
		private System.Windows.Forms.Label lblValorPIS;
		private System.Windows.Forms.Label lblValorRateadoDesconto;
		private System.Windows.Forms.Label lblValorRateadoDespesas;
		private System.Windows.Forms.Label lblValorRateadoEmbalagem;
		private System.Windows.Forms.Label lblValorRateadoFrete;
		private System.Windows.Forms.Label lblValorST;
		private System.Windows.Forms.Label lblValorSubstituicaoTributaria;
		private System.Windows.Forms.Label lblValorTotal;
		private System.Windows.Forms.Label lblValorUnitario;
		private System.Windows.Forms.Label lblVarianteItem;
		/// <summary>
		/// Scrollable panel holding every control; the form's own Controls collection gets only
		/// this panel. It sits at (10, 112) with size 793 x 520, while the rows reach y 1044 (the
		/// last box at 1023 plus its height of 21), so the lower rows are reached by scrolling.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		/// <summary>
		/// Each text box becomes the EKControl of the field with the matching name; their TabIndex
		/// values, together with the check box at 48, run 1 through 51 in layout order.
		/// </summary>
		private System.Windows.Forms.TextBox cpoAliquotaCOFINS;
		private System.Windows.Forms.TextBox cpoAliquotaICMS;
		private System.Windows.Forms.TextBox cpoAliquotaIPI;
		private System.Windows.Forms.TextBox cpoAliquotaPIS;
		private System.Windows.Forms.TextBox cpoAlmoxarifadoMovimentacao;
		private System.Windows.Forms.TextBox cpoBaseCalculoCOFINS;
		private System.Windows.Forms.TextBox cpoBaseCalculoICMS;
		private System.Windows.Forms.TextBox cpoBaseCalculoPIS;
		private System.Windows.Forms.TextBox cpoBaseCalculoST;
		private System.Windows.Forms.TextBox cpoBaseCalculoSubstituicao;
		private System.Windows.Forms.TextBox cpoCFOPItem;
		private System.Windows.Forms.TextBox cpoClassificacaoFiscalItem;
		private System.Windows.Forms.TextBox cpoContaContabil;
		private System.Windows.Forms.TextBox cpoDescricaoMaterial;
		private System.Windows.Forms.TextBox cpoMaterialItem;
		private System.Windows.Forms.TextBox cpoPedidoOrigem;
		private System.Windows.Forms.TextBox cpoPercentualComissaoCoordenador;
		private System.Windows.Forms.TextBox cpoPercentualComissaoVendedor;
		private System.Windows.Forms.TextBox cpoPercentualDesoneracao;
		private System.Windows.Forms.TextBox cpoPesoBrutoTotal;
		private System.Windows.Forms.TextBox cpoPesoBrutoUnitario;
		private System.Windows.Forms.TextBox cpoPesoLiquidoTotal;
		private System.Windows.Forms.TextBox cpoPesoLiquidoUnitario;
		private System.Windows.Forms.TextBox cpoQuantTotalVolumes;
		private System.Windows.Forms.TextBox cpoQuantidade;
		private System.Windows.Forms.TextBox cpoSituacaoTributariaItemB;
		private System.Windows.Forms.TextBox cpoSituacaoTributariaItemA;
		private System.Windows.Forms.TextBox cpoSituacaoTributariaPIS;
		private System.Windows.Forms.TextBox cpoSituacaoTributariaCOFINS;
		private System.Windows.Forms.TextBox cpoUnidadeItem;
		private System.Windows.Forms.TextBox cpoValorCOFINS;
		private System.Windows.Forms.TextBox cpoValorComissaoCoordenador;
		private System.Windows.Forms.TextBox cpoValorComissaoVendedor;
		private System.Windows.Forms.TextBox cpoValorDescontoComercial;
		private System.Windows.Forms.TextBox cpoValorFcpDestino;
		private System.Windows.Forms.TextBox cpoValorICMS;
		private System.Windows.Forms.TextBox cpoValorICMSDesonerado;
		private System.Windows.Forms.TextBox cpoValorIPI;
		private System.Windows.Forms.TextBox cpoValorIcmsDestino;
		private System.Windows.Forms.TextBox cpoValorIcmsRemetente;
		private System.Windows.Forms.TextBox cpoValorPIS;
		private System.Windows.Forms.TextBox cpoValorRateadoDesconto;
		private System.Windows.Forms.TextBox cpoValorRateadoDespesas;
		private System.Windows.Forms.TextBox cpoValorRateadoEmbalagem;
		private System.Windows.Forms.TextBox cpoValorRateadoFrete;
		private System.Windows.Forms.TextBox cpoValorST;
		private System.Windows.Forms.TextBox cpoValorSubstituicaoTributaria;
		private System.Windows.Forms.TextBox cpoValorTotal;
		private System.Windows.Forms.TextBox cpoValorUnitario;
		private System.Windows.Forms.TextBox cpoVarianteItem;

		/// <summary>
		/// The thread's presentation settings supply the form's width, height, skin and the image
		/// list that Lupa uses.
		/// </summary>
		public FrmItemNFSProduto(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// Must come first: ConfigureComponentHandler only assigns controls, so every control
			// has to exist before it runs.
			InitializeComponent();
			// Set here because InitializeComponent sizes only the inner panel, never the form
			// itself.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			// Runs after sizing and skinning, once every label, box and button it refers to has
			// been created.
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Places controls in two columns at x 10 and x 400, with rows 40 pixels apart starting at
		/// y 8. Each caption label sits 15 pixels above its box. Key boxes are 110 wide, and the
		/// lookup button goes 2 pixels to their right (10 + 110 + 2 = 122, 400 + 110 + 2 = 512).
		/// The PF label then follows at 146 or 536 and 2 pixels lower. Layout is suspended during
		/// creation, and ResumeLayout(false) does not force an immediate layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.lblMaterialItem = Rotulo("lblMaterialItem", "Material Item", 10, 8, 360);
			this.cpoMaterialItem = Controle(new System.Windows.Forms.TextBox(), "cpoMaterialItem", 10, 23, 110, 21, 1);
			this.btnMaterialItem = Lupa("btnMaterialItem", 122, 23);
			this.lblMaterialItemPF = Rotulo("lblMaterialItemPF", "", 146, 25, 230);
			this.lblDescricaoMaterial = Rotulo("lblDescricaoMaterial", "Descricao Material", 400, 8, 360);
			this.cpoDescricaoMaterial = Controle(new System.Windows.Forms.TextBox(), "cpoDescricaoMaterial", 400, 23, 340, 21, 2);
			this.lblCFOPItem = Rotulo("lblCFOPItem", "CFOPItem", 10, 48, 360);
			this.cpoCFOPItem = Controle(new System.Windows.Forms.TextBox(), "cpoCFOPItem", 10, 63, 110, 21, 3);
			this.btnCFOPItem = Lupa("btnCFOPItem", 122, 63);
			this.lblCFOPItemPF = Rotulo("lblCFOPItemPF", "", 146, 65, 230);
			this.lblUnidadeItem = Rotulo("lblUnidadeItem", "Unidade Item", 400, 48, 360);
			this.cpoUnidadeItem = Controle(new System.Windows.Forms.TextBox(), "cpoUnidadeItem", 400, 63, 110, 21, 4);
			this.btnUnidadeItem = Lupa("btnUnidadeItem", 512, 63);
			this.lblUnidadeItemPF = Rotulo("lblUnidadeItemPF", "", 536, 65, 230);
			this.lblQuantidade = Rotulo("lblQuantidade", "Quantidade", 10, 88, 360);
			this.cpoQuantidade = Controle(new System.Windows.Forms.TextBox(), "cpoQuantidade", 10, 103, 110, 21, 5);
			this.lblValorUnitario = Rotulo("lblValorUnitario", "Valor Unitario", 400, 88, 360);
			this.cpoValorUnitario = Controle(new System.Windows.Forms.TextBox(), "cpoValorUnitario", 400, 103, 110, 21, 6);
			this.lblValorTotal = Rotulo("lblValorTotal", "Valor Total", 10, 128, 360);
			this.cpoValorTotal = Controle(new System.Windows.Forms.TextBox(), "cpoValorTotal", 10, 143, 110, 21, 7);
			this.lblBaseCalculoICMS = Rotulo("lblBaseCalculoICMS", "Base Calculo ICMS", 400, 128, 360);
			this.cpoBaseCalculoICMS = Controle(new System.Windows.Forms.TextBox(), "cpoBaseCalculoICMS", 400, 143, 110, 21, 8);
			this.lblAliquotaICMS = Rotulo("lblAliquotaICMS", "Aliquota ICMS", 10, 168, 360);
			this.cpoAliquotaICMS = Controle(new System.Windows.Forms.TextBox(), "cpoAliquotaICMS", 10, 183, 110, 21, 9);
			this.lblValorICMS = Rotulo("lblValorICMS", "Valor ICMS", 400, 168, 360);
			this.cpoValorICMS = Controle(new System.Windows.Forms.TextBox(), "cpoValorICMS", 400, 183, 110, 21, 10);
			this.lblAliquotaIPI = Rotulo("lblAliquotaIPI", "Aliquota IPI", 10, 208, 360);
			this.cpoAliquotaIPI = Controle(new System.Windows.Forms.TextBox(), "cpoAliquotaIPI", 10, 223, 110, 21, 11);
			this.lblValorIPI = Rotulo("lblValorIPI", "Valor IPI", 400, 208, 360);
			this.cpoValorIPI = Controle(new System.Windows.Forms.TextBox(), "cpoValorIPI", 400, 223, 110, 21, 12);
			this.lblBaseCalculoPIS = Rotulo("lblBaseCalculoPIS", "Base Calculo PIS", 10, 248, 360);
			this.cpoBaseCalculoPIS = Controle(new System.Windows.Forms.TextBox(), "cpoBaseCalculoPIS", 10, 263, 110, 21, 13);
			this.lblAliquotaPIS = Rotulo("lblAliquotaPIS", "Aliquota PIS", 400, 248, 360);
			this.cpoAliquotaPIS = Controle(new System.Windows.Forms.TextBox(), "cpoAliquotaPIS", 400, 263, 110, 21, 14);
			this.lblValorPIS = Rotulo("lblValorPIS", "Valor PIS", 10, 288, 360);
			this.cpoValorPIS = Controle(new System.Windows.Forms.TextBox(), "cpoValorPIS", 10, 303, 110, 21, 15);
			this.lblBaseCalculoCOFINS = Rotulo("lblBaseCalculoCOFINS", "Base Calculo COFINS", 400, 288, 360);
			this.cpoBaseCalculoCOFINS = Controle(new System.Windows.Forms.TextBox(), "cpoBaseCalculoCOFINS", 400, 303, 110, 21, 16);
			this.lblAliquotaCOFINS = Rotulo("lblAliquotaCOFINS", "Aliquota COFINS", 10, 328, 360);
			this.cpoAliquotaCOFINS = Controle(new System.Windows.Forms.TextBox(), "cpoAliquotaCOFINS", 10, 343, 110, 21, 17);
			this.lblValorCOFINS = Rotulo("lblValorCOFINS", "Valor COFINS", 400, 328, 360);
			this.cpoValorCOFINS = Controle(new System.Windows.Forms.TextBox(), "cpoValorCOFINS", 400, 343, 110, 21, 18);
			this.lblBaseCalculoSubstituicao = Rotulo("lblBaseCalculoSubstituicao", "Base Calculo Substituicao", 10, 368, 360);
			this.cpoBaseCalculoSubstituicao = Controle(new System.Windows.Forms.TextBox(), "cpoBaseCalculoSubstituicao", 10, 383, 110, 21, 19);
			this.lblValorSubstituicaoTributaria = Rotulo("lblValorSubstituicaoTributaria", "Valor Substituicao Tributaria", 400, 368, 360);
			this.cpoValorSubstituicaoTributaria = Controle(new System.Windows.Forms.TextBox(), "cpoValorSubstituicaoTributaria", 400, 383, 110, 21, 20);
			this.lblValorDescontoComercial = Rotulo("lblValorDescontoComercial", "Valor Desconto Comercial", 10, 408, 360);
			this.cpoValorDescontoComercial = Controle(new System.Windows.Forms.TextBox(), "cpoValorDescontoComercial", 10, 423, 110, 21, 21);
			this.lblValorICMSDesonerado = Rotulo("lblValorICMSDesonerado", "Valor ICMSDesonerado", 400, 408, 360);
			this.cpoValorICMSDesonerado = Controle(new System.Windows.Forms.TextBox(), "cpoValorICMSDesonerado", 400, 423, 110, 21, 22);
			this.lblValorRateadoFrete = Rotulo("lblValorRateadoFrete", "Valor Rateado Frete", 10, 448, 360);
			this.cpoValorRateadoFrete = Controle(new System.Windows.Forms.TextBox(), "cpoValorRateadoFrete", 10, 463, 110, 21, 23);
			this.lblValorRateadoDespesas = Rotulo("lblValorRateadoDespesas", "Valor Rateado Despesas", 400, 448, 360);
			this.cpoValorRateadoDespesas = Controle(new System.Windows.Forms.TextBox(), "cpoValorRateadoDespesas", 400, 463, 110, 21, 24);
			this.lblValorRateadoDesconto = Rotulo("lblValorRateadoDesconto", "Valor Rateado Desconto", 10, 488, 360);
			this.cpoValorRateadoDesconto = Controle(new System.Windows.Forms.TextBox(), "cpoValorRateadoDesconto", 10, 503, 110, 21, 25);
			this.lblPercentualComissaoVendedor = Rotulo("lblPercentualComissaoVendedor", "Percentual Comissao Vendedor", 400, 488, 360);
			this.cpoPercentualComissaoVendedor = Controle(new System.Windows.Forms.TextBox(), "cpoPercentualComissaoVendedor", 400, 503, 110, 21, 26);
			this.lblClassificacaoFiscalItem = Rotulo("lblClassificacaoFiscalItem", "Classificacao Fiscal Item", 10, 528, 360);
			this.cpoClassificacaoFiscalItem = Controle(new System.Windows.Forms.TextBox(), "cpoClassificacaoFiscalItem", 10, 543, 110, 21, 27);
			this.btnClassificacaoFiscalItem = Lupa("btnClassificacaoFiscalItem", 122, 543);
			this.lblClassificacaoFiscalItemPF = Rotulo("lblClassificacaoFiscalItemPF", "", 146, 545, 230);
			this.lblSituacaoTributariaItemB = Rotulo("lblSituacaoTributariaItemB", "Situacao Tributaria Item B", 400, 528, 360);
			this.cpoSituacaoTributariaItemB = Controle(new System.Windows.Forms.TextBox(), "cpoSituacaoTributariaItemB", 400, 543, 110, 21, 28);
			this.btnSituacaoTributariaItemB = Lupa("btnSituacaoTributariaItemB", 512, 543);
			this.lblSituacaoTributariaItemBPF = Rotulo("lblSituacaoTributariaItemBPF", "", 536, 545, 230);
			this.lblContaContabil = Rotulo("lblContaContabil", "Conta Contabil", 10, 568, 360);
			this.cpoContaContabil = Controle(new System.Windows.Forms.TextBox(), "cpoContaContabil", 10, 583, 110, 21, 29);
			this.btnContaContabil = Lupa("btnContaContabil", 122, 583);
			this.lblContaContabilPF = Rotulo("lblContaContabilPF", "", 146, 585, 230);
			this.lblVarianteItem = Rotulo("lblVarianteItem", "Variante Item", 400, 568, 360);
			this.cpoVarianteItem = Controle(new System.Windows.Forms.TextBox(), "cpoVarianteItem", 400, 583, 110, 21, 30);
			this.lblPedidoOrigem = Rotulo("lblPedidoOrigem", "Pedido Origem", 10, 608, 360);
			this.cpoPedidoOrigem = Controle(new System.Windows.Forms.TextBox(), "cpoPedidoOrigem", 10, 623, 110, 21, 31);
			this.lblAlmoxarifadoMovimentacao = Rotulo("lblAlmoxarifadoMovimentacao", "Almoxarifado Movimentacao", 400, 608, 360);
			this.cpoAlmoxarifadoMovimentacao = Controle(new System.Windows.Forms.TextBox(), "cpoAlmoxarifadoMovimentacao", 400, 623, 110, 21, 32);
			this.lblPercentualComissaoCoordenador = Rotulo("lblPercentualComissaoCoordenador", "Percentual Comissao Coordenador", 10, 648, 360);
			this.cpoPercentualComissaoCoordenador = Controle(new System.Windows.Forms.TextBox(), "cpoPercentualComissaoCoordenador", 10, 663, 110, 21, 33);
			this.lblValorComissaoVendedor = Rotulo("lblValorComissaoVendedor", "Valor Comissao Vendedor", 400, 648, 360);
			this.cpoValorComissaoVendedor = Controle(new System.Windows.Forms.TextBox(), "cpoValorComissaoVendedor", 400, 663, 110, 21, 34);
			this.lblValorComissaoCoordenador = Rotulo("lblValorComissaoCoordenador", "Valor Comissao Coordenador", 10, 688, 360);
			this.cpoValorComissaoCoordenador = Controle(new System.Windows.Forms.TextBox(), "cpoValorComissaoCoordenador", 10, 703, 110, 21, 35);
			this.lblValorRateadoEmbalagem = Rotulo("lblValorRateadoEmbalagem", "Valor Rateado Embalagem", 400, 688, 360);
			this.cpoValorRateadoEmbalagem = Controle(new System.Windows.Forms.TextBox(), "cpoValorRateadoEmbalagem", 400, 703, 110, 21, 36);
			this.lblPesoBrutoUnitario = Rotulo("lblPesoBrutoUnitario", "Peso Bruto Unitario", 10, 728, 360);
			this.cpoPesoBrutoUnitario = Controle(new System.Windows.Forms.TextBox(), "cpoPesoBrutoUnitario", 10, 743, 110, 21, 37);
			this.lblPesoLiquidoUnitario = Rotulo("lblPesoLiquidoUnitario", "Peso Liquido Unitario", 400, 728, 360);
			this.cpoPesoLiquidoUnitario = Controle(new System.Windows.Forms.TextBox(), "cpoPesoLiquidoUnitario", 400, 743, 110, 21, 38);
			this.lblPesoBrutoTotal = Rotulo("lblPesoBrutoTotal", "Peso Bruto Total", 10, 768, 360);
			this.cpoPesoBrutoTotal = Controle(new System.Windows.Forms.TextBox(), "cpoPesoBrutoTotal", 10, 783, 110, 21, 39);
			this.lblPesoLiquidoTotal = Rotulo("lblPesoLiquidoTotal", "Peso Liquido Total", 400, 768, 360);
			this.cpoPesoLiquidoTotal = Controle(new System.Windows.Forms.TextBox(), "cpoPesoLiquidoTotal", 400, 783, 110, 21, 40);
			this.lblQuantTotalVolumes = Rotulo("lblQuantTotalVolumes", "Quant Total Volumes", 10, 808, 360);
			this.cpoQuantTotalVolumes = Controle(new System.Windows.Forms.TextBox(), "cpoQuantTotalVolumes", 10, 823, 110, 21, 41);
			this.lblBaseCalculoST = Rotulo("lblBaseCalculoST", "Base Calculo ST", 400, 808, 360);
			this.cpoBaseCalculoST = Controle(new System.Windows.Forms.TextBox(), "cpoBaseCalculoST", 400, 823, 110, 21, 42);
			this.lblValorST = Rotulo("lblValorST", "Valor ST", 10, 848, 360);
			this.cpoValorST = Controle(new System.Windows.Forms.TextBox(), "cpoValorST", 10, 863, 110, 21, 43);
			this.lblValorIcmsRemetente = Rotulo("lblValorIcmsRemetente", "Valor Icms Remetente", 400, 848, 360);
			this.cpoValorIcmsRemetente = Controle(new System.Windows.Forms.TextBox(), "cpoValorIcmsRemetente", 400, 863, 110, 21, 44);
			this.lblValorIcmsDestino = Rotulo("lblValorIcmsDestino", "Valor Icms Destino", 10, 888, 360);
			this.cpoValorIcmsDestino = Controle(new System.Windows.Forms.TextBox(), "cpoValorIcmsDestino", 10, 903, 110, 21, 45);
			this.lblValorFcpDestino = Rotulo("lblValorFcpDestino", "Valor Fcp Destino", 400, 888, 360);
			this.cpoValorFcpDestino = Controle(new System.Windows.Forms.TextBox(), "cpoValorFcpDestino", 400, 903, 110, 21, 46);
			this.lblPercentualDesoneracao = Rotulo("lblPercentualDesoneracao", "Percentual Desoneracao", 10, 928, 360);
			this.cpoPercentualDesoneracao = Controle(new System.Windows.Forms.TextBox(), "cpoPercentualDesoneracao", 10, 943, 110, 21, 47);
			this.cpoAtendimentoItem = Controle(new System.Windows.Forms.CheckBox(), "cpoAtendimentoItem", 400, 943, 300, 21, 48);
			this.cpoAtendimentoItem.Text = "Atendimento Item";
			this.lblSituacaoTributariaItemA = Rotulo("lblSituacaoTributariaItemA", "Situacao Tributaria Item A", 10, 968, 360);
			this.cpoSituacaoTributariaItemA = Controle(new System.Windows.Forms.TextBox(), "cpoSituacaoTributariaItemA", 10, 983, 110, 21, 49);
			this.btnSituacaoTributariaItemA = Lupa("btnSituacaoTributariaItemA", 122, 983);
			this.lblSituacaoTributariaItemAPF = Rotulo("lblSituacaoTributariaItemAPF", "", 146, 985, 230);
			this.lblSituacaoTributariaPIS = Rotulo("lblSituacaoTributariaPIS", "Situacao Tributaria PIS", 400, 968, 360);
			this.cpoSituacaoTributariaPIS = Controle(new System.Windows.Forms.TextBox(), "cpoSituacaoTributariaPIS", 400, 983, 110, 21, 50);
			this.btnSituacaoTributariaPIS = Lupa("btnSituacaoTributariaPIS", 512, 983);
			this.lblSituacaoTributariaPISPF = Rotulo("lblSituacaoTributariaPISPF", "", 536, 985, 230);
			this.lblSituacaoTributariaCOFINS = Rotulo("lblSituacaoTributariaCOFINS", "Situacao Tributaria COFINS", 10, 1008, 360);
			this.cpoSituacaoTributariaCOFINS = Controle(new System.Windows.Forms.TextBox(), "cpoSituacaoTributariaCOFINS", 10, 1023, 110, 21, 51);
			this.btnSituacaoTributariaCOFINS = Lupa("btnSituacaoTributariaCOFINS", 122, 1023);
			this.lblSituacaoTributariaCOFINSPF = Rotulo("lblSituacaoTributariaCOFINSPF", "", 146, 1025, 230);
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 520);
			this.cpoBrabevexRoot.AutoScroll = true;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblMaterialItem, this.cpoMaterialItem, this.btnMaterialItem, this.lblMaterialItemPF, this.lblDescricaoMaterial, this.cpoDescricaoMaterial, this.lblCFOPItem, this.cpoCFOPItem, this.btnCFOPItem, this.lblCFOPItemPF, this.lblUnidadeItem, this.cpoUnidadeItem, this.btnUnidadeItem, this.lblUnidadeItemPF, this.lblQuantidade, this.cpoQuantidade, this.lblValorUnitario, this.cpoValorUnitario, this.lblValorTotal, this.cpoValorTotal, this.lblBaseCalculoICMS, this.cpoBaseCalculoICMS, this.lblAliquotaICMS, this.cpoAliquotaICMS, this.lblValorICMS, this.cpoValorICMS, this.lblAliquotaIPI, this.cpoAliquotaIPI, this.lblValorIPI, this.cpoValorIPI, this.lblBaseCalculoPIS, this.cpoBaseCalculoPIS, this.lblAliquotaPIS, this.cpoAliquotaPIS, this.lblValorPIS, this.cpoValorPIS, this.lblBaseCalculoCOFINS, this.cpoBaseCalculoCOFINS, this.lblAliquotaCOFINS, this.cpoAliquotaCOFINS, this.lblValorCOFINS, this.cpoValorCOFINS, this.lblBaseCalculoSubstituicao, this.cpoBaseCalculoSubstituicao, this.lblValorSubstituicaoTributaria, this.cpoValorSubstituicaoTributaria, this.lblValorDescontoComercial, this.cpoValorDescontoComercial, this.lblValorICMSDesonerado, this.cpoValorICMSDesonerado, this.lblValorRateadoFrete, this.cpoValorRateadoFrete, this.lblValorRateadoDespesas, this.cpoValorRateadoDespesas, this.lblValorRateadoDesconto, this.cpoValorRateadoDesconto, this.lblPercentualComissaoVendedor, this.cpoPercentualComissaoVendedor, this.lblClassificacaoFiscalItem, this.cpoClassificacaoFiscalItem, this.btnClassificacaoFiscalItem, this.lblClassificacaoFiscalItemPF, this.lblSituacaoTributariaItemB, this.cpoSituacaoTributariaItemB, this.btnSituacaoTributariaItemB, this.lblSituacaoTributariaItemBPF, this.lblContaContabil, this.cpoContaContabil, this.btnContaContabil, this.lblContaContabilPF, this.lblVarianteItem, this.cpoVarianteItem, this.lblPedidoOrigem, this.cpoPedidoOrigem, this.lblAlmoxarifadoMovimentacao, this.cpoAlmoxarifadoMovimentacao, this.lblPercentualComissaoCoordenador, this.cpoPercentualComissaoCoordenador, this.lblValorComissaoVendedor, this.cpoValorComissaoVendedor, this.lblValorComissaoCoordenador, this.cpoValorComissaoCoordenador, this.lblValorRateadoEmbalagem, this.cpoValorRateadoEmbalagem, this.lblPesoBrutoUnitario, this.cpoPesoBrutoUnitario, this.lblPesoLiquidoUnitario, this.cpoPesoLiquidoUnitario, this.lblPesoBrutoTotal, this.cpoPesoBrutoTotal, this.lblPesoLiquidoTotal, this.cpoPesoLiquidoTotal, this.lblQuantTotalVolumes, this.cpoQuantTotalVolumes, this.lblBaseCalculoST, this.cpoBaseCalculoST, this.lblValorST, this.cpoValorST, this.lblValorIcmsRemetente, this.cpoValorIcmsRemetente, this.lblValorIcmsDestino, this.cpoValorIcmsDestino, this.lblValorFcpDestino, this.cpoValorFcpDestino, this.lblPercentualDesoneracao, this.cpoPercentualDesoneracao, this.cpoAtendimentoItem, this.lblSituacaoTributariaItemA, this.cpoSituacaoTributariaItemA, this.btnSituacaoTributariaItemA, this.lblSituacaoTributariaItemAPF, this.lblSituacaoTributariaPIS, this.cpoSituacaoTributariaPIS, this.btnSituacaoTributariaPIS, this.lblSituacaoTributariaPISPF, this.lblSituacaoTributariaCOFINS, this.cpoSituacaoTributariaCOFINS, this.btnSituacaoTributariaCOFINS, this.lblSituacaoTributariaCOFINSPF });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmItemNFSProduto";
			this.Text = "Item de Produto da Nota Fiscal";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Creates one field component per bound property and points it at its box, its caption
		/// label and, for key fields, its lookup button, PF label and providers. Only AutoId,
		/// NFSItem, MaterialItem, Quantidade and ValorUnitario are marked required; every other
		/// field is optional.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// Built by hand rather than through Campo because it has no box or caption label; it
			// gets none of Campo's label or default-value handling.
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;

			// Also built by hand: hidden and required, with no control.
			this.componNFSItem = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componNFSItem.Name = "NFSItem";
			this.componNFSItem.SourceName = "NFSItem";
			this.componNFSItem.Container = this.componBrabevexFrm;
			this.componNFSItem.Required = true;
			this.componNFSItem.Visible = false;
			// The client-side value is held as an auto-number key, and the ServerProvider on the
			// next line resolves it to the owning NotaFiscalSaida.
			this.componNFSItem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			this.componNFSItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");

			// Required, and also the form's description-line component, set in DescLineCompons[0]
			// further down.
			this.componMaterialItem = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "MaterialItem", this.lblMaterialItem, true);
			this.componMaterialItem.EKControl = this.cpoMaterialItem;
			// ClientProviders[0] names the primitive type the key is held as on the client, with
			// its argument string. ServerProvider names the entity that the key resolves to on the
			// server.
			this.componMaterialItem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8", "");
			this.componMaterialItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Material", "", "");
			this.componMaterialItem.PFControl = this.lblMaterialItemPF;
			this.componMaterialItem.SearchControl = this.btnMaterialItem;
			// SearchProvider names the selection form paired with the lookup button;
			// ExpandProvider names a second form for the same entity.
			this.componMaterialItem.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "", "frm:1236", "Produto");
			this.componMaterialItem.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmMaterial", "", "frm:1236", "Produto");

			// Plain text, not a key, so it has no server provider, lookup button or PF label.
			this.componDescricaoMaterial = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "DescricaoMaterial", this.lblDescricaoMaterial, false);
			this.componDescricaoMaterial.EKControl = this.cpoDescricaoMaterial;
			this.componDescricaoMaterial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,255", "");

			// Optional key field for the item's CFOP, resolved to the CFOp entity and paired with
			// the CFOp selection form.
			this.componCFOPItem = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "CFOPItem", this.lblCFOPItem, false);
			this.componCFOPItem.EKControl = this.cpoCFOPItem;
			this.componCFOPItem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			this.componCFOPItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CFOp", "", "");
			this.componCFOPItem.PFControl = this.lblCFOPItemPF;
			this.componCFOPItem.SearchControl = this.btnCFOPItem;
			this.componCFOPItem.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelCFOp", "", "CFOp");
			this.componCFOPItem.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmCFOp", "", "frm:1578", "CFOP");

			// Optional key field for the unit, resolved to the Unidade entity.
			this.componUnidadeItem = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "UnidadeItem", this.lblUnidadeItem, false);
			this.componUnidadeItem.EKControl = this.cpoUnidadeItem;
			this.componUnidadeItem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,5", "");
			this.componUnidadeItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Unidade", "", "");
			this.componUnidadeItem.PFControl = this.lblUnidadeItemPF;
			this.componUnidadeItem.SearchControl = this.btnUnidadeItem;
			this.componUnidadeItem.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmUnidade", "PelsaZa.SGE.Fronteira", "SelUnidade", "", "frm:415", "Unidade");
			this.componUnidadeItem.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmUnidade", "PelsaZa.SGE.Fronteira", "FrmUnidade", "", "frm:415", "Unidade");

			// Required; its Validating handler recomputes ValorTotal whenever the quantity
			// changes.
			this.componQuantidade = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "Quantidade", this.lblQuantidade, true);
			this.componQuantidade.EKControl = this.cpoQuantidade;
			this.componQuantidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,13,4", "");
			// The handler is attached through the component's ValidatingHandler property, not
			// directly to the text box's event.
			this.componQuantidade.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoQuantidade_Validating);

			// Required; it shares the recalculation path with quantity, so a change to either one
			// refreshes the total.
			this.componValorUnitario = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorUnitario", this.lblValorUnitario, true);
			this.componValorUnitario.EKControl = this.cpoValorUnitario;
			this.componValorUnitario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorUnitario.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorUnitario_Validating);

			// Optional and without a handler of its own. CalcularTotal overwrites it whenever
			// quantity or unit price changes, so a value typed here lasts only until the next
			// change to either input.
			this.componValorTotal = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorTotal", this.lblValorTotal, false);
			this.componValorTotal.EKControl = this.cpoValorTotal;
			this.componValorTotal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// The ICMS, IPI, PIS and COFINS bases, rates and values below are stored as entered;
			// this form computes none of them. Rates use the percent component, and bases and
			// values use the numeric one with a currency primitive.
			this.componBaseCalculoICMS = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "BaseCalculoICMS", this.lblBaseCalculoICMS, false);
			this.componBaseCalculoICMS.EKControl = this.cpoBaseCalculoICMS;
			this.componBaseCalculoICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			this.componAliquotaICMS = Campo(new Brabevex.Client.Component.Atomics.BrabevexPercent(), "AliquotaICMS", this.lblAliquotaICMS, false);
			this.componAliquotaICMS.EKControl = this.cpoAliquotaICMS;
			this.componAliquotaICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

			this.componValorICMS = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorICMS", this.lblValorICMS, false);
			this.componValorICMS.EKControl = this.cpoValorICMS;
			this.componValorICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			this.componAliquotaIPI = Campo(new Brabevex.Client.Component.Atomics.BrabevexPercent(), "AliquotaIPI", this.lblAliquotaIPI, false);
			this.componAliquotaIPI.EKControl = this.cpoAliquotaIPI;
			this.componAliquotaIPI.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

			this.componValorIPI = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorIPI", this.lblValorIPI, false);
			this.componValorIPI.EKControl = this.cpoValorIPI;
			this.componValorIPI.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			this.componBaseCalculoPIS = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "BaseCalculoPIS", this.lblBaseCalculoPIS, false);
			this.componBaseCalculoPIS.EKControl = this.cpoBaseCalculoPIS;
			this.componBaseCalculoPIS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			this.componAliquotaPIS = Campo(new Brabevex.Client.Component.Atomics.BrabevexPercent(), "AliquotaPIS", this.lblAliquotaPIS, false);
			this.componAliquotaPIS.EKControl = this.cpoAliquotaPIS;
			this.componAliquotaPIS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

			this.componValorPIS = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorPIS", this.lblValorPIS, false);
			this.componValorPIS.EKControl = this.cpoValorPIS;
			this.componValorPIS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			this.componBaseCalculoCOFINS = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "BaseCalculoCOFINS", this.lblBaseCalculoCOFINS, false);
			this.componBaseCalculoCOFINS.EKControl = this.cpoBaseCalculoCOFINS;
			this.componBaseCalculoCOFINS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			this.componAliquotaCOFINS = Campo(new Brabevex.Client.Component.Atomics.BrabevexPercent(), "AliquotaCOFINS", this.lblAliquotaCOFINS, false);
			this.componAliquotaCOFINS.EKControl = this.cpoAliquotaCOFINS;
			this.componAliquotaCOFINS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

			this.componValorCOFINS = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorCOFINS", this.lblValorCOFINS, false);
			this.componValorCOFINS.EKControl = this.cpoValorCOFINS;
			this.componValorCOFINS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// Substitution base; componBaseCalculoST is bound to this same source property further
			// down.
			this.componBaseCalculoSubstituicao = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "BaseCalculoSubstituicao", this.lblBaseCalculoSubstituicao, false);
			this.componBaseCalculoSubstituicao.EKControl = this.cpoBaseCalculoSubstituicao;
			this.componBaseCalculoSubstituicao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// Substitution value; componValorST is bound to this same source property further
			// down.
			this.componValorSubstituicaoTributaria = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorSubstituicaoTributaria", this.lblValorSubstituicaoTributaria, false);
			this.componValorSubstituicaoTributaria.EKControl = this.cpoValorSubstituicaoTributaria;
			this.componValorSubstituicaoTributaria.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// From here to ValorRateadoEmbalagem, the discount, exempted ICMS, apportioned amounts
			// and commission fields are plain optional numbers with no lookup or calculation here.
			this.componValorDescontoComercial = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorDescontoComercial", this.lblValorDescontoComercial, false);
			this.componValorDescontoComercial.EKControl = this.cpoValorDescontoComercial;
			this.componValorDescontoComercial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			this.componValorICMSDesonerado = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorICMSDesonerado", this.lblValorICMSDesonerado, false);
			this.componValorICMSDesonerado.EKControl = this.cpoValorICMSDesonerado;
			this.componValorICMSDesonerado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			this.componValorRateadoFrete = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorRateadoFrete", this.lblValorRateadoFrete, false);
			this.componValorRateadoFrete.EKControl = this.cpoValorRateadoFrete;
			this.componValorRateadoFrete.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			this.componValorRateadoDespesas = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorRateadoDespesas", this.lblValorRateadoDespesas, false);
			this.componValorRateadoDespesas.EKControl = this.cpoValorRateadoDespesas;
			this.componValorRateadoDespesas.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			this.componValorRateadoDesconto = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorRateadoDesconto", this.lblValorRateadoDesconto, false);
			this.componValorRateadoDesconto.EKControl = this.cpoValorRateadoDesconto;
			this.componValorRateadoDesconto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			this.componPercentualComissaoVendedor = Campo(new Brabevex.Client.Component.Atomics.BrabevexPercent(), "PercentualComissaoVendedor", this.lblPercentualComissaoVendedor, false);
			this.componPercentualComissaoVendedor.EKControl = this.cpoPercentualComissaoVendedor;
			this.componPercentualComissaoVendedor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

			// Key held on the client as a string and resolved to the ClassificacaoFiscal entity.
			this.componClassificacaoFiscalItem = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "ClassificacaoFiscalItem", this.lblClassificacaoFiscalItem, false);
			this.componClassificacaoFiscalItem.EKControl = this.cpoClassificacaoFiscalItem;
			this.componClassificacaoFiscalItem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,8", "");
			this.componClassificacaoFiscalItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ClassificacaoFiscal", "", "");
			this.componClassificacaoFiscalItem.PFControl = this.lblClassificacaoFiscalItemPF;
			this.componClassificacaoFiscalItem.SearchControl = this.btnClassificacaoFiscalItem;
			this.componClassificacaoFiscalItem.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmClassificacaoFiscal", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelClassificacaoFiscal", "", "Classificação Fiscal");
			this.componClassificacaoFiscalItem.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmClassificacaoFiscal", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmClassificacaoFiscal", "", "Classificação Fiscal");

			// Key held as a digit string and resolved to the SituacaoTributariaB entity.
			this.componSituacaoTributariaItemB = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "SituacaoTributariaItemB", this.lblSituacaoTributariaItemB, false);
			this.componSituacaoTributariaItemB.EKControl = this.cpoSituacaoTributariaItemB;
			this.componSituacaoTributariaItemB.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
			this.componSituacaoTributariaItemB.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaB", "", "");
			this.componSituacaoTributariaItemB.PFControl = this.lblSituacaoTributariaItemBPF;
			this.componSituacaoTributariaItemB.SearchControl = this.btnSituacaoTributariaItemB;
			this.componSituacaoTributariaItemB.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoTributariaB", "PelsaZa.SGE.Vendas.Fronteira", "SelSituacaoTributariaB", "", "Situação Tributária B");
			this.componSituacaoTributariaItemB.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoTributariaB", "PelsaZa.SGE.Vendas.Fronteira", "FrmSituacaoTributariaB", "", "", "Situação Tributária B");

			// Situation A, PIS and COFINS keys are each held as a string and resolved to the
			// entity of the matching name.
			this.componSituacaoTributariaItemA = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "SituacaoTributariaItemA", this.lblSituacaoTributariaItemA, false);
			this.componSituacaoTributariaItemA.EKControl = this.cpoSituacaoTributariaItemA;
			this.componSituacaoTributariaItemA.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componSituacaoTributariaItemA.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaA", "", "");
			this.componSituacaoTributariaItemA.PFControl = this.lblSituacaoTributariaItemAPF;
			this.componSituacaoTributariaItemA.SearchControl = this.btnSituacaoTributariaItemA;
			this.componSituacaoTributariaItemA.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoTributariaA", "PelsaZa.SGE.Vendas.Fronteira", "SelSituacaoTributariaA", "", "", "Situação Tributária A");
			this.componSituacaoTributariaItemA.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoTributariaA", "PelsaZa.SGE.Vendas.Fronteira", "FrmSituacaoTributariaA", "", "", "Situação Tributária A");

			this.componSituacaoTributariaPIS = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "SituacaoTributariaPIS", this.lblSituacaoTributariaPIS, false);
			this.componSituacaoTributariaPIS.EKControl = this.cpoSituacaoTributariaPIS;
			this.componSituacaoTributariaPIS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componSituacaoTributariaPIS.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaPIS", "", "");
			this.componSituacaoTributariaPIS.PFControl = this.lblSituacaoTributariaPISPF;
			this.componSituacaoTributariaPIS.SearchControl = this.btnSituacaoTributariaPIS;
			this.componSituacaoTributariaPIS.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoTributariaPIS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaPIS", "", "", "Situação Tributária PIS");
			this.componSituacaoTributariaPIS.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoTributariaPIS", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmSituacaoTributariaPIS", "", "", "Situação Tributária PIS");

			this.componSituacaoTributariaCOFINS = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "SituacaoTributariaCOFINS", this.lblSituacaoTributariaCOFINS, false);
			this.componSituacaoTributariaCOFINS.EKControl = this.cpoSituacaoTributariaCOFINS;
			this.componSituacaoTributariaCOFINS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componSituacaoTributariaCOFINS.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaCOFINS", "", "");
			this.componSituacaoTributariaCOFINS.PFControl = this.lblSituacaoTributariaCOFINSPF;
			this.componSituacaoTributariaCOFINS.SearchControl = this.btnSituacaoTributariaCOFINS;
			this.componSituacaoTributariaCOFINS.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoTributariaCOFINS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaCOFINS", "", "", "Situação Tributária COFINS");
			this.componSituacaoTributariaCOFINS.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoTributariaCOFINS", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmSituacaoTributariaCOFINS", "", "", "Situação Tributária COFINS");

			// Key held as a natural number and resolved to the Conta entity.
			this.componContaContabil = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "ContaContabil", this.lblContaContabil, false);
			this.componContaContabil.EKControl = this.cpoContaContabil;
			this.componContaContabil.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componContaContabil.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Conta", "", "");
			this.componContaContabil.PFControl = this.lblContaContabilPF;
			this.componContaContabil.SearchControl = this.btnContaContabil;
			this.componContaContabil.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmConta", "PelsaZa.SGE.Fronteira", "SelConta", "", "frm:605", "Conta Débito");
			this.componContaContabil.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmConta", "PelsaZa.SGE.Fronteira", "FrmConta", "", "frm:605", "Conta Débito");

			// VarianteItem, PedidoOrigem and AlmoxarifadoMovimentacao are plain integers. They
			// have no server entity, lookup button or PF label, so this form never checks the
			// number against a record.
			this.componVarianteItem = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "VarianteItem", this.lblVarianteItem, false);
			this.componVarianteItem.EKControl = this.cpoVarianteItem;
			this.componVarianteItem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,9", "");

			this.componPedidoOrigem = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "PedidoOrigem", this.lblPedidoOrigem, false);
			this.componPedidoOrigem.EKControl = this.cpoPedidoOrigem;
			this.componPedidoOrigem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,9", "");

			this.componAlmoxarifadoMovimentacao = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "AlmoxarifadoMovimentacao", this.lblAlmoxarifadoMovimentacao, false);
			this.componAlmoxarifadoMovimentacao.EKControl = this.cpoAlmoxarifadoMovimentacao;
			this.componAlmoxarifadoMovimentacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,9", "");

			this.componPercentualComissaoCoordenador = Campo(new Brabevex.Client.Component.Atomics.BrabevexPercent(), "PercentualComissaoCoordenador", this.lblPercentualComissaoCoordenador, false);
			this.componPercentualComissaoCoordenador.EKControl = this.cpoPercentualComissaoCoordenador;
			this.componPercentualComissaoCoordenador.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

			this.componValorComissaoVendedor = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorComissaoVendedor", this.lblValorComissaoVendedor, false);
			this.componValorComissaoVendedor.EKControl = this.cpoValorComissaoVendedor;
			this.componValorComissaoVendedor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			this.componValorComissaoCoordenador = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorComissaoCoordenador", this.lblValorComissaoCoordenador, false);
			this.componValorComissaoCoordenador.EKControl = this.cpoValorComissaoCoordenador;
			this.componValorComissaoCoordenador.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			this.componValorRateadoEmbalagem = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorRateadoEmbalagem", this.lblValorRateadoEmbalagem, false);
			this.componValorRateadoEmbalagem.EKControl = this.cpoValorRateadoEmbalagem;
			this.componValorRateadoEmbalagem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// Weights and the volume count use the same numeric primitive and argument string as
			// Quantidade, and like every numeric field they get Campo's zero default.
			this.componPesoBrutoUnitario = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "PesoBrutoUnitario", this.lblPesoBrutoUnitario, false);
			this.componPesoBrutoUnitario.EKControl = this.cpoPesoBrutoUnitario;
			this.componPesoBrutoUnitario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,13,4", "");

			this.componPesoLiquidoUnitario = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "PesoLiquidoUnitario", this.lblPesoLiquidoUnitario, false);
			this.componPesoLiquidoUnitario.EKControl = this.cpoPesoLiquidoUnitario;
			this.componPesoLiquidoUnitario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,13,4", "");

			this.componPesoBrutoTotal = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "PesoBrutoTotal", this.lblPesoBrutoTotal, false);
			this.componPesoBrutoTotal.EKControl = this.cpoPesoBrutoTotal;
			this.componPesoBrutoTotal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,13,4", "");

			this.componPesoLiquidoTotal = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "PesoLiquidoTotal", this.lblPesoLiquidoTotal, false);
			this.componPesoLiquidoTotal.EKControl = this.cpoPesoLiquidoTotal;
			this.componPesoLiquidoTotal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,13,4", "");

			this.componQuantTotalVolumes = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "QuantTotalVolumes", this.lblQuantTotalVolumes, false);
			this.componQuantTotalVolumes.EKControl = this.cpoQuantTotalVolumes;
			this.componQuantTotalVolumes.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,13,4", "");

			// Campo first sets SourceName to BaseCalculoST; the redirect two lines down must stay
			// after the Campo call, or Campo's assignment would win.
			this.componBaseCalculoST = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "BaseCalculoST", this.lblBaseCalculoST, false);
			this.componBaseCalculoST.EKControl = this.cpoBaseCalculoST;
			// Both this box and cpoBaseCalculoSubstituicao now read and write the one
			// BaseCalculoSubstituicao property of the line.
			this.componBaseCalculoST.SourceName = "BaseCalculoSubstituicao";
			this.componBaseCalculoST.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// Same pattern as componBaseCalculoST: Campo sets SourceName to ValorST, and the line
			// below replaces it.
			this.componValorST = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorST", this.lblValorST, false);
			this.componValorST.EKControl = this.cpoValorST;
			// Both this box and cpoValorSubstituicaoTributaria now read and write the one
			// ValorSubstituicaoTributaria property.
			this.componValorST.SourceName = "ValorSubstituicaoTributaria";
			this.componValorST.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// ICMS sender and destination values and the FCP destination value are optional
			// currency fields with no calculation here.
			this.componValorIcmsRemetente = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorIcmsRemetente", this.lblValorIcmsRemetente, false);
			this.componValorIcmsRemetente.EKControl = this.cpoValorIcmsRemetente;
			this.componValorIcmsRemetente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			this.componValorIcmsDestino = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorIcmsDestino", this.lblValorIcmsDestino, false);
			this.componValorIcmsDestino.EKControl = this.cpoValorIcmsDestino;
			this.componValorIcmsDestino.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			this.componValorFcpDestino = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorFcpDestino", this.lblValorFcpDestino, false);
			this.componValorFcpDestino.EKControl = this.cpoValorFcpDestino;
			this.componValorFcpDestino.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			this.componPercentualDesoneracao = Campo(new Brabevex.Client.Component.Atomics.BrabevexPercent(), "PercentualDesoneracao", this.lblPercentualDesoneracao, false);
			this.componPercentualDesoneracao.EKControl = this.cpoPercentualDesoneracao;
			this.componPercentualDesoneracao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

			// The label argument is null because the check box shows its own caption; Campo then
			// leaves LabelControl unset.
			this.componAtendimentoItem = Campo(new Brabevex.Client.Component.Atomics.BrabevexBoolean(), "AtendimentoItem", null, false);
			this.componAtendimentoItem.EKControl = this.cpoAtendimentoItem;

			// Registration with the inherited form component happens only after every field above
			// has been created.
			this.componBrabevexFrm.Form = this;
			// The material field is registered as the first description-line component.
			this.componBrabevexFrm.DescLineCompons[0] = this.componMaterialItem;
			// AutoId is the first primary-key component; NFSItem is not registered as a key here.
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			// Selection form for the form component itself, named SelNotaFiscalSaida.
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:3810", "");
			// Passes the form code, FORM_VERSION, the same title as the window text, the line
			// entity's full class name and a false flag.
			this.componBrabevexFrm.SetComplInfo("1606", FORM_VERSION, "Item de Produto da Nota Fiscal", "PelsaZa.SGE.Entidade.ItemNFSProduto", false);
			// Called last, once every component is registered and configured.
			SetFormHandlers();
		}

		/// <summary>
		/// Applies name, position, size and tab order, and returns the same instance typed as T, so
		/// one call can be assigned straight to a TextBox, CheckBox, Label or Button field.
		/// </summary>
		private static T Controle<T>(T controle, string nome, int x, int y, int largura, int altura, int ordem) where T : System.Windows.Forms.Control
		{
			controle.Name = nome;
			controle.Location = new System.Drawing.Point(x, y);
			controle.Size = new System.Drawing.Size(largura, altura);
			// Labels and lookup buttons pass 0 here; only the input boxes get the sequential order
			// 1 to 51.
			controle.TabIndex = ordem;
			return controle;
		}

		/// <summary>
		/// Static helper, since a label needs nothing from the form instance.
		/// </summary>
		private static System.Windows.Forms.Label Rotulo(string nome, string texto, int x, int y, int largura)
		{
			// Height 15 matches the gap between a caption row and its box (for example y 8 for the
			// caption and y 23 for the box).
			System.Windows.Forms.Label rotulo = Controle(new System.Windows.Forms.Label(), nome, x, y, largura, 15, 0);
			// An empty text gives the PF labels, which start blank.
			rotulo.Text = texto;
			return rotulo;
		}

		/// <summary>
		/// Instance method rather than static because it reads the inherited Thread for the shared
		/// image list.
		/// </summary>
		private System.Windows.Forms.Button Lupa(string nome, int x, int y)
		{
			// 21 x 21 makes the button a square as tall as the 21-pixel text box beside it.
			System.Windows.Forms.Button botao = Controle(new System.Windows.Forms.Button(), nome, x, y, 21, 21, 0);
			botao.ImageList = Thread.Presentation.ImageList;
			// Set after ImageList, so the index picks an entry from that shared list.
			botao.ImageIndex = 12;
			// With TabStop off, tabbing moves from box to box and skips the lookup buttons.
			botao.TabStop = false;
			return botao;
		}

		/// <summary>A field bound to the line's property of the same name.</summary>
		private T Campo<T>(T campo, string nome, System.Windows.Forms.Label rotulo, bool obrigatorio) where T : Brabevex.Client.Component.Atomics.BrabevexField
		{
			// Name and SourceName start equal. A caller that binds elsewhere must override
			// SourceName after this returns, as componBaseCalculoST and componValorST do.
			campo.Name = nome;
			campo.SourceName = nome;
			// Every field made here joins the inherited form component, which must already exist
			// when ConfigureComponentHandler runs.
			campo.Container = componBrabevexFrm;
			// Null is allowed; the check box field passes it because its caption is its own text.
			if (rotulo != null)
				campo.LabelControl = rotulo;
			// Only MaterialItem, Quantidade and ValorUnitario pass true here.
			campo.Required = obrigatorio;
			// The is test matches the numeric component and any type derived from it; each such
			// field gets a default-value handler returning 0m.
			if (campo is Brabevex.Client.Component.Atomics.BrabevexNum)
				campo.DValueHandler = delegate { return 0m; };
			// Returns the same instance typed as T, so callers can keep configuring the specific
			// component type.
			return campo;
		}

		/// <summary>The line's total: quantity times unit price.</summary>
		private void CalcularTotal()
		{
			// Both inputs are read as decimals through the shared helper, so the product is
			// computed in exact decimal arithmetic before rounding.
			decimal quantidade = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componQuantidade);
			decimal unitario = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componValorUnitario);
			// Math.Round with two digits uses the default midpoint-to-even rule: 0.5 x 0.05 =
			// 0.025 becomes 0.02, not 0.03, while 3 x 12.50 = 37.50 stays as is. The result is
			// passed to Validate as a decimal, not as text.
			componValorTotal.Validate(Math.Round(quantidade * unitario, 2));
		}

		/// <summary>
		/// Attached through componQuantidade.ValidatingHandler; it runs when the quantity box loses
		/// focus and validates.
		/// </summary>
		public void cpoQuantidade_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Parses and stores the typed text in the component. If the text is rejected with
				// an exception, control goes to the catch below.
				componQuantidade.Validate(cpoQuantidade.Text);
				// The total is recomputed only when the stored quantity actually changed, so
				// leaving the box without editing keeps whatever total is shown.
				if (componQuantidade.ValueChanged)
					CalcularTotal();
			}
			catch
			{
				// Cancelling the Validating event keeps focus in the quantity box. The exception
				// is dropped with no message here, and a failure inside CalcularTotal also ends up
				// here.
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Same pattern as the quantity handler, for the unit price; it is attached through
		/// componValorUnitario.ValidatingHandler.
		/// </summary>
		public void cpoValorUnitario_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Parses and stores the typed price; an exception skips the recalculation and goes
				// to the catch.
				componValorUnitario.Validate(cpoValorUnitario.Text);
				// Recalculates only on an actual change of price, with the same ValueChanged check
				// as the quantity handler.
				if (componValorUnitario.ValueChanged)
					CalcularTotal();
			}
			catch
			{
				// Keeps focus in the price box. As with quantity, the exception is not shown, and
				// errors from CalcularTotal also land here.
				e.Cancel = true;
			}
		}
	}
}
