/*
 * Runs a record-editing form by handing nearly all of its work to a shared entry-form component,
 * componBrabevexFrm, and to one component per input field. Prepare adds the flag
 * "ControleOportunidade" = true to the activation's custom Hashtable and then passes control to
 * that component. Most non-empty toolbar handlers run a Pre, action and Pos sequence on the
 * component, and all of them share one error path: record an Unexpected error on the thread
 * context if none is set yet, then show it. Field handlers pass focus to the matching component
 * and send the control's Text or Checked value to that component's Validate; any exception cancels
 * the Validating event.
 */
#region Imports Directives
    using System;
    using System.Resources;
    using System.Windows.Forms;
    using System.Collections;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    
    using Brabevex.Context;
    using Brabevex.Event;
    using Brabevex.Client.Component;
    using Brabevex.Client.Component.Compounds;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Client.Context;
    using Brabevex.Client;
    
   
#endregion
namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    public partial class FrmControleOportunidade : FrmBrabevexDataEntry
    {
        #region methods
		/// <summary>
		/// Entry point for activation. It edits the activation info and then calls the shared
		/// component with the same three arguments, so the component's Prepare runs after the flag
		/// is in place.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo,IBrabevexFormComponent container,BrabevexReturnedInfo returnedInfo) 
		{
			// The direct cast throws InvalidCastException if CustomValue holds anything other than
			// a Hashtable. If CustomValue is null, ht is null and the indexer assignment on the
			// next line throws NullReferenceException.
			Hashtable ht=((Hashtable)activationInfo.CustomValue);
			// The Hashtable indexer adds the key, or overwrites it if it is already present. The
			// table is the same object the component receives through activationInfo, so the flag
			// is visible there when the next line runs.
			ht["ControleOportunidade"]=true;
			// Setup of the component is done entirely inside its own Prepare; the form adds only
			// the flag above.
			componBrabevexFrm.Prepare(activationInfo,container,returnedInfo);
		}

		/// <summary>
		/// Reloads the form's data by passing the call straight to the shared component; the form
		/// keeps no object state of its own.
		/// </summary>
		public virtual void RefreshObjects()
		{
			// No error handling here, so any exception from the component goes back to the caller
			// of RefreshObjects.
			componBrabevexFrm.RefreshObjects();
		}
		#endregion
		#region Properties
		/// <summary>
		/// Gives outside code direct access to the shared entry-form component, so callers can use
		/// the same object the toolbar handlers drive.
		/// </summary>
		public BrabevexEntryForm FormCompon
		{
			get
			{
				return componBrabevexFrm;
			}
		}
			
		/// <summary>
		/// Declared without override, so this member hides the base Thread. Code that holds the
		/// form through a base-class reference still gets the base member and the less specific
		/// type.
		/// </summary>
		public Brabevex.Client.Context.BrabevexThreadContext Thread 
		{
			get 
			{
				// The as cast yields null rather than throwing when the base thread context is not
				// a BrabevexThreadContext. The catch blocks in this class read Exception and
				// Presentation from this property.
				return (base.Thread as Brabevex.Client.Context.BrabevexThreadContext);
			}
		} 

		/// <summary>
		/// Read-only access to the form's resources field, for code outside this partial class.
		/// </summary>
		public ResourceManager Resources
		{
			get
			{
				return this.resources;
			}
		}
		#endregion
		#region events
		// --> btnAtendente: Click <-- 
		public void btnAtendente_Click(object sender, System.EventArgs e) {}
		// --> btnCorrespondente: Click <-- 
		public void btnCorrespondente_Click(object sender, System.EventArgs e) {}
		// --> btnCorretor: Click <-- 
		public void btnCorretor_Click(object sender, System.EventArgs e) {}
		// --> btnEmpreendimento: Click <-- 
		public void btnEmpreendimento_Click(object sender, System.EventArgs e) {}
		// --> btnEnderecoEstado: Click <-- 
		public void btnEnderecoEstado_Click(object sender, System.EventArgs e) {}
		// --> btnEnderecoMunicipio: Click <-- 
		public void btnEnderecoMunicipio_Click(object sender, System.EventArgs e) {}
		// --> btnNaturalidade: Click <-- 
		public void btnNaturalidade_Click(object sender, System.EventArgs e) {}
		// --> btnPaisOrigem: Click <-- 
		public void btnPaisOrigem_Click(object sender, System.EventArgs e) {}
		// --> btnProfissao: Click <-- 
		public void btnProfissao_Click(object sender, System.EventArgs e) {}
		// --> btnProposta: Click <-- 
		public void btnProposta_Click(object sender, System.EventArgs e) {}
		// --> btnResponsavelAnalise: Click <-- 
		public void btnResponsavelAnalise_Click(object sender, System.EventArgs e) {}
		// --> btnSituacao: Click <-- 
		public void btnSituacao_Click(object sender, System.EventArgs e) {}
		// --> btnBrabevexAdSearch: Click <-- 
		public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e)
		{
			// The advanced-search button does one of two things, depending on the state of the
			// component's object set.
			try 
			{
				// While the current object event is not an undo, the button starts advanced
				// filtering. After an undo, the same button recovers the objects instead.
				if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.TELOSOBJECT_EVENTTYPE_UNDO)
				{
					componBrabevexFrm.AdPrepareFiltering();
				}
				else
				{
					// Reached only when CurrentEvent equals the undo event type.
					componBrabevexFrm.AdRecoverObjects();
				}
			}
			catch (Exception exception) 
			{
				// Raise is skipped when Thread.Exception.Number is already nonzero. An error
				// recorded earlier, for example inside a component call, is then shown as it is
				// instead of being replaced by the generic Unexpected one wrapping this exception.
				if (Thread.Exception.Number == 0)
				{
					// Keeps the caught exception's message and the exception itself as the inner
					// cause, under the "BrabevexCl" source and ErrorCode.Unexpected.
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);
				}
				// Runs whether or not Raise was called above, so every failure in this handler is
				// shown to the user and then swallowed; nothing is rethrown to the WinForms event
				// loop.
				Thread.Presentation.ShowException();
			}
		}
		// --> btnBrabevexClose: Click <-- 
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			// The same catch pattern as the advanced-search handler wraps this close sequence.
			try
			{
				// Filled by ClosePre through out parameters; the declarations need no initial
				// values because out guarantees assignment before use.
				DialogResult			vdlgResult;
				bool					bClosed;
				// Must run before Close, because Close has no other source for the dialog result
				// and closed flag it receives.
				componBrabevexFrm.ClosePre(out vdlgResult, out bClosed);
				// Receives the values ClosePre reported, without the form inspecting or changing
				// them.
				componBrabevexFrm.Close(vdlgResult, bClosed);
				// Runs only if ClosePre and Close both returned normally. An exception in either
				// skips it and goes to the catch.
				componBrabevexFrm.ClosePos();
				
			}
			catch(Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
		}
		// --> btnBrabevexDelete: Click <-- 
		public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
		{
			// Delete is done in three steps. An exception at any step stops the remaining steps,
			// so DeleteObject never runs if DeleteObjectPre throws.
			try
			{
				componBrabevexFrm.DeleteObjectPre();
				componBrabevexFrm.DeleteObject();
				// Post-delete step, reached only after DeleteObject completed without throwing.
				componBrabevexFrm.DeleteObjectPos();
			}
			catch(Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
		}
		// --> btnBrabevexEdit: Click <-- 
		public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
		{
			// Switching to edit uses the same three-step order and the same error path as delete.
			try
			{
				// If this throws, EditObject and EditObjectPos are skipped and the error is shown.
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
			}
			catch(Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
		}
		// --> btnBrabevexFirst: Click <-- 
		public void btnBrabevexFirst_Click(object sender, System.EventArgs e) {}
		// --> btnBrabevexHelp: Click <-- 
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e) {}
		// --> btnBrabevexLast: Click <-- 
		public void btnBrabevexLast_Click(object sender, System.EventArgs e) {}
		// --> btnBrabevexNew: Click <-- 
		public void btnBrabevexNew_Click(object sender, System.EventArgs e)
		{
			// Creating a new object follows the same Pre, action, Pos order; a failure in any step
			// shows the error and leaves the later steps undone.
			try
			{
				// Must run first; CreateNewObject and CreateNewObjectPos are reached only if it
				// returns normally.
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
			}
			catch(Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
		}
		// --> btnBrabevexNext: Click <-- 
		public void btnBrabevexNext_Click(object sender, System.EventArgs e) {}
		// --> btnBrabevexPrevious: Click <-- 
		public void btnBrabevexPrevious_Click(object sender, System.EventArgs e) {}
		// --> btnBrabevexSave: Click <-- 
		public void btnBrabevexSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Holds the event type SaveObjectPre reports, carried across the server save to
				// the post-save step.
				TELOSOBJECT_EVENT_TYPE  vevtObjEvent;
				// The save starts here. SaveObjectPre sets vevtObjEvent before the server round
				// trip begins.
				componBrabevexFrm.SaveObjectPre(out vevtObjEvent);
				// The server save sits between the two steps, so an exception from the server
				// skips SaveObjectPos and goes to the shared catch.
				componBrabevexFrm.SaveObjectOnServer();
				// Receives the event value captured by SaveObjectPre, not a value read again after
				// the save.
				componBrabevexFrm.SaveObjectPos(vevtObjEvent);
				
			}
			catch(Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
		}
		// --> btnBrabevexSearch: Click <-- 
		public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
		{
			// Unlike the other toolbar actions, search is a single component call with no Pre or
			// Pos step.
			try
			{
				// Any search failure goes through the same raise-if-unset, then show path.
				componBrabevexFrm.SearchObject();
				
			}
			catch(Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
		}
		// --> btnBrabevexState: Click <-- 
		public void btnBrabevexState_Click(object sender, System.EventArgs e) {}
		// --> btnBrabevexUndo: Click <-- 
		public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
		{
			// Undo carries the event type through three calls: Pre reports it, the undo itself may
			// change it, and Pos receives the result.
			try
			{
				// Declared without a value; UndoObjectEventPre assigns it through its out
				// parameter.
				TELOSOBJECT_EVENT_TYPE	vevtCurrent;
				componBrabevexFrm.UndoObjectEventPre(out vevtCurrent);
				// Passed by ref, so UndoObjectEvent can replace the value. Whatever it holds when
				// the call returns is what UndoObjectEventPos gets.
				componBrabevexFrm.UndoObjectEvent(ref vevtCurrent);
				// Receives the value as left by UndoObjectEvent.
				componBrabevexFrm.UndoObjectEventPos(vevtCurrent);
				
			}
			catch(Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
		}
		// --> btnUFOrgaoEmissor: Click <-- 
		public void btnUFOrgaoEmissor_Click(object sender, System.EventArgs e) {}
		// --> btnUnidade: Click <-- 
		public void btnUnidade_Click(object sender, System.EventArgs e) {}
		// --> cpoAcompanhanteInteressado: GotFocus <-- 
		public void cpoAcompanhanteInteressado_GotFocus(object sender, System.EventArgs e)
		{
			// Passes the original sender and event args unchanged, so the component sees the focus
			// event as the control raised it.
			componAcompanhanteInteressado.GotFocus(sender, e);
		}
		// --> cpoAcompanhanteInteressado: Validating <-- 
		public void cpoAcompanhanteInteressado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Pattern shared by every Validating handler below: the control's current value goes
			// to its component's Validate, and any exception is turned into a cancelled
			// validation.
			try 
			{
				// Passes the raw Text string. Any parsing or checking is left to the component.
				componAcompanhanteInteressado.Validate(cpoAcompanhanteInteressado.Text);
			}
			catch 
			{
				// Setting Cancel keeps focus on the control and stops the Validated event. The
				// bare catch hides the exception itself, so no message is shown from here.
				e.Cancel=true;
			}
		}
		// --> cpoAtendente: GotFocus <-- 
		public void cpoAtendente_GotFocus(object sender, System.EventArgs e)
		{
			// Focus handling for this field lives entirely in its component.
			componAtendente.GotFocus(sender, e);
		}
		// --> cpoAtendente: Validating <-- 
		public void cpoAtendente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// The same cancel-on-exception rule applies, so an empty or rejected Text keeps
				// the user in the field only if Validate throws for it.
				componAtendente.Validate(cpoAtendente.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoCarteiraIdentidade: GotFocus <-- 
		public void cpoCarteiraIdentidade_GotFocus(object sender, System.EventArgs e)
		{
			componCarteiraIdentidade.GotFocus(sender, e);
		}
		// --> cpoCarteiraIdentidade: Validating <-- 
		public void cpoCarteiraIdentidade_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// The text is sent as typed, including any spaces; whether they matter is up to
				// the component.
				componCarteiraIdentidade.Validate(cpoCarteiraIdentidade.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoCNP: GotFocus <-- 
		public void cpoCNP_GotFocus(object sender, System.EventArgs e)
		{
			componCNP.GotFocus(sender, e);
		}
		// --> cpoCNP: Validating <-- 
		public void cpoCNP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// Validation runs on each attempt to leave the field, so the component may see the
				// same text many times.
				componCNP.Validate(cpoCNP.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoConcorrenteVisitado: GotFocus <-- 
		public void cpoConcorrenteVisitado_GotFocus(object sender, System.EventArgs e)
		{
			componConcorrenteVisitado.GotFocus(sender, e);
		}
		// --> cpoConcorrenteVisitado: Validating <-- 
		public void cpoConcorrenteVisitado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// The bare catch also turns errors unrelated to the input into a cancelled
				// validation.
				componConcorrenteVisitado.Validate(cpoConcorrenteVisitado.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoCorrespondente: GotFocus <-- 
		public void cpoCorrespondente_GotFocus(object sender, System.EventArgs e)
		{
			componCorrespondente.GotFocus(sender, e);
		}
		// --> cpoCorrespondente: Validating <-- 
		public void cpoCorrespondente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// Only an exception cancels; a Validate that returns normally lets focus move on,
				// whatever it returns.
				componCorrespondente.Validate(cpoCorrespondente.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoCorretor: GotFocus <-- 
		public void cpoCorretor_GotFocus(object sender, System.EventArgs e)
		{
			componCorretor.GotFocus(sender, e);
		}
		// --> cpoCorretor: Validating <-- 
		public void cpoCorretor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// The form itself makes no check; the component is the only place this field's
				// input is checked.
				componCorretor.Validate(cpoCorretor.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoDataAnalise: GotFocus <-- 
		public void cpoDataAnalise_GotFocus(object sender, System.EventArgs e)
		{
			componDataAnalise.GotFocus(sender, e);
		}
		// --> cpoDataAnalise: Validating <-- 
		public void cpoDataAnalise_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// The control's Text goes over unconverted; the form never turns it into another
				// type.
				componDataAnalise.Validate(cpoDataAnalise.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoDataContatoAgendamento: GotFocus <-- 
		public void cpoDataContatoAgendamento_GotFocus(object sender, System.EventArgs e)
		{
			componDataContatoAgendamento.GotFocus(sender, e);
		}
		// --> cpoDataContatoAgendamento: Validating <-- 
		public void cpoDataContatoAgendamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// Cancelling here blocks leaving the field until the component accepts the text.
				componDataContatoAgendamento.Validate(cpoDataContatoAgendamento.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoDataContrato: GotFocus <-- 
		public void cpoDataContrato_GotFocus(object sender, System.EventArgs e)
		{
			componDataContrato.GotFocus(sender, e);
		}
		// --> cpoDataContrato: Validating <-- 
		public void cpoDataContrato_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// The same text-forwarding rule as the other fields; this handler carries no
				// field-specific logic.
				componDataContrato.Validate(cpoDataContrato.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoDataEmissaoDocumento: GotFocus <-- 
		public void cpoDataEmissaoDocumento_GotFocus(object sender, System.EventArgs e)
		{
			componDataEmissaoDocumento.GotFocus(sender, e);
		}
		// --> cpoDataEmissaoDocumento: Validating <-- 
		public void cpoDataEmissaoDocumento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// Empty Text is passed through as an empty string, never as null, for a standard
				// WinForms control.
				componDataEmissaoDocumento.Validate(cpoDataEmissaoDocumento.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoDataGeracaoContato: GotFocus <-- 
		public void cpoDataGeracaoContato_GotFocus(object sender, System.EventArgs e)
		{
			componDataGeracaoContato.GotFocus(sender, e);
		}
		// --> cpoDataGeracaoContato: Validating <-- 
		public void cpoDataGeracaoContato_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// A rejected value leaves focus here, with no message from this handler.
				componDataGeracaoContato.Validate(cpoDataGeracaoContato.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoDataNascimento: GotFocus <-- 
		public void cpoDataNascimento_GotFocus(object sender, System.EventArgs e)
		{
			componDataNascimento.GotFocus(sender, e);
		}
		// --> cpoDataNascimento: Validating <-- 
		public void cpoDataNascimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// Any conversion of the text happens in the component; the form passes the string
				// unchanged.
				componDataNascimento.Validate(cpoDataNascimento.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoDataNovoContato: GotFocus <-- 
		public void cpoDataNovoContato_GotFocus(object sender, System.EventArgs e)
		{
			componDataNovoContato.GotFocus(sender, e);
		}
		// --> cpoDataNovoContato: Validating <-- 
		public void cpoDataNovoContato_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// The same rule applies: an exception means the value is refused.
				componDataNovoContato.Validate(cpoDataNovoContato.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoDataRegistro: GotFocus <-- 
		public void cpoDataRegistro_GotFocus(object sender, System.EventArgs e)
		{
			componDataRegistro.GotFocus(sender, e);
		}
		// --> cpoDataRegistro: Validating <-- 
		public void cpoDataRegistro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// The handler adds nothing beyond passing the text and cancelling on exception.
				componDataRegistro.Validate(cpoDataRegistro.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoDemonstrouInteresse: GotFocus <-- 
		public void cpoDemonstrouInteresse_GotFocus(object sender, System.EventArgs e)
		{
			componDemonstrouInteresse.GotFocus(sender, e);
		}
		// --> cpoDemonstrouInteresse: Validating <-- 
		public void cpoDemonstrouInteresse_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// This field passes the control's Checked boolean instead of Text, so its
				// component's Validate receives true or false.
				componDemonstrouInteresse.Validate(cpoDemonstrouInteresse.Checked);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoDocumentosAnalisados: GotFocus <-- 
		public void cpoDocumentosAnalisados_GotFocus(object sender, System.EventArgs e)
		{
			componDocumentosAnalisados.GotFocus(sender, e);
		}
		// --> cpoDocumentosAnalisados: Validating <-- 
		public void cpoDocumentosAnalisados_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// Back to passing Text; only the boolean fields use Checked.
				componDocumentosAnalisados.Validate(cpoDocumentosAnalisados.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoEmail: GotFocus <-- 
		public void cpoEmail_GotFocus(object sender, System.EventArgs e)
		{
			componEmail.GotFocus(sender, e);
		}
		// --> cpoEmail: Validating <-- 
		public void cpoEmail_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// The text goes unchecked by the form, so all format checking belongs to the
				// component.
				componEmail.Validate(cpoEmail.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoEmailAlternativo: GotFocus <-- 
		public void cpoEmailAlternativo_GotFocus(object sender, System.EventArgs e)
		{
			componEmailAlternativo.GotFocus(sender, e);
		}
		// --> cpoEmailAlternativo: Validating <-- 
		public void cpoEmailAlternativo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// Same as the field above: the raw Text is passed, and an exception cancels.
				componEmailAlternativo.Validate(cpoEmailAlternativo.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoEmpreendimento: GotFocus <-- 
		public void cpoEmpreendimento_GotFocus(object sender, System.EventArgs e)
		{
			componEmpreendimento.GotFocus(sender, e);
		}
		// --> cpoEmpreendimento: Validating <-- 
		public void cpoEmpreendimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// A field with a matching button handler elsewhere in this class; its validation
				// still goes only through the component.
				componEmpreendimento.Validate(cpoEmpreendimento.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoEncaminhamento: GotFocus <-- 
		public void cpoEncaminhamento_GotFocus(object sender, System.EventArgs e)
		{
			componEncaminhamento.GotFocus(sender, e);
		}
		// --> cpoEncaminhamento: Validating <-- 
		public void cpoEncaminhamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// Another boolean field: Checked is validated, and an exception cancels the focus
				// change.
				componEncaminhamento.Validate(cpoEncaminhamento.Checked);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoEnderecoBairro: GotFocus <-- 
		public void cpoEnderecoBairro_GotFocus(object sender, System.EventArgs e)
		{
			componEnderecoBairro.GotFocus(sender, e);
		}
		// --> cpoEnderecoBairro: Validating <-- 
		public void cpoEnderecoBairro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// Text-passing validation, identical in form to the other address fields.
				componEnderecoBairro.Validate(cpoEnderecoBairro.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoEnderecoCEP: GotFocus <-- 
		public void cpoEnderecoCEP_GotFocus(object sender, System.EventArgs e)
		{
			componEnderecoCEP.GotFocus(sender, e);
		}
		// --> cpoEnderecoCEP: Validating <-- 
		public void cpoEnderecoCEP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// The text is passed as typed, with no masking or trimming in this handler.
				componEnderecoCEP.Validate(cpoEnderecoCEP.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoEnderecoComplemento: GotFocus <-- 
		public void cpoEnderecoComplemento_GotFocus(object sender, System.EventArgs e)
		{
			componEnderecoComplemento.GotFocus(sender, e);
		}
		// --> cpoEnderecoComplemento: Validating <-- 
		public void cpoEnderecoComplemento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// A refused value keeps focus on the control through e.Cancel.
				componEnderecoComplemento.Validate(cpoEnderecoComplemento.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoEnderecoEstado: GotFocus <-- 
		public void cpoEnderecoEstado_GotFocus(object sender, System.EventArgs e)
		{
			componEnderecoEstado.GotFocus(sender, e);
		}
		// --> cpoEnderecoEstado: Validating <-- 
		public void cpoEnderecoEstado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// Validation of this field does not depend on the matching button, whose Click
				// handler is empty.
				componEnderecoEstado.Validate(cpoEnderecoEstado.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoEnderecoLogradouro: GotFocus <-- 
		public void cpoEnderecoLogradouro_GotFocus(object sender, System.EventArgs e)
		{
			componEnderecoLogradouro.GotFocus(sender, e);
		}
		// --> cpoEnderecoLogradouro: Validating <-- 
		public void cpoEnderecoLogradouro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// Same as the other address fields: Text goes in unchanged, and an exception
				// cancels.
				componEnderecoLogradouro.Validate(cpoEnderecoLogradouro.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoEnderecoMunicipio: GotFocus <-- 
		public void cpoEnderecoMunicipio_GotFocus(object sender, System.EventArgs e)
		{
			componEnderecoMunicipio.GotFocus(sender, e);
		}
		// --> cpoEnderecoMunicipio: Validating <-- 
		public void cpoEnderecoMunicipio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// The component alone decides whether the text is acceptable.
				componEnderecoMunicipio.Validate(cpoEnderecoMunicipio.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoEnderecoNumero: GotFocus <-- 
		public void cpoEnderecoNumero_GotFocus(object sender, System.EventArgs e)
		{
			componEnderecoNumero.GotFocus(sender, e);
		}
		// --> cpoEnderecoNumero: Validating <-- 
		public void cpoEnderecoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// The text is not parsed as a number here; any numeric rule belongs to the
				// component.
				componEnderecoNumero.Validate(cpoEnderecoNumero.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoEstadoCivil: GotFocus <-- 
		public void cpoEstadoCivil_GotFocus(object sender, System.EventArgs e)
		{
			componEstadoCivil.GotFocus(sender, e);
		}
		// --> cpoEstadoCivil: Validating <-- 
		public void cpoEstadoCivil_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// Same cancel-on-exception validation as the other text fields.
				componEstadoCivil.Validate(cpoEstadoCivil.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoHoraContatoAgendamento: GotFocus <-- 
		public void cpoHoraContatoAgendamento_GotFocus(object sender, System.EventArgs e)
		{
			componHoraContatoAgendamento.GotFocus(sender, e);
		}
		// --> cpoHoraContatoAgendamento: Validating <-- 
		public void cpoHoraContatoAgendamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// The text is passed unconverted; any time format is enforced only by the
				// component.
				componHoraContatoAgendamento.Validate(cpoHoraContatoAgendamento.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoHoraRegistro: GotFocus <-- 
		public void cpoHoraRegistro_GotFocus(object sender, System.EventArgs e)
		{
			componHoraRegistro.GotFocus(sender, e);
		}
		// --> cpoHoraRegistro: Validating <-- 
		public void cpoHoraRegistro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// Same pattern as the field above.
				componHoraRegistro.Validate(cpoHoraRegistro.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoLoja: GotFocus <-- 
		public void cpoLoja_GotFocus(object sender, System.EventArgs e)
		{
			componLoja.GotFocus(sender, e);
		}
		// --> cpoLoja: Validating <-- 
		public void cpoLoja_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// The raw Text is validated by the component; the form keeps no copy.
				componLoja.Validate(cpoLoja.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoMoradiaAtual: GotFocus <-- 
		public void cpoMoradiaAtual_GotFocus(object sender, System.EventArgs e)
		{
			componMoradiaAtual.GotFocus(sender, e);
		}
		// --> cpoMoradiaAtual: Validating <-- 
		public void cpoMoradiaAtual_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// An exception from Validate cancels the event; a normal return accepts the value.
				componMoradiaAtual.Validate(cpoMoradiaAtual.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoMotivacaoAquisicao: GotFocus <-- 
		public void cpoMotivacaoAquisicao_GotFocus(object sender, System.EventArgs e)
		{
			componMotivacaoAquisicao.GotFocus(sender, e);
		}
		// --> cpoMotivacaoAquisicao: Validating <-- 
		public void cpoMotivacaoAquisicao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// Same text validation; there is no cross-field check in this form.
				componMotivacaoAquisicao.Validate(cpoMotivacaoAquisicao.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoMotivoDesistencia: GotFocus <-- 
		public void cpoMotivoDesistencia_GotFocus(object sender, System.EventArgs e)
		{
			componMotivoDesistencia.GotFocus(sender, e);
		}
		// --> cpoMotivoDesistencia: Validating <-- 
		public void cpoMotivoDesistencia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// Each field is validated on its own; this handler does not look at any related
				// field.
				componMotivoDesistencia.Validate(cpoMotivoDesistencia.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoMotivoDesistenciaDeclarado: GotFocus <-- 
		public void cpoMotivoDesistenciaDeclarado_GotFocus(object sender, System.EventArgs e)
		{
			componMotivoDesistenciaDeclarado.GotFocus(sender, e);
		}
		// --> cpoMotivoDesistenciaDeclarado: Validating <-- 
		public void cpoMotivoDesistenciaDeclarado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// Same as the field above: the text is passed, and an exception cancels.
				componMotivoDesistenciaDeclarado.Validate(cpoMotivoDesistenciaDeclarado.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoNaturalidade: GotFocus <-- 
		public void cpoNaturalidade_GotFocus(object sender, System.EventArgs e)
		{
			componNaturalidade.GotFocus(sender, e);
		}
		// --> cpoNaturalidade: Validating <-- 
		public void cpoNaturalidade_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// A field with a matching button handler elsewhere in this class; validation still
				// goes only through the component.
				componNaturalidade.Validate(cpoNaturalidade.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoNivelNegociacao: GotFocus <-- 
		public void cpoNivelNegociacao_GotFocus(object sender, System.EventArgs e)
		{
			componNivelNegociacao.GotFocus(sender, e);
		}
		// --> cpoNivelNegociacao: Validating <-- 
		public void cpoNivelNegociacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// The text goes to the component without conversion.
				componNivelNegociacao.Validate(cpoNivelNegociacao.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoNome: GotFocus <-- 
		public void cpoNome_GotFocus(object sender, System.EventArgs e)
		{
			componNome.GotFocus(sender, e);
		}
		// --> cpoNome: Validating <-- 
		public void cpoNome_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// An empty name is passed as an empty string; whether it is allowed is up to the
				// component.
				componNome.Validate(cpoNome.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoNumero: GotFocus <-- 
		public void cpoNumero_GotFocus(object sender, System.EventArgs e)
		{
			componNumero.GotFocus(sender, e);
		}
		// --> cpoNumero: Validating <-- 
		public void cpoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// Numeric meaning, if any, is decided by the component; the handler passes text
				// only.
				componNumero.Validate(cpoNumero.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoNumeroContrato: GotFocus <-- 
		public void cpoNumeroContrato_GotFocus(object sender, System.EventArgs e)
		{
			componNumeroContrato.GotFocus(sender, e);
		}
		// --> cpoNumeroContrato: Validating <-- 
		public void cpoNumeroContrato_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// Same cancel-on-exception validation.
				componNumeroContrato.Validate(cpoNumeroContrato.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoOrgaoEmissor: GotFocus <-- 
		public void cpoOrgaoEmissor_GotFocus(object sender, System.EventArgs e)
		{
			componOrgaoEmissor.GotFocus(sender, e);
		}
		// --> cpoOrgaoEmissor: Validating <-- 
		public void cpoOrgaoEmissor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// Checked only by its own component, on its own.
				componOrgaoEmissor.Validate(cpoOrgaoEmissor.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoPaisOrigem: GotFocus <-- 
		public void cpoPaisOrigem_GotFocus(object sender, System.EventArgs e)
		{
			componPaisOrigem.GotFocus(sender, e);
		}
		// --> cpoPaisOrigem: Validating <-- 
		public void cpoPaisOrigem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// A field with a matching button handler elsewhere in this class; validation still
				// uses the control's Text.
				componPaisOrigem.Validate(cpoPaisOrigem.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoPossuiContaBancaria: GotFocus <-- 
		public void cpoPossuiContaBancaria_GotFocus(object sender, System.EventArgs e)
		{
			componPossuiContaBancaria.GotFocus(sender, e);
		}
		// --> cpoPossuiContaBancaria: Validating <-- 
		public void cpoPossuiContaBancaria_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// A boolean field: the Checked state, not the text, is what gets validated.
				componPossuiContaBancaria.Validate(cpoPossuiContaBancaria.Checked);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoPossuiOutroImovel: GotFocus <-- 
		public void cpoPossuiOutroImovel_GotFocus(object sender, System.EventArgs e)
		{
			componPossuiOutroImovel.GotFocus(sender, e);
		}
		// --> cpoPossuiOutroImovel: Validating <-- 
		public void cpoPossuiOutroImovel_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// A boolean field validated through Checked, like the one above.
				componPossuiOutroImovel.Validate(cpoPossuiOutroImovel.Checked);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoPossuiOutrosFinanciamentos: GotFocus <-- 
		public void cpoPossuiOutrosFinanciamentos_GotFocus(object sender, System.EventArgs e)
		{
			componPossuiOutrosFinanciamentos.GotFocus(sender, e);
		}
		// --> cpoPossuiOutrosFinanciamentos: Validating <-- 
		public void cpoPossuiOutrosFinanciamentos_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// The last of the boolean fields: Checked goes to the component.
				componPossuiOutrosFinanciamentos.Validate(cpoPossuiOutrosFinanciamentos.Checked);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		// --> cpoPrazoSimuladoMeses: GotFocus <-- 
		public void cpoPrazoSimuladoMeses_GotFocus(object sender, System.EventArgs e)
		{
			componPrazoSimuladoMeses.GotFocus(sender, e);
		}
		// --> cpoPrazoSimuladoMeses: Validating <-- 
		public void cpoPrazoSimuladoMeses_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// Last field: its Text goes unconverted to the component, and an exception cancels
				// leaving the field.
				componPrazoSimuladoMeses.Validate(cpoPrazoSimuladoMeses.Text);
			}
			catch 
			{
				e.Cancel=true;
			}
		}
		#endregion events
    }
}
