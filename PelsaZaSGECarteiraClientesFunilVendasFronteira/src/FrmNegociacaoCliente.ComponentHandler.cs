/*
 * Builds the Brabevex layer of a data-entry form. ConfigureComponentHandler creates one component
 * for each bound field, each grid and each grid column, and ties it to its WinForms edit control,
 * its label, its validating and got-focus handlers and its provider descriptors. Each field and
 * each of the three grids names componBrabevexFrm as its container, and each column names its own
 * grid. The method never creates componBrabevexFrm and dereferences it at the end, so that object
 * must exist before the call. Client providers give the primitive type and format string of what
 * is typed, server providers name the entity a value resolves to, and search and expand providers
 * name the forms opened to pick or open a related record. Each field given a BrabevexCurrency
 * provider is marked required, and all three grids are made read-only here.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Brabevex;
using Brabevex.Reflection;

using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmNegociacaoCliente : FrmBrabevexDataEntry
	{
		/// <summary>
		/// Builds every Brabevex component of the negotiation screen and binds it to its control, its
		/// source field, its handlers and its providers. The form component is configured last
		/// because it points at componNumero, componAutoId and cpoTabsDados, so those must already
		/// exist.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// FrmNegociacaoCliente::componAutoId
			componAutoId = new BrabevexAutoNum();
			((BrabevexField) componAutoId).Name = "AutoId";
			((BrabevexEditableComponent) componAutoId).SourceName = "AutoId";
			((BrabevexField) componAutoId).Container = componBrabevexFrm;
			((BrabevexEditableComponent) componAutoId).Required = true;
			((BrabevexEditableComponent) componAutoId).Visible = false;

			// FrmNegociacaoCliente::componNumero
			componNumero = new BrabevexNum();
			((BrabevexField) componNumero).Name = "Numero";
			((BrabevexEditableComponent) componNumero).SourceName = "Numero";
			((BrabevexField) componNumero).Container = componBrabevexFrm;
			((BrabevexField) componNumero).LabelControl = lblNumero;
			((BrabevexText) componNumero).EKControl = cpoNumero;
			((BrabevexField) componNumero).ValidatingHandler = new CancelEventHandler(cpoNumero_Validating);
			((BrabevexField) componNumero).GotFocusHandler = new EventHandler(cpoNumero_GotFocus);
			((BrabevexEditableComponent) componNumero).Required = true;
			((BrabevexEditableComponent) componNumero).Enabled = false;
			((BrabevexEditableComponent) componNumero).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,8", "");

			// FrmNegociacaoCliente::componResponsavelRegistro
			componResponsavelRegistro = new BrabevexUserObject();
			((BrabevexField) componResponsavelRegistro).Name = "ResponsavelRegistro";
			((BrabevexEditableComponent) componResponsavelRegistro).SourceName = "ResponsavelRegistro";
			((BrabevexField) componResponsavelRegistro).Container = componBrabevexFrm;
			((BrabevexEditableComponent) componResponsavelRegistro).Required = false;
			((BrabevexEditableComponent) componResponsavelRegistro).Visible = false;
			// Hidden and optional, ResponsavelRegistro gets no label, edit control, handlers or
			// client provider. Only its server provider is set, so it exists on the form purely by
			// name and source binding. The same Responsavel entity in the e-SGE module also backs
			// Atendente, ResponsavelAnalise and Correspondente further down, but those three are
			// visible lookups with search forms.
			componResponsavelRegistro.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			// FrmNegociacaoCliente::componDataRegistro
			componDataRegistro = new BrabevexDate();
			((BrabevexField) componDataRegistro).Name = "DataRegistro";
			((BrabevexEditableComponent) componDataRegistro).SourceName = "DataRegistro";
			((BrabevexField) componDataRegistro).Container = componBrabevexFrm;
			((BrabevexField) componDataRegistro).LabelControl = lblDataRegistro;
			((BrabevexText) componDataRegistro).EKControl = cpoDataRegistro;
			((BrabevexField) componDataRegistro).ValidatingHandler = new CancelEventHandler(cpoDataRegistro_Validating);
			((BrabevexField) componDataRegistro).GotFocusHandler = new EventHandler(cpoDataRegistro_GotFocus);
			((BrabevexEditableComponent) componDataRegistro).Required = true;
			((BrabevexEditableComponent) componDataRegistro).Enabled = false;
			((BrabevexEditableComponent) componDataRegistro).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			// FrmNegociacaoCliente::componHoraRegistro
			componHoraRegistro = new BrabevexNum();
			((BrabevexField) componHoraRegistro).Name = "HoraRegistro";
			((BrabevexEditableComponent) componHoraRegistro).SourceName = "HoraRegistro";
			((BrabevexField) componHoraRegistro).Container = componBrabevexFrm;
			((BrabevexField) componHoraRegistro).LabelControl = lblHoraRegistro;
			((BrabevexText) componHoraRegistro).EKControl = cpoHoraRegistro;
			((BrabevexField) componHoraRegistro).ValidatingHandler = new CancelEventHandler(cpoHoraRegistro_Validating);
			((BrabevexField) componHoraRegistro).GotFocusHandler = new EventHandler(cpoHoraRegistro_GotFocus);
			((BrabevexEditableComponent) componHoraRegistro).Required = true;
			((BrabevexEditableComponent) componHoraRegistro).Enabled = false;
			((BrabevexEditableComponent) componHoraRegistro).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

			// FrmNegociacaoCliente::componCorretor
			componCorretor = new BrabevexUserObject();
			((BrabevexField) componCorretor).Name = "Corretor";
			((BrabevexEditableComponent) componCorretor).SourceName = "Corretor";
			((BrabevexField) componCorretor).Container = componBrabevexFrm;
			((BrabevexField) componCorretor).LabelControl = lblCorretor;
			// Lookup fields such as Corretor set EKControl without a cast, while the number and
			// date fields reach the same property through a cast to BrabevexText. Corretor is
			// optional and starts disabled, so anything that lets the user edit it has to enable
			// it explicitly.
			componCorretor.EKControl = cpoCorretor;
			((BrabevexField) componCorretor).ValidatingHandler = new CancelEventHandler(cpoCorretor_Validating);
			((BrabevexField) componCorretor).GotFocusHandler = new EventHandler(cpoCorretor_GotFocus);
			// SearchControl takes the button btnCorretor, and the search form it relates to is
			// described by SearchProvider below. The component keeps a reference to the designer
			// control, so renaming the button in the designer breaks this line at compile time.
			componCorretor.SearchControl = btnCorretor;
			// PFControl takes the second label lblCorretorPF. This assignment, like SearchControl,
			// appears only on the user-object lookups that also get search and expand providers.
			componCorretor.PFControl = lblCorretorPF;
			((BrabevexEditableComponent) componCorretor).Required = false;
			((BrabevexEditableComponent) componCorretor).Enabled = false;
			((BrabevexEditableComponent) componCorretor).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((BrabevexEditableComponent) componCorretor).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			// The server side of Corretor is the AgenteComercial entity from the e-SGE module. The
			// two client providers above pair BrabevexWord entries with the format strings "v,10"
			// and "v,15". Coordenador and the Corretor columns of both agenda grids use this same
			// entity and the same two client providers, so a change to how this key is typed
			// should be mirrored in all four places.
			componCorretor.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");
			// The search provider names SelAgenteComercial in the FrmAgenteComercial module, under
			// the tag "frm:495" with "Corretor" as its last argument. The expand provider on the
			// next line repeats the tag and the last argument.
			componCorretor.SearchProvider = new BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "SelAgenteComercial", "", "frm:495", "Corretor");
			// The expand provider differs from the search provider only in its fourth argument,
			// which is FrmAgenteComercial instead of SelAgenteComercial. Coordenador reuses the
			// same pair with "Coordenador" as the last argument.
			componCorretor.ExpandProvider = new BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "FrmAgenteComercial", "", "frm:495", "Corretor");
			// FrmNegociacaoCliente::componProposta
			componProposta = new BrabevexUserObject();
			((BrabevexField) componProposta).Name = "Proposta";
			((BrabevexEditableComponent) componProposta).SourceName = "Proposta";
			((BrabevexField) componProposta).Container = componBrabevexFrm;
			((BrabevexField) componProposta).LabelControl = lblProposta;
			// Proposta is required, yet unlike most fields around it, it is given no Enabled value
			// in this method. Its initial enabled state is therefore whatever the component has
			// when constructed, or whatever later code sets.
			componProposta.EKControl = cpoProposta;
			((BrabevexField) componProposta).ValidatingHandler = new CancelEventHandler(cpoProposta_Validating);
			((BrabevexField) componProposta).GotFocusHandler = new EventHandler(cpoProposta_GotFocus);
			// The component keeps btnProposta as its search button. Like every control referenced
			// here, the button must keep this exact field name on the designer side, or the method
			// stops compiling.
			componProposta.SearchControl = btnProposta;
			// lblPropostaPF is the second label of the Proposta lookup, in the same role that
			// lblCorretorPF plays for Corretor.
			componProposta.PFControl = lblPropostaPF;
			((BrabevexEditableComponent) componProposta).Required = true;
			((BrabevexEditableComponent) componProposta).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((BrabevexEditableComponent) componProposta).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			// A proposal resolves server-side to PropostaVendaUnidade in the e-SGE module. Its
			// client providers are a BrabevexWord "v,10" and a BrabevexNatural "v,9", the same
			// pair that ProspeccaoFunil uses near the end of the method.
			componProposta.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PropostaVendaUnidade", "", "");
			// Search and expand for Proposta target forms in the CarteiraClientes.Fronteira
			// namespace under the tag "frm:4429". Unidade, Empreendimento and ProspeccaoFunil use
			// the same namespace, each with its own tag.
			componProposta.SearchProvider = new BrabevexProviderInfo("", "FrmPropostaVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelPropostaVendaUnidade", "", "frm:4429", "Proposta");
			// The expand provider opens FrmPropostaVendaUnidade with the same tag and last
			// argument as the search provider above, and differs only in the type name.
			componProposta.ExpandProvider = new BrabevexProviderInfo("", "FrmPropostaVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmPropostaVendaUnidade", "", "frm:4429", "Proposta");
			// FrmNegociacaoCliente::componMotivoDesistencia
			componMotivoDesistencia = new BrabevexAppObject();
			((BrabevexField) componMotivoDesistencia).Name = "MotivoDesistencia";
			((BrabevexEditableComponent) componMotivoDesistencia).SourceName = "MotivoDesistencia";
			((BrabevexField) componMotivoDesistencia).Container = componBrabevexFrm;
			((BrabevexField) componMotivoDesistencia).LabelControl = lblMotivoDesistencia;
			// MotivoDesistencia is an app-object field, not a user-object lookup. It gets a label,
			// an edit control, handlers, one BrabevexNatural "v,2" client provider and a server
			// provider, but no search button, second label, search provider or expand provider. It
			// is optional and, like Proposta, gets no Enabled value here.
			componMotivoDesistencia.EKControl = cpoMotivoDesistencia;
			((BrabevexField) componMotivoDesistencia).ValidatingHandler = new CancelEventHandler(cpoMotivoDesistencia_Validating);
			((BrabevexField) componMotivoDesistencia).GotFocusHandler = new EventHandler(cpoMotivoDesistencia_GotFocus);
			((BrabevexEditableComponent) componMotivoDesistencia).Required = false;
			((BrabevexEditableComponent) componMotivoDesistencia).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,2", "");
			// The list of reasons comes from MotivoDesistenciaVenda in the e-FunilVendas entity
			// module. That module also backs Midia, SegundaMidia, MotivacaoAquisicao,
			// MoradiaAtual, RegiaoInteresse and VinculoAcompanhante.
			componMotivoDesistencia.ServerProvider = new BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "MotivoDesistenciaVenda", "", "");
			// FrmNegociacaoCliente::componDataDesistencia
			componDataDesistencia = new BrabevexDate();
			((BrabevexField) componDataDesistencia).Name = "DataDesistencia";
			((BrabevexEditableComponent) componDataDesistencia).SourceName = "DataDesistencia";
			((BrabevexField) componDataDesistencia).Container = componBrabevexFrm;
			((BrabevexEditableComponent) componDataDesistencia).Required = false;
			((BrabevexEditableComponent) componDataDesistencia).Visible = false;

			// FrmNegociacaoCliente::componNome
			componNome = new BrabevexText();
			((BrabevexField) componNome).Name = "Nome";
			((BrabevexEditableComponent) componNome).SourceName = "Nome";
			((BrabevexField) componNome).Container = componBrabevexFrm;
			((BrabevexField) componNome).LabelControl = lblNome;
			// Nome is required but starts disabled, as do Numero, DataRegistro and HoraRegistro
			// above. A value must therefore reach it by code or by loading a record, unless
			// something enables it first. Its BrabevexString provider carries the format string
			// "V,100", passed through unchanged.
			componNome.EKControl = cpoNome;
			((BrabevexField) componNome).ValidatingHandler = new CancelEventHandler(cpoNome_Validating);
			((BrabevexField) componNome).GotFocusHandler = new EventHandler(cpoNome_GotFocus);
			((BrabevexEditableComponent) componNome).Required = true;
			((BrabevexEditableComponent) componNome).Enabled = false;
			((BrabevexEditableComponent) componNome).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,100", "");

			// FrmNegociacaoCliente::componEmail
			componEmail = new BrabevexText();
			((BrabevexField) componEmail).Name = "Email";
			((BrabevexEditableComponent) componEmail).SourceName = "Email";
			((BrabevexField) componEmail).Container = componBrabevexFrm;
			((BrabevexField) componEmail).LabelControl = lblEmail;
			// Email is required and also starts disabled. Its format rule comes from the
			// BrabevexEMail client provider.
			componEmail.EKControl = cpoEmail;
			((BrabevexField) componEmail).ValidatingHandler = new CancelEventHandler(cpoEmail_Validating);
			((BrabevexField) componEmail).GotFocusHandler = new EventHandler(cpoEmail_GotFocus);
			((BrabevexEditableComponent) componEmail).Required = true;
			((BrabevexEditableComponent) componEmail).Enabled = false;
			((BrabevexEditableComponent) componEmail).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexEMail", "", "");

			// FrmNegociacaoCliente::componEmailAlternativo
			componEmailAlternativo = new BrabevexText();
			((BrabevexField) componEmailAlternativo).Name = "EmailAlternativo";
			((BrabevexEditableComponent) componEmailAlternativo).SourceName = "EmailAlternativo";
			((BrabevexField) componEmailAlternativo).Container = componBrabevexFrm;
			((BrabevexField) componEmailAlternativo).LabelControl = lblEmailAlternativo;
			// The alternative e-mail uses the same BrabevexEMail rule but is optional.
			componEmailAlternativo.EKControl = cpoEmailAlternativo;
			((BrabevexField) componEmailAlternativo).ValidatingHandler = new CancelEventHandler(cpoEmailAlternativo_Validating);
			((BrabevexField) componEmailAlternativo).GotFocusHandler = new EventHandler(cpoEmailAlternativo_GotFocus);
			((BrabevexEditableComponent) componEmailAlternativo).Required = false;
			((BrabevexEditableComponent) componEmailAlternativo).Enabled = false;
			((BrabevexEditableComponent) componEmailAlternativo).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexEMail", "", "");

			// FrmNegociacaoCliente::componTelefoneCelular
			componTelefoneCelular = new BrabevexText();
			((BrabevexField) componTelefoneCelular).Name = "TelefoneCelular";
			((BrabevexEditableComponent) componTelefoneCelular).SourceName = "TelefoneCelular";
			((BrabevexField) componTelefoneCelular).Container = componBrabevexFrm;
			((BrabevexField) componTelefoneCelular).LabelControl = lblTelefoneCelular;
			// The four telephone fields share one client provider, a BrabevexString with "v,18",
			// and all four are optional. A format change meant for one number usually belongs in
			// all four blocks.
			componTelefoneCelular.EKControl = cpoTelefoneCelular;
			((BrabevexField) componTelefoneCelular).ValidatingHandler = new CancelEventHandler(cpoTelefoneCelular_Validating);
			((BrabevexField) componTelefoneCelular).GotFocusHandler = new EventHandler(cpoTelefoneCelular_GotFocus);
			((BrabevexEditableComponent) componTelefoneCelular).Required = false;
			((BrabevexEditableComponent) componTelefoneCelular).Enabled = false;
			((BrabevexEditableComponent) componTelefoneCelular).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,18", "");

			// FrmNegociacaoCliente::componTelefoneCelularAlternativo
			componTelefoneCelularAlternativo = new BrabevexText();
			((BrabevexField) componTelefoneCelularAlternativo).Name = "TelefoneCelularAlternativo";
			((BrabevexEditableComponent) componTelefoneCelularAlternativo).SourceName = "TelefoneCelularAlternativo";
			((BrabevexField) componTelefoneCelularAlternativo).Container = componBrabevexFrm;
			((BrabevexField) componTelefoneCelularAlternativo).LabelControl = lblTelefoneCelularAlternativo;
			// Of the four telephone fields, only this alternative mobile number gets no Enabled
			// assignment in this method. The other three start disabled.
			componTelefoneCelularAlternativo.EKControl = cpoTelefoneCelularAlternativo;
			((BrabevexField) componTelefoneCelularAlternativo).ValidatingHandler = new CancelEventHandler(cpoTelefoneCelularAlternativo_Validating);
			((BrabevexField) componTelefoneCelularAlternativo).GotFocusHandler = new EventHandler(cpoTelefoneCelularAlternativo_GotFocus);
			((BrabevexEditableComponent) componTelefoneCelularAlternativo).Required = false;
			((BrabevexEditableComponent) componTelefoneCelularAlternativo).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,18", "");

			// FrmNegociacaoCliente::componTelefoneComercial
			componTelefoneComercial = new BrabevexText();
			((BrabevexField) componTelefoneComercial).Name = "TelefoneComercial";
			((BrabevexEditableComponent) componTelefoneComercial).SourceName = "TelefoneComercial";
			((BrabevexField) componTelefoneComercial).Container = componBrabevexFrm;
			((BrabevexField) componTelefoneComercial).LabelControl = lblTelefoneComercial;
			// The commercial telephone follows the pattern of the mobile number: optional,
			// disabled, and using the same "v,18" string provider.
			componTelefoneComercial.EKControl = cpoTelefoneComercial;
			((BrabevexField) componTelefoneComercial).ValidatingHandler = new CancelEventHandler(cpoTelefoneComercial_Validating);
			((BrabevexField) componTelefoneComercial).GotFocusHandler = new EventHandler(cpoTelefoneComercial_GotFocus);
			((BrabevexEditableComponent) componTelefoneComercial).Required = false;
			((BrabevexEditableComponent) componTelefoneComercial).Enabled = false;
			((BrabevexEditableComponent) componTelefoneComercial).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,18", "");

			// FrmNegociacaoCliente::componTelefoneResidencial
			componTelefoneResidencial = new BrabevexText();
			((BrabevexField) componTelefoneResidencial).Name = "TelefoneResidencial";
			((BrabevexEditableComponent) componTelefoneResidencial).SourceName = "TelefoneResidencial";
			((BrabevexField) componTelefoneResidencial).Container = componBrabevexFrm;
			((BrabevexField) componTelefoneResidencial).LabelControl = lblTelefoneResidencial;
			// The residential telephone is configured the same way as the commercial one. Only the
			// field names and the designer controls differ.
			componTelefoneResidencial.EKControl = cpoTelefoneResidencial;
			((BrabevexField) componTelefoneResidencial).ValidatingHandler = new CancelEventHandler(cpoTelefoneResidencial_Validating);
			((BrabevexField) componTelefoneResidencial).GotFocusHandler = new EventHandler(cpoTelefoneResidencial_GotFocus);
			((BrabevexEditableComponent) componTelefoneResidencial).Required = false;
			((BrabevexEditableComponent) componTelefoneResidencial).Enabled = false;
			((BrabevexEditableComponent) componTelefoneResidencial).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,18", "");

			// FrmNegociacaoCliente::componUnidade
			componUnidade = new BrabevexUserObject();
			((BrabevexField) componUnidade).Name = "Unidade";
			((BrabevexEditableComponent) componUnidade).SourceName = "Unidade";
			((BrabevexField) componUnidade).Container = componBrabevexFrm;
			((BrabevexField) componUnidade).LabelControl = lblUnidade;
			// Unidade fills six client provider slots, indexes 0 to 5, mixing BrabevexWord "v,10"
			// entries with BrabevexString "V,6" entries. No other component in this method gets as
			// many. The slots are filled by index, so adding one means using the next free index.
			componUnidade.EKControl = cpoUnidade;
			((BrabevexField) componUnidade).ValidatingHandler = new CancelEventHandler(cpoUnidade_Validating);
			((BrabevexField) componUnidade).GotFocusHandler = new EventHandler(cpoUnidade_GotFocus);
			// btnUnidade becomes the search button of the Unidade lookup, and the search form it
			// relates to is given by SearchProvider a few lines down.
			componUnidade.SearchControl = btnUnidade;
			// The second label for Unidade is lblUnidadePF, wired the same way as for the other
			// lookups.
			componUnidade.PFControl = lblUnidadePF;
			((BrabevexEditableComponent) componUnidade).Required = false;
			((BrabevexEditableComponent) componUnidade).Enabled = false;
			((BrabevexEditableComponent) componUnidade).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((BrabevexEditableComponent) componUnidade).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			((BrabevexEditableComponent) componUnidade).ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((BrabevexEditableComponent) componUnidade).ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			((BrabevexEditableComponent) componUnidade).ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			((BrabevexEditableComponent) componUnidade).ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// The server side of a unit is UnidadeEmpreendimento in the e-SGE module.
			componUnidade.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "UnidadeEmpreendimento", "", "");
			// The search form for units is SelUnidadeEmpreendimento, tagged "frm:4421", with
			// "Unidade" as its last argument.
			componUnidade.SearchProvider = new BrabevexProviderInfo("", "FrmUnidadeEmpreendimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelUnidadeEmpreendimento", "", "frm:4421", "Unidade");
			// The expand provider for Unidade repeats the tag and the last argument of the search
			// provider and names FrmUnidadeEmpreendimento instead.
			componUnidade.ExpandProvider = new BrabevexProviderInfo("", "FrmUnidadeEmpreendimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmUnidadeEmpreendimento", "", "frm:4421", "Unidade");
			// FrmNegociacaoCliente::componEmpreendimento
			componEmpreendimento = new BrabevexUserObject();
			((BrabevexField) componEmpreendimento).Name = "Empreendimento";
			((BrabevexEditableComponent) componEmpreendimento).SourceName = "Empreendimento";
			((BrabevexField) componEmpreendimento).Container = componBrabevexFrm;
			((BrabevexField) componEmpreendimento).LabelControl = lblEmpreendimento;
			// Empreendimento is required and starts disabled. Its two client providers are a
			// BrabevexWord "v,10" and a BrabevexString "V,6", which match the first two slots of
			// Unidade above.
			componEmpreendimento.EKControl = cpoEmpreendimento;
			((BrabevexField) componEmpreendimento).ValidatingHandler = new CancelEventHandler(cpoEmpreendimento_Validating);
			((BrabevexField) componEmpreendimento).GotFocusHandler = new EventHandler(cpoEmpreendimento_GotFocus);
			// The search button of the Empreendimento lookup is btnEmpreendimento.
			componEmpreendimento.SearchControl = btnEmpreendimento;
			// Empreendimento's second label is lblEmpreendimentoPF.
			componEmpreendimento.PFControl = lblEmpreendimentoPF;
			((BrabevexEditableComponent) componEmpreendimento).Required = true;
			((BrabevexEditableComponent) componEmpreendimento).Enabled = false;
			((BrabevexEditableComponent) componEmpreendimento).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((BrabevexEditableComponent) componEmpreendimento).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			// An Empreendimento value resolves to the Empreendimento entity of the e-SGE module.
			componEmpreendimento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empreendimento", "", "");
			// The search provider for Empreendimento names SelEmpreendimento under the tag
			// "frm:4403".
			componEmpreendimento.SearchProvider = new BrabevexProviderInfo("", "FrmEmpreendimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelEmpreendimento", "", "frm:4403", "Empreendimento");
			// The expand provider for Empreendimento opens FrmEmpreendimento with the same tag and
			// last argument as its search provider.
			componEmpreendimento.ExpandProvider = new BrabevexProviderInfo("", "FrmEmpreendimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmEmpreendimento", "", "frm:4403", "Empreendimento");
			// FrmNegociacaoCliente::componMidia
			componMidia = new BrabevexAppObject();
			((BrabevexField) componMidia).Name = "Midia";
			((BrabevexEditableComponent) componMidia).SourceName = "Midia";
			((BrabevexField) componMidia).Container = componBrabevexFrm;
			((BrabevexField) componMidia).LabelControl = lblMidia;
			// Midia and SegundaMidia are set up the same way apart from their names and controls.
			// Both are optional and disabled, use a BrabevexWord "v,2" client provider and resolve
			// to the MidiaVenda entity.
			componMidia.EKControl = cpoMidia;
			((BrabevexField) componMidia).ValidatingHandler = new CancelEventHandler(cpoMidia_Validating);
			((BrabevexField) componMidia).GotFocusHandler = new EventHandler(cpoMidia_GotFocus);
			((BrabevexEditableComponent) componMidia).Required = false;
			((BrabevexEditableComponent) componMidia).Enabled = false;
			((BrabevexEditableComponent) componMidia).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,2", "");
			// Midia reads its options from MidiaVenda in the e-FunilVendas module.
			componMidia.ServerProvider = new BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "MidiaVenda", "", "");
			// FrmNegociacaoCliente::componSegundaMidia
			componSegundaMidia = new BrabevexAppObject();
			((BrabevexField) componSegundaMidia).Name = "SegundaMidia";
			((BrabevexEditableComponent) componSegundaMidia).SourceName = "SegundaMidia";
			((BrabevexField) componSegundaMidia).Container = componBrabevexFrm;
			((BrabevexField) componSegundaMidia).LabelControl = lblSegundaMidia;
			// SegundaMidia has its own label, edit control and handlers but shares everything else
			// with Midia, including the server entity.
			componSegundaMidia.EKControl = cpoSegundaMidia;
			((BrabevexField) componSegundaMidia).ValidatingHandler = new CancelEventHandler(cpoSegundaMidia_Validating);
			((BrabevexField) componSegundaMidia).GotFocusHandler = new EventHandler(cpoSegundaMidia_GotFocus);
			((BrabevexEditableComponent) componSegundaMidia).Required = false;
			((BrabevexEditableComponent) componSegundaMidia).Enabled = false;
			((BrabevexEditableComponent) componSegundaMidia).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,2", "");
			// Both media fields point at the same MidiaVenda provider, so they offer the same set
			// of values.
			componSegundaMidia.ServerProvider = new BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "MidiaVenda", "", "");
			// FrmNegociacaoCliente::componCanal
			componCanal = new BrabevexAppObject();
			((BrabevexField) componCanal).Name = "Canal";
			((BrabevexEditableComponent) componCanal).SourceName = "Canal";
			((BrabevexField) componCanal).Container = componBrabevexFrm;
			((BrabevexField) componCanal).LabelControl = lblCanal;
			// Canal uses the same BrabevexWord "v,2" client provider as the two media fields, but
			// its server entity lives in the e-SGE module rather than e-FunilVendas.
			componCanal.EKControl = cpoCanal;
			((BrabevexField) componCanal).ValidatingHandler = new CancelEventHandler(cpoCanal_Validating);
			((BrabevexField) componCanal).GotFocusHandler = new EventHandler(cpoCanal_GotFocus);
			((BrabevexEditableComponent) componCanal).Required = false;
			((BrabevexEditableComponent) componCanal).Enabled = false;
			((BrabevexEditableComponent) componCanal).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,2", "");
			// The channel options come from the CanalAtendimento entity.
			componCanal.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CanalAtendimento", "", "");
			// FrmNegociacaoCliente::componMotivacaoAquisicao
			componMotivacaoAquisicao = new BrabevexAppObject();
			((BrabevexField) componMotivacaoAquisicao).Name = "MotivacaoAquisicao";
			((BrabevexEditableComponent) componMotivacaoAquisicao).SourceName = "MotivacaoAquisicao";
			((BrabevexField) componMotivacaoAquisicao).Container = componBrabevexFrm;
			((BrabevexField) componMotivacaoAquisicao).LabelControl = lblMotivacaoAquisicao;
			// MotivacaoAquisicao is an optional app-object field with a BrabevexNatural "v,4"
			// client provider, the same provider that MoradiaAtual and VinculoAcompanhante use.
			componMotivacaoAquisicao.EKControl = cpoMotivacaoAquisicao;
			((BrabevexField) componMotivacaoAquisicao).ValidatingHandler = new CancelEventHandler(cpoMotivacaoAquisicao_Validating);
			((BrabevexField) componMotivacaoAquisicao).GotFocusHandler = new EventHandler(cpoMotivacaoAquisicao_GotFocus);
			((BrabevexEditableComponent) componMotivacaoAquisicao).Required = false;
			((BrabevexEditableComponent) componMotivacaoAquisicao).Enabled = false;
			((BrabevexEditableComponent) componMotivacaoAquisicao).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,4", "");
			// The values come from MotivoAquisicaoImovel in the e-FunilVendas module.
			componMotivacaoAquisicao.ServerProvider = new BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "MotivoAquisicaoImovel", "", "");
			// FrmNegociacaoCliente::componDgGridProponentes
			componDgGridProponentes = new BrabevexGrid();
			// The grid object is created first because each column assigns componDgGridProponentes
			// as its Container. If the columns came before the grid, they would store a null
			// container. This AutoId column is hidden and required, with a right-aligned
			// DataLength of 9 and zero PfLength and PfType.
			componDgGridProponentesAutoId = new BrabevexAutoNumColumn();
			((BrabevexColumn) componDgGridProponentesAutoId).Name = "AutoId";
			((BrabevexEditableComponent) componDgGridProponentesAutoId).SourceName = "AutoId";
			((BrabevexColumn) componDgGridProponentesAutoId).Container = componDgGridProponentes;
			((BrabevexColumn) componDgGridProponentesAutoId).Label = "AutoId";
			((BrabevexColumn) componDgGridProponentesAutoId).DataAlign = BrabevexEditableComponent.DATA_ALIGN.Right;
			((BrabevexColumn) componDgGridProponentesAutoId).DataLength = 9;
			((BrabevexColumn) componDgGridProponentesAutoId).PfLength = 0;
			((BrabevexColumn) componDgGridProponentesAutoId).PfType = 0;
			((BrabevexEditableComponent) componDgGridProponentesAutoId).Required = true;
			((BrabevexEditableComponent) componDgGridProponentesAutoId).Visible = false;

			// This hidden, required column holds a FunilVendaEmpreendimento reference, the same
			// entity class that SetComplInfo names for the whole form at the end. It is also the
			// field that the grid's expand filters compare against. Its two client providers are
			// BrabevexWord "v,10" and BrabevexNatural "v,8".
			componDgGridProponentesFunilVendaProponente = new BrabevexUserObjectColumn();
			((BrabevexColumn) componDgGridProponentesFunilVendaProponente).Name = "FunilVendaProponente";
			((BrabevexEditableComponent) componDgGridProponentesFunilVendaProponente).SourceName = "FunilVendaProponente";
			((BrabevexColumn) componDgGridProponentesFunilVendaProponente).Container = componDgGridProponentes;
			((BrabevexColumn) componDgGridProponentesFunilVendaProponente).Label = "Funil de Venda";
			((BrabevexColumn) componDgGridProponentesFunilVendaProponente).DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
			((BrabevexColumn) componDgGridProponentesFunilVendaProponente).DataLength = 9;
			((BrabevexColumn) componDgGridProponentesFunilVendaProponente).PfLength = 19;
			((BrabevexColumn) componDgGridProponentesFunilVendaProponente).PfType = 0;
			((BrabevexEditableComponent) componDgGridProponentesFunilVendaProponente).Required = true;
			((BrabevexEditableComponent) componDgGridProponentesFunilVendaProponente).Visible = false;
			((BrabevexEditableComponent) componDgGridProponentesFunilVendaProponente).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((BrabevexEditableComponent) componDgGridProponentesFunilVendaProponente).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,8", "");
			// The column's server provider names FunilVendaEmpreendimento in the e-FunilVendas
			// module, which is how each proponent row points back to a record of the kind this
			// form edits.
			componDgGridProponentesFunilVendaProponente.ServerProvider = new BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "FunilVendaEmpreendimento", "", "");

			// PessoaProponente is the visible, required person column, with PfLength 100 and
			// PfType 1. Its only client provider is BrabevexAutoNum. Only this column and the two
			// Corretor columns of the agenda grids have PfType 1; every other column here has 0.
			componDgGridProponentesPessoaProponente = new BrabevexUserObjectColumn();
			((BrabevexColumn) componDgGridProponentesPessoaProponente).Name = "PessoaProponente";
			((BrabevexEditableComponent) componDgGridProponentesPessoaProponente).SourceName = "PessoaProponente";
			((BrabevexColumn) componDgGridProponentesPessoaProponente).Container = componDgGridProponentes;
			((BrabevexColumn) componDgGridProponentesPessoaProponente).Label = "Pessoa";
			((BrabevexColumn) componDgGridProponentesPessoaProponente).DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
			((BrabevexColumn) componDgGridProponentesPessoaProponente).DataLength = 9;
			((BrabevexColumn) componDgGridProponentesPessoaProponente).PfLength = 100;
			((BrabevexColumn) componDgGridProponentesPessoaProponente).PfType = 1;
			((BrabevexEditableComponent) componDgGridProponentesPessoaProponente).Required = true;
			((BrabevexEditableComponent) componDgGridProponentesPessoaProponente).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			// Person references resolve to the Pessoa entity in the e-OfficeManager module.
			componDgGridProponentesPessoaProponente.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pessoa", "", "");

			// Name and ObjectName are both "GridProponentes", while SourceName "ProponentesFunil"
			// is the source member the grid reads from. These grid-level settings come after the
			// columns, which only need the grid object to exist.
			componDgGridProponentes.Name = "GridProponentes";
			// ObjectName repeats the grid name here, and both agenda grids follow the same
			// convention.
			componDgGridProponentes.ObjectName = "GridProponentes";
			// The source name is the only part of this grid tied to the data; renaming it without
			// the matching source member would leave the grid unbound.
			componDgGridProponentes.SourceName = "ProponentesFunil";
			// Unlike the field components, the grid's Container is assigned through an explicit
			// cast to IBrabevexFormComponent. The cast throws InvalidCastException at run time if
			// the form component does not implement that interface.
			componDgGridProponentes.Container = (IBrabevexFormComponent) componBrabevexFrm;
			// The grid's caption label is lblGridProponentes.
			componDgGridProponentes.LabelControl = lblGridProponentes;
			// GridControl is the WinForms grid dgGridProponentes in which the component shows its
			// rows.
			componDgGridProponentes.GridControl = dgGridProponentes;
			// The grid is given the Fixed grid type, as are both agenda grids.
			componDgGridProponentes.GridType = BrabevexGrid.GRID_TYPE.Fixed;
			// Expanding this grid opens FrmProponenteFunilVenda under the tag "frm:5139", with
			// "Proponentes" as the last argument.
			componDgGridProponentes.ExpandProvider = new BrabevexProviderInfo("", "FrmProponenteFunilVenda", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmProponenteFunilVenda", "", "frm:5139", "Proponentes");
			// The expand filters limit the opened form to rows whose FunilVendaProponente equals a
			// value taken relative to the current record. RelativeData entries pass null as their
			// value, unlike the Data entry on the agenda grids, which supplies a literal.
			componDgGridProponentes.ExpandFiltersDef[0] = new BrabevexFilterDef("FunilVendaProponente", "", "=", BrabevexFilterDef.VALUE_TYPE.RelativeData, null);
			componDgGridProponentes.ExpandFiltersDef[1] = new BrabevexFilterDef("FunilVendaProponente", "", "=", BrabevexFilterDef.VALUE_TYPE.RelativeData, null);
			// With new, edit and delete all disabled, proponent rows cannot be changed in place on
			// this grid, which leaves expand as the route to those records.
			componDgGridProponentes.DisableNew = true;
			// Editing is turned off alongside new and delete, so the columns configured above are
			// shown but not editable here.
			componDgGridProponentes.DisableEdit = true;
			// Delete is the last of the three flags, and all three are set to true on each grid in
			// this method.
			componDgGridProponentes.DisableDelete = true;
			// Expand and Undo take plain EventHandler delegates, which point to
			// dgGridProponentes_Expand_Click and dgGridProponentes_Undo_Click on this class.
			componDgGridProponentes.ExpandHandler = new EventHandler(dgGridProponentes_Expand_Click);
			// The undo handler is wired the same way for all three grids, each to its own method.
			componDgGridProponentes.UndoHandler = new EventHandler(dgGridProponentes_Undo_Click);
			// MountColumns, Fill and MountRow take Brabevex grid delegate types, so the three
			// handler methods must keep signatures that match those delegates or these constructor
			// calls fail to compile.
			componDgGridProponentes.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgGridProponentes_MountColumns);
			// The fill handler of the proponent grid is dgGridProponentes_Fill.
			componDgGridProponentes.FillHandler = new BrabevexGridFillHandler(dgGridProponentes_Fill);
			// MountRow is the last handler wired for the proponent grid, after which the method
			// returns to single fields.
			componDgGridProponentes.MountRowHandler = new BrabevexGridMountRowHandler(dgGridProponentes_MountRow);

			// FrmNegociacaoCliente::componDataNascimento
			componDataNascimento = new BrabevexDate();
			((BrabevexField) componDataNascimento).Name = "DataNascimento";
			((BrabevexEditableComponent) componDataNascimento).SourceName = "DataNascimento";
			((BrabevexField) componDataNascimento).Container = componBrabevexFrm;
			((BrabevexField) componDataNascimento).LabelControl = lblDataNascimento;
			((BrabevexText) componDataNascimento).EKControl = cpoDataNascimento;
			((BrabevexField) componDataNascimento).ValidatingHandler = new CancelEventHandler(cpoDataNascimento_Validating);
			((BrabevexField) componDataNascimento).GotFocusHandler = new EventHandler(cpoDataNascimento_GotFocus);
			((BrabevexEditableComponent) componDataNascimento).Required = false;
			((BrabevexEditableComponent) componDataNascimento).Enabled = false;
			((BrabevexEditableComponent) componDataNascimento).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			// FrmNegociacaoCliente::componSexoProspeccao
			componSexoProspeccao = new BrabevexAppObject();
			((BrabevexField) componSexoProspeccao).Name = "SexoProspeccao";
			((BrabevexEditableComponent) componSexoProspeccao).SourceName = "SexoProspeccao";
			((BrabevexField) componSexoProspeccao).Container = componBrabevexFrm;
			((BrabevexField) componSexoProspeccao).LabelControl = lblSexoProspeccao;
			// SexoProspeccao uses a BrabevexWord client provider with the format string "f,1".
			// Apart from EstadoCivil, no other component in the method uses an "f," format.
			componSexoProspeccao.EKControl = cpoSexoProspeccao;
			((BrabevexField) componSexoProspeccao).ValidatingHandler = new CancelEventHandler(cpoSexoProspeccao_Validating);
			((BrabevexField) componSexoProspeccao).GotFocusHandler = new EventHandler(cpoSexoProspeccao_GotFocus);
			((BrabevexEditableComponent) componSexoProspeccao).Required = false;
			((BrabevexEditableComponent) componSexoProspeccao).Enabled = false;
			((BrabevexEditableComponent) componSexoProspeccao).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			// The options for sex come from the Sexo entity in the e-OfficeManager module.
			componSexoProspeccao.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Sexo", "", "");
			// FrmNegociacaoCliente::componEnderecoCEP
			componEnderecoCEP = new BrabevexText();
			((BrabevexField) componEnderecoCEP).Name = "EnderecoCEP";
			((BrabevexEditableComponent) componEnderecoCEP).SourceName = "EnderecoCEP";
			((BrabevexField) componEnderecoCEP).Container = componBrabevexFrm;
			((BrabevexField) componEnderecoCEP).LabelControl = lblEnderecoCEP;
			// EnderecoCEP is a plain text field, not a lookup: it has a BrabevexWord "v,10"
			// provider but no search button or server provider.
			componEnderecoCEP.EKControl = cpoEnderecoCEP;
			((BrabevexField) componEnderecoCEP).ValidatingHandler = new CancelEventHandler(cpoEnderecoCEP_Validating);
			((BrabevexField) componEnderecoCEP).GotFocusHandler = new EventHandler(cpoEnderecoCEP_GotFocus);
			((BrabevexEditableComponent) componEnderecoCEP).Required = false;
			((BrabevexEditableComponent) componEnderecoCEP).Enabled = false;
			((BrabevexEditableComponent) componEnderecoCEP).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");

			// FrmNegociacaoCliente::componEnderecoLogradouro
			componEnderecoLogradouro = new BrabevexText();
			((BrabevexField) componEnderecoLogradouro).Name = "EnderecoLogradouro";
			((BrabevexEditableComponent) componEnderecoLogradouro).SourceName = "EnderecoLogradouro";
			((BrabevexField) componEnderecoLogradouro).Container = componBrabevexFrm;
			((BrabevexField) componEnderecoLogradouro).LabelControl = lblEnderecoLogradouro;
			// The street field takes a BrabevexString with "V,255", one of the few formats here
			// written with a capital V.
			componEnderecoLogradouro.EKControl = cpoEnderecoLogradouro;
			((BrabevexField) componEnderecoLogradouro).ValidatingHandler = new CancelEventHandler(cpoEnderecoLogradouro_Validating);
			((BrabevexField) componEnderecoLogradouro).GotFocusHandler = new EventHandler(cpoEnderecoLogradouro_GotFocus);
			((BrabevexEditableComponent) componEnderecoLogradouro).Required = false;
			((BrabevexEditableComponent) componEnderecoLogradouro).Enabled = false;
			((BrabevexEditableComponent) componEnderecoLogradouro).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,255", "");

			// FrmNegociacaoCliente::componEnderecoNumero
			componEnderecoNumero = new BrabevexNum();
			((BrabevexField) componEnderecoNumero).Name = "EnderecoNumero";
			((BrabevexEditableComponent) componEnderecoNumero).SourceName = "EnderecoNumero";
			((BrabevexField) componEnderecoNumero).Container = componBrabevexFrm;
			((BrabevexField) componEnderecoNumero).LabelControl = lblEnderecoNumero;
			((BrabevexText) componEnderecoNumero).EKControl = cpoEnderecoNumero;
			((BrabevexField) componEnderecoNumero).ValidatingHandler = new CancelEventHandler(cpoEnderecoNumero_Validating);
			((BrabevexField) componEnderecoNumero).GotFocusHandler = new EventHandler(cpoEnderecoNumero_GotFocus);
			((BrabevexEditableComponent) componEnderecoNumero).Required = false;
			((BrabevexEditableComponent) componEnderecoNumero).Enabled = false;
			((BrabevexEditableComponent) componEnderecoNumero).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,5", "");

			// FrmNegociacaoCliente::componEnderecoComplemento
			componEnderecoComplemento = new BrabevexText();
			((BrabevexField) componEnderecoComplemento).Name = "EnderecoComplemento";
			((BrabevexEditableComponent) componEnderecoComplemento).SourceName = "EnderecoComplemento";
			((BrabevexField) componEnderecoComplemento).Container = componBrabevexFrm;
			((BrabevexField) componEnderecoComplemento).LabelControl = lblEnderecoComplemento;
			// The address complement is an optional string field with "v,30".
			componEnderecoComplemento.EKControl = cpoEnderecoComplemento;
			((BrabevexField) componEnderecoComplemento).ValidatingHandler = new CancelEventHandler(cpoEnderecoComplemento_Validating);
			((BrabevexField) componEnderecoComplemento).GotFocusHandler = new EventHandler(cpoEnderecoComplemento_GotFocus);
			((BrabevexEditableComponent) componEnderecoComplemento).Required = false;
			((BrabevexEditableComponent) componEnderecoComplemento).Enabled = false;
			((BrabevexEditableComponent) componEnderecoComplemento).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,30", "");

			// FrmNegociacaoCliente::componEnderecoBairro
			componEnderecoBairro = new BrabevexText();
			((BrabevexField) componEnderecoBairro).Name = "EnderecoBairro";
			((BrabevexEditableComponent) componEnderecoBairro).SourceName = "EnderecoBairro";
			((BrabevexField) componEnderecoBairro).Container = componBrabevexFrm;
			((BrabevexField) componEnderecoBairro).LabelControl = lblEnderecoBairro;
			// The district field is an optional string field with "v,65".
			componEnderecoBairro.EKControl = cpoEnderecoBairro;
			((BrabevexField) componEnderecoBairro).ValidatingHandler = new CancelEventHandler(cpoEnderecoBairro_Validating);
			((BrabevexField) componEnderecoBairro).GotFocusHandler = new EventHandler(cpoEnderecoBairro_GotFocus);
			((BrabevexEditableComponent) componEnderecoBairro).Required = false;
			((BrabevexEditableComponent) componEnderecoBairro).Enabled = false;
			((BrabevexEditableComponent) componEnderecoBairro).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,65", "");

			// FrmNegociacaoCliente::componEnderecoMunicipio
			componEnderecoMunicipio = new BrabevexUserObject();
			((BrabevexField) componEnderecoMunicipio).Name = "EnderecoMunicipio";
			((BrabevexEditableComponent) componEnderecoMunicipio).SourceName = "EnderecoMunicipio";
			((BrabevexField) componEnderecoMunicipio).Container = componBrabevexFrm;
			((BrabevexField) componEnderecoMunicipio).LabelControl = lblEnderecoMunicipio;
			// EnderecoMunicipio gets three client providers: BrabevexWord "v,10", "V,5" and
			// "v,10". Naturalidade uses the identical three, since both resolve to Municipio.
			componEnderecoMunicipio.EKControl = cpoEnderecoMunicipio;
			((BrabevexField) componEnderecoMunicipio).ValidatingHandler = new CancelEventHandler(cpoEnderecoMunicipio_Validating);
			((BrabevexField) componEnderecoMunicipio).GotFocusHandler = new EventHandler(cpoEnderecoMunicipio_GotFocus);
			// btnEnderecoMunicipio is the search button of the municipality lookup.
			componEnderecoMunicipio.SearchControl = btnEnderecoMunicipio;
			// lblEnderecoMunicipioPF is the second label of the municipality lookup.
			componEnderecoMunicipio.PFControl = lblEnderecoMunicipioPF;
			((BrabevexEditableComponent) componEnderecoMunicipio).Required = false;
			((BrabevexEditableComponent) componEnderecoMunicipio).Enabled = false;
			((BrabevexEditableComponent) componEnderecoMunicipio).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((BrabevexEditableComponent) componEnderecoMunicipio).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,5", "");
			((BrabevexEditableComponent) componEnderecoMunicipio).ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// Municipalities resolve to the Municipio entity in the e-OfficeManager module, the
			// same entity used by Naturalidade.
			componEnderecoMunicipio.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", "");
			// The municipality search form is SelMunicipio in the OfficeManager.Fronteira
			// namespace, under the tag "frm:1125", with "Cidade" as the last argument.
			// Naturalidade uses the same form and tag with "Naturalidade" instead.
			componEnderecoMunicipio.SearchProvider = new BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "SelMunicipio", "", "frm:1125", "Cidade");
			// The expand provider opens FrmMunicipio with the same tag and "Cidade" argument as
			// the search provider above.
			componEnderecoMunicipio.ExpandProvider = new BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "FrmMunicipio", "", "frm:1125", "Cidade");
			// FrmNegociacaoCliente::componEnderecoEstado
			componEnderecoEstado = new BrabevexUserObject();
			((BrabevexField) componEnderecoEstado).Name = "EnderecoEstado";
			((BrabevexEditableComponent) componEnderecoEstado).SourceName = "EnderecoEstado";
			((BrabevexField) componEnderecoEstado).Container = componBrabevexFrm;
			((BrabevexField) componEnderecoEstado).LabelControl = lblEnderecoEstado;
			// EnderecoEstado gets two client providers, BrabevexWord "v,10" and "V,5", the same
			// pair as UFOrgaoEmissor, which resolves to the same Estado entity.
			componEnderecoEstado.EKControl = cpoEnderecoEstado;
			((BrabevexField) componEnderecoEstado).ValidatingHandler = new CancelEventHandler(cpoEnderecoEstado_Validating);
			((BrabevexField) componEnderecoEstado).GotFocusHandler = new EventHandler(cpoEnderecoEstado_GotFocus);
			// The search button of the state lookup is btnEnderecoEstado.
			componEnderecoEstado.SearchControl = btnEnderecoEstado;
			// The state lookup's second label is lblEnderecoEstadoPF.
			componEnderecoEstado.PFControl = lblEnderecoEstadoPF;
			((BrabevexEditableComponent) componEnderecoEstado).Required = false;
			((BrabevexEditableComponent) componEnderecoEstado).Enabled = false;
			((BrabevexEditableComponent) componEnderecoEstado).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((BrabevexEditableComponent) componEnderecoEstado).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,5", "");
			// States resolve to the Estado entity in the e-OfficeManager module.
			componEnderecoEstado.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Estado", "", "");
			// The state search form is SelEstado under "frm:1123", with "Estado" as the last
			// argument. UFOrgaoEmissor shares the form and tag but passes "UF Orgão Emissor".
			componEnderecoEstado.SearchProvider = new BrabevexProviderInfo("", "FrmEstado", "PelsaZa.OfficeManager.Fronteira", "SelEstado", "", "frm:1123", "Estado");
			// The expand provider opens FrmEstado with the same tag and "Estado" argument.
			componEnderecoEstado.ExpandProvider = new BrabevexProviderInfo("", "FrmEstado", "PelsaZa.OfficeManager.Fronteira", "FrmEstado", "", "frm:1123", "Estado");
			// FrmNegociacaoCliente::componCNP
			componCNP = new BrabevexText();
			((BrabevexField) componCNP).Name = "CNP";
			((BrabevexEditableComponent) componCNP).SourceName = "CNP";
			((BrabevexField) componCNP).Container = componBrabevexFrm;
			((BrabevexField) componCNP).LabelControl = lblCNP;
			// CNP uses a type from the OfficeManager types assembly rather than a Brabevex primitive,
			// so its format rule lives there.
			componCNP.EKControl = cpoCNP;
			((BrabevexField) componCNP).ValidatingHandler = new CancelEventHandler(cpoCNP_Validating);
			((BrabevexField) componCNP).GotFocusHandler = new EventHandler(cpoCNP_GotFocus);
			((BrabevexEditableComponent) componCNP).Required = false;
			((BrabevexEditableComponent) componCNP).Enabled = false;
			((BrabevexEditableComponent) componCNP).ClientProviders[0] = new BrabevexProviderInfo("", "t-OfficeManager", "PelsaZa.OfficeManager.Tipos", "BribeNexCPFCNPJNIF", "", "");

			// FrmNegociacaoCliente::componEstadoCivil
			componEstadoCivil = new BrabevexAppObject();
			((BrabevexField) componEstadoCivil).Name = "EstadoCivil";
			((BrabevexEditableComponent) componEstadoCivil).SourceName = "EstadoCivil";
			((BrabevexField) componEstadoCivil).Container = componBrabevexFrm;
			((BrabevexField) componEstadoCivil).LabelControl = lblEstadoCivil;
			// EstadoCivil is the other app-object field with a BrabevexWord "f,1" client provider,
			// matching SexoProspeccao.
			componEstadoCivil.EKControl = cpoEstadoCivil;
			((BrabevexField) componEstadoCivil).ValidatingHandler = new CancelEventHandler(cpoEstadoCivil_Validating);
			((BrabevexField) componEstadoCivil).GotFocusHandler = new EventHandler(cpoEstadoCivil_GotFocus);
			((BrabevexEditableComponent) componEstadoCivil).Required = false;
			((BrabevexEditableComponent) componEstadoCivil).Enabled = false;
			((BrabevexEditableComponent) componEstadoCivil).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			// Marital status options come from the EstadoCivil entity in the e-OfficeManager
			// module.
			componEstadoCivil.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "EstadoCivil", "", "");
			// FrmNegociacaoCliente::componNaturalidade
			componNaturalidade = new BrabevexUserObject();
			((BrabevexField) componNaturalidade).Name = "Naturalidade";
			((BrabevexEditableComponent) componNaturalidade).SourceName = "Naturalidade";
			((BrabevexField) componNaturalidade).Container = componBrabevexFrm;
			((BrabevexField) componNaturalidade).LabelControl = lblNaturalidade;
			// Naturalidade is a second lookup on municipalities, with the same three client
			// providers as EnderecoMunicipio but its own controls and handlers.
			componNaturalidade.EKControl = cpoNaturalidade;
			((BrabevexField) componNaturalidade).ValidatingHandler = new CancelEventHandler(cpoNaturalidade_Validating);
			((BrabevexField) componNaturalidade).GotFocusHandler = new EventHandler(cpoNaturalidade_GotFocus);
			// btnNaturalidade is the search button for Naturalidade.
			componNaturalidade.SearchControl = btnNaturalidade;
			// The second label for Naturalidade is lblNaturalidadePF.
			componNaturalidade.PFControl = lblNaturalidadePF;
			((BrabevexEditableComponent) componNaturalidade).Required = false;
			((BrabevexEditableComponent) componNaturalidade).Enabled = false;
			((BrabevexEditableComponent) componNaturalidade).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((BrabevexEditableComponent) componNaturalidade).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,5", "");
			((BrabevexEditableComponent) componNaturalidade).ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// Naturalidade resolves to Municipio, so it and the address municipality can hold
			// references of the same entity type.
			componNaturalidade.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", "");
			// The search provider reuses SelMunicipio and "frm:1125" and differs from the address
			// lookup only in the last argument, "Naturalidade".
			componNaturalidade.SearchProvider = new BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "SelMunicipio", "", "frm:1125", "Naturalidade");
			// Expand for Naturalidade mirrors the address municipality's expand provider, apart
			// from the last argument.
			componNaturalidade.ExpandProvider = new BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "FrmMunicipio", "", "frm:1125", "Naturalidade");
			// FrmNegociacaoCliente::componPaisOrigem
			componPaisOrigem = new BrabevexUserObject();
			((BrabevexField) componPaisOrigem).Name = "PaisOrigem";
			((BrabevexEditableComponent) componPaisOrigem).SourceName = "PaisOrigem";
			((BrabevexField) componPaisOrigem).Container = componBrabevexFrm;
			((BrabevexField) componPaisOrigem).LabelControl = lblPaisOrigem;
			// PaisOrigem has a single BrabevexWord "v,10" client provider, unlike the municipality
			// and state lookups, which have several.
			componPaisOrigem.EKControl = cpoPaisOrigem;
			((BrabevexField) componPaisOrigem).ValidatingHandler = new CancelEventHandler(cpoPaisOrigem_Validating);
			((BrabevexField) componPaisOrigem).GotFocusHandler = new EventHandler(cpoPaisOrigem_GotFocus);
			// The search button of the country lookup is btnPaisOrigem.
			componPaisOrigem.SearchControl = btnPaisOrigem;
			// The country lookup's second label is lblPaisOrigemPF.
			componPaisOrigem.PFControl = lblPaisOrigemPF;
			((BrabevexEditableComponent) componPaisOrigem).Required = false;
			((BrabevexEditableComponent) componPaisOrigem).Enabled = false;
			((BrabevexEditableComponent) componPaisOrigem).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// Countries resolve to the Pais entity in the e-OfficeManager module.
			componPaisOrigem.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pais", "", "");
			// The country search form is SelPais under "frm:1121". Its last argument, "País de
			// Origem", contains an accent and spaces, unlike the single-word values used by most
			// lookups.
			componPaisOrigem.SearchProvider = new BrabevexProviderInfo("", "FrmPais", "PelsaZa.OfficeManager.Fronteira", "SelPais", "", "frm:1121", "País de Origem");
			// The expand provider opens FrmPais with the same tag and last argument.
			componPaisOrigem.ExpandProvider = new BrabevexProviderInfo("", "FrmPais", "PelsaZa.OfficeManager.Fronteira", "FrmPais", "", "frm:1121", "País de Origem");
			// FrmNegociacaoCliente::componCarteiraIdentidade
			componCarteiraIdentidade = new BrabevexText();
			((BrabevexField) componCarteiraIdentidade).Name = "CarteiraIdentidade";
			((BrabevexEditableComponent) componCarteiraIdentidade).SourceName = "CarteiraIdentidade";
			((BrabevexField) componCarteiraIdentidade).Container = componBrabevexFrm;
			((BrabevexField) componCarteiraIdentidade).LabelControl = lblCarteiraIdentidade;
			// The identity card number is an optional string field with "V,50".
			componCarteiraIdentidade.EKControl = cpoCarteiraIdentidade;
			((BrabevexField) componCarteiraIdentidade).ValidatingHandler = new CancelEventHandler(cpoCarteiraIdentidade_Validating);
			((BrabevexField) componCarteiraIdentidade).GotFocusHandler = new EventHandler(cpoCarteiraIdentidade_GotFocus);
			((BrabevexEditableComponent) componCarteiraIdentidade).Required = false;
			((BrabevexEditableComponent) componCarteiraIdentidade).Enabled = false;
			((BrabevexEditableComponent) componCarteiraIdentidade).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,50", "");

			// FrmNegociacaoCliente::componOrgaoEmissor
			componOrgaoEmissor = new BrabevexText();
			((BrabevexField) componOrgaoEmissor).Name = "OrgaoEmissor";
			((BrabevexEditableComponent) componOrgaoEmissor).SourceName = "OrgaoEmissor";
			((BrabevexField) componOrgaoEmissor).Container = componBrabevexFrm;
			((BrabevexField) componOrgaoEmissor).LabelControl = lblOrgaoEmissor;
			// The issuing body is an optional string field with "v,10".
			componOrgaoEmissor.EKControl = cpoOrgaoEmissor;
			((BrabevexField) componOrgaoEmissor).ValidatingHandler = new CancelEventHandler(cpoOrgaoEmissor_Validating);
			((BrabevexField) componOrgaoEmissor).GotFocusHandler = new EventHandler(cpoOrgaoEmissor_GotFocus);
			((BrabevexEditableComponent) componOrgaoEmissor).Required = false;
			((BrabevexEditableComponent) componOrgaoEmissor).Enabled = false;
			((BrabevexEditableComponent) componOrgaoEmissor).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");

			// FrmNegociacaoCliente::componUFOrgaoEmissor
			componUFOrgaoEmissor = new BrabevexUserObject();
			((BrabevexField) componUFOrgaoEmissor).Name = "UFOrgaoEmissor";
			((BrabevexEditableComponent) componUFOrgaoEmissor).SourceName = "UFOrgaoEmissor";
			((BrabevexField) componUFOrgaoEmissor).Container = componBrabevexFrm;
			((BrabevexField) componUFOrgaoEmissor).LabelControl = lblUFOrgaoEmissor;
			// UFOrgaoEmissor is a state lookup configured like EnderecoEstado, with the same two
			// client providers.
			componUFOrgaoEmissor.EKControl = cpoUFOrgaoEmissor;
			((BrabevexField) componUFOrgaoEmissor).ValidatingHandler = new CancelEventHandler(cpoUFOrgaoEmissor_Validating);
			((BrabevexField) componUFOrgaoEmissor).GotFocusHandler = new EventHandler(cpoUFOrgaoEmissor_GotFocus);
			// btnUFOrgaoEmissor is the search button for UFOrgaoEmissor.
			componUFOrgaoEmissor.SearchControl = btnUFOrgaoEmissor;
			// UFOrgaoEmissor shows its second label in lblUFOrgaoEmissorPF.
			componUFOrgaoEmissor.PFControl = lblUFOrgaoEmissorPF;
			((BrabevexEditableComponent) componUFOrgaoEmissor).Required = false;
			((BrabevexEditableComponent) componUFOrgaoEmissor).Enabled = false;
			((BrabevexEditableComponent) componUFOrgaoEmissor).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((BrabevexEditableComponent) componUFOrgaoEmissor).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,5", "");
			// UFOrgaoEmissor resolves to the same Estado entity as the address state.
			componUFOrgaoEmissor.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Estado", "", "");
			// The search for UFOrgaoEmissor reuses SelEstado and "frm:1123", with "UF Orgão
			// Emissor" as the last argument.
			componUFOrgaoEmissor.SearchProvider = new BrabevexProviderInfo("", "FrmEstado", "PelsaZa.OfficeManager.Fronteira", "SelEstado", "", "frm:1123", "UF Orgão Emissor");
			// UFOrgaoEmissor's expand provider opens FrmEstado with the same tag and argument as
			// its search provider.
			componUFOrgaoEmissor.ExpandProvider = new BrabevexProviderInfo("", "FrmEstado", "PelsaZa.OfficeManager.Fronteira", "FrmEstado", "", "frm:1123", "UF Orgão Emissor");
			// FrmNegociacaoCliente::componDataEmissaoDocumento
			componDataEmissaoDocumento = new BrabevexDate();
			((BrabevexField) componDataEmissaoDocumento).Name = "DataEmissaoDocumento";
			((BrabevexEditableComponent) componDataEmissaoDocumento).SourceName = "DataEmissaoDocumento";
			((BrabevexField) componDataEmissaoDocumento).Container = componBrabevexFrm;
			((BrabevexField) componDataEmissaoDocumento).LabelControl = lblDataEmissaoDocumento;
			((BrabevexText) componDataEmissaoDocumento).EKControl = cpoDataEmissaoDocumento;
			((BrabevexField) componDataEmissaoDocumento).ValidatingHandler = new CancelEventHandler(cpoDataEmissaoDocumento_Validating);
			((BrabevexField) componDataEmissaoDocumento).GotFocusHandler = new EventHandler(cpoDataEmissaoDocumento_GotFocus);
			((BrabevexEditableComponent) componDataEmissaoDocumento).Required = false;
			((BrabevexEditableComponent) componDataEmissaoDocumento).Enabled = false;
			((BrabevexEditableComponent) componDataEmissaoDocumento).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			// FrmNegociacaoCliente::componProfissao
			componProfissao = new BrabevexUserObject();
			((BrabevexField) componProfissao).Name = "Profissao";
			((BrabevexEditableComponent) componProfissao).SourceName = "Profissao";
			((BrabevexField) componProfissao).Container = componBrabevexFrm;
			((BrabevexField) componProfissao).LabelControl = lblProfissao;
			// Profissao is an optional lookup with one BrabevexWord "v,10" client provider.
			componProfissao.EKControl = cpoProfissao;
			((BrabevexField) componProfissao).ValidatingHandler = new CancelEventHandler(cpoProfissao_Validating);
			((BrabevexField) componProfissao).GotFocusHandler = new EventHandler(cpoProfissao_GotFocus);
			// The profession lookup uses btnProfissao as its search button.
			componProfissao.SearchControl = btnProfissao;
			// The profession lookup's second label is lblProfissaoPF.
			componProfissao.PFControl = lblProfissaoPF;
			((BrabevexEditableComponent) componProfissao).Required = false;
			((BrabevexEditableComponent) componProfissao).Enabled = false;
			((BrabevexEditableComponent) componProfissao).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// Professions resolve to the Profissao entity in the e-OfficeManager module.
			componProfissao.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Profissao", "", "");
			// The profession search form is SelProfissao under "frm:1139", with "Atividade
			// Profissional" as the last argument.
			componProfissao.SearchProvider = new BrabevexProviderInfo("", "FrmProfissao", "PelsaZa.OfficeManager.Fronteira", "SelProfissao", "", "frm:1139", "Atividade Profissional");
			// Expand for Profissao opens FrmProfissao with the same tag and argument.
			componProfissao.ExpandProvider = new BrabevexProviderInfo("", "FrmProfissao", "PelsaZa.OfficeManager.Fronteira", "FrmProfissao", "", "frm:1139", "Atividade Profissional");
			// FrmNegociacaoCliente::componMoradiaAtual
			componMoradiaAtual = new BrabevexAppObject();
			((BrabevexField) componMoradiaAtual).Name = "MoradiaAtual";
			((BrabevexEditableComponent) componMoradiaAtual).SourceName = "MoradiaAtual";
			((BrabevexField) componMoradiaAtual).Container = componBrabevexFrm;
			((BrabevexField) componMoradiaAtual).LabelControl = lblMoradiaAtual;
			// MoradiaAtual uses the BrabevexNatural "v,4" client provider shared with
			// MotivacaoAquisicao and VinculoAcompanhante.
			componMoradiaAtual.EKControl = cpoMoradiaAtual;
			((BrabevexField) componMoradiaAtual).ValidatingHandler = new CancelEventHandler(cpoMoradiaAtual_Validating);
			((BrabevexField) componMoradiaAtual).GotFocusHandler = new EventHandler(cpoMoradiaAtual_GotFocus);
			((BrabevexEditableComponent) componMoradiaAtual).Required = false;
			((BrabevexEditableComponent) componMoradiaAtual).Enabled = false;
			((BrabevexEditableComponent) componMoradiaAtual).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,4", "");
			// The current-housing options come from MoradiaAtualVenda in the e-FunilVendas module.
			componMoradiaAtual.ServerProvider = new BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "MoradiaAtualVenda", "", "");
			// FrmNegociacaoCliente::componPossuiOutroImovel
			componPossuiOutroImovel = new BrabevexBoolean();
			((BrabevexField) componPossuiOutroImovel).Name = "PossuiOutroImovel";
			((BrabevexEditableComponent) componPossuiOutroImovel).SourceName = "PossuiOutroImovel";
			((BrabevexField) componPossuiOutroImovel).Container = componBrabevexFrm;
			// The boolean fields get neither a label control nor a client provider, only an edit
			// control, handlers, Required and Enabled. PossuiOutroImovel is required and starts
			// disabled, as are the other boolean fields in this method.
			componPossuiOutroImovel.EKControl = cpoPossuiOutroImovel;
			((BrabevexField) componPossuiOutroImovel).ValidatingHandler = new CancelEventHandler(cpoPossuiOutroImovel_Validating);
			((BrabevexField) componPossuiOutroImovel).GotFocusHandler = new EventHandler(cpoPossuiOutroImovel_GotFocus);
			((BrabevexEditableComponent) componPossuiOutroImovel).Required = true;
			((BrabevexEditableComponent) componPossuiOutroImovel).Enabled = false;
			// FrmNegociacaoCliente::componRegiaoInteresse
			componRegiaoInteresse = new BrabevexAppObject();
			((BrabevexField) componRegiaoInteresse).Name = "RegiaoInteresse";
			((BrabevexEditableComponent) componRegiaoInteresse).SourceName = "RegiaoInteresse";
			((BrabevexField) componRegiaoInteresse).Container = componBrabevexFrm;
			((BrabevexField) componRegiaoInteresse).LabelControl = lblRegiaoInteresse;
			// RegiaoInteresse is an optional app-object field with a BrabevexString "v,5" client
			// provider.
			componRegiaoInteresse.EKControl = cpoRegiaoInteresse;
			((BrabevexField) componRegiaoInteresse).ValidatingHandler = new CancelEventHandler(cpoRegiaoInteresse_Validating);
			((BrabevexField) componRegiaoInteresse).GotFocusHandler = new EventHandler(cpoRegiaoInteresse_GotFocus);
			((BrabevexEditableComponent) componRegiaoInteresse).Required = false;
			((BrabevexEditableComponent) componRegiaoInteresse).Enabled = false;
			((BrabevexEditableComponent) componRegiaoInteresse).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
			// The region options come from RegiaoInteresseCompra in the e-FunilVendas module.
			componRegiaoInteresse.ServerProvider = new BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "RegiaoInteresseCompra", "", "");
			// FrmNegociacaoCliente::componPossuiOutrosFinanciamentos
			componPossuiOutrosFinanciamentos = new BrabevexBoolean();
			((BrabevexField) componPossuiOutrosFinanciamentos).Name = "PossuiOutrosFinanciamentos";
			((BrabevexEditableComponent) componPossuiOutrosFinanciamentos).SourceName = "PossuiOutrosFinanciamentos";
			((BrabevexField) componPossuiOutrosFinanciamentos).Container = componBrabevexFrm;
			// PossuiOutrosFinanciamentos follows the boolean pattern: no label control, required,
			// disabled.
			componPossuiOutrosFinanciamentos.EKControl = cpoPossuiOutrosFinanciamentos;
			((BrabevexField) componPossuiOutrosFinanciamentos).ValidatingHandler = new CancelEventHandler(cpoPossuiOutrosFinanciamentos_Validating);
			((BrabevexField) componPossuiOutrosFinanciamentos).GotFocusHandler = new EventHandler(cpoPossuiOutrosFinanciamentos_GotFocus);
			((BrabevexEditableComponent) componPossuiOutrosFinanciamentos).Required = true;
			((BrabevexEditableComponent) componPossuiOutrosFinanciamentos).Enabled = false;
			// FrmNegociacaoCliente::componPossuiContaBancaria
			componPossuiContaBancaria = new BrabevexBoolean();
			((BrabevexField) componPossuiContaBancaria).Name = "PossuiContaBancaria";
			((BrabevexEditableComponent) componPossuiContaBancaria).SourceName = "PossuiContaBancaria";
			((BrabevexField) componPossuiContaBancaria).Container = componBrabevexFrm;
			// PossuiContaBancaria is another required boolean that starts disabled. The currency
			// fields that follow are all required as well.
			componPossuiContaBancaria.EKControl = cpoPossuiContaBancaria;
			((BrabevexField) componPossuiContaBancaria).ValidatingHandler = new CancelEventHandler(cpoPossuiContaBancaria_Validating);
			((BrabevexField) componPossuiContaBancaria).GotFocusHandler = new EventHandler(cpoPossuiContaBancaria_GotFocus);
			((BrabevexEditableComponent) componPossuiContaBancaria).Required = true;
			((BrabevexEditableComponent) componPossuiContaBancaria).Enabled = false;
			// FrmNegociacaoCliente::componQuantidadeProponentes
			componQuantidadeProponentes = new BrabevexNum();
			((BrabevexField) componQuantidadeProponentes).Name = "QuantidadeProponentes";
			((BrabevexEditableComponent) componQuantidadeProponentes).SourceName = "QuantidadeProponentes";
			((BrabevexField) componQuantidadeProponentes).Container = componBrabevexFrm;
			((BrabevexField) componQuantidadeProponentes).LabelControl = lblQuantidadeProponentes;
			((BrabevexText) componQuantidadeProponentes).EKControl = cpoQuantidadeProponentes;
			((BrabevexField) componQuantidadeProponentes).ValidatingHandler = new CancelEventHandler(cpoQuantidadeProponentes_Validating);
			((BrabevexField) componQuantidadeProponentes).GotFocusHandler = new EventHandler(cpoQuantidadeProponentes_GotFocus);
			((BrabevexEditableComponent) componQuantidadeProponentes).Required = false;
			((BrabevexEditableComponent) componQuantidadeProponentes).Enabled = false;
			((BrabevexEditableComponent) componQuantidadeProponentes).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,2", "");
			// FrmNegociacaoCliente::componValorSinalEntrada
			componValorSinalEntrada = new BrabevexNum();
			((BrabevexField) componValorSinalEntrada).Name = "ValorSinalEntrada";
			((BrabevexEditableComponent) componValorSinalEntrada).SourceName = "ValorSinalEntrada";
			((BrabevexField) componValorSinalEntrada).Container = componBrabevexFrm;
			((BrabevexField) componValorSinalEntrada).LabelControl = lblValorSinalEntrada;
			((BrabevexText) componValorSinalEntrada).EKControl = cpoValorSinalEntrada;
			((BrabevexField) componValorSinalEntrada).ValidatingHandler = new CancelEventHandler(cpoValorSinalEntrada_Validating);
			((BrabevexField) componValorSinalEntrada).GotFocusHandler = new EventHandler(cpoValorSinalEntrada_GotFocus);
			((BrabevexEditableComponent) componValorSinalEntrada).Required = true;
			((BrabevexEditableComponent) componValorSinalEntrada).Enabled = false;
			((BrabevexEditableComponent) componValorSinalEntrada).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// FrmNegociacaoCliente::componRendaCliente
			componRendaCliente = new BrabevexNum();
			((BrabevexField) componRendaCliente).Name = "RendaCliente";
			((BrabevexEditableComponent) componRendaCliente).SourceName = "RendaCliente";
			((BrabevexField) componRendaCliente).Container = componBrabevexFrm;
			((BrabevexField) componRendaCliente).LabelControl = lblRendaCliente;
			((BrabevexText) componRendaCliente).EKControl = cpoRendaCliente;
			((BrabevexField) componRendaCliente).ValidatingHandler = new CancelEventHandler(cpoRendaCliente_Validating);
			((BrabevexField) componRendaCliente).GotFocusHandler = new EventHandler(cpoRendaCliente_GotFocus);
			((BrabevexEditableComponent) componRendaCliente).Required = true;
			((BrabevexEditableComponent) componRendaCliente).Enabled = false;
			((BrabevexEditableComponent) componRendaCliente).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// FrmNegociacaoCliente::componRendaComplementarCliente
			componRendaComplementarCliente = new BrabevexNum();
			((BrabevexField) componRendaComplementarCliente).Name = "RendaComplementarCliente";
			((BrabevexEditableComponent) componRendaComplementarCliente).SourceName = "RendaComplementarCliente";
			((BrabevexField) componRendaComplementarCliente).Container = componBrabevexFrm;
			((BrabevexField) componRendaComplementarCliente).LabelControl = lblRendaComplementarCliente;
			((BrabevexText) componRendaComplementarCliente).EKControl = cpoRendaComplementarCliente;
			((BrabevexField) componRendaComplementarCliente).ValidatingHandler = new CancelEventHandler(cpoRendaComplementarCliente_Validating);
			((BrabevexField) componRendaComplementarCliente).GotFocusHandler = new EventHandler(cpoRendaComplementarCliente_GotFocus);
			((BrabevexEditableComponent) componRendaComplementarCliente).Required = true;
			((BrabevexEditableComponent) componRendaComplementarCliente).Enabled = false;
			((BrabevexEditableComponent) componRendaComplementarCliente).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// FrmNegociacaoCliente::componRendaComprovada
			componRendaComprovada = new BrabevexBoolean();
			((BrabevexField) componRendaComprovada).Name = "RendaComprovada";
			((BrabevexEditableComponent) componRendaComprovada).SourceName = "RendaComprovada";
			((BrabevexField) componRendaComprovada).Container = componBrabevexFrm;
			// RendaComprovada is a required boolean with no label control. It sits between the
			// currency income fields and the Atendente lookup.
			componRendaComprovada.EKControl = cpoRendaComprovada;
			((BrabevexField) componRendaComprovada).ValidatingHandler = new CancelEventHandler(cpoRendaComprovada_Validating);
			((BrabevexField) componRendaComprovada).GotFocusHandler = new EventHandler(cpoRendaComprovada_GotFocus);
			((BrabevexEditableComponent) componRendaComprovada).Required = true;
			((BrabevexEditableComponent) componRendaComprovada).Enabled = false;
			// FrmNegociacaoCliente::componAtendente
			componAtendente = new BrabevexUserObject();
			((BrabevexField) componAtendente).Name = "Atendente";
			((BrabevexEditableComponent) componAtendente).SourceName = "Atendente";
			((BrabevexField) componAtendente).Container = componBrabevexFrm;
			((BrabevexField) componAtendente).LabelControl = lblAtendente;
			// Atendente uses a BrabevexString "v,15" client provider. ResponsavelAnalise and
			// Correspondente use the same provider, and all three resolve to Responsavel through
			// the same search form.
			componAtendente.EKControl = cpoAtendente;
			((BrabevexField) componAtendente).ValidatingHandler = new CancelEventHandler(cpoAtendente_Validating);
			((BrabevexField) componAtendente).GotFocusHandler = new EventHandler(cpoAtendente_GotFocus);
			// btnAtendente becomes the attendant lookup's search button.
			componAtendente.SearchControl = btnAtendente;
			// The attendant lookup's second label is lblAtendentePF.
			componAtendente.PFControl = lblAtendentePF;
			((BrabevexEditableComponent) componAtendente).Required = false;
			((BrabevexEditableComponent) componAtendente).Enabled = false;
			((BrabevexEditableComponent) componAtendente).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			// Attendants resolve to the Responsavel entity in the e-SGE module, the same entity as
			// the hidden ResponsavelRegistro.
			componAtendente.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			// The search provider for Atendente names SelResponsavel in the SGE.Fronteira
			// namespace under "frm:1582", with "Atendente" as the last argument.
			componAtendente.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Atendente");
			// The attendant's expand provider opens FrmResponsavel with the same tag and argument.
			componAtendente.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Atendente");
			// FrmNegociacaoCliente::componDataContatoAgendamento
			componDataContatoAgendamento = new BrabevexDate();
			((BrabevexField) componDataContatoAgendamento).Name = "DataContatoAgendamento";
			((BrabevexEditableComponent) componDataContatoAgendamento).SourceName = "DataContatoAgendamento";
			((BrabevexField) componDataContatoAgendamento).Container = componBrabevexFrm;
			((BrabevexField) componDataContatoAgendamento).LabelControl = lblDataContatoAgendamento;
			((BrabevexText) componDataContatoAgendamento).EKControl = cpoDataContatoAgendamento;
			((BrabevexField) componDataContatoAgendamento).ValidatingHandler = new CancelEventHandler(cpoDataContatoAgendamento_Validating);
			((BrabevexField) componDataContatoAgendamento).GotFocusHandler = new EventHandler(cpoDataContatoAgendamento_GotFocus);
			((BrabevexEditableComponent) componDataContatoAgendamento).Required = false;
			((BrabevexEditableComponent) componDataContatoAgendamento).Enabled = false;
			((BrabevexEditableComponent) componDataContatoAgendamento).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			// FrmNegociacaoCliente::componHoraContatoAgendamento
			componHoraContatoAgendamento = new BrabevexNum();
			((BrabevexField) componHoraContatoAgendamento).Name = "HoraContatoAgendamento";
			((BrabevexEditableComponent) componHoraContatoAgendamento).SourceName = "HoraContatoAgendamento";
			((BrabevexField) componHoraContatoAgendamento).Container = componBrabevexFrm;
			((BrabevexField) componHoraContatoAgendamento).LabelControl = lblHoraContatoAgendamento;
			((BrabevexText) componHoraContatoAgendamento).EKControl = cpoHoraContatoAgendamento;
			((BrabevexField) componHoraContatoAgendamento).ValidatingHandler = new CancelEventHandler(cpoHoraContatoAgendamento_Validating);
			((BrabevexField) componHoraContatoAgendamento).GotFocusHandler = new EventHandler(cpoHoraContatoAgendamento_GotFocus);
			((BrabevexEditableComponent) componHoraContatoAgendamento).Required = false;
			((BrabevexEditableComponent) componHoraContatoAgendamento).Enabled = false;
			((BrabevexEditableComponent) componHoraContatoAgendamento).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

			// FrmNegociacaoCliente::componConcorrenteVisitado
			componConcorrenteVisitado = new BrabevexText();
			((BrabevexField) componConcorrenteVisitado).Name = "ConcorrenteVisitado";
			((BrabevexEditableComponent) componConcorrenteVisitado).SourceName = "ConcorrenteVisitado";
			((BrabevexField) componConcorrenteVisitado).Container = componBrabevexFrm;
			((BrabevexField) componConcorrenteVisitado).LabelControl = lblConcorrenteVisitado;
			// ConcorrenteVisitado is an optional string field with "v,40", the same format that
			// AcompanhanteInteressado uses.
			componConcorrenteVisitado.EKControl = cpoConcorrenteVisitado;
			((BrabevexField) componConcorrenteVisitado).ValidatingHandler = new CancelEventHandler(cpoConcorrenteVisitado_Validating);
			((BrabevexField) componConcorrenteVisitado).GotFocusHandler = new EventHandler(cpoConcorrenteVisitado_GotFocus);
			((BrabevexEditableComponent) componConcorrenteVisitado).Required = false;
			((BrabevexEditableComponent) componConcorrenteVisitado).Enabled = false;
			((BrabevexEditableComponent) componConcorrenteVisitado).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,40", "");

			// FrmNegociacaoCliente::componEncaminhamento
			componEncaminhamento = new BrabevexBoolean();
			((BrabevexField) componEncaminhamento).Name = "Encaminhamento";
			((BrabevexEditableComponent) componEncaminhamento).SourceName = "Encaminhamento";
			((BrabevexField) componEncaminhamento).Container = componBrabevexFrm;
			// Encaminhamento is a required boolean with no label control, disabled at start.
			componEncaminhamento.EKControl = cpoEncaminhamento;
			((BrabevexField) componEncaminhamento).ValidatingHandler = new CancelEventHandler(cpoEncaminhamento_Validating);
			((BrabevexField) componEncaminhamento).GotFocusHandler = new EventHandler(cpoEncaminhamento_GotFocus);
			((BrabevexEditableComponent) componEncaminhamento).Required = true;
			((BrabevexEditableComponent) componEncaminhamento).Enabled = false;
			// FrmNegociacaoCliente::componRepique
			componRepique = new BrabevexBoolean();
			((BrabevexField) componRepique).Name = "Repique";
			((BrabevexEditableComponent) componRepique).SourceName = "Repique";
			((BrabevexField) componRepique).Container = componBrabevexFrm;
			// Repique follows the same boolean pattern as Encaminhamento.
			componRepique.EKControl = cpoRepique;
			((BrabevexField) componRepique).ValidatingHandler = new CancelEventHandler(cpoRepique_Validating);
			((BrabevexField) componRepique).GotFocusHandler = new EventHandler(cpoRepique_GotFocus);
			((BrabevexEditableComponent) componRepique).Required = true;
			((BrabevexEditableComponent) componRepique).Enabled = false;
			// FrmNegociacaoCliente::componSumarioRelato
			componSumarioRelato = new BrabevexText();
			((BrabevexField) componSumarioRelato).Name = "SumarioRelato";
			((BrabevexEditableComponent) componSumarioRelato).SourceName = "SumarioRelato";
			((BrabevexField) componSumarioRelato).Container = componBrabevexFrm;
			((BrabevexField) componSumarioRelato).LabelControl = lblSumarioRelato;
			// The summary uses the unbounded BrabevexText type.
			componSumarioRelato.EKControl = cpoSumarioRelato;
			((BrabevexField) componSumarioRelato).ValidatingHandler = new CancelEventHandler(cpoSumarioRelato_Validating);
			((BrabevexField) componSumarioRelato).GotFocusHandler = new EventHandler(cpoSumarioRelato_GotFocus);
			((BrabevexEditableComponent) componSumarioRelato).Required = false;
			((BrabevexEditableComponent) componSumarioRelato).Enabled = false;
			((BrabevexEditableComponent) componSumarioRelato).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");

			// FrmNegociacaoCliente::componInsercaoRelato
			componInsercaoRelato = new BrabevexText();
			((BrabevexField) componInsercaoRelato).Name = "InsercaoRelato";
			((BrabevexEditableComponent) componInsercaoRelato).SourceName = "InsercaoRelato";
			((BrabevexField) componInsercaoRelato).Container = componBrabevexFrm;
			((BrabevexField) componInsercaoRelato).LabelControl = lblInsercaoRelato;
			// InsercaoRelato uses the unbounded BrabevexText provider like SumarioRelato. Unlike
			// it, InsercaoRelato gets no Enabled assignment here, so the two text areas do not
			// start in the same configured state.
			componInsercaoRelato.EKControl = cpoInsercaoRelato;
			((BrabevexField) componInsercaoRelato).ValidatingHandler = new CancelEventHandler(cpoInsercaoRelato_Validating);
			((BrabevexField) componInsercaoRelato).GotFocusHandler = new EventHandler(cpoInsercaoRelato_GotFocus);
			((BrabevexEditableComponent) componInsercaoRelato).Required = false;
			((BrabevexEditableComponent) componInsercaoRelato).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");

			// FrmNegociacaoCliente::componVinculoAcompanhante
			componVinculoAcompanhante = new BrabevexAppObject();
			((BrabevexField) componVinculoAcompanhante).Name = "VinculoAcompanhante";
			((BrabevexEditableComponent) componVinculoAcompanhante).SourceName = "VinculoAcompanhante";
			((BrabevexField) componVinculoAcompanhante).Container = componBrabevexFrm;
			((BrabevexField) componVinculoAcompanhante).LabelControl = lblVinculoAcompanhante;
			// VinculoAcompanhante is an optional app-object field with a BrabevexNatural "v,4"
			// client provider.
			componVinculoAcompanhante.EKControl = cpoVinculoAcompanhante;
			((BrabevexField) componVinculoAcompanhante).ValidatingHandler = new CancelEventHandler(cpoVinculoAcompanhante_Validating);
			((BrabevexField) componVinculoAcompanhante).GotFocusHandler = new EventHandler(cpoVinculoAcompanhante_GotFocus);
			((BrabevexEditableComponent) componVinculoAcompanhante).Required = false;
			((BrabevexEditableComponent) componVinculoAcompanhante).Enabled = false;
			((BrabevexEditableComponent) componVinculoAcompanhante).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,4", "");
			// The relationship options come from VinculoAcompanhanteVenda in the e-FunilVendas
			// module.
			componVinculoAcompanhante.ServerProvider = new BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "VinculoAcompanhanteVenda", "", "");
			// FrmNegociacaoCliente::componDgAgendamentosRetornoAnalises
			componDgAgendamentosRetornoAnalises = new BrabevexGrid();
			// The first agenda grid is built like the proponent grid: grid object first, then
			// columns that name it as their container, then the grid's own settings. The AutoId
			// column is hidden and required, with zero PfLength and PfType.
			componDgAgendamentosRetornoAnalisesAutoId = new BrabevexAutoNumColumn();
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesAutoId).Name = "AutoId";
			((BrabevexEditableComponent) componDgAgendamentosRetornoAnalisesAutoId).SourceName = "AutoId";
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesAutoId).Container = componDgAgendamentosRetornoAnalises;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesAutoId).Label = "AutoId";
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesAutoId).DataAlign = BrabevexEditableComponent.DATA_ALIGN.Right;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesAutoId).DataLength = 9;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesAutoId).PfLength = 0;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesAutoId).PfType = 0;
			((BrabevexEditableComponent) componDgAgendamentosRetornoAnalisesAutoId).Required = true;
			((BrabevexEditableComponent) componDgAgendamentosRetornoAnalisesAutoId).Visible = false;

			// The appointment date column is required, left-aligned, with DataLength 10, and uses
			// a BrabevexDate client provider.
			componDgAgendamentosRetornoAnalisesDataAgendamento = new BrabevexDateColumn();
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesDataAgendamento).Name = "DataAgendamento";
			((BrabevexEditableComponent) componDgAgendamentosRetornoAnalisesDataAgendamento).SourceName = "DataAgendamento";
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesDataAgendamento).Container = componDgAgendamentosRetornoAnalises;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesDataAgendamento).Label = "Data do Agendamento";
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesDataAgendamento).DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesDataAgendamento).DataLength = 10;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesDataAgendamento).PfLength = 19;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesDataAgendamento).PfType = 0;
			((BrabevexEditableComponent) componDgAgendamentosRetornoAnalisesDataAgendamento).Required = true;
			((BrabevexEditableComponent) componDgAgendamentosRetornoAnalisesDataAgendamento).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			// The time column is held as a number column with a BrabevexTime provider.
			componDgAgendamentosRetornoAnalisesHoraAgendamento = new BrabevexNumColumn();
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesHoraAgendamento).Name = "HoraAgendamento";
			((BrabevexEditableComponent) componDgAgendamentosRetornoAnalisesHoraAgendamento).SourceName = "HoraAgendamento";
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesHoraAgendamento).Container = componDgAgendamentosRetornoAnalises;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesHoraAgendamento).Label = "Hora de Agendamento";
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesHoraAgendamento).DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesHoraAgendamento).DataLength = 8;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesHoraAgendamento).PfLength = 19;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesHoraAgendamento).PfType = 0;
			((BrabevexEditableComponent) componDgAgendamentosRetornoAnalisesHoraAgendamento).Required = true;
			((BrabevexEditableComponent) componDgAgendamentosRetornoAnalisesHoraAgendamento).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

			// Boolean columns are centred, have DataLength 1 and get no client provider.
			// AgendamentoConfirmado has PfLength 22 and VisitaConfirmada has 17.
			componDgAgendamentosRetornoAnalisesAgendamentoConfirmado = new BrabevexBooleanColumn();
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesAgendamentoConfirmado).Name = "AgendamentoConfirmado";
			((BrabevexEditableComponent) componDgAgendamentosRetornoAnalisesAgendamentoConfirmado).SourceName = "AgendamentoConfirmado";
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesAgendamentoConfirmado).Container = componDgAgendamentosRetornoAnalises;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesAgendamentoConfirmado).Label = "Agendamento Confirmado";
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesAgendamentoConfirmado).DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesAgendamentoConfirmado).DataLength = 1;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesAgendamentoConfirmado).PfLength = 22;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesAgendamentoConfirmado).PfType = 0;
			((BrabevexEditableComponent) componDgAgendamentosRetornoAnalisesAgendamentoConfirmado).Required = true;

			// VisitaConfirmada is a required boolean column set up like AgendamentoConfirmado
			// apart from its label and PfLength.
			componDgAgendamentosRetornoAnalisesVisitaConfirmada = new BrabevexBooleanColumn();
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesVisitaConfirmada).Name = "VisitaConfirmada";
			((BrabevexEditableComponent) componDgAgendamentosRetornoAnalisesVisitaConfirmada).SourceName = "VisitaConfirmada";
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesVisitaConfirmada).Container = componDgAgendamentosRetornoAnalises;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesVisitaConfirmada).Label = "Visita Confirmada";
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesVisitaConfirmada).DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesVisitaConfirmada).DataLength = 1;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesVisitaConfirmada).PfLength = 17;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesVisitaConfirmada).PfType = 0;
			((BrabevexEditableComponent) componDgAgendamentosRetornoAnalisesVisitaConfirmada).Required = true;

			// The Corretor column is the only optional column in this grid. It is visible, with
			// PfLength 50 and PfType 1, and uses the same two BrabevexWord client providers as the
			// Corretor field.
			componDgAgendamentosRetornoAnalisesCorretor = new BrabevexUserObjectColumn();
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesCorretor).Name = "Corretor";
			((BrabevexEditableComponent) componDgAgendamentosRetornoAnalisesCorretor).SourceName = "Corretor";
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesCorretor).Container = componDgAgendamentosRetornoAnalises;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesCorretor).Label = "Corretor";
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesCorretor).DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesCorretor).DataLength = 9;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesCorretor).PfLength = 50;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesCorretor).PfType = 1;
			((BrabevexEditableComponent) componDgAgendamentosRetornoAnalisesCorretor).Required = false;
			((BrabevexEditableComponent) componDgAgendamentosRetornoAnalisesCorretor).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((BrabevexEditableComponent) componDgAgendamentosRetornoAnalisesCorretor).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			// The broker column resolves to AgenteComercial in the e-SGE module.
			componDgAgendamentosRetornoAnalisesCorretor.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");

			// FunilVenda is a hidden, required column holding a FunilVendaEmpreendimento
			// reference. It is the field the first two expand filters of this grid compare
			// against.
			componDgAgendamentosRetornoAnalisesFunilVenda = new BrabevexUserObjectColumn();
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesFunilVenda).Name = "FunilVenda";
			((BrabevexEditableComponent) componDgAgendamentosRetornoAnalisesFunilVenda).SourceName = "FunilVenda";
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesFunilVenda).Container = componDgAgendamentosRetornoAnalises;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesFunilVenda).Label = "Funil Venda";
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesFunilVenda).DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesFunilVenda).DataLength = 9;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesFunilVenda).PfLength = 19;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesFunilVenda).PfType = 0;
			((BrabevexEditableComponent) componDgAgendamentosRetornoAnalisesFunilVenda).Required = true;
			((BrabevexEditableComponent) componDgAgendamentosRetornoAnalisesFunilVenda).Visible = false;
			// Like the proponent grid's FunilVendaProponente, this column resolves to
			// FunilVendaEmpreendimento in the e-FunilVendas module.
			componDgAgendamentosRetornoAnalisesFunilVenda.ServerProvider = new BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "FunilVendaEmpreendimento", "", "");

			// TipoAgendamento is a hidden, required app-object column with DataLength 2 and no
			// client provider. The third expand filter of the grid tests this field.
			componDgAgendamentosRetornoAnalisesTipoAgendamento = new BrabevexAppObjectColumn();
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesTipoAgendamento).Name = "TipoAgendamento";
			((BrabevexEditableComponent) componDgAgendamentosRetornoAnalisesTipoAgendamento).SourceName = "TipoAgendamento";
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesTipoAgendamento).Container = componDgAgendamentosRetornoAnalises;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesTipoAgendamento).Label = "Tipo Agendamento";
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesTipoAgendamento).DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesTipoAgendamento).DataLength = 2;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesTipoAgendamento).PfLength = 23;
			((BrabevexColumn) componDgAgendamentosRetornoAnalisesTipoAgendamento).PfType = 0;
			((BrabevexEditableComponent) componDgAgendamentosRetornoAnalisesTipoAgendamento).Required = true;
			((BrabevexEditableComponent) componDgAgendamentosRetornoAnalisesTipoAgendamento).Visible = false;
			// Appointment types come from TipoAgendamentoVendaAtendimento in the e-Enumeracoes
			// module.
			componDgAgendamentosRetornoAnalisesTipoAgendamento.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoAgendamentoVendaAtendimento", "", "");

			// This grid takes the name AgendamentosRetornoAnalises.
			componDgAgendamentosRetornoAnalises.Name = "AgendamentosRetornoAnalises";
			// The ObjectName matches the Name, following the same convention as the proponent
			// grid.
			componDgAgendamentosRetornoAnalises.ObjectName = "AgendamentosRetornoAnalises";
			// Both agenda grids read SourceName "AgendamentosFunil". What separates them in this
			// method is their names, controls, expand argument and the literal given to the
			// TipoAgendamento expand filter.
			componDgAgendamentosRetornoAnalises.SourceName = "AgendamentosFunil";
			// The grid's Container is set with the same explicit interface cast used for the
			// proponent grid.
			componDgAgendamentosRetornoAnalises.Container = (IBrabevexFormComponent) componBrabevexFrm;
			// lblAgendamentosRetornoAnalises is the caption label of this grid.
			componDgAgendamentosRetornoAnalises.LabelControl = lblAgendamentosRetornoAnalises;
			// The rows are shown in the WinForms grid dgAgendamentosRetornoAnalises.
			componDgAgendamentosRetornoAnalises.GridControl = dgAgendamentosRetornoAnalises;
			// This grid is also given the Fixed grid type.
			componDgAgendamentosRetornoAnalises.GridType = BrabevexGrid.GRID_TYPE.Fixed;
			// Expanding opens FrmAgendamentoVendaAtendimento under "frm:5147", with "Retorno
			// Análises" as the last argument. The visits grid opens the same form with a different
			// last argument.
			componDgAgendamentosRetornoAnalises.ExpandProvider = new BrabevexProviderInfo("", "FrmAgendamentoVendaAtendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAgendamentoVendaAtendimento", "", "frm:5147", "Retorno Análises");
			// The first filter compares FunilVenda with a relative value and passes null as its
			// value, like the proponent grid's filters.
			componDgAgendamentosRetornoAnalises.ExpandFiltersDef[0] = new BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.RelativeData, null);
			componDgAgendamentosRetornoAnalises.ExpandFiltersDef[1] = new BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.RelativeData, null);
			// The third filter is joined with "AND" and compares TipoAgendamento with the literal
			// "RA" as a Data value. The expanded form is therefore limited to that appointment
			// type, while the visits grid passes "VS" instead.
			componDgAgendamentosRetornoAnalises.ExpandFiltersDef[2] = new BrabevexFilterDef("TipoAgendamento", "AND", "=", BrabevexFilterDef.VALUE_TYPE.Data, "RA");
			// New, edit and delete are all disabled, so appointments are not changed in place from
			// this grid.
			componDgAgendamentosRetornoAnalises.DisableNew = true;
			componDgAgendamentosRetornoAnalises.DisableEdit = true;
			componDgAgendamentosRetornoAnalises.DisableDelete = true;
			// The expand handler for this grid is dgAgendamentosRetornoAnalises_Expand_Click.
			componDgAgendamentosRetornoAnalises.ExpandHandler = new EventHandler(dgAgendamentosRetornoAnalises_Expand_Click);
			// Undo is routed to this grid's own handler method.
			componDgAgendamentosRetornoAnalises.UndoHandler = new EventHandler(dgAgendamentosRetornoAnalises_Undo_Click);
			// The column-mounting handler must match BrabevexGridMountColumnsHandler, or this line
			// does not compile.
			componDgAgendamentosRetornoAnalises.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgAgendamentosRetornoAnalises_MountColumns);
			// dgAgendamentosRetornoAnalises_Fill is the fill handler, and it must match
			// BrabevexGridFillHandler.
			componDgAgendamentosRetornoAnalises.FillHandler = new BrabevexGridFillHandler(dgAgendamentosRetornoAnalises_Fill);
			// The row-mounting handler is the last grid setting before the visits grid is built.
			componDgAgendamentosRetornoAnalises.MountRowHandler = new BrabevexGridMountRowHandler(dgAgendamentosRetornoAnalises_MountRow);

			// FrmNegociacaoCliente::componDgAgendamentosVisitas
			componDgAgendamentosVisitas = new BrabevexGrid();
			// The visits grid repeats the first agenda grid's column set, column for column. A
			// column added or changed in one grid has a counterpart to keep in step in the other.
			componDgAgendamentosVisitasAutoId = new BrabevexAutoNumColumn();
			((BrabevexColumn) componDgAgendamentosVisitasAutoId).Name = "AutoId";
			((BrabevexEditableComponent) componDgAgendamentosVisitasAutoId).SourceName = "AutoId";
			((BrabevexColumn) componDgAgendamentosVisitasAutoId).Container = componDgAgendamentosVisitas;
			((BrabevexColumn) componDgAgendamentosVisitasAutoId).Label = "AutoId";
			((BrabevexColumn) componDgAgendamentosVisitasAutoId).DataAlign = BrabevexEditableComponent.DATA_ALIGN.Right;
			((BrabevexColumn) componDgAgendamentosVisitasAutoId).DataLength = 9;
			((BrabevexColumn) componDgAgendamentosVisitasAutoId).PfLength = 0;
			((BrabevexColumn) componDgAgendamentosVisitasAutoId).PfType = 0;
			((BrabevexEditableComponent) componDgAgendamentosVisitasAutoId).Required = true;
			((BrabevexEditableComponent) componDgAgendamentosVisitasAutoId).Visible = false;

			// The date column of the visits grid uses the same length, alignment and BrabevexDate
			// provider as the analysis-return grid.
			componDgAgendamentosVisitasDataAgendamento = new BrabevexDateColumn();
			((BrabevexColumn) componDgAgendamentosVisitasDataAgendamento).Name = "DataAgendamento";
			((BrabevexEditableComponent) componDgAgendamentosVisitasDataAgendamento).SourceName = "DataAgendamento";
			((BrabevexColumn) componDgAgendamentosVisitasDataAgendamento).Container = componDgAgendamentosVisitas;
			((BrabevexColumn) componDgAgendamentosVisitasDataAgendamento).Label = "Data do Agendamento";
			((BrabevexColumn) componDgAgendamentosVisitasDataAgendamento).DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
			((BrabevexColumn) componDgAgendamentosVisitasDataAgendamento).DataLength = 10;
			((BrabevexColumn) componDgAgendamentosVisitasDataAgendamento).PfLength = 19;
			((BrabevexColumn) componDgAgendamentosVisitasDataAgendamento).PfType = 0;
			((BrabevexEditableComponent) componDgAgendamentosVisitasDataAgendamento).Required = true;
			((BrabevexEditableComponent) componDgAgendamentosVisitasDataAgendamento).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			// The time column is held as a number column with a BrabevexTime provider.
			componDgAgendamentosVisitasHoraAgendamento = new BrabevexNumColumn();
			((BrabevexColumn) componDgAgendamentosVisitasHoraAgendamento).Name = "HoraAgendamento";
			((BrabevexEditableComponent) componDgAgendamentosVisitasHoraAgendamento).SourceName = "HoraAgendamento";
			((BrabevexColumn) componDgAgendamentosVisitasHoraAgendamento).Container = componDgAgendamentosVisitas;
			((BrabevexColumn) componDgAgendamentosVisitasHoraAgendamento).Label = "Hora de Agendamento";
			((BrabevexColumn) componDgAgendamentosVisitasHoraAgendamento).DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
			((BrabevexColumn) componDgAgendamentosVisitasHoraAgendamento).DataLength = 8;
			((BrabevexColumn) componDgAgendamentosVisitasHoraAgendamento).PfLength = 19;
			((BrabevexColumn) componDgAgendamentosVisitasHoraAgendamento).PfType = 0;
			((BrabevexEditableComponent) componDgAgendamentosVisitasHoraAgendamento).Required = true;
			((BrabevexEditableComponent) componDgAgendamentosVisitasHoraAgendamento).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

			// AgendamentoConfirmado for visits is a centred, required boolean column with PfLength
			// 22.
			componDgAgendamentosVisitasAgendamentoConfirmado = new BrabevexBooleanColumn();
			((BrabevexColumn) componDgAgendamentosVisitasAgendamentoConfirmado).Name = "AgendamentoConfirmado";
			((BrabevexEditableComponent) componDgAgendamentosVisitasAgendamentoConfirmado).SourceName = "AgendamentoConfirmado";
			((BrabevexColumn) componDgAgendamentosVisitasAgendamentoConfirmado).Container = componDgAgendamentosVisitas;
			((BrabevexColumn) componDgAgendamentosVisitasAgendamentoConfirmado).Label = "Agendamento Confirmado";
			((BrabevexColumn) componDgAgendamentosVisitasAgendamentoConfirmado).DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
			((BrabevexColumn) componDgAgendamentosVisitasAgendamentoConfirmado).DataLength = 1;
			((BrabevexColumn) componDgAgendamentosVisitasAgendamentoConfirmado).PfLength = 22;
			((BrabevexColumn) componDgAgendamentosVisitasAgendamentoConfirmado).PfType = 0;
			((BrabevexEditableComponent) componDgAgendamentosVisitasAgendamentoConfirmado).Required = true;

			// VisitaConfirmada for visits mirrors its counterpart in the first agenda grid, with
			// PfLength 17.
			componDgAgendamentosVisitasVisitaConfirmada = new BrabevexBooleanColumn();
			((BrabevexColumn) componDgAgendamentosVisitasVisitaConfirmada).Name = "VisitaConfirmada";
			((BrabevexEditableComponent) componDgAgendamentosVisitasVisitaConfirmada).SourceName = "VisitaConfirmada";
			((BrabevexColumn) componDgAgendamentosVisitasVisitaConfirmada).Container = componDgAgendamentosVisitas;
			((BrabevexColumn) componDgAgendamentosVisitasVisitaConfirmada).Label = "Visita Confirmada";
			((BrabevexColumn) componDgAgendamentosVisitasVisitaConfirmada).DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
			((BrabevexColumn) componDgAgendamentosVisitasVisitaConfirmada).DataLength = 1;
			((BrabevexColumn) componDgAgendamentosVisitasVisitaConfirmada).PfLength = 17;
			((BrabevexColumn) componDgAgendamentosVisitasVisitaConfirmada).PfType = 0;
			((BrabevexEditableComponent) componDgAgendamentosVisitasVisitaConfirmada).Required = true;

			// The visits grid's Corretor column is optional and visible, with PfType 1, like its
			// counterpart.
			componDgAgendamentosVisitasCorretor = new BrabevexUserObjectColumn();
			((BrabevexColumn) componDgAgendamentosVisitasCorretor).Name = "Corretor";
			((BrabevexEditableComponent) componDgAgendamentosVisitasCorretor).SourceName = "Corretor";
			((BrabevexColumn) componDgAgendamentosVisitasCorretor).Container = componDgAgendamentosVisitas;
			((BrabevexColumn) componDgAgendamentosVisitasCorretor).Label = "Corretor";
			((BrabevexColumn) componDgAgendamentosVisitasCorretor).DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
			((BrabevexColumn) componDgAgendamentosVisitasCorretor).DataLength = 9;
			((BrabevexColumn) componDgAgendamentosVisitasCorretor).PfLength = 50;
			((BrabevexColumn) componDgAgendamentosVisitasCorretor).PfType = 1;
			((BrabevexEditableComponent) componDgAgendamentosVisitasCorretor).Required = false;
			((BrabevexEditableComponent) componDgAgendamentosVisitasCorretor).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((BrabevexEditableComponent) componDgAgendamentosVisitasCorretor).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			// This broker column also resolves to AgenteComercial.
			componDgAgendamentosVisitasCorretor.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");

			// The hidden FunilVenda column is the target of the first two expand filters of the
			// visits grid.
			componDgAgendamentosVisitasFunilVenda = new BrabevexUserObjectColumn();
			((BrabevexColumn) componDgAgendamentosVisitasFunilVenda).Name = "FunilVenda";
			((BrabevexEditableComponent) componDgAgendamentosVisitasFunilVenda).SourceName = "FunilVenda";
			((BrabevexColumn) componDgAgendamentosVisitasFunilVenda).Container = componDgAgendamentosVisitas;
			((BrabevexColumn) componDgAgendamentosVisitasFunilVenda).Label = "Funil Venda";
			((BrabevexColumn) componDgAgendamentosVisitasFunilVenda).DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
			((BrabevexColumn) componDgAgendamentosVisitasFunilVenda).DataLength = 9;
			((BrabevexColumn) componDgAgendamentosVisitasFunilVenda).PfLength = 19;
			((BrabevexColumn) componDgAgendamentosVisitasFunilVenda).PfType = 0;
			((BrabevexEditableComponent) componDgAgendamentosVisitasFunilVenda).Required = true;
			((BrabevexEditableComponent) componDgAgendamentosVisitasFunilVenda).Visible = false;
			// The visits grid's FunilVenda column resolves to FunilVendaEmpreendimento in the
			// e-FunilVendas module.
			componDgAgendamentosVisitasFunilVenda.ServerProvider = new BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "FunilVendaEmpreendimento", "", "");

			// The hidden TipoAgendamento column is the target of the literal filter "VS".
			componDgAgendamentosVisitasTipoAgendamento = new BrabevexAppObjectColumn();
			((BrabevexColumn) componDgAgendamentosVisitasTipoAgendamento).Name = "TipoAgendamento";
			((BrabevexEditableComponent) componDgAgendamentosVisitasTipoAgendamento).SourceName = "TipoAgendamento";
			((BrabevexColumn) componDgAgendamentosVisitasTipoAgendamento).Container = componDgAgendamentosVisitas;
			((BrabevexColumn) componDgAgendamentosVisitasTipoAgendamento).Label = "Tipo Agendamento";
			((BrabevexColumn) componDgAgendamentosVisitasTipoAgendamento).DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
			((BrabevexColumn) componDgAgendamentosVisitasTipoAgendamento).DataLength = 2;
			((BrabevexColumn) componDgAgendamentosVisitasTipoAgendamento).PfLength = 23;
			((BrabevexColumn) componDgAgendamentosVisitasTipoAgendamento).PfType = 0;
			((BrabevexEditableComponent) componDgAgendamentosVisitasTipoAgendamento).Required = true;
			((BrabevexEditableComponent) componDgAgendamentosVisitasTipoAgendamento).Visible = false;
			// The visits grid's TipoAgendamento column uses the same enumeration provider as the
			// first agenda grid.
			componDgAgendamentosVisitasTipoAgendamento.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoAgendamentoVendaAtendimento", "", "");

			// The visits grid's Name and ObjectName, AgendamentosVisitas, distinguish it from the
			// other grid that reads the same source.
			componDgAgendamentosVisitas.Name = "AgendamentosVisitas";
			// ObjectName is kept equal to the Name here as well.
			componDgAgendamentosVisitas.ObjectName = "AgendamentosVisitas";
			// The source is the same "AgendamentosFunil" as in the analysis-return grid.
			componDgAgendamentosVisitas.SourceName = "AgendamentosFunil";
			// Container uses the same cast to IBrabevexFormComponent as the other two grids.
			componDgAgendamentosVisitas.Container = (IBrabevexFormComponent) componBrabevexFrm;
			// lblAgendamentosVisitas is the caption label of the visits grid.
			componDgAgendamentosVisitas.LabelControl = lblAgendamentosVisitas;
			// The visits grid is shown in the WinForms grid dgAgendamentosVisitas.
			componDgAgendamentosVisitas.GridControl = dgAgendamentosVisitas;
			// Fixed is the grid type here, as for the other grids.
			componDgAgendamentosVisitas.GridType = BrabevexGrid.GRID_TYPE.Fixed;
			// Expanding opens the same FrmAgendamentoVendaAtendimento form under "frm:5147", with
			// "Agendamentos Visitas" as the last argument.
			componDgAgendamentosVisitas.ExpandProvider = new BrabevexProviderInfo("", "FrmAgendamentoVendaAtendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAgendamentoVendaAtendimento", "", "frm:5147", "Agendamentos Visitas");
			// The first filter of the visits grid compares FunilVenda with a relative value, as in
			// the other agenda grid.
			componDgAgendamentosVisitas.ExpandFiltersDef[0] = new BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.RelativeData, null);
			componDgAgendamentosVisitas.ExpandFiltersDef[1] = new BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.RelativeData, null);
			// Here the TipoAgendamento filter takes the literal "VS", joined with "AND", which is
			// what separates the visits grid's expand from the analysis-return grid's.
			componDgAgendamentosVisitas.ExpandFiltersDef[2] = new BrabevexFilterDef("TipoAgendamento", "AND", "=", BrabevexFilterDef.VALUE_TYPE.Data, "VS");
			// New is disabled for the visits grid too.
			componDgAgendamentosVisitas.DisableNew = true;
			// Edit is disabled for the visits grid, so rows are shown but not edited here.
			componDgAgendamentosVisitas.DisableEdit = true;
			// Delete is disabled for the visits grid, matching the other two grids.
			componDgAgendamentosVisitas.DisableDelete = true;
			// The visits grid's expand handler is its own method,
			// dgAgendamentosVisitas_Expand_Click.
			componDgAgendamentosVisitas.ExpandHandler = new EventHandler(dgAgendamentosVisitas_Expand_Click);
			// dgAgendamentosVisitas_Undo_Click is wired as the undo handler.
			componDgAgendamentosVisitas.UndoHandler = new EventHandler(dgAgendamentosVisitas_Undo_Click);
			// The visits grid's column-mounting handler must match
			// BrabevexGridMountColumnsHandler.
			componDgAgendamentosVisitas.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgAgendamentosVisitas_MountColumns);
			// The visits grid's fill handler must match BrabevexGridFillHandler.
			componDgAgendamentosVisitas.FillHandler = new BrabevexGridFillHandler(dgAgendamentosVisitas_Fill);
			// The visits grid's row-mounting handler completes its setup.
			componDgAgendamentosVisitas.MountRowHandler = new BrabevexGridMountRowHandler(dgAgendamentosVisitas_MountRow);

			// FrmNegociacaoCliente::componDataAnalise
			componDataAnalise = new BrabevexDate();
			((BrabevexField) componDataAnalise).Name = "DataAnalise";
			((BrabevexEditableComponent) componDataAnalise).SourceName = "DataAnalise";
			((BrabevexField) componDataAnalise).Container = componBrabevexFrm;
			((BrabevexField) componDataAnalise).LabelControl = lblDataAnalise;
			((BrabevexText) componDataAnalise).EKControl = cpoDataAnalise;
			((BrabevexField) componDataAnalise).ValidatingHandler = new CancelEventHandler(cpoDataAnalise_Validating);
			((BrabevexField) componDataAnalise).GotFocusHandler = new EventHandler(cpoDataAnalise_GotFocus);
			((BrabevexEditableComponent) componDataAnalise).Required = false;
			((BrabevexEditableComponent) componDataAnalise).Enabled = false;
			((BrabevexEditableComponent) componDataAnalise).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			// FrmNegociacaoCliente::componResponsavelAnalise
			componResponsavelAnalise = new BrabevexUserObject();
			((BrabevexField) componResponsavelAnalise).Name = "ResponsavelAnalise";
			((BrabevexEditableComponent) componResponsavelAnalise).SourceName = "ResponsavelAnalise";
			((BrabevexField) componResponsavelAnalise).Container = componBrabevexFrm;
			((BrabevexField) componResponsavelAnalise).LabelControl = lblResponsavelAnalise;
			// ResponsavelAnalise is an optional lookup on Responsavel with the BrabevexString
			// "v,15" client provider shared with Atendente and Correspondente.
			componResponsavelAnalise.EKControl = cpoResponsavelAnalise;
			((BrabevexField) componResponsavelAnalise).ValidatingHandler = new CancelEventHandler(cpoResponsavelAnalise_Validating);
			((BrabevexField) componResponsavelAnalise).GotFocusHandler = new EventHandler(cpoResponsavelAnalise_GotFocus);
			// btnResponsavelAnalise serves as the search button for ResponsavelAnalise.
			componResponsavelAnalise.SearchControl = btnResponsavelAnalise;
			// The second label for ResponsavelAnalise is lblResponsavelAnalisePF.
			componResponsavelAnalise.PFControl = lblResponsavelAnalisePF;
			((BrabevexEditableComponent) componResponsavelAnalise).Required = false;
			((BrabevexEditableComponent) componResponsavelAnalise).Enabled = false;
			((BrabevexEditableComponent) componResponsavelAnalise).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			// ResponsavelAnalise resolves to the same Responsavel entity as Atendente.
			componResponsavelAnalise.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			// The search form is the same SelResponsavel under "frm:1582", with "Responsável pela
			// Análise" as the last argument.
			componResponsavelAnalise.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável pela Análise");
			// The expand provider for ResponsavelAnalise opens FrmResponsavel with the same tag
			// and argument.
			componResponsavelAnalise.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável pela Análise");
			// FrmNegociacaoCliente::componValorAvaliacao
			componValorAvaliacao = new BrabevexNum();
			((BrabevexField) componValorAvaliacao).Name = "ValorAvaliacao";
			((BrabevexEditableComponent) componValorAvaliacao).SourceName = "ValorAvaliacao";
			((BrabevexField) componValorAvaliacao).Container = componBrabevexFrm;
			((BrabevexField) componValorAvaliacao).LabelControl = lblValorAvaliacao;
			((BrabevexText) componValorAvaliacao).EKControl = cpoValorAvaliacao;
			((BrabevexField) componValorAvaliacao).ValidatingHandler = new CancelEventHandler(cpoValorAvaliacao_Validating);
			((BrabevexField) componValorAvaliacao).GotFocusHandler = new EventHandler(cpoValorAvaliacao_GotFocus);
			((BrabevexEditableComponent) componValorAvaliacao).Required = true;
			((BrabevexEditableComponent) componValorAvaliacao).Enabled = false;
			((BrabevexEditableComponent) componValorAvaliacao).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// FrmNegociacaoCliente::componRendaComprovadaCEFCliente
			componRendaComprovadaCEFCliente = new BrabevexNum();
			((BrabevexField) componRendaComprovadaCEFCliente).Name = "RendaComprovadaCEFCliente";
			((BrabevexEditableComponent) componRendaComprovadaCEFCliente).SourceName = "RendaComprovadaCEFCliente";
			((BrabevexField) componRendaComprovadaCEFCliente).Container = componBrabevexFrm;
			((BrabevexField) componRendaComprovadaCEFCliente).LabelControl = lblRendaComprovadaCEFCliente;
			((BrabevexText) componRendaComprovadaCEFCliente).EKControl = cpoRendaComprovadaCEFCliente;
			((BrabevexField) componRendaComprovadaCEFCliente).ValidatingHandler = new CancelEventHandler(cpoRendaComprovadaCEFCliente_Validating);
			((BrabevexField) componRendaComprovadaCEFCliente).GotFocusHandler = new EventHandler(cpoRendaComprovadaCEFCliente_GotFocus);
			((BrabevexEditableComponent) componRendaComprovadaCEFCliente).Required = true;
			((BrabevexEditableComponent) componRendaComprovadaCEFCliente).Enabled = false;
			((BrabevexEditableComponent) componRendaComprovadaCEFCliente).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// FrmNegociacaoCliente::componRendaClienteApurada
			componRendaClienteApurada = new BrabevexNum();
			((BrabevexField) componRendaClienteApurada).Name = "RendaClienteApurada";
			((BrabevexEditableComponent) componRendaClienteApurada).SourceName = "RendaClienteApurada";
			((BrabevexField) componRendaClienteApurada).Container = componBrabevexFrm;
			((BrabevexField) componRendaClienteApurada).LabelControl = lblRendaClienteApurada;
			((BrabevexText) componRendaClienteApurada).EKControl = cpoRendaClienteApurada;
			((BrabevexField) componRendaClienteApurada).ValidatingHandler = new CancelEventHandler(cpoRendaClienteApurada_Validating);
			((BrabevexField) componRendaClienteApurada).GotFocusHandler = new EventHandler(cpoRendaClienteApurada_GotFocus);
			((BrabevexEditableComponent) componRendaClienteApurada).Required = true;
			((BrabevexEditableComponent) componRendaClienteApurada).Enabled = false;
			((BrabevexEditableComponent) componRendaClienteApurada).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// FrmNegociacaoCliente::componSaldoFGTS
			componSaldoFGTS = new BrabevexNum();
			((BrabevexField) componSaldoFGTS).Name = "SaldoFGTS";
			((BrabevexEditableComponent) componSaldoFGTS).SourceName = "SaldoFGTS";
			((BrabevexField) componSaldoFGTS).Container = componBrabevexFrm;
			((BrabevexField) componSaldoFGTS).LabelControl = lblSaldoFGTS;
			((BrabevexText) componSaldoFGTS).EKControl = cpoSaldoFGTS;
			((BrabevexField) componSaldoFGTS).ValidatingHandler = new CancelEventHandler(cpoSaldoFGTS_Validating);
			((BrabevexField) componSaldoFGTS).GotFocusHandler = new EventHandler(cpoSaldoFGTS_GotFocus);
			((BrabevexEditableComponent) componSaldoFGTS).Required = true;
			((BrabevexEditableComponent) componSaldoFGTS).Enabled = false;
			((BrabevexEditableComponent) componSaldoFGTS).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// FrmNegociacaoCliente::componValorSubsidio
			componValorSubsidio = new BrabevexNum();
			((BrabevexField) componValorSubsidio).Name = "ValorSubsidio";
			((BrabevexEditableComponent) componValorSubsidio).SourceName = "ValorSubsidio";
			((BrabevexField) componValorSubsidio).Container = componBrabevexFrm;
			((BrabevexField) componValorSubsidio).LabelControl = lblValorSubsidio;
			((BrabevexText) componValorSubsidio).EKControl = cpoValorSubsidio;
			((BrabevexField) componValorSubsidio).ValidatingHandler = new CancelEventHandler(cpoValorSubsidio_Validating);
			((BrabevexField) componValorSubsidio).GotFocusHandler = new EventHandler(cpoValorSubsidio_GotFocus);
			((BrabevexEditableComponent) componValorSubsidio).Required = true;
			((BrabevexEditableComponent) componValorSubsidio).Enabled = false;
			((BrabevexEditableComponent) componValorSubsidio).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// FrmNegociacaoCliente::componValorFinanciamento
			componValorFinanciamento = new BrabevexNum();
			((BrabevexField) componValorFinanciamento).Name = "ValorFinanciamento";
			((BrabevexEditableComponent) componValorFinanciamento).SourceName = "ValorFinanciamento";
			((BrabevexField) componValorFinanciamento).Container = componBrabevexFrm;
			((BrabevexField) componValorFinanciamento).LabelControl = lblValorFinanciamento;
			((BrabevexText) componValorFinanciamento).EKControl = cpoValorFinanciamento;
			((BrabevexField) componValorFinanciamento).ValidatingHandler = new CancelEventHandler(cpoValorFinanciamento_Validating);
			((BrabevexField) componValorFinanciamento).GotFocusHandler = new EventHandler(cpoValorFinanciamento_GotFocus);
			((BrabevexEditableComponent) componValorFinanciamento).Required = true;
			((BrabevexEditableComponent) componValorFinanciamento).Enabled = false;
			((BrabevexEditableComponent) componValorFinanciamento).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// FrmNegociacaoCliente::componValorParcela
			componValorParcela = new BrabevexNum();
			((BrabevexField) componValorParcela).Name = "ValorParcela";
			((BrabevexEditableComponent) componValorParcela).SourceName = "ValorParcela";
			((BrabevexField) componValorParcela).Container = componBrabevexFrm;
			((BrabevexField) componValorParcela).LabelControl = lblValorParcela;
			((BrabevexText) componValorParcela).EKControl = cpoValorParcela;
			((BrabevexField) componValorParcela).ValidatingHandler = new CancelEventHandler(cpoValorParcela_Validating);
			((BrabevexField) componValorParcela).GotFocusHandler = new EventHandler(cpoValorParcela_GotFocus);
			((BrabevexEditableComponent) componValorParcela).Required = true;
			((BrabevexEditableComponent) componValorParcela).Enabled = false;
			((BrabevexEditableComponent) componValorParcela).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// FrmNegociacaoCliente::componResultadoAnalise
			componResultadoAnalise = new BrabevexAppObject();
			((BrabevexField) componResultadoAnalise).Name = "ResultadoAnalise";
			((BrabevexEditableComponent) componResultadoAnalise).SourceName = "ResultadoAnalise";
			((BrabevexField) componResultadoAnalise).Container = componBrabevexFrm;
			((BrabevexField) componResultadoAnalise).LabelControl = lblResultadoAnalise;
			// ResultadoAnalise is an optional app-object field with a BrabevexString "v,2" client
			// provider.
			componResultadoAnalise.EKControl = cpoResultadoAnalise;
			((BrabevexField) componResultadoAnalise).ValidatingHandler = new CancelEventHandler(cpoResultadoAnalise_Validating);
			((BrabevexField) componResultadoAnalise).GotFocusHandler = new EventHandler(cpoResultadoAnalise_GotFocus);
			((BrabevexEditableComponent) componResultadoAnalise).Required = false;
			((BrabevexEditableComponent) componResultadoAnalise).Enabled = false;
			((BrabevexEditableComponent) componResultadoAnalise).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2", "");
			// Its values come from ResultadoAnaliseCredito in the e-Enumeracoes module, the same
			// module that supplies TipoAgendamento and NivelNegociacao.
			componResultadoAnalise.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "ResultadoAnaliseCredito", "", "");
			// FrmNegociacaoCliente::componProcessoDiferenciado
			componProcessoDiferenciado = new BrabevexBoolean();
			((BrabevexField) componProcessoDiferenciado).Name = "ProcessoDiferenciado";
			((BrabevexEditableComponent) componProcessoDiferenciado).SourceName = "ProcessoDiferenciado";
			((BrabevexField) componProcessoDiferenciado).Container = componBrabevexFrm;
			// ProcessoDiferenciado follows the boolean pattern: no label control, required,
			// disabled.
			componProcessoDiferenciado.EKControl = cpoProcessoDiferenciado;
			((BrabevexField) componProcessoDiferenciado).ValidatingHandler = new CancelEventHandler(cpoProcessoDiferenciado_Validating);
			((BrabevexField) componProcessoDiferenciado).GotFocusHandler = new EventHandler(cpoProcessoDiferenciado_GotFocus);
			((BrabevexEditableComponent) componProcessoDiferenciado).Required = true;
			((BrabevexEditableComponent) componProcessoDiferenciado).Enabled = false;
			// FrmNegociacaoCliente::componCorrespondente
			componCorrespondente = new BrabevexUserObject();
			((BrabevexField) componCorrespondente).Name = "Correspondente";
			((BrabevexEditableComponent) componCorrespondente).SourceName = "Correspondente";
			((BrabevexField) componCorrespondente).Container = componBrabevexFrm;
			((BrabevexField) componCorrespondente).LabelControl = lblCorrespondente;
			// Correspondente is the third visible lookup on Responsavel, with the same "v,15"
			// client provider.
			componCorrespondente.EKControl = cpoCorrespondente;
			((BrabevexField) componCorrespondente).ValidatingHandler = new CancelEventHandler(cpoCorrespondente_Validating);
			((BrabevexField) componCorrespondente).GotFocusHandler = new EventHandler(cpoCorrespondente_GotFocus);
			// The search button for Correspondente is btnCorrespondente.
			componCorrespondente.SearchControl = btnCorrespondente;
			// Correspondente's second label is lblCorrespondentePF.
			componCorrespondente.PFControl = lblCorrespondentePF;
			((BrabevexEditableComponent) componCorrespondente).Required = false;
			((BrabevexEditableComponent) componCorrespondente).Enabled = false;
			((BrabevexEditableComponent) componCorrespondente).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			// Correspondente resolves to Responsavel in the e-SGE module.
			componCorrespondente.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			// The search for Correspondente reuses SelResponsavel and "frm:1582", with
			// "Correspondente" as the last argument.
			componCorrespondente.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Correspondente");
			// The expand provider opens FrmResponsavel with the same tag and argument as the
			// search provider.
			componCorrespondente.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Correspondente");
			// FrmNegociacaoCliente::componDocumentosAnalisados
			componDocumentosAnalisados = new BrabevexText();
			((BrabevexField) componDocumentosAnalisados).Name = "DocumentosAnalisados";
			((BrabevexEditableComponent) componDocumentosAnalisados).SourceName = "DocumentosAnalisados";
			((BrabevexField) componDocumentosAnalisados).Container = componBrabevexFrm;
			((BrabevexField) componDocumentosAnalisados).LabelControl = lblDocumentosAnalisados;
			// The documents field uses the unbounded BrabevexText type.
			componDocumentosAnalisados.EKControl = cpoDocumentosAnalisados;
			((BrabevexField) componDocumentosAnalisados).ValidatingHandler = new CancelEventHandler(cpoDocumentosAnalisados_Validating);
			((BrabevexField) componDocumentosAnalisados).GotFocusHandler = new EventHandler(cpoDocumentosAnalisados_GotFocus);
			((BrabevexEditableComponent) componDocumentosAnalisados).Required = false;
			((BrabevexEditableComponent) componDocumentosAnalisados).Enabled = false;
			((BrabevexEditableComponent) componDocumentosAnalisados).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");

			// FrmNegociacaoCliente::componLoja
			componLoja = new BrabevexAppObject();
			((BrabevexField) componLoja).Name = "Loja";
			((BrabevexEditableComponent) componLoja).SourceName = "Loja";
			((BrabevexField) componLoja).Container = componBrabevexFrm;
			((BrabevexField) componLoja).LabelControl = lblLoja;
			// Loja is an app-object field with two client providers, BrabevexWord "v,10" and
			// BrabevexString "v,5", and no search button or search provider.
			componLoja.EKControl = cpoLoja;
			((BrabevexField) componLoja).ValidatingHandler = new CancelEventHandler(cpoLoja_Validating);
			((BrabevexField) componLoja).GotFocusHandler = new EventHandler(cpoLoja_GotFocus);
			((BrabevexEditableComponent) componLoja).Required = false;
			((BrabevexEditableComponent) componLoja).Enabled = false;
			((BrabevexEditableComponent) componLoja).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((BrabevexEditableComponent) componLoja).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
			// Store options come from LojaVendaEmpreendimento in the e-SGE module.
			componLoja.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LojaVendaEmpreendimento", "", "");
			// FrmNegociacaoCliente::componDemonstrouInteresse
			componDemonstrouInteresse = new BrabevexBoolean();
			((BrabevexField) componDemonstrouInteresse).Name = "DemonstrouInteresse";
			((BrabevexEditableComponent) componDemonstrouInteresse).SourceName = "DemonstrouInteresse";
			((BrabevexField) componDemonstrouInteresse).Container = componBrabevexFrm;
			// DemonstrouInteresse is the last boolean field: required, without a label control,
			// disabled at start.
			componDemonstrouInteresse.EKControl = cpoDemonstrouInteresse;
			((BrabevexField) componDemonstrouInteresse).ValidatingHandler = new CancelEventHandler(cpoDemonstrouInteresse_Validating);
			((BrabevexField) componDemonstrouInteresse).GotFocusHandler = new EventHandler(cpoDemonstrouInteresse_GotFocus);
			((BrabevexEditableComponent) componDemonstrouInteresse).Required = true;
			((BrabevexEditableComponent) componDemonstrouInteresse).Enabled = false;
			// FrmNegociacaoCliente::componNivelNegociacao
			componNivelNegociacao = new BrabevexAppObject();
			((BrabevexField) componNivelNegociacao).Name = "NivelNegociacao";
			((BrabevexEditableComponent) componNivelNegociacao).SourceName = "NivelNegociacao";
			((BrabevexField) componNivelNegociacao).Container = componBrabevexFrm;
			((BrabevexField) componNivelNegociacao).LabelControl = lblNivelNegociacao;
			// NivelNegociacao takes a BrabevexString "v,1" client provider, the shortest format in
			// the method.
			componNivelNegociacao.EKControl = cpoNivelNegociacao;
			((BrabevexField) componNivelNegociacao).ValidatingHandler = new CancelEventHandler(cpoNivelNegociacao_Validating);
			((BrabevexField) componNivelNegociacao).GotFocusHandler = new EventHandler(cpoNivelNegociacao_GotFocus);
			((BrabevexEditableComponent) componNivelNegociacao).Required = false;
			((BrabevexEditableComponent) componNivelNegociacao).Enabled = false;
			((BrabevexEditableComponent) componNivelNegociacao).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,1", "");
			// The negotiation levels come from NivelNegociacaoFunil in the e-Enumeracoes module.
			componNivelNegociacao.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "NivelNegociacaoFunil", "", "");
			// FrmNegociacaoCliente::componAcompanhanteInteressado
			componAcompanhanteInteressado = new BrabevexText();
			((BrabevexField) componAcompanhanteInteressado).Name = "AcompanhanteInteressado";
			((BrabevexEditableComponent) componAcompanhanteInteressado).SourceName = "AcompanhanteInteressado";
			((BrabevexField) componAcompanhanteInteressado).Container = componBrabevexFrm;
			((BrabevexField) componAcompanhanteInteressado).LabelControl = lblAcompanhanteInteressado;
			// AcompanhanteInteressado is an optional string field with "v,40", matching
			// ConcorrenteVisitado.
			componAcompanhanteInteressado.EKControl = cpoAcompanhanteInteressado;
			((BrabevexField) componAcompanhanteInteressado).ValidatingHandler = new CancelEventHandler(cpoAcompanhanteInteressado_Validating);
			((BrabevexField) componAcompanhanteInteressado).GotFocusHandler = new EventHandler(cpoAcompanhanteInteressado_GotFocus);
			((BrabevexEditableComponent) componAcompanhanteInteressado).Required = false;
			((BrabevexEditableComponent) componAcompanhanteInteressado).Enabled = false;
			((BrabevexEditableComponent) componAcompanhanteInteressado).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,40", "");

			// FrmNegociacaoCliente::componValorImovelSimulado
			componValorImovelSimulado = new BrabevexNum();
			((BrabevexField) componValorImovelSimulado).Name = "ValorImovelSimulado";
			((BrabevexEditableComponent) componValorImovelSimulado).SourceName = "ValorImovelSimulado";
			((BrabevexField) componValorImovelSimulado).Container = componBrabevexFrm;
			((BrabevexField) componValorImovelSimulado).LabelControl = lblValorImovelSimulado;
			((BrabevexText) componValorImovelSimulado).EKControl = cpoValorImovelSimulado;
			((BrabevexField) componValorImovelSimulado).ValidatingHandler = new CancelEventHandler(cpoValorImovelSimulado_Validating);
			((BrabevexField) componValorImovelSimulado).GotFocusHandler = new EventHandler(cpoValorImovelSimulado_GotFocus);
			((BrabevexEditableComponent) componValorImovelSimulado).Required = true;
			((BrabevexEditableComponent) componValorImovelSimulado).Enabled = false;
			((BrabevexEditableComponent) componValorImovelSimulado).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// FrmNegociacaoCliente::componValorCEFSimulado
			componValorCEFSimulado = new BrabevexNum();
			((BrabevexField) componValorCEFSimulado).Name = "ValorCEFSimulado";
			((BrabevexEditableComponent) componValorCEFSimulado).SourceName = "ValorCEFSimulado";
			((BrabevexField) componValorCEFSimulado).Container = componBrabevexFrm;
			((BrabevexField) componValorCEFSimulado).LabelControl = lblValorCEFSimulado;
			((BrabevexText) componValorCEFSimulado).EKControl = cpoValorCEFSimulado;
			((BrabevexField) componValorCEFSimulado).ValidatingHandler = new CancelEventHandler(cpoValorCEFSimulado_Validating);
			((BrabevexField) componValorCEFSimulado).GotFocusHandler = new EventHandler(cpoValorCEFSimulado_GotFocus);
			((BrabevexEditableComponent) componValorCEFSimulado).Required = true;
			((BrabevexEditableComponent) componValorCEFSimulado).Enabled = false;
			((BrabevexEditableComponent) componValorCEFSimulado).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// FrmNegociacaoCliente::componPrazoSimuladoMeses
			componPrazoSimuladoMeses = new BrabevexNum();
			((BrabevexField) componPrazoSimuladoMeses).Name = "PrazoSimuladoMeses";
			((BrabevexEditableComponent) componPrazoSimuladoMeses).SourceName = "PrazoSimuladoMeses";
			((BrabevexField) componPrazoSimuladoMeses).Container = componBrabevexFrm;
			((BrabevexField) componPrazoSimuladoMeses).LabelControl = lblPrazoSimuladoMeses;
			((BrabevexText) componPrazoSimuladoMeses).EKControl = cpoPrazoSimuladoMeses;
			((BrabevexField) componPrazoSimuladoMeses).ValidatingHandler = new CancelEventHandler(cpoPrazoSimuladoMeses_Validating);
			((BrabevexField) componPrazoSimuladoMeses).GotFocusHandler = new EventHandler(cpoPrazoSimuladoMeses_GotFocus);
			((BrabevexEditableComponent) componPrazoSimuladoMeses).Required = false;
			((BrabevexEditableComponent) componPrazoSimuladoMeses).Enabled = false;
			((BrabevexEditableComponent) componPrazoSimuladoMeses).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,4", "");

			// FrmNegociacaoCliente::componValorParcelaSimulado
			componValorParcelaSimulado = new BrabevexNum();
			((BrabevexField) componValorParcelaSimulado).Name = "ValorParcelaSimulado";
			((BrabevexEditableComponent) componValorParcelaSimulado).SourceName = "ValorParcelaSimulado";
			((BrabevexField) componValorParcelaSimulado).Container = componBrabevexFrm;
			((BrabevexField) componValorParcelaSimulado).LabelControl = lblValorParcelaSimulado;
			((BrabevexText) componValorParcelaSimulado).EKControl = cpoValorParcelaSimulado;
			((BrabevexField) componValorParcelaSimulado).ValidatingHandler = new CancelEventHandler(cpoValorParcelaSimulado_Validating);
			((BrabevexField) componValorParcelaSimulado).GotFocusHandler = new EventHandler(cpoValorParcelaSimulado_GotFocus);
			((BrabevexEditableComponent) componValorParcelaSimulado).Required = true;
			((BrabevexEditableComponent) componValorParcelaSimulado).Enabled = false;
			((BrabevexEditableComponent) componValorParcelaSimulado).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// FrmNegociacaoCliente::componProspeccaoFunil
			componProspeccaoFunil = new BrabevexUserObject();
			((BrabevexField) componProspeccaoFunil).Name = "ProspeccaoFunil";
			((BrabevexEditableComponent) componProspeccaoFunil).SourceName = "ProspeccaoFunil";
			((BrabevexField) componProspeccaoFunil).Container = componBrabevexFrm;
			((BrabevexField) componProspeccaoFunil).LabelControl = lblProspeccaoFunil;
			// ProspeccaoFunil uses a BrabevexWord "v,10" and a BrabevexNatural "v,9" client
			// provider, the same pair as Proposta.
			componProspeccaoFunil.EKControl = cpoProspeccaoFunil;
			((BrabevexField) componProspeccaoFunil).ValidatingHandler = new CancelEventHandler(cpoProspeccaoFunil_Validating);
			((BrabevexField) componProspeccaoFunil).GotFocusHandler = new EventHandler(cpoProspeccaoFunil_GotFocus);
			// btnProspeccaoFunil is the search button for ProspeccaoFunil.
			componProspeccaoFunil.SearchControl = btnProspeccaoFunil;
			// ProspeccaoFunil's second label is lblProspeccaoFunilPF.
			componProspeccaoFunil.PFControl = lblProspeccaoFunilPF;
			((BrabevexEditableComponent) componProspeccaoFunil).Required = false;
			((BrabevexEditableComponent) componProspeccaoFunil).Enabled = false;
			((BrabevexEditableComponent) componProspeccaoFunil).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((BrabevexEditableComponent) componProspeccaoFunil).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			// ProspeccaoFunil resolves to the Prospeccao entity in the e-SGE module.
			componProspeccaoFunil.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Prospeccao", "", "");
			// The search form for ProspeccaoFunil is SelProspeccao in the
			// CarteiraClientes.Fronteira namespace under "frm:4423", with "Prospecção" as the last
			// argument.
			componProspeccaoFunil.SearchProvider = new BrabevexProviderInfo("", "FrmProspeccao", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelProspeccao", "", "frm:4423", "Prospecção");
			// Expand for ProspeccaoFunil opens FrmProspeccao with the same tag and argument.
			componProspeccaoFunil.ExpandProvider = new BrabevexProviderInfo("", "FrmProspeccao", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmProspeccao", "", "frm:4423", "Prospecção");
			// FrmNegociacaoCliente::componCoordenador
			componCoordenador = new BrabevexUserObject();
			((BrabevexField) componCoordenador).Name = "Coordenador";
			((BrabevexEditableComponent) componCoordenador).SourceName = "Coordenador";
			((BrabevexField) componCoordenador).Container = componBrabevexFrm;
			((BrabevexField) componCoordenador).LabelControl = lblCoordenador;
			// Coordenador mirrors the Corretor lookup but, unlike Corretor, gets no Enabled
			// assignment in this method.
			componCoordenador.EKControl = cpoCoordenador;
			((BrabevexField) componCoordenador).ValidatingHandler = new CancelEventHandler(cpoCoordenador_Validating);
			((BrabevexField) componCoordenador).GotFocusHandler = new EventHandler(cpoCoordenador_GotFocus);
			// The search button for Coordenador is btnCoordenador.
			componCoordenador.SearchControl = btnCoordenador;
			// Coordenador shows its second label in lblCoordenadorPF.
			componCoordenador.PFControl = lblCoordenadorPF;
			((BrabevexEditableComponent) componCoordenador).Required = false;
			((BrabevexEditableComponent) componCoordenador).ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((BrabevexEditableComponent) componCoordenador).ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			// Coordinators resolve to the same AgenteComercial entity as Corretor.
			componCoordenador.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");
			// The search reuses SelAgenteComercial and "frm:495", with "Coordenador" as the last
			// argument.
			componCoordenador.SearchProvider = new BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "SelAgenteComercial", "", "frm:495", "Coordenador");
			// Expand for Coordenador opens FrmAgenteComercial with the same tag and argument as
			// its search provider.
			componCoordenador.ExpandProvider = new BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "FrmAgenteComercial", "", "frm:495", "Coordenador");
			// FrmNegociacaoCliente::componEmpresaFunil
			componEmpresaFunil = new BrabevexUserObject();
			((BrabevexField) componEmpresaFunil).Name = "EmpresaFunil";
			((BrabevexEditableComponent) componEmpresaFunil).SourceName = "EmpresaFunil";
			((BrabevexField) componEmpresaFunil).Container = componBrabevexFrm;
			((BrabevexEditableComponent) componEmpresaFunil).Required = true;
			((BrabevexEditableComponent) componEmpresaFunil).Visible = false;
			// EmpresaFunil is hidden and required, with only a server provider naming the Empresa
			// entity. It has no control, so a required value here has to be filled by code rather
			// than typed.
			componEmpresaFunil.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
			// FrmNegociacaoCliente::componBrabevexFrm
			componBrabevexFrm.Form = (IFrmBrabevexDataEntry) this;
			((BrabevexDataForm) componBrabevexFrm).DescLineCompons[0] = componNumero;
			((BrabevexDataForm) componBrabevexFrm).PKCompons[0] = componAutoId;
			// The form's own search provider leaves its first two arguments empty and names
			// SelFunilVendaEmpreendimento under "frm:5209". That tag matches the "5209" passed to
			// SetComplInfo on the next line, along with the FunilVendaEmpreendimento entity.
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "SelFunilVendaEmpreendimento", "", "frm:5209", "");
			((BrabevexForm) componBrabevexFrm).SetComplInfo("5209", FORM_VERSION, "FunilVendaEmpreendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento", false);
			((BrabevexForm) componBrabevexFrm).WithNextList.Add(cpoTabsDados);
			((BrabevexForm) componBrabevexFrm).NewHandler = new EventHandler(btnBrabevexNew_Click);
			((BrabevexDataForm) componBrabevexFrm).UndoHandler = new EventHandler(btnBrabevexUndo_Click);
			// Edit, delete, save, search and advanced search are assigned without a cast, while
			// New, Undo and the other form handlers go through casts to BrabevexForm or
			// BrabevexDataForm.
			componBrabevexFrm.EditHandler = new EventHandler(btnBrabevexEdit_Click);
			componBrabevexFrm.DeleteHandler = new EventHandler(btnBrabevexDelete_Click);
			// The save handler is btnBrabevexSave_Click.
			componBrabevexFrm.SaveHandler = new EventHandler(btnBrabevexSave_Click);
			// Search is routed to btnBrabevexSearch_Click, and it uses the search provider
			// configured above.
			componBrabevexFrm.SearchHandler = new EventHandler(btnBrabevexSearch_Click);
			componBrabevexFrm.AdSearchHandler = new EventHandler(btnBrabevexAdSearch_Click);
			((BrabevexForm) componBrabevexFrm).UpdateTreeHandler = new BrabevexUpdateTreeHandler(brabevexObject_UpdateTree);
			((BrabevexForm) componBrabevexFrm).LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(brabevexObject_LeaveExpansion);
			((BrabevexDataForm) componBrabevexFrm).RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
			((BrabevexForm) componBrabevexFrm).FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			((BrabevexForm) componBrabevexFrm).CloseHandler = new EventHandler(btnBrabevexClose_Click);
		}
	}
}
