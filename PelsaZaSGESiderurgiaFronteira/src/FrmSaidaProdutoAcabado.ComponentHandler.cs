/*
 * Builds the Brabevex component layer for the finished-product exit data-entry form. One method
 * first creates every compon wrapper, then binds each one to its label, edit control, search
 * button and providers, and sets its Required and Enabled flags. The alarm grid's eight columns
 * are configured with the grid as their container and attached to it before the grid itself is set
 * up. The form container then gets its key and description components, menu and support handlers,
 * and two actions. Photo controls are built in code on cpoTabFoto, and the designer controls and
 * resources read throughout must already exist.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using System.Windows.Forms;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	public partial class FrmSaidaProdutoAcabado : FrmBrabevexDataEntry
	{
		#region Brabevex Components Configure
		
		/// <summary>
		/// Works in a fixed order: construct every wrapper, configure the form fields, configure
		/// the grid columns and then the grid, then the form container, then the menu handlers and
		/// actions, and last the photo controls. Each += subscription made here adds a new handler,
		/// so calling this once per form instance keeps each button to a single handler.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			#region inicializa componentes

			// Every wrapper is constructed before any is configured, so cross references point at
			// live objects. For example, each alarm column sets its Container to
			// componDgGridAlarme, which already holds the grid instance created a few lines below
			// rather than null.
			componAutoId = new BrabevexAutoNum();
			componNumero = new BrabevexNum();
			componNumeroTicketGusa = new BrabevexNum();
			componVeiculo = new BrabevexUserObject();
			componPlacaCavalo = new BrabevexText();
			componTipoConjuntoVeiculo = new BrabevexUserObject();
			componMotorista = new BrabevexUserObject();
			componTransportador = new BrabevexUserObject();
			componValorFrete = new BrabevexNum();
			componCliente = new BrabevexUserObject();
			componCodigoFrete = new BrabevexUserObject();
			componNFSaida = new BrabevexUserObject();
			componPesoNota = new BrabevexNum();
			componDiferenca = new BrabevexNum();
			componDataSaida = new BrabevexDate();
			componHoraSaida = new BrabevexNum();
			componBalanceiroSaida = new BrabevexUserObject();
			componPesoBruto1 = new BrabevexNum();
			componPesoBruto2 = new BrabevexNum();
			componPesoBruto = new BrabevexNum();
			componPesoSaidaAutomatico = new BrabevexBoolean();
			componGusaLingotado = new BrabevexBoolean();
			componTara1 = new BrabevexNum();
			componTara2 = new BrabevexNum();
			componTara = new BrabevexNum();
			componPesoLiquido = new BrabevexNum();
			componLote = new BrabevexUserObject();
			componProduto = new BrabevexUserObject();
			componObservacaoSaida = new BrabevexText();
			componAlarmado = new BrabevexBoolean();
			componObservacaoAlarme = new BrabevexText();
			componDgGridAlarmeAutoId = new BrabevexAutoNumColumn();
			componDgGridAlarmeTicketPA = new BrabevexUserObjectColumn();
			componDgGridAlarmeDataHora = new BrabevexDateTimeColumn();
			componDgGridAlarmeMotivo = new BrabevexAppObjectColumn();
			componDgGridAlarmeValorMedido = new BrabevexNumColumn();
			componDgGridAlarmeValorEsperado = new BrabevexNumColumn();
			componDgGridAlarmeVariacao = new BrabevexPercentColumn();
			componDgGridAlarmeTolerancia = new BrabevexPercentColumn();
			// The grid object is created after its column objects but before any column is
			// configured. The columns name it as their Container, and it later receives them
			// through its AutoId property and Add.
			componDgGridAlarme = new BrabevexGrid();
			componFotoString = new BrabevexText();

			#endregion

			#region configura componentes

			//******************** componAutoId

			componAutoId.Name = "AutoId";
			// Name and SourceName carry the same string on every component in this method,
			// including the grid and its columns. The columns reuse names such as AutoId, but only
			// inside the grid.
			componAutoId.SourceName = "AutoId";
			// Form-level components all take componBrabevexFrm as Container; only the alarm
			// columns take the grid instead.
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Required = true;
			// AutoId has no label or edit control and stays hidden, yet it is flagged Required;
			// the form section registers it as the first primary-key component.
			componAutoId.Visible = false;

			//******************** componNumero

			componNumero.Name = "Numero";
			componNumero.SourceName = "Numero";
			componNumero.Container = componBrabevexFrm;

			// configura label
			componNumero.LabelControl = lblNumero;

			// configura caixa de edição
			componNumero.EKControl = cpoNumero;
			// The Validating and GotFocus handlers are handed to the wrapper instead of being
			// subscribed on cpoNumero. Every field with an edit control follows this pattern with
			// its own cpoX_Validating and cpoX_GotFocus pair.
			componNumero.ValidatingHandler = new CancelEventHandler(cpoNumero_Validating);
			componNumero.GotFocusHandler = new EventHandler(cpoNumero_GotFocus);

			// demais propriedades
			componNumero.Required = true;
			// Numero is Required yet starts disabled, so while disabled it cannot be filled by
			// typing. It is also the first description-line component of the form.
			componNumero.Enabled = false;
			// BrabevexNatural is the client provider for both ticket numbers and for every weight
			// field. Only the format argument differs between them: "v,9" here and "v,7" on the
			// weights.
			componNumero.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");

			//******************** componNumeroTicketGusa

			componNumeroTicketGusa.Name = "NumeroTicketGusa";
			componNumeroTicketGusa.SourceName = "NumeroTicketGusa";
			componNumeroTicketGusa.Container = componBrabevexFrm;

			// configura label
			componNumeroTicketGusa.LabelControl = lblNumeroTicketGusa;

			// configura caixa de edição
			componNumeroTicketGusa.EKControl = cpoNumeroTicketGusa;
			componNumeroTicketGusa.ValidatingHandler = new CancelEventHandler(cpoNumeroTicketGusa_Validating);
			componNumeroTicketGusa.GotFocusHandler = new EventHandler(cpoNumeroTicketGusa_GotFocus);

			// demais propriedades
			componNumeroTicketGusa.Required = false;
			componNumeroTicketGusa.Enabled = false;
			// NumeroTicketGusa mirrors Numero, with the same provider type, format argument and
			// disabled start, but it is not Required.
			componNumeroTicketGusa.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");

			//******************** componVeiculo

			componVeiculo.Name = "Veiculo";
			componVeiculo.SourceName = "Veiculo";
			componVeiculo.Container = componBrabevexFrm;

			// configura label
			componVeiculo.LabelControl = lblVeiculo;

			// configura caixa de edição
			componVeiculo.EKControl = cpoVeiculo;
			componVeiculo.ValidatingHandler = new CancelEventHandler(cpoVeiculo_Validating);
			componVeiculo.GotFocusHandler = new EventHandler(cpoVeiculo_GotFocus);

			// configura botão de pesquisa e provedores
			componVeiculo.SearchControl = btnVeiculo;
			// Lookup fields add a search button and a PF label next to the edit control; Veiculo
			// pairs btnVeiculo with lblVeiculoPF.
			componVeiculo.PFControl = lblVeiculoPF;

			// demais propriedades
			componVeiculo.Required = true;
			// Veiculo is Required and starts disabled, the same combination used by
			// BalanceiroSaida, Produto, PesoBruto and PesoLiquido.
			componVeiculo.Enabled = false;
			componVeiculo.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			// A lookup uses up to four kinds of provider: client providers for the typed key and a
			// server provider naming the entity class, here Veiculo in PelsaZa.SGE.Entidade under
			// "e-SGE". The other two are search and expand providers that name a Sel class and a
			// Frm class.
			componVeiculo.ServerProvider = new BrabevexProviderInfo(@"", "e-SGE", "PelsaZa.SGE.Entidade", "Veiculo", "", "");
			componVeiculo.SearchProvider = new BrabevexProviderInfo(@"", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "SelVeiculo", "", "frm:2109", "Veículo");
			// Search and expand differ only in the class name, SelVeiculo versus FrmVeiculo. Both
			// carry "frm:2109" and the caption "Veículo", and the other lookups pair their
			// providers the same way.
			componVeiculo.ExpandProvider = new BrabevexProviderInfo(@"", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "FrmVeiculo", "", "frm:2109", "Veículo");

			//******************** componPlacaCavalo

			componPlacaCavalo.Name = "PlacaCavalo";
			// PlacaCavalo is free text: no search button, no server provider, not Required, and
			// left enabled.
			componPlacaCavalo.SourceName = "PlacaCavalo";
			componPlacaCavalo.Container = componBrabevexFrm;

			// configura label
			componPlacaCavalo.LabelControl = lblPlacaCavalo;

			// configura caixa de edição
			componPlacaCavalo.EKControl = cpoPlacaCavalo;
			componPlacaCavalo.ValidatingHandler = new CancelEventHandler(cpoPlacaCavalo_Validating);
			componPlacaCavalo.GotFocusHandler = new EventHandler(cpoPlacaCavalo_GotFocus);

			// demais propriedades
			componPlacaCavalo.Required = false;
			componPlacaCavalo.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");

			//******************** componTipoConjuntoVeiculo

			componTipoConjuntoVeiculo.Name = "TipoConjuntoVeiculo";
			componTipoConjuntoVeiculo.SourceName = "TipoConjuntoVeiculo";
			componTipoConjuntoVeiculo.Container = componBrabevexFrm;

			// configura label
			componTipoConjuntoVeiculo.LabelControl = lblTipoConjuntoVeiculo;

			// configura caixa de edição
			componTipoConjuntoVeiculo.EKControl = cpoTipoConjuntoVeiculo;
			componTipoConjuntoVeiculo.ValidatingHandler = new CancelEventHandler(cpoTipoConjuntoVeiculo_Validating);
			componTipoConjuntoVeiculo.GotFocusHandler = new EventHandler(cpoTipoConjuntoVeiculo_GotFocus);

			// configura botão de pesquisa e provedores
			componTipoConjuntoVeiculo.SearchControl = btnTipoConjuntoVeiculo;
			componTipoConjuntoVeiculo.PFControl = lblTipoConjuntoVeiculoPF;

			// demais propriedades
			componTipoConjuntoVeiculo.Required = false;
			componTipoConjuntoVeiculo.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			// The entity comes from PelsaZa.SGE.Entidade, but its search and expand forms sit in
			// PelsaZa.SGE.Siderurgia.Fronteira. The Veiculo, Motorista, Transportador and
			// BalanceiroSaida forms are in PelsaZa.SGE.Fronteira instead.
			componTipoConjuntoVeiculo.ServerProvider = new BrabevexProviderInfo(@"", "e-SGE", "PelsaZa.SGE.Entidade", "TipoConjuntoVeiculo", "", "");
			componTipoConjuntoVeiculo.SearchProvider = new BrabevexProviderInfo(@"", "FrmTipoConjuntoVeiculo", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTipoConjuntoVeiculo", "", "frm:5509", "Tipo Veículo");
			componTipoConjuntoVeiculo.ExpandProvider = new BrabevexProviderInfo(@"", "FrmTipoConjuntoVeiculo", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmTipoConjuntoVeiculo", "", "frm:5509", "Tipo Veículo");

			//******************** componMotorista

			componMotorista.Name = "Motorista";
			componMotorista.SourceName = "Motorista";
			componMotorista.Container = componBrabevexFrm;

			// configura label
			componMotorista.LabelControl = lblMotorista;

			// configura caixa de edição
			componMotorista.EKControl = cpoMotorista;
			componMotorista.ValidatingHandler = new CancelEventHandler(cpoMotorista_Validating);
			componMotorista.GotFocusHandler = new EventHandler(cpoMotorista_GotFocus);

			// configura botão de pesquisa e provedores
			componMotorista.SearchControl = btnMotorista;
			componMotorista.PFControl = lblMotoristaPF;

			// demais propriedades
			componMotorista.Required = false;
			// Unlike the other lookups, the driver's client provider is BrabevexAutoNum with no
			// format string.
			componMotorista.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			// The driver's server, search and expand providers follow the Veiculo pattern, sharing
			// form code "frm:1738" and the caption "Motorista".
			componMotorista.ServerProvider = new BrabevexProviderInfo(@"", "e-SGE", "PelsaZa.SGE.Entidade", "Motorista", "", "");
			componMotorista.SearchProvider = new BrabevexProviderInfo(@"", "FrmMotorista", "PelsaZa.SGE.Fronteira", "SelMotorista", "", "frm:1738", "Motorista");
			componMotorista.ExpandProvider = new BrabevexProviderInfo(@"", "FrmMotorista", "PelsaZa.SGE.Fronteira", "FrmMotorista", "", "frm:1738", "Motorista");

			//******************** componTransportador

			componTransportador.Name = "Transportador";
			componTransportador.SourceName = "Transportador";
			componTransportador.Container = componBrabevexFrm;

			// configura label
			componTransportador.LabelControl = lblTransportador;

			// configura caixa de edição
			componTransportador.EKControl = cpoTransportador;
			componTransportador.ValidatingHandler = new CancelEventHandler(cpoTransportador_Validating);
			componTransportador.GotFocusHandler = new EventHandler(cpoTransportador_GotFocus);

			// configura botão de pesquisa e provedores
			componTransportador.SearchControl = btnTransportador;
			componTransportador.PFControl = lblTransportadorPF;

			// demais propriedades
			componTransportador.Required = true;
			// The carrier takes two client providers: a BrabevexWord in slot 0 and a BrabevexNatural in
			// slot 1. Cliente and Lote use the same two-slot pattern with their own types.
			componTransportador.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componTransportador.ClientProviders[1] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			// The carrier resolves to the Credor entity and opens FrmCredor or SelCredor, while
			// the caption shown is "Transportador". The field name and the entity name therefore
			// differ, which matters when searching for either.
			componTransportador.ServerProvider = new BrabevexProviderInfo(@"", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			componTransportador.SearchProvider = new BrabevexProviderInfo(@"", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Transportador");
			componTransportador.ExpandProvider = new BrabevexProviderInfo(@"", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Transportador");

			//******************** componValorFrete

			componValorFrete.Name = "ValorFrete";
			componValorFrete.SourceName = "ValorFrete";
			componValorFrete.Container = componBrabevexFrm;
			// ValorFrete gets no label, edit control or providers and is hidden; it is only named
			// and placed in the form container.
			componValorFrete.Required = false;
			componValorFrete.Visible = false;

			//******************** componCliente

			componCliente.Name = "Cliente";
			componCliente.SourceName = "Cliente";
			componCliente.Container = componBrabevexFrm;

			// configura label
			componCliente.LabelControl = lblCliente;

			// configura caixa de edição
			componCliente.EKControl = cpoCliente;
			componCliente.ValidatingHandler = new CancelEventHandler(cpoCliente_Validating);
			componCliente.GotFocusHandler = new EventHandler(cpoCliente_GotFocus);

			// configura botão de pesquisa e provedores
			componCliente.SearchControl = btnCliente;
			componCliente.PFControl = lblClientePF;

			// demais propriedades
			componCliente.Required = true;
			componCliente.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// Cliente's second slot is BrabevexInteger where Transportador uses BrabevexNatural,
			// with the same "v,6" argument in both.
			componCliente.ClientProviders[1] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6", "");
			componCliente.ServerProvider = new BrabevexProviderInfo(@"", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente", "", "");
			// The client search and expand forms come from
			// PelsaZa.SGE.Financeiro.ContasReceber.Fronteira, outside the base and Siderurgia
			// Fronteira namespaces used by the other lookups.
			componCliente.SearchProvider = new BrabevexProviderInfo(@"", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "frm:479", "Cliente");
			componCliente.ExpandProvider = new BrabevexProviderInfo(@"", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmCliente", "", "frm:479", "Cliente");

			//******************** componCodigoFrete

			componCodigoFrete.Name = "CodigoFrete";
			componCodigoFrete.SourceName = "CodigoFrete";
			componCodigoFrete.Container = componBrabevexFrm;

			// configura label
			componCodigoFrete.LabelControl = lblCodigoFrete;

			// configura caixa de edição
			componCodigoFrete.EKControl = cpoCodigoFrete;
			componCodigoFrete.ValidatingHandler = new CancelEventHandler(cpoCodigoFrete_Validating);
			componCodigoFrete.GotFocusHandler = new EventHandler(cpoCodigoFrete_GotFocus);

			// configura botão de pesquisa e provedores
			componCodigoFrete.SearchControl = btnCodigoFrete;
			componCodigoFrete.PFControl = lblCodigoFretePF;

			// demais propriedades
			componCodigoFrete.Required = false;
			componCodigoFrete.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
			// CodigoFrete's entity is served by "e-Siderurgia" from
			// PelsaZa.SGE.Siderurgia.Entidade rather than by "e-SGE". The alarm grid's TicketPA
			// and Motivo columns use the same source.
			componCodigoFrete.ServerProvider = new BrabevexProviderInfo(@"", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "TabelaFrete", "", "");
			componCodigoFrete.SearchProvider = new BrabevexProviderInfo(@"", "FrmTabelaFrete", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTabelaFrete", "", "frm:2137", "Código do Frete");
			componCodigoFrete.ExpandProvider = new BrabevexProviderInfo(@"", "FrmTabelaFrete", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmTabelaFrete", "", "frm:2137", "Código do Frete");

			//******************** componNFSaida

			componNFSaida.Name = "NFSaida";
			componNFSaida.SourceName = "NFSaida";
			componNFSaida.Container = componBrabevexFrm;
			componNFSaida.Required = false;
			componNFSaida.Visible = false;
			// NFSaida is hidden, with no controls and no client provider. Only a server provider
			// for NotaFiscalSaida is set, so the form holds that entity reference without offering
			// any input for it.
			componNFSaida.ServerProvider = new BrabevexProviderInfo(@"", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");

			//******************** componPesoNota

			componPesoNota.Name = "PesoNota";
			componPesoNota.SourceName = "PesoNota";
			componPesoNota.Container = componBrabevexFrm;

			// configura label
			componPesoNota.LabelControl = lblPesoNota;

			// configura caixa de edição
			componPesoNota.EKControl = cpoPesoNota;
			componPesoNota.ValidatingHandler = new CancelEventHandler(cpoPesoNota_Validating);
			componPesoNota.GotFocusHandler = new EventHandler(cpoPesoNota_GotFocus);

			// demais propriedades
			componPesoNota.Required = false;
			// PesoNota and PesoBruto1 are the only weight fields left enabled. PesoBruto2,
			// PesoBruto, Tara1, Tara2, Tara, Diferenca and PesoLiquido all start disabled, and of
			// these only PesoBruto and PesoLiquido are Required.
			componPesoNota.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");

			//******************** componDiferenca

			componDiferenca.Name = "Diferenca";
			componDiferenca.SourceName = "Diferenca";
			componDiferenca.Container = componBrabevexFrm;

			// configura label
			componDiferenca.LabelControl = lblDiferenca;

			// configura caixa de edição
			componDiferenca.EKControl = cpoDiferenca;
			componDiferenca.ValidatingHandler = new CancelEventHandler(cpoDiferenca_Validating);
			componDiferenca.GotFocusHandler = new EventHandler(cpoDiferenca_GotFocus);

			// demais propriedades
			componDiferenca.Required = false;
			// Diferenca starts disabled and is not Required, so an empty value does not block it.
			componDiferenca.Enabled = false;
			componDiferenca.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");

			//******************** componDataSaida

			componDataSaida.Name = "DataSaida";
			componDataSaida.SourceName = "DataSaida";
			componDataSaida.Container = componBrabevexFrm;

			// configura label
			componDataSaida.LabelControl = lblDataSaida;

			// configura caixa de edição
			componDataSaida.EKControl = cpoDataSaida;
			componDataSaida.ValidatingHandler = new CancelEventHandler(cpoDataSaida_Validating);
			componDataSaida.GotFocusHandler = new EventHandler(cpoDataSaida_GotFocus);

			// demais propriedades
			componDataSaida.Required = true;
			// The date and time providers, like the two text providers, take empty format
			// arguments.
			componDataSaida.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			//******************** componHoraSaida

			componHoraSaida.Name = "HoraSaida";
			componHoraSaida.SourceName = "HoraSaida";
			componHoraSaida.Container = componBrabevexFrm;

			// configura label
			componHoraSaida.LabelControl = lblHoraSaida;

			// configura caixa de edição
			componHoraSaida.EKControl = cpoHoraSaida;
			componHoraSaida.ValidatingHandler = new CancelEventHandler(cpoHoraSaida_Validating);
			componHoraSaida.GotFocusHandler = new EventHandler(cpoHoraSaida_GotFocus);

			// demais propriedades
			componHoraSaida.Required = true;
			// HoraSaida is wrapped by a BrabevexNum but its client provider is BrabevexTime, so
			// here the wrapper type and the provider type differ.
			componHoraSaida.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

			//******************** componBalanceiroSaida

			componBalanceiroSaida.Name = "BalanceiroSaida";
			componBalanceiroSaida.SourceName = "BalanceiroSaida";
			componBalanceiroSaida.Container = componBrabevexFrm;

			// configura label
			componBalanceiroSaida.LabelControl = lblBalanceiroSaida;

			// configura caixa de edição
			componBalanceiroSaida.EKControl = cpoBalanceiroSaida;
			componBalanceiroSaida.ValidatingHandler = new CancelEventHandler(cpoBalanceiroSaida_Validating);
			componBalanceiroSaida.GotFocusHandler = new EventHandler(cpoBalanceiroSaida_GotFocus);

			// configura botão de pesquisa e provedores
			componBalanceiroSaida.SearchControl = btnBalanceiroSaida;
			componBalanceiroSaida.PFControl = lblBalanceiroSaidaPF;

			// demais propriedades
			componBalanceiroSaida.Required = true;
			componBalanceiroSaida.Enabled = false;
			componBalanceiroSaida.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			// BalanceiroSaida resolves to the Responsavel entity with form code "frm:1582". The
			// caption "Balanceiro da Saída" is shared by its search and expand providers.
			componBalanceiroSaida.ServerProvider = new BrabevexProviderInfo(@"", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			componBalanceiroSaida.SearchProvider = new BrabevexProviderInfo(@"", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Balanceiro da Saída");
			componBalanceiroSaida.ExpandProvider = new BrabevexProviderInfo(@"", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Balanceiro da Saída");

			//******************** componPesoBruto1

			componPesoBruto1.Name = "PesoBruto1";
			componPesoBruto1.SourceName = "PesoBruto1";
			componPesoBruto1.Container = componBrabevexFrm;

			// configura label
			componPesoBruto1.LabelControl = lblPesoBruto1;

			// configura caixa de edição
			componPesoBruto1.EKControl = cpoPesoBruto1;
			componPesoBruto1.ValidatingHandler = new CancelEventHandler(cpoPesoBruto1_Validating);
			componPesoBruto1.GotFocusHandler = new EventHandler(cpoPesoBruto1_GotFocus);

			// demais propriedades
			componPesoBruto1.Required = false;
			componPesoBruto1.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");

			//******************** componPesoBruto2

			componPesoBruto2.Name = "PesoBruto2";
			componPesoBruto2.SourceName = "PesoBruto2";
			componPesoBruto2.Container = componBrabevexFrm;

			// configura label
			componPesoBruto2.LabelControl = lblPesoBruto2;

			// configura caixa de edição
			componPesoBruto2.EKControl = cpoPesoBruto2;
			componPesoBruto2.ValidatingHandler = new CancelEventHandler(cpoPesoBruto2_Validating);
			componPesoBruto2.GotFocusHandler = new EventHandler(cpoPesoBruto2_GotFocus);

			// demais propriedades
			componPesoBruto2.Required = false;
			componPesoBruto2.Enabled = false;
			componPesoBruto2.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");

			//******************** componPesoBruto

			componPesoBruto.Name = "PesoBruto";
			componPesoBruto.SourceName = "PesoBruto";
			componPesoBruto.Container = componBrabevexFrm;

			// configura label
			componPesoBruto.LabelControl = lblPesoBruto;

			// configura caixa de edição
			componPesoBruto.EKControl = cpoPesoBruto;
			componPesoBruto.ValidatingHandler = new CancelEventHandler(cpoPesoBruto_Validating);
			componPesoBruto.GotFocusHandler = new EventHandler(cpoPesoBruto_GotFocus);

			// demais propriedades
			componPesoBruto.Required = true;
			componPesoBruto.Enabled = false;
			componPesoBruto.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
			// btnPararLeitura is subscribed directly on the control rather than through a wrapper.
			// A second run of this method would attach the handler again, and one click would then
			// call it twice.
			this.btnPararLeitura.Click += new System.EventHandler(this.btnPararLeitura_Click);

			//******************** componPesoSaidaAutomatico

			componPesoSaidaAutomatico.Name = "PesoSaidaAutomatico";
			componPesoSaidaAutomatico.SourceName = "PesoSaidaAutomatico";
			componPesoSaidaAutomatico.Container = componBrabevexFrm;

			// configura caixa de edição
			componPesoSaidaAutomatico.EKControl = cpoPesoSaidaAutomatico;
			// PesoSaidaAutomatico has an edit control but no label control and no client provider.
			// GusaLingotado and Alarmado, the other boolean wrappers, are set up the same way.
			componPesoSaidaAutomatico.ValidatingHandler = new CancelEventHandler(cpoPesoSaidaAutomatico_Validating);
			componPesoSaidaAutomatico.GotFocusHandler = new EventHandler(cpoPesoSaidaAutomatico_GotFocus);

			// demais propriedades
			componPesoSaidaAutomatico.Required = false;
			// This is the only component given a DValueHandler. It delegates to
			// cpoPesoSaidaAutomatico_GetDValue through the
			// BrabevexEditableComponent.GetDValueHandler delegate type.
			componPesoSaidaAutomatico.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoPesoSaidaAutomatico_GetDValue);

			//******************** componGusaLingotado

			componGusaLingotado.Name = "GusaLingotado";
			componGusaLingotado.SourceName = "GusaLingotado";
			componGusaLingotado.Container = componBrabevexFrm;

			// configura caixa de edição
			componGusaLingotado.EKControl = cpoGusaLingotado;
			// GusaLingotado is a Required boolean that stays enabled, unlike Alarmado, which
			// starts disabled.
			componGusaLingotado.ValidatingHandler = new CancelEventHandler(cpoGusaLingotado_Validating);
			componGusaLingotado.GotFocusHandler = new EventHandler(cpoGusaLingotado_GotFocus);

			// demais propriedades
			componGusaLingotado.Required = true;

			//******************** componTara1

			componTara1.Name = "Tara1";
			componTara1.SourceName = "Tara1";
			componTara1.Container = componBrabevexFrm;

			// configura label
			componTara1.LabelControl = lblTara1;

			// configura caixa de edição
			componTara1.EKControl = cpoTara1;
			componTara1.ValidatingHandler = new CancelEventHandler(cpoTara1_Validating);
			componTara1.GotFocusHandler = new EventHandler(cpoTara1_GotFocus);

			// demais propriedades
			componTara1.Required = false;
			componTara1.Enabled = false;
			componTara1.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");

			//******************** componTara2

			componTara2.Name = "Tara2";
			componTara2.SourceName = "Tara2";
			componTara2.Container = componBrabevexFrm;

			// configura label
			componTara2.LabelControl = lblTara2;

			// configura caixa de edição
			componTara2.EKControl = cpoTara2;
			componTara2.ValidatingHandler = new CancelEventHandler(cpoTara2_Validating);
			componTara2.GotFocusHandler = new EventHandler(cpoTara2_GotFocus);

			// demais propriedades
			componTara2.Required = false;
			componTara2.Enabled = false;
			componTara2.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");

			//******************** componTara

			componTara.Name = "Tara";
			componTara.SourceName = "Tara";
			componTara.Container = componBrabevexFrm;

			// configura label
			componTara.LabelControl = lblTara;

			// configura caixa de edição
			componTara.EKControl = cpoTara;
			componTara.ValidatingHandler = new CancelEventHandler(cpoTara_Validating);
			componTara.GotFocusHandler = new EventHandler(cpoTara_GotFocus);

			// demais propriedades
			componTara.Required = false;
			componTara.Enabled = false;
			componTara.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");

			//******************** componPesoLiquido

			componPesoLiquido.Name = "PesoLiquido";
			componPesoLiquido.SourceName = "PesoLiquido";
			componPesoLiquido.Container = componBrabevexFrm;

			// configura label
			componPesoLiquido.LabelControl = lblPesoLiquido;

			// configura caixa de edição
			componPesoLiquido.EKControl = cpoPesoLiquido;
			componPesoLiquido.ValidatingHandler = new CancelEventHandler(cpoPesoLiquido_Validating);
			componPesoLiquido.GotFocusHandler = new EventHandler(cpoPesoLiquido_GotFocus);

			// demais propriedades
			componPesoLiquido.Required = true;
			componPesoLiquido.Enabled = false;
			// PesoLiquido is Required yet starts disabled, like PesoBruto; both share the
			// BrabevexNatural "v,7" provider used by every weight on the form.
			componPesoLiquido.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");

			//******************** componLote

			componLote.Name = "Lote";
			componLote.SourceName = "Lote";
			componLote.Container = componBrabevexFrm;

			// configura label
			componLote.LabelControl = lblLote;

			// configura caixa de edição
			componLote.EKControl = cpoLote;
			componLote.ValidatingHandler = new CancelEventHandler(cpoLote_Validating);
			componLote.GotFocusHandler = new EventHandler(cpoLote_GotFocus);

			// configura botão de pesquisa e provedores
			componLote.SearchControl = btnLote;
			componLote.PFControl = lblLotePF;

			// demais propriedades
			componLote.Required = true;
			componLote.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// Lote uses BrabevexWord in both slots, with "v,10" in the first and "v,6" in the
			// second.
			componLote.ClientProviders[1] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
			componLote.ServerProvider = new BrabevexProviderInfo(@"", "e-SGE", "PelsaZa.SGE.Entidade", "LoteProducao", "", "");
			// Lots resolve to LoteProducao, with search and expand forms from
			// PelsaZa.SGE.Siderurgia.Producao.Fronteira under form code "frm:2094".
			componLote.SearchProvider = new BrabevexProviderInfo(@"", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelLoteProducao", "", "frm:2094", "Lote");
			componLote.ExpandProvider = new BrabevexProviderInfo(@"", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmLoteProducao", "", "frm:2094", "Lote");

			//******************** componProduto

			componProduto.Name = "Produto";
			componProduto.SourceName = "Produto";
			componProduto.Container = componBrabevexFrm;

			// configura label
			componProduto.LabelControl = lblProduto;

			// configura caixa de edição
			componProduto.EKControl = cpoProduto;
			componProduto.ValidatingHandler = new CancelEventHandler(cpoProduto_Validating);
			componProduto.GotFocusHandler = new EventHandler(cpoProduto_GotFocus);

			// configura botão de pesquisa e provedores
			componProduto.SearchControl = btnProduto;
			componProduto.PFControl = lblProdutoPF;

			// demais propriedades
			componProduto.Required = true;
			// Produto is Required and starts disabled. It resolves to the Material entity, whose
			// search form lives in PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira.
			componProduto.Enabled = false;
			componProduto.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8", "");
			componProduto.ServerProvider = new BrabevexProviderInfo(@"", "e-SGE", "PelsaZa.SGE.Entidade", "Material", "", "");
			componProduto.SearchProvider = new BrabevexProviderInfo(@"", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "", "frm:1236", "Produto");
			componProduto.ExpandProvider = new BrabevexProviderInfo(@"", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmMaterial", "", "frm:1236", "Produto");
			// The two font buttons are subscribed directly on their controls, like
			// btnPararLeitura, even though they sit inside the Produto block. Repeating this
			// method would stack their handlers too.
			this.btnAumentarFonte.Click += new System.EventHandler(this.btnAumentarFonte_Click);
			this.btnDiminuirFonte.Click += new System.EventHandler(this.btnDiminuirFonte_Click);

			//******************** componObservacaoSaida

			componObservacaoSaida.Name = "ObservacaoSaida";
			componObservacaoSaida.SourceName = "ObservacaoSaida";
			componObservacaoSaida.Container = componBrabevexFrm;

			// configura label
			componObservacaoSaida.LabelControl = lblObservacaoSaida;

			// configura caixa de edição
			componObservacaoSaida.EKControl = cpoObservacaoSaida;
			componObservacaoSaida.ValidatingHandler = new CancelEventHandler(cpoObservacaoSaida_Validating);
			componObservacaoSaida.GotFocusHandler = new EventHandler(cpoObservacaoSaida_GotFocus);

			// demais propriedades
			componObservacaoSaida.Required = false;
			// Observation text uses BrabevexText with an empty format; ObservacaoAlarme uses the
			// same provider but starts disabled.
			componObservacaoSaida.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");

			//******************** componAlarmado

			componAlarmado.Name = "Alarmado";
			componAlarmado.SourceName = "Alarmado";
			componAlarmado.Container = componBrabevexFrm;

			// configura caixa de edição
			componAlarmado.EKControl = cpoAlarmado;
			componAlarmado.ValidatingHandler = new CancelEventHandler(cpoAlarmado_Validating);
			componAlarmado.GotFocusHandler = new EventHandler(cpoAlarmado_GotFocus);

			// demais propriedades
			componAlarmado.Required = true;
			// Alarmado is Required and starts disabled, so the user cannot toggle it while it
			// stays disabled.
			componAlarmado.Enabled = false;

			//******************** componObservacaoAlarme

			componObservacaoAlarme.Name = "ObservacaoAlarme";
			componObservacaoAlarme.SourceName = "ObservacaoAlarme";
			componObservacaoAlarme.Container = componBrabevexFrm;

			// configura label
			componObservacaoAlarme.LabelControl = lblObservacaoAlarme;

			// configura caixa de edição
			componObservacaoAlarme.EKControl = cpoObservacaoAlarme;
			componObservacaoAlarme.ValidatingHandler = new CancelEventHandler(cpoObservacaoAlarme_Validating);
			componObservacaoAlarme.GotFocusHandler = new EventHandler(cpoObservacaoAlarme_GotFocus);

			// demais propriedades
			componObservacaoAlarme.Required = false;
			componObservacaoAlarme.Enabled = false;
			componObservacaoAlarme.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");

			//******************** componDgGridAlarmeAutoId

			componDgGridAlarmeAutoId.Name = "AutoId";
			componDgGridAlarmeAutoId.SourceName = "AutoId";
			// Grid columns take componDgGridAlarme as Container. Instead of label and edit
			// controls they carry a header Label string, DataAlign, DataLength, PfLength and
			// PfType.
			componDgGridAlarmeAutoId.Container = componDgGridAlarme;
			componDgGridAlarmeAutoId.Label = "AutoId";
			componDgGridAlarmeAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgGridAlarmeAutoId.DataLength = 9;
			componDgGridAlarmeAutoId.PfLength = 0;
			// Every alarm column uses PID_TYPE.INVISIBLE for PfType, and the AutoId column alone
			// has PfLength 0.
			componDgGridAlarmeAutoId.PfType = BrabevexDataGrid.PID_TYPE.INVISIBLE;

			// demais propriedades
			componDgGridAlarmeAutoId.Required = true;
			componDgGridAlarmeAutoId.Enabled = false;
			// The AutoId column is Required and disabled, with a BrabevexAutoNum client provider,
			// the same provider type the driver field uses.
			componDgGridAlarmeAutoId.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");

			//******************** componDgGridAlarmeTicketPA

			componDgGridAlarmeTicketPA.Name = "TicketPA";
			componDgGridAlarmeTicketPA.SourceName = "TicketPA";
			componDgGridAlarmeTicketPA.Container = componDgGridAlarme;
			componDgGridAlarmeTicketPA.Label = "Ticket Alarmado PA";
			componDgGridAlarmeTicketPA.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgGridAlarmeTicketPA.DataLength = 9;
			componDgGridAlarmeTicketPA.PfLength = 18;
			componDgGridAlarmeTicketPA.PfType = BrabevexDataGrid.PID_TYPE.INVISIBLE;

			// demais propriedades
			componDgGridAlarmeTicketPA.Required = false;
			// The TicketPA column is hidden and carries only a server provider for the TicketPA
			// entity. The form is tied to that same entity through SetComplInfo, and the grid's
			// expand filter matches on this field name.
			componDgGridAlarmeTicketPA.Visible = false;
			componDgGridAlarmeTicketPA.ServerProvider = new BrabevexProviderInfo(@"", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "TicketPA", "", "");

			//******************** componDgGridAlarmeDataHora

			componDgGridAlarmeDataHora.Name = "DataHora";
			componDgGridAlarmeDataHora.SourceName = "DataHora";
			componDgGridAlarmeDataHora.Container = componDgGridAlarme;
			componDgGridAlarmeDataHora.Label = "Data e Hora";
			componDgGridAlarmeDataHora.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgGridAlarmeDataHora.DataLength = 20;
			componDgGridAlarmeDataHora.PfLength = 19;
			componDgGridAlarmeDataHora.PfType = BrabevexDataGrid.PID_TYPE.INVISIBLE;

			// demais propriedades
			componDgGridAlarmeDataHora.Required = true;
			componDgGridAlarmeDataHora.Enabled = false;
			// DataHora uses BrabevexDateTime, with DataLength 20 and PfLength 19.
			componDgGridAlarmeDataHora.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexDateTime", "", "");

			//******************** componDgGridAlarmeMotivo

			componDgGridAlarmeMotivo.Name = "Motivo";
			componDgGridAlarmeMotivo.SourceName = "Motivo";
			componDgGridAlarmeMotivo.Container = componDgGridAlarme;
			componDgGridAlarmeMotivo.Label = "Motivo ";
			componDgGridAlarmeMotivo.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgGridAlarmeMotivo.DataLength = 1;
			componDgGridAlarmeMotivo.PfLength = 27;
			componDgGridAlarmeMotivo.PfType = BrabevexDataGrid.PID_TYPE.INVISIBLE;

			// demais propriedades
			componDgGridAlarmeMotivo.Required = true;
			componDgGridAlarmeMotivo.Enabled = false;
			// Motivo has DataLength 1 and a BrabevexString client provider with "v,1". It is
			// resolved through the MotivoAlarme entity served by "e-Siderurgia".
			componDgGridAlarmeMotivo.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,1", "");
			componDgGridAlarmeMotivo.ServerProvider = new BrabevexProviderInfo(@"", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "MotivoAlarme", "", "");

			//******************** componDgGridAlarmeValorMedido

			componDgGridAlarmeValorMedido.Name = "ValorMedido";
			componDgGridAlarmeValorMedido.SourceName = "ValorMedido";
			componDgGridAlarmeValorMedido.Container = componDgGridAlarme;
			componDgGridAlarmeValorMedido.Label = "Valor Medido (kg)";
			componDgGridAlarmeValorMedido.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgGridAlarmeValorMedido.DataLength = 7;
			componDgGridAlarmeValorMedido.PfLength = 17;
			componDgGridAlarmeValorMedido.PfType = BrabevexDataGrid.PID_TYPE.INVISIBLE;

			// demais propriedades
			componDgGridAlarmeValorMedido.Required = true;
			componDgGridAlarmeValorMedido.Enabled = false;
			// ValorMedido uses BrabevexNatural with "v,7", matching the form's weight fields.
			// ValorEsperado uses BrabevexNumber with "v,10,3", so the measured and expected
			// columns are typed differently.
			componDgGridAlarmeValorMedido.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");

			//******************** componDgGridAlarmeValorEsperado

			componDgGridAlarmeValorEsperado.Name = "ValorEsperado";
			componDgGridAlarmeValorEsperado.SourceName = "ValorEsperado";
			componDgGridAlarmeValorEsperado.Container = componDgGridAlarme;
			componDgGridAlarmeValorEsperado.Label = "Valor Esperado (kg)";
			componDgGridAlarmeValorEsperado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgGridAlarmeValorEsperado.DataLength = 10;
			componDgGridAlarmeValorEsperado.PfLength = 19;
			componDgGridAlarmeValorEsperado.PfType = BrabevexDataGrid.PID_TYPE.INVISIBLE;

			// demais propriedades
			componDgGridAlarmeValorEsperado.Required = true;
			componDgGridAlarmeValorEsperado.Enabled = false;
			componDgGridAlarmeValorEsperado.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,10,3", "");

			//******************** componDgGridAlarmeVariacao

			componDgGridAlarmeVariacao.Name = "Variacao";
			componDgGridAlarmeVariacao.SourceName = "Variacao";
			componDgGridAlarmeVariacao.Container = componDgGridAlarme;
			componDgGridAlarmeVariacao.Label = "Variação";
			componDgGridAlarmeVariacao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgGridAlarmeVariacao.DataLength = 10;
			componDgGridAlarmeVariacao.PfLength = 9;
			componDgGridAlarmeVariacao.PfType = BrabevexDataGrid.PID_TYPE.INVISIBLE;

			// demais propriedades
			componDgGridAlarmeVariacao.Required = true;
			componDgGridAlarmeVariacao.Enabled = false;
			// Variacao and Tolerancia are both BrabevexPercentColumn wrappers with BrabevexPercent
			// providers and empty formats, differing only in label and PfLength.
			componDgGridAlarmeVariacao.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

			//******************** componDgGridAlarmeTolerancia

			componDgGridAlarmeTolerancia.Name = "Tolerancia";
			componDgGridAlarmeTolerancia.SourceName = "Tolerancia";
			componDgGridAlarmeTolerancia.Container = componDgGridAlarme;
			componDgGridAlarmeTolerancia.Label = "Variação Tolerada";
			componDgGridAlarmeTolerancia.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgGridAlarmeTolerancia.DataLength = 10;
			componDgGridAlarmeTolerancia.PfLength = 17;
			componDgGridAlarmeTolerancia.PfType = BrabevexDataGrid.PID_TYPE.INVISIBLE;

			// demais propriedades
			componDgGridAlarmeTolerancia.Required = true;
			componDgGridAlarmeTolerancia.Enabled = false;
			componDgGridAlarmeTolerancia.ClientProviders[0] = new BrabevexProviderInfo(@"", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

			// inclui colunas na grid
			componDgGridAlarme.AutoId = componDgGridAlarmeAutoId;
			componDgGridAlarme.Add(componDgGridAlarmeTicketPA);
			componDgGridAlarme.Add(componDgGridAlarmeDataHora);
			componDgGridAlarme.Add(componDgGridAlarmeMotivo);
			componDgGridAlarme.Add(componDgGridAlarmeValorMedido);
			componDgGridAlarme.Add(componDgGridAlarmeValorEsperado);
			componDgGridAlarme.Add(componDgGridAlarmeVariacao);
			componDgGridAlarme.Add(componDgGridAlarmeTolerancia);

			//******************** componDgGridAlarme

			componDgGridAlarme.Name = "GridAlarme";
			// The grid alone also sets ObjectName; Name, ObjectName and SourceName are all
			// "GridAlarme".
			componDgGridAlarme.ObjectName = "GridAlarme";
			componDgGridAlarme.SourceName = "GridAlarme";
			componDgGridAlarme.Container = componBrabevexFrm;

			// configura label
			componDgGridAlarme.LabelControl = lblGridAlarme;

			// configura grid
			componDgGridAlarme.GridControl = dgGridAlarme;
			// GridControl binds the wrapper to dgGridAlarme, and GridType is set to _DETAIL.
			componDgGridAlarme.GridType = BrabevexGrid.GRID_TYPE._DETAIL;

			// configura provedores
			componDgGridAlarme.ExpandProvider = new BrabevexProviderInfo(@"", "FrmAlarmePesagemBalanca", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmAlarmePesagemBalanca", "", "frm:5505", "GridAlarme");
			// The single expand filter names field "TicketPA" with operator "=", VALUE_TYPE.Object
			// and a null value.
			componDgGridAlarme.ExpandFiltersDef[0] = new BrabevexFilterDef("TicketPA", "", "=", BrabevexFilterDef.VALUE_TYPE.Object, null);

			// demais propriedades
			componDgGridAlarme.DisableNew = true;
			componDgGridAlarme.DisableEdit = true;
			componDgGridAlarme.DisableDelete = true;
			componDgGridAlarme.DisableExpand = true;
			componDgGridAlarme.DisableSort = true;
			// Three handlers drive the grid: dgGridAlarme_MountColumns, dgGridAlarme_Fill and
			// dgGridAlarme_MountRow, each through its own Brabevex delegate type.
			componDgGridAlarme.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgGridAlarme_MountColumns);
			componDgGridAlarme.FillHandler = new BrabevexGridFillHandler(dgGridAlarme_Fill);
			componDgGridAlarme.MountRowHandler = new BrabevexGridMountRowHandler(dgGridAlarme_MountRow);

			//******************** componFotoString

			componFotoString.Name = "FotoString";
			componFotoString.SourceName = "FotoString";
			componFotoString.Container = componBrabevexFrm;
			componFotoString.Required = false;
			// FotoString is hidden text with no control; the photo section sets it hidden once
			// more at the end.
			componFotoString.Visible = false;

			#endregion
			
			#region configura form

			// inclui form em seu container
			componBrabevexFrm.Form = this;

			// seta componentes (em PKCompons é necessario seu valor para montar chave de relacionamento)
			componBrabevexFrm.DescLineCompons[0] = this.componNumero;
			// The description line uses Numero while the key is AutoId, so a record is shown by
			// its number but keyed by its auto id.
			componBrabevexFrm.PKCompons[0] = this.componAutoId;
	
			// seta provedor de busca
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo(@"", "", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTicketPA", "", "frm:2120", "");

			// seta informações complementares do formulario
			componBrabevexFrm.SetComplInfo("2120", FORM_VERSION, "TicketPA", "PelsaZa.SGE.Siderurgia.Entidade.TicketPA", false);

			// seta ordem de navegação
			componBrabevexFrm.WithNextList.Add(cpoTabs);

			#endregion

			#region configura formMenu

			// inclui handlers nos botões de ação
			componBrabevexFrm.NewHandler = new EventHandler(this.btnBrabevexNew_Click);
			// Each toolbar action routes to a btnBrabevex*_Click method of this form. New, Undo,
			// Edit, Delete, Save, Search and AdSearch all use plain EventHandler delegates.
			componBrabevexFrm.UndoHandler = new EventHandler(this.btnBrabevexUndo_Click);
			componBrabevexFrm.EditHandler = new EventHandler(this.btnBrabevexEdit_Click);
			componBrabevexFrm.DeleteHandler = new EventHandler(this.btnBrabevexDelete_Click);
			componBrabevexFrm.SaveHandler = new EventHandler(this.btnBrabevexSave_Click);
			componBrabevexFrm.SearchHandler = new EventHandler(this.btnBrabevexSearch_Click);
			componBrabevexFrm.AdSearchHandler = new EventHandler(this.btnBrabevexAdSearch_Click);

			// inclui handlers de métodos de apoio
			componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(brabevexObject_UpdateTree);
			// UpdateTree, LeaveExpansion, RefreshDescLine and Fill use Brabevex delegate types
			// rather than EventHandler.
			componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(brabevexObject_LeaveExpansion);
			componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);

			// inclui action Close
			componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);

			// seta as actions
			componBrabevexFrm.Actions = new BrabevexActionCollection(2);

			//*******************  ActEmitirTicketPA
			brabevexAction = new BrabevexAction("ActEmitirTicket", new BrabevexProviderInfo(@"", "RptTicketProdutoAcabado", "PelsaZa.SGE.Siderurgia.Relatorios", "RptTicketProdutoAcabado", 
				"4", "frm:2124", "Emitir Ticket"));
			// The ticket report action filters on Numero with "=". Its provider names
			// RptTicketProdutoAcabado in PelsaZa.SGE.Siderurgia.Relatorios with form code
			// "frm:2124".
			brabevexAction.FiltersDef[0] = new BrabevexFilterDef("Numero", "", "=", BrabevexFilterDef.VALUE_TYPE.Object, "");
			// Action images are read from resources under the en-US culture, so resources must
			// already be set when this method runs.
			brabevexAction.Image = ((System.Drawing.Image)(resources.GetObject("btnActEmitirTicket.Image", new System.Globalization.CultureInfo("en-US"))));
			// brabevexAction is one shared field reused for both actions, so it must be stored
			// into Actions[0] before being reassigned. The collection was built with 2, and
			// indices 0 and 1 are filled here.
			componBrabevexFrm.Actions[0] = brabevexAction;

			//*******************  AferirPesagem
			brabevexAction = new BrabevexAction("AferirPesagem", new BrabevexProviderInfo(@"", "FrmAfericaoPesagemPorConjunto", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmAfericaoPesagemPorConjunto", 
				"1", "frm:5544", "Aferir Pesagem por Conjunto"));
			// AferirPesagem opens FrmAfericaoPesagemPorConjunto with form code "frm:5544" and
			// filters on TicketAferido with "=".
			brabevexAction.FiltersDef[0] = new BrabevexFilterDef("TicketAferido", "", "=", BrabevexFilterDef.VALUE_TYPE.Object, "");
			brabevexAction.Image = ((System.Drawing.Image)(resources.GetObject("btnAferirPesagem.Image", new System.Globalization.CultureInfo("en-US"))));
			// Once this line runs, brabevexAction still refers to the second action, and both
			// entries of Actions are set.
			componBrabevexFrm.Actions[1] = brabevexAction;

			#endregion

			#region Componentes captura imagem

			// imagemcaptada spans x 20 to 322 at y 50, a box of 302 by 227. The button sits at x
			// 350 to 450, and imagemfoto spans 450 to 752, so the button's right edge meets
			// imagemfoto's left edge.
			imagemcaptada = new System.Windows.Forms.PictureBox();
			this.imagemcaptada.Location = new System.Drawing.Point(20, 50);
			this.imagemcaptada.Name = "imagemcaptada";
			this.imagemcaptada.Size = new System.Drawing.Size(302, 227);
			// All three photo controls use TabIndex 0 with TabStop false, which keeps them out of
			// Tab navigation and away from the Brabevex field order.
			this.imagemcaptada.TabIndex = 0;
			this.imagemcaptada.TabStop = false;
			// StretchImage scales any assigned image to fill the whole 302 by 227 box without
			// keeping its aspect ratio.
			this.imagemcaptada.SizeMode = PictureBoxSizeMode.StretchImage;
			// The picture boxes and the button are parented to cpoTabFoto rather than to the form,
			// so their Location values are relative to cpoTabFoto.
			cpoTabFoto.Controls.Add(imagemcaptada);

			this.imagemcaptada.SizeMode = PictureBoxSizeMode.StretchImage;
			this.imagemcaptada.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

			imagemfoto = new System.Windows.Forms.PictureBox();
			this.imagemfoto.Location = new System.Drawing.Point(450, 50);
			this.imagemfoto.Name = "imagemfoto";
			this.imagemfoto.Size = new System.Drawing.Size(302, 227);
			this.imagemfoto.TabIndex = 0;
			this.imagemfoto.TabStop = false;
			this.imagemfoto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// imagemfoto matches imagemcaptada in size, border and stretch mode, differing only in
			// name and position.
			this.imagemfoto.SizeMode = PictureBoxSizeMode.StretchImage;
			
			cpoTabFoto.Controls.Add(imagemfoto);
			
			capturarFoto = new System.Windows.Forms.Button();
			this.capturarFoto.Location = new System.Drawing.Point(350, 50);
			this.capturarFoto.Name = "capturarFoto";
			this.capturarFoto.Size = new System.Drawing.Size(100, 50);
			this.capturarFoto.TabIndex = 0;
			this.capturarFoto.TabStop = false;
			this.capturarFoto.Text = "Capturar Imagem ->";
			// The capture button is added to cpoTabFoto after both picture boxes, and like them it
			// is kept out of Tab navigation.
			cpoTabFoto.Controls.Add(capturarFoto);

			// FotoString stays hidden after the photo controls are built, matching its own
			// configuration above.
			componFotoString.Visible = false;

			#endregion
		}
		#endregion
	}
}
