/*
 * Builds a report filter screen and keeps its last used values on the server. The constructor
 * creates the designer controls and the report form component first, then binds each framework
 * component to its label, edit control, search button and providers. Prepare sets Nivel from a
 * server lookup, then restores the saved filters, then fills the Visao combo, and later steps
 * overwrite earlier ones. After a view, print or save, the field values and grid keys go into a
 * hashtable whose string form is sent to the server, and the next Prepare parses it and replays
 * each value through Validate. Grid, field and close events are passed to the framework as Pre,
 * main and Pos steps, and any error is recorded on the thread and then shown.
 */
#region Bibliotecas utilizadas

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using Brabevex.Collections;
using Brabevex.Client;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Event;
using Brabevex.Reflection;
using PelsaZa.OfficeManager;

#endregion

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.Relatorio {
	using ControleCl = PelsaZa.OfficeManager.ControleCl;
	/// <summary>
	/// Filter screen for the cash-flow movement report. The last used filters are loaded when the
	/// form is prepared and saved after each view, print or save. The Visao and Contrapartida
	/// fields are not part of the saved set.
	/// </summary>
	public class RptMovimentoFinanceiro : FrmBrabevexReport, IFrmBrabevexReport {

		/// <summary>
		/// Hidden, not required and with no edit control. It belongs to the form container, while
		/// the two grid key columns use the same Name inside their own grid containers.
		/// </summary>
		private BrabevexNum componBrabevexPKey;
		private BrabevexDate componDataReferencia;
		private BrabevexDate componDataFim;
		private BrabevexDate componDataMesAnterior;
		/// <summary>
		/// CDI and IR are hidden and have no edit control, and SalvarFiltros and PreencherFiltros
		/// do not touch them, so they take no part in saving or restoring filters.
		/// </summary>
		private BrabevexUserObject componCDI;
		private BrabevexPercent componIR;
		private BrabevexUserObject componDocumentoRAF;
		private BrabevexUserObject componDocumentoIR;
		private BrabevexBoolean componContrapartida;
		private BrabevexNum componNivel;
		private BrabevexUserObject componNaturezaEntradaTransf;
		private BrabevexUserObject componNaturezaSaidaTransf;
		private BrabevexAppObject componVisao;
		private BrabevexAppObject componIN_Naturezas;

		/// <summary>
		/// A grid component owns its column components through their Container property. The Name
		/// of the Natureza column is what ObterEkeysGrid reads and what RestaurarFiltro fills for
		/// this grid.
		/// </summary>
		private BrabevexNumColumn componDgNaturezasGeraisBrabevexPKey;
		private BrabevexUserObjectColumn componDgNaturezasGeraisNatureza;
		private BrabevexGrid componDgNaturezasGerais;

		private BrabevexAppObject componIn_ContaCaixa;

		private BrabevexNumColumn componDgContaCaixasBrabevexPKey;
		private BrabevexUserObjectColumn componDgContaCaixasContaCaixa;
		private BrabevexGrid componDgContaCaixas;

		/// <summary>
		/// All top-level components use this as their Container, and every server call in this
		/// class (CarregarFiltros, RecuperarNivelEstruturaNatureza, SalvarFiltros) runs through its
		/// ProcessOperation. Dispose sets it back to null.
		/// </summary>
		private BrabevexReportForm componBrabevexFrm;

		/// <summary>
		/// Designer container. Only Dispose(bool) disposes it, and only when called with disposing
		/// true.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Tab control that holds the Principal, Naturezas and Contas Caixas pages. It is also the
		/// control ConfigureComponentHandler adds to the report form's WithNextList.
		/// </summary>
		private TabControl cpoGeral;
		private TabPage cpoPrincipal;
		private Label lblDataReferencia;
		private TextBox cpoDataReferencia;
		private Label lblDataFim;
		private TextBox cpoDataFim;
		private Label lblDataMesAnterior;
		private TextBox cpoDataMesAnterior;
		private Label lblDocumentoRAF;
		private TextBox cpoDocumentoRAF;
		private Button btnDocumentoRAF;
		private Label lblDocumentoRAFPF;
		private Label lblDocumentoIR;
		private TextBox cpoDocumentoIR;
		private Button btnDocumentoIR;
		private Label lblDocumentoIRPF;
		private CheckBox cpoContrapartida;
		private Label lblNivel;
		private TextBox cpoNivel;
		private Label lblNaturezaEntradaTransf;
		private TextBox cpoNaturezaEntradaTransf;
		private Button btnNaturezaEntradaTransf;
		private Label lblNaturezaEntradaTransfPF;
		private Label lblNaturezaSaidaTransf;
		private TextBox cpoNaturezaSaidaTransf;
		private Button btnNaturezaSaidaTransf;
		private Label lblNaturezaSaidaTransfPF;
		private Label lblVisao;
		private ComboBox cpoVisao;
		private TabPage cpoNaturezas;
		private Label lblIN_Naturezas;
		private ComboBox cpoIN_Naturezas;
		/// <summary>
		/// LinkLabel used as the LabelControl of the Naturezas grid. dgNaturezasGerais is the
		/// ListView that grid draws into.
		/// </summary>
		private LinkLabel lblNaturezasGerais;
		private ListView dgNaturezasGerais;
		private TabPage cpoContaCaixa;
		private Label lblIn_ContaCaixa;
		private ComboBox cpoIn_ContaCaixa;
		private LinkLabel lblContaCaixas;
		private ListView dgContaCaixas;
		/// <summary>
		/// These four link labels become the report form's Clear, Visualize, Print and Save
		/// controls in ConfigureComponentHandler.
		/// </summary>
		private LinkLabel btnBrabevexClearCtrls;
		private LinkLabel btnBrabevexVisualize;
		private LinkLabel btnBrabevexPrint;
		private LinkLabel btnBrabevexRptSave;

    /// <summary>
    /// This value is passed to SetComplInfo together with the form id.
    /// </summary>
    private string FORM_VERSION = "8c0a87a7-2618-45e1-968d-6cbc50d323b2";

		/// <summary>
		/// Resource manager exposed through the Resources property. InitializeComponent makes its
		/// own local ResourceManager and does not use this field.
		/// </summary>
		private System.Resources.ResourceManager resources =  new System.Resources.ResourceManager(typeof(RptMovimentoFinanceiro));

    /// <summary>
    /// Setup order: the base stores the thread, the report form component is created, the controls
    /// are built, the size and skin are applied, and the components are wired last.
    /// ConfigureComponentHandler needs both the controls and componBrabevexFrm to exist already.
    /// </summary>
    public RptMovimentoFinanceiro(BrabevexThreadContext thread)
      : base(thread) {
    
            // This must exist before ConfigureComponentHandler runs, because every component there
            // uses it as its Container.
            this.componBrabevexFrm = new BrabevexReportForm(this.Thread);
      // InitializeComponent reads Thread.Presentation.ImageList for the search and action buttons,
      // so it depends on the thread that the base constructor has already stored.
      this.InitializeComponent();

      // COMANDOS DE ADAÇÃO DE FORMULÁRIOS
      this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
      // The skin is applied after InitializeComponent so that the controls it styles already
      // exist.
      thread.Presentation.SetSkin((IFrmBrabevexNet) this);

      // Criação e Associação dos Manipuladores de Componentes
      this.ConfigureComponentHandler();
    }

    /// <summary>
    /// The report form component is disposed and cleared before the base class is disposed, so it
    /// is never disposed twice.
    /// </summary>
    public override void Dispose() {   
      // Because the field is nulled after disposal, a second call to Dispose skips this block and
      // only repeats Dispose(true).
      if (this.componBrabevexFrm!=null) {
        this.componBrabevexFrm.Dispose();
        this.componBrabevexFrm=null;
      }	 
      // Dispose(true) disposes the designer container and then the base form.
      Dispose(true);
    }

		#region Métodos 

		/// <summary>
		/// Binds each framework component to its label, edit and search controls and to its
		/// providers. The Name of each component is also the key used when filters are saved and
		/// restored, so renaming one drops any saved value for it.
		/// </summary>
		private void ConfigureComponentHandler() {
			// All components are created before any is configured. This matters because the grid
			// column setup below points Container at grid objects that must already exist.
			this.componBrabevexPKey = new BrabevexNum();
			this.componDataReferencia = new BrabevexDate();
			this.componDataFim = new BrabevexDate();
			this.componDataMesAnterior = new BrabevexDate();
			this.componCDI = new BrabevexUserObject();
			this.componIR = new BrabevexPercent();
			this.componDocumentoRAF = new BrabevexUserObject();
			this.componDocumentoIR = new BrabevexUserObject();
			this.componContrapartida = new BrabevexBoolean();
			this.componNivel = new BrabevexNum();
			this.componNaturezaEntradaTransf = new BrabevexUserObject();
			this.componNaturezaSaidaTransf = new BrabevexUserObject();
			this.componVisao = new BrabevexAppObject();
			this.componIN_Naturezas = new BrabevexAppObject();

			this.componDgNaturezasGeraisBrabevexPKey = new BrabevexNumColumn();
			this.componDgNaturezasGeraisNatureza = new BrabevexUserObjectColumn();
			this.componDgNaturezasGerais = new BrabevexGrid();

			this.componIn_ContaCaixa = new BrabevexAppObject();

			this.componDgContaCaixasBrabevexPKey = new BrabevexNumColumn();
			this.componDgContaCaixasContaCaixa = new BrabevexUserObjectColumn();
			this.componDgContaCaixas = new BrabevexGrid();

			// 
			// componBrabevexPKey
			//
			this.componBrabevexPKey.Name="BrabevexPKey";
			// In this form every component's SourceName equals its Name. Name is also the key used
			// for the saved filters.
			this.componBrabevexPKey.SourceName="BrabevexPKey";
			this.componBrabevexPKey.Container=this.componBrabevexFrm;
			this.componBrabevexPKey.Required = false;
			this.componBrabevexPKey.Visible = false;
			

			// 
			// componDataReferencia
			//
			this.componDataReferencia.Name="DataReferencia";
			this.componDataReferencia.SourceName="DataReferencia";
			this.componDataReferencia.Container=this.componBrabevexFrm;
			this.componDataReferencia.LabelControl=this.lblDataReferencia;
			this.componDataReferencia.EKControl=this.cpoDataReferencia;
			this.componDataReferencia.ValidatingHandler=new System.ComponentModel.CancelEventHandler(this.cpoDataReferencia_Validating);
			this.componDataReferencia.GotFocusHandler=new System.EventHandler(this.cpoDataReferencia_GotFocus);
			// Required is true for the three dates, both document types, Contrapartida, Nivel,
			// both transfer natures and Visao. The two include/exclude combos, the hidden fields
			// and the grid key columns are not required.
			this.componDataReferencia.Required = true;
            // Slot 0 holds the client-side format used to check the typed text.
            this.componDataReferencia.ClientProviders[0]=new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");

			// 
			// componDataFim
			//
			this.componDataFim.Name="DataFim";
			this.componDataFim.SourceName="DataFim";
			this.componDataFim.Container=this.componBrabevexFrm;
			this.componDataFim.LabelControl=this.lblDataFim;
			this.componDataFim.EKControl=this.cpoDataFim;
			this.componDataFim.ValidatingHandler=new System.ComponentModel.CancelEventHandler(this.cpoDataFim_Validating);
			this.componDataFim.GotFocusHandler=new System.EventHandler(this.cpoDataFim_GotFocus);
			this.componDataFim.Required = true;
            // Same date format in slot 0 as DataReferencia. Text typed in cpoDataFim is checked
            // against it in cpoDataFim_Validating.
            this.componDataFim.ClientProviders[0]=new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");

			// 
			// componDataMesAnterior
			//
			this.componDataMesAnterior.Name="DataMesAnterior";
			this.componDataMesAnterior.SourceName="DataMesAnterior";
			this.componDataMesAnterior.Container=this.componBrabevexFrm;
			this.componDataMesAnterior.LabelControl=this.lblDataMesAnterior;
			this.componDataMesAnterior.EKControl=this.cpoDataMesAnterior;
			this.componDataMesAnterior.ValidatingHandler=new System.ComponentModel.CancelEventHandler(this.cpoDataMesAnterior_Validating);
			this.componDataMesAnterior.GotFocusHandler=new System.EventHandler(this.cpoDataMesAnterior_GotFocus);
			this.componDataMesAnterior.Required = true;
            this.componDataMesAnterior.ClientProviders[0]=new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");

			// 
			// componCDI
			//
			this.componCDI.Name="CDI";
			this.componCDI.SourceName="CDI";
			this.componCDI.Container=this.componBrabevexFrm;
			// Not required and hidden, so no user input reaches this component.
			this.componCDI.Required = false;
			this.componCDI.Visible = false;
			
			// This component has no edit control and is hidden, so only its server provider is
			// set.
			this.componCDI.ServerProvider=new BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Moeda","","");

			// 
			// componIR
			//
			this.componIR.Name="IR";
			this.componIR.SourceName="IR";
			// The percent component has no edit control and no provider of any kind.
			this.componIR.Container=this.componBrabevexFrm;
			this.componIR.Required = false;
			this.componIR.Visible = false;
			

			// 
			// componDocumentoRAF
			//
			this.componDocumentoRAF.Name="DocumentoRAF";
			this.componDocumentoRAF.SourceName="DocumentoRAF";
			this.componDocumentoRAF.Container=this.componBrabevexFrm;
			this.componDocumentoRAF.LabelControl=this.lblDocumentoRAF;
			this.componDocumentoRAF.EKControl=this.cpoDocumentoRAF;
			this.componDocumentoRAF.ValidatingHandler=new System.ComponentModel.CancelEventHandler(this.cpoDocumentoRAF_Validating);
			this.componDocumentoRAF.GotFocusHandler=new System.EventHandler(this.cpoDocumentoRAF_GotFocus);
			// The search button and the description label (PFControl) are tied to the component
			// here, so the description shown next to the code is managed by the component.
			this.componDocumentoRAF.SearchControl=this.btnDocumentoRAF;
			this.componDocumentoRAF.PFControl=this.lblDocumentoRAFPF;
			this.componDocumentoRAF.Required = true;
            // The 6 in this client format matches the MaxLength of 6 on cpoDocumentoRAF, so
            // changing one needs the other changed to match.
            this.componDocumentoRAF.ClientProviders[0]=new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexAlphaNum","v,6","");
			this.componDocumentoRAF.ServerProvider=new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","TipoDocumentoBancario","","");
			// The last argument is the title of the search form, which tells the RAF and IR
			// searches apart even though both use the same search form and entity.
			this.componDocumentoRAF.SearchProvider=new BrabevexProviderInfo("","FrmTipoDocumentoBancario","PelsaZa.SGE.Financeiro.Bancos.Fronteira","SelTipoDocumentoBancario","","frm:1180","Tipo Documento RAF");

			// 
			// componDocumentoIR
			//
			this.componDocumentoIR.Name="DocumentoIR";
			this.componDocumentoIR.SourceName="DocumentoIR";
			this.componDocumentoIR.Container=this.componBrabevexFrm;
			this.componDocumentoIR.LabelControl=this.lblDocumentoIR;
			this.componDocumentoIR.EKControl=this.cpoDocumentoIR;
			this.componDocumentoIR.ValidatingHandler=new System.ComponentModel.CancelEventHandler(this.cpoDocumentoIR_Validating);
			this.componDocumentoIR.GotFocusHandler=new System.EventHandler(this.cpoDocumentoIR_GotFocus);
			this.componDocumentoIR.SearchControl=this.btnDocumentoIR;
			this.componDocumentoIR.PFControl=this.lblDocumentoIRPF;
			this.componDocumentoIR.Required = true;
            this.componDocumentoIR.ClientProviders[0]=new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexAlphaNum","v,6","");
			// Uses the same server entity as DocumentoRAF. The two fields differ only in their
			// controls and search title.
			this.componDocumentoIR.ServerProvider=new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","TipoDocumentoBancario","","");
			this.componDocumentoIR.SearchProvider=new BrabevexProviderInfo("","FrmTipoDocumentoBancario","PelsaZa.SGE.Financeiro.Bancos.Fronteira","SelTipoDocumentoBancario","","frm:1180","Tipo Documento IR");

			// 
			// componContrapartida
			//
			this.componContrapartida.Name="Contrapartida";
			this.componContrapartida.SourceName="Contrapartida";
			this.componContrapartida.Container=this.componBrabevexFrm;
			this.componContrapartida.EKControl=this.cpoContrapartida;
			this.componContrapartida.ValidatingHandler=new System.ComponentModel.CancelEventHandler(this.cpoContrapartida_Validating);
			this.componContrapartida.GotFocusHandler=new System.EventHandler(this.cpoContrapartida_GotFocus);
			// Required is set, yet Contrapartida is not saved or restored, so each Prepare starts
			// it from the default value handler.
			this.componContrapartida.Required = true;
			// The default value comes from cpoContrapartida_GetDValue and not from the checkbox
			// design state.
			this.componContrapartida.DValueHandler=new BrabevexEditableComponent.GetDValueHandler(this.cpoContrapartida_GetDValue);

			// 
			// componNivel
			//
			this.componNivel.Name="Nivel";
			this.componNivel.SourceName="Nivel";
			this.componNivel.Container=this.componBrabevexFrm;
			this.componNivel.LabelControl=this.lblNivel;
			this.componNivel.EKControl=this.cpoNivel;
			this.componNivel.ValidatingHandler=new System.ComponentModel.CancelEventHandler(this.cpoNivel_Validating);
			this.componNivel.GotFocusHandler=new System.EventHandler(this.cpoNivel_GotFocus);
			this.componNivel.Required = true;
            // The 5 in this integer format matches the MaxLength of 5 on cpoNivel. Prepare
            // validates the server level through this component, so a level longer than this
            // format allows would make Validate throw out of Prepare.
            this.componNivel.ClientProviders[0]=new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexInteger","v,5","");

			// 
			// componNaturezaEntradaTransf
			//
			this.componNaturezaEntradaTransf.Name="NaturezaEntradaTransf";
			this.componNaturezaEntradaTransf.SourceName="NaturezaEntradaTransf";
			this.componNaturezaEntradaTransf.Container=this.componBrabevexFrm;
			this.componNaturezaEntradaTransf.LabelControl=this.lblNaturezaEntradaTransf;
			this.componNaturezaEntradaTransf.EKControl=this.cpoNaturezaEntradaTransf;
			this.componNaturezaEntradaTransf.ValidatingHandler=new System.ComponentModel.CancelEventHandler(this.cpoNaturezaEntradaTransf_Validating);
			this.componNaturezaEntradaTransf.GotFocusHandler=new System.EventHandler(this.cpoNaturezaEntradaTransf_GotFocus);
			this.componNaturezaEntradaTransf.SearchControl=this.btnNaturezaEntradaTransf;
			this.componNaturezaEntradaTransf.PFControl=this.lblNaturezaEntradaTransfPF;
			this.componNaturezaEntradaTransf.Required = true;
            // The 6 in this format matches the MaxLength of 6 on cpoNaturezaEntradaTransf.
            this.componNaturezaEntradaTransf.ClientProviders[0]=new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","V,6","");
			this.componNaturezaEntradaTransf.ServerProvider=new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Natureza","","");
			this.componNaturezaEntradaTransf.SearchProvider=new BrabevexProviderInfo("","FrmNatureza","PelsaZa.SGE.Fronteira","SelNatureza","","frm:1062","Natureza Entrada Transferência");

			// 
			// componNaturezaSaidaTransf
			//
			this.componNaturezaSaidaTransf.Name="NaturezaSaidaTransf";
			this.componNaturezaSaidaTransf.SourceName="NaturezaSaidaTransf";
			this.componNaturezaSaidaTransf.Container=this.componBrabevexFrm;
			this.componNaturezaSaidaTransf.LabelControl=this.lblNaturezaSaidaTransf;
			this.componNaturezaSaidaTransf.EKControl=this.cpoNaturezaSaidaTransf;
			this.componNaturezaSaidaTransf.ValidatingHandler=new System.ComponentModel.CancelEventHandler(this.cpoNaturezaSaidaTransf_Validating);
			this.componNaturezaSaidaTransf.GotFocusHandler=new System.EventHandler(this.cpoNaturezaSaidaTransf_GotFocus);
			this.componNaturezaSaidaTransf.SearchControl=this.btnNaturezaSaidaTransf;
			this.componNaturezaSaidaTransf.PFControl=this.lblNaturezaSaidaTransfPF;
			this.componNaturezaSaidaTransf.Required = true;
            this.componNaturezaSaidaTransf.ClientProviders[0]=new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","V,6","");
			this.componNaturezaSaidaTransf.ServerProvider=new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Natureza","","");
			// Same server entity and search form as the entrance nature. Only the search title
			// differs.
			this.componNaturezaSaidaTransf.SearchProvider=new BrabevexProviderInfo("","FrmNatureza","PelsaZa.SGE.Fronteira","SelNatureza","","frm:1062","Natureza Saída Transferência");

			// 
			// componVisao
			//
			this.componVisao.Name="Visao";
			this.componVisao.SourceName="Visao";
			this.componVisao.Container=this.componBrabevexFrm;
			this.componVisao.LabelControl=this.lblVisao;
			this.componVisao.EKControl=this.cpoVisao;
			this.componVisao.ValidatingHandler=new System.ComponentModel.CancelEventHandler(this.cpoVisao_Validating);
			this.componVisao.GotFocusHandler=new System.EventHandler(this.cpoVisao_GotFocus);
			this.componVisao.Required = true;
			// Custom is set because the items are filled in code by MontarComboVisao and not by a
			// provider.
			this.componVisao.Custom = true;

			// 
			// componIN_Naturezas
			//
			this.componIN_Naturezas.Name="IN_Naturezas";
			this.componIN_Naturezas.SourceName="IN_Naturezas";
			this.componIN_Naturezas.Container=this.componBrabevexFrm;
			this.componIN_Naturezas.LabelControl=this.lblIN_Naturezas;
			this.componIN_Naturezas.EKControl=this.cpoIN_Naturezas;
			this.componIN_Naturezas.ValidatingHandler=new System.ComponentModel.CancelEventHandler(this.cpoIN_Naturezas_Validating);
			this.componIN_Naturezas.GotFocusHandler=new System.EventHandler(this.cpoIN_Naturezas_GotFocus);
			// Not required, so the combo may be left empty. Its PFValue, not its EKValue, is what
			// SalvarFiltros stores.
			this.componIN_Naturezas.Required = false;
            // "f,1" limits the value to a fixed one-character code taken from the InclusaoExclusao
            // entity.
            this.componIN_Naturezas.ClientProviders[0]=new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","f,1","");
			this.componIN_Naturezas.ServerProvider=new BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","InclusaoExclusao","","");

			// 
			// componDgNaturezasGeraisBrabevexPKey
			// 
			this.componDgNaturezasGeraisBrabevexPKey.Name="BrabevexPKey";
			this.componDgNaturezasGeraisBrabevexPKey.SourceName="BrabevexPKey";
			this.componDgNaturezasGeraisBrabevexPKey.Container=this.componDgNaturezasGerais;
			this.componDgNaturezasGeraisBrabevexPKey.Label="BrabevexPKey";
			this.componDgNaturezasGeraisBrabevexPKey.DataAlign=BrabevexEditableComponent.DATA_ALIGN.LEFT;
			// Hidden key column with PfLength 0, so it carries no description part.
			this.componDgNaturezasGeraisBrabevexPKey.DataLength=9;
			this.componDgNaturezasGeraisBrabevexPKey.PfLength=0;
			this.componDgNaturezasGeraisBrabevexPKey.PfType=0;
			this.componDgNaturezasGeraisBrabevexPKey.Required = false;
			this.componDgNaturezasGeraisBrabevexPKey.Visible = false;

			// 
			// componDgNaturezasGeraisNatureza
			// 
			this.componDgNaturezasGeraisNatureza.Name="Natureza";
			this.componDgNaturezasGeraisNatureza.SourceName="Natureza";
			this.componDgNaturezasGeraisNatureza.Container=this.componDgNaturezasGerais;
			this.componDgNaturezasGeraisNatureza.Label="Natureza";
			this.componDgNaturezasGeraisNatureza.DataAlign=BrabevexEditableComponent.DATA_ALIGN.LEFT;
			this.componDgNaturezasGeraisNatureza.DataLength=9;
			this.componDgNaturezasGeraisNatureza.PfLength=96;
			this.componDgNaturezasGeraisNatureza.PfType=0;
			this.componDgNaturezasGeraisNatureza.Required = false;
            this.componDgNaturezasGeraisNatureza.ClientProviders[0]=new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","V,6","");
			this.componDgNaturezasGeraisNatureza.ServerProvider=new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Natureza","","");

			// 
			// componDgNaturezasGerais
			// 
			this.componDgNaturezasGerais.Name="NaturezasGerais";
			// "NaturezasGerais" is the key under which the comma-joined Natureza keys are saved
			// and looked up again.
			this.componDgNaturezasGerais.ObjectName="NaturezasGerais";
			this.componDgNaturezasGerais.Container=this.componBrabevexFrm;
			this.componDgNaturezasGerais.LabelControl=this.lblNaturezasGerais;
			this.componDgNaturezasGerais.GridControl=this.dgNaturezasGerais;
			// An aggregation grid holds references to existing Natureza records, which are added
			// through the expand form.
			this.componDgNaturezasGerais.GridType=BrabevexGrid.GRID_TYPE.AGREGATION;
			this.componDgNaturezasGerais.ExpandProvider=new BrabevexProviderInfo("","ParNaturezas","PelsaZa.SGE.Fronteira","ParNaturezas","","frm:4164","Naturezas");		
			// Each of these handlers is a method of this class that runs the matching Pre, main
			// and Pos steps on the grid component.
			this.componDgNaturezasGerais.NewHandler=new System.EventHandler(this.dgNaturezasGerais_New_Click);
			this.componDgNaturezasGerais.ExpandHandler=new System.EventHandler(this.dgNaturezasGerais_Expand_Click);
			this.componDgNaturezasGerais.UndoHandler=new System.EventHandler(this.dgNaturezasGerais_Undo_Click);
			this.componDgNaturezasGerais.MountColumnsHandler=new BrabevexGridMountColumnsHandler(this.dgNaturezasGerais_MountColumns);
			this.componDgNaturezasGerais.FillHandler=new BrabevexGridFillHandler(this.dgNaturezasGerais_Fill);
			this.componDgNaturezasGerais.MountRowHandler=new BrabevexGridMountRowHandler(this.dgNaturezasGerais_MountRow);

			// 
			// componIn_ContaCaixa
			//
			this.componIn_ContaCaixa.Name="In_ContaCaixa";
			this.componIn_ContaCaixa.SourceName="In_ContaCaixa";
			this.componIn_ContaCaixa.Container=this.componBrabevexFrm;
			this.componIn_ContaCaixa.LabelControl=this.lblIn_ContaCaixa;
			this.componIn_ContaCaixa.EKControl=this.cpoIn_ContaCaixa;
			this.componIn_ContaCaixa.ValidatingHandler=new System.ComponentModel.CancelEventHandler(this.cpoIn_ContaCaixa_Validating);
			this.componIn_ContaCaixa.GotFocusHandler=new System.EventHandler(this.cpoIn_ContaCaixa_GotFocus);
			// Same fixed one-character include/exclude code as IN_Naturezas, read from the same
			// server entity.
			this.componIn_ContaCaixa.Required = false;
            this.componIn_ContaCaixa.ClientProviders[0]=new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","f,1","");
			this.componIn_ContaCaixa.ServerProvider=new BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","InclusaoExclusao","","");

			// 
			// componDgContaCaixasBrabevexPKey
			// 
			this.componDgContaCaixasBrabevexPKey.Name="BrabevexPKey";
			this.componDgContaCaixasBrabevexPKey.SourceName="BrabevexPKey";
			this.componDgContaCaixasBrabevexPKey.Container=this.componDgContaCaixas;
			this.componDgContaCaixasBrabevexPKey.Label="BrabevexPKey";
			this.componDgContaCaixasBrabevexPKey.DataAlign=BrabevexEditableComponent.DATA_ALIGN.LEFT;
			this.componDgContaCaixasBrabevexPKey.DataLength=9;
			this.componDgContaCaixasBrabevexPKey.PfLength=0;
			this.componDgContaCaixasBrabevexPKey.PfType=0;
			this.componDgContaCaixasBrabevexPKey.Required = false;
			this.componDgContaCaixasBrabevexPKey.Visible = false;

			// 
			// componDgContaCaixasContaCaixa
			// 
			this.componDgContaCaixasContaCaixa.Name="ContaCaixa";
			// The name "ContaCaixa" is the column that ObterEkeysGrid reads and that
			// RestaurarFiltro fills on each restored row.
			this.componDgContaCaixasContaCaixa.SourceName="ContaCaixa";
			this.componDgContaCaixasContaCaixa.Container=this.componDgContaCaixas;
			this.componDgContaCaixasContaCaixa.Label="Conta/Caixa";
			this.componDgContaCaixasContaCaixa.DataAlign=BrabevexEditableComponent.DATA_ALIGN.LEFT;
			this.componDgContaCaixasContaCaixa.DataLength=9;
			this.componDgContaCaixasContaCaixa.PfLength=64;
			this.componDgContaCaixasContaCaixa.PfType=0;
			// Every row in this grid must carry a ContaCaixa. RestaurarFiltro fills only this
			// field on each restored row.
			this.componDgContaCaixasContaCaixa.Required = true;
            // Two client formats are accepted for ContaCaixa, held in slots 0 and 1.
            this.componDgContaCaixasContaCaixa.ClientProviders[0]=new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
            this.componDgContaCaixasContaCaixa.ClientProviders[1]=new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexAlphaNum","v,5","");
			this.componDgContaCaixasContaCaixa.ServerProvider=new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","ContaCaixa","","");

			// 
			// componDgContaCaixas
			// 
			this.componDgContaCaixas.Name="ContaCaixas";
			this.componDgContaCaixas.ObjectName="ContaCaixas";
			this.componDgContaCaixas.Container=this.componBrabevexFrm;
			this.componDgContaCaixas.LabelControl=this.lblContaCaixas;
			this.componDgContaCaixas.GridControl=this.dgContaCaixas;
			this.componDgContaCaixas.GridType=BrabevexGrid.GRID_TYPE.AGREGATION;
			this.componDgContaCaixas.ExpandProvider=new BrabevexProviderInfo("","ParContaCaixa","PelsaZa.SGE.Fronteira","ParContaCaixa","","frm:3346","Contas");		
			this.componDgContaCaixas.NewHandler=new System.EventHandler(this.dgContaCaixas_New_Click);
			this.componDgContaCaixas.ExpandHandler=new System.EventHandler(this.dgContaCaixas_Expand_Click);
			this.componDgContaCaixas.UndoHandler=new System.EventHandler(this.dgContaCaixas_Undo_Click);
			this.componDgContaCaixas.MountColumnsHandler=new BrabevexGridMountColumnsHandler(this.dgContaCaixas_MountColumns);
			this.componDgContaCaixas.FillHandler=new BrabevexGridFillHandler(this.dgContaCaixas_Fill);
			this.componDgContaCaixas.MountRowHandler=new BrabevexGridMountRowHandler(this.dgContaCaixas_MountRow);

			// 
			// componBrabevexFrm
			//
			this.componBrabevexFrm.Form=this;
			// Binds the four link labels to the report form's clear, visualize, print and save
			// actions.
			this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
			this.componBrabevexFrm.VisualizeControl = this.btnBrabevexVisualize;
			this.componBrabevexFrm.PrintControl = this.btnBrabevexPrint;
			this.componBrabevexFrm.SaveControl = this.btnBrabevexRptSave;
			this.componBrabevexFrm.SchType=1;
			// Registers the form id and version with the framework. The type name must match this
			// class.
			this.componBrabevexFrm.SetComplInfo("3788",FORM_VERSION,"BrabevexObject","PelsaZa.SGE.Financeiro.FluxoCaixa.Relatorio.RptMovimentoFinanceiro", false);
			// cpoGeral is added so that focus navigation moves through the tab pages.
			this.componBrabevexFrm.WithNextList.Add(this.cpoGeral);
			// Close, Visualize, Print and Save handlers are this class's methods. The Visualize,
			// Print and Save handlers call FormCompon's action first and then SalvarFiltros, which
			// is how the filters get saved after each report run.
			this.componBrabevexFrm.FillHandler=new BrabevexFillHandler(this.brabevexObject_Fill);
			this.componBrabevexFrm.CloseHandler=new EventHandler(this.btnBrabevexClose_Click);
			this.componBrabevexFrm.VisualizeHandler=new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnBrabevexVisualize_LinkClicked);
			this.componBrabevexFrm.PrintHandler=new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnBrabevexPrint_LinkClicked);
			this.componBrabevexFrm.SaveHandler=new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnBrabevexRptSave_LinkClicked);
		}

		#endregion

    #region Métodos Virtuais e/ou Sobrescritos

    /// <summary>
    /// The order matters here. Nivel is first set to the level read from the server.
    /// PreencherFiltros then overwrites it if a saved value exists. MontarComboVisao runs last and
    /// always leaves Visao on "Normal", because Visao is never saved.
    /// </summary>
    public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
      // The framework prepare runs before the Nivel lookup and the filter load below, which make
      // their server calls through this same component.
      this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
      
      // A failure here is not caught, so Prepare stops before the filters are restored.
      this.componNivel.Validate(this.RecuperarNivelEstruturaNatureza());

      PreencherFiltros();
		  // Called last, so the Validate("Normal") inside it is the final write to Visao during
		  // Prepare.
		  MontarComboVisao();
    }

    public virtual void RefreshObjects() {
      // Delegates directly to the report form component.
      this.componBrabevexFrm.RefreshObjects();
    }

    #endregion

    #region Propriedades do Formulário

    /// <summary>
    /// Used by the Visualize, Print and Save handlers to reach the report form's actions.
    /// </summary>
    public BrabevexReportForm FormCompon { 
      get {
        return this.componBrabevexFrm;
      }
    }

    /// <summary>
    /// Hides the base Thread with a typed version. The as cast yields null if the base thread is
    /// not a BrabevexThreadContext, and every catch block in this class reads
    /// this.Thread.Exception.
    /// </summary>
    public new BrabevexThreadContext Thread {
      get {
        return base.Thread as BrabevexThreadContext;
      }
    }

    /// <summary>
    /// Hides the base Resources and returns the ResourceManager built for this type.
    /// </summary>
    public new System.Resources.ResourceManager Resources {
      get {
        return this.resources;
      }
    }

  #endregion

		#region Métodos de Negócio

		#region Métodos Event Handler Padrões
    public void btnDocumentoIR_Click(object sender, System.EventArgs e) {
    }
    public void btnDocumentoRAF_Click(object sender, System.EventArgs e) {
    }
    public void btnNaturezaEntradaTransf_Click(object sender, System.EventArgs e) {
    }
    public void btnNaturezaSaidaTransf_Click(object sender, System.EventArgs e) {
    }
    public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
    }
    /// <summary>
    /// Close runs in three steps: ClosePre decides the result and whether closing is cancelled, and
    /// Close and ClosePos act on that decision.
    /// </summary>
    public void btnBrabevexClose_Click(object sender, System.EventArgs e) {
      try {
        DialogResult result;
        bool cancel;
        // cancel is decided by ClosePre and is only passed on. This method does not test it.
        this.componBrabevexFrm.ClosePre(out result, out cancel);
        this.componBrabevexFrm.Close(result, cancel);
        this.componBrabevexFrm.ClosePos();
      }
      catch (Exception e2) {
        // An exception is raised only if none is already recorded on the thread, so an earlier and
        // more specific error is kept for ShowException.
        if (this.Thread.Exception.Number==0)
          this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,e2.Message,e2);
        // ShowException runs whether or not a new error was raised, so it shows the error already
        // on the thread when there is one.
        this.Thread.Presentation.ShowException();
      }
    }
    public void btnBrabevexHelp_Click(object sender, System.EventArgs e) {
    }
    public void btnBrabevexPrint_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
      // Filters are saved after the report action, even if the action reported an error.
      // SalvarFiltros swallows its own failures, so saving never interrupts the user.
      this.FormCompon.Print_Click(null, null);
      SalvarFiltros();
    }
    public void btnBrabevexRptSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
      // Same order as print: the framework saves the report output first, then the current filters
      // are stored.
      this.FormCompon.Save_Click(null, null);
      SalvarFiltros();
    }
    public void btnBrabevexVisualize_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
      // Visualize follows the same order, so the filters are stored on each view as well.
      this.FormCompon.Visualize_Click(null, null);
      SalvarFiltros();
    }
    /// <summary>
    /// The default is the string "true" and not a bool. The component is left to convert it.
    /// </summary>
    private object cpoContrapartida_GetDValue() {
		return "true";
    }
    public void cpoContrapartida_GotFocus(object sender, System.EventArgs e) {
      // Focus handling is left to the component, like every GotFocus handler in this class.
      this.componContrapartida.GotFocus(sender, e);
    }
    public void cpoContrapartida_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { 
        // The checkbox passes its Checked bool, not Text as the text and combo fields do.
        this.componContrapartida.Validate(this.cpoContrapartida.Checked);
      }
      catch { 
        // Cancelling keeps focus in the field until the value is accepted.
        e.Cancel = true; // Interrompe proecesso de validação se houver inconsistência
      }
    }
    public void cpoDataFim_GotFocus(object sender, System.EventArgs e) {
      this.componDataFim.GotFocus(sender, e);
    }
    public void cpoDataFim_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { 
        // The raw text goes to the component. If Validate throws, the exception is discarded and
        // only e.Cancel is set.
        this.componDataFim.Validate(this.cpoDataFim.Text);
      }
      catch { 
        e.Cancel = true; // Interrompe proecesso de validação se houver inconsistência
      }
    }
    public void cpoDataMesAnterior_GotFocus(object sender, System.EventArgs e) {
      this.componDataMesAnterior.GotFocus(sender, e);
    }
    public void cpoDataMesAnterior_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { 
        this.componDataMesAnterior.Validate(this.cpoDataMesAnterior.Text);
      }
      catch { 
        e.Cancel = true; // Interrompe proecesso de validação se houver inconsistência
      }
    }
    public void cpoDataReferencia_GotFocus(object sender, System.EventArgs e) {
      this.componDataReferencia.GotFocus(sender, e);
    }
    public void cpoDataReferencia_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { 
        // Same pattern as the other date fields: text in, and a thrown error cancels the leave.
        this.componDataReferencia.Validate(this.cpoDataReferencia.Text);
      }
      catch { 
        e.Cancel = true; // Interrompe proecesso de validação se houver inconsistência
      }
    }
    public void cpoDocumentoIR_GotFocus(object sender, System.EventArgs e) {
      this.componDocumentoIR.GotFocus(sender, e);
    }
    public void cpoDocumentoIR_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { 
        this.componDocumentoIR.Validate(this.cpoDocumentoIR.Text);
      }
      catch { 
        e.Cancel = true; // Interrompe proecesso de validação se houver inconsistência
      }
    }
    public void cpoDocumentoRAF_GotFocus(object sender, System.EventArgs e) {
      this.componDocumentoRAF.GotFocus(sender, e);
    }
    public void cpoDocumentoRAF_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { 
        this.componDocumentoRAF.Validate(this.cpoDocumentoRAF.Text);
      }
      catch { 
        e.Cancel = true; // Interrompe proecesso de validação se houver inconsistência
      }
    }
    public void cpoIn_ContaCaixa_GotFocus(object sender, System.EventArgs e) {
      this.componIn_ContaCaixa.GotFocus(sender, e);
    }
    public void cpoIn_ContaCaixa_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { 
        // For the include/exclude combos Text is the shown item. This matches SalvarFiltros
        // storing PFValue and RestaurarFiltro replaying it through Validate.
        this.componIn_ContaCaixa.Validate(this.cpoIn_ContaCaixa.Text);
      }
      catch { 
        e.Cancel = true; // Interrompe proecesso de validação se houver inconsistência
      }
    }
    public void cpoIN_Naturezas_GotFocus(object sender, System.EventArgs e) {
      this.componIN_Naturezas.GotFocus(sender, e);
    }
    public void cpoIN_Naturezas_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { 
        this.componIN_Naturezas.Validate(this.cpoIN_Naturezas.Text);
      }
      catch { 
        e.Cancel = true; // Interrompe proecesso de validação se houver inconsistência
      }
    }
    public void cpoNaturezaEntradaTransf_GotFocus(object sender, System.EventArgs e) {
      this.componNaturezaEntradaTransf.GotFocus(sender, e);
    }
    public void cpoNaturezaEntradaTransf_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { 
        this.componNaturezaEntradaTransf.Validate(this.cpoNaturezaEntradaTransf.Text);
      }
      catch { 
        e.Cancel = true; // Interrompe proecesso de validação se houver inconsistência
      }
    }
    public void cpoNaturezaSaidaTransf_GotFocus(object sender, System.EventArgs e) {
      this.componNaturezaSaidaTransf.GotFocus(sender, e);
    }
    public void cpoNaturezaSaidaTransf_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { 
        this.componNaturezaSaidaTransf.Validate(this.cpoNaturezaSaidaTransf.Text);
      }
      catch { 
        e.Cancel = true; // Interrompe proecesso de validação se houver inconsistência
      }
    }
    public void cpoNivel_GotFocus(object sender, System.EventArgs e) {
      this.componNivel.GotFocus(sender, e);
    }
    public void cpoNivel_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { 
        // The text is validated against the integer format in slot 0, and a non-number throws and
        // cancels.
        this.componNivel.Validate(this.cpoNivel.Text);
      }
      catch { 
        e.Cancel = true; // Interrompe proecesso de validação se houver inconsistência
      }
    }
    public void cpoVisao_GotFocus(object sender, System.EventArgs e) {
      this.componVisao.GotFocus(sender, e);
    }
    public void cpoVisao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { 
        // The combo text is the description, such as "Normal", which is the same form
        // MontarComboVisao uses when it validates the default.
        this.componVisao.Validate(this.cpoVisao.Text);
      }
      catch { 
        e.Cancel = true; // Interrompe proecesso de validação se houver inconsistência
      }
    }

    #region --- Contas Caixas ---

    /// <summary>
    /// Called by the framework through FillHandler, and also directly by RestaurarFiltro with
    /// refreshing false after it rebuilds rows from saved keys.
    /// </summary>
    public void dgContaCaixas_Fill(bool refreshing, ref bool hasModifiedRows) {
      try {
        System.Drawing.Color transactionColor;
        // FillPre supplies the colour that Fill uses for rows changed in the current transaction.
        this.componDgContaCaixas.FillPre(refreshing, out transactionColor);
        this.componDgContaCaixas.Fill(refreshing, transactionColor, ref hasModifiedRows);
        this.componDgContaCaixas.FillPos(refreshing);
      }
      catch (Exception e) {
        if (this.Thread.Exception.Number==0)
          this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,e.Message,e);
        this.Thread.Presentation.ShowException();
      }
    }
    public void dgContaCaixas_MountColumns(ref bool hasAppCols) {
      try {
        this.componDgContaCaixas.MountColumnsPre();
        // hasAppCols is passed by ref straight to the framework, so the caller sees whatever
        // MountColumns sets.
        this.componDgContaCaixas.MountColumns(ref hasAppCols);
        this.componDgContaCaixas.MountColumnsPos();
      }
      catch (Exception e) {
        if (this.Thread.Exception.Number==0)
          this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,e.Message,e);
        this.Thread.Presentation.ShowException();
      }
    }
    /// <summary>
    /// If any step throws, the error is shown and null is returned for the row.
    /// </summary>
    public System.Windows.Forms.ListViewItem dgContaCaixas_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified) {
      // Starts as null, so a failure before or inside MountRow returns null, while a failure in
      // MountRowPos returns the item already built.
      System.Windows.Forms.ListViewItem rowItem=null;
      try {
        TELOSOBJECT_EVENT_TYPE operation;
        BrabevexHashTable opParams;
        // MountRowPre produces the row operation and its parameters that MountRow needs, and may
        // update modified for the caller.
        this.componDgContaCaixas.MountRowPre(objRow, out operation, out opParams, ref modified);
        rowItem = this.componDgContaCaixas.MountRow(objRow, operation, opParams, rowIndex);
        this.componDgContaCaixas.MountRowPos(rowItem);
      }
      catch (Exception e) {
        if (this.Thread.Exception.Number==0)
          this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,e.Message,e);
        this.Thread.Presentation.ShowException();
      }
      return rowItem;
    }
		public void dgContaCaixas_Expand_Click(object sender, System.EventArgs e) {
			// The wait cursor is reset in finally, so it is cleared even when the expand fails.
			Cursor.Current = Cursors.WaitCursor;
			try {						
				this.componDgContaCaixas.ExpandObjectPre();
				// Opens the grid's expand form. RestaurarFiltro drives an expand form through its
				// New and Close handlers to add saved rows.
				this.componDgContaCaixas.ExpandObject();
				this.componDgContaCaixas.ExpandObjectPos();
			}
			catch (Exception e2) {
				if (this.Thread.Exception.Number==0)
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,e2.Message,e2);
				this.Thread.Presentation.ShowException();
			}
			finally {
				Cursor.Current = Cursors.Default;
			}
		}
    public void dgContaCaixas_New_Click(object sender, System.EventArgs e) {
      try {
        this.componDgContaCaixas.CreateNewObjectPre();
        // Creates a new row through the framework's three steps. A failure in any step skips the
        // later steps and shows the error.
        this.componDgContaCaixas.CreateNewObject();
        this.componDgContaCaixas.CreateNewObjectPos();
      }
      catch (Exception e2) {
        if (this.Thread.Exception.Number==0)
          this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,e2.Message,e2);
        this.Thread.Presentation.ShowException();
      }
    }
    public void dgContaCaixas_Undo_Click(object sender, System.EventArgs e) {
      try {
        this.componDgContaCaixas.UndoObjectEventPre();
        // The value returned by UndoObjectEvent is handed to the Pos step, which acts on it.
        int undo = this.componDgContaCaixas.UndoObjectEvent();
        this.componDgContaCaixas.UndoObjectEventPos(undo);
      }
      catch (Exception e2) {
        if (this.Thread.Exception.Number==0)
          this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,e2.Message,e2);
        this.Thread.Presentation.ShowException();
      }
    }	

    #endregion

    #region --- Naturezas Gerais ---

    /// <summary>
    /// Same Pre, main and Pos wiring as the Contas Caixas grid, applied to the Naturezas grid
    /// component.
    /// </summary>
    public void dgNaturezasGerais_Fill(bool refreshing, ref bool hasModifiedRows) {
      try {
        System.Drawing.Color transactionColor;
        this.componDgNaturezasGerais.FillPre(refreshing, out transactionColor);
        this.componDgNaturezasGerais.Fill(refreshing, transactionColor, ref hasModifiedRows);
        this.componDgNaturezasGerais.FillPos(refreshing);
      }
      catch (Exception e) {
        if (this.Thread.Exception.Number==0)
          this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,e.Message,e);
        this.Thread.Presentation.ShowException();
      }
    }
    public void dgNaturezasGerais_MountColumns(ref bool hasAppCols) {
      try {
        this.componDgNaturezasGerais.MountColumnsPre();
        this.componDgNaturezasGerais.MountColumns(ref hasAppCols);
        this.componDgNaturezasGerais.MountColumnsPos();
      }
      catch (Exception e) {
        if (this.Thread.Exception.Number==0)
          this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,e.Message,e);
        this.Thread.Presentation.ShowException();
      }
    }
    public System.Windows.Forms.ListViewItem dgNaturezasGerais_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified) {
      System.Windows.Forms.ListViewItem rowItem=null;
      try {
        TELOSOBJECT_EVENT_TYPE operation;
        BrabevexHashTable opParams;
        this.componDgNaturezasGerais.MountRowPre(objRow, out operation, out opParams, ref modified);
        // Builds the ListView item for one Natureza row from the operation and parameters returned
        // by MountRowPre.
        rowItem = this.componDgNaturezasGerais.MountRow(objRow, operation, opParams, rowIndex);
        this.componDgNaturezasGerais.MountRowPos(rowItem);
      }
      catch (Exception e) {
        if (this.Thread.Exception.Number==0)
          this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,e.Message,e);
        this.Thread.Presentation.ShowException();
      }
      return rowItem;
    }
		public void dgNaturezasGerais_Expand_Click(object sender, System.EventArgs e) {
			Cursor.Current = Cursors.WaitCursor;
			try {						
				this.componDgNaturezasGerais.ExpandObjectPre();
				// Opens the expand form of the Naturezas grid, with the same wait cursor and error
				// handling as the Contas Caixas expand.
				this.componDgNaturezasGerais.ExpandObject();
				this.componDgNaturezasGerais.ExpandObjectPos();
			}
			catch (Exception e2) {
				if (this.Thread.Exception.Number==0)
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,e2.Message,e2);
				this.Thread.Presentation.ShowException();
			}
			finally {
				Cursor.Current = Cursors.Default;
			}
		}
    public void dgNaturezasGerais_New_Click(object sender, System.EventArgs e) {
      try {
        this.componDgNaturezasGerais.CreateNewObjectPre();
        this.componDgNaturezasGerais.CreateNewObject();
        this.componDgNaturezasGerais.CreateNewObjectPos();
      }
      catch (Exception e2) {
        if (this.Thread.Exception.Number==0)
          this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,e2.Message,e2);
        this.Thread.Presentation.ShowException();
      }
    }
    public void dgNaturezasGerais_Undo_Click(object sender, System.EventArgs e) {
      try {
        this.componDgNaturezasGerais.UndoObjectEventPre();
        // The undo result is handed to UndoObjectEventPos, as in the Contas Caixas grid.
        int undo = this.componDgNaturezasGerais.UndoObjectEvent();
        this.componDgNaturezasGerais.UndoObjectEventPos(undo);
      }
      catch (Exception e2) {
        if (this.Thread.Exception.Number==0)
          this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,e2.Message,e2);
        this.Thread.Presentation.ShowException();
      }
    }	

    #endregion

    /// <summary>
    /// Form-level fill, registered as the report form's FillHandler in ConfigureComponentHandler.
    /// </summary>
    public void brabevexObject_Fill(bool refreshing) {
      try {
        this.componBrabevexFrm.FillObjectPre(refreshing);
        this.componBrabevexFrm.FillObject(refreshing);
        this.componBrabevexFrm.FillObjectPos(refreshing);
      }
      catch (Exception e) {
        if (this.Thread.Exception.Number==0)
          this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,e.Message,e);
        this.Thread.Presentation.ShowException();
      }
    }
    #endregion

    /// <summary>
    /// Reads the saved filter string from the server. A null result becomes "" through
    /// Convert.ToString, and PreencherFiltros then finds no keys.
    /// </summary>
    private string CarregarFiltros() { 
      // Empty table with capacity 1: this operation sends no parameters.
      BrabevexHashTable ht = new BrabevexHashTable(1);
      
      System.Data.DataSet po1 =  this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(ht);
      // The operation name must match the server-side operation exactly.
      System.Data.DataSet dt = this.componBrabevexFrm.ProcessOperation("CarregarFiltros3391",po1);
      // Convert.ToString turns a null returned value into "", which LoadString then reads as no
      // saved filters.
      string result = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dt));
      
      
      // Only the parameter table and the parameter DataSet are disposed here. The reference to the
      // returned dataset simply goes out of scope.
      ht.Dispose();
      ht = null;
      po1.Dispose();
      po1 = null;     
      
      return result;  
    }
    
    /// <summary>
    /// Returns the Natureza structure level used as the default Nivel. A null returned value
    /// converts to 0.
    /// </summary>
    public int RecuperarNivelEstruturaNatureza() { 
      BrabevexHashTable ht = new BrabevexHashTable(1);
      
      System.Data.DataSet po1 =  this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(ht);
      System.Data.DataSet dt = this.componBrabevexFrm.ProcessOperation("RecuperarNivelEstruturaNatureza2476",po1);
      // Convert.ToInt32 throws FormatException on non-numeric text and OverflowException outside
      // the Int32 range, and Prepare does not catch either.
      int result = Convert.ToInt32(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dt));
      
      
      ht.Dispose();
      ht = null;
      po1.Dispose();
      po1 = null;     
      
      return result;  
    }
    
    /// <summary>
    /// Sends the serialised filters to the server. The returned string is not used by the caller.
    /// </summary>
    private string SalvarFiltros(string filtros) { 
      BrabevexHashTable ht = new BrabevexHashTable(1);
      // The serialised filters go under the single parameter key "filtros", which is the name this
      // server operation receives.
      ht["filtros"]=filtros;
      System.Data.DataSet po1 =  this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(ht);
      System.Data.DataSet dt = this.componBrabevexFrm.ProcessOperation("SalvarFiltros3390",po1);
      // Read and returned, but the parameterless SalvarFiltros overload ignores it.
      string result = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dt));
      
      
      ht.Dispose();
      ht = null;
      po1.Dispose();
      po1 = null;     
      
      return result;  
    }
    
    /// <summary>
    /// Collects the current filters, keyed by each component's Name. Hashtable.Add throws on a
    /// duplicate key, so two components sharing a Name would end the save silently in the catch.
    /// </summary>
    private void SalvarFiltros() {
      try {
        BrabevexHashTable ht = new BrabevexHashTable();
        
         // Text, code and date fields store EKValue under their component Name, so renaming a
         // component changes its key in the saved string.
         ht.Add(this.componDataReferencia.Name,this.componDataReferencia.EKValue);
         ht.Add(this.componDataFim.Name,this.componDataFim.EKValue);
         ht.Add(this.componDataMesAnterior.Name,this.componDataMesAnterior.EKValue);
         ht.Add(this.componDocumentoRAF.Name,this.componDocumentoRAF.EKValue);
         ht.Add(this.componDocumentoIR.Name,this.componDocumentoIR.EKValue);
         ht.Add(this.componNaturezaEntradaTransf.Name,this.componNaturezaEntradaTransf.EKValue);
         ht.Add(this.componNaturezaSaidaTransf.Name,this.componNaturezaSaidaTransf.EKValue);
         // Nivel is saved, so a user-chosen level replaces the server default on the next Prepare.
         ht.Add(this.componNivel.Name,this.componNivel.EKValue);
         // The two include/exclude combos store PFValue, which is the displayed text, while the
         // other fields store EKValue. RestaurarFiltro passes the stored value back through
         // Validate in both cases.
         ht.Add(this.componIn_ContaCaixa.Name,this.componIn_ContaCaixa.PFValue);
         ht.Add(this.componIN_Naturezas.Name,this.componIN_Naturezas.PFValue);         
         
          // Grid rows are stored as one comma-joined list of keys. For example, rows with keys 12
          // and 40 are stored as "12,40".
          ht.Add(this.componDgContaCaixas.Name,this.ObterEkeysGrid(this.componDgContaCaixas,this.componDgContaCaixasContaCaixa.Name));
         // Same comma-joined key list for the Naturezas grid, read from its Natureza column.
         ht.Add(this.componDgNaturezasGerais.Name,this.ObterEkeysGrid(this.componDgNaturezasGerais,this.componDgNaturezasGeraisNatureza.Name));
        
        // The output of ToString must stay in the format that BrabevexHashTable.LoadString reads back
        // in PreencherFiltros.
        this.SalvarFiltros(ht.ToString());
        
      } catch { 
        
      }
      
    }
    
    /// <summary>
    /// Joins the EKEYS of one grid column with commas. An empty grid gives "", which the restore
    /// step skips.
    /// </summary>
    private string ObterEkeysGrid(BrabevexGrid grid,string fieldName) { 
      // ArrayList.ToArray(typeof(string)) throws InvalidCastException if any returned key is not a
      // string. That exception reaches the catch in SalvarFiltros, and nothing is saved.
      System.Collections.ArrayList list = ControleCl.Utilidades.ObterDadosGrid(grid,fieldName,EDITABLE_COMPON_VALUE_TYPE.EKEYS);
      // A grid with one row whose key is 7 gives "7", and the restore step then creates exactly
      // one row.
      string ekeys = String.Join(",",(string[]) list.ToArray(typeof(string)));
      
      return ekeys;      
    }
    
		/// <summary>
		/// Restores the saved filters. If loading or parsing fails, the remaining fields keep their
		/// current values. Each field is restored separately, so one bad value does not stop the
		/// others.
		/// </summary>
		private void PreencherFiltros() {
		  try  {
		    BrabevexHashTable ht = new BrabevexHashTable();
        // If CarregarFiltros or LoadString throws, control jumps to the outer catch and no field
        // is restored, the grids included.
        ht.LoadString(this.CarregarFiltros());
        
        // Fields are restored in the same order SalvarFiltros writes them. Each call has its own
        // catch, so a bad date does not stop the document type fields.
        this.RestaurarFiltro(this.componDataReferencia,ht);
        this.RestaurarFiltro(this.componDataFim,ht);
        this.RestaurarFiltro(this.componDataMesAnterior,ht);
        this.RestaurarFiltro(this.componDocumentoRAF,ht);
        this.RestaurarFiltro(this.componDocumentoIR,ht);
        this.RestaurarFiltro(this.componNaturezaEntradaTransf,ht);
        this.RestaurarFiltro(this.componNaturezaSaidaTransf,ht);
        // A saved Nivel replaces the server default that Prepare set just before this call.
        this.RestaurarFiltro(this.componNivel,ht);
        // The stored values here are the combos' displayed texts, replayed through Validate the
        // same way the Validating handlers replay Text.
        this.RestaurarFiltro(this.componIn_ContaCaixa,ht);
        this.RestaurarFiltro(this.componIN_Naturezas,ht);


        
    
        // The grids are restored last, after the simple fields they may depend on.
        this.RestaurarFiltro(this.componDgContaCaixas,this.componDgContaCaixasContaCaixa.Name,ht);
        // The Naturezas grid is rebuilt after the Contas Caixas grid, each through its own expand
        // form.
        this.RestaurarFiltro(this.componDgNaturezasGerais,this.componDgNaturezasGeraisNatureza.Name,ht);
      } catch {};             
      
		}
		
		/// <summary>
		/// Applies a saved value through Validate, so it passes the same checks as typed input. A
		/// missing key leaves the field untouched, and an invalid value is ignored.
		/// </summary>
		private void RestaurarFiltro(BrabevexField field,BrabevexHashTable filtros) { 
      
      try { 
        // A field whose Name is not in the saved string, such as Contrapartida or Visao, keeps its
        // current value.
        if(field!=null && filtros!=null && filtros.ContainsKey(field.Name)) {
          // A value that fails validation throws here, and the catch below leaves the field as it
          // was.
          field.Validate(filtros[field.Name]);
        }        
      } catch {}
    }
    
    /// <summary>
    /// Rebuilds grid rows by driving the grid's expand form. One new row is created per saved key,
    /// and the given field is filled with that key.
    /// </summary>
    private void RestaurarFiltro(BrabevexGrid grid,string fieldName,BrabevexHashTable filtros) {
      
      try { 
        // No saved key for this grid, or a null grid or table, leaves the grid untouched.
        if(grid!=null && filtros!=null && filtros.ContainsKey(grid.Name)) {
          
          // The expand form is used so that each restored row goes through the same creation path
          // as a row added by hand.
          BrabevexForm expandForm = grid.GetExpandParameterForm().FormCompon;
          // ToString on the stored value gives the comma-joined key list written by
          // ObterEkeysGrid.
          string expandValue = filtros[grid.Name].ToString();
          // For "3,9" the loop creates two rows, the first filled with 3 and the second with 9.
          foreach(string ekey in expandValue.Split(',')) {
            // Splitting "" or a list with doubled commas yields empty entries. These are skipped
            // so that no blank row is created.
            if (!String.IsNullOrEmpty(ekey)) {
              // The expand form's NewHandler is invoked with null sender and arguments, as a New
              // click would be, so each key gets a fresh row.
              expandForm.NewHandler.Invoke(null,null);
              // Writes the saved key into the named field of the row just created. A key that
              // fails there throws out of the loop, and the catch below leaves the form open with
              // the rows added so far.
              ControleCl.Utilidades.PreencherCampoFormulario(expandForm,fieldName,ekey);    
            }
          }
          // Closing the expand form commits the rows it created back to the grid.
          expandForm.CloseHandler.Invoke(null,null);
          
          // Only the first argument matters for this refill. The modified-rows flag is not read
          // afterwards.
          bool dummy = true;
  				// The grid is refilled with refreshing false, so the restored rows are displayed.
  				grid.FillHandler(false,ref dummy);
        }
        
      } catch {}
    } 
    
		/// <summary>
		/// Fills the Visao combo with the codes N and AN, each paired with its description.
		/// </summary>
		private void MontarComboVisao() {
		   // Codes and descriptions are parallel arrays: "N" pairs with "Normal" and "AN" with
		   // "Analítico das Naturezas". cpoVisao has Sorted set in the designer, so the ComboBox
		   // orders the items it holds by their text.
		   ControleCl.Utilidades.MontarDropDownList(ref componVisao,
			new object[] {"N","AN"},
			new object[] {"Normal","Analítico das Naturezas"});
			
			
      // Validate is given the description and not the code, which matches how the combo shows its
      // items. This always resets Visao to Normal after the filters are restored.
      this.componVisao.Validate("Normal");
			
		}
		#region Designer Methods

		/// <summary>
		/// Disposes the designer container only when called with disposing true. The public Dispose
		/// above disposes the report form component before calling this.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// The components null check lets this run safely even if InitializeComponent never
			// created the container.
			if( disposing && components != null ) {
				components.Dispose();
			}
			// The base dispose runs whether disposing is true or false.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the three tab pages and their controls, which ConfigureComponentHandler later
		/// binds to components. On the Principal page the rows sit at y 10, 36, 62, 88, 114, then
		/// 145 for the checkbox, then 171, 197, 223 and 249. It also uses the base's brabevexTip
		/// and lblBrabevexFormLabel, and the thread's image list.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptMovimentoFinanceiro));
			this.components = new System.ComponentModel.Container();
			this.cpoGeral = new System.Windows.Forms.TabControl();
			this.cpoPrincipal = new System.Windows.Forms.TabPage();
			this.lblDataReferencia = new System.Windows.Forms.Label();
			this.cpoDataReferencia = new System.Windows.Forms.TextBox();
			this.lblDataFim = new System.Windows.Forms.Label();
			this.cpoDataFim = new System.Windows.Forms.TextBox();
			this.lblDataMesAnterior = new System.Windows.Forms.Label();
			this.cpoDataMesAnterior = new System.Windows.Forms.TextBox();
			this.lblDocumentoRAF = new System.Windows.Forms.Label();
			this.cpoDocumentoRAF = new System.Windows.Forms.TextBox();
			this.btnDocumentoRAF = new System.Windows.Forms.Button();
			this.lblDocumentoRAFPF = new System.Windows.Forms.Label();
			this.lblDocumentoIR = new System.Windows.Forms.Label();
			this.cpoDocumentoIR = new System.Windows.Forms.TextBox();
			this.btnDocumentoIR = new System.Windows.Forms.Button();
			this.lblDocumentoIRPF = new System.Windows.Forms.Label();
			this.cpoContrapartida = new System.Windows.Forms.CheckBox();
			this.lblNivel = new System.Windows.Forms.Label();
			this.cpoNivel = new System.Windows.Forms.TextBox();
			this.lblNaturezaEntradaTransf = new System.Windows.Forms.Label();
			this.cpoNaturezaEntradaTransf = new System.Windows.Forms.TextBox();
			this.btnNaturezaEntradaTransf = new System.Windows.Forms.Button();
			this.lblNaturezaEntradaTransfPF = new System.Windows.Forms.Label();
			this.lblNaturezaSaidaTransf = new System.Windows.Forms.Label();
			this.cpoNaturezaSaidaTransf = new System.Windows.Forms.TextBox();
			this.btnNaturezaSaidaTransf = new System.Windows.Forms.Button();
			this.lblNaturezaSaidaTransfPF = new System.Windows.Forms.Label();
			this.lblVisao = new System.Windows.Forms.Label();
			this.cpoVisao = new System.Windows.Forms.ComboBox();
			this.cpoNaturezas = new System.Windows.Forms.TabPage();
			this.lblIN_Naturezas = new System.Windows.Forms.Label();
			this.cpoIN_Naturezas = new System.Windows.Forms.ComboBox();
			this.lblNaturezasGerais = new System.Windows.Forms.LinkLabel();
			this.dgNaturezasGerais = new System.Windows.Forms.ListView();
			this.cpoContaCaixa = new System.Windows.Forms.TabPage();
			this.lblIn_ContaCaixa = new System.Windows.Forms.Label();
			this.cpoIn_ContaCaixa = new System.Windows.Forms.ComboBox();
			this.lblContaCaixas = new System.Windows.Forms.LinkLabel();
			this.dgContaCaixas = new System.Windows.Forms.ListView();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// cpoGeral
			// 
			this.cpoGeral.Name = "cpoGeral";
			this.cpoGeral.SelectedIndex = 0;
			this.cpoGeral.TabStop = true;
			this.cpoGeral.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoGeral.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoGeral.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoGeral.Location = new System.Drawing.Point(10, 126);
			this.cpoGeral.Size = new System.Drawing.Size(793, 487);
			this.cpoGeral.TabIndex = 1;
			// 
			// cpoPrincipal
			// 
			this.cpoPrincipal.Name = "cpoPrincipal";
			this.cpoPrincipal.Text = "Principal";
			this.cpoPrincipal.TabStop = true;
			this.cpoPrincipal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPrincipal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoPrincipal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoPrincipal.Location = new System.Drawing.Point(0, 0);
			this.cpoPrincipal.Size = new System.Drawing.Size(785, 458);
			this.cpoPrincipal.TabIndex = 2;
			this.cpoPrincipal.Tag = "";
			// 
			// lblDataReferencia
			// 
			this.lblDataReferencia.Name = "lblDataReferencia";
			this.lblDataReferencia.Text = "Data Inicial";
			this.lblDataReferencia.TabStop = false;
			this.lblDataReferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataReferencia.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataReferencia.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataReferencia.Location = new System.Drawing.Point(10, 10);
			this.lblDataReferencia.Size = new System.Drawing.Size(189, 17);
			this.lblDataReferencia.TabIndex = 3;
			this.lblDataReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataReferencia
			// 
			this.cpoDataReferencia.Name = "cpoDataReferencia";
			this.cpoDataReferencia.TabStop = true;
			this.cpoDataReferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataReferencia.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataReferencia.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataReferencia.Location = new System.Drawing.Point(206, 10);
			this.cpoDataReferencia.Size = new System.Drawing.Size(110, 21);
			this.cpoDataReferencia.Multiline = false;
			this.cpoDataReferencia.WordWrap = false;
			this.cpoDataReferencia.MaxLength = 10;
			this.cpoDataReferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDataReferencia.TabIndex = 4;
			this.brabevexTip.SetToolTip(this.cpoDataReferencia, "Data Inicial");
			// 
			// lblDataFim
			// 
			this.lblDataFim.Name = "lblDataFim";
			this.lblDataFim.Text = "Data Fim";
			this.lblDataFim.TabStop = false;
			this.lblDataFim.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataFim.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataFim.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataFim.Location = new System.Drawing.Point(10, 36);
			this.lblDataFim.Size = new System.Drawing.Size(189, 17);
			this.lblDataFim.TabIndex = 5;
			this.lblDataFim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataFim
			// 
			this.cpoDataFim.Name = "cpoDataFim";
			this.cpoDataFim.TabStop = true;
			this.cpoDataFim.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataFim.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataFim.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataFim.Location = new System.Drawing.Point(206, 36);
			this.cpoDataFim.Size = new System.Drawing.Size(110, 21);
			this.cpoDataFim.Multiline = false;
			this.cpoDataFim.WordWrap = false;
			this.cpoDataFim.MaxLength = 10;
			this.cpoDataFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDataFim.TabIndex = 6;
			this.brabevexTip.SetToolTip(this.cpoDataFim, "Data Fim");
			// 
			// lblDataMesAnterior
			// 
			this.lblDataMesAnterior.Name = "lblDataMesAnterior";
			this.lblDataMesAnterior.Text = "Data Mês Anterior";
			this.lblDataMesAnterior.TabStop = false;
			this.lblDataMesAnterior.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataMesAnterior.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataMesAnterior.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataMesAnterior.Location = new System.Drawing.Point(10, 62);
			this.lblDataMesAnterior.Size = new System.Drawing.Size(189, 17);
			this.lblDataMesAnterior.TabIndex = 7;
			this.lblDataMesAnterior.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataMesAnterior
			// 
			this.cpoDataMesAnterior.Name = "cpoDataMesAnterior";
			this.cpoDataMesAnterior.TabStop = true;
			this.cpoDataMesAnterior.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataMesAnterior.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataMesAnterior.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataMesAnterior.Location = new System.Drawing.Point(206, 62);
			this.cpoDataMesAnterior.Size = new System.Drawing.Size(110, 21);
			this.cpoDataMesAnterior.Multiline = false;
			this.cpoDataMesAnterior.WordWrap = false;
			this.cpoDataMesAnterior.MaxLength = 10;
			this.cpoDataMesAnterior.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDataMesAnterior.TabIndex = 8;
			this.brabevexTip.SetToolTip(this.cpoDataMesAnterior, "Data Mês Anterior");
			// 
			// lblDocumentoRAF
			// 
			this.lblDocumentoRAF.Name = "lblDocumentoRAF";
			this.lblDocumentoRAF.Text = "Tipo Documento RAF";
			this.lblDocumentoRAF.TabStop = false;
			this.lblDocumentoRAF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDocumentoRAF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDocumentoRAF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDocumentoRAF.Location = new System.Drawing.Point(10, 88);
			this.lblDocumentoRAF.Size = new System.Drawing.Size(189, 17);
			this.lblDocumentoRAF.TabIndex = 9;
			this.lblDocumentoRAF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDocumentoRAF
			// 
			this.cpoDocumentoRAF.Name = "cpoDocumentoRAF";
			this.cpoDocumentoRAF.TabStop = true;
			this.cpoDocumentoRAF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDocumentoRAF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDocumentoRAF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDocumentoRAF.Location = new System.Drawing.Point(206, 88);
			this.cpoDocumentoRAF.Size = new System.Drawing.Size(55, 21);
			this.cpoDocumentoRAF.Multiline = false;
			this.cpoDocumentoRAF.WordWrap = false;
			this.cpoDocumentoRAF.MaxLength = 6;
			this.cpoDocumentoRAF.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDocumentoRAF.TabIndex = 10;
			this.brabevexTip.SetToolTip(this.cpoDocumentoRAF, "Tipo Documento RAF");
			// 
			// btnDocumentoRAF
			// 
			this.btnDocumentoRAF.Name = "btnDocumentoRAF";
			this.btnDocumentoRAF.ImageList = Thread.Presentation.ImageList;
			this.btnDocumentoRAF.TabStop = false;
			this.btnDocumentoRAF.Tag = "DocumentoRAF";
			this.btnDocumentoRAF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnDocumentoRAF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnDocumentoRAF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnDocumentoRAF.Location = new System.Drawing.Point(261, 88);
			this.btnDocumentoRAF.Size = new System.Drawing.Size(21, 21);
			this.btnDocumentoRAF.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnDocumentoRAF.ImageIndex = 12;
			this.btnDocumentoRAF.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnDocumentoRAF.BackColor = System.Drawing.Color.Transparent;
			this.btnDocumentoRAF.TabIndex = 11;
			// 
			// lblDocumentoRAFPF
			// 
			this.lblDocumentoRAFPF.Name = "lblDocumentoRAFPF";
			this.lblDocumentoRAFPF.TabStop = false;
			this.lblDocumentoRAFPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDocumentoRAFPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDocumentoRAFPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblDocumentoRAFPF.Location = new System.Drawing.Point(282, 88);
			this.lblDocumentoRAFPF.Size = new System.Drawing.Size(186, 21);
			this.lblDocumentoRAFPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDocumentoRAFPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDocumentoRAFPF.TabIndex = 12;
			// 
			// lblDocumentoIR
			// 
			this.lblDocumentoIR.Name = "lblDocumentoIR";
			this.lblDocumentoIR.Text = "Tipo Documento IR";
			this.lblDocumentoIR.TabStop = false;
			this.lblDocumentoIR.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDocumentoIR.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDocumentoIR.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDocumentoIR.Location = new System.Drawing.Point(10, 114);
			this.lblDocumentoIR.Size = new System.Drawing.Size(189, 17);
			this.lblDocumentoIR.TabIndex = 13;
			this.lblDocumentoIR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDocumentoIR
			// 
			this.cpoDocumentoIR.Name = "cpoDocumentoIR";
			this.cpoDocumentoIR.TabStop = true;
			this.cpoDocumentoIR.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDocumentoIR.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDocumentoIR.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDocumentoIR.Location = new System.Drawing.Point(206, 114);
			this.cpoDocumentoIR.Size = new System.Drawing.Size(55, 21);
			this.cpoDocumentoIR.Multiline = false;
			this.cpoDocumentoIR.WordWrap = false;
			this.cpoDocumentoIR.MaxLength = 6;
			this.cpoDocumentoIR.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDocumentoIR.TabIndex = 14;
			this.brabevexTip.SetToolTip(this.cpoDocumentoIR, "Tipo Documento IR");
			// 
			// btnDocumentoIR
			// 
			this.btnDocumentoIR.Name = "btnDocumentoIR";
			this.btnDocumentoIR.ImageList = Thread.Presentation.ImageList;
			this.btnDocumentoIR.TabStop = false;
			this.btnDocumentoIR.Tag = "DocumentoIR";
			this.btnDocumentoIR.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnDocumentoIR.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnDocumentoIR.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnDocumentoIR.Location = new System.Drawing.Point(261, 114);
			this.btnDocumentoIR.Size = new System.Drawing.Size(21, 21);
			this.btnDocumentoIR.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnDocumentoIR.ImageIndex = 12;
			this.btnDocumentoIR.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnDocumentoIR.BackColor = System.Drawing.Color.Transparent;
			this.btnDocumentoIR.TabIndex = 15;
			// 
			// lblDocumentoIRPF
			// 
			this.lblDocumentoIRPF.Name = "lblDocumentoIRPF";
			this.lblDocumentoIRPF.TabStop = false;
			this.lblDocumentoIRPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDocumentoIRPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDocumentoIRPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblDocumentoIRPF.Location = new System.Drawing.Point(282, 114);
			this.lblDocumentoIRPF.Size = new System.Drawing.Size(186, 21);
			this.lblDocumentoIRPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDocumentoIRPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDocumentoIRPF.TabIndex = 16;
			// 
			// cpoContrapartida
			// 
			this.cpoContrapartida.Name = "cpoContrapartida";
			this.cpoContrapartida.Text = "Nao Emitir Documento Com Contrapartida";
			this.cpoContrapartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoContrapartida.Text = "Nao Emitir Documento Com Contrapartida";
			this.cpoContrapartida.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoContrapartida.Location = new System.Drawing.Point(10, 145);
			this.cpoContrapartida.Size = new System.Drawing.Size(258, 21);
			this.cpoContrapartida.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoContrapartida.Checked = false;
			this.cpoContrapartida.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoContrapartida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoContrapartida.TabIndex = 17;
			this.brabevexTip.SetToolTip(this.cpoContrapartida, "Nao Emitir Documento Com Contrapartida");
			this.cpoContrapartida.TabStop = true;
			// 
			// lblNivel
			// 
			this.lblNivel.Name = "lblNivel";
			this.lblNivel.Text = "Nível de Totalização da Natureza";
			this.lblNivel.TabStop = false;
			this.lblNivel.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNivel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblNivel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblNivel.Location = new System.Drawing.Point(10, 171);
			this.lblNivel.Size = new System.Drawing.Size(189, 17);
			this.lblNivel.TabIndex = 18;
			this.lblNivel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoNivel
			// 
			this.cpoNivel.Name = "cpoNivel";
			this.cpoNivel.TabStop = true;
			this.cpoNivel.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNivel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoNivel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoNivel.Location = new System.Drawing.Point(206, 171);
			this.cpoNivel.Size = new System.Drawing.Size(48, 21);
			this.cpoNivel.Multiline = false;
			this.cpoNivel.WordWrap = false;
			this.cpoNivel.MaxLength = 5;
			this.cpoNivel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoNivel.TabIndex = 19;
			this.brabevexTip.SetToolTip(this.cpoNivel, "Nível de Totalização da Natureza");
			// 
			// lblNaturezaEntradaTransf
			// 
			this.lblNaturezaEntradaTransf.Name = "lblNaturezaEntradaTransf";
			this.lblNaturezaEntradaTransf.Text = "Natureza Entrada Transferência";
			this.lblNaturezaEntradaTransf.TabStop = false;
			this.lblNaturezaEntradaTransf.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNaturezaEntradaTransf.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblNaturezaEntradaTransf.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblNaturezaEntradaTransf.Location = new System.Drawing.Point(10, 197);
			this.lblNaturezaEntradaTransf.Size = new System.Drawing.Size(189, 17);
			this.lblNaturezaEntradaTransf.TabIndex = 20;
			this.lblNaturezaEntradaTransf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoNaturezaEntradaTransf
			// 
			this.cpoNaturezaEntradaTransf.Name = "cpoNaturezaEntradaTransf";
			this.cpoNaturezaEntradaTransf.TabStop = true;
			this.cpoNaturezaEntradaTransf.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNaturezaEntradaTransf.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoNaturezaEntradaTransf.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoNaturezaEntradaTransf.Location = new System.Drawing.Point(206, 197);
			this.cpoNaturezaEntradaTransf.Size = new System.Drawing.Size(55, 21);
			this.cpoNaturezaEntradaTransf.Multiline = false;
			this.cpoNaturezaEntradaTransf.WordWrap = false;
			this.cpoNaturezaEntradaTransf.MaxLength = 6;
			this.cpoNaturezaEntradaTransf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoNaturezaEntradaTransf.TabIndex = 21;
			this.brabevexTip.SetToolTip(this.cpoNaturezaEntradaTransf, "Natureza Entrada Transferência");
			// 
			// btnNaturezaEntradaTransf
			// 
			this.btnNaturezaEntradaTransf.Name = "btnNaturezaEntradaTransf";
			this.btnNaturezaEntradaTransf.ImageList = Thread.Presentation.ImageList;
			this.btnNaturezaEntradaTransf.TabStop = false;
			this.btnNaturezaEntradaTransf.Tag = "NaturezaEntradaTransf";
			this.btnNaturezaEntradaTransf.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnNaturezaEntradaTransf.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnNaturezaEntradaTransf.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnNaturezaEntradaTransf.Location = new System.Drawing.Point(261, 197);
			this.btnNaturezaEntradaTransf.Size = new System.Drawing.Size(21, 21);
			this.btnNaturezaEntradaTransf.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNaturezaEntradaTransf.ImageIndex = 12;
			this.btnNaturezaEntradaTransf.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNaturezaEntradaTransf.BackColor = System.Drawing.Color.Transparent;
			this.btnNaturezaEntradaTransf.TabIndex = 22;
			// 
			// lblNaturezaEntradaTransfPF
			// 
			this.lblNaturezaEntradaTransfPF.Name = "lblNaturezaEntradaTransfPF";
			this.lblNaturezaEntradaTransfPF.TabStop = false;
			this.lblNaturezaEntradaTransfPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNaturezaEntradaTransfPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblNaturezaEntradaTransfPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblNaturezaEntradaTransfPF.Location = new System.Drawing.Point(282, 197);
			this.lblNaturezaEntradaTransfPF.Size = new System.Drawing.Size(493, 21);
			this.lblNaturezaEntradaTransfPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblNaturezaEntradaTransfPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNaturezaEntradaTransfPF.TabIndex = 23;
			// 
			// lblNaturezaSaidaTransf
			// 
			this.lblNaturezaSaidaTransf.Name = "lblNaturezaSaidaTransf";
			this.lblNaturezaSaidaTransf.Text = "Natureza Saída Transferência";
			this.lblNaturezaSaidaTransf.TabStop = false;
			this.lblNaturezaSaidaTransf.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNaturezaSaidaTransf.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblNaturezaSaidaTransf.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblNaturezaSaidaTransf.Location = new System.Drawing.Point(10, 223);
			this.lblNaturezaSaidaTransf.Size = new System.Drawing.Size(189, 17);
			this.lblNaturezaSaidaTransf.TabIndex = 24;
			this.lblNaturezaSaidaTransf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoNaturezaSaidaTransf
			// 
			this.cpoNaturezaSaidaTransf.Name = "cpoNaturezaSaidaTransf";
			this.cpoNaturezaSaidaTransf.TabStop = true;
			this.cpoNaturezaSaidaTransf.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNaturezaSaidaTransf.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoNaturezaSaidaTransf.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoNaturezaSaidaTransf.Location = new System.Drawing.Point(206, 223);
			this.cpoNaturezaSaidaTransf.Size = new System.Drawing.Size(55, 21);
			this.cpoNaturezaSaidaTransf.Multiline = false;
			this.cpoNaturezaSaidaTransf.WordWrap = false;
			this.cpoNaturezaSaidaTransf.MaxLength = 6;
			this.cpoNaturezaSaidaTransf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoNaturezaSaidaTransf.TabIndex = 25;
			this.brabevexTip.SetToolTip(this.cpoNaturezaSaidaTransf, "Natureza Saída Transferência");
			// 
			// btnNaturezaSaidaTransf
			// 
			this.btnNaturezaSaidaTransf.Name = "btnNaturezaSaidaTransf";
			this.btnNaturezaSaidaTransf.ImageList = Thread.Presentation.ImageList;
			this.btnNaturezaSaidaTransf.TabStop = false;
			this.btnNaturezaSaidaTransf.Tag = "NaturezaSaidaTransf";
			this.btnNaturezaSaidaTransf.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnNaturezaSaidaTransf.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnNaturezaSaidaTransf.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnNaturezaSaidaTransf.Location = new System.Drawing.Point(261, 223);
			this.btnNaturezaSaidaTransf.Size = new System.Drawing.Size(21, 21);
			this.btnNaturezaSaidaTransf.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNaturezaSaidaTransf.ImageIndex = 12;
			this.btnNaturezaSaidaTransf.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNaturezaSaidaTransf.BackColor = System.Drawing.Color.Transparent;
			this.btnNaturezaSaidaTransf.TabIndex = 26;
			// 
			// lblNaturezaSaidaTransfPF
			// 
			this.lblNaturezaSaidaTransfPF.Name = "lblNaturezaSaidaTransfPF";
			this.lblNaturezaSaidaTransfPF.TabStop = false;
			this.lblNaturezaSaidaTransfPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNaturezaSaidaTransfPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblNaturezaSaidaTransfPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblNaturezaSaidaTransfPF.Location = new System.Drawing.Point(282, 223);
			this.lblNaturezaSaidaTransfPF.Size = new System.Drawing.Size(493, 21);
			this.lblNaturezaSaidaTransfPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblNaturezaSaidaTransfPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNaturezaSaidaTransfPF.TabIndex = 27;
			// 
			// lblVisao
			// 
			this.lblVisao.Name = "lblVisao";
			this.lblVisao.Text = "Visão";
			this.lblVisao.TabStop = false;
			this.lblVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVisao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblVisao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblVisao.Location = new System.Drawing.Point(10, 249);
			this.lblVisao.Size = new System.Drawing.Size(189, 17);
			this.lblVisao.TabIndex = 28;
			this.lblVisao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoVisao
			// 
			this.cpoVisao.Name = "cpoVisao";
			this.cpoVisao.TabStop = true;
			this.cpoVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoVisao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoVisao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoVisao.Location = new System.Drawing.Point(206, 249);
			this.cpoVisao.Size = new System.Drawing.Size(220, 21);
			this.cpoVisao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoVisao.DropDownWidth = 121;
			this.cpoVisao.MaxDropDownItems = 10;
			this.cpoVisao.Sorted = true;
			this.cpoVisao.TabIndex = 29;
			this.brabevexTip.SetToolTip(this.cpoVisao, "Visão");
			this.cpoPrincipal.Controls.AddRange(new System.Windows.Forms.Control[] {
																this.lblDataReferencia,
																this.cpoDataReferencia,
																this.lblDataFim,
																this.cpoDataFim,
																this.lblDataMesAnterior,
																this.cpoDataMesAnterior,
																this.lblDocumentoRAF,
																this.cpoDocumentoRAF,
																this.btnDocumentoRAF,
																this.lblDocumentoRAFPF,
																this.lblDocumentoIR,
																this.cpoDocumentoIR,
																this.btnDocumentoIR,
																this.lblDocumentoIRPF,
																this.cpoContrapartida,
																this.lblNivel,
																this.cpoNivel,
																this.lblNaturezaEntradaTransf,
																this.cpoNaturezaEntradaTransf,
																this.btnNaturezaEntradaTransf,
																this.lblNaturezaEntradaTransfPF,
																this.lblNaturezaSaidaTransf,
																this.cpoNaturezaSaidaTransf,
																this.btnNaturezaSaidaTransf,
																this.lblNaturezaSaidaTransfPF,
																this.lblVisao,
																this.cpoVisao});
			// 
			// cpoNaturezas
			// 
			this.cpoNaturezas.Name = "cpoNaturezas";
			this.cpoNaturezas.Text = "Naturezas";
			this.cpoNaturezas.TabStop = true;
			this.cpoNaturezas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNaturezas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoNaturezas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoNaturezas.Location = new System.Drawing.Point(0, 0);
			this.cpoNaturezas.Size = new System.Drawing.Size(785, 458);
			this.cpoNaturezas.TabIndex = 30;
			this.cpoNaturezas.Tag = "";
			// 
			// lblIN_Naturezas
			// 
			this.lblIN_Naturezas.Name = "lblIN_Naturezas";
			this.lblIN_Naturezas.Text = "Inclui/Exclui";
			this.lblIN_Naturezas.TabStop = false;
			this.lblIN_Naturezas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIN_Naturezas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblIN_Naturezas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblIN_Naturezas.Location = new System.Drawing.Point(11, 12);
			this.lblIN_Naturezas.Size = new System.Drawing.Size(87, 17);
			this.lblIN_Naturezas.TabIndex = 31;
			this.lblIN_Naturezas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoIN_Naturezas
			// 
			this.cpoIN_Naturezas.Name = "cpoIN_Naturezas";
			this.cpoIN_Naturezas.TabStop = true;
			this.cpoIN_Naturezas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoIN_Naturezas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoIN_Naturezas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoIN_Naturezas.Location = new System.Drawing.Point(105, 12);
			this.cpoIN_Naturezas.Size = new System.Drawing.Size(76, 21);
			this.cpoIN_Naturezas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoIN_Naturezas.DropDownWidth = 121;
			this.cpoIN_Naturezas.MaxDropDownItems = 10;
			this.cpoIN_Naturezas.Sorted = true;
			this.cpoIN_Naturezas.TabIndex = 32;
			this.brabevexTip.SetToolTip(this.cpoIN_Naturezas, "Inclui/Exclui");
			// 
			// lblNaturezasGerais
			// 
			this.lblNaturezasGerais.Name = "lblNaturezasGerais";
			this.lblNaturezasGerais.Text = "Naturezas";
			this.lblNaturezasGerais.TabStop = true;
			this.lblNaturezasGerais.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNaturezasGerais.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblNaturezasGerais.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblNaturezasGerais.Location = new System.Drawing.Point(11, 38);
			this.lblNaturezasGerais.Size = new System.Drawing.Size(76, 17);
			this.lblNaturezasGerais.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblNaturezasGerais.UseMnemonic = true;
			this.lblNaturezasGerais.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNaturezasGerais.TabIndex = 33;
			// 
			// dgNaturezasGerais
			// 
			this.dgNaturezasGerais.Name = "dgNaturezasGerais";
			this.dgNaturezasGerais.TabStop = false;
			this.dgNaturezasGerais.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgNaturezasGerais.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgNaturezasGerais.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.dgNaturezasGerais.Location = new System.Drawing.Point(11, 55);
			this.dgNaturezasGerais.Size = new System.Drawing.Size(765, 395);
			this.dgNaturezasGerais.TabIndex = 34;
			this.cpoNaturezas.Controls.AddRange(new System.Windows.Forms.Control[] {
																this.lblIN_Naturezas,
																this.cpoIN_Naturezas,
																this.lblNaturezasGerais,
																this.dgNaturezasGerais});
			// 
			// cpoContaCaixa
			// 
			this.cpoContaCaixa.Name = "cpoContaCaixa";
			this.cpoContaCaixa.Text = "Contas Caixas";
			this.cpoContaCaixa.TabStop = true;
			this.cpoContaCaixa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoContaCaixa.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoContaCaixa.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoContaCaixa.Location = new System.Drawing.Point(0, 0);
			this.cpoContaCaixa.Size = new System.Drawing.Size(785, 458);
			this.cpoContaCaixa.TabIndex = 36;
			this.cpoContaCaixa.Tag = "";
			// 
			// lblIn_ContaCaixa
			// 
			this.lblIn_ContaCaixa.Name = "lblIn_ContaCaixa";
			this.lblIn_ContaCaixa.Text = "Inclui/Exclui";
			this.lblIn_ContaCaixa.TabStop = false;
			this.lblIn_ContaCaixa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIn_ContaCaixa.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblIn_ContaCaixa.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblIn_ContaCaixa.Location = new System.Drawing.Point(11, 12);
			this.lblIn_ContaCaixa.Size = new System.Drawing.Size(87, 17);
			this.lblIn_ContaCaixa.TabIndex = 37;
			this.lblIn_ContaCaixa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoIn_ContaCaixa
			// 
			this.cpoIn_ContaCaixa.Name = "cpoIn_ContaCaixa";
			this.cpoIn_ContaCaixa.TabStop = true;
			this.cpoIn_ContaCaixa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoIn_ContaCaixa.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoIn_ContaCaixa.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoIn_ContaCaixa.Location = new System.Drawing.Point(105, 12);
			this.cpoIn_ContaCaixa.Size = new System.Drawing.Size(76, 21);
			this.cpoIn_ContaCaixa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoIn_ContaCaixa.DropDownWidth = 121;
			this.cpoIn_ContaCaixa.MaxDropDownItems = 10;
			this.cpoIn_ContaCaixa.Sorted = true;
			this.cpoIn_ContaCaixa.TabIndex = 38;
			this.brabevexTip.SetToolTip(this.cpoIn_ContaCaixa, "Inclui/Exclui");
			// 
			// lblContaCaixas
			// 
			this.lblContaCaixas.Name = "lblContaCaixas";
			this.lblContaCaixas.Text = "Contas";
			this.lblContaCaixas.TabStop = true;
			this.lblContaCaixas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblContaCaixas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblContaCaixas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblContaCaixas.Location = new System.Drawing.Point(11, 38);
			this.lblContaCaixas.Size = new System.Drawing.Size(55, 17);
			this.lblContaCaixas.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblContaCaixas.UseMnemonic = true;
			this.lblContaCaixas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblContaCaixas.TabIndex = 39;
			// 
			// dgContaCaixas
			// 
			this.dgContaCaixas.Name = "dgContaCaixas";
			this.dgContaCaixas.TabStop = false;
			this.dgContaCaixas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgContaCaixas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgContaCaixas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.dgContaCaixas.Location = new System.Drawing.Point(11, 55);
			this.dgContaCaixas.Size = new System.Drawing.Size(765, 395);
			this.dgContaCaixas.TabIndex = 40;
			this.cpoContaCaixa.Controls.AddRange(new System.Windows.Forms.Control[] {
																this.lblIn_ContaCaixa,
																this.cpoIn_ContaCaixa,
																this.lblContaCaixas,
																this.dgContaCaixas});
			this.cpoGeral.Controls.AddRange(new System.Windows.Forms.Control[] {
																this.cpoPrincipal,
																this.cpoNaturezas,
																this.cpoContaCaixa});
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
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.btnBrabevexClearCtrls.TabStop = false;
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
			this.btnBrabevexClearCtrls.TabIndex = 42;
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
			this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexVisualize.UseMnemonic = true;
			this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexVisualize.ImageIndex = 6;
			this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.btnBrabevexVisualize.TabIndex = 43;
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
			this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexPrint.UseMnemonic = true;
			this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexPrint.ImageIndex = 6;
			this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.btnBrabevexPrint.TabIndex = 44;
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
			this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRptSave.UseMnemonic = true;
			this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexRptSave.ImageIndex = 6;
			this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.btnBrabevexRptSave.TabIndex = 45;
			this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Salva a saída do relatório em arquivo");
			this.btnBrabevexRptSave.TabStop = true;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																this.cpoGeral,
																this.btnBrabevexClearCtrls,
																this.btnBrabevexVisualize,
																this.btnBrabevexPrint,
																this.btnBrabevexRptSave});
			// 
			// RptMovimentoFinanceiro
			//
			this.Name = "RptMovimentoFinanceiro";
			this.Text = "Fluxo de Movimento Financeiro";
			this.lblBrabevexFormLabel.Text = "Fluxo de Movimento Financeiro";
			this.brabevexTip.SetToolTip(this, "");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		#endregion

		#endregion

	#region Interface IFrmBrabevexReport

	#region Interface IFrmBrabevex

	/// <summary>
	/// The IFrmBrabevex members are explicit implementations that return the base form's controls,
	/// so the framework reaches them only through the interface.
	/// </summary>
	string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName { 
		get {
			return base.BrabevexFormName;
		}
	}
	System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl { 
		get {
			return base.BrabevexFormLabelCtrl;
		}
	}
	System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl { 
		get {
			return base.BrabevexActionsCtrl;
		}
	}
	System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl { 
		get {
			return base.BrabevexDescLineCtrl;
		}
	}
	System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl { 
		get { 
			return base.BrabevexStateCtrl;
		}
	}
	/// <summary>
	/// Reads and writes go straight to the base accept control, so a value set through the
	/// interface is what the base form uses.
	/// </summary>
	System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl { 
		get { 
			return base.BrabevexAcceptCtrl;
		}
		set {
			base.BrabevexAcceptCtrl = value;
		}
	}
	System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl { 
		get { 
			return base.BrabevexCancelCtrl;
		}
		set {
			base.BrabevexCancelCtrl = value;
		}
	}

	#endregion

	#region Interface IFrmBrabevexNet

	/// <summary>
	/// Inside an explicit interface member, this.Hide() binds to the form's own public Hide and not
	/// back to IFrmBrabevexNet.Hide, so these forwards do not recurse.
	/// </summary>
	void IFrmBrabevexNet.Hide() {
		this.Hide();
	}
	void IFrmBrabevexNet.Show() {
		this.Show();
	}
	/// <summary>
	/// Returns the dialog result of the modal show to the framework caller.
	/// </summary>
	DialogResult IFrmBrabevexNet.ShowDialog() {				
		return this.ShowDialog();
	}
	void IFrmBrabevexNet.Close() {
		this.Close();
	}
	void IFrmBrabevexNet.SuspendLayout() {
		this.SuspendLayout();
	}
	void IFrmBrabevexNet.ResumeLayout(bool performLayout) {
		this.ResumeLayout(performLayout);
	}
	/// <summary>
	/// Start position, border style, location and MDI parent are plain pass-throughs to the form's
	/// own properties.
	/// </summary>
	FormStartPosition IFrmBrabevexNet.StartPosition { 
		get {
			return this.StartPosition;
		}
		set {
			this.StartPosition = value;
		}
	}
	FormBorderStyle IFrmBrabevexNet.FormBorderStyle { 
		get {
			return this.FormBorderStyle;
		}
		set {
			this.FormBorderStyle = value;
		}
	}
	System.Drawing.Point IFrmBrabevexNet.Location { 
		get {
			return this.Location;
		}
		set {
			this.Location = value;
		}
	}
	Form IFrmBrabevexNet.MdiParent { 
		get {
			return this.MdiParent;
		}
		set {
			this.MdiParent = value;
		}
	}
	DialogResult IFrmBrabevexNet.DialogResult { 
		get {
			return this.DialogResult;
		}
		set {
			this.DialogResult = value;
		}
	}
	/// <summary>
	/// The tool, footer, close, help and tip members expose the base form's controls unchanged.
	/// </summary>
	System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl { 
		get {
			return base.BrabevexTools1Ctrl;
		}
	}
	System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl { 
		get {
			return base.BrabevexTools2Ctrl;
		}
	}
	System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl { 
		get {
			return base.BrabevexTools3Ctrl;
		}
	}
	System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl { 
		get {
			return base.BrabevexFooterCtrl;
		}
	}
	System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl { 
		get {
			return base.BrabevexCloseCtrl;
		}
	}
	System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl { 
		get {
			return base.BrabevexHelpCtrl;
		}
	}
	System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl { 
		get {
			return base.BrabevexTipCtrl;
		}
	}
	System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl { 
		get {
			return base.BrabevexFooterMsgCtrl;
		}
	}
	System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl { 
		get {
			return base.BrabevexFooterSignCtrl;
		}
	}
	/// <summary>
	/// Returns the base form's control collection, not the Controls collection that
	/// InitializeComponent fills.
	/// </summary>
	System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls { 
		get {
			return base.FormControls;
		}
	}
	/// <summary>
	/// The constructor sets Size from the presentation settings directly. This member lets the
	/// framework read or change it later through the interface.
	/// </summary>
	System.Drawing.Size IFrmBrabevexNet.Size { 
		get {
			return this.Size;
		}
		set {
			this.Size = value;
		}
	}

	#endregion			
	#endregion
	}
}
