/*
 * Builds the data-entry screen on which a coal ticket is called to unload. It binds each Windows
 * Forms control to a Brabevex framework component and routes toolbar and grid actions through one
 * framework form component. The constructor first creates componBrabevexFrm. InitializeComponent
 * then lays out labels, text boxes, search buttons and a three-page tab control, and
 * ConfigureComponentHandler attaches each set of controls to a component with its data name,
 * providers and required or enabled flags. Toolbar and grid events reach the *_Click and
 * dgCrachas_* methods, which run the component's Pre, main and Pos steps in that order and report
 * any exception through Thread.Exception and Thread.Presentation. Editing a ticket also stamps the
 * call date, time and current user when no call date is recorded yet.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Reflection;
using Brabevex.Client;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>
	/// Description for FrmTicketPortariaChamadaDescarga.
	/// </summary>
	public class
		FrmTicketPortariaChamadaDescarga : FrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData,
		Brabevex.Client.Presentation.Forms.IFrmBrabevex,
		System.IDisposable,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		#region Fields
		/// <summary>
		/// brabevexAction is the form's single print action. It is built in ConfigureComponentHandler
		/// and placed in slot 0 of the actions.
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexAction brabevexAction;
		/// <summary>
		/// Each compon field is a framework component created in ConfigureComponentHandler, not in
		/// InitializeComponent, so every one of them is null until the constructor reaches that
		/// call. Each one binds a data name to a set of controls taken from the lbl, cpo and btn
		/// fields declared further down.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componNumero;
		/// <summary>
		/// This is one of two BrabevexAppObject components. Both are attached to ComboBox controls
		/// (cpoSituacao and cpoProprioTerceiros) instead of text boxes, and both are given a
		/// ServerProvider but no search or expand provider.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componSituacao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componPlacaVeiculo;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componTipoVeiculoPresente;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componFornecedorCarvao;
		private Brabevex.Client.Component.Atomics.BrabevexText componNomeFornecedor;
		/// <summary>
		/// The numeric components (Numero, DDDCelularMotorista, HoraEntrada and
		/// HoraChamadaDescarga) are all BrabevexNum. The two hour fields are nevertheless given a
		/// BrabevexTime client provider instead of BrabevexNatural.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componDDDCelularMotorista;
		private Brabevex.Client.Component.Atomics.BrabevexText componCelularMotorista;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componProprioTerceiros;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componClasseCarvaoRecebido;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componMunicipioDesmate;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componLoteDestino;
		private Brabevex.Client.Component.Atomics.BrabevexText componObservacaoPortaria;
		/// <summary>
		/// These three column components belong to componDgCrachas, not to componBrabevexFrm. They
		/// take a Label string and length settings instead of being wired to label and text-box
		/// controls.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgCrachasAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgCrachasTicketCarvao;
		private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgCrachasNumeroCracha;
		/// <summary>
		/// The badge grid component drives the dgCrachas ListView through the MountColumns, Fill
		/// and MountRow handlers set in ConfigureComponentHandler.
		/// </summary>
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgCrachas;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataEntrada;
		private Brabevex.Client.Component.Atomics.BrabevexNum componHoraEntrada;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componPorteiroEntrada;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataChamadaDescarga;
		private Brabevex.Client.Component.Atomics.BrabevexNum componHoraChamadaDescarga;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componResponsavelChamadoDescarga;
		/// <summary>
		/// The hidden primary key of the ticket. It has no label, box or handlers and is reachable
		/// on the form component only as PKCompons[0].
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		/// <summary>
		/// Hidden and required, with no controls attached and an Empresa server provider. Nothing
		/// in this class writes a value into it.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componEmpresaTicket;
		/// <summary>
		/// The framework form component. Every editable component and the badge grid use it as
		/// their Container. The constructor creates it before anything else; Dispose() releases it
		/// and sets it to null, after which FormCompon returns null.
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm componBrabevexFrm;
		
		/// <summary>
		/// InitializeComponent assigns a new Container here but adds nothing to it. Dispose(bool)
		/// releases it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// A panel at (10, 112), sized 793 by 528, holding every field control and the tab control.
		/// It is the only control added directly to the form's Controls collection.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		/// <summary>
		/// Controls come in per-field sets: a lbl caption and a cpo entry control, and for lookup
		/// fields also a btn search button and a lbl...PF label with a 3D border beside it.
		/// ConfigureComponentHandler hands each set to one component as LabelControl, EKControl,
		/// SearchControl and PFControl.
		/// </summary>
		private System.Windows.Forms.Label lblNumero;
		private System.Windows.Forms.TextBox cpoNumero;
		private System.Windows.Forms.Label lblSituacao;
		/// <summary>
		/// A DropDownList ComboBox, so the user cannot type free text into it. InitializeComponent
		/// sets Sorted but adds no items to it.
		/// </summary>
		private System.Windows.Forms.ComboBox cpoSituacao;
		private System.Windows.Forms.Label lblPlacaVeiculo;
		private System.Windows.Forms.TextBox cpoPlacaVeiculo;
		/// <summary>
		/// Each search button carries a Tag equal to the Name of the component it serves, here
		/// "PlacaVeiculo", and TabStop is false, so tabbing skips it.
		/// </summary>
		private System.Windows.Forms.Button btnPlacaVeiculo;
		/// <summary>
		/// This label has no Text at design time. It is handed to componPlacaVeiculo as PFControl.
		/// </summary>
		private System.Windows.Forms.Label lblPlacaVeiculoPF;
		private System.Windows.Forms.Label lblTipoVeiculoPresente;
		private System.Windows.Forms.TextBox cpoTipoVeiculoPresente;
		private System.Windows.Forms.Button btnTipoVeiculoPresente;
		private System.Windows.Forms.Label lblTipoVeiculoPresentePF;
		private System.Windows.Forms.Label lblFornecedorCarvao;
		private System.Windows.Forms.TextBox cpoFornecedorCarvao;
		private System.Windows.Forms.Button btnFornecedorCarvao;
		private System.Windows.Forms.Label lblFornecedorCarvaoPF;
		private System.Windows.Forms.Label lblNomeFornecedor;
		private System.Windows.Forms.TextBox cpoNomeFornecedor;
		private System.Windows.Forms.Label lblDDDCelularMotorista;
		private System.Windows.Forms.TextBox cpoDDDCelularMotorista;
		private System.Windows.Forms.Label lblCelularMotorista;
		private System.Windows.Forms.TextBox cpoCelularMotorista;
		private System.Windows.Forms.Label lblProprioTerceiros;
		private System.Windows.Forms.ComboBox cpoProprioTerceiros;
		private System.Windows.Forms.Label lblClasseCarvaoRecebido;
		private System.Windows.Forms.TextBox cpoClasseCarvaoRecebido;
		private System.Windows.Forms.Button btnClasseCarvaoRecebido;
		private System.Windows.Forms.Label lblClasseCarvaoRecebidoPF;
		private System.Windows.Forms.Label lblMunicipioDesmate;
		private System.Windows.Forms.TextBox cpoMunicipioDesmate;
		private System.Windows.Forms.Button btnMunicipioDesmate;
		private System.Windows.Forms.Label lblMunicipioDesmatePF;
		private System.Windows.Forms.Label lblLoteDestino;
		private System.Windows.Forms.TextBox cpoLoteDestino;
		private System.Windows.Forms.Button btnLoteDestino;
		private System.Windows.Forms.Label lblLoteDestinoPF;
		private System.Windows.Forms.Label lblObservacaoPortaria;
		private System.Windows.Forms.TextBox cpoObservacaoPortaria;
		/// <summary>
		/// The pages are added in the order Crachas, Chegada and ChamadaDescarga. The design-time
		/// SelectedIndex of 0 points at the badge page.
		/// </summary>
		private System.Windows.Forms.TabControl cpoTabs;
		private System.Windows.Forms.TabPage cpoTabCrachas;
		/// <summary>
		/// A LinkLabel given to the grid component as LabelControl. Its TabStop is set through a
		/// cast to Label, so unlike the other captions it can take focus.
		/// </summary>
		private System.Windows.Forms.LinkLabel lblCrachas;
		/// <summary>
		/// The ListView that the grid component fills. Each row is the ListViewItem returned by
		/// dgCrachas_MountRow.
		/// </summary>
		private System.Windows.Forms.ListView dgCrachas;
		/// <summary>
		/// Holds the arrival date, hour and gatekeeper fields. All three of their components are
		/// disabled and none has a default-value handler.
		/// </summary>
		private System.Windows.Forms.TabPage cpoTabChegada;
		private System.Windows.Forms.Label lblDataEntrada;
		private System.Windows.Forms.TextBox cpoDataEntrada;
		private System.Windows.Forms.Label lblHoraEntrada;
		private System.Windows.Forms.TextBox cpoHoraEntrada;
		private System.Windows.Forms.Label lblPorteiroEntrada;
		private System.Windows.Forms.TextBox cpoPorteiroEntrada;
		private System.Windows.Forms.Button btnPorteiroEntrada;
		private System.Windows.Forms.Label lblPorteiroEntradaPF;
		/// <summary>
		/// Holds the unload call date, hour and responsible person. These are the three fields with
		/// default-value handlers, and the ones PreencherDataHoraResponsavel fills.
		/// </summary>
		private System.Windows.Forms.TabPage cpoTabChamadaDescarga;
		private System.Windows.Forms.Label lblDataChamadaDescarga;
		private System.Windows.Forms.TextBox cpoDataChamadaDescarga;
		private System.Windows.Forms.Label lblHoraChamadaDescarga;
		private System.Windows.Forms.TextBox cpoHoraChamadaDescarga;
		private System.Windows.Forms.Label lblResponsavelChamadoDescarga;
		private System.Windows.Forms.TextBox cpoResponsavelChamadoDescarga;
		private System.Windows.Forms.Button btnResponsavelChamadoDescarga;
		private System.Windows.Forms.Label lblResponsavelChamadoDescargaPF;
		/// <summary>
		/// Passed to SetComplInfo as this form's version key.
		/// </summary>
		private String   FORM_VERSION = "7e3dce02-356d-4476-90c3-5e838a936f6b";
		/// <summary>
		/// This form type's resource manager. ConfigureComponentHandler reads the print button
		/// image from it, and the Resources property hands it out. InitializeComponent creates a
		/// separate local ResourceManager of the same name, so this field is a different instance.
		/// </summary>
		private System.Resources.ResourceManager
			resources =  new System.Resources.ResourceManager(typeof(FrmTicketPortariaChamadaDescarga));
		
		#endregion Fields
		
		/// <summary>
		/// Class Constructor.
		/// </summary>
		public FrmTicketPortariaChamadaDescarga(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			//
			// Required for Windows Form Designer support
			//
			componBrabevexFrm = new BrabevexEntryForm(this.Thread);
			// componBrabevexFrm must exist before this, and ConfigureComponentHandler must run after
			// it. Every component below takes componBrabevexFrm as its Container and takes a label,
			// text box or button created here. Reversing the order would wire them to null
			// controls.
			InitializeComponent();
			// This replaces the size set at design time with the size from the thread's
			// presentation settings.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// This runs after InitializeComponent, so the skin is applied to controls that already
			// exist. It runs before any component is configured.
			this.Thread.Presentation.SetSkin(this);
			// This is the only call to ConfigureComponentHandler in the class, so the components
			// are built exactly once per form instance.
			this.ConfigureComponentHandler();
		}
		
		#region IDisposable
		
		/// <summary>
		/// The framework form is disposed and then nulled, so a second Dispose call skips it. The
		/// cast reaches the Dispose defined on Brabevex.BrabevexObject.
		/// </summary>
		public override void Dispose()
		{
			if (this.componBrabevexFrm != null)
			{
				((System.IDisposable)this.componBrabevexFrm).Dispose();
				this.componBrabevexFrm = null;
			}
			// The base form is disposed last, whether or not the framework form was still present.
			base.Dispose();
		}
		
		/// <summary>
		/// Designer-created components are released only on an explicit dispose, not from a
		/// finaliser.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The base call runs on both paths, including when disposing is false and the designer
			// container is left alone.
			base.Dispose(disposing);
		}
		#endregion IDisposable
		

		#region ConfigureComponentHandlers
		/// <summary>
		/// Creates all the components first and configures them afterwards, then sets up
		/// componBrabevexFrm itself. Each editable block follows the same sequence: Name and
		/// SourceName, Container, bound controls, Validating and GotFocus handlers, Required and
		/// Enabled, ClientProviders by index, then server, search and expand providers. The final
		/// block gives the form component its description line, primary key, search form, identity,
		/// tab sequence, event handlers and print action.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// Twenty-five components are constructed in this run before any property is set. Later
			// blocks can therefore refer to a component that is configured further down.
			componNumero = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componSituacao = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componPlacaVeiculo = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componTipoVeiculoPresente = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componFornecedorCarvao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componNomeFornecedor = new Brabevex.Client.Component.Atomics.BrabevexText();
			componDDDCelularMotorista = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componCelularMotorista = new Brabevex.Client.Component.Atomics.BrabevexText();
			componProprioTerceiros = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componClasseCarvaoRecebido = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componMunicipioDesmate = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componLoteDestino = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componObservacaoPortaria = new Brabevex.Client.Component.Atomics.BrabevexText();
			componDgCrachasAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
			componDgCrachasTicketCarvao = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgCrachasNumeroCracha = new Brabevex.Client.Component.Atomics.BrabevexTextColumn();
			// The grid is constructed here, ahead of the column blocks that assign it as their
			// Container. Creating it only inside its own block, which comes after the columns,
			// would give those columns a null Container.
			componDgCrachas = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			componDataEntrada = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componHoraEntrada = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componPorteiroEntrada = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componDataChamadaDescarga = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componHoraChamadaDescarga = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componResponsavelChamadoDescarga = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			componEmpresaTicket = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			// 
			// BrabevexEditableComponent: Numero
			// 
			this.componNumero.Name = "Numero";
			// SourceName is the data name the component reads and writes. Every block in this
			// method sets it equal to Name.
			this.componNumero.SourceName = "Numero";
			// Editable fields take componBrabevexFrm as Container. The badge columns take
			// componDgCrachas instead.
			this.componNumero.Container = this.componBrabevexFrm;
			this.componNumero.LabelControl = this.lblNumero ;
			this.componNumero.EKControl = this.cpoNumero ;
			// The named handlers are methods of this form that call componNumero.Validate and
			// componNumero.GotFocus. The text box's events therefore reach this same component.
			this.componNumero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoNumero_Validating);
			this.componNumero.GotFocusHandler = new System.EventHandler(cpoNumero_GotFocus);
			this.componNumero.Required = true;
			// The ticket number is required but disabled. It must already be filled when the
			// ticket is loaded, because the user cannot enter it here.
			this.componNumero.Enabled = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componNumero)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			// 
			// BrabevexEditableComponent: Situacao
			// 
			this.componSituacao.Name = "Situacao";
			// The entry control for Situacao is a ComboBox. Like Numero, the field is required but
			// disabled.
			this.componSituacao.SourceName = "Situacao";
			this.componSituacao.Container = this.componBrabevexFrm;
			this.componSituacao.LabelControl = this.lblSituacao ;
			this.componSituacao.EKControl = this.cpoSituacao ;
			this.componSituacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoSituacao_Validating);
			this.componSituacao.GotFocusHandler = new System.EventHandler(cpoSituacao_GotFocus);
			this.componSituacao.Required = true;
			this.componSituacao.Enabled = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componSituacao)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
			// The ServerProvider names SituacaoTicket in PelsaZa.SGE.Siderurgia.Entidade. No
			// search or expand provider is set, so this field has no search button.
			this.componSituacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "SituacaoTicket", "", "");
			// 
			// BrabevexEditableComponent: PlacaVeiculo
			// 
			this.componPlacaVeiculo.Name = "PlacaVeiculo";
			// PlacaVeiculo is the first lookup field. Besides the label and box it gets a search
			// button and a PF label, plus server, search and expand providers.
			this.componPlacaVeiculo.SourceName = "PlacaVeiculo";
			this.componPlacaVeiculo.Container = this.componBrabevexFrm;
			this.componPlacaVeiculo.LabelControl = this.lblPlacaVeiculo ;
			this.componPlacaVeiculo.EKControl = this.cpoPlacaVeiculo ;
			this.componPlacaVeiculo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPlacaVeiculo_Validating);
			this.componPlacaVeiculo.GotFocusHandler = new System.EventHandler(cpoPlacaVeiculo_GotFocus);
			// SearchControl and PFControl are set only on lookup components. Plain fields such as
			// NomeFornecedor have neither.
			this.componPlacaVeiculo.SearchControl = this.btnPlacaVeiculo ;
			this.componPlacaVeiculo.PFControl = this.lblPlacaVeiculoPF;
			this.componPlacaVeiculo.Required = true;
			this.componPlacaVeiculo.Enabled = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componPlacaVeiculo)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			// The server provider names the Veiculo entity in PelsaZa.SGE.Entidade.
			this.componPlacaVeiculo.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Veiculo", "", "");
			// The search and expand providers share the form id, namespace and caption. They
			// differ only in class: SelVeiculo for search and FrmVeiculo for expand.
			this.componPlacaVeiculo.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "SelVeiculo", "", "frm:2109", "Placa do Veículo");
			this.componPlacaVeiculo.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "FrmVeiculo", "", "frm:2109", "Placa do Veículo");
			// 
			// BrabevexEditableComponent: TipoVeiculoPresente
			// 
			this.componTipoVeiculoPresente.Name = "TipoVeiculoPresente";
			// Optional and disabled. Its search and expand forms come from this form's own
			// namespace, PelsaZa.SGE.Siderurgia.Carvao.Fronteira.
			this.componTipoVeiculoPresente.SourceName = "TipoVeiculoPresente";
			this.componTipoVeiculoPresente.Container = this.componBrabevexFrm;
			this.componTipoVeiculoPresente.LabelControl = this.lblTipoVeiculoPresente ;
			this.componTipoVeiculoPresente.EKControl = this.cpoTipoVeiculoPresente ;
			this.componTipoVeiculoPresente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTipoVeiculoPresente_Validating);
			this.componTipoVeiculoPresente.GotFocusHandler = new System.EventHandler(cpoTipoVeiculoPresente_GotFocus);
			this.componTipoVeiculoPresente.SearchControl = this.btnTipoVeiculoPresente ;
			this.componTipoVeiculoPresente.PFControl = this.lblTipoVeiculoPresentePF;
			this.componTipoVeiculoPresente.Required = false;
			this.componTipoVeiculoPresente.Enabled = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componTipoVeiculoPresente)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componTipoVeiculoPresente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoVeiculo", "", "");
			this.componTipoVeiculoPresente.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoVeiculo", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelTipoVeiculo", "", "frm:3842", "Tipo de Veículo");
			this.componTipoVeiculoPresente.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoVeiculo", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmTipoVeiculo", "", "frm:3842", "Tipo de Veículo");
			// 
			// BrabevexEditableComponent: FornecedorCarvao
			// 
			this.componFornecedorCarvao.Name = "FornecedorCarvao";
			// Optional and disabled, with client providers in slots 0 and 1.
			this.componFornecedorCarvao.SourceName = "FornecedorCarvao";
			this.componFornecedorCarvao.Container = this.componBrabevexFrm;
			this.componFornecedorCarvao.LabelControl = this.lblFornecedorCarvao ;
			this.componFornecedorCarvao.EKControl = this.cpoFornecedorCarvao ;
			this.componFornecedorCarvao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoFornecedorCarvao_Validating);
			this.componFornecedorCarvao.GotFocusHandler = new System.EventHandler(cpoFornecedorCarvao_GotFocus);
			this.componFornecedorCarvao.SearchControl = this.btnFornecedorCarvao ;
			this.componFornecedorCarvao.PFControl = this.lblFornecedorCarvaoPF;
			this.componFornecedorCarvao.Required = false;
			this.componFornecedorCarvao.Enabled = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componFornecedorCarvao)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componFornecedorCarvao)).ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			// The box allows 17 characters. That equals the two provider lengths above (10 + 6)
			// plus one. Keep MaxLength in step if either provider length changes.
			this.componFornecedorCarvao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			// Search and expand both point at the FrmCredor form, using SelCredor and FrmCredor as
			// classes and "Fornecedor" as caption.
			this.componFornecedorCarvao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Fornecedor");
			this.componFornecedorCarvao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Fornecedor");
			// 
			// BrabevexEditableComponent: NomeFornecedor
			// 
			this.componNomeFornecedor.Name = "NomeFornecedor";
			// A plain text field with no search button, no PF label and no server provider.
			this.componNomeFornecedor.SourceName = "NomeFornecedor";
			this.componNomeFornecedor.Container = this.componBrabevexFrm;
			this.componNomeFornecedor.LabelControl = this.lblNomeFornecedor ;
			this.componNomeFornecedor.EKControl = this.cpoNomeFornecedor ;
			this.componNomeFornecedor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoNomeFornecedor_Validating);
			this.componNomeFornecedor.GotFocusHandler = new System.EventHandler(cpoNomeFornecedor_GotFocus);
			this.componNomeFornecedor.Required = false;
			this.componNomeFornecedor.Enabled = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componNomeFornecedor)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,255", "");
			// 
			// BrabevexEditableComponent: DDDCelularMotorista
			// 
			this.componDDDCelularMotorista.Name = "DDDCelularMotorista";
			// The DDD field is a BrabevexNum whose box is right-aligned and limited to four
			// characters.
			this.componDDDCelularMotorista.SourceName = "DDDCelularMotorista";
			this.componDDDCelularMotorista.Container = this.componBrabevexFrm;
			this.componDDDCelularMotorista.LabelControl = this.lblDDDCelularMotorista ;
			this.componDDDCelularMotorista.EKControl = this.cpoDDDCelularMotorista ;
			this.componDDDCelularMotorista.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDDDCelularMotorista_Validating);
			this.componDDDCelularMotorista.GotFocusHandler = new System.EventHandler(cpoDDDCelularMotorista_GotFocus);
			this.componDDDCelularMotorista.Required = false;
			this.componDDDCelularMotorista.Enabled = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDDDCelularMotorista)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,4", "");
			// 
			// BrabevexEditableComponent: CelularMotorista
			// 
			this.componCelularMotorista.Name = "CelularMotorista";
			// A BrabevexText component whose client provider is BrabevexDigitStr rather than
			// BrabevexString.
			this.componCelularMotorista.SourceName = "CelularMotorista";
			this.componCelularMotorista.Container = this.componBrabevexFrm;
			this.componCelularMotorista.LabelControl = this.lblCelularMotorista ;
			this.componCelularMotorista.EKControl = this.cpoCelularMotorista ;
			this.componCelularMotorista.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCelularMotorista_Validating);
			this.componCelularMotorista.GotFocusHandler = new System.EventHandler(cpoCelularMotorista_GotFocus);
			this.componCelularMotorista.Required = false;
			this.componCelularMotorista.Enabled = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componCelularMotorista)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "V,10", "");
			// 
			// BrabevexEditableComponent: ProprioTerceiros
			// 
			this.componProprioTerceiros.Name = "ProprioTerceiros";
			// The second AppObject field on a ComboBox. Its server provider comes from
			// PelsaZa.SGE.Enumeracoes rather than from an entity namespace.
			this.componProprioTerceiros.SourceName = "ProprioTerceiros";
			this.componProprioTerceiros.Container = this.componBrabevexFrm;
			this.componProprioTerceiros.LabelControl = this.lblProprioTerceiros ;
			this.componProprioTerceiros.EKControl = this.cpoProprioTerceiros ;
			this.componProprioTerceiros.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoProprioTerceiros_Validating);
			this.componProprioTerceiros.GotFocusHandler = new System.EventHandler(cpoProprioTerceiros_GotFocus);
			this.componProprioTerceiros.Required = false;
			this.componProprioTerceiros.Enabled = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componProprioTerceiros)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,1", "");
			this.componProprioTerceiros.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoProducaoCarvao", "", "");
			// 
			// BrabevexEditableComponent: ClasseCarvaoRecebido
			// 
			this.componClasseCarvaoRecebido.Name = "ClasseCarvaoRecebido";
			// An optional, disabled lookup with a single client provider. Its box allows five
			// characters.
			this.componClasseCarvaoRecebido.SourceName = "ClasseCarvaoRecebido";
			this.componClasseCarvaoRecebido.Container = this.componBrabevexFrm;
			this.componClasseCarvaoRecebido.LabelControl = this.lblClasseCarvaoRecebido ;
			this.componClasseCarvaoRecebido.EKControl = this.cpoClasseCarvaoRecebido ;
			this.componClasseCarvaoRecebido.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoClasseCarvaoRecebido_Validating);
			this.componClasseCarvaoRecebido.GotFocusHandler = new System.EventHandler(cpoClasseCarvaoRecebido_GotFocus);
			this.componClasseCarvaoRecebido.SearchControl = this.btnClasseCarvaoRecebido ;
			this.componClasseCarvaoRecebido.PFControl = this.lblClasseCarvaoRecebidoPF;
			this.componClasseCarvaoRecebido.Required = false;
			this.componClasseCarvaoRecebido.Enabled = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componClasseCarvaoRecebido)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
			this.componClasseCarvaoRecebido.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ClasseCarvao", "", "");
			this.componClasseCarvaoRecebido.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmClasseCarvao", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelClasseCarvao", "", "frm:1736", "Classe de Carvão");
			this.componClasseCarvaoRecebido.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmClasseCarvao", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmClasseCarvao", "", "frm:1736", "Classe de Carvão");
			// 
			// BrabevexEditableComponent: MunicipioDesmate
			// 
			this.componMunicipioDesmate.Name = "MunicipioDesmate";
			// A lookup with three client providers. Its server, search and expand providers all
			// come from the PelsaZa.OfficeManager assemblies, not from the SGE ones.
			this.componMunicipioDesmate.SourceName = "MunicipioDesmate";
			this.componMunicipioDesmate.Container = this.componBrabevexFrm;
			this.componMunicipioDesmate.LabelControl = this.lblMunicipioDesmate ;
			this.componMunicipioDesmate.EKControl = this.cpoMunicipioDesmate ;
			this.componMunicipioDesmate.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoMunicipioDesmate_Validating);
			this.componMunicipioDesmate.GotFocusHandler = new System.EventHandler(cpoMunicipioDesmate_GotFocus);
			this.componMunicipioDesmate.SearchControl = this.btnMunicipioDesmate ;
			this.componMunicipioDesmate.PFControl = this.lblMunicipioDesmatePF;
			// MunicipioDesmate, LoteDestino and ObservacaoPortaria are the only fields that do not
			// set Enabled = false. They are the only ones a user can type into on this screen.
			this.componMunicipioDesmate.Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componMunicipioDesmate)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componMunicipioDesmate)).ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componMunicipioDesmate)).ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// The box allows 27 characters. That equals the three provider lengths above (10 + 5 +
			// 10) plus two.
			this.componMunicipioDesmate.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", "");
			this.componMunicipioDesmate.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "SelMunicipio", "", "frm:1125", "Município de Desmate");
			this.componMunicipioDesmate.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "FrmMunicipio", "", "frm:1125", "Município de Desmate");
			// 
			// BrabevexEditableComponent: LoteDestino
			// 
			this.componLoteDestino.Name = "LoteDestino";
			// A lookup whose search and expand forms live in
			// PelsaZa.SGE.Siderurgia.Producao.Fronteira, outside this form's namespace.
			this.componLoteDestino.SourceName = "LoteDestino";
			this.componLoteDestino.Container = this.componBrabevexFrm;
			this.componLoteDestino.LabelControl = this.lblLoteDestino ;
			this.componLoteDestino.EKControl = this.cpoLoteDestino ;
			this.componLoteDestino.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoLoteDestino_Validating);
			this.componLoteDestino.GotFocusHandler = new System.EventHandler(cpoLoteDestino_GotFocus);
			this.componLoteDestino.SearchControl = this.btnLoteDestino ;
			this.componLoteDestino.PFControl = this.lblLoteDestinoPF;
			// This is one of the few fields left enabled. It is required, so a save without a
			// destination batch is refused by the component.
			this.componLoteDestino.Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componLoteDestino)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componLoteDestino)).ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
			// As with the supplier, the box's 17 characters equal 10 + 6 from the two providers
			// above plus one.
			this.componLoteDestino.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LoteProducao", "", "");
			this.componLoteDestino.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelLoteProducao", "", "frm:2094", "Lote de Destino");
			this.componLoteDestino.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmLoteProducao", "", "frm:2094", "Lote de Destino");
			// 
			// BrabevexEditableComponent: ObservacaoPortaria
			// 
			this.componObservacaoPortaria.Name = "ObservacaoPortaria";
			// The only component whose provider is BrabevexText, and it passes an empty provider
			// argument. Its box is multiline, accepts Return and has MaxLength 0.
			this.componObservacaoPortaria.SourceName = "ObservacaoPortaria";
			this.componObservacaoPortaria.Container = this.componBrabevexFrm;
			this.componObservacaoPortaria.LabelControl = this.lblObservacaoPortaria ;
			this.componObservacaoPortaria.EKControl = this.cpoObservacaoPortaria ;
			this.componObservacaoPortaria.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoObservacaoPortaria_Validating);
			this.componObservacaoPortaria.GotFocusHandler = new System.EventHandler(cpoObservacaoPortaria_GotFocus);
			this.componObservacaoPortaria.Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componObservacaoPortaria)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			// 
			// BrabevexColumn: AutoId
			// 
			this.componDgCrachasAutoId.Name = "AutoId";
			// Column blocks differ from field blocks. The Container is the grid, the caption is a
			// Label string, and DataAlign, DataLength, PfLength and PfType take the place of bound
			// controls.
			this.componDgCrachasAutoId.SourceName = "AutoId";
			this.componDgCrachasAutoId.Container = this.componDgCrachas;
			this.componDgCrachasAutoId.Label = "AutoId";
			this.componDgCrachasAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgCrachasAutoId.DataLength = 9;
			this.componDgCrachasAutoId.PfLength = 0;
			this.componDgCrachasAutoId.PfType = 0;
			this.componDgCrachasAutoId.Required = true;
			// The internal id column is kept but never shown.
			this.componDgCrachasAutoId.Visible = false;
			// 
			// BrabevexColumn: TicketCarvao
			// 
			this.componDgCrachasTicketCarvao.Name = "TicketCarvao";
			// A required hidden column pointing at the same Ticket entity that SetComplInfo names
			// for the whole form.
			this.componDgCrachasTicketCarvao.SourceName = "TicketCarvao";
			this.componDgCrachasTicketCarvao.Container = this.componDgCrachas;
			this.componDgCrachasTicketCarvao.Label = "Ticket";
			this.componDgCrachasTicketCarvao.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			this.componDgCrachasTicketCarvao.DataLength = 9;
			this.componDgCrachasTicketCarvao.PfLength = 25;
			this.componDgCrachasTicketCarvao.PfType = 0;
			this.componDgCrachasTicketCarvao.Required = true;
			// The ticket column stays hidden. The expand filter already pins every listed badge to
			// the current ticket.
			this.componDgCrachasTicketCarvao.Visible = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgCrachasTicketCarvao)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgCrachasTicketCarvao)).ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componDgCrachasTicketCarvao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "Ticket", "", "");
			// 
			// BrabevexColumn: NumeroCracha
			// 
			this.componDgCrachasNumeroCracha.Name = "NumeroCracha";
			// Of the three columns, this is the only one not set hidden, so it is the only badge
			// column shown.
			this.componDgCrachasNumeroCracha.SourceName = "NumeroCracha";
			this.componDgCrachasNumeroCracha.Container = this.componDgCrachas;
			this.componDgCrachasNumeroCracha.Label = "Número do Crachá";
			this.componDgCrachasNumeroCracha.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			this.componDgCrachasNumeroCracha.DataLength = 6;
			this.componDgCrachasNumeroCracha.PfLength = 16;
			this.componDgCrachasNumeroCracha.PfType = 0;
			this.componDgCrachasNumeroCracha.Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgCrachasNumeroCracha)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
			// 
			// BrabevexGrid: Crachas
			// 
			this.componDgCrachas.Name = "Crachas";
			// Name, ObjectName and SourceName are all "Crachas".
			this.componDgCrachas.ObjectName = "Crachas";
			this.componDgCrachas.SourceName = "Crachas";
			// The grid itself belongs to componBrabevexFrm, while its three columns belong to the
			// grid.
			this.componDgCrachas.Container = this.componBrabevexFrm;
			this.componDgCrachas.LabelControl = this.lblCrachas;
			this.componDgCrachas.GridControl = this.dgCrachas ;
			this.componDgCrachas.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.NORMAL;
			this.componDgCrachas.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCrachaTicket", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmCrachaTicket", "", "frm:3847", "Crachás");
			// Expanding the badge list opens the badge form filtered to TicketCarvao equal to the
			// current ticket's row id.
			this.componDgCrachas.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("TicketCarvao", "", "=", BrabevexFilterDef.VALUE_TYPE.ROWID, (string)null);
			// The badge list is view-only here: new, edit and delete are all switched off, so
			// badges can only be changed from the expanded form.
			this.componDgCrachas.DisableNew = true;
			this.componDgCrachas.DisableEdit = true;
			this.componDgCrachas.DisableDelete = true;
			// Expand and undo are still wired, even though new, edit and delete are switched off
			// above.
			this.componDgCrachas.ExpandHandler = new System.EventHandler(this.dgCrachas_Expand_Click);
			this.componDgCrachas.UndoHandler = new System.EventHandler(this.dgCrachas_Undo_Click);
			this.componDgCrachas.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgCrachas_MountColumns);
			this.componDgCrachas.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgCrachas_Fill);
			// MountColumns, Fill and MountRow each route to a dgCrachas_ method that runs the
			// grid's own Pre, main and Pos steps.
			this.componDgCrachas.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgCrachas_MountRow);
			// 
			// BrabevexEditableComponent: DataEntrada
			// 
			this.componDataEntrada.Name = "DataEntrada";
			// The arrival date is optional and disabled, and unlike the call date further down it
			// has no default handler.
			this.componDataEntrada.SourceName = "DataEntrada";
			this.componDataEntrada.Container = this.componBrabevexFrm;
			this.componDataEntrada.LabelControl = this.lblDataEntrada ;
			this.componDataEntrada.EKControl = this.cpoDataEntrada ;
			this.componDataEntrada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataEntrada_Validating);
			this.componDataEntrada.GotFocusHandler = new System.EventHandler(cpoDataEntrada_GotFocus);
			this.componDataEntrada.Required = false;
			this.componDataEntrada.Enabled = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataEntrada)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// BrabevexEditableComponent: HoraEntrada
			// 
			this.componHoraEntrada.Name = "HoraEntrada";
			// A BrabevexNum component with a BrabevexTime client provider. Its box allows eight
			// characters.
			this.componHoraEntrada.SourceName = "HoraEntrada";
			this.componHoraEntrada.Container = this.componBrabevexFrm;
			this.componHoraEntrada.LabelControl = this.lblHoraEntrada ;
			this.componHoraEntrada.EKControl = this.cpoHoraEntrada ;
			this.componHoraEntrada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoHoraEntrada_Validating);
			this.componHoraEntrada.GotFocusHandler = new System.EventHandler(cpoHoraEntrada_GotFocus);
			this.componHoraEntrada.Required = false;
			this.componHoraEntrada.Enabled = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componHoraEntrada)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
			// 
			// BrabevexEditableComponent: PorteiroEntrada
			// 
			this.componPorteiroEntrada.Name = "PorteiroEntrada";
			// This uses the same Responsavel server provider and FrmResponsavel forms as
			// ResponsavelChamadoDescarga. Only the captions differ.
			this.componPorteiroEntrada.SourceName = "PorteiroEntrada";
			this.componPorteiroEntrada.Container = this.componBrabevexFrm;
			this.componPorteiroEntrada.LabelControl = this.lblPorteiroEntrada ;
			this.componPorteiroEntrada.EKControl = this.cpoPorteiroEntrada ;
			this.componPorteiroEntrada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPorteiroEntrada_Validating);
			this.componPorteiroEntrada.GotFocusHandler = new System.EventHandler(cpoPorteiroEntrada_GotFocus);
			this.componPorteiroEntrada.SearchControl = this.btnPorteiroEntrada ;
			this.componPorteiroEntrada.PFControl = this.lblPorteiroEntradaPF;
			this.componPorteiroEntrada.Required = false;
			this.componPorteiroEntrada.Enabled = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componPorteiroEntrada)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			this.componPorteiroEntrada.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			this.componPorteiroEntrada.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Porteiro de Entrada");
			this.componPorteiroEntrada.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Porteiro de Entrada");
			// 
			// BrabevexEditableComponent: DataChamadaDescarga
			// 
			this.componDataChamadaDescarga.Name = "DataChamadaDescarga";
			this.componDataChamadaDescarga.SourceName = "DataChamadaDescarga";
			this.componDataChamadaDescarga.Container = this.componBrabevexFrm;
			this.componDataChamadaDescarga.LabelControl = this.lblDataChamadaDescarga ;
			this.componDataChamadaDescarga.EKControl = this.cpoDataChamadaDescarga ;
			this.componDataChamadaDescarga.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataChamadaDescarga_Validating);
			this.componDataChamadaDescarga.GotFocusHandler = new System.EventHandler(cpoDataChamadaDescarga_GotFocus);
			this.componDataChamadaDescarga.Required = false;
			this.componDataChamadaDescarga.Enabled = false;
			// This default gives today's date with a zero time part.
			this.componDataChamadaDescarga.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoDataChamadaDescarga_GetDValue);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataChamadaDescarga)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// BrabevexEditableComponent: HoraChamadaDescarga
			// 
			this.componHoraChamadaDescarga.Name = "HoraChamadaDescarga";
			this.componHoraChamadaDescarga.SourceName = "HoraChamadaDescarga";
			this.componHoraChamadaDescarga.Container = this.componBrabevexFrm;
			this.componHoraChamadaDescarga.LabelControl = this.lblHoraChamadaDescarga ;
			this.componHoraChamadaDescarga.EKControl = this.cpoHoraChamadaDescarga ;
			this.componHoraChamadaDescarga.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoHoraChamadaDescarga_Validating);
			this.componHoraChamadaDescarga.GotFocusHandler = new System.EventHandler(cpoHoraChamadaDescarga_GotFocus);
			this.componHoraChamadaDescarga.Required = false;
			this.componHoraChamadaDescarga.Enabled = false;
			// This default is a string, not a DateTime, in the same "HH:mm" form that
			// PreencherDataHoraResponsavel writes.
			this.componHoraChamadaDescarga.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoHoraChamadaDescarga_GetDValue);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componHoraChamadaDescarga)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
			// 
			// BrabevexEditableComponent: ResponsavelChamadoDescarga
			// 
			this.componResponsavelChamadoDescarga.Name = "ResponsavelChamadoDescarga";
			this.componResponsavelChamadoDescarga.SourceName = "ResponsavelChamadoDescarga";
			this.componResponsavelChamadoDescarga.Container = this.componBrabevexFrm;
			this.componResponsavelChamadoDescarga.LabelControl = this.lblResponsavelChamadoDescarga ;
			this.componResponsavelChamadoDescarga.EKControl = this.cpoResponsavelChamadoDescarga ;
			this.componResponsavelChamadoDescarga.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoResponsavelChamadoDescarga_Validating);
			this.componResponsavelChamadoDescarga.GotFocusHandler = new System.EventHandler(cpoResponsavelChamadoDescarga_GotFocus);
			this.componResponsavelChamadoDescarga.SearchControl = this.btnResponsavelChamadoDescarga ;
			this.componResponsavelChamadoDescarga.PFControl = this.lblResponsavelChamadoDescargaPF;
			this.componResponsavelChamadoDescarga.Required = false;
			this.componResponsavelChamadoDescarga.Enabled = false;
			// This default is the session's user id, the same value PreencherDataHoraResponsavel
			// writes.
			this.componResponsavelChamadoDescarga.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoResponsavelChamadoDescarga_GetDValue);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelChamadoDescarga)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			this.componResponsavelChamadoDescarga.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			this.componResponsavelChamadoDescarga.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Descarga");
			this.componResponsavelChamadoDescarga.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Descarga");
			// 
			// BrabevexEditableComponent: AutoId
			// 
			this.componAutoId.Name = "AutoId";
			// Registered with the form component but given no label, box or handlers.
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;
			// 
			// BrabevexEditableComponent: EmpresaTicket
			// 
			this.componEmpresaTicket.Name = "EmpresaTicket";
			// Like AutoId it has no controls and is hidden, but it is required and has an Empresa
			// server provider.
			this.componEmpresaTicket.SourceName = "EmpresaTicket";
			this.componEmpresaTicket.Container = this.componBrabevexFrm;
			this.componEmpresaTicket.Required = true;
			this.componEmpresaTicket.Visible = false;
			this.componEmpresaTicket.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
			// 
			// componBrabevexFrm
			// 
			this.componBrabevexFrm.Form =this;
			// The form's description line is built from the vehicle plate. brabevexDescLine_Refresh
			// reads it back through GetDescLine.
			this.componBrabevexFrm.DescLineCompons[0] = componPlacaVeiculo;
			// The record is keyed by the hidden AutoId, not by the visible ticket number.
			this.componBrabevexFrm.PKCompons[0] = componAutoId;
			// The ticket search form. Its id "frm:3844" matches the "3844" passed to SetComplInfo
			// below.
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelTicket", "", "frm:3844", "");
			// Form id "3844" and FORM_VERSION identify this screen to the Brabevex framework. The
			// entity name must match the Ticket entity used by the grid column's server provider.
			this.componBrabevexFrm.SetComplInfo("3844",FORM_VERSION, "Ticket", "PelsaZa.SGE.Siderurgia.Entidade.Ticket", false);
			// cpoTabs is listed here so the framework treats the tab control as part of the form's
			// field sequence.
			this.componBrabevexFrm.WithNextList.Add(cpoTabs);
			// Each toolbar event maps to a *_Click method below. That method runs the form
			// component's matching Pre, main and Pos steps inside a try/catch.
			this.componBrabevexFrm.NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
			this.componBrabevexFrm.UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
			this.componBrabevexFrm.EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
			this.componBrabevexFrm.DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);
			this.componBrabevexFrm.SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
			this.componBrabevexFrm.SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
			this.componBrabevexFrm.AdSearchHandler = new System.EventHandler(this.btnBrabevexAdSearch_Click);
			// UpdateTree and LeaveExpansion route to methods with empty bodies, so those events
			// run no code of this form.
			this.componBrabevexFrm.UpdateTreeHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
			this.componBrabevexFrm.LeaveExpansionHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
			// The description-line refresh and the object fill route to brabevexDescLine_Refresh
			// and brabevexObject_Fill.
			this.componBrabevexFrm.RefreshDescLineHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
			// Close routes to btnBrabevexClose_Click, which runs ClosePre, Close and ClosePos in
			// that order.
			this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
			// There is room for exactly one action, and only slot 0 is filled. Adding a second
			// action means raising this count.
			this.componBrabevexFrm.Actions = new Brabevex.Client.Component.Compounds.Forms.BrabevexActionCollection(1);
			// The action is captioned "Imprimir" and points at the RptTicket report in
			// PelsaZa.SGE.Siderurgia.Carvao.Relatorios.
			this.brabevexAction = new Brabevex.Client.Component.Compounds.Forms.BrabevexAction("Imprimir",new Brabevex.Reflection.BrabevexProviderInfo("", "RptTicket", "PelsaZa.SGE.Siderurgia.Carvao.Relatorios", "RptTicket", "4", "frm:1884", "Imprimir Ticket e Autorização para Descarga"));
			// Filter 0 ties the report to the current ticket by row id.
			this.brabevexAction.FiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("Ticket", "", "=", BrabevexFilterDef.VALUE_TYPE.ROWID, "");
			// The Visao filter pairs with the "RptTicket.Visao" custom value set in Prepare.
			// Change both together.
			this.brabevexAction.FiltersDef[1] = new Brabevex.Client.Component.BrabevexFilterDef("Visao", "", "=", BrabevexFilterDef.VALUE_TYPE.TEXT, "VA");
			// The button image is read from the resources under the en-US culture, whatever the
			// user's culture is.
			this.brabevexAction.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.Image", new System.Globalization.CultureInfo("en-US"))));
			// The action is placed in slot 0 only after its filters and image are set, so the
			// collection never holds a half-built action.
			this.componBrabevexFrm.Actions[0] = this.brabevexAction;
		}
		#endregion ConfigureComponentHandlers
		
		#region IFrmBrabevexDataEntry Members
		/// <summary>
		/// Hands the activation to the form component first, then picks the tab and writes the
		/// report custom value. The custom value is written through FormCompon.ActivationInfo after
		/// Prepare returns, so it lands on whatever activation info Prepare left on the component.
		/// </summary>
		public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo,
			Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			{
				this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
				
				// Opening the form always lands on the unload call tab, whatever tab was chosen at
				// design time.
				this.cpoTabs.SelectedTab = this.cpoTabChamadaDescarga;
				//filtra o relatorio
				this.FormCompon.ActivationInfo.CustomValue["RptTicket.Visao"] = "VA";
			}
		}
		
		/// <summary>
		/// Delegates straight to the form component. This class adds nothing of its own to a
		/// refresh.
		/// </summary>
		public virtual void RefreshObjects()
		{
			this.componBrabevexFrm.RefreshObjects();
		}
		
		/// <summary>
		/// Returns componBrabevexFrm, which is null once Dispose() has run.
		/// </summary>
		public Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm FormCompon
		{
			get {return this.componBrabevexFrm;}
		}
		
		/// <summary>
		/// Uses as, so a base Thread of another type reads as null instead of throwing. The
		/// constructor passes this value to BrabevexEntryForm before InitializeComponent runs.
		/// </summary>
		public Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			get {return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;}
		}
		
		/// <summary>
		/// Exposes the field built at construction, not the local ResourceManager created inside
		/// InitializeComponent.
		/// </summary>
		public System.Resources.ResourceManager Resources
		{
			get {return resources;}
		}
		#endregion IFrmBrabevexDataEntry Members
		
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmTicketPortariaChamadaDescarga));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblNumero = new System.Windows.Forms.Label();
			this.cpoNumero = new System.Windows.Forms.TextBox();
			this.lblSituacao = new System.Windows.Forms.Label();
			this.cpoSituacao = new System.Windows.Forms.ComboBox();
			this.lblPlacaVeiculo = new System.Windows.Forms.Label();
			this.cpoPlacaVeiculo = new System.Windows.Forms.TextBox();
			this.btnPlacaVeiculo = new System.Windows.Forms.Button();
			this.lblPlacaVeiculoPF = new System.Windows.Forms.Label();
			this.lblTipoVeiculoPresente = new System.Windows.Forms.Label();
			this.cpoTipoVeiculoPresente = new System.Windows.Forms.TextBox();
			this.btnTipoVeiculoPresente = new System.Windows.Forms.Button();
			this.lblTipoVeiculoPresentePF = new System.Windows.Forms.Label();
			this.lblFornecedorCarvao = new System.Windows.Forms.Label();
			this.cpoFornecedorCarvao = new System.Windows.Forms.TextBox();
			this.btnFornecedorCarvao = new System.Windows.Forms.Button();
			this.lblFornecedorCarvaoPF = new System.Windows.Forms.Label();
			this.lblNomeFornecedor = new System.Windows.Forms.Label();
			this.cpoNomeFornecedor = new System.Windows.Forms.TextBox();
			this.lblDDDCelularMotorista = new System.Windows.Forms.Label();
			this.cpoDDDCelularMotorista = new System.Windows.Forms.TextBox();
			this.lblCelularMotorista = new System.Windows.Forms.Label();
			this.cpoCelularMotorista = new System.Windows.Forms.TextBox();
			this.lblProprioTerceiros = new System.Windows.Forms.Label();
			this.cpoProprioTerceiros = new System.Windows.Forms.ComboBox();
			this.lblClasseCarvaoRecebido = new System.Windows.Forms.Label();
			this.cpoClasseCarvaoRecebido = new System.Windows.Forms.TextBox();
			this.btnClasseCarvaoRecebido = new System.Windows.Forms.Button();
			this.lblClasseCarvaoRecebidoPF = new System.Windows.Forms.Label();
			this.lblMunicipioDesmate = new System.Windows.Forms.Label();
			this.cpoMunicipioDesmate = new System.Windows.Forms.TextBox();
			this.btnMunicipioDesmate = new System.Windows.Forms.Button();
			this.lblMunicipioDesmatePF = new System.Windows.Forms.Label();
			this.lblLoteDestino = new System.Windows.Forms.Label();
			this.cpoLoteDestino = new System.Windows.Forms.TextBox();
			this.btnLoteDestino = new System.Windows.Forms.Button();
			this.lblLoteDestinoPF = new System.Windows.Forms.Label();
			this.lblObservacaoPortaria = new System.Windows.Forms.Label();
			this.cpoObservacaoPortaria = new System.Windows.Forms.TextBox();
			this.cpoTabs = new System.Windows.Forms.TabControl();
			this.cpoTabCrachas = new System.Windows.Forms.TabPage();
			this.lblCrachas = new System.Windows.Forms.LinkLabel();
			this.dgCrachas = new System.Windows.Forms.ListView();
			this.cpoTabChegada = new System.Windows.Forms.TabPage();
			this.lblDataEntrada = new System.Windows.Forms.Label();
			this.cpoDataEntrada = new System.Windows.Forms.TextBox();
			this.lblHoraEntrada = new System.Windows.Forms.Label();
			this.cpoHoraEntrada = new System.Windows.Forms.TextBox();
			this.lblPorteiroEntrada = new System.Windows.Forms.Label();
			this.cpoPorteiroEntrada = new System.Windows.Forms.TextBox();
			this.btnPorteiroEntrada = new System.Windows.Forms.Button();
			this.lblPorteiroEntradaPF = new System.Windows.Forms.Label();
			this.cpoTabChamadaDescarga = new System.Windows.Forms.TabPage();
			this.lblDataChamadaDescarga = new System.Windows.Forms.Label();
			this.cpoDataChamadaDescarga = new System.Windows.Forms.TextBox();
			this.lblHoraChamadaDescarga = new System.Windows.Forms.Label();
			this.cpoHoraChamadaDescarga = new System.Windows.Forms.TextBox();
			this.lblResponsavelChamadoDescarga = new System.Windows.Forms.Label();
			this.cpoResponsavelChamadoDescarga = new System.Windows.Forms.TextBox();
			this.btnResponsavelChamadoDescarga = new System.Windows.Forms.Button();
			this.lblResponsavelChamadoDescargaPF = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
			this.cpoBrabevexRoot.TabIndex = 1;
			{ this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
				this.cpoBrabevexRoot.TabStop = false; };
			// 
			// lblNumero
			// 
			this.lblNumero.Text = "Número";
			this.lblNumero.Name = "lblNumero";
			this.lblNumero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNumero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblNumero.Location = new System.Drawing.Point(10, 10);
			this.lblNumero.Size = new System.Drawing.Size(57, 17);
			this.lblNumero.TabIndex = 2;
			this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			{ this.lblNumero.TabStop = false; };
			// 
			// cpoNumero
			// 
			this.cpoNumero.Name = "cpoNumero";
			this.cpoNumero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNumero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoNumero.Location = new System.Drawing.Point(10, 27);
			this.cpoNumero.Size = new System.Drawing.Size(76, 21);
			this.cpoNumero.TabIndex = 3;
			this.cpoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			{ 
				this.brabevexTip.SetToolTip(cpoNumero,"Número do ticket"); 
				this.cpoNumero.MaxLength = 9; 
				this.cpoNumero.Multiline = false; 
				this.cpoNumero.WordWrap = false; 
				this.cpoNumero.TabStop = true; };
			// 
			// lblSituacao
			// 
			this.lblSituacao.Text = "Situação";
			this.lblSituacao.Name = "lblSituacao";
			this.lblSituacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSituacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblSituacao.Location = new System.Drawing.Point(93, 10);
			this.lblSituacao.Size = new System.Drawing.Size(63, 17);
			this.lblSituacao.TabIndex = 4;
			this.lblSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			{ this.lblSituacao.TabStop = false; };
			// 
			// cpoSituacao
			// 
			this.cpoSituacao.Name = "cpoSituacao";
			this.cpoSituacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoSituacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoSituacao.Location = new System.Drawing.Point(93, 27);
			this.cpoSituacao.Size = new System.Drawing.Size(158, 21);
			this.cpoSituacao.TabIndex = 5;
			{ this.cpoSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList; 
				this.brabevexTip.SetToolTip(cpoSituacao,"Situação do ticket"); 
				this.cpoSituacao.DropDownWidth = 121; 
				this.cpoSituacao.MaxDropDownItems = 10; 
				this.cpoSituacao.Sorted = true; 
				this.cpoSituacao.TabStop = true; };
			// 
			// lblPlacaVeiculo
			// 
			this.lblPlacaVeiculo.Text = "Placa do Veículo";
			this.lblPlacaVeiculo.Name = "lblPlacaVeiculo";
			this.lblPlacaVeiculo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblPlacaVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPlacaVeiculo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblPlacaVeiculo.Location = new System.Drawing.Point(258, 10);
			this.lblPlacaVeiculo.Size = new System.Drawing.Size(100, 17);
			this.lblPlacaVeiculo.TabIndex = 6;
			this.lblPlacaVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			{ this.lblPlacaVeiculo.TabStop = false; };
			// 
			// cpoPlacaVeiculo
			// 
			this.cpoPlacaVeiculo.Name = "cpoPlacaVeiculo";
			this.cpoPlacaVeiculo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoPlacaVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPlacaVeiculo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoPlacaVeiculo.Location = new System.Drawing.Point(258, 27);
			this.cpoPlacaVeiculo.Size = new System.Drawing.Size(83, 21);
			this.cpoPlacaVeiculo.TabIndex = 7;
			{ 
				this.brabevexTip.SetToolTip(cpoPlacaVeiculo,"Veículo que trouxe o carvão."); 
				this.cpoPlacaVeiculo.Multiline = false; 
				this.cpoPlacaVeiculo.WordWrap = false; 
				this.cpoPlacaVeiculo.TextAlign = HorizontalAlignment.Left; 
				this.cpoPlacaVeiculo.MaxLength = 10; 
				this.cpoPlacaVeiculo.TabStop = true; };
			// 
			// btnPlacaVeiculo
			// 
			this.btnPlacaVeiculo.Name = "btnPlacaVeiculo";
			this.btnPlacaVeiculo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnPlacaVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPlacaVeiculo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnPlacaVeiculo.Location = new System.Drawing.Point(341, 27);
			this.btnPlacaVeiculo.Size = new System.Drawing.Size(21, 21);
			this.btnPlacaVeiculo.TabIndex = 8;
			{ this.btnPlacaVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Standard; 
				this.btnPlacaVeiculo.ImageList = this.Thread.Presentation.ImageList; 
				this.btnPlacaVeiculo.ImageIndex = 12; 
				this.btnPlacaVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Standard; 
				this.btnPlacaVeiculo.BackColor = System.Drawing.Color.Transparent; 
				this.btnPlacaVeiculo.TabStop = false;
				this.btnPlacaVeiculo.Tag = "PlacaVeiculo"; };
			// 
			// lblPlacaVeiculoPF
			// 
			this.lblPlacaVeiculoPF.Name = "lblPlacaVeiculoPF";
			this.lblPlacaVeiculoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblPlacaVeiculoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPlacaVeiculoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblPlacaVeiculoPF.Location = new System.Drawing.Point(362, 27);
			this.lblPlacaVeiculoPF.Size = new System.Drawing.Size(151, 21);
			this.lblPlacaVeiculoPF.TabIndex = 9;
			this.lblPlacaVeiculoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPlacaVeiculoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			{ this.lblPlacaVeiculoPF.TabStop = false; };
			// 
			// lblTipoVeiculoPresente
			// 
			this.lblTipoVeiculoPresente.Text = "Tipo de Veículo";
			this.lblTipoVeiculoPresente.Name = "lblTipoVeiculoPresente";
			this.lblTipoVeiculoPresente.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTipoVeiculoPresente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoVeiculoPresente.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblTipoVeiculoPresente.Location = new System.Drawing.Point(520, 10);
			this.lblTipoVeiculoPresente.Size = new System.Drawing.Size(96, 17);
			this.lblTipoVeiculoPresente.TabIndex = 10;
			this.lblTipoVeiculoPresente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			{ this.lblTipoVeiculoPresente.TabStop = false; };
			// 
			// cpoTipoVeiculoPresente
			// 
			this.cpoTipoVeiculoPresente.Name = "cpoTipoVeiculoPresente";
			this.cpoTipoVeiculoPresente.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoTipoVeiculoPresente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTipoVeiculoPresente.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoTipoVeiculoPresente.Location = new System.Drawing.Point(520, 27);
			this.cpoTipoVeiculoPresente.Size = new System.Drawing.Size(83, 21);
			this.cpoTipoVeiculoPresente.TabIndex = 11;
			{ 
				this.brabevexTip.SetToolTip(cpoTipoVeiculoPresente,"Tipo de veículo que chegou na empresa."); 
				this.cpoTipoVeiculoPresente.Multiline = false; 
				this.cpoTipoVeiculoPresente.WordWrap = false; 
				this.cpoTipoVeiculoPresente.TextAlign = HorizontalAlignment.Left; 
				this.cpoTipoVeiculoPresente.MaxLength = 10; 
				this.cpoTipoVeiculoPresente.TabStop = true; };
			// 
			// btnTipoVeiculoPresente
			// 
			this.btnTipoVeiculoPresente.Name = "btnTipoVeiculoPresente";
			this.btnTipoVeiculoPresente.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnTipoVeiculoPresente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnTipoVeiculoPresente.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnTipoVeiculoPresente.Location = new System.Drawing.Point(603, 27);
			this.btnTipoVeiculoPresente.Size = new System.Drawing.Size(21, 21);
			this.btnTipoVeiculoPresente.TabIndex = 12;
			{ this.btnTipoVeiculoPresente.FlatStyle = System.Windows.Forms.FlatStyle.Standard; 
				this.btnTipoVeiculoPresente.ImageList = this.Thread.Presentation.ImageList; 
				this.btnTipoVeiculoPresente.ImageIndex = 12; 
				this.btnTipoVeiculoPresente.FlatStyle = System.Windows.Forms.FlatStyle.Standard; 
				this.btnTipoVeiculoPresente.BackColor = System.Drawing.Color.Transparent; 
				this.btnTipoVeiculoPresente.TabStop = false;
				this.btnTipoVeiculoPresente.Tag = "TipoVeiculoPresente"; };
			// 
			// lblTipoVeiculoPresentePF
			// 
			this.lblTipoVeiculoPresentePF.Name = "lblTipoVeiculoPresentePF";
			this.lblTipoVeiculoPresentePF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTipoVeiculoPresentePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoVeiculoPresentePF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblTipoVeiculoPresentePF.Location = new System.Drawing.Point(624, 27);
			this.lblTipoVeiculoPresentePF.Size = new System.Drawing.Size(159, 21);
			this.lblTipoVeiculoPresentePF.TabIndex = 13;
			this.lblTipoVeiculoPresentePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTipoVeiculoPresentePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			{ this.lblTipoVeiculoPresentePF.TabStop = false; };
			// 
			// lblFornecedorCarvao
			// 
			this.lblFornecedorCarvao.Text = "Fornecedor";
			this.lblFornecedorCarvao.Name = "lblFornecedorCarvao";
			this.lblFornecedorCarvao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblFornecedorCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFornecedorCarvao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblFornecedorCarvao.Location = new System.Drawing.Point(10, 53);
			this.lblFornecedorCarvao.Size = new System.Drawing.Size(75, 17);
			this.lblFornecedorCarvao.TabIndex = 14;
			this.lblFornecedorCarvao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			{ this.lblFornecedorCarvao.TabStop = false; };
			// 
			// cpoFornecedorCarvao
			// 
			this.cpoFornecedorCarvao.Name = "cpoFornecedorCarvao";
			this.cpoFornecedorCarvao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoFornecedorCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoFornecedorCarvao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoFornecedorCarvao.Location = new System.Drawing.Point(10, 70);
			this.cpoFornecedorCarvao.Size = new System.Drawing.Size(131, 21);
			this.cpoFornecedorCarvao.TabIndex = 15;
			{ 
				this.brabevexTip.SetToolTip(cpoFornecedorCarvao,"Fornecedor do carvão."); 
				this.cpoFornecedorCarvao.Multiline = false; 
				this.cpoFornecedorCarvao.WordWrap = false; 
				this.cpoFornecedorCarvao.TextAlign = HorizontalAlignment.Left; 
				this.cpoFornecedorCarvao.MaxLength = 17; 
				this.cpoFornecedorCarvao.TabStop = true; };
			// 
			// btnFornecedorCarvao
			// 
			this.btnFornecedorCarvao.Name = "btnFornecedorCarvao";
			this.btnFornecedorCarvao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnFornecedorCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnFornecedorCarvao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnFornecedorCarvao.Location = new System.Drawing.Point(141, 70);
			this.btnFornecedorCarvao.Size = new System.Drawing.Size(21, 21);
			this.btnFornecedorCarvao.TabIndex = 16;
			{ this.btnFornecedorCarvao.FlatStyle = System.Windows.Forms.FlatStyle.Standard; 
				this.btnFornecedorCarvao.ImageList = this.Thread.Presentation.ImageList; 
				this.btnFornecedorCarvao.ImageIndex = 12; 
				this.btnFornecedorCarvao.FlatStyle = System.Windows.Forms.FlatStyle.Standard; 
				this.btnFornecedorCarvao.BackColor = System.Drawing.Color.Transparent; 
				this.btnFornecedorCarvao.TabStop = false;
				this.btnFornecedorCarvao.Tag = "FornecedorCarvao"; };
			// 
			// lblFornecedorCarvaoPF
			// 
			this.lblFornecedorCarvaoPF.Name = "lblFornecedorCarvaoPF";
			this.lblFornecedorCarvaoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblFornecedorCarvaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFornecedorCarvaoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblFornecedorCarvaoPF.Location = new System.Drawing.Point(162, 70);
			this.lblFornecedorCarvaoPF.Size = new System.Drawing.Size(7, 21);
			this.lblFornecedorCarvaoPF.TabIndex = 17;
			this.lblFornecedorCarvaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFornecedorCarvaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			{ this.lblFornecedorCarvaoPF.TabStop = false; };
			// 
			// lblNomeFornecedor
			// 
			this.lblNomeFornecedor.Text = "Nome do Fornecedor";
			this.lblNomeFornecedor.Name = "lblNomeFornecedor";
			this.lblNomeFornecedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblNomeFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNomeFornecedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblNomeFornecedor.Location = new System.Drawing.Point(176, 53);
			this.lblNomeFornecedor.Size = new System.Drawing.Size(122, 17);
			this.lblNomeFornecedor.TabIndex = 18;
			this.lblNomeFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			{ this.lblNomeFornecedor.TabStop = false; };
			// 
			// cpoNomeFornecedor
			// 
			this.cpoNomeFornecedor.Name = "cpoNomeFornecedor";
			this.cpoNomeFornecedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoNomeFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNomeFornecedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoNomeFornecedor.Location = new System.Drawing.Point(176, 70);
			this.cpoNomeFornecedor.Size = new System.Drawing.Size(607, 21);
			this.cpoNomeFornecedor.TabIndex = 19;
			{ 
				this.brabevexTip.SetToolTip(cpoNomeFornecedor,"Nome do fornecedor."); 
				this.cpoNomeFornecedor.Multiline = false; 
				this.cpoNomeFornecedor.WordWrap = false; 
				this.cpoNomeFornecedor.TextAlign = HorizontalAlignment.Left; 
				this.cpoNomeFornecedor.MaxLength = 255; 
				this.cpoNomeFornecedor.TabStop = true; };
			// 
			// lblDDDCelularMotorista
			// 
			this.lblDDDCelularMotorista.Text = "DDD";
			this.lblDDDCelularMotorista.Name = "lblDDDCelularMotorista";
			this.lblDDDCelularMotorista.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDDDCelularMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDDDCelularMotorista.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblDDDCelularMotorista.Location = new System.Drawing.Point(10, 96);
			this.lblDDDCelularMotorista.Size = new System.Drawing.Size(41, 17);
			this.lblDDDCelularMotorista.TabIndex = 20;
			this.lblDDDCelularMotorista.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			{ this.lblDDDCelularMotorista.TabStop = false; };
			// 
			// cpoDDDCelularMotorista
			// 
			this.cpoDDDCelularMotorista.Name = "cpoDDDCelularMotorista";
			this.cpoDDDCelularMotorista.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDDDCelularMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDDDCelularMotorista.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDDDCelularMotorista.Location = new System.Drawing.Point(10, 113);
			this.cpoDDDCelularMotorista.Size = new System.Drawing.Size(41, 21);
			this.cpoDDDCelularMotorista.TabIndex = 21;
			{ 
				this.brabevexTip.SetToolTip(cpoDDDCelularMotorista,"DDD do celular do motorista."); 
				this.cpoDDDCelularMotorista.Multiline = false; 
				this.cpoDDDCelularMotorista.WordWrap = false; 
				this.cpoDDDCelularMotorista.TextAlign = HorizontalAlignment.Right; 
				this.cpoDDDCelularMotorista.MaxLength = 4; 
				this.cpoDDDCelularMotorista.TabStop = true; };
			// 
			// lblCelularMotorista
			// 
			this.lblCelularMotorista.Text = "Celular";
			this.lblCelularMotorista.Name = "lblCelularMotorista";
			this.lblCelularMotorista.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCelularMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCelularMotorista.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblCelularMotorista.Location = new System.Drawing.Point(58, 96);
			this.lblCelularMotorista.Size = new System.Drawing.Size(53, 17);
			this.lblCelularMotorista.TabIndex = 22;
			this.lblCelularMotorista.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			{ this.lblCelularMotorista.TabStop = false; };
			// 
			// cpoCelularMotorista
			// 
			this.cpoCelularMotorista.Name = "cpoCelularMotorista";
			this.cpoCelularMotorista.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoCelularMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCelularMotorista.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoCelularMotorista.Location = new System.Drawing.Point(58, 113);
			this.cpoCelularMotorista.Size = new System.Drawing.Size(83, 21);
			this.cpoCelularMotorista.TabIndex = 23;
			{ 
				this.brabevexTip.SetToolTip(cpoCelularMotorista,"Número do telefone celular do motorista, sem DDD."); 
				this.cpoCelularMotorista.Multiline = false; 
				this.cpoCelularMotorista.WordWrap = false; 
				this.cpoCelularMotorista.TextAlign = HorizontalAlignment.Left; 
				this.cpoCelularMotorista.MaxLength = 10; 
				this.cpoCelularMotorista.TabStop = true; };
			// 
			// lblProprioTerceiros
			// 
			this.lblProprioTerceiros.Text = "Próprio / Terceiros";
			this.lblProprioTerceiros.Name = "lblProprioTerceiros";
			this.lblProprioTerceiros.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblProprioTerceiros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProprioTerceiros.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblProprioTerceiros.Location = new System.Drawing.Point(10, 139);
			this.lblProprioTerceiros.Size = new System.Drawing.Size(117, 17);
			this.lblProprioTerceiros.TabIndex = 24;
			this.lblProprioTerceiros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			{ this.lblProprioTerceiros.TabStop = false; };
			// 
			// cpoProprioTerceiros
			// 
			this.cpoProprioTerceiros.Name = "cpoProprioTerceiros";
			this.cpoProprioTerceiros.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoProprioTerceiros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoProprioTerceiros.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoProprioTerceiros.Location = new System.Drawing.Point(10, 156);
			this.cpoProprioTerceiros.Size = new System.Drawing.Size(83, 21);
			this.cpoProprioTerceiros.TabIndex = 25;
			{ this.cpoProprioTerceiros.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList; 
				this.brabevexTip.SetToolTip(cpoProprioTerceiros,"Indica se o carvão é de produção própria ou de terceiros."); 
				this.cpoProprioTerceiros.DropDownWidth = 121; 
				this.cpoProprioTerceiros.MaxDropDownItems = 10; 
				this.cpoProprioTerceiros.Sorted = true; 
				this.cpoProprioTerceiros.TabStop = true; };
			// 
			// lblClasseCarvaoRecebido
			// 
			this.lblClasseCarvaoRecebido.Text = "Classe de Carvão";
			this.lblClasseCarvaoRecebido.Name = "lblClasseCarvaoRecebido";
			this.lblClasseCarvaoRecebido.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblClasseCarvaoRecebido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblClasseCarvaoRecebido.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblClasseCarvaoRecebido.Location = new System.Drawing.Point(134, 139);
			this.lblClasseCarvaoRecebido.Size = new System.Drawing.Size(103, 17);
			this.lblClasseCarvaoRecebido.TabIndex = 26;
			this.lblClasseCarvaoRecebido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			{ this.lblClasseCarvaoRecebido.TabStop = false; };
			// 
			// cpoClasseCarvaoRecebido
			// 
			this.cpoClasseCarvaoRecebido.Name = "cpoClasseCarvaoRecebido";
			this.cpoClasseCarvaoRecebido.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoClasseCarvaoRecebido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoClasseCarvaoRecebido.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoClasseCarvaoRecebido.Location = new System.Drawing.Point(134, 156);
			this.cpoClasseCarvaoRecebido.Size = new System.Drawing.Size(48, 21);
			this.cpoClasseCarvaoRecebido.TabIndex = 27;
			{ 
				this.brabevexTip.SetToolTip(cpoClasseCarvaoRecebido,"Classe de carvão."); 
				this.cpoClasseCarvaoRecebido.Multiline = false; 
				this.cpoClasseCarvaoRecebido.WordWrap = false; 
				this.cpoClasseCarvaoRecebido.TextAlign = HorizontalAlignment.Left; 
				this.cpoClasseCarvaoRecebido.MaxLength = 5; 
				this.cpoClasseCarvaoRecebido.TabStop = true; };
			// 
			// btnClasseCarvaoRecebido
			// 
			this.btnClasseCarvaoRecebido.Name = "btnClasseCarvaoRecebido";
			this.btnClasseCarvaoRecebido.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnClasseCarvaoRecebido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnClasseCarvaoRecebido.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnClasseCarvaoRecebido.Location = new System.Drawing.Point(182, 156);
			this.btnClasseCarvaoRecebido.Size = new System.Drawing.Size(21, 21);
			this.btnClasseCarvaoRecebido.TabIndex = 28;
			{ this.btnClasseCarvaoRecebido.FlatStyle = System.Windows.Forms.FlatStyle.Standard; 
				this.btnClasseCarvaoRecebido.ImageList = this.Thread.Presentation.ImageList; 
				this.btnClasseCarvaoRecebido.ImageIndex = 12; 
				this.btnClasseCarvaoRecebido.FlatStyle = System.Windows.Forms.FlatStyle.Standard; 
				this.btnClasseCarvaoRecebido.BackColor = System.Drawing.Color.Transparent; 
				this.btnClasseCarvaoRecebido.TabStop = false;
				this.btnClasseCarvaoRecebido.Tag = "ClasseCarvaoRecebido"; };
			// 
			// lblClasseCarvaoRecebidoPF
			// 
			this.lblClasseCarvaoRecebidoPF.Name = "lblClasseCarvaoRecebidoPF";
			this.lblClasseCarvaoRecebidoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblClasseCarvaoRecebidoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblClasseCarvaoRecebidoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblClasseCarvaoRecebidoPF.Location = new System.Drawing.Point(203, 156);
			this.lblClasseCarvaoRecebidoPF.Size = new System.Drawing.Size(151, 21);
			this.lblClasseCarvaoRecebidoPF.TabIndex = 29;
			this.lblClasseCarvaoRecebidoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblClasseCarvaoRecebidoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			{ this.lblClasseCarvaoRecebidoPF.TabStop = false; };
			// 
			// lblMunicipioDesmate
			// 
			this.lblMunicipioDesmate.Text = "Município de Desmate";
			this.lblMunicipioDesmate.Name = "lblMunicipioDesmate";
			this.lblMunicipioDesmate.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblMunicipioDesmate.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMunicipioDesmate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblMunicipioDesmate.Location = new System.Drawing.Point(361, 139);
			this.lblMunicipioDesmate.Size = new System.Drawing.Size(130, 17);
			this.lblMunicipioDesmate.TabIndex = 30;
			this.lblMunicipioDesmate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			{ this.lblMunicipioDesmate.TabStop = false; };
			// 
			// cpoMunicipioDesmate
			// 
			this.cpoMunicipioDesmate.Name = "cpoMunicipioDesmate";
			this.cpoMunicipioDesmate.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoMunicipioDesmate.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMunicipioDesmate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoMunicipioDesmate.Location = new System.Drawing.Point(361, 156);
			this.cpoMunicipioDesmate.Size = new System.Drawing.Size(199, 21);
			this.cpoMunicipioDesmate.TabIndex = 31;
			{ 
				this.brabevexTip.SetToolTip(cpoMunicipioDesmate,"Município de desmate."); 
				this.cpoMunicipioDesmate.Multiline = false; 
				this.cpoMunicipioDesmate.WordWrap = false; 
				this.cpoMunicipioDesmate.TextAlign = HorizontalAlignment.Left; 
				this.cpoMunicipioDesmate.MaxLength = 27; 
				this.cpoMunicipioDesmate.TabStop = true; };
			// 
			// btnMunicipioDesmate
			// 
			this.btnMunicipioDesmate.Name = "btnMunicipioDesmate";
			this.btnMunicipioDesmate.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnMunicipioDesmate.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnMunicipioDesmate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnMunicipioDesmate.Location = new System.Drawing.Point(560, 156);
			this.btnMunicipioDesmate.Size = new System.Drawing.Size(21, 21);
			this.btnMunicipioDesmate.TabIndex = 32;
			{ this.btnMunicipioDesmate.FlatStyle = System.Windows.Forms.FlatStyle.Standard; 
				this.btnMunicipioDesmate.ImageList = this.Thread.Presentation.ImageList; 
				this.btnMunicipioDesmate.ImageIndex = 12; 
				this.btnMunicipioDesmate.FlatStyle = System.Windows.Forms.FlatStyle.Standard; 
				this.btnMunicipioDesmate.BackColor = System.Drawing.Color.Transparent; 
				this.btnMunicipioDesmate.TabStop = false;
				this.btnMunicipioDesmate.Tag = "MunicipioDesmate"; };
			// 
			// lblMunicipioDesmatePF
			// 
			this.lblMunicipioDesmatePF.Name = "lblMunicipioDesmatePF";
			this.lblMunicipioDesmatePF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblMunicipioDesmatePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMunicipioDesmatePF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblMunicipioDesmatePF.Location = new System.Drawing.Point(581, 156);
			this.lblMunicipioDesmatePF.Size = new System.Drawing.Size(202, 21);
			this.lblMunicipioDesmatePF.TabIndex = 33;
			this.lblMunicipioDesmatePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMunicipioDesmatePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			{ this.lblMunicipioDesmatePF.TabStop = false; };
			// 
			// lblLoteDestino
			// 
			this.lblLoteDestino.Text = "Lote de Destino";
			this.lblLoteDestino.Name = "lblLoteDestino";
			this.lblLoteDestino.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblLoteDestino.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLoteDestino.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblLoteDestino.Location = new System.Drawing.Point(10, 182);
			this.lblLoteDestino.Size = new System.Drawing.Size(96, 17);
			this.lblLoteDestino.TabIndex = 34;
			this.lblLoteDestino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			{ this.lblLoteDestino.TabStop = false; };
			// 
			// cpoLoteDestino
			// 
			this.cpoLoteDestino.Name = "cpoLoteDestino";
			this.cpoLoteDestino.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoLoteDestino.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoLoteDestino.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoLoteDestino.Location = new System.Drawing.Point(10, 199);
			this.cpoLoteDestino.Size = new System.Drawing.Size(131, 21);
			this.cpoLoteDestino.TabIndex = 35;
			{ 
				this.brabevexTip.SetToolTip(cpoLoteDestino,"Lote de destino do carvão."); 
				this.cpoLoteDestino.Multiline = false; 
				this.cpoLoteDestino.WordWrap = false; 
				this.cpoLoteDestino.TextAlign = HorizontalAlignment.Left; 
				this.cpoLoteDestino.MaxLength = 17; 
				this.cpoLoteDestino.TabStop = true; };
			// 
			// btnLoteDestino
			// 
			this.btnLoteDestino.Name = "btnLoteDestino";
			this.btnLoteDestino.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnLoteDestino.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnLoteDestino.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnLoteDestino.Location = new System.Drawing.Point(141, 199);
			this.btnLoteDestino.Size = new System.Drawing.Size(21, 21);
			this.btnLoteDestino.TabIndex = 36;
			{ this.btnLoteDestino.FlatStyle = System.Windows.Forms.FlatStyle.Standard; 
				this.btnLoteDestino.ImageList = this.Thread.Presentation.ImageList; 
				this.btnLoteDestino.ImageIndex = 12; 
				this.btnLoteDestino.FlatStyle = System.Windows.Forms.FlatStyle.Standard; 
				this.btnLoteDestino.BackColor = System.Drawing.Color.Transparent; 
				this.btnLoteDestino.TabStop = false;
				this.btnLoteDestino.Tag = "LoteDestino"; };
			// 
			// lblLoteDestinoPF
			// 
			this.lblLoteDestinoPF.Name = "lblLoteDestinoPF";
			this.lblLoteDestinoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblLoteDestinoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLoteDestinoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblLoteDestinoPF.Location = new System.Drawing.Point(162, 199);
			this.lblLoteDestinoPF.Size = new System.Drawing.Size(564, 21);
			this.lblLoteDestinoPF.TabIndex = 37;
			this.lblLoteDestinoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblLoteDestinoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			{ this.lblLoteDestinoPF.TabStop = false; };
			// 
			// lblObservacaoPortaria
			// 
			this.lblObservacaoPortaria.Text = "Observação da Portaria";
			this.lblObservacaoPortaria.Name = "lblObservacaoPortaria";
			this.lblObservacaoPortaria.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblObservacaoPortaria.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblObservacaoPortaria.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblObservacaoPortaria.Location = new System.Drawing.Point(10, 225);
			this.lblObservacaoPortaria.Size = new System.Drawing.Size(138, 17);
			this.lblObservacaoPortaria.TabIndex = 38;
			this.lblObservacaoPortaria.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			{ this.lblObservacaoPortaria.TabStop = false; };
			// 
			// cpoObservacaoPortaria
			// 
			this.cpoObservacaoPortaria.Name = "cpoObservacaoPortaria";
			this.cpoObservacaoPortaria.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoObservacaoPortaria.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoObservacaoPortaria.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoObservacaoPortaria.Location = new System.Drawing.Point(10, 242);
			this.cpoObservacaoPortaria.Size = new System.Drawing.Size(773, 52);
			this.cpoObservacaoPortaria.TabIndex = 39;
			{ 
				this.brabevexTip.SetToolTip(cpoObservacaoPortaria,"Observação registrada na portaria."); 
				this.cpoObservacaoPortaria.Multiline = true; 
				this.cpoObservacaoPortaria.ScrollBars = ScrollBars.Vertical; 
				this.cpoObservacaoPortaria.WordWrap = true; 
				this.cpoObservacaoPortaria.AcceptsReturn = true; 
				this.cpoObservacaoPortaria.TextAlign = HorizontalAlignment.Left; 
				this.cpoObservacaoPortaria.MaxLength = 0; 
				this.cpoObservacaoPortaria.TabStop = true; };
			// 
			// cpoTabs
			// 
			this.cpoTabs.Name = "cpoTabs";
			this.cpoTabs.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoTabs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabs.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoTabs.Location = new System.Drawing.Point(10, 299);
			this.cpoTabs.Size = new System.Drawing.Size(773, 219);
			this.cpoTabs.TabIndex = 40;
			{ this.cpoTabs.SelectedIndex = 0; 
				this.cpoTabs.TabStop = true; };
			// 
			// cpoTabCrachas
			// 
			this.cpoTabCrachas.Name = "cpoTabCrachas";
			this.cpoTabCrachas.Text = "Crachás";
			this.cpoTabCrachas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoTabCrachas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabCrachas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoTabCrachas.Location = new System.Drawing.Point(0, 0);
			this.cpoTabCrachas.Size = new System.Drawing.Size(765, 190);
			this.cpoTabCrachas.TabIndex = 41;
			{ 
				this.cpoTabCrachas.TabStop = true; 
				this.cpoTabCrachas.Tag = ""; };
			// 
			// lblCrachas
			// 
			this.lblCrachas.Name = "lblCrachas";
			this.lblCrachas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCrachas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCrachas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblCrachas.Location = new System.Drawing.Point(11, 12);
			this.lblCrachas.Size = new System.Drawing.Size(62, 17);
			this.lblCrachas.TabIndex = 42;
			this.lblCrachas.Text = "Crachás";
			{ this.lblCrachas.FlatStyle = System.Windows.Forms.FlatStyle.Standard; 
				this.lblCrachas.UseMnemonic = true; 
				this.lblCrachas.TextAlign = ContentAlignment.MiddleLeft; 
				((System.Windows.Forms.Label)this.lblCrachas).TabStop = true; };
			// 
			// dgCrachas
			// 
			this.dgCrachas.Name = "dgCrachas";
			this.dgCrachas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgCrachas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgCrachas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.dgCrachas.Location = new System.Drawing.Point(11, 29);
			this.dgCrachas.Size = new System.Drawing.Size(745, 153);
			this.dgCrachas.TabIndex = 43;
			{ this.dgCrachas.TabStop = false; };
			// 
			// cpoTabCrachas
			// 
			this.cpoTabCrachas.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblCrachas,
				this.dgCrachas});
			// 
			// cpoTabChegada
			// 
			this.cpoTabChegada.Name = "cpoTabChegada";
			this.cpoTabChegada.Text = "Chegada";
			this.cpoTabChegada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoTabChegada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabChegada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoTabChegada.Location = new System.Drawing.Point(0, 0);
			this.cpoTabChegada.Size = new System.Drawing.Size(765, 190);
			this.cpoTabChegada.TabIndex = 45;
			{ 
				this.cpoTabChegada.TabStop = true; 
				this.cpoTabChegada.Tag = ""; };
			// 
			// lblDataEntrada
			// 
			this.lblDataEntrada.Text = "Data de Pesagem";
			this.lblDataEntrada.Name = "lblDataEntrada";
			this.lblDataEntrada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataEntrada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblDataEntrada.Location = new System.Drawing.Point(10, 10);
			this.lblDataEntrada.Size = new System.Drawing.Size(102, 17);
			this.lblDataEntrada.TabIndex = 46;
			this.lblDataEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			{ this.lblDataEntrada.TabStop = false; };
			// 
			// cpoDataEntrada
			// 
			this.cpoDataEntrada.Name = "cpoDataEntrada";
			this.cpoDataEntrada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataEntrada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataEntrada.Location = new System.Drawing.Point(10, 27);
			this.cpoDataEntrada.Size = new System.Drawing.Size(110, 21);
			this.cpoDataEntrada.TabIndex = 47;
			{ 
				this.brabevexTip.SetToolTip(cpoDataEntrada,"Data de entrada do caminhão na balança para peso bruto."); 
				this.cpoDataEntrada.Multiline = false; 
				this.cpoDataEntrada.WordWrap = false; 
				this.cpoDataEntrada.TextAlign = HorizontalAlignment.Left; 
				this.cpoDataEntrada.MaxLength = 10; 
				this.cpoDataEntrada.TabStop = true; };
			// 
			// lblHoraEntrada
			// 
			this.lblHoraEntrada.Text = "Hora de Pesagem";
			this.lblHoraEntrada.Name = "lblHoraEntrada";
			this.lblHoraEntrada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblHoraEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblHoraEntrada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblHoraEntrada.Location = new System.Drawing.Point(127, 10);
			this.lblHoraEntrada.Size = new System.Drawing.Size(103, 17);
			this.lblHoraEntrada.TabIndex = 48;
			this.lblHoraEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			{ this.lblHoraEntrada.TabStop = false; };
			// 
			// cpoHoraEntrada
			// 
			this.cpoHoraEntrada.Name = "cpoHoraEntrada";
			this.cpoHoraEntrada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoHoraEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoHoraEntrada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoHoraEntrada.Location = new System.Drawing.Point(127, 27);
			this.cpoHoraEntrada.Size = new System.Drawing.Size(110, 21);
			this.cpoHoraEntrada.TabIndex = 49;
			{ 
				this.brabevexTip.SetToolTip(cpoHoraEntrada,"Hora de entrada do caminhão na balança para peso bruto."); 
				this.cpoHoraEntrada.Multiline = false; 
				this.cpoHoraEntrada.WordWrap = false; 
				this.cpoHoraEntrada.TextAlign = HorizontalAlignment.Left; 
				this.cpoHoraEntrada.MaxLength = 8; 
				this.cpoHoraEntrada.TabStop = true; };
			// 
			// lblPorteiroEntrada
			// 
			this.lblPorteiroEntrada.Text = "Porteiro de Entrada";
			this.lblPorteiroEntrada.Name = "lblPorteiroEntrada";
			this.lblPorteiroEntrada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblPorteiroEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPorteiroEntrada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblPorteiroEntrada.Location = new System.Drawing.Point(244, 10);
			this.lblPorteiroEntrada.Size = new System.Drawing.Size(117, 17);
			this.lblPorteiroEntrada.TabIndex = 50;
			this.lblPorteiroEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			{ this.lblPorteiroEntrada.TabStop = false; };
			// 
			// cpoPorteiroEntrada
			// 
			this.cpoPorteiroEntrada.Name = "cpoPorteiroEntrada";
			this.cpoPorteiroEntrada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoPorteiroEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPorteiroEntrada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoPorteiroEntrada.Location = new System.Drawing.Point(244, 27);
			this.cpoPorteiroEntrada.Size = new System.Drawing.Size(117, 21);
			this.cpoPorteiroEntrada.TabIndex = 51;
			{ 
				this.brabevexTip.SetToolTip(cpoPorteiroEntrada,"Porteiro que registrou a entrada."); 
				this.cpoPorteiroEntrada.Multiline = false; 
				this.cpoPorteiroEntrada.WordWrap = false; 
				this.cpoPorteiroEntrada.TextAlign = HorizontalAlignment.Left; 
				this.cpoPorteiroEntrada.MaxLength = 15; 
				this.cpoPorteiroEntrada.TabStop = true; };
			// 
			// btnPorteiroEntrada
			// 
			this.btnPorteiroEntrada.Name = "btnPorteiroEntrada";
			this.btnPorteiroEntrada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnPorteiroEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPorteiroEntrada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnPorteiroEntrada.Location = new System.Drawing.Point(361, 27);
			this.btnPorteiroEntrada.Size = new System.Drawing.Size(21, 21);
			this.btnPorteiroEntrada.TabIndex = 52;
			{ this.btnPorteiroEntrada.FlatStyle = System.Windows.Forms.FlatStyle.Standard; 
				this.btnPorteiroEntrada.ImageList = this.Thread.Presentation.ImageList; 
				this.btnPorteiroEntrada.ImageIndex = 12; 
				this.btnPorteiroEntrada.FlatStyle = System.Windows.Forms.FlatStyle.Standard; 
				this.btnPorteiroEntrada.BackColor = System.Drawing.Color.Transparent; 
				this.btnPorteiroEntrada.TabStop = false;
				this.btnPorteiroEntrada.Tag = "PorteiroEntrada"; };
			// 
			// lblPorteiroEntradaPF
			// 
			this.lblPorteiroEntradaPF.Name = "lblPorteiroEntradaPF";
			this.lblPorteiroEntradaPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblPorteiroEntradaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPorteiroEntradaPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblPorteiroEntradaPF.Location = new System.Drawing.Point(382, 27);
			this.lblPorteiroEntradaPF.Size = new System.Drawing.Size(255, 21);
			this.lblPorteiroEntradaPF.TabIndex = 53;
			this.lblPorteiroEntradaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPorteiroEntradaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			{ this.lblPorteiroEntradaPF.TabStop = false; };
			// 
			// cpoTabChegada
			// 
			this.cpoTabChegada.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblDataEntrada,
				this.cpoDataEntrada,
				this.lblHoraEntrada,
				this.cpoHoraEntrada,
				this.lblPorteiroEntrada,
				this.cpoPorteiroEntrada,
				this.btnPorteiroEntrada,
				this.lblPorteiroEntradaPF});
			// 
			// cpoTabChamadaDescarga
			// 
			this.cpoTabChamadaDescarga.Name = "cpoTabChamadaDescarga";
			this.cpoTabChamadaDescarga.Text = "Chamada para Descarga";
			this.cpoTabChamadaDescarga.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoTabChamadaDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabChamadaDescarga.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoTabChamadaDescarga.Location = new System.Drawing.Point(0, 0);
			this.cpoTabChamadaDescarga.Size = new System.Drawing.Size(765, 190);
			this.cpoTabChamadaDescarga.TabIndex = 54;
			{ 
				this.cpoTabChamadaDescarga.TabStop = true; 
				this.cpoTabChamadaDescarga.Tag = ""; };
			// 
			// lblDataChamadaDescarga
			// 
			this.lblDataChamadaDescarga.Text = "Data de Chamada para Descarga";
			this.lblDataChamadaDescarga.Name = "lblDataChamadaDescarga";
			this.lblDataChamadaDescarga.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataChamadaDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataChamadaDescarga.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblDataChamadaDescarga.Location = new System.Drawing.Point(10, 10);
			this.lblDataChamadaDescarga.Size = new System.Drawing.Size(181, 17);
			this.lblDataChamadaDescarga.TabIndex = 55;
			this.lblDataChamadaDescarga.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			{ this.lblDataChamadaDescarga.TabStop = false; };
			// 
			// cpoDataChamadaDescarga
			// 
			this.cpoDataChamadaDescarga.Name = "cpoDataChamadaDescarga";
			this.cpoDataChamadaDescarga.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataChamadaDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataChamadaDescarga.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataChamadaDescarga.Location = new System.Drawing.Point(10, 27);
			this.cpoDataChamadaDescarga.Size = new System.Drawing.Size(110, 21);
			this.cpoDataChamadaDescarga.TabIndex = 56;
			{ 
				this.brabevexTip.SetToolTip(cpoDataChamadaDescarga,"Data em que o veículo foi chamado para descarga."); 
				this.cpoDataChamadaDescarga.Multiline = false; 
				this.cpoDataChamadaDescarga.WordWrap = false; 
				this.cpoDataChamadaDescarga.TextAlign = HorizontalAlignment.Left; 
				this.cpoDataChamadaDescarga.MaxLength = 10; 
				this.cpoDataChamadaDescarga.TabStop = true; };
			// 
			// lblHoraChamadaDescarga
			// 
			this.lblHoraChamadaDescarga.Text = "Hora de Chamada para Descarga";
			this.lblHoraChamadaDescarga.Name = "lblHoraChamadaDescarga";
			this.lblHoraChamadaDescarga.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblHoraChamadaDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblHoraChamadaDescarga.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblHoraChamadaDescarga.Location = new System.Drawing.Point(198, 10);
			this.lblHoraChamadaDescarga.Size = new System.Drawing.Size(182, 17);
			this.lblHoraChamadaDescarga.TabIndex = 57;
			this.lblHoraChamadaDescarga.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			{ this.lblHoraChamadaDescarga.TabStop = false; };
			// 
			// cpoHoraChamadaDescarga
			// 
			this.cpoHoraChamadaDescarga.Name = "cpoHoraChamadaDescarga";
			this.cpoHoraChamadaDescarga.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoHoraChamadaDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoHoraChamadaDescarga.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoHoraChamadaDescarga.Location = new System.Drawing.Point(198, 27);
			this.cpoHoraChamadaDescarga.Size = new System.Drawing.Size(110, 21);
			this.cpoHoraChamadaDescarga.TabIndex = 58;
			{ 
				this.brabevexTip.SetToolTip(cpoHoraChamadaDescarga,"Hora em que o veículo foi chamado para descarga."); 
				this.cpoHoraChamadaDescarga.Multiline = false; 
				this.cpoHoraChamadaDescarga.WordWrap = false; 
				this.cpoHoraChamadaDescarga.TextAlign = HorizontalAlignment.Left; 
				this.cpoHoraChamadaDescarga.MaxLength = 8; 
				this.cpoHoraChamadaDescarga.TabStop = true; };
			// 
			// lblResponsavelChamadoDescarga
			// 
			this.lblResponsavelChamadoDescarga.Text = "Responsável Descarga";
			this.lblResponsavelChamadoDescarga.Name = "lblResponsavelChamadoDescarga";
			this.lblResponsavelChamadoDescarga.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblResponsavelChamadoDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResponsavelChamadoDescarga.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblResponsavelChamadoDescarga.Location = new System.Drawing.Point(387, 10);
			this.lblResponsavelChamadoDescarga.Size = new System.Drawing.Size(130, 17);
			this.lblResponsavelChamadoDescarga.TabIndex = 59;
			this.lblResponsavelChamadoDescarga.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			{ this.lblResponsavelChamadoDescarga.TabStop = false; };
			// 
			// cpoResponsavelChamadoDescarga
			// 
			this.cpoResponsavelChamadoDescarga.Name = "cpoResponsavelChamadoDescarga";
			this.cpoResponsavelChamadoDescarga.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoResponsavelChamadoDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoResponsavelChamadoDescarga.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoResponsavelChamadoDescarga.Location = new System.Drawing.Point(387, 27);
			this.cpoResponsavelChamadoDescarga.Size = new System.Drawing.Size(117, 21);
			this.cpoResponsavelChamadoDescarga.TabIndex = 60;
			{ 
				this.brabevexTip.SetToolTip(cpoResponsavelChamadoDescarga,"Usuário responsável pelo registro de chamado para descarga."); 
				this.cpoResponsavelChamadoDescarga.Multiline = false; 
				this.cpoResponsavelChamadoDescarga.WordWrap = false; 
				this.cpoResponsavelChamadoDescarga.TextAlign = HorizontalAlignment.Left; 
				this.cpoResponsavelChamadoDescarga.MaxLength = 15; 
				this.cpoResponsavelChamadoDescarga.TabStop = true; };
			// 
			// btnResponsavelChamadoDescarga
			// 
			this.btnResponsavelChamadoDescarga.Name = "btnResponsavelChamadoDescarga";
			this.btnResponsavelChamadoDescarga.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnResponsavelChamadoDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnResponsavelChamadoDescarga.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnResponsavelChamadoDescarga.Location = new System.Drawing.Point(504, 27);
			this.btnResponsavelChamadoDescarga.Size = new System.Drawing.Size(21, 21);
			this.btnResponsavelChamadoDescarga.TabIndex = 61;
			{ this.btnResponsavelChamadoDescarga.FlatStyle = System.Windows.Forms.FlatStyle.Standard; 
				this.btnResponsavelChamadoDescarga.ImageList = this.Thread.Presentation.ImageList; 
				this.btnResponsavelChamadoDescarga.ImageIndex = 12; 
				this.btnResponsavelChamadoDescarga.FlatStyle = System.Windows.Forms.FlatStyle.Standard; 
				this.btnResponsavelChamadoDescarga.BackColor = System.Drawing.Color.Transparent; 
				this.btnResponsavelChamadoDescarga.TabStop = false;
				this.btnResponsavelChamadoDescarga.Tag = "ResponsavelChamadoDescarga"; };
			// 
			// lblResponsavelChamadoDescargaPF
			// 
			this.lblResponsavelChamadoDescargaPF.Name = "lblResponsavelChamadoDescargaPF";
			this.lblResponsavelChamadoDescargaPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblResponsavelChamadoDescargaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResponsavelChamadoDescargaPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblResponsavelChamadoDescargaPF.Location = new System.Drawing.Point(525, 27);
			this.lblResponsavelChamadoDescargaPF.Size = new System.Drawing.Size(230, 21);
			this.lblResponsavelChamadoDescargaPF.TabIndex = 62;
			this.lblResponsavelChamadoDescargaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblResponsavelChamadoDescargaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			{ this.lblResponsavelChamadoDescargaPF.TabStop = false; };
			// 
			// cpoTabChamadaDescarga
			// 
			this.cpoTabChamadaDescarga.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblDataChamadaDescarga,
				this.cpoDataChamadaDescarga,
				this.lblHoraChamadaDescarga,
				this.cpoHoraChamadaDescarga,
				this.lblResponsavelChamadoDescarga,
				this.cpoResponsavelChamadoDescarga,
				this.btnResponsavelChamadoDescarga,
				this.lblResponsavelChamadoDescargaPF});
			// 
			// cpoTabs
			// 
			this.cpoTabs.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoTabCrachas,
				this.cpoTabChegada,
				this.cpoTabChamadaDescarga});
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblNumero,
				this.cpoNumero,
				this.lblSituacao,
				this.cpoSituacao,
				this.lblPlacaVeiculo,
				this.cpoPlacaVeiculo,
				this.btnPlacaVeiculo,
				this.lblPlacaVeiculoPF,
				this.lblTipoVeiculoPresente,
				this.cpoTipoVeiculoPresente,
				this.btnTipoVeiculoPresente,
				this.lblTipoVeiculoPresentePF,
				this.lblFornecedorCarvao,
				this.cpoFornecedorCarvao,
				this.btnFornecedorCarvao,
				this.lblFornecedorCarvaoPF,
				this.lblNomeFornecedor,
				this.cpoNomeFornecedor,
				this.lblDDDCelularMotorista,
				this.cpoDDDCelularMotorista,
				this.lblCelularMotorista,
				this.cpoCelularMotorista,
				this.lblProprioTerceiros,
				this.cpoProprioTerceiros,
				this.lblClasseCarvaoRecebido,
				this.cpoClasseCarvaoRecebido,
				this.btnClasseCarvaoRecebido,
				this.lblClasseCarvaoRecebidoPF,
				this.lblMunicipioDesmate,
				this.cpoMunicipioDesmate,
				this.btnMunicipioDesmate,
				this.lblMunicipioDesmatePF,
				this.lblLoteDestino,
				this.cpoLoteDestino,
				this.btnLoteDestino,
				this.lblLoteDestinoPF,
				this.lblObservacaoPortaria,
				this.cpoObservacaoPortaria,
				this.cpoTabs});
			// 
			// FrmTicketPortariaChamadaDescarga
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoBrabevexRoot});
			this.Text = "Chamada de Veículo para Descarga";
			this.Name = "FrmTicketPortariaChamadaDescarga";
			this.ShowInTaskbar = false;
			// 
			// lblBrabevexFormLabel
			// 
			this.lblBrabevexFormLabel.Text = "Chamada de Veículo para Descarga";
			// 
			// brabevexTip
			// 
			this.brabevexTip.SetToolTip(this,"Formulário utilizado para registrar a chamada de um veículo para descarregar o carvão."); 
			this.ResumeLayout(false);
		}
		#endregion Component Designer generated code
		
		#region IFrmBrabevexDataEntry Members
		//IFrmBrabevexDataEntry.BrabevexSearchCtrl
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSearchCtrl
		{
			// Every explicit interface member in this region and the ones after it forwards to the
			// base form's member of the same name. Code that holds the form through an interface
			// therefore sees the base controls and state.
			get {return base.BrabevexSearchCtrl;}
		}
		
		//IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
		{
			get {return base.BrabevexAdSearchCtrl;}
		}
		
		//IFrmBrabevexDataEntry.BrabevexDeleteCtrl
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexDeleteCtrl
		{
			get {return base.BrabevexDeleteCtrl;}
		}
		
		//IFrmBrabevexDataEntry.BrabevexSaveCtrl
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSaveCtrl
		{
			get {return base.BrabevexSaveCtrl;}
		}
		
		//IFrmBrabevexDataEntry.BrabevexEditCtrl
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexEditCtrl
		{
			get {return base.BrabevexEditCtrl;}
		}
		#endregion IFrmBrabevexDataEntry Members
		
		#region IFrmBrabevexData Members
		
		// IFrmBrabevexData.BrabevexNewCtrl
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNewCtrl
		{
			// The new, undo and record navigation controls are the base form's own buttons,
			// returned unchanged.
			get {return base.BrabevexNewCtrl;}
		}
		
		// IFrmBrabevexData.BrabevexUndoCtrl
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexUndoCtrl
		{
			get {return base.BrabevexUndoCtrl;}
		}
		
		// IFrmBrabevexData.BrabevexLastCtrl
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexLastCtrl
		{
			get {return base.BrabevexLastCtrl;}
		}
		
		// IFrmBrabevexData.BrabevexPreviousCtrl
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexPreviousCtrl
		{
			get {return base.BrabevexPreviousCtrl;}
		}
		
		// IFrmBrabevexData.BrabevexNextCtrl
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNextCtrl
		{
			get {return base.BrabevexNextCtrl;}
		}
		
		// IFrmBrabevexData.BrabevexFirstCtrl
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexFirstCtrl
		{
			get {return base.BrabevexFirstCtrl;}
		}
		
		// IFrmBrabevexData.BrabevexNavLabelCtrl
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavLabelCtrl
		{
			get {return base.BrabevexNavLabelCtrl;}
		}
		
		// IFrmBrabevexData.BrabevexNavCtrl
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavCtrl
		{
			get {return base.BrabevexNavCtrl;}
		}
		#endregion IFrmBrabevexData Members
		
		#region IFrmBrabevex Members
		// IFrmBrabevex.BrabevexFormName
		string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
		{
			get {return base.BrabevexFormName;}
		}
		
		// IFrmBrabevex.BrabevexFormLabelCtrl
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get {return base.BrabevexFormLabelCtrl;}
		}
		
		// IFrmBrabevex.BrabevexActionsCtrl
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
		{
			get {return base.BrabevexActionsCtrl;}
		}
		
		// IFrmBrabevex.BrabevexDescLineCtrl
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
		{
			get {return base.BrabevexDescLineCtrl;}
		}
		
		// IFrmBrabevex.BrabevexStateCtrl
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
		{
			get {return base.BrabevexStateCtrl;}
		}
		
		// IFrmBrabevex.BrabevexAcceptCtrl
		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
		{
			get {return base.BrabevexAcceptCtrl;}
			// The setter writes through to the base, so assigning through the interface changes
			// the base form's accept control.
			set {base.BrabevexAcceptCtrl = value;}
		}
		
		// IFrmBrabevex.BrabevexCancelCtrl
		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
		{
			get {return base.BrabevexCancelCtrl;}
			// As with the accept control, the cancel control is stored on the base form.
			set {base.BrabevexCancelCtrl = value;}
		}
		#endregion IFrmBrabevex Members
		
		#region IFrmBrabevexNet Members
		// IFrmBrabevexNet.Hide()
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
		{
			// The IFrmBrabevexNet members call the base Form methods. Hiding, showing, closing and
			// layout suspension therefore behave as for any Windows Forms form.
			base.Hide();
		}
		
		// IFrmBrabevexNet.Show()
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
		{
			base.Show();
		}
		
		// IFrmBrabevexNet.ShowDialog()
		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
		{
			// Returns the base ShowDialog result unchanged. ShowDialog blocks until the form
			// closes.
			return base.ShowDialog();
		}
		
		// IFrmBrabevexNet.Close()
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
		{
			base.Close();
		}
		
		// IFrmBrabevexNet.SuspendLayout()
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
		{
			base.SuspendLayout();
		}
		
		// IFrmBrabevexNet.ResumeLayout(bool a)
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool a)
		{
			// The flag is passed on unchanged. True asks the base to carry out pending layout
			// immediately.
			base.ResumeLayout(a);
		}
		
		// IFrmBrabevexNet.StartPosition
		System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
		{
			get {return base.StartPosition;}
			set {base.StartPosition = value;}
		}
		
		// IFrmBrabevexNet.FormBorderStyle
		System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
		{
			get {return base.FormBorderStyle;}
			set {base.FormBorderStyle = value;}
		}
		
		// IFrmBrabevexNet.Location
		System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
		{
			get {return base.Location;}
			set {base.Location = value;}
		}
		
		// IFrmBrabevexNet.MdiParent
		System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
		{
			get {return base.MdiParent;}
			set {base.MdiParent = value;}
		}
		
		// IFrmBrabevexNet.DialogResult
		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
		{
			get {return base.DialogResult;}
			set {base.DialogResult = value;}
		}
		
		// IFrmBrabevexNet.BrabevexTools1Ctrl
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get {return base.BrabevexTools1Ctrl;}
		}
		
		// IFrmBrabevexNet.BrabevexTools2Ctrl
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get {return base.BrabevexTools2Ctrl;}
		}
		
		// IFrmBrabevexNet.BrabevexTools3Ctrl
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get {return base.BrabevexTools3Ctrl;}
		}
		
		// IFrmBrabevexNet.BrabevexFooterCtrl
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get {return base.BrabevexFooterCtrl;}
		}
		
		// IFrmBrabevexNet.BrabevexCloseCtrl
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get {return base.BrabevexCloseCtrl;}
		}
		
		// IFrmBrabevexNet.BrabevexHelpCtrl
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get {return base.BrabevexHelpCtrl;}
		}

		// IFrmBrabevexNet.BrabevexTipCtrl
		System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
		{
			get {return base.BrabevexTipCtrl;}
		}
		
		// IFrmBrabevexNet.BrabevexFooterMsgCtrl
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get {return base.BrabevexFooterMsgCtrl;}
		}
		
		// IFrmBrabevexNet.BrabevexFooterSignCtrl
		System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get {return base.BrabevexFooterSignCtrl;}
		}
		
		// Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
		System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
		{
			get
			{
				// Returns base.FormControls, not this form's Controls collection.
				return base.FormControls;
			}
		}
		
		// IFrmBrabevexNet.Size
		System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
		{
			get {return base.Size;}
			// Setting Size through the interface replaces the size the constructor took from the
			// presentation settings.
			set {base.Size = value;}
		}
		#endregion IFrmBrabevexNet Members
		
		#region Methods/EventHandlers
		public void btnClasseCarvaoRecebido_Click(object sender, System.EventArgs e)
		{
		}
		
		public void btnFornecedorCarvao_Click(object sender, System.EventArgs e)
		{
		}
		
		public void btnImprimir_Click(object sender, System.EventArgs e)
		{
		}
		
		public void btnLoteDestino_Click(object sender, System.EventArgs e)
		{
		}
		
		public void btnMunicipioDesmate_Click(object sender, System.EventArgs e)
		{
		}
		
		public void btnPlacaVeiculo_Click(object sender, System.EventArgs e)
		{
		}
		
		public void btnPorteiroEntrada_Click(object sender, System.EventArgs e)
		{
		}
		
		public void btnResponsavelChamadoDescarga_Click(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Wired as the form component's AdSearchHandler.
		/// </summary>
		public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The same button does two things. It opens the advanced filter unless the last
				// event was an alternative fill, in which case it brings back the objects shown
				// before that fill.
				if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.FILLEDALTERNATIVE)
					componBrabevexFrm.AdPrepareFiltering();
				else
					componBrabevexFrm.AdRecoverObjects();
			}
			catch (System.Exception ex)
			{
				// Raise only when no error is already pending. A number set by the framework keeps
				// its own code, and anything else is reported under code 36 with the original
				// message. The error is shown to the user and not rethrown.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				// ShowException runs on every failure, whether the error was raised just above or
				// earlier by the framework.
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Wired as CloseHandler.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				DialogResult closureResult;
				
				bool hasClosed;
				
				// ClosePre decides the dialog result and whether the form is already closed. Close
				// and ClosePos act on those two outputs, so the three calls must stay in this
				// order.
				this.componBrabevexFrm.ClosePre(out closureResult, out hasClosed);
				
				this.componBrabevexFrm.Close(closureResult, hasClosed);
				
				this.componBrabevexFrm.ClosePos();
			}
			catch (System.Exception ex)
			{
				// The same error pattern as the advanced search handler: raise only if no error is
				// pending, then always show.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Wired as DeleteHandler. The three calls run in order, and an exception in any step skips
		/// the steps after it.
		/// </summary>
		public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.componBrabevexFrm.DeleteObjectPre();
				
				this.componBrabevexFrm.DeleteObject();
				
				this.componBrabevexFrm.DeleteObjectPos();
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Wired as EditHandler. It is the only toolbar handler that does work of its own after the
		/// framework steps.
		/// </summary>
		public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.componBrabevexFrm.EditObjectPre();
				
				this.componBrabevexFrm.EditObject();
				
				this.componBrabevexFrm.EditObjectPos();
				
				// This runs only after all three edit steps return. If any of them throws, the
				// catch below skips it and the call fields stay as they were.
				PreencherDataHoraResponsavel();
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				Thread.Presentation.ShowException();
			}
		}
		
		public void btnBrabevexFirst_Click(object sender, System.EventArgs e)
		{
		}
		
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
		}
		
		public void btnBrabevexLast_Click(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Wired as NewHandler. Unlike Edit, it does not call PreencherDataHoraResponsavel, so a
		/// new ticket gets call values only through the default-value handlers.
		/// </summary>
		public void btnBrabevexNew_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.componBrabevexFrm.CreateNewObjectPre();
				
				this.componBrabevexFrm.CreateNewObject();
				
				this.componBrabevexFrm.CreateNewObjectPos();
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				Thread.Presentation.ShowException();
			}
		}
		
		public void btnBrabevexNext_Click(object sender, System.EventArgs e)
		{
		}
		
		public void btnBrabevexPrevious_Click(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Wired as SaveHandler. SaveObjectOnServer runs only if SaveObjectPre returns without
		/// throwing.
		/// </summary>
		public void btnBrabevexSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				TELOSOBJECT_EVENT_TYPE actualEvent;
				
				// The event type captured before saving is handed to SaveObjectPos. The post-save
				// step then knows whether a new or an edited object was stored.
				componBrabevexFrm.SaveObjectPre(out actualEvent);
				
				componBrabevexFrm.SaveObjectOnServer();
				
				componBrabevexFrm.SaveObjectPos(actualEvent);
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Wired as SearchHandler. It consists of a single framework call, with no Pre or Pos step.
		/// </summary>
		public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.componBrabevexFrm.SearchObject();
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				Thread.Presentation.ShowException();
			}
		}
		
		public void btnBrabevexState_Click(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Wired as the form component's UndoHandler.
		/// </summary>
		public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
		{
			try
			{
				TELOSOBJECT_EVENT_TYPE previousEvent;
				
				// The Pre step supplies the event type that the undo then starts from.
				this.componBrabevexFrm.UndoObjectEventPre(out previousEvent);
				
				// The previous event is passed by ref, and UndoObjectEvent may change it.
				// UndoObjectEventPos receives the value after the undo.
				this.componBrabevexFrm.UndoObjectEvent(ref previousEvent);
				
				this.componBrabevexFrm.UndoObjectEventPos(previousEvent);
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				Thread.Presentation.ShowException();
			}
		}
		
		public void btnTipoVeiculoPresente_Click(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// GotFocus handlers pass sender and arguments unchanged to their component. The same
		/// pattern repeats for every field.
		/// </summary>
		public void cpoCelularMotorista_GotFocus(object sender, System.EventArgs e)
		{
			this.componCelularMotorista.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Every Validating handler follows this pattern: the text is passed to the component, and
		/// any exception cancels the event. Focus stays in the control and the exception is not
		/// passed on.
		/// </summary>
		public void cpoCelularMotorista_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componCelularMotorista.Validate(cpoCelularMotorista.Text);
			}
			catch
			{
				// The exception is dropped here. Only the cancelled event tells the user the value
				// was refused.
				e.Cancel = true;
			}
		}
		
		public void cpoClasseCarvaoRecebido_GotFocus(object sender, System.EventArgs e)
		{
			this.componClasseCarvaoRecebido.GotFocus(sender, e);
		}
		
		public void cpoClasseCarvaoRecebido_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componClasseCarvaoRecebido.Validate(cpoClasseCarvaoRecebido.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// DateTime.Today is evaluated on every call, so the value reflects the day of the call,
		/// not the day the form opened.
		/// </summary>
		private object cpoDataChamadaDescarga_GetDValue()
		{
			// DateTime.Today has no time part. The time is kept in its own field.
			return DateTime.Today;
		}
		
		public void cpoDataChamadaDescarga_GotFocus(object sender, System.EventArgs e)
		{
			this.componDataChamadaDescarga.GotFocus(sender, e);
		}
		
		public void cpoDataChamadaDescarga_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The box text is validated as typed. PreencherDataHoraResponsavel validates a
				// short date string through this same Validate method.
				this.componDataChamadaDescarga.Validate(cpoDataChamadaDescarga.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoDataEntrada_GotFocus(object sender, System.EventArgs e)
		{
			this.componDataEntrada.GotFocus(sender, e);
		}
		
		public void cpoDataEntrada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componDataEntrada.Validate(cpoDataEntrada.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoDDDCelularMotorista_GotFocus(object sender, System.EventArgs e)
		{
			this.componDDDCelularMotorista.GotFocus(sender, e);
		}
		
		public void cpoDDDCelularMotorista_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componDDDCelularMotorista.Validate(cpoDDDCelularMotorista.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoFornecedorCarvao_GotFocus(object sender, System.EventArgs e)
		{
			this.componFornecedorCarvao.GotFocus(sender, e);
		}
		
		public void cpoFornecedorCarvao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componFornecedorCarvao.Validate(cpoFornecedorCarvao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// DateTime.Now is read on each call, in the machine's local time zone.
		/// </summary>
		private object cpoHoraChamadaDescarga_GetDValue()
		{
			// For example, 7:05 in the morning gives "07:05".
			return System.DateTime.Now.ToString("HH:mm");
		}
		
		public void cpoHoraChamadaDescarga_GotFocus(object sender, System.EventArgs e)
		{
			this.componHoraChamadaDescarga.GotFocus(sender,e);
		}
		
		public void cpoHoraChamadaDescarga_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componHoraChamadaDescarga.Validate(cpoHoraChamadaDescarga.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoHoraEntrada_GotFocus(object sender, System.EventArgs e)
		{
			this.componHoraEntrada.GotFocus(sender, e);
		}
		
		public void cpoHoraEntrada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componHoraEntrada.Validate(cpoHoraEntrada.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoLoteDestino_GotFocus(object sender, System.EventArgs e)
		{
			this.componLoteDestino.GotFocus(sender, e);
		}
		
		public void cpoLoteDestino_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componLoteDestino.Validate(cpoLoteDestino.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoMunicipioDesmate_GotFocus(object sender, System.EventArgs e)
		{
			this.componMunicipioDesmate.GotFocus(sender, e);
		}
		
		public void cpoMunicipioDesmate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componMunicipioDesmate.Validate(cpoMunicipioDesmate.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoNomeFornecedor_GotFocus(object sender, System.EventArgs e)
		{
			this.componNomeFornecedor.GotFocus(sender, e);
		}
		
		public void cpoNomeFornecedor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componNomeFornecedor.Validate(cpoNomeFornecedor.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoNumero_GotFocus(object sender, System.EventArgs e)
		{
			this.componNumero.GotFocus(sender, e);
		}
		
		public void cpoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componNumero.Validate(cpoNumero.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoObservacaoPortaria_GotFocus(object sender, System.EventArgs e)
		{
			this.componObservacaoPortaria.GotFocus(sender, e);
		}
		
		public void cpoObservacaoPortaria_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The multiline text, including line breaks typed with Return, goes to the
				// component as a single string.
				this.componObservacaoPortaria.Validate(cpoObservacaoPortaria.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoPlacaVeiculo_GotFocus(object sender, System.EventArgs e)
		{
			this.componPlacaVeiculo.GotFocus(sender, e);
		}
		
		public void cpoPlacaVeiculo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componPlacaVeiculo.Validate(cpoPlacaVeiculo.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		
		public void cpoPorteiroEntrada_GotFocus(object sender, System.EventArgs e)
		{
			this.componPorteiroEntrada.GotFocus(sender, e);
		}
		
		public void cpoPorteiroEntrada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componPorteiroEntrada.Validate(cpoPorteiroEntrada.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoProprioTerceiros_GotFocus(object sender, System.EventArgs e)
		{
			this.componProprioTerceiros.GotFocus(sender, e);
		}
		
		public void cpoProprioTerceiros_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componProprioTerceiros.Validate(cpoProprioTerceiros.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		private object cpoResponsavelChamadoDescarga_GetDValue()
		{
			// The logged-in user becomes the default person responsible for the call.
			return this.Thread.Session.UserId;
		}
		
		public void cpoResponsavelChamadoDescarga_GotFocus(object sender, System.EventArgs e)
		{
			this.componResponsavelChamadoDescarga.GotFocus(sender, e);
		}
		
		public void cpoResponsavelChamadoDescarga_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componResponsavelChamadoDescarga.Validate(cpoResponsavelChamadoDescarga.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoSituacao_GotFocus(object sender, System.EventArgs e)
		{
			this.componSituacao.GotFocus(sender, e);
		}
		
		public void cpoSituacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// For a DropDownList ComboBox, Text is the display text of the selected item. That
				// text, not the item object, is what the component validates.
				this.componSituacao.Validate(cpoSituacao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoTipoVeiculoPresente_GotFocus(object sender, System.EventArgs e)
		{
			this.componTipoVeiculoPresente.GotFocus(sender, e);
		}
		
		public void cpoTipoVeiculoPresente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componTipoVeiculoPresente.Validate(cpoTipoVeiculoPresente.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// Wired as the grid's FillHandler. hasModifiedRows is passed by ref straight into Fill, so
		/// the grid's answer reaches the caller.
		/// </summary>
		public void dgCrachas_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				System.Drawing.Color newColor;
				
				// FillPre chooses the row colour passed on to Fill.
				componDgCrachas.FillPre(refreshing, out newColor);
				
				componDgCrachas.Fill(refreshing, newColor, ref hasModifiedRows);
				
				componDgCrachas.FillPos(refreshing);
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Wired as MountColumnsHandler. hasAppCols is passed by ref into MountColumns, which can
		/// change it for the caller.
		/// </summary>
		public void dgCrachas_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgCrachas.MountColumnsPre();
				
				componDgCrachas.MountColumns(ref hasAppCols);
				
				componDgCrachas.MountColumnsPos();
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Wired as MountRowHandler. MountRowPre produces, from objRow, the event type and value
		/// table that MountRow uses, and it may update modified by ref.
		/// </summary>
		public System.Windows.Forms.ListViewItem dgCrachas_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// Starts as null, so a failure in any mount step returns null instead of a half-built
			// row.
			System.Windows.Forms.ListViewItem resultItem = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE newEvent;
				
				Brabevex.Collections.BrabevexHashTable objValues;
				
				componDgCrachas.MountRowPre(objRow, out newEvent, out objValues, ref modified);
				
				resultItem = componDgCrachas.MountRow(objRow, newEvent, objValues, rowIndex);
				
				// The post step receives the exact item that MountRow built.
				componDgCrachas.MountRowPos(resultItem);
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				Thread.Presentation.ShowException();
			}
			// After a failure the error has already been shown, and null goes back to the grid.
			return resultItem;
		}
		
		/// <summary>
		/// Wired as the grid's ExpandHandler. The cursor change is the only work here outside the
		/// framework calls.
		/// </summary>
		public void dgCrachas_Expand_Click(object sender, System.EventArgs e)
		{
			// The wait cursor is reset in the finally block below, even when expanding fails and
			// the error is shown.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				try
				{
					componDgCrachas.ExpandObjectPre();
					
					componDgCrachas.ExpandObject();
					
					componDgCrachas.ExpandObjectPos();
				}
				catch (System.Exception ex)
				{
					if (Thread.Exception.Number == 0)
						Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
					Thread.Presentation.ShowException();
				}
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}
		
		/// <summary>
		/// Wired as the grid's UndoHandler.
		/// </summary>
		public void dgCrachas_Undo_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgCrachas.UndoObjectEventPre();
				
				// The index returned by the undo tells the post step which row to select.
				int newIndex = componDgCrachas.UndoObjectEvent();
				
				componDgCrachas.UndoObjectEventPos(newIndex);
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Wired as RefreshDescLineHandler. It reads the line from the form component and writes it
		/// back through SetDescLine.
		/// </summary>
		public void brabevexDescLine_Refresh()
		{
			try
			{
				string descriptionLine = this.componBrabevexFrm.GetDescLine();
				
				this.componBrabevexFrm.SetDescLine(descriptionLine);
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Wired as the form's FillHandler. The refreshing flag reaches all three steps unchanged.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				componBrabevexFrm.FillObjectPre(refreshing);
				
				componBrabevexFrm.FillObject(refreshing);
				
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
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
		/// Stamps the unload call onto the ticket being edited. The guard means this only happens
		/// once. A ticket that already has a call date keeps the date, time and user recorded the
		/// first time.
		/// </summary>
		private void PreencherDataHoraResponsavel()
		{
			// Nothing compares below DateTime.MinValue, so this is true only when the helper
			// returns exactly MinValue for the call date. The time and user fields are not
			// checked: a ticket with a date but no time or user is left alone.
			if (PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoData(componDataChamadaDescarga) <= DateTime.MinValue)
			{
				// The date goes in as text in the current culture's short date pattern. The
				// accepted format therefore follows the machine's regional settings.
				componDataChamadaDescarga.Validate(DateTime.Today.ToShortDateString());
				
				// The time is 24-hour with two-digit hours and minutes and no seconds. For
				// example, a quarter past two in the afternoon becomes "14:15".
				componHoraChamadaDescarga.Validate(DateTime.Now.ToString("HH:mm"));
				
				// Validate is called directly, not through the text box. That is why these fields
				// can be filled even though their components are set Enabled = false.
				componResponsavelChamadoDescarga.Validate(this.Thread.Session.UserId);
			}
		}
		#endregion Methods/EventHandlers

	}
}
