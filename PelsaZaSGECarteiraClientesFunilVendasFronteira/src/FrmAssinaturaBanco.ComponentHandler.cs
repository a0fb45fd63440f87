/*
 * Creates and configures the Brabevex components that bind every editor, label and grid of this
 * data-entry form to its source fields, lookup providers and event handlers. One method does all
 * of it. It first constructs a component per form field, per grid column and per grid. It then
 * sets each component's name, owner container, screen controls, handlers, Required and Enabled
 * flags and client or server providers. Form fields belong to componBrabevexFrm. Each column
 * belongs to one of two detail grids that read the same AgendamentosFunil source and differ in one
 * TipoAgendamento filter literal. Last, the form container gets its back-reference,
 * description-line and key components, search and entity information and the handlers for its
 * toolbar actions.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira {
  public partial class FrmAssinaturaBanco : FrmBrabevexDataEntry {

    /// <summary>
    /// Builds every Brabevex component of the form and binds it to its label, editor, lookup providers
    /// and handlers. All components are created first, including both grids, and only then
    /// configured. This way every Container, SearchControl and Hashtable assignment below refers to
    /// a live object. Configuring a column before its grid had been created would give it a null
    /// Container.
    /// </summary>
    private void ConfigureComponentHandler() {
      // Seventy-two objects are built here: 54 form fields, 16 grid columns and 2 grids. The
      // component type fixes what a field carries: AutoNum for the hidden key, Date, Num and Text
      // for plain values, Boolean for check fields, UserObject for references whose ServerProvider
      // names an entity type, and AppObject for references whose ServerProvider names an
      // enumeration under e-Enumeracoes.
      componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
      componDataRegistro = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componHoraRegistro = new Brabevex.Client.Component.Atomics.BrabevexNum();
      componNome = new Brabevex.Client.Component.Atomics.BrabevexText();
      componNumeroAPF = new Brabevex.Client.Component.Atomics.BrabevexText();
      componDataAssinatura = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componRepresentanteAssinatura = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componDemandaMinima = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
      componNumeroContratoBanco = new Brabevex.Client.Component.Atomics.BrabevexText();
      componDataEmissaoContratoBanco = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componSumarioRelato = new Brabevex.Client.Component.Atomics.BrabevexText();
      componInsercaoRelato = new Brabevex.Client.Component.Atomics.BrabevexText();
      // Grid columns use the Column variants of the same atomic types. The first grid gets eight
      // of them in a fixed mix: one AutoNum, one Date, one Num, two Boolean, two UserObject and
      // one AppObject column. The second grid, built right after, repeats that exact mix, so the
      // two grids are alike column for column.
      componDgAgendamentoMinutaAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
      componDgAgendamentoMinutaDataAgendamento = new Brabevex.Client.Component.Atomics.BrabevexDateColumn();
      componDgAgendamentoMinutaHoraAgendamento = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
      componDgAgendamentoMinutaAgendamentoConfirmado = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();
      componDgAgendamentoMinutaVisitaConfirmada = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();
      componDgAgendamentoMinutaCorretor = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
      componDgAgendamentoMinutaFunilVenda = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
      componDgAgendamentoMinutaTipoAgendamento = new Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn();
      // The grid is created after its eight columns, but nothing ties them together yet. Each
      // column's Container is set to this grid only in the configuration section. The creation
      // order between a grid and its columns therefore does not matter; only that both exist
      // before those Container assignments run.
      componDgAgendamentoMinuta = new Brabevex.Client.Component.Compounds.BrabevexGrid();
      componDgAssinaturaFormularioAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
      componDgAssinaturaFormularioDataAgendamento = new Brabevex.Client.Component.Atomics.BrabevexDateColumn();
      componDgAssinaturaFormularioHoraAgendamento = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
      componDgAssinaturaFormularioAgendamentoConfirmado = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();
      componDgAssinaturaFormularioVisitaConfirmada = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();
      componDgAssinaturaFormularioCorretor = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
      componDgAssinaturaFormularioFunilVenda = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
      componDgAssinaturaFormularioTipoAgendamento = new Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn();
      componDgAssinaturaFormulario = new Brabevex.Client.Component.Compounds.BrabevexGrid();
      // From here the list returns to form fields and runs through DataCertidaoMatricula. Each
      // field below must be assigned before the configuration block that refers to it. The order
      // within this list has no other effect.
      componProposta = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componSituacao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componContratoNumero = new Brabevex.Client.Component.Atomics.BrabevexNum();
      componContratoData = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componDataConsultaFinanceira = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componResponsavelConsultaFinanceira = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componResultadoConsultaFinanceira = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
      componResponsavelLiberacaoAlcada = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componPassivelRenegociacao = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
      componDataRenegociacao = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componResponsavelRenegociacao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componContratoAditivado = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
      componDistratar = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
      componEncaminharNovaAnalise = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
      componDataEnvioCEHOP = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componDataLiberacaoCEHOP = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componDataRegistroPortalCEF = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componDataAnaliseDefinitiva = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componResultadoAnaliseDefinitiva = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
      componResponsavelAnaliseDefinitiva = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componDataAnalise = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componResponsavelAnalise = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componValorAvaliacao = new Brabevex.Client.Component.Atomics.BrabevexNum();
      componRendaComprovadaCEFCliente = new Brabevex.Client.Component.Atomics.BrabevexNum();
      componRendaClienteApurada = new Brabevex.Client.Component.Atomics.BrabevexNum();
      componSaldoFGTS = new Brabevex.Client.Component.Atomics.BrabevexNum();
      componValorSubsidio = new Brabevex.Client.Component.Atomics.BrabevexNum();
      componValorFinanciamento = new Brabevex.Client.Component.Atomics.BrabevexNum();
      componValorParcela = new Brabevex.Client.Component.Atomics.BrabevexNum();
      componResultadoAnalise = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
      componProcessoDiferenciado = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
      componDataAssinaturaFormulario = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componHoraAssinaturaFormulario = new Brabevex.Client.Component.Atomics.BrabevexNum();
      componUtilizaFGTS = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
      componDocumentacaoDisponivelFGTS = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
      componDataDebitoFGTS = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componDataRessarcimentosFGTS = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componResponsavelConferencia = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componDataConferencia = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componDocumentacaoConferida = new Brabevex.Client.Component.Atomics.BrabevexText();
      componProspeccaoFunil = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componDataCertidaoMatricula = new Brabevex.Client.Component.Atomics.BrabevexDate();

      // The key component has no label, editor or handlers and is hidden, so the user never edits
      // it directly. It is still Required. Near the end of this method it is registered as
      // PKCompons[0], so its Name and SourceName decide which field the form treats as its key.
      componAutoId.Name = "AutoId";
      // Name and SourceName carry the same string for every form field and every grid column in
      // this method. Only the two grids differ. Each has its own Name, while both use SourceName
      // AgendamentosFunil.
      componAutoId.SourceName = "AutoId";
      // Every form field has componBrabevexFrm as Container; grid columns point to their grid
      // instead. A component given another Container would be attached to that object rather than
      // to the form whose controls it is bound to.
      componAutoId.Container = componBrabevexFrm;
      componAutoId.Required = true;
      componAutoId.Visible = false;

      // DataRegistro shows the full pattern for a plain field: name and source, container,
      // designer label and editor controls, validating and focus handlers, Required and Enabled
      // flags, then one client provider. Most fields below repeat these steps and differ mainly in
      // flags and providers.
      componDataRegistro.Name = "DataRegistro";
      componDataRegistro.SourceName = "DataRegistro";
      componDataRegistro.Container = componBrabevexFrm;
      // LabelControl and EKControl bind the component to the lbl and cpo controls of the same
      // field name. These are referenced as members of the form, so adding a field here without
      // its designer controls fails to compile.
      componDataRegistro.LabelControl = lblDataRegistro;
      componDataRegistro.EKControl = cpoDataRegistro;
      // Each field gets its own pair of methods, cpoX_Validating and cpoX_GotFocus. The validating
      // delegate is a CancelEventHandler, whose CancelEventArgs lets the method set Cancel to
      // reject validation. The focus delegate is a plain EventHandler. A method with a mismatched
      // signature fails to compile at the delegate creation.
      componDataRegistro.ValidatingHandler = new CancelEventHandler(cpoDataRegistro_Validating);
      componDataRegistro.GotFocusHandler = new EventHandler(cpoDataRegistro_GotFocus);
      // Optional and disabled. DataRegistro is one of 45 form fields given Enabled = false in this
      // method. Eight editor fields get no Enabled assignment and keep the state the component
      // starts with. The hidden AutoId is the remaining one of the 54 fields.
      componDataRegistro.Required = false;
      componDataRegistro.Enabled = false;
      // ClientProviders is indexed from 0. Every BrabevexDate field in this method takes a single
      // BrabevexDate provider at index 0 with no parameter pair. The date column of each grid
      // takes the same provider.
      componDataRegistro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

      // HoraRegistro mirrors DataRegistro: optional and disabled, with the same control and
      // handler wiring. DataAssinaturaFormulario and HoraAssinaturaFormulario later form a second
      // date and hour pair of the same shape.
      componHoraRegistro.Name = "HoraRegistro";
      componHoraRegistro.SourceName = "HoraRegistro";
      componHoraRegistro.Container = componBrabevexFrm;
      componHoraRegistro.LabelControl = lblHoraRegistro;
      componHoraRegistro.EKControl = cpoHoraRegistro;
      componHoraRegistro.ValidatingHandler = new CancelEventHandler(cpoHoraRegistro_Validating);
      componHoraRegistro.GotFocusHandler = new EventHandler(cpoHoraRegistro_GotFocus);
      componHoraRegistro.Required = false;
      componHoraRegistro.Enabled = false;
      // The component is a BrabevexNum but its client provider is BrabevexTime, so the hour is held as a
      // number and handled as a time. HoraAssinaturaFormulario and both HoraAgendamento columns
      // use the same pairing. Changing the component type or the provider alone breaks that
      // pairing.
      componHoraRegistro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

      // Nome is a BrabevexText component read through a BrabevexString provider. SumarioRelato,
      // InsercaoRelato and DocumentacaoConferida pair the same component type with a BrabevexText
      // provider. The component class alone therefore does not tell which provider a text field
      // uses.
      componNome.Name = "Nome";
      componNome.SourceName = "Nome";
      componNome.Container = componBrabevexFrm;
      componNome.LabelControl = lblNome;
      componNome.EKControl = cpoNome;
      componNome.ValidatingHandler = new CancelEventHandler(cpoNome_Validating);
      componNome.GotFocusHandler = new EventHandler(cpoNome_GotFocus);
      componNome.Required = false;
      componNome.Enabled = false;
      // Its parameter string is "V,100", with a capital letter. Every other parameter string in
      // this method starts with a lowercase letter. The string is passed to the provider info
      // exactly as written.
      componNome.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,100", "");

      componNumeroAPF.Name = "NumeroAPF";
      componNumeroAPF.SourceName = "NumeroAPF";
      componNumeroAPF.Container = componBrabevexFrm;
      componNumeroAPF.LabelControl = lblNumeroAPF;
      componNumeroAPF.EKControl = cpoNumeroAPF;
      componNumeroAPF.ValidatingHandler = new CancelEventHandler(cpoNumeroAPF_Validating);
      componNumeroAPF.GotFocusHandler = new EventHandler(cpoNumeroAPF_GotFocus);
      componNumeroAPF.Required = false;
      componNumeroAPF.Enabled = false;
      // NumeroAPF uses BrabevexString with "v,15". The key editor of each of the seven Responsavel
      // lookups gets the same provider and parameter. NumeroAPF has no ServerProvider, so it stays
      // a plain text value rather than a reference.
      componNumeroAPF.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");

      // DataAssinatura is required and, unlike the disabled fields before it, has no Enabled
      // assignment. It opens a run of five consecutive fields, through DataEmissaoContratoBanco,
      // that are all Required = true and all keep their starting Enabled state.
      componDataAssinatura.Name = "DataAssinatura";
      componDataAssinatura.SourceName = "DataAssinatura";
      componDataAssinatura.Container = componBrabevexFrm;
      componDataAssinatura.LabelControl = lblDataAssinatura;
      componDataAssinatura.EKControl = cpoDataAssinatura;
      componDataAssinatura.ValidatingHandler = new CancelEventHandler(cpoDataAssinatura_Validating);
      componDataAssinatura.GotFocusHandler = new EventHandler(cpoDataAssinatura_GotFocus);
      componDataAssinatura.Required = true;
      componDataAssinatura.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

      // A lookup component. Besides the editor it gets a search button, a PF label, a client
      // provider for the typed key, a ServerProvider naming Responsavel, and search and expand
      // providers naming forms. Seven components in this method use this same provider set against
      // Responsavel.
      componRepresentanteAssinatura.Name = "RepresentanteAssinatura";
      componRepresentanteAssinatura.SourceName = "RepresentanteAssinatura";
      componRepresentanteAssinatura.Container = componBrabevexFrm;
      componRepresentanteAssinatura.LabelControl = lblRepresentanteAssinatura;
      componRepresentanteAssinatura.EKControl = cpoRepresentanteAssinatura;
      componRepresentanteAssinatura.ValidatingHandler = new CancelEventHandler(cpoRepresentanteAssinatura_Validating);
      componRepresentanteAssinatura.GotFocusHandler = new EventHandler(cpoRepresentanteAssinatura_GotFocus);
      // SearchControl and PFControl are set on every UserObject field and on nothing else. The
      // AppObject fields further down reference enumerations through a ServerProvider only. They
      // get no search button, PF label, search provider or expand provider.
      componRepresentanteAssinatura.SearchControl = btnRepresentanteAssinatura;
      componRepresentanteAssinatura.PFControl = lblRepresentanteAssinaturaPF;
      componRepresentanteAssinatura.Required = true;
      componRepresentanteAssinatura.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
      // This ServerProvider names e-SGE, PelsaZa.SGE.Entidade and Responsavel. Proposta, Situacao
      // and ProspeccaoFunil use the same first two values with their own type names. The AppObject
      // fields name e-Enumeracoes and PelsaZa.SGE.Enumeracoes instead.
      componRepresentanteAssinatura.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
      // The search and expand providers differ only in the class they name, SelResponsavel against
      // FrmResponsavel. FrmResponsavel, PelsaZa.SGE.Fronteira and the "frm:1582" tag appear in
      // both. Across the seven Responsavel lookups, only the last argument changes, and it carries
      // a text naming each field.
      componRepresentanteAssinatura.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Representante da Assinatura");
      componRepresentanteAssinatura.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Representante da Assinatura");

      // DemandaMinima is the first of seven Boolean fields. All seven are Required = true, and
      // DemandaMinima is the only one without Enabled = false.
      componDemandaMinima.Name = "DemandaMinima";
      componDemandaMinima.SourceName = "DemandaMinima";
      componDemandaMinima.Container = componBrabevexFrm;
      componDemandaMinima.EKControl = cpoDemandaMinima;
      componDemandaMinima.ValidatingHandler = new CancelEventHandler(cpoDemandaMinima_Validating);
      componDemandaMinima.GotFocusHandler = new EventHandler(cpoDemandaMinima_GotFocus);
      // Boolean components get no LabelControl and no client provider; the EK control alone
      // represents them. This holds for every BrabevexBoolean on the form.
      componDemandaMinima.Required = true;

      // NumeroContratoBanco belongs to the run of required fields with no Enabled assignment. It
      // has no ServerProvider, so it is a plain value.
      componNumeroContratoBanco.Name = "NumeroContratoBanco";
      componNumeroContratoBanco.SourceName = "NumeroContratoBanco";
      componNumeroContratoBanco.Container = componBrabevexFrm;
      componNumeroContratoBanco.LabelControl = lblNumeroContratoBanco;
      componNumeroContratoBanco.EKControl = cpoNumeroContratoBanco;
      componNumeroContratoBanco.ValidatingHandler = new CancelEventHandler(cpoNumeroContratoBanco_Validating);
      componNumeroContratoBanco.GotFocusHandler = new EventHandler(cpoNumeroContratoBanco_GotFocus);
      componNumeroContratoBanco.Required = true;
      // The only BrabevexWord provider with "v,20". The other Word providers use "v,10" or "v,15"
      // and sit on reference components: Proposta, ProspeccaoFunil and the two Corretor columns.
      componNumeroContratoBanco.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,20", "");

      // DataEmissaoContratoBanco closes the run of five required fields that keep their starting
      // Enabled state. The two text fields that follow are optional.
      componDataEmissaoContratoBanco.Name = "DataEmissaoContratoBanco";
      componDataEmissaoContratoBanco.SourceName = "DataEmissaoContratoBanco";
      componDataEmissaoContratoBanco.Container = componBrabevexFrm;
      componDataEmissaoContratoBanco.LabelControl = lblDataEmissaoContratoBanco;
      componDataEmissaoContratoBanco.EKControl = cpoDataEmissaoContratoBanco;
      componDataEmissaoContratoBanco.ValidatingHandler = new CancelEventHandler(cpoDataEmissaoContratoBanco_Validating);
      componDataEmissaoContratoBanco.GotFocusHandler = new EventHandler(cpoDataEmissaoContratoBanco_GotFocus);
      componDataEmissaoContratoBanco.Required = true;
      componDataEmissaoContratoBanco.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

      // SumarioRelato and InsercaoRelato are configured identically except for Enabled. Their
      // BrabevexText provider carries no letter-and-number parameter pair, unlike the
      // BrabevexString and BrabevexWord providers in this method.
      componSumarioRelato.Name = "SumarioRelato";
      componSumarioRelato.SourceName = "SumarioRelato";
      componSumarioRelato.Container = componBrabevexFrm;
      componSumarioRelato.LabelControl = lblSumarioRelato;
      componSumarioRelato.EKControl = cpoSumarioRelato;
      componSumarioRelato.ValidatingHandler = new CancelEventHandler(cpoSumarioRelato_Validating);
      componSumarioRelato.GotFocusHandler = new EventHandler(cpoSumarioRelato_GotFocus);
      componSumarioRelato.Required = false;
      componSumarioRelato.Enabled = false;
      componSumarioRelato.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");

      // InsercaoRelato gets the same label, editor and handler wiring as SumarioRelato, under its
      // own lbl and cpo controls and cpoInsercaoRelato_ methods.
      componInsercaoRelato.Name = "InsercaoRelato";
      componInsercaoRelato.SourceName = "InsercaoRelato";
      componInsercaoRelato.Container = componBrabevexFrm;
      componInsercaoRelato.LabelControl = lblInsercaoRelato;
      componInsercaoRelato.EKControl = cpoInsercaoRelato;
      componInsercaoRelato.ValidatingHandler = new CancelEventHandler(cpoInsercaoRelato_Validating);
      componInsercaoRelato.GotFocusHandler = new EventHandler(cpoInsercaoRelato_GotFocus);
      // Uses the same BrabevexText provider as SumarioRelato, but this field is left enabled while
      // SumarioRelato is disabled. This is the one of the two that accepts input on this screen.
      componInsercaoRelato.Required = false;
      componInsercaoRelato.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");

      // Grid columns are configured differently from form fields. Container is the grid, the
      // header is a literal Label rather than a label control, and no editor, handler or Enabled
      // flag is set. DataAlign, DataLength, PfLength and PfType shape the cell instead. This
      // AutoId column is hidden and has PfLength 0, the only zero PfLength in either grid.
      componDgAgendamentoMinutaAutoId.Name = "AutoId";
      componDgAgendamentoMinutaAutoId.SourceName = "AutoId";
      componDgAgendamentoMinutaAutoId.Container = componDgAgendamentoMinuta;
      componDgAgendamentoMinutaAutoId.Label = "AutoId";
      // Alignment follows the column kind in both grids: CENTER only for AutoId, RIGHT for the two
      // Boolean columns, and LEFT for the date, hour and reference columns.
      componDgAgendamentoMinutaAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.CENTER;
      // DataLength per column, identical in both grids: 9 for AutoId and the two UserObject
      // columns, 10 for the date, 8 for the hour, 1 for each Boolean and 2 for TipoAgendamento.
      // The 2 matches the two-character literals "MT" and "SF" in the grids' TipoAgendamento
      // expand filters.
      componDgAgendamentoMinutaAutoId.DataLength = 9;
      componDgAgendamentoMinutaAutoId.PfLength = 0;
      componDgAgendamentoMinutaAutoId.PfType = 0;
      componDgAgendamentoMinutaAutoId.Required = true;
      componDgAgendamentoMinutaAutoId.Visible = false;

      // The date column takes the same BrabevexDate provider as the form's date fields. Its
      // PfLength of 19 is shared with the hour and FunilVenda columns.
      componDgAgendamentoMinutaDataAgendamento.Name = "DataAgendamento";
      componDgAgendamentoMinutaDataAgendamento.SourceName = "DataAgendamento";
      componDgAgendamentoMinutaDataAgendamento.Container = componDgAgendamentoMinuta;
      componDgAgendamentoMinutaDataAgendamento.Label = "Data do Agendamento";
      componDgAgendamentoMinutaDataAgendamento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
      componDgAgendamentoMinutaDataAgendamento.DataLength = 10;
      componDgAgendamentoMinutaDataAgendamento.PfLength = 19;
      componDgAgendamentoMinutaDataAgendamento.PfType = 0;
      componDgAgendamentoMinutaDataAgendamento.Required = true;
      componDgAgendamentoMinutaDataAgendamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

      // The hour column differs from the date column only in name, header, DataLength (8 against
      // 10) and its BrabevexTime provider.
      componDgAgendamentoMinutaHoraAgendamento.Name = "HoraAgendamento";
      componDgAgendamentoMinutaHoraAgendamento.SourceName = "HoraAgendamento";
      componDgAgendamentoMinutaHoraAgendamento.Container = componDgAgendamentoMinuta;
      componDgAgendamentoMinutaHoraAgendamento.Label = "Hora de Agendamento";
      componDgAgendamentoMinutaHoraAgendamento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
      componDgAgendamentoMinutaHoraAgendamento.DataLength = 8;
      componDgAgendamentoMinutaHoraAgendamento.PfLength = 19;
      componDgAgendamentoMinutaHoraAgendamento.PfType = 0;
      componDgAgendamentoMinutaHoraAgendamento.Required = true;
      componDgAgendamentoMinutaHoraAgendamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

      // Boolean columns, like Boolean form fields, get no client provider. Both Boolean columns
      // are required, RIGHT-aligned and one character long. They differ only in name, header and
      // PfLength, 22 against 17.
      componDgAgendamentoMinutaAgendamentoConfirmado.Name = "AgendamentoConfirmado";
      componDgAgendamentoMinutaAgendamentoConfirmado.SourceName = "AgendamentoConfirmado";
      componDgAgendamentoMinutaAgendamentoConfirmado.Container = componDgAgendamentoMinuta;
      componDgAgendamentoMinutaAgendamentoConfirmado.Label = "Agendamento Confirmado";
      componDgAgendamentoMinutaAgendamentoConfirmado.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
      componDgAgendamentoMinutaAgendamentoConfirmado.DataLength = 1;
      componDgAgendamentoMinutaAgendamentoConfirmado.PfLength = 22;
      componDgAgendamentoMinutaAgendamentoConfirmado.PfType = 0;
      componDgAgendamentoMinutaAgendamentoConfirmado.Required = true;

      componDgAgendamentoMinutaVisitaConfirmada.Name = "VisitaConfirmada";
      componDgAgendamentoMinutaVisitaConfirmada.SourceName = "VisitaConfirmada";
      componDgAgendamentoMinutaVisitaConfirmada.Container = componDgAgendamentoMinuta;
      componDgAgendamentoMinutaVisitaConfirmada.Label = "Visita Confirmada";
      componDgAgendamentoMinutaVisitaConfirmada.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
      componDgAgendamentoMinutaVisitaConfirmada.DataLength = 1;
      componDgAgendamentoMinutaVisitaConfirmada.PfLength = 17;
      componDgAgendamentoMinutaVisitaConfirmada.PfType = 0;
      componDgAgendamentoMinutaVisitaConfirmada.Required = true;

      // Corretor is the one visible reference column. Its PfLength of 50 is the largest in either
      // grid.
      componDgAgendamentoMinutaCorretor.Name = "Corretor";
      componDgAgendamentoMinutaCorretor.SourceName = "Corretor";
      componDgAgendamentoMinutaCorretor.Container = componDgAgendamentoMinuta;
      componDgAgendamentoMinutaCorretor.Label = "Corretor";
      componDgAgendamentoMinutaCorretor.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
      componDgAgendamentoMinutaCorretor.DataLength = 9;
      componDgAgendamentoMinutaCorretor.PfLength = 50;
      // The only visible reference column that is optional, and the only column with PfType 1. Its
      // key is entered through two BrabevexWord client providers with different parameters, at
      // indexes 0 and 1.
      componDgAgendamentoMinutaCorretor.PfType = 1;
      componDgAgendamentoMinutaCorretor.Required = false;
      componDgAgendamentoMinutaCorretor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      componDgAgendamentoMinutaCorretor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
      // A column gets only a ServerProvider for its reference, here AgenteComercial under e-SGE.
      // No column in either grid has a search provider, expand provider, search button or PF
      // label.
      componDgAgendamentoMinutaCorretor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");

      // FunilVenda is hidden and required. Its ServerProvider names FunilVendaEmpreendimento, the
      // same type that SetComplInfo gives for this form at the end of the method. Each row
      // therefore carries a reference of the type this form edits. FunilVenda and TipoAgendamento,
      // the two hidden reference columns, are the fields the grid's expand filters name.
      componDgAgendamentoMinutaFunilVenda.Name = "FunilVenda";
      componDgAgendamentoMinutaFunilVenda.SourceName = "FunilVenda";
      componDgAgendamentoMinutaFunilVenda.Container = componDgAgendamentoMinuta;
      componDgAgendamentoMinutaFunilVenda.Label = "Funil Venda";
      componDgAgendamentoMinutaFunilVenda.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
      componDgAgendamentoMinutaFunilVenda.DataLength = 9;
      componDgAgendamentoMinutaFunilVenda.PfLength = 19;
      componDgAgendamentoMinutaFunilVenda.PfType = 0;
      componDgAgendamentoMinutaFunilVenda.Required = true;
      componDgAgendamentoMinutaFunilVenda.Visible = false;
      componDgAgendamentoMinutaFunilVenda.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "FunilVendaEmpreendimento", "", "");

      // TipoAgendamento is a hidden, required AppObject column over the
      // TipoAgendamentoVendaAtendimento enumeration. Its value is what the index 2 expand filter
      // compares, and that literal is the only filter value that differs between the two grids.
      componDgAgendamentoMinutaTipoAgendamento.Name = "TipoAgendamento";
      componDgAgendamentoMinutaTipoAgendamento.SourceName = "TipoAgendamento";
      componDgAgendamentoMinutaTipoAgendamento.Container = componDgAgendamentoMinuta;
      componDgAgendamentoMinutaTipoAgendamento.Label = "Tipo Agendamento";
      componDgAgendamentoMinutaTipoAgendamento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
      componDgAgendamentoMinutaTipoAgendamento.DataLength = 2;
      componDgAgendamentoMinutaTipoAgendamento.PfLength = 23;
      componDgAgendamentoMinutaTipoAgendamento.PfType = 0;
      componDgAgendamentoMinutaTipoAgendamento.Required = true;
      componDgAgendamentoMinutaTipoAgendamento.Visible = false;
      componDgAgendamentoMinutaTipoAgendamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoAgendamentoVendaAtendimento", "", "");

      // Name and ObjectName are both AgendamentoMinuta, but SourceName AgendamentosFunil is shared
      // with the second grid. Both grids read one source, and their columns name the same source
      // fields.
      componDgAgendamentoMinuta.Name = "AgendamentoMinuta";
      componDgAgendamentoMinuta.ObjectName = "AgendamentoMinuta";
      componDgAgendamentoMinuta.SourceName = "AgendamentosFunil";
      componDgAgendamentoMinuta.Container = componBrabevexFrm;
      componDgAgendamentoMinuta.LabelControl = lblAgendamentoMinuta;
      // GridControl binds the component to the designer grid dgAgendamentoMinuta, and LabelControl
      // binds its label. The columns configured above have no controls of their own and appear
      // only through this grid.
      componDgAgendamentoMinuta.GridControl = dgAgendamentoMinuta;
      // Both grids use GRID_TYPE.DETAIL and have componBrabevexFrm as Container.
      componDgAgendamentoMinuta.GridType = BrabevexGrid.GRID_TYPE.DETAIL;
      // Expansion names FrmAgendamentoVendaAtendimento with tag "frm:5147". The second grid names
      // the same form and tag. Only the last text differs: "Minuta" here against "Assinaturas
      // Formulários" there.
      componDgAgendamentoMinuta.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgendamentoVendaAtendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAgendamentoVendaAtendimento", "", "frm:5147", "Minuta");
      // Three filter definitions are given for expansion. Indexes 0 and 1 hold the same FunilVenda
      // equality on a REFERENCE value, with null passed as the value argument. Index 2 joins with
      // AND a TipoAgendamento equality on the CHAR literal "MT". The second grid repeats indexes 0
      // and 1 and differs only in using "SF" at index 2.
      componDgAgendamentoMinuta.ExpandFiltersDef[0] = new BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.REFERENCE, null);
      componDgAgendamentoMinuta.ExpandFiltersDef[1] = new BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.REFERENCE, null);
      componDgAgendamentoMinuta.ExpandFiltersDef[2] = new BrabevexFilterDef("TipoAgendamento", "AND", "=", BrabevexFilterDef.VALUE_TYPE.CHAR, "MT");
      // This grid binds New, Edit, Delete, Expand and Undo to its own dgAgendamentoMinuta methods.
      // The second grid binds only Expand and Undo and disables the rest, so a change to one
      // grid's actions does not carry over to the other.
      componDgAgendamentoMinuta.NewHandler = new EventHandler(dgAgendamentoMinuta_New_Click);
      componDgAgendamentoMinuta.EditHandler = new EventHandler(dgAgendamentoMinuta_Edit_Click);
      componDgAgendamentoMinuta.DeleteHandler = new EventHandler(dgAgendamentoMinuta_Delete_Click);
      componDgAgendamentoMinuta.ExpandHandler = new EventHandler(dgAgendamentoMinuta_Expand_Click);
      componDgAgendamentoMinuta.UndoHandler = new EventHandler(dgAgendamentoMinuta_Undo_Click);
      // MountColumns, Fill and MountRow use Brabevex delegate types rather than EventHandler. The
      // three methods must match those delegates' signatures, or these lines fail to compile. The
      // second grid binds its own three methods of the same kinds.
      componDgAgendamentoMinuta.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgAgendamentoMinuta_MountColumns);
      componDgAgendamentoMinuta.FillHandler = new BrabevexGridFillHandler(dgAgendamentoMinuta_Fill);
      componDgAgendamentoMinuta.MountRowHandler = new BrabevexGridMountRowHandler(dgAgendamentoMinuta_MountRow);

      // The second grid's eight columns repeat the first grid's settings value for value: Name,
      // SourceName, Label, alignment, lengths, PfType, Required, Visible and providers. Container
      // is the only property that differs, and it points each set at its own grid.
      componDgAssinaturaFormularioAutoId.Name = "AutoId";
      componDgAssinaturaFormularioAutoId.SourceName = "AutoId";
      componDgAssinaturaFormularioAutoId.Container = componDgAssinaturaFormulario;
      componDgAssinaturaFormularioAutoId.Label = "AutoId";
      componDgAssinaturaFormularioAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.CENTER;
      componDgAssinaturaFormularioAutoId.DataLength = 9;
      componDgAssinaturaFormularioAutoId.PfLength = 0;
      componDgAssinaturaFormularioAutoId.PfType = 0;
      componDgAssinaturaFormularioAutoId.Required = true;
      componDgAssinaturaFormularioAutoId.Visible = false;

      // Same date column as in the first grid: BrabevexDate provider, DataLength 10, PfLength 19,
      // required.
      componDgAssinaturaFormularioDataAgendamento.Name = "DataAgendamento";
      componDgAssinaturaFormularioDataAgendamento.SourceName = "DataAgendamento";
      componDgAssinaturaFormularioDataAgendamento.Container = componDgAssinaturaFormulario;
      componDgAssinaturaFormularioDataAgendamento.Label = "Data do Agendamento";
      componDgAssinaturaFormularioDataAgendamento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
      componDgAssinaturaFormularioDataAgendamento.DataLength = 10;
      componDgAssinaturaFormularioDataAgendamento.PfLength = 19;
      componDgAssinaturaFormularioDataAgendamento.PfType = 0;
      componDgAssinaturaFormularioDataAgendamento.Required = true;
      componDgAssinaturaFormularioDataAgendamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

      // Same hour column as in the first grid: a Num column read through BrabevexTime with
      // DataLength 8.
      componDgAssinaturaFormularioHoraAgendamento.Name = "HoraAgendamento";
      componDgAssinaturaFormularioHoraAgendamento.SourceName = "HoraAgendamento";
      componDgAssinaturaFormularioHoraAgendamento.Container = componDgAssinaturaFormulario;
      componDgAssinaturaFormularioHoraAgendamento.Label = "Hora de Agendamento";
      componDgAssinaturaFormularioHoraAgendamento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
      componDgAssinaturaFormularioHoraAgendamento.DataLength = 8;
      componDgAssinaturaFormularioHoraAgendamento.PfLength = 19;
      componDgAssinaturaFormularioHoraAgendamento.PfType = 0;
      componDgAssinaturaFormularioHoraAgendamento.Required = true;
      componDgAssinaturaFormularioHoraAgendamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

      // The two Boolean columns repeat the first grid's PfLength values, 22 and 17, and carry no
      // client provider.
      componDgAssinaturaFormularioAgendamentoConfirmado.Name = "AgendamentoConfirmado";
      componDgAssinaturaFormularioAgendamentoConfirmado.SourceName = "AgendamentoConfirmado";
      componDgAssinaturaFormularioAgendamentoConfirmado.Container = componDgAssinaturaFormulario;
      componDgAssinaturaFormularioAgendamentoConfirmado.Label = "Agendamento Confirmado";
      componDgAssinaturaFormularioAgendamentoConfirmado.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
      componDgAssinaturaFormularioAgendamentoConfirmado.DataLength = 1;
      componDgAssinaturaFormularioAgendamentoConfirmado.PfLength = 22;
      componDgAssinaturaFormularioAgendamentoConfirmado.PfType = 0;
      componDgAssinaturaFormularioAgendamentoConfirmado.Required = true;

      componDgAssinaturaFormularioVisitaConfirmada.Name = "VisitaConfirmada";
      componDgAssinaturaFormularioVisitaConfirmada.SourceName = "VisitaConfirmada";
      componDgAssinaturaFormularioVisitaConfirmada.Container = componDgAssinaturaFormulario;
      componDgAssinaturaFormularioVisitaConfirmada.Label = "Visita Confirmada";
      componDgAssinaturaFormularioVisitaConfirmada.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
      componDgAssinaturaFormularioVisitaConfirmada.DataLength = 1;
      componDgAssinaturaFormularioVisitaConfirmada.PfLength = 17;
      componDgAssinaturaFormularioVisitaConfirmada.PfType = 0;
      componDgAssinaturaFormularioVisitaConfirmada.Required = true;

      // As in the first grid, Corretor is optional with PfType 1 and uses two BrabevexWord
      // providers, "v,10" at index 0 and "v,15" at index 1, over AgenteComercial.
      componDgAssinaturaFormularioCorretor.Name = "Corretor";
      componDgAssinaturaFormularioCorretor.SourceName = "Corretor";
      componDgAssinaturaFormularioCorretor.Container = componDgAssinaturaFormulario;
      componDgAssinaturaFormularioCorretor.Label = "Corretor";
      componDgAssinaturaFormularioCorretor.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
      componDgAssinaturaFormularioCorretor.DataLength = 9;
      componDgAssinaturaFormularioCorretor.PfLength = 50;
      componDgAssinaturaFormularioCorretor.PfType = 1;
      componDgAssinaturaFormularioCorretor.Required = false;
      componDgAssinaturaFormularioCorretor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      componDgAssinaturaFormularioCorretor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
      componDgAssinaturaFormularioCorretor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");

      // A hidden reference to FunilVendaEmpreendimento, as in the first grid. This grid's expand
      // filters at indexes 0 and 1 also name FunilVenda.
      componDgAssinaturaFormularioFunilVenda.Name = "FunilVenda";
      componDgAssinaturaFormularioFunilVenda.SourceName = "FunilVenda";
      componDgAssinaturaFormularioFunilVenda.Container = componDgAssinaturaFormulario;
      componDgAssinaturaFormularioFunilVenda.Label = "Funil Venda";
      componDgAssinaturaFormularioFunilVenda.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
      componDgAssinaturaFormularioFunilVenda.DataLength = 9;
      componDgAssinaturaFormularioFunilVenda.PfLength = 19;
      componDgAssinaturaFormularioFunilVenda.PfType = 0;
      componDgAssinaturaFormularioFunilVenda.Required = true;
      componDgAssinaturaFormularioFunilVenda.Visible = false;
      componDgAssinaturaFormularioFunilVenda.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "FunilVendaEmpreendimento", "", "");

      // A hidden TipoAgendamento column over the same enumeration. This grid's index 2 filter
      // compares it with "SF".
      componDgAssinaturaFormularioTipoAgendamento.Name = "TipoAgendamento";
      componDgAssinaturaFormularioTipoAgendamento.SourceName = "TipoAgendamento";
      componDgAssinaturaFormularioTipoAgendamento.Container = componDgAssinaturaFormulario;
      componDgAssinaturaFormularioTipoAgendamento.Label = "Tipo Agendamento";
      componDgAssinaturaFormularioTipoAgendamento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
      componDgAssinaturaFormularioTipoAgendamento.DataLength = 2;
      componDgAssinaturaFormularioTipoAgendamento.PfLength = 23;
      componDgAssinaturaFormularioTipoAgendamento.PfType = 0;
      componDgAssinaturaFormularioTipoAgendamento.Required = true;
      componDgAssinaturaFormularioTipoAgendamento.Visible = false;
      componDgAssinaturaFormularioTipoAgendamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoAgendamentoVendaAtendimento", "", "");

      // Name and ObjectName are AssinaturaFormulario while SourceName stays AgendamentosFunil.
      // This grid and the first read one source under different object names.
      componDgAssinaturaFormulario.Name = "AssinaturaFormulario";
      componDgAssinaturaFormulario.ObjectName = "AssinaturaFormulario";
      componDgAssinaturaFormulario.SourceName = "AgendamentosFunil";
      componDgAssinaturaFormulario.Container = componBrabevexFrm;
      componDgAssinaturaFormulario.LabelControl = lblAssinaturaFormulario;
      componDgAssinaturaFormulario.GridControl = dgAssinaturaFormulario;
      componDgAssinaturaFormulario.GridType = BrabevexGrid.GRID_TYPE.DETAIL;
      componDgAssinaturaFormulario.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgendamentoVendaAtendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAgendamentoVendaAtendimento", "", "frm:5147", "Assinaturas Formulários");
      componDgAssinaturaFormulario.ExpandFiltersDef[0] = new BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.REFERENCE, null);
      componDgAssinaturaFormulario.ExpandFiltersDef[1] = new BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.REFERENCE, null);
      // The only filter literal that differs from the first grid is "SF" instead of "MT". Indexes
      // 0 and 1 hold the same FunilVenda definitions as before.
      componDgAssinaturaFormulario.ExpandFiltersDef[2] = new BrabevexFilterDef("TipoAgendamento", "AND", "=", BrabevexFilterDef.VALUE_TYPE.CHAR, "SF");
      // All three editing actions are disabled, and no New, Edit or Delete handler is bound for
      // this grid. Expand and Undo remain, along with the three grid hooks.
      componDgAssinaturaFormulario.DisableNew = true;
      componDgAssinaturaFormulario.DisableEdit = true;
      componDgAssinaturaFormulario.DisableDelete = true;
      // Expand and Undo go to this grid's own dgAssinaturaFormulario methods, not the first
      // grid's, although both grids expand into the same form.
      componDgAssinaturaFormulario.ExpandHandler = new EventHandler(dgAssinaturaFormulario_Expand_Click);
      componDgAssinaturaFormulario.UndoHandler = new EventHandler(dgAssinaturaFormulario_Undo_Click);
      componDgAssinaturaFormulario.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgAssinaturaFormulario_MountColumns);
      componDgAssinaturaFormulario.FillHandler = new BrabevexGridFillHandler(dgAssinaturaFormulario_Fill);
      componDgAssinaturaFormulario.MountRowHandler = new BrabevexGridMountRowHandler(dgAssinaturaFormulario_MountRow);

      // Proposta is an optional, disabled lookup on PropostaVendaUnidade under e-SGE. Its search
      // and expand forms come from PelsaZa.SGE.CarteiraClientes.Fronteira with tag "frm:4429".
      // Near the end of this method it is registered as DescLineCompons[0].
      componProposta.Name = "Proposta";
      componProposta.SourceName = "Proposta";
      componProposta.Container = componBrabevexFrm;
      componProposta.LabelControl = lblProposta;
      componProposta.EKControl = cpoProposta;
      componProposta.ValidatingHandler = new CancelEventHandler(cpoProposta_Validating);
      componProposta.GotFocusHandler = new EventHandler(cpoProposta_GotFocus);
      componProposta.SearchControl = btnProposta;
      componProposta.PFControl = lblPropostaPF;
      componProposta.Required = false;
      componProposta.Enabled = false;
      // The first key part is a BrabevexWord with "v,10", the same provider and parameter as the
      // first key part of ProspeccaoFunil and of both Corretor columns.
      componProposta.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      // The reference is entered through two client providers, BrabevexWord at index 0 and
      // BrabevexNatural at index 1. ProspeccaoFunil uses the same pair in the same order.
      componProposta.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
      componProposta.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PropostaVendaUnidade", "", "");
      componProposta.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPropostaVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelPropostaVendaUnidade", "", "frm:4429", "Contrato");
      componProposta.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPropostaVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmPropostaVendaUnidade", "", "frm:4429", "Contrato");

      // Situacao is a UserObject with a BrabevexString "v,2" provider, the parameter also used by
      // three of the AppObject enumeration fields. It is still a full lookup, with search button,
      // PF label, SituacaoPropostaVenda server type, and search and expand forms tagged
      // "frm:4419".
      componSituacao.Name = "Situacao";
      componSituacao.SourceName = "Situacao";
      componSituacao.Container = componBrabevexFrm;
      componSituacao.LabelControl = lblSituacao;
      componSituacao.EKControl = cpoSituacao;
      componSituacao.ValidatingHandler = new CancelEventHandler(cpoSituacao_Validating);
      componSituacao.GotFocusHandler = new EventHandler(cpoSituacao_GotFocus);
      componSituacao.SearchControl = btnSituacao;
      componSituacao.PFControl = lblSituacaoPF;
      componSituacao.Required = false;
      componSituacao.Enabled = false;
      componSituacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2", "");
      componSituacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoPropostaVenda", "", "");
      componSituacao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoPropostaVenda", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelSituacaoPropostaVenda", "", "frm:4419", "Situação Contrato");
      componSituacao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoPropostaVenda", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmSituacaoPropostaVenda", "", "frm:4419", "Situação Contrato");

      // ContratoNumero is a BrabevexNum read through BrabevexNatural "v,9". Proposta and
      // ProspeccaoFunil use the same provider and parameter for their second key part. Like
      // ContratoData after it, it is optional and disabled.
      componContratoNumero.Name = "ContratoNumero";
      componContratoNumero.SourceName = "ContratoNumero";
      componContratoNumero.Container = componBrabevexFrm;
      componContratoNumero.LabelControl = lblContratoNumero;
      componContratoNumero.EKControl = cpoContratoNumero;
      componContratoNumero.ValidatingHandler = new CancelEventHandler(cpoContratoNumero_Validating);
      componContratoNumero.GotFocusHandler = new EventHandler(cpoContratoNumero_GotFocus);
      componContratoNumero.Required = false;
      componContratoNumero.Enabled = false;
      componContratoNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");

      componContratoData.Name = "ContratoData";
      componContratoData.SourceName = "ContratoData";
      componContratoData.Container = componBrabevexFrm;
      componContratoData.LabelControl = lblContratoData;
      componContratoData.EKControl = cpoContratoData;
      componContratoData.ValidatingHandler = new CancelEventHandler(cpoContratoData_Validating);
      componContratoData.GotFocusHandler = new EventHandler(cpoContratoData_GotFocus);
      componContratoData.Required = false;
      componContratoData.Enabled = false;
      componContratoData.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

      // DataConsultaFinanceira, ResponsavelConsultaFinanceira and ResultadoConsultaFinanceira are
      // all Required = true and Enabled = false. Required and Enabled are set independently in
      // this method, and 21 of the 45 disabled fields are also required.
      componDataConsultaFinanceira.Name = "DataConsultaFinanceira";
      componDataConsultaFinanceira.SourceName = "DataConsultaFinanceira";
      componDataConsultaFinanceira.Container = componBrabevexFrm;
      componDataConsultaFinanceira.LabelControl = lblDataConsultaFinanceira;
      componDataConsultaFinanceira.EKControl = cpoDataConsultaFinanceira;
      componDataConsultaFinanceira.ValidatingHandler = new CancelEventHandler(cpoDataConsultaFinanceira_Validating);
      componDataConsultaFinanceira.GotFocusHandler = new EventHandler(cpoDataConsultaFinanceira_GotFocus);
      componDataConsultaFinanceira.Required = true;
      componDataConsultaFinanceira.Enabled = false;
      componDataConsultaFinanceira.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

      // The second of the seven Responsavel lookups. It differs from RepresentanteAssinatura only
      // in its controls, its handlers, the last provider text and Enabled = false.
      componResponsavelConsultaFinanceira.Name = "ResponsavelConsultaFinanceira";
      componResponsavelConsultaFinanceira.SourceName = "ResponsavelConsultaFinanceira";
      componResponsavelConsultaFinanceira.Container = componBrabevexFrm;
      componResponsavelConsultaFinanceira.LabelControl = lblResponsavelConsultaFinanceira;
      componResponsavelConsultaFinanceira.EKControl = cpoResponsavelConsultaFinanceira;
      componResponsavelConsultaFinanceira.ValidatingHandler = new CancelEventHandler(cpoResponsavelConsultaFinanceira_Validating);
      componResponsavelConsultaFinanceira.GotFocusHandler = new EventHandler(cpoResponsavelConsultaFinanceira_GotFocus);
      componResponsavelConsultaFinanceira.SearchControl = btnResponsavelConsultaFinanceira;
      componResponsavelConsultaFinanceira.PFControl = lblResponsavelConsultaFinanceiraPF;
      componResponsavelConsultaFinanceira.Required = true;
      componResponsavelConsultaFinanceira.Enabled = false;
      componResponsavelConsultaFinanceira.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
      componResponsavelConsultaFinanceira.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
      componResponsavelConsultaFinanceira.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Consulta Financeira");
      componResponsavelConsultaFinanceira.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Consulta Financeira");

      // ResultadoConsultaFinanceira shows the enumeration pattern: an AppObject with a
      // BrabevexString "v,2" client provider and a ServerProvider under e-Enumeracoes, here
      // ResultadoAnaliseFinanceira. There is no search button, PF label or search provider.
      componResultadoConsultaFinanceira.Name = "ResultadoConsultaFinanceira";
      componResultadoConsultaFinanceira.SourceName = "ResultadoConsultaFinanceira";
      componResultadoConsultaFinanceira.Container = componBrabevexFrm;
      componResultadoConsultaFinanceira.LabelControl = lblResultadoConsultaFinanceira;
      componResultadoConsultaFinanceira.EKControl = cpoResultadoConsultaFinanceira;
      componResultadoConsultaFinanceira.ValidatingHandler = new CancelEventHandler(cpoResultadoConsultaFinanceira_Validating);
      componResultadoConsultaFinanceira.GotFocusHandler = new EventHandler(cpoResultadoConsultaFinanceira_GotFocus);
      componResultadoConsultaFinanceira.Required = true;
      componResultadoConsultaFinanceira.Enabled = false;
      componResultadoConsultaFinanceira.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2", "");
      componResultadoConsultaFinanceira.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "ResultadoAnaliseFinanceira", "", "");

      // ResponsavelLiberacaoAlcada is a Responsavel lookup that is optional, unlike
      // ResponsavelConsultaFinanceira before it. Both are disabled.
      componResponsavelLiberacaoAlcada.Name = "ResponsavelLiberacaoAlcada";
      componResponsavelLiberacaoAlcada.SourceName = "ResponsavelLiberacaoAlcada";
      componResponsavelLiberacaoAlcada.Container = componBrabevexFrm;
      componResponsavelLiberacaoAlcada.LabelControl = lblResponsavelLiberacaoAlcada;
      componResponsavelLiberacaoAlcada.EKControl = cpoResponsavelLiberacaoAlcada;
      componResponsavelLiberacaoAlcada.ValidatingHandler = new CancelEventHandler(cpoResponsavelLiberacaoAlcada_Validating);
      componResponsavelLiberacaoAlcada.GotFocusHandler = new EventHandler(cpoResponsavelLiberacaoAlcada_GotFocus);
      componResponsavelLiberacaoAlcada.SearchControl = btnResponsavelLiberacaoAlcada;
      componResponsavelLiberacaoAlcada.PFControl = lblResponsavelLiberacaoAlcadaPF;
      componResponsavelLiberacaoAlcada.Required = false;
      componResponsavelLiberacaoAlcada.Enabled = false;
      componResponsavelLiberacaoAlcada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
      componResponsavelLiberacaoAlcada.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
      componResponsavelLiberacaoAlcada.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Liberação Alçada");
      componResponsavelLiberacaoAlcada.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Liberação Alçada");

      componPassivelRenegociacao.Name = "PassivelRenegociacao";
      componPassivelRenegociacao.SourceName = "PassivelRenegociacao";
      componPassivelRenegociacao.Container = componBrabevexFrm;
      componPassivelRenegociacao.LabelControl = lblPassivelRenegociacao;
      componPassivelRenegociacao.EKControl = cpoPassivelRenegociacao;
      componPassivelRenegociacao.ValidatingHandler = new CancelEventHandler(cpoPassivelRenegociacao_Validating);
      componPassivelRenegociacao.GotFocusHandler = new EventHandler(cpoPassivelRenegociacao_GotFocus);
      componPassivelRenegociacao.Required = false;
      componPassivelRenegociacao.Enabled = false;
      // An AppObject over the TipoSimNao enumeration with an "f,1" client provider. It is not a
      // BrabevexBoolean like ContratoAditivado or Distratar. It holds an enumeration code, so it
      // cannot be swapped for a boolean component without changing the stored value.
      componPassivelRenegociacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
      componPassivelRenegociacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoSimNao", "", "");

      // DataRenegociacao and ResponsavelRenegociacao, with PassivelRenegociacao before them, form
      // a group in which none is required and all three are disabled.
      componDataRenegociacao.Name = "DataRenegociacao";
      componDataRenegociacao.SourceName = "DataRenegociacao";
      componDataRenegociacao.Container = componBrabevexFrm;
      componDataRenegociacao.LabelControl = lblDataRenegociacao;
      componDataRenegociacao.EKControl = cpoDataRenegociacao;
      componDataRenegociacao.ValidatingHandler = new CancelEventHandler(cpoDataRenegociacao_Validating);
      componDataRenegociacao.GotFocusHandler = new EventHandler(cpoDataRenegociacao_GotFocus);
      componDataRenegociacao.Required = false;
      componDataRenegociacao.Enabled = false;
      componDataRenegociacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

      // A Responsavel lookup with the shared "frm:1582" search and expand forms. Its last provider
      // text is "Responsável Renegociação".
      componResponsavelRenegociacao.Name = "ResponsavelRenegociacao";
      componResponsavelRenegociacao.SourceName = "ResponsavelRenegociacao";
      componResponsavelRenegociacao.Container = componBrabevexFrm;
      componResponsavelRenegociacao.LabelControl = lblResponsavelRenegociacao;
      componResponsavelRenegociacao.EKControl = cpoResponsavelRenegociacao;
      componResponsavelRenegociacao.ValidatingHandler = new CancelEventHandler(cpoResponsavelRenegociacao_Validating);
      componResponsavelRenegociacao.GotFocusHandler = new EventHandler(cpoResponsavelRenegociacao_GotFocus);
      componResponsavelRenegociacao.SearchControl = btnResponsavelRenegociacao;
      componResponsavelRenegociacao.PFControl = lblResponsavelRenegociacaoPF;
      componResponsavelRenegociacao.Required = false;
      componResponsavelRenegociacao.Enabled = false;
      componResponsavelRenegociacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
      componResponsavelRenegociacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
      componResponsavelRenegociacao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Renegociação");
      componResponsavelRenegociacao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Renegociação");

      // ContratoAditivado, Distratar and EncaminharNovaAnalise are required, disabled Boolean
      // fields.
      componContratoAditivado.Name = "ContratoAditivado";
      componContratoAditivado.SourceName = "ContratoAditivado";
      componContratoAditivado.Container = componBrabevexFrm;
      componContratoAditivado.EKControl = cpoContratoAditivado;
      componContratoAditivado.ValidatingHandler = new CancelEventHandler(cpoContratoAditivado_Validating);
      componContratoAditivado.GotFocusHandler = new EventHandler(cpoContratoAditivado_GotFocus);
      componContratoAditivado.Required = true;
      componContratoAditivado.Enabled = false;

      componDistratar.Name = "Distratar";
      componDistratar.SourceName = "Distratar";
      componDistratar.Container = componBrabevexFrm;
      componDistratar.EKControl = cpoDistratar;
      componDistratar.ValidatingHandler = new CancelEventHandler(cpoDistratar_Validating);
      componDistratar.GotFocusHandler = new EventHandler(cpoDistratar_GotFocus);
      componDistratar.Required = true;
      componDistratar.Enabled = false;

      componEncaminharNovaAnalise.Name = "EncaminharNovaAnalise";
      componEncaminharNovaAnalise.SourceName = "EncaminharNovaAnalise";
      componEncaminharNovaAnalise.Container = componBrabevexFrm;
      componEncaminharNovaAnalise.EKControl = cpoEncaminharNovaAnalise;
      componEncaminharNovaAnalise.ValidatingHandler = new CancelEventHandler(cpoEncaminharNovaAnalise_Validating);
      componEncaminharNovaAnalise.GotFocusHandler = new EventHandler(cpoEncaminharNovaAnalise_GotFocus);
      componEncaminharNovaAnalise.Required = true;
      componEncaminharNovaAnalise.Enabled = false;

      // From DataEnvioCEHOP to DataRegistroPortalCEF, the first and third dates are required and
      // DataLiberacaoCEHOP between them is optional. All three are disabled.
      componDataEnvioCEHOP.Name = "DataEnvioCEHOP";
      componDataEnvioCEHOP.SourceName = "DataEnvioCEHOP";
      componDataEnvioCEHOP.Container = componBrabevexFrm;
      componDataEnvioCEHOP.LabelControl = lblDataEnvioCEHOP;
      componDataEnvioCEHOP.EKControl = cpoDataEnvioCEHOP;
      componDataEnvioCEHOP.ValidatingHandler = new CancelEventHandler(cpoDataEnvioCEHOP_Validating);
      componDataEnvioCEHOP.GotFocusHandler = new EventHandler(cpoDataEnvioCEHOP_GotFocus);
      componDataEnvioCEHOP.Required = true;
      componDataEnvioCEHOP.Enabled = false;
      componDataEnvioCEHOP.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

      componDataLiberacaoCEHOP.Name = "DataLiberacaoCEHOP";
      componDataLiberacaoCEHOP.SourceName = "DataLiberacaoCEHOP";
      componDataLiberacaoCEHOP.Container = componBrabevexFrm;
      componDataLiberacaoCEHOP.LabelControl = lblDataLiberacaoCEHOP;
      componDataLiberacaoCEHOP.EKControl = cpoDataLiberacaoCEHOP;
      componDataLiberacaoCEHOP.ValidatingHandler = new CancelEventHandler(cpoDataLiberacaoCEHOP_Validating);
      componDataLiberacaoCEHOP.GotFocusHandler = new EventHandler(cpoDataLiberacaoCEHOP_GotFocus);
      componDataLiberacaoCEHOP.Required = false;
      componDataLiberacaoCEHOP.Enabled = false;
      componDataLiberacaoCEHOP.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

      componDataRegistroPortalCEF.Name = "DataRegistroPortalCEF";
      componDataRegistroPortalCEF.SourceName = "DataRegistroPortalCEF";
      componDataRegistroPortalCEF.Container = componBrabevexFrm;
      componDataRegistroPortalCEF.LabelControl = lblDataRegistroPortalCEF;
      componDataRegistroPortalCEF.EKControl = cpoDataRegistroPortalCEF;
      componDataRegistroPortalCEF.ValidatingHandler = new CancelEventHandler(cpoDataRegistroPortalCEF_Validating);
      componDataRegistroPortalCEF.GotFocusHandler = new EventHandler(cpoDataRegistroPortalCEF_GotFocus);
      componDataRegistroPortalCEF.Required = true;
      componDataRegistroPortalCEF.Enabled = false;
      componDataRegistroPortalCEF.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

      // The three AnaliseDefinitiva fields are all required, while the later DataAnalise,
      // ResponsavelAnalise and ResultadoAnalise are all optional. All six are disabled.
      componDataAnaliseDefinitiva.Name = "DataAnaliseDefinitiva";
      componDataAnaliseDefinitiva.SourceName = "DataAnaliseDefinitiva";
      componDataAnaliseDefinitiva.Container = componBrabevexFrm;
      componDataAnaliseDefinitiva.LabelControl = lblDataAnaliseDefinitiva;
      componDataAnaliseDefinitiva.EKControl = cpoDataAnaliseDefinitiva;
      componDataAnaliseDefinitiva.ValidatingHandler = new CancelEventHandler(cpoDataAnaliseDefinitiva_Validating);
      componDataAnaliseDefinitiva.GotFocusHandler = new EventHandler(cpoDataAnaliseDefinitiva_GotFocus);
      componDataAnaliseDefinitiva.Required = true;
      componDataAnaliseDefinitiva.Enabled = false;
      componDataAnaliseDefinitiva.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

      // ResultadoAnaliseDefinitiva and ResultadoAnalise both point to the ResultadoAnaliseCredito
      // enumeration with the same "v,2" provider. They differ only in name, controls, handlers and
      // Required.
      componResultadoAnaliseDefinitiva.Name = "ResultadoAnaliseDefinitiva";
      componResultadoAnaliseDefinitiva.SourceName = "ResultadoAnaliseDefinitiva";
      componResultadoAnaliseDefinitiva.Container = componBrabevexFrm;
      componResultadoAnaliseDefinitiva.LabelControl = lblResultadoAnaliseDefinitiva;
      componResultadoAnaliseDefinitiva.EKControl = cpoResultadoAnaliseDefinitiva;
      componResultadoAnaliseDefinitiva.ValidatingHandler = new CancelEventHandler(cpoResultadoAnaliseDefinitiva_Validating);
      componResultadoAnaliseDefinitiva.GotFocusHandler = new EventHandler(cpoResultadoAnaliseDefinitiva_GotFocus);
      componResultadoAnaliseDefinitiva.Required = true;
      componResultadoAnaliseDefinitiva.Enabled = false;
      componResultadoAnaliseDefinitiva.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2", "");
      componResultadoAnaliseDefinitiva.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "ResultadoAnaliseCredito", "", "");

      // A Responsavel lookup, required and disabled like the other two AnaliseDefinitiva fields.
      componResponsavelAnaliseDefinitiva.Name = "ResponsavelAnaliseDefinitiva";
      componResponsavelAnaliseDefinitiva.SourceName = "ResponsavelAnaliseDefinitiva";
      componResponsavelAnaliseDefinitiva.Container = componBrabevexFrm;
      componResponsavelAnaliseDefinitiva.LabelControl = lblResponsavelAnaliseDefinitiva;
      componResponsavelAnaliseDefinitiva.EKControl = cpoResponsavelAnaliseDefinitiva;
      componResponsavelAnaliseDefinitiva.ValidatingHandler = new CancelEventHandler(cpoResponsavelAnaliseDefinitiva_Validating);
      componResponsavelAnaliseDefinitiva.GotFocusHandler = new EventHandler(cpoResponsavelAnaliseDefinitiva_GotFocus);
      componResponsavelAnaliseDefinitiva.SearchControl = btnResponsavelAnaliseDefinitiva;
      componResponsavelAnaliseDefinitiva.PFControl = lblResponsavelAnaliseDefinitivaPF;
      componResponsavelAnaliseDefinitiva.Required = true;
      componResponsavelAnaliseDefinitiva.Enabled = false;
      componResponsavelAnaliseDefinitiva.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
      componResponsavelAnaliseDefinitiva.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
      componResponsavelAnaliseDefinitiva.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Análise Definitiva");
      componResponsavelAnaliseDefinitiva.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Análise Definitiva");

      // DataAnalise opens the optional group of analysis fields that parallels the three
      // AnaliseDefinitiva fields above.
      componDataAnalise.Name = "DataAnalise";
      componDataAnalise.SourceName = "DataAnalise";
      componDataAnalise.Container = componBrabevexFrm;
      componDataAnalise.LabelControl = lblDataAnalise;
      componDataAnalise.EKControl = cpoDataAnalise;
      componDataAnalise.ValidatingHandler = new CancelEventHandler(cpoDataAnalise_Validating);
      componDataAnalise.GotFocusHandler = new EventHandler(cpoDataAnalise_GotFocus);
      componDataAnalise.Required = false;
      componDataAnalise.Enabled = false;
      componDataAnalise.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

      // Another Responsavel lookup, optional and disabled, with the last provider text
      // "Responsável pela Análise".
      componResponsavelAnalise.Name = "ResponsavelAnalise";
      componResponsavelAnalise.SourceName = "ResponsavelAnalise";
      componResponsavelAnalise.Container = componBrabevexFrm;
      componResponsavelAnalise.LabelControl = lblResponsavelAnalise;
      componResponsavelAnalise.EKControl = cpoResponsavelAnalise;
      componResponsavelAnalise.ValidatingHandler = new CancelEventHandler(cpoResponsavelAnalise_Validating);
      componResponsavelAnalise.GotFocusHandler = new EventHandler(cpoResponsavelAnalise_GotFocus);
      componResponsavelAnalise.SearchControl = btnResponsavelAnalise;
      componResponsavelAnalise.PFControl = lblResponsavelAnalisePF;
      componResponsavelAnalise.Required = false;
      componResponsavelAnalise.Enabled = false;
      componResponsavelAnalise.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
      componResponsavelAnalise.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
      componResponsavelAnalise.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável pela Análise");
      componResponsavelAnalise.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável pela Análise");

      // ValorAvaliacao opens the seven currency fields. All seven are Required = true and Enabled
      // = false, and none has a ServerProvider.
      componValorAvaliacao.Name = "ValorAvaliacao";
      componValorAvaliacao.SourceName = "ValorAvaliacao";
      componValorAvaliacao.Container = componBrabevexFrm;
      componValorAvaliacao.LabelControl = lblValorAvaliacao;
      componValorAvaliacao.EKControl = cpoValorAvaliacao;
      componValorAvaliacao.ValidatingHandler = new CancelEventHandler(cpoValorAvaliacao_Validating);
      componValorAvaliacao.GotFocusHandler = new EventHandler(cpoValorAvaliacao_GotFocus);
      componValorAvaliacao.Required = true;
      componValorAvaliacao.Enabled = false;
      // Money fields are BrabevexNum components read through a BrabevexCurrency provider, the same
      // number-plus-provider pattern used for the hour fields. RendaComprovadaCEFCliente,
      // RendaClienteApurada, SaldoFGTS, ValorSubsidio, ValorFinanciamento and ValorParcela repeat
      // it.
      componValorAvaliacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

      // RendaComprovadaCEFCliente and RendaClienteApurada are two separate currency fields, each
      // bound to its own controls and handlers.
      componRendaComprovadaCEFCliente.Name = "RendaComprovadaCEFCliente";
      componRendaComprovadaCEFCliente.SourceName = "RendaComprovadaCEFCliente";
      componRendaComprovadaCEFCliente.Container = componBrabevexFrm;
      componRendaComprovadaCEFCliente.LabelControl = lblRendaComprovadaCEFCliente;
      componRendaComprovadaCEFCliente.EKControl = cpoRendaComprovadaCEFCliente;
      componRendaComprovadaCEFCliente.ValidatingHandler = new CancelEventHandler(cpoRendaComprovadaCEFCliente_Validating);
      componRendaComprovadaCEFCliente.GotFocusHandler = new EventHandler(cpoRendaComprovadaCEFCliente_GotFocus);
      componRendaComprovadaCEFCliente.Required = true;
      componRendaComprovadaCEFCliente.Enabled = false;
      componRendaComprovadaCEFCliente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

      componRendaClienteApurada.Name = "RendaClienteApurada";
      componRendaClienteApurada.SourceName = "RendaClienteApurada";
      componRendaClienteApurada.Container = componBrabevexFrm;
      componRendaClienteApurada.LabelControl = lblRendaClienteApurada;
      componRendaClienteApurada.EKControl = cpoRendaClienteApurada;
      componRendaClienteApurada.ValidatingHandler = new CancelEventHandler(cpoRendaClienteApurada_Validating);
      componRendaClienteApurada.GotFocusHandler = new EventHandler(cpoRendaClienteApurada_GotFocus);
      componRendaClienteApurada.Required = true;
      componRendaClienteApurada.Enabled = false;
      componRendaClienteApurada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

      componSaldoFGTS.Name = "SaldoFGTS";
      componSaldoFGTS.SourceName = "SaldoFGTS";
      componSaldoFGTS.Container = componBrabevexFrm;
      componSaldoFGTS.LabelControl = lblSaldoFGTS;
      componSaldoFGTS.EKControl = cpoSaldoFGTS;
      componSaldoFGTS.ValidatingHandler = new CancelEventHandler(cpoSaldoFGTS_Validating);
      componSaldoFGTS.GotFocusHandler = new EventHandler(cpoSaldoFGTS_GotFocus);
      componSaldoFGTS.Required = true;
      componSaldoFGTS.Enabled = false;
      componSaldoFGTS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

      componValorSubsidio.Name = "ValorSubsidio";
      componValorSubsidio.SourceName = "ValorSubsidio";
      componValorSubsidio.Container = componBrabevexFrm;
      componValorSubsidio.LabelControl = lblValorSubsidio;
      componValorSubsidio.EKControl = cpoValorSubsidio;
      componValorSubsidio.ValidatingHandler = new CancelEventHandler(cpoValorSubsidio_Validating);
      componValorSubsidio.GotFocusHandler = new EventHandler(cpoValorSubsidio_GotFocus);
      componValorSubsidio.Required = true;
      componValorSubsidio.Enabled = false;
      componValorSubsidio.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

      componValorFinanciamento.Name = "ValorFinanciamento";
      componValorFinanciamento.SourceName = "ValorFinanciamento";
      componValorFinanciamento.Container = componBrabevexFrm;
      componValorFinanciamento.LabelControl = lblValorFinanciamento;
      componValorFinanciamento.EKControl = cpoValorFinanciamento;
      componValorFinanciamento.ValidatingHandler = new CancelEventHandler(cpoValorFinanciamento_Validating);
      componValorFinanciamento.GotFocusHandler = new EventHandler(cpoValorFinanciamento_GotFocus);
      componValorFinanciamento.Required = true;
      componValorFinanciamento.Enabled = false;
      componValorFinanciamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

      componValorParcela.Name = "ValorParcela";
      componValorParcela.SourceName = "ValorParcela";
      componValorParcela.Container = componBrabevexFrm;
      componValorParcela.LabelControl = lblValorParcela;
      componValorParcela.EKControl = cpoValorParcela;
      componValorParcela.ValidatingHandler = new CancelEventHandler(cpoValorParcela_Validating);
      componValorParcela.GotFocusHandler = new EventHandler(cpoValorParcela_GotFocus);
      componValorParcela.Required = true;
      componValorParcela.Enabled = false;
      componValorParcela.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

      // ResultadoAnalise is the optional counterpart of ResultadoAnaliseDefinitiva over the same
      // enumeration.
      componResultadoAnalise.Name = "ResultadoAnalise";
      componResultadoAnalise.SourceName = "ResultadoAnalise";
      componResultadoAnalise.Container = componBrabevexFrm;
      componResultadoAnalise.LabelControl = lblResultadoAnalise;
      componResultadoAnalise.EKControl = cpoResultadoAnalise;
      componResultadoAnalise.ValidatingHandler = new CancelEventHandler(cpoResultadoAnalise_Validating);
      componResultadoAnalise.GotFocusHandler = new EventHandler(cpoResultadoAnalise_GotFocus);
      componResultadoAnalise.Required = false;
      componResultadoAnalise.Enabled = false;
      componResultadoAnalise.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2", "");
      componResultadoAnalise.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "ResultadoAnaliseCredito", "", "");

      // ProcessoDiferenciado is another required, disabled Boolean field.
      componProcessoDiferenciado.Name = "ProcessoDiferenciado";
      componProcessoDiferenciado.SourceName = "ProcessoDiferenciado";
      componProcessoDiferenciado.Container = componBrabevexFrm;
      componProcessoDiferenciado.EKControl = cpoProcessoDiferenciado;
      componProcessoDiferenciado.ValidatingHandler = new CancelEventHandler(cpoProcessoDiferenciado_Validating);
      componProcessoDiferenciado.GotFocusHandler = new EventHandler(cpoProcessoDiferenciado_GotFocus);
      componProcessoDiferenciado.Required = true;
      componProcessoDiferenciado.Enabled = false;

      // DataAssinaturaFormulario and HoraAssinaturaFormulario repeat the DataRegistro and
      // HoraRegistro pair: a BrabevexDate field, then a BrabevexNum with a BrabevexTime provider.
      // Both are optional and disabled.
      componDataAssinaturaFormulario.Name = "DataAssinaturaFormulario";
      componDataAssinaturaFormulario.SourceName = "DataAssinaturaFormulario";
      componDataAssinaturaFormulario.Container = componBrabevexFrm;
      componDataAssinaturaFormulario.LabelControl = lblDataAssinaturaFormulario;
      componDataAssinaturaFormulario.EKControl = cpoDataAssinaturaFormulario;
      componDataAssinaturaFormulario.ValidatingHandler = new CancelEventHandler(cpoDataAssinaturaFormulario_Validating);
      componDataAssinaturaFormulario.GotFocusHandler = new EventHandler(cpoDataAssinaturaFormulario_GotFocus);
      componDataAssinaturaFormulario.Required = false;
      componDataAssinaturaFormulario.Enabled = false;
      componDataAssinaturaFormulario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

      componHoraAssinaturaFormulario.Name = "HoraAssinaturaFormulario";
      componHoraAssinaturaFormulario.SourceName = "HoraAssinaturaFormulario";
      componHoraAssinaturaFormulario.Container = componBrabevexFrm;
      componHoraAssinaturaFormulario.LabelControl = lblHoraAssinaturaFormulario;
      componHoraAssinaturaFormulario.EKControl = cpoHoraAssinaturaFormulario;
      componHoraAssinaturaFormulario.ValidatingHandler = new CancelEventHandler(cpoHoraAssinaturaFormulario_Validating);
      componHoraAssinaturaFormulario.GotFocusHandler = new EventHandler(cpoHoraAssinaturaFormulario_GotFocus);
      componHoraAssinaturaFormulario.Required = false;
      componHoraAssinaturaFormulario.Enabled = false;
      componHoraAssinaturaFormulario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

      // UtilizaFGTS and DocumentacaoDisponivelFGTS are required Booleans. The two FGTS dates that
      // follow, DataDebitoFGTS and DataRessarcimentosFGTS, are optional. All four are disabled.
      componUtilizaFGTS.Name = "UtilizaFGTS";
      componUtilizaFGTS.SourceName = "UtilizaFGTS";
      componUtilizaFGTS.Container = componBrabevexFrm;
      componUtilizaFGTS.EKControl = cpoUtilizaFGTS;
      componUtilizaFGTS.ValidatingHandler = new CancelEventHandler(cpoUtilizaFGTS_Validating);
      componUtilizaFGTS.GotFocusHandler = new EventHandler(cpoUtilizaFGTS_GotFocus);
      componUtilizaFGTS.Required = true;
      componUtilizaFGTS.Enabled = false;

      componDocumentacaoDisponivelFGTS.Name = "DocumentacaoDisponivelFGTS";
      componDocumentacaoDisponivelFGTS.SourceName = "DocumentacaoDisponivelFGTS";
      componDocumentacaoDisponivelFGTS.Container = componBrabevexFrm;
      componDocumentacaoDisponivelFGTS.EKControl = cpoDocumentacaoDisponivelFGTS;
      componDocumentacaoDisponivelFGTS.ValidatingHandler = new CancelEventHandler(cpoDocumentacaoDisponivelFGTS_Validating);
      componDocumentacaoDisponivelFGTS.GotFocusHandler = new EventHandler(cpoDocumentacaoDisponivelFGTS_GotFocus);
      componDocumentacaoDisponivelFGTS.Required = true;
      componDocumentacaoDisponivelFGTS.Enabled = false;

      componDataDebitoFGTS.Name = "DataDebitoFGTS";
      componDataDebitoFGTS.SourceName = "DataDebitoFGTS";
      componDataDebitoFGTS.Container = componBrabevexFrm;
      componDataDebitoFGTS.LabelControl = lblDataDebitoFGTS;
      componDataDebitoFGTS.EKControl = cpoDataDebitoFGTS;
      componDataDebitoFGTS.ValidatingHandler = new CancelEventHandler(cpoDataDebitoFGTS_Validating);
      componDataDebitoFGTS.GotFocusHandler = new EventHandler(cpoDataDebitoFGTS_GotFocus);
      componDataDebitoFGTS.Required = false;
      componDataDebitoFGTS.Enabled = false;
      componDataDebitoFGTS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

      componDataRessarcimentosFGTS.Name = "DataRessarcimentosFGTS";
      componDataRessarcimentosFGTS.SourceName = "DataRessarcimentosFGTS";
      componDataRessarcimentosFGTS.Container = componBrabevexFrm;
      componDataRessarcimentosFGTS.LabelControl = lblDataRessarcimentosFGTS;
      componDataRessarcimentosFGTS.EKControl = cpoDataRessarcimentosFGTS;
      componDataRessarcimentosFGTS.ValidatingHandler = new CancelEventHandler(cpoDataRessarcimentosFGTS_Validating);
      componDataRessarcimentosFGTS.GotFocusHandler = new EventHandler(cpoDataRessarcimentosFGTS_GotFocus);
      componDataRessarcimentosFGTS.Required = false;
      componDataRessarcimentosFGTS.Enabled = false;
      componDataRessarcimentosFGTS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

      // ResponsavelConferencia, DataConferencia and DocumentacaoConferida form an optional,
      // disabled group. ResponsavelConferencia is the last of the seven Responsavel lookups.
      componResponsavelConferencia.Name = "ResponsavelConferencia";
      componResponsavelConferencia.SourceName = "ResponsavelConferencia";
      componResponsavelConferencia.Container = componBrabevexFrm;
      componResponsavelConferencia.LabelControl = lblResponsavelConferencia;
      componResponsavelConferencia.EKControl = cpoResponsavelConferencia;
      componResponsavelConferencia.ValidatingHandler = new CancelEventHandler(cpoResponsavelConferencia_Validating);
      componResponsavelConferencia.GotFocusHandler = new EventHandler(cpoResponsavelConferencia_GotFocus);
      componResponsavelConferencia.SearchControl = btnResponsavelConferencia;
      componResponsavelConferencia.PFControl = lblResponsavelConferenciaPF;
      componResponsavelConferencia.Required = false;
      componResponsavelConferencia.Enabled = false;
      componResponsavelConferencia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
      componResponsavelConferencia.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
      componResponsavelConferencia.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Conferência");
      componResponsavelConferencia.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Conferência");

      componDataConferencia.Name = "DataConferencia";
      componDataConferencia.SourceName = "DataConferencia";
      componDataConferencia.Container = componBrabevexFrm;
      componDataConferencia.LabelControl = lblDataConferencia;
      componDataConferencia.EKControl = cpoDataConferencia;
      componDataConferencia.ValidatingHandler = new CancelEventHandler(cpoDataConferencia_Validating);
      componDataConferencia.GotFocusHandler = new EventHandler(cpoDataConferencia_GotFocus);
      componDataConferencia.Required = false;
      componDataConferencia.Enabled = false;
      componDataConferencia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

      // DocumentacaoConferida is the third component with a BrabevexText provider, after
      // SumarioRelato and InsercaoRelato.
      componDocumentacaoConferida.Name = "DocumentacaoConferida";
      componDocumentacaoConferida.SourceName = "DocumentacaoConferida";
      componDocumentacaoConferida.Container = componBrabevexFrm;
      componDocumentacaoConferida.LabelControl = lblDocumentacaoConferida;
      componDocumentacaoConferida.EKControl = cpoDocumentacaoConferida;
      componDocumentacaoConferida.ValidatingHandler = new CancelEventHandler(cpoDocumentacaoConferida_Validating);
      componDocumentacaoConferida.GotFocusHandler = new EventHandler(cpoDocumentacaoConferida_GotFocus);
      componDocumentacaoConferida.Required = false;
      componDocumentacaoConferida.Enabled = false;
      componDocumentacaoConferida.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");

      // ProspeccaoFunil and RepresentanteAssinatura are the two lookups with no Enabled
      // assignment. ProspeccaoFunil is optional, references Prospeccao under e-SGE, and opens
      // search and expand forms tagged "frm:4423". Its key uses the same Word and Natural provider
      // pair as Proposta.
      componProspeccaoFunil.Name = "ProspeccaoFunil";
      componProspeccaoFunil.SourceName = "ProspeccaoFunil";
      componProspeccaoFunil.Container = componBrabevexFrm;
      componProspeccaoFunil.LabelControl = lblProspeccaoFunil;
      componProspeccaoFunil.EKControl = cpoProspeccaoFunil;
      componProspeccaoFunil.ValidatingHandler = new CancelEventHandler(cpoProspeccaoFunil_Validating);
      componProspeccaoFunil.GotFocusHandler = new EventHandler(cpoProspeccaoFunil_GotFocus);
      componProspeccaoFunil.SearchControl = btnProspeccaoFunil;
      componProspeccaoFunil.PFControl = lblProspeccaoFunilPF;
      componProspeccaoFunil.Required = false;
      componProspeccaoFunil.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      componProspeccaoFunil.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
      componProspeccaoFunil.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Prospeccao", "", "");
      componProspeccaoFunil.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmProspeccao", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelProspeccao", "", "frm:4423", "Prospecção");
      componProspeccaoFunil.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmProspeccao", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmProspeccao", "", "frm:4423", "Prospecção");

      // DataCertidaoMatricula is the last field configured. It is optional and, like
      // ProspeccaoFunil and InsercaoRelato, has no Enabled assignment. The remaining steps set up
      // the form container itself.
      componDataCertidaoMatricula.Name = "DataCertidaoMatricula";
      componDataCertidaoMatricula.SourceName = "DataCertidaoMatricula";
      componDataCertidaoMatricula.Container = componBrabevexFrm;
      componDataCertidaoMatricula.LabelControl = lblDataCertidaoMatricula;
      componDataCertidaoMatricula.EKControl = cpoDataCertidaoMatricula;
      componDataCertidaoMatricula.ValidatingHandler = new CancelEventHandler(cpoDataCertidaoMatricula_Validating);
      componDataCertidaoMatricula.GotFocusHandler = new EventHandler(cpoDataCertidaoMatricula_GotFocus);
      componDataCertidaoMatricula.Required = false;
      componDataCertidaoMatricula.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

      // The back-reference to this form is set only after every component is configured. The
      // description-line and key tables then each receive key 0: componProposta and componAutoId.
      // Those steps cast componBrabevexFrm to BrabevexDataForm and the properties to Hashtable
      // without a check, so a type mismatch throws InvalidCastException. The Hashtable indexer
      // adds key 0 or replaces what it holds.
      componBrabevexFrm.Form = (IFrmBrabevexDataEntry)this;

      ((Hashtable)((BrabevexDataForm)componBrabevexFrm).DescLineCompons)[0] = componProposta;
      ((Hashtable)((BrabevexDataForm)componBrabevexFrm).PKCompons)[0] = componAutoId;

      // The form-level search uses SelPesquisaPosVenda with tag "frm:5355", and SetComplInfo right
      // after passes "5355" as its first argument. SetComplInfo also passes FORM_VERSION and the
      // short and full names of FunilVendaEmpreendimento, the type the hidden FunilVenda columns
      // reference. cpoTabsDados is then added to WithNextList through an unchecked ArrayList cast.
      componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "SelPesquisaPosVenda", "", "frm:5355", "");
      ((BrabevexForm)componBrabevexFrm).SetComplInfo("5355", FORM_VERSION, "FunilVendaEmpreendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento", false);

      ((ArrayList)((BrabevexForm)componBrabevexFrm).WithNextList).Add(cpoTabsDados);

      ((BrabevexForm)componBrabevexFrm).NewHandler = new EventHandler(btnBrabevexNew_Click);
      ((BrabevexDataForm)componBrabevexFrm).UndoHandler = new EventHandler(btnBrabevexUndo_Click);
      // New and Undo were bound just above through casts. Edit, Delete, Save, Search and AdSearch
      // are set here directly on componBrabevexFrm, each to a btnBrabevex<Action>_Click method of
      // this form.
      componBrabevexFrm.EditHandler = new EventHandler(btnBrabevexEdit_Click);
      componBrabevexFrm.DeleteHandler = new EventHandler(btnBrabevexDelete_Click);
      componBrabevexFrm.SaveHandler = new EventHandler(btnBrabevexSave_Click);
      componBrabevexFrm.SearchHandler = new EventHandler(btnBrabevexSearch_Click);
      // After AdSearch, the last five handlers are set through casts to BrabevexForm or
      // BrabevexDataForm: tree update, leaving an expansion, description-line refresh, fill and
      // close. The description-line refresh handler is set through BrabevexDataForm, the type
      // through which DescLineCompons received componProposta.
      componBrabevexFrm.AdSearchHandler = new EventHandler(btnBrabevexAdSearch_Click);
      ((BrabevexForm)componBrabevexFrm).UpdateTreeHandler = new BrabevexUpdateTreeHandler(brabevexObject_UpdateTree);
      ((BrabevexForm)componBrabevexFrm).LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(brabevexObject_LeaveExpansion);
      ((BrabevexDataForm)componBrabevexFrm).RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
      ((BrabevexForm)componBrabevexFrm).FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
      ((BrabevexForm)componBrabevexFrm).CloseHandler = new EventHandler(btnBrabevexClose_Click);
    }
  }
}
