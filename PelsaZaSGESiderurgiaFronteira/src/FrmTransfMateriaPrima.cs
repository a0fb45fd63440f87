/*
 * Builds the entry screen for a raw-material transfer ticket. Designer-made WinForms controls are
 * bound to Brabevex field components, and a BrabevexEntryForm container drives them through the
 * New, Edit, Save, Undo, Delete, Search and Close handlers defined here. Each field's Validating
 * handler hands its text to the component; on failure it may raise a message from the TicketMPCl
 * package, and it cancels focus. The two lot fields add and strip the session company prefix, then
 * ask the server for the lot's material and open state, which ties Produto to the origin lot. A
 * scale controller, built lazily with configuration fetched once from the server, restarts its
 * reading on New and Edit and stops after Save or Undo.
 */
using System;
using System.Resources;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Brabevex;
using Brabevex.Event;
using Brabevex.Client.Context;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Collections;
using Font = System.Drawing.Font;
using Brabevex.Client.Presentation;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	/// <summary>
	/// Entry form for a raw-material transfer ticket. Brabevex components carry the field rules, and
	/// the scale controller supplies the gross weight.
	/// </summary>
	public class FrmTransfMateriaPrima : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
	{
		// Constantes de controle
		private const string PACOTE_MENSAGENS_ERRO = "TicketMPCl";
		/// <summary>
		/// Opaque identifier whose only use in this class is as the second argument to SetComplInfo
		/// in ConfigureComponentHandler.
		/// </summary>
		private const string FORM_VERSION = "a5a5c346-6f34-47cd-a7ef-e30644ec2e28";

		/// <summary>
		/// Keyed by this form's type, so lookups read the resource set compiled for
		/// FrmTransfMateriaPrima; it supplies the print action's image and is exposed through the
		/// Resources property.
		/// </summary>
		private ResourceManager resources = new ResourceManager(typeof(FrmTransfMateriaPrima));

		/// <summary>
		/// The form's single action, created in ConfigureComponentHandler and stored at index 0 of
		/// componBrabevexFrm.Actions.
		/// </summary>
		private BrabevexAction brabevexAction;

		// Brabevex Atomic Components
		private BrabevexAutoNum componAutoId;
		/// <summary>
		/// Each component field below is created and bound in ConfigureComponentHandler and stays
		/// null until the constructor reaches that call, so the handlers that touch them depend on
		/// construction having finished.
		/// </summary>
		private BrabevexNum componNumero;
		private BrabevexUserObject componVeiculo;
		private BrabevexUserObject componMotorista;
		private BrabevexText componNotaFiscalFornecedor;
		private BrabevexNum componPesoLiquidoFornecedor;
		private BrabevexDate componDataEntrada;
		private BrabevexNum componHoraEntrada;
		private BrabevexUserObject componBalanceiroEntrada;
		/// <summary>
		/// The scale controller receives this same instance through the CtrlBalanca getter; the New
		/// and Edit handlers disable it, and Save still checks its typed text through
		/// ValidarPesoBruto.
		/// </summary>
		private BrabevexNum componPesoBruto;
		/// <summary>
		/// Also passed to the scale controller. The state of its check box decides, in
		/// cpoPesoBruto_Validating, whether the typed gross weight is validated at all.
		/// </summary>
		private BrabevexBoolean componPesoSaidaAutomatico;
		private BrabevexUserObject componLoteOrigem;
		/// <summary>
		/// The user never types this value: cpoLoteOrigem_Validating sets it from the origin lot's
		/// material, and cpoLoteDestino_Validating compares its EKValue with the destination lot's
		/// material.
		/// </summary>
		private BrabevexUserObject componProduto;
		private BrabevexUserObject componLoteDestino;
		private BrabevexText componObservacaoEntrada;
		private BrabevexBoolean componEntraMovimento;
		private BrabevexUserObject componEmpresaTicket;

		// Brabevex Compound Components
		private BrabevexEntryForm componBrabevexFrm;

		/// <summary>
		/// Cache behind the DadosConfig property; null means the configuration string has not been
		/// fetched from the server yet for this form instance.
		/// </summary>
		private BrabevexHashTable _dadosConfig = null;
		/// <summary>
		/// Cache behind CtrlBalanca; it stays null until the first read of that property, which
		/// Prepare performs right after the container is prepared.
		/// </summary>
		private PelsaZa.SGE.Siderurgia.ControleCl.ControladorBalanca _ctrlBalanca;

		// Controles visuais
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Root panel that holds every field control; InitializeComponent adds it as the only
		/// control this class places directly in the form's own Controls collection.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblNumero;
		private System.Windows.Forms.TextBox cpoNumero;
		private System.Windows.Forms.Label lblVeiculo;
		private System.Windows.Forms.TextBox cpoVeiculo;
		private System.Windows.Forms.Button btnVeiculo;
		private System.Windows.Forms.Label lblVeiculoPF;
		private System.Windows.Forms.Label lblMotorista;
		private System.Windows.Forms.TextBox cpoMotorista;
		private System.Windows.Forms.Button btnMotorista;
		private System.Windows.Forms.Label lblMotoristaPF;
		private System.Windows.Forms.Label lblNotaFiscalFornecedor;
		private System.Windows.Forms.TextBox cpoNotaFiscalFornecedor;
		private System.Windows.Forms.Label lblPesoLiquidoFornecedor;
		private System.Windows.Forms.TextBox cpoPesoLiquidoFornecedor;
		/// <summary>
		/// Sits directly on the root panel, outside the weighing group box, and is one of the three
		/// objects handed to the scale controller.
		/// </summary>
		private System.Windows.Forms.Button btnPararLeitura;
		/// <summary>
		/// Holds the entry date, time, operator, weight, lots, product and note controls, whose
		/// Location values are relative to it; for example cpoDataEntrada at (11, 29) sits 11
		/// pixels right and 29 down inside this box, which is itself at (10, 182) within the root
		/// panel.
		/// </summary>
		private System.Windows.Forms.GroupBox cpoGroupBoxPesagem;
		private System.Windows.Forms.Label lblDataEntrada;
		private System.Windows.Forms.TextBox cpoDataEntrada;
		private System.Windows.Forms.Label lblHoraEntrada;
		private System.Windows.Forms.TextBox cpoHoraEntrada;
		private System.Windows.Forms.Label lblBalanceiroEntrada;
		private System.Windows.Forms.TextBox cpoBalanceiroEntrada;
		private System.Windows.Forms.Button btnBalanceiroEntrada;
		private System.Windows.Forms.Label lblBalanceiroEntradaPF;
		private System.Windows.Forms.Label lblPesoBruto;
		private System.Windows.Forms.TextBox cpoPesoBruto;
		private System.Windows.Forms.CheckBox cpoPesoSaidaAutomatico;
		private System.Windows.Forms.Label lblLoteOrigem;
		private System.Windows.Forms.TextBox cpoLoteOrigem;
		private System.Windows.Forms.Button btnLoteOrigem;
		private System.Windows.Forms.Label lblLoteOrigemPF;
		private System.Windows.Forms.Label lblProduto;
		private System.Windows.Forms.TextBox cpoProduto;
		private System.Windows.Forms.Button btnProduto;
		private System.Windows.Forms.Label lblProdutoPF;
		private System.Windows.Forms.Label lblLoteDestino;
		private System.Windows.Forms.TextBox cpoLoteDestino;
		private System.Windows.Forms.Button btnLoteDestino;
		private System.Windows.Forms.Label lblLoteDestinoPF;
		private System.Windows.Forms.Label lblObservacaoEntrada;
		private System.Windows.Forms.TextBox cpoObservacaoEntrada;
		private System.Windows.Forms.CheckBox cpoEntraMovimento;

		/// <summary>
		/// InitializeComponent must run before ConfigureComponentHandler, which binds the controls
		/// it creates; in the other order every control would be null. componBrabevexFrm must exist
		/// before either of them.
		/// </summary>
		public FrmTransfMateriaPrima (BrabevexThreadContext thread) : base(thread)
		{
			// Inicializa um componente de formulário de entrada de dados.
			componBrabevexFrm = new BrabevexEntryForm(Thread);

			// primeiro faz o inicializar componentes do Visual Studio
			InitializeComponent();

			// Dimensiona a janela a partir das configurações de tamanho do serviço
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

			// The skin is applied after the designer has set fonts and colours, so it overrides
			// them.
			thread.Presentation.SetSkin(this);

			// Configura os componentes deste frame.
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Disposes componBrabevexFrm first and then runs the base Dispose; the protected
		/// Dispose(bool) further down frees only the designer container, so the two methods release
		/// different things.
		/// </summary>
		public override void Dispose()
		{
			// Set to null after disposal so a second call to Dispose skips it.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			base.Dispose(); // Dispose da classe base
		}

		/// <summary>
		/// Binds each screen control to a Brabevex field by SourceName. The names must match the
		/// fields of the TicketMP entity given in SetComplInfo.
		/// </summary>
		private void ConfigureComponentHandler ()
		{
			#region AutoId
			// AutoId has no label or edit control bound to it; it exists only to carry the
			// record's key value behind the scenes.
			componAutoId = new BrabevexAutoNum();
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = componBrabevexFrm;

			componAutoId.Required = true;
			componAutoId.Visible = false;
			#endregion

			#region Numero
			// Numero is disabled and has no default handler, so the user cannot type it; the print
			// action's filter reads its current value to choose which ticket to print.
			componNumero = new BrabevexNum();
			componNumero.Name = "Numero";
			componNumero.SourceName = "Numero";
			componNumero.Container = componBrabevexFrm;

			componNumero.LabelControl = lblNumero;
			componNumero.EKControl = cpoNumero;
			// Every field that has an edit control follows this pattern: the component calls back
			// into the matching cpoX_Validating and cpoX_GotFocus methods of this form.
			componNumero.ValidatingHandler = cpoNumero_Validating;
			componNumero.GotFocusHandler = cpoNumero_GotFocus;
			componNumero.Required = false;
			componNumero.Enabled = false;
			// The "v,n" width matches the text box MaxLength, for example v,9 with MaxLength 9.
			// Change both together.
			componNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			#endregion

			#region Veiculo
			// Required, and also the entry at index 0 of DescLineCompons, so the chosen vehicle
			// feeds the form's description line.
			componVeiculo = new BrabevexUserObject();
			componVeiculo.Name = "Veiculo";
			componVeiculo.SourceName = "Veiculo";
			componVeiculo.Container = componBrabevexFrm;

			componVeiculo.LabelControl = lblVeiculo;
			componVeiculo.EKControl = cpoVeiculo;
			componVeiculo.ValidatingHandler = cpoVeiculo_Validating;
			componVeiculo.GotFocusHandler = cpoVeiculo_GotFocus;
			componVeiculo.SearchControl = btnVeiculo;
			componVeiculo.PFControl = lblVeiculoPF;
			componVeiculo.Required = true;
			componVeiculo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			// ServerProvider names the entity the typed key is resolved against; the search and
			// expand providers share the frm id and caption and differ only in the form class they
			// name.
			componVeiculo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Veiculo", "", "");
			componVeiculo.SearchProvider = new BrabevexProviderInfo("", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "SelVeiculo", "", "frm:2109", "Veículo");
			componVeiculo.ExpandProvider = new BrabevexProviderInfo("", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "FrmVeiculo", "", "frm:2109", "Veículo");
			#endregion

			#region Motorista
			// The driver is not required, unlike the vehicle, so an empty driver field passes the
			// Required check.
			componMotorista = new BrabevexUserObject();
			componMotorista.Name = "Motorista";
			componMotorista.SourceName = "Motorista";
			componMotorista.Container = componBrabevexFrm;

			componMotorista.LabelControl = lblMotorista;
			componMotorista.EKControl = cpoMotorista;
			componMotorista.ValidatingHandler = cpoMotorista_Validating;
			componMotorista.GotFocusHandler = cpoMotorista_GotFocus;
			componMotorista.SearchControl = btnMotorista;
			componMotorista.PFControl = lblMotoristaPF;
			componMotorista.Required = false;
			componMotorista.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			componMotorista.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Motorista", "", "");
			componMotorista.SearchProvider = new BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "SelMotorista", "", "frm:1738", "Motorista");
			componMotorista.ExpandProvider = new BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "FrmMotorista", "", "frm:1738", "Motorista");
			#endregion

			#region NotaFiscalFornecedor
			// Free text of up to 25 characters; its Validating handler cancels focus on failure
			// without raising any message.
			componNotaFiscalFornecedor = new BrabevexText();
			componNotaFiscalFornecedor.Name = "NotaFiscalFornecedor";
			componNotaFiscalFornecedor.SourceName = "NotaFiscalFornecedor";
			componNotaFiscalFornecedor.Container = componBrabevexFrm;

			componNotaFiscalFornecedor.LabelControl = lblNotaFiscalFornecedor;
			componNotaFiscalFornecedor.EKControl = cpoNotaFiscalFornecedor;
			componNotaFiscalFornecedor.ValidatingHandler = cpoNotaFiscalFornecedor_Validating;
			componNotaFiscalFornecedor.GotFocusHandler = cpoNotaFiscalFornecedor_GotFocus;
			componNotaFiscalFornecedor.Required = false;
			componNotaFiscalFornecedor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,25", "");
			#endregion

			#region PesoLiquidoFornecedor
			// The supplier's net weight is typed by the user; unlike PesoBruto it is not handed to
			// the scale controller.
			componPesoLiquidoFornecedor = new BrabevexNum();
			componPesoLiquidoFornecedor.Name = "PesoLiquidoFornecedor";
			componPesoLiquidoFornecedor.SourceName = "PesoLiquidoFornecedor";
			componPesoLiquidoFornecedor.Container = componBrabevexFrm;

			componPesoLiquidoFornecedor.LabelControl = lblPesoLiquidoFornecedor;
			componPesoLiquidoFornecedor.EKControl = cpoPesoLiquidoFornecedor;
			componPesoLiquidoFornecedor.ValidatingHandler = cpoPesoLiquidoFornecedor_Validating;
			componPesoLiquidoFornecedor.GotFocusHandler = cpoPesoLiquidoFornecedor_GotFocus;
			componPesoLiquidoFornecedor.Required = false;
			componPesoLiquidoFornecedor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
			#endregion

			// Wired by hand because btnPararLeitura is not bound to a Brabevex component. The
			// controller also receives this button.
			btnPararLeitura.Click += new EventHandler(btnPararLeitura_Click);
			#region DataEntrada
			// Required; its default comes from cpoDataEntrada_GetDValue, and Prepare may change
			// whether it is enabled depending on the scale configuration.
			componDataEntrada = new BrabevexDate();
			componDataEntrada.Name = "DataEntrada";
			componDataEntrada.SourceName = "DataEntrada";
			componDataEntrada.Container = componBrabevexFrm;

			componDataEntrada.LabelControl = lblDataEntrada;
			componDataEntrada.EKControl = cpoDataEntrada;
			componDataEntrada.ValidatingHandler = cpoDataEntrada_Validating;
			componDataEntrada.GotFocusHandler = cpoDataEntrada_GotFocus;
			componDataEntrada.Required = true;
			componDataEntrada.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoDataEntrada_GetDValue);
			componDataEntrada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			#endregion

			#region HoraEntrada
			// Paired with DataEntrada: both are required, both take defaults from GetDValue
			// handlers, and Prepare switches their Enabled state together.
			componHoraEntrada = new BrabevexNum();
			componHoraEntrada.Name = "HoraEntrada";
			componHoraEntrada.SourceName = "HoraEntrada";
			componHoraEntrada.Container = componBrabevexFrm;

			componHoraEntrada.LabelControl = lblHoraEntrada;
			componHoraEntrada.EKControl = cpoHoraEntrada;
			componHoraEntrada.ValidatingHandler = cpoHoraEntrada_Validating;
			componHoraEntrada.GotFocusHandler = cpoHoraEntrada_GotFocus;
			componHoraEntrada.Required = true;
			componHoraEntrada.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoHoraEntrada_GetDValue);
			componHoraEntrada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
			#endregion

			#region BalanceiroEntrada
			componBalanceiroEntrada = new BrabevexUserObject();
			componBalanceiroEntrada.Name = "BalanceiroEntrada";
			componBalanceiroEntrada.SourceName = "BalanceiroEntrada";
			componBalanceiroEntrada.Container = componBrabevexFrm;

			componBalanceiroEntrada.LabelControl = lblBalanceiroEntrada;
			componBalanceiroEntrada.EKControl = cpoBalanceiroEntrada;
			componBalanceiroEntrada.ValidatingHandler = cpoBalanceiroEntrada_Validating;
			componBalanceiroEntrada.GotFocusHandler = cpoBalanceiroEntrada_GotFocus;
			componBalanceiroEntrada.SearchControl = btnBalanceiroEntrada;
			componBalanceiroEntrada.PFControl = lblBalanceiroEntradaPF;
			componBalanceiroEntrada.Required = true;
			componBalanceiroEntrada.Enabled = false;
			// The default is the logged-in user, and the field is disabled, so the operator on the
			// weighing is the session user.
			componBalanceiroEntrada.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoBalanceiroEntrada_GetDValue);
			componBalanceiroEntrada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			componBalanceiroEntrada.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			componBalanceiroEntrada.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Balanceiro da Entrada");
			componBalanceiroEntrada.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Balanceiro da Entrada");
			#endregion

			#region PesoBruto
			// Required. New and Edit disable it, and the Save handler checks its typed text
			// through ValidarPesoBruto before anything is sent to the server.
			componPesoBruto = new BrabevexNum();
			componPesoBruto.Name = "PesoBruto";
			componPesoBruto.SourceName = "PesoBruto";
			componPesoBruto.Container = componBrabevexFrm;

			componPesoBruto.LabelControl = lblPesoBruto;
			componPesoBruto.EKControl = cpoPesoBruto;
			componPesoBruto.ValidatingHandler = cpoPesoBruto_Validating;
			componPesoBruto.GotFocusHandler = cpoPesoBruto_GotFocus;
			componPesoBruto.Required = true;
			componPesoBruto.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");
			#endregion

			#region PesoSaidaAutomatico
			// Bound to a check box with no label control; its default handler supplies "true", and
			// the Edit handler calls Validate(true) on it.
			componPesoSaidaAutomatico = new BrabevexBoolean();
			componPesoSaidaAutomatico.Name = "PesoSaidaAutomatico";
			componPesoSaidaAutomatico.SourceName = "PesoSaidaAutomatico";
			componPesoSaidaAutomatico.Container = componBrabevexFrm;

			componPesoSaidaAutomatico.EKControl = cpoPesoSaidaAutomatico;
			componPesoSaidaAutomatico.ValidatingHandler = cpoPesoSaidaAutomatico_Validating;
			componPesoSaidaAutomatico.GotFocusHandler = cpoPesoSaidaAutomatico_GotFocus;
			componPesoSaidaAutomatico.Required = false;
			componPesoSaidaAutomatico.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoPesoSaidaAutomatico_GetDValue);
			#endregion

			#region LoteOrigem
			// Required; its Validating handler fills Produto, and the destination lot's product
			// check compares against that value.
			componLoteOrigem = new BrabevexUserObject();
			componLoteOrigem.Name = "LoteOrigem";
			componLoteOrigem.SourceName = "LoteOrigem";
			componLoteOrigem.Container = componBrabevexFrm;

			componLoteOrigem.LabelControl = lblLoteOrigem;
			componLoteOrigem.EKControl = cpoLoteOrigem;
			componLoteOrigem.ValidatingHandler = cpoLoteOrigem_Validating;
			componLoteOrigem.GotFocusHandler = cpoLoteOrigem_GotFocus;
			componLoteOrigem.SearchControl = btnLoteOrigem;
			componLoteOrigem.PFControl = lblLoteOrigemPF;
			componLoteOrigem.Required = true;
			// The lot key has two declared parts, of widths 10 and 6. The text box holds the full
			// key built by Utilidades.MontarChave.
			componLoteOrigem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componLoteOrigem.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
			// Both lot fields resolve against the same LoteProducao entity, and the server checks
			// in this form take the resolved PKValue as the lot id.
			componLoteOrigem.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LoteProducao", "", "");
			componLoteOrigem.SearchProvider = new BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelLoteProducao", "", "frm:2094", "Lote  de Origem");
			componLoteOrigem.ExpandProvider = new BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmLoteProducao", "", "frm:2094", "Lote  de Origem");
			#endregion

			#region Produto
			componProduto = new BrabevexUserObject();
			componProduto.Name = "Produto";
			componProduto.SourceName = "Produto";
			componProduto.Container = componBrabevexFrm;

			componProduto.LabelControl = lblProduto;
			componProduto.EKControl = cpoProduto;
			componProduto.ValidatingHandler = cpoProduto_Validating;
			componProduto.GotFocusHandler = cpoProduto_GotFocus;
			componProduto.SearchControl = btnProduto;
			componProduto.PFControl = lblProdutoPF;
			componProduto.Required = false;
			// Disabled and not required; it is filled from the origin lot, not by the user.
			componProduto.Enabled = false;
			componProduto.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8", "");
			componProduto.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Material", "", "");
			componProduto.SearchProvider = new BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "", "frm:1236", "Produto");
			componProduto.ExpandProvider = new BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmMaterial", "", "frm:1236", "Produto");
			#endregion

			#region LoteDestino
			// Mirrors LoteOrigem in providers and key widths; only the captions and the extra
			// product comparison in its Validating handler differ.
			componLoteDestino = new BrabevexUserObject();
			componLoteDestino.Name = "LoteDestino";
			componLoteDestino.SourceName = "LoteDestino";
			componLoteDestino.Container = componBrabevexFrm;

			componLoteDestino.LabelControl = lblLoteDestino;
			componLoteDestino.EKControl = cpoLoteDestino;
			componLoteDestino.ValidatingHandler = cpoLoteDestino_Validating;
			componLoteDestino.GotFocusHandler = cpoLoteDestino_GotFocus;
			componLoteDestino.SearchControl = btnLoteDestino;
			componLoteDestino.PFControl = lblLoteDestinoPF;
			componLoteDestino.Required = true;
			componLoteDestino.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componLoteDestino.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
			componLoteDestino.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LoteProducao", "", "");
			componLoteDestino.SearchProvider = new BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelLoteProducao", "", "frm:2094", "Lote de destino");
			componLoteDestino.ExpandProvider = new BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmLoteProducao", "", "frm:2094", "Lote de destino");
			#endregion

			#region ObservacaoEntrada
			// Free text of up to 200 characters; a validation failure cancels focus without a
			// message.
			componObservacaoEntrada = new BrabevexText();
			componObservacaoEntrada.Name = "ObservacaoEntrada";
			componObservacaoEntrada.SourceName = "ObservacaoEntrada";
			componObservacaoEntrada.Container = componBrabevexFrm;

			componObservacaoEntrada.LabelControl = lblObservacaoEntrada;
			componObservacaoEntrada.EKControl = cpoObservacaoEntrada;
			componObservacaoEntrada.ValidatingHandler = cpoObservacaoEntrada_Validating;
			componObservacaoEntrada.GotFocusHandler = cpoObservacaoEntrada_GotFocus;
			componObservacaoEntrada.Required = false;
			componObservacaoEntrada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,200", "");
			#endregion

			#region EntraMovimento
			// Like the automatic-weight flag, it is bound to a check box without a label and given
			// the string "true" as its default.
			componEntraMovimento = new BrabevexBoolean();
			componEntraMovimento.Name = "EntraMovimento";
			componEntraMovimento.SourceName = "EntraMovimento";
			componEntraMovimento.Container = componBrabevexFrm;

			componEntraMovimento.EKControl = cpoEntraMovimento;
			componEntraMovimento.ValidatingHandler = cpoEntraMovimento_Validating;
			componEntraMovimento.GotFocusHandler = cpoEntraMovimento_GotFocus;
			componEntraMovimento.Required = false;
			componEntraMovimento.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoEntraMovimento_GetDValue);
			#endregion

			#region EmpresaTicket
			componEmpresaTicket = new BrabevexUserObject();
			componEmpresaTicket.Name = "EmpresaTicket";
			componEmpresaTicket.SourceName = "EmpresaTicket";
			componEmpresaTicket.Container = componBrabevexFrm;

			// Hidden but required. Its value always comes from the session's current company
			// through the default handler.
			componEmpresaTicket.Required = true;
			componEmpresaTicket.Visible = false;
			componEmpresaTicket.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoEmpresaTicket_GetDValue);
			// No client provider and no edit control are set, only the server entity, so the value
			// can only arrive through the default handler.
			componEmpresaTicket.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
			#endregion

			#region componBrabevexFrm
			// Hands the container this form, then the description-line component, the key
			// component, the search form and the event handlers; the components above were already
			// attached through their Container property.
			componBrabevexFrm.Form = this;
			// Veiculo goes at index 0 of the description-line components; this method sets no
			// other index.
			componBrabevexFrm.DescLineCompons[0] = componVeiculo;
			// AutoId is the only primary key component. Numero is disabled and is not part of the
			// key.
			componBrabevexFrm.PKCompons[0] = componAutoId;
			// Search on the form as a whole uses the ticket selection form; its first two fields
			// are empty, unlike the field-level providers.
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTicketMP", "", "frm:2112", "");
			// FORM_VERSION is passed with the form id 2112 and the entity type. Keep it in step
			// with the form registration.
			componBrabevexFrm.SetComplInfo("2112", FORM_VERSION, "TicketMP", "PelsaZa.SGE.Siderurgia.Entidade.TicketMP", false);
			// The container calls back into these methods. Most of them wrap a Pre, main and Pos
			// call inside a try block and report any error through Thread.Exception.
			componBrabevexFrm.NewHandler = new EventHandler(this.btnBrabevexNew_Click);
			componBrabevexFrm.UndoHandler = new EventHandler(this.btnBrabevexUndo_Click);
			componBrabevexFrm.EditHandler = new EventHandler(this.btnBrabevexEdit_Click);
			componBrabevexFrm.DeleteHandler = new EventHandler(this.btnBrabevexDelete_Click);
			componBrabevexFrm.SaveHandler = new EventHandler(this.btnBrabevexSave_Click);
			componBrabevexFrm.SearchHandler = new EventHandler(this.btnBrabevexSearch_Click);
			componBrabevexFrm.AdSearchHandler = new EventHandler(this.btnBrabevexAdSearch_Click);
			componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
			componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
			// RefreshDescLine reads the line from the container and writes it back; Fill runs the
			// container's three fill steps with the refreshing flag passed through.
			componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
			#region Actions
			// The collection is sized for exactly one action, the one set at index 0 below.
			componBrabevexFrm.Actions = new BrabevexActionCollection(1);

			#region brabevexAction
			// Declares the print action against the RptTicketMateriaPrima report class; the action
			// name and the provider's last field are both EmitirTicketMP.
			brabevexAction = new BrabevexAction("EmitirTicketMP", new BrabevexProviderInfo("", "RptTicketMateriaPrima", "PelsaZa.SGE.Siderurgia.Relatorios", "RptTicketMateriaPrima", "4", "frm:2115", "EmitirTicketMP"));
			// The print action filters the report by Numero equal to the current record's value,
			// so it prints only the ticket on screen.
			brabevexAction.FiltersDef[0] = new BrabevexFilterDef("Numero", "", "=", BrabevexFilterDef.VALUE_TYPE.Current, "");
			// The image resource is looked up with the en-US culture, so other UI cultures still
			// find it.
			brabevexAction.Image = ((System.Drawing.Bitmap)(resources.GetObject("btnEmitirTicketMP.Image", new System.Globalization.CultureInfo("en-US"))));
			#endregion

			componBrabevexFrm.Actions[0] = brabevexAction;

			#endregion

			#endregion
		}

		/// <summary>
		/// Forwards all three arguments to the container unchanged, and only then reads the scale
		/// configuration to decide whether the date and time fields stay editable.
		/// </summary>
		public virtual void Prepare (BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// Reading CtrlBalanca here builds the scale controller, which first loads the
			// configuration from the server. Date and time stay editable only when the
			// administrator flag is set, and keep their default state when the configuration says
			// nothing.
			if (CtrlBalanca.ConfigAdministradorBalancaConfigurado)
			{
				componDataEntrada.Enabled = CtrlBalanca.ConfigAdministradorBalanca;
				componHoraEntrada.Enabled = CtrlBalanca.ConfigAdministradorBalanca;
				// Both the data component and the text box are switched, so the two cannot
				// disagree about whether the field is editable.
				cpoDataEntrada.Enabled = CtrlBalanca.ConfigAdministradorBalanca;
				cpoHoraEntrada.Enabled = CtrlBalanca.ConfigAdministradorBalanca;
			}
		} // Prepare

		/// <summary>
		/// Passes straight through to the container's own refresh.
		/// </summary>
		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		/// <summary>
		/// Exposes the container to callers of the entry-form interface; after Dispose has run it
		/// returns null.
		/// </summary>
		public BrabevexEntryForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		/// <summary>
		/// Hides the base Thread with a typed view; the as-cast gives null rather than throwing
		/// when the base context is of another type.
		/// </summary>
		public new BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}

		/// <summary>
		/// Exposes the same ResourceManager that supplies the print action's image.
		/// </summary>
		public ResourceManager Resources
		{
			get { return resources; }
		}

		public void btnBalanceiroEntrada_Click(object sender, EventArgs e)
		{
		}

		public void btnEmitirTicketMP_Click(object sender, EventArgs e)
		{
		}

		public void btnLoteDestino_Click(object sender, EventArgs e)
		{
		}

		public void btnLoteOrigem_Click(object sender, EventArgs e)
		{
		}

		public void btnMotorista_Click(object sender, EventArgs e)
		{
		}

		public void btnPararLeitura_Click(object sender, EventArgs e)
		{
		}

		public void btnProduto_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Acts as a toggle: outside filtering mode it prepares an advanced filter, and while the
		/// form is already filtering it recovers the objects instead.
		/// </summary>
		public void btnBrabevexAdSearch_Click(object sender, EventArgs e)
		{
			try
			{
				// Prepara a busca avançada (Se o formulario não estiver em estado de busca)
				if (componBrabevexFrm.Objects.CurrentEvent != (TELOSOBJECT_EVENT_TYPE)TELOSIMPL_EVENT_TYPE.TELOSIMPL_WRK_FILTERING)
					componBrabevexFrm.AdPrepareFiltering();
				else
					componBrabevexFrm.AdRecoverObjects();
			}
			catch (Exception ex)
			{
				// The generic TX01163 is raised only when no exception is already pending, so a
				// more specific message from Brabevex is kept. The same pattern is used in every
				// handler below.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)brabevexTX.TX01163, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Runs the container's three close steps in order; ClosePre yields the user's answer and
		/// the only-close flag, and both are passed unchanged to Close.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				DialogResult dialogResult;
				bool onlyClose;

				// Verifica se ha algum campo modificado e sugere gravar ou cancelar a edição
				componBrabevexFrm.ClosePre(out dialogResult, out onlyClose);
				// Efetua o fechamento do formulário
				componBrabevexFrm.Close(dialogResult, onlyClose);
				// Tratamentos apos o fechamento do formulário	
				componBrabevexFrm.ClosePos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)brabevexTX.TX01163, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The Pre, main and Pos steps must stay in this order; an exception in any step skips the
		/// ones after it and goes to the shared reporting below.
		/// </summary>
		public void btnBrabevexDelete_Click(object sender, EventArgs e)
		{
			try
			{
				componBrabevexFrm.DeleteObjectPre();
				componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();				
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)brabevexTX.TX01163, ex.Message, ex);
					
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexEdit_Click(object sender, EventArgs e)
		{
			try
			{
				// If any of the three edit steps throws, the weight field, the scale controller
				// and the automatic flag are left as they were.
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
				// Gross weight is disabled so that it is filled by the scale controller, not
				// typed. The same rule applies to new records.
				componPesoBruto.Enabled = false;

				// Allows the automatic weight and restarts reading for the record being edited.
				// Save and Undo stop it again.
				if (CtrlBalanca != null )	{
					CtrlBalanca.PermitirPesoAutomatico();
					CtrlBalanca.ReiniciarLeituraBalanca();
				}

				// Sets the automatic-weight flag back on for the edited record, matching the
				// default given to new records.
				componPesoSaidaAutomatico.Validate(true);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)brabevexTX.TX01163, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexFirst_Click(object sender, EventArgs e)
		{
		}

		public void btnBrabevexHelp_Click(object sender, EventArgs e)
		{
		}

		public void btnBrabevexLast_Click(object sender, EventArgs e)
		{
		}

		public void btnBrabevexNew_Click(object sender, EventArgs e)
		{
			try
			{
				// A failure in any of the three creation steps skips the weight-field change and
				// the scale restart below.
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
				// Weight comes from the scale controller for new tickets too, and the reading is
				// restarted for each new ticket.
				componPesoBruto.Enabled = false;

				// Unlike Edit, New does not call Validate on the automatic flag; a new record gets
				// it switched on from cpoPesoSaidaAutomatico_GetDValue.
				if (CtrlBalanca != null)
				{
					CtrlBalanca.PermitirPesoAutomatico();
					CtrlBalanca.ReiniciarLeituraBalanca();
				}
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)brabevexTX.TX01163, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexNext_Click(object sender, EventArgs e)
		{
		}

		public void btnBrabevexPrevious_Click(object sender, EventArgs e)
		{
		}

		public void btnBrabevexSave_Click(object sender, EventArgs e)
		{
			try
			{
				// Filled by SaveObjectPre and handed unchanged to SaveObjectPos, so both steps see
				// the same event state.
				TELOSOBJECT_EVENT_TYPE currentEvent;

				// A fresh CancelEventArgs is created only to learn whether the weight check
				// failed; it is never tied to a control event.
				System.ComponentModel.CancelEventArgs ee = new CancelEventArgs();
				// Forces a check of the typed gross weight whatever the automatic flag says. A
				// failure cancels the save before SaveObjectPre, so no server call is made.
				ValidarPesoBruto(ee, false);

				// Returning here leaves the scale reading running and shows only the gross-weight
				// message raised inside ValidarPesoBruto.
				if (ee.Cancel)
					return;
				
				componBrabevexFrm.SaveObjectPre(out currentEvent);
				// SaveObjectOnServer sits between the Pre and Pos steps; if it throws, the Pos
				// step and the scale stop are both skipped and the error is reported below.
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos(currentEvent);
				
				
				// Scale reading stops only after a successful save. An exception above leaves the
				// reading running.
				if (CtrlBalanca != null)
					CtrlBalanca.PararLeituraBalanca();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)brabevexTX.TX01163, ex.Message, ex);

				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// A single search call; errors go through the same reporting as the other handlers.
		/// </summary>
		public void btnBrabevexSearch_Click(object sender, EventArgs e)
		{
			try
			{
				componBrabevexFrm.SearchObject();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)brabevexTX.TX01163, ex.Message, ex);

				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexState_Click(object sender, EventArgs e)
		{
		}

		public void btnBrabevexUndo_Click(object sender, EventArgs e)
		{
			try
			{
				// UndoObjectEvent takes this value by ref, so what reaches UndoObjectEventPos may
				// differ from what UndoObjectEventPre returned.
				TELOSOBJECT_EVENT_TYPE currentEvent;

				componBrabevexFrm.UndoObjectEventPre(out currentEvent);
				componBrabevexFrm.UndoObjectEvent(ref currentEvent);
				componBrabevexFrm.UndoObjectEventPos(currentEvent);

				// Undo stops the scale reading so a cancelled ticket no longer receives weights.
				if (CtrlBalanca != null)
					CtrlBalanca.PararLeituraBalanca();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)brabevexTX.TX01163, ex.Message, ex);

				Thread.Presentation.ShowException();
			}
		}

		public void btnVeiculo_Click(object sender, EventArgs e)
		{
		}

		private object cpoBalanceiroEntrada_GetDValue()
		{
			// Session user id used as the default for the entry operator.
			object dValue = Thread.Session.UserId;

			return dValue;
		}

		/// <summary>
		/// Forwards focus to the component. Every field's GotFocus handler does the same, and only
		/// the two lot fields do more work after it.
		/// </summary>
		public void cpoBalanceiroEntrada_GotFocus(object sender, EventArgs e)
		{
			componBalanceiroEntrada.GotFocus(sender, e);
		}

		public void cpoBalanceiroEntrada_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componBalanceiroEntrada.Validate(cpoBalanceiroEntrada.Text);
			}
			catch
			{
				// Any failure in this field shows the single message TX01526, whatever the cause.
				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, (int)brabevexTX.TX01526, "");
				// Setting e.Cancel after the message keeps focus in the operator field once the
				// user has dismissed it.
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		private object cpoDataEntrada_GetDValue()
		{
			// Today's date with no time part, used as the default entry date.
			object dValue = DateTime.Today;

			return dValue;
		}

		public void cpoDataEntrada_GotFocus(object sender, EventArgs e)
		{
			componDataEntrada.GotFocus(sender, e);
		}

		public void cpoDataEntrada_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componDataEntrada.Validate(cpoDataEntrada.Text);
			}
			catch
			{
				// Date and time share the message TX01524.
				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, (int)brabevexTX.TX01524, "");
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		private object cpoEmpresaTicket_GetDValue()
		{
			// Requires the session's CustomValue to be a Hashtable holding "EmpresaCorrente". The
			// same company is used to build the lot keys.
			Hashtable sessionInfo = (Hashtable)Thread.Session.CustomValue;

			// The Hashtable indexer returns null for a missing key, so without "EmpresaCorrente"
			// the hidden required company field gets a null default.
			object dValue = sessionInfo["EmpresaCorrente"];

			return dValue;
		}

		private object cpoEntraMovimento_GetDValue()
		{
			// Defaults are given as the string "true", not a bool. The check box starts checked on
			// new tickets even though the designer sets Checked to false.
			object dValue = "true";

			return dValue;
		}

		public void cpoEntraMovimento_GotFocus(object sender, EventArgs e)
		{
			componEntraMovimento.GotFocus(sender, e);
		}

		public void cpoEntraMovimento_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componEntraMovimento.Validate(cpoEntraMovimento.Checked);
			}
			catch
			{
				// No message is raised, so the user gets only the cancelled focus.
				e.Cancel = true;
			}
		}

		private object cpoHoraEntrada_GetDValue()
		{
			// ToShortTimeString follows the current culture, for example "14:05". The field's
			// MaxLength of 8 allows for longer formats.
			object dValue = DateTime.Now.ToShortTimeString();

			return dValue;
		}

		public void cpoHoraEntrada_GotFocus(object sender, EventArgs e)
		{
			componHoraEntrada.GotFocus(sender, e);
		}

		public void cpoHoraEntrada_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componHoraEntrada.Validate(cpoHoraEntrada.Text);
			}
			catch
			{
				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, (int)brabevexTX.TX01524, "");
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		public void cpoLoteDestino_GotFocus(object sender, EventArgs e)
		{
			// The component's own focus handling runs before the text is rewritten, so it sees the
			// full prefixed key.
			componLoteDestino.GotFocus(sender, e);
			
			Hashtable sessionInfo = (Hashtable)Thread.Session.CustomValue;
			// Needs "EmpresaCorrente" in the session's custom values. There is no try block here,
			// so a missing entry throws straight out of the focus event.
			String empresa = sessionInfo["EmpresaCorrente"].ToString();

			// Strips the company prefix so the user edits only the bare lot code. Validating adds
			// the prefix back, so the two handlers must stay paired or the key gets prefixed
			// twice.
			cpoLoteDestino.Text = Utilidades.RemoverPrefixoChave(empresa, cpoLoteDestino.Text);
		}

		public void cpoLoteDestino_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				if (!Utilidades.CaractereReservado(cpoLoteDestino.Text))
				{
					Hashtable sessionInfo = (Hashtable)Thread.Session.CustomValue;
					String empresa = sessionInfo["EmpresaCorrente"].ToString();

					// Rebuilds the full lot key from the current company and the typed code before
					// lookup. Text containing a reserved character is passed through unchanged.
					cpoLoteDestino.Text = Utilidades.MontarChave(empresa, cpoLoteDestino.Text);
				}

				// The server checks below read componLoteDestino.PKValue after this call, so it
				// must come before them.
				componLoteDestino.Validate(cpoLoteDestino.Text);

				// PrecisaValidarCampo decides only whether the product comparison runs; when it
				// returns false, the open-lot check below still runs.
				if(Utilidades.PrecisaValidarCampo(componLoteDestino))
				{
					// Convert.ToInt32 throws on a PKValue outside the Int32 range, and that
					// exception lands in the catch below like any other failure.
					String produtoDescricao = ConsistirLotexMaterial(Convert.ToInt32(componLoteDestino.PKValue));					
	
					// The description returned for the destination lot must equal the product
					// filled in from the origin lot, so the origin lot has to be validated first;
					// with no origin lot the product is empty and any destination lot with a
					// material fails here.
					if(produtoDescricao != componProduto.EKValue)
					{
						// The message carries the destination lot's product text, so the user can
						// see which product the rejected lot holds.
						Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, (int)brabevexTX.TX01527, "Produto do lote = " + produtoDescricao);
						// Clears the component so the rejected lot is not kept as the field's
						// value when focus is cancelled.
						componLoteDestino.Validate(null);
						// Throwing leaves the try block, so the catch decides which message is
						// shown and cancels focus.
						throw new Exception();
					}
				}

				// The open-lot check runs only when text is present. An empty lot is left to the
				// Required flag on the component.
				if(!cpoLoteDestino.Text.Equals(""))
				{
					// Convert.ToInt32 of a null PKValue gives 0, so an unresolved lot is checked
					// as id 0.
					if(!VerificarLoteAberto(Convert.ToInt32(componLoteDestino.PKValue)))
					{
						Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, (int)brabevexTX.TX01123, "");													
						componLoteDestino.Validate(null);
						// Unlike the product mismatch above, this throw carries the raised
						// message's full description as its text.
						throw new Exception(Thread.Exception.FullDescription);
					}
				}
			}
			catch
			{
				// Exception numbers 29, 8 and 13 keep the message already raised. Any other number
				// is replaced by the generic lot message TX01519 before it is shown.
				if (Thread.Exception.Number == 29)
					Thread.Presentation.ShowException();
				else if (Thread.Exception.Number != 8 && Thread.Exception.Number != 13)
					Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, (int)brabevexTX.TX01519, "");

				// e.Cancel keeps focus in the lot field until it validates or is cleared.
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		public void cpoLoteOrigem_GotFocus(object sender, EventArgs e)
		{
			componLoteOrigem.GotFocus(sender, e);

			Hashtable sessionInfo = (Hashtable)Thread.Session.CustomValue;
			// As in the destination handler, a missing "EmpresaCorrente" makes ToString on the
			// null entry throw out of the focus event, since no try block surrounds it.
			String empresa = sessionInfo["EmpresaCorrente"].ToString();

			cpoLoteOrigem.Text = Utilidades.RemoverPrefixoChave(empresa, cpoLoteOrigem.Text);
		}

		public void cpoLoteOrigem_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				if (!Utilidades.CaractereReservado(cpoLoteOrigem.Text))
				{
					Hashtable sessionInfo = (Hashtable)Thread.Session.CustomValue;
					String empresa = sessionInfo["EmpresaCorrente"].ToString();

					cpoLoteOrigem.Text = Utilidades.MontarChave(empresa, cpoLoteOrigem.Text);
				}

				componLoteOrigem.Validate(cpoLoteOrigem.Text);

				if(Utilidades.PrecisaValidarCampo(componLoteOrigem))
				{
					// Runs only when PrecisaValidarCampo says so; otherwise Produto keeps whatever
					// value it already held.
					String produtoDescricao = ConsistirLotexMaterial(Convert.ToInt32(componLoteOrigem.PKValue));
					// Produto is disabled on screen, so this is the only place its value is set.
					// It holds the material of the origin lot and is what the destination lot is
					// later checked against.
					componProduto.Validate(produtoDescricao);
				}

				if(!cpoLoteOrigem.Text.Equals(""))
				{
					// A closed origin lot clears the lot component, but Produto keeps the material
					// that was set just above.
					if(!VerificarLoteAberto(Convert.ToInt32(componLoteOrigem.PKValue)))
					{
						Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, (int)brabevexTX.TX01123, "");													
						componLoteOrigem.Validate(null);
						// The bare exception carries no text; the catch replaces the message with
						// TX01519 unless the exception number is 29.
						throw new Exception();
					}
				}
			}
			catch
			{
				// Same handling as the destination lot, except that every number other than 29 is
				// replaced by TX01519.
				if(Thread.Exception.Number == 29)
					Thread.Presentation.ShowException();
				else
				{
					Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, (int)brabevexTX.TX01519, "");
					Thread.Presentation.ShowException();
				}
				e.Cancel = true;
			}
		}

		public void cpoMotorista_GotFocus(object sender, EventArgs e)
		{
			componMotorista.GotFocus(sender, e);
		}

		public void cpoMotorista_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componMotorista.Validate(cpoMotorista.Text);
			}
			catch
			{
				// Each looked-up field has its own message code: TX01526 for the operator, TX01528
				// for the vehicle, TX01529 for the driver and TX01533 for the product.
				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, (int)brabevexTX.TX01529, "");
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		public void cpoNotaFiscalFornecedor_GotFocus(object sender, EventArgs e)
		{
			componNotaFiscalFornecedor.GotFocus(sender, e);
		}

		public void cpoNotaFiscalFornecedor_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componNotaFiscalFornecedor.Validate(cpoNotaFiscalFornecedor.Text);
			}
			catch
			{
				// Like Numero, ObservacaoEntrada, PesoLiquidoFornecedor and the two check boxes,
				// this field cancels focus without raising any message.
				e.Cancel = true;
			}
		}

		public void cpoNumero_GotFocus(object sender, EventArgs e)
		{
			componNumero.GotFocus(sender, e);
		}

		public void cpoNumero_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componNumero.Validate(cpoNumero.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoObservacaoEntrada_GotFocus(object sender, EventArgs e)
		{
			componObservacaoEntrada.GotFocus(sender, e);
		}

		public void cpoObservacaoEntrada_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componObservacaoEntrada.Validate(cpoObservacaoEntrada.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPesoBruto_GotFocus(object sender, EventArgs e)
		{
			componPesoBruto.GotFocus(sender, e);
		}

		public void cpoPesoBruto_Validating(object sender, CancelEventArgs e)
		{
			// When the automatic-weight box is checked the weight comes from the scale controller,
			// so the typed text is not validated here.
			ValidarPesoBruto(e, cpoPesoSaidaAutomatico.Checked);
		}

		public void cpoPesoLiquidoFornecedor_GotFocus(object sender, EventArgs e)
		{
			componPesoLiquidoFornecedor.GotFocus(sender, e);
		}

		public void cpoPesoLiquidoFornecedor_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componPesoLiquidoFornecedor.Validate(cpoPesoLiquidoFornecedor.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		private object cpoPesoSaidaAutomatico_GetDValue()
		{
			// Automatic weight defaults on for new tickets, which makes cpoPesoBruto_Validating
			// skip the typed-text check.
			object dValue = "true";

			return dValue;
		}

		public void cpoPesoSaidaAutomatico_GotFocus(object sender, EventArgs e)
		{
			componPesoSaidaAutomatico.GotFocus(sender, e);
		}

		public void cpoPesoSaidaAutomatico_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componPesoSaidaAutomatico.Validate(cpoPesoSaidaAutomatico.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoProduto_GotFocus(object sender, EventArgs e)
		{
			componProduto.GotFocus(sender, e);
		}

		/// <summary>
		/// The origin-lot handler sets Produto by calling componProduto.Validate directly, which
		/// does not go through this method.
		/// </summary>
		public void cpoProduto_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componProduto.Validate(cpoProduto.Text);
			}
			catch
			{
				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, (int)brabevexTX.TX01533, "");
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		public void cpoVeiculo_GotFocus(object sender, EventArgs e)
		{
			componVeiculo.GotFocus(sender, e);
		}

		public void cpoVeiculo_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componVeiculo.Validate(cpoVeiculo.Text);
			}
			catch
			{
				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, (int)brabevexTX.TX01528, "");
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Asks the container for the description text and hands it straight back to SetDescLine;
		/// nothing in this method changes the text.
		/// </summary>
		public void brabevexDescLine_Refresh()
		{
			try
			{
				string descLine = componBrabevexFrm.GetDescLine();
				componBrabevexFrm.SetDescLine(descLine);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)brabevexTX.TX01163, ex.Message, ex);

				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The refreshing flag is passed unchanged to all three fill steps, which run in the order
		/// Pre, Fill, Pos.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int)brabevexTX.TX01163, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void brabevexObject_LeaveExpansion()
		{
		}

		public void brabevexObject_UpdateTree()
		{
		}
		
		/// <summary>
		/// Asks the server for the material description of a production lot. The result is compared
		/// as text with Produto's display value.
		/// </summary>
		private string ConsistirLotexMaterial(int idLote)
		{
			// Capacity 1 for the single entry; "idLote" is the parameter name sent with the server
			// operation.
			BrabevexHashTable parameters = new BrabevexHashTable(1);
			parameters["idLote"] = idLote;
            
			// MountParametersSet turns the table into the DataSet that ProcessOperation sends,
			// together with the operation name string as written.
			DataSet parametersSet = this.Thread.RMDataBroker.MountParametersSet(parameters);
			DataSet outDataSet = this.componBrabevexFrm.ProcessOperation("ConsistirLotexMaterial930", parametersSet);
			
			// Convert.ToString of a null return gives an empty string, which then only matches an
			// empty product.
			String produtoDescricao = Convert.ToString(this.Thread.RMDataBroker.GetReturnedValue(outDataSet));

			// The parameter objects are disposed after each call. They are not reused between
			// server operations.
			parameters.Dispose();
			parameters = null;
			parametersSet.Dispose();
			parametersSet = null;

			return produtoDescricao;
		}

		/// <summary>
		/// Takes no parameters. The returned string is parsed by BrabevexHashTable.LoadString in
		/// DadosConfig.
		/// </summary>
		private string ObterDadosConfiguracaoCarvao()
		{
			// Created empty: this operation takes no inputs, yet a parameter set is still built
			// and sent.
			BrabevexHashTable parameters = new BrabevexHashTable(1);
            
			DataSet parametersSet = this.Thread.RMDataBroker.MountParametersSet(parameters);
			DataSet outDataSet = this.componBrabevexFrm.ProcessOperation("ObterDadosConfiguracaoCarvao746", parametersSet);
			
			// A null result becomes an empty string before it reaches LoadString in DadosConfig.
			String configuracaoCarvao = Convert.ToString(this.Thread.RMDataBroker.GetReturnedValue(outDataSet));

			parameters.Dispose();
			parameters = null;
			parametersSet.Dispose();
			parametersSet = null;

			return configuracaoCarvao;
		}

		/// <summary>
		/// Asks the server whether a production lot is still open. Both lot fields reject a lot
		/// that is not open.
		/// </summary>
		private Boolean VerificarLoteAberto(Int32 idLote)
		{
			BrabevexHashTable parameters = new BrabevexHashTable(1);
			parameters["idLote"] = idLote;
            
			// Same request shape as ConsistirLotexMaterial: one idLote entry, a mounted parameter
			// set, and a single returned value.
			DataSet parametersSet = this.Thread.RMDataBroker.MountParametersSet(parameters);
			DataSet outDataSet = this.componBrabevexFrm.ProcessOperation("VerificarLoteAberto1388", parametersSet);
			
			// Convert.ToBoolean of a null return gives false, so a lot with no answer from the
			// server counts as not open.
			Boolean retornoFuncao = Convert.ToBoolean(this.Thread.RMDataBroker.GetReturnedValue(outDataSet));

			parameters.Dispose();
			parameters = null;
			parametersSet.Dispose();
			parametersSet = null;

			return retornoFuncao;
		}

		/// <summary>
		/// retorna os dados as configurações, antes eram configurações da carga de carvão so que como diminuiu o codigo da tela de carvão
		/// passamos para essa tela também.
		/// </summary>
		private BrabevexHashTable DadosConfig
		{
			get
			{
				// The configuration is loaded once per form instance by a server call, then
				// reused. Tickets opened later in the same form see the values read the first
				// time.
				if (_dadosConfig == null)
				{
					// The new table is assigned to the cache first and then filled from the server
					// string in the same getter call.
					_dadosConfig = new BrabevexHashTable();
					_dadosConfig.LoadString(this.ObterDadosConfiguracaoCarvao());
				}
				return _dadosConfig;
			}
		}

		private PelsaZa.SGE.Siderurgia.ControleCl.ControladorBalanca CtrlBalanca
		{
			get
			{
				// Created on first use and then kept. The controller receives the gross-weight
				// component, the stop button and the automatic flag, and drives them from then on.
				if (_ctrlBalanca == null)
				{
					// DadosConfig is read here, so building the controller always triggers the
					// configuration load.
					_ctrlBalanca = new PelsaZa.SGE.Siderurgia.ControleCl.ControladorBalanca(Thread, this, DadosConfig, this.componPesoBruto, btnPararLeitura, componPesoSaidaAutomatico);
				}
				return _ctrlBalanca;
			}
		}

		/// <summary>
		/// Save passes automatico as false, so the typed text is always checked there; the field's
		/// Validating handler passes the check box state instead.
		/// </summary>
		private void ValidarPesoBruto(CancelEventArgs e, bool automatico)
		{
			try
			{
				// With automatico true the try block does nothing, so only manual entry can fail
				// here.
				if(!automatico)
					componPesoBruto.Validate(cpoPesoBruto.Text);
			}
			catch
			{
				if (automatico)
					componPesoSaidaAutomatico.Validate(false);

				// TX01506 is the message shown for any rejected gross weight, whatever the
				// underlying error was.
				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, (int)brabevexTX.TX01506, "");
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Frees the designer container. componBrabevexFrm is released in the public Dispose.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every control and sets its font, colours, position, size and tab order. It then
		/// nests the weighing controls in the group box, the remaining fields and the group box in
		/// the root panel, and the panel in the form. Search buttons take image 12 from
		/// Thread.Presentation.ImageList, and tooltips come from the base class's brabevexTip, so
		/// both must exist when the constructor calls this method. SuspendLayout and
		/// ResumeLayout(false) bracket the work, so no layout pass runs while controls are only
		/// partly configured.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblNumero = new System.Windows.Forms.Label();
			this.cpoNumero = new System.Windows.Forms.TextBox();
			this.lblVeiculo = new System.Windows.Forms.Label();
			this.cpoVeiculo = new System.Windows.Forms.TextBox();
			this.btnVeiculo = new System.Windows.Forms.Button();
			this.lblVeiculoPF = new System.Windows.Forms.Label();
			this.lblMotorista = new System.Windows.Forms.Label();
			this.cpoMotorista = new System.Windows.Forms.TextBox();
			this.btnMotorista = new System.Windows.Forms.Button();
			this.lblMotoristaPF = new System.Windows.Forms.Label();
			this.lblNotaFiscalFornecedor = new System.Windows.Forms.Label();
			this.cpoNotaFiscalFornecedor = new System.Windows.Forms.TextBox();
			this.lblPesoLiquidoFornecedor = new System.Windows.Forms.Label();
			this.cpoPesoLiquidoFornecedor = new System.Windows.Forms.TextBox();
			this.btnPararLeitura = new System.Windows.Forms.Button();
			this.cpoGroupBoxPesagem = new System.Windows.Forms.GroupBox();
			this.lblDataEntrada = new System.Windows.Forms.Label();
			this.cpoDataEntrada = new System.Windows.Forms.TextBox();
			this.lblHoraEntrada = new System.Windows.Forms.Label();
			this.cpoHoraEntrada = new System.Windows.Forms.TextBox();
			this.lblBalanceiroEntrada = new System.Windows.Forms.Label();
			this.cpoBalanceiroEntrada = new System.Windows.Forms.TextBox();
			this.btnBalanceiroEntrada = new System.Windows.Forms.Button();
			this.lblBalanceiroEntradaPF = new System.Windows.Forms.Label();
			this.lblPesoBruto = new System.Windows.Forms.Label();
			this.cpoPesoBruto = new System.Windows.Forms.TextBox();
			this.cpoPesoSaidaAutomatico = new System.Windows.Forms.CheckBox();
			this.lblLoteOrigem = new System.Windows.Forms.Label();
			this.cpoLoteOrigem = new System.Windows.Forms.TextBox();
			this.btnLoteOrigem = new System.Windows.Forms.Button();
			this.lblLoteOrigemPF = new System.Windows.Forms.Label();
			this.lblProduto = new System.Windows.Forms.Label();
			this.cpoProduto = new System.Windows.Forms.TextBox();
			this.btnProduto = new System.Windows.Forms.Button();
			this.lblProdutoPF = new System.Windows.Forms.Label();
			this.lblLoteDestino = new System.Windows.Forms.Label();
			this.cpoLoteDestino = new System.Windows.Forms.TextBox();
			this.btnLoteDestino = new System.Windows.Forms.Button();
			this.lblLoteDestinoPF = new System.Windows.Forms.Label();
			this.lblObservacaoEntrada = new System.Windows.Forms.Label();
			this.cpoObservacaoEntrada = new System.Windows.Forms.TextBox();
			this.cpoEntraMovimento = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoBrabevexRoot.BackColor = Color.FromArgb(255, 247, 243, 233);
			this.cpoBrabevexRoot.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Location = new Point(10, 112);
			this.cpoBrabevexRoot.Size = new Size(793, 528);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			// 
			// lblNumero
			// 
			this.lblNumero.Name = "lblNumero";
			this.lblNumero.Text = "Número";
			this.lblNumero.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblNumero.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblNumero.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblNumero.Location = new Point(10, 10);
			this.lblNumero.Size = new Size(57, 17);
			this.lblNumero.TabIndex = 2;
			this.lblNumero.TextAlign = ContentAlignment.MiddleLeft;
			this.lblNumero.TabStop = false;
			// 
			// cpoNumero
			// 
			this.cpoNumero.Name = "cpoNumero";
			this.cpoNumero.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoNumero.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoNumero.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoNumero.Location = new Point(10, 27);
			this.cpoNumero.Size = new Size(76, 21);
			this.cpoNumero.TabIndex = 3;
			this.cpoNumero.MaxLength = 9;
			this.cpoNumero.Multiline = false;
			this.cpoNumero.WordWrap = false;
			this.cpoNumero.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoNumero, "Número do ticket");
			this.cpoNumero.TabStop = true;
			// 
			// lblVeiculo
			// 
			this.lblVeiculo.Name = "lblVeiculo";
			this.lblVeiculo.Text = "Veículo";
			this.lblVeiculo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblVeiculo.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblVeiculo.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblVeiculo.Location = new Point(10, 53);
			this.lblVeiculo.Size = new Size(55, 17);
			this.lblVeiculo.TabIndex = 4;
			this.lblVeiculo.TextAlign = ContentAlignment.MiddleLeft;
			this.lblVeiculo.TabStop = false;
			// 
			// cpoVeiculo
			// 
			this.cpoVeiculo.Name = "cpoVeiculo";
			this.cpoVeiculo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoVeiculo.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoVeiculo.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoVeiculo.Location = new Point(10, 70);
			this.cpoVeiculo.Size = new Size(117, 21);
			this.cpoVeiculo.TabIndex = 5;
			this.cpoVeiculo.MaxLength = 10;
			this.cpoVeiculo.Multiline = false;
			this.cpoVeiculo.WordWrap = false;
			this.cpoVeiculo.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoVeiculo, "Veículo");
			this.cpoVeiculo.TabStop = true;
			// 
			// btnVeiculo
			// 
			this.btnVeiculo.Name = "btnVeiculo";
			this.btnVeiculo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnVeiculo.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnVeiculo.Location = new Point(127, 70);
			this.btnVeiculo.Size = new Size(21, 21);
			this.btnVeiculo.TabIndex = 6;
			this.btnVeiculo.ImageList = Thread.Presentation.ImageList;
			this.btnVeiculo.ImageIndex = 12;
			this.btnVeiculo.FlatStyle = FlatStyle.Standard;
			this.btnVeiculo.BackColor = Color.Transparent;
			this.btnVeiculo.TabStop = false;
			this.btnVeiculo.Tag = "Veiculo";
			// 
			// lblVeiculoPF
			// 
			this.lblVeiculoPF.Name = "lblVeiculoPF";
			this.lblVeiculoPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblVeiculoPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblVeiculoPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblVeiculoPF.Location = new Point(148, 70);
			this.lblVeiculoPF.Size = new Size(220, 21);
			this.lblVeiculoPF.TabIndex = 7;
			this.lblVeiculoPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblVeiculoPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblVeiculoPF.TabStop = false;
			// 
			// lblMotorista
			// 
			this.lblMotorista.Name = "lblMotorista";
			this.lblMotorista.Text = "Motorista";
			this.lblMotorista.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblMotorista.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblMotorista.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblMotorista.Location = new Point(375, 53);
			this.lblMotorista.Size = new Size(67, 17);
			this.lblMotorista.TabIndex = 8;
			this.lblMotorista.TextAlign = ContentAlignment.MiddleLeft;
			this.lblMotorista.TabStop = false;
			// 
			// cpoMotorista
			// 
			this.cpoMotorista.Name = "cpoMotorista";
			this.cpoMotorista.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoMotorista.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoMotorista.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoMotorista.Location = new Point(375, 70);
			this.cpoMotorista.Size = new Size(76, 21);
			this.cpoMotorista.TabIndex = 9;
			this.cpoMotorista.MaxLength = 9;
			this.cpoMotorista.Multiline = false;
			this.cpoMotorista.WordWrap = false;
			this.cpoMotorista.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoMotorista, "Motorista");
			this.cpoMotorista.TabStop = true;
			// 
			// btnMotorista
			// 
			this.btnMotorista.Name = "btnMotorista";
			this.btnMotorista.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnMotorista.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnMotorista.Location = new Point(451, 70);
			this.btnMotorista.Size = new Size(21, 21);
			this.btnMotorista.TabIndex = 10;
			this.btnMotorista.ImageList = Thread.Presentation.ImageList;
			this.btnMotorista.ImageIndex = 12;
			this.btnMotorista.FlatStyle = FlatStyle.Standard;
			this.btnMotorista.BackColor = Color.Transparent;
			this.btnMotorista.TabStop = false;
			this.btnMotorista.Tag = "Motorista";
			// 
			// lblMotoristaPF
			// 
			this.lblMotoristaPF.Name = "lblMotoristaPF";
			this.lblMotoristaPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblMotoristaPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblMotoristaPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblMotoristaPF.Location = new Point(472, 70);
			this.lblMotoristaPF.Size = new Size(234, 21);
			this.lblMotoristaPF.TabIndex = 11;
			this.lblMotoristaPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblMotoristaPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblMotoristaPF.TabStop = false;
			// 
			// lblNotaFiscalFornecedor
			// 
			this.lblNotaFiscalFornecedor.Name = "lblNotaFiscalFornecedor";
			this.lblNotaFiscalFornecedor.Text = "Nota Fiscal Fornecedor";
			this.lblNotaFiscalFornecedor.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblNotaFiscalFornecedor.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblNotaFiscalFornecedor.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblNotaFiscalFornecedor.Location = new Point(10, 96);
			this.lblNotaFiscalFornecedor.Size = new Size(136, 17);
			this.lblNotaFiscalFornecedor.TabIndex = 12;
			this.lblNotaFiscalFornecedor.TextAlign = ContentAlignment.MiddleLeft;
			this.lblNotaFiscalFornecedor.TabStop = false;
			// 
			// cpoNotaFiscalFornecedor
			// 
			this.cpoNotaFiscalFornecedor.Name = "cpoNotaFiscalFornecedor";
			this.cpoNotaFiscalFornecedor.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoNotaFiscalFornecedor.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoNotaFiscalFornecedor.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoNotaFiscalFornecedor.Location = new Point(10, 113);
			this.cpoNotaFiscalFornecedor.Size = new Size(186, 21);
			this.cpoNotaFiscalFornecedor.TabIndex = 13;
			this.cpoNotaFiscalFornecedor.MaxLength = 25;
			this.cpoNotaFiscalFornecedor.Multiline = false;
			this.cpoNotaFiscalFornecedor.WordWrap = false;
			this.cpoNotaFiscalFornecedor.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoNotaFiscalFornecedor, "Nota Fiscal Fornecedor");
			this.cpoNotaFiscalFornecedor.TabStop = true;
			// 
			// lblPesoLiquidoFornecedor
			// 
			this.lblPesoLiquidoFornecedor.Name = "lblPesoLiquidoFornecedor";
			this.lblPesoLiquidoFornecedor.Text = "Peso Liquido do Fornecedor";
			this.lblPesoLiquidoFornecedor.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblPesoLiquidoFornecedor.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblPesoLiquidoFornecedor.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblPesoLiquidoFornecedor.Location = new Point(10, 139);
			this.lblPesoLiquidoFornecedor.Size = new Size(157, 17);
			this.lblPesoLiquidoFornecedor.TabIndex = 14;
			this.lblPesoLiquidoFornecedor.TextAlign = ContentAlignment.MiddleLeft;
			this.lblPesoLiquidoFornecedor.TabStop = false;
			// 
			// cpoPesoLiquidoFornecedor
			// 
			this.cpoPesoLiquidoFornecedor.Name = "cpoPesoLiquidoFornecedor";
			this.cpoPesoLiquidoFornecedor.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoPesoLiquidoFornecedor.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoPesoLiquidoFornecedor.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoPesoLiquidoFornecedor.Location = new Point(10, 156);
			this.cpoPesoLiquidoFornecedor.Size = new Size(62, 21);
			this.cpoPesoLiquidoFornecedor.TabIndex = 15;
			this.cpoPesoLiquidoFornecedor.MaxLength = 7;
			this.cpoPesoLiquidoFornecedor.Multiline = false;
			this.cpoPesoLiquidoFornecedor.WordWrap = false;
			this.cpoPesoLiquidoFornecedor.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoPesoLiquidoFornecedor, "Peso Liquido do Fornecedor");
			this.cpoPesoLiquidoFornecedor.TabStop = true;
			// 
			// btnPararLeitura
			// 
			this.btnPararLeitura.Name = "btnPararLeitura";
			this.btnPararLeitura.Text = "Validar Peso";
			this.btnPararLeitura.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnPararLeitura.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.btnPararLeitura.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.btnPararLeitura.Location = new Point(10, 21);
			this.btnPararLeitura.Size = new Size(89, 30);
			this.btnPararLeitura.TabIndex = 16;
			this.btnPararLeitura.FlatStyle = FlatStyle.Standard;
			this.brabevexTip.SetToolTip(this.btnPararLeitura, "Validar Peso");
			this.btnPararLeitura.TabStop = true;
			// 
			// cpoGroupBoxPesagem
			// 
			this.cpoGroupBoxPesagem.Name = "cpoGroupBoxPesagem";
			this.cpoGroupBoxPesagem.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoGroupBoxPesagem.BackColor = Color.FromArgb(255, 247, 243, 233);
			this.cpoGroupBoxPesagem.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.cpoGroupBoxPesagem.Location = new Point(10, 182);
			this.cpoGroupBoxPesagem.Size = new Size(773, 230);
			this.cpoGroupBoxPesagem.TabIndex = 17;
			this.cpoGroupBoxPesagem.FlatStyle = FlatStyle.System;
			this.cpoGroupBoxPesagem.TabStop = false;
			// 
			// lblDataEntrada
			// 
			this.lblDataEntrada.Name = "lblDataEntrada";
			this.lblDataEntrada.Text = "Data de Entrada";
			this.lblDataEntrada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblDataEntrada.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblDataEntrada.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblDataEntrada.Location = new Point(11, 12);
			this.lblDataEntrada.Size = new Size(99, 17);
			this.lblDataEntrada.TabIndex = 18;
			this.lblDataEntrada.TextAlign = ContentAlignment.MiddleLeft;
			this.lblDataEntrada.TabStop = false;
			// 
			// cpoDataEntrada
			// 
			this.cpoDataEntrada.Name = "cpoDataEntrada";
			this.cpoDataEntrada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoDataEntrada.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoDataEntrada.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoDataEntrada.Location = new Point(11, 29);
			this.cpoDataEntrada.Size = new Size(110, 21);
			this.cpoDataEntrada.TabIndex = 19;
			this.cpoDataEntrada.MaxLength = 10;
			this.cpoDataEntrada.Multiline = false;
			this.cpoDataEntrada.WordWrap = false;
			this.cpoDataEntrada.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataEntrada, "Data de entrada do veículo");
			this.cpoDataEntrada.TabStop = true;
			// 
			// lblHoraEntrada
			// 
			this.lblHoraEntrada.Name = "lblHoraEntrada";
			this.lblHoraEntrada.Text = "Hora de Entrada";
			this.lblHoraEntrada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblHoraEntrada.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblHoraEntrada.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblHoraEntrada.Location = new Point(128, 12);
			this.lblHoraEntrada.Size = new Size(100, 17);
			this.lblHoraEntrada.TabIndex = 20;
			this.lblHoraEntrada.TextAlign = ContentAlignment.MiddleLeft;
			this.lblHoraEntrada.TabStop = false;
			// 
			// cpoHoraEntrada
			// 
			this.cpoHoraEntrada.Name = "cpoHoraEntrada";
			this.cpoHoraEntrada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoHoraEntrada.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoHoraEntrada.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoHoraEntrada.Location = new Point(128, 29);
			this.cpoHoraEntrada.Size = new Size(110, 21);
			this.cpoHoraEntrada.TabIndex = 21;
			this.cpoHoraEntrada.MaxLength = 8;
			this.cpoHoraEntrada.Multiline = false;
			this.cpoHoraEntrada.WordWrap = false;
			this.cpoHoraEntrada.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoHoraEntrada, "Hora de entrada");
			this.cpoHoraEntrada.TabStop = true;
			// 
			// lblBalanceiroEntrada
			// 
			this.lblBalanceiroEntrada.Name = "lblBalanceiroEntrada";
			this.lblBalanceiroEntrada.Text = "Balanceiro da Entrada";
			this.lblBalanceiroEntrada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblBalanceiroEntrada.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblBalanceiroEntrada.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblBalanceiroEntrada.Location = new Point(245, 12);
			this.lblBalanceiroEntrada.Size = new Size(130, 17);
			this.lblBalanceiroEntrada.TabIndex = 22;
			this.lblBalanceiroEntrada.TextAlign = ContentAlignment.MiddleLeft;
			this.lblBalanceiroEntrada.TabStop = false;
			// 
			// cpoBalanceiroEntrada
			// 
			this.cpoBalanceiroEntrada.Name = "cpoBalanceiroEntrada";
			this.cpoBalanceiroEntrada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoBalanceiroEntrada.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoBalanceiroEntrada.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoBalanceiroEntrada.Location = new Point(245, 29);
			this.cpoBalanceiroEntrada.Size = new Size(117, 21);
			this.cpoBalanceiroEntrada.TabIndex = 23;
			this.cpoBalanceiroEntrada.MaxLength = 15;
			this.cpoBalanceiroEntrada.Multiline = false;
			this.cpoBalanceiroEntrada.WordWrap = false;
			this.cpoBalanceiroEntrada.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoBalanceiroEntrada, "Balanceiro da Entrada");
			this.cpoBalanceiroEntrada.TabStop = true;
			// 
			// btnBalanceiroEntrada
			// 
			this.btnBalanceiroEntrada.Name = "btnBalanceiroEntrada";
			this.btnBalanceiroEntrada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnBalanceiroEntrada.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnBalanceiroEntrada.Location = new Point(362, 29);
			this.btnBalanceiroEntrada.Size = new Size(21, 21);
			this.btnBalanceiroEntrada.TabIndex = 24;
			this.btnBalanceiroEntrada.ImageList = Thread.Presentation.ImageList;
			this.btnBalanceiroEntrada.ImageIndex = 12;
			this.btnBalanceiroEntrada.FlatStyle = FlatStyle.Standard;
			this.btnBalanceiroEntrada.BackColor = Color.Transparent;
			this.btnBalanceiroEntrada.TabStop = false;
			this.btnBalanceiroEntrada.Tag = "BalanceiroEntrada";
			// 
			// lblBalanceiroEntradaPF
			// 
			this.lblBalanceiroEntradaPF.Name = "lblBalanceiroEntradaPF";
			this.lblBalanceiroEntradaPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblBalanceiroEntradaPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblBalanceiroEntradaPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblBalanceiroEntradaPF.Location = new Point(383, 29);
			this.lblBalanceiroEntradaPF.Size = new Size(255, 21);
			this.lblBalanceiroEntradaPF.TabIndex = 25;
			this.lblBalanceiroEntradaPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblBalanceiroEntradaPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblBalanceiroEntradaPF.TabStop = false;
			// 
			// lblPesoBruto
			// 
			this.lblPesoBruto.Name = "lblPesoBruto";
			this.lblPesoBruto.Text = "PesoBruto";
			this.lblPesoBruto.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblPesoBruto.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblPesoBruto.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblPesoBruto.Location = new Point(11, 55);
			this.lblPesoBruto.Size = new Size(68, 17);
			this.lblPesoBruto.TabIndex = 26;
			this.lblPesoBruto.TextAlign = ContentAlignment.MiddleLeft;
			this.lblPesoBruto.TabStop = false;
			// 
			// cpoPesoBruto
			// 
			this.cpoPesoBruto.Name = "cpoPesoBruto";
			this.cpoPesoBruto.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoPesoBruto.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoPesoBruto.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoPesoBruto.Location = new Point(11, 72);
			this.cpoPesoBruto.Size = new Size(110, 21);
			this.cpoPesoBruto.TabIndex = 27;
			this.cpoPesoBruto.MaxLength = 7;
			this.cpoPesoBruto.Multiline = false;
			this.cpoPesoBruto.WordWrap = false;
			this.cpoPesoBruto.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoPesoBruto, "Peso Bruto");
			this.cpoPesoBruto.TabStop = true;
			// 
			// cpoPesoSaidaAutomatico
			// 
			this.cpoPesoSaidaAutomatico.Name = "cpoPesoSaidaAutomatico";
			this.cpoPesoSaidaAutomatico.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoPesoSaidaAutomatico.Text = "Peso Saída Automático";
			this.cpoPesoSaidaAutomatico.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.cpoPesoSaidaAutomatico.Location = new Point(131, 76);
			this.cpoPesoSaidaAutomatico.Size = new Size(162, 21);
			this.cpoPesoSaidaAutomatico.TabIndex = 28;
			this.cpoPesoSaidaAutomatico.Checked = false;
			this.cpoPesoSaidaAutomatico.FlatStyle = FlatStyle.Popup;
			this.cpoPesoSaidaAutomatico.CheckAlign = ContentAlignment.MiddleLeft;
			this.cpoPesoSaidaAutomatico.TextAlign = ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoPesoSaidaAutomatico, "Indica se o peso da saída foi automático");
			this.cpoPesoSaidaAutomatico.TabStop = true;
			// 
			// lblLoteOrigem
			// 
			this.lblLoteOrigem.Name = "lblLoteOrigem";
			this.lblLoteOrigem.Text = "Lote  de Origem";
			this.lblLoteOrigem.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblLoteOrigem.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblLoteOrigem.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblLoteOrigem.Location = new Point(11, 98);
			this.lblLoteOrigem.Size = new Size(98, 17);
			this.lblLoteOrigem.TabIndex = 29;
			this.lblLoteOrigem.TextAlign = ContentAlignment.MiddleLeft;
			this.lblLoteOrigem.TabStop = false;
			// 
			// cpoLoteOrigem
			// 
			this.cpoLoteOrigem.Name = "cpoLoteOrigem";
			this.cpoLoteOrigem.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoLoteOrigem.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoLoteOrigem.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoLoteOrigem.Location = new Point(11, 115);
			this.cpoLoteOrigem.Size = new Size(110, 21);
			this.cpoLoteOrigem.TabIndex = 30;
			this.cpoLoteOrigem.MaxLength = 17;
			this.cpoLoteOrigem.Multiline = false;
			this.cpoLoteOrigem.WordWrap = false;
			this.cpoLoteOrigem.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoLoteOrigem, "Lote de Origem");
			this.cpoLoteOrigem.TabStop = true;
			// 
			// btnLoteOrigem
			// 
			this.btnLoteOrigem.Name = "btnLoteOrigem";
			this.btnLoteOrigem.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnLoteOrigem.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnLoteOrigem.Location = new Point(121, 115);
			this.btnLoteOrigem.Size = new Size(21, 21);
			this.btnLoteOrigem.TabIndex = 31;
			this.btnLoteOrigem.ImageList = Thread.Presentation.ImageList;
			this.btnLoteOrigem.ImageIndex = 12;
			this.btnLoteOrigem.FlatStyle = FlatStyle.Standard;
			this.btnLoteOrigem.BackColor = Color.Transparent;
			this.btnLoteOrigem.TabStop = false;
			this.btnLoteOrigem.Tag = "LoteOrigem";
			// 
			// lblLoteOrigemPF
			// 
			this.lblLoteOrigemPF.Name = "lblLoteOrigemPF";
			this.lblLoteOrigemPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblLoteOrigemPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblLoteOrigemPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblLoteOrigemPF.Location = new Point(142, 115);
			this.lblLoteOrigemPF.Size = new Size(289, 21);
			this.lblLoteOrigemPF.TabIndex = 32;
			this.lblLoteOrigemPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblLoteOrigemPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblLoteOrigemPF.TabStop = false;
			// 
			// lblProduto
			// 
			this.lblProduto.Name = "lblProduto";
			this.lblProduto.Text = "Produto";
			this.lblProduto.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblProduto.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblProduto.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblProduto.Location = new Point(438, 98);
			this.lblProduto.Size = new Size(56, 17);
			this.lblProduto.TabIndex = 33;
			this.lblProduto.TextAlign = ContentAlignment.MiddleLeft;
			this.lblProduto.TabStop = false;
			// 
			// cpoProduto
			// 
			this.cpoProduto.Name = "cpoProduto";
			this.cpoProduto.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoProduto.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoProduto.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoProduto.Location = new Point(438, 115);
			this.cpoProduto.Size = new Size(69, 21);
			this.cpoProduto.TabIndex = 34;
			this.cpoProduto.MaxLength = 8;
			this.cpoProduto.Multiline = false;
			this.cpoProduto.WordWrap = false;
			this.cpoProduto.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoProduto, "Produto");
			this.cpoProduto.TabStop = true;
			// 
			// btnProduto
			// 
			this.btnProduto.Name = "btnProduto";
			this.btnProduto.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnProduto.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnProduto.Location = new Point(507, 115);
			this.btnProduto.Size = new Size(21, 21);
			this.btnProduto.TabIndex = 35;
			this.btnProduto.ImageList = Thread.Presentation.ImageList;
			this.btnProduto.ImageIndex = 12;
			this.btnProduto.FlatStyle = FlatStyle.Standard;
			this.btnProduto.BackColor = Color.Transparent;
			this.btnProduto.TabStop = false;
			this.btnProduto.Tag = "Produto";
			// 
			// lblProdutoPF
			// 
			this.lblProdutoPF.Name = "lblProdutoPF";
			this.lblProdutoPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblProdutoPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblProdutoPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblProdutoPF.Location = new Point(528, 115);
			this.lblProdutoPF.Size = new Size(236, 21);
			this.lblProdutoPF.TabIndex = 36;
			this.lblProdutoPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblProdutoPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblProdutoPF.TabStop = false;
			// 
			// lblLoteDestino
			// 
			this.lblLoteDestino.Name = "lblLoteDestino";
			this.lblLoteDestino.Text = "Lote de destino";
			this.lblLoteDestino.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblLoteDestino.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblLoteDestino.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblLoteDestino.Location = new Point(11, 141);
			this.lblLoteDestino.Size = new Size(94, 17);
			this.lblLoteDestino.TabIndex = 37;
			this.lblLoteDestino.TextAlign = ContentAlignment.MiddleLeft;
			this.lblLoteDestino.TabStop = false;
			// 
			// cpoLoteDestino
			// 
			this.cpoLoteDestino.Name = "cpoLoteDestino";
			this.cpoLoteDestino.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoLoteDestino.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoLoteDestino.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoLoteDestino.Location = new Point(11, 158);
			this.cpoLoteDestino.Size = new Size(110, 21);
			this.cpoLoteDestino.TabIndex = 38;
			this.cpoLoteDestino.MaxLength = 17;
			this.cpoLoteDestino.Multiline = false;
			this.cpoLoteDestino.WordWrap = false;
			this.cpoLoteDestino.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoLoteDestino, "Lote  de Destino");
			this.cpoLoteDestino.TabStop = true;
			// 
			// btnLoteDestino
			// 
			this.btnLoteDestino.Name = "btnLoteDestino";
			this.btnLoteDestino.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnLoteDestino.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnLoteDestino.Location = new Point(121, 158);
			this.btnLoteDestino.Size = new Size(21, 21);
			this.btnLoteDestino.TabIndex = 39;
			this.btnLoteDestino.ImageList = Thread.Presentation.ImageList;
			this.btnLoteDestino.ImageIndex = 12;
			this.btnLoteDestino.FlatStyle = FlatStyle.Standard;
			this.btnLoteDestino.BackColor = Color.Transparent;
			this.btnLoteDestino.TabStop = false;
			this.btnLoteDestino.Tag = "LoteDestino";
			// 
			// lblLoteDestinoPF
			// 
			this.lblLoteDestinoPF.Name = "lblLoteDestinoPF";
			this.lblLoteDestinoPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblLoteDestinoPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblLoteDestinoPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblLoteDestinoPF.Location = new Point(142, 158);
			this.lblLoteDestinoPF.Size = new Size(289, 21);
			this.lblLoteDestinoPF.TabIndex = 40;
			this.lblLoteDestinoPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblLoteDestinoPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblLoteDestinoPF.TabStop = false;
			// 
			// lblObservacaoEntrada
			// 
			this.lblObservacaoEntrada.Name = "lblObservacaoEntrada";
			this.lblObservacaoEntrada.Text = "Observação da Entrada";
			this.lblObservacaoEntrada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblObservacaoEntrada.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblObservacaoEntrada.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblObservacaoEntrada.Location = new Point(11, 184);
			this.lblObservacaoEntrada.Size = new Size(136, 17);
			this.lblObservacaoEntrada.TabIndex = 41;
			this.lblObservacaoEntrada.TextAlign = ContentAlignment.MiddleLeft;
			this.lblObservacaoEntrada.TabStop = false;
			// 
			// cpoObservacaoEntrada
			// 
			this.cpoObservacaoEntrada.Name = "cpoObservacaoEntrada";
			this.cpoObservacaoEntrada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoObservacaoEntrada.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoObservacaoEntrada.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoObservacaoEntrada.Location = new Point(11, 201);
			this.cpoObservacaoEntrada.Size = new Size(753, 21);
			this.cpoObservacaoEntrada.TabIndex = 42;
			this.cpoObservacaoEntrada.MaxLength = 200;
			this.cpoObservacaoEntrada.Multiline = false;
			this.cpoObservacaoEntrada.WordWrap = false;
			this.cpoObservacaoEntrada.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoObservacaoEntrada, "Observação da Entrada");
			this.cpoObservacaoEntrada.TabStop = true;
			this.cpoGroupBoxPesagem.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblDataEntrada,
				this.cpoDataEntrada,
				this.lblHoraEntrada,
				this.cpoHoraEntrada,
				this.lblBalanceiroEntrada,
				this.cpoBalanceiroEntrada,
				this.btnBalanceiroEntrada,
				this.lblBalanceiroEntradaPF,
				this.lblPesoBruto,
				this.cpoPesoBruto,
				this.cpoPesoSaidaAutomatico,
				this.lblLoteOrigem,
				this.cpoLoteOrigem,
				this.btnLoteOrigem,
				this.lblLoteOrigemPF,
				this.lblProduto,
				this.cpoProduto,
				this.btnProduto,
				this.lblProdutoPF,
				this.lblLoteDestino,
				this.cpoLoteDestino,
				this.btnLoteDestino,
				this.lblLoteDestinoPF,
				this.lblObservacaoEntrada,
				this.cpoObservacaoEntrada});
			// 
			// cpoEntraMovimento
			// 
			this.cpoEntraMovimento.Name = "cpoEntraMovimento";
			this.cpoEntraMovimento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cpoEntraMovimento.Text = "Entra em Movimentos de Relatórios";
			this.cpoEntraMovimento.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.cpoEntraMovimento.Location = new Point(10, 422);
			this.cpoEntraMovimento.Size = new Size(224, 21);
			this.cpoEntraMovimento.TabIndex = 43;
			this.cpoEntraMovimento.Checked = false;
			this.cpoEntraMovimento.FlatStyle = FlatStyle.Popup;
			this.cpoEntraMovimento.CheckAlign = ContentAlignment.MiddleLeft;
			this.cpoEntraMovimento.TextAlign = ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoEntraMovimento, "Entra no relatório de movimento");
			this.cpoEntraMovimento.TabStop = true;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblNumero,
				this.cpoNumero,
				this.lblVeiculo,
				this.cpoVeiculo,
				this.btnVeiculo,
				this.lblVeiculoPF,
				this.lblMotorista,
				this.cpoMotorista,
				this.btnMotorista,
				this.lblMotoristaPF,
				this.lblNotaFiscalFornecedor,
				this.cpoNotaFiscalFornecedor,
				this.lblPesoLiquidoFornecedor,
				this.cpoPesoLiquidoFornecedor,
				this.btnPararLeitura,
				this.cpoGroupBoxPesagem,
				this.cpoEntraMovimento});
			// 
			// FrmTransfMateriaPrima
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoBrabevexRoot});
			this.Name = "FrmTransfMateriaPrima";
			this.Text = "Transferência  de Matéria Prima";
			this.lblBrabevexFormLabel.Text = "Transferência  de Matéria Prima";
			this.brabevexTip.SetToolTip(this, "Tickets de materias primas");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
	} // FrmTransfMateriaPrima
} // PelsaZa.SGE.Siderurgia.Fronteira
