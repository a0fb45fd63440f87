/*
 * Binds every field of a charcoal unloading ticket form to the Brabevex component framework, along
 * with a detail grid of the weighings recorded during unloading. Each component is linked to its
 * label, edit control, validation and focus handlers, and to the providers that name its primitive
 * value type and its entity type. The method then registers the form-level handlers, the primary
 * key, the description line, the search form and one toolbar action. Every screen field shares the
 * container componBrabevexFrm, while the three grid columns use the grid component. The method
 * relies on the lbl, cpo and btn controls and the resources field already existing, because it
 * stores references to them and reads an image through resources.
 */
#region Atributos

using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using PelsaZa.SGE.Siderurgia.Entidade;

using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;

#endregion

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
public partial class FrmValeDescarga: FrmBrabevexDataEntry
{
	/// <summary>
	/// Builds the Brabevex binding for every field of the unloading ticket and hooks it into the
	/// form's container. Each component is created first, so the properties set later can refer to
	/// any other component. An example is the grid columns, which name componDgPesagensDescarga as
	/// their container before that grid is configured.
	/// </summary>
	private void ConfigureComponentHandler()
	{
		// The component class chosen here fixes the kind of editor, and the primitive type comes
		// from the ClientProviders entry set further down. The two names do not always match. For
		// example, HoraEntradaDescarga is a BrabevexNum whose provider is BrabevexTime, and
		// AlturaMedida is a BrabevexNum whose provider is BrabevexNumber. When changing a field's
		// type, check both places.
		componNumero = new BrabevexNum();
		// Situacao and AlturaMaisMenos are the two BrabevexAppObject fields. Each later gets a
		// string client provider with the same format argument and a ServerProvider in
		// PelsaZa.SGE.Siderurgia.Entidade. Neither gets a search button or a PF label.
		componSituacao = new BrabevexAppObject();
		// The BrabevexUserObject fields point to other entities. Every one of them except
		// EmpresaTicket later receives a SearchControl button, a PFControl label, a SearchProvider
		// and an ExpandProvider. EmpresaTicket has no edit control and is hidden.
		componPlacaVeiculo = new BrabevexUserObject();
		componMotoristaVeiculo = new BrabevexUserObject();
		componFornecedorCarvao = new BrabevexUserObject();
		componTransportadorCarvao = new BrabevexUserObject();
		// The arrival date and the departure date below are both BrabevexDate components with a
		// BrabevexDate provider and an empty format argument. Both are required and left enabled.
		componDataEntradaDescarga = new BrabevexDate();
		componHoraEntradaDescarga = new BrabevexNum();
		componAlturaMedida = new BrabevexNum();
		componLarguraMedida = new BrabevexNum();
		componComprimentoMedido = new BrabevexNum();
		componDiferencaAltura = new BrabevexNum();
		componAlturaMaisMenos = new BrabevexAppObject();
		componDescontoTico = new BrabevexNum();
		// The BrabevexPercent components all get a BrabevexPercent client provider with an empty
		// format argument. This holds for the two discount percentages and for the four quality
		// fields Umidade, Cinza, Volateis and CarbonoFixo.
		componDescontoTicoPercentual = new BrabevexPercent();
		componDescontoTerra = new BrabevexNum();
		componDescontoTerraPercentual = new BrabevexPercent();
		componDescontoTerraPeso = new BrabevexNum();
		componUmidade = new BrabevexPercent();
		componCinza = new BrabevexPercent();
		componVolateis = new BrabevexPercent();
		componCarbonoFixo = new BrabevexPercent();
		componMetragem = new BrabevexNum();
		componTara = new BrabevexNum();
		componPesoLiquido = new BrabevexNum();
		componDataSaidaDescarga = new BrabevexDate();
		componHoraSaidaDescarga = new BrabevexNum();
		componMetreiro = new BrabevexUserObject();
		componCaixoteiro = new BrabevexUserObject();
		componLoteOrigem = new BrabevexUserObject();
		componLoteDestino = new BrabevexUserObject();
		componObervacaoDescarga = new BrabevexText();
		// PesoInstantaneo is created like a bound field, but its SourceName is set to an empty
		// string further down.
		componPesoInstantaneo = new BrabevexNum();
		// The grid columns use column-specific classes: an auto-number column for the row key, a
		// user-object column for the weighing ticket reference and a numeric column for the
		// weight.
		componDgPesagensDescargaAutoId = new BrabevexAutoNumColumn();
		componDgPesagensDescargaValePesagem = new BrabevexUserObjectColumn();
		componDgPesagensDescargaPeso = new BrabevexNumColumn();
		componDgPesagensDescarga = new BrabevexGrid();
		componTotalPesagemDescarga = new BrabevexNum();
		componMediaPesagemDescarga = new BrabevexNum();
		componNumeroPesagensDescarga = new BrabevexNum();
		// PesagemDescargaAutomatica is the only BrabevexBoolean. It later gets a DValueHandler and
		// no label control.
		componPesagemDescargaAutomatica = new BrabevexBoolean();
		componEmpresaTicket = new BrabevexUserObject();
		// componAutoId is hidden and required, and near the end it is registered as the form's
		// only primary-key component, PKCompons[0].
		componAutoId = new BrabevexAutoNum();

		// Numero

		componNumero.Name = "Numero";
		// For every component except the grid, Name and SourceName hold the same string. The
		// grid's Name is PesagensDescarga and its SourceName is PesagensRealizadasDescarga. The
		// four summary and weight fields use an empty SourceName.
		componNumero.SourceName = "Numero";
		// All screen fields are attached to componBrabevexFrm. That object receives the form
		// itself, the key and the action list at the end of this method.
		componNumero.Container = componBrabevexFrm;
		componNumero.LabelControl = lblNumero;
		componNumero.EKControl = cpoNumero;
		// Each ValidatingHandler and GotFocusHandler wraps a method of this form instance named
		// after the edit control, cpoNumero here. Renaming a control means renaming these handler
		// methods as well.
		componNumero.ValidatingHandler = new CancelEventHandler(cpoNumero_Validating);
		componNumero.GotFocusHandler = new EventHandler(cpoNumero_GotFocus);
		// Numero is both required and disabled. Situacao and PlacaVeiculo use the same pairing, so
		// a value is demanded that cannot be typed into these controls.
		componNumero.Required = true;
		componNumero.Enabled = false;
		// BrabevexProviderInfo takes an empty leading string, the library name, the namespace, the
		// primitive type name, a format argument and a trailing empty string. Only the type and
		// format argument vary between the primitive fields in this method.
		componNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");

		// Situacao

		componSituacao.Name = "Situacao";
		componSituacao.SourceName = "Situacao";
		componSituacao.Container = componBrabevexFrm;
		componSituacao.LabelControl = lblSituacao;
		componSituacao.EKControl = cpoSituacao;
		componSituacao.ValidatingHandler = new CancelEventHandler(cpoSituacao_Validating);
		componSituacao.GotFocusHandler = new EventHandler(cpoSituacao_GotFocus);
		componSituacao.Required = true;
		componSituacao.Enabled = false;
		// The format argument here, "f,1", is repeated exactly for AlturaMaisMenos, which also
		// pairs with an entity type from the Siderurgia namespace.
		componSituacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
		// The ServerProvider is kept apart from ClientProviders. The client entries name
		// primitives from Brabevex.Primitive, and the server entry names the entity class, here
		// SituacaoTicket under the e-Siderurgia library name.
		componSituacao.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "SituacaoTicket", "", "");

		// PlacaVeiculo

		componPlacaVeiculo.Name = "PlacaVeiculo";
		componPlacaVeiculo.SourceName = "PlacaVeiculo";
		componPlacaVeiculo.Container = componBrabevexFrm;
		componPlacaVeiculo.LabelControl = lblPlacaVeiculo;
		componPlacaVeiculo.EKControl = cpoPlacaVeiculo;
		componPlacaVeiculo.ValidatingHandler = new CancelEventHandler(cpoPlacaVeiculo_Validating);
		componPlacaVeiculo.GotFocusHandler = new EventHandler(cpoPlacaVeiculo_GotFocus);
		// The search button and the PF label are the two extra controls a lookup field carries on
		// top of its label and edit box. Every lookup on this form except EmpresaTicket sets both.
		componPlacaVeiculo.SearchControl = btnPlacaVeiculo;
		componPlacaVeiculo.PFControl = lblPlacaVeiculoPF;
		componPlacaVeiculo.Required = true;
		componPlacaVeiculo.Enabled = false;
		// PlacaVeiculo has a single client provider, a BrabevexString. FornecedorCarvao,
		// TransportadorCarvao and the two Lote fields fill two client provider slots, so the
		// number of slots is not the same across lookups.
		componPlacaVeiculo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
		// The vehicle entity comes from the general PelsaZa.SGE.Entidade namespace under the e-SGE
		// library name, not from the Siderurgia entities that Situacao uses.
		componPlacaVeiculo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Veiculo", "", "");
		// SearchProvider names the Sel-prefixed selection type and ExpandProvider names the
		// Frm-prefixed form type. Both share the same form id argument and trailing text, and the
		// lookups below follow the same pattern.
		componPlacaVeiculo.SearchProvider = new BrabevexProviderInfo("", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "SelVeiculo", "", "frm:2109", "Placa do Veículo");
		// This ExpandProvider does not last. The final statement of the method overwrites it with
		// FrmVeiculoCarvao, while the SearchProvider above stays in force.
		componPlacaVeiculo.ExpandProvider = new BrabevexProviderInfo("", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "FrmVeiculo", "", "frm:2109", "Placa do Veículo");

		// MotoristaVeiculo

		componMotoristaVeiculo.Name = "MotoristaVeiculo";
		componMotoristaVeiculo.SourceName = "MotoristaVeiculo";
		componMotoristaVeiculo.Container = componBrabevexFrm;
		componMotoristaVeiculo.LabelControl = lblMotoristaVeiculo;
		componMotoristaVeiculo.EKControl = cpoMotoristaVeiculo;
		componMotoristaVeiculo.ValidatingHandler = new CancelEventHandler(cpoMotoristaVeiculo_Validating);
		componMotoristaVeiculo.GotFocusHandler = new EventHandler(cpoMotoristaVeiculo_GotFocus);
		componMotoristaVeiculo.SearchControl = btnMotoristaVeiculo;
		componMotoristaVeiculo.PFControl = lblMotoristaVeiculoPF;
		// The driver is optional and disabled, unlike the vehicle plate, which is required while
		// also disabled.
		componMotoristaVeiculo.Required = false;
		componMotoristaVeiculo.Enabled = false;
		// The driver's only client provider is BrabevexAutoNum with an empty format argument. The
		// vehicle's is a BrabevexString, so the two lookups do not share a primitive type.
		componMotoristaVeiculo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
		componMotoristaVeiculo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Motorista", "", "");
		// The driver lookup uses FrmMotorista and SelMotorista with a shared form id argument, the
		// same Sel/Frm pairing the vehicle uses.
		componMotoristaVeiculo.SearchProvider = new BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "SelMotorista", "", "frm:1738", "Motorista");
		componMotoristaVeiculo.ExpandProvider = new BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "FrmMotorista", "", "frm:1738", "Motorista");

		// FornecedorCarvao

		componFornecedorCarvao.Name = "FornecedorCarvao";
		componFornecedorCarvao.SourceName = "FornecedorCarvao";
		componFornecedorCarvao.Container = componBrabevexFrm;
		componFornecedorCarvao.LabelControl = lblFornecedorCarvao;
		componFornecedorCarvao.EKControl = cpoFornecedorCarvao;
		componFornecedorCarvao.ValidatingHandler = new CancelEventHandler(cpoFornecedorCarvao_Validating);
		componFornecedorCarvao.GotFocusHandler = new EventHandler(cpoFornecedorCarvao_GotFocus);
		componFornecedorCarvao.SearchControl = btnFornecedorCarvao;
		componFornecedorCarvao.PFControl = lblFornecedorCarvaoPF;
		componFornecedorCarvao.Required = false;
		componFornecedorCarvao.Enabled = false;
		// FornecedorCarvao fills two client provider slots, index 0 with a BrabevexWord and index
		// 1 with a BrabevexNatural. TransportadorCarvao repeats this exactly.
		componFornecedorCarvao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
		componFornecedorCarvao.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
		// Supplier and carrier both point at the Credor entity and open the same FrmCredor and
		// SelCredor types with the same form id. Only the trailing text differs, Fornecedor here
		// and Transportador below.
		componFornecedorCarvao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
		componFornecedorCarvao.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Fornecedor");
		componFornecedorCarvao.ExpandProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Fornecedor");

		// TransportadorCarvao

		componTransportadorCarvao.Name = "TransportadorCarvao";
		componTransportadorCarvao.SourceName = "TransportadorCarvao";
		componTransportadorCarvao.Container = componBrabevexFrm;
		componTransportadorCarvao.LabelControl = lblTransportadorCarvao;
		componTransportadorCarvao.EKControl = cpoTransportadorCarvao;
		componTransportadorCarvao.ValidatingHandler = new CancelEventHandler(cpoTransportadorCarvao_Validating);
		componTransportadorCarvao.GotFocusHandler = new EventHandler(cpoTransportadorCarvao_GotFocus);
		componTransportadorCarvao.SearchControl = btnTransportadorCarvao;
		componTransportadorCarvao.PFControl = lblTransportadorCarvaoPF;
		componTransportadorCarvao.Required = false;
		componTransportadorCarvao.Enabled = false;
		// The carrier repeats the supplier's two-slot client provider setup, so a change to one
		// Credor lookup usually needs the same change on the other.
		componTransportadorCarvao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
		componTransportadorCarvao.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
		componTransportadorCarvao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
		// The same selection form serves both credor lookups, and only the trailing text argument
		// distinguishes the carrier from the supplier.
		componTransportadorCarvao.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Transportador");
		componTransportadorCarvao.ExpandProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Transportador");

		// DataEntradaDescarga

		componDataEntradaDescarga.Name = "DataEntradaDescarga";
		componDataEntradaDescarga.SourceName = "DataEntradaDescarga";
		componDataEntradaDescarga.Container = componBrabevexFrm;
		componDataEntradaDescarga.LabelControl = lblDataEntradaDescarga;
		componDataEntradaDescarga.EKControl = cpoDataEntradaDescarga;
		componDataEntradaDescarga.ValidatingHandler = new CancelEventHandler(cpoDataEntradaDescarga_Validating);
		componDataEntradaDescarga.GotFocusHandler = new EventHandler(cpoDataEntradaDescarga_GotFocus);
		// Arrival date is required but, unlike Numero or Situacao, it is not disabled, so it stays
		// open for input.
		componDataEntradaDescarga.Required = true;
		componDataEntradaDescarga.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

		// HoraEntradaDescarga

		componHoraEntradaDescarga.Name = "HoraEntradaDescarga";
		componHoraEntradaDescarga.SourceName = "HoraEntradaDescarga";
		componHoraEntradaDescarga.Container = componBrabevexFrm;
		componHoraEntradaDescarga.LabelControl = lblHoraEntradaDescarga;
		componHoraEntradaDescarga.EKControl = cpoHoraEntradaDescarga;
		componHoraEntradaDescarga.ValidatingHandler = new CancelEventHandler(cpoHoraEntradaDescarga_Validating);
		componHoraEntradaDescarga.GotFocusHandler = new EventHandler(cpoHoraEntradaDescarga_GotFocus);
		componHoraEntradaDescarga.Required = true;
		// The times are separate BrabevexTime fields next to BrabevexDate fields. Arrival and departure
		// each need both a date and a time, and all four are required.
		componHoraEntradaDescarga.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

		// AlturaMedida

		componAlturaMedida.Name = "AlturaMedida";
		// AlturaMedida, LarguraMedida, ComprimentoMedido and DiferencaAltura form a group of four
		// optional, enabled fields. All four share the identical BrabevexNumber format argument
		// "v,8,3".
		componAlturaMedida.SourceName = "AlturaMedida";
		componAlturaMedida.Container = componBrabevexFrm;
		componAlturaMedida.LabelControl = lblAlturaMedida;
		componAlturaMedida.EKControl = cpoAlturaMedida;
		componAlturaMedida.ValidatingHandler = new CancelEventHandler(cpoAlturaMedida_Validating);
		componAlturaMedida.GotFocusHandler = new EventHandler(cpoAlturaMedida_GotFocus);
		componAlturaMedida.Required = false;
		// Changing this format argument without changing the three sibling measurement fields
		// would leave the height, width and length fields formatted differently.
		componAlturaMedida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");

		// LarguraMedida

		componLarguraMedida.Name = "LarguraMedida";
		componLarguraMedida.SourceName = "LarguraMedida";
		componLarguraMedida.Container = componBrabevexFrm;
		componLarguraMedida.LabelControl = lblLarguraMedida;
		componLarguraMedida.EKControl = cpoLarguraMedida;
		componLarguraMedida.ValidatingHandler = new CancelEventHandler(cpoLarguraMedida_Validating);
		componLarguraMedida.GotFocusHandler = new EventHandler(cpoLarguraMedida_GotFocus);
		componLarguraMedida.Required = false;
		componLarguraMedida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");

		// ComprimentoMedido

		componComprimentoMedido.Name = "ComprimentoMedido";
		componComprimentoMedido.SourceName = "ComprimentoMedido";
		componComprimentoMedido.Container = componBrabevexFrm;
		componComprimentoMedido.LabelControl = lblComprimentoMedido;
		componComprimentoMedido.EKControl = cpoComprimentoMedido;
		componComprimentoMedido.ValidatingHandler = new CancelEventHandler(cpoComprimentoMedido_Validating);
		componComprimentoMedido.GotFocusHandler = new EventHandler(cpoComprimentoMedido_GotFocus);
		componComprimentoMedido.Required = false;
		componComprimentoMedido.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");

		// DiferencaAltura

		componDiferencaAltura.Name = "DiferencaAltura";
		componDiferencaAltura.SourceName = "DiferencaAltura";
		componDiferencaAltura.Container = componBrabevexFrm;
		componDiferencaAltura.LabelControl = lblDiferencaAltura;
		componDiferencaAltura.EKControl = cpoDiferencaAltura;
		componDiferencaAltura.ValidatingHandler = new CancelEventHandler(cpoDiferencaAltura_Validating);
		componDiferencaAltura.GotFocusHandler = new EventHandler(cpoDiferencaAltura_GotFocus);
		componDiferencaAltura.Required = false;
		// DiferencaAltura carries the same numeric format as the three measured dimensions above
		// it.
		componDiferencaAltura.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");

		// AlturaMaisMenos

		componAlturaMaisMenos.Name = "AlturaMaisMenos";
		componAlturaMaisMenos.SourceName = "AlturaMaisMenos";
		componAlturaMaisMenos.Container = componBrabevexFrm;
		componAlturaMaisMenos.LabelControl = lblAlturaMaisMenos;
		componAlturaMaisMenos.EKControl = cpoAlturaMaisMenos;
		componAlturaMaisMenos.ValidatingHandler = new CancelEventHandler(cpoAlturaMaisMenos_Validating);
		componAlturaMaisMenos.GotFocusHandler = new EventHandler(cpoAlturaMaisMenos_GotFocus);
		componAlturaMaisMenos.Required = false;
		// AlturaMaisMenos pairs the single-character string format used by Situacao with the
		// MaisMenos entity as its server type.
		componAlturaMaisMenos.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
		// MaisMenos is looked up from PelsaZa.SGE.Siderurgia.Entidade, the same namespace as
		// SituacaoTicket. There is no search button, matching the other BrabevexAppObject on this
		// form.
		componAlturaMaisMenos.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "MaisMenos", "", "");

		// DescontoTico

		componDescontoTico.Name = "DescontoTico";
		componDescontoTico.SourceName = "DescontoTico";
		componDescontoTico.Container = componBrabevexFrm;
		componDescontoTico.LabelControl = lblDescontoTico;
		componDescontoTico.EKControl = cpoDescontoTico;
		componDescontoTico.ValidatingHandler = new CancelEventHandler(cpoDescontoTico_Validating);
		componDescontoTico.GotFocusHandler = new EventHandler(cpoDescontoTico_GotFocus);
		componDescontoTico.Required = false;
		// DescontoTico and DescontoTerra use the format argument "v,6,3". DescontoTerraPeso below
		// uses "v,8,3", the same as the measurement fields.
		componDescontoTico.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,6,3", "");

		// DescontoTicoPercentual

		componDescontoTicoPercentual.Name = "DescontoTicoPercentual";
		componDescontoTicoPercentual.SourceName = "DescontoTicoPercentual";
		componDescontoTicoPercentual.Container = componBrabevexFrm;
		componDescontoTicoPercentual.LabelControl = lblDescontoTicoPercentual;
		componDescontoTicoPercentual.EKControl = cpoDescontoTicoPercentual;
		componDescontoTicoPercentual.ValidatingHandler = new CancelEventHandler(cpoDescontoTicoPercentual_Validating);
		componDescontoTicoPercentual.GotFocusHandler = new EventHandler(cpoDescontoTicoPercentual_GotFocus);
		componDescontoTicoPercentual.Required = false;
		// Each discount amount has a paired percentage field with a BrabevexPercent provider. All
		// four discount fields are optional and enabled.
		componDescontoTicoPercentual.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

		// DescontoTerra

		componDescontoTerra.Name = "DescontoTerra";
		componDescontoTerra.SourceName = "DescontoTerra";
		componDescontoTerra.Container = componBrabevexFrm;
		componDescontoTerra.LabelControl = lblDescontoTerra;
		componDescontoTerra.EKControl = cpoDescontoTerra;
		componDescontoTerra.ValidatingHandler = new CancelEventHandler(cpoDescontoTerra_Validating);
		componDescontoTerra.GotFocusHandler = new EventHandler(cpoDescontoTerra_GotFocus);
		componDescontoTerra.Required = false;
		componDescontoTerra.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,6,3", "");

		// DescontoTerraPercentual

		componDescontoTerraPercentual.Name = "DescontoTerraPercentual";
		componDescontoTerraPercentual.SourceName = "DescontoTerraPercentual";
		componDescontoTerraPercentual.Container = componBrabevexFrm;
		componDescontoTerraPercentual.LabelControl = lblDescontoTerraPercentual;
		componDescontoTerraPercentual.EKControl = cpoDescontoTerraPercentual;
		componDescontoTerraPercentual.ValidatingHandler = new CancelEventHandler(cpoDescontoTerraPercentual_Validating);
		componDescontoTerraPercentual.GotFocusHandler = new EventHandler(cpoDescontoTerraPercentual_GotFocus);
		componDescontoTerraPercentual.Required = false;
		componDescontoTerraPercentual.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

		// DescontoTerraPeso

		componDescontoTerraPeso.Name = "DescontoTerraPeso";
		componDescontoTerraPeso.SourceName = "DescontoTerraPeso";
		componDescontoTerraPeso.Container = componBrabevexFrm;
		componDescontoTerraPeso.LabelControl = lblDescontoTerraPeso;
		componDescontoTerraPeso.EKControl = cpoDescontoTerraPeso;
		componDescontoTerraPeso.ValidatingHandler = new CancelEventHandler(cpoDescontoTerraPeso_Validating);
		componDescontoTerraPeso.GotFocusHandler = new EventHandler(cpoDescontoTerraPeso_GotFocus);
		componDescontoTerraPeso.Required = false;
		// DescontoTerraPeso is the third field of the soil discount group. It differs from
		// DescontoTerra only in its component name and its wider format argument.
		componDescontoTerraPeso.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");

		// Umidade

		componUmidade.Name = "Umidade";
		componUmidade.SourceName = "Umidade";
		componUmidade.Container = componBrabevexFrm;
		componUmidade.LabelControl = lblUmidade;
		componUmidade.EKControl = cpoUmidade;
		componUmidade.ValidatingHandler = new CancelEventHandler(cpoUmidade_Validating);
		componUmidade.GotFocusHandler = new EventHandler(cpoUmidade_GotFocus);
		// Umidade is the only required percentage on the form. Cinza, Volateis, CarbonoFixo and
		// both discount percentages are optional.
		componUmidade.Required = true;
		componUmidade.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

		// Cinza

		componCinza.Name = "Cinza";
		componCinza.SourceName = "Cinza";
		componCinza.Container = componBrabevexFrm;
		componCinza.LabelControl = lblCinza;
		componCinza.EKControl = cpoCinza;
		componCinza.ValidatingHandler = new CancelEventHandler(cpoCinza_Validating);
		componCinza.GotFocusHandler = new EventHandler(cpoCinza_GotFocus);
		componCinza.Required = false;
		// Cinza is optional and enabled, while the next two quality fields are disabled.
		componCinza.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

		// Volateis

		componVolateis.Name = "Volateis";
		componVolateis.SourceName = "Volateis";
		componVolateis.Container = componBrabevexFrm;
		componVolateis.LabelControl = lblVolateis;
		componVolateis.EKControl = cpoVolateis;
		componVolateis.ValidatingHandler = new CancelEventHandler(cpoVolateis_Validating);
		componVolateis.GotFocusHandler = new EventHandler(cpoVolateis_GotFocus);
		componVolateis.Required = false;
		// Volateis and CarbonoFixo are set to Enabled = false, while Umidade and Cinza are left
		// enabled. Of the four quality percentages, only the first two are open for input here.
		componVolateis.Enabled = false;
		componVolateis.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

		// CarbonoFixo

		componCarbonoFixo.Name = "CarbonoFixo";
		componCarbonoFixo.SourceName = "CarbonoFixo";
		componCarbonoFixo.Container = componBrabevexFrm;
		componCarbonoFixo.LabelControl = lblCarbonoFixo;
		componCarbonoFixo.EKControl = cpoCarbonoFixo;
		componCarbonoFixo.ValidatingHandler = new CancelEventHandler(cpoCarbonoFixo_Validating);
		componCarbonoFixo.GotFocusHandler = new EventHandler(cpoCarbonoFixo_GotFocus);
		componCarbonoFixo.Required = false;
		componCarbonoFixo.Enabled = false;
		componCarbonoFixo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

		// Metragem

		componMetragem.Name = "Metragem";
		componMetragem.SourceName = "Metragem";
		componMetragem.Container = componBrabevexFrm;
		componMetragem.LabelControl = lblMetragem;
		componMetragem.EKControl = cpoMetragem;
		componMetragem.ValidatingHandler = new CancelEventHandler(cpoMetragem_Validating);
		componMetragem.GotFocusHandler = new EventHandler(cpoMetragem_GotFocus);
		// Metragem is required. Its format argument "v,10,3" is wider than the "v,8,3" used by the
		// individual measurement fields.
		componMetragem.Required = true;
		componMetragem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,10,3", "");

		// Tara

		componTara.Name = "Tara";
		componTara.SourceName = "Tara";
		componTara.Container = componBrabevexFrm;
		componTara.LabelControl = lblTara;
		componTara.EKControl = cpoTara;
		componTara.ValidatingHandler = new CancelEventHandler(cpoTara_Validating);
		componTara.GotFocusHandler = new EventHandler(cpoTara_GotFocus);
		componTara.Required = false;
		// Tara and PesoLiquido are optional, disabled BrabevexNatural fields that share the format
		// argument "v,7".
		componTara.Enabled = false;
		componTara.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");

		// PesoLiquido

		componPesoLiquido.Name = "PesoLiquido";
		componPesoLiquido.SourceName = "PesoLiquido";
		componPesoLiquido.Container = componBrabevexFrm;
		componPesoLiquido.LabelControl = lblPesoLiquido;
		componPesoLiquido.EKControl = cpoPesoLiquido;
		componPesoLiquido.ValidatingHandler = new CancelEventHandler(cpoPesoLiquido_Validating);
		componPesoLiquido.GotFocusHandler = new EventHandler(cpoPesoLiquido_GotFocus);
		componPesoLiquido.Required = false;
		// PesoLiquido is configured identically to Tara apart from its names and controls.
		componPesoLiquido.Enabled = false;
		componPesoLiquido.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");

		// DataSaidaDescarga

		componDataSaidaDescarga.Name = "DataSaidaDescarga";
		componDataSaidaDescarga.SourceName = "DataSaidaDescarga";
		componDataSaidaDescarga.Container = componBrabevexFrm;
		componDataSaidaDescarga.LabelControl = lblDataSaidaDescarga;
		componDataSaidaDescarga.EKControl = cpoDataSaidaDescarga;
		componDataSaidaDescarga.ValidatingHandler = new CancelEventHandler(cpoDataSaidaDescarga_Validating);
		componDataSaidaDescarga.GotFocusHandler = new EventHandler(cpoDataSaidaDescarga_GotFocus);
		// The departure date and time mirror the arrival pair: a BrabevexDate and a BrabevexTime
		// provider, both required and left enabled.
		componDataSaidaDescarga.Required = true;
		componDataSaidaDescarga.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

		// HoraSaidaDescarga

		componHoraSaidaDescarga.Name = "HoraSaidaDescarga";
		componHoraSaidaDescarga.SourceName = "HoraSaidaDescarga";
		componHoraSaidaDescarga.Container = componBrabevexFrm;
		componHoraSaidaDescarga.LabelControl = lblHoraSaidaDescarga;
		componHoraSaidaDescarga.EKControl = cpoHoraSaidaDescarga;
		componHoraSaidaDescarga.ValidatingHandler = new CancelEventHandler(cpoHoraSaidaDescarga_Validating);
		componHoraSaidaDescarga.GotFocusHandler = new EventHandler(cpoHoraSaidaDescarga_GotFocus);
		componHoraSaidaDescarga.Required = true;
		componHoraSaidaDescarga.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

		// Metreiro

		componMetreiro.Name = "Metreiro";
		componMetreiro.SourceName = "Metreiro";
		componMetreiro.Container = componBrabevexFrm;
		componMetreiro.LabelControl = lblMetreiro;
		componMetreiro.EKControl = cpoMetreiro;
		componMetreiro.ValidatingHandler = new CancelEventHandler(cpoMetreiro_Validating);
		componMetreiro.GotFocusHandler = new EventHandler(cpoMetreiro_GotFocus);
		componMetreiro.SearchControl = btnMetreiro;
		componMetreiro.PFControl = lblMetreiroPF;
		// Metreiro is required and Caixoteiro is optional. Both use the Responsavel entity, a
		// BrabevexString provider with the same format argument, and the same FrmResponsavel
		// search form with different trailing text.
		componMetreiro.Required = true;
		componMetreiro.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
		componMetreiro.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
		componMetreiro.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Metreiro");
		componMetreiro.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Metreiro");

		// Caixoteiro

		componCaixoteiro.Name = "Caixoteiro";
		componCaixoteiro.SourceName = "Caixoteiro";
		componCaixoteiro.Container = componBrabevexFrm;
		componCaixoteiro.LabelControl = lblCaixoteiro;
		componCaixoteiro.EKControl = cpoCaixoteiro;
		componCaixoteiro.ValidatingHandler = new CancelEventHandler(cpoCaixoteiro_Validating);
		componCaixoteiro.GotFocusHandler = new EventHandler(cpoCaixoteiro_GotFocus);
		componCaixoteiro.SearchControl = btnCaixoteiro;
		componCaixoteiro.PFControl = lblCaixoteiroPF;
		// Apart from Required being false, the Caixoteiro configuration matches Metreiro's line
		// for line.
		componCaixoteiro.Required = false;
		componCaixoteiro.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
		componCaixoteiro.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
		componCaixoteiro.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Caixoteiro");
		componCaixoteiro.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Caixoteiro");

		// LoteOrigem

		componLoteOrigem.Name = "LoteOrigem";
		componLoteOrigem.SourceName = "LoteOrigem";
		componLoteOrigem.Container = componBrabevexFrm;
		componLoteOrigem.LabelControl = lblLoteOrigem;
		componLoteOrigem.EKControl = cpoLoteOrigem;
		componLoteOrigem.ValidatingHandler = new CancelEventHandler(cpoLoteOrigem_Validating);
		componLoteOrigem.GotFocusHandler = new EventHandler(cpoLoteOrigem_GotFocus);
		componLoteOrigem.SearchControl = btnLoteOrigem;
		componLoteOrigem.PFControl = lblLoteOrigemPF;
		// LoteOrigem is optional and disabled, while LoteDestino below is required and enabled.
		// That makes the destination lot the one the user must choose.
		componLoteOrigem.Required = false;
		componLoteOrigem.Enabled = false;
		// Both lot lookups fill two client provider slots, each with a BrabevexWord, using format
		// arguments "v,10" and "v,6".
		componLoteOrigem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
		componLoteOrigem.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
		// The LoteProducao entity comes from PelsaZa.SGE.Entidade, but its search and expand types
		// are taken from the PelsaZa.SGE.Siderurgia.Producao.Fronteira namespace.
		componLoteOrigem.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LoteProducao", "", "");
		componLoteOrigem.SearchProvider = new BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelLoteProducao", "", "frm:2094", "Lote de Origem");
		componLoteOrigem.ExpandProvider = new BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmLoteProducao", "", "frm:2094", "Lote de Origem");

		// LoteDestino

		componLoteDestino.Name = "LoteDestino";
		componLoteDestino.SourceName = "LoteDestino";
		componLoteDestino.Container = componBrabevexFrm;
		componLoteDestino.LabelControl = lblLoteDestino;
		componLoteDestino.EKControl = cpoLoteDestino;
		componLoteDestino.ValidatingHandler = new CancelEventHandler(cpoLoteDestino_Validating);
		componLoteDestino.GotFocusHandler = new EventHandler(cpoLoteDestino_GotFocus);
		componLoteDestino.SearchControl = btnLoteDestino;
		componLoteDestino.PFControl = lblLoteDestinoPF;
		// LoteDestino is the only required lot field, so a ticket cannot pass required-field
		// checks without it.
		componLoteDestino.Required = true;
		componLoteDestino.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
		componLoteDestino.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
		componLoteDestino.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LoteProducao", "", "");
		// LoteDestino shares the search form and form id with LoteOrigem and differs only in its
		// trailing text.
		componLoteDestino.SearchProvider = new BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelLoteProducao", "", "frm:2094", "Lote de Destino");
		componLoteDestino.ExpandProvider = new BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmLoteProducao", "", "frm:2094", "Lote de Destino");

		// ObervacaoDescarga

		componObervacaoDescarga.Name = "ObervacaoDescarga";
		componObervacaoDescarga.SourceName = "ObervacaoDescarga";
		componObervacaoDescarga.Container = componBrabevexFrm;
		componObervacaoDescarga.LabelControl = lblObervacaoDescarga;
		componObervacaoDescarga.EKControl = cpoObervacaoDescarga;
		componObervacaoDescarga.ValidatingHandler = new CancelEventHandler(cpoObervacaoDescarga_Validating);
		componObervacaoDescarga.GotFocusHandler = new EventHandler(cpoObervacaoDescarga_GotFocus);
		componObervacaoDescarga.Required = false;
		// The observation field is the only BrabevexText on the form. Its provider has an empty
		// format argument.
		componObervacaoDescarga.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");

		// PesoInstantaneo

		componPesoInstantaneo.Name = "PesoInstantaneo";
		// An empty SourceName sets PesoInstantaneo apart from the ticket's bound fields. Unlike
		// the three summary fields under the grid, it is still left enabled.
		componPesoInstantaneo.SourceName = "";
		componPesoInstantaneo.Container = componBrabevexFrm;
		componPesoInstantaneo.LabelControl = lblPesoInstantaneo;
		componPesoInstantaneo.EKControl = cpoPesoInstantaneo;
		componPesoInstantaneo.ValidatingHandler = new CancelEventHandler(cpoPesoInstantaneo_Validating);
		componPesoInstantaneo.GotFocusHandler = new EventHandler(cpoPesoInstantaneo_GotFocus);
		componPesoInstantaneo.Required = false;
		// The instantaneous weight uses the same BrabevexNatural format as Tara and PesoLiquido.
		componPesoInstantaneo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");

		// DgPesagensDescargaAutoId

		componDgPesagensDescargaAutoId.Name = "AutoId";
		// This grid column's Name and SourceName are both "AutoId", the same as componAutoId's.
		// Because it belongs to the grid container and not to the form container, the two do not
		// share a container.
		componDgPesagensDescargaAutoId.SourceName = "AutoId";
		componDgPesagensDescargaAutoId.Container = componDgPesagensDescarga;
		// Columns get a plain Label string, alignment, data length, PF length and PF type instead
		// of a LabelControl and edit control. All three columns here use DataLength 9 and
		// PF_TYPE.ALPHANUMERIC.
		componDgPesagensDescargaAutoId.Label = "AutoId";
		componDgPesagensDescargaAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
		componDgPesagensDescargaAutoId.DataLength = 9;
		componDgPesagensDescargaAutoId.PfLength = 0;
		componDgPesagensDescargaAutoId.PfType = PF_TYPE.ALPHANUMERIC;
		componDgPesagensDescargaAutoId.Required = true;
		// The row key column is hidden and has a PF length of 0, so it adds nothing visible to the
		// grid.
		componDgPesagensDescargaAutoId.Visible = false;

		// DgPesagensDescargaValePesagem

		componDgPesagensDescargaValePesagem.Name = "ValePesagem";
		componDgPesagensDescargaValePesagem.SourceName = "ValePesagem";
		componDgPesagensDescargaValePesagem.Container = componDgPesagensDescarga;
		// The ticket reference column is labelled Vale, centre-aligned, required and hidden. It
		// has a PF length of 25, unlike the 0 and 10 of the other two columns.
		componDgPesagensDescargaValePesagem.Label = "Vale";
		componDgPesagensDescargaValePesagem.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
		componDgPesagensDescargaValePesagem.DataLength = 9;
		componDgPesagensDescargaValePesagem.PfLength = 25;
		componDgPesagensDescargaValePesagem.PfType = PF_TYPE.ALPHANUMERIC;
		componDgPesagensDescargaValePesagem.Required = true;
		componDgPesagensDescargaValePesagem.Visible = false;
		// The column repeats the two-slot pattern of the credor lookups, a BrabevexWord followed
		// by a BrabevexNatural, with the format argument "v,9" in the second slot.
		componDgPesagensDescargaValePesagem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
		componDgPesagensDescargaValePesagem.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
		// Each weighing row refers to a Ticket entity from the Siderurgia namespace, the same
		// entity type passed to SetComplInfo for this form.
		componDgPesagensDescargaValePesagem.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "Ticket", "", "");

		// DgPesagensDescargaPeso

		componDgPesagensDescargaPeso.Name = "Peso";
		componDgPesagensDescargaPeso.SourceName = "Peso";
		componDgPesagensDescargaPeso.Container = componDgPesagensDescarga;
		componDgPesagensDescargaPeso.Label = "Peso";
		componDgPesagensDescargaPeso.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
		componDgPesagensDescargaPeso.DataLength = 9;
		componDgPesagensDescargaPeso.PfLength = 10;
		componDgPesagensDescargaPeso.PfType = PF_TYPE.ALPHANUMERIC;
		// Peso is the only column not set to hidden, so it is the one column this method leaves
		// showing. It is required and uses the format argument "v,9,2".
		componDgPesagensDescargaPeso.Required = true;
		componDgPesagensDescargaPeso.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,9,2", "");

		// DgPesagensDescarga

		componDgPesagensDescarga.Name = "PesagensDescarga";
		// ObjectName and Name are both PesagensDescarga. SourceName is PesagensRealizadasDescarga,
		// the one place on this form where the source name differs from the component name.
		componDgPesagensDescarga.ObjectName = "PesagensDescarga";
		componDgPesagensDescarga.SourceName = "PesagensRealizadasDescarga";
		componDgPesagensDescarga.Container = componBrabevexFrm;
		componDgPesagensDescarga.LabelControl = lblPesagensDescarga;
		componDgPesagensDescarga.GridControl = dgPesagensDescarga;
		// The grid is declared as a DETAIL grid and is attached to componBrabevexFrm like the
		// screen fields, while its columns point to the grid itself.
		componDgPesagensDescarga.GridType = BrabevexGrid.GRID_TYPE.DETAIL;
		// The expand target is FrmPesagem in the Carvao.Fronteira namespace. Its single filter
		// definition is on ValePesagem, with the "=" operator, a FIXED value type and a null
		// value.
		componDgPesagensDescarga.ExpandProvider = new BrabevexProviderInfo("", "FrmPesagem", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmPesagem", "", "frm:1760", "Pesagens Realizadas na Descarga");
		componDgPesagensDescarga.ExpandFiltersDef[0] = new BrabevexFilterDef("ValePesagem", "", "=", BrabevexFilterDef.VALUE_TYPE.FIXED, null);
		// New and edit are disabled and delete gets a handler, so of the three row operations only
		// delete is tied to form code here. DisableExpand is also set a few statements below.
		componDgPesagensDescarga.DisableNew = true;
		componDgPesagensDescarga.DisableEdit = true;
		componDgPesagensDescarga.DeleteHandler = new EventHandler(dgPesagensDescarga_Delete_Click);
		componDgPesagensDescarga.DisableExpand = true;
		// Three grid handlers are registered: MountColumns, Fill and MountRow. All three wrap this
		// form's dgPesagensDescarga methods.
		componDgPesagensDescarga.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgPesagensDescarga_MountColumns);
		componDgPesagensDescarga.FillHandler = new BrabevexGridFillHandler(dgPesagensDescarga_Fill);
		componDgPesagensDescarga.MountRowHandler = new BrabevexGridMountRowHandler(dgPesagensDescarga_MountRow);

		// TotalPesagemDescarga

		componTotalPesagemDescarga.Name = "TotalPesagemDescarga";
		// TotalPesagemDescarga, MediaPesagemDescarga and NumeroPesagensDescarga all have an empty
		// SourceName and are disabled and optional.
		componTotalPesagemDescarga.SourceName = "";
		componTotalPesagemDescarga.Container = componBrabevexFrm;
		componTotalPesagemDescarga.LabelControl = lblTotalPesagemDescarga;
		componTotalPesagemDescarga.EKControl = cpoTotalPesagemDescarga;
		componTotalPesagemDescarga.ValidatingHandler = new CancelEventHandler(cpoTotalPesagemDescarga_Validating);
		componTotalPesagemDescarga.GotFocusHandler = new EventHandler(cpoTotalPesagemDescarga_GotFocus);
		componTotalPesagemDescarga.Required = false;
		componTotalPesagemDescarga.Enabled = false;
		// The total uses BrabevexNaturalZero with format argument "v,14", the same provider type
		// as the row count. This allows it to show zero when the grid is empty.
		componTotalPesagemDescarga.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,14", "");

		// MediaPesagemDescarga

		componMediaPesagemDescarga.Name = "MediaPesagemDescarga";
		// The average is the only one of the three summary fields that uses BrabevexNumber, with
		// the format argument "v,17,2".
		componMediaPesagemDescarga.SourceName = "";
		componMediaPesagemDescarga.Container = componBrabevexFrm;
		componMediaPesagemDescarga.LabelControl = lblMediaPesagemDescarga;
		componMediaPesagemDescarga.EKControl = cpoMediaPesagemDescarga;
		componMediaPesagemDescarga.ValidatingHandler = new CancelEventHandler(cpoMediaPesagemDescarga_Validating);
		componMediaPesagemDescarga.GotFocusHandler = new EventHandler(cpoMediaPesagemDescarga_GotFocus);
		componMediaPesagemDescarga.Required = false;
		componMediaPesagemDescarga.Enabled = false;
		componMediaPesagemDescarga.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,17,2", "");

		// NumeroPesagensDescarga

		componNumeroPesagensDescarga.Name = "NumeroPesagensDescarga";
		// This field is unbound and disabled. It counts the weighing rows, and BrabevexNaturalZero
		// lets it show zero when the grid is empty.
		componNumeroPesagensDescarga.SourceName = "";
		componNumeroPesagensDescarga.Container = componBrabevexFrm;
		componNumeroPesagensDescarga.LabelControl = lblNumeroPesagensDescarga;
		componNumeroPesagensDescarga.EKControl = cpoNumeroPesagensDescarga;
		componNumeroPesagensDescarga.ValidatingHandler = new CancelEventHandler(cpoNumeroPesagensDescarga_Validating);
		componNumeroPesagensDescarga.GotFocusHandler = new EventHandler(cpoNumeroPesagensDescarga_GotFocus);
		componNumeroPesagensDescarga.Required = false;
		componNumeroPesagensDescarga.Enabled = false;
		componNumeroPesagensDescarga.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,4", "");

		// PesagemDescargaAutomatica

		componPesagemDescargaAutomatica.Name = "PesagemDescargaAutomatica";
		// PesagemDescargaAutomatica is bound to a source property of the same name but has no
		// LabelControl, unlike every other visible editable field.
		componPesagemDescargaAutomatica.SourceName = "PesagemDescargaAutomatica";
		componPesagemDescargaAutomatica.Container = componBrabevexFrm;
		componPesagemDescargaAutomatica.EKControl = cpoPesagemDescargaAutomatica;
		componPesagemDescargaAutomatica.ValidatingHandler = new CancelEventHandler(cpoPesagemDescargaAutomatica_Validating);
		componPesagemDescargaAutomatica.GotFocusHandler = new EventHandler(cpoPesagemDescargaAutomatica_GotFocus);
		componPesagemDescargaAutomatica.Required = false;
		componPesagemDescargaAutomatica.Enabled = false;
		// Its DValueHandler delegate wraps cpoPesagemDescargaAutomatica_GetDValue. The field is
		// also disabled, so this handler is the only value hook registered for it here besides
		// validation.
		componPesagemDescargaAutomatica.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoPesagemDescargaAutomatica_GetDValue);

		// EmpresaTicket

		componEmpresaTicket.Name = "EmpresaTicket";
		// EmpresaTicket is hidden and required. It has no label, edit control, validation or focus
		// handler.
		componEmpresaTicket.SourceName = "EmpresaTicket";
		componEmpresaTicket.Container = componBrabevexFrm;
		componEmpresaTicket.Required = true;
		componEmpresaTicket.Visible = false;
		// With no edit control, the DValueHandler is the only hook this method gives EmpresaTicket
		// for producing a value. Its entity is Empresa in PelsaZa.SGE.Entidade.
		componEmpresaTicket.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoEmpresaTicket_GetDValue);
		componEmpresaTicket.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");

		// AutoId

		componAutoId.Name = "AutoId";
		// The form-level AutoId component is required and hidden, and is the component registered
		// below as the primary key.
		componAutoId.SourceName = "AutoId";
		componAutoId.Container = componBrabevexFrm;
		componAutoId.Required = true;
		componAutoId.Visible = false;

		// The container is told which form it serves only after every field has been attached to
		// it.
		componBrabevexFrm.Form = this;
		// Numero is the single component in DescLineCompons. It is the one the
		// brabevexDescLine_Refresh handler registered below is tied to through
		// RefreshDescLineHandler.
		componBrabevexFrm.DescLineCompons[0] = componNumero;
		// PKCompons has only index 0 filled, so the ticket's key consists of componAutoId alone.
		componBrabevexFrm.PKCompons[0] = componAutoId;

		// The form-level search uses the SelTicket type in this form's own namespace. Its form id
		// argument "frm:1801" matches the "1801" passed to SetComplInfo on the next statement.
		componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelTicket", "", "frm:1801", "");
		// SetComplInfo receives the id "1801", the FORM_VERSION constant, the entity short name
		// Ticket, its full type name and a false flag. The full name must match the entity the
		// providers above refer to as Ticket.
		componBrabevexFrm.SetComplInfo("1801", FORM_VERSION, "Ticket", "PelsaZa.SGE.Siderurgia.Entidade.Ticket", false);

		// The standard toolbar operations each map to one btnBrabevex click method of this form.
		// Each entry replaces whatever handler the container held for that operation.
		componBrabevexFrm.NewHandler = new EventHandler(btnBrabevexNew_Click);
		componBrabevexFrm.UndoHandler = new EventHandler(btnBrabevexUndo_Click);
		componBrabevexFrm.EditHandler = new EventHandler(btnBrabevexEdit_Click);
		componBrabevexFrm.DeleteHandler = new EventHandler(btnBrabevexDelete_Click);
		componBrabevexFrm.SaveHandler = new EventHandler(btnBrabevexSave_Click);
		componBrabevexFrm.SearchHandler = new EventHandler(btnBrabevexSearch_Click);
		componBrabevexFrm.AdSearchHandler = new EventHandler(btnBrabevexAdSearch_Click);
		// UpdateTree, LeaveExpansion, RefreshDescLine and Fill use framework-specific delegate
		// types rather than EventHandler, so their target methods must match those signatures.
		componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(brabevexObject_UpdateTree);
		componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(brabevexObject_LeaveExpansion);
		componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
		componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
		componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);

		// The action collection is created with a size of 1 and exactly one action is placed in
		// it, at index 0.
		componBrabevexFrm.Actions = new BrabevexActionCollection(1);
		// The ImportarPLC action uses the ActImportarPLCDescarga provider type. Its arguments
		// include "3", the form id "frm:2688" and a description text.
		brabevexAction = new BrabevexAction("ImportarPLC", new BrabevexProviderInfo("", "ActImportarPLCDescarga", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "ActImportarPLCDescarga", "3", "frm:2688", "Importar dados do PLC da descarga."));
		// The action icon is read from the form's resources under the key btnImportarPLC.Image
		// using the en-US culture, then cast to Image.
		brabevexAction.Image = ((System.Drawing.Image)(resources.GetObject("btnImportarPLC.Image", new System.Globalization.CultureInfo("en-US"))));
		componBrabevexFrm.Actions[0] = brabevexAction;

		// The click handler is attached through the collection slot filled just above, after the
		// action object has been stored there.
		componBrabevexFrm.Actions[0].Handler = new EventHandler(btnImportarPLC_Click);
		// This replaces the ExpandProvider set earlier for the plate field, so expanding the
		// vehicle opens FrmVeiculoCarvao and not FrmVeiculo. It must stay after the earlier
		// assignment, or the earlier value would win. It names FrmVeiculoCarvao's own id, frm:2110,
		// where the earlier one names FrmVeiculo's frm:2109.
		componPlacaVeiculo.ExpandProvider = new BrabevexProviderInfo("", "FrmVeiculoCarvao", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmVeiculoCarvao", "", "frm:2110", "Placa do Veículo");
	}
}

}
