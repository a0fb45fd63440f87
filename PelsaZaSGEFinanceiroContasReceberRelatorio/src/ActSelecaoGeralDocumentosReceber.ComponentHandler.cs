/*
 * Creates and configures the framework components behind this form's fields and grids, then
 * configures the form complement componBrabevexFrm that every one of them names as its Container.
 * Each field component is bound to its label and edit control, gets Validating and GotFocus
 * handlers, and gets client providers; lookup fields also get a search button, a server entity and
 * a search form. Three runs of fields end in a consolidation object that is required and custom.
 * Six filter grids hand their columns, rows and fill to methods of this class. A few buttons and
 * link labels are subscribed with +=; every other handler is handed over through component
 * properties.
 */
using System;
using System.Windows.Forms;

using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;

using Brabevex.Reflection;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Relatorio
{
	public partial class ActSelecaoGeralDocumentosReceber : FrmBrabevexAction, IFrmBrabevexAction
	{
        /// <summary>
        /// Works in two passes over the same set of fields. The first pass gives every compon field
        /// a fresh object, and the second configures each object region by region. No region may
        /// move above the instantiation list, or it will dereference a null field and throw. The
        /// cpo, lbl, btn and dg controls and componBrabevexFrm are only read here, so they must
        /// already be set when this method runs; a null componBrabevexFrm makes the final region
        /// throw when its Form property is set. A second call replaces every component object but
        /// adds a second copy of each += subscription, so those button and link handlers would then
        /// run twice per click.
        /// </summary>
        private void ConfigureComponentHandler()
        {
            // Solving property member and method dependencies.

            // componBrabevexPKey
            componBrabevexPKey = new BrabevexNum();

            // componClienteDoc
            componClienteDoc = new BrabevexUserObject();

            // componTipoDocumentoDoc
            componTipoDocumentoDoc = new BrabevexUserObject();

            // componNumeroDoc
            componNumeroDoc = new BrabevexText();

            // componSerie
            componSerie = new BrabevexText();

            // componAgenteRecebedorDoc
            componAgenteRecebedorDoc = new BrabevexUserObject();

            // componDataOcorrencia
            componDataOcorrencia = new BrabevexDate();

            // componDataOcorrenciaFinal
            componDataOcorrenciaFinal = new BrabevexDate();

            // componAgenteComercialDoc
            componAgenteComercialDoc = new BrabevexUserObject();

            // componDataInicialDoc
            componDataInicialDoc = new BrabevexDate();

            // componDataFinalDoc
            componDataFinalDoc = new BrabevexDate();

            // componValorDocumentoDoc
            componValorDocumentoDoc = new BrabevexNum();

            // componNaturezaDocumentosReceber
            componNaturezaDocumentosReceber = new BrabevexUserObject();

            // componCentroResultado
            componCentroResultado = new BrabevexUserObject();

            // componObservacaoDoc
            componObservacaoDoc = new BrabevexText();

            // componConsolidacaoDocRec
            componConsolidacaoDocRec = new BrabevexAppObject();

            // componDgFiltroDocumento
            componDgFiltroDocumento = new BrabevexGrid();

            // componCodigoTipoRecebDoc
            componCodigoTipoRecebDoc = new BrabevexText();

            // componDescricaoTipoRecebDoc
            componDescricaoTipoRecebDoc = new BrabevexText();

            // componTipoOperacaoTipoRecebDoc
            componTipoOperacaoTipoRecebDoc = new BrabevexAppObject();

            // componDgFiltroTipoRecebimentoDoc
            componDgFiltroTipoRecebimentoDoc = new BrabevexGrid();

            // componNroDocumentoBaixa
            componNroDocumentoBaixa = new BrabevexText();

            // componAgenteRecebedorDocumentoBaixa
            componAgenteRecebedorDocumentoBaixa = new BrabevexUserObject();

            // componDataInicialDocBaixa
            componDataInicialDocBaixa = new BrabevexDate();

            // componDataFinalDocBaixa
            componDataFinalDocBaixa = new BrabevexDate();

            // componObservacaoDocBaixa
            componObservacaoDocBaixa = new BrabevexText();

            // componValorTotalRecebidoDocBaixa
            componValorTotalRecebidoDocBaixa = new BrabevexNum();

            // componConsolidacaoDocBai
            componConsolidacaoDocBai = new BrabevexAppObject();

            // componDgFiltroDocBaixa
            componDgFiltroDocBaixa = new BrabevexGrid();

            // componCodigoTipoRecebRecebimentos
            componCodigoTipoRecebRecebimentos = new BrabevexText();

            // componDescricaoTipoRecebRecebimento
            componDescricaoTipoRecebRecebimento = new BrabevexText();

            // componTipoOperacaoTipoRecebRecebimento
            componTipoOperacaoTipoRecebRecebimento = new BrabevexAppObject();

            // componDgFiltroTipoRecebimentoRecebimento
            componDgFiltroTipoRecebimentoRecebimento = new BrabevexGrid();

            // componValorRecebidoRecebimento
            componValorRecebidoRecebimento = new BrabevexNum();

            // componObservacaoRecebimento
            componObservacaoRecebimento = new BrabevexText();

            // componConsolidacaoRecebs
            componConsolidacaoRecebs = new BrabevexAppObject();

            // componDgFiltroRecebimentoReceber
            componDgFiltroRecebimentoReceber = new BrabevexGrid();

            // componTipoCredDebtCompRecebimento
            componTipoCredDebtCompRecebimento = new BrabevexUserObject();

            // componValorCDCReceb
            componValorCDCReceb = new BrabevexNum();

            // componDgFiltroCDComplementarReceb
            componDgFiltroCDComplementarReceb = new BrabevexGrid();

            // componDgFiltroAdiantamento
            componDgFiltroAdiantamento = new BrabevexGrid();

            #region Component: componBrabevexPKey
            ((BrabevexField)this.componBrabevexPKey).Name = "BrabevexPKey";
            ((BrabevexEditableComponent)this.componBrabevexPKey).SourceName = "BrabevexPKey";
            ((BrabevexField)this.componBrabevexPKey).Container = this.componBrabevexFrm;
            ((BrabevexEditableComponent)this.componBrabevexPKey).Required = false;
            ((BrabevexEditableComponent)this.componBrabevexPKey).Visible = false;
            #endregion

            #region Component: componClienteDoc
            ((BrabevexField)this.componClienteDoc).Name = "ClienteDoc";
            ((BrabevexEditableComponent)this.componClienteDoc).SourceName = "ClienteDoc";
            ((BrabevexField)this.componClienteDoc).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componClienteDoc).LabelControl = this.lblClienteDoc;
            // EKControl is set without a cast, as are SearchControl, PFControl, ServerProvider and
            // SearchProvider, so these are members of the component's own type. Name, Container,
            // LabelControl and the two handlers go through BrabevexField, and SourceName, Required
            // and ClientProviders go through BrabevexEditableComponent. The cast decides which
            // declaration the compiler binds to, so adding or dropping a cast could bind a
            // different member if a name is declared at more than one level.
            this.componClienteDoc.EKControl = this.cpoClienteDoc;
            ((BrabevexField)this.componClienteDoc).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoClienteDoc_Validating);
            ((BrabevexField)this.componClienteDoc).GotFocusHandler = new System.EventHandler(this.cpoClienteDoc_GotFocus);
            // SearchControl and PFControl are set only on lookup fields (BrabevexUserObject). Plain
            // text, date and number fields never receive them.
            this.componClienteDoc.SearchControl = this.btnClienteDoc;
            // PFControl takes a second label beside the lookup, separate from LabelControl. Each
            // lookup in this method gets its own lbl...PF label, and no two lookups share one, so
            // a new lookup needs its own label control.
            this.componClienteDoc.PFControl = this.lblClienteDocPF;
            ((BrabevexEditableComponent)this.componClienteDoc).Required = false;
            ((BrabevexEditableComponent)this.componClienteDoc).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            ((BrabevexEditableComponent)this.componClienteDoc).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6", "");
            // ClientProviders is written by index, and ClienteDoc fills two slots: a BrabevexWord
            // at 0 and a BrabevexInteger at 1. Four other lookups also fill index 1:
            // AgenteRecebedorDoc, AgenteComercialDoc, CentroResultado and
            // AgenteRecebedorDocumentoBaixa. None of them puts a BrabevexInteger there, so slot
            // layouts should not be copied from one lookup to another. ServerProvider names the
            // entity in PelsaZa.SGE.Entidade that the lookup binds to, here Cliente.
            this.componClienteDoc.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente", "", "");
            // This search form lives in the receivables boundary assembly, while most other
            // lookups here use PelsaZa.SGE.Fronteira. If the form moves, the assembly name here
            // must change with it.
            this.componClienteDoc.SearchProvider = new BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "Cliente");
            #endregion

            #region Component: componTipoDocumentoDoc
            ((BrabevexField)this.componTipoDocumentoDoc).Name = "TipoDocumentoDoc";
            ((BrabevexEditableComponent)this.componTipoDocumentoDoc).SourceName = "TipoDocumentoDoc";
            ((BrabevexField)this.componTipoDocumentoDoc).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componTipoDocumentoDoc).LabelControl = this.lblTipoDocumentoDoc;
            // TipoDocumentoDoc is a lookup with a single client provider, unlike ClienteDoc just
            // above, so only index 0 of ClientProviders is written for it.
            this.componTipoDocumentoDoc.EKControl = this.cpoTipoDocumentoDoc;
            ((BrabevexField)this.componTipoDocumentoDoc).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoDocumentoDoc_Validating);
            ((BrabevexField)this.componTipoDocumentoDoc).GotFocusHandler = new System.EventHandler(this.cpoTipoDocumentoDoc_GotFocus);
            // btnTipoDocumentoDoc is tied to the component only through SearchControl. No Click
            // subscription is made for it in this method, in contrast to the btnRecuperar...
            // buttons and btnLimpar... links wired further down, which no component property
            // refers to.
            this.componTipoDocumentoDoc.SearchControl = this.btnTipoDocumentoDoc;
            this.componTipoDocumentoDoc.PFControl = this.lblTipoDocumentoDocPF;
            ((BrabevexEditableComponent)this.componTipoDocumentoDoc).Required = false;
            ((BrabevexEditableComponent)this.componTipoDocumentoDoc).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
            // In every lookup here, the second and fourth SearchProvider arguments are the
            // ServerProvider entity name with Frm and Sel in front. For example, entity
            // TipoDocumento pairs with FrmTipoDocumento and SelTipoDocumento. Renaming an entity
            // means editing both literals in the next line.
            this.componTipoDocumentoDoc.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoDocumento", "", "");
            this.componTipoDocumentoDoc.SearchProvider = new BrabevexProviderInfo("", "FrmTipoDocumento", "PelsaZa.SGE.Fronteira", "SelTipoDocumento", "", "Tipo de Documento");
            #endregion

            #region Component: componNumeroDoc
            ((BrabevexField)this.componNumeroDoc).Name = "NumeroDoc";
            ((BrabevexEditableComponent)this.componNumeroDoc).SourceName = "NumeroDoc";
            ((BrabevexField)this.componNumeroDoc).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componNumeroDoc).LabelControl = this.lblNumeroDoc;
            // NumeroDoc is a plain text field: no search button, PF label, server entity or search
            // form. It has one BrabevexWord provider whose format argument matches the one on
            // NroDocumentoBaixa, so the two document-number filters are set up alike apart from
            // names, controls and handlers.
            this.componNumeroDoc.EKControl = this.cpoNumeroDoc;
            ((BrabevexField)this.componNumeroDoc).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumeroDoc_Validating);
            ((BrabevexField)this.componNumeroDoc).GotFocusHandler = new System.EventHandler(this.cpoNumeroDoc_GotFocus);
            ((BrabevexEditableComponent)this.componNumeroDoc).Required = false;
            ((BrabevexEditableComponent)this.componNumeroDoc).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
            #endregion

            #region Component: componSerie
            ((BrabevexField)this.componSerie).Name = "Serie";
            ((BrabevexEditableComponent)this.componSerie).SourceName = "Serie";
            ((BrabevexField)this.componSerie).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componSerie).LabelControl = this.lblSerie;
            // Serie passes the same format argument as TipoDocumentoDoc's provider but is a
            // BrabevexText, not a lookup, so it gets neither SearchControl nor PFControl nor any
            // provider beyond index 0.
            this.componSerie.EKControl = this.cpoSerie;
            ((BrabevexField)this.componSerie).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSerie_Validating);
            ((BrabevexField)this.componSerie).GotFocusHandler = new System.EventHandler(this.cpoSerie_GotFocus);
            ((BrabevexEditableComponent)this.componSerie).Required = false;
            ((BrabevexEditableComponent)this.componSerie).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
            #endregion

            #region Component: componAgenteRecebedorDoc
            ((BrabevexField)this.componAgenteRecebedorDoc).Name = "AgenteRecebedorDoc";
            ((BrabevexEditableComponent)this.componAgenteRecebedorDoc).SourceName = "AgenteRecebedorDoc";
            ((BrabevexField)this.componAgenteRecebedorDoc).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componAgenteRecebedorDoc).LabelControl = this.lblAgenteRecebedorDoc;
            // AgenteRecebedorDoc is the first of two lookups on the AgenteRecebedor entity; the
            // second, AgenteRecebedorDocumentoBaixa, sits in the write-off run below with its own
            // controls and handlers.
            this.componAgenteRecebedorDoc.EKControl = this.cpoAgenteRecebedorDoc;
            ((BrabevexField)this.componAgenteRecebedorDoc).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAgenteRecebedorDoc_Validating);
            ((BrabevexField)this.componAgenteRecebedorDoc).GotFocusHandler = new System.EventHandler(this.cpoAgenteRecebedorDoc_GotFocus);
            // As with every lookup here, the search button and PF label are handed over as
            // component properties and get no direct event subscription in this method.
            this.componAgenteRecebedorDoc.SearchControl = this.btnAgenteRecebedorDoc;
            this.componAgenteRecebedorDoc.PFControl = this.lblAgenteRecebedorDocPF;
            ((BrabevexEditableComponent)this.componAgenteRecebedorDoc).Required = false;
            ((BrabevexEditableComponent)this.componAgenteRecebedorDoc).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            ((BrabevexEditableComponent)this.componAgenteRecebedorDoc).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
            // AgenteRecebedorDoc and AgenteRecebedorDocumentoBaixa have identical client providers
            // at both indexes, the same server entity and the same search form. Keeping the two
            // filters consistent therefore means editing both regions together.
            this.componAgenteRecebedorDoc.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteRecebedor", "", "");
            // Like the Cliente search, this form comes from
            // PelsaZa.SGE.Financeiro.ContasReceber.Fronteira, the same assembly used for
            // AgenteRecebedorDocumentoBaixa.
            this.componAgenteRecebedorDoc.SearchProvider = new BrabevexProviderInfo("", "FrmAgenteRecebedor", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelAgenteRecebedor", "", "Agente Recebedor");
            #endregion

            #region Component: componDataOcorrencia
            ((BrabevexField)this.componDataOcorrencia).Name = "DataOcorrencia";
            ((BrabevexEditableComponent)this.componDataOcorrencia).SourceName = "DataOcorrencia";
            ((BrabevexField)this.componDataOcorrencia).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataOcorrencia).LabelControl = this.lblDataOcorrencia;
            // DataOcorrencia and DataOcorrenciaFinal are configured identically: both are
            // BrabevexDate with a single BrabevexDate provider and an empty format argument, and
            // neither is marked Required.
            this.componDataOcorrencia.EKControl = this.cpoDataOcorrencia;
            ((BrabevexField)this.componDataOcorrencia).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataOcorrencia_Validating);
            ((BrabevexField)this.componDataOcorrencia).GotFocusHandler = new System.EventHandler(this.cpoDataOcorrencia_GotFocus);
            ((BrabevexEditableComponent)this.componDataOcorrencia).Required = false;
            ((BrabevexEditableComponent)this.componDataOcorrencia).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            #endregion

            #region Component: componDataOcorrenciaFinal
            ((BrabevexField)this.componDataOcorrenciaFinal).Name = "DataOcorrenciaFinal";
            ((BrabevexEditableComponent)this.componDataOcorrenciaFinal).SourceName = "DataOcorrenciaFinal";
            ((BrabevexField)this.componDataOcorrenciaFinal).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataOcorrenciaFinal).LabelControl = this.lblDataOcorrenciaFinal;
            // This method adds no check between the start and end date of a pair. Each date field
            // gets only its own Validating and GotFocus handler, so any ordering rule between the
            // two values lies outside this configuration.
            this.componDataOcorrenciaFinal.EKControl = this.cpoDataOcorrenciaFinal;
            ((BrabevexField)this.componDataOcorrenciaFinal).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataOcorrenciaFinal_Validating);
            ((BrabevexField)this.componDataOcorrenciaFinal).GotFocusHandler = new System.EventHandler(this.cpoDataOcorrenciaFinal_GotFocus);
            ((BrabevexEditableComponent)this.componDataOcorrenciaFinal).Required = false;
            ((BrabevexEditableComponent)this.componDataOcorrenciaFinal).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            #endregion

            #region Component: componAgenteComercialDoc
            ((BrabevexField)this.componAgenteComercialDoc).Name = "AgenteComercialDoc";
            ((BrabevexEditableComponent)this.componAgenteComercialDoc).SourceName = "AgenteComercialDoc";
            ((BrabevexField)this.componAgenteComercialDoc).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componAgenteComercialDoc).LabelControl = this.lblAgenteComercialDoc;
            // AgenteComercialDoc is a two-provider lookup like ClienteDoc, but it binds its own
            // label, edit control, search button and PF label.
            this.componAgenteComercialDoc.EKControl = this.cpoAgenteComercialDoc;
            ((BrabevexField)this.componAgenteComercialDoc).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAgenteComercialDoc_Validating);
            ((BrabevexField)this.componAgenteComercialDoc).GotFocusHandler = new System.EventHandler(this.cpoAgenteComercialDoc_GotFocus);
            this.componAgenteComercialDoc.SearchControl = this.btnAgenteComercialDoc;
            // The PF label and search button are the last controls bound before Required and the
            // providers; the same order holds in every lookup region.
            this.componAgenteComercialDoc.PFControl = this.lblAgenteComercialDocPF;
            ((BrabevexEditableComponent)this.componAgenteComercialDoc).Required = false;
            ((BrabevexEditableComponent)this.componAgenteComercialDoc).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            ((BrabevexEditableComponent)this.componAgenteComercialDoc).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
            // AgenteComercialDoc's index-1 provider is a BrabevexWord with the same format
            // argument as NumeroDoc and NroDocumentoBaixa. That differs from the index-1 provider
            // of the two AgenteRecebedor lookups, so their slot layouts are not interchangeable.
            this.componAgenteComercialDoc.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");
            // Unlike the two AgenteRecebedor lookups and the Cliente lookup, this search form is
            // taken from PelsaZa.SGE.Fronteira.
            this.componAgenteComercialDoc.SearchProvider = new BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "SelAgenteComercial", "", "Agente Comercial");
            #endregion

            #region Component: componDataInicialDoc
            ((BrabevexField)this.componDataInicialDoc).Name = "DataInicialDoc";
            ((BrabevexEditableComponent)this.componDataInicialDoc).SourceName = "DataInicialDoc";
            ((BrabevexField)this.componDataInicialDoc).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataInicialDoc).LabelControl = this.lblDataInicialDoc;
            // DataInicialDoc and DataFinalDoc repeat the date-pair setup of DataOcorrencia and
            // DataOcorrenciaFinal, with separate labels, edit controls and handlers.
            this.componDataInicialDoc.EKControl = this.cpoDataInicialDoc;
            ((BrabevexField)this.componDataInicialDoc).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataInicialDoc_Validating);
            ((BrabevexField)this.componDataInicialDoc).GotFocusHandler = new System.EventHandler(this.cpoDataInicialDoc_GotFocus);
            ((BrabevexEditableComponent)this.componDataInicialDoc).Required = false;
            ((BrabevexEditableComponent)this.componDataInicialDoc).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            #endregion

            #region Component: componDataFinalDoc
            ((BrabevexField)this.componDataFinalDoc).Name = "DataFinalDoc";
            ((BrabevexEditableComponent)this.componDataFinalDoc).SourceName = "DataFinalDoc";
            ((BrabevexField)this.componDataFinalDoc).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataFinalDoc).LabelControl = this.lblDataFinalDoc;
            // Like every date field here, DataFinalDoc has Required = false. Both ends of this
            // range can therefore be left unset as far as this configuration is concerned.
            this.componDataFinalDoc.EKControl = this.cpoDataFinalDoc;
            ((BrabevexField)this.componDataFinalDoc).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataFinalDoc_Validating);
            ((BrabevexField)this.componDataFinalDoc).GotFocusHandler = new System.EventHandler(this.cpoDataFinalDoc_GotFocus);
            ((BrabevexEditableComponent)this.componDataFinalDoc).Required = false;
            ((BrabevexEditableComponent)this.componDataFinalDoc).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            #endregion

            #region Component: componValorDocumentoDoc
            ((BrabevexField)this.componValorDocumentoDoc).Name = "ValorDocumentoDoc";
            ((BrabevexEditableComponent)this.componValorDocumentoDoc).SourceName = "ValorDocumentoDoc";
            ((BrabevexField)this.componValorDocumentoDoc).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componValorDocumentoDoc).LabelControl = this.lblValorDocumentoDoc;
            // ValorDocumentoDoc is a BrabevexNum with a BrabevexCurrency provider and an empty
            // format argument. ValorTotalRecebidoDocBaixa, ValorRecebidoRecebimento and
            // ValorCDCReceb are set up the same way. BrabevexPKey is the only BrabevexNum in this
            // method with no client provider, no label and no edit control, and the only component
            // with Visible set.
            this.componValorDocumentoDoc.EKControl = this.cpoValorDocumentoDoc;
            ((BrabevexField)this.componValorDocumentoDoc).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorDocumentoDoc_Validating);
            ((BrabevexField)this.componValorDocumentoDoc).GotFocusHandler = new System.EventHandler(this.cpoValorDocumentoDoc_GotFocus);
            ((BrabevexEditableComponent)this.componValorDocumentoDoc).Required = false;
            ((BrabevexEditableComponent)this.componValorDocumentoDoc).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
            #endregion

            #region Component: componNaturezaDocumentosReceber
            ((BrabevexField)this.componNaturezaDocumentosReceber).Name = "NaturezaDocumentosReceber";
            ((BrabevexEditableComponent)this.componNaturezaDocumentosReceber).SourceName = "NaturezaDocumentosReceber";
            ((BrabevexField)this.componNaturezaDocumentosReceber).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componNaturezaDocumentosReceber).LabelControl = this.lblNaturezaDocumentosReceber;
            // NaturezaDocumentosReceber passes "V,6" with an upper-case V, as does
            // CentroResultado's index-1 provider; every other format argument here starts in lower
            // case. The strings are passed as written, so copy their case exactly when reusing
            // them.
            this.componNaturezaDocumentosReceber.EKControl = this.cpoNaturezaDocumentosReceber;
            ((BrabevexField)this.componNaturezaDocumentosReceber).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNaturezaDocumentosReceber_Validating);
            ((BrabevexField)this.componNaturezaDocumentosReceber).GotFocusHandler = new System.EventHandler(this.cpoNaturezaDocumentosReceber_GotFocus);
            // Natureza is a single-provider lookup whose index-0 provider is a BrabevexNatural
            // rather than a BrabevexWord, which sets it apart from TipoDocumentoDoc and
            // TipoCredDebtCompRecebimento.
            this.componNaturezaDocumentosReceber.SearchControl = this.btnNaturezaDocumentosReceber;
            this.componNaturezaDocumentosReceber.PFControl = this.lblNaturezaDocumentosReceberPF;
            ((BrabevexEditableComponent)this.componNaturezaDocumentosReceber).Required = false;
            ((BrabevexEditableComponent)this.componNaturezaDocumentosReceber).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
            // ServerProvider and SearchProvider follow the entity/Frm/Sel naming that every lookup
            // here keeps, with Natureza as the entity.
            this.componNaturezaDocumentosReceber.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Natureza", "", "");
            this.componNaturezaDocumentosReceber.SearchProvider = new BrabevexProviderInfo("", "FrmNatureza", "PelsaZa.SGE.Fronteira", "SelNatureza", "", "Natureza");
            #endregion

            #region Component: componCentroResultado
            ((BrabevexField)this.componCentroResultado).Name = "CentroResultado";
            ((BrabevexEditableComponent)this.componCentroResultado).SourceName = "CentroResultado";
            ((BrabevexField)this.componCentroResultado).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componCentroResultado).LabelControl = this.lblCentroResultado;
            // CentroResultado is the only lookup whose index-0 client provider is a
            // BrabevexString. Its index-1 provider matches NaturezaDocumentosReceber's only
            // provider exactly, upper-case V included.
            this.componCentroResultado.EKControl = this.cpoCentroResultado;
            ((BrabevexField)this.componCentroResultado).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCentroResultado_Validating);
            ((BrabevexField)this.componCentroResultado).GotFocusHandler = new System.EventHandler(this.cpoCentroResultado_GotFocus);
            // As in the other lookups, btnCentroResultado reaches the framework only through
            // SearchControl.
            this.componCentroResultado.SearchControl = this.btnCentroResultado;
            this.componCentroResultado.PFControl = this.lblCentroResultadoPF;
            ((BrabevexEditableComponent)this.componCentroResultado).Required = false;
            ((BrabevexEditableComponent)this.componCentroResultado).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");
            ((BrabevexEditableComponent)this.componCentroResultado).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
            // CentroResultado's search form, like Natureza's and TipoDocumento's, lives in
            // PelsaZa.SGE.Fronteira.
            this.componCentroResultado.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CentroResultado", "", "");
            this.componCentroResultado.SearchProvider = new BrabevexProviderInfo("", "FrmCentroResultado", "PelsaZa.SGE.Fronteira", "SelCentroResultado", "", "Centro de Resultado");
            #endregion

            #region Component: componObservacaoDoc
            ((BrabevexField)this.componObservacaoDoc).Name = "ObservacaoDoc";
            ((BrabevexEditableComponent)this.componObservacaoDoc).SourceName = "ObservacaoDoc";
            ((BrabevexField)this.componObservacaoDoc).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componObservacaoDoc).LabelControl = this.lblObservacaoDoc;
            // ObservacaoDoc, ObservacaoDocBaixa and ObservacaoRecebimento share the same
            // BrabevexString provider and format argument, one observation field per run. A change
            // to the text format is repeated three times.
            this.componObservacaoDoc.EKControl = this.cpoObservacaoDoc;
            ((BrabevexField)this.componObservacaoDoc).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoObservacaoDoc_Validating);
            ((BrabevexField)this.componObservacaoDoc).GotFocusHandler = new System.EventHandler(this.cpoObservacaoDoc_GotFocus);
            ((BrabevexEditableComponent)this.componObservacaoDoc).Required = false;
            ((BrabevexEditableComponent)this.componObservacaoDoc).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,128", "");
            #endregion

            #region Component: componConsolidacaoDocRec
            ((BrabevexField)this.componConsolidacaoDocRec).Name = "ConsolidacaoDocRec";
            ((BrabevexEditableComponent)this.componConsolidacaoDocRec).SourceName = "ConsolidacaoDocRec";
            ((BrabevexField)this.componConsolidacaoDocRec).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componConsolidacaoDocRec).LabelControl = this.lblConsolidacaoDocRec;
            // ConsolidacaoDocRec is a BrabevexAppObject with no client or server provider.
            // Together with ConsolidacaoDocBai and ConsolidacaoRecebs it is one of only three
            // components that set Required to true, and those three are the only ones that set
            // Custom.
            this.componConsolidacaoDocRec.EKControl = this.cpoConsolidacaoDocRec;
            ((BrabevexField)this.componConsolidacaoDocRec).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoConsolidacaoDocRec_Validating);
            ((BrabevexField)this.componConsolidacaoDocRec).GotFocusHandler = new System.EventHandler(this.cpoConsolidacaoDocRec_GotFocus);
            // btnRecuperarDoc is subscribed with += inside this region rather than passed as a
            // component property, so its handler is attached once per call of
            // ConfigureComponentHandler.
            this.btnRecuperarDoc.Click += new System.EventHandler(this.btnRecuperarDoc_Click);
            ((BrabevexEditableComponent)this.componConsolidacaoDocRec).Required = true;
            ((BrabevexEditableComponent)this.componConsolidacaoDocRec).Custom = true;
            #endregion

            #region Component: componDgFiltroDocumento
            // Grid components take Name and ObjectName, both "FiltroDocumento", instead of the
            // Name and SourceName pair used by fields, and they are assigned without casts. In
            // every grid the two strings are equal and match the field name without its componDg
            // prefix.
            this.componDgFiltroDocumento.Name = "FiltroDocumento";
            this.componDgFiltroDocumento.ObjectName = "FiltroDocumento";
            this.componDgFiltroDocumento.Container = this.componBrabevexFrm;
            this.componDgFiltroDocumento.LabelControl = this.lblFiltroDocumento;
            // GridControl binds the dgFiltroDocumento control, whose name also prefixes the three
            // handler methods below.
            this.componDgFiltroDocumento.GridControl = this.dgFiltroDocumento;
            // All six grids configured in this method use GRID_TYPE.TYPE_GRID.
            this.componDgFiltroDocumento.GridType = BrabevexGrid.GRID_TYPE.TYPE_GRID;
            // DisableNew and DisableExpand are true on every one of the six grids, so a grid added
            // later needs both set to match the others.
            this.componDgFiltroDocumento.DisableNew = true;
            this.componDgFiltroDocumento.DisableExpand = true;
            // Each handler property takes its own delegate type: BrabevexGridMountColumnsHandler,
            // BrabevexGridFillHandler or BrabevexGridMountRowHandler. The target method's
            // signature must match that delegate, or the line does not compile.
            this.componDgFiltroDocumento.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgFiltroDocumento_MountColumns);
            this.componDgFiltroDocumento.FillHandler = new BrabevexGridFillHandler(this.dgFiltroDocumento_Fill);
            this.componDgFiltroDocumento.MountRowHandler = new BrabevexGridMountRowHandler(this.dgFiltroDocumento_MountRow);
            // btnLimparDoc's LinkClicked event is subscribed inside the grid's region. Only
            // FiltroDocumento, FiltroDocBaixa and FiltroRecebimentoReceber get such a link; the
            // other three grids have none wired in this method.
            this.btnLimparDoc.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnLimparDoc_LinkClicked);
            #endregion

            #region Component: componCodigoTipoRecebDoc
            ((BrabevexField)this.componCodigoTipoRecebDoc).Name = "CodigoTipoRecebDoc";
            ((BrabevexEditableComponent)this.componCodigoTipoRecebDoc).SourceName = "CodigoTipoRecebDoc";
            ((BrabevexField)this.componCodigoTipoRecebDoc).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componCodigoTipoRecebDoc).LabelControl = this.lblCodigoTipoRecebDoc;
            // CodigoTipoRecebDoc, DescricaoTipoRecebDoc and TipoOperacaoTipoRecebDoc mirror
            // CodigoTipoRecebRecebimentos, DescricaoTipoRecebRecebimento and
            // TipoOperacaoTipoRecebRecebimento field for field, with the same primitive types and
            // format arguments. A change to one group's providers has a counterpart in the other.
            this.componCodigoTipoRecebDoc.EKControl = this.cpoCodigoTipoRecebDoc;
            ((BrabevexField)this.componCodigoTipoRecebDoc).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCodigoTipoRecebDoc_Validating);
            ((BrabevexField)this.componCodigoTipoRecebDoc).GotFocusHandler = new System.EventHandler(this.cpoCodigoTipoRecebDoc_GotFocus);
            ((BrabevexEditableComponent)this.componCodigoTipoRecebDoc).Required = false;
            ((BrabevexEditableComponent)this.componCodigoTipoRecebDoc).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
            #endregion

            #region Component: componDescricaoTipoRecebDoc
            ((BrabevexField)this.componDescricaoTipoRecebDoc).Name = "DescricaoTipoRecebDoc";
            ((BrabevexEditableComponent)this.componDescricaoTipoRecebDoc).SourceName = "DescricaoTipoRecebDoc";
            ((BrabevexField)this.componDescricaoTipoRecebDoc).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDescricaoTipoRecebDoc).LabelControl = this.lblDescricaoTipoRecebDoc;
            // DescricaoTipoRecebDoc is a BrabevexString where CodigoTipoRecebDoc is a
            // BrabevexWord, so the code and description fields of this group use different
            // primitive types.
            this.componDescricaoTipoRecebDoc.EKControl = this.cpoDescricaoTipoRecebDoc;
            ((BrabevexField)this.componDescricaoTipoRecebDoc).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescricaoTipoRecebDoc_Validating);
            ((BrabevexField)this.componDescricaoTipoRecebDoc).GotFocusHandler = new System.EventHandler(this.cpoDescricaoTipoRecebDoc_GotFocus);
            ((BrabevexEditableComponent)this.componDescricaoTipoRecebDoc).Required = false;
            ((BrabevexEditableComponent)this.componDescricaoTipoRecebDoc).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,28", "");
            #endregion

            #region Component: componTipoOperacaoTipoRecebDoc
            ((BrabevexField)this.componTipoOperacaoTipoRecebDoc).Name = "TipoOperacaoTipoRecebDoc";
            ((BrabevexEditableComponent)this.componTipoOperacaoTipoRecebDoc).SourceName = "TipoOperacaoTipoRecebDoc";
            ((BrabevexField)this.componTipoOperacaoTipoRecebDoc).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componTipoOperacaoTipoRecebDoc).LabelControl = this.lblTipoOperacaoTipoRecebDoc;
            // TipoOperacaoTipoRecebDoc is a BrabevexAppObject that, unlike the consolidation
            // objects, has a client provider and a ServerProvider but is neither Required nor
            // Custom. It has no search button, PF label or search form, so it does not follow the
            // lookup pattern of the BrabevexUserObject fields.
            this.componTipoOperacaoTipoRecebDoc.EKControl = this.cpoTipoOperacaoTipoRecebDoc;
            ((BrabevexField)this.componTipoOperacaoTipoRecebDoc).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoOperacaoTipoRecebDoc_Validating);
            ((BrabevexField)this.componTipoOperacaoTipoRecebDoc).GotFocusHandler = new System.EventHandler(this.cpoTipoOperacaoTipoRecebDoc_GotFocus);
            ((BrabevexEditableComponent)this.componTipoOperacaoTipoRecebDoc).Required = false;
            ((BrabevexEditableComponent)this.componTipoOperacaoTipoRecebDoc).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,2", "");
            // Both TipoOperacao app objects point at the same server entity, TipoOperacao, in
            // PelsaZa.SGE.Entidade.
            this.componTipoOperacaoTipoRecebDoc.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoOperacao", "", "");
            // btnRecuperarTipoRecebDoc is wired in the region of the last field before the
            // FiltroTipoRecebimentoDoc grid. The consolidation regions wire their buttons in the
            // same position.
            this.btnRecuperarTipoRecebDoc.Click += new System.EventHandler(this.btnRecuperarTipoRecebDoc_Click);
            #endregion

            #region Component: componDgFiltroTipoRecebimentoDoc
            // This grid is configured exactly like FiltroDocumento apart from its names, control
            // and handlers, but its region subscribes no btnLimpar link.
            this.componDgFiltroTipoRecebimentoDoc.Name = "FiltroTipoRecebimentoDoc";
            this.componDgFiltroTipoRecebimentoDoc.ObjectName = "FiltroTipoRecebimentoDoc";
            this.componDgFiltroTipoRecebimentoDoc.Container = this.componBrabevexFrm;
            this.componDgFiltroTipoRecebimentoDoc.LabelControl = this.lblFiltroTipoRecebimentoDoc;
            this.componDgFiltroTipoRecebimentoDoc.GridControl = this.dgFiltroTipoRecebimentoDoc;
            this.componDgFiltroTipoRecebimentoDoc.GridType = BrabevexGrid.GRID_TYPE.TYPE_GRID;
            this.componDgFiltroTipoRecebimentoDoc.DisableNew = true;
            this.componDgFiltroTipoRecebimentoDoc.DisableExpand = true;
            // The three handler methods keep the dg...-control prefix, so renaming the grid
            // control means renaming these three methods as well for the pattern to hold.
            this.componDgFiltroTipoRecebimentoDoc.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgFiltroTipoRecebimentoDoc_MountColumns);
            this.componDgFiltroTipoRecebimentoDoc.FillHandler = new BrabevexGridFillHandler(this.dgFiltroTipoRecebimentoDoc_Fill);
            this.componDgFiltroTipoRecebimentoDoc.MountRowHandler = new BrabevexGridMountRowHandler(this.dgFiltroTipoRecebimentoDoc_MountRow);
            #endregion

            #region Component: componNroDocumentoBaixa
            ((BrabevexField)this.componNroDocumentoBaixa).Name = "NroDocumentoBaixa";
            ((BrabevexEditableComponent)this.componNroDocumentoBaixa).SourceName = "NroDocumentoBaixa";
            ((BrabevexField)this.componNroDocumentoBaixa).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componNroDocumentoBaixa).LabelControl = this.lblNroDocumentoBaixa;
            // NroDocumentoBaixa opens the write-off run with the same text setup as NumeroDoc in
            // the document run.
            this.componNroDocumentoBaixa.EKControl = this.cpoNroDocumentoBaixa;
            ((BrabevexField)this.componNroDocumentoBaixa).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNroDocumentoBaixa_Validating);
            ((BrabevexField)this.componNroDocumentoBaixa).GotFocusHandler = new System.EventHandler(this.cpoNroDocumentoBaixa_GotFocus);
            ((BrabevexEditableComponent)this.componNroDocumentoBaixa).Required = false;
            ((BrabevexEditableComponent)this.componNroDocumentoBaixa).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
            #endregion

            #region Component: componAgenteRecebedorDocumentoBaixa
            ((BrabevexField)this.componAgenteRecebedorDocumentoBaixa).Name = "AgenteRecebedorDocumentoBaixa";
            ((BrabevexEditableComponent)this.componAgenteRecebedorDocumentoBaixa).SourceName = "AgenteRecebedorDocumentoBaixa";
            ((BrabevexField)this.componAgenteRecebedorDocumentoBaixa).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componAgenteRecebedorDocumentoBaixa).LabelControl = this.lblAgenteRecebedorDocumentoBaixa;
            // AgenteRecebedorDocumentoBaixa is the second lookup on the AgenteRecebedor entity. It
            // binds its own label, edit control, handlers, search button and PF label.
            this.componAgenteRecebedorDocumentoBaixa.EKControl = this.cpoAgenteRecebedorDocumentoBaixa;
            ((BrabevexField)this.componAgenteRecebedorDocumentoBaixa).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAgenteRecebedorDocumentoBaixa_Validating);
            ((BrabevexField)this.componAgenteRecebedorDocumentoBaixa).GotFocusHandler = new System.EventHandler(this.cpoAgenteRecebedorDocumentoBaixa_GotFocus);
            // Its search button and PF label are distinct from the ones bound to
            // AgenteRecebedorDoc, so the two lookups can be searched separately on the form.
            this.componAgenteRecebedorDocumentoBaixa.SearchControl = this.btnAgenteRecebedorDocumentoBaixa;
            this.componAgenteRecebedorDocumentoBaixa.PFControl = this.lblAgenteRecebedorDocumentoBaixaPF;
            ((BrabevexEditableComponent)this.componAgenteRecebedorDocumentoBaixa).Required = false;
            ((BrabevexEditableComponent)this.componAgenteRecebedorDocumentoBaixa).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            ((BrabevexEditableComponent)this.componAgenteRecebedorDocumentoBaixa).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
            // Server entity and search form are identical to AgenteRecebedorDoc's.
            this.componAgenteRecebedorDocumentoBaixa.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteRecebedor", "", "");
            this.componAgenteRecebedorDocumentoBaixa.SearchProvider = new BrabevexProviderInfo("", "FrmAgenteRecebedor", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelAgenteRecebedor", "", "Agente Recebedor");
            #endregion

            #region Component: componDataInicialDocBaixa
            ((BrabevexField)this.componDataInicialDocBaixa).Name = "DataInicialDocBaixa";
            ((BrabevexEditableComponent)this.componDataInicialDocBaixa).SourceName = "DataInicialDocBaixa";
            ((BrabevexField)this.componDataInicialDocBaixa).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataInicialDocBaixa).LabelControl = this.lblDataInicialDocBaixa;
            // DataInicialDocBaixa and DataFinalDocBaixa are the third date pair, configured the
            // same way as the other two pairs.
            this.componDataInicialDocBaixa.EKControl = this.cpoDataInicialDocBaixa;
            ((BrabevexField)this.componDataInicialDocBaixa).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataInicialDocBaixa_Validating);
            ((BrabevexField)this.componDataInicialDocBaixa).GotFocusHandler = new System.EventHandler(this.cpoDataInicialDocBaixa_GotFocus);
            ((BrabevexEditableComponent)this.componDataInicialDocBaixa).Required = false;
            ((BrabevexEditableComponent)this.componDataInicialDocBaixa).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            #endregion

            #region Component: componDataFinalDocBaixa
            ((BrabevexField)this.componDataFinalDocBaixa).Name = "DataFinalDocBaixa";
            ((BrabevexEditableComponent)this.componDataFinalDocBaixa).SourceName = "DataFinalDocBaixa";
            ((BrabevexField)this.componDataFinalDocBaixa).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataFinalDocBaixa).LabelControl = this.lblDataFinalDocBaixa;
            // As with the other pairs, nothing here relates the end date to the start date.
            this.componDataFinalDocBaixa.EKControl = this.cpoDataFinalDocBaixa;
            ((BrabevexField)this.componDataFinalDocBaixa).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataFinalDocBaixa_Validating);
            ((BrabevexField)this.componDataFinalDocBaixa).GotFocusHandler = new System.EventHandler(this.cpoDataFinalDocBaixa_GotFocus);
            ((BrabevexEditableComponent)this.componDataFinalDocBaixa).Required = false;
            ((BrabevexEditableComponent)this.componDataFinalDocBaixa).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            #endregion

            #region Component: componObservacaoDocBaixa
            ((BrabevexField)this.componObservacaoDocBaixa).Name = "ObservacaoDocBaixa";
            ((BrabevexEditableComponent)this.componObservacaoDocBaixa).SourceName = "ObservacaoDocBaixa";
            ((BrabevexField)this.componObservacaoDocBaixa).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componObservacaoDocBaixa).LabelControl = this.lblObservacaoDocBaixa;
            // ObservacaoDocBaixa repeats the observation-field setup of ObservacaoDoc.
            this.componObservacaoDocBaixa.EKControl = this.cpoObservacaoDocBaixa;
            ((BrabevexField)this.componObservacaoDocBaixa).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoObservacaoDocBaixa_Validating);
            ((BrabevexField)this.componObservacaoDocBaixa).GotFocusHandler = new System.EventHandler(this.cpoObservacaoDocBaixa_GotFocus);
            ((BrabevexEditableComponent)this.componObservacaoDocBaixa).Required = false;
            ((BrabevexEditableComponent)this.componObservacaoDocBaixa).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,128", "");
            #endregion

            #region Component: componValorTotalRecebidoDocBaixa
            ((BrabevexField)this.componValorTotalRecebidoDocBaixa).Name = "ValorTotalRecebidoDocBaixa";
            ((BrabevexEditableComponent)this.componValorTotalRecebidoDocBaixa).SourceName = "ValorTotalRecebidoDocBaixa";
            ((BrabevexField)this.componValorTotalRecebidoDocBaixa).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componValorTotalRecebidoDocBaixa).LabelControl = this.lblValorTotalRecebidoDocBaixa;
            // ValorTotalRecebidoDocBaixa uses the shared currency setup described for
            // ValorDocumentoDoc.
            this.componValorTotalRecebidoDocBaixa.EKControl = this.cpoValorTotalRecebidoDocBaixa;
            ((BrabevexField)this.componValorTotalRecebidoDocBaixa).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorTotalRecebidoDocBaixa_Validating);
            ((BrabevexField)this.componValorTotalRecebidoDocBaixa).GotFocusHandler = new System.EventHandler(this.cpoValorTotalRecebidoDocBaixa_GotFocus);
            ((BrabevexEditableComponent)this.componValorTotalRecebidoDocBaixa).Required = false;
            ((BrabevexEditableComponent)this.componValorTotalRecebidoDocBaixa).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
            #endregion

            #region Component: componConsolidacaoDocBai
            ((BrabevexField)this.componConsolidacaoDocBai).Name = "ConsolidacaoDocBai";
            ((BrabevexEditableComponent)this.componConsolidacaoDocBai).SourceName = "ConsolidacaoDocBai";
            ((BrabevexField)this.componConsolidacaoDocBai).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componConsolidacaoDocBai).LabelControl = this.lblConsolidacaoDocBai;
            // ConsolidacaoDocBai closes the write-off run the same way ConsolidacaoDocRec closes
            // the document run: a Required, Custom BrabevexAppObject with no providers.
            this.componConsolidacaoDocBai.EKControl = this.cpoConsolidacaoDocBai;
            ((BrabevexField)this.componConsolidacaoDocBai).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoConsolidacaoDocBai_Validating);
            ((BrabevexField)this.componConsolidacaoDocBai).GotFocusHandler = new System.EventHandler(this.cpoConsolidacaoDocBai_GotFocus);
            // Subscribed with +=, like btnRecuperarDoc, so it is attached once per call of this
            // method.
            this.btnRecuperarDocBaixa.Click += new System.EventHandler(this.btnRecuperarDocBaixa_Click);
            ((BrabevexEditableComponent)this.componConsolidacaoDocBai).Required = true;
            ((BrabevexEditableComponent)this.componConsolidacaoDocBai).Custom = true;
            #endregion

            #region Component: componDgFiltroDocBaixa
            // FiltroDocBaixa is configured the same as FiltroDocumento, including a btnLimpar link
            // at the end of its region.
            this.componDgFiltroDocBaixa.Name = "FiltroDocBaixa";
            this.componDgFiltroDocBaixa.ObjectName = "FiltroDocBaixa";
            this.componDgFiltroDocBaixa.Container = this.componBrabevexFrm;
            this.componDgFiltroDocBaixa.LabelControl = this.lblFiltroDocBaixa;
            this.componDgFiltroDocBaixa.GridControl = this.dgFiltroDocBaixa;
            this.componDgFiltroDocBaixa.GridType = BrabevexGrid.GRID_TYPE.TYPE_GRID;
            this.componDgFiltroDocBaixa.DisableNew = true;
            this.componDgFiltroDocBaixa.DisableExpand = true;
            // Its three handlers follow the dg...-prefix naming of the other grids.
            this.componDgFiltroDocBaixa.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgFiltroDocBaixa_MountColumns);
            this.componDgFiltroDocBaixa.FillHandler = new BrabevexGridFillHandler(this.dgFiltroDocBaixa_Fill);
            this.componDgFiltroDocBaixa.MountRowHandler = new BrabevexGridMountRowHandler(this.dgFiltroDocBaixa_MountRow);
            // btnLimparDocBaixa is the second of the three btnLimpar links subscribed in this
            // method.
            this.btnLimparDocBaixa.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnLimparDocBaixa_LinkClicked);
            #endregion

            #region Component: componCodigoTipoRecebRecebimentos
            ((BrabevexField)this.componCodigoTipoRecebRecebimentos).Name = "CodigoTipoRecebRecebimentos";
            ((BrabevexEditableComponent)this.componCodigoTipoRecebRecebimentos).SourceName = "CodigoTipoRecebRecebimentos";
            ((BrabevexField)this.componCodigoTipoRecebRecebimentos).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componCodigoTipoRecebRecebimentos).LabelControl = this.lblCodigoTipoRecebRecebimentos;
            // CodigoTipoRecebRecebimentos starts the receipt-type group that mirrors the
            // ...TipoRecebDoc group above; note the plural "Recebimentos" here against the
            // singular in the next two fields.
            this.componCodigoTipoRecebRecebimentos.EKControl = this.cpoCodigoTipoRecebRecebimentos;
            ((BrabevexField)this.componCodigoTipoRecebRecebimentos).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCodigoTipoRecebRecebimentos_Validating);
            ((BrabevexField)this.componCodigoTipoRecebRecebimentos).GotFocusHandler = new System.EventHandler(this.cpoCodigoTipoRecebRecebimentos_GotFocus);
            ((BrabevexEditableComponent)this.componCodigoTipoRecebRecebimentos).Required = false;
            ((BrabevexEditableComponent)this.componCodigoTipoRecebRecebimentos).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
            #endregion

            #region Component: componDescricaoTipoRecebRecebimento
            ((BrabevexField)this.componDescricaoTipoRecebRecebimento).Name = "DescricaoTipoRecebRecebimento";
            ((BrabevexEditableComponent)this.componDescricaoTipoRecebRecebimento).SourceName = "DescricaoTipoRecebRecebimento";
            ((BrabevexField)this.componDescricaoTipoRecebRecebimento).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDescricaoTipoRecebRecebimento).LabelControl = this.lblDescricaoTipoRecebRecebimento;
            // DescricaoTipoRecebRecebimento matches DescricaoTipoRecebDoc in primitive type and
            // format argument.
            this.componDescricaoTipoRecebRecebimento.EKControl = this.cpoDescricaoTipoRecebRecebimento;
            ((BrabevexField)this.componDescricaoTipoRecebRecebimento).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescricaoTipoRecebRecebimento_Validating);
            ((BrabevexField)this.componDescricaoTipoRecebRecebimento).GotFocusHandler = new System.EventHandler(this.cpoDescricaoTipoRecebRecebimento_GotFocus);
            ((BrabevexEditableComponent)this.componDescricaoTipoRecebRecebimento).Required = false;
            ((BrabevexEditableComponent)this.componDescricaoTipoRecebRecebimento).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,28", "");
            #endregion

            #region Component: componTipoOperacaoTipoRecebRecebimento
            ((BrabevexField)this.componTipoOperacaoTipoRecebRecebimento).Name = "TipoOperacaoTipoRecebRecebimento";
            ((BrabevexEditableComponent)this.componTipoOperacaoTipoRecebRecebimento).SourceName = "TipoOperacaoTipoRecebRecebimento";
            ((BrabevexField)this.componTipoOperacaoTipoRecebRecebimento).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componTipoOperacaoTipoRecebRecebimento).LabelControl = this.lblTipoOperacaoTipoRecebRecebimento;
            // TipoOperacaoTipoRecebRecebimento matches TipoOperacaoTipoRecebDoc: a client provider
            // and the TipoOperacao server entity, with no search form.
            this.componTipoOperacaoTipoRecebRecebimento.EKControl = this.cpoTipoOperacaoTipoRecebRecebimento;
            ((BrabevexField)this.componTipoOperacaoTipoRecebRecebimento).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoOperacaoTipoRecebRecebimento_Validating);
            ((BrabevexField)this.componTipoOperacaoTipoRecebRecebimento).GotFocusHandler = new System.EventHandler(this.cpoTipoOperacaoTipoRecebRecebimento_GotFocus);
            ((BrabevexEditableComponent)this.componTipoOperacaoTipoRecebRecebimento).Required = false;
            ((BrabevexEditableComponent)this.componTipoOperacaoTipoRecebRecebimento).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,2", "");
            this.componTipoOperacaoTipoRecebRecebimento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoOperacao", "", "");
            // btnRecuperarTipoRecebRecebimento is wired in the last field region before its grid,
            // as btnRecuperarTipoRecebDoc is.
            this.btnRecuperarTipoRecebRecebimento.Click += new System.EventHandler(this.btnRecuperarTipoRecebRecebimento_Click);
            #endregion

            #region Component: componDgFiltroTipoRecebimentoRecebimento
            // FiltroTipoRecebimentoRecebimento follows the grid pattern and, like
            // FiltroTipoRecebimentoDoc, gets no btnLimpar link.
            this.componDgFiltroTipoRecebimentoRecebimento.Name = "FiltroTipoRecebimentoRecebimento";
            this.componDgFiltroTipoRecebimentoRecebimento.ObjectName = "FiltroTipoRecebimentoRecebimento";
            this.componDgFiltroTipoRecebimentoRecebimento.Container = this.componBrabevexFrm;
            this.componDgFiltroTipoRecebimentoRecebimento.LabelControl = this.lblFiltroTipoRecebimentoRecebimento;
            this.componDgFiltroTipoRecebimentoRecebimento.GridControl = this.dgFiltroTipoRecebimentoRecebimento;
            this.componDgFiltroTipoRecebimentoRecebimento.GridType = BrabevexGrid.GRID_TYPE.TYPE_GRID;
            this.componDgFiltroTipoRecebimentoRecebimento.DisableNew = true;
            this.componDgFiltroTipoRecebimentoRecebimento.DisableExpand = true;
            this.componDgFiltroTipoRecebimentoRecebimento.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgFiltroTipoRecebimentoRecebimento_MountColumns);
            this.componDgFiltroTipoRecebimentoRecebimento.FillHandler = new BrabevexGridFillHandler(this.dgFiltroTipoRecebimentoRecebimento_Fill);
            this.componDgFiltroTipoRecebimentoRecebimento.MountRowHandler = new BrabevexGridMountRowHandler(this.dgFiltroTipoRecebimentoRecebimento_MountRow);
            #endregion

            #region Component: componValorRecebidoRecebimento
            ((BrabevexField)this.componValorRecebidoRecebimento).Name = "ValorRecebidoRecebimento";
            ((BrabevexEditableComponent)this.componValorRecebidoRecebimento).SourceName = "ValorRecebidoRecebimento";
            ((BrabevexField)this.componValorRecebidoRecebimento).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componValorRecebidoRecebimento).LabelControl = this.lblValorRecebidoRecebimento;
            // ValorRecebidoRecebimento uses the shared currency setup.
            this.componValorRecebidoRecebimento.EKControl = this.cpoValorRecebidoRecebimento;
            ((BrabevexField)this.componValorRecebidoRecebimento).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorRecebidoRecebimento_Validating);
            ((BrabevexField)this.componValorRecebidoRecebimento).GotFocusHandler = new System.EventHandler(this.cpoValorRecebidoRecebimento_GotFocus);
            ((BrabevexEditableComponent)this.componValorRecebidoRecebimento).Required = false;
            ((BrabevexEditableComponent)this.componValorRecebidoRecebimento).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
            #endregion

            #region Component: componObservacaoRecebimento
            ((BrabevexField)this.componObservacaoRecebimento).Name = "ObservacaoRecebimento";
            ((BrabevexEditableComponent)this.componObservacaoRecebimento).SourceName = "ObservacaoRecebimento";
            ((BrabevexField)this.componObservacaoRecebimento).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componObservacaoRecebimento).LabelControl = this.lblObservacaoRecebimento;
            // ObservacaoRecebimento is the third and last observation field.
            this.componObservacaoRecebimento.EKControl = this.cpoObservacaoRecebimento;
            ((BrabevexField)this.componObservacaoRecebimento).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoObservacaoRecebimento_Validating);
            ((BrabevexField)this.componObservacaoRecebimento).GotFocusHandler = new System.EventHandler(this.cpoObservacaoRecebimento_GotFocus);
            ((BrabevexEditableComponent)this.componObservacaoRecebimento).Required = false;
            ((BrabevexEditableComponent)this.componObservacaoRecebimento).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,128", "");
            #endregion

            #region Component: componConsolidacaoRecebs
            ((BrabevexField)this.componConsolidacaoRecebs).Name = "ConsolidacaoRecebs";
            ((BrabevexEditableComponent)this.componConsolidacaoRecebs).SourceName = "ConsolidacaoRecebs";
            ((BrabevexField)this.componConsolidacaoRecebs).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componConsolidacaoRecebs).LabelControl = this.lblConsolidacaoRecebs;
            // ConsolidacaoRecebs is the third Required, Custom consolidation object, closing the
            // receipts run.
            this.componConsolidacaoRecebs.EKControl = this.cpoConsolidacaoRecebs;
            ((BrabevexField)this.componConsolidacaoRecebs).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoConsolidacaoRecebs_Validating);
            ((BrabevexField)this.componConsolidacaoRecebs).GotFocusHandler = new System.EventHandler(this.cpoConsolidacaoRecebs_GotFocus);
            // btnRecuperarRecebimento is the third button subscribed inside a consolidation
            // region.
            this.btnRecuperarRecebimento.Click += new System.EventHandler(this.btnRecuperarRecebimento_Click);
            ((BrabevexEditableComponent)this.componConsolidacaoRecebs).Required = true;
            ((BrabevexEditableComponent)this.componConsolidacaoRecebs).Custom = true;
            #endregion

            #region Component: componDgFiltroRecebimentoReceber
            // FiltroRecebimentoReceber is the last grid to get a btnLimpar link.
            this.componDgFiltroRecebimentoReceber.Name = "FiltroRecebimentoReceber";
            this.componDgFiltroRecebimentoReceber.ObjectName = "FiltroRecebimentoReceber";
            this.componDgFiltroRecebimentoReceber.Container = this.componBrabevexFrm;
            this.componDgFiltroRecebimentoReceber.LabelControl = this.lblFiltroRecebimentoReceber;
            this.componDgFiltroRecebimentoReceber.GridControl = this.dgFiltroRecebimentoReceber;
            this.componDgFiltroRecebimentoReceber.GridType = BrabevexGrid.GRID_TYPE.TYPE_GRID;
            this.componDgFiltroRecebimentoReceber.DisableNew = true;
            this.componDgFiltroRecebimentoReceber.DisableExpand = true;
            this.componDgFiltroRecebimentoReceber.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgFiltroRecebimentoReceber_MountColumns);
            this.componDgFiltroRecebimentoReceber.FillHandler = new BrabevexGridFillHandler(this.dgFiltroRecebimentoReceber_Fill);
            this.componDgFiltroRecebimentoReceber.MountRowHandler = new BrabevexGridMountRowHandler(this.dgFiltroRecebimentoReceber_MountRow);
            // btnLimparRecebimentos' LinkClicked uses the same LinkLabelLinkClickedEventHandler
            // type as the form's ClearComponsHandler and FinishHandler further down.
            this.btnLimparRecebimentos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnLimparRecebimentos_LinkClicked);
            #endregion

            #region Component: componTipoCredDebtCompRecebimento
            ((BrabevexField)this.componTipoCredDebtCompRecebimento).Name = "TipoCredDebtCompRecebimento";
            ((BrabevexEditableComponent)this.componTipoCredDebtCompRecebimento).SourceName = "TipoCredDebtCompRecebimento";
            ((BrabevexField)this.componTipoCredDebtCompRecebimento).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componTipoCredDebtCompRecebimento).LabelControl = this.lblTipoCredDebtCompRecebimento;
            // TipoCredDebtCompRecebimento is the last lookup in the method: one BrabevexWord
            // client provider, server entity TipoCDComplementar and a search form in
            // PelsaZa.SGE.Fronteira.
            this.componTipoCredDebtCompRecebimento.EKControl = this.cpoTipoCredDebtCompRecebimento;
            ((BrabevexField)this.componTipoCredDebtCompRecebimento).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoCredDebtCompRecebimento_Validating);
            ((BrabevexField)this.componTipoCredDebtCompRecebimento).GotFocusHandler = new System.EventHandler(this.cpoTipoCredDebtCompRecebimento_GotFocus);
            // Its search button and PF label are bound the same way as in every other lookup here.
            this.componTipoCredDebtCompRecebimento.SearchControl = this.btnTipoCredDebtCompRecebimento;
            this.componTipoCredDebtCompRecebimento.PFControl = this.lblTipoCredDebtCompRecebimentoPF;
            ((BrabevexEditableComponent)this.componTipoCredDebtCompRecebimento).Required = false;
            ((BrabevexEditableComponent)this.componTipoCredDebtCompRecebimento).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            // The entity name TipoCDComplementar is repeated in FrmTipoCDComplementar and
            // SelTipoCDComplementar on the next line, following the naming rule every lookup
            // keeps.
            this.componTipoCredDebtCompRecebimento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoCDComplementar", "", "");
            this.componTipoCredDebtCompRecebimento.SearchProvider = new BrabevexProviderInfo("", "FrmTipoCDComplementar", "PelsaZa.SGE.Fronteira", "SelTipoCDComplementar", "", "Tipo de Debito ou Credito Complementar");
            #endregion

            #region Component: componValorCDCReceb
            ((BrabevexField)this.componValorCDCReceb).Name = "ValorCDCReceb";
            ((BrabevexEditableComponent)this.componValorCDCReceb).SourceName = "ValorCDCReceb";
            ((BrabevexField)this.componValorCDCReceb).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componValorCDCReceb).LabelControl = this.lblValorCDCReceb;
            // ValorCDCReceb uses the shared currency setup. No consolidation object follows it, so
            // this run goes straight from its last field to the FiltroCDComplementarReceb grid.
            this.componValorCDCReceb.EKControl = this.cpoValorCDCReceb;
            ((BrabevexField)this.componValorCDCReceb).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorCDCReceb_Validating);
            ((BrabevexField)this.componValorCDCReceb).GotFocusHandler = new System.EventHandler(this.cpoValorCDCReceb_GotFocus);
            ((BrabevexEditableComponent)this.componValorCDCReceb).Required = false;
            ((BrabevexEditableComponent)this.componValorCDCReceb).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
            // With no consolidation region in this run, btnRecuperarCDCReceb is subscribed in the
            // ValorCDCReceb region, the last field before the grid.
            this.btnRecuperarCDCReceb.Click += new System.EventHandler(this.btnRecuperarCDCReceb_Click);
            #endregion

            #region Component: componDgFiltroCDComplementarReceb
            // FiltroCDComplementarReceb follows the grid pattern without a btnLimpar link.
            this.componDgFiltroCDComplementarReceb.Name = "FiltroCDComplementarReceb";
            this.componDgFiltroCDComplementarReceb.ObjectName = "FiltroCDComplementarReceb";
            this.componDgFiltroCDComplementarReceb.Container = this.componBrabevexFrm;
            this.componDgFiltroCDComplementarReceb.LabelControl = this.lblFiltroCDComplementarReceb;
            this.componDgFiltroCDComplementarReceb.GridControl = this.dgFiltroCDComplementarReceb;
            this.componDgFiltroCDComplementarReceb.GridType = BrabevexGrid.GRID_TYPE.TYPE_GRID;
            this.componDgFiltroCDComplementarReceb.DisableNew = true;
            this.componDgFiltroCDComplementarReceb.DisableExpand = true;
            this.componDgFiltroCDComplementarReceb.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgFiltroCDComplementarReceb_MountColumns);
            this.componDgFiltroCDComplementarReceb.FillHandler = new BrabevexGridFillHandler(this.dgFiltroCDComplementarReceb_Fill);
            this.componDgFiltroCDComplementarReceb.MountRowHandler = new BrabevexGridMountRowHandler(this.dgFiltroCDComplementarReceb_MountRow);
            // btnRecuperaAdiantamentos is subscribed in this grid's region, before the
            // FiltroAdiantamento grid is configured. The subscription only has to exist by the
            // time the user can click, so its place among the regions does not change behavior.
            this.btnRecuperaAdiantamentos.Click += new System.EventHandler(this.btnRecuperaAdiantamentos_Click);
            #endregion

            #region Component: componDgFiltroAdiantamento
            // FiltroAdiantamento is the only grid with no field component of its own run before
            // it; its only related wiring is the button subscribed in the previous region.
            this.componDgFiltroAdiantamento.Name = "FiltroAdiantamento";
            this.componDgFiltroAdiantamento.ObjectName = "FiltroAdiantamento";
            this.componDgFiltroAdiantamento.Container = this.componBrabevexFrm;
            this.componDgFiltroAdiantamento.LabelControl = this.lblFiltroAdiantamento;
            this.componDgFiltroAdiantamento.GridControl = this.dgFiltroAdiantamento;
            this.componDgFiltroAdiantamento.GridType = BrabevexGrid.GRID_TYPE.TYPE_GRID;
            this.componDgFiltroAdiantamento.DisableNew = true;
            this.componDgFiltroAdiantamento.DisableExpand = true;
            this.componDgFiltroAdiantamento.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgFiltroAdiantamento_MountColumns);
            this.componDgFiltroAdiantamento.FillHandler = new BrabevexGridFillHandler(this.dgFiltroAdiantamento_Fill);
            // This is the last component region, so every component's Container has been assigned
            // before the form complement region below runs.
            this.componDgFiltroAdiantamento.MountRowHandler = new BrabevexGridMountRowHandler(this.dgFiltroAdiantamento_MountRow);
            #endregion

            #region Complement Component: componBrabevexFrm
            // The form complement is configured last. By this point every field and grid above
            // already has componBrabevexFrm as its Container, so the form is set up after all of its
            // members exist.
            this.componBrabevexFrm.Form = this;
            // ClearControl and FinishControl hand two controls to the form complement. Their
            // events are not subscribed with += here; the matching handlers are passed through
            // ClearComponsHandler and FinishHandler below.
            this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
            this.componBrabevexFrm.FinishControl = this.btnBrabevexFinish;
            // SchType and the first SetComplInfo argument are passed as literals; FORM_VERSION is
            // a constant of this class passed as the second argument.
            this.componBrabevexFrm.SchType = 1;
            // The fourth SetComplInfo argument is this class's full name as a string. Renaming the
            // class or its namespace needs this literal updated by hand, since the compiler cannot
            // catch the mismatch.
            this.componBrabevexFrm.SetComplInfo("1207", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Financeiro.ContasReceber.Relatorio.ActSelecaoGeralDocumentosReceber", false);
            // The form-level FillHandler uses BrabevexFillHandler, a different delegate from the
            // grids' BrabevexGridFillHandler, so brabevexObject_Fill has its own signature.
            this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
            // The framework's close path goes through the same handler as the close button, so
            // close logic belongs in btnBrabevexClose_Click.
            this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
            // ClearComponsHandler and FinishHandler take LinkLabelLinkClickedEventHandler, the
            // same type the btnLimpar links are subscribed with. They are set by plain assignment
            // rather than +=, so they are not stacked by this method the way the button
            // subscriptions are.
            this.componBrabevexFrm.ClearComponsHandler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnBrabevexClearCtrls_LinkClicked);
            this.componBrabevexFrm.FinishHandler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked);
            #endregion
        }
    }
}
