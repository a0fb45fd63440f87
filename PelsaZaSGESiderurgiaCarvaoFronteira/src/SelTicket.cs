/*
 * Builds the component model of a ticket search form in one method, ConfigureComponentHandler. It
 * first creates 29 filter components, 32 grid column components and the grid, then configures them
 * in that same order before wiring the form object. Each visible filter is tied to this form's
 * label and input controls and to its Validating and GotFocus handlers. Lookup filters also get a
 * search button, a PF label, a server provider naming the entity the value is checked against and
 * a search provider naming the selection form to open. Columns hang off componDgBrabevexObjs, and
 * the grid and every filter hang off componBrabevexFrm, which then receives the form, the grid,
 * the recover, clear and selection controls, the Ticket entity binding and the fill and close
 * handlers. The method stores references to controls and to componBrabevexFrm that it does not
 * create, so these must already exist when it runs; it finishes by focusing the Numero input.
 */
using System;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira {
	public partial class SelTicket : FrmBrabevexSearch {

		/// <summary>
		/// Method that configures the form object handler that will handle all the form components.
		///   This method will be seen by the client as a Handler by user interface events.
		/// </summary>
		private void ConfigureComponentHandler() {
			////////////////////
			//  Form Components

			componNumero = new BrabevexNum();
			// Every component is created before any property is set, because later assignments
			// point at other components; the grid columns name componDgBrabevexObjs as their
			// Container before the grid itself is configured.
			componSituacao = new BrabevexAppObject();
			// PlacaVeiculo is the first BrabevexUserObject field. Every field built from that
			// class below receives a ServerProvider naming an entity, and all of them except
			// EmpresaTicket also receive a SearchProvider, a search button and a PF label.
			// Situacao and ProprioTerceiros also name a server entity or enumeration, but they are
			// built as BrabevexAppObject and never get a search button or a selection form.
			componPlacaVeiculo = new BrabevexUserObject();
			// Observacao is one of three BrabevexText fields, with Cracha and FrmOrigem. All three
			// are flagged Custom further down, and none of them is given a ServerProvider, so
			// their values are not resolved against an entity the way the lookup fields are.
			componObservacao = new BrabevexText();
			// Romaneio, Numero and AutoId are the three BrabevexNum filters. Only Numero has a
			// visible grid column, AutoId's column is hidden, and Romaneio has no column at all,
			// so a Romaneio value never appears among the result columns.
			componRomaneio = new BrabevexNum();
			// The three BrabevexDate filters, DataEntrada, DataSaidaDescarga and DataSaida, each
			// have a BrabevexDateColumn of the same name further down. Filter and column alike use
			// a BrabevexDate client provider with an empty format argument.
			componDataEntrada = new BrabevexDate();
			componDataSaidaDescarga = new BrabevexDate();
			componDataSaida = new BrabevexDate();
			componMunicipioDesmate = new BrabevexUserObject();
			componResponsavel = new BrabevexUserObject();
			componFornecedorCarvao = new BrabevexUserObject();
			componTransportadorCarvao = new BrabevexUserObject();
			componMotoristaVeiculo = new BrabevexUserObject();
			componGuia = new BrabevexUserObject();
			// NFFornecedor resolves to NotaFiscalFornecedor under e-Siderurgia. The invoice fields
			// created after it resolve to NotaFiscalEntrada or NotaFiscalSaida under e-SGE, so
			// NFFornecedor shares neither their multi-part keys nor their selection forms.
			componNFFornecedor = new BrabevexUserObject();
			// NFEGerada, NFEComplementarPreco, NFEComplementarVolume, NFEGerada2 and
			// NFEComplementarAvulsa are five separate components of one kind. Each later gets its
			// own label, input, button, PF label and handlers, so adding another entry-invoice
			// field means repeating both a whole filter block and a whole column block.
			componNFEGerada = new BrabevexUserObject();
			componNFEComplementarPreco = new BrabevexUserObject();
			componNFEComplementarVolume = new BrabevexUserObject();
			// NFSDevolucaoPreco and NFSDevolucaoVolume, the two exit-invoice components, are
			// created between the entry-invoice ones, and their configuration blocks further down
			// follow this same interleaved order, as do their grid columns.
			componNFSDevolucaoPreco = new BrabevexUserObject();
			componNFSDevolucaoVolume = new BrabevexUserObject();
			componNFEGerada2 = new BrabevexUserObject();
			componNFEComplementarAvulsa = new BrabevexUserObject();
			componTipoVeiculoPresente = new BrabevexUserObject();
			componClasseCarvaoRecebido = new BrabevexUserObject();
			componProprioTerceiros = new BrabevexAppObject();
			componCracha = new BrabevexText();
			componEmpresaTicket = new BrabevexUserObject();
			// AutoId is created as a BrabevexNum but, unlike Numero and Romaneio, it is never
			// given a client provider; the same holds for its grid column.
			componAutoId = new BrabevexNum();
			componFrmOrigem = new BrabevexText();
			// Column objects follow, one per grid column. Their classes mirror the filter classes:
			// BrabevexNumColumn for BrabevexNum, then BrabevexAppObjectColumn,
			// BrabevexUserObjectColumn, BrabevexDateColumn and BrabevexTextColumn. Two classes
			// appear only in the grid: BrabevexPercentColumn for Umidade and BrabevexBooleanColumn
			// for Alarmado.
			componDgBrabevexObjsNumero = new BrabevexNumColumn();
			componDgBrabevexObjsSituacao = new BrabevexAppObjectColumn();
			componDgBrabevexObjsPlacaVeiculo = new BrabevexUserObjectColumn();
			componDgBrabevexObjsDataEntrada = new BrabevexDateColumn();
			componDgBrabevexObjsDataSaidaDescarga = new BrabevexDateColumn();
			componDgBrabevexObjsDataSaida = new BrabevexDateColumn();
			componDgBrabevexObjsMunicipioDesmate = new BrabevexUserObjectColumn();
			componDgBrabevexObjsFornecedorCarvao = new BrabevexUserObjectColumn();
			componDgBrabevexObjsTransportadorCarvao = new BrabevexUserObjectColumn();
			componDgBrabevexObjsMotoristaVeiculo = new BrabevexUserObjectColumn();
			componDgBrabevexObjsFazendaOrigem = new BrabevexUserObjectColumn();
			componDgBrabevexObjsGuia = new BrabevexUserObjectColumn();
			componDgBrabevexObjsNFEGerada = new BrabevexUserObjectColumn();
			componDgBrabevexObjsNFEComplementarPreco = new BrabevexUserObjectColumn();
			componDgBrabevexObjsNFEComplementarVolume = new BrabevexUserObjectColumn();
			componDgBrabevexObjsNFSDevolucaoPreco = new BrabevexUserObjectColumn();
			componDgBrabevexObjsNFSDevolucaoVolume = new BrabevexUserObjectColumn();
			componDgBrabevexObjsNFEGerada2 = new BrabevexUserObjectColumn();
			componDgBrabevexObjsNFEComplementarAvulsa = new BrabevexUserObjectColumn();
			componDgBrabevexObjsClasseCarvaoRecebido = new BrabevexUserObjectColumn();
			// PesoBruto, Tara, PesoLiquido, Metragem, DensidadeUmida and DensidadeSeca are numeric
			// columns with no filter field of the same name, so their values are shown in the
			// results but this form offers no input to filter on them.
			componDgBrabevexObjsPesoBruto = new BrabevexNumColumn();
			componDgBrabevexObjsTara = new BrabevexNumColumn();
			componDgBrabevexObjsPesoLiquido = new BrabevexNumColumn();
			componDgBrabevexObjsMetragem = new BrabevexNumColumn();
			componDgBrabevexObjsDataEntradaDescarga = new BrabevexDateColumn();
			componDgBrabevexObjsUmidade = new BrabevexPercentColumn();
			componDgBrabevexObjsLoteDestino = new BrabevexUserObjectColumn();
			componDgBrabevexObjsDensidadeUmida = new BrabevexNumColumn();
			componDgBrabevexObjsDensidadeSeca = new BrabevexNumColumn();
			componDgBrabevexObjsAlarmado = new BrabevexBooleanColumn();
			// The AutoId column is a BrabevexNumColumn like Numero's. Both are right-aligned, with
			// DataLength and PfLength 9 and PfType 0; they differ only in heading, in AutoId being
			// hidden and in AutoId having no client provider.
			componDgBrabevexObjsAutoId = new BrabevexNumColumn();
			componDgBrabevexObjsFrmOrigem = new BrabevexTextColumn();
			// The grid is created last in this group but must exist before the first column's
			// Container assignment below, so keep the creation block ahead of the configuration
			// block.
			componDgBrabevexObjs = new BrabevexGrid();
			// From here each component is configured in one block, in the order it was created.
			// Every filter block gives Name and SourceName the same string, and that string is
			// also the Name of the matching grid column when there is one, so searching for it
			// finds both blocks of a pair.
			componNumero.Name = "Numero";
			// SourceName equals Name on every filter and column in this method; a new field that
			// follows the pattern keeps the two equal.
			componNumero.SourceName = "Numero";
			// Every filter field, visible or hidden, points its Container at componBrabevexFrm,
			// and every grid column points at componDgBrabevexObjs. The grid itself then points at
			// componBrabevexFrm, so the form object is the root of both groups.
			componNumero.Container = componBrabevexFrm;
			componNumero.LabelControl = lblNumero;
			// EKControl takes the cpo-prefixed input that pairs with the lbl-prefixed label above.
			// EmpresaTicket, AutoId and FrmOrigem are the only fields that set neither
			// LabelControl nor EKControl, and they are also the three set invisible.
			componNumero.EKControl = cpoNumero;
			// Validating and GotFocus handlers are passed as method groups of this form, each
			// named after its input control. Every visible filter gets both; the three hidden
			// fields have no input control and get neither.
			componNumero.ValidatingHandler = cpoNumero_Validating;
			componNumero.GotFocusHandler = cpoNumero_GotFocus;
			// Every filter field and every grid column in this method sets Required to false, so
			// no component here is marked as mandatory.
			componNumero.Required = false;
			// Index 0 of ClientProviders is the single client type for a plain field; lookup
			// fields below fill several indexes, and the grid column for the same field repeats
			// the same list.
			componNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			// Situacao pairs a label and an input with no search button or PF label, so unlike the
			// lookup fields further down, the user has no selection form to open for it.
			componSituacao.Name = "Situacao";
			componSituacao.SourceName = "Situacao";
			componSituacao.Container = componBrabevexFrm;
			componSituacao.LabelControl = lblSituacao;
			componSituacao.EKControl = cpoSituacao;
			componSituacao.ValidatingHandler = cpoSituacao_Validating;
			componSituacao.GotFocusHandler = cpoSituacao_GotFocus;
			componSituacao.Required = false;
			// Situacao takes a default value from its handler, so the field may start filled
			// instead of empty.
			componSituacao.DValueHandler = cpoSituacao_GetDValue;
			// This is the only filter whose index 0 provider has a format argument beginning with
			// f rather than v. The same argument recurs at index 5 of the entry-invoice keys and
			// at index 4 of the exit-invoice keys.
			componSituacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
			// The filter value is checked against the SituacaoTicket entity, and the grid column
			// for Situacao uses the same server provider.
			componSituacao.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "SituacaoTicket", "", "");
			// PlacaVeiculo is the first lookup block and shows the layout each later lookup
			// repeats: name and source name, container, label and input, Validating and GotFocus
			// handlers, search button, PF label, Required, client providers, server provider and
			// search provider. Responsavel alone inserts a Custom flag after Required.
			componPlacaVeiculo.Name = "PlacaVeiculo";
			componPlacaVeiculo.SourceName = "PlacaVeiculo";
			componPlacaVeiculo.Container = componBrabevexFrm;
			componPlacaVeiculo.LabelControl = lblPlacaVeiculo;
			componPlacaVeiculo.EKControl = cpoPlacaVeiculo;
			componPlacaVeiculo.ValidatingHandler = cpoPlacaVeiculo_Validating;
			componPlacaVeiculo.GotFocusHandler = cpoPlacaVeiculo_GotFocus;
			// The button and PF label follow the btn and lbl...PF naming. Every one of the
			// seventeen lookup fields sets both SearchControl and PFControl along with a
			// SearchProvider.
			componPlacaVeiculo.SearchControl = btnPlacaVeiculo;
			componPlacaVeiculo.PFControl = lblPlacaVeiculoPF;
			componPlacaVeiculo.Required = false;
			// The client type here must match the one on the PlacaVeiculo grid column so the
			// filter and the column read the same value.
			componPlacaVeiculo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			// Read together, the third and fourth arguments of this server provider give the
			// dotted name PelsaZa.SGE.Entidade.Veiculo, in the same shape as the Ticket name
			// passed to SetComplInfo at the end of the method. The PlacaVeiculo grid column
			// repeats this provider unchanged.
			componPlacaVeiculo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Veiculo", "", "");
			// Pressing the search button opens the vehicle selection form; the last argument is
			// the caption shown for it.
			componPlacaVeiculo.SearchProvider = new BrabevexProviderInfo("", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "SelVeiculo", "", "frm:2109", "Veículo");
			// Observacao has a label and input only, with no search button, and no grid column
			// carries its name, so its value never appears among the result columns.
			componObservacao.Name = "Observacao";
			componObservacao.SourceName = "Observacao";
			componObservacao.Container = componBrabevexFrm;
			componObservacao.LabelControl = lblObservacao;
			componObservacao.EKControl = cpoObservacao;
			componObservacao.ValidatingHandler = cpoObservacao_Validating;
			componObservacao.GotFocusHandler = cpoObservacao_GotFocus;
			componObservacao.Required = false;
			// Observacao is flagged Custom, as are Responsavel, Cracha and FrmOrigem; the flag is
			// set on these four only.
			componObservacao.Custom = true;
			// Observacao's single part is a BrabevexString, whereas Cracha, the other visible
			// BrabevexText field, uses a BrabevexWord part.
			componObservacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");
			// The Romaneio block repeats the Numero block entry for entry. Only the names, the
			// label, input and handler bindings, and the format argument of its BrabevexNatural
			// provider differ.
			componRomaneio.Name = "Romaneio";
			componRomaneio.SourceName = "Romaneio";
			componRomaneio.Container = componBrabevexFrm;
			componRomaneio.LabelControl = lblRomaneio;
			componRomaneio.EKControl = cpoRomaneio;
			componRomaneio.ValidatingHandler = cpoRomaneio_Validating;
			componRomaneio.GotFocusHandler = cpoRomaneio_GotFocus;
			componRomaneio.Required = false;
			componRomaneio.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,8", "");
			// The date filter blocks share one shape: label, input, both handlers and a
			// BrabevexDate provider. None of the three gets a DValueHandler; only Situacao,
			// EmpresaTicket and FrmOrigem are given one.
			componDataEntrada.Name = "DataEntrada";
			componDataEntrada.SourceName = "DataEntrada";
			componDataEntrada.Container = componBrabevexFrm;
			componDataEntrada.LabelControl = lblDataEntrada;
			componDataEntrada.EKControl = cpoDataEntrada;
			componDataEntrada.ValidatingHandler = cpoDataEntrada_Validating;
			componDataEntrada.GotFocusHandler = cpoDataEntrada_GotFocus;
			componDataEntrada.Required = false;
			componDataEntrada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// The DataSaidaDescarga column is headed Data Descarga, while the grid-only
			// DataEntradaDescarga column is headed Data de Entrada para Descarga. The two field
			// names differ only by Saida and Entrada, so check which one a change belongs to.
			componDataSaidaDescarga.Name = "DataSaidaDescarga";
			componDataSaidaDescarga.SourceName = "DataSaidaDescarga";
			componDataSaidaDescarga.Container = componBrabevexFrm;
			componDataSaidaDescarga.LabelControl = lblDataSaidaDescarga;
			componDataSaidaDescarga.EKControl = cpoDataSaidaDescarga;
			componDataSaidaDescarga.ValidatingHandler = cpoDataSaidaDescarga_Validating;
			componDataSaidaDescarga.GotFocusHandler = cpoDataSaidaDescarga_GotFocus;
			componDataSaidaDescarga.Required = false;
			componDataSaidaDescarga.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// DataSaida is the last date filter; its grid column is headed Data Saída and uses the
			// same date provider.
			componDataSaida.Name = "DataSaida";
			componDataSaida.SourceName = "DataSaida";
			componDataSaida.Container = componBrabevexFrm;
			componDataSaida.LabelControl = lblDataSaida;
			componDataSaida.EKControl = cpoDataSaida;
			componDataSaida.ValidatingHandler = cpoDataSaida_Validating;
			componDataSaida.GotFocusHandler = cpoDataSaida_GotFocus;
			componDataSaida.Required = false;
			componDataSaida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// MunicipioDesmate is the first lookup with more than one client provider. Here and in
			// every other multi-part list in this method, the entries fill the indexes from 0
			// upward with no gap, and the matching grid column fills the same indexes.
			componMunicipioDesmate.Name = "MunicipioDesmate";
			componMunicipioDesmate.SourceName = "MunicipioDesmate";
			componMunicipioDesmate.Container = componBrabevexFrm;
			componMunicipioDesmate.LabelControl = lblMunicipioDesmate;
			componMunicipioDesmate.EKControl = cpoMunicipioDesmate;
			componMunicipioDesmate.ValidatingHandler = cpoMunicipioDesmate_Validating;
			componMunicipioDesmate.GotFocusHandler = cpoMunicipioDesmate_GotFocus;
			componMunicipioDesmate.SearchControl = btnMunicipioDesmate;
			componMunicipioDesmate.PFControl = lblMunicipioDesmatePF;
			componMunicipioDesmate.Required = false;
			// MunicipioDesmate carries three client providers, one per index, and its grid column
			// repeats all three in the same order.
			componMunicipioDesmate.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// Indexes 0 and 2 of this key hold identical providers, while index 1 is a
			// BrabevexWord with a different format argument. Index 1 must therefore stay between
			// the other two if the filter and the column are to keep the same key.
			componMunicipioDesmate.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			componMunicipioDesmate.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// Municipality lookups go to the OfficeManager entity namespace, not the SGE one used
			// by most other fields.
			componMunicipioDesmate.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", "");
			// For every lookup that also has a grid column, the last argument of its search
			// provider equals that column's Label, here Município de Desmate in both places.
			// Renaming a caption therefore means renaming the heading too if the two are to stay
			// alike.
			componMunicipioDesmate.SearchProvider = new BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "SelMunicipio", "", "frm:1125", "Município de Desmate");
			componResponsavel.Name = "Responsavel";
			componResponsavel.SourceName = "Responsavel";
			componResponsavel.Container = componBrabevexFrm;
			componResponsavel.LabelControl = lblResponsavel;
			componResponsavel.EKControl = cpoResponsavel;
			componResponsavel.ValidatingHandler = cpoResponsavel_Validating;
			componResponsavel.GotFocusHandler = cpoResponsavel_GotFocus;
			componResponsavel.SearchControl = btnResponsavel;
			componResponsavel.PFControl = lblResponsavelPF;
			componResponsavel.Required = false;
			componResponsavel.Custom = true;
			// Responsavel is a filter field with no matching grid column.
			componResponsavel.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			// Responsavel is the only Custom field that also has a server provider and a search
			// form. The entity, the field and the selection form SelResponsavel all share the
			// Responsavel name.
			componResponsavel.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			componResponsavel.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável");
			componFornecedorCarvao.Name = "FornecedorCarvao";
			componFornecedorCarvao.SourceName = "FornecedorCarvao";
			componFornecedorCarvao.Container = componBrabevexFrm;
			componFornecedorCarvao.LabelControl = lblFornecedorCarvao;
			componFornecedorCarvao.EKControl = cpoFornecedorCarvao;
			componFornecedorCarvao.ValidatingHandler = cpoFornecedorCarvao_Validating;
			componFornecedorCarvao.GotFocusHandler = cpoFornecedorCarvao_GotFocus;
			componFornecedorCarvao.SearchControl = btnFornecedorCarvao;
			componFornecedorCarvao.PFControl = lblFornecedorCarvaoPF;
			componFornecedorCarvao.Required = false;
			// The supplier key is a BrabevexWord at index 0 and a BrabevexNatural at index 1.
			// TransportadorCarvao and both Credor columns repeat this same pair.
			componFornecedorCarvao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// Supplier and carrier share the same two-part client layout and the same Credor
			// entity.
			componFornecedorCarvao.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			// FornecedorCarvao and TransportadorCarvao both resolve to Credor; only the field name
			// and search caption tell them apart.
			componFornecedorCarvao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			componFornecedorCarvao.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Fornecedor");
			componTransportadorCarvao.Name = "TransportadorCarvao";
			componTransportadorCarvao.SourceName = "TransportadorCarvao";
			componTransportadorCarvao.Container = componBrabevexFrm;
			componTransportadorCarvao.LabelControl = lblTransportadorCarvao;
			componTransportadorCarvao.EKControl = cpoTransportadorCarvao;
			componTransportadorCarvao.ValidatingHandler = cpoTransportadorCarvao_Validating;
			componTransportadorCarvao.GotFocusHandler = cpoTransportadorCarvao_GotFocus;
			componTransportadorCarvao.SearchControl = btnTransportadorCarvao;
			componTransportadorCarvao.PFControl = lblTransportadorCarvaoPF;
			componTransportadorCarvao.Required = false;
			componTransportadorCarvao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componTransportadorCarvao.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componTransportadorCarvao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			// Same search form as the supplier field; the caption "Transportador" is the only
			// difference in what the user sees.
			componTransportadorCarvao.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Transportador");
			// MotoristaVeiculo has a single client part, yet it still gets a search button, a PF
			// label and the SelMotorista selection form. Its grid column repeats the
			// BrabevexAutoNum part and the Motorista entity.
			componMotoristaVeiculo.Name = "MotoristaVeiculo";
			componMotoristaVeiculo.SourceName = "MotoristaVeiculo";
			componMotoristaVeiculo.Container = componBrabevexFrm;
			componMotoristaVeiculo.LabelControl = lblMotoristaVeiculo;
			componMotoristaVeiculo.EKControl = cpoMotoristaVeiculo;
			componMotoristaVeiculo.ValidatingHandler = cpoMotoristaVeiculo_Validating;
			componMotoristaVeiculo.GotFocusHandler = cpoMotoristaVeiculo_GotFocus;
			componMotoristaVeiculo.SearchControl = btnMotoristaVeiculo;
			componMotoristaVeiculo.PFControl = lblMotoristaVeiculoPF;
			componMotoristaVeiculo.Required = false;
			// The driver key uses BrabevexAutoNum with an empty format argument, unlike most lookups
			// here, and NFFornecedor does the same.
			componMotoristaVeiculo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			componMotoristaVeiculo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Motorista", "", "");
			componMotoristaVeiculo.SearchProvider = new BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "SelMotorista", "", "frm:1738", "Motorista");
			// With six parts, Guia ties with the two exit-invoice fields for the longest filter
			// key after the entry invoices, which have seven.
			componGuia.Name = "Guia";
			componGuia.SourceName = "Guia";
			componGuia.Container = componBrabevexFrm;
			componGuia.LabelControl = lblGuia;
			componGuia.EKControl = cpoGuia;
			componGuia.ValidatingHandler = cpoGuia_Validating;
			componGuia.GotFocusHandler = cpoGuia_GotFocus;
			componGuia.SearchControl = btnGuia;
			componGuia.PFControl = lblGuiaPF;
			componGuia.Required = false;
			// The environmental permit key has six parts; the grid column for Guia lists the same
			// six providers in the same order, and changing one without the other breaks the
			// match.
			componGuia.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componGuia.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			componGuia.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			// Index 3 is the only BrabevexString part of the Guia key. The other five parts are
			// BrabevexWord, except index 5, which is BrabevexNatural.
			componGuia.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,16", "");
			componGuia.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// This BrabevexNatural entry at index 5 is the same one used at index 1 of the Credor
			// keys and at index 2 of the entry-invoice keys.
			componGuia.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			// GuiaAmbiental is one of four entities reached through e-Siderurgia, with
			// SituacaoTicket, NotaFiscalFornecedor and, in the grid, Fazenda. Most other lookups
			// here go through e-SGE.
			componGuia.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "GuiaAmbiental", "", "");
			// SelGuiaAmbiental sits in PelsaZa.SGE.Siderurgia.Carvao.Fronteira, the namespace of
			// this form. SelNotaFiscalFornecedor, SelTipoVeiculo, SelClasseCarvao and FrmTicket,
			// the form opened when a grid row is expanded, sit there too.
			componGuia.SearchProvider = new BrabevexProviderInfo("", "FrmGuiaAmbiental", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelGuiaAmbiental", "", "frm:1744", "Guia Ambiental");
			// NFFornecedor is a lookup whose key is a single part, in contrast with the seven-part
			// entry-invoice keys and the six-part exit-invoice keys configured right after it.
			componNFFornecedor.Name = "NFFornecedor";
			componNFFornecedor.SourceName = "NFFornecedor";
			componNFFornecedor.Container = componBrabevexFrm;
			componNFFornecedor.LabelControl = lblNFFornecedor;
			componNFFornecedor.EKControl = cpoNFFornecedor;
			componNFFornecedor.ValidatingHandler = cpoNFFornecedor_Validating;
			componNFFornecedor.GotFocusHandler = cpoNFFornecedor_GotFocus;
			componNFFornecedor.SearchControl = btnNFFornecedor;
			componNFFornecedor.PFControl = lblNFFornecedorPF;
			componNFFornecedor.Required = false;
			componNFFornecedor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			// NFFornecedor is a filter field with no grid column.
			componNFFornecedor.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "NotaFiscalFornecedor", "", "");
			componNFFornecedor.SearchProvider = new BrabevexProviderInfo("", "FrmNotaFiscalFornecedor", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelNotaFiscalFornecedor", "", "frm:1771", "Nota Fiscal do Fornecedor");
			componNFEGerada.Name = "NFEGerada";
			componNFEGerada.SourceName = "NFEGerada";
			componNFEGerada.Container = componBrabevexFrm;
			componNFEGerada.LabelControl = lblNFEGerada;
			componNFEGerada.EKControl = cpoNFEGerada;
			componNFEGerada.ValidatingHandler = cpoNFEGerada_Validating;
			componNFEGerada.GotFocusHandler = cpoNFEGerada_GotFocus;
			componNFEGerada.SearchControl = btnNFEGerada;
			componNFEGerada.PFControl = lblNFEGeradaPF;
			componNFEGerada.Required = false;
			// Entry invoices use seven client providers; NFEGerada, NFEComplementarPreco,
			// NFEComplementarVolume, NFEGerada2 and NFEComplementarAvulsa all repeat this exact
			// list.
			componNFEGerada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componNFEGerada.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componNFEGerada.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			// Entry-invoice keys carry two BrabevexNatural parts, at indexes 2 and 3, with
			// different format arguments. Exit-invoice keys carry one, at index 1, with the same
			// format argument as index 3 here.
			componNFEGerada.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			componNFEGerada.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			componNFEGerada.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			componNFEGerada.ClientProviders[6] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// Five fields point at NotaFiscalEntrada and open the same search form; they differ
			// only in field name and caption.
			componNFEGerada.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
			// Entry invoices are picked through SelNotaFiscalEntrada in
			// PelsaZa.SGE.NotasFiscais.Fronteira, the namespace that also provides
			// SelNotaFiscalSaida for the two exit-invoice fields.
			componNFEGerada.SearchProvider = new BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalEntrada", "", "frm:1601", "Nota Fiscal de Entrada");
			// The NFEComplementarPreco block is the NFEGerada block with the name, the four
			// controls, the two handlers and the search caption changed. Its seven providers, its
			// server provider and its selection form are identical.
			componNFEComplementarPreco.Name = "NFEComplementarPreco";
			componNFEComplementarPreco.SourceName = "NFEComplementarPreco";
			componNFEComplementarPreco.Container = componBrabevexFrm;
			componNFEComplementarPreco.LabelControl = lblNFEComplementarPreco;
			componNFEComplementarPreco.EKControl = cpoNFEComplementarPreco;
			componNFEComplementarPreco.ValidatingHandler = cpoNFEComplementarPreco_Validating;
			componNFEComplementarPreco.GotFocusHandler = cpoNFEComplementarPreco_GotFocus;
			componNFEComplementarPreco.SearchControl = btnNFEComplementarPreco;
			componNFEComplementarPreco.PFControl = lblNFEComplementarPrecoPF;
			componNFEComplementarPreco.Required = false;
			componNFEComplementarPreco.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componNFEComplementarPreco.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componNFEComplementarPreco.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componNFEComplementarPreco.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			componNFEComplementarPreco.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			componNFEComplementarPreco.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			componNFEComplementarPreco.ClientProviders[6] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componNFEComplementarPreco.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
			componNFEComplementarPreco.SearchProvider = new BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalEntrada", "", "frm:1601", "Nota Fiscal Complementar de Preço");
			componNFEComplementarVolume.Name = "NFEComplementarVolume";
			componNFEComplementarVolume.SourceName = "NFEComplementarVolume";
			componNFEComplementarVolume.Container = componBrabevexFrm;
			componNFEComplementarVolume.LabelControl = lblNFEComplementarVolume;
			componNFEComplementarVolume.EKControl = cpoNFEComplementarVolume;
			componNFEComplementarVolume.ValidatingHandler = cpoNFEComplementarVolume_Validating;
			componNFEComplementarVolume.GotFocusHandler = cpoNFEComplementarVolume_GotFocus;
			componNFEComplementarVolume.SearchControl = btnNFEComplementarVolume;
			componNFEComplementarVolume.PFControl = lblNFEComplementarVolumePF;
			componNFEComplementarVolume.Required = false;
			componNFEComplementarVolume.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componNFEComplementarVolume.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componNFEComplementarVolume.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componNFEComplementarVolume.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			componNFEComplementarVolume.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			componNFEComplementarVolume.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			componNFEComplementarVolume.ClientProviders[6] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componNFEComplementarVolume.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
			componNFEComplementarVolume.SearchProvider = new BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalEntrada", "", "frm:1601", "Nota Fiscal Complementar de Volume");
			// NFSDevolucaoPreco starts the exit-invoice blocks. They keep the lookup layout of the
			// entry-invoice blocks but use a six-part key, the NotaFiscalSaida entity and the
			// SelNotaFiscalSaida form.
			componNFSDevolucaoPreco.Name = "NFSDevolucaoPreco";
			componNFSDevolucaoPreco.SourceName = "NFSDevolucaoPreco";
			componNFSDevolucaoPreco.Container = componBrabevexFrm;
			componNFSDevolucaoPreco.LabelControl = lblNFSDevolucaoPreco;
			componNFSDevolucaoPreco.EKControl = cpoNFSDevolucaoPreco;
			componNFSDevolucaoPreco.ValidatingHandler = cpoNFSDevolucaoPreco_Validating;
			componNFSDevolucaoPreco.GotFocusHandler = cpoNFSDevolucaoPreco_GotFocus;
			componNFSDevolucaoPreco.SearchControl = btnNFSDevolucaoPreco;
			componNFSDevolucaoPreco.PFControl = lblNFSDevolucaoPrecoPF;
			componNFSDevolucaoPreco.Required = false;
			// Exit invoices use six client providers in a different order from entry invoices, so
			// the two lists cannot be swapped between fields.
			componNFSDevolucaoPreco.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componNFSDevolucaoPreco.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			componNFSDevolucaoPreco.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componNFSDevolucaoPreco.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			componNFSDevolucaoPreco.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			// The BrabevexDate part closes this key at index 5, as it closes entry-invoice keys at
			// index 6, so both invoice keys end with their date part.
			componNFSDevolucaoPreco.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// Both return-invoice fields resolve to NotaFiscalSaida and share one search form.
			componNFSDevolucaoPreco.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			componNFSDevolucaoPreco.SearchProvider = new BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:1603", "Nota Fiscal de Devolução de Preço");
			componNFSDevolucaoVolume.Name = "NFSDevolucaoVolume";
			componNFSDevolucaoVolume.SourceName = "NFSDevolucaoVolume";
			componNFSDevolucaoVolume.Container = componBrabevexFrm;
			componNFSDevolucaoVolume.LabelControl = lblNFSDevolucaoVolume;
			componNFSDevolucaoVolume.EKControl = cpoNFSDevolucaoVolume;
			componNFSDevolucaoVolume.ValidatingHandler = cpoNFSDevolucaoVolume_Validating;
			componNFSDevolucaoVolume.GotFocusHandler = cpoNFSDevolucaoVolume_GotFocus;
			componNFSDevolucaoVolume.SearchControl = btnNFSDevolucaoVolume;
			componNFSDevolucaoVolume.PFControl = lblNFSDevolucaoVolumePF;
			componNFSDevolucaoVolume.Required = false;
			componNFSDevolucaoVolume.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componNFSDevolucaoVolume.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			componNFSDevolucaoVolume.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componNFSDevolucaoVolume.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			componNFSDevolucaoVolume.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			componNFSDevolucaoVolume.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componNFSDevolucaoVolume.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			componNFSDevolucaoVolume.SearchProvider = new BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:1603", "Nota Fiscal de Devolução de Volume");
			componNFEGerada2.Name = "NFEGerada2";
			componNFEGerada2.SourceName = "NFEGerada2";
			componNFEGerada2.Container = componBrabevexFrm;
			componNFEGerada2.LabelControl = lblNFEGerada2;
			componNFEGerada2.EKControl = cpoNFEGerada2;
			componNFEGerada2.ValidatingHandler = cpoNFEGerada2_Validating;
			componNFEGerada2.GotFocusHandler = cpoNFEGerada2_GotFocus;
			componNFEGerada2.SearchControl = btnNFEGerada2;
			componNFEGerada2.PFControl = lblNFEGerada2PF;
			componNFEGerada2.Required = false;
			componNFEGerada2.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componNFEGerada2.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componNFEGerada2.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componNFEGerada2.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			componNFEGerada2.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			componNFEGerada2.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			componNFEGerada2.ClientProviders[6] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componNFEGerada2.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
			// The caption here reads "Segunda Nota Fiscal do Fornecedor" although the entity and
			// search form are those of entry invoices.
			componNFEGerada2.SearchProvider = new BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalEntrada", "", "frm:1601", "Segunda Nota Fiscal do Fornecedor");
			// NFEComplementarAvulsa is the fifth component bound to NotaFiscalEntrada. A change to
			// the entry-invoice key has to be made in all five filter blocks and all five matching
			// grid columns: ten lists of seven entries each.
			componNFEComplementarAvulsa.Name = "NFEComplementarAvulsa";
			componNFEComplementarAvulsa.SourceName = "NFEComplementarAvulsa";
			componNFEComplementarAvulsa.Container = componBrabevexFrm;
			componNFEComplementarAvulsa.LabelControl = lblNFEComplementarAvulsa;
			componNFEComplementarAvulsa.EKControl = cpoNFEComplementarAvulsa;
			componNFEComplementarAvulsa.ValidatingHandler = cpoNFEComplementarAvulsa_Validating;
			componNFEComplementarAvulsa.GotFocusHandler = cpoNFEComplementarAvulsa_GotFocus;
			componNFEComplementarAvulsa.SearchControl = btnNFEComplementarAvulsa;
			componNFEComplementarAvulsa.PFControl = lblNFEComplementarAvulsaPF;
			componNFEComplementarAvulsa.Required = false;
			componNFEComplementarAvulsa.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componNFEComplementarAvulsa.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componNFEComplementarAvulsa.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componNFEComplementarAvulsa.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			componNFEComplementarAvulsa.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			componNFEComplementarAvulsa.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			componNFEComplementarAvulsa.ClientProviders[6] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componNFEComplementarAvulsa.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
			componNFEComplementarAvulsa.SearchProvider = new BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalEntrada", "", "frm:1601", "Nota Fiscal Complementar Avulsa");
			// TipoVeiculoPresente resolves to TipoVeiculo in e-SGE, while its selection form comes
			// from this form's own namespace. ClasseCarvaoRecebido is set up with the same split.
			componTipoVeiculoPresente.Name = "TipoVeiculoPresente";
			componTipoVeiculoPresente.SourceName = "TipoVeiculoPresente";
			componTipoVeiculoPresente.Container = componBrabevexFrm;
			componTipoVeiculoPresente.LabelControl = lblTipoVeiculoPresente;
			componTipoVeiculoPresente.EKControl = cpoTipoVeiculoPresente;
			componTipoVeiculoPresente.ValidatingHandler = cpoTipoVeiculoPresente_Validating;
			componTipoVeiculoPresente.GotFocusHandler = cpoTipoVeiculoPresente_GotFocus;
			componTipoVeiculoPresente.SearchControl = btnTipoVeiculoPresente;
			componTipoVeiculoPresente.PFControl = lblTipoVeiculoPresentePF;
			componTipoVeiculoPresente.Required = false;
			// TipoVeiculoPresente filters but has no grid column.
			componTipoVeiculoPresente.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componTipoVeiculoPresente.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoVeiculo", "", "");
			componTipoVeiculoPresente.SearchProvider = new BrabevexProviderInfo("", "FrmTipoVeiculo", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelTipoVeiculo", "", "frm:3842", "Tipo de Veículo");
			// ClasseCarvaoRecebido's key is a single BrabevexString part. Unlike
			// TipoVeiculoPresente it has a grid column, which repeats this part and the
			// ClasseCarvao entity.
			componClasseCarvaoRecebido.Name = "ClasseCarvaoRecebido";
			componClasseCarvaoRecebido.SourceName = "ClasseCarvaoRecebido";
			componClasseCarvaoRecebido.Container = componBrabevexFrm;
			componClasseCarvaoRecebido.LabelControl = lblClasseCarvaoRecebido;
			componClasseCarvaoRecebido.EKControl = cpoClasseCarvaoRecebido;
			componClasseCarvaoRecebido.ValidatingHandler = cpoClasseCarvaoRecebido_Validating;
			componClasseCarvaoRecebido.GotFocusHandler = cpoClasseCarvaoRecebido_GotFocus;
			componClasseCarvaoRecebido.SearchControl = btnClasseCarvaoRecebido;
			componClasseCarvaoRecebido.PFControl = lblClasseCarvaoRecebidoPF;
			componClasseCarvaoRecebido.Required = false;
			componClasseCarvaoRecebido.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
			componClasseCarvaoRecebido.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ClasseCarvao", "", "");
			componClasseCarvaoRecebido.SearchProvider = new BrabevexProviderInfo("", "FrmClasseCarvao", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelClasseCarvao", "", "frm:1736", "Classe de Carvão");
			// ProprioTerceiros has a label, input and both handlers but no search button, PF label
			// or search provider. This is the same reduced layout as Situacao, the other
			// BrabevexAppObject.
			componProprioTerceiros.Name = "ProprioTerceiros";
			componProprioTerceiros.SourceName = "ProprioTerceiros";
			componProprioTerceiros.Container = componBrabevexFrm;
			componProprioTerceiros.LabelControl = lblProprioTerceiros;
			componProprioTerceiros.EKControl = cpoProprioTerceiros;
			componProprioTerceiros.ValidatingHandler = cpoProprioTerceiros_Validating;
			componProprioTerceiros.GotFocusHandler = cpoProprioTerceiros_GotFocus;
			componProprioTerceiros.Required = false;
			// ProprioTerceiros is checked against an enumeration rather than an entity, and it has
			// no grid column.
			componProprioTerceiros.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,1", "");
			// e-Enumeracoes appears only in this server provider; every other server provider in
			// the method uses e-SGE, e-Siderurgia or e-OfficeManager.
			componProprioTerceiros.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoProducaoCarvao", "", "");
			// Cracha is the last visible filter. It has a label, input and both handlers, is
			// flagged Custom, and holds a single BrabevexWord part.
			componCracha.Name = "Cracha";
			componCracha.SourceName = "Cracha";
			componCracha.Container = componBrabevexFrm;
			componCracha.LabelControl = lblCracha;
			componCracha.EKControl = cpoCracha;
			componCracha.ValidatingHandler = cpoCracha_Validating;
			componCracha.GotFocusHandler = cpoCracha_GotFocus;
			componCracha.Required = false;
			componCracha.Custom = true;
			// Cracha is a free text filter with no lookup provider and no grid column.
			componCracha.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
			// EmpresaTicket is the only BrabevexUserObject with no client provider and no search
			// provider; it keeps only the server provider naming Empresa in e-SGE.
			componEmpresaTicket.Name = "EmpresaTicket";
			componEmpresaTicket.SourceName = "EmpresaTicket";
			componEmpresaTicket.Container = componBrabevexFrm;
			componEmpresaTicket.Required = false;
			// EmpresaTicket has no label, input or search control and is hidden, so it filters
			// only through the default value its handler supplies.
			componEmpresaTicket.Visible = false;
			// Situacao, EmpresaTicket and FrmOrigem are the three fields given a DValueHandler,
			// each a GetDValue method named after the field.
			componEmpresaTicket.DValueHandler = cpoEmpresaTicket_GetDValue;
			componEmpresaTicket.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
			// AutoId sets only Name, SourceName, Container, Required and Visible. Unlike the other
			// two hidden fields it has no DValueHandler, so nothing in this method gives it a
			// value.
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Required = false;
			// AutoId is a hidden filter with no controls; it can only be set in code.
			componAutoId.Visible = false;
			// FrmOrigem is the only field that is both hidden and Custom, and like AutoId it gets
			// no client provider.
			componFrmOrigem.Name = "FrmOrigem";
			componFrmOrigem.SourceName = "FrmOrigem";
			componFrmOrigem.Container = componBrabevexFrm;
			componFrmOrigem.Required = false;
			// FrmOrigem is hidden and filled by its default value handler; the grid keeps a hidden
			// column of the same name.
			componFrmOrigem.Visible = false;
			componFrmOrigem.DValueHandler = cpoFrmOrigem_GetDValue;
			componFrmOrigem.Custom = true;
			// Grid columns reuse the filter field names as Name and SourceName; the two names
			// share a namespace only within their own container.
			componDgBrabevexObjsNumero.Name = "Numero";
			// Column blocks replace LabelControl with a Label string and add DataAlign,
			// DataLength, PfLength and PfType. No column gets an input, a button, a PF label, or a
			// Validating or GotFocus handler.
			componDgBrabevexObjsNumero.SourceName = "Numero";
			componDgBrabevexObjsNumero.Container = componDgBrabevexObjs;
			componDgBrabevexObjsNumero.Label = "Número";
			// Numeric columns align right and lookup or date columns centre; Alarmado is the only
			// left-aligned column.
			componDgBrabevexObjsNumero.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			// DataLength and PfLength are set independently on every column; they are equal only
			// for Numero, FazendaOrigem, Tara, AutoId and FrmOrigem.
			componDgBrabevexObjsNumero.DataLength = 9;
			componDgBrabevexObjsNumero.PfLength = 9;
			componDgBrabevexObjsNumero.PfType = 0;
			componDgBrabevexObjsNumero.Required = false;
			// For every field that has both a filter and a column, the column's client providers
			// match the filter's entry for entry, and so do the server providers. AutoId and
			// FrmOrigem match by having none on either side.
			componDgBrabevexObjsNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			// The Situacao column is the only BrabevexAppObjectColumn. Like every column that
			// mirrors a lookup filter, it repeats the filter's server provider but gets no search
			// provider.
			componDgBrabevexObjsSituacao.Name = "Situacao";
			componDgBrabevexObjsSituacao.SourceName = "Situacao";
			componDgBrabevexObjsSituacao.Container = componDgBrabevexObjs;
			componDgBrabevexObjsSituacao.Label = "Situação";
			componDgBrabevexObjsSituacao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgBrabevexObjsSituacao.DataLength = 1;
			// PfLength is set per column apart from DataLength; Situacao keeps a data length of 1
			// but a wider display.
			componDgBrabevexObjsSituacao.PfLength = 21;
			componDgBrabevexObjsSituacao.PfType = 0;
			componDgBrabevexObjsSituacao.Required = false;
			componDgBrabevexObjsSituacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
			componDgBrabevexObjsSituacao.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "SituacaoTicket", "", "");
			componDgBrabevexObjsPlacaVeiculo.Name = "PlacaVeiculo";
			componDgBrabevexObjsPlacaVeiculo.SourceName = "PlacaVeiculo";
			componDgBrabevexObjsPlacaVeiculo.Container = componDgBrabevexObjs;
			componDgBrabevexObjsPlacaVeiculo.Label = "Veículo";
			componDgBrabevexObjsPlacaVeiculo.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			// Every BrabevexUserObjectColumn here has DataLength 9, whether its key has one part,
			// as here, or seven, as for the entry invoices.
			componDgBrabevexObjsPlacaVeiculo.DataLength = 9;
			componDgBrabevexObjsPlacaVeiculo.PfLength = 20;
			componDgBrabevexObjsPlacaVeiculo.PfType = 0;
			componDgBrabevexObjsPlacaVeiculo.Required = false;
			componDgBrabevexObjsPlacaVeiculo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			componDgBrabevexObjsPlacaVeiculo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Veiculo", "", "");
			// Date columns are centred and share DataLength 10. DataEntrada, DataSaidaDescarga and
			// DataSaida use PfLength 14, and DataEntradaDescarga uses 29.
			componDgBrabevexObjsDataEntrada.Name = "DataEntrada";
			componDgBrabevexObjsDataEntrada.SourceName = "DataEntrada";
			componDgBrabevexObjsDataEntrada.Container = componDgBrabevexObjs;
			// The DataEntrada column is labelled "Data Pesagem", so the grid heading and the
			// filter field name differ.
			componDgBrabevexObjsDataEntrada.Label = "Data Pesagem";
			componDgBrabevexObjsDataEntrada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgBrabevexObjsDataEntrada.DataLength = 10;
			componDgBrabevexObjsDataEntrada.PfLength = 14;
			componDgBrabevexObjsDataEntrada.PfType = 0;
			componDgBrabevexObjsDataEntrada.Required = false;
			componDgBrabevexObjsDataEntrada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componDgBrabevexObjsDataSaidaDescarga.Name = "DataSaidaDescarga";
			componDgBrabevexObjsDataSaidaDescarga.SourceName = "DataSaidaDescarga";
			componDgBrabevexObjsDataSaidaDescarga.Container = componDgBrabevexObjs;
			componDgBrabevexObjsDataSaidaDescarga.Label = "Data Descarga";
			componDgBrabevexObjsDataSaidaDescarga.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgBrabevexObjsDataSaidaDescarga.DataLength = 10;
			componDgBrabevexObjsDataSaidaDescarga.PfLength = 14;
			componDgBrabevexObjsDataSaidaDescarga.PfType = 0;
			componDgBrabevexObjsDataSaidaDescarga.Required = false;
			componDgBrabevexObjsDataSaidaDescarga.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componDgBrabevexObjsDataSaida.Name = "DataSaida";
			componDgBrabevexObjsDataSaida.SourceName = "DataSaida";
			componDgBrabevexObjsDataSaida.Container = componDgBrabevexObjs;
			componDgBrabevexObjsDataSaida.Label = "Data Saída";
			componDgBrabevexObjsDataSaida.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgBrabevexObjsDataSaida.DataLength = 10;
			componDgBrabevexObjsDataSaida.PfLength = 14;
			componDgBrabevexObjsDataSaida.PfType = 0;
			componDgBrabevexObjsDataSaida.Required = false;
			componDgBrabevexObjsDataSaida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// The MunicipioDesmate column's PfLength of 100 is the largest after the four
			// entry-invoice columns set to 255, followed by LoteDestino at 80.
			componDgBrabevexObjsMunicipioDesmate.Name = "MunicipioDesmate";
			componDgBrabevexObjsMunicipioDesmate.SourceName = "MunicipioDesmate";
			componDgBrabevexObjsMunicipioDesmate.Container = componDgBrabevexObjs;
			componDgBrabevexObjsMunicipioDesmate.Label = "Município de Desmate";
			componDgBrabevexObjsMunicipioDesmate.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgBrabevexObjsMunicipioDesmate.DataLength = 9;
			componDgBrabevexObjsMunicipioDesmate.PfLength = 100;
			componDgBrabevexObjsMunicipioDesmate.PfType = 0;
			componDgBrabevexObjsMunicipioDesmate.Required = false;
			componDgBrabevexObjsMunicipioDesmate.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgBrabevexObjsMunicipioDesmate.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			componDgBrabevexObjsMunicipioDesmate.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgBrabevexObjsMunicipioDesmate.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", "");
			// The supplier column is centred, with DataLength 9, PfLength 50 and a two-part key.
			// The TransportadorCarvao column copies every setting apart from its name and heading.
			componDgBrabevexObjsFornecedorCarvao.Name = "FornecedorCarvao";
			componDgBrabevexObjsFornecedorCarvao.SourceName = "FornecedorCarvao";
			componDgBrabevexObjsFornecedorCarvao.Container = componDgBrabevexObjs;
			componDgBrabevexObjsFornecedorCarvao.Label = "Fornecedor";
			componDgBrabevexObjsFornecedorCarvao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgBrabevexObjsFornecedorCarvao.DataLength = 9;
			componDgBrabevexObjsFornecedorCarvao.PfLength = 50;
			// Supplier and carrier are the only columns with PfType 1; all others use 0.
			componDgBrabevexObjsFornecedorCarvao.PfType = 1;
			componDgBrabevexObjsFornecedorCarvao.Required = false;
			componDgBrabevexObjsFornecedorCarvao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgBrabevexObjsFornecedorCarvao.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componDgBrabevexObjsFornecedorCarvao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			componDgBrabevexObjsTransportadorCarvao.Name = "TransportadorCarvao";
			componDgBrabevexObjsTransportadorCarvao.SourceName = "TransportadorCarvao";
			componDgBrabevexObjsTransportadorCarvao.Container = componDgBrabevexObjs;
			componDgBrabevexObjsTransportadorCarvao.Label = "Transportador";
			componDgBrabevexObjsTransportadorCarvao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgBrabevexObjsTransportadorCarvao.DataLength = 9;
			componDgBrabevexObjsTransportadorCarvao.PfLength = 50;
			componDgBrabevexObjsTransportadorCarvao.PfType = 1;
			componDgBrabevexObjsTransportadorCarvao.Required = false;
			componDgBrabevexObjsTransportadorCarvao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgBrabevexObjsTransportadorCarvao.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componDgBrabevexObjsTransportadorCarvao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			componDgBrabevexObjsMotoristaVeiculo.Name = "MotoristaVeiculo";
			componDgBrabevexObjsMotoristaVeiculo.SourceName = "MotoristaVeiculo";
			componDgBrabevexObjsMotoristaVeiculo.Container = componDgBrabevexObjs;
			componDgBrabevexObjsMotoristaVeiculo.Label = "Motorista";
			componDgBrabevexObjsMotoristaVeiculo.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgBrabevexObjsMotoristaVeiculo.DataLength = 9;
			componDgBrabevexObjsMotoristaVeiculo.PfLength = 32;
			componDgBrabevexObjsMotoristaVeiculo.PfType = 0;
			componDgBrabevexObjsMotoristaVeiculo.Required = false;
			componDgBrabevexObjsMotoristaVeiculo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			componDgBrabevexObjsMotoristaVeiculo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Motorista", "", "");
			// FazendaOrigem appears only as a grid column; there is no filter field for it.
			componDgBrabevexObjsFazendaOrigem.Name = "FazendaOrigem";
			componDgBrabevexObjsFazendaOrigem.SourceName = "FazendaOrigem";
			componDgBrabevexObjsFazendaOrigem.Container = componDgBrabevexObjs;
			componDgBrabevexObjsFazendaOrigem.Label = "Fazenda";
			componDgBrabevexObjsFazendaOrigem.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgBrabevexObjsFazendaOrigem.DataLength = 9;
			componDgBrabevexObjsFazendaOrigem.PfLength = 9;
			componDgBrabevexObjsFazendaOrigem.PfType = 0;
			componDgBrabevexObjsFazendaOrigem.Required = false;
			// FazendaOrigem's single BrabevexAutoNum part is the client type also used by
			// MotoristaVeiculo and NFFornecedor. The column resolves to Fazenda in e-Siderurgia
			// and, like every column, has no selection form.
			componDgBrabevexObjsFazendaOrigem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			componDgBrabevexObjsFazendaOrigem.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "Fazenda", "", "");
			componDgBrabevexObjsGuia.Name = "Guia";
			componDgBrabevexObjsGuia.SourceName = "Guia";
			componDgBrabevexObjsGuia.Container = componDgBrabevexObjs;
			componDgBrabevexObjsGuia.Label = "Guia Ambiental";
			componDgBrabevexObjsGuia.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgBrabevexObjsGuia.DataLength = 9;
			// The Guia column's PfLength is 16 even though its key has six parts, while its
			// DataLength stays at the 9 shared by all user-object columns.
			componDgBrabevexObjsGuia.PfLength = 16;
			componDgBrabevexObjsGuia.PfType = 0;
			componDgBrabevexObjsGuia.Required = false;
			componDgBrabevexObjsGuia.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgBrabevexObjsGuia.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			componDgBrabevexObjsGuia.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			componDgBrabevexObjsGuia.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,16", "");
			componDgBrabevexObjsGuia.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgBrabevexObjsGuia.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componDgBrabevexObjsGuia.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "GuiaAmbiental", "", "");
			// The NFEGerada column has PfLength 22, while the other four NotaFiscalEntrada columns
			// are set to 255.
			componDgBrabevexObjsNFEGerada.Name = "NFEGerada";
			componDgBrabevexObjsNFEGerada.SourceName = "NFEGerada";
			componDgBrabevexObjsNFEGerada.Container = componDgBrabevexObjs;
			componDgBrabevexObjsNFEGerada.Label = "Nota Fiscal de Entrada";
			componDgBrabevexObjsNFEGerada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgBrabevexObjsNFEGerada.DataLength = 9;
			componDgBrabevexObjsNFEGerada.PfLength = 22;
			componDgBrabevexObjsNFEGerada.PfType = 0;
			componDgBrabevexObjsNFEGerada.Required = false;
			componDgBrabevexObjsNFEGerada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgBrabevexObjsNFEGerada.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgBrabevexObjsNFEGerada.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componDgBrabevexObjsNFEGerada.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			componDgBrabevexObjsNFEGerada.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			componDgBrabevexObjsNFEGerada.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			componDgBrabevexObjsNFEGerada.ClientProviders[6] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componDgBrabevexObjsNFEGerada.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
			componDgBrabevexObjsNFEComplementarPreco.Name = "NFEComplementarPreco";
			componDgBrabevexObjsNFEComplementarPreco.SourceName = "NFEComplementarPreco";
			componDgBrabevexObjsNFEComplementarPreco.Container = componDgBrabevexObjs;
			componDgBrabevexObjsNFEComplementarPreco.Label = "Nota Fiscal Complementar de Preço";
			componDgBrabevexObjsNFEComplementarPreco.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgBrabevexObjsNFEComplementarPreco.DataLength = 9;
			// Several invoice columns use a PfLength of 255 while the return-invoice columns use
			// 33 and 34.
			componDgBrabevexObjsNFEComplementarPreco.PfLength = 255;
			componDgBrabevexObjsNFEComplementarPreco.PfType = 0;
			componDgBrabevexObjsNFEComplementarPreco.Required = false;
			componDgBrabevexObjsNFEComplementarPreco.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgBrabevexObjsNFEComplementarPreco.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgBrabevexObjsNFEComplementarPreco.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componDgBrabevexObjsNFEComplementarPreco.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			componDgBrabevexObjsNFEComplementarPreco.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			componDgBrabevexObjsNFEComplementarPreco.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			componDgBrabevexObjsNFEComplementarPreco.ClientProviders[6] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componDgBrabevexObjsNFEComplementarPreco.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
			componDgBrabevexObjsNFEComplementarVolume.Name = "NFEComplementarVolume";
			componDgBrabevexObjsNFEComplementarVolume.SourceName = "NFEComplementarVolume";
			componDgBrabevexObjsNFEComplementarVolume.Container = componDgBrabevexObjs;
			componDgBrabevexObjsNFEComplementarVolume.Label = "Nota Fiscal Complementar de Volume";
			componDgBrabevexObjsNFEComplementarVolume.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgBrabevexObjsNFEComplementarVolume.DataLength = 9;
			componDgBrabevexObjsNFEComplementarVolume.PfLength = 255;
			componDgBrabevexObjsNFEComplementarVolume.PfType = 0;
			componDgBrabevexObjsNFEComplementarVolume.Required = false;
			componDgBrabevexObjsNFEComplementarVolume.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgBrabevexObjsNFEComplementarVolume.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgBrabevexObjsNFEComplementarVolume.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componDgBrabevexObjsNFEComplementarVolume.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			componDgBrabevexObjsNFEComplementarVolume.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			componDgBrabevexObjsNFEComplementarVolume.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			componDgBrabevexObjsNFEComplementarVolume.ClientProviders[6] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componDgBrabevexObjsNFEComplementarVolume.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
			// The two exit-invoice columns differ from each other only in name, heading and
			// PfLength: 33 here and 34 for NFSDevolucaoVolume.
			componDgBrabevexObjsNFSDevolucaoPreco.Name = "NFSDevolucaoPreco";
			componDgBrabevexObjsNFSDevolucaoPreco.SourceName = "NFSDevolucaoPreco";
			componDgBrabevexObjsNFSDevolucaoPreco.Container = componDgBrabevexObjs;
			componDgBrabevexObjsNFSDevolucaoPreco.Label = "Nota Fiscal de Devolução de Preço";
			componDgBrabevexObjsNFSDevolucaoPreco.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgBrabevexObjsNFSDevolucaoPreco.DataLength = 9;
			componDgBrabevexObjsNFSDevolucaoPreco.PfLength = 33;
			componDgBrabevexObjsNFSDevolucaoPreco.PfType = 0;
			componDgBrabevexObjsNFSDevolucaoPreco.Required = false;
			componDgBrabevexObjsNFSDevolucaoPreco.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgBrabevexObjsNFSDevolucaoPreco.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			componDgBrabevexObjsNFSDevolucaoPreco.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgBrabevexObjsNFSDevolucaoPreco.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			componDgBrabevexObjsNFSDevolucaoPreco.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			componDgBrabevexObjsNFSDevolucaoPreco.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componDgBrabevexObjsNFSDevolucaoPreco.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			componDgBrabevexObjsNFSDevolucaoVolume.Name = "NFSDevolucaoVolume";
			componDgBrabevexObjsNFSDevolucaoVolume.SourceName = "NFSDevolucaoVolume";
			componDgBrabevexObjsNFSDevolucaoVolume.Container = componDgBrabevexObjs;
			componDgBrabevexObjsNFSDevolucaoVolume.Label = "Nota Fiscal de Devolução de Volume";
			componDgBrabevexObjsNFSDevolucaoVolume.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgBrabevexObjsNFSDevolucaoVolume.DataLength = 9;
			componDgBrabevexObjsNFSDevolucaoVolume.PfLength = 34;
			componDgBrabevexObjsNFSDevolucaoVolume.PfType = 0;
			componDgBrabevexObjsNFSDevolucaoVolume.Required = false;
			componDgBrabevexObjsNFSDevolucaoVolume.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgBrabevexObjsNFSDevolucaoVolume.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			componDgBrabevexObjsNFSDevolucaoVolume.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgBrabevexObjsNFSDevolucaoVolume.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			componDgBrabevexObjsNFSDevolucaoVolume.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			componDgBrabevexObjsNFSDevolucaoVolume.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componDgBrabevexObjsNFSDevolucaoVolume.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			componDgBrabevexObjsNFEGerada2.Name = "NFEGerada2";
			componDgBrabevexObjsNFEGerada2.SourceName = "NFEGerada2";
			componDgBrabevexObjsNFEGerada2.Container = componDgBrabevexObjs;
			componDgBrabevexObjsNFEGerada2.Label = "Segunda Nota Fiscal do Fornecedor";
			componDgBrabevexObjsNFEGerada2.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgBrabevexObjsNFEGerada2.DataLength = 9;
			componDgBrabevexObjsNFEGerada2.PfLength = 255;
			componDgBrabevexObjsNFEGerada2.PfType = 0;
			componDgBrabevexObjsNFEGerada2.Required = false;
			componDgBrabevexObjsNFEGerada2.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgBrabevexObjsNFEGerada2.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgBrabevexObjsNFEGerada2.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componDgBrabevexObjsNFEGerada2.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			componDgBrabevexObjsNFEGerada2.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			componDgBrabevexObjsNFEGerada2.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			componDgBrabevexObjsNFEGerada2.ClientProviders[6] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componDgBrabevexObjsNFEGerada2.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
			componDgBrabevexObjsNFEComplementarAvulsa.Name = "NFEComplementarAvulsa";
			componDgBrabevexObjsNFEComplementarAvulsa.SourceName = "NFEComplementarAvulsa";
			componDgBrabevexObjsNFEComplementarAvulsa.Container = componDgBrabevexObjs;
			componDgBrabevexObjsNFEComplementarAvulsa.Label = "Nota Fiscal Complementar Avulsa";
			componDgBrabevexObjsNFEComplementarAvulsa.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgBrabevexObjsNFEComplementarAvulsa.DataLength = 9;
			componDgBrabevexObjsNFEComplementarAvulsa.PfLength = 255;
			componDgBrabevexObjsNFEComplementarAvulsa.PfType = 0;
			componDgBrabevexObjsNFEComplementarAvulsa.Required = false;
			componDgBrabevexObjsNFEComplementarAvulsa.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgBrabevexObjsNFEComplementarAvulsa.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgBrabevexObjsNFEComplementarAvulsa.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componDgBrabevexObjsNFEComplementarAvulsa.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			componDgBrabevexObjsNFEComplementarAvulsa.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			componDgBrabevexObjsNFEComplementarAvulsa.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			componDgBrabevexObjsNFEComplementarAvulsa.ClientProviders[6] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componDgBrabevexObjsNFEComplementarAvulsa.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
			// The ClasseCarvaoRecebido column has PfLength 20, the same as the PlacaVeiculo
			// column. It is the last lookup column that also has a filter field.
			componDgBrabevexObjsClasseCarvaoRecebido.Name = "ClasseCarvaoRecebido";
			componDgBrabevexObjsClasseCarvaoRecebido.SourceName = "ClasseCarvaoRecebido";
			componDgBrabevexObjsClasseCarvaoRecebido.Container = componDgBrabevexObjs;
			componDgBrabevexObjsClasseCarvaoRecebido.Label = "Classe de Carvão";
			componDgBrabevexObjsClasseCarvaoRecebido.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgBrabevexObjsClasseCarvaoRecebido.DataLength = 9;
			componDgBrabevexObjsClasseCarvaoRecebido.PfLength = 20;
			componDgBrabevexObjsClasseCarvaoRecebido.PfType = 0;
			componDgBrabevexObjsClasseCarvaoRecebido.Required = false;
			componDgBrabevexObjsClasseCarvaoRecebido.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
			componDgBrabevexObjsClasseCarvaoRecebido.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ClasseCarvao", "", "");
			// PesoBruto is headed Peso Bruto Total and shown with PfLength 16, the widest of the
			// three weight columns. PesoLiquido uses 12 and Tara 7, while all three share
			// DataLength 7.
			componDgBrabevexObjsPesoBruto.Name = "PesoBruto";
			componDgBrabevexObjsPesoBruto.SourceName = "PesoBruto";
			componDgBrabevexObjsPesoBruto.Container = componDgBrabevexObjs;
			componDgBrabevexObjsPesoBruto.Label = "Peso Bruto Total";
			componDgBrabevexObjsPesoBruto.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgBrabevexObjsPesoBruto.DataLength = 7;
			componDgBrabevexObjsPesoBruto.PfLength = 16;
			componDgBrabevexObjsPesoBruto.PfType = 0;
			componDgBrabevexObjsPesoBruto.Required = false;
			// Gross, tare and net weight all use a seven-digit natural type; each has its own
			// display length.
			componDgBrabevexObjsPesoBruto.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
			// Tara is the one weight column whose PfLength equals its DataLength.
			componDgBrabevexObjsTara.Name = "Tara";
			componDgBrabevexObjsTara.SourceName = "Tara";
			componDgBrabevexObjsTara.Container = componDgBrabevexObjs;
			componDgBrabevexObjsTara.Label = "Tara";
			componDgBrabevexObjsTara.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgBrabevexObjsTara.DataLength = 7;
			componDgBrabevexObjsTara.PfLength = 7;
			componDgBrabevexObjsTara.PfType = 0;
			componDgBrabevexObjsTara.Required = false;
			componDgBrabevexObjsTara.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
			componDgBrabevexObjsPesoLiquido.Name = "PesoLiquido";
			componDgBrabevexObjsPesoLiquido.SourceName = "PesoLiquido";
			componDgBrabevexObjsPesoLiquido.Container = componDgBrabevexObjs;
			componDgBrabevexObjsPesoLiquido.Label = "Peso Líquido";
			componDgBrabevexObjsPesoLiquido.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgBrabevexObjsPesoLiquido.DataLength = 7;
			componDgBrabevexObjsPesoLiquido.PfLength = 12;
			componDgBrabevexObjsPesoLiquido.PfType = 0;
			componDgBrabevexObjsPesoLiquido.Required = false;
			componDgBrabevexObjsPesoLiquido.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
			// Metragem has DataLength 10 and PfLength 11, unlike the two density columns, which
			// have DataLength 8, although all three use a BrabevexNumber provider.
			componDgBrabevexObjsMetragem.Name = "Metragem";
			componDgBrabevexObjsMetragem.SourceName = "Metragem";
			componDgBrabevexObjsMetragem.Container = componDgBrabevexObjs;
			componDgBrabevexObjsMetragem.Label = "Metragem";
			componDgBrabevexObjsMetragem.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgBrabevexObjsMetragem.DataLength = 10;
			componDgBrabevexObjsMetragem.PfLength = 11;
			componDgBrabevexObjsMetragem.PfType = 0;
			componDgBrabevexObjsMetragem.Required = false;
			// Metragem uses BrabevexNumber with a three-part format argument, like the two density
			// columns.
			componDgBrabevexObjsMetragem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,10,3", "");
			// DataEntradaDescarga is shown in the grid but has no filter field.
			componDgBrabevexObjsDataEntradaDescarga.Name = "DataEntradaDescarga";
			componDgBrabevexObjsDataEntradaDescarga.SourceName = "DataEntradaDescarga";
			componDgBrabevexObjsDataEntradaDescarga.Container = componDgBrabevexObjs;
			componDgBrabevexObjsDataEntradaDescarga.Label = "Data de Entrada para Descarga";
			componDgBrabevexObjsDataEntradaDescarga.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgBrabevexObjsDataEntradaDescarga.DataLength = 10;
			componDgBrabevexObjsDataEntradaDescarga.PfLength = 29;
			componDgBrabevexObjsDataEntradaDescarga.PfType = 0;
			componDgBrabevexObjsDataEntradaDescarga.Required = false;
			componDgBrabevexObjsDataEntradaDescarga.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// Umidade is the only column whose PfLength, 9, is smaller than its DataLength, 10.
			componDgBrabevexObjsUmidade.Name = "Umidade";
			componDgBrabevexObjsUmidade.SourceName = "Umidade";
			componDgBrabevexObjsUmidade.Container = componDgBrabevexObjs;
			componDgBrabevexObjsUmidade.Label = "Umidade";
			componDgBrabevexObjsUmidade.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgBrabevexObjsUmidade.DataLength = 10;
			componDgBrabevexObjsUmidade.PfLength = 9;
			componDgBrabevexObjsUmidade.PfType = 0;
			componDgBrabevexObjsUmidade.Required = false;
			// Umidade uses BrabevexPercent with an empty format argument, matching its percent column
			// type.
			componDgBrabevexObjsUmidade.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			// LoteDestino and FazendaOrigem are the two lookup columns with no filter field. As
			// columns they get a server provider but no search provider.
			componDgBrabevexObjsLoteDestino.Name = "LoteDestino";
			componDgBrabevexObjsLoteDestino.SourceName = "LoteDestino";
			componDgBrabevexObjsLoteDestino.Container = componDgBrabevexObjs;
			// LoteDestino is labelled "Almoxarifado" in the grid heading.
			componDgBrabevexObjsLoteDestino.Label = "Almoxarifado";
			componDgBrabevexObjsLoteDestino.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgBrabevexObjsLoteDestino.DataLength = 9;
			componDgBrabevexObjsLoteDestino.PfLength = 80;
			componDgBrabevexObjsLoteDestino.PfType = 0;
			componDgBrabevexObjsLoteDestino.Required = false;
			componDgBrabevexObjsLoteDestino.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgBrabevexObjsLoteDestino.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
			// The destination lot resolves to LoteProducao and has two client providers.
			componDgBrabevexObjsLoteDestino.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LoteProducao", "", "");
			// DensidadeUmida and DensidadeSeca share DataLength 8 and the same BrabevexNumber
			// provider. Only their names, their headings and their PfLength, 15 and 14, differ.
			componDgBrabevexObjsDensidadeUmida.Name = "DensidadeUmida";
			componDgBrabevexObjsDensidadeUmida.SourceName = "DensidadeUmida";
			componDgBrabevexObjsDensidadeUmida.Container = componDgBrabevexObjs;
			componDgBrabevexObjsDensidadeUmida.Label = "Densidade Úmida";
			componDgBrabevexObjsDensidadeUmida.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgBrabevexObjsDensidadeUmida.DataLength = 8;
			componDgBrabevexObjsDensidadeUmida.PfLength = 15;
			componDgBrabevexObjsDensidadeUmida.PfType = 0;
			componDgBrabevexObjsDensidadeUmida.Required = false;
			componDgBrabevexObjsDensidadeUmida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");
			componDgBrabevexObjsDensidadeSeca.Name = "DensidadeSeca";
			componDgBrabevexObjsDensidadeSeca.SourceName = "DensidadeSeca";
			componDgBrabevexObjsDensidadeSeca.Container = componDgBrabevexObjs;
			componDgBrabevexObjsDensidadeSeca.Label = "Densidade Seca";
			componDgBrabevexObjsDensidadeSeca.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgBrabevexObjsDensidadeSeca.DataLength = 8;
			componDgBrabevexObjsDensidadeSeca.PfLength = 14;
			componDgBrabevexObjsDensidadeSeca.PfType = 0;
			componDgBrabevexObjsDensidadeSeca.Required = false;
			componDgBrabevexObjsDensidadeSeca.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");
			// Alarmado is a boolean column and is given no client provider.
			componDgBrabevexObjsAlarmado.Name = "Alarmado";
			componDgBrabevexObjsAlarmado.SourceName = "Alarmado";
			componDgBrabevexObjsAlarmado.Container = componDgBrabevexObjs;
			componDgBrabevexObjsAlarmado.Label = "Alarmado";
			componDgBrabevexObjsAlarmado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			// Alarmado shares DataLength 1 with the Situacao column, but unlike it, Alarmado has
			// no server provider as well as no client provider.
			componDgBrabevexObjsAlarmado.DataLength = 1;
			componDgBrabevexObjsAlarmado.PfLength = 8;
			componDgBrabevexObjsAlarmado.PfType = 0;
			componDgBrabevexObjsAlarmado.Required = false;
			// This column is hidden but carries the key that the expand filter reads from the
			// current row; it has no client provider, unlike the visible numeric columns.
			componDgBrabevexObjsAutoId.Name = "AutoId";
			componDgBrabevexObjsAutoId.SourceName = "AutoId";
			componDgBrabevexObjsAutoId.Container = componDgBrabevexObjs;
			componDgBrabevexObjsAutoId.Label = "AutoId";
			componDgBrabevexObjsAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgBrabevexObjsAutoId.DataLength = 9;
			componDgBrabevexObjsAutoId.PfLength = 9;
			componDgBrabevexObjsAutoId.PfType = 0;
			componDgBrabevexObjsAutoId.Required = false;
			componDgBrabevexObjsAutoId.Visible = false;
			// The hidden FrmOrigem column is the only BrabevexTextColumn and the widest data
			// column, with DataLength and PfLength both 50.
			componDgBrabevexObjsFrmOrigem.Name = "FrmOrigem";
			componDgBrabevexObjsFrmOrigem.SourceName = "FrmOrigem";
			componDgBrabevexObjsFrmOrigem.Container = componDgBrabevexObjs;
			componDgBrabevexObjsFrmOrigem.Label = "FrmOrigem";
			componDgBrabevexObjsFrmOrigem.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgBrabevexObjsFrmOrigem.DataLength = 50;
			componDgBrabevexObjsFrmOrigem.PfLength = 50;
			componDgBrabevexObjsFrmOrigem.PfType = 0;
			componDgBrabevexObjsFrmOrigem.Required = false;
			componDgBrabevexObjsFrmOrigem.Visible = false;
			// Only this grid column is flagged Custom, matching the Custom flag on the hidden
			// FrmOrigem filter field.
			componDgBrabevexObjsFrmOrigem.Custom = true;
			// The grid's Name is "Ticket" while its ObjectName is "BrabevexObjs"; the two are set
			// separately and neither follows from the field name.
			componDgBrabevexObjs.Name = "Ticket";
			// The grid is the only component in this method given an ObjectName.
			componDgBrabevexObjs.ObjectName = "BrabevexObjs";
			// The grid is attached to componBrabevexFrm here and handed to it again as GridCompon
			// further down. Both refer to the same componDgBrabevexObjs instance, linking form
			// object and grid in both directions.
			componDgBrabevexObjs.Container = componBrabevexFrm;
			// LabelControl is set to null explicitly, so the grid, unlike every visible filter, is
			// bound to no label control.
			componDgBrabevexObjs.LabelControl = null;
			// GridControl binds the component to the dgBrabevexObjs control, whose name prefixes
			// every grid handler assigned below, such as dgBrabevexObjs_Fill.
			componDgBrabevexObjs.GridControl = dgBrabevexObjs;
			// The grid is a search grid; row actions go to the handlers assigned below.
			componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.SEARCH;
			// Expanding a row opens FrmTicket; the caption passed is a single space rather than
			// empty.
			componDgBrabevexObjs.ExpandProvider = new BrabevexProviderInfo("", "FrmTicket", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmTicket", "", "frm:1748", " ");
			// Opening a row passes that row's AutoId to FrmTicket as an equality filter, so the
			// hidden AutoId column must stay in the grid or the detail form gets no key.
			componDgBrabevexObjs.ExpandFiltersDef[0] = new BrabevexFilterDef("AutoId", "", "=", BrabevexFilterDef.VALUE_TYPE.CURRENT, null);
			// New, edit, delete, expand and select each get their own handler, so every grid
			// action routes back to this form.
			componDgBrabevexObjs.NewHandler = dgBrabevexObjs_New_Click;
			componDgBrabevexObjs.EditHandler = dgBrabevexObjs_Edit_Click;
			componDgBrabevexObjs.DeleteHandler = dgBrabevexObjs_Delete_Click;
			componDgBrabevexObjs.ExpandHandler = dgBrabevexObjs_Expand_Click;
			componDgBrabevexObjs.SelectHandler = dgBrabevexObjs_Select_Click;
			// Column mounting, filling and row mounting are separate handlers and run from the
			// grid, not from this method.
			componDgBrabevexObjs.MountColumnsHandler = dgBrabevexObjs_MountColumns;
			// The grid's FillHandler, dgBrabevexObjs_Fill, is a different method from
			// brabevexObject_Fill, which is set later as the form object's FillHandler. Each
			// component keeps its own fill handler.
			componDgBrabevexObjs.FillHandler = dgBrabevexObjs_Fill;
			// MountRow, MountColumns and Fill complete the handlers assigned to the grid; with the
			// five action handlers above, eight grid handlers are set in all.
			componDgBrabevexObjs.MountRowHandler = dgBrabevexObjs_MountRow;
			////////////////////
			//  Form Object

			componBrabevexFrm.Form = this;
			// The form object is wired to the grid only after every column has been attached, so
			// the grid is complete when the form takes it over.
			componBrabevexFrm.GridCompon = componDgBrabevexObjs;
			// Recover and clear buttons are bound to the form object here rather than through
			// their own click events.
			componBrabevexFrm.RecoverControl = btnBrabevexRecover;
			componBrabevexFrm.ClearComponsControl = btnBrabevexClearCtrls;
			// SelectionLblControl takes BrabevexSelLblCtrl, the one control in this method whose
			// name carries no lbl, cpo, btn or dg prefix.
			componBrabevexFrm.SelectionLblControl = BrabevexSelLblCtrl;
			// The form is bound to the Ticket entity by its full type name here; the first and
			// fourth arguments must stay in step with the entity the columns read.
			componBrabevexFrm.SetComplInfo("1749", FORM_VERSION, "Ticket", "PelsaZa.SGE.Siderurgia.Entidade.Ticket", false);
			// Form filling and closing are routed through handlers set on the form object.
			componBrabevexFrm.FillHandler = brabevexObject_Fill;
			// No close button control is assigned to the form object; closing is routed here
			// through btnBrabevexClose_Click as its CloseHandler.
			componBrabevexFrm.CloseHandler = btnBrabevexClose_Click;

			/////////////////////////////////////
			//  Default Focus Method Invocation

			cpoNumero.Focus();
		}
	}
}
