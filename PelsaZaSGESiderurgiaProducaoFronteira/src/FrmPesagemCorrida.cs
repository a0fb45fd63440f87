using System;
using System.Threading; 
using System.Globalization;
using System.Data; 
using System.Collections; 
using System.ComponentModel; 
using System.Drawing; 
using System.Windows.Forms; 
using System.Resources; 
using Brabevex.Client; 
using Brabevex.Client.Presentation.Forms; 
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Siderurgia.Producao.Fronteira
{
	/// <summary>
	/// Descrição breve de FrmPesagemCorrida.
	/// </summary>
	public class FrmPesagemCorrida : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		/// <summary>
		/// SetComplInfo receives this value together with the form id "1928".
		/// </summary>
		private string FORM_VERSION = "0c0e065f-e60b-48e8-88eb-ea25843e912f";

		/// <summary>
		/// Scratch reference reused while ConfigureComponentHandler builds the two form actions.
		/// After that method returns it still points at the CancelarPesagem action, and no other
		/// code in this class reads it.
		/// </summary>
		private BrabevexAction brabevexAction = null;

		/// <summary>
		/// The action images are read from this manager; InitializeComponent creates its own
		/// separate manager.
		/// </summary>
		ResourceManager resources = new ResourceManager(typeof(FrmPesagemCorrida));

		#region Component do Form

		/// <summary>
		/// Primary-key component and the only entry in PKCompons. Its PKValue is what both cancel
		/// paths put into the session, and the CancelarPesagem action filters on the AutoId
		/// control.
		/// </summary>
		private BrabevexAutoNum componAutoId = null;
		/// <summary>
		/// Tab control that holds the four tab pages: weighing data, driver times, analysis grid
		/// and observations.
		/// </summary>
		private System.Windows.Forms.TabControl cpoConteudoPesagemCorrida;
		/// <summary>
		/// First tab page. It holds every weighing field, the clerk, the cancellation flag and the
		/// cancellation reason.
		/// </summary>
		private System.Windows.Forms.TabPage cpoDadosPesagemCorrida;
		private System.Windows.Forms.Label lblAutoId;
		/// <summary>
		/// The designer disables this box and caps it at 9 characters, matching the disabled AutoId
		/// component and the 9-wide AutoId grid column.
		/// </summary>
		private System.Windows.Forms.TextBox cpoAutoId;
		private System.Windows.Forms.Label lblCorridaPesagem;
		private System.Windows.Forms.TextBox cpoCorridaPesagem;
		private System.Windows.Forms.Button btnCorridaPesagem;
		private System.Windows.Forms.Label lblCorridaPesagemPF;
		/// <summary>
		/// Hidden company component. It is the only field component given neither a label nor an
		/// edit control, and its value comes from cpoEmpresaPesagemCorrida_GetDValue.
		/// </summary>
		private BrabevexText componEmpresaPesagemCorrida = null;

		/// <summary>
		/// Lookup for the run being weighed. It is also the only component registered on the form's
		/// description line, so brabevexDescLine_Refresh builds that line from it.
		/// </summary>
		private BrabevexUserObject componCorridaPesagem = null;
		// Fim do Componente CorridaPesagem

		private BrabevexNum componNumeroPesagem = null;
		private System.Windows.Forms.Label lblNumeroPesagem;
		/// <summary>
		/// Designer caps this box at 7 characters, right-aligned, under the label "Número (Auto)".
		/// The component that owns it is disabled and not required.
		/// </summary>
		private System.Windows.Forms.TextBox cpoNumeroPesagem;
		/// <summary>
		/// Date component. For a new record it is filled in Prepare and in New from the "Data da
		/// Corrida" entry, or from today's date.
		/// </summary>
		private BrabevexDate componDataPesagem = null;
		private System.Windows.Forms.Label lblDataPesagem;
		/// <summary>
		/// Designer limit of 10 characters, exactly the length of the dd/MM/yyyy default written by
		/// Prepare and New; for example "05/03/2024" has 10 characters.
		/// </summary>
		private System.Windows.Forms.TextBox cpoDataPesagem;
		/// <summary>
		/// Time component. For a new record it defaults to the "Hora da Corrida" entry, or to the
		/// current time formatted HH:mm.
		/// </summary>
		private BrabevexNum componHoraPesagem = null;
		private System.Windows.Forms.Label lblHoraPesagem;
		/// <summary>
		/// Designer limit of 8 characters; the HH:mm default such as "14:07" uses 5 of them.
		/// </summary>
		private System.Windows.Forms.TextBox cpoHoraPesagem;

		/// <summary>
		/// Container lookup. Its stored text carries the session company code and a dot in front of
		/// the number; the prefix is added in the Validating handler and stripped again when the
		/// box gets focus.
		/// </summary>
		private BrabevexUserObject componRecipientePesagem = null;
		private System.Windows.Forms.Label lblRecipientePesagem;
		/// <summary>
		/// Box the container handlers rewrite. Validating writes the prefixed text into it, and
		/// GotFocus cuts everything up to the last dot.
		/// </summary>
		private System.Windows.Forms.TextBox cpoRecipientePesagem;
		private System.Windows.Forms.Button btnRecipientePesagem;
		private System.Windows.Forms.Label lblRecipientePesagemPF;
		// Fim do Componente RecipientePesagem

		private BrabevexUserObject componVeiculoPesagem = null;
		private System.Windows.Forms.Label lblVeiculoPesagem;
		/// <summary>
		/// Plate box. Its Validating handler rewrites the text through FormatarPlaca before the
		/// component sees it, then may fill the driver and tare.
		/// </summary>
		private System.Windows.Forms.TextBox cpoVeiculoPesagem;
		private System.Windows.Forms.Button btnVeiculoPesagem;
		private System.Windows.Forms.Label lblVeiculoPesagemPF;
		// Fim do Componente VeiculoPesagem

		private BrabevexUserObject componMotoristaPesagem = null;
		private System.Windows.Forms.Label lblMotoristaPesagem;
		/// <summary>
		/// Driver box. Besides manual entry or search, PegarMotorista can set its component when a
		/// vehicle with a known driver is validated.
		/// </summary>
		private System.Windows.Forms.TextBox cpoMotoristaPesagem;
		private System.Windows.Forms.Button btnMotoristaPesagem;
		private System.Windows.Forms.Label lblMotoristaPesagemPF;
		// Fim do Componente MotoristaPesagem

		private BrabevexNum componPesoBruto = null;
		private System.Windows.Forms.Label lblPesoBruto;
		/// <summary>
		/// Gross weight text. CalcularPesoLiquido parses this text directly, while
		/// VerificarValorBruto tests it only for emptiness and compares the component's PKValue.
		/// </summary>
		private System.Windows.Forms.TextBox cpoPesoBruto;
		/// <summary>
		/// Tare component. It is optional, and PegarTara overwrites it each time a non-empty plate
		/// is validated.
		/// </summary>
		private BrabevexNum componTaraPesagem = null;
		private System.Windows.Forms.Label lblTaraPesagem;
		private System.Windows.Forms.TextBox cpoTaraPesagem;
		/// <summary>
		/// Net weight component. It receives the Decimal result of gross minus tare through
		/// Validate, not text typed into its box.
		/// </summary>
		private BrabevexNum componPesoLiquido = null;
		private System.Windows.Forms.Label lblPesoLiquido;
		private System.Windows.Forms.TextBox cpoPesoLiquido;
		/// <summary>
		/// Destination lot lookup. It is required, and its search and expand forms are both
		/// identified by "frm:2094".
		/// </summary>
		private BrabevexUserObject componLoteDestino = null;
		private System.Windows.Forms.Label lblLoteDestino;
		/// <summary>
		/// Designer limit of 17 characters for the lot code.
		/// </summary>
		private System.Windows.Forms.TextBox cpoLoteDestino;
		private System.Windows.Forms.Button btnLoteDestino;
		private System.Windows.Forms.Label lblLoteDestinoPF;
		/// <summary>
		/// Optional time component on the first tab; its designer label reads "Hora (Tara)". No
		/// other code in the class reads or writes it.
		/// </summary>
		private BrabevexNum componHoraEntrada = null;
		private System.Windows.Forms.Label lblHoraEntrada;
		/// <summary>
		/// Designer limit of 8 characters, the same as the other time boxes.
		/// </summary>
		private System.Windows.Forms.TextBox cpoHoraEntrada;

		/// <summary>
		/// Clerk lookup. It is required and disabled, and it is filled from Thread.Session.UserId
		/// in Prepare and New.
		/// </summary>
		private BrabevexUserObject componBalanceiroPesagem = null;
		private System.Windows.Forms.Label lblBalanceiroPesagem;
		/// <summary>
		/// Designer limit of 15 characters for the clerk code.
		/// </summary>
		private System.Windows.Forms.TextBox cpoBalanceiroPesagem;
		private System.Windows.Forms.Button btnBalanceiroPesagem;
		private System.Windows.Forms.Label lblBalanceiroPesagemPF;
		// Fim do Componente BalanceiroPesagem

		private BrabevexBoolean componCancelado = null;
		/// <summary>
		/// Check box read directly through Checked by both cancel handlers; they do not go through
		/// the component's value.
		/// </summary>
		private System.Windows.Forms.CheckBox cpoCancelado;
		/// <summary>
		/// Optional text component for the cancellation reason. It is disabled, and nothing in this
		/// class writes to it.
		/// </summary>
		private BrabevexText componMotivoCancelamento = null;
		private System.Windows.Forms.Label lblMotivoCancelamento;
		/// <summary>
		/// Multiline box with MaxLength 0 in the designer and vertical scroll bars, like the
		/// observation box on the last tab.
		/// </summary>
		private System.Windows.Forms.TextBox cpoMotivoCancelamento;
		/// <summary>
		/// Second tab page, holding the driver arrival and departure dates and times; its caption
		/// reads "Dados do Cliente".
		/// </summary>
		private System.Windows.Forms.TabPage cpoDadosMotoristas;
		private BrabevexDate componDataChegadaMotorista = null;
		private System.Windows.Forms.Label lblDataChegadaMotorista;
		/// <summary>
		/// Designer limit of 10 characters, enough for a dd/MM/yyyy date.
		/// </summary>
		private System.Windows.Forms.TextBox cpoDataChegadaMotorista;
		private BrabevexNum componHoraChegadaMotorista = null;
		private System.Windows.Forms.Label lblHoraChegadaMotorista;
		/// <summary>
		/// Designer limit of 8 characters for the arrival time.
		/// </summary>
		private System.Windows.Forms.TextBox cpoHoraChegadaMotorista;
		private BrabevexDate componDataSaidaMotorista = null;
		private System.Windows.Forms.Label lblDataSaidaMotorista;
		private System.Windows.Forms.TextBox cpoDataSaidaMotorista;
		private BrabevexNum componHoraSaidaMotorista = null;
		private System.Windows.Forms.Label lblHoraSaidaMotorista;
		private System.Windows.Forms.TextBox cpoHoraSaidaMotorista;
		/// <summary>
		/// Third tab page, holding only the analysis grid and its link label.
		/// </summary>
		private System.Windows.Forms.TabPage cpoDadosAnalisePesagem;
		/// <summary>
		/// Link label that the grid component uses as its LabelControl.
		/// </summary>
		private System.Windows.Forms.LinkLabel lblListaAnalise;
		/// <summary>
		/// ListView driven by BrabevexGrid in Details mode. Its columns and rows are built through
		/// the MountColumns and MountRow handlers in this class.
		/// </summary>
		private System.Windows.Forms.ListView dgListaAnalise;
		/// <summary>
		/// Hidden, required key column of the analysis grid, attached to componDgListaAnalise
		/// rather than to the form component.
		/// </summary>
		private BrabevexAutoNumColumn componDgListaAnaliseAutoId = null;

		/// <summary>
		/// Hidden grid column that links each analysis row to a weighing record. It uses the same
		/// entity name this form passes to SetComplInfo.
		/// </summary>
		private BrabevexUserObjectColumn componDgListaAnalisePesagemAnalise = null;
		// Fim do Componente DgListaAnalisePesagemAnalise

		private BrabevexDateColumn componDgListaAnaliseData = null;
		/// <summary>
		/// Visible time column of the analysis grid.
		/// </summary>
		private BrabevexNumColumn componDgListaAnaliseHora = null;
		/// <summary>
		/// Visible free-text column of the analysis grid.
		/// </summary>
		private BrabevexTextColumn componDgListaAnaliseObservacao = null;
		/// <summary>
		/// Grid component. It is created before its columns because each column names it as
		/// Container, and it is attached to the form component last.
		/// </summary>
		private BrabevexGrid componDgListaAnalise = null;
		/// <summary>
		/// Fourth tab page, holding only the general observation box.
		/// </summary>
		private System.Windows.Forms.TabPage cpoObs;
		private System.Windows.Forms.Label lblObservacao;
		/// <summary>
		/// Multiline observation box with MaxLength 0 in the designer.
		/// </summary>
		private System.Windows.Forms.TextBox cpoObservacao;
		/// <summary>
		/// Optional text component for the general observation. Its handlers are wired but no
		/// follow-up step runs.
		/// </summary>
		private BrabevexText componObservacao = null;

		/// <summary>
		/// The form component. Every field component uses it as Container, FormCompon returns it,
		/// and the parameterless Dispose releases and nulls it.
		/// </summary>
		private BrabevexEntryForm componBrabevexFrm = null;
		/// <summary>
		/// Designer container. Dispose(bool) releases it when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#endregion

		/// <summary>
		/// The order matters. The form component must exist before ConfigureComponentHandler binds
		/// to it, and InitializeComponent must run first, because the components are attached to
		/// the controls it creates. InitializeComponent also reads Thread.Presentation, so the base
		/// constructor must already have set Thread.
		/// </summary>
		public FrmPesagemCorrida(BrabevexThreadContext thread)
			: base(thread)
		{
			#region FrmPesagemCorrida.BrabevexForm
			// Thread on this line is this class's typed property, which casts the base Thread set
			// by base(thread) to BrabevexThreadContext.
			componBrabevexFrm = new BrabevexEntryForm(Thread);

			//
			// Requerido pelo Suporte ao Designer do Windows Forms
			//
			InitializeComponent();

			// The presentation's size replaces the size set by the designer.
			this.Size = new Size(thread.Presentation.FormWidth,thread.Presentation.FormHeight);

			// Configura o skin do form
			thread.Presentation.SetSkin(this);
					
			// Configurar os componentes
			ConfigureComponentHandler();

			#endregion			

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		public override void Dispose()
		{
			# region FrmPesagemCorrida.BrabevexForm.Dispose
			// The form component is disposed and nulled before base disposal, and the null check
			// makes a second Dispose call harmless.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			// Passing true also reaches Dispose(bool) below, which releases the designer
			// components.
			Dispose(true);
			# endregion
		}

					

		#region Método que inicializa os Componentes

		/// <summary>
		/// Creates one Brabevex component per field in a fixed pattern. It sets Name and
		/// SourceName, attaches the component to componBrabevexFrm (grid columns to the grid),
		/// binds label, edit, search and PF controls plus the Validating and GotFocus handlers,
		/// sets Required, Enabled or Visible, and registers client, server, search and expand
		/// providers. It then finishes the form component itself with the description line, primary
		/// key, search provider, form identity, toolbar and standard handlers, and the two actions.
		/// It must run after InitializeComponent, because it reads every control field.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			//-----------------------------------------------------
			// Componente AutoId
			//-----------------------------------------------------
			componAutoId = new BrabevexAutoNum();

			//
			// Configuração do componente.
			//
			componAutoId.Name = "AutoId";
			// Name and SourceName are the same string for every component here. The grid is the
			// only one that also sets ObjectName.
			componAutoId.SourceName = "AutoId";
			// Attaching to componBrabevexFrm makes this component part of the form's own data.
			// Grid columns attach to componDgListaAnalise instead.
			componAutoId.Container = componBrabevexFrm;

			//
			// Controles do componente.
			//
			componAutoId.LabelControl = lblAutoId;
			// AutoId gets no Validating or GotFocus handler; its box is disabled both here and in
			// the designer.
			componAutoId.EKControl = cpoAutoId;

			//
			// Parâmetros do componente.
			//
			componAutoId.Required = true;
			// Required yet disabled, so the user never types the key; the only client provider
			// registered for it is a BrabevexAutoNum.
			componAutoId.Enabled = false;

			//
			// NVP usadas quando WorkOffLine == false
			//
			componAutoId.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexAutoNum","","");
			// Fim do Componente AutoId

			//-----------------------------------------------------
			// Componente EmpresaPesagemCorrida
			//-----------------------------------------------------
			componEmpresaPesagemCorrida = new BrabevexText();

			//
			// Configuração do componente.
			//
			componEmpresaPesagemCorrida.Name = "EmpresaPesagemCorrida";
			componEmpresaPesagemCorrida.SourceName = "EmpresaPesagemCorrida";
			componEmpresaPesagemCorrida.Container = componBrabevexFrm;

			//
			// Parâmetros do componente.
			//
			componEmpresaPesagemCorrida.Required = true;
			// This hidden required field is never shown. Its value comes from the default handler,
			// which reads the session's "EmpresaCorrente", the same value used as the container
			// code prefix.
			componEmpresaPesagemCorrida.Visible = false;

			//
			// NVP usadas quando WorkOffLine == false
			//
			componEmpresaPesagemCorrida.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoEmpresaPesagemCorrida_GetDValue);
			// Fim do Componente EmpresaPesagemCorrida

			//-----------------------------------------------------
			// Componente CorridaPesagem
			//-----------------------------------------------------
			componCorridaPesagem = new BrabevexUserObject();

			//
			// Configuração do componente.
			//
			componCorridaPesagem.Name = "CorridaPesagem";
			componCorridaPesagem.SourceName = "CorridaPesagem";
			componCorridaPesagem.Container = componBrabevexFrm;

			//
			// Controles do componente.
			//
			componCorridaPesagem.LabelControl = lblCorridaPesagem;
			// The run handler passes the raw box text to the component. Unlike the container
			// field, no prefix is added first.
			componCorridaPesagem.EKControl = cpoCorridaPesagem;
			componCorridaPesagem.ValidatingHandler = new CancelEventHandler(this.cpoCorridaPesagem_Validating);
			componCorridaPesagem.GotFocusHandler = new System.EventHandler(this.cpoCorridaPesagem_GotFocus);
			// Search button beside the box. The designer also sets its Tag to "CorridaPesagem",
			// the component's name.
			componCorridaPesagem.SearchControl = btnCorridaPesagem;
			// Bordered label to the right of the search button. Each lookup in this form gets the
			// same trio of edit box, search button and PF label.
			componCorridaPesagem.PFControl = lblCorridaPesagemPF;

			//
			// Parâmetros do componente.
			//
			componCorridaPesagem.Required = true;

			//
			// NVP usadas quando WorkOffLine == false
			//
			componCorridaPesagem.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			// The run lookup registers six client providers, indices 0 through 5: four
			// BrabevexWord entries followed by two BrabevexInteger entries.
			componCorridaPesagem.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,5","");
			componCorridaPesagem.ClientProviders[2] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componCorridaPesagem.ClientProviders[3] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,5","");
			componCorridaPesagem.ClientProviders[4] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexInteger","v,5","");
			componCorridaPesagem.ClientProviders[5] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexInteger","v,5","");
			// Server entity the lookup resolves against. Each lookup here names its entity the
			// same way: Corrida, Recipiente, Veiculo, Motorista, LoteProducao and Responsavel.
			componCorridaPesagem.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Corrida","","");
			// The search and expand forms are both identified by "frm:1926".
			componCorridaPesagem.SearchProvider = new BrabevexProviderInfo("", "FrmCorrida","PelsaZa.SGE.Siderurgia.Producao.Fronteira","SelCorrida","","frm:1926","Corrida");
			// Search and expand providers differ only in the class they open, SelCorrida for
			// searching and FrmCorrida for expanding. The same Sel/Frm pairing holds for every
			// lookup in this method.
			componCorridaPesagem.ExpandProvider = new BrabevexProviderInfo("", "FrmCorrida","PelsaZa.SGE.Siderurgia.Producao.Fronteira","FrmCorrida","","frm:1926","Corrida");
			// Fim do Componente CorridaPesagem

			//-----------------------------------------------------
			// Componente NumeroPesagem
			//-----------------------------------------------------
			componNumeroPesagem = new BrabevexNum();

			//
			// Configuração do componente.
			//
			componNumeroPesagem.Name = "NumeroPesagem";
			componNumeroPesagem.SourceName = "NumeroPesagem";
			componNumeroPesagem.Container = componBrabevexFrm;

			//
			// Controles do componente.
			//
			componNumeroPesagem.LabelControl = lblNumeroPesagem;
			// Both handlers are wired even though the component is disabled below; the designer
			// still leaves the box as a tab stop.
			componNumeroPesagem.EKControl = cpoNumeroPesagem;
			componNumeroPesagem.ValidatingHandler = new CancelEventHandler(this.cpoNumeroPesagem_Validating);
			componNumeroPesagem.GotFocusHandler = new System.EventHandler(this.cpoNumeroPesagem_GotFocus);

			//
			// Parâmetros do componente.
			//
			componNumeroPesagem.Required = false;
			// The weighing number is disabled and not required, so the form never expects the user
			// to supply it.
			componNumeroPesagem.Enabled = false;

			//
			// NVP usadas quando WorkOffLine == false
			//
			componNumeroPesagem.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexInteger","v,7","");
			// Fim do Componente NumeroPesagem

			//-----------------------------------------------------
			// Componente DataPesagem
			//-----------------------------------------------------
			componDataPesagem = new BrabevexDate();

			//
			// Configuração do componente.
			//
			componDataPesagem.Name = "DataPesagem";
			componDataPesagem.SourceName = "DataPesagem";
			componDataPesagem.Container = componBrabevexFrm;

			//
			// Controles do componente.
			//
			componDataPesagem.LabelControl = lblDataPesagem;
			componDataPesagem.EKControl = cpoDataPesagem;
			// Wired like an editable field, although the component is disabled below and the value
			// arrives through the Validate calls in Prepare and New.
			componDataPesagem.ValidatingHandler = new CancelEventHandler(this.cpoDataPesagem_Validating);
			componDataPesagem.GotFocusHandler = new System.EventHandler(this.cpoDataPesagem_GotFocus);

			//
			// Parâmetros do componente.
			//
			componDataPesagem.Required = true;
			// The date is required but not editable. It is filled only from "Data da Corrida" in
			// the thread's CustomValue.
			componDataPesagem.Enabled = false;

			//
			// NVP usadas quando WorkOffLine == false
			//
			componDataPesagem.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			// Fim do Componente DataPesagem

			//-----------------------------------------------------
			// Componente HoraPesagem
			//-----------------------------------------------------
			componHoraPesagem = new BrabevexNum();

			//
			// Configuração do componente.
			//
			componHoraPesagem.Name = "HoraPesagem";
			componHoraPesagem.SourceName = "HoraPesagem";
			componHoraPesagem.Container = componBrabevexFrm;

			//
			// Controles do componente.
			//
			componHoraPesagem.LabelControl = lblHoraPesagem;
			componHoraPesagem.EKControl = cpoHoraPesagem;
			// Unlike the date, the time component stays enabled, so the default written in Prepare
			// or New can be edited.
			componHoraPesagem.ValidatingHandler = new CancelEventHandler(this.cpoHoraPesagem_Validating);
			componHoraPesagem.GotFocusHandler = new System.EventHandler(this.cpoHoraPesagem_GotFocus);

			//
			// Parâmetros do componente.
			//
			componHoraPesagem.Required = true;

			//
			// NVP usadas quando WorkOffLine == false
			//
			componHoraPesagem.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexTime","","");
			// Fim do Componente HoraPesagem

			//-----------------------------------------------------
			// Componente RecipientePesagem
			//-----------------------------------------------------
			componRecipientePesagem = new BrabevexUserObject();

			//
			// Configuração do componente.
			//
			componRecipientePesagem.Name = "RecipientePesagem";
			componRecipientePesagem.SourceName = "RecipientePesagem";
			componRecipientePesagem.Container = componBrabevexFrm;

			//
			// Controles do componente.
			//
			componRecipientePesagem.LabelControl = lblRecipientePesagem;
			componRecipientePesagem.EKControl = cpoRecipientePesagem;
			// This handler rewrites the box to carry the company prefix before the component
			// validates it.
			componRecipientePesagem.ValidatingHandler = new CancelEventHandler(this.cpoRecipientePesagem_Validating);
			// This handler strips the prefix again when the box gets focus, so the user edits only
			// the number.
			componRecipientePesagem.GotFocusHandler = new System.EventHandler(this.cpoRecipientePesagem_GotFocus);
			componRecipientePesagem.SearchControl = btnRecipientePesagem;
			componRecipientePesagem.PFControl = lblRecipientePesagemPF;

			//
			// Parâmetros do componente.
			//
			componRecipientePesagem.Required = true;

			//
			// NVP usadas quando WorkOffLine == false
			//
			componRecipientePesagem.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componRecipientePesagem.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,5","");
			componRecipientePesagem.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Recipiente","","");
			// Search and expand for the container are both identified by "frm:1930".
			componRecipientePesagem.SearchProvider = new BrabevexProviderInfo("", "FrmRecipiente","PelsaZa.SGE.Siderurgia.Producao.Fronteira","SelRecipiente","","frm:1930","Recipiente");
			componRecipientePesagem.ExpandProvider = new BrabevexProviderInfo("", "FrmRecipiente","PelsaZa.SGE.Siderurgia.Producao.Fronteira","FrmRecipiente","","frm:1930","Recipiente");
			// Fim do Componente RecipientePesagem

			//-----------------------------------------------------
			// Componente VeiculoPesagem
			//-----------------------------------------------------
			componVeiculoPesagem = new BrabevexUserObject();

			//
			// Configuração do componente.
			//
			componVeiculoPesagem.Name = "VeiculoPesagem";
			componVeiculoPesagem.SourceName = "VeiculoPesagem";
			componVeiculoPesagem.Container = componBrabevexFrm;

			//
			// Controles do componente.
			//
			componVeiculoPesagem.LabelControl = lblVeiculoPesagem;
			componVeiculoPesagem.EKControl = cpoVeiculoPesagem;
			// Validating the vehicle also feeds the driver and tare fields through PegarMotorista
			// and PegarTara.
			componVeiculoPesagem.ValidatingHandler = new CancelEventHandler(this.cpoVeiculoPesagem_Validating);
			componVeiculoPesagem.GotFocusHandler = new System.EventHandler(this.cpoVeiculoPesagem_GotFocus);
			componVeiculoPesagem.SearchControl = btnVeiculoPesagem;
			componVeiculoPesagem.PFControl = lblVeiculoPesagemPF;

			//
			// Parâmetros do componente.
			//
			componVeiculoPesagem.Required = true;

			//
			// NVP usadas quando WorkOffLine == false
			//
			componVeiculoPesagem.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,10","");
			componVeiculoPesagem.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Veiculo","","");
			// Vehicle, driver and clerk forms come from a different Fronteira namespace than the
			// run, container and lot forms, which live under Siderurgia.Producao.
			componVeiculoPesagem.SearchProvider = new BrabevexProviderInfo("", "FrmVeiculo","PelsaZa.SGE.Fronteira","SelVeiculo","","frm:2109","Veículo");
			componVeiculoPesagem.ExpandProvider = new BrabevexProviderInfo("", "FrmVeiculo","PelsaZa.SGE.Fronteira","FrmVeiculo","","frm:2109","Veículo");
			// Fim do Componente VeiculoPesagem

			//-----------------------------------------------------
			// Componente MotoristaPesagem
			//-----------------------------------------------------
			componMotoristaPesagem = new BrabevexUserObject();

			//
			// Configuração do componente.
			//
			componMotoristaPesagem.Name = "MotoristaPesagem";
			componMotoristaPesagem.SourceName = "MotoristaPesagem";
			componMotoristaPesagem.Container = componBrabevexFrm;

			//
			// Controles do componente.
			//
			componMotoristaPesagem.LabelControl = lblMotoristaPesagem;
			componMotoristaPesagem.EKControl = cpoMotoristaPesagem;
			componMotoristaPesagem.ValidatingHandler = new CancelEventHandler(this.cpoMotoristaPesagem_Validating);
			componMotoristaPesagem.GotFocusHandler = new System.EventHandler(this.cpoMotoristaPesagem_GotFocus);
			componMotoristaPesagem.SearchControl = btnMotoristaPesagem;
			componMotoristaPesagem.PFControl = lblMotoristaPesagemPF;

			//
			// Parâmetros do componente.
			//
			componMotoristaPesagem.Required = true;

			//
			// NVP usadas quando WorkOffLine == false
			//
			componMotoristaPesagem.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexAutoNum","","");
			// The driver's client provider is a BrabevexAutoNum, the same type as AutoId, and
			// PegarMotorista passes its component an int.
			componMotoristaPesagem.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Motorista","","");
			componMotoristaPesagem.SearchProvider = new BrabevexProviderInfo("", "FrmMotorista","PelsaZa.SGE.Fronteira","SelMotorista","","frm:1738","Motorista");
			componMotoristaPesagem.ExpandProvider = new BrabevexProviderInfo("", "FrmMotorista","PelsaZa.SGE.Fronteira","FrmMotorista","","frm:1738","Motorista");
			// Fim do Componente MotoristaPesagem

			//-----------------------------------------------------
			// Componente PesoBruto
			//-----------------------------------------------------
			componPesoBruto = new BrabevexNum();

			//
			// Configuração do componente.
			//
			componPesoBruto.Name = "PesoBruto";
			componPesoBruto.SourceName = "PesoBruto";
			componPesoBruto.Container = componBrabevexFrm;

			//
			// Controles do componente.
			//
			componPesoBruto.LabelControl = lblPesoBruto;
			componPesoBruto.EKControl = cpoPesoBruto;
			// Its Validating handler goes on to check gross against tare and to recompute the net
			// weight.
			componPesoBruto.ValidatingHandler = new CancelEventHandler(this.cpoPesoBruto_Validating);
			componPesoBruto.GotFocusHandler = new System.EventHandler(this.cpoPesoBruto_GotFocus);

			//
			// Parâmetros do componente.
			//
			componPesoBruto.Required = true;

			//
			// NVP usadas quando WorkOffLine == false
			//
			componPesoBruto.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexInteger","v,15","");
			// Fim do Componente PesoBruto

			//-----------------------------------------------------
			// Componente TaraPesagem
			//-----------------------------------------------------
			componTaraPesagem = new BrabevexNum();

			//
			// Configuração do componente.
			//
			componTaraPesagem.Name = "TaraPesagem";
			componTaraPesagem.SourceName = "TaraPesagem";
			componTaraPesagem.Container = componBrabevexFrm;

			//
			// Controles do componente.
			//
			componTaraPesagem.LabelControl = lblTaraPesagem;
			componTaraPesagem.EKControl = cpoTaraPesagem;
			// The tare handler runs the same chain as the gross handler, so changing either weight
			// refreshes the net weight.
			componTaraPesagem.ValidatingHandler = new CancelEventHandler(this.cpoTaraPesagem_Validating);
			componTaraPesagem.GotFocusHandler = new System.EventHandler(this.cpoTaraPesagem_GotFocus);

			//
			// Parâmetros do componente.
			//
			componTaraPesagem.Required = false;

			//
			// NVP usadas quando WorkOffLine == false
			//
			componTaraPesagem.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexInteger","v,15","");
			// Fim do Componente TaraPesagem

			//-----------------------------------------------------
			// Componente PesoLiquido
			//-----------------------------------------------------
			componPesoLiquido = new BrabevexNum();

			//
			// Configuração do componente.
			//
			componPesoLiquido.Name = "PesoLiquido";
			componPesoLiquido.SourceName = "PesoLiquido";
			componPesoLiquido.Container = componBrabevexFrm;

			//
			// Controles do componente.
			//
			componPesoLiquido.LabelControl = lblPesoLiquido;
			componPesoLiquido.EKControl = cpoPesoLiquido;
			// Wired like the other fields, but the component is disabled below, so in practice
			// only CalcularPesoLiquido feeds it.
			componPesoLiquido.ValidatingHandler = new CancelEventHandler(this.cpoPesoLiquido_Validating);
			componPesoLiquido.GotFocusHandler = new System.EventHandler(this.cpoPesoLiquido_GotFocus);

			//
			// Parâmetros do componente.
			//
			componPesoLiquido.Required = false;
			// The net weight is derived. It is disabled and set only by CalcularPesoLiquido.
			componPesoLiquido.Enabled = false;

			//
			// NVP usadas quando WorkOffLine == false
			//
			componPesoLiquido.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexInteger","v,15","");
			// Fim do Componente PesoLiquido

			//-----------------------------------------------------
			// Componente LoteDestino
			//-----------------------------------------------------
			componLoteDestino = new BrabevexUserObject();

			//
			// Configuração do componente.
			//
			componLoteDestino.Name = "LoteDestino";
			componLoteDestino.SourceName = "LoteDestino";
			componLoteDestino.Container = componBrabevexFrm;

			//
			// Controles do componente.
			//
			componLoteDestino.LabelControl = lblLoteDestino;
			componLoteDestino.EKControl = cpoLoteDestino;
			// The lot handler passes the raw text through, with no prefix and no follow-up lookup.
			componLoteDestino.ValidatingHandler = new CancelEventHandler(this.cpoLoteDestino_Validating);
			componLoteDestino.GotFocusHandler = new System.EventHandler(this.cpoLoteDestino_GotFocus);
			componLoteDestino.SearchControl = btnLoteDestino;
			componLoteDestino.PFControl = lblLoteDestinoPF;

			//
			// Parâmetros do componente.
			//
			componLoteDestino.Required = true;

			//
			// NVP usadas quando WorkOffLine == false
			//
			componLoteDestino.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			// The lot lookup registers two client providers, both BrabevexWord.
			componLoteDestino.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,6","");
			componLoteDestino.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","LoteProducao","","");
			componLoteDestino.SearchProvider = new BrabevexProviderInfo("", "FrmLoteProducao","PelsaZa.SGE.Siderurgia.Producao.Fronteira","SelLoteProducao","","frm:2094","LoteDestino");
			componLoteDestino.ExpandProvider = new BrabevexProviderInfo("", "FrmLoteProducao","PelsaZa.SGE.Siderurgia.Producao.Fronteira","FrmLoteProducao","","frm:2094","LoteDestino");
			// Fim do Componente LoteDestino

			//-----------------------------------------------------
			// Componente HoraEntrada
			//-----------------------------------------------------
			componHoraEntrada = new BrabevexNum();

			//
			// Configuração do componente.
			//
			componHoraEntrada.Name = "HoraEntrada";
			componHoraEntrada.SourceName = "HoraEntrada";
			componHoraEntrada.Container = componBrabevexFrm;

			//
			// Controles do componente.
			//
			componHoraEntrada.LabelControl = lblHoraEntrada;
			componHoraEntrada.EKControl = cpoHoraEntrada;
			// Optional time field with the plain Validate and GotFocus wiring.
			componHoraEntrada.ValidatingHandler = new CancelEventHandler(this.cpoHoraEntrada_Validating);
			componHoraEntrada.GotFocusHandler = new System.EventHandler(this.cpoHoraEntrada_GotFocus);

			//
			// Parâmetros do componente.
			//
			componHoraEntrada.Required = false;

			//
			// NVP usadas quando WorkOffLine == false
			//
			componHoraEntrada.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexTime","","");
			// Fim do Componente HoraEntrada

			//-----------------------------------------------------
			// Componente BalanceiroPesagem
			//-----------------------------------------------------
			componBalanceiroPesagem = new BrabevexUserObject();

			//
			// Configuração do componente.
			//
			componBalanceiroPesagem.Name = "BalanceiroPesagem";
			componBalanceiroPesagem.SourceName = "BalanceiroPesagem";
			componBalanceiroPesagem.Container = componBrabevexFrm;

			//
			// Controles do componente.
			//
			componBalanceiroPesagem.LabelControl = lblBalanceiroPesagem;
			componBalanceiroPesagem.EKControl = cpoBalanceiroPesagem;
			// Handlers are wired although the component is disabled below; its value comes from
			// the session user id.
			componBalanceiroPesagem.ValidatingHandler = new CancelEventHandler(this.cpoBalanceiroPesagem_Validating);
			componBalanceiroPesagem.GotFocusHandler = new System.EventHandler(this.cpoBalanceiroPesagem_GotFocus);
			componBalanceiroPesagem.SearchControl = btnBalanceiroPesagem;
			componBalanceiroPesagem.PFControl = lblBalanceiroPesagemPF;

			//
			// Parâmetros do componente.
			//
			componBalanceiroPesagem.Required = true;
			// The clerk field is required but disabled, so its value comes only from the session
			// user id set in Prepare and in New.
			componBalanceiroPesagem.Enabled = false;

			//
			// NVP usadas quando WorkOffLine == false
			//
			componBalanceiroPesagem.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,15","");
			componBalanceiroPesagem.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
			componBalanceiroPesagem.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Balanceiro Responsável");
			componBalanceiroPesagem.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Balanceiro Responsável");
			// Fim do Componente BalanceiroPesagem

			//-----------------------------------------------------
			// Componente Cancelado
			//-----------------------------------------------------
			componCancelado = new BrabevexBoolean();

			//
			// Configuração do componente.
			//
			componCancelado.Name = "Cancelado";
			componCancelado.SourceName = "Cancelado";
			// Cancelado gets no LabelControl and no ClientProviders. Its check box shows its own
			// caption, and its Validate receives the bool Checked value.
			componCancelado.Container = componBrabevexFrm;

			//
			// Controles do componente.
			//
			componCancelado.EKControl = cpoCancelado;
			componCancelado.ValidatingHandler = new CancelEventHandler(this.cpoCancelado_Validating);
			componCancelado.GotFocusHandler = new System.EventHandler(this.cpoCancelado_GotFocus);

			//
			// Parâmetros do componente.
			//
			componCancelado.Required = true;
			// The cancelled flag is required but disabled, so the user cannot toggle it here. Both
			// cancel paths read it to refuse a second cancellation.
			componCancelado.Enabled = false;
			// Fim do Componente Cancelado

			//-----------------------------------------------------
			// Componente MotivoCancelamento
			//-----------------------------------------------------
			componMotivoCancelamento = new BrabevexText();

			//
			// Configuração do componente.
			//
			componMotivoCancelamento.Name = "MotivoCancelamento";
			componMotivoCancelamento.SourceName = "MotivoCancelamento";
			componMotivoCancelamento.Container = componBrabevexFrm;

			//
			// Controles do componente.
			//
			componMotivoCancelamento.LabelControl = lblMotivoCancelamento;
			componMotivoCancelamento.EKControl = cpoMotivoCancelamento;
			componMotivoCancelamento.ValidatingHandler = new CancelEventHandler(this.cpoMotivoCancelamento_Validating);
			componMotivoCancelamento.GotFocusHandler = new System.EventHandler(this.cpoMotivoCancelamento_GotFocus);

			//
			// Parâmetros do componente.
			//
			componMotivoCancelamento.Required = false;
			// The reason component is disabled, so on this form it is only displayed.
			componMotivoCancelamento.Enabled = false;

			//
			// NVP usadas quando WorkOffLine == false
			//
			componMotivoCancelamento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexText","","");
			// Fim do Componente MotivoCancelamento

			//-----------------------------------------------------
			// Componente DataChegadaMotorista
			//-----------------------------------------------------
			componDataChegadaMotorista = new BrabevexDate();

			//
			// Configuração do componente.
			//
			componDataChegadaMotorista.Name = "DataChegadaMotorista";
			componDataChegadaMotorista.SourceName = "DataChegadaMotorista";
			componDataChegadaMotorista.Container = componBrabevexFrm;

			//
			// Controles do componente.
			//
			componDataChegadaMotorista.LabelControl = lblDataChegadaMotorista;
			componDataChegadaMotorista.EKControl = cpoDataChegadaMotorista;
			// The arrival and departure fields on the second tab are all optional and carry the
			// plain Validate and GotFocus wiring with no follow-up steps.
			componDataChegadaMotorista.ValidatingHandler = new CancelEventHandler(this.cpoDataChegadaMotorista_Validating);
			componDataChegadaMotorista.GotFocusHandler = new System.EventHandler(this.cpoDataChegadaMotorista_GotFocus);

			//
			// Parâmetros do componente.
			//
			componDataChegadaMotorista.Required = false;

			//
			// NVP usadas quando WorkOffLine == false
			//
			componDataChegadaMotorista.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			// Fim do Componente DataChegadaMotorista

			//-----------------------------------------------------
			// Componente HoraChegadaMotorista
			//-----------------------------------------------------
			componHoraChegadaMotorista = new BrabevexNum();

			//
			// Configuração do componente.
			//
			componHoraChegadaMotorista.Name = "HoraChegadaMotorista";
			componHoraChegadaMotorista.SourceName = "HoraChegadaMotorista";
			componHoraChegadaMotorista.Container = componBrabevexFrm;

			//
			// Controles do componente.
			//
			componHoraChegadaMotorista.LabelControl = lblHoraChegadaMotorista;
			componHoraChegadaMotorista.EKControl = cpoHoraChegadaMotorista;
			componHoraChegadaMotorista.ValidatingHandler = new CancelEventHandler(this.cpoHoraChegadaMotorista_Validating);
			componHoraChegadaMotorista.GotFocusHandler = new System.EventHandler(this.cpoHoraChegadaMotorista_GotFocus);

			//
			// Parâmetros do componente.
			//
			componHoraChegadaMotorista.Required = false;

			//
			// NVP usadas quando WorkOffLine == false
			//
			componHoraChegadaMotorista.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexTime","","");
			// Fim do Componente HoraChegadaMotorista

			//-----------------------------------------------------
			// Componente DataSaidaMotorista
			//-----------------------------------------------------
			componDataSaidaMotorista = new BrabevexDate();

			//
			// Configuração do componente.
			//
			componDataSaidaMotorista.Name = "DataSaidaMotorista";
			componDataSaidaMotorista.SourceName = "DataSaidaMotorista";
			componDataSaidaMotorista.Container = componBrabevexFrm;

			//
			// Controles do componente.
			//
			componDataSaidaMotorista.LabelControl = lblDataSaidaMotorista;
			componDataSaidaMotorista.EKControl = cpoDataSaidaMotorista;
			componDataSaidaMotorista.ValidatingHandler = new CancelEventHandler(this.cpoDataSaidaMotorista_Validating);
			componDataSaidaMotorista.GotFocusHandler = new System.EventHandler(this.cpoDataSaidaMotorista_GotFocus);

			//
			// Parâmetros do componente.
			//
			componDataSaidaMotorista.Required = false;

			//
			// NVP usadas quando WorkOffLine == false
			//
			componDataSaidaMotorista.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			// Fim do Componente DataSaidaMotorista

			//-----------------------------------------------------
			// Componente HoraSaidaMotorista
			//-----------------------------------------------------
			componHoraSaidaMotorista = new BrabevexNum();

			//
			// Configuração do componente.
			//
			componHoraSaidaMotorista.Name = "HoraSaidaMotorista";
			componHoraSaidaMotorista.SourceName = "HoraSaidaMotorista";
			componHoraSaidaMotorista.Container = componBrabevexFrm;

			//
			// Controles do componente.
			//
			componHoraSaidaMotorista.LabelControl = lblHoraSaidaMotorista;
			componHoraSaidaMotorista.EKControl = cpoHoraSaidaMotorista;
			componHoraSaidaMotorista.ValidatingHandler = new CancelEventHandler(this.cpoHoraSaidaMotorista_Validating);
			componHoraSaidaMotorista.GotFocusHandler = new System.EventHandler(this.cpoHoraSaidaMotorista_GotFocus);

			//
			// Parâmetros do componente.
			//
			componHoraSaidaMotorista.Required = false;

			//
			// NVP usadas quando WorkOffLine == false
			//
			componHoraSaidaMotorista.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexTime","","");
			// Fim do Componente HoraSaidaMotorista

			//
			// Grid criado antes das suas colunas.
			//
			componDgListaAnalise = new BrabevexGrid();

			//-----------------------------------------------------
			// Componente DgListaAnaliseAutoId
			//-----------------------------------------------------
			componDgListaAnaliseAutoId = new BrabevexAutoNumColumn();

			//
			// Configuração do componente.
			//
			componDgListaAnaliseAutoId.Name = "AutoId";
			componDgListaAnaliseAutoId.SourceName = "AutoId";
			// The grid object must exist before this line, because every column uses it as
			// Container.
			componDgListaAnaliseAutoId.Container = componDgListaAnalise;

			//
			// Parâmetros da column do componente.
			//
			componDgListaAnaliseAutoId.Label = "AutoId";
			// Column layout values. AutoId uses 9 for both DataLength and PfLength, and PfType is
			// 0 on every column of this grid.
			componDgListaAnaliseAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Right;
			componDgListaAnaliseAutoId.DataLength = 9;
			componDgListaAnaliseAutoId.PfLength = 9;
			componDgListaAnaliseAutoId.PfType = 0;

			//
			// Parâmetros do componente.
			//
			componDgListaAnaliseAutoId.Required = true;
			// Hidden but required. The grid's expand filter reads the form's AutoId control, not
			// this column.
			componDgListaAnaliseAutoId.Visible = false;
			// Fim do Componente DgListaAnaliseAutoId

			//-----------------------------------------------------
			// Componente DgListaAnalisePesagemAnalise
			//-----------------------------------------------------
			componDgListaAnalisePesagemAnalise = new BrabevexUserObjectColumn();

			//
			// Configuração do componente.
			//
			componDgListaAnalisePesagemAnalise.Name = "PesagemAnalise";
			componDgListaAnalisePesagemAnalise.SourceName = "PesagemAnalise";
			componDgListaAnalisePesagemAnalise.Container = componDgListaAnalise;

			//
			// Parâmetros da column do componente.
			//
			componDgListaAnalisePesagemAnalise.Label = "Pesagem";
			componDgListaAnalisePesagemAnalise.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
			componDgListaAnalisePesagemAnalise.DataLength = 9;
			componDgListaAnalisePesagemAnalise.PfLength = 7;
			componDgListaAnalisePesagemAnalise.PfType = 0;

			//
			// Parâmetros do componente.
			//
			componDgListaAnalisePesagemAnalise.Required = true;
			// PesagemAnalise is hidden as well. Data, Hora and Observacao leave Visible unset, so
			// only they are shown.
			componDgListaAnalisePesagemAnalise.Visible = false;

			//
			// NVP usadas quando WorkOffLine == false
			//
			componDgListaAnalisePesagemAnalise.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componDgListaAnalisePesagemAnalise.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,5","");
			componDgListaAnalisePesagemAnalise.ClientProviders[2] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componDgListaAnalisePesagemAnalise.ClientProviders[3] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,5","");
			componDgListaAnalisePesagemAnalise.ClientProviders[4] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexInteger","v,5","");
			componDgListaAnalisePesagemAnalise.ClientProviders[5] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexInteger","v,5","");
			// The first six providers match CorridaPesagem's providers and the seventh matches
			// NumeroPesagem's.
			componDgListaAnalisePesagemAnalise.ClientProviders[6] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexInteger","v,7","");
			// This column resolves against PesagemCorrida, the same entity name this form passes
			// to SetComplInfo.
			componDgListaAnalisePesagemAnalise.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","PesagemCorrida","","");
			// Fim do Componente DgListaAnalisePesagemAnalise

			//-----------------------------------------------------
			// Componente DgListaAnaliseData
			//-----------------------------------------------------
			componDgListaAnaliseData = new BrabevexDateColumn();

			//
			// Configuração do componente.
			//
			componDgListaAnaliseData.Name = "Data";
			componDgListaAnaliseData.SourceName = "Data";
			componDgListaAnaliseData.Container = componDgListaAnalise;

			//
			// Parâmetros da column do componente.
			//
			componDgListaAnaliseData.Label = "Data";
			componDgListaAnaliseData.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
			// The date column uses DataLength 10, matching the dd/MM/yyyy format length, and
			// PfLength 14.
			componDgListaAnaliseData.DataLength = 10;
			componDgListaAnaliseData.PfLength = 14;
			componDgListaAnaliseData.PfType = 0;

			//
			// Parâmetros do componente.
			//
			componDgListaAnaliseData.Required = true;

			//
			// NVP usadas quando WorkOffLine == false
			//
			componDgListaAnaliseData.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			// Fim do Componente DgListaAnaliseData

			//-----------------------------------------------------
			// Componente DgListaAnaliseHora
			//-----------------------------------------------------
			componDgListaAnaliseHora = new BrabevexNumColumn();

			//
			// Configuração do componente.
			//
			componDgListaAnaliseHora.Name = "Hora";
			componDgListaAnaliseHora.SourceName = "Hora";
			componDgListaAnaliseHora.Container = componDgListaAnalise;

			//
			// Parâmetros da column do componente.
			//
			componDgListaAnaliseHora.Label = "Hora";
			componDgListaAnaliseHora.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
			// The time column uses DataLength 8, the same as the designer limit on the time boxes.
			componDgListaAnaliseHora.DataLength = 8;
			componDgListaAnaliseHora.PfLength = 14;
			componDgListaAnaliseHora.PfType = 0;

			//
			// Parâmetros do componente.
			//
			componDgListaAnaliseHora.Required = true;

			//
			// NVP usadas quando WorkOffLine == false
			//
			componDgListaAnaliseHora.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexTime","","");
			// Fim do Componente DgListaAnaliseHora

			//-----------------------------------------------------
			// Componente DgListaAnaliseObservacao
			//-----------------------------------------------------
			componDgListaAnaliseObservacao = new BrabevexTextColumn();

			//
			// Configuração do componente.
			//
			componDgListaAnaliseObservacao.Name = "Observacao";
			componDgListaAnaliseObservacao.SourceName = "Observacao";
			componDgListaAnaliseObservacao.Container = componDgListaAnalise;

			//
			// Parâmetros da column do componente.
			//
			componDgListaAnaliseObservacao.Label = "Observação";
			componDgListaAnaliseObservacao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
			// DataLength is 0 here, unlike every other column, while PfLength is 255.
			componDgListaAnaliseObservacao.DataLength = 0;
			componDgListaAnaliseObservacao.PfLength = 255;
			componDgListaAnaliseObservacao.PfType = 0;

			//
			// Parâmetros do componente.
			//
			componDgListaAnaliseObservacao.Required = false;

			//
			// NVP usadas quando WorkOffLine == false
			//
			componDgListaAnaliseObservacao.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexText","","");
			// Fim do Componente DgListaAnaliseObservacao

			//-----------------------------------------------------
			// Componente DgListaAnalise
			//-----------------------------------------------------

			//
			// Configuração do componente.
			//
			componDgListaAnalise.Name = "ListaAnalise";
			// The grid is the only component given an ObjectName, here equal to its Name and
			// SourceName.
			componDgListaAnalise.ObjectName = "ListaAnalise";
			componDgListaAnalise.SourceName = "ListaAnalise";
			// The grid is attached to the form component only after all its columns have been
			// attached to it.
			componDgListaAnalise.Container = componBrabevexFrm;

			//
			// Controles do componente.
			//
			componDgListaAnalise.LabelControl = lblListaAnalise;
			componDgListaAnalise.GridControl = dgListaAnalise;
			// Details mode makes the ListView show the mounted columns as a table.
			componDgListaAnalise.GridType = BrabevexGrid.GRID_TYPE.Details;

			//
			// Parâmetros do componente.
			//
			componDgListaAnalise.ExpandProvider = new BrabevexProviderInfo("", "FrmAnaliseQuimica","PelsaZa.SGE.Siderurgia.Laboratorio.Fronteira","FrmAnaliseQuimica","","frm:2148","Resultado Análise dos Elementos");
			// Opening an analysis row filters FrmAnaliseQuimica by PesagemAnalise equal to this
			// form's control value.
			componDgListaAnalise.ExpandFiltersDef[0] = new BrabevexFilterDef("PesagemAnalise", "", "=", BrabevexFilterDef.VALUE_TYPE.Control, "AutoId");

			//
			// Controles do Grid associados ao componente.
			//
			componDgListaAnalise.DisableNew = true;
			// With new, edit and delete all disabled, the grid is read-only from this form; rows
			// can still be opened through expand.
			componDgListaAnalise.DisableEdit = true;
			componDgListaAnalise.DisableDelete = true;

			//
			// Handlers dos controles do Grid associados ao componente.
			//
			componDgListaAnalise.ExpandHandler = new EventHandler(this.dgListaAnalise_Expand_Click);
			// Undo on the grid routes to dgListaAnalise_Undo_Click, separate from the form-level
			// undo.
			componDgListaAnalise.UndoHandler = new EventHandler(this.dgListaAnalise_Undo_Click);
			// The grid calls back into this form for column setup, filling and building each row.
			// Each handler only brackets a grid call with its Pre and Pos steps.
			componDgListaAnalise.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgListaAnalise_MountColumns);
			componDgListaAnalise.FillHandler = new BrabevexGridFillHandler(this.dgListaAnalise_Fill);
			componDgListaAnalise.MountRowHandler = new BrabevexGridMountRowHandler(this.dgListaAnalise_MountRow);
			// Fim do Componente DgListaAnalise

			//-----------------------------------------------------
			// Componente Observacao
			//-----------------------------------------------------
			componObservacao = new BrabevexText();

			//
			// Configuração do componente.
			//
			componObservacao.Name = "Observacao";
			// Free-text observation component for the fourth tab; optional and with no follow-up
			// step.
			componObservacao.SourceName = "Observacao";
			componObservacao.Container = componBrabevexFrm;

			//
			// Controles do componente.
			//
			componObservacao.LabelControl = lblObservacao;
			componObservacao.EKControl = cpoObservacao;
			componObservacao.ValidatingHandler = new CancelEventHandler(this.cpoObservacao_Validating);
			componObservacao.GotFocusHandler = new System.EventHandler(this.cpoObservacao_GotFocus);

			//
			// Parâmetros do componente.
			//
			componObservacao.Required = false;

			//
			// NVP usadas quando WorkOffLine == false
			//
			componObservacao.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexText","","");
			// Fim do Componente Observacao

		   
			#region BrabevexForm

			//
			// Inicializão do componente BrabevexFrm
			//
			componBrabevexFrm.Form = this;

			//
			// Componentes que integram a linha de descrição do form.
			//
			((BrabevexDataForm)FormCompon).DescLineCompons[0] = componCorridaPesagem;


			//
			// Componentes que integram a PK do form.
			//
			((BrabevexDataForm)FormCompon).PKCompons[0] = componAutoId;

			//
			// Parâmetros para o acesso ao servidor.
			//
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("","","PelsaZa.SGE.Siderurgia.Producao.Fronteira","SelPesagemCorrida","","frm:1928","");
			// The form id "1928" passed here matches the "frm:1928" used by the search provider
			// above.
			FormCompon.SetComplInfo("1928",FORM_VERSION,"PesagemCorrida","PelsaZa.SGE.Entidade.PesagemCorrida",false);

			//
			// Associação dos handlers de evento do botões do sistema.
			//
			((BrabevexForm)FormCompon).NewHandler = new EventHandler(this.btnBrabevexNew_Click);
			((BrabevexDataForm)FormCompon).UndoHandler = new EventHandler(this.btnBrabevexUndo_Click);
			// Edit, Delete, Save, Search and AdSearch go on componBrabevexFrm directly. New, Undo
			// and the standard handlers go through FormCompon cast to BrabevexForm or
			// BrabevexDataForm, and FormCompon returns the same object.
			componBrabevexFrm.EditHandler = new EventHandler(this.btnBrabevexEdit_Click);
			componBrabevexFrm.DeleteHandler = new EventHandler(this.btnBrabevexDelete_Click);
			componBrabevexFrm.SaveHandler = new EventHandler(this.btnBrabevexSave_Click);
			componBrabevexFrm.SearchHandler = new EventHandler(this.btnBrabevexSearch_Click);
			componBrabevexFrm.AdSearchHandler = new EventHandler(this.btnBrabevexAdSearch_Click);

			//
			// Associação dos handlers de eventos padrões
			//
			((BrabevexForm)FormCompon).UpdateTreeHandler = new BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
			((BrabevexForm)FormCompon).LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
			((BrabevexDataForm)FormCompon).RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			((BrabevexForm)FormCompon).FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			((BrabevexForm)FormCompon).CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
			#endregion

			#region BrabevexAction
			//
			// Cria os objetos para as Ações do Form.
			//
			((BrabevexForm)FormCompon).Actions = new BrabevexActionCollection(2);

				//
				// Action GerarTicketEntrada
				//
				brabevexAction = new BrabevexAction("GerarTicketEntrada", new BrabevexProviderInfo("","RptPesagemCorridaEntrada","PelsaZa.SGE.Siderurgia.Producao.Relatorio","RptPesagemCorridaEntrada","4","frm:2446","Gerar Ticket de Entrada"));

				//
				// Filtros da Action.
				//
				brabevexAction.FiltersDef[0] = new BrabevexFilterDef("AutoId", "", "=", BrabevexFilterDef.VALUE_TYPE.Control, "");
				// The image is looked up with a fixed en-US culture, so the icon does not depend
				// on the user's UI culture.
				brabevexAction.Image = (Bitmap)((resources.GetObject("btnGerarTicketEntrada.Image", new System.Globalization.CultureInfo("en-US"))));

				// Refresh is set only on the ticket action; the cancel action leaves it unset.
				brabevexAction.Refresh = true;

				((BrabevexForm)FormCompon).Actions[0] = brabevexAction;

				//
				// Action CancelarPesagem
				//
				brabevexAction = new BrabevexAction("CancelarPesagem", new BrabevexProviderInfo("","ActCancelarPesagemCorrida","PelsaZa.SGE.Siderurgia.Producao.Fronteira","ActCancelarPesagemCorrida","3","frm:3251","Cancelar a Pesagem"));

				//
				// Filtros da Action.
				//
				brabevexAction.FiltersDef[0] = new BrabevexFilterDef("Pesagem", "", "=", BrabevexFilterDef.VALUE_TYPE.Control, "AutoId");
				// The cancel action gets its own Handler below, so its button runs
				// btnCancelarPesagem_Click. The ticket action has no handler set here.
				brabevexAction.Image = (Bitmap)((resources.GetObject("btnCancelarPesagem.Image", new System.Globalization.CultureInfo("en-US"))));

				((BrabevexForm)FormCompon).Actions[1] = brabevexAction;
		
				//
				// Handler para preenchimento do evento EXECUTE a partir da sua transação shell.
				//
				((BrabevexForm)FormCompon).Actions[1].Handler = new EventHandler(this.btnCancelarPesagem_Click);
			#endregion
		}

		/// <summary>
		/// Receives activation info, the calling container and a returned-info holder and passes
		/// all three to FormCompon.Prepare. It then fills defaults for a new record, or locks New
		/// and Edit when an existing record is shown.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			#region Prepare

			FormCompon.Prepare(activationInfo, container, returnedInfo);
			
			// FormCompon.Prepare must run first, because it sets CurrentEvent, which is tested
			// here.
			if (((BrabevexForm)FormCompon).Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.NewObject)
			{
				// A new weighing gets defaults: the clerk is the logged-in user, and the date and
				// time come from the thread's CustomValue. A caller may put "Data da
				// Corrida" and "Hora da Corrida" there; opened from the menu, it is now.
				componBalanceiroPesagem.Validate(Thread.Session.UserId);
				// The thread's CustomValue must be a Hashtable, or this cast throws.
				componDataPesagem.Validate(Convert.ToString(((System.Collections.Hashtable)(Thread as BrabevexThreadContext).CustomValue)["Data da Corrida"] ?? DateTime.Today.ToString("dd/MM/yyyy")));
				// The Hashtable indexer returns null for a missing key, so ?? supplies the
				// fallback string. An entry that holds a non-string value is turned into its
				// string form by Convert.ToString.
				componHoraPesagem.Validate(Convert.ToString(((System.Collections.Hashtable)(Thread as BrabevexThreadContext).CustomValue)["Hora da Corrida"] ?? DateTime.Now.ToString("HH:mm")));				
			}
			else
			{
				// When the form opens an existing weighing, New and Edit are disabled, so it can
				// only be viewed, printed or cancelled from here.
				btnBrabevexEdit.Enabled = false;
				btnBrabevexNew.Enabled = false;
			}

			#endregion Prepare
		}

		/// <summary>
		/// Public pass-through that asks the form component to reload its objects.
		/// </summary>
		public virtual void RefreshObjects()
		{
			#region RefreshObjects

			(FormCompon as BrabevexForm).RefreshObjects();

			#endregion RefreshObjects

		}

		/// <summary>
		/// The same instance is created in the constructor; it is null again after Dispose.
		/// </summary>
		public BrabevexEntryForm FormCompon
		{
			get { return componBrabevexFrm; }
		}


		/// <summary>
		/// Every Thread reference in this class, including those inside InitializeComponent, goes
		/// through this typed property.
		/// </summary>
		public BrabevexThreadContext Thread
		{
			// This returns null if the base Thread is not a BrabevexThreadContext.
			get { return base.Thread as BrabevexThreadContext; }
		}
		/// <summary>
		/// Exposes the class-level manager used for the action images, not the local one created
		/// inside InitializeComponent.
		/// </summary>
		public System.Resources.ResourceManager Resources 
		{
			get { return resources; }
		}
		public void btnBalanceiroPesagem_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Handler of the CancelarPesagem action button. It asks for confirmation, puts the key
		/// into the session, opens the ActCancelarPesagemCorrida action form, reports success and
		/// closes this form.
		/// </summary>
		public void btnCancelarPesagem_Click(object sender, System.EventArgs e)
		{
			#region CancelarPesagem
			try
			{
				// A weighing that is already marked cancelled is refused here, before any
				// confirmation is asked.
				if (!cpoCancelado.Checked)
				{
					// This call is the WinForms MessageBox, used directly, while every other
					// message in this method goes through Thread.Presentation.
					System.Windows.Forms.DialogResult resultado = MessageBox.Show("Voce deseja realmente cancelar esta Pesagem ?","Produção",MessageBoxButtons.YesNo);
					string sresult = resultado.ToString();

					// Comparing the string form is the same as comparing the result with
					// DialogResult.Yes.
					if(sresult == "Yes")
					{
						try
						{
							// "PesagemExclusao" is how this weighing's AutoId is passed to the
							// cancellation action form through the session. A leftover entry is
							// removed first, so Add does not meet an existing key.
							if (Thread.Session.CustomValue.ContainsKey("PesagemExclusao") )
							{
								Thread.Session.CustomValue.Remove("PesagemExclusao");
							}
							// This stores the primary key (AutoId), not the weighing number.
							Thread.Session.CustomValue.Add("PesagemExclusao",componAutoId.PKValue);
							// The second argument is null, so the record key reaches the action
							// form only through the session entry added just above.
							BrabevexActionForm.CallActionForm(new BrabevexProviderInfo("","ActCancelarPesagemCorrida","PelsaZa.SGE.Siderurgia.Producao.Fronteira","ActCancelarPesagemCorrida","","Cancelar Pesagem de Corrida"),
								null,
								FormCompon,
								Thread);
							// The key is removed again right after the action returns, so a later
							// form cannot pick up this weighing's id.
							if(Thread.Session.CustomValue.ContainsKey("PesagemExclusao") )
							{
								Thread.Session.CustomValue.Remove("PesagemExclusao");
							}
							// ShowMessage gets false as its last argument for success, and true
							// for the abort and already-cancelled messages.
							Thread.Presentation.ShowMessage("Cancelamento Realizado Com Sucesso!", "", "", false);
							// After a successful cancellation the form closes, and nothing further
							// is shown for this record.
							btnBrabevexClose_Click(null, null);
						}
						catch
						{
							throw;
						}
					}
					else
					{
						Thread.Presentation.ShowMessage("Cancelamento Abortada Pelo Usuário!","","",true);
					}
				}
				else
				{
					Thread.Presentation.ShowMessage("Cancelamento não pode ser realizado. Ticket já Cancelado!","","",true);
				}
			}
			catch (Exception exception)
			{
				// The key is also cleared on failure, so it never outlives a failed cancellation.
				if(Thread.Session.CustomValue.ContainsKey("PesagemExclusao") )
				{
					Thread.Session.CustomValue.Remove("PesagemExclusao");
				}
				// A generic error is raised only if none is pending (Number == 0), so a specific
				// error raised deeper keeps its own code and message.
				if(Thread.Exception.Number == 0)
				{
					// Raise here gets no inner exception, unlike the other toolbar handlers, which
					// also pass exception as a fourth argument.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message);
				}
				// Shows whatever Thread.Exception now holds: the generic error raised just above,
				// or an earlier specific one such as the gross-below-tare error.
				Thread.Presentation.ShowException();
			}
			#endregion CancelarPesagem
		}
		public void btnCorridaPesagem_Click(object sender, System.EventArgs e)
		{
		}
		public void btnGerarTicketEntrada_Click(object sender, System.EventArgs e)
		{
		}
		public void btnLoteDestino_Click(object sender, System.EventArgs e)
		{
		}
		public void btnMotoristaPesagem_Click(object sender, System.EventArgs e)
		{
		}
		public void btnRecipientePesagem_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Advanced-search button handler. A failure is registered on the thread unless one is
		/// already pending, then shown.
		/// </summary>
		public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e)
		{
			#region AdvancedSearch
			try
			{
				// The same button does two things, depending on state: outside DBRecover it opens
				// the filter; in DBRecover it runs the recovery.
				if(FormCompon.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.DBRecover)
				{
					FormCompon.AdPrepareFiltering();
				}
				else
				{
					FormCompon.AdRecoverObjects();
				}
			}
			catch (Exception exception)
			{
				// Number 0 means no error is pending on the thread; every catch block in this
				// class uses this guard.
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
			#endregion AdvancedSearch
		}

		/// <summary>
		/// Closes the window in three framework steps. Both cancel paths call it with null sender
		/// and args, which it never reads.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			#region Close
			try
			{
				System.Windows.Forms.DialogResult dialogResult;
				bool quitApplication;

				// ClosePre decides the dialog result and whether the application should quit, and
				// the next two steps take those values as given.
				FormCompon.ClosePre(out dialogResult, out quitApplication);
				FormCompon.Close(dialogResult, quitApplication);
				// ClosePos runs only if Close did not throw; any failure skips to the catch and is
				// shown.
				FormCompon.ClosePos();
			}
			catch (Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
			#endregion Close
		}

		/// <summary>
		/// The Delete button does not delete the record. It runs the same cancellation flow as the
		/// CancelarPesagem action, with the same session key and the same checks.
		/// </summary>
		public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
		{
			#region Delete
			try
			{
				// The check box reflects the Cancelado value of the record as loaded, so a record
				// already cancelled stops here with the refusal message.
				if (!cpoCancelado.Checked)
				{
					System.Windows.Forms.DialogResult resultado = MessageBox.Show("Voce deseja realmente cancelar esta Pesagem ?","Produção",MessageBoxButtons.YesNo);
					string sresult = resultado.ToString();

					if(sresult == "Yes")
					{
						try
						{
							if (Thread.Session.CustomValue.ContainsKey("PesagemExclusao") )
							{
								Thread.Session.CustomValue.Remove("PesagemExclusao");
							}
							// Stores componAutoId.PKValue, the same key the CancelarPesagem
							// action's filter takes from the AutoId control.
							Thread.Session.CustomValue.Add("PesagemExclusao",componAutoId.PKValue);
							BrabevexActionForm.CallActionForm(new BrabevexProviderInfo("","ActCancelarPesagemCorrida","PelsaZa.SGE.Siderurgia.Producao.Fronteira","ActCancelarPesagemCorrida","","Cancelar Pesagem de Corrida"),
								null,
								FormCompon,
								Thread);
							if(Thread.Session.CustomValue.ContainsKey("PesagemExclusao") )
							{
								Thread.Session.CustomValue.Remove("PesagemExclusao");
							}
							Thread.Presentation.ShowMessage("Cancelamento Realizado Com Sucesso!", "", "", false);
							btnBrabevexClose_Click(null, null);
						}
						catch
						{
							throw;
						}
					}
					else
					{
						Thread.Presentation.ShowMessage("Cancelamento Abortada Pelo Usuário!","","",true);
					}
				}
				else
				{
					Thread.Presentation.ShowMessage("Cancelamento não pode ser realizado. Ticket já Cancelado!","","",true);
				}
			}
			catch (Exception exception)
			{
				// Also reached when the action form itself throws, because the inner catch
				// rethrows, so the session entry is removed in that case too.
				if(Thread.Session.CustomValue.ContainsKey("PesagemExclusao") )
				{
					Thread.Session.CustomValue.Remove("PesagemExclusao");
				}
				if(Thread.Exception.Number == 0)
				{
					// As in the action handler, no inner exception is passed to Raise.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message);
				}
				Thread.Presentation.ShowException();
			}
			#endregion Delete
		}

		/// <summary>
		/// Puts the loaded record into edit mode in three steps. Prepare disables this button when
		/// the form opens an existing record.
		/// </summary>
		public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
		{
			#region Edit
			try
			{
				FormCompon.EditObjectPre();
				FormCompon.EditObject();
				FormCompon.EditObjectPos();
			}
			catch (Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
			#endregion Edit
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
		/// Creates a new record in place. Unlike Prepare, this path does not test CurrentEvent
		/// before applying the defaults.
		/// </summary>
		public void btnBrabevexNew_Click(object sender, System.EventArgs e)
		{
			#region New
			try
			{
				((BrabevexDataForm)FormCompon).CreateNewObjectPre();
				((BrabevexDataForm)FormCompon).CreateNewObject();
				// The defaults are applied after CreateNewObject, so they land on the new object,
				// and before CreateNewObjectPos, which completes it. These are the same values
				// Prepare applies.
				componBalanceiroPesagem.Validate(Thread.Session.UserId);
				// If the thread's CustomValue is not a Hashtable, the cast throws after
				// CreateNewObject has already run, CreateNewObjectPos is skipped, and the catch
				// below shows the error.
				componDataPesagem.Validate(Convert.ToString(((System.Collections.Hashtable)(Thread as BrabevexThreadContext).CustomValue)["Data da Corrida"] ?? DateTime.Today.ToString("dd/MM/yyyy")));
				componHoraPesagem.Validate(Convert.ToString(((System.Collections.Hashtable)(Thread as BrabevexThreadContext).CustomValue)["Hora da Corrida"] ?? DateTime.Now.ToString("HH:mm")));
				((BrabevexDataForm)FormCompon).CreateNewObjectPos();
			}
			catch (Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
			#endregion New
		}

		public void btnBrabevexNext_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexPrevious_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Saves the current object in three steps. A failure in any step stops the sequence there
		/// and is shown through the thread.
		/// </summary>
		public void btnBrabevexSave_Click(object sender, System.EventArgs e)
		{
			#region Save
			try
			{
				TELOSOBJECT_EVENT_TYPE lastEvent;

				// The event is captured before the server save, so SaveObjectPos learns what the
				// save was for even after the object's state changes.
				FormCompon.SaveObjectPre(out lastEvent);
				FormCompon.SaveObjectOnServer();
				FormCompon.SaveObjectPos(lastEvent);
			}
			catch (Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
			#endregion Save
		}

		/// <summary>
		/// Runs the form component's standard search, with the same error handling as the other
		/// toolbar handlers.
		/// </summary>
		public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
		{
			#region Search
			try
			{
				FormCompon.SearchObject();
			}
			catch (Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
			#endregion Search
		}

		public void btnBrabevexState_Click(object sender, System.EventArgs e)
		{
			#region State
			
			#endregion State
		}

		/// <summary>
		/// Undo follows the same shape as Save. Pre yields lastEvent, UndoObjectEvent may change it
		/// by ref, and Pos receives the possibly updated value.
		/// </summary>
		public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
		{
			#region Undo
			try
			{
				TELOSOBJECT_EVENT_TYPE lastEvent;

				((BrabevexDataForm)FormCompon).UndoObjectEventPre(out lastEvent);
				((BrabevexDataForm)FormCompon).UndoObjectEvent(ref lastEvent);
				((BrabevexDataForm)FormCompon).UndoObjectEventPos(lastEvent);	
			}
			catch (Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
			#endregion Undo
		}

		public void btnVeiculoPesagem_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Each *_GotFocus handler forwards the event to its component. Only the container handler
		/// does more, stripping the company prefix.
		/// </summary>
		public void cpoBalanceiroPesagem_GotFocus(object sender, System.EventArgs e)
		{
			componBalanceiroPesagem.GotFocus(sender, e);
		}
		public void cpoBalanceiroPesagem_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Any exception from Validate cancels the focus change, which keeps the user in
				// the field until the value is accepted. Every *_Validating handler here follows
				// this pattern.
				componBalanceiroPesagem.Validate(cpoBalanceiroPesagem.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoCancelado_GotFocus(object sender, System.EventArgs e)
		{
			componCancelado.GotFocus(sender, e);
		}
		/// <summary>
		/// This Validate receives the bool Checked value, not text; the component itself is
		/// disabled.
		/// </summary>
		public void cpoCancelado_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componCancelado.Validate(cpoCancelado.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoCorridaPesagem_GotFocus(object sender, System.EventArgs e)
		{
			componCorridaPesagem.GotFocus(sender, e);
		}
		/// <summary>
		/// Plain pattern: the raw text goes to the component, and any exception cancels the focus
		/// change.
		/// </summary>
		public void cpoCorridaPesagem_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componCorridaPesagem.Validate(cpoCorridaPesagem.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoDataChegadaMotorista_GotFocus(object sender, System.EventArgs e)
		{
			componDataChegadaMotorista.GotFocus(sender, e);
		}
		public void cpoDataChegadaMotorista_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componDataChegadaMotorista.Validate(cpoDataChegadaMotorista.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoDataPesagem_GotFocus(object sender, System.EventArgs e)
		{
			componDataPesagem.GotFocus(sender, e);
		}
		public void cpoDataPesagem_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componDataPesagem.Validate(cpoDataPesagem.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoDataSaidaMotorista_GotFocus(object sender, System.EventArgs e)
		{
			componDataSaidaMotorista.GotFocus(sender, e);
		}
		public void cpoDataSaidaMotorista_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componDataSaidaMotorista.Validate(cpoDataSaidaMotorista.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Default-value callback registered as the DValueHandler of the hidden company component.
		/// It returns the session's current company as a string.
		/// </summary>
		private object cpoEmpresaPesagemCorrida_GetDValue()
		{
			#region GetDefaultValue
			// A missing "EmpresaCorrente" entry makes ToString throw, and the default cannot be
			// produced.
			return Thread.Session.CustomValue["EmpresaCorrente"].ToString();
			#endregion GetDefaultValue
		}
		public void cpoHoraChegadaMotorista_GotFocus(object sender, System.EventArgs e)
		{
			componHoraChegadaMotorista.GotFocus(sender, e);
		}
		public void cpoHoraChegadaMotorista_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componHoraChegadaMotorista.Validate(cpoHoraChegadaMotorista.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoHoraEntrada_GotFocus(object sender, System.EventArgs e)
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
				e.Cancel = true;
			}
		}
		public void cpoHoraPesagem_GotFocus(object sender, System.EventArgs e)
		{
			componHoraPesagem.GotFocus(sender, e);
		}
		public void cpoHoraPesagem_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componHoraPesagem.Validate(cpoHoraPesagem.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoHoraSaidaMotorista_GotFocus(object sender, System.EventArgs e)
		{
			componHoraSaidaMotorista.GotFocus(sender, e);
		}
		public void cpoHoraSaidaMotorista_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componHoraSaidaMotorista.Validate(cpoHoraSaidaMotorista.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoLoteDestino_GotFocus(object sender, System.EventArgs e)
		{
			componLoteDestino.GotFocus(sender, e);
		}
		public void cpoLoteDestino_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componLoteDestino.Validate(cpoLoteDestino.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoMotivoCancelamento_GotFocus(object sender, System.EventArgs e)
		{
			componMotivoCancelamento.GotFocus(sender, e);
		}
		public void cpoMotivoCancelamento_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componMotivoCancelamento.Validate(cpoMotivoCancelamento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoMotoristaPesagem_GotFocus(object sender, System.EventArgs e)
		{
			componMotoristaPesagem.GotFocus(sender, e);
		}
		public void cpoMotoristaPesagem_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componMotoristaPesagem.Validate(cpoMotoristaPesagem.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoNumeroPesagem_GotFocus(object sender, System.EventArgs e)
		{
			componNumeroPesagem.GotFocus(sender, e);
		}
		public void cpoNumeroPesagem_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componNumeroPesagem.Validate(cpoNumeroPesagem.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoObservacao_GotFocus(object sender, System.EventArgs e)
		{
			componObservacao.GotFocus(sender, e);
		}
		public void cpoObservacao_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componObservacao.Validate(cpoObservacao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoPesoBruto_GotFocus(object sender, System.EventArgs e)
		{
			componPesoBruto.GotFocus(sender, e);
		}
		public void cpoPesoBruto_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componPesoBruto.Validate(cpoPesoBruto.Text);
				// Validate must run first, because VerificarValorBruto reads the components'
				// PKValue and not the text. If the check throws, the catch cancels the focus
				// change and the net weight is not recalculated.
				VerificarValorBruto();
				CalcularPesoLiquido();
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoPesoLiquido_GotFocus(object sender, System.EventArgs e)
		{
			componPesoLiquido.GotFocus(sender, e);
		}
		public void cpoPesoLiquido_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componPesoLiquido.Validate(cpoPesoLiquido.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// The prefix is stripped only after the component's own GotFocus has run, so the stripping
		/// works on whatever text that call leaves in the box.
		/// </summary>
		public void cpoRecipientePesagem_GotFocus(object sender, System.EventArgs e)
		{
			componRecipientePesagem.GotFocus(sender, e);

			//Mostrar o campo sem concatenar o código da Siderurgia
			if(!cpoRecipientePesagem.Text.Equals(""))
			{
				// The text is shown without the company prefix. For example, "7.45" is shown as
				// "45", and validation adds the prefix back, so leaving the field again gives the
				// same stored value. With no dot, LastIndexOf returns -1, the substring starts at
				// 0, and the text is unchanged.
				cpoRecipientePesagem.Text = cpoRecipientePesagem.Text.Substring(cpoRecipientePesagem.Text.LastIndexOf('.') + 1);
			}

		}
		/// <summary>
		/// Normalises the container text to company code, a dot and the number, then validates the
		/// result.
		/// </summary>
		public void cpoRecipientePesagem_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Holds the part of the typed text that is kept as the container number.
				string numeroComparar;
				// Starts empty and is written only inside the prefix branch below.
				string codigoEmpresa ="";

				// Empty text, or text that CaractereReservado flags, is validated exactly as typed
				// and gets no company prefix.
				if (!cpoRecipientePesagem.Text.Equals("") && !PelsaZa.OfficeManager.ControleCl.Utilidades.CaractereReservado(cpoRecipientePesagem.Text))
				{
					// This takes the part after the last dot only when a dot exists and at least
					// one character follows it. Text with no dot, a lone ".", or a trailing dot
					// such as "45." is kept whole, so "45." becomes "7.45.".
					if (!cpoRecipientePesagem.Text.Equals(".") && !cpoRecipientePesagem.Text.LastIndexOf('.').Equals(-1) && cpoRecipientePesagem.Text.Length > cpoRecipientePesagem.Text.LastIndexOf('.') + 1)
					{
						// For example, "3.45" has its last dot at index 1, so Substring(2) gives
						// "45".
						numeroComparar = cpoRecipientePesagem.Text.Substring(cpoRecipientePesagem.Text.LastIndexOf('.') + 1);
					}
					else
					{
						// For example, "45" has no dot and is kept whole, so the stored value
						// becomes the company code, a dot and "45".
						numeroComparar = cpoRecipientePesagem.Text;
					}

					// The stored container code is always the current company code from the
					// session, a dot, then the number. For example, with company "7", typing "45"
					// stores "7.45". Retyping "3.45" also gives "7.45", because only the part
					// after the last dot is kept and the company is replaced.
					codigoEmpresa = Thread.Session.CustomValue["EmpresaCorrente"].ToString() + "." + numeroComparar;
					// Writing Text changes the box the user sees, so the prefixed value stays
					// visible until the next GotFocus strips it.
					cpoRecipientePesagem.Text = codigoEmpresa;
				}
				// This runs in every case, prefixed or not, so the component always sees the final
				// text in the box.
				componRecipientePesagem.Validate(cpoRecipientePesagem.Text);

			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoTaraPesagem_GotFocus(object sender, System.EventArgs e)
		{
			componTaraPesagem.GotFocus(sender, e);

		}
		public void cpoTaraPesagem_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// This uses the same order as the gross weight field: store the tare, check gross
				// >= tare, then recompute the net weight. Any exception along the way keeps focus
				// in the tare field.
				componTaraPesagem.Validate(cpoTaraPesagem.Text);
				VerificarValorBruto();
				CalcularPesoLiquido();
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoVeiculoPesagem_GotFocus(object sender, System.EventArgs e)
		{
			componVeiculoPesagem.GotFocus(sender, e);
		}
		/// <summary>
		/// Formats the plate, validates it, and for a non-empty plate fills the driver and tare
		/// from the server.
		/// </summary>
		public void cpoVeiculoPesagem_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// A new ControleVeiculo is created on every validation and is used only for
				// FormatarPlaca.
				PelsaZa.SGE.ControleCl.ControleVeiculo controleVeiculo = new PelsaZa.SGE.ControleCl.ControleVeiculo();
				// The plate is reformatted and written back to the box before validation, so the
				// lookup and the stored value both use the formatted plate.
				cpoVeiculoPesagem.Text = controleVeiculo.FormatarPlaca(cpoVeiculoPesagem.Text);
				componVeiculoPesagem.Validate(cpoVeiculoPesagem.Text);
				// The driver and tare lookups run only after a successful Validate, so the
				// vehicle's PKValue is already set. An empty plate skips both lookups.
				if (!cpoVeiculoPesagem.Text.Equals(""))
				{
					// PegarMotorista and PegarTara each read componVeiculoPesagem.PKValue and make
					// one server round trip. If either throws, the vehicle field is cancelled even
					// though its own Validate succeeded.
					PegarMotorista();
					// This overwrites any tare already typed with the vehicle's stored tare. The
					// net weight is not recalculated here; that happens when the gross or tare
					// field is next validated.
					PegarTara();
				}
			}
			catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Called by the grid component through FillHandler. FillPre chooses a colour that Fill
		/// then uses, and hasModifiedRows is passed by ref so the caller sees what Fill reports.
		/// </summary>
		public void dgListaAnalise_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			#region FillGrid
			try
			{
				System.Drawing.Color color;

				componDgListaAnalise.FillPre(refreshing, out color);
				componDgListaAnalise.Fill(refreshing, color, ref hasModifiedRows);
				componDgListaAnalise.FillPos(refreshing);	
			}
			catch (Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
			#endregion FillGrid
		}
		/// <summary>
		/// Called through MountColumnsHandler. hasAppCols is passed by ref to MountColumns, so the
		/// caller sees its result.
		/// </summary>
		public void dgListaAnalise_MountColumns(ref bool hasAppCols)
		{
			#region GridMountColumns
			try
			{
				componDgListaAnalise.MountColumnsPre();
				componDgListaAnalise.MountColumns(ref hasAppCols);
				componDgListaAnalise.MountColumnsPos();
			}
			catch (Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
			#endregion GridMountColumns
		}
		/// <summary>
		/// Builds one ListViewItem for a DataRow. MountRowPre yields the row's last event and
		/// primary key and may set modified, MountRow builds the item from them, and MountRowPos
		/// finishes it.
		/// </summary>
		public System.Windows.Forms.ListViewItem dgListaAnalise_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			#region GridMountRow
			System.Windows.Forms.ListViewItem objItem = null;

			try
			{
				TELOSOBJECT_EVENT_TYPE lastEvent;
				BrabevexHashTable primaryKey;

				componDgListaAnalise.MountRowPre(objRow, out lastEvent, out primaryKey, ref modified);
				objItem = componDgListaAnalise.MountRow(objRow, lastEvent, primaryKey, rowIndex);
				componDgListaAnalise.MountRowPos(objItem);
			}
			catch (Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}

			// If building the row failed, null is returned after the error is shown.
			return objItem;
			#endregion GridMountRow
		}
		/// <summary>
		/// Opens the selected analysis row in the expand form, filtered as set up in
		/// ConfigureComponentHandler.
		/// </summary>
		public void dgListaAnalise_Expand_Click(object sender, System.EventArgs e)
		{
			#region GridExtendedExpand
			// Cursor de espera
			Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			try
			{	
				// The wait cursor set above is reset in finally, even when the expansion throws.
				componDgListaAnalise.ExpandObjectPre();
				componDgListaAnalise.ExpandObject();
				componDgListaAnalise.ExpandObjectPos();
			}
			catch (Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
				// Cursor normal
				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}
			#endregion GridExtendedExpand
		}
		/// <summary>
		/// UndoObjectEvent returns a count that UndoObjectEventPos receives; this handler does not
		/// inspect it.
		/// </summary>
		public void dgListaAnalise_Undo_Click(object sender, System.EventArgs e)
		{
			#region GridExtendedUndo
			try
			{
				componDgListaAnalise.UndoObjectEventPre();
				int count = componDgListaAnalise.UndoObjectEvent();
				componDgListaAnalise.UndoObjectEventPos(count);
			}
			catch (Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
			#endregion GridExtendedUndo
		}
		/// <summary>
		/// Reads the line text with GetDescLine and writes it back with SetDescLine; the only
		/// component registered on the line is the run lookup.
		/// </summary>
		public void brabevexDescLine_Refresh()
		{
			#region DescLineRefresh
			try
			{
				string newDesc = (FormCompon as BrabevexDataForm).GetDescLine();
				(FormCompon as BrabevexDataForm).SetDescLine(newDesc);	
			}
			catch (Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
			#endregion DescLineRefresh
		}
		/// <summary>
		/// Fills the form's fields from the current object in three steps, passing refreshing
		/// through to each.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			#region FillForm
			try
			{
				(FormCompon as BrabevexForm).FillObjectPre(refreshing);
				(FormCompon as BrabevexForm).FillObject(refreshing);
				(FormCompon as BrabevexForm).FillObjectPos(refreshing);
			}
			catch (Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
			#endregion FillForm
		}
		public void brabevexObject_LeaveExpansion()
		{
		}
		public void brabevexObject_UpdateTree()
		{
		}

		
		#region Métodos do Usuario

		/// <summary>
		/// Asks the server for the driver linked to a vehicle. It packs pVeiculo into a parameter
		/// DataSet, runs the operation "RecuperarMotorista880", and converts the returned value
		/// with Convert.ToInt32, so a null return becomes 0.
		/// </summary>
		private int RecuperarMotorista(int pVeiculo)
		{
			#region RecuperarMotoristaVeiculo

			// Configuração dos parâmetros que serão pasados para a MDR
			BrabevexHashTable objAttr = new BrabevexHashTable(1);
			objAttr["pVeiculo"] = pVeiculo;

			//Chama a MDR
			DataSet objDataSet = ((BrabevexClientObject)FormCompon).Thread.RMDataBroker.MountParametersSet(objAttr);
			// The server operation is chosen by this name. The parameter name "pVeiculo" must
			// match what that operation reads.
			DataSet objReturnedSet = FormCompon.ProcessOperation("RecuperarMotorista880", objDataSet);
			
			//Recupera o retorno da MDR
			int strMotorista = Convert.ToInt32(((BrabevexClientObject)FormCompon).Thread.RMDataBroker.GetReturnedValue(objReturnedSet));

			//Setando para null
			objAttr.Dispose();
			objAttr = null;
			objDataSet.Dispose();
			objDataSet = null;

			// A result of 0 makes PegarMotorista keep the driver already in the field.
			return strMotorista;
			#endregion RecuperarMotoristaVeiculo
		}
		
		/// <summary>
		/// Same round trip as RecuperarMotorista, but with the parameter idVeiculo and the
		/// operation "RecuperarTaraVeiculo881", returning the vehicle's tare as an int.
		/// </summary>
		private int RecuperarTaraVeiculo(int idVeiculo)
		{
			#region RecuperarTaraVeiculo

			// Configuração dos parâmetros que serão pasados para a MDR
			BrabevexHashTable objAttr = new BrabevexHashTable(1);
			objAttr["idVeiculo"] = idVeiculo;
			
			//Chama a MDR
			DataSet objDataSet = ((BrabevexClientObject)FormCompon).Thread.RMDataBroker.MountParametersSet(objAttr);
			// The server operation is chosen by this name, and it reads its input from the
			// "idVeiculo" entry.
			DataSet objReturnedSet = FormCompon.ProcessOperation("RecuperarTaraVeiculo881", objDataSet);

			//Recupera o retorno da MDR
			int tara = Convert.ToInt32(((BrabevexClientObject)FormCompon).Thread.RMDataBroker.GetReturnedValue(objReturnedSet));

			//Setando para null
			objAttr.Dispose();
			objAttr = null;
			objDataSet.Dispose();
			objDataSet = null;

			// A 0 from here still replaces the tare in PegarTara; it is not treated as missing.
			return tara;

			#endregion RecuperarTaraVeiculo
		}

		/// <summary>
		/// Recomputes the net weight as gross minus tare from the text boxes.
		/// </summary>
		private void CalcularPesoLiquido()
		{
			#region Calcula o Peso Líquido
			// All three start at 0, so an empty tare subtracts nothing.
			Decimal pesoLiquido = 0;
			Decimal pBruto = 0;
			Decimal tara = 0;

			// With no gross weight the net weight is left as it was. It is not cleared.
			if(!cpoPesoBruto.Text.Equals(""))
			{
				// Convert.ToDecimal(string) parses with the current culture, so the decimal
				// separator follows the user's regional settings.
				pBruto = Convert.ToDecimal(cpoPesoBruto.Text);
				// An empty tare counts as zero, so the net weight equals the gross weight. For
				// example, gross 25000 with no tare gives net 25000, and gross 25000 with tare
				// 8000 gives 17000.
				if(!cpoTaraPesagem.Text.Equals(""))
				{
					// Text that does not parse as a number makes Convert.ToDecimal throw, which
					// cancels the calling Validating handler.
					tara = Convert.ToDecimal(cpoTaraPesagem.Text);
				}
				// Both callers run VerificarValorBruto first, so a tare above the gross weight
				// throws before this subtraction could produce a negative net weight.
				pesoLiquido = pBruto - tara;
				// The net weight field is disabled in the UI, so this call is the only way the
				// form sets it.
				componPesoLiquido.Validate(pesoLiquido);
			}
			#endregion Calcula o Peso Líquido
		}
		
		/// <summary>
		/// Rejects a gross weight below the tare, but only when both fields have text.
		/// </summary>
		private void VerificarValorBruto()
		{
			#region Verificar Peso Bruto
			//Caso os dois campos estiverem preenchidos verifica se o valor da Tara é maior do que o bruto
			//e exibe uma mensagem. O bruto sempre deve ser maior.

			if(!cpoPesoBruto.Text.Equals("") && !cpoTaraPesagem.Text.Equals(""))
			{
				// The emptiness test uses the text boxes, but the compared values come from the
				// components' PKValue. Both fields must already have been validated for the
				// numbers to be current.
				Decimal bruto = Convert.ToDecimal(componPesoBruto.PKValue);
				Decimal tara = Convert.ToDecimal(componTaraPesagem.PKValue);
				// Equal weights pass. For example, gross 1000 with tare 1000 is accepted (net 0),
				// while gross 900 with tare 1000 is rejected.
				if(bruto < tara)
				{
					// Registered under this form's name with code 1. The message thrown below is
					// whatever FullDescription then holds.
					Thread.Exception.Raise("FrmPesagemCorrida", 1);
					// The error is first registered with Thread.Exception and then thrown, so the
					// Validating handler's catch cancels the field. Because Number is then
					// non-zero, outer handlers keep this message instead of the generic one.
					throw new Exception(Thread.Exception.FullDescription);
				}
			}
			#endregion Verificar Peso Bruto
		}
		
		
		/// <summary>
		/// Fills the driver from the selected vehicle only when the server returns one.
		/// </summary>
		private void PegarMotorista()
		{
			#region Pegar Motorista do Veiculo
			// The vehicle key must convert to Int32. If it does not, the exception reaches the
			// vehicle Validating handler and cancels the field.
			int motorista = RecuperarMotorista(Convert.ToInt32(componVeiculoPesagem.PKValue));
			// A result of 0 is treated as "no driver on record", and the driver already in the
			// field is kept.
			if(motorista != 0)
			{
				// The driver component receives the int key returned by the server, not text.
				componMotoristaPesagem.Validate(motorista);
			}
			#endregion

		}
		/// <summary>
		/// Replaces the tare with the stored tare of the selected vehicle.
		/// </summary>
		private void PegarTara()
		{
			#region Pegar a Tara do Veiculo
			// Unlike the driver, the tare is applied even when the lookup returns 0.
			// Convert.ToInt32 also turns a null return into 0.
			componTaraPesagem.Validate(Convert.ToDecimal(RecuperarTaraVeiculo(Convert.ToInt32(componVeiculoPesagem.PKValue))));
			#endregion
		}


		#endregion

		#region
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases only the designer container. The Brabevex form component is released in the
			// parameterless Dispose before it calls this method.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base disposal runs whether or not disposing is true.
			base.Dispose( disposing );
		}
		#endregion

		#region Designer generated code
		/// <summary>
		/// Método necessário para suporte do Designer - não modifique 
		/// usando o editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmPesagemCorrida));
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
			this.lblRecipientePesagem = new System.Windows.Forms.Label();
			this.cpoRecipientePesagem = new System.Windows.Forms.TextBox();
			this.btnRecipientePesagem = new System.Windows.Forms.Button();
			this.lblRecipientePesagemPF = new System.Windows.Forms.Label();
			this.lblVeiculoPesagem = new System.Windows.Forms.Label();
			this.cpoVeiculoPesagem = new System.Windows.Forms.TextBox();
			this.btnVeiculoPesagem = new System.Windows.Forms.Button();
			this.lblVeiculoPesagemPF = new System.Windows.Forms.Label();
			this.lblMotoristaPesagem = new System.Windows.Forms.Label();
			this.cpoMotoristaPesagem = new System.Windows.Forms.TextBox();
			this.btnMotoristaPesagem = new System.Windows.Forms.Button();
			this.lblMotoristaPesagemPF = new System.Windows.Forms.Label();
			this.lblPesoBruto = new System.Windows.Forms.Label();
			this.cpoPesoBruto = new System.Windows.Forms.TextBox();
			this.lblTaraPesagem = new System.Windows.Forms.Label();
			this.cpoTaraPesagem = new System.Windows.Forms.TextBox();
			this.lblPesoLiquido = new System.Windows.Forms.Label();
			this.cpoPesoLiquido = new System.Windows.Forms.TextBox();
			this.lblLoteDestino = new System.Windows.Forms.Label();
			this.cpoLoteDestino = new System.Windows.Forms.TextBox();
			this.btnLoteDestino = new System.Windows.Forms.Button();
			this.lblLoteDestinoPF = new System.Windows.Forms.Label();
			this.lblHoraEntrada = new System.Windows.Forms.Label();
			this.cpoHoraEntrada = new System.Windows.Forms.TextBox();
			this.lblBalanceiroPesagem = new System.Windows.Forms.Label();
			this.cpoBalanceiroPesagem = new System.Windows.Forms.TextBox();
			this.btnBalanceiroPesagem = new System.Windows.Forms.Button();
			this.lblBalanceiroPesagemPF = new System.Windows.Forms.Label();
			this.cpoCancelado = new System.Windows.Forms.CheckBox();
			this.lblMotivoCancelamento = new System.Windows.Forms.Label();
			this.cpoMotivoCancelamento = new System.Windows.Forms.TextBox();
			this.cpoDadosMotoristas = new System.Windows.Forms.TabPage();
			this.lblDataChegadaMotorista = new System.Windows.Forms.Label();
			this.cpoDataChegadaMotorista = new System.Windows.Forms.TextBox();
			this.lblHoraChegadaMotorista = new System.Windows.Forms.Label();
			this.cpoHoraChegadaMotorista = new System.Windows.Forms.TextBox();
			this.lblDataSaidaMotorista = new System.Windows.Forms.Label();
			this.cpoDataSaidaMotorista = new System.Windows.Forms.TextBox();
			this.lblHoraSaidaMotorista = new System.Windows.Forms.Label();
			this.cpoHoraSaidaMotorista = new System.Windows.Forms.TextBox();
			this.cpoDadosAnalisePesagem = new System.Windows.Forms.TabPage();
			this.lblListaAnalise = new System.Windows.Forms.LinkLabel();
			this.dgListaAnalise = new System.Windows.Forms.ListView();
			this.cpoObs = new System.Windows.Forms.TabPage();
			this.lblObservacao = new System.Windows.Forms.Label();
			this.cpoObservacao = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// cpoConteudoPesagemCorrida
			// 
			this.cpoConteudoPesagemCorrida.Name = "cpoConteudoPesagemCorrida";
			this.cpoConteudoPesagemCorrida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoConteudoPesagemCorrida.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoConteudoPesagemCorrida.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoConteudoPesagemCorrida.Location = new System.Drawing.Point(10, 112);
			this.cpoConteudoPesagemCorrida.Size = new System.Drawing.Size(793, 528);
			this.cpoConteudoPesagemCorrida.TabIndex = 1;
			this.cpoConteudoPesagemCorrida.SelectedIndex = 0;
			this.cpoConteudoPesagemCorrida.TabStop = true;

			// 
			// cpoDadosPesagemCorrida
			// 
			this.cpoDadosPesagemCorrida.Name = "cpoDadosPesagemCorrida";
			this.cpoDadosPesagemCorrida.Text = "Dados da Corrida";
			this.cpoDadosPesagemCorrida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDadosPesagemCorrida.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoDadosPesagemCorrida.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoDadosPesagemCorrida.Location = new System.Drawing.Point(0, 0);
			this.cpoDadosPesagemCorrida.Size = new System.Drawing.Size(785, 499);
			this.cpoDadosPesagemCorrida.TabIndex = 2;
			this.cpoDadosPesagemCorrida.TabStop = true;
			this.cpoDadosPesagemCorrida.Tag = "";

			// 
			// lblAutoId
			// 
			this.lblAutoId.Name = "lblAutoId";
			this.lblAutoId.Text = "Número Ticket";
			this.lblAutoId.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAutoId.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblAutoId.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblAutoId.Location = new System.Drawing.Point(10, 10);
			this.lblAutoId.Size = new System.Drawing.Size(93, 17);
			this.lblAutoId.TabIndex = 3;
			this.lblAutoId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAutoId.TabStop = false;

			// 
			// cpoAutoId
			// 
			this.cpoAutoId.Name = "cpoAutoId";
			this.cpoAutoId.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoAutoId.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoAutoId.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoAutoId.Location = new System.Drawing.Point(10, 27);
			this.cpoAutoId.Size = new System.Drawing.Size(110, 21);
			this.cpoAutoId.TabIndex = 4;
			this.cpoAutoId.MaxLength = 9;
			this.cpoAutoId.Multiline = false;
			this.cpoAutoId.WordWrap = false;
			this.cpoAutoId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoAutoId, "Identificador Automático");
			this.cpoAutoId.TabStop = false;
			this.cpoAutoId.Enabled = false;

			// 
			// lblCorridaPesagem
			// 
			this.lblCorridaPesagem.Name = "lblCorridaPesagem";
			this.lblCorridaPesagem.Text = "Corrida";
			this.lblCorridaPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCorridaPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCorridaPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblCorridaPesagem.Location = new System.Drawing.Point(127, 10);
			this.lblCorridaPesagem.Size = new System.Drawing.Size(56, 17);
			this.lblCorridaPesagem.TabIndex = 5;
			this.lblCorridaPesagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCorridaPesagem.TabStop = false;

			// 
			// cpoCorridaPesagem
			// 
			this.cpoCorridaPesagem.Name = "cpoCorridaPesagem";
			this.cpoCorridaPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCorridaPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoCorridaPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoCorridaPesagem.Location = new System.Drawing.Point(127, 27);
			this.cpoCorridaPesagem.Size = new System.Drawing.Size(323, 21);
			this.cpoCorridaPesagem.TabIndex = 6;
			this.cpoCorridaPesagem.MaxLength = 45;
			this.cpoCorridaPesagem.Multiline = false;
			this.cpoCorridaPesagem.WordWrap = false;
			this.cpoCorridaPesagem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoCorridaPesagem, "Corrida");
			this.cpoCorridaPesagem.TabStop = true;

			// 
			// btnCorridaPesagem
			// 
			this.btnCorridaPesagem.Name = "btnCorridaPesagem";
			this.btnCorridaPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCorridaPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnCorridaPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnCorridaPesagem.Location = new System.Drawing.Point(450, 27);
			this.btnCorridaPesagem.Size = new System.Drawing.Size(21, 21);
			this.btnCorridaPesagem.TabIndex = 7;
			this.btnCorridaPesagem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCorridaPesagem.ImageList = Thread.Presentation.ImageList;
			this.btnCorridaPesagem.ImageIndex = (int)Brabevex.Client.Presentation.BrabevexImageList.Pesquisa;
			this.btnCorridaPesagem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCorridaPesagem.BackColor = Color.Transparent;
			this.btnCorridaPesagem.TabStop = false;
			this.btnCorridaPesagem.Tag = "CorridaPesagem";
		
			// 
			// lblCorridaPesagemPF
			// 
			this.lblCorridaPesagemPF.Name = "lblCorridaPesagemPF";
			this.lblCorridaPesagemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCorridaPesagemPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCorridaPesagemPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblCorridaPesagemPF.Location = new System.Drawing.Point(471, 27);
			this.lblCorridaPesagemPF.Size = new System.Drawing.Size(255, 21);
			this.lblCorridaPesagemPF.TabIndex = 8;
			lblCorridaPesagemPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblCorridaPesagemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCorridaPesagemPF.TabStop = false;

			// 
			// lblNumeroPesagem
			// 
			this.lblNumeroPesagem.Name = "lblNumeroPesagem";
			this.lblNumeroPesagem.Text = "Número (Auto)";
			this.lblNumeroPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNumeroPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblNumeroPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblNumeroPesagem.Location = new System.Drawing.Point(10, 53);
			this.lblNumeroPesagem.Size = new System.Drawing.Size(92, 17);
			this.lblNumeroPesagem.TabIndex = 9;
			this.lblNumeroPesagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNumeroPesagem.TabStop = false;

			// 
			// cpoNumeroPesagem
			// 
			this.cpoNumeroPesagem.Name = "cpoNumeroPesagem";
			this.cpoNumeroPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNumeroPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoNumeroPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoNumeroPesagem.Location = new System.Drawing.Point(10, 70);
			this.cpoNumeroPesagem.Size = new System.Drawing.Size(110, 21);
			this.cpoNumeroPesagem.TabIndex = 10;
			this.cpoNumeroPesagem.MaxLength = 7;
			this.cpoNumeroPesagem.Multiline = false;
			this.cpoNumeroPesagem.WordWrap = false;
			this.cpoNumeroPesagem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoNumeroPesagem, "Número");
			this.cpoNumeroPesagem.TabStop = true;

			// 
			// lblDataPesagem
			// 
			this.lblDataPesagem.Name = "lblDataPesagem";
			this.lblDataPesagem.Text = "Data Pesagem";
			this.lblDataPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataPesagem.Location = new System.Drawing.Point(10, 96);
			this.lblDataPesagem.Size = new System.Drawing.Size(87, 17);
			this.lblDataPesagem.TabIndex = 11;
			this.lblDataPesagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataPesagem.TabStop = false;

			// 
			// cpoDataPesagem
			// 
			this.cpoDataPesagem.Name = "cpoDataPesagem";
			this.cpoDataPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataPesagem.Location = new System.Drawing.Point(10, 113);
			this.cpoDataPesagem.Size = new System.Drawing.Size(110, 21);
			this.cpoDataPesagem.TabIndex = 12;
			this.cpoDataPesagem.MaxLength = 10;
			this.cpoDataPesagem.Multiline = false;
			this.cpoDataPesagem.WordWrap = false;
			this.cpoDataPesagem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataPesagem, "Data da Pesagem");
			this.cpoDataPesagem.TabStop = true;

			// 
			// lblHoraPesagem
			// 
			this.lblHoraPesagem.Name = "lblHoraPesagem";
			this.lblHoraPesagem.Text = "Hora Pesagem";
			this.lblHoraPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblHoraPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblHoraPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblHoraPesagem.Location = new System.Drawing.Point(127, 96);
			this.lblHoraPesagem.Size = new System.Drawing.Size(88, 17);
			this.lblHoraPesagem.TabIndex = 13;
			this.lblHoraPesagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHoraPesagem.TabStop = false;

			// 
			// cpoHoraPesagem
			// 
			this.cpoHoraPesagem.Name = "cpoHoraPesagem";
			this.cpoHoraPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoHoraPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoHoraPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoHoraPesagem.Location = new System.Drawing.Point(127, 113);
			this.cpoHoraPesagem.Size = new System.Drawing.Size(110, 21);
			this.cpoHoraPesagem.TabIndex = 14;
			this.cpoHoraPesagem.MaxLength = 8;
			this.cpoHoraPesagem.Multiline = false;
			this.cpoHoraPesagem.WordWrap = false;
			this.cpoHoraPesagem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoHoraPesagem, "Hora da Pesagem");
			this.cpoHoraPesagem.TabStop = true;

			// 
			// lblRecipientePesagem
			// 
			this.lblRecipientePesagem.Name = "lblRecipientePesagem";
			this.lblRecipientePesagem.Text = "Recipiente";
			this.lblRecipientePesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRecipientePesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblRecipientePesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblRecipientePesagem.Location = new System.Drawing.Point(10, 139);
			this.lblRecipientePesagem.Size = new System.Drawing.Size(72, 17);
			this.lblRecipientePesagem.TabIndex = 15;
			this.lblRecipientePesagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblRecipientePesagem.TabStop = false;

			// 
			// cpoRecipientePesagem
			// 
			this.cpoRecipientePesagem.Name = "cpoRecipientePesagem";
			this.cpoRecipientePesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoRecipientePesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoRecipientePesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoRecipientePesagem.Location = new System.Drawing.Point(10, 156);
			this.cpoRecipientePesagem.Size = new System.Drawing.Size(124, 21);
			this.cpoRecipientePesagem.TabIndex = 16;
			this.cpoRecipientePesagem.MaxLength = 16;
			this.cpoRecipientePesagem.Multiline = false;
			this.cpoRecipientePesagem.WordWrap = false;
			this.cpoRecipientePesagem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoRecipientePesagem, "Recipiente");
			this.cpoRecipientePesagem.TabStop = true;

			// 
			// btnRecipientePesagem
			// 
			this.btnRecipientePesagem.Name = "btnRecipientePesagem";
			this.btnRecipientePesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnRecipientePesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnRecipientePesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnRecipientePesagem.Location = new System.Drawing.Point(134, 156);
			this.btnRecipientePesagem.Size = new System.Drawing.Size(21, 21);
			this.btnRecipientePesagem.TabIndex = 17;
			this.btnRecipientePesagem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnRecipientePesagem.ImageList = Thread.Presentation.ImageList;
			this.btnRecipientePesagem.ImageIndex = (int)Brabevex.Client.Presentation.BrabevexImageList.Pesquisa;
			this.btnRecipientePesagem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnRecipientePesagem.BackColor = Color.Transparent;
			this.btnRecipientePesagem.TabStop = false;
			this.btnRecipientePesagem.Tag = "RecipientePesagem";
		
			// 
			// lblRecipientePesagemPF
			// 
			this.lblRecipientePesagemPF.Name = "lblRecipientePesagemPF";
			this.lblRecipientePesagemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRecipientePesagemPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblRecipientePesagemPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblRecipientePesagemPF.Location = new System.Drawing.Point(155, 156);
			this.lblRecipientePesagemPF.Size = new System.Drawing.Size(151, 21);
			this.lblRecipientePesagemPF.TabIndex = 18;
			lblRecipientePesagemPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblRecipientePesagemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblRecipientePesagemPF.TabStop = false;

			// 
			// lblVeiculoPesagem
			// 
			this.lblVeiculoPesagem.Name = "lblVeiculoPesagem";
			this.lblVeiculoPesagem.Text = "Veículo";
			this.lblVeiculoPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVeiculoPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblVeiculoPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblVeiculoPesagem.Location = new System.Drawing.Point(10, 182);
			this.lblVeiculoPesagem.Size = new System.Drawing.Size(55, 17);
			this.lblVeiculoPesagem.TabIndex = 19;
			this.lblVeiculoPesagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblVeiculoPesagem.TabStop = false;

			// 
			// cpoVeiculoPesagem
			// 
			this.cpoVeiculoPesagem.Name = "cpoVeiculoPesagem";
			this.cpoVeiculoPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoVeiculoPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoVeiculoPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoVeiculoPesagem.Location = new System.Drawing.Point(10, 199);
			this.cpoVeiculoPesagem.Size = new System.Drawing.Size(83, 21);
			this.cpoVeiculoPesagem.TabIndex = 20;
			this.cpoVeiculoPesagem.MaxLength = 10;
			this.cpoVeiculoPesagem.Multiline = false;
			this.cpoVeiculoPesagem.WordWrap = false;
			this.cpoVeiculoPesagem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoVeiculoPesagem, "Veículo");
			this.cpoVeiculoPesagem.TabStop = true;

			// 
			// btnVeiculoPesagem
			// 
			this.btnVeiculoPesagem.Name = "btnVeiculoPesagem";
			this.btnVeiculoPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnVeiculoPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnVeiculoPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnVeiculoPesagem.Location = new System.Drawing.Point(93, 199);
			this.btnVeiculoPesagem.Size = new System.Drawing.Size(21, 21);
			this.btnVeiculoPesagem.TabIndex = 21;
			this.btnVeiculoPesagem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnVeiculoPesagem.ImageList = Thread.Presentation.ImageList;
			this.btnVeiculoPesagem.ImageIndex = (int)Brabevex.Client.Presentation.BrabevexImageList.Pesquisa;
			this.btnVeiculoPesagem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnVeiculoPesagem.BackColor = Color.Transparent;
			this.btnVeiculoPesagem.TabStop = false;
			this.btnVeiculoPesagem.Tag = "VeiculoPesagem";
		
			// 
			// lblVeiculoPesagemPF
			// 
			this.lblVeiculoPesagemPF.Name = "lblVeiculoPesagemPF";
			this.lblVeiculoPesagemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVeiculoPesagemPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblVeiculoPesagemPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblVeiculoPesagemPF.Location = new System.Drawing.Point(114, 199);
			this.lblVeiculoPesagemPF.Size = new System.Drawing.Size(151, 21);
			this.lblVeiculoPesagemPF.TabIndex = 22;
			lblVeiculoPesagemPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblVeiculoPesagemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblVeiculoPesagemPF.TabStop = false;

			// 
			// lblMotoristaPesagem
			// 
			this.lblMotoristaPesagem.Name = "lblMotoristaPesagem";
			this.lblMotoristaPesagem.Text = "Motorista";
			this.lblMotoristaPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMotoristaPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblMotoristaPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblMotoristaPesagem.Location = new System.Drawing.Point(272, 182);
			this.lblMotoristaPesagem.Size = new System.Drawing.Size(67, 17);
			this.lblMotoristaPesagem.TabIndex = 23;
			this.lblMotoristaPesagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMotoristaPesagem.TabStop = false;

			// 
			// cpoMotoristaPesagem
			// 
			this.cpoMotoristaPesagem.Name = "cpoMotoristaPesagem";
			this.cpoMotoristaPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMotoristaPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoMotoristaPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoMotoristaPesagem.Location = new System.Drawing.Point(272, 199);
			this.cpoMotoristaPesagem.Size = new System.Drawing.Size(76, 21);
			this.cpoMotoristaPesagem.TabIndex = 24;
			this.cpoMotoristaPesagem.MaxLength = 9;
			this.cpoMotoristaPesagem.Multiline = false;
			this.cpoMotoristaPesagem.WordWrap = false;
			this.cpoMotoristaPesagem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoMotoristaPesagem, "Motorista");
			this.cpoMotoristaPesagem.TabStop = true;

			// 
			// btnMotoristaPesagem
			// 
			this.btnMotoristaPesagem.Name = "btnMotoristaPesagem";
			this.btnMotoristaPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnMotoristaPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnMotoristaPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnMotoristaPesagem.Location = new System.Drawing.Point(348, 199);
			this.btnMotoristaPesagem.Size = new System.Drawing.Size(21, 21);
			this.btnMotoristaPesagem.TabIndex = 25;
			this.btnMotoristaPesagem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnMotoristaPesagem.ImageList = Thread.Presentation.ImageList;
			this.btnMotoristaPesagem.ImageIndex = (int)Brabevex.Client.Presentation.BrabevexImageList.Pesquisa;
			this.btnMotoristaPesagem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnMotoristaPesagem.BackColor = Color.Transparent;
			this.btnMotoristaPesagem.TabStop = false;
			this.btnMotoristaPesagem.Tag = "MotoristaPesagem";
		
			// 
			// lblMotoristaPesagemPF
			// 
			this.lblMotoristaPesagemPF.Name = "lblMotoristaPesagemPF";
			this.lblMotoristaPesagemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMotoristaPesagemPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblMotoristaPesagemPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblMotoristaPesagemPF.Location = new System.Drawing.Point(369, 199);
			this.lblMotoristaPesagemPF.Size = new System.Drawing.Size(234, 21);
			this.lblMotoristaPesagemPF.TabIndex = 26;
			lblMotoristaPesagemPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblMotoristaPesagemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMotoristaPesagemPF.TabStop = false;

			// 
			// lblPesoBruto
			// 
			this.lblPesoBruto.Name = "lblPesoBruto";
			this.lblPesoBruto.Text = "Peso Bruto (Kg)";
			this.lblPesoBruto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPesoBruto.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblPesoBruto.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblPesoBruto.Location = new System.Drawing.Point(10, 225);
			this.lblPesoBruto.Size = new System.Drawing.Size(95, 17);
			this.lblPesoBruto.TabIndex = 27;
			this.lblPesoBruto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPesoBruto.TabStop = false;

			// 
			// cpoPesoBruto
			// 
			this.cpoPesoBruto.Name = "cpoPesoBruto";
			this.cpoPesoBruto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPesoBruto.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoPesoBruto.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoPesoBruto.Location = new System.Drawing.Point(10, 242);
			this.cpoPesoBruto.Size = new System.Drawing.Size(117, 21);
			this.cpoPesoBruto.TabIndex = 28;
			this.cpoPesoBruto.MaxLength = 15;
			this.cpoPesoBruto.Multiline = false;
			this.cpoPesoBruto.WordWrap = false;
			this.cpoPesoBruto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoPesoBruto, "Peso Bruto");
			this.cpoPesoBruto.TabStop = true;

			// 
			// lblTaraPesagem
			// 
			this.lblTaraPesagem.Name = "lblTaraPesagem";
			this.lblTaraPesagem.Text = "Tara (Kg)";
			this.lblTaraPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTaraPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTaraPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblTaraPesagem.Location = new System.Drawing.Point(134, 225);
			this.lblTaraPesagem.Size = new System.Drawing.Size(65, 17);
			this.lblTaraPesagem.TabIndex = 29;
			this.lblTaraPesagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTaraPesagem.TabStop = false;

			// 
			// cpoTaraPesagem
			// 
			this.cpoTaraPesagem.Name = "cpoTaraPesagem";
			this.cpoTaraPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTaraPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoTaraPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoTaraPesagem.Location = new System.Drawing.Point(134, 242);
			this.cpoTaraPesagem.Size = new System.Drawing.Size(117, 21);
			this.cpoTaraPesagem.TabIndex = 30;
			this.cpoTaraPesagem.MaxLength = 15;
			this.cpoTaraPesagem.Multiline = false;
			this.cpoTaraPesagem.WordWrap = false;
			this.cpoTaraPesagem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoTaraPesagem, "Tara");
			this.cpoTaraPesagem.TabStop = true;

			// 
			// lblPesoLiquido
			// 
			this.lblPesoLiquido.Name = "lblPesoLiquido";
			this.lblPesoLiquido.Text = "Peso Líquido (Kg)";
			this.lblPesoLiquido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPesoLiquido.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblPesoLiquido.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblPesoLiquido.Location = new System.Drawing.Point(258, 225);
			this.lblPesoLiquido.Size = new System.Drawing.Size(105, 17);
			this.lblPesoLiquido.TabIndex = 31;
			this.lblPesoLiquido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPesoLiquido.TabStop = false;

			// 
			// cpoPesoLiquido
			// 
			this.cpoPesoLiquido.Name = "cpoPesoLiquido";
			this.cpoPesoLiquido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPesoLiquido.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoPesoLiquido.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoPesoLiquido.Location = new System.Drawing.Point(258, 242);
			this.cpoPesoLiquido.Size = new System.Drawing.Size(117, 21);
			this.cpoPesoLiquido.TabIndex = 32;
			this.cpoPesoLiquido.MaxLength = 15;
			this.cpoPesoLiquido.Multiline = false;
			this.cpoPesoLiquido.WordWrap = false;
			this.cpoPesoLiquido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoPesoLiquido, "Peso Líquido");
			this.cpoPesoLiquido.TabStop = true;

			// 
			// lblLoteDestino
			// 
			this.lblLoteDestino.Name = "lblLoteDestino";
			this.lblLoteDestino.Text = "LoteDestino";
			this.lblLoteDestino.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLoteDestino.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblLoteDestino.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblLoteDestino.Location = new System.Drawing.Point(10, 268);
			this.lblLoteDestino.Size = new System.Drawing.Size(78, 17);
			this.lblLoteDestino.TabIndex = 33;
			this.lblLoteDestino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLoteDestino.TabStop = false;

			// 
			// cpoLoteDestino
			// 
			this.cpoLoteDestino.Name = "cpoLoteDestino";
			this.cpoLoteDestino.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoLoteDestino.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoLoteDestino.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoLoteDestino.Location = new System.Drawing.Point(10, 285);
			this.cpoLoteDestino.Size = new System.Drawing.Size(131, 21);
			this.cpoLoteDestino.TabIndex = 34;
			this.cpoLoteDestino.MaxLength = 17;
			this.cpoLoteDestino.Multiline = false;
			this.cpoLoteDestino.WordWrap = false;
			this.cpoLoteDestino.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoLoteDestino, "Lote de Destino do Gusa");
			this.cpoLoteDestino.TabStop = true;

			// 
			// btnLoteDestino
			// 
			this.btnLoteDestino.Name = "btnLoteDestino";
			this.btnLoteDestino.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnLoteDestino.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnLoteDestino.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnLoteDestino.Location = new System.Drawing.Point(141, 285);
			this.btnLoteDestino.Size = new System.Drawing.Size(21, 21);
			this.btnLoteDestino.TabIndex = 35;
			this.btnLoteDestino.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnLoteDestino.ImageList = Thread.Presentation.ImageList;
			this.btnLoteDestino.ImageIndex = (int)Brabevex.Client.Presentation.BrabevexImageList.Pesquisa;
			this.btnLoteDestino.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnLoteDestino.BackColor = Color.Transparent;
			this.btnLoteDestino.TabStop = false;
			this.btnLoteDestino.Tag = "LoteDestino";
		
			// 
			// lblLoteDestinoPF
			// 
			this.lblLoteDestinoPF.Name = "lblLoteDestinoPF";
			this.lblLoteDestinoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLoteDestinoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblLoteDestinoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblLoteDestinoPF.Location = new System.Drawing.Point(162, 285);
			this.lblLoteDestinoPF.Size = new System.Drawing.Size(564, 21);
			this.lblLoteDestinoPF.TabIndex = 36;
			lblLoteDestinoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblLoteDestinoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblLoteDestinoPF.TabStop = false;

			// 
			// lblHoraEntrada
			// 
			this.lblHoraEntrada.Name = "lblHoraEntrada";
			this.lblHoraEntrada.Text = "Hora (Tara)";
			this.lblHoraEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblHoraEntrada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblHoraEntrada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblHoraEntrada.Location = new System.Drawing.Point(10, 311);
			this.lblHoraEntrada.Size = new System.Drawing.Size(77, 17);
			this.lblHoraEntrada.TabIndex = 37;
			this.lblHoraEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHoraEntrada.TabStop = false;

			// 
			// cpoHoraEntrada
			// 
			this.cpoHoraEntrada.Name = "cpoHoraEntrada";
			this.cpoHoraEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoHoraEntrada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoHoraEntrada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoHoraEntrada.Location = new System.Drawing.Point(10, 328);
			this.cpoHoraEntrada.Size = new System.Drawing.Size(110, 21);
			this.cpoHoraEntrada.TabIndex = 38;
			this.cpoHoraEntrada.MaxLength = 8;
			this.cpoHoraEntrada.Multiline = false;
			this.cpoHoraEntrada.WordWrap = false;
			this.cpoHoraEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoHoraEntrada, "Hora de Entrada da Pesagem de Tara");
			this.cpoHoraEntrada.TabStop = true;

			// 
			// lblBalanceiroPesagem
			// 
			this.lblBalanceiroPesagem.Name = "lblBalanceiroPesagem";
			this.lblBalanceiroPesagem.Text = "Balanceiro Responsável";
			this.lblBalanceiroPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBalanceiroPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblBalanceiroPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblBalanceiroPesagem.Location = new System.Drawing.Point(127, 311);
			this.lblBalanceiroPesagem.Size = new System.Drawing.Size(137, 17);
			this.lblBalanceiroPesagem.TabIndex = 39;
			this.lblBalanceiroPesagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBalanceiroPesagem.TabStop = false;

			// 
			// cpoBalanceiroPesagem
			// 
			this.cpoBalanceiroPesagem.Name = "cpoBalanceiroPesagem";
			this.cpoBalanceiroPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBalanceiroPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoBalanceiroPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoBalanceiroPesagem.Location = new System.Drawing.Point(127, 328);
			this.cpoBalanceiroPesagem.Size = new System.Drawing.Size(117, 21);
			this.cpoBalanceiroPesagem.TabIndex = 40;
			this.cpoBalanceiroPesagem.MaxLength = 15;
			this.cpoBalanceiroPesagem.Multiline = false;
			this.cpoBalanceiroPesagem.WordWrap = false;
			this.cpoBalanceiroPesagem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoBalanceiroPesagem, "Balanceiro Responsável pela Pesagem");
			this.cpoBalanceiroPesagem.TabStop = true;

			// 
			// btnBalanceiroPesagem
			// 
			this.btnBalanceiroPesagem.Name = "btnBalanceiroPesagem";
			this.btnBalanceiroPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBalanceiroPesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnBalanceiroPesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnBalanceiroPesagem.Location = new System.Drawing.Point(244, 328);
			this.btnBalanceiroPesagem.Size = new System.Drawing.Size(21, 21);
			this.btnBalanceiroPesagem.TabIndex = 41;
			this.btnBalanceiroPesagem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBalanceiroPesagem.ImageList = Thread.Presentation.ImageList;
			this.btnBalanceiroPesagem.ImageIndex = (int)Brabevex.Client.Presentation.BrabevexImageList.Pesquisa;
			this.btnBalanceiroPesagem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBalanceiroPesagem.BackColor = Color.Transparent;
			this.btnBalanceiroPesagem.TabStop = false;
			this.btnBalanceiroPesagem.Tag = "BalanceiroPesagem";
		
			// 
			// lblBalanceiroPesagemPF
			// 
			this.lblBalanceiroPesagemPF.Name = "lblBalanceiroPesagemPF";
			this.lblBalanceiroPesagemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBalanceiroPesagemPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblBalanceiroPesagemPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblBalanceiroPesagemPF.Location = new System.Drawing.Point(265, 328);
			this.lblBalanceiroPesagemPF.Size = new System.Drawing.Size(255, 21);
			this.lblBalanceiroPesagemPF.TabIndex = 42;
			lblBalanceiroPesagemPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblBalanceiroPesagemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBalanceiroPesagemPF.TabStop = false;

			// 
			// cpoCancelado
			// 
			this.cpoCancelado.Name = "cpoCancelado";
			this.cpoCancelado.Text = "Cancelado";
			this.cpoCancelado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCancelado.Text = "Cancelado";
			this.cpoCancelado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoCancelado.Location = new System.Drawing.Point(10, 359);
			this.cpoCancelado.Size = new System.Drawing.Size(97, 21);
			this.cpoCancelado.TabIndex = 43;
			this.cpoCancelado.Checked = false;
			this.cpoCancelado.FlatStyle = FlatStyle.Popup;
			this.cpoCancelado.CheckAlign = ContentAlignment.MiddleLeft;
			this.cpoCancelado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoCancelado, "Pesagem Cancelada");
			this.cpoCancelado.TabStop = true;

			// 
			// lblMotivoCancelamento
			// 
			this.lblMotivoCancelamento.Name = "lblMotivoCancelamento";
			this.lblMotivoCancelamento.Text = "Motivo de Cancelamento";
			this.lblMotivoCancelamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMotivoCancelamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblMotivoCancelamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblMotivoCancelamento.Location = new System.Drawing.Point(10, 385);
			this.lblMotivoCancelamento.Size = new System.Drawing.Size(141, 17);
			this.lblMotivoCancelamento.TabIndex = 44;
			this.lblMotivoCancelamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMotivoCancelamento.TabStop = false;

			// 
			// cpoMotivoCancelamento
			// 
			this.cpoMotivoCancelamento.Name = "cpoMotivoCancelamento";
			this.cpoMotivoCancelamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMotivoCancelamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoMotivoCancelamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoMotivoCancelamento.Location = new System.Drawing.Point(10, 402);
			this.cpoMotivoCancelamento.Size = new System.Drawing.Size(765, 52);
			this.cpoMotivoCancelamento.TabIndex = 45;
			this.cpoMotivoCancelamento.MaxLength = 0;
			this.cpoMotivoCancelamento.Multiline = true;
			this.cpoMotivoCancelamento.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoMotivoCancelamento.WordWrap = true;
			this.cpoMotivoCancelamento.AcceptsReturn = true;
			this.cpoMotivoCancelamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoMotivoCancelamento, "Motivo de Cancelamento");
			this.cpoMotivoCancelamento.TabStop = true;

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
				this.lblRecipientePesagem,
				this.cpoRecipientePesagem,
				this.btnRecipientePesagem,
				this.lblRecipientePesagemPF,
				this.lblVeiculoPesagem,
				this.cpoVeiculoPesagem,
				this.btnVeiculoPesagem,
				this.lblVeiculoPesagemPF,
				this.lblMotoristaPesagem,
				this.cpoMotoristaPesagem,
				this.btnMotoristaPesagem,
				this.lblMotoristaPesagemPF,
				this.lblPesoBruto,
				this.cpoPesoBruto,
				this.lblTaraPesagem,
				this.cpoTaraPesagem,
				this.lblPesoLiquido,
				this.cpoPesoLiquido,
				this.lblLoteDestino,
				this.cpoLoteDestino,
				this.btnLoteDestino,
				this.lblLoteDestinoPF,
				this.lblHoraEntrada,
				this.cpoHoraEntrada,
				this.lblBalanceiroPesagem,
				this.cpoBalanceiroPesagem,
				this.btnBalanceiroPesagem,
				this.lblBalanceiroPesagemPF,
				this.cpoCancelado,
				this.lblMotivoCancelamento,
				this.cpoMotivoCancelamento
		});
			// 
			// cpoDadosMotoristas
			// 
			this.cpoDadosMotoristas.Name = "cpoDadosMotoristas";
			this.cpoDadosMotoristas.Text = "Dados do Cliente";
			this.cpoDadosMotoristas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDadosMotoristas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoDadosMotoristas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoDadosMotoristas.Location = new System.Drawing.Point(0, 0);
			this.cpoDadosMotoristas.Size = new System.Drawing.Size(785, 499);
			this.cpoDadosMotoristas.TabIndex = 46;
			this.cpoDadosMotoristas.TabStop = true;
			this.cpoDadosMotoristas.Tag = "";

			// 
			// lblDataChegadaMotorista
			// 
			this.lblDataChegadaMotorista.Name = "lblDataChegadaMotorista";
			this.lblDataChegadaMotorista.Text = "Data de Chegada do Motorista";
			this.lblDataChegadaMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataChegadaMotorista.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataChegadaMotorista.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblDataChegadaMotorista.Location = new System.Drawing.Point(309, 168);
			this.lblDataChegadaMotorista.Size = new System.Drawing.Size(170, 17);
			this.lblDataChegadaMotorista.TabIndex = 47;
			this.lblDataChegadaMotorista.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataChegadaMotorista.TabStop = false;

			// 
			// cpoDataChegadaMotorista
			// 
			this.cpoDataChegadaMotorista.Name = "cpoDataChegadaMotorista";
			this.cpoDataChegadaMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataChegadaMotorista.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataChegadaMotorista.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataChegadaMotorista.Location = new System.Drawing.Point(309, 185);
			this.cpoDataChegadaMotorista.Size = new System.Drawing.Size(110, 21);
			this.cpoDataChegadaMotorista.TabIndex = 48;
			this.cpoDataChegadaMotorista.MaxLength = 10;
			this.cpoDataChegadaMotorista.Multiline = false;
			this.cpoDataChegadaMotorista.WordWrap = false;
			this.cpoDataChegadaMotorista.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataChegadaMotorista, "Data de Chegada do Motorista");
			this.cpoDataChegadaMotorista.TabStop = true;

			// 
			// lblHoraChegadaMotorista
			// 
			this.lblHoraChegadaMotorista.Name = "lblHoraChegadaMotorista";
			this.lblHoraChegadaMotorista.Text = "Hora de Chegada Motorista";
			this.lblHoraChegadaMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblHoraChegadaMotorista.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblHoraChegadaMotorista.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblHoraChegadaMotorista.Location = new System.Drawing.Point(309, 211);
			this.lblHoraChegadaMotorista.Size = new System.Drawing.Size(156, 17);
			this.lblHoraChegadaMotorista.TabIndex = 49;
			this.lblHoraChegadaMotorista.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHoraChegadaMotorista.TabStop = false;

			// 
			// cpoHoraChegadaMotorista
			// 
			this.cpoHoraChegadaMotorista.Name = "cpoHoraChegadaMotorista";
			this.cpoHoraChegadaMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoHoraChegadaMotorista.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoHoraChegadaMotorista.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoHoraChegadaMotorista.Location = new System.Drawing.Point(309, 228);
			this.cpoHoraChegadaMotorista.Size = new System.Drawing.Size(110, 21);
			this.cpoHoraChegadaMotorista.TabIndex = 50;
			this.cpoHoraChegadaMotorista.MaxLength = 8;
			this.cpoHoraChegadaMotorista.Multiline = false;
			this.cpoHoraChegadaMotorista.WordWrap = false;
			this.cpoHoraChegadaMotorista.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoHoraChegadaMotorista, "Hora de Chegada do Motorista");
			this.cpoHoraChegadaMotorista.TabStop = true;

			// 
			// lblDataSaidaMotorista
			// 
			this.lblDataSaidaMotorista.Name = "lblDataSaidaMotorista";
			this.lblDataSaidaMotorista.Text = "Data de Saida do Motorista";
			this.lblDataSaidaMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataSaidaMotorista.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataSaidaMotorista.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblDataSaidaMotorista.Location = new System.Drawing.Point(309, 254);
			this.lblDataSaidaMotorista.Size = new System.Drawing.Size(157, 17);
			this.lblDataSaidaMotorista.TabIndex = 51;
			this.lblDataSaidaMotorista.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataSaidaMotorista.TabStop = false;

			// 
			// cpoDataSaidaMotorista
			// 
			this.cpoDataSaidaMotorista.Name = "cpoDataSaidaMotorista";
			this.cpoDataSaidaMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataSaidaMotorista.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataSaidaMotorista.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataSaidaMotorista.Location = new System.Drawing.Point(309, 271);
			this.cpoDataSaidaMotorista.Size = new System.Drawing.Size(110, 21);
			this.cpoDataSaidaMotorista.TabIndex = 52;
			this.cpoDataSaidaMotorista.MaxLength = 10;
			this.cpoDataSaidaMotorista.Multiline = false;
			this.cpoDataSaidaMotorista.WordWrap = false;
			this.cpoDataSaidaMotorista.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataSaidaMotorista, "Data de Saida do Motorista");
			this.cpoDataSaidaMotorista.TabStop = true;

			// 
			// lblHoraSaidaMotorista
			// 
			this.lblHoraSaidaMotorista.Name = "lblHoraSaidaMotorista";
			this.lblHoraSaidaMotorista.Text = "Hora de Saída do Motorista";
			this.lblHoraSaidaMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblHoraSaidaMotorista.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblHoraSaidaMotorista.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblHoraSaidaMotorista.Location = new System.Drawing.Point(309, 297);
			this.lblHoraSaidaMotorista.Size = new System.Drawing.Size(158, 17);
			this.lblHoraSaidaMotorista.TabIndex = 53;
			this.lblHoraSaidaMotorista.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHoraSaidaMotorista.TabStop = false;

			// 
			// cpoHoraSaidaMotorista
			// 
			this.cpoHoraSaidaMotorista.Name = "cpoHoraSaidaMotorista";
			this.cpoHoraSaidaMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoHoraSaidaMotorista.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoHoraSaidaMotorista.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoHoraSaidaMotorista.Location = new System.Drawing.Point(309, 314);
			this.cpoHoraSaidaMotorista.Size = new System.Drawing.Size(110, 21);
			this.cpoHoraSaidaMotorista.TabIndex = 54;
			this.cpoHoraSaidaMotorista.MaxLength = 8;
			this.cpoHoraSaidaMotorista.Multiline = false;
			this.cpoHoraSaidaMotorista.WordWrap = false;
			this.cpoHoraSaidaMotorista.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoHoraSaidaMotorista, "Hora de Saída do Motorista");
			this.cpoHoraSaidaMotorista.TabStop = true;

			this.cpoDadosMotoristas.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblDataChegadaMotorista,
				this.cpoDataChegadaMotorista,
				this.lblHoraChegadaMotorista,
				this.cpoHoraChegadaMotorista,
				this.lblDataSaidaMotorista,
				this.cpoDataSaidaMotorista,
				this.lblHoraSaidaMotorista,
				this.cpoHoraSaidaMotorista
		});
			// 
			// cpoDadosAnalisePesagem
			// 
			this.cpoDadosAnalisePesagem.Name = "cpoDadosAnalisePesagem";
			this.cpoDadosAnalisePesagem.Text = "Dados da Análise";
			this.cpoDadosAnalisePesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDadosAnalisePesagem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoDadosAnalisePesagem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoDadosAnalisePesagem.Location = new System.Drawing.Point(0, 0);
			this.cpoDadosAnalisePesagem.Size = new System.Drawing.Size(785, 499);
			this.cpoDadosAnalisePesagem.TabIndex = 55;
			this.cpoDadosAnalisePesagem.TabStop = true;
			this.cpoDadosAnalisePesagem.Tag = "";

			// 
			// lblListaAnalise
			// 
			this.lblListaAnalise.Name = "lblListaAnalise";
			this.lblListaAnalise.Text = "Resultado Análise dos Elementos";
			this.lblListaAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblListaAnalise.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblListaAnalise.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblListaAnalise.Location = new System.Drawing.Point(11, 12);
			this.lblListaAnalise.Size = new System.Drawing.Size(227, 17);
			this.lblListaAnalise.TabIndex = 56;
			this.lblListaAnalise.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblListaAnalise.UseMnemonic = true;
			this.lblListaAnalise.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblListaAnalise.TabStop = true;

			// 
			// dgListaAnalise
			// 
			this.dgListaAnalise.Name = "dgListaAnalise";
			this.dgListaAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgListaAnalise.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgListaAnalise.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.dgListaAnalise.Location = new System.Drawing.Point(11, 29);
			this.dgListaAnalise.Size = new System.Drawing.Size(765, 462);
			this.dgListaAnalise.TabIndex = 57;
			this.dgListaAnalise.TabStop = false;

			this.cpoDadosAnalisePesagem.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblListaAnalise,
				this.dgListaAnalise
		});
			// 
			// cpoObs
			// 
			this.cpoObs.Name = "cpoObs";
			this.cpoObs.Text = "Observações";
			this.cpoObs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoObs.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoObs.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoObs.Location = new System.Drawing.Point(0, 0);
			this.cpoObs.Size = new System.Drawing.Size(785, 499);
			this.cpoObs.TabIndex = 61;
			this.cpoObs.TabStop = true;
			this.cpoObs.Tag = "";

			// 
			// lblObservacao
			// 
			this.lblObservacao.Name = "lblObservacao";
			this.lblObservacao.Text = "Observação";
			this.lblObservacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblObservacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblObservacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblObservacao.Location = new System.Drawing.Point(11, 70);
			this.lblObservacao.Size = new System.Drawing.Size(78, 17);
			this.lblObservacao.TabIndex = 62;
			this.lblObservacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblObservacao.TabStop = false;

			// 
			// cpoObservacao
			// 
			this.cpoObservacao.Name = "cpoObservacao";
			this.cpoObservacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoObservacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoObservacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoObservacao.Location = new System.Drawing.Point(11, 87);
			this.cpoObservacao.Size = new System.Drawing.Size(765, 347);
			this.cpoObservacao.TabIndex = 63;
			this.cpoObservacao.MaxLength = 0;
			this.cpoObservacao.Multiline = true;
			this.cpoObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoObservacao.WordWrap = true;
			this.cpoObservacao.AcceptsReturn = true;
			this.cpoObservacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoObservacao, "Observações Gerais");
			this.cpoObservacao.TabStop = true;

			this.cpoObs.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblObservacao,
				this.cpoObservacao
		});
			this.cpoConteudoPesagemCorrida.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoDadosPesagemCorrida,
				this.cpoDadosMotoristas,
				this.cpoDadosAnalisePesagem,
				this.cpoObs
		});
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoConteudoPesagemCorrida
		});
			// 
			// FrmPesagemCorrida
			// 
			this.Name = "FrmPesagemCorrida";
			this.Text = "Pesagem da Corrida";
			this.lblBrabevexFormLabel.Text = "Pesagem da Corrida";
			this.brabevexTip.SetToolTip(this, "Pesagens das Corridas");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		#endregion
		
		#region Member Variable Accessors
		/// <summary>
		/// Explicit interface members that expose inherited toolbar, navigation and layout controls
		/// under the names the Brabevex form interfaces declare. Each getter returns the member of
		/// the same name.
		/// </summary>
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSearchCtrl
		{
			get {return BrabevexSearchCtrl;}
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
		{
			get {return BrabevexAdSearchCtrl;}
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexDeleteCtrl
		{
			get {return BrabevexDeleteCtrl;}
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSaveCtrl
		{
			get {return BrabevexSaveCtrl;}
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexEditCtrl
		{
			get {return BrabevexEditCtrl;}
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNewCtrl
		{
			get {return BrabevexNewCtrl;}
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexUndoCtrl
		{
			get {return BrabevexUndoCtrl;}
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexLastCtrl
		{
			get {return BrabevexLastCtrl;}
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexPreviousCtrl
		{
			get {return BrabevexPreviousCtrl;}
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNextCtrl
		{
			get {return BrabevexNextCtrl;}
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexFirstCtrl
		{
			get {return BrabevexFirstCtrl;}
		}
		Label Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavLabelCtrl
		{
			get {return BrabevexNavLabelCtrl;}
		}
		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavCtrl
		{
			get {return BrabevexNavCtrl;}
		}
		string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
		{
			get {return BrabevexFormName;}
		}
		Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get {return BrabevexFormLabelCtrl;}
		}
		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
		{
			get {return BrabevexActionsCtrl;}
		}
		Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
		{
			get {return BrabevexDescLineCtrl;}
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
		{
			get {return BrabevexStateCtrl;}
		}
		IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
		{
			// The accept and cancel controls are the only ones here that can also be set through
			// the interface; the other controls are read-only.
			get {return BrabevexAcceptCtrl;}
			set {BrabevexAcceptCtrl = value;}
		}
		IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
		{
			get {return BrabevexCancelCtrl;}
			set {BrabevexCancelCtrl = value;}
		}
		/// <summary>
		/// Inside an explicit interface member, this.Hide() resolves to the inherited Form.Hide,
		/// not back to this member, so there is no recursion. The same holds for the other
		/// IFrmBrabevexNet members.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
		{
			this.Hide();
		}
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
		{
			this.Show();
		}
		DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
		{
			return this.ShowDialog();
		}
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
		{
			this.Close();
		}
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
		{
			this.SuspendLayout();
		}
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool value)
		{
			this.ResumeLayout(value);
		}
		/// <summary>
		/// These properties pass straight through to the Form's own StartPosition, border style,
		/// location, MDI parent and dialog result.
		/// </summary>
		FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
		{
			get {return this.StartPosition;}
			set {this.StartPosition = value;}
		}
		FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
		{
			get {return this.FormBorderStyle;}
			set {this.FormBorderStyle = value;}
		}
		Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
		{
			get {return this.Location;}
			set {this.Location = value;}
		}
		System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
		{
			get {return this.MdiParent;}
			set {this.MdiParent = value;}
		}
		DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
		{
			get {return this.DialogResult;}
			set {this.DialogResult = value;}
		}
		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get {return BrabevexTools1Ctrl;}
		}
		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get {return BrabevexTools2Ctrl;}
		}
		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get {return BrabevexTools3Ctrl;}
		}
		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get {return BrabevexFooterCtrl;}
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get {return BrabevexCloseCtrl;}
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get {return BrabevexHelpCtrl;}
		}
		ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
		{
			get {return BrabevexTipCtrl;}
		}
		Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get {return BrabevexFooterMsgCtrl;}
		}
		PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get {return BrabevexFooterSignCtrl;}
		}
		/// <summary>
		/// Exposes the inherited FormControls collection through the interface.
		/// </summary>
		System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
		{
			get {return FormControls;}
		}
		/// <summary>
		/// Passes through to the Form's Size, which the constructor sets from the presentation's
		/// width and height.
		/// </summary>
		Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
		{
			get {return this.Size;}
			set {this.Size = value;}
		}

		#endregion
		#endregion Designer generated code
	}
}
