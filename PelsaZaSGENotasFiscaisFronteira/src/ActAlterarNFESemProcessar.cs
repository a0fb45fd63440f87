/*
 * Lets a user pick an incoming invoice, loads its header fields and items from a server operation,
 * allows the item tax codes to be changed in two consult grids, and submits the result through the
 * action form's execute cycle. Leaving the invoice field runs cpoNFE_Validating. When the value
 * changed, it clears the form and calls ObterDadosNota, which returns an XML string that becomes a
 * DataSet. The header components are then filled through their own Validate calls, and each item
 * row is added through the expand form of the products or services grid. Every framework event
 * handler runs a Pre, main and Pos call on the matching component. Failures go through the
 * thread's exception object, which raises a generic error only when none is pending and then shows
 * it. The constructor must create the action form before InitializeComponent and call
 * ConfigureComponentHandler only after both.
 */
namespace PelsaZa.SGE.NotasFiscais.Fronteira {
    using System;
    using System.Resources;
    using Brabevex.Client.Context;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Component.Compounds;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Presentation.Forms;
    using System.Data;
    using Brabevex.Collections;
    using Brabevex.Event;
    using Brabevex.Client;
    
    
    /// <summary>
    /// Receives data from the invoice field into header components and two consult grids, and sends
    /// it out through the action form's Execute. The explicit interface members at the end forward
    /// each call either to the base form or to this form's own Windows Forms member.
    /// </summary>
    public class ActAlterarNFESemProcessar : Brabevex.Client.Presentation.Forms.FrmBrabevexAction, Brabevex.Client.Presentation.Forms.IFrmBrabevexAction, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet {
        
        /// <summary>
        /// Version identifier passed to SetComplInfo together with the form id. It is an instance
        /// field, so each form instance holds its own copy of the same value.
        /// </summary>
        private string FORM_VERSION = "ce340601-0cfe-4b47-a47b-9e2cdf72fb00";
        
        /// <summary>
        /// Hidden key component registered on the action form; it has no edit control, label,
        /// search control or providers.
        /// </summary>
        private BrabevexNum componBrabevexPKey;
        
        /// <summary>
        /// Invoice selector. Its Validating handler triggers PreencherDadosNota whenever the chosen
        /// value changes, so every other field's loaded content depends on it.
        /// </summary>
        private BrabevexUserObject componNFE;
        
        /// <summary>
        /// Optional document model; cleared by LimparCampos and refilled from the NotaModelo column
        /// on each invoice change.
        /// </summary>
        private BrabevexUserObject componModelo;
        
        /// <summary>
        /// Required header CFOp; cleared by LimparCampos and refilled from the NotaCFOp column on
        /// each invoice change.
        /// </summary>
        private BrabevexUserObject componCFOp;
        
        /// <summary>
        /// Free-text access key with no search control or description label; cleared by
        /// LimparCampos and refilled from the ChaveAcessoNFe column.
        /// </summary>
        private BrabevexText componChaveAcessoNFe;
        
        /// <summary>
        /// Hidden, not required key column of the products grid, registered on the grid rather than
        /// on the action form.
        /// </summary>
        private BrabevexNumColumn componDgProdutosBrabevexPKey;
        
        /// <summary>
        /// Disabled material column; its value arrives through the item form's MaterialItem field,
        /// which is filled from the ItemProduto column.
        /// </summary>
        private BrabevexUserObjectColumn componDgProdutosMaterialItem;
        
        /// <summary>
        /// Editable and required tax columns of the products grid: CFOp and the PIS and COFINS tax
        /// situations.
        /// </summary>
        private BrabevexUserObjectColumn componDgProdutosCFOp;
        
        private BrabevexUserObjectColumn componDgProdutosSituacaoTributariaPIS;
        
        private BrabevexUserObjectColumn componDgProdutosSituacaoTributariaCOFINS;
        
        /// <summary>
        /// Products grid component. It draws into the dgProdutos ListView and receives one entry
        /// per product row from PreencherItens.
        /// </summary>
        private BrabevexGrid componDgProdutos;
        
        /// <summary>
        /// Services-tab header fields. LimparCampos does not touch them, so they change only
        /// through PreencherCabecalho or user entry, and the date changes only when the loaded
        /// value is set.
        /// </summary>
        private BrabevexUserObject componMunicipioPrestacaoServico;
        
        private BrabevexUserObject componMunicipioDestino;
        
        private BrabevexDate componDataExecucaoServico;
        
        /// <summary>
        /// Services grid columns mirror the products grid, with ServicoItem in place of
        /// MaterialItem.
        /// </summary>
        private BrabevexNumColumn componDgServicosBrabevexPKey;
        
        private BrabevexUserObjectColumn componDgServicosServicoItem;
        
        private BrabevexUserObjectColumn componDgServicosCFOp;
        
        private BrabevexUserObjectColumn componDgServicosSituacaoTributariaPIS;
        
        private BrabevexUserObjectColumn componDgServicosSituacaoTributariaCOFINS;
        
        /// <summary>
        /// Services grid component; it receives the rows whose ItemEhProduto reads as false.
        /// </summary>
        private BrabevexGrid componDgServicos;
        
        /// <summary>
        /// Action form component. Every header component and both grids use it as Container, and it
        /// runs prepare, fill, execute and close for the form. Dispose disposes it and sets it to
        /// null.
        /// </summary>
        private BrabevexActionForm componBrabevexFrm;
        
        /// <summary>
        /// Resource manager for this type, returned by the Resources property; InitializeComponent
        /// builds its own local ComponentResourceManager instead.
        /// </summary>
        private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActAlterarNFESemProcessar));
        
        /// <summary>
        /// Designer container, created in InitializeComponent and disposed by Dispose(bool) when
        /// disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Panel that holds the header controls and the tab control; the Clear and Finish links sit
        /// outside it, directly on the form.
        /// </summary>
        private System.Windows.Forms.Panel cpoBrabevexRoot;
        
        /// <summary>
        /// Each user-object header field uses four controls, bound in ConfigureComponentHandler:
        /// lbl* as LabelControl, cpo* as EKControl, btn* as SearchControl and lbl*PF as PFControl.
        /// </summary>
        private System.Windows.Forms.Label lblNFE;
        
        private System.Windows.Forms.TextBox cpoNFE;
        
        private System.Windows.Forms.Button btnNFE;
        
        private System.Windows.Forms.Label lblNFEPF;
        
        private System.Windows.Forms.Label lblModelo;
        
        private System.Windows.Forms.TextBox cpoModelo;
        
        private System.Windows.Forms.Button btnModelo;
        
        private System.Windows.Forms.Label lblModeloPF;
        
        private System.Windows.Forms.Label lblCFOp;
        
        private System.Windows.Forms.TextBox cpoCFOp;
        
        private System.Windows.Forms.Button btnCFOp;
        
        private System.Windows.Forms.Label lblCFOpPF;
        
        private System.Windows.Forms.Label lblChaveAcessoNFe;
        
        private System.Windows.Forms.TextBox cpoChaveAcessoNFe;
        
        /// <summary>
        /// Tab control with a Produtos page and a Serviços page; the action form lists it in
        /// WithNextList.
        /// </summary>
        private System.Windows.Forms.TabControl cpoTabs;
        
        private System.Windows.Forms.TabPage cpoTabProdutos;
        
        /// <summary>
        /// Link labels bound as the grids' LabelControl.
        /// </summary>
        private System.Windows.Forms.LinkLabel lblProdutos;
        
        /// <summary>
        /// ListView controls that the grid components draw into through GridControl; both have
        /// TabStop set to false.
        /// </summary>
        private System.Windows.Forms.ListView dgProdutos;
        
        /// <summary>
        /// Services page. Unlike the products page, it also holds the municipality and date fields
        /// above its grid.
        /// </summary>
        private System.Windows.Forms.TabPage cpoTabServicos;
        
        private System.Windows.Forms.Label lblMunicipioPrestacaoServico;
        
        private System.Windows.Forms.TextBox cpoMunicipioPrestacaoServico;
        
        private System.Windows.Forms.Button btnMunicipioPrestacaoServico;
        
        private System.Windows.Forms.Label lblMunicipioPrestacaoServicoPF;
        
        private System.Windows.Forms.Label lblMunicipioDestino;
        
        private System.Windows.Forms.TextBox cpoMunicipioDestino;
        
        private System.Windows.Forms.Button btnMunicipioDestino;
        
        private System.Windows.Forms.Label lblMunicipioDestinoPF;
        
        private System.Windows.Forms.Label lblDataExecucaoServico;
        
        private System.Windows.Forms.TextBox cpoDataExecucaoServico;
        
        private System.Windows.Forms.LinkLabel lblServicos;
        
        private System.Windows.Forms.ListView dgServicos;
        
        /// <summary>
        /// Footer links. The action form takes them as ClearControl and FinishControl, and its
        /// FinishHandler points to btnBrabevexFinish_LinkClicked.
        /// </summary>
        private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
        
        private System.Windows.Forms.LinkLabel btnBrabevexFinish;
        
        /// <summary>
        /// ConfigureComponentHandler must run after InitializeComponent because it binds the Brabevex
        /// components to the controls created there; before that those fields are null.
        /// </summary>
        public ActAlterarNFESemProcessar(BrabevexThreadContext thread) : 
                base(thread) {
            // The action form is created before InitializeComponent, and the controls there read
            // Thread.Presentation for their image list.
            this.componBrabevexFrm = new BrabevexActionForm(this.Thread);
            // Creates, positions and nests every control; the component fields are still null at
            // this point.
            this.InitializeComponent();
            // The form size comes from the thread's presentation settings, replacing the size
            // given by the layout.
            this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            // The skin is applied after InitializeComponent, when all controls already exist on
            // the form.
            thread.Presentation.SetSkin(this);
            this.ConfigureComponentHandler();
        }
        
        /// <summary>
        /// The Brabevex action form is disposed and dropped before the standard Windows Forms
        /// disposal; the null check keeps a second call from disposing it twice.
        /// </summary>
        public override void Dispose() {
            if ((this.componBrabevexFrm != null)) {
                this.componBrabevexFrm.Dispose();
                this.componBrabevexFrm = null;
            }
            // Dispose(true) then disposes the designer container and the base form.
            this.Dispose(true);
        }
        
        /// <summary>
        /// Creates the Brabevex components and binds each to its label, edit box, search button and
        /// description label, and to its client, server and search providers. Grid columns are
        /// bound to their grid by Container.
        /// </summary>
        private void ConfigureComponentHandler() {
            // All components are created before any of them is configured. Grid columns set
            // Container to their grid, and the grids set it to the action form, so every target
            // must already exist.
            this.componBrabevexPKey = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componNFE = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componModelo = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componCFOp = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componChaveAcessoNFe = new Brabevex.Client.Component.Atomics.BrabevexText();
            this.componDgProdutosBrabevexPKey = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
            this.componDgProdutosMaterialItem = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
            this.componDgProdutosCFOp = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
            this.componDgProdutosSituacaoTributariaPIS = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
            this.componDgProdutosSituacaoTributariaCOFINS = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
            this.componDgProdutos = new Brabevex.Client.Component.Compounds.BrabevexGrid();
            this.componMunicipioPrestacaoServico = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componMunicipioDestino = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componDataExecucaoServico = new Brabevex.Client.Component.Atomics.BrabevexDate();
            this.componDgServicosBrabevexPKey = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
            this.componDgServicosServicoItem = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
            this.componDgServicosCFOp = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
            this.componDgServicosSituacaoTributariaPIS = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
            this.componDgServicosSituacaoTributariaCOFINS = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
            this.componDgServicos = new Brabevex.Client.Component.Compounds.BrabevexGrid();
            // 
            // BrabevexPKey
            // 
            this.componBrabevexPKey.Name = "BrabevexPKey";
            this.componBrabevexPKey.SourceName = "BrabevexPKey";
            // Setting Container registers the component with the action form; grid columns
            // register with their grid instead.
            this.componBrabevexPKey.Container = this.componBrabevexFrm;
            this.componBrabevexPKey.Required = false;
            // The record key is held but never shown or required.
            this.componBrabevexPKey.Visible = false;
            // 
            // NFE
            // 
            this.componNFE.Name = "NFE";
            this.componNFE.SourceName = "NFE";
            this.componNFE.Container = this.componBrabevexFrm;
            this.componNFE.LabelControl = this.lblNFE;
            this.componNFE.EKControl = this.cpoNFE;
            // Validating and GotFocus are wired through the component rather than directly on the
            // TextBox; both handlers are the cpoNFE_* methods below.
            this.componNFE.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFE_Validating);
            this.componNFE.GotFocusHandler = new System.EventHandler(this.cpoNFE_GotFocus);
            this.componNFE.SearchControl = this.btnNFE;
            this.componNFE.PFControl = this.lblNFEPF;
            // Required only for the invoice and the header CFOp; Modelo, the access key, both
            // municipalities and the date are optional.
            this.componNFE.Required = true;
            // The invoice key uses seven client provider entries, indexes 0 to 6. The other
            // user-object fields in this form use one (Modelo, CFOp) or three (both
            // municipalities).
            this.componNFE.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componNFE.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componNFE.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
            this.componNFE.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
            this.componNFE.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
            this.componNFE.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
            this.componNFE.ClientProviders[6] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            // ServerProvider names the entity class behind the field. SearchProvider names the
            // selection form for its search control, with that form's caption as the last
            // argument.
            this.componNFE.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
            this.componNFE.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalEntrada", "", "frm:1601", "Nota Fiscal de Entrada");
            // 
            // Modelo
            // 
            this.componModelo.Name = "Modelo";
            this.componModelo.SourceName = "Modelo";
            this.componModelo.Container = this.componBrabevexFrm;
            this.componModelo.LabelControl = this.lblModelo;
            this.componModelo.EKControl = this.cpoModelo;
            this.componModelo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoModelo_Validating);
            this.componModelo.GotFocusHandler = new System.EventHandler(this.cpoModelo_GotFocus);
            this.componModelo.SearchControl = this.btnModelo;
            this.componModelo.PFControl = this.lblModeloPF;
            this.componModelo.Required = false;
            this.componModelo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,2", "");
            this.componModelo.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ModeloDocumentoFiscal", "", "");
            this.componModelo.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmModeloDocumentoFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "SelModeloDocumentoFiscal", "", "frm:2053", "Modelo");
            // 
            // CFOp
            // 
            this.componCFOp.Name = "CFOp";
            this.componCFOp.SourceName = "CFOp";
            this.componCFOp.Container = this.componBrabevexFrm;
            this.componCFOp.LabelControl = this.lblCFOp;
            this.componCFOp.EKControl = this.cpoCFOp;
            this.componCFOp.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCFOp_Validating);
            this.componCFOp.GotFocusHandler = new System.EventHandler(this.cpoCFOp_GotFocus);
            this.componCFOp.SearchControl = this.btnCFOp;
            this.componCFOp.PFControl = this.lblCFOpPF;
            this.componCFOp.Required = true;
            this.componCFOp.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
            this.componCFOp.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CFOp", "", "");
            this.componCFOp.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelCFOp", "", "frm:1578", "CFOp");
            // 
            // ChaveAcessoNFe
            // 
            this.componChaveAcessoNFe.Name = "ChaveAcessoNFe";
            this.componChaveAcessoNFe.SourceName = "ChaveAcessoNFe";
            this.componChaveAcessoNFe.Container = this.componBrabevexFrm;
            this.componChaveAcessoNFe.LabelControl = this.lblChaveAcessoNFe;
            this.componChaveAcessoNFe.EKControl = this.cpoChaveAcessoNFe;
            this.componChaveAcessoNFe.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoChaveAcessoNFe_Validating);
            this.componChaveAcessoNFe.GotFocusHandler = new System.EventHandler(this.cpoChaveAcessoNFe_GotFocus);
            // No SearchControl or PFControl is bound: the access key is plain text with a single
            // client provider.
            this.componChaveAcessoNFe.Required = false;
            this.componChaveAcessoNFe.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,47", "");
            // 
            // BrabevexPKey
            // 
            this.componDgProdutosBrabevexPKey.Name = "BrabevexPKey";
            this.componDgProdutosBrabevexPKey.SourceName = "BrabevexPKey";
            this.componDgProdutosBrabevexPKey.Container = this.componDgProdutos;
            // Label holds the column's caption text. Every column in both grids uses DataLength 9
            // and right alignment.
            this.componDgProdutosBrabevexPKey.Label = "BrabevexPKey";
            this.componDgProdutosBrabevexPKey.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN._RIGHT;
            this.componDgProdutosBrabevexPKey.DataLength = 9;
            this.componDgProdutosBrabevexPKey.PfLength = 0;
            this.componDgProdutosBrabevexPKey.PfType = 0;
            this.componDgProdutosBrabevexPKey.Required = false;
            // Hidden, like the form's own key component.
            this.componDgProdutosBrabevexPKey.Visible = false;
            // 
            // MaterialItem
            // 
            this.componDgProdutosMaterialItem.Name = "MaterialItem";
            this.componDgProdutosMaterialItem.SourceName = "MaterialItem";
            this.componDgProdutosMaterialItem.Container = this.componDgProdutos;
            this.componDgProdutosMaterialItem.Label = "Material";
            this.componDgProdutosMaterialItem.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN._RIGHT;
            this.componDgProdutosMaterialItem.DataLength = 9;
            this.componDgProdutosMaterialItem.PfLength = 64;
            this.componDgProdutosMaterialItem.PfType = 0;
            this.componDgProdutosMaterialItem.Required = false;
            // Material and service columns are disabled: the item itself is read-only here, only
            // its tax codes are edited.
            this.componDgProdutosMaterialItem.Enabled = false;
            this.componDgProdutosMaterialItem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8", "");
            this.componDgProdutosMaterialItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Material", "", "");
            // 
            // CFOp
            // 
            this.componDgProdutosCFOp.Name = "CFOp";
            this.componDgProdutosCFOp.SourceName = "CFOp";
            this.componDgProdutosCFOp.Container = this.componDgProdutos;
            this.componDgProdutosCFOp.Label = "CFOp";
            this.componDgProdutosCFOp.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN._RIGHT;
            this.componDgProdutosCFOp.DataLength = 9;
            this.componDgProdutosCFOp.PfLength = 30;
            this.componDgProdutosCFOp.PfType = 1;
            // Required in both grids, like the PIS and COFINS columns below.
            this.componDgProdutosCFOp.Required = true;
            this.componDgProdutosCFOp.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
            this.componDgProdutosCFOp.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CFOp", "", "");
            // 
            // SituacaoTributariaPIS
            // 
            this.componDgProdutosSituacaoTributariaPIS.Name = "SituacaoTributariaPIS";
            this.componDgProdutosSituacaoTributariaPIS.SourceName = "SituacaoTributariaPIS";
            this.componDgProdutosSituacaoTributariaPIS.Container = this.componDgProdutos;
            this.componDgProdutosSituacaoTributariaPIS.Label = "Situação Tributária do PIS";
            this.componDgProdutosSituacaoTributariaPIS.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN._RIGHT;
            this.componDgProdutosSituacaoTributariaPIS.DataLength = 9;
            this.componDgProdutosSituacaoTributariaPIS.PfLength = 255;
            this.componDgProdutosSituacaoTributariaPIS.PfType = 0;
            this.componDgProdutosSituacaoTributariaPIS.Required = true;
            this.componDgProdutosSituacaoTributariaPIS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
            this.componDgProdutosSituacaoTributariaPIS.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaPIS", "", "");
            // 
            // SituacaoTributariaCOFINS
            // 
            this.componDgProdutosSituacaoTributariaCOFINS.Name = "SituacaoTributariaCOFINS";
            this.componDgProdutosSituacaoTributariaCOFINS.SourceName = "SituacaoTributariaCOFINS";
            this.componDgProdutosSituacaoTributariaCOFINS.Container = this.componDgProdutos;
            this.componDgProdutosSituacaoTributariaCOFINS.Label = "Situação Tributária do COFINS";
            this.componDgProdutosSituacaoTributariaCOFINS.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN._RIGHT;
            this.componDgProdutosSituacaoTributariaCOFINS.DataLength = 9;
            this.componDgProdutosSituacaoTributariaCOFINS.PfLength = 255;
            this.componDgProdutosSituacaoTributariaCOFINS.PfType = 0;
            this.componDgProdutosSituacaoTributariaCOFINS.Required = true;
            this.componDgProdutosSituacaoTributariaCOFINS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
            this.componDgProdutosSituacaoTributariaCOFINS.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaCOFINS", "", "");
            // 
            // Produtos
            // 
            this.componDgProdutos.Name = "Produtos";
            this.componDgProdutos.ObjectName = "Produtos";
            this.componDgProdutos.Container = this.componBrabevexFrm;
            this.componDgProdutos.LabelControl = this.lblProdutos;
            // GridControl binds the grid to the dgProdutos ListView, and LabelControl binds it to
            // its link label.
            this.componDgProdutos.GridControl = this.dgProdutos;
            // Both grids are consult grids with new rows disabled; rows are added only by
            // PreencherItens through the expand form.
            this.componDgProdutos.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.CONSULT;
            // ExpandProvider names this grid's item parameter form, with its caption.
            this.componDgProdutos.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "ParItemNFEProdutoSemProcessar", "PelsaZa.SGE.NotasFiscais.Fronteira", "ParItemNFEProdutoSemProcessar", "", "frm:3969", "Produtos");
            this.componDgProdutos.DisableNew = true;
            // All grid handlers point to this form's dgProdutos_* methods. PreencherItens also
            // calls FillHandler directly to redraw the grid.
            this.componDgProdutos.ExpandHandler = new System.EventHandler(this.dgProdutos_Expand_Click);
            this.componDgProdutos.UndoHandler = new System.EventHandler(this.dgProdutos_Undo_Click);
            this.componDgProdutos.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgProdutos_MountColumns);
            this.componDgProdutos.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgProdutos_Fill);
            this.componDgProdutos.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgProdutos_MountRow);
            // 
            // MunicipioPrestacaoServico
            // 
            this.componMunicipioPrestacaoServico.Name = "MunicipioPrestacaoServico";
            this.componMunicipioPrestacaoServico.SourceName = "MunicipioPrestacaoServico";
            this.componMunicipioPrestacaoServico.Container = this.componBrabevexFrm;
            this.componMunicipioPrestacaoServico.LabelControl = this.lblMunicipioPrestacaoServico;
            this.componMunicipioPrestacaoServico.EKControl = this.cpoMunicipioPrestacaoServico;
            this.componMunicipioPrestacaoServico.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMunicipioPrestacaoServico_Validating);
            this.componMunicipioPrestacaoServico.GotFocusHandler = new System.EventHandler(this.cpoMunicipioPrestacaoServico_GotFocus);
            this.componMunicipioPrestacaoServico.SearchControl = this.btnMunicipioPrestacaoServico;
            this.componMunicipioPrestacaoServico.PFControl = this.lblMunicipioPrestacaoServicoPF;
            this.componMunicipioPrestacaoServico.Required = false;
            this.componMunicipioPrestacaoServico.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componMunicipioPrestacaoServico.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
            this.componMunicipioPrestacaoServico.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componMunicipioPrestacaoServico.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", "");
            this.componMunicipioPrestacaoServico.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "SelMunicipio", "", "frm:1125", "Município de Prestação de Serviço");
            // 
            // MunicipioDestino
            // 
            this.componMunicipioDestino.Name = "MunicipioDestino";
            this.componMunicipioDestino.SourceName = "MunicipioDestino";
            this.componMunicipioDestino.Container = this.componBrabevexFrm;
            this.componMunicipioDestino.LabelControl = this.lblMunicipioDestino;
            this.componMunicipioDestino.EKControl = this.cpoMunicipioDestino;
            this.componMunicipioDestino.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMunicipioDestino_Validating);
            this.componMunicipioDestino.GotFocusHandler = new System.EventHandler(this.cpoMunicipioDestino_GotFocus);
            this.componMunicipioDestino.SearchControl = this.btnMunicipioDestino;
            this.componMunicipioDestino.PFControl = this.lblMunicipioDestinoPF;
            this.componMunicipioDestino.Required = false;
            this.componMunicipioDestino.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componMunicipioDestino.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
            this.componMunicipioDestino.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componMunicipioDestino.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", "");
            this.componMunicipioDestino.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "SelMunicipio", "", "frm:1125", "Município de Destino");
            // 
            // DataExecucaoServico
            // 
            this.componDataExecucaoServico.Name = "DataExecucaoServico";
            this.componDataExecucaoServico.SourceName = "DataExecucaoServico";
            this.componDataExecucaoServico.Container = this.componBrabevexFrm;
            this.componDataExecucaoServico.LabelControl = this.lblDataExecucaoServico;
            this.componDataExecucaoServico.EKControl = this.cpoDataExecucaoServico;
            this.componDataExecucaoServico.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataExecucaoServico_Validating);
            this.componDataExecucaoServico.GotFocusHandler = new System.EventHandler(this.cpoDataExecucaoServico_GotFocus);
            this.componDataExecucaoServico.Required = false;
            this.componDataExecucaoServico.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            // 
            // BrabevexPKey
            // 
            this.componDgServicosBrabevexPKey.Name = "BrabevexPKey";
            this.componDgServicosBrabevexPKey.SourceName = "BrabevexPKey";
            this.componDgServicosBrabevexPKey.Container = this.componDgServicos;
            this.componDgServicosBrabevexPKey.Label = "BrabevexPKey";
            this.componDgServicosBrabevexPKey.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN._RIGHT;
            this.componDgServicosBrabevexPKey.DataLength = 9;
            this.componDgServicosBrabevexPKey.PfLength = 0;
            this.componDgServicosBrabevexPKey.PfType = 0;
            this.componDgServicosBrabevexPKey.Required = false;
            this.componDgServicosBrabevexPKey.Visible = false;
            // 
            // ServicoItem
            // 
            this.componDgServicosServicoItem.Name = "ServicoItem";
            this.componDgServicosServicoItem.SourceName = "ServicoItem";
            this.componDgServicosServicoItem.Container = this.componDgServicos;
            this.componDgServicosServicoItem.Label = "Serviço";
            this.componDgServicosServicoItem.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN._RIGHT;
            this.componDgServicosServicoItem.DataLength = 9;
            this.componDgServicosServicoItem.PfLength = 50;
            this.componDgServicosServicoItem.PfType = 1;
            this.componDgServicosServicoItem.Required = false;
            this.componDgServicosServicoItem.Enabled = false;
            this.componDgServicosServicoItem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,6", "");
            this.componDgServicosServicoItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ServicoPadronizado", "", "");
            // 
            // CFOp
            // 
            this.componDgServicosCFOp.Name = "CFOp";
            this.componDgServicosCFOp.SourceName = "CFOp";
            this.componDgServicosCFOp.Container = this.componDgServicos;
            this.componDgServicosCFOp.Label = "CFOp";
            this.componDgServicosCFOp.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN._RIGHT;
            this.componDgServicosCFOp.DataLength = 9;
            this.componDgServicosCFOp.PfLength = 30;
            this.componDgServicosCFOp.PfType = 1;
            this.componDgServicosCFOp.Required = true;
            this.componDgServicosCFOp.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
            this.componDgServicosCFOp.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CFOp", "", "");
            // 
            // SituacaoTributariaPIS
            // 
            this.componDgServicosSituacaoTributariaPIS.Name = "SituacaoTributariaPIS";
            this.componDgServicosSituacaoTributariaPIS.SourceName = "SituacaoTributariaPIS";
            this.componDgServicosSituacaoTributariaPIS.Container = this.componDgServicos;
            this.componDgServicosSituacaoTributariaPIS.Label = "Situação Tributária do PIS";
            this.componDgServicosSituacaoTributariaPIS.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN._RIGHT;
            this.componDgServicosSituacaoTributariaPIS.DataLength = 9;
            this.componDgServicosSituacaoTributariaPIS.PfLength = 255;
            this.componDgServicosSituacaoTributariaPIS.PfType = 0;
            this.componDgServicosSituacaoTributariaPIS.Required = true;
            this.componDgServicosSituacaoTributariaPIS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
            this.componDgServicosSituacaoTributariaPIS.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaPIS", "", "");
            // 
            // SituacaoTributariaCOFINS
            // 
            this.componDgServicosSituacaoTributariaCOFINS.Name = "SituacaoTributariaCOFINS";
            this.componDgServicosSituacaoTributariaCOFINS.SourceName = "SituacaoTributariaCOFINS";
            this.componDgServicosSituacaoTributariaCOFINS.Container = this.componDgServicos;
            this.componDgServicosSituacaoTributariaCOFINS.Label = "Situação Tributária do COFINS";
            this.componDgServicosSituacaoTributariaCOFINS.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN._RIGHT;
            this.componDgServicosSituacaoTributariaCOFINS.DataLength = 9;
            this.componDgServicosSituacaoTributariaCOFINS.PfLength = 255;
            this.componDgServicosSituacaoTributariaCOFINS.PfType = 0;
            this.componDgServicosSituacaoTributariaCOFINS.Required = true;
            this.componDgServicosSituacaoTributariaCOFINS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
            this.componDgServicosSituacaoTributariaCOFINS.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaCOFINS", "", "");
            // 
            // Servicos
            // 
            this.componDgServicos.Name = "Servicos";
            // Configured like the products grid, but with the services expand form and the
            // dgServicos_* handlers.
            this.componDgServicos.ObjectName = "Servicos";
            this.componDgServicos.Container = this.componBrabevexFrm;
            this.componDgServicos.LabelControl = this.lblServicos;
            this.componDgServicos.GridControl = this.dgServicos;
            this.componDgServicos.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.CONSULT;
            this.componDgServicos.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "ParItemNFEServicoSemProcessar", "PelsaZa.SGE.NotasFiscais.Fronteira", "ParItemNFEServicoSemProcessar", "", "frm:3970", "Serviços");
            this.componDgServicos.DisableNew = true;
            this.componDgServicos.ExpandHandler = new System.EventHandler(this.dgServicos_Expand_Click);
            this.componDgServicos.UndoHandler = new System.EventHandler(this.dgServicos_Undo_Click);
            this.componDgServicos.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgServicos_MountColumns);
            this.componDgServicos.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgServicos_Fill);
            this.componDgServicos.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgServicos_MountRow);
            // 
            // Brabevex Form
            // 
            this.componBrabevexFrm.Form = this;
            this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
            this.componBrabevexFrm.FinishControl = this.btnBrabevexFinish;
            this.componBrabevexFrm.SchType = BrabevexSchForm.SCH_TYPE.NONE;
            // Registers the form id, FORM_VERSION and this class's full type name with the action
            // form.
            this.componBrabevexFrm.SetComplInfo("3967", this.FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.NotasFiscais.Fronteira.ActAlterarNFESemProcessar", false);
            // The tab control is included in the form's next-field list so tabbing from the header
            // reaches the grids.
            this.componBrabevexFrm.WithNextList.Add(this.cpoTabs);
            // Routes the action form's fill, close and finish events to brabevexObject_Fill,
            // btnBrabevexClose_Click and btnBrabevexFinish_LinkClicked.
            this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
            this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
            this.componBrabevexFrm.FinishHandler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked);
        }
        
        /// <summary>
        /// Passes the activation data, the containing component and the return slot to the action
        /// form. The components must already be configured, which the constructor ensures.
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
            this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
        }
        
        /// <summary>
        /// Delegates to the action form.
        /// </summary>
        public virtual void RefreshObjects() {
            this.componBrabevexFrm.RefreshObjects();
        }
        
        /// <summary>
        /// Exposes the action form component. PreencherItem reads the same-named member on the item
        /// parameter forms.
        /// </summary>
        public BrabevexActionForm FormCompon {
            get {
                return this.componBrabevexFrm;
            }
        }
        
        /// <summary>
        /// Hides the base Thread with the typed context; the as cast yields null if the base value
        /// is of another type.
        /// </summary>
        public new BrabevexThreadContext Thread {
            get {
                return (base.Thread as BrabevexThreadContext);
            }
        }
        
        /// <summary>
        /// Returns the ResourceManager created together with the instance.
        /// </summary>
        public System.Resources.ResourceManager Resources {
            get {
                return this.resources;
            }
        }
        
        public void btnCFOp_Click(object sender, System.EventArgs e) {
        }
        
        public void btnModelo_Click(object sender, System.EventArgs e) {
        }
        
        public void btnMunicipioDestino_Click(object sender, System.EventArgs e) {
        }
        
        public void btnMunicipioPrestacaoServico_Click(object sender, System.EventArgs e) {
        }
        
        public void btnNFE_Click(object sender, System.EventArgs e) {
        }
        
        public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
        }
        
        /// <summary>
        /// Runs the close in its three stages; any failure is raised as a generic error only if
        /// none is already set, then shown.
        /// </summary>
        public void btnBrabevexClose_Click(object sender, System.EventArgs e) {
            try {
                DialogResult dgClose;
                bool needManualClear;
                // ClosePre works out the dialog result and whether a manual clear is needed. Close
                // uses both, and ClosePos runs only if Close did not throw.
                this.componBrabevexFrm.ClosePre(out dgClose, out needManualClear);
                this.componBrabevexFrm.Close(dgClose, needManualClear);
                this.componBrabevexFrm.ClosePos();
            }
            catch (System.Exception exn) {
                // An error already raised inside the framework calls keeps its number, so that
                // error is shown instead of a generic one built from exn.
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exn.Message, exn);
                }
                // The pending exception is shown whether it came from the framework or from the
                // generic raise above.
                this.Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// Submits the changes. Results are shown before ExecutePos, and the result data set is
        /// disposed in finally whether or not execution threw.
        /// </summary>
        public void btnBrabevexFinish_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            System.Data.DataSet resultDs = null;
            bool raiseMessages = true;
            try {
                // If ExecutePre throws, Execute is never reached and resultDs stays null.
                this.componBrabevexFrm.ExecutePre();
                bool saveAuto;
                bool raiseErrors;
                // Execute reports whether errors should be raised and whether the result was saved
                // automatically, and returns the result data set that the finally block disposes.
                this.componBrabevexFrm.Execute(out raiseErrors, out saveAuto, out resultDs);
                if (raiseMessages) {
                    this.componBrabevexFrm.ShowExecutionResult(raiseErrors, saveAuto, resultDs);
                }
                // ExecutePos runs only after Execute and the display of results have both
                // succeeded.
                this.componBrabevexFrm.ExecutePos();
            }
            catch (System.Exception exn) {
                // Same error rule as the close handler: keep an error already raised, otherwise
                // raise a generic one that wraps exn.
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exn.Message, exn);
                }
                this.Thread.Presentation.ShowException();
            }
            finally {
                // resultDs is still null when the failure came before Execute assigned it, so
                // nothing is disposed in that case.
                if ((resultDs != null)) {
                    resultDs.Dispose();
                    resultDs = null;
                }
            }
        }
        
        public void btnBrabevexHelp_Click(object sender, System.EventArgs e) {
        }
        
        /// <summary>
        /// Each cpo*_GotFocus forwards the event unchanged to its component.
        /// </summary>
        public void cpoCFOp_GotFocus(object sender, System.EventArgs e) {
            this.componCFOp.GotFocus(sender, e);
        }
        
        /// <summary>
        /// Any validation error cancels leaving the field, so focus stays until the value is
        /// accepted or corrected.
        /// </summary>
        public void cpoCFOp_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // Validates the TextBox text directly. Unlike cpoNFE_Validating, nothing is raised
                // or shown here: the error is swallowed and only focus is kept.
                this.componCFOp.Validate(this.cpoCFOp.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoChaveAcessoNFe_GotFocus(object sender, System.EventArgs e) {
            this.componChaveAcessoNFe.GotFocus(sender, e);
        }
        
        /// <summary>
        /// Same swallow-and-cancel pattern as cpoCFOp_Validating, for the access key.
        /// </summary>
        public void cpoChaveAcessoNFe_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componChaveAcessoNFe.Validate(this.cpoChaveAcessoNFe.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoDataExecucaoServico_GotFocus(object sender, System.EventArgs e) {
            this.componDataExecucaoServico.GotFocus(sender, e);
        }
        
        /// <summary>
        /// The date text goes through the date component's Validate; any failure keeps focus in the
        /// field.
        /// </summary>
        public void cpoDataExecucaoServico_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componDataExecucaoServico.Validate(this.cpoDataExecucaoServico.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoModelo_GotFocus(object sender, System.EventArgs e) {
            this.componModelo.GotFocus(sender, e);
        }
        
        /// <summary>
        /// Same swallow-and-cancel pattern, for Modelo.
        /// </summary>
        public void cpoModelo_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componModelo.Validate(this.cpoModelo.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoMunicipioDestino_GotFocus(object sender, System.EventArgs e) {
            this.componMunicipioDestino.GotFocus(sender, e);
        }
        
        /// <summary>
        /// Same pattern for both municipality fields.
        /// </summary>
        public void cpoMunicipioDestino_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componMunicipioDestino.Validate(this.cpoMunicipioDestino.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoMunicipioPrestacaoServico_GotFocus(object sender, System.EventArgs e) {
            this.componMunicipioPrestacaoServico.GotFocus(sender, e);
        }
        
        public void cpoMunicipioPrestacaoServico_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componMunicipioPrestacaoServico.Validate(this.cpoMunicipioPrestacaoServico.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoNFE_GotFocus(object sender, System.EventArgs e) {
            this.componNFE.GotFocus(sender, e);
        }
        
        /// <summary>
        /// Handles leaving the invoice field. On any failure the error is shown, the field is
        /// emptied and focus stays, so the header and grids are never loaded from a half-valid key.
        /// </summary>
        public void cpoNFE_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            // Clears the thread's exception first so the Number == 0 test below reflects only
            // errors from this validation and not a leftover one.
            this.Thread.Exception.Clear();
            try {
                try {
                    // EKControl is cpoNFE, so this validates the same text the user typed.
                    this.componNFE.Validate(this.componNFE.EKControl.Text);
                }
                catch {
                    // Records the specific "Valor:" error before rethrowing, so the outer handler
                    // sees a non-zero Number and does not replace it with the generic one.
                    this.Thread.Exception.Raise("OfficeManager", 1, ("Valor: " 
                                    + this.componNFE.EKControl.Text));
                    throw;
                }
                // Reloads only when the selected invoice changed, so leaving the field again with
                // the same value keeps any edits already made in the grids.
                if (this.componNFE.ValueChanged) {
                    // Errors from the whole load, including the Validate calls in
                    // PreencherCabecalho, reach the outer catch below.
                    this.PreencherDadosNota();
                }
            }
            catch (System.Exception exn) {
                if ((this.Thread.Exception.Number == 0)) {
                    // Unlike the other handlers, exn is not passed on as the inner exception here.
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exn.Message);
                }
                // Forces the message to show even if this exception was displayed before.
                this.Thread.Exception.WasShowed = false;
                this.Thread.Presentation.ShowException();
                // Empties the invoice component after the message has been shown.
                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(this.componNFE);
                e.Cancel = true;
            }
        }
        
        /// <summary>
        /// FillPre supplies the background colour that Fill uses. hasModifiedRows is passed by
        /// reference, so the caller sees Fill's update to it.
        /// </summary>
        public void dgProdutos_Fill(bool refreshing, ref bool hasModifiedRows) {
            try {
                System.Drawing.Color background;
                this.componDgProdutos.FillPre(refreshing, out background);
                this.componDgProdutos.Fill(refreshing, background, ref hasModifiedRows);
                this.componDgProdutos.FillPos(refreshing);
            }
            catch (System.Exception exn) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exn.Message, exn);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// hasAppCols is passed by reference through MountColumns back to the grid's caller.
        /// </summary>
        public void dgProdutos_MountColumns(ref bool hasAppCols) {
            try {
                this.componDgProdutos.MountColumnsPre();
                this.componDgProdutos.MountColumns(ref hasAppCols);
                this.componDgProdutos.MountColumnsPos();
            }
            catch (System.Exception exn) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exn.Message, exn);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// Returns null when building the row fails; the error has already been shown.
        /// </summary>
        public ListViewItem dgProdutos_MountRow(DataRow objRow, int rowIndex, ref bool modified) {
            ListViewItem newRow = null;
            try {
                TELOSOBJECT_EVENT_TYPE rowState;
                BrabevexHashTable overFill;
                // MountRowPre derives the row state and an overFill table from the DataRow, and
                // MountRow consumes both along with the row index.
                this.componDgProdutos.MountRowPre(objRow, out rowState, out overFill, ref modified);
                newRow = this.componDgProdutos.MountRow(objRow, rowState, overFill, rowIndex);
                // MountRowPos receives the built item. If MountRow threw, newRow is still null and
                // is returned that way.
                this.componDgProdutos.MountRowPos(newRow);
            }
            catch (System.Exception exn) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exn.Message, exn);
                }
                this.Thread.Presentation.ShowException();
            }
            return newRow;
        }
        
        /// <summary>
        /// The wait cursor is restored in finally, so an error while expanding does not leave it
        /// set.
        /// </summary>
        public void dgProdutos_Expand_Click(object sender, System.EventArgs e) {
            // The cursor changes before the three expand steps, so the wait shows for the whole
            // expansion.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try {
                this.componDgProdutos.ExpandObjectPre();
                this.componDgProdutos.ExpandObject();
                this.componDgProdutos.ExpandObjectPos();
            }
            catch (System.Exception exn) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exn.Message, exn);
                }
                this.Thread.Presentation.ShowException();
            }
            finally {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        
        public void dgProdutos_Undo_Click(object sender, System.EventArgs e) {
            try {
                this.componDgProdutos.UndoObjectEventPre();
                // The result of UndoObjectEvent is the input to UndoObjectEventPos.
                int undoResult = this.componDgProdutos.UndoObjectEvent();
                this.componDgProdutos.UndoObjectEventPos(undoResult);
            }
            catch (System.Exception exn) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exn.Message, exn);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// Mirrors dgProdutos_Fill for the services grid. PreencherItens calls it second, with the
        /// flag value the products fill left behind.
        /// </summary>
        public void dgServicos_Fill(bool refreshing, ref bool hasModifiedRows) {
            try {
                System.Drawing.Color background;
                this.componDgServicos.FillPre(refreshing, out background);
                this.componDgServicos.Fill(refreshing, background, ref hasModifiedRows);
                this.componDgServicos.FillPos(refreshing);
            }
            catch (System.Exception exn) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exn.Message, exn);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// Mirrors dgProdutos_MountColumns for the services grid.
        /// </summary>
        public void dgServicos_MountColumns(ref bool hasAppCols) {
            try {
                this.componDgServicos.MountColumnsPre();
                this.componDgServicos.MountColumns(ref hasAppCols);
                this.componDgServicos.MountColumnsPos();
            }
            catch (System.Exception exn) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exn.Message, exn);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// Mirrors dgProdutos_MountRow; it returns null on failure after the error is shown.
        /// </summary>
        public ListViewItem dgServicos_MountRow(DataRow objRow, int rowIndex, ref bool modified) {
            ListViewItem newRow = null;
            try {
                TELOSOBJECT_EVENT_TYPE rowState;
                BrabevexHashTable overFill;
                this.componDgServicos.MountRowPre(objRow, out rowState, out overFill, ref modified);
                newRow = this.componDgServicos.MountRow(objRow, rowState, overFill, rowIndex);
                this.componDgServicos.MountRowPos(newRow);
            }
            catch (System.Exception exn) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exn.Message, exn);
                }
                this.Thread.Presentation.ShowException();
            }
            return newRow;
        }
        
        /// <summary>
        /// Mirrors dgProdutos_Expand_Click, with the cursor restored in finally.
        /// </summary>
        public void dgServicos_Expand_Click(object sender, System.EventArgs e) {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try {
                this.componDgServicos.ExpandObjectPre();
                this.componDgServicos.ExpandObject();
                this.componDgServicos.ExpandObjectPos();
            }
            catch (System.Exception exn) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exn.Message, exn);
                }
                this.Thread.Presentation.ShowException();
            }
            finally {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        
        /// <summary>
        /// Mirrors dgProdutos_Undo_Click for the services grid.
        /// </summary>
        public void dgServicos_Undo_Click(object sender, System.EventArgs e) {
            try {
                this.componDgServicos.UndoObjectEventPre();
                int undoResult = this.componDgServicos.UndoObjectEvent();
                this.componDgServicos.UndoObjectEventPos(undoResult);
            }
            catch (System.Exception exn) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exn.Message, exn);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// Fill for the action form, wired as its FillHandler; refreshing is passed unchanged to
        /// all three steps.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing) {
            try {
                this.componBrabevexFrm.FillObjectPre(refreshing);
                this.componBrabevexFrm.FillObject(refreshing);
                this.componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (System.Exception exn) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exn.Message, exn);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// Calls the server operation with the invoice id and returns its result as a string, which
        /// the caller parses as an XML data set. The parameter sets are disposed only after the
        /// call returns.
        /// </summary>
        internal string ObterDadosNota(int idNota) {
            // Parameter table holding the single key idNota. MountParametersSet turns it into the
            // DataSet passed to ProcessOperation.
            BrabevexHashTable parameter = new BrabevexHashTable(1);
            parameter["idNota"] = idNota;
            DataSet param = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameter);
            // Runs the named server operation with the parameter set and returns the raw response
            // data set.
            DataSet rmsDataSet = this.componBrabevexFrm.ProcessOperation("ObterDadosNota2181", param);
            // GetReturnedValue extracts the operation's return value. Convert.ToString turns a
            // null value into an empty string, which the caller then passes to XMLParaDataSet.
            string result = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(rmsDataSet));
            // Releases both parameter objects once the result string has been read.
            parameter.Dispose();
            parameter = null;
            param.Dispose();
            param = null;
            return result;
        }
        
        /// <summary>
        /// Returns true when the row is null, the column is absent or the value is null or DBNull;
        /// otherwise Convert.ToBoolean of the value.
        /// </summary>
        private bool LerBoolean(DataRow row, string columnName) {
            
            // Defaults to true, so missing data counts as true. For a present value,
            // Convert.ToBoolean gives false for 0 or "False" and true for any nonzero number or
            // "True", and it throws FormatException for other strings such as "S".
            bool result = true;
            if ((row != null)) {
                if (row.Table.Columns.Contains(columnName)) {
                    object val = row[columnName];
                    if (((val != null) 
                                && (val != System.DBNull.Value))) {
                        result = System.Convert.ToBoolean(val);
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Returns an empty string when the row is null, the column is absent or the value is null
        /// or DBNull.
        /// </summary>
        private string LerString(DataRow row, string columnName) {
            
            // The empty default means callers never receive null.
            string result = string.Empty;
            if ((row != null)) {
                if (row.Table.Columns.Contains(columnName)) {
                    object val = row[columnName];
                    if (((val != null) 
                                && (val != System.DBNull.Value))) {
                        // ToString uses the current culture for numbers and dates; under a
                        // Brazilian Portuguese culture a decimal 12.5 becomes "12,5".
                        result = val.ToString();
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Returns DateTime.MinValue when the row is null, the column is absent or the value is
        /// null or DBNull.
        /// </summary>
        private System.DateTime LerDateTime(DataRow row, string columnName) {
            
            // MinValue is the no-date marker that PreencherCabecalho checks.
            System.DateTime result = System.DateTime.MinValue;
            if ((row != null)) {
                if (row.Table.Columns.Contains(columnName)) {
                    object val = row[columnName];
                    if (((val != null) 
                                && (val != System.DBNull.Value))) {
                        // A string value is parsed with the current culture. Text that is not a
                        // date throws FormatException, which reaches cpoNFE_Validating.
                        result = System.Convert.ToDateTime(val);
                    }
                }
            }
            return result;
        }
        
        #region Preenchimento dos dados da nota
        /// <summary>
        /// Clears first so that when the server returns no rows, or the id is not positive, the
        /// form does not keep the previous invoice's CFOp, model, key and grid items.
        /// </summary>
        private void PreencherDadosNota() {
            LimparCampos();
            // Calls the parameterless overload, which reads the invoice id from componNFE.
            DataSet dsDadosNota = ObterDadosNota();
            // Everything below reads Tables[0].Rows[0], so the fill runs only when at least one
            // row exists.
            if (((dsDadosNota != null) && ((dsDadosNota.Tables.Count > 0) && (dsDadosNota.Tables[0].Rows.Count > 0)))) {
                // The header is filled first, then the items; both read the same first table.
                PreencherCabecalho(dsDadosNota);
                PreencherItens(dsDadosNota);
            }
        }

        /// <summary>
        /// Clears the three header fields and empties both grids, so choosing another invoice does
        /// not add its items to the previous invoice's rows. The services-tab fields are not
        /// cleared here.
        /// </summary>
        private void LimparCampos() {
            componCFOp.Clear();
            componModelo.Clear();
            componChaveAcessoNFe.Clear();

            // Empties each grid through the Utilidades helper; the grids are refilled only through
            // PreencherItens.
            PelsaZa.OfficeManager.ControleCl.Utilidades.LimparGrid(componDgProdutos);
            PelsaZa.OfficeManager.ControleCl.Utilidades.LimparGrid(componDgServicos);
        }

        /// <summary>
        /// Returns null when the invoice field yields no id above zero; the caller treats null as
        /// "nothing to load".
        /// </summary>
        private DataSet ObterDadosNota() {
            // Stays null, the value the caller treats as nothing to load, unless a positive id is
            // found.
            DataSet result = null;

            // Reads the invoice component's value as an integer. Zero or a negative number skips
            // the server call.
            int idNota = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componNFE);
            if (idNota > 0) {
                string xmlDadosNota = this.ObterDadosNota(idNota);
                // Converts the XML string from the server into the DataSet that PreencherDadosNota
                // checks for rows.
                result = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(xmlDadosNota);
            }
            return result;
        }

        /// <summary>
        /// The header fields are taken from the first row only; each value goes through Validate,
        /// so it passes the same lookup and checks as a typed entry.
        /// </summary>
        private void PreencherCabecalho(DataSet ds) {
            
            // Header values come from row 0 of table 0. PreencherItens treats the rows of that
            // same table as items, so the header columns are read from the first item row. If any
            // Validate call throws, the fields after it are not set and the error goes to
            // cpoNFE_Validating.
            componCFOp.Validate(LerString(ds.Tables[0].Rows[0], "NotaCFOp"));

            componModelo.Validate(LerString(ds.Tables[0].Rows[0], "NotaModelo"));

            componChaveAcessoNFe.Validate(LerString(ds.Tables[0].Rows[0], "ChaveAcessoNFe"));

            // Both municipalities are validated even when LerString returns an empty string.
            componMunicipioPrestacaoServico.Validate(LerString(ds.Tables[0].Rows[0], "MunicipioPrestacaoServico"));

            componMunicipioDestino.Validate(LerString(ds.Tables[0].Rows[0], "MunicipioDestino"));
            
            // LerDateTime returns DateTime.MinValue when the column is missing or null, so that
            // value means "no date" and the field is left untouched.
            DateTime dataExecucao = LerDateTime(ds.Tables[0].Rows[0], "DataExecucaoServico");
            if (dataExecucao > DateTime.MinValue) {
                // The DateTime overload of Validate receives the date directly, not its text.
                componDataExecucaoServico.Validate(dataExecucao);
            }
        }

        /// <summary>
        /// Each row of the first table is one item; it goes to the products grid or the services
        /// grid according to ItemEhProduto.
        /// </summary>
        private void PreencherItens(DataSet ds) {
            
            // Every row becomes one item. For example, three product rows and one service row add
            // three entries to the products grid and one to the services grid.
            foreach (DataRow row in ds.Tables[0].Rows) {

                // LerBoolean returns true when the column is missing or null, so such a row is
                // treated as a product and its remittances are looked up.
                bool rowEhProduto = LerBoolean(row, "ItemEhProduto");

                if (rowEhProduto) {
                    // Remittances are looked up only for product rows.
                    DataRow[] simplesRemessa = this.ObterDadosSimplesRemessa(ds, row);

                    // rowEhProduto is true on this branch, so PreencherItem also fills the
                    // remittance sector and relations.
                    PreencherItem(componDgProdutos, row, simplesRemessa, rowEhProduto);
                }
                else {
                    // Service rows pass null remittances and false, so PreencherItem skips the
                    // remittance part.
                    PreencherItem(componDgServicos, row, null, rowEhProduto);
                }
            }
            // Both grids are redrawn once, after every item has been added, rather than per item.
            bool mustRefreshGrids = true;
            // mustRefreshGrids is passed by reference, so the services fill receives whatever
            // value the products fill left in it.
            componDgProdutos.FillHandler(true, ref mustRefreshGrids);
            componDgServicos.FillHandler(true, ref mustRefreshGrids);
        }

        /// <summary>
        /// Returns the rows of the SimplesRemessa table whose ItemNFEProduto equals this item's
        /// Item value; the data set must carry that table. Single quotes are doubled for the
        /// filter, so an item A'B becomes ItemNFEProduto = 'A''B'. A DBNull Item converts to an
        /// empty string and matches rows with an empty ItemNFEProduto.
        /// </summary>
        private DataRow[] ObterDadosSimplesRemessa(DataSet ds, DataRow row) {
            
            /* PESQUISAR TODOS DAS SIMPLES REMESSA PARA ESTE ITEM */
            return ds.Tables["SimplesRemessa"].Select(string.Format("ItemNFEProduto = '{0}'", System.Convert.ToString(row["Item"]).Replace("'", "''")));
        }
        
        /// <summary>
        /// Adds one item through the grid's expand form: a new entry is opened, its fields are set
        /// from the row, and the form is closed. Nothing happens when the grid or the row is null.
        /// </summary>
        private void PreencherItem(BrabevexGrid grid, DataRow row, DataRow[] simplesRemessa, bool podeTerSimplesRemessa) {
            // Both guards skip silently: no item is added and no error is raised.
            if ((grid != null) && (row != null)) {
                // The target grid's expand form is fetched again for each item; FormCompon is its
                // parameter form component.
                BrabevexParameterForm formItem = grid.GetExpandParameterForm().FormCompon;

                // NewHandler, called with a null sender and null args, starts a fresh entry on the
                // item form before any field is set.
                formItem.NewHandler(null, null);
                // The unconditional fields read their columns by name, and the DataRow indexer
                // throws ArgumentException when a column is missing from the table. ItemNFE takes
                // the same Item value used to match the remittances.
                PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formItem, "ItemNFE", row["Item"]);
                PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formItem, "CFOp", row["ItemCFOp"]);
                PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formItem, "SituacaoTributariaPIS", row["ItemCSTPIS"]);
                PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formItem, "SituacaoTributariaCOFINS", row["ItemCSTCOFINS"]);
                PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formItem, "NaturezaBCPisCofins", row["NaturezaBCPisCofins"]);

                // Product and service item forms do not share all fields, so optional fields are
                // filled only when the form has a component of that name.
                if (formItem.Compons.ContainsKey("SituacaoTributariaA")) {
                    PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formItem, "SituacaoTributariaA", row["ItemCSTA"]);
                }
                if (formItem.Compons.ContainsKey("SituacaoTributariaB")) {
                    PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formItem, "SituacaoTributariaB", row["ItemCSTB"]);
                }

                if (formItem.Compons.ContainsKey("SituacaoTributariaIPI")) {
                    PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formItem, "SituacaoTributariaIPI", row["ItemCSTIPI"]);
                }

                // Both the material and the service field take their value from the same
                // ItemProduto column; which one is filled depends on the form.
                if (formItem.Compons.ContainsKey("MaterialItem")) {
                    PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formItem, "MaterialItem", row["ItemProduto"]);
                }
                if (formItem.Compons.ContainsKey("ServicoItem")) {
                    PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formItem, "ServicoItem", row["ItemProduto"]);
                }

                // PIS and COFINS rates, bases and amounts are passed as the raw column objects,
                // with no conversion in this form.
                PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formItem, "AliquotaCofins", row["AliquotaCofins"]);
                PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formItem, "AliquotaPis", row["AliquotaPis"]);
                PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formItem, "BaseCalculoCofins", row["BaseCalculoCofins"]);
                PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formItem, "BaseCalculoPis", row["BaseCalculoPis"]);
                PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formItem, "ValorCofins", row["ValorCofins"]);
                PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formItem, "ValorPis", row["ValorPis"]);

                // Only product items carry a remittance sector and remittance relations; service
                // items pass false and skip this.
                if (podeTerSimplesRemessa) {
                    PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formItem, "SetorSimplesRemessa", row["SetorSimplesRemessa"]);
                    // Runs while the item form is still open, because the relations grid belongs
                    // to that form.
                    PreencherSimplesRemessa(formItem, simplesRemessa);
                }
                // Closes the item form only after every field, including the remittances, is set;
                // PreencherItens redraws the grids later.
                formItem.CloseHandler(null, null);
            }
        }

        /// <summary>
        /// Adds each matching remittance row to the item's relations grid. Nothing is done for a
        /// null or empty array, so the grid is not refreshed in that case.
        /// </summary>
        private void PreencherSimplesRemessa(BrabevexParameterForm formItem, DataRow[] simplesRemessa) {
            if (simplesRemessa != null && simplesRemessa.Length > 0) {
            
                // The product item form must expose a compound component named
                // RelacoesSimplesRemessa, and the cast requires it to be a BrabevexGrid.
                BrabevexGrid gridRelacoesSimplesRemessa = (BrabevexGrid)formItem.CompoundCompons["RelacoesSimplesRemessa"];
                // A single relation form is fetched and reused for every remittance row.
                BrabevexParameterForm formRelacaoSimplesRemessa = gridRelacoesSimplesRemessa.GetExpandParameterForm().FormCompon;

                foreach (DataRow rowSimplesRemessa in simplesRemessa) {
                    // A new entry is started for each remittance row before its fields are filled.
                    formRelacaoSimplesRemessa.NewHandler(null, null);
                    // Fills the relation form's fields from the remittance row.
                    PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCamposFormulario(formRelacaoSimplesRemessa, rowSimplesRemessa, false, false, true);
                    // Each row loaded here is flagged PreExistente so it can be told apart from
                    // relations entered by the user.
                    PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formRelacaoSimplesRemessa, "PreExistente", true);
                }
                // The relations form is closed once, after all rows are added, then the grid is
                // refreshed to show them.
                formRelacaoSimplesRemessa.CloseHandler(null, null);

                // mustRefreshGrid is passed by reference to the relations grid's FillHandler, with
                // refreshing set to true.
                bool mustRefreshGrid = true;
                gridRelacoesSimplesRemessa.FillHandler(true, ref mustRefreshGrid);
            }
        }   
        #endregion
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The designer container is disposed only on an explicit dispose; base.Dispose runs in
            // both cases.
            if (disposing) {
                if ((components != null)) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds the controls: the header fields go in cpoBrabevexRoot, and a tab control's
        /// Produtos page holds the products grid. Its Serviços page holds the municipality and date
        /// fields above the services grid, and the Clear and Finish links go directly on the form.
        /// Layout is suspended while controls are added and resumed without an immediate layout
        /// pass. Each search button and footer link takes its image list from Thread.Presentation.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActAlterarNFESemProcessar));
            this.components = new System.ComponentModel.Container();
            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.lblNFE = new System.Windows.Forms.Label();
            this.cpoNFE = new System.Windows.Forms.TextBox();
            this.btnNFE = new System.Windows.Forms.Button();
            this.lblNFEPF = new System.Windows.Forms.Label();
            this.lblModelo = new System.Windows.Forms.Label();
            this.cpoModelo = new System.Windows.Forms.TextBox();
            this.btnModelo = new System.Windows.Forms.Button();
            this.lblModeloPF = new System.Windows.Forms.Label();
            this.lblCFOp = new System.Windows.Forms.Label();
            this.cpoCFOp = new System.Windows.Forms.TextBox();
            this.btnCFOp = new System.Windows.Forms.Button();
            this.lblCFOpPF = new System.Windows.Forms.Label();
            this.lblChaveAcessoNFe = new System.Windows.Forms.Label();
            this.cpoChaveAcessoNFe = new System.Windows.Forms.TextBox();
            this.cpoTabs = new System.Windows.Forms.TabControl();
            this.cpoTabProdutos = new System.Windows.Forms.TabPage();
            this.lblProdutos = new System.Windows.Forms.LinkLabel();
            this.dgProdutos = new System.Windows.Forms.ListView();
            this.cpoTabServicos = new System.Windows.Forms.TabPage();
            this.lblMunicipioPrestacaoServico = new System.Windows.Forms.Label();
            this.cpoMunicipioPrestacaoServico = new System.Windows.Forms.TextBox();
            this.btnMunicipioPrestacaoServico = new System.Windows.Forms.Button();
            this.lblMunicipioPrestacaoServicoPF = new System.Windows.Forms.Label();
            this.lblMunicipioDestino = new System.Windows.Forms.Label();
            this.cpoMunicipioDestino = new System.Windows.Forms.TextBox();
            this.btnMunicipioDestino = new System.Windows.Forms.Button();
            this.lblMunicipioDestinoPF = new System.Windows.Forms.Label();
            this.lblDataExecucaoServico = new System.Windows.Forms.Label();
            this.cpoDataExecucaoServico = new System.Windows.Forms.TextBox();
            this.lblServicos = new System.Windows.Forms.LinkLabel();
            this.dgServicos = new System.Windows.Forms.ListView();
            this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // cpoBrabevexRoot
            // 
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
            this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 497);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cpoBrabevexRoot.TabStop = false;
            // 
            // lblNFE
            // 
            this.lblNFE.Name = "lblNFE";
            this.lblNFE.Text = "Nota Fiscal de Entrada";
            this.lblNFE.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNFE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblNFE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblNFE.Location = new System.Drawing.Point(10, 10);
            this.lblNFE.Size = new System.Drawing.Size(133, 17);
            this.lblNFE.TabIndex = 2;
            this.lblNFE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNFE.TabStop = false;
            // 
            // cpoNFE
            // 
            this.cpoNFE.Name = "cpoNFE";
            this.cpoNFE.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoNFE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoNFE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoNFE.Location = new System.Drawing.Point(150, 10);
            this.cpoNFE.Size = new System.Drawing.Size(289, 21);
            this.cpoNFE.TabIndex = 3;
            this.cpoNFE.MaxLength = 71;
            this.cpoNFE.Multiline = false;
            this.cpoNFE.WordWrap = false;
            this.cpoNFE.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            brabevexTip.SetToolTip(this.cpoNFE, "Nota Fiscal de Entrada");
            this.cpoNFE.TabStop = true;
            // 
            // btnNFE
            // 
            this.btnNFE.Name = "btnNFE";
            this.btnNFE.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNFE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNFE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNFE.Location = new System.Drawing.Point(439, 10);
            this.btnNFE.Size = new System.Drawing.Size(21, 21);
            this.btnNFE.TabIndex = 4;
            this.btnNFE.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnNFE.ImageList = Thread.Presentation.ImageList;
            this.btnNFE.ImageIndex = 12;
            this.btnNFE.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnNFE.BackColor = System.Drawing.Color.Transparent;
            this.btnNFE.TabStop = false;
            this.btnNFE.Tag = "NFE";
            // 
            // lblNFEPF
            // 
            this.lblNFEPF.Name = "lblNFEPF";
            this.lblNFEPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNFEPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblNFEPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblNFEPF.Location = new System.Drawing.Point(460, 10);
            this.lblNFEPF.Size = new System.Drawing.Size(323, 21);
            this.lblNFEPF.TabIndex = 5;
            this.lblNFEPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNFEPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNFEPF.TabStop = false;
            // 
            // lblModelo
            // 
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Text = "Modelo";
            this.lblModelo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblModelo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblModelo.Location = new System.Drawing.Point(10, 36);
            this.lblModelo.Size = new System.Drawing.Size(133, 17);
            this.lblModelo.TabIndex = 6;
            this.lblModelo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblModelo.TabStop = false;
            // 
            // cpoModelo
            // 
            this.cpoModelo.Name = "cpoModelo";
            this.cpoModelo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoModelo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoModelo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoModelo.Location = new System.Drawing.Point(150, 36);
            this.cpoModelo.Size = new System.Drawing.Size(34, 21);
            this.cpoModelo.TabIndex = 7;
            this.cpoModelo.MaxLength = 2;
            this.cpoModelo.Multiline = false;
            this.cpoModelo.WordWrap = false;
            this.cpoModelo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            brabevexTip.SetToolTip(this.cpoModelo, "Modelo");
            this.cpoModelo.TabStop = true;
            // 
            // btnModelo
            // 
            this.btnModelo.Name = "btnModelo";
            this.btnModelo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModelo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnModelo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnModelo.Location = new System.Drawing.Point(184, 36);
            this.btnModelo.Size = new System.Drawing.Size(21, 21);
            this.btnModelo.TabIndex = 8;
            this.btnModelo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnModelo.ImageList = Thread.Presentation.ImageList;
            this.btnModelo.ImageIndex = 12;
            this.btnModelo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnModelo.BackColor = System.Drawing.Color.Transparent;
            this.btnModelo.TabStop = false;
            this.btnModelo.Tag = "Modelo";
            // 
            // lblModeloPF
            // 
            this.lblModeloPF.Name = "lblModeloPF";
            this.lblModeloPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModeloPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblModeloPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblModeloPF.Location = new System.Drawing.Point(205, 36);
            this.lblModeloPF.Size = new System.Drawing.Size(495, 21);
            this.lblModeloPF.TabIndex = 9;
            this.lblModeloPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblModeloPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblModeloPF.TabStop = false;
            // 
            // lblCFOp
            // 
            this.lblCFOp.Name = "lblCFOp";
            this.lblCFOp.Text = "CFOp";
            this.lblCFOp.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCFOp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCFOp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblCFOp.Location = new System.Drawing.Point(10, 62);
            this.lblCFOp.Size = new System.Drawing.Size(133, 17);
            this.lblCFOp.TabIndex = 10;
            this.lblCFOp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCFOp.TabStop = false;
            // 
            // cpoCFOp
            // 
            this.cpoCFOp.Name = "cpoCFOp";
            this.cpoCFOp.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoCFOp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoCFOp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoCFOp.Location = new System.Drawing.Point(150, 62);
            this.cpoCFOp.Size = new System.Drawing.Size(48, 21);
            this.cpoCFOp.TabIndex = 11;
            this.cpoCFOp.MaxLength = 5;
            this.cpoCFOp.Multiline = false;
            this.cpoCFOp.WordWrap = false;
            this.cpoCFOp.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            brabevexTip.SetToolTip(this.cpoCFOp, "CFOp");
            this.cpoCFOp.TabStop = true;
            // 
            // btnCFOp
            // 
            this.btnCFOp.Name = "btnCFOp";
            this.btnCFOp.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCFOp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCFOp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCFOp.Location = new System.Drawing.Point(198, 62);
            this.btnCFOp.Size = new System.Drawing.Size(21, 21);
            this.btnCFOp.TabIndex = 12;
            this.btnCFOp.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnCFOp.ImageList = Thread.Presentation.ImageList;
            this.btnCFOp.ImageIndex = 12;
            this.btnCFOp.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnCFOp.BackColor = System.Drawing.Color.Transparent;
            this.btnCFOp.TabStop = false;
            this.btnCFOp.Tag = "CFOp";
            // 
            // lblCFOpPF
            // 
            this.lblCFOpPF.Name = "lblCFOpPF";
            this.lblCFOpPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCFOpPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCFOpPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblCFOpPF.Location = new System.Drawing.Point(219, 62);
            this.lblCFOpPF.Size = new System.Drawing.Size(220, 21);
            this.lblCFOpPF.TabIndex = 13;
            this.lblCFOpPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCFOpPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCFOpPF.TabStop = false;
            // 
            // lblChaveAcessoNFe
            // 
            this.lblChaveAcessoNFe.Name = "lblChaveAcessoNFe";
            this.lblChaveAcessoNFe.Text = "Chave de Acesso NF-e";
            this.lblChaveAcessoNFe.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChaveAcessoNFe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblChaveAcessoNFe.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblChaveAcessoNFe.Location = new System.Drawing.Point(10, 88);
            this.lblChaveAcessoNFe.Size = new System.Drawing.Size(133, 17);
            this.lblChaveAcessoNFe.TabIndex = 14;
            this.lblChaveAcessoNFe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblChaveAcessoNFe.TabStop = false;
            // 
            // cpoChaveAcessoNFe
            // 
            this.cpoChaveAcessoNFe.Name = "cpoChaveAcessoNFe";
            this.cpoChaveAcessoNFe.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoChaveAcessoNFe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoChaveAcessoNFe.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoChaveAcessoNFe.Location = new System.Drawing.Point(150, 88);
            this.cpoChaveAcessoNFe.Size = new System.Drawing.Size(337, 21);
            this.cpoChaveAcessoNFe.TabIndex = 15;
            this.cpoChaveAcessoNFe.MaxLength = 47;
            this.cpoChaveAcessoNFe.Multiline = false;
            this.cpoChaveAcessoNFe.WordWrap = false;
            this.cpoChaveAcessoNFe.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            brabevexTip.SetToolTip(this.cpoChaveAcessoNFe, "Chave de Acesso NF-e");
            this.cpoChaveAcessoNFe.TabStop = true;
            // 
            // cpoTabs
            // 
            this.cpoTabs.Name = "cpoTabs";
            this.cpoTabs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoTabs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoTabs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.cpoTabs.Location = new System.Drawing.Point(10, 114);
            this.cpoTabs.Size = new System.Drawing.Size(773, 363);
            this.cpoTabs.TabIndex = 16;
            this.cpoTabs.SelectedIndex = 0;
            this.cpoTabs.TabStop = true;
            // 
            // cpoTabProdutos
            // 
            this.cpoTabProdutos.Name = "cpoTabProdutos";
            this.cpoTabProdutos.Text = "Produtos";
            this.cpoTabProdutos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoTabProdutos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.cpoTabProdutos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.cpoTabProdutos.Location = new System.Drawing.Point(0, 0);
            this.cpoTabProdutos.Size = new System.Drawing.Size(765, 334);
            this.cpoTabProdutos.TabIndex = 17;
            this.cpoTabProdutos.TabStop = true;
            this.cpoTabProdutos.Tag = "";
            // 
            // lblProdutos
            // 
            this.lblProdutos.Name = "lblProdutos";
            this.lblProdutos.Text = "Produtos";
            this.lblProdutos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProdutos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblProdutos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblProdutos.Location = new System.Drawing.Point(10, 10);
            this.lblProdutos.Size = new System.Drawing.Size(69, 17);
            this.lblProdutos.TabIndex = 18;
            this.lblProdutos.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.lblProdutos.UseMnemonic = true;
            this.lblProdutos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ((System.Windows.Forms.Label)(this.lblProdutos)).TabStop = true;
            // 
            // dgProdutos
            // 
            this.dgProdutos.Name = "dgProdutos";
            this.dgProdutos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgProdutos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.dgProdutos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.dgProdutos.Location = new System.Drawing.Point(10, 27);
            this.dgProdutos.Size = new System.Drawing.Size(745, 297);
            this.dgProdutos.TabIndex = 19;
            this.dgProdutos.TabStop = false;
            this.cpoTabProdutos.Controls.Add(this.lblProdutos);
            this.cpoTabProdutos.Controls.Add(this.dgProdutos);
            // 
            // cpoTabServicos
            // 
            this.cpoTabServicos.Name = "cpoTabServicos";
            this.cpoTabServicos.Text = "Serviços";
            this.cpoTabServicos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoTabServicos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.cpoTabServicos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.cpoTabServicos.Location = new System.Drawing.Point(0, 0);
            this.cpoTabServicos.Size = new System.Drawing.Size(765, 334);
            this.cpoTabServicos.TabIndex = 24;
            this.cpoTabServicos.TabStop = true;
            this.cpoTabServicos.Tag = "";
            // 
            // lblMunicipioPrestacaoServico
            // 
            this.lblMunicipioPrestacaoServico.Name = "lblMunicipioPrestacaoServico";
            this.lblMunicipioPrestacaoServico.Text = "Município de Prestação de Serviço";
            this.lblMunicipioPrestacaoServico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMunicipioPrestacaoServico.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblMunicipioPrestacaoServico.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblMunicipioPrestacaoServico.Location = new System.Drawing.Point(10, 10);
            this.lblMunicipioPrestacaoServico.Size = new System.Drawing.Size(196, 17);
            this.lblMunicipioPrestacaoServico.TabIndex = 25;
            this.lblMunicipioPrestacaoServico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMunicipioPrestacaoServico.TabStop = false;
            // 
            // cpoMunicipioPrestacaoServico
            // 
            this.cpoMunicipioPrestacaoServico.Name = "cpoMunicipioPrestacaoServico";
            this.cpoMunicipioPrestacaoServico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoMunicipioPrestacaoServico.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoMunicipioPrestacaoServico.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoMunicipioPrestacaoServico.Location = new System.Drawing.Point(213, 10);
            this.cpoMunicipioPrestacaoServico.Size = new System.Drawing.Size(199, 21);
            this.cpoMunicipioPrestacaoServico.TabIndex = 26;
            this.cpoMunicipioPrestacaoServico.MaxLength = 27;
            this.cpoMunicipioPrestacaoServico.Multiline = false;
            this.cpoMunicipioPrestacaoServico.WordWrap = false;
            this.cpoMunicipioPrestacaoServico.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            brabevexTip.SetToolTip(this.cpoMunicipioPrestacaoServico, "Município de Prestação de Serviço");
            this.cpoMunicipioPrestacaoServico.TabStop = true;
            // 
            // btnMunicipioPrestacaoServico
            // 
            this.btnMunicipioPrestacaoServico.Name = "btnMunicipioPrestacaoServico";
            this.btnMunicipioPrestacaoServico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMunicipioPrestacaoServico.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnMunicipioPrestacaoServico.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnMunicipioPrestacaoServico.Location = new System.Drawing.Point(412, 10);
            this.btnMunicipioPrestacaoServico.Size = new System.Drawing.Size(21, 21);
            this.btnMunicipioPrestacaoServico.TabIndex = 27;
            this.btnMunicipioPrestacaoServico.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnMunicipioPrestacaoServico.ImageList = Thread.Presentation.ImageList;
            this.btnMunicipioPrestacaoServico.ImageIndex = 12;
            this.btnMunicipioPrestacaoServico.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnMunicipioPrestacaoServico.BackColor = System.Drawing.Color.Transparent;
            this.btnMunicipioPrestacaoServico.TabStop = false;
            this.btnMunicipioPrestacaoServico.Tag = "MunicipioPrestacaoServico";
            // 
            // lblMunicipioPrestacaoServicoPF
            // 
            this.lblMunicipioPrestacaoServicoPF.Name = "lblMunicipioPrestacaoServicoPF";
            this.lblMunicipioPrestacaoServicoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMunicipioPrestacaoServicoPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblMunicipioPrestacaoServicoPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblMunicipioPrestacaoServicoPF.Location = new System.Drawing.Point(433, 10);
            this.lblMunicipioPrestacaoServicoPF.Size = new System.Drawing.Size(322, 21);
            this.lblMunicipioPrestacaoServicoPF.TabIndex = 28;
            this.lblMunicipioPrestacaoServicoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMunicipioPrestacaoServicoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMunicipioPrestacaoServicoPF.TabStop = false;
            // 
            // lblMunicipioDestino
            // 
            this.lblMunicipioDestino.Name = "lblMunicipioDestino";
            this.lblMunicipioDestino.Text = "Município de Destino";
            this.lblMunicipioDestino.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMunicipioDestino.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblMunicipioDestino.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblMunicipioDestino.Location = new System.Drawing.Point(10, 36);
            this.lblMunicipioDestino.Size = new System.Drawing.Size(196, 17);
            this.lblMunicipioDestino.TabIndex = 29;
            this.lblMunicipioDestino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMunicipioDestino.TabStop = false;
            // 
            // cpoMunicipioDestino
            // 
            this.cpoMunicipioDestino.Name = "cpoMunicipioDestino";
            this.cpoMunicipioDestino.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoMunicipioDestino.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoMunicipioDestino.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoMunicipioDestino.Location = new System.Drawing.Point(213, 36);
            this.cpoMunicipioDestino.Size = new System.Drawing.Size(199, 21);
            this.cpoMunicipioDestino.TabIndex = 30;
            this.cpoMunicipioDestino.MaxLength = 27;
            this.cpoMunicipioDestino.Multiline = false;
            this.cpoMunicipioDestino.WordWrap = false;
            this.cpoMunicipioDestino.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            brabevexTip.SetToolTip(this.cpoMunicipioDestino, "Município de Destino");
            this.cpoMunicipioDestino.TabStop = true;
            // 
            // btnMunicipioDestino
            // 
            this.btnMunicipioDestino.Name = "btnMunicipioDestino";
            this.btnMunicipioDestino.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMunicipioDestino.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnMunicipioDestino.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnMunicipioDestino.Location = new System.Drawing.Point(412, 36);
            this.btnMunicipioDestino.Size = new System.Drawing.Size(21, 21);
            this.btnMunicipioDestino.TabIndex = 31;
            this.btnMunicipioDestino.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnMunicipioDestino.ImageList = Thread.Presentation.ImageList;
            this.btnMunicipioDestino.ImageIndex = 12;
            this.btnMunicipioDestino.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnMunicipioDestino.BackColor = System.Drawing.Color.Transparent;
            this.btnMunicipioDestino.TabStop = false;
            this.btnMunicipioDestino.Tag = "MunicipioDestino";
            // 
            // lblMunicipioDestinoPF
            // 
            this.lblMunicipioDestinoPF.Name = "lblMunicipioDestinoPF";
            this.lblMunicipioDestinoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMunicipioDestinoPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblMunicipioDestinoPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblMunicipioDestinoPF.Location = new System.Drawing.Point(433, 36);
            this.lblMunicipioDestinoPF.Size = new System.Drawing.Size(322, 21);
            this.lblMunicipioDestinoPF.TabIndex = 32;
            this.lblMunicipioDestinoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMunicipioDestinoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMunicipioDestinoPF.TabStop = false;
            // 
            // lblDataExecucaoServico
            // 
            this.lblDataExecucaoServico.Name = "lblDataExecucaoServico";
            this.lblDataExecucaoServico.Text = "Data de Execução de Serviço";
            this.lblDataExecucaoServico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataExecucaoServico.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblDataExecucaoServico.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblDataExecucaoServico.Location = new System.Drawing.Point(10, 62);
            this.lblDataExecucaoServico.Size = new System.Drawing.Size(196, 17);
            this.lblDataExecucaoServico.TabIndex = 33;
            this.lblDataExecucaoServico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDataExecucaoServico.TabStop = false;
            // 
            // cpoDataExecucaoServico
            // 
            this.cpoDataExecucaoServico.Name = "cpoDataExecucaoServico";
            this.cpoDataExecucaoServico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoDataExecucaoServico.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoDataExecucaoServico.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoDataExecucaoServico.Location = new System.Drawing.Point(213, 62);
            this.cpoDataExecucaoServico.Size = new System.Drawing.Size(110, 21);
            this.cpoDataExecucaoServico.TabIndex = 34;
            this.cpoDataExecucaoServico.MaxLength = 10;
            this.cpoDataExecucaoServico.Multiline = false;
            this.cpoDataExecucaoServico.WordWrap = false;
            this.cpoDataExecucaoServico.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            brabevexTip.SetToolTip(this.cpoDataExecucaoServico, "Data de Execução de Serviço");
            this.cpoDataExecucaoServico.TabStop = true;
            // 
            // lblServicos
            // 
            this.lblServicos.Name = "lblServicos";
            this.lblServicos.Text = "Serviços";
            this.lblServicos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServicos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblServicos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblServicos.Location = new System.Drawing.Point(10, 88);
            this.lblServicos.Size = new System.Drawing.Size(69, 17);
            this.lblServicos.TabIndex = 35;
            this.lblServicos.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.lblServicos.UseMnemonic = true;
            this.lblServicos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ((System.Windows.Forms.Label)(this.lblServicos)).TabStop = true;
            // 
            // dgServicos
            // 
            this.dgServicos.Name = "dgServicos";
            this.dgServicos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgServicos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.dgServicos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.dgServicos.Location = new System.Drawing.Point(10, 105);
            this.dgServicos.Size = new System.Drawing.Size(745, 219);
            this.dgServicos.TabIndex = 36;
            this.dgServicos.TabStop = false;
            this.cpoTabServicos.Controls.Add(this.lblMunicipioPrestacaoServico);
            this.cpoTabServicos.Controls.Add(this.cpoMunicipioPrestacaoServico);
            this.cpoTabServicos.Controls.Add(this.btnMunicipioPrestacaoServico);
            this.cpoTabServicos.Controls.Add(this.lblMunicipioPrestacaoServicoPF);
            this.cpoTabServicos.Controls.Add(this.lblMunicipioDestino);
            this.cpoTabServicos.Controls.Add(this.cpoMunicipioDestino);
            this.cpoTabServicos.Controls.Add(this.btnMunicipioDestino);
            this.cpoTabServicos.Controls.Add(this.lblMunicipioDestinoPF);
            this.cpoTabServicos.Controls.Add(this.lblDataExecucaoServico);
            this.cpoTabServicos.Controls.Add(this.cpoDataExecucaoServico);
            this.cpoTabServicos.Controls.Add(this.lblServicos);
            this.cpoTabServicos.Controls.Add(this.dgServicos);
            this.cpoTabs.Controls.Add(this.cpoTabProdutos);
            this.cpoTabs.Controls.Add(this.cpoTabServicos);
            this.cpoBrabevexRoot.Controls.Add(this.lblNFE);
            this.cpoBrabevexRoot.Controls.Add(this.cpoNFE);
            this.cpoBrabevexRoot.Controls.Add(this.btnNFE);
            this.cpoBrabevexRoot.Controls.Add(this.lblNFEPF);
            this.cpoBrabevexRoot.Controls.Add(this.lblModelo);
            this.cpoBrabevexRoot.Controls.Add(this.cpoModelo);
            this.cpoBrabevexRoot.Controls.Add(this.btnModelo);
            this.cpoBrabevexRoot.Controls.Add(this.lblModeloPF);
            this.cpoBrabevexRoot.Controls.Add(this.lblCFOp);
            this.cpoBrabevexRoot.Controls.Add(this.cpoCFOp);
            this.cpoBrabevexRoot.Controls.Add(this.btnCFOp);
            this.cpoBrabevexRoot.Controls.Add(this.lblCFOpPF);
            this.cpoBrabevexRoot.Controls.Add(this.lblChaveAcessoNFe);
            this.cpoBrabevexRoot.Controls.Add(this.cpoChaveAcessoNFe);
            this.cpoBrabevexRoot.Controls.Add(this.cpoTabs);
            // 
            // btnBrabevexClearCtrls
            // 
            this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
            this.btnBrabevexClearCtrls.Text = " &Limpar";
            this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(608, 628);
            this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
            this.btnBrabevexClearCtrls.TabIndex = 41;
            this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexClearCtrls.UseMnemonic = true;
            this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexClearCtrls.ImageIndex = 6;
            this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
            ((System.Windows.Forms.Label)(this.btnBrabevexClearCtrls)).TabStop = false;
            // 
            // btnBrabevexFinish
            // 
            this.btnBrabevexFinish.Name = "btnBrabevexFinish";
            this.btnBrabevexFinish.Text = "Processar";
            this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.btnBrabevexFinish.Location = new System.Drawing.Point(712, 628);
            this.btnBrabevexFinish.Size = new System.Drawing.Size(83, 30);
            this.btnBrabevexFinish.TabIndex = 42;
            this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexFinish.UseMnemonic = true;
            this.btnBrabevexFinish.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexFinish.ImageIndex = 6;
            this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            brabevexTip.SetToolTip(this.btnBrabevexFinish, "Disparar o processamento");
            ((System.Windows.Forms.Label)(this.btnBrabevexFinish)).TabStop = true;
            // 
            // ActAlterarNFESemProcessar
            // 
            this.Controls.Add(this.cpoBrabevexRoot);
            this.Controls.Add(this.btnBrabevexClearCtrls);
            this.Controls.Add(this.btnBrabevexFinish);
            this.Name = "ActAlterarNFESemProcessar";
            this.Text = "Alterar Dados de NFE";
            this.lblBrabevexFormLabel.Text = "Alterar Dados de NFE";
            brabevexTip.SetToolTip(this, "Permite alterar dados de nota fiscal de entrada sem reprocessamento.");
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Explicit IFrmBrabevex members. Each returns the base form's value unchanged, so callers
        /// using the interface see the base form's name and controls.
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
        /// The accept and cancel controls are also settable through the interface, and they write
        /// straight to the base.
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
        
        /// <summary>
        /// Explicit IFrmBrabevexNet members forward to this form's own Form methods and properties.
        /// Because they are explicit, they are reachable only through the interface.
        /// </summary>
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide() {
            this.Hide();
        }
        
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show() {
            this.Show();
        }
        
        /// <summary>
        /// Returns the dialog result of this form's own ShowDialog.
        /// </summary>
        System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog() {
            return this.ShowDialog();
        }
        
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close() {
            this.Close();
        }
        
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout() {
            this.SuspendLayout();
        }
        
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout) {
            this.ResumeLayout(performLayout);
        }
        
        System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition {
            get {
                return this.StartPosition;
            }
            set {
                this.StartPosition = value;
            }
        }
        
        System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle {
            get {
                return this.FormBorderStyle;
            }
            set {
                this.FormBorderStyle = value;
            }
        }
        
        System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location {
            get {
                return this.Location;
            }
            set {
                this.Location = value;
            }
        }
        
        System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent {
            get {
                return this.MdiParent;
            }
            set {
                this.MdiParent = value;
            }
        }
        
        System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult {
            get {
                return this.DialogResult;
            }
            set {
                this.DialogResult = value;
            }
        }
        
        /// <summary>
        /// The toolbar, footer, close, help, tooltip and control-collection members come from the
        /// base form.
        /// </summary>
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl {
            get {
                return base.BrabevexTools1Ctrl;
            }
        }
        
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl {
            get {
                return base.BrabevexTools2Ctrl;
            }
        }
        
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl {
            get {
                return base.BrabevexTools3Ctrl;
            }
        }
        
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl {
            get {
                return base.BrabevexFooterCtrl;
            }
        }
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl {
            get {
                return base.BrabevexCloseCtrl;
            }
        }
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl {
            get {
                return base.BrabevexHelpCtrl;
            }
        }
        
        System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl {
            get {
                return base.BrabevexTipCtrl;
            }
        }
        
        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl {
            get {
                return base.BrabevexFooterMsgCtrl;
            }
        }
        
        System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl {
            get {
                return base.BrabevexFooterSignCtrl;
            }
        }
        
        System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls {
            get {
                return base.FormControls;
            }
        }
        
        /// <summary>
        /// Reads and writes this form's own Size, the same property the constructor set from the
        /// presentation settings.
        /// </summary>
        System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size {
            get {
                return this.Size;
            }
            set {
                this.Size = value;
            }
        }
    }
}
