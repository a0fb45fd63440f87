/*
 * Collects the parameters of a listing report: a date range, a receivables percentage, tax totals
 * and a tax description, other credits and debits, a partner and a signer. The constructor first
 * creates the BrabevexReportForm manager and lays out the controls, then applies size and skin.
 * ConfigureComponentHandler then binds each Brabevex field object to its label and text box, and
 * gives the manager its action links and its fill and close handlers. Each text box passes its
 * focus and validation events to its field, and a failed validation cancels the event. The
 * manager's fill and close callbacks both report exceptions through the thread's exception holder.
 */
namespace PelsaZa.SGE.CarteiraClientes.Relatorios {
    using System;
    using System.Drawing;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;
    using System.ComponentModel;
    
    using Brabevex.Client;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Context;
    using Brabevex.Reflection;
    
    /// <summary>
    /// The field objects and componBrabevexFrm do the data work. The class itself holds control
    /// layout, wiring, one-line event forwarders and explicit interface members that expose parts
    /// of the base form.
    /// </summary>
    public class RptAcertoSociosEmpreendimento : FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, IDisposable, IFrmBrabevexNet {
        /// <summary>
        /// Hidden field with no label or text box. It is the only field object that gets neither
        /// EKControl nor ClientProviders set.
        /// </summary>
        private BrabevexNum componBrabevexPKey;
        /// <summary>
        /// Each compon field below pairs with one lbl/cpo pair of the same suffix.
        /// ConfigureComponentHandler makes that pairing, so renaming one side means renaming the
        /// other by hand.
        /// </summary>
        private BrabevexDate componDataInicial;
        private BrabevexDate componDataFinal;
        /// <summary>
        /// The only field built as BrabevexPercent. Its box is right-aligned with MaxLength 11.
        /// </summary>
        private BrabevexPercent componPercentualReferenciaRecebiveis;
        private BrabevexNum componTotalTributosRecebiveis;
        private BrabevexNum componTotalTributosFederais;
        private BrabevexText componDescricaoTributos;
        /// <summary>
        /// Socio and Assinante are the two BrabevexUserObject fields. Each has a search button, a
        /// sunken description label, a server provider and a search provider.
        /// </summary>
        private BrabevexUserObject componSocio;
        private BrabevexText componOutrasCreditos;
        private BrabevexNum componTotalOutrosCreditos;
        private BrabevexText componOutrosDebitos;
        private BrabevexNum componTotalOutrosDebitos;
        private BrabevexUserObject componAssinante;
        /// <summary>
        /// Owned by this form: created first in the constructor, disposed and set to null by
        /// Dispose(). FormCompon returns null after that.
        /// </summary>
        private BrabevexReportForm componBrabevexFrm;
        /// <summary>
        /// Designer container, created in InitializeComponent and freed only by Dispose(true).
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Panel holding every label, text box, search button and description label. The four
        /// action links are added to the form itself, outside this panel.
        /// </summary>
        private System.Windows.Forms.Panel cpoBrabevexRoot;
        private System.Windows.Forms.Label lblDataInicial;
        private System.Windows.Forms.TextBox cpoDataInicial;
        private System.Windows.Forms.Label lblDataFinal;
        private System.Windows.Forms.TextBox cpoDataFinal;
        private System.Windows.Forms.Label lblPercentualReferenciaRecebiveis;
        private System.Windows.Forms.TextBox cpoPercentualReferenciaRecebiveis;
        private System.Windows.Forms.Label lblTotalTributosRecebiveis;
        private System.Windows.Forms.TextBox cpoTotalTributosRecebiveis;
        private System.Windows.Forms.Label lblTotalTributosFederais;
        private System.Windows.Forms.TextBox cpoTotalTributosFederais;
        private System.Windows.Forms.Label lblDescricaoTributos;
        private System.Windows.Forms.TextBox cpoDescricaoTributos;
        private System.Windows.Forms.Label lblSocio;
        private System.Windows.Forms.TextBox cpoSocio;
        /// <summary>
        /// Search button for the partner field. Its Tag is "Socio", the same string as the field's
        /// Name and SourceName.
        /// </summary>
        private System.Windows.Forms.Button btnSocio;
        /// <summary>
        /// Sunken label placed right of the partner code box at x 303, 480 wide.
        /// ConfigureComponentHandler hands it to componSocio as PFControl.
        /// </summary>
        private System.Windows.Forms.Label lblSocioPF;
        private System.Windows.Forms.Label lblOutrasCreditos;
        private System.Windows.Forms.TextBox cpoOutrasCreditos;
        private System.Windows.Forms.Label lblTotalOutrosCreditos;
        private System.Windows.Forms.TextBox cpoTotalOutrosCreditos;
        private System.Windows.Forms.Label lblOutrosDebitos;
        private System.Windows.Forms.TextBox cpoOutrosDebitos;
        private System.Windows.Forms.Label lblTotalOutrosDebitos;
        private System.Windows.Forms.TextBox cpoTotalOutrosDebitos;
        private System.Windows.Forms.Label lblAssinante;
        private System.Windows.Forms.TextBox cpoAssinante;
        /// <summary>
        /// Search button for the signer, tagged "Assinante" and placed right after the 117-wide
        /// signer box.
        /// </summary>
        private System.Windows.Forms.Button btnAssinante;
        private System.Windows.Forms.Label lblAssinantePF;
        /// <summary>
        /// Action links: clear, visualize, print and save. ConfigureComponentHandler hands all four
        /// to the manager, and they sit in one row at y 561.
        /// </summary>
        private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
        private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
        private System.Windows.Forms.LinkLabel btnBrabevexPrint;
        private System.Windows.Forms.LinkLabel btnBrabevexRptSave;
        /// <summary>
        /// Passed as the second argument of SetComplInfo, together with the form's full type name.
        /// It is an instance field, not a constant.
        /// </summary>
        private string FORM_VERSION = "cb2a8fed-9629-436c-90b9-652e7dbc326b";
        /// <summary>
        /// Runs as a field initializer, before any constructor body, and is keyed by this form's
        /// type. The Resources property returns this same instance.
        /// </summary>
        private ResourceManager resources = new ResourceManager(typeof(PelsaZa.SGE.CarteiraClientes.Relatorios.RptAcertoSociosEmpreendimento));
        
        /// <summary>
        /// Releases the report manager first and nulls it, so a second call skips it. Then it goes
        /// through Dispose(true), which also frees the designer components.
        /// </summary>
        public override void Dispose() {
            if (componBrabevexFrm != null) {
                componBrabevexFrm.Dispose();
                componBrabevexFrm = null;
            }
            // Dispose(true) is the override further down. It frees components and then calls
            // base.Dispose(true).
            Dispose(true);
        }
        
        /// <summary>
        /// Creates one Brabevex field per report parameter, binds it to its label and text box, and
        /// then hooks the report manager to the action links and handlers. Each field's Name and
        /// SourceName are the same string.
        /// </summary>
        private void ConfigureComponentHandler() {
            // --------------------------------------------------------------------------------
            // Setting managers component
            // --------------------------------------------------------------------------------
            this.componBrabevexPKey = new BrabevexNum();
            // Thirteen field objects are built here: the hidden key plus twelve report parameters.
            // Each one is set up by its own block below.
            this.componDataInicial = new BrabevexDate();
            this.componDataFinal = new BrabevexDate();
            // Built as BrabevexPercent to match the BrabevexPercent client provider it is given
            // below.
            this.componPercentualReferenciaRecebiveis = new BrabevexPercent();
            this.componTotalTributosRecebiveis = new BrabevexNum();
            this.componTotalTributosFederais = new BrabevexNum();
            this.componDescricaoTributos = new BrabevexText();
            // Built as a user object, not a plain number or text, because only these fields
            // receive SearchControl, PFControl, ServerProvider and SearchProvider.
            this.componSocio = new BrabevexUserObject();
            this.componOutrasCreditos = new BrabevexText();
            // The other-totals fields are BrabevexNum objects, but their client provider is
            // BrabevexCurrency, so the typed text is checked as currency.
            this.componTotalOutrosCreditos = new BrabevexNum();
            this.componOutrosDebitos = new BrabevexText();
            this.componTotalOutrosDebitos = new BrabevexNum();
            this.componAssinante = new BrabevexUserObject();
            // --------------------------------------------------------------------------------
            // Configuração de Field : Brabevex Codigo Unico
            this.componBrabevexPKey.Name = "BrabevexPKey";
            this.componBrabevexPKey.SourceName = "BrabevexPKey";
            // Every field gets the same manager as Container. That manager was created in the
            // constructor before this method runs.
            this.componBrabevexPKey.Container = this.componBrabevexFrm;
            /* Propriedades Comuns */
            this.componBrabevexPKey.Required = false;
            // The key field has no label or text box and stays hidden. It is only set up so the
            // form has a BrabevexPKey source.
            this.componBrabevexPKey.Visible = false;
            // --------------------------------------------------------------------------------
            // Configuração de Field : Data Inicial
            this.componDataInicial.Name = "DataInicial";
            this.componDataInicial.SourceName = "DataInicial";
            this.componDataInicial.Container = this.componBrabevexFrm;
            /* Propriedades de Controle */
            this.componDataInicial.LabelControl = this.lblDataInicial;
            // EKControl is the text box tied to this field. cpoDataInicial_Validating passes that
            // box's Text to componDataInicial.Validate.
            this.componDataInicial.EKControl = this.cpoDataInicial;
            // Focus and validation events are routed through the field, so its own parsing and
            // checks run on the typed text.
            this.componDataInicial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataInicial_Validating);
            // When the box gains focus, cpoDataInicial_GotFocus hands sender and args to
            // componDataInicial.GotFocus unchanged.
            this.componDataInicial.GotFocusHandler = new System.EventHandler(this.cpoDataInicial_GotFocus);
            /* Propriedades Comuns */
            this.componDataInicial.Required = true;
            // Slot 0 of ClientProviders sets the client-side type the typed text is checked
            // against. The dates use BrabevexDate, and the money totals use BrabevexCurrency.
            this.componDataInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");
            // --------------------------------------------------------------------------------
            // Configuração de Field : Data Final
            this.componDataFinal.Name = "DataFinal";
            this.componDataFinal.SourceName = "DataFinal";
            this.componDataFinal.Container = this.componBrabevexFrm;
            /* Propriedades de Controle */
            this.componDataFinal.LabelControl = this.lblDataFinal;
            this.componDataFinal.EKControl = this.cpoDataFinal;
            this.componDataFinal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataFinal_Validating);
            this.componDataFinal.GotFocusHandler = new System.EventHandler(this.cpoDataFinal_GotFocus);
            /* Propriedades Comuns */
            this.componDataFinal.Required = true;
            // Both dates are required and use the same BrabevexDate type. The two are validated
            // separately, and nothing in this form compares the final date with the initial one.
            this.componDataFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");
            // --------------------------------------------------------------------------------
            // Configuração de Field : Percentual Referência Recebíveis
            this.componPercentualReferenciaRecebiveis.Name = "PercentualReferenciaRecebiveis";
            this.componPercentualReferenciaRecebiveis.SourceName = "PercentualReferenciaRecebiveis";
            this.componPercentualReferenciaRecebiveis.Container = this.componBrabevexFrm;
            /* Propriedades de Controle */
            this.componPercentualReferenciaRecebiveis.LabelControl = this.lblPercentualReferenciaRecebiveis;
            this.componPercentualReferenciaRecebiveis.EKControl = this.cpoPercentualReferenciaRecebiveis;
            this.componPercentualReferenciaRecebiveis.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPercentualReferenciaRecebiveis_Validating);
            this.componPercentualReferenciaRecebiveis.GotFocusHandler = new System.EventHandler(this.cpoPercentualReferenciaRecebiveis_GotFocus);
            /* Propriedades Comuns */
            this.componPercentualReferenciaRecebiveis.Required = true;
            // The percent box allows at most 11 characters, right-aligned, and the field is
            // required.
            this.componPercentualReferenciaRecebiveis.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent");
            // --------------------------------------------------------------------------------
            // Configuração de Field : Tributos com Base nos Recebíveis
            this.componTotalTributosRecebiveis.Name = "TotalTributosRecebiveis";
            this.componTotalTributosRecebiveis.SourceName = "TotalTributosRecebiveis";
            this.componTotalTributosRecebiveis.Container = this.componBrabevexFrm;
            /* Propriedades de Controle */
            this.componTotalTributosRecebiveis.LabelControl = this.lblTotalTributosRecebiveis;
            this.componTotalTributosRecebiveis.EKControl = this.cpoTotalTributosRecebiveis;
            this.componTotalTributosRecebiveis.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTotalTributosRecebiveis_Validating);
            this.componTotalTributosRecebiveis.GotFocusHandler = new System.EventHandler(this.cpoTotalTributosRecebiveis_GotFocus);
            /* Propriedades Comuns */
            this.componTotalTributosRecebiveis.Required = true;
            // Both tax totals are required currency values. Their boxes allow 13 characters,
            // right-aligned.
            this.componTotalTributosRecebiveis.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency");
            // --------------------------------------------------------------------------------
            // Configuração de Field : Tributos Federais
            this.componTotalTributosFederais.Name = "TotalTributosFederais";
            this.componTotalTributosFederais.SourceName = "TotalTributosFederais";
            this.componTotalTributosFederais.Container = this.componBrabevexFrm;
            /* Propriedades de Controle */
            this.componTotalTributosFederais.LabelControl = this.lblTotalTributosFederais;
            this.componTotalTributosFederais.EKControl = this.cpoTotalTributosFederais;
            this.componTotalTributosFederais.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTotalTributosFederais_Validating);
            this.componTotalTributosFederais.GotFocusHandler = new System.EventHandler(this.cpoTotalTributosFederais_GotFocus);
            /* Propriedades Comuns */
            this.componTotalTributosFederais.Required = true;
            // Same setup as the receivables tax total: BrabevexNum object, BrabevexCurrency client
            // type, required.
            this.componTotalTributosFederais.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency");
            // --------------------------------------------------------------------------------
            // Configuração de Field : Descrição dos Tributos
            this.componDescricaoTributos.Name = "DescricaoTributos";
            this.componDescricaoTributos.SourceName = "DescricaoTributos";
            this.componDescricaoTributos.Container = this.componBrabevexFrm;
            /* Propriedades de Controle */
            this.componDescricaoTributos.LabelControl = this.lblDescricaoTributos;
            this.componDescricaoTributos.EKControl = this.cpoDescricaoTributos;
            this.componDescricaoTributos.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescricaoTributos_Validating);
            this.componDescricaoTributos.GotFocusHandler = new System.EventHandler(this.cpoDescricaoTributos_GotFocus);
            /* Propriedades Comuns */
            this.componDescricaoTributos.Required = false;
            // Optional free text. The box is multiline, accepts Return and has MaxLength 0, which
            // a WinForms TextBox treats as no set limit.
            this.componDescricaoTributos.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText");
            // --------------------------------------------------------------------------------
            // Configuração de Field : Sócio
            // --------------------------------------------------------------------------------
            this.componSocio.Name = "Socio";
            this.componSocio.SourceName = "Socio";
            this.componSocio.Container = this.componBrabevexFrm;
            /* Propriedades de Controle */
            this.componSocio.LabelControl = this.lblSocio;
            this.componSocio.EKControl = this.cpoSocio;
            this.componSocio.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSocio_Validating);
            this.componSocio.GotFocusHandler = new System.EventHandler(this.cpoSocio_GotFocus);
            // The search button and the description label are handed to the field, so a lookup can
            // fill the code box and show the matching record beside it.
            this.componSocio.SearchControl = this.btnSocio;
            this.componSocio.PFControl = this.lblSocioPF;
            /* Propriedades Comuns */
            this.componSocio.Required = false;
            // The partner code is checked as BrabevexAutoNum in a box of at most 9 characters.
            // Required is false, so the partner may be left empty.
            this.componSocio.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum");
            // The partner is looked up through the Pessoa entity on the server. Its search opens
            // the SelPessoa screen under the caption "Sócio".
            this.componSocio.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pessoa");
            this.componSocio.SearchProvider = new BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "SelPessoa", "", "frm:1129", "Sócio");
            // --------------------------------------------------------------------------------
            // Configuração de Field : Descrição para Outros Créditos 
            this.componOutrasCreditos.Name = "OutrasCreditos";
            this.componOutrasCreditos.SourceName = "OutrasCreditos";
            this.componOutrasCreditos.Container = this.componBrabevexFrm;
            /* Propriedades de Controle */
            this.componOutrasCreditos.LabelControl = this.lblOutrasCreditos;
            this.componOutrasCreditos.EKControl = this.cpoOutrasCreditos;
            this.componOutrasCreditos.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoOutrasCreditos_Validating);
            this.componOutrasCreditos.GotFocusHandler = new System.EventHandler(this.cpoOutrasCreditos_GotFocus);
            /* Propriedades Comuns */
            this.componOutrasCreditos.Required = false;
            // Optional free text with the same multiline, Return-accepting, MaxLength 0 box as the
            // tax description.
            this.componOutrasCreditos.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText");
            // --------------------------------------------------------------------------------
            // Configuração de Field : Total de Outros Créditos
            this.componTotalOutrosCreditos.Name = "TotalOutrosCreditos";
            this.componTotalOutrosCreditos.SourceName = "TotalOutrosCreditos";
            this.componTotalOutrosCreditos.Container = this.componBrabevexFrm;
            /* Propriedades de Controle */
            this.componTotalOutrosCreditos.LabelControl = this.lblTotalOutrosCreditos;
            this.componTotalOutrosCreditos.EKControl = this.cpoTotalOutrosCreditos;
            this.componTotalOutrosCreditos.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTotalOutrosCreditos_Validating);
            this.componTotalOutrosCreditos.GotFocusHandler = new System.EventHandler(this.cpoTotalOutrosCreditos_GotFocus);
            /* Propriedades Comuns */
            this.componTotalOutrosCreditos.Required = false;
            // When no value is given, this total starts from the string "0" returned by
            // cpoTotalOutrosCreditos_GetDValue.
            this.componTotalOutrosCreditos.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoTotalOutrosCreditos_GetDValue);
            // This optional currency total gets both a default handler and a BrabevexCurrency
            // client type. Its default is the text "0", which is then checked as currency.
            this.componTotalOutrosCreditos.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency");
            // --------------------------------------------------------------------------------
            // Configuração de Field : Descrição para Outros Débitos
            this.componOutrosDebitos.Name = "OutrosDebitos";
            this.componOutrosDebitos.SourceName = "OutrosDebitos";
            this.componOutrosDebitos.Container = this.componBrabevexFrm;
            /* Propriedades de Controle */
            this.componOutrosDebitos.LabelControl = this.lblOutrosDebitos;
            this.componOutrosDebitos.EKControl = this.cpoOutrosDebitos;
            this.componOutrosDebitos.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoOutrosDebitos_Validating);
            this.componOutrosDebitos.GotFocusHandler = new System.EventHandler(this.cpoOutrosDebitos_GotFocus);
            /* Propriedades Comuns */
            this.componOutrosDebitos.Required = false;
            // Optional free text, set up the same way as the other-credits description.
            this.componOutrosDebitos.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText");
            // --------------------------------------------------------------------------------
            // Configuração de Field : Total de Outros Débitos
            this.componTotalOutrosDebitos.Name = "TotalOutrosDebitos";
            this.componTotalOutrosDebitos.SourceName = "TotalOutrosDebitos";
            this.componTotalOutrosDebitos.Container = this.componBrabevexFrm;
            /* Propriedades de Controle */
            this.componTotalOutrosDebitos.LabelControl = this.lblTotalOutrosDebitos;
            this.componTotalOutrosDebitos.EKControl = this.cpoTotalOutrosDebitos;
            this.componTotalOutrosDebitos.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTotalOutrosDebitos_Validating);
            this.componTotalOutrosDebitos.GotFocusHandler = new System.EventHandler(this.cpoTotalOutrosDebitos_GotFocus);
            /* Propriedades Comuns */
            this.componTotalOutrosDebitos.Required = false;
            // When no value is given, this total starts from the string "0" returned by
            // cpoTotalOutrosDebitos_GetDValue.
            this.componTotalOutrosDebitos.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoTotalOutrosDebitos_GetDValue);
            // Mirrors the other-credits total: optional, currency-checked, with a "0" default from
            // its own handler.
            this.componTotalOutrosDebitos.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency");
            // --------------------------------------------------------------------------------
            // Configuração de Field : Assinante
            // --------------------------------------------------------------------------------
            this.componAssinante.Name = "Assinante";
            this.componAssinante.SourceName = "Assinante";
            this.componAssinante.Container = this.componBrabevexFrm;
            /* Propriedades de Controle */
            this.componAssinante.LabelControl = this.lblAssinante;
            this.componAssinante.EKControl = this.cpoAssinante;
            this.componAssinante.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAssinante_Validating);
            this.componAssinante.GotFocusHandler = new System.EventHandler(this.cpoAssinante_GotFocus);
            // Same search wiring as the partner field: the button opens the lookup and
            // lblAssinantePF shows the matching description.
            this.componAssinante.SearchControl = this.btnAssinante;
            this.componAssinante.PFControl = this.lblAssinantePF;
            /* Propriedades Comuns */
            this.componAssinante.Required = true;
            // The signer defaults to the logged-in user's id, read from the session when the
            // default is asked for.
            this.componAssinante.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoAssinante_GetDValue);
            // The "v,15" argument goes with MaxLength 15 on cpoAssinante. Keep both in step if
            // either length changes.
            this.componAssinante.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15");
            // The signer is checked against the Responsavel entity. Its search opens the
            // SelResponsavel screen under the caption "Assinante".
            this.componAssinante.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel");
            this.componAssinante.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Assinante");
            // --------------------------------------------------------------------------------
            // Setting manager form
            // --------------------------------------------------------------------------------
            this.componBrabevexFrm.Form = this;
            /* Propriedades de Controle */
            this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
            // The visualize, print and save links are only assigned here. Their own LinkClicked
            // handlers in this class have empty bodies.
            this.componBrabevexFrm.VisualizeControl = this.btnBrabevexVisualize;
            this.componBrabevexFrm.PrintControl = this.btnBrabevexPrint;
            this.componBrabevexFrm.SaveControl = this.btnBrabevexRptSave;
            /* Propriedades Comuns */
            this.componBrabevexFrm.SchType = BrabevexSchType.Listing;
            // --------------------------------------------------------------------------------
            // Setting manager service
            // --------------------------------------------------------------------------------
            this.componBrabevexFrm.SetComplInfo("5541", this.FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.CarteiraClientes.Relatorios.RptAcertoSociosEmpreendimento", false);
            // The manager calls brabevexObject_Fill to fill the report and btnBrabevexClose_Click when
            // the form closes.
            this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
            this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
        }
        
        /// <summary>
        /// Builds the report form and wires each field to its control. Keep the steps in this
        /// order: the report manager must exist before ConfigureComponentHandler gives it to every
        /// field as Container, and the controls must exist before they are bound.
        /// </summary>
        public RptAcertoSociosEmpreendimento(Brabevex.Client.Context.BrabevexThreadContext thread) : 
                base(thread) {
            // Created before InitializeComponent and ConfigureComponentHandler, because every
            // field sets Container to this object. If it were created later, those fields would be
            // handed a null container.
            this.componBrabevexFrm = new BrabevexReportForm(this.Thread);
            // InitializeComponent reads this.Thread.Presentation.ImageList for the button images,
            // so the base constructor must have stored the thread first.
            this.InitializeComponent();
            // The form size comes from the presentation settings and replaces any size set while
            // the controls were being laid out.
            this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            // The skin is applied only after InitializeComponent, so it reaches controls that
            // already exist.
            thread.Presentation.SetSkin(this);
            // Called once, at the end of construction. Each call creates new field objects, so a
            // second call would replace all thirteen fields and their bindings.
            this.ConfigureComponentHandler();
        }
        
        /// <summary>
        /// Returns the manager built in the constructor, or null once Dispose() has run.
        /// </summary>
        public BrabevexReportForm FormCompon {
            get {
                return this.componBrabevexFrm;
            }
        }
        
        /// <summary>
        /// Exposes the base thread as the client context type. The as cast yields null if the base
        /// thread is of another type.
        /// </summary>
        public new Brabevex.Client.Context.BrabevexThreadContext Thread {
            get {
                return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
            }
        }
        
        /// <summary>
        /// Exposes the ResourceManager created by the field initializer, so callers share one
        /// instance.
        /// </summary>
        public System.Resources.ResourceManager Resources {
            get {
                return this.resources;
            }
        }
        
        /// <summary>
        /// Activation is handed straight to the report manager, along with the container and the
        /// returned info.
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
            this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
        }
        
        /// <summary>
        /// Forwards to the manager, which holds the field objects bound in
        /// ConfigureComponentHandler.
        /// </summary>
        public virtual void RefreshObjects() {
            this.componBrabevexFrm.RefreshObjects();
        }
        
        public void btnAssinante_Click(object sender, System.EventArgs e) {
        }
        
        public void btnSocio_Click(object sender, System.EventArgs e) {
        }
        
        public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
        }
        
        /// <summary>
        /// Runs the three close steps in order. ClosePre decides the dialog result and whether a
        /// refresh is needed, and Close acts on them.
        /// </summary>
        public void btnBrabevexClose_Click(object sender, System.EventArgs e) {
            try {
                // Both are out arguments filled by ClosePre. Close then receives exactly those two
                // values.
                DialogResult dr;
                bool refresh;
                this.componBrabevexFrm.ClosePre(out dr, out refresh);
                this.componBrabevexFrm.Close(dr, refresh);
                // ClosePos runs only if ClosePre and Close both return without throwing. Otherwise
                // control jumps to the catch.
                this.componBrabevexFrm.ClosePos();
            }
            catch (Exception e3) {
                // A new error is raised only when none is recorded yet (Number 0), so an earlier,
                // more specific error is not overwritten. The current one is then shown.
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e3.Message, e3);
                }
                // Runs whether or not a new error was raised just above, so an earlier recorded
                // error is the one shown in that case.
                this.Thread.Presentation.ShowException();
            }
        }
        
        public void btnBrabevexHelp_Click(object sender, System.EventArgs e) {
        }
        
        public void btnBrabevexPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
        }
        
        public void btnBrabevexRptSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
        }
        
        public void btnBrabevexVisualize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
        }
        
        /// <summary>
        /// Default for the signer field: the current session's user id.
        /// </summary>
        private object cpoAssinante_GetDValue() {
            // Returned as object without conversion, even though the signer's client type is
            // BrabevexString with "v,15".
            object _value = this.Thread.Session.UserId;
            return _value;
        }
        
        public void cpoAssinante_GotFocus(object sender, System.EventArgs e) {
            // Same pattern for every GotFocus handler here: sender and args go unchanged to the
            // field bound to that box.
            this.componAssinante.GotFocus(sender, e);
        }
        
        /// <summary>
        /// Any exception from Validate cancels the event, so focus stays in the box until the value
        /// passes. The exception is not passed on from here.
        /// </summary>
        public void cpoAssinante_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // The box's raw Text goes to Validate. Nothing here trims or reformats it first.
                this.componAssinante.Validate(this.cpoAssinante.Text);
            }
            catch {
                // The bare catch takes any exception type, sets Cancel to keep focus in the box,
                // and drops the exception.
                e.Cancel = true;
            }
        }
        
        public void cpoDataFinal_GotFocus(object sender, System.EventArgs e) {
            this.componDataFinal.GotFocus(sender, e);
        }
        
        /// <summary>
        /// Same cancel-on-throw pattern as cpoAssinante_Validating. The final date is checked only
        /// against its own rules.
        /// </summary>
        public void cpoDataFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componDataFinal.Validate(this.cpoDataFinal.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoDataInicial_GotFocus(object sender, System.EventArgs e) {
            this.componDataInicial.GotFocus(sender, e);
        }
        
        /// <summary>
        /// Same pattern. An empty value fails only if the field's own Validate throws for it, since
        /// Required is true but no check here looks at emptiness.
        /// </summary>
        public void cpoDataInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componDataInicial.Validate(this.cpoDataInicial.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoDescricaoTributos_GotFocus(object sender, System.EventArgs e) {
            this.componDescricaoTributos.GotFocus(sender, e);
        }
        
        /// <summary>
        /// Optional description: whether an empty or very long text passes is left to
        /// componDescricaoTributos.Validate.
        /// </summary>
        public void cpoDescricaoTributos_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componDescricaoTributos.Validate(this.cpoDescricaoTributos.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoOutrasCreditos_GotFocus(object sender, System.EventArgs e) {
            this.componOutrasCreditos.GotFocus(sender, e);
        }
        
        public void cpoOutrasCreditos_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componOutrasCreditos.Validate(this.cpoOutrasCreditos.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoOutrosDebitos_GotFocus(object sender, System.EventArgs e) {
            this.componOutrosDebitos.GotFocus(sender, e);
        }
        
        public void cpoOutrosDebitos_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componOutrosDebitos.Validate(this.cpoOutrosDebitos.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoPercentualReferenciaRecebiveis_GotFocus(object sender, System.EventArgs e) {
            this.componPercentualReferenciaRecebiveis.GotFocus(sender, e);
        }
        
        public void cpoPercentualReferenciaRecebiveis_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componPercentualReferenciaRecebiveis.Validate(this.cpoPercentualReferenciaRecebiveis.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoSocio_GotFocus(object sender, System.EventArgs e) {
            this.componSocio.GotFocus(sender, e);
        }
        
        /// <summary>
        /// The partner code is validated as typed. A search through btnSocio is handled by the
        /// field through SearchControl, not by this handler.
        /// </summary>
        public void cpoSocio_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componSocio.Validate(this.cpoSocio.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        /// <summary>
        /// Default for the other-credits total, given as the text "0" and not as a number.
        /// </summary>
        private object cpoTotalOutrosCreditos_GetDValue() {
            // A string, not a number, so the currency field receives "0" as text to parse, just
            // like typed input.
            return "0";
        }
        
        public void cpoTotalOutrosCreditos_GotFocus(object sender, System.EventArgs e) {
            this.componTotalOutrosCreditos.GotFocus(sender, e);
        }
        
        /// <summary>
        /// Same cancel-on-throw pattern, applied to the currency text of the other-credits total.
        /// </summary>
        public void cpoTotalOutrosCreditos_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componTotalOutrosCreditos.Validate(this.cpoTotalOutrosCreditos.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        /// <summary>
        /// Default for the other-debits total, given as the text "0" and not as a number.
        /// </summary>
        private object cpoTotalOutrosDebitos_GetDValue() {
            return "0";
        }
        
        public void cpoTotalOutrosDebitos_GotFocus(object sender, System.EventArgs e) {
            this.componTotalOutrosDebitos.GotFocus(sender, e);
        }
        
        /// <summary>
        /// Same cancel-on-throw pattern, applied to the currency text of the other-debits total.
        /// </summary>
        public void cpoTotalOutrosDebitos_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componTotalOutrosDebitos.Validate(this.cpoTotalOutrosDebitos.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoTotalTributosFederais_GotFocus(object sender, System.EventArgs e) {
            this.componTotalTributosFederais.GotFocus(sender, e);
        }
        
        /// <summary>
        /// Same pattern for the federal tax total, a required currency field.
        /// </summary>
        public void cpoTotalTributosFederais_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componTotalTributosFederais.Validate(this.cpoTotalTributosFederais.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoTotalTributosRecebiveis_GotFocus(object sender, System.EventArgs e) {
            this.componTotalTributosRecebiveis.GotFocus(sender, e);
        }
        
        /// <summary>
        /// Same pattern for the receivables tax total, a required currency field.
        /// </summary>
        public void cpoTotalTributosRecebiveis_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componTotalTributosRecebiveis.Validate(this.cpoTotalTributosRecebiveis.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        /// <summary>
        /// Runs the fill steps in a fixed order: pre, fill, post. An exception in any step stops
        /// the rest and is reported just as btnBrabevexClose_Click reports one.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing) {
            try {
                // The same refreshing flag reaches all three steps. If FillObjectPre throws,
                // FillObject and FillObjectPos do not run.
                this.componBrabevexFrm.FillObjectPre(refreshing);
                this.componBrabevexFrm.FillObject(refreshing);
                this.componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (Exception e3) {
                // Same rule as in the close handler: an error recorded earlier (Number not 0) is
                // kept, and only this exception's message is dropped.
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e3.Message, e3);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Frees the designer components only on explicit disposal, never from the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (null != components)) {
                components.Dispose();
            }
            // Always runs, even when components is null, so the base form still gets its own
            // disposal.
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Places controls at fixed pixels. Labels sit at x 10 and inputs at x 206. Rows are 26
        /// apart, or 57 after a 52-high multiline box: y 10, 36, 62, 88, 114, 140, then 197, 223,
        /// 280, 306, 363 and 389. TabIndex runs 2 to 33 in that order. Labels of required fields
        /// use ARGB (255,0,0,255), and optional ones use (255,70,130,180). The colors are set here
        /// by hand and do not follow later changes to Required. Box MaxLength values are: dates 10,
        /// percent 11, currency 13, partner 9, signer 15.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.lblDataInicial = new System.Windows.Forms.Label();
            this.cpoDataInicial = new System.Windows.Forms.TextBox();
            this.lblDataFinal = new System.Windows.Forms.Label();
            this.cpoDataFinal = new System.Windows.Forms.TextBox();
            this.lblPercentualReferenciaRecebiveis = new System.Windows.Forms.Label();
            this.cpoPercentualReferenciaRecebiveis = new System.Windows.Forms.TextBox();
            this.lblTotalTributosRecebiveis = new System.Windows.Forms.Label();
            this.cpoTotalTributosRecebiveis = new System.Windows.Forms.TextBox();
            this.lblTotalTributosFederais = new System.Windows.Forms.Label();
            this.cpoTotalTributosFederais = new System.Windows.Forms.TextBox();
            this.lblDescricaoTributos = new System.Windows.Forms.Label();
            this.cpoDescricaoTributos = new System.Windows.Forms.TextBox();
            this.lblSocio = new System.Windows.Forms.Label();
            this.cpoSocio = new System.Windows.Forms.TextBox();
            this.btnSocio = new System.Windows.Forms.Button();
            this.lblSocioPF = new System.Windows.Forms.Label();
            this.lblOutrasCreditos = new System.Windows.Forms.Label();
            this.cpoOutrasCreditos = new System.Windows.Forms.TextBox();
            this.lblTotalOutrosCreditos = new System.Windows.Forms.Label();
            this.cpoTotalOutrosCreditos = new System.Windows.Forms.TextBox();
            this.lblOutrosDebitos = new System.Windows.Forms.Label();
            this.cpoOutrosDebitos = new System.Windows.Forms.TextBox();
            this.lblTotalOutrosDebitos = new System.Windows.Forms.Label();
            this.cpoTotalOutrosDebitos = new System.Windows.Forms.TextBox();
            this.lblAssinante = new System.Windows.Forms.Label();
            this.cpoAssinante = new System.Windows.Forms.TextBox();
            this.btnAssinante = new System.Windows.Forms.Button();
            this.lblAssinantePF = new System.Windows.Forms.Label();
            this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // cpoBrabevexRoot
            // 
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
            this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
            this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 430);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cpoBrabevexRoot.TabStop = false;
            this.cpoBrabevexRoot.Controls.Add(this.lblDataInicial);
            this.cpoBrabevexRoot.Controls.Add(this.cpoDataInicial);
            this.cpoBrabevexRoot.Controls.Add(this.lblDataFinal);
            this.cpoBrabevexRoot.Controls.Add(this.cpoDataFinal);
            this.cpoBrabevexRoot.Controls.Add(this.lblPercentualReferenciaRecebiveis);
            this.cpoBrabevexRoot.Controls.Add(this.cpoPercentualReferenciaRecebiveis);
            this.cpoBrabevexRoot.Controls.Add(this.lblTotalTributosRecebiveis);
            this.cpoBrabevexRoot.Controls.Add(this.cpoTotalTributosRecebiveis);
            this.cpoBrabevexRoot.Controls.Add(this.lblTotalTributosFederais);
            this.cpoBrabevexRoot.Controls.Add(this.cpoTotalTributosFederais);
            this.cpoBrabevexRoot.Controls.Add(this.lblDescricaoTributos);
            this.cpoBrabevexRoot.Controls.Add(this.cpoDescricaoTributos);
            this.cpoBrabevexRoot.Controls.Add(this.lblSocio);
            this.cpoBrabevexRoot.Controls.Add(this.cpoSocio);
            this.cpoBrabevexRoot.Controls.Add(this.btnSocio);
            this.cpoBrabevexRoot.Controls.Add(this.lblSocioPF);
            this.cpoBrabevexRoot.Controls.Add(this.lblOutrasCreditos);
            this.cpoBrabevexRoot.Controls.Add(this.cpoOutrasCreditos);
            this.cpoBrabevexRoot.Controls.Add(this.lblTotalOutrosCreditos);
            this.cpoBrabevexRoot.Controls.Add(this.cpoTotalOutrosCreditos);
            this.cpoBrabevexRoot.Controls.Add(this.lblOutrosDebitos);
            this.cpoBrabevexRoot.Controls.Add(this.cpoOutrosDebitos);
            this.cpoBrabevexRoot.Controls.Add(this.lblTotalOutrosDebitos);
            this.cpoBrabevexRoot.Controls.Add(this.cpoTotalOutrosDebitos);
            this.cpoBrabevexRoot.Controls.Add(this.lblAssinante);
            this.cpoBrabevexRoot.Controls.Add(this.cpoAssinante);
            this.cpoBrabevexRoot.Controls.Add(this.btnAssinante);
            this.cpoBrabevexRoot.Controls.Add(this.lblAssinantePF);
            // 
            // lblDataInicial
            // 
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Text = "Data Inicial";
            this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblDataInicial.Location = new System.Drawing.Point(10, 10);
            this.lblDataInicial.Size = new System.Drawing.Size(189, 17);
            this.lblDataInicial.TabIndex = 2;
            this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDataInicial.TabStop = false;
            // 
            // cpoDataInicial
            // 
            this.cpoDataInicial.Name = "cpoDataInicial";
            this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoDataInicial.Location = new System.Drawing.Point(206, 10);
            this.cpoDataInicial.Size = new System.Drawing.Size(110, 21);
            this.cpoDataInicial.TabIndex = 3;
            this.cpoDataInicial.MaxLength = 10;
            this.cpoDataInicial.Multiline = false;
            this.cpoDataInicial.WordWrap = false;
            this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoDataInicial,"Data Inicial");
            this.cpoDataInicial.TabStop = true;
            // 
            // lblDataFinal
            // 
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Text = "Data Final";
            this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblDataFinal.Location = new System.Drawing.Point(10, 36);
            this.lblDataFinal.Size = new System.Drawing.Size(189, 17);
            this.lblDataFinal.TabIndex = 4;
            this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDataFinal.TabStop = false;
            // 
            // cpoDataFinal
            // 
            this.cpoDataFinal.Name = "cpoDataFinal";
            this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoDataFinal.Location = new System.Drawing.Point(206, 36);
            this.cpoDataFinal.Size = new System.Drawing.Size(110, 21);
            this.cpoDataFinal.TabIndex = 5;
            this.cpoDataFinal.MaxLength = 10;
            this.cpoDataFinal.Multiline = false;
            this.cpoDataFinal.WordWrap = false;
            this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoDataFinal,"Data Final");
            this.cpoDataFinal.TabStop = true;
            // 
            // lblPercentualReferenciaRecebiveis
            // 
            this.lblPercentualReferenciaRecebiveis.Name = "lblPercentualReferenciaRecebiveis";
            this.lblPercentualReferenciaRecebiveis.Text = "% Recebíveis Referência";
            this.lblPercentualReferenciaRecebiveis.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblPercentualReferenciaRecebiveis.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblPercentualReferenciaRecebiveis.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblPercentualReferenciaRecebiveis.Location = new System.Drawing.Point(10, 62);
            this.lblPercentualReferenciaRecebiveis.Size = new System.Drawing.Size(189, 17);
            this.lblPercentualReferenciaRecebiveis.TabIndex = 6;
            this.lblPercentualReferenciaRecebiveis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPercentualReferenciaRecebiveis.TabStop = false;
            // 
            // cpoPercentualReferenciaRecebiveis
            // 
            this.cpoPercentualReferenciaRecebiveis.Name = "cpoPercentualReferenciaRecebiveis";
            this.cpoPercentualReferenciaRecebiveis.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoPercentualReferenciaRecebiveis.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoPercentualReferenciaRecebiveis.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoPercentualReferenciaRecebiveis.Location = new System.Drawing.Point(206, 62);
            this.cpoPercentualReferenciaRecebiveis.Size = new System.Drawing.Size(76, 21);
            this.cpoPercentualReferenciaRecebiveis.TabIndex = 7;
            this.cpoPercentualReferenciaRecebiveis.MaxLength = 11;
            this.cpoPercentualReferenciaRecebiveis.Multiline = false;
            this.cpoPercentualReferenciaRecebiveis.WordWrap = false;
            this.cpoPercentualReferenciaRecebiveis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.brabevexTip.SetToolTip(this.cpoPercentualReferenciaRecebiveis,"% Recebíveis Referência");
            this.cpoPercentualReferenciaRecebiveis.TabStop = true;
            // 
            // lblTotalTributosRecebiveis
            // 
            this.lblTotalTributosRecebiveis.Name = "lblTotalTributosRecebiveis";
            this.lblTotalTributosRecebiveis.Text = "Tributos com Base nos Recebíveis";
            this.lblTotalTributosRecebiveis.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblTotalTributosRecebiveis.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblTotalTributosRecebiveis.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblTotalTributosRecebiveis.Location = new System.Drawing.Point(10, 88);
            this.lblTotalTributosRecebiveis.Size = new System.Drawing.Size(189, 17);
            this.lblTotalTributosRecebiveis.TabIndex = 8;
            this.lblTotalTributosRecebiveis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTotalTributosRecebiveis.TabStop = false;
            // 
            // cpoTotalTributosRecebiveis
            // 
            this.cpoTotalTributosRecebiveis.Name = "cpoTotalTributosRecebiveis";
            this.cpoTotalTributosRecebiveis.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoTotalTributosRecebiveis.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoTotalTributosRecebiveis.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoTotalTributosRecebiveis.Location = new System.Drawing.Point(206, 88);
            this.cpoTotalTributosRecebiveis.Size = new System.Drawing.Size(103, 21);
            this.cpoTotalTributosRecebiveis.TabIndex = 9;
            this.cpoTotalTributosRecebiveis.MaxLength = 13;
            this.cpoTotalTributosRecebiveis.Multiline = false;
            this.cpoTotalTributosRecebiveis.WordWrap = false;
            this.cpoTotalTributosRecebiveis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.brabevexTip.SetToolTip(this.cpoTotalTributosRecebiveis,"Tributos com Base nos Recebíveis");
            this.cpoTotalTributosRecebiveis.TabStop = true;
            // 
            // lblTotalTributosFederais
            // 
            this.lblTotalTributosFederais.Name = "lblTotalTributosFederais";
            this.lblTotalTributosFederais.Text = "Tributos Federais";
            this.lblTotalTributosFederais.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblTotalTributosFederais.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblTotalTributosFederais.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblTotalTributosFederais.Location = new System.Drawing.Point(10, 114);
            this.lblTotalTributosFederais.Size = new System.Drawing.Size(189, 17);
            this.lblTotalTributosFederais.TabIndex = 10;
            this.lblTotalTributosFederais.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTotalTributosFederais.TabStop = false;
            // 
            // cpoTotalTributosFederais
            // 
            this.cpoTotalTributosFederais.Name = "cpoTotalTributosFederais";
            this.cpoTotalTributosFederais.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoTotalTributosFederais.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoTotalTributosFederais.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoTotalTributosFederais.Location = new System.Drawing.Point(206, 114);
            this.cpoTotalTributosFederais.Size = new System.Drawing.Size(103, 21);
            this.cpoTotalTributosFederais.TabIndex = 11;
            this.cpoTotalTributosFederais.MaxLength = 13;
            this.cpoTotalTributosFederais.Multiline = false;
            this.cpoTotalTributosFederais.WordWrap = false;
            this.cpoTotalTributosFederais.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.brabevexTip.SetToolTip(this.cpoTotalTributosFederais,"Tributos Federais");
            this.cpoTotalTributosFederais.TabStop = true;
            // 
            // lblDescricaoTributos
            // 
            this.lblDescricaoTributos.Name = "lblDescricaoTributos";
            this.lblDescricaoTributos.Text = "Descrição dos Tributos";
            this.lblDescricaoTributos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblDescricaoTributos.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblDescricaoTributos.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblDescricaoTributos.Location = new System.Drawing.Point(10, 140);
            this.lblDescricaoTributos.Size = new System.Drawing.Size(189, 17);
            this.lblDescricaoTributos.TabIndex = 12;
            this.lblDescricaoTributos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescricaoTributos.TabStop = false;
            // 
            // cpoDescricaoTributos
            // 
            this.cpoDescricaoTributos.Name = "cpoDescricaoTributos";
            this.cpoDescricaoTributos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoDescricaoTributos.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoDescricaoTributos.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoDescricaoTributos.Location = new System.Drawing.Point(206, 140);
            this.cpoDescricaoTributos.Size = new System.Drawing.Size(577, 52);
            this.cpoDescricaoTributos.TabIndex = 13;
            this.cpoDescricaoTributos.MaxLength = 0;
            this.cpoDescricaoTributos.Multiline = true;
            this.cpoDescricaoTributos.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cpoDescricaoTributos.WordWrap = true;
            this.cpoDescricaoTributos.AcceptsReturn = true;
            this.cpoDescricaoTributos.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoDescricaoTributos,"Descrição dos Tributos");
            this.cpoDescricaoTributos.TabStop = true;
            // 
            // lblSocio
            // 
            this.lblSocio.Name = "lblSocio";
            this.lblSocio.Text = "Sócio";
            this.lblSocio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblSocio.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblSocio.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblSocio.Location = new System.Drawing.Point(10, 197);
            this.lblSocio.Size = new System.Drawing.Size(189, 17);
            this.lblSocio.TabIndex = 14;
            this.lblSocio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSocio.TabStop = false;
            // 
            // cpoSocio
            // 
            this.cpoSocio.Name = "cpoSocio";
            this.cpoSocio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoSocio.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoSocio.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoSocio.Location = new System.Drawing.Point(206, 197);
            this.cpoSocio.Size = new System.Drawing.Size(76, 21);
            this.cpoSocio.TabIndex = 15;
            this.cpoSocio.MaxLength = 9;
            this.cpoSocio.Multiline = false;
            this.cpoSocio.WordWrap = false;
            this.cpoSocio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.brabevexTip.SetToolTip(this.cpoSocio,"Sócio");
            this.cpoSocio.TabStop = true;
            // 
            // btnSocio
            // 
            this.btnSocio.Name = "btnSocio";
            this.btnSocio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.btnSocio.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnSocio.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnSocio.Location = new System.Drawing.Point(282, 197);
            this.btnSocio.Size = new System.Drawing.Size(21, 21);
            this.btnSocio.TabIndex = 16;
            this.btnSocio.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnSocio.ImageList = this.Thread.Presentation.ImageList;
            this.btnSocio.ImageIndex = 12;
            this.btnSocio.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnSocio.BackColor = System.Drawing.Color.Transparent;
            this.btnSocio.TabStop = false;
            this.btnSocio.Tag = "Socio";
            // 
            // lblSocioPF
            // 
            this.lblSocioPF.Name = "lblSocioPF";
            this.lblSocioPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblSocioPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblSocioPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblSocioPF.Location = new System.Drawing.Point(303, 197);
            this.lblSocioPF.Size = new System.Drawing.Size(480, 21);
            this.lblSocioPF.TabIndex = 17;
            this.lblSocioPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSocioPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSocioPF.TabStop = false;
            // 
            // lblOutrasCreditos
            // 
            this.lblOutrasCreditos.Name = "lblOutrasCreditos";
            this.lblOutrasCreditos.Text = "Descrição para Outros Créditos ";
            this.lblOutrasCreditos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblOutrasCreditos.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblOutrasCreditos.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblOutrasCreditos.Location = new System.Drawing.Point(10, 223);
            this.lblOutrasCreditos.Size = new System.Drawing.Size(189, 17);
            this.lblOutrasCreditos.TabIndex = 18;
            this.lblOutrasCreditos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOutrasCreditos.TabStop = false;
            // 
            // cpoOutrasCreditos
            // 
            this.cpoOutrasCreditos.Name = "cpoOutrasCreditos";
            this.cpoOutrasCreditos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoOutrasCreditos.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoOutrasCreditos.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoOutrasCreditos.Location = new System.Drawing.Point(206, 223);
            this.cpoOutrasCreditos.Size = new System.Drawing.Size(577, 52);
            this.cpoOutrasCreditos.TabIndex = 19;
            this.cpoOutrasCreditos.MaxLength = 0;
            this.cpoOutrasCreditos.Multiline = true;
            this.cpoOutrasCreditos.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cpoOutrasCreditos.WordWrap = true;
            this.cpoOutrasCreditos.AcceptsReturn = true;
            this.cpoOutrasCreditos.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoOutrasCreditos,"Descrição para Outros Créditos ");
            this.cpoOutrasCreditos.TabStop = true;
            // 
            // lblTotalOutrosCreditos
            // 
            this.lblTotalOutrosCreditos.Name = "lblTotalOutrosCreditos";
            this.lblTotalOutrosCreditos.Text = "Total de Outros Créditos";
            this.lblTotalOutrosCreditos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblTotalOutrosCreditos.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblTotalOutrosCreditos.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblTotalOutrosCreditos.Location = new System.Drawing.Point(10, 280);
            this.lblTotalOutrosCreditos.Size = new System.Drawing.Size(189, 17);
            this.lblTotalOutrosCreditos.TabIndex = 20;
            this.lblTotalOutrosCreditos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTotalOutrosCreditos.TabStop = false;
            // 
            // cpoTotalOutrosCreditos
            // 
            this.cpoTotalOutrosCreditos.Name = "cpoTotalOutrosCreditos";
            this.cpoTotalOutrosCreditos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoTotalOutrosCreditos.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoTotalOutrosCreditos.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoTotalOutrosCreditos.Location = new System.Drawing.Point(206, 280);
            this.cpoTotalOutrosCreditos.Size = new System.Drawing.Size(103, 21);
            this.cpoTotalOutrosCreditos.TabIndex = 21;
            this.cpoTotalOutrosCreditos.MaxLength = 13;
            this.cpoTotalOutrosCreditos.Multiline = false;
            this.cpoTotalOutrosCreditos.WordWrap = false;
            this.cpoTotalOutrosCreditos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.brabevexTip.SetToolTip(this.cpoTotalOutrosCreditos,"Total de Outros Créditos");
            this.cpoTotalOutrosCreditos.TabStop = true;
            // 
            // lblOutrosDebitos
            // 
            this.lblOutrosDebitos.Name = "lblOutrosDebitos";
            this.lblOutrosDebitos.Text = "Descrição para Outros Débitos";
            this.lblOutrosDebitos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblOutrosDebitos.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblOutrosDebitos.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblOutrosDebitos.Location = new System.Drawing.Point(10, 306);
            this.lblOutrosDebitos.Size = new System.Drawing.Size(189, 17);
            this.lblOutrosDebitos.TabIndex = 22;
            this.lblOutrosDebitos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOutrosDebitos.TabStop = false;
            // 
            // cpoOutrosDebitos
            // 
            this.cpoOutrosDebitos.Name = "cpoOutrosDebitos";
            this.cpoOutrosDebitos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoOutrosDebitos.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoOutrosDebitos.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoOutrosDebitos.Location = new System.Drawing.Point(206, 306);
            this.cpoOutrosDebitos.Size = new System.Drawing.Size(577, 52);
            this.cpoOutrosDebitos.TabIndex = 23;
            this.cpoOutrosDebitos.MaxLength = 0;
            this.cpoOutrosDebitos.Multiline = true;
            this.cpoOutrosDebitos.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cpoOutrosDebitos.WordWrap = true;
            this.cpoOutrosDebitos.AcceptsReturn = true;
            this.cpoOutrosDebitos.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoOutrosDebitos,"Descrição para Outros Débitos");
            this.cpoOutrosDebitos.TabStop = true;
            // 
            // lblTotalOutrosDebitos
            // 
            this.lblTotalOutrosDebitos.Name = "lblTotalOutrosDebitos";
            this.lblTotalOutrosDebitos.Text = "Total de Outros Débitos";
            this.lblTotalOutrosDebitos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblTotalOutrosDebitos.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblTotalOutrosDebitos.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblTotalOutrosDebitos.Location = new System.Drawing.Point(10, 363);
            this.lblTotalOutrosDebitos.Size = new System.Drawing.Size(189, 17);
            this.lblTotalOutrosDebitos.TabIndex = 24;
            this.lblTotalOutrosDebitos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTotalOutrosDebitos.TabStop = false;
            // 
            // cpoTotalOutrosDebitos
            // 
            this.cpoTotalOutrosDebitos.Name = "cpoTotalOutrosDebitos";
            this.cpoTotalOutrosDebitos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoTotalOutrosDebitos.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoTotalOutrosDebitos.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoTotalOutrosDebitos.Location = new System.Drawing.Point(206, 363);
            this.cpoTotalOutrosDebitos.Size = new System.Drawing.Size(103, 21);
            this.cpoTotalOutrosDebitos.TabIndex = 25;
            this.cpoTotalOutrosDebitos.MaxLength = 13;
            this.cpoTotalOutrosDebitos.Multiline = false;
            this.cpoTotalOutrosDebitos.WordWrap = false;
            this.cpoTotalOutrosDebitos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.brabevexTip.SetToolTip(this.cpoTotalOutrosDebitos,"Total de Outros Débitos");
            this.cpoTotalOutrosDebitos.TabStop = true;
            // 
            // lblAssinante
            // 
            this.lblAssinante.Name = "lblAssinante";
            this.lblAssinante.Text = "Assinante";
            this.lblAssinante.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblAssinante.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblAssinante.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblAssinante.Location = new System.Drawing.Point(10, 389);
            this.lblAssinante.Size = new System.Drawing.Size(189, 17);
            this.lblAssinante.TabIndex = 26;
            this.lblAssinante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAssinante.TabStop = false;
            // 
            // cpoAssinante
            // 
            this.cpoAssinante.Name = "cpoAssinante";
            this.cpoAssinante.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.cpoAssinante.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoAssinante.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoAssinante.Location = new System.Drawing.Point(206, 389);
            this.cpoAssinante.Size = new System.Drawing.Size(117, 21);
            this.cpoAssinante.TabIndex = 27;
            this.cpoAssinante.MaxLength = 15;
            this.cpoAssinante.Multiline = false;
            this.cpoAssinante.WordWrap = false;
            this.cpoAssinante.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoAssinante,"Assinante");
            this.cpoAssinante.TabStop = true;
            // 
            // btnAssinante
            // 
            this.btnAssinante.Name = "btnAssinante";
            this.btnAssinante.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.btnAssinante.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnAssinante.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnAssinante.Location = new System.Drawing.Point(323, 389);
            this.btnAssinante.Size = new System.Drawing.Size(21, 21);
            this.btnAssinante.TabIndex = 28;
            this.btnAssinante.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnAssinante.ImageList = this.Thread.Presentation.ImageList;
            this.btnAssinante.ImageIndex = 12;
            this.btnAssinante.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnAssinante.BackColor = System.Drawing.Color.Transparent;
            this.btnAssinante.TabStop = false;
            this.btnAssinante.Tag = "Assinante";
            // 
            // lblAssinantePF
            // 
            this.lblAssinantePF.Name = "lblAssinantePF";
            this.lblAssinantePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.lblAssinantePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblAssinantePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblAssinantePF.Location = new System.Drawing.Point(344, 389);
            this.lblAssinantePF.Size = new System.Drawing.Size(255, 21);
            this.lblAssinantePF.TabIndex = 29;
            this.lblAssinantePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAssinantePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAssinantePF.TabStop = false;
            // 
            // btnBrabevexClearCtrls
            // 
            this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
            this.btnBrabevexClearCtrls.Text = " &Limpar";
            this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
            this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(429, 561);
            this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
            this.btnBrabevexClearCtrls.TabIndex = 30;
            this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexClearCtrls.UseMnemonic = true;
            this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
            this.btnBrabevexClearCtrls.ImageIndex = 6;
            this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls,"Limpa as restrições informadas");
            this.btnBrabevexClearCtrls.TabStop = false;
            // 
            // btnBrabevexVisualize
            // 
            this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
            this.btnBrabevexVisualize.Text = "Visualizar";
            this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
            this.btnBrabevexVisualize.Location = new System.Drawing.Point(533, 561);
            this.btnBrabevexVisualize.Size = new System.Drawing.Size(89, 30);
            this.btnBrabevexVisualize.TabIndex = 31;
            this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexVisualize.UseMnemonic = true;
            this.btnBrabevexVisualize.ImageList = this.Thread.Presentation.ImageList;
            this.btnBrabevexVisualize.ImageIndex = 6;
            this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.brabevexTip.SetToolTip(this.btnBrabevexVisualize,"Visualiza o resultado do relatório na tela");
            this.btnBrabevexVisualize.TabStop = true;
            // 
            // btnBrabevexPrint
            // 
            this.btnBrabevexPrint.Name = "btnBrabevexPrint";
            this.btnBrabevexPrint.Text = "Imprimir";
            this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
            this.btnBrabevexPrint.Location = new System.Drawing.Point(643, 561);
            this.btnBrabevexPrint.Size = new System.Drawing.Size(76, 30);
            this.btnBrabevexPrint.TabIndex = 32;
            this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexPrint.UseMnemonic = true;
            this.btnBrabevexPrint.ImageList = this.Thread.Presentation.ImageList;
            this.btnBrabevexPrint.ImageIndex = 6;
            this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.brabevexTip.SetToolTip(this.btnBrabevexPrint,"Imprime o relatório na impressoa escolhida");
            this.btnBrabevexPrint.TabStop = true;
            // 
            // btnBrabevexRptSave
            // 
            this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
            this.btnBrabevexRptSave.Text = "Salvar";
            this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
            this.btnBrabevexRptSave.Location = new System.Drawing.Point(740, 561);
            this.btnBrabevexRptSave.Size = new System.Drawing.Size(62, 30);
            this.btnBrabevexRptSave.TabIndex = 33;
            this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexRptSave.UseMnemonic = true;
            this.btnBrabevexRptSave.ImageList = this.Thread.Presentation.ImageList;
            this.btnBrabevexRptSave.ImageIndex = 6;
            this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.brabevexTip.SetToolTip(this.btnBrabevexRptSave,"Salva a saída do relatório em arquivo");
            this.btnBrabevexRptSave.TabStop = true;
            // 
            // RptAcertoSociosEmpreendimento
            // 
            this.Controls.Add(this.cpoBrabevexRoot);
            this.Controls.Add(this.btnBrabevexClearCtrls);
            this.Controls.Add(this.btnBrabevexVisualize);
            this.Controls.Add(this.btnBrabevexPrint);
            this.Controls.Add(this.btnBrabevexRptSave);
            this.Name = "RptAcertoSociosEmpreendimento";
            this.Text = "Controle de Distribuição e Acertos com Sócios";
            this.lblBrabevexFormLabel.Text = "Controle de Distribuição e Acertos com Sócios";
            this.brabevexTip.SetToolTip(this,"Controle de Distribuição e Acertos com Sócios de Empreendimentos");
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The IFrmBrabevex and IFrmBrabevexNet members below are explicit implementations that forward
        /// to the base form or to this form.
        /// </summary>
        string IFrmBrabevex.BrabevexFormName {
            get {
                // base. calls the base form's member directly, so a new member of the same name in
                // this class would not be reached through the interface.
                return base.BrabevexFormName;
            }
        }

        Label IFrmBrabevex.BrabevexFormLabelCtrl {
            get {
                // Like every getter in this group, it returns the base form's control object
                // itself, so callers change the live control.
                return base.BrabevexFormLabelCtrl;
            }
        }

        Panel IFrmBrabevex.BrabevexActionsCtrl {
            get {
                return base.BrabevexActionsCtrl;
            }
        }

        Label IFrmBrabevex.BrabevexDescLineCtrl {
            get {
                return base.BrabevexDescLineCtrl;
            }
        }

        Button IFrmBrabevex.BrabevexStateCtrl {
            get {
                return base.BrabevexStateCtrl;
            }
        }

        IButtonControl IFrmBrabevex.BrabevexAcceptCtrl {
            get {
                return base.BrabevexAcceptCtrl;
            }
            set {
                // The setter writes straight through to the base form, and the getter above reads
                // it back from there.
                base.BrabevexAcceptCtrl = value;
            }
        }

        IButtonControl IFrmBrabevex.BrabevexCancelCtrl {
            get {
                return base.BrabevexCancelCtrl;
            }
            set {
                // Same write-through as the accept control: the value is stored on the base form.
                base.BrabevexCancelCtrl = value;
            }
        }

        void IFrmBrabevexNet.Hide() {
            // Inside the class, this.Hide() binds to the inherited public Hide. An explicit
            // implementation is reachable only through the interface, so the call does not
            // recurse.
            this.Hide();
        }

        void IFrmBrabevexNet.Show() {
            this.Show();
        }

        DialogResult IFrmBrabevexNet.ShowDialog() {
            // Blocks until the modal form closes and returns the result, including one set through
            // the DialogResult member below.
            return this.ShowDialog();
        }

        void IFrmBrabevexNet.Close() {
            // Calls the form's own Close, the same member btnBrabevexClose_Click reaches
            // indirectly through the manager's Close.
            this.Close();
        }

        void IFrmBrabevexNet.SuspendLayout() {
            // Callers must pair this with ResumeLayout below, or layout stays suspended for this
            // form.
            this.SuspendLayout();
        }

        void IFrmBrabevexNet.ResumeLayout(bool performLayout) {
            // performLayout is passed on unchanged. With false, pending layout is not applied at
            // once.
            this.ResumeLayout(performLayout);
        }

        FormStartPosition IFrmBrabevexNet.StartPosition {
            get {
                return this.StartPosition;
            }
            set {
                // WinForms reads StartPosition when the form is first shown, so a value set
                // afterwards does not move an open form.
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

        Point IFrmBrabevexNet.Location {
            get {
                return this.Location;
            }
            set {
                // Writes the form's position in screen or parent coordinates, like Form.Location.
                this.Location = value;
            }
        }

        Form IFrmBrabevexNet.MdiParent {
            get {
                return this.MdiParent;
            }
            set {
                // Setting a parent makes this form an MDI child of that form, and null detaches
                // it.
                this.MdiParent = value;
            }
        }

        DialogResult IFrmBrabevexNet.DialogResult {
            get {
                return this.DialogResult;
            }
            set {
                // On a form shown with ShowDialog, setting any value other than None closes the
                // dialog with that result.
                this.DialogResult = value;
            }
        }

        Panel IFrmBrabevexNet.BrabevexTools1Ctrl {
            get {
                // The three tool panels, the footer and the buttons below all come straight from
                // the base form.
                return base.BrabevexTools1Ctrl;
            }
        }

        Panel IFrmBrabevexNet.BrabevexTools2Ctrl {
            get {
                return base.BrabevexTools2Ctrl;
            }
        }

        Panel IFrmBrabevexNet.BrabevexTools3Ctrl {
            get {
                return base.BrabevexTools3Ctrl;
            }
        }

        Panel IFrmBrabevexNet.BrabevexFooterCtrl {
            get {
                return base.BrabevexFooterCtrl;
            }
        }

        Button IFrmBrabevexNet.BrabevexCloseCtrl {
            get {
                return base.BrabevexCloseCtrl;
            }
        }

        Button IFrmBrabevexNet.BrabevexHelpCtrl {
            get {
                return base.BrabevexHelpCtrl;
            }
        }

        ToolTip IFrmBrabevexNet.BrabevexTipCtrl {
            get {
                return base.BrabevexTipCtrl;
            }
        }

        Label IFrmBrabevexNet.BrabevexFooterMsgCtrl {
            get {
                return base.BrabevexFooterMsgCtrl;
            }
        }

        PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl {
            get {
                return base.BrabevexFooterSignCtrl;
            }
        }

        Control.ControlCollection IFrmBrabevexNet.FormControls {
            get {
                // Returns the base form's control collection. The panel and action links added in
                // InitializeComponent go into this form's Controls.
                return base.FormControls;
            }
        }

        Size IFrmBrabevexNet.Size {
            get {
                return this.Size;
            }
            set {
                // A value set here replaces the size the constructor took from the presentation
                // settings.
                this.Size = value;
            }
        }
    }
}
