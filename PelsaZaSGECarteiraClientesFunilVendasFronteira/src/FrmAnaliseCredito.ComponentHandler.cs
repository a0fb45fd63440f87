/*
 * Builds the credit-analysis data-entry screen out of Brabevex components, one per record field.
 * Each is tied to componBrabevexFrm and, when shown, to its label, its entry control, a value type
 * and, for lookups, the entity it reads. ConfigureComponentHandler runs in three phases: it
 * instantiates every component, then sets each field and grid column in screen order, and finally
 * hooks the form component to this window with its key, description line, search form, bound
 * entity and toolbar handlers. Field components reach one another only through componBrabevexFrm,
 * and grid columns only through the grid they name as Container. Two grids hang off the record,
 * one for proponents and one for scheduled visits, and each has its own fill and mount handlers.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmAnaliseCredito:FrmBrabevexDataEntry
	{
		/// <summary>
		/// Binds every field of the credit-analysis record to its on-screen label and entry
		/// control. It also sets validation and focus handlers, the value type, lookup sources, and
		/// whether each field is Required, Enabled or Visible. It then configures both grids and
		/// the form-level handlers. Precondition: componBrabevexFrm and the lbl, cpo, btn and dg
		/// controls must already exist, since they are referenced but not created here.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// Every component is created here before any property is set, because later
			// assignments point from one component to another. The proponent columns name
			// componDgGridProponentes as their Container, and the visit columns name
			// componDgAgendamentosVisitas. If a grid were created only where it is configured, the
			// columns configured above it would get a null Container. Keep new components in this
			// creation block rather than next to their settings.
			componAutoId = new BrabevexAutoNum();
			// Each BrabevexNum is later paired with one of four numeric client types.
			// BrabevexNatural serves Numero and EnderecoNumero, BrabevexTime the two hour fields,
			// BrabevexInteger QuantidadeProponentes and PrazoSimuladoMeses, and BrabevexCurrency
			// the Valor and Renda amounts and SaldoFGTS. Adding a numeric field therefore takes
			// two matching edits: the BrabevexNum here and the right provider in that field's
			// settings block further down.
			componNumero = new BrabevexNum();
			// Every BrabevexUserObject receives a ServerProvider naming its entity. All of them
			// except the two hidden ones, ResponsavelRegistro and EmpresaFunil, also receive a
			// search button, a PF label and a search and expand provider pair. A new visible user
			// object needs all four of those settings to match its neighbours.
			componResponsavelRegistro = new BrabevexUserObject();
			componDataRegistro = new BrabevexDate();
			componHoraRegistro = new BrabevexNum();
			componAtendente = new BrabevexUserObject();
			componCorretor = new BrabevexUserObject();
			componDataAnalise = new BrabevexDate();
			componResponsavelAnalise = new BrabevexUserObject();
			componValorAvaliacao = new BrabevexNum();
			componRendaComprovadaCEFCliente = new BrabevexNum();
			componRendaClienteApurada = new BrabevexNum();
			componSaldoFGTS = new BrabevexNum();
			componValorSubsidio = new BrabevexNum();
			componValorFinanciamento = new BrabevexNum();
			componValorParcela = new BrabevexNum();
			// The BrabevexAppObject lookups each receive a ServerProvider and an entry control,
			// but never a SearchControl, PFControl, SearchProvider or ExpandProvider. That is the
			// practical difference from a user object in this method. Their entities come from
			// e-SGE, e-FunilVendas, e-OfficeManager or e-Enumeracoes. Moving a field from one
			// class to the other means adding or dropping the search wiring as well as changing
			// the class here.
			componResultadoAnalise = new BrabevexAppObject();
			componProcessoDiferenciado = new BrabevexBoolean();
			// The BrabevexText components below get different client types. Nome, the phones,
			// ConcorrenteVisitado, AcompanhanteInteressado and the address and identity texts
			// other than EnderecoCEP take BrabevexString. Both emails take BrabevexEMail,
			// EnderecoCEP takes BrabevexWord and CNP a PelsaZa.OfficeManager.Tipos type. The two
			// relato fields and DocumentosAnalisados take BrabevexText, and
			// ControleInverterProponente takes none.
			componNome = new BrabevexText();
			componEmail = new BrabevexText();
			componEmailAlternativo = new BrabevexText();
			componTelefoneCelular = new BrabevexText();
			componTelefoneCelularAlternativo = new BrabevexText();
			componTelefoneComercial = new BrabevexText();
			componTelefoneResidencial = new BrabevexText();
			componUnidade = new BrabevexUserObject();
			componEmpreendimento = new BrabevexUserObject();
			componMidia = new BrabevexAppObject();
			componSegundaMidia = new BrabevexAppObject();
			componCanal = new BrabevexAppObject();
			componMotivacaoAquisicao = new BrabevexAppObject();
			// Column classes parallel the field classes. A form field gets a LabelControl and
			// EKControl; a column instead gets a Label caption plus DataAlign, DataLength,
			// PfLength and PfType. Each user-object or app-object column carries its own
			// ServerProvider rather than sharing one with a form field of the same Name.
			componDgGridProponentesAutoId = new BrabevexAutoNumColumn();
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
			componConcorrenteVisitado = new BrabevexText();
			componEncaminhamento = new BrabevexBoolean();
			componRepique = new BrabevexBoolean();
			componSumarioRelato = new BrabevexText();
			componInsercaoRelato = new BrabevexText();
			// The visits grid's columns are instantiated in the same order in which they are
			// configured further down, with the grid itself last, just as the proponent grid's
			// are. Keeping the two orders aligned makes it easy to match each creation line with
			// its settings block.
			componDgAgendamentosVisitasAutoId = new BrabevexAutoNumColumn();
			componDgAgendamentosVisitasDataAgendamento = new BrabevexDateColumn();
			componDgAgendamentosVisitasHoraAgendamento = new BrabevexNumColumn();
			componDgAgendamentosVisitasAgendamentoConfirmado = new BrabevexBooleanColumn();
			componDgAgendamentosVisitasVisitaConfirmada = new BrabevexBooleanColumn();
			componDgAgendamentosVisitasCorretor = new BrabevexUserObjectColumn();
			componDgAgendamentosVisitasFunilVenda = new BrabevexUserObjectColumn();
			componDgAgendamentosVisitasTipoAgendamento = new BrabevexAppObjectColumn();
			// Of the eight visit columns created above, three are later set hidden: AutoId,
			// FunilVenda and TipoAgendamento. The other five get no Visible line at all and keep
			// whatever their column class defaults to.
			componDgAgendamentosVisitas = new BrabevexGrid();
			componVinculoAcompanhante = new BrabevexAppObject();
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
			componEmpresaFunil = new BrabevexUserObject();
			componControleInverterProponente = new BrabevexText();
			componEncaminharNovaAnalise = new BrabevexBoolean();
			// Every field block that follows has the same shape. Name equals SourceName, the lbl
			// and cpo controls share the field's suffix, and the Validating and GotFocus handlers
			// are named after the cpo control. AutoId breaks the pattern: it is Required, hidden,
			// and has no control or handler. Its value never comes from typing on this screen.
			componAutoId.Name="AutoId";
			componAutoId.SourceName="AutoId";
			// Container builds a two-level tree. Every plain field names componBrabevexFrm, each
			// grid also names componBrabevexFrm, and each grid column names its grid. A
			// component's Container is the only setting in this method that says which record or
			// row it belongs to.
			componAutoId.Container=componBrabevexFrm;
			// Required is assigned explicitly, true or false, on every field and column component
			// in this method; only the two grid components have no Required line. Following that
			// habit for new fields keeps any of them from depending on the class default.
			componAutoId.Required=true;
			// Visible and Enabled are only ever assigned false in this method. A component without
			// such a line keeps whatever its class defaults to.
			componAutoId.Visible=false;
			// Numero is marked Required but disabled, so the user cannot edit it. It is also the
			// only component on the description line set up near the end of this method.
			componNumero.Name="Numero";
			componNumero.SourceName="Numero";
			componNumero.Container=componBrabevexFrm;
			componNumero.LabelControl=lblNumero;
			componNumero.EKControl=cpoNumero;
			// Validating handlers use CancelEventHandler, whose CancelEventArgs carries the Cancel
			// flag that WinForms Validating handlers set to refuse a value. GotFocus handlers use
			// a plain EventHandler. Each delegate is built directly from a named method on this
			// form, so that method must exist with the matching signature or the class will not
			// compile.
			componNumero.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoNumero_Validating);
			componNumero.GotFocusHandler= new EventHandler(cpoNumero_GotFocus);
			componNumero.Required=true;
			// Every disabled field in this method still gets its EKControl and its Validating and
			// GotFocus handlers. Turning Enabled back on for any of them therefore needs no extra
			// wiring.
			componNumero.Enabled=false;
			// ClientProviders is filled by index. Each component that has client providers starts
			// at index 0 and uses consecutive indexes, up to index 5 on Unidade. The hidden form
			// fields, the booleans, the AutoNum components and some grid columns get none.
			componNumero.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,8","");
			// ResponsavelRegistro is hidden, not Required, and has no entry control. It only names
			// its server entity.
			componResponsavelRegistro.Name="ResponsavelRegistro";
			componResponsavelRegistro.SourceName="ResponsavelRegistro";
			componResponsavelRegistro.Container=componBrabevexFrm;
			// Four form fields are hidden. AutoId and EmpresaFunil are Required, while
			// ResponsavelRegistro and ControleInverterProponente are not. None of the four has a
			// label, an entry control or handlers.
			componResponsavelRegistro.Required=false;
			componResponsavelRegistro.Visible=false;
			// Server providers share the client-provider argument layout: an empty first string, a
			// module name, a namespace and a type name, then empty setting and identifier strings.
			// Only search and expand providers fill the sixth argument and add a seventh.
			componResponsavelRegistro.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
			// DataRegistro is marked Required and disabled, like Numero and HoraRegistro. None of
			// the three can be filled by typing on this screen.
			componDataRegistro.Name="DataRegistro";
			componDataRegistro.SourceName="DataRegistro";
			componDataRegistro.Container=componBrabevexFrm;
			componDataRegistro.LabelControl=lblDataRegistro;
			componDataRegistro.EKControl=cpoDataRegistro;
			componDataRegistro.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoDataRegistro_Validating);
			componDataRegistro.GotFocusHandler= new EventHandler(cpoDataRegistro_GotFocus);
			componDataRegistro.Required=true;
			componDataRegistro.Enabled=false;
			componDataRegistro.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			// The time of registration is held in a BrabevexNum component with a BrabevexTime client
			// provider. HoraContatoAgendamento and the HoraAgendamento grid column use the same
			// numeric-with-time pairing. DataRegistro and HoraRegistro are both Required and
			// disabled.
			componHoraRegistro.Name="HoraRegistro";
			componHoraRegistro.SourceName="HoraRegistro";
			componHoraRegistro.Container=componBrabevexFrm;
			componHoraRegistro.LabelControl=lblHoraRegistro;
			componHoraRegistro.EKControl=cpoHoraRegistro;
			componHoraRegistro.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoHoraRegistro_Validating);
			componHoraRegistro.GotFocusHandler= new EventHandler(cpoHoraRegistro_GotFocus);
			componHoraRegistro.Required=true;
			componHoraRegistro.Enabled=false;
			componHoraRegistro.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexTime","","");
			// Atendente, ResponsavelAnalise and Correspondente share the same Responsavel server
			// provider and the same FrmResponsavel search and expand providers. Only the last
			// argument differs, which is the caption. ResponsavelRegistro uses the same server
			// provider but has no search provider.
			componAtendente.Name="Atendente";
			componAtendente.SourceName="Atendente";
			componAtendente.Container=componBrabevexFrm;
			componAtendente.LabelControl=lblAtendente;
			componAtendente.EKControl=cpoAtendente;
			componAtendente.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoAtendente_Validating);
			componAtendente.GotFocusHandler= new EventHandler(cpoAtendente_GotFocus);
			componAtendente.SearchControl=btnAtendente;
			componAtendente.PFControl=lblAtendentePF;
			componAtendente.Required=false;
			componAtendente.Enabled=false;
			componAtendente.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,15","");
			componAtendente.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
			// Search and expand providers come in pairs that differ only in the fourth argument: a
			// Sel-prefixed type for searching and the Frm-prefixed type for expanding. The form
			// name, namespace, frm identifier and caption are the same in both. Every lookup pair
			// in this method follows that pattern, so editing one half without the other makes the
			// search and the expansion open different things.
			componAtendente.SearchProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Atendente");
			componAtendente.ExpandProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Atendente");
			// Corretor uses two client providers and the AgenteComercial server provider. The
			// Corretor column in the visits grid uses the same three settings. Keep both in step,
			// or the form field and the grid column will read the same entity differently. The
			// field is disabled here, yet its search button and description label are still wired.
			componCorretor.Name="Corretor";
			componCorretor.SourceName="Corretor";
			componCorretor.Container=componBrabevexFrm;
			componCorretor.LabelControl=lblCorretor;
			componCorretor.EKControl=cpoCorretor;
			componCorretor.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoCorretor_Validating);
			componCorretor.GotFocusHandler= new EventHandler(cpoCorretor_GotFocus);
			componCorretor.SearchControl=btnCorretor;
			componCorretor.PFControl=lblCorretorPF;
			componCorretor.Required=false;
			componCorretor.Enabled=false;
			// Client-provider counts follow the entity, not the field. Both AgenteComercial users,
			// this field and the visits Corretor column, take two; both Municipio fields take
			// three; both Estado fields take two; every Responsavel field with an entry control
			// takes one. A new field on one of these entities should copy the whole provider list
			// from an existing one.
			componCorretor.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componCorretor.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,15","");
			componCorretor.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","AgenteComercial","","");
			componCorretor.SearchProvider = new BrabevexProviderInfo("","FrmAgenteComercial","PelsaZa.SGE.Fronteira","SelAgenteComercial","","frm:495","Corretor");
			componCorretor.ExpandProvider = new BrabevexProviderInfo("","FrmAgenteComercial","PelsaZa.SGE.Fronteira","FrmAgenteComercial","","frm:495","Corretor");
			// DataAnalise has no Enabled line and is optional, unlike DataRegistro, which is
			// Required and disabled. Every date in this method, form field or grid column, uses
			// BrabevexDate with an empty setting string.
			componDataAnalise.Name="DataAnalise";
			componDataAnalise.SourceName="DataAnalise";
			componDataAnalise.Container=componBrabevexFrm;
			componDataAnalise.LabelControl=lblDataAnalise;
			componDataAnalise.EKControl=cpoDataAnalise;
			componDataAnalise.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoDataAnalise_Validating);
			componDataAnalise.GotFocusHandler= new EventHandler(cpoDataAnalise_GotFocus);
			componDataAnalise.Required=false;
			componDataAnalise.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			// ResponsavelAnalise has no Enabled line. Atendente and Correspondente share its
			// Responsavel wiring but are disabled, so this is the one Responsavel lookup left to
			// the class default.
			componResponsavelAnalise.Name="ResponsavelAnalise";
			componResponsavelAnalise.SourceName="ResponsavelAnalise";
			componResponsavelAnalise.Container=componBrabevexFrm;
			componResponsavelAnalise.LabelControl=lblResponsavelAnalise;
			componResponsavelAnalise.EKControl=cpoResponsavelAnalise;
			componResponsavelAnalise.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoResponsavelAnalise_Validating);
			componResponsavelAnalise.GotFocusHandler= new EventHandler(cpoResponsavelAnalise_GotFocus);
			componResponsavelAnalise.SearchControl=btnResponsavelAnalise;
			componResponsavelAnalise.PFControl=lblResponsavelAnalisePF;
			componResponsavelAnalise.Required=false;
			componResponsavelAnalise.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,15","");
			componResponsavelAnalise.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
			componResponsavelAnalise.SearchProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Responsável pela Análise");
			componResponsavelAnalise.ExpandProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Responsável pela Análise");
			// ValorAvaliacao starts a run of currency fields through ValorParcela. All use
			// BrabevexCurrency and all are marked Required.
			componValorAvaliacao.Name="ValorAvaliacao";
			componValorAvaliacao.SourceName="ValorAvaliacao";
			componValorAvaliacao.Container=componBrabevexFrm;
			componValorAvaliacao.LabelControl=lblValorAvaliacao;
			componValorAvaliacao.EKControl=cpoValorAvaliacao;
			componValorAvaliacao.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoValorAvaliacao_Validating);
			componValorAvaliacao.GotFocusHandler= new EventHandler(cpoValorAvaliacao_GotFocus);
			componValorAvaliacao.Required=true;
			componValorAvaliacao.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
			// The screen holds four separate income amounts, all Required currency values:
			// RendaComprovadaCEFCliente and RendaClienteApurada here, and RendaCliente and
			// RendaComplementarCliente further down. Each has its own SourceName. Nothing in this
			// method sums or compares them, so any total or cross-check happens outside this
			// configuration.
			componRendaComprovadaCEFCliente.Name="RendaComprovadaCEFCliente";
			componRendaComprovadaCEFCliente.SourceName="RendaComprovadaCEFCliente";
			componRendaComprovadaCEFCliente.Container=componBrabevexFrm;
			componRendaComprovadaCEFCliente.LabelControl=lblRendaComprovadaCEFCliente;
			componRendaComprovadaCEFCliente.EKControl=cpoRendaComprovadaCEFCliente;
			componRendaComprovadaCEFCliente.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoRendaComprovadaCEFCliente_Validating);
			componRendaComprovadaCEFCliente.GotFocusHandler= new EventHandler(cpoRendaComprovadaCEFCliente_GotFocus);
			componRendaComprovadaCEFCliente.Required=true;
			componRendaComprovadaCEFCliente.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
			componRendaClienteApurada.Name="RendaClienteApurada";
			componRendaClienteApurada.SourceName="RendaClienteApurada";
			componRendaClienteApurada.Container=componBrabevexFrm;
			componRendaClienteApurada.LabelControl=lblRendaClienteApurada;
			componRendaClienteApurada.EKControl=cpoRendaClienteApurada;
			componRendaClienteApurada.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoRendaClienteApurada_Validating);
			componRendaClienteApurada.GotFocusHandler= new EventHandler(cpoRendaClienteApurada_GotFocus);
			componRendaClienteApurada.Required=true;
			componRendaClienteApurada.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
			componSaldoFGTS.Name="SaldoFGTS";
			componSaldoFGTS.SourceName="SaldoFGTS";
			componSaldoFGTS.Container=componBrabevexFrm;
			componSaldoFGTS.LabelControl=lblSaldoFGTS;
			componSaldoFGTS.EKControl=cpoSaldoFGTS;
			componSaldoFGTS.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoSaldoFGTS_Validating);
			componSaldoFGTS.GotFocusHandler= new EventHandler(cpoSaldoFGTS_GotFocus);
			componSaldoFGTS.Required=true;
			componSaldoFGTS.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
			// ValorSubsidio, ValorFinanciamento and ValorParcela are independent Required inputs,
			// and no setting here derives one from another. The simulated values further down
			// (ValorImovelSimulado, ValorCEFSimulado, ValorParcelaSimulado) are separate fields
			// with their own SourceNames, not links to these.
			componValorSubsidio.Name="ValorSubsidio";
			componValorSubsidio.SourceName="ValorSubsidio";
			componValorSubsidio.Container=componBrabevexFrm;
			componValorSubsidio.LabelControl=lblValorSubsidio;
			componValorSubsidio.EKControl=cpoValorSubsidio;
			componValorSubsidio.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoValorSubsidio_Validating);
			componValorSubsidio.GotFocusHandler= new EventHandler(cpoValorSubsidio_GotFocus);
			componValorSubsidio.Required=true;
			componValorSubsidio.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
			componValorFinanciamento.Name="ValorFinanciamento";
			componValorFinanciamento.SourceName="ValorFinanciamento";
			componValorFinanciamento.Container=componBrabevexFrm;
			componValorFinanciamento.LabelControl=lblValorFinanciamento;
			componValorFinanciamento.EKControl=cpoValorFinanciamento;
			componValorFinanciamento.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoValorFinanciamento_Validating);
			componValorFinanciamento.GotFocusHandler= new EventHandler(cpoValorFinanciamento_GotFocus);
			componValorFinanciamento.Required=true;
			componValorFinanciamento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
			componValorParcela.Name="ValorParcela";
			componValorParcela.SourceName="ValorParcela";
			componValorParcela.Container=componBrabevexFrm;
			componValorParcela.LabelControl=lblValorParcela;
			componValorParcela.EKControl=cpoValorParcela;
			componValorParcela.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoValorParcela_Validating);
			componValorParcela.GotFocusHandler= new EventHandler(cpoValorParcela_GotFocus);
			componValorParcela.Required=true;
			componValorParcela.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
			// The analysis result is a lookup on the ResultadoAnaliseCredito enumeration. Its
			// client provider is a string type. The field is not Required.
			componResultadoAnalise.Name="ResultadoAnalise";
			componResultadoAnalise.SourceName="ResultadoAnalise";
			componResultadoAnalise.Container=componBrabevexFrm;
			componResultadoAnalise.LabelControl=lblResultadoAnalise;
			componResultadoAnalise.EKControl=cpoResultadoAnalise;
			componResultadoAnalise.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoResultadoAnalise_Validating);
			componResultadoAnalise.GotFocusHandler= new EventHandler(cpoResultadoAnalise_GotFocus);
			componResultadoAnalise.Required=false;
			// The enumeration lookups, ResultadoAnalise and NivelNegociacao, both pair a
			// BrabevexString client type with an e-Enumeracoes server provider. The visits
			// TipoAgendamento column also reads an e-Enumeracoes type, but without any client
			// provider.
			componResultadoAnalise.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,2","");
			componResultadoAnalise.ServerProvider = new BrabevexProviderInfo("","e-Enumeracoes","PelsaZa.SGE.Enumeracoes","ResultadoAnaliseCredito","","");
			// Boolean components here never get a LabelControl or a client provider, only an entry
			// control and handlers. This applies to ProcessoDiferenciado, PossuiOutroImovel,
			// Encaminhamento and the others. Every boolean in this method is marked Required.
			componProcessoDiferenciado.Name="ProcessoDiferenciado";
			componProcessoDiferenciado.SourceName="ProcessoDiferenciado";
			componProcessoDiferenciado.Container=componBrabevexFrm;
			componProcessoDiferenciado.EKControl=cpoProcessoDiferenciado;
			componProcessoDiferenciado.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoProcessoDiferenciado_Validating);
			componProcessoDiferenciado.GotFocusHandler= new EventHandler(cpoProcessoDiferenciado_GotFocus);
			componProcessoDiferenciado.Required=true;
			// These two buttons are hooked with +=, while every other handler in this method is
			// assigned with =. Calling this method a second time on the same form would attach a
			// second copy of each, and one click would then run the handler twice. Run the method
			// once per form instance.
			btnInverterProponente.Click += new EventHandler(btnInverterProponente_Click);
			btnFinalizarNovaAnalise.Click += new EventHandler(btnFinalizarNovaAnalise_Click);
			// Nome and Email are marked Required. EmailAlternativo and all four telephone fields
			// are optional. The phone fields share one client provider setting.
			componNome.Name="Nome";
			componNome.SourceName="Nome";
			componNome.Container=componBrabevexFrm;
			componNome.LabelControl=lblNome;
			componNome.EKControl=cpoNome;
			componNome.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoNome_Validating);
			componNome.GotFocusHandler= new EventHandler(cpoNome_GotFocus);
			componNome.Required=true;
			componNome.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,100","");
			// Both email fields use BrabevexEMail with an empty setting string, so the main and
			// the alternative address get the same client type. Changing the email type means
			// changing both blocks.
			componEmail.Name="Email";
			componEmail.SourceName="Email";
			componEmail.Container=componBrabevexFrm;
			componEmail.LabelControl=lblEmail;
			componEmail.EKControl=cpoEmail;
			componEmail.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoEmail_Validating);
			componEmail.GotFocusHandler= new EventHandler(cpoEmail_GotFocus);
			componEmail.Required=true;
			componEmail.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexEMail","","");
			componEmailAlternativo.Name="EmailAlternativo";
			componEmailAlternativo.SourceName="EmailAlternativo";
			componEmailAlternativo.Container=componBrabevexFrm;
			componEmailAlternativo.LabelControl=lblEmailAlternativo;
			componEmailAlternativo.EKControl=cpoEmailAlternativo;
			componEmailAlternativo.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoEmailAlternativo_Validating);
			componEmailAlternativo.GotFocusHandler= new EventHandler(cpoEmailAlternativo_GotFocus);
			componEmailAlternativo.Required=false;
			componEmailAlternativo.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexEMail","","");
			componTelefoneCelular.Name="TelefoneCelular";
			componTelefoneCelular.SourceName="TelefoneCelular";
			componTelefoneCelular.Container=componBrabevexFrm;
			componTelefoneCelular.LabelControl=lblTelefoneCelular;
			componTelefoneCelular.EKControl=cpoTelefoneCelular;
			componTelefoneCelular.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoTelefoneCelular_Validating);
			componTelefoneCelular.GotFocusHandler= new EventHandler(cpoTelefoneCelular_GotFocus);
			componTelefoneCelular.Required=false;
			componTelefoneCelular.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,18","");
			componTelefoneCelularAlternativo.Name="TelefoneCelularAlternativo";
			componTelefoneCelularAlternativo.SourceName="TelefoneCelularAlternativo";
			componTelefoneCelularAlternativo.Container=componBrabevexFrm;
			componTelefoneCelularAlternativo.LabelControl=lblTelefoneCelularAlternativo;
			componTelefoneCelularAlternativo.EKControl=cpoTelefoneCelularAlternativo;
			componTelefoneCelularAlternativo.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoTelefoneCelularAlternativo_Validating);
			componTelefoneCelularAlternativo.GotFocusHandler= new EventHandler(cpoTelefoneCelularAlternativo_GotFocus);
			componTelefoneCelularAlternativo.Required=false;
			componTelefoneCelularAlternativo.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,18","");
			componTelefoneComercial.Name="TelefoneComercial";
			componTelefoneComercial.SourceName="TelefoneComercial";
			componTelefoneComercial.Container=componBrabevexFrm;
			componTelefoneComercial.LabelControl=lblTelefoneComercial;
			componTelefoneComercial.EKControl=cpoTelefoneComercial;
			componTelefoneComercial.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoTelefoneComercial_Validating);
			componTelefoneComercial.GotFocusHandler= new EventHandler(cpoTelefoneComercial_GotFocus);
			componTelefoneComercial.Required=false;
			componTelefoneComercial.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,18","");
			componTelefoneResidencial.Name="TelefoneResidencial";
			componTelefoneResidencial.SourceName="TelefoneResidencial";
			componTelefoneResidencial.Container=componBrabevexFrm;
			componTelefoneResidencial.LabelControl=lblTelefoneResidencial;
			componTelefoneResidencial.EKControl=cpoTelefoneResidencial;
			componTelefoneResidencial.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoTelefoneResidencial_Validating);
			componTelefoneResidencial.GotFocusHandler= new EventHandler(cpoTelefoneResidencial_GotFocus);
			componTelefoneResidencial.Required=false;
			componTelefoneResidencial.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,18","");
			// Unidade has six client providers at indexes 0 to 5, more than any other component
			// here. Empreendimento, which is Required, has two. Unidade itself is not Required.
			// Its search and expand forms live in the CarteiraClientes namespace, not in
			// PelsaZa.SGE.Fronteira.
			componUnidade.Name="Unidade";
			componUnidade.SourceName="Unidade";
			componUnidade.Container=componBrabevexFrm;
			componUnidade.LabelControl=lblUnidade;
			componUnidade.EKControl=cpoUnidade;
			componUnidade.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoUnidade_Validating);
			componUnidade.GotFocusHandler= new EventHandler(cpoUnidade_GotFocus);
			componUnidade.SearchControl=btnUnidade;
			componUnidade.PFControl=lblUnidadePF;
			componUnidade.Required=false;
			componUnidade.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componUnidade.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,6","");
			componUnidade.ClientProviders[2] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componUnidade.ClientProviders[3] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,6","");
			componUnidade.ClientProviders[4] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,6","");
			componUnidade.ClientProviders[5] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componUnidade.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","UnidadeEmpreendimento","","");
			componUnidade.SearchProvider = new BrabevexProviderInfo("","FrmUnidadeEmpreendimento","PelsaZa.SGE.CarteiraClientes.Fronteira","SelUnidadeEmpreendimento","","frm:4421","Unidade");
			componUnidade.ExpandProvider = new BrabevexProviderInfo("","FrmUnidadeEmpreendimento","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmUnidadeEmpreendimento","","frm:4421","Unidade");
			// Empreendimento is Required even though Unidade, configured just above, is not.
			componEmpreendimento.Name="Empreendimento";
			componEmpreendimento.SourceName="Empreendimento";
			componEmpreendimento.Container=componBrabevexFrm;
			componEmpreendimento.LabelControl=lblEmpreendimento;
			componEmpreendimento.EKControl=cpoEmpreendimento;
			componEmpreendimento.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoEmpreendimento_Validating);
			componEmpreendimento.GotFocusHandler= new EventHandler(cpoEmpreendimento_GotFocus);
			componEmpreendimento.SearchControl=btnEmpreendimento;
			componEmpreendimento.PFControl=lblEmpreendimentoPF;
			// Empreendimento is the only visible user object marked Required. The other Required
			// user object, EmpresaFunil, is hidden and has no entry control.
			componEmpreendimento.Required=true;
			componEmpreendimento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componEmpreendimento.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,6","");
			componEmpreendimento.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Empreendimento","","");
			componEmpreendimento.SearchProvider = new BrabevexProviderInfo("","FrmEmpreendimento","PelsaZa.SGE.CarteiraClientes.Fronteira","SelEmpreendimento","","frm:4403","Empreendimento");
			componEmpreendimento.ExpandProvider = new BrabevexProviderInfo("","FrmEmpreendimento","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmEmpreendimento","","frm:4403","Empreendimento");
			// Midia and SegundaMidia read from the same MidiaVenda entity with the same client
			// provider. Only Midia is Required.
			componMidia.Name="Midia";
			componMidia.SourceName="Midia";
			componMidia.Container=componBrabevexFrm;
			componMidia.LabelControl=lblMidia;
			componMidia.EKControl=cpoMidia;
			componMidia.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoMidia_Validating);
			componMidia.GotFocusHandler= new EventHandler(cpoMidia_GotFocus);
			// Midia is the only Required app-object field on the form; every other lookup of that
			// class, SegundaMidia included, is optional.
			componMidia.Required=true;
			componMidia.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,2","");
			componMidia.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","MidiaVenda","","");
			componSegundaMidia.Name="SegundaMidia";
			componSegundaMidia.SourceName="SegundaMidia";
			componSegundaMidia.Container=componBrabevexFrm;
			componSegundaMidia.LabelControl=lblSegundaMidia;
			componSegundaMidia.EKControl=cpoSegundaMidia;
			componSegundaMidia.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoSegundaMidia_Validating);
			componSegundaMidia.GotFocusHandler= new EventHandler(cpoSegundaMidia_GotFocus);
			componSegundaMidia.Required=false;
			componSegundaMidia.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,2","");
			componSegundaMidia.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","MidiaVenda","","");
			// Canal is the one lookup in this group served by e-SGE rather than e-FunilVendas.
			componCanal.Name="Canal";
			componCanal.SourceName="Canal";
			componCanal.Container=componBrabevexFrm;
			componCanal.LabelControl=lblCanal;
			componCanal.EKControl=cpoCanal;
			componCanal.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoCanal_Validating);
			componCanal.GotFocusHandler= new EventHandler(cpoCanal_GotFocus);
			componCanal.Required=false;
			componCanal.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,2","");
			componCanal.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","CanalAtendimento","","");
			// MotivacaoAquisicao, MoradiaAtual and VinculoAcompanhante all use a BrabevexNatural
			// client provider with the same setting. They read from e-FunilVendas entities.
			componMotivacaoAquisicao.Name="MotivacaoAquisicao";
			componMotivacaoAquisicao.SourceName="MotivacaoAquisicao";
			componMotivacaoAquisicao.Container=componBrabevexFrm;
			componMotivacaoAquisicao.LabelControl=lblMotivacaoAquisicao;
			componMotivacaoAquisicao.EKControl=cpoMotivacaoAquisicao;
			componMotivacaoAquisicao.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoMotivacaoAquisicao_Validating);
			componMotivacaoAquisicao.GotFocusHandler= new EventHandler(cpoMotivacaoAquisicao_GotFocus);
			componMotivacaoAquisicao.Required=false;
			componMotivacaoAquisicao.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,4","");
			componMotivacaoAquisicao.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","MotivoAquisicaoImovel","","");
			// This column's Name repeats the form's own AutoId. It is told apart only by its
			// Container. The AutoId column of the visits grid repeats it a third time.
			componDgGridProponentesAutoId.Name="AutoId";
			componDgGridProponentesAutoId.SourceName="AutoId";
			componDgGridProponentesAutoId.Container=componDgGridProponentes;
			componDgGridProponentesAutoId.Label="AutoId";
			componDgGridProponentesAutoId.DataAlign=BrabevexAutoNumColumn.DATA_ALIGN.Left;
			// DataLength is 9 on every AutoNum and user-object column in both grids. The date,
			// time, boolean and enumeration columns use other values.
			componDgGridProponentesAutoId.DataLength=9;
			// Only the two AutoId columns set PfLength to 0; every other column in both grids gets
			// a positive value.
			componDgGridProponentesAutoId.PfLength=0;
			// PfType is 1 only on PessoaProponente and on the visits Corretor column, the two
			// user-object columns not set hidden. Every other column uses 0.
			componDgGridProponentesAutoId.PfType=0;
			componDgGridProponentesAutoId.Required=true;
			// Every hidden column in both grids is also marked Required: the two AutoId columns,
			// FunilVendaProponente, FunilVenda and TipoAgendamento.
			componDgGridProponentesAutoId.Visible=false;
			// This is the hidden link from a proponent row to its FunilVendaEmpreendimento. It is
			// marked Required and has no visible cell. Both expansion filters of this grid compare
			// on this field name, so renaming the column also means updating those filters.
			componDgGridProponentesFunilVendaProponente.Name="FunilVendaProponente";
			componDgGridProponentesFunilVendaProponente.SourceName="FunilVendaProponente";
			componDgGridProponentesFunilVendaProponente.Container=componDgGridProponentes;
			componDgGridProponentesFunilVendaProponente.Label="Funil de Venda";
			componDgGridProponentesFunilVendaProponente.DataAlign=BrabevexUserObjectColumn.DATA_ALIGN.Center;
			componDgGridProponentesFunilVendaProponente.DataLength=9;
			componDgGridProponentesFunilVendaProponente.PfLength=19;
			componDgGridProponentesFunilVendaProponente.PfType=0;
			componDgGridProponentesFunilVendaProponente.Required=true;
			componDgGridProponentesFunilVendaProponente.Visible=false;
			componDgGridProponentesFunilVendaProponente.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componDgGridProponentesFunilVendaProponente.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,8","");
			// Entity names here are plain strings, such as this namespace and
			// FunilVendaEmpreendimento, even though the same namespace is imported at the top. The
			// compiler does not check these strings. Renaming an entity class or moving its
			// namespace needs a manual search through these provider strings and the SetComplInfo
			// call.
			componDgGridProponentesFunilVendaProponente.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","FunilVendaEmpreendimento","","");
			// PessoaProponente is the only visible column in the proponent grid. Its client
			// provider is BrabevexAutoNum, and its server entity is Pessoa from e-OfficeManager.
			componDgGridProponentesPessoaProponente.Name="PessoaProponente";
			componDgGridProponentesPessoaProponente.SourceName="PessoaProponente";
			componDgGridProponentesPessoaProponente.Container=componDgGridProponentes;
			componDgGridProponentesPessoaProponente.Label="Pessoa";
			componDgGridProponentesPessoaProponente.DataAlign=BrabevexUserObjectColumn.DATA_ALIGN.Center;
			componDgGridProponentesPessoaProponente.DataLength=9;
			componDgGridProponentesPessoaProponente.PfLength=100;
			componDgGridProponentesPessoaProponente.PfType=1;
			componDgGridProponentesPessoaProponente.Required=true;
			componDgGridProponentesPessoaProponente.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexAutoNum","","");
			componDgGridProponentesPessoaProponente.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Pessoa","","");
			// For the grids, Name and ObjectName match but SourceName does not
			// ("ProponentesFunil"). Every plain field uses one value for both Name and SourceName.
			// Renaming the grid does not rename its data source, and the reverse also holds.
			componDgGridProponentes.Name="GridProponentes";
			// ObjectName is set only on the two grid components, and each time to the same string
			// as Name.
			componDgGridProponentes.ObjectName="GridProponentes";
			componDgGridProponentes.SourceName="ProponentesFunil";
			componDgGridProponentes.Container=componBrabevexFrm;
			componDgGridProponentes.LabelControl=lblGridProponentes;
			// GridControl hands the grid component its on-screen grid control, much as EKControl
			// does for a field. The visits grid gets dgAgendamentosVisitas the same way.
			componDgGridProponentes.GridControl=dgGridProponentes;
			componDgGridProponentes.GridType=BrabevexGrid.GRID_TYPE.Simple;
			componDgGridProponentes.ExpandProvider = new BrabevexProviderInfo("","FrmProponenteFunilVenda","PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira","FrmProponenteFunilVenda","","frm:5139","Proponentes");
			// For a Field-type filter the value argument is null. The comparison value is taken
			// from a field, unlike the fixed-value filter on the visits grid.
			componDgGridProponentes.ExpandFiltersDef[0] = new BrabevexFilterDef("FunilVendaProponente","","=",BrabevexFilterDef.VALUE_TYPE.Field,null);
			componDgGridProponentes.ExpandFiltersDef[1] = new BrabevexFilterDef("FunilVendaProponente","","=",BrabevexFilterDef.VALUE_TYPE.Field,null);
			// The proponent grid wires New, Edit, Delete, Expand and Undo. Compare this with the
			// visits grid, where New, Edit and Delete are disabled.
			componDgGridProponentes.NewHandler = new EventHandler(dgGridProponentes_New_Click);
			componDgGridProponentes.EditHandler = new EventHandler(dgGridProponentes_Edit_Click);
			// The proponent grid's Delete goes to dgGridProponentes_Delete_Click, which is
			// separate from the form's btnBrabevexDelete_Click. Deleting a proponent row and
			// deleting the whole record therefore run different methods.
			componDgGridProponentes.DeleteHandler = new EventHandler(dgGridProponentes_Delete_Click);
			componDgGridProponentes.ExpandHandler = new EventHandler(dgGridProponentes_Expand_Click);
			componDgGridProponentes.UndoHandler = new EventHandler(dgGridProponentes_Undo_Click);
			// Both grids get the same trio of handlers: MountColumns, Fill and MountRow.
			componDgGridProponentes.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgGridProponentes_MountColumns);
			// The grid delegates have their own types: BrabevexGridMountColumnsHandler,
			// BrabevexGridFillHandler and BrabevexGridMountRowHandler. Each dgGridProponentes_
			// method must match its delegate's signature, and a mismatch stops compilation here
			// rather than failing at run time.
			componDgGridProponentes.FillHandler = new BrabevexGridFillHandler(dgGridProponentes_Fill);
			componDgGridProponentes.MountRowHandler = new BrabevexGridMountRowHandler(dgGridProponentes_MountRow);
			// DataNascimento and DataEmissaoDocumento are optional dates with no Enabled line.
			// Among the form's date fields, only DataRegistro is Required.
			componDataNascimento.Name="DataNascimento";
			componDataNascimento.SourceName="DataNascimento";
			componDataNascimento.Container=componBrabevexFrm;
			componDataNascimento.LabelControl=lblDataNascimento;
			componDataNascimento.EKControl=cpoDataNascimento;
			componDataNascimento.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoDataNascimento_Validating);
			componDataNascimento.GotFocusHandler= new EventHandler(cpoDataNascimento_GotFocus);
			componDataNascimento.Required=false;
			componDataNascimento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			componSexoProspeccao.Name="SexoProspeccao";
			componSexoProspeccao.SourceName="SexoProspeccao";
			componSexoProspeccao.Container=componBrabevexFrm;
			componSexoProspeccao.LabelControl=lblSexoProspeccao;
			componSexoProspeccao.EKControl=cpoSexoProspeccao;
			componSexoProspeccao.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoSexoProspeccao_Validating);
			componSexoProspeccao.GotFocusHandler= new EventHandler(cpoSexoProspeccao_GotFocus);
			componSexoProspeccao.Required=false;
			componSexoProspeccao.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","f,1","");
			componSexoProspeccao.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Sexo","","");
			// Every address field, from CEP to EnderecoEstado, is optional.
			componEnderecoCEP.Name="EnderecoCEP";
			componEnderecoCEP.SourceName="EnderecoCEP";
			componEnderecoCEP.Container=componBrabevexFrm;
			componEnderecoCEP.LabelControl=lblEnderecoCEP;
			componEnderecoCEP.EKControl=cpoEnderecoCEP;
			componEnderecoCEP.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoEnderecoCEP_Validating);
			componEnderecoCEP.GotFocusHandler= new EventHandler(cpoEnderecoCEP_GotFocus);
			componEnderecoCEP.Required=false;
			// EnderecoCEP has no server provider, so nothing configured here fills the other
			// address parts from it. Each address part is a separate value with its own type and
			// length setting.
			componEnderecoCEP.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componEnderecoLogradouro.Name="EnderecoLogradouro";
			componEnderecoLogradouro.SourceName="EnderecoLogradouro";
			componEnderecoLogradouro.Container=componBrabevexFrm;
			componEnderecoLogradouro.LabelControl=lblEnderecoLogradouro;
			componEnderecoLogradouro.EKControl=cpoEnderecoLogradouro;
			componEnderecoLogradouro.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoEnderecoLogradouro_Validating);
			componEnderecoLogradouro.GotFocusHandler= new EventHandler(cpoEnderecoLogradouro_GotFocus);
			componEnderecoLogradouro.Required=false;
			componEnderecoLogradouro.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,255","");
			// The street number is a numeric component with a BrabevexNatural provider. The other
			// address parts are text.
			componEnderecoNumero.Name="EnderecoNumero";
			componEnderecoNumero.SourceName="EnderecoNumero";
			componEnderecoNumero.Container=componBrabevexFrm;
			componEnderecoNumero.LabelControl=lblEnderecoNumero;
			componEnderecoNumero.EKControl=cpoEnderecoNumero;
			componEnderecoNumero.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoEnderecoNumero_Validating);
			componEnderecoNumero.GotFocusHandler= new EventHandler(cpoEnderecoNumero_GotFocus);
			componEnderecoNumero.Required=false;
			componEnderecoNumero.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,5","");
			componEnderecoComplemento.Name="EnderecoComplemento";
			componEnderecoComplemento.SourceName="EnderecoComplemento";
			componEnderecoComplemento.Container=componBrabevexFrm;
			componEnderecoComplemento.LabelControl=lblEnderecoComplemento;
			componEnderecoComplemento.EKControl=cpoEnderecoComplemento;
			componEnderecoComplemento.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoEnderecoComplemento_Validating);
			componEnderecoComplemento.GotFocusHandler= new EventHandler(cpoEnderecoComplemento_GotFocus);
			componEnderecoComplemento.Required=false;
			componEnderecoComplemento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,30","");
			componEnderecoBairro.Name="EnderecoBairro";
			componEnderecoBairro.SourceName="EnderecoBairro";
			componEnderecoBairro.Container=componBrabevexFrm;
			componEnderecoBairro.LabelControl=lblEnderecoBairro;
			componEnderecoBairro.EKControl=cpoEnderecoBairro;
			componEnderecoBairro.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoEnderecoBairro_Validating);
			componEnderecoBairro.GotFocusHandler= new EventHandler(cpoEnderecoBairro_GotFocus);
			componEnderecoBairro.Required=false;
			componEnderecoBairro.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,65","");
			// EnderecoMunicipio and Naturalidade share the Municipio entity, the same three client
			// providers, and the FrmMunicipio search and expand forms. Only the caption differs.
			componEnderecoMunicipio.Name="EnderecoMunicipio";
			componEnderecoMunicipio.SourceName="EnderecoMunicipio";
			componEnderecoMunicipio.Container=componBrabevexFrm;
			componEnderecoMunicipio.LabelControl=lblEnderecoMunicipio;
			componEnderecoMunicipio.EKControl=cpoEnderecoMunicipio;
			componEnderecoMunicipio.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoEnderecoMunicipio_Validating);
			componEnderecoMunicipio.GotFocusHandler= new EventHandler(cpoEnderecoMunicipio_GotFocus);
			componEnderecoMunicipio.SearchControl=btnEnderecoMunicipio;
			componEnderecoMunicipio.PFControl=lblEnderecoMunicipioPF;
			componEnderecoMunicipio.Required=false;
			componEnderecoMunicipio.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componEnderecoMunicipio.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,5","");
			componEnderecoMunicipio.ClientProviders[2] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componEnderecoMunicipio.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Municipio","","");
			componEnderecoMunicipio.SearchProvider = new BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","SelMunicipio","","frm:1125","Cidade");
			componEnderecoMunicipio.ExpandProvider = new BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","FrmMunicipio","","frm:1125","Cidade");
			// EnderecoEstado and UFOrgaoEmissor share the Estado entity, the same two client
			// providers, and the FrmEstado forms. Only the caption differs.
			componEnderecoEstado.Name="EnderecoEstado";
			componEnderecoEstado.SourceName="EnderecoEstado";
			componEnderecoEstado.Container=componBrabevexFrm;
			componEnderecoEstado.LabelControl=lblEnderecoEstado;
			componEnderecoEstado.EKControl=cpoEnderecoEstado;
			componEnderecoEstado.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoEnderecoEstado_Validating);
			componEnderecoEstado.GotFocusHandler= new EventHandler(cpoEnderecoEstado_GotFocus);
			componEnderecoEstado.SearchControl=btnEnderecoEstado;
			componEnderecoEstado.PFControl=lblEnderecoEstadoPF;
			componEnderecoEstado.Required=false;
			componEnderecoEstado.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componEnderecoEstado.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,5","");
			componEnderecoEstado.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Estado","","");
			componEnderecoEstado.SearchProvider = new BrabevexProviderInfo("","FrmEstado","PelsaZa.OfficeManager.Fronteira","SelEstado","","frm:1123","Estado");
			componEnderecoEstado.ExpandProvider = new BrabevexProviderInfo("","FrmEstado","PelsaZa.OfficeManager.Fronteira","FrmEstado","","frm:1123","Estado");
			// CNP is the only field whose client provider comes from PelsaZa.OfficeManager.Tipos
			// rather than Brabevex.Primitive. It is Required.
			componCNP.Name="CNP";
			componCNP.SourceName="CNP";
			componCNP.Container=componBrabevexFrm;
			componCNP.LabelControl=lblCNP;
			componCNP.EKControl=cpoCNP;
			componCNP.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoCNP_Validating);
			componCNP.GotFocusHandler= new EventHandler(cpoCNP_GotFocus);
			// Among the personal and document fields from DataNascimento to Profissao, CNP is the
			// only one marked Required.
			componCNP.Required=true;
			componCNP.ClientProviders[0] = new BrabevexProviderInfo("","t-OfficeManager","PelsaZa.OfficeManager.Tipos","BribeNexCPFCNPJNIF","","");
			// EstadoCivil and SexoProspeccao use the same BrabevexWord client provider setting. Both
			// read from e-OfficeManager.
			componEstadoCivil.Name="EstadoCivil";
			componEstadoCivil.SourceName="EstadoCivil";
			componEstadoCivil.Container=componBrabevexFrm;
			componEstadoCivil.LabelControl=lblEstadoCivil;
			componEstadoCivil.EKControl=cpoEstadoCivil;
			componEstadoCivil.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoEstadoCivil_Validating);
			componEstadoCivil.GotFocusHandler= new EventHandler(cpoEstadoCivil_GotFocus);
			componEstadoCivil.Required=false;
			componEstadoCivil.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","f,1","");
			componEstadoCivil.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","EstadoCivil","","");
			componNaturalidade.Name="Naturalidade";
			componNaturalidade.SourceName="Naturalidade";
			componNaturalidade.Container=componBrabevexFrm;
			componNaturalidade.LabelControl=lblNaturalidade;
			componNaturalidade.EKControl=cpoNaturalidade;
			componNaturalidade.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoNaturalidade_Validating);
			componNaturalidade.GotFocusHandler= new EventHandler(cpoNaturalidade_GotFocus);
			componNaturalidade.SearchControl=btnNaturalidade;
			componNaturalidade.PFControl=lblNaturalidadePF;
			componNaturalidade.Required=false;
			componNaturalidade.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componNaturalidade.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,5","");
			componNaturalidade.ClientProviders[2] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componNaturalidade.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Municipio","","");
			componNaturalidade.SearchProvider = new BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","SelMunicipio","","frm:1125","Naturalidade");
			componNaturalidade.ExpandProvider = new BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","FrmMunicipio","","frm:1125","Naturalidade");
			// PaisOrigem takes a single client provider and its own FrmPais search and expand
			// forms. The Municipio and Estado lookups around it carry three and two providers.
			componPaisOrigem.Name="PaisOrigem";
			componPaisOrigem.SourceName="PaisOrigem";
			componPaisOrigem.Container=componBrabevexFrm;
			componPaisOrigem.LabelControl=lblPaisOrigem;
			componPaisOrigem.EKControl=cpoPaisOrigem;
			componPaisOrigem.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoPaisOrigem_Validating);
			componPaisOrigem.GotFocusHandler= new EventHandler(cpoPaisOrigem_GotFocus);
			componPaisOrigem.SearchControl=btnPaisOrigem;
			componPaisOrigem.PFControl=lblPaisOrigemPF;
			componPaisOrigem.Required=false;
			componPaisOrigem.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componPaisOrigem.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Pais","","");
			componPaisOrigem.SearchProvider = new BrabevexProviderInfo("","FrmPais","PelsaZa.OfficeManager.Fronteira","SelPais","","frm:1121","País de Origem");
			componPaisOrigem.ExpandProvider = new BrabevexProviderInfo("","FrmPais","PelsaZa.OfficeManager.Fronteira","FrmPais","","frm:1121","País de Origem");
			// CarteiraIdentidade, OrgaoEmissor, UFOrgaoEmissor and DataEmissaoDocumento are all
			// optional.
			componCarteiraIdentidade.Name="CarteiraIdentidade";
			componCarteiraIdentidade.SourceName="CarteiraIdentidade";
			componCarteiraIdentidade.Container=componBrabevexFrm;
			componCarteiraIdentidade.LabelControl=lblCarteiraIdentidade;
			componCarteiraIdentidade.EKControl=cpoCarteiraIdentidade;
			componCarteiraIdentidade.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoCarteiraIdentidade_Validating);
			componCarteiraIdentidade.GotFocusHandler= new EventHandler(cpoCarteiraIdentidade_GotFocus);
			componCarteiraIdentidade.Required=false;
			componCarteiraIdentidade.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,50","");
			componOrgaoEmissor.Name="OrgaoEmissor";
			componOrgaoEmissor.SourceName="OrgaoEmissor";
			componOrgaoEmissor.Container=componBrabevexFrm;
			componOrgaoEmissor.LabelControl=lblOrgaoEmissor;
			componOrgaoEmissor.EKControl=cpoOrgaoEmissor;
			componOrgaoEmissor.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoOrgaoEmissor_Validating);
			componOrgaoEmissor.GotFocusHandler= new EventHandler(cpoOrgaoEmissor_GotFocus);
			componOrgaoEmissor.Required=false;
			componOrgaoEmissor.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,10","");
			componUFOrgaoEmissor.Name="UFOrgaoEmissor";
			componUFOrgaoEmissor.SourceName="UFOrgaoEmissor";
			componUFOrgaoEmissor.Container=componBrabevexFrm;
			componUFOrgaoEmissor.LabelControl=lblUFOrgaoEmissor;
			componUFOrgaoEmissor.EKControl=cpoUFOrgaoEmissor;
			componUFOrgaoEmissor.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoUFOrgaoEmissor_Validating);
			componUFOrgaoEmissor.GotFocusHandler= new EventHandler(cpoUFOrgaoEmissor_GotFocus);
			componUFOrgaoEmissor.SearchControl=btnUFOrgaoEmissor;
			componUFOrgaoEmissor.PFControl=lblUFOrgaoEmissorPF;
			componUFOrgaoEmissor.Required=false;
			componUFOrgaoEmissor.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componUFOrgaoEmissor.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,5","");
			componUFOrgaoEmissor.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Estado","","");
			componUFOrgaoEmissor.SearchProvider = new BrabevexProviderInfo("","FrmEstado","PelsaZa.OfficeManager.Fronteira","SelEstado","","frm:1123","UF Orgão Emissor");
			componUFOrgaoEmissor.ExpandProvider = new BrabevexProviderInfo("","FrmEstado","PelsaZa.OfficeManager.Fronteira","FrmEstado","","frm:1123","UF Orgão Emissor");
			componDataEmissaoDocumento.Name="DataEmissaoDocumento";
			componDataEmissaoDocumento.SourceName="DataEmissaoDocumento";
			componDataEmissaoDocumento.Container=componBrabevexFrm;
			componDataEmissaoDocumento.LabelControl=lblDataEmissaoDocumento;
			componDataEmissaoDocumento.EKControl=cpoDataEmissaoDocumento;
			componDataEmissaoDocumento.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoDataEmissaoDocumento_Validating);
			componDataEmissaoDocumento.GotFocusHandler= new EventHandler(cpoDataEmissaoDocumento_GotFocus);
			componDataEmissaoDocumento.Required=false;
			componDataEmissaoDocumento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			// Profissao follows the same single-provider shape as PaisOrigem and uses the
			// FrmProfissao forms. Its caption string differs from its Name.
			componProfissao.Name="Profissao";
			componProfissao.SourceName="Profissao";
			componProfissao.Container=componBrabevexFrm;
			componProfissao.LabelControl=lblProfissao;
			componProfissao.EKControl=cpoProfissao;
			componProfissao.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoProfissao_Validating);
			componProfissao.GotFocusHandler= new EventHandler(cpoProfissao_GotFocus);
			componProfissao.SearchControl=btnProfissao;
			componProfissao.PFControl=lblProfissaoPF;
			componProfissao.Required=false;
			componProfissao.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componProfissao.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Profissao","","");
			componProfissao.SearchProvider = new BrabevexProviderInfo("","FrmProfissao","PelsaZa.OfficeManager.Fronteira","SelProfissao","","frm:1139","Atividade Profissional");
			componProfissao.ExpandProvider = new BrabevexProviderInfo("","FrmProfissao","PelsaZa.OfficeManager.Fronteira","FrmProfissao","","frm:1139","Atividade Profissional");
			componMoradiaAtual.Name="MoradiaAtual";
			componMoradiaAtual.SourceName="MoradiaAtual";
			componMoradiaAtual.Container=componBrabevexFrm;
			componMoradiaAtual.LabelControl=lblMoradiaAtual;
			componMoradiaAtual.EKControl=cpoMoradiaAtual;
			componMoradiaAtual.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoMoradiaAtual_Validating);
			componMoradiaAtual.GotFocusHandler= new EventHandler(cpoMoradiaAtual_GotFocus);
			componMoradiaAtual.Required=false;
			componMoradiaAtual.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,4","");
			componMoradiaAtual.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","MoradiaAtualVenda","","");
			componPossuiOutroImovel.Name="PossuiOutroImovel";
			componPossuiOutroImovel.SourceName="PossuiOutroImovel";
			componPossuiOutroImovel.Container=componBrabevexFrm;
			componPossuiOutroImovel.EKControl=cpoPossuiOutroImovel;
			componPossuiOutroImovel.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoPossuiOutroImovel_Validating);
			componPossuiOutroImovel.GotFocusHandler= new EventHandler(cpoPossuiOutroImovel_GotFocus);
			componPossuiOutroImovel.Required=true;
			// RegiaoInteresse is the one e-FunilVendas form field whose client type is
			// BrabevexString. Midia and SegundaMidia use BrabevexWord, and MotivacaoAquisicao,
			// MoradiaAtual and VinculoAcompanhante use BrabevexNatural.
			componRegiaoInteresse.Name="RegiaoInteresse";
			componRegiaoInteresse.SourceName="RegiaoInteresse";
			componRegiaoInteresse.Container=componBrabevexFrm;
			componRegiaoInteresse.LabelControl=lblRegiaoInteresse;
			componRegiaoInteresse.EKControl=cpoRegiaoInteresse;
			componRegiaoInteresse.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoRegiaoInteresse_Validating);
			componRegiaoInteresse.GotFocusHandler= new EventHandler(cpoRegiaoInteresse_GotFocus);
			componRegiaoInteresse.Required=false;
			componRegiaoInteresse.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,5","");
			componRegiaoInteresse.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","RegiaoInteresseCompra","","");
			// PossuiOutroImovel, PossuiOutrosFinanciamentos and PossuiContaBancaria are Required
			// flags with no link between them. None of them enables, hides or requires another
			// field in this method.
			componPossuiOutrosFinanciamentos.Name="PossuiOutrosFinanciamentos";
			componPossuiOutrosFinanciamentos.SourceName="PossuiOutrosFinanciamentos";
			componPossuiOutrosFinanciamentos.Container=componBrabevexFrm;
			componPossuiOutrosFinanciamentos.EKControl=cpoPossuiOutrosFinanciamentos;
			componPossuiOutrosFinanciamentos.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoPossuiOutrosFinanciamentos_Validating);
			componPossuiOutrosFinanciamentos.GotFocusHandler= new EventHandler(cpoPossuiOutrosFinanciamentos_GotFocus);
			componPossuiOutrosFinanciamentos.Required=true;
			componPossuiContaBancaria.Name="PossuiContaBancaria";
			componPossuiContaBancaria.SourceName="PossuiContaBancaria";
			componPossuiContaBancaria.Container=componBrabevexFrm;
			componPossuiContaBancaria.EKControl=cpoPossuiContaBancaria;
			componPossuiContaBancaria.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoPossuiContaBancaria_Validating);
			componPossuiContaBancaria.GotFocusHandler= new EventHandler(cpoPossuiContaBancaria_GotFocus);
			componPossuiContaBancaria.Required=true;
			// QuantidadeProponentes is typed as an integer and is not Required. Nothing in this
			// method ties it to the number of rows in the proponent grid.
			componQuantidadeProponentes.Name="QuantidadeProponentes";
			componQuantidadeProponentes.SourceName="QuantidadeProponentes";
			componQuantidadeProponentes.Container=componBrabevexFrm;
			componQuantidadeProponentes.LabelControl=lblQuantidadeProponentes;
			componQuantidadeProponentes.EKControl=cpoQuantidadeProponentes;
			componQuantidadeProponentes.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoQuantidadeProponentes_Validating);
			componQuantidadeProponentes.GotFocusHandler= new EventHandler(cpoQuantidadeProponentes_GotFocus);
			componQuantidadeProponentes.Required=false;
			componQuantidadeProponentes.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexInteger","v,2","");
			// ValorSinalEntrada, RendaCliente and RendaComplementarCliente are Required currency
			// fields, as is the RendaComprovada flag after them.
			componValorSinalEntrada.Name="ValorSinalEntrada";
			componValorSinalEntrada.SourceName="ValorSinalEntrada";
			componValorSinalEntrada.Container=componBrabevexFrm;
			componValorSinalEntrada.LabelControl=lblValorSinalEntrada;
			componValorSinalEntrada.EKControl=cpoValorSinalEntrada;
			componValorSinalEntrada.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoValorSinalEntrada_Validating);
			componValorSinalEntrada.GotFocusHandler= new EventHandler(cpoValorSinalEntrada_GotFocus);
			componValorSinalEntrada.Required=true;
			componValorSinalEntrada.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
			componRendaCliente.Name="RendaCliente";
			componRendaCliente.SourceName="RendaCliente";
			componRendaCliente.Container=componBrabevexFrm;
			componRendaCliente.LabelControl=lblRendaCliente;
			componRendaCliente.EKControl=cpoRendaCliente;
			componRendaCliente.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoRendaCliente_Validating);
			componRendaCliente.GotFocusHandler= new EventHandler(cpoRendaCliente_GotFocus);
			componRendaCliente.Required=true;
			componRendaCliente.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
			componRendaComplementarCliente.Name="RendaComplementarCliente";
			componRendaComplementarCliente.SourceName="RendaComplementarCliente";
			componRendaComplementarCliente.Container=componBrabevexFrm;
			componRendaComplementarCliente.LabelControl=lblRendaComplementarCliente;
			componRendaComplementarCliente.EKControl=cpoRendaComplementarCliente;
			componRendaComplementarCliente.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoRendaComplementarCliente_Validating);
			componRendaComplementarCliente.GotFocusHandler= new EventHandler(cpoRendaComplementarCliente_GotFocus);
			componRendaComplementarCliente.Required=true;
			componRendaComplementarCliente.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
			// RendaComprovada is a flag, not an amount: a BrabevexBoolean with no provider, even
			// though it sits among the currency fields and shares the Renda prefix.
			componRendaComprovada.Name="RendaComprovada";
			componRendaComprovada.SourceName="RendaComprovada";
			componRendaComprovada.Container=componBrabevexFrm;
			componRendaComprovada.EKControl=cpoRendaComprovada;
			componRendaComprovada.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoRendaComprovada_Validating);
			componRendaComprovada.GotFocusHandler= new EventHandler(cpoRendaComprovada_GotFocus);
			componRendaComprovada.Required=true;
			// DataContatoAgendamento and HoraContatoAgendamento form the second date-and-time pair
			// on the form. Unlike DataRegistro and HoraRegistro, both are optional and have no
			// Enabled line.
			componDataContatoAgendamento.Name="DataContatoAgendamento";
			componDataContatoAgendamento.SourceName="DataContatoAgendamento";
			componDataContatoAgendamento.Container=componBrabevexFrm;
			componDataContatoAgendamento.LabelControl=lblDataContatoAgendamento;
			componDataContatoAgendamento.EKControl=cpoDataContatoAgendamento;
			componDataContatoAgendamento.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoDataContatoAgendamento_Validating);
			componDataContatoAgendamento.GotFocusHandler= new EventHandler(cpoDataContatoAgendamento_GotFocus);
			componDataContatoAgendamento.Required=false;
			componDataContatoAgendamento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			componHoraContatoAgendamento.Name="HoraContatoAgendamento";
			componHoraContatoAgendamento.SourceName="HoraContatoAgendamento";
			componHoraContatoAgendamento.Container=componBrabevexFrm;
			componHoraContatoAgendamento.LabelControl=lblHoraContatoAgendamento;
			componHoraContatoAgendamento.EKControl=cpoHoraContatoAgendamento;
			componHoraContatoAgendamento.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoHoraContatoAgendamento_Validating);
			componHoraContatoAgendamento.GotFocusHandler= new EventHandler(cpoHoraContatoAgendamento_GotFocus);
			componHoraContatoAgendamento.Required=false;
			componHoraContatoAgendamento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexTime","","");
			componConcorrenteVisitado.Name="ConcorrenteVisitado";
			componConcorrenteVisitado.SourceName="ConcorrenteVisitado";
			componConcorrenteVisitado.Container=componBrabevexFrm;
			componConcorrenteVisitado.LabelControl=lblConcorrenteVisitado;
			componConcorrenteVisitado.EKControl=cpoConcorrenteVisitado;
			componConcorrenteVisitado.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoConcorrenteVisitado_Validating);
			componConcorrenteVisitado.GotFocusHandler= new EventHandler(cpoConcorrenteVisitado_GotFocus);
			componConcorrenteVisitado.Required=false;
			componConcorrenteVisitado.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,40","");
			// Encaminhamento and Repique are Required booleans that are disabled on this screen.
			componEncaminhamento.Name="Encaminhamento";
			componEncaminhamento.SourceName="Encaminhamento";
			componEncaminhamento.Container=componBrabevexFrm;
			componEncaminhamento.EKControl=cpoEncaminhamento;
			componEncaminhamento.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoEncaminhamento_Validating);
			componEncaminhamento.GotFocusHandler= new EventHandler(cpoEncaminhamento_GotFocus);
			componEncaminhamento.Required=true;
			componEncaminhamento.Enabled=false;
			componRepique.Name="Repique";
			componRepique.SourceName="Repique";
			componRepique.Container=componBrabevexFrm;
			componRepique.EKControl=cpoRepique;
			componRepique.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoRepique_Validating);
			componRepique.GotFocusHandler= new EventHandler(cpoRepique_GotFocus);
			componRepique.Required=true;
			componRepique.Enabled=false;
			// SumarioRelato is disabled, while InsercaoRelato below it stays editable. Both are
			// BrabevexText.
			componSumarioRelato.Name="SumarioRelato";
			componSumarioRelato.SourceName="SumarioRelato";
			componSumarioRelato.Container=componBrabevexFrm;
			componSumarioRelato.LabelControl=lblSumarioRelato;
			componSumarioRelato.EKControl=cpoSumarioRelato;
			componSumarioRelato.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoSumarioRelato_Validating);
			componSumarioRelato.GotFocusHandler= new EventHandler(cpoSumarioRelato_GotFocus);
			componSumarioRelato.Required=false;
			componSumarioRelato.Enabled=false;
			componSumarioRelato.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexText","","");
			// InsercaoRelato, SumarioRelato and DocumentosAnalisados are the only components with
			// the BrabevexText client type, each with an empty setting string.
			componInsercaoRelato.Name="InsercaoRelato";
			componInsercaoRelato.SourceName="InsercaoRelato";
			componInsercaoRelato.Container=componBrabevexFrm;
			componInsercaoRelato.LabelControl=lblInsercaoRelato;
			componInsercaoRelato.EKControl=cpoInsercaoRelato;
			componInsercaoRelato.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoInsercaoRelato_Validating);
			componInsercaoRelato.GotFocusHandler= new EventHandler(cpoInsercaoRelato_GotFocus);
			componInsercaoRelato.Required=false;
			componInsercaoRelato.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexText","","");
			// Apart from its Container, this column has exactly the settings of the proponent
			// grid's AutoId column. The two blocks must be edited separately to stay alike.
			componDgAgendamentosVisitasAutoId.Name="AutoId";
			componDgAgendamentosVisitasAutoId.SourceName="AutoId";
			componDgAgendamentosVisitasAutoId.Container=componDgAgendamentosVisitas;
			componDgAgendamentosVisitasAutoId.Label="AutoId";
			componDgAgendamentosVisitasAutoId.DataAlign=BrabevexAutoNumColumn.DATA_ALIGN.Left;
			componDgAgendamentosVisitasAutoId.DataLength=9;
			componDgAgendamentosVisitasAutoId.PfLength=0;
			componDgAgendamentosVisitasAutoId.PfType=0;
			componDgAgendamentosVisitasAutoId.Required=true;
			componDgAgendamentosVisitasAutoId.Visible=false;
			// The date and time columns are both Required. The time column is numeric with a
			// BrabevexTime provider, as on the form.
			componDgAgendamentosVisitasDataAgendamento.Name="DataAgendamento";
			componDgAgendamentosVisitasDataAgendamento.SourceName="DataAgendamento";
			componDgAgendamentosVisitasDataAgendamento.Container=componDgAgendamentosVisitas;
			componDgAgendamentosVisitasDataAgendamento.Label="Data do Agendamento";
			componDgAgendamentosVisitasDataAgendamento.DataAlign=BrabevexDateColumn.DATA_ALIGN.Center;
			componDgAgendamentosVisitasDataAgendamento.DataLength=10;
			componDgAgendamentosVisitasDataAgendamento.PfLength=19;
			componDgAgendamentosVisitasDataAgendamento.PfType=0;
			componDgAgendamentosVisitasDataAgendamento.Required=true;
			componDgAgendamentosVisitasDataAgendamento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			componDgAgendamentosVisitasHoraAgendamento.Name="HoraAgendamento";
			componDgAgendamentosVisitasHoraAgendamento.SourceName="HoraAgendamento";
			componDgAgendamentosVisitasHoraAgendamento.Container=componDgAgendamentosVisitas;
			componDgAgendamentosVisitasHoraAgendamento.Label="Hora de Agendamento";
			componDgAgendamentosVisitasHoraAgendamento.DataAlign=BrabevexNumColumn.DATA_ALIGN.Center;
			componDgAgendamentosVisitasHoraAgendamento.DataLength=8;
			componDgAgendamentosVisitasHoraAgendamento.PfLength=19;
			componDgAgendamentosVisitasHoraAgendamento.PfType=0;
			componDgAgendamentosVisitasHoraAgendamento.Required=true;
			componDgAgendamentosVisitasHoraAgendamento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexTime","","");
			// Both confirmation columns are booleans with DataLength 1, and both are Required.
			componDgAgendamentosVisitasAgendamentoConfirmado.Name="AgendamentoConfirmado";
			componDgAgendamentosVisitasAgendamentoConfirmado.SourceName="AgendamentoConfirmado";
			componDgAgendamentosVisitasAgendamentoConfirmado.Container=componDgAgendamentosVisitas;
			componDgAgendamentosVisitasAgendamentoConfirmado.Label="Agendamento Confirmado";
			// The two boolean columns are the only Right-aligned ones. Both AutoId columns are
			// Left and every other column is Center.
			componDgAgendamentosVisitasAgendamentoConfirmado.DataAlign=BrabevexBooleanColumn.DATA_ALIGN.Right;
			componDgAgendamentosVisitasAgendamentoConfirmado.DataLength=1;
			componDgAgendamentosVisitasAgendamentoConfirmado.PfLength=22;
			componDgAgendamentosVisitasAgendamentoConfirmado.PfType=0;
			componDgAgendamentosVisitasAgendamentoConfirmado.Required=true;
			componDgAgendamentosVisitasVisitaConfirmada.Name="VisitaConfirmada";
			componDgAgendamentosVisitasVisitaConfirmada.SourceName="VisitaConfirmada";
			componDgAgendamentosVisitasVisitaConfirmada.Container=componDgAgendamentosVisitas;
			componDgAgendamentosVisitasVisitaConfirmada.Label="Visita Confirmada";
			componDgAgendamentosVisitasVisitaConfirmada.DataAlign=BrabevexBooleanColumn.DATA_ALIGN.Right;
			componDgAgendamentosVisitasVisitaConfirmada.DataLength=1;
			componDgAgendamentosVisitasVisitaConfirmada.PfLength=17;
			componDgAgendamentosVisitasVisitaConfirmada.PfType=0;
			componDgAgendamentosVisitasVisitaConfirmada.Required=true;
			// This column shares its Name with the form's Corretor field. It is distinguished only
			// by its Container.
			componDgAgendamentosVisitasCorretor.Name="Corretor";
			componDgAgendamentosVisitasCorretor.SourceName="Corretor";
			componDgAgendamentosVisitasCorretor.Container=componDgAgendamentosVisitas;
			componDgAgendamentosVisitasCorretor.Label="Corretor";
			componDgAgendamentosVisitasCorretor.DataAlign=BrabevexUserObjectColumn.DATA_ALIGN.Center;
			componDgAgendamentosVisitasCorretor.DataLength=9;
			componDgAgendamentosVisitasCorretor.PfLength=50;
			componDgAgendamentosVisitasCorretor.PfType=1;
			// Corretor is the only visit column not set hidden that is left optional.
			// DataAgendamento, HoraAgendamento and both confirmation columns are Required.
			componDgAgendamentosVisitasCorretor.Required=false;
			componDgAgendamentosVisitasCorretor.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componDgAgendamentosVisitasCorretor.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,15","");
			componDgAgendamentosVisitasCorretor.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","AgenteComercial","","");
			// This is the visit grid's hidden link to the FunilVendaEmpreendimento record. It is
			// marked Required. The first two expansion filters of this grid compare on its field
			// name, FunilVenda.
			componDgAgendamentosVisitasFunilVenda.Name="FunilVenda";
			componDgAgendamentosVisitasFunilVenda.SourceName="FunilVenda";
			componDgAgendamentosVisitasFunilVenda.Container=componDgAgendamentosVisitas;
			componDgAgendamentosVisitasFunilVenda.Label="Funil Venda";
			componDgAgendamentosVisitasFunilVenda.DataAlign=BrabevexUserObjectColumn.DATA_ALIGN.Center;
			componDgAgendamentosVisitasFunilVenda.DataLength=9;
			componDgAgendamentosVisitasFunilVenda.PfLength=19;
			componDgAgendamentosVisitasFunilVenda.PfType=0;
			componDgAgendamentosVisitasFunilVenda.Required=true;
			componDgAgendamentosVisitasFunilVenda.Visible=false;
			// This link column has a ServerProvider but no client providers. The proponent grid's
			// FunilVendaProponente column, which links to the same entity, has two, so the two
			// grids are not configured as copies of each other.
			componDgAgendamentosVisitasFunilVenda.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","FunilVendaEmpreendimento","","");
			// Hidden and Required, with values from the TipoAgendamentoVendaAtendimento
			// enumeration. The fixed-value expansion filter below matches this field by name, so
			// keep the names in step.
			componDgAgendamentosVisitasTipoAgendamento.Name="TipoAgendamento";
			componDgAgendamentosVisitasTipoAgendamento.SourceName="TipoAgendamento";
			componDgAgendamentosVisitasTipoAgendamento.Container=componDgAgendamentosVisitas;
			componDgAgendamentosVisitasTipoAgendamento.Label="Tipo Agendamento";
			componDgAgendamentosVisitasTipoAgendamento.DataAlign=BrabevexAppObjectColumn.DATA_ALIGN.Center;
			componDgAgendamentosVisitasTipoAgendamento.DataLength=2;
			componDgAgendamentosVisitasTipoAgendamento.PfLength=23;
			componDgAgendamentosVisitasTipoAgendamento.PfType=0;
			componDgAgendamentosVisitasTipoAgendamento.Required=true;
			componDgAgendamentosVisitasTipoAgendamento.Visible=false;
			componDgAgendamentosVisitasTipoAgendamento.ServerProvider = new BrabevexProviderInfo("","e-Enumeracoes","PelsaZa.SGE.Enumeracoes","TipoAgendamentoVendaAtendimento","","");
			// As with the proponent grid, the grid Name differs from its SourceName
			// ("AgendamentosFunil"). Treat the two as separate settings.
			componDgAgendamentosVisitas.Name="AgendamentosVisitas";
			componDgAgendamentosVisitas.ObjectName="AgendamentosVisitas";
			componDgAgendamentosVisitas.SourceName="AgendamentosFunil";
			componDgAgendamentosVisitas.Container=componBrabevexFrm;
			componDgAgendamentosVisitas.LabelControl=lblAgendamentosVisitas;
			componDgAgendamentosVisitas.GridControl=dgAgendamentosVisitas;
			componDgAgendamentosVisitas.GridType=BrabevexGrid.GRID_TYPE.Simple;
			// The visits expansion opens FrmAgendamentoVendaAtendimento under "frm:5147". The
			// proponent expansion uses FrmProponenteFunilVenda under "frm:5139".
			componDgAgendamentosVisitas.ExpandProvider = new BrabevexProviderInfo("","FrmAgendamentoVendaAtendimento","PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira","FrmAgendamentoVendaAtendimento","","frm:5147","Agendamentos Visitas");
			// ExpandFiltersDef is filled by index: indexes 0 and 1 on the proponent grid, and 0 to
			// 2 here. Each BrabevexFilterDef is given, in order, the field name, a join word, the
			// comparison operator, the value type and the value.
			componDgAgendamentosVisitas.ExpandFiltersDef[0] = new BrabevexFilterDef("FunilVenda","","=",BrabevexFilterDef.VALUE_TYPE.Field,null);
			componDgAgendamentosVisitas.ExpandFiltersDef[1] = new BrabevexFilterDef("FunilVenda","","=",BrabevexFilterDef.VALUE_TYPE.Field,null);
			// The third filter adds a condition joined with AND. It compares the TipoAgendamento
			// field with a fixed literal, passed as VALUE_TYPE.Value, rather than with a field of
			// the current record. The expanded schedule form only reaches rows of that one type,
			// and changing the literal changes which schedules it sees. The same field is a hidden
			// column in this grid.
			componDgAgendamentosVisitas.ExpandFiltersDef[2] = new BrabevexFilterDef("TipoAgendamento","AND","=",BrabevexFilterDef.VALUE_TYPE.Value,"VS");
			// New, edit and delete are all turned off for the visits grid, and no New, Edit or
			// Delete handler is assigned to it below. Only expand and undo are wired. Rows cannot
			// be added, changed or removed from this grid directly. The proponent grid wires all
			// of these actions.
			componDgAgendamentosVisitas.DisableNew = true;
			componDgAgendamentosVisitas.DisableEdit = true;
			componDgAgendamentosVisitas.DisableDelete = true;
			componDgAgendamentosVisitas.ExpandHandler = new EventHandler(dgAgendamentosVisitas_Expand_Click);
			// Undo has three separate handlers: one for each grid and one on the form, each a
			// different method on this form.
			componDgAgendamentosVisitas.UndoHandler = new EventHandler(dgAgendamentosVisitas_Undo_Click);
			componDgAgendamentosVisitas.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgAgendamentosVisitas_MountColumns);
			componDgAgendamentosVisitas.FillHandler = new BrabevexGridFillHandler(dgAgendamentosVisitas_Fill);
			componDgAgendamentosVisitas.MountRowHandler = new BrabevexGridMountRowHandler(dgAgendamentosVisitas_MountRow);
			// From here through ValorParcelaSimulado every field has Enabled set to false. Several
			// are still marked Required: DemonstrouInteresse, ValorImovelSimulado,
			// ValorCEFSimulado and ValorParcelaSimulado. These values cannot be typed on this
			// screen and must be set some other way.
			componVinculoAcompanhante.Name="VinculoAcompanhante";
			componVinculoAcompanhante.SourceName="VinculoAcompanhante";
			componVinculoAcompanhante.Container=componBrabevexFrm;
			componVinculoAcompanhante.LabelControl=lblVinculoAcompanhante;
			componVinculoAcompanhante.EKControl=cpoVinculoAcompanhante;
			componVinculoAcompanhante.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoVinculoAcompanhante_Validating);
			componVinculoAcompanhante.GotFocusHandler= new EventHandler(cpoVinculoAcompanhante_GotFocus);
			componVinculoAcompanhante.Required=false;
			componVinculoAcompanhante.Enabled=false;
			componVinculoAcompanhante.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,4","");
			componVinculoAcompanhante.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","VinculoAcompanhanteVenda","","");
			// Correspondente is disabled like Atendente and Corretor. Like them, it still receives
			// a search button, a PF label and search and expand providers.
			componCorrespondente.Name="Correspondente";
			componCorrespondente.SourceName="Correspondente";
			componCorrespondente.Container=componBrabevexFrm;
			componCorrespondente.LabelControl=lblCorrespondente;
			componCorrespondente.EKControl=cpoCorrespondente;
			componCorrespondente.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoCorrespondente_Validating);
			componCorrespondente.GotFocusHandler= new EventHandler(cpoCorrespondente_GotFocus);
			componCorrespondente.SearchControl=btnCorrespondente;
			componCorrespondente.PFControl=lblCorrespondentePF;
			componCorrespondente.Required=false;
			componCorrespondente.Enabled=false;
			componCorrespondente.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,15","");
			componCorrespondente.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
			componCorrespondente.SearchProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Correspondente");
			componCorrespondente.ExpandProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Correspondente");
			componDocumentosAnalisados.Name="DocumentosAnalisados";
			componDocumentosAnalisados.SourceName="DocumentosAnalisados";
			componDocumentosAnalisados.Container=componBrabevexFrm;
			componDocumentosAnalisados.LabelControl=lblDocumentosAnalisados;
			componDocumentosAnalisados.EKControl=cpoDocumentosAnalisados;
			componDocumentosAnalisados.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoDocumentosAnalisados_Validating);
			componDocumentosAnalisados.GotFocusHandler= new EventHandler(cpoDocumentosAnalisados_GotFocus);
			componDocumentosAnalisados.Required=false;
			componDocumentosAnalisados.Enabled=false;
			componDocumentosAnalisados.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexText","","");
			// Loja is the only app-object lookup with two client providers, a BrabevexWord then a
			// BrabevexString, and it reads LojaVendaEmpreendimento from e-SGE.
			componLoja.Name="Loja";
			componLoja.SourceName="Loja";
			componLoja.Container=componBrabevexFrm;
			componLoja.LabelControl=lblLoja;
			componLoja.EKControl=cpoLoja;
			componLoja.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoLoja_Validating);
			componLoja.GotFocusHandler= new EventHandler(cpoLoja_GotFocus);
			componLoja.Required=false;
			componLoja.Enabled=false;
			componLoja.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componLoja.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,5","");
			componLoja.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","LojaVendaEmpreendimento","","");
			componDemonstrouInteresse.Name="DemonstrouInteresse";
			componDemonstrouInteresse.SourceName="DemonstrouInteresse";
			componDemonstrouInteresse.Container=componBrabevexFrm;
			componDemonstrouInteresse.EKControl=cpoDemonstrouInteresse;
			componDemonstrouInteresse.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoDemonstrouInteresse_Validating);
			componDemonstrouInteresse.GotFocusHandler= new EventHandler(cpoDemonstrouInteresse_GotFocus);
			componDemonstrouInteresse.Required=true;
			componDemonstrouInteresse.Enabled=false;
			componNivelNegociacao.Name="NivelNegociacao";
			componNivelNegociacao.SourceName="NivelNegociacao";
			componNivelNegociacao.Container=componBrabevexFrm;
			componNivelNegociacao.LabelControl=lblNivelNegociacao;
			componNivelNegociacao.EKControl=cpoNivelNegociacao;
			componNivelNegociacao.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoNivelNegociacao_Validating);
			componNivelNegociacao.GotFocusHandler= new EventHandler(cpoNivelNegociacao_GotFocus);
			componNivelNegociacao.Required=false;
			componNivelNegociacao.Enabled=false;
			componNivelNegociacao.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,1","");
			componNivelNegociacao.ServerProvider = new BrabevexProviderInfo("","e-Enumeracoes","PelsaZa.SGE.Enumeracoes","NivelNegociacaoFunil","","");
			// AcompanhanteInteressado is free text with the same client type and setting as
			// ConcorrenteVisitado, while VinculoAcompanhante above is a lookup. Both companion
			// fields are disabled.
			componAcompanhanteInteressado.Name="AcompanhanteInteressado";
			componAcompanhanteInteressado.SourceName="AcompanhanteInteressado";
			componAcompanhanteInteressado.Container=componBrabevexFrm;
			componAcompanhanteInteressado.LabelControl=lblAcompanhanteInteressado;
			componAcompanhanteInteressado.EKControl=cpoAcompanhanteInteressado;
			componAcompanhanteInteressado.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoAcompanhanteInteressado_Validating);
			componAcompanhanteInteressado.GotFocusHandler= new EventHandler(cpoAcompanhanteInteressado_GotFocus);
			componAcompanhanteInteressado.Required=false;
			componAcompanhanteInteressado.Enabled=false;
			componAcompanhanteInteressado.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,40","");
			// ValorImovelSimulado, ValorCEFSimulado and ValorParcelaSimulado are Required currency
			// fields. PrazoSimuladoMeses, an integer, is not Required. All four are disabled.
			componValorImovelSimulado.Name="ValorImovelSimulado";
			componValorImovelSimulado.SourceName="ValorImovelSimulado";
			componValorImovelSimulado.Container=componBrabevexFrm;
			componValorImovelSimulado.LabelControl=lblValorImovelSimulado;
			componValorImovelSimulado.EKControl=cpoValorImovelSimulado;
			componValorImovelSimulado.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoValorImovelSimulado_Validating);
			componValorImovelSimulado.GotFocusHandler= new EventHandler(cpoValorImovelSimulado_GotFocus);
			componValorImovelSimulado.Required=true;
			componValorImovelSimulado.Enabled=false;
			componValorImovelSimulado.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
			componValorCEFSimulado.Name="ValorCEFSimulado";
			componValorCEFSimulado.SourceName="ValorCEFSimulado";
			componValorCEFSimulado.Container=componBrabevexFrm;
			componValorCEFSimulado.LabelControl=lblValorCEFSimulado;
			componValorCEFSimulado.EKControl=cpoValorCEFSimulado;
			componValorCEFSimulado.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoValorCEFSimulado_Validating);
			componValorCEFSimulado.GotFocusHandler= new EventHandler(cpoValorCEFSimulado_GotFocus);
			componValorCEFSimulado.Required=true;
			componValorCEFSimulado.Enabled=false;
			componValorCEFSimulado.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
			componPrazoSimuladoMeses.Name="PrazoSimuladoMeses";
			componPrazoSimuladoMeses.SourceName="PrazoSimuladoMeses";
			componPrazoSimuladoMeses.Container=componBrabevexFrm;
			componPrazoSimuladoMeses.LabelControl=lblPrazoSimuladoMeses;
			componPrazoSimuladoMeses.EKControl=cpoPrazoSimuladoMeses;
			componPrazoSimuladoMeses.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoPrazoSimuladoMeses_Validating);
			componPrazoSimuladoMeses.GotFocusHandler= new EventHandler(cpoPrazoSimuladoMeses_GotFocus);
			componPrazoSimuladoMeses.Required=false;
			componPrazoSimuladoMeses.Enabled=false;
			componPrazoSimuladoMeses.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexInteger","v,4","");
			componValorParcelaSimulado.Name="ValorParcelaSimulado";
			componValorParcelaSimulado.SourceName="ValorParcelaSimulado";
			componValorParcelaSimulado.Container=componBrabevexFrm;
			componValorParcelaSimulado.LabelControl=lblValorParcelaSimulado;
			componValorParcelaSimulado.EKControl=cpoValorParcelaSimulado;
			componValorParcelaSimulado.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoValorParcelaSimulado_Validating);
			componValorParcelaSimulado.GotFocusHandler= new EventHandler(cpoValorParcelaSimulado_GotFocus);
			componValorParcelaSimulado.Required=true;
			componValorParcelaSimulado.Enabled=false;
			componValorParcelaSimulado.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
			// EmpresaFunil is Required, hidden, and has no entry control or handler. Nothing the
			// user types on this form can set it.
			componEmpresaFunil.Name="EmpresaFunil";
			componEmpresaFunil.SourceName="EmpresaFunil";
			componEmpresaFunil.Container=componBrabevexFrm;
			componEmpresaFunil.Required=true;
			componEmpresaFunil.Visible=false;
			// EmpresaFunil and ResponsavelRegistro share one shape: hidden, with a ServerProvider
			// and no client provider. The visits FunilVenda and TipoAgendamento columns are the
			// grid fields with the same provider shape.
			componEmpresaFunil.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Empresa","","");
			// Hidden text component with no entry control, no handler and no client provider.
			// Nothing in this method writes to it.
			componControleInverterProponente.Name="ControleInverterProponente";
			componControleInverterProponente.SourceName="ControleInverterProponente";
			componControleInverterProponente.Container=componBrabevexFrm;
			componControleInverterProponente.Required=false;
			componControleInverterProponente.Visible=false;
			// EncaminharNovaAnalise is a Required boolean and, unlike the disabled group above it,
			// stays editable.
			componEncaminharNovaAnalise.Name="EncaminharNovaAnalise";
			componEncaminharNovaAnalise.SourceName="EncaminharNovaAnalise";
			componEncaminharNovaAnalise.Container=componBrabevexFrm;
			componEncaminharNovaAnalise.EKControl=cpoEncaminharNovaAnalise;
			componEncaminharNovaAnalise.ValidatingHandler= new System.ComponentModel.CancelEventHandler(cpoEncaminharNovaAnalise_Validating);
			componEncaminharNovaAnalise.GotFocusHandler= new EventHandler(cpoEncaminharNovaAnalise_GotFocus);
			componEncaminharNovaAnalise.Required=true;
			// Form-level wiring starts here. Every field component above already names
			// componBrabevexFrm as its Container. In the Hashtable entries that follow, key 0 makes
			// componNumero the only description-line component and componAutoId the only
			// primary-key component.
			componBrabevexFrm.Form=this;
			((Hashtable)componBrabevexFrm.DescLineCompons)[0]=componNumero;
			((Hashtable)componBrabevexFrm.PKCompons)[0]=componAutoId;
			// The "frm:5206" identifier here matches the "5206" passed to SetComplInfo on the next
			// line. Throughout this method each frm identifier travels with its form name; for
			// example, every use of FrmResponsavel carries the same one. Change them together.
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("","","PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira","SelPesquisaAnaliseCredito","","frm:5206","");
			// The form is bound to the FunilVendaEmpreendimento entity. The hidden link columns of
			// both grids use the same entity as their ServerProvider, so each grid row points back
			// to a record of the kind this form edits.
			componBrabevexFrm.SetComplInfo("5206",FORM_VERSION,"FunilVendaEmpreendimento","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento",false);
			// WithNextList receives an Add rather than an assignment. Unlike the handler
			// properties below, it is a setting that may grow if the method runs twice on the same
			// form.
			componBrabevexFrm.WithNextList.Add(cpoTabsDados);
			// Form-level handlers are assigned with =, so each replaces any handler already set on
			// componBrabevexFrm. Running this method again does not stack them.
			componBrabevexFrm.NewHandler = new EventHandler(btnBrabevexNew_Click);
			componBrabevexFrm.UndoHandler = new EventHandler(btnBrabevexUndo_Click);
			componBrabevexFrm.EditHandler = new EventHandler(btnBrabevexEdit_Click);
			componBrabevexFrm.DeleteHandler = new EventHandler(btnBrabevexDelete_Click);
			// SaveHandler is set only on the form component; neither grid gets one.
			componBrabevexFrm.SaveHandler = new EventHandler(btnBrabevexSave_Click);
			// SearchHandler and AdSearchHandler both sit on the form component, next to the
			// SelPesquisaAnaliseCredito provider set above; neither grid has a search handler.
			componBrabevexFrm.SearchHandler = new EventHandler(btnBrabevexSearch_Click);
			componBrabevexFrm.AdSearchHandler = new EventHandler(btnBrabevexAdSearch_Click);
			// The tree, expansion, description-line, fill and close handlers complete the form
			// wiring. They come after the primary key and description line are set.
			componBrabevexFrm.UpdateTreeHandler=new BrabevexUpdateTreeHandler(brabevexObject_UpdateTree);
			// UpdateTree, LeaveExpansion, RefreshDescLine and Fill use their own Brabevex delegate
			// types. New, Undo, Edit, Delete, Save, Search, AdSearch and Close all take a plain
			// EventHandler. Each target method must match its delegate's signature.
			componBrabevexFrm.LeaveExpansionHandler=new BrabevexLeaveExpansionHandler(brabevexObject_LeaveExpansion);
			componBrabevexFrm.RefreshDescLineHandler=new BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
			// The form's BrabevexFillHandler is a different delegate type from the grids'
			// BrabevexGridFillHandler, so brabevexObject_Fill and the two grid fill methods cannot
			// be swapped or shared.
			componBrabevexFrm.FillHandler=new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
		}
	}
}
