/*
 * Sets up every data-entry field of the ticket form in three passes. The first pass creates one
 * component object per field. The second binds each component to its label and edit control, its
 * Validating and GotFocus handlers, its Required and Enabled flags and its client, server, search
 * and expand providers. The last block ties componBrabevexFrm to the form, names the
 * description-line and primary-key components, routes toolbar and callback handlers, and registers
 * a print action. All state lives in the form's fields, and the closing PlacaVeiculo statement
 * depends on running after that field's first setup.
 */
using System;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Reflection;
using Brabevex.Client.Presentation.Forms;
using System.Windows.Forms;
using Brabevex;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;
using Brabevex.Client;
using PelsaZa.SGE.Siderurgia.Entidade;
using Brabevex.Client.Component.Compounds;
using PelsaZa.SGE.Entidade;
namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	public partial class FrmTicketDescargaTara : FrmBrabevexDataEntry
	{
		/// <summary>
		/// Meant to run once per form instance. Each call allocates fresh component objects into
		/// the same fields. The += on btnPararLeitura also adds one more Click subscription per
		/// call, so a second call would make that handler run twice for every click.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// All components are created before any is configured because later statements store
			// references to them, such as componNumero in DescLineCompons and componAutoId in
			// PKCompons. Those slots must point at the same instances configured here. The class
			// chosen for each field decides what kind of component it is: BrabevexUserObject for
			// fields tied to an entity, BrabevexAppObject for Situacao and AlturaMaisMenos, and
			// BrabevexNum, BrabevexDate, BrabevexPercent, BrabevexText and BrabevexBoolean for
			// plain inputs.
			this.componNumero = new BrabevexNum();
			this.componSituacao = new BrabevexAppObject();
			this.componPlacaVeiculo = new BrabevexUserObject();
			this.componMotoristaVeiculo = new BrabevexUserObject();
			this.componFornecedorCarvao = new BrabevexUserObject();
			this.componTransportadorCarvao = new BrabevexUserObject();
			this.componDataEntradaDescarga = new BrabevexDate();
			this.componHoraEntradaDescarga = new BrabevexNum();
			this.componDiferencaAltura = new BrabevexNum();
			this.componAlturaMaisMenos = new BrabevexAppObject();
			this.componAlturaMedida = new BrabevexNum();
			this.componLarguraMedida = new BrabevexNum();
			this.componComprimentoMedido = new BrabevexNum();
			this.componMetragem = new BrabevexNum();
			this.componUmidade = new BrabevexPercent();
			this.componDescontoTico = new BrabevexNum();
			this.componDescontoTerra = new BrabevexNum();
			this.componDescontoTerraPeso = new BrabevexNum();
			this.componCinza = new BrabevexPercent();
			this.componVolateis = new BrabevexPercent();
			this.componCarbonoFixo = new BrabevexPercent();
			this.componMetreiro = new BrabevexUserObject();
			this.componCaixoteiro = new BrabevexUserObject();
			this.componLoteDestino = new BrabevexUserObject();
			this.componDataSaidaDescarga = new BrabevexDate();
			this.componHoraSaidaDescarga = new BrabevexNum();
			this.componDataSaida = new BrabevexDate();
			this.componHoraSaida = new BrabevexNum();
			this.componTara1 = new BrabevexNum();
			this.componTara2 = new BrabevexNum();
			this.componTara = new BrabevexNum();
			this.componPesoLiquido = new BrabevexNum();
			this.componPesoSaidaAutomatico = new BrabevexBoolean();
			this.componObervacaoDescarga = new BrabevexText();
			this.componObservacaoSaida = new BrabevexText();
			this.componDensidadeUmida = new BrabevexNum();
			this.componDensidadeSeca = new BrabevexNum();
			this.componBalanceiroSaida = new BrabevexUserObject();
			this.componPesoBruto = new BrabevexNum();
			this.componEmpresaTicket = new BrabevexUserObject();
			this.componAutoId = new BrabevexAutoNum();
			// Every visible field repeats the sequence started here. Name and SourceName get the
			// same string, spelled exactly as elsewhere in the class (for example
			// ObervacaoDescarga). Container joins it to componBrabevexFrm, and LabelControl and
			// EKControl pair the lbl and cpo controls. Then come the two event handlers, Required,
			// Enabled for fields that start read-only, and finally the providers. A new field
			// needs the same order plus a constructor call in the block above.
			this.componNumero.Name = "Numero";
			this.componNumero.SourceName = "Numero";
			this.componNumero.Container = this.componBrabevexFrm;
			this.componNumero.LabelControl = this.lblNumero;
			this.componNumero.EKControl = this.cpoNumero;
			// The Validating handler is typed as CancelEventHandler, so cpoNumero_Validating
			// receives CancelEventArgs and can reject the current value by setting Cancel.
			// GotFocus uses the plain EventHandler signature and cannot veto anything.
			this.componNumero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumero_Validating);
			this.componNumero.GotFocusHandler = new System.EventHandler(this.cpoNumero_GotFocus);
			// Numero is required yet disabled at setup, so it takes no typed value while in that
			// state. It is also the component placed in the first DescLineCompons slot of the form
			// component further down.
			this.componNumero.Required = true;
			this.componNumero.Enabled = false;
			// ClientProviders is filled by index rather than appended. Slot 0 names the
			// client-side primitive type in the fourth argument, and the fifth argument is passed
			// unchanged as that type's parameter string. The other fields use the same
			// six-argument form with their own type names and parameter strings.
			this.componNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componSituacao.Name = "Situacao";
			this.componSituacao.SourceName = "Situacao";
			this.componSituacao.Container = this.componBrabevexFrm;
			this.componSituacao.LabelControl = this.lblSituacao;
			this.componSituacao.EKControl = this.cpoSituacao;
			this.componSituacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSituacao_Validating);
			this.componSituacao.GotFocusHandler = new System.EventHandler(this.cpoSituacao_GotFocus);
			this.componSituacao.Required = true;
			this.componSituacao.Enabled = false;
			this.componSituacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
			// Situacao pairs a string client type with a ServerProvider naming the SituacaoTicket
			// entity. AlturaMaisMenos below uses the identical client provider with the MaisMenos
			// entity. These two are the only BrabevexAppObject components the method creates.
			this.componSituacao.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "SituacaoTicket", "", "");
			this.componPlacaVeiculo.Name = "PlacaVeiculo";
			this.componPlacaVeiculo.SourceName = "PlacaVeiculo";
			this.componPlacaVeiculo.Container = this.componBrabevexFrm;
			this.componPlacaVeiculo.LabelControl = this.lblPlacaVeiculo;
			this.componPlacaVeiculo.EKControl = this.cpoPlacaVeiculo;
			this.componPlacaVeiculo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPlacaVeiculo_Validating);
			this.componPlacaVeiculo.GotFocusHandler = new System.EventHandler(this.cpoPlacaVeiculo_GotFocus);
			// PlacaVeiculo is the first lookup field. SearchControl attaches the btn button and
			// PFControl the extra PF label. Alongside them it gets a ServerProvider naming the
			// Veiculo entity, a SearchProvider naming a Sel selection form, and an ExpandProvider
			// naming the full form. The later lookups (Motorista, Fornecedor, Transportador,
			// Metreiro, Caixoteiro, LoteDestino, BalanceiroSaida) repeat this set.
			this.componPlacaVeiculo.SearchControl = this.btnPlacaVeiculo;
			this.componPlacaVeiculo.PFControl = this.lblPlacaVeiculoPF;
			this.componPlacaVeiculo.Required = true;
			this.componPlacaVeiculo.Enabled = false;
			this.componPlacaVeiculo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			this.componPlacaVeiculo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Veiculo", "", "");
			// Search and expand providers take a seventh argument, the caption for the lookup.
			// Within one field, both providers carry the same form id string and caption, so a
			// change to one should be mirrored in the other.
			this.componPlacaVeiculo.SearchProvider = new BrabevexProviderInfo("", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "SelVeiculo", "", "frm:2109", "Placa do Veículo");
			// Order matters for this property. Moving the closing PlacaVeiculo statement above
			// this line would let this FrmVeiculo provider win, because the last assignment to
			// ExpandProvider is the one that stays.
			this.componPlacaVeiculo.ExpandProvider = new BrabevexProviderInfo("", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "FrmVeiculo", "", "frm:2109", "Placa do Veículo");
			this.componMotoristaVeiculo.Name = "MotoristaVeiculo";
			this.componMotoristaVeiculo.SourceName = "MotoristaVeiculo";
			this.componMotoristaVeiculo.Container = this.componBrabevexFrm;
			this.componMotoristaVeiculo.LabelControl = this.lblMotoristaVeiculo;
			this.componMotoristaVeiculo.EKControl = this.cpoMotoristaVeiculo;
			this.componMotoristaVeiculo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMotoristaVeiculo_Validating);
			this.componMotoristaVeiculo.GotFocusHandler = new System.EventHandler(this.cpoMotoristaVeiculo_GotFocus);
			this.componMotoristaVeiculo.SearchControl = this.btnMotoristaVeiculo;
			this.componMotoristaVeiculo.PFControl = this.lblMotoristaVeiculoPF;
			// PlacaVeiculo is required while MotoristaVeiculo, FornecedorCarvao and
			// TransportadorCarvao are optional. All four identification lookups start disabled, as
			// do Numero and Situacao above them.
			this.componMotoristaVeiculo.Required = false;
			this.componMotoristaVeiculo.Enabled = false;
			// MotoristaVeiculo declares its client type as BrabevexAutoNum, unlike the string-typed
			// lookup fields around it.
			this.componMotoristaVeiculo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			this.componMotoristaVeiculo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Motorista", "", "");
			this.componMotoristaVeiculo.SearchProvider = new BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "SelMotorista", "", "frm:1738", "Motorista");
			this.componMotoristaVeiculo.ExpandProvider = new BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "FrmMotorista", "", "frm:1738", "Motorista");
			this.componFornecedorCarvao.Name = "FornecedorCarvao";
			this.componFornecedorCarvao.SourceName = "FornecedorCarvao";
			this.componFornecedorCarvao.Container = this.componBrabevexFrm;
			this.componFornecedorCarvao.LabelControl = this.lblFornecedorCarvao;
			this.componFornecedorCarvao.EKControl = this.cpoFornecedorCarvao;
			this.componFornecedorCarvao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFornecedorCarvao_Validating);
			this.componFornecedorCarvao.GotFocusHandler = new System.EventHandler(this.cpoFornecedorCarvao_GotFocus);
			this.componFornecedorCarvao.SearchControl = this.btnFornecedorCarvao;
			this.componFornecedorCarvao.PFControl = this.lblFornecedorCarvaoPF;
			this.componFornecedorCarvao.Required = false;
			this.componFornecedorCarvao.Enabled = false;
			// FornecedorCarvao fills two client slots, 0 and 1, with different primitive types and
			// parameter strings. TransportadorCarvao repeats exactly this pair. LoteDestino also
			// fills two slots, both BrabevexWord with different parameter strings.
			this.componFornecedorCarvao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componFornecedorCarvao.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			// Fornecedor and Transportador resolve to the same Credor entity and open the same
			// SelCredor and FrmCredor forms with the same form id. Only the caption in the last
			// argument tells the two lookups apart.
			this.componFornecedorCarvao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			this.componFornecedorCarvao.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Fornecedor");
			this.componFornecedorCarvao.ExpandProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Fornecedor");
			this.componTransportadorCarvao.Name = "TransportadorCarvao";
			this.componTransportadorCarvao.SourceName = "TransportadorCarvao";
			this.componTransportadorCarvao.Container = this.componBrabevexFrm;
			this.componTransportadorCarvao.LabelControl = this.lblTransportadorCarvao;
			this.componTransportadorCarvao.EKControl = this.cpoTransportadorCarvao;
			this.componTransportadorCarvao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTransportadorCarvao_Validating);
			this.componTransportadorCarvao.GotFocusHandler = new System.EventHandler(this.cpoTransportadorCarvao_GotFocus);
			this.componTransportadorCarvao.SearchControl = this.btnTransportadorCarvao;
			this.componTransportadorCarvao.PFControl = this.lblTransportadorCarvaoPF;
			this.componTransportadorCarvao.Required = false;
			this.componTransportadorCarvao.Enabled = false;
			this.componTransportadorCarvao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componTransportadorCarvao.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			this.componTransportadorCarvao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			this.componTransportadorCarvao.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Transportador");
			this.componTransportadorCarvao.ExpandProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Transportador");
			// The unloading entry date and time are required and, unlike the identification fields
			// above, are not set to disabled. They are the first fields a user can fill at setup
			// apart from the tare block further down.
			this.componDataEntradaDescarga.Name = "DataEntradaDescarga";
			this.componDataEntradaDescarga.SourceName = "DataEntradaDescarga";
			this.componDataEntradaDescarga.Container = this.componBrabevexFrm;
			this.componDataEntradaDescarga.LabelControl = this.lblDataEntradaDescarga;
			this.componDataEntradaDescarga.EKControl = this.cpoDataEntradaDescarga;
			this.componDataEntradaDescarga.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataEntradaDescarga_Validating);
			this.componDataEntradaDescarga.GotFocusHandler = new System.EventHandler(this.cpoDataEntradaDescarga_GotFocus);
			this.componDataEntradaDescarga.Required = true;
			this.componDataEntradaDescarga.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componHoraEntradaDescarga.Name = "HoraEntradaDescarga";
			this.componHoraEntradaDescarga.SourceName = "HoraEntradaDescarga";
			this.componHoraEntradaDescarga.Container = this.componBrabevexFrm;
			this.componHoraEntradaDescarga.LabelControl = this.lblHoraEntradaDescarga;
			this.componHoraEntradaDescarga.EKControl = this.cpoHoraEntradaDescarga;
			this.componHoraEntradaDescarga.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHoraEntradaDescarga_Validating);
			this.componHoraEntradaDescarga.GotFocusHandler = new System.EventHandler(this.cpoHoraEntradaDescarga_GotFocus);
			this.componHoraEntradaDescarga.Required = true;
			// HoraEntradaDescarga is a BrabevexNum component whose client provider is
			// BrabevexTime. HoraSaidaDescarga and HoraSaida follow the same pairing of component
			// class and client type.
			this.componHoraEntradaDescarga.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
			// DiferencaAltura, AlturaMedida, LarguraMedida and ComprimentoMedido are optional and
			// share BrabevexNumber with one parameter string. The density fields and
			// DescontoTerraPeso later reuse that string.
			this.componDiferencaAltura.Name = "DiferencaAltura";
			this.componDiferencaAltura.SourceName = "DiferencaAltura";
			this.componDiferencaAltura.Container = this.componBrabevexFrm;
			this.componDiferencaAltura.LabelControl = this.lblDiferencaAltura;
			this.componDiferencaAltura.EKControl = this.cpoDiferencaAltura;
			this.componDiferencaAltura.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDiferencaAltura_Validating);
			this.componDiferencaAltura.GotFocusHandler = new System.EventHandler(this.cpoDiferencaAltura_GotFocus);
			this.componDiferencaAltura.Required = false;
			this.componDiferencaAltura.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");
			this.componAlturaMaisMenos.Name = "AlturaMaisMenos";
			this.componAlturaMaisMenos.SourceName = "AlturaMaisMenos";
			this.componAlturaMaisMenos.Container = this.componBrabevexFrm;
			this.componAlturaMaisMenos.LabelControl = this.lblAlturaMaisMenos;
			this.componAlturaMaisMenos.EKControl = this.cpoAlturaMaisMenos;
			this.componAlturaMaisMenos.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAlturaMaisMenos_Validating);
			this.componAlturaMaisMenos.GotFocusHandler = new System.EventHandler(this.cpoAlturaMaisMenos_GotFocus);
			this.componAlturaMaisMenos.Required = false;
			this.componAlturaMaisMenos.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
			this.componAlturaMaisMenos.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "MaisMenos", "", "");
			this.componAlturaMedida.Name = "AlturaMedida";
			this.componAlturaMedida.SourceName = "AlturaMedida";
			this.componAlturaMedida.Container = this.componBrabevexFrm;
			this.componAlturaMedida.LabelControl = this.lblAlturaMedida;
			this.componAlturaMedida.EKControl = this.cpoAlturaMedida;
			this.componAlturaMedida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAlturaMedida_Validating);
			this.componAlturaMedida.GotFocusHandler = new System.EventHandler(this.cpoAlturaMedida_GotFocus);
			this.componAlturaMedida.Required = false;
			this.componAlturaMedida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");
			this.componLarguraMedida.Name = "LarguraMedida";
			this.componLarguraMedida.SourceName = "LarguraMedida";
			this.componLarguraMedida.Container = this.componBrabevexFrm;
			this.componLarguraMedida.LabelControl = this.lblLarguraMedida;
			this.componLarguraMedida.EKControl = this.cpoLarguraMedida;
			this.componLarguraMedida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoLarguraMedida_Validating);
			this.componLarguraMedida.GotFocusHandler = new System.EventHandler(this.cpoLarguraMedida_GotFocus);
			this.componLarguraMedida.Required = false;
			this.componLarguraMedida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");
			this.componComprimentoMedido.Name = "ComprimentoMedido";
			this.componComprimentoMedido.SourceName = "ComprimentoMedido";
			this.componComprimentoMedido.Container = this.componBrabevexFrm;
			this.componComprimentoMedido.LabelControl = this.lblComprimentoMedido;
			this.componComprimentoMedido.EKControl = this.cpoComprimentoMedido;
			this.componComprimentoMedido.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoComprimentoMedido_Validating);
			this.componComprimentoMedido.GotFocusHandler = new System.EventHandler(this.cpoComprimentoMedido_GotFocus);
			this.componComprimentoMedido.Required = false;
			this.componComprimentoMedido.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");
			// Metragem is required where the four measurements above are optional. It also passes
			// a different parameter string to BrabevexNumber.
			this.componMetragem.Name = "Metragem";
			this.componMetragem.SourceName = "Metragem";
			this.componMetragem.Container = this.componBrabevexFrm;
			this.componMetragem.LabelControl = this.lblMetragem;
			this.componMetragem.EKControl = this.cpoMetragem;
			this.componMetragem.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMetragem_Validating);
			this.componMetragem.GotFocusHandler = new System.EventHandler(this.cpoMetragem_GotFocus);
			this.componMetragem.Required = true;
			this.componMetragem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,10,3", "");
			// Umidade is the only required BrabevexPercent field. Cinza is optional and editable.
			// Volateis and CarbonoFixo are optional and set disabled, so at setup only Umidade and
			// Cinza of the four percentages accept input.
			this.componUmidade.Name = "Umidade";
			this.componUmidade.SourceName = "Umidade";
			this.componUmidade.Container = this.componBrabevexFrm;
			this.componUmidade.LabelControl = this.lblUmidade;
			this.componUmidade.EKControl = this.cpoUmidade;
			this.componUmidade.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoUmidade_Validating);
			this.componUmidade.GotFocusHandler = new System.EventHandler(this.cpoUmidade_GotFocus);
			this.componUmidade.Required = true;
			this.componUmidade.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			this.componDescontoTico.Name = "DescontoTico";
			this.componDescontoTico.SourceName = "DescontoTico";
			this.componDescontoTico.Container = this.componBrabevexFrm;
			this.componDescontoTico.LabelControl = this.lblDescontoTico;
			this.componDescontoTico.EKControl = this.cpoDescontoTico;
			this.componDescontoTico.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescontoTico_Validating);
			this.componDescontoTico.GotFocusHandler = new System.EventHandler(this.cpoDescontoTico_GotFocus);
			this.componDescontoTico.Required = false;
			// DescontoTico and DescontoTerra share one BrabevexNumber parameter string.
			// DescontoTerraPeso below uses the string of the measurement fields instead. All three
			// discounts are optional.
			this.componDescontoTico.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,6,3", "");
			this.componDescontoTerra.Name = "DescontoTerra";
			this.componDescontoTerra.SourceName = "DescontoTerra";
			this.componDescontoTerra.Container = this.componBrabevexFrm;
			this.componDescontoTerra.LabelControl = this.lblDescontoTerra;
			this.componDescontoTerra.EKControl = this.cpoDescontoTerra;
			this.componDescontoTerra.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescontoTerra_Validating);
			this.componDescontoTerra.GotFocusHandler = new System.EventHandler(this.cpoDescontoTerra_GotFocus);
			this.componDescontoTerra.Required = false;
			this.componDescontoTerra.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,6,3", "");
			this.componDescontoTerraPeso.Name = "DescontoTerraPeso";
			this.componDescontoTerraPeso.SourceName = "DescontoTerraPeso";
			this.componDescontoTerraPeso.Container = this.componBrabevexFrm;
			this.componDescontoTerraPeso.LabelControl = this.lblDescontoTerraPeso;
			this.componDescontoTerraPeso.EKControl = this.cpoDescontoTerraPeso;
			this.componDescontoTerraPeso.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescontoTerraPeso_Validating);
			this.componDescontoTerraPeso.GotFocusHandler = new System.EventHandler(this.cpoDescontoTerraPeso_GotFocus);
			this.componDescontoTerraPeso.Required = false;
			this.componDescontoTerraPeso.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");
			this.componCinza.Name = "Cinza";
			this.componCinza.SourceName = "Cinza";
			this.componCinza.Container = this.componBrabevexFrm;
			this.componCinza.LabelControl = this.lblCinza;
			this.componCinza.EKControl = this.cpoCinza;
			this.componCinza.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCinza_Validating);
			this.componCinza.GotFocusHandler = new System.EventHandler(this.cpoCinza_GotFocus);
			this.componCinza.Required = false;
			this.componCinza.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			this.componVolateis.Name = "Volateis";
			this.componVolateis.SourceName = "Volateis";
			this.componVolateis.Container = this.componBrabevexFrm;
			this.componVolateis.LabelControl = this.lblVolateis;
			this.componVolateis.EKControl = this.cpoVolateis;
			this.componVolateis.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoVolateis_Validating);
			this.componVolateis.GotFocusHandler = new System.EventHandler(this.cpoVolateis_GotFocus);
			this.componVolateis.Required = false;
			this.componVolateis.Enabled = false;
			this.componVolateis.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			this.componCarbonoFixo.Name = "CarbonoFixo";
			this.componCarbonoFixo.SourceName = "CarbonoFixo";
			this.componCarbonoFixo.Container = this.componBrabevexFrm;
			this.componCarbonoFixo.LabelControl = this.lblCarbonoFixo;
			this.componCarbonoFixo.EKControl = this.cpoCarbonoFixo;
			this.componCarbonoFixo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCarbonoFixo_Validating);
			this.componCarbonoFixo.GotFocusHandler = new System.EventHandler(this.cpoCarbonoFixo_GotFocus);
			this.componCarbonoFixo.Required = false;
			this.componCarbonoFixo.Enabled = false;
			this.componCarbonoFixo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			// Metreiro, Caixoteiro and BalanceiroSaida all resolve to the Responsavel entity and
			// open SelResponsavel and FrmResponsavel with the same form id, distinguished only by
			// caption. Metreiro is required, Caixoteiro is optional, and BalanceiroSaida is
			// optional, disabled and has a DValue handler.
			this.componMetreiro.Name = "Metreiro";
			this.componMetreiro.SourceName = "Metreiro";
			this.componMetreiro.Container = this.componBrabevexFrm;
			this.componMetreiro.LabelControl = this.lblMetreiro;
			this.componMetreiro.EKControl = this.cpoMetreiro;
			this.componMetreiro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMetreiro_Validating);
			this.componMetreiro.GotFocusHandler = new System.EventHandler(this.cpoMetreiro_GotFocus);
			this.componMetreiro.SearchControl = this.btnMetreiro;
			this.componMetreiro.PFControl = this.lblMetreiroPF;
			this.componMetreiro.Required = true;
			this.componMetreiro.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			this.componMetreiro.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			this.componMetreiro.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Metreiro");
			this.componMetreiro.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Metreiro");
			this.componCaixoteiro.Name = "Caixoteiro";
			this.componCaixoteiro.SourceName = "Caixoteiro";
			this.componCaixoteiro.Container = this.componBrabevexFrm;
			this.componCaixoteiro.LabelControl = this.lblCaixoteiro;
			this.componCaixoteiro.EKControl = this.cpoCaixoteiro;
			this.componCaixoteiro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCaixoteiro_Validating);
			this.componCaixoteiro.GotFocusHandler = new System.EventHandler(this.cpoCaixoteiro_GotFocus);
			this.componCaixoteiro.SearchControl = this.btnCaixoteiro;
			this.componCaixoteiro.PFControl = this.lblCaixoteiroPF;
			this.componCaixoteiro.Required = false;
			this.componCaixoteiro.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			this.componCaixoteiro.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			this.componCaixoteiro.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Caixoteiro");
			this.componCaixoteiro.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Caixoteiro");
			// LoteDestino is required and resolves to the LoteProducao entity. Its search and
			// expand forms come from the PelsaZa.SGE.Siderurgia.Producao.Fronteira namespace,
			// while the other lookups use PelsaZa.SGE.Fronteira. Changing one of these providers
			// means keeping that namespace and the shared form id together.
			this.componLoteDestino.Name = "LoteDestino";
			this.componLoteDestino.SourceName = "LoteDestino";
			this.componLoteDestino.Container = this.componBrabevexFrm;
			this.componLoteDestino.LabelControl = this.lblLoteDestino;
			this.componLoteDestino.EKControl = this.cpoLoteDestino;
			this.componLoteDestino.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoLoteDestino_Validating);
			this.componLoteDestino.GotFocusHandler = new System.EventHandler(this.cpoLoteDestino_GotFocus);
			this.componLoteDestino.SearchControl = this.btnLoteDestino;
			this.componLoteDestino.PFControl = this.lblLoteDestinoPF;
			this.componLoteDestino.Required = true;
			this.componLoteDestino.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componLoteDestino.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
			this.componLoteDestino.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LoteProducao", "", "");
			this.componLoteDestino.SearchProvider = new BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelLoteProducao", "", "frm:2094", "Lote de Destino");
			this.componLoteDestino.ExpandProvider = new BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmLoteProducao", "", "frm:2094", "Lote de Destino");
			// The unloading exit date and time are required, mirroring the entry pair above with
			// the same BrabevexDate and BrabevexTime client types.
			this.componDataSaidaDescarga.Name = "DataSaidaDescarga";
			this.componDataSaidaDescarga.SourceName = "DataSaidaDescarga";
			this.componDataSaidaDescarga.Container = this.componBrabevexFrm;
			this.componDataSaidaDescarga.LabelControl = this.lblDataSaidaDescarga;
			this.componDataSaidaDescarga.EKControl = this.cpoDataSaidaDescarga;
			this.componDataSaidaDescarga.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataSaidaDescarga_Validating);
			this.componDataSaidaDescarga.GotFocusHandler = new System.EventHandler(this.cpoDataSaidaDescarga_GotFocus);
			this.componDataSaidaDescarga.Required = true;
			this.componDataSaidaDescarga.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componHoraSaidaDescarga.Name = "HoraSaidaDescarga";
			this.componHoraSaidaDescarga.SourceName = "HoraSaidaDescarga";
			this.componHoraSaidaDescarga.Container = this.componBrabevexFrm;
			this.componHoraSaidaDescarga.LabelControl = this.lblHoraSaidaDescarga;
			this.componHoraSaidaDescarga.EKControl = this.cpoHoraSaidaDescarga;
			this.componHoraSaidaDescarga.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHoraSaidaDescarga_Validating);
			this.componHoraSaidaDescarga.GotFocusHandler = new System.EventHandler(this.cpoHoraSaidaDescarga_GotFocus);
			this.componHoraSaidaDescarga.Required = true;
			this.componHoraSaidaDescarga.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
			this.componDataSaida.Name = "DataSaida";
			this.componDataSaida.SourceName = "DataSaida";
			this.componDataSaida.Container = this.componBrabevexFrm;
			this.componDataSaida.LabelControl = this.lblDataSaida;
			this.componDataSaida.EKControl = this.cpoDataSaida;
			this.componDataSaida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataSaida_Validating);
			this.componDataSaida.GotFocusHandler = new System.EventHandler(this.cpoDataSaida_GotFocus);
			this.componDataSaida.Required = true;
			// DataSaida is the first field given a DValueHandler, so its GetDValue requests are
			// answered by cpoDataSaida_GetDValue. HoraSaida, PesoSaidaAutomatico, BalanceiroSaida
			// and EmpresaTicket get the same kind of hookup, five fields in all. Each handler must
			// match the BrabevexEditableComponent.GetDValueHandler signature.
			this.componDataSaida.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoDataSaida_GetDValue);
			this.componDataSaida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componHoraSaida.Name = "HoraSaida";
			this.componHoraSaida.SourceName = "HoraSaida";
			this.componHoraSaida.Container = this.componBrabevexFrm;
			this.componHoraSaida.LabelControl = this.lblHoraSaida;
			this.componHoraSaida.EKControl = this.cpoHoraSaida;
			this.componHoraSaida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHoraSaida_Validating);
			this.componHoraSaida.GotFocusHandler = new System.EventHandler(this.cpoHoraSaida_GotFocus);
			this.componHoraSaida.Required = true;
			this.componHoraSaida.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoHoraSaida_GetDValue);
			this.componHoraSaida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
			// btnPararLeitura is subscribed directly with +=, not through a component, so it does
			// not go through the Validating or GotFocus plumbing the fields use. The += is also
			// why this method should not run twice on one form.
			this.btnPararLeitura.Click += new EventHandler(this.btnPararLeitura_Click);
			// Of the three tare fields, only Tara1 is editable at setup, and it is required. Tara2
			// is optional, disabled and uses BrabevexNaturalZero instead of BrabevexNatural. Tara
			// is required but disabled, so like Numero it gets no typed value while in that state.
			this.componTara1.Name = "Tara1";
			this.componTara1.SourceName = "Tara1";
			this.componTara1.Container = this.componBrabevexFrm;
			this.componTara1.LabelControl = this.lblTara1;
			this.componTara1.EKControl = this.cpoTara1;
			this.componTara1.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTara1_Validating);
			this.componTara1.GotFocusHandler = new System.EventHandler(this.cpoTara1_GotFocus);
			this.componTara1.Required = true;
			this.componTara1.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
			this.componTara2.Name = "Tara2";
			this.componTara2.SourceName = "Tara2";
			this.componTara2.Container = this.componBrabevexFrm;
			this.componTara2.LabelControl = this.lblTara2;
			this.componTara2.EKControl = this.cpoTara2;
			this.componTara2.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTara2_Validating);
			this.componTara2.GotFocusHandler = new System.EventHandler(this.cpoTara2_GotFocus);
			this.componTara2.Required = false;
			this.componTara2.Enabled = false;
			this.componTara2.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,7", "");
			this.componTara.Name = "Tara";
			this.componTara.SourceName = "Tara";
			this.componTara.Container = this.componBrabevexFrm;
			this.componTara.LabelControl = this.lblTara;
			this.componTara.EKControl = this.cpoTara;
			this.componTara.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTara_Validating);
			this.componTara.GotFocusHandler = new System.EventHandler(this.cpoTara_GotFocus);
			this.componTara.Required = true;
			this.componTara.Enabled = false;
			this.componTara.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
			// PesoLiquido uses the same client type and parameter string as Tara1 and Tara. It is
			// optional and set disabled.
			this.componPesoLiquido.Name = "PesoLiquido";
			this.componPesoLiquido.SourceName = "PesoLiquido";
			this.componPesoLiquido.Container = this.componBrabevexFrm;
			this.componPesoLiquido.LabelControl = this.lblPesoLiquido;
			this.componPesoLiquido.EKControl = this.cpoPesoLiquido;
			this.componPesoLiquido.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPesoLiquido_Validating);
			this.componPesoLiquido.GotFocusHandler = new System.EventHandler(this.cpoPesoLiquido_GotFocus);
			this.componPesoLiquido.Required = false;
			this.componPesoLiquido.Enabled = false;
			this.componPesoLiquido.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
			// The boolean PesoSaidaAutomatico is wired to an edit control and the two event
			// handlers only. It has no LabelControl and no ClientProviders assignment, and its
			// DValue requests go to cpoPesoSaidaAutomatico_GetDValue.
			this.componPesoSaidaAutomatico.Name = "PesoSaidaAutomatico";
			this.componPesoSaidaAutomatico.SourceName = "PesoSaidaAutomatico";
			this.componPesoSaidaAutomatico.Container = this.componBrabevexFrm;
			this.componPesoSaidaAutomatico.EKControl = this.cpoPesoSaidaAutomatico;
			this.componPesoSaidaAutomatico.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPesoSaidaAutomatico_Validating);
			this.componPesoSaidaAutomatico.GotFocusHandler = new System.EventHandler(this.cpoPesoSaidaAutomatico_GotFocus);
			this.componPesoSaidaAutomatico.Required = false;
			this.componPesoSaidaAutomatico.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoPesoSaidaAutomatico_GetDValue);
			// The two observation fields are optional BrabevexText components whose client
			// provider passes an empty parameter string.
			this.componObervacaoDescarga.Name = "ObervacaoDescarga";
			this.componObervacaoDescarga.SourceName = "ObervacaoDescarga";
			this.componObervacaoDescarga.Container = this.componBrabevexFrm;
			this.componObervacaoDescarga.LabelControl = this.lblObervacaoDescarga;
			this.componObervacaoDescarga.EKControl = this.cpoObervacaoDescarga;
			this.componObervacaoDescarga.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoObervacaoDescarga_Validating);
			this.componObervacaoDescarga.GotFocusHandler = new System.EventHandler(this.cpoObervacaoDescarga_GotFocus);
			this.componObervacaoDescarga.Required = false;
			this.componObervacaoDescarga.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			this.componObservacaoSaida.Name = "ObservacaoSaida";
			this.componObservacaoSaida.SourceName = "ObservacaoSaida";
			this.componObservacaoSaida.Container = this.componBrabevexFrm;
			this.componObservacaoSaida.LabelControl = this.lblObservacaoSaida;
			this.componObservacaoSaida.EKControl = this.cpoObservacaoSaida;
			this.componObservacaoSaida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoObservacaoSaida_Validating);
			this.componObservacaoSaida.GotFocusHandler = new System.EventHandler(this.cpoObservacaoSaida_GotFocus);
			this.componObservacaoSaida.Required = false;
			this.componObservacaoSaida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			// DensidadeUmida and DensidadeSeca are optional and set disabled. They share the
			// BrabevexNumber parameter string of the measurement fields.
			this.componDensidadeUmida.Name = "DensidadeUmida";
			this.componDensidadeUmida.SourceName = "DensidadeUmida";
			this.componDensidadeUmida.Container = this.componBrabevexFrm;
			this.componDensidadeUmida.LabelControl = this.lblDensidadeUmida;
			this.componDensidadeUmida.EKControl = this.cpoDensidadeUmida;
			this.componDensidadeUmida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDensidadeUmida_Validating);
			this.componDensidadeUmida.GotFocusHandler = new System.EventHandler(this.cpoDensidadeUmida_GotFocus);
			this.componDensidadeUmida.Required = false;
			this.componDensidadeUmida.Enabled = false;
			this.componDensidadeUmida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");
			this.componDensidadeSeca.Name = "DensidadeSeca";
			this.componDensidadeSeca.SourceName = "DensidadeSeca";
			this.componDensidadeSeca.Container = this.componBrabevexFrm;
			this.componDensidadeSeca.LabelControl = this.lblDensidadeSeca;
			this.componDensidadeSeca.EKControl = this.cpoDensidadeSeca;
			this.componDensidadeSeca.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDensidadeSeca_Validating);
			this.componDensidadeSeca.GotFocusHandler = new System.EventHandler(this.cpoDensidadeSeca_GotFocus);
			this.componDensidadeSeca.Required = false;
			this.componDensidadeSeca.Enabled = false;
			this.componDensidadeSeca.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");
			this.componBalanceiroSaida.Name = "BalanceiroSaida";
			this.componBalanceiroSaida.SourceName = "BalanceiroSaida";
			this.componBalanceiroSaida.Container = this.componBrabevexFrm;
			this.componBalanceiroSaida.LabelControl = this.lblBalanceiroSaida;
			this.componBalanceiroSaida.EKControl = this.cpoBalanceiroSaida;
			this.componBalanceiroSaida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoBalanceiroSaida_Validating);
			this.componBalanceiroSaida.GotFocusHandler = new System.EventHandler(this.cpoBalanceiroSaida_GotFocus);
			this.componBalanceiroSaida.SearchControl = this.btnBalanceiroSaida;
			this.componBalanceiroSaida.PFControl = this.lblBalanceiroSaidaPF;
			this.componBalanceiroSaida.Required = false;
			this.componBalanceiroSaida.Enabled = false;
			this.componBalanceiroSaida.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoBalanceiroSaida_GetDValue);
			this.componBalanceiroSaida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			this.componBalanceiroSaida.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			this.componBalanceiroSaida.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Balanceiro de Saída");
			this.componBalanceiroSaida.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Balanceiro de Saída");
			// The last three components are hidden and get no label, no edit control and no event
			// handlers. PesoBruto is optional with no providers. EmpresaTicket is required,
			// resolves to the Empresa entity and gets its DValue from cpoEmpresaTicket_GetDValue.
			// AutoId is required and becomes the primary key below.
			this.componPesoBruto.Name = "PesoBruto";
			this.componPesoBruto.SourceName = "PesoBruto";
			this.componPesoBruto.Container = this.componBrabevexFrm;
			this.componPesoBruto.Required = false;
			this.componPesoBruto.Visible = false;
			this.componEmpresaTicket.Name = "EmpresaTicket";
			this.componEmpresaTicket.SourceName = "EmpresaTicket";
			this.componEmpresaTicket.Container = this.componBrabevexFrm;
			this.componEmpresaTicket.Required = true;
			this.componEmpresaTicket.Visible = false;
			this.componEmpresaTicket.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoEmpresaTicket_GetDValue);
			this.componEmpresaTicket.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;
			// Form links the container back to this window. The DescLineCompons and PKCompons
			// slots then take the Numero and AutoId instances created at the top. If either field
			// were reassigned after these lines, the slot would still hold the earlier object.
			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.DescLineCompons[0] = this.componNumero;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			// The form-level SearchProvider names SelTicket with the id string frm:2437.
			// SetComplInfo on the next line passes the same number as "2437" together with
			// FORM_VERSION and the full type name of the Ticket entity, so the two ids should
			// change together.
			this.componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelTicket", "", "frm:2437", "");
			this.componBrabevexFrm.SetComplInfo("2437", FORM_VERSION, "Ticket", "PelsaZa.SGE.Siderurgia.Entidade.Ticket", false);
			// New, undo, edit, delete, save, search, advanced search and close are routed to this
			// form's btnBrabevex methods. The tree, expansion, description-line and fill callbacks
			// use the framework's own delegate types, whose signatures the brabevex methods must
			// match.
			this.componBrabevexFrm.NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
			this.componBrabevexFrm.UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
			this.componBrabevexFrm.EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
			this.componBrabevexFrm.DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);
			this.componBrabevexFrm.SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
			this.componBrabevexFrm.SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
			this.componBrabevexFrm.AdSearchHandler = new System.EventHandler(this.btnBrabevexAdSearch_Click);
			this.componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
			this.componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
			this.componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			this.componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
			// The collection is created with 1, matching the single Actions slot filled at index 0
			// below. Adding a second action means changing both the argument and the indices.
			this.componBrabevexFrm.Actions = new BrabevexActionCollection(1);
			// The print action passes a seven-argument provider naming the RptTicket report with
			// its own form id string and the caption Imprimir. The fifth argument here is not
			// empty, unlike the field providers.
			this.brabevexAction = new BrabevexAction("Imprimir", new BrabevexProviderInfo("", "RptTicket", "PelsaZa.SGE.Siderurgia.Carvao.Relatorios", "RptTicket", "4", "frm:1884", "Imprimir"));
			// FiltersDef is filled by index, like ClientProviders. Its one filter compares Ticket
			// with the = operator and a LITERAL value type.
			this.brabevexAction.FiltersDef[0] = new BrabevexFilterDef("Ticket", "", "=", BrabevexFilterDef.VALUE_TYPE.LITERAL, "");
			// The image is read with a fixed en-US culture, so the lookup does not follow the
			// current UI culture. The explicit cast throws InvalidCastException if the returned
			// object is not an Image.
			this.brabevexAction.Image = (System.Drawing.Image)this.resources.GetObject("btnImprimir.Image", new System.Globalization.CultureInfo("en-US"));
			// Storing the action in slot 0 registers the print action with the form component. It
			// must come after the filter and image are set on brabevexAction.
			this.componBrabevexFrm.Actions[0] = this.brabevexAction;
			// This replaces the ExpandProvider set earlier for PlacaVeiculo, so expanding the
			// plate opens FrmVeiculoCarvao. The SearchProvider still uses SelVeiculo. This call
			// names FrmVeiculoCarvao's own id, frm:2110, where the earlier one named frm:2109.
			this.componPlacaVeiculo.ExpandProvider = new BrabevexProviderInfo("", "FrmVeiculoCarvao", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmVeiculoCarvao", "", "frm:2110", "Placa do Veículo");
		}
	}
}
