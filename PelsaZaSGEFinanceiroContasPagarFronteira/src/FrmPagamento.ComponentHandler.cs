/*
 * Builds one Brabevex component per field of the payment record, attaches each one to the shared
 * componBrabevexFrm through Container, and then, once every field and both grids exist, gives the
 * form component its form, description line, key, search provider and action handlers. Every field
 * component follows one pattern. Name and SourceName give the component and the data it reads.
 * LabelControl, EKControl, PFControl and SearchControl tie it to the form's controls.
 * ClientProviders describe the value on the client, and ServerProvider names the entity it refers
 * to. componBrabevexFrm is not created here, so it must exist before ConfigureComponentHandler
 * runs, and the control fields read here must already hold the form's controls.
 */
namespace PelsaZa.SGE.Financeiro.ContasPagar.Fronteira {
    
    public partial class FrmPagamento {
        
        /// <summary>
        /// Binds the designer-built controls to the Brabevex components (data names and type providers as
        /// PelsaZa.SGE.Entidade.Pagamento names them) and registers the key, search provider and form handlers
        /// with the entry component; its two grids are configured in FrmPagamento.Grades.cs.
        /// </summary>
        private void ConfigureComponentHandler() {
            // Hidden, required record key, placed in PKCompons[0] near the end; Name is "AutoID"
            // while SourceName is "AutoId", and the key columns of both grids also read "AutoId".
            this.componAutoID = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
            this.componAutoID.Name = "AutoID";
            this.componAutoID.SourceName = "AutoId";
            this.componAutoID.Container = this.componBrabevexFrm;
            // It has no EKControl, so nothing the user types reaches it even though it is
            // Required.
            this.componAutoID.Required = true;
            this.componAutoID.Visible = false;
            
            // Reference to a Compromisso entity carried with the record, with no label, entry or
            // search control and no handlers; it uses the same client and server provider pair as
            // CompromissoAdiantamento below, which the user can pick.
            this.componCompromissoPagamento = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componCompromissoPagamento.Name = "CompromissoPagamento";
            this.componCompromissoPagamento.SourceName = "CompromissoPagamento";
            this.componCompromissoPagamento.Container = this.componBrabevexFrm;
            this.componCompromissoPagamento.Required = false;
            this.componCompromissoPagamento.Visible = false;
            // ClientProviders[0] is the first client-side description of the value;
            // CredorDevolucao and ClienteEncontroContas also fill index 1.
            this.componCompromissoPagamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
            this.componCompromissoPagamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Compromisso", "", "");
            
            // A BrabevexNum given a BrabevexInteger provider with parameter "v,5"; not Required,
            // and the first part of the description line (DescLineCompons[0]).
            this.componNumero = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componNumero.Name = "Numero";
            this.componNumero.SourceName = "Numero";
            this.componNumero.Container = this.componBrabevexFrm;
            this.componNumero.LabelControl = this.lblNumero;
            this.componNumero.EKControl = this.cpoNumero;
            this.componNumero.Required = false;
            this.componNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,5", "");
            // ValidatingHandler is a CancelEventHandler, so the method it names gets
            // CancelEventArgs and can set Cancel to reject the value; GotFocusHandler is a plain
            // EventHandler. Every visible field in this method pairs the two the same way, as
            // cpoX_Validating and cpoX_GotFocus named after its entry control, while the three
            // hidden ones get neither.
            this.componNumero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumero_Validating);
            this.componNumero.GotFocusHandler = new System.EventHandler(this.cpoNumero_GotFocus);
            
            // Required date and second part of the description line, after Numero.
            this.componData = new Brabevex.Client.Component.Atomics.BrabevexDate();
            this.componData.Name = "Data";
            this.componData.SourceName = "Data";
            this.componData.Container = this.componBrabevexFrm;
            this.componData.LabelControl = this.lblData;
            this.componData.EKControl = this.cpoData;
            this.componData.Required = true;
            this.componData.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            this.componData.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoData_Validating);
            this.componData.GotFocusHandler = new System.EventHandler(this.cpoData_GotFocus);
            
            // ValorOriginal and ValorAPagar share one BrabevexCurrency provider with the same
            // parameter string "v,13,2"; only ValorAPagar is Required.
            this.componValorOriginal = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componValorOriginal.Name = "ValorOriginal";
            this.componValorOriginal.SourceName = "ValorOriginal";
            this.componValorOriginal.Container = this.componBrabevexFrm;
            this.componValorOriginal.LabelControl = this.lblValorOriginal;
            this.componValorOriginal.EKControl = this.cpoValorOriginal;
            this.componValorOriginal.Required = false;
            this.componValorOriginal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "v,13,2", "");
            this.componValorOriginal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorOriginal_Validating);
            this.componValorOriginal.GotFocusHandler = new System.EventHandler(this.cpoValorOriginal_GotFocus);
            
            this.componValorAPagar = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componValorAPagar.Name = "ValorAPagar";
            this.componValorAPagar.SourceName = "ValorAPagar";
            this.componValorAPagar.Container = this.componBrabevexFrm;
            this.componValorAPagar.LabelControl = this.lblValorAPagar;
            this.componValorAPagar.EKControl = this.cpoValorAPagar;
            this.componValorAPagar.Required = true;
            this.componValorAPagar.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "v,13,2", "");
            this.componValorAPagar.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorAPagar_Validating);
            this.componValorAPagar.GotFocusHandler = new System.EventHandler(this.cpoValorAPagar_GotFocus);
            
            // Pago and Cancelado are the only visible field components here with no LabelControl
            // and no ClientProviders entry; both are Required and take only an entry control.
            this.componPago = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
            this.componPago.Name = "Pago";
            this.componPago.SourceName = "Pago";
            this.componPago.Container = this.componBrabevexFrm;
            this.componPago.EKControl = this.cpoPago;
            this.componPago.Required = true;
            this.componPago.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPago_Validating);
            this.componPago.GotFocusHandler = new System.EventHandler(this.cpoPago_GotFocus);
            
            this.componCancelado = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
            this.componCancelado.Name = "Cancelado";
            this.componCancelado.SourceName = "Cancelado";
            this.componCancelado.Container = this.componBrabevexFrm;
            this.componCancelado.EKControl = this.cpoCancelado;
            this.componCancelado.Required = true;
            this.componCancelado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCancelado_Validating);
            this.componCancelado.GotFocusHandler = new System.EventHandler(this.cpoCancelado_GotFocus);
            
            // Hidden text value with a BrabevexWord provider and no handlers; like AutoID it has
            // no entry control, so it is never edited on this form.
            this.componFiltroEmpresa = new Brabevex.Client.Component.Atomics.BrabevexText();
            this.componFiltroEmpresa.Name = "FiltroEmpresa";
            this.componFiltroEmpresa.SourceName = "FiltroEmpresa";
            this.componFiltroEmpresa.Container = this.componBrabevexFrm;
            this.componFiltroEmpresa.Required = false;
            this.componFiltroEmpresa.Visible = false;
            this.componFiltroEmpresa.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            
            // Tipo is the one BrabevexAppObject. It points to the TipoRecebimento entity through
            // ServerProvider, but unlike the BrabevexUserObject pickers it gets no PFControl,
            // SearchControl, SearchProvider or ExpandProvider.
            this.componTipo = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
            this.componTipo.Name = "Tipo";
            this.componTipo.SourceName = "Tipo";
            this.componTipo.Container = this.componBrabevexFrm;
            this.componTipo.LabelControl = this.lblTipo;
            this.componTipo.EKControl = this.cpoTipo;
            this.componTipo.Required = false;
            this.componTipo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,2", "");
            this.componTipo.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoRecebimento", "", "");
            this.componTipo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipo_Validating);
            this.componTipo.GotFocusHandler = new System.EventHandler(this.cpoTipo_GotFocus);
            
            // First of the visible BrabevexUserObject pickers. Each has an entry control for the
            // key, a PFControl label and a search button, plus a SearchProvider naming a Sel… type
            // and an ExpandProvider naming a Frm… type of the same form.
            this.componCompromissoAdiantamento = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componCompromissoAdiantamento.Name = "CompromissoAdiantamento";
            this.componCompromissoAdiantamento.SourceName = "CompromissoAdiantamento";
            this.componCompromissoAdiantamento.Container = this.componBrabevexFrm;
            this.componCompromissoAdiantamento.LabelControl = this.lblCompromissoAdiantamento;
            this.componCompromissoAdiantamento.EKControl = this.cpoCompromissoAdiantamento;
            // PFControl is a separate label beside the entry control, wired the same way in every
            // picker below.
            this.componCompromissoAdiantamento.PFControl = this.lblCompromissoAdiantamentoPF;
            this.componCompromissoAdiantamento.SearchControl = this.btnCompromissoAdiantamento;
            this.componCompromissoAdiantamento.Required = false;
            this.componCompromissoAdiantamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
            this.componCompromissoAdiantamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Compromisso", "", "");
            // These two provider infos have six arguments and no "frm:" entry, while the search
            // and expand providers of the other pickers have seven.
            this.componCompromissoAdiantamento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCompromisso", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "SelCompromisso", "", "Compromisso");
            this.componCompromissoAdiantamento.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCompromisso", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "FrmCompromisso", "", "Compromisso");
            this.componCompromissoAdiantamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCompromissoAdiantamento_Validating);
            this.componCompromissoAdiantamento.GotFocusHandler = new System.EventHandler(this.cpoCompromissoAdiantamento_GotFocus);
            
            this.componCredorDevolucao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componCredorDevolucao.Name = "CredorDevolucao";
            this.componCredorDevolucao.SourceName = "CredorDevolucao";
            this.componCredorDevolucao.Container = this.componBrabevexFrm;
            this.componCredorDevolucao.LabelControl = this.lblCredorDevolucao;
            this.componCredorDevolucao.EKControl = this.cpoCredorDevolucao;
            this.componCredorDevolucao.PFControl = this.lblCredorDevolucaoPF;
            this.componCredorDevolucao.SearchControl = this.btnCredorDevolucao;
            this.componCredorDevolucao.Required = false;
            // Two client providers, a BrabevexWord at index 0 and a BrabevexNatural at index 1,
            // against one for most components; ClienteEncontroContas below follows the same layout
            // with BrabevexInteger at index 1.
            this.componCredorDevolucao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componCredorDevolucao.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
            this.componCredorDevolucao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
            // Search and expand forms come from PelsaZa.SGE.Fronteira, not this namespace; both
            // providers carry the same "frm:275" text, and every other picker repeats its own text
            // in both providers the same way.
            this.componCredorDevolucao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Credor");
            this.componCredorDevolucao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Credor");
            this.componCredorDevolucao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCredorDevolucao_Validating);
            this.componCredorDevolucao.GotFocusHandler = new System.EventHandler(this.cpoCredorDevolucao_GotFocus);
            
            this.componClienteEncontroContas = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componClienteEncontroContas.Name = "ClienteEncontroContas";
            this.componClienteEncontroContas.SourceName = "ClienteEncontroContas";
            this.componClienteEncontroContas.Container = this.componBrabevexFrm;
            this.componClienteEncontroContas.LabelControl = this.lblClienteEncontroContas;
            this.componClienteEncontroContas.EKControl = this.cpoClienteEncontroContas;
            this.componClienteEncontroContas.PFControl = this.lblClienteEncontroContasPF;
            this.componClienteEncontroContas.SearchControl = this.btnClienteEncontroContas;
            this.componClienteEncontroContas.Required = false;
            this.componClienteEncontroContas.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componClienteEncontroContas.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6", "");
            this.componClienteEncontroContas.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente", "", "");
            // Customer picker whose search and expand forms are under
            // PelsaZa.SGE.Financeiro.ContasReceber.Fronteira.
            this.componClienteEncontroContas.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "frm:479", "Cliente");
            this.componClienteEncontroContas.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmCliente", "", "frm:479", "Cliente");
            this.componClienteEncontroContas.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoClienteEncontroContas_Validating);
            this.componClienteEncontroContas.GotFocusHandler = new System.EventHandler(this.cpoClienteEncontroContas_GotFocus);
            
            this.componTipoDocumentoPagamento = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componTipoDocumentoPagamento.Name = "TipoDocumentoPagamento";
            this.componTipoDocumentoPagamento.SourceName = "TipoDocumentoPagamento";
            this.componTipoDocumentoPagamento.Container = this.componBrabevexFrm;
            this.componTipoDocumentoPagamento.LabelControl = this.lblTipoDocumentoPagamento;
            this.componTipoDocumentoPagamento.EKControl = this.cpoTipoDocumentoPagamento;
            this.componTipoDocumentoPagamento.PFControl = this.lblTipoDocumentoPagamentoPF;
            this.componTipoDocumentoPagamento.SearchControl = this.btnTipoDocumentoPagamento;
            this.componTipoDocumentoPagamento.Required = false;
            // Key typed as BrabevexAlphaNum with parameter "v,3"; the server entity is
            // TipoDocumentoBancario, picked through FrmTipoDocumentoBancario under the Bancos
            // namespace, as DocumentoBC below is through FrmDocumentoBancos.
            this.componTipoDocumentoPagamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,3", "");
            this.componTipoDocumentoPagamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoDocumentoBancario", "", "");
            this.componTipoDocumentoPagamento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoDocumentoBancario", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelTipoDocumentoBancario", "", "frm:1180", "Tipo de Documento");
            this.componTipoDocumentoPagamento.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoDocumentoBancario", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmTipoDocumentoBancario", "", "frm:1180", "Tipo de Documento");
            this.componTipoDocumentoPagamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoDocumentoPagamento_Validating);
            this.componTipoDocumentoPagamento.GotFocusHandler = new System.EventHandler(this.cpoTipoDocumentoPagamento_GotFocus);
            
            // Plain text field with the same BrabevexWord "v,10" provider as FiltroEmpresa; it has
            // no ServerProvider, so it has no picker.
            this.componNumeroDocumentoPagamento = new Brabevex.Client.Component.Atomics.BrabevexText();
            this.componNumeroDocumentoPagamento.Name = "NumeroDocumentoPagamento";
            this.componNumeroDocumentoPagamento.SourceName = "NumeroDocumentoPagamento";
            this.componNumeroDocumentoPagamento.Container = this.componBrabevexFrm;
            this.componNumeroDocumentoPagamento.LabelControl = this.lblNumeroDocumentoPagamento;
            this.componNumeroDocumentoPagamento.EKControl = this.cpoNumeroDocumentoPagamento;
            this.componNumeroDocumentoPagamento.Required = false;
            this.componNumeroDocumentoPagamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componNumeroDocumentoPagamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumeroDocumentoPagamento_Validating);
            this.componNumeroDocumentoPagamento.GotFocusHandler = new System.EventHandler(this.cpoNumeroDocumentoPagamento_GotFocus);
            
            // Like CompromissoPagamento and CompromissoAdiantamento, its key uses the
            // BrabevexAutoNum client provider, here against the DocumentoBancos entity.
            this.componDocumentoBC = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componDocumentoBC.Name = "DocumentoBC";
            this.componDocumentoBC.SourceName = "DocumentoBC";
            this.componDocumentoBC.Container = this.componBrabevexFrm;
            this.componDocumentoBC.LabelControl = this.lblDocumentoBC;
            this.componDocumentoBC.EKControl = this.cpoDocumentoBC;
            this.componDocumentoBC.PFControl = this.lblDocumentoBCPF;
            this.componDocumentoBC.SearchControl = this.btnDocumentoBC;
            this.componDocumentoBC.Required = false;
            this.componDocumentoBC.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
            this.componDocumentoBC.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "DocumentoBancos", "", "");
            this.componDocumentoBC.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmDocumentoBancos", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelDocumentoBancos", "", "frm:1200", "Documento de Bancos");
            this.componDocumentoBC.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmDocumentoBancos", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmDocumentoBancos", "", "frm:1200", "Documento de Bancos");
            this.componDocumentoBC.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDocumentoBC_Validating);
            this.componDocumentoBC.GotFocusHandler = new System.EventHandler(this.cpoDocumentoBC_GotFocus);
            
            this.componObservacoes = new Brabevex.Client.Component.Atomics.BrabevexText();
            this.componObservacoes.Name = "Observacoes";
            this.componObservacoes.SourceName = "Observacoes";
            this.componObservacoes.Container = this.componBrabevexFrm;
            this.componObservacoes.LabelControl = this.lblObservacoes;
            this.componObservacoes.EKControl = this.cpoObservacoes;
            this.componObservacoes.Required = false;
            // The only field with a BrabevexText client provider, and its parameter string is
            // empty.
            this.componObservacoes.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
            this.componObservacoes.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoObservacoes_Validating);
            this.componObservacoes.GotFocusHandler = new System.EventHandler(this.cpoObservacoes_GotFocus);
            
            // Grids are built after the field components and before componBrabevexFrm.Form is set;
            // each grid sets its own Container to componBrabevexFrm just as the fields do.
            this.ConfigurarGradeCDComplementares();
            this.ConfigurarGradeEncontroContas();
            
            // The form component's own wiring comes last because DescLineCompons and PKCompons
            // take objects created above; moved earlier, they would receive whatever those fields
            // held before this method ran.
            this.componBrabevexFrm.Form = this;
            // Description line built from Numero then Data, in index order.
            this.componBrabevexFrm.DescLineCompons[0] = this.componNumero;
            this.componBrabevexFrm.DescLineCompons[1] = this.componData;
            // The key is the hidden AutoID component alone.
            this.componBrabevexFrm.PKCompons[0] = this.componAutoID;
            // Payment search uses SelPagamento in this namespace with the second argument empty;
            // its "frm:1029" text matches the "1029" passed to SetComplInfo on the next line.
            this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "SelPagamento", "", "frm:1029", "");
            // Passes the form's FORM_VERSION with the entity name "Pagamento" and the full type
            // name PelsaZa.SGE.Entidade.Pagamento; the last argument is false.
            this.componBrabevexFrm.SetComplInfo("1029", this.FORM_VERSION, "Pagamento", "PelsaZa.SGE.Entidade.Pagamento", false);
            // Each action of the form component goes to the btnBrabevex…_Click method of the same
            // name; New, Undo, Edit, Delete, Save, Search, AdSearch and Close are plain
            // EventHandlers.
            this.componBrabevexFrm.NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
            this.componBrabevexFrm.UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
            this.componBrabevexFrm.EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
            this.componBrabevexFrm.DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);
            this.componBrabevexFrm.SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
            this.componBrabevexFrm.SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
            this.componBrabevexFrm.AdSearchHandler = new System.EventHandler(this.btnBrabevexAdSearch_Click);
            // UpdateTree, LeaveExpansion, RefreshDescLine and Fill use Brabevex's own delegate
            // types from Compounds.Forms, so their methods must match those signatures rather than
            // EventHandler.
            this.componBrabevexFrm.UpdateTreeHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
            this.componBrabevexFrm.LeaveExpansionHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
            this.componBrabevexFrm.RefreshDescLineHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
            this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
            this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
        }
    }
}
