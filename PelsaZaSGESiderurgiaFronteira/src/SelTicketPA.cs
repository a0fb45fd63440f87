/*
 * Implements a search screen for finished-product tickets. The user types constraints into text
 * boxes and ticks checkboxes, each field validates through a framework component, and the Recover
 * button runs the search into a ListView grid. The constructor builds the search-form component,
 * runs the designer layout, sizes and skins the form, and then calls ConfigureComponentHandler to
 * bind every designer control to a component with its lookup providers. Prepare must run after
 * construction: it records the hosting form's name and, under a session condition, opens a
 * scale-selection action and closes the search. Every grid and close handler routes failures
 * through Thread.Exception and Thread.Presentation.ShowException.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using Brabevex.Client.Context;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;

using Brabevex.Reflection;						

using Brabevex.Event;
using Brabevex.Collections;
using Brabevex.Client;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{ 
	/// <summary>
	/// The form adds its field components, grid and event handlers on top of FrmBrabevexSearch. The
	/// interface members at the end of the class only forward to the base form or to the inherited
	/// Form members, so the framework can drive this form through IFrmBrabevex, IFrmBrabevexSearch
	/// and IFrmBrabevexNet without knowing its concrete type.
	/// </summary>
	public class SelTicketPA : FrmBrabevexSearch, IFrmBrabevexSearch, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{	
		/// <summary>
		/// This is the message package that the Veiculo, DataSaida, Motorista, Transportador,
		/// Cliente and Produto validation handlers pass to Thread.Exception.Raise, each with its
		/// own message number. Renaming it changes which messages those fields show.
		/// </summary>
		private const string PACOTE_MENSAGENS_ERRO = "TicketPACl";

		/// <summary>
		/// Each field from here to componFrmOrigem is a framework component that
		/// ConfigureComponentHandler pairs with the designer controls of the same name. Its Name
		/// and SourceName are set to the same string, and that string also names the matching grid
		/// column.
		/// </summary>
		private BrabevexUserObject componEmpresaTicket;
		private BrabevexNum componNumero;
		private BrabevexNum componNumeroTicketGusa;
		private BrabevexNum componAutoId;
		private BrabevexUserObject componVeiculo;
		private BrabevexDate componDataSaida;
		private BrabevexUserObject componLote;
		private BrabevexUserObject componProduto;
		private BrabevexUserObject componMotorista;
		private BrabevexUserObject componTransportador;
		private BrabevexUserObject componCliente;
		private BrabevexUserObject componNFSaida;
		private BrabevexBoolean componGusaLingotado;
		private BrabevexBoolean componCancelado;
		private BrabevexText componFrmOrigem;
		/// <summary>
		/// Each of these grid column components has the same Name and SourceName as one of the
		/// search fields above. It is contained in componDgBrabevexObjs rather than in the form
		/// component, and usually repeats that field's ClientProviders and ServerProvider.
		/// </summary>
		private BrabevexUserObjectColumn componDgBrabevexObjsEmpresaTicket;
		private BrabevexNumColumn componDgBrabevexObjsNumero;
		private BrabevexNumColumn componDgBrabevexObjsNumeroTicketGusa;
		private BrabevexNumColumn componDgBrabevexObjsAutoId;
		private BrabevexUserObjectColumn componDgBrabevexObjsVeiculo;
		private BrabevexDateColumn componDgBrabevexObjsDataSaida;
		private BrabevexUserObjectColumn componDgBrabevexObjsLote;
		private BrabevexUserObjectColumn componDgBrabevexObjsProduto;
		private BrabevexUserObjectColumn componDgBrabevexObjsMotorista;
		private BrabevexUserObjectColumn componDgBrabevexObjsTransportador;
		private BrabevexUserObjectColumn componDgBrabevexObjsCliente;
		private BrabevexUserObjectColumn componDgBrabevexObjsNFSaida;
		private BrabevexBooleanColumn componDgBrabevexObjsGusaLingotado;
		private BrabevexBooleanColumn componDgBrabevexObjsCancelado;
		private BrabevexTextColumn componDgBrabevexObjsFrmOrigem;
		/// <summary>
		/// This grid component drives the ListView dgBrabevexObjs through its GridControl and is
		/// itself contained in componBrabevexFrm. The Fill, MountColumns and MountRow handlers
		/// below all call into it.
		/// </summary>
		private BrabevexGrid componDgBrabevexObjs;
		/// <summary>
		/// This object is created in the constructor before InitializeComponent and serves as the
		/// Container of every field component and of the grid. FormCompon returns it. Dispose
		/// disposes it and then sets it to null, so FormCompon returns null after disposal.
		/// </summary>
		private BrabevexSearchForm componBrabevexFrm;

		/// <summary>
		/// InitializeComponent creates this designer container, and Dispose(bool) disposes it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// This panel holds every constraint label, text box, search button, description label and
		/// checkbox. Only the panel, the two buttons and the grid are added straight to the form.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblNumero;
		private System.Windows.Forms.TextBox cpoNumero;
		private System.Windows.Forms.Label lblNumeroTicketGusa;
		private System.Windows.Forms.TextBox cpoNumeroTicketGusa;
		private System.Windows.Forms.Label lblVeiculo;
		private System.Windows.Forms.TextBox cpoVeiculo;
		private System.Windows.Forms.Button btnVeiculo;
		private System.Windows.Forms.Label lblVeiculoPF;
		private System.Windows.Forms.Label lblDataSaida;
		private System.Windows.Forms.TextBox cpoDataSaida;
		private System.Windows.Forms.Label lblLote;
		private System.Windows.Forms.TextBox cpoLote;
		private System.Windows.Forms.Button btnLote;
		private System.Windows.Forms.Label lblLotePF;
		private System.Windows.Forms.Label lblProduto;
		private System.Windows.Forms.TextBox cpoProduto;
		private System.Windows.Forms.Button btnProduto;
		private System.Windows.Forms.Label lblProdutoPF;
		private System.Windows.Forms.Label lblMotorista;
		private System.Windows.Forms.TextBox cpoMotorista;
		private System.Windows.Forms.Button btnMotorista;
		private System.Windows.Forms.Label lblMotoristaPF;
		private System.Windows.Forms.Label lblTransportador;
		private System.Windows.Forms.TextBox cpoTransportador;
		private System.Windows.Forms.Button btnTransportador;
		private System.Windows.Forms.Label lblTransportadorPF;
		private System.Windows.Forms.Label lblCliente;
		private System.Windows.Forms.TextBox cpoCliente;
		private System.Windows.Forms.Button btnCliente;
		private System.Windows.Forms.Label lblClientePF;
		private System.Windows.Forms.Label lblNFSaida;
		private System.Windows.Forms.TextBox cpoNFSaida;
		private System.Windows.Forms.Button btnNFSaida;
		private System.Windows.Forms.Label lblNFSaidaPF;
		private System.Windows.Forms.CheckBox cpoGusaLingotado;
		private System.Windows.Forms.CheckBox cpoCancelado;
		/// <summary>
		/// Clear and Recover are handed to componBrabevexFrm as ClearComponsControl and
		/// RecoverControl, and Recover is also the form's AcceptButton, so pressing Enter starts
		/// the search.
		/// </summary>
		private System.Windows.Forms.Button btnBrabevexClearCtrls;
		private System.Windows.Forms.Button btnBrabevexRecover;
		/// <summary>
		/// This ListView becomes componDgBrabevexObjs.GridControl. Its columns and rows are built
		/// by the MountColumns and MountRow handlers, not by the designer.
		/// </summary>
		private System.Windows.Forms.ListView dgBrabevexObjs;

		/// <summary>
		/// The identifier is an instance field, not a const, but nothing in this class assigns it
		/// again after the initializer.
		/// </summary>
		private string FORM_VERSION = "0f5d4aaf-c566-42c6-9306-e4ab537f8773";
		/// <summary>
		/// The Resources property exposes this manager, which is bound to this form's type.
		/// InitializeComponent declares a local with the same name, so inside that method
		/// "resources" means the local and not this field.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelTicketPA));

		/// <summary>
		/// The search form component must exist before InitializeComponent runs, and
		/// ConfigureComponentHandler must run after it, because the handler wires the designer
		/// controls into the components.
		/// </summary>
		public SelTicketPA(BrabevexThreadContext thread) :
			base(thread)
		{
			// Construtor

			//Foms

			componBrabevexFrm = new BrabevexSearchForm(Thread);

			// Requerido para o suporte do Windows Forms Designer
			InitializeComponent();

			//Redimensiona Formulario de acordo com os dados de apresentação do cliente.

			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

			// The skin is applied after sizing, so it sees the final client dimensions.
			thread.Presentation.SetSkin(this as IFrmBrabevexNet);

			// Every component configured here sets Container to componBrabevexFrm and binds to
			// controls that InitializeComponent has already created. Prepare relies on
			// componFrmOrigem and the grid, which exist only after this call, so Prepare must not
			// run before the constructor finishes.
			ConfigureComponentHandler();
		}

		/// <summary>
		/// This releases the search form component before the base disposal, and clears the
		/// reference so that a second call skips it.
		/// </summary>
		public override void Dispose()
		{
			// Clean up any resources being used.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}

			// Calling Dispose(true) also runs the designer override, which disposes components.
			Dispose(true);
		}

		/// <summary>
		/// Configures the search components in two passes. It first creates every component, then
		/// sets each one's Name, SourceName, Container, bound controls, handlers and providers, and
		/// finally hooks the grid and the form component together. Changing a field means changing
		/// its search component, its grid column and its designer control together, because they
		/// share names and provider lists.
		/// </summary>
		private void ConfigureComponentHandler() {

			// All components are created before any configuration because the column blocks set
			// Container to componDgBrabevexObjs. If the grid were created after them, each column
			// would receive a null container.
			componEmpresaTicket = new BrabevexUserObject();
			componNumero = new BrabevexNum();
			componNumeroTicketGusa = new BrabevexNum();
			componAutoId = new BrabevexNum();
			componVeiculo = new BrabevexUserObject();
			componDataSaida = new BrabevexDate();
			componLote = new BrabevexUserObject();
			componProduto = new BrabevexUserObject();
			componMotorista = new BrabevexUserObject();
			componTransportador = new BrabevexUserObject();
			componCliente = new BrabevexUserObject();
			componNFSaida = new BrabevexUserObject();
			componGusaLingotado = new BrabevexBoolean();
			componCancelado = new BrabevexBoolean();
			componFrmOrigem = new BrabevexText();
			componDgBrabevexObjsEmpresaTicket = new BrabevexUserObjectColumn();
			componDgBrabevexObjsNumero = new BrabevexNumColumn();
			componDgBrabevexObjsNumeroTicketGusa = new BrabevexNumColumn();
			componDgBrabevexObjsAutoId = new BrabevexNumColumn();
			componDgBrabevexObjsVeiculo = new BrabevexUserObjectColumn();
			componDgBrabevexObjsDataSaida = new BrabevexDateColumn();
			componDgBrabevexObjsLote = new BrabevexUserObjectColumn();
			componDgBrabevexObjsProduto = new BrabevexUserObjectColumn();
			componDgBrabevexObjsMotorista = new BrabevexUserObjectColumn();
			componDgBrabevexObjsTransportador = new BrabevexUserObjectColumn();
			componDgBrabevexObjsCliente = new BrabevexUserObjectColumn();
			componDgBrabevexObjsNFSaida = new BrabevexUserObjectColumn();
			componDgBrabevexObjsGusaLingotado = new BrabevexBooleanColumn();
			componDgBrabevexObjsCancelado = new BrabevexBooleanColumn();
			componDgBrabevexObjsFrmOrigem = new BrabevexTextColumn();
			componDgBrabevexObjs = new BrabevexGrid();

			//componEmpresaTicket - Empresa que emitiu o ticket

			componEmpresaTicket.Name = "EmpresaTicket";
			// SourceName is the property name the search uses for this field. It equals Name here
			// and also names the grid column below, so the three strings must stay in step.
			componEmpresaTicket.SourceName = "EmpresaTicket";
			componEmpresaTicket.Container = componBrabevexFrm;
			componEmpresaTicket.Required = false;
			// The DValueHandler fills this hidden field from the session instead of from user
			// input.
			componEmpresaTicket.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoEmpresaTicket_GetDValue);
			componEmpresaTicket.Visible = false;
			// The hidden company field has no label, text box or ClientProviders. Only its entity
			// type is given, and its value comes from cpoEmpresaTicket_GetDValue.
			componEmpresaTicket.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa");

			//componNumero - Número do ticket

			componNumero.Name = "Numero";
			componNumero.SourceName = "Numero";
			componNumero.Container = componBrabevexFrm;
			componNumero.LabelControl = lblNumero;
			// EKControl is the text box whose Text is handed to Validate in cpoNumero_Validating.
			// LabelControl is the caption label beside it.
			componNumero.EKControl = cpoNumero;
			componNumero.ValidatingHandler = new CancelEventHandler(cpoNumero_Validating);
			componNumero.GotFocusHandler = new EventHandler(cpoNumero_GotFocus);
			// Numero is optional, as is every field on this search form, so an empty box adds no
			// constraint rather than failing as a missing value.
			componNumero.Required = false;
			// "v,9" appears beside MaxLength 9 on the text box. Lookups with two or more
			// ClientProviders, such as Lote, Transportador, Cliente and NFSaida, are keyed by that
			// many parts, each with its own type and length.
			componNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9");

			//componNumeroTicketGusa - Número do ticket gusa

			componNumeroTicketGusa.Name = "NumeroTicketGusa";
			componNumeroTicketGusa.SourceName = "NumeroTicketGusa";
			componNumeroTicketGusa.Container = componBrabevexFrm;
			componNumeroTicketGusa.LabelControl = lblNumeroTicketGusa;
			componNumeroTicketGusa.EKControl = cpoNumeroTicketGusa;
			componNumeroTicketGusa.ValidatingHandler = new CancelEventHandler(cpoNumeroTicketGusa_Validating);
			componNumeroTicketGusa.GotFocusHandler = new EventHandler(cpoNumeroTicketGusa_GotFocus);
			componNumeroTicketGusa.Required = false;
			// This uses the same natural-number type and "v,9" length as Numero, matching
			// cpoNumeroTicketGusa.MaxLength 9.
			componNumeroTicketGusa.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9");

			//componAutoId - Autoid para fazer lançamento

			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = componBrabevexFrm;
			// AutoId has no bound control and no ClientProviders. It exists so the search and grid
			// carry the ticket's AutoId, which the grid's expand filter reads.
			componAutoId.Required = false;
			componAutoId.Visible = false;

			//componVeiculo - Veículo

			componVeiculo.Name = "Veiculo";
			componVeiculo.SourceName = "Veiculo";
			componVeiculo.Container = componBrabevexFrm;
			componVeiculo.LabelControl = lblVeiculo;
			componVeiculo.EKControl = cpoVeiculo;
			componVeiculo.ValidatingHandler = new CancelEventHandler(cpoVeiculo_Validating);
			componVeiculo.GotFocusHandler = new EventHandler(cpoVeiculo_GotFocus);
			// The search button and the grey Fixed3D label beside the text box are bound here as
			// SearchControl and PFControl. The btnVeiculo_Click method in this class has an empty
			// body, so the button's behaviour comes from the component.
			componVeiculo.SearchControl = btnVeiculo;
			componVeiculo.PFControl = lblVeiculoPF;
			componVeiculo.Required = false;
			// This is a string type with "v,10", matching cpoVeiculo.MaxLength 10.
			componVeiculo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10");
			componVeiculo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Veiculo");
			// SearchProvider names the selection form to open from the search button. The last
			// argument, "Veículo", is the caption passed with it, and the "frm:" value is kept
			// exactly as written.
			componVeiculo.SearchProvider = new BrabevexProviderInfo("", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "SelVeiculo", "", "frm:2109", "Veículo");

			//componDataSaida - Data de Saída

			componDataSaida.Name = "DataSaida";
			componDataSaida.SourceName = "DataSaida";
			componDataSaida.Container = componBrabevexFrm;
			componDataSaida.LabelControl = lblDataSaida;
			componDataSaida.EKControl = cpoDataSaida;
			componDataSaida.ValidatingHandler = new CancelEventHandler(cpoDataSaida_Validating);
			componDataSaida.GotFocusHandler = new EventHandler(cpoDataSaida_GotFocus);
			componDataSaida.Required = false;
			// The date provider carries no length string. The text box limits input to 10
			// characters, the same as the grid column's DataLength of 10.
			componDataSaida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//componLote - Lote de produção

			componLote.Name = "Lote";
			componLote.SourceName = "Lote";
			componLote.Container = componBrabevexFrm;
			componLote.LabelControl = lblLote;
			componLote.EKControl = cpoLote;
			componLote.ValidatingHandler = new CancelEventHandler(cpoLote_Validating);
			componLote.GotFocusHandler = new EventHandler(cpoLote_GotFocus);
			componLote.SearchControl = btnLote;
			componLote.PFControl = lblLotePF;
			componLote.Required = false;
			// The first part of the lot key is a word of up to 10 characters. cpoLote allows 17
			// characters, one more than the 10 + 6 of its two parts.
			componLote.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			// Lote is keyed by two word parts. The first matches the grid column's
			// ClientProviders[0], the second its ClientProviders[1], and the two lists must stay
			// in step.
			componLote.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6");
			// The ServerProvider entity type for Lote is LoteProducao, not Lote, so the field's
			// SourceName and the server entity name differ.
			componLote.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LoteProducao");
			componLote.SearchProvider = new BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelLoteProducao", "", "frm:2094", "Lote");

			//componProduto - Produto

			componProduto.Name = "Produto";
			componProduto.SourceName = "Produto";
			componProduto.Container = componBrabevexFrm;
			componProduto.LabelControl = lblProduto;
			componProduto.EKControl = cpoProduto;
			componProduto.ValidatingHandler = new CancelEventHandler(cpoProduto_Validating);
			componProduto.GotFocusHandler = new EventHandler(cpoProduto_GotFocus);
			componProduto.SearchControl = btnProduto;
			componProduto.PFControl = lblProdutoPF;
			componProduto.Required = false;
			// Produto has a single word part of up to 8 characters, matching cpoProduto.MaxLength
			// 8, and resolves to the Material entity.
			componProduto.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8");
			componProduto.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Material");
			componProduto.SearchProvider = new BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "", "frm:1236", "Produto");

			//componMotorista - Nome do motorista do caminhão

			componMotorista.Name = "Motorista";
			componMotorista.SourceName = "Motorista";
			componMotorista.Container = componBrabevexFrm;
			componMotorista.LabelControl = lblMotorista;
			componMotorista.EKControl = cpoMotorista;
			componMotorista.ValidatingHandler = new CancelEventHandler(cpoMotorista_Validating);
			componMotorista.GotFocusHandler = new EventHandler(cpoMotorista_GotFocus);
			componMotorista.SearchControl = btnMotorista;
			componMotorista.PFControl = lblMotoristaPF;
			componMotorista.Required = false;
			// Motorista uses an auto-number type with no length string. Its text box takes 9
			// characters and is right-aligned like the other numeric boxes.
			componMotorista.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum");
			componMotorista.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Motorista");
			componMotorista.SearchProvider = new BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "SelMotorista", "", "frm:1738", "Motorista");

			//componTransportador - Transportador

			componTransportador.Name = "Transportador";
			componTransportador.SourceName = "Transportador";
			componTransportador.Container = componBrabevexFrm;
			componTransportador.LabelControl = lblTransportador;
			componTransportador.EKControl = cpoTransportador;
			componTransportador.ValidatingHandler = new CancelEventHandler(cpoTransportador_Validating);
			componTransportador.GotFocusHandler = new EventHandler(cpoTransportador_GotFocus);
			componTransportador.SearchControl = btnTransportador;
			componTransportador.PFControl = lblTransportadorPF;
			componTransportador.Required = false;
			componTransportador.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			// The carrier key's second part is a natural number of up to 6 characters. The same 10
			// + 6 split gives cpoTransportador its MaxLength of 17.
			componTransportador.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6");
			componTransportador.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor");
			componTransportador.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Transportador");

			//componCliente - Código do cliente

			componCliente.Name = "Cliente";
			componCliente.SourceName = "Cliente";
			componCliente.Container = componBrabevexFrm;
			componCliente.LabelControl = lblCliente;
			componCliente.EKControl = cpoCliente;
			componCliente.ValidatingHandler = new CancelEventHandler(cpoCliente_Validating);
			componCliente.GotFocusHandler = new EventHandler(cpoCliente_GotFocus);
			componCliente.SearchControl = btnCliente;
			componCliente.PFControl = lblClientePF;
			componCliente.Required = false;
			componCliente.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			// The client key has the same shape as the carrier key, except that its second part is
			// an integer rather than a natural number. Keep the grid column's ClientProviders[1]
			// the same type.
			componCliente.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6");
			componCliente.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente");
			componCliente.SearchProvider = new BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "frm:479", "Cliente");

			//componNFSaida - Nota Fiscal de Saída

			componNFSaida.Name = "NFSaida";
			componNFSaida.SourceName = "NFSaida";
			componNFSaida.Container = componBrabevexFrm;
			componNFSaida.LabelControl = lblNFSaida;
			componNFSaida.EKControl = cpoNFSaida;
			componNFSaida.ValidatingHandler = new CancelEventHandler(cpoNFSaida_Validating);
			componNFSaida.GotFocusHandler = new EventHandler(cpoNFSaida_GotFocus);
			componNFSaida.SearchControl = btnNFSaida;
			componNFSaida.PFControl = lblNFSaidaPF;
			componNFSaida.Required = false;
			componNFSaida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			// NFSaida has a six-part key, and this list must match componDgBrabevexObjsNFSaida item
			// for item.
			componNFSaida.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9");
			componNFSaida.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			componNFSaida.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3");
			// The fifth part uses "f,1" where the other parts use "v," with a length. Copy the
			// string exactly when this list is edited, both here and in the grid column.
			componNFSaida.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1");
			componNFSaida.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");
			componNFSaida.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida");
			componNFSaida.SearchProvider = new BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:1603", "Nota Fiscal de Saída");

			//componGusaLingotado - Sim ou Não

			componGusaLingotado.Name = "GusaLingotado";
			componGusaLingotado.SourceName = "GusaLingotado";
			componGusaLingotado.Container = componBrabevexFrm;
			// Boolean fields bind only EKControl and no LabelControl, because the checkbox carries
			// its own text. Their Validate receives the Checked value instead of text.
			componGusaLingotado.EKControl = cpoGusaLingotado;
			componGusaLingotado.ValidatingHandler = new CancelEventHandler(cpoGusaLingotado_Validating);
			componGusaLingotado.GotFocusHandler = new EventHandler(cpoGusaLingotado_GotFocus);
			componGusaLingotado.Required = false;

			//componCancelado - Sim ou Não

			componCancelado.Name = "Cancelado";
			componCancelado.SourceName = "Cancelado";
			componCancelado.Container = componBrabevexFrm;
			componCancelado.EKControl = cpoCancelado;
			componCancelado.ValidatingHandler = new CancelEventHandler(cpoCancelado_Validating);
			componCancelado.GotFocusHandler = new EventHandler(cpoCancelado_GotFocus);
			componCancelado.Required = false;

			//componFrmOrigem - Nome da Forma que o ticket será emitido.

			componFrmOrigem.Name = "FrmOrigem";
			componFrmOrigem.SourceName = "FrmOrigem";
			componFrmOrigem.Container = componBrabevexFrm;
			componFrmOrigem.Required = false;
			// FrmOrigem is hidden and has no bound control, so Prepare is the only place in this
			// class that gives it a value.
			componFrmOrigem.Visible = false;
			// Marked Custom together with its grid column. The value is set in code in Prepare,
			// not typed by the user.
			componFrmOrigem.Custom = true;

			//componDgBrabevexObjsEmpresaTicket - Empresa que emitiu o ticket

			componDgBrabevexObjsEmpresaTicket.Name = "EmpresaTicket";
			componDgBrabevexObjsEmpresaTicket.SourceName = "EmpresaTicket";
			componDgBrabevexObjsEmpresaTicket.Container = componDgBrabevexObjs;
			componDgBrabevexObjsEmpresaTicket.Label = "Empresa ";
			componDgBrabevexObjsEmpresaTicket.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			// Lookup columns use DataLength 9. PfLength and PfType vary per column, with PfType 1
			// only on the EmpresaTicket, Transportador and Cliente columns and 0 on all others.
			componDgBrabevexObjsEmpresaTicket.DataLength = 9;
			componDgBrabevexObjsEmpresaTicket.PfLength = 32;
			componDgBrabevexObjsEmpresaTicket.PfType = 1;
			componDgBrabevexObjsEmpresaTicket.Required = false;
			// The company column is hidden, like its search field, so its value stays in the row
			// without showing on screen.
			componDgBrabevexObjsEmpresaTicket.Visible = false;
			componDgBrabevexObjsEmpresaTicket.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa");

			//componDgBrabevexObjsNumero - Número do ticket

			componDgBrabevexObjsNumero.Name = "Numero";
			componDgBrabevexObjsNumero.SourceName = "Numero";
			componDgBrabevexObjsNumero.Container = componDgBrabevexObjs;
			componDgBrabevexObjsNumero.Label = "Número";
			componDgBrabevexObjsNumero.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgBrabevexObjsNumero.DataLength = 9;
			componDgBrabevexObjsNumero.PfLength = 9;
			componDgBrabevexObjsNumero.PfType = 0;
			componDgBrabevexObjsNumero.Required = false;
			// The Numero column repeats its field's provider, so a row value and a typed
			// constraint go through the same type and length.
			componDgBrabevexObjsNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9");

			//componDgBrabevexObjsNumeroTicketGusa - Número do ticket gusa

			componDgBrabevexObjsNumeroTicketGusa.Name = "NumeroTicketGusa";
			componDgBrabevexObjsNumeroTicketGusa.SourceName = "NumeroTicketGusa";
			componDgBrabevexObjsNumeroTicketGusa.Container = componDgBrabevexObjs;
			componDgBrabevexObjsNumeroTicketGusa.Label = "Nro Ticket Gusa Liquido";
			componDgBrabevexObjsNumeroTicketGusa.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgBrabevexObjsNumeroTicketGusa.DataLength = 9;
			// PfLength 23 equals the 23 characters of the label "Nro Ticket Gusa Liquido".
			componDgBrabevexObjsNumeroTicketGusa.PfLength = 23;
			componDgBrabevexObjsNumeroTicketGusa.PfType = 0;
			componDgBrabevexObjsNumeroTicketGusa.Required = false;
			componDgBrabevexObjsNumeroTicketGusa.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9");

			//componDgBrabevexObjsAutoId - Autoid para fazer lançamento

			componDgBrabevexObjsAutoId.Name = "AutoId";
			componDgBrabevexObjsAutoId.SourceName = "AutoId";
			componDgBrabevexObjsAutoId.Container = componDgBrabevexObjs;
			componDgBrabevexObjsAutoId.Label = "AutoId";
			componDgBrabevexObjsAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgBrabevexObjsAutoId.DataLength = 9;
			componDgBrabevexObjsAutoId.PfLength = 9;
			componDgBrabevexObjsAutoId.PfType = 0;
			componDgBrabevexObjsAutoId.Required = false;
			// AutoId is hidden but still a column, and ExpandFiltersDef reads it to build the
			// equality filter for FrmTicketPA.
			componDgBrabevexObjsAutoId.Visible = false;

			//componDgBrabevexObjsVeiculo - Veículo

			componDgBrabevexObjsVeiculo.Name = "Veiculo";
			componDgBrabevexObjsVeiculo.SourceName = "Veiculo";
			componDgBrabevexObjsVeiculo.Container = componDgBrabevexObjs;
			componDgBrabevexObjsVeiculo.Label = "Veículo";
			componDgBrabevexObjsVeiculo.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgBrabevexObjsVeiculo.DataLength = 9;
			componDgBrabevexObjsVeiculo.PfLength = 20;
			componDgBrabevexObjsVeiculo.PfType = 0;
			componDgBrabevexObjsVeiculo.Required = false;
			componDgBrabevexObjsVeiculo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10");
			componDgBrabevexObjsVeiculo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Veiculo");

			//componDgBrabevexObjsDataSaida - Data de Saída

			componDgBrabevexObjsDataSaida.Name = "DataSaida";
			componDgBrabevexObjsDataSaida.SourceName = "DataSaida";
			componDgBrabevexObjsDataSaida.Container = componDgBrabevexObjs;
			componDgBrabevexObjsDataSaida.Label = "Data de Saída";
			componDgBrabevexObjsDataSaida.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			// This is the only column with DataLength 10, the width of cpoDataSaida. The other
			// lookup and numeric columns use 9.
			componDgBrabevexObjsDataSaida.DataLength = 10;
			componDgBrabevexObjsDataSaida.PfLength = 14;
			componDgBrabevexObjsDataSaida.PfType = 0;
			componDgBrabevexObjsDataSaida.Required = false;
			componDgBrabevexObjsDataSaida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");

			//componDgBrabevexObjsLote - Lote de produção

			componDgBrabevexObjsLote.Name = "Lote";
			componDgBrabevexObjsLote.SourceName = "Lote";
			componDgBrabevexObjsLote.Container = componDgBrabevexObjs;
			componDgBrabevexObjsLote.Label = "Lote";
			componDgBrabevexObjsLote.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgBrabevexObjsLote.DataLength = 9;
			// PfLength 80 is the widest among these columns. It goes with the two-part lot key.
			componDgBrabevexObjsLote.PfLength = 80;
			componDgBrabevexObjsLote.PfType = 0;
			componDgBrabevexObjsLote.Required = false;
			componDgBrabevexObjsLote.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			componDgBrabevexObjsLote.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6");
			// The two lot providers must match componLote item for item, as the comment on that
			// field says.
			componDgBrabevexObjsLote.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LoteProducao");

			//componDgBrabevexObjsProduto - Produto

			componDgBrabevexObjsProduto.Name = "Produto";
			componDgBrabevexObjsProduto.SourceName = "Produto";
			componDgBrabevexObjsProduto.Container = componDgBrabevexObjs;
			componDgBrabevexObjsProduto.Label = "Produto";
			componDgBrabevexObjsProduto.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgBrabevexObjsProduto.DataLength = 9;
			componDgBrabevexObjsProduto.PfLength = 64;
			componDgBrabevexObjsProduto.PfType = 0;
			componDgBrabevexObjsProduto.Required = false;
			// This repeats the Produto field's single "v,8" word part and its Material entity.
			componDgBrabevexObjsProduto.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8");
			componDgBrabevexObjsProduto.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Material");

			//componDgBrabevexObjsMotorista - Nome do motorista do caminhão

			componDgBrabevexObjsMotorista.Name = "Motorista";
			componDgBrabevexObjsMotorista.SourceName = "Motorista";
			componDgBrabevexObjsMotorista.Container = componDgBrabevexObjs;
			componDgBrabevexObjsMotorista.Label = "Motorista";
			componDgBrabevexObjsMotorista.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgBrabevexObjsMotorista.DataLength = 9;
			componDgBrabevexObjsMotorista.PfLength = 32;
			componDgBrabevexObjsMotorista.PfType = 0;
			componDgBrabevexObjsMotorista.Required = false;
			// This repeats the Motorista auto-number type, which has no length string.
			componDgBrabevexObjsMotorista.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum");
			componDgBrabevexObjsMotorista.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Motorista");

			//componDgBrabevexObjsTransportador - Transportador

			componDgBrabevexObjsTransportador.Name = "Transportador";
			componDgBrabevexObjsTransportador.SourceName = "Transportador";
			componDgBrabevexObjsTransportador.Container = componDgBrabevexObjs;
			componDgBrabevexObjsTransportador.Label = "Transportador";
			componDgBrabevexObjsTransportador.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgBrabevexObjsTransportador.DataLength = 9;
			componDgBrabevexObjsTransportador.PfLength = 50;
			componDgBrabevexObjsTransportador.PfType = 1;
			componDgBrabevexObjsTransportador.Required = false;
			componDgBrabevexObjsTransportador.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			// The carrier column must keep the same Word/Natural pair and lengths as
			// componTransportador.
			componDgBrabevexObjsTransportador.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6");
			componDgBrabevexObjsTransportador.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor");

			//componDgBrabevexObjsCliente - Código do cliente

			componDgBrabevexObjsCliente.Name = "Cliente";
			componDgBrabevexObjsCliente.SourceName = "Cliente";
			componDgBrabevexObjsCliente.Container = componDgBrabevexObjs;
			componDgBrabevexObjsCliente.Label = "Cliente";
			componDgBrabevexObjsCliente.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgBrabevexObjsCliente.DataLength = 9;
			componDgBrabevexObjsCliente.PfLength = 40;
			componDgBrabevexObjsCliente.PfType = 1;
			componDgBrabevexObjsCliente.Required = false;
			componDgBrabevexObjsCliente.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			// The client column keeps the Word/Integer pair used by componCliente.
			componDgBrabevexObjsCliente.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6");
			componDgBrabevexObjsCliente.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente");

			//componDgBrabevexObjsNFSaida - Nota Fiscal de Saída

			componDgBrabevexObjsNFSaida.Name = "NFSaida";
			componDgBrabevexObjsNFSaida.SourceName = "NFSaida";
			componDgBrabevexObjsNFSaida.Container = componDgBrabevexObjs;
			componDgBrabevexObjsNFSaida.Label = "Nota Fiscal de Saída";
			componDgBrabevexObjsNFSaida.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgBrabevexObjsNFSaida.DataLength = 9;
			componDgBrabevexObjsNFSaida.PfLength = 20;
			componDgBrabevexObjsNFSaida.PfType = 0;
			componDgBrabevexObjsNFSaida.Required = false;
			componDgBrabevexObjsNFSaida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			componDgBrabevexObjsNFSaida.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9");
			componDgBrabevexObjsNFSaida.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			componDgBrabevexObjsNFSaida.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3");
			componDgBrabevexObjsNFSaida.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1");
			// These six parts repeat componNFSaida in the same order. A part added or removed
			// there must be added or removed here at the same index.
			componDgBrabevexObjsNFSaida.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");
			componDgBrabevexObjsNFSaida.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida");

			//componDgBrabevexObjsGusaLingotado - Sim ou Não

			componDgBrabevexObjsGusaLingotado.Name = "GusaLingotado";
			componDgBrabevexObjsGusaLingotado.SourceName = "GusaLingotado";
			componDgBrabevexObjsGusaLingotado.Container = componDgBrabevexObjs;
			componDgBrabevexObjsGusaLingotado.Label = "Gusa Líquido";
			// Boolean columns are centred with DataLength 1. PfLength 12 equals the 12 characters
			// of the label "Gusa Líquido".
			componDgBrabevexObjsGusaLingotado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgBrabevexObjsGusaLingotado.DataLength = 1;
			componDgBrabevexObjsGusaLingotado.PfLength = 12;
			componDgBrabevexObjsGusaLingotado.PfType = 0;
			componDgBrabevexObjsGusaLingotado.Required = false;

			//componDgBrabevexObjsCancelado - Sim ou Não

			componDgBrabevexObjsCancelado.Name = "Cancelado";
			componDgBrabevexObjsCancelado.SourceName = "Cancelado";
			componDgBrabevexObjsCancelado.Container = componDgBrabevexObjs;
			componDgBrabevexObjsCancelado.Label = "Cancelado";
			componDgBrabevexObjsCancelado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgBrabevexObjsCancelado.DataLength = 1;
			// PfLength 9 equals the 9 characters of "Cancelado".
			componDgBrabevexObjsCancelado.PfLength = 9;
			componDgBrabevexObjsCancelado.PfType = 0;
			componDgBrabevexObjsCancelado.Required = false;

			//componDgBrabevexObjsFrmOrigem - Nome da Forma que o ticket será emitido.

			componDgBrabevexObjsFrmOrigem.Name = "FrmOrigem";
			componDgBrabevexObjsFrmOrigem.SourceName = "FrmOrigem";
			componDgBrabevexObjsFrmOrigem.Container = componDgBrabevexObjs;
			componDgBrabevexObjsFrmOrigem.Label = "FrmOrigem";
			componDgBrabevexObjsFrmOrigem.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			// FrmOrigem is the only text column, with DataLength and PfLength both set to 50.
			componDgBrabevexObjsFrmOrigem.DataLength = 50;
			componDgBrabevexObjsFrmOrigem.PfLength = 50;
			componDgBrabevexObjsFrmOrigem.PfType = 0;
			componDgBrabevexObjsFrmOrigem.Required = false;
			componDgBrabevexObjsFrmOrigem.Visible = false;
			// Custom is set on both the hidden FrmOrigem field and its column, so the two stay
			// configured alike.
			componDgBrabevexObjsFrmOrigem.Custom = true;

			//componDgBrabevexObjs - Tickets de produtos acabados

			componDgBrabevexObjs.Name = "TicketPA";
			// Form and grid both carry "TicketPA" as their name, and SetComplInfo below ties them
			// to the TicketPA entity class.
			componDgBrabevexObjs.ObjectName = "BrabevexObjs";
			// The grid sits inside the form component, and each column sits inside the grid, which
			// gives a two-level tree under componBrabevexFrm.
			componDgBrabevexObjs.Container = componBrabevexFrm;
			// A null LabelControl means the grid has no caption label of its own.
			componDgBrabevexObjs.LabelControl = null;
			componDgBrabevexObjs.GridControl = dgBrabevexObjs;
			// The grid uses the SIMPLE type from BrabevexGrid.GRID_TYPE.
			componDgBrabevexObjs.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.SIMPLE;
			// ExpandProvider names the ticket form that opens when a row is expanded outside
			// picker mode. Its caption argument is a single space.
			componDgBrabevexObjs.ExpandProvider = new BrabevexProviderInfo("", "FrmTicketPA", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmTicketPA", "", "frm:2118", " ");
			// Opening a row passes the row's AutoId to FrmTicketPA as an equality filter. This is
			// why AutoId is kept as a hidden column in the grid even though the user never sees
			// it.
			componDgBrabevexObjs.ExpandFiltersDef[0] = new BrabevexFilterDef("AutoId", "", "=", BrabevexFilterDef.VALUE_TYPE.VALUE);
			// These five action handlers are methods of this class. Edit, expand and new each
			// check ActivationInfo.ExpandOnDoubleClick. Delete and select do not check it.
			componDgBrabevexObjs.NewHandler = new EventHandler(dgBrabevexObjs_New_Click);
			componDgBrabevexObjs.EditHandler = new EventHandler(dgBrabevexObjs_Edit_Click);
			componDgBrabevexObjs.DeleteHandler = new EventHandler(dgBrabevexObjs_Delete_Click);
			componDgBrabevexObjs.ExpandHandler = new EventHandler(dgBrabevexObjs_Expand_Click);
			componDgBrabevexObjs.SelectHandler = new System.EventHandler(dgBrabevexObjs_Select_Click);
			// The grid calls these three handlers to build columns, load data and turn each
			// DataRow into a ListViewItem. Each one forwards to the grid's Pre, main and Pos
			// methods.
			componDgBrabevexObjs.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgBrabevexObjs_MountColumns);
			componDgBrabevexObjs.FillHandler = new BrabevexGridFillHandler(dgBrabevexObjs_Fill);
			componDgBrabevexObjs.MountRowHandler = new BrabevexGridMountRowHandler(dgBrabevexObjs_MountRow);

			// componBrabevexFrm

			componBrabevexFrm.Form = this;
			componBrabevexFrm.GridCompon = componDgBrabevexObjs;
			componBrabevexFrm.RecoverControl = btnBrabevexRecover;
			componBrabevexFrm.ClearComponsControl = btnBrabevexClearCtrls;
			// The selection label comes from the base form. It is the same control exposed through
			// IFrmBrabevexSearch.BrabevexSelLblCtrl.
			componBrabevexFrm.SelectionLblControl = base.BrabevexSelLblCtrl;

			// FORM_VERSION is passed here together with the form code "2123" and the entity type,
			// so the identifier must stay with this form.
			componBrabevexFrm.SetComplInfo("2123", FORM_VERSION, "TicketPA", "PelsaZa.SGE.Siderurgia.Entidade.TicketPA", false);

			// The form component calls brabevexObject_Fill to load data and btnBrabevexClose_Click
			// to close. Prepare reaches the same close handler through FormCompon.CloseHandler.
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new System.EventHandler(btnBrabevexClose_Click);

		}

		/// <summary>
		/// Expects the constructor to have finished, since it uses componBrabevexFrm,
		/// componFrmOrigem and FormCompon. It forwards all three arguments unchanged to the form
		/// component.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// Preparation is delegated first so that the container, activation info and returned
			// info are in place before any field below reads them.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);

			// The try block covers only the FrmOrigem and scale steps. An exception from
			// componBrabevexFrm.Prepare above is not caught here and reaches the caller of
			// Prepare.
			try {
				// This records the name of the form that hosts this search as FrmOrigem. The
				// component is custom and hidden, so the value travels with the search but the
				// user never edits it. It has to run after componBrabevexFrm.Prepare, because
				// FormCompon.Container is read from the prepared form component.
				componFrmOrigem.Validate(FormCompon.Container.GenForm.BrabevexFormName);

				// Only when the session marks the current system as "BL" and no "BalancaCorrente"
				// entry exists yet does the form open the scale-selection action, so a user who
				// already picked a scale goes straight to the search. If "SistemaCorrente" is
				// absent, the ContainsKey test short-circuits and the ToString call never runs on
				// a missing entry.
				if (((System.Collections.Hashtable)((Brabevex.Context.BrabevexSessionContext)Thread.Session).CustomValue).ContainsKey("SistemaCorrente")
					&& ((System.Collections.Hashtable)((Brabevex.Context.BrabevexSessionContext)Thread.Session).CustomValue)["SistemaCorrente"].ToString() == "BL"
					&& !((System.Collections.Hashtable)((Brabevex.Context.BrabevexSessionContext)Thread.Session).CustomValue).ContainsKey("BalancaCorrente")
					)
				{
					// The action is called with a null DataSet and with this form's component as
					// owner, and its result is not checked. The form closes next whatever the
					// action did.
					BrabevexActionForm.CallActionForm(new BrabevexProviderInfo("", "ActSelecionaBalanca", "PelsaZa.SGE.Siderurgia.Fronteira", "ActSelecionaBalanca", "", "Selecionar Balança  Corrente"), (System.Data.DataSet)null, this.componBrabevexFrm, Thread);

					// Right after the scale-selection action is called, the search form is closed
					// through its own close handler. Any failure along this path, including a
					// session CustomValue that is not a Hashtable, lands in the catch below and is
					// shown as a scale-reading problem rather than raised.
					FormCompon.CloseHandler(null, null);
				}
			} catch (System.Exception e) {
				// The error is shown with a fixed heading plus the exception's own message. It is
				// not raised on Thread.Exception, and Prepare returns normally afterwards.
				Thread.Presentation.ShowMessage("Problemas na Leitura da Balança. Verifique os detalhes.", "Informação: " + e.Message);
			}
		}

		/// <summary>
		/// Re-runs the search through the form component. No validation or error handling is added
		/// here.
		/// </summary>
		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		/// <summary>
		/// Returns the same object as componBrabevexFrm, so it is null once Dispose has run.
		/// </summary>
		public BrabevexSearchForm FormCompon
		{
			get {
				return componBrabevexFrm;
			}
		}

		/// <summary>
		/// This property hides the base Thread with a typed one. The as cast yields null if the
		/// base context is of another type. The constructor and InitializeComponent read
		/// Thread.Presentation, so base(thread) must already have stored the context.
		/// </summary>
		public BrabevexThreadContext Thread
		{
			get {
				return base.Thread as BrabevexThreadContext;
			}
		}

		/// <summary>
		/// Exposes the resources field, not the local of the same name declared inside
		/// InitializeComponent.
		/// </summary>
		public System.Resources.ResourceManager Resources
		{
			get {
				return resources;
			}
		}

		#region Brabevex Componente Event

		public void btnCliente_Click(System.Object sender, System.EventArgs e)
		{
		}

		public void btnLote_Click(System.Object sender, System.EventArgs e)
		{
		}

		public void btnMotorista_Click(System.Object sender, System.EventArgs e)
		{
		}

		public void btnNFSaida_Click(System.Object sender, System.EventArgs e)
		{
		}

		public void btnProduto_Click(System.Object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexClearCtrls_Click(System.Object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Prepare also calls this handler, through FormCompon.CloseHandler(null, null). Both
		/// arguments are ignored, so null is accepted.
		/// </summary>
		public void btnBrabevexClose_Click(System.Object sender, System.EventArgs e)
		{
			try {	
				// These locals are filled only by ClosePre through out parameters and are then
				// passed to Close.
				System.Windows.Forms.DialogResult dialogResult;
				bool closeCancel;
				// Closing is split into pre, main and post steps. ClosePre decides the dialog
				// result and whether the close is cancelled, and Close uses both values, so the
				// order of these calls cannot change.
				componBrabevexFrm.ClosePre(out dialogResult, out closeCancel);
				componBrabevexFrm.Close(dialogResult, closeCancel);
				componBrabevexFrm.ClosePos();
			} 
			catch (System.Exception e_0)
			{
				// A zero Number means nothing has been raised on the thread yet, so the raw
				// exception is wrapped as BrabevexCl message 36. An error already raised deeper keeps
				// its own code and text. The same pattern is used in every grid and fill handler
				// below.
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e_0.Message, e_0);
				}
				// ShowException displays whatever is now raised on Thread.Exception, either the
				// wrapped exception or an error raised earlier by the component.
				Thread.Presentation.ShowException();
			}
		}				

		public void btnBrabevexHelp_Click(System.Object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexRecover_Click(System.Object sender, System.EventArgs e)
		{
		}

		public void btnTransportador_Click(System.Object sender, System.EventArgs e)
		{
		}

		public void btnVeiculo_Click(System.Object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Each GotFocus handler forwards sender and arguments to its component unchanged. The
		/// component receives them through GotFocusHandler, which ConfigureComponentHandler set.
		/// </summary>
		public void cpoCancelado_GotFocus(System.Object sender, System.EventArgs e)
		{
			componCancelado.GotFocus(sender, e);
		}

		/// <summary>
		/// Setting e.Cancel keeps focus on the checkbox. The bare catch takes any exception from
		/// Validate and discards it.
		/// </summary>
		public void cpoCancelado_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
				// Checkbox failures only keep focus through e.Cancel and show no message, unlike
				// the text lookups.
				componCancelado.Validate(cpoCancelado.Checked);
			} 
			catch {
				e.Cancel = true;
			}
		}

		public void cpoCliente_GotFocus(System.Object sender, System.EventArgs e)
		{
			componCliente.GotFocus(sender, e);
		}

		/// <summary>
		/// The raw text of the box goes to Validate. On success nothing else happens here, and the
		/// component handles lookup and description display.
		/// </summary>
		public void cpoCliente_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
				componCliente.Validate(cpoCliente.Text);
			} 
			catch {
				// Client, driver, carrier, product, vehicle and exit-date failures replace the
				// framework's error with a specific message from the TicketPA package (4, 3, 5,
				// 18, 2, 7) and show it. The field keeps focus through e.Cancel.
				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 4, "");
				// Showing the error right after raising message 4 means the user sees the TicketPA
				// message, not the component's own error.
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		public void cpoDataSaida_GotFocus(System.Object sender, System.EventArgs e)
		{
			componDataSaida.GotFocus(sender, e);
		}

		public void cpoDataSaida_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
				componDataSaida.Validate(cpoDataSaida.Text);
			} 
			catch {
				// A failed exit date raises message 7 from the TicketPA package and keeps focus in
				// the date box.
				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 7, "");
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Declared as returning object but always returns a string, the ToString of the session
		/// entry, so the company value reaches the component as text.
		/// </summary>
		private object cpoEmpresaTicket_GetDValue()
		{
			// This supplies the default value of the hidden EmpresaTicket field from the session's
			// "EmpresaCorrente" entry. If that key is missing, the indexer returns null and
			// ToString throws. The method does no catching of its own.
			return ((System.Collections.Hashtable)((Brabevex.Context.BrabevexSessionContext)Thread.Session).CustomValue)["EmpresaCorrente"].ToString();
		}

		public void cpoGusaLingotado_GotFocus(System.Object sender, System.EventArgs e)
		{
			componGusaLingotado.GotFocus(sender, e);
		}

		public void cpoGusaLingotado_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
				// This validates the Checked state, in the same way as Cancelado.
				componGusaLingotado.Validate(cpoGusaLingotado.Checked);
			} 
			catch {
				e.Cancel = true;
			}
		}

		public void cpoLote_GotFocus(System.Object sender, System.EventArgs e)
		{
			componLote.GotFocus(sender, e);
		}

		/// <summary>
		/// Any exception from Validate is swallowed, and the field only keeps focus.
		/// </summary>
		public void cpoLote_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
				// Lot, invoice and number fields cancel on failure without raising a message of
				// their own.
				componLote.Validate(cpoLote.Text);
			} 
			catch {
				e.Cancel = true;
			}
		}

		public void cpoMotorista_GotFocus(System.Object sender, System.EventArgs e)
		{
			componMotorista.GotFocus(sender, e);
		}

		public void cpoMotorista_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
				// A failed driver lookup raises message 3.
				componMotorista.Validate(cpoMotorista.Text);
			} 
			catch {
				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 3, "");
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		public void cpoNFSaida_GotFocus(System.Object sender, System.EventArgs e)
		{
			componNFSaida.GotFocus(sender, e);
		}

		public void cpoNFSaida_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
				// The whole NFSaida text goes to Validate, which receives the six-part key as a
				// single string.
				componNFSaida.Validate(cpoNFSaida.Text);
			} 
			catch {
				e.Cancel = true;
			}
		}

		public void cpoNumero_GotFocus(System.Object sender, System.EventArgs e)
		{
			componNumero.GotFocus(sender, e);
		}

		public void cpoNumero_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
				// The ticket number is validated as typed. A failure only cancels, so no message
				// is shown.
				componNumero.Validate(cpoNumero.Text);
			} 
			catch {
				e.Cancel = true;
			}
		}

		public void cpoNumeroTicketGusa_GotFocus(System.Object sender, System.EventArgs e)
		{
			componNumeroTicketGusa.GotFocus(sender, e);
		}

		public void cpoNumeroTicketGusa_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
				// The same silent cancel applies to the second number field.
				componNumeroTicketGusa.Validate(cpoNumeroTicketGusa.Text);
			} 
			catch {
				e.Cancel = true;
			}
		}

		public void cpoProduto_GotFocus(System.Object sender, System.EventArgs e)
		{
			componProduto.GotFocus(sender, e);
		}

		public void cpoProduto_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
				// A failed product lookup raises message 18 before showing it.
				componProduto.Validate(cpoProduto.Text);
			} 
			catch {
				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 18, "");
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		public void cpoTransportador_GotFocus(System.Object sender, System.EventArgs e)
		{
			componTransportador.GotFocus(sender, e);
		}

		public void cpoTransportador_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
				// A failed carrier lookup raises message 5.
				componTransportador.Validate(cpoTransportador.Text);
			} 
			catch {
				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 5, "");
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		public void cpoVeiculo_GotFocus(System.Object sender, System.EventArgs e)
		{
			componVeiculo.GotFocus(sender, e);
		}

		public void cpoVeiculo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
				// A failed vehicle lookup raises message 2.
				componVeiculo.Validate(cpoVeiculo.Text);
			} 
			catch {
				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 2, "");
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		/// <summary>
		/// The grid calls this to load rows. The refreshing flag is passed to all three steps, and
		/// hasModifiedRows is passed by reference only to Fill, which may change it for the grid.
		/// </summary>
		public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try {
				// The colour is a local that only FillPre sets and only Fill reads.
				System.Drawing.Color rowColor;
				// FillPre chooses the row colour that Fill then applies, so the three steps must
				// run in this order.
				componDgBrabevexObjs.FillPre(refreshing, out rowColor);
				componDgBrabevexObjs.Fill(refreshing, rowColor, ref hasModifiedRows);
				componDgBrabevexObjs.FillPos(refreshing);
			} 
			catch (System.Exception e)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The hasAppCols reference comes from the grid and is handed only to MountColumns. Pre and
		/// Pos take no arguments.
		/// </summary>
		public void dgBrabevexObjs_MountColumns(ref bool hasAppCols)
		{
			try {
				componDgBrabevexObjs.MountColumnsPre();
				componDgBrabevexObjs.MountColumns(ref hasAppCols);
				componDgBrabevexObjs.MountColumnsPos();
			} 
			catch (System.Exception e)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Called once per DataRow. If MountRow throws, dgItem stays null and null is returned. If
		/// only MountRowPos throws, the item already built is still returned after the error is
		/// shown.
		/// </summary>
		public ListViewItem dgBrabevexObjs_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem dgItem = null;
			try {
				// These locals are set only by MountRowPre through out parameters and are consumed
				// by MountRow.
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable objKeys;
				// MountRowPre works out the event type and key set for the row, and MountRow needs
				// both. If anything throws, null is returned after the error is shown, so the grid
				// has to tolerate a missing item.
				componDgBrabevexObjs.MountRowPre(objRow, out eventType, out objKeys, ref modified);
				dgItem = componDgBrabevexObjs.MountRow(objRow, eventType, objKeys, rowIndex);
				componDgBrabevexObjs.MountRowPos(dgItem);
			} 
			catch (System.Exception e)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				}
				Thread.Presentation.ShowException();
			}
			return dgItem;
		}

		/// <summary>
		/// Delete has no picker-mode branch. It always runs the full Pre, DeleteObject and Pos
		/// sequence on the grid.
		/// </summary>
		public void dgBrabevexObjs_Delete_Click(object sender, System.EventArgs e)
		{
			try {
				// DeleteObject returns an event-type code, and DeleteObjectPos needs that code to
				// finish the delete.
				componDgBrabevexObjs.DeleteObjectPre();
				// The integer returned by DeleteObject is passed straight to DeleteObjectPos and
				// is not otherwise inspected here.
				int eventType = componDgBrabevexObjs.DeleteObject();
				componDgBrabevexObjs.DeleteObjectPos(eventType);
			} 
			catch (System.Exception e_0)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e_0.Message, e_0);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// EditObjectPre and EditObjectPos run in both branches. Only the middle step changes
		/// between returning the row and editing it in place.
		/// </summary>
		public void dgBrabevexObjs_Edit_Click(object sender, System.EventArgs e)
		{
			try {
				componDgBrabevexObjs.EditObjectPre();
				// When the form was opened with ExpandOnDoubleClick, edit does not open the ticket
				// here. It hands the selected row back to the caller tagged as EDIT, and the
				// caller decides what to do with it.
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick == true)
				{
					componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.EDIT);
				}
				else
				{
					componDgBrabevexObjs.EditObject();
				}
				componDgBrabevexObjs.EditObjectPos();
			} 
			catch (System.Exception e_0)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e_0.Message, e_0);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Expand differs from edit and new only in setting the wait cursor and in calling
		/// ReturnResult without an event type.
		/// </summary>
		public void dgBrabevexObjs_Expand_Click(object sender, System.EventArgs e)
		{
			// The wait cursor is restored in the finally block. Because the inner catch already
			// shows any error, the cursor comes back whether opening the ticket succeeds or fails.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				try {
					componDgBrabevexObjs.ExpandObjectPre();
					// This uses the same ExpandOnDoubleClick switch as edit and new. In picker
					// mode the row is returned untagged to the caller instead of opening the
					// ticket form.
					if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick == true)
					{
						componDgBrabevexObjs.ReturnResult();
					}
					else
					{
						// Outside picker mode ExpandObject is called. The grid configuration gives
						// it ExpandProvider and an AutoId equality filter, the form it opens and
						// the filter it passes.
						componDgBrabevexObjs.ExpandObject();
					}
					componDgBrabevexObjs.ExpandObjectPos();
				} 
				catch (System.Exception e_0)
				{
					if (Thread.Exception.Number == 0)
					{
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e_0.Message, e_0);
					}
					Thread.Presentation.ShowException();
				}
			}
			finally
			{
				// The finally block sets the default cursor back even if ShowException in the
				// inner catch throws.
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// In both branches CreateNewObjectPre runs first and CreateNewObjectPos last. The choice
		/// between returning NEW and creating an object depends only on
		/// ActivationInfo.ExpandOnDoubleClick.
		/// </summary>
		public void dgBrabevexObjs_New_Click(object sender, System.EventArgs e)
		{
			try {
				componDgBrabevexObjs.CreateNewObjectPre();
				// In picker mode a new ticket is not created here. The caller receives a NEW
				// result and handles the creation itself.
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick == true)
				{
					componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.NEW);
				}
				else
				{
					componDgBrabevexObjs.CreateNewObject();
				}
				componDgBrabevexObjs.CreateNewObjectPos();
			} 
			catch (System.Exception e_0)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e_0.Message, e_0);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Select calls ReturnResult alone, with no Pre or Pos step and no event type.
		/// </summary>
		public void dgBrabevexObjs_Select_Click(object sender, System.EventArgs e)
		{
			try {
				// Select always returns the chosen row to the caller, whatever ExpandOnDoubleClick
				// says.
				componDgBrabevexObjs.ReturnResult();
			} 
			catch (System.Exception e_0)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e_0.Message, e_0);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The form component calls this through FillHandler to load the searched objects, and the
		/// refreshing flag is passed to all three steps. Failures are wrapped and shown in the same
		/// way as in the grid handlers.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try {
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			} 
			catch (System.Exception e)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				}
				Thread.Presentation.ShowException();
			}
		}
		#endregion	

		#region Windows Forms Designer

		/// <summary>
		/// The components container is created in InitializeComponent, so it is null only if that
		/// call never ran.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is false, components is left alone, and only the base class is told.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			// The base call runs in every case, after the optional disposal of components.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the layout in form coordinates. The constraint panel starts at y 130 and is 243
		/// high, so it ends at 373. The Clear and Recover buttons start 5 pixels lower at y 378 and
		/// are 30 high, ending at 408, and the grid starts another 5 pixels down at y 413.
		/// brabevexTip and lblBrabevexFormLabel are not declared in this class and so come from the
		/// base form, and the search buttons take their images from Thread.Presentation.ImageList.
		/// </summary>
		private void InitializeComponent()
		{
			
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelTicketPA));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblNumero = new System.Windows.Forms.Label();
			this.cpoNumero = new System.Windows.Forms.TextBox();
			this.lblNumeroTicketGusa = new System.Windows.Forms.Label();
			this.cpoNumeroTicketGusa = new System.Windows.Forms.TextBox();
			this.lblVeiculo = new System.Windows.Forms.Label();
			this.cpoVeiculo = new System.Windows.Forms.TextBox();
			this.btnVeiculo = new System.Windows.Forms.Button();
			this.lblVeiculoPF = new System.Windows.Forms.Label();
			this.lblDataSaida = new System.Windows.Forms.Label();
			this.cpoDataSaida = new System.Windows.Forms.TextBox();
			this.lblLote = new System.Windows.Forms.Label();
			this.cpoLote = new System.Windows.Forms.TextBox();
			this.btnLote = new System.Windows.Forms.Button();
			this.lblLotePF = new System.Windows.Forms.Label();
			this.lblProduto = new System.Windows.Forms.Label();
			this.cpoProduto = new System.Windows.Forms.TextBox();
			this.btnProduto = new System.Windows.Forms.Button();
			this.lblProdutoPF = new System.Windows.Forms.Label();
			this.lblMotorista = new System.Windows.Forms.Label();
			this.cpoMotorista = new System.Windows.Forms.TextBox();
			this.btnMotorista = new System.Windows.Forms.Button();
			this.lblMotoristaPF = new System.Windows.Forms.Label();
			this.lblTransportador = new System.Windows.Forms.Label();
			this.cpoTransportador = new System.Windows.Forms.TextBox();
			this.btnTransportador = new System.Windows.Forms.Button();
			this.lblTransportadorPF = new System.Windows.Forms.Label();
			this.lblCliente = new System.Windows.Forms.Label();
			this.cpoCliente = new System.Windows.Forms.TextBox();
			this.btnCliente = new System.Windows.Forms.Button();
			this.lblClientePF = new System.Windows.Forms.Label();
			this.lblNFSaida = new System.Windows.Forms.Label();
			this.cpoNFSaida = new System.Windows.Forms.TextBox();
			this.btnNFSaida = new System.Windows.Forms.Button();
			this.lblNFSaidaPF = new System.Windows.Forms.Label();
			this.cpoGusaLingotado = new System.Windows.Forms.CheckBox();
			this.cpoCancelado = new System.Windows.Forms.CheckBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.Button();
			this.btnBrabevexRecover = new System.Windows.Forms.Button();
			this.dgBrabevexObjs = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 130);
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 243);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.TabStop = false;
			// 
			// lblNumero
			// 
			this.lblNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNumero.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNumero.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNumero.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblNumero.Location = new System.Drawing.Point(10, 10);
			this.lblNumero.Name = "lblNumero";
			this.lblNumero.Size = new System.Drawing.Size(123, 17);
			this.lblNumero.TabIndex = 2;
			this.lblNumero.Text = "Número";
			this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNumero.TabStop = false;
			// 
			// cpoNumero
			// 
			this.cpoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNumero.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNumero.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNumero.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNumero.Location = new System.Drawing.Point(140, 10);
			this.cpoNumero.MaxLength = 9;
			this.cpoNumero.Multiline = false;
			this.cpoNumero.Name = "cpoNumero";
			this.cpoNumero.Size = new System.Drawing.Size(76, 21);
			this.cpoNumero.TabIndex = 3;
			this.cpoNumero.Text = "";
			this.cpoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoNumero.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoNumero, "Número do ticket");
			this.cpoNumero.TabStop = true;
			// 
			// lblNumeroTicketGusa
			// 
			this.lblNumeroTicketGusa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNumeroTicketGusa.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNumeroTicketGusa.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNumeroTicketGusa.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblNumeroTicketGusa.Location = new System.Drawing.Point(223, 10);
			this.lblNumeroTicketGusa.Name = "lblNumeroTicketGusa";
			this.lblNumeroTicketGusa.Size = new System.Drawing.Size(142, 17);
			this.lblNumeroTicketGusa.TabIndex = 4;
			this.lblNumeroTicketGusa.Text = "Nro Ticket Gusa Liquido";
			this.lblNumeroTicketGusa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNumeroTicketGusa.TabStop = false;
			// 
			// cpoNumeroTicketGusa
			// 
			this.cpoNumeroTicketGusa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNumeroTicketGusa.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNumeroTicketGusa.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNumeroTicketGusa.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNumeroTicketGusa.Location = new System.Drawing.Point(372, 10);
			this.cpoNumeroTicketGusa.MaxLength = 9;
			this.cpoNumeroTicketGusa.Multiline = false;
			this.cpoNumeroTicketGusa.Name = "cpoNumeroTicketGusa";
			this.cpoNumeroTicketGusa.Size = new System.Drawing.Size(76, 21);
			this.cpoNumeroTicketGusa.TabIndex = 5;
			this.cpoNumeroTicketGusa.Text = "";
			this.cpoNumeroTicketGusa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoNumeroTicketGusa.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoNumeroTicketGusa, "Nro Ticket Gusa Liquido");
			this.cpoNumeroTicketGusa.TabStop = true;
			// 
			// lblVeiculo
			// 
			this.lblVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVeiculo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblVeiculo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblVeiculo.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblVeiculo.Location = new System.Drawing.Point(10, 36);
			this.lblVeiculo.Name = "lblVeiculo";
			this.lblVeiculo.Size = new System.Drawing.Size(123, 17);
			this.lblVeiculo.TabIndex = 6;
			this.lblVeiculo.Text = "Veículo";
			this.lblVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblVeiculo.TabStop = false;
			// 
			// cpoVeiculo
			// 
			this.cpoVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoVeiculo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoVeiculo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoVeiculo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoVeiculo.Location = new System.Drawing.Point(140, 36);
			this.cpoVeiculo.MaxLength = 10;
			this.cpoVeiculo.Multiline = false;
			this.cpoVeiculo.Name = "cpoVeiculo";
			this.cpoVeiculo.Size = new System.Drawing.Size(110, 21);
			this.cpoVeiculo.TabIndex = 7;
			this.cpoVeiculo.Text = "";
			this.cpoVeiculo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoVeiculo.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoVeiculo, "Veículo");
			this.cpoVeiculo.TabStop = true;
			// 
			// btnVeiculo
			// 
			this.btnVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnVeiculo.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnVeiculo.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnVeiculo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnVeiculo.ImageIndex = 12;
			this.btnVeiculo.ImageList = Thread.Presentation.ImageList;
			this.btnVeiculo.Location = new System.Drawing.Point(250, 36);
			this.btnVeiculo.Name = "btnVeiculo";
			this.btnVeiculo.Size = new System.Drawing.Size(21, 21);
			this.btnVeiculo.TabIndex = 8;
			this.btnVeiculo.BackColor = System.Drawing.Color.Transparent;
			this.btnVeiculo.TabStop = false;
			this.btnVeiculo.Tag = "Veiculo";
			// 
			// lblVeiculoPF
			// 
			this.lblVeiculoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVeiculoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblVeiculoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblVeiculoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblVeiculoPF.Location = new System.Drawing.Point(271, 36);
			this.lblVeiculoPF.Name = "lblVeiculoPF";
			this.lblVeiculoPF.Size = new System.Drawing.Size(117, 21);
			this.lblVeiculoPF.TabIndex = 9;
			this.lblVeiculoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblVeiculoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblVeiculoPF.TabStop = false;
			// 
			// lblDataSaida
			// 
			this.lblDataSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataSaida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataSaida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataSaida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataSaida.Location = new System.Drawing.Point(395, 36);
			this.lblDataSaida.Name = "lblDataSaida";
			this.lblDataSaida.Size = new System.Drawing.Size(89, 17);
			this.lblDataSaida.TabIndex = 10;
			this.lblDataSaida.Text = "Data de Saída";
			this.lblDataSaida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataSaida.TabStop = false;
			// 
			// cpoDataSaida
			// 
			this.cpoDataSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataSaida.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataSaida.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataSaida.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataSaida.Location = new System.Drawing.Point(491, 36);
			this.cpoDataSaida.MaxLength = 10;
			this.cpoDataSaida.Multiline = false;
			this.cpoDataSaida.Name = "cpoDataSaida";
			this.cpoDataSaida.Size = new System.Drawing.Size(110, 21);
			this.cpoDataSaida.TabIndex = 11;
			this.cpoDataSaida.Text = "";
			this.cpoDataSaida.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDataSaida.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoDataSaida, "Data de saída do caminhão");
			this.cpoDataSaida.TabStop = true;
			// 
			// lblLote
			// 
			this.lblLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLote.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblLote.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblLote.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblLote.Location = new System.Drawing.Point(10, 62);
			this.lblLote.Name = "lblLote";
			this.lblLote.Size = new System.Drawing.Size(123, 17);
			this.lblLote.TabIndex = 12;
			this.lblLote.Text = "Lote";
			this.lblLote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLote.TabStop = false;
			// 
			// cpoLote
			// 
			this.cpoLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoLote.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoLote.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoLote.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoLote.Location = new System.Drawing.Point(140, 62);
			this.cpoLote.MaxLength = 17;
			this.cpoLote.Multiline = false;
			this.cpoLote.Name = "cpoLote";
			this.cpoLote.Size = new System.Drawing.Size(110, 21);
			this.cpoLote.TabIndex = 13;
			this.cpoLote.Text = "";
			this.cpoLote.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoLote.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoLote, "Lote");
			this.cpoLote.TabStop = true;
			// 
			// btnLote
			// 
			this.btnLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnLote.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnLote.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnLote.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnLote.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnLote.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnLote.ImageIndex = 12;
			this.btnLote.ImageList = Thread.Presentation.ImageList;
			this.btnLote.Location = new System.Drawing.Point(250, 62);
			this.btnLote.Name = "btnLote";
			this.btnLote.Size = new System.Drawing.Size(21, 21);
			this.btnLote.TabIndex = 14;
			this.btnLote.BackColor = System.Drawing.Color.Transparent;
			this.btnLote.TabStop = false;
			this.btnLote.Tag = "Lote";
			// 
			// lblLotePF
			// 
			this.lblLotePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLotePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblLotePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblLotePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblLotePF.Location = new System.Drawing.Point(271, 62);
			this.lblLotePF.Name = "lblLotePF";
			this.lblLotePF.Size = new System.Drawing.Size(117, 21);
			this.lblLotePF.TabIndex = 15;
			this.lblLotePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLotePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblLotePF.TabStop = false;
			// 
			// lblProduto
			// 
			this.lblProduto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProduto.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblProduto.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblProduto.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblProduto.Location = new System.Drawing.Point(395, 62);
			this.lblProduto.Name = "lblProduto";
			this.lblProduto.Size = new System.Drawing.Size(56, 17);
			this.lblProduto.TabIndex = 16;
			this.lblProduto.Text = "Produto";
			this.lblProduto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblProduto.TabStop = false;
			// 
			// cpoProduto
			// 
			this.cpoProduto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoProduto.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoProduto.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoProduto.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoProduto.Location = new System.Drawing.Point(458, 62);
			this.cpoProduto.MaxLength = 8;
			this.cpoProduto.Multiline = false;
			this.cpoProduto.Name = "cpoProduto";
			this.cpoProduto.Size = new System.Drawing.Size(110, 21);
			this.cpoProduto.TabIndex = 17;
			this.cpoProduto.Text = "";
			this.cpoProduto.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoProduto.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoProduto, "Produto");
			this.cpoProduto.TabStop = true;
			// 
			// btnProduto
			// 
			this.btnProduto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnProduto.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnProduto.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnProduto.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnProduto.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnProduto.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnProduto.ImageIndex = 12;
			this.btnProduto.ImageList = Thread.Presentation.ImageList;
			this.btnProduto.Location = new System.Drawing.Point(568, 62);
			this.btnProduto.Name = "btnProduto";
			this.btnProduto.Size = new System.Drawing.Size(21, 21);
			this.btnProduto.TabIndex = 18;
			this.btnProduto.BackColor = System.Drawing.Color.Transparent;
			this.btnProduto.TabStop = false;
			this.btnProduto.Tag = "Produto";
			// 
			// lblProdutoPF
			// 
			this.lblProdutoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProdutoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblProdutoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblProdutoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblProdutoPF.Location = new System.Drawing.Point(589, 62);
			this.lblProdutoPF.Name = "lblProdutoPF";
			this.lblProdutoPF.Size = new System.Drawing.Size(117, 21);
			this.lblProdutoPF.TabIndex = 19;
			this.lblProdutoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblProdutoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblProdutoPF.TabStop = false;
			// 
			// lblMotorista
			// 
			this.lblMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMotorista.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblMotorista.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblMotorista.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblMotorista.Location = new System.Drawing.Point(10, 88);
			this.lblMotorista.Name = "lblMotorista";
			this.lblMotorista.Size = new System.Drawing.Size(123, 17);
			this.lblMotorista.TabIndex = 20;
			this.lblMotorista.Text = "Motorista";
			this.lblMotorista.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMotorista.TabStop = false;
			// 
			// cpoMotorista
			// 
			this.cpoMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMotorista.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoMotorista.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoMotorista.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoMotorista.Location = new System.Drawing.Point(140, 88);
			this.cpoMotorista.MaxLength = 9;
			this.cpoMotorista.Multiline = false;
			this.cpoMotorista.Name = "cpoMotorista";
			this.cpoMotorista.Size = new System.Drawing.Size(110, 21);
			this.cpoMotorista.TabIndex = 21;
			this.cpoMotorista.Text = "";
			this.cpoMotorista.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoMotorista.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoMotorista, "Motorista");
			this.cpoMotorista.TabStop = true;
			// 
			// btnMotorista
			// 
			this.btnMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnMotorista.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnMotorista.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnMotorista.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnMotorista.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnMotorista.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnMotorista.ImageIndex = 12;
			this.btnMotorista.ImageList = Thread.Presentation.ImageList;
			this.btnMotorista.Location = new System.Drawing.Point(250, 88);
			this.btnMotorista.Name = "btnMotorista";
			this.btnMotorista.Size = new System.Drawing.Size(21, 21);
			this.btnMotorista.TabIndex = 22;
			this.btnMotorista.BackColor = System.Drawing.Color.Transparent;
			this.btnMotorista.TabStop = false;
			this.btnMotorista.Tag = "Motorista";
			// 
			// lblMotoristaPF
			// 
			this.lblMotoristaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMotoristaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblMotoristaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblMotoristaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblMotoristaPF.Location = new System.Drawing.Point(271, 88);
			this.lblMotoristaPF.Name = "lblMotoristaPF";
			this.lblMotoristaPF.Size = new System.Drawing.Size(117, 21);
			this.lblMotoristaPF.TabIndex = 23;
			this.lblMotoristaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMotoristaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMotoristaPF.TabStop = false;
			// 
			// lblTransportador
			// 
			this.lblTransportador.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTransportador.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTransportador.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTransportador.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblTransportador.Location = new System.Drawing.Point(395, 88);
			this.lblTransportador.Name = "lblTransportador";
			this.lblTransportador.Size = new System.Drawing.Size(90, 17);
			this.lblTransportador.TabIndex = 24;
			this.lblTransportador.Text = "Transportador";
			this.lblTransportador.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTransportador.TabStop = false;
			// 
			// cpoTransportador
			// 
			this.cpoTransportador.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTransportador.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTransportador.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTransportador.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTransportador.Location = new System.Drawing.Point(492, 88);
			this.cpoTransportador.MaxLength = 17;
			this.cpoTransportador.Multiline = false;
			this.cpoTransportador.Name = "cpoTransportador";
			this.cpoTransportador.Size = new System.Drawing.Size(110, 21);
			this.cpoTransportador.TabIndex = 25;
			this.cpoTransportador.Text = "";
			this.cpoTransportador.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoTransportador.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoTransportador, "Transportador");
			this.cpoTransportador.TabStop = true;
			// 
			// btnTransportador
			// 
			this.btnTransportador.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnTransportador.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnTransportador.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnTransportador.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTransportador.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTransportador.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnTransportador.ImageIndex = 12;
			this.btnTransportador.ImageList = Thread.Presentation.ImageList;
			this.btnTransportador.Location = new System.Drawing.Point(602, 88);
			this.btnTransportador.Name = "btnTransportador";
			this.btnTransportador.Size = new System.Drawing.Size(21, 21);
			this.btnTransportador.TabIndex = 26;
			this.btnTransportador.BackColor = System.Drawing.Color.Transparent;
			this.btnTransportador.TabStop = false;
			this.btnTransportador.Tag = "Transportador";
			// 
			// lblTransportadorPF
			// 
			this.lblTransportadorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTransportadorPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTransportadorPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTransportadorPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblTransportadorPF.Location = new System.Drawing.Point(623, 88);
			this.lblTransportadorPF.Name = "lblTransportadorPF";
			this.lblTransportadorPF.Size = new System.Drawing.Size(117, 21);
			this.lblTransportadorPF.TabIndex = 27;
			this.lblTransportadorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTransportadorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTransportadorPF.TabStop = false;
			// 
			// lblCliente
			// 
			this.lblCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCliente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCliente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCliente.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblCliente.Location = new System.Drawing.Point(10, 114);
			this.lblCliente.Name = "lblCliente";
			this.lblCliente.Size = new System.Drawing.Size(123, 17);
			this.lblCliente.TabIndex = 28;
			this.lblCliente.Text = "Cliente";
			this.lblCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCliente.TabStop = false;
			// 
			// cpoCliente
			// 
			this.cpoCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCliente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCliente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCliente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCliente.Location = new System.Drawing.Point(140, 114);
			this.cpoCliente.MaxLength = 17;
			this.cpoCliente.Multiline = false;
			this.cpoCliente.Name = "cpoCliente";
			this.cpoCliente.Size = new System.Drawing.Size(110, 21);
			this.cpoCliente.TabIndex = 29;
			this.cpoCliente.Text = "";
			this.cpoCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoCliente.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoCliente, "Cliente");
			this.cpoCliente.TabStop = true;
			// 
			// btnCliente
			// 
			this.btnCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCliente.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCliente.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCliente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCliente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCliente.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCliente.ImageIndex = 12;
			this.btnCliente.ImageList = Thread.Presentation.ImageList;
			this.btnCliente.Location = new System.Drawing.Point(250, 114);
			this.btnCliente.Name = "btnCliente";
			this.btnCliente.Size = new System.Drawing.Size(21, 21);
			this.btnCliente.TabIndex = 30;
			this.btnCliente.BackColor = System.Drawing.Color.Transparent;
			this.btnCliente.TabStop = false;
			this.btnCliente.Tag = "Cliente";
			// 
			// lblClientePF
			// 
			this.lblClientePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblClientePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblClientePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblClientePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblClientePF.Location = new System.Drawing.Point(271, 114);
			this.lblClientePF.Name = "lblClientePF";
			this.lblClientePF.Size = new System.Drawing.Size(289, 21);
			this.lblClientePF.TabIndex = 31;
			this.lblClientePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblClientePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblClientePF.TabStop = false;
			// 
			// lblNFSaida
			// 
			this.lblNFSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNFSaida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNFSaida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNFSaida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblNFSaida.Location = new System.Drawing.Point(10, 140);
			this.lblNFSaida.Name = "lblNFSaida";
			this.lblNFSaida.Size = new System.Drawing.Size(123, 17);
			this.lblNFSaida.TabIndex = 32;
			this.lblNFSaida.Text = "Nota Fiscal de Saída";
			this.lblNFSaida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNFSaida.TabStop = false;
			// 
			// cpoNFSaida
			// 
			this.cpoNFSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNFSaida.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNFSaida.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNFSaida.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNFSaida.Location = new System.Drawing.Point(140, 140);
			this.cpoNFSaida.MaxLength = 64;
			this.cpoNFSaida.Multiline = false;
			this.cpoNFSaida.Name = "cpoNFSaida";
			this.cpoNFSaida.Size = new System.Drawing.Size(289, 21);
			this.cpoNFSaida.TabIndex = 33;
			this.cpoNFSaida.Text = "";
			this.cpoNFSaida.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoNFSaida.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoNFSaida, "Nota Fiscal de Saída");
			this.cpoNFSaida.TabStop = true;
			// 
			// btnNFSaida
			// 
			this.btnNFSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnNFSaida.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnNFSaida.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnNFSaida.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNFSaida.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNFSaida.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnNFSaida.ImageIndex = 12;
			this.btnNFSaida.ImageList = Thread.Presentation.ImageList;
			this.btnNFSaida.Location = new System.Drawing.Point(429, 140);
			this.btnNFSaida.Name = "btnNFSaida";
			this.btnNFSaida.Size = new System.Drawing.Size(21, 21);
			this.btnNFSaida.TabIndex = 34;
			this.btnNFSaida.BackColor = System.Drawing.Color.Transparent;
			this.btnNFSaida.TabStop = false;
			this.btnNFSaida.Tag = "NFSaida";
			// 
			// lblNFSaidaPF
			// 
			this.lblNFSaidaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNFSaidaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNFSaidaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNFSaidaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblNFSaidaPF.Location = new System.Drawing.Point(450, 140);
			this.lblNFSaidaPF.Name = "lblNFSaidaPF";
			this.lblNFSaidaPF.Size = new System.Drawing.Size(76, 21);
			this.lblNFSaidaPF.TabIndex = 35;
			this.lblNFSaidaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNFSaidaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblNFSaidaPF.TabStop = false;
			// 
			// cpoGusaLingotado
			// 
			this.cpoGusaLingotado.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoGusaLingotado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoGusaLingotado.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoGusaLingotado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoGusaLingotado.Location = new System.Drawing.Point(10, 171);
			this.cpoGusaLingotado.Name = "cpoGusaLingotado";
			this.cpoGusaLingotado.Size = new System.Drawing.Size(111, 21);
			this.cpoGusaLingotado.TabIndex = 36;
			this.cpoGusaLingotado.Text = "Gusa Líquido";
			this.cpoGusaLingotado.Checked = false;
			this.cpoGusaLingotado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoGusaLingotado.Text = "Gusa Líquido";
			this.cpoGusaLingotado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoGusaLingotado, "Gusa Líquido / Sim ou não");
			this.cpoGusaLingotado.TabStop = true;
			// 
			// cpoCancelado
			// 
			this.cpoCancelado.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoCancelado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCancelado.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoCancelado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoCancelado.Location = new System.Drawing.Point(10, 202);
			this.cpoCancelado.Name = "cpoCancelado";
			this.cpoCancelado.Size = new System.Drawing.Size(97, 21);
			this.cpoCancelado.TabIndex = 37;
			this.cpoCancelado.Text = "Cancelado";
			this.cpoCancelado.Checked = false;
			this.cpoCancelado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCancelado.Text = "Cancelado";
			this.cpoCancelado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoCancelado, "Indica se o ticket foi cancelado");
			this.cpoCancelado.TabStop = true;
			// 
			cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
																																					this.lblNumero,
																																					this.cpoNumero,
																																					this.lblNumeroTicketGusa,
																																					this.cpoNumeroTicketGusa,
																																					this.lblVeiculo,
																																					this.cpoVeiculo,
																																					this.btnVeiculo,
																																					this.lblVeiculoPF,
																																					this.lblDataSaida,
																																					this.cpoDataSaida,
																																					this.lblLote,
																																					this.cpoLote,
																																					this.btnLote,
																																					this.lblLotePF,
																																					this.lblProduto,
																																					this.cpoProduto,
																																					this.btnProduto,
																																					this.lblProdutoPF,
																																					this.lblMotorista,
																																					this.cpoMotorista,
																																					this.btnMotorista,
																																					this.lblMotoristaPF,
																																					this.lblTransportador,
																																					this.cpoTransportador,
																																					this.btnTransportador,
																																					this.lblTransportadorPF,
																																					this.lblCliente,
																																					this.cpoCliente,
																																					this.btnCliente,
																																					this.lblClientePF,
																																					this.lblNFSaida,
																																					this.cpoNFSaida,
																																					this.btnNFSaida,
																																					this.lblNFSaidaPF,
																																					this.cpoGusaLingotado,
																																					this.cpoCancelado});
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexClearCtrls.ImageIndex = 4;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(615, 378);
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(83, 30);
			this.btnBrabevexClearCtrls.TabIndex = 38;
			this.btnBrabevexClearCtrls.Text = " &Limpar";
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexClearCtrls.ImageIndex = 4;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
			this.btnBrabevexClearCtrls.TabStop = false;
			// 
			// btnBrabevexRecover
			// 
			this.btnBrabevexRecover.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.btnBrabevexRecover.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRecover.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexRecover.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexRecover.ImageIndex = 5;
			this.btnBrabevexRecover.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexRecover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRecover.Location = new System.Drawing.Point(712, 378);
			this.btnBrabevexRecover.Name = "btnBrabevexRecover";
			this.btnBrabevexRecover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexRecover.Size = new System.Drawing.Size(89, 30);
			this.btnBrabevexRecover.TabIndex = 39;
			this.btnBrabevexRecover.Text = "Recuperar";
			this.btnBrabevexRecover.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRecover.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexRecover.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.btnBrabevexRecover.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexRecover.ImageIndex = 5;
			this.btnBrabevexRecover.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexRecover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRecover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.brabevexTip.SetToolTip(this.btnBrabevexRecover, "Recupera os registros que atendem às restrições informadas");
			this.btnBrabevexRecover.TabStop = true;
			// 
			// dgBrabevexObjs
			// 
			this.dgBrabevexObjs.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.dgBrabevexObjs.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.dgBrabevexObjs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgBrabevexObjs.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.dgBrabevexObjs.Location = new System.Drawing.Point(10, 413);
			this.dgBrabevexObjs.Name = "dgBrabevexObjs";
			this.dgBrabevexObjs.Size = new System.Drawing.Size(793, 143);
			this.dgBrabevexObjs.TabIndex = 40;
			this.dgBrabevexObjs.TabStop = true;
			// 
			// Controls
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																																	this.cpoBrabevexRoot,
																																	this.btnBrabevexClearCtrls,
																																	this.btnBrabevexRecover,
																																	this.dgBrabevexObjs});
			this.Name = "SelTicketPA";
			this.Text = "Selecionar Ticket de  Produto Acabado";
			this.lblBrabevexFormLabel.Text = "Selecionar Ticket de  Produto Acabado";
			this.brabevexTip.SetToolTip(this, "Tickets de produtos acabados");
			this.ShowInTaskbar = false;
			this.AcceptButton = this.btnBrabevexRecover;
			this.ResumeLayout(false);

		}

		/// <summary>
		/// These explicit interface members forward to the base form so the framework can reach the
		/// shared controls.
		/// </summary>
		System.Windows.Forms.Label IFrmBrabevexSearch.BrabevexSelLblCtrl
		{
			// Returns the same label that ConfigureComponentHandler passes to componBrabevexFrm as
			// SelectionLblControl.
			get {
				return base.BrabevexSelLblCtrl;
			}
		}

		System.Windows.Forms.Label IFrmBrabevexSearch.BrabevexConstrLblCtrl
		{
			// The constraint label is only forwarded. This class does not assign it anywhere.
			get {
				return base.BrabevexConstrLblCtrl;
			}
		}

		#endregion	

		#region IFrmBrabevex Members

		 /// <summary>
		 /// Returns the base form's name. Prepare stores the hosting form's name in FrmOrigem
		 /// through GenForm.BrabevexFormName, which is a separate lookup.
		 /// </summary>
		 string IFrmBrabevex.BrabevexFormName
		{
			get {
				return base.BrabevexFormName;
			}
		}

		 System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get {
				return base.BrabevexFormLabelCtrl;
			}
		}

		 System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl
		{
			get {
				return base.BrabevexActionsCtrl;
			}
		}

		 System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl
		{
			get {
				return base.BrabevexDescLineCtrl;
			}
		}

		 System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl
		{
			get {
				return base.BrabevexStateCtrl;
			}
		}

		 /// <summary>
		 /// Both accessors go to the base member. Setting it through the interface does not touch
		 /// the AcceptButton that InitializeComponent set to Recover.
		 /// </summary>
		 System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
		{
			get {
				return base.BrabevexAcceptCtrl;
			}
			set {
				base.BrabevexAcceptCtrl = value;
			}
		}

		 /// <summary>
		 /// The cancel control is forwarded in both directions, like the accept control.
		 /// </summary>
		 System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl
		{
			get {
				return base.BrabevexCancelCtrl;
			}
			set {
				base.BrabevexCancelCtrl = value;
			}
		}

		#endregion	

		#region IFrmBrabevexNet Members

		 /// <summary>
		 /// Inside an explicit interface implementation, this.Hide() binds to the public Form
		 /// method and not to this member again, so there is no recursion. The same holds for the
		 /// Show, ShowDialog, Close and layout members below.
		 /// </summary>
		 void IFrmBrabevexNet.Hide()
		{
			this.Hide();
		}

		 void IFrmBrabevexNet.Show()
		{
			this.Show();
		}

		 /// <summary>
		 /// Returns whatever DialogResult the modal run ends with, for example the value ClosePre
		 /// produces when the close handler runs.
		 /// </summary>
		 System.Windows.Forms.DialogResult IFrmBrabevexNet.ShowDialog()
		{
			return this.ShowDialog();
		}

		 /// <summary>
		 /// Calls Form.Close directly, without the ClosePre, Close and ClosePos sequence that
		 /// btnBrabevexClose_Click runs through the component.
		 /// </summary>
		 void IFrmBrabevexNet.Close()
		{
			this.Close();
		}

		 void IFrmBrabevexNet.SuspendLayout()
		{
			this.SuspendLayout();
		}

		 /// <summary>
		 /// The flag is passed through unchanged. InitializeComponent itself ends with
		 /// ResumeLayout(false).
		 /// </summary>
		 void IFrmBrabevexNet.ResumeLayout( bool performLayout)
		{
			this.ResumeLayout( performLayout);
		}

		 /// <summary>
		 /// Each property pair from here down reads and writes the inherited Form property of the
		 /// same name.
		 /// </summary>
		 System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition
		{
			get {
				return this.StartPosition;
			}
			set {
				this.StartPosition = value;
			}
		}

		 System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle
		{
			get {
				return this.FormBorderStyle;
			}
			set {
				this.FormBorderStyle = value;
			}
		}

		 System.Drawing.Point IFrmBrabevexNet.Location
		{
			get {
				return this.Location;
			}
			set {
				this.Location = value;
			}
		}

		 System.Windows.Forms.Form IFrmBrabevexNet.MdiParent
		{
			get {
				return this.MdiParent;
			}
			set {
				this.MdiParent = value;
			}
		}

		 System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult
		{
			get {
				return this.DialogResult;
			}
			set {
				this.DialogResult = value;
			}
		}

		 /// <summary>
		 /// The tool panels, footer and close, help and tip controls all come from the base form.
		 /// This class only exposes them to the interface.
		 /// </summary>
		 System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get {
				return base.BrabevexTools1Ctrl;
			}
		}

		 System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get {
				return base.BrabevexTools2Ctrl;
			}
		}

		 System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get {
				return base.BrabevexTools3Ctrl;
			}
		}

		 System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get {
				return base.BrabevexFooterCtrl;
			}
		}

		 System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get {
				return base.BrabevexCloseCtrl;
			}
		}

		 System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get {
				return base.BrabevexHelpCtrl;
			}
		}

		 System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl
		{
			get {
				return base.BrabevexTipCtrl;
			}
		}

		 System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get {
				return base.BrabevexFooterMsgCtrl;
			}
		}

		 System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get {
				return base.BrabevexFooterSignCtrl;
			}
		}

		 System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls
		{
			get {
				return base.FormControls;
			}
		}

		 /// <summary>
		 /// This is the same Size that the constructor sets from Presentation.FormWidth and
		 /// FormHeight before the skin is applied.
		 /// </summary>
		 System.Drawing.Size IFrmBrabevexNet.Size
		{
			get {
				return this.Size;
			}
			set {
				this.Size = value;
			}
		}


		#endregion
	}
}
