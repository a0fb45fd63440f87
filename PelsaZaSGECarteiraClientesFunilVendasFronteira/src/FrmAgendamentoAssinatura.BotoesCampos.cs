/*
 * Connects this data-entry form's toolbar buttons and input fields to the shared entry-form
 * component componBrabevexFrm and to one component per field. Prepare writes a phase value into
 * the activation's custom hashtable and then hands activation to that component, while
 * RefreshObjects and FormCompon expose the same instance. Each working toolbar handler runs the
 * component's Pre, action and Pos steps in that order inside a try block. Its catch records a
 * generic error on the thread context only when none is recorded yet, then shows it. Field
 * handlers forward focus to their component, and a throw from Validate cancels the Validating
 * event.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using Brabevex.Client;
namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmAgendamentoAssinatura : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry
	{

		#region "IFrmBrabevexDataEntry"

		/// <summary>
		/// Runs when the form is activated. The phase key is written before both calls that receive
		/// activationInfo, so the value is already in the hashtable when they run. Nothing here
		/// catches exceptions, so a failure propagates to whoever activates the form.
		/// </summary>
		public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo)
		{
			// The explicit cast throws InvalidCastException if CustomValue holds anything other
			// than a Hashtable. If CustomValue is null, hashTag is null and the indexer assignment
			// on the next line throws NullReferenceException.
			Hashtable hashTag = (Hashtable)activationInfo.CustomValue;
			// The Hashtable indexer setter adds the key or replaces an existing value, so a
			// hashtable reused across activations always ends up holding this value under "Fase".
			hashTag["Fase"] = "AA";
			DesabilitarNovoDentroFormularioAgendamento(activationInfo);
			// The component is prepared last, after the hashtable has been updated and
			// DesabilitarNovoDentroFormularioAgendamento has run with the same activationInfo.
			this.FormCompon.Prepare(activationInfo, container, returnedInfo);
		}

		/// <summary>
		/// Delegates entirely to the entry-form component. This form adds no refresh logic of its
		/// own.
		/// </summary>
		public virtual void RefreshObjects()
		{
			this.FormCompon.RefreshObjects();
		}

		/// <summary>
		/// Returns the same componBrabevexFrm field that the button handlers call directly, so
		/// external callers and the handlers work on one shared instance.
		/// </summary>
		public Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm FormCompon
		{
			get
			{
				return this.componBrabevexFrm;
			}
		}

		/// <summary>
		/// Hides the base Thread with a typed view. Because of "as", this is null when the base
		/// context is not a BrabevexThreadContext. Every catch block below reads Thread.Exception, so
		/// the error handling would then fail too.
		/// </summary>
		public new Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			get
			{
				return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
			}
		}
		/// <summary>
		/// Read-only access to the form's resources field. It can be null only if that field was
		/// never assigned.
		/// </summary>
		public ResourceManager Resources
		{
			get
			{
				return this.resources;
			}
		}

		#endregion;

		#region "Event Handler"

		public void btnAtendente_Click(object sender, System.EventArgs e)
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
		public void btnSituacao_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Chooses between two component calls based on the component's current event. Any event
		/// other than SAVE prepares filtering and returns early, and only SAVE reaches
		/// AdRecoverObjects.
		/// </summary>
		public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e)
		{

			try
			{
				// Only the exact value SAVE skips this branch. Every other event type, including
				// an unset or default one, leads to AdPrepareFiltering.
				if (this.componBrabevexFrm.Objects.CurrentEvent != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.SAVE)
				{
					this.componBrabevexFrm.AdPrepareFiltering();
					return;
				}
				// Reached only when the current event is SAVE, because the other branch returns
				// before this call.
				this.componBrabevexFrm.AdRecoverObjects();
			}
			catch (System.Exception exc)
			{
				// A generic "BrabevexCl" 36 error is raised only when nothing is recorded yet, so an
				// error raised earlier keeps its own number and text. All the other handlers in
				// this form follow the same pattern.
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				// Runs in both cases, so it shows either the generic error raised just above or
				// the error that was already recorded before the exception reached this catch.
				this.Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{

			try
			{
				System.Windows.Forms.DialogResult dr;
				bool cancel;
				// ClosePre fills both out values, and they are passed unchanged to Close. If any
				// of the three steps throws, the later steps are skipped and the catch shows the
				// error.
				this.componBrabevexFrm.ClosePre(out dr, out cancel);
				this.componBrabevexFrm.Close(dr, cancel);
				this.componBrabevexFrm.ClosePos();

			}
			catch (System.Exception exc)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				this.Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
		{

			try
			{
				// Three-step delete. If DeleteObjectPre throws, neither DeleteObject nor
				// DeleteObjectPos runs.
				this.componBrabevexFrm.DeleteObjectPre();
				this.componBrabevexFrm.DeleteObject();
				this.componBrabevexFrm.DeleteObjectPos();

			}
			catch (System.Exception exc)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				this.Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
		{

			try
			{
				// Three-step edit sequence, followed by stamping the registration time and date.
				this.componBrabevexFrm.EditObjectPre();
				this.componBrabevexFrm.EditObject();
				this.componBrabevexFrm.EditObjectPos();

				//O código do Edit estava zerando a hora nos operacionais.
				componHoraRegistro.Validate(System.DateTime.Now.ToShortTimeString());
				// This call and the time call above both run after EditObjectPos, so they
				// overwrite whatever the edit steps left in those two fields. Both strings use the
				// current culture's short formats. If either Validate throws, control goes to the
				// catch with the edit already done.
				componDataRegistro.Validate(System.DateTime.Now.ToShortDateString());

			}
			catch (System.Exception exc)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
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

		public void btnBrabevexNew_Click(object sender, System.EventArgs e)
		{

			try
			{

				// Three-step creation of a new object. A failure in any step skips the remaining
				// steps.
				this.componBrabevexFrm.CreateNewObjectPre();
				this.componBrabevexFrm.CreateNewObject();
				this.componBrabevexFrm.CreateNewObjectPos();

			}
			catch (System.Exception exc)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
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

		public void btnBrabevexSave_Click(object sender, System.EventArgs e)
		{

			try
			{

				// Filled by SaveObjectPre and handed unchanged to SaveObjectPos, linking the first
				// and last steps of the save.
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE teloseventypeoutref;

				// Counts the rows of the appointment grid that are not cancelled. The result
				// drives the rule below.
				int linhasValidas = PelsaZa.OfficeManager.ControleCl.Utilidades.ContarItensGridNaoCancelados(componDgAgendamentosAssinatura);
				// Saving with no valid rows is allowed only when the withdrawal-reason field holds
				// a value above zero. For example, 0 rows with reason 0 raises the error, 0 rows
				// with reason 3 continues, and 2 rows skip the check whatever the reason is.
				if (linhasValidas < 1)
				{
					if (PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componMotivoDesistencia) <= 0)
					{
						// Raise records code 6 under "OfficeManager", so Thread.Exception.Number
						// is no longer zero. The thrown exception then lands in the catch below,
						// which skips the generic raise and shows this message instead.
						Thread.Exception.Raise("OfficeManager", 6, "Informe ao menos um agendameto de assinatura.");
						throw new System.Exception(this.Thread.Exception.FullDescription);
					}
				}

				// Runs before SaveObjectPre, so any changes it makes are in place before the save
				// sequence starts. If it throws, none of the three save calls is reached.
				RegistrarPossivelDesistencia();

				// The save always runs in this order: SaveObjectPre, SaveObjectOnServer, then
				// SaveObjectPos. A throw in the middle step leaves SaveObjectPos unexecuted.
				this.componBrabevexFrm.SaveObjectPre(out teloseventypeoutref);
				this.componBrabevexFrm.SaveObjectOnServer();
				this.componBrabevexFrm.SaveObjectPos(teloseventypeoutref);

			}
			catch (System.Exception exc)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				this.Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
		{

			try
			{
				// A single search call with no Pre or Pos steps, wrapped in the same error
				// handling as the other handlers.
				this.componBrabevexFrm.SearchObject();
			}
			catch (System.Exception exc)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				this.Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexState_Click(object sender, System.EventArgs e)
		{

		}

		public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
		{

			try
			{

				// Filled by UndoObjectEventPre and then passed by ref to UndoObjectEvent, which
				// may change it. UndoObjectEventPos receives the value as UndoObjectEvent left it.
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE teloseventypeoutref_cpy_1;
				this.componBrabevexFrm.UndoObjectEventPre(out teloseventypeoutref_cpy_1);
				this.componBrabevexFrm.UndoObjectEvent(ref teloseventypeoutref_cpy_1);
				this.componBrabevexFrm.UndoObjectEventPos(teloseventypeoutref_cpy_1);

			}
			catch (System.Exception exc)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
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

		#endregion;

		#region "Motor de colar campo por digitação"

		/// <summary>
		/// Every field below follows one pattern. GotFocus forwards sender and e to the field's
		/// component, and Validating passes the control's current value to that component's
		/// Validate.
		/// </summary>
		public void cpoAcompanhanteInteressado_GotFocus(object sender, System.EventArgs e)
		{
			this.componAcompanhanteInteressado.GotFocus(sender, e);
		}
		/// <summary>
		/// The untyped catch swallows any exception and only sets e.Cancel. In Windows Forms this
		/// keeps focus on the control. Unlike the button handlers, nothing here records or shows an
		/// error.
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
		public void cpoAtendente_GotFocus(object sender, System.EventArgs e)
		{
			this.componAtendente.GotFocus(sender, e);
		}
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
		/// The component behind this field is the same one the edit handler stamps with today's
		/// date.
		/// </summary>
		public void cpoDataRegistro_GotFocus(object sender, System.EventArgs e)
		{
			this.componDataRegistro.GotFocus(sender, e);
		}
		/// <summary>
		/// Validates the typed date through the component. A rejected value cancels the event and
		/// focus stays on the field.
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
		/// <summary>
		/// This field is a check box, so Validate receives the bool Checked value rather than text.
		/// </summary>
		public void cpoDemonstrouInteresse_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{

			try
			{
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
				this.componHoraContatoAgendamento.Validate(this.cpoHoraContatoAgendamento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// The component behind this field is the same one the edit handler stamps with the current
		/// time.
		/// </summary>
		public void cpoHoraRegistro_GotFocus(object sender, System.EventArgs e)
		{
			this.componHoraRegistro.GotFocus(sender, e);
		}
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
		/// <summary>
		/// The component behind this field is the one the save handler reads to decide whether an
		/// empty appointment grid is allowed.
		/// </summary>
		public void cpoMotivoDesistencia_GotFocus(object sender, System.EventArgs e)
		{
			this.componMotivoDesistencia.GotFocus(sender, e);
		}
		/// <summary>
		/// Validates the typed reason. The save rule reads the integer value through the component,
		/// not this control's Text.
		/// </summary>
		public void cpoMotivoDesistencia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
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
		/// <summary>
		/// Another check-box field, so the bool Checked value goes to Validate.
		/// </summary>
		public void cpoPossuiContaBancaria_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{

			try
			{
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
				this.componPossuiOutrosFinanciamentos.Validate(this.cpoPossuiOutrosFinanciamentos.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Forwards focus to the component, like every other field.
		/// </summary>
		public void cpoPrazoSimuladoMeses_GotFocus(object sender, System.EventArgs e)
		{
			this.componPrazoSimuladoMeses.GotFocus(sender, e);
		}
		/// <summary>
		/// Passes the Text exactly as typed, with no trimming or conversion here. Any exception
		/// from the component only cancels the event.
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

		#endregion;
	}
}
