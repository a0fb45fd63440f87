/*
 * Builds and wires the Brabevex components behind the visit data-entry form for
 * FunilVendaEmpreendimento records. The method first instantiates the field components, the
 * appointment grid and its column objects. It then gives each one, as far as it needs them, a data
 * member through SourceName, a container, its on-screen controls, its Validating, GotFocus and
 * default-value handlers, and provider descriptors for its client type, server entity, search form
 * and expand form. Grid columns are parented to the grid and everything else to componBrabevexFrm.
 * The closing block links that wrapper to this form and registers the key and description-line
 * components, the search form, the entity type information and the toolbar and lifecycle handlers.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using Brabevex.Reflection;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using Brabevex.Presentation;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	/// <summary>
	/// Formulario do tipo Entrada de dados para o cadastro de Visitas de Funil (FunilVendaEmpreendimento).
	/// </summary>
	public partial class FrmVisita : FrmBrabevexDataEntry
	{
		/// <summary>
		/// Configura os atributos e eventos de todos os componentes de formulário.
		/// </summary>
		private void ConfigureComponentHandler() 
		{
			// Every component is constructed before any of them is configured. Later blocks refer
			// to other components: the columns refer to the grid, and the form-level settings at
			// the end refer to AutoId and Numero. All instances therefore have to exist first.
			this.componAutoId = new BrabevexAutoNum();
			this.componNumero = new BrabevexNum();
			// Five fields are date components: DataRegistro, DataDesistencia, DataNascimento,
			// DataEmissaoDocumento and DataContatoAgendamento. Each of them that has an entry
			// control is later paired with a BrabevexDate client provider, while the hidden
			// DataDesistencia gets no provider at all.
			this.componDataRegistro = new BrabevexDate();
			this.componHoraRegistro = new BrabevexNum();
			// Atendente and Corretor are user-object components, the kind that later receive a
			// SearchControl, a PFControl and search and expand providers. Both of them are still
			// set to Enabled = false further down.
			this.componAtendente = new BrabevexUserObject();
			this.componCorretor = new BrabevexUserObject();
			// Twelve fields are built as BrabevexAppObject: Loja, NivelNegociacao,
			// MotivoDesistencia, Midia, SegundaMidia, Canal, MotivacaoAquisicao, SexoProspeccao,
			// EstadoCivil, MoradiaAtual, RegiaoInteresse and VinculoAcompanhante. Each of them
			// later gets a ServerProvider naming an entity or an enumeration.
			this.componLoja = new BrabevexAppObject();
			// The simulation amounts, the FGTS balance, the down payment, both incomes and the
			// proponent count are all BrabevexNum. What sets them apart is the client provider
			// assigned later: BrabevexCurrency for the amounts and BrabevexInteger for the term
			// and the proponent count.
			this.componValorImovelSimulado = new BrabevexNum();
			this.componValorCEFSimulado = new BrabevexNum();
			this.componPrazoSimuladoMeses = new BrabevexNum();
			this.componValorParcelaSimulado = new BrabevexNum();
			// Eight fields are BrabevexBoolean: DemonstrouInteresse, LancamentoFuturo,
			// PossuiOutroImovel, PossuiOutrosFinanciamentos, PossuiContaBancaria, RendaComprovada,
			// Encaminhamento and Repique. None of them is given a ClientProviders entry.
			this.componDemonstrouInteresse = new BrabevexBoolean();
			this.componLancamentoFuturo = new BrabevexBoolean();
			this.componNivelNegociacao = new BrabevexAppObject();
			// Each text component is later given a BrabevexString, BrabevexText, BrabevexWord or
			// BrabevexEMail client provider. The exception is CNP, whose provider is
			// BribeNexCPFCNPJNIF.
			this.componAcompanhanteInteressado = new BrabevexText();
			this.componMotivoDesistencia = new BrabevexAppObject();
			this.componDataDesistencia = new BrabevexDate();
			this.componNome = new BrabevexText();
			this.componEmail = new BrabevexText();
			this.componEmailAlternativo = new BrabevexText();
			this.componTelefoneCelular = new BrabevexText();
			this.componTelefoneCelularAlternativo = new BrabevexText();
			this.componTelefoneComercial = new BrabevexText();
			this.componTelefoneResidencial = new BrabevexText();
			// There are eleven user-object components: Atendente, Corretor, Unidade,
			// Empreendimento, EnderecoMunicipio, EnderecoEstado, Naturalidade, PaisOrigem,
			// UFOrgaoEmissor, Profissao and ProspeccaoFunil. Each one later gets a server
			// provider, a search provider and an expand provider, along with a search button and a
			// PF label.
			this.componUnidade = new BrabevexUserObject();
			this.componEmpreendimento = new BrabevexUserObject();
			this.componMidia = new BrabevexAppObject();
			this.componSegundaMidia = new BrabevexAppObject();
			this.componCanal = new BrabevexAppObject();
			this.componMotivacaoAquisicao = new BrabevexAppObject();
			this.componDataNascimento = new BrabevexDate();
			this.componSexoProspeccao = new BrabevexAppObject();
			// EnderecoCEP is a text component, yet the client provider it gets later is
			// BrabevexWord rather than the BrabevexString used by the other address text fields.
			this.componEnderecoCEP = new BrabevexText();
			this.componEnderecoLogradouro = new BrabevexText();
			// EnderecoNumero is the only numeric part of the address and later gets a
			// BrabevexNatural provider. Logradouro, Complemento, Bairro and CEP are text
			// components.
			this.componEnderecoNumero = new BrabevexNum();
			this.componEnderecoComplemento = new BrabevexText();
			this.componEnderecoBairro = new BrabevexText();
			this.componEnderecoMunicipio = new BrabevexUserObject();
			this.componEnderecoEstado = new BrabevexUserObject();
			this.componCNP = new BrabevexText();
			this.componEstadoCivil = new BrabevexAppObject();
			this.componNaturalidade = new BrabevexUserObject();
			this.componPaisOrigem = new BrabevexUserObject();
			this.componCarteiraIdentidade = new BrabevexText();
			this.componOrgaoEmissor = new BrabevexText();
			this.componUFOrgaoEmissor = new BrabevexUserObject();
			this.componDataEmissaoDocumento = new BrabevexDate();
			this.componProfissao = new BrabevexUserObject();
			this.componMoradiaAtual = new BrabevexAppObject();
			this.componPossuiOutroImovel = new BrabevexBoolean();
			this.componRegiaoInteresse = new BrabevexAppObject();
			this.componPossuiOutrosFinanciamentos = new BrabevexBoolean();
			this.componPossuiContaBancaria = new BrabevexBoolean();
			this.componSaldoFGTS = new BrabevexNum();
			this.componQuantidadeProponentes = new BrabevexNum();
			this.componValorSinalEntrada = new BrabevexNum();
			this.componRendaCliente = new BrabevexNum();
			this.componRendaComplementarCliente = new BrabevexNum();
			this.componRendaComprovada = new BrabevexBoolean();
			this.componDataContatoAgendamento = new BrabevexDate();
			this.componHoraContatoAgendamento = new BrabevexNum();
			this.componConcorrenteVisitado = new BrabevexText();
			this.componEncaminhamento = new BrabevexBoolean(); 
			this.componRepique = new BrabevexBoolean();
			this.componSumarioRelato = new BrabevexText();
			this.componInsercaoRelato = new BrabevexText();
			// The grid columns use column-specific types that parallel the field types: auto
			// number, date, number, boolean, user object and app object. Instead of label and
			// entry controls, they are configured with Label, DataAlign, DataLength, PfLength and
			// PfType.
			this.componDgAgendamentosVisitasAutoId = new BrabevexAutoNumColumn();
			this.componDgAgendamentosVisitasDataAgendamento = new BrabevexDateColumn();
			// HoraAgendamento is a number column, matching the use of BrabevexNum for the time
			// fields HoraRegistro and HoraContatoAgendamento.
			this.componDgAgendamentosVisitasHoraAgendamento = new BrabevexNumColumn();
			// The two confirmation columns are boolean columns and, like the boolean fields, never
			// receive a client provider.
			this.componDgAgendamentosVisitasAgendamentoConfirmado = new BrabevexBooleanColumn();
			this.componDgAgendamentosVisitasVisitaConfirmada = new BrabevexBooleanColumn();
			// The Corretor column is a user-object column but, unlike the Corretor field, it gets
			// no search provider, no expand provider and no search control.
			this.componDgAgendamentosVisitasCorretor = new BrabevexUserObjectColumn();
			this.componDgAgendamentosVisitasFunilVenda = new BrabevexUserObjectColumn();
			// TipoAgendamento is an app-object column. Its ServerProvider is an enumeration from
			// e-Enumeracoes, as with the NivelNegociacao field.
			this.componDgAgendamentosVisitasTipoAgendamento = new BrabevexAppObjectColumn();
			// The grid is constructed here, before any column block runs, because every grid
			// column below takes this instance as its Container. Constructing it after the columns
			// would hand each of them a null container.
			this.componDgAgendamentosVisitas = new BrabevexGrid();
			// VinculoAcompanhante and ProspeccaoFunil are created after the grid, but they are
			// form-level fields: their Container is componBrabevexFrm, not the grid.
			this.componVinculoAcompanhante = new BrabevexAppObject();
			this.componProspeccaoFunil = new BrabevexUserObject();

			// Identificador automático
			this.componAutoId.Name = "AutoId";
			// AutoId is the primary key registered in PKCompons. It is required, yet it has no
			// entry control and is hidden, so the user never types it on this form.
			this.componAutoId.SourceName = "AutoId";
			// componBrabevexFrm is only read in this method and never created, so it must already
			// hold the form wrapper when the method runs. The final block dereferences it, and a
			// null value there would throw NullReferenceException.
			this.componAutoId.Container = this.componBrabevexFrm;
			// AutoId is the only form-level component that is required while having neither an
			// EKControl nor a ValidatingHandler. DataDesistencia, the other hidden field, is not
			// required.
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;

			// Número da Visita
			this.componNumero.Name = "Numero";
			// Numero is optional and disabled, yet it is the only description-line component. As
			// configured, the description line can show an empty number.
			this.componNumero.SourceName = "Numero";
			this.componNumero.Container = this.componBrabevexFrm;
			this.componNumero.LabelControl = this.lblNumero;
			// Every form-level field except AutoId and DataDesistencia sets an EKControl, and
			// those two are also the only fields without a ValidatingHandler or GotFocusHandler.
			this.componNumero.EKControl = this.cpoNumero;
			// Every field wires a CancelEventHandler. Under WinForms Validating semantics, setting
			// Cancel in the handler keeps focus in the control and stops the user from leaving it.
			this.componNumero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumero_Validating);
			// GotFocusHandler is a plain EventHandler, unlike the CancelEventHandler used for
			// validation, so its EventArgs carry no Cancel flag and the handler cannot veto the
			// focus change.
			this.componNumero.GotFocusHandler = new System.EventHandler(this.cpoNumero_GotFocus);
			this.componNumero.Required = false;
			// Numero has no DValueHandler, unlike the other disabled header fields DataRegistro,
			// HoraRegistro, Atendente and Corretor. Nothing in this setup gives it an initial
			// value.
			this.componNumero.Enabled = false;
			// ClientProviders is written by index, and Numero uses slot 0 only. The fifth
			// constructor argument, here "v,8", varies from field to field and is passed to the
			// provider exactly as written.
			this.componNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,8", "");

			// Data do Registro
			this.componDataRegistro.Name = "DataRegistro";
			// DataRegistro is both required and disabled, so the user cannot enter it.
			// cpoDataRegistro_GetDValue is the only source of a value configured here. Removing
			// that handler while keeping both flags leaves no way to fill the field.
			this.componDataRegistro.SourceName = "DataRegistro";
			this.componDataRegistro.Container = this.componBrabevexFrm;
			this.componDataRegistro.LabelControl = this.lblDataRegistro;
			this.componDataRegistro.EKControl = this.cpoDataRegistro;
			this.componDataRegistro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataRegistro_Validating);
			this.componDataRegistro.GotFocusHandler = new System.EventHandler(this.cpoDataRegistro_GotFocus);
			this.componDataRegistro.Required = true;
			this.componDataRegistro.Enabled = false;
			// GetDValueHandler is the delegate type nested in BrabevexEditableComponent. Six
			// fields receive one: DataRegistro, HoraRegistro, Atendente, Corretor,
			// LancamentoFuturo and Canal.
			this.componDataRegistro.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoDataRegistro_GetDValue);
			// Providers that name only a type pass an empty fifth argument: BrabevexDate,
			// BrabevexCurrency, BrabevexEMail, BrabevexTime and BrabevexText. BrabevexInteger,
			// BrabevexNatural, BrabevexString and BrabevexWord always carry one.
			this.componDataRegistro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			// Hora do Registro
			this.componHoraRegistro.Name = "HoraRegistro";
			// The registration time uses a numeric component (BrabevexNum) with a BrabevexTime client
			// provider. The component class and the provider type differ on purpose, so keep both
			// when changing either.
			this.componHoraRegistro.SourceName = "HoraRegistro";
			this.componHoraRegistro.Container = this.componBrabevexFrm;
			this.componHoraRegistro.LabelControl = this.lblHoraRegistro;
			this.componHoraRegistro.EKControl = this.cpoHoraRegistro;
			this.componHoraRegistro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHoraRegistro_Validating);
			this.componHoraRegistro.GotFocusHandler = new System.EventHandler(this.cpoHoraRegistro_GotFocus);
			this.componHoraRegistro.Required = true;
			// HoraRegistro has the same required, disabled and default-value setup as
			// DataRegistro, so the user types neither of the two registration fields on this form.
			this.componHoraRegistro.Enabled = false;
			this.componHoraRegistro.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoHoraRegistro_GetDValue);
			this.componHoraRegistro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

			// Atendente
			this.componAtendente.Name = "Atendente";
			// Atendente is disabled and optional, and its default handler supplies it. Search and
			// expand remain configured and open FrmResponsavel (frm:1582) under the caption
			// "Atendente".
			this.componAtendente.SourceName = "Atendente";
			this.componAtendente.Container = this.componBrabevexFrm;
			this.componAtendente.LabelControl = this.lblAtendente;
			this.componAtendente.EKControl = this.cpoAtendente;
			this.componAtendente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAtendente_Validating);
			this.componAtendente.GotFocusHandler = new System.EventHandler(this.cpoAtendente_GotFocus);
			this.componAtendente.SearchControl = this.btnAtendente;
			this.componAtendente.PFControl = this.lblAtendentePF;
			// Atendente is optional while Corretor is required, even though both are disabled and
			// both get a default-value handler.
			this.componAtendente.Required = false;
			this.componAtendente.Enabled = false;
			this.componAtendente.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoAtendente_GetDValue);
			// Atendente declares a single BrabevexString client provider, whereas Corretor, the
			// other header lookup, declares two BrabevexWord providers.
			this.componAtendente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			// The server side is the Responsavel entity in PelsaZa.SGE.Entidade, while Corretor
			// points at AgenteComercial in the same namespace.
			this.componAtendente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			// In every lookup on this form, the search provider names a Sel type and the expand
			// provider a Frm type, and the two share the same form id and caption. A change to one
			// of them normally belongs in the other as well.
			this.componAtendente.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Atendente");
			this.componAtendente.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Atendente");

			// Corretor
			this.componCorretor.Name = "Corretor";
			// Corretor is required but disabled, so cpoCorretor_GetDValue is its only configured
			// source. The grid's Corretor column repeats both client providers and the
			// AgenteComercial server provider, so changes have to be made in both places.
			this.componCorretor.SourceName = "Corretor";
			this.componCorretor.Container = this.componBrabevexFrm;
			this.componCorretor.LabelControl = this.lblCorretor;
			this.componCorretor.EKControl = this.cpoCorretor;
			this.componCorretor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCorretor_Validating);
			this.componCorretor.GotFocusHandler = new System.EventHandler(this.cpoCorretor_GotFocus);
			this.componCorretor.SearchControl = this.btnCorretor;
			this.componCorretor.PFControl = this.lblCorretorPF;
			this.componCorretor.Required = true;
			this.componCorretor.Enabled = false;
			this.componCorretor.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoCorretor_GetDValue);
			// Slots 0 and 1 are both BrabevexWord and differ only in their fifth argument, "v,10"
			// and then "v,15". The same pair is used by the grid's Corretor column.
			this.componCorretor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componCorretor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			this.componCorretor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");
			// Search and expand use form id frm:495 with the caption "Corretor", which here
			// matches the field's Name.
			this.componCorretor.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "SelAgenteComercial", "", "frm:495", "Corretor");
			this.componCorretor.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "FrmAgenteComercial", "", "frm:495", "Corretor");

			// Loja de atendimento ao cliente
			this.componLoja.Name = "Loja";
			// App-object components such as Loja declare a server provider but no search or expand
			// provider. On this form only the user-object components open lookup forms.
			this.componLoja.SourceName = "Loja";
			this.componLoja.Container = this.componBrabevexFrm;
			this.componLoja.LabelControl = this.lblLoja;
			this.componLoja.EKControl = this.cpoLoja;
			this.componLoja.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoLoja_Validating);
			this.componLoja.GotFocusHandler = new System.EventHandler(this.cpoLoja_GotFocus);
			// Loja is required and enabled and has no default-value handler, so in this setup
			// nothing but the user supplies it.
			this.componLoja.Required = true;
			this.componLoja.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// Loja's slot 0 is BrabevexWord "v,10" and slot 1 is BrabevexString "v,5". This is the
			// same shape as Unidade's first two slots, but with a different fifth argument in slot
			// 1.
			this.componLoja.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
			// LojaVendaEmpreendimento comes from e-SGE. Seven of the twelve app-object fields, by
			// contrast, read e-FunilVendas entities.
			this.componLoja.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LojaVendaEmpreendimento", "", "");

			// Valor do imóvel simulado
			this.componValorImovelSimulado.Name = "ValorImovelSimulado";
			// All four simulation fields are required: property value, ValorCEFSimulado, term and
			// instalment. Three of them are currency, while the term is an integer.
			this.componValorImovelSimulado.SourceName = "ValorImovelSimulado";
			this.componValorImovelSimulado.Container = this.componBrabevexFrm;
			this.componValorImovelSimulado.LabelControl = this.lblValorImovelSimulado;
			this.componValorImovelSimulado.EKControl = this.cpoValorImovelSimulado;
			this.componValorImovelSimulado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorImovelSimulado_Validating);
			this.componValorImovelSimulado.GotFocusHandler = new System.EventHandler(this.cpoValorImovelSimulado_GotFocus);
			this.componValorImovelSimulado.Required = true;
			// The same BrabevexCurrency provider, with an empty fifth argument, is repeated for
			// ValorCEFSimulado, ValorParcelaSimulado, SaldoFGTS, ValorSinalEntrada, RendaCliente
			// and RendaComplementarCliente.
			this.componValorImovelSimulado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// Valor do financiamento simulado pela Caixa
			this.componValorCEFSimulado.Name = "ValorCEFSimulado";
			this.componValorCEFSimulado.SourceName = "ValorCEFSimulado";
			this.componValorCEFSimulado.Container = this.componBrabevexFrm;
			this.componValorCEFSimulado.LabelControl = this.lblValorCEFSimulado;
			this.componValorCEFSimulado.EKControl = this.cpoValorCEFSimulado;
			this.componValorCEFSimulado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorCEFSimulado_Validating);
			this.componValorCEFSimulado.GotFocusHandler = new System.EventHandler(this.cpoValorCEFSimulado_GotFocus);
			this.componValorCEFSimulado.Required = true;
			this.componValorCEFSimulado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			
			// Prazo em meses do financiamento simulado
			this.componPrazoSimuladoMeses.Name = "PrazoSimuladoMeses";
			// The term in months uses BrabevexInteger, unlike the currency amounts around it.
			// Changing it to currency would alter what the field accepts.
			this.componPrazoSimuladoMeses.SourceName = "PrazoSimuladoMeses";
			this.componPrazoSimuladoMeses.Container = this.componBrabevexFrm;
			this.componPrazoSimuladoMeses.LabelControl = this.lblPrazoSimuladoMeses;
			this.componPrazoSimuladoMeses.EKControl = this.cpoPrazoSimuladoMeses;
			this.componPrazoSimuladoMeses.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPrazoSimuladoMeses_Validating);
			this.componPrazoSimuladoMeses.GotFocusHandler = new System.EventHandler(this.cpoPrazoSimuladoMeses_GotFocus);
			this.componPrazoSimuladoMeses.Required = true;
			this.componPrazoSimuladoMeses.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,4", "");
			
			// Valor da parcela do financiamento simulado
			this.componValorParcelaSimulado.Name = "ValorParcelaSimulado";
			this.componValorParcelaSimulado.SourceName = "ValorParcelaSimulado";
			this.componValorParcelaSimulado.Container = this.componBrabevexFrm;
			this.componValorParcelaSimulado.LabelControl = this.lblValorParcelaSimulado;
			this.componValorParcelaSimulado.EKControl = this.cpoValorParcelaSimulado;
			this.componValorParcelaSimulado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorParcelaSimulado_Validating);
			this.componValorParcelaSimulado.GotFocusHandler = new System.EventHandler(this.cpoValorParcelaSimulado_GotFocus);
			this.componValorParcelaSimulado.Required = true;
			this.componValorParcelaSimulado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// Cliente demonstrou interesse no imóvel?
			this.componDemonstrouInteresse.Name = "DemonstrouInteresse";
			// Boolean fields set only an EKControl and no LabelControl. Each of them is required,
			// so validation expects a value for every flag.
			this.componDemonstrouInteresse.SourceName = "DemonstrouInteresse";
			this.componDemonstrouInteresse.Container = this.componBrabevexFrm;
			this.componDemonstrouInteresse.EKControl = this.cpoDemonstrouInteresse;
			this.componDemonstrouInteresse.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDemonstrouInteresse_Validating);
			this.componDemonstrouInteresse.GotFocusHandler = new System.EventHandler(this.cpoDemonstrouInteresse_GotFocus);
			this.componDemonstrouInteresse.Required = true;

			// Foi um Lançamento Futuro?
			this.componLancamentoFuturo.Name = "LancamentoFuturo";
			// LancamentoFuturo is the only boolean with a default-value handler. The other boolean
			// fields start without a default.
			this.componLancamentoFuturo.SourceName = "LancamentoFuturo";
			this.componLancamentoFuturo.Container = this.componBrabevexFrm;
			this.componLancamentoFuturo.EKControl = this.cpoLancamentoFuturo;
			this.componLancamentoFuturo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoLancamentoFuturo_Validating);
			this.componLancamentoFuturo.GotFocusHandler = new System.EventHandler(this.cpoLancamentoFuturo_GotFocus);
			// LancamentoFuturo is the only enabled boolean that also has a default-value handler.
			// Unlike the other enabled booleans, it therefore does not rely on user input alone to
			// meet Required.
			this.componLancamentoFuturo.Required = true;
			this.componLancamentoFuturo.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoLancamentoFuturo_GetDValue);

			// Nivel de negociacao
			this.componNivelNegociacao.Name = "NivelNegociacao";
			// NivelNegociacao is optional and backed by the NivelNegociacaoFunil enumeration from
			// e-Enumeracoes, not by an entity table.
			this.componNivelNegociacao.SourceName = "NivelNegociacao";
			this.componNivelNegociacao.Container = this.componBrabevexFrm;
			this.componNivelNegociacao.LabelControl = this.lblNivelNegociacao;
			this.componNivelNegociacao.EKControl = this.cpoNivelNegociacao;
			this.componNivelNegociacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNivelNegociacao_Validating);
			this.componNivelNegociacao.GotFocusHandler = new System.EventHandler(this.cpoNivelNegociacao_GotFocus);
			this.componNivelNegociacao.Required = false;
			this.componNivelNegociacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,1", "");
			// NivelNegociacaoFunil and TipoAgendamentoVendaAtendimento are the two enumerations
			// from e-Enumeracoes used on this form. The first backs a field and the second backs a
			// hidden grid column.
			this.componNivelNegociacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "NivelNegociacaoFunil", "", "");

			// Acompanhante interessado
			this.componAcompanhanteInteressado.Name = "AcompanhanteInteressado";
			this.componAcompanhanteInteressado.SourceName = "AcompanhanteInteressado";
			this.componAcompanhanteInteressado.Container = this.componBrabevexFrm;
			this.componAcompanhanteInteressado.LabelControl = this.lblAcompanhanteInteressado;
			this.componAcompanhanteInteressado.EKControl = this.cpoAcompanhanteInteressado;
			this.componAcompanhanteInteressado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAcompanhanteInteressado_Validating);
			this.componAcompanhanteInteressado.GotFocusHandler = new System.EventHandler(this.cpoAcompanhanteInteressado_GotFocus);
			this.componAcompanhanteInteressado.Required = false;
			// AcompanhanteInteressado is free text with no ServerProvider, so the value is not
			// tied to any entity. It uses the same BrabevexString "v,40" arguments as
			// ConcorrenteVisitado.
			this.componAcompanhanteInteressado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,40", "");

			// Motivo da desistencia
			this.componMotivoDesistencia.Name = "MotivoDesistencia";
			// The withdrawal reason is optional and can be edited here. Its companion date below
			// is hidden and has no entry control.
			this.componMotivoDesistencia.SourceName = "MotivoDesistencia";
			this.componMotivoDesistencia.Container = this.componBrabevexFrm;
			this.componMotivoDesistencia.LabelControl = this.lblMotivoDesistencia;
			this.componMotivoDesistencia.EKControl = this.cpoMotivoDesistencia;
			this.componMotivoDesistencia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMotivoDesistencia_Validating);
			this.componMotivoDesistencia.GotFocusHandler = new System.EventHandler(this.cpoMotivoDesistencia_GotFocus);
			// Nothing in this configuration links MotivoDesistencia to DataDesistencia. The reason
			// can be set here while the date stays hidden and optional.
			this.componMotivoDesistencia.Required = false;
			this.componMotivoDesistencia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,2", "");
			this.componMotivoDesistencia.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "MotivoDesistenciaVenda", "", "");

			// Data da desistencia
			this.componDataDesistencia.Name = "DataDesistencia";
			// DataDesistencia is bound to data but has no label or entry control and is hidden.
			// This form therefore carries its value through without letting the user change it.
			this.componDataDesistencia.SourceName = "DataDesistencia";
			this.componDataDesistencia.Container = this.componBrabevexFrm;
			// Because Required is false, the hidden date may stay empty. With no entry control and
			// no handlers, no code wired in this method ever writes to it.
			this.componDataDesistencia.Required = false;
			this.componDataDesistencia.Visible = false;

			// Nome do cliente prospeccionado
			this.componNome.Name = "Nome";
			// Nome and Email are the only required contact fields. A visit can be saved with no
			// phone number at all, but not without a name and an e-mail.
			this.componNome.SourceName = "Nome";
			this.componNome.Container = this.componBrabevexFrm;
			this.componNome.LabelControl = this.lblNome;
			this.componNome.EKControl = this.cpoNome;
			this.componNome.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNome_Validating);
			this.componNome.GotFocusHandler = new System.EventHandler(this.cpoNome_GotFocus);
			this.componNome.Required = true;
			// "V,100" uses an upper-case V, as do several other fields, while most arguments use a
			// lower-case v. The strings are passed exactly as written, so the case is kept.
			this.componNome.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,100", "");
			
			// e-Mail do cliente
			this.componEmail.Name = "Email";
			// Email and EmailAlternativo share the BrabevexEMail provider, but only this one is
			// required.
			this.componEmail.SourceName = "Email";
			this.componEmail.Container = this.componBrabevexFrm;
			this.componEmail.LabelControl = this.lblEmail;
			this.componEmail.EKControl = this.cpoEmail;
			this.componEmail.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEmail_Validating);
			this.componEmail.GotFocusHandler = new System.EventHandler(this.cpoEmail_GotFocus);
			this.componEmail.Required = true;
			this.componEmail.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexEMail", "", "");
			
			// e-Mail alternativo do cliente
			this.componEmailAlternativo.Name = "EmailAlternativo";
			this.componEmailAlternativo.SourceName = "EmailAlternativo";
			this.componEmailAlternativo.Container = this.componBrabevexFrm;
			this.componEmailAlternativo.LabelControl = this.lblEmailAlternativo;
			this.componEmailAlternativo.EKControl = this.cpoEmailAlternativo;
			this.componEmailAlternativo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEmailAlternativo_Validating);
			this.componEmailAlternativo.GotFocusHandler = new System.EventHandler(this.cpoEmailAlternativo_GotFocus);
			this.componEmailAlternativo.Required = false;
			// EmailAlternativo differs from Email only in its Name, SourceName, controls, handlers
			// and Required = false. The provider is the same.
			this.componEmailAlternativo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexEMail", "", "");
			
			// Telefone Celular
			this.componTelefoneCelular.Name = "TelefoneCelular";
			// The four phone fields use identical provider arguments and are all optional. A
			// format change for one should normally be made to all four.
			this.componTelefoneCelular.SourceName = "TelefoneCelular";
			this.componTelefoneCelular.Container = this.componBrabevexFrm;
			this.componTelefoneCelular.LabelControl = this.lblTelefoneCelular;
			this.componTelefoneCelular.EKControl = this.cpoTelefoneCelular;
			this.componTelefoneCelular.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTelefoneCelular_Validating);
			this.componTelefoneCelular.GotFocusHandler = new System.EventHandler(this.cpoTelefoneCelular_GotFocus);
			this.componTelefoneCelular.Required = false;
			// All phone numbers are held through a BrabevexString provider rather than a numeric
			// one.
			this.componTelefoneCelular.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,18", "");

			// Telefone Celular alternativo
			this.componTelefoneCelularAlternativo.Name = "TelefoneCelularAlternativo";
			this.componTelefoneCelularAlternativo.SourceName = "TelefoneCelularAlternativo";
			this.componTelefoneCelularAlternativo.Container = this.componBrabevexFrm;
			this.componTelefoneCelularAlternativo.LabelControl = this.lblTelefoneCelularAlternativo;
			this.componTelefoneCelularAlternativo.EKControl = this.cpoTelefoneCelularAlternativo;
			this.componTelefoneCelularAlternativo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTelefoneCelularAlternativo_Validating);
			this.componTelefoneCelularAlternativo.GotFocusHandler = new System.EventHandler(this.cpoTelefoneCelularAlternativo_GotFocus);
			this.componTelefoneCelularAlternativo.Required = false;
			this.componTelefoneCelularAlternativo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,18", "");

			// Telefone Comercial
			this.componTelefoneComercial.Name = "TelefoneComercial";
			this.componTelefoneComercial.SourceName = "TelefoneComercial";
			this.componTelefoneComercial.Container = this.componBrabevexFrm;
			this.componTelefoneComercial.LabelControl = this.lblTelefoneComercial;
			this.componTelefoneComercial.EKControl = this.cpoTelefoneComercial;
			this.componTelefoneComercial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTelefoneComercial_Validating);
			this.componTelefoneComercial.GotFocusHandler = new System.EventHandler(this.cpoTelefoneComercial_GotFocus);
			this.componTelefoneComercial.Required = false;
			this.componTelefoneComercial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,18", "");

			// Telefone Residencial
			this.componTelefoneResidencial.Name = "TelefoneResidencial";
			this.componTelefoneResidencial.SourceName = "TelefoneResidencial";
			this.componTelefoneResidencial.Container = this.componBrabevexFrm;
			this.componTelefoneResidencial.LabelControl = this.lblTelefoneResidencial;
			this.componTelefoneResidencial.EKControl = this.cpoTelefoneResidencial;
			this.componTelefoneResidencial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTelefoneResidencial_Validating);
			this.componTelefoneResidencial.GotFocusHandler = new System.EventHandler(this.cpoTelefoneResidencial_GotFocus);
			this.componTelefoneResidencial.Required = false;
			this.componTelefoneResidencial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,18", "");

			// Unidade
			this.componUnidade.Name = "Unidade";
			// ClientProviders is indexed, and Unidade fills slots 0 to 5. Reordering or dropping a
			// slot shifts which format applies to which position of the lookup value.
			this.componUnidade.SourceName = "Unidade";
			this.componUnidade.Container = this.componBrabevexFrm;
			this.componUnidade.LabelControl = this.lblUnidade;
			this.componUnidade.EKControl = this.cpoUnidade;
			this.componUnidade.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoUnidade_Validating);
			this.componUnidade.GotFocusHandler = new System.EventHandler(this.cpoUnidade_GotFocus);
			this.componUnidade.SearchControl = this.btnUnidade;
			this.componUnidade.PFControl = this.lblUnidadePF;
			// Unidade and Empreendimento are both optional, and nothing in this setup ties the
			// chosen unit to the chosen development.
			this.componUnidade.Required = false;
			this.componUnidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// Unidade alternates the two provider kinds, but not strictly: slots 0, 2 and 5 are
			// BrabevexWord "v,10", and slots 1, 3 and 4 are BrabevexString "V,6". This means slots
			// 3 and 4 are two strings in a row.
			this.componUnidade.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			this.componUnidade.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componUnidade.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			this.componUnidade.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			this.componUnidade.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// UnidadeEmpreendimento is an e-SGE entity, but its search and expand forms live in
			// PelsaZa.SGE.CarteiraClientes.Fronteira, as do those of Empreendimento and
			// ProspeccaoFunil.
			this.componUnidade.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "UnidadeEmpreendimento", "", "");
			this.componUnidade.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmUnidadeEmpreendimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelUnidadeEmpreendimento", "", "frm:4421", "Unidade");
			// The expand entry reuses frm:4421 and the caption "Unidade" from the search entry.
			// Only the type name changes, from SelUnidadeEmpreendimento to
			// FrmUnidadeEmpreendimento.
			this.componUnidade.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmUnidadeEmpreendimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmUnidadeEmpreendimento", "", "frm:4421", "Unidade");

			// Empreendimento
			this.componEmpreendimento.Name = "Empreendimento";
			// The Empreendimento lookup opens FrmEmpreendimento (frm:4403) for both search and
			// expand. Its two client providers repeat the first two of Unidade.
			this.componEmpreendimento.SourceName = "Empreendimento";
			this.componEmpreendimento.Container = this.componBrabevexFrm;
			this.componEmpreendimento.LabelControl = this.lblEmpreendimento;
			this.componEmpreendimento.EKControl = this.cpoEmpreendimento;
			this.componEmpreendimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEmpreendimento_Validating);
			this.componEmpreendimento.GotFocusHandler = new System.EventHandler(this.cpoEmpreendimento_GotFocus);
			this.componEmpreendimento.SearchControl = this.btnEmpreendimento;
			this.componEmpreendimento.PFControl = this.lblEmpreendimentoPF;
			this.componEmpreendimento.Required = false;
			this.componEmpreendimento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componEmpreendimento.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			this.componEmpreendimento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empreendimento", "", "");
			this.componEmpreendimento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEmpreendimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelEmpreendimento", "", "frm:4403", "Empreendimento");
			this.componEmpreendimento.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEmpreendimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmEmpreendimento", "", "frm:4403", "Empreendimento");

			// Mídia de atendimento
			this.componMidia.Name = "Midia";
			// Midia and SegundaMidia both point to the MidiaVenda entity, but only the first is
			// required.
			this.componMidia.SourceName = "Midia";
			this.componMidia.Container = this.componBrabevexFrm;
			this.componMidia.LabelControl = this.lblMidia;
			this.componMidia.EKControl = this.cpoMidia;
			this.componMidia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMidia_Validating);
			this.componMidia.GotFocusHandler = new System.EventHandler(this.cpoMidia_GotFocus);
			this.componMidia.Required = true;
			this.componMidia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,2", "");
			this.componMidia.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "MidiaVenda", "", "");

			// Segunda Mídia de atendimento
			this.componSegundaMidia.Name = "SegundaMidia";
			this.componSegundaMidia.SourceName = "SegundaMidia";
			this.componSegundaMidia.Container = this.componBrabevexFrm;
			this.componSegundaMidia.LabelControl = this.lblSegundaMidia;
			this.componSegundaMidia.EKControl = this.cpoSegundaMidia;
			this.componSegundaMidia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSegundaMidia_Validating);
			this.componSegundaMidia.GotFocusHandler = new System.EventHandler(this.cpoSegundaMidia_GotFocus);
			this.componSegundaMidia.Required = false;
			// Midia and SegundaMidia declare identical client and server providers: BrabevexWord
			// "v,2" and MidiaVenda. Apart from those, only their names, controls, handlers and
			// Required differ.
			this.componSegundaMidia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,2", "");
			this.componSegundaMidia.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "MidiaVenda", "", "");

			// Canal de atendimento
			this.componCanal.Name = "Canal";
			// The channel is disabled and optional, and cpoCanal_GetDValue fills it. The user
			// cannot pick a channel on this form.
			this.componCanal.SourceName = "Canal";
			this.componCanal.Container = this.componBrabevexFrm;
			this.componCanal.LabelControl = this.lblCanal;
			this.componCanal.EKControl = this.cpoCanal;
			this.componCanal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCanal_Validating);
			this.componCanal.GotFocusHandler = new System.EventHandler(this.cpoCanal_GotFocus);
			this.componCanal.Required = false;
			this.componCanal.Enabled = false;
			this.componCanal.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoCanal_GetDValue);
			this.componCanal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,2", "");
			// CanalAtendimento is an e-SGE entity, like Loja's LojaVendaEmpreendimento, while both
			// media fields use the e-FunilVendas MidiaVenda.
			this.componCanal.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CanalAtendimento", "", "");

			// Motivação de aquisição do imóvel
			this.componMotivacaoAquisicao.Name = "MotivacaoAquisicao";
			this.componMotivacaoAquisicao.SourceName = "MotivacaoAquisicao";
			this.componMotivacaoAquisicao.Container = this.componBrabevexFrm;
			this.componMotivacaoAquisicao.LabelControl = this.lblMotivacaoAquisicao;
			this.componMotivacaoAquisicao.EKControl = this.cpoMotivacaoAquisicao;
			this.componMotivacaoAquisicao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMotivacaoAquisicao_Validating);
			this.componMotivacaoAquisicao.GotFocusHandler = new System.EventHandler(this.cpoMotivacaoAquisicao_GotFocus);
			this.componMotivacaoAquisicao.Required = false;
			// The client provider here, BrabevexNatural "v,4", is identical to the ones used by
			// MoradiaAtual and VinculoAcompanhante.
			this.componMotivacaoAquisicao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,4", "");
			// The server type is MotivoAquisicaoImovel, whose name differs from this field's
			// SourceName, MotivacaoAquisicao. The data member and the entity are named
			// independently.
			this.componMotivacaoAquisicao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "MotivoAquisicaoImovel", "", "");

			// Data de nascimento do cliente
			this.componDataNascimento.Name = "DataNascimento";
			this.componDataNascimento.SourceName = "DataNascimento";
			this.componDataNascimento.Container = this.componBrabevexFrm;
			this.componDataNascimento.LabelControl = this.lblDataNascimento;
			this.componDataNascimento.EKControl = this.cpoDataNascimento;
			this.componDataNascimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataNascimento_Validating);
			this.componDataNascimento.GotFocusHandler = new System.EventHandler(this.cpoDataNascimento_GotFocus);
			// The birth date is optional and has no default-value handler, unlike DataRegistro, so
			// it starts empty until the user or a loaded record fills it.
			this.componDataNascimento.Required = false;
			this.componDataNascimento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			// Sexo
			this.componSexoProspeccao.Name = "SexoProspeccao";
			this.componSexoProspeccao.SourceName = "SexoProspeccao";
			this.componSexoProspeccao.Container = this.componBrabevexFrm;
			this.componSexoProspeccao.LabelControl = this.lblSexoProspeccao;
			this.componSexoProspeccao.EKControl = this.cpoSexoProspeccao;
			this.componSexoProspeccao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSexoProspeccao_Validating);
			this.componSexoProspeccao.GotFocusHandler = new System.EventHandler(this.cpoSexoProspeccao_GotFocus);
			this.componSexoProspeccao.Required = false;
			// The "f,1" argument appears only here and on EstadoCivil. Every other fifth argument
			// on this form starts with v or V, or is empty.
			this.componSexoProspeccao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			// Sexo comes from the OfficeManager entities in e-OfficeManager, not from the SGE or
			// funnel entities used by most of the other lookups.
			this.componSexoProspeccao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Sexo", "", "");
	
			// CEP do cliente
			this.componEnderecoCEP.Name = "EnderecoCEP";
			this.componEnderecoCEP.SourceName = "EnderecoCEP";
			this.componEnderecoCEP.Container = this.componBrabevexFrm;
			this.componEnderecoCEP.LabelControl = this.lblEnderecoCEP;
			this.componEnderecoCEP.EKControl = this.cpoEnderecoCEP;
			this.componEnderecoCEP.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEnderecoCEP_Validating);
			this.componEnderecoCEP.GotFocusHandler = new System.EventHandler(this.cpoEnderecoCEP_GotFocus);
			this.componEnderecoCEP.Required = false;
			this.componEnderecoCEP.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
		
			// Logradouro do cliente
			this.componEnderecoLogradouro.Name = "EnderecoLogradouro";
			this.componEnderecoLogradouro.SourceName = "EnderecoLogradouro";
			this.componEnderecoLogradouro.Container = this.componBrabevexFrm;
			this.componEnderecoLogradouro.LabelControl = this.lblEnderecoLogradouro;
			this.componEnderecoLogradouro.EKControl = this.cpoEnderecoLogradouro;
			this.componEnderecoLogradouro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEnderecoLogradouro_Validating);
			this.componEnderecoLogradouro.GotFocusHandler = new System.EventHandler(this.cpoEnderecoLogradouro_GotFocus);
			this.componEnderecoLogradouro.Required = false;
			this.componEnderecoLogradouro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,255", "");
				
			// Numero do cliente
			this.componEnderecoNumero.Name = "EnderecoNumero";
			this.componEnderecoNumero.SourceName = "EnderecoNumero";
			this.componEnderecoNumero.Container = this.componBrabevexFrm;
			this.componEnderecoNumero.LabelControl = this.lblEnderecoNumero;
			this.componEnderecoNumero.EKControl = this.cpoEnderecoNumero;
			this.componEnderecoNumero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEnderecoNumero_Validating);
			this.componEnderecoNumero.GotFocusHandler = new System.EventHandler(this.cpoEnderecoNumero_GotFocus);
			this.componEnderecoNumero.Required = false;
			this.componEnderecoNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,5", "");
		
			// Complemento do cliente
			this.componEnderecoComplemento.Name = "EnderecoComplemento";
			this.componEnderecoComplemento.SourceName = "EnderecoComplemento";
			this.componEnderecoComplemento.Container = this.componBrabevexFrm;
			this.componEnderecoComplemento.LabelControl = this.lblEnderecoComplemento;
			this.componEnderecoComplemento.EKControl = this.cpoEnderecoComplemento;
			this.componEnderecoComplemento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEnderecoComplemento_Validating);
			this.componEnderecoComplemento.GotFocusHandler = new System.EventHandler(this.cpoEnderecoComplemento_GotFocus);
			this.componEnderecoComplemento.Required = false;
			this.componEnderecoComplemento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,30", "");
		
			// Bairro do cliente
			this.componEnderecoBairro.Name = "EnderecoBairro";
			this.componEnderecoBairro.SourceName = "EnderecoBairro";
			this.componEnderecoBairro.Container = this.componBrabevexFrm;
			this.componEnderecoBairro.LabelControl = this.lblEnderecoBairro;
			this.componEnderecoBairro.EKControl = this.cpoEnderecoBairro;
			this.componEnderecoBairro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEnderecoBairro_Validating);
			this.componEnderecoBairro.GotFocusHandler = new System.EventHandler(this.cpoEnderecoBairro_GotFocus);
			this.componEnderecoBairro.Required = false;
			this.componEnderecoBairro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,65", "");
			
			// Cidade do cliente
			this.componEnderecoMunicipio.Name = "EnderecoMunicipio";
			// The city lookup reuses FrmMunicipio (frm:1125), as Naturalidade does. Only the
			// caption argument tells them apart ("Cidade" versus "Naturalidade").
			this.componEnderecoMunicipio.SourceName = "EnderecoMunicipio";
			this.componEnderecoMunicipio.Container = this.componBrabevexFrm;
			this.componEnderecoMunicipio.LabelControl = this.lblEnderecoMunicipio;
			this.componEnderecoMunicipio.EKControl = this.cpoEnderecoMunicipio;
			this.componEnderecoMunicipio.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEnderecoMunicipio_Validating);
			this.componEnderecoMunicipio.GotFocusHandler = new System.EventHandler(this.cpoEnderecoMunicipio_GotFocus);
			this.componEnderecoMunicipio.SearchControl = this.btnEnderecoMunicipio;
			this.componEnderecoMunicipio.PFControl = this.lblEnderecoMunicipioPF;
			// EnderecoMunicipio and EnderecoEstado are separate lookups. The only filter
			// definitions in this method belong to the grid, so nothing here restricts the city
			// search to the chosen state.
			this.componEnderecoMunicipio.Required = false;
			this.componEnderecoMunicipio.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componEnderecoMunicipio.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,5", "");
			// Slots 0 and 2 are identical BrabevexWord "v,10" providers with a BrabevexWord "V,5"
			// between them. Naturalidade repeats the same three slots.
			this.componEnderecoMunicipio.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// Municipio comes from e-OfficeManager, as do the Estado, Pais, Profissao, Sexo and
			// EstadoCivil lookups used elsewhere on this form.
			this.componEnderecoMunicipio.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", "");
			this.componEnderecoMunicipio.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "SelMunicipio", "", "frm:1125", "Cidade");
			this.componEnderecoMunicipio.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "FrmMunicipio", "", "frm:1125", "Cidade");

			// Estado do cliente
			this.componEnderecoEstado.Name = "EnderecoEstado";
			// The address state and UFOrgaoEmissor both use the Estado entity and FrmEstado
			// (frm:1123), distinguished only by caption. Both declare the same two client
			// providers.
			this.componEnderecoEstado.SourceName = "EnderecoEstado";
			this.componEnderecoEstado.Container = this.componBrabevexFrm;
			this.componEnderecoEstado.LabelControl = this.lblEnderecoEstado;
			this.componEnderecoEstado.EKControl = this.cpoEnderecoEstado;
			this.componEnderecoEstado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEnderecoEstado_Validating);
			this.componEnderecoEstado.GotFocusHandler = new System.EventHandler(this.cpoEnderecoEstado_GotFocus);
			this.componEnderecoEstado.SearchControl = this.btnEnderecoEstado;
			this.componEnderecoEstado.PFControl = this.lblEnderecoEstadoPF;
			// EnderecoEstado is optional, like every address component on this form: CEP,
			// Logradouro, Numero, Complemento, Bairro, Municipio and Estado.
			this.componEnderecoEstado.Required = false;
			this.componEnderecoEstado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componEnderecoEstado.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,5", "");
			this.componEnderecoEstado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Estado", "", "");
			this.componEnderecoEstado.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEstado", "PelsaZa.OfficeManager.Fronteira", "SelEstado", "", "frm:1123", "Estado");
			this.componEnderecoEstado.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEstado", "PelsaZa.OfficeManager.Fronteira", "FrmEstado", "", "frm:1123", "Estado");

			// CPF do cliente
			this.componCNP.Name = "CNP";
			// CNP is the only field whose client provider comes from the OfficeManager type
			// assembly (t-OfficeManager) instead of Brabevex.Primitive.
			this.componCNP.SourceName = "CNP";
			this.componCNP.Container = this.componBrabevexFrm;
			this.componCNP.LabelControl = this.lblCNP;
			this.componCNP.EKControl = this.cpoCNP;
			this.componCNP.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCNP_Validating);
			this.componCNP.GotFocusHandler = new System.EventHandler(this.cpoCNP_GotFocus);
			// CNP is optional here, unlike Nome and Email, so this setup does not require a
			// document number.
			this.componCNP.Required = false;
			this.componCNP.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "t-OfficeManager", "PelsaZa.OfficeManager.Tipos", "BribeNexCPFCNPJNIF", "", "");

			// Estado Civil
			this.componEstadoCivil.Name = "EstadoCivil";
			this.componEstadoCivil.SourceName = "EstadoCivil";
			this.componEstadoCivil.Container = this.componBrabevexFrm;
			this.componEstadoCivil.LabelControl = this.lblEstadoCivil;
			this.componEstadoCivil.EKControl = this.cpoEstadoCivil;
			this.componEstadoCivil.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEstadoCivil_Validating);
			this.componEstadoCivil.GotFocusHandler = new System.EventHandler(this.cpoEstadoCivil_GotFocus);
			this.componEstadoCivil.Required = false;
			this.componEstadoCivil.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			this.componEstadoCivil.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "EstadoCivil", "", "");
			
			// Naturalidade
			this.componNaturalidade.Name = "Naturalidade";
			// Naturalidade declares three client providers with the same arguments as
			// EnderecoMunicipio, because both look up Municipio.
			this.componNaturalidade.SourceName = "Naturalidade";
			this.componNaturalidade.Container = this.componBrabevexFrm;
			this.componNaturalidade.LabelControl = this.lblNaturalidade;
			this.componNaturalidade.EKControl = this.cpoNaturalidade;
			this.componNaturalidade.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNaturalidade_Validating);
			this.componNaturalidade.GotFocusHandler = new System.EventHandler(this.cpoNaturalidade_GotFocus);
			this.componNaturalidade.SearchControl = this.btnNaturalidade;
			this.componNaturalidade.PFControl = this.lblNaturalidadePF;
			this.componNaturalidade.Required = false;
			this.componNaturalidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componNaturalidade.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,5", "");
			this.componNaturalidade.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componNaturalidade.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", "");
			this.componNaturalidade.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "SelMunicipio", "", "frm:1125", "Naturalidade");
			this.componNaturalidade.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "FrmMunicipio", "", "frm:1125", "Naturalidade");
			
			// País de origem
			this.componPaisOrigem.Name = "PaisOrigem";
			this.componPaisOrigem.SourceName = "PaisOrigem";
			this.componPaisOrigem.Container = this.componBrabevexFrm;
			this.componPaisOrigem.LabelControl = this.lblPaisOrigem;
			this.componPaisOrigem.EKControl = this.cpoPaisOrigem;
			this.componPaisOrigem.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPaisOrigem_Validating);
			this.componPaisOrigem.GotFocusHandler = new System.EventHandler(this.cpoPaisOrigem_GotFocus);
			this.componPaisOrigem.SearchControl = this.btnPaisOrigem;
			this.componPaisOrigem.PFControl = this.lblPaisOrigemPF;
			this.componPaisOrigem.Required = false;
			// PaisOrigem and Profissao each declare one client provider, whereas the Municipio
			// lookups declare three and the Estado lookups two.
			this.componPaisOrigem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componPaisOrigem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pais", "", "");
			// The caption "País de Origem" is the label shown by the lookup form, so it is text
			// and not an identifier.
			this.componPaisOrigem.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPais", "PelsaZa.OfficeManager.Fronteira", "SelPais", "", "frm:1121", "País de Origem");
			this.componPaisOrigem.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPais", "PelsaZa.OfficeManager.Fronteira", "FrmPais", "", "frm:1121", "País de Origem");

			// Carteira de identidade
			this.componCarteiraIdentidade.Name = "CarteiraIdentidade";
			this.componCarteiraIdentidade.SourceName = "CarteiraIdentidade";
			this.componCarteiraIdentidade.Container = this.componBrabevexFrm;
			this.componCarteiraIdentidade.LabelControl = this.lblCarteiraIdentidade;
			this.componCarteiraIdentidade.EKControl = this.cpoCarteiraIdentidade;
			this.componCarteiraIdentidade.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCarteiraIdentidade_Validating);
			this.componCarteiraIdentidade.GotFocusHandler = new System.EventHandler(this.cpoCarteiraIdentidade_GotFocus);
			this.componCarteiraIdentidade.Required = false;
			this.componCarteiraIdentidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,50", "");
			
			// Orgão Emissor da carteira de identidade
			this.componOrgaoEmissor.Name = "OrgaoEmissor";
			this.componOrgaoEmissor.SourceName = "OrgaoEmissor";
			this.componOrgaoEmissor.Container = this.componBrabevexFrm;
			this.componOrgaoEmissor.LabelControl = this.lblOrgaoEmissor;
			this.componOrgaoEmissor.EKControl = this.cpoOrgaoEmissor;
			this.componOrgaoEmissor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoOrgaoEmissor_Validating);
			this.componOrgaoEmissor.GotFocusHandler = new System.EventHandler(this.cpoOrgaoEmissor_GotFocus);
			this.componOrgaoEmissor.Required = false;
			// OrgaoEmissor is free text, while the state of the issuing body is the separate
			// UFOrgaoEmissor lookup. No setting here ties the two together.
			this.componOrgaoEmissor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			
			// Estado Orgão Emissor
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
			this.componUFOrgaoEmissor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componUFOrgaoEmissor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,5", "");
			this.componUFOrgaoEmissor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Estado", "", "");
			this.componUFOrgaoEmissor.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEstado", "PelsaZa.OfficeManager.Fronteira", "SelEstado", "", "frm:1123", "UF Orgão Emissor");
			this.componUFOrgaoEmissor.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEstado", "PelsaZa.OfficeManager.Fronteira", "FrmEstado", "", "frm:1123", "UF Orgão Emissor");
			
			// Data de emissão da carteira de identidade
			this.componDataEmissaoDocumento.Name = "DataEmissaoDocumento";
			this.componDataEmissaoDocumento.SourceName = "DataEmissaoDocumento";
			this.componDataEmissaoDocumento.Container = this.componBrabevexFrm;
			this.componDataEmissaoDocumento.LabelControl = this.lblDataEmissaoDocumento;
			this.componDataEmissaoDocumento.EKControl = this.cpoDataEmissaoDocumento;
			this.componDataEmissaoDocumento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataEmissaoDocumento_Validating);
			this.componDataEmissaoDocumento.GotFocusHandler = new System.EventHandler(this.cpoDataEmissaoDocumento_GotFocus);
			this.componDataEmissaoDocumento.Required = false;
			this.componDataEmissaoDocumento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			// Atividade Profissional
			this.componProfissao.Name = "Profissao";
			this.componProfissao.SourceName = "Profissao";
			this.componProfissao.Container = this.componBrabevexFrm;
			this.componProfissao.LabelControl = this.lblProfissao;
			this.componProfissao.EKControl = this.cpoProfissao;
			this.componProfissao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoProfissao_Validating);
			this.componProfissao.GotFocusHandler = new System.EventHandler(this.cpoProfissao_GotFocus);
			this.componProfissao.SearchControl = this.btnProfissao;
			this.componProfissao.PFControl = this.lblProfissaoPF;
			this.componProfissao.Required = false;
			this.componProfissao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componProfissao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Profissao", "", "");
			this.componProfissao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmProfissao", "PelsaZa.OfficeManager.Fronteira", "SelProfissao", "", "frm:1139", "Atividade Profissional");
			this.componProfissao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmProfissao", "PelsaZa.OfficeManager.Fronteira", "FrmProfissao", "", "frm:1139", "Atividade Profissional");

			// Moradia atual
			this.componMoradiaAtual.Name = "MoradiaAtual";
			this.componMoradiaAtual.SourceName = "MoradiaAtual";
			this.componMoradiaAtual.Container = this.componBrabevexFrm;
			this.componMoradiaAtual.LabelControl = this.lblMoradiaAtual;
			this.componMoradiaAtual.EKControl = this.cpoMoradiaAtual;
			this.componMoradiaAtual.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMoradiaAtual_Validating);
			this.componMoradiaAtual.GotFocusHandler = new System.EventHandler(this.cpoMoradiaAtual_GotFocus);
			this.componMoradiaAtual.Required = false;
			this.componMoradiaAtual.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,4", "");
			this.componMoradiaAtual.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "MoradiaAtualVenda", "", "");
	
			// Cliente possui outro imóvel?
			this.componPossuiOutroImovel.Name = "PossuiOutroImovel";
			this.componPossuiOutroImovel.SourceName = "PossuiOutroImovel";
			this.componPossuiOutroImovel.Container = this.componBrabevexFrm;
			this.componPossuiOutroImovel.EKControl = this.cpoPossuiOutroImovel;
			this.componPossuiOutroImovel.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPossuiOutroImovel_Validating);
			this.componPossuiOutroImovel.GotFocusHandler = new System.EventHandler(this.cpoPossuiOutroImovel_GotFocus);
			this.componPossuiOutroImovel.Required = true;

			// Região de interesse do imóvel
			this.componRegiaoInteresse.Name = "RegiaoInteresse";
			// RegiaoInteresse is the only required lookup in the profile section. The nearby
			// app-object fields, such as MoradiaAtual, are optional.
			this.componRegiaoInteresse.SourceName = "RegiaoInteresse";
			this.componRegiaoInteresse.Container = this.componBrabevexFrm;
			this.componRegiaoInteresse.LabelControl = this.lblRegiaoInteresse;
			this.componRegiaoInteresse.EKControl = this.cpoRegiaoInteresse;
			this.componRegiaoInteresse.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRegiaoInteresse_Validating);
			this.componRegiaoInteresse.GotFocusHandler = new System.EventHandler(this.cpoRegiaoInteresse_GotFocus);
			this.componRegiaoInteresse.Required = true;
			// RegiaoInteresse uses a BrabevexString "v,5" client provider, the same arguments as
			// Loja's slot 1.
			this.componRegiaoInteresse.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
			this.componRegiaoInteresse.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "RegiaoInteresseCompra", "", "");	
	
			// Cliente possui outros financiamentos?
			this.componPossuiOutrosFinanciamentos.Name = "PossuiOutrosFinanciamentos";
			this.componPossuiOutrosFinanciamentos.SourceName = "PossuiOutrosFinanciamentos";
			this.componPossuiOutrosFinanciamentos.Container = this.componBrabevexFrm;
			this.componPossuiOutrosFinanciamentos.EKControl = this.cpoPossuiOutrosFinanciamentos;
			this.componPossuiOutrosFinanciamentos.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPossuiOutrosFinanciamentos_Validating);
			this.componPossuiOutrosFinanciamentos.GotFocusHandler = new System.EventHandler(this.cpoPossuiOutrosFinanciamentos_GotFocus);
			this.componPossuiOutrosFinanciamentos.Required = true;

			// Cliente possui conta bancária?
			this.componPossuiContaBancaria.Name = "PossuiContaBancaria";
			this.componPossuiContaBancaria.SourceName = "PossuiContaBancaria";
			this.componPossuiContaBancaria.Container = this.componBrabevexFrm;
			this.componPossuiContaBancaria.EKControl = this.cpoPossuiContaBancaria;
			this.componPossuiContaBancaria.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPossuiContaBancaria_Validating);
			this.componPossuiContaBancaria.GotFocusHandler = new System.EventHandler(this.cpoPossuiContaBancaria_GotFocus);
			this.componPossuiContaBancaria.Required = true;

			// Valor de saldo para utilizacao do FGTS
			this.componSaldoFGTS.Name = "SaldoFGTS";
			// SaldoFGTS is a required currency field. A visit cannot be saved until a balance is
			// entered, even when the client has no such balance to report.
			this.componSaldoFGTS.SourceName = "SaldoFGTS";
			this.componSaldoFGTS.Container = this.componBrabevexFrm;
			this.componSaldoFGTS.LabelControl = this.lblSaldoFGTS;
			this.componSaldoFGTS.EKControl = this.cpoSaldoFGTS;
			this.componSaldoFGTS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSaldoFGTS_Validating);
			this.componSaldoFGTS.GotFocusHandler = new System.EventHandler(this.cpoSaldoFGTS_GotFocus);
			this.componSaldoFGTS.Required = true;
			this.componSaldoFGTS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
		
			// Quantidade de proponentes do cliente
			this.componQuantidadeProponentes.Name = "QuantidadeProponentes";
			// QuantidadeProponentes is optional, while the down payment, income and supplementary
			// income around it are all required.
			this.componQuantidadeProponentes.SourceName = "QuantidadeProponentes";
			this.componQuantidadeProponentes.Container = this.componBrabevexFrm;
			this.componQuantidadeProponentes.LabelControl = this.lblQuantidadeProponentes;
			this.componQuantidadeProponentes.EKControl = this.cpoQuantidadeProponentes;
			this.componQuantidadeProponentes.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoQuantidadeProponentes_Validating);
			this.componQuantidadeProponentes.GotFocusHandler = new System.EventHandler(this.cpoQuantidadeProponentes_GotFocus);
			this.componQuantidadeProponentes.Required = false;
			// BrabevexInteger appears only here with "v,2" and on PrazoSimuladoMeses with "v,4".
			// These are the only integer providers on the form.
			this.componQuantidadeProponentes.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,2", "");

			// Valor de sinal/entrada
			this.componValorSinalEntrada.Name = "ValorSinalEntrada";
			this.componValorSinalEntrada.SourceName = "ValorSinalEntrada";
			this.componValorSinalEntrada.Container = this.componBrabevexFrm;
			this.componValorSinalEntrada.LabelControl = this.lblValorSinalEntrada;
			this.componValorSinalEntrada.EKControl = this.cpoValorSinalEntrada;
			this.componValorSinalEntrada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorSinalEntrada_Validating);
			this.componValorSinalEntrada.GotFocusHandler = new System.EventHandler(this.cpoValorSinalEntrada_GotFocus);
			this.componValorSinalEntrada.Required = true;
			this.componValorSinalEntrada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// Renda do cliente
			this.componRendaCliente.Name = "RendaCliente";
			this.componRendaCliente.SourceName = "RendaCliente";
			this.componRendaCliente.Container = this.componBrabevexFrm;
			this.componRendaCliente.LabelControl = this.lblRendaCliente;
			this.componRendaCliente.EKControl = this.cpoRendaCliente;
			this.componRendaCliente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRendaCliente_Validating);
			this.componRendaCliente.GotFocusHandler = new System.EventHandler(this.cpoRendaCliente_GotFocus);
			this.componRendaCliente.Required = true;
			this.componRendaCliente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// Renda complementar do cliente
			this.componRendaComplementarCliente.Name = "RendaComplementarCliente";
			this.componRendaComplementarCliente.SourceName = "RendaComplementarCliente";
			this.componRendaComplementarCliente.Container = this.componBrabevexFrm;
			this.componRendaComplementarCliente.LabelControl = this.lblRendaComplementarCliente;
			this.componRendaComplementarCliente.EKControl = this.cpoRendaComplementarCliente;
			this.componRendaComplementarCliente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRendaComplementarCliente_Validating);
			this.componRendaComplementarCliente.GotFocusHandler = new System.EventHandler(this.cpoRendaComplementarCliente_GotFocus);
			// Supplementary income is required just like the main income, so it needs an entry
			// even when the client has no second source.
			this.componRendaComplementarCliente.Required = true;
			this.componRendaComplementarCliente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// Renda comprovada do cliente?
			this.componRendaComprovada.Name = "RendaComprovada";
			this.componRendaComprovada.SourceName = "RendaComprovada";
			this.componRendaComprovada.Container = this.componBrabevexFrm;
			this.componRendaComprovada.EKControl = this.cpoRendaComprovada;
			this.componRendaComprovada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRendaComprovada_Validating);
			this.componRendaComprovada.GotFocusHandler = new System.EventHandler(this.cpoRendaComprovada_GotFocus);
			this.componRendaComprovada.Required = true;

			// Data para contato/agendamento
			this.componDataContatoAgendamento.Name = "DataContatoAgendamento";
			// The contact date and time are separate optional fields, so either one can be filled
			// without the other.
			this.componDataContatoAgendamento.SourceName = "DataContatoAgendamento";
			this.componDataContatoAgendamento.Container = this.componBrabevexFrm;
			this.componDataContatoAgendamento.LabelControl = this.lblDataContatoAgendamento;
			this.componDataContatoAgendamento.EKControl = this.cpoDataContatoAgendamento;
			this.componDataContatoAgendamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataContatoAgendamento_Validating);
			this.componDataContatoAgendamento.GotFocusHandler = new System.EventHandler(this.cpoDataContatoAgendamento_GotFocus);
			this.componDataContatoAgendamento.Required = false;
			this.componDataContatoAgendamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			// Hora para contato/agendamento
			this.componHoraContatoAgendamento.Name = "HoraContatoAgendamento";
			// The time uses a BrabevexNum component with a BrabevexTime provider, the same pairing as
			// HoraRegistro.
			this.componHoraContatoAgendamento.SourceName = "HoraContatoAgendamento";
			this.componHoraContatoAgendamento.Container = this.componBrabevexFrm;
			this.componHoraContatoAgendamento.LabelControl = this.lblHoraContatoAgendamento;
			this.componHoraContatoAgendamento.EKControl = this.cpoHoraContatoAgendamento;
			this.componHoraContatoAgendamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHoraContatoAgendamento_Validating);
			this.componHoraContatoAgendamento.GotFocusHandler = new System.EventHandler(this.cpoHoraContatoAgendamento_GotFocus);
			this.componHoraContatoAgendamento.Required = false;
			this.componHoraContatoAgendamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

			// Concorrente visitado
			this.componConcorrenteVisitado.Name = "ConcorrenteVisitado";
			this.componConcorrenteVisitado.SourceName = "ConcorrenteVisitado";
			this.componConcorrenteVisitado.Container = this.componBrabevexFrm;
			this.componConcorrenteVisitado.LabelControl = this.lblConcorrenteVisitado;
			this.componConcorrenteVisitado.EKControl = this.cpoConcorrenteVisitado;
			this.componConcorrenteVisitado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoConcorrenteVisitado_Validating);
			this.componConcorrenteVisitado.GotFocusHandler = new System.EventHandler(this.cpoConcorrenteVisitado_GotFocus);
			this.componConcorrenteVisitado.Required = false;
			// The competitor visited is free text using BrabevexString "v,40", the same provider
			// arguments as AcompanhanteInteressado.
			this.componConcorrenteVisitado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,40", "");

			// Encaminhamento do cliente
			this.componEncaminhamento.Name = "Encaminhamento";
			// Encaminhamento is required and disabled, and it has no default handler in this
			// setup. Its value has to come from outside user entry.
			this.componEncaminhamento.SourceName = "Encaminhamento";
			this.componEncaminhamento.Container = this.componBrabevexFrm;
			this.componEncaminhamento.EKControl = this.cpoEncaminhamento;
			this.componEncaminhamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEncaminhamento_Validating);
			this.componEncaminhamento.GotFocusHandler = new System.EventHandler(this.cpoEncaminhamento_GotFocus);
			this.componEncaminhamento.Required = true;
			this.componEncaminhamento.Enabled = false;

			// Repique do cliente
			this.componRepique.Name = "Repique";
			// Repique is configured like Encaminhamento: required, disabled, and with no default
			// handler.
			this.componRepique.SourceName = "Repique";
			this.componRepique.Container = this.componBrabevexFrm;
			this.componRepique.EKControl = this.cpoRepique;
			this.componRepique.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRepique_Validating);
			this.componRepique.GotFocusHandler = new System.EventHandler(this.cpoRepique_GotFocus);
			this.componRepique.Required = true;
			this.componRepique.Enabled = false;

			// Sumário do relato da visita
			this.componSumarioRelato.Name = "SumarioRelato";
			// The report summary is disabled and therefore read-only here. New text goes into
			// InsercaoRelato below, which is editable and optional.
			this.componSumarioRelato.SourceName = "SumarioRelato";
			this.componSumarioRelato.Container = this.componBrabevexFrm;
			this.componSumarioRelato.LabelControl = this.lblSumarioRelato;
			this.componSumarioRelato.EKControl = this.cpoSumarioRelato;
			this.componSumarioRelato.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSumarioRelato_Validating);
			this.componSumarioRelato.GotFocusHandler = new System.EventHandler(this.cpoSumarioRelato_GotFocus);
			this.componSumarioRelato.Required = false;
			this.componSumarioRelato.Enabled = false;
			this.componSumarioRelato.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");

			// Inserção do relato da visita
			this.componInsercaoRelato.Name = "InsercaoRelato";
			this.componInsercaoRelato.SourceName = "InsercaoRelato";
			this.componInsercaoRelato.Container = this.componBrabevexFrm;
			this.componInsercaoRelato.LabelControl = this.lblInsercaoRelato;
			this.componInsercaoRelato.EKControl = this.cpoInsercaoRelato;
			this.componInsercaoRelato.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoInsercaoRelato_Validating);
			this.componInsercaoRelato.GotFocusHandler = new System.EventHandler(this.cpoInsercaoRelato_GotFocus);
			this.componInsercaoRelato.Required = false;
			// SumarioRelato and InsercaoRelato are the only fields with a BrabevexText provider.
			// Because this one is enabled, it is the only BrabevexText field the user can type
			// into.
			this.componInsercaoRelato.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");

			// Identificador automático dos agendamentos da visita
			this.componDgAgendamentosVisitasAutoId.Name = "AutoId";
			// Grid column names such as AutoId and Corretor repeat form-level names. Because these
			// columns are registered with the grid as Container, they are kept apart from the form
			// fields.
			this.componDgAgendamentosVisitasAutoId.SourceName = "AutoId";
			this.componDgAgendamentosVisitasAutoId.Container = this.componDgAgendamentosVisitas;
			// A column's Label is plain caption text and not a LabelControl. For the hidden AutoId
			// column it simply repeats the name.
			this.componDgAgendamentosVisitasAutoId.Label = "AutoId";
			// RIGHT alignment is used only by this column. The others use LEFT, except the two
			// boolean columns, which use CENTER.
			this.componDgAgendamentosVisitasAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			// DataLength 9 is shared by the AutoId, Corretor and FunilVenda columns.
			this.componDgAgendamentosVisitasAutoId.DataLength = 9;
			// The AutoId column is hidden and has a print length of 0, yet it stays required.
			this.componDgAgendamentosVisitasAutoId.PfLength = 0;
			// PfType EACH_PAGE is used by every column except Corretor.
			this.componDgAgendamentosVisitasAutoId.PfType = BrabevexColumn.PRINT_TYPE.EACH_PAGE;
			// Only the date, time and Corretor columns get a client provider. AutoId, FunilVenda,
			// TipoAgendamento and the two boolean columns get none.
			this.componDgAgendamentosVisitasAutoId.Required = true;
			this.componDgAgendamentosVisitasAutoId.Visible = false;

			// Data agendamento
			this.componDgAgendamentosVisitasDataAgendamento.Name = "DataAgendamento";
			this.componDgAgendamentosVisitasDataAgendamento.SourceName = "DataAgendamento";
			this.componDgAgendamentosVisitasDataAgendamento.Container = this.componDgAgendamentosVisitas;
			this.componDgAgendamentosVisitasDataAgendamento.Label = "Data do Agendamento";
			this.componDgAgendamentosVisitasDataAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			this.componDgAgendamentosVisitasDataAgendamento.DataLength = 10;
			// PfLength 19 equals the length of the caption "Data do Agendamento" (4+1+2+1+11
			// characters). It is a separate literal, so changing Label does not change it.
			this.componDgAgendamentosVisitasDataAgendamento.PfLength = 19;
			this.componDgAgendamentosVisitasDataAgendamento.PfType = BrabevexColumn.PRINT_TYPE.EACH_PAGE;
			// DataAgendamento and HoraAgendamento are both required for every row, so an
			// appointment needs a date and a time.
			this.componDgAgendamentosVisitasDataAgendamento.Required = true;
			this.componDgAgendamentosVisitasDataAgendamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			// Hora agendamento
			this.componDgAgendamentosVisitasHoraAgendamento.Name = "HoraAgendamento";
			this.componDgAgendamentosVisitasHoraAgendamento.SourceName = "HoraAgendamento";
			this.componDgAgendamentosVisitasHoraAgendamento.Container = this.componDgAgendamentosVisitas;
			this.componDgAgendamentosVisitasHoraAgendamento.Label = "Hora de Agendamento";
			this.componDgAgendamentosVisitasHoraAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			this.componDgAgendamentosVisitasHoraAgendamento.DataLength = 8;
			// PfLength 19 again equals the caption length: "Hora de Agendamento" has 4+1+2+1+11 =
			// 19 characters.
			this.componDgAgendamentosVisitasHoraAgendamento.PfLength = 19;
			this.componDgAgendamentosVisitasHoraAgendamento.PfType = BrabevexColumn.PRINT_TYPE.EACH_PAGE;
			this.componDgAgendamentosVisitasHoraAgendamento.Required = true;
			// The time column pairs a BrabevexNumColumn with a BrabevexTime provider, the same
			// split used by the time fields HoraRegistro and HoraContatoAgendamento.
			this.componDgAgendamentosVisitasHoraAgendamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

			// Agendamento confirmado
			this.componDgAgendamentosVisitasAgendamentoConfirmado.Name = "AgendamentoConfirmado";
			// The two confirmation columns are required booleans with DataLength 1 and centred
			// alignment.
			this.componDgAgendamentosVisitasAgendamentoConfirmado.SourceName = "AgendamentoConfirmado";
			this.componDgAgendamentosVisitasAgendamentoConfirmado.Container = this.componDgAgendamentosVisitas;
			this.componDgAgendamentosVisitasAgendamentoConfirmado.Label = "Agendamento Confirmado";
			this.componDgAgendamentosVisitasAgendamentoConfirmado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			this.componDgAgendamentosVisitasAgendamentoConfirmado.DataLength = 1;
			// PfLength 22 is the length of "Agendamento Confirmado" (11+1+10 characters).
			this.componDgAgendamentosVisitasAgendamentoConfirmado.PfLength = 22;
			this.componDgAgendamentosVisitasAgendamentoConfirmado.PfType = BrabevexColumn.PRINT_TYPE.EACH_PAGE;
			this.componDgAgendamentosVisitasAgendamentoConfirmado.Required = true;

			// Visita confirmada
			this.componDgAgendamentosVisitasVisitaConfirmada.Name = "VisitaConfirmada";
			this.componDgAgendamentosVisitasVisitaConfirmada.SourceName = "VisitaConfirmada";
			this.componDgAgendamentosVisitasVisitaConfirmada.Container = this.componDgAgendamentosVisitas;
			this.componDgAgendamentosVisitasVisitaConfirmada.Label = "Visita Confirmada";
			this.componDgAgendamentosVisitasVisitaConfirmada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			this.componDgAgendamentosVisitasVisitaConfirmada.DataLength = 1;
			// PfLength 17 is the length of "Visita Confirmada" (6+1+10 characters). Adding 19, 19,
			// 22, 17 and Corretor's 50, the visible columns' print lengths total 127.
			this.componDgAgendamentosVisitasVisitaConfirmada.PfLength = 17;
			this.componDgAgendamentosVisitasVisitaConfirmada.PfType = BrabevexColumn.PRINT_TYPE.EACH_PAGE;
			this.componDgAgendamentosVisitasVisitaConfirmada.Required = true;

			// Corretor
			this.componDgAgendamentosVisitasCorretor.Name = "Corretor";
			// The Corretor column is the only one printed with EACH_LINE, and the only optional
			// column. An appointment row can exist without a broker.
			this.componDgAgendamentosVisitasCorretor.SourceName = "Corretor";
			this.componDgAgendamentosVisitasCorretor.Container = this.componDgAgendamentosVisitas;
			this.componDgAgendamentosVisitasCorretor.Label = "Corretor";
			this.componDgAgendamentosVisitasCorretor.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			this.componDgAgendamentosVisitasCorretor.DataLength = 9;
			// PfLength 50 is the widest of all columns. Unlike the four visible columns before it,
			// it is not the caption length, since "Corretor" has 8 characters.
			this.componDgAgendamentosVisitasCorretor.PfLength = 50;
			this.componDgAgendamentosVisitasCorretor.PfType = BrabevexColumn.PRINT_TYPE.EACH_LINE;
			this.componDgAgendamentosVisitasCorretor.Required = false;
			this.componDgAgendamentosVisitasCorretor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componDgAgendamentosVisitasCorretor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			this.componDgAgendamentosVisitasCorretor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");

			// Funil da venda
			this.componDgAgendamentosVisitasFunilVenda.Name = "FunilVenda";
			// FunilVenda is hidden but required. It is the field that expansion filter slots 0 and
			// 1 compare by field, so rows stay tied to this visit.
			this.componDgAgendamentosVisitasFunilVenda.SourceName = "FunilVenda";
			this.componDgAgendamentosVisitasFunilVenda.Container = this.componDgAgendamentosVisitas;
			this.componDgAgendamentosVisitasFunilVenda.Label = "Funil Venda";
			this.componDgAgendamentosVisitasFunilVenda.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			// FunilVenda has no client provider, only a ServerProvider pointing at
			// FunilVendaEmpreendimento. That is the same entity class named in SetComplInfo at the
			// end of this method.
			this.componDgAgendamentosVisitasFunilVenda.DataLength = 9;
			this.componDgAgendamentosVisitasFunilVenda.PfLength = 19;
			this.componDgAgendamentosVisitasFunilVenda.PfType = BrabevexColumn.PRINT_TYPE.EACH_PAGE;
			this.componDgAgendamentosVisitasFunilVenda.Required = true;
			this.componDgAgendamentosVisitasFunilVenda.Visible = false;
			this.componDgAgendamentosVisitasFunilVenda.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "FunilVendaEmpreendimento", "", "");

			// Tipo de agendamento
			this.componDgAgendamentosVisitasTipoAgendamento.Name = "TipoAgendamento";
			// TipoAgendamento is hidden and required. The expand filter fixes it to the constant
			// given in slot 2.
			this.componDgAgendamentosVisitasTipoAgendamento.SourceName = "TipoAgendamento";
			this.componDgAgendamentosVisitasTipoAgendamento.Container = this.componDgAgendamentosVisitas;
			this.componDgAgendamentosVisitasTipoAgendamento.Label = "Tipo Agendamento";
			this.componDgAgendamentosVisitasTipoAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			// DataLength 2 equals the length of the constant "VS" that expand filter slot 2
			// compares this column against.
			this.componDgAgendamentosVisitasTipoAgendamento.DataLength = 2;
			this.componDgAgendamentosVisitasTipoAgendamento.PfLength = 23;
			this.componDgAgendamentosVisitasTipoAgendamento.PfType = BrabevexColumn.PRINT_TYPE.EACH_PAGE;
			this.componDgAgendamentosVisitasTipoAgendamento.Required = true;
			this.componDgAgendamentosVisitasTipoAgendamento.Visible = false;
			// TipoAgendamentoVendaAtendimento comes from e-Enumeracoes, the same module as
			// NivelNegociacaoFunil on the form-level NivelNegociacao field.
			this.componDgAgendamentosVisitasTipoAgendamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoAgendamentoVendaAtendimento", "", "");

			this.componDgAgendamentosVisitas.Name = "AgendamentosVisitas";
			this.componDgAgendamentosVisitas.ObjectName = "AgendamentosVisitas";
			// The grid is addressed as "AgendamentosVisitas" through Name and ObjectName, but it
			// binds to the data member "AgendamentosFunil" through SourceName. Renaming one side
			// without the other breaks either the lookup or the binding.
			this.componDgAgendamentosVisitas.SourceName = "AgendamentosFunil";
			// The grid itself is a form-level component whose Container is the wrapper, while all
			// eight column objects point at the grid.
			this.componDgAgendamentosVisitas.Container = this.componBrabevexFrm;
			// The grid has a LabelControl like a field but no EKControl. Its on-screen part is the
			// GridControl assigned next.
			this.componDgAgendamentosVisitas.LabelControl = this.lblAgendamentosVisitas;
			this.componDgAgendamentosVisitas.GridControl = this.dgAgendamentosVisitas;
			this.componDgAgendamentosVisitas.GridType = BrabevexGrid.GRID_TYPE.NORMAL_GRID;
			// Expanding the grid opens FrmAgendamentoVendaAtendimento (frm:5147) with the caption
			// "Agendamentos Visitas". The grid has an expand provider but no search provider.
			this.componDgAgendamentosVisitas.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgendamentoVendaAtendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAgendamentoVendaAtendimento", "", "frm:5147", "Agendamentos Visitas");
			// Expansion filters are positional slots. Slots 0 and 1 both compare FunilVenda by
			// field and carry no join operator. Slot 2 ANDs a comparison of TipoAgendamento
			// against the constant "VS", so an expanded appointment form only sees rows of that
			// one type.
			this.componDgAgendamentosVisitas.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.BY_FIELD, (string)null);
			this.componDgAgendamentosVisitas.ExpandFiltersDef[1] = new Brabevex.Client.Component.BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.BY_FIELD, (string)null);
			// The constant is compared as written against the hidden TipoAgendamento column. That
			// column takes its values from the TipoAgendamentoVendaAtendimento enumeration, so the
			// constant has to stay a member of it.
			this.componDgAgendamentosVisitas.ExpandFiltersDef[2] = new Brabevex.Client.Component.BrabevexFilterDef("TipoAgendamento", "AND", "=", BrabevexFilterDef.VALUE_TYPE.BY_CONSTANT, "VS");
			this.componDgAgendamentosVisitas.NewHandler = new System.EventHandler(this.dgAgendamentosVisitas_New_Click);
			this.componDgAgendamentosVisitas.EditHandler = new System.EventHandler(this.dgAgendamentosVisitas_Edit_Click);
			// Delete is turned off for the appointment grid. Only new, edit, expand and undo get
			// handlers, so rows can be added or changed from this form but not removed.
			this.componDgAgendamentosVisitas.DisableDelete = true;
			this.componDgAgendamentosVisitas.ExpandHandler = new System.EventHandler(this.dgAgendamentosVisitas_Expand_Click);
			// The grid's undo has its own handler, dgAgendamentosVisitas_Undo_Click, separate from
			// the form-level btnBrabevexUndo_Click wired at the end.
			this.componDgAgendamentosVisitas.UndoHandler = new System.EventHandler(this.dgAgendamentosVisitas_Undo_Click);
			// MountColumns, Fill and MountRow use grid-specific delegate types from
			// Brabevex.Client.Component.Compounds, not EventHandler. The signatures of the three
			// dgAgendamentosVisitas_ methods are fixed by those types.
			this.componDgAgendamentosVisitas.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgAgendamentosVisitas_MountColumns);
			this.componDgAgendamentosVisitas.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgAgendamentosVisitas_Fill);
			this.componDgAgendamentosVisitas.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgAgendamentosVisitas_MountRow);

			// Vínculo com o acompanhante
			this.componVinculoAcompanhante.Name = "VinculoAcompanhante";
			// VinculoAcompanhante is disabled and optional. The companion's interest is entered as
			// free text in AcompanhanteInteressado.
			this.componVinculoAcompanhante.SourceName = "VinculoAcompanhante";
			this.componVinculoAcompanhante.Container = this.componBrabevexFrm;
			this.componVinculoAcompanhante.LabelControl = this.lblVinculoAcompanhante;
			this.componVinculoAcompanhante.EKControl = this.cpoVinculoAcompanhante;
			this.componVinculoAcompanhante.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoVinculoAcompanhante_Validating);
			this.componVinculoAcompanhante.GotFocusHandler = new System.EventHandler(this.cpoVinculoAcompanhante_GotFocus);
			this.componVinculoAcompanhante.Required = false;
			// VinculoAcompanhante is disabled and has no default-value handler, so nothing in this
			// setup supplies a value for it.
			this.componVinculoAcompanhante.Enabled = false;
			this.componVinculoAcompanhante.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,4", "");
			this.componVinculoAcompanhante.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "VinculoAcompanhanteVenda", "", "");
			
			// Prospecção do funil
			this.componProspeccaoFunil.Name = "ProspeccaoFunil";
			// ProspeccaoFunil optionally links the visit to a Prospeccao record. Search and expand
			// open FrmProspeccao (frm:4423) under the caption "Prospecção".
			this.componProspeccaoFunil.SourceName = "ProspeccaoFunil";
			this.componProspeccaoFunil.Container = this.componBrabevexFrm;
			this.componProspeccaoFunil.LabelControl = this.lblProspeccaoFunil;
			this.componProspeccaoFunil.EKControl = this.cpoProspeccaoFunil;
			this.componProspeccaoFunil.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoProspeccaoFunil_Validating);
			this.componProspeccaoFunil.GotFocusHandler = new System.EventHandler(this.cpoProspeccaoFunil_GotFocus);
			this.componProspeccaoFunil.SearchControl = this.btnProspeccaoFunil;
			this.componProspeccaoFunil.PFControl = this.lblProspeccaoFunilPF;
			this.componProspeccaoFunil.Required = false;
			this.componProspeccaoFunil.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// Slot 1 is BrabevexNatural "v,9", the only Natural provider found in the second slot
			// of any lookup on this form.
			this.componProspeccaoFunil.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			// Prospeccao is an e-SGE entity, but its search and expand forms sit in the
			// CarteiraClientes namespace, as with Unidade and Empreendimento.
			this.componProspeccaoFunil.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Prospeccao", "", "");
			this.componProspeccaoFunil.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmProspeccao", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelProspeccao", "", "frm:4423", "Prospecção");
			this.componProspeccaoFunil.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmProspeccao", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmProspeccao", "", "frm:4423", "Prospecção");

			// The form wrapper is linked to this form only after every component has been set up.
			// The two hashtable entries that follow make AutoId the single primary-key component
			// and Numero the single description-line component, each at key 0.
			this.componBrabevexFrm.Form = this;
			((System.Collections.Hashtable)(this.componBrabevexFrm.DescLineCompons))[0] = this.componNumero;
			((System.Collections.Hashtable)(this.componBrabevexFrm.PKCompons))[0] = this.componAutoId;
			// The search form id "frm:5174" and the "5174" passed to SetComplInfo on the next line
			// identify the same form. They must change together.
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "SelPesquisaVisitaFunil", "", "frm:5174", "");
			// The entity name and the fully qualified type name must refer to the same class,
			// FunilVendaEmpreendimento. FORM_VERSION is passed through unchanged.
			this.componBrabevexFrm.SetComplInfo("5174", FORM_VERSION, "FunilVendaEmpreendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento", false);	
			((System.Collections.ArrayList)(this.componBrabevexFrm.WithNextList)).Add(this.cpoTabsDados);
			// Form-level delete is wired here, even though the appointment grid disables delete
			// for its own rows.
			this.componBrabevexFrm.NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
			// Undo follows New in the same btnBrabevex*_Click naming. All seven toolbar handlers
			// (New, Undo, Edit, Delete, Save, Search and AdSearch) are plain EventHandler
			// delegates.
			this.componBrabevexFrm.UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
			this.componBrabevexFrm.EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
			this.componBrabevexFrm.DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);
			this.componBrabevexFrm.SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
			// Search and AdSearch are separate handlers. The form-level SearchProvider set above
			// names SelPesquisaVisitaFunil as the search form.
			this.componBrabevexFrm.SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
			this.componBrabevexFrm.AdSearchHandler = new System.EventHandler(this.btnBrabevexAdSearch_Click);
			// These handlers cover tree updates, return from an expanded form, refresh of the
			// description line built from Numero, and filling the form with a record.
			this.componBrabevexFrm.UpdateTreeHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
			this.componBrabevexFrm.LeaveExpansionHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
			this.componBrabevexFrm.RefreshDescLineHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			// This form-level FillHandler is a BrabevexFillHandler, a different delegate type from
			// the BrabevexGridFillHandler that the grid binds to dgAgendamentosVisitas_Fill.
			this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
			// CloseHandler is assigned last. Like the toolbar handlers, it is a plain EventHandler
			// bound to a btnBrabevex*_Click method.
			this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
		}
	}
}
