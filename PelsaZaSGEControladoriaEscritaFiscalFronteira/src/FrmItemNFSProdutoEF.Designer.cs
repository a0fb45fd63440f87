using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira
{
	/// <summary>
	/// Formulário que representa Item de Nota Fiscal de Saída para Produto
	/// </summary>
	public partial class FrmItemNFSProdutoEF : FrmBrabevexDataEntry
	{
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblItemEF;
		private System.Windows.Forms.TextBox cpoItemEF;
		private System.Windows.Forms.Label lblCodigo;
		private System.Windows.Forms.TextBox cpoCodigo;
		private System.Windows.Forms.Label lblTipoItem;
		private System.Windows.Forms.ComboBox cpoTipoItem;
		private System.Windows.Forms.Label lblMaterialItem;
		/// <summary>
		/// Each lookup button sets Tag to the field name without its prefix, such as "MaterialItem"
		/// for cpoMaterialItem; renaming a field without updating its button's Tag breaks the
		/// pairing between them.
		/// </summary>
		private System.Windows.Forms.TextBox cpoMaterialItem;
		private System.Windows.Forms.Button btnMaterialItem;
		/// <summary>
		/// The PF labels have no tab stop and start empty. Each sits to the right of its lookup
		/// button and shows text for the code in the box beside it.
		/// </summary>
		private System.Windows.Forms.Label lblMaterialItemPF;
		private System.Windows.Forms.Label lblDescricao;
		private System.Windows.Forms.TextBox cpoDescricao;
		private System.Windows.Forms.Label lblClassificacaoFiscalItem;
		private System.Windows.Forms.TextBox cpoClassificacaoFiscalItem;
		private System.Windows.Forms.Button btnClassificacaoFiscalItem;
		private System.Windows.Forms.Label lblClassificacaoFiscalItemPF;
		private System.Windows.Forms.Label lblSituacaoTributaria;
		private System.Windows.Forms.TextBox cpoSituacaoTributaria;
		private System.Windows.Forms.Label lblSituacaoTributariaIPI;
		/// <summary>
		/// The IPI, PIS and COFINS situation codes take 2 characters, while the general situation
		/// code beside them takes 3.
		/// </summary>
		private System.Windows.Forms.TextBox cpoSituacaoTributariaIPI;
		private System.Windows.Forms.Button btnSituacaoTributariaIPI;
		private System.Windows.Forms.Label lblSituacaoTributariaIPIPF;
		private System.Windows.Forms.Label lblSituacaoTributariaPIS;
		private System.Windows.Forms.TextBox cpoSituacaoTributariaPIS;
		private System.Windows.Forms.Button btnSituacaoTributariaPIS;
		private System.Windows.Forms.Label lblSituacaoTributariaPISPF;
		private System.Windows.Forms.Label lblSituacaoTributariaCOFINS;
		private System.Windows.Forms.TextBox cpoSituacaoTributariaCOFINS;
		private System.Windows.Forms.Button btnSituacaoTributariaCOFINS;
		private System.Windows.Forms.Label lblSituacaoTributariaCOFINSPF;
		private System.Windows.Forms.Label lblCFOPItem;
		private System.Windows.Forms.TextBox cpoCFOPItem;
		private System.Windows.Forms.Button btnCFOPItem;
		private System.Windows.Forms.Label lblCFOPItemPF;
		private System.Windows.Forms.Label lblQuantidade;
		/// <summary>
		/// Quantity allows 15 characters. Money fields allow 13 and rate fields 16, so a long
		/// formatted value is cut off by the box itself before any validation runs.
		/// </summary>
		private System.Windows.Forms.TextBox cpoQuantidade;
		private System.Windows.Forms.Label lblUnidade;
		private System.Windows.Forms.TextBox cpoUnidade;
		private System.Windows.Forms.Button btnUnidade;
		private System.Windows.Forms.Label lblUnidadePF;
		private System.Windows.Forms.Label lblValorTotal;
		private System.Windows.Forms.TextBox cpoValorTotal;
		private System.Windows.Forms.Label lblDescontoDespesa;
		/// <summary>
		/// One field holds either a discount or an accessory expense. The tooltip says an expense
		/// item gets its amount here, and otherwise the item's discount or its share of a
		/// whole-invoice discount.
		/// </summary>
		private System.Windows.Forms.TextBox cpoDescontoDespesa;
		private System.Windows.Forms.Label lblBaseCalculoICMS;
		private System.Windows.Forms.TextBox cpoBaseCalculoICMS;
		private System.Windows.Forms.Label lblPercentualICMS;
		private System.Windows.Forms.TextBox cpoPercentualICMS;
		private System.Windows.Forms.Label lblValorICMS;
		private System.Windows.Forms.TextBox cpoValorICMS;
		private System.Windows.Forms.Label lblBaseCalculoICMSST;
		private System.Windows.Forms.TextBox cpoBaseCalculoICMSST;
		private System.Windows.Forms.Label lblAliquotaICMSST;
		private System.Windows.Forms.TextBox cpoAliquotaICMSST;
		private System.Windows.Forms.Label lblValorICMSST;
		private System.Windows.Forms.TextBox cpoValorICMSST;
		private System.Windows.Forms.Label lblBaseCalculoIPI;
		private System.Windows.Forms.TextBox cpoBaseCalculoIPI;
		private System.Windows.Forms.Label lblAliquotaIPI;
		private System.Windows.Forms.TextBox cpoAliquotaIPI;
		private System.Windows.Forms.Label lblValorIPI;
		private System.Windows.Forms.TextBox cpoValorIPI;
		private System.Windows.Forms.Label lblBaseCalculoPIS;
		private System.Windows.Forms.TextBox cpoBaseCalculoPIS;
		private System.Windows.Forms.Label lblAliquotaPIS;
		private System.Windows.Forms.TextBox cpoAliquotaPIS;
		private System.Windows.Forms.Label lblValorPIS;
		private System.Windows.Forms.TextBox cpoValorPIS;
		private System.Windows.Forms.Label lblBaseCalculoCOFINS;
		private System.Windows.Forms.TextBox cpoBaseCalculoCOFINS;
		private System.Windows.Forms.Label lblAliquotaCOFINS;
		private System.Windows.Forms.TextBox cpoAliquotaCOFINS;
		private System.Windows.Forms.Label lblValorCOFINS;
		private System.Windows.Forms.TextBox cpoValorCOFINS;
		private System.Windows.Forms.Label lblBaseCalculoISSQN;
		private System.Windows.Forms.TextBox cpoBaseCalculoISSQN;
		private System.Windows.Forms.Label lblAliquotaISSQN;
		private System.Windows.Forms.TextBox cpoAliquotaISSQN;
		private System.Windows.Forms.Label lblValorISSQN;
		private System.Windows.Forms.TextBox cpoValorISSQN;
		/// <summary>
		/// Builds the screen in one pass between SuspendLayout and ResumeLayout(false), so no
		/// layout runs while the many controls are placed. Every field control is added to
		/// cpoBrabevexRoot, and only that panel is added to the form, so moving the panel moves the
		/// whole screen. lblBrabevexFormName and brabevexTip come from the base form and must exist
		/// before this runs.
		/// </summary>
		private void InitializeComponent()
		{
			ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmItemNFSProdutoEF));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblItemEF = new System.Windows.Forms.Label();
			this.cpoItemEF = new System.Windows.Forms.TextBox();
			this.lblCodigo = new System.Windows.Forms.Label();
			this.cpoCodigo = new System.Windows.Forms.TextBox();
			this.lblTipoItem = new System.Windows.Forms.Label();
			this.cpoTipoItem = new System.Windows.Forms.ComboBox();
			this.lblMaterialItem = new System.Windows.Forms.Label();
			this.cpoMaterialItem = new System.Windows.Forms.TextBox();
			this.btnMaterialItem = new System.Windows.Forms.Button();
			this.lblMaterialItemPF = new System.Windows.Forms.Label();
			this.lblDescricao = new System.Windows.Forms.Label();
			this.cpoDescricao = new System.Windows.Forms.TextBox();
			this.lblClassificacaoFiscalItem = new System.Windows.Forms.Label();
			this.cpoClassificacaoFiscalItem = new System.Windows.Forms.TextBox();
			this.btnClassificacaoFiscalItem = new System.Windows.Forms.Button();
			this.lblClassificacaoFiscalItemPF = new System.Windows.Forms.Label();
			this.lblSituacaoTributaria = new System.Windows.Forms.Label();
			this.cpoSituacaoTributaria = new System.Windows.Forms.TextBox();
			this.lblSituacaoTributariaIPI = new System.Windows.Forms.Label();
			this.cpoSituacaoTributariaIPI = new System.Windows.Forms.TextBox();
			this.btnSituacaoTributariaIPI = new System.Windows.Forms.Button();
			this.lblSituacaoTributariaIPIPF = new System.Windows.Forms.Label();
			this.lblSituacaoTributariaPIS = new System.Windows.Forms.Label();
			this.cpoSituacaoTributariaPIS = new System.Windows.Forms.TextBox();
			this.btnSituacaoTributariaPIS = new System.Windows.Forms.Button();
			this.lblSituacaoTributariaPISPF = new System.Windows.Forms.Label();
			this.lblSituacaoTributariaCOFINS = new System.Windows.Forms.Label();
			this.cpoSituacaoTributariaCOFINS = new System.Windows.Forms.TextBox();
			this.btnSituacaoTributariaCOFINS = new System.Windows.Forms.Button();
			this.lblSituacaoTributariaCOFINSPF = new System.Windows.Forms.Label();
			this.lblCFOPItem = new System.Windows.Forms.Label();
			this.cpoCFOPItem = new System.Windows.Forms.TextBox();
			this.btnCFOPItem = new System.Windows.Forms.Button();
			this.lblCFOPItemPF = new System.Windows.Forms.Label();
			this.lblQuantidade = new System.Windows.Forms.Label();
			this.cpoQuantidade = new System.Windows.Forms.TextBox();
			this.lblUnidade = new System.Windows.Forms.Label();
			this.cpoUnidade = new System.Windows.Forms.TextBox();
			this.btnUnidade = new System.Windows.Forms.Button();
			this.lblUnidadePF = new System.Windows.Forms.Label();
			this.lblValorTotal = new System.Windows.Forms.Label();
			this.cpoValorTotal = new System.Windows.Forms.TextBox();
			this.lblDescontoDespesa = new System.Windows.Forms.Label();
			this.cpoDescontoDespesa = new System.Windows.Forms.TextBox();
			this.lblBaseCalculoICMS = new System.Windows.Forms.Label();
			this.cpoBaseCalculoICMS = new System.Windows.Forms.TextBox();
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
			this.lblBaseCalculoISSQN = new System.Windows.Forms.Label();
			this.cpoBaseCalculoISSQN = new System.Windows.Forms.TextBox();
			this.lblAliquotaISSQN = new System.Windows.Forms.Label();
			this.cpoAliquotaISSQN = new System.Windows.Forms.TextBox();
			this.lblValorISSQN = new System.Windows.Forms.Label();
			this.cpoValorISSQN = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// FrmItemNFSProdutoEF
			// 
			this.Name = "FrmItemNFSProdutoEF";
			this.Text = "Item de Nota Fiscal de Saída";
			this.brabevexTip.SetToolTip(this, "Itens de Nota Fiscal de Saída");
			this.ShowInTaskbar = false;
			// 
			// lblBrabevexFormName
			// 
			this.lblBrabevexFormName.Text = "Item de Nota Fiscal de Saída";
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 512);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			// 
			// lblItemEF
			// 
			this.lblItemEF.TabStop = false;
			this.lblItemEF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblItemEF.Location = new System.Drawing.Point(10, 6);
			this.lblItemEF.Size = new System.Drawing.Size(34, 17);
			this.lblItemEF.TabIndex = 2;
			this.lblItemEF.Text = "Ítem";
			this.lblItemEF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblItemEF.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblItemEF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblItemEF.Name = "lblItemEF";
			// 
			// cpoItemEF
			// 
			this.cpoItemEF.TabStop = true;
			this.cpoItemEF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoItemEF.MaxLength = 3;
			this.cpoItemEF.Multiline = false;
			this.cpoItemEF.WordWrap = false;
			this.cpoItemEF.Location = new System.Drawing.Point(10, 23);
			this.cpoItemEF.Size = new System.Drawing.Size(34, 17);
			this.cpoItemEF.TabIndex = 3;
			this.cpoItemEF.Text = "";
			this.cpoItemEF.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoItemEF.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoItemEF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoItemEF, "Ítem");
			this.cpoItemEF.Name = "cpoItemEF";
			// 
			// lblCodigo
			// 
			this.lblCodigo.TabStop = false;
			this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCodigo.Location = new System.Drawing.Point(54, 6);
			this.lblCodigo.Size = new System.Drawing.Size(48, 17);
			this.lblCodigo.TabIndex = 4;
			this.lblCodigo.Text = "Código";
			this.lblCodigo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCodigo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblCodigo.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCodigo.Name = "lblCodigo";
			// 
			// cpoCodigo
			// 
			this.cpoCodigo.TabStop = true;
			this.cpoCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoCodigo.MaxLength = 60;
			this.cpoCodigo.Multiline = false;
			this.cpoCodigo.WordWrap = false;
			this.cpoCodigo.Location = new System.Drawing.Point(54, 23);
			this.cpoCodigo.Size = new System.Drawing.Size(110, 17);
			this.cpoCodigo.TabIndex = 5;
			this.cpoCodigo.Text = "";
			this.cpoCodigo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCodigo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCodigo.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoCodigo, "Código");
			this.cpoCodigo.Name = "cpoCodigo";
			// 
			// lblTipoItem
			// 
			this.lblTipoItem.TabStop = false;
			this.lblTipoItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipoItem.Location = new System.Drawing.Point(174, 6);
			this.lblTipoItem.Size = new System.Drawing.Size(34, 17);
			this.lblTipoItem.TabIndex = 6;
			this.lblTipoItem.Text = "Tipo";
			this.lblTipoItem.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTipoItem.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblTipoItem.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoItem.Name = "lblTipoItem";
			// 
			// cpoTipoItem
			// 
			this.cpoTipoItem.TabStop = true;
			this.cpoTipoItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoTipoItem.DropDownWidth = 121;
			this.cpoTipoItem.Location = new System.Drawing.Point(174, 23);
			this.cpoTipoItem.Size = new System.Drawing.Size(199, 17);
			this.cpoTipoItem.TabIndex = 7;
			this.cpoTipoItem.Text = "";
			this.cpoTipoItem.MaxDropDownItems = 10;
			this.cpoTipoItem.Sorted = true;
			this.cpoTipoItem.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTipoItem.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTipoItem.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoTipoItem, "Tipo");
			this.cpoTipoItem.Name = "cpoTipoItem";
			// 
			// lblMaterialItem
			// 
			this.lblMaterialItem.TabStop = false;
			this.lblMaterialItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMaterialItem.Location = new System.Drawing.Point(10, 50);
			this.lblMaterialItem.Size = new System.Drawing.Size(62, 17);
			this.lblMaterialItem.TabIndex = 8;
			this.lblMaterialItem.Text = "Material";
			this.lblMaterialItem.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblMaterialItem.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblMaterialItem.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMaterialItem.Name = "lblMaterialItem";
			// 
			// cpoMaterialItem
			// 
			this.cpoMaterialItem.TabStop = true;
			this.cpoMaterialItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoMaterialItem.MaxLength = 8;
			this.cpoMaterialItem.Multiline = false;
			this.cpoMaterialItem.WordWrap = false;
			this.cpoMaterialItem.Location = new System.Drawing.Point(10, 67);
			this.cpoMaterialItem.Size = new System.Drawing.Size(62, 17);
			this.cpoMaterialItem.TabIndex = 9;
			this.cpoMaterialItem.Text = "";
			this.cpoMaterialItem.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoMaterialItem.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoMaterialItem.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoMaterialItem, "Material do Item da NFS");
			this.cpoMaterialItem.Name = "cpoMaterialItem";
			// 
			// btnMaterialItem
			// 
			this.btnMaterialItem.TabStop = false;
			this.btnMaterialItem.ImageList = Thread.Presentation.ImageList;
			this.btnMaterialItem.ImageIndex = 12;
			this.btnMaterialItem.FlatStyle = FlatStyle.Standard;
			this.btnMaterialItem.Location = new System.Drawing.Point(82, 67);
			this.btnMaterialItem.Size = new System.Drawing.Size(22, 22);
			this.btnMaterialItem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnMaterialItem.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnMaterialItem.TabIndex = 10;
			this.btnMaterialItem.Text = "";
			this.btnMaterialItem.Tag = "MaterialItem";
			this.btnMaterialItem.BackColor = System.Drawing.Color.Transparent;
			this.btnMaterialItem.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnMaterialItem.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnMaterialItem.Name = "btnMaterialItem";
			// 
			// lblMaterialItemPF
			// 
			this.lblMaterialItemPF.TabStop = false;
			this.lblMaterialItemPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMaterialItemPF.Location = new System.Drawing.Point(114, 67);
			this.lblMaterialItemPF.Size = new System.Drawing.Size(7, 21);
			this.lblMaterialItemPF.TabIndex = 11;
			this.lblMaterialItemPF.Text = "";
			this.lblMaterialItemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMaterialItemPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblMaterialItemPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblMaterialItemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMaterialItemPF.Name = "lblMaterialItemPF";
			// 
			// lblDescricao
			// 
			this.lblDescricao.TabStop = false;
			this.lblDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDescricao.Location = new System.Drawing.Point(131, 50);
			this.lblDescricao.Size = new System.Drawing.Size(69, 17);
			this.lblDescricao.TabIndex = 12;
			this.lblDescricao.Text = "Descrição";
			this.lblDescricao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDescricao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDescricao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDescricao.Name = "lblDescricao";
			// 
			// cpoDescricao
			// 
			this.cpoDescricao.TabStop = true;
			this.cpoDescricao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDescricao.MaxLength = 255;
			this.cpoDescricao.Multiline = false;
			this.cpoDescricao.WordWrap = false;
			this.cpoDescricao.Location = new System.Drawing.Point(131, 67);
			this.cpoDescricao.Size = new System.Drawing.Size(454, 17);
			this.cpoDescricao.TabIndex = 13;
			this.cpoDescricao.Text = "";
			this.cpoDescricao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDescricao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDescricao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoDescricao, "Descrição do Item da NFS");
			this.cpoDescricao.Name = "cpoDescricao";
			// 
			// lblClassificacaoFiscalItem
			// 
			this.lblClassificacaoFiscalItem.TabStop = false;
			this.lblClassificacaoFiscalItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblClassificacaoFiscalItem.Location = new System.Drawing.Point(595, 50);
			this.lblClassificacaoFiscalItem.Size = new System.Drawing.Size(144, 17);
			this.lblClassificacaoFiscalItem.TabIndex = 14;
			this.lblClassificacaoFiscalItem.Text = "Classificação Fiscal";
			this.lblClassificacaoFiscalItem.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblClassificacaoFiscalItem.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblClassificacaoFiscalItem.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblClassificacaoFiscalItem.Name = "lblClassificacaoFiscalItem";
			// 
			// cpoClassificacaoFiscalItem
			// 
			this.cpoClassificacaoFiscalItem.TabStop = true;
			this.cpoClassificacaoFiscalItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoClassificacaoFiscalItem.MaxLength = 8;
			this.cpoClassificacaoFiscalItem.Multiline = false;
			this.cpoClassificacaoFiscalItem.WordWrap = false;
			this.cpoClassificacaoFiscalItem.Location = new System.Drawing.Point(595, 67);
			this.cpoClassificacaoFiscalItem.Size = new System.Drawing.Size(62, 17);
			this.cpoClassificacaoFiscalItem.TabIndex = 15;
			this.cpoClassificacaoFiscalItem.Text = "";
			this.cpoClassificacaoFiscalItem.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoClassificacaoFiscalItem.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoClassificacaoFiscalItem.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoClassificacaoFiscalItem, "Classificação Fiscal do Item da NFS");
			this.cpoClassificacaoFiscalItem.Name = "cpoClassificacaoFiscalItem";
			// 
			// btnClassificacaoFiscalItem
			// 
			this.btnClassificacaoFiscalItem.TabStop = false;
			this.btnClassificacaoFiscalItem.ImageList = Thread.Presentation.ImageList;
			this.btnClassificacaoFiscalItem.ImageIndex = 12;
			this.btnClassificacaoFiscalItem.FlatStyle = FlatStyle.Standard;
			this.btnClassificacaoFiscalItem.Location = new System.Drawing.Point(667, 67);
			this.btnClassificacaoFiscalItem.Size = new System.Drawing.Size(22, 22);
			this.btnClassificacaoFiscalItem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnClassificacaoFiscalItem.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnClassificacaoFiscalItem.TabIndex = 16;
			this.btnClassificacaoFiscalItem.Text = "";
			this.btnClassificacaoFiscalItem.Tag = "ClassificacaoFiscalItem";
			this.btnClassificacaoFiscalItem.BackColor = System.Drawing.Color.Transparent;
			this.btnClassificacaoFiscalItem.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnClassificacaoFiscalItem.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnClassificacaoFiscalItem.Name = "btnClassificacaoFiscalItem";
			// 
			// lblClassificacaoFiscalItemPF
			// 
			this.lblClassificacaoFiscalItemPF.TabStop = false;
			this.lblClassificacaoFiscalItemPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblClassificacaoFiscalItemPF.Location = new System.Drawing.Point(699, 67);
			this.lblClassificacaoFiscalItemPF.Size = new System.Drawing.Size(64, 21);
			this.lblClassificacaoFiscalItemPF.TabIndex = 17;
			this.lblClassificacaoFiscalItemPF.Text = "";
			this.lblClassificacaoFiscalItemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblClassificacaoFiscalItemPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblClassificacaoFiscalItemPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblClassificacaoFiscalItemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblClassificacaoFiscalItemPF.Name = "lblClassificacaoFiscalItemPF";
			// 
			// lblSituacaoTributaria
			// 
			this.lblSituacaoTributaria.TabStop = false;
			this.lblSituacaoTributaria.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSituacaoTributaria.Location = new System.Drawing.Point(10, 94);
			this.lblSituacaoTributaria.Size = new System.Drawing.Size(137, 17);
			this.lblSituacaoTributaria.TabIndex = 18;
			this.lblSituacaoTributaria.Text = "Situação Tributária";
			this.lblSituacaoTributaria.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSituacaoTributaria.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblSituacaoTributaria.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSituacaoTributaria.Name = "lblSituacaoTributaria";
			// 
			// cpoSituacaoTributaria
			// 
			this.cpoSituacaoTributaria.TabStop = true;
			this.cpoSituacaoTributaria.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoSituacaoTributaria.MaxLength = 3;
			this.cpoSituacaoTributaria.Multiline = false;
			this.cpoSituacaoTributaria.WordWrap = false;
			this.cpoSituacaoTributaria.Location = new System.Drawing.Point(10, 111);
			this.cpoSituacaoTributaria.Size = new System.Drawing.Size(41, 17);
			this.cpoSituacaoTributaria.TabIndex = 19;
			this.cpoSituacaoTributaria.Text = "";
			this.cpoSituacaoTributaria.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoSituacaoTributaria.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoSituacaoTributaria.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoSituacaoTributaria, "Situação Tributária");
			this.cpoSituacaoTributaria.Name = "cpoSituacaoTributaria";
			// 
			// lblSituacaoTributariaIPI
			// 
			this.lblSituacaoTributariaIPI.TabStop = false;
			this.lblSituacaoTributariaIPI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSituacaoTributariaIPI.Location = new System.Drawing.Point(157, 94);
			this.lblSituacaoTributariaIPI.Size = new System.Drawing.Size(186, 17);
			this.lblSituacaoTributariaIPI.TabIndex = 20;
			this.lblSituacaoTributariaIPI.Text = "Situação Tributário do IPI";
			this.lblSituacaoTributariaIPI.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSituacaoTributariaIPI.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblSituacaoTributariaIPI.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSituacaoTributariaIPI.Name = "lblSituacaoTributariaIPI";
			// 
			// cpoSituacaoTributariaIPI
			// 
			this.cpoSituacaoTributariaIPI.TabStop = true;
			this.cpoSituacaoTributariaIPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoSituacaoTributariaIPI.MaxLength = 2;
			this.cpoSituacaoTributariaIPI.Multiline = false;
			this.cpoSituacaoTributariaIPI.WordWrap = false;
			this.cpoSituacaoTributariaIPI.Location = new System.Drawing.Point(157, 111);
			this.cpoSituacaoTributariaIPI.Size = new System.Drawing.Size(27, 17);
			this.cpoSituacaoTributariaIPI.TabIndex = 21;
			this.cpoSituacaoTributariaIPI.Text = "";
			this.cpoSituacaoTributariaIPI.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoSituacaoTributariaIPI.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoSituacaoTributariaIPI.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoSituacaoTributariaIPI, "Situação Tributário do IPI");
			this.cpoSituacaoTributariaIPI.Name = "cpoSituacaoTributariaIPI";
			// 
			// btnSituacaoTributariaIPI
			// 
			this.btnSituacaoTributariaIPI.TabStop = false;
			this.btnSituacaoTributariaIPI.ImageList = Thread.Presentation.ImageList;
			this.btnSituacaoTributariaIPI.ImageIndex = 12;
			this.btnSituacaoTributariaIPI.FlatStyle = FlatStyle.Standard;
			this.btnSituacaoTributariaIPI.Location = new System.Drawing.Point(194, 111);
			this.btnSituacaoTributariaIPI.Size = new System.Drawing.Size(22, 22);
			this.btnSituacaoTributariaIPI.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnSituacaoTributariaIPI.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnSituacaoTributariaIPI.TabIndex = 22;
			this.btnSituacaoTributariaIPI.Text = "";
			this.btnSituacaoTributariaIPI.Tag = "SituacaoTributariaIPI";
			this.btnSituacaoTributariaIPI.BackColor = System.Drawing.Color.Transparent;
			this.btnSituacaoTributariaIPI.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnSituacaoTributariaIPI.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSituacaoTributariaIPI.Name = "btnSituacaoTributariaIPI";
			// 
			// lblSituacaoTributariaIPIPF
			// 
			this.lblSituacaoTributariaIPIPF.TabStop = false;
			this.lblSituacaoTributariaIPIPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSituacaoTributariaIPIPF.Location = new System.Drawing.Point(226, 111);
			this.lblSituacaoTributariaIPIPF.Size = new System.Drawing.Size(144, 21);
			this.lblSituacaoTributariaIPIPF.TabIndex = 23;
			this.lblSituacaoTributariaIPIPF.Text = "";
			this.lblSituacaoTributariaIPIPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSituacaoTributariaIPIPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSituacaoTributariaIPIPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblSituacaoTributariaIPIPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSituacaoTributariaIPIPF.Name = "lblSituacaoTributariaIPIPF";
			// 
			// lblSituacaoTributariaPIS
			// 
			this.lblSituacaoTributariaPIS.TabStop = false;
			this.lblSituacaoTributariaPIS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSituacaoTributariaPIS.Location = new System.Drawing.Point(380, 94);
			this.lblSituacaoTributariaPIS.Size = new System.Drawing.Size(165, 17);
			this.lblSituacaoTributariaPIS.TabIndex = 24;
			this.lblSituacaoTributariaPIS.Text = "Situação Tributária PIS";
			this.lblSituacaoTributariaPIS.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSituacaoTributariaPIS.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblSituacaoTributariaPIS.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSituacaoTributariaPIS.Name = "lblSituacaoTributariaPIS";
			// 
			// cpoSituacaoTributariaPIS
			// 
			this.cpoSituacaoTributariaPIS.TabStop = true;
			this.cpoSituacaoTributariaPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoSituacaoTributariaPIS.MaxLength = 2;
			this.cpoSituacaoTributariaPIS.Multiline = false;
			this.cpoSituacaoTributariaPIS.WordWrap = false;
			this.cpoSituacaoTributariaPIS.Location = new System.Drawing.Point(380, 111);
			this.cpoSituacaoTributariaPIS.Size = new System.Drawing.Size(27, 17);
			this.cpoSituacaoTributariaPIS.TabIndex = 25;
			this.cpoSituacaoTributariaPIS.Text = "";
			this.cpoSituacaoTributariaPIS.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoSituacaoTributariaPIS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoSituacaoTributariaPIS.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoSituacaoTributariaPIS, "Situação Tributária PIS");
			this.cpoSituacaoTributariaPIS.Name = "cpoSituacaoTributariaPIS";
			// 
			// btnSituacaoTributariaPIS
			// 
			this.btnSituacaoTributariaPIS.TabStop = false;
			this.btnSituacaoTributariaPIS.ImageList = Thread.Presentation.ImageList;
			this.btnSituacaoTributariaPIS.ImageIndex = 12;
			this.btnSituacaoTributariaPIS.FlatStyle = FlatStyle.Standard;
			this.btnSituacaoTributariaPIS.Location = new System.Drawing.Point(417, 111);
			this.btnSituacaoTributariaPIS.Size = new System.Drawing.Size(22, 22);
			this.btnSituacaoTributariaPIS.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnSituacaoTributariaPIS.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnSituacaoTributariaPIS.TabIndex = 26;
			this.btnSituacaoTributariaPIS.Text = "";
			this.btnSituacaoTributariaPIS.Tag = "SituacaoTributariaPIS";
			this.btnSituacaoTributariaPIS.BackColor = System.Drawing.Color.Transparent;
			this.btnSituacaoTributariaPIS.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnSituacaoTributariaPIS.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSituacaoTributariaPIS.Name = "btnSituacaoTributariaPIS";
			// 
			// lblSituacaoTributariaPISPF
			// 
			this.lblSituacaoTributariaPISPF.TabStop = false;
			this.lblSituacaoTributariaPISPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSituacaoTributariaPISPF.Location = new System.Drawing.Point(449, 111);
			this.lblSituacaoTributariaPISPF.Size = new System.Drawing.Size(144, 21);
			this.lblSituacaoTributariaPISPF.TabIndex = 27;
			this.lblSituacaoTributariaPISPF.Text = "";
			this.lblSituacaoTributariaPISPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSituacaoTributariaPISPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSituacaoTributariaPISPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblSituacaoTributariaPISPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSituacaoTributariaPISPF.Name = "lblSituacaoTributariaPISPF";
			// 
			// lblSituacaoTributariaCOFINS
			// 
			this.lblSituacaoTributariaCOFINS.TabStop = false;
			this.lblSituacaoTributariaCOFINS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSituacaoTributariaCOFINS.Location = new System.Drawing.Point(603, 94);
			this.lblSituacaoTributariaCOFINS.Size = new System.Drawing.Size(186, 17);
			this.lblSituacaoTributariaCOFINS.TabIndex = 28;
			this.lblSituacaoTributariaCOFINS.Text = "Situação Tributária COFINS";
			this.lblSituacaoTributariaCOFINS.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSituacaoTributariaCOFINS.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblSituacaoTributariaCOFINS.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSituacaoTributariaCOFINS.Name = "lblSituacaoTributariaCOFINS";
			// 
			// cpoSituacaoTributariaCOFINS
			// 
			this.cpoSituacaoTributariaCOFINS.TabStop = true;
			this.cpoSituacaoTributariaCOFINS.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoSituacaoTributariaCOFINS.MaxLength = 2;
			this.cpoSituacaoTributariaCOFINS.Multiline = false;
			this.cpoSituacaoTributariaCOFINS.WordWrap = false;
			this.cpoSituacaoTributariaCOFINS.Location = new System.Drawing.Point(603, 111);
			this.cpoSituacaoTributariaCOFINS.Size = new System.Drawing.Size(27, 17);
			this.cpoSituacaoTributariaCOFINS.TabIndex = 29;
			this.cpoSituacaoTributariaCOFINS.Text = "";
			this.cpoSituacaoTributariaCOFINS.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoSituacaoTributariaCOFINS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoSituacaoTributariaCOFINS.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoSituacaoTributariaCOFINS, "Situação Tributária COFINS");
			this.cpoSituacaoTributariaCOFINS.Name = "cpoSituacaoTributariaCOFINS";
			// 
			// btnSituacaoTributariaCOFINS
			// 
			this.btnSituacaoTributariaCOFINS.TabStop = false;
			this.btnSituacaoTributariaCOFINS.ImageList = Thread.Presentation.ImageList;
			this.btnSituacaoTributariaCOFINS.ImageIndex = 12;
			this.btnSituacaoTributariaCOFINS.FlatStyle = FlatStyle.Standard;
			this.btnSituacaoTributariaCOFINS.Location = new System.Drawing.Point(640, 111);
			this.btnSituacaoTributariaCOFINS.Size = new System.Drawing.Size(22, 22);
			this.btnSituacaoTributariaCOFINS.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnSituacaoTributariaCOFINS.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnSituacaoTributariaCOFINS.TabIndex = 30;
			this.btnSituacaoTributariaCOFINS.Text = "";
			this.btnSituacaoTributariaCOFINS.Tag = "SituacaoTributariaCOFINS";
			this.btnSituacaoTributariaCOFINS.BackColor = System.Drawing.Color.Transparent;
			this.btnSituacaoTributariaCOFINS.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnSituacaoTributariaCOFINS.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSituacaoTributariaCOFINS.Name = "btnSituacaoTributariaCOFINS";
			// 
			// lblSituacaoTributariaCOFINSPF
			// 
			this.lblSituacaoTributariaCOFINSPF.TabStop = false;
			this.lblSituacaoTributariaCOFINSPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSituacaoTributariaCOFINSPF.Location = new System.Drawing.Point(672, 111);
			this.lblSituacaoTributariaCOFINSPF.Size = new System.Drawing.Size(91, 21);
			this.lblSituacaoTributariaCOFINSPF.TabIndex = 31;
			this.lblSituacaoTributariaCOFINSPF.Text = "";
			this.lblSituacaoTributariaCOFINSPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSituacaoTributariaCOFINSPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSituacaoTributariaCOFINSPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblSituacaoTributariaCOFINSPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSituacaoTributariaCOFINSPF.Name = "lblSituacaoTributariaCOFINSPF";
			// 
			// lblCFOPItem
			// 
			this.lblCFOPItem.TabStop = false;
			this.lblCFOPItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCFOPItem.Location = new System.Drawing.Point(10, 138);
			this.lblCFOPItem.Size = new System.Drawing.Size(34, 17);
			this.lblCFOPItem.TabIndex = 32;
			this.lblCFOPItem.Text = "CFOP";
			this.lblCFOPItem.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCFOPItem.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblCFOPItem.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCFOPItem.Name = "lblCFOPItem";
			// 
			// cpoCFOPItem
			// 
			this.cpoCFOPItem.TabStop = true;
			this.cpoCFOPItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoCFOPItem.MaxLength = 5;
			this.cpoCFOPItem.Multiline = false;
			this.cpoCFOPItem.WordWrap = false;
			this.cpoCFOPItem.Location = new System.Drawing.Point(10, 155);
			this.cpoCFOPItem.Size = new System.Drawing.Size(41, 17);
			this.cpoCFOPItem.TabIndex = 33;
			this.cpoCFOPItem.Text = "";
			this.cpoCFOPItem.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCFOPItem.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCFOPItem.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoCFOPItem, "CFOP do Item da NFS");
			this.cpoCFOPItem.Name = "cpoCFOPItem";
			// 
			// btnCFOPItem
			// 
			this.btnCFOPItem.TabStop = false;
			this.btnCFOPItem.ImageList = Thread.Presentation.ImageList;
			this.btnCFOPItem.ImageIndex = 12;
			this.btnCFOPItem.FlatStyle = FlatStyle.Standard;
			this.btnCFOPItem.Location = new System.Drawing.Point(61, 155);
			this.btnCFOPItem.Size = new System.Drawing.Size(22, 22);
			this.btnCFOPItem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCFOPItem.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCFOPItem.TabIndex = 34;
			this.btnCFOPItem.Text = "";
			this.btnCFOPItem.Tag = "CFOPItem";
			this.btnCFOPItem.BackColor = System.Drawing.Color.Transparent;
			this.btnCFOPItem.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCFOPItem.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCFOPItem.Name = "btnCFOPItem";
			// 
			// lblCFOPItemPF
			// 
			this.lblCFOPItemPF.TabStop = false;
			this.lblCFOPItemPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCFOPItemPF.Location = new System.Drawing.Point(93, 155);
			this.lblCFOPItemPF.Size = new System.Drawing.Size(213, 21);
			this.lblCFOPItemPF.TabIndex = 35;
			this.lblCFOPItemPF.Text = "";
			this.lblCFOPItemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCFOPItemPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCFOPItemPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblCFOPItemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCFOPItemPF.Name = "lblCFOPItemPF";
			// 
			// lblQuantidade
			// 
			this.lblQuantidade.TabStop = false;
			this.lblQuantidade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblQuantidade.Location = new System.Drawing.Point(10, 182);
			this.lblQuantidade.Size = new System.Drawing.Size(76, 17);
			this.lblQuantidade.TabIndex = 36;
			this.lblQuantidade.Text = "Quantidade";
			this.lblQuantidade.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblQuantidade.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblQuantidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblQuantidade.Name = "lblQuantidade";
			// 
			// cpoQuantidade
			// 
			this.cpoQuantidade.TabStop = true;
			this.cpoQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoQuantidade.MaxLength = 15;
			this.cpoQuantidade.Multiline = false;
			this.cpoQuantidade.WordWrap = false;
			this.cpoQuantidade.Location = new System.Drawing.Point(10, 199);
			this.cpoQuantidade.Size = new System.Drawing.Size(103, 17);
			this.cpoQuantidade.TabIndex = 37;
			this.cpoQuantidade.Text = "";
			this.cpoQuantidade.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoQuantidade.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoQuantidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoQuantidade, "Quantidade do Item da NFS");
			this.cpoQuantidade.Name = "cpoQuantidade";
			// 
			// lblUnidade
			// 
			this.lblUnidade.TabStop = false;
			this.lblUnidade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUnidade.Location = new System.Drawing.Point(123, 182);
			this.lblUnidade.Size = new System.Drawing.Size(55, 17);
			this.lblUnidade.TabIndex = 38;
			this.lblUnidade.Text = "Unidade";
			this.lblUnidade.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblUnidade.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblUnidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUnidade.Name = "lblUnidade";
			// 
			// cpoUnidade
			// 
			this.cpoUnidade.TabStop = true;
			this.cpoUnidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoUnidade.MaxLength = 5;
			this.cpoUnidade.Multiline = false;
			this.cpoUnidade.WordWrap = false;
			this.cpoUnidade.Location = new System.Drawing.Point(123, 199);
			this.cpoUnidade.Size = new System.Drawing.Size(41, 17);
			this.cpoUnidade.TabIndex = 39;
			this.cpoUnidade.Text = "";
			this.cpoUnidade.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoUnidade.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoUnidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoUnidade, "Unidade");
			this.cpoUnidade.Name = "cpoUnidade";
			// 
			// btnUnidade
			// 
			this.btnUnidade.TabStop = false;
			this.btnUnidade.ImageList = Thread.Presentation.ImageList;
			this.btnUnidade.ImageIndex = 12;
			this.btnUnidade.FlatStyle = FlatStyle.Standard;
			this.btnUnidade.Location = new System.Drawing.Point(174, 199);
			this.btnUnidade.Size = new System.Drawing.Size(22, 22);
			this.btnUnidade.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnUnidade.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnUnidade.TabIndex = 40;
			this.btnUnidade.Text = "";
			this.btnUnidade.Tag = "Unidade";
			this.btnUnidade.BackColor = System.Drawing.Color.Transparent;
			this.btnUnidade.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnUnidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnUnidade.Name = "btnUnidade";
			// 
			// lblUnidadePF
			// 
			this.lblUnidadePF.TabStop = false;
			this.lblUnidadePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUnidadePF.Location = new System.Drawing.Point(206, 199);
			this.lblUnidadePF.Size = new System.Drawing.Size(261, 21);
			this.lblUnidadePF.TabIndex = 41;
			this.lblUnidadePF.Text = "";
			this.lblUnidadePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblUnidadePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblUnidadePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblUnidadePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUnidadePF.Name = "lblUnidadePF";
			// 
			// lblValorTotal
			// 
			this.lblValorTotal.TabStop = false;
			this.lblValorTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorTotal.Location = new System.Drawing.Point(10, 226);
			this.lblValorTotal.Size = new System.Drawing.Size(82, 17);
			this.lblValorTotal.TabIndex = 42;
			this.lblValorTotal.Text = "Valor Total";
			this.lblValorTotal.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValorTotal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblValorTotal.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorTotal.Name = "lblValorTotal";
			// 
			// cpoValorTotal
			// 
			this.cpoValorTotal.TabStop = true;
			this.cpoValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoValorTotal.MaxLength = 13;
			this.cpoValorTotal.Multiline = false;
			this.cpoValorTotal.WordWrap = false;
			this.cpoValorTotal.Location = new System.Drawing.Point(10, 243);
			this.cpoValorTotal.Size = new System.Drawing.Size(103, 17);
			this.cpoValorTotal.TabIndex = 43;
			this.cpoValorTotal.Text = "";
			this.cpoValorTotal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValorTotal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValorTotal.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoValorTotal, "Valor Total do Item da NFS");
			this.cpoValorTotal.Name = "cpoValorTotal";
			// 
			// lblDescontoDespesa
			// 
			this.lblDescontoDespesa.TabStop = false;
			this.lblDescontoDespesa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDescontoDespesa.Location = new System.Drawing.Point(123, 226);
			this.lblDescontoDespesa.Size = new System.Drawing.Size(131, 17);
			this.lblDescontoDespesa.TabIndex = 44;
			this.lblDescontoDespesa.Text = "Desconto / Despesa";
			this.lblDescontoDespesa.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDescontoDespesa.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDescontoDespesa.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDescontoDespesa.Name = "lblDescontoDespesa";
			// 
			// cpoDescontoDespesa
			// 
			this.cpoDescontoDespesa.TabStop = true;
			this.cpoDescontoDespesa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoDescontoDespesa.MaxLength = 13;
			this.cpoDescontoDespesa.Multiline = false;
			this.cpoDescontoDespesa.WordWrap = false;
			this.cpoDescontoDespesa.Location = new System.Drawing.Point(123, 243);
			this.cpoDescontoDespesa.Size = new System.Drawing.Size(103, 17);
			this.cpoDescontoDespesa.TabIndex = 45;
			this.cpoDescontoDespesa.Text = "";
			this.cpoDescontoDespesa.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDescontoDespesa.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDescontoDespesa.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoDescontoDespesa, "Se este for um item de Despesas Acessórias, informe o valor. Caso contrário, inform" +
				"e o desconto do item ou o valor rateado se o desconto for no total da nota.");
			this.cpoDescontoDespesa.Name = "cpoDescontoDespesa";
			// 
			// lblBaseCalculoICMS
			// 
			this.lblBaseCalculoICMS.TabStop = false;
			this.lblBaseCalculoICMS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBaseCalculoICMS.Location = new System.Drawing.Point(10, 270);
			this.lblBaseCalculoICMS.Size = new System.Drawing.Size(55, 17);
			this.lblBaseCalculoICMS.TabIndex = 46;
			this.lblBaseCalculoICMS.Text = "BC ICMS";
			this.lblBaseCalculoICMS.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblBaseCalculoICMS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblBaseCalculoICMS.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBaseCalculoICMS.Name = "lblBaseCalculoICMS";
			// 
			// cpoBaseCalculoICMS
			// 
			this.cpoBaseCalculoICMS.TabStop = true;
			this.cpoBaseCalculoICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoBaseCalculoICMS.MaxLength = 13;
			this.cpoBaseCalculoICMS.Multiline = false;
			this.cpoBaseCalculoICMS.WordWrap = false;
			this.cpoBaseCalculoICMS.Location = new System.Drawing.Point(10, 287);
			this.cpoBaseCalculoICMS.Size = new System.Drawing.Size(103, 17);
			this.cpoBaseCalculoICMS.TabIndex = 47;
			this.cpoBaseCalculoICMS.Text = "";
			this.cpoBaseCalculoICMS.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoBaseCalculoICMS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoBaseCalculoICMS.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoBaseCalculoICMS, "Base de Cálculo do ICMS incidente sobre o Item da NFS");
			this.cpoBaseCalculoICMS.Name = "cpoBaseCalculoICMS";
			// 
			// lblPercentualICMS
			// 
			this.lblPercentualICMS.TabStop = false;
			this.lblPercentualICMS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPercentualICMS.Location = new System.Drawing.Point(123, 270);
			this.lblPercentualICMS.Size = new System.Drawing.Size(48, 17);
			this.lblPercentualICMS.TabIndex = 48;
			this.lblPercentualICMS.Text = "% ICMS";
			this.lblPercentualICMS.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPercentualICMS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblPercentualICMS.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPercentualICMS.Name = "lblPercentualICMS";
			// 
			// cpoPercentualICMS
			// 
			this.cpoPercentualICMS.TabStop = true;
			this.cpoPercentualICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoPercentualICMS.MaxLength = 16;
			this.cpoPercentualICMS.Multiline = false;
			this.cpoPercentualICMS.WordWrap = false;
			this.cpoPercentualICMS.Location = new System.Drawing.Point(123, 287);
			this.cpoPercentualICMS.Size = new System.Drawing.Size(76, 17);
			this.cpoPercentualICMS.TabIndex = 49;
			this.cpoPercentualICMS.Text = "";
			this.cpoPercentualICMS.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoPercentualICMS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoPercentualICMS.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoPercentualICMS, "Percentual de ICMS incidente sobre o Item da NFS");
			this.cpoPercentualICMS.Name = "cpoPercentualICMS";
			// 
			// lblValorICMS
			// 
			this.lblValorICMS.TabStop = false;
			this.lblValorICMS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorICMS.Location = new System.Drawing.Point(209, 270);
			this.lblValorICMS.Size = new System.Drawing.Size(76, 17);
			this.lblValorICMS.TabIndex = 50;
			this.lblValorICMS.Text = "Valor ICMS";
			this.lblValorICMS.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValorICMS.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblValorICMS.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorICMS.Name = "lblValorICMS";
			// 
			// cpoValorICMS
			// 
			this.cpoValorICMS.TabStop = true;
			this.cpoValorICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoValorICMS.MaxLength = 13;
			this.cpoValorICMS.Multiline = false;
			this.cpoValorICMS.WordWrap = false;
			this.cpoValorICMS.Location = new System.Drawing.Point(209, 287);
			this.cpoValorICMS.Size = new System.Drawing.Size(103, 17);
			this.cpoValorICMS.TabIndex = 51;
			this.cpoValorICMS.Text = "";
			this.cpoValorICMS.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValorICMS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValorICMS.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoValorICMS, "Valor do ICMS creditado/debitado");
			this.cpoValorICMS.Name = "cpoValorICMS";
			// 
			// lblBaseCalculoICMSST
			// 
			this.lblBaseCalculoICMSST.TabStop = false;
			this.lblBaseCalculoICMSST.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBaseCalculoICMSST.Location = new System.Drawing.Point(322, 270);
			this.lblBaseCalculoICMSST.Size = new System.Drawing.Size(76, 17);
			this.lblBaseCalculoICMSST.TabIndex = 52;
			this.lblBaseCalculoICMSST.Text = "BC ICMS ST";
			this.lblBaseCalculoICMSST.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblBaseCalculoICMSST.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblBaseCalculoICMSST.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBaseCalculoICMSST.Name = "lblBaseCalculoICMSST";
			// 
			// cpoBaseCalculoICMSST
			// 
			this.cpoBaseCalculoICMSST.TabStop = true;
			this.cpoBaseCalculoICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoBaseCalculoICMSST.MaxLength = 13;
			this.cpoBaseCalculoICMSST.Multiline = false;
			this.cpoBaseCalculoICMSST.WordWrap = false;
			this.cpoBaseCalculoICMSST.Location = new System.Drawing.Point(322, 287);
			this.cpoBaseCalculoICMSST.Size = new System.Drawing.Size(103, 17);
			this.cpoBaseCalculoICMSST.TabIndex = 53;
			this.cpoBaseCalculoICMSST.Text = "";
			this.cpoBaseCalculoICMSST.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoBaseCalculoICMSST.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoBaseCalculoICMSST.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoBaseCalculoICMSST, "Base de Cálculo do ICMS Referente a Substituição Tributária");
			this.cpoBaseCalculoICMSST.Name = "cpoBaseCalculoICMSST";
			// 
			// lblAliquotaICMSST
			// 
			this.lblAliquotaICMSST.TabStop = false;
			this.lblAliquotaICMSST.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAliquotaICMSST.Location = new System.Drawing.Point(435, 270);
			this.lblAliquotaICMSST.Size = new System.Drawing.Size(69, 17);
			this.lblAliquotaICMSST.TabIndex = 54;
			this.lblAliquotaICMSST.Text = "% ICMS ST";
			this.lblAliquotaICMSST.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblAliquotaICMSST.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblAliquotaICMSST.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAliquotaICMSST.Name = "lblAliquotaICMSST";
			// 
			// cpoAliquotaICMSST
			// 
			this.cpoAliquotaICMSST.TabStop = true;
			this.cpoAliquotaICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoAliquotaICMSST.MaxLength = 16;
			this.cpoAliquotaICMSST.Multiline = false;
			this.cpoAliquotaICMSST.WordWrap = false;
			this.cpoAliquotaICMSST.Location = new System.Drawing.Point(435, 287);
			this.cpoAliquotaICMSST.Size = new System.Drawing.Size(76, 17);
			this.cpoAliquotaICMSST.TabIndex = 55;
			this.cpoAliquotaICMSST.Text = "";
			this.cpoAliquotaICMSST.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoAliquotaICMSST.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoAliquotaICMSST.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoAliquotaICMSST, "Alíquota do ICMS Referente a Substituição Tributária");
			this.cpoAliquotaICMSST.Name = "cpoAliquotaICMSST";
			// 
			// lblValorICMSST
			// 
			this.lblValorICMSST.TabStop = false;
			this.lblValorICMSST.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorICMSST.Location = new System.Drawing.Point(521, 270);
			this.lblValorICMSST.Size = new System.Drawing.Size(96, 17);
			this.lblValorICMSST.TabIndex = 56;
			this.lblValorICMSST.Text = "Valor ICMS ST";
			this.lblValorICMSST.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValorICMSST.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblValorICMSST.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorICMSST.Name = "lblValorICMSST";
			// 
			// cpoValorICMSST
			// 
			this.cpoValorICMSST.TabStop = true;
			this.cpoValorICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoValorICMSST.MaxLength = 13;
			this.cpoValorICMSST.Multiline = false;
			this.cpoValorICMSST.WordWrap = false;
			this.cpoValorICMSST.Location = new System.Drawing.Point(521, 287);
			this.cpoValorICMSST.Size = new System.Drawing.Size(103, 17);
			this.cpoValorICMSST.TabIndex = 57;
			this.cpoValorICMSST.Text = "";
			this.cpoValorICMSST.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValorICMSST.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValorICMSST.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoValorICMSST, "Valor do ICMS Referente a Substituição Tributária");
			this.cpoValorICMSST.Name = "cpoValorICMSST";
			// 
			// lblBaseCalculoIPI
			// 
			this.lblBaseCalculoIPI.TabStop = false;
			this.lblBaseCalculoIPI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBaseCalculoIPI.Location = new System.Drawing.Point(10, 314);
			this.lblBaseCalculoIPI.Size = new System.Drawing.Size(48, 17);
			this.lblBaseCalculoIPI.TabIndex = 58;
			this.lblBaseCalculoIPI.Text = "BC IPI";
			this.lblBaseCalculoIPI.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblBaseCalculoIPI.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblBaseCalculoIPI.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBaseCalculoIPI.Name = "lblBaseCalculoIPI";
			// 
			// cpoBaseCalculoIPI
			// 
			this.cpoBaseCalculoIPI.TabStop = true;
			this.cpoBaseCalculoIPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoBaseCalculoIPI.MaxLength = 13;
			this.cpoBaseCalculoIPI.Multiline = false;
			this.cpoBaseCalculoIPI.WordWrap = false;
			this.cpoBaseCalculoIPI.Location = new System.Drawing.Point(10, 331);
			this.cpoBaseCalculoIPI.Size = new System.Drawing.Size(103, 17);
			this.cpoBaseCalculoIPI.TabIndex = 59;
			this.cpoBaseCalculoIPI.Text = "";
			this.cpoBaseCalculoIPI.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoBaseCalculoIPI.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoBaseCalculoIPI.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoBaseCalculoIPI, "Base de Cálculo do IPI");
			this.cpoBaseCalculoIPI.Name = "cpoBaseCalculoIPI";
			// 
			// lblAliquotaIPI
			// 
			this.lblAliquotaIPI.TabStop = false;
			this.lblAliquotaIPI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAliquotaIPI.Location = new System.Drawing.Point(123, 314);
			this.lblAliquotaIPI.Size = new System.Drawing.Size(41, 17);
			this.lblAliquotaIPI.TabIndex = 60;
			this.lblAliquotaIPI.Text = "% IPI";
			this.lblAliquotaIPI.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblAliquotaIPI.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblAliquotaIPI.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAliquotaIPI.Name = "lblAliquotaIPI";
			// 
			// cpoAliquotaIPI
			// 
			this.cpoAliquotaIPI.TabStop = true;
			this.cpoAliquotaIPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoAliquotaIPI.MaxLength = 16;
			this.cpoAliquotaIPI.Multiline = false;
			this.cpoAliquotaIPI.WordWrap = false;
			this.cpoAliquotaIPI.Location = new System.Drawing.Point(123, 331);
			this.cpoAliquotaIPI.Size = new System.Drawing.Size(76, 17);
			this.cpoAliquotaIPI.TabIndex = 61;
			this.cpoAliquotaIPI.Text = "";
			this.cpoAliquotaIPI.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoAliquotaIPI.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoAliquotaIPI.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoAliquotaIPI, "Alíquota do IPI");
			this.cpoAliquotaIPI.Name = "cpoAliquotaIPI";
			// 
			// lblValorIPI
			// 
			this.lblValorIPI.TabStop = false;
			this.lblValorIPI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorIPI.Location = new System.Drawing.Point(209, 314);
			this.lblValorIPI.Size = new System.Drawing.Size(89, 17);
			this.lblValorIPI.TabIndex = 62;
			this.lblValorIPI.Text = "Valor do IPI";
			this.lblValorIPI.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValorIPI.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblValorIPI.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorIPI.Name = "lblValorIPI";
			// 
			// cpoValorIPI
			// 
			this.cpoValorIPI.TabStop = true;
			this.cpoValorIPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoValorIPI.MaxLength = 13;
			this.cpoValorIPI.Multiline = false;
			this.cpoValorIPI.WordWrap = false;
			this.cpoValorIPI.Location = new System.Drawing.Point(209, 331);
			this.cpoValorIPI.Size = new System.Drawing.Size(103, 17);
			this.cpoValorIPI.TabIndex = 63;
			this.cpoValorIPI.Text = "";
			this.cpoValorIPI.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValorIPI.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValorIPI.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoValorIPI, "Valor do IPI incidente sobre o Item da NFS");
			this.cpoValorIPI.Name = "cpoValorIPI";
			// 
			// lblBaseCalculoPIS
			// 
			this.lblBaseCalculoPIS.TabStop = false;
			this.lblBaseCalculoPIS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBaseCalculoPIS.Location = new System.Drawing.Point(10, 358);
			this.lblBaseCalculoPIS.Size = new System.Drawing.Size(48, 17);
			this.lblBaseCalculoPIS.TabIndex = 64;
			this.lblBaseCalculoPIS.Text = "BC PIS";
			this.lblBaseCalculoPIS.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblBaseCalculoPIS.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblBaseCalculoPIS.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBaseCalculoPIS.Name = "lblBaseCalculoPIS";
			// 
			// cpoBaseCalculoPIS
			// 
			this.cpoBaseCalculoPIS.TabStop = true;
			this.cpoBaseCalculoPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoBaseCalculoPIS.MaxLength = 13;
			this.cpoBaseCalculoPIS.Multiline = false;
			this.cpoBaseCalculoPIS.WordWrap = false;
			this.cpoBaseCalculoPIS.Location = new System.Drawing.Point(10, 375);
			this.cpoBaseCalculoPIS.Size = new System.Drawing.Size(103, 17);
			this.cpoBaseCalculoPIS.TabIndex = 65;
			this.cpoBaseCalculoPIS.Text = "";
			this.cpoBaseCalculoPIS.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoBaseCalculoPIS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoBaseCalculoPIS.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoBaseCalculoPIS, "Base de Cálculo PIS");
			this.cpoBaseCalculoPIS.Name = "cpoBaseCalculoPIS";
			// 
			// lblAliquotaPIS
			// 
			this.lblAliquotaPIS.TabStop = false;
			this.lblAliquotaPIS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAliquotaPIS.Location = new System.Drawing.Point(123, 358);
			this.lblAliquotaPIS.Size = new System.Drawing.Size(41, 17);
			this.lblAliquotaPIS.TabIndex = 66;
			this.lblAliquotaPIS.Text = "% PIS";
			this.lblAliquotaPIS.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblAliquotaPIS.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblAliquotaPIS.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAliquotaPIS.Name = "lblAliquotaPIS";
			// 
			// cpoAliquotaPIS
			// 
			this.cpoAliquotaPIS.TabStop = true;
			this.cpoAliquotaPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoAliquotaPIS.MaxLength = 16;
			this.cpoAliquotaPIS.Multiline = false;
			this.cpoAliquotaPIS.WordWrap = false;
			this.cpoAliquotaPIS.Location = new System.Drawing.Point(123, 375);
			this.cpoAliquotaPIS.Size = new System.Drawing.Size(76, 17);
			this.cpoAliquotaPIS.TabIndex = 67;
			this.cpoAliquotaPIS.Text = "";
			this.cpoAliquotaPIS.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoAliquotaPIS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoAliquotaPIS.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoAliquotaPIS, "Alíquota do PIS");
			this.cpoAliquotaPIS.Name = "cpoAliquotaPIS";
			// 
			// lblValorPIS
			// 
			this.lblValorPIS.TabStop = false;
			this.lblValorPIS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorPIS.Location = new System.Drawing.Point(209, 358);
			this.lblValorPIS.Size = new System.Drawing.Size(69, 17);
			this.lblValorPIS.TabIndex = 68;
			this.lblValorPIS.Text = "Valor PIS";
			this.lblValorPIS.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValorPIS.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblValorPIS.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorPIS.Name = "lblValorPIS";
			// 
			// cpoValorPIS
			// 
			this.cpoValorPIS.TabStop = true;
			this.cpoValorPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoValorPIS.MaxLength = 13;
			this.cpoValorPIS.Multiline = false;
			this.cpoValorPIS.WordWrap = false;
			this.cpoValorPIS.Location = new System.Drawing.Point(209, 375);
			this.cpoValorPIS.Size = new System.Drawing.Size(103, 17);
			this.cpoValorPIS.TabIndex = 69;
			this.cpoValorPIS.Text = "";
			this.cpoValorPIS.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValorPIS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValorPIS.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoValorPIS, "Valor do PIS");
			this.cpoValorPIS.Name = "cpoValorPIS";
			// 
			// lblBaseCalculoCOFINS
			// 
			this.lblBaseCalculoCOFINS.TabStop = false;
			this.lblBaseCalculoCOFINS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBaseCalculoCOFINS.Location = new System.Drawing.Point(322, 358);
			this.lblBaseCalculoCOFINS.Size = new System.Drawing.Size(69, 17);
			this.lblBaseCalculoCOFINS.TabIndex = 70;
			this.lblBaseCalculoCOFINS.Text = "BC COFINS";
			this.lblBaseCalculoCOFINS.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblBaseCalculoCOFINS.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblBaseCalculoCOFINS.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBaseCalculoCOFINS.Name = "lblBaseCalculoCOFINS";
			// 
			// cpoBaseCalculoCOFINS
			// 
			this.cpoBaseCalculoCOFINS.TabStop = true;
			this.cpoBaseCalculoCOFINS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoBaseCalculoCOFINS.MaxLength = 13;
			this.cpoBaseCalculoCOFINS.Multiline = false;
			this.cpoBaseCalculoCOFINS.WordWrap = false;
			this.cpoBaseCalculoCOFINS.Location = new System.Drawing.Point(322, 375);
			this.cpoBaseCalculoCOFINS.Size = new System.Drawing.Size(103, 17);
			this.cpoBaseCalculoCOFINS.TabIndex = 71;
			this.cpoBaseCalculoCOFINS.Text = "";
			this.cpoBaseCalculoCOFINS.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoBaseCalculoCOFINS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoBaseCalculoCOFINS.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoBaseCalculoCOFINS, "Base de Cálculo do COFINS");
			this.cpoBaseCalculoCOFINS.Name = "cpoBaseCalculoCOFINS";
			// 
			// lblAliquotaCOFINS
			// 
			this.lblAliquotaCOFINS.TabStop = false;
			this.lblAliquotaCOFINS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAliquotaCOFINS.Location = new System.Drawing.Point(435, 358);
			this.lblAliquotaCOFINS.Size = new System.Drawing.Size(62, 17);
			this.lblAliquotaCOFINS.TabIndex = 72;
			this.lblAliquotaCOFINS.Text = "% COFINS";
			this.lblAliquotaCOFINS.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblAliquotaCOFINS.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblAliquotaCOFINS.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAliquotaCOFINS.Name = "lblAliquotaCOFINS";
			// 
			// cpoAliquotaCOFINS
			// 
			this.cpoAliquotaCOFINS.TabStop = true;
			this.cpoAliquotaCOFINS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoAliquotaCOFINS.MaxLength = 16;
			this.cpoAliquotaCOFINS.Multiline = false;
			this.cpoAliquotaCOFINS.WordWrap = false;
			this.cpoAliquotaCOFINS.Location = new System.Drawing.Point(435, 375);
			this.cpoAliquotaCOFINS.Size = new System.Drawing.Size(76, 17);
			this.cpoAliquotaCOFINS.TabIndex = 73;
			this.cpoAliquotaCOFINS.Text = "";
			this.cpoAliquotaCOFINS.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoAliquotaCOFINS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoAliquotaCOFINS.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoAliquotaCOFINS, "Alíquota do COFINS");
			this.cpoAliquotaCOFINS.Name = "cpoAliquotaCOFINS";
			// 
			// lblValorCOFINS
			// 
			this.lblValorCOFINS.TabStop = false;
			this.lblValorCOFINS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorCOFINS.Location = new System.Drawing.Point(521, 358);
			this.lblValorCOFINS.Size = new System.Drawing.Size(89, 17);
			this.lblValorCOFINS.TabIndex = 74;
			this.lblValorCOFINS.Text = "Valor COFINS";
			this.lblValorCOFINS.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValorCOFINS.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblValorCOFINS.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorCOFINS.Name = "lblValorCOFINS";
			// 
			// cpoValorCOFINS
			// 
			this.cpoValorCOFINS.TabStop = true;
			this.cpoValorCOFINS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoValorCOFINS.MaxLength = 13;
			this.cpoValorCOFINS.Multiline = false;
			this.cpoValorCOFINS.WordWrap = false;
			this.cpoValorCOFINS.Location = new System.Drawing.Point(521, 375);
			this.cpoValorCOFINS.Size = new System.Drawing.Size(103, 17);
			this.cpoValorCOFINS.TabIndex = 75;
			this.cpoValorCOFINS.Text = "";
			this.cpoValorCOFINS.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValorCOFINS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValorCOFINS.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoValorCOFINS, "Valor do COFINS");
			this.cpoValorCOFINS.Name = "cpoValorCOFINS";
			// 
			// lblBaseCalculoISSQN
			// 
			this.lblBaseCalculoISSQN.TabStop = false;
			this.lblBaseCalculoISSQN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBaseCalculoISSQN.Location = new System.Drawing.Point(10, 402);
			this.lblBaseCalculoISSQN.Size = new System.Drawing.Size(62, 17);
			this.lblBaseCalculoISSQN.TabIndex = 76;
			this.lblBaseCalculoISSQN.Text = "BC ISSQN";
			this.lblBaseCalculoISSQN.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblBaseCalculoISSQN.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblBaseCalculoISSQN.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBaseCalculoISSQN.Name = "lblBaseCalculoISSQN";
			// 
			// cpoBaseCalculoISSQN
			// 
			this.cpoBaseCalculoISSQN.TabStop = true;
			this.cpoBaseCalculoISSQN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoBaseCalculoISSQN.MaxLength = 13;
			this.cpoBaseCalculoISSQN.Multiline = false;
			this.cpoBaseCalculoISSQN.WordWrap = false;
			this.cpoBaseCalculoISSQN.Location = new System.Drawing.Point(10, 419);
			this.cpoBaseCalculoISSQN.Size = new System.Drawing.Size(103, 17);
			this.cpoBaseCalculoISSQN.TabIndex = 77;
			this.cpoBaseCalculoISSQN.Text = "";
			this.cpoBaseCalculoISSQN.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoBaseCalculoISSQN.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoBaseCalculoISSQN.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoBaseCalculoISSQN, "Base de Cálculo do ISSQN");
			this.cpoBaseCalculoISSQN.Name = "cpoBaseCalculoISSQN";
			// 
			// lblAliquotaISSQN
			// 
			this.lblAliquotaISSQN.TabStop = false;
			this.lblAliquotaISSQN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAliquotaISSQN.Location = new System.Drawing.Point(123, 402);
			this.lblAliquotaISSQN.Size = new System.Drawing.Size(55, 17);
			this.lblAliquotaISSQN.TabIndex = 78;
			this.lblAliquotaISSQN.Text = "% ISSQN";
			this.lblAliquotaISSQN.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblAliquotaISSQN.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblAliquotaISSQN.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAliquotaISSQN.Name = "lblAliquotaISSQN";
			// 
			// cpoAliquotaISSQN
			// 
			this.cpoAliquotaISSQN.TabStop = true;
			this.cpoAliquotaISSQN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoAliquotaISSQN.MaxLength = 16;
			this.cpoAliquotaISSQN.Multiline = false;
			this.cpoAliquotaISSQN.WordWrap = false;
			this.cpoAliquotaISSQN.Location = new System.Drawing.Point(123, 419);
			this.cpoAliquotaISSQN.Size = new System.Drawing.Size(76, 17);
			this.cpoAliquotaISSQN.TabIndex = 79;
			this.cpoAliquotaISSQN.Text = "";
			this.cpoAliquotaISSQN.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoAliquotaISSQN.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoAliquotaISSQN.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoAliquotaISSQN, "Aliquota ISSQN");
			this.cpoAliquotaISSQN.Name = "cpoAliquotaISSQN";
			// 
			// lblValorISSQN
			// 
			this.lblValorISSQN.TabStop = false;
			this.lblValorISSQN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorISSQN.Location = new System.Drawing.Point(209, 402);
			this.lblValorISSQN.Size = new System.Drawing.Size(82, 17);
			this.lblValorISSQN.TabIndex = 80;
			this.lblValorISSQN.Text = "Valor ISSQN";
			this.lblValorISSQN.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValorISSQN.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblValorISSQN.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorISSQN.Name = "lblValorISSQN";
			// 
			// cpoValorISSQN
			// 
			this.cpoValorISSQN.TabStop = true;
			this.cpoValorISSQN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoValorISSQN.MaxLength = 13;
			this.cpoValorISSQN.Multiline = false;
			this.cpoValorISSQN.WordWrap = false;
			this.cpoValorISSQN.Location = new System.Drawing.Point(209, 419);
			this.cpoValorISSQN.Size = new System.Drawing.Size(103, 17);
			this.cpoValorISSQN.TabIndex = 81;
			this.cpoValorISSQN.Text = "";
			this.cpoValorISSQN.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValorISSQN.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValorISSQN.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoValorISSQN, "Valor ISSQN");
			this.cpoValorISSQN.Name = "cpoValorISSQN";
			// 
			// Controls
			// 

			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {      this.lblItemEF,      this.cpoItemEF,      this.lblCodigo,      this.cpoCodigo,      this.lblTipoItem,      this.cpoTipoItem,      this.lblMaterialItem,      this.cpoMaterialItem,      this.btnMaterialItem,      this.lblMaterialItemPF,      this.lblDescricao,      this.cpoDescricao,      this.lblClassificacaoFiscalItem,      this.cpoClassificacaoFiscalItem,      this.btnClassificacaoFiscalItem,      this.lblClassificacaoFiscalItemPF,      this.lblSituacaoTributaria,      this.cpoSituacaoTributaria,      this.lblSituacaoTributariaIPI,      this.cpoSituacaoTributariaIPI,      this.btnSituacaoTributariaIPI,      this.lblSituacaoTributariaIPIPF,      this.lblSituacaoTributariaPIS,      this.cpoSituacaoTributariaPIS,      this.btnSituacaoTributariaPIS,      this.lblSituacaoTributariaPISPF,      this.lblSituacaoTributariaCOFINS,      this.cpoSituacaoTributariaCOFINS,      this.btnSituacaoTributariaCOFINS,      this.lblSituacaoTributariaCOFINSPF,      this.lblCFOPItem,      this.cpoCFOPItem,      this.btnCFOPItem,      this.lblCFOPItemPF,      this.lblQuantidade,      this.cpoQuantidade,      this.lblUnidade,      this.cpoUnidade,      this.btnUnidade,      this.lblUnidadePF,      this.lblValorTotal,      this.cpoValorTotal,      this.lblDescontoDespesa,      this.cpoDescontoDespesa,      this.lblBaseCalculoICMS,      this.cpoBaseCalculoICMS,      this.lblPercentualICMS,      this.cpoPercentualICMS,      this.lblValorICMS,      this.cpoValorICMS,      this.lblBaseCalculoICMSST,      this.cpoBaseCalculoICMSST,      this.lblAliquotaICMSST,      this.cpoAliquotaICMSST,      this.lblValorICMSST,      this.cpoValorICMSST,      this.lblBaseCalculoIPI,      this.cpoBaseCalculoIPI,      this.lblAliquotaIPI,      this.cpoAliquotaIPI,      this.lblValorIPI,      this.cpoValorIPI,      this.lblBaseCalculoPIS,      this.cpoBaseCalculoPIS,      this.lblAliquotaPIS,      this.cpoAliquotaPIS,      this.lblValorPIS,      this.cpoValorPIS,      this.lblBaseCalculoCOFINS,      this.cpoBaseCalculoCOFINS,      this.lblAliquotaCOFINS,      this.cpoAliquotaCOFINS,      this.lblValorCOFINS,      this.cpoValorCOFINS,      this.lblBaseCalculoISSQN,      this.cpoBaseCalculoISSQN,      this.lblAliquotaISSQN,      this.cpoAliquotaISSQN,      this.lblValorISSQN,      this.cpoValorISSQN});
			this.Controls.AddRange(new System.Windows.Forms.Control[] {      this.cpoBrabevexRoot});
			this.ResumeLayout(false);
		}
	}
}
