/*
 * Sets up the data-entry form for a sales-funnel record of type FunilVendaEmpreendimento, as one
 * piece of the partial class FrmControleOportunidade, which derives from FrmBrabevexDataEntry and
 * implements IFrmBrabevexDataEntry. Each record value gets a component object stored in a compon
 * field. ConfigureComponentHandler ties that object to a source member through SourceName, to the
 * lbl, cpo, btn or dg controls of the form, and to Validating, GotFocus or grid callbacks that are
 * methods of the same class. Input rules and lookups are only described here: client providers
 * name input types, server providers name entities, and search and expand providers name other
 * forms. Grid columns hang off one of four grid components, everything hangs off
 * componBrabevexFrm, and that container is finally handed this form instance.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex;


namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira 
{
	public partial class FrmControleOportunidade : FrmBrabevexDataEntry , IFrmBrabevexDataEntry
	{
		/// <summary>
		/// Builds the full field map of this form in three phases. First every component object is
		/// created. Then each one is configured in turn: name, source, container, controls,
		/// handlers, flags and providers. Last, the form container gets its key, description line,
		/// search provider and action handlers. The phases cannot be folded into one pass per
		/// field. Column blocks set Container to grid objects whose own block comes later, and
		/// every field points at componBrabevexFrm before that container is finished at the end.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// Every component is created here, before any property is set. A grid column's
			// Container is its grid, and the grid is configured after its columns. If a grid were
			// created inside its own block, the column blocks above it would read the field before
			// it held the grid. New fields belong in this list as well as in the configuration
			// below.
			componAutoId = new BrabevexAutoNum();
			// A configuration block below needs an object created for its field in this list. If a
			// field was never assigned an object, its block throws a NullReferenceException at the
			// first property assignment, unless the field already held an object from elsewhere.
			// Each assignment here also replaces any object the field held before. If the method
			// ran twice, the second run would configure a fresh set of objects and drop the
			// references to the first set.
			componNumero = new BrabevexNum();
			componDataGeracaoContato = new BrabevexDate();
			// ResponsavelRegistro has the same BrabevexUserObject type as the searchable lookups
			// such as Atendente, Corretor and Unidade. Its block, however, gives it no label, edit
			// control, search button or client provider, and EmpresaFunil at the end of this list
			// is set up the same bare way. The component class therefore says nothing about
			// whether a field shows on screen; the Visible flag and the bound controls decide
			// that.
			componResponsavelRegistro = new BrabevexUserObject();
			componDataRegistro = new BrabevexDate();
			componHoraRegistro = new BrabevexNum();
			componAtendente = new BrabevexUserObject();
			componCorretor = new BrabevexUserObject();
			// MotivoDesistencia and MotivoDesistenciaDeclarado are two separate BrabevexAppObject
			// instances, each with its own SourceName, edit control and Validating and GotFocus
			// handlers, so the record keeps the two reasons as independent values. If one object
			// were created and assigned to both fields, the second configuration block would
			// overwrite the Name, SourceName and controls that the first block set on the shared
			// object.
			componMotivoDesistencia = new BrabevexAppObject();
			componRelatoExperiencia = new BrabevexText();
			componDataNovoContato = new BrabevexDate();
			componMotivoDesistenciaDeclarado = new BrabevexAppObject();
			componRepiqueEncerrado = new BrabevexBoolean();
			componSumarioRelato = new BrabevexText();
			// BrabevexText backs both long free text and short typed values. RelatoExperiencia,
			// SumarioRelato and DocumentosAnalisados use a BrabevexText client provider. Nome, the
			// e-mail and phone fields, the address lines, CNP, CarteiraIdentidade, OrgaoEmissor,
			// ConcorrenteVisitado and AcompanhanteInteressado use BrabevexString, BrabevexEMail,
			// BrabevexWord or an OfficeManager type. For these text fields the component class is
			// the same, and the client provider is where they differ.
			componNome = new BrabevexText();
			componEmail = new BrabevexText();
			componEmailAlternativo = new BrabevexText();
			componTelefoneCelular = new BrabevexText();
			componTelefoneCelularAlternativo = new BrabevexText();
			componTelefoneComercial = new BrabevexText();
			componTelefoneResidencial = new BrabevexText();
			componUnidade = new BrabevexUserObject();
			componEmpreendimento = new BrabevexUserObject();
			// Columns are created ahead of the grid that holds them. Order inside this creation
			// list does not matter, because nothing is linked until the configuration blocks set
			// Container.
			componDgGridProponentesAutoId = new BrabevexAutoNumColumn();
			// Column objects come in column-specific classes (BrabevexAutoNumColumn,
			// BrabevexUserObjectColumn, BrabevexDateColumn, BrabevexNumColumn,
			// BrabevexBooleanColumn, BrabevexAppObjectColumn) that match the kind of value each
			// column holds. Their blocks set Label, DataAlign, DataLength, PfLength and PfType
			// instead of LabelControl and EKControl, and no column gets Validating or GotFocus
			// handlers. A new column should be configured like its sibling columns, not like a
			// form field.
			componDgGridProponentesFunilVendaProponente = new BrabevexUserObjectColumn();
			componDgGridProponentesPessoaProponente = new BrabevexUserObjectColumn();
			componDgGridProponentes = new BrabevexGrid();
			componDataNascimento = new BrabevexDate();
			componSexoProspeccao = new BrabevexAppObject();
			componEnderecoCEP = new BrabevexText();
			componEnderecoLogradouro = new BrabevexText();
			componEnderecoNumero = new BrabevexNum();
			componEnderecoComplemento = new BrabevexText();
			componEnderecoBairro = new BrabevexText();
			componEnderecoMunicipio = new BrabevexUserObject();
			componEnderecoEstado = new BrabevexUserObject();
			componCNP = new BrabevexText();
			componEstadoCivil = new BrabevexAppObject();
			componNaturalidade = new BrabevexUserObject();
			componPaisOrigem = new BrabevexUserObject();
			componCarteiraIdentidade = new BrabevexText();
			componOrgaoEmissor = new BrabevexText();
			componUFOrgaoEmissor = new BrabevexUserObject();
			componDataEmissaoDocumento = new BrabevexDate();
			componProfissao = new BrabevexUserObject();
			componMoradiaAtual = new BrabevexAppObject();
			componPossuiOutroImovel = new BrabevexBoolean();
			componRegiaoInteresse = new BrabevexAppObject();
			componPossuiOutrosFinanciamentos = new BrabevexBoolean();
			componPossuiContaBancaria = new BrabevexBoolean();
			componQuantidadeProponentes = new BrabevexNum();
			componValorSinalEntrada = new BrabevexNum();
			componRendaCliente = new BrabevexNum();
			componRendaComplementarCliente = new BrabevexNum();
			componRendaComprovada = new BrabevexBoolean();
			componDataContatoAgendamento = new BrabevexDate();
			componHoraContatoAgendamento = new BrabevexNum();
			componMotivacaoAquisicao = new BrabevexAppObject();
			componConcorrenteVisitado = new BrabevexText();
			componEncaminhamento = new BrabevexBoolean();
			componRepique = new BrabevexBoolean();
			componVinculoAcompanhante = new BrabevexAppObject();
			// Each appointment grid is built from eight column objects created in the same order:
			// AutoId, date, hour, the two confirmation flags, Corretor, FunilVenda and
			// TipoAgendamento. Three such groups plus the three co-applicant columns make 27
			// column objects across the four grids. A column added to one appointment grid and not
			// to the other two would end the column-for-column match that their configuration
			// blocks keep.
			componDgAgendamentosAssinaturaAutoId = new BrabevexAutoNumColumn();
			componDgAgendamentosAssinaturaDataAgendamento = new BrabevexDateColumn();
			componDgAgendamentosAssinaturaHoraAgendamento = new BrabevexNumColumn();
			componDgAgendamentosAssinaturaAgendamentoConfirmado = new BrabevexBooleanColumn();
			componDgAgendamentosAssinaturaVisitaConfirmada = new BrabevexBooleanColumn();
			componDgAgendamentosAssinaturaCorretor = new BrabevexUserObjectColumn();
			componDgAgendamentosAssinaturaFunilVenda = new BrabevexUserObjectColumn();
			componDgAgendamentosAssinaturaTipoAgendamento = new BrabevexAppObjectColumn();
			componDgAgendamentosAssinatura = new BrabevexGrid();
			componDgAgendamentosRetornoAnalisesAutoId = new BrabevexAutoNumColumn();
			componDgAgendamentosRetornoAnalisesDataAgendamento = new BrabevexDateColumn();
			componDgAgendamentosRetornoAnalisesHoraAgendamento = new BrabevexNumColumn();
			componDgAgendamentosRetornoAnalisesAgendamentoConfirmado = new BrabevexBooleanColumn();
			componDgAgendamentosRetornoAnalisesVisitaConfirmada = new BrabevexBooleanColumn();
			componDgAgendamentosRetornoAnalisesCorretor = new BrabevexUserObjectColumn();
			componDgAgendamentosRetornoAnalisesFunilVenda = new BrabevexUserObjectColumn();
			componDgAgendamentosRetornoAnalisesTipoAgendamento = new BrabevexAppObjectColumn();
			componDgAgendamentosRetornoAnalises = new BrabevexGrid();
			componDgAgendamentosVisitasAutoId = new BrabevexAutoNumColumn();
			componDgAgendamentosVisitasDataAgendamento = new BrabevexDateColumn();
			componDgAgendamentosVisitasHoraAgendamento = new BrabevexNumColumn();
			componDgAgendamentosVisitasAgendamentoConfirmado = new BrabevexBooleanColumn();
			componDgAgendamentosVisitasVisitaConfirmada = new BrabevexBooleanColumn();
			componDgAgendamentosVisitasCorretor = new BrabevexUserObjectColumn();
			componDgAgendamentosVisitasFunilVenda = new BrabevexUserObjectColumn();
			componDgAgendamentosVisitasTipoAgendamento = new BrabevexAppObjectColumn();
			componDgAgendamentosVisitas = new BrabevexGrid();
			// The objects from Proposta onward are for the fields named after the proposal,
			// contract, analysis and simulation. Each of their blocks below sets Enabled = false,
			// except EmpresaFunil, which is hidden instead. A new object placed in this part of
			// the list does not inherit that flag. Its own block must set Enabled or Visible if it
			// is meant to behave like its neighbours.
			componProposta = new BrabevexUserObject();
			componSituacao = new BrabevexUserObject();
			componNumeroContrato = new BrabevexNum();
			componDataContrato = new BrabevexDate();
			componDataAnalise = new BrabevexDate();
			componResponsavelAnalise = new BrabevexUserObject();
			componValorAvaliacao = new BrabevexNum();
			componRendaComprovadaCEFCliente = new BrabevexNum();
			componRendaClienteApurada = new BrabevexNum();
			componSaldoFGTS = new BrabevexNum();
			componValorSubsidio = new BrabevexNum();
			componValorFinanciamento = new BrabevexNum();
			componValorParcela = new BrabevexNum();
			componResultadoAnalise = new BrabevexAppObject();
			componProcessoDiferenciado = new BrabevexBoolean();
			componCorrespondente = new BrabevexUserObject();
			componDocumentosAnalisados = new BrabevexText();
			componLoja = new BrabevexAppObject();
			componDemonstrouInteresse = new BrabevexBoolean();
			componNivelNegociacao = new BrabevexAppObject();
			componAcompanhanteInteressado = new BrabevexText();
			componValorImovelSimulado = new BrabevexNum();
			componValorCEFSimulado = new BrabevexNum();
			componPrazoSimuladoMeses = new BrabevexNum();
			componValorParcelaSimulado = new BrabevexNum();
			// AutoId, ResponsavelRegistro and EmpresaFunil are the three form-level components set
			// to Visible = false, and none of them binds a label or an edit control. AutoId and
			// EmpresaFunil are marked Required, while ResponsavelRegistro is optional. Making
			// another field hidden in the same way leaves the user no control to fill it.
			componEmpresaFunil = new BrabevexUserObject();

			// This is the record's primary key, registered in PKCompons at the end. It is required
			// but invisible and has no edit control, so the user never sets it on this screen.
			componAutoId.Name = "AutoId";
			// For AutoId and most other fields, Name and SourceName hold the same text, but they
			// are separate settings. The grids show this: GridProponentes has SourceName
			// ProponentesFunil, and the three appointment grids share SourceName AgendamentosFunil
			// while keeping distinct Names. Renaming a field therefore means deciding which of the
			// two settings changes; changing one does not carry over to the other.
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Required = true;
			componAutoId.Visible = false;

			// This component is registered as the description-line component at the end. It is
			// required but disabled, so its value is never typed here.
			componNumero.Name = "Numero";
			componNumero.SourceName = "Numero";
			componNumero.Container = componBrabevexFrm;
			componNumero.LabelControl = lblNumero;
			// LabelControl binds the caption label and EKControl binds the edit control. The
			// lookup fields below also set SearchControl to a btn control and PFControl to an lbl
			// control whose name ends in PF. The grid components use GridControl in place of
			// EKControl. Any control named here has to exist on the form under that exact field
			// name, or the class does not compile.
			componNumero.EKControl = cpoNumero;
			// As a CancelEventHandler, cpoNumero_Validating can set Cancel to reject the value the
			// control holds. Every editable field below follows the same pattern, each with its
			// own Validating and GotFocus pair.
			componNumero.ValidatingHandler = new CancelEventHandler(cpoNumero_Validating);
			componNumero.GotFocusHandler = new EventHandler(cpoNumero_GotFocus);
			componNumero.Required = true;
			componNumero.Enabled = false;
			// The descriptor strings are literal arguments, and they differ from field to field:
			// "v,8" here, then "v,15", "V,100", "f,1" and others below. When adding a similar
			// field, copy the exact string used by a field of the same kind, not one taken from
			// the neighbouring block.
			componNumero.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexNatural" , "v,8" , "");

			// DataGeracaoContato is optional and DataRegistro is required, but both are disabled.
			// Neither date is typed by the user on this screen.
			componDataGeracaoContato.Name = "DataGeracaoContato";
			componDataGeracaoContato.SourceName = "DataGeracaoContato";
			componDataGeracaoContato.Container = componBrabevexFrm;
			componDataGeracaoContato.LabelControl = lblDataGeracaoContato;
			componDataGeracaoContato.EKControl = cpoDataGeracaoContato;
			componDataGeracaoContato.ValidatingHandler = new CancelEventHandler(cpoDataGeracaoContato_Validating);
			// GotFocusHandler takes a plain EventHandler, while ValidatingHandler needs a
			// CancelEventHandler. Every cpo method named in these blocks must exist in the class
			// with the matching signature, which is (object, EventArgs) for focus and (object,
			// CancelEventArgs) for validating. Otherwise creating the delegate fails to compile.
			// Renaming a control therefore also means renaming its two handler methods and the
			// references to them here.
			componDataGeracaoContato.GotFocusHandler = new EventHandler(cpoDataGeracaoContato_GotFocus);
			componDataGeracaoContato.Required = false;
			componDataGeracaoContato.Enabled = false;
			componDataGeracaoContato.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexDate" , "" , "");

			// Hidden and optional. It has a server provider but no client provider and no
			// controls, so nothing on this screen edits it. It points at the same Responsavel
			// entity as Atendente, ResponsavelAnalise and Correspondente.
			componResponsavelRegistro.Name = "ResponsavelRegistro";
			componResponsavelRegistro.SourceName = "ResponsavelRegistro";
			componResponsavelRegistro.Container = componBrabevexFrm;
			componResponsavelRegistro.ServerProvider = new BrabevexProviderInfo ( "" , "e-SGE" , "PelsaZa.SGE.Entidade" , "Responsavel" , "" , "");
			componResponsavelRegistro.Required = false;
			componResponsavelRegistro.Visible = false;

			componDataRegistro.Name = "DataRegistro";
			componDataRegistro.SourceName = "DataRegistro";
			componDataRegistro.Container = componBrabevexFrm;
			componDataRegistro.LabelControl = lblDataRegistro;
			componDataRegistro.EKControl = cpoDataRegistro;
			componDataRegistro.ValidatingHandler = new CancelEventHandler(cpoDataRegistro_Validating);
			componDataRegistro.GotFocusHandler = new EventHandler(cpoDataRegistro_GotFocus);
			componDataRegistro.Required = true;
			componDataRegistro.Enabled = false;
			componDataRegistro.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexDate" , "" , "");

			// HoraRegistro is a BrabevexNum component with a BrabevexTime client provider. It is
			// required and disabled like DataRegistro, so neither registration value is entered by
			// the user here.
			componHoraRegistro.Name = "HoraRegistro";
			componHoraRegistro.SourceName = "HoraRegistro";
			componHoraRegistro.Container = componBrabevexFrm;
			componHoraRegistro.LabelControl = lblHoraRegistro;
			componHoraRegistro.EKControl = cpoHoraRegistro;
			componHoraRegistro.ValidatingHandler = new CancelEventHandler(cpoHoraRegistro_Validating);
			componHoraRegistro.GotFocusHandler = new EventHandler(cpoHoraRegistro_GotFocus);
			componHoraRegistro.Required = true;
			componHoraRegistro.Enabled = false;
			componHoraRegistro.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexTime" , "" , "");

			// Atendente, ResponsavelAnalise and Correspondente all use the Responsavel entity.
			// They share the same client provider and the same search and expand form; only the
			// last provider argument differs. A change to that lookup form should be made in all
			// three blocks.
			componAtendente.Name = "Atendente";
			componAtendente.SourceName = "Atendente";
			componAtendente.Container = componBrabevexFrm;
			componAtendente.LabelControl = lblAtendente;
			componAtendente.EKControl = cpoAtendente;
			componAtendente.ValidatingHandler = new CancelEventHandler(cpoAtendente_Validating);
			componAtendente.GotFocusHandler = new EventHandler(cpoAtendente_GotFocus);
			componAtendente.SearchControl = btnAtendente;
			componAtendente.PFControl = lblAtendentePF;
			componAtendente.Required = false;
			componAtendente.Enabled = false;
			// The three visible Responsavel lookups each use one BrabevexString entry, while the
			// AgenteComercial lookups use two BrabevexWord entries. Wherever one of these entities
			// recurs, it keeps the same entry count: one for the visible Responsavel fields, two
			// for AgenteComercial on the form and in the grids, three for Municipio and two for
			// Estado. A change to one field's entries should follow the other fields on the same
			// entity.
			componAtendente.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexString" , "v,15" , "");
			componAtendente.ServerProvider = new BrabevexProviderInfo ( "" , "e-SGE" , "PelsaZa.SGE.Entidade" , "Responsavel" , "" , "");
			componAtendente.SearchProvider = new BrabevexProviderInfo ( "" , "FrmResponsavel" , "PelsaZa.SGE.Fronteira" , "SelResponsavel" , "" , "frm:1582" , "Atendente");
			// Every lookup in this method pairs a SearchProvider with an ExpandProvider. The two
			// share the module, the form number and the final text, and they differ only in the
			// fourth argument, which names a Sel form for search and a Frm form for expand. If
			// either member of a pair changes its module, form number or final text, the other
			// should change the same way.
			componAtendente.ExpandProvider = new BrabevexProviderInfo ( "" , "FrmResponsavel" , "PelsaZa.SGE.Fronteira" , "FrmResponsavel" , "" , "frm:1582" , "Atendente");

			// The form-level Corretor shares the AgenteComercial entity and both client provider
			// entries with the Corretor column of each of the three appointment grids. A change to
			// these entries belongs in all four places.
			componCorretor.Name = "Corretor";
			componCorretor.SourceName = "Corretor";
			componCorretor.Container = componBrabevexFrm;
			componCorretor.LabelControl = lblCorretor;
			componCorretor.EKControl = cpoCorretor;
			componCorretor.ValidatingHandler = new CancelEventHandler(cpoCorretor_Validating);
			componCorretor.GotFocusHandler = new EventHandler(cpoCorretor_GotFocus);
			componCorretor.SearchControl = btnCorretor;
			componCorretor.PFControl = lblCorretorPF;
			// Required but disabled, so the broker is never chosen by typing in this field, even
			// though a search button and detail label are bound.
			componCorretor.Required = true;
			componCorretor.Enabled = false;
			componCorretor.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "v,10" , "");
			// Every field in this method that lists several ClientProviders entries fills the
			// indexes from 0 upward with no gap. Corretor uses 0 and 1, the Municipio lookups use
			// 0 to 2, and Unidade uses 0 to 5. A new entry should take the next free index, and
			// fields with a single entry use only index 0.
			componCorretor.ClientProviders[1] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "v,15" , "");
			componCorretor.ServerProvider = new BrabevexProviderInfo ( "" , "e-SGE" , "PelsaZa.SGE.Entidade" , "AgenteComercial" , "" , "");
			componCorretor.SearchProvider = new BrabevexProviderInfo ( "" , "FrmAgenteComercial" , "PelsaZa.SGE.Fronteira" , "SelAgenteComercial" , "" , "frm:495" , "Corretor");
			componCorretor.ExpandProvider = new BrabevexProviderInfo ( "" , "FrmAgenteComercial" , "PelsaZa.SGE.Fronteira" , "FrmAgenteComercial" , "" , "frm:495" , "Corretor");

			// MotivoDesistencia and MotivoDesistenciaDeclarado share the same server entity and
			// client provider. This one is disabled, while the declared reason has no Enabled
			// setting in this method.
			componMotivoDesistencia.Name = "MotivoDesistencia";
			componMotivoDesistencia.SourceName = "MotivoDesistencia";
			componMotivoDesistencia.Container = componBrabevexFrm;
			componMotivoDesistencia.LabelControl = lblMotivoDesistencia;
			componMotivoDesistencia.EKControl = cpoMotivoDesistencia;
			componMotivoDesistencia.ValidatingHandler = new CancelEventHandler(cpoMotivoDesistencia_Validating);
			componMotivoDesistencia.GotFocusHandler = new EventHandler(cpoMotivoDesistencia_GotFocus);
			componMotivoDesistencia.Required = false;
			componMotivoDesistencia.Enabled = false;
			componMotivoDesistencia.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexNatural" , "v,2" , "");
			componMotivoDesistencia.ServerProvider = new BrabevexProviderInfo ( "" , "e-FunilVendas" , "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade" , "MotivoDesistenciaVenda" , "" , "");

			// RelatoExperiencia and SumarioRelato are both BrabevexText and optional. Only
			// SumarioRelato is disabled, so the summary is not typed by the user on this screen.
			componRelatoExperiencia.Name = "RelatoExperiencia";
			componRelatoExperiencia.SourceName = "RelatoExperiencia";
			componRelatoExperiencia.Container = componBrabevexFrm;
			componRelatoExperiencia.LabelControl = lblRelatoExperiencia;
			componRelatoExperiencia.EKControl = cpoRelatoExperiencia;
			componRelatoExperiencia.ValidatingHandler = new CancelEventHandler(cpoRelatoExperiencia_Validating);
			componRelatoExperiencia.GotFocusHandler = new EventHandler(cpoRelatoExperiencia_GotFocus);
			componRelatoExperiencia.Required = false;
			componRelatoExperiencia.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexText" , "" , "");

			componDataNovoContato.Name = "DataNovoContato";
			componDataNovoContato.SourceName = "DataNovoContato";
			componDataNovoContato.Container = componBrabevexFrm;
			componDataNovoContato.LabelControl = lblDataNovoContato;
			componDataNovoContato.EKControl = cpoDataNovoContato;
			componDataNovoContato.ValidatingHandler = new CancelEventHandler(cpoDataNovoContato_Validating);
			componDataNovoContato.GotFocusHandler = new EventHandler(cpoDataNovoContato_GotFocus);
			componDataNovoContato.Required = false;
			componDataNovoContato.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexDate" , "" , "");

			// This is the editable counterpart of MotivoDesistencia: same entity and descriptor,
			// optional, and not disabled here.
			componMotivoDesistenciaDeclarado.Name = "MotivoDesistenciaDeclarado";
			componMotivoDesistenciaDeclarado.SourceName = "MotivoDesistenciaDeclarado";
			componMotivoDesistenciaDeclarado.Container = componBrabevexFrm;
			componMotivoDesistenciaDeclarado.LabelControl = lblMotivoDesistenciaDeclarado;
			componMotivoDesistenciaDeclarado.EKControl = cpoMotivoDesistenciaDeclarado;
			componMotivoDesistenciaDeclarado.ValidatingHandler = new CancelEventHandler(cpoMotivoDesistenciaDeclarado_Validating);
			componMotivoDesistenciaDeclarado.GotFocusHandler = new EventHandler(cpoMotivoDesistenciaDeclarado_GotFocus);
			componMotivoDesistenciaDeclarado.Required = false;
			componMotivoDesistenciaDeclarado.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexNatural" , "v,2" , "");
			componMotivoDesistenciaDeclarado.ServerProvider = new BrabevexProviderInfo ( "" , "e-FunilVendas" , "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade" , "MotivoDesistenciaVenda" , "" , "");

			// Each boolean field on the form (RepiqueEncerrado, PossuiOutroImovel,
			// PossuiOutrosFinanciamentos, PossuiContaBancaria, RendaComprovada, Encaminhamento,
			// Repique, ProcessoDiferenciado, DemonstrouInteresse) is required. Each binds only an
			// edit control, with no LabelControl and no client provider.
			componRepiqueEncerrado.Name = "RepiqueEncerrado";
			componRepiqueEncerrado.SourceName = "RepiqueEncerrado";
			componRepiqueEncerrado.Container = componBrabevexFrm;
			componRepiqueEncerrado.EKControl = cpoRepiqueEncerrado;
			componRepiqueEncerrado.ValidatingHandler = new CancelEventHandler(cpoRepiqueEncerrado_Validating);
			componRepiqueEncerrado.GotFocusHandler = new EventHandler(cpoRepiqueEncerrado_GotFocus);
			componRepiqueEncerrado.Required = true;

			componSumarioRelato.Name = "SumarioRelato";
			componSumarioRelato.SourceName = "SumarioRelato";
			componSumarioRelato.Container = componBrabevexFrm;
			componSumarioRelato.LabelControl = lblSumarioRelato;
			componSumarioRelato.EKControl = cpoSumarioRelato;
			componSumarioRelato.ValidatingHandler = new CancelEventHandler(cpoSumarioRelato_Validating);
			componSumarioRelato.GotFocusHandler = new EventHandler(cpoSumarioRelato_GotFocus);
			componSumarioRelato.Required = false;
			componSumarioRelato.Enabled = false;
			componSumarioRelato.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexText" , "" , "");

			// Of the contact fields, only Nome and Email are required. EmailAlternativo and the
			// four phone numbers are optional.
			componNome.Name = "Nome";
			componNome.SourceName = "Nome";
			componNome.Container = componBrabevexFrm;
			componNome.LabelControl = lblNome;
			componNome.EKControl = cpoNome;
			componNome.ValidatingHandler = new CancelEventHandler(cpoNome_Validating);
			componNome.GotFocusHandler = new EventHandler(cpoNome_GotFocus);
			// Of the required form fields, eleven have neither Enabled = false nor Visible = false
			// in this method: Nome, Email, RepiqueEncerrado, PossuiOutroImovel,
			// PossuiOutrosFinanciamentos, PossuiContaBancaria, RendaComprovada, Encaminhamento,
			// ValorSinalEntrada, RendaCliente and RendaComplementarCliente. Every other required
			// field is disabled or hidden here. Adding Required = true to an editable field adds
			// to this set, so it should be a deliberate change.
			componNome.Required = true;
			// The descriptor here starts with a capital V. The same holds for EnderecoLogradouro,
			// CarteiraIdentidade and the "V,5" and "V,6" lookup entries, while most descriptors
			// use a lower-case v. The strings are passed exactly as written, so keep the exact
			// case when copying a descriptor from one block to another.
			componNome.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexString" , "V,100" , "");

			componEmail.Name = "Email";
			componEmail.SourceName = "Email";
			componEmail.Container = componBrabevexFrm;
			componEmail.LabelControl = lblEmail;
			componEmail.EKControl = cpoEmail;
			componEmail.ValidatingHandler = new CancelEventHandler(cpoEmail_Validating);
			componEmail.GotFocusHandler = new EventHandler(cpoEmail_GotFocus);
			// Email and EmailAlternativo share the BrabevexEMail client provider. Only the main
			// address is required.
			componEmail.Required = true;
			componEmail.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexEMail" , "" , "");

			componEmailAlternativo.Name = "EmailAlternativo";
			componEmailAlternativo.SourceName = "EmailAlternativo";
			componEmailAlternativo.Container = componBrabevexFrm;
			componEmailAlternativo.LabelControl = lblEmailAlternativo;
			componEmailAlternativo.EKControl = cpoEmailAlternativo;
			componEmailAlternativo.ValidatingHandler = new CancelEventHandler(cpoEmailAlternativo_Validating);
			componEmailAlternativo.GotFocusHandler = new EventHandler(cpoEmailAlternativo_GotFocus);
			componEmailAlternativo.Required = false;
			componEmailAlternativo.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexEMail" , "" , "");

			// All four phone fields use an identical client provider entry. If the accepted format
			// changes, it should change in all four blocks.
			componTelefoneCelular.Name = "TelefoneCelular";
			componTelefoneCelular.SourceName = "TelefoneCelular";
			componTelefoneCelular.Container = componBrabevexFrm;
			componTelefoneCelular.LabelControl = lblTelefoneCelular;
			componTelefoneCelular.EKControl = cpoTelefoneCelular;
			componTelefoneCelular.ValidatingHandler = new CancelEventHandler(cpoTelefoneCelular_Validating);
			componTelefoneCelular.GotFocusHandler = new EventHandler(cpoTelefoneCelular_GotFocus);
			componTelefoneCelular.Required = false;
			componTelefoneCelular.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexString" , "v,18" , "");

			componTelefoneCelularAlternativo.Name = "TelefoneCelularAlternativo";
			componTelefoneCelularAlternativo.SourceName = "TelefoneCelularAlternativo";
			componTelefoneCelularAlternativo.Container = componBrabevexFrm;
			componTelefoneCelularAlternativo.LabelControl = lblTelefoneCelularAlternativo;
			componTelefoneCelularAlternativo.EKControl = cpoTelefoneCelularAlternativo;
			componTelefoneCelularAlternativo.ValidatingHandler = new CancelEventHandler(cpoTelefoneCelularAlternativo_Validating);
			componTelefoneCelularAlternativo.GotFocusHandler = new EventHandler(cpoTelefoneCelularAlternativo_GotFocus);
			componTelefoneCelularAlternativo.Required = false;
			componTelefoneCelularAlternativo.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexString" , "v,18" , "");

			componTelefoneComercial.Name = "TelefoneComercial";
			componTelefoneComercial.SourceName = "TelefoneComercial";
			componTelefoneComercial.Container = componBrabevexFrm;
			componTelefoneComercial.LabelControl = lblTelefoneComercial;
			componTelefoneComercial.EKControl = cpoTelefoneComercial;
			componTelefoneComercial.ValidatingHandler = new CancelEventHandler(cpoTelefoneComercial_Validating);
			componTelefoneComercial.GotFocusHandler = new EventHandler(cpoTelefoneComercial_GotFocus);
			componTelefoneComercial.Required = false;
			componTelefoneComercial.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexString" , "v,18" , "");

			componTelefoneResidencial.Name = "TelefoneResidencial";
			componTelefoneResidencial.SourceName = "TelefoneResidencial";
			componTelefoneResidencial.Container = componBrabevexFrm;
			componTelefoneResidencial.LabelControl = lblTelefoneResidencial;
			componTelefoneResidencial.EKControl = cpoTelefoneResidencial;
			componTelefoneResidencial.ValidatingHandler = new CancelEventHandler(cpoTelefoneResidencial_Validating);
			componTelefoneResidencial.GotFocusHandler = new EventHandler(cpoTelefoneResidencial_GotFocus);
			componTelefoneResidencial.Required = false;
			componTelefoneResidencial.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexString" , "v,18" , "");

			// Unidade has six client provider entries. Entries 0 and 1 equal the two entries of
			// Empreendimento, which follows. Both fields are disabled, but only Empreendimento is
			// required.
			componUnidade.Name = "Unidade";
			componUnidade.SourceName = "Unidade";
			componUnidade.Container = componBrabevexFrm;
			componUnidade.LabelControl = lblUnidade;
			componUnidade.EKControl = cpoUnidade;
			componUnidade.ValidatingHandler = new CancelEventHandler(cpoUnidade_Validating);
			componUnidade.GotFocusHandler = new EventHandler(cpoUnidade_GotFocus);
			componUnidade.SearchControl = btnUnidade;
			componUnidade.PFControl = lblUnidadePF;
			componUnidade.Required = false;
			componUnidade.Enabled = false;
			componUnidade.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "v,10" , "");
			componUnidade.ClientProviders[1] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexString" , "V,6" , "");
			componUnidade.ClientProviders[2] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "v,10" , "");
			componUnidade.ClientProviders[3] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexString" , "V,6" , "");
			componUnidade.ClientProviders[4] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexString" , "V,6" , "");
			// The six entries run Word, String, Word, String, String, Word. Entry 4 breaks the
			// alternation, so copy the list entry by entry and do not rebuild it from the pattern.
			// Entries 0 and 1 repeat Empreendimento's list, and the remaining four appear only on
			// Unidade.
			componUnidade.ClientProviders[5] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "v,10" , "");
			componUnidade.ServerProvider = new BrabevexProviderInfo ( "" , "e-SGE" , "PelsaZa.SGE.Entidade" , "UnidadeEmpreendimento" , "" , "");
			componUnidade.SearchProvider = new BrabevexProviderInfo ( "" , "FrmUnidadeEmpreendimento" , "PelsaZa.SGE.CarteiraClientes.Fronteira" , "SelUnidadeEmpreendimento" , "" , "frm:4421" , "Unidade");
			componUnidade.ExpandProvider = new BrabevexProviderInfo ( "" , "FrmUnidadeEmpreendimento" , "PelsaZa.SGE.CarteiraClientes.Fronteira" , "FrmUnidadeEmpreendimento" , "" , "frm:4421" , "Unidade");

			// Required and disabled, so the development is never picked by typing here, even
			// though a search button is bound. Its two client provider entries match the first two
			// of Unidade.
			componEmpreendimento.Name = "Empreendimento";
			componEmpreendimento.SourceName = "Empreendimento";
			componEmpreendimento.Container = componBrabevexFrm;
			componEmpreendimento.LabelControl = lblEmpreendimento;
			componEmpreendimento.EKControl = cpoEmpreendimento;
			componEmpreendimento.ValidatingHandler = new CancelEventHandler(cpoEmpreendimento_Validating);
			componEmpreendimento.GotFocusHandler = new EventHandler(cpoEmpreendimento_GotFocus);
			componEmpreendimento.SearchControl = btnEmpreendimento;
			componEmpreendimento.PFControl = lblEmpreendimentoPF;
			componEmpreendimento.Required = true;
			componEmpreendimento.Enabled = false;
			componEmpreendimento.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "v,10" , "");
			componEmpreendimento.ClientProviders[1] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexString" , "V,6" , "");
			// Unidade and Empreendimento are both disabled lookups whose search and expand forms
			// sit in PelsaZa.SGE.CarteiraClientes.Fronteira. Their server entities are
			// UnidadeEmpreendimento and Empreendimento. No search filter is set in this method
			// that ties the Unidade search to the chosen Empreendimento; each lookup is configured
			// on its own.
			componEmpreendimento.ServerProvider = new BrabevexProviderInfo ( "" , "e-SGE" , "PelsaZa.SGE.Entidade" , "Empreendimento" , "" , "");
			componEmpreendimento.SearchProvider = new BrabevexProviderInfo ( "" , "FrmEmpreendimento" , "PelsaZa.SGE.CarteiraClientes.Fronteira" , "SelEmpreendimento" , "" , "frm:4403" , "Empreendimento");
			componEmpreendimento.ExpandProvider = new BrabevexProviderInfo ( "" , "FrmEmpreendimento" , "PelsaZa.SGE.CarteiraClientes.Fronteira" , "FrmEmpreendimento" , "" , "frm:4403" , "Empreendimento");

			// Each grid's AutoId column reuses the Name "AutoId" of the form's own key; only the
			// Container differs. It is hidden, required, has PfLength 0 and PF_NONE, and its
			// DataLength of 9 matches the other key-reference columns in these grids.
			componDgGridProponentesAutoId.Name = "AutoId";
			componDgGridProponentesAutoId.SourceName = "AutoId";
			componDgGridProponentesAutoId.Container = componDgGridProponentes;
			componDgGridProponentesAutoId.Label = "AutoId";
			componDgGridProponentesAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_NONE;
			componDgGridProponentesAutoId.DataLength = 9;
			componDgGridProponentesAutoId.PfLength = 0;
			componDgGridProponentesAutoId.PfType = BrabevexEditableComponent.PF_TYPE.PF_NONE;
			componDgGridProponentesAutoId.Required = true;
			componDgGridProponentesAutoId.Visible = false;

			// This is the hidden link from each co-applicant row to the owning record. It is
			// required even though the user never sees or types it, so its value cannot come from
			// editing the grid cell.
			componDgGridProponentesFunilVendaProponente.Name = "FunilVendaProponente";
			componDgGridProponentesFunilVendaProponente.SourceName = "FunilVendaProponente";
			componDgGridProponentesFunilVendaProponente.Container = componDgGridProponentes;
			componDgGridProponentesFunilVendaProponente.Label = "Funil de Venda";
			componDgGridProponentesFunilVendaProponente.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
			componDgGridProponentesFunilVendaProponente.DataLength = 9;
			componDgGridProponentesFunilVendaProponente.PfLength = 19;
			componDgGridProponentesFunilVendaProponente.PfType = BrabevexEditableComponent.PF_TYPE.PF_NONE;
			componDgGridProponentesFunilVendaProponente.Required = true;
			componDgGridProponentesFunilVendaProponente.Visible = false;
			// FunilVendaProponente carries two client provider entries, Word then Natural. The
			// FunilVenda column of each appointment grid points at the same
			// FunilVendaEmpreendimento entity but carries none. The two kinds of link column are
			// therefore not configured alike, and a change made to one kind does not apply to the
			// other.
			componDgGridProponentesFunilVendaProponente.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "v,10" , "");
			componDgGridProponentesFunilVendaProponente.ClientProviders[1] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexNatural" , "v,8" , "");
			componDgGridProponentesFunilVendaProponente.ServerProvider = new BrabevexProviderInfo ( "" , "e-FunilVendas" , "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade" , "FunilVendaEmpreendimento" , "" , "");

			componDgGridProponentesPessoaProponente.Name = "PessoaProponente";
			componDgGridProponentesPessoaProponente.SourceName = "PessoaProponente";
			componDgGridProponentesPessoaProponente.Container = componDgGridProponentes;
			componDgGridProponentesPessoaProponente.Label = "Pessoa";
			componDgGridProponentesPessoaProponente.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
			componDgGridProponentesPessoaProponente.DataLength = 9;
			componDgGridProponentesPessoaProponente.PfLength = 100;
			// PF_TEXT is set on exactly the visible reference columns: PessoaProponente here and
			// the Corretor column of each appointment grid, with PfLength 100 and 50. Every other
			// column, hidden or not, uses PF_NONE.
			componDgGridProponentesPessoaProponente.PfType = BrabevexEditableComponent.PF_TYPE.PF_TEXT;
			// With AutoId and FunilVendaProponente hidden, PessoaProponente is the only required
			// column left visible in this grid. It is also the only column here that the user can
			// see.
			componDgGridProponentesPessoaProponente.Required = true;
			// Unlike the other reference columns, which use Word or Natural client providers, this
			// column uses a BrabevexAutoNum client provider. Its server entity Pessoa comes from the
			// e-OfficeManager module rather than e-SGE.
			componDgGridProponentesPessoaProponente.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexAutoNum" , "" , "");
			componDgGridProponentesPessoaProponente.ServerProvider = new BrabevexProviderInfo ( "" , "e-OfficeManager" , "PelsaZa.OfficeManager.Entidade" , "Pessoa" , "" , "");

			// The grid's Name and ObjectName are "GridProponentes", while its bound source is
			// "ProponentesFunil". AutoId and FunilVendaProponente are hidden, so PessoaProponente
			// is the only column the user sees.
			componDgGridProponentes.Name = "GridProponentes";
			componDgGridProponentes.ObjectName = "GridProponentes";
			componDgGridProponentes.SourceName = "ProponentesFunil";
			componDgGridProponentes.Container = componBrabevexFrm;
			componDgGridProponentes.LabelControl = lblGridProponentes;
			componDgGridProponentes.GridControl = dgGridProponentes;
			// GRID_TYPE_FRAGMENT is used for all four grids in this method. GridControl binds the
			// dg control that shows the rows, and LabelControl binds its caption. Each grid's
			// Container is componBrabevexFrm, which makes the grids siblings of the plain fields
			// and not nested inside another component.
			componDgGridProponentes.GridType = BrabevexGrid.GRID_TYPE.GRID_TYPE_FRAGMENT;
			componDgGridProponentes.ExpandProvider = new BrabevexProviderInfo ( "" , "FrmProponenteFunilVenda" , "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira" , "FrmProponenteFunilVenda" , "" , "frm:5139" , "Proponentes");
			// The expand filters key on FunilVendaProponente, the hidden column that points at
			// this form's entity.
			componDgGridProponentes.ExpandFiltersDef[0] = new BrabevexFilterDef( "FunilVendaProponente" , "" , "=" , BrabevexFilterDef.VALUE_TYPE.TYPE_NONE , null );
			componDgGridProponentes.ExpandFiltersDef[1] = new BrabevexFilterDef( "FunilVendaProponente" , "" , "=" , BrabevexFilterDef.VALUE_TYPE.TYPE_NONE , null );
			// The co-applicant grid, like the signature appointment grid, assigns all five click
			// handlers (New, Edit, Delete, Expand and Undo) and sets none of the Disable flags.
			// The other two appointment grids assign only Expand and Undo and switch New, Edit and
			// Delete off.
			componDgGridProponentes.NewHandler = new EventHandler(dgGridProponentes_New_Click);
			componDgGridProponentes.EditHandler = new EventHandler(dgGridProponentes_Edit_Click);
			componDgGridProponentes.DeleteHandler = new EventHandler(dgGridProponentes_Delete_Click);
			componDgGridProponentes.ExpandHandler = new EventHandler(dgGridProponentes_Expand_Click);
			componDgGridProponentes.UndoHandler = new EventHandler(dgGridProponentes_Undo_Click);
			// MountColumns, Fill and MountRow use the framework's own grid delegate types
			// (BrabevexGridMountColumnsHandler, BrabevexGridFillHandler and
			// BrabevexGridMountRowHandler), not EventHandler. The methods named here must match
			// those delegate signatures, and each grid is given its own trio named after its dg
			// control.
			componDgGridProponentes.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgGridProponentes_MountColumns);
			componDgGridProponentes.FillHandler = new BrabevexGridFillHandler(dgGridProponentes_Fill);
			componDgGridProponentes.MountRowHandler = new BrabevexGridMountRowHandler(dgGridProponentes_MountRow);

			componDataNascimento.Name = "DataNascimento";
			componDataNascimento.SourceName = "DataNascimento";
			componDataNascimento.Container = componBrabevexFrm;
			componDataNascimento.LabelControl = lblDataNascimento;
			componDataNascimento.EKControl = cpoDataNascimento;
			componDataNascimento.ValidatingHandler = new CancelEventHandler(cpoDataNascimento_Validating);
			componDataNascimento.GotFocusHandler = new EventHandler(cpoDataNascimento_GotFocus);
			// DataNascimento, DataEmissaoDocumento, DataContatoAgendamento and DataNovoContato are
			// optional dates with no Enabled setting in this method. DataGeracaoContato,
			// DataRegistro, DataContrato and DataAnalise are the dates set to Enabled = false.
			// DataRegistro is the only date marked Required, and it is among the disabled ones.
			componDataNascimento.Required = false;
			componDataNascimento.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexDate" , "" , "");

			// SexoProspeccao and EstadoCivil use an identical client provider and differ only in
			// their server entity. Neither has a search control.
			componSexoProspeccao.Name = "SexoProspeccao";
			componSexoProspeccao.SourceName = "SexoProspeccao";
			componSexoProspeccao.Container = componBrabevexFrm;
			componSexoProspeccao.LabelControl = lblSexoProspeccao;
			componSexoProspeccao.EKControl = cpoSexoProspeccao;
			componSexoProspeccao.ValidatingHandler = new CancelEventHandler(cpoSexoProspeccao_Validating);
			componSexoProspeccao.GotFocusHandler = new EventHandler(cpoSexoProspeccao_GotFocus);
			componSexoProspeccao.Required = false;
			componSexoProspeccao.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "f,1" , "");
			componSexoProspeccao.ServerProvider = new BrabevexProviderInfo ( "" , "e-OfficeManager" , "PelsaZa.OfficeManager.Entidade" , "Sexo" , "" , "");

			componEnderecoCEP.Name = "EnderecoCEP";
			componEnderecoCEP.SourceName = "EnderecoCEP";
			componEnderecoCEP.Container = componBrabevexFrm;
			componEnderecoCEP.LabelControl = lblEnderecoCEP;
			componEnderecoCEP.EKControl = cpoEnderecoCEP;
			componEnderecoCEP.ValidatingHandler = new CancelEventHandler(cpoEnderecoCEP_Validating);
			componEnderecoCEP.GotFocusHandler = new EventHandler(cpoEnderecoCEP_GotFocus);
			componEnderecoCEP.Required = false;
			// The postal code is held in a text component but uses a BrabevexWord client provider.
			// EnderecoNumero, next, uses a numeric component with a BrabevexNatural provider. The
			// component class and the client provider are chosen separately for each field, so
			// changing one does not change the other.
			componEnderecoCEP.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "v,10" , "");

			componEnderecoLogradouro.Name = "EnderecoLogradouro";
			componEnderecoLogradouro.SourceName = "EnderecoLogradouro";
			componEnderecoLogradouro.Container = componBrabevexFrm;
			componEnderecoLogradouro.LabelControl = lblEnderecoLogradouro;
			componEnderecoLogradouro.EKControl = cpoEnderecoLogradouro;
			componEnderecoLogradouro.ValidatingHandler = new CancelEventHandler(cpoEnderecoLogradouro_Validating);
			componEnderecoLogradouro.GotFocusHandler = new EventHandler(cpoEnderecoLogradouro_GotFocus);
			componEnderecoLogradouro.Required = false;
			componEnderecoLogradouro.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexString" , "V,255" , "");

			componEnderecoNumero.Name = "EnderecoNumero";
			componEnderecoNumero.SourceName = "EnderecoNumero";
			componEnderecoNumero.Container = componBrabevexFrm;
			componEnderecoNumero.LabelControl = lblEnderecoNumero;
			componEnderecoNumero.EKControl = cpoEnderecoNumero;
			componEnderecoNumero.ValidatingHandler = new CancelEventHandler(cpoEnderecoNumero_Validating);
			componEnderecoNumero.GotFocusHandler = new EventHandler(cpoEnderecoNumero_GotFocus);
			componEnderecoNumero.Required = false;
			componEnderecoNumero.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexNatural" , "v,5" , "");

			componEnderecoComplemento.Name = "EnderecoComplemento";
			componEnderecoComplemento.SourceName = "EnderecoComplemento";
			componEnderecoComplemento.Container = componBrabevexFrm;
			componEnderecoComplemento.LabelControl = lblEnderecoComplemento;
			componEnderecoComplemento.EKControl = cpoEnderecoComplemento;
			componEnderecoComplemento.ValidatingHandler = new CancelEventHandler(cpoEnderecoComplemento_Validating);
			componEnderecoComplemento.GotFocusHandler = new EventHandler(cpoEnderecoComplemento_GotFocus);
			componEnderecoComplemento.Required = false;
			componEnderecoComplemento.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexString" , "v,30" , "");

			componEnderecoBairro.Name = "EnderecoBairro";
			componEnderecoBairro.SourceName = "EnderecoBairro";
			componEnderecoBairro.Container = componBrabevexFrm;
			componEnderecoBairro.LabelControl = lblEnderecoBairro;
			componEnderecoBairro.EKControl = cpoEnderecoBairro;
			componEnderecoBairro.ValidatingHandler = new CancelEventHandler(cpoEnderecoBairro_Validating);
			componEnderecoBairro.GotFocusHandler = new EventHandler(cpoEnderecoBairro_GotFocus);
			componEnderecoBairro.Required = false;
			componEnderecoBairro.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexString" , "v,65" , "");

			// EnderecoMunicipio and Naturalidade both use the Municipio entity, with the same
			// three client provider entries and the same search and expand form. Only the last
			// provider argument differs. Changes to one should be repeated in the other.
			componEnderecoMunicipio.Name = "EnderecoMunicipio";
			componEnderecoMunicipio.SourceName = "EnderecoMunicipio";
			componEnderecoMunicipio.Container = componBrabevexFrm;
			componEnderecoMunicipio.LabelControl = lblEnderecoMunicipio;
			componEnderecoMunicipio.EKControl = cpoEnderecoMunicipio;
			componEnderecoMunicipio.ValidatingHandler = new CancelEventHandler(cpoEnderecoMunicipio_Validating);
			componEnderecoMunicipio.GotFocusHandler = new EventHandler(cpoEnderecoMunicipio_GotFocus);
			componEnderecoMunicipio.SearchControl = btnEnderecoMunicipio;
			componEnderecoMunicipio.PFControl = lblEnderecoMunicipioPF;
			componEnderecoMunicipio.Required = false;
			componEnderecoMunicipio.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "v,10" , "");
			componEnderecoMunicipio.ClientProviders[1] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "V,5" , "");
			componEnderecoMunicipio.ClientProviders[2] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "v,10" , "");
			componEnderecoMunicipio.ServerProvider = new BrabevexProviderInfo ( "" , "e-OfficeManager" , "PelsaZa.OfficeManager.Entidade" , "Municipio" , "" , "");
			componEnderecoMunicipio.SearchProvider = new BrabevexProviderInfo ( "" , "FrmMunicipio" , "PelsaZa.OfficeManager.Fronteira" , "SelMunicipio" , "" , "frm:1125" , "Cidade");
			componEnderecoMunicipio.ExpandProvider = new BrabevexProviderInfo ( "" , "FrmMunicipio" , "PelsaZa.OfficeManager.Fronteira" , "FrmMunicipio" , "" , "frm:1125" , "Cidade");

			// EnderecoEstado and UFOrgaoEmissor both use the Estado entity, with the same two
			// client provider entries and the same lookup form. Only the last provider argument
			// differs.
			componEnderecoEstado.Name = "EnderecoEstado";
			componEnderecoEstado.SourceName = "EnderecoEstado";
			componEnderecoEstado.Container = componBrabevexFrm;
			componEnderecoEstado.LabelControl = lblEnderecoEstado;
			componEnderecoEstado.EKControl = cpoEnderecoEstado;
			componEnderecoEstado.ValidatingHandler = new CancelEventHandler(cpoEnderecoEstado_Validating);
			componEnderecoEstado.GotFocusHandler = new EventHandler(cpoEnderecoEstado_GotFocus);
			componEnderecoEstado.SearchControl = btnEnderecoEstado;
			componEnderecoEstado.PFControl = lblEnderecoEstadoPF;
			componEnderecoEstado.Required = false;
			componEnderecoEstado.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "v,10" , "");
			componEnderecoEstado.ClientProviders[1] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "V,5" , "");
			componEnderecoEstado.ServerProvider = new BrabevexProviderInfo ( "" , "e-OfficeManager" , "PelsaZa.OfficeManager.Entidade" , "Estado" , "" , "");
			componEnderecoEstado.SearchProvider = new BrabevexProviderInfo ( "" , "FrmEstado" , "PelsaZa.OfficeManager.Fronteira" , "SelEstado" , "" , "frm:1123" , "Estado");
			componEnderecoEstado.ExpandProvider = new BrabevexProviderInfo ( "" , "FrmEstado" , "PelsaZa.OfficeManager.Fronteira" , "FrmEstado" , "" , "frm:1123" , "Estado");

			// CNP is the only field whose client provider comes from the t-OfficeManager type
			// assembly instead of Brabevex.Primitive. Whatever it accepts is governed by that type,
			// not by a length setting in this block.
			componCNP.Name = "CNP";
			componCNP.SourceName = "CNP";
			componCNP.Container = componBrabevexFrm;
			componCNP.LabelControl = lblCNP;
			componCNP.EKControl = cpoCNP;
			componCNP.ValidatingHandler = new CancelEventHandler(cpoCNP_Validating);
			componCNP.GotFocusHandler = new EventHandler(cpoCNP_GotFocus);
			componCNP.Required = false;
			componCNP.ClientProviders[0] = new BrabevexProviderInfo ( "" , "t-OfficeManager" , "PelsaZa.OfficeManager.Tipos" , "BribeNexCPFCNPJNIF" , "" , "");

			componEstadoCivil.Name = "EstadoCivil";
			componEstadoCivil.SourceName = "EstadoCivil";
			componEstadoCivil.Container = componBrabevexFrm;
			componEstadoCivil.LabelControl = lblEstadoCivil;
			componEstadoCivil.EKControl = cpoEstadoCivil;
			componEstadoCivil.ValidatingHandler = new CancelEventHandler(cpoEstadoCivil_Validating);
			componEstadoCivil.GotFocusHandler = new EventHandler(cpoEstadoCivil_GotFocus);
			componEstadoCivil.Required = false;
			componEstadoCivil.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "f,1" , "");
			componEstadoCivil.ServerProvider = new BrabevexProviderInfo ( "" , "e-OfficeManager" , "PelsaZa.OfficeManager.Entidade" , "EstadoCivil" , "" , "");

			componNaturalidade.Name = "Naturalidade";
			componNaturalidade.SourceName = "Naturalidade";
			componNaturalidade.Container = componBrabevexFrm;
			componNaturalidade.LabelControl = lblNaturalidade;
			componNaturalidade.EKControl = cpoNaturalidade;
			componNaturalidade.ValidatingHandler = new CancelEventHandler(cpoNaturalidade_Validating);
			componNaturalidade.GotFocusHandler = new EventHandler(cpoNaturalidade_GotFocus);
			componNaturalidade.SearchControl = btnNaturalidade;
			componNaturalidade.PFControl = lblNaturalidadePF;
			componNaturalidade.Required = false;
			componNaturalidade.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "v,10" , "");
			componNaturalidade.ClientProviders[1] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "V,5" , "");
			componNaturalidade.ClientProviders[2] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "v,10" , "");
			// Naturalidade reads the same Municipio entity as EnderecoMunicipio, with its own
			// SourceName. Birthplace and address city are therefore two separate values of one
			// entity type, and the same search form is opened for each with a different final
			// argument.
			componNaturalidade.ServerProvider = new BrabevexProviderInfo ( "" , "e-OfficeManager" , "PelsaZa.OfficeManager.Entidade" , "Municipio" , "" , "");
			componNaturalidade.SearchProvider = new BrabevexProviderInfo ( "" , "FrmMunicipio" , "PelsaZa.OfficeManager.Fronteira" , "SelMunicipio" , "" , "frm:1125" , "Naturalidade");
			componNaturalidade.ExpandProvider = new BrabevexProviderInfo ( "" , "FrmMunicipio" , "PelsaZa.OfficeManager.Fronteira" , "FrmMunicipio" , "" , "frm:1125" , "Naturalidade");

			componPaisOrigem.Name = "PaisOrigem";
			componPaisOrigem.SourceName = "PaisOrigem";
			componPaisOrigem.Container = componBrabevexFrm;
			componPaisOrigem.LabelControl = lblPaisOrigem;
			componPaisOrigem.EKControl = cpoPaisOrigem;
			componPaisOrigem.ValidatingHandler = new CancelEventHandler(cpoPaisOrigem_Validating);
			componPaisOrigem.GotFocusHandler = new EventHandler(cpoPaisOrigem_GotFocus);
			componPaisOrigem.SearchControl = btnPaisOrigem;
			componPaisOrigem.PFControl = lblPaisOrigemPF;
			componPaisOrigem.Required = false;
			componPaisOrigem.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "v,10" , "");
			// PaisOrigem is a single-entry lookup on the Pais entity. Unlike the Municipio and
			// Estado lookups, it shares its search and expand form with no other field in this
			// method.
			componPaisOrigem.ServerProvider = new BrabevexProviderInfo ( "" , "e-OfficeManager" , "PelsaZa.OfficeManager.Entidade" , "Pais" , "" , "");
			componPaisOrigem.SearchProvider = new BrabevexProviderInfo ( "" , "FrmPais" , "PelsaZa.OfficeManager.Fronteira" , "SelPais" , "" , "frm:1121" , "País de Origem");
			componPaisOrigem.ExpandProvider = new BrabevexProviderInfo ( "" , "FrmPais" , "PelsaZa.OfficeManager.Fronteira" , "FrmPais" , "" , "frm:1121" , "País de Origem");

			componCarteiraIdentidade.Name = "CarteiraIdentidade";
			componCarteiraIdentidade.SourceName = "CarteiraIdentidade";
			componCarteiraIdentidade.Container = componBrabevexFrm;
			componCarteiraIdentidade.LabelControl = lblCarteiraIdentidade;
			componCarteiraIdentidade.EKControl = cpoCarteiraIdentidade;
			componCarteiraIdentidade.ValidatingHandler = new CancelEventHandler(cpoCarteiraIdentidade_Validating);
			componCarteiraIdentidade.GotFocusHandler = new EventHandler(cpoCarteiraIdentidade_GotFocus);
			componCarteiraIdentidade.Required = false;
			// The identity-document data is spread over four optional fields: CarteiraIdentidade
			// and OrgaoEmissor as free strings with different descriptors, UFOrgaoEmissor as a
			// state lookup, and DataEmissaoDocumento as a date. Nothing in this method makes one
			// of them depend on another.
			componCarteiraIdentidade.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexString" , "V,50" , "");

			componOrgaoEmissor.Name = "OrgaoEmissor";
			componOrgaoEmissor.SourceName = "OrgaoEmissor";
			componOrgaoEmissor.Container = componBrabevexFrm;
			componOrgaoEmissor.LabelControl = lblOrgaoEmissor;
			componOrgaoEmissor.EKControl = cpoOrgaoEmissor;
			componOrgaoEmissor.ValidatingHandler = new CancelEventHandler(cpoOrgaoEmissor_Validating);
			componOrgaoEmissor.GotFocusHandler = new EventHandler(cpoOrgaoEmissor_GotFocus);
			componOrgaoEmissor.Required = false;
			componOrgaoEmissor.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexString" , "v,10" , "");

			componUFOrgaoEmissor.Name = "UFOrgaoEmissor";
			componUFOrgaoEmissor.SourceName = "UFOrgaoEmissor";
			componUFOrgaoEmissor.Container = componBrabevexFrm;
			componUFOrgaoEmissor.LabelControl = lblUFOrgaoEmissor;
			componUFOrgaoEmissor.EKControl = cpoUFOrgaoEmissor;
			componUFOrgaoEmissor.ValidatingHandler = new CancelEventHandler(cpoUFOrgaoEmissor_Validating);
			componUFOrgaoEmissor.GotFocusHandler = new EventHandler(cpoUFOrgaoEmissor_GotFocus);
			componUFOrgaoEmissor.SearchControl = btnUFOrgaoEmissor;
			componUFOrgaoEmissor.PFControl = lblUFOrgaoEmissorPF;
			componUFOrgaoEmissor.Required = false;
			componUFOrgaoEmissor.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "v,10" , "");
			componUFOrgaoEmissor.ClientProviders[1] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "V,5" , "");
			componUFOrgaoEmissor.ServerProvider = new BrabevexProviderInfo ( "" , "e-OfficeManager" , "PelsaZa.OfficeManager.Entidade" , "Estado" , "" , "");
			componUFOrgaoEmissor.SearchProvider = new BrabevexProviderInfo ( "" , "FrmEstado" , "PelsaZa.OfficeManager.Fronteira" , "SelEstado" , "" , "frm:1123" , "UF Orgão Emissor");
			componUFOrgaoEmissor.ExpandProvider = new BrabevexProviderInfo ( "" , "FrmEstado" , "PelsaZa.OfficeManager.Fronteira" , "FrmEstado" , "" , "frm:1123" , "UF Orgão Emissor");

			componDataEmissaoDocumento.Name = "DataEmissaoDocumento";
			componDataEmissaoDocumento.SourceName = "DataEmissaoDocumento";
			componDataEmissaoDocumento.Container = componBrabevexFrm;
			componDataEmissaoDocumento.LabelControl = lblDataEmissaoDocumento;
			componDataEmissaoDocumento.EKControl = cpoDataEmissaoDocumento;
			componDataEmissaoDocumento.ValidatingHandler = new CancelEventHandler(cpoDataEmissaoDocumento_Validating);
			componDataEmissaoDocumento.GotFocusHandler = new EventHandler(cpoDataEmissaoDocumento_GotFocus);
			componDataEmissaoDocumento.Required = false;
			componDataEmissaoDocumento.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexDate" , "" , "");

			componProfissao.Name = "Profissao";
			componProfissao.SourceName = "Profissao";
			componProfissao.Container = componBrabevexFrm;
			componProfissao.LabelControl = lblProfissao;
			componProfissao.EKControl = cpoProfissao;
			componProfissao.ValidatingHandler = new CancelEventHandler(cpoProfissao_Validating);
			componProfissao.GotFocusHandler = new EventHandler(cpoProfissao_GotFocus);
			componProfissao.SearchControl = btnProfissao;
			componProfissao.PFControl = lblProfissaoPF;
			componProfissao.Required = false;
			componProfissao.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "v,10" , "");
			// Profissao, PaisOrigem, EnderecoEstado, UFOrgaoEmissor, EnderecoMunicipio and
			// Naturalidade take their server entity from e-OfficeManager and their forms from
			// PelsaZa.OfficeManager.Fronteira. Atendente, Corretor, Unidade, Empreendimento,
			// Proposta, Situacao, ResponsavelAnalise and Correspondente use e-SGE and the
			// PelsaZa.SGE namespaces. Moving a lookup to another entity means changing the module
			// argument as well as the type name.
			componProfissao.ServerProvider = new BrabevexProviderInfo ( "" , "e-OfficeManager" , "PelsaZa.OfficeManager.Entidade" , "Profissao" , "" , "");
			componProfissao.SearchProvider = new BrabevexProviderInfo ( "" , "FrmProfissao" , "PelsaZa.OfficeManager.Fronteira" , "SelProfissao" , "" , "frm:1139" , "Atividade Profissional");
			componProfissao.ExpandProvider = new BrabevexProviderInfo ( "" , "FrmProfissao" , "PelsaZa.OfficeManager.Fronteira" , "FrmProfissao" , "" , "frm:1139" , "Atividade Profissional");

			// The BrabevexAppObject fields here (MoradiaAtual, RegiaoInteresse, MotivacaoAquisicao,
			// VinculoAcompanhante and the others of that type) set only a ServerProvider. They
			// never get a SearchControl or PFControl, unlike the BrabevexUserObject lookups.
			componMoradiaAtual.Name = "MoradiaAtual";
			componMoradiaAtual.SourceName = "MoradiaAtual";
			componMoradiaAtual.Container = componBrabevexFrm;
			componMoradiaAtual.LabelControl = lblMoradiaAtual;
			componMoradiaAtual.EKControl = cpoMoradiaAtual;
			componMoradiaAtual.ValidatingHandler = new CancelEventHandler(cpoMoradiaAtual_Validating);
			componMoradiaAtual.GotFocusHandler = new EventHandler(cpoMoradiaAtual_GotFocus);
			componMoradiaAtual.Required = false;
			// MoradiaAtual, MotivacaoAquisicao and VinculoAcompanhante share the BrabevexNatural
			// "v,4" descriptor and the e-FunilVendas module. The two desistance-reason fields use
			// the same provider type with "v,2".
			componMoradiaAtual.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexNatural" , "v,4" , "");
			componMoradiaAtual.ServerProvider = new BrabevexProviderInfo ( "" , "e-FunilVendas" , "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade" , "MoradiaAtualVenda" , "" , "");

			componPossuiOutroImovel.Name = "PossuiOutroImovel";
			componPossuiOutroImovel.SourceName = "PossuiOutroImovel";
			componPossuiOutroImovel.Container = componBrabevexFrm;
			componPossuiOutroImovel.EKControl = cpoPossuiOutroImovel;
			componPossuiOutroImovel.ValidatingHandler = new CancelEventHandler(cpoPossuiOutroImovel_Validating);
			componPossuiOutroImovel.GotFocusHandler = new EventHandler(cpoPossuiOutroImovel_GotFocus);
			componPossuiOutroImovel.Required = true;

			componRegiaoInteresse.Name = "RegiaoInteresse";
			componRegiaoInteresse.SourceName = "RegiaoInteresse";
			componRegiaoInteresse.Container = componBrabevexFrm;
			componRegiaoInteresse.LabelControl = lblRegiaoInteresse;
			componRegiaoInteresse.EKControl = cpoRegiaoInteresse;
			componRegiaoInteresse.ValidatingHandler = new CancelEventHandler(cpoRegiaoInteresse_Validating);
			componRegiaoInteresse.GotFocusHandler = new EventHandler(cpoRegiaoInteresse_GotFocus);
			componRegiaoInteresse.Required = false;
			// RegiaoInteresse is the one BrabevexAppObject backed by e-FunilVendas that uses a
			// BrabevexString client provider. MotivoDesistencia, MotivoDesistenciaDeclarado,
			// MoradiaAtual, MotivacaoAquisicao and VinculoAcompanhante all use BrabevexNatural.
			componRegiaoInteresse.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexString" , "v,5" , "");
			componRegiaoInteresse.ServerProvider = new BrabevexProviderInfo ( "" , "e-FunilVendas" , "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade" , "RegiaoInteresseCompra" , "" , "");

			componPossuiOutrosFinanciamentos.Name = "PossuiOutrosFinanciamentos";
			componPossuiOutrosFinanciamentos.SourceName = "PossuiOutrosFinanciamentos";
			componPossuiOutrosFinanciamentos.Container = componBrabevexFrm;
			componPossuiOutrosFinanciamentos.EKControl = cpoPossuiOutrosFinanciamentos;
			componPossuiOutrosFinanciamentos.ValidatingHandler = new CancelEventHandler(cpoPossuiOutrosFinanciamentos_Validating);
			componPossuiOutrosFinanciamentos.GotFocusHandler = new EventHandler(cpoPossuiOutrosFinanciamentos_GotFocus);
			componPossuiOutrosFinanciamentos.Required = true;

			componPossuiContaBancaria.Name = "PossuiContaBancaria";
			componPossuiContaBancaria.SourceName = "PossuiContaBancaria";
			componPossuiContaBancaria.Container = componBrabevexFrm;
			componPossuiContaBancaria.EKControl = cpoPossuiContaBancaria;
			componPossuiContaBancaria.ValidatingHandler = new CancelEventHandler(cpoPossuiContaBancaria_Validating);
			componPossuiContaBancaria.GotFocusHandler = new EventHandler(cpoPossuiContaBancaria_GotFocus);
			componPossuiContaBancaria.Required = true;

			componQuantidadeProponentes.Name = "QuantidadeProponentes";
			componQuantidadeProponentes.SourceName = "QuantidadeProponentes";
			componQuantidadeProponentes.Container = componBrabevexFrm;
			componQuantidadeProponentes.LabelControl = lblQuantidadeProponentes;
			componQuantidadeProponentes.EKControl = cpoQuantidadeProponentes;
			componQuantidadeProponentes.ValidatingHandler = new CancelEventHandler(cpoQuantidadeProponentes_Validating);
			componQuantidadeProponentes.GotFocusHandler = new EventHandler(cpoQuantidadeProponentes_GotFocus);
			componQuantidadeProponentes.Required = false;
			// QuantidadeProponentes is a free number with a BrabevexInteger provider. Nothing in
			// this method derives it from the rows of the co-applicant grid or checks it against
			// them, so the count and the grid are configured independently.
			componQuantidadeProponentes.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexInteger" , "v,2" , "");

			// ValorSinalEntrada, RendaCliente and RendaComplementarCliente are required currency
			// fields with no Enabled setting in this method. The currency fields in the analysis
			// block below are also required, but they start disabled.
			componValorSinalEntrada.Name = "ValorSinalEntrada";
			componValorSinalEntrada.SourceName = "ValorSinalEntrada";
			componValorSinalEntrada.Container = componBrabevexFrm;
			componValorSinalEntrada.LabelControl = lblValorSinalEntrada;
			componValorSinalEntrada.EKControl = cpoValorSinalEntrada;
			componValorSinalEntrada.ValidatingHandler = new CancelEventHandler(cpoValorSinalEntrada_Validating);
			componValorSinalEntrada.GotFocusHandler = new EventHandler(cpoValorSinalEntrada_GotFocus);
			componValorSinalEntrada.Required = true;
			componValorSinalEntrada.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexCurrency" , "" , "");

			componRendaCliente.Name = "RendaCliente";
			componRendaCliente.SourceName = "RendaCliente";
			componRendaCliente.Container = componBrabevexFrm;
			componRendaCliente.LabelControl = lblRendaCliente;
			componRendaCliente.EKControl = cpoRendaCliente;
			componRendaCliente.ValidatingHandler = new CancelEventHandler(cpoRendaCliente_Validating);
			componRendaCliente.GotFocusHandler = new EventHandler(cpoRendaCliente_GotFocus);
			componRendaCliente.Required = true;
			componRendaCliente.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexCurrency" , "" , "");

			componRendaComplementarCliente.Name = "RendaComplementarCliente";
			componRendaComplementarCliente.SourceName = "RendaComplementarCliente";
			componRendaComplementarCliente.Container = componBrabevexFrm;
			componRendaComplementarCliente.LabelControl = lblRendaComplementarCliente;
			componRendaComplementarCliente.EKControl = cpoRendaComplementarCliente;
			componRendaComplementarCliente.ValidatingHandler = new CancelEventHandler(cpoRendaComplementarCliente_Validating);
			componRendaComplementarCliente.GotFocusHandler = new EventHandler(cpoRendaComplementarCliente_GotFocus);
			componRendaComplementarCliente.Required = true;
			componRendaComplementarCliente.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexCurrency" , "" , "");

			componRendaComprovada.Name = "RendaComprovada";
			componRendaComprovada.SourceName = "RendaComprovada";
			componRendaComprovada.Container = componBrabevexFrm;
			componRendaComprovada.EKControl = cpoRendaComprovada;
			componRendaComprovada.ValidatingHandler = new CancelEventHandler(cpoRendaComprovada_Validating);
			componRendaComprovada.GotFocusHandler = new EventHandler(cpoRendaComprovada_GotFocus);
			// RendaComprovada is a required yes/no flag. The currency field
			// RendaComprovadaCEFCliente in the analysis block has a similar name, but this method
			// does not link the two in any way.
			componRendaComprovada.Required = true;

			componDataContatoAgendamento.Name = "DataContatoAgendamento";
			componDataContatoAgendamento.SourceName = "DataContatoAgendamento";
			componDataContatoAgendamento.Container = componBrabevexFrm;
			componDataContatoAgendamento.LabelControl = lblDataContatoAgendamento;
			componDataContatoAgendamento.EKControl = cpoDataContatoAgendamento;
			componDataContatoAgendamento.ValidatingHandler = new CancelEventHandler(cpoDataContatoAgendamento_Validating);
			componDataContatoAgendamento.GotFocusHandler = new EventHandler(cpoDataContatoAgendamento_GotFocus);
			componDataContatoAgendamento.Required = false;
			componDataContatoAgendamento.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexDate" , "" , "");

			componHoraContatoAgendamento.Name = "HoraContatoAgendamento";
			componHoraContatoAgendamento.SourceName = "HoraContatoAgendamento";
			componHoraContatoAgendamento.Container = componBrabevexFrm;
			componHoraContatoAgendamento.LabelControl = lblHoraContatoAgendamento;
			componHoraContatoAgendamento.EKControl = cpoHoraContatoAgendamento;
			componHoraContatoAgendamento.ValidatingHandler = new CancelEventHandler(cpoHoraContatoAgendamento_Validating);
			componHoraContatoAgendamento.GotFocusHandler = new EventHandler(cpoHoraContatoAgendamento_GotFocus);
			// The scheduling contact date and hour are both optional and have no Enabled setting
			// here. Nothing ties one to the other, so as far as these flags go either one can be
			// filled without the other.
			componHoraContatoAgendamento.Required = false;
			componHoraContatoAgendamento.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexTime" , "" , "");

			componMotivacaoAquisicao.Name = "MotivacaoAquisicao";
			componMotivacaoAquisicao.SourceName = "MotivacaoAquisicao";
			componMotivacaoAquisicao.Container = componBrabevexFrm;
			componMotivacaoAquisicao.LabelControl = lblMotivacaoAquisicao;
			componMotivacaoAquisicao.EKControl = cpoMotivacaoAquisicao;
			componMotivacaoAquisicao.ValidatingHandler = new CancelEventHandler(cpoMotivacaoAquisicao_Validating);
			componMotivacaoAquisicao.GotFocusHandler = new EventHandler(cpoMotivacaoAquisicao_GotFocus);
			componMotivacaoAquisicao.Required = false;
			componMotivacaoAquisicao.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexNatural" , "v,4" , "");
			componMotivacaoAquisicao.ServerProvider = new BrabevexProviderInfo ( "" , "e-FunilVendas" , "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade" , "MotivoAquisicaoImovel" , "" , "");

			componConcorrenteVisitado.Name = "ConcorrenteVisitado";
			componConcorrenteVisitado.SourceName = "ConcorrenteVisitado";
			componConcorrenteVisitado.Container = componBrabevexFrm;
			componConcorrenteVisitado.LabelControl = lblConcorrenteVisitado;
			componConcorrenteVisitado.EKControl = cpoConcorrenteVisitado;
			componConcorrenteVisitado.ValidatingHandler = new CancelEventHandler(cpoConcorrenteVisitado_Validating);
			componConcorrenteVisitado.GotFocusHandler = new EventHandler(cpoConcorrenteVisitado_GotFocus);
			componConcorrenteVisitado.Required = false;
			// ConcorrenteVisitado and AcompanhanteInteressado share the BrabevexString "v,40"
			// descriptor, but only AcompanhanteInteressado is set to Enabled = false.
			componConcorrenteVisitado.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexString" , "v,40" , "");

			componEncaminhamento.Name = "Encaminhamento";
			componEncaminhamento.SourceName = "Encaminhamento";
			componEncaminhamento.Container = componBrabevexFrm;
			componEncaminhamento.EKControl = cpoEncaminhamento;
			componEncaminhamento.ValidatingHandler = new CancelEventHandler(cpoEncaminhamento_Validating);
			componEncaminhamento.GotFocusHandler = new EventHandler(cpoEncaminhamento_GotFocus);
			componEncaminhamento.Required = true;

			// Repique is disabled, while RepiqueEncerrado has no Enabled setting in this method.
			componRepique.Name = "Repique";
			componRepique.SourceName = "Repique";
			componRepique.Container = componBrabevexFrm;
			componRepique.EKControl = cpoRepique;
			componRepique.ValidatingHandler = new CancelEventHandler(cpoRepique_Validating);
			componRepique.GotFocusHandler = new EventHandler(cpoRepique_GotFocus);
			componRepique.Required = true;
			componRepique.Enabled = false;

			// Disabled like AcompanhanteInteressado further down, so neither companion field is
			// typed on this screen.
			componVinculoAcompanhante.Name = "VinculoAcompanhante";
			componVinculoAcompanhante.SourceName = "VinculoAcompanhante";
			componVinculoAcompanhante.Container = componBrabevexFrm;
			componVinculoAcompanhante.LabelControl = lblVinculoAcompanhante;
			componVinculoAcompanhante.EKControl = cpoVinculoAcompanhante;
			componVinculoAcompanhante.ValidatingHandler = new CancelEventHandler(cpoVinculoAcompanhante_Validating);
			componVinculoAcompanhante.GotFocusHandler = new EventHandler(cpoVinculoAcompanhante_GotFocus);
			componVinculoAcompanhante.Required = false;
			componVinculoAcompanhante.Enabled = false;
			componVinculoAcompanhante.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexNatural" , "v,4" , "");
			componVinculoAcompanhante.ServerProvider = new BrabevexProviderInfo ( "" , "e-FunilVendas" , "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade" , "VinculoAcompanhanteVenda" , "" , "");

			componDgAgendamentosAssinaturaAutoId.Name = "AutoId";
			componDgAgendamentosAssinaturaAutoId.SourceName = "AutoId";
			componDgAgendamentosAssinaturaAutoId.Container = componDgAgendamentosAssinatura;
			componDgAgendamentosAssinaturaAutoId.Label = "AutoId";
			componDgAgendamentosAssinaturaAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_NONE;
			componDgAgendamentosAssinaturaAutoId.DataLength = 9;
			componDgAgendamentosAssinaturaAutoId.PfLength = 0;
			componDgAgendamentosAssinaturaAutoId.PfType = BrabevexEditableComponent.PF_TYPE.PF_NONE;
			componDgAgendamentosAssinaturaAutoId.Required = true;
			componDgAgendamentosAssinaturaAutoId.Visible = false;

			// The visible columns are DataAgendamento, HoraAgendamento, AgendamentoConfirmado,
			// VisitaConfirmada and Corretor, and the same set repeats in all three appointment
			// grids. When a column changes in one grid, the matching blocks in the other two
			// should follow.
			componDgAgendamentosAssinaturaDataAgendamento.Name = "DataAgendamento";
			componDgAgendamentosAssinaturaDataAgendamento.SourceName = "DataAgendamento";
			componDgAgendamentosAssinaturaDataAgendamento.Container = componDgAgendamentosAssinatura;
			componDgAgendamentosAssinaturaDataAgendamento.Label = "Data do Agendamento";
			componDgAgendamentosAssinaturaDataAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
			// The appointment-grid columns use DataLength 10 for the date, 8 for the hour, 1 for
			// each confirmation flag, 2 for TipoAgendamento and 9 for the reference columns. These
			// values are repeated unchanged in all three appointment grids.
			componDgAgendamentosAssinaturaDataAgendamento.DataLength = 10;
			// The PfLength values used in the grids are 0 for AutoId, 17 and 22 for the
			// confirmation flags, 19 for dates, hours and the hidden funnel links, 23 for
			// TipoAgendamento, 50 for Corretor and 100 for PessoaProponente.
			componDgAgendamentosAssinaturaDataAgendamento.PfLength = 19;
			componDgAgendamentosAssinaturaDataAgendamento.PfType = BrabevexEditableComponent.PF_TYPE.PF_NONE;
			componDgAgendamentosAssinaturaDataAgendamento.Required = true;
			componDgAgendamentosAssinaturaDataAgendamento.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexDate" , "" , "");

			// The hour is a numeric column with a BrabevexTime client provider, the same pairing used
			// for HoraRegistro and HoraContatoAgendamento on the form.
			componDgAgendamentosAssinaturaHoraAgendamento.Name = "HoraAgendamento";
			componDgAgendamentosAssinaturaHoraAgendamento.SourceName = "HoraAgendamento";
			componDgAgendamentosAssinaturaHoraAgendamento.Container = componDgAgendamentosAssinatura;
			componDgAgendamentosAssinaturaHoraAgendamento.Label = "Hora de Agendamento";
			componDgAgendamentosAssinaturaHoraAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
			componDgAgendamentosAssinaturaHoraAgendamento.DataLength = 8;
			componDgAgendamentosAssinaturaHoraAgendamento.PfLength = 19;
			componDgAgendamentosAssinaturaHoraAgendamento.PfType = BrabevexEditableComponent.PF_TYPE.PF_NONE;
			componDgAgendamentosAssinaturaHoraAgendamento.Required = true;
			componDgAgendamentosAssinaturaHoraAgendamento.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexTime" , "" , "");

			// The boolean columns use DataLength 1 and centred alignment, and both confirmation
			// flags are required. Their PfLength values of 22 and 17 are repeated unchanged in the
			// other two grids.
			componDgAgendamentosAssinaturaAgendamentoConfirmado.Name = "AgendamentoConfirmado";
			componDgAgendamentosAssinaturaAgendamentoConfirmado.SourceName = "AgendamentoConfirmado";
			componDgAgendamentosAssinaturaAgendamentoConfirmado.Container = componDgAgendamentosAssinatura;
			componDgAgendamentosAssinaturaAgendamentoConfirmado.Label = "Agendamento Confirmado";
			componDgAgendamentosAssinaturaAgendamentoConfirmado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_CENTER;
			componDgAgendamentosAssinaturaAgendamentoConfirmado.DataLength = 1;
			componDgAgendamentosAssinaturaAgendamentoConfirmado.PfLength = 22;
			componDgAgendamentosAssinaturaAgendamentoConfirmado.PfType = BrabevexEditableComponent.PF_TYPE.PF_NONE;
			componDgAgendamentosAssinaturaAgendamentoConfirmado.Required = true;

			componDgAgendamentosAssinaturaVisitaConfirmada.Name = "VisitaConfirmada";
			componDgAgendamentosAssinaturaVisitaConfirmada.SourceName = "VisitaConfirmada";
			componDgAgendamentosAssinaturaVisitaConfirmada.Container = componDgAgendamentosAssinatura;
			componDgAgendamentosAssinaturaVisitaConfirmada.Label = "Visita Confirmada";
			componDgAgendamentosAssinaturaVisitaConfirmada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_CENTER;
			componDgAgendamentosAssinaturaVisitaConfirmada.DataLength = 1;
			componDgAgendamentosAssinaturaVisitaConfirmada.PfLength = 17;
			componDgAgendamentosAssinaturaVisitaConfirmada.PfType = BrabevexEditableComponent.PF_TYPE.PF_NONE;
			componDgAgendamentosAssinaturaVisitaConfirmada.Required = true;

			// The Corretor column is optional in each appointment grid, while the form's own
			// Corretor is required. Its two client provider entries match the form field's.
			componDgAgendamentosAssinaturaCorretor.Name = "Corretor";
			componDgAgendamentosAssinaturaCorretor.SourceName = "Corretor";
			componDgAgendamentosAssinaturaCorretor.Container = componDgAgendamentosAssinatura;
			componDgAgendamentosAssinaturaCorretor.Label = "Corretor";
			componDgAgendamentosAssinaturaCorretor.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
			componDgAgendamentosAssinaturaCorretor.DataLength = 9;
			componDgAgendamentosAssinaturaCorretor.PfLength = 50;
			componDgAgendamentosAssinaturaCorretor.PfType = BrabevexEditableComponent.PF_TYPE.PF_TEXT;
			componDgAgendamentosAssinaturaCorretor.Required = false;
			componDgAgendamentosAssinaturaCorretor.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "v,10" , "");
			componDgAgendamentosAssinaturaCorretor.ClientProviders[1] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "v,15" , "");
			componDgAgendamentosAssinaturaCorretor.ServerProvider = new BrabevexProviderInfo ( "" , "e-SGE" , "PelsaZa.SGE.Entidade" , "AgenteComercial" , "" , "");

			// This is the hidden link from each appointment row to the owning record. It is
			// required, has no client provider, and points at the entity named in SetComplInfo.
			componDgAgendamentosAssinaturaFunilVenda.Name = "FunilVenda";
			componDgAgendamentosAssinaturaFunilVenda.SourceName = "FunilVenda";
			componDgAgendamentosAssinaturaFunilVenda.Container = componDgAgendamentosAssinatura;
			componDgAgendamentosAssinaturaFunilVenda.Label = "Funil Venda";
			componDgAgendamentosAssinaturaFunilVenda.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
			componDgAgendamentosAssinaturaFunilVenda.DataLength = 9;
			componDgAgendamentosAssinaturaFunilVenda.PfLength = 19;
			componDgAgendamentosAssinaturaFunilVenda.PfType = BrabevexEditableComponent.PF_TYPE.PF_NONE;
			componDgAgendamentosAssinaturaFunilVenda.Required = true;
			componDgAgendamentosAssinaturaFunilVenda.Visible = false;
			componDgAgendamentosAssinaturaFunilVenda.ServerProvider = new BrabevexProviderInfo ( "" , "e-FunilVendas" , "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade" , "FunilVendaEmpreendimento" , "" , "");

			// This column is hidden because every grid of this kind fixes its TipoAgendamento
			// value through the expand filter. Its DataLength of 2 equals the length of those
			// filter values. The values come from the TipoAgendamentoVendaAtendimento enumeration.
			componDgAgendamentosAssinaturaTipoAgendamento.Name = "TipoAgendamento";
			componDgAgendamentosAssinaturaTipoAgendamento.SourceName = "TipoAgendamento";
			componDgAgendamentosAssinaturaTipoAgendamento.Container = componDgAgendamentosAssinatura;
			componDgAgendamentosAssinaturaTipoAgendamento.Label = "Tipo Agendamento";
			componDgAgendamentosAssinaturaTipoAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
			componDgAgendamentosAssinaturaTipoAgendamento.DataLength = 2;
			componDgAgendamentosAssinaturaTipoAgendamento.PfLength = 23;
			componDgAgendamentosAssinaturaTipoAgendamento.PfType = BrabevexEditableComponent.PF_TYPE.PF_NONE;
			componDgAgendamentosAssinaturaTipoAgendamento.Required = true;
			componDgAgendamentosAssinaturaTipoAgendamento.Visible = false;
			componDgAgendamentosAssinaturaTipoAgendamento.ServerProvider = new BrabevexProviderInfo ( "" , "e-Enumeracoes" , "PelsaZa.SGE.Enumeracoes" , "TipoAgendamentoVendaAtendimento" , "" , "");

			// This is the signature-appointments grid. It shares SourceName "AgendamentosFunil"
			// with the return-analysis and visit grids. Name and ObjectName keep the three apart
			// in this configuration, and among the expand filters only the TipoAgendamento value
			// differs. Of the three, only this grid wires New, Edit and Delete handlers; the other
			// two disable those actions.
			componDgAgendamentosAssinatura.Name = "AgendamentosAssinatura";
			componDgAgendamentosAssinatura.ObjectName = "AgendamentosAssinatura";
			componDgAgendamentosAssinatura.SourceName = "AgendamentosFunil";
			componDgAgendamentosAssinatura.Container = componBrabevexFrm;
			componDgAgendamentosAssinatura.LabelControl = lblAgendamentosAssinatura;
			componDgAgendamentosAssinatura.GridControl = dgAgendamentosAssinatura;
			componDgAgendamentosAssinatura.GridType = BrabevexGrid.GRID_TYPE.GRID_TYPE_FRAGMENT;
			// All three appointment grids expand into the same form,
			// FrmAgendamentoVendaAtendimento with frm:5147. Among their three ExpandProvider
			// descriptors, the final text ("Agendamentos Assinatura" here) is the only difference.
			componDgAgendamentosAssinatura.ExpandProvider = new BrabevexProviderInfo ( "" , "FrmAgendamentoVendaAtendimento" , "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira" , "FrmAgendamentoVendaAtendimento" , "" , "frm:5147" , "Agendamentos Assinatura");
			// The expand filters key on FunilVenda, the hidden column that points at this form's
			// entity. The third entry joins with "AND", while these first entries have an empty
			// join.
			componDgAgendamentosAssinatura.ExpandFiltersDef[0] = new BrabevexFilterDef( "FunilVenda" , "" , "=" , BrabevexFilterDef.VALUE_TYPE.TYPE_NONE , null );
			// The FunilVenda entries carry VALUE_TYPE.TYPE_NONE and a null value. Entry 2 is the
			// only one in each appointment grid with TYPE_WORD and a literal value. The
			// co-applicant grid has only the two entries of the first kind.
			componDgAgendamentosAssinatura.ExpandFiltersDef[1] = new BrabevexFilterDef( "FunilVenda" , "" , "=" , BrabevexFilterDef.VALUE_TYPE.TYPE_NONE , null );
			// The filter value is two characters long, which matches DataLength 2 of the hidden
			// TipoAgendamento column. The three appointment grids use three different values here.
			// Two grids given the same value would end up with identical expand filters.
			componDgAgendamentosAssinatura.ExpandFiltersDef[2] = new BrabevexFilterDef( "TipoAgendamento" , "AND" , "=" , BrabevexFilterDef.VALUE_TYPE.TYPE_WORD , "ST" );
			// This grid sets none of the Disable flags and assigns all three of the New, Edit and
			// Delete handlers. The read-only grids pair each Disable flag with the absence of the
			// matching handler, so switching an action on or off should change both the flag and
			// the handler assignment.
			componDgAgendamentosAssinatura.NewHandler = new EventHandler(dgAgendamentosAssinatura_New_Click);
			componDgAgendamentosAssinatura.EditHandler = new EventHandler(dgAgendamentosAssinatura_Edit_Click);
			componDgAgendamentosAssinatura.DeleteHandler = new EventHandler(dgAgendamentosAssinatura_Delete_Click);
			componDgAgendamentosAssinatura.ExpandHandler = new EventHandler(dgAgendamentosAssinatura_Expand_Click);
			componDgAgendamentosAssinatura.UndoHandler = new EventHandler(dgAgendamentosAssinatura_Undo_Click);
			componDgAgendamentosAssinatura.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgAgendamentosAssinatura_MountColumns);
			componDgAgendamentosAssinatura.FillHandler = new BrabevexGridFillHandler(dgAgendamentosAssinatura_Fill);
			componDgAgendamentosAssinatura.MountRowHandler = new BrabevexGridMountRowHandler(dgAgendamentosAssinatura_MountRow);

			// The eight column blocks of the return-analysis grid repeat the signature grid's
			// blocks value for value: labels, alignment, DataLength, PfLength, PfType, Required,
			// Visible and providers are all the same. Only the field names and the Container
			// differ.
			componDgAgendamentosRetornoAnalisesAutoId.Name = "AutoId";
			componDgAgendamentosRetornoAnalisesAutoId.SourceName = "AutoId";
			componDgAgendamentosRetornoAnalisesAutoId.Container = componDgAgendamentosRetornoAnalises;
			componDgAgendamentosRetornoAnalisesAutoId.Label = "AutoId";
			componDgAgendamentosRetornoAnalisesAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_NONE;
			componDgAgendamentosRetornoAnalisesAutoId.DataLength = 9;
			componDgAgendamentosRetornoAnalisesAutoId.PfLength = 0;
			componDgAgendamentosRetornoAnalisesAutoId.PfType = BrabevexEditableComponent.PF_TYPE.PF_NONE;
			componDgAgendamentosRetornoAnalisesAutoId.Required = true;
			componDgAgendamentosRetornoAnalisesAutoId.Visible = false;

			componDgAgendamentosRetornoAnalisesDataAgendamento.Name = "DataAgendamento";
			componDgAgendamentosRetornoAnalisesDataAgendamento.SourceName = "DataAgendamento";
			componDgAgendamentosRetornoAnalisesDataAgendamento.Container = componDgAgendamentosRetornoAnalises;
			componDgAgendamentosRetornoAnalisesDataAgendamento.Label = "Data do Agendamento";
			componDgAgendamentosRetornoAnalisesDataAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
			componDgAgendamentosRetornoAnalisesDataAgendamento.DataLength = 10;
			componDgAgendamentosRetornoAnalisesDataAgendamento.PfLength = 19;
			componDgAgendamentosRetornoAnalisesDataAgendamento.PfType = BrabevexEditableComponent.PF_TYPE.PF_NONE;
			componDgAgendamentosRetornoAnalisesDataAgendamento.Required = true;
			componDgAgendamentosRetornoAnalisesDataAgendamento.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexDate" , "" , "");

			componDgAgendamentosRetornoAnalisesHoraAgendamento.Name = "HoraAgendamento";
			componDgAgendamentosRetornoAnalisesHoraAgendamento.SourceName = "HoraAgendamento";
			componDgAgendamentosRetornoAnalisesHoraAgendamento.Container = componDgAgendamentosRetornoAnalises;
			componDgAgendamentosRetornoAnalisesHoraAgendamento.Label = "Hora de Agendamento";
			componDgAgendamentosRetornoAnalisesHoraAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
			componDgAgendamentosRetornoAnalisesHoraAgendamento.DataLength = 8;
			componDgAgendamentosRetornoAnalisesHoraAgendamento.PfLength = 19;
			componDgAgendamentosRetornoAnalisesHoraAgendamento.PfType = BrabevexEditableComponent.PF_TYPE.PF_NONE;
			componDgAgendamentosRetornoAnalisesHoraAgendamento.Required = true;
			componDgAgendamentosRetornoAnalisesHoraAgendamento.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexTime" , "" , "");

			componDgAgendamentosRetornoAnalisesAgendamentoConfirmado.Name = "AgendamentoConfirmado";
			componDgAgendamentosRetornoAnalisesAgendamentoConfirmado.SourceName = "AgendamentoConfirmado";
			componDgAgendamentosRetornoAnalisesAgendamentoConfirmado.Container = componDgAgendamentosRetornoAnalises;
			componDgAgendamentosRetornoAnalisesAgendamentoConfirmado.Label = "Agendamento Confirmado";
			componDgAgendamentosRetornoAnalisesAgendamentoConfirmado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_CENTER;
			componDgAgendamentosRetornoAnalisesAgendamentoConfirmado.DataLength = 1;
			componDgAgendamentosRetornoAnalisesAgendamentoConfirmado.PfLength = 22;
			componDgAgendamentosRetornoAnalisesAgendamentoConfirmado.PfType = BrabevexEditableComponent.PF_TYPE.PF_NONE;
			componDgAgendamentosRetornoAnalisesAgendamentoConfirmado.Required = true;

			componDgAgendamentosRetornoAnalisesVisitaConfirmada.Name = "VisitaConfirmada";
			componDgAgendamentosRetornoAnalisesVisitaConfirmada.SourceName = "VisitaConfirmada";
			componDgAgendamentosRetornoAnalisesVisitaConfirmada.Container = componDgAgendamentosRetornoAnalises;
			componDgAgendamentosRetornoAnalisesVisitaConfirmada.Label = "Visita Confirmada";
			componDgAgendamentosRetornoAnalisesVisitaConfirmada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_CENTER;
			componDgAgendamentosRetornoAnalisesVisitaConfirmada.DataLength = 1;
			componDgAgendamentosRetornoAnalisesVisitaConfirmada.PfLength = 17;
			componDgAgendamentosRetornoAnalisesVisitaConfirmada.PfType = BrabevexEditableComponent.PF_TYPE.PF_NONE;
			componDgAgendamentosRetornoAnalisesVisitaConfirmada.Required = true;

			componDgAgendamentosRetornoAnalisesCorretor.Name = "Corretor";
			componDgAgendamentosRetornoAnalisesCorretor.SourceName = "Corretor";
			componDgAgendamentosRetornoAnalisesCorretor.Container = componDgAgendamentosRetornoAnalises;
			componDgAgendamentosRetornoAnalisesCorretor.Label = "Corretor";
			componDgAgendamentosRetornoAnalisesCorretor.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
			componDgAgendamentosRetornoAnalisesCorretor.DataLength = 9;
			componDgAgendamentosRetornoAnalisesCorretor.PfLength = 50;
			componDgAgendamentosRetornoAnalisesCorretor.PfType = BrabevexEditableComponent.PF_TYPE.PF_TEXT;
			componDgAgendamentosRetornoAnalisesCorretor.Required = false;
			componDgAgendamentosRetornoAnalisesCorretor.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "v,10" , "");
			componDgAgendamentosRetornoAnalisesCorretor.ClientProviders[1] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "v,15" , "");
			componDgAgendamentosRetornoAnalisesCorretor.ServerProvider = new BrabevexProviderInfo ( "" , "e-SGE" , "PelsaZa.SGE.Entidade" , "AgenteComercial" , "" , "");

			componDgAgendamentosRetornoAnalisesFunilVenda.Name = "FunilVenda";
			componDgAgendamentosRetornoAnalisesFunilVenda.SourceName = "FunilVenda";
			componDgAgendamentosRetornoAnalisesFunilVenda.Container = componDgAgendamentosRetornoAnalises;
			componDgAgendamentosRetornoAnalisesFunilVenda.Label = "Funil Venda";
			componDgAgendamentosRetornoAnalisesFunilVenda.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
			componDgAgendamentosRetornoAnalisesFunilVenda.DataLength = 9;
			componDgAgendamentosRetornoAnalisesFunilVenda.PfLength = 19;
			componDgAgendamentosRetornoAnalisesFunilVenda.PfType = BrabevexEditableComponent.PF_TYPE.PF_NONE;
			componDgAgendamentosRetornoAnalisesFunilVenda.Required = true;
			componDgAgendamentosRetornoAnalisesFunilVenda.Visible = false;
			componDgAgendamentosRetornoAnalisesFunilVenda.ServerProvider = new BrabevexProviderInfo ( "" , "e-FunilVendas" , "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade" , "FunilVendaEmpreendimento" , "" , "");

			componDgAgendamentosRetornoAnalisesTipoAgendamento.Name = "TipoAgendamento";
			componDgAgendamentosRetornoAnalisesTipoAgendamento.SourceName = "TipoAgendamento";
			componDgAgendamentosRetornoAnalisesTipoAgendamento.Container = componDgAgendamentosRetornoAnalises;
			componDgAgendamentosRetornoAnalisesTipoAgendamento.Label = "Tipo Agendamento";
			componDgAgendamentosRetornoAnalisesTipoAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
			componDgAgendamentosRetornoAnalisesTipoAgendamento.DataLength = 2;
			componDgAgendamentosRetornoAnalisesTipoAgendamento.PfLength = 23;
			componDgAgendamentosRetornoAnalisesTipoAgendamento.PfType = BrabevexEditableComponent.PF_TYPE.PF_NONE;
			componDgAgendamentosRetornoAnalisesTipoAgendamento.Required = true;
			componDgAgendamentosRetornoAnalisesTipoAgendamento.Visible = false;
			componDgAgendamentosRetornoAnalisesTipoAgendamento.ServerProvider = new BrabevexProviderInfo ( "" , "e-Enumeracoes" , "PelsaZa.SGE.Enumeracoes" , "TipoAgendamentoVendaAtendimento" , "" , "");

			// This is the return-analysis grid. Its source and column layout are the same as the
			// signature grid's; what differs is the TipoAgendamento filter value and the disabled
			// actions.
			componDgAgendamentosRetornoAnalises.Name = "AgendamentosRetornoAnalises";
			// In each of the four grids, Name and ObjectName hold the same text. Renaming a grid
			// should change both settings.
			componDgAgendamentosRetornoAnalises.ObjectName = "AgendamentosRetornoAnalises";
			componDgAgendamentosRetornoAnalises.SourceName = "AgendamentosFunil";
			componDgAgendamentosRetornoAnalises.Container = componBrabevexFrm;
			componDgAgendamentosRetornoAnalises.LabelControl = lblAgendamentosRetornoAnalises;
			componDgAgendamentosRetornoAnalises.GridControl = dgAgendamentosRetornoAnalises;
			componDgAgendamentosRetornoAnalises.GridType = BrabevexGrid.GRID_TYPE.GRID_TYPE_FRAGMENT;
			componDgAgendamentosRetornoAnalises.ExpandProvider = new BrabevexProviderInfo ( "" , "FrmAgendamentoVendaAtendimento" , "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira" , "FrmAgendamentoVendaAtendimento" , "" , "frm:5147" , "Retorno Análises");
			componDgAgendamentosRetornoAnalises.ExpandFiltersDef[0] = new BrabevexFilterDef( "FunilVenda" , "" , "=" , BrabevexFilterDef.VALUE_TYPE.TYPE_NONE , null );
			componDgAgendamentosRetornoAnalises.ExpandFiltersDef[1] = new BrabevexFilterDef( "FunilVenda" , "" , "=" , BrabevexFilterDef.VALUE_TYPE.TYPE_NONE , null );
			// The filter has the same shape as the signature grid's, with a different
			// TipoAgendamento value. The three grids' values have to stay distinct.
			componDgAgendamentosRetornoAnalises.ExpandFiltersDef[2] = new BrabevexFilterDef( "TipoAgendamento" , "AND" , "=" , BrabevexFilterDef.VALUE_TYPE.TYPE_WORD , "RA" );
			// Adding, editing and deleting are switched off for this grid. In line with that, no
			// New, Edit or Delete handler is wired; only Expand, Undo and the column, fill and row
			// handlers are set.
			componDgAgendamentosRetornoAnalises.DisableNew = true;
			componDgAgendamentosRetornoAnalises.DisableEdit = true;
			componDgAgendamentosRetornoAnalises.DisableDelete = true;
			componDgAgendamentosRetornoAnalises.ExpandHandler = new EventHandler(dgAgendamentosRetornoAnalises_Expand_Click);
			componDgAgendamentosRetornoAnalises.UndoHandler = new EventHandler(dgAgendamentosRetornoAnalises_Undo_Click);
			componDgAgendamentosRetornoAnalises.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgAgendamentosRetornoAnalises_MountColumns);
			componDgAgendamentosRetornoAnalises.FillHandler = new BrabevexGridFillHandler(dgAgendamentosRetornoAnalises_Fill);
			componDgAgendamentosRetornoAnalises.MountRowHandler = new BrabevexGridMountRowHandler(dgAgendamentosRetornoAnalises_MountRow);

			// The visit grid's eight column blocks are again value-for-value copies of the
			// signature grid's. They differ only in the field names and in Container, which points
			// at componDgAgendamentosVisitas.
			componDgAgendamentosVisitasAutoId.Name = "AutoId";
			componDgAgendamentosVisitasAutoId.SourceName = "AutoId";
			componDgAgendamentosVisitasAutoId.Container = componDgAgendamentosVisitas;
			componDgAgendamentosVisitasAutoId.Label = "AutoId";
			componDgAgendamentosVisitasAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_NONE;
			componDgAgendamentosVisitasAutoId.DataLength = 9;
			componDgAgendamentosVisitasAutoId.PfLength = 0;
			componDgAgendamentosVisitasAutoId.PfType = BrabevexEditableComponent.PF_TYPE.PF_NONE;
			componDgAgendamentosVisitasAutoId.Required = true;
			componDgAgendamentosVisitasAutoId.Visible = false;

			componDgAgendamentosVisitasDataAgendamento.Name = "DataAgendamento";
			componDgAgendamentosVisitasDataAgendamento.SourceName = "DataAgendamento";
			componDgAgendamentosVisitasDataAgendamento.Container = componDgAgendamentosVisitas;
			componDgAgendamentosVisitasDataAgendamento.Label = "Data do Agendamento";
			componDgAgendamentosVisitasDataAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
			componDgAgendamentosVisitasDataAgendamento.DataLength = 10;
			componDgAgendamentosVisitasDataAgendamento.PfLength = 19;
			componDgAgendamentosVisitasDataAgendamento.PfType = BrabevexEditableComponent.PF_TYPE.PF_NONE;
			componDgAgendamentosVisitasDataAgendamento.Required = true;
			componDgAgendamentosVisitasDataAgendamento.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexDate" , "" , "");

			componDgAgendamentosVisitasHoraAgendamento.Name = "HoraAgendamento";
			componDgAgendamentosVisitasHoraAgendamento.SourceName = "HoraAgendamento";
			componDgAgendamentosVisitasHoraAgendamento.Container = componDgAgendamentosVisitas;
			componDgAgendamentosVisitasHoraAgendamento.Label = "Hora de Agendamento";
			componDgAgendamentosVisitasHoraAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
			componDgAgendamentosVisitasHoraAgendamento.DataLength = 8;
			componDgAgendamentosVisitasHoraAgendamento.PfLength = 19;
			componDgAgendamentosVisitasHoraAgendamento.PfType = BrabevexEditableComponent.PF_TYPE.PF_NONE;
			componDgAgendamentosVisitasHoraAgendamento.Required = true;
			componDgAgendamentosVisitasHoraAgendamento.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexTime" , "" , "");

			componDgAgendamentosVisitasAgendamentoConfirmado.Name = "AgendamentoConfirmado";
			componDgAgendamentosVisitasAgendamentoConfirmado.SourceName = "AgendamentoConfirmado";
			componDgAgendamentosVisitasAgendamentoConfirmado.Container = componDgAgendamentosVisitas;
			componDgAgendamentosVisitasAgendamentoConfirmado.Label = "Agendamento Confirmado";
			componDgAgendamentosVisitasAgendamentoConfirmado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_CENTER;
			componDgAgendamentosVisitasAgendamentoConfirmado.DataLength = 1;
			componDgAgendamentosVisitasAgendamentoConfirmado.PfLength = 22;
			componDgAgendamentosVisitasAgendamentoConfirmado.PfType = BrabevexEditableComponent.PF_TYPE.PF_NONE;
			componDgAgendamentosVisitasAgendamentoConfirmado.Required = true;

			componDgAgendamentosVisitasVisitaConfirmada.Name = "VisitaConfirmada";
			componDgAgendamentosVisitasVisitaConfirmada.SourceName = "VisitaConfirmada";
			componDgAgendamentosVisitasVisitaConfirmada.Container = componDgAgendamentosVisitas;
			componDgAgendamentosVisitasVisitaConfirmada.Label = "Visita Confirmada";
			componDgAgendamentosVisitasVisitaConfirmada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_CENTER;
			componDgAgendamentosVisitasVisitaConfirmada.DataLength = 1;
			componDgAgendamentosVisitasVisitaConfirmada.PfLength = 17;
			componDgAgendamentosVisitasVisitaConfirmada.PfType = BrabevexEditableComponent.PF_TYPE.PF_NONE;
			componDgAgendamentosVisitasVisitaConfirmada.Required = true;

			componDgAgendamentosVisitasCorretor.Name = "Corretor";
			componDgAgendamentosVisitasCorretor.SourceName = "Corretor";
			componDgAgendamentosVisitasCorretor.Container = componDgAgendamentosVisitas;
			componDgAgendamentosVisitasCorretor.Label = "Corretor";
			componDgAgendamentosVisitasCorretor.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
			componDgAgendamentosVisitasCorretor.DataLength = 9;
			componDgAgendamentosVisitasCorretor.PfLength = 50;
			componDgAgendamentosVisitasCorretor.PfType = BrabevexEditableComponent.PF_TYPE.PF_TEXT;
			componDgAgendamentosVisitasCorretor.Required = false;
			componDgAgendamentosVisitasCorretor.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "v,10" , "");
			componDgAgendamentosVisitasCorretor.ClientProviders[1] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "v,15" , "");
			componDgAgendamentosVisitasCorretor.ServerProvider = new BrabevexProviderInfo ( "" , "e-SGE" , "PelsaZa.SGE.Entidade" , "AgenteComercial" , "" , "");

			componDgAgendamentosVisitasFunilVenda.Name = "FunilVenda";
			componDgAgendamentosVisitasFunilVenda.SourceName = "FunilVenda";
			componDgAgendamentosVisitasFunilVenda.Container = componDgAgendamentosVisitas;
			componDgAgendamentosVisitasFunilVenda.Label = "Funil Venda";
			componDgAgendamentosVisitasFunilVenda.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
			componDgAgendamentosVisitasFunilVenda.DataLength = 9;
			componDgAgendamentosVisitasFunilVenda.PfLength = 19;
			componDgAgendamentosVisitasFunilVenda.PfType = BrabevexEditableComponent.PF_TYPE.PF_NONE;
			componDgAgendamentosVisitasFunilVenda.Required = true;
			componDgAgendamentosVisitasFunilVenda.Visible = false;
			componDgAgendamentosVisitasFunilVenda.ServerProvider = new BrabevexProviderInfo ( "" , "e-FunilVendas" , "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade" , "FunilVendaEmpreendimento" , "" , "");

			componDgAgendamentosVisitasTipoAgendamento.Name = "TipoAgendamento";
			componDgAgendamentosVisitasTipoAgendamento.SourceName = "TipoAgendamento";
			componDgAgendamentosVisitasTipoAgendamento.Container = componDgAgendamentosVisitas;
			componDgAgendamentosVisitasTipoAgendamento.Label = "Tipo Agendamento";
			componDgAgendamentosVisitasTipoAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
			componDgAgendamentosVisitasTipoAgendamento.DataLength = 2;
			componDgAgendamentosVisitasTipoAgendamento.PfLength = 23;
			componDgAgendamentosVisitasTipoAgendamento.PfType = BrabevexEditableComponent.PF_TYPE.PF_NONE;
			componDgAgendamentosVisitasTipoAgendamento.Required = true;
			componDgAgendamentosVisitasTipoAgendamento.Visible = false;
			componDgAgendamentosVisitasTipoAgendamento.ServerProvider = new BrabevexProviderInfo ( "" , "e-Enumeracoes" , "PelsaZa.SGE.Enumeracoes" , "TipoAgendamentoVendaAtendimento" , "" , "");

			// This is the visit-appointments grid, the third grid over "AgendamentosFunil". It has
			// the same column set and is told apart from the other two by Name, ObjectName and its
			// TipoAgendamento filter value.
			componDgAgendamentosVisitas.Name = "AgendamentosVisitas";
			componDgAgendamentosVisitas.ObjectName = "AgendamentosVisitas";
			componDgAgendamentosVisitas.SourceName = "AgendamentosFunil";
			componDgAgendamentosVisitas.Container = componBrabevexFrm;
			componDgAgendamentosVisitas.LabelControl = lblAgendamentosVisitas;
			componDgAgendamentosVisitas.GridControl = dgAgendamentosVisitas;
			componDgAgendamentosVisitas.GridType = BrabevexGrid.GRID_TYPE.GRID_TYPE_FRAGMENT;
			componDgAgendamentosVisitas.ExpandProvider = new BrabevexProviderInfo ( "" , "FrmAgendamentoVendaAtendimento" , "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira" , "FrmAgendamentoVendaAtendimento" , "" , "frm:5147" , "Agendamentos Visitas");
			componDgAgendamentosVisitas.ExpandFiltersDef[0] = new BrabevexFilterDef( "FunilVenda" , "" , "=" , BrabevexFilterDef.VALUE_TYPE.TYPE_NONE , null );
			componDgAgendamentosVisitas.ExpandFiltersDef[1] = new BrabevexFilterDef( "FunilVenda" , "" , "=" , BrabevexFilterDef.VALUE_TYPE.TYPE_NONE , null );
			// The third filter value here differs from the values of the signature and
			// return-analysis grids. That value is the only filter difference between the three
			// grids.
			componDgAgendamentosVisitas.ExpandFiltersDef[2] = new BrabevexFilterDef( "TipoAgendamento" , "AND" , "=" , BrabevexFilterDef.VALUE_TYPE.TYPE_WORD , "VS" );
			// As with the return-analysis grid, this grid is read and expand only, and no New,
			// Edit or Delete handler is wired for it.
			componDgAgendamentosVisitas.DisableNew = true;
			componDgAgendamentosVisitas.DisableEdit = true;
			componDgAgendamentosVisitas.DisableDelete = true;
			componDgAgendamentosVisitas.ExpandHandler = new EventHandler(dgAgendamentosVisitas_Expand_Click);
			componDgAgendamentosVisitas.UndoHandler = new EventHandler(dgAgendamentosVisitas_Undo_Click);
			componDgAgendamentosVisitas.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgAgendamentosVisitas_MountColumns);
			componDgAgendamentosVisitas.FillHandler = new BrabevexGridFillHandler(dgAgendamentosVisitas_Fill);
			// The three appointment grids have identical columns, yet each is wired to its own set
			// of Expand, Undo, MountColumns, Fill and MountRow methods, named after its dg
			// control. This configuration does not share any of those methods between the grids.
			componDgAgendamentosVisitas.MountRowHandler = new BrabevexGridMountRowHandler(dgAgendamentosVisitas_MountRow);

			// Every field from here to the end of the analysis and simulation block starts
			// disabled. That includes those marked Required: ValorAvaliacao,
			// RendaComprovadaCEFCliente, RendaClienteApurada, SaldoFGTS, ValorSubsidio,
			// ValorFinanciamento, ValorParcela, ProcessoDiferenciado, DemonstrouInteresse and the
			// simulated values. The user cannot type them in this state, so any value they need
			// has to come from the loaded record or from code that changes Enabled.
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
			componProposta.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "v,10" , "");
			// Proposta is a disabled lookup on PropostaVendaUnidade with a Word entry and a
			// Natural entry, the same provider mix as the FunilVendaProponente column. It still
			// binds a search button, a detail label and search and expand forms.
			componProposta.ClientProviders[1] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexNatural" , "v,9" , "");
			componProposta.ServerProvider = new BrabevexProviderInfo ( "" , "e-SGE" , "PelsaZa.SGE.Entidade" , "PropostaVendaUnidade" , "" , "");
			componProposta.SearchProvider = new BrabevexProviderInfo ( "" , "FrmPropostaVendaUnidade" , "PelsaZa.SGE.CarteiraClientes.Fronteira" , "SelPropostaVendaUnidade" , "" , "frm:4429" , "Proposta");
			componProposta.ExpandProvider = new BrabevexProviderInfo ( "" , "FrmPropostaVendaUnidade" , "PelsaZa.SGE.CarteiraClientes.Fronteira" , "FrmPropostaVendaUnidade" , "" , "frm:4429" , "Proposta");

			// Situacao is a lookup with search and expand forms. ResultadoAnalise and
			// NivelNegociacao, by contrast, are backed by enumeration entities and have only a
			// server provider.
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
			// Situacao and ResultadoAnalise share the BrabevexString "v,2" descriptor, but their
			// server entities come from different modules: e-SGE for Situacao and e-Enumeracoes
			// for ResultadoAnalise.
			componSituacao.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexString" , "v,2" , "");
			componSituacao.ServerProvider = new BrabevexProviderInfo ( "" , "e-SGE" , "PelsaZa.SGE.Entidade" , "SituacaoPropostaVenda" , "" , "");
			componSituacao.SearchProvider = new BrabevexProviderInfo ( "" , "FrmSituacaoPropostaVenda" , "PelsaZa.SGE.CarteiraClientes.Fronteira" , "SelSituacaoPropostaVenda" , "" , "frm:4419" , "Situação Proposta");
			componSituacao.ExpandProvider = new BrabevexProviderInfo ( "" , "FrmSituacaoPropostaVenda" , "PelsaZa.SGE.CarteiraClientes.Fronteira" , "FrmSituacaoPropostaVenda" , "" , "frm:4419" , "Situação Proposta");

			componNumeroContrato.Name = "NumeroContrato";
			componNumeroContrato.SourceName = "";
			componNumeroContrato.Container = componBrabevexFrm;
			componNumeroContrato.LabelControl = lblNumeroContrato;
			componNumeroContrato.EKControl = cpoNumeroContrato;
			componNumeroContrato.ValidatingHandler = new CancelEventHandler(cpoNumeroContrato_Validating);
			componNumeroContrato.GotFocusHandler = new EventHandler(cpoNumeroContrato_GotFocus);
			componNumeroContrato.Required = false;
			componNumeroContrato.Enabled = false;
			// NumeroContrato uses the BrabevexNatural "v,9" descriptor that also appears as the
			// second client entry of Proposta. Both fields are disabled.
			componNumeroContrato.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexNatural" , "v,9" , "");

			componDataContrato.Name = "DataContrato";
			componDataContrato.SourceName = "";
			componDataContrato.Container = componBrabevexFrm;
			componDataContrato.LabelControl = lblDataContrato;
			componDataContrato.EKControl = cpoDataContrato;
			componDataContrato.ValidatingHandler = new CancelEventHandler(cpoDataContrato_Validating);
			componDataContrato.GotFocusHandler = new EventHandler(cpoDataContrato_GotFocus);
			componDataContrato.Required = false;
			componDataContrato.Enabled = false;
			componDataContrato.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexDate" , "" , "");

			componDataAnalise.Name = "DataAnalise";
			componDataAnalise.SourceName = "DataAnalise";
			componDataAnalise.Container = componBrabevexFrm;
			componDataAnalise.LabelControl = lblDataAnalise;
			componDataAnalise.EKControl = cpoDataAnalise;
			componDataAnalise.ValidatingHandler = new CancelEventHandler(cpoDataAnalise_Validating);
			componDataAnalise.GotFocusHandler = new EventHandler(cpoDataAnalise_GotFocus);
			componDataAnalise.Required = false;
			componDataAnalise.Enabled = false;
			componDataAnalise.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexDate" , "" , "");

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
			componResponsavelAnalise.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexString" , "v,15" , "");
			componResponsavelAnalise.ServerProvider = new BrabevexProviderInfo ( "" , "e-SGE" , "PelsaZa.SGE.Entidade" , "Responsavel" , "" , "");
			componResponsavelAnalise.SearchProvider = new BrabevexProviderInfo ( "" , "FrmResponsavel" , "PelsaZa.SGE.Fronteira" , "SelResponsavel" , "" , "frm:1582" , "Responsável pela Análise");
			componResponsavelAnalise.ExpandProvider = new BrabevexProviderInfo ( "" , "FrmResponsavel" , "PelsaZa.SGE.Fronteira" , "FrmResponsavel" , "" , "frm:1582" , "Responsável pela Análise");

			componValorAvaliacao.Name = "ValorAvaliacao";
			componValorAvaliacao.SourceName = "ValorAvaliacao";
			componValorAvaliacao.Container = componBrabevexFrm;
			componValorAvaliacao.LabelControl = lblValorAvaliacao;
			componValorAvaliacao.EKControl = cpoValorAvaliacao;
			componValorAvaliacao.ValidatingHandler = new CancelEventHandler(cpoValorAvaliacao_Validating);
			componValorAvaliacao.GotFocusHandler = new EventHandler(cpoValorAvaliacao_GotFocus);
			componValorAvaliacao.Required = true;
			componValorAvaliacao.Enabled = false;
			// Every currency value in this method uses a BrabevexCurrency client provider. That
			// covers ValorSinalEntrada, RendaCliente and RendaComplementarCliente earlier, the
			// analysis values from ValorAvaliacao to ValorParcela, and the three simulated
			// amounts. Every one of them is marked Required.
			componValorAvaliacao.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexCurrency" , "" , "");

			componRendaComprovadaCEFCliente.Name = "RendaComprovadaCEFCliente";
			componRendaComprovadaCEFCliente.SourceName = "RendaComprovadaCEFCliente";
			componRendaComprovadaCEFCliente.Container = componBrabevexFrm;
			componRendaComprovadaCEFCliente.LabelControl = lblRendaComprovadaCEFCliente;
			componRendaComprovadaCEFCliente.EKControl = cpoRendaComprovadaCEFCliente;
			componRendaComprovadaCEFCliente.ValidatingHandler = new CancelEventHandler(cpoRendaComprovadaCEFCliente_Validating);
			componRendaComprovadaCEFCliente.GotFocusHandler = new EventHandler(cpoRendaComprovadaCEFCliente_GotFocus);
			componRendaComprovadaCEFCliente.Required = true;
			componRendaComprovadaCEFCliente.Enabled = false;
			componRendaComprovadaCEFCliente.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexCurrency" , "" , "");

			componRendaClienteApurada.Name = "RendaClienteApurada";
			componRendaClienteApurada.SourceName = "RendaClienteApurada";
			componRendaClienteApurada.Container = componBrabevexFrm;
			componRendaClienteApurada.LabelControl = lblRendaClienteApurada;
			componRendaClienteApurada.EKControl = cpoRendaClienteApurada;
			componRendaClienteApurada.ValidatingHandler = new CancelEventHandler(cpoRendaClienteApurada_Validating);
			componRendaClienteApurada.GotFocusHandler = new EventHandler(cpoRendaClienteApurada_GotFocus);
			// RendaClienteApurada and RendaComprovadaCEFCliente sit alongside RendaCliente and
			// RendaComplementarCliente. All four are required currency fields, but only
			// RendaClienteApurada and RendaComprovadaCEFCliente are set to Enabled = false.
			componRendaClienteApurada.Required = true;
			componRendaClienteApurada.Enabled = false;
			componRendaClienteApurada.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexCurrency" , "" , "");

			componSaldoFGTS.Name = "SaldoFGTS";
			componSaldoFGTS.SourceName = "SaldoFGTS";
			componSaldoFGTS.Container = componBrabevexFrm;
			componSaldoFGTS.LabelControl = lblSaldoFGTS;
			componSaldoFGTS.EKControl = cpoSaldoFGTS;
			componSaldoFGTS.ValidatingHandler = new CancelEventHandler(cpoSaldoFGTS_Validating);
			componSaldoFGTS.GotFocusHandler = new EventHandler(cpoSaldoFGTS_GotFocus);
			componSaldoFGTS.Required = true;
			componSaldoFGTS.Enabled = false;
			componSaldoFGTS.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexCurrency" , "" , "");

			componValorSubsidio.Name = "ValorSubsidio";
			componValorSubsidio.SourceName = "ValorSubsidio";
			componValorSubsidio.Container = componBrabevexFrm;
			componValorSubsidio.LabelControl = lblValorSubsidio;
			componValorSubsidio.EKControl = cpoValorSubsidio;
			componValorSubsidio.ValidatingHandler = new CancelEventHandler(cpoValorSubsidio_Validating);
			componValorSubsidio.GotFocusHandler = new EventHandler(cpoValorSubsidio_GotFocus);
			componValorSubsidio.Required = true;
			componValorSubsidio.Enabled = false;
			componValorSubsidio.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexCurrency" , "" , "");

			componValorFinanciamento.Name = "ValorFinanciamento";
			componValorFinanciamento.SourceName = "ValorFinanciamento";
			componValorFinanciamento.Container = componBrabevexFrm;
			componValorFinanciamento.LabelControl = lblValorFinanciamento;
			componValorFinanciamento.EKControl = cpoValorFinanciamento;
			componValorFinanciamento.ValidatingHandler = new CancelEventHandler(cpoValorFinanciamento_Validating);
			componValorFinanciamento.GotFocusHandler = new EventHandler(cpoValorFinanciamento_GotFocus);
			// No arithmetic links the analysis values in this method. ValorAvaliacao, SaldoFGTS,
			// ValorSubsidio, ValorFinanciamento and ValorParcela are each configured on their own,
			// with the same flags and provider, and any relation between them is not expressed
			// here.
			componValorFinanciamento.Required = true;
			componValorFinanciamento.Enabled = false;
			componValorFinanciamento.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexCurrency" , "" , "");

			componValorParcela.Name = "ValorParcela";
			componValorParcela.SourceName = "ValorParcela";
			componValorParcela.Container = componBrabevexFrm;
			componValorParcela.LabelControl = lblValorParcela;
			componValorParcela.EKControl = cpoValorParcela;
			componValorParcela.ValidatingHandler = new CancelEventHandler(cpoValorParcela_Validating);
			componValorParcela.GotFocusHandler = new EventHandler(cpoValorParcela_GotFocus);
			componValorParcela.Required = true;
			componValorParcela.Enabled = false;
			componValorParcela.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexCurrency" , "" , "");

			// This field is backed by the ResultadoAnaliseCredito enumeration. Like the other
			// analysis fields it is disabled, and it is optional.
			componResultadoAnalise.Name = "ResultadoAnalise";
			componResultadoAnalise.SourceName = "ResultadoAnalise";
			componResultadoAnalise.Container = componBrabevexFrm;
			componResultadoAnalise.LabelControl = lblResultadoAnalise;
			componResultadoAnalise.EKControl = cpoResultadoAnalise;
			componResultadoAnalise.ValidatingHandler = new CancelEventHandler(cpoResultadoAnalise_Validating);
			componResultadoAnalise.GotFocusHandler = new EventHandler(cpoResultadoAnalise_GotFocus);
			componResultadoAnalise.Required = false;
			componResultadoAnalise.Enabled = false;
			componResultadoAnalise.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexString" , "v,2" , "");
			componResultadoAnalise.ServerProvider = new BrabevexProviderInfo ( "" , "e-Enumeracoes" , "PelsaZa.SGE.Enumeracoes" , "ResultadoAnaliseCredito" , "" , "");

			componProcessoDiferenciado.Name = "ProcessoDiferenciado";
			componProcessoDiferenciado.SourceName = "ProcessoDiferenciado";
			componProcessoDiferenciado.Container = componBrabevexFrm;
			componProcessoDiferenciado.EKControl = cpoProcessoDiferenciado;
			componProcessoDiferenciado.ValidatingHandler = new CancelEventHandler(cpoProcessoDiferenciado_Validating);
			componProcessoDiferenciado.GotFocusHandler = new EventHandler(cpoProcessoDiferenciado_GotFocus);
			componProcessoDiferenciado.Required = true;
			componProcessoDiferenciado.Enabled = false;

			componCorrespondente.Name = "Correspondente";
			componCorrespondente.SourceName = "Correspondente";
			componCorrespondente.Container = componBrabevexFrm;
			componCorrespondente.LabelControl = lblCorrespondente;
			componCorrespondente.EKControl = cpoCorrespondente;
			componCorrespondente.ValidatingHandler = new CancelEventHandler(cpoCorrespondente_Validating);
			componCorrespondente.GotFocusHandler = new EventHandler(cpoCorrespondente_GotFocus);
			componCorrespondente.SearchControl = btnCorrespondente;
			componCorrespondente.PFControl = lblCorrespondentePF;
			componCorrespondente.Required = false;
			componCorrespondente.Enabled = false;
			componCorrespondente.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexString" , "v,15" , "");
			componCorrespondente.ServerProvider = new BrabevexProviderInfo ( "" , "e-SGE" , "PelsaZa.SGE.Entidade" , "Responsavel" , "" , "");
			componCorrespondente.SearchProvider = new BrabevexProviderInfo ( "" , "FrmResponsavel" , "PelsaZa.SGE.Fronteira" , "SelResponsavel" , "" , "frm:1582" , "Correspondente");
			componCorrespondente.ExpandProvider = new BrabevexProviderInfo ( "" , "FrmResponsavel" , "PelsaZa.SGE.Fronteira" , "FrmResponsavel" , "" , "frm:1582" , "Correspondente");

			componDocumentosAnalisados.Name = "DocumentosAnalisados";
			componDocumentosAnalisados.SourceName = "DocumentosAnalisados";
			componDocumentosAnalisados.Container = componBrabevexFrm;
			componDocumentosAnalisados.LabelControl = lblDocumentosAnalisados;
			componDocumentosAnalisados.EKControl = cpoDocumentosAnalisados;
			componDocumentosAnalisados.ValidatingHandler = new CancelEventHandler(cpoDocumentosAnalisados_Validating);
			componDocumentosAnalisados.GotFocusHandler = new EventHandler(cpoDocumentosAnalisados_GotFocus);
			componDocumentosAnalisados.Required = false;
			componDocumentosAnalisados.Enabled = false;
			// DocumentosAnalisados is the third field with a BrabevexText client provider, after
			// RelatoExperiencia and SumarioRelato. Like SumarioRelato, it starts disabled.
			componDocumentosAnalisados.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexText" , "" , "");

			// Loja has two client provider entries, and its server entity is
			// LojaVendaEmpreendimento. It has no search control.
			componLoja.Name = "Loja";
			componLoja.SourceName = "Loja";
			componLoja.Container = componBrabevexFrm;
			componLoja.LabelControl = lblLoja;
			componLoja.EKControl = cpoLoja;
			componLoja.ValidatingHandler = new CancelEventHandler(cpoLoja_Validating);
			componLoja.GotFocusHandler = new EventHandler(cpoLoja_GotFocus);
			componLoja.Required = false;
			componLoja.Enabled = false;
			componLoja.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexWord" , "v,10" , "");
			componLoja.ClientProviders[1] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexString" , "v,5" , "");
			// Loja is the only BrabevexAppObject backed by an e-SGE entity. The other
			// BrabevexAppObject fields use e-FunilVendas, e-OfficeManager (SexoProspeccao and
			// EstadoCivil) or e-Enumeracoes (ResultadoAnalise and NivelNegociacao).
			componLoja.ServerProvider = new BrabevexProviderInfo ( "" , "e-SGE" , "PelsaZa.SGE.Entidade" , "LojaVendaEmpreendimento" , "" , "");

			componDemonstrouInteresse.Name = "DemonstrouInteresse";
			componDemonstrouInteresse.SourceName = "DemonstrouInteresse";
			componDemonstrouInteresse.Container = componBrabevexFrm;
			componDemonstrouInteresse.EKControl = cpoDemonstrouInteresse;
			componDemonstrouInteresse.ValidatingHandler = new CancelEventHandler(cpoDemonstrouInteresse_Validating);
			componDemonstrouInteresse.GotFocusHandler = new EventHandler(cpoDemonstrouInteresse_GotFocus);
			componDemonstrouInteresse.Required = true;
			componDemonstrouInteresse.Enabled = false;

			componNivelNegociacao.Name = "NivelNegociacao";
			componNivelNegociacao.SourceName = "NivelNegociacao";
			componNivelNegociacao.Container = componBrabevexFrm;
			componNivelNegociacao.LabelControl = lblNivelNegociacao;
			componNivelNegociacao.EKControl = cpoNivelNegociacao;
			componNivelNegociacao.ValidatingHandler = new CancelEventHandler(cpoNivelNegociacao_Validating);
			componNivelNegociacao.GotFocusHandler = new EventHandler(cpoNivelNegociacao_GotFocus);
			componNivelNegociacao.Required = false;
			componNivelNegociacao.Enabled = false;
			componNivelNegociacao.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexString" , "v,1" , "");
			// NivelNegociacao and ResultadoAnalise are the two form fields backed by e-Enumeracoes
			// entities. The third enumeration in use here, TipoAgendamentoVendaAtendimento, backs
			// only the hidden TipoAgendamento columns of the appointment grids.
			componNivelNegociacao.ServerProvider = new BrabevexProviderInfo ( "" , "e-Enumeracoes" , "PelsaZa.SGE.Enumeracoes" , "NivelNegociacaoFunil" , "" , "");

			componAcompanhanteInteressado.Name = "AcompanhanteInteressado";
			componAcompanhanteInteressado.SourceName = "AcompanhanteInteressado";
			componAcompanhanteInteressado.Container = componBrabevexFrm;
			componAcompanhanteInteressado.LabelControl = lblAcompanhanteInteressado;
			componAcompanhanteInteressado.EKControl = cpoAcompanhanteInteressado;
			componAcompanhanteInteressado.ValidatingHandler = new CancelEventHandler(cpoAcompanhanteInteressado_Validating);
			componAcompanhanteInteressado.GotFocusHandler = new EventHandler(cpoAcompanhanteInteressado_GotFocus);
			componAcompanhanteInteressado.Required = false;
			componAcompanhanteInteressado.Enabled = false;
			componAcompanhanteInteressado.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexString" , "v,40" , "");

			// The four simulation fields start disabled. Three of them are required currency
			// values; PrazoSimuladoMeses is optional.
			componValorImovelSimulado.Name = "ValorImovelSimulado";
			componValorImovelSimulado.SourceName = "ValorImovelSimulado";
			componValorImovelSimulado.Container = componBrabevexFrm;
			componValorImovelSimulado.LabelControl = lblValorImovelSimulado;
			componValorImovelSimulado.EKControl = cpoValorImovelSimulado;
			componValorImovelSimulado.ValidatingHandler = new CancelEventHandler(cpoValorImovelSimulado_Validating);
			componValorImovelSimulado.GotFocusHandler = new EventHandler(cpoValorImovelSimulado_GotFocus);
			componValorImovelSimulado.Required = true;
			componValorImovelSimulado.Enabled = false;
			componValorImovelSimulado.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexCurrency" , "" , "");

			componValorCEFSimulado.Name = "ValorCEFSimulado";
			componValorCEFSimulado.SourceName = "ValorCEFSimulado";
			componValorCEFSimulado.Container = componBrabevexFrm;
			componValorCEFSimulado.LabelControl = lblValorCEFSimulado;
			componValorCEFSimulado.EKControl = cpoValorCEFSimulado;
			componValorCEFSimulado.ValidatingHandler = new CancelEventHandler(cpoValorCEFSimulado_Validating);
			componValorCEFSimulado.GotFocusHandler = new EventHandler(cpoValorCEFSimulado_GotFocus);
			componValorCEFSimulado.Required = true;
			componValorCEFSimulado.Enabled = false;
			componValorCEFSimulado.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexCurrency" , "" , "");

			componPrazoSimuladoMeses.Name = "PrazoSimuladoMeses";
			componPrazoSimuladoMeses.SourceName = "PrazoSimuladoMeses";
			componPrazoSimuladoMeses.Container = componBrabevexFrm;
			componPrazoSimuladoMeses.LabelControl = lblPrazoSimuladoMeses;
			componPrazoSimuladoMeses.EKControl = cpoPrazoSimuladoMeses;
			componPrazoSimuladoMeses.ValidatingHandler = new CancelEventHandler(cpoPrazoSimuladoMeses_Validating);
			componPrazoSimuladoMeses.GotFocusHandler = new EventHandler(cpoPrazoSimuladoMeses_GotFocus);
			componPrazoSimuladoMeses.Required = false;
			componPrazoSimuladoMeses.Enabled = false;
			// PrazoSimuladoMeses and QuantidadeProponentes are the only two fields in this method
			// with a BrabevexInteger client provider.
			componPrazoSimuladoMeses.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexInteger" , "v,4" , "");

			componValorParcelaSimulado.Name = "ValorParcelaSimulado";
			componValorParcelaSimulado.SourceName = "ValorParcelaSimulado";
			componValorParcelaSimulado.Container = componBrabevexFrm;
			componValorParcelaSimulado.LabelControl = lblValorParcelaSimulado;
			componValorParcelaSimulado.EKControl = cpoValorParcelaSimulado;
			componValorParcelaSimulado.ValidatingHandler = new CancelEventHandler(cpoValorParcelaSimulado_Validating);
			componValorParcelaSimulado.GotFocusHandler = new EventHandler(cpoValorParcelaSimulado_GotFocus);
			componValorParcelaSimulado.Required = true;
			componValorParcelaSimulado.Enabled = false;
			componValorParcelaSimulado.ClientProviders[0] = new BrabevexProviderInfo ( "" , "Brabevex" , "Brabevex.Primitive" , "BrabevexCurrency" , "" , "");

			// Hidden and required, with no edit control and no client provider, so its value never
			// comes from typing on this screen. This is the last field configured before the
			// container itself.
			componEmpresaFunil.Name = "EmpresaFunil";
			componEmpresaFunil.SourceName = "EmpresaFunil";
			componEmpresaFunil.Container = componBrabevexFrm;
			componEmpresaFunil.Required = true;
			componEmpresaFunil.Visible = false;
			componEmpresaFunil.ServerProvider = new BrabevexProviderInfo ( "" , "e-SGE" , "PelsaZa.SGE.Entidade" , "Empresa" , "" , "");

			// From here on the container is set up, after every field points at it. componNumero
			// becomes the description-line component and componAutoId the primary key, each in
			// slot 0 of its table. The user cannot change either one: AutoId is hidden and Numero
			// is disabled, so the identity shown on the description line is never typed over.
			componBrabevexFrm.Form = this;
			((Hashtable)componBrabevexFrm.DescLineCompons)[0] = componNumero;
			((Hashtable)componBrabevexFrm.PKCompons)[0] = componAutoId;
			// This form number appears again as the first argument of SetComplInfo below. If one
			// changes, the other needs the same value.
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo ( "" , "" , "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira" , "SelPesquisaControleOportunidade" , "" , "frm:5219" , "");
			// The entity type named here is the one that the hidden FunilVenda and
			// FunilVendaProponente grid columns point at through their ServerProvider. The child
			// rows in those grids therefore refer to records of the same entity this form edits.
			// The first argument repeats the number in the search provider above, so the two
			// should change together.
			componBrabevexFrm.SetComplInfo ( "5219", FORM_VERSION, "FunilVendaEmpreendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento", false);
			// cpoTabsDados is the one control passed to WithNextList. No component above binds it
			// as EKControl, LabelControl or GridControl, so it joins the container as a control in
			// its own right and not through a field.
			componBrabevexFrm.WithNextList.Add(cpoTabsDados);
			// The container routes each form-level action to its own handler in this partial
			// class: new, undo, edit, delete, save, search, advanced search and close.
			componBrabevexFrm.NewHandler = new EventHandler(btnBrabevexNew_Click);
			// Undo is wired at form level here and on each of the four grids separately. The grid
			// Undo methods assigned earlier are distinct from btnBrabevexUndo_Click.
			componBrabevexFrm.UndoHandler = new EventHandler(btnBrabevexUndo_Click);
			componBrabevexFrm.EditHandler = new EventHandler(btnBrabevexEdit_Click);
			componBrabevexFrm.DeleteHandler = new EventHandler(btnBrabevexDelete_Click);
			// Save, like the other actions, is only routed to its handler here. Whatever is
			// checked and written on save happens in btnBrabevexSave_Click and in the container,
			// not in this method.
			componBrabevexFrm.SaveHandler = new EventHandler(btnBrabevexSave_Click);
			componBrabevexFrm.SearchHandler = new EventHandler(btnBrabevexSearch_Click);
			// Search and advanced search get separate handler methods. The search form named in
			// the container's SearchProvider is SelPesquisaControleOportunidade.
			componBrabevexFrm.AdSearchHandler = new EventHandler(btnBrabevexAdSearch_Click);
			// These handlers cover tree updates, leaving an expansion, refreshing the description
			// line that shows componNumero, and filling the form.
			componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(brabevexObject_UpdateTree);
			// UpdateTree, LeaveExpansion and RefreshDescLine use delegate types of their own:
			// BrabevexUpdateTreeHandler, BrabevexLeaveExpansionHandler and
			// BrabevexRefreshDescLineHandler. Their methods must match those signatures, not
			// EventHandler's.
			componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(brabevexObject_LeaveExpansion);
			componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
			// The form-level FillHandler is a BrabevexFillHandler, while each grid was given a
			// separate BrabevexGridFillHandler. The form and its grids are filled through
			// different delegates and different methods.
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			// CloseHandler is a plain EventHandler, like the action handlers above, even though it
			// is set after the tree, expansion, description-line and fill handlers.
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);

		} // ConfigureComponentHandler
	}
}
