/*
 * Collects the filters for a production and stock control report. These are the warehouse, the
 * material, the material group, a required date range and starting page, three option checkboxes,
 * and four grids of stock document types, split by entry and exit and by own or other
 * establishment. The constructor builds the Windows Forms controls. ConfigureComponentHandler then
 * wraps each control in a Brabevex component attached to componBrabevexFrm, or to its grid for
 * columns. Prepare prepares that form component and seeds the four grids with types returned by
 * PreencheTabelasTipoDocEstoque. A grid's New action opens a type browser, and
 * MontarResultadoPesquisa appends the selection through the grid's expand parameter form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Resources;
using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio
{
	/// <summary>
	/// Summary description for RptControleProducaoEstoque.
	/// </summary>
	public class RptControleProducaoEstoque : Brabevex.Client.Presentation.Forms.FrmBrabevexReport, Brabevex.Client.Presentation.Forms.IFrmBrabevexReport, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{ 
		#region LPV

		/// <summary>
		/// Hidden report key. No designer control is bound to it, so it is matched to the report
		/// object only by its name and never shows on screen.
		/// </summary>
		private BrabevexNum componBrabevexPKey;
		/// <summary>
		/// Warehouse filter. cpoAlmoxarifado_Validating rebuilds its code with the session company
		/// before validating, unlike the material and group filters, which validate the typed text
		/// as is.
		/// </summary>
		private BrabevexUserObject componAlmoxarifado;
		private BrabevexUserObject componMaterial;
		private BrabevexUserObject componGrupo;
		/// <summary>
		/// Start and end of the report period. Both are required and get their defaults, one month
		/// ago and today, from their DValue handlers as culture-formatted strings.
		/// </summary>
		private BrabevexDate componDataInicio;
		private BrabevexDate componDataFim;
		/// <summary>
		/// Starting page number, required and defaulting to "1".
		/// </summary>
		private BrabevexNum componPagina;
		/// <summary>
		/// Hidden key column of the own-entries grid. Each of the four grids has one such key
		/// column and one TipoDocumento column, named the same in every grid, so only the Container
		/// set in ConfigureComponentHandler tells them apart.
		/// </summary>
		private BrabevexNumColumn componDgDoctoEntradaPropriaBrabevexPKey;
		private BrabevexUserObjectColumn componDgDoctoEntradaPropriaTipoDocumento;
		/// <summary>
		/// Grid of stock document types for entries of the own establishment. Prepare seeds it from
		/// table 1, and its New action extends it through PesquisarEntradasPropria.
		/// </summary>
		private BrabevexGrid componDgDoctoEntradaPropria;
		private BrabevexNumColumn componDgDoctoEntradaOutrosBrabevexPKey;
		private BrabevexUserObjectColumn componDgDoctoEntradaOutrosTipoDocumento;
		/// <summary>
		/// Grid for entries of other establishments. Prepare seeds it from table 2, and New goes
		/// through PesquisarEntradasOutros.
		/// </summary>
		private BrabevexGrid componDgDoctoEntradaOutros;
		/// <summary>
		/// Checkbox-backed flags. Validation passes them CheckBox.Checked as a bool, while their
		/// DValue handlers return the strings "true" or "false".
		/// </summary>
		private BrabevexBoolean componImprimirValoresTotaisESIPI;
		private BrabevexBoolean componConsiderarCustoMedio;
		private BrabevexNumColumn componDgDoctoSaidaPropriaBrabevexPKey;
		private BrabevexUserObjectColumn componDgDoctoSaidaPropriaTipoDocumento;
		/// <summary>
		/// Grid for exits of the own establishment, on the second tab page. Prepare seeds it from
		/// table 3, and New goes through PesquisarSaidaPropria.
		/// </summary>
		private BrabevexGrid componDgDoctoSaidaPropria;
		private BrabevexNumColumn componDgDoctoSaidaOutrosBrabevexPKey;
		private BrabevexUserObjectColumn componDgDoctoSaidaOutrosTipoDocumento;
		/// <summary>
		/// Grid for exits of other establishments, also on the second tab page. Prepare seeds it
		/// from table 4, and New goes through PesquisarSaidaOutros.
		/// </summary>
		private BrabevexGrid componDgDoctoSaidaOutros;
		private BrabevexBoolean componNaoMostrarObservacoes;
		/// <summary>
		/// Form-level Brabevex component behind the whole report. It is created in the constructor
		/// before InitializeComponent and configured last in ConfigureComponentHandler. Most
		/// handlers below use it. Dispose() disposes it and sets the field to null.
		/// </summary>
		private BrabevexReportForm componBrabevexFrm;
		/// <summary>
		/// Designer component container. It is created in InitializeComponent and disposed only in
		/// Dispose(bool) when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Two pages. cpoDetalhes holds the filters, the two entry grids and two checkboxes.
		/// cpoContDetalhes holds the two exit grids and the notes checkbox.
		/// </summary>
		private System.Windows.Forms.TabControl cpoTabs;
		private System.Windows.Forms.TabPage cpoDetalhes;
		private System.Windows.Forms.Label lblAlmoxarifado;
		/// <summary>
		/// InitializeComponent sets MaxLength 21 here, the widest of the code text boxes on this
		/// form.
		/// </summary>
		private System.Windows.Forms.TextBox cpoAlmoxarifado;
		private System.Windows.Forms.Button btnAlmoxarifado;
		private System.Windows.Forms.Label lblAlmoxarifadoPF;
		private System.Windows.Forms.Label lblMaterial;
		private System.Windows.Forms.TextBox cpoMaterial;
		private System.Windows.Forms.Button btnMaterial;
		private System.Windows.Forms.Label lblMaterialPF;
		private System.Windows.Forms.Label lblGrupo;
		private System.Windows.Forms.TextBox cpoGrupo;
		private System.Windows.Forms.Button btnGrupo;
		private System.Windows.Forms.Label lblGrupoPF;
		private System.Windows.Forms.Label lblDataInicio;
		private System.Windows.Forms.TextBox cpoDataInicio;
		private System.Windows.Forms.Label lblDataFim;
		private System.Windows.Forms.TextBox cpoDataFim;
		private System.Windows.Forms.Label lblPagina;
		private System.Windows.Forms.TextBox cpoPagina;
		private System.Windows.Forms.LinkLabel lblDoctoEntradaPropria;
		private System.Windows.Forms.ListView dgDoctoEntradaPropria;
		private System.Windows.Forms.LinkLabel lblDoctoEntradaOutros;
		private System.Windows.Forms.ListView dgDoctoEntradaOutros;
		private System.Windows.Forms.CheckBox cpoImprimirValoresTotaisESIPI;
		private System.Windows.Forms.CheckBox cpoConsiderarCustoMedio;
		private System.Windows.Forms.TabPage cpoContDetalhes;
		private System.Windows.Forms.LinkLabel lblDoctoSaidaPropria;
		private System.Windows.Forms.ListView dgDoctoSaidaPropria;
		private System.Windows.Forms.LinkLabel lblDoctoSaidaOutros;
		private System.Windows.Forms.ListView dgDoctoSaidaOutros;
		private System.Windows.Forms.CheckBox cpoNaoMostrarObservacoes;
		/// <summary>
		/// The four footer link labels are handed to componBrabevexFrm as its clear, visualize,
		/// print and save controls at the end of ConfigureComponentHandler.
		/// </summary>
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
		private System.Windows.Forms.LinkLabel btnBrabevexPrint;
		private System.Windows.Forms.LinkLabel btnBrabevexRptSave;

		/// <summary>
		/// Passed together with the form id "2556" to SetComplInfo. It is an instance field and is
		/// read only there.
		/// </summary>
		private string FORM_VERSION = "21c5d1f1-4264-4d97-810e-082ea1743438"; 

		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		public RptControleProducaoEstoque(BrabevexThreadContext thread)
			: base(thread)
		{
			//
			// Required for Windows Form Designer support
			//
			componBrabevexFrm = new BrabevexReportForm(Thread);
			// InitializeComponent reads Thread.Presentation.ImageList for the button icons, so the
			// thread context must already be set by the base constructor.
			InitializeComponent();

			// Size comes from the presentation settings and overrides the designer size. The skin
			// is applied after all controls exist.
			this.Size = new System.Drawing.Size((int)thread.Presentation.FormWidth, (int)thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);

			//
			// Brabevex Stuff
			//

			this.ConfigureComponentHandler();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		public override void Dispose()
		{
			// Free other state (managed objects).
			if (componBrabevexFrm != null)
			{
				// Set to null after disposing, so a second Dispose call skips it.
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}

			// Call Dispose(bool), which ends in the base class
			Dispose(true);
		}


		#region Brabevex ComponentHandler Construtor

		/// <summary>
		/// Runs after InitializeComponent because every binding below points at designer controls
		/// that must already exist. The Brabevex wrappers are all created first so that columns can
		/// name their grid as Container before the grid itself is configured.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// Every wrapper field is assigned before any property is set. Columns name their grid
			// as Container, and top-level components name componBrabevexFrm, which the constructor
			// already created.
			this.componBrabevexPKey = new BrabevexNum();
			this.componAlmoxarifado = new BrabevexUserObject();
			this.componMaterial = new BrabevexUserObject();
			this.componGrupo = new BrabevexUserObject();
			this.componDataInicio = new BrabevexDate();
			this.componDataFim = new BrabevexDate();
			this.componPagina = new BrabevexNum();
			this.componDgDoctoEntradaPropriaBrabevexPKey = new BrabevexNumColumn();
			this.componDgDoctoEntradaPropriaTipoDocumento = new BrabevexUserObjectColumn();
			this.componDgDoctoEntradaPropria = new BrabevexGrid();
			this.componDgDoctoEntradaOutrosBrabevexPKey = new BrabevexNumColumn();
			this.componDgDoctoEntradaOutrosTipoDocumento = new BrabevexUserObjectColumn();
			this.componDgDoctoEntradaOutros = new BrabevexGrid();
			this.componImprimirValoresTotaisESIPI = new BrabevexBoolean();
			this.componConsiderarCustoMedio = new BrabevexBoolean();
			this.componDgDoctoSaidaPropriaBrabevexPKey = new BrabevexNumColumn();
			this.componDgDoctoSaidaPropriaTipoDocumento = new BrabevexUserObjectColumn();
			this.componDgDoctoSaidaPropria = new BrabevexGrid();
			this.componDgDoctoSaidaOutrosBrabevexPKey = new BrabevexNumColumn();
			this.componDgDoctoSaidaOutrosTipoDocumento = new BrabevexUserObjectColumn();
			this.componDgDoctoSaidaOutros = new BrabevexGrid();
			this.componNaoMostrarObservacoes = new BrabevexBoolean();
			// 
			// this.componBrabevexPKey
			// 		
			this.componBrabevexPKey.Name = "BrabevexPKey";
			// SourceName ties this hidden key to the field of the same name on the report object,
			// so a rename here must match the server side.
			this.componBrabevexPKey.SourceName = "BrabevexPKey";
			// Attaching to componBrabevexFrm registers this component with the report form. The
			// form's own link controls and handlers are wired only at the end of this method.
			this.componBrabevexPKey.Container = this.componBrabevexFrm;
			this.componBrabevexPKey.Required = false;
			this.componBrabevexPKey.Visible = false;
			// 
			// this.componAlmoxarifado
			// 
			this.componAlmoxarifado.Name = "Almoxarifado";
			// Name and SourceName hold the same string for every top-level component in this
			// method. The grids likewise repeat their Name as ObjectName.
			this.componAlmoxarifado.SourceName = "Almoxarifado";
			this.componAlmoxarifado.Container = this.componBrabevexFrm;
			this.componAlmoxarifado.LabelControl = this.lblAlmoxarifado;
			// EKControl is the text box the user types in. LabelControl, SearchControl and
			// PFControl add the caption, the lookup button and the description label beside it.
			this.componAlmoxarifado.EKControl = this.cpoAlmoxarifado;
			// Validating and GotFocus go through this class's handlers. The validating handler
			// rewrites the key before forwarding to componAlmoxarifado.Validate.
			this.componAlmoxarifado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAlmoxarifado_Validating);
			this.componAlmoxarifado.GotFocusHandler = new System.EventHandler(this.cpoAlmoxarifado_GotFocus);
			this.componAlmoxarifado.SearchControl = this.btnAlmoxarifado;
			this.componAlmoxarifado.PFControl = this.lblAlmoxarifadoPF;
			this.componAlmoxarifado.Required = false;
			// Both client provider slots get the same word format. The user types a short code,
			// and the validating handler widens it with the current company prefix.
			this.componAlmoxarifado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componAlmoxarifado.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// The server provider resolves the code against the Almoxarifado entity. The search
			// provider opens SelAlmoxarifado, form id frm:1056, titled Almoxarifado.
			this.componAlmoxarifado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Almoxarifado", "", "");
			this.componAlmoxarifado.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAlmoxarifado", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelAlmoxarifado", "", "frm:1056", "Almoxarifado");
			// 
			// this.componMaterial
			// 
			this.componMaterial.Name = "Material";
			this.componMaterial.SourceName = "Material";
			this.componMaterial.Container = this.componBrabevexFrm;
			this.componMaterial.LabelControl = this.lblMaterial;
			this.componMaterial.EKControl = this.cpoMaterial;
			this.componMaterial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMaterial_Validating);
			this.componMaterial.GotFocusHandler = new System.EventHandler(this.cpoMaterial_GotFocus);
			this.componMaterial.SearchControl = this.btnMaterial;
			this.componMaterial.PFControl = this.lblMaterialPF;
			this.componMaterial.Required = false;
			// Custom marks Material for handling outside the standard component flow. Its
			// validation still goes through componMaterial.Validate.
			this.componMaterial.Custom = true;
			// Material has one client slot, with parameter v,8. That is the same 8 as
			// cpoMaterial.MaxLength in InitializeComponent, so check the other when changing
			// either one.
			this.componMaterial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8", "");
			this.componMaterial.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Material", "", "");
			// Material search opens SelMaterial with form id frm:1236.
			this.componMaterial.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "", "frm:1236", "Material");
			// 
			// this.componGrupo
			// 
			this.componGrupo.Name = "Grupo";
			this.componGrupo.SourceName = "Grupo";
			this.componGrupo.Container = this.componBrabevexFrm;
			this.componGrupo.LabelControl = this.lblGrupo;
			this.componGrupo.EKControl = this.cpoGrupo;
			this.componGrupo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoGrupo_Validating);
			this.componGrupo.GotFocusHandler = new System.EventHandler(this.cpoGrupo_GotFocus);
			this.componGrupo.SearchControl = this.btnGrupo;
			this.componGrupo.PFControl = this.lblGrupoPF;
			this.componGrupo.Required = false;
			// Group codes use BrabevexAutoNum with no format parameters. The designer right-aligns
			// cpoGrupo and caps it at 9 characters.
			this.componGrupo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			this.componGrupo.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "GrupoMateriais", "", "");
			// Group search opens SelGrupoMateriais, form id frm:1046, titled Grupo de Materiais.
			this.componGrupo.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmGrupoMateriais", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelGrupoMateriais", "", "frm:1046", "Grupo de Materiais");
			// 
			// this.componDataInicio
			// 
			this.componDataInicio.Name = "DataInicio";
			this.componDataInicio.SourceName = "DataInicio";
			this.componDataInicio.Container = this.componBrabevexFrm;
			this.componDataInicio.LabelControl = this.lblDataInicio;
			// Date fields have no search button or description label, only a caption and a text
			// box that the designer caps at 10 characters.
			this.componDataInicio.EKControl = this.cpoDataInicio;
			this.componDataInicio.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataInicio_Validating);
			this.componDataInicio.GotFocusHandler = new System.EventHandler(this.cpoDataInicio_GotFocus);
			// Both dates and the starting page are required. Each gets a default from its
			// DValueHandler, so the form opens already valid.
			this.componDataInicio.Required = true;
			// The default is produced as a string, not a DateTime, by cpoDataInicio_GetDValue.
			this.componDataInicio.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoDataInicio_GetDValue);
			this.componDataInicio.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// this.componDataFim
			// 
			this.componDataFim.Name = "DataFim";
			this.componDataFim.SourceName = "DataFim";
			this.componDataFim.Container = this.componBrabevexFrm;
			this.componDataFim.LabelControl = this.lblDataFim;
			this.componDataFim.EKControl = this.cpoDataFim;
			this.componDataFim.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataFim_Validating);
			this.componDataFim.GotFocusHandler = new System.EventHandler(this.cpoDataFim_GotFocus);
			this.componDataFim.Required = true;
			// Each date is validated on its own in its own handler. No code in this class compares
			// DataInicio with DataFim.
			this.componDataFim.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoDataFim_GetDValue);
			this.componDataFim.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// this.componPagina
			// 
			this.componPagina.Name = "Pagina";
			this.componPagina.SourceName = "Pagina";
			this.componPagina.Container = this.componBrabevexFrm;
			this.componPagina.LabelControl = this.lblPagina;
			this.componPagina.EKControl = this.cpoPagina;
			this.componPagina.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPagina_Validating);
			this.componPagina.GotFocusHandler = new System.EventHandler(this.cpoPagina_GotFocus);
			this.componPagina.Required = true;
			this.componPagina.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoPagina_GetDValue);
			// Page uses BrabevexNumber with parameter v,3. cpoPagina itself accepts up to 14
			// characters and is right-aligned like the group code.
			this.componPagina.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,3", "");
			// 
			// this.componDgDoctoEntradaPropriaBrabevexPKey
			// 
			this.componDgDoctoEntradaPropriaBrabevexPKey.Name = "BrabevexPKey";
			this.componDgDoctoEntradaPropriaBrabevexPKey.SourceName = "BrabevexPKey";
			// The key and type columns take their grid as Container, not the form. This is why the
			// grid wrappers were created before these lines ran.
			this.componDgDoctoEntradaPropriaBrabevexPKey.Container = this.componDgDoctoEntradaPropria;
			this.componDgDoctoEntradaPropriaBrabevexPKey.Label = "BrabevexPKey";
			// Key column layout: right-aligned, 9 wide, no description part, not visible. The same
			// values repeat for the key column of each of the four grids.
			this.componDgDoctoEntradaPropriaBrabevexPKey.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.Right;
			// DataLength 9 with PfLength 0 leaves this key column with no description part. It is
			// hidden anyway.
			this.componDgDoctoEntradaPropriaBrabevexPKey.DataLength = 9;
			this.componDgDoctoEntradaPropriaBrabevexPKey.PfLength = 0;
			this.componDgDoctoEntradaPropriaBrabevexPKey.PfType = 0;
			this.componDgDoctoEntradaPropriaBrabevexPKey.Required = false;
			this.componDgDoctoEntradaPropriaBrabevexPKey.Visible = false;
			// 
			// this.componDgDoctoEntradaPropriaTipoDocumento
			// 
			this.componDgDoctoEntradaPropriaTipoDocumento.Name = "TipoDocumento";
			this.componDgDoctoEntradaPropriaTipoDocumento.SourceName = "TipoDocumento";
			this.componDgDoctoEntradaPropriaTipoDocumento.Container = this.componDgDoctoEntradaPropria;
			this.componDgDoctoEntradaPropriaTipoDocumento.Label = "Tipo Documento Estoque";
			this.componDgDoctoEntradaPropriaTipoDocumento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.Right;
			this.componDgDoctoEntradaPropriaTipoDocumento.DataLength = 9;
			// PfLength 69 reserves room for the description fetched from TipoDocumentoEstoque next
			// to the 9-character code.
			this.componDgDoctoEntradaPropriaTipoDocumento.PfLength = 69;
			this.componDgDoctoEntradaPropriaTipoDocumento.PfType = 0;
			this.componDgDoctoEntradaPropriaTipoDocumento.Required = false;
			// The type code is entered through a word provider with parameter v,5. It is looked up
			// on the server against the TipoDocumentoEstoque entity.
			this.componDgDoctoEntradaPropriaTipoDocumento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			this.componDgDoctoEntradaPropriaTipoDocumento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoDocumentoEstoque", "", "");
			// 
			// this.componDgDoctoEntradaPropria
			// 
			this.componDgDoctoEntradaPropria.Name = "DoctoEntradaPropria";
			// Name and ObjectName are both DoctoEntradaPropria. The expand provider below names
			// the parameter form ParDoctoEntradaPropria, form id frm:2557.
			this.componDgDoctoEntradaPropria.ObjectName = "DoctoEntradaPropria";
			this.componDgDoctoEntradaPropria.Container = this.componBrabevexFrm;
			this.componDgDoctoEntradaPropria.LabelControl = this.lblDoctoEntradaPropria;
			this.componDgDoctoEntradaPropria.GridControl = this.dgDoctoEntradaPropria;
			// Expand grids edit their rows through a separate parameter form. Prepare and
			// MontarResultadoPesquisa reach that form through GetExpandParameterForm to add rows.
			this.componDgDoctoEntradaPropria.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.EXPAND;
			this.componDgDoctoEntradaPropria.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "ParDoctoEntradaPropria", "PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio", "ParDoctoEntradaPropria", "", "frm:2557", "Documento Entrada Própria");
			// New opens the document type browser instead of a blank row, so rows only ever come
			// from a selection.
			this.componDgDoctoEntradaPropria.NewHandler = new System.EventHandler(this.dgDoctoEntradaPropria_New_Click);
			// Expand and Undo go to the Pre, main and Pos wrappers further down. Each wrapper
			// catches its own failures and shows them instead of letting them escape.
			this.componDgDoctoEntradaPropria.ExpandHandler = new System.EventHandler(this.dgDoctoEntradaPropria_Expand_Click);
			this.componDgDoctoEntradaPropria.UndoHandler = new System.EventHandler(this.dgDoctoEntradaPropria_Undo_Click);
			this.componDgDoctoEntradaPropria.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgDoctoEntradaPropria_MountColumns);
			// FillHandler is also called directly by Prepare and MontarResultadoPesquisa after
			// they add rows. Those refreshes depend on it being assigned here.
			this.componDgDoctoEntradaPropria.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgDoctoEntradaPropria_Fill);
			this.componDgDoctoEntradaPropria.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgDoctoEntradaPropria_MountRow);
			// 
			// this.componDgDoctoEntradaOutrosBrabevexPKey
			// 
			this.componDgDoctoEntradaOutrosBrabevexPKey.Name = "BrabevexPKey";
			// The other-establishment entry grid repeats the own-entry setup. Only names, captions
			// and the expand form, ParDoctoEntradaOutros with frm:2558, differ.
			this.componDgDoctoEntradaOutrosBrabevexPKey.SourceName = "BrabevexPKey";
			this.componDgDoctoEntradaOutrosBrabevexPKey.Container = this.componDgDoctoEntradaOutros;
			this.componDgDoctoEntradaOutrosBrabevexPKey.Label = "BrabevexPKey";
			this.componDgDoctoEntradaOutrosBrabevexPKey.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.Right;
			this.componDgDoctoEntradaOutrosBrabevexPKey.DataLength = 9;
			this.componDgDoctoEntradaOutrosBrabevexPKey.PfLength = 0;
			this.componDgDoctoEntradaOutrosBrabevexPKey.PfType = 0;
			this.componDgDoctoEntradaOutrosBrabevexPKey.Required = false;
			this.componDgDoctoEntradaOutrosBrabevexPKey.Visible = false;
			// 
			// this.componDgDoctoEntradaOutrosTipoDocumento
			// 
			this.componDgDoctoEntradaOutrosTipoDocumento.Name = "TipoDocumento";
			this.componDgDoctoEntradaOutrosTipoDocumento.SourceName = "TipoDocumento";
			this.componDgDoctoEntradaOutrosTipoDocumento.Container = this.componDgDoctoEntradaOutros;
			this.componDgDoctoEntradaOutrosTipoDocumento.Label = "Tipo Documentos Estoque";
			this.componDgDoctoEntradaOutrosTipoDocumento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.Right;
			this.componDgDoctoEntradaOutrosTipoDocumento.DataLength = 9;
			this.componDgDoctoEntradaOutrosTipoDocumento.PfLength = 69;
			this.componDgDoctoEntradaOutrosTipoDocumento.PfType = 0;
			this.componDgDoctoEntradaOutrosTipoDocumento.Required = false;
			this.componDgDoctoEntradaOutrosTipoDocumento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			this.componDgDoctoEntradaOutrosTipoDocumento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoDocumentoEstoque", "", "");
			// 
			// this.componDgDoctoEntradaOutros
			// 
			this.componDgDoctoEntradaOutros.Name = "DoctoEntradaOutros";
			this.componDgDoctoEntradaOutros.ObjectName = "DoctoEntradaOutros";
			this.componDgDoctoEntradaOutros.Container = this.componBrabevexFrm;
			this.componDgDoctoEntradaOutros.LabelControl = this.lblDoctoEntradaOutros;
			this.componDgDoctoEntradaOutros.GridControl = this.dgDoctoEntradaOutros;
			this.componDgDoctoEntradaOutros.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.EXPAND;
			this.componDgDoctoEntradaOutros.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "ParDoctoEntradaOutros", "PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio", "ParDoctoEntradaOutros", "", "frm:2558", "Documento Entrada Outros Estabelecimentos");
			this.componDgDoctoEntradaOutros.NewHandler = new System.EventHandler(this.dgDoctoEntradaOutros_New_Click);
			this.componDgDoctoEntradaOutros.ExpandHandler = new System.EventHandler(this.dgDoctoEntradaOutros_Expand_Click);
			this.componDgDoctoEntradaOutros.UndoHandler = new System.EventHandler(this.dgDoctoEntradaOutros_Undo_Click);
			this.componDgDoctoEntradaOutros.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgDoctoEntradaOutros_MountColumns);
			this.componDgDoctoEntradaOutros.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgDoctoEntradaOutros_Fill);
			this.componDgDoctoEntradaOutros.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgDoctoEntradaOutros_MountRow);
			// 
			// this.componImprimirValoresTotaisESIPI
			// 
			this.componImprimirValoresTotaisESIPI.Name = "ImprimirValoresTotaisESIPI";
			// No LabelControl is set for the checkbox flags, because each CheckBox shows its own
			// Text.
			this.componImprimirValoresTotaisESIPI.SourceName = "ImprimirValoresTotaisESIPI";
			this.componImprimirValoresTotaisESIPI.Container = this.componBrabevexFrm;
			this.componImprimirValoresTotaisESIPI.EKControl = this.cpoImprimirValoresTotaisESIPI;
			this.componImprimirValoresTotaisESIPI.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoImprimirValoresTotaisESIPI_Validating);
			this.componImprimirValoresTotaisESIPI.GotFocusHandler = new System.EventHandler(this.cpoImprimirValoresTotaisESIPI_GotFocus);
			this.componImprimirValoresTotaisESIPI.Required = false;
			// The designer leaves this box unchecked, while its DValue handler returns "true".
			this.componImprimirValoresTotaisESIPI.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoImprimirValoresTotaisESIPI_GetDValue);
			// 
			// this.componConsiderarCustoMedio
			// 
			this.componConsiderarCustoMedio.Name = "ConsiderarCustoMedio";
			this.componConsiderarCustoMedio.SourceName = "ConsiderarCustoMedio";
			this.componConsiderarCustoMedio.Container = this.componBrabevexFrm;
			this.componConsiderarCustoMedio.EKControl = this.cpoConsiderarCustoMedio;
			this.componConsiderarCustoMedio.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoConsiderarCustoMedio_Validating);
			this.componConsiderarCustoMedio.GotFocusHandler = new System.EventHandler(this.cpoConsiderarCustoMedio_GotFocus);
			// Marked required even though it is a checkbox. The "false" default from its
			// DValueHandler keeps it always supplied.
			this.componConsiderarCustoMedio.Required = true;
			this.componConsiderarCustoMedio.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoConsiderarCustoMedio_GetDValue);
			// 
			// this.componDgDoctoSaidaPropriaBrabevexPKey
			// 
			this.componDgDoctoSaidaPropriaBrabevexPKey.Name = "BrabevexPKey";
			// Columns of the own-establishment exit grid, with the same layout as the entry grids'
			// columns.
			this.componDgDoctoSaidaPropriaBrabevexPKey.SourceName = "BrabevexPKey";
			this.componDgDoctoSaidaPropriaBrabevexPKey.Container = this.componDgDoctoSaidaPropria;
			this.componDgDoctoSaidaPropriaBrabevexPKey.Label = "BrabevexPKey";
			this.componDgDoctoSaidaPropriaBrabevexPKey.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.Right;
			this.componDgDoctoSaidaPropriaBrabevexPKey.DataLength = 9;
			this.componDgDoctoSaidaPropriaBrabevexPKey.PfLength = 0;
			this.componDgDoctoSaidaPropriaBrabevexPKey.PfType = 0;
			this.componDgDoctoSaidaPropriaBrabevexPKey.Required = false;
			this.componDgDoctoSaidaPropriaBrabevexPKey.Visible = false;
			// 
			// this.componDgDoctoSaidaPropriaTipoDocumento
			// 
			this.componDgDoctoSaidaPropriaTipoDocumento.Name = "TipoDocumento";
			this.componDgDoctoSaidaPropriaTipoDocumento.SourceName = "TipoDocumento";
			this.componDgDoctoSaidaPropriaTipoDocumento.Container = this.componDgDoctoSaidaPropria;
			this.componDgDoctoSaidaPropriaTipoDocumento.Label = "Tipo Documento Estoque";
			this.componDgDoctoSaidaPropriaTipoDocumento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.Right;
			this.componDgDoctoSaidaPropriaTipoDocumento.DataLength = 9;
			this.componDgDoctoSaidaPropriaTipoDocumento.PfLength = 69;
			this.componDgDoctoSaidaPropriaTipoDocumento.PfType = 0;
			this.componDgDoctoSaidaPropriaTipoDocumento.Required = false;
			this.componDgDoctoSaidaPropriaTipoDocumento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			this.componDgDoctoSaidaPropriaTipoDocumento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoDocumentoEstoque", "", "");
			// 
			// this.componDgDoctoSaidaPropria
			// 
			this.componDgDoctoSaidaPropria.Name = "DoctoSaidaPropria";
			this.componDgDoctoSaidaPropria.ObjectName = "DoctoSaidaPropria";
			this.componDgDoctoSaidaPropria.Container = this.componBrabevexFrm;
			this.componDgDoctoSaidaPropria.LabelControl = this.lblDoctoSaidaPropria;
			this.componDgDoctoSaidaPropria.GridControl = this.dgDoctoSaidaPropria;
			this.componDgDoctoSaidaPropria.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.EXPAND;
			// Expand form ParDoctoSaidaPropria, form id frm:2559.
			this.componDgDoctoSaidaPropria.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "ParDoctoSaidaPropria", "PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio", "ParDoctoSaidaPropria", "", "frm:2559", "Documento Saída Proprio Estabelecimento");
			this.componDgDoctoSaidaPropria.NewHandler = new System.EventHandler(this.dgDoctoSaidaPropria_New_Click);
			this.componDgDoctoSaidaPropria.ExpandHandler = new System.EventHandler(this.dgDoctoSaidaPropria_Expand_Click);
			this.componDgDoctoSaidaPropria.UndoHandler = new System.EventHandler(this.dgDoctoSaidaPropria_Undo_Click);
			this.componDgDoctoSaidaPropria.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgDoctoSaidaPropria_MountColumns);
			this.componDgDoctoSaidaPropria.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgDoctoSaidaPropria_Fill);
			this.componDgDoctoSaidaPropria.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgDoctoSaidaPropria_MountRow);
			// 
			// this.componDgDoctoSaidaOutrosBrabevexPKey
			// 
			this.componDgDoctoSaidaOutrosBrabevexPKey.Name = "BrabevexPKey";
			// Columns of the other-establishment exit grid. Its expand form further down is
			// ParDoctoSaidaOutros, form id frm:2560.
			this.componDgDoctoSaidaOutrosBrabevexPKey.SourceName = "BrabevexPKey";
			this.componDgDoctoSaidaOutrosBrabevexPKey.Container = this.componDgDoctoSaidaOutros;
			this.componDgDoctoSaidaOutrosBrabevexPKey.Label = "BrabevexPKey";
			this.componDgDoctoSaidaOutrosBrabevexPKey.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.Right;
			this.componDgDoctoSaidaOutrosBrabevexPKey.DataLength = 9;
			this.componDgDoctoSaidaOutrosBrabevexPKey.PfLength = 0;
			this.componDgDoctoSaidaOutrosBrabevexPKey.PfType = 0;
			this.componDgDoctoSaidaOutrosBrabevexPKey.Required = false;
			this.componDgDoctoSaidaOutrosBrabevexPKey.Visible = false;
			// 
			// this.componDgDoctoSaidaOutrosTipoDocumento
			// 
			this.componDgDoctoSaidaOutrosTipoDocumento.Name = "TipoDocumento";
			this.componDgDoctoSaidaOutrosTipoDocumento.SourceName = "TipoDocumento";
			this.componDgDoctoSaidaOutrosTipoDocumento.Container = this.componDgDoctoSaidaOutros;
			this.componDgDoctoSaidaOutrosTipoDocumento.Label = "Tipo Documento Estoque";
			this.componDgDoctoSaidaOutrosTipoDocumento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.Right;
			this.componDgDoctoSaidaOutrosTipoDocumento.DataLength = 9;
			this.componDgDoctoSaidaOutrosTipoDocumento.PfLength = 69;
			this.componDgDoctoSaidaOutrosTipoDocumento.PfType = 0;
			this.componDgDoctoSaidaOutrosTipoDocumento.Required = false;
			this.componDgDoctoSaidaOutrosTipoDocumento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			this.componDgDoctoSaidaOutrosTipoDocumento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoDocumentoEstoque", "", "");
			// 
			// this.componDgDoctoSaidaOutros
			// 
			this.componDgDoctoSaidaOutros.Name = "DoctoSaidaOutros";
			this.componDgDoctoSaidaOutros.ObjectName = "DoctoSaidaOutros";
			this.componDgDoctoSaidaOutros.Container = this.componBrabevexFrm;
			this.componDgDoctoSaidaOutros.LabelControl = this.lblDoctoSaidaOutros;
			this.componDgDoctoSaidaOutros.GridControl = this.dgDoctoSaidaOutros;
			this.componDgDoctoSaidaOutros.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.EXPAND;
			this.componDgDoctoSaidaOutros.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "ParDoctoSaidaOutros", "PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio", "ParDoctoSaidaOutros", "", "frm:2560", "Documento Saída Outros Estabelecimentos");
			this.componDgDoctoSaidaOutros.NewHandler = new System.EventHandler(this.dgDoctoSaidaOutros_New_Click);
			this.componDgDoctoSaidaOutros.ExpandHandler = new System.EventHandler(this.dgDoctoSaidaOutros_Expand_Click);
			this.componDgDoctoSaidaOutros.UndoHandler = new System.EventHandler(this.dgDoctoSaidaOutros_Undo_Click);
			this.componDgDoctoSaidaOutros.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgDoctoSaidaOutros_MountColumns);
			this.componDgDoctoSaidaOutros.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgDoctoSaidaOutros_Fill);
			this.componDgDoctoSaidaOutros.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgDoctoSaidaOutros_MountRow);
			// 
			// this.componNaoMostrarObservacoes
			// 
			this.componNaoMostrarObservacoes.Name = "NaoMostrarObservacoes";
			this.componNaoMostrarObservacoes.SourceName = "NaoMostrarObservacoes";
			this.componNaoMostrarObservacoes.Container = this.componBrabevexFrm;
			this.componNaoMostrarObservacoes.EKControl = this.cpoNaoMostrarObservacoes;
			this.componNaoMostrarObservacoes.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNaoMostrarObservacoes_Validating);
			this.componNaoMostrarObservacoes.GotFocusHandler = new System.EventHandler(this.cpoNaoMostrarObservacoes_GotFocus);
			this.componNaoMostrarObservacoes.Required = false;
			// Default "true", while the designer leaves cpoNaoMostrarObservacoes unchecked.
			this.componNaoMostrarObservacoes.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoNaoMostrarObservacoes_GetDValue);
			// Custom is set after the handlers here, unlike Material where it precedes the
			// providers.
			this.componNaoMostrarObservacoes.Custom = true;
			// 
			// this.componBrabevexFrm
			// 
			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
			this.componBrabevexFrm.VisualizeControl = this.btnBrabevexVisualize;
			this.componBrabevexFrm.PrintControl = this.btnBrabevexPrint;
			this.componBrabevexFrm.SaveControl = this.btnBrabevexRptSave;
			// The form component is configured last because it is the Container that all the
			// components above were attached to.
			this.componBrabevexFrm.SchType = 2;
			// "2556" and FORM_VERSION identify this report to the Brabevex runtime. The expand forms
			// above use the neighbouring ids 2557 to 2560.
			this.componBrabevexFrm.SetComplInfo("2556", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio.RptControleProducaoEstoque", false);
			// brabevexObject_Fill and btnBrabevexClose_Click are the form-level handlers. Both run
			// Pre, main and Pos calls on componBrabevexFrm.
			this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
			this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);

		}

		#endregion Brabevex ComponentHandler Construtor

		#region Brabevex PreAction Method

		/// <summary>
		/// Fills the four document type grids with the preselected types returned by the server.
		/// Tables 1 to 4 map in order to own entries, third-party entries, own exits and
		/// third-party exits. The form must be prepared first, because the grids' expand forms hang
		/// off it.
		/// </summary>
		public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo)
		{
			//
			// PRE EVENT FILL OBJECT 
			//

			// Prepare Form
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);

			#region Preenchimento Grids

			// Preenchendo o DoctoEntradaPropria 

			DataSet dsDoctoEntradaPropria = new DataSet();
			// Each of the four blocks below follows the same steps with its own table number and
			// grid: fetch the XML, read it into a fresh DataSet, add one parameter-form record per
			// row, close the form, then refresh the grid.
			StringReader stringDoctoEntradaPropria;

			// The returned string must be a DataSet XML that carries its own schema. ReadSchema
			// builds the tables from it. If no "Result" table is in it, the loop below throws.
			stringDoctoEntradaPropria = new StringReader(PreencheTabelasTipoDocEstoque(1));

			// ReadXml fills the DataSet created just above, so nothing from another grid's block
			// is mixed in.
			dsDoctoEntradaPropria.ReadXml(stringDoctoEntradaPropria, System.Data.XmlReadMode.ReadSchema);
			DataTable dataTableDoctoEntradaPropria = dsDoctoEntradaPropria.Tables["Result"];

			BrabevexParameterForm brabevexParameterFormDoctoEntradaPropria;
			// FormCompon of the expand parameter form is the BrabevexParameterForm. The loop below
			// calls its NewHandler and CloseHandler directly, with null sender and args.
			brabevexParameterFormDoctoEntradaPropria = this.componDgDoctoEntradaPropria.GetExpandParameterForm().FormCompon;

			// One new parameter-form record per row, each given the row's Codigo as its
			// TipoDocumento. An empty result adds nothing, but the form is still closed and the
			// grid refreshed.
			foreach (DataRow linhaDoctoEntradaPropria in dsDoctoEntradaPropria.Tables["Result"].Rows)
			{
				// Novo registro
				brabevexParameterFormDoctoEntradaPropria.NewHandler(null, null);

				// Apresenta o Tipo de Documento
				PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(brabevexParameterFormDoctoEntradaPropria, "TipoDocumento", linhaDoctoEntradaPropria["Codigo"]);
			}
			// Closing the parameter form commits the added records. The grid is only refreshed
			// after that, so the new rows appear.
			brabevexParameterFormDoctoEntradaPropria.CloseHandler(null, null);

			// Chama Grid
			bool hasModifiedDoctoEntradaPropria = true;
			// The flag is passed by ref and reused for the later grids, so whatever the first Fill
			// leaves in it is what the next grids receive.
			this.componDgDoctoEntradaPropria.FillHandler(true, ref hasModifiedDoctoEntradaPropria);

			// Preenchendo o DoctoEntradaOutros 

			DataSet dsDoctoEntradaOutros = new DataSet();
			StringReader stringDoctoEntradaOutros;

			// Table 2 feeds the other-establishment entry grid.
			stringDoctoEntradaOutros = new StringReader(PreencheTabelasTipoDocEstoque(2));

			dsDoctoEntradaOutros.ReadXml(stringDoctoEntradaOutros, System.Data.XmlReadMode.ReadSchema);
			DataTable dataTableDoctoEntradaOutros = dsDoctoEntradaOutros.Tables["Result"];

			BrabevexParameterForm brabevexParameterFormDoctoEntradaOutros;
			// Same expand-form route as the first block, reached through
			// componDgDoctoEntradaOutros.
			brabevexParameterFormDoctoEntradaOutros = this.componDgDoctoEntradaOutros.GetExpandParameterForm().FormCompon;

			// Rows are added in the order the server returned them, one record each, so a Codigo
			// that appears twice becomes two records.
			foreach (DataRow linhaDoctoEntradaOutros in dsDoctoEntradaOutros.Tables["Result"].Rows)
			{
				// Novo registro
				brabevexParameterFormDoctoEntradaOutros.NewHandler(null, null);

				// Apresenta o Tipo de Documento
				PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(brabevexParameterFormDoctoEntradaOutros, "TipoDocumento", linhaDoctoEntradaOutros["Codigo"]);
			}
			// Closed even when the table had no rows, as in the first block.
			brabevexParameterFormDoctoEntradaOutros.CloseHandler(null, null);

			// Chama Grid
			this.componDgDoctoEntradaOutros.FillHandler(true, ref hasModifiedDoctoEntradaPropria);

			// Preenchendo o DoctoSaidaPropria 

			DataSet dsDoctoSaidaPropria = new DataSet();
			StringReader stringDoctoSaidaPropria;

			// Table 3 feeds the own-establishment exit grid on the second tab.
			stringDoctoSaidaPropria = new StringReader(PreencheTabelasTipoDocEstoque(3));

			dsDoctoSaidaPropria.ReadXml(stringDoctoSaidaPropria, System.Data.XmlReadMode.ReadSchema);
			DataTable dataTableDoctoSaidaPropria = dsDoctoSaidaPropria.Tables["Result"];

			BrabevexParameterForm brabevexParameterFormDoctoSaidaPropria;
			brabevexParameterFormDoctoSaidaPropria = this.componDgDoctoSaidaPropria.GetExpandParameterForm().FormCompon;

			// Same per-row loop, now into the exit grid's parameter form.
			foreach (DataRow linhaDoctoSaidaPropria in dsDoctoSaidaPropria.Tables["Result"].Rows)
			{
				// Novo registro
				brabevexParameterFormDoctoSaidaPropria.NewHandler(null, null);

				// Apresenta o Tipo de Documento
				PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(brabevexParameterFormDoctoSaidaPropria, "TipoDocumento", linhaDoctoSaidaPropria["Codigo"]);
			}
			brabevexParameterFormDoctoSaidaPropria.CloseHandler(null, null);

			// Chama Grid
			this.componDgDoctoSaidaPropria.FillHandler(true, ref hasModifiedDoctoEntradaPropria);

			// Preenchendo o DoctoSaidaOutros 

			DataSet dsDoctoSaidaOutros = new DataSet();
			StringReader stringDoctoSaidaOutros;

			// Table 4 feeds the other-establishment exit grid, the last of the four.
			stringDoctoSaidaOutros = new StringReader(PreencheTabelasTipoDocEstoque(4));

			dsDoctoSaidaOutros.ReadXml(stringDoctoSaidaOutros, System.Data.XmlReadMode.ReadSchema);
			DataTable dataTableDoctoSaidaOutros = dsDoctoSaidaOutros.Tables["Result"];

			BrabevexParameterForm brabevexParameterFormDoctoSaidaOutros;
			brabevexParameterFormDoctoSaidaOutros = this.componDgDoctoSaidaOutros.GetExpandParameterForm().FormCompon;

			foreach (DataRow linhaDoctoSaidaOutros in dsDoctoSaidaOutros.Tables["Result"].Rows)
			{
				// Novo registro
				brabevexParameterFormDoctoSaidaOutros.NewHandler(null, null);

				// Apresenta o Tipo de Documento
				PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(brabevexParameterFormDoctoSaidaOutros, "TipoDocumento", linhaDoctoSaidaOutros["Codigo"]);
			}
			// Closing commits the added records before the final grid refresh.
			brabevexParameterFormDoctoSaidaOutros.CloseHandler(null, null);

			// Chama Grid
			this.componDgDoctoSaidaOutros.FillHandler(true, ref hasModifiedDoctoEntradaPropria);

			#endregion Preenchimento Grids
		}

		#endregion Brabevex PreAction Method

		#region Brabevex Private Methods

		/// <summary>
		/// Atualiza os objetos propagando mudanças a outros objetos.
		/// </summary>
		public virtual void RefreshObjects()
		{
			// Only forwards to the form component. No state held by this class is touched.
			componBrabevexFrm.RefreshObjects();
		}

		#endregion Brabevex Private Methods

		#region Propriedades Brabevex
		/// <summary>
		/// Form component
		/// </summary>
		public BrabevexReportForm FormCompon
		{
			// Returns the field as it stands, which is null once Dispose() has run.
			get
			{
				return componBrabevexFrm;
			}
		}

		/// <summary>
		/// Application Thread
		/// </summary>
		public Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			// Hides the base Thread with a typed version. InitializeComponent, the validating
			// handlers and the Pesquisar methods all read it.
			get
			{
				// Returns null if the base thread is not a BrabevexThreadContext.
				return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
			}
		}
		
		/// <summary>
		/// Resource manager for this form type, created when the instance is built.
		/// </summary>
		public ResourceManager Resources { get { return resources; } }
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptControleProducaoEstoque));

		#endregion

		#region Brabevex Handlers

		#region Handler Form Report

		#region brabevexButton_Event_Handler: Form

		public void btnAlmoxarifado_Click(object sender, System.EventArgs e)
		{
		}
		public void btnGrupo_Click(object sender, System.EventArgs e)
		{
		}
		public void btnMaterial_Click(object sender, System.EventArgs e)
		{
		}

		#endregion

		#region brabevexLinkLabel_Event_Handler: Form

		#region LinkLabelLinkClicked

		public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}
		public void btnBrabevexPrint_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}
		public void btnBrabevexRptSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}
		public void btnBrabevexVisualize_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}

		#endregion

		#endregion

		#region brabevexForm_Event_Handler: Form

		/// <summary>
		/// Close sequence for the form component, registered as its CloseHandler in
		/// ConfigureComponentHandler.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			try
			{
			//
			// PRE EVENT CLOSE FORM 
			//
			System.Windows.Forms.DialogResult dialogResult;
			// Both out values are set by ClosePre and passed unchanged to Close.
			bool closeForm;
			// ClosePre decides both the dialog result and whether closing goes ahead. Close and
			// ClosePos act on those two values.
			componBrabevexFrm.ClosePre(out dialogResult, out closeForm);
			
			//
			// CLOSE EVENT FORM
			//
			componBrabevexFrm.Close(dialogResult, closeForm);
			
			//
			// POS EVENT CLOSE FORM 
			//

				componBrabevexFrm.ClosePos();	
			}
			catch (Exception exc)
			{
				// An exception already recorded on the thread (Number not 0) is kept as is. Only
				// an unrecorded one is raised as BrabevexCl 36 with this message. The first error is
				// what the user sees.
				if (((BrabevexThreadContext)this.Thread).Exception.Number == 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				// Shown whether the exception was just raised here or had been recorded earlier.
				Thread.Presentation.ShowException();
			}
		}
		
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
		}
		#endregion		

		#region brabevexTextBox_Event_Handler: Form

		#region Almoxarifado

		#region GotFocusHandler

		public void cpoAlmoxarifado_GotFocus(object sender, System.EventArgs e)
		{
			// Every GotFocus handler in this class forwards sender and args unchanged to its
			// component.
			componAlmoxarifado.GotFocus(sender,e);
		}

		#endregion
		#region ValidatingHandler

		/// <summary>
		/// Warehouse validation rewrites the text box before validating, so after leaving the field
		/// the user sees the rebuilt key.
		/// </summary>
		public void cpoAlmoxarifado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Any exception inside lands in the catch and cancels the event. That includes a
			// failed cast of the session CustomValue to Hashtable, or of EmpresaCorrente to
			// String.
			try
			{
				// An empty warehouse skips the key handling and is validated as empty, since the
				// field is optional.
				if (!this.cpoAlmoxarifado.Text.Equals(""))
				{
					// Any company prefix already typed is stripped first, so the key is rebuilt
					// exactly once rather than prefixed twice.
					this.cpoAlmoxarifado.Text = PelsaZa.OfficeManager.ControleCl.Utilidades.RemoverPrefixoChave((String)((System.Collections.Hashtable)((Brabevex.Context.BrabevexSessionContext)this.Thread.Session).CustomValue)["EmpresaCorrente"], this.cpoAlmoxarifado.Text);
					// Text with a reserved character is left unprefixed and passed to Validate as
					// typed.
					if (!PelsaZa.OfficeManager.ControleCl.Utilidades.CaractereReservado(this.cpoAlmoxarifado.Text))
					{
						// MontarChave runs on the text already stripped above, with
						// EmpresaCorrente read again from the session.
						this.cpoAlmoxarifado.Text = PelsaZa.OfficeManager.ControleCl.Utilidades.MontarChave((String)((System.Collections.Hashtable)((Brabevex.Context.BrabevexSessionContext)this.Thread.Session).CustomValue)["EmpresaCorrente"], this.cpoAlmoxarifado.Text);
					}
				}
				// Also reached for empty text, which Validate then receives as an empty string.
				componAlmoxarifado.Validate(this.cpoAlmoxarifado.Text);
			}
			catch 
			{
				// A failed validation cancels the event, so focus stays on the field until the
				// value is fixed or cleared.
				e.Cancel = true;
				return;
			}
		}

		#endregion

		#endregion

		#region Material

		#region GotFocusHandler

		public void cpoMaterial_GotFocus(object sender, System.EventArgs e)
		{
			componMaterial.GotFocus(sender,e);
		}

		#endregion
		#region ValidatingHandler

		/// <summary>
		/// Material text is validated exactly as typed, with no company prefix handling.
		/// </summary>
		public void cpoMaterial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componMaterial.Validate(this.cpoMaterial.Text);
			}
			catch 
			{
				e.Cancel = true;
				return;
			}
		}

		#endregion

		#endregion

		#region Grupo

		#region GotFocusHandler

		public void cpoGrupo_GotFocus(object sender, System.EventArgs e)
		{
			componGrupo.GotFocus(sender,e);
		}

		#endregion
		#region ValidatingHandler

		/// <summary>
		/// Group validation also passes the raw text. A failure keeps focus in cpoGrupo.
		/// </summary>
		public void cpoGrupo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componGrupo.Validate(this.cpoGrupo.Text);
			}
			catch 
			{
				e.Cancel = true;
				return;
			}
		}

		#endregion

		#endregion

		#region DataInicio

		#region DValueHandler

		/// <summary>
		/// Default start date is one month before today, as a short date in the current culture.
		/// AddMonths clamps the day: on 31 March it gives 28 or 29 February.
		/// </summary>
		private object cpoDataInicio_GetDValue()
		{
			DateTime data;
			string str_data;
			
			// DateTime.Now is the local clock, not UTC.
			data = System.DateTime.Now;
			data = data.AddMonths(-1);
			
			// ToShortDateString uses the current culture's short date pattern, so the text differs
			// between machines with different regional settings.
			str_data = data.ToShortDateString();

			return str_data;
		}

		#endregion
		#region GotFocusHandler

		public void cpoDataInicio_GotFocus(object sender, System.EventArgs e)
		{
			componDataInicio.GotFocus(sender,e);
		}

		#endregion
		#region ValidatingHandler

		/// <summary>
		/// Validates the start date alone. The end date has its own handler.
		/// </summary>
		public void cpoDataInicio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataInicio.Validate(this.cpoDataInicio.Text);
			}
			catch 
			{
				e.Cancel = true;
				return;
			}
		}

		#endregion

		#endregion

		#region DataFim

		#region DValueHandler

		/// <summary>
		/// Default end date is today. Together with the start default, this covers the last month.
		/// </summary>
		private object cpoDataFim_GetDValue()
		{
			// Convert.ToString on a string returns that same string, so the result is today's
			// short date.
			return Convert.ToString(System.DateTime.Now.ToShortDateString());
		}

		#endregion
		#region GotFocusHandler

		public void cpoDataFim_GotFocus(object sender, System.EventArgs e)
		{
			componDataFim.GotFocus(sender,e);
		}

		#endregion
		#region ValidatingHandler

		public void cpoDataFim_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataFim.Validate(this.cpoDataFim.Text);
			}
			catch 
			{
				e.Cancel = true;
				return;
			}
		}

		#endregion

		#endregion

		#region Pagina

		#region DValueHandler

		/// <summary>
		/// Starting page defaults to the first page. The field's provider allows up to 3 digits.
		/// </summary>
		private object cpoPagina_GetDValue()
		{
			// Returned as a string, like the other defaults in this class.
			return "1";
		}

		#endregion
		#region GotFocusHandler

		public void cpoPagina_GotFocus(object sender, System.EventArgs e)
		{
			componPagina.GotFocus(sender,e);
		}

		#endregion
		#region ValidatingHandler

		public void cpoPagina_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componPagina.Validate(this.cpoPagina.Text);
			}
			catch 
			{
				e.Cancel = true;
				return;
			}
		}

		#endregion

		#endregion

		#endregion

		#region brabevexUserControl_Event_Handler: Form

		#region DoctoEntradaPropria: Grid

		#region ExpandHandler

		/// <summary>
		/// Runs ExpandObjectPre, ExpandObject and ExpandObjectPos in that order. A throw in an
		/// earlier step skips the later ones.
		/// </summary>
		public void dgDoctoEntradaPropria_Expand_Click(object sender, System.EventArgs e)
		{
			// The wait cursor is reset in finally, so an expand that throws does not leave it
			// showing.
			System.Windows.Forms.Cursor.Current  = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				// 
				// PRE EVENT EXPAND EVENT 
				// 
                
				this.componDgDoctoEntradaPropria.ExpandObjectPre();

				// 
				// EXPAND EVENT 
				// 
                
				this.componDgDoctoEntradaPropria.ExpandObject();

				// 
				// POS EVENT EXPAND EVENT 
				// 
                
				this.componDgDoctoEntradaPropria.ExpandObjectPos();
 
			}
			catch (Exception exc)
			{if (((BrabevexThreadContext)this.Thread).Exception.Number == 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				// Same error path as the close handler: raise only if nothing is recorded yet,
				// then show.
				Thread.Presentation.ShowException();
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		#endregion
		#region FillHandler

		/// <summary> Fill
		///
		/// Atualiza o grid DoctoEntradaPropria apresentando os dados da componDoctoEntradaPropria.
		/// 
		/// </summary>
		public void dgDoctoEntradaPropria_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			// Called by the grid component, and also directly, with refreshing true, from Prepare
			// and MontarResultadoPesquisa.
			try
			{
				//
				// PRE FILL GRID 
				//

				System.Drawing.Color normalRowColor;
				// FillPre supplies the normal row colour that Fill takes, so Fill cannot be called
				// before it.
				this.componDgDoctoEntradaPropria.FillPre(refreshing, out normalRowColor);
			
				//
				// FILL GRID 
				//	

				this.componDgDoctoEntradaPropria.Fill(refreshing, normalRowColor, ref hasModifiedRows);

				//
				// POS FILL GRID 
				//
				
				this.componDgDoctoEntradaPropria.FillPos(refreshing);
			}
			catch (Exception exc)
			{if (((BrabevexThreadContext)this.Thread).Exception.Number == 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#region MountColumnsHandler

		/// <summary> MountColumns
		///
		/// Acerta propriedades visuais das colunas que fazem parte do Grid: Largura, título, alinhamento, imagem da coluna, etc...
		///  
		/// </summary>
		public void dgDoctoEntradaPropria_MountColumns(ref bool hasAppCols)
		{	
			// hasAppCols is passed by ref into MountColumns, so its final value is whatever that
			// call leaves.
			try
			{
				//
				// PRE MOUNT COLUMNS 
				//
				this.componDgDoctoEntradaPropria.MountColumnsPre();
                
				//
				// MOUNT COLUMNS 
				//
				this.componDgDoctoEntradaPropria.MountColumns(ref hasAppCols);
                            
				//
				// POS MOUNT COLUMNS 
				//
				this.componDgDoctoEntradaPropria.MountColumnsPos();
			}
			catch (Exception exc)
			{
				if (((BrabevexThreadContext)this.Thread).Exception.Number == 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#region MountRowHandler

		/// <summary> MountRow
		///
		/// Formata uma determinada linha do Grid, conforme o estado da linha (adicionada, modificada, excluída...). 
		///  
		/// </summary>
		public System.Windows.Forms.ListViewItem dgDoctoEntradaPropria_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
		{
			// Stays null if mounting fails. The grid then receives null for this row after the
			// error is shown.
			System.Windows.Forms.ListViewItem row = null;
			try
			{
				//
				// PRE MOUNT ROW 
				//
                
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE dgDoctoEntradaPropriaEventType;
				BrabevexHashTable dgDoctoEntradaPropriaCalcValues;
				// MountRowPre produces the event type and calculated values that MountRow consumes
				// for this row, and it may update modified.
				this.componDgDoctoEntradaPropria.MountRowPre(objRow, out dgDoctoEntradaPropriaEventType, out dgDoctoEntradaPropriaCalcValues, ref modified);

				//
				// MOUNT ROW 
				//
                
				row = this.componDgDoctoEntradaPropria.MountRow(objRow, dgDoctoEntradaPropriaEventType, dgDoctoEntradaPropriaCalcValues, rowIndex);

				//
				// POS MOUNT ROW 
				//
                
				this.componDgDoctoEntradaPropria.MountRowPos(row);

			}
			catch ( Exception exc)
			{
				if (((BrabevexThreadContext)this.Thread).Exception.Number == 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
			}
			// Null when any of the three steps threw.
			return row;
		}
		#endregion
		#region NewHandler

		/// <summary>
		/// Runs the shared browser flow for this grid, with no Pre or Pos step around it.
		/// </summary>
		public void dgDoctoEntradaPropria_New_Click(object sender, System.EventArgs e)
		{
			// New on this grid runs the browser and appends what the user picks, instead of
			// opening an empty record.
			PesquisarEntradasPropria();
		}

		#endregion
		#region UndoHandler

		public void dgDoctoEntradaPropria_Undo_Click(object sender, System.EventArgs e)
		{
			try
			{
				//
				// PRE EVENT UNDO EVENT 
				//
                
				this.componDgDoctoEntradaPropria.UndoObjectEventPre();

				//
				// UNDO EVENT 
				//               

				int eventResult = this.componDgDoctoEntradaPropria.UndoObjectEvent();

				//
				// POS EVENT UNDO EVENT 
				//
                
				this.componDgDoctoEntradaPropria.UndoObjectEventPos(eventResult);
			}
			catch (Exception exc)
			{
				if (((BrabevexThreadContext)this.Thread).Exception.Number == 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
			}
		}

		#endregion

		#endregion

		#region DoctoEntradaOutros: Grid

		#region ExpandHandler

		/// <summary>
		/// Same expand sequence, on the other-establishment entry grid.
		/// </summary>
		public void dgDoctoEntradaOutros_Expand_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Cursor.Current  = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				// 
				// PRE EVENT EXPAND EVENT 
				// 
                
				this.componDgDoctoEntradaOutros.ExpandObjectPre();

				// 
				// EXPAND EVENT 
				// 
                
				this.componDgDoctoEntradaOutros.ExpandObject();

				// 
				// POS EVENT EXPAND EVENT 
				// 
                
				this.componDgDoctoEntradaOutros.ExpandObjectPos();
 
			}
			catch (Exception exc)
			{if (((BrabevexThreadContext)this.Thread).Exception.Number == 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		#endregion
		#region FillHandler

		/// <summary> Fill
		///
		/// Atualiza o grid DoctoEntradaOutros apresentando os dados da componDoctoEntradaOutros.
		/// 
		/// </summary>
		public void dgDoctoEntradaOutros_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			// Fill for the other-establishment entry grid. Prepare calls it with the flag left by
			// the first grid's fill.
			try
			{
				//
				// PRE FILL GRID 
				//

				System.Drawing.Color normalRowColor;
				this.componDgDoctoEntradaOutros.FillPre(refreshing, out normalRowColor);
			
				//
				// FILL GRID 
				//	

				this.componDgDoctoEntradaOutros.Fill(refreshing, normalRowColor, ref hasModifiedRows);

				//
				// POS FILL GRID 
				//
				
				this.componDgDoctoEntradaOutros.FillPos(refreshing);
			}
			catch (Exception exc)
			{if (((BrabevexThreadContext)this.Thread).Exception.Number == 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#region MountColumnsHandler

		/// <summary> MountColumns
		///
		/// Acerta propriedades visuais das colunas que fazem parte do Grid: Largura, título, alinhamento, imagem da coluna, etc...
		///  
		/// </summary>
		public void dgDoctoEntradaOutros_MountColumns(ref bool hasAppCols)
		{	
			try
			{
				//
				// PRE MOUNT COLUMNS 
				//
				this.componDgDoctoEntradaOutros.MountColumnsPre();
                
				//
				// MOUNT COLUMNS 
				//
				this.componDgDoctoEntradaOutros.MountColumns(ref hasAppCols);
                            
				//
				// POS MOUNT COLUMNS 
				//
				this.componDgDoctoEntradaOutros.MountColumnsPos();
			}
			catch (Exception exc)
			{
				if (((BrabevexThreadContext)this.Thread).Exception.Number == 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#region MountRowHandler

		/// <summary> MountRow
		///
		/// Formata uma determinada linha do Grid, conforme o estado da linha (adicionada, modificada, excluída...). 
		///  
		/// </summary>
		public System.Windows.Forms.ListViewItem dgDoctoEntradaOutros_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
		{
			// Null if any mounting step fails.
			System.Windows.Forms.ListViewItem row = null;
			try
			{
				//
				// PRE MOUNT ROW 
				//
                
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE dgDoctoEntradaOutrosEventType;
				BrabevexHashTable dgDoctoEntradaOutrosCalcValues;
				this.componDgDoctoEntradaOutros.MountRowPre(objRow, out dgDoctoEntradaOutrosEventType, out dgDoctoEntradaOutrosCalcValues, ref modified);

				//
				// MOUNT ROW 
				//
                
				row = this.componDgDoctoEntradaOutros.MountRow(objRow, dgDoctoEntradaOutrosEventType, dgDoctoEntradaOutrosCalcValues, rowIndex);

				//
				// POS MOUNT ROW 
				//
                
				this.componDgDoctoEntradaOutros.MountRowPos(row);

			}
			catch ( Exception exc)
			{
				if (((BrabevexThreadContext)this.Thread).Exception.Number == 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
			}
			return row;
		}
		#endregion
		#region NewHandler

		/// <summary>
		/// Opens the browser and appends the selection to componDgDoctoEntradaOutros.
		/// </summary>
		public void dgDoctoEntradaOutros_New_Click(object sender, System.EventArgs e)
		{
			PesquisarEntradasOutros();
		}

		#endregion
		#region UndoHandler

		public void dgDoctoEntradaOutros_Undo_Click(object sender, System.EventArgs e)
		{
			// Undo sequence for the other-establishment entry grid, with the same three steps.
			try
			{
				//
				// PRE EVENT UNDO EVENT 
				//
                
				this.componDgDoctoEntradaOutros.UndoObjectEventPre();

				//
				// UNDO EVENT 
				//               

				int eventResult = this.componDgDoctoEntradaOutros.UndoObjectEvent();

				//
				// POS EVENT UNDO EVENT 
				//
                
				this.componDgDoctoEntradaOutros.UndoObjectEventPos(eventResult);
			}
			catch (Exception exc)
			{
				if (((BrabevexThreadContext)this.Thread).Exception.Number == 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
			}
		}

		#endregion

		#endregion

		#region ImprimirValoresTotaisESIPI

		#region DValueHandler

		/// <summary>
		/// Checkbox defaults reach Brabevex as the strings "true" and "false", not as bool values.
		/// </summary>
		private object cpoImprimirValoresTotaisESIPI_GetDValue()
		{
			// Defaults to checked, matching the flag's caption about printing the entry, exit and
			// IPI totals.
			return Convert.ToString("true");
		}

		#endregion
		#region GotFocusHandler

		public void cpoImprimirValoresTotaisESIPI_GotFocus(object sender, System.EventArgs e)
		{
			componImprimirValoresTotaisESIPI.GotFocus(sender,e);
		}

		#endregion
		#region ValidatingHandler

		public void cpoImprimirValoresTotaisESIPI_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Validated with the CheckBox's bool, unlike the string default above.
				componImprimirValoresTotaisESIPI.Validate(this.cpoImprimirValoresTotaisESIPI.Checked);
			}
			catch 
			{
				e.Cancel = true;
				return;
			}
		}

		#endregion

		#endregion

		#region ConsiderarCustoMedio

		#region DValueHandler

		private object cpoConsiderarCustoMedio_GetDValue()
		{
			// Average cost is off by default.
			return Convert.ToString("false");
		}

		#endregion
		#region GotFocusHandler

		public void cpoConsiderarCustoMedio_GotFocus(object sender, System.EventArgs e)
		{
			componConsiderarCustoMedio.GotFocus(sender,e);
		}

		#endregion
		#region ValidatingHandler

		public void cpoConsiderarCustoMedio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componConsiderarCustoMedio.Validate(this.cpoConsiderarCustoMedio.Checked);
			}
			catch 
			{
				e.Cancel = true;
				return;
			}
		}

		#endregion

		#endregion

		#region DoctoSaidaPropria: Grid

		#region ExpandHandler

		/// <summary>
		/// Expand sequence for the own-establishment exit grid.
		/// </summary>
		public void dgDoctoSaidaPropria_Expand_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Cursor.Current  = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				// 
				// PRE EVENT EXPAND EVENT 
				// 
                
				this.componDgDoctoSaidaPropria.ExpandObjectPre();

				// 
				// EXPAND EVENT 
				// 
                
				this.componDgDoctoSaidaPropria.ExpandObject();

				// 
				// POS EVENT EXPAND EVENT 
				// 
                
				this.componDgDoctoSaidaPropria.ExpandObjectPos();
 
			}
			catch (Exception exc)
			{if (((BrabevexThreadContext)this.Thread).Exception.Number == 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		#endregion
		#region FillHandler

		/// <summary> Fill
		///
		/// Atualiza o grid DoctoSaidaPropria apresentando os dados da componDoctoSaidaPropria.
		/// 
		/// </summary>
		public void dgDoctoSaidaPropria_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			// Fill for the own-establishment exit grid, reached from Prepare with the shared flag.
			try
			{
				//
				// PRE FILL GRID 
				//

				System.Drawing.Color normalRowColor;
				this.componDgDoctoSaidaPropria.FillPre(refreshing, out normalRowColor);
			
				//
				// FILL GRID 
				//	

				this.componDgDoctoSaidaPropria.Fill(refreshing, normalRowColor, ref hasModifiedRows);

				//
				// POS FILL GRID 
				//
				
				this.componDgDoctoSaidaPropria.FillPos(refreshing);
			}
			catch (Exception exc)
			{if (((BrabevexThreadContext)this.Thread).Exception.Number == 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#region MountColumnsHandler

		/// <summary> MountColumns
		///
		/// Acerta propriedades visuais das colunas que fazem parte do Grid: Largura, título, alinhamento, imagem da coluna, etc...
		///  
		/// </summary>
		public void dgDoctoSaidaPropria_MountColumns(ref bool hasAppCols)
		{	
			try
			{
				//
				// PRE MOUNT COLUMNS 
				//
				this.componDgDoctoSaidaPropria.MountColumnsPre();
                
				//
				// MOUNT COLUMNS 
				//
				this.componDgDoctoSaidaPropria.MountColumns(ref hasAppCols);
                            
				//
				// POS MOUNT COLUMNS 
				//
				this.componDgDoctoSaidaPropria.MountColumnsPos();
			}
			catch (Exception exc)
			{
				if (((BrabevexThreadContext)this.Thread).Exception.Number == 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#region MountRowHandler

		/// <summary> MountRow
		///
		/// Formata uma determinada linha do Grid, conforme o estado da linha (adicionada, modificada, excluída...). 
		///  
		/// </summary>
		public System.Windows.Forms.ListViewItem dgDoctoSaidaPropria_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
		{
			System.Windows.Forms.ListViewItem row = null;
			try
			{
				//
				// PRE MOUNT ROW 
				//
                
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE dgDoctoSaidaPropriaEventType;
				BrabevexHashTable dgDoctoSaidaPropriaCalcValues;
				this.componDgDoctoSaidaPropria.MountRowPre(objRow, out dgDoctoSaidaPropriaEventType, out dgDoctoSaidaPropriaCalcValues, ref modified);

				//
				// MOUNT ROW 
				//
                
				row = this.componDgDoctoSaidaPropria.MountRow(objRow, dgDoctoSaidaPropriaEventType, dgDoctoSaidaPropriaCalcValues, rowIndex);

				//
				// POS MOUNT ROW 
				//
                
				this.componDgDoctoSaidaPropria.MountRowPos(row);

			}
			catch ( Exception exc)
			{
				if (((BrabevexThreadContext)this.Thread).Exception.Number == 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
			}
			return row;
		}
		#endregion
		#region NewHandler

		/// <summary>
		/// Browser flow that appends to componDgDoctoSaidaPropria.
		/// </summary>
		public void dgDoctoSaidaPropria_New_Click(object sender, System.EventArgs e)
		{
			PesquisarSaidaPropria();
		}

		#endregion
		#region UndoHandler

		public void dgDoctoSaidaPropria_Undo_Click(object sender, System.EventArgs e)
		{
			try
			{
				//
				// PRE EVENT UNDO EVENT 
				//
                
				this.componDgDoctoSaidaPropria.UndoObjectEventPre();

				//
				// UNDO EVENT 
				//               

				int eventResult = this.componDgDoctoSaidaPropria.UndoObjectEvent();

				//
				// POS EVENT UNDO EVENT 
				//
                
				this.componDgDoctoSaidaPropria.UndoObjectEventPos(eventResult);
			}
			catch (Exception exc)
			{
				if (((BrabevexThreadContext)this.Thread).Exception.Number == 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
			}
		}

		#endregion

		#endregion

		#region DoctoSaidaOutros: Grid

		#region ExpandHandler

		/// <summary>
		/// Expand sequence for the other-establishment exit grid.
		/// </summary>
		public void dgDoctoSaidaOutros_Expand_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Cursor.Current  = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				// 
				// PRE EVENT EXPAND EVENT 
				// 
                
				this.componDgDoctoSaidaOutros.ExpandObjectPre();

				// 
				// EXPAND EVENT 
				// 
                
				this.componDgDoctoSaidaOutros.ExpandObject();

				// 
				// POS EVENT EXPAND EVENT 
				// 
                
				this.componDgDoctoSaidaOutros.ExpandObjectPos();
 
			}
			catch (Exception exc)
			{if (((BrabevexThreadContext)this.Thread).Exception.Number == 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		#endregion
		#region FillHandler

		/// <summary> Fill
		///
		/// Atualiza o grid DoctoSaidaOutros apresentando os dados da componDoctoSaidaOutros.
		/// 
		/// </summary>
		public void dgDoctoSaidaOutros_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			// Fill for the other-establishment exit grid, the last one Prepare refreshes.
			try
			{
				//
				// PRE FILL GRID 
				//

				System.Drawing.Color normalRowColor;
				this.componDgDoctoSaidaOutros.FillPre(refreshing, out normalRowColor);
			
				//
				// FILL GRID 
				//	

				this.componDgDoctoSaidaOutros.Fill(refreshing, normalRowColor, ref hasModifiedRows);

				//
				// POS FILL GRID 
				//
				
				this.componDgDoctoSaidaOutros.FillPos(refreshing);
			}
			catch (Exception exc)
			{if (((BrabevexThreadContext)this.Thread).Exception.Number == 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#region MountColumnsHandler

		/// <summary> MountColumns
		///
		/// Acerta propriedades visuais das colunas que fazem parte do Grid: Largura, título, alinhamento, imagem da coluna, etc...
		///  
		/// </summary>
		public void dgDoctoSaidaOutros_MountColumns(ref bool hasAppCols)
		{	
			try
			{
				//
				// PRE MOUNT COLUMNS 
				//
				this.componDgDoctoSaidaOutros.MountColumnsPre();
                
				//
				// MOUNT COLUMNS 
				//
				this.componDgDoctoSaidaOutros.MountColumns(ref hasAppCols);
                            
				//
				// POS MOUNT COLUMNS 
				//
				this.componDgDoctoSaidaOutros.MountColumnsPos();
			}
			catch (Exception exc)
			{
				if (((BrabevexThreadContext)this.Thread).Exception.Number == 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#region MountRowHandler

		/// <summary> MountRow
		///
		/// Formata uma determinada linha do Grid, conforme o estado da linha (adicionada, modificada, excluída...). 
		///  
		/// </summary>
		public System.Windows.Forms.ListViewItem dgDoctoSaidaOutros_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
		{
			System.Windows.Forms.ListViewItem row = null;
			try
			{
				//
				// PRE MOUNT ROW 
				//
                
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE dgDoctoSaidaOutrosEventType;
				BrabevexHashTable dgDoctoSaidaOutrosCalcValues;
				this.componDgDoctoSaidaOutros.MountRowPre(objRow, out dgDoctoSaidaOutrosEventType, out dgDoctoSaidaOutrosCalcValues, ref modified);

				//
				// MOUNT ROW 
				//
                
				row = this.componDgDoctoSaidaOutros.MountRow(objRow, dgDoctoSaidaOutrosEventType, dgDoctoSaidaOutrosCalcValues, rowIndex);

				//
				// POS MOUNT ROW 
				//
                
				this.componDgDoctoSaidaOutros.MountRowPos(row);

			}
			catch ( Exception exc)
			{
				if (((BrabevexThreadContext)this.Thread).Exception.Number == 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
			}
			return row;
		}
		#endregion
		#region NewHandler

		/// <summary>
		/// Browser flow that appends to componDgDoctoSaidaOutros.
		/// </summary>
		public void dgDoctoSaidaOutros_New_Click(object sender, System.EventArgs e)
		{
			PesquisarSaidaOutros();
		}

		#endregion
		#region UndoHandler

		public void dgDoctoSaidaOutros_Undo_Click(object sender, System.EventArgs e)
		{
			try
			{
				//
				// PRE EVENT UNDO EVENT 
				//
                
				this.componDgDoctoSaidaOutros.UndoObjectEventPre();

				//
				// UNDO EVENT 
				//               

				int eventResult = this.componDgDoctoSaidaOutros.UndoObjectEvent();

				//
				// POS EVENT UNDO EVENT 
				//
                
				this.componDgDoctoSaidaOutros.UndoObjectEventPos(eventResult);
			}
			catch (Exception exc)
			{
				if (((BrabevexThreadContext)this.Thread).Exception.Number == 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
			}
		}

		#endregion

		#endregion

		#region NaoMostrarObservacoes

		#region DValueHandler

		private object cpoNaoMostrarObservacoes_GetDValue()
		{
			// Notes are hidden by default.
			return Convert.ToString("true");
		}

		#endregion
		#region GotFocusHandler

		public void cpoNaoMostrarObservacoes_GotFocus(object sender, System.EventArgs e)
		{
			componNaoMostrarObservacoes.GotFocus(sender,e);
		}

		#endregion
		#region ValidatingHandler

		public void cpoNaoMostrarObservacoes_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Validated with the CheckBox's bool.
				componNaoMostrarObservacoes.Validate(this.cpoNaoMostrarObservacoes.Checked);
			}
			catch 
			{
				e.Cancel = true;
				return;
			}
		}

		#endregion

		#endregion

		#endregion

		#region brabevexForm_Event_Handler: Brabevex Events

		#region FillHandler

		/// <summary>
		/// FillObject
		///
		/// Atualiza os Atomic Controls apresentando os dados do Componente Brabevex RptControleProducaoEstoque
		/// </summary> 
		public void brabevexObject_Fill(bool refreshing)
		{
			// Form-level fill, registered as componBrabevexFrm's FillHandler. refreshing is passed
			// to each of the three calls.
			try
			{
				//
				// PRE FILL OBJECT 
				//
				componBrabevexFrm.FillObjectPre(refreshing);
			
				//
				// FILL OBJECT 
				//	
				componBrabevexFrm.FillObject(refreshing);
			
				//
				// POS FILL OBJECT 
				//
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception exc)
			{
				if (((BrabevexThreadContext)this.Thread).Exception.Number == 0)
					((BrabevexThreadContext)this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
			}
		}
		#endregion

		#endregion

		#endregion

		/// <summary>
		/// Chama a rotina RTPreencheTabelasTipoDocEstoque.
		/// </summary>
		private string PreencheTabelasTipoDocEstoque(Int16 Tabela)
		{
			// Builds a one-entry parameter set with the table number and runs the server
			// operation. The returned value is read as a string, before the parameter objects are
			// released.
			BrabevexHashTable parsHashTable = new BrabevexHashTable(1);
			// Tabela is the only parameter. Prepare passes 1 to 4 to choose which grid's types
			// come back.
			parsHashTable["Tabela"] = Tabela;

			// MountParametersSet turns the hashtable into the DataSet that ProcessOperation takes.
			DataSet parsDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parsHashTable);

			// The server operation is named by this string, so it must match the server name
			// exactly.
			DataSet resultDataSet = this.componBrabevexFrm.ProcessOperation("PreencheTabelasTipoDocEstoque1343", parsDataSet);
			// Convert.ToString turns a null returned value into an empty string, which Prepare's
			// ReadXml then cannot read.
			string result = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(resultDataSet));
			parsHashTable.Dispose();
			parsHashTable = null;
			parsDataSet.Dispose();
			parsDataSet = null;

			return result;
		}
	
		/// <summary>
		/// Chama os Browser TipoDocEstoque - DoctoEntradaOutros
		/// </summary>
		private void PesquisarEntradasOutros()
		{
			// AdPars is cleared before the browser opens. After it returns, only this call's
			// selection is read, never one left over from an earlier search.
			this.FormCompon.ActivationInfo.AdPars = null;
			// The browser gets the form component and this form's thread. MontarResultadoPesquisa
			// then reads its selection from ActivationInfo.AdPars.
			Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm.CallActionForm(new Brabevex.Reflection.BrabevexProviderInfo("", "ActSelecaoTipoDocEstoque", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "ActSelecaoTipoDocEstoque", "", "Pesquisar Tipo Documento Estoque"), null, this.componBrabevexFrm, this.Thread);

			// The selection is appended to the other-establishment entry grid through its
			// TipoDocumento field.
			this.MontarResultadoPesquisa(this.componDgDoctoEntradaOutros, "TipoDocumento");
		}

		/// <summary>
		/// Chama os Browser TipoDocEstoque - DoctoEntradaPropria
		/// </summary>
		private void PesquisarEntradasPropria()
		{
			// Cleared first, for the same reason as in PesquisarEntradasOutros.
			this.FormCompon.ActivationInfo.AdPars = null;
			Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm.CallActionForm(new Brabevex.Reflection.BrabevexProviderInfo("", "ActSelecaoTipoDocEstoque", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "ActSelecaoTipoDocEstoque", "", "Pesquisar Tipo Documento Estoque"), null, this.componBrabevexFrm, this.Thread);

			// Appends the selection to the own-establishment entry grid.
			this.MontarResultadoPesquisa(this.componDgDoctoEntradaPropria, "TipoDocumento");
		}

		/// <summary>
		/// Chama os Browser TipoDocEstoque - DoctoSaidaPropria
		/// </summary>
		private void PesquisarSaidaPropria()
		{
			this.FormCompon.ActivationInfo.AdPars = null;
			Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm.CallActionForm(new Brabevex.Reflection.BrabevexProviderInfo("", "ActSelecaoTipoDocEstoque", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "ActSelecaoTipoDocEstoque", "", "Pesquisar Tipo Documento Estoque"), null, this.componBrabevexFrm, this.Thread);

			// Appends the selection to the own-establishment exit grid.
			this.MontarResultadoPesquisa(this.componDgDoctoSaidaPropria, "TipoDocumento");
		}

		/// <summary>
		/// Chama os Browser TipoDocEstoque - DoctoSaidaOutros
		/// </summary>
		private void PesquisarSaidaOutros()
		{
			this.FormCompon.ActivationInfo.AdPars = null;
			Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm.CallActionForm(new Brabevex.Reflection.BrabevexProviderInfo("", "ActSelecaoTipoDocEstoque", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "ActSelecaoTipoDocEstoque", "", "Pesquisar Tipo Documento Estoque"), null, this.componBrabevexFrm, this.Thread);

			// Appends the selection to the other-establishment exit grid.
			this.MontarResultadoPesquisa(this.componDgDoctoSaidaOutros, "TipoDocumento");
		}

		/// <summary>
		/// Monta os resultados da pesquisa.
		/// </summary>
		private void MontarResultadoPesquisa(BrabevexGrid grid, String nomeCampo)
		{
			// The codes are collected first, so the parameter form is opened only once the
			// selection is known.
			ArrayList list = new ArrayList();
			// Only a result with exactly one table is used. None, or several, is treated as an
			// empty selection.
			DataSet result = this.FormCompon.ActivationInfo.AdPars;
			// For example, one table with three rows gives three codes. A null AdPars, or a
			// DataSet with two tables, gives an empty list.
			if (result != null && result.Tables.Count == 1)
			{
				// Every row of the single table is read through its Codigo column, so that column
				// must exist.
				foreach (DataRow row in result.Tables[0].Rows)
					list.Add(row["Codigo"]);
			}

			BrabevexParameterForm brabevexParameterForm;
			// Same parameter-form route Prepare uses, reached through the grid passed in.
			brabevexParameterForm = grid.GetExpandParameterForm().FormCompon;
			// Each Codigo must be a string, because the loop casts every entry. Selected codes are
			// added after rows already in the grid, and the same code picked twice becomes two
			// rows.
			foreach(string tipoDocEntradaPropria in list)
			{
				// Novo registro
				brabevexParameterForm.NewHandler(null, null);

				// Apresenta o Tipo de Documento
				PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(brabevexParameterForm, nomeCampo, tipoDocEntradaPropria);
			}
			// Closed even when the list is empty.
			brabevexParameterForm.CloseHandler(null, null);

			// Chama Grid
			bool hasModified = true;
			// The refresh also runs when nothing was picked. New and Open are then re-enabled so
			// the grid stays usable after a search.
			grid.FillHandler(true, ref hasModified);
			// Enable runs for New and Open on the grid passed in, whatever the selection was.
			grid.Enable(Brabevex.Event.TELOSOBJECT_EVENT_TYPE.New);
			grid.Enable(Brabevex.Event.TELOSOBJECT_EVENT_TYPE.Open);
		}

		#endregion

		#region PLV



		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are only released on an explicit dispose, never from a finalizer
			// path.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			// The base dispose runs in both paths, whatever disposing is.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the two tab pages and the four footer link labels inside SuspendLayout and
		/// ResumeLayout. It takes button images from Thread.Presentation.ImageList and sets
		/// tooltips and the form caption through the base form's brabevexTip and
		/// lblBrabevexFormLabel.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptControleProducaoEstoque));
			this.components = new System.ComponentModel.Container();
			this.cpoTabs = new System.Windows.Forms.TabControl();
			this.cpoDetalhes = new System.Windows.Forms.TabPage();
			this.lblAlmoxarifado = new System.Windows.Forms.Label();
			this.cpoAlmoxarifado = new System.Windows.Forms.TextBox();
			this.btnAlmoxarifado = new System.Windows.Forms.Button();
			this.lblAlmoxarifadoPF = new System.Windows.Forms.Label();
			this.lblMaterial = new System.Windows.Forms.Label();
			this.cpoMaterial = new System.Windows.Forms.TextBox();
			this.btnMaterial = new System.Windows.Forms.Button();
			this.lblMaterialPF = new System.Windows.Forms.Label();
			this.lblGrupo = new System.Windows.Forms.Label();
			this.cpoGrupo = new System.Windows.Forms.TextBox();
			this.btnGrupo = new System.Windows.Forms.Button();
			this.lblGrupoPF = new System.Windows.Forms.Label();
			this.lblDataInicio = new System.Windows.Forms.Label();
			this.cpoDataInicio = new System.Windows.Forms.TextBox();
			this.lblDataFim = new System.Windows.Forms.Label();
			this.cpoDataFim = new System.Windows.Forms.TextBox();
			this.lblPagina = new System.Windows.Forms.Label();
			this.cpoPagina = new System.Windows.Forms.TextBox();
			this.lblDoctoEntradaPropria = new System.Windows.Forms.LinkLabel();
			this.dgDoctoEntradaPropria = new System.Windows.Forms.ListView();
			this.lblDoctoEntradaOutros = new System.Windows.Forms.LinkLabel();
			this.dgDoctoEntradaOutros = new System.Windows.Forms.ListView();
			this.cpoImprimirValoresTotaisESIPI = new System.Windows.Forms.CheckBox();
			this.cpoConsiderarCustoMedio = new System.Windows.Forms.CheckBox();
			this.cpoContDetalhes = new System.Windows.Forms.TabPage();
			this.lblDoctoSaidaPropria = new System.Windows.Forms.LinkLabel();
			this.dgDoctoSaidaPropria = new System.Windows.Forms.ListView();
			this.lblDoctoSaidaOutros = new System.Windows.Forms.LinkLabel();
			this.dgDoctoSaidaOutros = new System.Windows.Forms.ListView();
			this.cpoNaoMostrarObservacoes = new System.Windows.Forms.CheckBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// cpoTabs
			// 
			this.cpoTabs.Name = "cpoTabs";
			this.cpoTabs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabs.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoTabs.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoTabs.Location = new System.Drawing.Point(10, 126);
			this.cpoTabs.Size = new System.Drawing.Size(793, 487);
			this.cpoTabs.TabIndex = 1;
			this.cpoTabs.SelectedIndex = 0;
			this.cpoTabs.TabStop = true;

			// 
			// cpoDetalhes
			// 
			this.cpoDetalhes.Name = "cpoDetalhes";
			this.cpoDetalhes.Text = "Detalhes";
			this.cpoDetalhes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDetalhes.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoDetalhes.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoDetalhes.Location = new System.Drawing.Point(0, 0);
			this.cpoDetalhes.Size = new System.Drawing.Size(785, 458);
			this.cpoDetalhes.TabIndex = 2;
			this.cpoDetalhes.TabStop = true;
			this.cpoDetalhes.Tag = "";

			// 
			// lblAlmoxarifado
			// 
			this.lblAlmoxarifado.Name = "lblAlmoxarifado";
			this.lblAlmoxarifado.Text = "Almoxarifado";
			this.lblAlmoxarifado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAlmoxarifado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblAlmoxarifado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblAlmoxarifado.Location = new System.Drawing.Point(10, 10);
			this.lblAlmoxarifado.Size = new System.Drawing.Size(116, 17);
			this.lblAlmoxarifado.TabIndex = 3;
			this.lblAlmoxarifado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAlmoxarifado.TabStop = false;

			// 
			// cpoAlmoxarifado
			// 
			this.cpoAlmoxarifado.Name = "cpoAlmoxarifado";
			this.cpoAlmoxarifado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoAlmoxarifado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoAlmoxarifado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoAlmoxarifado.Location = new System.Drawing.Point(133, 10);
			this.cpoAlmoxarifado.Size = new System.Drawing.Size(158, 21);
			this.cpoAlmoxarifado.TabIndex = 4;
			this.cpoAlmoxarifado.MaxLength = 21;
			this.cpoAlmoxarifado.Multiline = false;
			this.cpoAlmoxarifado.WordWrap = false;
			this.cpoAlmoxarifado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoAlmoxarifado, "Almoxarifado");
			this.cpoAlmoxarifado.TabStop = true;

			// 
			// btnAlmoxarifado
			// 
			this.btnAlmoxarifado.Name = "btnAlmoxarifado";
			this.btnAlmoxarifado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAlmoxarifado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnAlmoxarifado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnAlmoxarifado.Location = new System.Drawing.Point(291, 10);
			this.btnAlmoxarifado.Size = new System.Drawing.Size(21, 21);
			this.btnAlmoxarifado.TabIndex = 5;
			this.btnAlmoxarifado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnAlmoxarifado.ImageList = this.Thread.Presentation.ImageList;
			this.btnAlmoxarifado.ImageIndex = 12;
			this.btnAlmoxarifado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnAlmoxarifado.BackColor = System.Drawing.Color.Transparent;
			this.btnAlmoxarifado.TabStop = false;
			this.btnAlmoxarifado.Tag = "Almoxarifado";

			// 
			// lblAlmoxarifadoPF
			// 
			this.lblAlmoxarifadoPF.Name = "lblAlmoxarifadoPF";
			this.lblAlmoxarifadoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAlmoxarifadoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblAlmoxarifadoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblAlmoxarifadoPF.Location = new System.Drawing.Point(312, 10);
			this.lblAlmoxarifadoPF.Size = new System.Drawing.Size(358, 21);
			this.lblAlmoxarifadoPF.TabIndex = 6;
			this.lblAlmoxarifadoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAlmoxarifadoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAlmoxarifadoPF.TabStop = false;

			// 
			// lblMaterial
			// 
			this.lblMaterial.Name = "lblMaterial";
			this.lblMaterial.Text = "Material";
			this.lblMaterial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMaterial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblMaterial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblMaterial.Location = new System.Drawing.Point(10, 36);
			this.lblMaterial.Size = new System.Drawing.Size(116, 17);
			this.lblMaterial.TabIndex = 7;
			this.lblMaterial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMaterial.TabStop = false;

			// 
			// cpoMaterial
			// 
			this.cpoMaterial.Name = "cpoMaterial";
			this.cpoMaterial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMaterial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoMaterial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoMaterial.Location = new System.Drawing.Point(133, 36);
			this.cpoMaterial.Size = new System.Drawing.Size(69, 21);
			this.cpoMaterial.TabIndex = 8;
			this.cpoMaterial.MaxLength = 8;
			this.cpoMaterial.Multiline = false;
			this.cpoMaterial.WordWrap = false;
			this.cpoMaterial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoMaterial, "Material");
			this.cpoMaterial.TabStop = true;

			// 
			// btnMaterial
			// 
			this.btnMaterial.Name = "btnMaterial";
			this.btnMaterial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnMaterial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnMaterial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnMaterial.Location = new System.Drawing.Point(202, 36);
			this.btnMaterial.Size = new System.Drawing.Size(21, 21);
			this.btnMaterial.TabIndex = 9;
			this.btnMaterial.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnMaterial.ImageList = this.Thread.Presentation.ImageList;
			this.btnMaterial.ImageIndex = 12;
			this.btnMaterial.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnMaterial.BackColor = System.Drawing.Color.Transparent;
			this.btnMaterial.TabStop = false;
			this.btnMaterial.Tag = "Material";

			// 
			// lblMaterialPF
			// 
			this.lblMaterialPF.Name = "lblMaterialPF";
			this.lblMaterialPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMaterialPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblMaterialPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblMaterialPF.Location = new System.Drawing.Point(223, 36);
			this.lblMaterialPF.Size = new System.Drawing.Size(454, 21);
			this.lblMaterialPF.TabIndex = 10;
			this.lblMaterialPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMaterialPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMaterialPF.TabStop = false;

			// 
			// lblGrupo
			// 
			this.lblGrupo.Name = "lblGrupo";
			this.lblGrupo.Text = "Grupo de Materiais";
			this.lblGrupo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblGrupo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblGrupo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblGrupo.Location = new System.Drawing.Point(10, 62);
			this.lblGrupo.Size = new System.Drawing.Size(116, 17);
			this.lblGrupo.TabIndex = 11;
			this.lblGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblGrupo.TabStop = false;

			// 
			// cpoGrupo
			// 
			this.cpoGrupo.Name = "cpoGrupo";
			this.cpoGrupo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoGrupo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoGrupo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoGrupo.Location = new System.Drawing.Point(133, 62);
			this.cpoGrupo.Size = new System.Drawing.Size(76, 21);
			this.cpoGrupo.TabIndex = 12;
			this.cpoGrupo.MaxLength = 9;
			this.cpoGrupo.Multiline = false;
			this.cpoGrupo.WordWrap = false;
			this.cpoGrupo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoGrupo, "Grupo de Materiais");
			this.cpoGrupo.TabStop = true;

			// 
			// btnGrupo
			// 
			this.btnGrupo.Name = "btnGrupo";
			this.btnGrupo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnGrupo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnGrupo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnGrupo.Location = new System.Drawing.Point(209, 62);
			this.btnGrupo.Size = new System.Drawing.Size(21, 21);
			this.btnGrupo.TabIndex = 13;
			this.btnGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnGrupo.ImageList = this.Thread.Presentation.ImageList;
			this.btnGrupo.ImageIndex = 12;
			this.btnGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnGrupo.BackColor = System.Drawing.Color.Transparent;
			this.btnGrupo.TabStop = false;
			this.btnGrupo.Tag = "Grupo";

			// 
			// lblGrupoPF
			// 
			this.lblGrupoPF.Name = "lblGrupoPF";
			this.lblGrupoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblGrupoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblGrupoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblGrupoPF.Location = new System.Drawing.Point(230, 62);
			this.lblGrupoPF.Size = new System.Drawing.Size(545, 21);
			this.lblGrupoPF.TabIndex = 14;
			this.lblGrupoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblGrupoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblGrupoPF.TabStop = false;

			// 
			// lblDataInicio
			// 
			this.lblDataInicio.Name = "lblDataInicio";
			this.lblDataInicio.Text = "Data Início";
			this.lblDataInicio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataInicio.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataInicio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataInicio.Location = new System.Drawing.Point(10, 88);
			this.lblDataInicio.Size = new System.Drawing.Size(116, 17);
			this.lblDataInicio.TabIndex = 15;
			this.lblDataInicio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataInicio.TabStop = false;

			// 
			// cpoDataInicio
			// 
			this.cpoDataInicio.Name = "cpoDataInicio";
			this.cpoDataInicio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataInicio.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataInicio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataInicio.Location = new System.Drawing.Point(133, 88);
			this.cpoDataInicio.Size = new System.Drawing.Size(110, 21);
			this.cpoDataInicio.TabIndex = 16;
			this.cpoDataInicio.MaxLength = 10;
			this.cpoDataInicio.Multiline = false;
			this.cpoDataInicio.WordWrap = false;
			this.cpoDataInicio.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataInicio, "Data Início");
			this.cpoDataInicio.TabStop = true;

			// 
			// lblDataFim
			// 
			this.lblDataFim.Name = "lblDataFim";
			this.lblDataFim.Text = "Data Fim";
			this.lblDataFim.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataFim.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataFim.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataFim.Location = new System.Drawing.Point(250, 88);
			this.lblDataFim.Size = new System.Drawing.Size(62, 17);
			this.lblDataFim.TabIndex = 17;
			this.lblDataFim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataFim.TabStop = false;

			// 
			// cpoDataFim
			// 
			this.cpoDataFim.Name = "cpoDataFim";
			this.cpoDataFim.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataFim.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataFim.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataFim.Location = new System.Drawing.Point(319, 88);
			this.cpoDataFim.Size = new System.Drawing.Size(110, 21);
			this.cpoDataFim.TabIndex = 18;
			this.cpoDataFim.MaxLength = 10;
			this.cpoDataFim.Multiline = false;
			this.cpoDataFim.WordWrap = false;
			this.cpoDataFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataFim, "Data Fim");
			this.cpoDataFim.TabStop = true;

			// 
			// lblPagina
			// 
			this.lblPagina.Name = "lblPagina";
			this.lblPagina.Text = "Página Inicial";
			this.lblPagina.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPagina.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblPagina.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblPagina.Location = new System.Drawing.Point(10, 114);
			this.lblPagina.Size = new System.Drawing.Size(116, 17);
			this.lblPagina.TabIndex = 19;
			this.lblPagina.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPagina.TabStop = false;

			// 
			// cpoPagina
			// 
			this.cpoPagina.Name = "cpoPagina";
			this.cpoPagina.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPagina.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoPagina.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoPagina.Location = new System.Drawing.Point(133, 114);
			this.cpoPagina.Size = new System.Drawing.Size(110, 21);
			this.cpoPagina.TabIndex = 20;
			this.cpoPagina.MaxLength = 14;
			this.cpoPagina.Multiline = false;
			this.cpoPagina.WordWrap = false;
			this.cpoPagina.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoPagina, "Página Inicial");
			this.cpoPagina.TabStop = true;

			// 
			// lblDoctoEntradaPropria
			// 
			this.lblDoctoEntradaPropria.Name = "lblDoctoEntradaPropria";
			this.lblDoctoEntradaPropria.Text = "Documento Entrada Própria";
			this.lblDoctoEntradaPropria.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDoctoEntradaPropria.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDoctoEntradaPropria.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblDoctoEntradaPropria.Location = new System.Drawing.Point(10, 140);
			this.lblDoctoEntradaPropria.Size = new System.Drawing.Size(186, 17);
			this.lblDoctoEntradaPropria.TabIndex = 21;
			this.lblDoctoEntradaPropria.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblDoctoEntradaPropria.UseMnemonic = true;
			this.lblDoctoEntradaPropria.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDoctoEntradaPropria.TabStop = true;

			// 
			// dgDoctoEntradaPropria
			// 
			this.dgDoctoEntradaPropria.Name = "dgDoctoEntradaPropria";
			this.dgDoctoEntradaPropria.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgDoctoEntradaPropria.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgDoctoEntradaPropria.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.dgDoctoEntradaPropria.Location = new System.Drawing.Point(10, 157);
			this.dgDoctoEntradaPropria.Size = new System.Drawing.Size(765, 90);
			this.dgDoctoEntradaPropria.TabIndex = 22;
			this.dgDoctoEntradaPropria.TabStop = false;

			// 
			// lblDoctoEntradaOutros
			// 
			this.lblDoctoEntradaOutros.Name = "lblDoctoEntradaOutros";
			this.lblDoctoEntradaOutros.Text = "Documento Entrada Outros Estabelecimentos";
			this.lblDoctoEntradaOutros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDoctoEntradaOutros.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDoctoEntradaOutros.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblDoctoEntradaOutros.Location = new System.Drawing.Point(10, 252);
			this.lblDoctoEntradaOutros.Size = new System.Drawing.Size(296, 17);
			this.lblDoctoEntradaOutros.TabIndex = 24;
			this.lblDoctoEntradaOutros.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblDoctoEntradaOutros.UseMnemonic = true;
			this.lblDoctoEntradaOutros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDoctoEntradaOutros.TabStop = true;

			// 
			// dgDoctoEntradaOutros
			// 
			this.dgDoctoEntradaOutros.Name = "dgDoctoEntradaOutros";
			this.dgDoctoEntradaOutros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgDoctoEntradaOutros.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgDoctoEntradaOutros.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.dgDoctoEntradaOutros.Location = new System.Drawing.Point(10, 269);
			this.dgDoctoEntradaOutros.Size = new System.Drawing.Size(765, 90);
			this.dgDoctoEntradaOutros.TabIndex = 25;
			this.dgDoctoEntradaOutros.TabStop = false;

			// 
			// cpoImprimirValoresTotaisESIPI
			// 
			this.cpoImprimirValoresTotaisESIPI.Name = "cpoImprimirValoresTotaisESIPI";
			this.cpoImprimirValoresTotaisESIPI.Text = "Imprimir Valores Totais de Entrada, Saída e IPI";
			this.cpoImprimirValoresTotaisESIPI.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoImprimirValoresTotaisESIPI.Text = "Imprimir Valores Totais de Entrada, Saída e IPI";
			this.cpoImprimirValoresTotaisESIPI.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoImprimirValoresTotaisESIPI.Location = new System.Drawing.Point(10, 369);
			this.cpoImprimirValoresTotaisESIPI.Size = new System.Drawing.Size(291, 21);
			this.cpoImprimirValoresTotaisESIPI.TabIndex = 27;
			this.cpoImprimirValoresTotaisESIPI.Checked = false;
			this.cpoImprimirValoresTotaisESIPI.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoImprimirValoresTotaisESIPI.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoImprimirValoresTotaisESIPI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoImprimirValoresTotaisESIPI, "Imprimir Valores Totais de Entrada, Saída e IPI");
			this.cpoImprimirValoresTotaisESIPI.TabStop = true;

			// 
			// cpoConsiderarCustoMedio
			// 
			this.cpoConsiderarCustoMedio.Name = "cpoConsiderarCustoMedio";
			this.cpoConsiderarCustoMedio.Text = "Considerar Custo Médio";
			this.cpoConsiderarCustoMedio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoConsiderarCustoMedio.Text = "Considerar Custo Médio";
			this.cpoConsiderarCustoMedio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoConsiderarCustoMedio.Location = new System.Drawing.Point(10, 400);
			this.cpoConsiderarCustoMedio.Size = new System.Drawing.Size(167, 21);
			this.cpoConsiderarCustoMedio.TabIndex = 28;
			this.cpoConsiderarCustoMedio.Checked = false;
			this.cpoConsiderarCustoMedio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoConsiderarCustoMedio.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoConsiderarCustoMedio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoConsiderarCustoMedio, "Considerar Custo Médio");
			this.cpoConsiderarCustoMedio.TabStop = true;

			this.cpoDetalhes.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.lblAlmoxarifado,
																					  this.cpoAlmoxarifado,
																					  this.btnAlmoxarifado,
																					  this.lblAlmoxarifadoPF,
																					  this.lblMaterial,
																					  this.cpoMaterial,
																					  this.btnMaterial,
																					  this.lblMaterialPF,
																					  this.lblGrupo,
																					  this.cpoGrupo,
																					  this.btnGrupo,
																					  this.lblGrupoPF,
																					  this.lblDataInicio,
																					  this.cpoDataInicio,
																					  this.lblDataFim,
																					  this.cpoDataFim,
																					  this.lblPagina,
																					  this.cpoPagina,
																					  this.lblDoctoEntradaPropria,
																					  this.dgDoctoEntradaPropria,
																					  this.lblDoctoEntradaOutros,
																					  this.dgDoctoEntradaOutros,
																					  this.cpoImprimirValoresTotaisESIPI,
																					  this.cpoConsiderarCustoMedio});

			// 
			// cpoContDetalhes
			// 
			this.cpoContDetalhes.Name = "cpoContDetalhes";
			this.cpoContDetalhes.Text = "Cont. Detalhes";
			this.cpoContDetalhes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoContDetalhes.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoContDetalhes.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoContDetalhes.Location = new System.Drawing.Point(0, 0);
			this.cpoContDetalhes.Size = new System.Drawing.Size(785, 458);
			this.cpoContDetalhes.TabIndex = 29;
			this.cpoContDetalhes.TabStop = true;
			this.cpoContDetalhes.Tag = "";

			// 
			// lblDoctoSaidaPropria
			// 
			this.lblDoctoSaidaPropria.Name = "lblDoctoSaidaPropria";
			this.lblDoctoSaidaPropria.Text = "Documento Saída Proprio Estabelecimento";
			this.lblDoctoSaidaPropria.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDoctoSaidaPropria.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDoctoSaidaPropria.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblDoctoSaidaPropria.Location = new System.Drawing.Point(10, 10);
			this.lblDoctoSaidaPropria.Size = new System.Drawing.Size(282, 17);
			this.lblDoctoSaidaPropria.TabIndex = 30;
			this.lblDoctoSaidaPropria.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblDoctoSaidaPropria.UseMnemonic = true;
			this.lblDoctoSaidaPropria.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDoctoSaidaPropria.TabStop = true;

			// 
			// dgDoctoSaidaPropria
			// 
			this.dgDoctoSaidaPropria.Name = "dgDoctoSaidaPropria";
			this.dgDoctoSaidaPropria.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgDoctoSaidaPropria.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgDoctoSaidaPropria.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.dgDoctoSaidaPropria.Location = new System.Drawing.Point(10, 27);
			this.dgDoctoSaidaPropria.Size = new System.Drawing.Size(765, 90);
			this.dgDoctoSaidaPropria.TabIndex = 31;
			this.dgDoctoSaidaPropria.TabStop = false;

			// 
			// lblDoctoSaidaOutros
			// 
			this.lblDoctoSaidaOutros.Name = "lblDoctoSaidaOutros";
			this.lblDoctoSaidaOutros.Text = "Documento Saída Outros Estabelecimentos";
			this.lblDoctoSaidaOutros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDoctoSaidaOutros.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDoctoSaidaOutros.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblDoctoSaidaOutros.Location = new System.Drawing.Point(10, 122);
			this.lblDoctoSaidaOutros.Size = new System.Drawing.Size(282, 17);
			this.lblDoctoSaidaOutros.TabIndex = 33;
			this.lblDoctoSaidaOutros.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblDoctoSaidaOutros.UseMnemonic = true;
			this.lblDoctoSaidaOutros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDoctoSaidaOutros.TabStop = true;

			// 
			// dgDoctoSaidaOutros
			// 
			this.dgDoctoSaidaOutros.Name = "dgDoctoSaidaOutros";
			this.dgDoctoSaidaOutros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgDoctoSaidaOutros.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgDoctoSaidaOutros.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.dgDoctoSaidaOutros.Location = new System.Drawing.Point(10, 139);
			this.dgDoctoSaidaOutros.Size = new System.Drawing.Size(765, 90);
			this.dgDoctoSaidaOutros.TabIndex = 34;
			this.dgDoctoSaidaOutros.TabStop = false;

			// 
			// cpoNaoMostrarObservacoes
			// 
			this.cpoNaoMostrarObservacoes.Name = "cpoNaoMostrarObservacoes";
			this.cpoNaoMostrarObservacoes.Text = "Não Mostrar Observações";
			this.cpoNaoMostrarObservacoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNaoMostrarObservacoes.Text = "Não Mostrar Observações";
			this.cpoNaoMostrarObservacoes.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoNaoMostrarObservacoes.Location = new System.Drawing.Point(10, 239);
			this.cpoNaoMostrarObservacoes.Size = new System.Drawing.Size(179, 21);
			this.cpoNaoMostrarObservacoes.TabIndex = 36;
			this.cpoNaoMostrarObservacoes.Checked = false;
			this.cpoNaoMostrarObservacoes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoNaoMostrarObservacoes.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoNaoMostrarObservacoes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoNaoMostrarObservacoes, "Não Mostrar Observações");
			this.cpoNaoMostrarObservacoes.TabStop = true;

			this.cpoContDetalhes.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.lblDoctoSaidaPropria,
																						  this.dgDoctoSaidaPropria,
																						  this.lblDoctoSaidaOutros,
																						  this.dgDoctoSaidaOutros,
																						  this.cpoNaoMostrarObservacoes});
			this.cpoTabs.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.cpoDetalhes,
																				  this.cpoContDetalhes});
			
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Text = " &Limpar";
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(429, 618);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexClearCtrls.TabIndex = 37;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
			this.btnBrabevexClearCtrls.TabStop = false;

			// 
			// btnBrabevexVisualize
			// 
			this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
			this.btnBrabevexVisualize.Text = "Visualizar";
			this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexVisualize.Location = new System.Drawing.Point(533, 618);
			this.btnBrabevexVisualize.Size = new System.Drawing.Size(89, 30);
			this.btnBrabevexVisualize.TabIndex = 38;
			this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexVisualize.UseMnemonic = true;
			this.btnBrabevexVisualize.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexVisualize.ImageIndex = 6;
			this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualiza o resultado do relatório na tela");
			this.btnBrabevexVisualize.TabStop = true;

			// 
			// btnBrabevexPrint
			// 
			this.btnBrabevexPrint.Name = "btnBrabevexPrint";
			this.btnBrabevexPrint.Text = "Imprimir";
			this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexPrint.Location = new System.Drawing.Point(643, 618);
			this.btnBrabevexPrint.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexPrint.TabIndex = 39;
			this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexPrint.UseMnemonic = true;
			this.btnBrabevexPrint.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexPrint.ImageIndex = 6;
			this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Imprime o relatório na impressoa escolhida");
			this.btnBrabevexPrint.TabStop = true;

			// 
			// btnBrabevexRptSave
			// 
			this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
			this.btnBrabevexRptSave.Text = "Salvar";
			this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexRptSave.Location = new System.Drawing.Point(740, 618);
			this.btnBrabevexRptSave.Size = new System.Drawing.Size(62, 30);
			this.btnBrabevexRptSave.TabIndex = 40;
			this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRptSave.UseMnemonic = true;
			this.btnBrabevexRptSave.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexRptSave.ImageIndex = 6;
			this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Salva a saída do relatório em arquivo");
			this.btnBrabevexRptSave.TabStop = true;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.cpoTabs,
																		  this.btnBrabevexClearCtrls,
																		  this.btnBrabevexVisualize,
																		  this.btnBrabevexPrint,
																		  this.btnBrabevexRptSave});

			// 
			// RptControleProducaoEstoque
			// 
			this.Name = "RptControleProducaoEstoque";
			this.Text = "Relatório de Controle da Produção e do Estoque";
			this.lblBrabevexFormLabel.Text = "Relatório de Controle da Produção e do Estoque";
			this.brabevexTip.SetToolTip(this, "Relatório de Controle da Produção e do Estoque");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}




		/// <summary>
		/// The explicit IFrmBrabevex members forward to the matching base form members and are
		/// reached only through an interface reference.
		/// </summary>
		string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName { get { return base.BrabevexFormName; } }
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl { get { return base.BrabevexFormLabelCtrl; } }
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl { get { return base.BrabevexActionsCtrl; } }
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl { get { return base.BrabevexDescLineCtrl; } }
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl { get { return base.BrabevexStateCtrl; } }
		/// <summary>
		/// Accept and Cancel are also writable through the interface, and both accessors pass
		/// through to the base properties.
		/// </summary>
		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl { get { return base.BrabevexAcceptCtrl; } set { base.BrabevexAcceptCtrl = value; } }
		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl { get { return base.BrabevexCancelCtrl; } set { base.BrabevexCancelCtrl = value; } }
		/// <summary>
		/// The IFrmBrabevexNet methods call this window's own Form methods directly.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide() { this.Hide(); }
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show() { this.Show(); }
		/// <summary>
		/// Returns the result of this Form's own ShowDialog.
		/// </summary>
		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog() { return this.ShowDialog(); }
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close() { this.Close(); }
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout() { this.SuspendLayout(); }
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool a) { this.ResumeLayout(a); }
		/// <summary>
		/// The placement and style properties read and write this Form's own properties.
		/// </summary>
		System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition { get { return this.StartPosition; } set { this.StartPosition = value; } }
		System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle { get { return this.FormBorderStyle; } set { this.FormBorderStyle = value; } }
		System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location { get { return this.Location; } set { this.Location = value; } }
		System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent { get { return this.MdiParent; } set { this.MdiParent = value; } }
		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult { get { return this.DialogResult; } set { this.DialogResult = value; } }
		/// <summary>
		/// The tool, footer, close, help and tip controls come from the base form.
		/// </summary>
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl { get { return base.BrabevexTools1Ctrl; } }
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl { get { return base.BrabevexTools2Ctrl; } }
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl { get { return base.BrabevexTools3Ctrl; } }
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl { get { return base.BrabevexFooterCtrl; } }
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl { get { return base.BrabevexCloseCtrl; } }
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl { get { return base.BrabevexHelpCtrl; } }
		System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl { get { return base.BrabevexTipCtrl; } }
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl { get { return base.BrabevexFooterMsgCtrl; } }
		System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl { get { return base.BrabevexFooterSignCtrl; } }
		/// <summary>
		/// The base form's control collection.
		/// </summary>
		System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls { get { return base.FormControls; } }
		/// <summary>
		/// The same Size the constructor sets from the presentation settings.
		/// </summary>
		System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size { get { return this.Size; } set { this.Size = value; } }



		#endregion PLV
	}
}
