/*
 * Binds the lot form's components to their controls, handlers and providers, in a fixed order. The
 * scalar fields come first. Next come the three child grids: the read-only averages list, the
 * editable fixed ranges, and the shipments. Each grid's columns are created with Container set to
 * the grid before the grid itself is configured. Last come the form-level settings (key,
 * description line, search, handlers) and the four lot actions. Each component's Name and
 * SourceName are the same string. Lookups pair a server entity with a selection screen
 * (SearchProvider) and an edit screen (ExpandProvider).
 */
using System;
using System.ComponentModel;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Siderurgia.Producao.Fronteira
{
	public partial class FrmLoteProducao
	{
		/// <summary>Binds the fields to LoteProducao (company from the session, hidden), the averages grid (a list), the fixed ranges and the
		/// shipments grids (typed in FrmFaixaFixaLote / FrmTransporteLote) and the "Pegar Corrida" action (039 ActTransferenciaCorridaLote).</summary>
		private void ConfigureComponentHandler()
		{
			// The hidden, required key, registered as PKCompons[0] further down.
			componAutoId = new BrabevexAutoNum();
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Required = true;
			componAutoId.Visible = false;

			// EmpresaLote gets no label or edit control here. It is hidden yet required, and its
			// value comes from the cpoEmpresaLote_GetDValue default handler.
			componEmpresaLote = new BrabevexUserObject();
			componEmpresaLote.Name = "EmpresaLote";
			componEmpresaLote.SourceName = "EmpresaLote";
			componEmpresaLote.Container = componBrabevexFrm;
			componEmpresaLote.Required = true;
			componEmpresaLote.Visible = false;
			componEmpresaLote.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoEmpresaLote_GetDValue);
			componEmpresaLote.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componEmpresaLote.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");

			// The lot number is required, uses the "v,6" format, and doubles as the form's
			// description line (DescLineCompons[0]).
			componNumeroLote = new BrabevexText();
			componNumeroLote.Name = "NumeroLote";
			componNumeroLote.SourceName = "NumeroLote";
			componNumeroLote.Container = componBrabevexFrm;
			componNumeroLote.LabelControl = lblNumeroLote;
			componNumeroLote.EKControl = cpoNumeroLote;
			componNumeroLote.ValidatingHandler = new CancelEventHandler(cpoNumeroLote_Validating);
			componNumeroLote.GotFocusHandler = new EventHandler(cpoNumeroLote_GotFocus);
			componNumeroLote.Required = true;
			componNumeroLote.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");

			// A lookup on the Almoxarifado entity: SelAlmoxarifado selects it and FrmAlmoxarifado
			// opens it. The last provider argument is the caption, "Almoxarifado".
			componAlmoxarifadoLote = new BrabevexUserObject();
			componAlmoxarifadoLote.Name = "AlmoxarifadoLote";
			componAlmoxarifadoLote.SourceName = "AlmoxarifadoLote";
			componAlmoxarifadoLote.Container = componBrabevexFrm;
			componAlmoxarifadoLote.LabelControl = lblAlmoxarifadoLote;
			componAlmoxarifadoLote.EKControl = cpoAlmoxarifadoLote;
			componAlmoxarifadoLote.ValidatingHandler = new CancelEventHandler(cpoAlmoxarifadoLote_Validating);
			componAlmoxarifadoLote.GotFocusHandler = new EventHandler(cpoAlmoxarifadoLote_GotFocus);
			componAlmoxarifadoLote.SearchControl = btnAlmoxarifadoLote;
			componAlmoxarifadoLote.PFControl = lblAlmoxarifadoLotePF;
			componAlmoxarifadoLote.Required = true;
			componAlmoxarifadoLote.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,21", "");
			componAlmoxarifadoLote.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Almoxarifado", "", "");
			componAlmoxarifadoLote.SearchProvider = new BrabevexProviderInfo("", "FrmAlmoxarifado", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelAlmoxarifado", "", "Almoxarifado");
			componAlmoxarifadoLote.ExpandProvider = new BrabevexProviderInfo("", "FrmAlmoxarifado", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmAlmoxarifado", "", "Almoxarifado");

			// Unlike the other lookups, this one also sets a SearchHandler (btnMaterialLote_Click)
			// besides the search button. Its screens use the caption "Produto".
			componMaterialLote = new BrabevexUserObject();
			componMaterialLote.Name = "MaterialLote";
			componMaterialLote.SourceName = "MaterialLote";
			componMaterialLote.Container = componBrabevexFrm;
			componMaterialLote.LabelControl = lblMaterialLote;
			componMaterialLote.EKControl = cpoMaterialLote;
			componMaterialLote.ValidatingHandler = new CancelEventHandler(cpoMaterialLote_Validating);
			componMaterialLote.GotFocusHandler = new EventHandler(cpoMaterialLote_GotFocus);
			componMaterialLote.SearchControl = btnMaterialLote;
			componMaterialLote.SearchHandler = new EventHandler(btnMaterialLote_Click);
			componMaterialLote.PFControl = lblMaterialLotePF;
			componMaterialLote.Required = true;
			componMaterialLote.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8", "");
			componMaterialLote.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Material", "", "");
			componMaterialLote.SearchProvider = new BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "", "Produto");
			componMaterialLote.ExpandProvider = new BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmMaterial", "", "Produto");

			// Optional free code with the "v,30" format.
			componCodigoPLC = new BrabevexText();
			componCodigoPLC.Name = "CodigoPLC";
			componCodigoPLC.SourceName = "CodigoPLC";
			componCodigoPLC.Container = componBrabevexFrm;
			componCodigoPLC.LabelControl = lblCodigoPLC;
			componCodigoPLC.EKControl = cpoCodigoPLC;
			componCodigoPLC.ValidatingHandler = new CancelEventHandler(cpoCodigoPLC_Validating);
			componCodigoPLC.GotFocusHandler = new EventHandler(cpoCodigoPLC_GotFocus);
			componCodigoPLC.Required = false;
			componCodigoPLC.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,30", "");

			// Uses the same entity and screens as AlmoxarifadoLote. It differs in its caption,
			// "Local de Armazenagem", and its width: "v,16" here against "v,21".
			componLocalArmazenagemLote = new BrabevexUserObject();
			componLocalArmazenagemLote.Name = "LocalArmazenagemLote";
			componLocalArmazenagemLote.SourceName = "LocalArmazenagemLote";
			componLocalArmazenagemLote.Container = componBrabevexFrm;
			componLocalArmazenagemLote.LabelControl = lblLocalArmazenagemLote;
			componLocalArmazenagemLote.EKControl = cpoLocalArmazenagemLote;
			componLocalArmazenagemLote.ValidatingHandler = new CancelEventHandler(cpoLocalArmazenagemLote_Validating);
			componLocalArmazenagemLote.GotFocusHandler = new EventHandler(cpoLocalArmazenagemLote_GotFocus);
			componLocalArmazenagemLote.SearchControl = btnLocalArmazenagemLote;
			componLocalArmazenagemLote.PFControl = lblLocalArmazenagemLotePF;
			componLocalArmazenagemLote.Required = true;
			componLocalArmazenagemLote.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,16", "");
			componLocalArmazenagemLote.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Almoxarifado", "", "");
			componLocalArmazenagemLote.SearchProvider = new BrabevexProviderInfo("", "FrmAlmoxarifado", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelAlmoxarifado", "", "Local de Armazenagem");
			componLocalArmazenagemLote.ExpandProvider = new BrabevexProviderInfo("", "FrmAlmoxarifado", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmAlmoxarifado", "", "Local de Armazenagem");

			// Optional numeric field. Every weight or quantity field on this form uses the
			// "v,15,3" format.
			componLimiteExpedicao = new BrabevexNum();
			componLimiteExpedicao.Name = "LimiteExpedicao";
			componLimiteExpedicao.SourceName = "LimiteExpedicao";
			componLimiteExpedicao.Container = componBrabevexFrm;
			componLimiteExpedicao.LabelControl = lblLimiteExpedicao;
			componLimiteExpedicao.EKControl = cpoLimiteExpedicao;
			componLimiteExpedicao.ValidatingHandler = new CancelEventHandler(cpoLimiteExpedicao_Validating);
			componLimiteExpedicao.GotFocusHandler = new EventHandler(cpoLimiteExpedicao_GotFocus);
			componLimiteExpedicao.Required = false;
			componLimiteExpedicao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");

			// Both responsible-person lookups are optional and share the Responsavel entity and
			// screens; only the caption tells opening from closing apart.
			componResponsavelAbertura = new BrabevexUserObject();
			componResponsavelAbertura.Name = "ResponsavelAbertura";
			componResponsavelAbertura.SourceName = "ResponsavelAbertura";
			componResponsavelAbertura.Container = componBrabevexFrm;
			componResponsavelAbertura.LabelControl = lblResponsavelAbertura;
			componResponsavelAbertura.EKControl = cpoResponsavelAbertura;
			componResponsavelAbertura.ValidatingHandler = new CancelEventHandler(cpoResponsavelAbertura_Validating);
			componResponsavelAbertura.GotFocusHandler = new EventHandler(cpoResponsavelAbertura_GotFocus);
			componResponsavelAbertura.SearchControl = btnResponsavelAbertura;
			componResponsavelAbertura.PFControl = lblResponsavelAberturaPF;
			componResponsavelAbertura.Required = false;
			componResponsavelAbertura.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			componResponsavelAbertura.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			componResponsavelAbertura.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "Responsável pela Abertura");
			componResponsavelAbertura.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "Responsável pela Abertura");

			// Opening and closing dates are optional.
			componDataAbertura = new BrabevexDate();
			componDataAbertura.Name = "DataAbertura";
			componDataAbertura.SourceName = "DataAbertura";
			componDataAbertura.Container = componBrabevexFrm;
			componDataAbertura.LabelControl = lblDataAbertura;
			componDataAbertura.EKControl = cpoDataAbertura;
			componDataAbertura.ValidatingHandler = new CancelEventHandler(cpoDataAbertura_Validating);
			componDataAbertura.GotFocusHandler = new EventHandler(cpoDataAbertura_GotFocus);
			componDataAbertura.Required = false;
			componDataAbertura.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			componResponsavelFechamento = new BrabevexUserObject();
			componResponsavelFechamento.Name = "ResponsavelFechamento";
			componResponsavelFechamento.SourceName = "ResponsavelFechamento";
			componResponsavelFechamento.Container = componBrabevexFrm;
			componResponsavelFechamento.LabelControl = lblResponsavelFechamento;
			componResponsavelFechamento.EKControl = cpoResponsavelFechamento;
			componResponsavelFechamento.ValidatingHandler = new CancelEventHandler(cpoResponsavelFechamento_Validating);
			componResponsavelFechamento.GotFocusHandler = new EventHandler(cpoResponsavelFechamento_GotFocus);
			componResponsavelFechamento.SearchControl = btnResponsavelFechamento;
			componResponsavelFechamento.PFControl = lblResponsavelFechamentoPF;
			componResponsavelFechamento.Required = false;
			componResponsavelFechamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			componResponsavelFechamento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			componResponsavelFechamento.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "Responsável pelo Fechamento");
			componResponsavelFechamento.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "Responsável pelo Fechamento");

			componDataFechamento = new BrabevexDate();
			componDataFechamento.Name = "DataFechamento";
			componDataFechamento.SourceName = "DataFechamento";
			componDataFechamento.Container = componBrabevexFrm;
			componDataFechamento.LabelControl = lblDataFechamento;
			componDataFechamento.EKControl = cpoDataFechamento;
			componDataFechamento.ValidatingHandler = new CancelEventHandler(cpoDataFechamento_Validating);
			componDataFechamento.GotFocusHandler = new EventHandler(cpoDataFechamento_GotFocus);
			componDataFechamento.Required = false;
			componDataFechamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			// The three boolean flags have no label control and no client provider set here. All
			// of them are optional.
			componStatusLote = new BrabevexBoolean();
			componStatusLote.Name = "StatusLote";
			componStatusLote.SourceName = "StatusLote";
			componStatusLote.Container = componBrabevexFrm;
			componStatusLote.EKControl = cpoStatusLote;
			componStatusLote.ValidatingHandler = new CancelEventHandler(cpoStatusLote_Validating);
			componStatusLote.GotFocusHandler = new EventHandler(cpoStatusLote_GotFocus);
			componStatusLote.Required = false;

			componLotePA = new BrabevexBoolean();
			componLotePA.Name = "LotePA";
			componLotePA.SourceName = "LotePA";
			componLotePA.Container = componBrabevexFrm;
			componLotePA.EKControl = cpoLotePA;
			componLotePA.ValidatingHandler = new CancelEventHandler(cpoLotePA_Validating);
			componLotePA.GotFocusHandler = new EventHandler(cpoLotePA_GotFocus);
			componLotePA.Required = false;

			componLoteGerencial = new BrabevexBoolean();
			componLoteGerencial.Name = "LoteGerencial";
			componLoteGerencial.SourceName = "LoteGerencial";
			componLoteGerencial.Container = componBrabevexFrm;
			componLoteGerencial.EKControl = cpoLoteGerencial;
			componLoteGerencial.ValidatingHandler = new CancelEventHandler(cpoLoteGerencial_Validating);
			componLoteGerencial.GotFocusHandler = new EventHandler(cpoLoteGerencial_GotFocus);
			componLoteGerencial.Required = false;
			// Only LoteGerencial among the flags has a default-value handler.
			componLoteGerencial.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoLoteGerencial_GetDValue);

			// PesoMaximo is the only required numeric field on the form.
			componPesoMaximo = new BrabevexNum();
			componPesoMaximo.Name = "PesoMaximo";
			componPesoMaximo.SourceName = "PesoMaximo";
			componPesoMaximo.Container = componBrabevexFrm;
			componPesoMaximo.LabelControl = lblPesoMaximo;
			componPesoMaximo.EKControl = cpoPesoMaximo;
			componPesoMaximo.ValidatingHandler = new CancelEventHandler(cpoPesoMaximo_Validating);
			componPesoMaximo.GotFocusHandler = new EventHandler(cpoPesoMaximo_GotFocus);
			componPesoMaximo.Required = true;
			componPesoMaximo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");

			// The remaining weight fields (lot, shipped, transferred to lots, scrap, loan,
			// balance, client weight) are all optional.
			componPesoLote = new BrabevexNum();
			componPesoLote.Name = "PesoLote";
			componPesoLote.SourceName = "PesoLote";
			componPesoLote.Container = componBrabevexFrm;
			componPesoLote.LabelControl = lblPesoLote;
			componPesoLote.EKControl = cpoPesoLote;
			componPesoLote.ValidatingHandler = new CancelEventHandler(cpoPesoLote_Validating);
			componPesoLote.GotFocusHandler = new EventHandler(cpoPesoLote_GotFocus);
			componPesoLote.Required = false;
			componPesoLote.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");

			componPesoExpedido = new BrabevexNum();
			componPesoExpedido.Name = "PesoExpedido";
			componPesoExpedido.SourceName = "PesoExpedido";
			componPesoExpedido.Container = componBrabevexFrm;
			componPesoExpedido.LabelControl = lblPesoExpedido;
			componPesoExpedido.EKControl = cpoPesoExpedido;
			componPesoExpedido.ValidatingHandler = new CancelEventHandler(cpoPesoExpedido_Validating);
			componPesoExpedido.GotFocusHandler = new EventHandler(cpoPesoExpedido_GotFocus);
			componPesoExpedido.Required = false;
			componPesoExpedido.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");

			componPesoTransferidoLotes = new BrabevexNum();
			componPesoTransferidoLotes.Name = "PesoTransferidoLotes";
			componPesoTransferidoLotes.SourceName = "PesoTransferidoLotes";
			componPesoTransferidoLotes.Container = componBrabevexFrm;
			componPesoTransferidoLotes.LabelControl = lblPesoTransferidoLotes;
			componPesoTransferidoLotes.EKControl = cpoPesoTransferidoLotes;
			componPesoTransferidoLotes.ValidatingHandler = new CancelEventHandler(cpoPesoTransferidoLotes_Validating);
			componPesoTransferidoLotes.GotFocusHandler = new EventHandler(cpoPesoTransferidoLotes_GotFocus);
			componPesoTransferidoLotes.Required = false;
			componPesoTransferidoLotes.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");

			componPesoSucata = new BrabevexNum();
			componPesoSucata.Name = "PesoSucata";
			componPesoSucata.SourceName = "PesoSucata";
			componPesoSucata.Container = componBrabevexFrm;
			componPesoSucata.LabelControl = lblPesoSucata;
			componPesoSucata.EKControl = cpoPesoSucata;
			componPesoSucata.ValidatingHandler = new CancelEventHandler(cpoPesoSucata_Validating);
			componPesoSucata.GotFocusHandler = new EventHandler(cpoPesoSucata_GotFocus);
			componPesoSucata.Required = false;
			componPesoSucata.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");

			componPesoEmprestimo = new BrabevexNum();
			componPesoEmprestimo.Name = "PesoEmprestimo";
			componPesoEmprestimo.SourceName = "PesoEmprestimo";
			componPesoEmprestimo.Container = componBrabevexFrm;
			componPesoEmprestimo.LabelControl = lblPesoEmprestimo;
			componPesoEmprestimo.EKControl = cpoPesoEmprestimo;
			componPesoEmprestimo.ValidatingHandler = new CancelEventHandler(cpoPesoEmprestimo_Validating);
			componPesoEmprestimo.GotFocusHandler = new EventHandler(cpoPesoEmprestimo_GotFocus);
			componPesoEmprestimo.Required = false;
			componPesoEmprestimo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");

			componSaldodoLote = new BrabevexNum();
			componSaldodoLote.Name = "SaldodoLote";
			componSaldodoLote.SourceName = "SaldodoLote";
			componSaldodoLote.Container = componBrabevexFrm;
			componSaldodoLote.LabelControl = lblSaldodoLote;
			componSaldodoLote.EKControl = cpoSaldodoLote;
			componSaldodoLote.ValidatingHandler = new CancelEventHandler(cpoSaldodoLote_Validating);
			componSaldodoLote.GotFocusHandler = new EventHandler(cpoSaldodoLote_GotFocus);
			componSaldodoLote.Required = false;
			componSaldodoLote.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");

			componPesoLoteCliente = new BrabevexNum();
			componPesoLoteCliente.Name = "PesoLoteCliente";
			componPesoLoteCliente.SourceName = "PesoLoteCliente";
			componPesoLoteCliente.Container = componBrabevexFrm;
			componPesoLoteCliente.LabelControl = lblPesoLoteCliente;
			componPesoLoteCliente.EKControl = cpoPesoLoteCliente;
			componPesoLoteCliente.ValidatingHandler = new CancelEventHandler(cpoPesoLoteCliente_Validating);
			componPesoLoteCliente.GotFocusHandler = new EventHandler(cpoPesoLoteCliente_GotFocus);
			componPesoLoteCliente.Required = false;
			componPesoLoteCliente.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");

			// Forecast dates for production and for the start and end of transport are all
			// optional.
			componDataPrevisaoProducao = new BrabevexDate();
			componDataPrevisaoProducao.Name = "DataPrevisaoProducao";
			componDataPrevisaoProducao.SourceName = "DataPrevisaoProducao";
			componDataPrevisaoProducao.Container = componBrabevexFrm;
			componDataPrevisaoProducao.LabelControl = lblDataPrevisaoProducao;
			componDataPrevisaoProducao.EKControl = cpoDataPrevisaoProducao;
			componDataPrevisaoProducao.ValidatingHandler = new CancelEventHandler(cpoDataPrevisaoProducao_Validating);
			componDataPrevisaoProducao.GotFocusHandler = new EventHandler(cpoDataPrevisaoProducao_GotFocus);
			componDataPrevisaoProducao.Required = false;
			componDataPrevisaoProducao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			componDataPrevisaoInicioTransporte = new BrabevexDate();
			componDataPrevisaoInicioTransporte.Name = "DataPrevisaoInicioTransporte";
			componDataPrevisaoInicioTransporte.SourceName = "DataPrevisaoInicioTransporte";
			componDataPrevisaoInicioTransporte.Container = componBrabevexFrm;
			componDataPrevisaoInicioTransporte.LabelControl = lblDataPrevisaoInicioTransporte;
			componDataPrevisaoInicioTransporte.EKControl = cpoDataPrevisaoInicioTransporte;
			componDataPrevisaoInicioTransporte.ValidatingHandler = new CancelEventHandler(cpoDataPrevisaoInicioTransporte_Validating);
			componDataPrevisaoInicioTransporte.GotFocusHandler = new EventHandler(cpoDataPrevisaoInicioTransporte_GotFocus);
			componDataPrevisaoInicioTransporte.Required = false;
			componDataPrevisaoInicioTransporte.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			componDataPrevisaoFimTransporte = new BrabevexDate();
			componDataPrevisaoFimTransporte.Name = "DataPrevisaoFimTransporte";
			componDataPrevisaoFimTransporte.SourceName = "DataPrevisaoFimTransporte";
			componDataPrevisaoFimTransporte.Container = componBrabevexFrm;
			componDataPrevisaoFimTransporte.LabelControl = lblDataPrevisaoFimTransporte;
			componDataPrevisaoFimTransporte.EKControl = cpoDataPrevisaoFimTransporte;
			componDataPrevisaoFimTransporte.ValidatingHandler = new CancelEventHandler(cpoDataPrevisaoFimTransporte_Validating);
			componDataPrevisaoFimTransporte.GotFocusHandler = new EventHandler(cpoDataPrevisaoFimTransporte_GotFocus);
			componDataPrevisaoFimTransporte.Required = false;
			componDataPrevisaoFimTransporte.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			componQuantidadeTransportada = new BrabevexNum();
			componQuantidadeTransportada.Name = "QuantidadeTransportada";
			componQuantidadeTransportada.SourceName = "QuantidadeTransportada";
			componQuantidadeTransportada.Container = componBrabevexFrm;
			componQuantidadeTransportada.LabelControl = lblQuantidadeTransportada;
			componQuantidadeTransportada.EKControl = cpoQuantidadeTransportada;
			componQuantidadeTransportada.ValidatingHandler = new CancelEventHandler(cpoQuantidadeTransportada_Validating);
			componQuantidadeTransportada.GotFocusHandler = new EventHandler(cpoQuantidadeTransportada_GotFocus);
			componQuantidadeTransportada.Required = false;
			componQuantidadeTransportada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");

			// Free text mapped to the BrabevexText primitive, with no length format.
			componObservacaoLote = new BrabevexText();
			componObservacaoLote.Name = "ObservacaoLote";
			componObservacaoLote.SourceName = "ObservacaoLote";
			componObservacaoLote.Container = componBrabevexFrm;
			componObservacaoLote.LabelControl = lblObservacaoLote;
			componObservacaoLote.EKControl = cpoObservacaoLote;
			componObservacaoLote.ValidatingHandler = new CancelEventHandler(cpoObservacaoLote_Validating);
			componObservacaoLote.GotFocusHandler = new EventHandler(cpoObservacaoLote_GotFocus);
			componObservacaoLote.Required = false;
			componObservacaoLote.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");

			// Averages grid: a hidden AutoId, a hidden LoteFaixa link to the parent LoteProducao,
			// then the element, average, minimum and maximum columns.
			componDgListaMediasLote = new BrabevexGrid();
			componDgListaMediasLoteAutoId = new BrabevexAutoNumColumn();
			componDgListaMediasLoteAutoId.Name = "AutoId";
			componDgListaMediasLoteAutoId.SourceName = "AutoId";
			componDgListaMediasLoteAutoId.Container = componDgListaMediasLote;
			componDgListaMediasLoteAutoId.Label = "Identificador";
			componDgListaMediasLoteAutoId.DataAlign = BrabevexColumn.DATA_ALIGN.RIGHT;
			componDgListaMediasLoteAutoId.DataLength = 9;
			componDgListaMediasLoteAutoId.PfLength = 0;
			componDgListaMediasLoteAutoId.Required = true;
			componDgListaMediasLoteAutoId.Visible = false;

			// The link column is hidden because the grid filter fills it from the parent lot
			// (ExpandFiltersDef below).
			componDgListaMediasLoteLoteFaixa = new BrabevexUserObjectColumn();
			componDgListaMediasLoteLoteFaixa.Name = "LoteFaixa";
			componDgListaMediasLoteLoteFaixa.SourceName = "LoteFaixa";
			componDgListaMediasLoteLoteFaixa.Container = componDgListaMediasLote;
			componDgListaMediasLoteLoteFaixa.Label = "Lote";
			componDgListaMediasLoteLoteFaixa.DataAlign = BrabevexColumn.DATA_ALIGN.LEFT;
			componDgListaMediasLoteLoteFaixa.DataLength = 9;
			componDgListaMediasLoteLoteFaixa.PfLength = 0;
			componDgListaMediasLoteLoteFaixa.Required = true;
			componDgListaMediasLoteLoteFaixa.Visible = false;
			componDgListaMediasLoteLoteFaixa.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LoteProducao", "", "");

			// The element column uses a DataLength of 10 and a PfLength of 20. The numeric columns
			// use 12 for both.
			componDgListaMediasLoteElementoQuimicoFaixaLote = new BrabevexAppObjectColumn();
			componDgListaMediasLoteElementoQuimicoFaixaLote.Name = "ElementoQuimicoFaixaLote";
			componDgListaMediasLoteElementoQuimicoFaixaLote.SourceName = "ElementoQuimicoFaixaLote";
			componDgListaMediasLoteElementoQuimicoFaixaLote.Container = componDgListaMediasLote;
			componDgListaMediasLoteElementoQuimicoFaixaLote.Label = "Elemento Químico";
			componDgListaMediasLoteElementoQuimicoFaixaLote.DataAlign = BrabevexColumn.DATA_ALIGN.LEFT;
			componDgListaMediasLoteElementoQuimicoFaixaLote.DataLength = 10;
			componDgListaMediasLoteElementoQuimicoFaixaLote.PfLength = 20;
			componDgListaMediasLoteElementoQuimicoFaixaLote.Required = true;
			componDgListaMediasLoteElementoQuimicoFaixaLote.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ElementoQuimico", "", "");

			componDgListaMediasLoteMediaElemento = new BrabevexNumColumn();
			componDgListaMediasLoteMediaElemento.Name = "MediaElemento";
			componDgListaMediasLoteMediaElemento.SourceName = "MediaElemento";
			componDgListaMediasLoteMediaElemento.Container = componDgListaMediasLote;
			componDgListaMediasLoteMediaElemento.Label = "Média";
			componDgListaMediasLoteMediaElemento.DataAlign = BrabevexColumn.DATA_ALIGN.RIGHT;
			componDgListaMediasLoteMediaElemento.DataLength = 12;
			componDgListaMediasLoteMediaElemento.PfLength = 12;
			componDgListaMediasLoteMediaElemento.Required = true;

			componDgListaMediasLoteMinimoLote = new BrabevexNumColumn();
			componDgListaMediasLoteMinimoLote.Name = "MinimoLote";
			componDgListaMediasLoteMinimoLote.SourceName = "MinimoLote";
			componDgListaMediasLoteMinimoLote.Container = componDgListaMediasLote;
			componDgListaMediasLoteMinimoLote.Label = "Mínimo";
			componDgListaMediasLoteMinimoLote.DataAlign = BrabevexColumn.DATA_ALIGN.RIGHT;
			componDgListaMediasLoteMinimoLote.DataLength = 12;
			componDgListaMediasLoteMinimoLote.PfLength = 12;
			componDgListaMediasLoteMinimoLote.Required = true;

			componDgListaMediasLoteMaximoLote = new BrabevexNumColumn();
			componDgListaMediasLoteMaximoLote.Name = "MaximoLote";
			componDgListaMediasLoteMaximoLote.SourceName = "MaximoLote";
			componDgListaMediasLoteMaximoLote.Container = componDgListaMediasLote;
			componDgListaMediasLoteMaximoLote.Label = "Máximo";
			componDgListaMediasLoteMaximoLote.DataAlign = BrabevexColumn.DATA_ALIGN.RIGHT;
			componDgListaMediasLoteMaximoLote.DataLength = 12;
			componDgListaMediasLoteMaximoLote.PfLength = 12;
			componDgListaMediasLoteMaximoLote.Required = true;

			componDgListaMediasLote.Name = "ListaMediasLote";
			componDgListaMediasLote.ObjectName = "ListaMediasLote";
			componDgListaMediasLote.SourceName = "ListaMediasLote";
			componDgListaMediasLote.Container = componBrabevexFrm;
			componDgListaMediasLote.LabelControl = lblListaMediasLote;
			componDgListaMediasLote.GridControl = dgListaMediasLote;
			componDgListaMediasLote.GridType = BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			// Child rows are matched to the lot through the LoteFaixa column, with a PH_KEY value
			// type.
			componDgListaMediasLote.ExpandFiltersDef[0] = new BrabevexFilterDef("LoteFaixa", "", "=", BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			// New, edit, delete and expand are all disabled, and no ExpandProvider is given. Only
			// the mount and fill handlers are set, so the grid just displays rows.
			componDgListaMediasLote.DisableNew = true;
			componDgListaMediasLote.DisableEdit = true;
			componDgListaMediasLote.DisableDelete = true;
			componDgListaMediasLote.DisableExpand = true;
			componDgListaMediasLote.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgListaMediasLote_MountColumns);
			componDgListaMediasLote.FillHandler = new BrabevexGridFillHandler(dgListaMediasLote_Fill);
			componDgListaMediasLote.MountRowHandler = new BrabevexGridMountRowHandler(dgListaMediasLote_MountRow);

			// Ranges grid, built in the same column pattern. Its hidden link column is
			// LoteFaixaFixa, the same name FrmFaixaFixaLote binds as its hidden parent field.
			componDgFaixasLote = new BrabevexGrid();
			componDgFaixasLoteAutoId = new BrabevexAutoNumColumn();
			componDgFaixasLoteAutoId.Name = "AutoId";
			componDgFaixasLoteAutoId.SourceName = "AutoId";
			componDgFaixasLoteAutoId.Container = componDgFaixasLote;
			componDgFaixasLoteAutoId.Label = "Identificador";
			componDgFaixasLoteAutoId.DataAlign = BrabevexColumn.DATA_ALIGN.RIGHT;
			componDgFaixasLoteAutoId.DataLength = 9;
			componDgFaixasLoteAutoId.PfLength = 0;
			componDgFaixasLoteAutoId.Required = true;
			componDgFaixasLoteAutoId.Visible = false;

			componDgFaixasLoteLoteFaixaFixa = new BrabevexUserObjectColumn();
			componDgFaixasLoteLoteFaixaFixa.Name = "LoteFaixaFixa";
			componDgFaixasLoteLoteFaixaFixa.SourceName = "LoteFaixaFixa";
			componDgFaixasLoteLoteFaixaFixa.Container = componDgFaixasLote;
			componDgFaixasLoteLoteFaixaFixa.Label = "Lote";
			componDgFaixasLoteLoteFaixaFixa.DataAlign = BrabevexColumn.DATA_ALIGN.LEFT;
			componDgFaixasLoteLoteFaixaFixa.DataLength = 9;
			componDgFaixasLoteLoteFaixaFixa.PfLength = 0;
			componDgFaixasLoteLoteFaixaFixa.Required = true;
			componDgFaixasLoteLoteFaixaFixa.Visible = false;
			componDgFaixasLoteLoteFaixaFixa.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LoteProducao", "", "");

			componDgFaixasLoteElementoQuimico = new BrabevexAppObjectColumn();
			componDgFaixasLoteElementoQuimico.Name = "ElementoQuimico";
			componDgFaixasLoteElementoQuimico.SourceName = "ElementoQuimico";
			componDgFaixasLoteElementoQuimico.Container = componDgFaixasLote;
			componDgFaixasLoteElementoQuimico.Label = "Elemento Químico";
			componDgFaixasLoteElementoQuimico.DataAlign = BrabevexColumn.DATA_ALIGN.LEFT;
			componDgFaixasLoteElementoQuimico.DataLength = 10;
			componDgFaixasLoteElementoQuimico.PfLength = 20;
			componDgFaixasLoteElementoQuimico.Required = true;
			componDgFaixasLoteElementoQuimico.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ElementoQuimico", "", "");

			componDgFaixasLoteMinima = new BrabevexNumColumn();
			componDgFaixasLoteMinima.Name = "Minima";
			componDgFaixasLoteMinima.SourceName = "Minima";
			componDgFaixasLoteMinima.Container = componDgFaixasLote;
			componDgFaixasLoteMinima.Label = "Mínima";
			componDgFaixasLoteMinima.DataAlign = BrabevexColumn.DATA_ALIGN.RIGHT;
			componDgFaixasLoteMinima.DataLength = 12;
			componDgFaixasLoteMinima.PfLength = 12;
			componDgFaixasLoteMinima.Required = true;

			componDgFaixasLoteMaximo = new BrabevexNumColumn();
			componDgFaixasLoteMaximo.Name = "Maximo";
			componDgFaixasLoteMaximo.SourceName = "Maximo";
			componDgFaixasLoteMaximo.Container = componDgFaixasLote;
			componDgFaixasLoteMaximo.Label = "Máxima";
			componDgFaixasLoteMaximo.DataAlign = BrabevexColumn.DATA_ALIGN.RIGHT;
			componDgFaixasLoteMaximo.DataLength = 12;
			componDgFaixasLoteMaximo.PfLength = 12;
			componDgFaixasLoteMaximo.Required = true;

			componDgFaixasLote.Name = "FaixasLote";
			componDgFaixasLote.ObjectName = "FaixasLote";
			componDgFaixasLote.SourceName = "FaixasLote";
			componDgFaixasLote.Container = componBrabevexFrm;
			componDgFaixasLote.LabelControl = lblFaixasLote;
			componDgFaixasLote.GridControl = dgFaixasLote;
			componDgFaixasLote.GridType = BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			// Expanding a row opens FrmFaixaFixaLote with the caption "Faixas do Lote". The filter
			// on LoteFaixaFixa ties the opened row to this lot.
			componDgFaixasLote.ExpandProvider = new BrabevexProviderInfo("", "FrmFaixaFixaLote", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmFaixaFixaLote", "", "Faixas do Lote");
			componDgFaixasLote.ExpandFiltersDef[0] = new BrabevexFilterDef("LoteFaixaFixa", "", "=", BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			// This is the only grid that wires all five row handlers: new, edit, delete, expand
			// and undo.
			componDgFaixasLote.NewHandler = new EventHandler(dgFaixasLote_New_Click);
			componDgFaixasLote.EditHandler = new EventHandler(dgFaixasLote_Edit_Click);
			componDgFaixasLote.DeleteHandler = new EventHandler(dgFaixasLote_Delete_Click);
			componDgFaixasLote.ExpandHandler = new EventHandler(dgFaixasLote_Expand_Click);
			componDgFaixasLote.UndoHandler = new EventHandler(dgFaixasLote_Undo_Click);
			componDgFaixasLote.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgFaixasLote_MountColumns);
			componDgFaixasLote.FillHandler = new BrabevexGridFillHandler(dgFaixasLote_Fill);
			componDgFaixasLote.MountRowHandler = new BrabevexGridMountRowHandler(dgFaixasLote_MountRow);

			// Shipments grid: hidden AutoId and LoteTransportado link, plus date, port and
			// quantity, all required.
			componDgTransporte = new BrabevexGrid();
			componDgTransporteAutoId = new BrabevexAutoNumColumn();
			componDgTransporteAutoId.Name = "AutoId";
			componDgTransporteAutoId.SourceName = "AutoId";
			componDgTransporteAutoId.Container = componDgTransporte;
			componDgTransporteAutoId.Label = "Identificador";
			componDgTransporteAutoId.DataAlign = BrabevexColumn.DATA_ALIGN.RIGHT;
			componDgTransporteAutoId.DataLength = 9;
			componDgTransporteAutoId.PfLength = 0;
			componDgTransporteAutoId.Required = true;
			componDgTransporteAutoId.Visible = false;

			componDgTransporteLoteTransportado = new BrabevexUserObjectColumn();
			componDgTransporteLoteTransportado.Name = "LoteTransportado";
			componDgTransporteLoteTransportado.SourceName = "LoteTransportado";
			componDgTransporteLoteTransportado.Container = componDgTransporte;
			componDgTransporteLoteTransportado.Label = "Lote";
			componDgTransporteLoteTransportado.DataAlign = BrabevexColumn.DATA_ALIGN.LEFT;
			componDgTransporteLoteTransportado.DataLength = 9;
			componDgTransporteLoteTransportado.PfLength = 0;
			componDgTransporteLoteTransportado.Required = true;
			componDgTransporteLoteTransportado.Visible = false;
			componDgTransporteLoteTransportado.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LoteProducao", "", "");

			componDgTransporteDataTransporte = new BrabevexDateColumn();
			componDgTransporteDataTransporte.Name = "DataTransporte";
			componDgTransporteDataTransporte.SourceName = "DataTransporte";
			componDgTransporteDataTransporte.Container = componDgTransporte;
			componDgTransporteDataTransporte.Label = "Data";
			componDgTransporteDataTransporte.DataAlign = BrabevexColumn.DATA_ALIGN.LEFT;
			componDgTransporteDataTransporte.DataLength = 10;
			componDgTransporteDataTransporte.PfLength = 10;
			componDgTransporteDataTransporte.Required = true;

			componDgTransportePortoTransporte = new BrabevexUserObjectColumn();
			componDgTransportePortoTransporte.Name = "PortoTransporte";
			componDgTransportePortoTransporte.SourceName = "PortoTransporte";
			componDgTransportePortoTransporte.Container = componDgTransporte;
			componDgTransportePortoTransporte.Label = "Porto";
			componDgTransportePortoTransporte.DataAlign = BrabevexColumn.DATA_ALIGN.LEFT;
			componDgTransportePortoTransporte.DataLength = 10;
			componDgTransportePortoTransporte.PfLength = 25;
			componDgTransportePortoTransporte.Required = true;
			// The port column looks up Municipio through the e-OfficeManager provider, not the
			// e-SGE entities used everywhere else here.
			componDgTransportePortoTransporte.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", "");

			componDgTransporteQuantidadeTransportada = new BrabevexNumColumn();
			componDgTransporteQuantidadeTransportada.Name = "QuantidadeTransportada";
			componDgTransporteQuantidadeTransportada.SourceName = "QuantidadeTransportada";
			componDgTransporteQuantidadeTransportada.Container = componDgTransporte;
			componDgTransporteQuantidadeTransportada.Label = "Quantidade";
			componDgTransporteQuantidadeTransportada.DataAlign = BrabevexColumn.DATA_ALIGN.RIGHT;
			componDgTransporteQuantidadeTransportada.DataLength = 15;
			componDgTransporteQuantidadeTransportada.PfLength = 15;
			componDgTransporteQuantidadeTransportada.Required = true;

			componDgTransporte.Name = "Transporte";
			componDgTransporte.ObjectName = "Transporte";
			componDgTransporte.SourceName = "Transporte";
			componDgTransporte.Container = componBrabevexFrm;
			componDgTransporte.LabelControl = lblTransporte;
			componDgTransporte.GridControl = dgTransporte;
			componDgTransporte.GridType = BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			componDgTransporte.ExpandProvider = new BrabevexProviderInfo("", "FrmTransporteLote", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmTransporteLote", "", "Embarque");
			componDgTransporte.ExpandFiltersDef[0] = new BrabevexFilterDef("LoteTransportado", "", "=", BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			// No EditHandler is set and DisableEdit is true. Rows can be added, deleted, expanded
			// into FrmTransporteLote or undone, but not edited in place.
			componDgTransporte.NewHandler = new EventHandler(dgTransporte_New_Click);
			componDgTransporte.DeleteHandler = new EventHandler(dgTransporte_Delete_Click);
			componDgTransporte.ExpandHandler = new EventHandler(dgTransporte_Expand_Click);
			componDgTransporte.UndoHandler = new EventHandler(dgTransporte_Undo_Click);
			componDgTransporte.DisableEdit = true;
			componDgTransporte.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgTransporte_MountColumns);
			componDgTransporte.FillHandler = new BrabevexGridFillHandler(dgTransporte_Fill);
			componDgTransporte.MountRowHandler = new BrabevexGridMountRowHandler(dgTransporte_MountRow);

			
			// The form must be set on componBrabevexFrm together with its description-line and key
			// components. SetComplInfo registers code 2094 with FORM_VERSION, matching the
			// SearchProvider's "frm:2094".
			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componNumeroLote;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelLoteProducao", "", "frm:2094", "");
			componBrabevexFrm.SetComplInfo("2094", FORM_VERSION, "LoteProducao", "PelsaZa.SGE.Entidade.LoteProducao", false);
			// The toolbar operations (new, undo, edit, delete, save, search, advanced search,
			// close) and the tree, expansion, description-line and fill callbacks are routed to
			// this form's handlers.
			componBrabevexFrm.NewHandler = new EventHandler(btnBrabevexNew_Click);
			componBrabevexFrm.UndoHandler = new EventHandler(btnBrabevexUndo_Click);
			componBrabevexFrm.EditHandler = new EventHandler(btnBrabevexEdit_Click);
			componBrabevexFrm.DeleteHandler = new EventHandler(btnBrabevexDelete_Click);
			componBrabevexFrm.SaveHandler = new EventHandler(btnBrabevexSave_Click);
			componBrabevexFrm.SearchHandler = new EventHandler(btnBrabevexSearch_Click);
			componBrabevexFrm.AdSearchHandler = new EventHandler(btnBrabevexAdSearch_Click);
			componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(brabevexObject_UpdateTree);
			componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(brabevexObject_LeaveExpansion);
			componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);

			// The collection is created with 4, matching the indices 0 to 3 assigned below.
			componBrabevexFrm.Actions = new BrabevexActionCollection(4);
			// PegarCorrida is built by hand, not through Acao, because its filter is
			// LoteCorridaLote instead of Lote. The other provider arguments have the same shape
			// Acao uses.
			BrabevexAction pegarCorrida = new BrabevexAction("PegarCorrida", new BrabevexProviderInfo("", "ActTransferenciaCorridaLote", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "ActTransferenciaCorridaLote", "3", "", "Pegar Corrida"));
			pegarCorrida.FiltersDef[0] = new BrabevexFilterDef("LoteCorridaLote", "", "=", BrabevexFilterDef.VALUE_TYPE.SourceCompons, "");
			pegarCorrida.Handler = new EventHandler(btnPegarCorrida_Click);
			pegarCorrida.Refresh = true;
			componBrabevexFrm.Actions[0] = pegarCorrida;
			// The other three actions go through Acao, each with its screen class and its click
			// handler.
			componBrabevexFrm.Actions[1] = Acao("PegarPesagem", "ActTransferenciaPesagemLote", "Pegar Pesagem", btnPegarPesagem_Click);
			componBrabevexFrm.Actions[2] = Acao("Autorizar", "ActAutorizacaoLote", "Autorizar", btnAutorizar_Click);
			componBrabevexFrm.Actions[3] = Acao("Estoque", "ActEstoqueCorridas", "Estoque", btnEstoque_Click);
		}

		/// <summary>An action of the lot over a screen of this part, handed the lot (filter Lote); the lot is reloaded after it.</summary>
		private static BrabevexAction Acao(string nome, string classe, string rotulo, EventHandler handler)
		{
			// The class name fills both the provider's name and class slots. The "3" and the empty
			// argument are the same for every action.
			BrabevexAction acao = new BrabevexAction(nome, new BrabevexProviderInfo("", classe, "PelsaZa.SGE.Siderurgia.Producao.Fronteira", classe, "3", "", rotulo));
			// The lot reaches the screen through a "Lote" filter of the SourceCompons value type
			// with an empty value, the same as PegarCorrida's filter apart from its name.
			acao.FiltersDef[0] = new BrabevexFilterDef("Lote", "", "=", BrabevexFilterDef.VALUE_TYPE.SourceCompons, "");
			acao.Handler = handler;
			acao.Refresh = true;
			return acao;
		}
	}
}
