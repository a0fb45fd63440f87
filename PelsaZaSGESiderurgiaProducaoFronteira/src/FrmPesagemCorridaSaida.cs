/*
 * Runs a data-entry screen for one exit weighing ticket of a Corrida, saved as the PesagemCorrida
 * entity. The constructor builds the designer controls and then binds each one to a Brabevex
 * component, and the entry controller uses those components to load, validate, save and search the
 * record. A scale controller, built on first use from server configuration, is handed the tare
 * component, the Validar Leitura button and the automatic checkbox. ValidarTara checks the tare
 * against the gross weight and derives the net weight, both when the tare box is left and again
 * before each save. Some steps call named server operations: finding a destination lot without
 * classification, reading scale settings, and closing the Corrida when its checkbox is left
 * ticked. Cancellation, reached from both the delete button and the cancel action, passes the
 * ticket key to a separate action form through the session's custom Hashtable, and the lot search
 * and lot validation pass a flag the same way.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Collections;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

using Brabevex.Event;
using Brabevex.Collections;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;
using Brabevex.Client;
using Brabevex.Client.Context;
using PelsaZa.SGE;

using PelsaZa.SGE.Siderurgia.ControleCl;

namespace PelsaZa.SGE.Siderurgia.Producao.Fronteira
{
		/// <summary>
		/// Fonte: Pesagem da Corrida
		/// </summary>

	public class FrmPesagemCorridaSaida : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		/// <summary>
		/// Message package for this form's own errors: 3 invalid tare, 4 tare not below gross, 7
		/// tapping cannot be closed, 8 edit refused.
		/// </summary>
		private const string PACOTE_MENSAGENS_ERRO = "FrmPesagemCorrida";

		/// <summary>
		/// Version control.
		/// </summary>
		private string  FORM_VERSION = "579f0a28-714f-4340-abb5-3fc4342e64af";


		/// <summary>
		/// One field is reused while building both actions. Each action is stored in Actions before
		/// the next one is created, and the collection holds exactly two.
		/// </summary>
		BrabevexAction brabevexAction;

		// Custom components.
		private BrabevexAutoNum             componAutoId;
		/// <summary>
		/// The company component has no label, edit box or validating handler of its own. It is
		/// marked required, so its default handler, which reads the session, is the only thing that
		/// can fill it.
		/// </summary>
		private BrabevexText                componEmpresaPesagemCorrida;
		/// <summary>
		/// Six-part key to the Corrida entity. It is also the description-line component, and
		/// cpoFecharCorrida_Validating converts its PKValue to the Corrida id sent to the server.
		/// </summary>
		private BrabevexUserObject          componCorridaPesagem;
		private BrabevexNum                 componNumeroPesagem;
		/// <summary>
		/// Date and time of the weighing. Both start with the state given in
		/// ConfigureComponentHandler, and Prepare may switch them when the scale administrator
		/// setting is present.
		/// </summary>
		private BrabevexDate                componDataPesagem;
		private BrabevexNum                 componHoraPesagem;
		private BrabevexUserObject          componVeiculoPesagem;
		private BrabevexUserObject          componMotoristaPesagem;
		private BrabevexUserObject          componRecipientePesagem;
		/// <summary>
		/// The tare component is passed to the scale controller when that controller is built.
		/// ValidarTara restores its earlier value whenever a tare is refused, so it never keeps a
		/// rejected figure.
		/// </summary>
		private BrabevexNum                 componTaraPesagem;
		/// <summary>
		/// The automatic exit weighing flag is also passed to the scale controller. Its checkbox
		/// picks the mode the tare box is validated in, and ValidarTara sets it to false when an
		/// automatic reading is refused.
		/// </summary>
		private BrabevexBoolean             componPesagemSaidaAuto;
		/// <summary>
		/// Gross weight. ValidarTara reads its PKValue rather than the box text, so the component
		/// value is the figure compared with the tare and subtracted from it.
		/// </summary>
		private BrabevexNum                 componPesoBruto;
		/// <summary>
		/// Net weight. Only ValidarTara writes it: through the component in manual mode, and
		/// through the box text alone in automatic mode.
		/// </summary>
		private BrabevexNum                 componPesoLiquido;
		/// <summary>
		/// Tare time. Once its box holds any text, btnBrabevexEdit_Click refuses to edit the
		/// ticket.
		/// </summary>
		private BrabevexNum                 componHoraEntrada;
		/// <summary>
		/// Weigher of the exit weighing. It is filled with the session user id by its default
		/// handler and again each time editing starts.
		/// </summary>
		private BrabevexUserObject          componBalanceiroSaida;
		/// <summary>
		/// Destination lot. Whether it can be typed is decided at run time by ControlaDestino and
		/// by the lot default handler, from the server's answer about a lot without classification.
		/// </summary>
		private BrabevexUserObject          componLoteDestino;
		/// <summary>
		/// Close-the-Corrida flag. Leaving its checkbox ticked sends a FecharCorrida request to the
		/// server at that moment.
		/// </summary>
		private BrabevexBoolean             componFecharCorrida;
		/// <summary>
		/// Cancelled flag. The checkbox bound to it decides, in Prepare, whether the edit button is
		/// on, and in both cancellation handlers whether cancellation may go ahead.
		/// </summary>
		private BrabevexBoolean             componCancelado;
		/// <summary>
		/// Columns of the analysis grid. Each one names componDgListaAnalise as its Container, not
		/// the form controller, so they belong to the grid alone.
		/// </summary>
		private BrabevexAutoNumColumn       componDgListaAnaliseAutoId;
		private BrabevexUserObjectColumn    componDgListaAnalisePesagemAnalise;
		private BrabevexDateColumn          componDgListaAnaliseData;
		private BrabevexNumColumn           componDgListaAnaliseHora;
		private BrabevexTextColumn          componDgListaAnaliseObservacao;
		/// <summary>
		/// Grid over the analysis rows of this ticket. It is drawn in the dgListaAnalise list view
		/// and can only be expanded, not edited.
		/// </summary>
		private BrabevexGrid                componDgListaAnalise;
		private BrabevexText                componObservacao                 = null;

		// Declare Brabevex controller.
		private BrabevexEntryForm           componBrabevexFrm                   = null;

		/// <summary>
		/// Null until DadosConfig is first read.
		/// </summary>
		private BrabevexHashTable _dadosConfig = null;
		/// <summary>
		/// Null until CtrlBalanca is first read.
		/// </summary>
		private ControladorBalanca _ctrlBalanca = null;

		// Designer's controls.
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Tab control with three pages: weighing data, analysis list and observations, added in
		/// that order by InitializeComponent.
		/// </summary>
		private System.Windows.Forms.TabControl cpoConteudoPesagemCorrida;
		private System.Windows.Forms.TabPage cpoDadosPesagemCorrida;
		private System.Windows.Forms.Label lblAutoId;
		private System.Windows.Forms.TextBox cpoAutoId;
		private System.Windows.Forms.Label lblCorridaPesagem;
		private System.Windows.Forms.TextBox cpoCorridaPesagem;
		private System.Windows.Forms.Button btnCorridaPesagem;
		private System.Windows.Forms.Label lblCorridaPesagemPF;
		private System.Windows.Forms.Label lblNumeroPesagem;
		private System.Windows.Forms.TextBox cpoNumeroPesagem;
		private System.Windows.Forms.Label lblDataPesagem;
		private System.Windows.Forms.TextBox cpoDataPesagem;
		private System.Windows.Forms.Label lblHoraPesagem;
		private System.Windows.Forms.TextBox cpoHoraPesagem;
		private System.Windows.Forms.Label lblVeiculoPesagem;
		private System.Windows.Forms.TextBox cpoVeiculoPesagem;
		private System.Windows.Forms.Button btnVeiculoPesagem;
		private System.Windows.Forms.Label lblVeiculoPesagemPF;
		private System.Windows.Forms.Label lblMotoristaPesagem;
		private System.Windows.Forms.TextBox cpoMotoristaPesagem;
		private System.Windows.Forms.Button btnMotoristaPesagem;
		private System.Windows.Forms.Label lblMotoristaPesagemPF;
		private System.Windows.Forms.Label lblRecipientePesagem;
		private System.Windows.Forms.TextBox cpoRecipientePesagem;
		private System.Windows.Forms.Button btnRecipientePesagem;
		private System.Windows.Forms.Label lblRecipientePesagemPF;
		private System.Windows.Forms.Label lblTaraPesagem;
		private System.Windows.Forms.TextBox cpoTaraPesagem;
		/// <summary>
		/// The Validar Leitura button. It is given to the scale controller when that controller is
		/// built.
		/// </summary>
		private System.Windows.Forms.Button btnPararLeitura;
		/// <summary>
		/// cpoTaraPesagem_Validating reads Checked from this box directly to choose manual or
		/// automatic tare checking.
		/// </summary>
		private System.Windows.Forms.CheckBox cpoPesagemSaidaAuto;
		private System.Windows.Forms.Label lblPesoBruto;
		private System.Windows.Forms.TextBox cpoPesoBruto;
		private System.Windows.Forms.Label lblPesoLiquido;
		private System.Windows.Forms.TextBox cpoPesoLiquido;
		private System.Windows.Forms.Label lblHoraEntrada;
		/// <summary>
		/// btnBrabevexEdit_Click tests the Text of this box, not the component value, to refuse or
		/// allow editing.
		/// </summary>
		private System.Windows.Forms.TextBox cpoHoraEntrada;
		private System.Windows.Forms.Label lblBalanceiroSaida;
		private System.Windows.Forms.TextBox cpoBalanceiroSaida;
		private System.Windows.Forms.Button btnBalanceiroSaida;
		private System.Windows.Forms.Label lblBalanceiroSaidaPF;
		private System.Windows.Forms.Label lblLoteDestino;
		private System.Windows.Forms.TextBox cpoLoteDestino;
		private System.Windows.Forms.Button btnLoteDestino;
		private System.Windows.Forms.Label lblLoteDestinoPF;
		private System.Windows.Forms.CheckBox cpoFecharCorrida;
		/// <summary>
		/// Prepare and both cancellation handlers read Checked from this box rather than asking
		/// componCancelado for its value.
		/// </summary>
		private System.Windows.Forms.CheckBox cpoCancelado;
		private System.Windows.Forms.TabPage cpoDadosAnalisePesagem;
		private System.Windows.Forms.LinkLabel lblListaAnalise;
		/// <summary>
		/// List view that componDgListaAnalise uses as its GridControl.
		/// </summary>
		private System.Windows.Forms.ListView dgListaAnalise;
		private System.Windows.Forms.TabPage cpoObs;
		private System.Windows.Forms.Label lblObservacao;
		private System.Windows.Forms.TextBox cpoObservacao;

		/// <summary>
		/// Resource manager for this form's type. It supplies the action images.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmPesagemCorridaSaida));

		/// <summary>
		/// The entry controller is created before anything else, because ConfigureComponentHandler
		/// uses it as the Container of every top-level component and hangs the two actions on it.
		/// The window size is taken from the presentation settings of the thread passed in.
		/// </summary>
		public FrmPesagemCorridaSaida( BrabevexThreadContext thread ) : base( thread )
		{
			// Create brabevex controller.
			componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm( Thread );

			//
			// Required designer support routine. Do not change.
			//
			InitializeComponent();


			//
			// FrmBrabevexDataEntry protected members
			//

			// Revise the window size based on the resolution setting.
			this.Size = new Size( thread.Presentation.FormWidth, thread.Presentation.FormHeight );

			// Configure the window style (this method is virtual).
			thread.Presentation.SetSkin( this );


			// The components are given the designer's labels, boxes and buttons, so this call must
			// come after InitializeComponent has created them.
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Releases the Brabevex controller and clears the field, so a second call skips it. Then it
		/// disposes the designer components through Dispose(true).
		/// </summary>
		public override void Dispose()
		{
			// The controller is released before the designer components, and the field is cleared
			// afterwards, so FormCompon returns null once the form has been disposed.
			if( componBrabevexFrm != null )
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}

			// Dispose(true) runs on every call, whether or not the controller was still set, and
			// then reaches base.Dispose(true).
			Dispose(true);  // Dispose designer's components.
		}


		/// <summary>
		/// Binds each data field to its designer controls, server entity and search form. It then
		/// sets the controller's key, description line, handlers and the two actions.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// Create custom components.
			componAutoId                       = new BrabevexAutoNum();
			// Every component is created before any is configured, because configuration links
			// them together. For example, the grid columns name componDgListaAnalise as Container
			// before the grid itself has been set up.
			componEmpresaPesagemCorrida        = new BrabevexText();
			componCorridaPesagem               = new BrabevexUserObject();
			componNumeroPesagem                = new BrabevexNum();
			componDataPesagem                  = new BrabevexDate();
			componHoraPesagem                  = new BrabevexNum();
			componVeiculoPesagem               = new BrabevexUserObject();
			componMotoristaPesagem             = new BrabevexUserObject();
			componRecipientePesagem            = new BrabevexUserObject();
			componTaraPesagem                  = new BrabevexNum();
			componPesagemSaidaAuto             = new BrabevexBoolean();
			componPesoBruto                    = new BrabevexNum();
			componPesoLiquido                  = new BrabevexNum();
			componHoraEntrada                  = new BrabevexNum();
			componBalanceiroSaida              = new BrabevexUserObject();
			componLoteDestino                  = new BrabevexUserObject();
			componFecharCorrida                = new BrabevexBoolean();
			componCancelado                    = new BrabevexBoolean();
			componDgListaAnaliseAutoId         = new BrabevexAutoNumColumn();
			componDgListaAnalisePesagemAnalise = new BrabevexUserObjectColumn();
			componDgListaAnaliseData           = new BrabevexDateColumn();
			componDgListaAnaliseHora           = new BrabevexNumColumn();
			componDgListaAnaliseObservacao     = new BrabevexTextColumn();
			componDgListaAnalise               = new BrabevexGrid();
			componObservacao                   = new BrabevexText();

			// BrabevexAutoNumAutoId.
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = componBrabevexFrm;
			componAutoId.LabelControl = this.lblAutoId;
			componAutoId.EKControl = this.cpoAutoId;
			// Required although it cannot be typed, so its value must come from the record rather
			// than from the user.
			componAutoId.Required = true;
			// The ticket number is generated and cannot be typed.
			componAutoId.Enabled = false;
			// A single client provider gives a one-part key. This PKValue is what the cancellation
			// paths store under PesagemExclusao and what cpoFecharCorrida_Validating converts to
			// the ticket id.
			componAutoId.ClientProviders[ 0 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "" );

			// BrabevexTextEmpresaPesagemCorrida.
			componEmpresaPesagemCorrida.Name = "EmpresaPesagemCorrida";
			componEmpresaPesagemCorrida.SourceName = "EmpresaPesagemCorrida";
			componEmpresaPesagemCorrida.Container = componBrabevexFrm;
			componEmpresaPesagemCorrida.Required = true;
			// Hidden and bound to no label or edit box, so the user can neither see nor change the
			// company.
			componEmpresaPesagemCorrida.Visible = false;
			// Hidden company field, filled from the session by its default handler.
			componEmpresaPesagemCorrida.DValueHandler = new BrabevexEditableComponent.GetDValueHandler( cpoEmpresaPesagemCorrida_GetDValue );

			// BrabevexUserObjectCorridaPesagem.
			componCorridaPesagem.Name = "CorridaPesagem";
			componCorridaPesagem.SourceName = "CorridaPesagem";
			componCorridaPesagem.Container = componBrabevexFrm;
			componCorridaPesagem.LabelControl = this.lblCorridaPesagem;
			componCorridaPesagem.EKControl = this.cpoCorridaPesagem;
			componCorridaPesagem.ValidatingHandler = new CancelEventHandler( this.cpoCorridaPesagem_Validating );
			componCorridaPesagem.GotFocusHandler = new EventHandler( this.cpoCorridaPesagem_GotFocus );
			componCorridaPesagem.SearchControl = this.btnCorridaPesagem;
			componCorridaPesagem.PFControl = this.lblCorridaPesagemPF;
			componCorridaPesagem.Required = true;
			// The Corrida of a ticket is not typed on this form. The box is locked even though a
			// search button is bound to it.
			componCorridaPesagem.Enabled = false;
			// Slots 0 to 5 are the six parts of the Corrida key, in order. A change here must be
			// matched in the PesagemAnalise grid column, whose first six slots mirror these.
			componCorridaPesagem.ClientProviders[ 0 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "" );
			componCorridaPesagem.ClientProviders[ 1 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "" );
			componCorridaPesagem.ClientProviders[ 2 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "" );
			componCorridaPesagem.ClientProviders[ 3 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "" );
			componCorridaPesagem.ClientProviders[ 4 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,5", "" );
			componCorridaPesagem.ClientProviders[ 5 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,5", "" );
			// ServerProvider names the entity that resolves the value. SearchProvider opens the
			// selection form and ExpandProvider the full Corrida form, and the two share one form
			// tag.
			componCorridaPesagem.ServerProvider = new BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "Corrida", "", "" );
			componCorridaPesagem.SearchProvider = new BrabevexProviderInfo( "", "FrmCorrida", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelCorrida", "", "frm:1926", "Corrida" );
			componCorridaPesagem.ExpandProvider = new BrabevexProviderInfo( "", "FrmCorrida", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmCorrida", "", "frm:1926", "Corrida" );

			// BrabevexNumNumeroPesagem.
			componNumeroPesagem.Name = "NumeroPesagem";
			componNumeroPesagem.SourceName = "NumeroPesagem";
			componNumeroPesagem.Container = componBrabevexFrm;
			componNumeroPesagem.LabelControl = this.lblNumeroPesagem;
			componNumeroPesagem.EKControl = this.cpoNumeroPesagem;
			componNumeroPesagem.ValidatingHandler = new CancelEventHandler( this.cpoNumeroPesagem_Validating );
			componNumeroPesagem.GotFocusHandler = new EventHandler( this.cpoNumeroPesagem_GotFocus );
			// Optional and locked, with no default handler bound.
			componNumeroPesagem.Required = false;
			componNumeroPesagem.Enabled = false;
			componNumeroPesagem.ClientProviders[ 0 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,7", "" );

			// BrabevexDateDataPesagem.
			componDataPesagem.Name = "DataPesagem";
			componDataPesagem.SourceName = "DataPesagem";
			componDataPesagem.Container = componBrabevexFrm;
			componDataPesagem.LabelControl = this.lblDataPesagem;
			componDataPesagem.EKControl = this.cpoDataPesagem;
			componDataPesagem.ValidatingHandler = new CancelEventHandler( this.cpoDataPesagem_Validating );
			componDataPesagem.GotFocusHandler = new EventHandler( this.cpoDataPesagem_GotFocus );
			// Required. Prepare may make it typable when the scale administrator setting exists.
			componDataPesagem.Required = true;
			componDataPesagem.ClientProviders[ 0 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "" );

			// BrabevexNumHoraPesagem.
			componHoraPesagem.Name = "HoraPesagem";
			componHoraPesagem.SourceName = "HoraPesagem";
			componHoraPesagem.Container = componBrabevexFrm;
			componHoraPesagem.LabelControl = this.lblHoraPesagem;
			componHoraPesagem.EKControl = this.cpoHoraPesagem;
			componHoraPesagem.ValidatingHandler = new CancelEventHandler( this.cpoHoraPesagem_Validating );
			componHoraPesagem.GotFocusHandler = new EventHandler( this.cpoHoraPesagem_GotFocus );
			// Required. Its single provider is a time primitive, although the component is a
			// BrabevexNum.
			componHoraPesagem.Required = true;
			componHoraPesagem.ClientProviders[ 0 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "" );

			// BrabevexUserObjectVeiculoPesagem.
			componVeiculoPesagem.Name = "VeiculoPesagem";
			componVeiculoPesagem.SourceName = "VeiculoPesagem";
			componVeiculoPesagem.Container = componBrabevexFrm;
			componVeiculoPesagem.LabelControl = this.lblVeiculoPesagem;
			componVeiculoPesagem.EKControl = this.cpoVeiculoPesagem;
			componVeiculoPesagem.ValidatingHandler = new CancelEventHandler( this.cpoVeiculoPesagem_Validating );
			componVeiculoPesagem.GotFocusHandler = new EventHandler( this.cpoVeiculoPesagem_GotFocus );
			componVeiculoPesagem.SearchControl = this.btnVeiculoPesagem;
			componVeiculoPesagem.PFControl = this.lblVeiculoPesagemPF;
			componVeiculoPesagem.Required = true;
			// Vehicle, driver and container are all required and all locked on this form, each
			// with its own search and expand forms.
			componVeiculoPesagem.Enabled = false;
			// The vehicle key is one string part.
			componVeiculoPesagem.ClientProviders[ 0 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "" );
			componVeiculoPesagem.ServerProvider = new BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "Veiculo", "", "" );
			componVeiculoPesagem.SearchProvider = new BrabevexProviderInfo( "", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "SelVeiculo", "", "frm:2109", "Veículo" );
			componVeiculoPesagem.ExpandProvider = new BrabevexProviderInfo( "", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "FrmVeiculo", "", "frm:2109", "Veículo" );

			// BrabevexUserObjectMotoristaPesagem.
			componMotoristaPesagem.Name = "MotoristaPesagem";
			componMotoristaPesagem.SourceName = "MotoristaPesagem";
			componMotoristaPesagem.Container = componBrabevexFrm;
			componMotoristaPesagem.LabelControl = this.lblMotoristaPesagem;
			componMotoristaPesagem.EKControl = this.cpoMotoristaPesagem;
			componMotoristaPesagem.ValidatingHandler = new CancelEventHandler( this.cpoMotoristaPesagem_Validating );
			componMotoristaPesagem.GotFocusHandler = new EventHandler( this.cpoMotoristaPesagem_GotFocus );
			componMotoristaPesagem.SearchControl = this.btnMotoristaPesagem;
			componMotoristaPesagem.PFControl = this.lblMotoristaPesagemPF;
			componMotoristaPesagem.Required = true;
			componMotoristaPesagem.Enabled = false;
			// The driver key is one auto-number part.
			componMotoristaPesagem.ClientProviders[ 0 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "" );
			componMotoristaPesagem.ServerProvider = new BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "Motorista", "", "" );
			componMotoristaPesagem.SearchProvider = new BrabevexProviderInfo( "", "FrmMotorista", "PelsaZa.SGE.Fronteira", "SelMotorista", "", "frm:1738", "Motorista" );
			componMotoristaPesagem.ExpandProvider = new BrabevexProviderInfo( "", "FrmMotorista", "PelsaZa.SGE.Fronteira", "FrmMotorista", "", "frm:1738", "Motorista" );

			// BrabevexUserObjectRecipientePesagem.
			componRecipientePesagem.Name = "RecipientePesagem";
			componRecipientePesagem.SourceName = "RecipientePesagem";
			componRecipientePesagem.Container = componBrabevexFrm;
			componRecipientePesagem.LabelControl = this.lblRecipientePesagem;
			componRecipientePesagem.EKControl = this.cpoRecipientePesagem;
			componRecipientePesagem.ValidatingHandler = new CancelEventHandler( this.cpoRecipientePesagem_Validating );
			componRecipientePesagem.GotFocusHandler = new EventHandler( this.cpoRecipientePesagem_GotFocus );
			componRecipientePesagem.SearchControl = this.btnRecipientePesagem;
			componRecipientePesagem.PFControl = this.lblRecipientePesagemPF;
			componRecipientePesagem.Required = true;
			componRecipientePesagem.Enabled = false;
			// The container key has two word parts.
			componRecipientePesagem.ClientProviders[ 0 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "" );
			componRecipientePesagem.ClientProviders[ 1 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "" );
			componRecipientePesagem.ServerProvider = new BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "Recipiente", "", "" );
			componRecipientePesagem.SearchProvider = new BrabevexProviderInfo( "", "FrmRecipiente", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelRecipiente", "", "frm:1930", "Recipiente" );
			componRecipientePesagem.ExpandProvider = new BrabevexProviderInfo( "", "FrmRecipiente", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmRecipiente", "", "frm:1930", "Recipiente" );

			// BrabevexNumTaraPesagem.
			componTaraPesagem.Name = "TaraPesagem";
			componTaraPesagem.SourceName = "TaraPesagem";
			componTaraPesagem.Container = componBrabevexFrm;
			componTaraPesagem.LabelControl = this.lblTaraPesagem;
			componTaraPesagem.EKControl = this.cpoTaraPesagem;
			componTaraPesagem.ValidatingHandler = new CancelEventHandler( this.cpoTaraPesagem_Validating );
			componTaraPesagem.GotFocusHandler = new EventHandler( this.cpoTaraPesagem_GotFocus );
			// Unlike the gross and net weights, the tare is left typable. Its Validating handler
			// goes through ValidarTara instead of a plain Validate call.
			componTaraPesagem.Required = true;
			componTaraPesagem.ClientProviders[ 0 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,15", "" );

		        // The Validar Leitura button has no Brabevex component, so its click is wired
		        // directly.
		        this.btnPararLeitura.Click += new EventHandler(this.btnPararLeitura_Click);

			// BrabevexBooleanPesagemSaidaAuto.
			componPesagemSaidaAuto.Name = "PesagemSaidaAuto";
			componPesagemSaidaAuto.SourceName = "PesagemSaidaAuto";
			componPesagemSaidaAuto.Container = componBrabevexFrm;
			// No LabelControl is given, because the checkbox shows its own text.
			componPesagemSaidaAuto.EKControl = this.cpoPesagemSaidaAuto;
			componPesagemSaidaAuto.ValidatingHandler = new CancelEventHandler( this.cpoPesagemSaidaAuto_Validating );
			componPesagemSaidaAuto.GotFocusHandler = new EventHandler( this.cpoPesagemSaidaAuto_GotFocus );
			componPesagemSaidaAuto.Required = false;
			// Defaults on this form are returned as strings, "true" for this flag and "false" for
			// FecharCorrida.
			componPesagemSaidaAuto.DValueHandler = new BrabevexEditableComponent.GetDValueHandler( cpoPesagemSaidaAuto_GetDValue );

			// BrabevexNumPesoBruto.
			componPesoBruto.Name = "PesoBruto";
			componPesoBruto.SourceName = "PesoBruto";
			componPesoBruto.Container = componBrabevexFrm;
			componPesoBruto.LabelControl = this.lblPesoBruto;
			componPesoBruto.EKControl = this.cpoPesoBruto;
			componPesoBruto.ValidatingHandler = new CancelEventHandler( this.cpoPesoBruto_Validating );
			componPesoBruto.GotFocusHandler = new EventHandler( this.cpoPesoBruto_GotFocus );
			componPesoBruto.Required = true;
			// Locked, so the gross weight is never typed on this form.
			componPesoBruto.Enabled = false;
			componPesoBruto.ClientProviders[ 0 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,15", "" );

			// BrabevexNumPesoLiquido.
			componPesoLiquido.Name = "PesoLiquido";
			componPesoLiquido.SourceName = "PesoLiquido";
			componPesoLiquido.Container = componBrabevexFrm;
			componPesoLiquido.LabelControl = this.lblPesoLiquido;
			componPesoLiquido.EKControl = this.cpoPesoLiquido;
			componPesoLiquido.ValidatingHandler = new CancelEventHandler( this.cpoPesoLiquido_Validating );
			componPesoLiquido.GotFocusHandler = new EventHandler( this.cpoPesoLiquido_GotFocus );
			componPesoLiquido.Required = true;
			// Also locked. ValidarTara is the only code here that writes the net weight.
			componPesoLiquido.Enabled = false;
			componPesoLiquido.ClientProviders[ 0 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,15", "" );

			// BrabevexNumHoraEntrada.
			componHoraEntrada.Name = "HoraEntrada";
			componHoraEntrada.SourceName = "HoraEntrada";
			componHoraEntrada.Container = componBrabevexFrm;
			componHoraEntrada.LabelControl = this.lblHoraEntrada;
			componHoraEntrada.EKControl = this.cpoHoraEntrada;
			componHoraEntrada.ValidatingHandler = new CancelEventHandler( this.cpoHoraEntrada_Validating );
			componHoraEntrada.GotFocusHandler = new EventHandler( this.cpoHoraEntrada_GotFocus );
			// Optional, with the current time as default. Because btnBrabevexEdit_Click refuses
			// any ticket whose box holds text, a filled tare time is enough to block later edits.
			componHoraEntrada.Required = false;
			componHoraEntrada.DValueHandler = new BrabevexEditableComponent.GetDValueHandler( this.cpoHoraEntrada_GetDValue );
			componHoraEntrada.ClientProviders[ 0 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "" );

			// BrabevexUserObjectBalanceiroSaida.
			componBalanceiroSaida.Name = "BalanceiroSaida";
			componBalanceiroSaida.SourceName = "BalanceiroSaida";
			componBalanceiroSaida.Container = componBrabevexFrm;
			componBalanceiroSaida.LabelControl = this.lblBalanceiroSaida;
			componBalanceiroSaida.EKControl = this.cpoBalanceiroSaida;
			componBalanceiroSaida.ValidatingHandler = new CancelEventHandler( this.cpoBalanceiroSaida_Validating );
			componBalanceiroSaida.GotFocusHandler = new EventHandler( this.cpoBalanceiroSaida_GotFocus );
			componBalanceiroSaida.SearchControl = this.btnBalanceiroSaida;
			componBalanceiroSaida.PFControl = this.lblBalanceiroSaidaPF;
			componBalanceiroSaida.Required = true;
			componBalanceiroSaida.Enabled = false;
			// The weigher field is locked. It is filled by its default handler and again by
			// btnBrabevexEdit_Click.
			componBalanceiroSaida.DValueHandler = new BrabevexEditableComponent.GetDValueHandler( this.cpoBalanceiroSaida_GetDValue );
			// The weigher key is one string part, and the session user id is validated straight
			// into it.
			componBalanceiroSaida.ClientProviders[ 0 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "" );
			componBalanceiroSaida.ServerProvider = new BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "" );
			componBalanceiroSaida.SearchProvider = new BrabevexProviderInfo( "", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Balanceiro" );
			componBalanceiroSaida.ExpandProvider = new BrabevexProviderInfo( "", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Balanceiro" );

			// BrabevexUserObjectLoteDestino.
			componLoteDestino.Name = "LoteDestino";
			componLoteDestino.SourceName = "LoteDestino";
			componLoteDestino.Container = componBrabevexFrm;
			componLoteDestino.LabelControl = this.lblLoteDestino;
			componLoteDestino.EKControl = this.cpoLoteDestino;
			componLoteDestino.ValidatingHandler = new CancelEventHandler( this.cpoLoteDestino_Validating );
			componLoteDestino.GotFocusHandler = new EventHandler( this.cpoLoteDestino_GotFocus );
			componLoteDestino.SearchControl = this.btnLoteDestino;
			// The lot search is routed through btnLoteDestino_Click so that the PesagemCorrida
			// session flag is set while the search runs.
			componLoteDestino.SearchHandler = new EventHandler( this.btnLoteDestino_Click );
			componLoteDestino.PFControl = this.lblLoteDestinoPF;
			// Required, yet no Enabled is set here. ControlaDestino or the lot default handler
			// decides whether it can be typed.
			componLoteDestino.Required = true;
			componLoteDestino.DValueHandler = new BrabevexEditableComponent.GetDValueHandler( this.cpoLoteDestino_GetDValue );
			// Two word parts make up the lot key.
			componLoteDestino.ClientProviders[ 0 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "" );
			componLoteDestino.ClientProviders[ 1 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "" );
			// Values are resolved against LoteProducao, and both the search form and the expanded
			// form are the LoteProducao ones.
			componLoteDestino.ServerProvider = new BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "LoteProducao", "", "" );
			componLoteDestino.SearchProvider = new BrabevexProviderInfo( "", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelLoteProducao", "", "frm:2094", "LoteDestino" );
			componLoteDestino.ExpandProvider = new BrabevexProviderInfo( "", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmLoteProducao", "", "frm:2094", "LoteDestino" );

			// BrabevexBooleanFecharCorrida.
			componFecharCorrida.Name = "FecharCorrida";
			componFecharCorrida.SourceName = "FecharCorrida";
			componFecharCorrida.Container = componBrabevexFrm;
			componFecharCorrida.EKControl = this.cpoFecharCorrida;
			componFecharCorrida.ValidatingHandler = new CancelEventHandler( this.cpoFecharCorrida_Validating );
			componFecharCorrida.GotFocusHandler = new EventHandler( this.cpoFecharCorrida_GotFocus );
			// Optional and unticked by default, so the server call in cpoFecharCorrida_Validating
			// happens only when the user ticks the box.
			componFecharCorrida.Required = false;
			componFecharCorrida.DValueHandler = new BrabevexEditableComponent.GetDValueHandler( cpoFecharCorrida_GetDValue );

			// BrabevexBooleanCancelado.
			componCancelado.Name = "Cancelado";
			componCancelado.SourceName = "Cancelado";
			componCancelado.Container = componBrabevexFrm;
			componCancelado.EKControl = this.cpoCancelado;
			componCancelado.ValidatingHandler = new CancelEventHandler( this.cpoCancelado_Validating );
			componCancelado.GotFocusHandler = new EventHandler( this.cpoCancelado_GotFocus );
			componCancelado.Required = true;
			// Cancelado cannot be ticked by hand. Prepare and both cancel paths read
			// cpoCancelado.Checked to decide what is allowed.
			componCancelado.Enabled = false;

			// BrabevexAutoNumAutoId.
			componDgListaAnaliseAutoId.Name = "AutoId";
			componDgListaAnaliseAutoId.SourceName = "AutoId";
			componDgListaAnaliseAutoId.Container = componDgListaAnalise;
			componDgListaAnaliseAutoId.Label = "AutoId";
			componDgListaAnaliseAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			// DataLength 9 matches the MaxLength of cpoAutoId on the main tab.
			componDgListaAnaliseAutoId.DataLength = 9;
			componDgListaAnaliseAutoId.PfLength = 9;
			componDgListaAnaliseAutoId.PfType = 0;
			componDgListaAnaliseAutoId.Required = true;
			// The key column is not shown in the list.
			componDgListaAnaliseAutoId.Visible = false;

			// BrabevexUserObjectPesagemAnalise.
			componDgListaAnalisePesagemAnalise.Name = "PesagemAnalise";
			componDgListaAnalisePesagemAnalise.SourceName = "PesagemAnalise";
			componDgListaAnalisePesagemAnalise.Container = componDgListaAnalise;
			componDgListaAnalisePesagemAnalise.Label = "Pesagem";
			componDgListaAnalisePesagemAnalise.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgListaAnalisePesagemAnalise.DataLength = 9;
			componDgListaAnalisePesagemAnalise.PfLength = 7;
			componDgListaAnalisePesagemAnalise.PfType = 0;
			componDgListaAnalisePesagemAnalise.Required = true;
			componDgListaAnalisePesagemAnalise.Visible = false;
			// The analysis grid key has the same six parts as CorridaPesagem, followed by one
			// shaped like NumeroPesagem.
			componDgListaAnalisePesagemAnalise.ClientProviders[ 0 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "" );
			componDgListaAnalisePesagemAnalise.ClientProviders[ 1 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "" );
			componDgListaAnalisePesagemAnalise.ClientProviders[ 2 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "" );
			componDgListaAnalisePesagemAnalise.ClientProviders[ 3 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "" );
			componDgListaAnalisePesagemAnalise.ClientProviders[ 4 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,5", "" );
			componDgListaAnalisePesagemAnalise.ClientProviders[ 5 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,5", "" );
			componDgListaAnalisePesagemAnalise.ClientProviders[ 6 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,7", "" );
			// Values in this column are resolved against PesagemCorrida, the same entity this form
			// edits.
			componDgListaAnalisePesagemAnalise.ServerProvider = new BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "PesagemCorrida", "", "" );

			// BrabevexDateColumnData.
			componDgListaAnaliseData.Name = "Data";
			componDgListaAnaliseData.SourceName = "Data";
			componDgListaAnaliseData.Container = componDgListaAnalise;
			componDgListaAnaliseData.Label = "Data";
			componDgListaAnaliseData.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgListaAnaliseData.DataLength = 10;
			componDgListaAnaliseData.PfLength = 14;
			componDgListaAnaliseData.PfType = 0;
			componDgListaAnaliseData.Required = true;
			// Date and time are kept in separate columns, each with its own primitive provider, as
			// on the main tab.
			componDgListaAnaliseData.ClientProviders[ 0 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "" );

			// BrabevexNumColumnHora.
			componDgListaAnaliseHora.Name = "Hora";
			componDgListaAnaliseHora.SourceName = "Hora";
			componDgListaAnaliseHora.Container = componDgListaAnalise;
			componDgListaAnaliseHora.Label = "Hora";
			componDgListaAnaliseHora.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgListaAnaliseHora.DataLength = 8;
			componDgListaAnaliseHora.PfLength = 14;
			componDgListaAnaliseHora.PfType = 0;
			componDgListaAnaliseHora.Required = true;
			componDgListaAnaliseHora.ClientProviders[ 0 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "" );

			// BrabevexTextColumnObservacao.
			componDgListaAnaliseObservacao.Name = "Observacao";
			componDgListaAnaliseObservacao.SourceName = "Observacao";
			componDgListaAnaliseObservacao.Container = componDgListaAnalise;
			componDgListaAnaliseObservacao.Label = "Observação";
			componDgListaAnaliseObservacao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			// The free-text column is the only one with DataLength 0. Its PfLength is 255.
			componDgListaAnaliseObservacao.DataLength = 0;
			componDgListaAnaliseObservacao.PfLength = 255;
			componDgListaAnaliseObservacao.PfType = 0;
			componDgListaAnaliseObservacao.Required = false;
			componDgListaAnaliseObservacao.ClientProviders[ 0 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "" );

			// BrabevexGridListaAnalise.
			componDgListaAnalise.Name = "ListaAnalise";
			componDgListaAnalise.ObjectName = "ListaAnalise";
			componDgListaAnalise.SourceName = "ListaAnalise";
			componDgListaAnalise.Container = componBrabevexFrm;
			componDgListaAnalise.LabelControl = this.lblListaAnalise;
			componDgListaAnalise.GridControl = this.dgListaAnalise;
			componDgListaAnalise.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.SIMPLE;
			componDgListaAnalise.ExpandProvider = new BrabevexProviderInfo( "", "FrmAnaliseQuimica", "PelsaZa.SGE.Siderurgia.Laboratorio.Fronteira", "FrmAnaliseQuimica", "", "frm:2148", "Resultado Análise dos Elementos" );
			// The lab analysis form opens filtered on PesagemAnalise equal to this component's
			// value.
			componDgListaAnalise.ExpandFiltersDef[ 0 ] = new BrabevexFilterDef( "PesagemAnalise", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.COMPONENT, (string)null );
			// The analysis list is read-only on this form. Rows can only be opened through the
			// expand handler.
			componDgListaAnalise.DisableNew = true;
			componDgListaAnalise.DisableEdit = true;
			componDgListaAnalise.DisableDelete = true;
			// The grid calls back into this form for each phase: MountColumns, Fill and MountRow
			// while it is built, and Expand and Undo on user action. Each handler below wraps the
			// grid's own Pre, main and Pos calls.
			componDgListaAnalise.ExpandHandler = new EventHandler( this.dgListaAnalise_Expand_Click );
			componDgListaAnalise.UndoHandler = new EventHandler( this.dgListaAnalise_Undo_Click );
			componDgListaAnalise.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler( this.dgListaAnalise_MountColumns );
			componDgListaAnalise.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler( this.dgListaAnalise_Fill );
			componDgListaAnalise.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler( this.dgListaAnalise_MountRow );

			// BrabevexTextObservacao.
			componObservacao.Name = "Observacao";
			componObservacao.SourceName = "Observacao";
			componObservacao.Container = componBrabevexFrm;
			componObservacao.LabelControl = this.lblObservacao;
			componObservacao.EKControl = this.cpoObservacao;
			componObservacao.ValidatingHandler = new CancelEventHandler( this.cpoObservacao_Validating );
			componObservacao.GotFocusHandler = new EventHandler( this.cpoObservacao_GotFocus );
			componObservacao.Required = false;
			componObservacao.ClientProviders[ 0 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "" );

			//
			// Brabevex controller properties.
			//

			componBrabevexFrm.Form = this;
			((BrabevexDataForm)componBrabevexFrm). DescLineCompons[ 0 ] = componCorridaPesagem;
			((BrabevexDataForm)componBrabevexFrm). PKCompons[ 0 ] = componAutoId;

			//
			// Brabevex controller form provider.
			//

			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo( "", "", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelPesagemCorrida", "", "frm:2444", "" );
			((BrabevexForm)componBrabevexFrm).SetComplInfo( "2444", FORM_VERSION, "PesagemCorrida", "PelsaZa.SGE.Entidade.PesagemCorrida", false );

			//
			// FrmBrabevexDataEntry events.
			//

			componBrabevexFrm.NewHandler = new EventHandler( this.btnBrabevexNew_Click );
			((BrabevexDataForm)componBrabevexFrm).UndoHandler = new EventHandler( this.btnBrabevexUndo_Click );
			// Edit, delete and save go through this form's own handlers, which add checks for this
			// ticket. Delete cancels instead of removing, edit refuses a ticket with a tare time,
			// and save runs the tare check again.
			componBrabevexFrm.EditHandler = new EventHandler( this.btnBrabevexEdit_Click );
			componBrabevexFrm.DeleteHandler = new EventHandler( this.btnBrabevexDelete_Click );
			componBrabevexFrm.SaveHandler = new EventHandler( this.btnBrabevexSave_Click );
			componBrabevexFrm.SearchHandler = new EventHandler( this.btnBrabevexSearch_Click );
	 		componBrabevexFrm.AdSearchHandler = new EventHandler( this.btnBrabevexAdSearch_Click );

			//
			// FrmBrabevexData events.
			//

			((BrabevexForm)componBrabevexFrm).UpdateTreeHandler = new BrabevexUpdateTreeHandler( brabevexObject_UpdateTree );
			((BrabevexForm)componBrabevexFrm).LeaveExpansionHandler = new BrabevexLeaveExpansionHandler( brabevexObject_LeaveExpansion );
			((BrabevexDataForm)componBrabevexFrm).RefreshDescLineHandler = new BrabevexRefreshDescLineHandler( brabevexDescLine_Refresh );
			((BrabevexForm)componBrabevexFrm ).FillHandler = new BrabevexFillHandler( brabevexObject_Fill );
			((BrabevexForm)componBrabevexFrm).CloseHandler = new EventHandler( btnBrabevexClose_Click );


			//
			// Actions.
			//

			((BrabevexForm)componBrabevexFrm).Actions = new BrabevexActionCollection( 2 );

			// The exit ticket report is filtered on this ticket's AutoId. Refresh is set on this
			// action only.
			brabevexAction = new BrabevexAction( "GerarTicketSaida", new BrabevexProviderInfo( "", "RptPesagemCorridaSaida", "PelsaZa.SGE.Siderurgia.Producao.Relatorio", "RptPesagemCorridaSaida", "4", "frm:2447", "Gerar o Ticket de Saída" ) );
			brabevexAction.FiltersDef[ 0 ] = new BrabevexFilterDef( "AutoId", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.COMPONENT, "" );
			// Action images are read from this form's resources using the en-US culture.
			brabevexAction.Image = ( ( System.Drawing.Image )( resources.GetObject( "btnGerarTicketSaida.Image", new System.Globalization.CultureInfo( "en-US" ) ) ) );
			brabevexAction.Refresh = true;
			((BrabevexForm)componBrabevexFrm).Actions[ 0 ] = brabevexAction;

			// The cancel action filters on "Pesagem", while the report filters on "AutoId". Its
			// handler is btnCancelarPesagem_Click, which asks for confirmation and checks
			// Cancelado.
			brabevexAction = new BrabevexAction( "CancelarPesagem", new BrabevexProviderInfo( "", "ActCancelarPesagemCorrida", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "ActCancelarPesagemCorrida", "3", "frm:3251", "Cancelar a Pesagem" ) );
			brabevexAction.FiltersDef[ 0 ] = new BrabevexFilterDef( "Pesagem", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.COMPONENT, "" );
			brabevexAction.Image = ( ( System.Drawing.Image )( resources.GetObject( "btnCancelarPesagem.Image", new System.Globalization.CultureInfo( "en-US" ) ) ) );
			((BrabevexForm)componBrabevexFrm).Actions[ 1 ] = brabevexAction;
			((BrabevexForm)componBrabevexFrm).Actions[ 1 ].Handler = new EventHandler( this.btnCancelarPesagem_Click );
		}


		/// <summary>
		/// Prepare the form after creating it.
		/// </summary>
		/// <param name="activationInfo">Object containing informations to prepare the form.</param>
		public virtual void Prepare( BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo )
		{

			((BrabevexForm)componBrabevexFrm).Prepare( activationInfo, container, returnedInfo );


			// Reading CtrlBalanca here creates the scale controller. When the administrator
			// setting exists, it decides whether date, weighing time and tare time can be typed.
			// Otherwise those fields keep the state given in ConfigureComponentHandler.
			if(CtrlBalanca.ConfigAdministradorBalancaConfigurado)
			{
				// One setting switches all three date and time components together. True makes
				// them typable and false locks them.
				this.componDataPesagem.Enabled = CtrlBalanca.ConfigAdministradorBalanca;
				this.componHoraPesagem.Enabled = CtrlBalanca.ConfigAdministradorBalanca;
				this.componHoraEntrada.Enabled = CtrlBalanca.ConfigAdministradorBalanca;

				// The text boxes get the same value as their components, so the two never
				// disagree.
				this.cpoDataPesagem.Enabled = CtrlBalanca.ConfigAdministradorBalanca;
				this.cpoHoraEntrada.Enabled = CtrlBalanca.ConfigAdministradorBalanca;
				this.cpoHoraPesagem.Enabled = CtrlBalanca.ConfigAdministradorBalanca;
			}

			// Locks or unlocks the destination lot for the loaded ticket.
			ControlaDestino();

			// A cancelled ticket cannot be edited.
			if (this.cpoCancelado.Checked)
				this.btnBrabevexEdit.Enabled = false;
			else
				this.btnBrabevexEdit.Enabled = true;
		}


		/// <summary>
		/// Refresh available objects of the form.
		/// </summary>
		public virtual void RefreshObjects()
		{
			((BrabevexForm)componBrabevexFrm).RefreshObjects();
		}


		/// <summary>
		/// Exposes the form's Brabevex controller to callers outside the form.
		/// </summary>
		public BrabevexEntryForm FormCompon
		{
			get
			{
				return componBrabevexFrm;
			}
		}
		/// <summary>
		/// The as cast yields null when the base context is not a BrabevexThreadContext.
		/// </summary>
		public BrabevexThreadContext Thread
		{
			get
			{
				return base.Thread as BrabevexThreadContext;
			}
		}
		/// <summary>
		/// Returns the resource manager held in the field, the one the action images were read
		/// from.
		/// </summary>
		public ResourceManager  Resources
		{
			get
			{
				return resources;
			}
		}


public void btnBalanceiroSaida_Click(object sender, EventArgs e)
{

}

/// <summary>
/// Cancels the weighing through the ActCancelarPesagemCorrida action form after a Yes/No
/// confirmation. A ticket already flagged Cancelado is refused with a message. On success the form
/// closes.
/// </summary>
public void btnCancelarPesagem_Click(object sender, EventArgs e)
{
			// This handler follows the same route as btnBrabevexDelete_Click. The two differ only
			// in how they are reached: this one from the CancelarPesagem action.
			try
			{

				if( !this.cpoCancelado.Checked )
				{
					// The question is asked with the Forms MessageBox directly, while the result
					// messages go through the presentation layer.
					DialogResult resultcancelado = MessageBox.Show("Voce deseja realmente cancelar esta Pesagem ?", "Produção", MessageBoxButtons.YesNo);
					// DialogResult.Yes.ToString() is "Yes", so this branch is the Yes button.
					if (resultcancelado.ToString().Equals("Yes"))
					{
						// The ticket key goes to the action form in the session under
						// PesagemExclusao. Any leftover entry is removed first, because
						// Hashtable.Add throws ArgumentException on a duplicate key. The entry is
						// removed again after the call and in the outer catch, so it does not
						// outlive this cancellation.
						try
						{
							// Cancelar Pesagem
                            if (((Hashtable)this.Thread.Session.CustomValue).ContainsKey("PesagemExclusao"))
                            {
                                ((Hashtable)this.Thread.Session.CustomValue).Remove("PesagemExclusao");
                            }

                            ((Hashtable)this.Thread.Session.CustomValue).Add("PesagemExclusao", this.componAutoId.PKValue);

                            // No parameters are passed to the action form. The ticket key travels
                            // only in the session entry set above.
                            BrabevexActionForm.CallActionForm(
                                                                        new BrabevexProviderInfo("", "ActCancelarPesagemCorrida", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "ActCancelarPesagemCorrida", "", "Cancelar Pesagem de Corrida"), 
                                                                        null, 
                                                                        this.componBrabevexFrm, 
                                                                        this.Thread);

                            // The key is removed again once the action form returns, whatever that
                            // form did, and before the success message is shown.
                            if (((Hashtable)this.Thread.Session.CustomValue).ContainsKey("PesagemExclusao"))
                            {
                                ((Hashtable)this.Thread.Session.CustomValue).Remove("PesagemExclusao");
                            }

							this.Thread.Presentation.ShowMessage("Cancelamento Realizado Com Sucesso!", "", "", false);
							// A close with null sender runs the same ClosePre, Close and ClosePos
							// sequence as the close button.
							this.btnBrabevexClose_Click(null, null);
						}
						catch
						{
							throw new System.Exception(e.ToString());
						}
					}
					else
					{
						// Choosing No shows this message and leaves the ticket and the form as
						// they were.
						this.Thread.Presentation.ShowMessage("Cancelamento Abortada Pelo Usuário!", "", "", true);
					}
				}
				else
				{	
					// A ticket already flagged Cancelado is never sent to the cancel action again.
					this.Thread.Presentation.ShowMessage("Cancelamento não pode ser realizado. Ticket já Cancelado!", "", "", true);
				}
			}
            catch(Exception exp)
			{
                // Clears the session key on every failure path, including exceptions thrown by the
                // action form.
                if (((Hashtable)this.Thread.Session.CustomValue).ContainsKey("PesagemExclusao"))
                {
                    ((Hashtable)this.Thread.Session.CustomValue).Remove("PesagemExclusao");
                }

				// As elsewhere in this form, the generic error is raised only when no specific
				// error is pending.
				if( this.Thread.Exception.Number == 0 )
					this.Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected,
						exp.Message );

				this.Thread.Presentation.ShowException();
			}
}


public void btnCorridaPesagem_Click(object sender, EventArgs e)
{

}

public void btnGerarTicketSaida_Click(object sender, EventArgs e)
{

}

/// <summary>
/// Opens the destination lot search with the session flag PesagemCorrida set to 1. A leftover flag
/// is removed first, since Hashtable.Add refuses a duplicate key, and the flag is removed again
/// after the search returns.
/// </summary>
public void btnLoteDestino_Click(object sender, EventArgs e)
{
    // The flag exists only while the search runs. Lot lookups outside this search and
    // cpoLoteDestino_Validating therefore run without it.
    if (((Hashtable)this.Thread.Session.CustomValue).ContainsKey("PesagemCorrida"))
    {
        ((Hashtable)this.Thread.Session.CustomValue).Remove("PesagemCorrida");
    }

    ((Hashtable)Thread.Session.CustomValue).Add("PesagemCorrida", 1);

	// Iniciate the search engine.
	componLoteDestino.Search();

    if (((Hashtable)this.Thread.Session.CustomValue).ContainsKey("PesagemCorrida"))
    {
        ((Hashtable)this.Thread.Session.CustomValue).Remove("PesagemCorrida");
    }
}

public void btnMotoristaPesagem_Click(object sender, EventArgs e)
{

}

public void btnPararLeitura_Click(object sender, EventArgs e)
{

}

public void btnRecipientePesagem_Click(object sender, EventArgs e)
{

}


public void btnBrabevexAdSearch_Click(object sender, EventArgs e)
{
 			try
			{
				// When the last object event was RECOVERED, the advanced search recovers objects.
				// In any other state it prepares the filtering.
				if( ((BrabevexForm)componBrabevexFrm).Objects.CurrentEvent != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.RECOVERED )
					componBrabevexFrm.AdPrepareFiltering();
				else
					componBrabevexFrm.AdRecoverObjects();
			}
			catch( Exception exp )
			{
				// Raise is also given the original exception. The cancel and delete handlers pass
				// only its message.
				if( this.Thread.Exception.Number == 0 )
					this.Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, exp.Message, exp );
				this.Thread.Presentation.ShowException();
			}
}

/// <summary>
/// Also called with a null sender and null arguments after a successful cancellation. It uses
/// neither parameter, so those calls behave like the button.
/// </summary>
public void btnBrabevexClose_Click(object sender, EventArgs e)
{
			try
			{
				#region Fonte - Criticas / Fechamento do Formulário

				// ClosePre fills sts and retCV, and Close uses both. The three steps must keep
				// this order.
				DialogResult sts;
				bool         retCV;

				((BrabevexForm)componBrabevexFrm).ClosePre( out sts, out retCV );
				((BrabevexForm)componBrabevexFrm).Close( sts, retCV );
				((BrabevexForm)componBrabevexFrm).ClosePos();

				#endregion Fonte - Criticas / Fechamento do Formulário
			}
			catch( Exception exp )
			{
				if( this.Thread.Exception.Number == 0 )
					this.Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, exp.Message, exp );
				this.Thread.Presentation.ShowException();
			}
}


		/// Event	:	Control Click Event.
		/// Screen Object	:	btnDelete ( "Exclui" )
		/// Function Object	:	btnDelete ( "Exclui" )
		public void btnBrabevexDelete_Click(object sender, EventArgs e)
		{
			// Delete does not remove the record. It runs the same cancellation as
			// btnCancelarPesagem_Click, with the same confirmation, session key and close. A
			// change to one of the two paths belongs in the other.
			try
			{
					if( !this.cpoCancelado.Checked )
					{
						DialogResult resultcancelado = MessageBox.Show("Voce deseja realmente cancelar esta Pesagem ?", "Produção", MessageBoxButtons.YesNo);
						if (resultcancelado.ToString().Equals("Yes"))
						{
							try
							{
                            // Same remove-then-add handling of PesagemExclusao as in
                            // btnCancelarPesagem_Click, for the same duplicate-key reason.
                            if (((Hashtable)this.Thread.Session.CustomValue).ContainsKey("PesagemExclusao"))
                            {
                                ((Hashtable)this.Thread.Session.CustomValue).Remove("PesagemExclusao");
                            }

                            ((Hashtable)this.Thread.Session.CustomValue).Add("PesagemExclusao", this.componAutoId.PKValue);
                            BrabevexActionForm.CallActionForm(
                                                                        new BrabevexProviderInfo("", "ActCancelarPesagemCorrida", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "ActCancelarPesagemCorrida", "", "Cancelar Pesagem de Corrida"),
                                                                        null,
                                                                        this.componBrabevexFrm,
                                                                        this.Thread);

                            if (((Hashtable)this.Thread.Session.CustomValue).ContainsKey("PesagemExclusao"))
                            {
                                ((Hashtable)this.Thread.Session.CustomValue).Remove("PesagemExclusao");
                            }

                            this.Thread.Presentation.ShowMessage("Cancelamento Realizado Com Sucesso!", "", "", false);
                            this.btnBrabevexClose_Click(null, null);
							}
							catch
							{
								 throw new System.Exception(e.ToString());			
							}
						}
						else
						{
							this.Thread.Presentation.ShowMessage("Cancelamento Abortada Pelo Usuário!", "", "", true);
						}
					}
					else
					{
						this.Thread.Presentation.ShowMessage("Cancelamento não pode ser realizado. Ticket já Cancelado!", "", "", true);
					}

				
			}
   catch(Exception exp)
			{
                // Clears PesagemExclusao on every failure path of the delete button as well.
                if (((Hashtable)this.Thread.Session.CustomValue).ContainsKey("PesagemExclusao"))
                {
                    ((Hashtable)this.Thread.Session.CustomValue).Remove("PesagemExclusao");
                }

				// Only the message is passed to Raise, without the exception object, as in
				// btnCancelarPesagem_Click.
				if( this.Thread.Exception.Number == 0 )
					this.Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected,
						exp.Message );

				this.Thread.Presentation.ShowException();
			}
		}

		/// Event	:	Control Click Event.
		/// Screen Object	:	btnEdit ( "Edita" )
		/// Function Object	:	btnEdit ( "Edita" )
		public void btnBrabevexEdit_Click( object sender, EventArgs e )
		{
			try
			{
				// A ticket whose tare time is already filled cannot be edited. The message tells
				// the user to delete the ticket and weigh again.
				if (!this.cpoHoraEntrada.Text.Equals(""))
				{
					this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 8, "Não é possivel Editar Pesagem. Caso seja um erro Exclua este Ticket e Efetue nova Pesagem");
					// Message 8 is raised before the throw. The catch below then finds
					// Exception.Number set and shows this message instead of the generic one.
					throw new Exception(this.Thread.Exception.FullDescription);
				}

				// Only a ticket without a tare time gets here. The three edit steps then run in
				// their fixed order on the controller.
				this.componBrabevexFrm.EditObjectPre();

				this.componBrabevexFrm.EditObject();
				this.componBrabevexFrm.EditObjectPos();

				// Stamps the tare time with the current clock in the current culture's short time
				// format, for example "14:05".
				if (this.cpoHoraEntrada.Text.Equals(""))
				{
					// The time goes through Validate, so the component checks and stores it like
					// typed input instead of only writing it into the box.
					this.componHoraEntrada.Validate(System.DateTime.Now.ToShortTimeString());
				}
				// Reading CtrlBalanca builds the scale controller if no earlier code has, so this
				// step does not depend on Prepare having run.
				if (this.CtrlBalanca != null)
				{
					// Allows automatic weight again and restarts the scale reading for this edit.
					this.CtrlBalanca.PermitirPesoAutomatico();
					this.CtrlBalanca.ReiniciarLeituraBalanca();
				}

				// Carregar balanceiro logado
				this.componBalanceiroSaida.Validate(this.Thread.Session.UserId);

                // Queries the server again for a lot without classification, then locks or unlocks
                // the destination lot to match.
                this.ControlaDestino();
			}
			catch( Exception exp )
			{
				// The generic error 36 is raised only when nothing more specific has been raised.
				// This lets messages such as number 8 reach the user unchanged.
				if( this.Thread.Exception.Number == 0 )
					this.Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, exp.Message, exp );

				this.Thread.Presentation.ShowException();
			}
		}

		/// Event	:	Control Click Event.
		/// Screen Object	:	btnFirst ( "Primeiro Visualizado" )
		/// Function Object	:	btnFirst ( "Primeiro Visualizado" )
		public void btnBrabevexFirst_Click( object sender, EventArgs e )
		{
		}


		/// Event	:	Control Click Event.
		/// Screen Object	:	btnHelp ( "Help" )
		/// Function Object	:	btnHelp ( "Help" )
		public void btnBrabevexHelp_Click( object sender, EventArgs e )
		{
		}


		/// Event	:	Control Click Event.
		/// Screen Object	:	btnLast ( "Último Visualizado" )
		/// Function Object	:	btnLast ( "Último Visualizado" )
		public void btnBrabevexLast_Click( object sender, EventArgs e )
		{
		}


		/// Event	:	Control Click Event.
		/// Screen Object	:	btnNew ( "Novo" )
		/// Function Object	:	btnNew ( "Novo" )
		public void btnBrabevexNew_Click( object sender, EventArgs e )
		{
			// Defaults for fields such as HoraEntrada, LoteDestino, PesagemSaidaAuto and
			// BalanceiroSaida come from the GetDValue handlers bound in ConfigureComponentHandler,
			// not from this handler.
			try
			{
				//New - Antes de iniciar a execução da ação de incluir, atualiza o estado do formulario no request
				//         Todas as referencias para os controles do formulario devem ser feitas por parâmetros,
				//         sendo proibida a passagem do formulário como parâmetro na chamada dos serviços.

				#region Fonte - Criticas / Inclusao de Informação

				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();

				#endregion Fonte - Criticas / Inclusao de Informação
			}
			catch( Exception exp )
			{
				// The same guard as the other handlers: an error already raised with a number
				// keeps its own text, and only an unnumbered failure becomes the generic one.
				if( this.Thread.Exception.Number == 0 )
					this.Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, exp.Message, exp );

				this.Thread.Presentation.ShowException();
			}
		}


		/// Event	:	Control Click Event.
		/// Screen Object	:	btnNext ( "Proximo Visualizado" )
		/// Function Object	:	btnNext ( "Proximo Visualizado" )
		public void btnBrabevexNext_Click( object sender, EventArgs e )
		{
		}


		/// Event	:	Control Click Event.
		/// Screen Object	:	btnPrevious ( "Anterior Visualizado" )
		/// Function Object	:	btnPrevious ( "Anterior Visualizado" )
		public void btnBrabevexPrevious_Click( object sender, EventArgs e )
		{
		}


		/// Event	:	Control Click Event.
		/// Screen Object	:	btnSave ( "Salvar" )
		/// Function Object	:	btnSave ( "Salvar" )
		public void btnBrabevexSave_Click( object sender, EventArgs e )
		{
			try
			{
				//Save - Antes de iniciar a execução da ação de incluir, atualiza o estado do formulario no request
				//         Todas as referencias para os controles do formulario devem ser feitas por parâmetros,
				//         sendo proibida a passagem do formulário como parâmetro na chamada dos serviços.

				Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;

				// A new CancelEventArgs starts with Cancel false, so only ValidarTara can set it
				// to true before the check below.
				System.ComponentModel.CancelEventArgs validacaoTara = new System.ComponentModel.CancelEventArgs();
				// The tare checks run in manual mode whatever the state of the automatic checkbox.
				// Every save therefore repeats the tare-below-gross check and sets the net weight
				// through the component.
				ValidarTara( validacaoTara, false );

				// A cancelled tare stops the save here, before anything reaches the server.
				if( validacaoTara.Cancel )
					return;

                // The Pre, server and Pos steps run in this order. The eventType from
                // SaveObjectPre must be handed to SaveObjectPos.
                componBrabevexFrm.SaveObjectPre( out eventType );
				// The server write happens between the two client-side steps. A refused tare
				// returns before reaching any of them.
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos( eventType );

                // The scale reading is stopped only after the server save returns. An exception
                // above jumps to the catch and skips this stop.
                if (CtrlBalanca != null)
					CtrlBalanca.PararLeituraBalanca();

			}
			catch( Exception exp )
			{
				// A refused tare does not arrive here. ValidarTara shows its own message and the
				// method returns before the save steps.
				if( this.Thread.Exception.Number == 0 )
					this.Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, exp.Message, exp );

				this.Thread.Presentation.ShowException();
			}
		}


		/// Event	:	Control Click Event.
		/// Screen Object	:	btnSearch ( "Pesquisa" )
		/// Function Object	:	btnSearch ( "Pesquisa" )
		public void btnBrabevexSearch_Click( object sender, EventArgs e )
		{
			try
			{
				// Opens the record search through the controller, using the SearchProvider set in
				// ConfigureComponentHandler.
				componBrabevexFrm.SearchObject();
			}
			catch( Exception exp )
			{
				// Search failures are shown through the thread's exception display, like the other
				// controller buttons.
				if( this.Thread.Exception.Number == 0 )
					this.Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, exp.Message, exp );

				this.Thread.Presentation.ShowException();
			}
		}


		/// Event	:	Control Click Event.
		/// Screen Object	:	btnState ( "Estado" )
		/// Function Object	:	btnState ( "Estado" )
		public void btnBrabevexState_Click( object sender, EventArgs e )
		{
		}


		/// Event	:	Control Click Event.
		/// Screen Object	:	btnUndo ( "Desfaz" )
		/// Function Object	:	btnUndo ( "Desfaz" )
		public void btnBrabevexUndo_Click( object sender, EventArgs e )
		{
			try
			{
				//Undo - Antes de iniciar a execução da ação de incluir, atualiza o estado do formulario no request
				//         Todas as referencias para os controles do formulario devem ser feitas por parâmetros,
				//         sendo proibida a passagem do formulário como parâmetro na chamada dos serviços.

				#region Fonte - Criticas / Desfaz

				Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
				// UndoObjectEvent may change eventType, and the changed value is what
				// UndoObjectEventPos receives.
				componBrabevexFrm.UndoObjectEventPre( out eventType );
				componBrabevexFrm.UndoObjectEvent( ref eventType );
				componBrabevexFrm.UndoObjectEventPos( eventType );

				#endregion Fonte - Criticas / Desfaz

				// Undoing also stops the scale reading started by an edit.
				if( CtrlBalanca != null )
					CtrlBalanca.PararLeituraBalanca();
			}
			catch( Exception exp )
			{
				if( this.Thread.Exception.Number == 0 )
					this.Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, exp.Message, exp );

				this.Thread.Presentation.ShowException();
			}
		}

public void btnVeiculoPesagem_Click(object sender, EventArgs e)
{

}


private object cpoBalanceiroSaida_GetDValue()
{
    object ObjDefaultValue = null;
	// The logged user is the default weigher. btnBrabevexEdit_Click validates the same user again
	// when editing starts.
	ObjDefaultValue = Thread.Session.UserId;
	return ObjDefaultValue;
}

/// <summary>
/// Like every GotFocus handler on this form, it hands the event to its bound component unchanged,
/// with the original sender and arguments.
/// </summary>
public void cpoBalanceiroSaida_GotFocus(object sender, EventArgs e)
{
   this.componBalanceiroSaida.GotFocus( sender, e );
}

public void cpoBalanceiroSaida_Validating(object sender, System.ComponentModel.CancelEventArgs e)
{
   	// These Validating handlers each wrap one Validate call. They are reached through the
   	// component's ValidatingHandler set in ConfigureComponentHandler.
   	try
	{
		this.componBalanceiroSaida.Validate( this.cpoBalanceiroSaida.Text );
	}
	catch
	{
		// A value the component rejects cancels the event and keeps focus in the box. No message
		// is shown from here; the other plain Validating handlers below behave the same way.
		e.Cancel = true;
	}
}

public void cpoCancelado_GotFocus(object sender, EventArgs e)
{
   this.componCancelado.GotFocus( sender, e );
}

public void cpoCancelado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
{
   	try
	{
		// Checkbox handlers pass Checked, a bool, where the text box handlers pass the box's Text.
		this.componCancelado.Validate( this.cpoCancelado.Checked );
	}
	catch
	{
		e.Cancel = true;
	}
}

public void cpoCorridaPesagem_GotFocus(object sender, EventArgs e)
{
   this.componCorridaPesagem.GotFocus( sender, e );
}

public void cpoCorridaPesagem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
{
   	try
	{
		this.componCorridaPesagem.Validate( this.cpoCorridaPesagem.Text );
	}
	catch
	{
		e.Cancel = true;
	}
}

public void cpoDataPesagem_GotFocus(object sender, EventArgs e)
{
   this.componDataPesagem.GotFocus( sender, e );
}

public void cpoDataPesagem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
{
   	try
	{
		this.componDataPesagem.Validate( this.cpoDataPesagem.Text );
	}
	catch
	{
		e.Cancel = true;
	}
}

/// <summary>
/// Default handler for the hidden company field. The session value is turned into a string before
/// it is returned.
/// </summary>
private object cpoEmpresaPesagemCorrida_GetDValue()
{
    object ObjDefaultValue = null;
	// Requires the session to hold EmpresaCorrente. Hashtable returns null for a missing key, and
	// ToString on that null throws NullReferenceException.
	ObjDefaultValue = ((Hashtable)this.Thread.Session.CustomValue)["EmpresaCorrente"].ToString();
	return ObjDefaultValue;
}

private object cpoFecharCorrida_GetDValue()
{
    object ObjDefaultValue = null;
	// New tickets start with the close-tapping box unchecked.
	ObjDefaultValue = "false";
	return ObjDefaultValue;
}

public void cpoFecharCorrida_GotFocus(object sender, EventArgs e)
{
   this.componFecharCorrida.GotFocus( sender, e );
}

public void cpoFecharCorrida_Validating(object sender, System.ComponentModel.CancelEventArgs e)
{
   	try
	{
		// The component is validated before the server is asked, so a value it rejects never
		// reaches FecharCorrida.
		this.componFecharCorrida.Validate( this.cpoFecharCorrida.Checked );

        // Leaving the box unticked makes no server call. Only the ticked state asks the server to
        // close the Corrida.
        if (this.cpoFecharCorrida.Checked == true)
        {
            // The tapping is closed on the server as soon as the checkbox is left checked, not at
            // save time. A null primary key reaches the server as 0, because Convert.ToInt32 of
            // null is 0.
            if (!FecharCorrida(Convert.ToInt32(this.componCorridaPesagem.PKValue), Convert.ToInt32(this.componAutoId.PKValue)))
            {
                // A false answer is reported as message 7 and thrown into the catch below. This
                // includes a null result, which Convert.ToBoolean turns into false.
                this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 7, "Corrida não pode ser fechada");
                throw new System.Exception(this.Thread.Exception.FullDescription);
            }
        }
	}
	catch
	{
		// Unlike the other Validating handlers, this one shows the exception before cancelling.
		// Both a failed component validation and a refused close therefore reach the user.
		this.Thread.Presentation.ShowException();
		e.Cancel = true;
	}
}

private object cpoHoraEntrada_GetDValue()
{
    object ObjDefaultValue = null;
	// The default tare time is the moment the default is requested, in the current culture's short
	// time format.
	ObjDefaultValue = System.DateTime.Now.ToShortTimeString();
	return ObjDefaultValue;
}

/// <summary>
/// Forwards focus to the tare time component, as for the other fields.
/// </summary>
public void cpoHoraEntrada_GotFocus(object sender, EventArgs e)
{
   this.componHoraEntrada.GotFocus( sender, e );
}

public void cpoHoraEntrada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
{
   	try
	{
		this.componHoraEntrada.Validate( this.cpoHoraEntrada.Text );
	}
	catch
	{
		e.Cancel = true;
	}
}

public void cpoHoraPesagem_GotFocus(object sender, EventArgs e)
{
   this.componHoraPesagem.GotFocus( sender, e );
}

public void cpoHoraPesagem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
{
   	try
	{
		this.componHoraPesagem.Validate( this.cpoHoraPesagem.Text );
	}
	catch
	{
		e.Cancel = true;
	}
}


        /// <summary>
        /// This default-value handler has side effects. Besides returning the lot, it locks or
        /// unlocks the destination lot the same way ControlaDestino does. It returns "" when no lot
        /// without classification exists.
        /// </summary>
        private object cpoLoteDestino_GetDValue()
        {
            // Chama proceadure que pesquisa qual é o lote sem classificação disponível.
            object ObjDefaultValue = null;
            // Each call is one server round trip. ControlaDestino makes its own call for the same
            // answer.
            ObjDefaultValue = this.ObterLoteSemClassificacao();
            if (Convert.ToString(ObjDefaultValue) == "")
            {
                // With no lot offered, the component, its box and its search button are all
                // unlocked, and "" is returned as the default.
                this.componLoteDestino.Enabled = true;
                this.cpoLoteDestino.Enabled = true;
                this.btnLoteDestino.Enabled = true;
            }
            else
            {
                // The offered lot is validated into the component first. Then all three controls
                // are locked so the user keeps that lot.
                this.componLoteDestino.Validate(ObjDefaultValue);
                this.componLoteDestino.Enabled = false;
                this.cpoLoteDestino.Enabled = false;
                this.btnLoteDestino.Enabled = false;                
            }
            return ObjDefaultValue;
        }

        /// <summary>
        /// Focus handling for the lot box is forwarded like the other fields.
        /// </summary>
        public void cpoLoteDestino_GotFocus(object sender, EventArgs e)
        {
            this.componLoteDestino.GotFocus(sender, e);
        }

        public void cpoLoteDestino_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                // A typed lot is validated with the same PesagemCorrida flag as the search button,
                // so both paths give the lot lookup the same session state.
                if (((Hashtable)this.Thread.Session.CustomValue).ContainsKey("PesagemCorrida"))
                {
                    ((Hashtable)this.Thread.Session.CustomValue).Remove("PesagemCorrida");
                }

                ((Hashtable)Thread.Session.CustomValue).Add("PesagemCorrida", 1);

                this.componLoteDestino.Validate(this.cpoLoteDestino.Text);

                if (((Hashtable)this.Thread.Session.CustomValue).ContainsKey("PesagemCorrida"))
                {
                    ((Hashtable)this.Thread.Session.CustomValue).Remove("PesagemCorrida");
                }

            }
            catch
            {
                // A lot the component rejects cancels the event and keeps focus in the box.
                e.Cancel = true;
            }
        }

public void cpoMotoristaPesagem_GotFocus(object sender, EventArgs e)
{
   this.componMotoristaPesagem.GotFocus( sender, e );
}

public void cpoMotoristaPesagem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
{
   	try
	{
		this.componMotoristaPesagem.Validate( this.cpoMotoristaPesagem.Text );
	}
	catch
	{
		e.Cancel = true;
	}
}

public void cpoNumeroPesagem_GotFocus(object sender, EventArgs e)
{
   this.componNumeroPesagem.GotFocus( sender, e );
}

/// <summary>
/// The number box is locked, but this handler is still bound, so enabling the box later brings
/// validation with it.
/// </summary>
public void cpoNumeroPesagem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
{
   	try
	{
		this.componNumeroPesagem.Validate( this.cpoNumeroPesagem.Text );
	}
	catch
	{
		e.Cancel = true;
	}
}

public void cpoObservacao_GotFocus(object sender, EventArgs e)
{
   this.componObservacao.GotFocus( sender, e );
}

public void cpoObservacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
{
   	try
	{
		this.componObservacao.Validate( this.cpoObservacao.Text );
	}
	catch
	{
		e.Cancel = true;
	}
}

private object cpoPesagemSaidaAuto_GetDValue()
{
    object ObjDefaultValue = null;
    // New tickets start with automatic exit weighing switched on.
    ObjDefaultValue = "true";
	return ObjDefaultValue;
}

public void cpoPesagemSaidaAuto_GotFocus(object sender, EventArgs e)
{
   this.componPesagemSaidaAuto.GotFocus( sender, e );
}

public void cpoPesagemSaidaAuto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
{
   	try
	{
		this.componPesagemSaidaAuto.Validate( this.cpoPesagemSaidaAuto.Checked );
	}
	catch
	{
		e.Cancel = true;
	}
}

public void cpoPesoBruto_GotFocus(object sender, EventArgs e)
{
   this.componPesoBruto.GotFocus( sender, e );
}

public void cpoPesoBruto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
{
   	try
	{
		this.componPesoBruto.Validate( this.cpoPesoBruto.Text );
	}
	catch
	{
		e.Cancel = true;
	}
}

public void cpoPesoLiquido_GotFocus(object sender, EventArgs e)
{
   this.componPesoLiquido.GotFocus( sender, e );
}

public void cpoPesoLiquido_Validating(object sender, System.ComponentModel.CancelEventArgs e)
{
   	try
	{
		this.componPesoLiquido.Validate( this.cpoPesoLiquido.Text );
	}
	catch
	{
		e.Cancel = true;
	}
}

public void cpoRecipientePesagem_GotFocus(object sender, EventArgs e)
{
   this.componRecipientePesagem.GotFocus( sender, e );
}

public void cpoRecipientePesagem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
{
   	try
	{
		this.componRecipientePesagem.Validate( this.cpoRecipientePesagem.Text );
	}
	catch
	{
		e.Cancel = true;
	}
}

public void cpoTaraPesagem_GotFocus(object sender, EventArgs e)
{
   this.componTaraPesagem.GotFocus( sender, e );
}

public void cpoTaraPesagem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
{
   // The checkbox picks the mode. With automatic exit weighing checked, the tare is not compared
   // with the gross weight at this point.
   this.ValidarTara( e, this.cpoPesagemSaidaAuto.Checked );
}

public void cpoVeiculoPesagem_GotFocus(object sender, EventArgs e)
{
   this.componVeiculoPesagem.GotFocus( sender, e );
}

public void cpoVeiculoPesagem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
{
   	try
	{
		this.componVeiculoPesagem.Validate( this.cpoVeiculoPesagem.Text );
	}
	catch
	{
		e.Cancel = true;
	}
}


/// <summary>
/// Rebuilds the analysis list using the grid's Pre, Fill and Pos steps, in that order.
/// </summary>
public void dgListaAnalise_Fill( bool refreshing, ref bool hasModifiedRows )
{
    try
    {
        // Clear the grid.
        System.Drawing.Color savedGridCellColor;

        // FillPre clears the grid and returns the cell colour that Fill then reuses.
        componDgListaAnalise.FillPre( refreshing, out savedGridCellColor );

        // refreshing is passed to all three steps, while only Fill receives hasModifiedRows, by
        // reference.
        componDgListaAnalise.Fill( refreshing, savedGridCellColor, ref hasModifiedRows );

        componDgListaAnalise.FillPos( refreshing );
    }
    catch( Exception exp )
    {
        if( this.Thread.Exception.Number == 0 )
            this.Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, exp.Message, exp );

        this.Thread.Presentation.ShowException();
    }
}
        /// <summary>
        /// The grid calls this when it needs its columns. hasAppCols goes to MountColumns by
        /// reference, so the value it sets is the one the grid sees.
        /// </summary>
        public void dgListaAnalise_MountColumns(ref bool hasAppCols)
        {
            try
            {
                componDgListaAnalise.MountColumnsPre();
                componDgListaAnalise.MountColumns(ref hasAppCols);
                componDgListaAnalise.MountColumnsPos();
            }
            catch( Exception exp )
            {
                if( this.Thread.Exception.Number == 0 )
                    this.Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, exp.Message, exp );

                this.Thread.Presentation.ShowException();
            }
        }
/// <summary>
/// Builds one list row. MountRowPre supplies the event type and a cache that MountRow needs and may
/// set modified, and MountRowPos receives the finished item.
/// </summary>
public System.Windows.Forms.ListViewItem dgListaAnalise_MountRow( System.Data.DataRow objRow, int rowIndex, ref bool modified )
{
    // Instance custom cells and add them to the ListViewItem.
    ListViewItem item = null;
    try
    {
	    Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
	    Brabevex.Collections.BrabevexHashTable cache;
	    componDgListaAnalise.MountRowPre( objRow, out eventType, out cache, ref modified );
	    item = componDgListaAnalise.MountRow( objRow, eventType, cache, rowIndex );
	    componDgListaAnalise.MountRowPos( item );
    }
    catch( Exception exp )
    {
        if( this.Thread.Exception.Number == 0 )
            this.Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, exp.Message, exp );

        this.Thread.Presentation.ShowException();
    }
	// Returns null when mounting the row throws, after the error has been shown.
	return item;
}

/// <summary>
/// Opens the lab analysis form for the selected row, as set by the grid's ExpandProvider and its
/// filter.
/// </summary>
public void dgListaAnalise_Expand_Click( object sender, System.EventArgs e )
{
    // Change cursor to 'waiting' state.
    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
    try
    {
        try
        {
            componDgListaAnalise.ExpandObjectPre();
            componDgListaAnalise.ExpandObject();
            componDgListaAnalise.ExpandObjectPos();
        }
        catch( Exception exp )
        {
            if( this.Thread.Exception.Number == 0 )
                this.Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, exp.Message, exp );

            this.Thread.Presentation.ShowException();
        }
    }
    finally
    {
        // The cursor returns to default even when the expansion throws.
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
    }
    
}

        public void dgListaAnalise_Undo_Click( object sender, EventArgs e )
        {
            try
            {
                // UndoObjectEventPre returns nothing here, unlike the form-level undo, which
                // passes an event type from step to step.
                componDgListaAnalise.UndoObjectEventPre();
                int     nRows;

                // The number of rows undone is handed to UndoObjectEventPos.
                nRows = componDgListaAnalise.UndoObjectEvent();


                componDgListaAnalise.UndoObjectEventPos( nRows );
            }
            catch( Exception exp )
            {
                if( this.Thread.Exception.Number == 0 )
                    this.Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, exp.Message, exp );

                this.Thread.Presentation.ShowException();
            }
        }



        /// <summary>
        /// Reached through RefreshDescLineHandler whenever the controller asks for the header line
        /// to be rebuilt.
        /// </summary>
        public void brabevexDescLine_Refresh()
        {
            try
            {
                // The header line is rebuilt from the description component, which is
                // CorridaPesagem (DescLineCompons[0]).
                string descricaoLinha = ((BrabevexDataForm)componBrabevexFrm ).GetDescLine();
                ((BrabevexDataForm)componBrabevexFrm ).SetDescLine( descricaoLinha );
            }
            catch( Exception exp )
            {
                if( this.Thread.Exception.Number == 0 )
                    this.Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, exp.Message, exp );

                this.Thread.Presentation.ShowException();
            }
        }


        /// <summary>
        /// Reached through the controller's FillHandler. refreshing is passed unchanged to each of
        /// the three steps.
        /// </summary>
        public void brabevexObject_Fill( bool refreshing )
        {
            try
            {
                // Clean form component structure.
                ((BrabevexForm)componBrabevexFrm ).FillObjectPre( refreshing );


                // Populate componentes form with current rows.
                ((BrabevexForm)componBrabevexFrm ).FillObject( refreshing );


                // Custom initialization of form components.
                ((BrabevexForm)componBrabevexFrm ).FillObjectPos( refreshing );
            }
            catch( Exception exp )
            {
                if( this.Thread.Exception.Number == 0 )
                    this.Thread.Exception.Raise( "BrabevexCl", ErrorCode.Unexpected, exp.Message, exp );

                this.Thread.Presentation.ShowException();
            }
        }
        public void brabevexObject_LeaveExpansion()
        {

        }
        public void brabevexObject_UpdateTree()
        {


        }

		/// <summary>
		/// Entry point.
		/// </summary>
		public string EstocarCorridaSemClassificacao( int idPesagem, long pesotara )
		{
			// OPERATION: EstocarCorridaSemClassificacao ( Estocar Corrida Sem Classificação )

			// DATATYPE FOR parms STRUCTURE
			BrabevexHashTable parms = new Brabevex.Collections.BrabevexHashTable( 2 );


			// Declare RM structures.
			parms[ "idPesagem" ] = idPesagem;
			// Parameter names are the keys the server operation receives, so renaming one changes
			// the request. The tare is sent as a long.
			parms[ "pesotara" ] = pesotara;

			// Mount the parameter set hold the parameters used by Resource Manager.
			DataSet requestSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet( parms );

			// Call ProcessOperation method to invoke services.
			DataSet returnedSet = this.componBrabevexFrm.ProcessOperation( "EstocarCorridaSemClassificacao899", requestSet );


			// Get results.
			string retorno = Convert.ToString( this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue( returnedSet ) );


			// Disposes objects.
			parms.Dispose();
			// The returned value has already been converted to a string before the request objects
			// are released.
			parms = null;
			requestSet.Dispose();
			requestSet = null;

			// Returns process results.
			return retorno;
		}		

		/// <summary>
		/// Entry point.
		/// </summary>
		public bool FecharCorrida( int idCorrida, int idpesagem )
		{
			// OPERATION: FecharCorrida ( Fechar Corrida )

			// DATATYPE FOR parms STRUCTURE
			BrabevexHashTable parms = new Brabevex.Collections.BrabevexHashTable( 2 );


			// Declare RM structures.
            parms["idpesagem"] = idpesagem;
			// Asks the server to close the tapping for this ticket. A null result converts to
			// false. A string result other than "True" or "False" makes Convert.ToBoolean throw
			// FormatException.
			parms[ "idCorrida" ] = idCorrida;


			// Mount the parameter set hold the parameters used by Resource Manager.
			DataSet requestSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet( parms );

			// Call ProcessOperation method to invoke services.
			DataSet returnedSet = this.componBrabevexFrm.ProcessOperation( "FecharCorrida1010", requestSet );


			// Get results.
			bool retorno = Convert.ToBoolean( this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue( returnedSet ) );


			// Disposes objects.
			parms.Dispose();
			// Released only after the returned value has been converted to bool.
			parms = null;
			requestSet.Dispose();
			requestSet = null;

			// Returns process results.
			return retorno;
		}
		
		/// <summary>
		/// Entry point.
		/// </summary>
		private string ObterDadosConfiguracaoCarvao( )
		{
			// OPERATION: ObterDadosConfiguracaoCarvao ( Obter Dados Configuração Carvão )

			// DATATYPE FOR parms STRUCTURE
			BrabevexHashTable parms = new Brabevex.Collections.BrabevexHashTable( 1 );


			// Mount the parameter set hold the parameters used by Resource Manager.
			DataSet requestSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet( parms );

			// Call ProcessOperation method to invoke services.
			DataSet returnedSet = this.componBrabevexFrm.ProcessOperation( "ObterDadosConfiguracaoCarvao891", requestSet );


			// Get results.
			string retorno = Convert.ToString( this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue( returnedSet ) );


			// Disposes objects.
			parms.Dispose();
			// Same release order as the other server calls: the result is converted first, then
			// the request is released.
			parms = null;
			requestSet.Dispose();
			requestSet = null;

			// Returns process results.
			return retorno;
		}

        /// <summary>
        /// Called by Prepare, btnBrabevexEdit_Click and the lot default handler, and each call is a
        /// server round trip. An empty result means no lot without classification is available.
        /// </summary>
        public string ObterLoteSemClassificacao()
        {
            // OPERATION: ObterLoteSemClassificacao ( Localizar Lote Disponível )

            // DATATYPE FOR parms STRUCTURE
            BrabevexHashTable parms = new Brabevex.Collections.BrabevexHashTable(1);


            // Mount the parameter set hold the parameters used by Resource Manager.
            DataSet requestSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parms);

            // Call ProcessOperation method to invoke services.
            DataSet returnedSet = this.componBrabevexFrm.ProcessOperation("ObterLoteSemClassificacao1148", requestSet);


            // Get results.
            string retorno = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnedSet));


            // Disposes objects.
            parms.Dispose();
            parms = null;
            requestSet.Dispose();
            requestSet = null;

            // Returns process results.
            return retorno;
        }

		/// <summary>
		/// Entry point.
		/// </summary>
		private bool RemoverPesagem( int idPesagem, string Motivo )
		{
			// OPERATION: RemoverPesagem ( Remover Pesagem )

			// DATATYPE FOR parms STRUCTURE
			BrabevexHashTable parms = new Brabevex.Collections.BrabevexHashTable( 2 );


			// Declare RM structures.
			parms[ "idPesagem" ] = idPesagem;
            // The reason is sent as free text next to the ticket key.
            parms[ "Motivo" ] = Motivo;


			// Mount the parameter set hold the parameters used by Resource Manager.
			DataSet requestSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet( parms );

			// Call ProcessOperation method to invoke services.
            DataSet returnedSet = this.componBrabevexFrm.ProcessOperation("RemoverPesagem1019", requestSet);


			// Get results.
			bool retorno = Convert.ToBoolean( this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue( returnedSet ) );


			// Disposes objects.
			parms.Dispose();
			parms = null;
			requestSet.Dispose();
			requestSet = null;

			// Returns process results.
			return retorno;
		}

		/// <summary>
		/// Entry point.
		/// </summary>
		public bool VeirificaConfigAdministradorBalanca()
		{
			// OPERATION: VeirificaConfigAdministradorBalanca ( Verificação Configuração Administrador Balança )

			// DATATYPE FOR parms STRUCTURE
			BrabevexHashTable parms = new Brabevex.Collections.BrabevexHashTable( 1 );


			// Mount the parameter set hold the parameters used by Resource Manager.
			DataSet requestSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet( parms );

			// Call ProcessOperation method to invoke services.
			DataSet returnedSet = this.componBrabevexFrm.ProcessOperation( "VeirificaConfigAdministradorBalanca2414", requestSet );


			// Get results.
			bool retorno = Convert.ToBoolean( this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue( returnedSet ) );


			// Disposes objects.
			parms.Dispose();
			parms = null;
			requestSet.Dispose();
			requestSet = null;

			// Returns process results.
			return retorno;
		}

		/// <summary>
		/// Scale configuration is fetched from the server on first use and kept for the life of the
		/// form. Later changes on the server are not seen until the form is opened again. The
		/// returned string is parsed by BrabevexHashTable.LoadString.
		/// </summary>
		private BrabevexHashTable DadosConfig
		{
			get {
				if( _dadosConfig == null )
				{
					_dadosConfig = new BrabevexHashTable();
					_dadosConfig.LoadString( ObterDadosConfiguracaoCarvao() );
				}
				return _dadosConfig;
			}
		}


		/// <summary>
		/// Created on first use with the configuration, the tare component, the Validar Leitura
		/// button and the automatic checkbox. The getter never returns null. The first access also
		/// triggers the server call behind DadosConfig.
		/// </summary>
		private ControladorBalanca CtrlBalanca
		{
			get
			{
				if( _ctrlBalanca == null )
				{
					// componTaraPesagem, btnPararLeitura and componPesagemSaidaAuto must already
					// exist, so nothing may read CtrlBalanca before InitializeComponent and
					// ConfigureComponentHandler have run.
					_ctrlBalanca = new ControladorBalanca(Thread, this, DadosConfig, componTaraPesagem, btnPararLeitura, componPesagemSaidaAuto );
				}
				return _ctrlBalanca;
			}
		}

        /// <summary>
        /// Asks the server for a lot without classification. An empty answer unlocks the
        /// destination lot so the user can pick one. Any other answer is validated into the field,
        /// and the field and its search button are locked.
        /// </summary>
        private void ControlaDestino()
        {
            // Verifica se já existe lote de destino disponível para a corrida
            string loteSemClassificacao = this.ObterLoteSemClassificacao();
            // ObterLoteSemClassificacao also returns "" when the server returns null, because
            // Convert.ToString of null gives an empty string.
            if (loteSemClassificacao == "")
            {
                // The component, its box and its search button are switched together, the same
                // three that cpoLoteDestino_GetDValue switches.
                this.componLoteDestino.Enabled = true;
                this.cpoLoteDestino.Enabled = true;
                this.btnLoteDestino.Enabled = true;
            }
            else
            {
                // The lot is validated before the controls are locked.
                this.componLoteDestino.Validate(loteSemClassificacao);
                this.componLoteDestino.Enabled = false;
                this.cpoLoteDestino.Enabled = false;
                this.btnLoteDestino.Enabled = false;
            }
        }

		/// <summary>
		/// Checks the tare against the gross weight and derives the net weight. When automatico is
		/// false, the typed tare goes through the component and must be below the gross weight.
		/// When automatico is true, those checks are skipped and the net weight is written straight
		/// into its text box. Any exception inside lands in the catch below, which restores the
		/// previous tare and cancels e. A tare text that is not a number is one such exception.
		/// </summary>
		private void ValidarTara( System.ComponentModel.CancelEventArgs e, bool automatico )
		{
			// Kept so that every failure path can put the tare component back to the value it had
			// before this validation.
			object saveValue = this.componTaraPesagem.EKValue;

			try
			{
				if( !automatico )
				{
					// The typed tare is validated through the component before any arithmetic, so
					// text the component rejects goes straight to the catch.
					this.componTaraPesagem.Validate( this.cpoTaraPesagem.Text );

					decimal tara  = 0;
					// The gross weight comes from the component, not from the text box.
					// Convert.ToDecimal turns a null value into 0, so with no gross weight every
					// tare fails the check below.
					decimal bruto = Convert.ToDecimal( componPesoBruto.PKValue );


					// An empty tare text counts as 0 here.
					if( !this.cpoTaraPesagem.Text.Equals("") )
						tara = Convert.ToDecimal( this.cpoTaraPesagem.Text );


					// Equal values are rejected as well. Tare 32000 with gross 32000 fails; tare
					// 12000 with gross 32000 passes.
					if( tara >= bruto )
					{
						// Message 4 carries both values, for example "Tara: 32000 / Peso bruto:
						// 32000" when the two are equal.
						this.Thread.Exception.Raise(
							PACOTE_MENSAGENS_ERRO, 4,
							"Tara: " + tara + " / Peso bruto: " + bruto );

						this.Thread.Presentation.ShowException();
						// Leaves after showing message 4, before the net weight is derived, refusing the tare as the catch does.
						e.Cancel = true;
						return;
					}
				}

				// Net weight is gross minus tare, in kg: gross 32000 and tare 12000 give 20000.
				// This step is skipped while either box is empty.
				if( !this.cpoTaraPesagem.Text.Equals("") && !this.cpoPesoBruto.Text.Equals("") )
				{
					// The gross weight is read from the component again here, because bruto is
					// declared inside the manual branch and does not exist in automatic mode.
					decimal auxPesoBruto = Convert.ToDecimal( componPesoBruto.PKValue );
					// In manual mode the net weight is stored through the component. In automatic
					// mode only the text of the box is set.
					if( !automatico )
						this.componPesoLiquido.Validate( auxPesoBruto - Convert.ToDecimal( this.cpoTaraPesagem.Text ) );
					else
						this.cpoPesoLiquido.Text = Convert.ToString( auxPesoBruto - Convert.ToDecimal( this.cpoTaraPesagem.Text ) );
				}

				// A tare of zero or below is refused here, after the net weight has already been
				// written. The throw sends control to the catch, so the message and the cancel
				// happen in one place.
				if( !this.cpoTaraPesagem.Text.Equals("") && Convert.ToDecimal( this.cpoTaraPesagem.Text ) <= 0 )
				{
					this.componTaraPesagem.Validate( saveValue );
					throw new System.Exception();
				}
			}
			catch
			{
				// A rejected automatic reading switches the automatic exit weighing flag off.
				if( automatico )
					this.componPesagemSaidaAuto.Validate( false );

				// Message 3 of this form's package carries the rejected text, for example "Tara
				// inválida: -50".
				this.Thread.Exception.Raise( PACOTE_MENSAGENS_ERRO, 3, "Tara inválida: " + this.cpoTaraPesagem.Text );
				this.Thread.Presentation.ShowException();

				// Restores the tare saved on entry. In the zero-or-below case this repeats the
				// restore already done before the throw.
				this.componTaraPesagem.Validate( saveValue );
				// When called from the Validating event, this keeps focus in the tare box. It also
				// makes btnBrabevexSave_Click return without saving.
				e.Cancel = true;
			}
		}

		#region Disposing code.

		/// <summary>
		/// Clean up any resources being used.
		/// If disposing is true, disposes all managed resources in the object container.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components may still be null if the form failed during construction.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);  // Dispose designer's components.
		}

		#endregion


		#region Designer's Code. Warning: do not remove or modify anything!

		/// <summary>
		/// The search buttons take their images from Thread.Presentation.ImageList, so this needs
		/// the thread context set by the base constructor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmPesagemCorridaSaida));
			this.components = new System.ComponentModel.Container();
			this.cpoConteudoPesagemCorrida = new System.Windows.Forms.TabControl();
			this.cpoDadosPesagemCorrida = new System.Windows.Forms.TabPage();
			this.lblAutoId = new System.Windows.Forms.Label();
			this.cpoAutoId = new System.Windows.Forms.TextBox();
			this.lblCorridaPesagem = new System.Windows.Forms.Label();
			this.cpoCorridaPesagem = new System.Windows.Forms.TextBox();
			this.btnCorridaPesagem = new System.Windows.Forms.Button();
			this.lblCorridaPesagemPF = new System.Windows.Forms.Label();
			this.lblNumeroPesagem = new System.Windows.Forms.Label();
			this.cpoNumeroPesagem = new System.Windows.Forms.TextBox();
			this.lblDataPesagem = new System.Windows.Forms.Label();
			this.cpoDataPesagem = new System.Windows.Forms.TextBox();
			this.lblHoraPesagem = new System.Windows.Forms.Label();
			this.cpoHoraPesagem = new System.Windows.Forms.TextBox();
			this.lblVeiculoPesagem = new System.Windows.Forms.Label();
			this.cpoVeiculoPesagem = new System.Windows.Forms.TextBox();
			this.btnVeiculoPesagem = new System.Windows.Forms.Button();
			this.lblVeiculoPesagemPF = new System.Windows.Forms.Label();
			this.lblMotoristaPesagem = new System.Windows.Forms.Label();
			this.cpoMotoristaPesagem = new System.Windows.Forms.TextBox();
			this.btnMotoristaPesagem = new System.Windows.Forms.Button();
			this.lblMotoristaPesagemPF = new System.Windows.Forms.Label();
			this.lblRecipientePesagem = new System.Windows.Forms.Label();
			this.cpoRecipientePesagem = new System.Windows.Forms.TextBox();
			this.btnRecipientePesagem = new System.Windows.Forms.Button();
			this.lblRecipientePesagemPF = new System.Windows.Forms.Label();
			this.lblTaraPesagem = new System.Windows.Forms.Label();
			this.cpoTaraPesagem = new System.Windows.Forms.TextBox();
			this.btnPararLeitura = new System.Windows.Forms.Button();
			this.cpoPesagemSaidaAuto = new System.Windows.Forms.CheckBox();
			this.lblPesoBruto = new System.Windows.Forms.Label();
			this.cpoPesoBruto = new System.Windows.Forms.TextBox();
			this.lblPesoLiquido = new System.Windows.Forms.Label();
			this.cpoPesoLiquido = new System.Windows.Forms.TextBox();
			this.lblHoraEntrada = new System.Windows.Forms.Label();
			this.cpoHoraEntrada = new System.Windows.Forms.TextBox();
			this.lblBalanceiroSaida = new System.Windows.Forms.Label();
			this.cpoBalanceiroSaida = new System.Windows.Forms.TextBox();
			this.btnBalanceiroSaida = new System.Windows.Forms.Button();
			this.lblBalanceiroSaidaPF = new System.Windows.Forms.Label();
			this.lblLoteDestino = new System.Windows.Forms.Label();
			this.cpoLoteDestino = new System.Windows.Forms.TextBox();
			this.btnLoteDestino = new System.Windows.Forms.Button();
			this.lblLoteDestinoPF = new System.Windows.Forms.Label();
			this.cpoFecharCorrida = new System.Windows.Forms.CheckBox();
			this.cpoCancelado = new System.Windows.Forms.CheckBox();
			this.cpoDadosAnalisePesagem = new System.Windows.Forms.TabPage();
			this.lblListaAnalise = new System.Windows.Forms.LinkLabel();
			this.dgListaAnalise = new System.Windows.Forms.ListView();
			this.cpoObs = new System.Windows.Forms.TabPage();
			this.cpoObservacao = new System.Windows.Forms.TextBox();
			this.lblObservacao = new System.Windows.Forms.Label();

            this.SuspendLayout();

#region cpoConteudoPesagemCorrida

			this.cpoConteudoPesagemCorrida.Name = "cpoConteudoPesagemCorrida";
			this.cpoConteudoPesagemCorrida.Size = new System.Drawing.Size(793, 528);
			this.cpoConteudoPesagemCorrida.TabIndex = 1;
			this.cpoConteudoPesagemCorrida.SelectedIndex = 0;
			this.cpoConteudoPesagemCorrida.Controls.AddRange(new System.Windows.Forms.Control[] {
																this.cpoDadosPesagemCorrida,
																this.cpoDadosAnalisePesagem,
																this.cpoObs});
			this.cpoConteudoPesagemCorrida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoConteudoPesagemCorrida.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoConteudoPesagemCorrida.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoConteudoPesagemCorrida.Location = new System.Drawing.Point(10, 112);
			this.cpoConteudoPesagemCorrida.TabStop = true;

#endregion cpoConteudoPesagemCorrida

#region cpoDadosPesagemCorrida

			this.cpoDadosPesagemCorrida.Name = "cpoDadosPesagemCorrida";
			this.cpoDadosPesagemCorrida.Size = new System.Drawing.Size(785, 499);
			this.cpoDadosPesagemCorrida.Tag = "";
			this.cpoDadosPesagemCorrida.TabIndex = 2;
			this.cpoDadosPesagemCorrida.Text = "Dados da Corrida";
			this.cpoDadosPesagemCorrida.Controls.AddRange(new System.Windows.Forms.Control[] {
																																													this.lblAutoId,
																																													this.cpoAutoId,
																																													this.lblCorridaPesagem,
																																													this.cpoCorridaPesagem,
																																													this.btnCorridaPesagem,
																																													this.lblCorridaPesagemPF,
																																													this.lblNumeroPesagem,
																																													this.cpoNumeroPesagem,
																																													this.lblDataPesagem,
																																													this.cpoDataPesagem,
																																													this.lblHoraPesagem,
																																													this.cpoHoraPesagem,
																																													this.lblVeiculoPesagem,
																																													this.cpoVeiculoPesagem,
																																													this.btnVeiculoPesagem,
																																													this.lblVeiculoPesagemPF,
																																													this.lblMotoristaPesagem,
																																													this.cpoMotoristaPesagem,
																																													this.btnMotoristaPesagem,
																																													this.lblMotoristaPesagemPF,
																																													this.lblRecipientePesagem,
																																													this.cpoRecipientePesagem,
																																													this.btnRecipientePesagem,
																																													this.lblRecipientePesagemPF,
																																													this.lblTaraPesagem,
																																													this.cpoTaraPesagem,
																																													this.btnPararLeitura,
																																													this.cpoPesagemSaidaAuto,
																																													this.lblPesoBruto,
																																													this.cpoPesoBruto,
																																													this.lblPesoLiquido,
																																													this.cpoPesoLiquido,
																																													this.lblHoraEntrada,
																																													this.cpoHoraEntrada,
																																													this.lblBalanceiroSaida,
																																													this.cpoBalanceiroSaida,
																																													this.btnBalanceiroSaida,
																																													this.lblBalanceiroSaidaPF,
																																													this.lblLoteDestino,
																																													this.cpoLoteDestino,
																																													this.btnLoteDestino,
																																													this.lblLoteDestinoPF,
																																													this.cpoFecharCorrida,
																																													this.cpoCancelado});
			this.cpoDadosPesagemCorrida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDadosPesagemCorrida.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoDadosPesagemCorrida.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoDadosPesagemCorrida.Location = new System.Drawing.Point(0, 0);
			this.cpoDadosPesagemCorrida.TabStop = true;

#endregion cpoDadosPesagemCorrida

#region lblAutoId

			this.lblAutoId.Name = "lblAutoId";
			this.lblAutoId.Size = new System.Drawing.Size(93, 17);
			this.lblAutoId.TabIndex = 3;
			this.lblAutoId.Text = "Número Ticket";
			this.lblAutoId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAutoId.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAutoId.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblAutoId.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblAutoId.Location = new System.Drawing.Point(10, 10);
			this.lblAutoId.TabStop = false;

#endregion lblAutoId

#region cpoAutoId

			cpoAutoId.MaxLength = 9;
			this.cpoAutoId.Name = "cpoAutoId";
			this.cpoAutoId.Size = new System.Drawing.Size(110, 21);
			this.cpoAutoId.TabIndex = 4;
			this.cpoAutoId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(cpoAutoId, "Identificador Automático");
			cpoAutoId.Enabled = false;
			cpoAutoId.Multiline = false;
			cpoAutoId.WordWrap = false;
			cpoAutoId.TabStop = false;
			this.cpoAutoId.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoAutoId.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoAutoId.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoAutoId.Location = new System.Drawing.Point(10, 27);

#endregion cpoAutoId

#region lblCorridaPesagem

			this.lblCorridaPesagem.Name = "lblCorridaPesagem";
			this.lblCorridaPesagem.Size = new System.Drawing.Size(56, 17);
			this.lblCorridaPesagem.TabIndex = 5;
			this.lblCorridaPesagem.Text = "Corrida";
			this.lblCorridaPesagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCorridaPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCorridaPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCorridaPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblCorridaPesagem.Location = new System.Drawing.Point(127, 10);
			this.lblCorridaPesagem.TabStop = false;

#endregion lblCorridaPesagem

#region cpoCorridaPesagem

			cpoCorridaPesagem.MaxLength = 45;
			this.cpoCorridaPesagem.Name = "cpoCorridaPesagem";
			this.cpoCorridaPesagem.Size = new System.Drawing.Size(323, 21);
			this.cpoCorridaPesagem.TabIndex = 6;
			this.cpoCorridaPesagem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(cpoCorridaPesagem, "Corrida");
			cpoCorridaPesagem.Multiline = false;
			cpoCorridaPesagem.WordWrap = false;
			cpoCorridaPesagem.TabStop = true;
			this.cpoCorridaPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCorridaPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoCorridaPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoCorridaPesagem.Location = new System.Drawing.Point(127, 27);

#endregion cpoCorridaPesagem

#region btnCorridaPesagem

			this.btnCorridaPesagem.Name = "btnCorridaPesagem";
			this.btnCorridaPesagem.Size = new System.Drawing.Size(21, 21);
			this.btnCorridaPesagem.TabIndex = 7;
			btnCorridaPesagem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCorridaPesagem.ImageList = this.Thread.Presentation.ImageList;
			this.btnCorridaPesagem.ImageIndex = 12;
			this.btnCorridaPesagem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCorridaPesagem.BackColor = System.Drawing.Color.Transparent;
			this.btnCorridaPesagem.TabStop = false;
			this.btnCorridaPesagem.Tag = "CorridaPesagem";
			this.btnCorridaPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCorridaPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnCorridaPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnCorridaPesagem.Location = new System.Drawing.Point(450, 27);

#endregion btnCorridaPesagem

#region lblCorridaPesagemPF

			this.lblCorridaPesagemPF.Name = "lblCorridaPesagemPF";
			this.lblCorridaPesagemPF.Size = new System.Drawing.Size(255, 21);
			this.lblCorridaPesagemPF.TabIndex = 8;
			this.lblCorridaPesagemPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblCorridaPesagemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCorridaPesagemPF.TabStop = false;
			this.lblCorridaPesagemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCorridaPesagemPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCorridaPesagemPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblCorridaPesagemPF.Location = new System.Drawing.Point(471, 27);

#endregion lblCorridaPesagemPF

#region lblNumeroPesagem

			this.lblNumeroPesagem.Name = "lblNumeroPesagem";
			this.lblNumeroPesagem.Size = new System.Drawing.Size(92, 17);
			this.lblNumeroPesagem.TabIndex = 9;
			this.lblNumeroPesagem.Text = "Número (Auto)";
			this.lblNumeroPesagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNumeroPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNumeroPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblNumeroPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblNumeroPesagem.Location = new System.Drawing.Point(10, 53);
			this.lblNumeroPesagem.TabStop = false;

#endregion lblNumeroPesagem

#region cpoNumeroPesagem

			cpoNumeroPesagem.MaxLength = 7;
			this.cpoNumeroPesagem.Name = "cpoNumeroPesagem";
			this.cpoNumeroPesagem.Size = new System.Drawing.Size(117, 21);
			this.cpoNumeroPesagem.TabIndex = 10;
			this.cpoNumeroPesagem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(cpoNumeroPesagem, "Número");
			cpoNumeroPesagem.Multiline = false;
			cpoNumeroPesagem.WordWrap = false;
			cpoNumeroPesagem.TabStop = true;
			this.cpoNumeroPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNumeroPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoNumeroPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoNumeroPesagem.Location = new System.Drawing.Point(10, 70);

#endregion cpoNumeroPesagem

#region lblDataPesagem

			this.lblDataPesagem.Name = "lblDataPesagem";
			this.lblDataPesagem.Size = new System.Drawing.Size(87, 17);
			this.lblDataPesagem.TabIndex = 11;
			this.lblDataPesagem.Text = "Data Pesagem";
			this.lblDataPesagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataPesagem.Location = new System.Drawing.Point(10, 96);
			this.lblDataPesagem.TabStop = false;

#endregion lblDataPesagem

#region cpoDataPesagem

			cpoDataPesagem.MaxLength = 10;
			this.cpoDataPesagem.Name = "cpoDataPesagem";
			this.cpoDataPesagem.Size = new System.Drawing.Size(110, 21);
			this.cpoDataPesagem.TabIndex = 12;
			this.cpoDataPesagem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(cpoDataPesagem, "Data da Pesagem");
			cpoDataPesagem.Multiline = false;
			cpoDataPesagem.WordWrap = false;
			cpoDataPesagem.TabStop = true;
			this.cpoDataPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataPesagem.Location = new System.Drawing.Point(10, 113);

#endregion cpoDataPesagem

#region lblHoraPesagem

			this.lblHoraPesagem.Name = "lblHoraPesagem";
			this.lblHoraPesagem.Size = new System.Drawing.Size(88, 17);
			this.lblHoraPesagem.TabIndex = 13;
			this.lblHoraPesagem.Text = "Hora Pesagem";
			this.lblHoraPesagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHoraPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblHoraPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblHoraPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblHoraPesagem.Location = new System.Drawing.Point(127, 96);
			this.lblHoraPesagem.TabStop = false;

#endregion lblHoraPesagem

#region cpoHoraPesagem

			cpoHoraPesagem.MaxLength = 8;
			this.cpoHoraPesagem.Name = "cpoHoraPesagem";
			this.cpoHoraPesagem.Size = new System.Drawing.Size(110, 21);
			this.cpoHoraPesagem.TabIndex = 14;
			this.cpoHoraPesagem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(cpoHoraPesagem, "Hora da Pesagem");
			cpoHoraPesagem.Multiline = false;
			cpoHoraPesagem.WordWrap = false;
			cpoHoraPesagem.TabStop = true;
			this.cpoHoraPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoHoraPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoHoraPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoHoraPesagem.Location = new System.Drawing.Point(127, 113);

#endregion cpoHoraPesagem

#region lblVeiculoPesagem

			this.lblVeiculoPesagem.Name = "lblVeiculoPesagem";
			this.lblVeiculoPesagem.Size = new System.Drawing.Size(55, 17);
			this.lblVeiculoPesagem.TabIndex = 15;
			this.lblVeiculoPesagem.Text = "Veículo";
			this.lblVeiculoPesagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblVeiculoPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVeiculoPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblVeiculoPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblVeiculoPesagem.Location = new System.Drawing.Point(10, 139);
			this.lblVeiculoPesagem.TabStop = false;

#endregion lblVeiculoPesagem

#region cpoVeiculoPesagem

			cpoVeiculoPesagem.MaxLength = 10;
			this.cpoVeiculoPesagem.Name = "cpoVeiculoPesagem";
			this.cpoVeiculoPesagem.Size = new System.Drawing.Size(117, 21);
			this.cpoVeiculoPesagem.TabIndex = 16;
			this.cpoVeiculoPesagem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(cpoVeiculoPesagem, "Veículo");
			cpoVeiculoPesagem.Multiline = false;
			cpoVeiculoPesagem.WordWrap = false;
			cpoVeiculoPesagem.TabStop = true;
			this.cpoVeiculoPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoVeiculoPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoVeiculoPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoVeiculoPesagem.Location = new System.Drawing.Point(10, 156);

#endregion cpoVeiculoPesagem

#region btnVeiculoPesagem

			this.btnVeiculoPesagem.Name = "btnVeiculoPesagem";
			this.btnVeiculoPesagem.Size = new System.Drawing.Size(21, 21);
			this.btnVeiculoPesagem.TabIndex = 17;
			btnVeiculoPesagem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnVeiculoPesagem.ImageList = this.Thread.Presentation.ImageList;
			this.btnVeiculoPesagem.ImageIndex = 12;
			this.btnVeiculoPesagem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnVeiculoPesagem.BackColor = System.Drawing.Color.Transparent;
			this.btnVeiculoPesagem.TabStop = false;
			this.btnVeiculoPesagem.Tag = "VeiculoPesagem";
			this.btnVeiculoPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnVeiculoPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnVeiculoPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnVeiculoPesagem.Location = new System.Drawing.Point(127, 156);

#endregion btnVeiculoPesagem

#region lblVeiculoPesagemPF

			this.lblVeiculoPesagemPF.Name = "lblVeiculoPesagemPF";
			this.lblVeiculoPesagemPF.Size = new System.Drawing.Size(151, 21);
			this.lblVeiculoPesagemPF.TabIndex = 18;
			this.lblVeiculoPesagemPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblVeiculoPesagemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblVeiculoPesagemPF.TabStop = false;
			this.lblVeiculoPesagemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVeiculoPesagemPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblVeiculoPesagemPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblVeiculoPesagemPF.Location = new System.Drawing.Point(148, 156);

#endregion lblVeiculoPesagemPF

#region lblMotoristaPesagem

			this.lblMotoristaPesagem.Name = "lblMotoristaPesagem";
			this.lblMotoristaPesagem.Size = new System.Drawing.Size(67, 17);
			this.lblMotoristaPesagem.TabIndex = 19;
			this.lblMotoristaPesagem.Text = "Motorista";
			this.lblMotoristaPesagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMotoristaPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMotoristaPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblMotoristaPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblMotoristaPesagem.Location = new System.Drawing.Point(306, 139);
			this.lblMotoristaPesagem.TabStop = false;

#endregion lblMotoristaPesagem

#region cpoMotoristaPesagem

			cpoMotoristaPesagem.MaxLength = 9;
			this.cpoMotoristaPesagem.Name = "cpoMotoristaPesagem";
			this.cpoMotoristaPesagem.Size = new System.Drawing.Size(76, 21);
			this.cpoMotoristaPesagem.TabIndex = 20;
			this.cpoMotoristaPesagem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(cpoMotoristaPesagem, "Motorista");
			cpoMotoristaPesagem.Multiline = false;
			cpoMotoristaPesagem.WordWrap = false;
			cpoMotoristaPesagem.TabStop = true;
			this.cpoMotoristaPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMotoristaPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoMotoristaPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoMotoristaPesagem.Location = new System.Drawing.Point(306, 156);

#endregion cpoMotoristaPesagem

#region btnMotoristaPesagem

			this.btnMotoristaPesagem.Name = "btnMotoristaPesagem";
			this.btnMotoristaPesagem.Size = new System.Drawing.Size(21, 21);
			this.btnMotoristaPesagem.TabIndex = 21;
			btnMotoristaPesagem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnMotoristaPesagem.ImageList = this.Thread.Presentation.ImageList;
			this.btnMotoristaPesagem.ImageIndex = 12;
			this.btnMotoristaPesagem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnMotoristaPesagem.BackColor = System.Drawing.Color.Transparent;
			this.btnMotoristaPesagem.TabStop = false;
			this.btnMotoristaPesagem.Tag = "MotoristaPesagem";
			this.btnMotoristaPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnMotoristaPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnMotoristaPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnMotoristaPesagem.Location = new System.Drawing.Point(382, 156);

#endregion btnMotoristaPesagem

#region lblMotoristaPesagemPF

			this.lblMotoristaPesagemPF.Name = "lblMotoristaPesagemPF";
			this.lblMotoristaPesagemPF.Size = new System.Drawing.Size(234, 21);
			this.lblMotoristaPesagemPF.TabIndex = 22;
			this.lblMotoristaPesagemPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblMotoristaPesagemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMotoristaPesagemPF.TabStop = false;
			this.lblMotoristaPesagemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMotoristaPesagemPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblMotoristaPesagemPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblMotoristaPesagemPF.Location = new System.Drawing.Point(403, 156);

#endregion lblMotoristaPesagemPF

#region lblRecipientePesagem

			this.lblRecipientePesagem.Name = "lblRecipientePesagem";
			this.lblRecipientePesagem.Size = new System.Drawing.Size(72, 17);
			this.lblRecipientePesagem.TabIndex = 23;
			this.lblRecipientePesagem.Text = "Recipiente";
			this.lblRecipientePesagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblRecipientePesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRecipientePesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblRecipientePesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblRecipientePesagem.Location = new System.Drawing.Point(10, 182);
			this.lblRecipientePesagem.TabStop = false;

#endregion lblRecipientePesagem

#region cpoRecipientePesagem

			cpoRecipientePesagem.MaxLength = 16;
			this.cpoRecipientePesagem.Name = "cpoRecipientePesagem";
			this.cpoRecipientePesagem.Size = new System.Drawing.Size(117, 21);
			this.cpoRecipientePesagem.TabIndex = 24;
			this.cpoRecipientePesagem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(cpoRecipientePesagem, "Recipiente");
			cpoRecipientePesagem.Multiline = false;
			cpoRecipientePesagem.WordWrap = false;
			cpoRecipientePesagem.TabStop = true;
			this.cpoRecipientePesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoRecipientePesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoRecipientePesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoRecipientePesagem.Location = new System.Drawing.Point(10, 199);

#endregion cpoRecipientePesagem

#region btnRecipientePesagem

			this.btnRecipientePesagem.Name = "btnRecipientePesagem";
			this.btnRecipientePesagem.Size = new System.Drawing.Size(21, 21);
			this.btnRecipientePesagem.TabIndex = 25;
			btnRecipientePesagem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnRecipientePesagem.ImageList = this.Thread.Presentation.ImageList;
			this.btnRecipientePesagem.ImageIndex = 12;
			this.btnRecipientePesagem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnRecipientePesagem.BackColor = System.Drawing.Color.Transparent;
			this.btnRecipientePesagem.TabStop = false;
			this.btnRecipientePesagem.Tag = "RecipientePesagem";
			this.btnRecipientePesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnRecipientePesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnRecipientePesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnRecipientePesagem.Location = new System.Drawing.Point(127, 199);

#endregion btnRecipientePesagem

#region lblRecipientePesagemPF

			this.lblRecipientePesagemPF.Name = "lblRecipientePesagemPF";
			this.lblRecipientePesagemPF.Size = new System.Drawing.Size(151, 21);
			this.lblRecipientePesagemPF.TabIndex = 26;
			this.lblRecipientePesagemPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblRecipientePesagemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblRecipientePesagemPF.TabStop = false;
			this.lblRecipientePesagemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRecipientePesagemPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblRecipientePesagemPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblRecipientePesagemPF.Location = new System.Drawing.Point(148, 199);

#endregion lblRecipientePesagemPF

#region lblTaraPesagem

			this.lblTaraPesagem.Name = "lblTaraPesagem";
			this.lblTaraPesagem.Size = new System.Drawing.Size(65, 17);
			this.lblTaraPesagem.TabIndex = 27;
			this.lblTaraPesagem.Text = "Tara (Kg)";
			this.lblTaraPesagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTaraPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTaraPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTaraPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblTaraPesagem.Location = new System.Drawing.Point(10, 225);
			this.lblTaraPesagem.TabStop = false;

#endregion lblTaraPesagem

#region cpoTaraPesagem

			cpoTaraPesagem.MaxLength = 15;
			this.cpoTaraPesagem.Name = "cpoTaraPesagem";
			this.cpoTaraPesagem.Size = new System.Drawing.Size(117, 21);
			this.cpoTaraPesagem.TabIndex = 28;
			this.cpoTaraPesagem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(cpoTaraPesagem, "Tara");
			cpoTaraPesagem.Multiline = false;
			cpoTaraPesagem.WordWrap = false;
			cpoTaraPesagem.TabStop = true;
			this.cpoTaraPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTaraPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoTaraPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoTaraPesagem.Location = new System.Drawing.Point(10, 242);

#endregion cpoTaraPesagem

#region btnPararLeitura

			this.btnPararLeitura.Name = "btnPararLeitura";
			this.btnPararLeitura.Size = new System.Drawing.Size(110, 30);
			this.btnPararLeitura.TabIndex = 29;
			this.btnPararLeitura.Text = "Validar Leitura";
			this.btnPararLeitura.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.brabevexTip.SetToolTip(btnPararLeitura, "Validar Leitura");
			this.btnPararLeitura.TabStop = true;

			this.btnPararLeitura.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPararLeitura.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnPararLeitura.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnPararLeitura.Location = new System.Drawing.Point(137, 246);

#endregion btnPararLeitura

#region cpoPesagemSaidaAuto

			this.cpoPesagemSaidaAuto.Name = "cpoPesagemSaidaAuto";
			this.cpoPesagemSaidaAuto.Size = new System.Drawing.Size(197, 21);
			this.cpoPesagemSaidaAuto.TabIndex = 30;
			this.cpoPesagemSaidaAuto.Checked = false;
			this.cpoPesagemSaidaAuto.Checked = false;
			this.cpoPesagemSaidaAuto.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoPesagemSaidaAuto.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoPesagemSaidaAuto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(cpoPesagemSaidaAuto, "Pesagem da Saida Automatica");
			this.cpoPesagemSaidaAuto.TabStop = true;
			this.cpoPesagemSaidaAuto.Text = "Pesagem da Saida Automatica";
			this.cpoPesagemSaidaAuto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPesagemSaidaAuto.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoPesagemSaidaAuto.Location = new System.Drawing.Point(10, 273);

#endregion cpoPesagemSaidaAuto

#region lblPesoBruto

			this.lblPesoBruto.Name = "lblPesoBruto";
			this.lblPesoBruto.Size = new System.Drawing.Size(95, 17);
			this.lblPesoBruto.TabIndex = 31;
			this.lblPesoBruto.Text = "Peso Bruto (Kg)";
			this.lblPesoBruto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPesoBruto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPesoBruto.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblPesoBruto.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblPesoBruto.Location = new System.Drawing.Point(10, 299);
			this.lblPesoBruto.TabStop = false;

#endregion lblPesoBruto

#region cpoPesoBruto

			cpoPesoBruto.MaxLength = 15;
			this.cpoPesoBruto.Name = "cpoPesoBruto";
			this.cpoPesoBruto.Size = new System.Drawing.Size(117, 21);
			this.cpoPesoBruto.TabIndex = 32;
			this.cpoPesoBruto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(cpoPesoBruto, "Peso Bruto");
			cpoPesoBruto.Multiline = false;
			cpoPesoBruto.WordWrap = false;
			cpoPesoBruto.TabStop = true;
			this.cpoPesoBruto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPesoBruto.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoPesoBruto.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoPesoBruto.Location = new System.Drawing.Point(10, 316);

#endregion cpoPesoBruto

#region lblPesoLiquido

			this.lblPesoLiquido.Name = "lblPesoLiquido";
			this.lblPesoLiquido.Size = new System.Drawing.Size(105, 17);
			this.lblPesoLiquido.TabIndex = 33;
			this.lblPesoLiquido.Text = "Peso Líquido (Kg)";
			this.lblPesoLiquido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPesoLiquido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPesoLiquido.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblPesoLiquido.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblPesoLiquido.Location = new System.Drawing.Point(134, 299);
			this.lblPesoLiquido.TabStop = false;

#endregion lblPesoLiquido

#region cpoPesoLiquido

			cpoPesoLiquido.MaxLength = 15;
			this.cpoPesoLiquido.Name = "cpoPesoLiquido";
			this.cpoPesoLiquido.Size = new System.Drawing.Size(117, 21);
			this.cpoPesoLiquido.TabIndex = 34;
			this.cpoPesoLiquido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(cpoPesoLiquido, "Peso Líquido");
			cpoPesoLiquido.Multiline = false;
			cpoPesoLiquido.WordWrap = false;
			cpoPesoLiquido.TabStop = true;
			this.cpoPesoLiquido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPesoLiquido.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoPesoLiquido.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoPesoLiquido.Location = new System.Drawing.Point(134, 316);

#endregion cpoPesoLiquido

#region lblHoraEntrada

			this.lblHoraEntrada.Name = "lblHoraEntrada";
			this.lblHoraEntrada.Size = new System.Drawing.Size(77, 17);
			this.lblHoraEntrada.TabIndex = 35;
			this.lblHoraEntrada.Text = "Hora (Tara)";
			this.lblHoraEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHoraEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblHoraEntrada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblHoraEntrada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblHoraEntrada.Location = new System.Drawing.Point(258, 299);
			this.lblHoraEntrada.TabStop = false;

#endregion lblHoraEntrada

#region cpoHoraEntrada

			cpoHoraEntrada.MaxLength = 8;
			this.cpoHoraEntrada.Name = "cpoHoraEntrada";
			this.cpoHoraEntrada.Size = new System.Drawing.Size(110, 21);
			this.cpoHoraEntrada.TabIndex = 36;
			this.cpoHoraEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(cpoHoraEntrada, "Hora de Entrada da Pesagem de Tara");
			cpoHoraEntrada.Multiline = false;
			cpoHoraEntrada.WordWrap = false;
			cpoHoraEntrada.TabStop = true;
			this.cpoHoraEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoHoraEntrada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoHoraEntrada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoHoraEntrada.Location = new System.Drawing.Point(258, 316);

#endregion cpoHoraEntrada

#region lblBalanceiroSaida

			this.lblBalanceiroSaida.Name = "lblBalanceiroSaida";
			this.lblBalanceiroSaida.Size = new System.Drawing.Size(72, 17);
			this.lblBalanceiroSaida.TabIndex = 37;
			this.lblBalanceiroSaida.Text = "Balanceiro";
			this.lblBalanceiroSaida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBalanceiroSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBalanceiroSaida.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblBalanceiroSaida.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblBalanceiroSaida.Location = new System.Drawing.Point(10, 342);
			this.lblBalanceiroSaida.TabStop = false;

#endregion lblBalanceiroSaida

#region cpoBalanceiroSaida

			cpoBalanceiroSaida.MaxLength = 15;
			this.cpoBalanceiroSaida.Name = "cpoBalanceiroSaida";
			this.cpoBalanceiroSaida.Size = new System.Drawing.Size(117, 21);
			this.cpoBalanceiroSaida.TabIndex = 38;
			this.cpoBalanceiroSaida.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(cpoBalanceiroSaida, "Balanceiro");
			cpoBalanceiroSaida.Multiline = false;
			cpoBalanceiroSaida.WordWrap = false;
			cpoBalanceiroSaida.TabStop = true;
			this.cpoBalanceiroSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBalanceiroSaida.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoBalanceiroSaida.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoBalanceiroSaida.Location = new System.Drawing.Point(10, 359);

#endregion cpoBalanceiroSaida

#region btnBalanceiroSaida

			this.btnBalanceiroSaida.Name = "btnBalanceiroSaida";
			this.btnBalanceiroSaida.Size = new System.Drawing.Size(21, 21);
			this.btnBalanceiroSaida.TabIndex = 39;
			btnBalanceiroSaida.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBalanceiroSaida.ImageList = this.Thread.Presentation.ImageList;
			this.btnBalanceiroSaida.ImageIndex = 12;
			this.btnBalanceiroSaida.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBalanceiroSaida.BackColor = System.Drawing.Color.Transparent;
			this.btnBalanceiroSaida.TabStop = false;
			this.btnBalanceiroSaida.Tag = "BalanceiroSaida";
			this.btnBalanceiroSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBalanceiroSaida.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnBalanceiroSaida.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnBalanceiroSaida.Location = new System.Drawing.Point(127, 359);

#endregion btnBalanceiroSaida

#region lblBalanceiroSaidaPF

			this.lblBalanceiroSaidaPF.Name = "lblBalanceiroSaidaPF";
			this.lblBalanceiroSaidaPF.Size = new System.Drawing.Size(255, 21);
			this.lblBalanceiroSaidaPF.TabIndex = 40;
			this.lblBalanceiroSaidaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblBalanceiroSaidaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBalanceiroSaidaPF.TabStop = false;
			this.lblBalanceiroSaidaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBalanceiroSaidaPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblBalanceiroSaidaPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblBalanceiroSaidaPF.Location = new System.Drawing.Point(148, 359);

#endregion lblBalanceiroSaidaPF

#region lblLoteDestino

			this.lblLoteDestino.Name = "lblLoteDestino";
			this.lblLoteDestino.Size = new System.Drawing.Size(78, 17);
			this.lblLoteDestino.TabIndex = 41;
			this.lblLoteDestino.Text = "LoteDestino";
			this.lblLoteDestino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLoteDestino.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLoteDestino.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblLoteDestino.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblLoteDestino.Location = new System.Drawing.Point(410, 342);
			this.lblLoteDestino.TabStop = false;

#endregion lblLoteDestino

#region cpoLoteDestino

			cpoLoteDestino.MaxLength = 17;
			this.cpoLoteDestino.Name = "cpoLoteDestino";
			this.cpoLoteDestino.Size = new System.Drawing.Size(131, 21);
			this.cpoLoteDestino.TabIndex = 42;
			this.cpoLoteDestino.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(cpoLoteDestino, "Lote de Destino do Gusa");
			cpoLoteDestino.Multiline = false;
			cpoLoteDestino.WordWrap = false;
			cpoLoteDestino.TabStop = true;
			this.cpoLoteDestino.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoLoteDestino.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoLoteDestino.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoLoteDestino.Location = new System.Drawing.Point(410, 359);

#endregion cpoLoteDestino

#region btnLoteDestino

			this.btnLoteDestino.Name = "btnLoteDestino";
			this.btnLoteDestino.Size = new System.Drawing.Size(21, 21);
			this.btnLoteDestino.TabIndex = 43;
			btnLoteDestino.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnLoteDestino.ImageList = this.Thread.Presentation.ImageList;
			this.btnLoteDestino.ImageIndex = 12;
			this.btnLoteDestino.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnLoteDestino.BackColor = System.Drawing.Color.Transparent;
			this.btnLoteDestino.TabStop = false;
			this.btnLoteDestino.Tag = "LoteDestino";
			this.btnLoteDestino.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnLoteDestino.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnLoteDestino.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnLoteDestino.Location = new System.Drawing.Point(541, 359);

#endregion btnLoteDestino

#region lblLoteDestinoPF

			this.lblLoteDestinoPF.Name = "lblLoteDestinoPF";
			this.lblLoteDestinoPF.Size = new System.Drawing.Size(213, 21);
			this.lblLoteDestinoPF.TabIndex = 44;
			this.lblLoteDestinoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblLoteDestinoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblLoteDestinoPF.TabStop = false;
			this.lblLoteDestinoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLoteDestinoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblLoteDestinoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblLoteDestinoPF.Location = new System.Drawing.Point(562, 359);

#endregion lblLoteDestinoPF

#region cpoFecharCorrida

			this.cpoFecharCorrida.Name = "cpoFecharCorrida";
			this.cpoFecharCorrida.Size = new System.Drawing.Size(146, 21);
			this.cpoFecharCorrida.TabIndex = 45;
			this.cpoFecharCorrida.Checked = false;
			this.cpoFecharCorrida.Checked = false;
			this.cpoFecharCorrida.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoFecharCorrida.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoFecharCorrida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(cpoFecharCorrida, "Fechar esta Corrida");
			this.cpoFecharCorrida.TabStop = true;
			this.cpoFecharCorrida.Text = "Fechar esta Corrida";
			this.cpoFecharCorrida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoFecharCorrida.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoFecharCorrida.Location = new System.Drawing.Point(10, 390);

#endregion cpoFecharCorrida

#region cpoCancelado

			this.cpoCancelado.Name = "cpoCancelado";
			this.cpoCancelado.Size = new System.Drawing.Size(97, 21);
			this.cpoCancelado.TabIndex = 46;
			this.cpoCancelado.Checked = false;
			this.cpoCancelado.Checked = false;
			this.cpoCancelado.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoCancelado.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoCancelado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(cpoCancelado, "Pesagem Cancelada");
			this.cpoCancelado.TabStop = true;
			this.cpoCancelado.Text = "Cancelado";
			this.cpoCancelado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCancelado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoCancelado.Location = new System.Drawing.Point(10, 421);

#endregion cpoCancelado

#region cpoDadosAnalisePesagem

			this.cpoDadosAnalisePesagem.Name = "cpoDadosAnalisePesagem";
			this.cpoDadosAnalisePesagem.Size = new System.Drawing.Size(785, 499);
			this.cpoDadosAnalisePesagem.Tag = "";
			this.cpoDadosAnalisePesagem.TabIndex = 47;
			this.cpoDadosAnalisePesagem.Text = "Dados da Análise";
			this.cpoDadosAnalisePesagem.Controls.AddRange(new System.Windows.Forms.Control[] {
																																													this.lblListaAnalise,
																																													this.dgListaAnalise});
			this.cpoDadosAnalisePesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDadosAnalisePesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoDadosAnalisePesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoDadosAnalisePesagem.Location = new System.Drawing.Point(0, 0);
			this.cpoDadosAnalisePesagem.TabStop = true;

#endregion cpoDadosAnalisePesagem

#region lblListaAnalise

			this.lblListaAnalise.Name = "lblListaAnalise";
			this.lblListaAnalise.Size = new System.Drawing.Size(227, 17);
			this.lblListaAnalise.TabIndex = 48;
			this.lblListaAnalise.Text = "Resultado Análise dos Elementos";
			this.lblListaAnalise.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblListaAnalise.UseMnemonic = true;
			this.lblListaAnalise.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblListaAnalise.TabStop = true;
			this.lblListaAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblListaAnalise.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblListaAnalise.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblListaAnalise.Location = new System.Drawing.Point(11, 12);

#endregion lblListaAnalise

#region dgListaAnalise

			this.dgListaAnalise.Name = "dgListaAnalise";
			this.dgListaAnalise.Size = new System.Drawing.Size(765, 462);
			this.dgListaAnalise.TabIndex = 49;
			dgListaAnalise.TabStop = false;
			this.dgListaAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgListaAnalise.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgListaAnalise.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.dgListaAnalise.Location = new System.Drawing.Point(11, 29);

#endregion dgListaAnalise

#region cpoObs

			this.cpoObs.Name = "cpoObs";
			this.cpoObs.Size = new System.Drawing.Size(785, 499);
			this.cpoObs.Tag = "";
			this.cpoObs.TabIndex = 53;
			this.cpoObs.Text = "Observações";
			this.cpoObs.Controls.AddRange(new System.Windows.Forms.Control[] {
							this.lblObservacao,
							this.cpoObservacao});
			this.cpoObs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoObs.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoObs.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoObs.Location = new System.Drawing.Point(0, 0);
			this.cpoObs.TabStop = true;
#endregion cpoObs

#region lblObservacao

			this.lblObservacao.Name = "lblObservacao";
			this.lblObservacao.Size = new System.Drawing.Size(78, 17);
			this.lblObservacao.TabIndex = 54;
			this.lblObservacao.Text = "Observação";
			this.lblObservacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblObservacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblObservacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblObservacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblObservacao.Location = new System.Drawing.Point(11, 70);
			this.lblObservacao.TabStop = false;
#endregion lblObservacao

#region cpoObservacao

			cpoObservacao.MaxLength = 0;
			this.cpoObservacao.Name = "cpoObservacao";
			this.cpoObservacao.Size = new System.Drawing.Size(765, 347);
			this.cpoObservacao.TabIndex = 55;
			this.cpoObservacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(cpoObservacao, "Observações Gerais");
			cpoObservacao.Multiline = true;
			cpoObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			cpoObservacao.WordWrap = true;
			cpoObservacao.AcceptsReturn = true;
			cpoObservacao.TabStop = true;
			this.cpoObservacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoObservacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoObservacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoObservacao.Location = new System.Drawing.Point(11, 87);

#endregion cpoObservacao

#region FrmPesagemCorridaSaida

			this.Name = "FrmPesagemCorridaSaida";
			this.Text = "Pesagem da Corrida";
			this.lblBrabevexFormLabel.Text = "Pesagem da Corrida";
			this.brabevexTip.SetToolTip(this, "Pesagens das Corridas");
			this.ShowInTaskbar = false;

			Controls.AddRange(new System.Windows.Forms.Control[] {
						 this.cpoConteudoPesagemCorrida});
			this.ResumeLayout(false);

#endregion FrmPesagemCorridaSaida
		}

		#endregion


		#region IFrmBrabevexDataEntry Members

		/// <summary>
		/// Native implementation for IFrmBrabevexData.BrabevexSearchCtrl.
		/// </summary>
		System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexSearchCtrl
		{
			// Explicit interface members can be reached only through an interface reference. Each
			// getter here returns the base form's member of the same name.
			get
			{
				return base.BrabevexSearchCtrl;
			}
		}


		/// <summary>
		/// Native implementation for IFrmBrabevexData.BrabevexAdSearchCtrl.
		/// </summary>
		System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
		{
			get
			{
				return base.BrabevexAdSearchCtrl;
			}
		}


		/// <summary>
		/// Native implementation for IFrmBrabevexData.BrabevexDeleteCtrl.
		/// </summary>
		System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl
		{
			get
			{
				return base.BrabevexDeleteCtrl;
			}
		}


		/// <summary>
		/// Native implementation for IFrmBrabevexData.BrabevexSaveCtrl.
		/// </summary>
		System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexSaveCtrl
		{
			get
			{
				return base.BrabevexSaveCtrl;
			}
		}


		/// <summary>
		/// Native implementation for IFrmBrabevexData.BrabevexEditCtrl.
		/// </summary>
		System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexEditCtrl
		{
			get
			{
				return base.BrabevexEditCtrl;
			}
		}


		#endregion


		#region IFrmBrabevexData Members

		/// <summary>
		/// Native implementation for IFrmBrabevexData.BrabevexNewCtrl.
		/// </summary>
		System.Windows.Forms.Button IFrmBrabevexData.BrabevexNewCtrl
		{
			// The same forwarding, for the navigation and edit buttons of IFrmBrabevexData.
			get
			{
				return base.BrabevexNewCtrl;
			}
		}


		/// <summary>
		/// Native implementation for IFrmBrabevexData.BrabevexUndoCtrl.
		/// </summary>
		System.Windows.Forms.Button IFrmBrabevexData.BrabevexUndoCtrl
		{
			get
			{
				return base.BrabevexUndoCtrl;
			}
		}


		/// <summary>
		/// Native implementation for IFrmBrabevexData.BrabevexLastCtrl.
		/// </summary>
		System.Windows.Forms.Button IFrmBrabevexData.BrabevexLastCtrl
		{
			get
			{
				return base.BrabevexLastCtrl;
			}
		}


		/// <summary>
		/// Native implementation for IFrmBrabevexData.BrabevexPreviousCtrl.
		/// </summary>
		System.Windows.Forms.Button IFrmBrabevexData.BrabevexPreviousCtrl
		{
			get
			{
				return base.BrabevexPreviousCtrl;
			}
		}


		/// <summary>
		/// Native implementation for IFrmBrabevexData.BrabevexNextCtrl.
		/// </summary>
		System.Windows.Forms.Button IFrmBrabevexData.BrabevexNextCtrl
		{
			get
			{
				return base.BrabevexNextCtrl;
			}
		}


		/// <summary>
		/// Native implementation for IFrmBrabevexData.BrabevexFirstCtrl.
		/// </summary>
		System.Windows.Forms.Button IFrmBrabevexData.BrabevexFirstCtrl
		{
			get
			{
				return base.BrabevexFirstCtrl;
			}
		}

		/// <summary>
		/// Native implementation for IFrmBrabevexData.BrabevexNavLabelCtrl.
		/// </summary>
		System.Windows.Forms.Label IFrmBrabevexData.BrabevexNavLabelCtrl
		{
			get
			{
				return base.BrabevexNavLabelCtrl;
			}
		}


		/// <summary>
		/// Native implementation for IFrmBrabevexData.BrabevexNavCtrl.
		/// </summary>
		System.Windows.Forms.Panel IFrmBrabevexData.BrabevexNavCtrl
		{
			get
			{
				return base.BrabevexNavCtrl;
			}
		}
		#endregion


		#region IFrmBrabevex Members

		/// <summary>
		/// Native implementation for IFrmBrabevex.BrabevexFormName.
		/// </summary>
		string IFrmBrabevex.BrabevexFormName
		{
			// Returns the base form's name, not the Name set in InitializeComponent.
			get
			{
				return base.BrabevexFormName;
			}
		}


		/// <summary>
		/// Native implementation for IFrmBrabevex.BrabevexFormLabelCtrl.
		/// </summary>
		System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get
			{
				return base.BrabevexFormLabelCtrl;
			}
		}


		/// <summary>
		/// Native implementation for IFrmBrabevex.BrabevexActionsCtrl.
		/// </summary>
		System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl
		{
			get
			{
				return base.BrabevexActionsCtrl;
			}
		}


		/// <summary>
		/// Native implementation for IFrmBrabevex.BrabevexDescLineCtrl.
		/// </summary>
		System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl
		{
			get
			{
				return base.BrabevexDescLineCtrl;
			}
		}


		/// <summary>
		/// Native implementation for IFrmBrabevex.BrabevexStateCtrl.
		/// </summary>
		System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl
		{
			get
			{
				return base.BrabevexStateCtrl;
			}
		}


		/// <summary>
		/// Native implementation for IFrmBrabevex.BrabevexAcceptCtrl.
		/// </summary>
		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
		{
			get
			{
				return base.BrabevexAcceptCtrl;
			}
			// The setter writes to the base property, so setting through the interface and setting
			// through the base form change the same reference.
			set
			{
				base.BrabevexAcceptCtrl = value;
			}
		}


		/// <summary>
		/// Native implementation for IFrmBrabevex.BrabevexCancelCtrl.
		/// </summary>
		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl
		{
			get
			{
				return base.BrabevexCancelCtrl;
			}
			// Same pass-through as the accept control, for the cancel control.
			set
			{
				base.BrabevexCancelCtrl = value;
			}
		}
		#endregion


		#region IFrmBrabevexNet Members

		/// <summary>
		/// Native implementation for IFrmBrabevexNet.Hide.
		/// </summary>
		void IFrmBrabevexNet.Hide()
		{
			// Inside an explicit implementation, this.Hide() binds to the public Form.Hide and not
			// back to this interface member, so the call does not recurse.
			this.Hide();
		}


		/// <summary>
		/// Native implementation for IFrmBrabevexNet.Show.
		/// </summary>
		void IFrmBrabevexNet.Show()
		{
			this.Show();
		}


		/// <summary>
		/// Native implementation for IFrmBrabevexNet.ShowDialog.
		/// </summary>
		System.Windows.Forms.DialogResult IFrmBrabevexNet.ShowDialog()
		{
			// As with Hide, this.ShowDialog() resolves to the Form method, and its result is
			// returned unchanged.
			return this.ShowDialog();
		}


		/// <summary>
		/// Native implementation for IFrmBrabevexNet.Close.
		/// </summary>
		void IFrmBrabevexNet.Close()
		{
			// this.Close() resolves to Form.Close, for the same reason as Hide.
			this.Close();
		}


		/// <summary>
		/// Native implementation for IFrmBrabevexNet.SuspendLayout.
		/// </summary>
		void IFrmBrabevexNet.SuspendLayout()
		{
			this.SuspendLayout();
		}


		/// <summary>
		/// Native implementation for IFrmBrabevexNet.ResumeLayout.
		/// </summary>
		void IFrmBrabevexNet.ResumeLayout(bool performLayout)
		{
			// The performLayout flag is passed on unchanged.
			this.ResumeLayout(performLayout);
		}


		/// <summary>
		/// Native implementation for IFrmBrabevexNet.StartPosition.
		/// </summary>
		FormStartPosition IFrmBrabevexNet.StartPosition
		{
			get
			{
				return this.StartPosition;
			}
			set
			{
				// StartPosition set through the interface is stored on the form itself.
				this.StartPosition = value;
			}
		}


		/// <summary>
		/// Native implementation for IFrmBrabevexNet.FormBorderStyle.
		/// </summary>
		FormBorderStyle IFrmBrabevexNet.FormBorderStyle
		{
			get
			{
				return this.FormBorderStyle;
			}
			set
			{
				this.FormBorderStyle = value;
			}
		}


		/// <summary>
		/// Native implementation for IFrmBrabevexNet.Location.
		/// </summary>
		System.Drawing.Point IFrmBrabevexNet.Location
		{
			get
			{
				return this.Location;
			}
			set
			{
				this.Location = value;
			}
		}


		/// <summary>
		/// Native implementation for IFrmBrabevexNet.MdiParent.
		/// </summary>
		System.Windows.Forms.Form IFrmBrabevexNet.MdiParent
		{
			get
			{
				return this.MdiParent;
			}
			set
			{
				// Setting MdiParent through the interface places this form under the given parent,
				// as setting it on the form does.
				this.MdiParent = value;
			}
		}


		/// <summary>
		/// Native implementation for IFrmBrabevexNet.DialogResult.
		/// </summary>
		System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult
		{
			get
			{
				return this.DialogResult;
			}
			set
			{
				// Setting DialogResult on a form shown modally closes it, so this setter can end a
				// ShowDialog call.
				this.DialogResult = value;
			}
		}


		/// <summary>
		/// Native implementation of IFrmBrabevexNet.BrabevexTools1Ctrl.
		/// </summary>
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get
			{
				// The three tool panels and the footer are returned from the base form unchanged.
				return base.BrabevexTools1Ctrl;
			}
		}


		/// <summary>
		/// Native implementation of IFrmBrabevexNet.BrabevexTools2Ctrl.
		/// </summary>
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get
			{
				return base.BrabevexTools2Ctrl;
			}
		}


		/// <summary>
		/// Native implementation of IFrmBrabevexNet.BrabevexTools3Ctrl.
		/// </summary>
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get
			{
				return base.BrabevexTools3Ctrl;
			}
		}

		/// <summary>
		/// Native implementation of IFrmBrabevexNet.BrabevexFooterCtrl.
		/// </summary>
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get
			{
				return base.BrabevexFooterCtrl;
			}
		}


		/// <summary>
		/// Native implementation of IFrmBrabevexNet.BrabevexCloseCtrl.
		/// </summary>
		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get
			{
				return base.BrabevexCloseCtrl;
			}
		}
		/// <summary>
		/// Native implementation of IFrmBrabevexNet.BrabevexHelpCtrl.
		/// </summary>
		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get
			{
				return base.BrabevexHelpCtrl;
			}
		}

		/// <summary>
		/// Native implementation of IFrmBrabevexNet.BrabevexTipCtrl.
		/// </summary>
		System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl
		{
			get
			{
				return base.BrabevexTipCtrl;
			}
		}
		#endregion


		#region IFrmBrabevexWin Members

		/// <summary>
		/// Native implementation of IFrmBrabevexWin.BrabevexFooterMsgCtrl.
		/// </summary>
		System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			// Declared as an IFrmBrabevexNet member, the interface this class lists, although it
			// is grouped under the IFrmBrabevexWin region.
			get
			{
				return base.BrabevexFooterMsgCtrl;
			}
		}

		/// <summary>
		/// Native implementation of IFrmBrabevexWin.BrabevexFooterSignCtrl.
		/// </summary>
		System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get
			{
				return base.BrabevexFooterSignCtrl;
			}
		}
		#endregion

		/// <summary>
		/// Native implementation of IFrmBrabevexNet.FormControls.
		/// </summary>
		System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls
		{
			get
			{
				// Returns the base form's control collection, which holds the tab control added at
				// the end of InitializeComponent.
				return base.FormControls;
			}
		}


		/// <summary>
		/// Native implementation of IFrmBrabevexNet.Size.
		/// </summary>
		System.Drawing.Size IFrmBrabevexNet.Size
		{
			get
			{
				return base.Size;
			}
			// A size set through the interface goes to the same property the constructor sets from
			// the presentation settings.
			set
			{
				base.Size = value;
			}
		}
	}
}
