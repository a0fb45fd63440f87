/*
 * Handles the visit data-entry screen's user events by passing record actions to componBrabevexFrm
 * and each field's focus and validation to its own compon* object. Prepare must run first: it
 * writes phase "VI" into the activation's hashtable, prepares the entry form, and only then hooks
 * the future-launch check box. Most record buttons run a Pre, action, Pos sequence. Any exception
 * in a record button becomes a thread error, with a generic "Unexpected" error added only when
 * none is set yet, and is then shown. Most field Validating handlers cancel silently when Validate
 * fails. Four of them instead raise a field error, show it, clear the component, and run a
 * follow-up step when the value changed.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.ComponentModel;
using Brabevex.Event;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Context;
using System.Collections;
using System.Resources;
using Brabevex.Client;
namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmVisita : FrmBrabevexDataEntry
	{
		// Form Code

		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			((Hashtable)activationInfo.CustomValue)["Fase"] = "VI";
			// "Fase" was written into the activation's hashtable just above, so this search and
			// the form's Prepare both receive it. CustomValue must already be a Hashtable, or the
			// cast throws before anything is prepared.
			PesquisaSomenteUnidadeDisponiveis(activationInfo);
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			CasoVisitaCorretor();
			// Subscribed after the calls above, so any change they make to the check box does not
			// reach cpoLancamentoFuturo_CheckedChanged.
			this.cpoLancamentoFuturo.CheckedChanged += new System.EventHandler(this.cpoLancamentoFuturo_CheckedChanged);
		}

		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		/// <summary>
		/// Exposes the same entry-form component that the record-button handlers here drive, for
		/// use from outside the form.
		/// </summary>
		public BrabevexEntryForm FormCompon
		{
			get { return this.componBrabevexFrm; }
		}

		#region (*) BrabevexForm Members


		/// <summary>
		/// Hides the base Thread with a typed view. It returns null when the base context is not a
		/// BrabevexThreadContext, and the error handlers below then throw from their own catch blocks.
		/// </summary>
		public new BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}

		/// <summary>
		/// Hides the base Resources and returns this form's own resources field.
		/// </summary>
		public new System.Resources.ResourceManager Resources
		{
			get { return resources; }
		}

		#endregion

		/// <summary>
		/// This and the other handlers with empty bodies do nothing when clicked.
		/// </summary>
		public void btnAtendente_Click(object sender, System.EventArgs e)
		{
		}

		public void btnCorretor_Click(object sender, System.EventArgs e)
		{
		}

		public void btnEmpreendimento_Click(object sender, System.EventArgs e)
		{
		}

		public void btnEnderecoEstado_Click(object sender, System.EventArgs e)
		{
		}

		public void btnEnderecoMunicipio_Click(object sender, System.EventArgs e)
		{
		}

		public void btnNaturalidade_Click(object sender, System.EventArgs e)
		{
		}

		public void btnPaisOrigem_Click(object sender, System.EventArgs e)
		{
		}

		public void btnProfissao_Click(object sender, System.EventArgs e)
		{
		}

		public void btnProspeccaoFunil_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				// In any event state other than RECOVERALL the click calls AdPrepareFiltering; in
				// RECOVERALL it calls AdRecoverObjects, so the same button does one or the other
				// depending on the form's current event.
				if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.RECOVERALL)
					componBrabevexFrm.AdPrepareFiltering();
				else
					componBrabevexFrm.AdRecoverObjects();
			}
			catch (Exception ex)
			{
				// The generic Unexpected error, wrapping ex, is raised only when the thread's
				// exception Number is 0, so an error already raised keeps its own code. Either way
				// the current thread error is shown, and the exception does not propagate.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				DialogResult customResult;
				bool cancel_close;
				// ClosePre produces the dialog result and the cancel flag; both go unchanged into
				// Close, and ClosePos runs after Close returns.
				componBrabevexFrm.ClosePre(out customResult, out cancel_close);
				componBrabevexFrm.Close(customResult, cancel_close);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The three steps run in order; an exception in any of them skips the rest and
				// goes to the catch below.
				componBrabevexFrm.DeleteObjectPre();
				componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
		{
			try
			{
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();

				// After the record enters edit mode, the registration hour and date are set from
				// the current clock through Validate. For example, a record edited at 14:05 gets
				// "14:05" and today's date, both in the current culture's short formats.
				componHoraRegistro.Validate(DateTime.Now.ToShortTimeString());
				componDataRegistro.Validate(DateTime.Now.ToShortDateString());

				// Runs last, after both timestamps have been set.
				PreencherCorretor();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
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

		public void btnBrabevexNew_Click(object sender, System.EventArgs e)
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
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexNext_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexPrevious_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				// These three checks run before SaveObjectPre, so if any of them throws,
				// SaveObjectOnServer is never reached and the error is shown instead.
				VerificarPreenchimentoContatoTelefone();
				TratamentoFunilExistente();
				RegistrarPossivelDesistencia();
				TELOSOBJECT_EVENT_TYPE customSave;
				// The customSave value produced here is handed to SaveObjectPos after the server
				// save returns.
				componBrabevexFrm.SaveObjectPre(out customSave);
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos(customSave);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Search has no Pre or Pos step, only this single call.
				componBrabevexFrm.SearchObject();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexState_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
		{
			try
			{
				TELOSOBJECT_EVENT_TYPE customUndo;
				componBrabevexFrm.UndoObjectEventPre(out customUndo);
				// customUndo is passed by ref, so the value UndoObjectEventPos receives may differ
				// from the one UndoObjectEventPre produced.
				componBrabevexFrm.UndoObjectEvent(ref customUndo);
				componBrabevexFrm.UndoObjectEventPos(customUndo);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnUFOrgaoEmissor_Click(object sender, System.EventArgs e)
		{
		}

		public void btnUnidade_Click(object sender, System.EventArgs e)
		{
		}

		public void cpoAcompanhanteInteressado_GotFocus(object sender, System.EventArgs e)
		{
			// Each GotFocus handler forwards the original sender and event arguments to its field
			// component.
			componAcompanhanteInteressado.GotFocus(sender, e);
		}

		public void cpoAcompanhanteInteressado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Any exception from Validate is swallowed and only cancels the event, which keeps
				// focus in the field without a message. Most field handlers below follow this
				// form.
				componAcompanhanteInteressado.Validate(cpoAcompanhanteInteressado.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		private object cpoAtendente_GetDValue()
		{
			object value;
			// The attendant field's value comes from ObterResponsavelLogado, returned as an
			// untyped object.
			value = ObterResponsavelLogado();
			return value;
		}

		public void cpoAtendente_GotFocus(object sender, System.EventArgs e)
		{
			componAtendente.GotFocus(sender, e);
		}

		public void cpoAtendente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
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

		private object cpoCanal_GetDValue()
		{
			object value;
			// The channel field's value comes from ObterCanalPadraoPortaDentro.
			value = ObterCanalPadraoPortaDentro();
			return value;
		}

		public void cpoCanal_GotFocus(object sender, System.EventArgs e)
		{
			componCanal.GotFocus(sender, e);
		}

		public void cpoCanal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componCanal.Validate(cpoCanal.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoCarteiraIdentidade_GotFocus(object sender, System.EventArgs e)
		{
			componCarteiraIdentidade.GotFocus(sender, e);
		}

		public void cpoCarteiraIdentidade_Validating(object sender, System.ComponentModel.CancelEventArgs e)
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

		public void cpoCNP_GotFocus(object sender, System.EventArgs e)
		{
			componCNP.GotFocus(sender, e);
		}

		public void cpoCNP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componCNP.Validate(cpoCNP.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoConcorrenteVisitado_GotFocus(object sender, System.EventArgs e)
		{
			componConcorrenteVisitado.GotFocus(sender, e);
		}

		public void cpoConcorrenteVisitado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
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

		private object cpoCorretor_GetDValue()
		{
			object value;
			// The broker field's value comes from ObterCorretorResponsavel; btnBrabevexEdit_Click
			// separately calls PreencherCorretor after editing starts.
			value = ObterCorretorResponsavel();
			return value;
		}

		public void cpoCorretor_GotFocus(object sender, System.EventArgs e)
		{
			componCorretor.GotFocus(sender, e);
		}

		public void cpoCorretor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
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

		public void cpoDataContatoAgendamento_GotFocus(object sender, System.EventArgs e)
		{
			componDataContatoAgendamento.GotFocus(sender, e);
		}

		public void cpoDataContatoAgendamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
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

		public void cpoDataEmissaoDocumento_GotFocus(object sender, System.EventArgs e)
		{
			componDataEmissaoDocumento.GotFocus(sender, e);
		}

		public void cpoDataEmissaoDocumento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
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

		public void cpoDataNascimento_GotFocus(object sender, System.EventArgs e)
		{
			componDataNascimento.GotFocus(sender, e);
		}

		public void cpoDataNascimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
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

		private object cpoDataRegistro_GetDValue()
		{
			object value;
			// Returns a DateTime object, whereas btnBrabevexEdit_Click passes the date to
			// componDataRegistro.Validate as a short date string.
			value = DateTime.Now;
			return value;
		}

		public void cpoDataRegistro_GotFocus(object sender, System.EventArgs e)
		{
			componDataRegistro.GotFocus(sender, e);
		}

		public void cpoDataRegistro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Validated from the control's text, so whatever format the control displays is
				// what Validate receives.
				componDataRegistro.Validate(cpoDataRegistro.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoDemonstrouInteresse_GotFocus(object sender, System.EventArgs e)
		{
			componDemonstrouInteresse.GotFocus(sender, e);
		}

		public void cpoDemonstrouInteresse_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Clears any earlier thread error so the Number checks below see only errors raised
			// during this validation.
			Thread.Exception.Clear();
			try
			{
				try
				{
					componDemonstrouInteresse.Validate(cpoDemonstrouInteresse.Checked);
				}
				catch
				{
					// Records field error 1 with the check box's caption and rethrows, so the
					// outer catch shows it, clears the component and cancels.
					Thread.Exception.Raise("OfficeManager", 1, cpoDemonstrouInteresse.Text);
					throw;
				}
				// The follow-up runs only when the value changed, and ObterValorCampoBoolean's
				// return value is discarded here.
				if(componDemonstrouInteresse.ValueChanged)
				{
					PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoBoolean(componDemonstrouInteresse);
				}
			}
			catch (Exception ex)
			{
				// Unlike the button handlers, this path resets WasShowed before showing and raises
				// Unexpected with ex.Message only, without ex as the inner exception.
				Thread.Exception.WasShowed = false;
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				Thread.Presentation.ShowException();
				// Clearing the component and cancelling keeps focus on the field with an empty
				// value.
				PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componDemonstrouInteresse);
				e.Cancel = true;
			}
		}

		public void cpoEmail_GotFocus(object sender, System.EventArgs e)
		{
			componEmail.GotFocus(sender, e);
		}

		public void cpoEmail_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componEmail.Validate(cpoEmail.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoEmailAlternativo_GotFocus(object sender, System.EventArgs e)
		{
			componEmailAlternativo.GotFocus(sender, e);
		}

		public void cpoEmailAlternativo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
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

		public void cpoEmpreendimento_GotFocus(object sender, System.EventArgs e)
		{
			componEmpreendimento.GotFocus(sender, e);
		}

		public void cpoEmpreendimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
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

		public void cpoEncaminhamento_GotFocus(object sender, System.EventArgs e)
		{
			componEncaminhamento.GotFocus(sender, e);
		}

		public void cpoEncaminhamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// A check box, so Validate receives the bool Checked state rather than Text.
				componEncaminhamento.Validate(cpoEncaminhamento.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoEnderecoBairro_GotFocus(object sender, System.EventArgs e)
		{
			componEnderecoBairro.GotFocus(sender, e);
		}

		public void cpoEnderecoBairro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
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

		public void cpoEnderecoCEP_GotFocus(object sender, System.EventArgs e)
		{
			componEnderecoCEP.GotFocus(sender, e);
		}

		public void cpoEnderecoCEP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Thread.Exception.Clear();
			try
			{
				try
				{
					// Only this Validate call is covered by the inner catch.
					componEnderecoCEP.Validate(cpoEnderecoCEP.Text);
				}
				catch
				{
					Thread.Exception.Raise("OfficeManager", 1, cpoEnderecoCEP.Text);
					throw;
				}
				if(componEnderecoCEP.ValueChanged)
				{
					// A changed CEP calls PreencherCamposEndereco. If that throws, no field error
					// is raised for it, and the outer catch raises Unexpected only when Number is
					// still 0, then clears the CEP.
					PreencherCamposEndereco();
				}
			}
			catch (Exception ex)
			{
				Thread.Exception.WasShowed = false;
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				Thread.Presentation.ShowException();
				PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componEnderecoCEP);
				e.Cancel = true;
			}
		}

		public void cpoEnderecoComplemento_GotFocus(object sender, System.EventArgs e)
		{
			componEnderecoComplemento.GotFocus(sender, e);
		}

		public void cpoEnderecoComplemento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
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

		public void cpoEnderecoEstado_GotFocus(object sender, System.EventArgs e)
		{
			componEnderecoEstado.GotFocus(sender, e);
		}

		public void cpoEnderecoEstado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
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

		public void cpoEnderecoLogradouro_GotFocus(object sender, System.EventArgs e)
		{
			componEnderecoLogradouro.GotFocus(sender, e);
		}

		public void cpoEnderecoLogradouro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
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

		public void cpoEnderecoMunicipio_GotFocus(object sender, System.EventArgs e)
		{
			componEnderecoMunicipio.GotFocus(sender, e);
		}

		public void cpoEnderecoMunicipio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Thread.Exception.Clear();
			try
			{
				try
				{
					componEnderecoMunicipio.Validate(cpoEnderecoMunicipio.Text);
				}
				catch
				{
					Thread.Exception.Raise("OfficeManager", 1, cpoEnderecoMunicipio.Text);
					throw;
				}
				if(componEnderecoMunicipio.ValueChanged)
				{
					// A changed municipality calls SugerirEstadoEndereco; a failure there also
					// clears the municipality field.
					SugerirEstadoEndereco();
				}
			}
			catch (Exception ex)
			{
				Thread.Exception.WasShowed = false;
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				Thread.Presentation.ShowException();
				PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componEnderecoMunicipio);
				e.Cancel = true;
			}
		}

		public void cpoEnderecoNumero_GotFocus(object sender, System.EventArgs e)
		{
			componEnderecoNumero.GotFocus(sender, e);
		}

		public void cpoEnderecoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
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

		public void cpoEstadoCivil_GotFocus(object sender, System.EventArgs e)
		{
			componEstadoCivil.GotFocus(sender, e);
		}

		public void cpoEstadoCivil_Validating(object sender, System.ComponentModel.CancelEventArgs e)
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

		public void cpoHoraContatoAgendamento_GotFocus(object sender, System.EventArgs e)
		{
			componHoraContatoAgendamento.GotFocus(sender, e);
		}

		public void cpoHoraContatoAgendamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componHoraContatoAgendamento.Validate(cpoHoraContatoAgendamento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		private object cpoHoraRegistro_GetDValue()
		{
			object value;
			// Formatted with the current culture's short time pattern, e.g. "14:05" or "2:05 PM",
			// the same form btnBrabevexEdit_Click passes to componHoraRegistro.
			value = DateTime.Now.ToShortTimeString();
			return value;
		}

		public void cpoHoraRegistro_GotFocus(object sender, System.EventArgs e)
		{
			componHoraRegistro.GotFocus(sender, e);
		}

		public void cpoHoraRegistro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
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

		public void cpoInsercaoRelato_GotFocus(object sender, System.EventArgs e)
		{
			componInsercaoRelato.GotFocus(sender, e);
		}

		public void cpoInsercaoRelato_Validating(object sender, System.ComponentModel.CancelEventArgs e)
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

		private object cpoLancamentoFuturo_GetDValue()
		{
			object value;
			// Returns the text "false" rather than a bool, while the check box itself is validated
			// with its Checked bool.
			value = "false";
			return value;
		}

		public void cpoLancamentoFuturo_GotFocus(object sender, System.EventArgs e)
		{
			componLancamentoFuturo.GotFocus(sender, e);
		}

		public void cpoLancamentoFuturo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Validates the Checked state; the separate CheckedChanged handler is attached in
				// Prepare.
				componLancamentoFuturo.Validate(cpoLancamentoFuturo.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoLoja_GotFocus(object sender, System.EventArgs e)
		{
			componLoja.GotFocus(sender, e);
		}

		public void cpoLoja_Validating(object sender, System.ComponentModel.CancelEventArgs e)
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

		public void cpoMidia_GotFocus(object sender, System.EventArgs e)
		{
			componMidia.GotFocus(sender, e);
		}

		public void cpoMidia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componMidia.Validate(cpoMidia.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoMoradiaAtual_GotFocus(object sender, System.EventArgs e)
		{
			componMoradiaAtual.GotFocus(sender, e);
		}

		public void cpoMoradiaAtual_Validating(object sender, System.ComponentModel.CancelEventArgs e)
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

		public void cpoMotivacaoAquisicao_GotFocus(object sender, System.EventArgs e)
		{
			componMotivacaoAquisicao.GotFocus(sender, e);
		}

		public void cpoMotivacaoAquisicao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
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

		public void cpoMotivoDesistencia_GotFocus(object sender, System.EventArgs e)
		{
			componMotivoDesistencia.GotFocus(sender, e);
		}

		public void cpoMotivoDesistencia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componMotivoDesistencia.Validate(cpoMotivoDesistencia.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoNaturalidade_GotFocus(object sender, System.EventArgs e)
		{
			componNaturalidade.GotFocus(sender, e);
		}

		public void cpoNaturalidade_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Thread.Exception.Clear();
			try
			{
				try
				{
					// Same pattern as the CEP and municipality fields, with a field error raised
					// if Validate fails.
					componNaturalidade.Validate(cpoNaturalidade.Text);
				}
				catch
				{
					Thread.Exception.Raise("OfficeManager", 1, cpoNaturalidade.Text);
					throw;
				}
				if(componNaturalidade.ValueChanged)
				{
					// Reached only after a successful Validate that changed the value; an
					// exception here is still caught below and clears the field.
					SugerirPaisOrigem();
				}
			}
			catch (Exception ex)
			{
				Thread.Exception.WasShowed = false;
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				Thread.Presentation.ShowException();
				PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componNaturalidade);
				e.Cancel = true;
			}
		}

		public void cpoNivelNegociacao_GotFocus(object sender, System.EventArgs e)
		{
			componNivelNegociacao.GotFocus(sender, e);
		}

		public void cpoNivelNegociacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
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

		public void cpoNome_GotFocus(object sender, System.EventArgs e)
		{
			componNome.GotFocus(sender, e);
		}

		public void cpoNome_Validating(object sender, System.ComponentModel.CancelEventArgs e)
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

		public void cpoNumero_GotFocus(object sender, System.EventArgs e)
		{
			componNumero.GotFocus(sender, e);
		}

		public void cpoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Validated from text like the other plain fields, with any failure only
				// cancelling the event.
				componNumero.Validate(cpoNumero.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoOrgaoEmissor_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards focus like the other fields.
			componOrgaoEmissor.GotFocus(sender, e);
		}
	}
}
