/*
 * Provides the entry form for one service line of an output invoice. It builds a two-column grid
 * of captions and text boxes inside a scrolling panel, then binds each text box to a field
 * component named after a property of the line record. The constructor has a fixed order: controls
 * are created first, then the window is sized and skinned, and only then are the field components
 * created, because they keep references to those controls. Quantity and unit price have validating
 * handlers that recompute the line total, rounded to cents; every other value is kept as typed or
 * loaded. The line's key and its link to the parent invoice are hidden required fields with no
 * text box.
 */
using System;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>A service line of the output invoice (grid "Servicos" of FrmNotaFiscalSaidaPedido, frm:1609), saved with the invoice.</summary>
	public class FrmItemNFSServico : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Passed as the version argument of SetComplInfo at the end of ConfigureComponentHandler;
		/// it is the only use of this constant in the class.
		/// </summary>
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Field components stay null until ConfigureComponentHandler runs. AutoId is hidden and
		/// required, and it is registered as the form's only primary-key component.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexNum componBaseCalculoCOFINS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componBaseCalculoICMS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componBaseCalculoPIS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componBaseCalculoST;
		private Brabevex.Client.Component.Atomics.BrabevexNum componPedidoOrigem;
		private Brabevex.Client.Component.Atomics.BrabevexNum componQuantidade;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorCOFINS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorComissaoCoordenador;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorComissaoVendedor;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorDesconto;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorFcpDestino;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componPercentualDesconto;
		private Brabevex.Client.Component.Atomics.BrabevexNum componAlmoxarifadoMovimentacao;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorICMS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorISS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorIcmsDestino;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorIcmsRemetente;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorPIS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorRateadoDesconto;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorRateadoDespesas;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorST;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorTotal;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorUnitario;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componAliquotaCOFINS;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componAliquotaICMS;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componAliquotaISS;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componAliquotaPIS;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componPercentualComissaoCoordenador;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componPercentualComissaoVendedor;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCFOP;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componClassificacaoFiscal;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componContaContabil;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componMunicipioOcorrenciaFatoGerador;
		/// <summary>
		/// Hidden required reference to the parent invoice. It has no text box, caption or search
		/// button, so the user cannot edit it on this form.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFSItem;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componServicoItem;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componUnidadeItem;
		/// <summary>
		/// Search buttons, one for each lookup field. Each sits 2 px to the right of its 110 px
		/// text box (x + 112) and is set as that field's SearchControl.
		/// </summary>
		private System.Windows.Forms.Button btnCFOP;
		private System.Windows.Forms.Button btnClassificacaoFiscal;
		private System.Windows.Forms.Button btnContaContabil;
		private System.Windows.Forms.Button btnMunicipioOcorrenciaFatoGerador;
		private System.Windows.Forms.Button btnServicoItem;
		private System.Windows.Forms.Button btnUnidadeItem;
		/// <summary>
		/// Captions above each text box. The ...PF labels instead sit to the right of a lookup's
		/// button (x + 136, y + 2), start with empty text and are handed to their field as
		/// PFControl.
		/// </summary>
		private System.Windows.Forms.Label lblAliquotaCOFINS;
		private System.Windows.Forms.Label lblAliquotaICMS;
		private System.Windows.Forms.Label lblAliquotaISS;
		private System.Windows.Forms.Label lblAliquotaPIS;
		private System.Windows.Forms.Label lblBaseCalculoCOFINS;
		private System.Windows.Forms.Label lblBaseCalculoICMS;
		private System.Windows.Forms.Label lblBaseCalculoPIS;
		private System.Windows.Forms.Label lblBaseCalculoST;
		private System.Windows.Forms.Label lblCFOP;
		private System.Windows.Forms.Label lblCFOPPF;
		private System.Windows.Forms.Label lblClassificacaoFiscal;
		private System.Windows.Forms.Label lblClassificacaoFiscalPF;
		private System.Windows.Forms.Label lblContaContabil;
		private System.Windows.Forms.Label lblContaContabilPF;
		private System.Windows.Forms.Label lblMunicipioOcorrenciaFatoGerador;
		private System.Windows.Forms.Label lblMunicipioOcorrenciaFatoGeradorPF;
		private System.Windows.Forms.Label lblPedidoOrigem;
		private System.Windows.Forms.Label lblPercentualComissaoCoordenador;
		private System.Windows.Forms.Label lblPercentualComissaoVendedor;
		private System.Windows.Forms.Label lblQuantidade;
		private System.Windows.Forms.Label lblServicoItem;
		private System.Windows.Forms.Label lblServicoItemPF;
		private System.Windows.Forms.Label lblUnidadeItem;
		private System.Windows.Forms.Label lblUnidadeItemPF;
		private System.Windows.Forms.Label lblValorCOFINS;
		private System.Windows.Forms.Label lblValorComissaoCoordenador;
		private System.Windows.Forms.Label lblValorComissaoVendedor;
		private System.Windows.Forms.Label lblValorDesconto;
		private System.Windows.Forms.Label lblValorFcpDestino;
		private System.Windows.Forms.Label lblPercentualDesconto;
		private System.Windows.Forms.Label lblAlmoxarifadoMovimentacao;
		private System.Windows.Forms.Label lblValorICMS;
		private System.Windows.Forms.Label lblValorISS;
		private System.Windows.Forms.Label lblValorIcmsDestino;
		private System.Windows.Forms.Label lblValorIcmsRemetente;
		private System.Windows.Forms.Label lblValorPIS;
		private System.Windows.Forms.Label lblValorRateadoDesconto;
		private System.Windows.Forms.Label lblValorRateadoDespesas;
		private System.Windows.Forms.Label lblValorST;
		private System.Windows.Forms.Label lblValorTotal;
		private System.Windows.Forms.Label lblValorUnitario;
		/// <summary>
		/// Holds every control on the form. The rows reach y 724, past its 520 px height, so the
		/// panel scrolls vertically; the right column's PF labels end at 766, inside its 793 px
		/// width.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		/// <summary>
		/// Entry boxes, each bound through EKControl to the field component with the same suffix.
		/// </summary>
		private System.Windows.Forms.TextBox cpoAliquotaCOFINS;
		private System.Windows.Forms.TextBox cpoAliquotaICMS;
		private System.Windows.Forms.TextBox cpoAliquotaISS;
		private System.Windows.Forms.TextBox cpoAliquotaPIS;
		private System.Windows.Forms.TextBox cpoBaseCalculoCOFINS;
		private System.Windows.Forms.TextBox cpoBaseCalculoICMS;
		private System.Windows.Forms.TextBox cpoBaseCalculoPIS;
		private System.Windows.Forms.TextBox cpoBaseCalculoST;
		private System.Windows.Forms.TextBox cpoCFOP;
		private System.Windows.Forms.TextBox cpoClassificacaoFiscal;
		private System.Windows.Forms.TextBox cpoContaContabil;
		private System.Windows.Forms.TextBox cpoMunicipioOcorrenciaFatoGerador;
		private System.Windows.Forms.TextBox cpoPedidoOrigem;
		private System.Windows.Forms.TextBox cpoPercentualComissaoCoordenador;
		private System.Windows.Forms.TextBox cpoPercentualComissaoVendedor;
		private System.Windows.Forms.TextBox cpoQuantidade;
		private System.Windows.Forms.TextBox cpoServicoItem;
		private System.Windows.Forms.TextBox cpoUnidadeItem;
		private System.Windows.Forms.TextBox cpoValorCOFINS;
		private System.Windows.Forms.TextBox cpoValorComissaoCoordenador;
		private System.Windows.Forms.TextBox cpoValorComissaoVendedor;
		private System.Windows.Forms.TextBox cpoValorDesconto;
		private System.Windows.Forms.TextBox cpoValorFcpDestino;
		private System.Windows.Forms.TextBox cpoPercentualDesconto;
		private System.Windows.Forms.TextBox cpoAlmoxarifadoMovimentacao;
		private System.Windows.Forms.TextBox cpoValorICMS;
		private System.Windows.Forms.TextBox cpoValorISS;
		private System.Windows.Forms.TextBox cpoValorIcmsDestino;
		private System.Windows.Forms.TextBox cpoValorIcmsRemetente;
		private System.Windows.Forms.TextBox cpoValorPIS;
		private System.Windows.Forms.TextBox cpoValorRateadoDesconto;
		private System.Windows.Forms.TextBox cpoValorRateadoDespesas;
		private System.Windows.Forms.TextBox cpoValorST;
		private System.Windows.Forms.TextBox cpoValorTotal;
		private System.Windows.Forms.TextBox cpoValorUnitario;

		/// <summary>
		/// Every step depends on the one before it, so the three calls below must stay in this
		/// order.
		/// </summary>
		public FrmItemNFSServico(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// Must run before ConfigureComponentHandler, which stores these controls in the field
			// components and would store nulls if it ran first.
			InitializeComponent();
			// Sets the window to the width and height from the thread's presentation settings, not
			// to a size implied by the layout.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Lays out the form row by row. Each row holds two fields, the left one at x 10 and the
		/// right one at x 400. Rows are 40 px apart, with the caption at y and the box at y + 15.
		/// Tab order follows reading order from 1 to 35, left before right within a row. Captions
		/// and buttons get TabIndex 0. For example, the fourth row (y 128) holds Valor Desconto
		/// with TabIndex 7 and Aliquota ISS with 8. All controls go into cpoBrabevexRoot, which is
		/// the only control added to the form itself.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.lblServicoItem = Rotulo("lblServicoItem", "Servico Item", 10, 8, 360);
			this.cpoServicoItem = Controle(new System.Windows.Forms.TextBox(), "cpoServicoItem", 10, 23, 110, 21, 1);
			this.btnServicoItem = Lupa("btnServicoItem", 122, 23);
			this.lblServicoItemPF = Rotulo("lblServicoItemPF", "", 146, 25, 230);
			this.lblUnidadeItem = Rotulo("lblUnidadeItem", "Unidade Item", 400, 8, 360);
			this.cpoUnidadeItem = Controle(new System.Windows.Forms.TextBox(), "cpoUnidadeItem", 400, 23, 110, 21, 2);
			this.btnUnidadeItem = Lupa("btnUnidadeItem", 512, 23);
			this.lblUnidadeItemPF = Rotulo("lblUnidadeItemPF", "", 536, 25, 230);
			this.lblCFOP = Rotulo("lblCFOP", "CFOP", 10, 48, 360);
			this.cpoCFOP = Controle(new System.Windows.Forms.TextBox(), "cpoCFOP", 10, 63, 110, 21, 3);
			this.btnCFOP = Lupa("btnCFOP", 122, 63);
			this.lblCFOPPF = Rotulo("lblCFOPPF", "", 146, 65, 230);
			this.lblQuantidade = Rotulo("lblQuantidade", "Quantidade", 400, 48, 360);
			this.cpoQuantidade = Controle(new System.Windows.Forms.TextBox(), "cpoQuantidade", 400, 63, 110, 21, 4);
			this.lblValorUnitario = Rotulo("lblValorUnitario", "Valor Unitario", 10, 88, 360);
			this.cpoValorUnitario = Controle(new System.Windows.Forms.TextBox(), "cpoValorUnitario", 10, 103, 110, 21, 5);
			this.lblValorTotal = Rotulo("lblValorTotal", "Valor Total", 400, 88, 360);
			this.cpoValorTotal = Controle(new System.Windows.Forms.TextBox(), "cpoValorTotal", 400, 103, 110, 21, 6);
			this.lblValorDesconto = Rotulo("lblValorDesconto", "Valor Desconto", 10, 128, 360);
			this.cpoValorDesconto = Controle(new System.Windows.Forms.TextBox(), "cpoValorDesconto", 10, 143, 110, 21, 7);
			this.lblAliquotaISS = Rotulo("lblAliquotaISS", "Aliquota ISS", 400, 128, 360);
			this.cpoAliquotaISS = Controle(new System.Windows.Forms.TextBox(), "cpoAliquotaISS", 400, 143, 110, 21, 8);
			this.lblValorISS = Rotulo("lblValorISS", "Valor ISS", 10, 168, 360);
			this.cpoValorISS = Controle(new System.Windows.Forms.TextBox(), "cpoValorISS", 10, 183, 110, 21, 9);
			this.lblBaseCalculoICMS = Rotulo("lblBaseCalculoICMS", "Base Calculo ICMS", 400, 168, 360);
			this.cpoBaseCalculoICMS = Controle(new System.Windows.Forms.TextBox(), "cpoBaseCalculoICMS", 400, 183, 110, 21, 10);
			this.lblAliquotaICMS = Rotulo("lblAliquotaICMS", "Aliquota ICMS", 10, 208, 360);
			this.cpoAliquotaICMS = Controle(new System.Windows.Forms.TextBox(), "cpoAliquotaICMS", 10, 223, 110, 21, 11);
			this.lblValorICMS = Rotulo("lblValorICMS", "Valor ICMS", 400, 208, 360);
			this.cpoValorICMS = Controle(new System.Windows.Forms.TextBox(), "cpoValorICMS", 400, 223, 110, 21, 12);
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
			this.lblValorRateadoDespesas = Rotulo("lblValorRateadoDespesas", "Valor Rateado Despesas", 10, 368, 360);
			this.cpoValorRateadoDespesas = Controle(new System.Windows.Forms.TextBox(), "cpoValorRateadoDespesas", 10, 383, 110, 21, 19);
			this.lblValorRateadoDesconto = Rotulo("lblValorRateadoDesconto", "Valor Rateado Desconto", 400, 368, 360);
			this.cpoValorRateadoDesconto = Controle(new System.Windows.Forms.TextBox(), "cpoValorRateadoDesconto", 400, 383, 110, 21, 20);
			this.lblPercentualComissaoVendedor = Rotulo("lblPercentualComissaoVendedor", "Percentual Comissao Vendedor", 10, 408, 360);
			this.cpoPercentualComissaoVendedor = Controle(new System.Windows.Forms.TextBox(), "cpoPercentualComissaoVendedor", 10, 423, 110, 21, 21);
			this.lblClassificacaoFiscal = Rotulo("lblClassificacaoFiscal", "Classificacao Fiscal", 400, 408, 360);
			this.cpoClassificacaoFiscal = Controle(new System.Windows.Forms.TextBox(), "cpoClassificacaoFiscal", 400, 423, 110, 21, 22);
			this.btnClassificacaoFiscal = Lupa("btnClassificacaoFiscal", 512, 423);
			this.lblClassificacaoFiscalPF = Rotulo("lblClassificacaoFiscalPF", "", 536, 425, 230);
			this.lblContaContabil = Rotulo("lblContaContabil", "Conta Contabil", 10, 448, 360);
			this.cpoContaContabil = Controle(new System.Windows.Forms.TextBox(), "cpoContaContabil", 10, 463, 110, 21, 23);
			this.btnContaContabil = Lupa("btnContaContabil", 122, 463);
			this.lblContaContabilPF = Rotulo("lblContaContabilPF", "", 146, 465, 230);
			this.lblMunicipioOcorrenciaFatoGerador = Rotulo("lblMunicipioOcorrenciaFatoGerador", "Municipio Ocorrencia Fato Gerador", 400, 448, 360);
			this.cpoMunicipioOcorrenciaFatoGerador = Controle(new System.Windows.Forms.TextBox(), "cpoMunicipioOcorrenciaFatoGerador", 400, 463, 110, 21, 24);
			this.btnMunicipioOcorrenciaFatoGerador = Lupa("btnMunicipioOcorrenciaFatoGerador", 512, 463);
			this.lblMunicipioOcorrenciaFatoGeradorPF = Rotulo("lblMunicipioOcorrenciaFatoGeradorPF", "", 536, 465, 230);
			this.lblPedidoOrigem = Rotulo("lblPedidoOrigem", "Pedido Origem", 10, 488, 360);
			this.cpoPedidoOrigem = Controle(new System.Windows.Forms.TextBox(), "cpoPedidoOrigem", 10, 503, 110, 21, 25);
			this.lblPercentualComissaoCoordenador = Rotulo("lblPercentualComissaoCoordenador", "Percentual Comissao Coordenador", 400, 488, 360);
			this.cpoPercentualComissaoCoordenador = Controle(new System.Windows.Forms.TextBox(), "cpoPercentualComissaoCoordenador", 400, 503, 110, 21, 26);
			this.lblValorComissaoVendedor = Rotulo("lblValorComissaoVendedor", "Valor Comissao Vendedor", 10, 528, 360);
			this.cpoValorComissaoVendedor = Controle(new System.Windows.Forms.TextBox(), "cpoValorComissaoVendedor", 10, 543, 110, 21, 27);
			this.lblValorComissaoCoordenador = Rotulo("lblValorComissaoCoordenador", "Valor Comissao Coordenador", 400, 528, 360);
			this.cpoValorComissaoCoordenador = Controle(new System.Windows.Forms.TextBox(), "cpoValorComissaoCoordenador", 400, 543, 110, 21, 28);
			this.lblBaseCalculoST = Rotulo("lblBaseCalculoST", "Base Calculo ST", 10, 568, 360);
			this.cpoBaseCalculoST = Controle(new System.Windows.Forms.TextBox(), "cpoBaseCalculoST", 10, 583, 110, 21, 29);
			this.lblValorST = Rotulo("lblValorST", "Valor ST", 400, 568, 360);
			this.cpoValorST = Controle(new System.Windows.Forms.TextBox(), "cpoValorST", 400, 583, 110, 21, 30);
			this.lblValorIcmsRemetente = Rotulo("lblValorIcmsRemetente", "Valor Icms Remetente", 10, 608, 360);
			this.cpoValorIcmsRemetente = Controle(new System.Windows.Forms.TextBox(), "cpoValorIcmsRemetente", 10, 623, 110, 21, 31);
			this.lblValorIcmsDestino = Rotulo("lblValorIcmsDestino", "Valor Icms Destino", 400, 608, 360);
			this.cpoValorIcmsDestino = Controle(new System.Windows.Forms.TextBox(), "cpoValorIcmsDestino", 400, 623, 110, 21, 32);
			this.lblValorFcpDestino = Rotulo("lblValorFcpDestino", "Valor Fcp Destino", 10, 648, 360);
			this.cpoValorFcpDestino = Controle(new System.Windows.Forms.TextBox(), "cpoValorFcpDestino", 10, 663, 110, 21, 33);
			this.lblPercentualDesconto = Rotulo("lblPercentualDesconto", "Percentual Desconto", 400, 648, 360);
			this.cpoPercentualDesconto = Controle(new System.Windows.Forms.TextBox(), "cpoPercentualDesconto", 400, 663, 110, 21, 34);
			this.lblAlmoxarifadoMovimentacao = Rotulo("lblAlmoxarifadoMovimentacao", "Almoxarifado Movimentacao", 10, 688, 360);
			this.cpoAlmoxarifadoMovimentacao = Controle(new System.Windows.Forms.TextBox(), "cpoAlmoxarifadoMovimentacao", 10, 703, 110, 21, 35);
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 520);
			this.cpoBrabevexRoot.AutoScroll = true;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblServicoItem, this.cpoServicoItem, this.btnServicoItem, this.lblServicoItemPF, this.lblUnidadeItem, this.cpoUnidadeItem, this.btnUnidadeItem, this.lblUnidadeItemPF, this.lblCFOP, this.cpoCFOP, this.btnCFOP, this.lblCFOPPF, this.lblQuantidade, this.cpoQuantidade, this.lblValorUnitario, this.cpoValorUnitario, this.lblValorTotal, this.cpoValorTotal, this.lblValorDesconto, this.cpoValorDesconto, this.lblAliquotaISS, this.cpoAliquotaISS, this.lblValorISS, this.cpoValorISS, this.lblBaseCalculoICMS, this.cpoBaseCalculoICMS, this.lblAliquotaICMS, this.cpoAliquotaICMS, this.lblValorICMS, this.cpoValorICMS, this.lblBaseCalculoPIS, this.cpoBaseCalculoPIS, this.lblAliquotaPIS, this.cpoAliquotaPIS, this.lblValorPIS, this.cpoValorPIS, this.lblBaseCalculoCOFINS, this.cpoBaseCalculoCOFINS, this.lblAliquotaCOFINS, this.cpoAliquotaCOFINS, this.lblValorCOFINS, this.cpoValorCOFINS, this.lblValorRateadoDespesas, this.cpoValorRateadoDespesas, this.lblValorRateadoDesconto, this.cpoValorRateadoDesconto, this.lblPercentualComissaoVendedor, this.cpoPercentualComissaoVendedor, this.lblClassificacaoFiscal, this.cpoClassificacaoFiscal, this.btnClassificacaoFiscal, this.lblClassificacaoFiscalPF, this.lblContaContabil, this.cpoContaContabil, this.btnContaContabil, this.lblContaContabilPF, this.lblMunicipioOcorrenciaFatoGerador, this.cpoMunicipioOcorrenciaFatoGerador, this.btnMunicipioOcorrenciaFatoGerador, this.lblMunicipioOcorrenciaFatoGeradorPF, this.lblPedidoOrigem, this.cpoPedidoOrigem, this.lblPercentualComissaoCoordenador, this.cpoPercentualComissaoCoordenador, this.lblValorComissaoVendedor, this.cpoValorComissaoVendedor, this.lblValorComissaoCoordenador, this.cpoValorComissaoCoordenador, this.lblBaseCalculoST, this.cpoBaseCalculoST, this.lblValorST, this.cpoValorST, this.lblValorIcmsRemetente, this.cpoValorIcmsRemetente, this.lblValorIcmsDestino, this.cpoValorIcmsDestino, this.lblValorFcpDestino, this.cpoValorFcpDestino, this.lblPercentualDesconto, this.cpoPercentualDesconto, this.lblAlmoxarifadoMovimentacao, this.cpoAlmoxarifadoMovimentacao });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmItemNFSServico";
			this.Text = "Item de Serviço da Nota Fiscal";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Creates one field component per value. Each is bound to its text box and caption; a
		/// lookup is also bound to a description label, a search button and search and expand
		/// providers. Each component records its client and server providers. Five fields are
		/// required: AutoId, NFSItem, ServicoItem, Quantidade and ValorUnitario. The form-level
		/// settings at the end come after every field exists.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// AutoId and NFSItem are built by hand, not through Campo, so they get no caption and
			// no default-value handler; Visible = false keeps them off screen.
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;

			this.componNFSItem = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componNFSItem.Name = "NFSItem";
			this.componNFSItem.SourceName = "NFSItem";
			this.componNFSItem.Container = this.componBrabevexFrm;
			this.componNFSItem.Required = true;
			this.componNFSItem.Visible = false;
			// NFSItem names BrabevexAutoNum as its client type and the invoice entity
			// NotaFiscalSaida as its server type, so the line refers to its invoice by that
			// invoice's key.
			this.componNFSItem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			this.componNFSItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");

			// The line's required lookup to a standard service. It is also set as the form's
			// description component near the end of this method.
			this.componServicoItem = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "ServicoItem", this.lblServicoItem, true);
			this.componServicoItem.EKControl = this.cpoServicoItem;
			this.componServicoItem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,6", "");
			this.componServicoItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ServicoPadronizado", "", "");
			this.componServicoItem.PFControl = this.lblServicoItemPF;
			this.componServicoItem.SearchControl = this.btnServicoItem;
			// SearchProvider names the Sel... type behind the search button, and ExpandProvider
			// names the Frm... type. Every lookup below follows the same pairing.
			this.componServicoItem.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmServicoPadronizado", "PelsaZa.SGE.AutoEstoque.Fronteira", "SelServicoPadronizado", "", "Serviço");
			this.componServicoItem.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmServicoPadronizado", "PelsaZa.SGE.AutoEstoque.Fronteira", "FrmServicoPadronizado", "", "frm:3396", "Serviço");

			// UnidadeItem, CFOP, ClassificacaoFiscal, ContaContabil and
			// MunicipioOcorrenciaFatoGerador repeat the ServicoItem lookup pattern, but are
			// optional.
			this.componUnidadeItem = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "UnidadeItem", this.lblUnidadeItem, false);
			this.componUnidadeItem.EKControl = this.cpoUnidadeItem;
			this.componUnidadeItem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,5", "");
			this.componUnidadeItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Unidade", "", "");
			this.componUnidadeItem.PFControl = this.lblUnidadeItemPF;
			this.componUnidadeItem.SearchControl = this.btnUnidadeItem;
			this.componUnidadeItem.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmUnidade", "PelsaZa.SGE.Fronteira", "SelUnidade", "", "frm:415", "Unidade");
			this.componUnidadeItem.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmUnidade", "PelsaZa.SGE.Fronteira", "FrmUnidade", "", "frm:415", "Unidade");

			this.componCFOP = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "CFOP", this.lblCFOP, false);
			this.componCFOP.EKControl = this.cpoCFOP;
			this.componCFOP.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			this.componCFOP.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CFOp", "", "");
			this.componCFOP.PFControl = this.lblCFOPPF;
			this.componCFOP.SearchControl = this.btnCFOP;
			this.componCFOP.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelCFOp", "", "CFOp");
			this.componCFOP.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmCFOp", "", "frm:1578", "CFOP");

			// Quantity and unit price are the only fields with validating handlers. A change to
			// either one recomputes ValorTotal through CalcularTotal.
			this.componQuantidade = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "Quantidade", this.lblQuantidade, true);
			this.componQuantidade.EKControl = this.cpoQuantidade;
			this.componQuantidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,13,4", "");
			// The handler reads cpoQuantidade.Text directly, so it stays tied to this text box
			// even though it is registered on the component.
			this.componQuantidade.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoQuantidade_Validating);

			this.componValorUnitario = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorUnitario", this.lblValorUnitario, true);
			this.componValorUnitario.EKControl = this.cpoValorUnitario;
			this.componValorUnitario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorUnitario.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorUnitario_Validating);

			// ValorTotal has no handler of its own. A value typed here is kept until quantity or
			// unit price next reports a change, when CalcularTotal overwrites it.
			this.componValorTotal = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorTotal", this.lblValorTotal, false);
			this.componValorTotal.EKControl = this.cpoValorTotal;
			this.componValorTotal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// No code in this class links ValorDesconto with PercentualDesconto, and neither one
			// enters the total.
			this.componValorDesconto = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorDesconto", this.lblValorDesconto, false);
			this.componValorDesconto.EKControl = this.cpoValorDesconto;
			this.componValorDesconto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// Each tax has base, rate and value fields, except ISS, which has only rate and value.
			// None of them is computed here; they hold whatever is loaded or typed.
			this.componAliquotaISS = Campo(new Brabevex.Client.Component.Atomics.BrabevexPercent(), "AliquotaISS", this.lblAliquotaISS, false);
			this.componAliquotaISS.EKControl = this.cpoAliquotaISS;
			this.componAliquotaISS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

			this.componValorISS = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorISS", this.lblValorISS, false);
			this.componValorISS.EKControl = this.cpoValorISS;
			this.componValorISS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			this.componBaseCalculoICMS = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "BaseCalculoICMS", this.lblBaseCalculoICMS, false);
			this.componBaseCalculoICMS.EKControl = this.cpoBaseCalculoICMS;
			this.componBaseCalculoICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			this.componAliquotaICMS = Campo(new Brabevex.Client.Component.Atomics.BrabevexPercent(), "AliquotaICMS", this.lblAliquotaICMS, false);
			this.componAliquotaICMS.EKControl = this.cpoAliquotaICMS;
			this.componAliquotaICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

			this.componValorICMS = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorICMS", this.lblValorICMS, false);
			this.componValorICMS.EKControl = this.cpoValorICMS;
			this.componValorICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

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

			// The two apportioned values are plain optional currency fields. Because Campo gives
			// numeric fields a default, they read as 0 when left unset.
			this.componValorRateadoDespesas = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorRateadoDespesas", this.lblValorRateadoDespesas, false);
			this.componValorRateadoDespesas.EKControl = this.cpoValorRateadoDespesas;
			this.componValorRateadoDespesas.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			this.componValorRateadoDesconto = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorRateadoDesconto", this.lblValorRateadoDesconto, false);
			this.componValorRateadoDesconto.EKControl = this.cpoValorRateadoDesconto;
			this.componValorRateadoDesconto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// Commission percentages and commission values are separate fields; nothing here
			// derives one from the other.
			this.componPercentualComissaoVendedor = Campo(new Brabevex.Client.Component.Atomics.BrabevexPercent(), "PercentualComissaoVendedor", this.lblPercentualComissaoVendedor, false);
			this.componPercentualComissaoVendedor.EKControl = this.cpoPercentualComissaoVendedor;
			this.componPercentualComissaoVendedor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

			this.componClassificacaoFiscal = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "ClassificacaoFiscal", this.lblClassificacaoFiscal, false);
			this.componClassificacaoFiscal.EKControl = this.cpoClassificacaoFiscal;
			this.componClassificacaoFiscal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,8", "");
			this.componClassificacaoFiscal.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ClassificacaoFiscal", "", "");
			this.componClassificacaoFiscal.PFControl = this.lblClassificacaoFiscalPF;
			this.componClassificacaoFiscal.SearchControl = this.btnClassificacaoFiscal;
			this.componClassificacaoFiscal.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmClassificacaoFiscal", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelClassificacaoFiscal", "", "Classificação Fiscal");
			this.componClassificacaoFiscal.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmClassificacaoFiscal", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmClassificacaoFiscal", "", "Classificação Fiscal");

			this.componContaContabil = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "ContaContabil", this.lblContaContabil, false);
			this.componContaContabil.EKControl = this.cpoContaContabil;
			this.componContaContabil.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componContaContabil.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Conta", "", "");
			this.componContaContabil.PFControl = this.lblContaContabilPF;
			this.componContaContabil.SearchControl = this.btnContaContabil;
			this.componContaContabil.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmConta", "PelsaZa.SGE.Fronteira", "SelConta", "", "frm:605", "Conta Débito");
			this.componContaContabil.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmConta", "PelsaZa.SGE.Fronteira", "FrmConta", "", "frm:605", "Conta Débito");

			// The only field with three client providers, at indexes 0, 1 and 2; every other field
			// fills only index 0.
			this.componMunicipioOcorrenciaFatoGerador = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "MunicipioOcorrenciaFatoGerador", this.lblMunicipioOcorrenciaFatoGerador, false);
			this.componMunicipioOcorrenciaFatoGerador.EKControl = this.cpoMunicipioOcorrenciaFatoGerador;
			this.componMunicipioOcorrenciaFatoGerador.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componMunicipioOcorrenciaFatoGerador.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,5","");
			this.componMunicipioOcorrenciaFatoGerador.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			// Its server entity and its search and expand types come from the OfficeManager
			// namespaces, while the other lookups use the SGE ones.
			this.componMunicipioOcorrenciaFatoGerador.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", "");
			this.componMunicipioOcorrenciaFatoGerador.PFControl = this.lblMunicipioOcorrenciaFatoGeradorPF;
			this.componMunicipioOcorrenciaFatoGerador.SearchControl = this.btnMunicipioOcorrenciaFatoGerador;
			this.componMunicipioOcorrenciaFatoGerador.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","SelMunicipio","","frm:1125","Cidade");
			this.componMunicipioOcorrenciaFatoGerador.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","FrmMunicipio","","frm:1125","Cidade");

			// PedidoOrigem and AlmoxarifadoMovimentacao are numeric components with an integer
			// client provider, so Campo gives them the 0 default as well.
			this.componPedidoOrigem = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "PedidoOrigem", this.lblPedidoOrigem, false);
			this.componPedidoOrigem.EKControl = this.cpoPedidoOrigem;
			this.componPedidoOrigem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,9", "");

			this.componPercentualComissaoCoordenador = Campo(new Brabevex.Client.Component.Atomics.BrabevexPercent(), "PercentualComissaoCoordenador", this.lblPercentualComissaoCoordenador, false);
			this.componPercentualComissaoCoordenador.EKControl = this.cpoPercentualComissaoCoordenador;
			this.componPercentualComissaoCoordenador.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

			this.componValorComissaoVendedor = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorComissaoVendedor", this.lblValorComissaoVendedor, false);
			this.componValorComissaoVendedor.EKControl = this.cpoValorComissaoVendedor;
			this.componValorComissaoVendedor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			this.componValorComissaoCoordenador = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorComissaoCoordenador", this.lblValorComissaoCoordenador, false);
			this.componValorComissaoCoordenador.EKControl = this.cpoValorComissaoCoordenador;
			this.componValorComissaoCoordenador.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// The ST, interstate ICMS and FCP values are optional currency fields that nothing on
			// this form calculates.
			this.componBaseCalculoST = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "BaseCalculoST", this.lblBaseCalculoST, false);
			this.componBaseCalculoST.EKControl = this.cpoBaseCalculoST;
			this.componBaseCalculoST.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			this.componValorST = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorST", this.lblValorST, false);
			this.componValorST.EKControl = this.cpoValorST;
			this.componValorST.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			this.componValorIcmsRemetente = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorIcmsRemetente", this.lblValorIcmsRemetente, false);
			this.componValorIcmsRemetente.EKControl = this.cpoValorIcmsRemetente;
			this.componValorIcmsRemetente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			this.componValorIcmsDestino = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorIcmsDestino", this.lblValorIcmsDestino, false);
			this.componValorIcmsDestino.EKControl = this.cpoValorIcmsDestino;
			this.componValorIcmsDestino.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			this.componValorFcpDestino = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorFcpDestino", this.lblValorFcpDestino, false);
			this.componValorFcpDestino.EKControl = this.cpoValorFcpDestino;
			this.componValorFcpDestino.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			this.componPercentualDesconto = Campo(new Brabevex.Client.Component.Atomics.BrabevexPercent(), "PercentualDesconto", this.lblPercentualDesconto, false);
			this.componPercentualDesconto.EKControl = this.cpoPercentualDesconto;
			this.componPercentualDesconto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

			this.componAlmoxarifadoMovimentacao = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "AlmoxarifadoMovimentacao", this.lblAlmoxarifadoMovimentacao, false);
			this.componAlmoxarifadoMovimentacao.EKControl = this.cpoAlmoxarifadoMovimentacao;
			this.componAlmoxarifadoMovimentacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,9", "");

			// Form-level settings. The line is identified by AutoId alone and described by
			// ServicoItem; both arrays use only index 0.
			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.DescLineCompons[0] = this.componServicoItem;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:3810", "");
			// Ties the form to the line entity by its full type name and to FORM_VERSION. The
			// title passed here matches this.Text set in InitializeComponent.
			this.componBrabevexFrm.SetComplInfo("1609", FORM_VERSION, "Item de Serviço da Nota Fiscal", "PelsaZa.SGE.Entidade.ItemNFSServico", false);
			// Kept as the final step, after every field component has been attached to
			// componBrabevexFrm.
			SetFormHandlers();
		}

		/// <summary>
		/// Sets name, position, size and tab index on any control and returns the same instance
		/// typed as T, so the result can be assigned straight to a TextBox, Label or Button field.
		/// For example, Controle(new TextBox(), "cpoQuantidade", 400, 63, 110, 21, 4) gives a 110
		/// by 21 box at (400, 63) with TabIndex 4.
		/// </summary>
		private static T Controle<T>(T controle, string nome, int x, int y, int largura, int altura, int ordem) where T : System.Windows.Forms.Control
		{
			controle.Name = nome;
			controle.Location = new System.Drawing.Point(x, y);
			controle.Size = new System.Drawing.Size(largura, altura);
			controle.TabIndex = ordem;
			return controle;
		}

		private static System.Windows.Forms.Label Rotulo(string nome, string texto, int x, int y, int largura)
		{
			// Height 15 equals the gap between a caption and its box (8 to 23, 48 to 63), so each
			// caption sits right on top of its box. Width 360 keeps a left-column caption short of
			// the right column (10 + 360 = 370 < 400).
			System.Windows.Forms.Label rotulo = Controle(new System.Windows.Forms.Label(), nome, x, y, largura, 15, 0);
			rotulo.Text = texto;
			return rotulo;
		}

		private System.Windows.Forms.Button Lupa(string nome, int x, int y)
		{
			// An instance method, since the image list comes from Thread. The 21 by 21 size
			// matches the text box height, so the button lines up with its box in the row.
			System.Windows.Forms.Button botao = Controle(new System.Windows.Forms.Button(), nome, x, y, 21, 21, 0);
			botao.ImageList = Thread.Presentation.ImageList;
			botao.ImageIndex = 12;
			// Tab moves between the text boxes only; a search button can be reached by mouse only.
			botao.TabStop = false;
			return botao;
		}

		/// <summary>A field bound to the line's property of the same name.</summary>
		private T Campo<T>(T campo, string nome, System.Windows.Forms.Label rotulo, bool obrigatorio) where T : Brabevex.Client.Component.Atomics.BrabevexField
		{
			// Name and SourceName get the same string, so a component's name always equals the
			// property it binds to.
			campo.Name = nome;
			campo.SourceName = nome;
			campo.Container = componBrabevexFrm;
			// The null check lets a caller pass no caption; every call in this class passes one.
			if (rotulo != null)
				campo.LabelControl = rotulo;
			campo.Required = obrigatorio;
			// The test matches BrabevexNum and any type derived from it. For those fields the
			// default value is decimal zero. The parameterless anonymous method fits the delegate
			// type of DValueHandler whatever its parameters are.
			if (campo is Brabevex.Client.Component.Atomics.BrabevexNum)
				campo.DValueHandler = delegate { return 0m; };
			return campo;
		}

		/// <summary>The line's total: quantity times unit price.</summary>
		private void CalcularTotal()
		{
			// Both values come from the field components, not from the text boxes, so the total
			// uses what the components hold after their own Validate call.
			decimal quantidade = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componQuantidade);
			decimal unitario = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componValorUnitario);
			// Math.Round to two places uses banker's rounding by default. For example, 2.5 × 3.333
			// = 8.3325 gives 8.33; 3 × 0.005 = 0.015 gives 0.02; and 5 × 0.005 = 0.025 also gives
			// 0.02. The result goes through Validate in the same way as typed input.
			componValorTotal.Validate(Math.Round(quantidade * unitario, 2));
		}

		/// <summary>
		/// Checks the typed quantity and recomputes the total only when the component reports
		/// ValueChanged. Leaving the box with the same value therefore keeps a total that was typed
		/// by hand.
		/// </summary>
		public void cpoQuantidade_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componQuantidade.Validate(cpoQuantidade.Text);
				if (componQuantidade.ValueChanged)
					CalcularTotal();
			}
			catch
			{
				// Any exception, from the quantity or from setting the total, sets Cancel so the
				// input is rejected. The exception itself is dropped, so no message is shown from
				// here.
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Works like the quantity handler for the unit price. Both handlers call the same
		/// CalcularTotal, so the total comes out the same whichever of the two is entered first.
		/// </summary>
		public void cpoValorUnitario_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componValorUnitario.Validate(cpoValorUnitario.Text);
				if (componValorUnitario.ValueChanged)
					CalcularTotal();
			}
			catch
			{
				// Same rule as for quantity: a failure in either Validate call rejects the input.
				e.Cancel = true;
			}
		}
	}
}
