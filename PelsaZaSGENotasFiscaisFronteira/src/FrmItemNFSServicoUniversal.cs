/*
 * Builds and runs the entry form for one service line of an outgoing invoice. The form is a
 * scrolling panel of label and text-box pairs, some with a search button and a bordered
 * description label, each tied to a framework field component (the compon fields). The constructor
 * creates the WinForms controls first, then sizes and skins the form, then creates the components
 * and gives each its controls and its focus and validating handlers, so the controls must exist
 * before ConfigureComponentHandler runs. Validation that throws cancels the event, which keeps the
 * user in that box. A change to quantity or unit price recomputes the line total, rounded to two
 * decimals.
 */
using System;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Detalhe de um serviço da nota fiscal de saída (grade "Serviços" de FrmNotaFiscalSaidaUniversal, frm:5185); salvo com a nota.</summary>
	public class FrmItemNFSServicoUniversal : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Passed to SetComplInfo as the form version, together with the form number "5185".
		/// </summary>
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Only child added to the form itself; it holds every label, text box and button, and
		/// scrolls because the rows reach about y=960 while the panel is 520 high.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		/// <summary>
		/// Hidden key component, registered as the form's only primary-key component in
		/// ConfigureComponentHandler.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		/// <summary>
		/// Hidden required component naming the parent outgoing invoice; it is the form's
		/// description-line component, and the user has no text box for it.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFSItem;
		/// <summary>
		/// Required service lookup; it uses the first four controls below (label, key box, search
		/// button, description label), the same pattern every lookup field here follows.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componServicoItem;
		private System.Windows.Forms.Label lblServicoItem;
		private System.Windows.Forms.TextBox cpoServicoItem;
		private System.Windows.Forms.Label lblServicoItemPF;
		private System.Windows.Forms.Button btnServicoItem;
		/// <summary>
		/// Quantity component; a changed value triggers CalcularValorTotal from its validating
		/// handler.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componQuantidade;
		private System.Windows.Forms.Label lblQuantidade;
		private System.Windows.Forms.TextBox cpoQuantidade;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componUnidadeItem;
		private System.Windows.Forms.Label lblUnidadeItem;
		private System.Windows.Forms.TextBox cpoUnidadeItem;
		private System.Windows.Forms.Label lblUnidadeItemPF;
		private System.Windows.Forms.Button btnUnidadeItem;
		/// <summary>
		/// Unit price component; a changed value also triggers CalcularValorTotal.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorUnitario;
		private System.Windows.Forms.Label lblValorUnitario;
		private System.Windows.Forms.TextBox cpoValorUnitario;
		/// <summary>
		/// Line total; written by CalcularValorTotal through Validate(decimal) and also editable by
		/// hand through its own text box.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorTotal;
		private System.Windows.Forms.Label lblValorTotal;
		private System.Windows.Forms.TextBox cpoValorTotal;
		/// <summary>
		/// Optional fiscal-operation lookup, wired the same way as the service lookup.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCFOP;
		private System.Windows.Forms.Label lblCFOP;
		private System.Windows.Forms.TextBox cpoCFOP;
		private System.Windows.Forms.Label lblCFOPPF;
		private System.Windows.Forms.Button btnCFOP;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componClassificacaoFiscal;
		private System.Windows.Forms.Label lblClassificacaoFiscal;
		private System.Windows.Forms.TextBox cpoClassificacaoFiscal;
		private System.Windows.Forms.Label lblClassificacaoFiscalPF;
		private System.Windows.Forms.Button btnClassificacaoFiscal;
		/// <summary>
		/// Optional municipality lookup; its entity comes from a different server module than the
		/// other lookups.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componMunicipioOcorrenciaFatoGerador;
		private System.Windows.Forms.Label lblMunicipioOcorrenciaFatoGerador;
		private System.Windows.Forms.TextBox cpoMunicipioOcorrenciaFatoGerador;
		private System.Windows.Forms.Label lblMunicipioOcorrenciaFatoGeradorPF;
		private System.Windows.Forms.Button btnMunicipioOcorrenciaFatoGerador;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componSituacaoTributariaB;
		private System.Windows.Forms.Label lblSituacaoTributariaB;
		private System.Windows.Forms.TextBox cpoSituacaoTributariaB;
		private System.Windows.Forms.Label lblSituacaoTributariaBPF;
		private System.Windows.Forms.Button btnSituacaoTributariaB;
		/// <summary>
		/// ICMS base, rate and value are three independent components; the handlers below only
		/// validate each one, and CalcularValorTotal touches none of them.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componBaseCalculoICMS;
		private System.Windows.Forms.Label lblBaseCalculoICMS;
		private System.Windows.Forms.TextBox cpoBaseCalculoICMS;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componAliquotaICMS;
		private System.Windows.Forms.Label lblAliquotaICMS;
		private System.Windows.Forms.TextBox cpoAliquotaICMS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorICMS;
		private System.Windows.Forms.Label lblValorICMS;
		private System.Windows.Forms.TextBox cpoValorICMS;
		/// <summary>
		/// ISS rate and value, validated separately with no computation linking them in this class.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexPercent componAliquotaISS;
		private System.Windows.Forms.Label lblAliquotaISS;
		private System.Windows.Forms.TextBox cpoAliquotaISS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorISS;
		private System.Windows.Forms.Label lblValorISS;
		private System.Windows.Forms.TextBox cpoValorISS;
		/// <summary>
		/// Single IPI value field, with no rate or base field on this form.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorIPI;
		private System.Windows.Forms.Label lblValorIPI;
		private System.Windows.Forms.TextBox cpoValorIPI;
		/// <summary>
		/// PIS group: tax-situation lookup, rate, base and value, each validated on its own.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componSituacaoTributariaPIS;
		private System.Windows.Forms.Label lblSituacaoTributariaPIS;
		private System.Windows.Forms.TextBox cpoSituacaoTributariaPIS;
		private System.Windows.Forms.Label lblSituacaoTributariaPISPF;
		private System.Windows.Forms.Button btnSituacaoTributariaPIS;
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
		/// COFINS group, laid out and wired like the PIS group.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componSituacaoTributariaCOFINS;
		private System.Windows.Forms.Label lblSituacaoTributariaCOFINS;
		private System.Windows.Forms.TextBox cpoSituacaoTributariaCOFINS;
		private System.Windows.Forms.Label lblSituacaoTributariaCOFINSPF;
		private System.Windows.Forms.Button btnSituacaoTributariaCOFINS;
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
		/// Discount percentage and discount value are separate fields; nothing in this class
		/// derives one from the other or applies either to the total.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexPercent componPercentualDesconto;
		private System.Windows.Forms.Label lblPercentualDesconto;
		private System.Windows.Forms.TextBox cpoPercentualDesconto;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorDesconto;
		private System.Windows.Forms.Label lblValorDesconto;
		private System.Windows.Forms.TextBox cpoValorDesconto;
		/// <summary>
		/// Apportioned discount, freight, expenses and packaging values, plain currency fields
		/// validated one by one.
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
		/// Parameterless construction is not offered; the thread context supplies the presentation
		/// settings used for size, skin and the button image list.
		/// </summary>
		public FrmItemNFSServicoUniversal(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// Runs after the base constructor, so Thread is already set when the buttons read
			// Thread.Presentation.ImageList.
			InitializeComponent();
			// Overrides the form size with the presentation's configured width and height, after
			// the controls have been created.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// Skin is applied once all controls are in place inside the root panel.
			Thread.Presentation.SetSkin(this);
			// Must follow InitializeComponent: it hands the label, text box and button fields to
			// the components, and those fields would still be null if it ran first.
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Creates the controls row by row and puts them in the root panel. Rows are 48 px apart:
		/// label at y, text box at y+17, 120 wide. A second column starts at x=390. Lookup rows add
		/// a 21 px button at x=130 and a 450-wide bordered label at x=153 reaching x=603, so those
		/// rows leave the right column empty. TabIndex runs 1 to 29 in creation order, and the
		/// buttons have TabStop false so Tab moves only between text boxes. SuspendLayout and
		/// ResumeLayout(false) batch the work without forcing an immediate layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblServicoItem = new System.Windows.Forms.Label();
			this.cpoServicoItem = new System.Windows.Forms.TextBox();
			this.lblServicoItem.Name = "lblServicoItem";
			this.lblServicoItem.Text = "Serviço";
			this.lblServicoItem.Location = new System.Drawing.Point(10, 10);
			this.lblServicoItem.Size = new System.Drawing.Size(300, 17);
			this.cpoServicoItem.Name = "cpoServicoItem";
			this.cpoServicoItem.Location = new System.Drawing.Point(10, 27);
			this.cpoServicoItem.Size = new System.Drawing.Size(120, 21);
			this.cpoServicoItem.TabIndex = 1;
			this.lblServicoItemPF = new System.Windows.Forms.Label();
			this.btnServicoItem = new System.Windows.Forms.Button();
			this.btnServicoItem.Name = "btnServicoItem";
			this.btnServicoItem.Location = new System.Drawing.Point(130, 27);
			this.btnServicoItem.Size = new System.Drawing.Size(21, 21);
			this.btnServicoItem.ImageList = this.Thread.Presentation.ImageList;
			this.btnServicoItem.ImageIndex = 12;
			this.btnServicoItem.TabStop = false;
			this.lblServicoItemPF.Name = "lblServicoItemPF";
			this.lblServicoItemPF.Location = new System.Drawing.Point(153, 27);
			this.lblServicoItemPF.Size = new System.Drawing.Size(450, 21);
			this.lblServicoItemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblQuantidade = new System.Windows.Forms.Label();
			this.cpoQuantidade = new System.Windows.Forms.TextBox();
			this.lblQuantidade.Name = "lblQuantidade";
			this.lblQuantidade.Text = "Quantidade";
			this.lblQuantidade.Location = new System.Drawing.Point(10, 58);
			this.lblQuantidade.Size = new System.Drawing.Size(300, 17);
			this.cpoQuantidade.Name = "cpoQuantidade";
			this.cpoQuantidade.Location = new System.Drawing.Point(10, 75);
			this.cpoQuantidade.Size = new System.Drawing.Size(120, 21);
			this.cpoQuantidade.TabIndex = 2;
			this.lblUnidadeItem = new System.Windows.Forms.Label();
			this.cpoUnidadeItem = new System.Windows.Forms.TextBox();
			this.lblUnidadeItem.Name = "lblUnidadeItem";
			this.lblUnidadeItem.Text = "Unidade";
			this.lblUnidadeItem.Location = new System.Drawing.Point(10, 106);
			this.lblUnidadeItem.Size = new System.Drawing.Size(300, 17);
			this.cpoUnidadeItem.Name = "cpoUnidadeItem";
			this.cpoUnidadeItem.Location = new System.Drawing.Point(10, 123);
			this.cpoUnidadeItem.Size = new System.Drawing.Size(120, 21);
			this.cpoUnidadeItem.TabIndex = 3;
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
			this.cpoValorUnitario.TabIndex = 4;
			this.lblValorTotal = new System.Windows.Forms.Label();
			this.cpoValorTotal = new System.Windows.Forms.TextBox();
			this.lblValorTotal.Name = "lblValorTotal";
			this.lblValorTotal.Text = "Valor Total";
			this.lblValorTotal.Location = new System.Drawing.Point(390, 154);
			this.lblValorTotal.Size = new System.Drawing.Size(300, 17);
			this.cpoValorTotal.Name = "cpoValorTotal";
			this.cpoValorTotal.Location = new System.Drawing.Point(390, 171);
			this.cpoValorTotal.Size = new System.Drawing.Size(120, 21);
			this.cpoValorTotal.TabIndex = 5;
			this.lblCFOP = new System.Windows.Forms.Label();
			this.cpoCFOP = new System.Windows.Forms.TextBox();
			this.lblCFOP.Name = "lblCFOP";
			this.lblCFOP.Text = "CFOP";
			this.lblCFOP.Location = new System.Drawing.Point(10, 202);
			this.lblCFOP.Size = new System.Drawing.Size(300, 17);
			this.cpoCFOP.Name = "cpoCFOP";
			this.cpoCFOP.Location = new System.Drawing.Point(10, 219);
			this.cpoCFOP.Size = new System.Drawing.Size(120, 21);
			this.cpoCFOP.TabIndex = 6;
			this.lblCFOPPF = new System.Windows.Forms.Label();
			this.btnCFOP = new System.Windows.Forms.Button();
			this.btnCFOP.Name = "btnCFOP";
			this.btnCFOP.Location = new System.Drawing.Point(130, 219);
			this.btnCFOP.Size = new System.Drawing.Size(21, 21);
			this.btnCFOP.ImageList = this.Thread.Presentation.ImageList;
			this.btnCFOP.ImageIndex = 12;
			this.btnCFOP.TabStop = false;
			this.lblCFOPPF.Name = "lblCFOPPF";
			this.lblCFOPPF.Location = new System.Drawing.Point(153, 219);
			this.lblCFOPPF.Size = new System.Drawing.Size(450, 21);
			this.lblCFOPPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblClassificacaoFiscal = new System.Windows.Forms.Label();
			this.cpoClassificacaoFiscal = new System.Windows.Forms.TextBox();
			this.lblClassificacaoFiscal.Name = "lblClassificacaoFiscal";
			this.lblClassificacaoFiscal.Text = "Classificação Fiscal";
			this.lblClassificacaoFiscal.Location = new System.Drawing.Point(10, 250);
			this.lblClassificacaoFiscal.Size = new System.Drawing.Size(300, 17);
			this.cpoClassificacaoFiscal.Name = "cpoClassificacaoFiscal";
			this.cpoClassificacaoFiscal.Location = new System.Drawing.Point(10, 267);
			this.cpoClassificacaoFiscal.Size = new System.Drawing.Size(120, 21);
			this.cpoClassificacaoFiscal.TabIndex = 7;
			this.lblClassificacaoFiscalPF = new System.Windows.Forms.Label();
			this.btnClassificacaoFiscal = new System.Windows.Forms.Button();
			this.btnClassificacaoFiscal.Name = "btnClassificacaoFiscal";
			this.btnClassificacaoFiscal.Location = new System.Drawing.Point(130, 267);
			this.btnClassificacaoFiscal.Size = new System.Drawing.Size(21, 21);
			this.btnClassificacaoFiscal.ImageList = this.Thread.Presentation.ImageList;
			this.btnClassificacaoFiscal.ImageIndex = 12;
			this.btnClassificacaoFiscal.TabStop = false;
			this.lblClassificacaoFiscalPF.Name = "lblClassificacaoFiscalPF";
			this.lblClassificacaoFiscalPF.Location = new System.Drawing.Point(153, 267);
			this.lblClassificacaoFiscalPF.Size = new System.Drawing.Size(450, 21);
			this.lblClassificacaoFiscalPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMunicipioOcorrenciaFatoGerador = new System.Windows.Forms.Label();
			this.cpoMunicipioOcorrenciaFatoGerador = new System.Windows.Forms.TextBox();
			this.lblMunicipioOcorrenciaFatoGerador.Name = "lblMunicipioOcorrenciaFatoGerador";
			this.lblMunicipioOcorrenciaFatoGerador.Text = "Municipio Ocorrencia Fato Gerador";
			this.lblMunicipioOcorrenciaFatoGerador.Location = new System.Drawing.Point(10, 298);
			this.lblMunicipioOcorrenciaFatoGerador.Size = new System.Drawing.Size(300, 17);
			this.cpoMunicipioOcorrenciaFatoGerador.Name = "cpoMunicipioOcorrenciaFatoGerador";
			this.cpoMunicipioOcorrenciaFatoGerador.Location = new System.Drawing.Point(10, 315);
			this.cpoMunicipioOcorrenciaFatoGerador.Size = new System.Drawing.Size(120, 21);
			this.cpoMunicipioOcorrenciaFatoGerador.TabIndex = 8;
			this.lblMunicipioOcorrenciaFatoGeradorPF = new System.Windows.Forms.Label();
			this.btnMunicipioOcorrenciaFatoGerador = new System.Windows.Forms.Button();
			this.btnMunicipioOcorrenciaFatoGerador.Name = "btnMunicipioOcorrenciaFatoGerador";
			this.btnMunicipioOcorrenciaFatoGerador.Location = new System.Drawing.Point(130, 315);
			this.btnMunicipioOcorrenciaFatoGerador.Size = new System.Drawing.Size(21, 21);
			this.btnMunicipioOcorrenciaFatoGerador.ImageList = this.Thread.Presentation.ImageList;
			this.btnMunicipioOcorrenciaFatoGerador.ImageIndex = 12;
			this.btnMunicipioOcorrenciaFatoGerador.TabStop = false;
			this.lblMunicipioOcorrenciaFatoGeradorPF.Name = "lblMunicipioOcorrenciaFatoGeradorPF";
			this.lblMunicipioOcorrenciaFatoGeradorPF.Location = new System.Drawing.Point(153, 315);
			this.lblMunicipioOcorrenciaFatoGeradorPF.Size = new System.Drawing.Size(450, 21);
			this.lblMunicipioOcorrenciaFatoGeradorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSituacaoTributariaB = new System.Windows.Forms.Label();
			this.cpoSituacaoTributariaB = new System.Windows.Forms.TextBox();
			this.lblSituacaoTributariaB.Name = "lblSituacaoTributariaB";
			this.lblSituacaoTributariaB.Text = "Situação Tributária B";
			this.lblSituacaoTributariaB.Location = new System.Drawing.Point(10, 346);
			this.lblSituacaoTributariaB.Size = new System.Drawing.Size(300, 17);
			this.cpoSituacaoTributariaB.Name = "cpoSituacaoTributariaB";
			this.cpoSituacaoTributariaB.Location = new System.Drawing.Point(10, 363);
			this.cpoSituacaoTributariaB.Size = new System.Drawing.Size(120, 21);
			this.cpoSituacaoTributariaB.TabIndex = 9;
			this.lblSituacaoTributariaBPF = new System.Windows.Forms.Label();
			this.btnSituacaoTributariaB = new System.Windows.Forms.Button();
			this.btnSituacaoTributariaB.Name = "btnSituacaoTributariaB";
			this.btnSituacaoTributariaB.Location = new System.Drawing.Point(130, 363);
			this.btnSituacaoTributariaB.Size = new System.Drawing.Size(21, 21);
			this.btnSituacaoTributariaB.ImageList = this.Thread.Presentation.ImageList;
			this.btnSituacaoTributariaB.ImageIndex = 12;
			this.btnSituacaoTributariaB.TabStop = false;
			this.lblSituacaoTributariaBPF.Name = "lblSituacaoTributariaBPF";
			this.lblSituacaoTributariaBPF.Location = new System.Drawing.Point(153, 363);
			this.lblSituacaoTributariaBPF.Size = new System.Drawing.Size(450, 21);
			this.lblSituacaoTributariaBPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBaseCalculoICMS = new System.Windows.Forms.Label();
			this.cpoBaseCalculoICMS = new System.Windows.Forms.TextBox();
			this.lblBaseCalculoICMS.Name = "lblBaseCalculoICMS";
			this.lblBaseCalculoICMS.Text = "Base Cálculo ICMS";
			this.lblBaseCalculoICMS.Location = new System.Drawing.Point(10, 394);
			this.lblBaseCalculoICMS.Size = new System.Drawing.Size(300, 17);
			this.cpoBaseCalculoICMS.Name = "cpoBaseCalculoICMS";
			this.cpoBaseCalculoICMS.Location = new System.Drawing.Point(10, 411);
			this.cpoBaseCalculoICMS.Size = new System.Drawing.Size(120, 21);
			this.cpoBaseCalculoICMS.TabIndex = 10;
			this.lblAliquotaICMS = new System.Windows.Forms.Label();
			this.cpoAliquotaICMS = new System.Windows.Forms.TextBox();
			this.lblAliquotaICMS.Name = "lblAliquotaICMS";
			this.lblAliquotaICMS.Text = "Alíquota ICMS";
			this.lblAliquotaICMS.Location = new System.Drawing.Point(390, 394);
			this.lblAliquotaICMS.Size = new System.Drawing.Size(300, 17);
			this.cpoAliquotaICMS.Name = "cpoAliquotaICMS";
			this.cpoAliquotaICMS.Location = new System.Drawing.Point(390, 411);
			this.cpoAliquotaICMS.Size = new System.Drawing.Size(120, 21);
			this.cpoAliquotaICMS.TabIndex = 11;
			this.lblValorICMS = new System.Windows.Forms.Label();
			this.cpoValorICMS = new System.Windows.Forms.TextBox();
			this.lblValorICMS.Name = "lblValorICMS";
			this.lblValorICMS.Text = "Valor ICMS";
			this.lblValorICMS.Location = new System.Drawing.Point(10, 442);
			this.lblValorICMS.Size = new System.Drawing.Size(300, 17);
			this.cpoValorICMS.Name = "cpoValorICMS";
			this.cpoValorICMS.Location = new System.Drawing.Point(10, 459);
			this.cpoValorICMS.Size = new System.Drawing.Size(120, 21);
			this.cpoValorICMS.TabIndex = 12;
			this.lblAliquotaISS = new System.Windows.Forms.Label();
			this.cpoAliquotaISS = new System.Windows.Forms.TextBox();
			this.lblAliquotaISS.Name = "lblAliquotaISS";
			this.lblAliquotaISS.Text = "Alíquota ISS";
			this.lblAliquotaISS.Location = new System.Drawing.Point(390, 442);
			this.lblAliquotaISS.Size = new System.Drawing.Size(300, 17);
			this.cpoAliquotaISS.Name = "cpoAliquotaISS";
			this.cpoAliquotaISS.Location = new System.Drawing.Point(390, 459);
			this.cpoAliquotaISS.Size = new System.Drawing.Size(120, 21);
			this.cpoAliquotaISS.TabIndex = 13;
			this.lblValorISS = new System.Windows.Forms.Label();
			this.cpoValorISS = new System.Windows.Forms.TextBox();
			this.lblValorISS.Name = "lblValorISS";
			this.lblValorISS.Text = "Valor ISS";
			this.lblValorISS.Location = new System.Drawing.Point(10, 490);
			this.lblValorISS.Size = new System.Drawing.Size(300, 17);
			this.cpoValorISS.Name = "cpoValorISS";
			this.cpoValorISS.Location = new System.Drawing.Point(10, 507);
			this.cpoValorISS.Size = new System.Drawing.Size(120, 21);
			this.cpoValorISS.TabIndex = 14;
			this.lblValorIPI = new System.Windows.Forms.Label();
			this.cpoValorIPI = new System.Windows.Forms.TextBox();
			this.lblValorIPI.Name = "lblValorIPI";
			this.lblValorIPI.Text = "Valor IPI";
			this.lblValorIPI.Location = new System.Drawing.Point(390, 490);
			this.lblValorIPI.Size = new System.Drawing.Size(300, 17);
			this.cpoValorIPI.Name = "cpoValorIPI";
			this.cpoValorIPI.Location = new System.Drawing.Point(390, 507);
			this.cpoValorIPI.Size = new System.Drawing.Size(120, 21);
			this.cpoValorIPI.TabIndex = 15;
			this.lblSituacaoTributariaPIS = new System.Windows.Forms.Label();
			this.cpoSituacaoTributariaPIS = new System.Windows.Forms.TextBox();
			this.lblSituacaoTributariaPIS.Name = "lblSituacaoTributariaPIS";
			this.lblSituacaoTributariaPIS.Text = "Situação Tributária PIS";
			this.lblSituacaoTributariaPIS.Location = new System.Drawing.Point(10, 538);
			this.lblSituacaoTributariaPIS.Size = new System.Drawing.Size(300, 17);
			this.cpoSituacaoTributariaPIS.Name = "cpoSituacaoTributariaPIS";
			this.cpoSituacaoTributariaPIS.Location = new System.Drawing.Point(10, 555);
			this.cpoSituacaoTributariaPIS.Size = new System.Drawing.Size(120, 21);
			this.cpoSituacaoTributariaPIS.TabIndex = 16;
			this.lblSituacaoTributariaPISPF = new System.Windows.Forms.Label();
			this.btnSituacaoTributariaPIS = new System.Windows.Forms.Button();
			this.btnSituacaoTributariaPIS.Name = "btnSituacaoTributariaPIS";
			this.btnSituacaoTributariaPIS.Location = new System.Drawing.Point(130, 555);
			this.btnSituacaoTributariaPIS.Size = new System.Drawing.Size(21, 21);
			this.btnSituacaoTributariaPIS.ImageList = this.Thread.Presentation.ImageList;
			this.btnSituacaoTributariaPIS.ImageIndex = 12;
			this.btnSituacaoTributariaPIS.TabStop = false;
			this.lblSituacaoTributariaPISPF.Name = "lblSituacaoTributariaPISPF";
			this.lblSituacaoTributariaPISPF.Location = new System.Drawing.Point(153, 555);
			this.lblSituacaoTributariaPISPF.Size = new System.Drawing.Size(450, 21);
			this.lblSituacaoTributariaPISPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAliquotaPIS = new System.Windows.Forms.Label();
			this.cpoAliquotaPIS = new System.Windows.Forms.TextBox();
			this.lblAliquotaPIS.Name = "lblAliquotaPIS";
			this.lblAliquotaPIS.Text = "Alíquota PIS";
			this.lblAliquotaPIS.Location = new System.Drawing.Point(10, 586);
			this.lblAliquotaPIS.Size = new System.Drawing.Size(300, 17);
			this.cpoAliquotaPIS.Name = "cpoAliquotaPIS";
			this.cpoAliquotaPIS.Location = new System.Drawing.Point(10, 603);
			this.cpoAliquotaPIS.Size = new System.Drawing.Size(120, 21);
			this.cpoAliquotaPIS.TabIndex = 17;
			this.lblBaseCalculoPIS = new System.Windows.Forms.Label();
			this.cpoBaseCalculoPIS = new System.Windows.Forms.TextBox();
			this.lblBaseCalculoPIS.Name = "lblBaseCalculoPIS";
			this.lblBaseCalculoPIS.Text = "Base Cálculo PIS";
			this.lblBaseCalculoPIS.Location = new System.Drawing.Point(390, 586);
			this.lblBaseCalculoPIS.Size = new System.Drawing.Size(300, 17);
			this.cpoBaseCalculoPIS.Name = "cpoBaseCalculoPIS";
			this.cpoBaseCalculoPIS.Location = new System.Drawing.Point(390, 603);
			this.cpoBaseCalculoPIS.Size = new System.Drawing.Size(120, 21);
			this.cpoBaseCalculoPIS.TabIndex = 18;
			this.lblValorPIS = new System.Windows.Forms.Label();
			this.cpoValorPIS = new System.Windows.Forms.TextBox();
			this.lblValorPIS.Name = "lblValorPIS";
			this.lblValorPIS.Text = "Valor PIS";
			this.lblValorPIS.Location = new System.Drawing.Point(10, 634);
			this.lblValorPIS.Size = new System.Drawing.Size(300, 17);
			this.cpoValorPIS.Name = "cpoValorPIS";
			this.cpoValorPIS.Location = new System.Drawing.Point(10, 651);
			this.cpoValorPIS.Size = new System.Drawing.Size(120, 21);
			this.cpoValorPIS.TabIndex = 19;
			this.lblSituacaoTributariaCOFINS = new System.Windows.Forms.Label();
			this.cpoSituacaoTributariaCOFINS = new System.Windows.Forms.TextBox();
			this.lblSituacaoTributariaCOFINS.Name = "lblSituacaoTributariaCOFINS";
			this.lblSituacaoTributariaCOFINS.Text = "Situação Tributária COFINS";
			this.lblSituacaoTributariaCOFINS.Location = new System.Drawing.Point(10, 682);
			this.lblSituacaoTributariaCOFINS.Size = new System.Drawing.Size(300, 17);
			this.cpoSituacaoTributariaCOFINS.Name = "cpoSituacaoTributariaCOFINS";
			this.cpoSituacaoTributariaCOFINS.Location = new System.Drawing.Point(10, 699);
			this.cpoSituacaoTributariaCOFINS.Size = new System.Drawing.Size(120, 21);
			this.cpoSituacaoTributariaCOFINS.TabIndex = 20;
			this.lblSituacaoTributariaCOFINSPF = new System.Windows.Forms.Label();
			this.btnSituacaoTributariaCOFINS = new System.Windows.Forms.Button();
			this.btnSituacaoTributariaCOFINS.Name = "btnSituacaoTributariaCOFINS";
			this.btnSituacaoTributariaCOFINS.Location = new System.Drawing.Point(130, 699);
			this.btnSituacaoTributariaCOFINS.Size = new System.Drawing.Size(21, 21);
			this.btnSituacaoTributariaCOFINS.ImageList = this.Thread.Presentation.ImageList;
			this.btnSituacaoTributariaCOFINS.ImageIndex = 12;
			this.btnSituacaoTributariaCOFINS.TabStop = false;
			this.lblSituacaoTributariaCOFINSPF.Name = "lblSituacaoTributariaCOFINSPF";
			this.lblSituacaoTributariaCOFINSPF.Location = new System.Drawing.Point(153, 699);
			this.lblSituacaoTributariaCOFINSPF.Size = new System.Drawing.Size(450, 21);
			this.lblSituacaoTributariaCOFINSPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAliquotaCOFINS = new System.Windows.Forms.Label();
			this.cpoAliquotaCOFINS = new System.Windows.Forms.TextBox();
			this.lblAliquotaCOFINS.Name = "lblAliquotaCOFINS";
			this.lblAliquotaCOFINS.Text = "Alíquota COFINS";
			this.lblAliquotaCOFINS.Location = new System.Drawing.Point(10, 730);
			this.lblAliquotaCOFINS.Size = new System.Drawing.Size(300, 17);
			this.cpoAliquotaCOFINS.Name = "cpoAliquotaCOFINS";
			this.cpoAliquotaCOFINS.Location = new System.Drawing.Point(10, 747);
			this.cpoAliquotaCOFINS.Size = new System.Drawing.Size(120, 21);
			this.cpoAliquotaCOFINS.TabIndex = 21;
			this.lblBaseCalculoCOFINS = new System.Windows.Forms.Label();
			this.cpoBaseCalculoCOFINS = new System.Windows.Forms.TextBox();
			this.lblBaseCalculoCOFINS.Name = "lblBaseCalculoCOFINS";
			this.lblBaseCalculoCOFINS.Text = "Base Cálculo COFINS";
			this.lblBaseCalculoCOFINS.Location = new System.Drawing.Point(390, 730);
			this.lblBaseCalculoCOFINS.Size = new System.Drawing.Size(300, 17);
			this.cpoBaseCalculoCOFINS.Name = "cpoBaseCalculoCOFINS";
			this.cpoBaseCalculoCOFINS.Location = new System.Drawing.Point(390, 747);
			this.cpoBaseCalculoCOFINS.Size = new System.Drawing.Size(120, 21);
			this.cpoBaseCalculoCOFINS.TabIndex = 22;
			this.lblValorCOFINS = new System.Windows.Forms.Label();
			this.cpoValorCOFINS = new System.Windows.Forms.TextBox();
			this.lblValorCOFINS.Name = "lblValorCOFINS";
			this.lblValorCOFINS.Text = "Valor COFINS";
			this.lblValorCOFINS.Location = new System.Drawing.Point(10, 778);
			this.lblValorCOFINS.Size = new System.Drawing.Size(300, 17);
			this.cpoValorCOFINS.Name = "cpoValorCOFINS";
			this.cpoValorCOFINS.Location = new System.Drawing.Point(10, 795);
			this.cpoValorCOFINS.Size = new System.Drawing.Size(120, 21);
			this.cpoValorCOFINS.TabIndex = 23;
			this.lblPercentualDesconto = new System.Windows.Forms.Label();
			this.cpoPercentualDesconto = new System.Windows.Forms.TextBox();
			this.lblPercentualDesconto.Name = "lblPercentualDesconto";
			this.lblPercentualDesconto.Text = "Percentual Desconto";
			this.lblPercentualDesconto.Location = new System.Drawing.Point(390, 778);
			this.lblPercentualDesconto.Size = new System.Drawing.Size(300, 17);
			this.cpoPercentualDesconto.Name = "cpoPercentualDesconto";
			this.cpoPercentualDesconto.Location = new System.Drawing.Point(390, 795);
			this.cpoPercentualDesconto.Size = new System.Drawing.Size(120, 21);
			this.cpoPercentualDesconto.TabIndex = 24;
			this.lblValorDesconto = new System.Windows.Forms.Label();
			this.cpoValorDesconto = new System.Windows.Forms.TextBox();
			this.lblValorDesconto.Name = "lblValorDesconto";
			this.lblValorDesconto.Text = "Valor Desconto";
			this.lblValorDesconto.Location = new System.Drawing.Point(10, 826);
			this.lblValorDesconto.Size = new System.Drawing.Size(300, 17);
			this.cpoValorDesconto.Name = "cpoValorDesconto";
			this.cpoValorDesconto.Location = new System.Drawing.Point(10, 843);
			this.cpoValorDesconto.Size = new System.Drawing.Size(120, 21);
			this.cpoValorDesconto.TabIndex = 25;
			this.lblValorRateadoDesconto = new System.Windows.Forms.Label();
			this.cpoValorRateadoDesconto = new System.Windows.Forms.TextBox();
			this.lblValorRateadoDesconto.Name = "lblValorRateadoDesconto";
			this.lblValorRateadoDesconto.Text = "Valor Rateado Desconto";
			this.lblValorRateadoDesconto.Location = new System.Drawing.Point(390, 826);
			this.lblValorRateadoDesconto.Size = new System.Drawing.Size(300, 17);
			this.cpoValorRateadoDesconto.Name = "cpoValorRateadoDesconto";
			this.cpoValorRateadoDesconto.Location = new System.Drawing.Point(390, 843);
			this.cpoValorRateadoDesconto.Size = new System.Drawing.Size(120, 21);
			this.cpoValorRateadoDesconto.TabIndex = 26;
			this.lblValorRateadoFrete = new System.Windows.Forms.Label();
			this.cpoValorRateadoFrete = new System.Windows.Forms.TextBox();
			this.lblValorRateadoFrete.Name = "lblValorRateadoFrete";
			this.lblValorRateadoFrete.Text = "Valor Rateado Frete";
			this.lblValorRateadoFrete.Location = new System.Drawing.Point(10, 874);
			this.lblValorRateadoFrete.Size = new System.Drawing.Size(300, 17);
			this.cpoValorRateadoFrete.Name = "cpoValorRateadoFrete";
			this.cpoValorRateadoFrete.Location = new System.Drawing.Point(10, 891);
			this.cpoValorRateadoFrete.Size = new System.Drawing.Size(120, 21);
			this.cpoValorRateadoFrete.TabIndex = 27;
			this.lblValorRateadoDespesas = new System.Windows.Forms.Label();
			this.cpoValorRateadoDespesas = new System.Windows.Forms.TextBox();
			this.lblValorRateadoDespesas.Name = "lblValorRateadoDespesas";
			this.lblValorRateadoDespesas.Text = "Valor Rateado Despesas";
			this.lblValorRateadoDespesas.Location = new System.Drawing.Point(390, 874);
			this.lblValorRateadoDespesas.Size = new System.Drawing.Size(300, 17);
			this.cpoValorRateadoDespesas.Name = "cpoValorRateadoDespesas";
			this.cpoValorRateadoDespesas.Location = new System.Drawing.Point(390, 891);
			this.cpoValorRateadoDespesas.Size = new System.Drawing.Size(120, 21);
			this.cpoValorRateadoDespesas.TabIndex = 28;
			this.lblValorRateadoEmbalagem = new System.Windows.Forms.Label();
			this.cpoValorRateadoEmbalagem = new System.Windows.Forms.TextBox();
			this.lblValorRateadoEmbalagem.Name = "lblValorRateadoEmbalagem";
			this.lblValorRateadoEmbalagem.Text = "Valor Rateado Embalagem";
			this.lblValorRateadoEmbalagem.Location = new System.Drawing.Point(10, 922);
			this.lblValorRateadoEmbalagem.Size = new System.Drawing.Size(300, 17);
			this.cpoValorRateadoEmbalagem.Name = "cpoValorRateadoEmbalagem";
			this.cpoValorRateadoEmbalagem.Location = new System.Drawing.Point(10, 939);
			this.cpoValorRateadoEmbalagem.Size = new System.Drawing.Size(120, 21);
			this.cpoValorRateadoEmbalagem.TabIndex = 29;
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 520);
			this.cpoBrabevexRoot.AutoScroll = true;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblServicoItem, this.cpoServicoItem, this.btnServicoItem, this.lblServicoItemPF, this.lblQuantidade, this.cpoQuantidade, this.lblUnidadeItem, this.cpoUnidadeItem, this.btnUnidadeItem, this.lblUnidadeItemPF, this.lblValorUnitario, this.cpoValorUnitario, this.lblValorTotal, this.cpoValorTotal, this.lblCFOP, this.cpoCFOP, this.btnCFOP, this.lblCFOPPF, this.lblClassificacaoFiscal, this.cpoClassificacaoFiscal, this.btnClassificacaoFiscal, this.lblClassificacaoFiscalPF, this.lblMunicipioOcorrenciaFatoGerador, this.cpoMunicipioOcorrenciaFatoGerador, this.btnMunicipioOcorrenciaFatoGerador, this.lblMunicipioOcorrenciaFatoGeradorPF, this.lblSituacaoTributariaB, this.cpoSituacaoTributariaB, this.btnSituacaoTributariaB, this.lblSituacaoTributariaBPF, this.lblBaseCalculoICMS, this.cpoBaseCalculoICMS, this.lblAliquotaICMS, this.cpoAliquotaICMS, this.lblValorICMS, this.cpoValorICMS, this.lblAliquotaISS, this.cpoAliquotaISS, this.lblValorISS, this.cpoValorISS, this.lblValorIPI, this.cpoValorIPI, this.lblSituacaoTributariaPIS, this.cpoSituacaoTributariaPIS, this.btnSituacaoTributariaPIS, this.lblSituacaoTributariaPISPF, this.lblAliquotaPIS, this.cpoAliquotaPIS, this.lblBaseCalculoPIS, this.cpoBaseCalculoPIS, this.lblValorPIS, this.cpoValorPIS, this.lblSituacaoTributariaCOFINS, this.cpoSituacaoTributariaCOFINS, this.btnSituacaoTributariaCOFINS, this.lblSituacaoTributariaCOFINSPF, this.lblAliquotaCOFINS, this.cpoAliquotaCOFINS, this.lblBaseCalculoCOFINS, this.cpoBaseCalculoCOFINS, this.lblValorCOFINS, this.cpoValorCOFINS, this.lblPercentualDesconto, this.cpoPercentualDesconto, this.lblValorDesconto, this.cpoValorDesconto, this.lblValorRateadoDesconto, this.cpoValorRateadoDesconto, this.lblValorRateadoFrete, this.cpoValorRateadoFrete, this.lblValorRateadoDespesas, this.cpoValorRateadoDespesas, this.lblValorRateadoEmbalagem, this.cpoValorRateadoEmbalagem });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmItemNFSServicoUniversal";
			this.Text = "Serviço da Nota Fiscal";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Creates one component per field, sets its name and source name, puts it in
		/// componBrabevexFrm, marks it required or optional, gives it its value type and its
		/// controls, and attaches the handlers defined below. It ends by registering the form's
		/// key, description line, search form and identity with componBrabevexFrm, then calls
		/// SetFormHandlers.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// Auto-numbered key component; required yet hidden, so its value never comes from
			// typing on this form.
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;
			// Parent-invoice component; hidden and required, with no text box, search or handlers,
			// so its value has to be set without the user.
			this.componNFSItem = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componNFSItem.Name = "NFSItem";
			this.componNFSItem.SourceName = "NFSItem";
			this.componNFSItem.Container = this.componBrabevexFrm;
			this.componNFSItem.Required = true;
			this.componNFSItem.Visible = false;
			this.componNFSItem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			// Server provider names the outgoing invoice entity, which ties this line to its note.
			this.componNFSItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			// Service lookup, the only required lookup the user fills in directly.
			this.componServicoItem = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componServicoItem.Name = "ServicoItem";
			this.componServicoItem.SourceName = "ServicoItem";
			this.componServicoItem.Container = this.componBrabevexFrm;
			this.componServicoItem.Required = true;
			this.componServicoItem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componServicoItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ServicoPadronizado", "", "");
			// Label, key box, search button and description label are handed over here; every
			// lookup below receives the same four roles.
			this.componServicoItem.LabelControl = this.lblServicoItem;
			this.componServicoItem.EKControl = this.cpoServicoItem;
			this.componServicoItem.SearchControl = this.btnServicoItem;
			this.componServicoItem.PFControl = this.lblServicoItemPF;
			// Search and expand providers both point at the standardized-service form with the
			// same frm code and caption, one for the selector and one for the full form.
			this.componServicoItem.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmServicoPadronizado", "PelsaZa.SGE.AutoEstoque.Fronteira", "SelServicoPadronizado", "", "frm:3396", "Serviço");
			this.componServicoItem.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmServicoPadronizado", "PelsaZa.SGE.AutoEstoque.Fronteira", "FrmServicoPadronizado", "", "frm:3396", "Serviço");
			// Handlers are passed to the component rather than attached to the text box here; the
			// same holds for every field below.
			this.componServicoItem.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoServicoItem_Validating);
			this.componServicoItem.GotFocusHandler = new System.EventHandler(this.cpoServicoItem_GotFocus);
			// Required numeric quantity; its client provider differs from the currency type used
			// by the money fields.
			this.componQuantidade = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componQuantidade.Name = "Quantidade";
			this.componQuantidade.SourceName = "Quantidade";
			this.componQuantidade.Container = this.componBrabevexFrm;
			this.componQuantidade.Required = true;
			this.componQuantidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");
			this.componQuantidade.LabelControl = this.lblQuantidade;
			this.componQuantidade.EKControl = this.cpoQuantidade;
			// This handler recomputes the line total when the quantity changes.
			this.componQuantidade.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoQuantidade_Validating);
			this.componQuantidade.GotFocusHandler = new System.EventHandler(this.cpoQuantidade_GotFocus);
			// Optional unit lookup; same wiring as the service lookup but Required is false.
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
			// Required unit price using the currency type; its handler also recomputes the total.
			this.componValorUnitario = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorUnitario.Name = "ValorUnitario";
			this.componValorUnitario.SourceName = "ValorUnitario";
			this.componValorUnitario.Container = this.componBrabevexFrm;
			this.componValorUnitario.Required = true;
			this.componValorUnitario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorUnitario.LabelControl = this.lblValorUnitario;
			this.componValorUnitario.EKControl = this.cpoValorUnitario;
			this.componValorUnitario.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorUnitario_Validating);
			this.componValorUnitario.GotFocusHandler = new System.EventHandler(this.cpoValorUnitario_GotFocus);
			// Required total; its own handler only validates, so a typed total stays until
			// quantity or unit price is validated with a new value.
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
			// Optional CFOP lookup whose search and expand forms live in this same namespace.
			this.componCFOP = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componCFOP.Name = "CFOP";
			this.componCFOP.SourceName = "CFOP";
			this.componCFOP.Container = this.componBrabevexFrm;
			this.componCFOP.Required = false;
			this.componCFOP.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componCFOP.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CFOp", "", "");
			this.componCFOP.LabelControl = this.lblCFOP;
			this.componCFOP.EKControl = this.cpoCFOP;
			this.componCFOP.SearchControl = this.btnCFOP;
			this.componCFOP.PFControl = this.lblCFOPPF;
			this.componCFOP.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelCFOp", "", "frm:1578", "CFOP");
			this.componCFOP.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmCFOp", "", "frm:1578", "CFOP");
			this.componCFOP.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCFOP_Validating);
			this.componCFOP.GotFocusHandler = new System.EventHandler(this.cpoCFOP_GotFocus);
			// Optional fiscal-classification lookup; its providers pass an empty string where most
			// lookups give a frm code.
			this.componClassificacaoFiscal = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componClassificacaoFiscal.Name = "ClassificacaoFiscal";
			this.componClassificacaoFiscal.SourceName = "ClassificacaoFiscal";
			this.componClassificacaoFiscal.Container = this.componBrabevexFrm;
			this.componClassificacaoFiscal.Required = false;
			this.componClassificacaoFiscal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componClassificacaoFiscal.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ClassificacaoFiscal", "", "");
			this.componClassificacaoFiscal.LabelControl = this.lblClassificacaoFiscal;
			this.componClassificacaoFiscal.EKControl = this.cpoClassificacaoFiscal;
			this.componClassificacaoFiscal.SearchControl = this.btnClassificacaoFiscal;
			this.componClassificacaoFiscal.PFControl = this.lblClassificacaoFiscalPF;
			this.componClassificacaoFiscal.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmClassificacaoFiscal", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelClassificacaoFiscal", "", "", "Classificação Fiscal");
			this.componClassificacaoFiscal.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmClassificacaoFiscal", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmClassificacaoFiscal", "", "", "Classificação Fiscal");
			this.componClassificacaoFiscal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoClassificacaoFiscal_Validating);
			this.componClassificacaoFiscal.GotFocusHandler = new System.EventHandler(this.cpoClassificacaoFiscal_GotFocus);
			// Optional municipality lookup served by the OfficeManager entity and front-end
			// assemblies instead of the SGE ones.
			this.componMunicipioOcorrenciaFatoGerador = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componMunicipioOcorrenciaFatoGerador.Name = "MunicipioOcorrenciaFatoGerador";
			this.componMunicipioOcorrenciaFatoGerador.SourceName = "MunicipioOcorrenciaFatoGerador";
			this.componMunicipioOcorrenciaFatoGerador.Container = this.componBrabevexFrm;
			this.componMunicipioOcorrenciaFatoGerador.Required = false;
			this.componMunicipioOcorrenciaFatoGerador.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componMunicipioOcorrenciaFatoGerador.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", "");
			this.componMunicipioOcorrenciaFatoGerador.LabelControl = this.lblMunicipioOcorrenciaFatoGerador;
			this.componMunicipioOcorrenciaFatoGerador.EKControl = this.cpoMunicipioOcorrenciaFatoGerador;
			this.componMunicipioOcorrenciaFatoGerador.SearchControl = this.btnMunicipioOcorrenciaFatoGerador;
			this.componMunicipioOcorrenciaFatoGerador.PFControl = this.lblMunicipioOcorrenciaFatoGeradorPF;
			this.componMunicipioOcorrenciaFatoGerador.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "SelMunicipio", "", "frm:1125", "Municipio Ocorrencia Fato Gerador");
			this.componMunicipioOcorrenciaFatoGerador.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "FrmMunicipio", "", "frm:1125", "Municipio Ocorrencia Fato Gerador");
			this.componMunicipioOcorrenciaFatoGerador.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMunicipioOcorrenciaFatoGerador_Validating);
			this.componMunicipioOcorrenciaFatoGerador.GotFocusHandler = new System.EventHandler(this.cpoMunicipioOcorrenciaFatoGerador_GotFocus);
			// Optional tax-situation B lookup; like the fiscal classification, its providers carry
			// an empty frm code.
			this.componSituacaoTributariaB = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componSituacaoTributariaB.Name = "SituacaoTributariaB";
			this.componSituacaoTributariaB.SourceName = "SituacaoTributariaB";
			this.componSituacaoTributariaB.Container = this.componBrabevexFrm;
			this.componSituacaoTributariaB.Required = false;
			this.componSituacaoTributariaB.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componSituacaoTributariaB.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaB", "", "");
			this.componSituacaoTributariaB.LabelControl = this.lblSituacaoTributariaB;
			this.componSituacaoTributariaB.EKControl = this.cpoSituacaoTributariaB;
			this.componSituacaoTributariaB.SearchControl = this.btnSituacaoTributariaB;
			this.componSituacaoTributariaB.PFControl = this.lblSituacaoTributariaBPF;
			this.componSituacaoTributariaB.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoTributariaB", "PelsaZa.SGE.Vendas.Fronteira", "SelSituacaoTributariaB", "", "", "Situação Tributária B");
			this.componSituacaoTributariaB.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoTributariaB", "PelsaZa.SGE.Vendas.Fronteira", "FrmSituacaoTributariaB", "", "", "Situação Tributária B");
			this.componSituacaoTributariaB.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSituacaoTributariaB_Validating);
			this.componSituacaoTributariaB.GotFocusHandler = new System.EventHandler(this.cpoSituacaoTributariaB_GotFocus);
			// Optional ICMS base, a currency-typed BrabevexNum like every money field on this
			// form.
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
			// Optional ICMS rate using the percent component and percent client type; the other
			// rate fields below share this setup.
			this.componAliquotaICMS = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			this.componAliquotaICMS.Name = "AliquotaICMS";
			this.componAliquotaICMS.SourceName = "AliquotaICMS";
			this.componAliquotaICMS.Container = this.componBrabevexFrm;
			this.componAliquotaICMS.Required = false;
			this.componAliquotaICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "v,5,2", "");
			this.componAliquotaICMS.LabelControl = this.lblAliquotaICMS;
			this.componAliquotaICMS.EKControl = this.cpoAliquotaICMS;
			this.componAliquotaICMS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAliquotaICMS_Validating);
			this.componAliquotaICMS.GotFocusHandler = new System.EventHandler(this.cpoAliquotaICMS_GotFocus);
			// Optional ICMS value, entered directly rather than derived from base and rate.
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
			// Optional ISS rate, configured like the ICMS rate.
			this.componAliquotaISS = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			this.componAliquotaISS.Name = "AliquotaISS";
			this.componAliquotaISS.SourceName = "AliquotaISS";
			this.componAliquotaISS.Container = this.componBrabevexFrm;
			this.componAliquotaISS.Required = false;
			this.componAliquotaISS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "v,5,2", "");
			this.componAliquotaISS.LabelControl = this.lblAliquotaISS;
			this.componAliquotaISS.EKControl = this.cpoAliquotaISS;
			this.componAliquotaISS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAliquotaISS_Validating);
			this.componAliquotaISS.GotFocusHandler = new System.EventHandler(this.cpoAliquotaISS_GotFocus);
			// Optional ISS value, plain currency field.
			this.componValorISS = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorISS.Name = "ValorISS";
			this.componValorISS.SourceName = "ValorISS";
			this.componValorISS.Container = this.componBrabevexFrm;
			this.componValorISS.Required = false;
			this.componValorISS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorISS.LabelControl = this.lblValorISS;
			this.componValorISS.EKControl = this.cpoValorISS;
			this.componValorISS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorISS_Validating);
			this.componValorISS.GotFocusHandler = new System.EventHandler(this.cpoValorISS_GotFocus);
			// Optional IPI value, plain currency field.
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
			// Optional PIS tax-situation lookup with an empty frm code in its providers.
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
			// Optional PIS rate, percent component.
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
			// Optional PIS base, currency field.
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
			// Optional PIS value, currency field.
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
			// Optional COFINS tax-situation lookup, configured like the PIS one.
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
			// Optional COFINS rate, percent component.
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
			// Optional COFINS base, currency field.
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
			// Optional COFINS value, currency field.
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
			// Optional discount percentage; its handler only validates and does not touch the
			// discount value or the total.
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
			// Optional discount value, independent of the percentage in this class.
			this.componValorDesconto = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorDesconto.Name = "ValorDesconto";
			this.componValorDesconto.SourceName = "ValorDesconto";
			this.componValorDesconto.Container = this.componBrabevexFrm;
			this.componValorDesconto.Required = false;
			this.componValorDesconto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorDesconto.LabelControl = this.lblValorDesconto;
			this.componValorDesconto.EKControl = this.cpoValorDesconto;
			this.componValorDesconto.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorDesconto_Validating);
			this.componValorDesconto.GotFocusHandler = new System.EventHandler(this.cpoValorDesconto_GotFocus);
			// Optional apportioned discount, currency field.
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
			// Optional apportioned freight, currency field.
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
			// Optional apportioned expenses, currency field.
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
			// Optional apportioned packaging, the last component and the last tab stop.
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
			// Links the form-level component to this form; the component registrations below rely
			// on it.
			this.componBrabevexFrm.Form = this;
			// The parent-invoice component fills the first description-line slot.
			this.componBrabevexFrm.DescLineCompons[0] = this.componNFSItem;
			// The hidden auto-number is the single key component, in slot 0.
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			// A search from this form opens the outgoing-invoice selector, not a selector of
			// service lines.
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:3810", "");
			// Registers form number 5185, FORM_VERSION, the caption and the entity type name
			// PelsaZa.SGE.Entidade.ItemNFSServico.
			this.componBrabevexFrm.SetComplInfo("5185", FORM_VERSION, "Serviço da Nota Fiscal", "PelsaZa.SGE.Entidade.ItemNFSServico", false);
			// Runs last, after every component and form-level setting above is in place.
			SetFormHandlers();
		}

		/// <summary>
		/// Each GotFocus handler below only forwards the event to its field's component.
		/// </summary>
		public void cpoServicoItem_GotFocus(object sender, System.EventArgs e)
		{
			this.componServicoItem.GotFocus(sender, e);
		}

		/// <summary>
		/// Each Validating handler passes the raw text to its component; any exception of any type
		/// is swallowed and becomes e.Cancel, so WinForms keeps focus in the box and no message is
		/// raised here.
		/// </summary>
		public void cpoServicoItem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componServicoItem.Validate(this.cpoServicoItem.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Forwards focus to the quantity component.
		/// </summary>
		public void cpoQuantidade_GotFocus(object sender, System.EventArgs e)
		{
			this.componQuantidade.GotFocus(sender, e);
		}

		/// <summary>
		/// Validate runs first so the component holds the new quantity before CalcularValorTotal
		/// reads it.
		/// </summary>
		public void cpoQuantidade_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componQuantidade.Validate(this.cpoQuantidade.Text);
				// ValueChanged guards the recompute, so tabbing through an unchanged quantity
				// leaves the total as it is; an exception from CalcularValorTotal is caught too
				// and cancels this box.
				if (this.componQuantidade.ValueChanged)
					CalcularValorTotal();
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Forwards focus to the unit lookup component.
		/// </summary>
		public void cpoUnidadeItem_GotFocus(object sender, System.EventArgs e)
		{
			this.componUnidadeItem.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the unit key; a throw cancels and keeps focus here.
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

		/// <summary>
		/// Forwards focus to the unit price component.
		/// </summary>
		public void cpoValorUnitario_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorUnitario.GotFocus(sender, e);
		}

		/// <summary>
		/// Same order as the quantity handler: store the price, then recompute the total only if it
		/// changed.
		/// </summary>
		public void cpoValorUnitario_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componValorUnitario.Validate(this.cpoValorUnitario.Text);
				if (this.componValorUnitario.ValueChanged)
					CalcularValorTotal();
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Forwards focus to the total component.
		/// </summary>
		public void cpoValorTotal_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorTotal.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates a typed total without recomputing it from quantity and price.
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

		/// <summary>
		/// Forwards focus to the CFOP component.
		/// </summary>
		public void cpoCFOP_GotFocus(object sender, System.EventArgs e)
		{
			this.componCFOP.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the CFOP key; a throw cancels.
		/// </summary>
		public void cpoCFOP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componCFOP.Validate(this.cpoCFOP.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Forwards focus to the fiscal-classification component.
		/// </summary>
		public void cpoClassificacaoFiscal_GotFocus(object sender, System.EventArgs e)
		{
			this.componClassificacaoFiscal.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the classification key; a throw cancels.
		/// </summary>
		public void cpoClassificacaoFiscal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componClassificacaoFiscal.Validate(this.cpoClassificacaoFiscal.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Forwards focus to the municipality component.
		/// </summary>
		public void cpoMunicipioOcorrenciaFatoGerador_GotFocus(object sender, System.EventArgs e)
		{
			this.componMunicipioOcorrenciaFatoGerador.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the municipality key; a throw cancels.
		/// </summary>
		public void cpoMunicipioOcorrenciaFatoGerador_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componMunicipioOcorrenciaFatoGerador.Validate(this.cpoMunicipioOcorrenciaFatoGerador.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Forwards focus to the tax-situation B component.
		/// </summary>
		public void cpoSituacaoTributariaB_GotFocus(object sender, System.EventArgs e)
		{
			this.componSituacaoTributariaB.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the tax-situation B key; a throw cancels.
		/// </summary>
		public void cpoSituacaoTributariaB_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componSituacaoTributariaB.Validate(this.cpoSituacaoTributariaB.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Forwards focus to the ICMS base component.
		/// </summary>
		public void cpoBaseCalculoICMS_GotFocus(object sender, System.EventArgs e)
		{
			this.componBaseCalculoICMS.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the ICMS base text; nothing else is updated.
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

		/// <summary>
		/// Forwards focus to the ICMS rate component.
		/// </summary>
		public void cpoAliquotaICMS_GotFocus(object sender, System.EventArgs e)
		{
			this.componAliquotaICMS.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the ICMS rate; the ICMS value is not recomputed.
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

		/// <summary>
		/// Forwards focus to the ICMS value component.
		/// </summary>
		public void cpoValorICMS_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorICMS.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the ICMS value text; a throw cancels.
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

		/// <summary>
		/// Forwards focus to the ISS rate component.
		/// </summary>
		public void cpoAliquotaISS_GotFocus(object sender, System.EventArgs e)
		{
			this.componAliquotaISS.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the ISS rate; the ISS value is left as entered.
		/// </summary>
		public void cpoAliquotaISS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componAliquotaISS.Validate(this.cpoAliquotaISS.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Forwards focus to the ISS value component.
		/// </summary>
		public void cpoValorISS_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorISS.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the ISS value text; a throw cancels.
		/// </summary>
		public void cpoValorISS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componValorISS.Validate(this.cpoValorISS.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Forwards focus to the IPI value component.
		/// </summary>
		public void cpoValorIPI_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorIPI.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the IPI value text; a throw cancels.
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

		/// <summary>
		/// Forwards focus to the PIS tax-situation component.
		/// </summary>
		public void cpoSituacaoTributariaPIS_GotFocus(object sender, System.EventArgs e)
		{
			this.componSituacaoTributariaPIS.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the PIS tax-situation key; a throw cancels.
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

		/// <summary>
		/// Forwards focus to the PIS rate component.
		/// </summary>
		public void cpoAliquotaPIS_GotFocus(object sender, System.EventArgs e)
		{
			this.componAliquotaPIS.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the PIS rate; base and value are untouched.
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

		/// <summary>
		/// Forwards focus to the PIS base component.
		/// </summary>
		public void cpoBaseCalculoPIS_GotFocus(object sender, System.EventArgs e)
		{
			this.componBaseCalculoPIS.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the PIS base text; a throw cancels.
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

		/// <summary>
		/// Forwards focus to the PIS value component.
		/// </summary>
		public void cpoValorPIS_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorPIS.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the PIS value text; a throw cancels.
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

		/// <summary>
		/// Forwards focus to the COFINS tax-situation component.
		/// </summary>
		public void cpoSituacaoTributariaCOFINS_GotFocus(object sender, System.EventArgs e)
		{
			this.componSituacaoTributariaCOFINS.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the COFINS tax-situation key; a throw cancels.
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

		/// <summary>
		/// Forwards focus to the COFINS rate component.
		/// </summary>
		public void cpoAliquotaCOFINS_GotFocus(object sender, System.EventArgs e)
		{
			this.componAliquotaCOFINS.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the COFINS rate; base and value are untouched.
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

		/// <summary>
		/// Forwards focus to the COFINS base component.
		/// </summary>
		public void cpoBaseCalculoCOFINS_GotFocus(object sender, System.EventArgs e)
		{
			this.componBaseCalculoCOFINS.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the COFINS base text; a throw cancels.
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

		/// <summary>
		/// Forwards focus to the COFINS value component.
		/// </summary>
		public void cpoValorCOFINS_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorCOFINS.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the COFINS value text; a throw cancels.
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

		/// <summary>
		/// Forwards focus to the discount percentage component.
		/// </summary>
		public void cpoPercentualDesconto_GotFocus(object sender, System.EventArgs e)
		{
			this.componPercentualDesconto.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the percentage only; unlike quantity and price, it does not trigger
		/// CalcularValorTotal.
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

		/// <summary>
		/// Forwards focus to the discount value component.
		/// </summary>
		public void cpoValorDesconto_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorDesconto.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the discount value text; a throw cancels.
		/// </summary>
		public void cpoValorDesconto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componValorDesconto.Validate(this.cpoValorDesconto.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Forwards focus to the apportioned discount component.
		/// </summary>
		public void cpoValorRateadoDesconto_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorRateadoDesconto.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the apportioned discount text; a throw cancels.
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

		/// <summary>
		/// Forwards focus to the apportioned freight component.
		/// </summary>
		public void cpoValorRateadoFrete_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorRateadoFrete.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the apportioned freight text; a throw cancels.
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

		/// <summary>
		/// Forwards focus to the apportioned expenses component.
		/// </summary>
		public void cpoValorRateadoDespesas_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorRateadoDespesas.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the apportioned expenses text; a throw cancels.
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

		/// <summary>
		/// Forwards focus to the apportioned packaging component.
		/// </summary>
		public void cpoValorRateadoEmbalagem_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorRateadoEmbalagem.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the apportioned packaging text; a throw cancels.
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
			// Reads both components' stored values as decimals; it is called only from the
			// quantity and unit-price handlers, after Validate has stored the new value.
			decimal total = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componQuantidade)
				* PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componValorUnitario);
			// Decimal Math.Round defaults to banker's rounding: 0.5 × 4.25 = 2.125 becomes 2.12,
			// while 2.135 becomes 2.14. The decimal overload of Validate is used, so no text is
			// parsed, and an exception here cancels the box that triggered it.
			componValorTotal.Validate(Math.Round(total, 2));
		}
	}
}
