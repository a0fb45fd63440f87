/*
 * Binds the fields of the ticket-change form to Brabevex components inside a single method,
 * ConfigureComponentHandler. The method first constructs each component it later configures,
 * except componBrabevexFrm. It then gives each component its Name and SourceName, its label, edit,
 * search and PF controls, its Validating and GotFocus handlers, its Required, Enabled and Visible
 * flags, and provider descriptors for the client key parts, the server entity, the search screen
 * and the expand screen. Top-level components take componBrabevexFrm as their Container, while the
 * three column components take componDgCrachas, whose build handlers produce its columns and rows.
 * After all of that, the method gives componBrabevexFrm its Form, its description-line and
 * primary-key entries, its search provider and metadata, its button handlers, and a one-slot
 * action list.
 */
using Brabevex;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using System.Resources;
using System.Globalization;
using System.ComponentModel;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	public partial class FrmAlteracaoTicket : FrmBrabevexDataEntry
	{

		/// <summary>
		/// Binds each field on the ticket-change screen to its Brabevex component: the source column,
		/// label, edit control, handlers, required flag and the providers for lookup, search and
		/// expand. Every component is created first and configured afterwards, because later blocks
		/// point at each other. For example, the badge columns name componDgCrachas as their
		/// Container before the grid's own block runs.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// componBrabevexFrm is not constructed in this list. It serves as the Container from
			// the first block onward, but it receives its Form only after every field block has
			// run. Any block that reads componBrabevexFrm must therefore rely on the object
			// already existing, not on its Form being set.
			this.componNumero = new BrabevexNum();
			// Situacao, ProprioTerceiros and TipoPlantio are the three BrabevexAppObject fields.
			// In their blocks each gets a ServerProvider but no SearchControl, PFControl,
			// SearchProvider or ExpandProvider.
			this.componSituacao = new BrabevexAppObject();
			// Each visible BrabevexUserObject configured below gets a search button, a PF label,
			// and search and expand providers. The two hidden ones, EmpresaTicket and NFEGerada,
			// get only a ServerProvider.
			this.componPlacaVeiculo = new BrabevexUserObject();
			// The BrabevexText fields get one client part, no ServerProvider and no search
			// controls, so their blocks declare no lookup against any entity.
			this.componInscricaoProdutorRural = new BrabevexText();
			this.componEnderecoOrigem = new BrabevexUserObject();
			this.componMotoristaVeiculo = new BrabevexUserObject();
			this.componClasseCarvaoRecebido = new BrabevexUserObject();
			this.componProprioTerceiros = new BrabevexAppObject();
			this.componTipoPlantio = new BrabevexAppObject();
			this.componContrato = new BrabevexUserObject();
			this.componContrato2 = new BrabevexUserObject();
			this.componGuia = new BrabevexUserObject();
			this.componSegundaGuia = new BrabevexUserObject();
			this.componSeloIEF = new BrabevexText();
			this.componProcessoDesmate = new BrabevexText();
			this.componNumeroAPEF = new BrabevexText();
			this.componDataVencimentoAPEF = new BrabevexDate();
			this.componFazendaOrigem = new BrabevexUserObject();
			this.componCotista = new BrabevexUserObject();
			this.componNFFornecedor = new BrabevexUserObject();
			this.componFornecedorCarvao = new BrabevexUserObject();
			this.componTransportadorCarvao = new BrabevexUserObject();
			this.componNFEComplementarPreco = new BrabevexUserObject();
			this.componNFEComplementarVolume = new BrabevexUserObject();
			this.componDocumentoReembolsoICMS = new BrabevexUserObject();
			this.componDocumentoOutrosReembolsos = new BrabevexUserObject();
			this.componNFSDevolucaoPreco = new BrabevexUserObject();
			this.componNFSDevolucaoVolume = new BrabevexUserObject();
			this.componNFEComplementarAvulsa = new BrabevexUserObject();
			this.componDDDCelularMotorista = new BrabevexNum();
			this.componCelularMotorista = new BrabevexText();
			this.componMunicipioDesmate = new BrabevexUserObject();
			this.componTipoVeiculoPresente = new BrabevexUserObject();
			this.componObservacaoPortaria = new BrabevexText();
			// The three column components are created before the grid they belong to. In their
			// blocks, Container is componDgCrachas, Label is a plain string rather than a
			// LabelControl, and DataAlign, DataLength, PfLength and PfType are set, which no
			// form-level field in this method sets.
			this.componDgCrachasAutoId = new BrabevexAutoNumColumn();
			this.componDgCrachasTicketCarvao = new BrabevexUserObjectColumn();
			this.componDgCrachasNumeroCracha = new BrabevexTextColumn();
			this.componDgCrachas = new BrabevexGrid();
			this.componDataEntrada = new BrabevexDate();
			// BrabevexNum is used for Numero, DDDCelularMotorista and the three hour fields. What
			// each one holds is decided by the primitive in its ClientProviders[0]:
			// BrabevexNatural for the first two and BrabevexTime for HoraEntrada,
			// HoraChamadaDescarga and HoraSaidaPortaria.
			this.componHoraEntrada = new BrabevexNum();
			this.componPorteiroEntrada = new BrabevexUserObject();
			this.componDataChamadaDescarga = new BrabevexDate();
			this.componHoraChamadaDescarga = new BrabevexNum();
			this.componResponsavelChamadoDescarga = new BrabevexUserObject();
			this.componDataSaidaPortaria = new BrabevexDate();
			this.componHoraSaidaPortaria = new BrabevexNum();
			this.componPorteiroSaida = new BrabevexUserObject();
			this.componEmpresaTicket = new BrabevexUserObject();
			// Five BrabevexBoolean fields are created: PermitirAlteracoesAvancadas and four
			// Precisa flags. None of them gets a LabelControl or a ClientProviders entry in its
			// block, and only PermitirAlteracoesAvancadas is left without Enabled = false.
			this.componPermitirAlteracoesAvancadas = new BrabevexBoolean();
			this.componNFEGerada = new BrabevexUserObject();
			// componAutoId is a BrabevexAutoNum, not a BrabevexNum like componNumero. Its block
			// sets no edit control, label, client provider or server provider, only Name,
			// SourceName, Container, Required and Visible.
			this.componAutoId = new BrabevexAutoNum();
			this.componPrecisaNFETerceirosComplPreco = new BrabevexBoolean();
			this.componPrecisaNFETerceirosComplVolume = new BrabevexBoolean();
			this.componPrecisaNFSDevolucaoPreco = new BrabevexBoolean();
			this.componPrecisaNFSDevolucaoVolume = new BrabevexBoolean();
			
			// 
			// componNumero
			// 
			this.componNumero.Name = "Numero";
			// Name and SourceName carry the same text in every block of this method, here "Numero"
			// and "Numero". Renaming the source column means editing SourceName, and keeping that
			// pattern means editing Name too.
			this.componNumero.SourceName = "Numero";
			// Every form-level field points at the same componBrabevexFrm. The only components in
			// this method that point elsewhere are the three grid columns, whose Container is
			// componDgCrachas.
			this.componNumero.Container = this.componBrabevexFrm;
			this.componNumero.LabelControl = this.lblNumero;
			this.componNumero.EKControl = this.cpoNumero;
			// The Validating handler is a CancelEventHandler, so it receives CancelEventArgs and
			// can set Cancel to reject the value. Each field that has an edit control is wired to
			// its own cpoX_Validating and cpoX_GotFocus pair, named after that control.
			this.componNumero.ValidatingHandler = new CancelEventHandler(this.cpoNumero_Validating);
			this.componNumero.GotFocusHandler = new EventHandler(this.cpoNumero_GotFocus);
			this.componNumero.Required = true;
			// It is disabled because the number is assigned elsewhere. Making it editable would
			// let a user change the key that is displayed.
			this.componNumero.Enabled = false;
			// The ticket number is required but disabled. It is shown here and not edited, and it
			// is also the description line set below.
			this.componNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			// 
			// componSituacao
			// 
			this.componSituacao.Name = "Situacao";
			// Situacao keeps its Validating and GotFocus handlers even though it is set disabled
			// below. The other disabled fields keep theirs as well, so the handlers stay
			// registered whatever Enabled holds.
			this.componSituacao.SourceName = "Situacao";
			this.componSituacao.Container = this.componBrabevexFrm;
			this.componSituacao.LabelControl = this.lblSituacao;
			this.componSituacao.EKControl = this.cpoSituacao;
			this.componSituacao.ValidatingHandler = new CancelEventHandler(this.cpoSituacao_Validating);
			this.componSituacao.GotFocusHandler = new EventHandler(this.cpoSituacao_GotFocus);
			this.componSituacao.Required = true;
			// Situacao is required and read-only. Its value comes from the SituacaoTicket
			// enumeration held on the server.
			this.componSituacao.Enabled = false;
			// The client part is a BrabevexString, while the allowed values belong to the
			// SituacaoTicket class named in ServerProvider. Its descriptor "f,1" is a different
			// string from the "v,1" used by ProprioTerceiros, so copy the exact string when
			// reusing either layout.
			this.componSituacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
			this.componSituacao.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "SituacaoTicket", "", "");
			// 
			// componPlacaVeiculo
			// 
			this.componPlacaVeiculo.Name = "PlacaVeiculo";
			this.componPlacaVeiculo.SourceName = "PlacaVeiculo";
			this.componPlacaVeiculo.Container = this.componBrabevexFrm;
			this.componPlacaVeiculo.LabelControl = this.lblPlacaVeiculo;
			this.componPlacaVeiculo.EKControl = this.cpoPlacaVeiculo;
			this.componPlacaVeiculo.ValidatingHandler = new CancelEventHandler(this.cpoPlacaVeiculo_Validating);
			this.componPlacaVeiculo.GotFocusHandler = new EventHandler(this.cpoPlacaVeiculo_GotFocus);
			// SearchControl names the btn control and PFControl names the lbl...PF control that go
			// with this lookup field. Fields without an entity lookup, such as
			// InscricaoProdutorRural, set neither.
			this.componPlacaVeiculo.SearchControl = this.btnPlacaVeiculo;
			this.componPlacaVeiculo.PFControl = this.lblPlacaVeiculoPF;
			// The vehicle plate is required, and it is looked up against the Veiculo entity
			// through SelVeiculo.
			this.componPlacaVeiculo.Required = true;
			// Each client BrabevexProviderInfo puts the primitive class in its fourth argument and
			// a descriptor string in its fifth. PlacaVeiculo declares one part, a BrabevexString.
			this.componPlacaVeiculo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			// ServerProvider names the entity that this field refers to, Veiculo, in the general
			// SGE entity namespace rather than the coal-specific one.
			this.componPlacaVeiculo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Veiculo", "", "");
			// SearchProvider names the Sel class and ExpandProvider names the Frm class of the
			// same screen group, and both carry the same form id string and trailing text.
			// Pointing the field at a different screen therefore means editing both lines
			// together. Every search and expand pair in this method follows that rule.
			this.componPlacaVeiculo.SearchProvider = new BrabevexProviderInfo("", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "SelVeiculo", "", "frm:2109", "Placa do Veículo");
			this.componPlacaVeiculo.ExpandProvider = new BrabevexProviderInfo("", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "FrmVeiculo", "", "frm:2109", "Placa do Veículo");
			// 
			// componInscricaoProdutorRural
			// 
			this.componInscricaoProdutorRural.Name = "InscricaoProdutorRural";
			this.componInscricaoProdutorRural.SourceName = "InscricaoProdutorRural";
			this.componInscricaoProdutorRural.Container = this.componBrabevexFrm;
			this.componInscricaoProdutorRural.LabelControl = this.lblInscricaoProdutorRural;
			this.componInscricaoProdutorRural.EKControl = this.cpoInscricaoProdutorRural;
			this.componInscricaoProdutorRural.ValidatingHandler = new CancelEventHandler(this.cpoInscricaoProdutorRural_Validating);
			this.componInscricaoProdutorRural.GotFocusHandler = new EventHandler(this.cpoInscricaoProdutorRural_GotFocus);
			// Required is false and no ServerProvider is set. The producer registration is
			// therefore optional free text with no lookup behind it.
			this.componInscricaoProdutorRural.Required = false;
			this.componInscricaoProdutorRural.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,20", "");
			// 
			// componEnderecoOrigem
			// 
			this.componEnderecoOrigem.Name = "EnderecoOrigem";
			this.componEnderecoOrigem.SourceName = "EnderecoOrigem";
			this.componEnderecoOrigem.Container = this.componBrabevexFrm;
			this.componEnderecoOrigem.LabelControl = this.lblEnderecoOrigem;
			this.componEnderecoOrigem.EKControl = this.cpoEnderecoOrigem;
			this.componEnderecoOrigem.ValidatingHandler = new CancelEventHandler(this.cpoEnderecoOrigem_Validating);
			this.componEnderecoOrigem.GotFocusHandler = new EventHandler(this.cpoEnderecoOrigem_GotFocus);
			this.componEnderecoOrigem.SearchControl = this.btnEnderecoOrigem;
			this.componEnderecoOrigem.PFControl = this.lblEnderecoOrigemPF;
			// The origin address is required and refers to an Endereco by auto-number key.
			this.componEnderecoOrigem.Required = true;
			this.componEnderecoOrigem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			// Endereco comes from the OfficeManager entity namespace, and its search and expand
			// classes come from the matching OfficeManager.Fronteira namespace. MunicipioDesmate
			// follows the same arrangement further down.
			this.componEnderecoOrigem.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Endereco", "", "");
			this.componEnderecoOrigem.SearchProvider = new BrabevexProviderInfo("", "FrmEndereco", "PelsaZa.OfficeManager.Fronteira", "SelEndereco", "", "frm:1127", "Endereço de Origem do Carvão");
			this.componEnderecoOrigem.ExpandProvider = new BrabevexProviderInfo("", "FrmEndereco", "PelsaZa.OfficeManager.Fronteira", "FrmEndereco", "", "frm:1127", "Endereço de Origem do Carvão");
			// 
			// componMotoristaVeiculo
			// 
			this.componMotoristaVeiculo.Name = "MotoristaVeiculo";
			this.componMotoristaVeiculo.SourceName = "MotoristaVeiculo";
			this.componMotoristaVeiculo.Container = this.componBrabevexFrm;
			this.componMotoristaVeiculo.LabelControl = this.lblMotoristaVeiculo;
			this.componMotoristaVeiculo.EKControl = this.cpoMotoristaVeiculo;
			this.componMotoristaVeiculo.ValidatingHandler = new CancelEventHandler(this.cpoMotoristaVeiculo_Validating);
			this.componMotoristaVeiculo.GotFocusHandler = new EventHandler(this.cpoMotoristaVeiculo_GotFocus);
			this.componMotoristaVeiculo.SearchControl = this.btnMotoristaVeiculo;
			this.componMotoristaVeiculo.PFControl = this.lblMotoristaVeiculoPF;
			// Unlike the vehicle plate, the driver is optional. Its key is a single
			// BrabevexAutoNum part with an empty descriptor, the same shape used by
			// EnderecoOrigem, FazendaOrigem and NFFornecedor.
			this.componMotoristaVeiculo.Required = false;
			this.componMotoristaVeiculo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			this.componMotoristaVeiculo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Motorista", "", "");
			// Driver search and expand use SelMotorista and FrmMotorista from the general SGE
			// screen namespace, not from this screen's coal namespace.
			this.componMotoristaVeiculo.SearchProvider = new BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "SelMotorista", "", "frm:1738", "Motorista");
			this.componMotoristaVeiculo.ExpandProvider = new BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "FrmMotorista", "", "frm:1738", "Motorista");
			// 
			// componClasseCarvaoRecebido
			// 
			this.componClasseCarvaoRecebido.Name = "ClasseCarvaoRecebido";
			this.componClasseCarvaoRecebido.SourceName = "ClasseCarvaoRecebido";
			this.componClasseCarvaoRecebido.Container = this.componBrabevexFrm;
			this.componClasseCarvaoRecebido.LabelControl = this.lblClasseCarvaoRecebido;
			this.componClasseCarvaoRecebido.EKControl = this.cpoClasseCarvaoRecebido;
			this.componClasseCarvaoRecebido.ValidatingHandler = new CancelEventHandler(this.cpoClasseCarvaoRecebido_Validating);
			this.componClasseCarvaoRecebido.GotFocusHandler = new EventHandler(this.cpoClasseCarvaoRecebido_GotFocus);
			this.componClasseCarvaoRecebido.SearchControl = this.btnClasseCarvaoRecebido;
			this.componClasseCarvaoRecebido.PFControl = this.lblClasseCarvaoRecebidoPF;
			this.componClasseCarvaoRecebido.Required = false;
			// Coal class is one optional BrabevexString part. Its search and expand screens,
			// SelClasseCarvao and FrmClasseCarvao, are in this screen's own namespace.
			this.componClasseCarvaoRecebido.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
			this.componClasseCarvaoRecebido.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ClasseCarvao", "", "");
			this.componClasseCarvaoRecebido.SearchProvider = new BrabevexProviderInfo("", "FrmClasseCarvao", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelClasseCarvao", "", "frm:1736", "Classe de Carvão");
			this.componClasseCarvaoRecebido.ExpandProvider = new BrabevexProviderInfo("", "FrmClasseCarvao", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmClasseCarvao", "", "frm:1736", "Classe de Carvão");
			// 
			// componProprioTerceiros
			// 
			this.componProprioTerceiros.Name = "ProprioTerceiros";
			this.componProprioTerceiros.SourceName = "ProprioTerceiros";
			this.componProprioTerceiros.Container = this.componBrabevexFrm;
			this.componProprioTerceiros.LabelControl = this.lblProprioTerceiros;
			this.componProprioTerceiros.EKControl = this.cpoProprioTerceiros;
			this.componProprioTerceiros.ValidatingHandler = new CancelEventHandler(this.cpoProprioTerceiros_Validating);
			this.componProprioTerceiros.GotFocusHandler = new EventHandler(this.cpoProprioTerceiros_GotFocus);
			this.componProprioTerceiros.Required = false;
			this.componProprioTerceiros.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,1", "");
			// The value set of ProprioTerceiros comes from TipoProducaoCarvao in an enumeration
			// namespace, while Situacao and TipoPlantio take theirs from the Siderurgia entity
			// namespace.
			this.componProprioTerceiros.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoProducaoCarvao", "", "");
			// 
			// componTipoPlantio
			// 
			this.componTipoPlantio.Name = "TipoPlantio";
			this.componTipoPlantio.SourceName = "TipoPlantio";
			this.componTipoPlantio.Container = this.componBrabevexFrm;
			this.componTipoPlantio.LabelControl = this.lblTipoPlantio;
			this.componTipoPlantio.EKControl = this.cpoTipoPlantio;
			this.componTipoPlantio.ValidatingHandler = new CancelEventHandler(this.cpoTipoPlantio_Validating);
			this.componTipoPlantio.GotFocusHandler = new EventHandler(this.cpoTipoPlantio_GotFocus);
			this.componTipoPlantio.Required = false;
			// TipoPlantio's single part is a BrabevexWord, while Situacao and ProprioTerceiros use
			// BrabevexString, even though all three are BrabevexAppObject fields.
			this.componTipoPlantio.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			this.componTipoPlantio.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "TipoPlantioEucalipto", "", "");
			// 
			// componContrato
			// 
			this.componContrato.Name = "Contrato";
			this.componContrato.SourceName = "Contrato";
			this.componContrato.Container = this.componBrabevexFrm;
			this.componContrato.LabelControl = this.lblContrato;
			this.componContrato.EKControl = this.cpoContrato;
			this.componContrato.ValidatingHandler = new CancelEventHandler(this.cpoContrato_Validating);
			this.componContrato.GotFocusHandler = new EventHandler(this.cpoContrato_GotFocus);
			this.componContrato.SearchControl = this.btnContrato;
			this.componContrato.PFControl = this.lblContratoPF;
			this.componContrato.Required = false;
			this.componContrato.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			// The contract key has two parts: a string of length 10 and a word of length 20.
			// Contrato2 uses the same pair, so both fields must change together if the key
			// changes.
			this.componContrato.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,20", "");
			// Both contract fields point at the same ContratoCarvao entity and the same search and
			// expand classes, so one ticket can carry two contracts of the same kind. Nothing in
			// this configuration relates the two values to each other.
			this.componContrato.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "ContratoCarvao", "", "");
			this.componContrato.SearchProvider = new BrabevexProviderInfo("", "FrmContratoCarvao", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelContratoCarvao", "", "frm:1768", "Contrato");
			this.componContrato.ExpandProvider = new BrabevexProviderInfo("", "FrmContratoCarvao", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmContratoCarvao", "", "frm:1768", "Contrato");
			// 
			// componContrato2
			// 
			this.componContrato2.Name = "Contrato2";
			this.componContrato2.SourceName = "Contrato2";
			this.componContrato2.Container = this.componBrabevexFrm;
			this.componContrato2.LabelControl = this.lblContrato2;
			this.componContrato2.EKControl = this.cpoContrato2;
			this.componContrato2.ValidatingHandler = new CancelEventHandler(this.cpoContrato2_Validating);
			this.componContrato2.GotFocusHandler = new EventHandler(this.cpoContrato2_GotFocus);
			this.componContrato2.SearchControl = this.btnContrato2;
			this.componContrato2.PFControl = this.lblContrato2PF;
			this.componContrato2.Required = false;
			this.componContrato2.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			this.componContrato2.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,20", "");
			this.componContrato2.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "ContratoCarvao", "", "");
			// Only the trailing text "Outro Contrato" separates these providers from Contrato's
			// "Contrato". It is the one thing in the provider data that tells the two searches
			// apart.
			this.componContrato2.SearchProvider = new BrabevexProviderInfo("", "FrmContratoCarvao", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelContratoCarvao", "", "frm:1768", "Outro Contrato");
			this.componContrato2.ExpandProvider = new BrabevexProviderInfo("", "FrmContratoCarvao", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmContratoCarvao", "", "frm:1768", "Outro Contrato");
			// 
			// componGuia
			// 
			this.componGuia.Name = "Guia";
			this.componGuia.SourceName = "Guia";
			this.componGuia.Container = this.componBrabevexFrm;
			this.componGuia.LabelControl = this.lblGuia;
			this.componGuia.EKControl = this.cpoGuia;
			this.componGuia.ValidatingHandler = new CancelEventHandler(this.cpoGuia_Validating);
			this.componGuia.GotFocusHandler = new EventHandler(this.cpoGuia_GotFocus);
			this.componGuia.SearchControl = this.btnGuia;
			this.componGuia.PFControl = this.lblGuiaPF;
			this.componGuia.Required = false;
			// The environmental guide key has six parts in this order. SegundaGuia repeats the
			// exact same layout, so the two must be kept in step.
			this.componGuia.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componGuia.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			this.componGuia.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			this.componGuia.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,16", "");
			this.componGuia.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componGuia.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			// Guia and SegundaGuia both refer to GuiaAmbiental, so the same kind of guide can be
			// picked twice. This configuration adds no rule between the two choices.
			this.componGuia.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "GuiaAmbiental", "", "");
			// The guide search and expand screens are in this screen's own namespace and share one
			// form id string, as each search and expand pair here does.
			this.componGuia.SearchProvider = new BrabevexProviderInfo("", "FrmGuiaAmbiental", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelGuiaAmbiental", "", "frm:1744", "Guia Ambiental");
			this.componGuia.ExpandProvider = new BrabevexProviderInfo("", "FrmGuiaAmbiental", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmGuiaAmbiental", "", "frm:1744", "Guia Ambiental");
			// 
			// componSegundaGuia
			// 
			this.componSegundaGuia.Name = "SegundaGuia";
			this.componSegundaGuia.SourceName = "SegundaGuia";
			this.componSegundaGuia.Container = this.componBrabevexFrm;
			this.componSegundaGuia.LabelControl = this.lblSegundaGuia;
			this.componSegundaGuia.EKControl = this.cpoSegundaGuia;
			this.componSegundaGuia.ValidatingHandler = new CancelEventHandler(this.cpoSegundaGuia_Validating);
			this.componSegundaGuia.GotFocusHandler = new EventHandler(this.cpoSegundaGuia_GotFocus);
			this.componSegundaGuia.SearchControl = this.btnSegundaGuia;
			this.componSegundaGuia.PFControl = this.lblSegundaGuiaPF;
			this.componSegundaGuia.Required = false;
			this.componSegundaGuia.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componSegundaGuia.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			this.componSegundaGuia.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			this.componSegundaGuia.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,16", "");
			this.componSegundaGuia.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componSegundaGuia.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			this.componSegundaGuia.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "GuiaAmbiental", "", "");
			// As with the contracts, the trailing text "Segunda Guia Ambiental" is the only
			// provider detail that differs from Guia's search and expand setup.
			this.componSegundaGuia.SearchProvider = new BrabevexProviderInfo("", "FrmGuiaAmbiental", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelGuiaAmbiental", "", "frm:1744", "Segunda Guia Ambiental");
			this.componSegundaGuia.ExpandProvider = new BrabevexProviderInfo("", "FrmGuiaAmbiental", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmGuiaAmbiental", "", "frm:1744", "Segunda Guia Ambiental");
			// 
			// componSeloIEF
			// 
			this.componSeloIEF.Name = "SeloIEF";
			this.componSeloIEF.SourceName = "SeloIEF";
			this.componSeloIEF.Container = this.componBrabevexFrm;
			this.componSeloIEF.LabelControl = this.lblSeloIEF;
			this.componSeloIEF.EKControl = this.cpoSeloIEF;
			this.componSeloIEF.ValidatingHandler = new CancelEventHandler(this.cpoSeloIEF_Validating);
			this.componSeloIEF.GotFocusHandler = new EventHandler(this.cpoSeloIEF_GotFocus);
			this.componSeloIEF.Required = false;
			// SeloIEF, ProcessoDesmate and NumeroAPEF are set up identically apart from their
			// names and controls. Each is an optional BrabevexText with one BrabevexString part
			// and the same descriptor string, so a change to one layout is usually wanted in all
			// three.
			this.componSeloIEF.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,20", "");
			// 
			// componProcessoDesmate
			// 
			this.componProcessoDesmate.Name = "ProcessoDesmate";
			this.componProcessoDesmate.SourceName = "ProcessoDesmate";
			this.componProcessoDesmate.Container = this.componBrabevexFrm;
			this.componProcessoDesmate.LabelControl = this.lblProcessoDesmate;
			this.componProcessoDesmate.EKControl = this.cpoProcessoDesmate;
			this.componProcessoDesmate.ValidatingHandler = new CancelEventHandler(this.cpoProcessoDesmate_Validating);
			this.componProcessoDesmate.GotFocusHandler = new EventHandler(this.cpoProcessoDesmate_GotFocus);
			this.componProcessoDesmate.Required = false;
			this.componProcessoDesmate.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,20", "");
			// 
			// componNumeroAPEF
			// 
			this.componNumeroAPEF.Name = "NumeroAPEF";
			this.componNumeroAPEF.SourceName = "NumeroAPEF";
			this.componNumeroAPEF.Container = this.componBrabevexFrm;
			this.componNumeroAPEF.LabelControl = this.lblNumeroAPEF;
			this.componNumeroAPEF.EKControl = this.cpoNumeroAPEF;
			this.componNumeroAPEF.ValidatingHandler = new CancelEventHandler(this.cpoNumeroAPEF_Validating);
			this.componNumeroAPEF.GotFocusHandler = new EventHandler(this.cpoNumeroAPEF_GotFocus);
			this.componNumeroAPEF.Required = false;
			this.componNumeroAPEF.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,20", "");
			// 
			// componDataVencimentoAPEF
			// 
			this.componDataVencimentoAPEF.Name = "DataVencimentoAPEF";
			this.componDataVencimentoAPEF.SourceName = "DataVencimentoAPEF";
			this.componDataVencimentoAPEF.Container = this.componBrabevexFrm;
			this.componDataVencimentoAPEF.LabelControl = this.lblDataVencimentoAPEF;
			this.componDataVencimentoAPEF.EKControl = this.cpoDataVencimentoAPEF;
			this.componDataVencimentoAPEF.ValidatingHandler = new CancelEventHandler(this.cpoDataVencimentoAPEF_Validating);
			this.componDataVencimentoAPEF.GotFocusHandler = new EventHandler(this.cpoDataVencimentoAPEF_GotFocus);
			// The expiry date is optional and is a lone BrabevexDate part with an empty
			// descriptor. No rule here ties it to NumeroAPEF, so either one can be filled without
			// the other.
			this.componDataVencimentoAPEF.Required = false;
			this.componDataVencimentoAPEF.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componFazendaOrigem
			// 
			this.componFazendaOrigem.Name = "FazendaOrigem";
			this.componFazendaOrigem.SourceName = "FazendaOrigem";
			this.componFazendaOrigem.Container = this.componBrabevexFrm;
			this.componFazendaOrigem.LabelControl = this.lblFazendaOrigem;
			this.componFazendaOrigem.EKControl = this.cpoFazendaOrigem;
			this.componFazendaOrigem.ValidatingHandler = new CancelEventHandler(this.cpoFazendaOrigem_Validating);
			this.componFazendaOrigem.GotFocusHandler = new EventHandler(this.cpoFazendaOrigem_GotFocus);
			this.componFazendaOrigem.SearchControl = this.btnFazendaOrigem;
			this.componFazendaOrigem.PFControl = this.lblFazendaOrigemPF;
			this.componFazendaOrigem.Required = false;
			this.componFazendaOrigem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			// The farm refers to Fazenda and is optional, while EnderecoOrigem is required. Of the
			// two origin fields, only the address has to be filled.
			this.componFazendaOrigem.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "Fazenda", "", "");
			this.componFazendaOrigem.SearchProvider = new BrabevexProviderInfo("", "FrmFazenda", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelFazenda", "", "frm:1787", "Fazenda de Origem");
			this.componFazendaOrigem.ExpandProvider = new BrabevexProviderInfo("", "FrmFazenda", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmFazenda", "", "frm:1787", "Fazenda de Origem");
			// 
			// componCotista
			// 
			this.componCotista.Name = "Cotista";
			this.componCotista.SourceName = "Cotista";
			this.componCotista.Container = this.componBrabevexFrm;
			this.componCotista.LabelControl = this.lblCotista;
			this.componCotista.EKControl = this.cpoCotista;
			this.componCotista.ValidatingHandler = new CancelEventHandler(this.cpoCotista_Validating);
			this.componCotista.GotFocusHandler = new EventHandler(this.cpoCotista_GotFocus);
			this.componCotista.SearchControl = this.btnCotista;
			this.componCotista.PFControl = this.lblCotistaPF;
			this.componCotista.Required = false;
			// Cotista, supplier and carrier all refer to Credor with the same two-part key, a word
			// of length 10 and a natural of length 6.
			this.componCotista.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componCotista.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			this.componCotista.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			// Cotista, FornecedorCarvao and TransportadorCarvao all open the same SelCredor list
			// and FrmCredor form under the same form id. Only the trailing texts "Cotista",
			// "Fornecedor" and "Transportador" distinguish their search screens.
			this.componCotista.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Cotista");
			this.componCotista.ExpandProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Cotista");
			// 
			// componNFFornecedor
			// 
			this.componNFFornecedor.Name = "NFFornecedor";
			this.componNFFornecedor.SourceName = "NFFornecedor";
			this.componNFFornecedor.Container = this.componBrabevexFrm;
			this.componNFFornecedor.LabelControl = this.lblNFFornecedor;
			this.componNFFornecedor.EKControl = this.cpoNFFornecedor;
			this.componNFFornecedor.ValidatingHandler = new CancelEventHandler(this.cpoNFFornecedor_Validating);
			this.componNFFornecedor.GotFocusHandler = new EventHandler(this.cpoNFFornecedor_GotFocus);
			this.componNFFornecedor.SearchControl = this.btnNFFornecedor;
			this.componNFFornecedor.PFControl = this.lblNFFornecedorPF;
			this.componNFFornecedor.Required = false;
			// The supplier invoice is disabled, so it is shown only and cannot be edited on this
			// screen.
			this.componNFFornecedor.Enabled = false;
			this.componNFFornecedor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			// The supplier invoice uses NotaFiscalFornecedor from the Siderurgia entity namespace,
			// a separate entity from the NotaFiscalEntrada used by the complementary invoice
			// fields below.
			this.componNFFornecedor.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "NotaFiscalFornecedor", "", "");
			// Search and expand providers stay configured even though Enabled is false. They name
			// SelNotaFiscalFornecedor and FrmNotaFiscalFornecedor in this screen's namespace.
			this.componNFFornecedor.SearchProvider = new BrabevexProviderInfo("", "FrmNotaFiscalFornecedor", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelNotaFiscalFornecedor", "", "frm:1771", "Nota Fiscal do Fornecedor");
			this.componNFFornecedor.ExpandProvider = new BrabevexProviderInfo("", "FrmNotaFiscalFornecedor", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmNotaFiscalFornecedor", "", "frm:1771", "Nota Fiscal do Fornecedor");
			// 
			// componFornecedorCarvao
			// 
			this.componFornecedorCarvao.Name = "FornecedorCarvao";
			this.componFornecedorCarvao.SourceName = "FornecedorCarvao";
			this.componFornecedorCarvao.Container = this.componBrabevexFrm;
			this.componFornecedorCarvao.LabelControl = this.lblFornecedorCarvao;
			this.componFornecedorCarvao.EKControl = this.cpoFornecedorCarvao;
			this.componFornecedorCarvao.ValidatingHandler = new CancelEventHandler(this.cpoFornecedorCarvao_Validating);
			this.componFornecedorCarvao.GotFocusHandler = new EventHandler(this.cpoFornecedorCarvao_GotFocus);
			this.componFornecedorCarvao.SearchControl = this.btnFornecedorCarvao;
			this.componFornecedorCarvao.PFControl = this.lblFornecedorCarvaoPF;
			this.componFornecedorCarvao.Required = false;
			this.componFornecedorCarvao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componFornecedorCarvao.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			this.componFornecedorCarvao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			this.componFornecedorCarvao.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Fornecedor");
			this.componFornecedorCarvao.ExpandProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Fornecedor");
			// 
			// componTransportadorCarvao
			// 
			this.componTransportadorCarvao.Name = "TransportadorCarvao";
			this.componTransportadorCarvao.SourceName = "TransportadorCarvao";
			this.componTransportadorCarvao.Container = this.componBrabevexFrm;
			this.componTransportadorCarvao.LabelControl = this.lblTransportadorCarvao;
			this.componTransportadorCarvao.EKControl = this.cpoTransportadorCarvao;
			this.componTransportadorCarvao.ValidatingHandler = new CancelEventHandler(this.cpoTransportadorCarvao_Validating);
			this.componTransportadorCarvao.GotFocusHandler = new EventHandler(this.cpoTransportadorCarvao_GotFocus);
			this.componTransportadorCarvao.SearchControl = this.btnTransportadorCarvao;
			this.componTransportadorCarvao.PFControl = this.lblTransportadorCarvaoPF;
			this.componTransportadorCarvao.Required = false;
			this.componTransportadorCarvao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componTransportadorCarvao.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			this.componTransportadorCarvao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			this.componTransportadorCarvao.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Transportador");
			this.componTransportadorCarvao.ExpandProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Transportador");
			// 
			// componNFEComplementarPreco
			// 
			this.componNFEComplementarPreco.Name = "NFEComplementarPreco";
			this.componNFEComplementarPreco.SourceName = "NFEComplementarPreco";
			this.componNFEComplementarPreco.Container = this.componBrabevexFrm;
			this.componNFEComplementarPreco.LabelControl = this.lblNFEComplementarPreco;
			this.componNFEComplementarPreco.EKControl = this.cpoNFEComplementarPreco;
			this.componNFEComplementarPreco.ValidatingHandler = new CancelEventHandler(this.cpoNFEComplementarPreco_Validating);
			this.componNFEComplementarPreco.GotFocusHandler = new EventHandler(this.cpoNFEComplementarPreco_GotFocus);
			this.componNFEComplementarPreco.SearchControl = this.btnNFEComplementarPreco;
			this.componNFEComplementarPreco.PFControl = this.lblNFEComplementarPrecoPF;
			this.componNFEComplementarPreco.Required = false;
			// The complementary entry invoices share one seven-part NotaFiscalEntrada key. The
			// Preco, Volume and Avulsa fields must keep identical layouts.
			this.componNFEComplementarPreco.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componNFEComplementarPreco.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componNFEComplementarPreco.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			this.componNFEComplementarPreco.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componNFEComplementarPreco.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			// Index 5 of the entry-invoice key is a BrabevexWord with an "f," descriptor, and
			// index 6 is a BrabevexDate. The six-part NFS keys end with the same two parts, at
			// indexes 4 and 5.
			this.componNFEComplementarPreco.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			this.componNFEComplementarPreco.ClientProviders[6] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// NotaFiscalEntrada is also the entity of the hidden NFEGerada. Four components on
			// this form therefore refer to entry invoices: the three complementary fields and
			// NFEGerada.
			this.componNFEComplementarPreco.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
			// Invoice search and expand screens come from the NotasFiscais.Fronteira namespace.
			// Preco, Volume and Avulsa share the class names and form id, and differ only in their
			// trailing text.
			this.componNFEComplementarPreco.SearchProvider = new BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalEntrada", "", "frm:1601", "Nota Fiscal Complementar de Preço");
			this.componNFEComplementarPreco.ExpandProvider = new BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalEntrada", "", "frm:1601", "Nota Fiscal Complementar de Preço");
			// 
			// componNFEComplementarVolume
			// 
			this.componNFEComplementarVolume.Name = "NFEComplementarVolume";
			this.componNFEComplementarVolume.SourceName = "NFEComplementarVolume";
			this.componNFEComplementarVolume.Container = this.componBrabevexFrm;
			this.componNFEComplementarVolume.LabelControl = this.lblNFEComplementarVolume;
			this.componNFEComplementarVolume.EKControl = this.cpoNFEComplementarVolume;
			this.componNFEComplementarVolume.ValidatingHandler = new CancelEventHandler(this.cpoNFEComplementarVolume_Validating);
			this.componNFEComplementarVolume.GotFocusHandler = new EventHandler(this.cpoNFEComplementarVolume_GotFocus);
			this.componNFEComplementarVolume.SearchControl = this.btnNFEComplementarVolume;
			this.componNFEComplementarVolume.PFControl = this.lblNFEComplementarVolumePF;
			this.componNFEComplementarVolume.Required = false;
			this.componNFEComplementarVolume.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componNFEComplementarVolume.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componNFEComplementarVolume.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			this.componNFEComplementarVolume.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componNFEComplementarVolume.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			this.componNFEComplementarVolume.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			this.componNFEComplementarVolume.ClientProviders[6] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componNFEComplementarVolume.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
			this.componNFEComplementarVolume.SearchProvider = new BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalEntrada", "", "frm:1601", "Nota Fiscal Complementar de Volume");
			this.componNFEComplementarVolume.ExpandProvider = new BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalEntrada", "", "frm:1601", "Nota Fiscal Complementar de Volume");
			// 
			// componDocumentoReembolsoICMS
			// 
			this.componDocumentoReembolsoICMS.Name = "DocumentoReembolsoICMS";
			this.componDocumentoReembolsoICMS.SourceName = "DocumentoReembolsoICMS";
			this.componDocumentoReembolsoICMS.Container = this.componBrabevexFrm;
			this.componDocumentoReembolsoICMS.LabelControl = this.lblDocumentoReembolsoICMS;
			this.componDocumentoReembolsoICMS.EKControl = this.cpoDocumentoReembolsoICMS;
			this.componDocumentoReembolsoICMS.ValidatingHandler = new CancelEventHandler(this.cpoDocumentoReembolsoICMS_Validating);
			this.componDocumentoReembolsoICMS.GotFocusHandler = new EventHandler(this.cpoDocumentoReembolsoICMS_GotFocus);
			this.componDocumentoReembolsoICMS.SearchControl = this.btnDocumentoReembolsoICMS;
			this.componDocumentoReembolsoICMS.PFControl = this.lblDocumentoReembolsoICMSPF;
			this.componDocumentoReembolsoICMS.Required = false;
			// The Documento key has eight parts, indexes 0 to 7. It opens with a BrabevexString,
			// where the entry-invoice key opens with a BrabevexWord, and it ends with a
			// BrabevexString and a BrabevexDate.
			this.componDocumentoReembolsoICMS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			this.componDocumentoReembolsoICMS.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componDocumentoReembolsoICMS.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			this.componDocumentoReembolsoICMS.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			this.componDocumentoReembolsoICMS.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			// A BrabevexNaturalZero part appears here, unlike the invoice keys. It presumably accepts
			// zero as a value within the Documento key.
			this.componDocumentoReembolsoICMS.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,3", "");
			this.componDocumentoReembolsoICMS.ClientProviders[6] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			this.componDocumentoReembolsoICMS.ClientProviders[7] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// Both reimbursement documents point at the Documento entity, with search and expand
			// screens under Financeiro.ContasPagar.Fronteira. Their providers differ only in
			// trailing text, so the two fields always accept the same key shape.
			this.componDocumentoReembolsoICMS.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Documento", "", "");
			this.componDocumentoReembolsoICMS.SearchProvider = new BrabevexProviderInfo("", "FrmDocumento", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "SelDocumento", "", "frm:293", "Documento de Reembolso de ICMS");
			this.componDocumentoReembolsoICMS.ExpandProvider = new BrabevexProviderInfo("", "FrmDocumento", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "FrmDocumento", "", "frm:293", "Documento de Reembolso de ICMS");
			// 
			// componDocumentoOutrosReembolsos
			// 
			this.componDocumentoOutrosReembolsos.Name = "DocumentoOutrosReembolsos";
			this.componDocumentoOutrosReembolsos.SourceName = "DocumentoOutrosReembolsos";
			this.componDocumentoOutrosReembolsos.Container = this.componBrabevexFrm;
			this.componDocumentoOutrosReembolsos.LabelControl = this.lblDocumentoOutrosReembolsos;
			this.componDocumentoOutrosReembolsos.EKControl = this.cpoDocumentoOutrosReembolsos;
			this.componDocumentoOutrosReembolsos.ValidatingHandler = new CancelEventHandler(this.cpoDocumentoOutrosReembolsos_Validating);
			this.componDocumentoOutrosReembolsos.GotFocusHandler = new EventHandler(this.cpoDocumentoOutrosReembolsos_GotFocus);
			this.componDocumentoOutrosReembolsos.SearchControl = this.btnDocumentoOutrosReembolsos;
			this.componDocumentoOutrosReembolsos.PFControl = this.lblDocumentoOutrosReembolsosPF;
			this.componDocumentoOutrosReembolsos.Required = false;
			this.componDocumentoOutrosReembolsos.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			this.componDocumentoOutrosReembolsos.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componDocumentoOutrosReembolsos.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			this.componDocumentoOutrosReembolsos.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			this.componDocumentoOutrosReembolsos.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			this.componDocumentoOutrosReembolsos.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,3", "");
			this.componDocumentoOutrosReembolsos.ClientProviders[6] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			this.componDocumentoOutrosReembolsos.ClientProviders[7] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componDocumentoOutrosReembolsos.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Documento", "", "");
			this.componDocumentoOutrosReembolsos.SearchProvider = new BrabevexProviderInfo("", "FrmDocumento", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "SelDocumento", "", "frm:293", "Documento de Outros Reembolsos");
			this.componDocumentoOutrosReembolsos.ExpandProvider = new BrabevexProviderInfo("", "FrmDocumento", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "FrmDocumento", "", "frm:293", "Documento de Outros Reembolsos");
			// 
			// componNFSDevolucaoPreco
			// 
			this.componNFSDevolucaoPreco.Name = "NFSDevolucaoPreco";
			this.componNFSDevolucaoPreco.SourceName = "NFSDevolucaoPreco";
			this.componNFSDevolucaoPreco.Container = this.componBrabevexFrm;
			this.componNFSDevolucaoPreco.LabelControl = this.lblNFSDevolucaoPreco;
			this.componNFSDevolucaoPreco.EKControl = this.cpoNFSDevolucaoPreco;
			this.componNFSDevolucaoPreco.ValidatingHandler = new CancelEventHandler(this.cpoNFSDevolucaoPreco_Validating);
			this.componNFSDevolucaoPreco.GotFocusHandler = new EventHandler(this.cpoNFSDevolucaoPreco_GotFocus);
			this.componNFSDevolucaoPreco.SearchControl = this.btnNFSDevolucaoPreco;
			this.componNFSDevolucaoPreco.PFControl = this.lblNFSDevolucaoPrecoPF;
			this.componNFSDevolucaoPreco.Required = false;
			// The return invoice key has six parts, a different order from the entry invoices.
			// Both NFS fields share this layout.
			this.componNFSDevolucaoPreco.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componNFSDevolucaoPreco.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componNFSDevolucaoPreco.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componNFSDevolucaoPreco.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			this.componNFSDevolucaoPreco.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			this.componNFSDevolucaoPreco.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// Both return-invoice fields use NotaFiscalSaida with the SelNotaFiscalSaida and
			// FrmNotaFiscalSaida classes under one form id. Their trailing texts, "Devolução de
			// Preço" and "Devolução de Volume", are the only provider difference.
			this.componNFSDevolucaoPreco.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			this.componNFSDevolucaoPreco.SearchProvider = new BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:1603", "Nota Fiscal de Devolução de Preço");
			this.componNFSDevolucaoPreco.ExpandProvider = new BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaida", "", "frm:1603", "Nota Fiscal de Devolução de Preço");
			// 
			// componNFSDevolucaoVolume
			// 
			this.componNFSDevolucaoVolume.Name = "NFSDevolucaoVolume";
			this.componNFSDevolucaoVolume.SourceName = "NFSDevolucaoVolume";
			this.componNFSDevolucaoVolume.Container = this.componBrabevexFrm;
			this.componNFSDevolucaoVolume.LabelControl = this.lblNFSDevolucaoVolume;
			this.componNFSDevolucaoVolume.EKControl = this.cpoNFSDevolucaoVolume;
			this.componNFSDevolucaoVolume.ValidatingHandler = new CancelEventHandler(this.cpoNFSDevolucaoVolume_Validating);
			this.componNFSDevolucaoVolume.GotFocusHandler = new EventHandler(this.cpoNFSDevolucaoVolume_GotFocus);
			this.componNFSDevolucaoVolume.SearchControl = this.btnNFSDevolucaoVolume;
			this.componNFSDevolucaoVolume.PFControl = this.lblNFSDevolucaoVolumePF;
			this.componNFSDevolucaoVolume.Required = false;
			this.componNFSDevolucaoVolume.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componNFSDevolucaoVolume.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componNFSDevolucaoVolume.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componNFSDevolucaoVolume.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			this.componNFSDevolucaoVolume.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			this.componNFSDevolucaoVolume.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componNFSDevolucaoVolume.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			this.componNFSDevolucaoVolume.SearchProvider = new BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:1603", "Nota Fiscal de Devolução de Volume");
			this.componNFSDevolucaoVolume.ExpandProvider = new BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaida", "", "frm:1603", "Nota Fiscal de Devolução de Volume");
			// 
			// componNFEComplementarAvulsa
			// 
			this.componNFEComplementarAvulsa.Name = "NFEComplementarAvulsa";
			this.componNFEComplementarAvulsa.SourceName = "NFEComplementarAvulsa";
			this.componNFEComplementarAvulsa.Container = this.componBrabevexFrm;
			this.componNFEComplementarAvulsa.LabelControl = this.lblNFEComplementarAvulsa;
			this.componNFEComplementarAvulsa.EKControl = this.cpoNFEComplementarAvulsa;
			this.componNFEComplementarAvulsa.ValidatingHandler = new CancelEventHandler(this.cpoNFEComplementarAvulsa_Validating);
			this.componNFEComplementarAvulsa.GotFocusHandler = new EventHandler(this.cpoNFEComplementarAvulsa_GotFocus);
			this.componNFEComplementarAvulsa.SearchControl = this.btnNFEComplementarAvulsa;
			this.componNFEComplementarAvulsa.PFControl = this.lblNFEComplementarAvulsaPF;
			this.componNFEComplementarAvulsa.Required = false;
			// The loose complementary invoice repeats the seven-part layout of
			// NFEComplementarPreco part by part. Unlike Preco and Volume, it has no matching
			// Precisa flag among the disabled Boolean fields.
			this.componNFEComplementarAvulsa.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componNFEComplementarAvulsa.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componNFEComplementarAvulsa.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			this.componNFEComplementarAvulsa.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componNFEComplementarAvulsa.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			this.componNFEComplementarAvulsa.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			this.componNFEComplementarAvulsa.ClientProviders[6] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componNFEComplementarAvulsa.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
			this.componNFEComplementarAvulsa.SearchProvider = new BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalEntrada", "", "frm:1601", "Nota Fiscal Complementar Avulsa");
			this.componNFEComplementarAvulsa.ExpandProvider = new BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalEntrada", "", "frm:1601", "Nota Fiscal Complementar Avulsa");
			// 
			// componDDDCelularMotorista
			// 
			this.componDDDCelularMotorista.Name = "DDDCelularMotorista";
			this.componDDDCelularMotorista.SourceName = "DDDCelularMotorista";
			this.componDDDCelularMotorista.Container = this.componBrabevexFrm;
			this.componDDDCelularMotorista.LabelControl = this.lblDDDCelularMotorista;
			this.componDDDCelularMotorista.EKControl = this.cpoDDDCelularMotorista;
			this.componDDDCelularMotorista.ValidatingHandler = new CancelEventHandler(this.cpoDDDCelularMotorista_Validating);
			this.componDDDCelularMotorista.GotFocusHandler = new EventHandler(this.cpoDDDCelularMotorista_GotFocus);
			this.componDDDCelularMotorista.Required = false;
			// The area code is a natural of up to 4 digits. The mobile number beside it is a digit
			// string of up to 10 digits.
			this.componDDDCelularMotorista.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,4", "");
			// 
			// componCelularMotorista
			// 
			this.componCelularMotorista.Name = "CelularMotorista";
			this.componCelularMotorista.SourceName = "CelularMotorista";
			this.componCelularMotorista.Container = this.componBrabevexFrm;
			this.componCelularMotorista.LabelControl = this.lblCelularMotorista;
			this.componCelularMotorista.EKControl = this.cpoCelularMotorista;
			this.componCelularMotorista.ValidatingHandler = new CancelEventHandler(this.cpoCelularMotorista_Validating);
			this.componCelularMotorista.GotFocusHandler = new EventHandler(this.cpoCelularMotorista_GotFocus);
			this.componCelularMotorista.Required = false;
			// The mobile number is a BrabevexText holding a BrabevexDigitStr part, not a numeric
			// component. The area code beside it is a BrabevexNum with a BrabevexNatural part.
			this.componCelularMotorista.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "V,10", "");
			// 
			// componMunicipioDesmate
			// 
			this.componMunicipioDesmate.Name = "MunicipioDesmate";
			this.componMunicipioDesmate.SourceName = "MunicipioDesmate";
			this.componMunicipioDesmate.Container = this.componBrabevexFrm;
			this.componMunicipioDesmate.LabelControl = this.lblMunicipioDesmate;
			this.componMunicipioDesmate.EKControl = this.cpoMunicipioDesmate;
			this.componMunicipioDesmate.ValidatingHandler = new CancelEventHandler(this.cpoMunicipioDesmate_Validating);
			this.componMunicipioDesmate.GotFocusHandler = new EventHandler(this.cpoMunicipioDesmate_GotFocus);
			this.componMunicipioDesmate.SearchControl = this.btnMunicipioDesmate;
			this.componMunicipioDesmate.PFControl = this.lblMunicipioDesmatePF;
			this.componMunicipioDesmate.Required = false;
			// The municipality key has three BrabevexWord parts, indexes 0 to 2. MunicipioDesmate
			// is optional and is not tied to ProcessoDesmate, so either can be filled alone.
			this.componMunicipioDesmate.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componMunicipioDesmate.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			this.componMunicipioDesmate.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componMunicipioDesmate.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", "");
			this.componMunicipioDesmate.SearchProvider = new BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "SelMunicipio", "", "frm:1125", "Município de Desmate");
			this.componMunicipioDesmate.ExpandProvider = new BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "FrmMunicipio", "", "frm:1125", "Município de Desmate");
			// 
			// componTipoVeiculoPresente
			// 
			this.componTipoVeiculoPresente.Name = "TipoVeiculoPresente";
			this.componTipoVeiculoPresente.SourceName = "TipoVeiculoPresente";
			this.componTipoVeiculoPresente.Container = this.componBrabevexFrm;
			this.componTipoVeiculoPresente.LabelControl = this.lblTipoVeiculoPresente;
			this.componTipoVeiculoPresente.EKControl = this.cpoTipoVeiculoPresente;
			this.componTipoVeiculoPresente.ValidatingHandler = new CancelEventHandler(this.cpoTipoVeiculoPresente_Validating);
			this.componTipoVeiculoPresente.GotFocusHandler = new EventHandler(this.cpoTipoVeiculoPresente_GotFocus);
			this.componTipoVeiculoPresente.SearchControl = this.btnTipoVeiculoPresente;
			this.componTipoVeiculoPresente.PFControl = this.lblTipoVeiculoPresentePF;
			this.componTipoVeiculoPresente.Required = false;
			// Vehicle type present is a one-part BrabevexWord key against TipoVeiculo. Its search
			// and expand screens belong to this screen's namespace, while the entity lives in the
			// general SGE entity namespace.
			this.componTipoVeiculoPresente.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componTipoVeiculoPresente.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoVeiculo", "", "");
			this.componTipoVeiculoPresente.SearchProvider = new BrabevexProviderInfo("", "FrmTipoVeiculo", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelTipoVeiculo", "", "frm:3842", "Tipo de Veículo");
			this.componTipoVeiculoPresente.ExpandProvider = new BrabevexProviderInfo("", "FrmTipoVeiculo", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmTipoVeiculo", "", "frm:3842", "Tipo de Veículo");
			// 
			// componObservacaoPortaria
			// 
			this.componObservacaoPortaria.Name = "ObservacaoPortaria";
			this.componObservacaoPortaria.SourceName = "ObservacaoPortaria";
			this.componObservacaoPortaria.Container = this.componBrabevexFrm;
			this.componObservacaoPortaria.LabelControl = this.lblObservacaoPortaria;
			this.componObservacaoPortaria.EKControl = this.cpoObservacaoPortaria;
			this.componObservacaoPortaria.ValidatingHandler = new CancelEventHandler(this.cpoObservacaoPortaria_Validating);
			this.componObservacaoPortaria.GotFocusHandler = new EventHandler(this.cpoObservacaoPortaria_GotFocus);
			this.componObservacaoPortaria.Required = false;
			// The gate note uses the BrabevexText primitive with an empty descriptor. The other
			// text components here use a BrabevexString or BrabevexDigitStr part with a
			// descriptor.
			this.componObservacaoPortaria.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			// 
			// componDgCrachasAutoId
			// 
			this.componDgCrachasAutoId.Name = "AutoId";
			// This column's Name "AutoId" is also the Name of the form-level componAutoId. The two
			// differ by Container, componDgCrachas here and componBrabevexFrm there.
			this.componDgCrachasAutoId.SourceName = "AutoId";
			this.componDgCrachasAutoId.Container = this.componDgCrachas;
			this.componDgCrachasAutoId.Label = "AutoId";
			// Right alignment is set only on this key column. TicketCarvao and NumeroCracha are
			// set to LEFT.
			this.componDgCrachasAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			// The badge AutoId is a hidden required column. It holds each row's key and is never
			// entered by the user.
			this.componDgCrachasAutoId.DataLength = 9;
			// PfLength is 0 here, compared with 25 for TicketCarvao and 16 for NumeroCracha. This
			// column also sets no ClientProviders entry.
			this.componDgCrachasAutoId.PfLength = 0;
			this.componDgCrachasAutoId.PfType = 0;
			this.componDgCrachasAutoId.Required = true;
			this.componDgCrachasAutoId.Visible = false;
			// 
			// componDgCrachasTicketCarvao
			// 
			this.componDgCrachasTicketCarvao.Name = "TicketCarvao";
			this.componDgCrachasTicketCarvao.SourceName = "TicketCarvao";
			this.componDgCrachasTicketCarvao.Container = this.componDgCrachas;
			this.componDgCrachasTicketCarvao.Label = "Ticket";
			this.componDgCrachasTicketCarvao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			this.componDgCrachasTicketCarvao.DataLength = 9;
			this.componDgCrachasTicketCarvao.PfLength = 25;
			this.componDgCrachasTicketCarvao.PfType = 0;
			this.componDgCrachasTicketCarvao.Required = true;
			// The ticket column is hidden and required. Each badge row is linked to this ticket
			// without the user typing it.
			this.componDgCrachasTicketCarvao.Visible = false;
			// The ticket column's key has two client parts, a BrabevexWord and then a
			// BrabevexNatural. It is the only multi-part key among the grid columns.
			this.componDgCrachasTicketCarvao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componDgCrachasTicketCarvao.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			// This is the only grid column with a ServerProvider. The AutoId and NumeroCracha
			// columns name no entity.
			this.componDgCrachasTicketCarvao.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "Ticket", "", "");
			// 
			// componDgCrachasNumeroCracha
			// 
			this.componDgCrachasNumeroCracha.Name = "NumeroCracha";
			this.componDgCrachasNumeroCracha.SourceName = "NumeroCracha";
			this.componDgCrachasNumeroCracha.Container = this.componDgCrachas;
			// Of the three columns, this is the only one not set to Visible = false. Its Label
			// text "Número do Crachá" is the one user-facing header among them.
			this.componDgCrachasNumeroCracha.Label = "Número do Crachá";
			this.componDgCrachasNumeroCracha.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			// The badge number is limited to 6 characters, which matches its provider length of
			// v,6.
			this.componDgCrachasNumeroCracha.DataLength = 6;
			this.componDgCrachasNumeroCracha.PfLength = 16;
			this.componDgCrachasNumeroCracha.PfType = 0;
			// Each badge row needs a number. Required is true on the column, while the grid
			// component itself sets no Required flag.
			this.componDgCrachasNumeroCracha.Required = true;
			// The badge number is a single BrabevexWord part with no ServerProvider, so this
			// column declares no lookup against an entity.
			this.componDgCrachasNumeroCracha.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
			// 
			// componDgCrachas
			// 
			this.componDgCrachas.Name = "Crachas";
			// The grid is the only component in this method that sets ObjectName. Name, ObjectName
			// and SourceName all carry "Crachas".
			this.componDgCrachas.ObjectName = "Crachas";
			this.componDgCrachas.SourceName = "Crachas";
			this.componDgCrachas.Container = this.componBrabevexFrm;
			this.componDgCrachas.LabelControl = this.lblCrachas;
			// GridControl is the dgCrachas control and LabelControl is lblCrachas. The three
			// columns above get no controls of their own.
			this.componDgCrachas.GridControl = this.dgCrachas;
			// With a METAGRID, the rows come from the Fill and MountRow handlers assigned below,
			// not from a bound data source.
			this.componDgCrachas.GridType = BrabevexGrid.GRID_TYPE.METAGRID;
			// The grid has an ExpandProvider to FrmCrachaTicket in this screen's namespace, but no
			// SearchProvider is set for it.
			this.componDgCrachas.ExpandProvider = new BrabevexProviderInfo("", "FrmCrachaTicket", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmCrachaTicket", "", "frm:3847", "Crachás");
			// The crachá expansion is filtered by TicketCarvao equal to this ticket's key. The
			// screen that opens therefore lists only the badges of the current ticket.
			this.componDgCrachas.ExpandFiltersDef[0] = new BrabevexFilterDef("TicketCarvao", "", "=", BrabevexFilterDef.VALUE_TYPE.KEYFIELD, null);
			// Each grid button handler is a plain EventHandler named after dgCrachas and the
			// action. They are separate from the form's own New, Edit, Delete and Undo handlers,
			// which are assigned at the end of the method.
			this.componDgCrachas.NewHandler = new EventHandler(this.dgCrachas_New_Click);
			this.componDgCrachas.EditHandler = new EventHandler(this.dgCrachas_Edit_Click);
			this.componDgCrachas.DeleteHandler = new EventHandler(this.dgCrachas_Delete_Click);
			this.componDgCrachas.ExpandHandler = new EventHandler(this.dgCrachas_Expand_Click);
			this.componDgCrachas.UndoHandler = new EventHandler(this.dgCrachas_Undo_Click);
			// The three build handlers use Brabevex-specific delegate types, so their method
			// signatures differ from the EventHandler-based button handlers above. Renaming
			// dgCrachas_MountColumns, dgCrachas_Fill or dgCrachas_MountRow must be mirrored here.
			this.componDgCrachas.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgCrachas_MountColumns);
			this.componDgCrachas.FillHandler = new BrabevexGridFillHandler(this.dgCrachas_Fill);
			this.componDgCrachas.MountRowHandler = new BrabevexGridMountRowHandler(this.dgCrachas_MountRow);
			// 
			// componDataEntrada
			// 
			this.componDataEntrada.Name = "DataEntrada";
			this.componDataEntrada.SourceName = "DataEntrada";
			this.componDataEntrada.Container = this.componBrabevexFrm;
			this.componDataEntrada.LabelControl = this.lblDataEntrada;
			this.componDataEntrada.EKControl = this.cpoDataEntrada;
			this.componDataEntrada.ValidatingHandler = new CancelEventHandler(this.cpoDataEntrada_Validating);
			this.componDataEntrada.GotFocusHandler = new EventHandler(this.cpoDataEntrada_GotFocus);
			this.componDataEntrada.Required = false;
			// The entry date, time and gatekeeper are disabled because they are recorded at the
			// gate. Here they are only shown.
			this.componDataEntrada.Enabled = false;
			this.componDataEntrada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componHoraEntrada
			// 
			this.componHoraEntrada.Name = "HoraEntrada";
			this.componHoraEntrada.SourceName = "HoraEntrada";
			this.componHoraEntrada.Container = this.componBrabevexFrm;
			this.componHoraEntrada.LabelControl = this.lblHoraEntrada;
			this.componHoraEntrada.EKControl = this.cpoHoraEntrada;
			this.componHoraEntrada.ValidatingHandler = new CancelEventHandler(this.cpoHoraEntrada_Validating);
			this.componHoraEntrada.GotFocusHandler = new EventHandler(this.cpoHoraEntrada_GotFocus);
			this.componHoraEntrada.Required = false;
			this.componHoraEntrada.Enabled = false;
			// Like the other two hour fields, entry time is a BrabevexNum carrying a BrabevexTime
			// part, paired with a BrabevexDate field for the day. Date and hour are configured as
			// two separate source columns.
			this.componHoraEntrada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
			// 
			// componPorteiroEntrada
			// 
			this.componPorteiroEntrada.Name = "PorteiroEntrada";
			this.componPorteiroEntrada.SourceName = "PorteiroEntrada";
			this.componPorteiroEntrada.Container = this.componBrabevexFrm;
			this.componPorteiroEntrada.LabelControl = this.lblPorteiroEntrada;
			this.componPorteiroEntrada.EKControl = this.cpoPorteiroEntrada;
			this.componPorteiroEntrada.ValidatingHandler = new CancelEventHandler(this.cpoPorteiroEntrada_Validating);
			this.componPorteiroEntrada.GotFocusHandler = new EventHandler(this.cpoPorteiroEntrada_GotFocus);
			this.componPorteiroEntrada.SearchControl = this.btnPorteiroEntrada;
			this.componPorteiroEntrada.PFControl = this.lblPorteiroEntradaPF;
			this.componPorteiroEntrada.Required = false;
			this.componPorteiroEntrada.Enabled = false;
			// The entry gatekeeper key is a single BrabevexString part against Responsavel.
			// ResponsavelChamadoDescarga and PorteiroSaida use the identical layout and the same
			// SelResponsavel and FrmResponsavel screens.
			this.componPorteiroEntrada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			this.componPorteiroEntrada.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			this.componPorteiroEntrada.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Porteiro de Entrada");
			this.componPorteiroEntrada.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Porteiro de Entrada");
			// 
			// componDataChamadaDescarga
			// 
			this.componDataChamadaDescarga.Name = "DataChamadaDescarga";
			this.componDataChamadaDescarga.SourceName = "DataChamadaDescarga";
			this.componDataChamadaDescarga.Container = this.componBrabevexFrm;
			this.componDataChamadaDescarga.LabelControl = this.lblDataChamadaDescarga;
			this.componDataChamadaDescarga.EKControl = this.cpoDataChamadaDescarga;
			this.componDataChamadaDescarga.ValidatingHandler = new CancelEventHandler(this.cpoDataChamadaDescarga_Validating);
			this.componDataChamadaDescarga.GotFocusHandler = new EventHandler(this.cpoDataChamadaDescarga_GotFocus);
			// The unloading-call date and time are optional and left enabled. Nothing in this
			// configuration requires them to be filled together.
			this.componDataChamadaDescarga.Required = false;
			this.componDataChamadaDescarga.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componHoraChamadaDescarga
			// 
			this.componHoraChamadaDescarga.Name = "HoraChamadaDescarga";
			this.componHoraChamadaDescarga.SourceName = "HoraChamadaDescarga";
			this.componHoraChamadaDescarga.Container = this.componBrabevexFrm;
			this.componHoraChamadaDescarga.LabelControl = this.lblHoraChamadaDescarga;
			this.componHoraChamadaDescarga.EKControl = this.cpoHoraChamadaDescarga;
			this.componHoraChamadaDescarga.ValidatingHandler = new CancelEventHandler(this.cpoHoraChamadaDescarga_Validating);
			this.componHoraChamadaDescarga.GotFocusHandler = new EventHandler(this.cpoHoraChamadaDescarga_GotFocus);
			this.componHoraChamadaDescarga.Required = false;
			this.componHoraChamadaDescarga.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
			// 
			// componResponsavelChamadoDescarga
			// 
			this.componResponsavelChamadoDescarga.Name = "ResponsavelChamadoDescarga";
			this.componResponsavelChamadoDescarga.SourceName = "ResponsavelChamadoDescarga";
			this.componResponsavelChamadoDescarga.Container = this.componBrabevexFrm;
			this.componResponsavelChamadoDescarga.LabelControl = this.lblResponsavelChamadoDescarga;
			this.componResponsavelChamadoDescarga.EKControl = this.cpoResponsavelChamadoDescarga;
			this.componResponsavelChamadoDescarga.ValidatingHandler = new CancelEventHandler(this.cpoResponsavelChamadoDescarga_Validating);
			this.componResponsavelChamadoDescarga.GotFocusHandler = new EventHandler(this.cpoResponsavelChamadoDescarga_GotFocus);
			this.componResponsavelChamadoDescarga.SearchControl = this.btnResponsavelChamadoDescarga;
			this.componResponsavelChamadoDescarga.PFControl = this.lblResponsavelChamadoDescargaPF;
			this.componResponsavelChamadoDescarga.Required = false;
			// The person responsible for the unloading call is read-only, while the date and time
			// of that call can still be edited.
			this.componResponsavelChamadoDescarga.Enabled = false;
			this.componResponsavelChamadoDescarga.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			this.componResponsavelChamadoDescarga.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			this.componResponsavelChamadoDescarga.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Descarga");
			this.componResponsavelChamadoDescarga.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Descarga");
			// 
			// componDataSaidaPortaria
			// 
			this.componDataSaidaPortaria.Name = "DataSaidaPortaria";
			this.componDataSaidaPortaria.SourceName = "DataSaidaPortaria";
			this.componDataSaidaPortaria.Container = this.componBrabevexFrm;
			this.componDataSaidaPortaria.LabelControl = this.lblDataSaidaPortaria;
			this.componDataSaidaPortaria.EKControl = this.cpoDataSaidaPortaria;
			this.componDataSaidaPortaria.ValidatingHandler = new CancelEventHandler(this.cpoDataSaidaPortaria_Validating);
			this.componDataSaidaPortaria.GotFocusHandler = new EventHandler(this.cpoDataSaidaPortaria_GotFocus);
			// The exit date and time are optional and left enabled, unlike the entry date and
			// time, which are set disabled.
			this.componDataSaidaPortaria.Required = false;
			this.componDataSaidaPortaria.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componHoraSaidaPortaria
			// 
			this.componHoraSaidaPortaria.Name = "HoraSaidaPortaria";
			this.componHoraSaidaPortaria.SourceName = "HoraSaidaPortaria";
			this.componHoraSaidaPortaria.Container = this.componBrabevexFrm;
			this.componHoraSaidaPortaria.LabelControl = this.lblHoraSaidaPortaria;
			this.componHoraSaidaPortaria.EKControl = this.cpoHoraSaidaPortaria;
			this.componHoraSaidaPortaria.ValidatingHandler = new CancelEventHandler(this.cpoHoraSaidaPortaria_Validating);
			this.componHoraSaidaPortaria.GotFocusHandler = new EventHandler(this.cpoHoraSaidaPortaria_GotFocus);
			this.componHoraSaidaPortaria.Required = false;
			this.componHoraSaidaPortaria.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
			// 
			// componPorteiroSaida
			// 
			this.componPorteiroSaida.Name = "PorteiroSaida";
			this.componPorteiroSaida.SourceName = "PorteiroSaida";
			this.componPorteiroSaida.Container = this.componBrabevexFrm;
			this.componPorteiroSaida.LabelControl = this.lblPorteiroSaida;
			this.componPorteiroSaida.EKControl = this.cpoPorteiroSaida;
			this.componPorteiroSaida.ValidatingHandler = new CancelEventHandler(this.cpoPorteiroSaida_Validating);
			this.componPorteiroSaida.GotFocusHandler = new EventHandler(this.cpoPorteiroSaida_GotFocus);
			this.componPorteiroSaida.SearchControl = this.btnPorteiroSaida;
			this.componPorteiroSaida.PFControl = this.lblPorteiroSaidaPF;
			// The exit gatekeeper has no Enabled = false, unlike PorteiroEntrada and
			// ResponsavelChamadoDescarga. Of the three Responsavel fields, it is the only one left
			// enabled here.
			this.componPorteiroSaida.Required = false;
			this.componPorteiroSaida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			this.componPorteiroSaida.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			this.componPorteiroSaida.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Porteiro de Saída");
			this.componPorteiroSaida.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Porteiro de Saída");
			// 
			// componEmpresaTicket
			// 
			this.componEmpresaTicket.Name = "EmpresaTicket";
			this.componEmpresaTicket.SourceName = "EmpresaTicket";
			this.componEmpresaTicket.Container = this.componBrabevexFrm;
			this.componEmpresaTicket.Required = true;
			// The company is hidden but required. It has to arrive from the loaded record, because
			// the user has no control to supply it.
			this.componEmpresaTicket.Visible = false;
			// EmpresaTicket sets no EKControl, LabelControl or ClientProviders entry, only the
			// Empresa entity as its ServerProvider.
			this.componEmpresaTicket.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
			// 
			// componPermitirAlteracoesAvancadas
			// 
			this.componPermitirAlteracoesAvancadas.Name = "PermitirAlteracoesAvancadas";
			this.componPermitirAlteracoesAvancadas.SourceName = "PermitirAlteracoesAvancadas";
			this.componPermitirAlteracoesAvancadas.Container = this.componBrabevexFrm;
			// Of the five BrabevexBoolean fields, this is the only one not set to Enabled = false.
			// Like the other four, it has no ClientProviders entry.
			this.componPermitirAlteracoesAvancadas.EKControl = this.cpoPermitirAlteracoesAvancadas;
			this.componPermitirAlteracoesAvancadas.ValidatingHandler = new CancelEventHandler(this.cpoPermitirAlteracoesAvancadas_Validating);
			this.componPermitirAlteracoesAvancadas.GotFocusHandler = new EventHandler(this.cpoPermitirAlteracoesAvancadas_GotFocus);
			// PermitirAlteracoesAvancadas has no label control, only the check box.
			this.componPermitirAlteracoesAvancadas.Required = false;
			// 
			// componNFEGerada
			// 
			this.componNFEGerada.Name = "NFEGerada";
			this.componNFEGerada.SourceName = "NFEGerada";
			this.componNFEGerada.Container = this.componBrabevexFrm;
			this.componNFEGerada.Required = false;
			// The generated invoice is hidden and kept only so that it travels with the record.
			this.componNFEGerada.Visible = false;
			// NFEGerada names NotaFiscalEntrada but sets no ClientProviders, so this form declares
			// no key shape for it. The three complementary invoice fields, by contrast, declare
			// seven parts each.
			this.componNFEGerada.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
			// 
			// componAutoId
			// 
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			// AutoId is the hidden primary key registered in PKCompons below. Each KEYFIELD filter
			// sends this value.
			this.componAutoId.Visible = false;
			// 
			// componPrecisaNFETerceirosComplPreco
			// 
			this.componPrecisaNFETerceirosComplPreco.Name = "PrecisaNFETerceirosComplPreco";
			// The Precisa flags set no ClientProviders and no ServerProvider. Each is a Boolean
			// bound through SourceName to a column of the same name.
			this.componPrecisaNFETerceirosComplPreco.SourceName = "PrecisaNFETerceirosComplPreco";
			this.componPrecisaNFETerceirosComplPreco.Container = this.componBrabevexFrm;
			this.componPrecisaNFETerceirosComplPreco.EKControl = this.cpoPrecisaNFETerceirosComplPreco;
			this.componPrecisaNFETerceirosComplPreco.ValidatingHandler = new CancelEventHandler(this.cpoPrecisaNFETerceirosComplPreco_Validating);
			this.componPrecisaNFETerceirosComplPreco.GotFocusHandler = new EventHandler(this.cpoPrecisaNFETerceirosComplPreco_GotFocus);
			this.componPrecisaNFETerceirosComplPreco.Required = false;
			// The four "needs invoice" flags are disabled, so they only show values that are set
			// elsewhere.
			this.componPrecisaNFETerceirosComplPreco.Enabled = false;
			// 
			// componPrecisaNFETerceirosComplVolume
			// 
			this.componPrecisaNFETerceirosComplVolume.Name = "PrecisaNFETerceirosComplVolume";
			this.componPrecisaNFETerceirosComplVolume.SourceName = "PrecisaNFETerceirosComplVolume";
			this.componPrecisaNFETerceirosComplVolume.Container = this.componBrabevexFrm;
			this.componPrecisaNFETerceirosComplVolume.EKControl = this.cpoPrecisaNFETerceirosComplVolume;
			this.componPrecisaNFETerceirosComplVolume.ValidatingHandler = new CancelEventHandler(this.cpoPrecisaNFETerceirosComplVolume_Validating);
			this.componPrecisaNFETerceirosComplVolume.GotFocusHandler = new EventHandler(this.cpoPrecisaNFETerceirosComplVolume_GotFocus);
			this.componPrecisaNFETerceirosComplVolume.Required = false;
			this.componPrecisaNFETerceirosComplVolume.Enabled = false;
			// 
			// componPrecisaNFSDevolucaoPreco
			// 
			this.componPrecisaNFSDevolucaoPreco.Name = "PrecisaNFSDevolucaoPreco";
			this.componPrecisaNFSDevolucaoPreco.SourceName = "PrecisaNFSDevolucaoPreco";
			this.componPrecisaNFSDevolucaoPreco.Container = this.componBrabevexFrm;
			this.componPrecisaNFSDevolucaoPreco.EKControl = this.cpoPrecisaNFSDevolucaoPreco;
			this.componPrecisaNFSDevolucaoPreco.ValidatingHandler = new CancelEventHandler(this.cpoPrecisaNFSDevolucaoPreco_Validating);
			this.componPrecisaNFSDevolucaoPreco.GotFocusHandler = new EventHandler(this.cpoPrecisaNFSDevolucaoPreco_GotFocus);
			this.componPrecisaNFSDevolucaoPreco.Required = false;
			this.componPrecisaNFSDevolucaoPreco.Enabled = false;
			// 
			// componPrecisaNFSDevolucaoVolume
			// 
			this.componPrecisaNFSDevolucaoVolume.Name = "PrecisaNFSDevolucaoVolume";
			this.componPrecisaNFSDevolucaoVolume.SourceName = "PrecisaNFSDevolucaoVolume";
			this.componPrecisaNFSDevolucaoVolume.Container = this.componBrabevexFrm;
			this.componPrecisaNFSDevolucaoVolume.EKControl = this.cpoPrecisaNFSDevolucaoVolume;
			this.componPrecisaNFSDevolucaoVolume.ValidatingHandler = new CancelEventHandler(this.cpoPrecisaNFSDevolucaoVolume_Validating);
			this.componPrecisaNFSDevolucaoVolume.GotFocusHandler = new EventHandler(this.cpoPrecisaNFSDevolucaoVolume_GotFocus);
			this.componPrecisaNFSDevolucaoVolume.Required = false;
			this.componPrecisaNFSDevolucaoVolume.Enabled = false;
			// 
			// componBrabevexFrm dataform
			// 
			this.componBrabevexFrm.Form = this;
			((Hashtable)this.componBrabevexFrm.DescLineCompons)[0] = this.componNumero;
			((Hashtable)this.componBrabevexFrm.PKCompons)[0] = this.componAutoId;
			// The search button on the form opens SelTicket, and the form registers with id 2593.
			// SetComplInfo below must use the same id, or search and the form metadata will
			// disagree.
			this.componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelTicket", "", "frm:2593", "");
			// The entity class given here has to be the same Ticket entity that the grid's
			// TicketCarvao column and the action filter refer to. Otherwise the key sent by the
			// KEYFIELD filters will not match.
			this.componBrabevexFrm.SetComplInfo("2593", FORM_VERSION, "Ticket", "PelsaZa.SGE.Siderurgia.Entidade.Ticket", false);
			// The portaria sub-tab is added to the form's next list so that moving to the next
			// field continues into that tab.
			this.componBrabevexFrm.WithNextList.Add(cpoTabsSubPortaria);
			
			// brabevex configuration
			this.componBrabevexFrm.NewHandler = new EventHandler(this.btnBrabevexNew_Click);
			// Together with NewHandler just above, each data-form button gets its own btnBrabevex
			// method. This includes Save, Search and advanced search, which the grid's handler set
			// does not have.
			this.componBrabevexFrm.UndoHandler = new EventHandler(this.btnBrabevexUndo_Click);
			this.componBrabevexFrm.EditHandler = new EventHandler(this.btnBrabevexEdit_Click);
			this.componBrabevexFrm.DeleteHandler = new EventHandler(this.btnBrabevexDelete_Click);
			// Save is wired only at form level. The grid's rows have New, Edit, Delete, Expand and
			// Undo handlers but no Save handler of their own.
			this.componBrabevexFrm.SaveHandler = new EventHandler(this.btnBrabevexSave_Click);
			this.componBrabevexFrm.SearchHandler = new EventHandler(this.btnBrabevexSearch_Click);
			this.componBrabevexFrm.AdSearchHandler = new EventHandler(this.btnBrabevexAdSearch_Click);
			// UpdateTreeHandler and LeaveExpansionHandler take Brabevex delegate types rather than
			// EventHandler, so the target methods must match those signatures.
			this.componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
			this.componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
			// This refresh handler is set on the same component whose DescLineCompons entry 0 was
			// set to componNumero above.
			this.componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			// The form's FillHandler uses BrabevexFillHandler, a different delegate type from the
			// grid's BrabevexGridFillHandler. brabevexObject_Fill and dgCrachas_Fill are therefore
			// not interchangeable.
			this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			this.componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
			// Assigning a new collection replaces whatever Actions held before. Its constructor
			// argument is 1, matching the single action stored at index 0 below.
			this.componBrabevexFrm.Actions = new BrabevexActionCollection(1);
			// The payment-order action is the only entry in a collection sized for one
			// (BrabevexActionCollection(1)). Adding a second action means raising that size and
			// filling index 1.
			brabevexAction = new BrabevexAction("GerarOrdensPagamento", new BrabevexProviderInfo("", "ActGerarOrdensPagamentoCarvao", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "ActGerarOrdensPagamentoCarvao", "3", "frm:4320", "Gerar Ordens de Pagamento"));
			// The filter passes this ticket's key as TicketPagamento, so the action works only on
			// the ticket that is loaded. With no ticket loaded, the key field has no value to
			// send.
			brabevexAction.FiltersDef[0] = new BrabevexFilterDef("TicketPagamento", "", "=", BrabevexFilterDef.VALUE_TYPE.KEYFIELD, "");
			// The image is read with a fixed en-US culture, so the same icon resource is used
			// whatever the user's UI culture is.
			brabevexAction.Image = ((Image)(resources.GetObject("btnGerarOrdensPagamento.Image", CultureInfo.GetCultureInfo("en-US"))));
			// The action goes into index 0 only after its filter and image are set, so during this
			// method the collection never holds a half-configured entry.
			this.componBrabevexFrm.Actions[0] = brabevexAction;
		}
	}
}
