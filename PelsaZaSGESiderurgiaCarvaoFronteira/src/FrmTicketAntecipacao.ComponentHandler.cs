/*
 * Configures the ticket data-entry form by creating one framework component per ticket field and
 * binding each to the shared container componBrabevexFrm, its label and edit control, its
 * Validating and GotFocus handlers, and ClientProviders that give the value's primitive type and
 * format. Lookup fields also get a ServerProvider naming the entity they refer to, plus search and
 * expand providers for the selection list and the full form. Once the fields are set, the
 * container is tied to this form and given its description-line and primary-key components, its
 * own search provider, its entity information and the handlers for its toolbar actions. The
 * component fields of the partial class are created by ConfigureComponentHandler, so any code that
 * reads them must run after it.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;
using Brabevex.Primitive;
using Brabevex.Reflection;
using Brabevex.Security;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Process;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	public partial class FrmTicketAntecipacao : FrmBrabevexDataEntry
	{

		/// <summary>
		/// Builds every field component of the ticket form and wires it to its controls, its server
		/// entity and the form's toolbar handlers. It must run before the form is used, because
		/// DescLineCompons, PKCompons and all handlers are set only here.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// All components are created first and configured afterwards. The form-level wiring at
			// the end refers to componNumero and componAutoId, so those must already exist when it
			// runs.
			componNumero = new Brabevex.Client.Component.Atomics.BrabevexNum();
			// Only Situacao and ProprioTerceiros are BrabevexAppObject components. Each gets a
			// ServerProvider, but neither gets a search button, PF label, search provider or
			// expand provider.
			componSituacao = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			// Every BrabevexUserObject here except componEmpresaTicket is set up as a lookup: a
			// SearchControl button, a PF label, a ServerProvider, and a SearchProvider and
			// ExpandProvider pair. A new lookup field added here should get the same set of
			// assignments.
			componPlacaVeiculo = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componMotoristaVeiculo = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componFornecedorCarvao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componTransportadorCarvao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			// Every date component in this method takes a BrabevexDate client provider with an
			// empty format argument. The currency, percent, text and auto-number providers also
			// pass an empty format.
			componDataFechamento = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componClasseCarvaoRecebido = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componProprioTerceiros = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			// The BrabevexText component class carries several value types here. It uses
			// BrabevexString for the registration, seal, process and APEF fields, BrabevexWord for
			// the NFF series, BrabevexDigitStr for the access key, and BrabevexText for the
			// observation and route fields. The value type is therefore set by the ClientProviders
			// entry, not by the component class.
			componInscricaoProdutorRural = new Brabevex.Client.Component.Atomics.BrabevexText();
			componEnderecoOrigem = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componContrato = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componContrato2 = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componGuia = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componSegundaGuia = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componSeloIEF = new Brabevex.Client.Component.Atomics.BrabevexText();
			componProcessoDesmate = new Brabevex.Client.Component.Atomics.BrabevexText();
			componNumeroAPEF = new Brabevex.Client.Component.Atomics.BrabevexText();
			componDataVencimentoAPEF = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componMunicipioDesmate = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componFazendaOrigem = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            // BrabevexNum components also carry different providers. They use BrabevexNatural for
            // the ticket and NFF numbers, BrabevexNumber for volume, BrabevexCurrency for price,
            // freight, ICMS base and value, total and commission, and BrabevexNaturalZero for the
            // weights and distances.
            componNFFNumero = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFFSerie = new Brabevex.Client.Component.Atomics.BrabevexText();
			componNFFDataEmissao = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componNFFFornecedor = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componNFFVolume= new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFFPrecoUnitario = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFFFrete = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFFBaseCalculoICMS = new Brabevex.Client.Component.Atomics.BrabevexNum();
			// NFFAliquotaICMS is the only BrabevexPercent component, and its provider is
			// BrabevexPercent too. Among the numeric fields, it is the one whose class and
			// provider names match.
			componNFFAliquotaICMS = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			componNFFValorICMS = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFFValorTotal = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFFPesoBruto = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFFTara = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFFPesoLiquido = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFFChaveAcessoNFe = new Brabevex.Client.Component.Atomics.BrabevexText();
			componNFEGerada = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componNFEComplementarPreco = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            componObservacaoFaturamento = new Brabevex.Client.Component.Atomics.BrabevexText();
            // This is the one line that uses the short type name. It resolves to the same BrabevexNum
            // through the Atomics using directive.
            componComissaoMotorista = new BrabevexNum();
            componCotista = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            componRoteiroTransporte = new Brabevex.Client.Component.Atomics.BrabevexText();
            componDistanciaConsumidoraEstimada = new Brabevex.Client.Component.Atomics.BrabevexNum();
            componDistanciaConsumidoraAuferida = new Brabevex.Client.Component.Atomics.BrabevexNum();
            componObservacaoRota = new Brabevex.Client.Component.Atomics.BrabevexText();
			// componEmpresaTicket is a BrabevexUserObject like the lookups, but it gets no label,
			// edit control, search button or Validating and GotFocus handlers. It receives only a
			// container, Required, Visible, a default-value handler and a server provider.
			componEmpresaTicket = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			// componAutoId is the only BrabevexAutoNum component. It receives no ClientProviders
			// entry and no Validating or GotFocus handler in this method.
			componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();

			// Name and SourceName hold the same string in every block of this method, and the lbl
			// and cpo controls carry that string after their prefix. Renaming a field on the
			// Ticket entity therefore means changing both strings, the controls and the handler
			// names together.
			componNumero.Name = "Numero";
			componNumero.SourceName = "Numero";
			// Every component here, visible or not, gets componBrabevexFrm as its Container. The
			// container is pointed back at this form only at the end of the method.
			componNumero.Container = this.componBrabevexFrm;
			componNumero.LabelControl = this.lblNumero;
			componNumero.EKControl = this.cpoNumero;
			// ValidatingHandler is a CancelEventHandler, so in Windows Forms it receives
			// CancelEventArgs, and setting Cancel to true keeps focus on cpoNumero. Each field
			// with an edit control gets a Validating and a GotFocus handler named after that
			// control, and each must exist on the form for this to compile.
			componNumero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumero_Validating);
			componNumero.GotFocusHandler = new System.EventHandler(this.cpoNumero_GotFocus);
			// Numero is required yet disabled, so save depends on it being filled outside the
			// user's input.
			componNumero.Required = true;
			componNumero.Enabled = false;
			// The ticket number has one BrabevexNatural client provider. It is also the component
			// placed first in DescLineCompons at the end of this method, so a change to its type
			// reaches the description line as well.
			componNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,9","");
					
			componSituacao.Name = "Situacao";
			componSituacao.SourceName = "Situacao";
			componSituacao.Container = this.componBrabevexFrm;
			componSituacao.LabelControl = this.lblSituacao;
			componSituacao.EKControl = this.cpoSituacao;
			componSituacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSituacao_Validating);
			componSituacao.GotFocusHandler = new System.EventHandler(this.cpoSituacao_GotFocus);
			componSituacao.Required = true;
			componSituacao.Enabled = false;
			componSituacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","f,1","");
			// The status is a one-value SituacaoTicket. It is required but disabled, so it is set
			// by the program and never typed in.
			componSituacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-Siderurgia","PelsaZa.SGE.Siderurgia.Entidade","SituacaoTicket","","");
					
			// The plate, driver, supplier and carrier lookups each use one form code per entity in
			// their search and expand providers. Two fields on the same entity therefore open the
			// same list and form.
			componPlacaVeiculo.Name = "PlacaVeiculo";
			componPlacaVeiculo.SourceName = "PlacaVeiculo";
			componPlacaVeiculo.Container = this.componBrabevexFrm;
			componPlacaVeiculo.LabelControl = this.lblPlacaVeiculo;
			componPlacaVeiculo.EKControl = this.cpoPlacaVeiculo;
			componPlacaVeiculo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPlacaVeiculo_Validating);
			componPlacaVeiculo.GotFocusHandler = new System.EventHandler(this.cpoPlacaVeiculo_GotFocus);
			// SearchControl takes the button beside the field, and PFControl takes the label with
			// the PF suffix. Every lookup block sets both, and none of the plain fields do.
			componPlacaVeiculo.SearchControl = this.btnPlacaVeiculo;
			componPlacaVeiculo.PFControl = this.lblPlacaVeiculoPF;
			componPlacaVeiculo.Required = true;
			// The plate is required but starts disabled. It must be enabled elsewhere before a new
			// ticket can be completed.
			componPlacaVeiculo.Enabled = false;
			// The plate key has a single part, one BrabevexString provider, which is read against
			// the Veiculo entity set as ServerProvider just below.
			componPlacaVeiculo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,10","");
			// The second argument of ServerProvider takes one of four values in this method:
			// e-SGE, e-Siderurgia, e-OfficeManager or e-Enumeracoes. The third and fourth
			// arguments name the entity's namespace and class.
			componPlacaVeiculo.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Veiculo","","");
			// The search provider opens a selection list, and the expand provider opens the full
			// entity form. Both use the same form code and caption.
			componPlacaVeiculo.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmVeiculo","PelsaZa.SGE.Fronteira","SelVeiculo","","frm:2109", "Placa do Veículo");
			// For every lookup in this method, the search and expand providers share the second,
			// third, sixth and seventh arguments. They differ only in the class name: a Sel class
			// for the list and the form class for expansion.
			componPlacaVeiculo.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmVeiculo","PelsaZa.SGE.Fronteira","FrmVeiculo","","frm:2109", "Placa do Veículo");
					
			componMotoristaVeiculo.Name = "MotoristaVeiculo";
			componMotoristaVeiculo.SourceName = "MotoristaVeiculo";
			componMotoristaVeiculo.Container = this.componBrabevexFrm;
			componMotoristaVeiculo.LabelControl = this.lblMotoristaVeiculo;
			componMotoristaVeiculo.EKControl = this.cpoMotoristaVeiculo;
			componMotoristaVeiculo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMotoristaVeiculo_Validating);
			componMotoristaVeiculo.GotFocusHandler = new System.EventHandler(this.cpoMotoristaVeiculo_GotFocus);
			componMotoristaVeiculo.SearchControl = this.btnMotoristaVeiculo;
			componMotoristaVeiculo.PFControl = this.lblMotoristaVeiculoPF;
			// The driver is optional while plate, supplier and carrier are required. The Required
			// flags here therefore allow a ticket with a vehicle but no driver.
			componMotoristaVeiculo.Required = false;
			// Motorista, origin address and farm are keyed by a single auto-number rather than a
			// composite key.
			componMotoristaVeiculo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexAutoNum","","");
			componMotoristaVeiculo.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Motorista","","");
			componMotoristaVeiculo.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMotorista","PelsaZa.SGE.Fronteira","SelMotorista","","frm:1738", "Motorista");
			componMotoristaVeiculo.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMotorista","PelsaZa.SGE.Fronteira","FrmMotorista","","frm:1738", "Motorista");
					
			componFornecedorCarvao.Name = "FornecedorCarvao";
			componFornecedorCarvao.SourceName = "FornecedorCarvao";
			componFornecedorCarvao.Container = this.componBrabevexFrm;
			componFornecedorCarvao.LabelControl = this.lblFornecedorCarvao;
			componFornecedorCarvao.EKControl = this.cpoFornecedorCarvao;
			componFornecedorCarvao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFornecedorCarvao_Validating);
			componFornecedorCarvao.GotFocusHandler = new System.EventHandler(this.cpoFornecedorCarvao_GotFocus);
			componFornecedorCarvao.SearchControl = this.btnFornecedorCarvao;
			componFornecedorCarvao.PFControl = this.lblFornecedorCarvaoPF;
			// Supplier and carrier are the only required fields whose Enabled is not set to false
			// here. Every other required field is either disabled or invisible.
			componFornecedorCarvao.Required = true;
			// A Credor key has two parts, and their order here matters. Supplier, carrier, NFF
			// supplier and Cotista all use this same pair.
			componFornecedorCarvao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componFornecedorCarvao.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,6","");
			componFornecedorCarvao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Credor","","");
			// The supplier, carrier, NFF supplier and Cotista fields all open the same Credor list
			// and form under the same form code, and only the caption tells them apart. The NFF
			// supplier reuses the caption "Fornecedor" unchanged.
			componFornecedorCarvao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmCredor","PelsaZa.SGE.Fronteira","SelCredor","","frm:275", "Fornecedor");
			componFornecedorCarvao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmCredor","PelsaZa.SGE.Fronteira","FrmCredor","","frm:275", "Fornecedor");
					
			// The carrier block matches the supplier block except for names, controls and caption.
			// Both point at Credor, and this method sets no rule that keeps the two parties apart
			// or ties them together.
			componTransportadorCarvao.Name = "TransportadorCarvao";
			componTransportadorCarvao.SourceName = "TransportadorCarvao";
			componTransportadorCarvao.Container = this.componBrabevexFrm;
			componTransportadorCarvao.LabelControl = this.lblTransportadorCarvao;
			componTransportadorCarvao.EKControl = this.cpoTransportadorCarvao;
			componTransportadorCarvao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTransportadorCarvao_Validating);
			componTransportadorCarvao.GotFocusHandler = new System.EventHandler(this.cpoTransportadorCarvao_GotFocus);
			componTransportadorCarvao.SearchControl = this.btnTransportadorCarvao;
			componTransportadorCarvao.PFControl = this.lblTransportadorCarvaoPF;
			componTransportadorCarvao.Required = true;
			componTransportadorCarvao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componTransportadorCarvao.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,6","");
			componTransportadorCarvao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Credor","","");
			componTransportadorCarvao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmCredor","PelsaZa.SGE.Fronteira","SelCredor","","frm:275", "Transportador");
			componTransportadorCarvao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmCredor","PelsaZa.SGE.Fronteira","FrmCredor","","frm:275", "Transportador");
					
			componDataFechamento.Name = "DataFechamento";
			componDataFechamento.SourceName = "DataFechamento";
			componDataFechamento.Container = this.componBrabevexFrm;
			componDataFechamento.LabelControl = this.lblDataFechamento;
			componDataFechamento.EKControl = this.cpoDataFechamento;
			componDataFechamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataFechamento_Validating);
			componDataFechamento.GotFocusHandler = new System.EventHandler(this.cpoDataFechamento_GotFocus);
			componDataFechamento.Required = false;
			// The closing date is disabled and optional. It is set outside the user's input.
			componDataFechamento.Enabled = false;
			componDataFechamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
					
			// The received charcoal class is an optional lookup on ClasseCarvao. Its entity is in
			// the e-SGE group, while its list and form come from
			// PelsaZa.SGE.Siderurgia.Carvao.Fronteira, so the entity and its forms are located
			// through separate namespaces.
			componClasseCarvaoRecebido.Name = "ClasseCarvaoRecebido";
			componClasseCarvaoRecebido.SourceName = "ClasseCarvaoRecebido";
			componClasseCarvaoRecebido.Container = this.componBrabevexFrm;
			componClasseCarvaoRecebido.LabelControl = this.lblClasseCarvaoRecebido;
			componClasseCarvaoRecebido.EKControl = this.cpoClasseCarvaoRecebido;
			componClasseCarvaoRecebido.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoClasseCarvaoRecebido_Validating);
			componClasseCarvaoRecebido.GotFocusHandler = new System.EventHandler(this.cpoClasseCarvaoRecebido_GotFocus);
			componClasseCarvaoRecebido.SearchControl = this.btnClasseCarvaoRecebido;
			componClasseCarvaoRecebido.PFControl = this.lblClasseCarvaoRecebidoPF;
			componClasseCarvaoRecebido.Required = false;
			componClasseCarvaoRecebido.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,5","");
			componClasseCarvaoRecebido.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","ClasseCarvao","","");
			componClasseCarvaoRecebido.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmClasseCarvao","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","SelClasseCarvao","","frm:1736", "Classe de Carvão");
			componClasseCarvaoRecebido.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmClasseCarvao","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","FrmClasseCarvao","","frm:1736", "Classe de Carvão");
					
			componProprioTerceiros.Name = "ProprioTerceiros";
			componProprioTerceiros.SourceName = "ProprioTerceiros";
			componProprioTerceiros.Container = this.componBrabevexFrm;
			componProprioTerceiros.LabelControl = this.lblProprioTerceiros;
			componProprioTerceiros.EKControl = this.cpoProprioTerceiros;
			componProprioTerceiros.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoProprioTerceiros_Validating);
			componProprioTerceiros.GotFocusHandler = new System.EventHandler(this.cpoProprioTerceiros_GotFocus);
			componProprioTerceiros.Required = false;
			componProprioTerceiros.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,1","");
			// The value is a TipoProducaoCarvao from the enumerations, not a lookup form, so there
			// is no search or expand button.
			componProprioTerceiros.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-Enumeracoes","PelsaZa.SGE.Enumeracoes","TipoProducaoCarvao","","");
					
			// InscricaoProdutorRural has no ServerProvider, so its value is a plain BrabevexString
			// and not a reference to another entity.
			componInscricaoProdutorRural.Name = "InscricaoProdutorRural";
			componInscricaoProdutorRural.SourceName = "InscricaoProdutorRural";
			componInscricaoProdutorRural.Container = this.componBrabevexFrm;
			componInscricaoProdutorRural.LabelControl = this.lblInscricaoProdutorRural;
			componInscricaoProdutorRural.EKControl = this.cpoInscricaoProdutorRural;
			componInscricaoProdutorRural.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoInscricaoProdutorRural_Validating);
			componInscricaoProdutorRural.GotFocusHandler = new System.EventHandler(this.cpoInscricaoProdutorRural_GotFocus);
			componInscricaoProdutorRural.Required = false;
			componInscricaoProdutorRural.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,20","");
					
			// The origin address is an optional lookup on the Endereco entity from
			// e-OfficeManager, keyed by a single BrabevexAutoNum. This method sets no link between
			// it and FazendaOrigem or MunicipioDesmate.
			componEnderecoOrigem.Name = "EnderecoOrigem";
			componEnderecoOrigem.SourceName = "EnderecoOrigem";
			componEnderecoOrigem.Container = this.componBrabevexFrm;
			componEnderecoOrigem.LabelControl = this.lblEnderecoOrigem;
			componEnderecoOrigem.EKControl = this.cpoEnderecoOrigem;
			componEnderecoOrigem.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEnderecoOrigem_Validating);
			componEnderecoOrigem.GotFocusHandler = new System.EventHandler(this.cpoEnderecoOrigem_GotFocus);
			componEnderecoOrigem.SearchControl = this.btnEnderecoOrigem;
			componEnderecoOrigem.PFControl = this.lblEnderecoOrigemPF;
			componEnderecoOrigem.Required = false;
			componEnderecoOrigem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexAutoNum","","");
			componEnderecoOrigem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Endereco","","");
			componEnderecoOrigem.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmEndereco","PelsaZa.OfficeManager.Fronteira","SelEndereco","","frm:1127", "Endereço de Origem do Carvão");
			componEnderecoOrigem.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmEndereco","PelsaZa.OfficeManager.Fronteira","FrmEndereco","","frm:1127", "Endereço de Origem do Carvão");
					
			// Both contract fields are optional and point at ContratoCarvao. As far as the
			// Required flags go, a ticket may carry no contract, one contract or two.
			componContrato.Name = "Contrato";
			componContrato.SourceName = "Contrato";
			componContrato.Container = this.componBrabevexFrm;
			componContrato.LabelControl = this.lblContrato;
			componContrato.EKControl = this.cpoContrato;
			componContrato.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContrato_Validating);
			componContrato.GotFocusHandler = new System.EventHandler(this.cpoContrato_GotFocus);
			componContrato.SearchControl = this.btnContrato;
			componContrato.PFControl = this.lblContratoPF;
			componContrato.Required = false;
			// A ContratoCarvao key has two parts. Contrato2 repeats this layout for a second
			// contract on the same ticket.
			componContrato.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,10","");
			componContrato.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,20","");
			componContrato.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-Siderurgia","PelsaZa.SGE.Siderurgia.Entidade","ContratoCarvao","","");
			componContrato.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmContratoCarvao","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","SelContratoCarvao","","frm:1768", "Contrato");
			componContrato.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmContratoCarvao","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","FrmContratoCarvao","","frm:1768", "Contrato");
					
			// Contrato2 differs from Contrato only in its names, its controls and the caption
			// "Outro Contrato". A change to the ContratoCarvao key has to be made in both
			// ClientProviders lists.
			componContrato2.Name = "Contrato2";
			componContrato2.SourceName = "Contrato2";
			componContrato2.Container = this.componBrabevexFrm;
			componContrato2.LabelControl = this.lblContrato2;
			componContrato2.EKControl = this.cpoContrato2;
			componContrato2.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContrato2_Validating);
			componContrato2.GotFocusHandler = new System.EventHandler(this.cpoContrato2_GotFocus);
			componContrato2.SearchControl = this.btnContrato2;
			componContrato2.PFControl = this.lblContrato2PF;
			componContrato2.Required = false;
			componContrato2.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,10","");
			componContrato2.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,20","");
			componContrato2.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-Siderurgia","PelsaZa.SGE.Siderurgia.Entidade","ContratoCarvao","","");
			componContrato2.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmContratoCarvao","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","SelContratoCarvao","","frm:1768", "Outro Contrato");
			componContrato2.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmContratoCarvao","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","FrmContratoCarvao","","frm:1768", "Outro Contrato");
					
			// Guia and SegundaGuia are both optional, so the Required flags here allow a ticket
			// with no GuiaAmbiental at all.
			componGuia.Name = "Guia";
			componGuia.SourceName = "Guia";
			componGuia.Container = this.componBrabevexFrm;
			componGuia.LabelControl = this.lblGuia;
			componGuia.EKControl = this.cpoGuia;
			componGuia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoGuia_Validating);
			componGuia.GotFocusHandler = new System.EventHandler(this.cpoGuia_GotFocus);
			componGuia.SearchControl = this.btnGuia;
			componGuia.PFControl = this.lblGuiaPF;
			componGuia.Required = false;
			// The six providers describe the parts of the GuiaAmbiental key, in order.
			// componSegundaGuia repeats them exactly, because both refer to the same entity.
			componGuia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componGuia.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,5","");
			componGuia.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,5","");
			componGuia.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,16","");
			// The last two Guia key parts are a BrabevexWord followed by a BrabevexNatural, with
			// the same formats as the two-part Credor key used by the supplier fields.
			componGuia.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componGuia.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,6","");
			componGuia.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-Siderurgia","PelsaZa.SGE.Siderurgia.Entidade","GuiaAmbiental","","");
			componGuia.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmGuiaAmbiental","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","SelGuiaAmbiental","","frm:1744", "Guia Ambiental");
			componGuia.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmGuiaAmbiental","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","FrmGuiaAmbiental","","frm:1744", "Guia Ambiental");
					
			componSegundaGuia.Name = "SegundaGuia";
			componSegundaGuia.SourceName = "SegundaGuia";
			componSegundaGuia.Container = this.componBrabevexFrm;
			componSegundaGuia.LabelControl = this.lblSegundaGuia;
			componSegundaGuia.EKControl = this.cpoSegundaGuia;
			componSegundaGuia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSegundaGuia_Validating);
			componSegundaGuia.GotFocusHandler = new System.EventHandler(this.cpoSegundaGuia_GotFocus);
			componSegundaGuia.SearchControl = this.btnSegundaGuia;
			componSegundaGuia.PFControl = this.lblSegundaGuiaPF;
			componSegundaGuia.Required = false;
			// The same key layout as componGuia is used here. Change both together if the
			// GuiaAmbiental key changes.
			componSegundaGuia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componSegundaGuia.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,5","");
			componSegundaGuia.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,5","");
			componSegundaGuia.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,16","");
			componSegundaGuia.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componSegundaGuia.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,6","");
            // The SegundaGuia server, search and expand lines are spaced differently from the Guia
            // block. They pass the same values except for the caption "Segunda Guia Ambiental".
            componSegundaGuia.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "GuiaAmbiental", "", "");
            componSegundaGuia.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmGuiaAmbiental", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelGuiaAmbiental", "", "frm:1744", "Segunda Guia Ambiental");
            componSegundaGuia.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmGuiaAmbiental", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmGuiaAmbiental", "", "frm:1744", "Segunda Guia Ambiental");		
			// The four fields from SeloIEF to NumeroAPEF have no search button, no ServerProvider
			// and no Enabled setting. Each takes one BrabevexString provider with the same format
			// argument as InscricaoProdutorRural.
			componSeloIEF.Name = "SeloIEF";
			componSeloIEF.SourceName = "SeloIEF";
			componSeloIEF.Container = this.componBrabevexFrm;
			componSeloIEF.LabelControl = this.lblSeloIEF;
			componSeloIEF.EKControl = this.cpoSeloIEF;
			componSeloIEF.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSeloIEF_Validating);
			componSeloIEF.GotFocusHandler = new System.EventHandler(this.cpoSeloIEF_GotFocus);
			componSeloIEF.Required = false;
			componSeloIEF.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,20","");
					
			componProcessoDesmate.Name = "ProcessoDesmate";
			componProcessoDesmate.SourceName = "ProcessoDesmate";
			componProcessoDesmate.Container = this.componBrabevexFrm;
			componProcessoDesmate.LabelControl = this.lblProcessoDesmate;
			componProcessoDesmate.EKControl = this.cpoProcessoDesmate;
			componProcessoDesmate.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoProcessoDesmate_Validating);
			componProcessoDesmate.GotFocusHandler = new System.EventHandler(this.cpoProcessoDesmate_GotFocus);
			componProcessoDesmate.Required = false;
			componProcessoDesmate.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,20","");
					
			// NumeroAPEF and DataVencimentoAPEF are set up as two separate optional fields. This
			// method sets no rule that requires the due date when a number is given.
			componNumeroAPEF.Name = "NumeroAPEF";
			componNumeroAPEF.SourceName = "NumeroAPEF";
			componNumeroAPEF.Container = this.componBrabevexFrm;
			componNumeroAPEF.LabelControl = this.lblNumeroAPEF;
			componNumeroAPEF.EKControl = this.cpoNumeroAPEF;
			componNumeroAPEF.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumeroAPEF_Validating);
			componNumeroAPEF.GotFocusHandler = new System.EventHandler(this.cpoNumeroAPEF_GotFocus);
			componNumeroAPEF.Required = false;
			componNumeroAPEF.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,20","");
					
			componDataVencimentoAPEF.Name = "DataVencimentoAPEF";
			componDataVencimentoAPEF.SourceName = "DataVencimentoAPEF";
			componDataVencimentoAPEF.Container = this.componBrabevexFrm;
			componDataVencimentoAPEF.LabelControl = this.lblDataVencimentoAPEF;
			componDataVencimentoAPEF.EKControl = this.cpoDataVencimentoAPEF;
			componDataVencimentoAPEF.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataVencimentoAPEF_Validating);
			componDataVencimentoAPEF.GotFocusHandler = new System.EventHandler(this.cpoDataVencimentoAPEF_GotFocus);
			componDataVencimentoAPEF.Required = false;
			componDataVencimentoAPEF.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
					
			// MunicipioDesmate is an optional lookup on Municipio from e-OfficeManager. Its key
			// layout is the only three-part layout in this method, so it shares that layout with
			// no other field.
			componMunicipioDesmate.Name = "MunicipioDesmate";
			componMunicipioDesmate.SourceName = "MunicipioDesmate";
			componMunicipioDesmate.Container = this.componBrabevexFrm;
			componMunicipioDesmate.LabelControl = this.lblMunicipioDesmate;
			componMunicipioDesmate.EKControl = this.cpoMunicipioDesmate;
			componMunicipioDesmate.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMunicipioDesmate_Validating);
			componMunicipioDesmate.GotFocusHandler = new System.EventHandler(this.cpoMunicipioDesmate_GotFocus);
			componMunicipioDesmate.SearchControl = this.btnMunicipioDesmate;
			componMunicipioDesmate.PFControl = this.lblMunicipioDesmatePF;
			componMunicipioDesmate.Required = false;
			// A Municipio key has three parts, listed in key order.
			componMunicipioDesmate.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componMunicipioDesmate.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,5","");
			componMunicipioDesmate.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componMunicipioDesmate.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Municipio","","");
			componMunicipioDesmate.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","SelMunicipio","","frm:1125", "Município de Desmate");
			componMunicipioDesmate.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","FrmMunicipio","","frm:1125", "Município de Desmate");
					
			// FazendaOrigem is an optional lookup on Fazenda keyed by a single BrabevexAutoNum, as
			// are the driver and origin address.
			componFazendaOrigem.Name = "FazendaOrigem";
			componFazendaOrigem.SourceName = "FazendaOrigem";
			componFazendaOrigem.Container = this.componBrabevexFrm;
			componFazendaOrigem.LabelControl = this.lblFazendaOrigem;
			componFazendaOrigem.EKControl = this.cpoFazendaOrigem;
			componFazendaOrigem.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFazendaOrigem_Validating);
			componFazendaOrigem.GotFocusHandler = new System.EventHandler(this.cpoFazendaOrigem_GotFocus);
			componFazendaOrigem.SearchControl = this.btnFazendaOrigem;
			componFazendaOrigem.PFControl = this.lblFazendaOrigemPF;
			componFazendaOrigem.Required = false;
			componFazendaOrigem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexAutoNum","","");
			componFazendaOrigem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-Siderurgia","PelsaZa.SGE.Siderurgia.Entidade","Fazenda","","");
			componFazendaOrigem.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmFazenda","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","SelFazenda","","frm:1787", "Fazenda de Origem");
			componFazendaOrigem.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmFazenda","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","FrmFazenda","","frm:1787", "Fazenda de Origem");
					
            // The import button is wired directly rather than through a component. Its click
            // handler fills the supplier invoice fields that follow.
            this.btnImportarNFe.Click += new EventHandler(btnImportarNFe_Click);

			// The NFF fields from number to access key are all optional. Only NFFFornecedor has a
			// ServerProvider, and only the net weight is disabled.
			componNFFNumero.Name = "NFFNumero";
			componNFFNumero.SourceName = "NFFNumero";
			componNFFNumero.Container = this.componBrabevexFrm;
			componNFFNumero.LabelControl = this.lblNFFNumero;
			componNFFNumero.EKControl = this.cpoNFFNumero;
			componNFFNumero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFNumero_Validating);
			componNFFNumero.GotFocusHandler = new System.EventHandler(this.cpoNFFNumero_GotFocus);
			componNFFNumero.Required = false;
			componNFFNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,10","");
					
			// NFFSerie is the only BrabevexText component in this method whose provider is
			// BrabevexWord.
			componNFFSerie.Name = "NFFSerie";
			componNFFSerie.SourceName = "NFFSerie";
			componNFFSerie.Container = this.componBrabevexFrm;
			componNFFSerie.LabelControl = this.lblNFFSerie;
			componNFFSerie.EKControl = this.cpoNFFSerie;
			componNFFSerie.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFSerie_Validating);
			componNFFSerie.GotFocusHandler = new System.EventHandler(this.cpoNFFSerie_GotFocus);
			componNFFSerie.Required = false;
			componNFFSerie.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,3","");
					
			componNFFDataEmissao.Name = "NFFDataEmissao";
			componNFFDataEmissao.SourceName = "NFFDataEmissao";
			componNFFDataEmissao.Container = this.componBrabevexFrm;
			componNFFDataEmissao.LabelControl = this.lblNFFDataEmissao;
			componNFFDataEmissao.EKControl = this.cpoNFFDataEmissao;
			componNFFDataEmissao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFDataEmissao_Validating);
			componNFFDataEmissao.GotFocusHandler = new System.EventHandler(this.cpoNFFDataEmissao_GotFocus);
			componNFFDataEmissao.Required = false;
			componNFFDataEmissao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
					
			// NFFFornecedor is a Credor reference separate from FornecedorCarvao, and the two are
			// set independently. Only FornecedorCarvao is required.
			componNFFFornecedor.Name = "NFFFornecedor";
			componNFFFornecedor.SourceName = "NFFFornecedor";
			componNFFFornecedor.Container = this.componBrabevexFrm;
			componNFFFornecedor.LabelControl = this.lblNFFFornecedor;
			componNFFFornecedor.EKControl = this.cpoNFFFornecedor;
			componNFFFornecedor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFFornecedor_Validating);
			componNFFFornecedor.GotFocusHandler = new System.EventHandler(this.cpoNFFFornecedor_GotFocus);
			componNFFFornecedor.SearchControl = this.btnNFFFornecedor;
			componNFFFornecedor.PFControl = this.lblNFFFornecedorPF;
			componNFFFornecedor.Required = false;
			componNFFFornecedor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componNFFFornecedor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,6","");
			componNFFFornecedor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Credor","","");
			componNFFFornecedor.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmCredor","PelsaZa.SGE.Fronteira","SelCredor","","frm:275", "Fornecedor");
			componNFFFornecedor.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmCredor","PelsaZa.SGE.Fronteira","FrmCredor","","frm:275", "Fornecedor");
					
			componNFFVolume.Name = "NFFVolume";
			componNFFVolume.SourceName = "NFFVolume";
			componNFFVolume.Container = this.componBrabevexFrm;
			componNFFVolume.LabelControl = this.lblNFFVolume;
			componNFFVolume.EKControl = this.cpoNFFVolume;
			componNFFVolume.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFVolume_Validating);
			componNFFVolume.GotFocusHandler = new System.EventHandler(this.cpoNFFVolume_GotFocus);
			componNFFVolume.Required = false;
			// The volume is a decimal number, while the weights below are whole numbers that allow
			// zero.
			componNFFVolume.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNumber","v,6,3","");
					
			// Unit price, freight, ICMS base, ICMS value and total each use BrabevexCurrency and
			// have their own Validating handler. This method sets no calculation between them.
			componNFFPrecoUnitario.Name = "NFFPrecoUnitario";
			componNFFPrecoUnitario.SourceName = "NFFPrecoUnitario";
			componNFFPrecoUnitario.Container = this.componBrabevexFrm;
			componNFFPrecoUnitario.LabelControl = this.lblNFFPrecoUnitario;
			componNFFPrecoUnitario.EKControl = this.cpoNFFPrecoUnitario;
			componNFFPrecoUnitario.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFPrecoUnitario_Validating);
			componNFFPrecoUnitario.GotFocusHandler = new System.EventHandler(this.cpoNFFPrecoUnitario_GotFocus);
			componNFFPrecoUnitario.Required = false;
			componNFFPrecoUnitario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
					
			componNFFFrete.Name = "NFFFrete";
			componNFFFrete.SourceName = "NFFFrete";
			componNFFFrete.Container = this.componBrabevexFrm;
			componNFFFrete.LabelControl = this.lblNFFFrete;
			componNFFFrete.EKControl = this.cpoNFFFrete;
			componNFFFrete.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFFrete_Validating);
			componNFFFrete.GotFocusHandler = new System.EventHandler(this.cpoNFFFrete_GotFocus);
			componNFFFrete.Required = false;
			componNFFFrete.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
					
			componNFFBaseCalculoICMS.Name = "NFFBaseCalculoICMS";
			componNFFBaseCalculoICMS.SourceName = "NFFBaseCalculoICMS";
			componNFFBaseCalculoICMS.Container = this.componBrabevexFrm;
			componNFFBaseCalculoICMS.LabelControl = this.lblNFFBaseCalculoICMS;
			componNFFBaseCalculoICMS.EKControl = this.cpoNFFBaseCalculoICMS;
			componNFFBaseCalculoICMS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFBaseCalculoICMS_Validating);
			componNFFBaseCalculoICMS.GotFocusHandler = new System.EventHandler(this.cpoNFFBaseCalculoICMS_GotFocus);
			componNFFBaseCalculoICMS.Required = false;
			componNFFBaseCalculoICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
					
			// The ICMS rate is the one percent field. Like the currency fields, its provider takes
			// an empty format argument.
			componNFFAliquotaICMS.Name = "NFFAliquotaICMS";
			componNFFAliquotaICMS.SourceName = "NFFAliquotaICMS";
			componNFFAliquotaICMS.Container = this.componBrabevexFrm;
			componNFFAliquotaICMS.LabelControl = this.lblNFFAliquotaICMS;
			componNFFAliquotaICMS.EKControl = this.cpoNFFAliquotaICMS;
			componNFFAliquotaICMS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFAliquotaICMS_Validating);
			componNFFAliquotaICMS.GotFocusHandler = new System.EventHandler(this.cpoNFFAliquotaICMS_GotFocus);
			componNFFAliquotaICMS.Required = false;
			componNFFAliquotaICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexPercent","","");
					
			componNFFValorICMS.Name = "NFFValorICMS";
			componNFFValorICMS.SourceName = "NFFValorICMS";
			componNFFValorICMS.Container = this.componBrabevexFrm;
			componNFFValorICMS.LabelControl = this.lblNFFValorICMS;
			componNFFValorICMS.EKControl = this.cpoNFFValorICMS;
			componNFFValorICMS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFValorICMS_Validating);
			componNFFValorICMS.GotFocusHandler = new System.EventHandler(this.cpoNFFValorICMS_GotFocus);
			componNFFValorICMS.Required = false;
			componNFFValorICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
					
			// The total is enabled and typed like the other amounts, unlike the net weight, which
			// this method disables.
			componNFFValorTotal.Name = "NFFValorTotal";
			componNFFValorTotal.SourceName = "NFFValorTotal";
			componNFFValorTotal.Container = this.componBrabevexFrm;
			componNFFValorTotal.LabelControl = this.lblNFFValorTotal;
			componNFFValorTotal.EKControl = this.cpoNFFValorTotal;
			componNFFValorTotal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFValorTotal_Validating);
			componNFFValorTotal.GotFocusHandler = new System.EventHandler(this.cpoNFFValorTotal_GotFocus);
			componNFFValorTotal.Required = false;
			componNFFValorTotal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
					
			componNFFPesoBruto.Name = "NFFPesoBruto";
			componNFFPesoBruto.SourceName = "NFFPesoBruto";
			componNFFPesoBruto.Container = this.componBrabevexFrm;
			componNFFPesoBruto.LabelControl = this.lblNFFPesoBruto;
			componNFFPesoBruto.EKControl = this.cpoNFFPesoBruto;
			componNFFPesoBruto.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFPesoBruto_Validating);
			componNFFPesoBruto.GotFocusHandler = new System.EventHandler(this.cpoNFFPesoBruto_GotFocus);
			componNFFPesoBruto.Required = false;
			// Gross weight, tare and net weight all use the same whole-number format, which allows
			// zero. A zero is accepted as a value and is not rejected as missing.
			componNFFPesoBruto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNaturalZero","v,7","");
					
			componNFFTara.Name = "NFFTara";
			componNFFTara.SourceName = "NFFTara";
			componNFFTara.Container = this.componBrabevexFrm;
			componNFFTara.LabelControl = this.lblNFFTara;
			componNFFTara.EKControl = this.cpoNFFTara;
			componNFFTara.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFTara_Validating);
			componNFFTara.GotFocusHandler = new System.EventHandler(this.cpoNFFTara_GotFocus);
			componNFFTara.Required = false;
			componNFFTara.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNaturalZero","v,7","");
					
			componNFFPesoLiquido.Name = "NFFPesoLiquido";
			componNFFPesoLiquido.SourceName = "NFFPesoLiquido";
			componNFFPesoLiquido.Container = this.componBrabevexFrm;
			componNFFPesoLiquido.LabelControl = this.lblNFFPesoLiquido;
			componNFFPesoLiquido.EKControl = this.cpoNFFPesoLiquido;
			componNFFPesoLiquido.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFPesoLiquido_Validating);
			componNFFPesoLiquido.GotFocusHandler = new System.EventHandler(this.cpoNFFPesoLiquido_GotFocus);
			componNFFPesoLiquido.Required = false;
			// Net weight is disabled, so it is not typed by the user. It shares the gross and tare
			// format, so a computed value fits the same field width.
			componNFFPesoLiquido.Enabled = false;
			componNFFPesoLiquido.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNaturalZero","v,7","");
					
			componNFFChaveAcessoNFe.Name = "NFFChaveAcessoNFe";
			componNFFChaveAcessoNFe.SourceName = "NFFChaveAcessoNFe";
			componNFFChaveAcessoNFe.Container = this.componBrabevexFrm;
			componNFFChaveAcessoNFe.LabelControl = this.lblNFFChaveAcessoNFe;
			componNFFChaveAcessoNFe.EKControl = this.cpoNFFChaveAcessoNFe;
			componNFFChaveAcessoNFe.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFChaveAcessoNFe_Validating);
			componNFFChaveAcessoNFe.GotFocusHandler = new System.EventHandler(this.cpoNFFChaveAcessoNFe_GotFocus);
			componNFFChaveAcessoNFe.Required = false;
			// The length 44 matches the digit count of an NF-e access key. The field takes digits
			// only.
			componNFFChaveAcessoNFe.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDigitStr","f,44","");
					
			componNFEGerada.Name = "NFEGerada";
			componNFEGerada.SourceName = "NFEGerada";
			componNFEGerada.Container = this.componBrabevexFrm;
			componNFEGerada.LabelControl = this.lblNFEGerada;
			componNFEGerada.EKControl = this.cpoNFEGerada;
			componNFEGerada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFEGerada_Validating);
			componNFEGerada.GotFocusHandler = new System.EventHandler(this.cpoNFEGerada_GotFocus);
			componNFEGerada.SearchControl = this.btnNFEGerada;
			componNFEGerada.PFControl = this.lblNFEGeradaPF;
			componNFEGerada.Required = false;
			// The generated entry invoice and the complementary price invoice are read-only links.
			// They point to NotaFiscalEntrada records, and the user can only look them up or
			// expand them here.
			componNFEGerada.Enabled = false;
			// The seven client providers describe the parts of the NotaFiscalEntrada key, in
			// order. They must stay in step with that entity's key and with
			// componNFEComplementarPreco below.
			componNFEGerada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			// Key parts one and two of NotaFiscalEntrada, counting from zero, are the same
			// BrabevexWord and BrabevexNatural pair, with the same formats, that forms the Credor
			// key of the supplier fields.
			componNFEGerada.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componNFEGerada.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,6","");
			componNFEGerada.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,9","");
			componNFEGerada.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,3","");
			componNFEGerada.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","f,1","");
			// This last key part is a date, the only date among all the key parts in this method.
			componNFEGerada.ClientProviders[6] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			// NotaFiscalEntrada comes from e-SGE, while its list and form are in
			// PelsaZa.SGE.NotasFiscais.Fronteira, a namespace separate from the ticket's own.
			componNFEGerada.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","NotaFiscalEntrada","","");
			componNFEGerada.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmNotaFiscalEntrada","PelsaZa.SGE.NotasFiscais.Fronteira","SelNotaFiscalEntrada","","frm:1601", "Nota Fiscal de Entrada");
			componNFEGerada.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmNotaFiscalEntrada","PelsaZa.SGE.NotasFiscais.Fronteira","FrmNotaFiscalEntrada","","frm:1601", "Nota Fiscal de Entrada");
					
			// NFEComplementarPreco differs from NFEGerada only in its names, its controls and the
			// caption "Nota Fiscal Complementar de Preço". Both open the same list and form under
			// the same form code.
			componNFEComplementarPreco.Name = "NFEComplementarPreco";
			componNFEComplementarPreco.SourceName = "NFEComplementarPreco";
			componNFEComplementarPreco.Container = this.componBrabevexFrm;
			componNFEComplementarPreco.LabelControl = this.lblNFEComplementarPreco;
			componNFEComplementarPreco.EKControl = this.cpoNFEComplementarPreco;
			componNFEComplementarPreco.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFEComplementarPreco_Validating);
			componNFEComplementarPreco.GotFocusHandler = new System.EventHandler(this.cpoNFEComplementarPreco_GotFocus);
			componNFEComplementarPreco.SearchControl = this.btnNFEComplementarPreco;
			componNFEComplementarPreco.PFControl = this.lblNFEComplementarPrecoPF;
			componNFEComplementarPreco.Required = false;
			componNFEComplementarPreco.Enabled = false;
			// This uses the same seven-part key layout as componNFEGerada, since both refer to
			// NotaFiscalEntrada.
			componNFEComplementarPreco.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componNFEComplementarPreco.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componNFEComplementarPreco.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,6","");
			componNFEComplementarPreco.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,9","");
			componNFEComplementarPreco.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,3","");
			componNFEComplementarPreco.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","f,1","");
			componNFEComplementarPreco.ClientProviders[6] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			componNFEComplementarPreco.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","NotaFiscalEntrada","","");
			componNFEComplementarPreco.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmNotaFiscalEntrada","PelsaZa.SGE.NotasFiscais.Fronteira","SelNotaFiscalEntrada","","frm:1601", "Nota Fiscal Complementar de Preço");
			componNFEComplementarPreco.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmNotaFiscalEntrada","PelsaZa.SGE.NotasFiscais.Fronteira","FrmNotaFiscalEntrada","","frm:1601", "Nota Fiscal Complementar de Preço");

            // ObservacaoFaturamento is an optional free-text field with a BrabevexText provider
            // and an empty format argument. RoteiroTransporte and ObservacaoRota use the same
            // setup.
            componObservacaoFaturamento.Name = "ObservacaoFaturamento";
            componObservacaoFaturamento.SourceName = "ObservacaoFaturamento";
            componObservacaoFaturamento.Container = this.componBrabevexFrm;
            componObservacaoFaturamento.LabelControl = this.lblObservacaoFaturamento;
            componObservacaoFaturamento.EKControl = this.cpoObservacaoFaturamento;
            // These handlers are passed without "this.". It is the same instance binding as in the
            // other blocks.
            componObservacaoFaturamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoObservacaoFaturamento_Validating);
            componObservacaoFaturamento.GotFocusHandler = new System.EventHandler(cpoObservacaoFaturamento_GotFocus);
            componObservacaoFaturamento.Required = false;
            componObservacaoFaturamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");

			// The driver commission is an optional BrabevexCurrency amount held on the ticket
			// itself. This method sets no link between it and the Motorista lookup.
			componComissaoMotorista.Name = "ComissaoMotorista";
			componComissaoMotorista.SourceName = "ComissaoMotorista";
			componComissaoMotorista.Container = this.componBrabevexFrm;
			componComissaoMotorista.LabelControl = this.lblComissaoMotorista;
			componComissaoMotorista.EKControl = this.cpoComissaoMotorista;
			componComissaoMotorista.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoComissaoMotorista_Validating);
			componComissaoMotorista.GotFocusHandler = new System.EventHandler(this.cpoComissaoMotorista_GotFocus);
			componComissaoMotorista.Required = false;
			componComissaoMotorista.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");
					
			// Cotista is a fourth Credor lookup with the same two-part key and forms as the
			// supplier fields, and it is optional.
			componCotista.Name = "Cotista";
			componCotista.SourceName = "Cotista";
			componCotista.Container = this.componBrabevexFrm;
			componCotista.LabelControl = this.lblCotista;
			componCotista.EKControl = this.cpoCotista;
			componCotista.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCotista_Validating);
			componCotista.GotFocusHandler = new System.EventHandler(this.cpoCotista_GotFocus);
			componCotista.SearchControl = this.btnCotista;
			componCotista.PFControl = this.lblCotistaPF;
			componCotista.Required = false;
			componCotista.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componCotista.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,6","");
			componCotista.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Credor","","");
			componCotista.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmCredor","PelsaZa.SGE.Fronteira","SelCredor","","frm:275", "Cotista");
			componCotista.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmCredor","PelsaZa.SGE.Fronteira","FrmCredor","","frm:275", "Cotista");
					
			componRoteiroTransporte.Name = "RoteiroTransporte";
			componRoteiroTransporte.SourceName = "RoteiroTransporte";
			componRoteiroTransporte.Container = this.componBrabevexFrm;
			componRoteiroTransporte.LabelControl = this.lblRoteiroTransporte;
			componRoteiroTransporte.EKControl = this.cpoRoteiroTransporte;
			componRoteiroTransporte.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRoteiroTransporte_Validating);
			componRoteiroTransporte.GotFocusHandler = new System.EventHandler(this.cpoRoteiroTransporte_GotFocus);
			componRoteiroTransporte.Required = false;
			// The route text and the estimated distance are disabled, so they are not typed in.
			// The measured distance below stays editable, so it can differ from the estimate.
			componRoteiroTransporte.Enabled = false;
			componRoteiroTransporte.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexText","","");
					
			componDistanciaConsumidoraEstimada.Name = "DistanciaConsumidoraEstimada";
			componDistanciaConsumidoraEstimada.SourceName = "DistanciaConsumidoraEstimada";
			componDistanciaConsumidoraEstimada.Container = this.componBrabevexFrm;
			componDistanciaConsumidoraEstimada.LabelControl = this.lblDistanciaConsumidoraEstimada;
			componDistanciaConsumidoraEstimada.EKControl = this.cpoDistanciaConsumidoraEstimada;
			componDistanciaConsumidoraEstimada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDistanciaConsumidoraEstimada_Validating);
			componDistanciaConsumidoraEstimada.GotFocusHandler = new System.EventHandler(this.cpoDistanciaConsumidoraEstimada_GotFocus);
			componDistanciaConsumidoraEstimada.Required = false;
			componDistanciaConsumidoraEstimada.Enabled = false;
			// The estimate and the measured distance share one format, so the two can be compared
			// on the same scale.
			componDistanciaConsumidoraEstimada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNaturalZero","v,6","");
					
			componDistanciaConsumidoraAuferida.Name = "DistanciaConsumidoraAuferida";
			componDistanciaConsumidoraAuferida.SourceName = "DistanciaConsumidoraAuferida";
			componDistanciaConsumidoraAuferida.Container = this.componBrabevexFrm;
			componDistanciaConsumidoraAuferida.LabelControl = this.lblDistanciaConsumidoraAuferida;
			componDistanciaConsumidoraAuferida.EKControl = this.cpoDistanciaConsumidoraAuferida;
			componDistanciaConsumidoraAuferida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDistanciaConsumidoraAuferida_Validating);
			componDistanciaConsumidoraAuferida.GotFocusHandler = new System.EventHandler(this.cpoDistanciaConsumidoraAuferida_GotFocus);
			componDistanciaConsumidoraAuferida.Required = false;
			componDistanciaConsumidoraAuferida.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNaturalZero","v,6","");
					
			// ObservacaoRota is an optional, enabled free-text field. Unlike the disabled route
			// text configured above it, the user can type into it.
			componObservacaoRota.Name = "ObservacaoRota";
			componObservacaoRota.SourceName = "ObservacaoRota";
			componObservacaoRota.Container = this.componBrabevexFrm;
			componObservacaoRota.LabelControl = this.lblObservacaoRota;
			componObservacaoRota.EKControl = this.cpoObservacaoRota;
			componObservacaoRota.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoObservacaoRota_Validating);
			componObservacaoRota.GotFocusHandler = new System.EventHandler(this.cpoObservacaoRota_GotFocus);
			componObservacaoRota.Required = false;
			componObservacaoRota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexText","","");
		
			// The company block sets no label, edit control, Validating or GotFocus handler,
			// search button or ClientProviders. Apart from the container, it gets only Required,
			// Visible, the default-value handler and the server provider.
			componEmpresaTicket.Name = "EmpresaTicket";
			componEmpresaTicket.SourceName = "EmpresaTicket";
			componEmpresaTicket.Container = this.componBrabevexFrm;
			// The company is required even though it is invisible. Save fails if the default-value
			// handler returns nothing.
			componEmpresaTicket.Required = true;
			componEmpresaTicket.Visible = false;
			// The owning company is never entered by the user. It is hidden, yet required, and its
			// value comes from the cpoEmpresaTicket_GetDValue handler. Removing that handler would
			// leave a required field with no way to be filled.
			componEmpresaTicket.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoEmpresaTicket_GetDValue);
			// This ServerProvider links the company to the Empresa entity in e-SGE. With no search
			// or expand provider, the user has no button here to open that entity.
			componEmpresaTicket.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Empresa","","");
					
			// AutoId has no label or edit control. It is hidden and required because it is the
			// primary key used by PKCompons below.
			componAutoId.Name = "AutoId";
			// Besides Name, SourceName and Container, AutoId gets only Required and Visible: no
			// ClientProviders, no ServerProvider and no handlers.
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = this.componBrabevexFrm;
			componAutoId.Required = true;
			componAutoId.Visible = false;

			// The form reference is set only after every component has been given this same
			// container. Keep the form-level setup after the component blocks so that it sees a
			// complete set of fields.
			this.componBrabevexFrm.Form = this;
			((BrabevexDataForm) this.componBrabevexFrm).DescLineCompons[0] = this.componNumero;
			((BrabevexDataForm) this.componBrabevexFrm).PKCompons[0] = this.componAutoId;
			// The DescLineCompons, PKCompons, UndoHandler and RefreshDescLineHandler assignments
			// go through an explicit cast to BrabevexDataForm, while the other members are set on
			// componBrabevexFrm directly. If componBrabevexFrm were not a BrabevexDataForm, the
			// first cast would throw InvalidCastException. The form's own SearchProvider leaves
			// its second and last arguments empty, unlike the field search providers.
			this.componBrabevexFrm.SearchProvider =
				new Brabevex.Reflection.BrabevexProviderInfo("","","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","SelTicket","","frm:3148","");

			// The form code "3148" here must match the one in the SearchProvider above. The entity
			// name must match the server class the components map to by SourceName.
			this.componBrabevexFrm.SetComplInfo("3148",FORM_VERSION,"Ticket","PelsaZa.SGE.Siderurgia.Entidade.Ticket",false);
			// Every toolbar action of the data form is routed to this form's handlers. A missing
			// assignment leaves that button doing nothing.
			this.componBrabevexFrm.NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
			((BrabevexDataForm) this.componBrabevexFrm).UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
			// Edit, delete, save, search and advanced search each go to the btnBrabevex..._Click
			// method of the matching name. The new and undo handlers above follow the same naming.
			this.componBrabevexFrm.EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
			this.componBrabevexFrm.DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);
			this.componBrabevexFrm.SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
			this.componBrabevexFrm.SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
			this.componBrabevexFrm.AdSearchHandler = new System.EventHandler(this.btnBrabevexAdSearch_Click);
			// UpdateTree, LeaveExpansion, RefreshDescLine and Fill use the framework's own
			// delegate types rather than EventHandler, so their target methods must match those
			// delegate signatures.
			this.componBrabevexFrm.UpdateTreeHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
			this.componBrabevexFrm.LeaveExpansionHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
			((BrabevexDataForm) this.componBrabevexFrm).RefreshDescLineHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			// The fill handler loads a record's values into the components when it is fetched.
			this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
			// The close handler is assigned last. Each handler assignment sets a separate
			// property, so their order among themselves has no effect on the result.
			this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
		}
	}
}
