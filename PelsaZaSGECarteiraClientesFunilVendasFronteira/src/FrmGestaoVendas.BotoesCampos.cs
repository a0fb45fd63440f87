/*
 * Connects a data-entry form's toolbar buttons and input fields to the component objects that hold
 * its logic: componBrabevexFrm for record-level actions and one compon* component per field. Each
 * toolbar handler with a body calls the entry component's steps in a fixed Pre, action, Pos order.
 * Errors go through the thread context: a generic error is raised only when none is recorded yet,
 * and the presentation layer then displays it. Field handlers forward GotFocus to the matching
 * component. Validating handlers pass the control's Text or Checked value to the component's
 * Validate, and an exception from Validate cancels validation, so focus stays on that field.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Event;
using Brabevex.Reflection;
using Brabevex.Client;


namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmGestaoVendas: FrmBrabevexDataEntry, IFrmBrabevexDataEntry
	{
		#region FrmGestaoVendas

		/// <summary>
		/// Passes all three arguments unchanged to componBrabevexFrm.Prepare. The form keeps no
		/// activation or return state of its own in this file, so anything the caller supplies
		/// reaches the component exactly as given.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}
		/// <summary>
		/// Delegates straight to componBrabevexFrm. Any reload of the displayed objects is done by
		/// the component, not by this form.
		/// </summary>
		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}
		#endregion
		#region Extended Features
		/// <summary>
		/// Exposes the same componBrabevexFrm instance that every handler below drives. Outside
		/// code that calls its steps works on the same object state as the toolbar buttons.
		/// </summary>
		public BrabevexEntryForm FormCompon
		{ 
			get
			{
				return componBrabevexFrm;
			}
		}
		/// <summary>
		/// The `new` modifier hides the base Thread behind a typed view. The `as` cast yields null
		/// when the base context is of another type, and every catch block below calls
		/// Thread.Exception and Thread.Presentation. The form therefore needs a BrabevexThreadContext.
		/// </summary>
		public new BrabevexThreadContext Thread
		{ 
			get
			{
				return base.Thread as BrabevexThreadContext;
			}
		}
		/// <summary>
		/// Returns the resources field as it is, with no lazy creation in this getter; it is null
		/// if nothing has assigned the field.
		/// </summary>
		public ResourceManager Resources
		{ 
			get
			{
				return resources;
			}
		}
		#endregion
		#region btnBrabevex Evets
		public void btnAtendente_Click(object sender, EventArgs e) {
		}
		public void btnCorrespondente_Click(object sender, EventArgs e) {
		}
		public void btnCorretor_Click(object sender, EventArgs e) {
		}
		public void btnCorretorAnterior_Click(object sender, EventArgs e) {
		}
		public void btnEmpreendimento_Click(object sender, EventArgs e) {
		}
		public void btnEnderecoEstado_Click(object sender, EventArgs e) {
		}
		public void btnEnderecoMunicipio_Click(object sender, EventArgs e) {
		}
		public void btnNaturalidade_Click(object sender, EventArgs e) {
		}
		public void btnPaisOrigem_Click(object sender, EventArgs e) {
		}
		public void btnProfissao_Click(object sender, EventArgs e) {
		}
		public void btnProposta_Click(object sender, EventArgs e) {
		}
		public void btnResponsavelAnalise_Click(object sender, EventArgs e) {
		}
		public void btnSituacao_Click(object sender, EventArgs e) {
		}
		/// <summary>
		/// One button serves two purposes, chosen by Objects.CurrentEvent. When the current event
		/// is anything other than TOET_SEARCHING, the component prepares filtering. When a search
		/// is already under way, AdRecoverObjects runs instead. Whether AdPrepareFiltering moves
		/// CurrentEvent to TOET_SEARCHING is decided inside the component, not here.
		/// </summary>
		public void btnBrabevexAdSearch_Click(object sender, EventArgs e)
		{
			try 
			{
				if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.TOET_SEARCHING)
				{
					componBrabevexFrm.AdPrepareFiltering();
				} 
				else
				{
					componBrabevexFrm.AdRecoverObjects();
				}
			} 
			catch (Exception ex) 
			{
				// A Number of 0 means no error has been recorded in the thread context yet. In
				// that case the caught exception is wrapped under source "BrabevexCl" with
				// ErrorCode.Unexpected, so ShowException has something to display. If the
				// component already raised its own error before throwing, that error is kept and
				// not overwritten. The exception is not rethrown, so the click handler returns
				// normally after the message is shown.
				if (Thread.Exception.Number == 0) 
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			} 
		}
		/// <summary>
		/// ClosePre fills both out values, and Close needs them, so the three calls must stay in
		/// this order. If ClosePre throws, Close and ClosePos are skipped and control goes to the
		/// catch block below.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try 
			{
				DialogResult dialogResult;
				bool cancel;
				// dialogResult and cancel get their values only from ClosePre; the declarations
				// above give them none. That is why Close cannot be called on its own from this
				// handler.
				componBrabevexFrm.ClosePre(out dialogResult, out cancel);
				componBrabevexFrm.Close(dialogResult, cancel);
				componBrabevexFrm.ClosePos();
			} 
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0) 
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			} 
		}
		/// <summary>
		/// Each step runs only if the one before it returned without throwing. For example, if
		/// DeleteObjectPre throws, DeleteObject never runs, DeleteObjectPos is never reached, and
		/// the error is reported through the catch block.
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
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			} 
		}
		/// <summary>
		/// Same Pre, action, Pos sequence as delete. An exception in EditObjectPre stops the
		/// sequence before EditObject, so a refused edit leaves the object as it was.
		/// </summary>
		public void btnBrabevexEdit_Click(object sender, EventArgs e) 
		{
			try
			{
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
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
		/// <summary>
		/// Creates a new object through the same three-step sequence. An exception in
		/// CreateNewObjectPre skips both CreateNewObject and CreateNewObjectPos.
		/// </summary>
		public void btnBrabevexNew_Click(object sender, EventArgs e) 
		{
			try
			{
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			} 
		}
		public void btnBrabevexNext_Click(object sender, EventArgs e) 
		{
		}
		public void btnBrabevexPrevious_Click(object sender, EventArgs e) 
		{
		}
		/// <summary>
		/// SaveObjectPre reports through its out parameter which event was in progress. That value
		/// is held in the local eventType across the server call and handed to SaveObjectPos, so
		/// Pos receives the event captured before saving rather than one read afterwards. If
		/// SaveObjectOnServer throws, SaveObjectPos is not called.
		/// </summary>
		public void btnBrabevexSave_Click(object sender, EventArgs e) 
		{
			try
			{
				TELOSOBJECT_EVENT_TYPE eventType;
				componBrabevexFrm.SaveObjectPre(out eventType);
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos(eventType);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			} 
		}
		/// <summary>
		/// A single call with no Pre or Pos step. Any exception it throws is reported through the
		/// same catch logic as the other buttons.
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
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			} 
		}
		public void btnBrabevexState_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Unlike save, UndoObjectEvent takes eventType by ref and may change it.
		/// SaveObjectPos-style handling therefore does not apply here: UndoObjectEventPos receives
		/// the value as it stands after the undo, not the one UndoObjectEventPre first produced.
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
			catch (Exception ex) 
			{
				if (Thread.Exception.Number == 0) 
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			} 
		}
		public void btnUFOrgaoEmissor_Click(object sender, EventArgs e)
		{
		}
		public void btnUnidade_Click(object sender, EventArgs e)
		{
		}
		#endregion
		#region BrabevexField Events Bridges
		/// <summary>
		/// Passes the original sender and event arguments on unchanged. The component sees the
		/// actual control that received focus; every other GotFocus bridge below follows the same
		/// pattern.
		/// </summary>
		public void cpoAcompanhanteInteressado_GotFocus(object sender, EventArgs e)
		{
			componAcompanhanteInteressado.GotFocus(sender, e);
			
		}	
		/// <summary>
		/// The bare catch turns any exception from Validate into e.Cancel = true. In Windows Forms,
		/// that keeps focus on the control and suppresses its Validated event. Nothing is shown or
		/// logged here, so any message to the user must come from the component itself.
		/// </summary>
		public void cpoAcompanhanteInteressado_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				// The raw Text string is passed, including any surrounding spaces. Trimming,
				// parsing or format checks are left to componAcompanhanteInteressado.
				componAcompanhanteInteressado.Validate(cpoAcompanhanteInteressado.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoAtendente_GotFocus(object sender, EventArgs e)
		{
			componAtendente.GotFocus(sender, e);
			
		}	
		public void cpoAtendente_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componAtendente.Validate(cpoAtendente.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoCarteiraIdentidade_GotFocus(object sender, EventArgs e)
		{
			componCarteiraIdentidade.GotFocus(sender, e);
			
		}	
		public void cpoCarteiraIdentidade_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componCarteiraIdentidade.Validate(cpoCarteiraIdentidade.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoCNP_GotFocus(object sender, EventArgs e)
		{
			componCNP.GotFocus(sender, e);
			
		}	
		public void cpoCNP_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				// The field's Text goes to componCNP exactly as typed. Whatever digit or separator
				// rules apply are checked in the component; a throw there keeps the user in this
				// field.
				componCNP.Validate(cpoCNP.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoConcorrenteVisitado_GotFocus(object sender, EventArgs e)
		{
			componConcorrenteVisitado.GotFocus(sender, e);
			
		}	
		public void cpoConcorrenteVisitado_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componConcorrenteVisitado.Validate(cpoConcorrenteVisitado.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoCorrespondente_GotFocus(object sender, EventArgs e)
		{
			componCorrespondente.GotFocus(sender, e);
			
		}	
		public void cpoCorrespondente_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componCorrespondente.Validate(cpoCorrespondente.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoCorretor_GotFocus(object sender, EventArgs e)
		{
			componCorretor.GotFocus(sender, e);
			
		}	
		public void cpoCorretor_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componCorretor.Validate(cpoCorretor.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoCorretorAnterior_GotFocus(object sender, EventArgs e)
		{
			componCorretorAnterior.GotFocus(sender, e);
			
		}	
		public void cpoCorretorAnterior_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componCorretorAnterior.Validate(cpoCorretorAnterior.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoDataAnalise_GotFocus(object sender, EventArgs e)
		{
			componDataAnalise.GotFocus(sender, e);
			
		}	
		public void cpoDataAnalise_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				// Date fields pass Text, not a DateTime value. Conversion happens inside
				// componDataAnalise, and a text it cannot accept ends in an exception that cancels
				// validation.
				componDataAnalise.Validate(cpoDataAnalise.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoDataContatoAgendamento_GotFocus(object sender, EventArgs e)
		{
			componDataContatoAgendamento.GotFocus(sender, e);
			
		}	
		public void cpoDataContatoAgendamento_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componDataContatoAgendamento.Validate(cpoDataContatoAgendamento.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoDataContrato_GotFocus(object sender, EventArgs e)
		{
			componDataContrato.GotFocus(sender, e);
			
		}	
		public void cpoDataContrato_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componDataContrato.Validate(cpoDataContrato.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoDataEmissaoDocumento_GotFocus(object sender, EventArgs e)
		{
			componDataEmissaoDocumento.GotFocus(sender, e);
			
		}	
		public void cpoDataEmissaoDocumento_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componDataEmissaoDocumento.Validate(cpoDataEmissaoDocumento.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoDataNascimento_GotFocus(object sender, EventArgs e)
		{
			componDataNascimento.GotFocus(sender, e);
			
		}	
		public void cpoDataNascimento_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componDataNascimento.Validate(cpoDataNascimento.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoDataRegistro_GotFocus(object sender, EventArgs e)
		{
			componDataRegistro.GotFocus(sender, e);
			
		}	
		public void cpoDataRegistro_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componDataRegistro.Validate(cpoDataRegistro.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoDemonstrouInteresse_GotFocus(object sender, EventArgs e)
		{
			componDemonstrouInteresse.GotFocus(sender, e);
			
		}	
		public void cpoDemonstrouInteresse_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				// Boolean fields pass Checked instead of Text, so the matching Validate overload
				// receives a bool. The same holds for Encaminhamento, PossuiContaBancaria,
				// PossuiOutroImovel, PossuiOutrosFinanciamentos and ProcessoDiferenciado.
				componDemonstrouInteresse.Validate(cpoDemonstrouInteresse.Checked);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoDocumentosAnalisados_GotFocus(object sender, EventArgs e)
		{
			componDocumentosAnalisados.GotFocus(sender, e);
			
		}	
		public void cpoDocumentosAnalisados_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componDocumentosAnalisados.Validate(cpoDocumentosAnalisados.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoEmail_GotFocus(object sender, EventArgs e)
		{
			componEmail.GotFocus(sender, e);
			
		}	
		public void cpoEmail_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				// Text is handed over unchanged. An empty string reaches componEmail like any
				// other value, and whether empty is allowed is the component's rule.
				componEmail.Validate(cpoEmail.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoEmailAlternativo_GotFocus(object sender, EventArgs e)
		{
			componEmailAlternativo.GotFocus(sender, e);
			
		}	
		public void cpoEmailAlternativo_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componEmailAlternativo.Validate(cpoEmailAlternativo.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoEmpreendimento_GotFocus(object sender, EventArgs e)
		{
			componEmpreendimento.GotFocus(sender, e);
			
		}	
		public void cpoEmpreendimento_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componEmpreendimento.Validate(cpoEmpreendimento.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoEncaminhamento_GotFocus(object sender, EventArgs e)
		{
			componEncaminhamento.GotFocus(sender, e);
			
		}	
		public void cpoEncaminhamento_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componEncaminhamento.Validate(cpoEncaminhamento.Checked);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoEnderecoBairro_GotFocus(object sender, EventArgs e)
		{
			componEnderecoBairro.GotFocus(sender, e);
			
		}	
		public void cpoEnderecoBairro_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componEnderecoBairro.Validate(cpoEnderecoBairro.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoEnderecoCEP_GotFocus(object sender, EventArgs e)
		{
			componEnderecoCEP.GotFocus(sender, e);
			
		}	
		public void cpoEnderecoCEP_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				// The postal code is validated from the raw Text. If Validate throws, e.Cancel
				// keeps focus here, and the address fields after it are not reached by tabbing
				// until the value passes.
				componEnderecoCEP.Validate(cpoEnderecoCEP.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoEnderecoComplemento_GotFocus(object sender, EventArgs e)
		{
			componEnderecoComplemento.GotFocus(sender, e);
			
		}	
		public void cpoEnderecoComplemento_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componEnderecoComplemento.Validate(cpoEnderecoComplemento.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoEnderecoEstado_GotFocus(object sender, EventArgs e)
		{
			componEnderecoEstado.GotFocus(sender, e);
			
		}	
		public void cpoEnderecoEstado_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componEnderecoEstado.Validate(cpoEnderecoEstado.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoEnderecoLogradouro_GotFocus(object sender, EventArgs e)
		{
			componEnderecoLogradouro.GotFocus(sender, e);
			
		}	
		public void cpoEnderecoLogradouro_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componEnderecoLogradouro.Validate(cpoEnderecoLogradouro.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoEnderecoMunicipio_GotFocus(object sender, EventArgs e)
		{
			componEnderecoMunicipio.GotFocus(sender, e);
			
		}	
		public void cpoEnderecoMunicipio_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componEnderecoMunicipio.Validate(cpoEnderecoMunicipio.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoEnderecoNumero_GotFocus(object sender, EventArgs e)
		{
			componEnderecoNumero.GotFocus(sender, e);
			
		}	
		public void cpoEnderecoNumero_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componEnderecoNumero.Validate(cpoEnderecoNumero.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoEstadoCivil_GotFocus(object sender, EventArgs e)
		{
			componEstadoCivil.GotFocus(sender, e);
			
		}	
		public void cpoEstadoCivil_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componEstadoCivil.Validate(cpoEstadoCivil.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoHoraContatoAgendamento_GotFocus(object sender, EventArgs e)
		{
			componHoraContatoAgendamento.GotFocus(sender, e);
			
		}	
		public void cpoHoraContatoAgendamento_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				// Time of day is passed as Text, like the dates. Any parsing or range check
				// happens inside componHoraContatoAgendamento, and a failure cancels validation.
				componHoraContatoAgendamento.Validate(cpoHoraContatoAgendamento.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoHoraRegistro_GotFocus(object sender, EventArgs e)
		{
			componHoraRegistro.GotFocus(sender, e);
			
		}	
		public void cpoHoraRegistro_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componHoraRegistro.Validate(cpoHoraRegistro.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoInsercaoRelato_GotFocus(object sender, EventArgs e)
		{
			componInsercaoRelato.GotFocus(sender, e);
			
		}	
		public void cpoInsercaoRelato_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componInsercaoRelato.Validate(cpoInsercaoRelato.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoLoja_GotFocus(object sender, EventArgs e)
		{
			componLoja.GotFocus(sender, e);
			
		}	
		public void cpoLoja_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componLoja.Validate(cpoLoja.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoMoradiaAtual_GotFocus(object sender, EventArgs e)
		{
			componMoradiaAtual.GotFocus(sender, e);
			
		}	
		public void cpoMoradiaAtual_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componMoradiaAtual.Validate(cpoMoradiaAtual.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoMotivacaoAquisicao_GotFocus(object sender, EventArgs e)
		{
			componMotivacaoAquisicao.GotFocus(sender, e);
			
		}	
		public void cpoMotivacaoAquisicao_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componMotivacaoAquisicao.Validate(cpoMotivacaoAquisicao.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoMotivoTrocaCorretor_GotFocus(object sender, EventArgs e)
		{
			componMotivoTrocaCorretor.GotFocus(sender, e);
			
		}	
		public void cpoMotivoTrocaCorretor_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componMotivoTrocaCorretor.Validate(cpoMotivoTrocaCorretor.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoNaturalidade_GotFocus(object sender, EventArgs e)
		{
			componNaturalidade.GotFocus(sender, e);
			
		}	
		public void cpoNaturalidade_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componNaturalidade.Validate(cpoNaturalidade.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoNivelNegociacao_GotFocus(object sender, EventArgs e)
		{
			componNivelNegociacao.GotFocus(sender, e);
			
		}	
		public void cpoNivelNegociacao_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componNivelNegociacao.Validate(cpoNivelNegociacao.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoNome_GotFocus(object sender, EventArgs e)
		{
			componNome.GotFocus(sender, e);
			
		}	
		public void cpoNome_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componNome.Validate(cpoNome.Text);			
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
				// Numeric fields also pass Text, so a blank or non-numeric entry reaches
				// componNumero as a string. Its Validate decides whether that is accepted or
				// whether it throws.
				componNumero.Validate(cpoNumero.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoNumeroContrato_GotFocus(object sender, EventArgs e)
		{
			componNumeroContrato.GotFocus(sender, e);
			
		}	
		public void cpoNumeroContrato_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componNumeroContrato.Validate(cpoNumeroContrato.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoOrgaoEmissor_GotFocus(object sender, EventArgs e)
		{
			componOrgaoEmissor.GotFocus(sender, e);
			
		}	
		public void cpoOrgaoEmissor_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componOrgaoEmissor.Validate(cpoOrgaoEmissor.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoPaisOrigem_GotFocus(object sender, EventArgs e)
		{
			componPaisOrigem.GotFocus(sender, e);
			
		}	
		public void cpoPaisOrigem_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componPaisOrigem.Validate(cpoPaisOrigem.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoPossuiContaBancaria_GotFocus(object sender, EventArgs e)
		{
			componPossuiContaBancaria.GotFocus(sender, e);
			
		}	
		public void cpoPossuiContaBancaria_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componPossuiContaBancaria.Validate(cpoPossuiContaBancaria.Checked);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoPossuiOutroImovel_GotFocus(object sender, EventArgs e)
		{
			componPossuiOutroImovel.GotFocus(sender, e);
			
		}	
		public void cpoPossuiOutroImovel_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componPossuiOutroImovel.Validate(cpoPossuiOutroImovel.Checked);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoPossuiOutrosFinanciamentos_GotFocus(object sender, EventArgs e)
		{
			componPossuiOutrosFinanciamentos.GotFocus(sender, e);
			
		}	
		public void cpoPossuiOutrosFinanciamentos_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				componPossuiOutrosFinanciamentos.Validate(cpoPossuiOutrosFinanciamentos.Checked);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoPrazoSimuladoMeses_GotFocus(object sender, EventArgs e)
		{
			componPrazoSimuladoMeses.GotFocus(sender, e);
			
		}	
		public void cpoPrazoSimuladoMeses_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				// The simulated term in months is passed as Text. Converting it to a number, and
				// any limit on the count, are handled by componPrazoSimuladoMeses.
				componPrazoSimuladoMeses.Validate(cpoPrazoSimuladoMeses.Text);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		public void cpoProcessoDiferenciado_GotFocus(object sender, EventArgs e)
		{
			componProcessoDiferenciado.GotFocus(sender, e);
			
		}	
		public void cpoProcessoDiferenciado_Validating(object sender, CancelEventArgs e)
		{ 
			try
			{
				// Like the other check fields, Checked is passed as a bool. A throw from Validate
				// sets e.Cancel, which keeps focus on this control until the component accepts the
				// state.
				componProcessoDiferenciado.Validate(cpoProcessoDiferenciado.Checked);			
			}
			catch
			{
				e.Cancel = true;
			}
		}	
		#endregion
	}
}
