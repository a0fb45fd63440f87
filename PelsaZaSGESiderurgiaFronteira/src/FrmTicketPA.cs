/*
 * Builds the Brabevex component tree behind the TicketPA data-entry form. Each record field
 * becomes a Brabevex field object tied to its label, its edit control, its Validating and GotFocus
 * handlers, and the provider descriptors for its client type and, for lookups, its server entity
 * and its search and expand forms. The alarm grid is built next, column by column, and left
 * read-only, filtered to the current ticket. Last, componBrabevexFrm gets this form, its key and
 * description-line fields, its command handlers and three actions. Every component names
 * componBrabevexFrm or the grid as Container, so both are state shared across the whole method.
 */
using System;
using System.Drawing;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Component.Atomics;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	public partial class FrmTicketPA : FrmBrabevexDataEntry
	{
		/// <summary>
		/// Binds every data field, the alarm grid and the form-level handlers and actions to the
		/// Brabevex form. Each field sets componBrabevexFrm as its Container, so componBrabevexFrm is set up
		/// last, once every component it refers to exists.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			//
			// componAutoId
			//
			componAutoId = new BrabevexAutoNum();
			((BrabevexField)componAutoId).Name = "AutoId";
			((BrabevexEditableComponent)componAutoId).SourceName = "AutoId";
			((BrabevexField)componAutoId).Container = componBrabevexFrm;
			((BrabevexEditableComponent)componAutoId).Required = true;
			((BrabevexEditableComponent)componAutoId).Visible = false;
			//
			// componNumero
			//
			componNumero = new BrabevexNum();
			((BrabevexField)componNumero).Name = "Numero";
			((BrabevexEditableComponent)componNumero).SourceName = "Numero";
			((BrabevexField)componNumero).Container = componBrabevexFrm;
			((BrabevexField)componNumero).LabelControl = this.lblNumero;
			((BrabevexText)componNumero).EKControl = this.cpoNumero;
			((BrabevexField)componNumero).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumero_Validating);
			((BrabevexField)componNumero).GotFocusHandler = new System.EventHandler(this.cpoNumero_GotFocus);
			((BrabevexEditableComponent)componNumero).Required = true;
			((BrabevexEditableComponent)componNumero).Enabled = false;
			((BrabevexEditableComponent)componNumero).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			//
			// componNumeroTicketGusa
			//
			componNumeroTicketGusa = new BrabevexNum();
			((BrabevexField)componNumeroTicketGusa).Name = "NumeroTicketGusa";
			((BrabevexEditableComponent)componNumeroTicketGusa).SourceName = "NumeroTicketGusa";
			((BrabevexField)componNumeroTicketGusa).Container = componBrabevexFrm;
			((BrabevexField)componNumeroTicketGusa).LabelControl = this.lblNumeroTicketGusa;
			((BrabevexText)componNumeroTicketGusa).EKControl = this.cpoNumeroTicketGusa;
			((BrabevexField)componNumeroTicketGusa).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumeroTicketGusa_Validating);
			((BrabevexField)componNumeroTicketGusa).GotFocusHandler = new System.EventHandler(this.cpoNumeroTicketGusa_GotFocus);
			((BrabevexEditableComponent)componNumeroTicketGusa).Required = false;
			((BrabevexEditableComponent)componNumeroTicketGusa).Enabled = false;
			((BrabevexEditableComponent)componNumeroTicketGusa).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			//
			// componPlacaCavalo
			//
			componPlacaCavalo = new BrabevexText();
			((BrabevexField)componPlacaCavalo).Name = "PlacaCavalo";
			((BrabevexEditableComponent)componPlacaCavalo).SourceName = "PlacaCavalo";
			((BrabevexField)componPlacaCavalo).Container = componBrabevexFrm;
			((BrabevexField)componPlacaCavalo).LabelControl = this.lblPlacaCavalo;
			// EKControl is set here without the BrabevexText cast that the number and date fields
			// use. It binds the edit box cpoPlacaCavalo to this field, so renaming that designer
			// control means changing this line and the Validating and GotFocus handler names below
			// it.
			this.componPlacaCavalo.EKControl = this.cpoPlacaCavalo;
			((BrabevexField)componPlacaCavalo).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPlacaCavalo_Validating);
			((BrabevexField)componPlacaCavalo).GotFocusHandler = new System.EventHandler(this.cpoPlacaCavalo_GotFocus);
			((BrabevexEditableComponent)componPlacaCavalo).Required = false;
			((BrabevexEditableComponent)componPlacaCavalo).Enabled = false;
			((BrabevexEditableComponent)componPlacaCavalo).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			//
			// componTipoConjuntoVeiculo
			//
			componTipoConjuntoVeiculo = new BrabevexUserObject();
			((BrabevexField)componTipoConjuntoVeiculo).Name = "TipoConjuntoVeiculo";
			((BrabevexEditableComponent)componTipoConjuntoVeiculo).SourceName = "TipoConjuntoVeiculo";
			((BrabevexField)componTipoConjuntoVeiculo).Container = componBrabevexFrm;
			((BrabevexField)componTipoConjuntoVeiculo).LabelControl = this.lblTipoConjuntoVeiculo;
			// First of the lookup fields built as BrabevexUserObject. Besides a label and an edit
			// box, a lookup gets a search button, a PF label and up to three provider descriptors.
			// Each control is read from this form at this point, so all of them must already exist
			// when the method runs.
			this.componTipoConjuntoVeiculo.EKControl = this.cpoTipoConjuntoVeiculo;
			((BrabevexField)componTipoConjuntoVeiculo).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoConjuntoVeiculo_Validating);
			((BrabevexField)componTipoConjuntoVeiculo).GotFocusHandler = new System.EventHandler(this.cpoTipoConjuntoVeiculo_GotFocus);
			// Only the visible BrabevexUserObject fields set SearchControl and PFControl. The
			// plain text, number, date and boolean fields above and below never do.
			this.componTipoConjuntoVeiculo.SearchControl = this.btnTipoConjuntoVeiculo;
			// lblTipoConjuntoVeiculoPF is the second label of this field. It is separate from
			// lblTipoConjuntoVeiculo, which is bound as LabelControl above.
			this.componTipoConjuntoVeiculo.PFControl = this.lblTipoConjuntoVeiculoPF;
			((BrabevexEditableComponent)componTipoConjuntoVeiculo).Required = false;
			((BrabevexEditableComponent)componTipoConjuntoVeiculo).Enabled = false;
			((BrabevexEditableComponent)componTipoConjuntoVeiculo).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			// ServerProvider names only a module and an entity, here TipoConjuntoVeiculo in e-SGE
			// under PelsaZa.SGE.Entidade. Its id and caption slots stay empty, unlike the search
			// and expand descriptors that follow.
			this.componTipoConjuntoVeiculo.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoConjuntoVeiculo", "", "");
			// Search goes to member SelTipoConjuntoVeiculo of FrmTipoConjuntoVeiculo, in the same
			// namespace as this form, with caption "Tipo Veículo". The tag "frm:5509" is repeated
			// on the ExpandProvider, so a change to the target form has to be made on both lines.
			this.componTipoConjuntoVeiculo.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoConjuntoVeiculo", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTipoConjuntoVeiculo", "", "frm:5509", "Tipo Veículo");
			// Identical to the search descriptor except for the member name, which is the form
			// class FrmTipoConjuntoVeiculo itself rather than the Sel member. Every lookup below
			// follows this same Sel/Frm pairing.
			this.componTipoConjuntoVeiculo.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoConjuntoVeiculo", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmTipoConjuntoVeiculo", "", "frm:5509", "Tipo Veículo");
			//
			// componVeiculo
			//
			componVeiculo = new BrabevexUserObject();
			((BrabevexField)componVeiculo).Name = "Veiculo";
			((BrabevexEditableComponent)componVeiculo).SourceName = "Veiculo";
			((BrabevexField)componVeiculo).Container = componBrabevexFrm;
			((BrabevexField)componVeiculo).LabelControl = this.lblVeiculo;
			// Veiculo is one of the eight visible fields that never set Enabled. It is also the
			// only visible lookup marked Required = true.
			this.componVeiculo.EKControl = this.cpoVeiculo;
			((BrabevexField)componVeiculo).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoVeiculo_Validating);
			((BrabevexField)componVeiculo).GotFocusHandler = new System.EventHandler(this.cpoVeiculo_GotFocus);
			// btnVeiculo and lblVeiculoPF follow the same search-button and PF-label pattern as
			// every other visible lookup.
			this.componVeiculo.SearchControl = this.btnVeiculo;
			this.componVeiculo.PFControl = this.lblVeiculoPF;
			((BrabevexEditableComponent)componVeiculo).Required = true;
			((BrabevexEditableComponent)componVeiculo).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			// The vehicle entity lives in e-SGE under PelsaZa.SGE.Entidade, the same module as
			// most lookups on this form.
			this.componVeiculo.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Veiculo", "", "");
			// The search form FrmVeiculo sits in PelsaZa.SGE.Fronteira, outside this form's
			// Siderurgia namespace. The tag "frm:2109" and caption "Veículo" are repeated on the
			// expand line.
			this.componVeiculo.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "SelVeiculo", "", "frm:2109", "Veículo");
			// The expand descriptor differs from the search one only in naming the form class
			// instead of SelVeiculo.
			this.componVeiculo.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "FrmVeiculo", "", "frm:2109", "Veículo");
			//
			// componMotorista
			//
			componMotorista = new BrabevexUserObject();
			((BrabevexField)componMotorista).Name = "Motorista";
			((BrabevexEditableComponent)componMotorista).SourceName = "Motorista";
			((BrabevexField)componMotorista).Container = componBrabevexFrm;
			((BrabevexField)componMotorista).LabelControl = this.lblMotorista;
			// Motorista stays editable and optional: Enabled is never set, and Required is false.
			this.componMotorista.EKControl = this.cpoMotorista;
			((BrabevexField)componMotorista).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMotorista_Validating);
			((BrabevexField)componMotorista).GotFocusHandler = new System.EventHandler(this.cpoMotorista_GotFocus);
			// btnMotorista and lblMotoristaPF complete the three controls bound to this lookup.
			this.componMotorista.SearchControl = this.btnMotorista;
			this.componMotorista.PFControl = this.lblMotoristaPF;
			((BrabevexEditableComponent)componMotorista).Required = false;
			((BrabevexEditableComponent)componMotorista).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			// Unlike the other lookups, Motorista's client descriptor names BrabevexAutoNum with
			// an empty format slot rather than a string or word type. Its server side is the
			// Motorista entity in e-SGE.
			this.componMotorista.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Motorista", "", "");
			// SelMotorista in FrmMotorista, PelsaZa.SGE.Fronteira, tagged "frm:1738" with caption
			// "Motorista".
			this.componMotorista.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "SelMotorista", "", "frm:1738", "Motorista");
			// Same form and tag as the search descriptor; only the member is the form class
			// FrmMotorista.
			this.componMotorista.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "FrmMotorista", "", "frm:1738", "Motorista");
			//
			// componTransportador
			//
			componTransportador = new BrabevexUserObject();
			((BrabevexField)componTransportador).Name = "Transportador";
			((BrabevexEditableComponent)componTransportador).SourceName = "Transportador";
			((BrabevexField)componTransportador).Container = componBrabevexFrm;
			((BrabevexField)componTransportador).LabelControl = this.lblTransportador;
			// Transportador is editable and optional. It is one of three lookups that carry two
			// client descriptors, indices 0 and 1.
			this.componTransportador.EKControl = this.cpoTransportador;
			((BrabevexField)componTransportador).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTransportador_Validating);
			((BrabevexField)componTransportador).GotFocusHandler = new System.EventHandler(this.cpoTransportador_GotFocus);
			// btnTransportador and lblTransportadorPF complete the lookup's controls.
			this.componTransportador.SearchControl = this.btnTransportador;
			this.componTransportador.PFControl = this.lblTransportadorPF;
			((BrabevexEditableComponent)componTransportador).Required = false;
			((BrabevexEditableComponent)componTransportador).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((BrabevexEditableComponent)componTransportador).ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			// Transportador values are looked up among Credor records. The entity name differs
			// from the field name, so Name and SourceName say Transportador while the server side
			// says Credor.
			this.componTransportador.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			// Search goes to SelCredor in FrmCredor, tag "frm:275". The caption argument is
			// "Transportador", the field's own label, not the Credor form's name.
			this.componTransportador.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Transportador");
			// Same Credor form and tag, with the form class as the member, and the same caption as
			// the search line.
			this.componTransportador.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Transportador");
			//
			// componCodigoFrete
			//
			componCodigoFrete = new BrabevexUserObject();
			((BrabevexField)componCodigoFrete).Name = "CodigoFrete";
			((BrabevexEditableComponent)componCodigoFrete).SourceName = "CodigoFrete";
			((BrabevexField)componCodigoFrete).Container = componBrabevexFrm;
			((BrabevexField)componCodigoFrete).LabelControl = this.lblCodigoFrete;
			// CodigoFrete is editable and optional, and it has one BrabevexString client
			// descriptor.
			this.componCodigoFrete.EKControl = this.cpoCodigoFrete;
			((BrabevexField)componCodigoFrete).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCodigoFrete_Validating);
			((BrabevexField)componCodigoFrete).GotFocusHandler = new System.EventHandler(this.cpoCodigoFrete_GotFocus);
			// btnCodigoFrete and lblCodigoFretePF complete the lookup's controls.
			this.componCodigoFrete.SearchControl = this.btnCodigoFrete;
			this.componCodigoFrete.PFControl = this.lblCodigoFretePF;
			((BrabevexEditableComponent)componCodigoFrete).Required = false;
			((BrabevexEditableComponent)componCodigoFrete).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
			// This lookup's server entity, TabelaFrete, sits in the e-Siderurgia module under
			// PelsaZa.SGE.Siderurgia.Entidade. That is the same namespace as the TicketPA entity
			// named in SetComplInfo, not the e-SGE module most other lookups use.
			this.componCodigoFrete.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "TabelaFrete", "", "");
			// SelTabelaFrete in FrmTabelaFrete, in this form's own namespace, tagged "frm:2137"
			// with caption "Código do Frete".
			this.componCodigoFrete.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTabelaFrete", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTabelaFrete", "", "frm:2137", "Código do Frete");
			// The expand form matches the search form, member FrmTabelaFrete, same tag and
			// caption.
			this.componCodigoFrete.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTabelaFrete", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmTabelaFrete", "", "frm:2137", "Código do Frete");
			//
			// componProduto
			//
			componProduto = new BrabevexUserObject();
			((BrabevexField)componProduto).Name = "Produto";
			((BrabevexEditableComponent)componProduto).SourceName = "Produto";
			((BrabevexField)componProduto).Container = componBrabevexFrm;
			((BrabevexField)componProduto).LabelControl = this.lblProduto;
			// Produto is disabled for typing, yet it still gets a search button, a PF label and
			// search and expand providers. It is also the component placed in DescLineCompons[0]
			// near the end of this method.
			this.componProduto.EKControl = this.cpoProduto;
			((BrabevexField)componProduto).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoProduto_Validating);
			((BrabevexField)componProduto).GotFocusHandler = new System.EventHandler(this.cpoProduto_GotFocus);
			// btnProduto and lblProdutoPF are bound even though the field is disabled.
			this.componProduto.SearchControl = this.btnProduto;
			this.componProduto.PFControl = this.lblProdutoPF;
			((BrabevexEditableComponent)componProduto).Required = false;
			((BrabevexEditableComponent)componProduto).Enabled = false;
			((BrabevexEditableComponent)componProduto).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8", "");
			// Products are Material records from e-SGE; the field name and the entity name differ.
			this.componProduto.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Material", "", "");
			// The search form FrmMaterial lives in
			// PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira, tagged "frm:1236" with caption
			// "Produto".
			this.componProduto.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "", "frm:1236", "Produto");
			// Same FrmMaterial form and tag, with the form class as the member.
			this.componProduto.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmMaterial", "", "frm:1236", "Produto");
			//
			// componCliente
			//
			componCliente = new BrabevexUserObject();
			((BrabevexField)componCliente).Name = "Cliente";
			((BrabevexEditableComponent)componCliente).SourceName = "Cliente";
			((BrabevexField)componCliente).Container = componBrabevexFrm;
			((BrabevexField)componCliente).LabelControl = this.lblCliente;
			// Cliente is editable and optional, with two client descriptors: a BrabevexWord at
			// index 0 and a BrabevexInteger at index 1.
			this.componCliente.EKControl = this.cpoCliente;
			((BrabevexField)componCliente).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCliente_Validating);
			((BrabevexField)componCliente).GotFocusHandler = new System.EventHandler(this.cpoCliente_GotFocus);
			// btnCliente and lblClientePF complete the lookup's controls.
			this.componCliente.SearchControl = this.btnCliente;
			this.componCliente.PFControl = this.lblClientePF;
			((BrabevexEditableComponent)componCliente).Required = false;
			((BrabevexEditableComponent)componCliente).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((BrabevexEditableComponent)componCliente).ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6", "");
			// The server entity is Cliente in e-SGE under PelsaZa.SGE.Entidade.
			this.componCliente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente", "", "");
			// Search goes to SelCliente in FrmCliente, in
			// PelsaZa.SGE.Financeiro.ContasReceber.Fronteira, tagged "frm:479".
			this.componCliente.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "frm:479", "Cliente");
			// The expand form is the same FrmCliente with the same tag and caption.
			this.componCliente.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmCliente", "", "frm:479", "Cliente");
			//
			// componNFSaida
			//
			componNFSaida = new BrabevexUserObject();
			((BrabevexField)componNFSaida).Name = "NFSaida";
			((BrabevexEditableComponent)componNFSaida).SourceName = "NFSaida";
			((BrabevexField)componNFSaida).Container = componBrabevexFrm;
			((BrabevexField)componNFSaida).LabelControl = this.lblNFSaida;
			// NFSaida is disabled and has six client descriptors, indices 0 through 5 on the lines
			// below. That is the most of any field here, ending with a BrabevexDate at index 5.
			this.componNFSaida.EKControl = this.cpoNFSaida;
			((BrabevexField)componNFSaida).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFSaida_Validating);
			((BrabevexField)componNFSaida).GotFocusHandler = new System.EventHandler(this.cpoNFSaida_GotFocus);
			// btnNFSaida and lblNFSaidaPF are bound although the field is disabled, the same as
			// Produto.
			this.componNFSaida.SearchControl = this.btnNFSaida;
			this.componNFSaida.PFControl = this.lblNFSaidaPF;
			((BrabevexEditableComponent)componNFSaida).Required = false;
			((BrabevexEditableComponent)componNFSaida).Enabled = false;
			((BrabevexEditableComponent)componNFSaida).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((BrabevexEditableComponent)componNFSaida).ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			((BrabevexEditableComponent)componNFSaida).ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((BrabevexEditableComponent)componNFSaida).ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			((BrabevexEditableComponent)componNFSaida).ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			((BrabevexEditableComponent)componNFSaida).ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// The server entity NotaFiscalSaida lives in e-SGE.
			this.componNFSaida.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			// SelNotaFiscalSaida in FrmNotaFiscalSaida, PelsaZa.SGE.NotasFiscais.Fronteira, tagged
			// "frm:1603" with caption "Nota Fiscal de Saída".
			this.componNFSaida.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:1603", "Nota Fiscal de Saída");
			// Same form, tag and caption as the search line, with the form class as the member.
			this.componNFSaida.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaida", "", "frm:1603", "Nota Fiscal de Saída");
			//
			// componFilial
			//
			componFilial = new BrabevexNum();
			((BrabevexField)componFilial).Name = "Filial";
			((BrabevexEditableComponent)componFilial).SourceName = "Filial";
			((BrabevexField)componFilial).Container = componBrabevexFrm;
			((BrabevexEditableComponent)componFilial).Required = false;
			((BrabevexEditableComponent)componFilial).Visible = false;
			//
			// componEmpresaTicket
			//
			componEmpresaTicket = new BrabevexUserObject();
			((BrabevexField)componEmpresaTicket).Name = "EmpresaTicket";
			((BrabevexEditableComponent)componEmpresaTicket).SourceName = "EmpresaTicket";
			((BrabevexField)componEmpresaTicket).Container = componBrabevexFrm;
			((BrabevexEditableComponent)componEmpresaTicket).Required = true;
			((BrabevexEditableComponent)componEmpresaTicket).Visible = false;
			// EmpresaTicket is hidden and Required, with no label, edit box, search or expand
			// descriptor; it carries only this Empresa server descriptor. Nothing on the screen
			// can enter it, so its value comes only through the record's data.
			this.componEmpresaTicket.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
			//
			// componDataEntrada
			//
			componDataEntrada = new BrabevexDate();
			((BrabevexField)componDataEntrada).Name = "DataEntrada";
			((BrabevexEditableComponent)componDataEntrada).SourceName = "DataEntrada";
			((BrabevexField)componDataEntrada).Container = componBrabevexFrm;
			((BrabevexField)componDataEntrada).LabelControl = this.lblDataEntrada;
			((BrabevexText)componDataEntrada).EKControl = this.cpoDataEntrada;
			((BrabevexField)componDataEntrada).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataEntrada_Validating);
			((BrabevexField)componDataEntrada).GotFocusHandler = new System.EventHandler(this.cpoDataEntrada_GotFocus);
			((BrabevexEditableComponent)componDataEntrada).Required = false;
			((BrabevexEditableComponent)componDataEntrada).Enabled = false;
			((BrabevexEditableComponent)componDataEntrada).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			//
			// componHoraEntrada
			//
			componHoraEntrada = new BrabevexNum();
			((BrabevexField)componHoraEntrada).Name = "HoraEntrada";
			((BrabevexEditableComponent)componHoraEntrada).SourceName = "HoraEntrada";
			((BrabevexField)componHoraEntrada).Container = componBrabevexFrm;
			((BrabevexField)componHoraEntrada).LabelControl = this.lblHoraEntrada;
			((BrabevexText)componHoraEntrada).EKControl = this.cpoHoraEntrada;
			((BrabevexField)componHoraEntrada).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHoraEntrada_Validating);
			((BrabevexField)componHoraEntrada).GotFocusHandler = new System.EventHandler(this.cpoHoraEntrada_GotFocus);
			((BrabevexEditableComponent)componHoraEntrada).Required = false;
			((BrabevexEditableComponent)componHoraEntrada).Enabled = false;
			((BrabevexEditableComponent)componHoraEntrada).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
			//
			// componBalanceiroEntrada
			//
			componBalanceiroEntrada = new BrabevexUserObject();
			((BrabevexField)componBalanceiroEntrada).Name = "BalanceiroEntrada";
			((BrabevexEditableComponent)componBalanceiroEntrada).SourceName = "BalanceiroEntrada";
			((BrabevexField)componBalanceiroEntrada).Container = componBrabevexFrm;
			((BrabevexField)componBalanceiroEntrada).LabelControl = this.lblBalanceiroEntrada;
			// BalanceiroEntrada is a disabled lookup whose server entity is Responsavel.
			// BalanceiroSaida and UsuarioCancelamento share that same entity and search form.
			this.componBalanceiroEntrada.EKControl = this.cpoBalanceiroEntrada;
			((BrabevexField)componBalanceiroEntrada).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoBalanceiroEntrada_Validating);
			((BrabevexField)componBalanceiroEntrada).GotFocusHandler = new System.EventHandler(this.cpoBalanceiroEntrada_GotFocus);
			// btnBalanceiroEntrada and lblBalanceiroEntradaPF complete the lookup's controls.
			this.componBalanceiroEntrada.SearchControl = this.btnBalanceiroEntrada;
			this.componBalanceiroEntrada.PFControl = this.lblBalanceiroEntradaPF;
			((BrabevexEditableComponent)componBalanceiroEntrada).Required = false;
			((BrabevexEditableComponent)componBalanceiroEntrada).Enabled = false;
			((BrabevexEditableComponent)componBalanceiroEntrada).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			// Responsavel in e-SGE backs three fields on this form: BalanceiroEntrada,
			// BalanceiroSaida and UsuarioCancelamento.
			this.componBalanceiroEntrada.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			// SelResponsavel in FrmResponsavel, tagged "frm:1582". Only the caption, "Balanceiro
			// da Entrada", tells this field's search apart from the two others that use the same
			// form.
			this.componBalanceiroEntrada.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Balanceiro da Entrada");
			// Same FrmResponsavel form and tag as the search line, with the same field-specific
			// caption.
			this.componBalanceiroEntrada.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Balanceiro da Entrada");
			//
			// componTara1
			//
			componTara1 = new BrabevexNum();
			((BrabevexField)componTara1).Name = "Tara1";
			((BrabevexEditableComponent)componTara1).SourceName = "Tara1";
			((BrabevexField)componTara1).Container = componBrabevexFrm;
			((BrabevexField)componTara1).LabelControl = this.lblTara1;
			((BrabevexText)componTara1).EKControl = this.cpoTara1;
			((BrabevexField)componTara1).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTara1_Validating);
			((BrabevexField)componTara1).GotFocusHandler = new System.EventHandler(this.cpoTara1_GotFocus);
			((BrabevexEditableComponent)componTara1).Required = false;
			((BrabevexEditableComponent)componTara1).Enabled = false;
			((BrabevexEditableComponent)componTara1).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
			//
			// componTara2
			//
			componTara2 = new BrabevexNum();
			((BrabevexField)componTara2).Name = "Tara2";
			((BrabevexEditableComponent)componTara2).SourceName = "Tara2";
			((BrabevexField)componTara2).Container = componBrabevexFrm;
			((BrabevexField)componTara2).LabelControl = this.lblTara2;
			((BrabevexText)componTara2).EKControl = this.cpoTara2;
			((BrabevexField)componTara2).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTara2_Validating);
			((BrabevexField)componTara2).GotFocusHandler = new System.EventHandler(this.cpoTara2_GotFocus);
			((BrabevexEditableComponent)componTara2).Required = false;
			((BrabevexEditableComponent)componTara2).Enabled = false;
			((BrabevexEditableComponent)componTara2).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
			//
			// componTara
			//
			componTara = new BrabevexNum();
			((BrabevexField)componTara).Name = "Tara";
			((BrabevexEditableComponent)componTara).SourceName = "Tara";
			((BrabevexField)componTara).Container = componBrabevexFrm;
			((BrabevexField)componTara).LabelControl = this.lblTara;
			((BrabevexText)componTara).EKControl = this.cpoTara;
			((BrabevexField)componTara).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTara_Validating);
			((BrabevexField)componTara).GotFocusHandler = new System.EventHandler(this.cpoTara_GotFocus);
			((BrabevexEditableComponent)componTara).Required = false;
			((BrabevexEditableComponent)componTara).Enabled = false;
			((BrabevexEditableComponent)componTara).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
			//
			// componObservacaoEntrada
			//
			componObservacaoEntrada = new BrabevexText();
			((BrabevexField)componObservacaoEntrada).Name = "ObservacaoEntrada";
			((BrabevexEditableComponent)componObservacaoEntrada).SourceName = "ObservacaoEntrada";
			((BrabevexField)componObservacaoEntrada).Container = componBrabevexFrm;
			((BrabevexField)componObservacaoEntrada).LabelControl = this.lblObservacaoEntrada;
			// ObservacaoEntrada is a free-text field that stays editable, since Enabled is never
			// set. Its only client descriptor is a BrabevexText with empty format slots.
			this.componObservacaoEntrada.EKControl = this.cpoObservacaoEntrada;
			((BrabevexField)componObservacaoEntrada).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoObservacaoEntrada_Validating);
			((BrabevexField)componObservacaoEntrada).GotFocusHandler = new System.EventHandler(this.cpoObservacaoEntrada_GotFocus);
			((BrabevexEditableComponent)componObservacaoEntrada).Required = false;
			((BrabevexEditableComponent)componObservacaoEntrada).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			//
			// componPesoEntradaAutomatico
			//
			componPesoEntradaAutomatico = new BrabevexBoolean();
			((BrabevexField)componPesoEntradaAutomatico).Name = "PesoEntradaAutomatico";
			((BrabevexEditableComponent)componPesoEntradaAutomatico).SourceName = "PesoEntradaAutomatico";
			((BrabevexField)componPesoEntradaAutomatico).Container = componBrabevexFrm;
			// Boolean fields bind only an edit control, with no LabelControl and no client
			// descriptor. PesoEntradaAutomatico is also disabled.
			this.componPesoEntradaAutomatico.EKControl = this.cpoPesoEntradaAutomatico;
			((BrabevexField)componPesoEntradaAutomatico).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPesoEntradaAutomatico_Validating);
			((BrabevexField)componPesoEntradaAutomatico).GotFocusHandler = new System.EventHandler(this.cpoPesoEntradaAutomatico_GotFocus);
			((BrabevexEditableComponent)componPesoEntradaAutomatico).Required = false;
			((BrabevexEditableComponent)componPesoEntradaAutomatico).Enabled = false;
			//
			// componDataSaida
			//
			componDataSaida = new BrabevexDate();
			((BrabevexField)componDataSaida).Name = "DataSaida";
			((BrabevexEditableComponent)componDataSaida).SourceName = "DataSaida";
			((BrabevexField)componDataSaida).Container = componBrabevexFrm;
			((BrabevexField)componDataSaida).LabelControl = this.lblDataSaida;
			((BrabevexText)componDataSaida).EKControl = this.cpoDataSaida;
			((BrabevexField)componDataSaida).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataSaida_Validating);
			((BrabevexField)componDataSaida).GotFocusHandler = new System.EventHandler(this.cpoDataSaida_GotFocus);
			((BrabevexEditableComponent)componDataSaida).Required = false;
			((BrabevexEditableComponent)componDataSaida).Enabled = false;
			((BrabevexEditableComponent)componDataSaida).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			//
			// componHoraSaida
			//
			componHoraSaida = new BrabevexNum();
			((BrabevexField)componHoraSaida).Name = "HoraSaida";
			((BrabevexEditableComponent)componHoraSaida).SourceName = "HoraSaida";
			((BrabevexField)componHoraSaida).Container = componBrabevexFrm;
			((BrabevexField)componHoraSaida).LabelControl = this.lblHoraSaida;
			((BrabevexText)componHoraSaida).EKControl = this.cpoHoraSaida;
			((BrabevexField)componHoraSaida).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHoraSaida_Validating);
			((BrabevexField)componHoraSaida).GotFocusHandler = new System.EventHandler(this.cpoHoraSaida_GotFocus);
			((BrabevexEditableComponent)componHoraSaida).Required = false;
			((BrabevexEditableComponent)componHoraSaida).Enabled = false;
			((BrabevexEditableComponent)componHoraSaida).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
			//
			// componBalanceiroSaida
			//
			componBalanceiroSaida = new BrabevexUserObject();
			((BrabevexField)componBalanceiroSaida).Name = "BalanceiroSaida";
			((BrabevexEditableComponent)componBalanceiroSaida).SourceName = "BalanceiroSaida";
			((BrabevexField)componBalanceiroSaida).Container = componBrabevexFrm;
			((BrabevexField)componBalanceiroSaida).LabelControl = this.lblBalanceiroSaida;
			// BalanceiroSaida repeats BalanceiroEntrada's setup with its own controls. The
			// Responsavel entity, the search form and its tag are the same.
			this.componBalanceiroSaida.EKControl = this.cpoBalanceiroSaida;
			((BrabevexField)componBalanceiroSaida).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoBalanceiroSaida_Validating);
			((BrabevexField)componBalanceiroSaida).GotFocusHandler = new System.EventHandler(this.cpoBalanceiroSaida_GotFocus);
			// btnBalanceiroSaida and lblBalanceiroSaidaPF complete the lookup's controls.
			this.componBalanceiroSaida.SearchControl = this.btnBalanceiroSaida;
			this.componBalanceiroSaida.PFControl = this.lblBalanceiroSaidaPF;
			((BrabevexEditableComponent)componBalanceiroSaida).Required = false;
			((BrabevexEditableComponent)componBalanceiroSaida).Enabled = false;
			((BrabevexEditableComponent)componBalanceiroSaida).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			// Same Responsavel entity as BalanceiroEntrada and UsuarioCancelamento.
			this.componBalanceiroSaida.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			// Differs from BalanceiroEntrada's search descriptor only in the caption "Balanceiro
			// da Saída".
			this.componBalanceiroSaida.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Balanceiro da Saída");
			// Expand descriptor with the same tag and caption as the search line.
			this.componBalanceiroSaida.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Balanceiro da Saída");
			//
			// componLote
			//
			componLote = new BrabevexUserObject();
			((BrabevexField)componLote).Name = "Lote";
			((BrabevexEditableComponent)componLote).SourceName = "Lote";
			((BrabevexField)componLote).Container = componBrabevexFrm;
			((BrabevexField)componLote).LabelControl = this.lblLote;
			// Lote is editable and optional, with two BrabevexWord client descriptors at indices 0
			// and 1.
			this.componLote.EKControl = this.cpoLote;
			((BrabevexField)componLote).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoLote_Validating);
			((BrabevexField)componLote).GotFocusHandler = new System.EventHandler(this.cpoLote_GotFocus);
			// btnLote and lblLotePF complete the lookup's controls.
			this.componLote.SearchControl = this.btnLote;
			this.componLote.PFControl = this.lblLotePF;
			((BrabevexEditableComponent)componLote).Required = false;
			((BrabevexEditableComponent)componLote).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((BrabevexEditableComponent)componLote).ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
			// Lots are LoteProducao records from e-SGE.
			this.componLote.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LoteProducao", "", "");
			// The search form FrmLoteProducao lives in PelsaZa.SGE.Siderurgia.Producao.Fronteira,
			// tagged "frm:2094" with caption "Lote".
			this.componLote.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelLoteProducao", "", "frm:2094", "Lote");
			// Same form and tag as the search line, with the form class as the member.
			this.componLote.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmLoteProducao", "", "frm:2094", "Lote");
			//
			// componPesoBruto1
			//
			componPesoBruto1 = new BrabevexNum();
			((BrabevexField)componPesoBruto1).Name = "PesoBruto1";
			((BrabevexEditableComponent)componPesoBruto1).SourceName = "PesoBruto1";
			((BrabevexField)componPesoBruto1).Container = componBrabevexFrm;
			((BrabevexField)componPesoBruto1).LabelControl = this.lblPesoBruto1;
			((BrabevexText)componPesoBruto1).EKControl = this.cpoPesoBruto1;
			((BrabevexField)componPesoBruto1).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPesoBruto1_Validating);
			((BrabevexField)componPesoBruto1).GotFocusHandler = new System.EventHandler(this.cpoPesoBruto1_GotFocus);
			((BrabevexEditableComponent)componPesoBruto1).Required = false;
			((BrabevexEditableComponent)componPesoBruto1).Enabled = false;
			((BrabevexEditableComponent)componPesoBruto1).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
			//
			// componPesoBruto2
			//
			componPesoBruto2 = new BrabevexNum();
			((BrabevexField)componPesoBruto2).Name = "PesoBruto2";
			((BrabevexEditableComponent)componPesoBruto2).SourceName = "PesoBruto2";
			((BrabevexField)componPesoBruto2).Container = componBrabevexFrm;
			((BrabevexField)componPesoBruto2).LabelControl = this.lblPesoBruto2;
			((BrabevexText)componPesoBruto2).EKControl = this.cpoPesoBruto2;
			((BrabevexField)componPesoBruto2).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPesoBruto2_Validating);
			((BrabevexField)componPesoBruto2).GotFocusHandler = new System.EventHandler(this.cpoPesoBruto2_GotFocus);
			((BrabevexEditableComponent)componPesoBruto2).Required = false;
			((BrabevexEditableComponent)componPesoBruto2).Enabled = false;
			((BrabevexEditableComponent)componPesoBruto2).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
			//
			// componPesoBruto
			//
			componPesoBruto = new BrabevexNum();
			((BrabevexField)componPesoBruto).Name = "PesoBruto";
			((BrabevexEditableComponent)componPesoBruto).SourceName = "PesoBruto";
			((BrabevexField)componPesoBruto).Container = componBrabevexFrm;
			((BrabevexField)componPesoBruto).LabelControl = this.lblPesoBruto;
			((BrabevexText)componPesoBruto).EKControl = this.cpoPesoBruto;
			((BrabevexField)componPesoBruto).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPesoBruto_Validating);
			((BrabevexField)componPesoBruto).GotFocusHandler = new System.EventHandler(this.cpoPesoBruto_GotFocus);
			((BrabevexEditableComponent)componPesoBruto).Required = false;
			((BrabevexEditableComponent)componPesoBruto).Enabled = false;
			((BrabevexEditableComponent)componPesoBruto).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
			//
			// componPesoLiquido
			//
			componPesoLiquido = new BrabevexNum();
			((BrabevexField)componPesoLiquido).Name = "PesoLiquido";
			((BrabevexEditableComponent)componPesoLiquido).SourceName = "PesoLiquido";
			((BrabevexField)componPesoLiquido).Container = componBrabevexFrm;
			((BrabevexField)componPesoLiquido).LabelControl = this.lblPesoLiquido;
			((BrabevexText)componPesoLiquido).EKControl = this.cpoPesoLiquido;
			((BrabevexField)componPesoLiquido).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPesoLiquido_Validating);
			((BrabevexField)componPesoLiquido).GotFocusHandler = new System.EventHandler(this.cpoPesoLiquido_GotFocus);
			((BrabevexEditableComponent)componPesoLiquido).Required = false;
			((BrabevexEditableComponent)componPesoLiquido).Enabled = false;
			((BrabevexEditableComponent)componPesoLiquido).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
			//
			// componObservacaoSaida
			//
			componObservacaoSaida = new BrabevexText();
			((BrabevexField)componObservacaoSaida).Name = "ObservacaoSaida";
			((BrabevexEditableComponent)componObservacaoSaida).SourceName = "ObservacaoSaida";
			((BrabevexField)componObservacaoSaida).Container = componBrabevexFrm;
			((BrabevexField)componObservacaoSaida).LabelControl = this.lblObservacaoSaida;
			// ObservacaoSaida is the second free-text field that stays editable, set up the same
			// way as ObservacaoEntrada.
			this.componObservacaoSaida.EKControl = this.cpoObservacaoSaida;
			((BrabevexField)componObservacaoSaida).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoObservacaoSaida_Validating);
			((BrabevexField)componObservacaoSaida).GotFocusHandler = new System.EventHandler(this.cpoObservacaoSaida_GotFocus);
			((BrabevexEditableComponent)componObservacaoSaida).Required = false;
			((BrabevexEditableComponent)componObservacaoSaida).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			//
			// componPesoSaidaAutomatico
			//
			componPesoSaidaAutomatico = new BrabevexBoolean();
			((BrabevexField)componPesoSaidaAutomatico).Name = "PesoSaidaAutomatico";
			((BrabevexEditableComponent)componPesoSaidaAutomatico).SourceName = "PesoSaidaAutomatico";
			((BrabevexField)componPesoSaidaAutomatico).Container = componBrabevexFrm;
			// PesoSaidaAutomatico mirrors PesoEntradaAutomatico: it is a boolean bound only to its
			// edit control and disabled.
			this.componPesoSaidaAutomatico.EKControl = this.cpoPesoSaidaAutomatico;
			((BrabevexField)componPesoSaidaAutomatico).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPesoSaidaAutomatico_Validating);
			((BrabevexField)componPesoSaidaAutomatico).GotFocusHandler = new System.EventHandler(this.cpoPesoSaidaAutomatico_GotFocus);
			((BrabevexEditableComponent)componPesoSaidaAutomatico).Required = false;
			((BrabevexEditableComponent)componPesoSaidaAutomatico).Enabled = false;
			//
			// componConhecimento
			//
			componConhecimento = new BrabevexText();
			((BrabevexField)componConhecimento).Name = "Conhecimento";
			((BrabevexEditableComponent)componConhecimento).SourceName = "Conhecimento";
			((BrabevexField)componConhecimento).Container = componBrabevexFrm;
			((BrabevexField)componConhecimento).LabelControl = this.lblConhecimento;
			// Conhecimento is a disabled BrabevexText with a BrabevexString descriptor. It has no
			// lookup, so only a label and an edit box are bound.
			this.componConhecimento.EKControl = this.cpoConhecimento;
			((BrabevexField)componConhecimento).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoConhecimento_Validating);
			((BrabevexField)componConhecimento).GotFocusHandler = new System.EventHandler(this.cpoConhecimento_GotFocus);
			((BrabevexEditableComponent)componConhecimento).Required = false;
			((BrabevexEditableComponent)componConhecimento).Enabled = false;
			((BrabevexEditableComponent)componConhecimento).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,25", "");
			//
			// componDataPagamento
			//
			componDataPagamento = new BrabevexDate();
			((BrabevexField)componDataPagamento).Name = "DataPagamento";
			((BrabevexEditableComponent)componDataPagamento).SourceName = "DataPagamento";
			((BrabevexField)componDataPagamento).Container = componBrabevexFrm;
			((BrabevexField)componDataPagamento).LabelControl = this.lblDataPagamento;
			((BrabevexText)componDataPagamento).EKControl = this.cpoDataPagamento;
			((BrabevexField)componDataPagamento).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataPagamento_Validating);
			((BrabevexField)componDataPagamento).GotFocusHandler = new System.EventHandler(this.cpoDataPagamento_GotFocus);
			((BrabevexEditableComponent)componDataPagamento).Required = false;
			((BrabevexEditableComponent)componDataPagamento).Enabled = false;
			((BrabevexEditableComponent)componDataPagamento).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			//
			// componPesoCliente
			//
			componPesoCliente = new BrabevexNum();
			((BrabevexField)componPesoCliente).Name = "PesoCliente";
			((BrabevexEditableComponent)componPesoCliente).SourceName = "PesoCliente";
			((BrabevexField)componPesoCliente).Container = componBrabevexFrm;
			((BrabevexField)componPesoCliente).LabelControl = this.lblPesoCliente;
			((BrabevexText)componPesoCliente).EKControl = this.cpoPesoCliente;
			((BrabevexField)componPesoCliente).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPesoCliente_Validating);
			((BrabevexField)componPesoCliente).GotFocusHandler = new System.EventHandler(this.cpoPesoCliente_GotFocus);
			((BrabevexEditableComponent)componPesoCliente).Required = false;
			((BrabevexEditableComponent)componPesoCliente).Enabled = false;
			((BrabevexEditableComponent)componPesoCliente).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
			//
			// componCancelado
			//
			componCancelado = new BrabevexBoolean();
			((BrabevexField)componCancelado).Name = "Cancelado";
			((BrabevexEditableComponent)componCancelado).SourceName = "Cancelado";
			((BrabevexField)componCancelado).Container = componBrabevexFrm;
			// Cancelado is marked Required and disabled at once, a pairing it shares with Numero
			// and Alarmado. Like the other booleans, it binds only an edit control.
			this.componCancelado.EKControl = this.cpoCancelado;
			((BrabevexField)componCancelado).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCancelado_Validating);
			((BrabevexField)componCancelado).GotFocusHandler = new System.EventHandler(this.cpoCancelado_GotFocus);
			((BrabevexEditableComponent)componCancelado).Required = true;
			((BrabevexEditableComponent)componCancelado).Enabled = false;
			//
			// componUsuarioCancelamento
			//
			componUsuarioCancelamento = new BrabevexUserObject();
			((BrabevexField)componUsuarioCancelamento).Name = "UsuarioCancelamento";
			((BrabevexEditableComponent)componUsuarioCancelamento).SourceName = "UsuarioCancelamento";
			((BrabevexField)componUsuarioCancelamento).Container = componBrabevexFrm;
			((BrabevexField)componUsuarioCancelamento).LabelControl = this.lblUsuarioCancelamento;
			// UsuarioCancelamento is the third disabled lookup over Responsavel, next to the two
			// Balanceiro fields.
			this.componUsuarioCancelamento.EKControl = this.cpoUsuarioCancelamento;
			((BrabevexField)componUsuarioCancelamento).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoUsuarioCancelamento_Validating);
			((BrabevexField)componUsuarioCancelamento).GotFocusHandler = new System.EventHandler(this.cpoUsuarioCancelamento_GotFocus);
			// btnUsuarioCancelamento and lblUsuarioCancelamentoPF complete the lookup's controls.
			this.componUsuarioCancelamento.SearchControl = this.btnUsuarioCancelamento;
			this.componUsuarioCancelamento.PFControl = this.lblUsuarioCancelamentoPF;
			((BrabevexEditableComponent)componUsuarioCancelamento).Required = false;
			((BrabevexEditableComponent)componUsuarioCancelamento).Enabled = false;
			((BrabevexEditableComponent)componUsuarioCancelamento).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			// The same Responsavel entity as the two Balanceiro fields.
			this.componUsuarioCancelamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			// Same FrmResponsavel search form and "frm:1582" tag; only the caption "Usuario do
			// Cancelamento" differs.
			this.componUsuarioCancelamento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Usuario do Cancelamento");
			// Expand descriptor with the same tag and caption as the search line.
			this.componUsuarioCancelamento.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Usuario do Cancelamento");
			//
			// componMotivoCancelamento
			//
			componMotivoCancelamento = new BrabevexText();
			((BrabevexField)componMotivoCancelamento).Name = "MotivoCancelamento";
			((BrabevexEditableComponent)componMotivoCancelamento).SourceName = "MotivoCancelamento";
			((BrabevexField)componMotivoCancelamento).Container = componBrabevexFrm;
			((BrabevexField)componMotivoCancelamento).LabelControl = this.lblMotivoCancelamento;
			// MotivoCancelamento is a disabled free-text field with a BrabevexText descriptor.
			this.componMotivoCancelamento.EKControl = this.cpoMotivoCancelamento;
			((BrabevexField)componMotivoCancelamento).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMotivoCancelamento_Validating);
			((BrabevexField)componMotivoCancelamento).GotFocusHandler = new System.EventHandler(this.cpoMotivoCancelamento_GotFocus);
			((BrabevexEditableComponent)componMotivoCancelamento).Required = false;
			((BrabevexEditableComponent)componMotivoCancelamento).Enabled = false;
			((BrabevexEditableComponent)componMotivoCancelamento).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			//
			// componAlarmado
			//
			componAlarmado = new BrabevexBoolean();
			((BrabevexField)componAlarmado).Name = "Alarmado";
			((BrabevexEditableComponent)componAlarmado).SourceName = "Alarmado";
			((BrabevexField)componAlarmado).Container = componBrabevexFrm;
			// Alarmado is a required, disabled boolean, bound only to cpoAlarmado.
			this.componAlarmado.EKControl = this.cpoAlarmado;
			((BrabevexField)componAlarmado).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAlarmado_Validating);
			((BrabevexField)componAlarmado).GotFocusHandler = new System.EventHandler(this.cpoAlarmado_GotFocus);
			((BrabevexEditableComponent)componAlarmado).Required = true;
			((BrabevexEditableComponent)componAlarmado).Enabled = false;
			//
			// componObservacaoAlarme
			//
			componObservacaoAlarme = new BrabevexText();
			((BrabevexField)componObservacaoAlarme).Name = "ObservacaoAlarme";
			((BrabevexEditableComponent)componObservacaoAlarme).SourceName = "ObservacaoAlarme";
			((BrabevexField)componObservacaoAlarme).Container = componBrabevexFrm;
			((BrabevexField)componObservacaoAlarme).LabelControl = this.lblObservacaoAlarme;
			// ObservacaoAlarme is the last plain field and is disabled. The alarm grid built next
			// holds the detail rows.
			this.componObservacaoAlarme.EKControl = this.cpoObservacaoAlarme;
			((BrabevexField)componObservacaoAlarme).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoObservacaoAlarme_Validating);
			((BrabevexField)componObservacaoAlarme).GotFocusHandler = new System.EventHandler(this.cpoObservacaoAlarme_GotFocus);
			((BrabevexEditableComponent)componObservacaoAlarme).Required = false;
			((BrabevexEditableComponent)componObservacaoAlarme).Enabled = false;
			((BrabevexEditableComponent)componObservacaoAlarme).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			// The grid object is created before its columns because each column below sets
			// Container to componDgGridAlarme. Its own properties are set only after every column
			// exists, just as componBrabevexFrm is set up last for the fields.
			componDgGridAlarme = new BrabevexGrid();
			//
			// componDgGridAlarmeAutoId
			//
			componDgGridAlarmeAutoId = new BrabevexAutoNumColumn();
			((BrabevexColumn)componDgGridAlarmeAutoId).Name = "AutoId";
			((BrabevexEditableComponent)componDgGridAlarmeAutoId).SourceName = "AutoId";
			((BrabevexColumn)componDgGridAlarmeAutoId).Container = this.componDgGridAlarme;
			((BrabevexColumn)componDgGridAlarmeAutoId).Label = "AutoId";
			((BrabevexColumn)componDgGridAlarmeAutoId).DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			((BrabevexColumn)componDgGridAlarmeAutoId).DataLength = 9;
			((BrabevexColumn)componDgGridAlarmeAutoId).PfLength = 0;
			((BrabevexColumn)componDgGridAlarmeAutoId).PfType = 0;
			((BrabevexEditableComponent)componDgGridAlarmeAutoId).Required = true;
			((BrabevexEditableComponent)componDgGridAlarmeAutoId).Enabled = false;
			((BrabevexEditableComponent)componDgGridAlarmeAutoId).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			//
			// componDgGridAlarmeTicketPA
			//
			componDgGridAlarmeTicketPA = new BrabevexUserObjectColumn();
			((BrabevexColumn)componDgGridAlarmeTicketPA).Name = "TicketPA";
			((BrabevexEditableComponent)componDgGridAlarmeTicketPA).SourceName = "TicketPA";
			((BrabevexColumn)componDgGridAlarmeTicketPA).Container = this.componDgGridAlarme;
			((BrabevexColumn)componDgGridAlarmeTicketPA).Label = "Ticket Alarmado PA";
			((BrabevexColumn)componDgGridAlarmeTicketPA).DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			((BrabevexColumn)componDgGridAlarmeTicketPA).DataLength = 9;
			((BrabevexColumn)componDgGridAlarmeTicketPA).PfLength = 18;
			((BrabevexColumn)componDgGridAlarmeTicketPA).PfType = 0;
			((BrabevexEditableComponent)componDgGridAlarmeTicketPA).Required = false;
			((BrabevexEditableComponent)componDgGridAlarmeTicketPA).Visible = false;
			// This column is hidden and carries only a ServerProvider pointing back at the
			// TicketPA entity in e-Siderurgia. It is the column that ties each alarm row to its
			// ticket, matching the expand filter on TicketPA further down.
			this.componDgGridAlarmeTicketPA.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "TicketPA", "", "");
			//
			// componDgGridAlarmeDataHora
			//
			componDgGridAlarmeDataHora = new BrabevexDateTimeColumn();
			((BrabevexColumn)componDgGridAlarmeDataHora).Name = "DataHora";
			((BrabevexEditableComponent)componDgGridAlarmeDataHora).SourceName = "DataHora";
			((BrabevexColumn)componDgGridAlarmeDataHora).Container = this.componDgGridAlarme;
			((BrabevexColumn)componDgGridAlarmeDataHora).Label = "Data e Hora";
			((BrabevexColumn)componDgGridAlarmeDataHora).DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			((BrabevexColumn)componDgGridAlarmeDataHora).DataLength = 20;
			((BrabevexColumn)componDgGridAlarmeDataHora).PfLength = 19;
			((BrabevexColumn)componDgGridAlarmeDataHora).PfType = 0;
			((BrabevexEditableComponent)componDgGridAlarmeDataHora).Required = true;
			((BrabevexEditableComponent)componDgGridAlarmeDataHora).Enabled = false;
			((BrabevexEditableComponent)componDgGridAlarmeDataHora).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDateTime", "", "");
			//
			// componDgGridAlarmeMotivo
			//
			componDgGridAlarmeMotivo = new BrabevexAppObjectColumn();
			((BrabevexColumn)componDgGridAlarmeMotivo).Name = "Motivo";
			((BrabevexEditableComponent)componDgGridAlarmeMotivo).SourceName = "Motivo";
			((BrabevexColumn)componDgGridAlarmeMotivo).Container = this.componDgGridAlarme;
			((BrabevexColumn)componDgGridAlarmeMotivo).Label = "Motivo ";
			((BrabevexColumn)componDgGridAlarmeMotivo).DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			((BrabevexColumn)componDgGridAlarmeMotivo).DataLength = 1;
			((BrabevexColumn)componDgGridAlarmeMotivo).PfLength = 27;
			((BrabevexColumn)componDgGridAlarmeMotivo).PfType = 0;
			((BrabevexEditableComponent)componDgGridAlarmeMotivo).Required = true;
			((BrabevexEditableComponent)componDgGridAlarmeMotivo).Enabled = false;
			((BrabevexEditableComponent)componDgGridAlarmeMotivo).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,1", "");
			// Motivo is a BrabevexAppObjectColumn. It gets a MotivoAlarme server descriptor but no
			// search or expand descriptor, unlike the lookup fields on the form.
			this.componDgGridAlarmeMotivo.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "MotivoAlarme", "", "");
			//
			// componDgGridAlarmeValorMedido
			//
			componDgGridAlarmeValorMedido = new BrabevexNumColumn();
			((BrabevexColumn)componDgGridAlarmeValorMedido).Name = "ValorMedido";
			((BrabevexEditableComponent)componDgGridAlarmeValorMedido).SourceName = "ValorMedido";
			((BrabevexColumn)componDgGridAlarmeValorMedido).Container = this.componDgGridAlarme;
			((BrabevexColumn)componDgGridAlarmeValorMedido).Label = "Valor Medido (kg)";
			((BrabevexColumn)componDgGridAlarmeValorMedido).DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			((BrabevexColumn)componDgGridAlarmeValorMedido).DataLength = 7;
			((BrabevexColumn)componDgGridAlarmeValorMedido).PfLength = 17;
			((BrabevexColumn)componDgGridAlarmeValorMedido).PfType = 0;
			((BrabevexEditableComponent)componDgGridAlarmeValorMedido).Required = true;
			((BrabevexEditableComponent)componDgGridAlarmeValorMedido).Enabled = false;
			((BrabevexEditableComponent)componDgGridAlarmeValorMedido).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
			//
			// componDgGridAlarmeValorEsperado
			//
			componDgGridAlarmeValorEsperado = new BrabevexNumColumn();
			((BrabevexColumn)componDgGridAlarmeValorEsperado).Name = "ValorEsperado";
			((BrabevexEditableComponent)componDgGridAlarmeValorEsperado).SourceName = "ValorEsperado";
			((BrabevexColumn)componDgGridAlarmeValorEsperado).Container = this.componDgGridAlarme;
			((BrabevexColumn)componDgGridAlarmeValorEsperado).Label = "Valor Esperado (kg)";
			((BrabevexColumn)componDgGridAlarmeValorEsperado).DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			((BrabevexColumn)componDgGridAlarmeValorEsperado).DataLength = 10;
			((BrabevexColumn)componDgGridAlarmeValorEsperado).PfLength = 19;
			((BrabevexColumn)componDgGridAlarmeValorEsperado).PfType = 0;
			((BrabevexEditableComponent)componDgGridAlarmeValorEsperado).Required = true;
			((BrabevexEditableComponent)componDgGridAlarmeValorEsperado).Enabled = false;
			((BrabevexEditableComponent)componDgGridAlarmeValorEsperado).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,10,3", "");
			//
			// componDgGridAlarmeVariacao
			//
			componDgGridAlarmeVariacao = new BrabevexPercentColumn();
			((BrabevexColumn)componDgGridAlarmeVariacao).Name = "Variacao";
			((BrabevexEditableComponent)componDgGridAlarmeVariacao).SourceName = "Variacao";
			((BrabevexColumn)componDgGridAlarmeVariacao).Container = this.componDgGridAlarme;
			((BrabevexColumn)componDgGridAlarmeVariacao).Label = "Variação";
			((BrabevexColumn)componDgGridAlarmeVariacao).DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			((BrabevexColumn)componDgGridAlarmeVariacao).DataLength = 10;
			((BrabevexColumn)componDgGridAlarmeVariacao).PfLength = 9;
			((BrabevexColumn)componDgGridAlarmeVariacao).PfType = 0;
			((BrabevexEditableComponent)componDgGridAlarmeVariacao).Required = true;
			((BrabevexEditableComponent)componDgGridAlarmeVariacao).Enabled = false;
			((BrabevexEditableComponent)componDgGridAlarmeVariacao).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			//
			// componDgGridAlarmeTolerancia
			//
			componDgGridAlarmeTolerancia = new BrabevexPercentColumn();
			((BrabevexColumn)componDgGridAlarmeTolerancia).Name = "Tolerancia";
			((BrabevexEditableComponent)componDgGridAlarmeTolerancia).SourceName = "Tolerancia";
			((BrabevexColumn)componDgGridAlarmeTolerancia).Container = this.componDgGridAlarme;
			((BrabevexColumn)componDgGridAlarmeTolerancia).Label = "Variação Tolerada";
			((BrabevexColumn)componDgGridAlarmeTolerancia).DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			((BrabevexColumn)componDgGridAlarmeTolerancia).DataLength = 10;
			((BrabevexColumn)componDgGridAlarmeTolerancia).PfLength = 17;
			((BrabevexColumn)componDgGridAlarmeTolerancia).PfType = 0;
			((BrabevexEditableComponent)componDgGridAlarmeTolerancia).Required = true;
			((BrabevexEditableComponent)componDgGridAlarmeTolerancia).Enabled = false;
			((BrabevexEditableComponent)componDgGridAlarmeTolerancia).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			//
			// componDgGridAlarme
			//
			componDgGridAlarme.Name = "GridAlarme";
			// ObjectName is set only on the grid; no field or column above sets it.
			componDgGridAlarme.ObjectName = "GridAlarme";
			// SourceName and Name are both "GridAlarme" for the grid.
			componDgGridAlarme.SourceName = "GridAlarme";
			// The grid itself is a child of componBrabevexFrm, so the tree runs form, then grid,
			// then columns.
			componDgGridAlarme.Container = this.componBrabevexFrm;
			// lblGridAlarme labels the grid the same way LabelControl labels a field.
			componDgGridAlarme.LabelControl = this.lblGridAlarme;
			// dgGridAlarme is the designer control the component drives.
			// dgGridAlarme_MountColumns, _Fill and _MountRow below carry its name.
			componDgGridAlarme.GridControl = this.dgGridAlarme;
			// GridType is set to Expand, the same kind of descriptor link the ExpandProvider on
			// the next line uses.
			componDgGridAlarme.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.Expand;
			// Expansion points at FrmAlarmePesagemBalanca in this form's namespace, tagged
			// "frm:5505".
			componDgGridAlarme.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAlarmePesagemBalanca", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmAlarmePesagemBalanca", "", "frm:5505", "GridAlarme");
			// Rows are limited to those whose TicketPA equals the parent record, the ticket open
			// on this form. The last argument is null here, while the action filters below pass an
			// empty string.
			componDgGridAlarme.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("TicketPA", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.Parent, (string)null);
			// With New, Edit, Delete, Expand and Sort all disabled on these five lines, the grid
			// is display-only. Rows can be neither added nor changed from this form.
			componDgGridAlarme.DisableNew = true;
			componDgGridAlarme.DisableEdit = true;
			componDgGridAlarme.DisableDelete = true;
			componDgGridAlarme.DisableExpand = true;
			componDgGridAlarme.DisableSort = true;
			// The grid delegates column setup, data loading and per-row setup to the three
			// dgGridAlarme_ methods of this form, bound here and on the next two lines.
			componDgGridAlarme.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgGridAlarme_MountColumns);
			componDgGridAlarme.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgGridAlarme_Fill);
			componDgGridAlarme.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgGridAlarme_MountRow);
			//
			// componRPA
			//
			componRPA = new BrabevexUserObject();
			((BrabevexField)componRPA).Name = "RPA";
			((BrabevexEditableComponent)componRPA).SourceName = "TicketsPaRPA";
			((BrabevexField)componRPA).Container = componBrabevexFrm;
			((BrabevexEditableComponent)componRPA).Required = false;
			((BrabevexEditableComponent)componRPA).Visible = false;
			// RPA is the only component whose SourceName ("TicketsPaRPA") differs from its Name.
			// It is hidden, optional and backed by the RpaLancada entity in e-SGE.
			this.componRPA.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "RpaLancada", "", "");
			//
			// componBrabevexFrm
			//
			this.componBrabevexFrm.Form = this;
			// Produto is the only description-line component. It is also passed to the handler
			// bound below as RefreshDescLineHandler.
			this.componBrabevexFrm.DescLineCompons[0] = this.componProduto;
			// The primary key is the hidden, required BrabevexAutoNum field AutoId, slot 0 of
			// PKCompons.
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			// The form's own search uses SelTicketPA with tag "frm:2118", the same id passed to
			// SetComplInfo below. Unlike the field lookups, its module and caption slots are
			// empty.
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTicketPA", "", "frm:2118", "");
			// This ties the form to entity PelsaZa.SGE.Siderurgia.Entidade.TicketPA under form id
			// 2118 with FORM_VERSION.
			this.componBrabevexFrm.SetComplInfo("2118", FORM_VERSION, "TicketPA", "PelsaZa.SGE.Siderurgia.Entidade.TicketPA", false);
			// New, Undo, Edit, Delete, Save, Search and AdSearch are bound here and on the
			// following lines, each to the matching btnBrabevex..._Click method on this form.
			this.componBrabevexFrm.NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
			this.componBrabevexFrm.UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
			this.componBrabevexFrm.EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
			this.componBrabevexFrm.DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);
			this.componBrabevexFrm.SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
			this.componBrabevexFrm.SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
			this.componBrabevexFrm.AdSearchHandler = new System.EventHandler(this.btnBrabevexAdSearch_Click);
			// The next four lines bind tree update, leaving an expansion, description-line refresh
			// and fill. Each goes to a brabevexObject_ or brabevexDescLine_ method on this form,
			// with Brabevex-specific delegate types instead of EventHandler.
			this.componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
			this.componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
			this.componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			// Close is bound last among the handlers, to btnBrabevexClose_Click.
			this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
			// The collection is created with 3, matching the three slots, 0 to 2, filled below.
			this.componBrabevexFrm.Actions = new Brabevex.Client.Component.Compounds.Forms.BrabevexActionCollection(3);
			// The first action opens the report RptTicketProdutoAcabado from
			// PelsaZa.SGE.Siderurgia.Relatorios, tagged "frm:2124" with caption "Emitir Ticket".
			brabevexAction = new BrabevexAction("AtcEmitirTicket", new Brabevex.Reflection.BrabevexProviderInfo("", "RptTicketProdutoAcabado", "PelsaZa.SGE.Siderurgia.Relatorios", "RptTicketProdutoAcabado", "4", "frm:2124", "Emitir Ticket"));
			// The report is filtered on Numero equal to the parent record's value. It is keyed by
			// the ticket number, not by AutoId.
			brabevexAction.FiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("Numero", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.Parent, "");
			// resources must already be set when this method runs, since GetObject is called on it
			// here. Each action image is fetched under a fixed en-US culture.
			brabevexAction.Image = ((Image)(resources.GetObject("btnAtcEmitirTicket.Image", new System.Globalization.CultureInfo("en-US"))));
			// The same brabevexAction field is reused for all three actions. Each new instance is
			// stored in its slot before the field is overwritten, so the slots keep distinct
			// objects.
			this.componBrabevexFrm.Actions[0] = brabevexAction;
			// The second action opens FrmAfericaoPesagemPorConjunto in this form's namespace,
			// tagged "frm:5544".
			brabevexAction = new BrabevexAction("AferirPesagem", new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAfericaoPesagemPorConjunto", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmAfericaoPesagemPorConjunto", "1", "frm:5544", "Aferição de Pesagem"));
			// The target is filtered on TicketAferido equal to the parent record.
			brabevexAction.FiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("TicketAferido", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.Parent, "");
			// Image for the second action, fetched the same way as the first.
			brabevexAction.Image = ((Image)(resources.GetObject("btnAferirPesagem.Image", new System.Globalization.CultureInfo("en-US"))));
			// Refresh is set on this action and on the third one, never on the report action.
			brabevexAction.Refresh = true;
			// Stored in slot 1.
			this.componBrabevexFrm.Actions[1] = brabevexAction;
			// The third action opens ActVisualizarImagemTicketPA, tagged "frm:5529" with caption
			// "Visualizar Imagem".
			brabevexAction = new BrabevexAction("ActVisualizarImagem", new Brabevex.Reflection.BrabevexProviderInfo("", "ActVisualizarImagemTicketPA", "PelsaZa.SGE.Siderurgia.Fronteira", "ActVisualizarImagemTicketPA", "3", "frm:5529", "Visualizar Imagem"));
			// It filters on TicketPA equal to the parent, the same column name the alarm grid's
			// expand filter uses.
			brabevexAction.FiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("TicketPA", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.Parent, "");
			// Image for the third action, fetched the same way as the other two.
			brabevexAction.Image = ((Image)(resources.GetObject("btnActVisualizarImagem.Image", new System.Globalization.CultureInfo("en-US"))));
			// Refresh is set here as on the second action.
			brabevexAction.Refresh = true;
			// Stored in slot 2, the last of the three slots the collection was created with.
			this.componBrabevexFrm.Actions[2] = brabevexAction;
		}
	}
}
