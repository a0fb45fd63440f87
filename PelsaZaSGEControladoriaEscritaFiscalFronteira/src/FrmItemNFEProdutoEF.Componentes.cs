/*
 * Builds an entry form whose 34 visible boxes are each bound, through a Brabevex field component,
 * to a field of the same name, with a hidden AutoId component as the record key. The constructor
 * creates the BrabevexEntryForm, then the controls, then the components, because component set-up
 * attaches labels, boxes and lookup buttons that must already exist. Toolbar actions reach the
 * entry form as Pre, action and Pos call triples, and every failure goes through ShowFailure.
 * Focus and validation events of all boxes share two handlers that find the owning component with
 * Compon.
 */
using System;
using Brabevex.Event;
using Brabevex.Reflection;
using Brabevex.Client;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira
{
	/// <summary>Designer half of FrmItemNFEProdutoEF (in no part): fields, plain layout (label over box, three columns), component set-up and handlers.</summary>
	public partial class FrmItemNFEProdutoEF : Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Version passed to SetComplInfo together with the form's registration data.
		/// </summary>
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Owns the record lifecycle: every field component uses it as Container and every toolbar
		/// handler calls into it. Disposed and nulled in Dispose.
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm componBrabevexFrm;
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmItemNFEProdutoEF));
		/// <summary>
		/// Hidden key component with no label or box; it is the entry form's only primary-key
		/// component.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		/// <summary>
		/// Lookup fields come as five members: component, caption label, code box, a PF label
		/// placed right of the button, and a "..." search button.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFEItem;
		private System.Windows.Forms.Label lblNFEItem;
		private System.Windows.Forms.TextBox cpoNFEItem;
		private System.Windows.Forms.Label lblNFEItemPF;
		private System.Windows.Forms.Button btnNFEItem;
		/// <summary>
		/// Plain fields have only component, caption label and box.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componItemEF;
		private System.Windows.Forms.Label lblItemEF;
		private System.Windows.Forms.TextBox cpoItemEF;
		private Brabevex.Client.Component.Atomics.BrabevexText componCodigo;
		private System.Windows.Forms.Label lblCodigo;
		private System.Windows.Forms.TextBox cpoCodigo;
		private Brabevex.Client.Component.Atomics.BrabevexText componTipoItem;
		private System.Windows.Forms.Label lblTipoItem;
		private System.Windows.Forms.TextBox cpoTipoItem;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componMaterialItem;
		private System.Windows.Forms.Label lblMaterialItem;
		private System.Windows.Forms.TextBox cpoMaterialItem;
		private System.Windows.Forms.Label lblMaterialItemPF;
		private System.Windows.Forms.Button btnMaterialItem;
		private Brabevex.Client.Component.Atomics.BrabevexText componDescricao;
		private System.Windows.Forms.Label lblDescricao;
		private System.Windows.Forms.TextBox cpoDescricao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componClassificacaoFiscalItem;
		private System.Windows.Forms.Label lblClassificacaoFiscalItem;
		private System.Windows.Forms.TextBox cpoClassificacaoFiscalItem;
		private System.Windows.Forms.Label lblClassificacaoFiscalItemPF;
		private System.Windows.Forms.Button btnClassificacaoFiscalItem;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCFOPItem;
		private System.Windows.Forms.Label lblCFOPItem;
		private System.Windows.Forms.TextBox cpoCFOPItem;
		private System.Windows.Forms.Label lblCFOPItemPF;
		private System.Windows.Forms.Button btnCFOPItem;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componUnidade;
		private System.Windows.Forms.Label lblUnidade;
		private System.Windows.Forms.TextBox cpoUnidade;
		private System.Windows.Forms.Label lblUnidadePF;
		private System.Windows.Forms.Button btnUnidade;
		private Brabevex.Client.Component.Atomics.BrabevexText componSituacaoTributaria;
		private System.Windows.Forms.Label lblSituacaoTributaria;
		private System.Windows.Forms.TextBox cpoSituacaoTributaria;
		private Brabevex.Client.Component.Atomics.BrabevexText componCSTICMS;
		private System.Windows.Forms.Label lblCSTICMS;
		private System.Windows.Forms.TextBox cpoCSTICMS;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componSituacaoTributariaIPI;
		private System.Windows.Forms.Label lblSituacaoTributariaIPI;
		private System.Windows.Forms.TextBox cpoSituacaoTributariaIPI;
		private System.Windows.Forms.Label lblSituacaoTributariaIPIPF;
		private System.Windows.Forms.Button btnSituacaoTributariaIPI;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componSituacaoTributariaPIS;
		private System.Windows.Forms.Label lblSituacaoTributariaPIS;
		private System.Windows.Forms.TextBox cpoSituacaoTributariaPIS;
		private System.Windows.Forms.Label lblSituacaoTributariaPISPF;
		private System.Windows.Forms.Button btnSituacaoTributariaPIS;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componSituacaoTributariaCOFINS;
		private System.Windows.Forms.Label lblSituacaoTributariaCOFINS;
		private System.Windows.Forms.TextBox cpoSituacaoTributariaCOFINS;
		private System.Windows.Forms.Label lblSituacaoTributariaCOFINSPF;
		private System.Windows.Forms.Button btnSituacaoTributariaCOFINS;
		/// <summary>
		/// From here on the fields sit in the second and third layout columns and every component
		/// is a BrabevexNum or BrabevexPercent.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componQuantidade;
		private System.Windows.Forms.Label lblQuantidade;
		private System.Windows.Forms.TextBox cpoQuantidade;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorTotal;
		private System.Windows.Forms.Label lblValorTotal;
		private System.Windows.Forms.TextBox cpoValorTotal;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorDesconto;
		private System.Windows.Forms.Label lblValorDesconto;
		private System.Windows.Forms.TextBox cpoValorDesconto;
		private Brabevex.Client.Component.Atomics.BrabevexNum componDescontoDespesa;
		private System.Windows.Forms.Label lblDescontoDespesa;
		private System.Windows.Forms.TextBox cpoDescontoDespesa;
		private Brabevex.Client.Component.Atomics.BrabevexNum componBaseCalculoICMS;
		private System.Windows.Forms.Label lblBaseCalculoICMS;
		private System.Windows.Forms.TextBox cpoBaseCalculoICMS;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componAliquotaICMS;
		private System.Windows.Forms.Label lblAliquotaICMS;
		private System.Windows.Forms.TextBox cpoAliquotaICMS;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componPercentualICMS;
		private System.Windows.Forms.Label lblPercentualICMS;
		private System.Windows.Forms.TextBox cpoPercentualICMS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorICMS;
		private System.Windows.Forms.Label lblValorICMS;
		private System.Windows.Forms.TextBox cpoValorICMS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componBaseCalculoICMSST;
		private System.Windows.Forms.Label lblBaseCalculoICMSST;
		private System.Windows.Forms.TextBox cpoBaseCalculoICMSST;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componAliquotaICMSST;
		private System.Windows.Forms.Label lblAliquotaICMSST;
		private System.Windows.Forms.TextBox cpoAliquotaICMSST;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorICMSST;
		private System.Windows.Forms.Label lblValorICMSST;
		private System.Windows.Forms.TextBox cpoValorICMSST;
		private Brabevex.Client.Component.Atomics.BrabevexNum componBaseCalculoIPI;
		private System.Windows.Forms.Label lblBaseCalculoIPI;
		private System.Windows.Forms.TextBox cpoBaseCalculoIPI;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componAliquotaIPI;
		private System.Windows.Forms.Label lblAliquotaIPI;
		private System.Windows.Forms.TextBox cpoAliquotaIPI;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorIPI;
		private System.Windows.Forms.Label lblValorIPI;
		private System.Windows.Forms.TextBox cpoValorIPI;
		private Brabevex.Client.Component.Atomics.BrabevexNum componBaseCalculoPIS;
		private System.Windows.Forms.Label lblBaseCalculoPIS;
		private System.Windows.Forms.TextBox cpoBaseCalculoPIS;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componAliquotaPIS;
		private System.Windows.Forms.Label lblAliquotaPIS;
		private System.Windows.Forms.TextBox cpoAliquotaPIS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorPIS;
		private System.Windows.Forms.Label lblValorPIS;
		private System.Windows.Forms.TextBox cpoValorPIS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componBaseCalculoCOFINS;
		private System.Windows.Forms.Label lblBaseCalculoCOFINS;
		private System.Windows.Forms.TextBox cpoBaseCalculoCOFINS;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componAliquotaCOFINS;
		private System.Windows.Forms.Label lblAliquotaCOFINS;
		private System.Windows.Forms.TextBox cpoAliquotaCOFINS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorCOFINS;
		private System.Windows.Forms.Label lblValorCOFINS;
		private System.Windows.Forms.TextBox cpoValorCOFINS;

		public FrmItemNFEProdutoEF(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// Created before the controls so ConfigureComponentHandler can hand it to each
			// component as Container.
			componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm(Thread);
			InitializeComponent();
			// Replaces the designer size with the presentation's form size before the skin is
			// applied.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			// Runs after InitializeComponent because it attaches the labels, boxes and buttons
			// created there; called earlier, those references would still be null.
			ConfigureComponentHandler();
		}

		public override void Dispose()
		{
			// The null check lets Dispose run twice without touching a released component.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			base.Dispose(true);
		}

		/// <summary>
		/// Places each caption label 15 px above its box with rows 36 px apart: Item's label sits
		/// at y 46 and its box at 61, and Código's label follows at 82. Lookup boxes are 90 px wide
		/// with the "..." button at x 102 and the PF label at x 126, 2 px lower. Columns start at x
		/// 10, 390 and 590 and hold 14, 10 and 10 fields; tab order runs 2 to 35 in field order,
		/// and search buttons are kept out of it.
		/// </summary>
		private void InitializeComponent()
		{
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblNFEItem = new System.Windows.Forms.Label();
			this.cpoNFEItem = new System.Windows.Forms.TextBox();
			this.lblNFEItemPF = new System.Windows.Forms.Label();
			this.btnNFEItem = new System.Windows.Forms.Button();
			this.lblItemEF = new System.Windows.Forms.Label();
			this.cpoItemEF = new System.Windows.Forms.TextBox();
			this.lblCodigo = new System.Windows.Forms.Label();
			this.cpoCodigo = new System.Windows.Forms.TextBox();
			this.lblTipoItem = new System.Windows.Forms.Label();
			this.cpoTipoItem = new System.Windows.Forms.TextBox();
			this.lblMaterialItem = new System.Windows.Forms.Label();
			this.cpoMaterialItem = new System.Windows.Forms.TextBox();
			this.lblMaterialItemPF = new System.Windows.Forms.Label();
			this.btnMaterialItem = new System.Windows.Forms.Button();
			this.lblDescricao = new System.Windows.Forms.Label();
			this.cpoDescricao = new System.Windows.Forms.TextBox();
			this.lblClassificacaoFiscalItem = new System.Windows.Forms.Label();
			this.cpoClassificacaoFiscalItem = new System.Windows.Forms.TextBox();
			this.lblClassificacaoFiscalItemPF = new System.Windows.Forms.Label();
			this.btnClassificacaoFiscalItem = new System.Windows.Forms.Button();
			this.lblCFOPItem = new System.Windows.Forms.Label();
			this.cpoCFOPItem = new System.Windows.Forms.TextBox();
			this.lblCFOPItemPF = new System.Windows.Forms.Label();
			this.btnCFOPItem = new System.Windows.Forms.Button();
			this.lblUnidade = new System.Windows.Forms.Label();
			this.cpoUnidade = new System.Windows.Forms.TextBox();
			this.lblUnidadePF = new System.Windows.Forms.Label();
			this.btnUnidade = new System.Windows.Forms.Button();
			this.lblSituacaoTributaria = new System.Windows.Forms.Label();
			this.cpoSituacaoTributaria = new System.Windows.Forms.TextBox();
			this.lblCSTICMS = new System.Windows.Forms.Label();
			this.cpoCSTICMS = new System.Windows.Forms.TextBox();
			this.lblSituacaoTributariaIPI = new System.Windows.Forms.Label();
			this.cpoSituacaoTributariaIPI = new System.Windows.Forms.TextBox();
			this.lblSituacaoTributariaIPIPF = new System.Windows.Forms.Label();
			this.btnSituacaoTributariaIPI = new System.Windows.Forms.Button();
			this.lblSituacaoTributariaPIS = new System.Windows.Forms.Label();
			this.cpoSituacaoTributariaPIS = new System.Windows.Forms.TextBox();
			this.lblSituacaoTributariaPISPF = new System.Windows.Forms.Label();
			this.btnSituacaoTributariaPIS = new System.Windows.Forms.Button();
			this.lblSituacaoTributariaCOFINS = new System.Windows.Forms.Label();
			this.cpoSituacaoTributariaCOFINS = new System.Windows.Forms.TextBox();
			this.lblSituacaoTributariaCOFINSPF = new System.Windows.Forms.Label();
			this.btnSituacaoTributariaCOFINS = new System.Windows.Forms.Button();
			this.lblQuantidade = new System.Windows.Forms.Label();
			this.cpoQuantidade = new System.Windows.Forms.TextBox();
			this.lblValorTotal = new System.Windows.Forms.Label();
			this.cpoValorTotal = new System.Windows.Forms.TextBox();
			this.lblValorDesconto = new System.Windows.Forms.Label();
			this.cpoValorDesconto = new System.Windows.Forms.TextBox();
			this.lblDescontoDespesa = new System.Windows.Forms.Label();
			this.cpoDescontoDespesa = new System.Windows.Forms.TextBox();
			this.lblBaseCalculoICMS = new System.Windows.Forms.Label();
			this.cpoBaseCalculoICMS = new System.Windows.Forms.TextBox();
			this.lblAliquotaICMS = new System.Windows.Forms.Label();
			this.cpoAliquotaICMS = new System.Windows.Forms.TextBox();
			this.lblPercentualICMS = new System.Windows.Forms.Label();
			this.cpoPercentualICMS = new System.Windows.Forms.TextBox();
			this.lblValorICMS = new System.Windows.Forms.Label();
			this.cpoValorICMS = new System.Windows.Forms.TextBox();
			this.lblBaseCalculoICMSST = new System.Windows.Forms.Label();
			this.cpoBaseCalculoICMSST = new System.Windows.Forms.TextBox();
			this.lblAliquotaICMSST = new System.Windows.Forms.Label();
			this.cpoAliquotaICMSST = new System.Windows.Forms.TextBox();
			this.lblValorICMSST = new System.Windows.Forms.Label();
			this.cpoValorICMSST = new System.Windows.Forms.TextBox();
			this.lblBaseCalculoIPI = new System.Windows.Forms.Label();
			this.cpoBaseCalculoIPI = new System.Windows.Forms.TextBox();
			this.lblAliquotaIPI = new System.Windows.Forms.Label();
			this.cpoAliquotaIPI = new System.Windows.Forms.TextBox();
			this.lblValorIPI = new System.Windows.Forms.Label();
			this.cpoValorIPI = new System.Windows.Forms.TextBox();
			this.lblBaseCalculoPIS = new System.Windows.Forms.Label();
			this.cpoBaseCalculoPIS = new System.Windows.Forms.TextBox();
			this.lblAliquotaPIS = new System.Windows.Forms.Label();
			this.cpoAliquotaPIS = new System.Windows.Forms.TextBox();
			this.lblValorPIS = new System.Windows.Forms.Label();
			this.cpoValorPIS = new System.Windows.Forms.TextBox();
			this.lblBaseCalculoCOFINS = new System.Windows.Forms.Label();
			this.cpoBaseCalculoCOFINS = new System.Windows.Forms.TextBox();
			this.lblAliquotaCOFINS = new System.Windows.Forms.Label();
			this.cpoAliquotaCOFINS = new System.Windows.Forms.TextBox();
			this.lblValorCOFINS = new System.Windows.Forms.Label();
			this.cpoValorCOFINS = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
			this.cpoBrabevexRoot.AutoScroll = true;
			this.lblNFEItem.Name = "lblNFEItem";
			this.lblNFEItem.Text = "Nota Fiscal de Entrada (EF)";
			this.lblNFEItem.Location = new System.Drawing.Point(10, 10);
			this.lblNFEItem.Size = new System.Drawing.Size(190, 15);
			this.cpoNFEItem.Name = "cpoNFEItem";
			this.cpoNFEItem.Location = new System.Drawing.Point(10, 25);
			this.cpoNFEItem.Size = new System.Drawing.Size(90, 21);
			this.cpoNFEItem.TabIndex = 2;
			this.btnNFEItem.Name = "btnNFEItem";
			this.btnNFEItem.Location = new System.Drawing.Point(102, 25);
			this.btnNFEItem.Size = new System.Drawing.Size(21, 21);
			this.btnNFEItem.Text = "...";
			this.btnNFEItem.TabStop = false;
			this.lblNFEItemPF.Name = "lblNFEItemPF";
			this.lblNFEItemPF.Location = new System.Drawing.Point(126, 27);
			this.lblNFEItemPF.Size = new System.Drawing.Size(234, 17);
			this.lblItemEF.Name = "lblItemEF";
			this.lblItemEF.Text = "Item";
			this.lblItemEF.Location = new System.Drawing.Point(10, 46);
			this.lblItemEF.Size = new System.Drawing.Size(190, 15);
			this.cpoItemEF.Name = "cpoItemEF";
			this.cpoItemEF.Location = new System.Drawing.Point(10, 61);
			this.cpoItemEF.Size = new System.Drawing.Size(120, 21);
			this.cpoItemEF.TabIndex = 3;
			this.lblCodigo.Name = "lblCodigo";
			this.lblCodigo.Text = "Código";
			this.lblCodigo.Location = new System.Drawing.Point(10, 82);
			this.lblCodigo.Size = new System.Drawing.Size(190, 15);
			this.cpoCodigo.Name = "cpoCodigo";
			this.cpoCodigo.Location = new System.Drawing.Point(10, 97);
			this.cpoCodigo.Size = new System.Drawing.Size(200, 21);
			this.cpoCodigo.TabIndex = 4;
			this.lblTipoItem.Name = "lblTipoItem";
			this.lblTipoItem.Text = "Tipo do Item";
			this.lblTipoItem.Location = new System.Drawing.Point(10, 118);
			this.lblTipoItem.Size = new System.Drawing.Size(190, 15);
			this.cpoTipoItem.Name = "cpoTipoItem";
			this.cpoTipoItem.Location = new System.Drawing.Point(10, 133);
			this.cpoTipoItem.Size = new System.Drawing.Size(120, 21);
			this.cpoTipoItem.TabIndex = 5;
			this.lblMaterialItem.Name = "lblMaterialItem";
			this.lblMaterialItem.Text = "Material";
			this.lblMaterialItem.Location = new System.Drawing.Point(10, 154);
			this.lblMaterialItem.Size = new System.Drawing.Size(190, 15);
			this.cpoMaterialItem.Name = "cpoMaterialItem";
			this.cpoMaterialItem.Location = new System.Drawing.Point(10, 169);
			this.cpoMaterialItem.Size = new System.Drawing.Size(90, 21);
			this.cpoMaterialItem.TabIndex = 6;
			this.btnMaterialItem.Name = "btnMaterialItem";
			this.btnMaterialItem.Location = new System.Drawing.Point(102, 169);
			this.btnMaterialItem.Size = new System.Drawing.Size(21, 21);
			this.btnMaterialItem.Text = "...";
			this.btnMaterialItem.TabStop = false;
			this.lblMaterialItemPF.Name = "lblMaterialItemPF";
			this.lblMaterialItemPF.Location = new System.Drawing.Point(126, 171);
			this.lblMaterialItemPF.Size = new System.Drawing.Size(234, 17);
			this.lblDescricao.Name = "lblDescricao";
			this.lblDescricao.Text = "Descrição";
			this.lblDescricao.Location = new System.Drawing.Point(10, 190);
			this.lblDescricao.Size = new System.Drawing.Size(190, 15);
			this.cpoDescricao.Name = "cpoDescricao";
			this.cpoDescricao.Location = new System.Drawing.Point(10, 205);
			this.cpoDescricao.Size = new System.Drawing.Size(200, 21);
			this.cpoDescricao.TabIndex = 7;
			this.lblClassificacaoFiscalItem.Name = "lblClassificacaoFiscalItem";
			this.lblClassificacaoFiscalItem.Text = "Classificação Fiscal";
			this.lblClassificacaoFiscalItem.Location = new System.Drawing.Point(10, 226);
			this.lblClassificacaoFiscalItem.Size = new System.Drawing.Size(190, 15);
			this.cpoClassificacaoFiscalItem.Name = "cpoClassificacaoFiscalItem";
			this.cpoClassificacaoFiscalItem.Location = new System.Drawing.Point(10, 241);
			this.cpoClassificacaoFiscalItem.Size = new System.Drawing.Size(90, 21);
			this.cpoClassificacaoFiscalItem.TabIndex = 8;
			this.btnClassificacaoFiscalItem.Name = "btnClassificacaoFiscalItem";
			this.btnClassificacaoFiscalItem.Location = new System.Drawing.Point(102, 241);
			this.btnClassificacaoFiscalItem.Size = new System.Drawing.Size(21, 21);
			this.btnClassificacaoFiscalItem.Text = "...";
			this.btnClassificacaoFiscalItem.TabStop = false;
			this.lblClassificacaoFiscalItemPF.Name = "lblClassificacaoFiscalItemPF";
			this.lblClassificacaoFiscalItemPF.Location = new System.Drawing.Point(126, 243);
			this.lblClassificacaoFiscalItemPF.Size = new System.Drawing.Size(234, 17);
			this.lblCFOPItem.Name = "lblCFOPItem";
			this.lblCFOPItem.Text = "CFOP";
			this.lblCFOPItem.Location = new System.Drawing.Point(10, 262);
			this.lblCFOPItem.Size = new System.Drawing.Size(190, 15);
			this.cpoCFOPItem.Name = "cpoCFOPItem";
			this.cpoCFOPItem.Location = new System.Drawing.Point(10, 277);
			this.cpoCFOPItem.Size = new System.Drawing.Size(90, 21);
			this.cpoCFOPItem.TabIndex = 9;
			this.btnCFOPItem.Name = "btnCFOPItem";
			this.btnCFOPItem.Location = new System.Drawing.Point(102, 277);
			this.btnCFOPItem.Size = new System.Drawing.Size(21, 21);
			this.btnCFOPItem.Text = "...";
			this.btnCFOPItem.TabStop = false;
			this.lblCFOPItemPF.Name = "lblCFOPItemPF";
			this.lblCFOPItemPF.Location = new System.Drawing.Point(126, 279);
			this.lblCFOPItemPF.Size = new System.Drawing.Size(234, 17);
			this.lblUnidade.Name = "lblUnidade";
			this.lblUnidade.Text = "Unidade";
			this.lblUnidade.Location = new System.Drawing.Point(10, 298);
			this.lblUnidade.Size = new System.Drawing.Size(190, 15);
			this.cpoUnidade.Name = "cpoUnidade";
			this.cpoUnidade.Location = new System.Drawing.Point(10, 313);
			this.cpoUnidade.Size = new System.Drawing.Size(90, 21);
			this.cpoUnidade.TabIndex = 10;
			this.btnUnidade.Name = "btnUnidade";
			this.btnUnidade.Location = new System.Drawing.Point(102, 313);
			this.btnUnidade.Size = new System.Drawing.Size(21, 21);
			this.btnUnidade.Text = "...";
			this.btnUnidade.TabStop = false;
			this.lblUnidadePF.Name = "lblUnidadePF";
			this.lblUnidadePF.Location = new System.Drawing.Point(126, 315);
			this.lblUnidadePF.Size = new System.Drawing.Size(234, 17);
			this.lblSituacaoTributaria.Name = "lblSituacaoTributaria";
			this.lblSituacaoTributaria.Text = "Situação Tributária";
			this.lblSituacaoTributaria.Location = new System.Drawing.Point(10, 334);
			this.lblSituacaoTributaria.Size = new System.Drawing.Size(190, 15);
			this.cpoSituacaoTributaria.Name = "cpoSituacaoTributaria";
			this.cpoSituacaoTributaria.Location = new System.Drawing.Point(10, 349);
			this.cpoSituacaoTributaria.Size = new System.Drawing.Size(120, 21);
			this.cpoSituacaoTributaria.TabIndex = 11;
			this.lblCSTICMS.Name = "lblCSTICMS";
			this.lblCSTICMS.Text = "CST do ICMS";
			this.lblCSTICMS.Location = new System.Drawing.Point(10, 370);
			this.lblCSTICMS.Size = new System.Drawing.Size(190, 15);
			this.cpoCSTICMS.Name = "cpoCSTICMS";
			this.cpoCSTICMS.Location = new System.Drawing.Point(10, 385);
			this.cpoCSTICMS.Size = new System.Drawing.Size(120, 21);
			this.cpoCSTICMS.TabIndex = 12;
			this.lblSituacaoTributariaIPI.Name = "lblSituacaoTributariaIPI";
			this.lblSituacaoTributariaIPI.Text = "Situação Tributária do IPI";
			this.lblSituacaoTributariaIPI.Location = new System.Drawing.Point(10, 406);
			this.lblSituacaoTributariaIPI.Size = new System.Drawing.Size(190, 15);
			this.cpoSituacaoTributariaIPI.Name = "cpoSituacaoTributariaIPI";
			this.cpoSituacaoTributariaIPI.Location = new System.Drawing.Point(10, 421);
			this.cpoSituacaoTributariaIPI.Size = new System.Drawing.Size(90, 21);
			this.cpoSituacaoTributariaIPI.TabIndex = 13;
			this.btnSituacaoTributariaIPI.Name = "btnSituacaoTributariaIPI";
			this.btnSituacaoTributariaIPI.Location = new System.Drawing.Point(102, 421);
			this.btnSituacaoTributariaIPI.Size = new System.Drawing.Size(21, 21);
			this.btnSituacaoTributariaIPI.Text = "...";
			this.btnSituacaoTributariaIPI.TabStop = false;
			this.lblSituacaoTributariaIPIPF.Name = "lblSituacaoTributariaIPIPF";
			this.lblSituacaoTributariaIPIPF.Location = new System.Drawing.Point(126, 423);
			this.lblSituacaoTributariaIPIPF.Size = new System.Drawing.Size(234, 17);
			this.lblSituacaoTributariaPIS.Name = "lblSituacaoTributariaPIS";
			this.lblSituacaoTributariaPIS.Text = "Situação Tributária do PIS";
			this.lblSituacaoTributariaPIS.Location = new System.Drawing.Point(10, 442);
			this.lblSituacaoTributariaPIS.Size = new System.Drawing.Size(190, 15);
			this.cpoSituacaoTributariaPIS.Name = "cpoSituacaoTributariaPIS";
			this.cpoSituacaoTributariaPIS.Location = new System.Drawing.Point(10, 457);
			this.cpoSituacaoTributariaPIS.Size = new System.Drawing.Size(90, 21);
			this.cpoSituacaoTributariaPIS.TabIndex = 14;
			this.btnSituacaoTributariaPIS.Name = "btnSituacaoTributariaPIS";
			this.btnSituacaoTributariaPIS.Location = new System.Drawing.Point(102, 457);
			this.btnSituacaoTributariaPIS.Size = new System.Drawing.Size(21, 21);
			this.btnSituacaoTributariaPIS.Text = "...";
			this.btnSituacaoTributariaPIS.TabStop = false;
			this.lblSituacaoTributariaPISPF.Name = "lblSituacaoTributariaPISPF";
			this.lblSituacaoTributariaPISPF.Location = new System.Drawing.Point(126, 459);
			this.lblSituacaoTributariaPISPF.Size = new System.Drawing.Size(234, 17);
			this.lblSituacaoTributariaCOFINS.Name = "lblSituacaoTributariaCOFINS";
			this.lblSituacaoTributariaCOFINS.Text = "Situação Tributária da COFINS";
			this.lblSituacaoTributariaCOFINS.Location = new System.Drawing.Point(10, 478);
			this.lblSituacaoTributariaCOFINS.Size = new System.Drawing.Size(190, 15);
			this.cpoSituacaoTributariaCOFINS.Name = "cpoSituacaoTributariaCOFINS";
			this.cpoSituacaoTributariaCOFINS.Location = new System.Drawing.Point(10, 493);
			this.cpoSituacaoTributariaCOFINS.Size = new System.Drawing.Size(90, 21);
			this.cpoSituacaoTributariaCOFINS.TabIndex = 15;
			this.btnSituacaoTributariaCOFINS.Name = "btnSituacaoTributariaCOFINS";
			this.btnSituacaoTributariaCOFINS.Location = new System.Drawing.Point(102, 493);
			this.btnSituacaoTributariaCOFINS.Size = new System.Drawing.Size(21, 21);
			this.btnSituacaoTributariaCOFINS.Text = "...";
			this.btnSituacaoTributariaCOFINS.TabStop = false;
			this.lblSituacaoTributariaCOFINSPF.Name = "lblSituacaoTributariaCOFINSPF";
			this.lblSituacaoTributariaCOFINSPF.Location = new System.Drawing.Point(126, 495);
			this.lblSituacaoTributariaCOFINSPF.Size = new System.Drawing.Size(234, 17);
			this.lblQuantidade.Name = "lblQuantidade";
			this.lblQuantidade.Text = "Quantidade";
			this.lblQuantidade.Location = new System.Drawing.Point(390, 10);
			this.lblQuantidade.Size = new System.Drawing.Size(190, 15);
			this.cpoQuantidade.Name = "cpoQuantidade";
			this.cpoQuantidade.Location = new System.Drawing.Point(390, 25);
			this.cpoQuantidade.Size = new System.Drawing.Size(120, 21);
			this.cpoQuantidade.TabIndex = 16;
			this.lblValorTotal.Name = "lblValorTotal";
			this.lblValorTotal.Text = "Valor Total";
			this.lblValorTotal.Location = new System.Drawing.Point(390, 46);
			this.lblValorTotal.Size = new System.Drawing.Size(190, 15);
			this.cpoValorTotal.Name = "cpoValorTotal";
			this.cpoValorTotal.Location = new System.Drawing.Point(390, 61);
			this.cpoValorTotal.Size = new System.Drawing.Size(120, 21);
			this.cpoValorTotal.TabIndex = 17;
			this.lblValorDesconto.Name = "lblValorDesconto";
			this.lblValorDesconto.Text = "Valor do Desconto";
			this.lblValorDesconto.Location = new System.Drawing.Point(390, 82);
			this.lblValorDesconto.Size = new System.Drawing.Size(190, 15);
			this.cpoValorDesconto.Name = "cpoValorDesconto";
			this.cpoValorDesconto.Location = new System.Drawing.Point(390, 97);
			this.cpoValorDesconto.Size = new System.Drawing.Size(120, 21);
			this.cpoValorDesconto.TabIndex = 18;
			this.lblDescontoDespesa.Name = "lblDescontoDespesa";
			this.lblDescontoDespesa.Text = "Desconto/Despesa";
			this.lblDescontoDespesa.Location = new System.Drawing.Point(390, 118);
			this.lblDescontoDespesa.Size = new System.Drawing.Size(190, 15);
			this.cpoDescontoDespesa.Name = "cpoDescontoDespesa";
			this.cpoDescontoDespesa.Location = new System.Drawing.Point(390, 133);
			this.cpoDescontoDespesa.Size = new System.Drawing.Size(120, 21);
			this.cpoDescontoDespesa.TabIndex = 19;
			this.lblBaseCalculoICMS.Name = "lblBaseCalculoICMS";
			this.lblBaseCalculoICMS.Text = "Base de Cálculo ICMS";
			this.lblBaseCalculoICMS.Location = new System.Drawing.Point(390, 154);
			this.lblBaseCalculoICMS.Size = new System.Drawing.Size(190, 15);
			this.cpoBaseCalculoICMS.Name = "cpoBaseCalculoICMS";
			this.cpoBaseCalculoICMS.Location = new System.Drawing.Point(390, 169);
			this.cpoBaseCalculoICMS.Size = new System.Drawing.Size(120, 21);
			this.cpoBaseCalculoICMS.TabIndex = 20;
			this.lblAliquotaICMS.Name = "lblAliquotaICMS";
			this.lblAliquotaICMS.Text = "Alíquota ICMS";
			this.lblAliquotaICMS.Location = new System.Drawing.Point(390, 190);
			this.lblAliquotaICMS.Size = new System.Drawing.Size(190, 15);
			this.cpoAliquotaICMS.Name = "cpoAliquotaICMS";
			this.cpoAliquotaICMS.Location = new System.Drawing.Point(390, 205);
			this.cpoAliquotaICMS.Size = new System.Drawing.Size(120, 21);
			this.cpoAliquotaICMS.TabIndex = 21;
			this.lblPercentualICMS.Name = "lblPercentualICMS";
			this.lblPercentualICMS.Text = "Percentual ICMS";
			this.lblPercentualICMS.Location = new System.Drawing.Point(390, 226);
			this.lblPercentualICMS.Size = new System.Drawing.Size(190, 15);
			this.cpoPercentualICMS.Name = "cpoPercentualICMS";
			this.cpoPercentualICMS.Location = new System.Drawing.Point(390, 241);
			this.cpoPercentualICMS.Size = new System.Drawing.Size(120, 21);
			this.cpoPercentualICMS.TabIndex = 22;
			this.lblValorICMS.Name = "lblValorICMS";
			this.lblValorICMS.Text = "Valor ICMS";
			this.lblValorICMS.Location = new System.Drawing.Point(390, 262);
			this.lblValorICMS.Size = new System.Drawing.Size(190, 15);
			this.cpoValorICMS.Name = "cpoValorICMS";
			this.cpoValorICMS.Location = new System.Drawing.Point(390, 277);
			this.cpoValorICMS.Size = new System.Drawing.Size(120, 21);
			this.cpoValorICMS.TabIndex = 23;
			this.lblBaseCalculoICMSST.Name = "lblBaseCalculoICMSST";
			this.lblBaseCalculoICMSST.Text = "Base de Cálculo ICMS ST";
			this.lblBaseCalculoICMSST.Location = new System.Drawing.Point(390, 298);
			this.lblBaseCalculoICMSST.Size = new System.Drawing.Size(190, 15);
			this.cpoBaseCalculoICMSST.Name = "cpoBaseCalculoICMSST";
			this.cpoBaseCalculoICMSST.Location = new System.Drawing.Point(390, 313);
			this.cpoBaseCalculoICMSST.Size = new System.Drawing.Size(120, 21);
			this.cpoBaseCalculoICMSST.TabIndex = 24;
			this.lblAliquotaICMSST.Name = "lblAliquotaICMSST";
			this.lblAliquotaICMSST.Text = "Alíquota ICMS ST";
			this.lblAliquotaICMSST.Location = new System.Drawing.Point(390, 334);
			this.lblAliquotaICMSST.Size = new System.Drawing.Size(190, 15);
			this.cpoAliquotaICMSST.Name = "cpoAliquotaICMSST";
			this.cpoAliquotaICMSST.Location = new System.Drawing.Point(390, 349);
			this.cpoAliquotaICMSST.Size = new System.Drawing.Size(120, 21);
			this.cpoAliquotaICMSST.TabIndex = 25;
			this.lblValorICMSST.Name = "lblValorICMSST";
			this.lblValorICMSST.Text = "Valor ICMS ST";
			this.lblValorICMSST.Location = new System.Drawing.Point(590, 10);
			this.lblValorICMSST.Size = new System.Drawing.Size(190, 15);
			this.cpoValorICMSST.Name = "cpoValorICMSST";
			this.cpoValorICMSST.Location = new System.Drawing.Point(590, 25);
			this.cpoValorICMSST.Size = new System.Drawing.Size(120, 21);
			this.cpoValorICMSST.TabIndex = 26;
			this.lblBaseCalculoIPI.Name = "lblBaseCalculoIPI";
			this.lblBaseCalculoIPI.Text = "Base de Cálculo IPI";
			this.lblBaseCalculoIPI.Location = new System.Drawing.Point(590, 46);
			this.lblBaseCalculoIPI.Size = new System.Drawing.Size(190, 15);
			this.cpoBaseCalculoIPI.Name = "cpoBaseCalculoIPI";
			this.cpoBaseCalculoIPI.Location = new System.Drawing.Point(590, 61);
			this.cpoBaseCalculoIPI.Size = new System.Drawing.Size(120, 21);
			this.cpoBaseCalculoIPI.TabIndex = 27;
			this.lblAliquotaIPI.Name = "lblAliquotaIPI";
			this.lblAliquotaIPI.Text = "Alíquota IPI";
			this.lblAliquotaIPI.Location = new System.Drawing.Point(590, 82);
			this.lblAliquotaIPI.Size = new System.Drawing.Size(190, 15);
			this.cpoAliquotaIPI.Name = "cpoAliquotaIPI";
			this.cpoAliquotaIPI.Location = new System.Drawing.Point(590, 97);
			this.cpoAliquotaIPI.Size = new System.Drawing.Size(120, 21);
			this.cpoAliquotaIPI.TabIndex = 28;
			this.lblValorIPI.Name = "lblValorIPI";
			this.lblValorIPI.Text = "Valor IPI";
			this.lblValorIPI.Location = new System.Drawing.Point(590, 118);
			this.lblValorIPI.Size = new System.Drawing.Size(190, 15);
			this.cpoValorIPI.Name = "cpoValorIPI";
			this.cpoValorIPI.Location = new System.Drawing.Point(590, 133);
			this.cpoValorIPI.Size = new System.Drawing.Size(120, 21);
			this.cpoValorIPI.TabIndex = 29;
			this.lblBaseCalculoPIS.Name = "lblBaseCalculoPIS";
			this.lblBaseCalculoPIS.Text = "Base de Cálculo PIS";
			this.lblBaseCalculoPIS.Location = new System.Drawing.Point(590, 154);
			this.lblBaseCalculoPIS.Size = new System.Drawing.Size(190, 15);
			this.cpoBaseCalculoPIS.Name = "cpoBaseCalculoPIS";
			this.cpoBaseCalculoPIS.Location = new System.Drawing.Point(590, 169);
			this.cpoBaseCalculoPIS.Size = new System.Drawing.Size(120, 21);
			this.cpoBaseCalculoPIS.TabIndex = 30;
			this.lblAliquotaPIS.Name = "lblAliquotaPIS";
			this.lblAliquotaPIS.Text = "Alíquota PIS";
			this.lblAliquotaPIS.Location = new System.Drawing.Point(590, 190);
			this.lblAliquotaPIS.Size = new System.Drawing.Size(190, 15);
			this.cpoAliquotaPIS.Name = "cpoAliquotaPIS";
			this.cpoAliquotaPIS.Location = new System.Drawing.Point(590, 205);
			this.cpoAliquotaPIS.Size = new System.Drawing.Size(120, 21);
			this.cpoAliquotaPIS.TabIndex = 31;
			this.lblValorPIS.Name = "lblValorPIS";
			this.lblValorPIS.Text = "Valor PIS";
			this.lblValorPIS.Location = new System.Drawing.Point(590, 226);
			this.lblValorPIS.Size = new System.Drawing.Size(190, 15);
			this.cpoValorPIS.Name = "cpoValorPIS";
			this.cpoValorPIS.Location = new System.Drawing.Point(590, 241);
			this.cpoValorPIS.Size = new System.Drawing.Size(120, 21);
			this.cpoValorPIS.TabIndex = 32;
			this.lblBaseCalculoCOFINS.Name = "lblBaseCalculoCOFINS";
			this.lblBaseCalculoCOFINS.Text = "Base de Cálculo COFINS";
			this.lblBaseCalculoCOFINS.Location = new System.Drawing.Point(590, 262);
			this.lblBaseCalculoCOFINS.Size = new System.Drawing.Size(190, 15);
			this.cpoBaseCalculoCOFINS.Name = "cpoBaseCalculoCOFINS";
			this.cpoBaseCalculoCOFINS.Location = new System.Drawing.Point(590, 277);
			this.cpoBaseCalculoCOFINS.Size = new System.Drawing.Size(120, 21);
			this.cpoBaseCalculoCOFINS.TabIndex = 33;
			this.lblAliquotaCOFINS.Name = "lblAliquotaCOFINS";
			this.lblAliquotaCOFINS.Text = "Alíquota COFINS";
			this.lblAliquotaCOFINS.Location = new System.Drawing.Point(590, 298);
			this.lblAliquotaCOFINS.Size = new System.Drawing.Size(190, 15);
			this.cpoAliquotaCOFINS.Name = "cpoAliquotaCOFINS";
			this.cpoAliquotaCOFINS.Location = new System.Drawing.Point(590, 313);
			this.cpoAliquotaCOFINS.Size = new System.Drawing.Size(120, 21);
			this.cpoAliquotaCOFINS.TabIndex = 34;
			this.lblValorCOFINS.Name = "lblValorCOFINS";
			this.lblValorCOFINS.Text = "Valor COFINS";
			this.lblValorCOFINS.Location = new System.Drawing.Point(590, 334);
			this.lblValorCOFINS.Size = new System.Drawing.Size(190, 15);
			this.cpoValorCOFINS.Name = "cpoValorCOFINS";
			this.cpoValorCOFINS.Location = new System.Drawing.Point(590, 349);
			this.cpoValorCOFINS.Size = new System.Drawing.Size(120, 21);
			this.cpoValorCOFINS.TabIndex = 35;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblNFEItem, this.cpoNFEItem, this.lblNFEItemPF, this.btnNFEItem, this.lblItemEF, this.cpoItemEF, this.lblCodigo, this.cpoCodigo, this.lblTipoItem, this.cpoTipoItem, this.lblMaterialItem, this.cpoMaterialItem, this.lblMaterialItemPF, this.btnMaterialItem, this.lblDescricao, this.cpoDescricao, this.lblClassificacaoFiscalItem, this.cpoClassificacaoFiscalItem, this.lblClassificacaoFiscalItemPF, this.btnClassificacaoFiscalItem, this.lblCFOPItem, this.cpoCFOPItem, this.lblCFOPItemPF, this.btnCFOPItem, this.lblUnidade, this.cpoUnidade, this.lblUnidadePF, this.btnUnidade, this.lblSituacaoTributaria, this.cpoSituacaoTributaria, this.lblCSTICMS, this.cpoCSTICMS, this.lblSituacaoTributariaIPI, this.cpoSituacaoTributariaIPI, this.lblSituacaoTributariaIPIPF, this.btnSituacaoTributariaIPI, this.lblSituacaoTributariaPIS, this.cpoSituacaoTributariaPIS, this.lblSituacaoTributariaPISPF, this.btnSituacaoTributariaPIS, this.lblSituacaoTributariaCOFINS, this.cpoSituacaoTributariaCOFINS, this.lblSituacaoTributariaCOFINSPF, this.btnSituacaoTributariaCOFINS, this.lblQuantidade, this.cpoQuantidade, this.lblValorTotal, this.cpoValorTotal, this.lblValorDesconto, this.cpoValorDesconto, this.lblDescontoDespesa, this.cpoDescontoDespesa, this.lblBaseCalculoICMS, this.cpoBaseCalculoICMS, this.lblAliquotaICMS, this.cpoAliquotaICMS, this.lblPercentualICMS, this.cpoPercentualICMS, this.lblValorICMS, this.cpoValorICMS, this.lblBaseCalculoICMSST, this.cpoBaseCalculoICMSST, this.lblAliquotaICMSST, this.cpoAliquotaICMSST, this.lblValorICMSST, this.cpoValorICMSST, this.lblBaseCalculoIPI, this.cpoBaseCalculoIPI, this.lblAliquotaIPI, this.cpoAliquotaIPI, this.lblValorIPI, this.cpoValorIPI, this.lblBaseCalculoPIS, this.cpoBaseCalculoPIS, this.lblAliquotaPIS, this.cpoAliquotaPIS, this.lblValorPIS, this.cpoValorPIS, this.lblBaseCalculoCOFINS, this.cpoBaseCalculoCOFINS, this.lblAliquotaCOFINS, this.cpoAliquotaCOFINS, this.lblValorCOFINS, this.cpoValorCOFINS });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmItemNFEProdutoEF";
			this.Text = "Item de Produto da NF de Entrada (Escrita Fiscal)";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Builds one Brabevex component per field and ties it to its controls, then hooks the
		/// entry form's toolbar, description-line and fill callbacks to this class. A new visible
		/// field has to follow the same pattern and also be added, at matching positions, to both
		/// arrays in Compon, or its box handlers throw when they look it up.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			// Name and SourceName are the same string for every component in this method.
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			// Container links the component to the entry form made in the constructor; the entry
			// form's own Form link is set only at the end.
			this.componAutoId.Container = this.componBrabevexFrm;
			// Required yet hidden and without label or box, so it is absent from the arrays in
			// Compon and never reaches the shared box handlers.
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;
			this.componNFEItem = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componNFEItem.Name = "NFEItem";
			this.componNFEItem.SourceName = "NFEItem";
			this.componNFEItem.Container = this.componBrabevexFrm;
			// LabelControl and EKControl bind the caption and the code box; that box is also the
			// key Compon uses to find this component again.
			this.componNFEItem.LabelControl = this.lblNFEItem;
			this.componNFEItem.EKControl = this.cpoNFEItem;
			// One of seven required visible fields, with ItemEF, Codigo, Descricao, CFOPItem,
			// Quantidade and ValorTotal; all others are optional.
			this.componNFEItem.Required = true;
			// The first client provider names the primitive type and its format argument for the
			// box; lookups add a ServerProvider for the referenced entity.
			this.componNFEItem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,9", "");
			// Of the eight lookups, this is the only one resolved against the e-EscritaFiscal
			// NfeEF entity; the rest use e-SGE entities.
			this.componNFEItem.ServerProvider = new BrabevexProviderInfo("", "e-EscritaFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade", "NfeEF", "", "");
			// PFControl and SearchControl attach the PF label and "..." button laid out beside the
			// box.
			this.componNFEItem.PFControl = this.lblNFEItemPF;
			this.componNFEItem.SearchControl = this.btnNFEItem;
			// A lookup's search and expand providers name the same assembly, a Sel class for
			// searching and a Frm class for opening the record; the last argument is the caption.
			this.componNFEItem.SearchProvider = new BrabevexProviderInfo("", "FrmNfeEF", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "SelNfeEF", "", "Nota Fiscal de Entrada");
			this.componNFEItem.ExpandProvider = new BrabevexProviderInfo("", "FrmNfeEF", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "FrmNfeEF", "", "Nota Fiscal de Entrada");
			// Every visible component gets these same two handlers, which dispatch by the sending
			// box through Compon.
			this.componNFEItem.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componNFEItem.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componItemEF = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componItemEF.Name = "ItemEF";
			this.componItemEF.SourceName = "ItemEF";
			this.componItemEF.Container = this.componBrabevexFrm;
			this.componItemEF.LabelControl = this.lblItemEF;
			this.componItemEF.EKControl = this.cpoItemEF;
			this.componItemEF.Required = true;
			// Plain integer field: no server, search or expand provider, so it has no "..." button
			// or PF label.
			this.componItemEF.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,3", "");
			this.componItemEF.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componItemEF.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componCodigo = new Brabevex.Client.Component.Atomics.BrabevexText();
			this.componCodigo.Name = "Codigo";
			this.componCodigo.SourceName = "Codigo";
			this.componCodigo.Container = this.componBrabevexFrm;
			this.componCodigo.LabelControl = this.lblCodigo;
			this.componCodigo.EKControl = this.cpoCodigo;
			// Required text field; Descricao is the only other required plain text field.
			this.componCodigo.Required = true;
			this.componCodigo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,60", "");
			this.componCodigo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componCodigo.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componTipoItem = new Brabevex.Client.Component.Atomics.BrabevexText();
			this.componTipoItem.Name = "TipoItem";
			this.componTipoItem.SourceName = "TipoItem";
			this.componTipoItem.Container = this.componBrabevexFrm;
			this.componTipoItem.LabelControl = this.lblTipoItem;
			this.componTipoItem.EKControl = this.cpoTipoItem;
			this.componTipoItem.Required = false;
			// TipoItem uses the BrabevexDigitStr primitive, as do CSTICMS and the IPI, PIS and
			// COFINS situations.
			this.componTipoItem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
			this.componTipoItem.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componTipoItem.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componMaterialItem = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componMaterialItem.Name = "MaterialItem";
			this.componMaterialItem.SourceName = "MaterialItem";
			this.componMaterialItem.Container = this.componBrabevexFrm;
			this.componMaterialItem.LabelControl = this.lblMaterialItem;
			this.componMaterialItem.EKControl = this.cpoMaterialItem;
			// Optional lookup, unlike NFEItem and CFOPItem, so its code may be left empty.
			this.componMaterialItem.Required = false;
			this.componMaterialItem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8", "");
			this.componMaterialItem.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Material", "", "");
			this.componMaterialItem.PFControl = this.lblMaterialItemPF;
			this.componMaterialItem.SearchControl = this.btnMaterialItem;
			// Material search and expansion forms come from the materials-control Fronteira
			// namespace, not from this one.
			this.componMaterialItem.SearchProvider = new BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "", "Material");
			this.componMaterialItem.ExpandProvider = new BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmMaterial", "", "Material");
			this.componMaterialItem.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componMaterialItem.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componDescricao = new Brabevex.Client.Component.Atomics.BrabevexText();
			this.componDescricao.Name = "Descricao";
			this.componDescricao.SourceName = "Descricao";
			this.componDescricao.Container = this.componBrabevexFrm;
			this.componDescricao.LabelControl = this.lblDescricao;
			this.componDescricao.EKControl = this.cpoDescricao;
			// Required although the lookup above it, MaterialItem, is optional.
			this.componDescricao.Required = true;
			this.componDescricao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,255", "");
			this.componDescricao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componDescricao.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componClassificacaoFiscalItem = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componClassificacaoFiscalItem.Name = "ClassificacaoFiscalItem";
			this.componClassificacaoFiscalItem.SourceName = "ClassificacaoFiscalItem";
			this.componClassificacaoFiscalItem.Container = this.componBrabevexFrm;
			this.componClassificacaoFiscalItem.LabelControl = this.lblClassificacaoFiscalItem;
			this.componClassificacaoFiscalItem.EKControl = this.cpoClassificacaoFiscalItem;
			this.componClassificacaoFiscalItem.Required = false;
			// Typed as BrabevexString, where the other lookups use BrabevexInteger (NFEItem),
			// BrabevexWord or BrabevexDigitStr.
			this.componClassificacaoFiscalItem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,8", "");
			this.componClassificacaoFiscalItem.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ClassificacaoFiscal", "", "");
			this.componClassificacaoFiscalItem.PFControl = this.lblClassificacaoFiscalItemPF;
			this.componClassificacaoFiscalItem.SearchControl = this.btnClassificacaoFiscalItem;
			this.componClassificacaoFiscalItem.SearchProvider = new BrabevexProviderInfo("", "FrmClassificacaoFiscal", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelClassificacaoFiscal", "", "Classificação Fiscal");
			this.componClassificacaoFiscalItem.ExpandProvider = new BrabevexProviderInfo("", "FrmClassificacaoFiscal", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmClassificacaoFiscal", "", "Classificação Fiscal");
			this.componClassificacaoFiscalItem.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componClassificacaoFiscalItem.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componCFOPItem = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componCFOPItem.Name = "CFOPItem";
			this.componCFOPItem.SourceName = "CFOPItem";
			this.componCFOPItem.Container = this.componBrabevexFrm;
			this.componCFOPItem.LabelControl = this.lblCFOPItem;
			this.componCFOPItem.EKControl = this.cpoCFOPItem;
			// The only required lookup among those backed by e-SGE entities.
			this.componCFOPItem.Required = true;
			this.componCFOPItem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			this.componCFOPItem.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CFOp", "", "");
			this.componCFOPItem.PFControl = this.lblCFOPItemPF;
			this.componCFOPItem.SearchControl = this.btnCFOPItem;
			// CFOP forms come from PelsaZa.SGE.NotasFiscais.Fronteira.
			this.componCFOPItem.SearchProvider = new BrabevexProviderInfo("", "FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelCFOp", "", "CFOP");
			this.componCFOPItem.ExpandProvider = new BrabevexProviderInfo("", "FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmCFOp", "", "CFOP");
			this.componCFOPItem.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componCFOPItem.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componUnidade = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componUnidade.Name = "Unidade";
			this.componUnidade.SourceName = "Unidade";
			this.componUnidade.Container = this.componBrabevexFrm;
			this.componUnidade.LabelControl = this.lblUnidade;
			this.componUnidade.EKControl = this.cpoUnidade;
			this.componUnidade.Required = false;
			this.componUnidade.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,5", "");
			this.componUnidade.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Unidade", "", "");
			this.componUnidade.PFControl = this.lblUnidadePF;
			this.componUnidade.SearchControl = this.btnUnidade;
			// Unidade forms come from the top-level PelsaZa.SGE.Fronteira namespace.
			this.componUnidade.SearchProvider = new BrabevexProviderInfo("", "FrmUnidade", "PelsaZa.SGE.Fronteira", "SelUnidade", "", "Unidade");
			this.componUnidade.ExpandProvider = new BrabevexProviderInfo("", "FrmUnidade", "PelsaZa.SGE.Fronteira", "FrmUnidade", "", "Unidade");
			this.componUnidade.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componUnidade.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componSituacaoTributaria = new Brabevex.Client.Component.Atomics.BrabevexText();
			this.componSituacaoTributaria.Name = "SituacaoTributaria";
			this.componSituacaoTributaria.SourceName = "SituacaoTributaria";
			this.componSituacaoTributaria.Container = this.componBrabevexFrm;
			this.componSituacaoTributaria.LabelControl = this.lblSituacaoTributaria;
			this.componSituacaoTributaria.EKControl = this.cpoSituacaoTributaria;
			this.componSituacaoTributaria.Required = false;
			// A plain text field, while the IPI, PIS and COFINS situations below are lookups.
			this.componSituacaoTributaria.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,3", "");
			this.componSituacaoTributaria.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componSituacaoTributaria.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componCSTICMS = new Brabevex.Client.Component.Atomics.BrabevexText();
			this.componCSTICMS.Name = "CSTICMS";
			this.componCSTICMS.SourceName = "CSTICMS";
			this.componCSTICMS.Container = this.componBrabevexFrm;
			this.componCSTICMS.LabelControl = this.lblCSTICMS;
			this.componCSTICMS.EKControl = this.cpoCSTICMS;
			this.componCSTICMS.Required = false;
			// The ICMS situation is also a plain box with no search button or PF label.
			this.componCSTICMS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,3", "");
			this.componCSTICMS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componCSTICMS.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			// The IPI, PIS and COFINS situations share one pattern: optional BrabevexDigitStr
			// lookups against e-SGE entities, with forms from PelsaZa.SGE.NotasFiscais.Fronteira.
			this.componSituacaoTributariaIPI = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componSituacaoTributariaIPI.Name = "SituacaoTributariaIPI";
			this.componSituacaoTributariaIPI.SourceName = "SituacaoTributariaIPI";
			this.componSituacaoTributariaIPI.Container = this.componBrabevexFrm;
			this.componSituacaoTributariaIPI.LabelControl = this.lblSituacaoTributariaIPI;
			this.componSituacaoTributariaIPI.EKControl = this.cpoSituacaoTributariaIPI;
			this.componSituacaoTributariaIPI.Required = false;
			this.componSituacaoTributariaIPI.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
			this.componSituacaoTributariaIPI.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaIPI", "", "");
			this.componSituacaoTributariaIPI.PFControl = this.lblSituacaoTributariaIPIPF;
			this.componSituacaoTributariaIPI.SearchControl = this.btnSituacaoTributariaIPI;
			this.componSituacaoTributariaIPI.SearchProvider = new BrabevexProviderInfo("", "FrmSituacaoTributariaIPI", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaIPI", "", "Situação Tributária do IPI");
			this.componSituacaoTributariaIPI.ExpandProvider = new BrabevexProviderInfo("", "FrmSituacaoTributariaIPI", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmSituacaoTributariaIPI", "", "Situação Tributária do IPI");
			this.componSituacaoTributariaIPI.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componSituacaoTributariaIPI.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componSituacaoTributariaPIS = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componSituacaoTributariaPIS.Name = "SituacaoTributariaPIS";
			this.componSituacaoTributariaPIS.SourceName = "SituacaoTributariaPIS";
			this.componSituacaoTributariaPIS.Container = this.componBrabevexFrm;
			this.componSituacaoTributariaPIS.LabelControl = this.lblSituacaoTributariaPIS;
			this.componSituacaoTributariaPIS.EKControl = this.cpoSituacaoTributariaPIS;
			this.componSituacaoTributariaPIS.Required = false;
			this.componSituacaoTributariaPIS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
			this.componSituacaoTributariaPIS.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaPIS", "", "");
			this.componSituacaoTributariaPIS.PFControl = this.lblSituacaoTributariaPISPF;
			this.componSituacaoTributariaPIS.SearchControl = this.btnSituacaoTributariaPIS;
			this.componSituacaoTributariaPIS.SearchProvider = new BrabevexProviderInfo("", "FrmSituacaoTributariaPIS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaPIS", "", "Situação Tributária PIS");
			this.componSituacaoTributariaPIS.ExpandProvider = new BrabevexProviderInfo("", "FrmSituacaoTributariaPIS", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmSituacaoTributariaPIS", "", "Situação Tributária PIS");
			this.componSituacaoTributariaPIS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componSituacaoTributariaPIS.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componSituacaoTributariaCOFINS = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componSituacaoTributariaCOFINS.Name = "SituacaoTributariaCOFINS";
			this.componSituacaoTributariaCOFINS.SourceName = "SituacaoTributariaCOFINS";
			this.componSituacaoTributariaCOFINS.Container = this.componBrabevexFrm;
			this.componSituacaoTributariaCOFINS.LabelControl = this.lblSituacaoTributariaCOFINS;
			this.componSituacaoTributariaCOFINS.EKControl = this.cpoSituacaoTributariaCOFINS;
			this.componSituacaoTributariaCOFINS.Required = false;
			this.componSituacaoTributariaCOFINS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
			this.componSituacaoTributariaCOFINS.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaCOFINS", "", "");
			this.componSituacaoTributariaCOFINS.PFControl = this.lblSituacaoTributariaCOFINSPF;
			this.componSituacaoTributariaCOFINS.SearchControl = this.btnSituacaoTributariaCOFINS;
			this.componSituacaoTributariaCOFINS.SearchProvider = new BrabevexProviderInfo("", "FrmSituacaoTributariaCOFINS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaCOFINS", "", "Situação Tributária COFINS");
			this.componSituacaoTributariaCOFINS.ExpandProvider = new BrabevexProviderInfo("", "FrmSituacaoTributariaCOFINS", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmSituacaoTributariaCOFINS", "", "Situação Tributária COFINS");
			this.componSituacaoTributariaCOFINS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componSituacaoTributariaCOFINS.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componQuantidade = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componQuantidade.Name = "Quantidade";
			this.componQuantidade.SourceName = "Quantidade";
			this.componQuantidade.Container = this.componBrabevexFrm;
			this.componQuantidade.LabelControl = this.lblQuantidade;
			this.componQuantidade.EKControl = this.cpoQuantidade;
			this.componQuantidade.Required = true;
			// The only field typed as BrabevexNumber; money fields use BrabevexCurrency with an
			// empty format argument.
			this.componQuantidade.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,14,3", "");
			this.componQuantidade.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componQuantidade.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componValorTotal = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorTotal.Name = "ValorTotal";
			this.componValorTotal.SourceName = "ValorTotal";
			this.componValorTotal.Container = this.componBrabevexFrm;
			this.componValorTotal.LabelControl = this.lblValorTotal;
			this.componValorTotal.EKControl = this.cpoValorTotal;
			// The only required money field.
			this.componValorTotal.Required = true;
			this.componValorTotal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorTotal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componValorTotal.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componValorDesconto = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorDesconto.Name = "ValorDesconto";
			this.componValorDesconto.SourceName = "ValorDesconto";
			this.componValorDesconto.Container = this.componBrabevexFrm;
			this.componValorDesconto.LabelControl = this.lblValorDesconto;
			this.componValorDesconto.EKControl = this.cpoValorDesconto;
			// ValorDesconto and DescontoDespesa are optional money fields, unlike ValorTotal.
			this.componValorDesconto.Required = false;
			this.componValorDesconto.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorDesconto.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componValorDesconto.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componDescontoDespesa = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componDescontoDespesa.Name = "DescontoDespesa";
			this.componDescontoDespesa.SourceName = "DescontoDespesa";
			this.componDescontoDespesa.Container = this.componBrabevexFrm;
			this.componDescontoDespesa.LabelControl = this.lblDescontoDespesa;
			this.componDescontoDespesa.EKControl = this.cpoDescontoDespesa;
			this.componDescontoDespesa.Required = false;
			this.componDescontoDespesa.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componDescontoDespesa.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componDescontoDespesa.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componBaseCalculoICMS = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componBaseCalculoICMS.Name = "BaseCalculoICMS";
			this.componBaseCalculoICMS.SourceName = "BaseCalculoICMS";
			this.componBaseCalculoICMS.Container = this.componBrabevexFrm;
			this.componBaseCalculoICMS.LabelControl = this.lblBaseCalculoICMS;
			this.componBaseCalculoICMS.EKControl = this.cpoBaseCalculoICMS;
			this.componBaseCalculoICMS.Required = false;
			this.componBaseCalculoICMS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componBaseCalculoICMS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componBaseCalculoICMS.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			// Percentage fields pair a BrabevexPercent component with the BrabevexPercent
			// primitive; ICMS has two of them, AliquotaICMS and PercentualICMS.
			this.componAliquotaICMS = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			this.componAliquotaICMS.Name = "AliquotaICMS";
			this.componAliquotaICMS.SourceName = "AliquotaICMS";
			this.componAliquotaICMS.Container = this.componBrabevexFrm;
			this.componAliquotaICMS.LabelControl = this.lblAliquotaICMS;
			this.componAliquotaICMS.EKControl = this.cpoAliquotaICMS;
			this.componAliquotaICMS.Required = false;
			this.componAliquotaICMS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			this.componAliquotaICMS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componAliquotaICMS.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componPercentualICMS = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			this.componPercentualICMS.Name = "PercentualICMS";
			this.componPercentualICMS.SourceName = "PercentualICMS";
			this.componPercentualICMS.Container = this.componBrabevexFrm;
			this.componPercentualICMS.LabelControl = this.lblPercentualICMS;
			this.componPercentualICMS.EKControl = this.cpoPercentualICMS;
			this.componPercentualICMS.Required = false;
			this.componPercentualICMS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			this.componPercentualICMS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componPercentualICMS.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componValorICMS = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorICMS.Name = "ValorICMS";
			this.componValorICMS.SourceName = "ValorICMS";
			this.componValorICMS.Container = this.componBrabevexFrm;
			this.componValorICMS.LabelControl = this.lblValorICMS;
			this.componValorICMS.EKControl = this.cpoValorICMS;
			this.componValorICMS.Required = false;
			this.componValorICMS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorICMS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componValorICMS.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			// ICMS ST, IPI, PIS and COFINS each repeat a base, rate and value trio, all optional.
			this.componBaseCalculoICMSST = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componBaseCalculoICMSST.Name = "BaseCalculoICMSST";
			this.componBaseCalculoICMSST.SourceName = "BaseCalculoICMSST";
			this.componBaseCalculoICMSST.Container = this.componBrabevexFrm;
			this.componBaseCalculoICMSST.LabelControl = this.lblBaseCalculoICMSST;
			this.componBaseCalculoICMSST.EKControl = this.cpoBaseCalculoICMSST;
			this.componBaseCalculoICMSST.Required = false;
			this.componBaseCalculoICMSST.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componBaseCalculoICMSST.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componBaseCalculoICMSST.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componAliquotaICMSST = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			this.componAliquotaICMSST.Name = "AliquotaICMSST";
			this.componAliquotaICMSST.SourceName = "AliquotaICMSST";
			this.componAliquotaICMSST.Container = this.componBrabevexFrm;
			this.componAliquotaICMSST.LabelControl = this.lblAliquotaICMSST;
			this.componAliquotaICMSST.EKControl = this.cpoAliquotaICMSST;
			this.componAliquotaICMSST.Required = false;
			this.componAliquotaICMSST.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			this.componAliquotaICMSST.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componAliquotaICMSST.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componValorICMSST = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorICMSST.Name = "ValorICMSST";
			this.componValorICMSST.SourceName = "ValorICMSST";
			this.componValorICMSST.Container = this.componBrabevexFrm;
			this.componValorICMSST.LabelControl = this.lblValorICMSST;
			this.componValorICMSST.EKControl = this.cpoValorICMSST;
			this.componValorICMSST.Required = false;
			this.componValorICMSST.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorICMSST.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componValorICMSST.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componBaseCalculoIPI = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componBaseCalculoIPI.Name = "BaseCalculoIPI";
			this.componBaseCalculoIPI.SourceName = "BaseCalculoIPI";
			this.componBaseCalculoIPI.Container = this.componBrabevexFrm;
			this.componBaseCalculoIPI.LabelControl = this.lblBaseCalculoIPI;
			this.componBaseCalculoIPI.EKControl = this.cpoBaseCalculoIPI;
			this.componBaseCalculoIPI.Required = false;
			this.componBaseCalculoIPI.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componBaseCalculoIPI.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componBaseCalculoIPI.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componAliquotaIPI = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			this.componAliquotaIPI.Name = "AliquotaIPI";
			this.componAliquotaIPI.SourceName = "AliquotaIPI";
			this.componAliquotaIPI.Container = this.componBrabevexFrm;
			this.componAliquotaIPI.LabelControl = this.lblAliquotaIPI;
			this.componAliquotaIPI.EKControl = this.cpoAliquotaIPI;
			this.componAliquotaIPI.Required = false;
			this.componAliquotaIPI.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			this.componAliquotaIPI.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componAliquotaIPI.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componValorIPI = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorIPI.Name = "ValorIPI";
			this.componValorIPI.SourceName = "ValorIPI";
			this.componValorIPI.Container = this.componBrabevexFrm;
			this.componValorIPI.LabelControl = this.lblValorIPI;
			this.componValorIPI.EKControl = this.cpoValorIPI;
			this.componValorIPI.Required = false;
			this.componValorIPI.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorIPI.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componValorIPI.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componBaseCalculoPIS = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componBaseCalculoPIS.Name = "BaseCalculoPIS";
			this.componBaseCalculoPIS.SourceName = "BaseCalculoPIS";
			this.componBaseCalculoPIS.Container = this.componBrabevexFrm;
			this.componBaseCalculoPIS.LabelControl = this.lblBaseCalculoPIS;
			this.componBaseCalculoPIS.EKControl = this.cpoBaseCalculoPIS;
			this.componBaseCalculoPIS.Required = false;
			this.componBaseCalculoPIS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componBaseCalculoPIS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componBaseCalculoPIS.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componAliquotaPIS = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			this.componAliquotaPIS.Name = "AliquotaPIS";
			this.componAliquotaPIS.SourceName = "AliquotaPIS";
			this.componAliquotaPIS.Container = this.componBrabevexFrm;
			this.componAliquotaPIS.LabelControl = this.lblAliquotaPIS;
			this.componAliquotaPIS.EKControl = this.cpoAliquotaPIS;
			this.componAliquotaPIS.Required = false;
			this.componAliquotaPIS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			this.componAliquotaPIS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componAliquotaPIS.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componValorPIS = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorPIS.Name = "ValorPIS";
			this.componValorPIS.SourceName = "ValorPIS";
			this.componValorPIS.Container = this.componBrabevexFrm;
			this.componValorPIS.LabelControl = this.lblValorPIS;
			this.componValorPIS.EKControl = this.cpoValorPIS;
			this.componValorPIS.Required = false;
			this.componValorPIS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorPIS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componValorPIS.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componBaseCalculoCOFINS = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componBaseCalculoCOFINS.Name = "BaseCalculoCOFINS";
			this.componBaseCalculoCOFINS.SourceName = "BaseCalculoCOFINS";
			this.componBaseCalculoCOFINS.Container = this.componBrabevexFrm;
			this.componBaseCalculoCOFINS.LabelControl = this.lblBaseCalculoCOFINS;
			this.componBaseCalculoCOFINS.EKControl = this.cpoBaseCalculoCOFINS;
			this.componBaseCalculoCOFINS.Required = false;
			this.componBaseCalculoCOFINS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componBaseCalculoCOFINS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componBaseCalculoCOFINS.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componAliquotaCOFINS = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			this.componAliquotaCOFINS.Name = "AliquotaCOFINS";
			this.componAliquotaCOFINS.SourceName = "AliquotaCOFINS";
			this.componAliquotaCOFINS.Container = this.componBrabevexFrm;
			this.componAliquotaCOFINS.LabelControl = this.lblAliquotaCOFINS;
			this.componAliquotaCOFINS.EKControl = this.cpoAliquotaCOFINS;
			this.componAliquotaCOFINS.Required = false;
			this.componAliquotaCOFINS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			this.componAliquotaCOFINS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componAliquotaCOFINS.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			this.componValorCOFINS = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValorCOFINS.Name = "ValorCOFINS";
			this.componValorCOFINS.SourceName = "ValorCOFINS";
			this.componValorCOFINS.Container = this.componBrabevexFrm;
			this.componValorCOFINS.LabelControl = this.lblValorCOFINS;
			this.componValorCOFINS.EKControl = this.cpoValorCOFINS;
			this.componValorCOFINS.Required = false;
			this.componValorCOFINS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorCOFINS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpo_Validating);
			this.componValorCOFINS.GotFocusHandler = new System.EventHandler(this.cpo_GotFocus);
			// The Form link and everything below are set only after every field component exists
			// and points at this entry form.
			this.componBrabevexFrm.Form = this;
			// The description line is made from NFEItem then ItemEF and is read back by
			// brabevexDescLine_Refresh through GetDescLine.
			this.componBrabevexFrm.DescLineCompons[0] = this.componNFEItem;
			this.componBrabevexFrm.DescLineCompons[1] = this.componItemEF;
			// The record key is the hidden AutoId, not the invoice and item pair shown on the
			// description line.
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			// Form-level search opens SelItemNFEProdutoEF; unlike the field search providers, its
			// first two arguments are empty.
			this.componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "SelItemNFEProdutoEF", "", "");
			// Registers form code, version, caption and the entity type name; the numeric code is
			// passed through unchanged.
			this.componBrabevexFrm.SetComplInfo("499", FORM_VERSION, "Item NFE Produto EF", "PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade.ItemNFEProdutoEF", false);
			// New, Undo, Edit, Delete and Save each map to one handler below.
			this.componBrabevexFrm.NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
			this.componBrabevexFrm.UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
			this.componBrabevexFrm.EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
			this.componBrabevexFrm.DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);
			this.componBrabevexFrm.SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
			this.componBrabevexFrm.SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
			// Simple and advanced search both run btnBrabevexSearch_Click.
			this.componBrabevexFrm.AdSearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
			this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
			// Description-line refreshes go to brabevexDescLine_Refresh and fills to
			// brabevexObject_Fill.
			this.componBrabevexFrm.RefreshDescLineHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
		}

		public void btnBrabevexNew_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Each toolbar handler runs a Pre, action and Pos call in that order; an exception
				// at any step skips the rest and is reported by ShowFailure.
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
			}
			catch (Exception ex)
			{
				ShowFailure(ex);
			}
		}

		public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
		{
			try
			{
				// If EditObjectPre throws, the record never enters edit and EditObjectPos is
				// skipped.
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
			}
			catch (Exception ex)
			{
				ShowFailure(ex);
			}
		}

		public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				// DeleteObjectPos runs only when DeleteObject returned without throwing.
				componBrabevexFrm.DeleteObjectPre();
				componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();
			}
			catch (Exception ex)
			{
				ShowFailure(ex);
			}
		}

		public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Search is a single call, with no Pre or Pos step.
				componBrabevexFrm.SearchObject();
			}
			catch (Exception ex)
			{
				ShowFailure(ex);
			}
		}

		public void btnBrabevexSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				TELOSOBJECT_EVENT_TYPE objEvent;
				// SaveObjectPre yields the event kind that SaveObjectPos receives after the server
				// save, so the three calls must stay together and in this order.
				componBrabevexFrm.SaveObjectPre(out objEvent);
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos(objEvent);
			}
			catch (Exception ex)
			{
				ShowFailure(ex);
			}
		}

		public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
		{
			try
			{
				TELOSOBJECT_EVENT_TYPE undoEvent;
				// The undo event leaves the Pre step as out, goes into the undo by reference,
				// where it can be replaced, and reaches the Pos step as finally set.
				componBrabevexFrm.UndoObjectEventPre(out undoEvent);
				componBrabevexFrm.UndoObjectEvent(ref undoEvent);
				componBrabevexFrm.UndoObjectEventPos(undoEvent);
			}
			catch (Exception ex)
			{
				ShowFailure(ex);
			}
		}

		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				System.Windows.Forms.DialogResult result;
				bool objEvent;
				// ClosePre decides the dialog result and flag that Close consumes; ClosePos runs
				// last.
				componBrabevexFrm.ClosePre(out result, out objEvent);
				componBrabevexFrm.Close(result, objEvent);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception ex)
			{
				ShowFailure(ex);
			}
		}

		public void brabevexDescLine_Refresh()
		{
			// Reads the description line from its components and writes it back; with no try
			// block, errors go to the caller.
			componBrabevexFrm.SetDescLine(componBrabevexFrm.GetDescLine());
		}

		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				// The refreshing flag goes unchanged to all three fill steps.
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception ex)
			{
				ShowFailure(ex);
			}
		}

		private void ShowFailure(Exception ex)
		{
			// A nonzero Number means an error was already raised, and it is kept; only when Number
			// is zero is the raw exception wrapped as ErrorCode.Unexpected.
			if (Thread.Exception.Number == 0)
				Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			// The error is shown in both cases.
			Thread.Presentation.ShowException();
		}

		/// <summary>Focus/validation of every field box: the component whose box it is.</summary>
		private Brabevex.Client.Component.Atomics.BrabevexField Compon(object box)
		{
			// The two arrays are parallel: position i of boxes belongs to position i of compons,
			// so cpoCodigo at index 2 returns componCodigo. Both are rebuilt on every call and
			// must list the same 34 fields in the same order.
			Brabevex.Client.Component.Atomics.BrabevexField[] compons = new Brabevex.Client.Component.Atomics.BrabevexField[] { componNFEItem, componItemEF, componCodigo, componTipoItem, componMaterialItem, componDescricao, componClassificacaoFiscalItem, componCFOPItem, componUnidade, componSituacaoTributaria, componCSTICMS, componSituacaoTributariaIPI, componSituacaoTributariaPIS, componSituacaoTributariaCOFINS, componQuantidade, componValorTotal, componValorDesconto, componDescontoDespesa, componBaseCalculoICMS, componAliquotaICMS, componPercentualICMS, componValorICMS, componBaseCalculoICMSST, componAliquotaICMSST, componValorICMSST, componBaseCalculoIPI, componAliquotaIPI, componValorIPI, componBaseCalculoPIS, componAliquotaPIS, componValorPIS, componBaseCalculoCOFINS, componAliquotaCOFINS, componValorCOFINS };
			System.Windows.Forms.Control[] boxes = new System.Windows.Forms.Control[] { cpoNFEItem, cpoItemEF, cpoCodigo, cpoTipoItem, cpoMaterialItem, cpoDescricao, cpoClassificacaoFiscalItem, cpoCFOPItem, cpoUnidade, cpoSituacaoTributaria, cpoCSTICMS, cpoSituacaoTributariaIPI, cpoSituacaoTributariaPIS, cpoSituacaoTributariaCOFINS, cpoQuantidade, cpoValorTotal, cpoValorDesconto, cpoDescontoDespesa, cpoBaseCalculoICMS, cpoAliquotaICMS, cpoPercentualICMS, cpoValorICMS, cpoBaseCalculoICMSST, cpoAliquotaICMSST, cpoValorICMSST, cpoBaseCalculoIPI, cpoAliquotaIPI, cpoValorIPI, cpoBaseCalculoPIS, cpoAliquotaPIS, cpoValorPIS, cpoBaseCalculoCOFINS, cpoAliquotaCOFINS, cpoValorCOFINS };
			// A sender missing from boxes gives IndexOf -1 and an IndexOutOfRangeException, which
			// cpo_Validating turns into a cancel and cpo_GotFocus lets propagate.
			return compons[Array.IndexOf(boxes, box)];
		}

		public void cpo_GotFocus(object sender, System.EventArgs e)
		{
			// The sender has to be one of the boxes listed in Compon.
			Compon(sender).GotFocus(sender, e);
		}

		public void cpo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The component validates the box's current text.
				Compon(sender).Validate(((System.Windows.Forms.Control)sender).Text);
			}
			catch
			{
				// Any exception, from Compon or from Validate, cancels the event, which in Windows
				// Forms keeps focus in the box; the exception itself is not shown.
				e.Cancel = true;
			}
		}
	}
}
