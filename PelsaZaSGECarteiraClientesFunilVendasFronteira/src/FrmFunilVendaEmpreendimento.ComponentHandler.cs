/*
 * Builds the data-binding layer of the sales-funnel entry form. It creates one framework component
 * per record field, then configures each one with a data name, a container, its label and edit
 * controls, its validating and focus handlers, its flags and its provider descriptors. The
 * co-applicant grid gets three column components that sit in the grid instead of the form, plus
 * its own row handlers. Finally the form component is bound to this form and given its key and
 * description-line components, a search provider, identity data and the record-action handlers.
 * The method only creates objects and assigns settings; it reads no record data and raises no
 * handler.
 */
using System;

using System.Windows.Forms;
using System.Collections;


using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;

using String = System.String;

using PelsaZa.OfficeManager;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.Tipos;
using PelsaZa.OfficeManager.Fronteira;

using PelsaZa.SGE;
using PelsaZa.SGE.CarteiraClientes.Fronteira;
using PelsaZa.SGE.Entidade;

using PelsaZa.SGE.CarteiraClientes.FunilVendas;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
 

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    public partial class FrmFunilVendaEmpreendimento : FrmBrabevexDataEntry
    {
		/// <summary>
		/// Binds every funnel field to its on-screen control, label, handlers and data providers,
		/// then connects the form's record actions. All components are created first because later
		/// steps refer to other components. For example, the grid columns set `Container` to
		/// `componDgProponentes`, so the grid must already exist.
		/// </summary>
		private void ConfigureComponentHandler() 
	    {
			// The component class follows the kind of value, not its meaning. `BrabevexNum` backs
			// plain numbers, times, integers and currency amounts alike, and only the client
			// provider assigned later tells them apart. To change how a numeric field is entered,
			// change its `ClientProviders` entry, not this constructor call. `BrabevexAutoNum` is
			// used once here, for the form's key; the grid's key uses the column variant created
			// further down.
			this.componAutoId                        = new BrabevexAutoNum();
			this.componNumero                        = new BrabevexNum();
			// Each `BrabevexDate` component created here later gets a `BrabevexDate` client
			// provider. Times of day are separate `BrabevexNum` components, so a dated event with
			// a time (registration, scheduled contact, presentation visit, signing visit) is two
			// fields that are filled and validated one by one. Analysis, cancellation and
			// new-contact dates have no time component.
			this.componDataRegistro                  = new BrabevexDate();
			this.componHoraRegistro                  = new BrabevexNum();
			// Two lookup classes are used. Each visible `BrabevexUserObject` below gets a search
			// button, a PF label, a server provider, a search provider and an expand provider. The
			// two hidden ones (`ResponsavelRegistro`, `EmpresaFunil`) get only a server provider.
			// No `BrabevexAppObject` below gets a search control or search provider, only client
			// providers and a server entity. Moving a field from one class to the other therefore
			// means adding or removing those search settings as well.
			this.componResponsavelRegistro           = new BrabevexUserObject();
			this.componCanal                         = new BrabevexAppObject();
			// `BrabevexText` components take several shapes below. Short fields use a
			// `BrabevexString`, `BrabevexWord` or `BrabevexEMail` provider with a format string.
			// `CPF` uses its own typed provider from another namespace. The long free-text fields
			// (`MotivoTrocaCorretor`, the two `Observacao` fields, the two `Relato` fields and
			// `DocumentosAnalisados`) use a `BrabevexText` provider with an empty format. The
			// component class alone does not tell which kind of entry a field accepts.
			this.componConcorrenteVisitado           = new BrabevexText();
			this.componCorrespondente                = new BrabevexUserObject();
			this.componCorretor                      = new BrabevexUserObject();
			this.componCorretorAnterior              = new BrabevexUserObject();
			this.componEmpreendimento                = new BrabevexUserObject();
			this.componUnidade                       = new BrabevexUserObject();
			this.componFunilVendaAnterior            = new BrabevexUserObject();
			this.componLoja                          = new BrabevexAppObject();
			this.componMidia                         = new BrabevexAppObject();
			this.componMoradiaAtual                  = new BrabevexAppObject();
			this.componMotivacaoAquisicao            = new BrabevexAppObject();
			this.componMotivoDesistencia             = new BrabevexAppObject();
			this.componMotivoDesistenciaDeclarado    = new BrabevexAppObject();
			this.componMotivoTrocaCorretor           = new BrabevexText();
			this.componObservacao                    = new BrabevexText();
			this.componObservacaoCancelamento        = new BrabevexText();
			// Eight `BrabevexBoolean` components are created in this method. None of them is given
			// a `ClientProviders` entry, a `ServerProvider` or a `LabelControl`. Each gets only an
			// edit control, the two handlers and its `Required` flag, so its configuration is the
			// shortest on the form.
			this.componPossuiContaBancaria           = new BrabevexBoolean();
			this.componPossuiOutroImovel             = new BrabevexBoolean();
			this.componPrazoSimuladoMeses            = new BrabevexNum();
			this.componProcessoDiferenciado          = new BrabevexBoolean();
			this.componProposta                      = new BrabevexUserObject();
			this.componQuantidadeProponentes         = new BrabevexNum();
			this.componRegiaoInteresse               = new BrabevexAppObject();
			this.componRendaCliente                  = new BrabevexNum();
			this.componRendaClienteApurada           = new BrabevexNum();
			this.componRendaComplementarCliente      = new BrabevexNum();
			this.componRendaComprovadaCEFCliente     = new BrabevexNum();
			this.componRendaComprovadaCliente        = new BrabevexNum();
			this.componRepique                       = new BrabevexBoolean();
			this.componRepiqueEncerrado              = new BrabevexBoolean();
			this.componResponsavelCancelamento       = new BrabevexUserObject();
			this.componResponsavelAnalise            = new BrabevexUserObject();
			this.componResultadoAnalise              = new BrabevexAppObject();
			this.componSaldoFGTS                     = new BrabevexNum();
			this.componValorCEFSimulado              = new BrabevexNum();
			this.componValorParcela                  = new BrabevexNum();
			this.componValorFinanciamento            = new BrabevexNum();
			this.componValorImovelSimulado           = new BrabevexNum();
			this.componValorParcelaSimulado          = new BrabevexNum();
			this.componValorSubsidio                 = new BrabevexNum();
			this.componDataAnalise                   = new BrabevexDate();
			this.componDataCancelamento              = new BrabevexDate();
			this.componDataContatoAgendamento        = new BrabevexDate();
			this.componDataNovoContato               = new BrabevexDate();
			this.componDataVisitaApresentacao        = new BrabevexDate();
			this.componDataVisitaAssinatura          = new BrabevexDate();
			this.componHoraContatoAgendamento        = new BrabevexNum();
			this.componHoraVisitaApresentacao        = new BrabevexNum();
			this.componHoraVisitaAssinatura          = new BrabevexNum();
			this.componHoraDisponibilidadeLigacao    = new BrabevexNum();
			this.componRelatoExperiencia             = new BrabevexText();
			this.componRelatoResultadoAnaliseCredito = new BrabevexText();
			this.componDocumentosAnalisados          = new BrabevexText();
			this.componValorSinalEntrada             = new BrabevexNum();
			this.componValorAvaliacao                = new BrabevexNum();
			this.componRendaComprovada               = new BrabevexBoolean();
			this.componEmpresaFunil                  = new BrabevexUserObject();
			this.componProspeccaoFunil               = new BrabevexUserObject();
			this.componAtividadeProfissional         = new BrabevexUserObject();
			this.componBairro                        = new BrabevexText();
			this.componCarteiraIdentidade            = new BrabevexText();
			this.componCEP                           = new BrabevexText();
			this.componCidade                        = new BrabevexUserObject();
			this.componComplemento                   = new BrabevexText();
			this.componCPF                           = new BrabevexText();
			this.componDataContrato                  = new BrabevexDate();
			this.componDataEmissao                   = new BrabevexDate();
			this.componDataNascimento                = new BrabevexDate();
			this.componEmail                         = new BrabevexText();
			this.componEstadoCivil                   = new BrabevexAppObject();
			this.componEstado                        = new BrabevexUserObject();
			this.componLogradouro                    = new BrabevexText();
			this.componPaisOrigem                    = new BrabevexUserObject();
			this.componNaturalidade                  = new BrabevexUserObject();
			this.componNome                          = new BrabevexText();
			this.componNumeroContrato                = new BrabevexNum();
			this.componOrgaoEmissor                  = new BrabevexText();
			this.componPossuiOutrosFinanciamentos    = new BrabevexBoolean();
			this.componSexo                          = new BrabevexAppObject();
			this.componSituacaoProposta              = new BrabevexUserObject();
			this.componTelefoneCelular               = new BrabevexText();
			this.componTelefoneComercial             = new BrabevexText();
			this.componTelefoneResidencial           = new BrabevexText();
			this.componUFOrgaoEmissor                = new BrabevexUserObject();
			// The three grid columns use column classes, not the form-level component classes.
			// Instead of label and edit controls they get a plain `Label` string, `DataAlign`,
			// `DataLength`, `PfLength` and `PfType`. They are created before the grid object. That
			// order is harmless because their `Container` is assigned only after every object in
			// this list exists.
			this.componDgProponentesAutoId           = new BrabevexAutoNumColumn();
			this.componDgProponentesFunilVendaProponente = new BrabevexUserObjectColumn();
			this.componDgProponentesPessoaProponente = new BrabevexUserObjectColumn();
			// The grid is the only component here with its own New, Edit, Delete, Expand and Undo
			// handlers, plus mount and fill callbacks. Co-applicant rows therefore get row actions
			// wired separately from the funnel record's own buttons, which are set at the end of
			// this method.
			this.componDgProponentes                 = new BrabevexGrid();
			this.componAtendente                     = new BrabevexUserObject();
			this.componNumeroEndereco                = new BrabevexNum();
			this.componEncaminhamento                = new BrabevexBoolean();
			// 
			// componAutoId
			// 
			this.componAutoId.Name = "AutoId";
			// `Name` and `SourceName` are both "AutoId" here, and for most components the two
			// strings match. Further down, several person, address and contract fields use a
			// different `SourceName`. For example, the component named "Bairro" binds to
			// "EnderecoBairro" and the one named "CPF" binds to "CNP". When adding a field, set
			// both strings deliberately instead of copying one from the other.
			this.componAutoId.SourceName = "AutoId";
			// `AutoId` is the form's primary key component, registered in `PKCompons` at the end
			// of this method. It is required but never visible, so the user cannot enter it.
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;
			// 
			// componNumero
			// 
			this.componNumero.Name = "Numero";
			this.componNumero.SourceName = "Numero";
			// `Container` decides the parent of each component. Every top-level field in this
			// method names `componBrabevexFrm`, and only the three grid columns name
			// `componDgProponentes`. A new field of the main record belongs in the form component;
			// a new co-applicant column belongs in the grid.
			this.componNumero.Container = this.componBrabevexFrm;
			this.componNumero.LabelControl = this.lblNumero;
			this.componNumero.EKControl = this.cpoNumero;
			// Validating handlers are wrapped as `CancelEventHandler`, the Windows Forms delegate
			// whose `CancelEventArgs` lets the handler set `Cancel` to true to refuse a value.
			// Each edit field here has its own `cpo<Name>_Validating` method. Renaming a control
			// or its handler means updating this wiring by hand; a name that no longer exists
			// makes the build fail.
			this.componNumero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumero_Validating);
			// `GotFocusHandler` takes a plain `EventHandler`. Together with the Validating handler
			// above, it gives each field one hook when the user enters it and another when the
			// value is checked on leaving. The `cpo<Name>_GotFocus` naming repeats for every field
			// that has an edit control.
			this.componNumero.GotFocusHandler = new System.EventHandler(this.cpoNumero_GotFocus);
			this.componNumero.Required = true;
			// Numero is required but disabled. The user cannot type it, so it must be filled
			// without input. It is also the description-line component registered at the end of
			// this method.
			this.componNumero.Enabled = false;
			// A client provider is described by positional strings: a library name, a namespace
			// and a type name, then a format argument that is passed through unchanged ("v,8"
			// here). `Numero` shares this `BrabevexNatural`/"v,8" pair with the second client
			// provider of `FunilVendaAnterior` and of the grid's `FunilVendaProponente` column. A
			// change to this number's format should be made in all three places.
			this.componNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,8","");
			// 
			// componDataRegistro
			// 
			this.componDataRegistro.Name = "DataRegistro";
			this.componDataRegistro.SourceName = "DataRegistro";
			this.componDataRegistro.Container = this.componBrabevexFrm;
			this.componDataRegistro.LabelControl = this.lblDataRegistro;
			this.componDataRegistro.EKControl = this.cpoDataRegistro;
			// Although `DataRegistro` and `HoraRegistro` are disabled, they still get Validating
			// and GotFocus handlers wired exactly like the editable fields. The `Enabled` flag is
			// the only thing that separates them from the dates and times the user types.
			this.componDataRegistro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataRegistro_Validating);
			this.componDataRegistro.GotFocusHandler = new System.EventHandler(this.cpoDataRegistro_GotFocus);
			this.componDataRegistro.Required = false;
			// The registration date and time (next block) are shown but disabled. The user cannot
			// edit them.
			this.componDataRegistro.Enabled = false;
			this.componDataRegistro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			// 
			// componHoraRegistro
			// 
			this.componHoraRegistro.Name = "HoraRegistro";
			this.componHoraRegistro.SourceName = "HoraRegistro";
			this.componHoraRegistro.Container = this.componBrabevexFrm;
			this.componHoraRegistro.LabelControl = this.lblHoraRegistro;
			this.componHoraRegistro.EKControl = this.cpoHoraRegistro;
			this.componHoraRegistro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHoraRegistro_Validating);
			this.componHoraRegistro.GotFocusHandler = new System.EventHandler(this.cpoHoraRegistro_GotFocus);
			// Neither registration field is `Required`, so an empty value does not trip a required
			// check. `Numero`, which is also disabled, is required. Of the three fields the user
			// cannot type, only the number must hold a value.
			this.componHoraRegistro.Required = false;
			this.componHoraRegistro.Enabled = false;
			// The time is held in a `BrabevexNum` component but typed through a `BrabevexTime` provider.
			// The other Hora* fields follow the same pairing.
			this.componHoraRegistro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexTime","","");
			// 
			// componResponsavelRegistro
			// 
			this.componResponsavelRegistro.Name = "ResponsavelRegistro";
			this.componResponsavelRegistro.SourceName = "ResponsavelRegistro";
			this.componResponsavelRegistro.Container = this.componBrabevexFrm;
			// `Required` is false here, so this hidden field may stay empty. The hidden
			// `EmpresaFunil` further down has the same bare shape (container and server provider
			// only) but is required. Hidden fields therefore do not follow one common rule for
			// emptiness.
			this.componResponsavelRegistro.Required = false;
			this.componResponsavelRegistro.Visible = false;
			// Hidden and without a label or edit control, so the user never sets it directly. It
			// resolves against the same `Responsavel` entity as the visible responsible-person
			// fields.
			this.componResponsavelRegistro.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
			// 
			// componCanal
			// 
			this.componCanal.Name = "Canal";
			// `Canal` is an application-object lookup: one `BrabevexWord` client value with format
			// "v,2", resolved against the `CanalAtendimento` entity from the "e-SGE" provider.
			// `Midia` uses the same client format but a different entity and provider. A shared
			// format does not connect the values of two fields; it only gives their keys the same
			// typed shape.
			this.componCanal.SourceName = "Canal";
			this.componCanal.Container = this.componBrabevexFrm;
			this.componCanal.LabelControl = this.lblCanal;
			this.componCanal.EKControl = this.cpoCanal;
			this.componCanal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCanal_Validating);
			this.componCanal.GotFocusHandler = new System.EventHandler(this.cpoCanal_GotFocus);
			this.componCanal.Required = false;
			this.componCanal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,2","");
			this.componCanal.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","CanalAtendimento","","");
			// 
			// componConcorrenteVisitado
			// 
			this.componConcorrenteVisitado.Name = "ConcorrenteVisitado";
			// The competitor visited is typed as a `BrabevexString` with "v,40". It has no server
			// provider, search control or search provider, unlike the lookups around it, so the
			// value is kept as text and is not matched to any entity by this configuration.
			this.componConcorrenteVisitado.SourceName = "ConcorrenteVisitado";
			this.componConcorrenteVisitado.Container = this.componBrabevexFrm;
			this.componConcorrenteVisitado.LabelControl = this.lblConcorrenteVisitado;
			this.componConcorrenteVisitado.EKControl = this.cpoConcorrenteVisitado;
			this.componConcorrenteVisitado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoConcorrenteVisitado_Validating);
			this.componConcorrenteVisitado.GotFocusHandler = new System.EventHandler(this.cpoConcorrenteVisitado_GotFocus);
			this.componConcorrenteVisitado.Required = false;
			this.componConcorrenteVisitado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,40","");
			// 
			// componCorrespondente
			// 
			this.componCorrespondente.Name = "Correspondente";
			this.componCorrespondente.SourceName = "Correspondente";
			this.componCorrespondente.Container = this.componBrabevexFrm;
			this.componCorrespondente.LabelControl = this.lblCorrespondente;
			this.componCorrespondente.EKControl = this.cpoCorrespondente;
			this.componCorrespondente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCorrespondente_Validating);
			this.componCorrespondente.GotFocusHandler = new System.EventHandler(this.cpoCorrespondente_GotFocus);
			// `SearchControl` hooks the button beside the field and `PFControl` hooks a second
			// label, `lblCorrespondentePF`. Every visible `BrabevexUserObject` on this form
			// follows the `btn<Name>` / `lbl<Name>PF` pattern. A new lookup field needs both
			// controls on the form before this wiring builds.
			this.componCorrespondente.SearchControl = this.btnCorrespondente;
			this.componCorrespondente.PFControl = this.lblCorrespondentePF;
			this.componCorrespondente.Required = false;
			// The four visible `Responsavel` lookups (`Correspondente`, `ResponsavelCancelamento`,
			// `ResponsavelAnalise`, `Atendente`) each use exactly this one `BrabevexString` "v,15"
			// client provider. The `AgenteComercial` fields use two `BrabevexWord` providers
			// instead. The client provider list follows the server entity, so copy it from a field
			// that uses the same entity.
			this.componCorrespondente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,15","");
			// Several people fields (`Correspondente`, `ResponsavelCancelamento`,
			// `ResponsavelAnalise`, `Atendente`) share the `Responsavel` entity and the "frm:1582"
			// search. Only the caption argument differs between them.
			this.componCorrespondente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
			// Search and expand descriptors take a seventh argument, a caption, after the form id.
			// Client and server descriptors end at six arguments, with the last one empty.
			// Dropping the caption or swapping it with the form id would shift the positional
			// arguments these descriptors rely on.
			this.componCorrespondente.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Correspondente");
			// `ExpandProvider` opens the full `FrmResponsavel` form, while `SearchProvider` opens
			// the `SelResponsavel` selector. Both share form id "frm:1582" and the caption. Most
			// lookup fields on this form follow the same pairing.
			this.componCorrespondente.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Correspondente");
			// 
			// componCorretor
			// 
			this.componCorretor.Name = "Corretor";
			this.componCorretor.SourceName = "Corretor";
			this.componCorretor.Container = this.componBrabevexFrm;
			this.componCorretor.LabelControl = this.lblCorretor;
			this.componCorretor.EKControl = this.cpoCorretor;
			this.componCorretor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCorretor_Validating);
			this.componCorretor.GotFocusHandler = new System.EventHandler(this.cpoCorretor_GotFocus);
			this.componCorretor.SearchControl = this.btnCorretor;
			this.componCorretor.PFControl = this.lblCorretorPF;
			this.componCorretor.Required = false;
			// `Corretor` and `CorretorAnterior` use identical providers and the same search form
			// ("frm:495"). Only the trailing caption differs, which tells the two lookups apart.
			this.componCorretor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			// The second client provider differs from the first only in its format ("v,15" against
			// "v,10"). The two entries are assigned by index 0 and 1, and `CorretorAnterior`
			// repeats both in the same order. Reordering one field's providers without the other
			// would give the two broker lookups different key shapes for the same entity.
			this.componCorretor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,15","");
			this.componCorretor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","AgenteComercial","","");
			this.componCorretor.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmAgenteComercial","PelsaZa.SGE.Fronteira","SelAgenteComercial","","frm:495","Corretor");
			this.componCorretor.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmAgenteComercial","PelsaZa.SGE.Fronteira","FrmAgenteComercial","","frm:495","Corretor");
			// 
			// componCorretorAnterior
			// 
			this.componCorretorAnterior.Name = "CorretorAnterior";
			this.componCorretorAnterior.SourceName = "CorretorAnterior";
			this.componCorretorAnterior.Container = this.componBrabevexFrm;
			this.componCorretorAnterior.LabelControl = this.lblCorretorAnterior;
			this.componCorretorAnterior.EKControl = this.cpoCorretorAnterior;
			this.componCorretorAnterior.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCorretorAnterior_Validating);
			this.componCorretorAnterior.GotFocusHandler = new System.EventHandler(this.cpoCorretorAnterior_GotFocus);
			this.componCorretorAnterior.SearchControl = this.btnCorretorAnterior;
			this.componCorretorAnterior.PFControl = this.lblCorretorAnteriorPF;
			this.componCorretorAnterior.Required = false;
			this.componCorretorAnterior.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componCorretorAnterior.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,15","");
			this.componCorretorAnterior.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","AgenteComercial","","");
			// The caption "Corretor Anterior" is the one argument that separates this lookup from
			// `Corretor`. Entity, selector, expand form and form id "frm:495" are identical.
			// Editing the current broker's search settings usually means editing these too.
			this.componCorretorAnterior.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmAgenteComercial","PelsaZa.SGE.Fronteira","SelAgenteComercial","","frm:495","Corretor Anterior");
			this.componCorretorAnterior.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmAgenteComercial","PelsaZa.SGE.Fronteira","FrmAgenteComercial","","frm:495","Corretor Anterior");
			// 
			// componEmpreendimento
			// 
			this.componEmpreendimento.Name = "Empreendimento";
			this.componEmpreendimento.SourceName = "Empreendimento";
			this.componEmpreendimento.Container = this.componBrabevexFrm;
			this.componEmpreendimento.LabelControl = this.lblEmpreendimento;
			this.componEmpreendimento.EKControl = this.cpoEmpreendimento;
			this.componEmpreendimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEmpreendimento_Validating);
			this.componEmpreendimento.GotFocusHandler = new System.EventHandler(this.cpoEmpreendimento_GotFocus);
			this.componEmpreendimento.SearchControl = this.btnEmpreendimento;
			this.componEmpreendimento.PFControl = this.lblEmpreendimentoPF;
			this.componEmpreendimento.Required = false;
			// The two client providers must stay in this order; `componUnidade` repeats the same
			// pair at the start of its own list.
			this.componEmpreendimento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componEmpreendimento.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,6","");
			this.componEmpreendimento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Empreendimento","","");
			// `Empreendimento`'s selector and expand form live in the `CarteiraClientes.Fronteira`
			// namespace under "frm:4403". `Unidade`, `Proposta`, `ProspeccaoFunil` and
			// `SituacaoProposta` also use that namespace, each with its own id. The person lookups
			// use `SGE.Fronteira`, and the address and profession lookups use
			// `OfficeManager.Fronteira`. Check the namespace as well as the form id when moving a
			// lookup.
			this.componEmpreendimento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmEmpreendimento","PelsaZa.SGE.CarteiraClientes.Fronteira","SelEmpreendimento","","frm:4403","Empreendimento");
			this.componEmpreendimento.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmEmpreendimento","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmEmpreendimento","","frm:4403","Empreendimento");
			// 
			// componUnidade
			// 
			this.componUnidade.Name = "Unidade";
			this.componUnidade.SourceName = "Unidade";
			this.componUnidade.Container = this.componBrabevexFrm;
			this.componUnidade.LabelControl = this.lblUnidade;
			this.componUnidade.EKControl = this.cpoUnidade;
			this.componUnidade.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoUnidade_Validating);
			this.componUnidade.GotFocusHandler = new System.EventHandler(this.cpoUnidade_GotFocus);
			this.componUnidade.SearchControl = this.btnUnidade;
			this.componUnidade.PFControl = this.lblUnidadePF;
			this.componUnidade.Required = false;
			// `Unidade` carries six client providers where `Empreendimento` carries two. The first
			// pair repeats `Empreendimento`'s (BrabevexWord "v,10", BrabevexString "V,6"). The count and
			// order must match what `UnidadeEmpreendimento` expects.
			this.componUnidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componUnidade.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,6","");
			this.componUnidade.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componUnidade.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,6","");
			this.componUnidade.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,6","");
			this.componUnidade.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			// The server entity is `UnidadeEmpreendimento`, the selector is the same name with a
			// `Sel` prefix and the expand form carries a `Frm` prefix. Every lookup on this form
			// follows that naming. For example, entity `PropostaVendaUnidade` pairs with
			// `SelPropostaVendaUnidade` and `FrmPropostaVendaUnidade`, which makes it easy to
			// trace a field to its screens.
			this.componUnidade.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","UnidadeEmpreendimento","","");
			this.componUnidade.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmUnidadeEmpreendimento","PelsaZa.SGE.CarteiraClientes.Fronteira","SelUnidadeEmpreendimento","","frm:4421","Unidade");
			this.componUnidade.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmUnidadeEmpreendimento","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmUnidadeEmpreendimento","","frm:4421","Unidade");
			// 
			// componFunilVendaAnterior
			// 
			this.componFunilVendaAnterior.Name = "FunilVendaAnterior";
			// This lookup points at records of the same kind this form edits
			// (`FunilVendaEmpreendimento`), so one funnel can refer to an earlier one. Its server
			// provider is "e-FunilVendas", the provider also used for the funnel's own lists
			// (media, housing, purchase motivation, withdrawal reasons, region) and the grid's
			// funnel column. The sales and person lookups use "e-SGE" or "e-OfficeManager"
			// instead.
			this.componFunilVendaAnterior.SourceName = "FunilVendaAnterior";
			this.componFunilVendaAnterior.Container = this.componBrabevexFrm;
			this.componFunilVendaAnterior.LabelControl = this.lblFunilVendaAnterior;
			this.componFunilVendaAnterior.EKControl = this.cpoFunilVendaAnterior;
			this.componFunilVendaAnterior.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFunilVendaAnterior_Validating);
			this.componFunilVendaAnterior.GotFocusHandler = new System.EventHandler(this.cpoFunilVendaAnterior_GotFocus);
			this.componFunilVendaAnterior.SearchControl = this.btnFunilVendaAnterior;
			this.componFunilVendaAnterior.PFControl = this.lblFunilVendaAnteriorPF;
			this.componFunilVendaAnterior.Required = false;
			this.componFunilVendaAnterior.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			// The second provider has the same type and format as `componNumero`'s. That is the
			// number shown on the description line of the referenced funnel.
			this.componFunilVendaAnterior.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,8","");
			this.componFunilVendaAnterior.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","FunilVendaEmpreendimento","","");
			// Search and expand both name `FrmFunilVendaEmpreendimento`, this form's own class,
			// with the same "frm:5153" id used by the form-level search provider and
			// `SetComplInfo` at the end. Expanding the previous funnel therefore refers back to
			// this same screen type with a different record.
			this.componFunilVendaAnterior.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmFunilVendaEmpreendimento","PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira","SelFunilVendaEmpreendimento","","frm:5153","Funil de Venda Anterior");
			this.componFunilVendaAnterior.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmFunilVendaEmpreendimento","PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira","FrmFunilVendaEmpreendimento","","frm:5153","Funil de Venda Anterior");
			// 
			// componLoja
			// 
			this.componLoja.Name = "Loja";
			// `Loja` is the only `BrabevexAppObject` with two client providers, a `BrabevexWord`
			// "v,10" followed by a `BrabevexString` "v,5", resolved against
			// `LojaVendaEmpreendimento` from "e-SGE". Each of the other application-object lookups
			// takes a single client provider, so do not copy `Loja` as a template for them.
			this.componLoja.SourceName = "Loja";
			this.componLoja.Container = this.componBrabevexFrm;
			this.componLoja.LabelControl = this.lblLoja;
			this.componLoja.EKControl = this.cpoLoja;
			this.componLoja.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoLoja_Validating);
			this.componLoja.GotFocusHandler = new System.EventHandler(this.cpoLoja_GotFocus);
			this.componLoja.Required = false;
			this.componLoja.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componLoja.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,5","");
			this.componLoja.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","LojaVendaEmpreendimento","","");
			// 
			// componMidia
			// 
			this.componMidia.Name = "Midia";
			this.componMidia.SourceName = "Midia";
			this.componMidia.Container = this.componBrabevexFrm;
			this.componMidia.LabelControl = this.lblMidia;
			this.componMidia.EKControl = this.cpoMidia;
			this.componMidia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMidia_Validating);
			this.componMidia.GotFocusHandler = new System.EventHandler(this.cpoMidia_GotFocus);
			this.componMidia.Required = false;
			this.componMidia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,2","");
			this.componMidia.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","MidiaVenda","","");
			// 
			// componMoradiaAtual
			// 
			this.componMoradiaAtual.Name = "MoradiaAtual";
			// `MoradiaAtual` and `MotivacaoAquisicao` both take a `BrabevexNatural` client value
			// with "v,4", while the two withdrawal-reason fields use `BrabevexNatural` with "v,2".
			// The two withdrawal fields share both entity and format, so a new field that points
			// at one of these entities should copy that entity's format, not a neighbour's.
			this.componMoradiaAtual.SourceName = "MoradiaAtual";
			this.componMoradiaAtual.Container = this.componBrabevexFrm;
			this.componMoradiaAtual.LabelControl = this.lblMoradiaAtual;
			this.componMoradiaAtual.EKControl = this.cpoMoradiaAtual;
			this.componMoradiaAtual.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMoradiaAtual_Validating);
			this.componMoradiaAtual.GotFocusHandler = new System.EventHandler(this.cpoMoradiaAtual_GotFocus);
			this.componMoradiaAtual.Required = false;
			this.componMoradiaAtual.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,4","");
			this.componMoradiaAtual.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","MoradiaAtualVenda","","");
			// 
			// componMotivacaoAquisicao
			// 
			this.componMotivacaoAquisicao.Name = "MotivacaoAquisicao";
			this.componMotivacaoAquisicao.SourceName = "MotivacaoAquisicao";
			this.componMotivacaoAquisicao.Container = this.componBrabevexFrm;
			this.componMotivacaoAquisicao.LabelControl = this.lblMotivacaoAquisicao;
			this.componMotivacaoAquisicao.EKControl = this.cpoMotivacaoAquisicao;
			this.componMotivacaoAquisicao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMotivacaoAquisicao_Validating);
			this.componMotivacaoAquisicao.GotFocusHandler = new System.EventHandler(this.cpoMotivacaoAquisicao_GotFocus);
			this.componMotivacaoAquisicao.Required = false;
			this.componMotivacaoAquisicao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,4","");
			// The field is called `MotivacaoAquisicao` but the entity is `MotivoAquisicaoImovel`.
			// When tracing this value from the record to its list, search for both names, because
			// neither can be found from the other.
			this.componMotivacaoAquisicao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","MotivoAquisicaoImovel","","");
			// 
			// componMotivoDesistencia
			// 
			this.componMotivoDesistencia.Name = "MotivoDesistencia";
			this.componMotivoDesistencia.SourceName = "MotivoDesistencia";
			this.componMotivoDesistencia.Container = this.componBrabevexFrm;
			this.componMotivoDesistencia.LabelControl = this.lblMotivoDesistencia;
			this.componMotivoDesistencia.EKControl = this.cpoMotivoDesistencia;
			this.componMotivoDesistencia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMotivoDesistencia_Validating);
			this.componMotivoDesistencia.GotFocusHandler = new System.EventHandler(this.cpoMotivoDesistencia_GotFocus);
			this.componMotivoDesistencia.Required = false;
			this.componMotivoDesistencia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,2","");
			this.componMotivoDesistencia.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","MotivoDesistenciaVenda","","");
			// 
			// componMotivoDesistenciaDeclarado
			// 
			this.componMotivoDesistenciaDeclarado.Name = "MotivoDesistenciaDeclarado";
			this.componMotivoDesistenciaDeclarado.SourceName = "MotivoDesistenciaDeclarado";
			this.componMotivoDesistenciaDeclarado.Container = this.componBrabevexFrm;
			this.componMotivoDesistenciaDeclarado.LabelControl = this.lblMotivoDesistenciaDeclarado;
			this.componMotivoDesistenciaDeclarado.EKControl = this.cpoMotivoDesistenciaDeclarado;
			this.componMotivoDesistenciaDeclarado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMotivoDesistenciaDeclarado_Validating);
			this.componMotivoDesistenciaDeclarado.GotFocusHandler = new System.EventHandler(this.cpoMotivoDesistenciaDeclarado_GotFocus);
			this.componMotivoDesistenciaDeclarado.Required = false;
			this.componMotivoDesistenciaDeclarado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,2","");
			// The declared reason uses the same `MotivoDesistenciaVenda` entity and format as
			// `MotivoDesistencia`, so both fields pick from one list.
			this.componMotivoDesistenciaDeclarado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","MotivoDesistenciaVenda","","");
			// 
			// componMotivoTrocaCorretor
			// 
			this.componMotivoTrocaCorretor.Name = "MotivoTrocaCorretor";
			this.componMotivoTrocaCorretor.SourceName = "MotivoTrocaCorretor";
			this.componMotivoTrocaCorretor.Container = this.componBrabevexFrm;
			this.componMotivoTrocaCorretor.LabelControl = this.lblMotivoTrocaCorretor;
			this.componMotivoTrocaCorretor.EKControl = this.cpoMotivoTrocaCorretor;
			this.componMotivoTrocaCorretor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMotivoTrocaCorretor_Validating);
			this.componMotivoTrocaCorretor.GotFocusHandler = new System.EventHandler(this.cpoMotivoTrocaCorretor_GotFocus);
			this.componMotivoTrocaCorretor.Required = false;
			// The reason for a broker change is long free text with a `BrabevexText` provider and
			// an empty format. It stands beside `Corretor` and `CorretorAnterior`, but this method
			// sets no rule that links the three. They are configured as independent optional
			// fields.
			this.componMotivoTrocaCorretor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexText","","");
			// 
			// componObservacao
			// 
			this.componObservacao.Name = "Observacao";
			this.componObservacao.SourceName = "Observacao";
			this.componObservacao.Container = this.componBrabevexFrm;
			this.componObservacao.LabelControl = this.lblObservacao;
			this.componObservacao.EKControl = this.cpoObservacao;
			this.componObservacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoObservacao_Validating);
			this.componObservacao.GotFocusHandler = new System.EventHandler(this.cpoObservacao_GotFocus);
			this.componObservacao.Required = false;
			this.componObservacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexText","","");
			// 
			// componObservacaoCancelamento
			// 
			this.componObservacaoCancelamento.Name = "ObservacaoCancelamento";
			// `ObservacaoCancelamento`, `DataCancelamento` and `ResponsavelCancelamento` make up
			// the cancellation data, and none of them is `Required`. As far as these settings go,
			// a cancellation can be recorded with any of the three left empty.
			this.componObservacaoCancelamento.SourceName = "ObservacaoCancelamento";
			this.componObservacaoCancelamento.Container = this.componBrabevexFrm;
			this.componObservacaoCancelamento.LabelControl = this.lblObservacaoCancelamento;
			this.componObservacaoCancelamento.EKControl = this.cpoObservacaoCancelamento;
			this.componObservacaoCancelamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoObservacaoCancelamento_Validating);
			this.componObservacaoCancelamento.GotFocusHandler = new System.EventHandler(this.cpoObservacaoCancelamento_GotFocus);
			this.componObservacaoCancelamento.Required = false;
			this.componObservacaoCancelamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexText","","");
			// 
			// componPossuiContaBancaria
			// 
			this.componPossuiContaBancaria.Name = "PossuiContaBancaria";
			this.componPossuiContaBancaria.SourceName = "PossuiContaBancaria";
			this.componPossuiContaBancaria.Container = this.componBrabevexFrm;
			this.componPossuiContaBancaria.EKControl = this.cpoPossuiContaBancaria;
			this.componPossuiContaBancaria.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPossuiContaBancaria_Validating);
			this.componPossuiContaBancaria.GotFocusHandler = new System.EventHandler(this.cpoPossuiContaBancaria_GotFocus);
			// Boolean fields have no label control and are always `Required`. Each checkbox
			// carries its own text, and a boolean always holds a value.
			this.componPossuiContaBancaria.Required = true;
			// 
			// componPossuiOutroImovel
			// 
			this.componPossuiOutroImovel.Name = "PossuiOutroImovel";
			this.componPossuiOutroImovel.SourceName = "PossuiOutroImovel";
			this.componPossuiOutroImovel.Container = this.componBrabevexFrm;
			this.componPossuiOutroImovel.EKControl = this.cpoPossuiOutroImovel;
			this.componPossuiOutroImovel.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPossuiOutroImovel_Validating);
			this.componPossuiOutroImovel.GotFocusHandler = new System.EventHandler(this.cpoPossuiOutroImovel_GotFocus);
			this.componPossuiOutroImovel.Required = true;
			// 
			// componPrazoSimuladoMeses
			// 
			this.componPrazoSimuladoMeses.Name = "PrazoSimuladoMeses";
			this.componPrazoSimuladoMeses.SourceName = "PrazoSimuladoMeses";
			this.componPrazoSimuladoMeses.Container = this.componBrabevexFrm;
			this.componPrazoSimuladoMeses.LabelControl = this.lblPrazoSimuladoMeses;
			this.componPrazoSimuladoMeses.EKControl = this.cpoPrazoSimuladoMeses;
			this.componPrazoSimuladoMeses.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPrazoSimuladoMeses_Validating);
			this.componPrazoSimuladoMeses.GotFocusHandler = new System.EventHandler(this.cpoPrazoSimuladoMeses_GotFocus);
			this.componPrazoSimuladoMeses.Required = false;
			// The simulated term in months is an integer field. Co-applicant count
			// (`QuantidadeProponentes`) is the other integer field on the form.
			this.componPrazoSimuladoMeses.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexInteger","v,4","");
			// 
			// componProcessoDiferenciado
			// 
			this.componProcessoDiferenciado.Name = "ProcessoDiferenciado";
			this.componProcessoDiferenciado.SourceName = "ProcessoDiferenciado";
			this.componProcessoDiferenciado.Container = this.componBrabevexFrm;
			this.componProcessoDiferenciado.EKControl = this.cpoProcessoDiferenciado;
			this.componProcessoDiferenciado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoProcessoDiferenciado_Validating);
			this.componProcessoDiferenciado.GotFocusHandler = new System.EventHandler(this.cpoProcessoDiferenciado_GotFocus);
			this.componProcessoDiferenciado.Required = true;
			// 
			// componProposta
			// 
			this.componProposta.Name = "Proposta";
			// `Proposta` links the funnel to a sale proposal through two client providers, a
			// `BrabevexWord` "v,10" followed by a `BrabevexNatural` "v,9". `ProspeccaoFunil` uses
			// the identical pair for `Prospeccao`. `NumeroContrato` uses the same
			// `BrabevexNatural` "v,9" on its own, so the three share one numeric shape.
			this.componProposta.SourceName = "Proposta";
			this.componProposta.Container = this.componBrabevexFrm;
			this.componProposta.LabelControl = this.lblProposta;
			this.componProposta.EKControl = this.cpoProposta;
			this.componProposta.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoProposta_Validating);
			this.componProposta.GotFocusHandler = new System.EventHandler(this.cpoProposta_GotFocus);
			this.componProposta.SearchControl = this.btnProposta;
			this.componProposta.PFControl = this.lblPropostaPF;
			this.componProposta.Required = false;
			this.componProposta.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componProposta.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,9","");
			this.componProposta.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","PropostaVendaUnidade","","");
			this.componProposta.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmPropostaVendaUnidade","PelsaZa.SGE.CarteiraClientes.Fronteira","SelPropostaVendaUnidade","","frm:4429","Proposta");
			this.componProposta.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmPropostaVendaUnidade","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmPropostaVendaUnidade","","frm:4429","Proposta");
			// 
			// componQuantidadeProponentes
			// 
			this.componQuantidadeProponentes.Name = "QuantidadeProponentes";
			this.componQuantidadeProponentes.SourceName = "QuantidadeProponentes";
			this.componQuantidadeProponentes.Container = this.componBrabevexFrm;
			this.componQuantidadeProponentes.LabelControl = this.lblQuantidadeProponentes;
			this.componQuantidadeProponentes.EKControl = this.cpoQuantidadeProponentes;
			this.componQuantidadeProponentes.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoQuantidadeProponentes_Validating);
			this.componQuantidadeProponentes.GotFocusHandler = new System.EventHandler(this.cpoQuantidadeProponentes_GotFocus);
			this.componQuantidadeProponentes.Required = false;
			// The co-applicant count is a `BrabevexInteger` with "v,2". The grid further down
			// holds the co-applicant rows themselves, and this method sets no link that keeps this
			// number equal to the row count. The two are configured as separate pieces of data.
			this.componQuantidadeProponentes.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexInteger","v,2","");
			// 
			// componRegiaoInteresse
			// 
			this.componRegiaoInteresse.Name = "RegiaoInteresse";
			// The region of interest resolves `RegiaoInteresseCompra` from a `BrabevexString`
			// "v,5", a text-typed key. Most other "e-FunilVendas" lists here use `BrabevexNatural`
			// keys, and `Midia` uses a `BrabevexWord` key. Match the client type to the entity
			// when adding a region-based field.
			this.componRegiaoInteresse.SourceName = "RegiaoInteresse";
			this.componRegiaoInteresse.Container = this.componBrabevexFrm;
			this.componRegiaoInteresse.LabelControl = this.lblRegiaoInteresse;
			this.componRegiaoInteresse.EKControl = this.cpoRegiaoInteresse;
			this.componRegiaoInteresse.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRegiaoInteresse_Validating);
			this.componRegiaoInteresse.GotFocusHandler = new System.EventHandler(this.cpoRegiaoInteresse_GotFocus);
			this.componRegiaoInteresse.Required = false;
			this.componRegiaoInteresse.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,5","");
			this.componRegiaoInteresse.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","RegiaoInteresseCompra","","");
			// 
			// componRendaCliente
			// 
			this.componRendaCliente.Name = "RendaCliente";
			this.componRendaCliente.SourceName = "RendaCliente";
			this.componRendaCliente.Container = this.componBrabevexFrm;
			this.componRendaCliente.LabelControl = this.lblRendaCliente;
			this.componRendaCliente.EKControl = this.cpoRendaCliente;
			this.componRendaCliente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRendaCliente_Validating);
			this.componRendaCliente.GotFocusHandler = new System.EventHandler(this.cpoRendaCliente_GotFocus);
			this.componRendaCliente.Required = true;
			// All currency fields (income, FGTS balance, simulated and financed values, down
			// payment, appraisal) are `Required`. Saving with any of them empty fails validation.
			this.componRendaCliente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
			// 
			// componRendaClienteApurada
			// 
			this.componRendaClienteApurada.Name = "RendaClienteApurada";
			// The five `Renda*` currency fields are independent components with identical
			// settings. This method sets no computed value or relation among them, and each has
			// its own Validating handler, which is where any per-field check runs.
			this.componRendaClienteApurada.SourceName = "RendaClienteApurada";
			this.componRendaClienteApurada.Container = this.componBrabevexFrm;
			this.componRendaClienteApurada.LabelControl = this.lblRendaClienteApurada;
			this.componRendaClienteApurada.EKControl = this.cpoRendaClienteApurada;
			this.componRendaClienteApurada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRendaClienteApurada_Validating);
			this.componRendaClienteApurada.GotFocusHandler = new System.EventHandler(this.cpoRendaClienteApurada_GotFocus);
			this.componRendaClienteApurada.Required = true;
			this.componRendaClienteApurada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
			// 
			// componRendaComplementarCliente
			// 
			this.componRendaComplementarCliente.Name = "RendaComplementarCliente";
			this.componRendaComplementarCliente.SourceName = "RendaComplementarCliente";
			this.componRendaComplementarCliente.Container = this.componBrabevexFrm;
			this.componRendaComplementarCliente.LabelControl = this.lblRendaComplementarCliente;
			this.componRendaComplementarCliente.EKControl = this.cpoRendaComplementarCliente;
			this.componRendaComplementarCliente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRendaComplementarCliente_Validating);
			this.componRendaComplementarCliente.GotFocusHandler = new System.EventHandler(this.cpoRendaComplementarCliente_GotFocus);
			this.componRendaComplementarCliente.Required = true;
			this.componRendaComplementarCliente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
			// 
			// componRendaComprovadaCEFCliente
			// 
			this.componRendaComprovadaCEFCliente.Name = "RendaComprovadaCEFCliente";
			this.componRendaComprovadaCEFCliente.SourceName = "RendaComprovadaCEFCliente";
			this.componRendaComprovadaCEFCliente.Container = this.componBrabevexFrm;
			this.componRendaComprovadaCEFCliente.LabelControl = this.lblRendaComprovadaCEFCliente;
			this.componRendaComprovadaCEFCliente.EKControl = this.cpoRendaComprovadaCEFCliente;
			this.componRendaComprovadaCEFCliente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRendaComprovadaCEFCliente_Validating);
			this.componRendaComprovadaCEFCliente.GotFocusHandler = new System.EventHandler(this.cpoRendaComprovadaCEFCliente_GotFocus);
			this.componRendaComprovadaCEFCliente.Required = true;
			this.componRendaComprovadaCEFCliente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
			// 
			// componRendaComprovadaCliente
			// 
			this.componRendaComprovadaCliente.Name = "RendaComprovadaCliente";
			this.componRendaComprovadaCliente.SourceName = "RendaComprovadaCliente";
			this.componRendaComprovadaCliente.Container = this.componBrabevexFrm;
			this.componRendaComprovadaCliente.LabelControl = this.lblRendaComprovadaCliente;
			this.componRendaComprovadaCliente.EKControl = this.cpoRendaComprovadaCliente;
			this.componRendaComprovadaCliente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRendaComprovadaCliente_Validating);
			this.componRendaComprovadaCliente.GotFocusHandler = new System.EventHandler(this.cpoRendaComprovadaCliente_GotFocus);
			this.componRendaComprovadaCliente.Required = true;
			this.componRendaComprovadaCliente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
			// 
			// componRepique
			// 
			this.componRepique.Name = "Repique";
			// `Repique` and `RepiqueEncerrado` are configured identically and independently: each
			// has its own edit control, handlers and `Required` flag. Any dependency between the
			// two flags is not expressed in this wiring.
			this.componRepique.SourceName = "Repique";
			this.componRepique.Container = this.componBrabevexFrm;
			this.componRepique.EKControl = this.cpoRepique;
			this.componRepique.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRepique_Validating);
			this.componRepique.GotFocusHandler = new System.EventHandler(this.cpoRepique_GotFocus);
			this.componRepique.Required = true;
			// 
			// componRepiqueEncerrado
			// 
			this.componRepiqueEncerrado.Name = "RepiqueEncerrado";
			this.componRepiqueEncerrado.SourceName = "RepiqueEncerrado";
			this.componRepiqueEncerrado.Container = this.componBrabevexFrm;
			this.componRepiqueEncerrado.EKControl = this.cpoRepiqueEncerrado;
			this.componRepiqueEncerrado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRepiqueEncerrado_Validating);
			this.componRepiqueEncerrado.GotFocusHandler = new System.EventHandler(this.cpoRepiqueEncerrado_GotFocus);
			this.componRepiqueEncerrado.Required = true;
			// 
			// componResponsavelCancelamento
			// 
			this.componResponsavelCancelamento.Name = "ResponsavelCancelamento";
			this.componResponsavelCancelamento.SourceName = "ResponsavelCancelamento";
			this.componResponsavelCancelamento.Container = this.componBrabevexFrm;
			this.componResponsavelCancelamento.LabelControl = this.lblResponsavelCancelamento;
			this.componResponsavelCancelamento.EKControl = this.cpoResponsavelCancelamento;
			this.componResponsavelCancelamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResponsavelCancelamento_Validating);
			this.componResponsavelCancelamento.GotFocusHandler = new System.EventHandler(this.cpoResponsavelCancelamento_GotFocus);
			this.componResponsavelCancelamento.SearchControl = this.btnResponsavelCancelamento;
			this.componResponsavelCancelamento.PFControl = this.lblResponsavelCancelamentoPF;
			this.componResponsavelCancelamento.Required = false;
			this.componResponsavelCancelamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,15","");
			this.componResponsavelCancelamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
			this.componResponsavelCancelamento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Responsável pelo Cancelamento");
			this.componResponsavelCancelamento.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Responsável pelo Cancelamento");
			// 
			// componResponsavelAnalise
			// 
			this.componResponsavelAnalise.Name = "ResponsavelAnalise";
			this.componResponsavelAnalise.SourceName = "ResponsavelAnalise";
			this.componResponsavelAnalise.Container = this.componBrabevexFrm;
			this.componResponsavelAnalise.LabelControl = this.lblResponsavelAnalise;
			this.componResponsavelAnalise.EKControl = this.cpoResponsavelAnalise;
			this.componResponsavelAnalise.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResponsavelAnalise_Validating);
			this.componResponsavelAnalise.GotFocusHandler = new System.EventHandler(this.cpoResponsavelAnalise_GotFocus);
			this.componResponsavelAnalise.SearchControl = this.btnResponsavelAnalise;
			this.componResponsavelAnalise.PFControl = this.lblResponsavelAnalisePF;
			this.componResponsavelAnalise.Required = false;
			this.componResponsavelAnalise.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,15","");
			this.componResponsavelAnalise.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
			this.componResponsavelAnalise.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Responsável pela Análise");
			this.componResponsavelAnalise.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Responsável pela Análise");
			// 
			// componResultadoAnalise
			// 
			this.componResultadoAnalise.Name = "ResultadoAnalise";
			this.componResultadoAnalise.SourceName = "ResultadoAnalise";
			this.componResultadoAnalise.Container = this.componBrabevexFrm;
			this.componResultadoAnalise.LabelControl = this.lblResultadoAnalise;
			this.componResultadoAnalise.EKControl = this.cpoResultadoAnalise;
			this.componResultadoAnalise.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResultadoAnalise_Validating);
			this.componResultadoAnalise.GotFocusHandler = new System.EventHandler(this.cpoResultadoAnalise_GotFocus);
			this.componResultadoAnalise.Required = false;
			// The analysis result takes a `BrabevexString` client value with "v,2", the same type
			// and format as `SituacaoProposta`. One is an enumeration-backed application object
			// and the other a searchable user object, so matching formats do not mean they are
			// configured the same way.
			this.componResultadoAnalise.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,2","");
			// The analysis result resolves against an enumeration ("e-Enumeracoes"), not a
			// business entity, which makes it the odd one out among the lookups on this form.
			this.componResultadoAnalise.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-Enumeracoes","PelsaZa.SGE.Enumeracoes","ResultadoAnaliseCredito","","");
			// 
			// componSaldoFGTS
			// 
			this.componSaldoFGTS.Name = "SaldoFGTS";
			this.componSaldoFGTS.SourceName = "SaldoFGTS";
			this.componSaldoFGTS.Container = this.componBrabevexFrm;
			this.componSaldoFGTS.LabelControl = this.lblSaldoFGTS;
			this.componSaldoFGTS.EKControl = this.cpoSaldoFGTS;
			this.componSaldoFGTS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSaldoFGTS_Validating);
			this.componSaldoFGTS.GotFocusHandler = new System.EventHandler(this.cpoSaldoFGTS_GotFocus);
			this.componSaldoFGTS.Required = true;
			this.componSaldoFGTS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
			// 
			// componValorCEFSimulado
			// 
			this.componValorCEFSimulado.Name = "ValorCEFSimulado";
			// The simulation inputs are `ValorCEFSimulado`, `ValorImovelSimulado`,
			// `ValorParcelaSimulado` and `PrazoSimuladoMeses`. The three currency values are
			// required, while the term in months is not. A record can carry simulated amounts
			// without a simulated term under these settings.
			this.componValorCEFSimulado.SourceName = "ValorCEFSimulado";
			this.componValorCEFSimulado.Container = this.componBrabevexFrm;
			this.componValorCEFSimulado.LabelControl = this.lblValorCEFSimulado;
			this.componValorCEFSimulado.EKControl = this.cpoValorCEFSimulado;
			this.componValorCEFSimulado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorCEFSimulado_Validating);
			this.componValorCEFSimulado.GotFocusHandler = new System.EventHandler(this.cpoValorCEFSimulado_GotFocus);
			this.componValorCEFSimulado.Required = true;
			this.componValorCEFSimulado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
			// 
			// componValorParcela
			// 
			this.componValorParcela.Name = "ValorParcela";
			// `ValorParcela` and `ValorParcelaSimulado` have the same component class, provider
			// and flags. Only their names and controls tell the actual installment from the
			// simulated one, so make sure a handler or control wired here belongs to the right one
			// of the two.
			this.componValorParcela.SourceName = "ValorParcela";
			this.componValorParcela.Container = this.componBrabevexFrm;
			this.componValorParcela.LabelControl = this.lblValorParcela;
			this.componValorParcela.EKControl = this.cpoValorParcela;
			this.componValorParcela.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorParcela_Validating);
			this.componValorParcela.GotFocusHandler = new System.EventHandler(this.cpoValorParcela_GotFocus);
			this.componValorParcela.Required = true;
			this.componValorParcela.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
			// 
			// componValorFinanciamento
			// 
			this.componValorFinanciamento.Name = "ValorFinanciamento";
			// `ValorFinanciamento`, `ValorSubsidio` and `ValorSinalEntrada` are independent
			// currency components. No total or derived amount among them is configured here. Each
			// value is entered and validated through its own control and handler.
			this.componValorFinanciamento.SourceName = "ValorFinanciamento";
			this.componValorFinanciamento.Container = this.componBrabevexFrm;
			this.componValorFinanciamento.LabelControl = this.lblValorFinanciamento;
			this.componValorFinanciamento.EKControl = this.cpoValorFinanciamento;
			this.componValorFinanciamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorFinanciamento_Validating);
			this.componValorFinanciamento.GotFocusHandler = new System.EventHandler(this.cpoValorFinanciamento_GotFocus);
			this.componValorFinanciamento.Required = true;
			this.componValorFinanciamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
			// 
			// componValorImovelSimulado
			// 
			this.componValorImovelSimulado.Name = "ValorImovelSimulado";
			this.componValorImovelSimulado.SourceName = "ValorImovelSimulado";
			this.componValorImovelSimulado.Container = this.componBrabevexFrm;
			this.componValorImovelSimulado.LabelControl = this.lblValorImovelSimulado;
			this.componValorImovelSimulado.EKControl = this.cpoValorImovelSimulado;
			this.componValorImovelSimulado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorImovelSimulado_Validating);
			this.componValorImovelSimulado.GotFocusHandler = new System.EventHandler(this.cpoValorImovelSimulado_GotFocus);
			this.componValorImovelSimulado.Required = true;
			this.componValorImovelSimulado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
			// 
			// componValorParcelaSimulado
			// 
			this.componValorParcelaSimulado.Name = "ValorParcelaSimulado";
			this.componValorParcelaSimulado.SourceName = "ValorParcelaSimulado";
			this.componValorParcelaSimulado.Container = this.componBrabevexFrm;
			this.componValorParcelaSimulado.LabelControl = this.lblValorParcelaSimulado;
			this.componValorParcelaSimulado.EKControl = this.cpoValorParcelaSimulado;
			this.componValorParcelaSimulado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorParcelaSimulado_Validating);
			this.componValorParcelaSimulado.GotFocusHandler = new System.EventHandler(this.cpoValorParcelaSimulado_GotFocus);
			this.componValorParcelaSimulado.Required = true;
			this.componValorParcelaSimulado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
			// 
			// componValorSubsidio
			// 
			this.componValorSubsidio.Name = "ValorSubsidio";
			this.componValorSubsidio.SourceName = "ValorSubsidio";
			this.componValorSubsidio.Container = this.componBrabevexFrm;
			this.componValorSubsidio.LabelControl = this.lblValorSubsidio;
			this.componValorSubsidio.EKControl = this.cpoValorSubsidio;
			this.componValorSubsidio.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorSubsidio_Validating);
			this.componValorSubsidio.GotFocusHandler = new System.EventHandler(this.cpoValorSubsidio_GotFocus);
			this.componValorSubsidio.Required = true;
			this.componValorSubsidio.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
			// 
			// componDataAnalise
			// 
			this.componDataAnalise.Name = "DataAnalise";
			// The analysis group (`DataAnalise`, `ResponsavelAnalise`, `ResultadoAnalise`,
			// `DocumentosAnalisados`, `RelatoResultadoAnaliseCredito`) is optional field by field:
			// none of them is `Required`. Any rule that needs the whole group filled at once is
			// not part of this configuration.
			this.componDataAnalise.SourceName = "DataAnalise";
			this.componDataAnalise.Container = this.componBrabevexFrm;
			this.componDataAnalise.LabelControl = this.lblDataAnalise;
			this.componDataAnalise.EKControl = this.cpoDataAnalise;
			this.componDataAnalise.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataAnalise_Validating);
			this.componDataAnalise.GotFocusHandler = new System.EventHandler(this.cpoDataAnalise_GotFocus);
			this.componDataAnalise.Required = false;
			this.componDataAnalise.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			// 
			// componDataCancelamento
			// 
			this.componDataCancelamento.Name = "DataCancelamento";
			this.componDataCancelamento.SourceName = "DataCancelamento";
			this.componDataCancelamento.Container = this.componBrabevexFrm;
			this.componDataCancelamento.LabelControl = this.lblDataCancelamento;
			this.componDataCancelamento.EKControl = this.cpoDataCancelamento;
			this.componDataCancelamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataCancelamento_Validating);
			this.componDataCancelamento.GotFocusHandler = new System.EventHandler(this.cpoDataCancelamento_GotFocus);
			this.componDataCancelamento.Required = false;
			this.componDataCancelamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			// 
			// componDataContatoAgendamento
			// 
			this.componDataContatoAgendamento.Name = "DataContatoAgendamento";
			this.componDataContatoAgendamento.SourceName = "DataContatoAgendamento";
			this.componDataContatoAgendamento.Container = this.componBrabevexFrm;
			this.componDataContatoAgendamento.LabelControl = this.lblDataContatoAgendamento;
			this.componDataContatoAgendamento.EKControl = this.cpoDataContatoAgendamento;
			this.componDataContatoAgendamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataContatoAgendamento_Validating);
			this.componDataContatoAgendamento.GotFocusHandler = new System.EventHandler(this.cpoDataContatoAgendamento_GotFocus);
			this.componDataContatoAgendamento.Required = false;
			this.componDataContatoAgendamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			// 
			// componDataNovoContato
			// 
			this.componDataNovoContato.Name = "DataNovoContato";
			this.componDataNovoContato.SourceName = "DataNovoContato";
			this.componDataNovoContato.Container = this.componBrabevexFrm;
			this.componDataNovoContato.LabelControl = this.lblDataNovoContato;
			this.componDataNovoContato.EKControl = this.cpoDataNovoContato;
			this.componDataNovoContato.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataNovoContato_Validating);
			this.componDataNovoContato.GotFocusHandler = new System.EventHandler(this.cpoDataNovoContato_GotFocus);
			this.componDataNovoContato.Required = false;
			this.componDataNovoContato.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			// 
			// componDataVisitaApresentacao
			// 
			this.componDataVisitaApresentacao.Name = "DataVisitaApresentacao";
			this.componDataVisitaApresentacao.SourceName = "DataVisitaApresentacao";
			this.componDataVisitaApresentacao.Container = this.componBrabevexFrm;
			this.componDataVisitaApresentacao.LabelControl = this.lblDataVisitaApresentacao;
			this.componDataVisitaApresentacao.EKControl = this.cpoDataVisitaApresentacao;
			this.componDataVisitaApresentacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataVisitaApresentacao_Validating);
			this.componDataVisitaApresentacao.GotFocusHandler = new System.EventHandler(this.cpoDataVisitaApresentacao_GotFocus);
			this.componDataVisitaApresentacao.Required = false;
			this.componDataVisitaApresentacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			// 
			// componDataVisitaAssinatura
			// 
			this.componDataVisitaAssinatura.Name = "DataVisitaAssinatura";
			this.componDataVisitaAssinatura.SourceName = "DataVisitaAssinatura";
			this.componDataVisitaAssinatura.Container = this.componBrabevexFrm;
			this.componDataVisitaAssinatura.LabelControl = this.lblDataVisitaAssinatura;
			this.componDataVisitaAssinatura.EKControl = this.cpoDataVisitaAssinatura;
			this.componDataVisitaAssinatura.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataVisitaAssinatura_Validating);
			this.componDataVisitaAssinatura.GotFocusHandler = new System.EventHandler(this.cpoDataVisitaAssinatura_GotFocus);
			this.componDataVisitaAssinatura.Required = false;
			this.componDataVisitaAssinatura.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			// 
			// componHoraContatoAgendamento
			// 
			this.componHoraContatoAgendamento.Name = "HoraContatoAgendamento";
			this.componHoraContatoAgendamento.SourceName = "HoraContatoAgendamento";
			this.componHoraContatoAgendamento.Container = this.componBrabevexFrm;
			this.componHoraContatoAgendamento.LabelControl = this.lblHoraContatoAgendamento;
			this.componHoraContatoAgendamento.EKControl = this.cpoHoraContatoAgendamento;
			this.componHoraContatoAgendamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHoraContatoAgendamento_Validating);
			this.componHoraContatoAgendamento.GotFocusHandler = new System.EventHandler(this.cpoHoraContatoAgendamento_GotFocus);
			this.componHoraContatoAgendamento.Required = false;
			this.componHoraContatoAgendamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexTime","","");
			// 
			// componHoraVisitaApresentacao
			// 
			this.componHoraVisitaApresentacao.Name = "HoraVisitaApresentacao";
			this.componHoraVisitaApresentacao.SourceName = "HoraVisitaApresentacao";
			this.componHoraVisitaApresentacao.Container = this.componBrabevexFrm;
			this.componHoraVisitaApresentacao.LabelControl = this.lblHoraVisitaApresentacao;
			this.componHoraVisitaApresentacao.EKControl = this.cpoHoraVisitaApresentacao;
			this.componHoraVisitaApresentacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHoraVisitaApresentacao_Validating);
			this.componHoraVisitaApresentacao.GotFocusHandler = new System.EventHandler(this.cpoHoraVisitaApresentacao_GotFocus);
			this.componHoraVisitaApresentacao.Required = false;
			this.componHoraVisitaApresentacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexTime","","");
			// 
			// componHoraVisitaAssinatura
			// 
			this.componHoraVisitaAssinatura.Name = "HoraVisitaAssinatura";
			this.componHoraVisitaAssinatura.SourceName = "HoraVisitaAssinatura";
			this.componHoraVisitaAssinatura.Container = this.componBrabevexFrm;
			this.componHoraVisitaAssinatura.LabelControl = this.lblHoraVisitaAssinatura;
			this.componHoraVisitaAssinatura.EKControl = this.cpoHoraVisitaAssinatura;
			this.componHoraVisitaAssinatura.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHoraVisitaAssinatura_Validating);
			this.componHoraVisitaAssinatura.GotFocusHandler = new System.EventHandler(this.cpoHoraVisitaAssinatura_GotFocus);
			this.componHoraVisitaAssinatura.Required = false;
			this.componHoraVisitaAssinatura.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexTime","","");
			// 
			// componHoraDisponibilidadeLigacao
			// 
			this.componHoraDisponibilidadeLigacao.Name = "HoraDisponibilidadeLigacao";
			// `HoraDisponibilidadeLigacao` is the one time field with no matching date field. The
			// other three editable times pair with `DataContatoAgendamento`,
			// `DataVisitaApresentacao` and `DataVisitaAssinatura`, and the disabled `HoraRegistro`
			// pairs with `DataRegistro`.
			this.componHoraDisponibilidadeLigacao.SourceName = "HoraDisponibilidadeLigacao";
			this.componHoraDisponibilidadeLigacao.Container = this.componBrabevexFrm;
			this.componHoraDisponibilidadeLigacao.LabelControl = this.lblHoraDisponibilidadeLigacao;
			this.componHoraDisponibilidadeLigacao.EKControl = this.cpoHoraDisponibilidadeLigacao;
			this.componHoraDisponibilidadeLigacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHoraDisponibilidadeLigacao_Validating);
			this.componHoraDisponibilidadeLigacao.GotFocusHandler = new System.EventHandler(this.cpoHoraDisponibilidadeLigacao_GotFocus);
			this.componHoraDisponibilidadeLigacao.Required = false;
			this.componHoraDisponibilidadeLigacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexTime","","");
			// 
			// componRelatoExperiencia
			// 
			this.componRelatoExperiencia.Name = "RelatoExperiencia";
			this.componRelatoExperiencia.SourceName = "RelatoExperiencia";
			this.componRelatoExperiencia.Container = this.componBrabevexFrm;
			this.componRelatoExperiencia.LabelControl = this.lblRelatoExperiencia;
			this.componRelatoExperiencia.EKControl = this.cpoRelatoExperiencia;
			this.componRelatoExperiencia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRelatoExperiencia_Validating);
			this.componRelatoExperiencia.GotFocusHandler = new System.EventHandler(this.cpoRelatoExperiencia_GotFocus);
			this.componRelatoExperiencia.Required = false;
			this.componRelatoExperiencia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexText","","");
			// 
			// componRelatoResultadoAnaliseCredito
			// 
			this.componRelatoResultadoAnaliseCredito.Name = "RelatoResultadoAnaliseCredito";
			this.componRelatoResultadoAnaliseCredito.SourceName = "RelatoResultadoAnaliseCredito";
			this.componRelatoResultadoAnaliseCredito.Container = this.componBrabevexFrm;
			this.componRelatoResultadoAnaliseCredito.LabelControl = this.lblRelatoResultadoAnaliseCredito;
			this.componRelatoResultadoAnaliseCredito.EKControl = this.cpoRelatoResultadoAnaliseCredito;
			this.componRelatoResultadoAnaliseCredito.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRelatoResultadoAnaliseCredito_Validating);
			this.componRelatoResultadoAnaliseCredito.GotFocusHandler = new System.EventHandler(this.cpoRelatoResultadoAnaliseCredito_GotFocus);
			this.componRelatoResultadoAnaliseCredito.Required = false;
			this.componRelatoResultadoAnaliseCredito.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexText","","");
			// 
			// componDocumentosAnalisados
			// 
			this.componDocumentosAnalisados.Name = "DocumentosAnalisados";
			this.componDocumentosAnalisados.SourceName = "DocumentosAnalisados";
			this.componDocumentosAnalisados.Container = this.componBrabevexFrm;
			this.componDocumentosAnalisados.LabelControl = this.lblDocumentosAnalisados;
			this.componDocumentosAnalisados.EKControl = this.cpoDocumentosAnalisados;
			this.componDocumentosAnalisados.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDocumentosAnalisados_Validating);
			this.componDocumentosAnalisados.GotFocusHandler = new System.EventHandler(this.cpoDocumentosAnalisados_GotFocus);
			this.componDocumentosAnalisados.Required = false;
			this.componDocumentosAnalisados.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexText","","");
			// 
			// componValorSinalEntrada
			// 
			this.componValorSinalEntrada.Name = "ValorSinalEntrada";
			this.componValorSinalEntrada.SourceName = "ValorSinalEntrada";
			this.componValorSinalEntrada.Container = this.componBrabevexFrm;
			this.componValorSinalEntrada.LabelControl = this.lblValorSinalEntrada;
			this.componValorSinalEntrada.EKControl = this.cpoValorSinalEntrada;
			this.componValorSinalEntrada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorSinalEntrada_Validating);
			this.componValorSinalEntrada.GotFocusHandler = new System.EventHandler(this.cpoValorSinalEntrada_GotFocus);
			this.componValorSinalEntrada.Required = true;
			this.componValorSinalEntrada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
			// 
			// componValorAvaliacao
			// 
			this.componValorAvaliacao.Name = "ValorAvaliacao";
			this.componValorAvaliacao.SourceName = "ValorAvaliacao";
			this.componValorAvaliacao.Container = this.componBrabevexFrm;
			this.componValorAvaliacao.LabelControl = this.lblValorAvaliacao;
			this.componValorAvaliacao.EKControl = this.cpoValorAvaliacao;
			this.componValorAvaliacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorAvaliacao_Validating);
			this.componValorAvaliacao.GotFocusHandler = new System.EventHandler(this.cpoValorAvaliacao_GotFocus);
			this.componValorAvaliacao.Required = true;
			this.componValorAvaliacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
			// 
			// componRendaComprovada
			// 
			this.componRendaComprovada.Name = "RendaComprovada";
			// `RendaComprovada` is a yes/no flag, separate from the `RendaComprovadaCliente` and
			// `RendaComprovadaCEFCliente` amounts. Nothing in this configuration enables, disables
			// or clears the amounts from the flag. Each is an independent component.
			this.componRendaComprovada.SourceName = "RendaComprovada";
			this.componRendaComprovada.Container = this.componBrabevexFrm;
			this.componRendaComprovada.EKControl = this.cpoRendaComprovada;
			this.componRendaComprovada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRendaComprovada_Validating);
			this.componRendaComprovada.GotFocusHandler = new System.EventHandler(this.cpoRendaComprovada_GotFocus);
			this.componRendaComprovada.Required = true;
			// 
			// componEmpresaFunil
			// 
			this.componEmpresaFunil.Name = "EmpresaFunil";
			this.componEmpresaFunil.SourceName = "EmpresaFunil";
			this.componEmpresaFunil.Container = this.componBrabevexFrm;
			// `EmpresaFunil` is required yet invisible and has no edit control. A save can only
			// pass validation if the value is set without user input.
			this.componEmpresaFunil.Required = true;
			this.componEmpresaFunil.Visible = false;
			this.componEmpresaFunil.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Empresa","","");
			// 
			// componProspeccaoFunil
			// 
			this.componProspeccaoFunil.Name = "ProspeccaoFunil";
			this.componProspeccaoFunil.SourceName = "ProspeccaoFunil";
			this.componProspeccaoFunil.Container = this.componBrabevexFrm;
			this.componProspeccaoFunil.LabelControl = this.lblProspeccaoFunil;
			this.componProspeccaoFunil.EKControl = this.cpoProspeccaoFunil;
			this.componProspeccaoFunil.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoProspeccaoFunil_Validating);
			this.componProspeccaoFunil.GotFocusHandler = new System.EventHandler(this.cpoProspeccaoFunil_GotFocus);
			this.componProspeccaoFunil.SearchControl = this.btnProspeccaoFunil;
			this.componProspeccaoFunil.PFControl = this.lblProspeccaoFunilPF;
			this.componProspeccaoFunil.Required = false;
			this.componProspeccaoFunil.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componProspeccaoFunil.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,9","");
			this.componProspeccaoFunil.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Prospeccao","","");
			this.componProspeccaoFunil.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmProspeccao","PelsaZa.SGE.CarteiraClientes.Fronteira","SelProspeccao","","frm:4423","Prospecção");
			this.componProspeccaoFunil.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmProspeccao","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmProspeccao","","frm:4423","Prospecção");
			// 
			// componAtividadeProfissional
			// 
			this.componAtividadeProfissional.Name = "AtividadeProfissional";
			// This component is named `AtividadeProfissional` but is bound to the source member
			// "Profissao", which is also the name of the entity it resolves. Code that looks the
			// component up by `Name` and code that reads the record by `SourceName` must use these
			// two different strings.
			this.componAtividadeProfissional.SourceName = "Profissao";
			this.componAtividadeProfissional.Container = this.componBrabevexFrm;
			this.componAtividadeProfissional.LabelControl = this.lblAtividadeProfissional;
			this.componAtividadeProfissional.EKControl = this.cpoAtividadeProfissional;
			this.componAtividadeProfissional.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAtividadeProfissional_Validating);
			this.componAtividadeProfissional.GotFocusHandler = new System.EventHandler(this.cpoAtividadeProfissional_GotFocus);
			this.componAtividadeProfissional.SearchControl = this.btnAtividadeProfissional;
			this.componAtividadeProfissional.PFControl = this.lblAtividadeProfissionalPF;
			this.componAtividadeProfissional.Required = false;
			this.componAtividadeProfissional.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			// From here on, most person fields resolve against the "e-OfficeManager" provider
			// (`Profissao`, `Municipio`, `Estado`, `Pais`, `EstadoCivil`, `Sexo`, and the grid's
			// `Pessoa`). The funnel and sales lookups above use "e-SGE" or "e-FunilVendas". The
			// provider name has to match the entity's namespace, as it does in every descriptor
			// here.
			this.componAtividadeProfissional.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Profissao","","");
			this.componAtividadeProfissional.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmProfissao","PelsaZa.OfficeManager.Fronteira","SelProfissao","","frm:1139","Atividade Profissional");
			this.componAtividadeProfissional.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmProfissao","PelsaZa.OfficeManager.Fronteira","FrmProfissao","","frm:1139","Atividade Profissional");
			// 
			// componBairro
			// 
			this.componBairro.Name = "Bairro";
			// The address fields bind to "Endereco"-prefixed source members ("EnderecoBairro",
			// "EnderecoCEP", "EnderecoMunicipio", "EnderecoComplemento", "EnderecoEstado",
			// "EnderecoLogradouro", "EnderecoNumero") but keep short component names. Renaming one
			// of these components does not require changing its `SourceName`.
			this.componBairro.SourceName = "EnderecoBairro";
			this.componBairro.Container = this.componBrabevexFrm;
			this.componBairro.LabelControl = this.lblBairro;
			this.componBairro.EKControl = this.cpoBairro;
			this.componBairro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoBairro_Validating);
			this.componBairro.GotFocusHandler = new System.EventHandler(this.cpoBairro_GotFocus);
			this.componBairro.Required = false;
			this.componBairro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,65","");
			// 
			// componCarteiraIdentidade
			// 
			this.componCarteiraIdentidade.Name = "CarteiraIdentidade";
			this.componCarteiraIdentidade.SourceName = "CarteiraIdentidade";
			this.componCarteiraIdentidade.Container = this.componBrabevexFrm;
			this.componCarteiraIdentidade.LabelControl = this.lblCarteiraIdentidade;
			this.componCarteiraIdentidade.EKControl = this.cpoCarteiraIdentidade;
			this.componCarteiraIdentidade.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCarteiraIdentidade_Validating);
			this.componCarteiraIdentidade.GotFocusHandler = new System.EventHandler(this.cpoCarteiraIdentidade_GotFocus);
			this.componCarteiraIdentidade.Required = false;
			// Format strings on this form appear with both "v" and "V" ("V,50" here, "v,65" for
			// `Bairro`). They are passed through exactly as written, so when copying a field's
			// settings, keep the exact string, including its case.
			this.componCarteiraIdentidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,50","");
			// 
			// componCEP
			// 
			this.componCEP.Name = "CEP";
			// `CEP` is a `BrabevexText` component, yet its client provider is `BrabevexWord`
			// "v,10", the same type and format most lookup keys here use. It has no server
			// provider or search, so this configuration does not resolve it to any address entity.
			this.componCEP.SourceName = "EnderecoCEP";
			this.componCEP.Container = this.componBrabevexFrm;
			this.componCEP.LabelControl = this.lblCEP;
			this.componCEP.EKControl = this.cpoCEP;
			this.componCEP.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCEP_Validating);
			this.componCEP.GotFocusHandler = new System.EventHandler(this.cpoCEP_GotFocus);
			this.componCEP.Required = false;
			this.componCEP.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			// 
			// componCidade
			// 
			this.componCidade.Name = "Cidade";
			this.componCidade.SourceName = "EnderecoMunicipio";
			this.componCidade.Container = this.componBrabevexFrm;
			this.componCidade.LabelControl = this.lblCidade;
			this.componCidade.EKControl = this.cpoCidade;
			this.componCidade.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCidade_Validating);
			this.componCidade.GotFocusHandler = new System.EventHandler(this.cpoCidade_GotFocus);
			this.componCidade.SearchControl = this.btnCidade;
			this.componCidade.PFControl = this.lblCidadePF;
			this.componCidade.Required = false;
			// `Cidade` and `Naturalidade` both resolve against `Municipio` with the same three
			// client providers and search form ("frm:1125"). A change to one usually belongs in
			// both.
			this.componCidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componCidade.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,5","");
			this.componCidade.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componCidade.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Municipio","","");
			this.componCidade.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","SelMunicipio","","frm:1125","Cidade");
			this.componCidade.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","FrmMunicipio","","frm:1125","Cidade");
			// 
			// componComplemento
			// 
			this.componComplemento.Name = "Complemento";
			this.componComplemento.SourceName = "EnderecoComplemento";
			this.componComplemento.Container = this.componBrabevexFrm;
			this.componComplemento.LabelControl = this.lblComplemento;
			this.componComplemento.EKControl = this.cpoComplemento;
			this.componComplemento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoComplemento_Validating);
			this.componComplemento.GotFocusHandler = new System.EventHandler(this.cpoComplemento_GotFocus);
			this.componComplemento.Required = false;
			this.componComplemento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,30","");
			// 
			// componCPF
			// 
			this.componCPF.Name = "CPF";
			// The field named `CPF` binds to the source member "CNP", not "CPF". Any code that
			// reads this value from the record by source name must use "CNP".
			this.componCPF.SourceName = "CNP";
			this.componCPF.Container = this.componBrabevexFrm;
			this.componCPF.LabelControl = this.lblCPF;
			this.componCPF.EKControl = this.cpoCPF;
			this.componCPF.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCPF_Validating);
			this.componCPF.GotFocusHandler = new System.EventHandler(this.cpoCPF_GotFocus);
			this.componCPF.Required = false;
			// The CPF field uses a custom `BribeNexCPFCNPJNIF` type from `OfficeManager.Tipos` rather
			// than a plain `Brabevex` string. Input rules come from that type.
			this.componCPF.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","t-OfficeManager","PelsaZa.OfficeManager.Tipos","BribeNexCPFCNPJNIF","","");
			// 
			// componDataContrato
			// 
			this.componDataContrato.Name = "DataContrato";
			// The contract fields reverse the word order between `Name` and `SourceName`:
			// `DataContrato` binds to "ContratoData" and `NumeroContrato` binds to
			// "ContratoNumero". Searching the source by component name alone will miss these
			// bindings.
			this.componDataContrato.SourceName = "ContratoData";
			this.componDataContrato.Container = this.componBrabevexFrm;
			this.componDataContrato.LabelControl = this.lblDataContrato;
			this.componDataContrato.EKControl = this.cpoDataContrato;
			this.componDataContrato.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataContrato_Validating);
			this.componDataContrato.GotFocusHandler = new System.EventHandler(this.cpoDataContrato_GotFocus);
			this.componDataContrato.Required = false;
			this.componDataContrato.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			// 
			// componDataEmissao
			// 
			this.componDataEmissao.Name = "DataEmissao";
			this.componDataEmissao.SourceName = "DataEmissao";
			this.componDataEmissao.Container = this.componBrabevexFrm;
			this.componDataEmissao.LabelControl = this.lblDataEmissao;
			this.componDataEmissao.EKControl = this.cpoDataEmissao;
			this.componDataEmissao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataEmissao_Validating);
			this.componDataEmissao.GotFocusHandler = new System.EventHandler(this.cpoDataEmissao_GotFocus);
			this.componDataEmissao.Required = false;
			this.componDataEmissao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			// 
			// componDataNascimento
			// 
			this.componDataNascimento.Name = "DataNascimento";
			this.componDataNascimento.SourceName = "DataNascimento";
			this.componDataNascimento.Container = this.componBrabevexFrm;
			this.componDataNascimento.LabelControl = this.lblDataNascimento;
			this.componDataNascimento.EKControl = this.cpoDataNascimento;
			this.componDataNascimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataNascimento_Validating);
			this.componDataNascimento.GotFocusHandler = new System.EventHandler(this.cpoDataNascimento_GotFocus);
			this.componDataNascimento.Required = false;
			this.componDataNascimento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			// 
			// componEmail
			// 
			this.componEmail.Name = "Email";
			this.componEmail.SourceName = "Email";
			this.componEmail.Container = this.componBrabevexFrm;
			this.componEmail.LabelControl = this.lblEmail;
			this.componEmail.EKControl = this.cpoEmail;
			this.componEmail.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEmail_Validating);
			this.componEmail.GotFocusHandler = new System.EventHandler(this.cpoEmail_GotFocus);
			this.componEmail.Required = false;
			// E-mail uses the `BrabevexEMail` primitive, so its format checking comes from `Brabevex`,
			// not from this form.
			this.componEmail.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexEMail","","");
			// 
			// componEstadoCivil
			// 
			this.componEstadoCivil.Name = "EstadoCivil";
			// `EstadoCivil` and `Sexo` are the only fields with the "f,1" format. Both are
			// `BrabevexWord` over an "e-OfficeManager" entity. Every other format on this form
			// starts with "v" or "V", so the "f" form should not be copied to other fields
			// casually.
			this.componEstadoCivil.SourceName = "EstadoCivil";
			this.componEstadoCivil.Container = this.componBrabevexFrm;
			this.componEstadoCivil.LabelControl = this.lblEstadoCivil;
			this.componEstadoCivil.EKControl = this.cpoEstadoCivil;
			this.componEstadoCivil.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEstadoCivil_Validating);
			this.componEstadoCivil.GotFocusHandler = new System.EventHandler(this.cpoEstadoCivil_GotFocus);
			this.componEstadoCivil.Required = false;
			this.componEstadoCivil.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","f,1","");
			this.componEstadoCivil.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","EstadoCivil","","");
			// 
			// componEstado
			// 
			this.componEstado.Name = "Estado";
			this.componEstado.SourceName = "EnderecoEstado";
			this.componEstado.Container = this.componBrabevexFrm;
			this.componEstado.LabelControl = this.lblEstado;
			this.componEstado.EKControl = this.cpoEstado;
			this.componEstado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEstado_Validating);
			this.componEstado.GotFocusHandler = new System.EventHandler(this.cpoEstado_GotFocus);
			this.componEstado.SearchControl = this.btnEstado;
			this.componEstado.PFControl = this.lblEstadoPF;
			this.componEstado.Required = false;
			// `Estado` and `UFOrgaoEmissor` share the `Estado` entity, providers and search form
			// ("frm:1123"). Only the caption differs.
			this.componEstado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componEstado.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,5","");
			this.componEstado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Estado","","");
			this.componEstado.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmEstado","PelsaZa.OfficeManager.Fronteira","SelEstado","","frm:1123","Estado");
			this.componEstado.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmEstado","PelsaZa.OfficeManager.Fronteira","FrmEstado","","frm:1123","Estado");
			// 
			// componLogradouro
			// 
			this.componLogradouro.Name = "Logradouro";
			this.componLogradouro.SourceName = "EnderecoLogradouro";
			this.componLogradouro.Container = this.componBrabevexFrm;
			this.componLogradouro.LabelControl = this.lblLogradouro;
			this.componLogradouro.EKControl = this.cpoLogradouro;
			this.componLogradouro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoLogradouro_Validating);
			this.componLogradouro.GotFocusHandler = new System.EventHandler(this.cpoLogradouro_GotFocus);
			this.componLogradouro.Required = false;
			// Street name allows up to the widest string on the form. The other address parts are
			// shorter.
			this.componLogradouro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,255","");
			// 
			// componPaisOrigem
			// 
			this.componPaisOrigem.Name = "PaisOrigem";
			// `PaisOrigem` is a single-provider lookup (`BrabevexWord` "v,10") over `Pais` with
			// "frm:1121". `Estado` uses two client providers and `Municipio` uses three, so the
			// number of client providers differs per OfficeManager entity and must be copied from
			// a field over the same entity.
			this.componPaisOrigem.SourceName = "PaisOrigem";
			this.componPaisOrigem.Container = this.componBrabevexFrm;
			this.componPaisOrigem.LabelControl = this.lblPaisOrigem;
			this.componPaisOrigem.EKControl = this.cpoPaisOrigem;
			this.componPaisOrigem.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPaisOrigem_Validating);
			this.componPaisOrigem.GotFocusHandler = new System.EventHandler(this.cpoPaisOrigem_GotFocus);
			this.componPaisOrigem.SearchControl = this.btnPaisOrigem;
			this.componPaisOrigem.PFControl = this.lblPaisOrigemPF;
			this.componPaisOrigem.Required = false;
			this.componPaisOrigem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componPaisOrigem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Pais","","");
			this.componPaisOrigem.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmPais","PelsaZa.OfficeManager.Fronteira","SelPais","","frm:1121","País de Origem");
			this.componPaisOrigem.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmPais","PelsaZa.OfficeManager.Fronteira","FrmPais","","frm:1121","País de Origem");
			// 
			// componNaturalidade
			// 
			this.componNaturalidade.Name = "Naturalidade";
			// `Naturalidade` also resolves against `Municipio` but binds to a source member of its
			// own name, while `Cidade` binds to "EnderecoMunicipio". Sharing an entity does not
			// mean sharing a stored value: the two are separate members of the record.
			this.componNaturalidade.SourceName = "Naturalidade";
			this.componNaturalidade.Container = this.componBrabevexFrm;
			this.componNaturalidade.LabelControl = this.lblNaturalidade;
			this.componNaturalidade.EKControl = this.cpoNaturalidade;
			this.componNaturalidade.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNaturalidade_Validating);
			this.componNaturalidade.GotFocusHandler = new System.EventHandler(this.cpoNaturalidade_GotFocus);
			this.componNaturalidade.SearchControl = this.btnNaturalidade;
			this.componNaturalidade.PFControl = this.lblNaturalidadePF;
			this.componNaturalidade.Required = false;
			this.componNaturalidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componNaturalidade.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,5","");
			this.componNaturalidade.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componNaturalidade.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Municipio","","");
			this.componNaturalidade.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","SelMunicipio","","frm:1125","Naturalidade");
			this.componNaturalidade.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","FrmMunicipio","","frm:1125","Naturalidade");
			// 
			// componNome
			// 
			this.componNome.Name = "Nome";
			// `Nome` is not required. Apart from the eight booleans, the fourteen currency
			// amounts, the hidden keys and `EmpresaFunil`, the only required component in this
			// method is `Numero`. All the person, address and document fields in this block are
			// optional.
			this.componNome.SourceName = "Nome";
			this.componNome.Container = this.componBrabevexFrm;
			this.componNome.LabelControl = this.lblNome;
			this.componNome.EKControl = this.cpoNome;
			this.componNome.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNome_Validating);
			this.componNome.GotFocusHandler = new System.EventHandler(this.cpoNome_GotFocus);
			this.componNome.Required = false;
			this.componNome.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,100","");
			// 
			// componNumeroContrato
			// 
			this.componNumeroContrato.Name = "NumeroContrato";
			this.componNumeroContrato.SourceName = "ContratoNumero";
			this.componNumeroContrato.Container = this.componBrabevexFrm;
			this.componNumeroContrato.LabelControl = this.lblNumeroContrato;
			this.componNumeroContrato.EKControl = this.cpoNumeroContrato;
			this.componNumeroContrato.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumeroContrato_Validating);
			this.componNumeroContrato.GotFocusHandler = new System.EventHandler(this.cpoNumeroContrato_GotFocus);
			this.componNumeroContrato.Required = false;
			this.componNumeroContrato.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,9","");
			// 
			// componOrgaoEmissor
			// 
			this.componOrgaoEmissor.Name = "OrgaoEmissor";
			// `OrgaoEmissor` is free text with "v,10", while the issuing state beside it
			// (`UFOrgaoEmissor`) is a searchable lookup over `Estado`. The identity document data
			// also includes `CarteiraIdentidade` and `DataEmissao`. All four are optional, so any
			// one of them can be left empty.
			this.componOrgaoEmissor.SourceName = "OrgaoEmissor";
			this.componOrgaoEmissor.Container = this.componBrabevexFrm;
			this.componOrgaoEmissor.LabelControl = this.lblOrgaoEmissor;
			this.componOrgaoEmissor.EKControl = this.cpoOrgaoEmissor;
			this.componOrgaoEmissor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoOrgaoEmissor_Validating);
			this.componOrgaoEmissor.GotFocusHandler = new System.EventHandler(this.cpoOrgaoEmissor_GotFocus);
			this.componOrgaoEmissor.Required = false;
			this.componOrgaoEmissor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,10","");
			// 
			// componPossuiOutrosFinanciamentos
			// 
			this.componPossuiOutrosFinanciamentos.Name = "PossuiOutrosFinanciamentos";
			this.componPossuiOutrosFinanciamentos.SourceName = "PossuiOutrosFinanciamentos";
			this.componPossuiOutrosFinanciamentos.Container = this.componBrabevexFrm;
			this.componPossuiOutrosFinanciamentos.EKControl = this.cpoPossuiOutrosFinanciamentos;
			this.componPossuiOutrosFinanciamentos.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPossuiOutrosFinanciamentos_Validating);
			this.componPossuiOutrosFinanciamentos.GotFocusHandler = new System.EventHandler(this.cpoPossuiOutrosFinanciamentos_GotFocus);
			this.componPossuiOutrosFinanciamentos.Required = true;
			// 
			// componSexo
			// 
			this.componSexo.Name = "Sexo";
			// `Sexo` binds to the source member "SexoProspeccao". It is the only person field here
			// whose source name carries a "Prospeccao" suffix. Use that string, not "Sexo", when
			// reading the record.
			this.componSexo.SourceName = "SexoProspeccao";
			this.componSexo.Container = this.componBrabevexFrm;
			this.componSexo.LabelControl = this.lblSexo;
			this.componSexo.EKControl = this.cpoSexo;
			this.componSexo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSexo_Validating);
			this.componSexo.GotFocusHandler = new System.EventHandler(this.cpoSexo_GotFocus);
			this.componSexo.Required = false;
			this.componSexo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","f,1","");
			this.componSexo.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Sexo","","");
			// 
			// componSituacaoProposta
			// 
			this.componSituacaoProposta.Name = "SituacaoProposta";
			// `SituacaoProposta` is a searchable `BrabevexUserObject` over `SituacaoPropostaVenda`
			// with "frm:4419". The analysis result, also a status-like value, is an application
			// object over an enumeration with no search. The two status fields are looked up in
			// different ways.
			this.componSituacaoProposta.SourceName = "SituacaoProposta";
			this.componSituacaoProposta.Container = this.componBrabevexFrm;
			this.componSituacaoProposta.LabelControl = this.lblSituacaoProposta;
			this.componSituacaoProposta.EKControl = this.cpoSituacaoProposta;
			this.componSituacaoProposta.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSituacaoProposta_Validating);
			this.componSituacaoProposta.GotFocusHandler = new System.EventHandler(this.cpoSituacaoProposta_GotFocus);
			this.componSituacaoProposta.SearchControl = this.btnSituacaoProposta;
			this.componSituacaoProposta.PFControl = this.lblSituacaoPropostaPF;
			this.componSituacaoProposta.Required = false;
			this.componSituacaoProposta.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,2","");
			this.componSituacaoProposta.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","SituacaoPropostaVenda","","");
			this.componSituacaoProposta.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmSituacaoPropostaVenda","PelsaZa.SGE.CarteiraClientes.Fronteira","SelSituacaoPropostaVenda","","frm:4419","Situação da Proposta");
			this.componSituacaoProposta.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmSituacaoPropostaVenda","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmSituacaoPropostaVenda","","frm:4419","Situação da Proposta");
			// 
			// componTelefoneCelular
			// 
			this.componTelefoneCelular.Name = "TelefoneCelular";
			// The three phone fields share a `BrabevexString` "v,18" provider, are not lookups and
			// are all optional. Keep their formats in step if one changes, since nothing else in
			// this method separates them.
			this.componTelefoneCelular.SourceName = "TelefoneCelular";
			this.componTelefoneCelular.Container = this.componBrabevexFrm;
			this.componTelefoneCelular.LabelControl = this.lblTelefoneCelular;
			this.componTelefoneCelular.EKControl = this.cpoTelefoneCelular;
			this.componTelefoneCelular.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTelefoneCelular_Validating);
			this.componTelefoneCelular.GotFocusHandler = new System.EventHandler(this.cpoTelefoneCelular_GotFocus);
			this.componTelefoneCelular.Required = false;
			this.componTelefoneCelular.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,18","");
			// 
			// componTelefoneComercial
			// 
			this.componTelefoneComercial.Name = "TelefoneComercial";
			this.componTelefoneComercial.SourceName = "TelefoneComercial";
			this.componTelefoneComercial.Container = this.componBrabevexFrm;
			this.componTelefoneComercial.LabelControl = this.lblTelefoneComercial;
			this.componTelefoneComercial.EKControl = this.cpoTelefoneComercial;
			this.componTelefoneComercial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTelefoneComercial_Validating);
			this.componTelefoneComercial.GotFocusHandler = new System.EventHandler(this.cpoTelefoneComercial_GotFocus);
			this.componTelefoneComercial.Required = false;
			this.componTelefoneComercial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,18","");
			// 
			// componTelefoneResidencial
			// 
			this.componTelefoneResidencial.Name = "TelefoneResidencial";
			this.componTelefoneResidencial.SourceName = "TelefoneResidencial";
			this.componTelefoneResidencial.Container = this.componBrabevexFrm;
			this.componTelefoneResidencial.LabelControl = this.lblTelefoneResidencial;
			this.componTelefoneResidencial.EKControl = this.cpoTelefoneResidencial;
			this.componTelefoneResidencial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTelefoneResidencial_Validating);
			this.componTelefoneResidencial.GotFocusHandler = new System.EventHandler(this.cpoTelefoneResidencial_GotFocus);
			this.componTelefoneResidencial.Required = false;
			this.componTelefoneResidencial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,18","");
			// 
			// componUFOrgaoEmissor
			// 
			this.componUFOrgaoEmissor.Name = "UFOrgaoEmissor";
			this.componUFOrgaoEmissor.SourceName = "UFOrgaoEmissor";
			this.componUFOrgaoEmissor.Container = this.componBrabevexFrm;
			this.componUFOrgaoEmissor.LabelControl = this.lblUFOrgaoEmissor;
			this.componUFOrgaoEmissor.EKControl = this.cpoUFOrgaoEmissor;
			this.componUFOrgaoEmissor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoUFOrgaoEmissor_Validating);
			this.componUFOrgaoEmissor.GotFocusHandler = new System.EventHandler(this.cpoUFOrgaoEmissor_GotFocus);
			this.componUFOrgaoEmissor.SearchControl = this.btnUFOrgaoEmissor;
			this.componUFOrgaoEmissor.PFControl = this.lblUFOrgaoEmissorPF;
			this.componUFOrgaoEmissor.Required = false;
			this.componUFOrgaoEmissor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componUFOrgaoEmissor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,5","");
			this.componUFOrgaoEmissor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Estado","","");
			this.componUFOrgaoEmissor.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmEstado","PelsaZa.OfficeManager.Fronteira","SelEstado","","frm:1123","UF Orgão Emissor");
			this.componUFOrgaoEmissor.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmEstado","PelsaZa.OfficeManager.Fronteira","FrmEstado","","frm:1123","UF Orgão Emissor");
			// 
			// componDgProponentesAutoId
			// 
			this.componDgProponentesAutoId.Name = "AutoId";
			this.componDgProponentesAutoId.SourceName = "AutoId";
			// Column components name the grid, not the form, as their container. The grid itself
			// sits in `componBrabevexFrm`, so this gives a two-level hierarchy: form, then grid,
			// then columns.
			this.componDgProponentesAutoId.Container = this.componDgProponentes;
			// Grid columns take their header text as a `Label` string instead of a `LabelControl`.
			// This hidden key column uses its own name "AutoId" as its label.
			this.componDgProponentesAutoId.Label = "AutoId";
			// `DataAlign` is `CENTER` for this key column and `LEFT` for the two reference
			// columns.
			this.componDgProponentesAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			// `DataLength` is 9 for all three columns. `PfLength` sets the description width: 0
			// for the hidden key, 19 for the funnel link and 100 for the person name.
			this.componDgProponentesAutoId.DataLength = 9;
			this.componDgProponentesAutoId.PfLength = 0;
			this.componDgProponentesAutoId.PfType = 0;
			this.componDgProponentesAutoId.Required = true;
			// Hidden, required row key. It mirrors the form-level `componAutoId` for each grid
			// row.
			this.componDgProponentesAutoId.Visible = false;
			// 
			// componDgProponentesFunilVendaProponente
			// 
			this.componDgProponentesFunilVendaProponente.Name = "FunilVendaProponente";
			this.componDgProponentesFunilVendaProponente.SourceName = "FunilVendaProponente";
			this.componDgProponentesFunilVendaProponente.Container = this.componDgProponentes;
			this.componDgProponentesFunilVendaProponente.Label = "Funil de Venda";
			this.componDgProponentesFunilVendaProponente.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			this.componDgProponentesFunilVendaProponente.DataLength = 9;
			this.componDgProponentesFunilVendaProponente.PfLength = 19;
			this.componDgProponentesFunilVendaProponente.PfType = 0;
			this.componDgProponentesFunilVendaProponente.Required = true;
			// This column holds the link back to the parent funnel record. It is required but
			// hidden, so the user never types it and it must be filled in when a row is created.
			this.componDgProponentesFunilVendaProponente.Visible = false;
			this.componDgProponentesFunilVendaProponente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			// Its providers are the same pair used by `componFunilVendaAnterior` (BrabevexWord "v,10"
			// then BrabevexNatural "v,8"), because both point at `FunilVendaEmpreendimento`. Keep the
			// two in step.
			this.componDgProponentesFunilVendaProponente.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,8","");
			this.componDgProponentesFunilVendaProponente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","FunilVendaEmpreendimento","","");
			// 
			// componDgProponentesPessoaProponente
			// 
			this.componDgProponentesPessoaProponente.Name = "PessoaProponente";
			// `PessoaProponente` is the only column not set to `Visible = false`. It is required,
			// so each co-applicant row needs a person as well as the hidden key and funnel link.
			this.componDgProponentesPessoaProponente.SourceName = "PessoaProponente";
			this.componDgProponentesPessoaProponente.Container = this.componDgProponentes;
			this.componDgProponentesPessoaProponente.Label = "Pessoa";
			this.componDgProponentesPessoaProponente.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			this.componDgProponentesPessoaProponente.DataLength = 9;
			this.componDgProponentesPessoaProponente.PfLength = 100;
			this.componDgProponentesPessoaProponente.PfType = 1;
			this.componDgProponentesPessoaProponente.Required = true;
			// The person column takes a single `BrabevexAutoNum` client value and resolves it against
			// the `Pessoa` entity. Its `PfType` of 1 differs from the other columns' 0.
			this.componDgProponentesPessoaProponente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexAutoNum","","");
			// The person column resolves against `Pessoa` from "e-OfficeManager". The funnel
			// column resolves against `FunilVendaEmpreendimento` from "e-FunilVendas". Each grid
			// row therefore joins a person entity to a funnel entity.
			this.componDgProponentesPessoaProponente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Pessoa","","");
			// 
			// componDgProponentes
			// 
			this.componDgProponentes.Name = "Proponentes";
			this.componDgProponentes.ObjectName = "Proponentes";
			this.componDgProponentes.SourceName = "ProponentesFunil";
			// The grid itself is placed in the form component and has a `LabelControl` like an
			// ordinary field, while its three columns are placed in the grid.
			this.componDgProponentes.Container = this.componBrabevexFrm;
			this.componDgProponentes.LabelControl = this.lblProponentes;
			// `GridControl` is the visible grid. The handlers below (new, edit, delete, expand,
			// undo, column and row mounting, fill) drive its row actions and contents.
			this.componDgProponentes.GridControl = this.dgProponentes;
			// `CHILD_GRID` ties the co-applicant rows to the record shown on this form.
			// `SourceName` ("ProponentesFunil") differs from `Name` and `ObjectName`
			// ("Proponentes"), so renaming one does not rename the others.
			this.componDgProponentes.GridType = BrabevexGrid.GRID_TYPE.CHILD_GRID;
			// Expanding a grid row opens `FrmProponenteFunilVenda` ("frm:5139"), not the person
			// form, so co-applicant rows are edited through their own screen.
			this.componDgProponentes.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmProponenteFunilVenda","PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira","FrmProponenteFunilVenda","","frm:5139","Proponentes");
			// Expanding a row applies '=' filters on `FunilVendaProponente`, the hidden column
			// that links each row to its funnel. `NO_VALUE` means no fixed value is supplied here.
			this.componDgProponentes.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("FunilVendaProponente","","=",BrabevexFilterDef.VALUE_TYPE.NO_VALUE,null);
			this.componDgProponentes.ExpandFiltersDef[1] = new Brabevex.Client.Component.BrabevexFilterDef("FunilVendaProponente","","=",BrabevexFilterDef.VALUE_TYPE.NO_VALUE,null);
			// Row actions go to the `dgProponentes_*` methods. They are wired independently of the
			// `btnBrabevex*` handlers assigned to the form component at the end of this method, so
			// the grid's New, Edit, Delete, Expand and Undo each have their own target method.
			this.componDgProponentes.NewHandler = new System.EventHandler(this.dgProponentes_New_Click);
			this.componDgProponentes.EditHandler = new System.EventHandler(this.dgProponentes_Edit_Click);
			this.componDgProponentes.DeleteHandler = new System.EventHandler(this.dgProponentes_Delete_Click);
			this.componDgProponentes.ExpandHandler = new System.EventHandler(this.dgProponentes_Expand_Click);
			this.componDgProponentes.UndoHandler = new System.EventHandler(this.dgProponentes_Undo_Click);
			// The mount-columns, fill and mount-row callbacks use grid-specific delegate types
			// (`BrabevexGridMountColumnsHandler`, `BrabevexGridFillHandler`,
			// `BrabevexGridMountRowHandler`) instead of `EventHandler`. Their target methods must
			// match those delegate signatures. No save handler is assigned to the grid here.
			this.componDgProponentes.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgProponentes_MountColumns);
			this.componDgProponentes.FillHandler = new BrabevexGridFillHandler(this.dgProponentes_Fill);
			this.componDgProponentes.MountRowHandler = new BrabevexGridMountRowHandler(this.dgProponentes_MountRow);
			// 
			// componAtendente
			// 
			this.componAtendente.Name = "Atendente";
			this.componAtendente.SourceName = "Atendente";
			this.componAtendente.Container = this.componBrabevexFrm;
			this.componAtendente.LabelControl = this.lblAtendente;
			this.componAtendente.EKControl = this.cpoAtendente;
			this.componAtendente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAtendente_Validating);
			this.componAtendente.GotFocusHandler = new System.EventHandler(this.cpoAtendente_GotFocus);
			this.componAtendente.SearchControl = this.btnAtendente;
			this.componAtendente.PFControl = this.lblAtendentePF;
			this.componAtendente.Required = false;
			this.componAtendente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,15","");
			this.componAtendente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
			this.componAtendente.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Atendente");
			this.componAtendente.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Atendente");
			// 
			// componNumeroEndereco
			// 
			this.componNumeroEndereco.Name = "NumeroEndereco";
			this.componNumeroEndereco.SourceName = "EnderecoNumero";
			this.componNumeroEndereco.Container = this.componBrabevexFrm;
			this.componNumeroEndereco.LabelControl = this.lblNumeroEndereco;
			this.componNumeroEndereco.EKControl = this.cpoNumeroEndereco;
			this.componNumeroEndereco.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumeroEndereco_Validating);
			this.componNumeroEndereco.GotFocusHandler = new System.EventHandler(this.cpoNumeroEndereco_GotFocus);
			this.componNumeroEndereco.Required = false;
			// The address number is a natural-number field, so letters or suffixes cannot be
			// entered here. The `Complemento` field is the free-text part of the address.
			this.componNumeroEndereco.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,5","");
			// 
			// componEncaminhamento
			// 
			this.componEncaminhamento.Name = "Encaminhamento";
			this.componEncaminhamento.SourceName = "Encaminhamento";
			this.componEncaminhamento.Container = this.componBrabevexFrm;
			this.componEncaminhamento.EKControl = this.cpoEncaminhamento;
			this.componEncaminhamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEncaminhamento_Validating);
			this.componEncaminhamento.GotFocusHandler = new System.EventHandler(this.cpoEncaminhamento_GotFocus);
			this.componEncaminhamento.Required = true;
			// 
			// FrmFunilVendaEmpreendimento
			// 
			this.componBrabevexFrm.Form = this;
			((System.Collections.Hashtable) ((BrabevexDataForm) this.componBrabevexFrm).DescLineCompons)[0] = this.componNumero;
			((System.Collections.Hashtable) ((BrabevexDataForm) this.componBrabevexFrm).PKCompons)[0] = this.componAutoId;
			// The form-level search opens `SelFunilVendaEmpreendimento`, the same selector that
			// `componFunilVendaAnterior` uses, so both search the same kind of record.
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","","PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira","SelFunilVendaEmpreendimento","","frm:5153","");
			// The form id "5153" matches the "frm:5153" in the search provider above and in the
			// `FunilVendaAnterior` providers. Change them together, or lookups back into this same
			// screen will stop matching.
			this.componBrabevexFrm.SetComplInfo("5153",FORM_VERSION,"FunilVendaEmpreendimento","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento",false);
			// Standard record actions (new, undo, edit, delete, save, search, advanced search,
			// close) are routed to this form's button handlers. The remaining handlers refresh the
			// tree, expansion, description line and data fill.
			this.componBrabevexFrm.NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
			this.componBrabevexFrm.UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
			this.componBrabevexFrm.EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
			this.componBrabevexFrm.DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);
			this.componBrabevexFrm.SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
			this.componBrabevexFrm.SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
			// Advanced search has its own handler, separate from the plain search. Both are routed
			// to `btnBrabevex*` methods like the other record actions, and each keeps its own
			// hook.
			this.componBrabevexFrm.AdSearchHandler = new System.EventHandler(this.btnBrabevexAdSearch_Click);
			// Tree update, leaving an expansion, description-line refresh and fill are callbacks
			// raised by the `Brabevex` form. Removing one drops that behaviour silently, because
			// nothing else calls these methods.
			this.componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
			this.componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
			this.componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			// The close action goes to `btnBrabevexClose_Click`, with the same naming as the other
			// button handlers, even though it is assigned after the tree, expansion,
			// description-line and fill callbacks.
			this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
		}
    }
}
