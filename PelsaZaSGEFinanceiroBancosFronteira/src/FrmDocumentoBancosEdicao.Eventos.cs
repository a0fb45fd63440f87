/*
 * Routes the toolbar, field and grid events of a bank-document data-entry form to component
 * objects. The form-level component is componBrabevexFrm, each field has its own compon* object,
 * and each grid has a componDg* object. Most actions run as a Pre step, the action, then a Pos
 * step, and a failure in any step skips the steps after it. Exceptions are caught in each handler:
 * a generic unexpected error is raised only when none is registered yet, and the registered error
 * is then shown. Prepare must run before the other handlers because it sets interfaceApuracaoAtiva
 * and subscribes to tab changes. Edit is refused while EstaCancelado is true, and Save checks the
 * apuração totals before anything is sent to the server.
 */
#region directives
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Context;
using Brabevex.Collections;
using Brabevex.Event;
#endregion

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>
	/// Summary description for FrmDocumentoBancosEdicao.
	/// </summary>
	public partial class FrmDocumentoBancosEdicao : FrmBrabevexDataEntry
	{ 
		#region Attributes
		#endregion
		#region Methods
		#region Prepare
		/// <summary>
		/// Prepares the form component first, then stores the result of InterfaceApuracaoAtiva in
		/// interfaceApuracaoAtiva, then subscribes cpoTabsDocumento_SelectedIndexChanged to the tab
		/// control. Each call adds another subscription, so calling Prepare twice makes the handler
		/// run twice for every tab change.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, 
			IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
            interfaceApuracaoAtiva = InterfaceApuracaoAtiva();
            cpoTabsDocumento.SelectedIndexChanged += new EventHandler(cpoTabsDocumento_SelectedIndexChanged);
		}
		#endregion
		
		#region RefreshObjects
		/// <summary>
		/// Passes the refresh request straight to the form component and adds no logic of its own.
		/// </summary>
		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}
		#endregion
		#endregion
		#region Accessors
		#region BrabevexForm
		/// <summary>
		/// Property to access the Brabevex Component.
		/// </summary>
		public BrabevexEntryForm FormCompon
		{
			// Returns the same componBrabevexFrm instance that every toolbar handler in this class
			// drives.
			get 
			{ 
				return componBrabevexFrm; 
			}
		}
		#endregion
		#region BrabevexFrm
		/// <summary>
		/// Property to access the Thread context.
		/// </summary>
		public BrabevexThreadContext Thread 
		{
			get
			{ 
				// Returns null when the base thread context is not a BrabevexThreadContext. Every
				// catch block in this form reads Exception and Presentation through this property.
				return base.Thread as BrabevexThreadContext; 
			}
		}
		#endregion
		#region Resources
		/// <summary>
		///  Property to access the ResourceManager.
		/// </summary>
		public ResourceManager Resources
		{
			// Returns the resources field unchanged.
			get
			{
				return resources;
			}
		}
		#endregion
		#endregion
		#region Event Handling
		#region EventHandling - btnAdiantamentoReapresentado
		public void btnAdiantamentoReapresentado_Click(object sender, EventArgs e)
		{
		}
		#endregion
		#region EventHandling - btnContaCaixaDocumento
		public void btnContaCaixaDocumento_Click(object sender, EventArgs e)
		{
		}
		#endregion
		#region EventHandling - btnContaCaixaLancar
		public void btnContaCaixaLancar_Click(object sender, EventArgs e)
		{
		}
		#endregion
		#region EventHandling - btnDocBaixaRecebimento
		public void btnDocBaixaRecebimento_Click(object sender, EventArgs e)
		{
		}
		#endregion
		#region EventHandling - btnDocRecebimento
		public void btnDocRecebimento_Click(object sender, EventArgs e)
		{
		}
		#endregion
		#region EventHandling - btnDocumentoOrigem
		public void btnDocumentoOrigem_Click(object sender, EventArgs e)
		{
		}
		#endregion
		#region EventHandling - btnNatureza
		public void btnNatureza_Click(object sender, EventArgs e)
		{
		}
		#endregion
		#region EventHandling - btnNaturezaContrapartida
		public void btnNaturezaContrapartida_Click(object sender, EventArgs e)
		{
		}
		#endregion
		#region EventHandling - btnBrabevexAdSearch
		/// <summary>
		/// Works as a two-step toggle. If the objects are not yet in the FILTER_OBJECT event state,
		/// the click calls AdPrepareFiltering. A second click, made while the state is
		/// FILTER_OBJECT, calls AdRecoverObjects instead.
		/// </summary>
		public void btnBrabevexAdSearch_Click(object sender, EventArgs e)
		{
			try
			{
				if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.FILTER_OBJECT)
				{
					componBrabevexFrm.AdPrepareFiltering();
				}
				else
				{
					componBrabevexFrm.AdRecoverObjects();
				}
			}
			catch(Exception exc)
			{
				// The generic "BrabevexCl" Unexpected error is raised only when
				// Thread.Exception.Number is 0. An error the component registered before throwing
				// therefore keeps its own number and message, and ShowException then displays
				// whichever error is registered.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);				
				Thread.Presentation.ShowException();
			}}
		#endregion
		#region EventHandling - btnBrabevexClose
		/// <summary>
		/// ClosePre produces the dialog result and a changed flag, and both are handed unchanged to
		/// Close before ClosePos runs. If ClosePre throws, Close is never reached and the form
		/// stays open.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				System.Windows.Forms.DialogResult rt;
				bool changed;
				componBrabevexFrm.ClosePre(out rt, out changed);
				componBrabevexFrm.Close(rt, changed);
				componBrabevexFrm.ClosePos();
			}
			catch(Exception exc)
			{
				// Follows the same error pattern as the advanced search handler: an error already
				// registered is kept, and otherwise a generic one is raised before it is shown.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);				
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#region EventHandling - btnBrabevexDelete
		/// <summary>
		/// Runs the delete in three ordered steps. An exception in DeleteObjectPre prevents
		/// DeleteObject, and a failed DeleteObject skips DeleteObjectPos.
		/// </summary>
		public void btnBrabevexDelete_Click(object sender, EventArgs e)
		{
			try
			{
				componBrabevexFrm.DeleteObjectPre();
				componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);				
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#region EventHandling - btnBrabevexEdit
		/// <summary>
		/// Refuses editing while EstaCancelado returns true. It raises error 7 of
		/// "DocumentoBancosCl", shows it and returns before EditObjectPre, so the form never enters
		/// edit mode. The early return is inside the try block but throws nothing, so the catch
		/// block does not run.
		/// </summary>
		public void btnBrabevexEdit_Click(object sender, EventArgs e)
		{
			try
			{
                if (EstaCancelado())
                {
                    Thread.Exception.Raise("DocumentoBancosCl", 7);
                    Thread.Presentation.ShowException();
                    return;
                }
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
                // Runs only after all three edit steps succeed, so the apuração display is set for
                // the state the form has just entered. A failure in an earlier step jumps to the
                // catch block and skips this call.
                DefinirExibicaoApuracao();
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);				
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#region EventHandling - btnBrabevexFirst
		public void btnBrabevexFirst_Click(object sender, EventArgs e)
		{
		}
		#endregion
		#region EventHandling - btnBrabevexHelp
		public void btnBrabevexHelp_Click(object sender, EventArgs e)
		{
		}
		#endregion
		#region EventHandling - btnBrabevexLast
		public void btnBrabevexLast_Click(object sender, EventArgs e)
		{
		}
		#endregion
		#region EventHandling - btnBrabevexNew
		/// <summary>
		/// Creates a new object in three ordered steps: CreateNewObjectPre, CreateNewObject, then
		/// CreateNewObjectPos. An exception in any step skips the rest and shows the error.
		/// </summary>
		public void btnBrabevexNew_Click(object sender, EventArgs e)
		{
			try
			{
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);				
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#region EventHandling - btnBrabevexNext
		public void btnBrabevexNext_Click(object sender, EventArgs e)
		{
		}
		#endregion
		#region EventHandling - btnBrabevexPrevious
		public void btnBrabevexPrevious_Click(object sender, EventArgs e)
		{
		}
		#endregion
		#region EventHandling - btnBrabevexSave
		/// <summary>
		/// SaveObjectPre returns the event type that SaveObjectPos needs later.
		/// ValidarTotalLancadoApuracao runs between them, so if the totals check throws,
		/// SaveObjectOnServer is never called and the error is shown instead. An error number
		/// raised by the check itself is kept, because the generic error is raised only when Number
		/// is 0.
		/// </summary>
		public void btnBrabevexSave_Click(object sender, EventArgs e)
		{
            try
            {
                TELOSOBJECT_EVENT_TYPE eventType;
                componBrabevexFrm.SaveObjectPre(out eventType);
                ValidarTotalLancadoApuracao();
                componBrabevexFrm.SaveObjectOnServer();
                componBrabevexFrm.SaveObjectPos(eventType);
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                Thread.Presentation.ShowException();
            }
		}
		#endregion
		#region EventHandling - btnBrabevexSearch
		/// <summary>
		/// Delegates to SearchObject alone, with no Pre or Pos step, and shows any failure through
		/// the shared error pattern.
		/// </summary>
		public void btnBrabevexSearch_Click(object sender, EventArgs e)
		{
			try
			{
				componBrabevexFrm.SearchObject();
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);				
				Thread.Presentation.ShowException();
			}
		}
    #endregion
	#region EventHandling - btnBrabevexState
		public void btnBrabevexState_Click(object sender, EventArgs e)
		{
		}
		#endregion
		#region EventHandling - btnBrabevexUndo
		/// <summary>
		/// UndoObjectEventPre returns the event type, UndoObjectEvent receives it by ref and may
		/// change it, and UndoObjectEventPos gets the value as left after the undo.
		/// </summary>
		public void btnBrabevexUndo_Click(object sender, EventArgs e)
        {
            try
            {
                TELOSOBJECT_EVENT_TYPE eventType;
                componBrabevexFrm.UndoObjectEventPre(out eventType);
                componBrabevexFrm.UndoObjectEvent(ref eventType);
                componBrabevexFrm.UndoObjectEventPos(eventType);
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                Thread.Presentation.ShowException();
            }
		}
		#endregion
		#region EventHandling - btnTipo
		public void btnTipo_Click(object sender, EventArgs e)
		{
		}
		#endregion
		#region EventHandling - btnTipoDocumentoContrapartida
		public void btnTipoDocumentoContrapartida_Click(object sender, EventArgs e)
		{
		}
		#endregion
		#region EventHandling - cpoAdiantamentoReapresentado
		/// <summary>
		/// Each field GotFocus handler in this class forwards the sender and arguments unchanged to
		/// the field's own component.
		/// </summary>
		public void cpoAdiantamentoReapresentado_GotFocus(object sender, EventArgs e)
		{
			componAdiantamentoReapresentado.GotFocus(sender, e);
		}
		/// <summary>
		/// Each field Validating handler passes the control's current Text to the component's
		/// Validate. Any exception sets e.Cancel, which makes Windows Forms keep the focus in the
		/// control. The exception itself is discarded here and nothing is shown by this handler.
		/// </summary>
		public void cpoAdiantamentoReapresentado_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componAdiantamentoReapresentado.Validate(cpoAdiantamentoReapresentado.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		#endregion
		#region EventHandling - cpoContaCaixaDocumento
		public void cpoContaCaixaDocumento_GotFocus(object sender, EventArgs e)
		{
			componContaCaixaDocumento.GotFocus(sender, e);
		}
		/// <summary>
		/// Validation of cpoContaCaixaDocumento uses the same rule: a throw from Validate cancels
		/// the focus change and nothing else.
		/// </summary>
		public void cpoContaCaixaDocumento_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componContaCaixaDocumento.Validate(cpoContaCaixaDocumento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		#endregion
		#region EventHandling - cpoContaCaixaLancar
		public void cpoContaCaixaLancar_GotFocus(object sender, EventArgs e)
		{
			componContaCaixaLancar.GotFocus(sender, e);
		}
		/// <summary>
		/// A failed validation of cpoContaCaixaLancar holds the focus in that control.
		/// </summary>
		public void cpoContaCaixaLancar_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componContaCaixaLancar.Validate(cpoContaCaixaLancar.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		#endregion
		#region EventHandling - cpoData
		public void cpoData_GotFocus(object sender, EventArgs e)
		{
			componData.GotFocus(sender, e);
		}
		/// <summary>
		/// The date text is validated as typed. An exception from Validate keeps the user in
		/// cpoData.
		/// </summary>
		public void cpoData_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componData.Validate(cpoData.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		#endregion
		#region EventHandling - cpoDataLancamento
		public void cpoDataLancamento_GotFocus(object sender, EventArgs e)
		{
			componDataLancamento.GotFocus(sender, e);
		}
		/// <summary>
		/// A failed validation of cpoDataLancamento cancels leaving the control, and the exception
		/// is discarded.
		/// </summary>
		public void cpoDataLancamento_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componDataLancamento.Validate(cpoDataLancamento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		#endregion
		#region EventHandling - cpoDocBaixaRecebimento
		public void cpoDocBaixaRecebimento_GotFocus(object sender, EventArgs e)
		{
			componDocBaixaRecebimento.GotFocus(sender, e);
		}
		/// <summary>
		/// Validate receives the raw text of cpoDocBaixaRecebimento, and a throw keeps the focus
		/// there.
		/// </summary>
		public void cpoDocBaixaRecebimento_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componDocBaixaRecebimento.Validate(cpoDocBaixaRecebimento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		#endregion
		#region EventHandling - cpoDocRecebimento
		public void cpoDocRecebimento_GotFocus(object sender, EventArgs e)
		{
			componDocRecebimento.GotFocus(sender, e);
		}
		/// <summary>
		/// A throw from the cpoDocRecebimento component's Validate sets e.Cancel.
		/// </summary>
		public void cpoDocRecebimento_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componDocRecebimento.Validate(cpoDocRecebimento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		#endregion
		#region EventHandling - cpoDocumentoOrigem
		public void cpoDocumentoOrigem_GotFocus(object sender, EventArgs e)
		{
			componDocumentoOrigem.GotFocus(sender, e);
		}
		/// <summary>
		/// A failed validation of cpoDocumentoOrigem keeps the focus in that control.
		/// </summary>
		public void cpoDocumentoOrigem_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componDocumentoOrigem.Validate(cpoDocumentoOrigem.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		#endregion
		#region EventHandling - cpoHistorico
		public void cpoHistorico_GotFocus(object sender, EventArgs e)
		{
			componHistorico.GotFocus(sender, e);
		}
		/// <summary>
		/// A throw from Validate for cpoHistorico cancels leaving the control.
		/// </summary>
		public void cpoHistorico_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componHistorico.Validate(cpoHistorico.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		#endregion
		#region EventHandling - cpoNatureza
		public void cpoNatureza_GotFocus(object sender, EventArgs e)
		{
			componNatureza.GotFocus(sender, e);
		}
		/// <summary>
		/// The text of cpoNatureza is checked by its component, and an exception blocks the focus
		/// change.
		/// </summary>
		public void cpoNatureza_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componNatureza.Validate(cpoNatureza.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		#endregion
		#region EventHandling - cpoNaturezaContrapartida
		public void cpoNaturezaContrapartida_GotFocus(object sender, EventArgs e)
		{
			componNaturezaContrapartida.GotFocus(sender, e);
		}
		/// <summary>
		/// A throw from the cpoNaturezaContrapartida component's Validate sets e.Cancel.
		/// </summary>
		public void cpoNaturezaContrapartida_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componNaturezaContrapartida.Validate(cpoNaturezaContrapartida.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		#endregion
		#region EventHandling - cpoNumero
		public void cpoNumero_GotFocus(object sender, EventArgs e)
		{
			componNumero.GotFocus(sender, e);
		}
		/// <summary>
		/// A failed validation of cpoNumero holds the focus in that control.
		/// </summary>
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
		#endregion
		#region EventHandling - cpoNumeroDocumentoContrapartida
		public void cpoNumeroDocumentoContrapartida_GotFocus(object sender, EventArgs e)
		{
			componNumeroDocumentoContrapartida.GotFocus(sender, e);
		}
		/// <summary>
		/// A throw from Validate for cpoNumeroDocumentoContrapartida cancels leaving it.
		/// </summary>
		public void cpoNumeroDocumentoContrapartida_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componNumeroDocumentoContrapartida.Validate(cpoNumeroDocumentoContrapartida.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		#endregion
		#region EventHandling - cpoOperacao
		public void cpoOperacao_GotFocus(object sender, EventArgs e)
		{
			componOperacao.GotFocus(sender, e);
		}
		/// <summary>
		/// A failed validation of cpoOperacao sets e.Cancel, and the exception is discarded.
		/// </summary>
		public void cpoOperacao_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componOperacao.Validate(cpoOperacao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		#endregion
		#region EventHandling - cpoSituacao
        /// <summary>
        /// Returns the fixed string "L" for cpoSituacao. It reads no form state, so the value does
        /// not depend on the current record.
        /// </summary>
        private object cpoSituacao_GetDValue()
        {
            return "L";
        }
        public void cpoSituacao_GotFocus(object sender, EventArgs e)
        {
            componSituacao.GotFocus(sender, e);
        }
        /// <summary>
        /// A throw from Validate for cpoSituacao keeps the focus in that control.
        /// </summary>
        public void cpoSituacao_Validating(object sender, CancelEventArgs e)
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
		#endregion
		#region EventHandling - cpoTipo
		public void cpoTipo_GotFocus(object sender, EventArgs e)
		{
			componTipo.GotFocus(sender, e);
		}
		/// <summary>
		/// A failed validation of cpoTipo cancels the focus change.
		/// </summary>
		public void cpoTipo_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componTipo.Validate(cpoTipo.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		#endregion
		#region EventHandling - cpoTipoDocumentoContrapartida
		public void cpoTipoDocumentoContrapartida_GotFocus(object sender, EventArgs e)
		{
			componTipoDocumentoContrapartida.GotFocus(sender, e);
		}
		/// <summary>
		/// A throw from the cpoTipoDocumentoContrapartida component's Validate sets e.Cancel.
		/// </summary>
		public void cpoTipoDocumentoContrapartida_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componTipoDocumentoContrapartida.Validate(cpoTipoDocumentoContrapartida.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		#endregion
		#region EventHandling - cpoValor
		public void cpoValor_GotFocus(object sender, EventArgs e)
		{
			componValor.GotFocus(sender, e);
		}
		/// <summary>
		/// The text of cpoValor goes to its component as a string, and any parse or rule failure
		/// that throws keeps the user in the field.
		/// </summary>
		public void cpoValor_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componValor.Validate(cpoValor.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		#endregion
		#region EventHandling - cpoValorReapresentado
		public void cpoValorReapresentado_GotFocus(object sender, EventArgs e)
		{
			componValorReapresentado.GotFocus(sender, e);
		}
		/// <summary>
		/// A failed validation of cpoValorReapresentado holds the focus there, and the exception is
		/// discarded.
		/// </summary>
		public void cpoValorReapresentado_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componValorReapresentado.Validate(cpoValorReapresentado.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		#endregion
		#region EventHandling - dgApuracao
		/// <summary>
		/// FillPre produces the shade color that Fill uses. hasModifiedRows is passed through by
		/// ref, so the caller sees whatever Fill sets it to. If an exception occurs, the flag keeps
		/// the value it had when the failure happened.
		/// </summary>
		public void dgApuracao_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color shadeColor;
				componDgApuracao.FillPre(refreshing, out shadeColor);
				componDgApuracao.Fill(refreshing, shadeColor, ref hasModifiedRows);
				componDgApuracao.FillPos(refreshing);
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);				
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// hasAppCols is handed by ref to MountColumns, so its final value is whatever that step
		/// leaves. MountColumnsPos runs only if MountColumns did not throw.
		/// </summary>
		public void dgApuracao_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgApuracao.MountColumnsPre();
				componDgApuracao.MountColumns(ref hasAppCols);
				componDgApuracao.MountColumnsPos();
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);				
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// newRow starts as null and is returned even after an exception, so a row that fails to
		/// build yields null after the error has been shown. MountRowPre produces the event type
		/// and the row hash table that MountRow consumes, and it may update the modified flag.
		/// </summary>
		public ListViewItem dgApuracao_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem newRow = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable htRow;
				componDgApuracao.MountRowPre(objRow, out eventType, out htRow, 
					ref modified);
				newRow = componDgApuracao.MountRow(objRow, eventType, htRow, rowIndex);
				componDgApuracao.MountRowPos(newRow);
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);				
				Thread.Presentation.ShowException();
			}
			return newRow;
		}
		public void dgApuracao_Delete_Click(object sender, EventArgs e)
		{
			try
			{
				componDgApuracao.DeleteObjectPre();
				// DeleteObject returns the number of selected rows it acted on, and that count is
				// the only input DeleteObjectPos receives.
				int selCount = componDgApuracao.DeleteObject();
				componDgApuracao.DeleteObjectPos(selCount);
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);				
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Edits the selected row of the apuração grid in three ordered steps. An exception in any
		/// step skips the rest and shows the error.
		/// </summary>
		public void dgApuracao_Edit_Click(object sender, EventArgs e)
		{
			try
			{
				componDgApuracao.EditObjectPre();
				componDgApuracao.EditObject();
				componDgApuracao.EditObjectPos();
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);				
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// The wait cursor is set before the try block and reset in finally, so the default cursor
		/// comes back even when the expand throws.
		/// </summary>
		public void dgApuracao_Expand_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				componDgApuracao.ExpandObjectPre();
				componDgApuracao.ExpandObject();
				componDgApuracao.ExpandObjectPos();
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);				
				Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		/// <summary>
		/// Adds a row to the apuração grid through the Pre, action and Pos steps.
		/// </summary>
		public void dgApuracao_New_Click(object sender, EventArgs e)
		{
			try
			{
				componDgApuracao.CreateNewObjectPre();
				componDgApuracao.CreateNewObject();
				componDgApuracao.CreateNewObjectPos();
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);				
				Thread.Presentation.ShowException();
			}
		}
		public void dgApuracao_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				componDgApuracao.UndoObjectEventPre();
				// UndoObjectEvent returns the selection count that UndoObjectEventPos needs to
				// finish the undo.
				int selCount = componDgApuracao.UndoObjectEvent();
				componDgApuracao.UndoObjectEventPos(selCount);
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);				
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#region EventHandling - dgApuracaoContraPartida
		/// <summary>
		/// Fills the contrapartida grid the same way as dgApuracao_Fill: the shade color from
		/// FillPre is used by Fill, and hasModifiedRows is passed by ref.
		/// </summary>
		public void dgApuracaoContraPartida_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color shadeColor;
				componDgApuracaoContraPartida.FillPre(refreshing, out shadeColor);
				componDgApuracaoContraPartida.Fill(refreshing, shadeColor, ref hasModifiedRows);
				componDgApuracaoContraPartida.FillPos(refreshing);
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);				
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Builds the contrapartida grid columns, and hasAppCols is passed by ref to MountColumns.
		/// </summary>
		public void dgApuracaoContraPartida_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgApuracaoContraPartida.MountColumnsPre();
				componDgApuracaoContraPartida.MountColumns(ref hasAppCols);
				componDgApuracaoContraPartida.MountColumnsPos();
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);				
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Returns null for a row whose build fails, after showing the error, just like the
		/// apuração grid.
		/// </summary>
		public ListViewItem dgApuracaoContraPartida_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem newRow = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable htRow;
				componDgApuracaoContraPartida.MountRowPre(objRow, out eventType, out htRow, 
					ref modified);
				newRow = componDgApuracaoContraPartida.MountRow(objRow, eventType, htRow, rowIndex);
				componDgApuracaoContraPartida.MountRowPos(newRow);
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);				
				Thread.Presentation.ShowException();
			}
			return newRow;
		}
		public void dgApuracaoContraPartida_Delete_Click(object sender, EventArgs e)
		{
			try
			{
				componDgApuracaoContraPartida.DeleteObjectPre();
				// The count returned by DeleteObject is passed on to DeleteObjectPos.
				int selCount = componDgApuracaoContraPartida.DeleteObject();
				componDgApuracaoContraPartida.DeleteObjectPos(selCount);
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);				
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Edits the selected contrapartida row in three ordered steps.
		/// </summary>
		public void dgApuracaoContraPartida_Edit_Click(object sender, EventArgs e)
		{
			try
			{
				componDgApuracaoContraPartida.EditObjectPre();
				componDgApuracaoContraPartida.EditObject();
				componDgApuracaoContraPartida.EditObjectPos();
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);				
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// The cursor is restored in finally whether or not the expand succeeds.
		/// </summary>
		public void dgApuracaoContraPartida_Expand_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				componDgApuracaoContraPartida.ExpandObjectPre();
				componDgApuracaoContraPartida.ExpandObject();
				componDgApuracaoContraPartida.ExpandObjectPos();
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);				
				Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		/// <summary>
		/// Creates a new contrapartida row through the Pre, action and Pos steps.
		/// </summary>
		public void dgApuracaoContraPartida_New_Click(object sender, EventArgs e)
		{
			try
			{
				componDgApuracaoContraPartida.CreateNewObjectPre();
				componDgApuracaoContraPartida.CreateNewObject();
				componDgApuracaoContraPartida.CreateNewObjectPos();
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);				
				Thread.Presentation.ShowException();
			}
		}
		public void dgApuracaoContraPartida_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				componDgApuracaoContraPartida.UndoObjectEventPre();
				// The selection count from UndoObjectEvent feeds UndoObjectEventPos.
				int selCount = componDgApuracaoContraPartida.UndoObjectEvent();
				componDgApuracaoContraPartida.UndoObjectEventPos(selCount);
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);				
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#region EventHandling - dgCompromissos
		/// <summary>
		/// Fills the compromissos grid using the same shade color and modified-rows flow as the
		/// other grids.
		/// </summary>
		public void dgCompromissos_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color shadeColor;
				componDgCompromissos.FillPre(refreshing, out shadeColor);
				componDgCompromissos.Fill(refreshing, shadeColor, ref hasModifiedRows);
				componDgCompromissos.FillPos(refreshing);
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);				
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Builds the compromissos grid columns, and hasAppCols is passed by ref.
		/// </summary>
		public void dgCompromissos_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgCompromissos.MountColumnsPre();
				componDgCompromissos.MountColumns(ref hasAppCols);
				componDgCompromissos.MountColumnsPos();
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);				
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// A compromissos row that fails to build is returned as null after the error is shown.
		/// </summary>
		public ListViewItem dgCompromissos_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem newRow = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable htRow;
				componDgCompromissos.MountRowPre(objRow, out eventType, out htRow, 
					ref modified);
				newRow = componDgCompromissos.MountRow(objRow, eventType, htRow, rowIndex);
				componDgCompromissos.MountRowPos(newRow);
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);				
				Thread.Presentation.ShowException();
			}
			return newRow;
		}
		/// <summary>
		/// The wait cursor is shown during the expand and reset in finally, even when an error is
		/// shown.
		/// </summary>
		public void dgCompromissos_Expand_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				componDgCompromissos.ExpandObjectPre();
				componDgCompromissos.ExpandObject();
				componDgCompromissos.ExpandObjectPos();
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);				
				Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		/// <summary>
		/// The selection count returned by UndoObjectEvent is passed to UndoObjectEventPos.
		/// </summary>
		public void dgCompromissos_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				componDgCompromissos.UndoObjectEventPre();
				int selCount = componDgCompromissos.UndoObjectEvent();
				componDgCompromissos.UndoObjectEventPos(selCount);
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);				
				Thread.Presentation.ShowException();
			}
		}
        #endregion
        #region EventHandling - dgDocumentosReceber
        /// <summary>
        /// Fills the documentos a receber grid. The shade color from FillPre is used by Fill, the
        /// modified-rows flag is passed by ref, and failures are shown through the shared error
        /// pattern.
        /// </summary>
        public void dgDocumentosReceber_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            try
            {
                Color shadeColor;
                componDgDocumentosReceber.FillPre(refreshing, out shadeColor);
                componDgDocumentosReceber.Fill(refreshing, shadeColor, ref hasModifiedRows);
                componDgDocumentosReceber.FillPos(refreshing);
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }
		#endregion

		#endregion
	}
}
