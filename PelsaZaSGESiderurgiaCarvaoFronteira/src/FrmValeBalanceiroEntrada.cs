/*
 * Records the entry weighing of a loaded charcoal truck as a ticket. The constructor builds the
 * controls, and ConfigureComponentHandler then binds each Brabevex data component to its control,
 * providers and handlers. It also registers the toolbar handlers that drive new, edit, save, undo,
 * search, delete and close on componBrabevexFrm through paired Pre, action and Pos calls. Field
 * validators apply cross-field rules: the vehicle lookup fills driver, carrier and supplier, the
 * driver fills the carrier, the supplier gets banned and document checks, and the first weight
 * rebuilds the total. The scale and camera controllers are built lazily from server configuration,
 * started on new or edit, and stopped on save or undo. Saving needs a stable scale reading and is
 * followed by a server check for potential alarms.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;

using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Client.Context;
using Brabevex.Reflection;
using Brabevex.Event;
using Brabevex;
using PelsaZa.SGE.Siderurgia.Entidade;
using PelsaZa.SGE.Siderurgia.ControleCl;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using Brabevex.Client;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	///	<summary>
	///	Descrição resumida de FrmValeBalanceiroEntrada.
	///	</summary>
	public class FrmValeBalanceiroEntrada : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		#region Constantes

		// Pacote de condições de erro
		private const string PACOTE_MENSAGENS_ERRO = "TicketCl";

		#endregion
		#region Atributos

		/// <summary>
		/// The form's single action, "EmitirTicket". ConfigureComponentHandler builds it and stores
		/// it at Actions[0] of componBrabevexFrm.
		/// </summary>
		BrabevexAction		brabevexAction;

		/// <summary>
		/// Each compon field pairs a screen control with a Brabevex data component whose SourceName
		/// matches a ticket attribute. All of them are created in ConfigureComponentHandler, so
		/// they are null until the constructor reaches that call.
		/// </summary>
		BrabevexNum		componNumero;
		BrabevexAppObject	componSituacao;
		BrabevexUserObject	componPlacaVeiculo;
		BrabevexUserObject	componMotoristaVeiculo;
		BrabevexUserObject	componFornecedorCarvao;
		BrabevexUserObject	componTransportadorCarvao;
		BrabevexDate		componDataEntrada;
		BrabevexNum		componHoraEntrada;
		BrabevexUserObject	componMunicipioDesmate;
		/// <summary>
		/// The first weight is the only weight handed to the scale controller. A change to it
		/// clears the second weight and rebuilds the total.
		/// </summary>
		BrabevexNum		componPesoBruto1;
		BrabevexNum		componPesoBruto2;
		/// <summary>
		/// The total, kept equal to the sum of the two partial weights by AtualizarPesoTotal.
		/// </summary>
		BrabevexNum		componPesoBruto;
		/// <summary>
		/// Set to false by ValidarPesoBruto on any manual entry. It is also handed to the scale
		/// controller, which can set it when it supplies the weight.
		/// </summary>
		BrabevexBoolean    componPesoEntradaAutomatico;
		BrabevexUserObject	componBalanceiroEntrada;
		BrabevexText		componObservacaoEntrada;
		/// <summary>
		/// Has no screen control. Its value comes from the session through
		/// cpoEmpresaTicket_GetDValue.
		/// </summary>
		BrabevexUserObject	componEmpresaTicket;
		/// <summary>
		/// The hidden primary key. It is read after a save to look up alarms for the saved ticket,
		/// and it is sent with every vehicle lookup.
		/// </summary>
		BrabevexAutoNum	componAutoId;
		BrabevexNum		componRomaneio;
		/// <summary>
		/// Hidden and without a control. It is handed to the camera controller together with the
		/// photo controls.
		/// </summary>
		BrabevexText		componFotoString;
		/// <summary>
		/// Created in the constructor before InitializeComponent. Dispose() releases it and sets it
		/// to null.
		/// </summary>
		BrabevexEntryForm	componBrabevexFrm;

		/// <summary>
		/// Cache behind DadosConfig. It stays null until the first read and is never cleared
		/// afterwards.
		/// </summary>
		BrabevexHashTable _dadosConfig = null;
		/// <summary>
		/// The two picture boxes, the capture button and the warning label are created in
		/// ConfigureComponentHandler, not in InitializeComponent. That is why the photo tab's
		/// designer control list is empty.
		/// </summary>
		private PictureBox imagemcaptada;
		private PictureBox imagemfoto;
		private Button capturarFoto;
		private Label Aviso;

		/// <summary>
		/// Backing field for CtrlBalanca. It is filled on first access and kept for the life of the
		/// form.
		/// </summary>
		private ControladorBalanca _ctrlBalanca;			
		/// <summary>
		/// Backing field for ControladorCamera. It stays null while the session has no "CFTVATIVA"
		/// value.
		/// </summary>
		private ControladorCamera _controladorCamera;
		/// <summary>
		/// Backing field for DadosCamera. It is filled from the server with the session's camera
		/// code.
		/// </summary>
		private BrabevexHashTable _dadosCamera;
		/// <summary>
		/// Backing field for Alertas. The same table is reused for each supplier check and is
		/// emptied at the start of each one.
		/// </summary>
		private	DataTable	    _alertas;

		/// <summary>
		/// Disposed by Dispose(bool) when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabControl cpoTicket;
		private System.Windows.Forms.TabPage cpoDadosTicket;
		private System.Windows.Forms.Label lblNumero;
		private System.Windows.Forms.TextBox cpoNumero;
		private System.Windows.Forms.Label lblSituacao;
		private System.Windows.Forms.ComboBox cpoSituacao;
		private System.Windows.Forms.Label lblPlacaVeiculo;
		private System.Windows.Forms.TextBox cpoPlacaVeiculo;
		private System.Windows.Forms.Button btnPlacaVeiculo;
		private System.Windows.Forms.Label lblPlacaVeiculoPF;
		private System.Windows.Forms.Label lblMotoristaVeiculo;
		private System.Windows.Forms.TextBox cpoMotoristaVeiculo;
		private System.Windows.Forms.Button btnMotoristaVeiculo;
		private System.Windows.Forms.Label lblMotoristaVeiculoPF;
		private System.Windows.Forms.Label lblFornecedorCarvao;
		private System.Windows.Forms.TextBox cpoFornecedorCarvao;
		private System.Windows.Forms.Button btnFornecedorCarvao;
		private System.Windows.Forms.Label lblFornecedorCarvaoPF;
		private System.Windows.Forms.Label lblTransportadorCarvao;
		private System.Windows.Forms.TextBox cpoTransportadorCarvao;
		private System.Windows.Forms.Button btnTransportadorCarvao;
		private System.Windows.Forms.Label lblTransportadorCarvaoPF;
		private System.Windows.Forms.GroupBox cpoGrupoBalancaEntrada;
		private System.Windows.Forms.Label lblDataEntrada;
		private System.Windows.Forms.TextBox cpoDataEntrada;
		private System.Windows.Forms.Label lblHoraEntrada;
		private System.Windows.Forms.TextBox cpoHoraEntrada;
		private System.Windows.Forms.Label lblMunicipioDesmate;
		private System.Windows.Forms.TextBox cpoMunicipioDesmate;
		private System.Windows.Forms.Button btnMunicipioDesmate;
		private System.Windows.Forms.Label lblMunicipioDesmatePF;
		private System.Windows.Forms.Button btnPararLeitura;
		private System.Windows.Forms.Label lblPesoBruto1;
		private System.Windows.Forms.TextBox cpoPesoBruto1;
		private System.Windows.Forms.Label lblPesoBruto2;
		private System.Windows.Forms.TextBox cpoPesoBruto2;
		private System.Windows.Forms.Label lblPesoBruto;
		private System.Windows.Forms.TextBox cpoPesoBruto;
		private System.Windows.Forms.CheckBox cpoPesoEntradaAutomatico;
		private System.Windows.Forms.Label lblBalanceiroEntrada;
		private System.Windows.Forms.TextBox cpoBalanceiroEntrada;
		private System.Windows.Forms.Button btnBalanceiroEntrada;
		private System.Windows.Forms.Label lblBalanceiroEntradaPF;
		private System.Windows.Forms.Label lblObservacaoEntrada;
		private System.Windows.Forms.TextBox cpoObservacaoEntrada;
		private System.Windows.Forms.Label lblRomaneio;
		private System.Windows.Forms.TextBox cpoRomaneio;
		private System.Windows.Forms.TabPage cpoFoto;

		/// <summary>
		/// Passed to SetComplInfo together with the form code "1799" as this form's version
		/// identity.
		/// </summary>
		private string FORM_VERSION = "6ae60c05-ee35-48d6-96a4-443ea7aa83aa";
		/// <summary>
		/// Used for the EmitirTicket action image. InitializeComponent declares its own local
		/// ResourceManager of the same type and does not use this field.
		/// </summary>
		private ResourceManager resources = new ResourceManager(typeof(FrmValeBalanceiroEntrada));
		#endregion

		#region Contrutor

		/// <summary>
		/// Builds the entry form component, the designer controls and the component bindings in
		/// that order, sizing and skinning the form in between.
		/// </summary>
		public FrmValeBalanceiroEntrada(BrabevexThreadContext	thread)	:
			base(thread)
		{
			//
			// Requerido para dar suporte ao Windows Forms Designer
			//
			componBrabevexFrm = new BrabevexEntryForm(Thread);
			// componBrabevexFrm must exist before InitializeComponent, and ConfigureComponentHandler
			// must run after it, because the bindings there reference the controls it creates.
			InitializeComponent();
			// The size comes from the presentation settings and replaces the size the designer
			// code leaves on the form. The skin is applied after the size so that it styles the
			// final layout.
			this.Size = new Size(Thread.Presentation.FormWidth,Thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Releases the entry form component first and clears the field so a second call does not
		/// dispose it again. The call then reaches this class's Dispose(bool).
		/// </summary>
		public override void Dispose()
		{
			if (componBrabevexFrm!=null)
			{
				this.componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			// Reaches the protected Dispose(bool) below, which disposes the designer container and
			// then calls the base form.
			Dispose( true );
		}
		#endregion

		#region Métodos

		/// <summary>
		/// Required and Enabled values set here are only starting values. Prepare changes the
		/// municipality requirement and the date and time editing, and CrivoEdicaoPesoBruto changes
		/// the weight editing on each edit.
		/// </summary>
		private	void ConfigureComponentHandler()
		{
			/*
			 * campo Numero - pertencente ao compBrabevexFrm.DescLineCompons.
			 *  -> campos utilizados nas consultas para montar a descrição das consultas
			 */
			componNumero = new BrabevexNum();
			// Situation is required but disabled, so the operator never picks it. A new ticket
			// gets "B" from cpoSituacao_GetDValue, and the value is checked against the
			// SituacaoTicket entity.
			componSituacao = new BrabevexAppObject();
			componPlacaVeiculo = new BrabevexUserObject();
			componMotoristaVeiculo = new BrabevexUserObject();
			componFornecedorCarvao = new BrabevexUserObject();
			componTransportadorCarvao = new BrabevexUserObject();
			componDataEntrada = new BrabevexDate();
			componHoraEntrada = new BrabevexNum();
			componMunicipioDesmate = new BrabevexUserObject();
			componPesoBruto1 = new BrabevexNum();
			componPesoBruto2 = new BrabevexNum();
			componPesoBruto = new BrabevexNum();
			componPesoEntradaAutomatico = new BrabevexBoolean();
			componBalanceiroEntrada = new BrabevexUserObject();
			componObservacaoEntrada = new BrabevexText();
			componEmpresaTicket = new BrabevexUserObject();
			componAutoId = new BrabevexAutoNum();
			componRomaneio = new BrabevexNum();
			componFotoString = new BrabevexText();
			
			componNumero.Name = "Numero";
			componNumero.SourceName = "Numero";
			componNumero.Container = componBrabevexFrm;
			componNumero.LabelControl = lblNumero;
			componNumero.EKControl = cpoNumero;
			componNumero.ValidatingHandler = new CancelEventHandler(cpoNumero_Validating);
			componNumero.GotFocusHandler = new EventHandler(cpoNumero_GotFocus);
			// Number is optional and read-only here. It only shows the ticket number and feeds the
			// description line.
			componNumero.Required = false;
			componNumero.Enabled = false;
			componNumero.ClientProviders[0]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,9","");


			componSituacao.Name = "Situacao";
			componSituacao.SourceName = "Situacao";
			componSituacao.Container = componBrabevexFrm;
			componSituacao.LabelControl = lblSituacao;
			componSituacao.EKControl = cpoSituacao;
			componSituacao.ValidatingHandler = new CancelEventHandler(cpoSituacao_Validating);
			componSituacao.GotFocusHandler = new EventHandler(cpoSituacao_GotFocus);
			componSituacao.Required = true;
			componSituacao.Enabled = false;
			// The default handler runs when a new ticket is created, which is how a new ticket
			// gets situation "B".
			componSituacao.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoSituacao_GetDValue);
			componSituacao.ClientProviders[0]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","f,1","");
			componSituacao.ServerProvider = new BrabevexProviderInfo("","e-Siderurgia","PelsaZa.SGE.Siderurgia.Entidade","SituacaoTicket","","");


			// The plate is required, and its validation goes through ValidarVeiculo. There, a
			// changed plate also imports the driver, carrier and supplier and runs the vehicle
			// checks.
			componPlacaVeiculo.Name = "PlacaVeiculo";
			componPlacaVeiculo.SourceName = "PlacaVeiculo";
			componPlacaVeiculo.Container = componBrabevexFrm;
			componPlacaVeiculo.LabelControl = lblPlacaVeiculo;
			componPlacaVeiculo.EKControl = cpoPlacaVeiculo;
			componPlacaVeiculo.ValidatingHandler = new CancelEventHandler(cpoPlacaVeiculo_Validating);
			componPlacaVeiculo.GotFocusHandler = new EventHandler(cpoPlacaVeiculo_GotFocus);
			componPlacaVeiculo.SearchControl = btnPlacaVeiculo;
			componPlacaVeiculo.PFControl = lblPlacaVeiculoPF;
			componPlacaVeiculo.Required = true;
			componPlacaVeiculo.ClientProviders[0]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,10","");
			componPlacaVeiculo.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Veiculo","","");
			componPlacaVeiculo.SearchProvider = new BrabevexProviderInfo("","FrmVeiculo","PelsaZa.SGE.Fronteira","SelVeiculo","","frm:2109","Placa do Veículo");
			// This expand provider is replaced near the end of this method by one that opens
			// FrmVeiculoCarvao. The later assignment is the one in effect.
			componPlacaVeiculo.ExpandProvider = new BrabevexProviderInfo("","FrmVeiculo","PelsaZa.SGE.Fronteira","FrmVeiculo","","frm:2109","Placa do Veículo");


			// The driver is optional and stored as an auto-number key. When it changes,
			// ValidarMotorista may fill the carrier from it.
			componMotoristaVeiculo.Name = "MotoristaVeiculo";
			componMotoristaVeiculo.SourceName = "MotoristaVeiculo";
			componMotoristaVeiculo.Container = componBrabevexFrm;
			componMotoristaVeiculo.LabelControl = lblMotoristaVeiculo;
			componMotoristaVeiculo.EKControl = cpoMotoristaVeiculo;
			componMotoristaVeiculo.ValidatingHandler = new CancelEventHandler(cpoMotoristaVeiculo_Validating);
			componMotoristaVeiculo.GotFocusHandler = new EventHandler(cpoMotoristaVeiculo_GotFocus);
			componMotoristaVeiculo.SearchControl = btnMotoristaVeiculo;
			componMotoristaVeiculo.PFControl = lblMotoristaVeiculoPF;
			componMotoristaVeiculo.Required = false;
			componMotoristaVeiculo.ClientProviders[0]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexAutoNum","","");
			componMotoristaVeiculo.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Motorista","","");
			componMotoristaVeiculo.SearchProvider = new BrabevexProviderInfo("","FrmMotorista","PelsaZa.SGE.Fronteira","SelMotorista","","frm:1738","Motorista");
			componMotoristaVeiculo.ExpandProvider = new BrabevexProviderInfo("","FrmMotorista","PelsaZa.SGE.Fronteira","FrmMotorista","","frm:1738","Motorista");


			// Supplier and carrier use the same Credor server entity and the same search and
			// expand forms, differing only in caption. Each accepts input through two client
			// providers.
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
			componFornecedorCarvao.ClientProviders[0]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componFornecedorCarvao.ClientProviders[1]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,6","");
			// Supplier codes resolve through the Credor entity. ValidarFornecedor then adds the
			// banned and document checks on top of this lookup.
			componFornecedorCarvao.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Credor","","");
			componFornecedorCarvao.SearchProvider = new BrabevexProviderInfo("","FrmCredor","PelsaZa.SGE.Fronteira","SelCredor","","frm:275","Fornecedor");
			componFornecedorCarvao.ExpandProvider = new BrabevexProviderInfo("","FrmCredor","PelsaZa.SGE.Fronteira","FrmCredor","","frm:275","Fornecedor");


			// The carrier gets no lookups of its own on validation. It is filled either by hand,
			// from the driver, or from the vehicle.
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
			componTransportadorCarvao.ClientProviders[0]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componTransportadorCarvao.ClientProviders[1]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,6","");
			componTransportadorCarvao.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Credor","","");
			componTransportadorCarvao.SearchProvider = new BrabevexProviderInfo("","FrmCredor","PelsaZa.SGE.Fronteira","SelCredor","","frm:275","Transportador");
			componTransportadorCarvao.ExpandProvider = new BrabevexProviderInfo("","FrmCredor","PelsaZa.SGE.Fronteira","FrmCredor","","frm:275","Transportador");


			// Required, with today's date as default. Prepare can later lock or unlock it, along
			// with the time, from the scale administrator setting.
			componDataEntrada.Name = "DataEntrada";
			componDataEntrada.SourceName = "DataEntrada";
			componDataEntrada.Container = componBrabevexFrm;
			componDataEntrada.LabelControl = lblDataEntrada;
			componDataEntrada.EKControl = cpoDataEntrada;
			componDataEntrada.ValidatingHandler = new CancelEventHandler(cpoDataEntrada_Validating);
			componDataEntrada.GotFocusHandler = new EventHandler(cpoDataEntrada_GotFocus);
			componDataEntrada.Required = true;
			componDataEntrada.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoDataEntrada_GetDValue);
			componDataEntrada.ClientProviders[0]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");


			// Required, with the current time as default. Its client provider treats the value as
			// a time.
			componHoraEntrada.Name = "HoraEntrada";
			componHoraEntrada.SourceName = "HoraEntrada";
			componHoraEntrada.Container = componBrabevexFrm;
			componHoraEntrada.LabelControl = lblHoraEntrada;
			componHoraEntrada.EKControl = cpoHoraEntrada;
			componHoraEntrada.ValidatingHandler = new CancelEventHandler(cpoHoraEntrada_Validating);
			componHoraEntrada.GotFocusHandler = new EventHandler(cpoHoraEntrada_GotFocus);
			componHoraEntrada.Required = true;
			componHoraEntrada.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoHoraEntrada_GetDValue);
			componHoraEntrada.ClientProviders[0]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexTime","","");


			// Declared optional here, but Prepare replaces Required with the MunicipioObrigatorio
			// configuration value.
			componMunicipioDesmate.Name = "MunicipioDesmate";
			componMunicipioDesmate.SourceName = "MunicipioDesmate";
			componMunicipioDesmate.Container = componBrabevexFrm;
			componMunicipioDesmate.LabelControl = lblMunicipioDesmate;
			componMunicipioDesmate.EKControl = cpoMunicipioDesmate;
			componMunicipioDesmate.ValidatingHandler = new CancelEventHandler(cpoMunicipioDesmate_Validating);
			componMunicipioDesmate.GotFocusHandler = new EventHandler(cpoMunicipioDesmate_GotFocus);
			componMunicipioDesmate.SearchControl = btnMunicipioDesmate;
			componMunicipioDesmate.PFControl = lblMunicipioDesmatePF;
			componMunicipioDesmate.Required = false;
			componMunicipioDesmate.ClientProviders[0]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componMunicipioDesmate.ClientProviders[1]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,5","");
			componMunicipioDesmate.ClientProviders[2]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componMunicipioDesmate.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Municipio","","");
			componMunicipioDesmate.SearchProvider = new BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","SelMunicipio","","frm:1125","Município de Desmate");
			componMunicipioDesmate.ExpandProvider = new BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","FrmMunicipio","","frm:1125","Município de Desmate");

			// The controller also receives this button, so this empty handler is not the only code
			// tied to its click.
			this.btnPararLeitura.Click += new System.EventHandler(this.btnPararLeitura_Click);

			// Required. Its Validating handler goes through ValidarPesoBruto, which clears the
			// second weight and rebuilds the total when the value changes.
			componPesoBruto1.Name = "PesoBruto1";
			componPesoBruto1.SourceName = "PesoBruto1";
			componPesoBruto1.Container = componBrabevexFrm;
			componPesoBruto1.LabelControl = lblPesoBruto1;
			componPesoBruto1.EKControl = cpoPesoBruto1;
			componPesoBruto1.ValidatingHandler = new CancelEventHandler(cpoPesoBruto1_Validating);
			componPesoBruto1.GotFocusHandler = new EventHandler(cpoPesoBruto1_GotFocus);
			componPesoBruto1.Required = true;
			componPesoBruto1.ClientProviders[0]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,7","");


			// The second weight stays disabled here. On weight changes from the first field it is
			// reset to empty.
			componPesoBruto2.Name = "PesoBruto2";
			componPesoBruto2.SourceName = "PesoBruto2";
			componPesoBruto2.Container = componBrabevexFrm;
			componPesoBruto2.LabelControl = lblPesoBruto2;
			componPesoBruto2.EKControl = cpoPesoBruto2;
			componPesoBruto2.ValidatingHandler = new CancelEventHandler(cpoPesoBruto2_Validating);
			componPesoBruto2.GotFocusHandler = new EventHandler(cpoPesoBruto2_GotFocus);
			componPesoBruto2.Required = false;
			// Filled only as a second partial weight. The "BrabevexNaturalZero" type accepts zero, so
			// an empty second part is allowed.
			componPesoBruto2.Enabled = false;
			componPesoBruto2.ClientProviders[0]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNaturalZero","v,7","");


			componPesoBruto.Name = "PesoBruto";
			componPesoBruto.SourceName = "PesoBruto";
			componPesoBruto.Container = componBrabevexFrm;
			componPesoBruto.LabelControl = lblPesoBruto;
			componPesoBruto.EKControl = cpoPesoBruto;
			componPesoBruto.ValidatingHandler = new CancelEventHandler(cpoPesoBruto_Validating);
			componPesoBruto.GotFocusHandler = new EventHandler(cpoPesoBruto_GotFocus);
			componPesoBruto.Required = true;
			// The total is never typed. It is set only by AtualizarPesoTotal from the two partial
			// weights.
			componPesoBruto.Enabled = false;
			componPesoBruto.ClientProviders[0]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,7","");

			// The automatic-weight flag has no label control. Its Validating handler is empty, so
			// its value changes only through code here or through the scale controller.
			componPesoEntradaAutomatico.Name = "PesoEntradaAutomatico";
			componPesoEntradaAutomatico.SourceName = "PesoEntradaAutomatico";
			componPesoEntradaAutomatico.Container = componBrabevexFrm;
			componPesoEntradaAutomatico.EKControl = cpoPesoEntradaAutomatico;
			componPesoEntradaAutomatico.ValidatingHandler = new CancelEventHandler(cpoPesoEntradaAutomatico_Validating);
			componPesoEntradaAutomatico.GotFocusHandler = new EventHandler(cpoPesoEntradaAutomatico_GotFocus);
			componPesoEntradaAutomatico.Required = false;

			// Required and disabled. New tickets get the session user from
			// cpoBalanceiroEntrada_GetDValue, and an edit writes it again through
			// PreencherBalanceiro.
			componBalanceiroEntrada.Name = "BalanceiroEntrada";
			componBalanceiroEntrada.SourceName = "BalanceiroEntrada";
			componBalanceiroEntrada.Container = componBrabevexFrm;
			componBalanceiroEntrada.LabelControl = lblBalanceiroEntrada;
			componBalanceiroEntrada.EKControl = cpoBalanceiroEntrada;
			componBalanceiroEntrada.ValidatingHandler = new CancelEventHandler(cpoBalanceiroEntrada_Validating);
			componBalanceiroEntrada.GotFocusHandler = new EventHandler(cpoBalanceiroEntrada_GotFocus);
			componBalanceiroEntrada.SearchControl = btnBalanceiroEntrada;
			componBalanceiroEntrada.PFControl = lblBalanceiroEntradaPF;
			componBalanceiroEntrada.Required = true;
			// Disabled because the operator is filled from the session user, not typed.
			componBalanceiroEntrada.Enabled = false;
			componBalanceiroEntrada.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoBalanceiroEntrada_GetDValue);
			componBalanceiroEntrada.ClientProviders[0]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,15","");
			componBalanceiroEntrada.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
			componBalanceiroEntrada.SearchProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Balanceiro");
			componBalanceiroEntrada.ExpandProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Balanceiro");


			// Optional free text with no length cap on its multiline box.
			componObservacaoEntrada.Name = "ObservacaoEntrada";
			componObservacaoEntrada.SourceName = "ObservacaoEntrada";
			componObservacaoEntrada.Container = componBrabevexFrm;
			componObservacaoEntrada.LabelControl = lblObservacaoEntrada;
			componObservacaoEntrada.EKControl = cpoObservacaoEntrada;
			componObservacaoEntrada.ValidatingHandler = new CancelEventHandler(cpoObservacaoEntrada_Validating);
			componObservacaoEntrada.GotFocusHandler = new EventHandler(cpoObservacaoEntrada_GotFocus);
			componObservacaoEntrada.Required = false;
			componObservacaoEntrada.ClientProviders[0]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexText","","");


			// The company component has no label or edit control, only a server entity and a
			// default handler.
			componEmpresaTicket.Name = "EmpresaTicket";
			componEmpresaTicket.SourceName = "EmpresaTicket";
			componEmpresaTicket.Container = componBrabevexFrm;
			componEmpresaTicket.Required = true;
			// Hidden and required. Its value comes only from the session's current company through
			// cpoEmpresaTicket_GetDValue.
			componEmpresaTicket.Visible = false;
			componEmpresaTicket.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoEmpresaTicket_GetDValue);
			componEmpresaTicket.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Empresa","","");


			// Hidden and required, with no control. The entry form uses it as the primary key of
			// the ticket.
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Required = true;
			componAutoId.Visible = false;


			// Optional number, validated only by its own component with no cross-field effect.
			componRomaneio.Name = "Romaneio";
			componRomaneio.SourceName = "Romaneio";
			componRomaneio.Container = componBrabevexFrm;
			componRomaneio.LabelControl = lblRomaneio;
			componRomaneio.EKControl = cpoRomaneio;
			componRomaneio.ValidatingHandler = new CancelEventHandler(cpoRomaneio_Validating);
			componRomaneio.GotFocusHandler = new EventHandler(cpoRomaneio_GotFocus);
			componRomaneio.Required = false;
			componRomaneio.ClientProviders[0]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,8","");


			// Hidden, optional and without a control. It is bound to the ticket so that the camera
			// controller's photo value is saved with it.
			componFotoString.Name = "FotoString";
			componFotoString.SourceName = "FotoString";
			componFotoString.Container = componBrabevexFrm;
			componFotoString.Required = false;
			componFotoString.Visible = false;



			/*
			 * campos compBrabevexFrm - configuração do ambiente de manutenção de dados
			 */
			componBrabevexFrm.Form = this;
			// The ticket number forms the description line, while the hidden AutoId is the primary
			// key used to find the record.
			componBrabevexFrm.DescLineCompons[0] = componNumero;
			componBrabevexFrm.PKCompons[0] = componAutoId;

			// The toolbar search opens the ticket selection form registered under code "1799", the
			// same code passed to SetComplInfo.
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira","SelTicket", "", "frm:1799", "");

			// configure o controle de versão do compBrabevexFrm
			componBrabevexFrm.SetComplInfo( "1799",  FORM_VERSION, "Ticket", "PelsaZa.SGE.Siderurgia.Entidade.Ticket", false);
			// The tab control holding both pages is added to the entry form's WithNextList.
			componBrabevexFrm.WithNextList.Add(cpoTicket);
			
			// The entry form calls back into these handlers for its toolbar buttons. Each handler
			// wraps the entry form's own steps in a try/catch that reports through
			// Thread.Presentation.
			componBrabevexFrm.NewHandler = new EventHandler(this.btnBrabevexNew_Click);
			componBrabevexFrm.UndoHandler = new EventHandler(this.btnBrabevexUndo_Click);
			componBrabevexFrm.EditHandler = new EventHandler(this.btnBrabevexEdit_Click);
			componBrabevexFrm.DeleteHandler = new EventHandler(this.btnBrabevexDelete_Click);
			componBrabevexFrm.SaveHandler = new EventHandler(btnBrabevexSave_Click);
			componBrabevexFrm.SearchHandler = new EventHandler(this.btnBrabevexSearch_Click);
			componBrabevexFrm.AdSearchHandler = new EventHandler(this.btnBrabevexAdSearch_Click);
			// The tree, leave-expansion, description-line and fill callbacks are also registered
			// here. Of them, only the description line and fill handlers do any work.
			componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(brabevexObject_UpdateTree);
			componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(brabevexObject_LeaveExpansion);
			componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);


			// action emitir ticket 
			componBrabevexFrm.Actions = new BrabevexActionCollection(1);
			// The action opens the ticket report form under its own code with the caption "Emitir
			// Ticket".
			brabevexAction = new BrabevexAction(
				"EmitirTicket",
				new Brabevex.Reflection.BrabevexProviderInfo("", "RptTicket", "PelsaZa.SGE.Siderurgia.Carvao.Relatorios",
														"RptTicket", "4", "frm:1884", "Emitir Ticket"));
			// Lets the "EmitirTicket" action open its report filtered to the ticket currently on
			// the form.
			brabevexAction.FiltersDef[0] = new BrabevexFilterDef("Ticket", "", "=", BrabevexFilterDef.VALUE_TYPE.VT_GIVEN_OBJECT, "");
			// The button image is read from the form's resources with the en-US culture, so the
			// same image is used whatever the UI culture.
			brabevexAction.Image = ((Image)(resources.GetObject("btnEmitirTicket.Image", new System.Globalization.CultureInfo("en-US"))));
			// Placing the action in the collection is what makes it available on the form's action
			// bar.
			componBrabevexFrm.Actions[0] = brabevexAction;

			//info usada para expandir este objeto a partir de outro, sem criar novo objeto
			componPlacaVeiculo.ExpandProvider = new BrabevexProviderInfo("","FrmVeiculoCarvao","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","FrmVeiculoCarvao","","frm:2110","Placa do Veículo");

			//foto captada na entrada do caminhão
			this.imagemcaptada = new PictureBox();
			// The captured photo sits on the left of the photo tab. The stored photo box sits on
			// the right at the same height, and the capture button is between them.
			this.imagemcaptada.Location = new System.Drawing.Point(20, 100);
			this.imagemcaptada.Name = "imagemcaptada";
			this.imagemcaptada.Size = new System.Drawing.Size(302, 227);
			this.imagemcaptada.TabIndex = 0;
			this.imagemcaptada.TabStop = false;
			this.imagemcaptada.SizeMode = PictureBoxSizeMode.StretchImage;
			this.cpoFoto.Controls.Add(this.imagemcaptada);
			imagemcaptada.SizeMode = PictureBoxSizeMode.StretchImage;

			//foto capturada da base de dados
			this.imagemfoto = new PictureBox();
			// The right-hand box shows the photo read back from the ticket data.
			this.imagemfoto.Location = new System.Drawing.Point(450, 100);
			this.imagemfoto.Name = "imagemfoto";
			this.imagemfoto.Size = new System.Drawing.Size(302, 227);
			this.imagemfoto.TabIndex = 0;
			this.imagemfoto.TabStop = false;

			imagemcaptada.BorderStyle = BorderStyle.Fixed3D;
			imagemfoto.BorderStyle = BorderStyle.Fixed3D;

			this.imagemfoto.SizeMode = PictureBoxSizeMode.StretchImage;
			this.cpoFoto.Controls.Add(this.imagemfoto);

			//botão de captura da imagem
			this.capturarFoto = new Button();
			// No click handler is attached here. The button is handed to the camera controller in
			// ControladorCamera.
			this.capturarFoto.Location = new System.Drawing.Point(335, 100);
			this.capturarFoto.Name = "capturarFoto";
			this.capturarFoto.Size = new System.Drawing.Size(100, 50);
			this.capturarFoto.TabIndex = 0;
			this.capturarFoto.TabStop = false;
			this.capturarFoto.Text = "Capturar Imagem ->";
			this.cpoFoto.Controls.Add(this.capturarFoto);

			// The warning label is added hidden to the photo tab, at the same size as the picture
			// boxes.
			this.Aviso = new Label();
			this.Aviso.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Aviso.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
			this.Aviso.ForeColor = System.Drawing.Color.Red;
			this.Aviso.Location = new System.Drawing.Point(64, 24);
			this.Aviso.Name = "AVISO";
			this.Aviso.Size = new System.Drawing.Size(302, 227);
			this.Aviso.TabIndex = 2;
			this.Aviso.Text = "AVISO";
			this.Aviso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Aviso.Visible = false;
			cpoFoto.Controls.Add(Aviso);

			componFotoString.Visible = false;

		}

		/// <summary>
		/// Passes the activation details to the entry form first and then applies the
		/// configuration-driven field settings. Both reads here go to the server only the first
		/// time, because DadosConfig and CtrlBalanca cache their results.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo	returnedInfo)
		{
			this.componBrabevexFrm.Prepare( activationInfo, container, returnedInfo);
			// Set after componBrabevexFrm.Prepare so that the configured requirement is the one in
			// force. Reading it loads the configuration.
			this.componMunicipioDesmate.Required = MunicipioObrigatorio;
			// Date and time editing follows the scale-administrator setting only when it is
			// configured. Otherwise the fields keep their defaults.
			if(CtrlBalanca.ConfigAdministradorBalancaConfigurado )
			{
				// The setting is applied to both the data components and the raw text boxes, so
				// the Brabevex binding and the visible control agree.
				this.componDataEntrada.Enabled = CtrlBalanca.ConfigAdministradorBalanca;
				this.componHoraEntrada.Enabled = CtrlBalanca.ConfigAdministradorBalanca;
				this.cpoDataEntrada.Enabled = CtrlBalanca.ConfigAdministradorBalanca;
				this.cpoHoraEntrada.Enabled = CtrlBalanca.ConfigAdministradorBalanca;
			}
		}

		/// <summary>
		/// Forwards to the entry form, which reloads the objects it holds.
		/// </summary>
		public virtual void RefreshObjects()
		{
			this.componBrabevexFrm.RefreshObjects();
		}

		#region Propriedades

		/// <summary>
		/// Exposes the entry form component. ControladorCamera reads its Form to get the hosting
		/// window.
		/// </summary>
		public BrabevexEntryForm FormCompon
		{
			get
			{ 
				return this.componBrabevexFrm;
			}
		} 

		/// <summary>
		/// Hides the base Thread property with a typed view. The "as" cast yields null if the base
		/// context is not a BrabevexThreadContext.
		/// </summary>
		public new BrabevexThreadContext Thread
		{
			get 
			{ 
				return base.Thread as BrabevexThreadContext;
			}
		}

		/// <summary>
		/// Exposes the same ResourceManager used for the action image.
		/// </summary>
		public ResourceManager Resources
		{
			get
			{
				return resources;
			}
		}

		#endregion

		#region handlers - os manipuladores de evento para os componentes do form - (cpos, btns, menus etc)

		public	void btnBalanceiroEntrada_Click(object sender, EventArgs e)
		{
		}

		public	void btnEmitirTicket_Click(object sender, EventArgs e)
		{
		}

		public	void btnFornecedorCarvao_Click(object sender, EventArgs e)
		{
		}

		public	void btnMotoristaVeiculo_Click(object sender, EventArgs e)
		{
		}

		public	void btnMunicipioDesmate_Click(object sender, EventArgs e)
		{
		}

		public	void btnPararLeitura_Click(object sender, EventArgs e)
		{
		}

		public	void btnPlacaVeiculo_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Like every toolbar handler here, any exception is shown through Thread.Presentation. A
		/// message already raised (Exception.Number not 0) is kept, and otherwise the exception is
		/// wrapped as BrabevexCl Unexpected with the original exception attached.
		/// </summary>
		public	void btnBrabevexAdSearch_Click(object sender, EventArgs e)
		{
			try 
			{
				// During a load event the advanced search recovers the found objects. At any other
				// time it opens the filter preparation.
				if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.TOET_LOAD)
					componBrabevexFrm.AdPrepareFiltering();
				else
					componBrabevexFrm.AdRecoverObjects();
			}
			catch (Exception ex)
			{
				// tratamento de exceção
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Closing runs the entry form's three close steps. The dialog result and continue flag
		/// decided by ClosePre are the ones Close acts on.
		/// </summary>
		public	void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try 
			{
				DialogResult	dlgResult;
				bool			cont;

				// verifique se há necessidade de salvar o objeto
				componBrabevexFrm.ClosePre( out dlgResult, out cont );
				// ClosePre decides whether unsaved changes must be handled, and its result is
				// passed to Close.
				componBrabevexFrm.Close( dlgResult, cont );
				// ClosePos runs only if Close did not throw.
				componBrabevexFrm.ClosePos();
			}
			catch (Exception ex)
			{
				// tratamento de exceção
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Runs the entry form's three delete steps in order. A failure in any step skips the steps
		/// after it.
		/// </summary>
		public	void btnBrabevexDelete_Click(object sender, EventArgs e)
		{
			try 
			{
				componBrabevexFrm.DeleteObjectPre();
				componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();
			}
			catch (Exception ex)
			{
				// tratamento de exceção
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public	void btnBrabevexEdit_Click(object sender, EventArgs e)
		{
			try 
			{
				// Only tickets in situation "B" may be edited. "B" is the default given to new
				// tickets by cpoSituacao_GetDValue. Any other situation raises TicketCl message 48
				// and leaves the form untouched.
				if (!componSituacao.PKValue.ToString().Equals("B"))
				{
					// Raising the message only records it. ShowException then displays it, and the
					// return keeps every edit step from running.
					Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 48);;
					Thread.Presentation.ShowException();
					return;
				}
				// The edit steps run only for tickets in situation "B". The scale restart below
				// happens after EditObjectPos, once the form is in edit state.
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
				// The scale is allowed to supply the weight and its reading restarts before the
				// operator and vehicle are refreshed.
				if(CtrlBalanca != null)
				{
					this.CtrlBalanca.PermitirPesoAutomatico();
					this.CtrlBalanca.ReiniciarLeituraBalanca();
				}
				// On edit, the operator is always reset to the current session user, even if
				// another user recorded the entry.
				PreencherBalanceiro();
				// Forces a vehicle re-check even though the plate did not change. The last
				// argument makes it fill only empty driver, carrier and supplier fields, so values
				// already on the ticket are kept. Banned-vehicle and revision checks still run.
				ValidarVeiculo(new CancelEventArgs(),true,true);
				// Runs last because, when weight editing is allowed, it restarts the scale reading
				// again after the restart above. When editing is not allowed, it locks the weight
				// fields that EditObject just enabled.
				CrivoEdicaoPesoBruto();

			}
			catch (Exception ex)
			{
				// tratamento de exceção
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public	void btnBrabevexFirst_Click(object sender, EventArgs e)
		{
		}

		public	void btnBrabevexHelp_Click(object sender, EventArgs e)
		{
		}

		public	void btnBrabevexLast_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Creating a ticket runs the entry form's three steps, so default handlers such as the
		/// situation, date, time, operator and company fill the new ticket before the scale starts.
		/// </summary>
		public	void btnBrabevexNew_Click(object sender, EventArgs e)
		{
			try 
			{
				// After a new ticket is created the scale starts reading, and the camera does too
				// when it is active.
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
				if(CtrlBalanca != null)
				{
					this.CtrlBalanca.PermitirPesoAutomatico();
					this.CtrlBalanca.ReiniciarLeituraBalanca();
				}
				if(ControladorCamera != null)
				{
					// The camera is started only here, for new tickets. An edit restarts the scale
					// but not the camera.
					this.ControladorCamera.IniciarLerCamera(); 
				}
			}
			catch (Exception ex)
			{
				// tratamento de exceção
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public	void btnBrabevexNext_Click(object sender, EventArgs e)
		{
		}

		public	void btnBrabevexPrevious_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Saving happens only while the scale controller reports a stable reading. Otherwise the
		/// click does nothing and shows no message, so an unstable weight can never be stored. The
		/// CtrlBalanca getter creates the controller on first use.
		/// </summary>
		public	void btnBrabevexSave_Click(object sender, EventArgs e)
		{
			try 
			{
				// The CtrlBalanca getter creates the controller on first use, so the first save
				// also triggers the configuration request when nothing has read it yet.
				if(this.CtrlBalanca!=null)
				{
					if(CtrlBalanca.Estavel == true)	// se o peso bruto estiver estável , permite a gravação, senão, sai sem gravar
					{
						TELOSOBJECT_EVENT_TYPE	eventType;

						// Pre, server save and Pos run in this order. The event type filled by
						// SaveObjectPre is handed to SaveObjectPos so it can finish the same event
						// that was saved.
						componBrabevexFrm.SaveObjectPre( out eventType );
						// The ticket reaches the server here. The alarm check below depends on
						// componAutoId, which is read only after this save.
						componBrabevexFrm.SaveObjectOnServer();
						componBrabevexFrm.SaveObjectPos( eventType );

						try
						{
							// Runs only after the save, so componAutoId holds the saved ticket's
							// id. A null DataSet, a missing "AlarmesPotenciais" table or an empty
							// table all mean no alarm window is shown.
							DataSet dsAP = EstimarAlarmesPotenciais(OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componAutoId));
							// The table must be named "AlarmesPotenciais" in the returned DataSet.
							// Any other table in the DataSet is ignored.
							DataTable tabAP = dsAP != null ? dsAP.Tables["AlarmesPotenciais"] : null;
							if(tabAP != null && tabAP.Rows.Count > 0)
								MostrarAlarmesPotenciais(tabAP);
						}
						catch
						{
							// Wraps the failure as "f-Carvao" 8 and rethrows. The outer catch then
							// sees a non-zero exception number, keeps this message instead of the
							// generic one, and skips the scale and camera stop below.
							Thread.Exception.Raise("f-Carvao", 8,
								"Problema ao tentar verificar alarmes potenciais.\r\n" + Thread.Exception.FullDescription);
							throw;
						}
						
						// Scale and camera reading stop only after a successful save and alarm
						// check. An unstable reading leaves both running so the operator can
						// retry.
						if(this.CtrlBalanca!=null)
							CtrlBalanca.PararLeituraBalanca();
						if(ControladorCamera != null)
							ControladorCamera.ParaLerCamera();
					}
				}
			}
			catch (Exception ex)
			{
				// tratamento de exceção
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The search delegates entirely to the entry form, which uses the SelTicket search
		/// provider set in ConfigureComponentHandler.
		/// </summary>
		public	void btnBrabevexSearch_Click(object sender, EventArgs e)
		{
			try 
			{
				componBrabevexFrm.SearchObject();
			}
			catch (Exception ex)
			{
				// tratamento de exceção
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		public	void btnBrabevexState_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// The undo event type is filled by the Pre step, may be changed by UndoObjectEvent through
		/// ref, and the possibly updated value is passed to the Pos step.
		/// </summary>
		public	void btnBrabevexUndo_Click(object sender, EventArgs e)
		{
			try 
			{
				TELOSOBJECT_EVENT_TYPE	eventType;

				componBrabevexFrm.UndoObjectEventPre( out eventType );
				componBrabevexFrm.UndoObjectEvent( ref eventType );
				componBrabevexFrm.UndoObjectEventPos( eventType );
				// Undo stops scale and camera reading, so the next new or edit must start them
				// again.
				if(CtrlBalanca != null)
					CtrlBalanca.PararLeituraBalanca();
				// The camera stops only when it exists, meaning the session has "CFTVATIVA".
				if(ControladorCamera != null)
					ControladorCamera.ParaLerCamera();
			}
			catch (Exception ex)
			{
				// tratamento de exceção
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		public	void btnTransportadorCarvao_Click(object sender, EventArgs e)
		{
		}

		private object	cpoBalanceiroEntrada_GetDValue()
		{
			// The operator defaults to the logged-in user id.
			return Thread.Session.UserId;
		}

		/// <summary>
		/// Each cpo*_GotFocus handler only forwards the focus event to its data component.
		/// </summary>
		public	void cpoBalanceiroEntrada_GotFocus(object sender, EventArgs e)
		{
			componBalanceiroEntrada.GotFocus(sender, e);
		}

		/// <summary>
		/// The simple Validating handlers pass the raw text to the component. Any exception cancels
		/// the focus change without a message from this method.
		/// </summary>
		public	void cpoBalanceiroEntrada_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componBalanceiroEntrada.Validate(cpoBalanceiroEntrada.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		private object	cpoDataEntrada_GetDValue()
		{
			// The date default is the local date as a culture-formatted short string, not a
			// DateTime.
			return DateTime.Today.ToShortDateString();
		}

		public	void cpoDataEntrada_GotFocus(object sender, EventArgs e)
		{
			componDataEntrada.GotFocus(sender, e);
		}

		public	void cpoDataEntrada_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componDataEntrada.Validate(cpoDataEntrada.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		private object	cpoEmpresaTicket_GetDValue()
		{
			object	value;

			// The company comes from the session value "EmpresaCorrente", so tickets always belong
			// to the company selected at login.
			value = Thread.Session.CustomValue[ "EmpresaCorrente" ];
			return value;
		}

		public	void cpoFornecedorCarvao_GotFocus(object sender, EventArgs e)
		{
			componFornecedorCarvao.GotFocus(sender, e);
		}

		/// <summary>
		/// Supplier validation also runs the banned and document checks, so it is delegated to
		/// ValidarFornecedor.
		/// </summary>
		public	void cpoFornecedorCarvao_Validating(object sender, CancelEventArgs e)
		{
			ValidarFornecedor(e);
		}

		private object	cpoHoraEntrada_GetDValue()
		{
			// The time default is the current local time as a short culture-formatted string, so
			// seconds are dropped.
			return DateTime.Now.ToShortTimeString();
		}

		public	void cpoHoraEntrada_GotFocus(object sender, EventArgs e)
		{
			componHoraEntrada.GotFocus(sender, e);
		}

		public	void cpoHoraEntrada_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componHoraEntrada.Validate(cpoHoraEntrada.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public	void cpoMotoristaVeiculo_GotFocus(object sender, EventArgs e)
		{
			componMotoristaVeiculo.GotFocus(sender, e);
		}

		/// <summary>
		/// Driver validation can also fill the carrier, so it is delegated to ValidarMotorista.
		/// </summary>
		public	void cpoMotoristaVeiculo_Validating(object sender, CancelEventArgs e)
		{
			ValidarMotorista(e);
		}

		public	void cpoMunicipioDesmate_GotFocus(object sender, EventArgs e)
		{
			componMunicipioDesmate.GotFocus(sender, e);
		}

		public	void cpoMunicipioDesmate_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componMunicipioDesmate.Validate(cpoMunicipioDesmate.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public	void cpoNumero_GotFocus(object sender, EventArgs e)
		{
			componNumero.GotFocus(sender, e);
		}

		public	void cpoNumero_Validating(object sender, CancelEventArgs e)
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

		public	void cpoObservacaoEntrada_GotFocus(object sender, EventArgs e)
		{
			componObservacaoEntrada.GotFocus(sender, e);
		}

		public	void cpoObservacaoEntrada_Validating(object sender, CancelEventArgs e)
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

		public	void cpoPesoBruto_GotFocus(object sender, EventArgs e)
		{
			componPesoBruto.GotFocus(sender, e);
		}

		public	void cpoPesoBruto_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componPesoBruto.Validate(cpoPesoBruto.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public	void cpoPesoBruto1_GotFocus(object sender, EventArgs e)
		{
			componPesoBruto1.GotFocus(sender, e);
		}

		/// <summary>
		/// ValidarPesoBruto already cancels and reports its own failures. This catch only shows an
		/// exception it let through, and does not cancel the focus change.
		/// </summary>
		public	void cpoPesoBruto1_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// The raw checkbox state is read before the weight is validated. A checked box is
				// passed as true, so the automatic flag is kept.
				ValidarPesoBruto(e,cpoPesoEntradaAutomatico.Checked);
			}
			catch(Exception ex)
			{
				// tratamento de exceção
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				Thread.Presentation.ShowException();
			}
		}

		public	void cpoPesoBruto2_GotFocus(object sender, EventArgs e)
		{
			componPesoBruto2.GotFocus(sender, e);
		}

		public	void cpoPesoBruto2_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componPesoBruto2.Validate(cpoPesoBruto2.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public	void cpoPesoEntradaAutomatico_GotFocus(object sender, EventArgs e)
		{
			componPesoEntradaAutomatico.GotFocus(sender, e);
		}

		public	void cpoPesoEntradaAutomatico_Validating(object sender, CancelEventArgs e)
		{
			
		}

		public	void cpoPlacaVeiculo_GotFocus(object sender, EventArgs e)
		{
			componPlacaVeiculo.GotFocus(sender, e);
		}

		/// <summary>
		/// A plate typed by hand uses the plain path: lookups run only when the plate changed, and
		/// imported values replace typed ones.
		/// </summary>
		public	void cpoPlacaVeiculo_Validating(object sender, CancelEventArgs e)
		{
			ValidarVeiculo(e);
		}

		public	void cpoRomaneio_GotFocus(object sender, EventArgs e)
		{
			componRomaneio.GotFocus(sender, e);
		}

		public	void cpoRomaneio_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componRomaneio.Validate(cpoRomaneio.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// The situation default, returned as a plain string.
		/// </summary>
		private object	cpoSituacao_GetDValue()
		{
			// New tickets always start in situation "B", the only situation btnBrabevexEdit_Click
			// accepts for editing.
			return "B";
		}

		public	void cpoSituacao_GotFocus(object sender, EventArgs e)
		{
			componSituacao.GotFocus(sender, e);
		}

		public	void cpoSituacao_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componSituacao.Validate(cpoSituacao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public	void cpoTransportadorCarvao_GotFocus(object sender, EventArgs e)
		{
			componTransportadorCarvao.GotFocus(sender, e);
		}

		public	void cpoTransportadorCarvao_Validating(object sender, CancelEventArgs e)
		{
			ValidarTransportador(e);
		}

		/// <summary>
		/// The description line is built from the entry form's DescLineCompons, which here holds
		/// only the ticket number, and is written back to the form.
		/// </summary>
		public	void brabevexDescLine_Refresh()
		{
			try 
			{
				String descLine;

				descLine = componBrabevexFrm.GetDescLine();
				componBrabevexFrm.SetDescLine( descLine );
			}
			catch (Exception ex)
			{
				// tratamento de exceção
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The same refreshing flag is passed to the entry form's three fill steps in order.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try 
			{
				componBrabevexFrm.FillObjectPre( refreshing );
				componBrabevexFrm.FillObject( refreshing );
				componBrabevexFrm.FillObjectPos( refreshing );
			}
			catch (Exception ex)
			{
				// tratamento de exceção
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public	void brabevexObject_LeaveExpansion()
		{
		}

		public	void brabevexObject_UpdateTree()
		{
		}

		private DataSet EstimarAlarmesPotenciais(int idTicket)
		{
			// Each server call follows the same pattern: pack the parameters in a hash, mount the
			// request, call the named operation, then dispose the request objects. The returned
			// DataSet is not disposed here.
			BrabevexHashTable hash = new BrabevexHashTable(1);
			hash[ "idTicket" ] = idTicket;
			DataSet dsRequest = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(hash);
			DataSet dsReturn = componBrabevexFrm.ProcessOperation( "EstimarAlarmesPotenciais1433", dsRequest);

			hash.Dispose();
			hash = null;
			dsRequest.Dispose();
			dsRequest = null;

			return dsReturn;
		}

		/// <summary>
		/// Takes no parameters, so the parameter hash is empty. The returned string is parsed by
		/// DadosConfig with LoadString into configuration keys.
		/// </summary>
		private String ObterDadosConfiguracaoCarvao()
		{
			BrabevexHashTable hash = new BrabevexHashTable(1);
			DataSet dsRequest = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(hash);
			DataSet dsReturn = componBrabevexFrm.ProcessOperation( "ObterDadosConfiguracaoCarvao722", dsRequest);
			// Convert.ToString gives an empty string for a null return. Callers treat "" as no
			// data.
			String retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsReturn));

			hash.Dispose();
			hash = null;
			dsRequest.Dispose();
			dsRequest = null;

			return retorno;
		}


		/// <summary>
		/// Public, unlike the other service helpers. It returns the camera settings as a string for
		/// BrabevexHashTable.LoadString.
		/// </summary>
		public String ObterInformacoesCFTV(String codigocftv)
		{
			BrabevexHashTable hash = new BrabevexHashTable(1);
			hash[ "codigocftv" ] = codigocftv;
			DataSet dsRequest = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(hash);
			DataSet dsReturn = componBrabevexFrm.ProcessOperation( "ObterInformacoesCFTV2248", dsRequest);
			String retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsReturn));

			hash.Dispose();
			hash = null;
			dsRequest.Dispose();
			dsRequest = null;

			return retorno;
		}

		/// <summary>
		/// The returned string is parsed by ValidarVeiculo into a hash with keys such as
		/// HashVeiculoBanido, HashMotoristaVeiculo, HashFornecedor, HashTransportadorMotorista and
		/// HashCidade.
		/// </summary>
		private String ObterInfoVeiculo( int idVeiculo, int idTicket )
		{
			BrabevexHashTable hash = new BrabevexHashTable(2);
			hash[ "idVeiculo" ] = idVeiculo;
			hash[ "idTicket" ] = idTicket ;
			DataSet dsRequest = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(hash);
			DataSet dsReturn = componBrabevexFrm.ProcessOperation( "ObterInfoVeiculo723", dsRequest);
			String retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsReturn));

			hash.Dispose();
			hash = null;
			dsRequest.Dispose();
			dsRequest = null;

			return retorno;
		}

		/// <summary>
		/// Returns the carrier linked to the driver as text. ValidarMotorista treats an empty
		/// string as no carrier and then leaves the field alone.
		/// </summary>
		private String ObterTransportadorMotorista( int idMotorista )
		{
			BrabevexHashTable hash = new BrabevexHashTable(1);
			hash[ "idMotorista" ] = idMotorista;
			DataSet dsRequest = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(hash);
			DataSet dsReturn = componBrabevexFrm.ProcessOperation( "ObterTransportadorMotorista724", dsRequest);
			String retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsReturn));

			hash.Dispose();
			hash = null;
			dsRequest.Dispose();
			dsRequest = null;

			return retorno;
		}

		/// <summary>
		/// The returned string is parsed by VerificarDocumentosFornecedor. It carries the flag
		/// "VerificarVencimentoDocumentosFornecedor" and one expiry date per document key.
		/// </summary>
		private string ObterVencimentosDocumentos( int idFornecedor )
		{
			BrabevexHashTable hash = new BrabevexHashTable(1);
			hash[ "idFornecedor" ] = idFornecedor;
			DataSet dsRequest = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(hash);
			DataSet dsReturn = componBrabevexFrm.ProcessOperation( "ObterVencimentosDocumentos2264", dsRequest);
			String retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsReturn));

			hash.Dispose();
			hash = null;
			dsRequest.Dispose();
			dsRequest = null;

			return retorno;
		}

		/// <summary>
		/// True means the vehicle's measurement revision has expired. DataExpirada then shows a
		/// warning.
		/// </summary>
		private bool VerificarDataDeRevisao( int idVeiculo )
		{
			BrabevexHashTable hash = new BrabevexHashTable(1);
			hash[ "idVeiculo" ] = idVeiculo;

			DataSet dsRequest = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(hash);
			DataSet dsReturn = componBrabevexFrm.ProcessOperation( "VerificarDataDeRevisao800", dsRequest);
			// Convert.ToBoolean gives false for a null return, so a missing answer means the
			// revision has not expired.
			bool retorno = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsReturn));

			hash.Dispose();
			hash = null;
			dsRequest.Dispose();
			dsRequest = null;
	
			return retorno;
		}

		/// <summary>
		/// True means the supplier is banned, which makes ValidarFornecedor reject it with
		/// "f-Carvao" message 9.
		/// </summary>
		private bool VerificarFornecedorBanido( int idFornecedor )
		{
			BrabevexHashTable hash = new BrabevexHashTable(1);
			hash[ "idFornecedor" ] = idFornecedor;
			DataSet dsRequest = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(hash);
			DataSet dsReturn = componBrabevexFrm.ProcessOperation( "VerificarFornecedorBanido1431", dsRequest);
			// A null return reads as false, meaning the supplier is not banned.
			bool retorno = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsReturn));

			hash.Dispose();
			hash = null;
			dsRequest.Dispose();
			dsRequest = null;

			return retorno;
		}
		#endregion
		
		#region Propriedades

		/// <summary>
		/// The controller receives the thread, this form, the configuration, the first-weight
		/// component, the read-validation button and the automatic flag. The flag and button are
		/// also changed by CrivoEdicaoPesoBruto.
		/// </summary>
		private ControladorBalanca CtrlBalanca
		{
			get
			{
				// Created on first use with the loaded configuration. The first access therefore
				// also triggers the configuration request to the server. It is never reset, so one
				// controller serves the whole life of the form.
				if(_ctrlBalanca == null)
					_ctrlBalanca = new ControladorBalanca(this.Thread,
															this,
															this.DadosConfig,
															this.componPesoBruto1,
															btnPararLeitura,
															componPesoEntradaAutomatico);
				return _ctrlBalanca;
			}
		}

		/// <summary>
		/// The controller gets the hosting Form, the camera data, the capture button, both picture
		/// boxes and the photo component. The assignment inside the conditional stores it, so later
		/// calls return the same instance.
		/// </summary>
		private ControladorCamera ControladorCamera
		{
			get
			{
				// A controller exists only when the session carries "CFTVATIVA". Otherwise this
				// returns null on every call, which is why callers test for null.
				return this._controladorCamera == null && this.Thread.Session.CustomValue.ContainsKey("CFTVATIVA") ? this._controladorCamera = new ControladorCamera((Form)(object)this.FormCompon.Form,DadosCamera,capturarFoto,imagemfoto,imagemcaptada,componFotoString) : this._controladorCamera;
			}
		}

		/// <summary>
		/// Here it is read only when ControladorCamera builds its controller, so the camera request
		/// goes to the server at most once.
		/// </summary>
		private BrabevexHashTable DadosCamera
		{
			
			get
			{ 
				// Camera data is requested from the server once per form, and only when the
				// session has an active camera code.
				if(this._dadosCamera == null && this.Thread.Session.CustomValue.ContainsKey("CFTVATIVA")  )
				{
					// The session value is used as the camera code sent to ObterInformacoesCFTV.
					String codigocftv = this.Thread.Session.CustomValue["CFTVATIVA"].ToString();
					String dadoscamera = ObterInformacoesCFTV(codigocftv);
	
					this._dadosCamera = new BrabevexHashTable();
					_dadosCamera.LoadString(dadoscamera);
				}
				return _dadosCamera;
			}
		}

		private BrabevexHashTable DadosConfig
		{
			get 
			{ 
				// Configuration is read from the server once per form. Changes made on the server
				// are seen only after the form is reopened.
				if (_dadosConfig == null)
				{
					this._dadosConfig = new BrabevexHashTable();
					_dadosConfig.LoadString(this.ObterDadosConfiguracaoCarvao());
				}
				return _dadosConfig;
			}
		}


		private bool MunicipioObrigatorio
		{
			get
			{
				// A missing key means false, so the felling municipality is optional unless the
				// configuration says otherwise.
				return DadosConfig.ContainsKey("PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.MunicipioObrigatorio") && Convert.ToBoolean(DadosConfig["PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.MunicipioObrigatorio"]);
			}
		}
		/// <summary>
		/// Same pattern as MunicipioObrigatorio: a missing key means false. When true,
		/// ValidarVeiculo asks about vehicles with no city.
		/// </summary>
		private bool VerificarMunicipioVeiculo
		{
			get
			{
				return DadosConfig.ContainsKey( "PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.VerificarMunicipioVeiculo") && Convert.ToBoolean(DadosConfig["PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.VerificarMunicipioVeiculo"]);
			}
		}
		/// <summary>
		/// Holds the alert lines of the current supplier check and is created empty on first use.
		/// </summary>
		private DataTable Alertas
		{
			get
			{
				if ( _alertas == null )
				{
					_alertas = new DataTable( "Alertas" );
					// A single "Alerta" column holds each formatted line built by MemorizarAlerta.
					_alertas.Columns.Add( "Alerta" ).Caption = "Alerta";
				}
				return _alertas;
			}
		}

		#endregion

		#region Métodos Cp 1 - Desmembrados

		/// <summary>
		/// Modal list of the stored alerts. It only informs and does not stop the supplier from
		/// being accepted.
		/// </summary>
		private void Alertar()
		{
            // Shown modally with its title and caption. The dialog receives the Alertas table
            // itself.
            ListaMensagens2 l = new ListaMensagens2("Alertas", "Alertas sobre documentos do fornecedor.");
			l.DefinirMensagens(Alertas);
			l.ShowDialog();
		}
		
		/// <summary>
		/// Called only from ValidarPesoBruto after the first weight changes. The total is written
		/// through Validate, so it follows the same rules as a typed value.
		/// </summary>
		private void AtualizarPesoTotal()
		{
			int peso1 = OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro( componPesoBruto1 );
			int peso2 = OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro( componPesoBruto2 );

			// The total is the sum of both partial weights. For example, 25000 + 18000 = 43000.
			int	peso = peso1 + peso2;

			// A sum of zero or less clears the total instead of storing 0. The required total then
			// blocks saving until a weight exists.
			if (peso > 0)
				componPesoBruto.Validate(  peso );
			else
				componPesoBruto.Validate( string.Empty );
		}
		/// <summary>
		/// Removes the rows but keeps the table and its "Alerta" column.
		/// </summary>
		private void LimparMemoriaAlertas()
		{
			Alertas.Rows.Clear();
		}

		private void MemorizarAlerta( string descricaoDocumento, string tipoAlerta, DateTime dataVencimento )
		{
			// Each alert is one line. For example, "Vencido: CTF" followed by the short expiry
			// date. DateTime.MinValue marks a missing date, so "Não encontrado: Alvará " ends with
			// an empty date.
			Alertas.Rows.Add( new object[] { (string.Format( "{0}: {1} {2}", tipoAlerta, descricaoDocumento, (dataVencimento > DateTime.MinValue ? dataVencimento.ToShortDateString() : string.Empty) )) } );
		}

		/// <summary>
		/// VerificarDocumentosFornecedor uses this to decide whether to open the alert dialog.
		/// </summary>
		private bool TemAlertasMemorizados()
		{
			return Alertas.Rows.Count > 0;
		}

		/// <summary>
		/// Called only on edit. A new ticket gets the same user through the default handler
		/// instead.
		/// </summary>
		private void PreencherBalanceiro()
		{
			this.componBalanceiroEntrada.Validate( this.Thread.Session.UserId );
		}

		/// <summary>
		/// The previous value is taken before validation so that every failure path below can
		/// restore it.
		/// </summary>
		private void ValidarFornecedor(CancelEventArgs e)
		{
			object	oldValue;
			oldValue = componFornecedorCarvao.EKValue;
			try
			{
				try
				{
					componFornecedorCarvao.Validate( cpoFornecedorCarvao.Text );
				}
				catch
				{
					// The message names the typed text. The rethrow sends control to the outer
					// catch, which restores the previous supplier and shows this message.
					Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 4, "Fornecedor: " + cpoFornecedorCarvao.Text);
					throw;
				}

				// The banned and document checks run only when the supplier actually changed and
				// is not empty. Re-validating the same supplier shows no alerts again.
				if ( componFornecedorCarvao.ValueChanged && !cpoFornecedorCarvao.Text.Equals(string.Empty) )
				{
					// verificar se o fornecedor não é um fornecedor banido
					if ( VerificarFornecedorBanido( OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro( componFornecedorCarvao ) ) )
					{
						// Raises the specific "f-Carvao" 9 message and then throws, so the outer
						// catch restores the previous supplier and cancels focus change.
						Thread.Exception.Raise("f-Carvao", 9, cpoFornecedorCarvao.Text);
						// Thread.Exception already holds message 9, so the outer catch's
						// ShowException reports that message and not the text of this exception.
						throw new Exception(Thread.Exception.FullDescription);
					}
					else
						VerificarDocumentosFornecedor();
				}
			}
			catch
			{
				// Every failure, whether an unknown code, a banned supplier or a failed lookup,
				// restores the previous supplier before the error is shown.
				componFornecedorCarvao.Validate( oldValue );
				// The restore happens before the message is shown, so the field already shows the
				// old supplier when the error appears.
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Two levels of handling: an unknown driver goes to the outer catch (TicketCl message 3),
		/// and a failed carrier lookup goes to the inner catch (message 1).
		/// </summary>
		private void ValidarMotorista(CancelEventArgs e)
		{
			object oldValue = componMotoristaVeiculo.EKValue;
			try
			{
				componMotoristaVeiculo.Validate( cpoMotoristaVeiculo.Text );
				try
				{
					// The carrier is auto-filled from the driver only when the driver changed, is
					// not empty and the carrier field is still empty. A carrier chosen by hand is
					// never replaced.
					if ( componMotoristaVeiculo.ValueChanged && !cpoMotoristaVeiculo.Text.Equals("") && cpoTransportadorCarvao.Text.Equals("") )
					{
						// The driver's key value is sent to the server, and the returned carrier
						// text is validated into the carrier field like a typed value.
						string transportador = ObterTransportadorMotorista( OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro( componMotoristaVeiculo ) );
						if ( !transportador.Equals("") )
							componTransportadorCarvao.Validate( transportador );
					}
				}
				catch( Exception exe )
				{
					Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 1, exe.Message + " / " + Thread.Exception.FullDescription);
					Thread.Presentation.ShowException();
					// The previous driver is restored even though the new driver itself was
					// accepted, because the whole change is rolled back.
					componMotoristaVeiculo.Validate( oldValue );
					e.Cancel = true;
					// Returns so the outer catch does not also report TicketCl message 3 for a
					// driver that itself was valid.
					return;
				}
			}
			catch
			{
				// The message names the typed text, which is still in the field when the message
				// is raised.
				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 3, "Motorista: " + cpoMotoristaVeiculo.Text);
				Thread.Presentation.ShowException();
				componMotoristaVeiculo.Validate( oldValue );
				e.Cancel = true;
			}
		}

		/// <summary>
		/// The automatico argument decides whether the automatic flag is kept. The
		/// cpoPesoBruto1_Validating handler passes the checkbox state.
		/// </summary>
		private void ValidarPesoBruto(CancelEventArgs e, bool automatico)
		{
			try
			{
				componPesoBruto1.Validate( cpoPesoBruto1.Text );
				// Any manual entry in the weight field marks the weighing as not automatic. The
				// scale controller passes true to keep the flag.
				if(!automatico)
					componPesoEntradaAutomatico.Validate(false);
				// A new first weight clears the second weight, so the total is rebuilt from weight
				// 1 alone. For example, 25000 with a previous 18000 becomes a total of 25000.
				if ( componPesoBruto1.ValueChanged )
				{
					componPesoBruto2.Validate( String.Empty);
					AtualizarPesoTotal();
				}
			}
			catch
			{
				// TicketCl message 6 carries no extra text. The field is cleared after the message
				// is shown.
				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 6);
				Thread.Presentation.ShowException();
				// An invalid weight is cleared instead of restored, so a wrong scale or typed
				// value cannot stay in the field.
				OfficeManager.ControleCl.Utilidades.LimparComponente( componPesoBruto1 );
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Validates only the carrier itself, with no lookups. On failure TicketCl message 5 names
		/// the typed text and the previous carrier is restored before the message is shown.
		/// </summary>
		private void ValidarTransportador(CancelEventArgs e)
		{
			object oldValue = componTransportadorCarvao.EKValue;
			try
			{
				componTransportadorCarvao.Validate( cpoTransportadorCarvao.Text );
			}
			catch
			{
				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 5, "Transportador: " + cpoTransportadorCarvao.Text);
				componTransportadorCarvao.Validate( oldValue );
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		/// <summary>
		/// The plain overload used by the field's Validating handler: no forced lookup, and
		/// imported values replace typed ones.
		/// </summary>
		private void ValidarVeiculo(CancelEventArgs e)
		{
			ValidarVeiculo( e, false, false );
		}

		/// <summary>
		/// forcarValidacao runs the lookups even when the plate did not change, as
		/// btnBrabevexEdit_Click does. The second flag limits imports to empty fields.
		/// </summary>
		private void ValidarVeiculo(CancelEventArgs e, bool forcarValidacao, bool importarDadosVeiculoSomenteParaCamposNaoPreenchidos)
		{
			// Kept so that every failure path below can put the previous vehicle back into the
			// field.
			object	oldValue = componPlacaVeiculo.EKValue;

			try
			{
				// A plate the component rejects falls to the outer catch (TicketCl message 2).
				// Failures after this point go to the inner catch (message 99) instead.
				componPlacaVeiculo.Validate( cpoPlacaVeiculo.Text );

				try
				{
					// busca as informações da veículo
					if ( componPlacaVeiculo.ValueChanged || forcarValidacao )
					{
						// An empty plate skips all lookups. Clearing the vehicle therefore never
						// clears driver, carrier or supplier.
						if ( !cpoPlacaVeiculo.Text.Equals("") )
						{
							// The vehicle's key value, which is sent to the server and also passed
							// to DataExpirada for the revision check.
							int idVeiculo = OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro( componPlacaVeiculo );
							// The current ticket id is passed along with the vehicle id. For a new
							// ticket it is whatever componAutoId holds before the first save.
							String retorno = this.ObterInfoVeiculo( idVeiculo, OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro( componAutoId ) );

							// The returned string becomes a hash, and each key is read only when
							// present.
							BrabevexHashTable dadosRetorno = new BrabevexHashTable();
							dadosRetorno.LoadString(retorno);

							// A missing key leaves the default empty string, and an empty value
							// imports nothing.
							string	veiculoMotorista = "", transportadorMotorista = "", fornecedor = "";
							bool    veiculoBanido = false;

							// The banned flag defaults to false when the key is missing, so the
							// vehicle is then treated as allowed.
							if (dadosRetorno.Contains("PelsaZa.SGE.Siderurgia.Carvao.HashVeiculoBanido"))
								veiculoBanido = Convert.ToBoolean(dadosRetorno["PelsaZa.SGE.Siderurgia.Carvao.HashVeiculoBanido"]);
							
							// The banned check comes before anything is imported. A banned vehicle
							// therefore never fills driver, carrier or supplier, and the old plate
							// is restored.
							if (veiculoBanido)
							{
								// The message is built from EKValue while it still holds the
								// rejected plate, before the old value is put back.
								Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 61, componPlacaVeiculo.EKValue);
								componPlacaVeiculo.Validate( oldValue );
								Thread.Presentation.ShowException();
								e.Cancel = true;
								return;
							}

							if ( dadosRetorno.Contains( "PelsaZa.SGE.Siderurgia.Carvao.HashMotoristaVeiculo" ) )
								veiculoMotorista = Convert.ToString( dadosRetorno[ "PelsaZa.SGE.Siderurgia.Carvao.HashMotoristaVeiculo" ] );
                            if (dadosRetorno.Contains("PelsaZa.SGE.Siderurgia.Carvao.HashFornecedor"))
                                fornecedor = Convert.ToString(dadosRetorno["PelsaZa.SGE.Siderurgia.Carvao.HashFornecedor"]);
							if ( dadosRetorno.Contains( "PelsaZa.SGE.Siderurgia.Carvao.HashTransportadorMotorista" ) )
								transportadorMotorista = Convert.ToString( dadosRetorno[ "PelsaZa.SGE.Siderurgia.Carvao.HashTransportadorMotorista" ] );

							// An empty imported value never overwrites a field. With
							// importarDadosVeiculoSomenteParaCamposNaoPreenchidos false, a value
							// from the vehicle replaces whatever the operator typed.
							if ( !veiculoMotorista.Equals( string.Empty ) )
								if ( !importarDadosVeiculoSomenteParaCamposNaoPreenchidos || this.cpoMotoristaVeiculo.Text == string.Empty )
									componMotoristaVeiculo.Validate( veiculoMotorista );

							if ( !transportadorMotorista.Equals( string.Empty ) )
								if ( !importarDadosVeiculoSomenteParaCamposNaoPreenchidos || this.cpoTransportadorCarvao.Text == string.Empty )
									componTransportadorCarvao.Validate( transportadorMotorista );

							if ( !fornecedor.Equals( string.Empty ) )
								if ( !importarDadosVeiculoSomenteParaCamposNaoPreenchidos || this.cpoFornecedorCarvao.Text == string.Empty )
								{
									// The supplier is set directly on the component, so
									// ValidarFornecedor's banned-supplier check does not run on
									// this path. Only the document check follows.
									componFornecedorCarvao.Validate( fornecedor );
									VerificarDocumentosFornecedor();
								}

							// The revision check only warns and never cancels validation.
							DataExpirada( idVeiculo );
							
							// With VerificarMunicipioVeiculo enabled, a vehicle with no city asks
							// whether to open its record. Answering no still accepts the plate.
							if ( this.VerificarMunicipioVeiculo)
							{
								// A null value and an empty string both count as no city.
								object municipio = dadosRetorno[ "PelsaZa.SGE.Siderurgia.Carvao.HashCidade" ];
								if ( municipio == null || string.Empty.Equals( municipio ) )
								{
									// The question box is parented to this form. Yes opens the
									// vehicle record through the ExpandProvider set last in
									// ConfigureComponentHandler.
									DialogResult resReg = MessageBox.Show(this, "Esse veículo não tem cidade cadastrada ainda. Deseja cadastrar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
									if( resReg == DialogResult.Yes)
										this.componPlacaVeiculo.Expand();
								}
							}						
						}
					}
				}
				catch(Exception	ex)
				{
					// A specific message raised earlier, such as by a service call, is kept. Only
					// an unclassified failure becomes TicketCl message 99.
					if (Thread.Exception.Number == 0)
						Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 99, ex.Message);
					Thread.Presentation.ShowException();
					componPlacaVeiculo.Validate( oldValue );
					e.Cancel = true;
					return;
				}
			}
			catch
			{
				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 2, "Veículo: " + cpoPlacaVeiculo.Text);
				componPlacaVeiculo.Validate( oldValue );
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Called from ValidarFornecedor and from ValidarVeiculo after a supplier is imported. It
		/// checks the supplier's document expiry dates and shows any alerts in one dialog.
		/// </summary>
		private void VerificarDocumentosFornecedor()
		{
			// Clears alerts first, so alerts from a previously chosen supplier are never shown for
			// this one.
			LimparMemoriaAlertas();
			int idFornecedor = OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro( componFornecedorCarvao );
			// A supplier id of zero or less means no supplier. Only earlier alerts are cleared,
			// and none are shown.
			if ( idFornecedor > 0 )
			{
				// One server request returns the dates of all three documents together with the
				// flag that enables the check.
				string vencimentosDocumento = ObterVencimentosDocumentos( idFornecedor );
				BrabevexHashTable hashVencimentos = new BrabevexHashTable();
				hashVencimentos.LoadString(vencimentosDocumento);
				
				// The server decides per configuration whether documents are checked at all. When
				// it says false, no document produces an alert.
				if ( Convert.ToBoolean(hashVencimentos[ "VerificarVencimentoDocumentosFornecedor" ]))
				{
					// CTF
					VerificarDocumentosFornecedor( hashVencimentos, "CTF", "CTF" );
					// alvará
					VerificarDocumentosFornecedor( hashVencimentos, "AlvaraPrefeitura", "Alvará" );
					// licença operacional
					VerificarDocumentosFornecedor( hashVencimentos, "LicencaOperacional", "Licença Operacional" );
				}
			}
			// The dialog opens only when at least one document produced an alert. For example, an
			// expired CTF and a missing Alvará give two lines.
			if ( TemAlertasMemorizados() )
				Alertar();
		}

		/// <summary>
		/// A document missing from the returned data is reported as "Não encontrado", not skipped.
		/// A null table reports all three documents that way.
		/// </summary>
		private void VerificarDocumentosFornecedor( BrabevexHashTable dadosVencimentos, string identificacaoDocumento, string descricaoDocumento )
		{
			// A null table or an absent key both lead to the "Não encontrado" branch below.
			if ( dadosVencimentos != null && dadosVencimentos.ContainsKey( identificacaoDocumento ) )
			{
				// Each date is compared with today. For example, with today's date 10 March, a
				// date of 9 March is stored as "Vencido" and a date of 10 March is not stored.
				DateTime vencimento = Convert.ToDateTime( dadosVencimentos[ identificacaoDocumento ] );
				// The comparison is strictly earlier than today. A document expiring today gives
				// no alert, and one that expired yesterday does.
				if ( vencimento < DateTime.Today )
					MemorizarAlerta( descricaoDocumento, "Vencido", vencimento );
			}
			else
				MemorizarAlerta( descricaoDocumento, "Não encontrado", DateTime.MinValue );
		}

		/// <summary>
		/// Only warns. The vehicle is accepted whatever the answer.
		/// </summary>
		private void DataExpirada( int idVeiculo)
		{
			// se estiver definido o indicador, validar revisão do peso bruto do veículo
			if ( VerificarDataDeRevisao(  idVeiculo ) )
				MessageBox.Show( this, "Prazo de revisão de medidas / peso do caminhão expirado, há necessidade de rever estas medidas.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning );
		}

		/// <summary>
		/// Opens the summary of the potential alarms for the table returned after a save.
		/// </summary>
		private void MostrarAlarmesPotenciais(DataTable tab)
		{
			// A new summary form is created for each call.
			PelsaZa.SGE.Siderurgia.Carvao.ControleCl.ResumoAlarmesPotenciais frm = new PelsaZa.SGE.Siderurgia.Carvao.ControleCl.ResumoAlarmesPotenciais();
			frm.Mostrar(tab);
		}

		#endregion

		#region Métodos de Configuração

		/// <summary>
		/// Mudar a habilitação de edição do Peso Bruto, quando a marcação de pesagem automatica for desenhabilitada
		/// </summary>
		private void CrivoEdicaoPesoBruto()		
		{
			// When the configuration does not allow weight changes, both the weight and the
			// automatic flag are locked and the read-validation button is hidden for this edit.
			if(!PodeEditarAlterarPesoBruto())
			{
				OfficeManager.ControleCl.Utilidades.HabilitarComponente(this.componPesoBruto1,false);
				OfficeManager.ControleCl.Utilidades.HabilitarComponente(this.componPesoEntradaAutomatico,false);
				this.btnPararLeitura.Visible = false;
			}
			else
			{
				if(this.CtrlBalanca != null)
				{
					// When weight editing is allowed, the first weight and the automatic flag are
					// enabled again and the read-validation button is shown.
					OfficeManager.ControleCl.Utilidades.HabilitarComponente(this.componPesoBruto1,true);
					OfficeManager.ControleCl.Utilidades.HabilitarComponente(this.componPesoEntradaAutomatico,true);
					this.btnPararLeitura.Visible = true;
					this.CtrlBalanca.PermitirPesoAutomatico();
					this.CtrlBalanca.ReiniciarLeituraBalanca();
				}
			}
				

		}

		/// <summary>
		/// Reads the configured permission to change the weight of an existing ticket.
		/// CrivoEdicaoPesoBruto uses it on each edit.
		/// </summary>
		private bool PodeEditarAlterarPesoBruto()
		{
			bool	resultado = false;
			// A missing "AlteracaoPesoTicketCarvao" key counts as false, so by default the weight
			// of an existing ticket cannot be changed.
			if(this.DadosConfig.ContainsKey("AlteracaoPesoTicketCarvao"))
				resultado = UtilidadesGn.LerBoolean(this.DadosConfig,"AlteracaoPesoTicketCarvao");
			return resultado;
		}
		#endregion
		#endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only for an explicit dispose, not from a
			// finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base form is disposed in both cases.
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		///	</summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmValeBalanceiroEntrada));
			this.components = new System.ComponentModel.Container();
			this.cpoTicket = new System.Windows.Forms.TabControl();
			this.cpoDadosTicket = new System.Windows.Forms.TabPage();
			this.lblNumero = new System.Windows.Forms.Label();
			this.cpoNumero = new System.Windows.Forms.TextBox();
			this.lblSituacao = new System.Windows.Forms.Label();
			this.cpoSituacao = new System.Windows.Forms.ComboBox();
			this.lblPlacaVeiculo = new System.Windows.Forms.Label();
			this.cpoPlacaVeiculo = new System.Windows.Forms.TextBox();
			this.btnPlacaVeiculo = new System.Windows.Forms.Button();
			this.lblPlacaVeiculoPF = new System.Windows.Forms.Label();
			this.lblMotoristaVeiculo = new System.Windows.Forms.Label();
			this.cpoMotoristaVeiculo = new System.Windows.Forms.TextBox();
			this.btnMotoristaVeiculo = new System.Windows.Forms.Button();
			this.lblMotoristaVeiculoPF = new System.Windows.Forms.Label();
			this.lblFornecedorCarvao = new System.Windows.Forms.Label();
			this.cpoFornecedorCarvao = new System.Windows.Forms.TextBox();
			this.btnFornecedorCarvao = new System.Windows.Forms.Button();
			this.lblFornecedorCarvaoPF = new System.Windows.Forms.Label();
			this.lblTransportadorCarvao = new System.Windows.Forms.Label();
			this.cpoTransportadorCarvao = new System.Windows.Forms.TextBox();
			this.btnTransportadorCarvao = new System.Windows.Forms.Button();
			this.lblTransportadorCarvaoPF = new System.Windows.Forms.Label();
			this.cpoGrupoBalancaEntrada = new System.Windows.Forms.GroupBox();
			this.lblDataEntrada = new System.Windows.Forms.Label();
			this.cpoDataEntrada = new System.Windows.Forms.TextBox();
			this.lblHoraEntrada = new System.Windows.Forms.Label();
			this.cpoHoraEntrada = new System.Windows.Forms.TextBox();
			this.lblMunicipioDesmate = new System.Windows.Forms.Label();
			this.cpoMunicipioDesmate = new System.Windows.Forms.TextBox();
			this.btnMunicipioDesmate = new System.Windows.Forms.Button();
			this.lblMunicipioDesmatePF = new System.Windows.Forms.Label();
			this.btnPararLeitura = new System.Windows.Forms.Button();
			this.lblPesoBruto1 = new System.Windows.Forms.Label();
			this.cpoPesoBruto1 = new System.Windows.Forms.TextBox();
			this.lblPesoBruto2 = new System.Windows.Forms.Label();
			this.cpoPesoBruto2 = new System.Windows.Forms.TextBox();
			this.lblPesoBruto = new System.Windows.Forms.Label();
			this.cpoPesoBruto = new System.Windows.Forms.TextBox();
			this.cpoPesoEntradaAutomatico = new System.Windows.Forms.CheckBox();
			this.lblBalanceiroEntrada = new System.Windows.Forms.Label();
			this.cpoBalanceiroEntrada = new System.Windows.Forms.TextBox();
			this.btnBalanceiroEntrada = new System.Windows.Forms.Button();
			this.lblBalanceiroEntradaPF = new System.Windows.Forms.Label();
			this.lblObservacaoEntrada = new System.Windows.Forms.Label();
			this.cpoObservacaoEntrada = new System.Windows.Forms.TextBox();
			this.lblRomaneio = new System.Windows.Forms.Label();
			this.cpoRomaneio = new System.Windows.Forms.TextBox();
			this.cpoFoto = new System.Windows.Forms.TabPage();
			this.SuspendLayout();
			// 
			// cpoTicket
			// 
			this.cpoTicket.Name = "cpoTicket";
			this.cpoTicket.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTicket.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoTicket.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.cpoTicket.Location = new System.Drawing.Point(10, 112);
			this.cpoTicket.Size = new System.Drawing.Size(793, 528);
			this.cpoTicket.TabIndex = 1;
			this.cpoTicket.SelectedIndex = 0;
			this.cpoTicket.TabStop = true;
			this.cpoTicket.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.cpoDadosTicket,
																					this.cpoFoto});
			// 
			// cpoDadosTicket
			// 
			this.cpoDadosTicket.Name = "cpoDadosTicket";
			this.cpoDadosTicket.Text = "Dado do Ticket";
			this.cpoDadosTicket.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDadosTicket.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
			this.cpoDadosTicket.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpoDadosTicket.Location = new System.Drawing.Point(0, 0);
			this.cpoDadosTicket.Size = new System.Drawing.Size(785, 499);
			this.cpoDadosTicket.TabIndex = 2;
			this.cpoDadosTicket.TabStop = true;
			this.cpoDadosTicket.Tag = "";
			this.cpoDadosTicket.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.lblNumero,
																						 this.cpoNumero,
																						 this.lblSituacao,
																						 this.cpoSituacao,
																						 this.lblPlacaVeiculo,
																						 this.cpoPlacaVeiculo,
																						 this.btnPlacaVeiculo,
																						 this.lblPlacaVeiculoPF,
																						 this.lblMotoristaVeiculo,
																						 this.cpoMotoristaVeiculo,
																						 this.btnMotoristaVeiculo,
																						 this.lblMotoristaVeiculoPF,
																						 this.lblFornecedorCarvao,
																						 this.cpoFornecedorCarvao,
																						 this.btnFornecedorCarvao,
																						 this.lblFornecedorCarvaoPF,
																						 this.lblTransportadorCarvao,
																						 this.cpoTransportadorCarvao,
																						 this.btnTransportadorCarvao,
																						 this.lblTransportadorCarvaoPF,
																						 this.cpoGrupoBalancaEntrada,
																						 this.lblRomaneio,
																						 this.cpoRomaneio});
			// 
			// lblNumero
			// 
			this.lblNumero.Name = "lblNumero";
			this.lblNumero.Text = "Número";
			this.lblNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNumero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblNumero.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblNumero.Location = new System.Drawing.Point(10, 10);
			this.lblNumero.Size = new System.Drawing.Size(57, 17);
			this.lblNumero.TabIndex = 3;
			this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNumero.TabStop = false;
			// 
			// cpoNumero
			// 
			this.cpoNumero.Name = "cpoNumero";
			this.cpoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoNumero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoNumero.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoNumero.Location = new System.Drawing.Point(10, 27);
			this.cpoNumero.Size = new System.Drawing.Size(76, 21);
			this.cpoNumero.TabIndex = 4;
			this.cpoNumero.MaxLength = 9;
			this.cpoNumero.Multiline = false;
			this.cpoNumero.WordWrap = false;
			this.cpoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip( this.cpoNumero, "Número do ticket" );
			this.cpoNumero.TabStop = true;
			// 
			// lblSituacao
			// 
			this.lblSituacao.Name = "lblSituacao";
			this.lblSituacao.Text = "Situação";
			this.lblSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSituacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblSituacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.lblSituacao.Location = new System.Drawing.Point(93, 10);
			this.lblSituacao.Size = new System.Drawing.Size(63, 17);
			this.lblSituacao.TabIndex = 5;
			this.lblSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSituacao.TabStop = false;
			// 
			// cpoSituacao
			// 
			this.cpoSituacao.Name = "cpoSituacao";
			this.cpoSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoSituacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoSituacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoSituacao.Location = new System.Drawing.Point(93, 27);
			this.cpoSituacao.Size = new System.Drawing.Size(158, 21);
			this.cpoSituacao.TabIndex = 6;
			this.cpoSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoSituacao.DropDownWidth = 121;
			this.cpoSituacao.MaxDropDownItems = 10;
			this.cpoSituacao.Sorted = true;
			this.brabevexTip.SetToolTip( this.cpoSituacao, "Situação do ticket" );
			this.cpoSituacao.TabStop = true;
			// 
			// lblPlacaVeiculo
			// 
			this.lblPlacaVeiculo.Name = "lblPlacaVeiculo";
			this.lblPlacaVeiculo.Text = "Placa do Veículo";
			this.lblPlacaVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPlacaVeiculo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblPlacaVeiculo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.lblPlacaVeiculo.Location = new System.Drawing.Point(258, 10);
			this.lblPlacaVeiculo.Size = new System.Drawing.Size(100, 17);
			this.lblPlacaVeiculo.TabIndex = 7;
			this.lblPlacaVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPlacaVeiculo.TabStop = false;
			// 
			// cpoPlacaVeiculo
			// 
			this.cpoPlacaVeiculo.Name = "cpoPlacaVeiculo";
			this.cpoPlacaVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoPlacaVeiculo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoPlacaVeiculo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoPlacaVeiculo.Location = new System.Drawing.Point(258, 27);
			this.cpoPlacaVeiculo.Size = new System.Drawing.Size(83, 21);
			this.cpoPlacaVeiculo.TabIndex = 8;
			this.cpoPlacaVeiculo.MaxLength = 10;
			this.cpoPlacaVeiculo.Multiline = false;
			this.cpoPlacaVeiculo.WordWrap = false;
			this.cpoPlacaVeiculo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip( this.cpoPlacaVeiculo, "Veículo que trouxe o carvão." );
			this.cpoPlacaVeiculo.TabStop = true;
			// 
			// btnPlacaVeiculo
			// 
			this.btnPlacaVeiculo.Name = "btnPlacaVeiculo";
			this.btnPlacaVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPlacaVeiculo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnPlacaVeiculo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnPlacaVeiculo.Location = new System.Drawing.Point(341, 27);
			this.btnPlacaVeiculo.Size = new System.Drawing.Size(21, 21);
			this.btnPlacaVeiculo.TabIndex = 9;
			this.btnPlacaVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnPlacaVeiculo.ImageList = this.Thread.Presentation.ImageList;
			this.btnPlacaVeiculo.ImageIndex = 12;
			this.btnPlacaVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnPlacaVeiculo.BackColor = System.Drawing.Color.Transparent;
			this.btnPlacaVeiculo.TabStop = false;
			this.btnPlacaVeiculo.Tag = "PlacaVeiculo";
			// 
			// lblPlacaVeiculoPF
			// 
			this.lblPlacaVeiculoPF.Name = "lblPlacaVeiculoPF";
			this.lblPlacaVeiculoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPlacaVeiculoPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblPlacaVeiculoPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.lblPlacaVeiculoPF.Location = new System.Drawing.Point(362, 27);
			this.lblPlacaVeiculoPF.Size = new System.Drawing.Size(96, 21);
			this.lblPlacaVeiculoPF.TabIndex = 10;
			this.lblPlacaVeiculoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPlacaVeiculoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPlacaVeiculoPF.TabStop = false;
			// 
			// lblMotoristaVeiculo
			// 
			this.lblMotoristaVeiculo.Name = "lblMotoristaVeiculo";
			this.lblMotoristaVeiculo.Text = "Motorista";
			this.lblMotoristaVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMotoristaVeiculo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblMotoristaVeiculo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblMotoristaVeiculo.Location = new System.Drawing.Point(465, 10);
			this.lblMotoristaVeiculo.Size = new System.Drawing.Size(67, 17);
			this.lblMotoristaVeiculo.TabIndex = 11;
			this.lblMotoristaVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMotoristaVeiculo.TabStop = false;
			// 
			// cpoMotoristaVeiculo
			// 
			this.cpoMotoristaVeiculo.Name = "cpoMotoristaVeiculo";
			this.cpoMotoristaVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoMotoristaVeiculo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoMotoristaVeiculo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoMotoristaVeiculo.Location = new System.Drawing.Point(465, 27);
			this.cpoMotoristaVeiculo.Size = new System.Drawing.Size(76, 21);
			this.cpoMotoristaVeiculo.TabIndex = 12;
			this.cpoMotoristaVeiculo.MaxLength = 9;
			this.cpoMotoristaVeiculo.Multiline = false;
			this.cpoMotoristaVeiculo.WordWrap = false;
			this.cpoMotoristaVeiculo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip( this.cpoMotoristaVeiculo, "Motorista do veículo." );
			this.cpoMotoristaVeiculo.TabStop = true;
			// 
			// btnMotoristaVeiculo
			// 
			this.btnMotoristaVeiculo.Name = "btnMotoristaVeiculo";
			this.btnMotoristaVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnMotoristaVeiculo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnMotoristaVeiculo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnMotoristaVeiculo.Location = new System.Drawing.Point(541, 27);
			this.btnMotoristaVeiculo.Size = new System.Drawing.Size(21, 21);
			this.btnMotoristaVeiculo.TabIndex = 13;
			this.btnMotoristaVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnMotoristaVeiculo.ImageList = this.Thread.Presentation.ImageList;
			this.btnMotoristaVeiculo.ImageIndex = 12;
			this.btnMotoristaVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnMotoristaVeiculo.BackColor = System.Drawing.Color.Transparent;
			this.btnMotoristaVeiculo.TabStop = false;
			this.btnMotoristaVeiculo.Tag = "MotoristaVeiculo";
			// 
			// lblMotoristaVeiculoPF
			// 
			this.lblMotoristaVeiculoPF.Name = "lblMotoristaVeiculoPF";
			this.lblMotoristaVeiculoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMotoristaVeiculoPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblMotoristaVeiculoPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.lblMotoristaVeiculoPF.Location = new System.Drawing.Point(562, 27);
			this.lblMotoristaVeiculoPF.Size = new System.Drawing.Size(96, 21);
			this.lblMotoristaVeiculoPF.TabIndex = 14;
			this.lblMotoristaVeiculoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMotoristaVeiculoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMotoristaVeiculoPF.TabStop = false;
			// 
			// lblFornecedorCarvao
			// 
			this.lblFornecedorCarvao.Name = "lblFornecedorCarvao";
			this.lblFornecedorCarvao.Text = "Fornecedor";
			this.lblFornecedorCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFornecedorCarvao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblFornecedorCarvao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblFornecedorCarvao.Location = new System.Drawing.Point(10, 53);
			this.lblFornecedorCarvao.Size = new System.Drawing.Size(75, 17);
			this.lblFornecedorCarvao.TabIndex = 15;
			this.lblFornecedorCarvao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFornecedorCarvao.TabStop = false;
			// 
			// cpoFornecedorCarvao
			// 
			this.cpoFornecedorCarvao.Name = "cpoFornecedorCarvao";
			this.cpoFornecedorCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoFornecedorCarvao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoFornecedorCarvao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoFornecedorCarvao.Location = new System.Drawing.Point(10, 70);
			this.cpoFornecedorCarvao.Size = new System.Drawing.Size(131, 21);
			this.cpoFornecedorCarvao.TabIndex = 16;
			this.cpoFornecedorCarvao.MaxLength = 17;
			this.cpoFornecedorCarvao.Multiline = false;
			this.cpoFornecedorCarvao.WordWrap = false;
			this.cpoFornecedorCarvao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip( this.cpoFornecedorCarvao, "Fornecedor do carvão." );
			this.cpoFornecedorCarvao.TabStop = true;
			// 
			// btnFornecedorCarvao
			// 
			this.btnFornecedorCarvao.Name = "btnFornecedorCarvao";
			this.btnFornecedorCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFornecedorCarvao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnFornecedorCarvao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnFornecedorCarvao.Location = new System.Drawing.Point(141, 70);
			this.btnFornecedorCarvao.Size = new System.Drawing.Size(21, 21);
			this.btnFornecedorCarvao.TabIndex = 17;
			this.btnFornecedorCarvao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnFornecedorCarvao.ImageList = this.Thread.Presentation.ImageList;
			this.btnFornecedorCarvao.ImageIndex = 12;
			this.btnFornecedorCarvao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnFornecedorCarvao.BackColor = System.Drawing.Color.Transparent;
			this.btnFornecedorCarvao.TabStop = false;
			this.btnFornecedorCarvao.Tag = "FornecedorCarvao";
			// 
			// lblFornecedorCarvaoPF
			// 
			this.lblFornecedorCarvaoPF.Name = "lblFornecedorCarvaoPF";
			this.lblFornecedorCarvaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFornecedorCarvaoPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblFornecedorCarvaoPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.lblFornecedorCarvaoPF.Location = new System.Drawing.Point(162, 70);
			this.lblFornecedorCarvaoPF.Size = new System.Drawing.Size(145, 21);
			this.lblFornecedorCarvaoPF.TabIndex = 18;
			this.lblFornecedorCarvaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFornecedorCarvaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFornecedorCarvaoPF.TabStop = false;
			// 
			// lblTransportadorCarvao
			// 
			this.lblTransportadorCarvao.Name = "lblTransportadorCarvao";
			this.lblTransportadorCarvao.Text = "Transportador";
			this.lblTransportadorCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTransportadorCarvao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblTransportadorCarvao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblTransportadorCarvao.Location = new System.Drawing.Point(314, 53);
			this.lblTransportadorCarvao.Size = new System.Drawing.Size(90, 17);
			this.lblTransportadorCarvao.TabIndex = 19;
			this.lblTransportadorCarvao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTransportadorCarvao.TabStop = false;
			// 
			// cpoTransportadorCarvao
			// 
			this.cpoTransportadorCarvao.Name = "cpoTransportadorCarvao";
			this.cpoTransportadorCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTransportadorCarvao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoTransportadorCarvao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoTransportadorCarvao.Location = new System.Drawing.Point(314, 70);
			this.cpoTransportadorCarvao.Size = new System.Drawing.Size(131, 21);
			this.cpoTransportadorCarvao.TabIndex = 20;
			this.cpoTransportadorCarvao.MaxLength = 17;
			this.cpoTransportadorCarvao.Multiline = false;
			this.cpoTransportadorCarvao.WordWrap = false;
			this.cpoTransportadorCarvao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip( this.cpoTransportadorCarvao, "Trasportador do carvão." );
			this.cpoTransportadorCarvao.TabStop = true;
			// 
			// btnTransportadorCarvao
			// 
			this.btnTransportadorCarvao.Name = "btnTransportadorCarvao";
			this.btnTransportadorCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTransportadorCarvao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnTransportadorCarvao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnTransportadorCarvao.Location = new System.Drawing.Point(445, 70);
			this.btnTransportadorCarvao.Size = new System.Drawing.Size(21, 21);
			this.btnTransportadorCarvao.TabIndex = 21;
			this.btnTransportadorCarvao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTransportadorCarvao.ImageList = this.Thread.Presentation.ImageList;
			this.btnTransportadorCarvao.ImageIndex = 12;
			this.btnTransportadorCarvao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTransportadorCarvao.BackColor = System.Drawing.Color.Transparent;
			this.btnTransportadorCarvao.TabStop = false;
			this.btnTransportadorCarvao.Tag = "TransportadorCarvao";
			// 
			// lblTransportadorCarvaoPF
			// 
			this.lblTransportadorCarvaoPF.Name = "lblTransportadorCarvaoPF";
			this.lblTransportadorCarvaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTransportadorCarvaoPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblTransportadorCarvaoPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.lblTransportadorCarvaoPF.Location = new System.Drawing.Point(466, 70);
			this.lblTransportadorCarvaoPF.Size = new System.Drawing.Size(145, 21);
			this.lblTransportadorCarvaoPF.TabIndex = 22;
			this.lblTransportadorCarvaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTransportadorCarvaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTransportadorCarvaoPF.TabStop = false;
			// 
			// cpoGrupoBalancaEntrada
			// 
			this.cpoGrupoBalancaEntrada.Name = "cpoGrupoBalancaEntrada";
			this.cpoGrupoBalancaEntrada.Text = "Balança/Entrada";
			this.cpoGrupoBalancaEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoGrupoBalancaEntrada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
			this.cpoGrupoBalancaEntrada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpoGrupoBalancaEntrada.Location = new System.Drawing.Point(10, 96);
			this.cpoGrupoBalancaEntrada.Size = new System.Drawing.Size(765, 259);
			this.cpoGrupoBalancaEntrada.TabIndex = 23;
			this.cpoGrupoBalancaEntrada.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cpoGrupoBalancaEntrada.TabStop = false;
			this.cpoGrupoBalancaEntrada.Controls.AddRange(new System.Windows.Forms.Control[] {
																								 this.lblDataEntrada,
																								 this.cpoDataEntrada,
																								 this.lblHoraEntrada,
																								 this.cpoHoraEntrada,
																								 this.lblMunicipioDesmate,
																								 this.cpoMunicipioDesmate,
																								 this.btnMunicipioDesmate,
																								 this.lblMunicipioDesmatePF,
																								 this.btnPararLeitura,
																								 this.lblPesoBruto1,
																								 this.cpoPesoBruto1,
																								 this.lblPesoBruto2,
																								 this.cpoPesoBruto2,
																								 this.lblPesoBruto,
																								 this.cpoPesoBruto,
																								 this.cpoPesoEntradaAutomatico,
																								 this.lblBalanceiroEntrada,
																								 this.cpoBalanceiroEntrada,
																								 this.btnBalanceiroEntrada,
																								 this.lblBalanceiroEntradaPF,
																								 this.lblObservacaoEntrada,
																								 this.cpoObservacaoEntrada});
			// 
			// lblDataEntrada
			// 
			this.lblDataEntrada.Name = "lblDataEntrada";
			this.lblDataEntrada.Text = "Data de Pesagem";
			this.lblDataEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataEntrada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblDataEntrada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.lblDataEntrada.Location = new System.Drawing.Point(10, 20);
			this.lblDataEntrada.Size = new System.Drawing.Size(102, 17);
			this.lblDataEntrada.TabIndex = 24;
			this.lblDataEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataEntrada.TabStop = false;
			// 
			// cpoDataEntrada
			// 
			this.cpoDataEntrada.Name = "cpoDataEntrada";
			this.cpoDataEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDataEntrada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoDataEntrada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoDataEntrada.Location = new System.Drawing.Point(10, 37);
			this.cpoDataEntrada.Size = new System.Drawing.Size(110, 21);
			this.cpoDataEntrada.TabIndex = 25;
			this.cpoDataEntrada.MaxLength = 10;
			this.cpoDataEntrada.Multiline = false;
			this.cpoDataEntrada.WordWrap = false;
			this.cpoDataEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip( this.cpoDataEntrada, "Data de entrada do caminhão na balança para peso bruto." );
			this.cpoDataEntrada.TabStop = true;
			// 
			// lblHoraEntrada
			// 
			this.lblHoraEntrada.Name = "lblHoraEntrada";
			this.lblHoraEntrada.Text = "Hora de Pesagem";
			this.lblHoraEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHoraEntrada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblHoraEntrada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.lblHoraEntrada.Location = new System.Drawing.Point(127, 20);
			this.lblHoraEntrada.Size = new System.Drawing.Size(103, 17);
			this.lblHoraEntrada.TabIndex = 26;
			this.lblHoraEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHoraEntrada.TabStop = false;
			// 
			// cpoHoraEntrada
			// 
			this.cpoHoraEntrada.Name = "cpoHoraEntrada";
			this.cpoHoraEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoHoraEntrada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoHoraEntrada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoHoraEntrada.Location = new System.Drawing.Point(127, 37);
			this.cpoHoraEntrada.Size = new System.Drawing.Size(110, 21);
			this.cpoHoraEntrada.TabIndex = 27;
			this.cpoHoraEntrada.MaxLength = 8;
			this.cpoHoraEntrada.Multiline = false;
			this.cpoHoraEntrada.WordWrap = false;
			this.cpoHoraEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip( this.cpoHoraEntrada, "Hora de entrada do caminhão na balança para peso bruto." );
			this.cpoHoraEntrada.TabStop = true;
			// 
			// lblMunicipioDesmate
			// 
			this.lblMunicipioDesmate.Name = "lblMunicipioDesmate";
			this.lblMunicipioDesmate.Text = "Município de Desmate";
			this.lblMunicipioDesmate.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMunicipioDesmate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblMunicipioDesmate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblMunicipioDesmate.Location = new System.Drawing.Point(244, 20);
			this.lblMunicipioDesmate.Size = new System.Drawing.Size(130, 17);
			this.lblMunicipioDesmate.TabIndex = 28;
			this.lblMunicipioDesmate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMunicipioDesmate.TabStop = false;
			// 
			// cpoMunicipioDesmate
			// 
			this.cpoMunicipioDesmate.Name = "cpoMunicipioDesmate";
			this.cpoMunicipioDesmate.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoMunicipioDesmate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoMunicipioDesmate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoMunicipioDesmate.Location = new System.Drawing.Point(244, 37);
			this.cpoMunicipioDesmate.Size = new System.Drawing.Size(199, 21);
			this.cpoMunicipioDesmate.TabIndex = 29;
			this.cpoMunicipioDesmate.MaxLength = 27;
			this.cpoMunicipioDesmate.Multiline = false;
			this.cpoMunicipioDesmate.WordWrap = false;
			this.cpoMunicipioDesmate.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip( this.cpoMunicipioDesmate, "Município de desmate." );
			this.cpoMunicipioDesmate.TabStop = true;
			// 
			// btnMunicipioDesmate
			// 
			this.btnMunicipioDesmate.Name = "btnMunicipioDesmate";
			this.btnMunicipioDesmate.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnMunicipioDesmate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnMunicipioDesmate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnMunicipioDesmate.Location = new System.Drawing.Point(443, 37);
			this.btnMunicipioDesmate.Size = new System.Drawing.Size(21, 21);
			this.btnMunicipioDesmate.TabIndex = 30;
			this.btnMunicipioDesmate.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnMunicipioDesmate.ImageList = this.Thread.Presentation.ImageList;
			this.btnMunicipioDesmate.ImageIndex = 12;
			this.btnMunicipioDesmate.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnMunicipioDesmate.BackColor = System.Drawing.Color.Transparent;
			this.btnMunicipioDesmate.TabStop = false;
			this.btnMunicipioDesmate.Tag = "MunicipioDesmate";
			// 
			// lblMunicipioDesmatePF
			// 
			this.lblMunicipioDesmatePF.Name = "lblMunicipioDesmatePF";
			this.lblMunicipioDesmatePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMunicipioDesmatePF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblMunicipioDesmatePF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.lblMunicipioDesmatePF.Location = new System.Drawing.Point(464, 37);
			this.lblMunicipioDesmatePF.Size = new System.Drawing.Size(291, 21);
			this.lblMunicipioDesmatePF.TabIndex = 31;
			this.lblMunicipioDesmatePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMunicipioDesmatePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMunicipioDesmatePF.TabStop = false;
			// 
			// btnPararLeitura
			// 
			this.btnPararLeitura.Name = "btnPararLeitura";
			this.btnPararLeitura.Text = "Validar Leitura";
			this.btnPararLeitura.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPararLeitura.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnPararLeitura.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnPararLeitura.Location = new System.Drawing.Point(10, 63);
			this.btnPararLeitura.Size = new System.Drawing.Size(110, 30);
			this.btnPararLeitura.TabIndex = 32;
			this.btnPararLeitura.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.brabevexTip.SetToolTip( this.btnPararLeitura, "Validar Leitura" );
			this.btnPararLeitura.TabStop = true;
			// 
			// lblPesoBruto1
			// 
			this.lblPesoBruto1.Name = "lblPesoBruto1";
			this.lblPesoBruto1.Text = "Peso Bruto 1";
			this.lblPesoBruto1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPesoBruto1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblPesoBruto1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.lblPesoBruto1.Location = new System.Drawing.Point(134, 63);
			this.lblPesoBruto1.Size = new System.Drawing.Size(79, 17);
			this.lblPesoBruto1.TabIndex = 33;
			this.lblPesoBruto1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPesoBruto1.TabStop = false;
			// 
			// cpoPesoBruto1
			// 
			this.cpoPesoBruto1.Name = "cpoPesoBruto1";
			this.cpoPesoBruto1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoPesoBruto1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoPesoBruto1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoPesoBruto1.Location = new System.Drawing.Point(134, 80);
			this.cpoPesoBruto1.Size = new System.Drawing.Size(110, 21);
			this.cpoPesoBruto1.TabIndex = 34;
			this.cpoPesoBruto1.MaxLength = 7;
			this.cpoPesoBruto1.Multiline = false;
			this.cpoPesoBruto1.WordWrap = false;
			this.cpoPesoBruto1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip( this.cpoPesoBruto1, "Em casos normais, é o peso bruto do caminhão com a carga. Em casos de bitrem, é o peso bruto da primeira parte." );
			this.cpoPesoBruto1.TabStop = true;
			// 
			// lblPesoBruto2
			// 
			this.lblPesoBruto2.Name = "lblPesoBruto2";
			this.lblPesoBruto2.Text = "Peso Bruto 2";
			this.lblPesoBruto2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPesoBruto2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblPesoBruto2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblPesoBruto2.Location = new System.Drawing.Point(258, 63);
			this.lblPesoBruto2.Size = new System.Drawing.Size(81, 17);
			this.lblPesoBruto2.TabIndex = 35;
			this.lblPesoBruto2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPesoBruto2.TabStop = false;
			// 
			// cpoPesoBruto2
			// 
			this.cpoPesoBruto2.Name = "cpoPesoBruto2";
			this.cpoPesoBruto2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoPesoBruto2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoPesoBruto2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoPesoBruto2.Location = new System.Drawing.Point(258, 80);
			this.cpoPesoBruto2.Size = new System.Drawing.Size(110, 21);
			this.cpoPesoBruto2.TabIndex = 36;
			this.cpoPesoBruto2.MaxLength = 7;
			this.cpoPesoBruto2.Multiline = false;
			this.cpoPesoBruto2.WordWrap = false;
			this.cpoPesoBruto2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip( this.cpoPesoBruto2, "Use essa opção para bitrem, se sua balança não for capaz de pesar as duas caçambas/carretas juntas." );
			this.cpoPesoBruto2.TabStop = true;
			// 
			// lblPesoBruto
			// 
			this.lblPesoBruto.Name = "lblPesoBruto";
			this.lblPesoBruto.Text = "Peso Bruto Total";
			this.lblPesoBruto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPesoBruto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblPesoBruto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.lblPesoBruto.Location = new System.Drawing.Point(375, 63);
			this.lblPesoBruto.Size = new System.Drawing.Size(100, 17);
			this.lblPesoBruto.TabIndex = 37;
			this.lblPesoBruto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPesoBruto.TabStop = false;
			// 
			// cpoPesoBruto
			// 
			this.cpoPesoBruto.Name = "cpoPesoBruto";
			this.cpoPesoBruto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoPesoBruto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoPesoBruto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoPesoBruto.Location = new System.Drawing.Point(375, 80);
			this.cpoPesoBruto.Size = new System.Drawing.Size(110, 21);
			this.cpoPesoBruto.TabIndex = 38;
			this.cpoPesoBruto.MaxLength = 7;
			this.cpoPesoBruto.Multiline = false;
			this.cpoPesoBruto.WordWrap = false;
			this.cpoPesoBruto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip( this.cpoPesoBruto, "Peso do caminhão com a carga." );
			this.cpoPesoBruto.TabStop = true;
			// 
			// cpoPesoEntradaAutomatico
			// 
			this.cpoPesoEntradaAutomatico.Name = "cpoPesoEntradaAutomatico";
			this.cpoPesoEntradaAutomatico.Text = "Peso automático";
			this.cpoPesoEntradaAutomatico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoPesoEntradaAutomatico.Text = "Peso automático";
			this.cpoPesoEntradaAutomatico.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpoPesoEntradaAutomatico.Location = new System.Drawing.Point(10, 111);
			this.cpoPesoEntradaAutomatico.Size = new System.Drawing.Size(127, 21);
			this.cpoPesoEntradaAutomatico.TabIndex = 39;
			this.cpoPesoEntradaAutomatico.Checked = false;
			this.cpoPesoEntradaAutomatico.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoPesoEntradaAutomatico.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoPesoEntradaAutomatico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip( this.cpoPesoEntradaAutomatico, "Indica se o peso da entrada foi automático ou manual" );
			this.cpoPesoEntradaAutomatico.TabStop = true;
			// 
			// lblBalanceiroEntrada
			// 
			this.lblBalanceiroEntrada.Name = "lblBalanceiroEntrada";
			this.lblBalanceiroEntrada.Text = "Balanceiro";
			this.lblBalanceiroEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBalanceiroEntrada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblBalanceiroEntrada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.lblBalanceiroEntrada.Location = new System.Drawing.Point(10, 137);
			this.lblBalanceiroEntrada.Size = new System.Drawing.Size(72, 17);
			this.lblBalanceiroEntrada.TabIndex = 40;
			this.lblBalanceiroEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBalanceiroEntrada.TabStop = false;
			// 
			// cpoBalanceiroEntrada
			// 
			this.cpoBalanceiroEntrada.Name = "cpoBalanceiroEntrada";
			this.cpoBalanceiroEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoBalanceiroEntrada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoBalanceiroEntrada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoBalanceiroEntrada.Location = new System.Drawing.Point(10, 154);
			this.cpoBalanceiroEntrada.Size = new System.Drawing.Size(117, 21);
			this.cpoBalanceiroEntrada.TabIndex = 41;
			this.cpoBalanceiroEntrada.MaxLength = 15;
			this.cpoBalanceiroEntrada.Multiline = false;
			this.cpoBalanceiroEntrada.WordWrap = false;
			this.cpoBalanceiroEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip( this.cpoBalanceiroEntrada, "Balanceiro que registrou a entrada do caminhão." );
			this.cpoBalanceiroEntrada.TabStop = true;
			// 
			// btnBalanceiroEntrada
			// 
			this.btnBalanceiroEntrada.Name = "btnBalanceiroEntrada";
			this.btnBalanceiroEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBalanceiroEntrada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnBalanceiroEntrada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnBalanceiroEntrada.Location = new System.Drawing.Point(127, 154);
			this.btnBalanceiroEntrada.Size = new System.Drawing.Size(21, 21);
			this.btnBalanceiroEntrada.TabIndex = 42;
			this.btnBalanceiroEntrada.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBalanceiroEntrada.ImageList = this.Thread.Presentation.ImageList;
			this.btnBalanceiroEntrada.ImageIndex = 12;
			this.btnBalanceiroEntrada.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBalanceiroEntrada.BackColor = System.Drawing.Color.Transparent;
			this.btnBalanceiroEntrada.TabStop = false;
			this.btnBalanceiroEntrada.Tag = "BalanceiroEntrada";
			// 
			// lblBalanceiroEntradaPF
			// 
			this.lblBalanceiroEntradaPF.Name = "lblBalanceiroEntradaPF";
			this.lblBalanceiroEntradaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBalanceiroEntradaPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblBalanceiroEntradaPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.lblBalanceiroEntradaPF.Location = new System.Drawing.Point(148, 154);
			this.lblBalanceiroEntradaPF.Size = new System.Drawing.Size(255, 21);
			this.lblBalanceiroEntradaPF.TabIndex = 43;
			this.lblBalanceiroEntradaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBalanceiroEntradaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBalanceiroEntradaPF.TabStop = false;
			// 
			// lblObservacaoEntrada
			// 
			this.lblObservacaoEntrada.Name = "lblObservacaoEntrada";
			this.lblObservacaoEntrada.Text = "Observação";
			this.lblObservacaoEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblObservacaoEntrada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblObservacaoEntrada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblObservacaoEntrada.Location = new System.Drawing.Point(10, 180);
			this.lblObservacaoEntrada.Size = new System.Drawing.Size(78, 17);
			this.lblObservacaoEntrada.TabIndex = 44;
			this.lblObservacaoEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblObservacaoEntrada.TabStop = false;
			// 
			// cpoObservacaoEntrada
			// 
			this.cpoObservacaoEntrada.Name = "cpoObservacaoEntrada";
			this.cpoObservacaoEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoObservacaoEntrada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoObservacaoEntrada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoObservacaoEntrada.Location = new System.Drawing.Point(10, 197);
			this.cpoObservacaoEntrada.Size = new System.Drawing.Size(745, 52);
			this.cpoObservacaoEntrada.TabIndex = 45;
			this.cpoObservacaoEntrada.MaxLength = 0;
			this.cpoObservacaoEntrada.Multiline = true;
			this.cpoObservacaoEntrada.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoObservacaoEntrada.WordWrap = true;
			this.cpoObservacaoEntrada.AcceptsReturn = true;
			this.cpoObservacaoEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip( this.cpoObservacaoEntrada, "Observação do balanceiro na entrada do caminhão." );
			this.cpoObservacaoEntrada.TabStop = true;
			// 
			// lblRomaneio
			// 
			this.lblRomaneio.Name = "lblRomaneio";
			this.lblRomaneio.Text = "Romaneio";
			this.lblRomaneio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRomaneio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblRomaneio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblRomaneio.Location = new System.Drawing.Point(10, 360);
			this.lblRomaneio.Size = new System.Drawing.Size(66, 17);
			this.lblRomaneio.TabIndex = 46;
			this.lblRomaneio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblRomaneio.TabStop = false;
			// 
			// cpoRomaneio
			// 
			this.cpoRomaneio.Name = "cpoRomaneio";
			this.cpoRomaneio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoRomaneio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoRomaneio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoRomaneio.Location = new System.Drawing.Point(10, 377);
			this.cpoRomaneio.Size = new System.Drawing.Size(69, 21);
			this.cpoRomaneio.TabIndex = 47;
			this.cpoRomaneio.MaxLength = 8;
			this.cpoRomaneio.Multiline = false;
			this.cpoRomaneio.WordWrap = false;
			this.cpoRomaneio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip( this.cpoRomaneio, "Romaneio ( número usado na descarga do caminhão de carvão)" );
			this.cpoRomaneio.TabStop = true;
			// 
			// cpoFoto
			// 
			this.cpoFoto.Name = "cpoFoto";
			this.cpoFoto.Text = "Foto";
			this.cpoFoto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoFoto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
			this.cpoFoto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpoFoto.Location = new System.Drawing.Point(0, 0);
			this.cpoFoto.Size = new System.Drawing.Size(785, 499);
			this.cpoFoto.TabIndex = 48;
			this.cpoFoto.TabStop = true;
			this.cpoFoto.Tag = "";
			this.cpoFoto.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  });
			// 
			// FrmValeBalanceiroEntrada
			// 
			this.Name = "FrmValeBalanceiroEntrada";
			this.Text = "Pesagem do Caminhão com Carga";
			lblBrabevexFormLabel.Text = "Pesagem do Caminhão com Carga";
			this.brabevexTip.SetToolTip( this, "Ticket de entrega de carvão usado durante o processo de entrada de carvão, desde a entrada do veículo na empresa até o faturamento." );
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.cpoTicket});
			((System.Windows.Forms.Form)(this)).ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion

		#region Referências da classe base
		// Métodos

		Button			IFrmBrabevexDataEntry.BrabevexSearchCtrl		{	get {	return base.BrabevexSearchCtrl;	}}
		/// <summary>
		/// These explicit interface members forward straight to the base form. They add no
		/// behaviour of their own.
		/// </summary>
		Button			IFrmBrabevexDataEntry.BrabevexAdSearchCtrl	{	get {	return base.BrabevexAdSearchCtrl;	}}
		/// <summary>
		/// Delete, save and edit buttons come from the base form unchanged.
		/// </summary>
		Button			IFrmBrabevexDataEntry.BrabevexDeleteCtrl		{	get {	return base.BrabevexDeleteCtrl;	}}
		Button			IFrmBrabevexDataEntry.BrabevexSaveCtrl		{	get {	return base.BrabevexSaveCtrl;		}}
		Button			IFrmBrabevexDataEntry.BrabevexEditCtrl		{	get {	return base.BrabevexEditCtrl;		}}

		/// <summary>
		/// The IFrmBrabevexData members also hand out the base form's navigation buttons, label and
		/// panel.
		/// </summary>
		Button			IFrmBrabevexData.BrabevexNewCtrl		{   get {   return base.BrabevexNewCtrl;		}}
		Button			IFrmBrabevexData.BrabevexUndoCtrl		{   get {   return base.BrabevexUndoCtrl;	}}
		Button			IFrmBrabevexData.BrabevexLastCtrl		{   get {   return base.BrabevexLastCtrl;	}}
		Button			IFrmBrabevexData.BrabevexPreviousCtrl	{   get {   return base.BrabevexPreviousCtrl;	}}
		Button			IFrmBrabevexData.BrabevexNextCtrl		{   get {   return base.BrabevexNextCtrl;	}}
		Button			IFrmBrabevexData.BrabevexFirstCtrl		{   get {   return base.BrabevexFirstCtrl;	}}
		Label			IFrmBrabevexData.BrabevexNavLabelCtrl	{   get {   return base.BrabevexNavLabelCtrl;	}}
		Panel			IFrmBrabevexData.BrabevexNavCtrl		{   get {   return base.BrabevexNavCtrl;	}}

		/// <summary>
		/// The IFrmBrabevex members expose the base form's name, labels, actions panel and state
		/// button.
		/// </summary>
		string	IFrmBrabevex.BrabevexFormName		{   get {   return base.BrabevexFormName;	}}
		Label	IFrmBrabevex.BrabevexFormLabelCtrl	{   get {   return base.BrabevexFormLabelCtrl;	}}
		Panel	IFrmBrabevex.BrabevexActionsCtrl	{   get {   return base.BrabevexActionsCtrl;	}}
		Label	IFrmBrabevex.BrabevexDescLineCtrl	{   get {   return base.BrabevexDescLineCtrl;	}}
		Button	IFrmBrabevex.BrabevexStateCtrl		{   get {   return base.BrabevexStateCtrl;	}}


		// acceptButton-ativado com <enter>
		IButtonControl	IFrmBrabevex.BrabevexAcceptCtrl
		{
			// The accept button is both read and replaced on the base form.
			get { return base.BrabevexAcceptCtrl; }
			set { base.BrabevexAcceptCtrl = value; }
		}
		// cancelButton-ativado com <esc>
		IButtonControl	IFrmBrabevex.BrabevexCancelCtrl
		{
			// The cancel button is read and replaced on the base form in the same way.
			get { return base.BrabevexCancelCtrl; }
			set { base.BrabevexCancelCtrl = value; }
		}
		#endregion

		#region Referências da classe base
		/// <summary>
		/// Calls base explicitly so the interface method reaches the Form behaviour and not another
		/// member of this class.
		/// </summary>
		void		IFrmBrabevexNet.Hide()
		{
			base.Hide ();
		}
		
		void		IFrmBrabevexNet.Show()
		{
			base.Show ();
		}

		/// <summary>
		/// Returns the base dialog result unchanged to the interface caller.
		/// </summary>
		DialogResult	IFrmBrabevexNet.ShowDialog()
		{
			return base.ShowDialog ();
		}


		void		IFrmBrabevexNet.Close()
		{
			base.Close ();
		}

		/// <summary>
		/// Layout suspension and resumption go straight to the base form.
		/// </summary>
		void			IFrmBrabevexNet.SuspendLayout()
		{
			base.SuspendLayout();
		}

		void            IFrmBrabevexNet.ResumeLayout(bool value)
		{
			base.ResumeLayout(value);
		}

		/// <summary>
		/// The start position is read and written on the base form.
		/// </summary>
		FormStartPosition IFrmBrabevexNet.StartPosition
		{
			get
			{
				return base.StartPosition;
			}
			set
			{
				base.StartPosition = value;
			}
		}

		/// <summary>
		/// The border style goes straight to the base form.
		/// </summary>
		FormBorderStyle IFrmBrabevexNet.FormBorderStyle
		{
			get
			{
				return base.FormBorderStyle;
			}
			set
			{
				base.FormBorderStyle = value;
			}
		}

		/// <summary>
		/// The location is read and written on the base form.
		/// </summary>
		System.Drawing.Point	IFrmBrabevexNet.Location
		{
			get
			{
				return base.Location;
			}
			set
			{
				base.Location = value;
			}
		}

		/// <summary>
		/// Setting the MDI parent through the interface sets it on the base form.
		/// </summary>
		Form	IFrmBrabevexNet.MdiParent
		{
			get
			{
				return base.MdiParent;
			}
			set
			{
				base.MdiParent = value;
			}
		}
		/// <summary>
		/// The dialog result goes straight to the base form.
		/// </summary>
		DialogResult IFrmBrabevexNet.DialogResult
		{
			get
			{
				return base.DialogResult;
			}
			set
			{
				base.DialogResult = value;
			}
		}

		/// <summary>
		/// The tool panels, footer, close and help buttons, tooltip and footer controls all come
		/// from the base form.
		/// </summary>
		Panel			IFrmBrabevexNet.BrabevexTools1Ctrl		{	get {	return base.BrabevexTools1Ctrl;}}
		Panel			IFrmBrabevexNet.BrabevexTools2Ctrl		{	get {	return base.BrabevexTools2Ctrl;}}
		Panel			IFrmBrabevexNet.BrabevexTools3Ctrl		{	get {	return base.BrabevexTools3Ctrl;}}
		Panel			IFrmBrabevexNet.BrabevexFooterCtrl		{	get {	return base.BrabevexFooterCtrl;}}
		Button			IFrmBrabevexNet.BrabevexCloseCtrl		{	get {	return base.BrabevexCloseCtrl;}}
		Button			IFrmBrabevexNet.BrabevexHelpCtrl		{	get {	return base.BrabevexHelpCtrl;}}
		ToolTip			IFrmBrabevexNet.BrabevexTipCtrl		{	get {	return base.BrabevexTipCtrl;}}
		Label			IFrmBrabevexNet.BrabevexFooterMsgCtrl	{	get {	return base.BrabevexFooterMsgCtrl;}}
		PictureBox		IFrmBrabevexNet.BrabevexFooterSignCtrl	{	get {	return base.BrabevexFooterSignCtrl;}}

		/// <summary>
		/// Exposes the base form's control collection.
		/// </summary>
		Control.ControlCollection IFrmBrabevexNet.FormControls	
		{
			get {return base.FormControls;}
		}


		/// <summary>
		/// A size set through the interface replaces the size the constructor took from the
		/// presentation settings.
		/// </summary>
		System.Drawing.Size IFrmBrabevexNet.Size
		{
			get
			{
				return base.Size;
			}
			set
			{
				base.Size=value;
			}
		}
		#endregion
	}
}
