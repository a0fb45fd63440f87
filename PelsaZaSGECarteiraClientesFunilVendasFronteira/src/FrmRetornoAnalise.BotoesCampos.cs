/*
 * Event handlers for the analysis-return data-entry form: toolbar buttons drive the framework's
 * Pre/action/Pos call sequences on componBrabevexFrm, and each field's GotFocus/Validating pair
 * forwards to the component with the same suffix. Each toolbar handler reports failures the same
 * way: if Thread.Exception already holds an error (Number nonzero) that error is kept, otherwise
 * the caught exception is wrapped as ErrorCode.Unexpected, and then ShowException displays it.
 * Edit and Save add business rules around the framework calls, and a few lookup fields (CEP,
 * municipality, birthplace) validate with their own error text and then fill in related fields.
 */
using System;
using System.ComponentModel;
using System.Resources;
using Brabevex.Client;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmRetornoAnalise : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry
	{
		/// <summary>
		/// Before delegating, marks the activation's CustomValue hashtable with Fase = "RA" and
		/// lets the two helpers adjust activationInfo, so their changes are already present when
		/// componBrabevexFrm.Prepare reads it. The cast throws if CustomValue is null or is not a
		/// Hashtable.
		/// </summary>
		public new void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo)
		{
			((System.Collections.Hashtable)activationInfo.CustomValue)
				["Fase"] = "RA";
			DesabilitarNovoDentroFormularioAgendamento(activationInfo);
			PesquisaSomenteUnidadeDisponiveis(activationInfo);
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}
		
		public new void RefreshObjects()
		{
			this.componBrabevexFrm.RefreshObjects();
		}
		
		public new Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm FormCompon
		{
			get
			{
				return this.componBrabevexFrm;
			}
		}
		
		/// <summary>
		/// Uses an "as" cast, so it returns null rather than throwing when the base thread is of
		/// another type.
		/// </summary>
		public new Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			get
			{
				return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
			}
		}
		
		public new ResourceManager Resources
		{
			get
			{
				return resources;
			}
		}
		
		public void btnAtendente_Click(object sender, EventArgs e)
		{
		}
		
		public void btnCorrespondente_Click(object sender, EventArgs e)
		{
		}
		
		public void btnCorretor_Click(object sender, EventArgs e)
		{
		}
		
		public void btnEmpreendimento_Click(object sender, EventArgs e)
		{
		}
		
		public void btnEnderecoEstado_Click(object sender, EventArgs e)
		{
		}
		
		public void btnEnderecoMunicipio_Click(object sender, EventArgs e)
		{
		}
		
		public void btnNaturalidade_Click(object sender, EventArgs e)
		{
		}
		
		public void btnPaisOrigem_Click(object sender, EventArgs e)
		{
		}
		
		public void btnProfissao_Click(object sender, EventArgs e)
		{
		}
		
		public void btnProspeccaoFunil_Click(object sender, EventArgs e)
		{
		}
		
		public void btnResponsavelAnalise_Click(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Outside an insert it prepares filtering for the advanced search; while a new object is
		/// being inserted it recovers objects instead.
		/// </summary>
		public void btnBrabevexAdSearch_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.componBrabevexFrm.Objects.CurrentEvent != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.INSERT)
				{
					this.componBrabevexFrm.AdPrepareFiltering();
				}
				else
				{
					this.componBrabevexFrm.AdRecoverObjects();
				}
			}
			catch (Exception exception)
			{
				// Number == 0 means no framework error has been raised yet, so the raw exception
				// is wrapped as unexpected; a nonzero number keeps the more specific error already
				// raised.
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		
		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				System.Windows.Forms.DialogResult result;
				bool showMessages;
				// ClosePre yields the dialog result and the show-messages flag that Close
				// consumes; ClosePos runs only if Close did not throw.
				this.componBrabevexFrm.ClosePre(out result, out showMessages);
				this.componBrabevexFrm.Close(result, showMessages);
				this.componBrabevexFrm.ClosePos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		
		public void btnBrabevexDelete_Click(object sender, EventArgs e)
		{
			try
			{
				// Each stage runs only if the one before it returned normally; an exception skips
				// the rest and goes to the shared error display.
				this.componBrabevexFrm.DeleteObjectPre();
				this.componBrabevexFrm.DeleteObject();
				this.componBrabevexFrm.DeleteObjectPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// ValidarResultadoAnaliseCredito runs first, so if it throws the form never enters edit
		/// mode. After the edit starts, the registration time and date are stamped with the current
		/// local time in the short formats of the current culture.
		/// </summary>
		public void btnBrabevexEdit_Click(object sender, EventArgs e)
		{
			try
			{
				ValidarResultadoAnaliseCredito();
				
				this.componBrabevexFrm.EditObjectPre();
				this.componBrabevexFrm.EditObject();
				this.componBrabevexFrm.EditObjectPos();
				
				componHoraRegistro.Validate(DateTime.Now.ToShortTimeString());
				componDataRegistro.Validate(DateTime.Now.ToShortDateString());				
				// Whether a withdrawal reason is required is recomputed from the analysis-result
				// text every time editing begins.
				componMotivoDesistencia.Required = MotivoDesistenciaObrigatorio(cpoResultadoAnalise.Text);
				// The analyst is filled in only when the field has no positive value, so an
				// existing analyst is never overwritten.
				if (PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componResponsavelAnalise) <= 0)
				{
					componResponsavelAnalise.Validate(ObterResponsavel());
				}						
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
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
		/// componBrabevexFrm is cast to BrabevexDataForm to reach the three-stage object creation
		/// sequence.
		/// </summary>
		public void btnBrabevexNew_Click(object sender, EventArgs e)
		{
			try
			{
				((Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm)componBrabevexFrm).CreateNewObjectPre();
				((Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm)componBrabevexFrm).CreateNewObject();
				((Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm)componBrabevexFrm).CreateNewObjectPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		
		public void btnBrabevexNext_Click(object sender, EventArgs e)
		{
		}
		
		public void btnBrabevexPrevious_Click(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Saving is refused only when all three hold: the scheduling grid has no rows that are not
		/// cancelled, no withdrawal reason is set, and the result text is exactly "Aprovado"
		/// (case-sensitive). Example: 0 rows, reason 0, "Aprovado" raises the error; 0 rows with
		/// reason 5 continues to the save.
		/// </summary>
		public void btnBrabevexSave_Click(object sender, EventArgs e)
		{
			try
			{
				int totalItensGrid = PelsaZa.OfficeManager.ControleCl.Utilidades.ContarItensGridNaoCancelados(componDgAgendamentosRetornosAnalise);
				bool gridVazio = totalItensGrid < 1;
				bool motivoDesistenciaPreenchido = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componMotivoDesistencia) > 0;
				bool resultadoAnaliseAprovado = cpoResultadoAnalise.Text == "Aprovado";
				
				if (gridVazio && motivoDesistenciaPreenchido == false)
				{
					if (resultadoAnaliseAprovado)
					{
						// The error is raised on Thread.Exception before the throw, so the catch
						// below finds Number nonzero and shows this message instead of wrapping it
						// as unexpected.
						Thread.Exception.Raise(
							"OfficeManager",
							6,
							"Informe ao menos um agendameto de retorno da análise.");
							
						throw new Exception(
							this.Thread.Exception.FullDescription);
					}
				}
			
				
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
				
				// Both checks run before SaveObjectPre, so an exception from either stops the save
				// before anything reaches the server.
				this.VerificarPreenchimentoContatoTelefone();
				this.RegistrarPossivelDesistencia();
				// The event type produced by SaveObjectPre is handed to SaveObjectPos, so both
				// stages agree on whether this was an insert or an update.
				this.componBrabevexFrm.SaveObjectPre(out eventType);
				this.componBrabevexFrm.SaveObjectOnServer();
				this.componBrabevexFrm.SaveObjectPos(eventType);

            // The id is read after the save, so the session key is built from the saved record's
            // AutoId; for example, AutoId 42 gives "RetornoAnaliseNegado42". The key is only
            // checked here and is not removed.
            Brabevex.Collections.BrabevexHashTable customValue = Thread.Session.CustomValue;
            int autoId = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componAutoId);
            
            if (customValue.ContainsKey("RetornoAnaliseNegado" + autoId))
            {
                System.Windows.Forms.DialogResult resultMessageBox = System.Windows.Forms.MessageBox.Show("A análise de crédito está condicionada e não há desistência."
                    + Environment.NewLine + "Sendo assim, o funil irá continuar na fase de Análise de Crédito", "Aviso", System.Windows.Forms.MessageBoxButtons.OKCancel);

                // OK closes the form through the close handler, which reports its own errors;
                // Cancel leaves the form open.
                if (resultMessageBox == System.Windows.Forms.DialogResult.OK)
                {
                    btnBrabevexClose_Click(sender, e);
                }   
            }
        }
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		
		public void btnBrabevexSearch_Click(object sender, EventArgs e)
		{
			try
			{
				this.componBrabevexFrm.SearchObject();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		
		public void btnBrabevexState_Click(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// The event type from UndoObjectEventPre is passed by reference, so UndoObjectEvent can
		/// change it before UndoObjectEventPos receives the final value.
		/// </summary>
		public void btnBrabevexUndo_Click(object sender, EventArgs e)
		{
			try
			{
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE brabevexObjectEventType;
				this.componBrabevexFrm.UndoObjectEventPre(out brabevexObjectEventType);
				this.componBrabevexFrm.UndoObjectEvent(ref brabevexObjectEventType);
				this.componBrabevexFrm.UndoObjectEventPos(brabevexObjectEventType);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		
		public void btnUFOrgaoEmissor_Click(object sender, EventArgs e)
		{
		}

		
		public void btnUnidade_Click(object sender, EventArgs e)
		{
		}
		
		public void cpoAcompanhanteInteressado_GotFocus(object sender, EventArgs e)
		{
			this.componAcompanhanteInteressado.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Field validators share one rule: an exception from the component's Validate cancels the
		/// event and keeps focus on the field, and the exception is discarded without a message.
		/// </summary>
		public void cpoAcompanhanteInteressado_Validating(object sender, CancelEventArgs e)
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
		
		public void cpoAtendente_GotFocus(object sender, EventArgs e)
		{
			this.componAtendente.GotFocus(sender, e);
		}
		
		public void cpoAtendente_Validating(object sender, CancelEventArgs e)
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
		
		public void cpoCanal_GotFocus(object sender, EventArgs e)
		{
			this.componCanal.GotFocus(sender, e);
		}
		
		public void cpoCanal_Validating(object sender, CancelEventArgs e)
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
		
		public void cpoCarteiraIdentidade_GotFocus(object sender, EventArgs e)
		{
			this.componCarteiraIdentidade.GotFocus(sender, e);
		}
		
		public void cpoCarteiraIdentidade_Validating(object sender, CancelEventArgs e)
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
		
		public void cpoCNP_GotFocus(object sender, EventArgs e)
		{
			this.componCNP.GotFocus(sender, e);
		}
		
		public void cpoCNP_Validating(object sender, CancelEventArgs e)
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
		
		public void cpoConcorrenteVisitado_GotFocus(object sender, EventArgs e)
		{
			this.componConcorrenteVisitado.GotFocus(sender, e);
		}
		
		public void cpoConcorrenteVisitado_Validating(object sender, CancelEventArgs e)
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
		
		public void cpoCorrespondente_GotFocus(object sender, EventArgs e)
		{
			this.componCorrespondente.GotFocus(sender, e);
		}
		
		public void cpoCorrespondente_Validating(object sender, CancelEventArgs e)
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
		
		public void cpoCorretor_GotFocus(object sender, EventArgs e)
		{
			this.componCorretor.GotFocus(sender, e);
		}
		
		public void cpoCorretor_Validating(object sender, CancelEventArgs e)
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
		
		public void cpoDataAnalise_GotFocus(object sender, EventArgs e)
		{
			this.componDataAnalise.GotFocus(sender, e);
		}
		
		public void cpoDataAnalise_Validating(object sender, CancelEventArgs e)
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
		
		public void cpoDataContatoAgendamento_GotFocus(object sender, EventArgs e)
		{
			this.componDataContatoAgendamento.GotFocus(sender, e);
		}
		
		public void cpoDataContatoAgendamento_Validating(object sender, CancelEventArgs e)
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
		
		public void cpoDataEmissaoDocumento_GotFocus(object sender, EventArgs e)
		{
			this.componDataEmissaoDocumento.GotFocus(sender, e);
		}
		
		public void cpoDataEmissaoDocumento_Validating(object sender, CancelEventArgs e)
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
		
		public void cpoDataNascimento_GotFocus(object sender, EventArgs e)
		{
			this.componDataNascimento.GotFocus(sender, e);
		}
		
		public void cpoDataNascimento_Validating(object sender, CancelEventArgs e)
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
		
		public void cpoDataRegistro_GotFocus(object sender, EventArgs e)
		{
			this.componDataRegistro.GotFocus(sender, e);
		}
		
		public void cpoDataRegistro_Validating(object sender, CancelEventArgs e)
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
		
		public void cpoDemonstrouInteresse_GotFocus(object sender, EventArgs e)
		{
			this.componDemonstrouInteresse.GotFocus(sender, e);
		}
		
		public void cpoDemonstrouInteresse_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Check-box fields validate their Checked state rather than text.
				this.componDemonstrouInteresse.Validate(this.cpoDemonstrouInteresse.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoDocumentosAnalisados_GotFocus(object sender, EventArgs e)
		{
			this.componDocumentosAnalisados.GotFocus(sender, e);
		}
		
		public void cpoDocumentosAnalisados_Validating(object sender, CancelEventArgs e)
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
		
		public void cpoEmail_GotFocus(object sender, EventArgs e)
		{
			this.componEmail.GotFocus(sender, e);
		}
		
		public void cpoEmail_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componEmail.Validate(this.cpoEmail.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoEmailAlternativo_GotFocus(object sender, EventArgs e)
		{
			this.componEmailAlternativo.GotFocus(sender, e);
		}
		
		public void cpoEmailAlternativo_Validating(object sender, CancelEventArgs e)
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

		
		public void cpoEmpreendimento_GotFocus(object sender, EventArgs e)
		{
			this.componEmpreendimento.GotFocus(sender, e);
		}
		
		public void cpoEmpreendimento_Validating(object sender, CancelEventArgs e)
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
		
		public void cpoEncaminhamento_GotFocus(object sender, EventArgs e)
		{
			this.componEncaminhamento.GotFocus(sender, e);
		}
		
		public void cpoEncaminhamento_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componEncaminhamento.Validate(this.cpoEncaminhamento.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoEnderecoBairro_GotFocus(object sender, EventArgs e)
		{
			this.componEnderecoBairro.GotFocus(sender, e);
		}
		
		public void cpoEnderecoBairro_Validating(object sender, CancelEventArgs e)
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

		
		public void cpoEnderecoCEP_GotFocus(object sender, EventArgs e)
		{
			this.componEnderecoCEP.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Clearing Thread.Exception first makes the later Number check reflect only errors from
		/// this validation.
		/// </summary>
		public void cpoEnderecoCEP_Validating(object sender, CancelEventArgs e)
		{
			this.Thread.Exception.Clear();
			try
			{
				try
				{
					this.componEnderecoCEP.Validate(this.cpoEnderecoCEP.Text);
				}
				catch
				{
					// Replaces the component's failure with OfficeManager error 1 carrying the
					// typed text, then rethrows so the outer catch shows that error.
					this.Thread.Exception.Raise("OfficeManager", 1, this.cpoEnderecoCEP.Text);
					throw;
				}
				
				// The address fields are refilled only when the CEP value actually changed; an
				// error while filling them is shown the same way and also clears the CEP.
				if (this.componEnderecoCEP.ValueChanged)
				{
					this.PreencherCamposEndereco();
				}
			}
			catch (Exception exception)
			{
				// WasShowed is reset so ShowException displays the error again even if it was
				// shown before.
				this.Thread.Exception.WasShowed = false;
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message);
				}
				this.Thread.Presentation.ShowException();
				// The invalid value is cleared and the event is cancelled, so focus stays on the
				// now empty field.
				OfficeManager.ControleCl.Utilidades.LimparComponente(componEnderecoCEP);
				e.Cancel = true;
			}
		}
		
		public void cpoEnderecoComplemento_GotFocus(object sender, EventArgs e)
		{
			this.componEnderecoComplemento.GotFocus(sender, e);
		}
		
		public void cpoEnderecoComplemento_Validating(object sender, CancelEventArgs e)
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
		
		public void cpoEnderecoEstado_GotFocus(object sender, EventArgs e)
		{
			this.componEnderecoEstado.GotFocus(sender, e);
		}
		
		public void cpoEnderecoEstado_Validating(object sender, CancelEventArgs e)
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
		
		public void cpoEnderecoLogradouro_GotFocus(object sender, EventArgs e)
		{
			this.componEnderecoLogradouro.GotFocus(sender, e);
		}
		
		public void cpoEnderecoLogradouro_Validating(object sender, CancelEventArgs e)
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
		
		public void cpoEnderecoMunicipio_GotFocus(object sender, EventArgs e)
		{
			this.componEnderecoMunicipio.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Same pattern as the CEP field; a changed municipality triggers a state suggestion, and
		/// any failure clears the municipality and keeps focus on it.
		/// </summary>
		public void cpoEnderecoMunicipio_Validating(object sender, CancelEventArgs e)
		{
			this.Thread.Exception.Clear();
			try
			{
				try
				{
					this.componEnderecoMunicipio.Validate(this.cpoEnderecoMunicipio.Text);
				}
				catch
				{
					this.Thread.Exception.Raise("OfficeManager", 1, this.cpoEnderecoMunicipio.Text);
					throw;
				}
				
				if (this.componEnderecoMunicipio.ValueChanged)
				{
					this.SugerirEstadoEndereco();
				}
			}
			catch (Exception exception)
			{
				this.Thread.Exception.WasShowed = false;
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message);
				}
				this.Thread.Presentation.ShowException();
				OfficeManager.ControleCl.Utilidades.LimparComponente(componEnderecoMunicipio);
				e.Cancel = true;
			}
		}
		
		public void cpoEnderecoNumero_GotFocus(object sender, EventArgs e)
		{
			this.componEnderecoNumero.GotFocus(sender, e);
		}
		
		public void cpoEnderecoNumero_Validating(object sender, CancelEventArgs e)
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
		
		public void cpoEstadoCivil_GotFocus(object sender, EventArgs e)
		{
			this.componEstadoCivil.GotFocus(sender, e);
		}
		
		public void cpoEstadoCivil_Validating(object sender, CancelEventArgs e)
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

		
		public void cpoHoraContatoAgendamento_GotFocus(object sender, EventArgs e)
		{
			this.componHoraContatoAgendamento.GotFocus(sender, e);
		}
		
		public void cpoHoraContatoAgendamento_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componHoraContatoAgendamento.Validate(this.cpoHoraContatoAgendamento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoHoraRegistro_GotFocus(object sender, EventArgs e)
		{
			this.componHoraRegistro.GotFocus(sender, e);
		}
		
		public void cpoHoraRegistro_Validating(object sender, CancelEventArgs e)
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

		
		public void cpoInsercaoRelato_GotFocus(object sender, EventArgs e)
		{
			this.componInsercaoRelato.GotFocus(sender, e);
		}
		
		public void cpoInsercaoRelato_Validating(object sender, CancelEventArgs e)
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
		
		public void cpoLoja_GotFocus(object sender, EventArgs e)
		{
			this.componLoja.GotFocus(sender, e);
		}
		
		public void cpoLoja_Validating(object sender, CancelEventArgs e)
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
		
		public void cpoMidia_GotFocus(object sender, EventArgs e)
		{
			this.componMidia.GotFocus(sender, e);
		}
		
		public void cpoMidia_Validating(object sender, CancelEventArgs e)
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
		
		public void cpoMoradiaAtual_GotFocus(object sender, EventArgs e)
		{
			this.componMoradiaAtual.GotFocus(sender, e);
		}
		
		public void cpoMoradiaAtual_Validating(object sender, CancelEventArgs e)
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
		
		public void cpoMotivacaoAquisicao_GotFocus(object sender, EventArgs e)
		{
			this.componMotivacaoAquisicao.GotFocus(sender, e);
		}
		
		public void cpoMotivacaoAquisicao_Validating(object sender, CancelEventArgs e)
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
		
		public void cpoMotivoDesistencia_GotFocus(object sender, EventArgs e)
		{
			this.componMotivoDesistencia.GotFocus(sender, e);
		}
		
		public void cpoMotivoDesistencia_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componMotivoDesistencia.Validate(this.cpoMotivoDesistencia.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoNaturalidade_GotFocus(object sender, EventArgs e)
		{
			this.componNaturalidade.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Same pattern again; a changed birthplace triggers a country-of-origin suggestion, and a
		/// failure clears the birthplace field.
		/// </summary>
		public void cpoNaturalidade_Validating(object sender, CancelEventArgs e)
		{
			this.Thread.Exception.Clear();
			try
			{
				try
				{
					this.componNaturalidade.Validate(this.cpoNaturalidade.Text);
				}
				catch
				{
					this.Thread.Exception.Raise("OfficeManager", 1, this.cpoNaturalidade.Text);
					throw;
				}
				if (componNaturalidade.ValueChanged)
				{
					SugerirPaisOrigem();
				}
			}
			catch (Exception exception)
			{
				this.Thread.Exception.WasShowed = false;
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message);
				}
				this.Thread.Presentation.ShowException();
				OfficeManager.ControleCl.Utilidades.LimparComponente(componNaturalidade);
				e.Cancel = true;
			}
		}
		
		public void cpoNivelNegociacao_GotFocus(object sender, EventArgs e)
		{
			this.componNivelNegociacao.GotFocus(sender, e);
		}
	}
}
