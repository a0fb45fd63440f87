/*
 * Builds the data-entry screen for the entity type named in SetComplInfo,
 * PelsaZa.SGE.Entidade.PropostaVendaUnidade. It creates one Brabevex component per field or grid
 * and links each one to its WinForms label, its edit control, its lookup button and the handler
 * methods of this partial class. Plain fields attach to componBrabevexFrm. The six grids attach
 * there too, but their columns attach to the grid component. Once every component exists, the
 * method fills the form-level settings: description line, primary key, search provider, identity,
 * tab list, toolbar handlers and three actions. Each handler is a delegate bound to a method of
 * this class by name, and each provider names a form or entity type in another assembly.
 */
namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Drawing;
	using System.Globalization;
	using System.Windows.Forms;

	using Brabevex.Reflection;
	using Brabevex.Security;
	using Brabevex.Client;
	using Brabevex.Client.Component;
	using Brabevex.Client.Component.Atomics;
	using Brabevex.Client.Component.Compounds;
	using Brabevex.Client.Component.Compounds.Forms;
	using Brabevex.Client.Presentation;
	using Brabevex.Client.Presentation.Forms;


	using PelsaZa.SGE.CarteiraClientes.Entidade;


public   partial class FrmPropostaVendaUnidade : FrmBrabevexDataEntry
		{
#region Fields Definitions


		/// <summary>
		/// Builds every Brabevex component of the screen and binds it to its label, edit control,
		/// handlers and providers. The form-level settings at the end read these components
		/// (description line, primary key, search), so they must all be created before that block
		/// runs.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// Propriedades do componente: AutoId
			this.componAutoId = new BrabevexAutoNum();
			// Ocultar Visualizar Pk
			componAutoId.Name = "AutoId";
			// SourceName repeats Name for every component in this method except the four
			// reservation text fields further down, whose SourceName is empty. Name and SourceName
			// are set separately and nothing here checks that they agree, so renaming a field
			// means changing both strings.
			componAutoId.SourceName = "AutoId";
			// Registering with componBrabevexFrm puts the field in the form's data-entry cycle. A
			// component created but not given a Container is never handled by the form.
			componAutoId.Container = this.componBrabevexFrm;
			// Ocultar Obrigatoriedade
			componAutoId.Required = true;
			// AutoId is required yet hidden, and it has no label, edit control, handlers or client
			// provider. It is the single entry later stored under key 0 of PKCompons, so the
			// record's key lives in a component the user never sees.
			componAutoId.Visible = false;
			// Fim Propriedades do componente: AutoId

			// Propriedades do componente: EmpresaProponente
			this.componEmpresaProponente = new BrabevexUserObject();
			// EmpresaProponente has no label, edit control, search button, handlers or client
			// provider, only a server provider naming the Empresa entity. With Visible false and
			// Required false, it holds a value that this screen neither shows nor asks for.
			componEmpresaProponente.Name = "EmpresaProponente";
			componEmpresaProponente.SourceName = "EmpresaProponente";
			componEmpresaProponente.Container = this.componBrabevexFrm;
			// Ocultar Obrigatoriedade
			componEmpresaProponente.Required = false;
			componEmpresaProponente.Visible = false;
			// Server Provider
			componEmpresaProponente.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa");
			// Fim Propriedades do componente: EmpresaProponente

			// Propriedades do componente: Numero
			this.componNumero = new BrabevexNum();
			// Numero is the first of the two description-line components registered at the end;
			// the other is UnidadeCodigo. It is a disabled, optional BrabevexNum with one
			// BrabevexNatural provider. Nothing in this method lets the user type it or gives it a
			// default-value handler.
			componNumero.Name = "Numero";
			componNumero.SourceName = "Numero";
			// The lbl and cpo fields linked here are named after the component's Name with a
			// prefix. That holds for every field in this method that has a label or an edit
			// control, and keeping the pattern makes each block easy to match to its controls.
			componNumero.Container = this.componBrabevexFrm;
			// Link Label
			componNumero.LabelControl = this.lblNumero;
			// Link Component
			componNumero.EKControl = this.cpoNumero;
			// Mount the Event Handler
			componNumero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumero_Validating);
			// CancelEventHandler needs a method taking (object, CancelEventArgs), and EventHandler
			// needs one taking (object, EventArgs). Renaming cpoNumero_Validating or
			// cpoNumero_GotFocus, or changing their parameters, stops these lines from compiling.
			// Every editable field below wires both handlers in the same way.
			componNumero.GotFocusHandler = new System.EventHandler(this.cpoNumero_GotFocus);
			// Ocultar Obrigatoriedade
			componNumero.Required = false;
			// Ocultar Habilitado
			componNumero.Enabled = false;
			// Client Providers
			componNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9");
			// Fim Propriedades do componente: Numero

			// Propriedades do componente: Situacao
			this.componSituacao = new BrabevexUserObject();
			// Situacao is required and disabled, and it has a default-value handler,
			// cpoSituacao_GetDValue. A change to that method affects a field the user cannot edit
			// directly here. The search button, PF label, search provider and expand provider are
			// wired even though Enabled is false.
			componSituacao.Name = "Situacao";
			componSituacao.SourceName = "Situacao";
			// Required and Enabled are set independently in this method. Several fields are
			// required but disabled: Situacao, both commercial discounts, ValorVenda, the five
			// Comissao* amounts, PropostaContratada and ComissaoPaga. A required flag therefore
			// does not mean the user can fill the field on this screen.
			componSituacao.Container = this.componBrabevexFrm;
			// Link Label
			componSituacao.LabelControl = this.lblSituacao;
			// Link Component
			componSituacao.EKControl = this.cpoSituacao;
			// Mount the Event Handler
			componSituacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSituacao_Validating);
			// SearchProvider and ExpandProvider below differ only in their fourth argument:
			// SelSituacaoPropostaVenda for search and FrmSituacaoPropostaVenda for expand. They
			// share the form name, the namespace, the frm:4419 code and the caption. Every lookup
			// field in this method follows the same pairing, so a change to one of the two usually
			// belongs in both.
			componSituacao.GotFocusHandler = new System.EventHandler(this.cpoSituacao_GotFocus);
			// Search Button
			componSituacao.SearchControl = this.btnSituacao;
			// PFControl links a second label, lblSituacaoPF, next to the search button. Every
			// component here that has a SearchControl also has a PFControl, and no component
			// without a search button sets one.
			componSituacao.PFControl = this.lblSituacaoPF;
			// Ocultar Obrigatoriedade
			componSituacao.Required = true;
			// Ocultar Habilitado
			componSituacao.Enabled = false;
			// Default Value Event Handler
			componSituacao.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoSituacao_GetDValue);
			// Client Providers
			componSituacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2");
			// Server Provider
			componSituacao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoPropostaVenda");
			// Search Provider
			componSituacao.SearchProvider = new BrabevexProviderInfo("", "FrmSituacaoPropostaVenda", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelSituacaoPropostaVenda", "", "frm:4419", "Situação");
			// Expand Provider
			componSituacao.ExpandProvider = new BrabevexProviderInfo("", "FrmSituacaoPropostaVenda", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmSituacaoPropostaVenda", "", "frm:4419", "Situação");
			// Fim Propriedades do componente: Situacao

			// Propriedades do componente: TipoOperacao
			this.componTipoOperacao = new BrabevexAppObject();
			// TipoOperacao is the only BrabevexAppObject field on the form. Its server provider
			// comes from the e-Enumeracoes assembly and the PelsaZa.SGE.Enumeracoes namespace, not
			// from an e-SGE entity. It has no search button, PF label, search provider or expand
			// provider. It is required and editable, has a default-value handler, and takes a
			// BrabevexDigitStr client provider.
			componTipoOperacao.Name = "TipoOperacao";
			componTipoOperacao.SourceName = "TipoOperacao";
			componTipoOperacao.Container = this.componBrabevexFrm;
			// Link Label
			componTipoOperacao.LabelControl = this.lblTipoOperacao;
			// Link Component
			componTipoOperacao.EKControl = this.cpoTipoOperacao;
			// Mount the Event Handler
			componTipoOperacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoOperacao_Validating);
			componTipoOperacao.GotFocusHandler = new System.EventHandler(this.cpoTipoOperacao_GotFocus);
			// Ocultar Obrigatoriedade
			componTipoOperacao.Required = true;
			// Default Value Event Handler
			componTipoOperacao.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoTipoOperacao_GetDValue);
			// Client Providers
			componTipoOperacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2");
			// Server Provider
			componTipoOperacao.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "IndicadorTipoOperacaoImobiliaria");
			// Fim Propriedades do componente: TipoOperacao

			// Propriedades do componente: ClienteProposta
			this.componClienteProposta = new BrabevexUserObject();
			// ClienteProposta looks up the Cliente entity through forms in the
			// PelsaZa.SGE.Financeiro.ContasReceber.Fronteira namespace, outside this form's own
			// namespace, under code frm:479. It is optional and editable. Its two client
			// providers, BrabevexWord then BrabevexInteger, use the same parameter strings as the
			// Participante and ClienteCedente grid columns, which also point at Cliente.
			componClienteProposta.Name = "ClienteProposta";
			componClienteProposta.SourceName = "ClienteProposta";
			componClienteProposta.Container = this.componBrabevexFrm;
			// Link Label
			componClienteProposta.LabelControl = this.lblClienteProposta;
			// Link Component
			componClienteProposta.EKControl = this.cpoClienteProposta;
			// Mount the Event Handler
			componClienteProposta.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoClienteProposta_Validating);
			componClienteProposta.GotFocusHandler = new System.EventHandler(this.cpoClienteProposta_GotFocus);
			// Search Button
			componClienteProposta.SearchControl = this.btnClienteProposta;
			componClienteProposta.PFControl = this.lblClientePropostaPF;
			// Ocultar Obrigatoriedade
			componClienteProposta.Required = false;
			// Client Providers
			componClienteProposta.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			// Client providers are placed by index, starting at slot 0, with no gaps on any
			// component here. The index is each provider's only position marker, so moving a
			// provider to another slot changes their order without any other line in this method
			// reflecting it.
			componClienteProposta.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6");
			// Server Provider
			componClienteProposta.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente");
			// Search Provider
			componClienteProposta.SearchProvider = new BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "frm:479", "Cliente");
			// Expand Provider
			componClienteProposta.ExpandProvider = new BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmCliente", "", "frm:479", "Cliente");
			// Fim Propriedades do componente: ClienteProposta

			// Propriedades do componente: ProspeccaoRelacionada
			this.componProspeccaoRelacionada = new BrabevexUserObject();
			// ProspeccaoRelacionada is optional and editable, points at the Prospeccao entity, and
			// is searched and expanded through FrmProspeccao under frm:4423. Its provider pair,
			// BrabevexWord then BrabevexNatural, repeats the parameter strings of the hidden
			// parent columns in the Cedentes, Ocorrencias, Reclamacoes and ServicosContratados
			// grids, not those of the Cliente lookups.
			componProspeccaoRelacionada.Name = "ProspeccaoRelacionada";
			componProspeccaoRelacionada.SourceName = "ProspeccaoRelacionada";
			componProspeccaoRelacionada.Container = this.componBrabevexFrm;
			// Link Label
			componProspeccaoRelacionada.LabelControl = this.lblProspeccaoRelacionada;
			// Link Component
			componProspeccaoRelacionada.EKControl = this.cpoProspeccaoRelacionada;
			// Mount the Event Handler
			componProspeccaoRelacionada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoProspeccaoRelacionada_Validating);
			componProspeccaoRelacionada.GotFocusHandler = new System.EventHandler(this.cpoProspeccaoRelacionada_GotFocus);
			// Search Button
			componProspeccaoRelacionada.SearchControl = this.btnProspeccaoRelacionada;
			componProspeccaoRelacionada.PFControl = this.lblProspeccaoRelacionadaPF;
			// Ocultar Obrigatoriedade
			componProspeccaoRelacionada.Required = false;
			// Client Providers
			componProspeccaoRelacionada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			componProspeccaoRelacionada.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9");
			// Server Provider
			componProspeccaoRelacionada.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Prospeccao");
			// Search Provider
			componProspeccaoRelacionada.SearchProvider = new BrabevexProviderInfo("", "FrmProspeccao", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelProspeccao", "", "frm:4423", "Prospecção");
			// Expand Provider
			componProspeccaoRelacionada.ExpandProvider = new BrabevexProviderInfo("", "FrmProspeccao", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmProspeccao", "", "frm:4423", "Prospecção");
			// Fim Propriedades do componente: ProspeccaoRelacionada

			// Propriedades do componente: UnidadeVendida
			this.componUnidadeVendida = new BrabevexUserObject();
			// UnidadeVendida is the only component with six client providers, in the order Word,
			// String, Word, String, String, Word. It is required and editable, and it looks up
			// UnidadeEmpreendimento through SelUnidadeEmpreendimento and FrmUnidadeEmpreendimento
			// under frm:4421.
			componUnidadeVendida.Name = "UnidadeVendida";
			componUnidadeVendida.SourceName = "UnidadeVendida";
			componUnidadeVendida.Container = this.componBrabevexFrm;
			// Link Label
			componUnidadeVendida.LabelControl = this.lblUnidadeVendida;
			// Link Component
			componUnidadeVendida.EKControl = this.cpoUnidadeVendida;
			// Mount the Event Handler
			componUnidadeVendida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoUnidadeVendida_Validating);
			componUnidadeVendida.GotFocusHandler = new System.EventHandler(this.cpoUnidadeVendida_GotFocus);
			// Search Button
			componUnidadeVendida.SearchControl = this.btnUnidadeVendida;
			componUnidadeVendida.PFControl = this.lblUnidadeVendidaPF;
			// Ocultar Obrigatoriedade
			componUnidadeVendida.Required = true;
			// Client Providers
			componUnidadeVendida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			// The String slots 1, 3 and 4 pass an upper-case V in their parameter string, while
			// the Word slots pass a lower-case v. The strings go to BrabevexProviderInfo exactly
			// as written, so copy the same form when adding or changing a slot.
			componUnidadeVendida.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6");
			componUnidadeVendida.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			componUnidadeVendida.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6");
			componUnidadeVendida.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6");
			componUnidadeVendida.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			// Server Provider
			componUnidadeVendida.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "UnidadeEmpreendimento");
			// Search Provider
			componUnidadeVendida.SearchProvider = new BrabevexProviderInfo("", "FrmUnidadeEmpreendimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelUnidadeEmpreendimento", "", "frm:4421", "Unidade");
			// Expand Provider
			componUnidadeVendida.ExpandProvider = new BrabevexProviderInfo("", "FrmUnidadeEmpreendimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmUnidadeEmpreendimento", "", "frm:4421", "Unidade");
			// Fim Propriedades do componente: UnidadeVendida

			// Propriedades do componente: DataValidade
			this.componDataValidade = new BrabevexDate();
			// DataValidade, DataProposta and DataReferencia are required, editable dates, each
			// with its own default-value handler. DataRepasse and DataEntrega, which follow, are
			// optional and have no such handler. All five take a single BrabevexDate client
			// provider with an empty parameter string.
			componDataValidade.Name = "DataValidade";
			componDataValidade.SourceName = "DataValidade";
			componDataValidade.Container = this.componBrabevexFrm;
			// Link Label
			componDataValidade.LabelControl = this.lblDataValidade;
			// Link Component
			componDataValidade.EKControl = this.cpoDataValidade;
			// Mount the Event Handler
			componDataValidade.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataValidade_Validating);
			componDataValidade.GotFocusHandler = new System.EventHandler(this.cpoDataValidade_GotFocus);
			// Ocultar Obrigatoriedade
			componDataValidade.Required = true;
			// Default Value Event Handler
			componDataValidade.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoDataValidade_GetDValue);
			// Client Providers
			componDataValidade.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "");
			// Fim Propriedades do componente: DataValidade

			// Propriedades do componente: DataProposta
			this.componDataProposta = new BrabevexDate();
			componDataProposta.Name = "DataProposta";
			componDataProposta.SourceName = "DataProposta";
			componDataProposta.Container = this.componBrabevexFrm;
			// Link Label
			componDataProposta.LabelControl = this.lblDataProposta;
			// Link Component
			componDataProposta.EKControl = this.cpoDataProposta;
			// Mount the Event Handler
			componDataProposta.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataProposta_Validating);
			componDataProposta.GotFocusHandler = new System.EventHandler(this.cpoDataProposta_GotFocus);
			// Ocultar Obrigatoriedade
			componDataProposta.Required = true;
			// Default Value Event Handler
			componDataProposta.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoDataProposta_GetDValue);
			// Client Providers
			componDataProposta.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "");
			// Fim Propriedades do componente: DataProposta

			// Propriedades do componente: DataReferencia
			this.componDataReferencia = new BrabevexDate();
			componDataReferencia.Name = "DataReferencia";
			componDataReferencia.SourceName = "DataReferencia";
			componDataReferencia.Container = this.componBrabevexFrm;
			// Link Label
			componDataReferencia.LabelControl = this.lblDataReferencia;
			// Link Component
			componDataReferencia.EKControl = this.cpoDataReferencia;
			// Mount the Event Handler
			componDataReferencia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataReferencia_Validating);
			componDataReferencia.GotFocusHandler = new System.EventHandler(this.cpoDataReferencia_GotFocus);
			// Ocultar Obrigatoriedade
			componDataReferencia.Required = true;
			// Default Value Event Handler
			componDataReferencia.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoDataReferencia_GetDValue);
			// Client Providers
			componDataReferencia.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "");
			// Fim Propriedades do componente: DataReferencia

			// Propriedades do componente: DataRepasse
			this.componDataRepasse = new BrabevexDate();
			// DataRepasse is an optional date without a default-value handler. To give it a
			// default, add both a DValueHandler line and a matching cpoDataRepasse_GetDValue
			// method, as the DataReferencia block above does. One without the other either does
			// not compile or is never referenced.
			componDataRepasse.Name = "DataRepasse";
			componDataRepasse.SourceName = "DataRepasse";
			componDataRepasse.Container = this.componBrabevexFrm;
			// Link Label
			componDataRepasse.LabelControl = this.lblDataRepasse;
			// Link Component
			componDataRepasse.EKControl = this.cpoDataRepasse;
			// Mount the Event Handler
			componDataRepasse.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataRepasse_Validating);
			componDataRepasse.GotFocusHandler = new System.EventHandler(this.cpoDataRepasse_GotFocus);
			// Ocultar Obrigatoriedade
			componDataRepasse.Required = false;
			// Client Providers
			componDataRepasse.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "");
			// Fim Propriedades do componente: DataRepasse

			// Propriedades do componente: DataEntrega
			this.componDataEntrega = new BrabevexDate();
			componDataEntrega.Name = "DataEntrega";
			componDataEntrega.SourceName = "DataEntrega";
			componDataEntrega.Container = this.componBrabevexFrm;
			// Link Label
			componDataEntrega.LabelControl = this.lblDataEntrega;
			// Link Component
			componDataEntrega.EKControl = this.cpoDataEntrega;
			// Mount the Event Handler
			componDataEntrega.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataEntrega_Validating);
			componDataEntrega.GotFocusHandler = new System.EventHandler(this.cpoDataEntrega_GotFocus);
			// Ocultar Obrigatoriedade
			componDataEntrega.Required = false;
			// Client Providers
			componDataEntrega.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "");
			// Fim Propriedades do componente: DataEntrega

			// Propriedades do componente: ValorTotalUnidades
			this.componValorTotalUnidades = new BrabevexNum();
			// ValorTotalUnidades opens the money fields. It is a BrabevexNum with a
			// BrabevexCurrency provider, required, editable and with a default-value handler. The
			// administrative discount that follows comes as an absolute amount (BrabevexNum with
			// currency) and a percentage (BrabevexPercent), and both are editable. The commercial
			// pair after it has the same shape, but both of its fields are disabled.
			componValorTotalUnidades.Name = "ValorTotalUnidades";
			componValorTotalUnidades.SourceName = "ValorTotalUnidades";
			componValorTotalUnidades.Container = this.componBrabevexFrm;
			// Link Label
			componValorTotalUnidades.LabelControl = this.lblValorTotalUnidades;
			// Link Component
			componValorTotalUnidades.EKControl = this.cpoValorTotalUnidades;
			// Mount the Event Handler
			componValorTotalUnidades.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorTotalUnidades_Validating);
			componValorTotalUnidades.GotFocusHandler = new System.EventHandler(this.cpoValorTotalUnidades_GotFocus);
			// Ocultar Obrigatoriedade
			componValorTotalUnidades.Required = true;
			// Default Value Event Handler
			componValorTotalUnidades.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoValorTotalUnidades_GetDValue);
			// Client Providers
			componValorTotalUnidades.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "");
			// Fim Propriedades do componente: ValorTotalUnidades

			// Propriedades do componente: DescontoAbsAdministrativo
			this.componDescontoAbsAdministrativo = new BrabevexNum();
			componDescontoAbsAdministrativo.Name = "DescontoAbsAdministrativo";
			componDescontoAbsAdministrativo.SourceName = "DescontoAbsAdministrativo";
			componDescontoAbsAdministrativo.Container = this.componBrabevexFrm;
			// Link Label
			componDescontoAbsAdministrativo.LabelControl = this.lblDescontoAbsAdministrativo;
			// Link Component
			componDescontoAbsAdministrativo.EKControl = this.cpoDescontoAbsAdministrativo;
			// Mount the Event Handler
			componDescontoAbsAdministrativo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescontoAbsAdministrativo_Validating);
			componDescontoAbsAdministrativo.GotFocusHandler = new System.EventHandler(this.cpoDescontoAbsAdministrativo_GotFocus);
			// Ocultar Obrigatoriedade
			componDescontoAbsAdministrativo.Required = true;
			// Default Value Event Handler
			componDescontoAbsAdministrativo.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoDescontoAbsAdministrativo_GetDValue);
			// Client Providers
			componDescontoAbsAdministrativo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "");
			// Fim Propriedades do componente: DescontoAbsAdministrativo

			// Propriedades do componente: DescontoPercAdministrativo
			this.componDescontoPercAdministrativo = new BrabevexPercent();
			// The percentage half of each discount pair uses BrabevexPercent both as the component
			// class and as the client provider, with an empty parameter string. Every Desconto*
			// percentage in this method follows that pattern.
			componDescontoPercAdministrativo.Name = "DescontoPercAdministrativo";
			componDescontoPercAdministrativo.SourceName = "DescontoPercAdministrativo";
			componDescontoPercAdministrativo.Container = this.componBrabevexFrm;
			// Link Label
			componDescontoPercAdministrativo.LabelControl = this.lblDescontoPercAdministrativo;
			// Link Component
			componDescontoPercAdministrativo.EKControl = this.cpoDescontoPercAdministrativo;
			// Mount the Event Handler
			componDescontoPercAdministrativo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescontoPercAdministrativo_Validating);
			componDescontoPercAdministrativo.GotFocusHandler = new System.EventHandler(this.cpoDescontoPercAdministrativo_GotFocus);
			// Ocultar Obrigatoriedade
			componDescontoPercAdministrativo.Required = true;
			// Default Value Event Handler
			componDescontoPercAdministrativo.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoDescontoPercAdministrativo_GetDValue);
			// Client Providers
			componDescontoPercAdministrativo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "");
			// Fim Propriedades do componente: DescontoPercAdministrativo

			// Propriedades do componente: DescontoAbsComercial
			this.componDescontoAbsComercial = new BrabevexNum();
			// Unlike the administrative pair, both commercial discount fields are disabled while
			// still required and defaulted. Their default-value handlers,
			// cpoDescontoAbsComercial_GetDValue and cpoDescontoPercComercial_GetDValue, are the
			// only input wired to them in this method.
			componDescontoAbsComercial.Name = "DescontoAbsComercial";
			componDescontoAbsComercial.SourceName = "DescontoAbsComercial";
			componDescontoAbsComercial.Container = this.componBrabevexFrm;
			// Link Label
			componDescontoAbsComercial.LabelControl = this.lblDescontoAbsComercial;
			// Link Component
			componDescontoAbsComercial.EKControl = this.cpoDescontoAbsComercial;
			// Mount the Event Handler
			componDescontoAbsComercial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescontoAbsComercial_Validating);
			componDescontoAbsComercial.GotFocusHandler = new System.EventHandler(this.cpoDescontoAbsComercial_GotFocus);
			// Ocultar Obrigatoriedade
			componDescontoAbsComercial.Required = true;
			// Ocultar Habilitado
			componDescontoAbsComercial.Enabled = false;
			// Default Value Event Handler
			componDescontoAbsComercial.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoDescontoAbsComercial_GetDValue);
			// Client Providers
			componDescontoAbsComercial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "");
			// Fim Propriedades do componente: DescontoAbsComercial

			// Propriedades do componente: DescontoPercComercial
			this.componDescontoPercComercial = new BrabevexPercent();
			componDescontoPercComercial.Name = "DescontoPercComercial";
			componDescontoPercComercial.SourceName = "DescontoPercComercial";
			componDescontoPercComercial.Container = this.componBrabevexFrm;
			// Link Label
			componDescontoPercComercial.LabelControl = this.lblDescontoPercComercial;
			// Link Component
			componDescontoPercComercial.EKControl = this.cpoDescontoPercComercial;
			// Mount the Event Handler
			componDescontoPercComercial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescontoPercComercial_Validating);
			componDescontoPercComercial.GotFocusHandler = new System.EventHandler(this.cpoDescontoPercComercial_GotFocus);
			// Ocultar Obrigatoriedade
			componDescontoPercComercial.Required = true;
			// Ocultar Habilitado
			componDescontoPercComercial.Enabled = false;
			// Default Value Event Handler
			componDescontoPercComercial.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoDescontoPercComercial_GetDValue);
			// Client Providers
			componDescontoPercComercial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "");
			// Fim Propriedades do componente: DescontoPercComercial

			// Propriedades do componente: ValorVenda
			this.componValorVenda = new BrabevexNum();
			// ValorVenda is required and disabled but has no default-value handler, unlike the
			// other disabled, required money fields. Nothing in this method gives it a value.
			componValorVenda.Name = "ValorVenda";
			componValorVenda.SourceName = "ValorVenda";
			componValorVenda.Container = this.componBrabevexFrm;
			// Link Label
			componValorVenda.LabelControl = this.lblValorVenda;
			// Link Component
			componValorVenda.EKControl = this.cpoValorVenda;
			// Mount the Event Handler
			componValorVenda.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorVenda_Validating);
			componValorVenda.GotFocusHandler = new System.EventHandler(this.cpoValorVenda_GotFocus);
			// Ocultar Obrigatoriedade
			componValorVenda.Required = true;
			// Ocultar Habilitado
			componValorVenda.Enabled = false;
			// Client Providers
			componValorVenda.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "");
			// Fim Propriedades do componente: ValorVenda

			// Propriedades do componente: UnidadeCodigo
			this.componUnidadeCodigo = new BrabevexText();
			// UnidadeCodigo starts a run of six disabled, optional fields: UnidadeCodigo,
			// UnidadeSituacao, UnidadeQuadra, UnidadeRegiao, UnidadeAreaUtil and
			// UnidadeValorTabela. Each has a label, an edit control and handlers, but no
			// default-value handler. UnidadeCodigo is also the second description-line component
			// registered at the end, after Numero.
			componUnidadeCodigo.Name = "UnidadeCodigo";
			componUnidadeCodigo.SourceName = "UnidadeCodigo";
			componUnidadeCodigo.Container = this.componBrabevexFrm;
			// Link Label
			componUnidadeCodigo.LabelControl = this.lblUnidadeCodigo;
			// Link Component
			componUnidadeCodigo.EKControl = this.cpoUnidadeCodigo;
			// Mount the Event Handler
			componUnidadeCodigo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoUnidadeCodigo_Validating);
			componUnidadeCodigo.GotFocusHandler = new System.EventHandler(this.cpoUnidadeCodigo_GotFocus);
			// Ocultar Obrigatoriedade
			componUnidadeCodigo.Required = false;
			// Ocultar Habilitado
			componUnidadeCodigo.Enabled = false;
			// Client Providers
			componUnidadeCodigo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10");
			// Fim Propriedades do componente: UnidadeCodigo

			// Propriedades do componente: UnidadeSituacao
			this.componUnidadeSituacao = new BrabevexText();
			componUnidadeSituacao.Name = "UnidadeSituacao";
			componUnidadeSituacao.SourceName = "UnidadeSituacao";
			componUnidadeSituacao.Container = this.componBrabevexFrm;
			// Link Label
			componUnidadeSituacao.LabelControl = this.lblUnidadeSituacao;
			// Link Component
			componUnidadeSituacao.EKControl = this.cpoUnidadeSituacao;
			// Mount the Event Handler
			componUnidadeSituacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoUnidadeSituacao_Validating);
			componUnidadeSituacao.GotFocusHandler = new System.EventHandler(this.cpoUnidadeSituacao_GotFocus);
			// Ocultar Obrigatoriedade
			componUnidadeSituacao.Required = false;
			// Ocultar Habilitado
			componUnidadeSituacao.Enabled = false;
			// Client Providers
			componUnidadeSituacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32");
			// Fim Propriedades do componente: UnidadeSituacao

			// Propriedades do componente: UnidadeQuadra
			this.componUnidadeQuadra = new BrabevexText();
			componUnidadeQuadra.Name = "UnidadeQuadra";
			componUnidadeQuadra.SourceName = "UnidadeQuadra";
			componUnidadeQuadra.Container = this.componBrabevexFrm;
			// Link Label
			componUnidadeQuadra.LabelControl = this.lblUnidadeQuadra;
			// Link Component
			componUnidadeQuadra.EKControl = this.cpoUnidadeQuadra;
			// Mount the Event Handler
			componUnidadeQuadra.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoUnidadeQuadra_Validating);
			componUnidadeQuadra.GotFocusHandler = new System.EventHandler(this.cpoUnidadeQuadra_GotFocus);
			// Ocultar Obrigatoriedade
			componUnidadeQuadra.Required = false;
			// Ocultar Habilitado
			componUnidadeQuadra.Enabled = false;
			// Client Providers
			componUnidadeQuadra.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,64");
			// Fim Propriedades do componente: UnidadeQuadra

			// Propriedades do componente: UnidadeRegiao
			this.componUnidadeRegiao = new BrabevexText();
			componUnidadeRegiao.Name = "UnidadeRegiao";
			componUnidadeRegiao.SourceName = "UnidadeRegiao";
			componUnidadeRegiao.Container = this.componBrabevexFrm;
			// Link Label
			componUnidadeRegiao.LabelControl = this.lblUnidadeRegiao;
			// Link Component
			componUnidadeRegiao.EKControl = this.cpoUnidadeRegiao;
			// Mount the Event Handler
			componUnidadeRegiao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoUnidadeRegiao_Validating);
			componUnidadeRegiao.GotFocusHandler = new System.EventHandler(this.cpoUnidadeRegiao_GotFocus);
			// Ocultar Obrigatoriedade
			componUnidadeRegiao.Required = false;
			// Ocultar Habilitado
			componUnidadeRegiao.Enabled = false;
			// Client Providers
			componUnidadeRegiao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,16");
			// Fim Propriedades do componente: UnidadeRegiao

			// Propriedades do componente: UnidadeAreaUtil
			this.componUnidadeAreaUtil = new BrabevexNum();
			// UnidadeAreaUtil is a BrabevexNum with a BrabevexNumber provider rather than
			// BrabevexCurrency. PercentualRecebtoComissao further down uses the same pairing.
			componUnidadeAreaUtil.Name = "UnidadeAreaUtil";
			componUnidadeAreaUtil.SourceName = "UnidadeAreaUtil";
			componUnidadeAreaUtil.Container = this.componBrabevexFrm;
			// Link Label
			componUnidadeAreaUtil.LabelControl = this.lblUnidadeAreaUtil;
			// Link Component
			componUnidadeAreaUtil.EKControl = this.cpoUnidadeAreaUtil;
			// Mount the Event Handler
			componUnidadeAreaUtil.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoUnidadeAreaUtil_Validating);
			componUnidadeAreaUtil.GotFocusHandler = new System.EventHandler(this.cpoUnidadeAreaUtil_GotFocus);
			// Ocultar Obrigatoriedade
			componUnidadeAreaUtil.Required = false;
			// Ocultar Habilitado
			componUnidadeAreaUtil.Enabled = false;
			// Client Providers
			componUnidadeAreaUtil.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "V,12,3");
			// Fim Propriedades do componente: UnidadeAreaUtil

			// Propriedades do componente: UnidadeValorTabela
			this.componUnidadeValorTabela = new BrabevexNum();
			componUnidadeValorTabela.Name = "UnidadeValorTabela";
			componUnidadeValorTabela.SourceName = "UnidadeValorTabela";
			componUnidadeValorTabela.Container = this.componBrabevexFrm;
			// Link Label
			componUnidadeValorTabela.LabelControl = this.lblUnidadeValorTabela;
			// Link Component
			componUnidadeValorTabela.EKControl = this.cpoUnidadeValorTabela;
			// Mount the Event Handler
			componUnidadeValorTabela.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoUnidadeValorTabela_Validating);
			componUnidadeValorTabela.GotFocusHandler = new System.EventHandler(this.cpoUnidadeValorTabela_GotFocus);
			// Ocultar Obrigatoriedade
			componUnidadeValorTabela.Required = false;
			// Ocultar Habilitado
			componUnidadeValorTabela.Enabled = false;
			// Client Providers
			componUnidadeValorTabela.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "");
			// Fim Propriedades do componente: UnidadeValorTabela

			// Propriedades do componente: CorretorReserva
			this.componCorretorReserva = new BrabevexText();
			// CorretorReserva is the first of four reservation text fields, followed by
			// DataHoraReserva, ProspeccaoReserva and ObservacaoReserva. All four are disabled and
			// optional, and they are the only components in this method whose SourceName is empty
			// while Name is not. Their validating and focus handlers are wired the same way as
			// those of the other fields.
			componCorretorReserva.Name = "CorretorReserva";
			componCorretorReserva.SourceName = "";
			componCorretorReserva.Container = this.componBrabevexFrm;
			// Link Label
			componCorretorReserva.LabelControl = this.lblCorretorReserva;
			// Link Component
			componCorretorReserva.EKControl = this.cpoCorretorReserva;
			// Mount the Event Handler
			componCorretorReserva.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCorretorReserva_Validating);
			componCorretorReserva.GotFocusHandler = new System.EventHandler(this.cpoCorretorReserva_GotFocus);
			// Ocultar Obrigatoriedade
			componCorretorReserva.Required = false;
			// Ocultar Habilitado
			componCorretorReserva.Enabled = false;
			// Client Providers
			componCorretorReserva.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,64");
			// Fim Propriedades do componente: CorretorReserva

			// Propriedades do componente: DataHoraReserva
			this.componDataHoraReserva = new BrabevexText();
			componDataHoraReserva.Name = "DataHoraReserva";
			// Unbound like CorretorReserva. It is a string of up to 25 characters, not a
			// BrabevexDate.
			componDataHoraReserva.SourceName = "";
			componDataHoraReserva.Container = this.componBrabevexFrm;
			// Link Label
			componDataHoraReserva.LabelControl = this.lblDataHoraReserva;
			// Link Component
			componDataHoraReserva.EKControl = this.cpoDataHoraReserva;
			// Mount the Event Handler
			componDataHoraReserva.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataHoraReserva_Validating);
			componDataHoraReserva.GotFocusHandler = new System.EventHandler(this.cpoDataHoraReserva_GotFocus);
			// Ocultar Obrigatoriedade
			componDataHoraReserva.Required = false;
			// Ocultar Habilitado
			componDataHoraReserva.Enabled = false;
			// Client Providers
			componDataHoraReserva.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,25");
			// Fim Propriedades do componente: DataHoraReserva

			// Propriedades do componente: ProspeccaoReserva
			this.componProspeccaoReserva = new BrabevexText();
			componProspeccaoReserva.Name = "ProspeccaoReserva";
			componProspeccaoReserva.SourceName = "";
			componProspeccaoReserva.Container = this.componBrabevexFrm;
			// Link Label
			componProspeccaoReserva.LabelControl = this.lblProspeccaoReserva;
			// Link Component
			componProspeccaoReserva.EKControl = this.cpoProspeccaoReserva;
			// Mount the Event Handler
			componProspeccaoReserva.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoProspeccaoReserva_Validating);
			componProspeccaoReserva.GotFocusHandler = new System.EventHandler(this.cpoProspeccaoReserva_GotFocus);
			// Ocultar Obrigatoriedade
			componProspeccaoReserva.Required = false;
			// Ocultar Habilitado
			componProspeccaoReserva.Enabled = false;
			// Client Providers
			componProspeccaoReserva.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,64");
			// Fim Propriedades do componente: ProspeccaoReserva

			// Propriedades do componente: ObservacaoReserva
			this.componObservacaoReserva = new BrabevexText();
			// ObservacaoReserva takes a BrabevexText provider with an empty parameter string, as
			// the editable Observacao field further down does. The other three reservation fields
			// use BrabevexString.
			componObservacaoReserva.Name = "ObservacaoReserva";
			componObservacaoReserva.SourceName = "";
			componObservacaoReserva.Container = this.componBrabevexFrm;
			// Link Label
			componObservacaoReserva.LabelControl = this.lblObservacaoReserva;
			// Link Component
			componObservacaoReserva.EKControl = this.cpoObservacaoReserva;
			// Mount the Event Handler
			componObservacaoReserva.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoObservacaoReserva_Validating);
			componObservacaoReserva.GotFocusHandler = new System.EventHandler(this.cpoObservacaoReserva_GotFocus);
			// Ocultar Obrigatoriedade
			componObservacaoReserva.Required = false;
			// Ocultar Habilitado
			componObservacaoReserva.Enabled = false;
			// Client Providers
			componObservacaoReserva.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "");
			// Fim Propriedades do componente: ObservacaoReserva

			// Propriedades do componente: Fiador1
			this.componFiador1 = new BrabevexUserObject();
			// Fiador1 and Fiador2 are the only lookups with a search button that reach outside
			// e-SGE. Their server provider is the Pessoa entity in e-OfficeManager, and their
			// search and expand forms are SelPessoa and FrmPessoa in
			// PelsaZa.OfficeManager.Fronteira under frm:1129. Each has a single BrabevexAutoNum
			// client provider.
			componFiador1.Name = "Fiador1";
			componFiador1.SourceName = "Fiador1";
			componFiador1.Container = this.componBrabevexFrm;
			// Link Label
			componFiador1.LabelControl = this.lblFiador1;
			// Link Component
			componFiador1.EKControl = this.cpoFiador1;
			// Mount the Event Handler
			componFiador1.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFiador1_Validating);
			componFiador1.GotFocusHandler = new System.EventHandler(this.cpoFiador1_GotFocus);
			// Search Button
			componFiador1.SearchControl = this.btnFiador1;
			componFiador1.PFControl = this.lblFiador1PF;
			// Ocultar Obrigatoriedade
			componFiador1.Required = false;
			// Client Providers
			componFiador1.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "");
			// Server Provider
			componFiador1.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pessoa");
			// Search Provider
			componFiador1.SearchProvider = new BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "SelPessoa", "", "frm:1129", "Fiador 1");
			// Expand Provider
			componFiador1.ExpandProvider = new BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "FrmPessoa", "", "frm:1129", "Fiador 1");
			// Fim Propriedades do componente: Fiador1

			// Propriedades do componente: Fiador2
			this.componFiador2 = new BrabevexUserObject();
			// Fiador2 repeats the Fiador1 block line for line. Only the names, the handler methods
			// and the caption passed as the last provider argument change.
			componFiador2.Name = "Fiador2";
			componFiador2.SourceName = "Fiador2";
			componFiador2.Container = this.componBrabevexFrm;
			// Link Label
			componFiador2.LabelControl = this.lblFiador2;
			// Link Component
			componFiador2.EKControl = this.cpoFiador2;
			// Mount the Event Handler
			componFiador2.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFiador2_Validating);
			componFiador2.GotFocusHandler = new System.EventHandler(this.cpoFiador2_GotFocus);
			// Search Button
			componFiador2.SearchControl = this.btnFiador2;
			componFiador2.PFControl = this.lblFiador2PF;
			// Ocultar Obrigatoriedade
			componFiador2.Required = false;
			// Client Providers
			componFiador2.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "");
			// Server Provider
			componFiador2.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pessoa");
			// Search Provider
			componFiador2.SearchProvider = new BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "SelPessoa", "", "frm:1129", "Fiador 2");
			// Expand Provider
			componFiador2.ExpandProvider = new BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "FrmPessoa", "", "frm:1129", "Fiador 2");
			// Fim Propriedades do componente: Fiador2

			// Propriedades do componente: CorretoraComissionada
			this.componCorretoraComissionada = new BrabevexUserObject();
			// The commission fields repeat one pattern five times: an AgenteComercial lookup, then
			// a disabled, required currency amount, then an editable, required percentage. Both
			// value fields have default-value handlers. The five lookups are
			// CorretoraComissionada, CorretorComissionado, CoordenadorComissionado,
			// OutroComissionado1 and OutroComissionado2.
			componCorretoraComissionada.Name = "CorretoraComissionada";
			componCorretoraComissionada.SourceName = "CorretoraComissionada";
			componCorretoraComissionada.Container = this.componBrabevexFrm;
			// Link Label
			componCorretoraComissionada.LabelControl = this.lblCorretoraComissionada;
			// Link Component
			componCorretoraComissionada.EKControl = this.cpoCorretoraComissionada;
			// Mount the Event Handler
			componCorretoraComissionada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCorretoraComissionada_Validating);
			componCorretoraComissionada.GotFocusHandler = new System.EventHandler(this.cpoCorretoraComissionada_GotFocus);
			// Search Button
			componCorretoraComissionada.SearchControl = this.btnCorretoraComissionada;
			componCorretoraComissionada.PFControl = this.lblCorretoraComissionadaPF;
			// Ocultar Obrigatoriedade
			componCorretoraComissionada.Required = false;
			// Client Providers
			componCorretoraComissionada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			// All five AgenteComercial lookups share the provider pair BrabevexWord "v,10" then
			// BrabevexWord "v,15". They also share the search form SelAgenteComercial and the
			// expand form FrmAgenteComercial in PelsaZa.SGE.Fronteira under frm:495. Only the
			// caption differs.
			componCorretoraComissionada.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15");
			// Server Provider
			componCorretoraComissionada.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial");
			// Search Provider
			componCorretoraComissionada.SearchProvider = new BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "SelAgenteComercial", "", "frm:495", "Corretora Comissionada");
			// Expand Provider
			componCorretoraComissionada.ExpandProvider = new BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "FrmAgenteComercial", "", "frm:495", "Corretora Comissionada");
			// Fim Propriedades do componente: CorretoraComissionada

			// Propriedades do componente: ComissaoCorretora
			this.componComissaoCorretora = new BrabevexNum();
			// The Comissao* amount beside each lookup is disabled, so of each pair only the
			// Desconto* percentage is open to typing. A new commission line needs the lookup, both
			// value fields and the two GetDValue methods they reference.
			componComissaoCorretora.Name = "ComissaoCorretora";
			componComissaoCorretora.SourceName = "ComissaoCorretora";
			componComissaoCorretora.Container = this.componBrabevexFrm;
			// Link Label
			componComissaoCorretora.LabelControl = this.lblComissaoCorretora;
			// Link Component
			componComissaoCorretora.EKControl = this.cpoComissaoCorretora;
			// Mount the Event Handler
			componComissaoCorretora.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoComissaoCorretora_Validating);
			componComissaoCorretora.GotFocusHandler = new System.EventHandler(this.cpoComissaoCorretora_GotFocus);
			// Ocultar Obrigatoriedade
			componComissaoCorretora.Required = true;
			// Ocultar Habilitado
			componComissaoCorretora.Enabled = false;
			// Default Value Event Handler
			componComissaoCorretora.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoComissaoCorretora_GetDValue);
			// Client Providers
			componComissaoCorretora.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "");
			// Fim Propriedades do componente: ComissaoCorretora

			// Propriedades do componente: DescontoCorretora
			this.componDescontoCorretora = new BrabevexPercent();
			componDescontoCorretora.Name = "DescontoCorretora";
			componDescontoCorretora.SourceName = "DescontoCorretora";
			componDescontoCorretora.Container = this.componBrabevexFrm;
			// Link Label
			componDescontoCorretora.LabelControl = this.lblDescontoCorretora;
			// Link Component
			componDescontoCorretora.EKControl = this.cpoDescontoCorretora;
			// Mount the Event Handler
			componDescontoCorretora.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescontoCorretora_Validating);
			componDescontoCorretora.GotFocusHandler = new System.EventHandler(this.cpoDescontoCorretora_GotFocus);
			// Ocultar Obrigatoriedade
			componDescontoCorretora.Required = true;
			// Default Value Event Handler
			componDescontoCorretora.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoDescontoCorretora_GetDValue);
			// Client Providers
			componDescontoCorretora.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "");
			// Fim Propriedades do componente: DescontoCorretora

			// Propriedades do componente: CorretorComissionado
			this.componCorretorComissionado = new BrabevexUserObject();
			// CorretorComissionado is the only required lookup among the five commission lookups;
			// the other four may stay empty. The amount and percentage fields of every lookup are
			// required, including those beside the optional ones.
			componCorretorComissionado.Name = "CorretorComissionado";
			componCorretorComissionado.SourceName = "CorretorComissionado";
			componCorretorComissionado.Container = this.componBrabevexFrm;
			// Link Label
			componCorretorComissionado.LabelControl = this.lblCorretorComissionado;
			// Link Component
			componCorretorComissionado.EKControl = this.cpoCorretorComissionado;
			// Mount the Event Handler
			componCorretorComissionado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCorretorComissionado_Validating);
			componCorretorComissionado.GotFocusHandler = new System.EventHandler(this.cpoCorretorComissionado_GotFocus);
			// Search Button
			componCorretorComissionado.SearchControl = this.btnCorretorComissionado;
			componCorretorComissionado.PFControl = this.lblCorretorComissionadoPF;
			// Ocultar Obrigatoriedade
			componCorretorComissionado.Required = true;
			// Client Providers
			componCorretorComissionado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			componCorretorComissionado.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15");
			// Server Provider
			componCorretorComissionado.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial");
			// Search Provider
			componCorretorComissionado.SearchProvider = new BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "SelAgenteComercial", "", "frm:495", "Corretor Comissionado");
			// Expand Provider
			componCorretorComissionado.ExpandProvider = new BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "FrmAgenteComercial", "", "frm:495", "Corretor Comissionado");
			// Fim Propriedades do componente: CorretorComissionado

			// Propriedades do componente: ComissaoCorretor
			this.componComissaoCorretor = new BrabevexNum();
			componComissaoCorretor.Name = "ComissaoCorretor";
			componComissaoCorretor.SourceName = "ComissaoCorretor";
			componComissaoCorretor.Container = this.componBrabevexFrm;
			// Link Label
			componComissaoCorretor.LabelControl = this.lblComissaoCorretor;
			// Link Component
			componComissaoCorretor.EKControl = this.cpoComissaoCorretor;
			// Mount the Event Handler
			componComissaoCorretor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoComissaoCorretor_Validating);
			componComissaoCorretor.GotFocusHandler = new System.EventHandler(this.cpoComissaoCorretor_GotFocus);
			// Ocultar Obrigatoriedade
			componComissaoCorretor.Required = true;
			// Ocultar Habilitado
			componComissaoCorretor.Enabled = false;
			// Default Value Event Handler
			componComissaoCorretor.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoComissaoCorretor_GetDValue);
			// Client Providers
			componComissaoCorretor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "");
			// Fim Propriedades do componente: ComissaoCorretor

			// Propriedades do componente: DescontoCorretor
			this.componDescontoCorretor = new BrabevexPercent();
			componDescontoCorretor.Name = "DescontoCorretor";
			componDescontoCorretor.SourceName = "DescontoCorretor";
			componDescontoCorretor.Container = this.componBrabevexFrm;
			// Link Label
			componDescontoCorretor.LabelControl = this.lblDescontoCorretor;
			// Link Component
			componDescontoCorretor.EKControl = this.cpoDescontoCorretor;
			// Mount the Event Handler
			componDescontoCorretor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescontoCorretor_Validating);
			componDescontoCorretor.GotFocusHandler = new System.EventHandler(this.cpoDescontoCorretor_GotFocus);
			// Ocultar Obrigatoriedade
			componDescontoCorretor.Required = true;
			// Default Value Event Handler
			componDescontoCorretor.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoDescontoCorretor_GetDValue);
			// Client Providers
			componDescontoCorretor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "");
			// Fim Propriedades do componente: DescontoCorretor

			// Propriedades do componente: CoordenadorComissionado
			this.componCoordenadorComissionado = new BrabevexUserObject();
			componCoordenadorComissionado.Name = "CoordenadorComissionado";
			componCoordenadorComissionado.SourceName = "CoordenadorComissionado";
			componCoordenadorComissionado.Container = this.componBrabevexFrm;
			// Link Label
			componCoordenadorComissionado.LabelControl = this.lblCoordenadorComissionado;
			// Link Component
			componCoordenadorComissionado.EKControl = this.cpoCoordenadorComissionado;
			// Mount the Event Handler
			componCoordenadorComissionado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCoordenadorComissionado_Validating);
			componCoordenadorComissionado.GotFocusHandler = new System.EventHandler(this.cpoCoordenadorComissionado_GotFocus);
			// Search Button
			componCoordenadorComissionado.SearchControl = this.btnCoordenadorComissionado;
			componCoordenadorComissionado.PFControl = this.lblCoordenadorComissionadoPF;
			// Ocultar Obrigatoriedade
			componCoordenadorComissionado.Required = false;
			// Client Providers
			componCoordenadorComissionado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			componCoordenadorComissionado.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15");
			// Server Provider
			componCoordenadorComissionado.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial");
			// Search Provider
			componCoordenadorComissionado.SearchProvider = new BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "SelAgenteComercial", "", "frm:495", "Coordenador Comissionado");
			// Expand Provider
			componCoordenadorComissionado.ExpandProvider = new BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "FrmAgenteComercial", "", "frm:495", "Coordenador Comissionado");
			// Fim Propriedades do componente: CoordenadorComissionado

			// Propriedades do componente: ComissaoCoordenador
			this.componComissaoCoordenador = new BrabevexNum();
			componComissaoCoordenador.Name = "ComissaoCoordenador";
			componComissaoCoordenador.SourceName = "ComissaoCoordenador";
			componComissaoCoordenador.Container = this.componBrabevexFrm;
			// Link Label
			componComissaoCoordenador.LabelControl = this.lblComissaoCoordenador;
			// Link Component
			componComissaoCoordenador.EKControl = this.cpoComissaoCoordenador;
			// Mount the Event Handler
			componComissaoCoordenador.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoComissaoCoordenador_Validating);
			componComissaoCoordenador.GotFocusHandler = new System.EventHandler(this.cpoComissaoCoordenador_GotFocus);
			// Ocultar Obrigatoriedade
			componComissaoCoordenador.Required = true;
			// Ocultar Habilitado
			componComissaoCoordenador.Enabled = false;
			// Default Value Event Handler
			componComissaoCoordenador.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoComissaoCoordenador_GetDValue);
			// Client Providers
			componComissaoCoordenador.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "");
			// Fim Propriedades do componente: ComissaoCoordenador

			// Propriedades do componente: DescontoCoordenador
			this.componDescontoCoordenador = new BrabevexPercent();
			componDescontoCoordenador.Name = "DescontoCoordenador";
			componDescontoCoordenador.SourceName = "DescontoCoordenador";
			componDescontoCoordenador.Container = this.componBrabevexFrm;
			// Link Label
			componDescontoCoordenador.LabelControl = this.lblDescontoCoordenador;
			// Link Component
			componDescontoCoordenador.EKControl = this.cpoDescontoCoordenador;
			// Mount the Event Handler
			componDescontoCoordenador.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescontoCoordenador_Validating);
			componDescontoCoordenador.GotFocusHandler = new System.EventHandler(this.cpoDescontoCoordenador_GotFocus);
			// Ocultar Obrigatoriedade
			componDescontoCoordenador.Required = true;
			// Default Value Event Handler
			componDescontoCoordenador.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoDescontoCoordenador_GetDValue);
			// Client Providers
			componDescontoCoordenador.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "");
			// Fim Propriedades do componente: DescontoCoordenador

			// Propriedades do componente: OutroComissionado1
			this.componOutroComissionado1 = new BrabevexUserObject();
			componOutroComissionado1.Name = "OutroComissionado1";
			componOutroComissionado1.SourceName = "OutroComissionado1";
			componOutroComissionado1.Container = this.componBrabevexFrm;
			// Link Label
			componOutroComissionado1.LabelControl = this.lblOutroComissionado1;
			// Link Component
			componOutroComissionado1.EKControl = this.cpoOutroComissionado1;
			// Mount the Event Handler
			componOutroComissionado1.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoOutroComissionado1_Validating);
			componOutroComissionado1.GotFocusHandler = new System.EventHandler(this.cpoOutroComissionado1_GotFocus);
			// Search Button
			componOutroComissionado1.SearchControl = this.btnOutroComissionado1;
			componOutroComissionado1.PFControl = this.lblOutroComissionado1PF;
			// Ocultar Obrigatoriedade
			componOutroComissionado1.Required = false;
			// Client Providers
			componOutroComissionado1.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			componOutroComissionado1.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15");
			// Server Provider
			componOutroComissionado1.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial");
			// Search Provider
			componOutroComissionado1.SearchProvider = new BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "SelAgenteComercial", "", "frm:495", "Outro Comissionado 1");
			// Expand Provider
			componOutroComissionado1.ExpandProvider = new BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "FrmAgenteComercial", "", "frm:495", "Outro Comissionado 1");
			// Fim Propriedades do componente: OutroComissionado1

			// Propriedades do componente: ComissaoOutro1
			this.componComissaoOutro1 = new BrabevexNum();
			componComissaoOutro1.Name = "ComissaoOutro1";
			componComissaoOutro1.SourceName = "ComissaoOutro1";
			componComissaoOutro1.Container = this.componBrabevexFrm;
			// Link Label
			componComissaoOutro1.LabelControl = this.lblComissaoOutro1;
			// Link Component
			componComissaoOutro1.EKControl = this.cpoComissaoOutro1;
			// Mount the Event Handler
			componComissaoOutro1.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoComissaoOutro1_Validating);
			componComissaoOutro1.GotFocusHandler = new System.EventHandler(this.cpoComissaoOutro1_GotFocus);
			// Ocultar Obrigatoriedade
			componComissaoOutro1.Required = true;
			// Ocultar Habilitado
			componComissaoOutro1.Enabled = false;
			// Default Value Event Handler
			componComissaoOutro1.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoComissaoOutro1_GetDValue);
			// Client Providers
			componComissaoOutro1.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "");
			// Fim Propriedades do componente: ComissaoOutro1

			// Propriedades do componente: DescontoOutro1
			this.componDescontoOutro1 = new BrabevexPercent();
			componDescontoOutro1.Name = "DescontoOutro1";
			componDescontoOutro1.SourceName = "DescontoOutro1";
			componDescontoOutro1.Container = this.componBrabevexFrm;
			// Link Label
			componDescontoOutro1.LabelControl = this.lblDescontoOutro1;
			// Link Component
			componDescontoOutro1.EKControl = this.cpoDescontoOutro1;
			// Mount the Event Handler
			componDescontoOutro1.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescontoOutro1_Validating);
			componDescontoOutro1.GotFocusHandler = new System.EventHandler(this.cpoDescontoOutro1_GotFocus);
			// Ocultar Obrigatoriedade
			componDescontoOutro1.Required = true;
			// Default Value Event Handler
			componDescontoOutro1.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoDescontoOutro1_GetDValue);
			// Client Providers
			componDescontoOutro1.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "");
			// Fim Propriedades do componente: DescontoOutro1

			// Propriedades do componente: OutroComissionado2
			this.componOutroComissionado2 = new BrabevexUserObject();
			// OutroComissionado2 and its two value fields mirror OutroComissionado1 line for line.
			// Only the names, handler methods and caption change.
			componOutroComissionado2.Name = "OutroComissionado2";
			componOutroComissionado2.SourceName = "OutroComissionado2";
			componOutroComissionado2.Container = this.componBrabevexFrm;
			// Link Label
			componOutroComissionado2.LabelControl = this.lblOutroComissionado2;
			// Link Component
			componOutroComissionado2.EKControl = this.cpoOutroComissionado2;
			// Mount the Event Handler
			componOutroComissionado2.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoOutroComissionado2_Validating);
			componOutroComissionado2.GotFocusHandler = new System.EventHandler(this.cpoOutroComissionado2_GotFocus);
			// Search Button
			componOutroComissionado2.SearchControl = this.btnOutroComissionado2;
			componOutroComissionado2.PFControl = this.lblOutroComissionado2PF;
			// Ocultar Obrigatoriedade
			componOutroComissionado2.Required = false;
			// Client Providers
			componOutroComissionado2.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			componOutroComissionado2.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15");
			// Server Provider
			componOutroComissionado2.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial");
			// Search Provider
			componOutroComissionado2.SearchProvider = new BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "SelAgenteComercial", "", "frm:495", "Outro Comissionado 2");
			// Expand Provider
			componOutroComissionado2.ExpandProvider = new BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "FrmAgenteComercial", "", "frm:495", "Outro Comissionado 2");
			// Fim Propriedades do componente: OutroComissionado2

			// Propriedades do componente: ComissaoOutro2
			this.componComissaoOutro2 = new BrabevexNum();
			componComissaoOutro2.Name = "ComissaoOutro2";
			componComissaoOutro2.SourceName = "ComissaoOutro2";
			componComissaoOutro2.Container = this.componBrabevexFrm;
			// Link Label
			componComissaoOutro2.LabelControl = this.lblComissaoOutro2;
			// Link Component
			componComissaoOutro2.EKControl = this.cpoComissaoOutro2;
			// Mount the Event Handler
			componComissaoOutro2.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoComissaoOutro2_Validating);
			componComissaoOutro2.GotFocusHandler = new System.EventHandler(this.cpoComissaoOutro2_GotFocus);
			// Ocultar Obrigatoriedade
			componComissaoOutro2.Required = true;
			// Ocultar Habilitado
			componComissaoOutro2.Enabled = false;
			// Default Value Event Handler
			componComissaoOutro2.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoComissaoOutro2_GetDValue);
			// Client Providers
			componComissaoOutro2.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "");
			// Fim Propriedades do componente: ComissaoOutro2

			// Propriedades do componente: DescontoOutro2
			this.componDescontoOutro2 = new BrabevexPercent();
			componDescontoOutro2.Name = "DescontoOutro2";
			componDescontoOutro2.SourceName = "DescontoOutro2";
			componDescontoOutro2.Container = this.componBrabevexFrm;
			// Link Label
			componDescontoOutro2.LabelControl = this.lblDescontoOutro2;
			// Link Component
			componDescontoOutro2.EKControl = this.cpoDescontoOutro2;
			// Mount the Event Handler
			componDescontoOutro2.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescontoOutro2_Validating);
			componDescontoOutro2.GotFocusHandler = new System.EventHandler(this.cpoDescontoOutro2_GotFocus);
			// Ocultar Obrigatoriedade
			componDescontoOutro2.Required = true;
			// Default Value Event Handler
			componDescontoOutro2.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoDescontoOutro2_GetDValue);
			// Client Providers
			componDescontoOutro2.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "");
			// Fim Propriedades do componente: DescontoOutro2

			// Propriedades do componente: PercentualRecebtoComissao
			this.componPercentualRecebtoComissao = new BrabevexNum();
			// PercentualRecebtoComissao is a BrabevexNum with a BrabevexNumber provider, like
			// UnidadeAreaUtil, not a BrabevexPercent like the Desconto* fields. It is required and
			// editable and has a default-value handler.
			componPercentualRecebtoComissao.Name = "PercentualRecebtoComissao";
			componPercentualRecebtoComissao.SourceName = "PercentualRecebtoComissao";
			componPercentualRecebtoComissao.Container = this.componBrabevexFrm;
			// Link Label
			componPercentualRecebtoComissao.LabelControl = this.lblPercentualRecebtoComissao;
			// Link Component
			componPercentualRecebtoComissao.EKControl = this.cpoPercentualRecebtoComissao;
			// Mount the Event Handler
			componPercentualRecebtoComissao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPercentualRecebtoComissao_Validating);
			componPercentualRecebtoComissao.GotFocusHandler = new System.EventHandler(this.cpoPercentualRecebtoComissao_GotFocus);
			// Ocultar Obrigatoriedade
			componPercentualRecebtoComissao.Required = true;
			// Default Value Event Handler
			componPercentualRecebtoComissao.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoPercentualRecebtoComissao_GetDValue);
			// Client Providers
			componPercentualRecebtoComissao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "V,11,8");
			// Fim Propriedades do componente: PercentualRecebtoComissao

			// Propriedades do componente: dgParticipacoesClientes
			this.componDgParticipacoesClientes = new BrabevexGrid();
			// Grid columns are created before their grid is configured. Each column's Container is
			// the grid component, not componBrabevexFrm. The grid itself is attached to the form
			// only near the end of its block, after all of its columns exist.
			this.componDgParticipacoesClientesAutoId = new BrabevexAutoNumColumn();
			// Ocultar Visualizar Pk
			componDgParticipacoesClientesAutoId.Name = "AutoId";
			componDgParticipacoesClientesAutoId.SourceName = "AutoId";
			componDgParticipacoesClientesAutoId.Container = this.componDgParticipacoesClientes;
			// Grid columns take a Label string where plain fields take a LabelControl. They also
			// set DataAlign, DataLength, PfLength and PfType, which no plain field in this method
			// sets.
			componDgParticipacoesClientesAutoId.Label = "AutoId";
			// Ocultar Alinhamento
			componDgParticipacoesClientesAutoId.DataAlign = BrabevexAutoNumColumn.DATA_ALIGN.RIGHT;
			// Every grid in this method starts with an AutoId column set the same way:
			// right-aligned, required, hidden, DataLength 9, PfLength 0 and PfType 0. It has no
			// client provider.
			componDgParticipacoesClientesAutoId.DataLength = 9;
			componDgParticipacoesClientesAutoId.PfLength = 0;
			componDgParticipacoesClientesAutoId.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgParticipacoesClientesAutoId.Required = true;
			// Ocultar Visualizar na Lista
			componDgParticipacoesClientesAutoId.Visible = false;

			// This hidden Proposta column names PropostaVendaUnidade, the entity type passed to
			// SetComplInfo at the end. Its name matches the ExpandFiltersDef entry further down,
			// so renaming the column means renaming that filter field as well. Like the Proposta
			// column of Recebimentos, it has no client provider.
			this.componDgParticipacoesClientesProposta = new BrabevexUserObjectColumn();
			componDgParticipacoesClientesProposta.Name = "Proposta";
			componDgParticipacoesClientesProposta.SourceName = "Proposta";
			componDgParticipacoesClientesProposta.Container = this.componDgParticipacoesClientes;
			componDgParticipacoesClientesProposta.Label = "Proposta";
			// Ocultar Alinhamento
			componDgParticipacoesClientesProposta.DataAlign = BrabevexUserObjectColumn.DATA_ALIGN.LEFT;
			componDgParticipacoesClientesProposta.DataLength = 9;
			componDgParticipacoesClientesProposta.PfLength = 30;
			componDgParticipacoesClientesProposta.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgParticipacoesClientesProposta.Required = true;
			// Ocultar Visualizar na Lista
			componDgParticipacoesClientesProposta.Visible = false;
			// Server Provider
			componDgParticipacoesClientesProposta.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PropostaVendaUnidade");

			this.componDgParticipacoesClientesParticipante = new BrabevexUserObjectColumn();
			componDgParticipacoesClientesParticipante.Name = "Participante";
			componDgParticipacoesClientesParticipante.SourceName = "Participante";
			componDgParticipacoesClientesParticipante.Container = this.componDgParticipacoesClientes;
			componDgParticipacoesClientesParticipante.Label = "Participante";
			// Ocultar Alinhamento
			componDgParticipacoesClientesParticipante.DataAlign = BrabevexUserObjectColumn.DATA_ALIGN.LEFT;
			componDgParticipacoesClientesParticipante.DataLength = 9;
			componDgParticipacoesClientesParticipante.PfLength = 40;
			// PfType is 1 only here and on the ClienteCedente column of the Cedentes grid, the two
			// Cliente columns. Every other column in this method uses 0.
			componDgParticipacoesClientesParticipante.PfType = 1;
			// Ocultar Obrigatoriedade
			componDgParticipacoesClientesParticipante.Required = true;
			// Client Providers
			componDgParticipacoesClientesParticipante.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			componDgParticipacoesClientesParticipante.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6");
			// Server Provider
			componDgParticipacoesClientesParticipante.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente");

			// Name, ObjectName and SourceName all get the same string. Only grids set ObjectName
			// in this method, and every grid repeats one string across all three properties.
			this.componDgParticipacoesClientes.Name = "ParticipacoesClientes";
			this.componDgParticipacoesClientes.ObjectName = "ParticipacoesClientes";
			this.componDgParticipacoesClientes.SourceName = "ParticipacoesClientes";
			this.componDgParticipacoesClientes.Container = this.componBrabevexFrm;
			// Link Label
			this.componDgParticipacoesClientes.LabelControl = this.lblParticipacoesClientes;
			// GridControl links the component to the dgParticipacoesClientes control, as EKControl
			// does for plain fields. All six grids in this method use GridType TypeEdit.
			this.componDgParticipacoesClientes.GridControl = this.dgParticipacoesClientes;
			this.componDgParticipacoesClientes.GridType = BrabevexGrid.GRID_TYPE.TypeEdit;
			// The grid gets an expand provider naming FrmParticipacaoClienteProposta under
			// frm:4431 but no search provider. None of the grids here sets one.
			this.componDgParticipacoesClientes.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmParticipacaoClienteProposta","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmParticipacaoClienteProposta","","frm:4431","Participações dos Clientes");


			// The single expand filter compares the Proposta field with "=", using the USEROBJECT
			// value type and a null value, and names this grid's hidden Proposta column. The
			// action filters at the end pass an empty string in that last argument instead of
			// null.
			this.componDgParticipacoesClientes.ExpandFiltersDef[0] = new BrabevexFilterDef("Proposta","","=",BrabevexFilterDef.VALUE_TYPE.USEROBJECT,null);

			// This grid gets New, Edit, Delete, Expand and Undo handlers plus the three filling
			// handlers, each bound to a dgParticipacoesClientes_* method of this class.
			// Recebimentos, Ocorrencias and Reclamacoes get the same full set, while Cedentes and
			// ServicosContratados do not.
			this.componDgParticipacoesClientes.NewHandler = new System.EventHandler(this.dgParticipacoesClientes_New_Click);
			this.componDgParticipacoesClientes.EditHandler = new System.EventHandler(this.dgParticipacoesClientes_Edit_Click);
			this.componDgParticipacoesClientes.DeleteHandler = new System.EventHandler(this.dgParticipacoesClientes_Delete_Click);
			this.componDgParticipacoesClientes.ExpandHandler = new System.EventHandler(this.dgParticipacoesClientes_Expand_Click);
			this.componDgParticipacoesClientes.UndoHandler = new System.EventHandler(this.dgParticipacoesClientes_Undo_Click);
			// MountColumns, Fill and MountRow take Brabevex delegate types rather than
			// EventHandler. The dgParticipacoesClientes_MountColumns, _Fill and _MountRow methods
			// must match those delegates' signatures or these lines do not compile.
			this.componDgParticipacoesClientes.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgParticipacoesClientes_MountColumns);
			this.componDgParticipacoesClientes.FillHandler = new BrabevexGridFillHandler(this.dgParticipacoesClientes_Fill);
			this.componDgParticipacoesClientes.MountRowHandler = new BrabevexGridMountRowHandler(this.dgParticipacoesClientes_MountRow);
			// Fim Propriedades do componente: dgParticipacoesClientes

			// Propriedades do componente: Observacao
			this.componObservacao = new BrabevexText();
			// Observacao is editable and optional with a BrabevexText provider. ObservacaoDistrato
			// further down is disabled and uses BrabevexString.
			componObservacao.Name = "Observacao";
			componObservacao.SourceName = "Observacao";
			componObservacao.Container = this.componBrabevexFrm;
			// Link Label
			componObservacao.LabelControl = this.lblObservacao;
			// Link Component
			componObservacao.EKControl = this.cpoObservacao;
			// Mount the Event Handler
			componObservacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoObservacao_Validating);
			componObservacao.GotFocusHandler = new System.EventHandler(this.cpoObservacao_GotFocus);
			// Ocultar Obrigatoriedade
			componObservacao.Required = false;
			// Client Providers
			componObservacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "");
			// Fim Propriedades do componente: Observacao

			// Propriedades do componente: dgCedentes
			this.componDgCedentes = new BrabevexGrid();
			// The Cedentes grid has four columns: the hidden AutoId, the hidden PropostaCedida
			// parent column, the visible ClienteCedente lookup and the visible DataCessaoDireito
			// date. All four are required.
			this.componDgCedentesAutoId = new BrabevexAutoNumColumn();
			// Ocultar Visualizar Pk
			componDgCedentesAutoId.Name = "AutoId";
			componDgCedentesAutoId.SourceName = "AutoId";
			componDgCedentesAutoId.Container = this.componDgCedentes;
			componDgCedentesAutoId.Label = "AutoId";
			// Ocultar Alinhamento
			componDgCedentesAutoId.DataAlign = BrabevexAutoNumColumn.DATA_ALIGN.RIGHT;
			componDgCedentesAutoId.DataLength = 9;
			componDgCedentesAutoId.PfLength = 0;
			componDgCedentesAutoId.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgCedentesAutoId.Required = true;
			// Ocultar Visualizar na Lista
			componDgCedentesAutoId.Visible = false;

			// The parent column here is named PropostaCedida, not Proposta, and unlike the
			// ParticipacoesClientes parent column it carries two client providers. The expand
			// filter for this grid names PropostaCedida to match.
			this.componDgCedentesPropostaCedida = new BrabevexUserObjectColumn();
			componDgCedentesPropostaCedida.Name = "PropostaCedida";
			componDgCedentesPropostaCedida.SourceName = "PropostaCedida";
			componDgCedentesPropostaCedida.Container = this.componDgCedentes;
			componDgCedentesPropostaCedida.Label = "Proposta Cedida";
			// Ocultar Alinhamento
			componDgCedentesPropostaCedida.DataAlign = BrabevexUserObjectColumn.DATA_ALIGN.LEFT;
			componDgCedentesPropostaCedida.DataLength = 9;
			componDgCedentesPropostaCedida.PfLength = 30;
			componDgCedentesPropostaCedida.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgCedentesPropostaCedida.Required = true;
			// Ocultar Visualizar na Lista
			componDgCedentesPropostaCedida.Visible = false;
			// Client Providers
			componDgCedentesPropostaCedida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			componDgCedentesPropostaCedida.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9");
			// Server Provider
			componDgCedentesPropostaCedida.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PropostaVendaUnidade");

			this.componDgCedentesClienteCedente = new BrabevexUserObjectColumn();
			componDgCedentesClienteCedente.Name = "ClienteCedente";
			componDgCedentesClienteCedente.SourceName = "ClienteCedente";
			componDgCedentesClienteCedente.Container = this.componDgCedentes;
			componDgCedentesClienteCedente.Label = "Cliente Cedente";
			// Ocultar Alinhamento
			componDgCedentesClienteCedente.DataAlign = BrabevexUserObjectColumn.DATA_ALIGN.LEFT;
			componDgCedentesClienteCedente.DataLength = 9;
			componDgCedentesClienteCedente.PfLength = 40;
			componDgCedentesClienteCedente.PfType = 1;
			// Ocultar Obrigatoriedade
			componDgCedentesClienteCedente.Required = true;
			// Client Providers
			componDgCedentesClienteCedente.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			componDgCedentesClienteCedente.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6");
			// Server Provider
			componDgCedentesClienteCedente.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente");

			// DataCessaoDireito is required and editable with the plain BrabevexDate provider, as
			// the top-level required dates use.
			this.componDgCedentesDataCessaoDireito = new BrabevexDateColumn();
			componDgCedentesDataCessaoDireito.Name = "DataCessaoDireito";
			componDgCedentesDataCessaoDireito.SourceName = "DataCessaoDireito";
			componDgCedentesDataCessaoDireito.Container = this.componDgCedentes;
			componDgCedentesDataCessaoDireito.Label = "Data Cessão Direito";
			// Ocultar Alinhamento
			componDgCedentesDataCessaoDireito.DataAlign = BrabevexDateColumn.DATA_ALIGN.LEFT;
			componDgCedentesDataCessaoDireito.DataLength = 10;
			componDgCedentesDataCessaoDireito.PfLength = 19;
			componDgCedentesDataCessaoDireito.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgCedentesDataCessaoDireito.Required = true;
			// Client Providers
			componDgCedentesDataCessaoDireito.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "");

			// The Cedentes grid is registered on the form like the other grids, with Name,
			// ObjectName and SourceName all set to Cedentes.
			this.componDgCedentes.Name = "Cedentes";
			this.componDgCedentes.ObjectName = "Cedentes";
			this.componDgCedentes.SourceName = "Cedentes";
			this.componDgCedentes.Container = this.componBrabevexFrm;
			// Link Label
			this.componDgCedentes.LabelControl = this.lblCedentes;
			this.componDgCedentes.GridControl = this.dgCedentes;
			this.componDgCedentes.GridType = BrabevexGrid.GRID_TYPE.TypeEdit;
			// The expand provider names FrmCedentePropostaVenda under frm:5471, the only way this
			// grid reaches another form, since new, edit and delete are disabled below.
			this.componDgCedentes.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmCedentePropostaVenda","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmCedentePropostaVenda","","frm:5471","Cedentes");


			// The filter names PropostaCedida, this grid's hidden parent column. The other grids
			// that hold a Proposta column filter on Proposta instead.
			this.componDgCedentes.ExpandFiltersDef[0] = new BrabevexFilterDef("PropostaCedida","","=",BrabevexFilterDef.VALUE_TYPE.USEROBJECT,null);


			// DisableNew, DisableEdit and DisableDelete are all true, and no New, Edit or Delete
			// handler is assigned. The grid keeps only Expand, Undo and the three filling
			// handlers. ServicosContratados further down is set up the same way.
			this.componDgCedentes.DisableNew = true;
			this.componDgCedentes.DisableEdit = true;
			this.componDgCedentes.DisableDelete = true;
			this.componDgCedentes.ExpandHandler = new System.EventHandler(this.dgCedentes_Expand_Click);
			this.componDgCedentes.UndoHandler = new System.EventHandler(this.dgCedentes_Undo_Click);
			this.componDgCedentes.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgCedentes_MountColumns);
			this.componDgCedentes.FillHandler = new BrabevexGridFillHandler(this.dgCedentes_Fill);
			this.componDgCedentes.MountRowHandler = new BrabevexGridMountRowHandler(this.dgCedentes_MountRow);
			// Fim Propriedades do componente: dgCedentes

			// Propriedades do componente: GerarParcelasCoincidentes
			this.componGerarParcelasCoincidentes = new BrabevexBoolean();
			// Boolean components here get an edit control but no LabelControl and no client
			// provider. GerarParcelasCoincidentes and SeguroContrato are required, editable and
			// have default-value handlers. PropostaContratada and ComissaoPaga are disabled.
			// Pendencia sets neither Enabled nor a default-value handler.
			componGerarParcelasCoincidentes.Name = "GerarParcelasCoincidentes";
			componGerarParcelasCoincidentes.SourceName = "GerarParcelasCoincidentes";
			componGerarParcelasCoincidentes.Container = this.componBrabevexFrm;
			// Link Component
			componGerarParcelasCoincidentes.EKControl = this.cpoGerarParcelasCoincidentes;
			// Mount the Event Handler
			componGerarParcelasCoincidentes.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoGerarParcelasCoincidentes_Validating);
			componGerarParcelasCoincidentes.GotFocusHandler = new System.EventHandler(this.cpoGerarParcelasCoincidentes_GotFocus);
			// Ocultar Obrigatoriedade
			componGerarParcelasCoincidentes.Required = true;
			// Default Value Event Handler
			componGerarParcelasCoincidentes.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoGerarParcelasCoincidentes_GetDValue);
			// Fim Propriedades do componente: GerarParcelasCoincidentes

			// Propriedades do componente: ModeloRecebimentoReferencia
			this.componModeloRecebimentoReferencia = new BrabevexUserObject();
			// ModeloRecebimentoReferencia is an optional, editable lookup of ModeloRecebimento. It
			// has a BrabevexWord then BrabevexString provider pair and is searched through
			// SelModeloRecebimento under frm:4401.
			componModeloRecebimentoReferencia.Name = "ModeloRecebimentoReferencia";
			componModeloRecebimentoReferencia.SourceName = "ModeloRecebimentoReferencia";
			componModeloRecebimentoReferencia.Container = this.componBrabevexFrm;
			// Link Label
			componModeloRecebimentoReferencia.LabelControl = this.lblModeloRecebimentoReferencia;
			// Link Component
			componModeloRecebimentoReferencia.EKControl = this.cpoModeloRecebimentoReferencia;
			// Mount the Event Handler
			componModeloRecebimentoReferencia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoModeloRecebimentoReferencia_Validating);
			componModeloRecebimentoReferencia.GotFocusHandler = new System.EventHandler(this.cpoModeloRecebimentoReferencia_GotFocus);
			// Search Button
			componModeloRecebimentoReferencia.SearchControl = this.btnModeloRecebimentoReferencia;
			componModeloRecebimentoReferencia.PFControl = this.lblModeloRecebimentoReferenciaPF;
			// Ocultar Obrigatoriedade
			componModeloRecebimentoReferencia.Required = false;
			// Client Providers
			componModeloRecebimentoReferencia.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			componModeloRecebimentoReferencia.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,8");
			// Server Provider
			componModeloRecebimentoReferencia.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ModeloRecebimento");
			// Search Provider
			componModeloRecebimentoReferencia.SearchProvider = new BrabevexProviderInfo("", "FrmModeloRecebimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelModeloRecebimento", "", "frm:4401", "Modelo de Recebimento de Referência");
			// Expand Provider
			componModeloRecebimentoReferencia.ExpandProvider = new BrabevexProviderInfo("", "FrmModeloRecebimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmModeloRecebimento", "", "frm:4401", "Modelo de Recebimento de Referência");
			// Fim Propriedades do componente: ModeloRecebimentoReferencia

			// Propriedades do componente: dgRecebimentos
			this.componDgRecebimentos = new BrabevexGrid();
			// Recebimentos has twelve columns, the most of any grid here: AutoId, Sequencial,
			// Descricao, TipoSerie, ValorPrincipal, PercentualPrecoVenda, QuantidadeParcelas,
			// DataPrimeiroVencimento, ValorParcelas, StatusRecebimento, Proposta and Substituido.
			// AutoId, Proposta and Substituido are hidden.
			this.componDgRecebimentosAutoId = new BrabevexAutoNumColumn();
			// Ocultar Visualizar Pk
			componDgRecebimentosAutoId.Name = "AutoId";
			componDgRecebimentosAutoId.SourceName = "AutoId";
			componDgRecebimentosAutoId.Container = this.componDgRecebimentos;
			componDgRecebimentosAutoId.Label = "AutoId";
			// Ocultar Alinhamento
			componDgRecebimentosAutoId.DataAlign = BrabevexAutoNumColumn.DATA_ALIGN.RIGHT;
			componDgRecebimentosAutoId.DataLength = 9;
			componDgRecebimentosAutoId.PfLength = 0;
			componDgRecebimentosAutoId.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgRecebimentosAutoId.Required = true;
			// Ocultar Visualizar na Lista
			componDgRecebimentosAutoId.Visible = false;

			this.componDgRecebimentosSequencial = new BrabevexNumColumn();
			componDgRecebimentosSequencial.Name = "Sequencial";
			componDgRecebimentosSequencial.SourceName = "Sequencial";
			componDgRecebimentosSequencial.Container = this.componDgRecebimentos;
			componDgRecebimentosSequencial.Label = "Sequencial";
			// Ocultar Alinhamento
			componDgRecebimentosSequencial.DataAlign = BrabevexNumColumn.DATA_ALIGN.RIGHT;
			// Sequencial has three digits, matching the BrabevexNatural "v,3" provider, and is not
			// editable.
			componDgRecebimentosSequencial.DataLength = 3;
			componDgRecebimentosSequencial.PfLength = 10;
			componDgRecebimentosSequencial.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgRecebimentosSequencial.Required = false;
			// Ocultar Habilitado
			componDgRecebimentosSequencial.Enabled = false;
			// Client Providers
			componDgRecebimentosSequencial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,3");

			// Descricao is required and editable with a BrabevexString provider. The same provider
			// string is used by DescricaoPendencia and ObservacaoDistrato on the form.
			this.componDgRecebimentosDescricao = new BrabevexTextColumn();
			componDgRecebimentosDescricao.Name = "Descricao";
			componDgRecebimentosDescricao.SourceName = "Descricao";
			componDgRecebimentosDescricao.Container = this.componDgRecebimentos;
			componDgRecebimentosDescricao.Label = "Descrição";
			// Ocultar Alinhamento
			componDgRecebimentosDescricao.DataAlign = BrabevexTextColumn.DATA_ALIGN.LEFT;
			componDgRecebimentosDescricao.DataLength = 255;
			componDgRecebimentosDescricao.PfLength = 35;
			componDgRecebimentosDescricao.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgRecebimentosDescricao.Required = true;
			// Client Providers
			componDgRecebimentosDescricao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,255");

			// TipoSerie is a required, editable user-object column with a single BrabevexWord
			// provider and TipoSerieRecebimento as its server entity. Like every grid column here,
			// it has no search or expand provider of its own.
			this.componDgRecebimentosTipoSerie = new BrabevexUserObjectColumn();
			componDgRecebimentosTipoSerie.Name = "TipoSerie";
			componDgRecebimentosTipoSerie.SourceName = "TipoSerie";
			componDgRecebimentosTipoSerie.Container = this.componDgRecebimentos;
			componDgRecebimentosTipoSerie.Label = "Tipo de Série";
			// Ocultar Alinhamento
			componDgRecebimentosTipoSerie.DataAlign = BrabevexUserObjectColumn.DATA_ALIGN.LEFT;
			componDgRecebimentosTipoSerie.DataLength = 9;
			componDgRecebimentosTipoSerie.PfLength = 30;
			componDgRecebimentosTipoSerie.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgRecebimentosTipoSerie.Required = true;
			// Client Providers
			componDgRecebimentosTipoSerie.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,4");
			// Server Provider
			componDgRecebimentosTipoSerie.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoSerieRecebimento");

			// In this grid ValorPrincipal, QuantidadeParcelas and DataPrimeiroVencimento are
			// required and editable. PercentualPrecoVenda and ValorParcelas are required but
			// disabled. Of the money, percentage and count columns, only ValorPrincipal and
			// QuantidadeParcelas are open to typing.
			this.componDgRecebimentosValorPrincipal = new BrabevexNumColumn();
			componDgRecebimentosValorPrincipal.Name = "ValorPrincipal";
			componDgRecebimentosValorPrincipal.SourceName = "ValorPrincipal";
			componDgRecebimentosValorPrincipal.Container = this.componDgRecebimentos;
			componDgRecebimentosValorPrincipal.Label = "Valor Principal";
			// Ocultar Alinhamento
			componDgRecebimentosValorPrincipal.DataAlign = BrabevexNumColumn.DATA_ALIGN.RIGHT;
			componDgRecebimentosValorPrincipal.DataLength = 12;
			componDgRecebimentosValorPrincipal.PfLength = 15;
			componDgRecebimentosValorPrincipal.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgRecebimentosValorPrincipal.Required = true;
			// Client Providers
			componDgRecebimentosValorPrincipal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "");

			// PercentualPrecoVenda is the only BrabevexPercentColumn in this method, with a
			// BrabevexPercent provider and an empty parameter string, matching the top-level
			// Desconto* percentages.
			this.componDgRecebimentosPercentualPrecoVenda = new BrabevexPercentColumn();
			componDgRecebimentosPercentualPrecoVenda.Name = "PercentualPrecoVenda";
			componDgRecebimentosPercentualPrecoVenda.SourceName = "PercentualPrecoVenda";
			componDgRecebimentosPercentualPrecoVenda.Container = this.componDgRecebimentos;
			componDgRecebimentosPercentualPrecoVenda.Label = "Percentual sobre o Preço de Venda";
			// Ocultar Alinhamento
			componDgRecebimentosPercentualPrecoVenda.DataAlign = BrabevexPercentColumn.DATA_ALIGN.RIGHT;
			componDgRecebimentosPercentualPrecoVenda.DataLength = 10;
			componDgRecebimentosPercentualPrecoVenda.PfLength = 33;
			componDgRecebimentosPercentualPrecoVenda.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgRecebimentosPercentualPrecoVenda.Required = true;
			// Ocultar Habilitado
			componDgRecebimentosPercentualPrecoVenda.Enabled = false;
			// Client Providers
			componDgRecebimentosPercentualPrecoVenda.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "");

			// QuantidadeParcelas is a required, editable numeric column with a BrabevexNatural
			// provider. It uses a different parameter string from the Sequencial column above.
			this.componDgRecebimentosQuantidadeParcelas = new BrabevexNumColumn();
			componDgRecebimentosQuantidadeParcelas.Name = "QuantidadeParcelas";
			componDgRecebimentosQuantidadeParcelas.SourceName = "QuantidadeParcelas";
			componDgRecebimentosQuantidadeParcelas.Container = this.componDgRecebimentos;
			componDgRecebimentosQuantidadeParcelas.Label = "Quantidade de Parcelas";
			// Ocultar Alinhamento
			componDgRecebimentosQuantidadeParcelas.DataAlign = BrabevexNumColumn.DATA_ALIGN.RIGHT;
			componDgRecebimentosQuantidadeParcelas.DataLength = 4;
			componDgRecebimentosQuantidadeParcelas.PfLength = 22;
			componDgRecebimentosQuantidadeParcelas.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgRecebimentosQuantidadeParcelas.Required = true;
			// Client Providers
			componDgRecebimentosQuantidadeParcelas.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,4");

			this.componDgRecebimentosDataPrimeiroVencimento = new BrabevexDateColumn();
			componDgRecebimentosDataPrimeiroVencimento.Name = "DataPrimeiroVencimento";
			componDgRecebimentosDataPrimeiroVencimento.SourceName = "DataPrimeiroVencimento";
			componDgRecebimentosDataPrimeiroVencimento.Container = this.componDgRecebimentos;
			componDgRecebimentosDataPrimeiroVencimento.Label = "Data de Primeiro Vencimento";
			// Ocultar Alinhamento
			componDgRecebimentosDataPrimeiroVencimento.DataAlign = BrabevexDateColumn.DATA_ALIGN.LEFT;
			componDgRecebimentosDataPrimeiroVencimento.DataLength = 10;
			componDgRecebimentosDataPrimeiroVencimento.PfLength = 27;
			componDgRecebimentosDataPrimeiroVencimento.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgRecebimentosDataPrimeiroVencimento.Required = true;
			// Client Providers
			componDgRecebimentosDataPrimeiroVencimento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "");

			this.componDgRecebimentosValorParcelas = new BrabevexNumColumn();
			componDgRecebimentosValorParcelas.Name = "ValorParcelas";
			componDgRecebimentosValorParcelas.SourceName = "ValorParcelas";
			componDgRecebimentosValorParcelas.Container = this.componDgRecebimentos;
			componDgRecebimentosValorParcelas.Label = "Valor das Parcelas (sem Correção)";
			// Ocultar Alinhamento
			componDgRecebimentosValorParcelas.DataAlign = BrabevexNumColumn.DATA_ALIGN.RIGHT;
			componDgRecebimentosValorParcelas.DataLength = 12;
			componDgRecebimentosValorParcelas.PfLength = 33;
			componDgRecebimentosValorParcelas.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgRecebimentosValorParcelas.Required = true;
			// Ocultar Habilitado
			componDgRecebimentosValorParcelas.Enabled = false;
			// Client Providers
			componDgRecebimentosValorParcelas.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "");

			// StatusRecebimento is the only BrabevexAppObjectColumn. It is optional and disabled
			// and points at StatusDocumentosReceber in e-SGE. The top-level TipoOperacao app
			// object instead takes its server provider from e-Enumeracoes.
			this.componDgRecebimentosStatusRecebimento = new BrabevexAppObjectColumn();
			componDgRecebimentosStatusRecebimento.Name = "StatusRecebimento";
			componDgRecebimentosStatusRecebimento.SourceName = "StatusRecebimento";
			componDgRecebimentosStatusRecebimento.Container = this.componDgRecebimentos;
			componDgRecebimentosStatusRecebimento.Label = "Status de Recebimento";
			// Ocultar Alinhamento
			componDgRecebimentosStatusRecebimento.DataAlign = BrabevexAppObjectColumn.DATA_ALIGN.LEFT;
			componDgRecebimentosStatusRecebimento.DataLength = 9;
			componDgRecebimentosStatusRecebimento.PfLength = 28;
			componDgRecebimentosStatusRecebimento.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgRecebimentosStatusRecebimento.Required = false;
			// Ocultar Habilitado
			componDgRecebimentosStatusRecebimento.Enabled = false;
			// Client Providers
			componDgRecebimentosStatusRecebimento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2");
			// Server Provider
			componDgRecebimentosStatusRecebimento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "StatusDocumentosReceber");

			// This Proposta column is hidden and required and names PropostaVendaUnidade but has
			// no client provider, like the parent column of ParticipacoesClientes. The first
			// expand filter below names it.
			this.componDgRecebimentosProposta = new BrabevexUserObjectColumn();
			componDgRecebimentosProposta.Name = "Proposta";
			componDgRecebimentosProposta.SourceName = "Proposta";
			componDgRecebimentosProposta.Container = this.componDgRecebimentos;
			componDgRecebimentosProposta.Label = "Proposta";
			// Ocultar Alinhamento
			componDgRecebimentosProposta.DataAlign = BrabevexUserObjectColumn.DATA_ALIGN.LEFT;
			componDgRecebimentosProposta.DataLength = 9;
			componDgRecebimentosProposta.PfLength = 30;
			componDgRecebimentosProposta.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgRecebimentosProposta.Required = true;
			// Ocultar Visualizar na Lista
			componDgRecebimentosProposta.Visible = false;
			// Server Provider
			componDgRecebimentosProposta.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PropostaVendaUnidade");

			// Substituido is a hidden, required boolean column, centre-aligned, without a client
			// provider. It is the field named by the second expand filter below, so both expand
			// filters of this grid name hidden columns.
			this.componDgRecebimentosSubstituido = new BrabevexBooleanColumn();
			componDgRecebimentosSubstituido.Name = "Substituido";
			componDgRecebimentosSubstituido.SourceName = "Substituido";
			componDgRecebimentosSubstituido.Container = this.componDgRecebimentos;
			componDgRecebimentosSubstituido.Label = "Substituído";
			// Ocultar Alinhamento
			componDgRecebimentosSubstituido.DataAlign = BrabevexBooleanColumn.DATA_ALIGN.CENTER;
			componDgRecebimentosSubstituido.DataLength = 1;
			componDgRecebimentosSubstituido.PfLength = 11;
			componDgRecebimentosSubstituido.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgRecebimentosSubstituido.Required = true;
			// Ocultar Visualizar na Lista
			componDgRecebimentosSubstituido.Visible = false;

			// The Recebimentos grid is attached to the form only after its twelve columns have
			// been built above. Its Name, ObjectName and SourceName all read Recebimentos.
			this.componDgRecebimentos.Name = "Recebimentos";
			this.componDgRecebimentos.ObjectName = "Recebimentos";
			this.componDgRecebimentos.SourceName = "Recebimentos";
			this.componDgRecebimentos.Container = this.componBrabevexFrm;
			// Link Label
			this.componDgRecebimentos.LabelControl = this.lblRecebimentos;
			this.componDgRecebimentos.GridControl = this.dgRecebimentos;
			this.componDgRecebimentos.GridType = BrabevexGrid.GRID_TYPE.TypeEdit;
			// The expand form here is FrmGrupoRecebimento under frm:4442. Its name does not follow
			// the grid's Name as the lookup forms follow their fields.
			this.componDgRecebimentos.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmGrupoRecebimento","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmGrupoRecebimento","","frm:4442","Recebimentos");


			this.componDgRecebimentos.ExpandFiltersDef[0] = new BrabevexFilterDef("Proposta","","=",BrabevexFilterDef.VALUE_TYPE.USEROBJECT,null);
			// ExpandFiltersDef slots are filled by index, 0 then 1. This second filter uses
			// VALUE_TYPE.NORMAL with the literal string "false" as its value, where slot 0 uses
			// USEROBJECT and null.
			this.componDgRecebimentos.ExpandFiltersDef[1] = new BrabevexFilterDef("Substituido","","=",BrabevexFilterDef.VALUE_TYPE.NORMAL,"false");

			// Recebimentos gets the full set of New, Edit, Delete, Expand and Undo handlers, so
			// unlike Cedentes its rows are not locked by Disable flags in this method.
			this.componDgRecebimentos.NewHandler = new System.EventHandler(this.dgRecebimentos_New_Click);
			this.componDgRecebimentos.EditHandler = new System.EventHandler(this.dgRecebimentos_Edit_Click);
			this.componDgRecebimentos.DeleteHandler = new System.EventHandler(this.dgRecebimentos_Delete_Click);
			this.componDgRecebimentos.ExpandHandler = new System.EventHandler(this.dgRecebimentos_Expand_Click);
			this.componDgRecebimentos.UndoHandler = new System.EventHandler(this.dgRecebimentos_Undo_Click);
			this.componDgRecebimentos.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgRecebimentos_MountColumns);
			this.componDgRecebimentos.FillHandler = new BrabevexGridFillHandler(this.dgRecebimentos_Fill);
			this.componDgRecebimentos.MountRowHandler = new BrabevexGridMountRowHandler(this.dgRecebimentos_MountRow);
			// Fim Propriedades do componente: dgRecebimentos

			// Propriedades do componente: SeguroContrato
			this.componSeguroContrato = new BrabevexBoolean();
			// SeguroContrato is a required, editable boolean with a default-value handler. It is
			// followed by Corretora, FaixaApolice, NumeroApolice and DataDesativacaoSeguro, all
			// optional, with only DataDesativacaoSeguro disabled.
			componSeguroContrato.Name = "SeguroContrato";
			componSeguroContrato.SourceName = "SeguroContrato";
			componSeguroContrato.Container = this.componBrabevexFrm;
			// Link Component
			componSeguroContrato.EKControl = this.cpoSeguroContrato;
			// Mount the Event Handler
			componSeguroContrato.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSeguroContrato_Validating);
			componSeguroContrato.GotFocusHandler = new System.EventHandler(this.cpoSeguroContrato_GotFocus);
			// Ocultar Obrigatoriedade
			componSeguroContrato.Required = true;
			// Default Value Event Handler
			componSeguroContrato.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoSeguroContrato_GetDValue);
			// Fim Propriedades do componente: SeguroContrato

			// Propriedades do componente: Corretora
			this.componCorretora = new BrabevexUserObject();
			// Corretora looks up the Credor entity through SelCredor and FrmCredor in
			// PelsaZa.SGE.Fronteira under frm:275. The CorretoraComissionada lookup above points
			// at AgenteComercial instead, although both names start with Corretora.
			componCorretora.Name = "Corretora";
			componCorretora.SourceName = "Corretora";
			componCorretora.Container = this.componBrabevexFrm;
			// Link Label
			componCorretora.LabelControl = this.lblCorretora;
			// Link Component
			componCorretora.EKControl = this.cpoCorretora;
			// Mount the Event Handler
			componCorretora.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCorretora_Validating);
			componCorretora.GotFocusHandler = new System.EventHandler(this.cpoCorretora_GotFocus);
			// Search Button
			componCorretora.SearchControl = this.btnCorretora;
			componCorretora.PFControl = this.lblCorretoraPF;
			// Ocultar Obrigatoriedade
			componCorretora.Required = false;
			// Client Providers
			componCorretora.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			componCorretora.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6");
			// Server Provider
			componCorretora.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor");
			// Search Provider
			componCorretora.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Corretora");
			// Expand Provider
			componCorretora.ExpandProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Corretora");
			// Fim Propriedades do componente: Corretora

			// Propriedades do componente: FaixaApolice
			this.componFaixaApolice = new BrabevexUserObject();
			// FaixaApolice has a single BrabevexString client provider, where many lookups here
			// have two. It is searched through SelFaixaApolice under frm:4528.
			componFaixaApolice.Name = "FaixaApolice";
			componFaixaApolice.SourceName = "FaixaApolice";
			componFaixaApolice.Container = this.componBrabevexFrm;
			// Link Label
			componFaixaApolice.LabelControl = this.lblFaixaApolice;
			// Link Component
			componFaixaApolice.EKControl = this.cpoFaixaApolice;
			// Mount the Event Handler
			componFaixaApolice.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFaixaApolice_Validating);
			componFaixaApolice.GotFocusHandler = new System.EventHandler(this.cpoFaixaApolice_GotFocus);
			// Search Button
			componFaixaApolice.SearchControl = this.btnFaixaApolice;
			componFaixaApolice.PFControl = this.lblFaixaApolicePF;
			// Ocultar Obrigatoriedade
			componFaixaApolice.Required = false;
			// Client Providers
			componFaixaApolice.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,20");
			// Server Provider
			componFaixaApolice.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "FaixaApolice");
			// Search Provider
			componFaixaApolice.SearchProvider = new BrabevexProviderInfo("", "FrmFaixaApolice", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelFaixaApolice", "", "frm:4528", "Faixa de Apólice");
			// Expand Provider
			componFaixaApolice.ExpandProvider = new BrabevexProviderInfo("", "FrmFaixaApolice", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmFaixaApolice", "", "frm:4528", "Faixa de Apólice");
			// Fim Propriedades do componente: FaixaApolice

			// Propriedades do componente: NumeroApolice
			this.componNumeroApolice = new BrabevexText();
			// NumeroApolice is optional, editable text with a single BrabevexString provider. It
			// has no search button, unlike FaixaApolice just above.
			componNumeroApolice.Name = "NumeroApolice";
			componNumeroApolice.SourceName = "NumeroApolice";
			componNumeroApolice.Container = this.componBrabevexFrm;
			// Link Label
			componNumeroApolice.LabelControl = this.lblNumeroApolice;
			// Link Component
			componNumeroApolice.EKControl = this.cpoNumeroApolice;
			// Mount the Event Handler
			componNumeroApolice.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumeroApolice_Validating);
			componNumeroApolice.GotFocusHandler = new System.EventHandler(this.cpoNumeroApolice_GotFocus);
			// Ocultar Obrigatoriedade
			componNumeroApolice.Required = false;
			// Client Providers
			componNumeroApolice.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,30");
			// Fim Propriedades do componente: NumeroApolice

			// Propriedades do componente: DataDesativacaoSeguro
			this.componDataDesativacaoSeguro = new BrabevexDate();
			// DataDesativacaoSeguro is the one disabled field of the group that follows
			// SeguroContrato. It is optional and has no default-value handler.
			componDataDesativacaoSeguro.Name = "DataDesativacaoSeguro";
			componDataDesativacaoSeguro.SourceName = "DataDesativacaoSeguro";
			componDataDesativacaoSeguro.Container = this.componBrabevexFrm;
			// Link Label
			componDataDesativacaoSeguro.LabelControl = this.lblDataDesativacaoSeguro;
			// Link Component
			componDataDesativacaoSeguro.EKControl = this.cpoDataDesativacaoSeguro;
			// Mount the Event Handler
			componDataDesativacaoSeguro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataDesativacaoSeguro_Validating);
			componDataDesativacaoSeguro.GotFocusHandler = new System.EventHandler(this.cpoDataDesativacaoSeguro_GotFocus);
			// Ocultar Obrigatoriedade
			componDataDesativacaoSeguro.Required = false;
			// Ocultar Habilitado
			componDataDesativacaoSeguro.Enabled = false;
			// Client Providers
			componDataDesativacaoSeguro.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "");
			// Fim Propriedades do componente: DataDesativacaoSeguro

			// Propriedades do componente: dgOcorrencias
			this.componDgOcorrencias = new BrabevexGrid();
			// Ocorrencias and Reclamacoes below are built the same way: hidden AutoId and Proposta
			// columns, a visible required Data column, a Proposta expand filter and the full set
			// of New, Edit, Delete, Expand, Undo and filling handlers. They differ only in names,
			// handler methods and expand form (FrmOcorrenciaPropostaVenda under frm:4425,
			// FrmReclamacaoPropostaVenda under frm:4427).
			this.componDgOcorrenciasAutoId = new BrabevexAutoNumColumn();
			// Ocultar Visualizar Pk
			componDgOcorrenciasAutoId.Name = "AutoId";
			componDgOcorrenciasAutoId.SourceName = "AutoId";
			componDgOcorrenciasAutoId.Container = this.componDgOcorrencias;
			componDgOcorrenciasAutoId.Label = "AutoId";
			// Ocultar Alinhamento
			componDgOcorrenciasAutoId.DataAlign = BrabevexAutoNumColumn.DATA_ALIGN.RIGHT;
			componDgOcorrenciasAutoId.DataLength = 9;
			componDgOcorrenciasAutoId.PfLength = 0;
			componDgOcorrenciasAutoId.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgOcorrenciasAutoId.Required = true;
			// Ocultar Visualizar na Lista
			componDgOcorrenciasAutoId.Visible = false;

			// Unlike the Proposta columns of ParticipacoesClientes and Recebimentos, this parent
			// column carries two client providers, BrabevexWord then BrabevexNatural, as
			// PropostaCedida in Cedentes does.
			this.componDgOcorrenciasProposta = new BrabevexUserObjectColumn();
			componDgOcorrenciasProposta.Name = "Proposta";
			componDgOcorrenciasProposta.SourceName = "Proposta";
			componDgOcorrenciasProposta.Container = this.componDgOcorrencias;
			componDgOcorrenciasProposta.Label = "Proposta";
			// Ocultar Alinhamento
			componDgOcorrenciasProposta.DataAlign = BrabevexUserObjectColumn.DATA_ALIGN.LEFT;
			componDgOcorrenciasProposta.DataLength = 9;
			componDgOcorrenciasProposta.PfLength = 30;
			componDgOcorrenciasProposta.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgOcorrenciasProposta.Required = true;
			// Ocultar Visualizar na Lista
			componDgOcorrenciasProposta.Visible = false;
			// Client Providers
			componDgOcorrenciasProposta.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			componDgOcorrenciasProposta.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9");
			// Server Provider
			componDgOcorrenciasProposta.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PropostaVendaUnidade");

			// Data is the single visible column of Ocorrencias. It is a required date with the
			// plain BrabevexDate provider and the same layout numbers as the Data column of
			// Reclamacoes.
			this.componDgOcorrenciasData = new BrabevexDateColumn();
			componDgOcorrenciasData.Name = "Data";
			componDgOcorrenciasData.SourceName = "Data";
			componDgOcorrenciasData.Container = this.componDgOcorrencias;
			componDgOcorrenciasData.Label = "Data";
			// Ocultar Alinhamento
			componDgOcorrenciasData.DataAlign = BrabevexDateColumn.DATA_ALIGN.LEFT;
			componDgOcorrenciasData.DataLength = 10;
			componDgOcorrenciasData.PfLength = 14;
			componDgOcorrenciasData.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgOcorrenciasData.Required = true;
			// Client Providers
			componDgOcorrenciasData.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "");

			this.componDgOcorrencias.Name = "Ocorrencias";
			this.componDgOcorrencias.ObjectName = "Ocorrencias";
			this.componDgOcorrencias.SourceName = "Ocorrencias";
			this.componDgOcorrencias.Container = this.componBrabevexFrm;
			// Link Label
			this.componDgOcorrencias.LabelControl = this.lblOcorrencias;
			this.componDgOcorrencias.GridControl = this.dgOcorrencias;
			this.componDgOcorrencias.GridType = BrabevexGrid.GRID_TYPE.TypeEdit;
			this.componDgOcorrencias.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmOcorrenciaPropostaVenda","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmOcorrenciaPropostaVenda","","frm:4425","Ocorrências");


			// The filter names Proposta, the hidden parent column declared above. Renaming one
			// without the other breaks the match between them.
			this.componDgOcorrencias.ExpandFiltersDef[0] = new BrabevexFilterDef("Proposta","","=",BrabevexFilterDef.VALUE_TYPE.USEROBJECT,null);

			// These five delegates and the three filling handlers below bind to dgOcorrencias_*
			// methods of this class. A renamed method stops the matching line from compiling.
			this.componDgOcorrencias.NewHandler = new System.EventHandler(this.dgOcorrencias_New_Click);
			this.componDgOcorrencias.EditHandler = new System.EventHandler(this.dgOcorrencias_Edit_Click);
			this.componDgOcorrencias.DeleteHandler = new System.EventHandler(this.dgOcorrencias_Delete_Click);
			this.componDgOcorrencias.ExpandHandler = new System.EventHandler(this.dgOcorrencias_Expand_Click);
			this.componDgOcorrencias.UndoHandler = new System.EventHandler(this.dgOcorrencias_Undo_Click);
			this.componDgOcorrencias.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgOcorrencias_MountColumns);
			this.componDgOcorrencias.FillHandler = new BrabevexGridFillHandler(this.dgOcorrencias_Fill);
			this.componDgOcorrencias.MountRowHandler = new BrabevexGridMountRowHandler(this.dgOcorrencias_MountRow);
			// Fim Propriedades do componente: dgOcorrencias

			// Propriedades do componente: dgReclamacoes
			this.componDgReclamacoes = new BrabevexGrid();
			this.componDgReclamacoesAutoId = new BrabevexAutoNumColumn();
			// Ocultar Visualizar Pk
			componDgReclamacoesAutoId.Name = "AutoId";
			componDgReclamacoesAutoId.SourceName = "AutoId";
			componDgReclamacoesAutoId.Container = this.componDgReclamacoes;
			componDgReclamacoesAutoId.Label = "AutoId";
			// Ocultar Alinhamento
			componDgReclamacoesAutoId.DataAlign = BrabevexAutoNumColumn.DATA_ALIGN.RIGHT;
			componDgReclamacoesAutoId.DataLength = 9;
			componDgReclamacoesAutoId.PfLength = 0;
			componDgReclamacoesAutoId.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgReclamacoesAutoId.Required = true;
			// Ocultar Visualizar na Lista
			componDgReclamacoesAutoId.Visible = false;

			this.componDgReclamacoesProposta = new BrabevexUserObjectColumn();
			componDgReclamacoesProposta.Name = "Proposta";
			componDgReclamacoesProposta.SourceName = "Proposta";
			componDgReclamacoesProposta.Container = this.componDgReclamacoes;
			componDgReclamacoesProposta.Label = "Proposta";
			// Ocultar Alinhamento
			componDgReclamacoesProposta.DataAlign = BrabevexUserObjectColumn.DATA_ALIGN.LEFT;
			componDgReclamacoesProposta.DataLength = 9;
			componDgReclamacoesProposta.PfLength = 30;
			componDgReclamacoesProposta.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgReclamacoesProposta.Required = true;
			// Ocultar Visualizar na Lista
			componDgReclamacoesProposta.Visible = false;
			// Client Providers
			componDgReclamacoesProposta.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			componDgReclamacoesProposta.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9");
			// Server Provider
			componDgReclamacoesProposta.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PropostaVendaUnidade");

			this.componDgReclamacoesData = new BrabevexDateColumn();
			componDgReclamacoesData.Name = "Data";
			componDgReclamacoesData.SourceName = "Data";
			componDgReclamacoesData.Container = this.componDgReclamacoes;
			componDgReclamacoesData.Label = "Data";
			// Ocultar Alinhamento
			componDgReclamacoesData.DataAlign = BrabevexDateColumn.DATA_ALIGN.LEFT;
			componDgReclamacoesData.DataLength = 10;
			componDgReclamacoesData.PfLength = 14;
			componDgReclamacoesData.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgReclamacoesData.Required = true;
			// Client Providers
			componDgReclamacoesData.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "");

			// Reclamacoes is registered on the form after its three columns exist, with the same
			// string for Name, ObjectName and SourceName.
			this.componDgReclamacoes.Name = "Reclamacoes";
			this.componDgReclamacoes.ObjectName = "Reclamacoes";
			this.componDgReclamacoes.SourceName = "Reclamacoes";
			this.componDgReclamacoes.Container = this.componBrabevexFrm;
			// Link Label
			this.componDgReclamacoes.LabelControl = this.lblReclamacoes;
			this.componDgReclamacoes.GridControl = this.dgReclamacoes;
			this.componDgReclamacoes.GridType = BrabevexGrid.GRID_TYPE.TypeEdit;
			this.componDgReclamacoes.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmReclamacaoPropostaVenda","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmReclamacaoPropostaVenda","","frm:4427","Reclamações");


			// The filter names Proposta, the hidden parent column of this grid, with the same
			// USEROBJECT type and null value as Ocorrencias.
			this.componDgReclamacoes.ExpandFiltersDef[0] = new BrabevexFilterDef("Proposta","","=",BrabevexFilterDef.VALUE_TYPE.USEROBJECT,null);

			this.componDgReclamacoes.NewHandler = new System.EventHandler(this.dgReclamacoes_New_Click);
			this.componDgReclamacoes.EditHandler = new System.EventHandler(this.dgReclamacoes_Edit_Click);
			this.componDgReclamacoes.DeleteHandler = new System.EventHandler(this.dgReclamacoes_Delete_Click);
			this.componDgReclamacoes.ExpandHandler = new System.EventHandler(this.dgReclamacoes_Expand_Click);
			this.componDgReclamacoes.UndoHandler = new System.EventHandler(this.dgReclamacoes_Undo_Click);
			this.componDgReclamacoes.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgReclamacoes_MountColumns);
			this.componDgReclamacoes.FillHandler = new BrabevexGridFillHandler(this.dgReclamacoes_Fill);
			this.componDgReclamacoes.MountRowHandler = new BrabevexGridMountRowHandler(this.dgReclamacoes_MountRow);
			// Fim Propriedades do componente: dgReclamacoes

			// Propriedades do componente: PropostaContratada
			this.componPropostaContratada = new BrabevexBoolean();
			// PropostaContratada is required, disabled and has a default-value handler. It is
			// followed by ContratoNumero, ContratoData, ContratoDataDistrato, MotivoDistrato,
			// ObservacaoDistrato, ContratoDataEncerramento, ModeloContratoImpresso,
			// MesAnoUltimoReajuste and NumeroVendaRM, every one of them disabled and optional.
			componPropostaContratada.Name = "PropostaContratada";
			componPropostaContratada.SourceName = "PropostaContratada";
			componPropostaContratada.Container = this.componBrabevexFrm;
			// Link Component
			componPropostaContratada.EKControl = this.cpoPropostaContratada;
			// Mount the Event Handler
			componPropostaContratada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPropostaContratada_Validating);
			componPropostaContratada.GotFocusHandler = new System.EventHandler(this.cpoPropostaContratada_GotFocus);
			// Ocultar Obrigatoriedade
			componPropostaContratada.Required = true;
			// Ocultar Habilitado
			componPropostaContratada.Enabled = false;
			// Default Value Event Handler
			componPropostaContratada.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoPropostaContratada_GetDValue);
			// Fim Propriedades do componente: PropostaContratada

			// Propriedades do componente: ContratoNumero
			this.componContratoNumero = new BrabevexNum();
			// ContratoNumero is a disabled, optional BrabevexNum with the same BrabevexNatural
			// provider string as Numero at the top of the method.
			componContratoNumero.Name = "ContratoNumero";
			componContratoNumero.SourceName = "ContratoNumero";
			componContratoNumero.Container = this.componBrabevexFrm;
			// Link Label
			componContratoNumero.LabelControl = this.lblContratoNumero;
			// Link Component
			componContratoNumero.EKControl = this.cpoContratoNumero;
			// Mount the Event Handler
			componContratoNumero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContratoNumero_Validating);
			componContratoNumero.GotFocusHandler = new System.EventHandler(this.cpoContratoNumero_GotFocus);
			// Ocultar Obrigatoriedade
			componContratoNumero.Required = false;
			// Ocultar Habilitado
			componContratoNumero.Enabled = false;
			// Client Providers
			componContratoNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9");
			// Fim Propriedades do componente: ContratoNumero

			// Propriedades do componente: ContratoData
			this.componContratoData = new BrabevexDate();
			// ContratoData, ContratoDataDistrato and ContratoDataEncerramento are disabled,
			// optional dates with the plain BrabevexDate provider and no default-value handler.
			componContratoData.Name = "ContratoData";
			componContratoData.SourceName = "ContratoData";
			componContratoData.Container = this.componBrabevexFrm;
			// Link Label
			componContratoData.LabelControl = this.lblContratoData;
			// Link Component
			componContratoData.EKControl = this.cpoContratoData;
			// Mount the Event Handler
			componContratoData.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContratoData_Validating);
			componContratoData.GotFocusHandler = new System.EventHandler(this.cpoContratoData_GotFocus);
			// Ocultar Obrigatoriedade
			componContratoData.Required = false;
			// Ocultar Habilitado
			componContratoData.Enabled = false;
			// Client Providers
			componContratoData.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "");
			// Fim Propriedades do componente: ContratoData

			// Propriedades do componente: ContratoDataDistrato
			this.componContratoDataDistrato = new BrabevexDate();
			componContratoDataDistrato.Name = "ContratoDataDistrato";
			componContratoDataDistrato.SourceName = "ContratoDataDistrato";
			componContratoDataDistrato.Container = this.componBrabevexFrm;
			// Link Label
			componContratoDataDistrato.LabelControl = this.lblContratoDataDistrato;
			// Link Component
			componContratoDataDistrato.EKControl = this.cpoContratoDataDistrato;
			// Mount the Event Handler
			componContratoDataDistrato.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContratoDataDistrato_Validating);
			componContratoDataDistrato.GotFocusHandler = new System.EventHandler(this.cpoContratoDataDistrato_GotFocus);
			// Ocultar Obrigatoriedade
			componContratoDataDistrato.Required = false;
			// Ocultar Habilitado
			componContratoDataDistrato.Enabled = false;
			// Client Providers
			componContratoDataDistrato.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "");
			// Fim Propriedades do componente: ContratoDataDistrato

			// Propriedades do componente: MotivoDistrato
			this.componMotivoDistrato = new BrabevexUserObject();
			// MotivoDistrato is disabled, yet, as with Situacao, it still gets a search button, a
			// PF label and both search and expand providers. Those providers name
			// FrmMotivoDistrato under frm:4650.
			componMotivoDistrato.Name = "MotivoDistrato";
			componMotivoDistrato.SourceName = "MotivoDistrato";
			componMotivoDistrato.Container = this.componBrabevexFrm;
			// Link Label
			componMotivoDistrato.LabelControl = this.lblMotivoDistrato;
			// Link Component
			componMotivoDistrato.EKControl = this.cpoMotivoDistrato;
			// Mount the Event Handler
			componMotivoDistrato.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMotivoDistrato_Validating);
			componMotivoDistrato.GotFocusHandler = new System.EventHandler(this.cpoMotivoDistrato_GotFocus);
			// Search Button
			componMotivoDistrato.SearchControl = this.btnMotivoDistrato;
			componMotivoDistrato.PFControl = this.lblMotivoDistratoPF;
			// Ocultar Obrigatoriedade
			componMotivoDistrato.Required = false;
			// Ocultar Habilitado
			componMotivoDistrato.Enabled = false;
			// Client Providers
			componMotivoDistrato.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,15");
			// Server Provider
			componMotivoDistrato.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "MotivoDistrato");
			// Search Provider
			componMotivoDistrato.SearchProvider = new BrabevexProviderInfo("", "FrmMotivoDistrato", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelMotivoDistrato", "", "frm:4650", "Motivo de Distrato");
			// Expand Provider
			componMotivoDistrato.ExpandProvider = new BrabevexProviderInfo("", "FrmMotivoDistrato", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmMotivoDistrato", "", "frm:4650", "Motivo de Distrato");
			// Fim Propriedades do componente: MotivoDistrato

			// Propriedades do componente: ObservacaoDistrato
			this.componObservacaoDistrato = new BrabevexText();
			// ObservacaoDistrato is disabled, optional text with a BrabevexString provider. The
			// editable Observacao field uses BrabevexText instead.
			componObservacaoDistrato.Name = "ObservacaoDistrato";
			componObservacaoDistrato.SourceName = "ObservacaoDistrato";
			componObservacaoDistrato.Container = this.componBrabevexFrm;
			// Link Label
			componObservacaoDistrato.LabelControl = this.lblObservacaoDistrato;
			// Link Component
			componObservacaoDistrato.EKControl = this.cpoObservacaoDistrato;
			// Mount the Event Handler
			componObservacaoDistrato.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoObservacaoDistrato_Validating);
			componObservacaoDistrato.GotFocusHandler = new System.EventHandler(this.cpoObservacaoDistrato_GotFocus);
			// Ocultar Obrigatoriedade
			componObservacaoDistrato.Required = false;
			// Ocultar Habilitado
			componObservacaoDistrato.Enabled = false;
			// Client Providers
			componObservacaoDistrato.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,255");
			// Fim Propriedades do componente: ObservacaoDistrato

			// Propriedades do componente: ContratoDataEncerramento
			this.componContratoDataEncerramento = new BrabevexDate();
			componContratoDataEncerramento.Name = "ContratoDataEncerramento";
			componContratoDataEncerramento.SourceName = "ContratoDataEncerramento";
			componContratoDataEncerramento.Container = this.componBrabevexFrm;
			// Link Label
			componContratoDataEncerramento.LabelControl = this.lblContratoDataEncerramento;
			// Link Component
			componContratoDataEncerramento.EKControl = this.cpoContratoDataEncerramento;
			// Mount the Event Handler
			componContratoDataEncerramento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContratoDataEncerramento_Validating);
			componContratoDataEncerramento.GotFocusHandler = new System.EventHandler(this.cpoContratoDataEncerramento_GotFocus);
			// Ocultar Obrigatoriedade
			componContratoDataEncerramento.Required = false;
			// Ocultar Habilitado
			componContratoDataEncerramento.Enabled = false;
			// Client Providers
			componContratoDataEncerramento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "");
			// Fim Propriedades do componente: ContratoDataEncerramento

			// Propriedades do componente: ModeloContratoImpresso
			this.componModeloContratoImpresso = new BrabevexUserObject();
			// ModeloContratoImpresso is another disabled lookup with full search wiring. It points
			// at ModeloContratoVendaImobiliaria under frm:5476, with a BrabevexWord then
			// BrabevexString provider pair.
			componModeloContratoImpresso.Name = "ModeloContratoImpresso";
			componModeloContratoImpresso.SourceName = "ModeloContratoImpresso";
			componModeloContratoImpresso.Container = this.componBrabevexFrm;
			// Link Label
			componModeloContratoImpresso.LabelControl = this.lblModeloContratoImpresso;
			// Link Component
			componModeloContratoImpresso.EKControl = this.cpoModeloContratoImpresso;
			// Mount the Event Handler
			componModeloContratoImpresso.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoModeloContratoImpresso_Validating);
			componModeloContratoImpresso.GotFocusHandler = new System.EventHandler(this.cpoModeloContratoImpresso_GotFocus);
			// Search Button
			componModeloContratoImpresso.SearchControl = this.btnModeloContratoImpresso;
			componModeloContratoImpresso.PFControl = this.lblModeloContratoImpressoPF;
			// Ocultar Obrigatoriedade
			componModeloContratoImpresso.Required = false;
			// Ocultar Habilitado
			componModeloContratoImpresso.Enabled = false;
			// Client Providers
			componModeloContratoImpresso.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			componModeloContratoImpresso.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,15");
			// Server Provider
			componModeloContratoImpresso.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ModeloContratoVendaImobiliaria");
			// Search Provider
			componModeloContratoImpresso.SearchProvider = new BrabevexProviderInfo("", "FrmModeloContratoVendaImobiliaria", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelModeloContratoVendaImobiliaria", "", "frm:5476", "Modelo de Contrato");
			// Expand Provider
			componModeloContratoImpresso.ExpandProvider = new BrabevexProviderInfo("", "FrmModeloContratoVendaImobiliaria", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmModeloContratoVendaImobiliaria", "", "frm:5476", "Modelo de Contrato");
			// Fim Propriedades do componente: ModeloContratoImpresso

			// Propriedades do componente: MesAnoUltimoReajuste
			this.componMesAnoUltimoReajuste = new BrabevexDate();
			// MesAnoUltimoReajuste is a BrabevexDate, but its client provider is BribeNexMesAno
			// from the t-OfficeManager assembly in PelsaZa.OfficeManager.Tipos, not the
			// BrabevexDate provider the other date fields use. The Valor column of
			// ServicosContratados likewise takes BribeNexValorMonetario from that assembly.
			componMesAnoUltimoReajuste.Name = "MesAnoUltimoReajuste";
			componMesAnoUltimoReajuste.SourceName = "MesAnoUltimoReajuste";
			componMesAnoUltimoReajuste.Container = this.componBrabevexFrm;
			// Link Label
			componMesAnoUltimoReajuste.LabelControl = this.lblMesAnoUltimoReajuste;
			// Link Component
			componMesAnoUltimoReajuste.EKControl = this.cpoMesAnoUltimoReajuste;
			// Mount the Event Handler
			componMesAnoUltimoReajuste.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMesAnoUltimoReajuste_Validating);
			componMesAnoUltimoReajuste.GotFocusHandler = new System.EventHandler(this.cpoMesAnoUltimoReajuste_GotFocus);
			// Ocultar Obrigatoriedade
			componMesAnoUltimoReajuste.Required = false;
			// Ocultar Habilitado
			componMesAnoUltimoReajuste.Enabled = false;
			// Client Providers
			componMesAnoUltimoReajuste.ClientProviders[0] = new BrabevexProviderInfo("", "t-OfficeManager", "PelsaZa.OfficeManager.Tipos", "BribeNexMesAno", "");
			// Fim Propriedades do componente: MesAnoUltimoReajuste

			// Propriedades do componente: NumeroVendaRM
			this.componNumeroVendaRM = new BrabevexText();
			// NumeroVendaRM is disabled, optional text whose BrabevexString provider uses the same
			// parameter string as DataHoraReserva.
			componNumeroVendaRM.Name = "NumeroVendaRM";
			componNumeroVendaRM.SourceName = "NumeroVendaRM";
			componNumeroVendaRM.Container = this.componBrabevexFrm;
			// Link Label
			componNumeroVendaRM.LabelControl = this.lblNumeroVendaRM;
			// Link Component
			componNumeroVendaRM.EKControl = this.cpoNumeroVendaRM;
			// Mount the Event Handler
			componNumeroVendaRM.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumeroVendaRM_Validating);
			componNumeroVendaRM.GotFocusHandler = new System.EventHandler(this.cpoNumeroVendaRM_GotFocus);
			// Ocultar Obrigatoriedade
			componNumeroVendaRM.Required = false;
			// Ocultar Habilitado
			componNumeroVendaRM.Enabled = false;
			// Client Providers
			componNumeroVendaRM.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,25");
			// Fim Propriedades do componente: NumeroVendaRM

			// Propriedades do componente: ComissaoPaga
			this.componComissaoPaga = new BrabevexBoolean();
			// ComissaoPaga and DataPagamentoComissao are both disabled. The boolean is required
			// and has a default-value handler; the date is optional and has none.
			componComissaoPaga.Name = "ComissaoPaga";
			componComissaoPaga.SourceName = "ComissaoPaga";
			componComissaoPaga.Container = this.componBrabevexFrm;
			// Link Component
			componComissaoPaga.EKControl = this.cpoComissaoPaga;
			// Mount the Event Handler
			componComissaoPaga.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoComissaoPaga_Validating);
			componComissaoPaga.GotFocusHandler = new System.EventHandler(this.cpoComissaoPaga_GotFocus);
			// Ocultar Obrigatoriedade
			componComissaoPaga.Required = true;
			// Ocultar Habilitado
			componComissaoPaga.Enabled = false;
			// Default Value Event Handler
			componComissaoPaga.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoComissaoPaga_GetDValue);
			// Fim Propriedades do componente: ComissaoPaga

			// Propriedades do componente: DataPagamentoComissao
			this.componDataPagamentoComissao = new BrabevexDate();
			componDataPagamentoComissao.Name = "DataPagamentoComissao";
			componDataPagamentoComissao.SourceName = "DataPagamentoComissao";
			componDataPagamentoComissao.Container = this.componBrabevexFrm;
			// Link Label
			componDataPagamentoComissao.LabelControl = this.lblDataPagamentoComissao;
			// Link Component
			componDataPagamentoComissao.EKControl = this.cpoDataPagamentoComissao;
			// Mount the Event Handler
			componDataPagamentoComissao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataPagamentoComissao_Validating);
			componDataPagamentoComissao.GotFocusHandler = new System.EventHandler(this.cpoDataPagamentoComissao_GotFocus);
			// Ocultar Obrigatoriedade
			componDataPagamentoComissao.Required = false;
			// Ocultar Habilitado
			componDataPagamentoComissao.Enabled = false;
			// Client Providers
			componDataPagamentoComissao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "");
			// Fim Propriedades do componente: DataPagamentoComissao

			// Propriedades do componente: dgServicosContratados
			this.componDgServicosContratados = new BrabevexGrid();
			// ServicosContratados is the only grid whose parent column is Contrato, pointing at
			// ContratoVendaUnidade instead of PropostaVendaUnidade. Its expand filter names
			// Contrato accordingly.
			this.componDgServicosContratadosAutoId = new BrabevexAutoNumColumn();
			// Ocultar Visualizar Pk
			componDgServicosContratadosAutoId.Name = "AutoId";
			componDgServicosContratadosAutoId.SourceName = "AutoId";
			componDgServicosContratadosAutoId.Container = this.componDgServicosContratados;
			componDgServicosContratadosAutoId.Label = "AutoId";
			// Ocultar Alinhamento
			componDgServicosContratadosAutoId.DataAlign = BrabevexAutoNumColumn.DATA_ALIGN.RIGHT;
			componDgServicosContratadosAutoId.DataLength = 9;
			componDgServicosContratadosAutoId.PfLength = 0;
			componDgServicosContratadosAutoId.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgServicosContratadosAutoId.Required = true;
			// Ocultar Visualizar na Lista
			componDgServicosContratadosAutoId.Visible = false;

			// Contrato is hidden and required, with the same BrabevexWord then BrabevexNatural
			// provider pair as the parent columns of Cedentes, Ocorrencias and Reclamacoes.
			this.componDgServicosContratadosContrato = new BrabevexUserObjectColumn();
			componDgServicosContratadosContrato.Name = "Contrato";
			componDgServicosContratadosContrato.SourceName = "Contrato";
			componDgServicosContratadosContrato.Container = this.componDgServicosContratados;
			componDgServicosContratadosContrato.Label = "Contrato";
			// Ocultar Alinhamento
			componDgServicosContratadosContrato.DataAlign = BrabevexUserObjectColumn.DATA_ALIGN.LEFT;
			componDgServicosContratadosContrato.DataLength = 9;
			componDgServicosContratadosContrato.PfLength = 30;
			componDgServicosContratadosContrato.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgServicosContratadosContrato.Required = true;
			// Ocultar Visualizar na Lista
			componDgServicosContratadosContrato.Visible = false;
			// Client Providers
			componDgServicosContratadosContrato.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			componDgServicosContratadosContrato.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9");
			// Server Provider
			componDgServicosContratadosContrato.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ContratoVendaUnidade");

			// ServicoContratado carries the label "Serviço/Taxa" and points at
			// ServicoCarteiraClientes. Its PfLength of 60 is the largest set on any column in this
			// method.
			this.componDgServicosContratadosServicoContratado = new BrabevexUserObjectColumn();
			componDgServicosContratadosServicoContratado.Name = "ServicoContratado";
			componDgServicosContratadosServicoContratado.SourceName = "ServicoContratado";
			componDgServicosContratadosServicoContratado.Container = this.componDgServicosContratados;
			componDgServicosContratadosServicoContratado.Label = "Serviço/Taxa";
			// Ocultar Alinhamento
			componDgServicosContratadosServicoContratado.DataAlign = BrabevexUserObjectColumn.DATA_ALIGN.LEFT;
			componDgServicosContratadosServicoContratado.DataLength = 9;
			componDgServicosContratadosServicoContratado.PfLength = 60;
			componDgServicosContratadosServicoContratado.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgServicosContratadosServicoContratado.Required = true;
			// Client Providers
			componDgServicosContratadosServicoContratado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			componDgServicosContratadosServicoContratado.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6");
			// Server Provider
			componDgServicosContratadosServicoContratado.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ServicoCarteiraClientes");

			// Unlike the Sequencial column of Recebimentos, this one has DataLength 9 and the
			// BrabevexNatural provider string used by the hidden parent columns. It is disabled
			// and optional.
			this.componDgServicosContratadosSequencial = new BrabevexNumColumn();
			componDgServicosContratadosSequencial.Name = "Sequencial";
			componDgServicosContratadosSequencial.SourceName = "Sequencial";
			componDgServicosContratadosSequencial.Container = this.componDgServicosContratados;
			componDgServicosContratadosSequencial.Label = "Sequencial";
			// Ocultar Alinhamento
			componDgServicosContratadosSequencial.DataAlign = BrabevexNumColumn.DATA_ALIGN.RIGHT;
			componDgServicosContratadosSequencial.DataLength = 9;
			componDgServicosContratadosSequencial.PfLength = 10;
			componDgServicosContratadosSequencial.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgServicosContratadosSequencial.Required = false;
			// Ocultar Habilitado
			componDgServicosContratadosSequencial.Enabled = false;
			// Client Providers
			componDgServicosContratadosSequencial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9");

			this.componDgServicosContratadosDataPedido = new BrabevexDateColumn();
			componDgServicosContratadosDataPedido.Name = "DataPedido";
			componDgServicosContratadosDataPedido.SourceName = "DataPedido";
			componDgServicosContratadosDataPedido.Container = this.componDgServicosContratados;
			componDgServicosContratadosDataPedido.Label = "Data do Pedido";
			// Ocultar Alinhamento
			componDgServicosContratadosDataPedido.DataAlign = BrabevexDateColumn.DATA_ALIGN.LEFT;
			componDgServicosContratadosDataPedido.DataLength = 10;
			componDgServicosContratadosDataPedido.PfLength = 14;
			componDgServicosContratadosDataPedido.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgServicosContratadosDataPedido.Required = true;
			// Client Providers
			componDgServicosContratadosDataPedido.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "");

			// Valor is required but disabled. Its client provider is BribeNexValorMonetario from
			// t-OfficeManager rather than BrabevexCurrency, so it does not share the currency
			// provider of the other money fields.
			this.componDgServicosContratadosValor = new BrabevexNumColumn();
			componDgServicosContratadosValor.Name = "Valor";
			componDgServicosContratadosValor.SourceName = "Valor";
			componDgServicosContratadosValor.Container = this.componDgServicosContratados;
			componDgServicosContratadosValor.Label = "Valor";
			// Ocultar Alinhamento
			componDgServicosContratadosValor.DataAlign = BrabevexNumColumn.DATA_ALIGN.RIGHT;
			componDgServicosContratadosValor.DataLength = 15;
			componDgServicosContratadosValor.PfLength = 16;
			componDgServicosContratadosValor.PfType = 0;
			// Ocultar Obrigatoriedade
			componDgServicosContratadosValor.Required = true;
			// Ocultar Habilitado
			componDgServicosContratadosValor.Enabled = false;
			// Client Providers
			componDgServicosContratadosValor.ClientProviders[0] = new BrabevexProviderInfo("", "t-OfficeManager", "PelsaZa.OfficeManager.Tipos", "BribeNexValorMonetario", "");

			this.componDgServicosContratados.Name = "ServicosContratados";
			this.componDgServicosContratados.ObjectName = "ServicosContratados";
			this.componDgServicosContratados.SourceName = "ServicosContratados";
			this.componDgServicosContratados.Container = this.componBrabevexFrm;
			// Link Label
			this.componDgServicosContratados.LabelControl = this.lblServicosContratados;
			this.componDgServicosContratados.GridControl = this.dgServicosContratados;
			this.componDgServicosContratados.GridType = BrabevexGrid.GRID_TYPE.TypeEdit;
			this.componDgServicosContratados.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmContratacaoServicoCarteira","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmContratacaoServicoCarteira","","frm:4631","Serviços Contratados");


			// The filter names Contrato, this grid's hidden parent column, rather than Proposta.
			this.componDgServicosContratados.ExpandFiltersDef[0] = new BrabevexFilterDef("Contrato","","=",BrabevexFilterDef.VALUE_TYPE.USEROBJECT,null);


			// The flags are set like those of Cedentes: new, edit and delete are disabled, and no
			// New, Edit or Delete handler is assigned below.
			this.componDgServicosContratados.DisableNew = true;
			this.componDgServicosContratados.DisableEdit = true;
			this.componDgServicosContratados.DisableDelete = true;
			this.componDgServicosContratados.ExpandHandler = new System.EventHandler(this.dgServicosContratados_Expand_Click);
			this.componDgServicosContratados.UndoHandler = new System.EventHandler(this.dgServicosContratados_Undo_Click);
			this.componDgServicosContratados.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgServicosContratados_MountColumns);
			this.componDgServicosContratados.FillHandler = new BrabevexGridFillHandler(this.dgServicosContratados_Fill);
			this.componDgServicosContratados.MountRowHandler = new BrabevexGridMountRowHandler(this.dgServicosContratados_MountRow);
			// Fim Propriedades do componente: dgServicosContratados

			// Propriedades do componente: Pendencia
			this.componPendencia = new BrabevexBoolean();
			// Pendencia is a required boolean that sets neither Enabled nor a default-value
			// handler. DescricaoPendencia after it is optional, editable text. The
			// ResolverPendencia action at the end is the one action with Refresh set to true.
			componPendencia.Name = "Pendencia";
			componPendencia.SourceName = "Pendencia";
			componPendencia.Container = this.componBrabevexFrm;
			// Link Component
			componPendencia.EKControl = this.cpoPendencia;
			// Mount the Event Handler
			componPendencia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPendencia_Validating);
			componPendencia.GotFocusHandler = new System.EventHandler(this.cpoPendencia_GotFocus);
			// Ocultar Obrigatoriedade
			componPendencia.Required = true;
			// Fim Propriedades do componente: Pendencia

			// Propriedades do componente: DescricaoPendencia
			this.componDescricaoPendencia = new BrabevexText();
			// DescricaoPendencia uses the same BrabevexString provider string as
			// ObservacaoDistrato and the Descricao column of Recebimentos.
			componDescricaoPendencia.Name = "DescricaoPendencia";
			componDescricaoPendencia.SourceName = "DescricaoPendencia";
			componDescricaoPendencia.Container = this.componBrabevexFrm;
			// Link Label
			componDescricaoPendencia.LabelControl = this.lblDescricaoPendencia;
			// Link Component
			componDescricaoPendencia.EKControl = this.cpoDescricaoPendencia;
			// Mount the Event Handler
			componDescricaoPendencia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescricaoPendencia_Validating);
			componDescricaoPendencia.GotFocusHandler = new System.EventHandler(this.cpoDescricaoPendencia_GotFocus);
			// Ocultar Obrigatoriedade
			componDescricaoPendencia.Required = false;
			// Client Providers
			componDescricaoPendencia.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,255");
			// Fim Propriedades do componente: DescricaoPendencia

			// Propriedades do componente: CriarClienteAutomaticamente
			this.componCriarClienteAutomaticamente = new BrabevexText();
			// Like AutoId and EmpresaProponente, CriarClienteAutomaticamente is hidden and has no
			// label, edit control or handlers. It also has no client provider.
			componCriarClienteAutomaticamente.Name = "CriarClienteAutomaticamente";
			componCriarClienteAutomaticamente.SourceName = "CriarClienteAutomaticamente";
			// CriarClienteAutomaticamente is a BrabevexText although its name reads like a flag.
			componCriarClienteAutomaticamente.Container = this.componBrabevexFrm;
			// Ocultar Obrigatoriedade
			componCriarClienteAutomaticamente.Required = false;
			// Ocultar Visualizar na Lista
			componCriarClienteAutomaticamente.Visible = false;
			// Fim Propriedades do componente: CriarClienteAutomaticamente

			//Propriedades do BrabevexForm

			this.componBrabevexFrm.Form = this;

			((Hashtable)this.componBrabevexFrm.DescLineCompons)[0] = componNumero;
			((Hashtable)this.componBrabevexFrm.DescLineCompons)[1] = componUnidadeCodigo;
			// Insere a PK na collection de pk do form.
			((Hashtable)this.componBrabevexFrm.PKCompons)[0] = componAutoId;
			// The Hashtable lines above store the references held by componNumero,
			// componUnidadeCodigo and componAutoId under integer keys 0, 1 and 0 at that moment.
			// The Hashtable indexer adds or replaces, so reusing a key overwrites the entry, and
			// each cast throws InvalidCastException if the property returns another type. The
			// search provider here names SelPropostaVendaUnidade under frm:4429, the same 4429
			// passed to SetComplInfo below, so keep the two in step.
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","","PelsaZa.SGE.CarteiraClientes.Fronteira","SelPropostaVendaUnidade","","frm:4429","");

			// This ties the form to the entity type PelsaZa.SGE.Entidade.PropostaVendaUnidade.
			// FORM_VERSION is a constant of the class.
			this.componBrabevexFrm.SetComplInfo("4429", FORM_VERSION, "PropostaVendaUnidade", "PelsaZa.SGE.Entidade.PropostaVendaUnidade", false);
			((ArrayList)this.componBrabevexFrm.WithNextList).Add(this.cpoTabs);
			((ArrayList)this.componBrabevexFrm.WithNextList).Add(this.cpoTabsUnidade);
			// Toolbar events of the form are routed to the btnBrabevex handlers. Fill and UpdateTree
			// drive the screen refresh after a record changes.
			this.componBrabevexFrm.NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
			// NewHandler, UndoHandler, EditHandler and DeleteHandler take plain EventHandler
			// delegates, so the btnBrabevex*_Click methods must keep the (object, EventArgs)
			// signature. The WithNextList lines above use ArrayList.Add, which appends without
			// checking for duplicates. Running this setup twice on one form would therefore list
			// cpoTabs and cpoTabsUnidade twice.
			this.componBrabevexFrm.UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
			this.componBrabevexFrm.EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
			this.componBrabevexFrm.DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);

			// Save, Search and AdSearch are ordinary EventHandler delegates bound to
			// btnBrabevexSave_Click, btnBrabevexSearch_Click and btnBrabevexAdSearch_Click.
			this.componBrabevexFrm.SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
			this.componBrabevexFrm.SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
			this.componBrabevexFrm.AdSearchHandler = new System.EventHandler(this.btnBrabevexAdSearch_Click);
			// UpdateTree, LeaveExpansion, RefreshDescLine and Fill use Brabevex delegate types.
			// brabevexObject_UpdateTree, brabevexObject_LeaveExpansion, brabevexDescLine_Refresh
			// and brabevexObject_Fill must match those signatures rather than EventHandler's.
			this.componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
			this.componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
			this.componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			// Close is the last form handler assigned, bound to btnBrabevexClose_Click with a
			// plain EventHandler.
			this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
			// Actions
			this.componBrabevexFrm.Actions = new BrabevexActionCollection(3);

			// ParcelasPropostaVendaContratada
			brabevexAction = new BrabevexAction("ParcelasPropostaVendaContratada", new Brabevex.Reflection.BrabevexProviderInfo("","RptParcelasPropostaVendaContratada","PelsaZa.SGE.CarteiraClientes.Relatorios","RptParcelasPropostaVendaContratada","4","frm:4455","Parcelamento"));
			((BrabevexAction)brabevexAction).FiltersDef[0] = new BrabevexFilterDef("Proposta","","=",BrabevexFilterDef.VALUE_TYPE.USEROBJECT,"");
			((BrabevexAction)brabevexAction).Image = ((System.Drawing.Image)(resources.GetObject("btnParcelasPropostaVendaContratada.Image", new System.Globalization.CultureInfo("en-US"))));
			// Each action is built in the shared brabevexAction field: its filter and image are
			// set through a cast to BrabevexAction, and only then is it stored in its slot. The
			// field is reused for the next action, so each slot must be assigned before the next
			// new BrabevexAction replaces the field's reference. The image is read from resources
			// by key with an en-US culture and cast to Image.
			this.componBrabevexFrm.Actions[0] = brabevexAction;
			// The click handler is attached by reading back Actions[0] after the assignment above,
			// so this line must stay after it.
			this.componBrabevexFrm.Actions[0].Handler = new System.EventHandler(this.btnParcelasPropostaVendaContratada_Click);
			// VisualizarPreLancamentosContabeis
			brabevexAction = new BrabevexAction("VisualizarPreLancamentosContabeis", new Brabevex.Reflection.BrabevexProviderInfo("","FrmPreLancamentoContabilCRx","PelsaZa.SGE.Controladoria.Contabilidade.Fronteira","FrmPreLancamentoContabilCRx","1","frm:3094","Visualizar Prelançamentos Contábeis"));
			((BrabevexAction)brabevexAction).FiltersDef[0] = new BrabevexFilterDef("PropostaVendaOrigem","","=",BrabevexFilterDef.VALUE_TYPE.USEROBJECT,"");
			((BrabevexAction)brabevexAction).Image = ((System.Drawing.Image)(resources.GetObject("btnVisualizarPreLancamentosContabeis.Image", new System.Globalization.CultureInfo("en-US"))));
			// This action opens FrmPreLancamentoContabilCRx from
			// PelsaZa.SGE.Controladoria.Contabilidade.Fronteira under frm:3094. Its filter names
			// PropostaVendaOrigem rather than Proposta.
			this.componBrabevexFrm.Actions[1] = brabevexAction;
			// ResolverPendencia
			brabevexAction = new BrabevexAction("ResolverPendencia", new Brabevex.Reflection.BrabevexProviderInfo("","RptParcelasPropostaVendaContratada","PelsaZa.SGE.CarteiraClientes.Relatorios","RptParcelasPropostaVendaContratada","4","frm:4455","Pendência Resolvida"));
			((BrabevexAction)brabevexAction).Image = ((System.Drawing.Image)(resources.GetObject("btnResolverPendencia.Image", new System.Globalization.CultureInfo("en-US"))));
			((BrabevexAction)brabevexAction).Refresh = true;
			// ResolverPendencia sets no filter definition and sets Refresh to true, the only
			// action here that does. It fills the last of the three slots created by
			// BrabevexActionCollection(3), so adding an action means raising that count as well as
			// adding its index.
			this.componBrabevexFrm.Actions[2] = brabevexAction;
			// The click goes to btnResolverPendencia_Click and is attached through the slot, as
			// action 0's handler is.
			this.componBrabevexFrm.Actions[2].Handler = new System.EventHandler(this.btnResolverPendencia_Click);
		}
#endregion
}
}
