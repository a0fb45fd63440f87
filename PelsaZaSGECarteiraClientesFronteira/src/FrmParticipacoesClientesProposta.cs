/*
 * Maintains the client participations of a sale proposal on a Windows Forms data-entry screen. The
 * header and contract fields sit on two tabs, and each field component is set with Enabled =
 * false. A grid lists the participation rows and offers new, edit, delete, expand and undo. The
 * constructor creates the BrabevexEntryForm wrapper, then the designer controls, then binds one
 * Brabevex component per field to its data field, label, edit box, search button and description
 * label. That wrapper is the state the whole class shares: each action handler calls into it, or
 * into the grid component, in a Pre, operation, Pos order. Handler failures are recorded on the
 * thread's exception object when none is set yet and then shown, while field validation failures
 * only cancel the Validating event.
 */
namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	using System;
	using System.Drawing;
	using System.Resources;
	using System.ComponentModel;
	using System.Windows.Forms;

	using Brabevex;
	using Brabevex.Reflection;
	using Brabevex.Collections;
	using Brabevex.Client.Context;
	using Brabevex.Client;
	using Brabevex.Client.Component;
	using Brabevex.Client.Component.Atomics;
	using Brabevex.Client.Component.Compounds;
	using Brabevex.Client.Component.Compounds.Forms;
	using Brabevex.Client.Presentation.Forms;
	using System.Data;
	using Brabevex.Event;	
	using PelsaZa.OfficeManager.ControleCl;

	/// <summary>
	/// Implementação de FrmParticipacoesClientesProposta.
	/// </summary>
	public class FrmParticipacoesClientesProposta : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		/// <summary>
		/// The component fields below stay null until ConfigureComponentHandler creates them as the
		/// constructor's last step. Each GotFocus and Validating handler dereferences one of them,
		/// so none of those events may reach this class earlier.
		/// </summary>
		private BrabevexAutoNum componAutoId;
		/// <summary>
		/// Unlike the other user-object components, this one gets a ServerProvider but no
		/// ClientProviders entry, and it has no edit control to validate text from.
		/// </summary>
		private BrabevexUserObject componEmpresaProponente;
		/// <summary>
		/// Listed in DescLineCompons, so its value is what GetDescLine works from when
		/// brabevexDescLine_Refresh rebuilds the header line.
		/// </summary>
		private BrabevexNum componNumero;
		private BrabevexUserObject componSituacao;
		private BrabevexUserObject componFormulario;
		private BrabevexUserObject componUnidadeVendida;
		private BrabevexUserObject componClienteProposta;
		/// <summary>
		/// The three column components below name componDgParticipacoesClientes as their Container
		/// instead of the form wrapper, so they belong to the grid's rows rather than to the
		/// proposal record itself.
		/// </summary>
		private BrabevexAutoNumColumn componDgParticipacoesClientesAutoId;
		private BrabevexUserObjectColumn componDgParticipacoesClientesProposta;
		private BrabevexUserObjectColumn componDgParticipacoesClientesParticipante;
		/// <summary>
		/// Drives the dgParticipacoesClientes ListView. The form calls it through the fill,
		/// mount-column, mount-row and row-action handlers registered in ConfigureComponentHandler.
		/// </summary>
		private BrabevexGrid componDgParticipacoesClientes;
		/// <summary>
		/// Validated from the check box's Checked state rather than from text, and given a default
		/// through cpoPropostaContratada_GetDValue.
		/// </summary>
		private BrabevexBoolean componPropostaContratada;
		private BrabevexDateTime componDataHoraExportacao;
		private BrabevexNum componContratoNumero;
		private BrabevexDate componContratoData;
		private BrabevexDate componContratoDataDistrato;
		private BrabevexUserObject componMotivoDistrato;
		private BrabevexText componObservacaoDistrato;
		private BrabevexDate componContratoDataEncerramento;
		/// <summary>
		/// The one date-like field whose client provider comes from a different type library than
		/// the Brabevex primitives used by the other dates.
		/// </summary>
		private BrabevexDate componMesAnoUltimoReajuste;
		/// <summary>
		/// Created in the constructor before InitializeComponent and cleared by the parameterless
		/// Dispose. Every action handler, Prepare, RefreshObjects and FormCompon go through this
		/// field, so they expect it to be set.
		/// </summary>
		private BrabevexEntryForm componBrabevexFrm;
		/// <summary>
		/// Created in InitializeComponent and disposed by Dispose(bool) when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Root panel holding the tab control; it is the single control InitializeComponent adds
		/// directly to the form's own Controls collection.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		/// <summary>
		/// Besides holding both tab pages, this control is added to the wrapper's WithNextList at
		/// the end of ConfigureComponentHandler.
		/// </summary>
		private System.Windows.Forms.TabControl cpoTabs;
		/// <summary>
		/// First tab: the proposal header fields followed by the participation grid.
		/// </summary>
		private System.Windows.Forms.TabPage cpoTab1;
		/// <summary>
		/// Each lookup field on screen uses four controls: a caption label, a text box bound as
		/// EKControl, a search button bound as SearchControl and a description label bound as
		/// PFControl. The plain fields use only the first two.
		/// </summary>
		private System.Windows.Forms.Label lblNumero;
		private System.Windows.Forms.TextBox cpoNumero;
		private System.Windows.Forms.Label lblSituacao;
		private System.Windows.Forms.TextBox cpoSituacao;
		/// <summary>
		/// ControlarHabilitacaoBotoesLupa sets this button's Enabled state, along with the other
		/// four search buttons, after each edit and fill.
		/// </summary>
		private System.Windows.Forms.Button btnSituacao;
		private System.Windows.Forms.Label lblSituacaoPF;
		private System.Windows.Forms.Label lblFormulario;
		private System.Windows.Forms.TextBox cpoFormulario;
		private System.Windows.Forms.Button btnFormulario;
		private System.Windows.Forms.Label lblFormularioPF;
		private System.Windows.Forms.Label lblUnidadeVendida;
		private System.Windows.Forms.TextBox cpoUnidadeVendida;
		private System.Windows.Forms.Button btnUnidadeVendida;
		private System.Windows.Forms.Label lblUnidadeVendidaPF;
		private System.Windows.Forms.Label lblClienteProposta;
		private System.Windows.Forms.TextBox cpoClienteProposta;
		private System.Windows.Forms.Button btnClienteProposta;
		private System.Windows.Forms.Label lblClientePropostaPF;
		/// <summary>
		/// A LinkLabel with TabStop true serves as the grid's LabelControl, unlike the plain labels
		/// used for the other fields.
		/// </summary>
		private System.Windows.Forms.LinkLabel lblParticipacoesClientes;
		/// <summary>
		/// Holds the participation rows. Each ListViewItem in it comes from
		/// dgParticipacoesClientes_MountRow.
		/// </summary>
		private System.Windows.Forms.ListView dgParticipacoesClientes;
		/// <summary>
		/// Second tab: the contracted flag, the export timestamp, the contract group box and the
		/// last-adjustment month field.
		/// </summary>
		private System.Windows.Forms.TabPage cpoTabContrato;
		/// <summary>
		/// Bound as EKControl of componPropostaContratada without a LabelControl, since the check
		/// box shows its own caption text.
		/// </summary>
		private System.Windows.Forms.CheckBox cpoPropostaContratada;
		private System.Windows.Forms.Label lblDataHoraExportacao;
		private System.Windows.Forms.TextBox cpoDataHoraExportacao;
		/// <summary>
		/// Groups the contract number, dates and cancellation fields; the export and
		/// last-adjustment fields sit on the tab outside this box.
		/// </summary>
		private System.Windows.Forms.GroupBox cpoGrupoContrato;
		private System.Windows.Forms.Label lblContratoNumero;
		private System.Windows.Forms.TextBox cpoContratoNumero;
		private System.Windows.Forms.Label lblContratoData;
		private System.Windows.Forms.TextBox cpoContratoData;
		private System.Windows.Forms.Label lblContratoDataDistrato;
		private System.Windows.Forms.TextBox cpoContratoDataDistrato;
		private System.Windows.Forms.Label lblMotivoDistrato;
		private System.Windows.Forms.TextBox cpoMotivoDistrato;
		/// <summary>
		/// The one search button on the contract tab, yet ControlarHabilitacaoBotoesLupa switches
		/// it together with the four on the first tab.
		/// </summary>
		private System.Windows.Forms.Button btnMotivoDistrato;
		private System.Windows.Forms.Label lblMotivoDistratoPF;
		private System.Windows.Forms.Label lblObservacaoDistrato;
		private System.Windows.Forms.TextBox cpoObservacaoDistrato;
		private System.Windows.Forms.Label lblContratoDataEncerramento;
		private System.Windows.Forms.TextBox cpoContratoDataEncerramento;
		private System.Windows.Forms.Label lblMesAnoUltimoReajuste;
		private System.Windows.Forms.TextBox cpoMesAnoUltimoReajuste;

		/// <summary>
		/// Passed as the second argument of SetComplInfo, next to the form id "5151" and the entity
		/// names, at the end of ConfigureComponentHandler.
		/// </summary>
		private const string FORM_VERSION = "69073fc2-a078-4b2d-8009-f3cbf36b69ac";

		/// <summary>
		/// Exposed through the Resources property. InitializeComponent declares a local
		/// ResourceManager with the same name, which hides this field inside that method.
		/// </summary>
		ResourceManager resources = new ResourceManager(typeof(FrmParticipacoesClientesProposta));

		/// <summary>
		/// Builds the form wrapper first, then the designer controls, then the bindings.
		/// ConfigureComponentHandler points each Brabevex component at componBrabevexFrm and at labels
		/// and text boxes from InitializeComponent, so both must already exist when it runs.
		/// </summary>
		public FrmParticipacoesClientesProposta(BrabevexThreadContext thread):base(thread)
		{
			// Must come before ConfigureComponentHandler, which assigns this object as the
			// Container of every component.
			componBrabevexFrm = new BrabevexEntryForm(Thread);
			//
			// Required for Windows Forms Designer support
			//
			InitializeComponent();
			// Replaces the designer-time size with the size the presentation layer sets for all
			// forms.
			base.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);			
			// The skin is applied before the components are bound, so it styles the controls as
			// the designer created them.
			thread.Presentation.SetSkin(this);
			// Because it runs last, componBrabevexFrm.Form points at this form only after the
			// designer controls exist and the skin has been applied.
			ConfigureComponentHandler();
		}
		#region Metodos Create e Destroy prototipados
	
		/// <summary>
		/// Releases the Brabevex form wrapper, then lets the base form dispose the rest.
		/// </summary>
		public override void Dispose()
		{
			// The wrapper is released before base.Dispose runs, so its disposal happens while the
			// form's controls are still alive.
			if(componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				// Clearing the field makes a second Dispose call skip the wrapper instead of
				// disposing it twice.
				componBrabevexFrm = null;
			}
			// Runs last, after the wrapper is gone; the base form's own cleanup is left to it.
			base.Dispose();
		}
		#endregion
		#region ConfigureComponentHandler
		/// <summary>
		/// Binds each Brabevex component to its data field, screen controls and handlers, then
		/// registers the form-level handlers. Every header field is set with Enabled = false, so on
		/// this screen only the participations grid has New, Edit and Delete actions.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			#region Declaracao atomicos e nao-atomicos

			// Every component is created before any is configured. The column sections further
			// down set componDgParticipacoesClientes as their Container before the grid's own
			// section runs, so it must already exist.
			componAutoId = new BrabevexAutoNum();
			componEmpresaProponente = new BrabevexUserObject();
			componNumero = new BrabevexNum();
			componSituacao = new BrabevexUserObject();
			componFormulario = new BrabevexUserObject();
			componUnidadeVendida = new BrabevexUserObject();
			componClienteProposta = new BrabevexUserObject();
			componDgParticipacoesClientesAutoId = new BrabevexAutoNumColumn();
			componDgParticipacoesClientesProposta = new BrabevexUserObjectColumn();
			componDgParticipacoesClientesParticipante = new BrabevexUserObjectColumn();
			// Created here with the others so that the three column components can reference it as
			// their Container.
			componDgParticipacoesClientes = new BrabevexGrid();
			componPropostaContratada = new BrabevexBoolean();
			componDataHoraExportacao = new BrabevexDateTime();
			componContratoNumero = new BrabevexNum();
			componContratoData = new BrabevexDate();
			componContratoDataDistrato = new BrabevexDate();
			componMotivoDistrato = new BrabevexUserObject();
			componObservacaoDistrato = new BrabevexText();
			componContratoDataEncerramento = new BrabevexDate();
			componMesAnoUltimoReajuste = new BrabevexDate();



			#endregion

			#region Configuração componAutoId.

			// Hidden and required. It is registered below as PKCompons[0], so it is the record's
			// key even though the user never sees it.
			componAutoId.Name = "AutoId";
			// SourceName ties the component to a data field of the record. On this form every
			// component uses the same string for Name and SourceName.
			componAutoId.SourceName = "AutoId";
			// Header components name the form wrapper as Container; this is how the wrapper
			// collects the fields it fills, validates and saves.
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Required = true;
			componAutoId.Visible = false;

			#endregion Configuração componAutoId.

			#region Configuração componEmpresaProponente.

			// No edit control or label is bound, so this value travels with the record but is
			// never shown.
			componEmpresaProponente.Name = "EmpresaProponente";
			componEmpresaProponente.SourceName = "EmpresaProponente";
			componEmpresaProponente.Container = componBrabevexFrm;
			componEmpresaProponente.Required = false;
			componEmpresaProponente.Visible = false;
			// Only a server-side entity type is given here; with no client providers and no
			// controls, the value is kept as loaded.
			componEmpresaProponente.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Empresa","","");
			


			#endregion Configuração componEmpresaProponente.

			#region Configuração componNumero.

			componNumero.Name = "Numero";
			componNumero.SourceName = "Numero";
			componNumero.Container = componBrabevexFrm;
			componNumero.LabelControl = lblNumero;
			// EKControl is the text box whose Text cpoNumero_Validating passes to Validate.
			componNumero.EKControl = cpoNumero;
			// The Validating and GotFocus handlers are handed to the component rather than
			// attached in InitializeComponent, which attaches no events itself.
			componNumero.ValidatingHandler = new CancelEventHandler(cpoNumero_Validating);
			componNumero.GotFocusHandler = new EventHandler(cpoNumero_GotFocus);
			componNumero.Required = false;
			// Read-only here; the proposal number identifies the record and also feeds the
			// description line.
			componNumero.Enabled = false;
			// Index 0 is the first of the component's client providers; the multi-part lookups
			// below fill several indices in sequence.
			componNumero.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,9","");
			


			#endregion Configuração componNumero.

			#region Configuração componSituacao.

			componSituacao.Name = "Situacao";
			componSituacao.SourceName = "Situacao";
			componSituacao.Container = componBrabevexFrm;
			componSituacao.LabelControl = lblSituacao;
			componSituacao.EKControl = cpoSituacao;
			componSituacao.ValidatingHandler = new CancelEventHandler(cpoSituacao_Validating);
			componSituacao.GotFocusHandler = new EventHandler(cpoSituacao_GotFocus);
			// The search button and the description label are wired here. Their enabled state is
			// set again in ControlarHabilitacaoBotoesLupa after edit and fill.
			componSituacao.SearchControl = btnSituacao;
			componSituacao.PFControl = lblSituacaoPF;
			componSituacao.Required = false;
			componSituacao.Enabled = false;
			componSituacao.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,2","");
			componSituacao.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","SituacaoPropostaVenda","","");
			// Search and expand providers name the same form id and caption; they differ in the
			// class named, the Sel-prefixed one for search and the Frm-prefixed one for expansion.
			componSituacao.SearchProvider = new BrabevexProviderInfo("","FrmSituacaoPropostaVenda","PelsaZa.SGE.CarteiraClientes.Fronteira","SelSituacaoPropostaVenda","","frm:4419","Situação");
			componSituacao.ExpandProvider = new BrabevexProviderInfo("","FrmSituacaoPropostaVenda","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmSituacaoPropostaVenda","","frm:4419","Situação");


			#endregion Configuração componSituacao.

			#region Configuração componFormulario.

			componFormulario.Name = "Formulario";
			componFormulario.SourceName = "Formulario";
			componFormulario.Container = componBrabevexFrm;
			componFormulario.LabelControl = lblFormulario;
			componFormulario.EKControl = cpoFormulario;
			componFormulario.ValidatingHandler = new CancelEventHandler(cpoFormulario_Validating);
			componFormulario.GotFocusHandler = new EventHandler(cpoFormulario_GotFocus);
			componFormulario.SearchControl = btnFormulario;
			componFormulario.PFControl = lblFormularioPF;
			// Required but disabled, so the value has to be on the loaded record already; it
			// cannot be typed on this screen.
			componFormulario.Required = true;
			componFormulario.Enabled = false;
			// Formulario has two client providers, at indices 0 and 1, against one for Situacao.
			componFormulario.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componFormulario.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,9","");
			componFormulario.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","FormularioVendaUnidade","","");
			componFormulario.SearchProvider = new BrabevexProviderInfo("","FrmFormularioVendaUnidade","PelsaZa.SGE.CarteiraClientes.Fronteira","SelFormularioVendaUnidade","","frm:4843","Formulário de Venda");
			componFormulario.ExpandProvider = new BrabevexProviderInfo("","FrmFormularioVendaUnidade","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmFormularioVendaUnidade","","frm:4843","Formulário de Venda");


			#endregion Configuração componFormulario.

			#region Configuração componUnidadeVendida.

			componUnidadeVendida.Name = "UnidadeVendida";
			componUnidadeVendida.SourceName = "UnidadeVendida";
			componUnidadeVendida.Container = componBrabevexFrm;
			componUnidadeVendida.LabelControl = lblUnidadeVendida;
			componUnidadeVendida.EKControl = cpoUnidadeVendida;
			componUnidadeVendida.ValidatingHandler = new CancelEventHandler(cpoUnidadeVendida_Validating);
			componUnidadeVendida.GotFocusHandler = new EventHandler(cpoUnidadeVendida_GotFocus);
			componUnidadeVendida.SearchControl = btnUnidadeVendida;
			componUnidadeVendida.PFControl = lblUnidadeVendidaPF;
			// Required and disabled like Formulario. Its six client providers must stay in index
			// order, 0 to 5.
			componUnidadeVendida.Required = true;
			componUnidadeVendida.Enabled = false;
			// Six client providers are set for this lookup, more than for any other component on
			// this form.
			componUnidadeVendida.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componUnidadeVendida.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,6","");
			componUnidadeVendida.ClientProviders[2] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componUnidadeVendida.ClientProviders[3] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,6","");
			componUnidadeVendida.ClientProviders[4] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,6","");
			componUnidadeVendida.ClientProviders[5] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componUnidadeVendida.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","UnidadeEmpreendimento","","");
			componUnidadeVendida.SearchProvider = new BrabevexProviderInfo("","FrmUnidadeEmpreendimento","PelsaZa.SGE.CarteiraClientes.Fronteira","SelUnidadeEmpreendimento","","frm:4421","Unidade");
			componUnidadeVendida.ExpandProvider = new BrabevexProviderInfo("","FrmUnidadeEmpreendimento","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmUnidadeEmpreendimento","","frm:4421","Unidade");


			#endregion Configuração componUnidadeVendida.

			#region Configuração componClienteProposta.

			componClienteProposta.Name = "ClienteProposta";
			componClienteProposta.SourceName = "ClienteProposta";
			componClienteProposta.Container = componBrabevexFrm;
			componClienteProposta.LabelControl = lblClienteProposta;
			componClienteProposta.EKControl = cpoClienteProposta;
			componClienteProposta.ValidatingHandler = new CancelEventHandler(cpoClienteProposta_Validating);
			componClienteProposta.GotFocusHandler = new EventHandler(cpoClienteProposta_GotFocus);
			componClienteProposta.SearchControl = btnClienteProposta;
			componClienteProposta.PFControl = lblClientePropostaPF;
			componClienteProposta.Required = false;
			componClienteProposta.Enabled = false;
			componClienteProposta.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componClienteProposta.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexInteger","v,6","");
			componClienteProposta.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Cliente","","");
			// The client lookup opens forms from the ContasReceber namespace, while the other
			// lookups on this screen open forms from this same CarteiraClientes namespace.
			componClienteProposta.SearchProvider = new BrabevexProviderInfo("","FrmCliente","PelsaZa.SGE.Financeiro.ContasReceber.Fronteira","SelCliente","","frm:479","Cliente");
			componClienteProposta.ExpandProvider = new BrabevexProviderInfo("","FrmCliente","PelsaZa.SGE.Financeiro.ContasReceber.Fronteira","FrmCliente","","frm:479","Cliente");


			#endregion Configuração componClienteProposta.

			#region Configuração componDgParticipacoesClientesAutoId.


			// The grid's own key column. It is hidden and required and is not the form's AutoId,
			// although both use the same source name.
			componDgParticipacoesClientesAutoId.Name = "AutoId";
			componDgParticipacoesClientesAutoId.SourceName = "AutoId";
			componDgParticipacoesClientesAutoId.Container = componDgParticipacoesClientes;
			// The column still carries a header label although Visible is false below.
			componDgParticipacoesClientesAutoId.Label = "AutoId";
			// Left-aligned with PfLength 0, while the other two columns are right-aligned with a
			// description width of 30 or 40.
			componDgParticipacoesClientesAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgParticipacoesClientesAutoId.DataLength = 9;
			componDgParticipacoesClientesAutoId.PfLength = 0;
			componDgParticipacoesClientesAutoId.PfType = 0;
			componDgParticipacoesClientesAutoId.Required = true;
			componDgParticipacoesClientesAutoId.Visible = false;



			#endregion Configuração componDgParticipacoesClientesAutoId.

			#region Configuração componDgParticipacoesClientesProposta.


			// Links each participation row back to its proposal. It is hidden, and it is the field
			// the expand filter below compares with "=".
			componDgParticipacoesClientesProposta.Name = "Proposta";
			componDgParticipacoesClientesProposta.SourceName = "Proposta";
			componDgParticipacoesClientesProposta.Container = componDgParticipacoesClientes;
			componDgParticipacoesClientesProposta.Label = "Proposta";
			componDgParticipacoesClientesProposta.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgParticipacoesClientesProposta.DataLength = 9;
			// Width given to the description part of this column; 30 here against 40 for
			// Participante.
			componDgParticipacoesClientesProposta.PfLength = 30;
			componDgParticipacoesClientesProposta.PfType = 0;
			componDgParticipacoesClientesProposta.Required = true;
			componDgParticipacoesClientesProposta.Visible = false;
			// Points at PropostaVendaUnidade, the same entity type that SetComplInfo names for the
			// form itself, which is what lets a row refer back to the loaded proposal.
			componDgParticipacoesClientesProposta.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","PropostaVendaUnidade","","");



			#endregion Configuração componDgParticipacoesClientesProposta.

			#region Configuração componDgParticipacoesClientesParticipante.


			componDgParticipacoesClientesParticipante.Name = "Participante";
			componDgParticipacoesClientesParticipante.SourceName = "Participante";
			componDgParticipacoesClientesParticipante.Container = componDgParticipacoesClientes;
			componDgParticipacoesClientesParticipante.Label = "Participante";
			componDgParticipacoesClientesParticipante.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgParticipacoesClientesParticipante.DataLength = 9;
			componDgParticipacoesClientesParticipante.PfLength = 40;
			// Participante is the one visible key column; its PfType differs from the Proposta
			// column's, so keep each value with its column.
			componDgParticipacoesClientesParticipante.PfType = 1;
			componDgParticipacoesClientesParticipante.Required = true;
			// The same two client providers and the same Cliente server provider as
			// componClienteProposta, so a participant is looked up like the proposal's client.
			componDgParticipacoesClientesParticipante.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componDgParticipacoesClientesParticipante.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexInteger","v,6","");
			componDgParticipacoesClientesParticipante.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Cliente","","");



			#endregion Configuração componDgParticipacoesClientesParticipante.

			#region Configuração componDgParticipacoesClientes.

			// The grid is bound to the ParticipacoesClientes collection of the loaded proposal,
			// and its rows are edited through the handlers below.
			componDgParticipacoesClientes.Name = "ParticipacoesClientes";
			// ObjectName, Name and SourceName all carry the collection name ParticipacoesClientes.
			componDgParticipacoesClientes.ObjectName = "ParticipacoesClientes";
			componDgParticipacoesClientes.SourceName = "ParticipacoesClientes";
			componDgParticipacoesClientes.Container = componBrabevexFrm;
			componDgParticipacoesClientes.LabelControl = lblParticipacoesClientes;
			// The ListView built in InitializeComponent; the grid component mounts its columns and
			// rows into it through the handlers below.
			componDgParticipacoesClientes.GridControl = dgParticipacoesClientes;
			// Selects the formatted grid type; the grid then works through the mount-column and
			// mount-row handlers registered below.
			componDgParticipacoesClientes.GridType = BrabevexGrid.GRID_TYPE.FORMATED;
			// Expanding a row opens the participation form for that row, with the filter below
			// applied.
			componDgParticipacoesClientes.ExpandProvider = new BrabevexProviderInfo("","FrmParticipacaoClienteProposta","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmParticipacaoClienteProposta","","frm:4431","Participações dos Clientes");
			// The filter compares Proposta with "="; VALUE_TYPE.FIELD takes the value from a
			// field, so the last argument is null.
			componDgParticipacoesClientes.ExpandFiltersDef[0] = new BrabevexFilterDef("Proposta","","=",BrabevexFilterDef.VALUE_TYPE.FIELD,null);
			// Grid-level row actions. They are separate from the form-level New, Edit, Delete and
			// Undo handlers registered on componBrabevexFrm further down.
			componDgParticipacoesClientes.NewHandler = new EventHandler(this.dgParticipacoesClientes_New_Click);
			componDgParticipacoesClientes.EditHandler = new EventHandler(this.dgParticipacoesClientes_Edit_Click);
			componDgParticipacoesClientes.DeleteHandler = new EventHandler(this.dgParticipacoesClientes_Delete_Click);
			componDgParticipacoesClientes.ExpandHandler = new EventHandler(this.dgParticipacoesClientes_Expand_Click);
			componDgParticipacoesClientes.UndoHandler = new EventHandler(this.dgParticipacoesClientes_Undo_Click);
			// Mount columns, fill and mount row run in the order the grid calls them. Each handler
			// wraps the grid's own Pre, operation, Pos sequence.
			componDgParticipacoesClientes.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgParticipacoesClientes_MountColumns);
			// Fill calls FillPre, Fill and FillPos on the grid and reports through hasModifiedRows
			// whether any row was changed.
			componDgParticipacoesClientes.FillHandler = new BrabevexGridFillHandler(this.dgParticipacoesClientes_Fill);
			componDgParticipacoesClientes.MountRowHandler = new BrabevexGridMountRowHandler(this.dgParticipacoesClientes_MountRow);



			#endregion Configuração componDgParticipacoesClientes.

			#region Configuração componPropostaContratada.

			componPropostaContratada.Name = "PropostaContratada";
			componPropostaContratada.SourceName = "PropostaContratada";
			componPropostaContratada.Container = componBrabevexFrm;
			componPropostaContratada.EKControl = cpoPropostaContratada;
			// Its Validating handler passes the Checked state, while every other field passes
			// Text.
			componPropostaContratada.ValidatingHandler = new CancelEventHandler(cpoPropostaContratada_Validating);
			componPropostaContratada.GotFocusHandler = new EventHandler(cpoPropostaContratada_GotFocus);
			// Required, and the default value handler guarantees new records start with a value.
			componPropostaContratada.Required = true;
			componPropostaContratada.Enabled = false;
			// Supplies false as the default value, matching the check box's designer state.
			componPropostaContratada.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoPropostaContratada_GetDValue);
			


			#endregion Configuração componPropostaContratada.

			#region Configuração componDataHoraExportacao.

			componDataHoraExportacao.Name = "DataHoraExportacao";
			componDataHoraExportacao.SourceName = "DataHoraExportacao";
			componDataHoraExportacao.Container = componBrabevexFrm;
			componDataHoraExportacao.LabelControl = lblDataHoraExportacao;
			componDataHoraExportacao.EKControl = cpoDataHoraExportacao;
			componDataHoraExportacao.ValidatingHandler = new CancelEventHandler(cpoDataHoraExportacao_Validating);
			componDataHoraExportacao.GotFocusHandler = new EventHandler(cpoDataHoraExportacao_GotFocus);
			componDataHoraExportacao.Required = false;
			// Shown for reference only; no handler on this screen writes it.
			componDataHoraExportacao.Enabled = false;
			// Registered without the format argument that the string and number providers carry,
			// like the three contract date fields.
			componDataHoraExportacao.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDateTime","","");
			


			#endregion Configuração componDataHoraExportacao.

			#region Configuração componContratoNumero.

			componContratoNumero.Name = "ContratoNumero";
			componContratoNumero.SourceName = "ContratoNumero";
			componContratoNumero.Container = componBrabevexFrm;
			componContratoNumero.LabelControl = lblContratoNumero;
			componContratoNumero.EKControl = cpoContratoNumero;
			componContratoNumero.ValidatingHandler = new CancelEventHandler(cpoContratoNumero_Validating);
			componContratoNumero.GotFocusHandler = new EventHandler(cpoContratoNumero_GotFocus);
			componContratoNumero.Required = false;
			componContratoNumero.Enabled = false;
			// Same primitive type as componNumero's provider; the contract number is numeric like
			// the proposal number.
			componContratoNumero.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,9","");
			


			#endregion Configuração componContratoNumero.

			#region Configuração componContratoData.

			componContratoData.Name = "ContratoData";
			componContratoData.SourceName = "ContratoData";
			componContratoData.Container = componBrabevexFrm;
			componContratoData.LabelControl = lblContratoData;
			componContratoData.EKControl = cpoContratoData;
			componContratoData.ValidatingHandler = new CancelEventHandler(cpoContratoData_Validating);
			componContratoData.GotFocusHandler = new EventHandler(cpoContratoData_GotFocus);
			componContratoData.Required = false;
			componContratoData.Enabled = false;
			// The three contract dates use the same date primitive and no format argument.
			componContratoData.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			


			#endregion Configuração componContratoData.

			#region Configuração componContratoDataDistrato.

			componContratoDataDistrato.Name = "ContratoDataDistrato";
			componContratoDataDistrato.SourceName = "ContratoDataDistrato";
			componContratoDataDistrato.Container = componBrabevexFrm;
			componContratoDataDistrato.LabelControl = lblContratoDataDistrato;
			componContratoDataDistrato.EKControl = cpoContratoDataDistrato;
			componContratoDataDistrato.ValidatingHandler = new CancelEventHandler(cpoContratoDataDistrato_Validating);
			componContratoDataDistrato.GotFocusHandler = new EventHandler(cpoContratoDataDistrato_GotFocus);
			componContratoDataDistrato.Required = false;
			componContratoDataDistrato.Enabled = false;
			componContratoDataDistrato.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			


			#endregion Configuração componContratoDataDistrato.

			#region Configuração componMotivoDistrato.

			componMotivoDistrato.Name = "MotivoDistrato";
			componMotivoDistrato.SourceName = "MotivoDistrato";
			componMotivoDistrato.Container = componBrabevexFrm;
			componMotivoDistrato.LabelControl = lblMotivoDistrato;
			componMotivoDistrato.EKControl = cpoMotivoDistrato;
			componMotivoDistrato.ValidatingHandler = new CancelEventHandler(cpoMotivoDistrato_Validating);
			componMotivoDistrato.GotFocusHandler = new EventHandler(cpoMotivoDistrato_GotFocus);
			componMotivoDistrato.SearchControl = btnMotivoDistrato;
			componMotivoDistrato.PFControl = lblMotivoDistratoPF;
			componMotivoDistrato.Required = false;
			componMotivoDistrato.Enabled = false;
			// A single string provider, where the other lookups on this form use a word or a
			// word-and-number pair.
			componMotivoDistrato.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,15","");
			componMotivoDistrato.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","MotivoDistrato","","");
			componMotivoDistrato.SearchProvider = new BrabevexProviderInfo("","FrmMotivoDistrato","PelsaZa.SGE.CarteiraClientes.Fronteira","SelMotivoDistrato","","frm:4650","Motivo de Distrato");
			componMotivoDistrato.ExpandProvider = new BrabevexProviderInfo("","FrmMotivoDistrato","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmMotivoDistrato","","frm:4650","Motivo de Distrato");


			#endregion Configuração componMotivoDistrato.

			#region Configuração componObservacaoDistrato.

			componObservacaoDistrato.Name = "ObservacaoDistrato";
			componObservacaoDistrato.SourceName = "ObservacaoDistrato";
			componObservacaoDistrato.Container = componBrabevexFrm;
			componObservacaoDistrato.LabelControl = lblObservacaoDistrato;
			componObservacaoDistrato.EKControl = cpoObservacaoDistrato;
			componObservacaoDistrato.ValidatingHandler = new CancelEventHandler(cpoObservacaoDistrato_Validating);
			componObservacaoDistrato.GotFocusHandler = new EventHandler(cpoObservacaoDistrato_GotFocus);
			componObservacaoDistrato.Required = false;
			componObservacaoDistrato.Enabled = false;
			// The designer text box for this field is single-line with a MaxLength of 255.
			componObservacaoDistrato.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,255","");
			


			#endregion Configuração componObservacaoDistrato.

			#region Configuração componContratoDataEncerramento.

			componContratoDataEncerramento.Name = "ContratoDataEncerramento";
			componContratoDataEncerramento.SourceName = "ContratoDataEncerramento";
			componContratoDataEncerramento.Container = componBrabevexFrm;
			componContratoDataEncerramento.LabelControl = lblContratoDataEncerramento;
			componContratoDataEncerramento.EKControl = cpoContratoDataEncerramento;
			componContratoDataEncerramento.ValidatingHandler = new CancelEventHandler(cpoContratoDataEncerramento_Validating);
			componContratoDataEncerramento.GotFocusHandler = new EventHandler(cpoContratoDataEncerramento_GotFocus);
			componContratoDataEncerramento.Required = false;
			componContratoDataEncerramento.Enabled = false;
			// Same provider as the contract and cancellation dates.
			componContratoDataEncerramento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			


			#endregion Configuração componContratoDataEncerramento.

			#region Configuração componMesAnoUltimoReajuste.

			componMesAnoUltimoReajuste.Name = "MesAnoUltimoReajuste";
			componMesAnoUltimoReajuste.SourceName = "MesAnoUltimoReajuste";
			componMesAnoUltimoReajuste.Container = componBrabevexFrm;
			componMesAnoUltimoReajuste.LabelControl = lblMesAnoUltimoReajuste;
			componMesAnoUltimoReajuste.EKControl = cpoMesAnoUltimoReajuste;
			componMesAnoUltimoReajuste.ValidatingHandler = new CancelEventHandler(cpoMesAnoUltimoReajuste_Validating);
			componMesAnoUltimoReajuste.GotFocusHandler = new EventHandler(cpoMesAnoUltimoReajuste_GotFocus);
			componMesAnoUltimoReajuste.Required = false;
			// Disabled like every other visible field on this form.
			componMesAnoUltimoReajuste.Enabled = false;
			// Uses a type from t-OfficeManager instead of the Brabevex date primitive used by the
			// other dates, so its input format follows that type.
			componMesAnoUltimoReajuste.ClientProviders[0] = new BrabevexProviderInfo("","t-OfficeManager","PelsaZa.OfficeManager.Tipos","BribeNexMesAno","","");
			


			#endregion Configuração componMesAnoUltimoReajuste.



			// The wrapper is linked to this form before the description line, key and handlers are
			// registered. The casts reach members declared on BrabevexDataForm and BrabevexForm.
			componBrabevexFrm.Form = this;
			((BrabevexDataForm)componBrabevexFrm).DescLineCompons[0]=componNumero;
			((BrabevexDataForm)componBrabevexFrm).PKCompons[0]=componAutoId;
			// The form id in this provider matches the one passed to SetComplInfo below, so change
			// both together.
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("","","PelsaZa.SGE.CarteiraClientes.Fronteira","SelPropostaVendaUnidade","","frm:5151","");
			((BrabevexForm)componBrabevexFrm).SetComplInfo("5151",FORM_VERSION,"PropostaVendaUnidade","PelsaZa.SGE.Entidade.PropostaVendaUnidade",false);
			((BrabevexForm)componBrabevexFrm).WithNextList.Add(cpoTabs);
			((BrabevexForm)componBrabevexFrm).NewHandler = new EventHandler(this.btnBrabevexNew_Click);
			((BrabevexDataForm)componBrabevexFrm).UndoHandler = new EventHandler(this.btnBrabevexUndo_Click);
			// Each of these handlers runs Pre, operation, Pos in that order. Exceptions are caught
			// and reported, never rethrown.
			componBrabevexFrm.EditHandler = new EventHandler(this.btnBrabevexEdit_Click);
			// Delete and save reach the wrapper's DeleteObject and SaveObjectOnServer through the
			// handlers below.
			componBrabevexFrm.DeleteHandler = new EventHandler(this.btnBrabevexDelete_Click);
			componBrabevexFrm.SaveHandler = new EventHandler(this.btnBrabevexSave_Click);
			// btnBrabevexSearch_Click makes one SearchObject call with no surrounding steps, and
			// btnBrabevexAdSearch_Click picks one of two wrapper calls from the current event
			// type.
			componBrabevexFrm.SearchHandler  = new EventHandler(this.btnBrabevexSearch_Click);
			componBrabevexFrm.AdSearchHandler  = new EventHandler(this.btnBrabevexAdSearch_Click);
			((BrabevexForm)componBrabevexFrm).UpdateTreeHandler = new BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
			((BrabevexForm)componBrabevexFrm).LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
			((BrabevexDataForm)componBrabevexFrm).RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			((BrabevexForm)componBrabevexFrm).FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			((BrabevexForm)componBrabevexFrm).CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
		} 
		#endregion
		
		#region Public methods
		/// <summary>
		/// Hands activation, the container and the return channel straight to the wrapper; this
		/// form keeps no state of its own from them.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// The same three arguments are passed through unchanged; nothing is checked or stored
			// here.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}
		
		/// <summary>
		/// Asks the wrapper to refresh its objects; this form adds nothing of its own to the
		/// refresh.
		/// </summary>
		public virtual void RefreshObjects()
		{	
			componBrabevexFrm.RefreshObjects();
		}
		#endregion
		
		//
		// Properties
		//
		#region Properties
		/// <summary>
		/// Acesso ao componente de formulario.
		/// </summary>
		public BrabevexEntryForm FormCompon 
		{
			// Returns the wrapper, or null after the parameterless Dispose has run.
			// ControlarHabilitacaoBotoesLupa passes this value to Utilidades.ModoExpansao.
			get	{ return this.componBrabevexFrm;}
		}
		/// <summary>
		/// Contexto da Thread.
		/// </summary>
		public BrabevexThreadContext Thread 
		{
			// Returns null if the base thread is not a BrabevexThreadContext; the handlers below rely
			// on it being one.
			get	{ return (base.Thread as BrabevexThreadContext);}
		}
		
		/// <summary>
		/// Resources para internacionalização.
		/// </summary>
		public System.Resources.ResourceManager Resources 
		{
			// Returns the manager created when the object was constructed, not the local one
			// declared in InitializeComponent.
			get{ return resources;}
		}
		#endregion
		
		//
		// Event Handlers
		//
		#region Event Handlers
		public void btnClienteProposta_Click(object sender,EventArgs e)
		{
		}
		public void btnFormulario_Click(object sender,EventArgs e)
		{
		}
		public void btnMotivoDistrato_Click(object sender,EventArgs e)
		{
		}
		public void btnSituacao_Click(object sender,EventArgs e)
		{
		}
		/// <summary>
		/// The advanced search does different work depending on whether the form is still
		/// initializing.
		/// </summary>
		public void btnBrabevexAdSearch_Click(object sender,EventArgs e)
		{
			// The try block covers both branches, so a failure in either one goes to the common
			// error reporting below.
			try
			{				
				// Once past initialization it opens the filter setup. During INITIALIZE it
				// recovers the objects directly, with no filter step.
				if(componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.INITIALIZE)
					componBrabevexFrm.AdPrepareFiltering();
				else
					componBrabevexFrm.AdRecoverObjects();
			}
			catch(Exception ex)
			{
				// If an exception is already registered on the thread, it is kept and shown;
				// otherwise this one is wrapped as BrabevexCl error 36. The same rule applies in
				// every handler below.
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				// Showing the error ends the handler; nothing is rethrown to Windows Forms.
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Closing runs in three steps. The dialog result and return code from ClosePre must be
		/// passed unchanged to Close.
		/// </summary>
		public void btnBrabevexClose_Click(object sender,EventArgs e)
		{
			try
			{
				// Both values are out parameters, written by ClosePre before Close reads them.
				DialogResult	aResult;
				bool			aRetCode;
				// If ClosePre throws, Close and ClosePos are skipped and the error is shown, so
				// the window stays open.
				componBrabevexFrm.ClosePre(out aResult, out aRetCode);
				componBrabevexFrm.Close(aResult, aRetCode);
				// Runs only when Close returned without throwing.
				componBrabevexFrm.ClosePos();
					
			}
			catch(Exception ex)
			{
				// The shared reporting step: an exception that the thread already holds wins over
				// this one.
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// If DeleteObjectPre throws, the delete and DeleteObjectPos are skipped.
		/// </summary>
		public void btnBrabevexDelete_Click(object sender,EventArgs e)
		{
			try
			{
				componBrabevexFrm.DeleteObjectPre();
				// If the delete itself throws, DeleteObjectPos is skipped too, and the error is
				// reported below.
				componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Puts the proposal into edit mode, then adjusts the search buttons.
		/// </summary>
		public void btnBrabevexEdit_Click(object sender,EventArgs e)
		{
			try
			{
				componBrabevexFrm.EditObjectPre();
				// If EditObject throws, EditObjectPos and ControlarHabilitacaoBotoesLupa are both
				// skipped, so the search buttons keep their earlier state.
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
				// Called after EditObjectPos, so its button states are the last ones applied.
				ControlarHabilitacaoBotoesLupa();
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				Thread.Presentation.ShowException();
			}
		}
		public void btnBrabevexFirst_Click(object sender,EventArgs e)
		{
		}
		public void btnBrabevexHelp_Click(object sender,EventArgs e)
		{
		}
		public void btnBrabevexLast_Click(object sender,EventArgs e)
		{
		}
		/// <summary>
		/// Creates a new proposal through the wrapper's Pre, create, Pos sequence.
		/// </summary>
		public void btnBrabevexNew_Click(object sender,EventArgs e)
		{
			try
			{
				// The new-object path does not call ControlarHabilitacaoBotoesLupa itself, unlike
				// edit and fill.
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				Thread.Presentation.ShowException();
			}
		}
		public void btnBrabevexNext_Click(object sender,EventArgs e)
		{
		}
		public void btnBrabevexPrevious_Click(object sender,EventArgs e)
		{
		}
		/// <summary>
		/// Saves through the wrapper on the server.
		/// </summary>
		public void btnBrabevexSave_Click(object sender,EventArgs e)
		{
			try
			{
				// The event type is captured before the server save, so SaveObjectPos receives the
				// state from before the save.
				TELOSOBJECT_EVENT_TYPE aEvent;
				// Pre reports the event type through an out parameter; it is held in aEvent across
				// the server call.
				componBrabevexFrm.SaveObjectPre(out aEvent);
				// If the server save throws, SaveObjectPos is skipped and the error is reported
				// below.
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos(aEvent);
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Runs the plain search; there is no Pre or Pos step here.
		/// </summary>
		public void btnBrabevexSearch_Click(object sender,EventArgs e)
		{
			try
			{
				// A single wrapper call; any exception from it goes straight to the error
				// reporting below.
				componBrabevexFrm.SearchObject();
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				Thread.Presentation.ShowException();
			}
		}
		public void btnBrabevexState_Click(object sender,EventArgs e)
		{
		}
		/// <summary>
		/// Reverts the current change to the proposal.
		/// </summary>
		public void btnBrabevexUndo_Click(object sender,EventArgs e)
		{
			try
			{
				TELOSOBJECT_EVENT_TYPE aEvent;
				// Pre fills aEvent; it then passes by reference into UndoObjectEvent.
				componBrabevexFrm.UndoObjectEventPre(out aEvent);
				// UndoObjectEvent may change aEvent; UndoObjectEventPos receives the updated
				// value.
				componBrabevexFrm.UndoObjectEvent(ref aEvent);
				componBrabevexFrm.UndoObjectEventPos(aEvent);
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				Thread.Presentation.ShowException();
			}
		}
		public void btnUnidadeVendida_Click(object sender,EventArgs e)
		{
		}
		public void cpoClienteProposta_GotFocus(object sender, EventArgs e)
		{
			// Forwards both the sender and the event arguments; every GotFocus handler on this
			// form does the same for its own component.
			componClienteProposta.GotFocus(sender, e);
		}
		/// <summary>
		/// Same pattern in every field: the component validates the control's text and any
		/// exception cancels the event.
		/// </summary>
		public void cpoClienteProposta_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// The text box's current text is passed as it stands; conversion and checks happen
				// inside the component.
				componClienteProposta.Validate(cpoClienteProposta.Text);
			}
			catch
			{
				// Cancelling the Validating event keeps focus in the field; the exception itself
				// is not shown.
				e.Cancel = true;
			}
		}
		public void cpoContratoData_GotFocus(object sender, EventArgs e)
		{
			componContratoData.GotFocus(sender, e);
		}
		public void cpoContratoData_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// A date field validated from its text like the other text boxes; the designer
				// limits it to 10 characters.
				componContratoData.Validate(cpoContratoData.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoContratoDataDistrato_GotFocus(object sender, EventArgs e)
		{
			componContratoDataDistrato.GotFocus(sender, e);
		}
		public void cpoContratoDataDistrato_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componContratoDataDistrato.Validate(cpoContratoDataDistrato.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoContratoDataEncerramento_GotFocus(object sender, EventArgs e)
		{
			componContratoDataEncerramento.GotFocus(sender, e);
		}
		public void cpoContratoDataEncerramento_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componContratoDataEncerramento.Validate(cpoContratoDataEncerramento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoContratoNumero_GotFocus(object sender, EventArgs e)
		{
			componContratoNumero.GotFocus(sender, e);
		}
		public void cpoContratoNumero_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Numeric field validated from its text, like the proposal number above.
				componContratoNumero.Validate(cpoContratoNumero.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoDataHoraExportacao_GotFocus(object sender, EventArgs e)
		{
			componDataHoraExportacao.GotFocus(sender, e);
		}
		public void cpoDataHoraExportacao_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Date-and-time field; its text box allows up to 20 characters.
				componDataHoraExportacao.Validate(cpoDataHoraExportacao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoFormulario_GotFocus(object sender, EventArgs e)
		{
			componFormulario.GotFocus(sender, e);
		}
		public void cpoFormulario_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Formulario is marked Required, so Validate is where an empty value is judged,
				// not this handler.
				componFormulario.Validate(cpoFormulario.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoMesAnoUltimoReajuste_GotFocus(object sender, EventArgs e)
		{
			componMesAnoUltimoReajuste.GotFocus(sender, e);
		}
		public void cpoMesAnoUltimoReajuste_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// The text is handed to a component whose client provider is the month-year type
				// from the other library.
				componMesAnoUltimoReajuste.Validate(cpoMesAnoUltimoReajuste.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoMotivoDistrato_GotFocus(object sender, EventArgs e)
		{
			componMotivoDistrato.GotFocus(sender, e);
		}
		public void cpoMotivoDistrato_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Lookup field; Validate receives only the code typed in the text box.
				componMotivoDistrato.Validate(cpoMotivoDistrato.Text);
			}
			catch
			{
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
		public void cpoObservacaoDistrato_GotFocus(object sender, EventArgs e)
		{
			componObservacaoDistrato.GotFocus(sender, e);
		}
		public void cpoObservacaoDistrato_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componObservacaoDistrato.Validate(cpoObservacaoDistrato.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Default for PropostaContratada on a new record.
		/// </summary>
		private object cpoPropostaContratada_GetDValue()
		{
			// Returned boxed as object, because the DValueHandler delegate type returns object.
			return false;
		}
		public void cpoPropostaContratada_GotFocus(object sender, EventArgs e)
		{
			componPropostaContratada.GotFocus(sender, e);
		}
		public void cpoPropostaContratada_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Passes the Checked state, not the text, because this component is a boolean.
				componPropostaContratada.Validate(cpoPropostaContratada.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoSituacao_GotFocus(object sender, EventArgs e)
		{
			componSituacao.GotFocus(sender, e);
		}
		public void cpoSituacao_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Same pattern as the other lookup fields: the typed code is validated by the
				// component.
				componSituacao.Validate(cpoSituacao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoUnidadeVendida_GotFocus(object sender, EventArgs e)
		{
			componUnidadeVendida.GotFocus(sender, e);
		}
		public void cpoUnidadeVendida_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componUnidadeVendida.Validate(cpoUnidadeVendida.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Fills the grid in three steps; the row color chosen in FillPre is used for every row
		/// Fill mounts.
		/// </summary>
		public void dgParticipacoesClientes_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try 
			{
				// Filled by FillPre through an out parameter and then passed to Fill.
				Color rowColor;
				// hasModifiedRows is passed by reference to Fill, so the grid can report changes
				// back to the caller.
				componDgParticipacoesClientes.FillPre(refreshing, out rowColor);
				// If Fill throws, FillPos is skipped and hasModifiedRows keeps whatever value it
				// held when the exception occurred.
				componDgParticipacoesClientes.Fill(refreshing, rowColor, ref hasModifiedRows);
				// Receives only the refreshing flag, not the row color or the modified flag.
				componDgParticipacoesClientes.FillPos(refreshing);
			}
			catch(Exception ex) 
			{
				if(Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// hasAppCols is passed by reference to MountColumns, so the grid's answer reaches the
		/// caller.
		/// </summary>
		public void dgParticipacoesClientes_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgParticipacoesClientes.MountColumnsPre();
				// If MountColumns throws, MountColumnsPos is skipped and the error is reported
				// below.
				componDgParticipacoesClientes.MountColumns(ref hasAppCols);
				componDgParticipacoesClientes.MountColumnsPos();
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Builds one list row from a data row.
		/// </summary>
		public ListViewItem dgParticipacoesClientes_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// Stays null if MountRowPre or MountRow throws, and the caller then receives null.
			ListViewItem myRow = null;
			try
			{
				// objEvent and columnTags come from MountRowPre and are passed unchanged to
				// MountRow for the same data row.
				TELOSOBJECT_EVENT_TYPE objEvent;
				BrabevexHashTable columnTags;
				// modified is passed by reference here, so MountRowPre can report a changed row
				// back to the grid.
				componDgParticipacoesClientes.MountRowPre(objRow, out objEvent, out columnTags , ref modified);
				// rowIndex is used only at this step; Pre and Pos do not receive it.
				myRow = componDgParticipacoesClientes.MountRow(objRow, objEvent, columnTags , rowIndex);
				// Receives the item MountRow just built, before it is returned to the grid.
				componDgParticipacoesClientes.MountRowPos(myRow);
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				Thread.Presentation.ShowException();
			}
			// Returns the row even if MountRowPos threw after it was built.
			return myRow;
		}
		/// <summary>
		/// Removes the selected participation.
		/// </summary>
		public void dgParticipacoesClientes_Delete_Click(object sender, EventArgs e)
		{
			try
			{
				// If DeleteObjectPre throws, no row is removed and the Pos step does not run.
				componDgParticipacoesClientes.DeleteObjectPre();
				// The index returned by the delete is what DeleteObjectPos uses to refresh the
				// grid.
				int rowIndex = componDgParticipacoesClientes.DeleteObject();
				componDgParticipacoesClientes.DeleteObjectPos(rowIndex);
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				Thread.Presentation.ShowException();
			}
		}
		
		public void dgParticipacoesClientes_Edit_Click(object sender, EventArgs e)
		{
			try
			{
				componDgParticipacoesClientes.EditObjectPre();
				// If EditObject throws, EditObjectPos is skipped.
				componDgParticipacoesClientes.EditObject();
				componDgParticipacoesClientes.EditObjectPos();
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Opens the participation form for the selected row.
		/// </summary>
		public void dgParticipacoesClientes_Expand_Click(object sender, EventArgs e)
		{
			// Wait cursor during expansion; the finally block restores the default even when
			// expansion fails.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				componDgParticipacoesClientes.ExpandObjectPre();
				// If ExpandObject throws, ExpandObjectPos is skipped, but the finally block still
				// resets the cursor.
				componDgParticipacoesClientes.ExpandObject();
				componDgParticipacoesClientes.ExpandObjectPos();
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				Thread.Presentation.ShowException();
			}
			finally
			{
				// Runs on success and on failure alike, after the error message in the catch block
				// has been shown.
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}
		public void dgParticipacoesClientes_New_Click(object sender, EventArgs e)
		{
			try
			{
				componDgParticipacoesClientes.CreateNewObjectPre();
				// If CreateNewObject throws, CreateNewObjectPos is skipped and the error is
				// reported below.
				componDgParticipacoesClientes.CreateNewObject();
				componDgParticipacoesClientes.CreateNewObjectPos();
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Reverts the last change to a grid row.
		/// </summary>
		public void dgParticipacoesClientes_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				// If UndoObjectEventPre throws, nothing is reverted and the Pos step is skipped.
				componDgParticipacoesClientes.UndoObjectEventPre();
				// As with delete, the row index from the undo is passed on to the Pos step.
				int rowIndex = componDgParticipacoesClientes.UndoObjectEvent();
				componDgParticipacoesClientes.UndoObjectEventPos(rowIndex);
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Rebuilds the description line from the components registered in DescLineCompons, the
		/// proposal number only.
		/// </summary>
		public void brabevexDescLine_Refresh()
		{
			try
			{
				// The text is built first and then applied, so a failure in GetDescLine leaves the
				// current description line unchanged.
				string aDescLine = ((BrabevexDataForm)componBrabevexFrm).GetDescLine();
				((BrabevexDataForm)componBrabevexFrm).SetDescLine(aDescLine);
			}
			catch(Exception ex)
			{			
				if(Thread.Exception.Number == 0) 
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Loads the record into the components, then adjusts the search buttons.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing) 
		{
			// If FillObjectPre or FillObject throws, the later steps, including
			// ControlarHabilitacaoBotoesLupa, are skipped.
			try 
			{	
				((BrabevexForm)componBrabevexFrm).FillObjectPre(refreshing);
				((BrabevexForm)componBrabevexFrm).FillObject(refreshing);
				((BrabevexForm)componBrabevexFrm).FillObjectPos(refreshing);
				// Runs after FillObjectPos so that the button states it sets are not overwritten
				// by the fill.
				ControlarHabilitacaoBotoesLupa();
			}
			catch(Exception ex) 
			{
				if(Thread.Exception.Number == 0) 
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
		/// Turns all five search buttons on or off together, from the single result of
		/// Utilidades.ModoExpansao for this form.
		/// </summary>
		private void ControlarHabilitacaoBotoesLupa()
		{
			// The single flag comes from Utilidades.ModoExpansao applied to the wrapper returned
			// by FormCompon.
			bool existeUnidadeSelecionada = Utilidades.ModoExpansao(FormCompon);
			btnSituacao.Enabled = existeUnidadeSelecionada;
			btnFormulario.Enabled = existeUnidadeSelecionada;
			btnUnidadeVendida.Enabled = existeUnidadeSelecionada;
			btnClienteProposta.Enabled = existeUnidadeSelecionada;
			// btnMotivoDistrato sits on the contract tab, yet it follows the same flag as the four
			// buttons on the first tab.
			btnMotivoDistrato.Enabled = existeUnidadeSelecionada;
		}
		#endregion
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here; the Brabevex wrapper is released in the
			// parameterless Dispose.
			if( disposing )
			{
				// The designer container may be null if InitializeComponent never assigned it.
				if (components != null) 
				{
					// Disposes whatever the designer container holds; the Brabevex wrapper is not
					// part of it.
					components.Dispose();
				}
			}
			// Called in both cases, so the base form handles its own disposal whether or not
			// disposing is true.
			base.Dispose( disposing );
		}
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmParticipacoesClientesProposta));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.cpoTabs = new System.Windows.Forms.TabControl();
			this.cpoTab1 = new System.Windows.Forms.TabPage();
			this.lblNumero = new System.Windows.Forms.Label();
			this.cpoNumero = new System.Windows.Forms.TextBox();
			this.lblSituacao = new System.Windows.Forms.Label();
			this.cpoSituacao = new System.Windows.Forms.TextBox();
			this.btnSituacao = new System.Windows.Forms.Button();
			this.lblSituacaoPF = new System.Windows.Forms.Label();
			this.lblFormulario = new System.Windows.Forms.Label();
			this.cpoFormulario = new System.Windows.Forms.TextBox();
			this.btnFormulario = new System.Windows.Forms.Button();
			this.lblFormularioPF = new System.Windows.Forms.Label();
			this.lblUnidadeVendida = new System.Windows.Forms.Label();
			this.cpoUnidadeVendida = new System.Windows.Forms.TextBox();
			this.btnUnidadeVendida = new System.Windows.Forms.Button();
			this.lblUnidadeVendidaPF = new System.Windows.Forms.Label();
			this.lblClienteProposta = new System.Windows.Forms.Label();
			this.cpoClienteProposta = new System.Windows.Forms.TextBox();
			this.btnClienteProposta = new System.Windows.Forms.Button();
			this.lblClientePropostaPF = new System.Windows.Forms.Label();
			this.lblParticipacoesClientes = new System.Windows.Forms.LinkLabel();
			this.dgParticipacoesClientes = new System.Windows.Forms.ListView();
			this.cpoTabContrato = new System.Windows.Forms.TabPage();
			this.cpoPropostaContratada = new System.Windows.Forms.CheckBox();
			this.lblDataHoraExportacao = new System.Windows.Forms.Label();
			this.cpoDataHoraExportacao = new System.Windows.Forms.TextBox();
			this.cpoGrupoContrato = new System.Windows.Forms.GroupBox();
			this.lblContratoNumero = new System.Windows.Forms.Label();
			this.cpoContratoNumero = new System.Windows.Forms.TextBox();
			this.lblContratoData = new System.Windows.Forms.Label();
			this.cpoContratoData = new System.Windows.Forms.TextBox();
			this.lblContratoDataDistrato = new System.Windows.Forms.Label();
			this.cpoContratoDataDistrato = new System.Windows.Forms.TextBox();
			this.lblMotivoDistrato = new System.Windows.Forms.Label();
			this.cpoMotivoDistrato = new System.Windows.Forms.TextBox();
			this.btnMotivoDistrato = new System.Windows.Forms.Button();
			this.lblMotivoDistratoPF = new System.Windows.Forms.Label();
			this.lblObservacaoDistrato = new System.Windows.Forms.Label();
			this.cpoObservacaoDistrato = new System.Windows.Forms.TextBox();
			this.lblContratoDataEncerramento = new System.Windows.Forms.Label();
			this.cpoContratoDataEncerramento = new System.Windows.Forms.TextBox();
			this.lblMesAnoUltimoReajuste = new System.Windows.Forms.Label();
			this.cpoMesAnoUltimoReajuste = new System.Windows.Forms.TextBox();
			this.SuspendLayout();			
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			// 
			// cpoTabs
			// 
			this.cpoTabs.Name = "cpoTabs";
			this.cpoTabs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabs.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoTabs.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoTabs.Location = new System.Drawing.Point(10, 10);
			this.cpoTabs.Size = new System.Drawing.Size(773, 508);
			this.cpoTabs.TabIndex = 2;
			this.cpoTabs.SelectedIndex = 0;
			this.cpoTabs.TabStop = true;
			// 
			// cpoTab1
			// 
			this.cpoTab1.Name = "cpoTab1";
			this.cpoTab1.Text = "Dados Básicos";
			this.cpoTab1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTab1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoTab1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoTab1.Location = new System.Drawing.Point(0, 0);
			this.cpoTab1.Size = new System.Drawing.Size(765, 479);
			this.cpoTab1.TabIndex = 3;
			this.cpoTab1.TabStop = true;
			this.cpoTab1.Tag = "";
			// 
			// lblNumero
			// 
			this.lblNumero.Name = "lblNumero";
			this.lblNumero.Text = "Número";
			this.lblNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNumero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblNumero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblNumero.Location = new System.Drawing.Point(10, 10);
			this.lblNumero.Size = new System.Drawing.Size(57, 17);
			this.lblNumero.TabIndex = 4;
			this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNumero.TabStop = false;
			// 
			// cpoNumero
			// 
			this.cpoNumero.Name = "cpoNumero";
			this.cpoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNumero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoNumero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoNumero.Location = new System.Drawing.Point(10, 27);
			this.cpoNumero.Size = new System.Drawing.Size(76, 21);
			this.cpoNumero.TabIndex = 5;
			this.cpoNumero.MaxLength = 9;
			this.cpoNumero.Multiline = false;
			this.cpoNumero.WordWrap = false;
			this.cpoNumero.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoNumero, "Número da proposta.");
			this.cpoNumero.TabStop = true;
			// 
			// lblSituacao
			// 
			this.lblSituacao.Name = "lblSituacao";
			this.lblSituacao.Text = "Situação";
			this.lblSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSituacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblSituacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblSituacao.Location = new System.Drawing.Point(93, 10);
			this.lblSituacao.Size = new System.Drawing.Size(63, 17);
			this.lblSituacao.TabIndex = 6;
			this.lblSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSituacao.TabStop = false;
			// 
			// cpoSituacao
			// 
			this.cpoSituacao.Name = "cpoSituacao";
			this.cpoSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoSituacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoSituacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoSituacao.Location = new System.Drawing.Point(93, 27);
			this.cpoSituacao.Size = new System.Drawing.Size(34, 21);
			this.cpoSituacao.TabIndex = 7;
			this.cpoSituacao.MaxLength = 2;
			this.cpoSituacao.Multiline = false;
			this.cpoSituacao.WordWrap = false;
			this.cpoSituacao.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoSituacao, "Situação atual da proposta.");
			this.cpoSituacao.TabStop = true;
			// 
			// btnSituacao
			// 
			this.btnSituacao.Name = "btnSituacao";
			this.btnSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSituacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnSituacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnSituacao.Location = new System.Drawing.Point(127, 27);
			this.btnSituacao.Size = new System.Drawing.Size(21, 21);
			this.btnSituacao.TabIndex = 8;
			this.btnSituacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnSituacao.ImageList = Thread.Presentation.ImageList;
			this.btnSituacao.ImageIndex = 12;
			this.btnSituacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnSituacao.BackColor = Color.Transparent;
			this.btnSituacao.TabStop = false;
			this.btnSituacao.Tag = "Situacao";
			// 
			// lblSituacaoPF
			// 
			this.lblSituacaoPF.Name = "lblSituacaoPF";
			this.lblSituacaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSituacaoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblSituacaoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblSituacaoPF.Location = new System.Drawing.Point(148, 27);
			this.lblSituacaoPF.Size = new System.Drawing.Size(234, 21);
			this.lblSituacaoPF.TabIndex = 9;
			this.lblSituacaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSituacaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSituacaoPF.TabStop = false;
			// 
			// lblFormulario
			// 
			this.lblFormulario.Name = "lblFormulario";
			this.lblFormulario.Text = "Formulário de Venda";
			this.lblFormulario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFormulario.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblFormulario.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblFormulario.Location = new System.Drawing.Point(10, 53);
			this.lblFormulario.Size = new System.Drawing.Size(121, 17);
			this.lblFormulario.TabIndex = 10;
			this.lblFormulario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFormulario.TabStop = false;
			// 
			// cpoFormulario
			// 
			this.cpoFormulario.Name = "cpoFormulario";
			this.cpoFormulario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoFormulario.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoFormulario.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoFormulario.Location = new System.Drawing.Point(10, 70);
			this.cpoFormulario.Size = new System.Drawing.Size(117, 21);
			this.cpoFormulario.TabIndex = 11;
			this.cpoFormulario.MaxLength = 20;
			this.cpoFormulario.Multiline = false;
			this.cpoFormulario.WordWrap = false;
			this.cpoFormulario.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoFormulario, "Formulário de venda associado.");
			this.cpoFormulario.TabStop = true;
			// 
			// btnFormulario
			// 
			this.btnFormulario.Name = "btnFormulario";
			this.btnFormulario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnFormulario.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnFormulario.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnFormulario.Location = new System.Drawing.Point(127, 70);
			this.btnFormulario.Size = new System.Drawing.Size(21, 21);
			this.btnFormulario.TabIndex = 12;
			this.btnFormulario.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnFormulario.ImageList = Thread.Presentation.ImageList;
			this.btnFormulario.ImageIndex = 12;
			this.btnFormulario.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnFormulario.BackColor = Color.Transparent;
			this.btnFormulario.TabStop = false;
			this.btnFormulario.Tag = "Formulario";
			// 
			// lblFormularioPF
			// 
			this.lblFormularioPF.Name = "lblFormularioPF";
			this.lblFormularioPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFormularioPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblFormularioPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblFormularioPF.Location = new System.Drawing.Point(148, 70);
			this.lblFormularioPF.Size = new System.Drawing.Size(220, 21);
			this.lblFormularioPF.TabIndex = 13;
			this.lblFormularioPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFormularioPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFormularioPF.TabStop = false;
			// 
			// lblUnidadeVendida
			// 
			this.lblUnidadeVendida.Name = "lblUnidadeVendida";
			this.lblUnidadeVendida.Text = "Unidade";
			this.lblUnidadeVendida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUnidadeVendida.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblUnidadeVendida.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblUnidadeVendida.Location = new System.Drawing.Point(10, 96);
			this.lblUnidadeVendida.Size = new System.Drawing.Size(59, 17);
			this.lblUnidadeVendida.TabIndex = 14;
			this.lblUnidadeVendida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUnidadeVendida.TabStop = false;
			// 
			// cpoUnidadeVendida
			// 
			this.cpoUnidadeVendida.Name = "cpoUnidadeVendida";
			this.cpoUnidadeVendida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoUnidadeVendida.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoUnidadeVendida.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoUnidadeVendida.Location = new System.Drawing.Point(10, 113);
			this.cpoUnidadeVendida.Size = new System.Drawing.Size(117, 21);
			this.cpoUnidadeVendida.TabIndex = 15;
			this.cpoUnidadeVendida.MaxLength = 53;
			this.cpoUnidadeVendida.Multiline = false;
			this.cpoUnidadeVendida.WordWrap = false;
			this.cpoUnidadeVendida.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoUnidadeVendida, "Unidade vendida.");
			this.cpoUnidadeVendida.TabStop = true;
			// 
			// btnUnidadeVendida
			// 
			this.btnUnidadeVendida.Name = "btnUnidadeVendida";
			this.btnUnidadeVendida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnUnidadeVendida.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnUnidadeVendida.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnUnidadeVendida.Location = new System.Drawing.Point(127, 113);
			this.btnUnidadeVendida.Size = new System.Drawing.Size(21, 21);
			this.btnUnidadeVendida.TabIndex = 16;
			this.btnUnidadeVendida.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnUnidadeVendida.ImageList = Thread.Presentation.ImageList;
			this.btnUnidadeVendida.ImageIndex = 12;
			this.btnUnidadeVendida.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnUnidadeVendida.BackColor = Color.Transparent;
			this.btnUnidadeVendida.TabStop = false;
			this.btnUnidadeVendida.Tag = "UnidadeVendida";
			// 
			// lblUnidadeVendidaPF
			// 
			this.lblUnidadeVendidaPF.Name = "lblUnidadeVendidaPF";
			this.lblUnidadeVendidaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUnidadeVendidaPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblUnidadeVendidaPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblUnidadeVendidaPF.Location = new System.Drawing.Point(148, 113);
			this.lblUnidadeVendidaPF.Size = new System.Drawing.Size(358, 21);
			this.lblUnidadeVendidaPF.TabIndex = 17;
			this.lblUnidadeVendidaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUnidadeVendidaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblUnidadeVendidaPF.TabStop = false;
			// 
			// lblClienteProposta
			// 
			this.lblClienteProposta.Name = "lblClienteProposta";
			this.lblClienteProposta.Text = "Cliente";
			this.lblClienteProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblClienteProposta.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblClienteProposta.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblClienteProposta.Location = new System.Drawing.Point(10, 139);
			this.lblClienteProposta.Size = new System.Drawing.Size(53, 17);
			this.lblClienteProposta.TabIndex = 18;
			this.lblClienteProposta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblClienteProposta.TabStop = false;
			// 
			// cpoClienteProposta
			// 
			this.cpoClienteProposta.Name = "cpoClienteProposta";
			this.cpoClienteProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoClienteProposta.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoClienteProposta.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoClienteProposta.Location = new System.Drawing.Point(10, 156);
			this.cpoClienteProposta.Size = new System.Drawing.Size(117, 21);
			this.cpoClienteProposta.TabIndex = 19;
			this.cpoClienteProposta.MaxLength = 17;
			this.cpoClienteProposta.Multiline = false;
			this.cpoClienteProposta.WordWrap = false;
			this.cpoClienteProposta.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoClienteProposta, "Cliente.");
			this.cpoClienteProposta.TabStop = true;
			// 
			// btnClienteProposta
			// 
			this.btnClienteProposta.Name = "btnClienteProposta";
			this.btnClienteProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnClienteProposta.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnClienteProposta.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnClienteProposta.Location = new System.Drawing.Point(127, 156);
			this.btnClienteProposta.Size = new System.Drawing.Size(21, 21);
			this.btnClienteProposta.TabIndex = 20;
			this.btnClienteProposta.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnClienteProposta.ImageList = Thread.Presentation.ImageList;
			this.btnClienteProposta.ImageIndex = 12;
			this.btnClienteProposta.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnClienteProposta.BackColor = Color.Transparent;
			this.btnClienteProposta.TabStop = false;
			this.btnClienteProposta.Tag = "ClienteProposta";
			// 
			// lblClientePropostaPF
			// 
			this.lblClientePropostaPF.Name = "lblClientePropostaPF";
			this.lblClientePropostaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblClientePropostaPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblClientePropostaPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblClientePropostaPF.Location = new System.Drawing.Point(148, 156);
			this.lblClientePropostaPF.Size = new System.Drawing.Size(289, 21);
			this.lblClientePropostaPF.TabIndex = 21;
			this.lblClientePropostaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblClientePropostaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblClientePropostaPF.TabStop = false;
			// 
			// lblParticipacoesClientes
			// 
			this.lblParticipacoesClientes.Name = "lblParticipacoesClientes";
			this.lblParticipacoesClientes.Text = "Participações dos Clientes";
			this.lblParticipacoesClientes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblParticipacoesClientes.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblParticipacoesClientes.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblParticipacoesClientes.Location = new System.Drawing.Point(10, 182);
			this.lblParticipacoesClientes.Size = new System.Drawing.Size(193, 17);
			this.lblParticipacoesClientes.TabIndex = 22;
			this.lblParticipacoesClientes.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblParticipacoesClientes.UseMnemonic = true;
			this.lblParticipacoesClientes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblParticipacoesClientes.TabStop = true;
			// 
			// dgParticipacoesClientes
			// 
			this.dgParticipacoesClientes.Name = "dgParticipacoesClientes";
			this.dgParticipacoesClientes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgParticipacoesClientes.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgParticipacoesClientes.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.dgParticipacoesClientes.Location = new System.Drawing.Point(10, 199);
			this.dgParticipacoesClientes.Size = new System.Drawing.Size(745, 142);
			this.dgParticipacoesClientes.TabIndex = 23;
			this.dgParticipacoesClientes.TabStop = false;
			// 
			// cpoTab1.Controls
			//
			this.cpoTab1.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.lblNumero,
			this.cpoNumero,
			this.lblSituacao,
			this.cpoSituacao,
			this.btnSituacao,
			this.lblSituacaoPF,
			this.lblFormulario,
			this.cpoFormulario,
			this.btnFormulario,
			this.lblFormularioPF,
			this.lblUnidadeVendida,
			this.cpoUnidadeVendida,
			this.btnUnidadeVendida,
			this.lblUnidadeVendidaPF,
			this.lblClienteProposta,
			this.cpoClienteProposta,
			this.btnClienteProposta,
			this.lblClientePropostaPF,
			this.lblParticipacoesClientes,
			this.dgParticipacoesClientes});
			// 
			// cpoTabContrato
			// 
			this.cpoTabContrato.Name = "cpoTabContrato";
			this.cpoTabContrato.Text = "Contrato";
			this.cpoTabContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabContrato.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoTabContrato.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoTabContrato.Location = new System.Drawing.Point(0, 0);
			this.cpoTabContrato.Size = new System.Drawing.Size(765, 479);
			this.cpoTabContrato.TabIndex = 25;
			this.cpoTabContrato.TabStop = true;
			this.cpoTabContrato.Tag = "";
			// 
			// cpoPropostaContratada
			// 
			this.cpoPropostaContratada.Name = "cpoPropostaContratada";
			this.cpoPropostaContratada.Text = "Proposta Contratada";
			this.cpoPropostaContratada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPropostaContratada.Text = "Proposta Contratada";
			this.cpoPropostaContratada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoPropostaContratada.Location = new System.Drawing.Point(10, 15);
			this.cpoPropostaContratada.Size = new System.Drawing.Size(148, 21);
			this.cpoPropostaContratada.TabIndex = 26;
			this.cpoPropostaContratada.Checked = false;
			this.cpoPropostaContratada.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoPropostaContratada.CheckAlign = ContentAlignment.MiddleLeft;
			this.cpoPropostaContratada.TextAlign = ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoPropostaContratada, "Indica se a proposta foi contratada.");
			this.cpoPropostaContratada.TabStop = true;
			// 
			// lblDataHoraExportacao
			// 
			this.lblDataHoraExportacao.Name = "lblDataHoraExportacao";
			this.lblDataHoraExportacao.Text = "Data/Hora de Exportação";
			this.lblDataHoraExportacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataHoraExportacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataHoraExportacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblDataHoraExportacao.Location = new System.Drawing.Point(10, 41);
			this.lblDataHoraExportacao.Size = new System.Drawing.Size(149, 17);
			this.lblDataHoraExportacao.TabIndex = 27;
			this.lblDataHoraExportacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataHoraExportacao.TabStop = false;
			// 
			// cpoDataHoraExportacao
			// 
			this.cpoDataHoraExportacao.Name = "cpoDataHoraExportacao";
			this.cpoDataHoraExportacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataHoraExportacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataHoraExportacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataHoraExportacao.Location = new System.Drawing.Point(10, 58);
			this.cpoDataHoraExportacao.Size = new System.Drawing.Size(144, 21);
			this.cpoDataHoraExportacao.TabIndex = 28;
			this.cpoDataHoraExportacao.MaxLength = 20;
			this.cpoDataHoraExportacao.Multiline = false;
			this.cpoDataHoraExportacao.WordWrap = false;
			this.cpoDataHoraExportacao.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataHoraExportacao, "Data em que essa proposta de venda foi exportada para arquivo.");
			this.cpoDataHoraExportacao.TabStop = true;
			// 
			// cpoGrupoContrato
			// 
			this.cpoGrupoContrato.Name = "cpoGrupoContrato";
			this.cpoGrupoContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoGrupoContrato.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoGrupoContrato.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoGrupoContrato.Location = new System.Drawing.Point(10, 84);
			this.cpoGrupoContrato.Size = new System.Drawing.Size(745, 273);
			this.cpoGrupoContrato.TabIndex = 29;
			this.cpoGrupoContrato.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cpoGrupoContrato.TabStop = false;
			// 
			// lblContratoNumero
			// 
			this.lblContratoNumero.Name = "lblContratoNumero";
			this.lblContratoNumero.Text = "Número de Contrato";
			this.lblContratoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblContratoNumero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblContratoNumero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblContratoNumero.Location = new System.Drawing.Point(10, 10);
			this.lblContratoNumero.Size = new System.Drawing.Size(119, 17);
			this.lblContratoNumero.TabIndex = 30;
			this.lblContratoNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblContratoNumero.TabStop = false;
			// 
			// cpoContratoNumero
			// 
			this.cpoContratoNumero.Name = "cpoContratoNumero";
			this.cpoContratoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoContratoNumero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoContratoNumero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoContratoNumero.Location = new System.Drawing.Point(10, 27);
			this.cpoContratoNumero.Size = new System.Drawing.Size(76, 21);
			this.cpoContratoNumero.TabIndex = 31;
			this.cpoContratoNumero.MaxLength = 9;
			this.cpoContratoNumero.Multiline = false;
			this.cpoContratoNumero.WordWrap = false;
			this.cpoContratoNumero.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoContratoNumero, "Número de contrato da proposta de venda.");
			this.cpoContratoNumero.TabStop = true;
			// 
			// lblContratoData
			// 
			this.lblContratoData.Name = "lblContratoData";
			this.lblContratoData.Text = "Data de Contrato";
			this.lblContratoData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblContratoData.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblContratoData.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblContratoData.Location = new System.Drawing.Point(10, 53);
			this.lblContratoData.Size = new System.Drawing.Size(103, 17);
			this.lblContratoData.TabIndex = 32;
			this.lblContratoData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblContratoData.TabStop = false;
			// 
			// cpoContratoData
			// 
			this.cpoContratoData.Name = "cpoContratoData";
			this.cpoContratoData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoContratoData.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoContratoData.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoContratoData.Location = new System.Drawing.Point(10, 70);
			this.cpoContratoData.Size = new System.Drawing.Size(110, 21);
			this.cpoContratoData.TabIndex = 33;
			this.cpoContratoData.MaxLength = 10;
			this.cpoContratoData.Multiline = false;
			this.cpoContratoData.WordWrap = false;
			this.cpoContratoData.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoContratoData, "Data de contratação da proposta de venda.");
			this.cpoContratoData.TabStop = true;
			// 
			// lblContratoDataDistrato
			// 
			this.lblContratoDataDistrato.Name = "lblContratoDataDistrato";
			this.lblContratoDataDistrato.Text = "Data de Distrato";
			this.lblContratoDataDistrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblContratoDataDistrato.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblContratoDataDistrato.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblContratoDataDistrato.Location = new System.Drawing.Point(10, 96);
			this.lblContratoDataDistrato.Size = new System.Drawing.Size(101, 17);
			this.lblContratoDataDistrato.TabIndex = 34;
			this.lblContratoDataDistrato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblContratoDataDistrato.TabStop = false;
			// 
			// cpoContratoDataDistrato
			// 
			this.cpoContratoDataDistrato.Name = "cpoContratoDataDistrato";
			this.cpoContratoDataDistrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoContratoDataDistrato.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoContratoDataDistrato.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoContratoDataDistrato.Location = new System.Drawing.Point(10, 113);
			this.cpoContratoDataDistrato.Size = new System.Drawing.Size(110, 21);
			this.cpoContratoDataDistrato.TabIndex = 35;
			this.cpoContratoDataDistrato.MaxLength = 10;
			this.cpoContratoDataDistrato.Multiline = false;
			this.cpoContratoDataDistrato.WordWrap = false;
			this.cpoContratoDataDistrato.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoContratoDataDistrato, "Data em que o contrato da proposta de venda foi desfeito.");
			this.cpoContratoDataDistrato.TabStop = true;
			// 
			// lblMotivoDistrato
			// 
			this.lblMotivoDistrato.Name = "lblMotivoDistrato";
			this.lblMotivoDistrato.Text = "Motivo de Distrato";
			this.lblMotivoDistrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMotivoDistrato.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblMotivoDistrato.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblMotivoDistrato.Location = new System.Drawing.Point(10, 139);
			this.lblMotivoDistrato.Size = new System.Drawing.Size(113, 17);
			this.lblMotivoDistrato.TabIndex = 36;
			this.lblMotivoDistrato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMotivoDistrato.TabStop = false;
			// 
			// cpoMotivoDistrato
			// 
			this.cpoMotivoDistrato.Name = "cpoMotivoDistrato";
			this.cpoMotivoDistrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMotivoDistrato.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoMotivoDistrato.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoMotivoDistrato.Location = new System.Drawing.Point(10, 156);
			this.cpoMotivoDistrato.Size = new System.Drawing.Size(117, 21);
			this.cpoMotivoDistrato.TabIndex = 37;
			this.cpoMotivoDistrato.MaxLength = 15;
			this.cpoMotivoDistrato.Multiline = false;
			this.cpoMotivoDistrato.WordWrap = false;
			this.cpoMotivoDistrato.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoMotivoDistrato, "Indica o porque do Distrato. Se foi a pedido do cliente ou por inadimplência.");
			this.cpoMotivoDistrato.TabStop = true;
			// 
			// btnMotivoDistrato
			// 
			this.btnMotivoDistrato.Name = "btnMotivoDistrato";
			this.btnMotivoDistrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnMotivoDistrato.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnMotivoDistrato.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnMotivoDistrato.Location = new System.Drawing.Point(127, 156);
			this.btnMotivoDistrato.Size = new System.Drawing.Size(21, 21);
			this.btnMotivoDistrato.TabIndex = 38;
			this.btnMotivoDistrato.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnMotivoDistrato.ImageList = Thread.Presentation.ImageList;
			this.btnMotivoDistrato.ImageIndex = 12;
			this.btnMotivoDistrato.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnMotivoDistrato.BackColor = Color.Transparent;
			this.btnMotivoDistrato.TabStop = false;
			this.btnMotivoDistrato.Tag = "MotivoDistrato";
			// 
			// lblMotivoDistratoPF
			// 
			this.lblMotivoDistratoPF.Name = "lblMotivoDistratoPF";
			this.lblMotivoDistratoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMotivoDistratoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblMotivoDistratoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblMotivoDistratoPF.Location = new System.Drawing.Point(148, 156);
			this.lblMotivoDistratoPF.Size = new System.Drawing.Size(117, 21);
			this.lblMotivoDistratoPF.TabIndex = 39;
			this.lblMotivoDistratoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMotivoDistratoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMotivoDistratoPF.TabStop = false;
			// 
			// lblObservacaoDistrato
			// 
			this.lblObservacaoDistrato.Name = "lblObservacaoDistrato";
			this.lblObservacaoDistrato.Text = "Observação para o Distrato";
			this.lblObservacaoDistrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblObservacaoDistrato.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblObservacaoDistrato.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblObservacaoDistrato.Location = new System.Drawing.Point(10, 182);
			this.lblObservacaoDistrato.Size = new System.Drawing.Size(158, 17);
			this.lblObservacaoDistrato.TabIndex = 40;
			this.lblObservacaoDistrato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblObservacaoDistrato.TabStop = false;
			// 
			// cpoObservacaoDistrato
			// 
			this.cpoObservacaoDistrato.Name = "cpoObservacaoDistrato";
			this.cpoObservacaoDistrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoObservacaoDistrato.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoObservacaoDistrato.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoObservacaoDistrato.Location = new System.Drawing.Point(10, 199);
			this.cpoObservacaoDistrato.Size = new System.Drawing.Size(725, 21);
			this.cpoObservacaoDistrato.TabIndex = 41;
			this.cpoObservacaoDistrato.MaxLength = 255;
			this.cpoObservacaoDistrato.Multiline = false;
			this.cpoObservacaoDistrato.WordWrap = false;
			this.cpoObservacaoDistrato.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoObservacaoDistrato, "Observação para o Distrato");
			this.cpoObservacaoDistrato.TabStop = true;
			// 
			// lblContratoDataEncerramento
			// 
			this.lblContratoDataEncerramento.Name = "lblContratoDataEncerramento";
			this.lblContratoDataEncerramento.Text = "Data de Encerramento";
			this.lblContratoDataEncerramento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblContratoDataEncerramento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblContratoDataEncerramento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblContratoDataEncerramento.Location = new System.Drawing.Point(10, 225);
			this.lblContratoDataEncerramento.Size = new System.Drawing.Size(130, 17);
			this.lblContratoDataEncerramento.TabIndex = 42;
			this.lblContratoDataEncerramento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblContratoDataEncerramento.TabStop = false;
			// 
			// cpoContratoDataEncerramento
			// 
			this.cpoContratoDataEncerramento.Name = "cpoContratoDataEncerramento";
			this.cpoContratoDataEncerramento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoContratoDataEncerramento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoContratoDataEncerramento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoContratoDataEncerramento.Location = new System.Drawing.Point(10, 242);
			this.cpoContratoDataEncerramento.Size = new System.Drawing.Size(110, 21);
			this.cpoContratoDataEncerramento.TabIndex = 43;
			this.cpoContratoDataEncerramento.MaxLength = 10;
			this.cpoContratoDataEncerramento.Multiline = false;
			this.cpoContratoDataEncerramento.WordWrap = false;
			this.cpoContratoDataEncerramento.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoContratoDataEncerramento, "Data de encerramento de contrato da proposta de venda.");
			this.cpoContratoDataEncerramento.TabStop = true;
			// 
			// cpoGrupoContrato.Controls
			// 
			this.cpoGrupoContrato.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.lblContratoNumero,
			this.cpoContratoNumero,
			this.lblContratoData,
			this.cpoContratoData,
			this.lblContratoDataDistrato,
			this.cpoContratoDataDistrato,
			this.lblMotivoDistrato,
			this.cpoMotivoDistrato,
			this.btnMotivoDistrato,
			this.lblMotivoDistratoPF,
			this.lblObservacaoDistrato,
			this.cpoObservacaoDistrato,
			this.lblContratoDataEncerramento,
			this.cpoContratoDataEncerramento});
			// 
			// lblMesAnoUltimoReajuste
			// 
			this.lblMesAnoUltimoReajuste.Name = "lblMesAnoUltimoReajuste";
			this.lblMesAnoUltimoReajuste.Text = "Mês/Ano de Último Reajuste";
			this.lblMesAnoUltimoReajuste.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMesAnoUltimoReajuste.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblMesAnoUltimoReajuste.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblMesAnoUltimoReajuste.Location = new System.Drawing.Point(10, 362);
			this.lblMesAnoUltimoReajuste.Size = new System.Drawing.Size(162, 17);
			this.lblMesAnoUltimoReajuste.TabIndex = 44;
			this.lblMesAnoUltimoReajuste.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMesAnoUltimoReajuste.TabStop = false;
			// 
			// cpoMesAnoUltimoReajuste
			// 
			this.cpoMesAnoUltimoReajuste.Name = "cpoMesAnoUltimoReajuste";
			this.cpoMesAnoUltimoReajuste.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMesAnoUltimoReajuste.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoMesAnoUltimoReajuste.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoMesAnoUltimoReajuste.Location = new System.Drawing.Point(10, 379);
			this.cpoMesAnoUltimoReajuste.Size = new System.Drawing.Size(110, 21);
			this.cpoMesAnoUltimoReajuste.TabIndex = 45;
			this.cpoMesAnoUltimoReajuste.MaxLength = 10;
			this.cpoMesAnoUltimoReajuste.Multiline = false;
			this.cpoMesAnoUltimoReajuste.WordWrap = false;
			this.cpoMesAnoUltimoReajuste.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoMesAnoUltimoReajuste, "Mês/ano do último reajuste do contrato.");
			this.cpoMesAnoUltimoReajuste.TabStop = true;
			// 
			// cpoTabContrato.Controls
			// 
			this.cpoTabContrato.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.cpoPropostaContratada,
			this.lblDataHoraExportacao,
			this.cpoDataHoraExportacao,
			this.cpoGrupoContrato,
			this.lblMesAnoUltimoReajuste,
			this.cpoMesAnoUltimoReajuste});
			// 
			// cpoTabs.Controls
			// 
			this.cpoTabs.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.cpoTab1,
			this.cpoTabContrato});
			// 
			// cpoBrabevexRoot.Controls
			// 
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.cpoTabs});
			// 
			// FrmParticipacoesClientesProposta
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.cpoBrabevexRoot});
			this.Name = "FrmParticipacoesClientesProposta";
			this.Text = "Manutenção de Participações de Clientes";
			this.lblBrabevexFormLabel.Text = "Manutenção de Participações de Clientes";
			brabevexTip.SetToolTip(this, "Permite que seja feita a manutenção das participações de clientes em contratos sem ter que desfazer a contratação.");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		} 
		/// <summary>
		/// These explicit members expose the base form's controls and methods through the Brabevex
		/// interfaces. Each one only forwards to base.
		/// </summary>
		Button IFrmBrabevexDataEntry.BrabevexSearchCtrl 
		{
			// An explicit implementation, so this property is reachable only through an
			// IFrmBrabevexDataEntry reference; code on the form itself uses the base member
			// directly.
			get { return base.BrabevexSearchCtrl; }
		}
		
		Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl 
		{
			get { return base.BrabevexAdSearchCtrl; }
		}
		
		Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl 
		{
			get { return base.BrabevexDeleteCtrl; }
		}
		
		Button IFrmBrabevexDataEntry.BrabevexSaveCtrl 
		{
			get { return base.BrabevexSaveCtrl; }
		}
		
		Button IFrmBrabevexDataEntry.BrabevexEditCtrl 
		{
			get { return base.BrabevexEditCtrl; }
		}
		
		/// <summary>
		/// New and Undo, plus the navigation buttons and panel below, are exposed through
		/// IFrmBrabevexData rather than through the data-entry interface.
		/// </summary>
		Button IFrmBrabevexData.BrabevexNewCtrl 
		{
			get { return base.BrabevexNewCtrl; }
		}
		
		Button IFrmBrabevexData.BrabevexUndoCtrl 
		{
			get { return base.BrabevexUndoCtrl; }
		}
		
		Button IFrmBrabevexData.BrabevexLastCtrl 
		{
			get { return base.BrabevexLastCtrl; }
		}
		
		Button IFrmBrabevexData.BrabevexPreviousCtrl 
		{
			get { return base.BrabevexPreviousCtrl; }
		}
		
		Button IFrmBrabevexData.BrabevexNextCtrl 
		{
			get { return base.BrabevexNextCtrl; }
		}
		
		Button IFrmBrabevexData.BrabevexFirstCtrl 
		{
			get { return base.BrabevexFirstCtrl; }
		}
		
		Label IFrmBrabevexData.BrabevexNavLabelCtrl
		{
			get { return base.BrabevexNavLabelCtrl; }
		}
		
		Panel IFrmBrabevexData.BrabevexNavCtrl
		{
			get { return base.BrabevexNavCtrl; }
		}
		
		/// <summary>
		/// The form name comes from the base form; it is not the Name string set in
		/// InitializeComponent.
		/// </summary>
		string IFrmBrabevex.BrabevexFormName
		{
			get { return base.BrabevexFormName; }
		}

		Label IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get { return base.BrabevexFormLabelCtrl;	}
		}

		Panel IFrmBrabevex.BrabevexActionsCtrl
		{
			get { return base.BrabevexActionsCtrl;	}
		}

		Label IFrmBrabevex.BrabevexDescLineCtrl
		{
			get { return base.BrabevexDescLineCtrl; }
		}
	
		Button IFrmBrabevex.BrabevexStateCtrl
		{
			get { return base.BrabevexStateCtrl;	}
		}

		/// <summary>
		/// The getter and setter both forward, so the interface and the base form share one accept
		/// button.
		/// </summary>
		IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
		{
			get  { 	return base.BrabevexAcceptCtrl; }
			// The setter also forwards, so a value set through the interface changes the base
			// form's accept button.
			set { base.BrabevexAcceptCtrl = value;	}
		}

		IButtonControl IFrmBrabevex.BrabevexCancelCtrl
		{
			get  { 	return base.BrabevexCancelCtrl; }
			// Forwards like the accept button; a value set here becomes the base form's cancel
			// button.
			set { base.BrabevexCancelCtrl = value;	}
		}
		
		/// <summary>
		/// Hide, Show, ShowDialog and Close are forwarded so the Brabevex layer can drive the window
		/// through IFrmBrabevexNet.
		/// </summary>
		void IFrmBrabevexNet.Hide()
		{
			// Hides the window without disposing it.
			base.Hide();
		}

		void IFrmBrabevexNet.Show()
		{
			base.Show();
		}

		/// <summary>
		/// Blocks until the modal form closes and returns the base form's DialogResult.
		/// </summary>
		DialogResult IFrmBrabevexNet.ShowDialog()
		{
			return base.ShowDialog();
		}
		
		void IFrmBrabevexNet.Close()
		{
			base.Close();
		}
		
		/// <summary>
		/// Pairs with the ResumeLayout member below; calls through the interface must be balanced
		/// like direct ones.
		/// </summary>
		void IFrmBrabevexNet.SuspendLayout()
		{
			base.SuspendLayout();
		}
		
		void IFrmBrabevexNet.ResumeLayout(bool bPerformLayout)
		{
			// The flag is passed through unchanged; true asks Windows Forms to lay out any pending
			// changes at once.
			base.ResumeLayout(bPerformLayout);
		}
		
		FormStartPosition IFrmBrabevexNet.StartPosition
		{
			get { return base.StartPosition; }
			// Windows Forms applies StartPosition when the form is first shown, so a caller has to
			// set it before Show or ShowDialog.
			set { base.StartPosition = value; }
		}
		
		FormBorderStyle IFrmBrabevexNet.FormBorderStyle
		{
			get { return base.FormBorderStyle; }
			// Forwards to the base form's border style.
			set { base.FormBorderStyle = value; }
		}

		Point IFrmBrabevexNet.Location
		{
			get { return base.Location; }
			// For a top-level form, Windows Forms honors a Location set before showing only when
			// StartPosition is Manual.
			set { base.Location = value; }
		}
		
		Form IFrmBrabevexNet.MdiParent
		{
			get { return base.MdiParent; }
			// Setting a parent turns this form into an MDI child; Windows Forms requires that
			// parent to have IsMdiContainer set.
			set { base.MdiParent = value; }
		}
		
		DialogResult IFrmBrabevexNet.DialogResult
		{
			get { return base.DialogResult; }
			// On a form shown with ShowDialog, setting a value other than None closes it with that
			// result.
			set { base.DialogResult = value; }
		}

		Panel IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			// The three tool panels and the footer come from the base form; nothing in this class
			// adds controls to them.
			get { return base.BrabevexTools1Ctrl; }
		}

		Panel IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get { return base.BrabevexTools2Ctrl; }
		}
		
		Panel IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get { return base.BrabevexTools3Ctrl; }
		}

		Panel IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get { return base.BrabevexFooterCtrl; }
		}

		Button IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get { return base.BrabevexCloseCtrl; }
		}

		Button IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get { return base.BrabevexHelpCtrl; }
		}
		
		System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl
		{
			get { return base.BrabevexTipCtrl; }
		}

		Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get { return base.BrabevexFooterMsgCtrl; }
		}
		
		PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get { return base.BrabevexFooterSignCtrl; }
		}
		
		/// <summary>
		/// Exposes the base form's controls collection, which holds cpoBrabevexRoot as added in
		/// InitializeComponent.
		/// </summary>
		Control.ControlCollection IFrmBrabevexNet.FormControls
		{
			get { return base.FormControls; }
		}

		Size IFrmBrabevexNet.Size
		{
			get { return base.Size; }
			// The constructor already replaced the designer size with the presentation size; a
			// value set here overrides that.
			set { base.Size = value; }
		}
	}
}
