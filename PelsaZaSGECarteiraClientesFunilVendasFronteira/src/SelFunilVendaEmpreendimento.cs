namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira {
  using System;
  using System.Windows.Forms;
  using System.Drawing;
  using System.Data;
  using System.Resources;

  using Brabevex;
  using Brabevex.Primitive;
  using Brabevex.Collections;
  using Brabevex.Persistence;
  using Brabevex.Security;
  using Brabevex.Client.Component;
  using Brabevex.Client.Component.Atomics;
  using Brabevex.Client.Presentation.Forms;
  using Brabevex.Client.Component.Compounds;
  using Brabevex.Client.Component.Compounds.Forms;
  using Brabevex.Client.Context;
  using Brabevex.Client;

  // Bind imported Types
  using BrabevexObject             = Brabevex.BrabevexObject;
  using TELOSOBJECT_EVENT_TYPE  = Brabevex.Event.TELOSOBJECT_EVENT_TYPE;
  using BrabevexNum                = Brabevex.Client.Component.Atomics.BrabevexNum;
  using BrabevexNumColumn          = Brabevex.Client.Component.Atomics.BrabevexNumColumn;
  using BrabevexText               = Brabevex.Client.Component.Atomics.BrabevexText;
  using BrabevexTextColumn         = Brabevex.Client.Component.Atomics.BrabevexTextColumn;
  using BrabevexAppObject          = Brabevex.Client.Component.Atomics.BrabevexAppObject;
  using BrabevexAppObjectColumn    = Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn;
  using BrabevexUserObject         = Brabevex.Client.Component.Atomics.BrabevexUserObject;
  using BrabevexUserObjectColumn   = Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn;
  using BrabevexBoolean            = Brabevex.Client.Component.Atomics.BrabevexBoolean;
  using BrabevexBooleanColumn      = Brabevex.Client.Component.Atomics.BrabevexBooleanColumn;
  using BrabevexDate               = Brabevex.Client.Component.Atomics.BrabevexDate;
  using BrabevexDateColumn         = Brabevex.Client.Component.Atomics.BrabevexDateColumn;
  using BrabevexFilterDef          = Brabevex.Client.Component.BrabevexFilterDef;
  using BrabevexGrid = Brabevex.Client.Component.Compounds.BrabevexGrid;

  // Bind forms that will be/are activated


  ///<summary>
  ///Busca do Funil de venda do empreendimento
  ///</summary>
  public class SelFunilVendaEmpreendimento : FrmBrabevexSearch, IFrmBrabevexSearch, IFrmBrabevex, IFrmBrabevexNet {
    //
    // Constructor
    //
    public SelFunilVendaEmpreendimento(BrabevexThreadContext thread) : base(thread) {
      // The search form handler is created before InitializeComponent and
      // ConfigureComponentHandler. Both refer to it, and ConfigureComponentHandler also uses the
      // controls InitializeComponent creates, so the order of these three steps matters.
      componBrabevexFrm = new BrabevexSearchForm(Thread as BrabevexThreadContext);

      // Creates the Windows Forms controls. It reads Thread.Presentation.ImageList for the
      // buttons, so the base constructor must already have set Thread.
      InitializeComponent();

      // Resize the required space with defined size in ide
      this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
      // Apply the themes and skin definitions
      thread.Presentation.SetSkin(this);

      // Configure forms components
      ConfigureComponentHandler();
    }

    //
    // Handles the form form cleanup
    //
    public override void Dispose() {
      // The handler is disposed once and the field nulled. A second Dispose call then skips it
      // instead of disposing it again.
      if (componBrabevexFrm != null) {
        componBrabevexFrm.Dispose();
        // After this, FormCompon returns null, and any later call that reaches componBrabevexFrm,
        // such as Prepare or RefreshObjects, fails with a NullReferenceException, so the form must
        // not be driven once it is disposed.
        componBrabevexFrm = null;
      }

      // Base cleanup runs after the handler is released, because the handler refers to this form.
      base.Dispose();
    }

    //
    // Configures the form components
    //
    private void ConfigureComponentHandler() {
      // 
      // componNumero
      // 
      componNumero                                   = new BrabevexNum();
      // Hidden component with no control. It only carries the Numero value so it can take part in
      // the search and return.
      componNumero.Name                              = "Numero";
      // SourceName repeats Name for every field component and grid column in this method. The two
      // strings are set separately, so renaming a field means changing both here and in the
      // matching grid column.
      componNumero.SourceName                        = "Numero";
      // Container ties the component to componBrabevexFrm, which is why the handler has to exist
      // before this method runs. The grid columns further down use componDgBrabevexObjs as their
      // container instead.
      componNumero.Container                         = componBrabevexFrm;
      // Every component and grid column in this method sets Required to false, so no filter is
      // mandatory. The phase combo is kept from being empty by its own Validating handler, not by
      // this flag.
      componNumero.Required                          = false;
      // Visible false with no EKControl, so the user never types a Numero. The grid has a hidden
      // Numero column of the same name, so the number is present in each result row as well.
      componNumero.Visible                           = false;

      // Modelo de dados da instancia do funil de venda.
      // 
      // componAutoId
      // 
      componAutoId                                   = new BrabevexNum();
      // Hidden AutoId. It is the key used by the grid's expand filter.
      componAutoId.Name                              = "AutoId";
      componAutoId.SourceName                        = "AutoId";
      componAutoId.Container                         = componBrabevexFrm;
      componAutoId.Required                          = false;
      componAutoId.Visible                           = false;
      // 
      // componTelefone
      // 
      componTelefone                                 = new BrabevexText();
      // Telefone is the first of four TextBox filters (Telefone, CNP, Nome, Email) that set
      // Custom. Their grid columns carry the same Custom flag and the same client provider, so a
      // change to one side should be mirrored on the other.
      componTelefone.Name                            = "Telefone";
      componTelefone.SourceName                      = "Telefone";
      componTelefone.Container                       = componBrabevexFrm;
      // Label and edit control bind the component to the screen. Validation and focus handlers
      // below forward to the component.
      componTelefone.LabelControl                    = lblTelefone;
      // The two handler properties hand the component this form's cpoTelefone_Validating and
      // cpoTelefone_GotFocus methods. InitializeComponent subscribes no control events, so these
      // assignments are the only place where the handlers are attached to the field.
      componTelefone.EKControl                       = cpoTelefone;
      componTelefone.ValidatingHandler               = new System.ComponentModel.CancelEventHandler(this.cpoTelefone_Validating);
      componTelefone.GotFocusHandler                 = new System.EventHandler(this.cpoTelefone_GotFocus);
      componTelefone.Required                        = false;
      // Custom is set on the text filters but not on AcompanhanteInteressado. Which ones are
      // marked changes how the framework treats the field.
      componTelefone.Custom                          = true;
      // The length in "v,18" matches cpoTelefone.MaxLength and the grid column length of 18. Keep
      // them in step if one changes.
      componTelefone.ClientProviders[0]              = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,18", "");
      // 
      // componCNP
      // 
      componCNP                                      = new BrabevexText();
      // The field is named CNP, but both its on-screen label and its grid column label read "CPF".
      // Search code refers to it by the name CNP, and the user sees only the caption.
      componCNP.Name                                 = "CNP";
      componCNP.SourceName                           = "CNP";
      componCNP.Container                            = componBrabevexFrm;
      componCNP.LabelControl                         = lblCNP;
      componCNP.EKControl                            = cpoCNP;
      componCNP.ValidatingHandler                    = new System.ComponentModel.CancelEventHandler(this.cpoCNP_Validating);
      componCNP.GotFocusHandler                      = new System.EventHandler(this.cpoCNP_GotFocus);
      componCNP.Required                             = false;
      componCNP.Custom                               = true;
      // The CPF/CNPJ/NIF type from OfficeManager validates the tax ID text. The control's
      // MaxLength is 15, matching the grid column.
      componCNP.ClientProviders[0]                   = new Brabevex.Reflection.BrabevexProviderInfo("", "t-OfficeManager", "PelsaZa.OfficeManager.Tipos", "BribeNexCPFCNPJNIF", "", "");
      // 
      // componNome
      // 
      componNome                                     = new BrabevexText();
      componNome.Name                                = "Nome";
      componNome.SourceName                          = "Nome";
      componNome.Container                           = componBrabevexFrm;
      componNome.LabelControl                        = lblNome;
      componNome.EKControl                           = cpoNome;
      componNome.ValidatingHandler                   = new System.ComponentModel.CancelEventHandler(this.cpoNome_Validating);
      componNome.GotFocusHandler                     = new System.EventHandler(this.cpoNome_GotFocus);
      componNome.Required                            = false;
      componNome.Custom                              = true;
      // Up to 100 characters, matching cpoNome.MaxLength.
      componNome.ClientProviders[0]                  = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,100", "");
      // 
      // componEmail
      // 
      componEmail                                    = new BrabevexText();
      componEmail.Name                               = "Email";
      componEmail.SourceName                         = "Email";
      componEmail.Container                          = componBrabevexFrm;
      componEmail.LabelControl                       = lblEmail;
      componEmail.EKControl                          = cpoEmail;
      componEmail.ValidatingHandler                  = new System.ComponentModel.CancelEventHandler(this.cpoEmail_Validating);
      componEmail.GotFocusHandler                    = new System.EventHandler(this.cpoEmail_GotFocus);
      componEmail.Required                           = false;
      componEmail.Custom                             = true;
      // E-mail format is enforced by the BrabevexEMail type, not by the text box. The text box only
      // limits length to 50.
      componEmail.ClientProviders[0]                 = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexEMail", "", "");
      // 
      // componAcompanhanteInteressado
      // 
      componAcompanhanteInteressado                  = new BrabevexText();
      // AcompanhanteInteressado is the only TextBox filter that leaves Custom unset. Its grid
      // column also leaves it unset, so filter and column stay alike.
      componAcompanhanteInteressado.Name             = "AcompanhanteInteressado";
      componAcompanhanteInteressado.SourceName       = "AcompanhanteInteressado";
      componAcompanhanteInteressado.Container        = componBrabevexFrm;
      componAcompanhanteInteressado.LabelControl     = lblAcompanhanteInteressado;
      componAcompanhanteInteressado.EKControl        = cpoAcompanhanteInteressado;
      componAcompanhanteInteressado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAcompanhanteInteressado_Validating);
      componAcompanhanteInteressado.GotFocusHandler  = new System.EventHandler(this.cpoAcompanhanteInteressado_GotFocus);
      componAcompanhanteInteressado.Required         = false;
      // Up to 40 characters, matching cpoAcompanhanteInteressado.MaxLength.
      componAcompanhanteInteressado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,40", "");
      // 
      // componLoja
      // 
      componLoja                                     = new BrabevexAppObject();
      // Loja is bound to a DropDownList ComboBox, so the user can only pick listed entries.
      // cpoLoja_Validating hands the selected item's display text to Validate.
      componLoja.Name                                = "Loja";
      componLoja.SourceName                          = "Loja";
      componLoja.Container                           = componBrabevexFrm;
      componLoja.LabelControl                        = lblLoja;
      componLoja.EKControl                           = cpoLoja;
      componLoja.ValidatingHandler                   = new System.ComponentModel.CancelEventHandler(this.cpoLoja_Validating);
      componLoja.GotFocusHandler                     = new System.EventHandler(this.cpoLoja_GotFocus);
      componLoja.Required                            = false;
      // Store lookup has a two-part key: a word of up to 10 and a string of up to 5. The grid Loja
      // column declares the same pair.
      componLoja.ClientProviders[0]                  = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      componLoja.ClientProviders[1]                  = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
      // The server side names the LojaVendaEmpreendimento entity. The Loja grid column names the
      // same entity with the same two client providers, so filter and column describe the store
      // the same way.
      componLoja.ServerProvider                      = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LojaVendaEmpreendimento", "", "");
      // 
      // componCorretor
      // 
      componCorretor                                 = new BrabevexUserObject();
      // Corretor and Atendente are the only components here with a SearchControl and a PFControl.
      // Every other filter is typed, picked from a combo or ticked, without a search button or a
      // description label.
      componCorretor.Name                            = "Corretor";
      componCorretor.SourceName                      = "Corretor";
      componCorretor.Container                       = componBrabevexFrm;
      componCorretor.LabelControl                    = lblCorretor;
      componCorretor.EKControl                       = cpoCorretor;
      componCorretor.ValidatingHandler               = new System.ComponentModel.CancelEventHandler(this.cpoCorretor_Validating);
      componCorretor.GotFocusHandler                 = new System.EventHandler(this.cpoCorretor_GotFocus);
      // The search button and the description label make this a lookup field. The button opens
      // SelAgenteComercial, and the label shows the chosen broker's description.
      componCorretor.SearchControl                   = btnCorretor;
      componCorretor.PFControl                       = lblCorretorPF;
      componCorretor.Required                        = false;
      // The two key parts declare up to 10 and 15 characters, while cpoCorretor.MaxLength is 26.
      // The Corretor grid column repeats both parts with the same BrabevexWord types and the same
      // AgenteComercial entity.
      componCorretor.ClientProviders[0]              = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      componCorretor.ClientProviders[1]              = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
      componCorretor.ServerProvider                  = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");
      // Search screen opened by btnCorretor. The last argument names the field that receives the
      // chosen value.
      componCorretor.SearchProvider                  = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "SelAgenteComercial", "", "frm:495", "Corretor");
      // 
      // componAtendente
      // 
      componAtendente                                = new BrabevexUserObject();
      // Atendente is a filter only. Unlike Corretor, the grid has no Atendente column, so the
      // chosen attendant narrows the search but is not shown in the result rows.
      componAtendente.Name                           = "Atendente";
      componAtendente.SourceName                     = "Atendente";
      componAtendente.Container                      = componBrabevexFrm;
      componAtendente.LabelControl                   = lblAtendente;
      componAtendente.EKControl                      = cpoAtendente;
      componAtendente.ValidatingHandler              = new System.ComponentModel.CancelEventHandler(this.cpoAtendente_Validating);
      componAtendente.GotFocusHandler                = new System.EventHandler(this.cpoAtendente_GotFocus);
      componAtendente.SearchControl                  = btnAtendente;
      componAtendente.PFControl                      = lblAtendentePF;
      componAtendente.Required                       = false;
      // The attendant has a single key part of up to 15 characters, matching
      // cpoAtendente.MaxLength.
      componAtendente.ClientProviders[0]             = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
      componAtendente.ServerProvider                 = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
      // Search screen opened by btnAtendente. The chosen value returns into the Atendente field.
      componAtendente.SearchProvider                 = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Atendente");
      // 
      // componDataInicialAgendamentoVisita
      // 
      componDataInicialAgendamentoVisita             = new BrabevexDate();
      // The two visit-scheduling dates have no grid columns and only constrain the search. Each is
      // typed into a TextBox limited to 10 characters, and both set Custom.
      componDataInicialAgendamentoVisita.Name        = "DataInicialAgendamentoVisita";
      componDataInicialAgendamentoVisita.SourceName  = "DataInicialAgendamentoVisita";
      componDataInicialAgendamentoVisita.Container   = componBrabevexFrm;
      componDataInicialAgendamentoVisita.LabelControl = lblDataInicialAgendamentoVisita;
      componDataInicialAgendamentoVisita.EKControl   = cpoDataInicialAgendamentoVisita;
      componDataInicialAgendamentoVisita.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataInicialAgendamentoVisita_Validating);
      componDataInicialAgendamentoVisita.GotFocusHandler = new System.EventHandler(this.cpoDataInicialAgendamentoVisita_GotFocus);
      componDataInicialAgendamentoVisita.Required    = false;
      componDataInicialAgendamentoVisita.Custom      = true;
      // Start and end of the visit-scheduling range are separate, optional date filters. Nothing
      // here checks that the start is not after the end.
      componDataInicialAgendamentoVisita.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // componDataFinalAgendamentoVisita
      // 
      componDataFinalAgendamentoVisita               = new BrabevexDate();
      componDataFinalAgendamentoVisita.Name          = "DataFinalAgendamentoVisita";
      componDataFinalAgendamentoVisita.SourceName    = "DataFinalAgendamentoVisita";
      componDataFinalAgendamentoVisita.Container     = componBrabevexFrm;
      componDataFinalAgendamentoVisita.LabelControl  = lblDataFinalAgendamentoVisita;
      componDataFinalAgendamentoVisita.EKControl     = cpoDataFinalAgendamentoVisita;
      componDataFinalAgendamentoVisita.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataFinalAgendamentoVisita_Validating);
      componDataFinalAgendamentoVisita.GotFocusHandler = new System.EventHandler(this.cpoDataFinalAgendamentoVisita_GotFocus);
      componDataFinalAgendamentoVisita.Required      = false;
      componDataFinalAgendamentoVisita.Custom        = true;
      componDataFinalAgendamentoVisita.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // componVinculoAcompanhante
      // 
      componVinculoAcompanhante                      = new BrabevexAppObject();
      // Like cpoLoja, this combo is a sorted DropDownList. The user sees the entries in
      // alphabetical order of their text, not in the order the entity supplies them.
      componVinculoAcompanhante.Name                 = "VinculoAcompanhante";
      componVinculoAcompanhante.SourceName           = "VinculoAcompanhante";
      componVinculoAcompanhante.Container            = componBrabevexFrm;
      componVinculoAcompanhante.LabelControl         = lblVinculoAcompanhante;
      componVinculoAcompanhante.EKControl            = cpoVinculoAcompanhante;
      componVinculoAcompanhante.ValidatingHandler    = new System.ComponentModel.CancelEventHandler(this.cpoVinculoAcompanhante_Validating);
      componVinculoAcompanhante.GotFocusHandler      = new System.EventHandler(this.cpoVinculoAcompanhante_GotFocus);
      componVinculoAcompanhante.Required             = false;
      // The value is a natural number of up to 4 digits. The combo is filled from
      // VinculoAcompanhanteVenda.
      componVinculoAcompanhante.ClientProviders[0]   = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,4", "");
      componVinculoAcompanhante.ServerProvider       = new Brabevex.Reflection.BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "VinculoAcompanhanteVenda", "", "");
      // 
      // componEstiloFiltroFase
      // 
      componEstiloFiltroFase                         = new BrabevexAppObject();
      // The phase filter's Validating handler is the only one here that clears Thread.Exception,
      // shows errors itself and resets the component after a failure. Changes to how this field
      // validates belong in that handler rather than in the shared one-line pattern the other
      // fields use.
      componEstiloFiltroFase.Name                    = "EstiloFiltroFase";
      componEstiloFiltroFase.SourceName              = "EstiloFiltroFase";
      componEstiloFiltroFase.Container               = componBrabevexFrm;
      componEstiloFiltroFase.LabelControl            = lblEstiloFiltroFase;
      componEstiloFiltroFase.EKControl               = cpoEstiloFiltroFase;
      componEstiloFiltroFase.ValidatingHandler       = new System.ComponentModel.CancelEventHandler(this.cpoEstiloFiltroFase_Validating);
      componEstiloFiltroFase.GotFocusHandler         = new System.EventHandler(this.cpoEstiloFiltroFase_GotFocus);
      componEstiloFiltroFase.Required                = false;
      componEstiloFiltroFase.Custom                  = true;
      // Fixed one-character value, from TipoAntecipaProrroga. The combo entries themselves are
      // built in MontarDropDownList.
      componEstiloFiltroFase.ClientProviders[0]      = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
      componEstiloFiltroFase.ServerProvider          = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoAntecipaProrroga", "", "");
      // 
      // componRepique
      // 
      componRepique                                  = new BrabevexBoolean();
      // Repique is a BrabevexBoolean bound to a CheckBox. No client provider, Custom flag or
      // LabelControl is set, and the CheckBox carries its own caption text.
      componRepique.Name                             = "Repique";
      componRepique.SourceName                       = "Repique";
      componRepique.Container                        = componBrabevexFrm;
      componRepique.EKControl                        = cpoRepique;
      componRepique.ValidatingHandler                = new System.ComponentModel.CancelEventHandler(this.cpoRepique_Validating);
      componRepique.GotFocusHandler                  = new System.EventHandler(this.cpoRepique_GotFocus);
      // The Repique filter is validated from the checkbox's Checked state, not its text.
      componRepique.Required                         = false;
      // 
      // Sinal iformando que deve recuperar oportunidade somente com integração pendente.
      // 
      // componSomenteIntegracaoPedente
      // 
      componSomenteIntegracaoPedente                 = new BrabevexBoolean();
      // Unlike Repique, this flag has no grid column. It only narrows the search and is not shown
      // in the results.
      componSomenteIntegracaoPedente.Name            = "SomenteIntegracaoPedente";
      componSomenteIntegracaoPedente.SourceName      = "SomenteIntegracaoPedente";
      componSomenteIntegracaoPedente.Container       = componBrabevexFrm;
      componSomenteIntegracaoPedente.EKControl       = cpoSomenteIntegracaoPedente;
      componSomenteIntegracaoPedente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSomenteIntegracaoPedente_Validating);
      componSomenteIntegracaoPedente.GotFocusHandler = new System.EventHandler(this.cpoSomenteIntegracaoPedente_GotFocus);
      componSomenteIntegracaoPedente.Required        = false;
      // The flag starts from the value returned by cpoSomenteIntegracaoPedente_GetDValue, so a
      // fresh or cleared search does not restrict to pending integrations.
      componSomenteIntegracaoPedente.DValueHandler   = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoSomenteIntegracaoPedente_GetDValue);
      // The DValueHandler set above is the only default-value hook assigned in this method. Every
      // other component starts from whatever the framework gives it.
      componSomenteIntegracaoPedente.Custom          = true;
      // 
      // componFunilSemCorretor
      // 
      componFunilSemCorretor                         = new BrabevexText();
      // FunilSemCorretor is a hidden text value with no provider and no control. Its grid column
      // is hidden too and one character wide, so the value travels with the row data but never
      // appears on screen.
      componFunilSemCorretor.Name                    = "FunilSemCorretor";
      componFunilSemCorretor.SourceName              = "FunilSemCorretor";
      componFunilSemCorretor.Container               = componBrabevexFrm;
      // Hidden and not required. It travels with the search but has no control to edit it.
      componFunilSemCorretor.Required                = false;
      componFunilSemCorretor.Visible                 = false;
      componFunilSemCorretor.Custom                  = true;
      // 
      // componFaseFormulario
      // 
      componFaseFormulario                           = new BrabevexText();
      // FaseFormulario has no grid column, unlike FunilSemCorretor. The caller's phase value
      // therefore constrains the search without ever being shown in the result rows.
      componFaseFormulario.Name                      = "FaseFormulario";
      componFaseFormulario.SourceName                = "FaseFormulario";
      componFaseFormulario.Container                 = componBrabevexFrm;
      // Filled only from the caller's "Fase" value in Prepare. It has no control of its own.
      componFaseFormulario.Required                  = false;
      componFaseFormulario.Visible                   = false;
      componFaseFormulario.Custom                    = true;
      // 
      // componEmpresaFunil
      // 
      componEmpresaFunil                             = new BrabevexUserObject();
      // EmpresaFunil sets a ServerProvider but no client providers. The hidden grid column of the
      // same name uses the same Empresa entity.
      componEmpresaFunil.Name                        = "EmpresaFunil";
      componEmpresaFunil.SourceName                  = "EmpresaFunil";
      componEmpresaFunil.Container                   = componBrabevexFrm;
      componEmpresaFunil.Required                    = false;
      componEmpresaFunil.Visible                     = false;
      // Hidden company of the funnel. It has no edit control and is resolved as an Empresa entity.
      componEmpresaFunil.ServerProvider              = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
      // 
      // componDgBrabevexObjs
      // 
      componDgBrabevexObjs                              = new BrabevexGrid();
      // 
      // dgBrabevexObjsNumero
      // 
      componDgBrabevexObjsNumero                        = new BrabevexNumColumn();
      // Each grid column below mirrors a filter component of the same Name where one exists.
      // FaseAtualFunil is the only column with no matching filter component in this form.
      componDgBrabevexObjsNumero.Name                   = "Numero";
      componDgBrabevexObjsNumero.SourceName             = "Numero";
      componDgBrabevexObjsNumero.Container              = componDgBrabevexObjs;
      componDgBrabevexObjsNumero.Label                  = "Número";
      // Numeric columns align RIGHT. Text and lookup columns below align LEFT, and the Repique
      // flag column is the only CENTER one.
      componDgBrabevexObjsNumero.DataAlign              = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
      // DataLength is the stored width. PfLength is the width of the displayed description, equal
      // here because numbers show as themselves.
      componDgBrabevexObjsNumero.DataLength             = 8;
      componDgBrabevexObjsNumero.PfLength               = 8;
      componDgBrabevexObjsNumero.PfType                 = Brabevex.Client.Component.Compounds.BrabevexGrid.PF_TYPE.NONE;
      componDgBrabevexObjsNumero.Required               = false;
      // Hidden like the Numero filter component, so the number is in each row's data but takes no
      // screen space.
      componDgBrabevexObjsNumero.Visible                = false;
      // 
      // dgBrabevexObjsAutoId
      // 
      componDgBrabevexObjsAutoId                        = new BrabevexNumColumn();
      // This column's Name must stay the same as the "AutoId" field named in the grid's
      // ExpandFiltersDef. That filter is built from the column of that name when a row is
      // expanded.
      componDgBrabevexObjsAutoId.Name                   = "AutoId";
      componDgBrabevexObjsAutoId.SourceName             = "AutoId";
      componDgBrabevexObjsAutoId.Container              = componDgBrabevexObjs;
      componDgBrabevexObjsAutoId.Label                  = "AutoId";
      componDgBrabevexObjsAutoId.DataAlign              = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
      componDgBrabevexObjsAutoId.DataLength             = 9;
      componDgBrabevexObjsAutoId.PfLength               = 9;
      componDgBrabevexObjsAutoId.PfType                 = Brabevex.Client.Component.Compounds.BrabevexGrid.PF_TYPE.NONE;
      componDgBrabevexObjsAutoId.Required               = false;
      componDgBrabevexObjsAutoId.Visible                = false;
      // 
      // dgBrabevexObjsFaseAtualFunil
      // 
      componDgBrabevexObjsFaseAtualFunil                = new BrabevexUserObjectColumn();
      // FaseAtualFunil is shown only in the results, resolved through the FaseFunilVenda entity.
      // The phase filter on this screen is EstiloFiltroFase, a different field, so there is no way
      // to filter on this column here.
      componDgBrabevexObjsFaseAtualFunil.Name           = "FaseAtualFunil";
      componDgBrabevexObjsFaseAtualFunil.SourceName     = "FaseAtualFunil";
      componDgBrabevexObjsFaseAtualFunil.Container      = componDgBrabevexObjs;
      componDgBrabevexObjsFaseAtualFunil.Label          = "Fase Atual";
      componDgBrabevexObjsFaseAtualFunil.DataAlign      = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
      componDgBrabevexObjsFaseAtualFunil.DataLength     = 9;
      // The grid shows the phase description, 80 wide, instead of the 9-wide key.
      componDgBrabevexObjsFaseAtualFunil.PfLength       = 80;
      componDgBrabevexObjsFaseAtualFunil.PfType         = Brabevex.Client.Component.Compounds.BrabevexGrid.PF_TYPE.NONE;
      componDgBrabevexObjsFaseAtualFunil.Required       = false;
      // It has the same key shape as the Loja filter and column, a BrabevexWord part and a
      // BrabevexString part, with FaseFunilVenda as the entity.
      componDgBrabevexObjsFaseAtualFunil.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      componDgBrabevexObjsFaseAtualFunil.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
      componDgBrabevexObjsFaseAtualFunil.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "FaseFunilVenda", "", "");
      // 
      // dgBrabevexObjsTelefone
      // 
      componDgBrabevexObjsTelefone                      = new BrabevexTextColumn();
      componDgBrabevexObjsTelefone.Name                 = "Telefone";
      componDgBrabevexObjsTelefone.SourceName           = "Telefone";
      componDgBrabevexObjsTelefone.Container            = componDgBrabevexObjs;
      componDgBrabevexObjsTelefone.Label                = "Telefone";
      componDgBrabevexObjsTelefone.DataAlign            = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
      componDgBrabevexObjsTelefone.DataLength           = 18;
      componDgBrabevexObjsTelefone.PfLength             = 18;
      componDgBrabevexObjsTelefone.PfType               = Brabevex.Client.Component.Compounds.BrabevexGrid.PF_TYPE.NONE;
      componDgBrabevexObjsTelefone.Required             = false;
      componDgBrabevexObjsTelefone.Custom               = true;
      componDgBrabevexObjsTelefone.ClientProviders[0]   = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,18", "");
      // 
      // dgBrabevexObjsCNP
      // 
      componDgBrabevexObjsCNP                           = new BrabevexTextColumn();
      componDgBrabevexObjsCNP.Name                      = "CNP";
      componDgBrabevexObjsCNP.SourceName                = "CNP";
      componDgBrabevexObjsCNP.Container                 = componDgBrabevexObjs;
      componDgBrabevexObjsCNP.Label                     = "CPF";
      componDgBrabevexObjsCNP.DataAlign                 = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
      componDgBrabevexObjsCNP.DataLength                = 15;
      componDgBrabevexObjsCNP.PfLength                  = 15;
      componDgBrabevexObjsCNP.PfType                    = Brabevex.Client.Component.Compounds.BrabevexGrid.PF_TYPE.NONE;
      componDgBrabevexObjsCNP.Required                  = false;
      componDgBrabevexObjsCNP.Custom                    = true;
      componDgBrabevexObjsCNP.ClientProviders[0]        = new Brabevex.Reflection.BrabevexProviderInfo("", "t-OfficeManager", "PelsaZa.OfficeManager.Tipos", "BribeNexCPFCNPJNIF", "", "");
      // 
      // dgBrabevexObjsNome
      // 
      componDgBrabevexObjsNome                          = new BrabevexTextColumn();
      componDgBrabevexObjsNome.Name                     = "Nome";
      componDgBrabevexObjsNome.SourceName               = "Nome";
      componDgBrabevexObjsNome.Container                = componDgBrabevexObjs;
      componDgBrabevexObjsNome.Label                    = "Nome";
      componDgBrabevexObjsNome.DataAlign                = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
      componDgBrabevexObjsNome.DataLength               = 100;
      componDgBrabevexObjsNome.PfLength                 = 100;
      componDgBrabevexObjsNome.PfType                   = Brabevex.Client.Component.Compounds.BrabevexGrid.PF_TYPE.NONE;
      componDgBrabevexObjsNome.Required                 = false;
      componDgBrabevexObjsNome.Custom                   = true;
      componDgBrabevexObjsNome.ClientProviders[0]       = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,100", "");
      // 
      // dgBrabevexObjsEmail
      // 
      componDgBrabevexObjsEmail                         = new BrabevexTextColumn();
      componDgBrabevexObjsEmail.Name                    = "Email";
      componDgBrabevexObjsEmail.SourceName              = "Email";
      componDgBrabevexObjsEmail.Container               = componDgBrabevexObjs;
      componDgBrabevexObjsEmail.Label                   = "Email";
      componDgBrabevexObjsEmail.DataAlign               = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
      // DataLength 50 matches cpoEmail.MaxLength. The BrabevexEMail provider carries no length
      // descriptor of its own, so these two numbers are the only length limits for e-mail.
      componDgBrabevexObjsEmail.DataLength              = 50;
      componDgBrabevexObjsEmail.PfLength                = 50;
      componDgBrabevexObjsEmail.PfType                  = Brabevex.Client.Component.Compounds.BrabevexGrid.PF_TYPE.NONE;
      componDgBrabevexObjsEmail.Required                = false;
      componDgBrabevexObjsEmail.Custom                  = true;
      componDgBrabevexObjsEmail.ClientProviders[0]      = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexEMail", "", "");
      // 
      // dgBrabevexObjsAcompanhanteInteressado
      // 
      componDgBrabevexObjsAcompanhanteInteressado       = new BrabevexTextColumn();
      componDgBrabevexObjsAcompanhanteInteressado.Name  = "AcompanhanteInteressado";
      componDgBrabevexObjsAcompanhanteInteressado.SourceName = "AcompanhanteInteressado";
      componDgBrabevexObjsAcompanhanteInteressado.Container = componDgBrabevexObjs;
      componDgBrabevexObjsAcompanhanteInteressado.Label = "Acompanhante do Interessado";
      componDgBrabevexObjsAcompanhanteInteressado.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
      componDgBrabevexObjsAcompanhanteInteressado.DataLength = 40;
      componDgBrabevexObjsAcompanhanteInteressado.PfLength = 40;
      componDgBrabevexObjsAcompanhanteInteressado.PfType = Brabevex.Client.Component.Compounds.BrabevexGrid.PF_TYPE.NONE;
      componDgBrabevexObjsAcompanhanteInteressado.Required = false;
      componDgBrabevexObjsAcompanhanteInteressado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,40", "");
      // 
      // dgBrabevexObjsLoja
      // 
      componDgBrabevexObjsLoja                          = new BrabevexAppObjectColumn();
      componDgBrabevexObjsLoja.Name                     = "Loja";
      componDgBrabevexObjsLoja.SourceName               = "Loja";
      componDgBrabevexObjsLoja.Container                = componDgBrabevexObjs;
      componDgBrabevexObjsLoja.Label                    = "Loja";
      componDgBrabevexObjsLoja.DataAlign                = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
      // Loja stores a 9-wide key but shows a 17-wide description. PfType is NONE, so the
      // description does not get a grid column of its own as Corretor's does.
      componDgBrabevexObjsLoja.DataLength               = 9;
      componDgBrabevexObjsLoja.PfLength                 = 17;
      componDgBrabevexObjsLoja.PfType                   = Brabevex.Client.Component.Compounds.BrabevexGrid.PF_TYPE.NONE;
      componDgBrabevexObjsLoja.Required                 = false;
      componDgBrabevexObjsLoja.ClientProviders[0]       = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      componDgBrabevexObjsLoja.ClientProviders[1]       = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
      componDgBrabevexObjsLoja.ServerProvider           = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LojaVendaEmpreendimento", "", "");
      // 
      // dgBrabevexObjsCorretor
      // 
      componDgBrabevexObjsCorretor                      = new BrabevexUserObjectColumn();
      componDgBrabevexObjsCorretor.Name                 = "Corretor";
      componDgBrabevexObjsCorretor.SourceName           = "Corretor";
      componDgBrabevexObjsCorretor.Container            = componDgBrabevexObjs;
      componDgBrabevexObjsCorretor.Label                = "Corretor";
      componDgBrabevexObjsCorretor.DataAlign            = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
      componDgBrabevexObjsCorretor.DataLength           = 9;
      componDgBrabevexObjsCorretor.PfLength             = 50;
      // COLUMN description type: the broker description gets its own grid column. Other lookups
      // use NONE.
      componDgBrabevexObjsCorretor.PfType               = Brabevex.Client.Component.Compounds.BrabevexGrid.PF_TYPE.COLUMN;
      componDgBrabevexObjsCorretor.Required             = false;
      componDgBrabevexObjsCorretor.ClientProviders[0]   = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      componDgBrabevexObjsCorretor.ClientProviders[1]   = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
      componDgBrabevexObjsCorretor.ServerProvider       = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");
      // 
      // dgBrabevexObjsVinculoAcompanhante
      // 
      componDgBrabevexObjsVinculoAcompanhante           = new BrabevexAppObjectColumn();
      componDgBrabevexObjsVinculoAcompanhante.Name      = "VinculoAcompanhante";
      componDgBrabevexObjsVinculoAcompanhante.SourceName = "VinculoAcompanhante";
      componDgBrabevexObjsVinculoAcompanhante.Container = componDgBrabevexObjs;
      // The column label reads "Motivo de Não Agendamento", the same text as the filter label on
      // the form.
      componDgBrabevexObjsVinculoAcompanhante.Label     = "Motivo de Não Agendamento";
      componDgBrabevexObjsVinculoAcompanhante.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
      // The reason text may take 202 positions in the grid, the widest description of any column
      // in this method.
      componDgBrabevexObjsVinculoAcompanhante.DataLength = 9;
      componDgBrabevexObjsVinculoAcompanhante.PfLength  = 202;
      componDgBrabevexObjsVinculoAcompanhante.PfType    = Brabevex.Client.Component.Compounds.BrabevexGrid.PF_TYPE.NONE;
      componDgBrabevexObjsVinculoAcompanhante.Required  = false;
      componDgBrabevexObjsVinculoAcompanhante.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,4", "");
      componDgBrabevexObjsVinculoAcompanhante.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "VinculoAcompanhanteVenda", "", "");
      // 
      // dgBrabevexObjsEstiloFiltroFase
      // 
      componDgBrabevexObjsEstiloFiltroFase              = new BrabevexAppObjectColumn();
      // This column is labelled "Fase", like the filter caption. The other phase column,
      // FaseAtualFunil, reads "Fase Atual", so the two are told apart only by their labels.
      componDgBrabevexObjsEstiloFiltroFase.Name         = "EstiloFiltroFase";
      componDgBrabevexObjsEstiloFiltroFase.SourceName   = "EstiloFiltroFase";
      componDgBrabevexObjsEstiloFiltroFase.Container    = componDgBrabevexObjs;
      componDgBrabevexObjsEstiloFiltroFase.Label        = "Fase";
      componDgBrabevexObjsEstiloFiltroFase.DataAlign    = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
      componDgBrabevexObjsEstiloFiltroFase.DataLength   = 1;
      // The one-character code is displayed with a 10-wide description.
      componDgBrabevexObjsEstiloFiltroFase.PfLength     = 10;
      componDgBrabevexObjsEstiloFiltroFase.PfType       = Brabevex.Client.Component.Compounds.BrabevexGrid.PF_TYPE.NONE;
      componDgBrabevexObjsEstiloFiltroFase.Required     = false;
      componDgBrabevexObjsEstiloFiltroFase.Custom       = true;
      componDgBrabevexObjsEstiloFiltroFase.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
      componDgBrabevexObjsEstiloFiltroFase.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoAntecipaProrroga", "", "");
      // 
      // dgBrabevexObjsRepique
      // 
      componDgBrabevexObjsRepique                       = new BrabevexBooleanColumn();
      // Repique is shown as a centred, one-character flag column. The other checkbox filter,
      // SomenteIntegracaoPedente, has no column at all.
      componDgBrabevexObjsRepique.Name                  = "Repique";
      componDgBrabevexObjsRepique.SourceName            = "Repique";
      componDgBrabevexObjsRepique.Container             = componDgBrabevexObjs;
      componDgBrabevexObjsRepique.Label                 = "Repique";
      componDgBrabevexObjsRepique.DataAlign             = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.CENTER;
      componDgBrabevexObjsRepique.DataLength            = 1;
      componDgBrabevexObjsRepique.PfLength              = 7;
      componDgBrabevexObjsRepique.PfType                = Brabevex.Client.Component.Compounds.BrabevexGrid.PF_TYPE.NONE;
      componDgBrabevexObjsRepique.Required              = false;
      // 
      // dgBrabevexObjsFunilSemCorretor
      // 
      componDgBrabevexObjsFunilSemCorretor              = new BrabevexTextColumn();
      componDgBrabevexObjsFunilSemCorretor.Name         = "FunilSemCorretor";
      componDgBrabevexObjsFunilSemCorretor.SourceName   = "FunilSemCorretor";
      componDgBrabevexObjsFunilSemCorretor.Container    = componDgBrabevexObjs;
      componDgBrabevexObjsFunilSemCorretor.Label        = "Funil Sem Corretor";
      componDgBrabevexObjsFunilSemCorretor.DataAlign    = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
      componDgBrabevexObjsFunilSemCorretor.DataLength   = 1;
      componDgBrabevexObjsFunilSemCorretor.PfLength     = 18;
      componDgBrabevexObjsFunilSemCorretor.PfType       = Brabevex.Client.Component.Compounds.BrabevexGrid.PF_TYPE.NONE;
      componDgBrabevexObjsFunilSemCorretor.Required     = false;
      // Present in the grid data but never shown.
      componDgBrabevexObjsFunilSemCorretor.Visible      = false;
      componDgBrabevexObjsFunilSemCorretor.Custom       = true;
      // 
      // dgBrabevexObjsEmpresaFunil
      // 
      componDgBrabevexObjsEmpresaFunil                  = new BrabevexUserObjectColumn();
      // EmpresaFunil is the only hidden column with a COLUMN description type. Corretor is the
      // only visible one.
      componDgBrabevexObjsEmpresaFunil.Name             = "EmpresaFunil";
      componDgBrabevexObjsEmpresaFunil.SourceName       = "EmpresaFunil";
      componDgBrabevexObjsEmpresaFunil.Container        = componDgBrabevexObjs;
      componDgBrabevexObjsEmpresaFunil.Label            = "Empresa do Funil";
      componDgBrabevexObjsEmpresaFunil.DataAlign        = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
      componDgBrabevexObjsEmpresaFunil.DataLength       = 9;
      componDgBrabevexObjsEmpresaFunil.PfLength         = 32;
      // Hidden, yet it keeps a COLUMN description type for the company.
      componDgBrabevexObjsEmpresaFunil.PfType           = Brabevex.Client.Component.Compounds.BrabevexGrid.PF_TYPE.COLUMN;
      componDgBrabevexObjsEmpresaFunil.Required         = false;
      componDgBrabevexObjsEmpresaFunil.Visible          = false;
      componDgBrabevexObjsEmpresaFunil.ServerProvider   = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
      // 
      // dgBrabevexObjs
      // 
      componDgBrabevexObjs.Name                         = "FunilVendaEmpreendimento";
      componDgBrabevexObjs.ObjectName                   = "BrabevexObjs";
      // Container makes the grid a child of componBrabevexFrm like the filter components, and
      // GridCompon further down points the handler back at it, so the link runs both ways.
      componDgBrabevexObjs.Container                    = componBrabevexFrm;
      // The grid has no caption label.
      componDgBrabevexObjs.LabelControl                 = null;
      // GridControl is the ListView created in InitializeComponent, placed below the filter panel
      // and the Limpar and Recuperar buttons.
      componDgBrabevexObjs.GridControl                  = dgBrabevexObjs;
      // The grid is drawn as a list view, matching dgBrabevexObjs, which is created as a ListView.
      componDgBrabevexObjs.GridType                     = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.BRABEVEX_LISTVIEW;
      // Detail form opened when a row is expanded. Its filter is defined on the next line.
      componDgBrabevexObjs.ExpandProvider               = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmFunilVendaEmpreendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmFunilVendaEmpreendimento", "", "frm:5153", " ");
      // Opening a row passes the row's AutoId as an ID equality filter to the detail form. The
      // hidden AutoId column must therefore stay in the grid even though it is not visible.
      componDgBrabevexObjs.ExpandFiltersDef[0]          = new Brabevex.Client.Component.BrabevexFilterDef("AutoId", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.ID, null);
      // New, Edit, Delete, Expand and Select map to this form's dgBrabevexObjs_*_Click methods.
      // Each wraps its work in try/catch and reports failures through Thread.Exception and
      // ShowException.
      componDgBrabevexObjs.NewHandler                   = new System.EventHandler(this.dgBrabevexObjs_New_Click);
      componDgBrabevexObjs.EditHandler                  = new System.EventHandler(this.dgBrabevexObjs_Edit_Click);
      componDgBrabevexObjs.DeleteHandler                = new System.EventHandler(this.dgBrabevexObjs_Delete_Click);
      componDgBrabevexObjs.ExpandHandler                = new System.EventHandler(this.dgBrabevexObjs_Expand_Click);
      componDgBrabevexObjs.SelectHandler                = new System.EventHandler(this.dgBrabevexObjs_Select_Click);
      // Column mounting, filling and row building are delegated to the handlers below. Each one
      // wraps the framework's Pre/main/Post steps with the shared error handling.
      componDgBrabevexObjs.MountColumnsHandler          = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgBrabevexObjs_MountColumns);
      componDgBrabevexObjs.FillHandler                  = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgBrabevexObjs_Fill);
      componDgBrabevexObjs.MountRowHandler              = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgBrabevexObjs_MountRow);
      // 
      // componBrabevexFrm
      // 
      componBrabevexFrm.Form                            = this;
      // GridCompon must be the same componDgBrabevexObjs object that every column above was
      // attached to.
      componBrabevexFrm.GridCompon                      = componDgBrabevexObjs;
      // The recover button runs the search, and the clear button resets the constraints. Both are
      // wired through the handler, not through click events here.
      componBrabevexFrm.RecoverControl                  = btnBrabevexRecover;
      componBrabevexFrm.ClearComponsControl             = btnBrabevexClearCtrls;
      // SelectionLblControl receives the inherited BrabevexSelLblCtrl, the same label the
      // IFrmBrabevexSearch member returns.
      componBrabevexFrm.SelectionLblControl             = BrabevexSelLblCtrl;

      // Binds this search form to the FunilVendaEmpreendimento entity. It passes FORM_VERSION
      // along with the form number. The last argument is false.
      componBrabevexFrm.SetComplInfo("5154", FORM_VERSION, "FunilVendaEmpreendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento", false);
      // The form-level fill goes to brabevexObject_Fill. This is separate from the grid's own
      // FillHandler, dgBrabevexObjs_Fill, set on the grid above.
      componBrabevexFrm.FillHandler                     = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
      // Closing goes through btnBrabevexClose_Click so the ClosePre/Close/ClosePos sequence always
      // runs.
      componBrabevexFrm.CloseHandler                    = new System.EventHandler(this.btnBrabevexClose_Click);
    }
    
    //
    // Prepares the form for activation
    //
    public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
      // Prepare has no try block, so an exception from the handler, from validating the caller's
      // phase or from MontarDropDownList reaches the code that activates the form. The container's
      // ActivationInfo.CustomValue must be a non-null table, because ContainsKey is called on it
      // without a check.
      componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
      // The hash table is read from the activation info of the container. This only works after
      // componBrabevexFrm.Prepare above has run. Moving this line before that call would read the
      // activation info before Prepare receives it.
      Brabevex.Collections.BrabevexHashTable habSEL = this.FormCompon.Container.ActivationInfo.CustomValue;
      // A caller may pass a "Fase" entry. Its value goes into the hidden componFaseFormulario,
      // which has no on-screen control. That makes the value part of the search constraints
      // without the user seeing or changing it.
      if (habSEL.ContainsKey("Fase")) {
        // The raw object from the table goes straight to Validate. A value the component rejects
        // makes Prepare throw before the phase combo is filled or disabled.
        componFaseFormulario.Validate(habSEL["Fase"]);
      }
      // The phase combo is filled here, after the caller's values are applied. MontarDropDownList
      // also validates "Anterior" as the initial phase filter.
      MontarDropDownList();
      // With "ControleOportunidade" present, the phase combo is disabled after MontarDropDownList
      // has set it. The filter stays at the value chosen there, and the user cannot change it.
      // Keep this after line 612, or the combo would be disabled before it has items.
      if (habSEL.ContainsKey("ControleOportunidade")) {
        // A disabled control cannot take focus in Windows Forms, so the user cannot raise
        // cpoEstiloFiltroFase_Validating for it afterwards. Only the key's presence is checked,
        // and its value is never read, so an entry holding false still disables the combo.
        this.cpoEstiloFiltroFase.Enabled = false;
      }
    }

    //
    // Refreshes the objects and rows on or added/removed on main and/or detail grids
    //
    public virtual void RefreshObjects() {
      // Delegates to the handler with no error handling of its own, so a failure reaches the
      // caller. After Dispose the handler is null and this call fails.
      componBrabevexFrm.RefreshObjects();
    }

    //
    // Returns the brabevex form handler and the thread
    //
    public BrabevexSearchForm FormCompon {
      // Prepare reaches the container's activation info through this property rather than through
      // the field directly. Both lead to the same componBrabevexFrm.
      get {
        return componBrabevexFrm;
      }
    }

    /// <summary>
    /// Hides the inherited Thread with a typed view. The as-cast yields null when the base value is
    /// another type, and every use of Thread.Exception and Thread.Presentation in this form assumes
    /// it is a BrabevexThreadContext.
    /// </summary>
    public new BrabevexThreadContext Thread {
      get {
        return base.Thread as BrabevexThreadContext;
      }
    }

    /// <summary>
    /// Returns the resources field. That field is built by a field initializer, which in C# runs
    /// before the base constructor, so it already exists while the base form is being constructed.
    /// </summary>
    public new System.Resources.ResourceManager Resources {
      get {
        return resources;
      }
    }

    /// <summary>
    /// Empty. The corretor and atendente search buttons are driven by their components through
    /// SearchControl.
    /// </summary>
    public void btnAtendente_Click(object sender, System.EventArgs e) {
    }
    
    public void btnCorretor_Click(object sender, System.EventArgs e) {
    }
    
    public void btnBrabevexClearCtrls_Click(object sender, System.EventArgs e) {
    }
    
    /// <summary>
    /// The handler's CloseHandler points here, so the framework's close request goes through these
    /// three steps and this form's error reporting.
    /// </summary>
    public void btnBrabevexClose_Click(object sender, System.EventArgs e) {
      // Both locals are assigned only through ClosePre's out parameters. C# guarantees they are
      // set before Close reads them.
      DialogResult defaultResult;
      bool cancelLabel;

      try {
        // ClosePre decides the default dialog result and whether cancel is labelled. Both are
        // handed to Close, and ClosePos runs only if Close did not throw.
        componBrabevexFrm.ClosePre(out defaultResult, out cancelLabel);
        componBrabevexFrm.Close(defaultResult, cancelLabel);
        componBrabevexFrm.ClosePos();
      }
      catch (Exception ex) {
        // Number == 0 means nothing was raised yet. A generic 0x24 "BrabevexCl" error wrapping the
        // .NET exception is raised only then, so an error already raised deeper in the call keeps
        // its own source and number.
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        // ShowException runs whether the error came from a raise deeper in the call or from the
        // wrap just above. Unlike the phase handler, WasShowed is not reset first.
        Thread.Presentation.ShowException();
      }
    }
    
    public void btnBrabevexHelp_Click(object sender, System.EventArgs e) {
    }
    
    public void btnBrabevexRecover_Click(object sender, System.EventArgs e) {
    }
    
    /// <summary>
    /// Passes the focus event straight to the component with the original sender and arguments. The
    /// GotFocus methods below for the other fields follow the same one-line form.
    /// </summary>
    public void cpoAcompanhanteInteressado_GotFocus(object sender, System.EventArgs e) {
      // Call the especific component defined handler
      componAcompanhanteInteressado.GotFocus(sender, e);
    }

    /// <summary>
    /// The bare catch takes every exception and only sets e.Cancel. It neither shows nor clears
    /// Thread.Exception, unlike cpoEstiloFiltroFase_Validating, which calls Clear before
    /// validating.
    /// </summary>
    public void cpoAcompanhanteInteressado_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        // Any validation failure cancels the event, which keeps focus in the field. The error
        // itself is not shown here.
        componAcompanhanteInteressado.Validate(cpoAcompanhanteInteressado.Text);
      }
      catch { e.Cancel = true;}
    }
    
    public void cpoAtendente_GotFocus(object sender, System.EventArgs e) {
      // Call the especific component defined handler
      componAtendente.GotFocus(sender, e);
    }

    /// <summary>
    /// Validates the raw TextBox text of up to 15 characters. Cancelling keeps the user in the
    /// field until the text passes or is changed.
    /// </summary>
    public void cpoAtendente_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        componAtendente.Validate(cpoAtendente.Text);
      }
      catch { e.Cancel = true;}
    }
    
    public void cpoCNP_GotFocus(object sender, System.EventArgs e) {
      // Call the especific component defined handler
      componCNP.GotFocus(sender, e);
    }

    /// <summary>
    /// Up to 15 characters of raw text go to the component, whose client provider is
    /// BribeNexCPFCNPJNIF. No trimming or formatting happens in this handler.
    /// </summary>
    public void cpoCNP_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        componCNP.Validate(cpoCNP.Text);
      }
      catch { e.Cancel = true;}
    }
    
    public void cpoCorretor_GotFocus(object sender, System.EventArgs e) {
      // Call the especific component defined handler
      componCorretor.GotFocus(sender, e);
    }

    /// <summary>
    /// cpoCorretor.Text may hold up to 26 characters. Any check against the two key parts happens
    /// inside Validate, not here.
    /// </summary>
    public void cpoCorretor_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        componCorretor.Validate(cpoCorretor.Text);
      }
      catch { e.Cancel = true;}
    }
    
    public void cpoDataFinalAgendamentoVisita_GotFocus(object sender, System.EventArgs e) {
      // Call the especific component defined handler
      componDataFinalAgendamentoVisita.GotFocus(sender, e);
    }

    /// <summary>
    /// The date text is passed unparsed. Any conversion happens in Validate, and a failure keeps
    /// focus in the date box.
    /// </summary>
    public void cpoDataFinalAgendamentoVisita_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        componDataFinalAgendamentoVisita.Validate(cpoDataFinalAgendamentoVisita.Text);
      }
      catch { e.Cancel = true;}
    }
    
    public void cpoDataInicialAgendamentoVisita_GotFocus(object sender, System.EventArgs e) {
      // Call the especific component defined handler
      componDataInicialAgendamentoVisita.GotFocus(sender, e);
    }

    public void cpoDataInicialAgendamentoVisita_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        componDataInicialAgendamentoVisita.Validate(cpoDataInicialAgendamentoVisita.Text);
      }
      catch { e.Cancel = true;}
    }
    
    public void cpoEmail_GotFocus(object sender, System.EventArgs e) {
      // Call the especific component defined handler
      componEmail.GotFocus(sender, e);
    }

    public void cpoEmail_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        componEmail.Validate(cpoEmail.Text);
      }
      catch { e.Cancel = true;}
    }
    
    public void cpoEstiloFiltroFase_GotFocus(object sender, System.EventArgs e) {
      // Call the especific component defined handler
      componEstiloFiltroFase.GotFocus(sender, e);
    }

    /// <summary>
    /// Worked paths. If Validate rejects the text, the inner catch raises code 1, the outer catch
    /// finds Number 1 and skips the generic raise, then shows that error, clears the component and
    /// cancels. If the value changed to empty, the warning appears and Validate("Anterior") runs.
    /// Should that call throw, Number is still 0 after the Clear, so the generic error is raised
    /// and shown instead.
    /// </summary>
    public void cpoEstiloFiltroFase_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      // Clears any leftover error first. The Number == 0 test in the catch then reflects only what
      // happened during this validation.
      Thread.Exception.Clear();
      try {
        try {
          componEstiloFiltroFase.Validate(cpoEstiloFiltroFase.Text);
        }
        catch {
          // Records the rejected text under the OfficeManager source. The bare throw below passes
          // the original exception to the outer catch. There, Thread.Exception.Number is already
          // non-zero, so the generic 0x24 error does not replace this one.
          Thread.Exception.Raise("OfficeManager", 1, cpoEstiloFiltroFase.Text);
          throw; // Raise original with its number
        }
        // The empty check runs only when the value actually changed. Revalidating the same value
        // does not pop the message again.
        if (componEstiloFiltroFase.ValueChanged) {
          // An empty phase filter is not accepted. The user is warned, and the component is reset
          // to "Anterior", the same default MontarDropDownList sets.
          if (cpoEstiloFiltroFase.Text == string.Empty) {
            // The warning is a plain MessageBox outside Thread.Exception, and e.Cancel stays false
            // on this path. Focus can leave the combo once "Anterior" has been applied.
            MessageBox.Show("É obrigatório indicar uma opção no filtro fase","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Error);
            componEstiloFiltroFase.Validate("Anterior");
          }
        }

      }
      catch (Exception ex) {
        // WasShowed is reset so ShowException displays this error even if an earlier one was
        // already shown.
        Thread.Exception.WasShowed = false;
        // This raise omits the exception argument that the other handlers pass, so a generic error
        // from here carries only the message text.
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
        Thread.Presentation.ShowException();
        // After a rejected value, the phase component is cleared. e.Cancel then keeps focus in the
        // combo so the user must pick again.
        PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componEstiloFiltroFase);
        e.Cancel = true;
      }
    }
    
    public void cpoLoja_GotFocus(object sender, System.EventArgs e) {
      // Call the especific component defined handler
      componLoja.GotFocus(sender, e);
    }

    /// <summary>
    /// cpoLoja is a DropDownList combo, so Text is the selected item's display text, or empty when
    /// nothing is selected. That text is what Validate receives.
    /// </summary>
    public void cpoLoja_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        componLoja.Validate(cpoLoja.Text);
      }
      catch { e.Cancel = true;}
    }
    
    public void cpoNome_GotFocus(object sender, System.EventArgs e) {
      // Call the especific component defined handler
      componNome.GotFocus(sender, e);
    }

    /// <summary>
    /// Up to 100 characters of raw text. An empty box passes an empty string, which is allowed to
    /// stand because the field is not required.
    /// </summary>
    public void cpoNome_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        componNome.Validate(cpoNome.Text);
      }
      catch { e.Cancel = true;}
    }
    
    public void cpoRepique_GotFocus(object sender, System.EventArgs e) {
      // Call the especific component defined handler
      componRepique.GotFocus(sender, e);
    }

    /// <summary>
    /// Passes the bool Checked state. This CheckBox is not three-state, so Validate always gets
    /// true or false and never an empty value.
    /// </summary>
    public void cpoRepique_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        // Validated from the checkbox state.
        componRepique.Validate(cpoRepique.Checked);
      }
      catch { e.Cancel = true;}
    }
    
    /// <summary>
    /// Default value of the pending-integration flag. It is the string "false", not a bool, and is
    /// supplied through DValueHandler when the component needs an initial value.
    /// </summary>
    private object cpoSomenteIntegracaoPedente_GetDValue() {
      return "false";
    }
    
    
    public void cpoSomenteIntegracaoPedente_GotFocus(object sender, System.EventArgs e) {
      // Call the especific component defined handler
      componSomenteIntegracaoPedente.GotFocus(sender, e);
    }

    public void cpoSomenteIntegracaoPedente_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        // Validated from the checkbox state. Failure keeps focus on the checkbox.
        componSomenteIntegracaoPedente.Validate(cpoSomenteIntegracaoPedente.Checked);
      }
      catch { e.Cancel = true;}
    }
    
    public void cpoTelefone_GotFocus(object sender, System.EventArgs e) {
      // Call the especific component defined handler
      componTelefone.GotFocus(sender, e);
    }

    /// <summary>
    /// The TextBox's MaxLength of 18 cuts off typed input before Validate ever sees the text.
    /// </summary>
    public void cpoTelefone_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        componTelefone.Validate(cpoTelefone.Text);
      }
      catch { e.Cancel = true;}
    }
    
    public void cpoVinculoAcompanhante_GotFocus(object sender, System.EventArgs e) {
      // Call the especific component defined handler
      componVinculoAcompanhante.GotFocus(sender, e);
    }

    /// <summary>
    /// As with cpoLoja, Validate receives the sorted combo's display text for the selected item, or
    /// an empty string with no selection.
    /// </summary>
    public void cpoVinculoAcompanhante_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        componVinculoAcompanhante.Validate(cpoVinculoAcompanhante.Text);
      }
      catch { e.Cancel = true;}
    }
    
    /// <summary>
    /// Set as the grid's FillHandler. refreshing is passed unchanged to all three steps.
    /// hasModifiedRows is a ref parameter, so whatever Fill has written stays visible to the caller
    /// even when FillPos then throws.
    /// </summary>
    public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows) {
      try {
        System.Drawing.Color linesColor;

        // FillPre supplies the line colour used by Fill. The three steps must run in this order
        // for every refresh.
        componDgBrabevexObjs.FillPre(refreshing, out linesColor);
        componDgBrabevexObjs.Fill(refreshing, linesColor, ref hasModifiedRows);
        componDgBrabevexObjs.FillPos(refreshing);
      }
      catch (Exception ex2) {
        // Same rule as the other handlers: a framework error already raised during the fill is
        // kept, and only an unraised failure is wrapped as 0x24.
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex2.Message, ex2);
        Thread.Presentation.ShowException();
      }
    }
    
    /// <summary>
    /// Called through MountColumnsHandler. Because hasAppCols is passed by reference, it keeps
    /// whatever MountColumns wrote even if MountColumnsPos then fails and the error is shown.
    /// </summary>
    public void dgBrabevexObjs_MountColumns(ref bool hasAppCols) {
      // Mount dgBrabevexObjs columns and corresponding data coders
      try {
        // Mount Work area columns when definition(s) exists
        componDgBrabevexObjs.MountColumnsPre();
        // hasAppCols is passed by reference, and the framework sets it while mounting the columns.
        componDgBrabevexObjs.MountColumns(ref hasAppCols);
        componDgBrabevexObjs.MountColumnsPos();
      }
      catch (Exception ex3) {
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex3.Message, ex3);
        Thread.Presentation.ShowException();
      }
    }
    
    /// <summary>
    /// Returns null when mounting fails after the error is shown. The grid must tolerate a null row
    /// for that record.
    /// </summary>
    public ListViewItem dgBrabevexObjs_MountRow(DataRow objRow, int rowIndex, ref bool modified) {
      ListViewItem row4 = null;

      try {
        // eventType and customData exist only to carry MountRowPre's outputs into MountRow for
        // this one row.
        TELOSOBJECT_EVENT_TYPE eventType;
        BrabevexHashTable customData;

        // Define row data to mount
        componDgBrabevexObjs.MountRowPre(objRow, out eventType, out customData, ref modified);
        // Mount row columns with data
        row4 = componDgBrabevexObjs.MountRow(objRow, eventType, customData, rowIndex);
        // If MountRowPos throws, row4 already holds the built item and is still returned. Null
        // comes back only when MountRowPre or MountRow fails.
        componDgBrabevexObjs.MountRowPos(row4);
      }
      catch (Exception ex3) {
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex3.Message, ex3);
        Thread.Presentation.ShowException();
      }
      return row4;
    }
    
    
    /// <summary>
    /// If DeleteObjectPre throws, DeleteObject is never reached. If DeleteObject throws,
    /// DeleteObjectPos is skipped and the list is not updated for that row.
    /// </summary>
    public void dgBrabevexObjs_Delete_Click(object sender, System.EventArgs e) {
      try {
        componDgBrabevexObjs.DeleteObjectPre();
        // The deleted row index from DeleteObject is what DeleteObjectPos needs to update the
        // list.
        int rowDeletedIndex = componDgBrabevexObjs.DeleteObject();
        componDgBrabevexObjs.DeleteObjectPos(rowDeletedIndex);
      }
      catch (Exception ex1) {
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex1.Message, ex1);
        Thread.Presentation.ShowException();
      }
    }
    
    /// <summary>
    /// Wired as the grid's EditHandler. EditObjectPre and EditObjectPos run in both modes, so logic
    /// placed in them applies whether the record is edited here or returned to the caller.
    /// </summary>
    public void dgBrabevexObjs_Edit_Click(object sender, System.EventArgs e) {
      try {
        componDgBrabevexObjs.EditObjectPre();
        // When the form was activated with ExpandOnDoubleClick, editing does not open the record
        // here. The selected row goes back to the calling screen with the SHOW event type, and the
        // caller decides what to do.
        if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick) 
          componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.SHOW);
        else 
          componDgBrabevexObjs.EditObject();
        componDgBrabevexObjs.EditObjectPos();
      }
      catch (Exception ex1) {
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex1.Message, ex1);
        Thread.Presentation.ShowException();
      }
    }
    
    /// <summary>
    /// In ExpandOnDoubleClick mode this calls ReturnResult with no event type, the same call
    /// dgBrabevexObjs_Select_Click makes. Edit and New pass SHOW and NEW instead.
    /// </summary>
    public void dgBrabevexObjs_Expand_Click(object sender, System.EventArgs e) {
      // The wait cursor is restored in the finally block. It resets even when the expand fails or
      // an error is shown.
      Cursor.Current = Cursors.WaitCursor;
      try {
        componDgBrabevexObjs.ExpandObjectPre();
        // In ExpandOnDoubleClick mode, expanding returns the selection to the caller instead of
        // opening FrmFunilVendaEmpreendimento.
        if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick) 
          componDgBrabevexObjs.ReturnResult();
        else 
          componDgBrabevexObjs.ExpandObject();
        componDgBrabevexObjs.ExpandObjectPos();
      }
      catch (Exception ex2) {
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex2.Message, ex2);
        Thread.Presentation.ShowException();
      }
      finally {
        // Sets Default rather than whatever cursor was current before WaitCursor was applied.
        Cursor.Current = Cursors.Default;
      }
    }
    
    /// <summary>
    /// In both modes CreateNewObjectPre and CreateNewObjectPos frame the call, so only the middle
    /// step depends on ExpandOnDoubleClick.
    /// </summary>
    public void dgBrabevexObjs_New_Click(object sender, System.EventArgs e) {
      try {
        componDgBrabevexObjs.CreateNewObjectPre();
        // In ExpandOnDoubleClick mode, "new" is returned to the caller as a NEW event. No object
        // is created on this screen.
        if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick) 
          componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.NEW);
        else 
          componDgBrabevexObjs.CreateNewObject();
        componDgBrabevexObjs.CreateNewObjectPos();
      }
      catch (Exception ex1) {
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex1.Message, ex1);
        Thread.Presentation.ShowException();
      }
    }
    
    /// <summary>
    /// This is the only grid handler with no Pre or Pos step and no mode check. It calls
    /// ReturnResult directly even when ExpandOnDoubleClick is false.
    /// </summary>
    public void dgBrabevexObjs_Select_Click(object sender, System.EventArgs e) {
      try {
        // Returns the selected row to the calling screen without opening or editing it.
        componDgBrabevexObjs.ReturnResult();
      }
      catch (Exception ex) {
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }
    
    /// <summary>
    /// Set as the handler's FillHandler. The same refreshing value is passed unchanged to each of
    /// the three steps.
    /// </summary>
    public void brabevexObject_Fill(bool refreshing) {
      try {
        // Pre, fill and post steps of the main object run in fixed order. A failure in any step
        // skips the rest and is reported once.
        componBrabevexFrm.FillObjectPre(refreshing);
        componBrabevexFrm.FillObject(refreshing);
        componBrabevexFrm.FillObjectPos(refreshing);
      }
      catch (Exception ex2) {
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex2.Message, ex2);
        Thread.Presentation.ShowException();
      }
    }
    
    /// <summary>MontarDropDownList</summary>
    private void MontarDropDownList() {
      // The codes and descriptions are parallel arrays. Position n of aObjVlr is the stored value
      // for position n of aObjDescVlr, so both must keep the same length and order.
      object [] aObjVlr = {"AN", "AT", "AM"};
      // For example, index 0 pairs "AN" with "Anterior", index 1 pairs "AT" with "Atual", and
      // index 2 pairs "AM" with "Ambos". Inserting a code without its description shifts every
      // later pair.
      object [] aObjDescVlr = {"Anterior", "Atual", "Ambos"};
      // The component is passed by ref, so the helper may assign a new object to
      // componEstiloFiltroFase. Any such replacement is what the Validate call below, Prepare and
      // the Validating handler then use.
      PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref componEstiloFiltroFase, aObjVlr, aObjDescVlr);
      // SelectedIndex 0 picks whatever item is first in the combo's list. The combo is declared
      // with Sorted = true.
      cpoEstiloFiltroFase.SelectedIndex = 0;
      // Validation is done with the description text "Anterior", not the code "AN". The phase
      // Validating handler resets to the same text.
      componEstiloFiltroFase.Validate("Anterior");
    }
    
    //
    // Disposes the form resources
    //
    protected override void Dispose( bool disposing ) {
      // The designer container is disposed only on explicit disposal. Finalizer-driven calls skip
      // it and go straight to the base.
      if( disposing && (components != null) ) {
	      components.Dispose();
      }
      // base.Dispose(disposing) runs on every path, whether or not the designer container was
      // disposed.
      base.Dispose( disposing );
    }
    
    //
    // Required method for Designer support
    //
    private void InitializeComponent() {
	    System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelFunilVendaEmpreendimento));
	    this.components = new System.ComponentModel.Container();
	    this.SuspendLayout();
	    // 
	    // cpoBrabevexRoot: Root container for the components of the SelFunilVendaEmpreendimento form
	    // 
	    this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
	    this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
	    this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
	    this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
	    this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 130);
	    this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 233);
	    this.cpoBrabevexRoot.TabIndex = 1;
	    this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
	    this.cpoBrabevexRoot.TabStop = false;
	    // 
	    // lblTelefone
	    // 
	    this.lblTelefone = new System.Windows.Forms.Label();
	    this.lblTelefone.Name = "lblTelefone";
	    this.lblTelefone.Text = "Telefone";
	    this.lblTelefone.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.lblTelefone.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
	    this.lblTelefone.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
	    this.lblTelefone.Location = new System.Drawing.Point(10, 10);
	    this.lblTelefone.Size = new System.Drawing.Size(183, 17);
	    this.lblTelefone.TabIndex = 2;
	    this.lblTelefone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.lblTelefone.TabStop = false;
	    // 
	    // cpoTelefone: Control for the dgBrabevexObjsTelefone column data of the grid dgBrabevexObjs defined for the form SelFunilVendaEmpreendimento
	    // 
	    this.cpoTelefone = new System.Windows.Forms.TextBox();
	    this.cpoTelefone.Name = "cpoTelefone";
	    this.cpoTelefone.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.cpoTelefone.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
	    this.cpoTelefone.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
	    this.cpoTelefone.Location = new System.Drawing.Point(200, 10);
	    this.cpoTelefone.Size = new System.Drawing.Size(138, 21);
	    this.cpoTelefone.TabIndex = 3;
	    this.cpoTelefone.MaxLength = 18;
	    this.cpoTelefone.Multiline = false;
	    this.cpoTelefone.WordWrap = false;
	    this.cpoTelefone.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
	    this.brabevexTip.SetToolTip(this.cpoTelefone, "Telefone");
	    this.cpoTelefone.TabStop = true;
	    // 
	    // lblCNP
	    // 
	    this.lblCNP = new System.Windows.Forms.Label();
	    this.lblCNP.Name = "lblCNP";
	    this.lblCNP.Text = "CPF";
	    this.lblCNP.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.lblCNP.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
	    this.lblCNP.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
	    this.lblCNP.Location = new System.Drawing.Point(345, 10);
	    this.lblCNP.Size = new System.Drawing.Size(36, 17);
	    this.lblCNP.TabIndex = 4;
	    this.lblCNP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.lblCNP.TabStop = false;
	    // 
	    // cpoCNP: Control for the dgBrabevexObjsCNP column data of the grid dgBrabevexObjs defined for the form SelFunilVendaEmpreendimento
	    // 
	    this.cpoCNP = new System.Windows.Forms.TextBox();
	    this.cpoCNP.Name = "cpoCNP";
	    this.cpoCNP.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.cpoCNP.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
	    this.cpoCNP.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
	    this.cpoCNP.Location = new System.Drawing.Point(388, 10);
	    this.cpoCNP.Size = new System.Drawing.Size(117, 21);
	    this.cpoCNP.TabIndex = 5;
	    this.cpoCNP.MaxLength = 15;
	    this.cpoCNP.Multiline = false;
	    this.cpoCNP.WordWrap = false;
	    this.cpoCNP.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
	    this.brabevexTip.SetToolTip(this.cpoCNP, "CPF");
	    this.cpoCNP.TabStop = true;
	    // 
	    // lblNome
	    // 
	    this.lblNome = new System.Windows.Forms.Label();
	    this.lblNome.Name = "lblNome";
	    this.lblNome.Text = "Nome";
	    this.lblNome.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.lblNome.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
	    this.lblNome.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
	    this.lblNome.Location = new System.Drawing.Point(10, 36);
	    this.lblNome.Size = new System.Drawing.Size(183, 17);
	    this.lblNome.TabIndex = 6;
	    this.lblNome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.lblNome.TabStop = false;
	    // 
	    // cpoNome: Control for the dgBrabevexObjsNome column data of the grid dgBrabevexObjs defined for the form SelFunilVendaEmpreendimento
	    // 
	    this.cpoNome = new System.Windows.Forms.TextBox();
	    this.cpoNome.Name = "cpoNome";
	    this.cpoNome.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.cpoNome.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
	    this.cpoNome.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
	    this.cpoNome.Location = new System.Drawing.Point(200, 36);
	    this.cpoNome.Size = new System.Drawing.Size(583, 21);
	    this.cpoNome.TabIndex = 7;
	    this.cpoNome.MaxLength = 100;
	    this.cpoNome.Multiline = false;
	    this.cpoNome.WordWrap = false;
	    this.cpoNome.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
	    this.brabevexTip.SetToolTip(this.cpoNome, "Nome");
	    this.cpoNome.TabStop = true;
	    // 
	    // lblEmail
	    // 
	    this.lblEmail = new System.Windows.Forms.Label();
	    this.lblEmail.Name = "lblEmail";
	    this.lblEmail.Text = "Email";
	    this.lblEmail.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.lblEmail.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
	    this.lblEmail.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
	    this.lblEmail.Location = new System.Drawing.Point(10, 62);
	    this.lblEmail.Size = new System.Drawing.Size(183, 17);
	    this.lblEmail.TabIndex = 8;
	    this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.lblEmail.TabStop = false;
	    // 
	    // cpoEmail: Control for the dgBrabevexObjsEmail column data of the grid dgBrabevexObjs defined for the form SelFunilVendaEmpreendimento
	    // 
	    this.cpoEmail = new System.Windows.Forms.TextBox();
	    this.cpoEmail.Name = "cpoEmail";
	    this.cpoEmail.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.cpoEmail.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
	    this.cpoEmail.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
	    this.cpoEmail.Location = new System.Drawing.Point(200, 62);
	    this.cpoEmail.Size = new System.Drawing.Size(220, 21);
	    this.cpoEmail.TabIndex = 9;
	    this.cpoEmail.MaxLength = 50;
	    this.cpoEmail.Multiline = false;
	    this.cpoEmail.WordWrap = false;
	    this.cpoEmail.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
	    this.brabevexTip.SetToolTip(this.cpoEmail, "Email");
	    this.cpoEmail.TabStop = true;
	    // 
	    // lblAcompanhanteInteressado
	    // 
	    this.lblAcompanhanteInteressado = new System.Windows.Forms.Label();
	    this.lblAcompanhanteInteressado.Name = "lblAcompanhanteInteressado";
	    this.lblAcompanhanteInteressado.Text = "Acompanhante do Interessado";
	    this.lblAcompanhanteInteressado.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.lblAcompanhanteInteressado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
	    this.lblAcompanhanteInteressado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
	    this.lblAcompanhanteInteressado.Location = new System.Drawing.Point(427, 62);
	    this.lblAcompanhanteInteressado.Size = new System.Drawing.Size(170, 17);
	    this.lblAcompanhanteInteressado.TabIndex = 10;
	    this.lblAcompanhanteInteressado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.lblAcompanhanteInteressado.TabStop = false;
	    // 
	    // cpoAcompanhanteInteressado: Control for the dgBrabevexObjsAcompanhanteInteressado column data of the grid dgBrabevexObjs defined for the form SelFunilVendaEmpreendimento
	    // 
	    this.cpoAcompanhanteInteressado = new System.Windows.Forms.TextBox();
	    this.cpoAcompanhanteInteressado.Name = "cpoAcompanhanteInteressado";
	    this.cpoAcompanhanteInteressado.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.cpoAcompanhanteInteressado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
	    this.cpoAcompanhanteInteressado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
	    this.cpoAcompanhanteInteressado.Location = new System.Drawing.Point(604, 62);
	    this.cpoAcompanhanteInteressado.Size = new System.Drawing.Size(179, 21);
	    this.cpoAcompanhanteInteressado.TabIndex = 11;
	    this.cpoAcompanhanteInteressado.MaxLength = 40;
	    this.cpoAcompanhanteInteressado.Multiline = false;
	    this.cpoAcompanhanteInteressado.WordWrap = false;
	    this.cpoAcompanhanteInteressado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
	    this.brabevexTip.SetToolTip(this.cpoAcompanhanteInteressado, "Acompanhante do interessado.");
	    this.cpoAcompanhanteInteressado.TabStop = true;
	    // 
	    // lblLoja
	    // 
	    this.lblLoja = new System.Windows.Forms.Label();
	    this.lblLoja.Name = "lblLoja";
	    this.lblLoja.Text = "Loja";
	    this.lblLoja.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.lblLoja.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
	    this.lblLoja.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
	    this.lblLoja.Location = new System.Drawing.Point(10, 88);
	    this.lblLoja.Size = new System.Drawing.Size(183, 17);
	    this.lblLoja.TabIndex = 12;
	    this.lblLoja.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.lblLoja.TabStop = false;
	    // 
	    // cpoLoja: Control for the dgBrabevexObjsLoja column data of the grid dgBrabevexObjs defined for the form SelFunilVendaEmpreendimento
	    // 
	    this.cpoLoja = new System.Windows.Forms.ComboBox();
	    this.cpoLoja.Name = "cpoLoja";
	    this.cpoLoja.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.cpoLoja.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
	    this.cpoLoja.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
	    this.cpoLoja.Location = new System.Drawing.Point(200, 88);
	    this.cpoLoja.Size = new System.Drawing.Size(131, 21);
	    this.cpoLoja.TabIndex = 13;
	    this.cpoLoja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	    this.cpoLoja.DropDownWidth = 121;
	    this.cpoLoja.MaxDropDownItems = 10;
	    this.cpoLoja.Sorted = true;
	    this.brabevexTip.SetToolTip(this.cpoLoja, "Loja de atendimento.");
	    this.cpoLoja.TabStop = true;
	    // 
	    // lblCorretor
	    // 
	    this.lblCorretor = new System.Windows.Forms.Label();
	    this.lblCorretor.Name = "lblCorretor";
	    this.lblCorretor.Text = "Corretor";
	    this.lblCorretor.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.lblCorretor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
	    this.lblCorretor.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
	    this.lblCorretor.Location = new System.Drawing.Point(338, 88);
	    this.lblCorretor.Size = new System.Drawing.Size(61, 17);
	    this.lblCorretor.TabIndex = 14;
	    this.lblCorretor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.lblCorretor.TabStop = false;
	    // 
	    // cpoCorretor: Control for the dgBrabevexObjsCorretor column data of the grid dgBrabevexObjs defined for the form SelFunilVendaEmpreendimento
	    // 
	    this.cpoCorretor = new System.Windows.Forms.TextBox();
	    this.cpoCorretor.Name = "cpoCorretor";
	    this.cpoCorretor.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.cpoCorretor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
	    this.cpoCorretor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
	    this.cpoCorretor.Location = new System.Drawing.Point(406, 88);
	    this.cpoCorretor.Size = new System.Drawing.Size(193, 21);
	    this.cpoCorretor.TabIndex = 15;
	    this.cpoCorretor.MaxLength = 26;
	    this.cpoCorretor.Multiline = false;
	    this.cpoCorretor.WordWrap = false;
	    this.cpoCorretor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
	    this.brabevexTip.SetToolTip(this.cpoCorretor, "Corretor");
	    this.cpoCorretor.TabStop = true;
	    // 
	    // btnCorretor: Button to open the current value of the dgBrabevexObjsCorretor column data of the grid dgBrabevexObjs defined for the form SelFunilVendaEmpreendimento
	    // 
	    this.btnCorretor = new System.Windows.Forms.Button();
	    this.btnCorretor.Name = "btnCorretor";
	    this.btnCorretor.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.btnCorretor.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
	    this.btnCorretor.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
	    this.btnCorretor.Location = new System.Drawing.Point(599, 88);
	    this.btnCorretor.Size = new System.Drawing.Size(21, 21);
	    this.btnCorretor.TabIndex = 16;
	    this.btnCorretor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
	    this.btnCorretor.ImageList = this.Thread.Presentation.ImageList;
	    this.btnCorretor.ImageIndex = 12;
	    this.btnCorretor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
	    this.btnCorretor.BackColor = System.Drawing.Color.Transparent;
	    this.btnCorretor.TabStop = false;
	    this.btnCorretor.Tag = "Corretor";
	    // 
	    // lblCorretorPF: Label to show the description of the column Corretor in the parent form 
	    // 
	    this.lblCorretorPF = new System.Windows.Forms.Label();
	    this.lblCorretorPF.Name = "lblCorretorPF";
	    this.lblCorretorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.lblCorretorPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
	    this.lblCorretorPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
	    this.lblCorretorPF.Location = new System.Drawing.Point(620, 88);
	    this.lblCorretorPF.Size = new System.Drawing.Size(163, 21);
	    this.lblCorretorPF.TabIndex = 17;
	    this.lblCorretorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.lblCorretorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
	    this.lblCorretorPF.TabStop = false;
	    // 
	    // lblAtendente
	    // 
	    this.lblAtendente = new System.Windows.Forms.Label();
	    this.lblAtendente.Name = "lblAtendente";
	    this.lblAtendente.Text = "Atendente";
	    this.lblAtendente.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.lblAtendente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
	    this.lblAtendente.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
	    this.lblAtendente.Location = new System.Drawing.Point(10, 114);
	    this.lblAtendente.Size = new System.Drawing.Size(183, 17);
	    this.lblAtendente.TabIndex = 18;
	    this.lblAtendente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.lblAtendente.TabStop = false;
	    // 
	    // cpoAtendente
	    // 
	    this.cpoAtendente = new System.Windows.Forms.TextBox();
	    this.cpoAtendente.Name = "cpoAtendente";
	    this.cpoAtendente.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.cpoAtendente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
	    this.cpoAtendente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
	    this.cpoAtendente.Location = new System.Drawing.Point(200, 114);
	    this.cpoAtendente.Size = new System.Drawing.Size(117, 21);
	    this.cpoAtendente.TabIndex = 19;
	    this.cpoAtendente.MaxLength = 15;
	    this.cpoAtendente.Multiline = false;
	    this.cpoAtendente.WordWrap = false;
	    this.cpoAtendente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
	    this.brabevexTip.SetToolTip(this.cpoAtendente, "Atendente inicial do funil de venda.");
	    this.cpoAtendente.TabStop = true;
	    // 
	    // btnAtendente
	    // 
	    this.btnAtendente = new System.Windows.Forms.Button();
	    this.btnAtendente.Name = "btnAtendente";
	    this.btnAtendente.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.btnAtendente.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
	    this.btnAtendente.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
	    this.btnAtendente.Location = new System.Drawing.Point(317, 114);
	    this.btnAtendente.Size = new System.Drawing.Size(21, 21);
	    this.btnAtendente.TabIndex = 20;
	    this.btnAtendente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
	    this.btnAtendente.ImageList = this.Thread.Presentation.ImageList;
	    this.btnAtendente.ImageIndex = 12;
	    this.btnAtendente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
	    this.btnAtendente.BackColor = System.Drawing.Color.Transparent;
	    this.btnAtendente.TabStop = false;
	    this.btnAtendente.Tag = "Atendente";
	    // 
	    // lblAtendentePF: Label to show the description of the column Atendente in the parent form 
	    // 
	    this.lblAtendentePF = new System.Windows.Forms.Label();
	    this.lblAtendentePF.Name = "lblAtendentePF";
	    this.lblAtendentePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.lblAtendentePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
	    this.lblAtendentePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
	    this.lblAtendentePF.Location = new System.Drawing.Point(338, 114);
	    this.lblAtendentePF.Size = new System.Drawing.Size(255, 21);
	    this.lblAtendentePF.TabIndex = 21;
	    this.lblAtendentePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.lblAtendentePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
	    this.lblAtendentePF.TabStop = false;
	    // 
	    // lblDataInicialAgendamentoVisita
	    // 
	    this.lblDataInicialAgendamentoVisita = new System.Windows.Forms.Label();
	    this.lblDataInicialAgendamentoVisita.Name = "lblDataInicialAgendamentoVisita";
	    this.lblDataInicialAgendamentoVisita.Text = "Data Inicial Agendamento Visita";
	    this.lblDataInicialAgendamentoVisita.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.lblDataInicialAgendamentoVisita.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
	    this.lblDataInicialAgendamentoVisita.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
	    this.lblDataInicialAgendamentoVisita.Location = new System.Drawing.Point(10, 140);
	    this.lblDataInicialAgendamentoVisita.Size = new System.Drawing.Size(183, 17);
	    this.lblDataInicialAgendamentoVisita.TabIndex = 22;
	    this.lblDataInicialAgendamentoVisita.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.lblDataInicialAgendamentoVisita.TabStop = false;
	    // 
	    // cpoDataInicialAgendamentoVisita
	    // 
	    this.cpoDataInicialAgendamentoVisita = new System.Windows.Forms.TextBox();
	    this.cpoDataInicialAgendamentoVisita.Name = "cpoDataInicialAgendamentoVisita";
	    this.cpoDataInicialAgendamentoVisita.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.cpoDataInicialAgendamentoVisita.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
	    this.cpoDataInicialAgendamentoVisita.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
	    this.cpoDataInicialAgendamentoVisita.Location = new System.Drawing.Point(200, 140);
	    this.cpoDataInicialAgendamentoVisita.Size = new System.Drawing.Size(110, 21);
	    this.cpoDataInicialAgendamentoVisita.TabIndex = 23;
	    this.cpoDataInicialAgendamentoVisita.MaxLength = 10;
	    this.cpoDataInicialAgendamentoVisita.Multiline = false;
	    this.cpoDataInicialAgendamentoVisita.WordWrap = false;
	    this.cpoDataInicialAgendamentoVisita.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
	    this.brabevexTip.SetToolTip(this.cpoDataInicialAgendamentoVisita, "Data Inicial Agendamento Visita");
	    this.cpoDataInicialAgendamentoVisita.TabStop = true;
	    // 
	    // lblDataFinalAgendamentoVisita
	    // 
	    this.lblDataFinalAgendamentoVisita = new System.Windows.Forms.Label();
	    this.lblDataFinalAgendamentoVisita.Name = "lblDataFinalAgendamentoVisita";
	    this.lblDataFinalAgendamentoVisita.Text = "Data Final Agendamento Visita";
	    this.lblDataFinalAgendamentoVisita.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.lblDataFinalAgendamentoVisita.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
	    this.lblDataFinalAgendamentoVisita.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
	    this.lblDataFinalAgendamentoVisita.Location = new System.Drawing.Point(317, 140);
	    this.lblDataFinalAgendamentoVisita.Size = new System.Drawing.Size(173, 17);
	    this.lblDataFinalAgendamentoVisita.TabIndex = 24;
	    this.lblDataFinalAgendamentoVisita.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.lblDataFinalAgendamentoVisita.TabStop = false;
	    // 
	    // cpoDataFinalAgendamentoVisita
	    // 
	    this.cpoDataFinalAgendamentoVisita = new System.Windows.Forms.TextBox();
	    this.cpoDataFinalAgendamentoVisita.Name = "cpoDataFinalAgendamentoVisita";
	    this.cpoDataFinalAgendamentoVisita.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.cpoDataFinalAgendamentoVisita.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
	    this.cpoDataFinalAgendamentoVisita.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
	    this.cpoDataFinalAgendamentoVisita.Location = new System.Drawing.Point(497, 140);
	    this.cpoDataFinalAgendamentoVisita.Size = new System.Drawing.Size(110, 21);
	    this.cpoDataFinalAgendamentoVisita.TabIndex = 25;
	    this.cpoDataFinalAgendamentoVisita.MaxLength = 10;
	    this.cpoDataFinalAgendamentoVisita.Multiline = false;
	    this.cpoDataFinalAgendamentoVisita.WordWrap = false;
	    this.cpoDataFinalAgendamentoVisita.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
	    this.brabevexTip.SetToolTip(this.cpoDataFinalAgendamentoVisita, "Data Final Agendamento Visita");
	    this.cpoDataFinalAgendamentoVisita.TabStop = true;
	    // 
	    // lblVinculoAcompanhante
	    // 
	    this.lblVinculoAcompanhante = new System.Windows.Forms.Label();
	    this.lblVinculoAcompanhante.Name = "lblVinculoAcompanhante";
	    this.lblVinculoAcompanhante.Text = "Motivo de Não Agendamento";
	    this.lblVinculoAcompanhante.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.lblVinculoAcompanhante.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
	    this.lblVinculoAcompanhante.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
	    this.lblVinculoAcompanhante.Location = new System.Drawing.Point(10, 166);
	    this.lblVinculoAcompanhante.Size = new System.Drawing.Size(183, 17);
	    this.lblVinculoAcompanhante.TabIndex = 26;
	    this.lblVinculoAcompanhante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.lblVinculoAcompanhante.TabStop = false;
	    // 
	    // cpoVinculoAcompanhante: Control for the dgBrabevexObjsVinculoAcompanhante column data of the grid dgBrabevexObjs defined for the form SelFunilVendaEmpreendimento
	    // 
	    this.cpoVinculoAcompanhante = new System.Windows.Forms.ComboBox();
	    this.cpoVinculoAcompanhante.Name = "cpoVinculoAcompanhante";
	    this.cpoVinculoAcompanhante.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.cpoVinculoAcompanhante.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
	    this.cpoVinculoAcompanhante.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
	    this.cpoVinculoAcompanhante.Location = new System.Drawing.Point(200, 166);
	    this.cpoVinculoAcompanhante.Size = new System.Drawing.Size(583, 21);
	    this.cpoVinculoAcompanhante.TabIndex = 27;
	    this.cpoVinculoAcompanhante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	    this.cpoVinculoAcompanhante.DropDownWidth = 121;
	    this.cpoVinculoAcompanhante.MaxDropDownItems = 10;
	    this.cpoVinculoAcompanhante.Sorted = true;
	    this.brabevexTip.SetToolTip(this.cpoVinculoAcompanhante, "Motivo de Não Agendamento");
	    this.cpoVinculoAcompanhante.TabStop = true;
	    // 
	    // lblEstiloFiltroFase
	    // 
	    this.lblEstiloFiltroFase = new System.Windows.Forms.Label();
	    this.lblEstiloFiltroFase.Name = "lblEstiloFiltroFase";
	    this.lblEstiloFiltroFase.Text = "Fase";
	    this.lblEstiloFiltroFase.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.lblEstiloFiltroFase.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
	    this.lblEstiloFiltroFase.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
	    this.lblEstiloFiltroFase.Location = new System.Drawing.Point(10, 192);
	    this.lblEstiloFiltroFase.Size = new System.Drawing.Size(183, 17);
	    this.lblEstiloFiltroFase.TabIndex = 28;
	    this.lblEstiloFiltroFase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.lblEstiloFiltroFase.TabStop = false;
	    // 
	    // cpoEstiloFiltroFase: Control for the dgBrabevexObjsEstiloFiltroFase column data of the grid dgBrabevexObjs defined for the form SelFunilVendaEmpreendimento
	    // 
	    this.cpoEstiloFiltroFase = new System.Windows.Forms.ComboBox();
	    this.cpoEstiloFiltroFase.Name = "cpoEstiloFiltroFase";
	    this.cpoEstiloFiltroFase.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.cpoEstiloFiltroFase.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
	    this.cpoEstiloFiltroFase.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
	    this.cpoEstiloFiltroFase.Location = new System.Drawing.Point(200, 192);
	    this.cpoEstiloFiltroFase.Size = new System.Drawing.Size(83, 21);
	    this.cpoEstiloFiltroFase.TabIndex = 29;
	    this.cpoEstiloFiltroFase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	    this.cpoEstiloFiltroFase.DropDownWidth = 121;
	    this.cpoEstiloFiltroFase.MaxDropDownItems = 10;
	    this.cpoEstiloFiltroFase.Sorted = true;
	    this.brabevexTip.SetToolTip(this.cpoEstiloFiltroFase, "Fase");
	    this.cpoEstiloFiltroFase.TabStop = true;
	    // 
	    // cpoRepique: Control for the dgBrabevexObjsRepique column data of the grid dgBrabevexObjs defined for the form SelFunilVendaEmpreendimento
	    // 
	    this.cpoRepique = new System.Windows.Forms.CheckBox();
	    this.cpoRepique.Name = "cpoRepique";
	    this.cpoRepique.Text = "Repique";
	    this.cpoRepique.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.cpoRepique.Text = "Repique";
	    this.cpoRepique.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
	    this.cpoRepique.Location = new System.Drawing.Point(290, 192);
	    this.cpoRepique.Size = new System.Drawing.Size(86, 21);
	    this.cpoRepique.TabIndex = 30;
	    this.cpoRepique.Checked = false;
	    this.cpoRepique.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
	    this.cpoRepique.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.cpoRepique.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.brabevexTip.SetToolTip(this.cpoRepique, "Repique.");
	    this.cpoRepique.TabStop = true;
	    // 
	    // cpoSomenteIntegracaoPedente
	    // 
	    this.cpoSomenteIntegracaoPedente = new System.Windows.Forms.CheckBox();
	    this.cpoSomenteIntegracaoPedente.Name = "cpoSomenteIntegracaoPedente";
	    this.cpoSomenteIntegracaoPedente.Text = "Somente Integração Pendente";
	    this.cpoSomenteIntegracaoPedente.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.cpoSomenteIntegracaoPedente.Text = "Somente Integração Pendente";
	    this.cpoSomenteIntegracaoPedente.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
	    this.cpoSomenteIntegracaoPedente.Location = new System.Drawing.Point(383, 192);
	    this.cpoSomenteIntegracaoPedente.Size = new System.Drawing.Size(198, 21);
	    this.cpoSomenteIntegracaoPedente.TabIndex = 31;
	    this.cpoSomenteIntegracaoPedente.Checked = false;
	    this.cpoSomenteIntegracaoPedente.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
	    this.cpoSomenteIntegracaoPedente.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.cpoSomenteIntegracaoPedente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.brabevexTip.SetToolTip(this.cpoSomenteIntegracaoPedente, "Somente Integração Pendente");
	    this.cpoSomenteIntegracaoPedente.TabStop = true;
	    // 
	    // Controls of group cpoBrabevexRoot 
	    // 
	    this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {	this.lblTelefone, this.cpoTelefone, this.lblCNP, this.cpoCNP, this.lblNome, this.cpoNome, this.lblEmail, this.cpoEmail, this.lblAcompanhanteInteressado, this.cpoAcompanhanteInteressado, this.lblLoja, this.cpoLoja, this.lblCorretor, this.cpoCorretor, this.btnCorretor, this.lblCorretorPF, this.lblAtendente, this.cpoAtendente, this.btnAtendente, this.lblAtendentePF, this.lblDataInicialAgendamentoVisita, this.cpoDataInicialAgendamentoVisita, this.lblDataFinalAgendamentoVisita, this.cpoDataFinalAgendamentoVisita, this.lblVinculoAcompanhante, this.cpoVinculoAcompanhante, this.lblEstiloFiltroFase, this.cpoEstiloFiltroFase, this.cpoRepique, this.cpoSomenteIntegracaoPedente});
	    // 
	    // btnBrabevexClearCtrls
	    // 
	    this.btnBrabevexClearCtrls = new System.Windows.Forms.Button();
	    this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
	    this.btnBrabevexClearCtrls.Text = " &Limpar";
	    this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
	    this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
	    this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(615, 368);
	    this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(83, 30);
	    this.btnBrabevexClearCtrls.TabIndex = 32;
	    this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
	    this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
	    this.btnBrabevexClearCtrls.ImageIndex = 4;
	    this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
	    this.btnBrabevexClearCtrls.TabStop = false;
	    // 
	    // btnBrabevexRecover
	    // 
	    this.btnBrabevexRecover = new System.Windows.Forms.Button();
	    this.btnBrabevexRecover.Name = "btnBrabevexRecover";
	    this.btnBrabevexRecover.Text = "Recuperar";
	    this.btnBrabevexRecover.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.btnBrabevexRecover.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
	    this.btnBrabevexRecover.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
	    this.btnBrabevexRecover.Location = new System.Drawing.Point(712, 368);
	    this.btnBrabevexRecover.Size = new System.Drawing.Size(89, 30);
	    this.btnBrabevexRecover.TabIndex = 33;
	    this.btnBrabevexRecover.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
	    this.btnBrabevexRecover.ImageList = this.Thread.Presentation.ImageList;
	    this.btnBrabevexRecover.ImageIndex = 5;
	    this.btnBrabevexRecover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    this.btnBrabevexRecover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    this.brabevexTip.SetToolTip(this.btnBrabevexRecover, "Recupera os registros que atendem às restrições informadas");
	    this.btnBrabevexRecover.TabStop = true;
	    // 
	    // dgBrabevexObjs
	    // 
	    this.dgBrabevexObjs = new System.Windows.Forms.ListView();
	    this.dgBrabevexObjs.Name = "dgBrabevexObjs";
	    this.dgBrabevexObjs.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
	    this.dgBrabevexObjs.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
	    this.dgBrabevexObjs.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
	    this.dgBrabevexObjs.Location = new System.Drawing.Point(10, 403);
	    this.dgBrabevexObjs.Size = new System.Drawing.Size(793, 153);
	    this.dgBrabevexObjs.TabIndex = 34;
	    this.dgBrabevexObjs.TabStop = true;
	    // 
	    // form controls definitions
	    // 
	    this.Controls.AddRange(new System.Windows.Forms.Control[] {	this.cpoBrabevexRoot, this.btnBrabevexClearCtrls, this.btnBrabevexRecover, this.dgBrabevexObjs});
	    this.Name = "SelFunilVendaEmpreendimento";
	    this.Text = "Selecionar Funil de Venda";
	    this.lblBrabevexFormLabel.Text = "Selecionar Funil de Venda";
	    this.brabevexTip.SetToolTip(this, "Funil de venda é um modelo estratégico de consumo que ilustra o percurso teórico que o cliente deve seguir até efetuar a compra de um produto ou serviço.");
	    this.ShowInTaskbar = false;
	    this.AcceptButton = this.btnBrabevexRecover;
	    this.ResumeLayout(false);
    }
    
    
    /// <summary>
    /// These explicit interface members forward to the base form. The Brabevex framework reaches the
    /// form's standard parts through IFrmBrabevexSearch, IFrmBrabevex and IFrmBrabevexNet.
    /// </summary>
    System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexSearch.BrabevexSelLblCtrl {
      get {
        return base.BrabevexSelLblCtrl;
      }
    }

    System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexSearch.BrabevexConstrLblCtrl {
      get {
        return base.BrabevexConstrLblCtrl;
      }
    }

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
    /// The accept and cancel controls are the only IFrmBrabevex members here with setters. They
    /// write straight through to the base form's properties.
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
    /// The IFrmBrabevexNet members map directly onto the corresponding Form members of this instance.
    /// </summary>
    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide() {
      // Inside an explicit implementation, this.Hide() binds to the public Control.Hide and not
      // back to this member, because explicit members are reachable only through the interface.
      // Show, ShowDialog and Close below work the same way, without recursion.
      this.Hide();
    }
    
    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show() {
      this.Show();
    }

    System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog() {
      // Returns the result of the modal Form.ShowDialog, which does not return until the form is
      // closed.
      return this.ShowDialog();
    }

    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close() {
      this.Close();
    }

    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout() {
      // SuspendLayout and ResumeLayout forward to the control, so callers working through the
      // interface must pair them just as on a plain form.
      this.SuspendLayout();
    }

    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout) {
      this.ResumeLayout(performLayout);
    }

    /// <summary>
    /// StartPosition, FormBorderStyle, Location, MdiParent, DialogResult and Size pass reads and
    /// writes straight through to this Form.
    /// </summary>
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

    /// <summary>
    /// Setting DialogResult to anything other than None on a form shown with ShowDialog closes it,
    /// as on any Windows Forms dialog.
    /// </summary>
    System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult {
      get {
        return this.DialogResult;
      }
      set {
        this.DialogResult = value;
      }
    }

    /// <summary>
    /// The tool panels, the footer parts and the close, help and tip controls are read-only through
    /// the interface and come from the base form.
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

    /// <summary>
    /// This is the base form's FormControls. InitializeComponent separately adds the root panel,
    /// the two buttons and the grid to this.Controls.
    /// </summary>
    System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls {
      get {
        return base.FormControls;
      }
    }

    System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size {
      get {
        return this.Size;
      }
      set {
        this.Size = value;
      }
    }
    

    // 
    // Form Designer variables
    // 
    private BrabevexNum componNumero;
    private BrabevexNum componAutoId;
    private BrabevexText componTelefone;
    private BrabevexText componCNP;
    private BrabevexText componNome;
    private BrabevexText componEmail;
    private BrabevexText componAcompanhanteInteressado;
    private BrabevexAppObject componLoja;
    private BrabevexUserObject componCorretor;
    private BrabevexUserObject componAtendente;
    private BrabevexDate componDataInicialAgendamentoVisita;
    private BrabevexDate componDataFinalAgendamentoVisita;
    private BrabevexAppObject componVinculoAcompanhante;
    /// <summary>
    /// Passed by ref to the drop-down helper in MontarDropDownList and reset by the Validating
    /// handler after a rejected value.
    /// </summary>
    private BrabevexAppObject componEstiloFiltroFase;
    private BrabevexBoolean componRepique;
    private BrabevexBoolean componSomenteIntegracaoPedente;
    private BrabevexText componFunilSemCorretor;
    /// <summary>
    /// Validated in Prepare from the caller's "Fase" entry and read nowhere else in this form.
    /// </summary>
    private BrabevexText componFaseFormulario;
    private BrabevexUserObject componEmpresaFunil;
    private BrabevexNumColumn componDgBrabevexObjsNumero;
    private BrabevexNumColumn componDgBrabevexObjsAutoId;
    private BrabevexUserObjectColumn componDgBrabevexObjsFaseAtualFunil;
    private BrabevexTextColumn componDgBrabevexObjsTelefone;
    private BrabevexTextColumn componDgBrabevexObjsCNP;
    private BrabevexTextColumn componDgBrabevexObjsNome;
    private BrabevexTextColumn componDgBrabevexObjsEmail;
    private BrabevexTextColumn componDgBrabevexObjsAcompanhanteInteressado;
    private BrabevexAppObjectColumn componDgBrabevexObjsLoja;
    private BrabevexUserObjectColumn componDgBrabevexObjsCorretor;
    private BrabevexAppObjectColumn componDgBrabevexObjsVinculoAcompanhante;
    private BrabevexAppObjectColumn componDgBrabevexObjsEstiloFiltroFase;
    private BrabevexBooleanColumn componDgBrabevexObjsRepique;
    private BrabevexTextColumn componDgBrabevexObjsFunilSemCorretor;
    private BrabevexUserObjectColumn componDgBrabevexObjsEmpresaFunil;
    /// <summary>
    /// ConfigureComponentHandler creates this grid before any column, so each column can name it as
    /// Container.
    /// </summary>
    private BrabevexGrid componDgBrabevexObjs;
    /// <summary>
    /// Created in the constructor before InitializeComponent, then released and set to null in
    /// Dispose().
    /// </summary>
    private BrabevexSearchForm componBrabevexFrm;
    /// <summary>
    /// Designer container, disposed in Dispose(bool) only when disposing is true.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel cpoBrabevexRoot;
    private System.Windows.Forms.Label lblTelefone;
    private System.Windows.Forms.TextBox cpoTelefone;
    private System.Windows.Forms.Label lblCNP;
    private System.Windows.Forms.TextBox cpoCNP;
    private System.Windows.Forms.Label lblNome;
    private System.Windows.Forms.TextBox cpoNome;
    private System.Windows.Forms.Label lblEmail;
    private System.Windows.Forms.TextBox cpoEmail;
    private System.Windows.Forms.Label lblAcompanhanteInteressado;
    private System.Windows.Forms.TextBox cpoAcompanhanteInteressado;
    private System.Windows.Forms.Label lblLoja;
    private System.Windows.Forms.ComboBox cpoLoja;
    private System.Windows.Forms.Label lblCorretor;
    private System.Windows.Forms.TextBox cpoCorretor;
    private System.Windows.Forms.Button btnCorretor;
    private System.Windows.Forms.Label lblCorretorPF;
    private System.Windows.Forms.Label lblAtendente;
    private System.Windows.Forms.TextBox cpoAtendente;
    private System.Windows.Forms.Button btnAtendente;
    private System.Windows.Forms.Label lblAtendentePF;
    private System.Windows.Forms.Label lblDataInicialAgendamentoVisita;
    private System.Windows.Forms.TextBox cpoDataInicialAgendamentoVisita;
    private System.Windows.Forms.Label lblDataFinalAgendamentoVisita;
    private System.Windows.Forms.TextBox cpoDataFinalAgendamentoVisita;
    private System.Windows.Forms.Label lblVinculoAcompanhante;
    private System.Windows.Forms.ComboBox cpoVinculoAcompanhante;
    private System.Windows.Forms.Label lblEstiloFiltroFase;
    /// <summary>
    /// Filled by MontarDropDownList and disabled in Prepare when the caller passes
    /// ControleOportunidade.
    /// </summary>
    private System.Windows.Forms.ComboBox cpoEstiloFiltroFase;
    /// <summary>
    /// Validated from its Checked state rather than its text.
    /// </summary>
    private System.Windows.Forms.CheckBox cpoRepique;
    private System.Windows.Forms.CheckBox cpoSomenteIntegracaoPedente;
    private System.Windows.Forms.Button btnBrabevexClearCtrls;
    private System.Windows.Forms.Button btnBrabevexRecover;
    /// <summary>
    /// ListView shown through componDgBrabevexObjs.GridControl, with GRID_TYPE set to
    /// BRABEVEX_LISTVIEW to match.
    /// </summary>
    private System.Windows.Forms.ListView dgBrabevexObjs;
    /// <summary>
    /// Passed to SetComplInfo together with the form number.
    /// </summary>
    private string FORM_VERSION = "872cc9f0-1c50-4258-8a91-a48be9e23095";
    /// <summary>
    /// Served by the Resources property. InitializeComponent builds its own local ResourceManager
    /// instead.
    /// </summary>
    private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelFunilVendaEmpreendimento));
}
}
