/*
 * Loads an outgoing invoice chosen by its key and shows its operation code, its model and its
 * items, split into a products grid and a services grid, so the user can change them and then run
 * the form's execute sequence. When the note field validates with a new value, PreencherDadosNota
 * clears the form, calls the server operation through ObterDadosNota, and turns the returned XML
 * into a DataSet. Each row then goes through PreencherItem, which drives the grid's expand
 * parameter form as if a user had added the item. All framework steps go through the shared action
 * form component. A nonzero thread exception number is the signal that an error has already been
 * recorded.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using Brabevex;
using Brabevex.Collections;
using Brabevex.Persistence;
using Brabevex.Context;
using Brabevex.Reflection;
using Brabevex.Security;
using Brabevex.Event;
using Brabevex.Client.Context;
using BrabevexThreadContext = Brabevex.Client.Context.BrabevexThreadContext;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>
	/// Windows form that owns the action form component and the Brabevex components bound to its
	/// controls. The explicit interface members at the end forward to the base form.
	/// </summary>
	public class ActAlterarNFSSemProcessar : FrmBrabevexAction, Brabevex.Client.Presentation.Forms.IFrmBrabevexAction, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{ 
	#region Variables declarations

        /// <summary>
        /// Kept as a private instance string and passed as the second argument of SetComplInfo. The
        /// value is not read anywhere else in this class.
        /// </summary>
        private string FORM_VERSION = "7b5fdca5-289e-41d4-87ed-8d0fd91734ae";
		/// <summary>
		/// Parent panel for the three header rows and the tab control. The Clear and Process links
		/// are added to the form itself, outside this panel.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblNFS;
		/// <summary>
		/// Text box for the note key. cpoNFS_Validating reads its text through componNFS.EKControl,
		/// and LimparComponente clears it after a failed validation.
		/// </summary>
		private System.Windows.Forms.TextBox cpoNFS;
		private System.Windows.Forms.Button btnNFS;
		/// <summary>
		/// Given to componNFS as its PFControl. Code in this class never writes to it directly.
		/// </summary>
		private System.Windows.Forms.Label lblNFSPF;
		private System.Windows.Forms.Label lblModelo;
		private System.Windows.Forms.TextBox cpoModelo;
		private System.Windows.Forms.Button btnModelo;
		private System.Windows.Forms.Label lblModeloPF;
		private System.Windows.Forms.Label lblCFOp;
		private System.Windows.Forms.TextBox cpoCFOp;
		private System.Windows.Forms.Button btnCFOp;
		private System.Windows.Forms.Label lblCFOpPF;
		/// <summary>
		/// Holds the Produtos and Serviços pages. It is added to the action form's WithNextList in
		/// ConfigureComponentHandler.
		/// </summary>
		private System.Windows.Forms.TabControl cpoTabs;
		private System.Windows.Forms.TabPage cpoTabProdutos;
		private System.Windows.Forms.LinkLabel lblProdutos;
		/// <summary>
		/// ListView that componDgProdutos drives as its GridControl. Its rows are built by
		/// dgProdutos_MountRow.
		/// </summary>
		private System.Windows.Forms.ListView dgProdutos;
		private System.Windows.Forms.TabPage cpoTabServicos;
		private System.Windows.Forms.LinkLabel lblServicos;
		private System.Windows.Forms.ListView dgServicos;
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexFinish;

		/// <summary>
		/// Numeric component bound to the BrabevexPKey source. It has no control, is hidden and is
		/// not required.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componBrabevexPKey;
		/// <summary>
		/// Component for the note key. Its Validate and ValueChanged decide whether the note is
		/// reloaded, and ObterValorCampoInteiro reads its value as the integer sent to the server.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFS;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componModelo;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCFOp;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgProdutosBrabevexPKey;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgProdutosMaterialItem;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgProdutosSituacaoTributariaPIS;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgProdutosSituacaoTributariaCOFINS;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgProdutosCFOp;
		/// <summary>
		/// Grid component that owns the five product column components and the products expand
		/// form. PreencherDadosNota and PreencherItem clear it and fill it.
		/// </summary>
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgProdutos;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgServicosBrabevexPKey;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgServicosServicoItem;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgServicosSituacaoTributariaPIS;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgServicosSituacaoTributariaCOFINS;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgServicosCFOp;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgServicos;
		/// <summary>
		/// Action form component shared by every header component and both grids as their
		/// Container. It is created in the constructor before InitializeComponent, and Dispose sets
		/// it to null.
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm componBrabevexFrm;
	#endregion
	
        /// <summary>
        /// The base constructor receives the thread context. The Thread property and
        /// InitializeComponent read it through the base class.
        /// </summary>
        public ActAlterarNFSSemProcessar(BrabevexThreadContext thread) : base(thread)
        { 
            //
            // Required for Windows Form Designer support
            //
            componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm(this.Thread);

            // InitializeComponent reads Thread.Presentation.ImageList for the search and link
            // buttons, so it depends on the context given to the base constructor.
            InitializeComponent();
            // The form size comes from the presentation settings and replaces the designer size.
            // It must be set after InitializeComponent has run.
            this.Size = new Size(thread.Presentation.FormWidth,thread.Presentation.FormHeight);
			// The skin is applied to the finished control tree, after the designer colours and
			// fonts have been set.
			thread.Presentation.SetSkin(this);
						
			// The Brabevex components are wired only after the controls exist, because each component
			// is bound to a control created in InitializeComponent.
			this.ConfigureComponentHandler();
		}

		#region BrabevexForm initialization routines

		/// <summary>
		/// This method actualize the component handler.
		/// </summary> 
		private void ConfigureComponentHandler()
		{ 
			// Atributos da classe BrabevexPKey do tipo long
			this.componBrabevexPKey					= new Brabevex.Client.Component.Atomics.BrabevexNum();
			// Atributos da classe ItemNFS do tipo NotaFiscalSaidaPK
			this.componNFS							= new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			// Atributos da classe Modelo do tipo string
			this.componModelo						= new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			// Atributos da classe CFOp do tipo string
			this.componCFOp							= new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			// Atributos da classe Produtos do tipo ItemNFSProduto
			this.componDgProdutosBrabevexPKey			= new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
			// Every column component is created before any property is set. A container assignment
			// can then refer to a grid component that already exists.
			this.componDgProdutosMaterialItem		= new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			this.componDgProdutosSituacaoTributariaPIS = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			this.componDgProdutosSituacaoTributariaCOFINS = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			this.componDgProdutosCFOp				= new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			this.componDgProdutos					= new Brabevex.Client.Component.Compounds.BrabevexGrid();
			// Atributos da classe Servicos do tipo ItemNFSServico
			this.componDgServicosBrabevexPKey			= new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
			this.componDgServicosServicoItem		= new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			this.componDgServicosSituacaoTributariaPIS = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			this.componDgServicosSituacaoTributariaCOFINS = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			this.componDgServicosCFOp				= new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			this.componDgServicos					= new Brabevex.Client.Component.Compounds.BrabevexGrid();
			// Atributos da classe BrabevexPKey do tipo long
			this.componBrabevexPKey.Name				= "BrabevexPKey";
			// Name and SourceName are the same for every component here, so the displayed name and
			// the data source column line up one to one.
			this.componBrabevexPKey.SourceName			= "BrabevexPKey";
			// Header components and both grids use the action form as their Container. Column
			// components use their own grid.
			this.componBrabevexPKey.Container			= this.componBrabevexFrm;
			this.componBrabevexPKey.Required			= false;
			this.componBrabevexPKey.Visible			= false;
			// Atributos da classe ItemNFS do tipo NotaFiscalSaidaPK
			this.componNFS.Name						= "NFS";
			this.componNFS.SourceName				= "NFS";
			this.componNFS.Container				= this.componBrabevexFrm;
			this.componNFS.LabelControl				= this.lblNFS;
			this.componNFS.EKControl				= this.cpoNFS;
			// The handlers are registered on the component rather than attached to the text box
			// here, so the component decides when cpoNFS_Validating and cpoNFS_GotFocus run.
			this.componNFS.ValidatingHandler		= new System.ComponentModel.CancelEventHandler(this.cpoNFS_Validating);
			this.componNFS.GotFocusHandler			= new System.EventHandler(this.cpoNFS_GotFocus);
			this.componNFS.SearchControl			= this.btnNFS;
			this.componNFS.PFControl				= this.lblNFSPF;
			// The note and the operation code are required and the model is optional. All three
			// header fields use the same search-button and label pattern.
			this.componNFS.Required					= true;
			// The note key is made of six parts, in this order. The same order must be used
			// wherever the key is built or read.
			this.componNFS.ClientProviders[0]		= new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");	// Número Nota Fiscal
			this.componNFS.ClientProviders[1]		= new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,9","");	// Número Cliente
			this.componNFS.ClientProviders[2]		= new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");	// Número Pedido
			this.componNFS.ClientProviders[3]		= new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,3","");	// Código de Série
			this.componNFS.ClientProviders[4]		= new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","f,1","");	// Tipo de Saída
			this.componNFS.ClientProviders[5]		= new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");	// Data Emissão
			// ServerProvider names the entity the key resolves to on the server side.
			// SearchProvider names the selection form reached through SearchControl, and its last
			// argument repeats the field's label text.
			this.componNFS.ServerProvider			= new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","NotaFiscalSaida","","");
			this.componNFS.SearchProvider			= new Brabevex.Reflection.BrabevexProviderInfo("","FrmNotaFiscalSaida","PelsaZa.SGE.NotasFiscais.Fronteira","SelNotaFiscalSaida","","Nota Fiscal de Saída");
			// Atributos da classe Modelo do tipo string
			this.componModelo.Name					= "Modelo";
			this.componModelo.SourceName			= "Modelo";
			this.componModelo.Container				= this.componBrabevexFrm;
			this.componModelo.LabelControl			= this.lblModelo;
			this.componModelo.EKControl				= this.cpoModelo;
			this.componModelo.ValidatingHandler		= new System.ComponentModel.CancelEventHandler(this.cpoModelo_Validating);
			this.componModelo.GotFocusHandler		= new System.EventHandler(this.cpoModelo_GotFocus);
			this.componModelo.SearchControl			= this.btnModelo;
			this.componModelo.PFControl				= this.lblModeloPF;
			this.componModelo.Required				= false;
			// The model has a single key part, unlike the six-part note key above.
			this.componModelo.ClientProviders[0]	= new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","f,2","");	// Nome do modelo
			this.componModelo.ServerProvider		= new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","ModeloDocumentoFiscal","","");
			// The model's selection form comes from a different namespace than the note and
			// operation code forms.
			this.componModelo.SearchProvider		= new Brabevex.Reflection.BrabevexProviderInfo("","FrmModeloDocumentoFiscal","PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira","SelModeloDocumentoFiscal","","Modelo");
			// Atributos da classe CFOp do tipo string
			this.componCFOp.Name					= "CFOp";
			this.componCFOp.SourceName				= "CFOp";
			this.componCFOp.Container				= this.componBrabevexFrm;
			this.componCFOp.LabelControl			= this.lblCFOp;
			this.componCFOp.EKControl				= this.cpoCFOp;
			this.componCFOp.ValidatingHandler		= new System.ComponentModel.CancelEventHandler(this.cpoCFOp_Validating);
			this.componCFOp.GotFocusHandler			= new System.EventHandler(this.cpoCFOp_GotFocus);
			this.componCFOp.SearchControl			= this.btnCFOp;
			this.componCFOp.PFControl				= this.lblCFOpPF;
			this.componCFOp.Required				= true;
			// The header operation code and both grid CFOp columns use the same client and server
			// providers. The code is therefore checked the same way at note level and at item
			// level.
			this.componCFOp.ClientProviders[0]		= new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,5","");	// Código da CFOP
			this.componCFOp.ServerProvider			= new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","CFOp","","");
			this.componCFOp.SearchProvider			= new Brabevex.Reflection.BrabevexProviderInfo("","FrmCFOp","PelsaZa.SGE.NotasFiscais.Fronteira","SelCFOp","","CFOp");
			// Atributos da classe Produtos do tipo ItemNFSProduto
			this.componDgProdutosBrabevexPKey.Name		= "BrabevexPKey";
			this.componDgProdutosBrabevexPKey.SourceName = "BrabevexPKey";
			this.componDgProdutosBrabevexPKey.Container = this.componDgProdutos;
			this.componDgProdutosBrabevexPKey.Label	= "BrabevexPKey";
			// Every grid column here uses right-aligned data with DataLength 9. Only PfLength,
			// PfType and Required differ between columns.
			this.componDgProdutosBrabevexPKey.DataAlign= Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgProdutosBrabevexPKey.DataLength= 9;
			this.componDgProdutosBrabevexPKey.PfLength	= 0;
			this.componDgProdutosBrabevexPKey.PfType	= Brabevex.Client.Component.Atomics.BrabevexColumn.BRABEVEX_LISTVIEW_COLUMNTXT_ALIGN.LEFT;
			this.componDgProdutosBrabevexPKey.Required	= false;
			// The key column is hidden with PfLength 0, so it carries the row identity without
			// showing a column.
			this.componDgProdutosBrabevexPKey.Visible	= false;
			this.componDgProdutosMaterialItem.Name	= "MaterialItem";
			this.componDgProdutosMaterialItem.SourceName = "MaterialItem";
			this.componDgProdutosMaterialItem.Container = this.componDgProdutos;
			this.componDgProdutosMaterialItem.Label	= "Material";
			this.componDgProdutosMaterialItem.DataAlign= Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgProdutosMaterialItem.DataLength= 9;
			this.componDgProdutosMaterialItem.PfLength= 64;
			this.componDgProdutosMaterialItem.PfType= Brabevex.Client.Component.Atomics.BrabevexColumn.BRABEVEX_LISTVIEW_COLUMNTXT_ALIGN.LEFT;
			this.componDgProdutosMaterialItem.Required= false;
			// The item column is not editable. Only the operation code and tax situation codes of
			// an item can be changed.
			this.componDgProdutosMaterialItem.Enabled= false;
			// The material column has a client provider and a server entity but no search
			// provider, which matches its being disabled.
			this.componDgProdutosMaterialItem.ClientProviders[0]= new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,8","");	// Código do material
			this.componDgProdutosMaterialItem.ServerProvider= new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Material","","");
			this.componDgProdutosSituacaoTributariaPIS.Name= "SituacaoTributariaPIS";
			this.componDgProdutosSituacaoTributariaPIS.SourceName = "SituacaoTributariaPIS";
			this.componDgProdutosSituacaoTributariaPIS.Container = this.componDgProdutos;
			this.componDgProdutosSituacaoTributariaPIS.Label= "Situação Tributária do PIS";
			this.componDgProdutosSituacaoTributariaPIS.DataAlign= Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgProdutosSituacaoTributariaPIS.DataLength= 9;
			this.componDgProdutosSituacaoTributariaPIS.PfLength= 255;
			this.componDgProdutosSituacaoTributariaPIS.PfType= Brabevex.Client.Component.Atomics.BrabevexColumn.BRABEVEX_LISTVIEW_COLUMNTXT_ALIGN.LEFT;
			// Both tax situation columns are required in the products grid and in the services
			// grid.
			this.componDgProdutosSituacaoTributariaPIS.Required= true;
			// The tax situation code is a fixed two-digit string. The same format is used for PIS
			// and COFINS in both grids.
			this.componDgProdutosSituacaoTributariaPIS.ClientProviders[0]= new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDigitStr","f,2","");	// CST
			this.componDgProdutosSituacaoTributariaPIS.ServerProvider= new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","SituacaoTributariaPIS","","");
			this.componDgProdutosSituacaoTributariaCOFINS.Name= "SituacaoTributariaCOFINS";
			this.componDgProdutosSituacaoTributariaCOFINS.SourceName = "SituacaoTributariaCOFINS";
			this.componDgProdutosSituacaoTributariaCOFINS.Container = this.componDgProdutos;
			this.componDgProdutosSituacaoTributariaCOFINS.Label= "Situação Tributária do COFINS";
			this.componDgProdutosSituacaoTributariaCOFINS.DataAlign= Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgProdutosSituacaoTributariaCOFINS.DataLength= 9;
			this.componDgProdutosSituacaoTributariaCOFINS.PfLength= 255;
			this.componDgProdutosSituacaoTributariaCOFINS.PfType= Brabevex.Client.Component.Atomics.BrabevexColumn.BRABEVEX_LISTVIEW_COLUMNTXT_ALIGN.LEFT;
			this.componDgProdutosSituacaoTributariaCOFINS.Required= true;
			this.componDgProdutosSituacaoTributariaCOFINS.ClientProviders[0]= new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDigitStr","f,2","");	// CST
			this.componDgProdutosSituacaoTributariaCOFINS.ServerProvider= new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","SituacaoTributariaCOFINS","","");
			// Named CFOp like the header component. The two are told apart by their Container, the
			// grid or the action form.
			this.componDgProdutosCFOp.Name			= "CFOp";
			this.componDgProdutosCFOp.SourceName	= "CFOp";
			this.componDgProdutosCFOp.Container		= this.componDgProdutos;
			this.componDgProdutosCFOp.Label			= "CFOp";
			this.componDgProdutosCFOp.DataAlign		= Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgProdutosCFOp.DataLength	= 9;
			this.componDgProdutosCFOp.PfLength		= 30;
			this.componDgProdutosCFOp.PfType		= Brabevex.Client.Component.Atomics.BrabevexColumn.BRABEVEX_LISTVIEW_COLUMNTXT_ALIGN.CENTER;
			this.componDgProdutosCFOp.Required		= true;
			this.componDgProdutosCFOp.ClientProviders[0]= new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,5","");	// Código da CFOP
			this.componDgProdutosCFOp.ServerProvider= new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","CFOp","","");
			this.componDgProdutos.Name				= "Produtos";
			this.componDgProdutos.ObjectName		= "Produtos";
			this.componDgProdutos.Container			= this.componBrabevexFrm;
			this.componDgProdutos.LabelControl		= this.lblProdutos;
			this.componDgProdutos.GridControl		= this.dgProdutos;
			// WITHOUT_DEL_DIALOG is a value of the grid type enumeration. The same grid type is
			// used for the services grid.
			this.componDgProdutos.GridType			= Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.WITHOUT_DEL_DIALOG;
			// DisableNew stops the user from adding rows. Item rows are added only by
			// PreencherItem, through this expand form.
			this.componDgProdutos.ExpandProvider	= new Brabevex.Reflection.BrabevexProviderInfo("","ParItemNFSProdutoSemProcessar","PelsaZa.SGE.NotasFiscais.Fronteira","ParItemNFSProdutoSemProcessar","","Produtos");
			this.componDgProdutos.DisableNew		= true;
			// Expand and Undo are wired to the per-grid click handlers, and MountColumns, Fill and
			// MountRow to the grid building handlers. PreencherItem later calls FillHandler
			// directly.
			this.componDgProdutos.ExpandHandler		= new System.EventHandler(this.dgProdutos_Expand_Click);
			this.componDgProdutos.UndoHandler		= new System.EventHandler(this.dgProdutos_Undo_Click);
			this.componDgProdutos.MountColumnsHandler= new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgProdutos_MountColumns);
			this.componDgProdutos.FillHandler		= new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgProdutos_Fill);
			this.componDgProdutos.MountRowHandler	= new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgProdutos_MountRow);
			// Atributos da classe Servicos do tipo ItemNFSServico
			this.componDgServicosBrabevexPKey.Name		= "BrabevexPKey";
			this.componDgServicosBrabevexPKey.SourceName = "BrabevexPKey";
			this.componDgServicosBrabevexPKey.Container = this.componDgServicos;
			this.componDgServicosBrabevexPKey.Label	= "BrabevexPKey";
			this.componDgServicosBrabevexPKey.DataAlign= Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgServicosBrabevexPKey.DataLength= 9;
			this.componDgServicosBrabevexPKey.PfLength	= 0;
			this.componDgServicosBrabevexPKey.PfType	= Brabevex.Client.Component.Atomics.BrabevexColumn.BRABEVEX_LISTVIEW_COLUMNTXT_ALIGN.LEFT;
			this.componDgServicosBrabevexPKey.Required	= false;
			this.componDgServicosBrabevexPKey.Visible	= false;
			this.componDgServicosServicoItem.Name	= "ServicoItem";
			this.componDgServicosServicoItem.SourceName = "ServicoItem";
			this.componDgServicosServicoItem.Container = this.componDgServicos;
			this.componDgServicosServicoItem.Label	= "Serviço";
			this.componDgServicosServicoItem.DataAlign= Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgServicosServicoItem.DataLength= 9;
			this.componDgServicosServicoItem.PfLength= 50;
			this.componDgServicosServicoItem.PfType= Brabevex.Client.Component.Atomics.BrabevexColumn.BRABEVEX_LISTVIEW_COLUMNTXT_ALIGN.CENTER;
			this.componDgServicosServicoItem.Required= false;
			// The service item column is disabled in the same way as the material column, so only
			// the codes on a service line can be changed.
			this.componDgServicosServicoItem.Enabled= false;
			// The service code uses the BrabevexAlphaNum primitive, while the material code uses
			// BrabevexWord.
			this.componDgServicosServicoItem.ClientProviders[0]= new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexAlphaNum","v,6","");	// Código do serviço
			this.componDgServicosServicoItem.ServerProvider= new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","ServicoPadronizado","","");
			this.componDgServicosSituacaoTributariaPIS.Name= "SituacaoTributariaPIS";
			this.componDgServicosSituacaoTributariaPIS.SourceName = "SituacaoTributariaPIS";
			this.componDgServicosSituacaoTributariaPIS.Container = this.componDgServicos;
			this.componDgServicosSituacaoTributariaPIS.Label= "Situação Tributária do PIS";
			this.componDgServicosSituacaoTributariaPIS.DataAlign= Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgServicosSituacaoTributariaPIS.DataLength= 9;
			this.componDgServicosSituacaoTributariaPIS.PfLength= 255;
			this.componDgServicosSituacaoTributariaPIS.PfType= Brabevex.Client.Component.Atomics.BrabevexColumn.BRABEVEX_LISTVIEW_COLUMNTXT_ALIGN.LEFT;
			this.componDgServicosSituacaoTributariaPIS.Required= true;
			this.componDgServicosSituacaoTributariaPIS.ClientProviders[0]= new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDigitStr","f,2","");	// CST
			this.componDgServicosSituacaoTributariaPIS.ServerProvider= new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","SituacaoTributariaPIS","","");
			this.componDgServicosSituacaoTributariaCOFINS.Name= "SituacaoTributariaCOFINS";
			this.componDgServicosSituacaoTributariaCOFINS.SourceName = "SituacaoTributariaCOFINS";
			this.componDgServicosSituacaoTributariaCOFINS.Container = this.componDgServicos;
			this.componDgServicosSituacaoTributariaCOFINS.Label= "Situação Tributária do COFINS";
			this.componDgServicosSituacaoTributariaCOFINS.DataAlign= Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgServicosSituacaoTributariaCOFINS.DataLength= 9;
			this.componDgServicosSituacaoTributariaCOFINS.PfLength= 255;
			this.componDgServicosSituacaoTributariaCOFINS.PfType= Brabevex.Client.Component.Atomics.BrabevexColumn.BRABEVEX_LISTVIEW_COLUMNTXT_ALIGN.LEFT;
			this.componDgServicosSituacaoTributariaCOFINS.Required= true;
			this.componDgServicosSituacaoTributariaCOFINS.ClientProviders[0]= new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDigitStr","f,2","");	// CST
			this.componDgServicosSituacaoTributariaCOFINS.ServerProvider= new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","SituacaoTributariaCOFINS","","");
			this.componDgServicosCFOp.Name			= "CFOp";
			this.componDgServicosCFOp.SourceName	= "CFOp";
			this.componDgServicosCFOp.Container		= this.componDgServicos;
			this.componDgServicosCFOp.Label			= "CFOp";
			this.componDgServicosCFOp.DataAlign		= Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgServicosCFOp.DataLength	= 9;
			this.componDgServicosCFOp.PfLength		= 30;
			this.componDgServicosCFOp.PfType		= Brabevex.Client.Component.Atomics.BrabevexColumn.BRABEVEX_LISTVIEW_COLUMNTXT_ALIGN.CENTER;
			this.componDgServicosCFOp.Required		= true;
			this.componDgServicosCFOp.ClientProviders[0]= new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,5","");	// Código da CFOP
			this.componDgServicosCFOp.ServerProvider= new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","CFOp","","");
			this.componDgServicos.Name				= "Servicos";
			this.componDgServicos.ObjectName		= "Servicos";
			this.componDgServicos.Container			= this.componBrabevexFrm;
			this.componDgServicos.LabelControl		= this.lblServicos;
			this.componDgServicos.GridControl		= this.dgServicos;
			this.componDgServicos.GridType			= Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.WITHOUT_DEL_DIALOG;
			// The services grid uses its own parameter form, so the fields PreencherItem checks
			// with ContainsKey can differ from the products form.
			this.componDgServicos.ExpandProvider	= new Brabevex.Reflection.BrabevexProviderInfo("","ParItemNFSServicoSemProcessar","PelsaZa.SGE.NotasFiscais.Fronteira","ParItemNFSServicoSemProcessar","","Serviços");
			// DisableNew is set here for the same reason as in the products grid. PreencherItem is
			// the only code here that adds service lines.
			this.componDgServicos.DisableNew= true;
			this.componDgServicos.ExpandHandler		= new System.EventHandler(this.dgServicos_Expand_Click);
			this.componDgServicos.UndoHandler		= new System.EventHandler(this.dgServicos_Undo_Click);
			this.componDgServicos.MountColumnsHandler= new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgServicos_MountColumns);
			this.componDgServicos.FillHandler		= new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgServicos_Fill);
			this.componDgServicos.MountRowHandler	= new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgServicos_MountRow);
			// Brabevex tags configured for the component.
			this.componBrabevexFrm.Form				= this;
			this.componBrabevexFrm.ClearControl		= this.btnBrabevexClearCtrls;
			this.componBrabevexFrm.FinishControl		= this.btnBrabevexFinish;
			// NEW_EDIT is the search type given to the action form.
			this.componBrabevexFrm.SchType				= Brabevex.Client.Component.Compounds.Forms.BrabevexForm.FORM_SCHTYPES.NEW_EDIT;
			// FORM_VERSION is passed as part of the form's registration together with its full
			// type name. If the form is renamed or moved, this string must be updated to match.
			this.componBrabevexFrm.SetComplInfo("3973",FORM_VERSION,"BrabevexObject","PelsaZa.SGE.NotasFiscais.Fronteira.ActAlterarNFSSemProcessar",false);
			// Includes the tab control in the form's next-control handling, so the grids on the
			// tabs are reached after the header fields.
			this.componBrabevexFrm.WithNextList.Add(this.cpoTabs);
			// The form's object fill, close and finish are all routed to handlers in this class.
			// The close control itself comes from the base form.
			this.componBrabevexFrm.FillHandler			= new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
			this.componBrabevexFrm.CloseHandler		= new System.EventHandler(this.btnBrabevexClose_Click);
			this.componBrabevexFrm.FinishHandler		= new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked);
		}
		#endregion

		#region Clean up routine

		#region Designer generated code
		
		// fields declaration
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// The same resource manager is exposed through the Resources property.
        /// </summary>
        private ResourceManager resources = new ResourceManager(typeof(ActAlterarNFSSemProcessar));
	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		public override void Dispose()
		{
			// The action form component is disposed and set to null first, so a second Dispose
			// call does not dispose it again.
			if (componBrabevexFrm != null)
			{
				// The action form component is released before the designer container and before
				// the base form's own Dispose.
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}

			if (components != null)
			{
				components.Dispose();
			}
			// base.Dispose runs last, after the components that refer to the form's controls are
			// gone.
			base.Dispose();
		}

		#endregion
		#endregion        

		#region BrabevexForm asynchronous methods
		/// <summary>
		/// This method implements the call of the BrabevexFormComponent Prepare method
		/// </summary> 
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// Forwards the activation, container and returned info unchanged. This form adds no
			// preparation logic of its own.
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}

		/// <summary>
		/// This method implements the call of the BrabevexFormComponent RefreshObjects method
		/// </summary> 
		public virtual void RefreshObjects()
		{
			// Refreshing is delegated entirely to the action form component.
			this.componBrabevexFrm.RefreshObjects();
		}

		#endregion Asynchronous methods

		#region Properties
		/// <summary>
		/// Returns null after Dispose, because Dispose sets componBrabevexFrm to null.
		/// </summary>
		public Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm FormCompon 
		{
			get { return this.componBrabevexFrm; }
		} 
		public Brabevex.Client.Context.BrabevexThreadContext Thread 
		{
			// The as cast yields null rather than throwing when the base context is not a
			// BrabevexThreadContext. Every Thread.Exception and Thread.Presentation call here
			// would then fail.
			get { return base.Thread as Brabevex.Client.Context.BrabevexThreadContext; }
		}
		public ResourceManager Resources 
		{
			// Returns the field created at construction for this type's resources.
			get { return this.resources; }
		}
		#endregion
		#region Form controls methods
		/// <summary>
		/// Creates every control, sets colours, fonts, positions, tab order and tool tips, then
		/// builds the tree. Each tab page gets its label and list view, cpoTabs gets both pages,
		/// the root panel gets the header rows and cpoTabs, and the form gets the panel and the two
		/// links. Layout is suspended for the whole run and resumed without an immediate layout.
		/// brabevexTip and lblBrabevexFormName are used here but not declared in this class.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActAlterarNFSSemProcessar));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblNFS = new System.Windows.Forms.Label();
			this.cpoNFS = new System.Windows.Forms.TextBox();
			this.btnNFS = new System.Windows.Forms.Button();
			this.lblNFSPF = new System.Windows.Forms.Label();
			this.lblModelo = new System.Windows.Forms.Label();
			this.cpoModelo = new System.Windows.Forms.TextBox();
			this.btnModelo = new System.Windows.Forms.Button();
			this.lblModeloPF = new System.Windows.Forms.Label();
			this.lblCFOp = new System.Windows.Forms.Label();
			this.cpoCFOp = new System.Windows.Forms.TextBox();
			this.btnCFOp = new System.Windows.Forms.Button();
			this.lblCFOpPF = new System.Windows.Forms.Label();
			this.cpoTabs = new System.Windows.Forms.TabControl();
			this.cpoTabProdutos = new System.Windows.Forms.TabPage();
			this.lblProdutos = new System.Windows.Forms.LinkLabel();
			this.dgProdutos = new System.Windows.Forms.ListView();
			this.cpoTabServicos = new System.Windows.Forms.TabPage();
			this.lblServicos = new System.Windows.Forms.LinkLabel();
			this.dgServicos = new System.Windows.Forms.ListView();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255)))
													,(int)(((byte)(245)))
													,(int)(((byte)(245)))
													,(int)(((byte)(245))));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(255)))
													,(int)(((byte)(70)))
													,(int)(((byte)(130)))
													,(int)(((byte)(180))));
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 489);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			// 
			// lblNFS
			// 
			this.lblNFS.Name = "lblNFS";
			this.lblNFS.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(0)))
													,(int)(((byte)(255)))
													,(int)(((byte)(255)))
													,(int)(((byte)(255))));
			this.lblNFS.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(255)))
													,(int)(((byte)(0)))
													,(int)(((byte)(0)))
													,(int)(((byte)(255))));
			this.lblNFS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNFS.Location = new System.Drawing.Point(10, 12);
			this.lblNFS.Size = new System.Drawing.Size(144, 17);
			this.lblNFS.TabIndex = 2;
			this.lblNFS.Text = "Nota Fiscal de Saída";
			this.lblNFS.TabStop = false;
			this.lblNFS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoNFS
			// 
			this.cpoNFS.Name = "cpoNFS";
			this.cpoNFS.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255)))
													,(int)(((byte)(255)))
													,(int)(((byte)(255)))
													,(int)(((byte)(255))));
			this.cpoNFS.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(255)))
													,(int)(((byte)(0)))
													,(int)(((byte)(0)))
													,(int)(((byte)(0))));
			this.cpoNFS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNFS.Location = new System.Drawing.Point(164, 12);
			this.cpoNFS.Size = new System.Drawing.Size(454, 17);
			this.cpoNFS.TabIndex = 3;
			this.cpoNFS.Text = "";
			this.brabevexTip.SetToolTip(this.cpoNFS,"Nota Fiscal de Saída");
			this.cpoNFS.TabStop = true;
			this.cpoNFS.MaxLength = 64;
			this.cpoNFS.Multiline = false;
			this.cpoNFS.WordWrap = false;
			this.cpoNFS.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnNFS
			// 
			this.btnNFS.Name = "btnNFS";
			this.btnNFS.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(0)))
													,(int)(((byte)(0)))
													,(int)(((byte)(0)))
													,(int)(((byte)(0))));
			this.btnNFS.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(0)))
													,(int)(((byte)(0)))
													,(int)(((byte)(0)))
													,(int)(((byte)(0))));
			this.btnNFS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnNFS.Location = new System.Drawing.Point(628, 12);
			this.btnNFS.Size = new System.Drawing.Size(22, 22);
			this.btnNFS.TabIndex = 4;
			this.btnNFS.Text = "";
			this.btnNFS.TabStop = false;
			this.btnNFS.Tag = "NFS";
			this.btnNFS.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNFS.ImageList = Thread.Presentation.ImageList;
			this.btnNFS.ImageIndex = 12;
			this.btnNFS.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNFS.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblNFSPF
			// 
			this.lblNFSPF.Name = "lblNFSPF";
			this.lblNFSPF.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(0)))
													,(int)(((byte)(255)))
													,(int)(((byte)(255)))
													,(int)(((byte)(255))));
			this.lblNFSPF.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(255)))
													,(int)(((byte)(128)))
													,(int)(((byte)(128)))
													,(int)(((byte)(128))));
			this.lblNFSPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNFSPF.Location = new System.Drawing.Point(660, 12);
			this.lblNFSPF.Size = new System.Drawing.Size(62, 21);
			this.lblNFSPF.TabIndex = 5;
			this.lblNFSPF.Text = "";
			this.lblNFSPF.TabStop = false;
			this.lblNFSPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNFSPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblModelo
			// 
			this.lblModelo.Name = "lblModelo";
			this.lblModelo.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(0)))
													,(int)(((byte)(255)))
													,(int)(((byte)(255)))
													,(int)(((byte)(255))));
			this.lblModelo.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(255)))
													,(int)(((byte)(70)))
													,(int)(((byte)(130)))
													,(int)(((byte)(180))));
			this.lblModelo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblModelo.Location = new System.Drawing.Point(10, 39);
			this.lblModelo.Size = new System.Drawing.Size(144, 17);
			this.lblModelo.TabIndex = 6;
			this.lblModelo.Text = "Modelo";
			this.lblModelo.TabStop = false;
			this.lblModelo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoModelo
			// 
			this.cpoModelo.Name = "cpoModelo";
			this.cpoModelo.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255)))
													,(int)(((byte)(255)))
													,(int)(((byte)(255)))
													,(int)(((byte)(255))));
			this.cpoModelo.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(255)))
													,(int)(((byte)(0)))
													,(int)(((byte)(0)))
													,(int)(((byte)(0))));
			this.cpoModelo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoModelo.Location = new System.Drawing.Point(164, 39);
			this.cpoModelo.Size = new System.Drawing.Size(27, 17);
			this.cpoModelo.TabIndex = 7;
			this.cpoModelo.Text = "";
			this.brabevexTip.SetToolTip(this.cpoModelo,"Modelo");
			this.cpoModelo.TabStop = true;
			this.cpoModelo.MaxLength = 2;
			this.cpoModelo.Multiline = false;
			this.cpoModelo.WordWrap = false;
			this.cpoModelo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnModelo
			// 
			this.btnModelo.Name = "btnModelo";
			this.btnModelo.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(0)))
													,(int)(((byte)(0)))
													,(int)(((byte)(0)))
													,(int)(((byte)(0))));
			this.btnModelo.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(0)))
													,(int)(((byte)(0)))
													,(int)(((byte)(0)))
													,(int)(((byte)(0))));
			this.btnModelo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnModelo.Location = new System.Drawing.Point(201, 39);
			this.btnModelo.Size = new System.Drawing.Size(22, 22);
			this.btnModelo.TabIndex = 8;
			this.btnModelo.Text = "";
			this.btnModelo.TabStop = false;
			this.btnModelo.Tag = "Modelo";
			this.btnModelo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnModelo.ImageList = Thread.Presentation.ImageList;
			this.btnModelo.ImageIndex = 12;
			this.btnModelo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnModelo.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblModeloPF
			// 
			this.lblModeloPF.Name = "lblModeloPF";
			this.lblModeloPF.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(0)))
													,(int)(((byte)(255)))
													,(int)(((byte)(255)))
													,(int)(((byte)(255))));
			this.lblModeloPF.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(255)))
													,(int)(((byte)(128)))
													,(int)(((byte)(128)))
													,(int)(((byte)(128))));
			this.lblModeloPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblModeloPF.Location = new System.Drawing.Point(233, 39);
			this.lblModeloPF.Size = new System.Drawing.Size(488, 21);
			this.lblModeloPF.TabIndex = 9;
			this.lblModeloPF.Text = "";
			this.lblModeloPF.TabStop = false;
			this.lblModeloPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblModeloPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblCFOp
			// 
			this.lblCFOp.Name = "lblCFOp";
			this.lblCFOp.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(0)))
													,(int)(((byte)(255)))
													,(int)(((byte)(255)))
													,(int)(((byte)(255))));
			this.lblCFOp.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(255)))
													,(int)(((byte)(0)))
													,(int)(((byte)(0)))
													,(int)(((byte)(255))));
			this.lblCFOp.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCFOp.Location = new System.Drawing.Point(10, 66);
			this.lblCFOp.Size = new System.Drawing.Size(144, 17);
			this.lblCFOp.TabIndex = 10;
			this.lblCFOp.Text = "CFOp";
			this.lblCFOp.TabStop = false;
			this.lblCFOp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoCFOp
			// 
			this.cpoCFOp.Name = "cpoCFOp";
			this.cpoCFOp.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255)))
													,(int)(((byte)(255)))
													,(int)(((byte)(255)))
													,(int)(((byte)(255))));
			this.cpoCFOp.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(255)))
													,(int)(((byte)(0)))
													,(int)(((byte)(0)))
													,(int)(((byte)(0))));
			this.cpoCFOp.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCFOp.Location = new System.Drawing.Point(164, 66);
			this.cpoCFOp.Size = new System.Drawing.Size(41, 17);
			this.cpoCFOp.TabIndex = 11;
			this.cpoCFOp.Text = "";
			this.brabevexTip.SetToolTip(this.cpoCFOp,"CFOp");
			this.cpoCFOp.TabStop = true;
			this.cpoCFOp.MaxLength = 5;
			this.cpoCFOp.Multiline = false;
			this.cpoCFOp.WordWrap = false;
			this.cpoCFOp.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnCFOp
			// 
			this.btnCFOp.Name = "btnCFOp";
			this.btnCFOp.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(0)))
													,(int)(((byte)(0)))
													,(int)(((byte)(0)))
													,(int)(((byte)(0))));
			this.btnCFOp.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(0)))
													,(int)(((byte)(0)))
													,(int)(((byte)(0)))
													,(int)(((byte)(0))));
			this.btnCFOp.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCFOp.Location = new System.Drawing.Point(215, 66);
			this.btnCFOp.Size = new System.Drawing.Size(22, 22);
			this.btnCFOp.TabIndex = 12;
			this.btnCFOp.Text = "";
			this.btnCFOp.TabStop = false;
			this.btnCFOp.Tag = "CFOp";
			this.btnCFOp.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCFOp.ImageList = Thread.Presentation.ImageList;
			this.btnCFOp.ImageIndex = 12;
			this.btnCFOp.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCFOp.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblCFOpPF
			// 
			this.lblCFOpPF.Name = "lblCFOpPF";
			this.lblCFOpPF.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(0)))
													,(int)(((byte)(255)))
													,(int)(((byte)(255)))
													,(int)(((byte)(255))));
			this.lblCFOpPF.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(255)))
													,(int)(((byte)(128)))
													,(int)(((byte)(128)))
													,(int)(((byte)(128))));
			this.lblCFOpPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCFOpPF.Location = new System.Drawing.Point(247, 66);
			this.lblCFOpPF.Size = new System.Drawing.Size(213, 21);
			this.lblCFOpPF.TabIndex = 13;
			this.lblCFOpPF.Text = "";
			this.lblCFOpPF.TabStop = false;
			this.lblCFOpPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCFOpPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// cpoTabs
			// 
			this.cpoTabs.Name = "cpoTabs";
			this.cpoTabs.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(0)))
													,(int)(((byte)(0)))
													,(int)(((byte)(0)))
													,(int)(((byte)(0))));
			this.cpoTabs.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(255)))
													,(int)(((byte)(0)))
													,(int)(((byte)(0)))
													,(int)(((byte)(255))));
			this.cpoTabs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabs.Location = new System.Drawing.Point(10, 93);
			this.cpoTabs.Size = new System.Drawing.Size(773, 380);
			this.cpoTabs.TabIndex = 14;
			this.cpoTabs.Text = "";
			this.cpoTabs.TabStop = true;
			this.cpoTabs.SelectedIndex=0;
			// 
			// cpoTabProdutos
			// 
			this.cpoTabProdutos.Name = "cpoTabProdutos";
			this.cpoTabProdutos.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255)))
													,(int)(((byte)(245)))
													,(int)(((byte)(245)))
													,(int)(((byte)(245))));
			this.cpoTabProdutos.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(255)))
													,(int)(((byte)(70)))
													,(int)(((byte)(130)))
													,(int)(((byte)(180))));
			this.cpoTabProdutos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabProdutos.Location = new System.Drawing.Point(0, 0);
			this.cpoTabProdutos.Size = new System.Drawing.Size(765, 352);
			this.cpoTabProdutos.TabIndex = 15;
			this.cpoTabProdutos.Text = "Produtos";
			this.cpoTabProdutos.TabStop = true;
			this.cpoTabProdutos.Tag="";
			// 
			// lblProdutos
			// 
			this.lblProdutos.Name = "lblProdutos";
			this.lblProdutos.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(0)))
													,(int)(((byte)(255)))
													,(int)(((byte)(255)))
													,(int)(((byte)(255))));
			this.lblProdutos.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(255)))
													,(int)(((byte)(70)))
													,(int)(((byte)(130)))
													,(int)(((byte)(180))));
			this.lblProdutos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProdutos.Location = new System.Drawing.Point(10, 6);
			this.lblProdutos.Size = new System.Drawing.Size(62, 17);
			this.lblProdutos.TabIndex = 16;
			this.lblProdutos.Text = "Produtos";
			this.lblProdutos.TabStop = true;
			this.lblProdutos.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblProdutos.UseMnemonic=true;
			this.lblProdutos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dgProdutos
			// 
			this.dgProdutos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgProdutos.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(245)))
													,(int)(((byte)(245)))
													,(int)(((byte)(245))));
			this.dgProdutos.Location = new System.Drawing.Point(10, 23);
			this.dgProdutos.Name = "dgProdutos";
			this.dgProdutos.Size = new System.Drawing.Size(745, 323);
			this.dgProdutos.TabIndex = 17;
			this.dgProdutos.TabStop = false;
			this.cpoTabProdutos.Controls.AddRange(new System.Windows.Forms.Control[]
												 {
												this.lblProdutos,
												this.dgProdutos});
			// 
			// cpoTabServicos
			// 
			this.cpoTabServicos.Name = "cpoTabServicos";
			this.cpoTabServicos.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(255)))
													,(int)(((byte)(245)))
													,(int)(((byte)(245)))
													,(int)(((byte)(245))));
			this.cpoTabServicos.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(255)))
													,(int)(((byte)(70)))
													,(int)(((byte)(130)))
													,(int)(((byte)(180))));
			this.cpoTabServicos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabServicos.Location = new System.Drawing.Point(0, 0);
			this.cpoTabServicos.Size = new System.Drawing.Size(765, 352);
			this.cpoTabServicos.TabIndex = 18;
			this.cpoTabServicos.Text = "Serviços";
			this.cpoTabServicos.TabStop = true;
			this.cpoTabServicos.Tag="";
			// 
			// lblServicos
			// 
			this.lblServicos.Name = "lblServicos";
			this.lblServicos.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(0)))
													,(int)(((byte)(255)))
													,(int)(((byte)(255)))
													,(int)(((byte)(255))));
			this.lblServicos.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(255)))
													,(int)(((byte)(70)))
													,(int)(((byte)(130)))
													,(int)(((byte)(180))));
			this.lblServicos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblServicos.Location = new System.Drawing.Point(10, 6);
			this.lblServicos.Size = new System.Drawing.Size(62, 17);
			this.lblServicos.TabIndex = 19;
			this.lblServicos.Text = "Serviços";
			this.lblServicos.TabStop = true;
			this.lblServicos.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblServicos.UseMnemonic=true;
			this.lblServicos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dgServicos
			// 
			this.dgServicos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgServicos.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(245)))
													,(int)(((byte)(245)))
													,(int)(((byte)(245))));
			this.dgServicos.Location = new System.Drawing.Point(10, 23);
			this.dgServicos.Name = "dgServicos";
			this.dgServicos.Size = new System.Drawing.Size(745, 323);
			this.dgServicos.TabIndex = 20;
			this.dgServicos.TabStop = false;
			this.cpoTabServicos.Controls.AddRange(new System.Windows.Forms.Control[]
												 {
												this.lblServicos,
												this.dgServicos});
			this.cpoTabs.Controls.AddRange(new System.Windows.Forms.Control[]
										  {
										this.cpoTabProdutos,
										this.cpoTabServicos});
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[]
											   {
											this.lblNFS,
											this.cpoNFS,
											this.btnNFS,
											this.lblNFSPF,
											this.lblModelo,
											this.cpoModelo,
											this.btnModelo,
											this.lblModeloPF,
											this.lblCFOp,
											this.cpoCFOp,
											this.btnCFOp,
											this.lblCFOpPF,
											this.cpoTabs});
			// btnBrabevexClearCtrls
			this.btnBrabevexClearCtrls.Name= "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.BackColor= System.Drawing.Color.FromArgb((int)(((byte)(0)))
														,(int)(((byte)(255)))
														,(int)(((byte)(255)))
														,(int)(((byte)(255))));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(255)))
														,(int)(((byte)(65)))
														,(int)(((byte)(105)))
														,(int)(((byte)(225))));
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 621);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexClearCtrls.TabIndex = 21;
			this.btnBrabevexClearCtrls.Text= " C&lear ";
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls,"Clear the informed contraints");
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic=true;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			// 
			// btnBrabevexFinish
			// 
			this.btnBrabevexFinish.Name = "btnBrabevexFinish";
			this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb((int)(((byte)(0)))
													,(int)(((byte)(255)))
													,(int)(((byte)(255)))
													,(int)(((byte)(255))));
			this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb((int)(((byte)(255)))
													,(int)(((byte)(65)))
													,(int)(((byte)(105)))
													,(int)(((byte)(225))));
			this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexFinish.Location = new System.Drawing.Point(722, 621);
			this.btnBrabevexFinish.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexFinish.TabIndex = 22;
			this.btnBrabevexFinish.Text = "Process  ";
			this.brabevexTip.SetToolTip(this.btnBrabevexFinish,"Execute the process");
			this.btnBrabevexFinish.TabStop = true;
			this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexFinish.UseMnemonic=true;
			this.btnBrabevexFinish.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexFinish.ImageIndex = 6;
			this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			// 
			// ActAlterarNFSSemProcessar
			// 
			this.Name = "ActAlterarNFSSemProcessar";
			this.Text = "Alterar Dados de NFS";
			this.lblBrabevexFormName.Text = "Alterar Dados de NFS";
			this.brabevexTip.SetToolTip(this, "Permite alterar dados de nota fiscal de saída sem reprocessamento.");
			this.ShowInTaskbar = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[]
								  {
								this.cpoBrabevexRoot,
								this.btnBrabevexClearCtrls,
								this.btnBrabevexFinish});
			this.ResumeLayout(false);
		}

		#endregion

		#region BrabevexForm controls handler methods

		public void btnCFOp_Click(System.Object sender, System.EventArgs e)
		{
		}
		public void btnModelo_Click(System.Object sender, System.EventArgs e)
		{
		}
		public void btnNFS_Click(System.Object sender, System.EventArgs e)
		{
		}
		public void btnBrabevexClearCtrls_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}
		/// <summary>
		/// Runs the framework's close sequence. ClosePre decides the dialog result and whether the
		/// form really closes, and Close acts on those values.
		/// </summary>
		public void btnBrabevexClose_Click(System.Object sender, System.EventArgs e)
		{
			// Both values are outputs of ClosePre, so no initial value is needed.
			DialogResult brabevexResult;
			bool brabevexClose;
			try
			{
				// ClosePre decides whether the form closes and with what result, and Close applies
				// that decision. Changing this order would have Close act on unset values.
				this.componBrabevexFrm.ClosePre(out brabevexResult, out brabevexClose);		// Abstract PreClose method
				this.componBrabevexFrm.Close(brabevexResult, brabevexClose);						// Abstract Close method
				// ClosePos is skipped when ClosePre or Close throws, because control jumps to the
				// catch.
				this.componBrabevexFrm.ClosePos();										// Abstract PosClose method
			}
			catch (System.Exception brabevexErr)
			{
				// Raises the generic client error only when nothing more specific has already been
				// recorded on the thread. An earlier, more detailed error is therefore kept and
				// shown.
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, brabevexErr.Message, brabevexErr);
				// The recorded error is shown in every failure case, whichever error was recorded.
				this.Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Runs the framework's execute sequence: pre-execute, execute, show result, post-execute.
		/// propagate is always true here, so the result is always shown. The returned DataSet is
		/// disposed in finally, even when execution throws.
		/// </summary>
		public void btnBrabevexFinish_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Starts as null so the finally block can tell whether Execute produced a DataSet
			// before a failure.
			System.Data.DataSet brabevexOpResultDs = null;
			bool propagate = true;
			bool hasChanges, brabevexFinish;											// Function returned parameters
			try
			{
				this.componBrabevexFrm.ExecutePre();										// Abstract PreExec method
				// Execute reports whether the process finished, whether anything changed, and the
				// result DataSet. All three go unchanged to ShowExecutionResult.
				this.componBrabevexFrm.Execute(out brabevexFinish, out hasChanges, out brabevexOpResultDs);	// Abstract Exec method
				if (propagate)
				{
					this.componBrabevexFrm.ShowExecutionResult(brabevexFinish, hasChanges, brabevexOpResultDs);	// Report Show Execution Results
				}
				// ExecutePos runs only when every earlier step succeeded. An exception skips it
				// and goes to the catch.
				this.componBrabevexFrm.ExecutePos();										// Abstract PosExec method
			}
			catch (System.Exception brabevexErr)
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, brabevexErr.Message, brabevexErr);
				this.Thread.Presentation.ShowException();
			}
			finally
			{
				// The DataSet is disposed here rather than in the try block, so it is also
				// released when ShowExecutionResult or ExecutePos throws.
				if (brabevexOpResultDs != null)
				{
					brabevexOpResultDs.Dispose();
					brabevexOpResultDs = null;
				}
			}
		}
		public void btnBrabevexHelp_Click(System.Object sender, System.EventArgs e)
		{
		}
		
		public void cpoCFOp_GotFocus(System.Object sender, System.EventArgs e)
		{
			// Focus handling is delegated to the operation code component.
			this.componCFOp.GotFocus(sender, e);
		}
		
		/// <summary>
		/// When the component rejects the typed code, the exception is swallowed and only e.Cancel
		/// is set, so focus stays in the field.
		/// </summary>
		public void cpoCFOp_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Validates the raw text of the operation code box. An empty box is also
				// validated, and that field is required.
				this.componCFOp.Validate(this.cpoCFOp.Text);
			}
			catch 
			{
				// No message is raised here, so anything shown comes from the component itself.
				e.Cancel = true;
			}
		}
		
		public void cpoModelo_GotFocus(System.Object sender, System.EventArgs e)
		{
			// Focus handling is delegated to the model component.
			this.componModelo.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Same pattern as the operation code field: a rejected model keeps focus in the field.
		/// </summary>
		public void cpoModelo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The model is optional, so its component decides whether an empty text passes.
				this.componModelo.Validate(this.cpoModelo.Text);
			}
			catch 
			{
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// Focus handling is delegated to the note component.
		/// </summary>
		public void cpoNFS_GotFocus(System.Object sender, System.EventArgs e)
		{
			this.componNFS.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Clears the thread exception first, so the Number check below only sees errors raised
		/// during this validation. The note's data is reloaded only when the value really changed.
		/// On any failure the field is cleared and focus stays in it.
		/// </summary>
		public void cpoNFS_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
            this.Thread.Exception.Clear();
            try
			{
				try
				{
					// EKControl is cpoNFS, as set in ConfigureComponentHandler. The component
					// validates the six-part key typed there.
					this.componNFS.Validate(componNFS.EKControl.Text);
				}
				catch
				{
                    // Records which typed value failed before rethrowing. The outer handler then
                    // sees a nonzero Number and shows this error rather than the generic one.
                    this.Thread.Exception.Raise("OfficeManager", 1, "Valor: " + this.componNFS.EKControl.Text);
					// The bare throw keeps the original exception for the outer catch, which still
					// sees the nonzero Number raised above.
					throw;
				}

                // Validating again with an unchanged key skips the reload. Items already edited in
                // the grids are therefore kept.
                if (componNFS.ValueChanged)
                {
                    // An exception from loading the note, such as a missing column in
                    // PreencherItem, also reaches the outer catch. The note field is then cleared.
                    PreencherDadosNota();
                }
			}
			catch (Exception brabevexErr)
			{
                // After an inner Raise the Number is 1, so this generic error is skipped. Errors
                // thrown by PreencherDadosNota leave it at 0 and get the generic error.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, brabevexErr.Message);

                Thread.Presentation.ShowException();
                // Clears the note field after the error is shown, so a rejected or unloadable note
                // does not stay selected.
                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componNFS);
				// Cancelling keeps focus in the now cleared note field.
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// Fills the products grid in three steps: pre-fill, fill, post-fill. appLineColor starts
		/// empty, and FillPre may replace it with a line colour.
		/// </summary>
		public void dgProdutos_Fill(System.Boolean refreshing, ref System.Boolean hasModifiedRows)
		{
			// Because appLineColor is an out argument, FillPre must assign it before Fill reads
			// it. The Empty start value only satisfies definite assignment.
			System.Drawing.Color appLineColor = System.Drawing.Color.Empty;
			try
			{
				this.componDgProdutos.FillPre(refreshing, out appLineColor);
				// hasModifiedRows is passed by reference, so whatever Fill sets reaches the grid
				// component that called this handler.
				this.componDgProdutos.Fill(refreshing, appLineColor, ref hasModifiedRows);
				this.componDgProdutos.FillPos(refreshing);
			}
			catch (System.Exception brabevexErr) 
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, brabevexErr.Message, brabevexErr);
				this.Thread.Presentation.ShowException();
			}  
		}
		public void dgProdutos_MountColumns(ref System.Boolean hasAppCols)
		{
			try 
			{
				this.componDgProdutos.MountColumnsPre();  
				// hasAppCols is passed by reference from the caller to MountColumns and back.
				this.componDgProdutos.MountColumns(ref hasAppCols);
				this.componDgProdutos.MountColumnsPos();
			}
			catch (System.Exception brabevexErr) 
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, brabevexErr.Message, brabevexErr);
				this.Thread.Presentation.ShowException();
			}  
		}
		/// <summary>
		/// Builds one ListViewItem for a products row. On failure the error is shown and null is
		/// returned, so the caller must handle a missing item.
		/// </summary>
		public System.Windows.Forms.ListViewItem dgProdutos_MountRow(System.Data.DataRow objRow, System.Int32 rowIndex, ref System.Boolean modified)
		{
			System.Windows.Forms.ListViewItem result = null;
			Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
			Brabevex.Collections.BrabevexHashTable brabevexDataColumns;
			try 
			{
				// MountRowPre gives the event type and column table that MountRow needs. It can
				// also change the caller's modified flag through the ref.
				this.componDgProdutos.MountRowPre(objRow, out eventType, out brabevexDataColumns, ref modified); 
				result = this.componDgProdutos.MountRow(objRow, eventType, brabevexDataColumns, rowIndex);
				// MountRowPos receives the item just built, before it is returned to the grid.
				this.componDgProdutos.MountRowPos(result);
			}
			catch (System.Exception brabevexErr) 
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, brabevexErr.Message, brabevexErr);
				this.Thread.Presentation.ShowException();
			}  
			// result is still null when any step failed.
			return result;
		}


		/// <summary>
		/// Opens the parameter form for the selected product item. The wait cursor is reset in
		/// finally, even when the expand fails.
		/// </summary>
		public void dgProdutos_Expand_Click(System.Object sender, System.EventArgs e)
		{
			// The wait cursor stays only for the synchronous expand calls. The finally block
			// restores the default cursor.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				this.componDgProdutos.ExpandObjectPre();
				// The form opened here is the one named by ExpandProvider. PreencherItem drives
				// the same form through GetExpandParameterForm.
				this.componDgProdutos.ExpandObject();
				this.componDgProdutos.ExpandObjectPos();
			}
			catch (Exception brabevexErr)
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, brabevexErr.Message, brabevexErr);
				this.Thread.Presentation.ShowException();
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}
		/// <summary>
		/// Undoes pending item changes. The count UndoObjectEvent returns is passed to the post
		/// step.
		/// </summary>
		public void dgProdutos_Undo_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				this.componDgProdutos.UndoObjectEventPre();
				// The undone count is passed straight to the post step and not used by this
				// handler.
				int undone = this.componDgProdutos.UndoObjectEvent();
				this.componDgProdutos.UndoObjectEventPos(undone);
			}
			catch (System.Exception brabevexErr)
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, brabevexErr.Message, brabevexErr);
				this.Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Same fill sequence as the products grid, applied to the services grid.
		/// </summary>
		public void dgServicos_Fill(System.Boolean refreshing, ref System.Boolean hasModifiedRows)
		{
			System.Drawing.Color appLineColor = System.Drawing.Color.Empty;
			try
			{
				// Same three steps and error handling as dgProdutos_Fill, but on the services grid
				// component.
				this.componDgServicos.FillPre(refreshing, out appLineColor);
				this.componDgServicos.Fill(refreshing, appLineColor, ref hasModifiedRows);
				this.componDgServicos.FillPos(refreshing);
			}
			catch (System.Exception brabevexErr) 
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, brabevexErr.Message, brabevexErr);
				this.Thread.Presentation.ShowException();
			}  
		}
		public void dgServicos_MountColumns(ref System.Boolean hasAppCols)
		{
			try 
			{
				// Same column building sequence as the products grid.
				this.componDgServicos.MountColumnsPre();  
				this.componDgServicos.MountColumns(ref hasAppCols);
				this.componDgServicos.MountColumnsPos();
			}
			catch (System.Exception brabevexErr) 
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, brabevexErr.Message, brabevexErr);
				this.Thread.Presentation.ShowException();
			}  
		}
		/// <summary>
		/// Same as the products row builder. Returns null when building the row fails.
		/// </summary>
		public System.Windows.Forms.ListViewItem dgServicos_MountRow(System.Data.DataRow objRow, System.Int32 rowIndex, ref System.Boolean modified)
		{
			System.Windows.Forms.ListViewItem result = null;
			Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
			Brabevex.Collections.BrabevexHashTable brabevexDataColumns;
			try 
			{
				// Same row building steps as dgProdutos_MountRow, on the services grid.
				this.componDgServicos.MountRowPre(objRow, out eventType, out brabevexDataColumns, ref modified); 
				result = this.componDgServicos.MountRow(objRow, eventType, brabevexDataColumns, rowIndex);
				this.componDgServicos.MountRowPos(result);
			}
			catch (System.Exception brabevexErr) 
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, brabevexErr.Message, brabevexErr);
				this.Thread.Presentation.ShowException();
			}  
			return result;
		}


		/// <summary>
		/// Same expand sequence and cursor handling as the products grid. It opens the services
		/// parameter form.
		/// </summary>
		public void dgServicos_Expand_Click(System.Object sender, System.EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				this.componDgServicos.ExpandObjectPre();
				this.componDgServicos.ExpandObject();
				this.componDgServicos.ExpandObjectPos();
			}
			catch (Exception brabevexErr)
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, brabevexErr.Message, brabevexErr);
				this.Thread.Presentation.ShowException();
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}
		/// <summary>
		/// Same undo sequence as the products grid, applied to service lines.
		/// </summary>
		public void dgServicos_Undo_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				this.componDgServicos.UndoObjectEventPre();
				int undone = this.componDgServicos.UndoObjectEvent();
				this.componDgServicos.UndoObjectEventPos(undone);
			}
			catch (System.Exception brabevexErr)
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, brabevexErr.Message, brabevexErr);
				this.Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Reloads the form's own object through the framework's pre-fill, fill and post-fill
		/// sequence. Errors are shown and not rethrown.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			// Fill BrabevexObject
			try
			{
				// These three calls reload the form's own object. The grids are filled by their
				// own handlers and by PreencherItem.
				this.componBrabevexFrm.FillObjectPre(refreshing);
				this.componBrabevexFrm.FillObject(refreshing);
				this.componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (System.Exception brabevexErr)
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, brabevexErr.Message, brabevexErr);
				this.Thread.Presentation.ShowException();
			}
		}

		#endregion

		#region BrabevexForm business code

		/// <summary>
		/// Sends the note key to the server operation ObterDadosNota2182 and returns its result
		/// converted to a string. PreencherDadosNota parses that string as XML into a DataSet.
		/// Convert.ToString turns a null result into an empty string.
		/// </summary>
		internal string ObterDadosNota(int idNota)
		{
            // The table needs a single entry, because the operation takes only the note id.
            BrabevexHashTable parameters = new BrabevexHashTable(1);
            parameters["idNota"] = idNota;
            // The broker turns the name-to-value table into the DataSet form that ProcessOperation
            // expects.
            DataSet paramCollection1 = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);
            // The operation is called through the action form component, so it runs in the same
            // context as the form's other server calls.
            DataSet result1 = this.componBrabevexFrm.ProcessOperation("ObterDadosNota2182", paramCollection1);
            // Convert.ToString gives an empty string for a null returned value. XMLParaDataSet
            // then receives an empty string instead of null.
            string ret = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(result1));
            // The parameter table and the parameter DataSet are released before returning. Only
            // the string leaves this method.
            parameters.Dispose();
            parameters = null;
            paramCollection1.Dispose();
            paramCollection1 = null;
            return ret;
		}

        /// <summary>
        /// Returns true when the row is null, the column is absent, or the value is DBNull. With
        /// this default, an unflagged item is treated as a product.
        /// </summary>
        private bool LerBoolean(DataRow row, string columnName)
        {
            // The default is true, so rows without a usable flag are treated as products.
            bool returnValue = true;
            if ((row != null) && row.Table.Columns.Contains(columnName))
            {
                Object value = row[columnName];
                // Convert.ToBoolean accepts booleans, numbers and the strings "True" or "False". A
                // value of 0 gives false and sends the row to services, and any other text throws
                // a FormatException.
                if ((value != null) && (value != DBNull.Value)) returnValue = Convert.ToBoolean(value);
            }
            return returnValue;
        }

        /// <summary>
        /// Returns an empty string when the row is null, the column is absent, or the value is
        /// DBNull. Callers then validate that empty string instead of receiving null.
        /// </summary>
        private string LerString(DataRow row, string columnName)
        {
            // The default empty string is what the header fields are validated with when the
            // column is missing.
            string returnValue = String.Empty;
            if ((row != null) && row.Table.Columns.Contains(columnName))
            {
                Object value = row[columnName];
                // Non-string values are turned into text, so a numeric column value 5102 becomes
                // "5102" before validation.
                if ((value != null) && (value != DBNull.Value)) returnValue = value.ToString();
            }
            return returnValue;
        }

        /// <summary>
        /// Clears the operation code, the model and both grids before anything is read, so a note
        /// that cannot be loaded leaves the form empty rather than holding the previous note's
        /// data. If the key is zero or less, or the server returns no rows, nothing is filled after
        /// the clear.
        /// </summary>
        private void PreencherDadosNota()
        {
            // The header fields and both grids are cleared before the key is read, so even a
            // failed load leaves nothing from the previous note.
            componCFOp.Clear();
            componModelo.Clear();
            PelsaZa.OfficeManager.ControleCl.Utilidades.LimparGrid(this.componDgProdutos);
            PelsaZa.OfficeManager.ControleCl.Utilidades.LimparGrid(this.componDgServicos);

            // Only a key above zero reaches the server. Zero and negative values stop here with
            // the form already cleared.
            int idNota = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componNFS);
            if (idNota > 0)
            {
                string dados = this.ObterDadosNota(idNota);
                // The XML from the server is parsed into a DataSet. An empty string from
                // ObterDadosNota goes to this parser.
                DataSet dataset = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(dados);
                // A null DataSet, one with no tables or one whose first table has no rows leaves
                // the form cleared. Only the first table is read.
                if ((dataset != null) && (dataset.Tables.Count > 0) && (dataset.Tables[0].Rows.Count > 0))
                {
                    // The operation code and the model are read from the first row only. Every row
                    // carries the note-level columns, and later rows are read only for their item
                    // columns.
                    componCFOp.Validate(LerString(dataset.Tables[0].Rows[0], "NotaCFOp"));
                    // The model is validated after the operation code. A validation exception from
                    // either one stops filling before any item is added.
                    componModelo.Validate(LerString(dataset.Tables[0].Rows[0], "NotaModelo"));

                    bool isProduto;
                    // Every row becomes one grid line. The ItemEhProduto column sends the row to
                    // the products grid or the services grid. Rows where that column is missing or
                    // null go to products, because LerBoolean returns true by default.
                    foreach (DataRow row in dataset.Tables[0].Rows)
                    {
                        // Each row is routed on its own. One note can fill both grids, for example
                        // three product rows and one service row.
                        isProduto = LerBoolean(row, "ItemEhProduto");
                        if (isProduto) PreencherItem(this.componDgProdutos, row);
                        else PreencherItem(this.componDgServicos, row);

                    }
                }
            }
        }

        /// <summary>
        /// Adds one item to the grid by working through the grid's expand parameter form, the same
        /// way a user would: open a new entry, set each field, close the entry, then refill the
        /// grid. The calls must stay in this order. Fields set before NewHandler or after
        /// CloseHandler do not become part of the entry.
        /// </summary>
        private void PreencherItem(Brabevex.Client.Component.Compounds.BrabevexGrid grid, DataRow row)
        {
            // A null grid or a null row adds nothing and does not refill the grid.
            if ((grid != null) && (row != null))
            {
                // Takes the parameter form of the grid's expand provider: the products form for
                // componDgProdutos and the services form for componDgServicos.
                Brabevex.Client.Component.Compounds.Forms.BrabevexParameterForm parForm = grid.GetExpandParameterForm().FormCompon;

                // NewHandler with null sender and args starts a blank entry on the parameter form,
                // the same as the grid's own new action.
                parForm.NewHandler(null, null);
                // ItemNFS, CFOp and both tax situation codes are set unconditionally. The row must
                // therefore contain the Item, ItemCFOp, ItemCSTPIS and ItemCSTCOFINS columns,
                // because DataRow indexing throws when a column is missing.
                PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(parForm, "ItemNFS", row["Item"]);
                // The item's CFOp comes from the row's ItemCFOp column, separate from the
                // note-level NotaCFOp used for the header.
                PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(parForm, "CFOp", row["ItemCFOp"]);
                PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(parForm, "SituacaoTributariaPIS", row["ItemCSTPIS"]);
                // Both tax situation codes come from item-level columns, so each line keeps its
                // own codes.
                PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(parForm, "SituacaoTributariaCOFINS", row["ItemCSTCOFINS"]);
                // These fields exist only on some parameter forms, so each one is checked with
                // ContainsKey first. That lets the same method serve both the products grid and
                // the services grid.
                if (parForm.Compons.ContainsKey("SituacaoTributariaA"))
                {
                    // The row column is read only when the form has this field. A row lacking
                    // ItemCSTA is therefore accepted by a form that has no SituacaoTributariaA.
                    PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(parForm, "SituacaoTributariaA", row["ItemCSTA"]);
                }
                if (parForm.Compons.ContainsKey("SituacaoTributariaB"))
                {
                    PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(parForm, "SituacaoTributariaB", row["ItemCSTB"]);
                }
                if (parForm.Compons.ContainsKey("SituacaoTributariaIPI"))
                {
                    // The IPI code follows the same rule: the form field is checked first, and
                    // only then is the row column read.
                    PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(parForm, "SituacaoTributariaIPI", row["ItemCSTIPI"]);
                }
                if (parForm.Compons.ContainsKey("MaterialItem"))
                {
                    // Both MaterialItem (products) and ServicoItem (services) are filled from the
                    // same ItemProduto column, so the server sends the product or service code
                    // under one name.
                    PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(parForm, "MaterialItem", row["ItemProduto"]);
                }
                if (parForm.Compons.ContainsKey("ServicoItem"))
                {
                    // Only one of MaterialItem and ServicoItem is expected on a given form. Each
                    // is checked separately, and the same ItemProduto value goes to whichever is
                    // present.
                    PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(parForm, "ServicoItem", row["ItemProduto"]);
                }

                // Closing the parameter form is what commits the new entry to the grid's object.
                // FillHandler then redraws the grid with the new row, passing refreshing as true.
                parForm.CloseHandler(null, null);

                // The flag goes to FillHandler by reference. Its value afterwards is not used
                // here.
                bool result = true;
                // Refilling after each item means a note with N rows refills the target grid N
                // times.
                grid.FillHandler(true, ref result);
            }
        }
        #endregion


        #region Fill properties from IFrmBrabevex
        /// <summary>
        /// Explicit implementations of IFrmBrabevex. They return the base form's members unchanged,
        /// so callers using the interface see the same controls as the base class.
        /// </summary>
        string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
        {
                get { return base.BrabevexFormName; }
        }

        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
        {
                get { return base.BrabevexFormLabelCtrl; }
        }

        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
        {
                get { return base.BrabevexActionsCtrl; }
        }

        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
        {
                get { return base.BrabevexDescLineCtrl; }
        }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
        {
                get { return base.BrabevexStateCtrl; }
        }

        /// <summary>
        /// The accept and cancel controls can also be set through the interface. The setter writes
        /// straight to the base form.
        /// </summary>
        System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
        {
                get { return base.BrabevexAcceptCtrl; }
                set { base.BrabevexAcceptCtrl = value; }
        }

        System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
        {
                get { return base.BrabevexCancelCtrl; }
                set { base.BrabevexCancelCtrl = value; }
        }
        #endregion Fill properties from IFrmBrabevex

        #region Fill properties method from IFrmBrabevexNet
        /// <summary>
        /// IFrmBrabevexNet methods forward to the base Form methods with no extra logic.
        /// </summary>
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
        {
                base.Hide();
        }

        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
        {
                base.Show();
        }

        System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
        {
                return base.ShowDialog();
        }

        /// <summary>
        /// Closes the Windows form directly. It does not run ClosePre, Close and ClosePos as
        /// btnBrabevexClose_Click does.
        /// </summary>
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
        {
                base.Close();
        }

        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
        {
                base.SuspendLayout();
        }

        /// <summary>
        /// The flag is passed on unchanged. It tells Windows Forms whether to run pending layout
        /// requests right away.
        /// </summary>
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool a)
        {
                base.ResumeLayout(a);
        }
        #endregion Fill properties method from IFrmBrabevexNet

        #region Fill properties from IFrmBrabevexNet
        /// <summary>
        /// Interface properties read and write the base form's window properties directly, with no
        /// validation here.
        /// </summary>
        System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
        {
                get { return base.StartPosition; }
                set { base.StartPosition = value; }
        }

        System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
        {
                get { return base.FormBorderStyle; }
                set { base.FormBorderStyle = value; }
        }

        System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
        {
                get { return base.Location; }
                set { base.Location = value; }
        }

        /// <summary>
        /// Setting MdiParent through the interface makes the form a child of the given MDI form, as
        /// Windows Forms does for the base property.
        /// </summary>
        System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
        {
                get { return base.MdiParent; }
                set { base.MdiParent = value; }
        }

        System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
        {
                get { return base.DialogResult; }
                set { base.DialogResult = value; }
        }

        /// <summary>
        /// The toolbar, footer, close, help and tool tip controls are exposed read-only and come
        /// from the base form.
        /// </summary>
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
        {
                get { return base.BrabevexTools1Ctrl; }
        }

        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
        {
                get { return base.BrabevexTools2Ctrl; }
        }

        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
        {
                get { return base.BrabevexTools3Ctrl; }
        }

        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
        {
                get { return base.BrabevexFooterCtrl; }
        }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
        {
                get { return base.BrabevexCloseCtrl; }
        }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
        {
                get { return base.BrabevexHelpCtrl; }
        }

        System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
        {
                get { return base.BrabevexTipCtrl; }
        }

        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
        {
                get { return base.BrabevexFooterMsgCtrl; }
        }

        System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
        {
                get { return base.BrabevexFooterSignCtrl; }
        }

        /// <summary>
        /// Returns the base form's control collection as the base class exposes it.
        /// </summary>
        System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
        {
                get { return base.FormControls; }
        }

        /// <summary>
        /// Backed by the same base Size that the constructor sets from the presentation width and
        /// height.
        /// </summary>
        System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
        {
                get { return base.Size; }
                set { base.Size = value; }
        }
        #endregion Fill properties from IFrmBrabevexNet

    }
} 
