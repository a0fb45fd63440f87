/*
 * Builds the component model for a checklist data-entry screen. Each value on the screen gets a
 * Brabevex component that ties together its label and edit controls, its field name, its
 * Validating and GotFocus handlers, and the providers that type the value or resolve it against an
 * entity or enumeration. Field components attach to componBrabevexFrm through Container. The eight
 * columns of each of the two appointment grids attach to their own grid, and each grid attaches to
 * the form like a field. Apart from AutoId and InsercaoRelato, every form field is created with
 * Enabled = false. Proposta and AutoId are registered under key 0 of two Hashtables, and the
 * Hashtable indexer replaces an existing key, so a second call would not duplicate them;
 * cpoTabsDados, however, is added to WithNextList with ArrayList.Add, which would append it again.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Brabevex.Client;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Reflection;
using Brabevex.Client.Presentation;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira {
	public partial class FrmChecklistVendaImobiliaria : FrmBrabevexDataEntry {
		/// <summary>
		/// Binds every Brabevex component of this checklist screen to its on-screen controls, its
		/// field name and its providers, then wires the form-level handlers. All components are
		/// constructed in the block at the top before any of them is configured. The grid columns
		/// name their grid as Container, and the form section names componProposta and
		/// componAutoId. If a constructor were moved below its first use, that reference would
		/// still be null when it is assigned.
		/// </summary>
		private void ConfigureComponentHandler() {
			//Atributos
			componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			// The class chosen in each constructor call fixes what its section below configures.
			// BrabevexUserObject components get search and expand providers for an entity,
			// BrabevexAppObject ones get an enumeration, and the Date, Num, Text and Boolean ones
			// get only a primitive client provider or none. A type changed here has to be matched
			// by the provider lines in that field's section.
			componProposta = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componDataRegistro = new Brabevex.Client.Component.Atomics.BrabevexDate();
			// HoraRegistro is built from the same BrabevexNum class as the three amount fields, so
			// its section, not this constructor, is what gives it time rather than currency
			// behaviour.
			componHoraRegistro = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componDataPrevisaoEntrega = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componCheckListProcessoVenda = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componSumarioRelato = new Brabevex.Client.Component.Atomics.BrabevexText();
			componInsercaoRelato = new Brabevex.Client.Component.Atomics.BrabevexText();
			componDataEnvioContratoBanco = new Brabevex.Client.Component.Atomics.BrabevexDate();
			// NumeroProtocoloBanco is built as BrabevexText, yet its section gives it a
			// BrabevexWord client provider. NumeroARCliente, NumeroProtocoloCartorio and
			// NumeroContratoBanco are built and configured the same way, while the narrative
			// fields keep a BrabevexText provider.
			componNumeroProtocoloBanco = new Brabevex.Client.Component.Atomics.BrabevexText();
			componDataEnvioContratoCliente = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componNumeroARCliente = new Brabevex.Client.Component.Atomics.BrabevexText();
			componDataRegistroContratoCartor = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componResponsavelRegistroContrato = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componCartorio = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componDataAutorizacaoEnvio = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componDataEntradaCartorio = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componDataPrevistaEntregaCartorio = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componNumeroProtocoloCartorio = new Brabevex.Client.Component.Atomics.BrabevexText();
			componDataPagamentoTaxasCartorio = new Brabevex.Client.Component.Atomics.BrabevexDate();
			// ValorTaxasCartorio, ValorGuiaITBI and ValorPreCalculoRegistro are the three
			// BrabevexNum amounts; each gets BrabevexCurrency as its client provider in its
			// section.
			componValorTaxasCartorio = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componRelatoPendenciaCartorio = new Brabevex.Client.Component.Atomics.BrabevexText();
			componDataSolicitacaoGuiaITBI = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componDataRetornoPrefeitura = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componDataPagamentoGuiaITBI = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componValorGuiaITBI = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componValorPreCalculoRegistro = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componDataAssinatura = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componRepresentanteAssinatura = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			// DemandaMinima is the first of six BrabevexBoolean components created here. The
			// others are ContratoAditivado, Distratar, EncaminharNovaAnalise, UtilizaFGTS and
			// DocumentacaoDisponivelFGTS.
			componDemandaMinima = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			componNumeroContratoBanco = new Brabevex.Client.Component.Atomics.BrabevexText();
			componDataEmissaoContratoBanco = new Brabevex.Client.Component.Atomics.BrabevexDate();
			// From here to the TipoAgendamento column, the components are the Column variants used
			// inside a grid. These eight belong to the AgendamentoMinuta grid and are configured
			// with a Label string and display widths instead of label and edit controls.
			componDgAgendamentoMinutaAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
			componDgAgendamentoMinutaDataAgendamento = new Brabevex.Client.Component.Atomics.BrabevexDateColumn();
			componDgAgendamentoMinutaHoraAgendamento = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
			componDgAgendamentoMinutaAgendamentoConfirmado = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();
			componDgAgendamentoMinutaVisitaConfirmada = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();
			// Corretor and FunilVenda are the lookup columns, built as BrabevexUserObjectColumn.
			// Their sections give them a ServerProvider but no search or expand provider.
			componDgAgendamentoMinutaCorretor = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgAgendamentoMinutaFunilVenda = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			// TipoAgendamento is the only AppObject column in each grid, and it holds the
			// enumeration code that filter [2] of each grid compares.
			componDgAgendamentoMinutaTipoAgendamento = new Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn();
			// The grid is constructed here, before its columns are configured below, because each
			// column assigns this instance as its Container.
			componDgAgendamentoMinuta = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			// The AssinaturaFormulario grid gets the same eight column kinds in the same order as
			// the AgendamentoMinuta grid, so the two column sets can be compared line by line.
			componDgAssinaturaFormularioAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
			componDgAssinaturaFormularioDataAgendamento = new Brabevex.Client.Component.Atomics.BrabevexDateColumn();
			componDgAssinaturaFormularioHoraAgendamento = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
			componDgAssinaturaFormularioAgendamentoConfirmado = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();
			componDgAssinaturaFormularioVisitaConfirmada = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();
			componDgAssinaturaFormularioCorretor = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgAssinaturaFormularioFunilVenda = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgAssinaturaFormularioTipoAgendamento = new Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn();
			// This grid is constructed before its columns for the same reason: they set it as
			// their Container.
			componDgAssinaturaFormulario = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			// Construction of the form-level fields resumes after both grids. The configuration
			// sections below follow the same order, with the grids configured between
			// DataEmissaoContratoBanco and DataConsultaFinanceira.
			componDataConsultaFinanceira = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componResponsavelConsultaFinanceira = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			// ResultadoConsultaFinanceira, PassivelRenegociacao and ResultadoAnaliseDefinitiva are
			// the three BrabevexAppObject fields. Each is bound to an enumeration and gets no
			// search button or PF label.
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
			// DataAssinaturaFormulario and HoraAssinaturaFormulario are a separate date and number
			// pair on the form itself. They are distinct from the date and hour columns of the
			// AssinaturaFormulario grid.
			componDataAssinaturaFormulario = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componHoraAssinaturaFormulario = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componUtilizaFGTS = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			componDocumentacaoDisponivelFGTS = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			componDataDebitoFGTS = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componDataRessarcimentosFGTS = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componResponsavelConferencia = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componDataConferencia = new Brabevex.Client.Component.Atomics.BrabevexDate();
			// DocumentacaoConferida is the last component created, and it is a text component, not
			// one of the booleans.
			componDocumentacaoConferida = new Brabevex.Client.Component.Atomics.BrabevexText();

			//AutoId
			componAutoId.Name = "AutoId";
			// Name and SourceName are equal for every attribute on this form. Only the two grids
			// use a SourceName that differs from their Name.
			componAutoId.SourceName = "AutoId";
			// AutoId is attached to the form but gets no LabelControl, EKControl or handler, so no
			// on-screen control edits it.
			componAutoId.Container = componBrabevexFrm;
			// AutoId is hidden but Required, and it is registered at the end of the method as the
			// form's only primary-key component.
			componAutoId.Required = true;
			// Among the form-level fields, AutoId is the only one whose Visible is set. Both grids
			// hide their own AutoId columns in the same way.
			componAutoId.Visible = false;

			//Proposta
			componProposta.Name = "Proposta";
			// Every field section follows one order: Name, SourceName, Container, then controls
			// and handlers, Required, Enabled and finally providers. Setting Container to
			// componBrabevexFrm is what places a field on the form rather than in a grid.
			componProposta.SourceName = "Proposta";
			componProposta.Container = componBrabevexFrm;
			// The lbl, cpo, btn and PF-suffixed names refer to control fields of this form. A
			// misspelled name here fails to compile rather than failing at run time.
			componProposta.LabelControl = lblProposta;
			componProposta.EKControl = cpoProposta;
			// Handlers are passed as method groups. Each cpo..._Validating and cpo..._GotFocus
			// method must therefore exist with a signature that the handler property accepts.
			componProposta.ValidatingHandler = cpoProposta_Validating;
			componProposta.GotFocusHandler = cpoProposta_GotFocus;
			// SearchControl and PFControl appear only on the BrabevexUserObject fields. Here
			// btnProposta is the search button and lblPropostaPF the label paired with it.
			componProposta.SearchControl = btnProposta;
			componProposta.PFControl = lblPropostaPF;
			// Proposta is optional and disabled, yet it is the component placed in the form's
			// description-line table at key 0 at the end of this method.
			componProposta.Required = false;
			// Proposta has a SearchControl and a PFControl, but no SearchHandler is assigned to
			// it.
			componProposta.Enabled = false;
			// Proposta resolves against PropostaVendaUnidade through two client providers: a
			// BrabevexWord "v,10" in slot 0 and a BrabevexNatural "v,9" in slot 1. Cartorio uses the
			// same two-slot pattern, with "v,10" and "v,6".
			componProposta.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			componProposta.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9");
			// The value resolves against the PropostaVendaUnidade entity. The search and expand
			// forms come from PelsaZa.SGE.CarteiraClientes.Fronteira, a different namespace from
			// this form's own.
			componProposta.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PropostaVendaUnidade");
			// Search and expand both open form frm:4429 with the caption "Contrato". Keep these
			// two lines pointing at the same form.
			componProposta.SearchProvider = new BrabevexProviderInfo("", "FrmPropostaVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelPropostaVendaUnidade", "", "frm:4429", "Contrato");
			componProposta.ExpandProvider = new BrabevexProviderInfo("", "FrmPropostaVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmPropostaVendaUnidade", "", "frm:4429", "Contrato");

			//DataRegistro
			componDataRegistro.Name = "DataRegistro";
			// DataRegistro and HoraRegistro are configured as two separate components, and nothing
			// in this method combines the date and the hour into one value.
			componDataRegistro.SourceName = "DataRegistro";
			componDataRegistro.Container = componBrabevexFrm;
			componDataRegistro.LabelControl = lblDataRegistro;
			componDataRegistro.EKControl = cpoDataRegistro;
			componDataRegistro.ValidatingHandler = cpoDataRegistro_Validating;
			componDataRegistro.GotFocusHandler = cpoDataRegistro_GotFocus;
			componDataRegistro.Required = false;
			componDataRegistro.Enabled = false;
			// Date, time, currency, text and auto-number client providers take four arguments.
			// Only the Word, String and Natural providers carry a fifth "v," or "f," argument.
			componDataRegistro.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//HoraRegistro
			componHoraRegistro.Name = "HoraRegistro";
			// HoraRegistro is set up like DataRegistro just above: optional, disabled, with its
			// own Validating and GotFocus handlers.
			componHoraRegistro.SourceName = "HoraRegistro";
			componHoraRegistro.Container = componBrabevexFrm;
			componHoraRegistro.LabelControl = lblHoraRegistro;
			componHoraRegistro.EKControl = cpoHoraRegistro;
			componHoraRegistro.ValidatingHandler = cpoHoraRegistro_Validating;
			componHoraRegistro.GotFocusHandler = cpoHoraRegistro_GotFocus;
			componHoraRegistro.Required = false;
			componHoraRegistro.Enabled = false;
			// HoraRegistro is built as a BrabevexNum, but its client provider is BrabevexTime.
			// HoraAssinaturaFormulario uses the same pairing, so keep the two hour fields
			// consistent if either one changes.
			componHoraRegistro.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime");

			//DataPrevisaoEntrega
			componDataPrevisaoEntrega.Name = "DataPrevisaoEntrega";
			// DataPrevisaoEntrega follows the plain date pattern: optional, disabled, one
			// BrabevexDate client provider and no server provider.
			componDataPrevisaoEntrega.SourceName = "DataPrevisaoEntrega";
			componDataPrevisaoEntrega.Container = componBrabevexFrm;
			componDataPrevisaoEntrega.LabelControl = lblDataPrevisaoEntrega;
			componDataPrevisaoEntrega.EKControl = cpoDataPrevisaoEntrega;
			componDataPrevisaoEntrega.ValidatingHandler = cpoDataPrevisaoEntrega_Validating;
			componDataPrevisaoEntrega.GotFocusHandler = cpoDataPrevisaoEntrega_GotFocus;
			componDataPrevisaoEntrega.Required = false;
			componDataPrevisaoEntrega.Enabled = false;
			componDataPrevisaoEntrega.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//CheckListProcessoVenda
			componCheckListProcessoVenda.Name = "CheckListProcessoVenda";
			// CheckListProcessoVenda is configured like the other entity lookups, except for the
			// SearchHandler line below.
			componCheckListProcessoVenda.SourceName = "CheckListProcessoVenda";
			componCheckListProcessoVenda.Container = componBrabevexFrm;
			componCheckListProcessoVenda.LabelControl = lblCheckListProcessoVenda;
			componCheckListProcessoVenda.EKControl = cpoCheckListProcessoVenda;
			componCheckListProcessoVenda.ValidatingHandler = cpoCheckListProcessoVenda_Validating;
			componCheckListProcessoVenda.GotFocusHandler = cpoCheckListProcessoVenda_GotFocus;
			componCheckListProcessoVenda.SearchControl = btnCheckListProcessoVenda;
			// CheckListProcessoVenda is the only attribute here that has its own SearchHandler;
			// the other lookups set only a SearchControl. Its client provider is a single
			// BrabevexAutoNum entry.
			componCheckListProcessoVenda.SearchHandler = btnCheckListProcessoVenda_Click;
			componCheckListProcessoVenda.PFControl = lblCheckListProcessoVendaPF;
			componCheckListProcessoVenda.Required = false;
			componCheckListProcessoVenda.Enabled = false;
			componCheckListProcessoVenda.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum");
			// Its entity, AvaliacaoChecklistVenda, is listed under e-SGE, while its search and
			// expand forms below are in this form's own namespace.
			componCheckListProcessoVenda.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AvaliacaoChecklistVenda");
			// Search names the SelAvaliacaoChecklistVenda class and expand names
			// FrmAvaliacaoChecklistVenda, both under frm:5272. Every lookup in this method pairs a
			// Sel class for search with a Frm class for expand in this way.
			componCheckListProcessoVenda.SearchProvider = new BrabevexProviderInfo("", "FrmAvaliacaoChecklistVenda", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "SelAvaliacaoChecklistVenda", "", "frm:5272", "Check-List de Venda");
			componCheckListProcessoVenda.ExpandProvider = new BrabevexProviderInfo("", "FrmAvaliacaoChecklistVenda", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAvaliacaoChecklistVenda", "", "frm:5272", "Check-List de Venda");

			//SumarioRelato
			componSumarioRelato.Name = "SumarioRelato";
			// SumarioRelato is disabled, while InsercaoRelato below gets no Enabled setting, so
			// the two narrative fields can differ in editability.
			componSumarioRelato.SourceName = "SumarioRelato";
			componSumarioRelato.Container = componBrabevexFrm;
			componSumarioRelato.LabelControl = lblSumarioRelato;
			componSumarioRelato.EKControl = cpoSumarioRelato;
			componSumarioRelato.ValidatingHandler = cpoSumarioRelato_Validating;
			componSumarioRelato.GotFocusHandler = cpoSumarioRelato_GotFocus;
			componSumarioRelato.Required = false;
			componSumarioRelato.Enabled = false;
			// BrabevexText client providers are used by four fields: SumarioRelato,
			// InsercaoRelato, RelatoPendenciaCartorio and DocumentacaoConferida.
			componSumarioRelato.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText");

			//InsercaoRelato
			componInsercaoRelato.Name = "InsercaoRelato";
			// InsercaoRelato binds its own label, edit control and handlers, apart from
			// SumarioRelato's, even though both are text fields.
			componInsercaoRelato.SourceName = "InsercaoRelato";
			componInsercaoRelato.Container = componBrabevexFrm;
			componInsercaoRelato.LabelControl = lblInsercaoRelato;
			componInsercaoRelato.EKControl = cpoInsercaoRelato;
			componInsercaoRelato.ValidatingHandler = cpoInsercaoRelato_Validating;
			componInsercaoRelato.GotFocusHandler = cpoInsercaoRelato_GotFocus;
			// InsercaoRelato is the only attribute in this method whose Enabled is never set to
			// false. SumarioRelato, just above it, is disabled, even though both use the same
			// BrabevexText client provider. This field is left at whatever default the component has.
			componInsercaoRelato.Required = false;
			componInsercaoRelato.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText");

			//DataEnvioContratoBanco
			componDataEnvioContratoBanco.Name = "DataEnvioContratoBanco";
			// The bank-contract fields are DataEnvioContratoBanco, NumeroProtocoloBanco,
			// NumeroContratoBanco and DataEmissaoContratoBanco. The last two are configured
			// further down, after DemandaMinima.
			componDataEnvioContratoBanco.SourceName = "DataEnvioContratoBanco";
			componDataEnvioContratoBanco.Container = componBrabevexFrm;
			componDataEnvioContratoBanco.LabelControl = lblDataEnvioContratoBanco;
			componDataEnvioContratoBanco.EKControl = cpoDataEnvioContratoBanco;
			componDataEnvioContratoBanco.ValidatingHandler = cpoDataEnvioContratoBanco_Validating;
			componDataEnvioContratoBanco.GotFocusHandler = cpoDataEnvioContratoBanco_GotFocus;
			componDataEnvioContratoBanco.Required = false;
			componDataEnvioContratoBanco.Enabled = false;
			componDataEnvioContratoBanco.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//NumeroProtocoloBanco
			componNumeroProtocoloBanco.Name = "NumeroProtocoloBanco";
			componNumeroProtocoloBanco.SourceName = "NumeroProtocoloBanco";
			componNumeroProtocoloBanco.Container = componBrabevexFrm;
			componNumeroProtocoloBanco.LabelControl = lblNumeroProtocoloBanco;
			componNumeroProtocoloBanco.EKControl = cpoNumeroProtocoloBanco;
			componNumeroProtocoloBanco.ValidatingHandler = cpoNumeroProtocoloBanco_Validating;
			componNumeroProtocoloBanco.GotFocusHandler = cpoNumeroProtocoloBanco_GotFocus;
			componNumeroProtocoloBanco.Required = false;
			componNumeroProtocoloBanco.Enabled = false;
			// This "v,32" value is shared with NumeroARCliente and NumeroProtocoloCartorio.
			// NumeroContratoBanco is the only text field given "v,20".
			componNumeroProtocoloBanco.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,32");

			//DataEnvioContratoCliente
			componDataEnvioContratoCliente.Name = "DataEnvioContratoCliente";
			// DataEnvioContratoCliente and NumeroARCliente pair a send date with a number, the
			// same shape as DataEnvioContratoBanco and NumeroProtocoloBanco above.
			componDataEnvioContratoCliente.SourceName = "DataEnvioContratoCliente";
			componDataEnvioContratoCliente.Container = componBrabevexFrm;
			componDataEnvioContratoCliente.LabelControl = lblDataEnvioContratoCliente;
			componDataEnvioContratoCliente.EKControl = cpoDataEnvioContratoCliente;
			componDataEnvioContratoCliente.ValidatingHandler = cpoDataEnvioContratoCliente_Validating;
			componDataEnvioContratoCliente.GotFocusHandler = cpoDataEnvioContratoCliente_GotFocus;
			componDataEnvioContratoCliente.Required = false;
			componDataEnvioContratoCliente.Enabled = false;
			// This date, like the bank send date, is optional, so the number field that follows
			// can be filled without it as far as this setup goes.
			componDataEnvioContratoCliente.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//NumeroARCliente
			componNumeroARCliente.Name = "NumeroARCliente";
			componNumeroARCliente.SourceName = "NumeroARCliente";
			componNumeroARCliente.Container = componBrabevexFrm;
			componNumeroARCliente.LabelControl = lblNumeroARCliente;
			componNumeroARCliente.EKControl = cpoNumeroARCliente;
			componNumeroARCliente.ValidatingHandler = cpoNumeroARCliente_Validating;
			componNumeroARCliente.GotFocusHandler = cpoNumeroARCliente_GotFocus;
			componNumeroARCliente.Required = false;
			componNumeroARCliente.Enabled = false;
			// NumeroARCliente uses the same BrabevexWord "v,32" provider as NumeroProtocoloBanco.
			componNumeroARCliente.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,32");

			//DataRegistroContratoCartor
			componDataRegistroContratoCartor.Name = "DataRegistroContratoCartor";
			// Name, SourceName and both control names use the spelling DataRegistroContratoCartor,
			// which differs from the Cartorio spelling used elsewhere. A rename has to change all
			// four together.
			componDataRegistroContratoCartor.SourceName = "DataRegistroContratoCartor";
			componDataRegistroContratoCartor.Container = componBrabevexFrm;
			componDataRegistroContratoCartor.LabelControl = lblDataRegistroContratoCartor;
			componDataRegistroContratoCartor.EKControl = cpoDataRegistroContratoCartor;
			componDataRegistroContratoCartor.ValidatingHandler = cpoDataRegistroContratoCartor_Validating;
			componDataRegistroContratoCartor.GotFocusHandler = cpoDataRegistroContratoCartor_GotFocus;
			componDataRegistroContratoCartor.Required = false;
			componDataRegistroContratoCartor.Enabled = false;
			componDataRegistroContratoCartor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//ResponsavelRegistroContrato
			componResponsavelRegistroContrato.Name = "ResponsavelRegistroContrato";
			// ResponsavelRegistroContrato is the first Responsavel lookup configured. Each of them
			// is optional and disabled and binds a btn search button and a lbl...PF label.
			componResponsavelRegistroContrato.SourceName = "ResponsavelRegistroContrato";
			componResponsavelRegistroContrato.Container = componBrabevexFrm;
			componResponsavelRegistroContrato.LabelControl = lblResponsavelRegistroContrato;
			componResponsavelRegistroContrato.EKControl = cpoResponsavelRegistroContrato;
			componResponsavelRegistroContrato.ValidatingHandler = cpoResponsavelRegistroContrato_Validating;
			componResponsavelRegistroContrato.GotFocusHandler = cpoResponsavelRegistroContrato_GotFocus;
			componResponsavelRegistroContrato.SearchControl = btnResponsavelRegistroContrato;
			componResponsavelRegistroContrato.PFControl = lblResponsavelRegistroContratoPF;
			componResponsavelRegistroContrato.Required = false;
			componResponsavelRegistroContrato.Enabled = false;
			// The Responsavel lookups use a BrabevexString client provider, while the other entity
			// lookups above use BrabevexWord.
			componResponsavelRegistroContrato.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15");
			componResponsavelRegistroContrato.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel");
			// All seven responsible-person lookups use the same Responsavel entity, the same
			// FrmResponsavel form (frm:1582) and a BrabevexString "v,15" client provider. They differ
			// only in caption. These are registration, signature representative, financial check,
			// approval, renegotiation, definitive analysis and conference.
			componResponsavelRegistroContrato.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Registro");
			componResponsavelRegistroContrato.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Registro");

			//Cartorio
			componCartorio.Name = "Cartorio";
			// Cartorio and the notary fields that follow are independent components. Nothing here
			// ties their dates, protocol or fees to the Credor record picked in this field.
			componCartorio.SourceName = "Cartorio";
			componCartorio.Container = componBrabevexFrm;
			componCartorio.LabelControl = lblCartorio;
			componCartorio.EKControl = cpoCartorio;
			componCartorio.ValidatingHandler = cpoCartorio_Validating;
			componCartorio.GotFocusHandler = cpoCartorio_GotFocus;
			componCartorio.SearchControl = btnCartorio;
			componCartorio.PFControl = lblCartorioPF;
			componCartorio.Required = false;
			componCartorio.Enabled = false;
			componCartorio.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			componCartorio.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6");
			// The notary is picked from the Credor entity through the FrmCredor search form
			// (frm:275), which carries the caption "Cartório".
			componCartorio.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor");
			componCartorio.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Cartório");
			componCartorio.ExpandProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Cartório");

			//DataAutorizacaoEnvio
			componDataAutorizacaoEnvio.Name = "DataAutorizacaoEnvio";
			// From here to RelatoPendenciaCartorio, seven fields record the notary stage: four
			// dates, a protocol number, a currency amount and a text report.
			componDataAutorizacaoEnvio.SourceName = "DataAutorizacaoEnvio";
			componDataAutorizacaoEnvio.Container = componBrabevexFrm;
			componDataAutorizacaoEnvio.LabelControl = lblDataAutorizacaoEnvio;
			componDataAutorizacaoEnvio.EKControl = cpoDataAutorizacaoEnvio;
			componDataAutorizacaoEnvio.ValidatingHandler = cpoDataAutorizacaoEnvio_Validating;
			componDataAutorizacaoEnvio.GotFocusHandler = cpoDataAutorizacaoEnvio_GotFocus;
			componDataAutorizacaoEnvio.Required = false;
			componDataAutorizacaoEnvio.Enabled = false;
			componDataAutorizacaoEnvio.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//DataEntradaCartorio
			componDataEntradaCartorio.Name = "DataEntradaCartorio";
			// DataEntradaCartorio is an optional date, and this method sets no ordering check
			// against DataAutorizacaoEnvio.
			componDataEntradaCartorio.SourceName = "DataEntradaCartorio";
			componDataEntradaCartorio.Container = componBrabevexFrm;
			componDataEntradaCartorio.LabelControl = lblDataEntradaCartorio;
			componDataEntradaCartorio.EKControl = cpoDataEntradaCartorio;
			componDataEntradaCartorio.ValidatingHandler = cpoDataEntradaCartorio_Validating;
			componDataEntradaCartorio.GotFocusHandler = cpoDataEntradaCartorio_GotFocus;
			componDataEntradaCartorio.Required = false;
			componDataEntradaCartorio.Enabled = false;
			componDataEntradaCartorio.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//DataPrevistaEntregaCartorio
			componDataPrevistaEntregaCartorio.Name = "DataPrevistaEntregaCartorio";
			// DataPrevistaEntregaCartorio is independent of DataPrevisaoEntrega near the top; the
			// two delivery dates are separate fields with separate controls.
			componDataPrevistaEntregaCartorio.SourceName = "DataPrevistaEntregaCartorio";
			componDataPrevistaEntregaCartorio.Container = componBrabevexFrm;
			componDataPrevistaEntregaCartorio.LabelControl = lblDataPrevistaEntregaCartorio;
			componDataPrevistaEntregaCartorio.EKControl = cpoDataPrevistaEntregaCartorio;
			componDataPrevistaEntregaCartorio.ValidatingHandler = cpoDataPrevistaEntregaCartorio_Validating;
			componDataPrevistaEntregaCartorio.GotFocusHandler = cpoDataPrevistaEntregaCartorio_GotFocus;
			componDataPrevistaEntregaCartorio.Required = false;
			componDataPrevistaEntregaCartorio.Enabled = false;
			componDataPrevistaEntregaCartorio.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//NumeroProtocoloCartorio
			componNumeroProtocoloCartorio.Name = "NumeroProtocoloCartorio";
			// NumeroProtocoloCartorio mirrors NumeroProtocoloBanco: a BrabevexText component with
			// a BrabevexWord "v,32" provider.
			componNumeroProtocoloCartorio.SourceName = "NumeroProtocoloCartorio";
			componNumeroProtocoloCartorio.Container = componBrabevexFrm;
			componNumeroProtocoloCartorio.LabelControl = lblNumeroProtocoloCartorio;
			componNumeroProtocoloCartorio.EKControl = cpoNumeroProtocoloCartorio;
			componNumeroProtocoloCartorio.ValidatingHandler = cpoNumeroProtocoloCartorio_Validating;
			componNumeroProtocoloCartorio.GotFocusHandler = cpoNumeroProtocoloCartorio_GotFocus;
			componNumeroProtocoloCartorio.Required = false;
			componNumeroProtocoloCartorio.Enabled = false;
			componNumeroProtocoloCartorio.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,32");

			//DataPagamentoTaxasCartorio
			componDataPagamentoTaxasCartorio.Name = "DataPagamentoTaxasCartorio";
			// DataPagamentoTaxasCartorio is optional; only the amount next to it carries Required.
			componDataPagamentoTaxasCartorio.SourceName = "DataPagamentoTaxasCartorio";
			componDataPagamentoTaxasCartorio.Container = componBrabevexFrm;
			componDataPagamentoTaxasCartorio.LabelControl = lblDataPagamentoTaxasCartorio;
			componDataPagamentoTaxasCartorio.EKControl = cpoDataPagamentoTaxasCartorio;
			componDataPagamentoTaxasCartorio.ValidatingHandler = cpoDataPagamentoTaxasCartorio_Validating;
			componDataPagamentoTaxasCartorio.GotFocusHandler = cpoDataPagamentoTaxasCartorio_GotFocus;
			componDataPagamentoTaxasCartorio.Required = false;
			componDataPagamentoTaxasCartorio.Enabled = false;
			componDataPagamentoTaxasCartorio.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//ValorTaxasCartorio
			componValorTaxasCartorio.Name = "ValorTaxasCartorio";
			componValorTaxasCartorio.SourceName = "ValorTaxasCartorio";
			componValorTaxasCartorio.Container = componBrabevexFrm;
			componValorTaxasCartorio.LabelControl = lblValorTaxasCartorio;
			componValorTaxasCartorio.EKControl = cpoValorTaxasCartorio;
			componValorTaxasCartorio.ValidatingHandler = cpoValorTaxasCartorio_Validating;
			componValorTaxasCartorio.GotFocusHandler = cpoValorTaxasCartorio_GotFocus;
			// ValorTaxasCartorio is Required, unlike every other notary-step field around it. It
			// is a BrabevexNum paired with the BrabevexCurrency client provider.
			componValorTaxasCartorio.Required = true;
			componValorTaxasCartorio.Enabled = false;
			// BrabevexCurrency is what makes this BrabevexNum a money amount. The same provider
			// appears on ValorGuiaITBI and ValorPreCalculoRegistro.
			componValorTaxasCartorio.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency");

			//RelatoPendenciaCartorio
			componRelatoPendenciaCartorio.Name = "RelatoPendenciaCartorio";
			// RelatoPendenciaCartorio closes the notary stage and is the only free-text field in
			// it.
			componRelatoPendenciaCartorio.SourceName = "RelatoPendenciaCartorio";
			componRelatoPendenciaCartorio.Container = componBrabevexFrm;
			componRelatoPendenciaCartorio.LabelControl = lblRelatoPendenciaCartorio;
			componRelatoPendenciaCartorio.EKControl = cpoRelatoPendenciaCartorio;
			componRelatoPendenciaCartorio.ValidatingHandler = cpoRelatoPendenciaCartorio_Validating;
			componRelatoPendenciaCartorio.GotFocusHandler = cpoRelatoPendenciaCartorio_GotFocus;
			componRelatoPendenciaCartorio.Required = false;
			componRelatoPendenciaCartorio.Enabled = false;
			componRelatoPendenciaCartorio.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText");

			//DataSolicitacaoGuiaITBI
			componDataSolicitacaoGuiaITBI.Name = "DataSolicitacaoGuiaITBI";
			// The ITBI stage runs from DataSolicitacaoGuiaITBI to ValorGuiaITBI: three optional
			// dates, then the amount.
			componDataSolicitacaoGuiaITBI.SourceName = "DataSolicitacaoGuiaITBI";
			componDataSolicitacaoGuiaITBI.Container = componBrabevexFrm;
			componDataSolicitacaoGuiaITBI.LabelControl = lblDataSolicitacaoGuiaITBI;
			componDataSolicitacaoGuiaITBI.EKControl = cpoDataSolicitacaoGuiaITBI;
			componDataSolicitacaoGuiaITBI.ValidatingHandler = cpoDataSolicitacaoGuiaITBI_Validating;
			componDataSolicitacaoGuiaITBI.GotFocusHandler = cpoDataSolicitacaoGuiaITBI_GotFocus;
			componDataSolicitacaoGuiaITBI.Required = false;
			componDataSolicitacaoGuiaITBI.Enabled = false;
			componDataSolicitacaoGuiaITBI.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//DataRetornoPrefeitura
			componDataRetornoPrefeitura.Name = "DataRetornoPrefeitura";
			componDataRetornoPrefeitura.SourceName = "DataRetornoPrefeitura";
			componDataRetornoPrefeitura.Container = componBrabevexFrm;
			componDataRetornoPrefeitura.LabelControl = lblDataRetornoPrefeitura;
			componDataRetornoPrefeitura.EKControl = cpoDataRetornoPrefeitura;
			componDataRetornoPrefeitura.ValidatingHandler = cpoDataRetornoPrefeitura_Validating;
			componDataRetornoPrefeitura.GotFocusHandler = cpoDataRetornoPrefeitura_GotFocus;
			componDataRetornoPrefeitura.Required = false;
			componDataRetornoPrefeitura.Enabled = false;
			componDataRetornoPrefeitura.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//DataPagamentoGuiaITBI
			componDataPagamentoGuiaITBI.Name = "DataPagamentoGuiaITBI";
			// DataPagamentoGuiaITBI is optional and disabled, with no check here against the
			// request date above it.
			componDataPagamentoGuiaITBI.SourceName = "DataPagamentoGuiaITBI";
			componDataPagamentoGuiaITBI.Container = componBrabevexFrm;
			componDataPagamentoGuiaITBI.LabelControl = lblDataPagamentoGuiaITBI;
			componDataPagamentoGuiaITBI.EKControl = cpoDataPagamentoGuiaITBI;
			componDataPagamentoGuiaITBI.ValidatingHandler = cpoDataPagamentoGuiaITBI_Validating;
			componDataPagamentoGuiaITBI.GotFocusHandler = cpoDataPagamentoGuiaITBI_GotFocus;
			componDataPagamentoGuiaITBI.Required = false;
			componDataPagamentoGuiaITBI.Enabled = false;
			componDataPagamentoGuiaITBI.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//ValorGuiaITBI
			componValorGuiaITBI.Name = "ValorGuiaITBI";
			componValorGuiaITBI.SourceName = "ValorGuiaITBI";
			componValorGuiaITBI.Container = componBrabevexFrm;
			componValorGuiaITBI.LabelControl = lblValorGuiaITBI;
			componValorGuiaITBI.EKControl = cpoValorGuiaITBI;
			componValorGuiaITBI.ValidatingHandler = cpoValorGuiaITBI_Validating;
			componValorGuiaITBI.GotFocusHandler = cpoValorGuiaITBI_GotFocus;
			// ValorGuiaITBI is Required, while the three ITBI dates around it and
			// ValorPreCalculoRegistro below are optional.
			componValorGuiaITBI.Required = true;
			componValorGuiaITBI.Enabled = false;
			componValorGuiaITBI.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency");

			//ValorPreCalculoRegistro
			componValorPreCalculoRegistro.Name = "ValorPreCalculoRegistro";
			// ValorPreCalculoRegistro follows the ITBI amount but is configured on its own, and
			// nothing here sums or compares the three amounts.
			componValorPreCalculoRegistro.SourceName = "ValorPreCalculoRegistro";
			componValorPreCalculoRegistro.Container = componBrabevexFrm;
			componValorPreCalculoRegistro.LabelControl = lblValorPreCalculoRegistro;
			componValorPreCalculoRegistro.EKControl = cpoValorPreCalculoRegistro;
			componValorPreCalculoRegistro.ValidatingHandler = cpoValorPreCalculoRegistro_Validating;
			componValorPreCalculoRegistro.GotFocusHandler = cpoValorPreCalculoRegistro_GotFocus;
			// ValorPreCalculoRegistro has the same BrabevexNum/BrabevexCurrency pairing as the two
			// notary and ITBI amounts, but it is the only one of the three that is not Required.
			componValorPreCalculoRegistro.Required = false;
			componValorPreCalculoRegistro.Enabled = false;
			componValorPreCalculoRegistro.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency");

			//DataAssinatura
			componDataAssinatura.Name = "DataAssinatura";
			// DataAssinatura is a plain optional date, separate from DataAssinaturaFormulario
			// further down and from the AssinaturaFormulario grid.
			componDataAssinatura.SourceName = "DataAssinatura";
			componDataAssinatura.Container = componBrabevexFrm;
			componDataAssinatura.LabelControl = lblDataAssinatura;
			componDataAssinatura.EKControl = cpoDataAssinatura;
			componDataAssinatura.ValidatingHandler = cpoDataAssinatura_Validating;
			componDataAssinatura.GotFocusHandler = cpoDataAssinatura_GotFocus;
			componDataAssinatura.Required = false;
			componDataAssinatura.Enabled = false;
			componDataAssinatura.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//RepresentanteAssinatura
			componRepresentanteAssinatura.Name = "RepresentanteAssinatura";
			// RepresentanteAssinatura is the second Responsavel lookup, configured line for line
			// like ResponsavelRegistroContrato.
			componRepresentanteAssinatura.SourceName = "RepresentanteAssinatura";
			componRepresentanteAssinatura.Container = componBrabevexFrm;
			componRepresentanteAssinatura.LabelControl = lblRepresentanteAssinatura;
			componRepresentanteAssinatura.EKControl = cpoRepresentanteAssinatura;
			componRepresentanteAssinatura.ValidatingHandler = cpoRepresentanteAssinatura_Validating;
			componRepresentanteAssinatura.GotFocusHandler = cpoRepresentanteAssinatura_GotFocus;
			componRepresentanteAssinatura.SearchControl = btnRepresentanteAssinatura;
			componRepresentanteAssinatura.PFControl = lblRepresentanteAssinaturaPF;
			componRepresentanteAssinatura.Required = false;
			componRepresentanteAssinatura.Enabled = false;
			componRepresentanteAssinatura.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15");
			componRepresentanteAssinatura.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel");
			componRepresentanteAssinatura.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Representante da Assinatura");
			componRepresentanteAssinatura.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Representante da Assinatura");

			//DemandaMinima
			componDemandaMinima.Name = "DemandaMinima";
			componDemandaMinima.SourceName = "DemandaMinima";
			componDemandaMinima.Container = componBrabevexFrm;
			// Boolean fields bind only an EKControl and the Validating and GotFocus handlers.
			componDemandaMinima.EKControl = cpoDemandaMinima;
			componDemandaMinima.ValidatingHandler = cpoDemandaMinima_Validating;
			componDemandaMinima.GotFocusHandler = cpoDemandaMinima_GotFocus;
			// DemandaMinima is a BrabevexBoolean. It sets no LabelControl and no ClientProviders,
			// and, like every boolean on this form, it is Required.
			componDemandaMinima.Required = true;
			componDemandaMinima.Enabled = false;

			//NumeroContratoBanco
			componNumeroContratoBanco.Name = "NumeroContratoBanco";
			// NumeroContratoBanco and DataEmissaoContratoBanco close the first block of form
			// fields, and the grid columns are configured right after them.
			componNumeroContratoBanco.SourceName = "NumeroContratoBanco";
			componNumeroContratoBanco.Container = componBrabevexFrm;
			componNumeroContratoBanco.LabelControl = lblNumeroContratoBanco;
			componNumeroContratoBanco.EKControl = cpoNumeroContratoBanco;
			componNumeroContratoBanco.ValidatingHandler = cpoNumeroContratoBanco_Validating;
			componNumeroContratoBanco.GotFocusHandler = cpoNumeroContratoBanco_GotFocus;
			componNumeroContratoBanco.Required = false;
			componNumeroContratoBanco.Enabled = false;
			componNumeroContratoBanco.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,20");

			//DataEmissaoContratoBanco
			componDataEmissaoContratoBanco.Name = "DataEmissaoContratoBanco";
			// DataEmissaoContratoBanco is the last form field before the grid sections and follows
			// the plain date pattern.
			componDataEmissaoContratoBanco.SourceName = "DataEmissaoContratoBanco";
			componDataEmissaoContratoBanco.Container = componBrabevexFrm;
			componDataEmissaoContratoBanco.LabelControl = lblDataEmissaoContratoBanco;
			componDataEmissaoContratoBanco.EKControl = cpoDataEmissaoContratoBanco;
			componDataEmissaoContratoBanco.ValidatingHandler = cpoDataEmissaoContratoBanco_Validating;
			componDataEmissaoContratoBanco.GotFocusHandler = cpoDataEmissaoContratoBanco_GotFocus;
			componDataEmissaoContratoBanco.Required = false;
			componDataEmissaoContratoBanco.Enabled = false;
			componDataEmissaoContratoBanco.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//Colunas
			//DgAgendamentoMinuta_AutoId
			componDgAgendamentoMinutaAutoId.Name = "AutoId";
			componDgAgendamentoMinutaAutoId.SourceName = "AutoId";
			componDgAgendamentoMinutaAutoId.Container = componDgAgendamentoMinuta;
			// Column names such as AutoId repeat in both grids and on the form itself. The
			// Container line is what attaches each column to its grid.
			componDgAgendamentoMinutaAutoId.Label = "AutoId";
			// AutoId is the only left-aligned column. The boolean columns are centred and every
			// other column is aligned right.
			componDgAgendamentoMinutaAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			// DataLength 9 is also given to the Corretor and FunilVenda columns, the two lookup
			// columns.
			componDgAgendamentoMinutaAutoId.DataLength = 9;
			componDgAgendamentoMinutaAutoId.PfLength = 0;
			componDgAgendamentoMinutaAutoId.PfType = 0;
			componDgAgendamentoMinutaAutoId.Required = true;
			// The AutoId column is hidden with a PfLength of 0, so it takes no display width, yet
			// it stays Required.
			componDgAgendamentoMinutaAutoId.Visible = false;

			//DgAgendamentoMinuta_DataAgendamento
			componDgAgendamentoMinutaDataAgendamento.Name = "DataAgendamento";
			// DataAgendamento and HoraAgendamento are each grid's own date and hour columns,
			// separate from the form's DataRegistro and HoraRegistro.
			componDgAgendamentoMinutaDataAgendamento.SourceName = "DataAgendamento";
			componDgAgendamentoMinutaDataAgendamento.Container = componDgAgendamentoMinuta;
			componDgAgendamentoMinutaDataAgendamento.Label = "Data do Agendamento";
			componDgAgendamentoMinutaDataAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgAgendamentoMinutaDataAgendamento.DataLength = 10;
			// PfLength 19 equals the character count of the label "Data do Agendamento" (4 + 1 + 2
			// + 1 + 11). The hour column's label "Hora de Agendamento" also has 19 characters, and
			// that column has the same PfLength.
			componDgAgendamentoMinutaDataAgendamento.PfLength = 19;
			componDgAgendamentoMinutaDataAgendamento.PfType = 0;
			// Every column except Corretor is Required, including the hidden AutoId, FunilVenda
			// and TipoAgendamento columns.
			componDgAgendamentoMinutaDataAgendamento.Required = true;
			componDgAgendamentoMinutaDataAgendamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//DgAgendamentoMinuta_HoraAgendamento
			componDgAgendamentoMinutaHoraAgendamento.Name = "HoraAgendamento";
			componDgAgendamentoMinutaHoraAgendamento.SourceName = "HoraAgendamento";
			componDgAgendamentoMinutaHoraAgendamento.Container = componDgAgendamentoMinuta;
			componDgAgendamentoMinutaHoraAgendamento.Label = "Hora de Agendamento";
			componDgAgendamentoMinutaHoraAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			// DataLength is 8 for the hour, against 10 for the date, while PfLength is 19 for
			// both.
			componDgAgendamentoMinutaHoraAgendamento.DataLength = 8;
			componDgAgendamentoMinutaHoraAgendamento.PfLength = 19;
			componDgAgendamentoMinutaHoraAgendamento.PfType = 0;
			componDgAgendamentoMinutaHoraAgendamento.Required = true;
			// The hour column pairs a BrabevexNumColumn with a BrabevexTime provider, the same
			// pairing the form uses for HoraRegistro and HoraAssinaturaFormulario.
			componDgAgendamentoMinutaHoraAgendamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime");

			//DgAgendamentoMinuta_AgendamentoConfirmado
			componDgAgendamentoMinutaAgendamentoConfirmado.Name = "AgendamentoConfirmado";
			componDgAgendamentoMinutaAgendamentoConfirmado.SourceName = "AgendamentoConfirmado";
			componDgAgendamentoMinutaAgendamentoConfirmado.Container = componDgAgendamentoMinuta;
			componDgAgendamentoMinutaAgendamentoConfirmado.Label = "Agendamento Confirmado";
			// Both confirmation columns are centred with DataLength 1, and neither sets a client
			// provider.
			componDgAgendamentoMinutaAgendamentoConfirmado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgAgendamentoMinutaAgendamentoConfirmado.DataLength = 1;
			// PfLength 22 is the character count of "Agendamento Confirmado": 11 + 1 + 10.
			componDgAgendamentoMinutaAgendamentoConfirmado.PfLength = 22;
			componDgAgendamentoMinutaAgendamentoConfirmado.PfType = 0;
			componDgAgendamentoMinutaAgendamentoConfirmado.Required = true;

			//DgAgendamentoMinuta_VisitaConfirmada
			componDgAgendamentoMinutaVisitaConfirmada.Name = "VisitaConfirmada";
			componDgAgendamentoMinutaVisitaConfirmada.SourceName = "VisitaConfirmada";
			componDgAgendamentoMinutaVisitaConfirmada.Container = componDgAgendamentoMinuta;
			componDgAgendamentoMinutaVisitaConfirmada.Label = "Visita Confirmada";
			componDgAgendamentoMinutaVisitaConfirmada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgAgendamentoMinutaVisitaConfirmada.DataLength = 1;
			// PfLength 17 is the character count of "Visita Confirmada": 6 + 1 + 10.
			componDgAgendamentoMinutaVisitaConfirmada.PfLength = 17;
			componDgAgendamentoMinutaVisitaConfirmada.PfType = 0;
			componDgAgendamentoMinutaVisitaConfirmada.Required = true;

			//DgAgendamentoMinuta_Corretor
			componDgAgendamentoMinutaCorretor.Name = "Corretor";
			componDgAgendamentoMinutaCorretor.SourceName = "Corretor";
			componDgAgendamentoMinutaCorretor.Container = componDgAgendamentoMinuta;
			componDgAgendamentoMinutaCorretor.Label = "Corretor";
			// Corretor is right-aligned like the other non-boolean columns, though its display
			// width differs.
			componDgAgendamentoMinutaCorretor.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgAgendamentoMinutaCorretor.DataLength = 9;
			componDgAgendamentoMinutaCorretor.PfLength = 50;
			// Corretor is the one visible column with PfType 1 and the widest PfLength, 50. It
			// resolves against AgenteComercial through two BrabevexWord client providers, "v,10" in
			// slot 0 and "v,15" in slot 1.
			componDgAgendamentoMinutaCorretor.PfType = 1;
			// Corretor is the only optional column in either grid, so a row may lack a Corretor
			// value while all other columns are Required.
			componDgAgendamentoMinutaCorretor.Required = false;
			componDgAgendamentoMinutaCorretor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			componDgAgendamentoMinutaCorretor.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15");
			// Unlike the form-level lookups, this column gets no SearchProvider or ExpandProvider,
			// only the AgenteComercial ServerProvider.
			componDgAgendamentoMinutaCorretor.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial");

			//DgAgendamentoMinuta_FunilVenda
			componDgAgendamentoMinutaFunilVenda.Name = "FunilVenda";
			componDgAgendamentoMinutaFunilVenda.SourceName = "FunilVenda";
			componDgAgendamentoMinutaFunilVenda.Container = componDgAgendamentoMinuta;
			componDgAgendamentoMinutaFunilVenda.Label = "Funil Venda";
			// FunilVenda keeps RIGHT alignment, DataLength 9 and PfLength 19 even though it is
			// hidden.
			componDgAgendamentoMinutaFunilVenda.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgAgendamentoMinutaFunilVenda.DataLength = 9;
			componDgAgendamentoMinutaFunilVenda.PfLength = 19;
			componDgAgendamentoMinutaFunilVenda.PfType = 0;
			// Required applies to this column even though Visible is set to false on the following
			// lines.
			componDgAgendamentoMinutaFunilVenda.Required = true;
			// This column is hidden but Required, so each row must carry a value the user never
			// sees. Its ServerProvider is FunilVendaEmpreendimento, the same entity this form
			// saves, and it is the field the FunilVenda expand filters compare.
			componDgAgendamentoMinutaFunilVenda.Visible = false;
			// e-FunilVendas is the only server-provider name in this method other than e-SGE and
			// e-Enumeracoes.
			componDgAgendamentoMinutaFunilVenda.ServerProvider = new BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "FunilVendaEmpreendimento");

			//DgAgendamentoMinuta_TipoAgendamento
			componDgAgendamentoMinutaTipoAgendamento.Name = "TipoAgendamento";
			componDgAgendamentoMinutaTipoAgendamento.SourceName = "TipoAgendamento";
			componDgAgendamentoMinutaTipoAgendamento.Container = componDgAgendamentoMinuta;
			componDgAgendamentoMinutaTipoAgendamento.Label = "Tipo Agendamento";
			componDgAgendamentoMinutaTipoAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgAgendamentoMinutaTipoAgendamento.DataLength = 2;
			// PfLength 23 is set although this column is hidden, as PfLength 19 is on FunilVenda.
			// Among the hidden columns, only AutoId has 0.
			componDgAgendamentoMinutaTipoAgendamento.PfLength = 23;
			componDgAgendamentoMinutaTipoAgendamento.PfType = 0;
			componDgAgendamentoMinutaTipoAgendamento.Required = true;
			// This column is hidden and Required, and its values come from the
			// TipoAgendamentoVendaAtendimento enumeration. The DataLength of 2 set above matches
			// the two-character codes "MT" and "SF" used in the grids' expand filters.
			componDgAgendamentoMinutaTipoAgendamento.Visible = false;
			componDgAgendamentoMinutaTipoAgendamento.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoAgendamentoVendaAtendimento");

			//Grid
			//DgAgendamentoMinuta
			componDgAgendamentoMinuta.Name = "AgendamentoMinuta";
			// Name and ObjectName are "AgendamentoMinuta", while SourceName is the
			// "AgendamentosFunil" source shared with the form-signing grid.
			componDgAgendamentoMinuta.ObjectName = "AgendamentoMinuta";
			// Both grids bind to the same SourceName, "AgendamentosFunil". The appointment type
			// each grid opens with is set only by the TipoAgendamento filter in
			// ExpandFiltersDef[2]: "MT" here and "SF" in the form-signing grid. Renaming the
			// source affects both grids at once.
			componDgAgendamentoMinuta.SourceName = "AgendamentosFunil";
			// The grid attaches to componBrabevexFrm like a field, while its columns attach to the
			// grid.
			componDgAgendamentoMinuta.Container = componBrabevexFrm;
			// lblAgendamentoMinuta is the grid's caption control. Grids get a LabelControl and a
			// GridControl but no EKControl.
			componDgAgendamentoMinuta.LabelControl = lblAgendamentoMinuta;
			// dgAgendamentoMinuta is the on-screen grid that the column components above describe.
			// dgAgendamentoMinuta_MountColumns is assigned below as its MountColumnsHandler.
			componDgAgendamentoMinuta.GridControl = dgAgendamentoMinuta;
			// Both grids use GRID_TYPE.GRIDEXPAND together with an ExpandProvider naming the form
			// that a row is expanded into.
			componDgAgendamentoMinuta.GridType = BrabevexGrid.GRID_TYPE.GRIDEXPAND;
			componDgAgendamentoMinuta.ExpandProvider = new BrabevexProviderInfo("", "FrmAgendamentoVendaAtendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAgendamentoVendaAtendimento", "", "frm:5147", "Minuta");
			// Entries [0] and [1] are identical FunilVenda equality filters that take a
			// RECURSIVE_VALUE. In this configuration, entry [2] is the only filter that differs
			// between the two grids.
			componDgAgendamentoMinuta.ExpandFiltersDef[0] = new BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.RECURSIVE_VALUE);
			componDgAgendamentoMinuta.ExpandFiltersDef[1] = new BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.RECURSIVE_VALUE);
			// Filter [2] is joined with AND and compares TipoAgendamento with the literal "MT".
			// The TipoAgendamento column is configured with DataLength 2, which matches this
			// two-character code.
			componDgAgendamentoMinuta.ExpandFiltersDef[2] = new BrabevexFilterDef("TipoAgendamento", "AND", "=", BrabevexFilterDef.VALUE_TYPE.STRING_VALUE, "MT");
			// New, edit and delete are all disabled, so rows cannot be changed from this screen.
			// The grid only lists appointments and opens them through the ExpandProvider
			// FrmAgendamentoVendaAtendimento (frm:5147) with the caption "Minuta".
			componDgAgendamentoMinuta.DisableNew = true;
			// DisableEdit, DisableNew and DisableDelete are all true on both grids, so neither
			// grid is a place to change rows.
			componDgAgendamentoMinuta.DisableEdit = true;
			componDgAgendamentoMinuta.DisableDelete = true;
			// Expand and Undo handlers are assigned although New, Edit and Delete are disabled, so
			// these two stay wired on a read-only grid.
			componDgAgendamentoMinuta.ExpandHandler = dgAgendamentoMinuta_Expand_Click;
			componDgAgendamentoMinuta.UndoHandler = dgAgendamentoMinuta_Undo_Click;
			// MountColumns, Fill and MountRow are three separate hooks, each bound to a
			// dgAgendamentoMinuta_ method of this form.
			componDgAgendamentoMinuta.MountColumnsHandler = dgAgendamentoMinuta_MountColumns;
			componDgAgendamentoMinuta.FillHandler = dgAgendamentoMinuta_Fill;
			componDgAgendamentoMinuta.MountRowHandler = dgAgendamentoMinuta_MountRow;

			//Colunas
			//DgAssinaturaFormulario_AutoId
			componDgAssinaturaFormularioAutoId.Name = "AutoId";
			// Every setting of these eight columns repeats the AgendamentoMinuta columns value for
			// value, and only the Container differs. A change to one grid's columns has to be
			// copied to the other to keep them alike.
			componDgAssinaturaFormularioAutoId.SourceName = "AutoId";
			// This Container line is what separates these columns from the identically named ones
			// of the AgendamentoMinuta grid.
			componDgAssinaturaFormularioAutoId.Container = componDgAssinaturaFormulario;
			componDgAssinaturaFormularioAutoId.Label = "AutoId";
			componDgAssinaturaFormularioAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgAssinaturaFormularioAutoId.DataLength = 9;
			componDgAssinaturaFormularioAutoId.PfLength = 0;
			componDgAssinaturaFormularioAutoId.PfType = 0;
			componDgAssinaturaFormularioAutoId.Required = true;
			// As in the other grid, the AutoId column is Required, hidden and has PfLength 0.
			componDgAssinaturaFormularioAutoId.Visible = false;

			//DgAssinaturaFormulario_DataAgendamento
			componDgAssinaturaFormularioDataAgendamento.Name = "DataAgendamento";
			componDgAssinaturaFormularioDataAgendamento.SourceName = "DataAgendamento";
			componDgAssinaturaFormularioDataAgendamento.Container = componDgAssinaturaFormulario;
			componDgAssinaturaFormularioDataAgendamento.Label = "Data do Agendamento";
			componDgAssinaturaFormularioDataAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgAssinaturaFormularioDataAgendamento.DataLength = 10;
			componDgAssinaturaFormularioDataAgendamento.PfLength = 19;
			componDgAssinaturaFormularioDataAgendamento.PfType = 0;
			componDgAssinaturaFormularioDataAgendamento.Required = true;
			// The date column again has DataLength 10, PfLength 19 and a BrabevexDate provider.
			componDgAssinaturaFormularioDataAgendamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//DgAssinaturaFormulario_HoraAgendamento
			componDgAssinaturaFormularioHoraAgendamento.Name = "HoraAgendamento";
			componDgAssinaturaFormularioHoraAgendamento.SourceName = "HoraAgendamento";
			componDgAssinaturaFormularioHoraAgendamento.Container = componDgAssinaturaFormulario;
			componDgAssinaturaFormularioHoraAgendamento.Label = "Hora de Agendamento";
			componDgAssinaturaFormularioHoraAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgAssinaturaFormularioHoraAgendamento.DataLength = 8;
			componDgAssinaturaFormularioHoraAgendamento.PfLength = 19;
			componDgAssinaturaFormularioHoraAgendamento.PfType = 0;
			componDgAssinaturaFormularioHoraAgendamento.Required = true;
			// The hour column again pairs BrabevexNumColumn with BrabevexTime.
			componDgAssinaturaFormularioHoraAgendamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime");

			//DgAssinaturaFormulario_AgendamentoConfirmado
			componDgAssinaturaFormularioAgendamentoConfirmado.Name = "AgendamentoConfirmado";
			componDgAssinaturaFormularioAgendamentoConfirmado.SourceName = "AgendamentoConfirmado";
			componDgAssinaturaFormularioAgendamentoConfirmado.Container = componDgAssinaturaFormulario;
			componDgAssinaturaFormularioAgendamentoConfirmado.Label = "Agendamento Confirmado";
			componDgAssinaturaFormularioAgendamentoConfirmado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgAssinaturaFormularioAgendamentoConfirmado.DataLength = 1;
			componDgAssinaturaFormularioAgendamentoConfirmado.PfLength = 22;
			componDgAssinaturaFormularioAgendamentoConfirmado.PfType = 0;
			// The confirmation columns again use CENTER, DataLength 1 and the PfLength values 22
			// and 17.
			componDgAssinaturaFormularioAgendamentoConfirmado.Required = true;

			//DgAssinaturaFormulario_VisitaConfirmada
			componDgAssinaturaFormularioVisitaConfirmada.Name = "VisitaConfirmada";
			componDgAssinaturaFormularioVisitaConfirmada.SourceName = "VisitaConfirmada";
			componDgAssinaturaFormularioVisitaConfirmada.Container = componDgAssinaturaFormulario;
			componDgAssinaturaFormularioVisitaConfirmada.Label = "Visita Confirmada";
			componDgAssinaturaFormularioVisitaConfirmada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgAssinaturaFormularioVisitaConfirmada.DataLength = 1;
			componDgAssinaturaFormularioVisitaConfirmada.PfLength = 17;
			componDgAssinaturaFormularioVisitaConfirmada.PfType = 0;
			componDgAssinaturaFormularioVisitaConfirmada.Required = true;

			//DgAssinaturaFormulario_Corretor
			componDgAssinaturaFormularioCorretor.Name = "Corretor";
			componDgAssinaturaFormularioCorretor.SourceName = "Corretor";
			componDgAssinaturaFormularioCorretor.Container = componDgAssinaturaFormulario;
			componDgAssinaturaFormularioCorretor.Label = "Corretor";
			componDgAssinaturaFormularioCorretor.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgAssinaturaFormularioCorretor.DataLength = 9;
			componDgAssinaturaFormularioCorretor.PfLength = 50;
			// PfType 1 and PfLength 50 match the Corretor column of the other grid.
			componDgAssinaturaFormularioCorretor.PfType = 1;
			componDgAssinaturaFormularioCorretor.Required = false;
			// This has the same AgenteComercial lookup and the same two client-provider slots as
			// the Corretor column of the draft grid.
			componDgAssinaturaFormularioCorretor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			componDgAssinaturaFormularioCorretor.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15");
			componDgAssinaturaFormularioCorretor.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial");

			//DgAssinaturaFormulario_FunilVenda
			componDgAssinaturaFormularioFunilVenda.Name = "FunilVenda";
			componDgAssinaturaFormularioFunilVenda.SourceName = "FunilVenda";
			componDgAssinaturaFormularioFunilVenda.Container = componDgAssinaturaFormulario;
			componDgAssinaturaFormularioFunilVenda.Label = "Funil Venda";
			componDgAssinaturaFormularioFunilVenda.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgAssinaturaFormularioFunilVenda.DataLength = 9;
			componDgAssinaturaFormularioFunilVenda.PfLength = 19;
			componDgAssinaturaFormularioFunilVenda.PfType = 0;
			componDgAssinaturaFormularioFunilVenda.Required = true;
			componDgAssinaturaFormularioFunilVenda.Visible = false;
			// FunilVenda is hidden and Required here too, pointing at FunilVendaEmpreendimento,
			// the entity this form saves.
			componDgAssinaturaFormularioFunilVenda.ServerProvider = new BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "FunilVendaEmpreendimento");

			//DgAssinaturaFormulario_TipoAgendamento
			componDgAssinaturaFormularioTipoAgendamento.Name = "TipoAgendamento";
			componDgAssinaturaFormularioTipoAgendamento.SourceName = "TipoAgendamento";
			componDgAssinaturaFormularioTipoAgendamento.Container = componDgAssinaturaFormulario;
			componDgAssinaturaFormularioTipoAgendamento.Label = "Tipo Agendamento";
			componDgAssinaturaFormularioTipoAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgAssinaturaFormularioTipoAgendamento.DataLength = 2;
			componDgAssinaturaFormularioTipoAgendamento.PfLength = 23;
			componDgAssinaturaFormularioTipoAgendamento.PfType = 0;
			componDgAssinaturaFormularioTipoAgendamento.Required = true;
			componDgAssinaturaFormularioTipoAgendamento.Visible = false;
			// TipoAgendamento again takes its codes from TipoAgendamentoVendaAtendimento; filter
			// [2] below compares it with "SF".
			componDgAssinaturaFormularioTipoAgendamento.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoAgendamentoVendaAtendimento");

			//Grid
			//DgAssinaturaFormulario
			componDgAssinaturaFormulario.Name = "AssinaturaFormulario";
			// Name and ObjectName are "AssinaturaFormulario", while SourceName is the same
			// "AgendamentosFunil" used by the draft grid.
			componDgAssinaturaFormulario.ObjectName = "AssinaturaFormulario";
			componDgAssinaturaFormulario.SourceName = "AgendamentosFunil";
			// This grid is also placed on componBrabevexFrm, next to the AgendamentoMinuta grid.
			componDgAssinaturaFormulario.Container = componBrabevexFrm;
			componDgAssinaturaFormulario.LabelControl = lblAssinaturaFormulario;
			// dgAssinaturaFormulario is this grid's control and lblAssinaturaFormulario its
			// caption. Both are separate from the DataAssinaturaFormulario and
			// HoraAssinaturaFormulario fields.
			componDgAssinaturaFormulario.GridControl = dgAssinaturaFormulario;
			componDgAssinaturaFormulario.GridType = BrabevexGrid.GRID_TYPE.GRIDEXPAND;
			componDgAssinaturaFormulario.ExpandProvider = new BrabevexProviderInfo("", "FrmAgendamentoVendaAtendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAgendamentoVendaAtendimento", "", "frm:5147", "Assinaturas Formulários");
			componDgAssinaturaFormulario.ExpandFiltersDef[0] = new BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.RECURSIVE_VALUE);
			// These are the same two FunilVenda filters as in the draft grid; only filter [2]
			// below differs.
			componDgAssinaturaFormulario.ExpandFiltersDef[1] = new BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.RECURSIVE_VALUE);
			// "SF" selects this grid's appointment type, in place of the "MT" used by the draft
			// grid. Like that code, it has two characters, matching the DataLength of 2 given to
			// the hidden TipoAgendamento column.
			componDgAssinaturaFormulario.ExpandFiltersDef[2] = new BrabevexFilterDef("TipoAgendamento", "AND", "=", BrabevexFilterDef.VALUE_TYPE.STRING_VALUE, "SF");
			// This grid is read-only, as the draft grid is. Its appointments open in
			// FrmAgendamentoVendaAtendimento (frm:5147) with the caption "Assinaturas Formulários"
			// and are not edited in place.
			componDgAssinaturaFormulario.DisableNew = true;
			componDgAssinaturaFormulario.DisableEdit = true;
			componDgAssinaturaFormulario.DisableDelete = true;
			// Each grid has its own expand, undo, mount-columns, fill and mount-row handlers, even
			// though its configuration mirrors the draft grid. A change to one grid's handlers
			// does not reach the other.
			componDgAssinaturaFormulario.ExpandHandler = dgAssinaturaFormulario_Expand_Click;
			componDgAssinaturaFormulario.UndoHandler = dgAssinaturaFormulario_Undo_Click;
			componDgAssinaturaFormulario.MountColumnsHandler = dgAssinaturaFormulario_MountColumns;
			componDgAssinaturaFormulario.FillHandler = dgAssinaturaFormulario_Fill;
			componDgAssinaturaFormulario.MountRowHandler = dgAssinaturaFormulario_MountRow;

			//DataConsultaFinanceira
			componDataConsultaFinanceira.Name = "DataConsultaFinanceira";
			// The financial-check group runs from DataConsultaFinanceira to
			// ResponsavelRenegociacao. It holds a date, a Responsavel, a result code, a second
			// Responsavel, a TipoSimNao code, a date and a third Responsavel.
			componDataConsultaFinanceira.SourceName = "DataConsultaFinanceira";
			componDataConsultaFinanceira.Container = componBrabevexFrm;
			componDataConsultaFinanceira.LabelControl = lblDataConsultaFinanceira;
			componDataConsultaFinanceira.EKControl = cpoDataConsultaFinanceira;
			componDataConsultaFinanceira.ValidatingHandler = cpoDataConsultaFinanceira_Validating;
			componDataConsultaFinanceira.GotFocusHandler = cpoDataConsultaFinanceira_GotFocus;
			componDataConsultaFinanceira.Required = false;
			componDataConsultaFinanceira.Enabled = false;
			componDataConsultaFinanceira.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//ResponsavelConsultaFinanceira
			componResponsavelConsultaFinanceira.Name = "ResponsavelConsultaFinanceira";
			// ResponsavelConsultaFinanceira is configured line for line like the other Responsavel
			// lookups.
			componResponsavelConsultaFinanceira.SourceName = "ResponsavelConsultaFinanceira";
			componResponsavelConsultaFinanceira.Container = componBrabevexFrm;
			componResponsavelConsultaFinanceira.LabelControl = lblResponsavelConsultaFinanceira;
			componResponsavelConsultaFinanceira.EKControl = cpoResponsavelConsultaFinanceira;
			componResponsavelConsultaFinanceira.ValidatingHandler = cpoResponsavelConsultaFinanceira_Validating;
			componResponsavelConsultaFinanceira.GotFocusHandler = cpoResponsavelConsultaFinanceira_GotFocus;
			componResponsavelConsultaFinanceira.SearchControl = btnResponsavelConsultaFinanceira;
			componResponsavelConsultaFinanceira.PFControl = lblResponsavelConsultaFinanceiraPF;
			componResponsavelConsultaFinanceira.Required = false;
			componResponsavelConsultaFinanceira.Enabled = false;
			componResponsavelConsultaFinanceira.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15");
			componResponsavelConsultaFinanceira.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel");
			componResponsavelConsultaFinanceira.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Consulta Financeira");
			componResponsavelConsultaFinanceira.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Consulta Financeira");

			//ResultadoConsultaFinanceira
			componResultadoConsultaFinanceira.Name = "ResultadoConsultaFinanceira";
			// As an AppObject, this field has no SearchControl, PFControl or SearchProvider. Its
			// section sets only a client provider and the enumeration ServerProvider.
			componResultadoConsultaFinanceira.SourceName = "ResultadoConsultaFinanceira";
			componResultadoConsultaFinanceira.Container = componBrabevexFrm;
			componResultadoConsultaFinanceira.LabelControl = lblResultadoConsultaFinanceira;
			componResultadoConsultaFinanceira.EKControl = cpoResultadoConsultaFinanceira;
			componResultadoConsultaFinanceira.ValidatingHandler = cpoResultadoConsultaFinanceira_Validating;
			componResultadoConsultaFinanceira.GotFocusHandler = cpoResultadoConsultaFinanceira_GotFocus;
			componResultadoConsultaFinanceira.Required = false;
			componResultadoConsultaFinanceira.Enabled = false;
			// The result is a two-character code ("v,2") from the ResultadoAnaliseFinanceira
			// enumeration. ResultadoAnaliseDefinitiva has the same width but uses a different
			// enumeration, ResultadoAnaliseCredito.
			componResultadoConsultaFinanceira.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2");
			// e-Enumeracoes supplies the ServerProvider for every AppObject field and column in
			// this method.
			componResultadoConsultaFinanceira.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "ResultadoAnaliseFinanceira");

			//ResponsavelLiberacaoAlcada
			componResponsavelLiberacaoAlcada.Name = "ResponsavelLiberacaoAlcada";
			// ResponsavelLiberacaoAlcada sits between the result code and PassivelRenegociacao but
			// is configured like every other Responsavel lookup.
			componResponsavelLiberacaoAlcada.SourceName = "ResponsavelLiberacaoAlcada";
			componResponsavelLiberacaoAlcada.Container = componBrabevexFrm;
			componResponsavelLiberacaoAlcada.LabelControl = lblResponsavelLiberacaoAlcada;
			componResponsavelLiberacaoAlcada.EKControl = cpoResponsavelLiberacaoAlcada;
			componResponsavelLiberacaoAlcada.ValidatingHandler = cpoResponsavelLiberacaoAlcada_Validating;
			componResponsavelLiberacaoAlcada.GotFocusHandler = cpoResponsavelLiberacaoAlcada_GotFocus;
			componResponsavelLiberacaoAlcada.SearchControl = btnResponsavelLiberacaoAlcada;
			componResponsavelLiberacaoAlcada.PFControl = lblResponsavelLiberacaoAlcadaPF;
			componResponsavelLiberacaoAlcada.Required = false;
			componResponsavelLiberacaoAlcada.Enabled = false;
			componResponsavelLiberacaoAlcada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15");
			componResponsavelLiberacaoAlcada.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel");
			componResponsavelLiberacaoAlcada.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Liberação Alçada");
			componResponsavelLiberacaoAlcada.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Liberação Alçada");

			//PassivelRenegociacao
			componPassivelRenegociacao.Name = "PassivelRenegociacao";
			// PassivelRenegociacao is an AppObject over TipoSimNao rather than a BrabevexBoolean
			// like the six Required flags, and it is optional.
			componPassivelRenegociacao.SourceName = "PassivelRenegociacao";
			componPassivelRenegociacao.Container = componBrabevexFrm;
			componPassivelRenegociacao.LabelControl = lblPassivelRenegociacao;
			componPassivelRenegociacao.EKControl = cpoPassivelRenegociacao;
			componPassivelRenegociacao.ValidatingHandler = cpoPassivelRenegociacao_Validating;
			componPassivelRenegociacao.GotFocusHandler = cpoPassivelRenegociacao_GotFocus;
			componPassivelRenegociacao.Required = false;
			componPassivelRenegociacao.Enabled = false;
			// PassivelRenegociacao takes its values from TipoSimNao. Its "f,1" provider argument
			// is the only one in this method that is not written in the "v," form.
			componPassivelRenegociacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1");
			componPassivelRenegociacao.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoSimNao");

			//DataRenegociacao
			componDataRenegociacao.Name = "DataRenegociacao";
			// DataRenegociacao is optional and is not linked here to the PassivelRenegociacao code
			// above it.
			componDataRenegociacao.SourceName = "DataRenegociacao";
			componDataRenegociacao.Container = componBrabevexFrm;
			componDataRenegociacao.LabelControl = lblDataRenegociacao;
			componDataRenegociacao.EKControl = cpoDataRenegociacao;
			componDataRenegociacao.ValidatingHandler = cpoDataRenegociacao_Validating;
			componDataRenegociacao.GotFocusHandler = cpoDataRenegociacao_GotFocus;
			componDataRenegociacao.Required = false;
			componDataRenegociacao.Enabled = false;
			componDataRenegociacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//ResponsavelRenegociacao
			componResponsavelRenegociacao.Name = "ResponsavelRenegociacao";
			// ResponsavelRenegociacao closes the financial-check group with the same Responsavel
			// setup as the others.
			componResponsavelRenegociacao.SourceName = "ResponsavelRenegociacao";
			componResponsavelRenegociacao.Container = componBrabevexFrm;
			componResponsavelRenegociacao.LabelControl = lblResponsavelRenegociacao;
			componResponsavelRenegociacao.EKControl = cpoResponsavelRenegociacao;
			componResponsavelRenegociacao.ValidatingHandler = cpoResponsavelRenegociacao_Validating;
			componResponsavelRenegociacao.GotFocusHandler = cpoResponsavelRenegociacao_GotFocus;
			componResponsavelRenegociacao.SearchControl = btnResponsavelRenegociacao;
			componResponsavelRenegociacao.PFControl = lblResponsavelRenegociacaoPF;
			componResponsavelRenegociacao.Required = false;
			componResponsavelRenegociacao.Enabled = false;
			componResponsavelRenegociacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15");
			componResponsavelRenegociacao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel");
			componResponsavelRenegociacao.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Renegociação");
			componResponsavelRenegociacao.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Renegociação");

			//ContratoAditivado
			componContratoAditivado.Name = "ContratoAditivado";
			componContratoAditivado.SourceName = "ContratoAditivado";
			componContratoAditivado.Container = componBrabevexFrm;
			// Like DemandaMinima, these three booleans bind only EKControl and the two handlers,
			// with no LabelControl and no providers.
			componContratoAditivado.EKControl = cpoContratoAditivado;
			componContratoAditivado.ValidatingHandler = cpoContratoAditivado_Validating;
			componContratoAditivado.GotFocusHandler = cpoContratoAditivado_GotFocus;
			// ContratoAditivado, Distratar and EncaminharNovaAnalise are three separate Required
			// booleans. Nothing in this setup makes them exclusive of one another.
			componContratoAditivado.Required = true;
			componContratoAditivado.Enabled = false;

			//Distratar
			componDistratar.Name = "Distratar";
			// Distratar repeats the ContratoAditivado setup: Required, disabled, with its own
			// Validating and GotFocus handlers.
			componDistratar.SourceName = "Distratar";
			componDistratar.Container = componBrabevexFrm;
			componDistratar.EKControl = cpoDistratar;
			componDistratar.ValidatingHandler = cpoDistratar_Validating;
			componDistratar.GotFocusHandler = cpoDistratar_GotFocus;
			componDistratar.Required = true;
			componDistratar.Enabled = false;

			//EncaminharNovaAnalise
			componEncaminharNovaAnalise.Name = "EncaminharNovaAnalise";
			// EncaminharNovaAnalise is the third of these Required flags, configured the same way.
			componEncaminharNovaAnalise.SourceName = "EncaminharNovaAnalise";
			componEncaminharNovaAnalise.Container = componBrabevexFrm;
			componEncaminharNovaAnalise.EKControl = cpoEncaminharNovaAnalise;
			componEncaminharNovaAnalise.ValidatingHandler = cpoEncaminharNovaAnalise_Validating;
			componEncaminharNovaAnalise.GotFocusHandler = cpoEncaminharNovaAnalise_GotFocus;
			componEncaminharNovaAnalise.Required = true;
			componEncaminharNovaAnalise.Enabled = false;

			//DataEnvioCEHOP
			componDataEnvioCEHOP.Name = "DataEnvioCEHOP";
			// DataEnvioCEHOP, DataLiberacaoCEHOP and DataRegistroPortalCEF are three optional,
			// disabled dates, and this method sets no ordering check between them.
			componDataEnvioCEHOP.SourceName = "DataEnvioCEHOP";
			componDataEnvioCEHOP.Container = componBrabevexFrm;
			componDataEnvioCEHOP.LabelControl = lblDataEnvioCEHOP;
			componDataEnvioCEHOP.EKControl = cpoDataEnvioCEHOP;
			componDataEnvioCEHOP.ValidatingHandler = cpoDataEnvioCEHOP_Validating;
			componDataEnvioCEHOP.GotFocusHandler = cpoDataEnvioCEHOP_GotFocus;
			componDataEnvioCEHOP.Required = false;
			componDataEnvioCEHOP.Enabled = false;
			componDataEnvioCEHOP.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//DataLiberacaoCEHOP
			componDataLiberacaoCEHOP.Name = "DataLiberacaoCEHOP";
			// DataLiberacaoCEHOP follows the plain date pattern, like DataEnvioCEHOP above.
			componDataLiberacaoCEHOP.SourceName = "DataLiberacaoCEHOP";
			componDataLiberacaoCEHOP.Container = componBrabevexFrm;
			componDataLiberacaoCEHOP.LabelControl = lblDataLiberacaoCEHOP;
			componDataLiberacaoCEHOP.EKControl = cpoDataLiberacaoCEHOP;
			componDataLiberacaoCEHOP.ValidatingHandler = cpoDataLiberacaoCEHOP_Validating;
			componDataLiberacaoCEHOP.GotFocusHandler = cpoDataLiberacaoCEHOP_GotFocus;
			componDataLiberacaoCEHOP.Required = false;
			componDataLiberacaoCEHOP.Enabled = false;
			componDataLiberacaoCEHOP.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//DataRegistroPortalCEF
			componDataRegistroPortalCEF.Name = "DataRegistroPortalCEF";
			// DataRegistroPortalCEF is the last of the three and is configured the same way.
			componDataRegistroPortalCEF.SourceName = "DataRegistroPortalCEF";
			componDataRegistroPortalCEF.Container = componBrabevexFrm;
			componDataRegistroPortalCEF.LabelControl = lblDataRegistroPortalCEF;
			componDataRegistroPortalCEF.EKControl = cpoDataRegistroPortalCEF;
			componDataRegistroPortalCEF.ValidatingHandler = cpoDataRegistroPortalCEF_Validating;
			componDataRegistroPortalCEF.GotFocusHandler = cpoDataRegistroPortalCEF_GotFocus;
			componDataRegistroPortalCEF.Required = false;
			componDataRegistroPortalCEF.Enabled = false;
			componDataRegistroPortalCEF.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//DataAnaliseDefinitiva
			componDataAnaliseDefinitiva.Name = "DataAnaliseDefinitiva";
			// The definitive-analysis group pairs DataAnaliseDefinitiva with a result code and a
			// Responsavel, the same three kinds of field as the financial check.
			componDataAnaliseDefinitiva.SourceName = "DataAnaliseDefinitiva";
			componDataAnaliseDefinitiva.Container = componBrabevexFrm;
			componDataAnaliseDefinitiva.LabelControl = lblDataAnaliseDefinitiva;
			componDataAnaliseDefinitiva.EKControl = cpoDataAnaliseDefinitiva;
			componDataAnaliseDefinitiva.ValidatingHandler = cpoDataAnaliseDefinitiva_Validating;
			componDataAnaliseDefinitiva.GotFocusHandler = cpoDataAnaliseDefinitiva_GotFocus;
			componDataAnaliseDefinitiva.Required = false;
			componDataAnaliseDefinitiva.Enabled = false;
			componDataAnaliseDefinitiva.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//ResultadoAnaliseDefinitiva
			componResultadoAnaliseDefinitiva.Name = "ResultadoAnaliseDefinitiva";
			// ResultadoAnaliseDefinitiva, as an AppObject, gets no search controls, like
			// ResultadoConsultaFinanceira.
			componResultadoAnaliseDefinitiva.SourceName = "ResultadoAnaliseDefinitiva";
			componResultadoAnaliseDefinitiva.Container = componBrabevexFrm;
			componResultadoAnaliseDefinitiva.LabelControl = lblResultadoAnaliseDefinitiva;
			componResultadoAnaliseDefinitiva.EKControl = cpoResultadoAnaliseDefinitiva;
			componResultadoAnaliseDefinitiva.ValidatingHandler = cpoResultadoAnaliseDefinitiva_Validating;
			componResultadoAnaliseDefinitiva.GotFocusHandler = cpoResultadoAnaliseDefinitiva_GotFocus;
			componResultadoAnaliseDefinitiva.Required = false;
			componResultadoAnaliseDefinitiva.Enabled = false;
			componResultadoAnaliseDefinitiva.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2");
			// This field is sourced from ResultadoAnaliseCredito, not from the
			// ResultadoAnaliseFinanceira enumeration used by the financial-check result.
			componResultadoAnaliseDefinitiva.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "ResultadoAnaliseCredito");

			//ResponsavelAnaliseDefinitiva
			componResponsavelAnaliseDefinitiva.Name = "ResponsavelAnaliseDefinitiva";
			// ResponsavelAnaliseDefinitiva uses the shared Responsavel setup, with its own
			// caption.
			componResponsavelAnaliseDefinitiva.SourceName = "ResponsavelAnaliseDefinitiva";
			componResponsavelAnaliseDefinitiva.Container = componBrabevexFrm;
			componResponsavelAnaliseDefinitiva.LabelControl = lblResponsavelAnaliseDefinitiva;
			componResponsavelAnaliseDefinitiva.EKControl = cpoResponsavelAnaliseDefinitiva;
			componResponsavelAnaliseDefinitiva.ValidatingHandler = cpoResponsavelAnaliseDefinitiva_Validating;
			componResponsavelAnaliseDefinitiva.GotFocusHandler = cpoResponsavelAnaliseDefinitiva_GotFocus;
			componResponsavelAnaliseDefinitiva.SearchControl = btnResponsavelAnaliseDefinitiva;
			componResponsavelAnaliseDefinitiva.PFControl = lblResponsavelAnaliseDefinitivaPF;
			componResponsavelAnaliseDefinitiva.Required = false;
			componResponsavelAnaliseDefinitiva.Enabled = false;
			componResponsavelAnaliseDefinitiva.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15");
			componResponsavelAnaliseDefinitiva.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel");
			componResponsavelAnaliseDefinitiva.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Análise Definitiva");
			componResponsavelAnaliseDefinitiva.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Análise Definitiva");

			//DataAssinaturaFormulario
			componDataAssinaturaFormulario.Name = "DataAssinaturaFormulario";
			// DataAssinaturaFormulario is optional and disabled, like the other plain dates.
			componDataAssinaturaFormulario.SourceName = "DataAssinaturaFormulario";
			componDataAssinaturaFormulario.Container = componBrabevexFrm;
			componDataAssinaturaFormulario.LabelControl = lblDataAssinaturaFormulario;
			componDataAssinaturaFormulario.EKControl = cpoDataAssinaturaFormulario;
			componDataAssinaturaFormulario.ValidatingHandler = cpoDataAssinaturaFormulario_Validating;
			componDataAssinaturaFormulario.GotFocusHandler = cpoDataAssinaturaFormulario_GotFocus;
			componDataAssinaturaFormulario.Required = false;
			componDataAssinaturaFormulario.Enabled = false;
			componDataAssinaturaFormulario.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//HoraAssinaturaFormulario
			componHoraAssinaturaFormulario.Name = "HoraAssinaturaFormulario";
			// HoraAssinaturaFormulario pairs with the date above only by position; each keeps its
			// own control and handlers.
			componHoraAssinaturaFormulario.SourceName = "HoraAssinaturaFormulario";
			componHoraAssinaturaFormulario.Container = componBrabevexFrm;
			componHoraAssinaturaFormulario.LabelControl = lblHoraAssinaturaFormulario;
			componHoraAssinaturaFormulario.EKControl = cpoHoraAssinaturaFormulario;
			componHoraAssinaturaFormulario.ValidatingHandler = cpoHoraAssinaturaFormulario_Validating;
			componHoraAssinaturaFormulario.GotFocusHandler = cpoHoraAssinaturaFormulario_GotFocus;
			componHoraAssinaturaFormulario.Required = false;
			componHoraAssinaturaFormulario.Enabled = false;
			// This is the same BrabevexNum component with a BrabevexTime client provider that
			// HoraRegistro uses.
			componHoraAssinaturaFormulario.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime");

			//UtilizaFGTS
			componUtilizaFGTS.Name = "UtilizaFGTS";
			// UtilizaFGTS binds only an EKControl and handlers, like the other booleans.
			componUtilizaFGTS.SourceName = "UtilizaFGTS";
			componUtilizaFGTS.Container = componBrabevexFrm;
			componUtilizaFGTS.EKControl = cpoUtilizaFGTS;
			componUtilizaFGTS.ValidatingHandler = cpoUtilizaFGTS_Validating;
			componUtilizaFGTS.GotFocusHandler = cpoUtilizaFGTS_GotFocus;
			// UtilizaFGTS and DocumentacaoDisponivelFGTS are Required booleans. The FGTS debit and
			// reimbursement dates that follow are optional, and nothing here links them to these
			// flags.
			componUtilizaFGTS.Required = true;
			componUtilizaFGTS.Enabled = false;

			//DocumentacaoDisponivelFGTS
			componDocumentacaoDisponivelFGTS.Name = "DocumentacaoDisponivelFGTS";
			// DocumentacaoDisponivelFGTS is configured exactly like UtilizaFGTS.
			componDocumentacaoDisponivelFGTS.SourceName = "DocumentacaoDisponivelFGTS";
			componDocumentacaoDisponivelFGTS.Container = componBrabevexFrm;
			componDocumentacaoDisponivelFGTS.EKControl = cpoDocumentacaoDisponivelFGTS;
			componDocumentacaoDisponivelFGTS.ValidatingHandler = cpoDocumentacaoDisponivelFGTS_Validating;
			componDocumentacaoDisponivelFGTS.GotFocusHandler = cpoDocumentacaoDisponivelFGTS_GotFocus;
			componDocumentacaoDisponivelFGTS.Required = true;
			componDocumentacaoDisponivelFGTS.Enabled = false;

			//DataDebitoFGTS
			componDataDebitoFGTS.Name = "DataDebitoFGTS";
			// DataDebitoFGTS is an optional plain date.
			componDataDebitoFGTS.SourceName = "DataDebitoFGTS";
			componDataDebitoFGTS.Container = componBrabevexFrm;
			componDataDebitoFGTS.LabelControl = lblDataDebitoFGTS;
			componDataDebitoFGTS.EKControl = cpoDataDebitoFGTS;
			componDataDebitoFGTS.ValidatingHandler = cpoDataDebitoFGTS_Validating;
			componDataDebitoFGTS.GotFocusHandler = cpoDataDebitoFGTS_GotFocus;
			componDataDebitoFGTS.Required = false;
			componDataDebitoFGTS.Enabled = false;
			componDataDebitoFGTS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//DataRessarcimentosFGTS
			componDataRessarcimentosFGTS.Name = "DataRessarcimentosFGTS";
			// DataRessarcimentosFGTS is another optional plain date, configured like
			// DataDebitoFGTS.
			componDataRessarcimentosFGTS.SourceName = "DataRessarcimentosFGTS";
			componDataRessarcimentosFGTS.Container = componBrabevexFrm;
			componDataRessarcimentosFGTS.LabelControl = lblDataRessarcimentosFGTS;
			componDataRessarcimentosFGTS.EKControl = cpoDataRessarcimentosFGTS;
			componDataRessarcimentosFGTS.ValidatingHandler = cpoDataRessarcimentosFGTS_Validating;
			componDataRessarcimentosFGTS.GotFocusHandler = cpoDataRessarcimentosFGTS_GotFocus;
			componDataRessarcimentosFGTS.Required = false;
			componDataRessarcimentosFGTS.Enabled = false;
			componDataRessarcimentosFGTS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//ResponsavelConferencia
			componResponsavelConferencia.Name = "ResponsavelConferencia";
			// The conference group consists of this Responsavel, a date and DocumentacaoConferida,
			// and it is the last group of fields configured.
			componResponsavelConferencia.SourceName = "ResponsavelConferencia";
			componResponsavelConferencia.Container = componBrabevexFrm;
			componResponsavelConferencia.LabelControl = lblResponsavelConferencia;
			componResponsavelConferencia.EKControl = cpoResponsavelConferencia;
			componResponsavelConferencia.ValidatingHandler = cpoResponsavelConferencia_Validating;
			componResponsavelConferencia.GotFocusHandler = cpoResponsavelConferencia_GotFocus;
			componResponsavelConferencia.SearchControl = btnResponsavelConferencia;
			componResponsavelConferencia.PFControl = lblResponsavelConferenciaPF;
			componResponsavelConferencia.Required = false;
			componResponsavelConferencia.Enabled = false;
			componResponsavelConferencia.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15");
			componResponsavelConferencia.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel");
			componResponsavelConferencia.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Conferência");
			componResponsavelConferencia.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Conferência");

			//DataConferencia
			componDataConferencia.Name = "DataConferencia";
			// DataConferencia is an optional plain date next to its Responsavel.
			componDataConferencia.SourceName = "DataConferencia";
			componDataConferencia.Container = componBrabevexFrm;
			componDataConferencia.LabelControl = lblDataConferencia;
			componDataConferencia.EKControl = cpoDataConferencia;
			componDataConferencia.ValidatingHandler = cpoDataConferencia_Validating;
			componDataConferencia.GotFocusHandler = cpoDataConferencia_GotFocus;
			componDataConferencia.Required = false;
			componDataConferencia.Enabled = false;
			componDataConferencia.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//DocumentacaoConferida
			componDocumentacaoConferida.Name = "DocumentacaoConferida";
			// DocumentacaoConferida is the last field configured before the form section.
			componDocumentacaoConferida.SourceName = "DocumentacaoConferida";
			componDocumentacaoConferida.Container = componBrabevexFrm;
			componDocumentacaoConferida.LabelControl = lblDocumentacaoConferida;
			componDocumentacaoConferida.EKControl = cpoDocumentacaoConferida;
			componDocumentacaoConferida.ValidatingHandler = cpoDocumentacaoConferida_Validating;
			componDocumentacaoConferida.GotFocusHandler = cpoDocumentacaoConferida_GotFocus;
			componDocumentacaoConferida.Required = false;
			componDocumentacaoConferida.Enabled = false;
			// Its BrabevexText provider makes it a free-text field, not a flag.
			componDocumentacaoConferida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText");

			//Form
			componBrabevexFrm.Form = this;
			((Hashtable)componBrabevexFrm.DescLineCompons)[0] = componProposta;
			((Hashtable)componBrabevexFrm.PKCompons)[0] = componAutoId;
			// The form's search opens SelPesquisaPosVenda under frm:5258. This id must stay equal
			// to the first argument of SetComplInfo on the next line.
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "SelPesquisaPosVenda", "", "frm:5258", "");
			// The record is saved as FunilVendaEmpreendimento. That is the same entity the hidden
			// FunilVenda column of both grids points to, so the appointments listed here reference
			// the record this form edits. The "5258" passed here equals the frm:5258 used by the
			// form's SearchProvider above, so change the two together.
			componBrabevexFrm.SetComplInfo("5258", FORM_VERSION, "FunilVendaEmpreendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento");
			((ArrayList)componBrabevexFrm.WithNextList).Add(cpoTabsDados);
			// The New, Undo, Edit, Delete, Save and search handlers are attached last, after every
			// component has been configured.
			componBrabevexFrm.NewHandler = btnBrabevexNew_Click;
			// The form keeps its own UndoHandler, btnBrabevexUndo_Click, apart from the two grids'
			// dg..._Undo_Click handlers assigned earlier.
			componBrabevexFrm.UndoHandler = btnBrabevexUndo_Click;
			// The form's Edit handler is set even though nearly every field above was created with
			// Enabled = false.
			componBrabevexFrm.EditHandler = btnBrabevexEdit_Click;
			// DeleteHandler acts at form level, while both grids have DisableDelete set to true.
			componBrabevexFrm.DeleteHandler = btnBrabevexDelete_Click;
			// SaveHandler belongs to the form registered with FunilVendaEmpreendimento and AutoId
			// as its key just above.
			componBrabevexFrm.SaveHandler = btnBrabevexSave_Click;
			// Search and advanced search get separate handlers. The form's SearchProvider set
			// above names SelPesquisaPosVenda under frm:5258.
			componBrabevexFrm.SearchHandler = btnBrabevexSearch_Click;
			componBrabevexFrm.AdSearchHandler = btnBrabevexAdSearch_Click;
			// UpdateTreeHandler, LeaveExpansionHandler and FillHandler share the brabevexObject_
			// prefix.
			componBrabevexFrm.UpdateTreeHandler = brabevexObject_UpdateTree;
			componBrabevexFrm.LeaveExpansionHandler = brabevexObject_LeaveExpansion;
			// brabevexDescLine_Refresh is tied to the description line, whose only registered
			// component is Proposta at key 0.
			componBrabevexFrm.RefreshDescLineHandler = brabevexDescLine_Refresh;
			// The form's FillHandler, brabevexObject_Fill, is separate from the grids'
			// FillHandlers, dgAgendamentoMinuta_Fill and dgAssinaturaFormulario_Fill.
			componBrabevexFrm.FillHandler = brabevexObject_Fill;
			componBrabevexFrm.CloseHandler = btnBrabevexClose_Click;
		}
	}
}
