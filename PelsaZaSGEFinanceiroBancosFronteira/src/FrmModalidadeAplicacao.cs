/*
 * Builds a Windows Forms data-entry screen for one record with five visible fields: code,
 * description, informed deduction percentage, semi-annual IRRF flag, and a yes/no choice of
 * deduction ranges. The constructor creates a BrabevexEntryForm manager, builds the controls, then
 * wraps each control in a Brabevex component bound to its data name, and registers this form's
 * toolbar and lifecycle handlers with the manager. Each toolbar handler runs the manager's Pre,
 * action and Pos steps in order, and all of them report failures the same way through
 * Thread.Exception. The percentage field and the range choice reset each other when either one
 * changes.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.ComponentModel;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex;
using Brabevex.Reflection;
using Brabevex.Persistence;
using Brabevex.Context;
using Brabevex.Event;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client;



namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>
	/// Formulário da entidade interna da associação de modalidades de aplicação a bancos concretos. Formulário de  manutenção de associação de modalidades de aplicação a bancos  concretos assim como de suas faixas de deduções.
	/// </summary>
	public class FrmModalidadeAplicacao : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		#region ================= Atributos =================
		/// <summary>
		/// Hidden, required key component, and the only entry in the manager's PKCompons. It has no
		/// UI control, so its value is set only through the manager.
		/// </summary>
		private BrabevexAutoNum componAutoId;
		private BrabevexText componCodigo;
		private BrabevexText componDescricao;
		private BrabevexPercent componPercentualDeducaoInformada;
		private BrabevexBoolean componRecolhimentoSemestralIRRF;
		private BrabevexAppObject componUtilizaFaixaDeducao;
		/// <summary>
		/// Manager that owns record state, searching and the form lifecycle. It is created in the
		/// constructor before any component is attached to it, and Dispose() disposes it and sets
		/// it to null.
		/// </summary>
		private BrabevexEntryForm componBrabevexFrm;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblCodigo;
		private System.Windows.Forms.TextBox cpoCodigo;
		private System.Windows.Forms.Label lblDescricao;
		private System.Windows.Forms.TextBox cpoDescricao;
		private System.Windows.Forms.Label lblPercentualDeducaoInformada;
		private System.Windows.Forms.TextBox cpoPercentualDeducaoInformada;
		private System.Windows.Forms.CheckBox cpoRecolhimentoSemestralIRRF;
		private System.Windows.Forms.Label lblUtilizaFaixaDeducao;
		private System.Windows.Forms.ComboBox cpoUtilizaFaixaDeducao;
		/// <summary>
		/// Passed to SetComplInfo together with the form number and the entity type name.
		/// </summary>
		private string FORM_VERSION = "aca0fb75-7a3e-4679-b1fd-859bfcff6857";
		/// <summary>
		/// Instance resource manager exposed through Resources. InitializeComponent declares its
		/// own local ResourceManager, so that method does not use this field.
		/// </summary>
		private ResourceManager resources = new ResourceManager(typeof(FrmModalidadeAplicacao));
		#endregion

		#region ================= Construtor =================
		/// <summary>
		/// The order of steps matters. The manager must exist before ConfigureComponentHandler sets
		/// each component's Container to it, and the controls must exist before
		/// ConfigureComponentHandler hands them to the components.
		/// </summary>
		public FrmModalidadeAplicacao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
 			componBrabevexFrm = new BrabevexEntryForm(Thread);
			InitializeComponent();
			// Replaces the designer size with the width and height from the thread's presentation
			// settings, so every form of this kind opens at the same size.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
 			thread.Presentation.SetSkin(this);
			// Must come after InitializeComponent, because it stores references to the cpo and lbl
			// controls. Running it earlier would hand null controls to the components.
			ConfigureComponentHandler();
		}

		#endregion
		#region ================= Destruidor =================
 		/// <summary>
		/// Destrutor de instâncias da classe. Se a instância passiva chamar indiretamente alguma rotina de interface com o usuário, é preciso  que se tenha certeza de que a interação não chamará  dependências externas que possam afetar os objetos internos necessários  para essa chamada. Em caso afirmativo, o destrutor da implementação  dos contêineres de formulários chamará este método  antes de destruir esses objetos internos.
		/// </summary>
		public override void Dispose()
		{
			// Disposes the manager and clears the field. A second call to Dispose() skips this
			// block but still runs Dispose(true).
			if(this.componBrabevexFrm != null)
			{
					this.componBrabevexFrm.Dispose(); this.componBrabevexFrm = null;
					
			}
			// Releases the designer container and the base form after the manager is gone.
			Dispose(true);
		}
		#endregion
	
		#region ================= Dispositivo de recebimento de mensagens de componentes =================
		/// <summary>
		/// Dispositivo de recebimento de mensagens de componentes. Chame-o para redefinir as rotinas de  tratamentos de eventos dos componentes internos.
		/// </summary>
 		private void ConfigureComponentHandler()
		{
// Creates new component objects on every call, so calling it again would replace the components
// and the bindings below.
componAutoId = new BrabevexAutoNum();
componCodigo = new BrabevexText();
componDescricao = new BrabevexText();
componPercentualDeducaoInformada = new BrabevexPercent();
componRecolhimentoSemestralIRRF = new BrabevexBoolean();
componUtilizaFaixaDeducao = new BrabevexAppObject();

// AutoId is required but invisible and has no label or input control.
this.componAutoId.Name = "AutoId";
this.componAutoId.SourceName = "AutoId";
this.componAutoId.Container = this.componBrabevexFrm;
this.componAutoId.Required = true;
this.componAutoId.Visible = false;

// Each visible field follows the same pattern: a data name for binding, the shared manager as
// container, a label and an input control, focus and validation handlers from this form, and a
// Required flag.
this.componCodigo.Name = "Codigo";
this.componCodigo.SourceName = "Codigo";
this.componCodigo.Container = this.componBrabevexFrm;
this.componCodigo.LabelControl = this.lblCodigo;
this.componCodigo.EKControl = this.cpoCodigo;
this.componCodigo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCodigo_Validating);
this.componCodigo.GotFocusHandler = new System.EventHandler(this.cpoCodigo_GotFocus);
this.componCodigo.Required = true;
// Client type descriptor for the code field, set as a string type. Code is one of the two required
// fields the user can edit.
this.componCodigo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,3", "");

this.componDescricao.Name = "Descricao";
this.componDescricao.SourceName = "Descricao";
this.componDescricao.Container = this.componBrabevexFrm;
this.componDescricao.LabelControl = this.lblDescricao;
this.componDescricao.EKControl = this.cpoDescricao;
this.componDescricao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescricao_Validating);
this.componDescricao.GotFocusHandler = new System.EventHandler(this.cpoDescricao_GotFocus);
this.componDescricao.Required = false;
// Description is optional and uses the same string type as the code, with its own descriptor
// argument.
this.componDescricao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,40", "");

this.componPercentualDeducaoInformada.Name = "PercentualDeducaoInformada";
this.componPercentualDeducaoInformada.SourceName = "PercentualDeducaoInformada";
this.componPercentualDeducaoInformada.Container = this.componBrabevexFrm;
this.componPercentualDeducaoInformada.LabelControl = this.lblPercentualDeducaoInformada;
this.componPercentualDeducaoInformada.EKControl = this.cpoPercentualDeducaoInformada;
this.componPercentualDeducaoInformada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPercentualDeducaoInformada_Validating);
this.componPercentualDeducaoInformada.GotFocusHandler = new System.EventHandler(this.cpoPercentualDeducaoInformada_GotFocus);
this.componPercentualDeducaoInformada.Required = false;
// The percentage field uses the BrabevexPercent client type, with empty descriptor arguments.
this.componPercentualDeducaoInformada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

// The checkbox shows its own caption, so no LabelControl is set. It also gets no ClientProviders
// entry, and its validation passes the Checked boolean rather than text.
this.componRecolhimentoSemestralIRRF.Name = "RecolhimentoSemestralIRRF";
this.componRecolhimentoSemestralIRRF.SourceName = "RecolhimentoSemestralIRRF";
this.componRecolhimentoSemestralIRRF.Container = this.componBrabevexFrm;
this.componRecolhimentoSemestralIRRF.EKControl = this.cpoRecolhimentoSemestralIRRF;
this.componRecolhimentoSemestralIRRF.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRecolhimentoSemestralIRRF_Validating);
this.componRecolhimentoSemestralIRRF.GotFocusHandler = new System.EventHandler(this.cpoRecolhimentoSemestralIRRF_GotFocus);
this.componRecolhimentoSemestralIRRF.Required = false;

// The range choice is required, and its server provider is the TipoSimNao enumeration.
// cpoUtilizaFaixaDeducao_Validating compares its text with "Sim" exactly.
this.componUtilizaFaixaDeducao.Name = "UtilizaFaixaDeducao";
this.componUtilizaFaixaDeducao.SourceName = "UtilizaFaixaDeducao";
this.componUtilizaFaixaDeducao.Container = this.componBrabevexFrm;
this.componUtilizaFaixaDeducao.LabelControl = this.lblUtilizaFaixaDeducao;
this.componUtilizaFaixaDeducao.EKControl = this.cpoUtilizaFaixaDeducao;
this.componUtilizaFaixaDeducao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoUtilizaFaixaDeducao_Validating);
this.componUtilizaFaixaDeducao.GotFocusHandler = new System.EventHandler(this.cpoUtilizaFaixaDeducao_GotFocus);
this.componUtilizaFaixaDeducao.Required = true;
this.componUtilizaFaixaDeducao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
this.componUtilizaFaixaDeducao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoSimNao", "", "");


// Links the manager back to this form so it can reach the form's controls through the IFrmBrabevex
// interfaces implemented at the end of the class.
this.componBrabevexFrm.Form = this;
// The description line is made from the description and the percentage components, in this order.
// brabevexDescLine_Refresh reads it back from the manager.
this.componBrabevexFrm.DescLineCompons[0] = this.componDescricao;
this.componBrabevexFrm.DescLineCompons[1] = this.componPercentualDeducaoInformada;
this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
// Selection form the manager opens for simple searches.
this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelModalidadeAplicacao", "", "frm:4785", "");

// Registers the form number, version string, entity name and entity class with the manager.
this.componBrabevexFrm.SetComplInfo("4785", FORM_VERSION, "ModalidadeAplicacao", "PelsaZa.SGE.Financeiro.Entidade.ModalidadeAplicacao", false);

// Toolbar actions reach this form only through these delegates: the manager calls them, and each
// one runs its own Pre, action and Pos sequence.
this.componBrabevexFrm.NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
this.componBrabevexFrm.UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
this.componBrabevexFrm.EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
this.componBrabevexFrm.DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);
this.componBrabevexFrm.SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
this.componBrabevexFrm.SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
this.componBrabevexFrm.AdSearchHandler = new System.EventHandler(this.btnBrabevexAdSearch_Click);
// UpdateTree and LeaveExpansion are registered like the others, although their bodies on this form
// are empty.
this.componBrabevexFrm.UpdateTreeHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
this.componBrabevexFrm.LeaveExpansionHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
this.componBrabevexFrm.RefreshDescLineHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
		}
	
		#endregion

		#region ================= Dispositivo de exibição de pesquisa =================
		/// <summary>
		/// Dispositivo de exibição de pesquisa. Chame para alterar o status inicial ou para redefinir uma rotina de  recebimento de resultados de pesquisa em um processo em execução.
		/// </summary>
		/// <param name="activationInfo">
		/// Informações de alteração de status inicial do formulário.
		/// </param>
		/// <param name="container">
		/// Formulário instanciador.
		/// </param>
		/// <param name="returnedInfo">
		/// Comunicação reversa sobre o resultado das alterações de status inicial do formulário.
		/// </param>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// Delegates entirely to the manager, which applies the activation info and fills
			// returnedInfo for the calling container.
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}

		#endregion

		#region ================= Dispositivo de atualização da lista de objetos exibidos =================
		/// <summary>
		/// Dispositivo de atualização da lista de objetos exibidos. Chame essa rotina para requisitar a atualização da lista de objetos  recebidos por outros processos do módulo de negócios associado.
		/// </summary>
		public virtual void RefreshObjects()
		{
			// Delegates the reload of the displayed objects to the manager.
			this.componBrabevexFrm.RefreshObjects();
		}
		#endregion	


		#region ================= Recuperação do formulário de gerência =================
		/// <summary>
		/// Recuperação do formulário de gerência.
		/// </summary>
		public Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm FormCompon{get{return this.componBrabevexFrm;}}
		#endregion
		#region ================= Recuperação da thread de execução corrente =================
		/// <summary>
		/// Recuperação da thread de execução corrente.
		/// </summary>
		public Brabevex.Client.Context.BrabevexThreadContext Thread{get{return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;}}
		#endregion

		#region ================= Recuperação do objeto de manuseio de recursos internos de internacionalização =================
		/// <summary>
		/// Recuperação do objeto de manuseio de recursos internos de internacionalização.
		/// </summary>
		public ResourceManager Resources{get{return this.resources;}}
		#endregion

		#region ================= Tratamento do botão btnBrabevexAdSearch =================

		/// <summary>
		/// Two-stage advanced search, chosen by the manager's current event. Outside the SELECT
		/// event, a click switches the form into filter entry. Once it is in SELECT, the next click
		/// recovers the objects that match the filter.
		/// </summary>
		public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (componBrabevexFrm.Objects.CurrentEvent!=TELOSOBJECT_EVENT_TYPE.TELOSOBJECT_EVENT_SELECT)
					componBrabevexFrm.AdPrepareFiltering(); // Troca de status
				else
					componBrabevexFrm.AdRecoverObjects();
 			}
			catch(Exception excp)
			{
				// The generic BrabevexCl error is raised only when nothing more specific was
				// recorded, so a framework error that was already set reaches ShowException
				// untouched.
				if(Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excp.Message, excp);
				Thread.Presentation.ShowException();
			}
		}

		#endregion

		#region ================= Tratamento do botão btnBrabevexClose =================

		/// <summary>
		/// ClosePre decides the dialog result and whether the caller should refresh, and Close
		/// receives both values. If any step throws, the later steps are skipped and the error is
		/// shown instead.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				System.Windows.Forms.DialogResult dialogResult; bool refresh;
				// Both values are out parameters, so ClosePre must assign them before Close reads
				// them.
				componBrabevexFrm.ClosePre(out dialogResult, out refresh);
				componBrabevexFrm.Close(dialogResult, refresh);
				componBrabevexFrm.ClosePos();
			}
			catch(Exception excp)
			{
				if(Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excp.Message, excp);
				Thread.Presentation.ShowException();
			}
		}

		#endregion

		#region ================= Tratamento do botão btnBrabevexDelete =================

		/// <summary>
		/// Any exception in one of the three steps skips the rest, so a failing DeleteObjectPre
		/// stops the deletion before DeleteObject runs.
		/// </summary>
		public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				componBrabevexFrm.DeleteObjectPre();
				componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();
			}
			catch(Exception excp)
			{
				if(Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excp.Message, excp);
				Thread.Presentation.ShowException();
			}
		}

		#endregion

		#region ================= Tratamento do botão btnBrabevexEdit =================

		/// <summary>
		/// Puts the current record into edit mode through the manager's Pre, action and Pos steps.
		/// It uses the same error reporting as the other toolbar handlers.
		/// </summary>
		public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
		{
			try
			{
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
			}
			catch(Exception excp)
			{
				if(Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excp.Message, excp);
				Thread.Presentation.ShowException();
			}
		}

		#endregion

		#region ================= Tratamento do botão btnBrabevexFirst =================

		public void btnBrabevexFirst_Click(object sender, System.EventArgs e)
		{
		}

		#endregion

		#region ================= Tratamento do botão btnBrabevexHelp =================

		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
		}

		#endregion

		#region ================= Tratamento do botão btnBrabevexLast =================

		public void btnBrabevexLast_Click(object sender, System.EventArgs e)
		{
		}

		#endregion

		#region ================= Tratamento do botão btnBrabevexNew =================

		/// <summary>
		/// Starts a new record through the manager's three creation steps. A failure in any step
		/// stops the sequence and is shown to the user.
		/// </summary>
		public void btnBrabevexNew_Click(object sender, System.EventArgs e)
		{
			try
			{
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
			}
			catch(Exception excp)
			{
				if(Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excp.Message, excp);
				Thread.Presentation.ShowException();
			}
		}

		#endregion

		#region ================= Tratamento do botão btnBrabevexNext =================

		public void btnBrabevexNext_Click(object sender, System.EventArgs e)
		{
		}

		#endregion

		#region ================= Tratamento do botão btnBrabevexPrevious =================

		public void btnBrabevexPrevious_Click(object sender, System.EventArgs e)
		{
		}

		#endregion

		#region ================= Tratamento do botão btnBrabevexSave =================

		/// <summary>
		/// SaveObjectPre captures the current event before the server save, and SaveObjectPos
		/// receives that captured value, so the Pos step sees the state from before the save.
		/// </summary>
		public void btnBrabevexSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				TELOSOBJECT_EVENT_TYPE currentEvent;
				componBrabevexFrm.SaveObjectPre(out currentEvent);
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos(currentEvent);
			}
			catch(Exception excp)
			{
				// As in the other handlers, the generic BrabevexCl error is raised only when no
				// error number is set yet. This keeps a specific error from the save intact.
				if(Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excp.Message, excp);
				Thread.Presentation.ShowException();
			}
		}

		#endregion

		#region ================= Tratamento do botão btnBrabevexSearch =================

		/// <summary>
		/// A simple search is a single manager call, with no Pre or Pos step.
		/// </summary>
		public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				componBrabevexFrm.SearchObject();
			}
			catch(Exception excp)
			{
				if(Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excp.Message, excp);
				Thread.Presentation.ShowException();
			}
		}

		#endregion

		#region ================= Tratamento do botão btnBrabevexState =================

		public void btnBrabevexState_Click(object sender, System.EventArgs e)
		{
		}

		#endregion

		#region ================= Tratamento do botão btnBrabevexUndo =================

		/// <summary>
		/// currentEvent is passed by ref to UndoObjectEvent, so UndoObjectEventPos receives the
		/// value as it stands after the undo, which may differ from what UndoObjectEventPre
		/// returned.
		/// </summary>
		public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
		{
			try
			{
				TELOSOBJECT_EVENT_TYPE currentEvent;
				componBrabevexFrm.UndoObjectEventPre(out currentEvent);
				componBrabevexFrm.UndoObjectEvent(ref currentEvent);
				componBrabevexFrm.UndoObjectEventPos(currentEvent);
			}
			catch(Exception excp)
			{
				if(Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excp.Message, excp);
				Thread.Presentation.ShowException();
			}
		}

		#endregion

		#region ================= Tratamento do campo cpoCodigo =================

		/// <summary>
		/// Focus events are forwarded to the matching component, which handles them itself.
		/// </summary>
		public void cpoCodigo_GotFocus(object sender, System.EventArgs e)
		{
			componCodigo.GotFocus(sender, e);
		}
		#region ===================== cpoCodigo_Validating ========
		/// <summary>
		///  Dispositivo que valida o campo cpoCodigo.
		/// </summary>
		/// <param name="sender">
		///  Requisitador do evento.
		/// </param>
		/// <param name="e">
		///  Parâmetros associados ao evento.
		/// </param>		
		public void cpoCodigo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Any exception from Validate is caught without being recorded or shown. Setting
				// e.Cancel keeps focus in the code box until a value passes.
				componCodigo.Validate(cpoCodigo.Text);
			}
			catch
			{
				e.Cancel = true;
			}
}
		#endregion

		#endregion

		#region ================= Tratamento do campo cpoDescricao =================

		public void cpoDescricao_GotFocus(object sender, System.EventArgs e)
		{
			componDescricao.GotFocus(sender, e);
		}
		#region ===================== cpoDescricao_Validating ========
		/// <summary>
		///  Dispositivo que valida o campo cpoDescricao.
		/// </summary>
		/// <param name="sender">
		///  Requisitador do evento.
		/// </param>
		/// <param name="e">
		///  Parâmetros associados ao evento.
		/// </param>		
		public void cpoDescricao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Same silent pattern as the code field: a rejected description keeps focus and
				// shows no message from this handler.
				componDescricao.Validate(cpoDescricao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
}
		#endregion

		#endregion

		#region ================= Tratamento do campo cpoPercentualDeducaoInformada =================

		public void cpoPercentualDeducaoInformada_GotFocus(object sender, System.EventArgs e)
		{
			componPercentualDeducaoInformada.GotFocus(sender, e);
		}
		#region ===================== cpoPercentualDeducaoInformada_Validating ========
		/// <summary>
		///  Dispositivo que valida o campo cpoPercentualDeducaoInformada.
		/// </summary>
		/// <param name="sender">
		///  Requisitador do evento.
		/// </param>
		/// <param name="e">
		///  Parâmetros associados ao evento.
		/// </param>		
		public void cpoPercentualDeducaoInformada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The error state is cleared first, so the Number == 0 test in the outer catch
			// reflects only this validation and not an earlier error.
			Thread.Exception.Clear();
			try
			{
				try
				{
					componPercentualDeducaoInformada.Validate(cpoPercentualDeducaoInformada.Text);
				}
				catch
				{
					// A rejected value is recorded as an OfficeManager error that carries the
					// typed text. It is then rethrown, so the outer catch shows it. Because Number
					// is now non-zero, the generic BrabevexCl code does not replace it.
					Thread.Exception.Raise("OfficeManager", 1, cpoPercentualDeducaoInformada.Text);
					throw;
				}
				// Only a value that actually changed forces the range choice to "Não". For
				// example, replacing 10 with 15 resets the range choice, while leaving focus with
				// the same value does not.
				if(componPercentualDeducaoInformada.ValueChanged)
				{
					// This sets the other component through its Validate, not through a control
					// event handled in this file. If it throws, the outer catch raises the generic
					// error and clears the percentage component, even though the percentage itself
					// was accepted.
					componUtilizaFaixaDeducao.Validate("Não");
				}
			}
			catch(Exception excp)
			{
				// Resets the shown flag so that ShowException displays this error even if it was
				// already marked as shown.
				Thread.Exception.WasShowed = false;
				if(Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excp.Message);
				Thread.Presentation.ShowException();
				// Runs after the message is displayed. It hands the percentage component to
				// Utilidades.LimparComponente before focus is held with e.Cancel.
				Utilidades.LimparComponente(this.componPercentualDeducaoInformada);
				e.Cancel = true;
			}
		}
		#endregion

		#endregion

		#region ================= Tratamento do campo cpoRecolhimentoSemestralIRRF =================

		public void cpoRecolhimentoSemestralIRRF_GotFocus(object sender, System.EventArgs e)
		{
			componRecolhimentoSemestralIRRF.GotFocus(sender, e);
		}
		#region ===================== cpoRecolhimentoSemestralIRRF_Validating ========
		/// <summary>
		///  Dispositivo que valida o campo cpoRecolhimentoSemestralIRRF.
		/// </summary>
		/// <param name="sender">
		///  Requisitador do evento.
		/// </param>
		/// <param name="e">
		///  Parâmetros associados ao evento.
		/// </param>		
		public void cpoRecolhimentoSemestralIRRF_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The checkbox is validated with its Checked state. A failure cancels silently,
				// with no message.
				componRecolhimentoSemestralIRRF.Validate(cpoRecolhimentoSemestralIRRF.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
}
		#endregion

		#endregion

		#region ================= Tratamento do campo cpoUtilizaFaixaDeducao =================

		public void cpoUtilizaFaixaDeducao_GotFocus(object sender, System.EventArgs e)
		{
			componUtilizaFaixaDeducao.GotFocus(sender, e);
		}
		#region ===================== cpoUtilizaFaixaDeducao_Validating ========
		/// <summary>
		///  Dispositivo que valida o campo cpoUtilizaFaixaDeducao.
		/// </summary>
		/// <param name="sender">
		///  Requisitador do evento.
		/// </param>
		/// <param name="e">
		///  Parâmetros associados ao evento.
		/// </param>		
		public void cpoUtilizaFaixaDeducao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Clears the error state so the outer catch decides between the OfficeManager error
			// and the generic error based only on this validation.
			Thread.Exception.Clear();
			try
			{
				try
				{
					// The combo box is a DropDownList, so its Text is one of the listed items, or
					// empty when nothing is selected.
					componUtilizaFaixaDeducao.Validate(cpoUtilizaFaixaDeducao.Text);
				}
				catch
				{
					// Records the rejected selection as an OfficeManager error with code 1 and
					// rethrows it, matching the percentage handler.
					Thread.Exception.Raise("OfficeManager", 1, cpoUtilizaFaixaDeducao.Text);
					throw;
				}
				if(componUtilizaFaixaDeducao.ValueChanged)
				{
					// Only a changed selection is examined, and only the exact, case-sensitive
					// "Sim" acts. Switching from "Não" to "Sim" sets the percentage to 0, while
					// switching to "Não" leaves the percentage as it is.
					string utilizaFaixa = cpoUtilizaFaixaDeducao.Text;
					if (utilizaFaixa.Equals("Sim"))
					{
						// Zero is passed through the percentage component's Validate. An exception
						// here goes to the outer catch, which clears the range component rather
						// than the percentage.
						componPercentualDeducaoInformada.Validate(0);
					}
				}
			}
			catch(Exception excp)
			{
				Thread.Exception.WasShowed = false;
				if(Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excp.Message);
				Thread.Presentation.ShowException();
				// Clears the range component after showing the error, and e.Cancel keeps focus on
				// the combo box.
				Utilidades.LimparComponente(this.componUtilizaFaixaDeducao);
				e.Cancel = true;
			}
		}
		#endregion

		#endregion

		#region ================= Tratamento das ações do tipo refresh DescLine do formulário =================
 		/// <summary>
 		/// Asks the manager to build the description line and then writes it back through the
 		/// manager. Errors use the form's shared reporting pattern.
 		/// </summary>
 		public void brabevexDescLine_Refresh()
		{
			try
			{
				string descLine = this.componBrabevexFrm.GetDescLine();
				componBrabevexFrm.SetDescLine(descLine);
			}
 			catch(Exception excp)
			{
				if(this.Thread.Exception.Number == 0) this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excp.Message, excp);
				this.Thread.Presentation.ShowException();
			}
		}
		#endregion

		#region ================= Tratamento das ações do tipo Fill do formulário =================
		/// <summary>
		/// The same refreshing flag is passed unchanged to all three fill steps, so each step can
		/// tell a refresh from a first fill.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				this.componBrabevexFrm.FillObjectPre(refreshing);
				this.componBrabevexFrm.FillObject(refreshing);
				this.componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch(Exception excp)
			{
				if(this.Thread.Exception.Number == 0) this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excp.Message, excp);
				this.Thread.Presentation.ShowException();
			}
		}
		#endregion

		#region ================= Tratamento das ações do tipo UpdateTree do formulário =================
		/// <summary>
		/// Registered as the manager's UpdateTreeHandler. The body is empty, so that notification
		/// has no effect on this form.
		/// </summary>
		public void brabevexObject_UpdateTree()
		{
		}
		#endregion

		#region ================= Tratamento das ações do tipo LeaveExpansion do formulário =================
		/// <summary>
		/// Registered as the manager's LeaveExpansionHandler, with an empty body.
		/// </summary>
		public void brabevexObject_LeaveExpansion()
		{
		}
		#endregion

		#region ============= Gerência de Recursos ==============
		/// <summary>
		/// Limpeza de recursos utilizados pela forma.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on an explicit dispose, not from a finalizer
			// path. The base form is disposed in both cases.
			if(disposing)
			{
				if(components != null)components.Dispose();
			}
			base.Dispose(disposing);
		}	
		#region InitializeComponent
		/// <summary>
		/// Método para suporte de KeyControl - NÃO altere o conteúdo deste método com o editor de códigos.
		/// </summary>
		private void InitializeComponent()
		{
			ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmModalidadeAplicacao));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblCodigo = new System.Windows.Forms.Label();
			this.cpoCodigo = new System.Windows.Forms.TextBox();
			this.lblDescricao = new System.Windows.Forms.Label();
			this.cpoDescricao = new System.Windows.Forms.TextBox();
			this.lblPercentualDeducaoInformada = new System.Windows.Forms.Label();
			this.cpoPercentualDeducaoInformada = new System.Windows.Forms.TextBox();
			this.cpoRecolhimentoSemestralIRRF = new System.Windows.Forms.CheckBox();
			this.lblUtilizaFaixaDeducao = new System.Windows.Forms.Label();
			this.cpoUtilizaFaixaDeducao = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false; 
			// 
			// lblCodigo
			// 
			this.lblCodigo.Name = "lblCodigo";
			this.lblCodigo.Text = "Código";
			this.lblCodigo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCodigo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCodigo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblCodigo.Location = new System.Drawing.Point(10, 10);
			this.lblCodigo.Size = new System.Drawing.Size(52, 17);
			this.lblCodigo.TabIndex = 2;
			this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCodigo.TabStop = false; 
			// 
			// cpoCodigo
			// 
			this.cpoCodigo.Name = "cpoCodigo";
			this.cpoCodigo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCodigo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCodigo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCodigo.Location = new System.Drawing.Point(10, 27);
			this.cpoCodigo.Size = new System.Drawing.Size(41, 21);
			this.cpoCodigo.TabIndex = 3;
			this.cpoCodigo.MaxLength = 3;
			this.cpoCodigo.Multiline = false;
			this.cpoCodigo.WordWrap = false;
			this.cpoCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoCodigo, "Código da modalidade");
			this.cpoCodigo.TabStop = true; 
			// 
			// lblDescricao
			// 
			this.lblDescricao.Name = "lblDescricao";
			this.lblDescricao.Text = "Descrição";
			this.lblDescricao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDescricao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDescricao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDescricao.Location = new System.Drawing.Point(10, 53);
			this.lblDescricao.Size = new System.Drawing.Size(69, 17);
			this.lblDescricao.TabIndex = 4;
			this.lblDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDescricao.TabStop = false; 
			// 
			// cpoDescricao
			// 
			this.cpoDescricao.Name = "cpoDescricao";
			this.cpoDescricao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDescricao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDescricao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDescricao.Location = new System.Drawing.Point(10, 70);
			this.cpoDescricao.Size = new System.Drawing.Size(289, 21);
			this.cpoDescricao.TabIndex = 5;
			this.cpoDescricao.MaxLength = 40;
			this.cpoDescricao.Multiline = false;
			this.cpoDescricao.WordWrap = false;
			this.cpoDescricao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDescricao, "Descrição da modalidade");
			this.cpoDescricao.TabStop = true; 
			// 
			// lblPercentualDeducaoInformada
			// 
			this.lblPercentualDeducaoInformada.Name = "lblPercentualDeducaoInformada";
			this.lblPercentualDeducaoInformada.Text = "% Dedução Informada";
			this.lblPercentualDeducaoInformada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPercentualDeducaoInformada.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPercentualDeducaoInformada.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblPercentualDeducaoInformada.Location = new System.Drawing.Point(10, 96);
			this.lblPercentualDeducaoInformada.Size = new System.Drawing.Size(131, 17);
			this.lblPercentualDeducaoInformada.TabIndex = 6;
			this.lblPercentualDeducaoInformada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPercentualDeducaoInformada.TabStop = false; 
			// 
			// cpoPercentualDeducaoInformada
			// 
			this.cpoPercentualDeducaoInformada.Name = "cpoPercentualDeducaoInformada";
			this.cpoPercentualDeducaoInformada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPercentualDeducaoInformada.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoPercentualDeducaoInformada.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoPercentualDeducaoInformada.Location = new System.Drawing.Point(10, 113);
			this.cpoPercentualDeducaoInformada.Size = new System.Drawing.Size(76, 21);
			this.cpoPercentualDeducaoInformada.TabIndex = 7;
			this.cpoPercentualDeducaoInformada.MaxLength = 11;
			this.cpoPercentualDeducaoInformada.Multiline = false;
			this.cpoPercentualDeducaoInformada.WordWrap = false;
			this.cpoPercentualDeducaoInformada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoPercentualDeducaoInformada, "Percentual da dedução informada. Usada para deduções fixas que não variam de aco" +
					"rdo com faixas de tempo.");
			this.cpoPercentualDeducaoInformada.TabStop = true; 
			// 
			// cpoRecolhimentoSemestralIRRF
			// 
			this.cpoRecolhimentoSemestralIRRF.Name = "cpoRecolhimentoSemestralIRRF";
			this.cpoRecolhimentoSemestralIRRF.Text = "Recolhimento Semestral (IRRF)";
			this.cpoRecolhimentoSemestralIRRF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoRecolhimentoSemestralIRRF.Text = "Recolhimento Semestral (IRRF)";
			this.cpoRecolhimentoSemestralIRRF.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoRecolhimentoSemestralIRRF.Location = new System.Drawing.Point(10, 144);
			this.cpoRecolhimentoSemestralIRRF.Size = new System.Drawing.Size(204, 21);
			this.cpoRecolhimentoSemestralIRRF.TabIndex = 8;
			this.cpoRecolhimentoSemestralIRRF.Checked = false;
			this.cpoRecolhimentoSemestralIRRF.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoRecolhimentoSemestralIRRF.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoRecolhimentoSemestralIRRF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoRecolhimentoSemestralIRRF, "Indica se o recolhimento do IRRF ocorre semestralmente.");
			this.cpoRecolhimentoSemestralIRRF.TabStop = true; 
			// 
			// lblUtilizaFaixaDeducao
			// 
			this.lblUtilizaFaixaDeducao.Name = "lblUtilizaFaixaDeducao";
			this.lblUtilizaFaixaDeducao.Text = "Utiliza Faixa de Dedução";
			this.lblUtilizaFaixaDeducao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUtilizaFaixaDeducao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblUtilizaFaixaDeducao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblUtilizaFaixaDeducao.Location = new System.Drawing.Point(10, 170);
			this.lblUtilizaFaixaDeducao.Size = new System.Drawing.Size(146, 17);
			this.lblUtilizaFaixaDeducao.TabIndex = 9;
			this.lblUtilizaFaixaDeducao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUtilizaFaixaDeducao.TabStop = false; 
			// 
			// cpoUtilizaFaixaDeducao
			// 
			this.cpoUtilizaFaixaDeducao.Name = "cpoUtilizaFaixaDeducao";
			this.cpoUtilizaFaixaDeducao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoUtilizaFaixaDeducao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoUtilizaFaixaDeducao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoUtilizaFaixaDeducao.Location = new System.Drawing.Point(10, 187);
			this.cpoUtilizaFaixaDeducao.Size = new System.Drawing.Size(48, 21);
			this.cpoUtilizaFaixaDeducao.TabIndex = 10;
			this.cpoUtilizaFaixaDeducao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoUtilizaFaixaDeducao.DropDownWidth = 121;
			this.cpoUtilizaFaixaDeducao.MaxDropDownItems = 10;
			this.cpoUtilizaFaixaDeducao.Sorted = true; 
			this.brabevexTip.SetToolTip(this.cpoUtilizaFaixaDeducao, "Indica se a modalidade utiliza faixa de tempos para dedução do imposto de renda.");
			this.cpoUtilizaFaixaDeducao.TabStop = true; 
			this.cpoBrabevexRoot.Controls.Add(this.lblCodigo);
			this.cpoBrabevexRoot.Controls.Add(this.cpoCodigo);
			this.cpoBrabevexRoot.Controls.Add(this.lblDescricao);
			this.cpoBrabevexRoot.Controls.Add(this.cpoDescricao);
			this.cpoBrabevexRoot.Controls.Add(this.lblPercentualDeducaoInformada);
			this.cpoBrabevexRoot.Controls.Add(this.cpoPercentualDeducaoInformada);
			this.cpoBrabevexRoot.Controls.Add(this.cpoRecolhimentoSemestralIRRF);
			this.cpoBrabevexRoot.Controls.Add(this.lblUtilizaFaixaDeducao);
			this.cpoBrabevexRoot.Controls.Add(this.cpoUtilizaFaixaDeducao);
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmModalidadeAplicacao";
			this.Text = "Modalidade de Aplicação";
			this.lblBrabevexFormLabel.Text = "Modalidade de Aplicação";
			// 
			// brabevexTip
			// 
			this.brabevexTip.SetToolTip(this, "Modalidades para aplicação financeira");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion
		#endregion
		#region ======== Implementação explícita de IFrmBrabevex ========
		/// <summary>
		/// Explicit interface members return the controls and values with the same names on this
		/// form, so the manager works through the interfaces without depending on this class.
		/// </summary>
		Button IFrmBrabevexDataEntry.BrabevexSearchCtrl{get{return this.BrabevexSearchCtrl;}}
		Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl{get{return this.BrabevexAdSearchCtrl;}}
		Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl{get{return this.BrabevexDeleteCtrl;}}
		Button IFrmBrabevexDataEntry.BrabevexSaveCtrl{get{return this.BrabevexSaveCtrl;}}
		Button IFrmBrabevexDataEntry.BrabevexEditCtrl{get{return this.BrabevexEditCtrl;}}

		Button IFrmBrabevexData.BrabevexNewCtrl{get{return this.BrabevexNewCtrl;}}
		Button IFrmBrabevexData.BrabevexUndoCtrl{get{return this.BrabevexUndoCtrl;}}
		Button IFrmBrabevexData.BrabevexLastCtrl{get{return this.BrabevexLastCtrl;}}
		Button IFrmBrabevexData.BrabevexPreviousCtrl{get{return this.BrabevexPreviousCtrl;}}
		Button IFrmBrabevexData.BrabevexNextCtrl{get{return this.BrabevexNextCtrl;}}
		Button IFrmBrabevexData.BrabevexFirstCtrl{get{return this.BrabevexFirstCtrl;}}
		Label IFrmBrabevexData.BrabevexNavLabelCtrl{get{return this.BrabevexNavLabelCtrl;}}
		Panel IFrmBrabevexData.BrabevexNavCtrl{get{return this.BrabevexNavCtrl;}}

		string IFrmBrabevex.BrabevexFormName{get{return this.BrabevexFormName;}}
		Label IFrmBrabevex.BrabevexFormLabelCtrl{get{return this.BrabevexFormLabelCtrl;}}
		Panel IFrmBrabevex.BrabevexActionsCtrl{get{return this.BrabevexActionsCtrl;}}
		Label IFrmBrabevex.BrabevexDescLineCtrl{get{return this.BrabevexDescLineCtrl;}}
		Button IFrmBrabevex.BrabevexStateCtrl{get{return this.BrabevexStateCtrl;}}
		/// <summary>
		/// Accept and cancel buttons can also be set through the interface, and the setter writes
		/// straight to the form's own property.
		/// </summary>
		IButtonControl IFrmBrabevex.BrabevexAcceptCtrl{get{return this.BrabevexAcceptCtrl;} set {this.BrabevexAcceptCtrl = value;}}
		IButtonControl IFrmBrabevex.BrabevexCancelCtrl{get{return this.BrabevexCancelCtrl;} set {this.BrabevexCancelCtrl = value;}}
		#endregion

		#region ======== Implementação explícita de IFrmBrabevexNet. OBS: Essa interface de programação não  é definitiva e poderá ser alterada em versões futuras. ========
		/// <summary>
		/// Forwards the IFrmBrabevexNet window operations to the form's own methods.
		/// </summary>
		void IFrmBrabevexNet.Hide(){this.Hide();}
		void IFrmBrabevexNet.Show(){this.Show();}
		DialogResult IFrmBrabevexNet.ShowDialog(){return this.ShowDialog();}
		void IFrmBrabevexNet.Close(){this.Close();}
		void IFrmBrabevexNet.SuspendLayout(){this.SuspendLayout();}
		void IFrmBrabevexNet.ResumeLayout(bool layout){this.ResumeLayout(layout);}

		/// <summary>
		/// These window properties read and write the form's own values in both directions, so a
		/// change made through the interface changes the form itself.
		/// </summary>
		FormStartPosition IFrmBrabevexNet.StartPosition{get{return this.StartPosition;} set {this.StartPosition = value;}}
		FormBorderStyle IFrmBrabevexNet.FormBorderStyle{get{return this.FormBorderStyle;} set {this.FormBorderStyle = value;}}
		Point IFrmBrabevexNet.Location{get{return this.Location;} set {this.Location = value;}}
		Form IFrmBrabevexNet.MdiParent{get{return this.MdiParent;} set{this.MdiParent = value;}}
		DialogResult IFrmBrabevexNet.DialogResult{get{return this.DialogResult;} set{this.DialogResult = value;}}

		/// <summary>
		/// Tool panels, the footer and its parts, the help and close buttons, and the tooltip are
		/// exposed read-only, for layout and skinning code that works through the interface.
		/// </summary>
		Panel IFrmBrabevexNet.BrabevexTools1Ctrl{get{return this.BrabevexTools1Ctrl;}}
		Panel IFrmBrabevexNet.BrabevexTools2Ctrl{get{return this.BrabevexTools2Ctrl;}}
		Panel IFrmBrabevexNet.BrabevexTools3Ctrl{get{return this.BrabevexTools3Ctrl;}}
		Panel IFrmBrabevexNet.BrabevexFooterCtrl{get{return this.BrabevexFooterCtrl;}}
		Button IFrmBrabevexNet.BrabevexCloseCtrl{get{return this.BrabevexCloseCtrl;}}
		Button IFrmBrabevexNet.BrabevexHelpCtrl{get{return this.BrabevexHelpCtrl;}}
		ToolTip IFrmBrabevexNet.BrabevexTipCtrl{get{return this.BrabevexTipCtrl;}}
		Label IFrmBrabevexNet.BrabevexFooterMsgCtrl{get{return this.BrabevexFooterMsgCtrl;}}
		PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl{get{return this.BrabevexFooterSignCtrl;}}
		/// <summary>
		/// Exposes the form's control collection through the interface, read-only.
		/// </summary>
		Control.ControlCollection IFrmBrabevexNet.FormControls{get{return this.FormControls;}}
		Size IFrmBrabevexNet.Size{get{return this.Size;} set{this.Size = value;}}
		#endregion
	}
}
