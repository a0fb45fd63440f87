/*
 * Drives a client negotiation data-entry form. Its toolbar buttons run the entry component's pre,
 * main and post steps, and each input control forwards focus and validation to a matching field
 * component. Prepare must run first: it stores the phase in the activation data, passes setup on
 * to the component, and hooks the proposal button. Every toolbar handler shares one error path
 * through the thread context's exception object. Edit also re-validates the registration date and
 * time and loads proposal data. Save first calls RegistrarPossivelDesistencia before the save
 * steps run.
 */
using System;
using Brabevex.Client.Component.Compounds.Forms;
using System.Resources;
using System.Windows.Forms;
using System.ComponentModel;
using Brabevex.Client.Context;
using System.Collections;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Event;
using System.Drawing.Printing;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmNegociacaoCliente : FrmBrabevexDataEntry
	{		
		/// <summary>
		/// Activation entry point. activationInfo.CustomValue is cast straight to Hashtable, so any
		/// other type throws InvalidCastException and a null throws NullReferenceException. The
		/// "Fase" key is written before the component's Prepare runs, so the component can read the
		/// value "NC". Any earlier value under that key is replaced.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			((Hashtable)activationInfo.CustomValue)["Fase"] = "NC";
			((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)this.componBrabevexFrm).Prepare(activationInfo, container, returnedInfo);
			// Each call to Prepare adds one more subscription of TratarPropostaNova. If Prepare
			// runs twice on the same form, one click runs the handler twice.
			btnProposta.Click += new System.EventHandler(this.TratarPropostaNova);
			// The proposal field starts disabled, so the user cannot type into it. Only the
			// proposal button can reach it.
			cpoProposta.Enabled = false;
		}


		/// <summary>
		/// Delegates straight to the base entry form. The field is cast to BrabevexForm because
		/// RefreshObjects is reached through that type.
		/// </summary>
		public virtual void RefreshObjects()
		{
			((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)this.componBrabevexFrm).RefreshObjects();
		}


		/// <summary>
		/// Exposes the same entry-form component that every toolbar handler in this class calls, so
		/// outside code works on the same object state.
		/// </summary>
		public BrabevexEntryForm FormCompon
		{
			get { return this.componBrabevexFrm; }
		}


		/// <summary>
		/// Hides the base Thread with the Brabevex-specific context. The `as` cast yields null when
		/// the base context is of another type. Every error handler below dereferences this
		/// property without a check, so it must be a BrabevexThreadContext.
		/// </summary>
		public new BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}


		/// <summary>
		/// Returns the form's resources field as it is, with no lazy loading here.
		/// </summary>
		public ResourceManager Resources
		{
			get { return this.resources; }
		}


		public void btnAtendente_Click(object sender, System.EventArgs e)
		{
		}


		public void btnCoordenador_Click(object sender, System.EventArgs e)
		{
		}


		public void btnCorrespondente_Click(object sender, System.EventArgs e)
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


		public void btnProposta_Click(object sender, System.EventArgs e)
		{
		}


		public void btnProspeccaoFunil_Click(object sender, System.EventArgs e)
		{
		}


		public void btnResponsavelAnalise_Click(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// When the component's current event is DELETE, objects are recovered instead of filtering
		/// being prepared. For any other event, including no pending operation, the advanced-search
		/// filter is prepared.
		/// </summary>
		public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				// CurrentEvent is read from the component's object collection at click time. The
				// branch therefore follows whatever operation that collection last recorded.
				if (this.componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.DELETE)
				{
					this.componBrabevexFrm.AdPrepareFiltering();
				}
				else
				{
					this.componBrabevexFrm.AdRecoverObjects();
				}
			}
			catch (Exception ex)
			{
				// A Number of zero means no Brabevex exception has been raised yet, so the raw
				// exception is wrapped as COMPON_CHILD_FAILED with its message and inner
				// exception. A nonzero Number keeps the exception already recorded, so the more
				// specific code is not overwritten. Either way the recorded exception is shown and
				// not rethrown. The same handling is repeated in every button handler below.
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",
                                                 (int) BRABEVEX_CLIENT_EXCEPTION_CODE.COMPON_CHILD_FAILED,
						                         ex.Message,
						                         ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}


		/// <summary>
		/// Closing runs in three steps. ClosePre decides the dialog result and whether closing is
		/// forced, Close acts on exactly those two values, and ClosePos runs last.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			try
			{
                DialogResult result;
				bool forceClosing;
				// If ClosePre throws, neither Close nor ClosePos runs. The form stays open and the
				// error is shown.
				this.componBrabevexFrm.ClosePre(out result, out forceClosing);
				this.componBrabevexFrm.Close(result, forceClosing);
				this.componBrabevexFrm.ClosePos();
			}
			catch (Exception ex)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",
                                                 (int) BRABEVEX_CLIENT_EXCEPTION_CODE.COMPON_CHILD_FAILED,
						                         ex.Message,
						                         ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}


		/// <summary>
		/// Deletion follows the component's pre, main and post order. An exception at any step
		/// skips the remaining steps, so DeleteObjectPos only runs after DeleteObject has returned
		/// normally.
		/// </summary>
		public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.componBrabevexFrm.DeleteObjectPre();
				this.componBrabevexFrm.DeleteObject();
				this.componBrabevexFrm.DeleteObjectPos();
			}
			catch (Exception ex)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",
                                                 (int) BRABEVEX_CLIENT_EXCEPTION_CODE.COMPON_CHILD_FAILED,
						                         ex.Message,
						                         ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}


		/// <summary>
		/// Puts the current record into edit mode. It then re-validates the registration time and
		/// date fields with the current clock and loads the proposal information, in that order.
		/// </summary>
		public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.componBrabevexFrm.EditObjectPre();
				this.componBrabevexFrm.EditObject();
				this.componBrabevexFrm.EditObjectPos();
				
				// Chamando as tratativas de validação do campo depois de mostrar os dados da Entidade.
				this.componHoraRegistro.Validate(System.DateTime.Now.ToShortTimeString());
				// DateTime.Now is read separately for the time and for the date. Around midnight
				// the two values can come from different days.
				this.componDataRegistro.Validate(System.DateTime.Now.ToShortDateString());
				
				
				// Carregando os valores da tela Proposta
				this.DisponibilizarInformacaoTelaProposta();
			}
			catch (Exception ex)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",
                                                 (int) BRABEVEX_CLIENT_EXCEPTION_CODE.COMPON_CHILD_FAILED,
						                         ex.Message,
						                         ex);
				}
				this.Thread.Presentation.ShowException();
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
		/// Creates a new record through the component's pre, main and post sequence. A failure in
		/// CreateNewObjectPre stops the object from being created at all.
		/// </summary>
		public void btnBrabevexNew_Click(object sender, System.EventArgs e)
		{
			try
			{				
				this.componBrabevexFrm.CreateNewObjectPre();
				this.componBrabevexFrm.CreateNewObject();
				this.componBrabevexFrm.CreateNewObjectPos();
			}
			catch (Exception ex)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",
                                                 (int) BRABEVEX_CLIENT_EXCEPTION_CODE.COMPON_CHILD_FAILED,
						                         ex.Message,
						                         ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}


		public void btnBrabevexNext_Click(object sender, System.EventArgs e)
		{
		}


		public void btnBrabevexPrevious_Click(object sender, System.EventArgs e)
		{
		}


		/// <summary>
		/// Saves the current record. RegistrarPossivelDesistencia runs inside the try, so an
		/// exception there skips the whole save and goes through the shared error path.
		/// </summary>
		public void btnBrabevexSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				RegistrarPossivelDesistencia();
				TELOSOBJECT_EVENT_TYPE editMode;

				// SaveObjectPre outputs the edit mode before the server call. That value is handed
				// unchanged to SaveObjectPos, so the post step sees the mode from before the save.
				this.componBrabevexFrm.SaveObjectPre(out editMode);
				// A server-side failure here skips SaveObjectPos. Any post-save work by the
				// component then does not happen.
				this.componBrabevexFrm.SaveObjectOnServer();
				this.componBrabevexFrm.SaveObjectPos(editMode);
			}
			catch (Exception ex)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",
                                                 (int) BRABEVEX_CLIENT_EXCEPTION_CODE.COMPON_CHILD_FAILED,
						                         ex.Message,
						                         ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}


		/// <summary>
		/// Search is a single call with no pre or post step. Only exceptions thrown by SearchObject
		/// go to the shared handler.
		/// </summary>
		public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.componBrabevexFrm.SearchObject();
			}
			catch (Exception ex)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",
                                                 (int) BRABEVEX_CLIENT_EXCEPTION_CODE.COMPON_CHILD_FAILED,
						                         ex.Message,
						                         ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}


		public void btnBrabevexState_Click(object sender, System.EventArgs e)
		{
		}


		/// <summary>
		/// Undoes the pending operation on the current record.
		/// </summary>
		public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
		{
			try
			{
				TELOSOBJECT_EVENT_TYPE editMode;

				// UndoObjectEventPre outputs the edit mode. UndoObjectEvent takes it by ref and
				// may change it, and UndoObjectEventPos receives the possibly updated value.
				this.componBrabevexFrm.UndoObjectEventPre(out editMode);
				this.componBrabevexFrm.UndoObjectEvent(ref editMode);
				this.componBrabevexFrm.UndoObjectEventPos(editMode);
			}
			catch (Exception ex)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",
                                                 (int) BRABEVEX_CLIENT_EXCEPTION_CODE.COMPON_CHILD_FAILED,
						                         ex.Message,
						                         ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}


		public void btnUFOrgaoEmissor_Click(object sender, System.EventArgs e)
		{
		}


		public void btnUnidade_Click(object sender, System.EventArgs e)
		{
		}


		/// <summary>
		/// Forwards the focus event, with its original sender and arguments, to the field component
		/// that owns this control.
		/// </summary>
		public void cpoAcompanhanteInteressado_GotFocus(object sender, System.EventArgs e)
		{
			this.componAcompanhanteInteressado.GotFocus(sender, e);
		}


		/// <summary>
		/// Field validation delegates to the component with the control's raw text. Any exception
		/// from Validate is caught without inspection and turned into e.Cancel = true, which in
		/// Windows Forms keeps focus in the invalid control. Nothing is shown from here, so any
		/// message to the user must come from the component.
		/// </summary>
		public void cpoAcompanhanteInteressado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componAcompanhanteInteressado.Validate(this.cpoAcompanhanteInteressado.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		/// <summary>
		/// Same focus-forwarding pattern as the other fields. Each control is paired with its own
		/// component field of the matching name.
		/// </summary>
		public void cpoAtendente_GotFocus(object sender, System.EventArgs e)
		{
			this.componAtendente.GotFocus(sender, e);
		}


		/// <summary>
		/// Same cancel-on-exception validation. An empty text box is still passed to Validate, and
		/// the component decides whether empty is allowed.
		/// </summary>
		public void cpoAtendente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componAtendente.Validate(this.cpoAtendente.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoCanal_GotFocus(object sender, System.EventArgs e)
		{
			this.componCanal.GotFocus(sender, e);
		}


		public void cpoCanal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componCanal.Validate(this.cpoCanal.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoCarteiraIdentidade_GotFocus(object sender, System.EventArgs e)
		{
			this.componCarteiraIdentidade.GotFocus(sender, e);
		}


		public void cpoCarteiraIdentidade_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componCarteiraIdentidade.Validate(this.cpoCarteiraIdentidade.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoCNP_GotFocus(object sender, System.EventArgs e)
		{
			this.componCNP.GotFocus(sender, e);
		}


		/// <summary>
		/// The text goes to the component as typed, with no stripping of punctuation or spaces
		/// here.
		/// </summary>
		public void cpoCNP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componCNP.Validate(this.cpoCNP.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoConcorrenteVisitado_GotFocus(object sender, System.EventArgs e)
		{
			this.componConcorrenteVisitado.GotFocus(sender, e);
		}


		public void cpoConcorrenteVisitado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componConcorrenteVisitado.Validate(this.cpoConcorrenteVisitado.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoCoordenador_GotFocus(object sender, System.EventArgs e)
		{
			this.componCoordenador.GotFocus(sender, e);
		}


		public void cpoCoordenador_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componCoordenador.Validate(this.cpoCoordenador.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoCorrespondente_GotFocus(object sender, System.EventArgs e)
		{
			this.componCorrespondente.GotFocus(sender, e);
		}


		public void cpoCorrespondente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componCorrespondente.Validate(this.cpoCorrespondente.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoCorretor_GotFocus(object sender, System.EventArgs e)
		{
			this.componCorretor.GotFocus(sender, e);
		}


		public void cpoCorretor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componCorretor.Validate(this.cpoCorretor.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}



		public void cpoDataAnalise_GotFocus(object sender, System.EventArgs e)
		{
			this.componDataAnalise.GotFocus(sender, e);
		}


		/// <summary>
		/// Date fields pass their raw text. Parsing and range checks happen inside the component,
		/// and any failure there cancels the focus change.
		/// </summary>
		public void cpoDataAnalise_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componDataAnalise.Validate(this.cpoDataAnalise.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoDataContatoAgendamento_GotFocus(object sender, System.EventArgs e)
		{
			this.componDataContatoAgendamento.GotFocus(sender, e);
		}


		public void cpoDataContatoAgendamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componDataContatoAgendamento.Validate(this.cpoDataContatoAgendamento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoDataEmissaoDocumento_GotFocus(object sender, System.EventArgs e)
		{
			this.componDataEmissaoDocumento.GotFocus(sender, e);
		}


		public void cpoDataEmissaoDocumento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componDataEmissaoDocumento.Validate(this.cpoDataEmissaoDocumento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}



		public void cpoDataNascimento_GotFocus(object sender, System.EventArgs e)
		{
			this.componDataNascimento.GotFocus(sender, e);
		}


		public void cpoDataNascimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componDataNascimento.Validate(this.cpoDataNascimento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		/// <summary>
		/// This component also receives a value from the Edit handler, which validates it with the
		/// current date.
		/// </summary>
		public void cpoDataRegistro_GotFocus(object sender, System.EventArgs e)
		{
			this.componDataRegistro.GotFocus(sender, e);
		}


		/// <summary>
		/// Manual edits are validated here with the control's text. This is a separate path from
		/// the Edit handler's call, which passes a generated date string.
		/// </summary>
		public void cpoDataRegistro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componDataRegistro.Validate(this.cpoDataRegistro.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoDemonstrouInteresse_GotFocus(object sender, System.EventArgs e)
		{
			this.componDemonstrouInteresse.GotFocus(sender, e);
		}


		public void cpoDemonstrouInteresse_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// This field is validated with the checkbox's Checked boolean instead of Text. Its
				// component therefore takes a bool, unlike the text fields.
				this.componDemonstrouInteresse.Validate(this.cpoDemonstrouInteresse.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoDocumentosAnalisados_GotFocus(object sender, System.EventArgs e)
		{
			this.componDocumentosAnalisados.GotFocus(sender, e);
		}


		public void cpoDocumentosAnalisados_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componDocumentosAnalisados.Validate(this.cpoDocumentosAnalisados.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoEmail_GotFocus(object sender, System.EventArgs e)
		{
			this.componEmail.GotFocus(sender, e);
		}


		public void cpoEmail_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The address text goes to the component as typed. Format checks, if any, sit in
				// the component.
				this.componEmail.Validate(this.cpoEmail.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}



		public void cpoEmailAlternativo_GotFocus(object sender, System.EventArgs e)
		{
			this.componEmailAlternativo.GotFocus(sender, e);
		}


		public void cpoEmailAlternativo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componEmailAlternativo.Validate(this.cpoEmailAlternativo.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoEmpreendimento_GotFocus(object sender, System.EventArgs e)
		{
			this.componEmpreendimento.GotFocus(sender, e);
		}


		public void cpoEmpreendimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componEmpreendimento.Validate(this.cpoEmpreendimento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoEncaminhamento_GotFocus(object sender, System.EventArgs e)
		{
			this.componEncaminhamento.GotFocus(sender, e);
		}


		public void cpoEncaminhamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Also validated with the boolean Checked state rather than text.
				this.componEncaminhamento.Validate(this.cpoEncaminhamento.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoEnderecoBairro_GotFocus(object sender, System.EventArgs e)
		{
			this.componEnderecoBairro.GotFocus(sender, e);
		}


		public void cpoEnderecoBairro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componEnderecoBairro.Validate(this.cpoEnderecoBairro.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoEnderecoCEP_GotFocus(object sender, System.EventArgs e)
		{
			this.componEnderecoCEP.GotFocus(sender, e);
		}


		/// <summary>
		/// The postal code text is passed with whatever separators the user entered. Any
		/// normalisation belongs to the component.
		/// </summary>
		public void cpoEnderecoCEP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componEnderecoCEP.Validate(this.cpoEnderecoCEP.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoEnderecoComplemento_GotFocus(object sender, System.EventArgs e)
		{
			this.componEnderecoComplemento.GotFocus(sender, e);
		}


		public void cpoEnderecoComplemento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componEnderecoComplemento.Validate(this.cpoEnderecoComplemento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoEnderecoEstado_GotFocus(object sender, System.EventArgs e)
		{
			this.componEnderecoEstado.GotFocus(sender, e);
		}


		public void cpoEnderecoEstado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componEnderecoEstado.Validate(this.cpoEnderecoEstado.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoEnderecoLogradouro_GotFocus(object sender, System.EventArgs e)
		{
			this.componEnderecoLogradouro.GotFocus(sender, e);
		}


		public void cpoEnderecoLogradouro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componEnderecoLogradouro.Validate(this.cpoEnderecoLogradouro.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoEnderecoMunicipio_GotFocus(object sender, System.EventArgs e)
		{
			this.componEnderecoMunicipio.GotFocus(sender, e);
		}


		public void cpoEnderecoMunicipio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componEnderecoMunicipio.Validate(this.cpoEnderecoMunicipio.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoEnderecoNumero_GotFocus(object sender, System.EventArgs e)
		{
			this.componEnderecoNumero.GotFocus(sender, e);
		}


		public void cpoEnderecoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componEnderecoNumero.Validate(this.cpoEnderecoNumero.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoEstadoCivil_GotFocus(object sender, System.EventArgs e)
		{
			this.componEstadoCivil.GotFocus(sender, e);
		}


		public void cpoEstadoCivil_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componEstadoCivil.Validate(this.cpoEstadoCivil.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoHoraContatoAgendamento_GotFocus(object sender, System.EventArgs e)
		{
			this.componHoraContatoAgendamento.GotFocus(sender, e);
		}


		public void cpoHoraContatoAgendamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Time fields pass raw text, so the accepted time format is set by the component.
				this.componHoraContatoAgendamento.Validate(this.cpoHoraContatoAgendamento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		/// <summary>
		/// The Edit handler also validates this time component with the current time.
		/// </summary>
		public void cpoHoraRegistro_GotFocus(object sender, System.EventArgs e)
		{
			this.componHoraRegistro.GotFocus(sender, e);
		}


		/// <summary>
		/// Manual edits pass the control's text. The Edit handler instead passes DateTime.Now as a
		/// short time string.
		/// </summary>
		public void cpoHoraRegistro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componHoraRegistro.Validate(this.cpoHoraRegistro.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoInsercaoRelato_GotFocus(object sender, System.EventArgs e)
		{
			this.componInsercaoRelato.GotFocus(sender, e);
		}


		public void cpoInsercaoRelato_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componInsercaoRelato.Validate(this.cpoInsercaoRelato.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoLoja_GotFocus(object sender, System.EventArgs e)
		{
			this.componLoja.GotFocus(sender, e);
		}


		public void cpoLoja_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componLoja.Validate(this.cpoLoja.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoMidia_GotFocus(object sender, System.EventArgs e)
		{
			this.componMidia.GotFocus(sender, e);
		}


		public void cpoMidia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componMidia.Validate(this.cpoMidia.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoMoradiaAtual_GotFocus(object sender, System.EventArgs e)
		{
			this.componMoradiaAtual.GotFocus(sender, e);
		}


		public void cpoMoradiaAtual_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componMoradiaAtual.Validate(this.cpoMoradiaAtual.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoMotivacaoAquisicao_GotFocus(object sender, System.EventArgs e)
		{
			this.componMotivacaoAquisicao.GotFocus(sender, e);
		}


		public void cpoMotivacaoAquisicao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componMotivacaoAquisicao.Validate(this.cpoMotivacaoAquisicao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoMotivoDesistencia_GotFocus(object sender, System.EventArgs e)
		{
			this.componMotivoDesistencia.GotFocus(sender, e);
		}


		public void cpoMotivoDesistencia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Validates the cancellation reason text in the same cancel-on-exception way. This
				// handler does not link it to the possible-cancellation step run by Save.
				this.componMotivoDesistencia.Validate(this.cpoMotivoDesistencia.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoNaturalidade_GotFocus(object sender, System.EventArgs e)
		{
			this.componNaturalidade.GotFocus(sender, e);
		}


		public void cpoNaturalidade_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componNaturalidade.Validate(this.cpoNaturalidade.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoNivelNegociacao_GotFocus(object sender, System.EventArgs e)
		{
			this.componNivelNegociacao.GotFocus(sender, e);
		}


		public void cpoNivelNegociacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componNivelNegociacao.Validate(this.cpoNivelNegociacao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoNome_GotFocus(object sender, System.EventArgs e)
		{
			this.componNome.GotFocus(sender, e);
		}


		public void cpoNome_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componNome.Validate(this.cpoNome.Text);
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
				// The value is passed as text with no numeric parsing here, so a non-numeric entry
				// fails only if the component rejects it.
				this.componNumero.Validate(this.cpoNumero.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoOrgaoEmissor_GotFocus(object sender, System.EventArgs e)
		{
			this.componOrgaoEmissor.GotFocus(sender, e);
		}


		public void cpoOrgaoEmissor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componOrgaoEmissor.Validate(this.cpoOrgaoEmissor.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoPaisOrigem_GotFocus(object sender, System.EventArgs e)
		{
			this.componPaisOrigem.GotFocus(sender, e);
		}


		public void cpoPaisOrigem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componPaisOrigem.Validate(this.cpoPaisOrigem.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoPossuiContaBancaria_GotFocus(object sender, System.EventArgs e)
		{
			this.componPossuiContaBancaria.GotFocus(sender, e);
		}


		public void cpoPossuiContaBancaria_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Boolean field, validated with the Checked state.
				this.componPossuiContaBancaria.Validate(this.cpoPossuiContaBancaria.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoPossuiOutroImovel_GotFocus(object sender, System.EventArgs e)
		{
			this.componPossuiOutroImovel.GotFocus(sender, e);
		}


		public void cpoPossuiOutroImovel_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Boolean field, validated with the Checked state.
				this.componPossuiOutroImovel.Validate(this.cpoPossuiOutroImovel.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoPossuiOutrosFinanciamentos_GotFocus(object sender, System.EventArgs e)
		{
			this.componPossuiOutrosFinanciamentos.GotFocus(sender, e);
		}


		public void cpoPossuiOutrosFinanciamentos_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Boolean field, validated with the Checked state.
				this.componPossuiOutrosFinanciamentos.Validate(this.cpoPossuiOutrosFinanciamentos.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoPrazoSimuladoMeses_GotFocus(object sender, System.EventArgs e)
		{
			this.componPrazoSimuladoMeses.GotFocus(sender, e);
		}


		/// <summary>
		/// The simulated term in months is passed as raw text. Numeric conversion and range limits,
		/// if any, belong to the component, and a rejection cancels the focus change.
		/// </summary>
		public void cpoPrazoSimuladoMeses_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componPrazoSimuladoMeses.Validate(this.cpoPrazoSimuladoMeses.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}
}
