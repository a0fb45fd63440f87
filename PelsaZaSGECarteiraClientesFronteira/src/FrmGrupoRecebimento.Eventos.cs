/*
 * Handles the events of the receipt group data-entry form and hands nearly all record work to
 * componBrabevexFrm. Record actions (new, edit, delete, save, undo, search, close, fill) each run
 * the framework's Pre, action and Pos steps in that order, and some are first checked against the
 * venture rule or the PodeExcluir, PodeEditar and PodeInterromper checks. Each field's GotFocus
 * and Validating events go to its matching compon* object. Three validations (Correcao,
 * QuantidadeParcelas, ValorPrincipal) also recompute dependent values, and on failure they clear
 * the field. Errors share one rule: the thread's exception object keeps the first error recorded,
 * and ShowException displays it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Brabevex.Context;
using Brabevex.Client.Context;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Collections;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Event;
using Brabevex.Client;
using BrabevexThreadContext = Brabevex.Client.Context.BrabevexThreadContext;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>
	/// Formulário de Entrada de Dados do Grupo de Recebimento.
	/// </summary>
	public partial class FrmGrupoRecebimento : FrmBrabevexDataEntry
	{
		#region Métodos Públicos

		/// <summary>
		/// Initializes the framework component before anything else so later handlers can rely on
		/// componBrabevexFrm being prepared; the observation of the sale value starts only after that,
		/// and btnSinal is then disabled on every activation regardless of the mode the form opens
		/// in.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			IniciarObservacaoValorVendaProposta();
			btnSinal.Enabled = false;
		}

		/// <summary>
		/// Hands the refresh straight to the framework component; the form keeps no state of its
		/// own for it.
		/// </summary>
		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		/// <summary>
		/// Exposes the same componBrabevexFrm instance that Prepare initializes, so outside callers
		/// work on the form's own framework state, not a separate one.
		/// </summary>
		public BrabevexEntryForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		/// <summary>
		/// Narrows the base context with `as`, which gives null rather than throwing when the base
		/// Thread is some other type; the handlers below use this property for error reporting.
		/// </summary>
		public BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}

		/// <summary>
		/// Returns the form's resources field as is.
		/// </summary>
		public System.Resources.ResourceManager Resources
		{
			get { return resources; }
		}

		#endregion Métodos Públicos

		#region Métodos Privados

		/// <summary>
		/// Gets the installment frequency in months for a series type from the server. It packs the
		/// id into a one-entry hash table, turns that into a parameter DataSet through
		/// RMDataBroker, runs the named operation through ProcessOperation, and converts the single
		/// returned value to int.
		/// </summary>
		int ObterFrequenciaParcelasEmMeses(int idTipoSerie)
		{
            // Capacity 1 because exactly one parameter is sent.
            BrabevexHashTable param = new BrabevexHashTable(1);
            param["idTipoSerie"] = idTipoSerie;

            // MountParametersSet turns the hash table into the DataSet form that ProcessOperation
            // takes as input.
            System.Data.DataSet dsParam = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(param);
            System.Data.DataSet dsGrupoRecebimentoRet = componBrabevexFrm.ProcessOperation("ObterFrequenciaParcelasEmMeses2484", dsParam);
            // Convert.ToInt32 throws if the returned value is not numeric, so such a failure
            // leaves this method before the clean-up below runs.
            int result = Convert.ToInt32(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsGrupoRecebimentoRet));

			// Liberar objetos da memória.
			param.Dispose(); param = null;
			// Only the two input objects are released here, and only after the result has already
			// been read into a plain int.
			dsParam.Dispose(); dsParam = null;
            return result;
		}

		#endregion Métodos Privados

		#region Métodos Herdados

		/// <summary>
		/// btnCorrecao Click Event
		/// </summary>
		/// <param name="sender">Classe que disparou o evento.</param>
		/// <param name="e">Argumentos do Evento.</param>
		public void btnCorrecao_Click(object sender, EventArgs e)
		{  
		}
		
		/// <summary>
		/// btnIndiceCorrecao Click Event
		/// </summary>
		/// <param name="sender">Classe que disparou o evento.</param>
		/// <param name="e">Argumentos do Evento.</param>
		public void btnIndiceCorrecao_Click(object sender, EventArgs e)
		{  
		}
		
		/// <summary>
		/// btnIndiceCorrecaoAposEntrega Click Event
		/// </summary>
		/// <param name="sender">Classe que disparou o evento.</param>
		/// <param name="e">Argumentos do Evento.</param>
		public void btnIndiceCorrecaoAposEntrega_Click(object sender, EventArgs e)
		{  
		}
		
		/// <summary>
		/// btnSinal Click Event
		/// </summary>
		/// <param name="sender">Classe que disparou o evento.</param>
		/// <param name="e">Argumentos do Evento.</param>
		public void btnSinal_Click(object sender, EventArgs e)
		{  
		}
		
		/// <summary>
		/// btnBrabevexAdSearch Click Event
		/// </summary>
		/// <param name="sender">Classe que disparou o evento.</param>
		/// <param name="e">Argumentos do Evento.</param>
		public void btnBrabevexAdSearch_Click(object sender, EventArgs e)
		{
			// Advanced search takes two paths depending on the current framework event. In any
			// mode other than EDIT it prepares filtering for a new search. In EDIT it recovers the
			// objects instead.
			try
			{
				if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.EDIT)
					componBrabevexFrm.AdPrepareFiltering();
				else
					componBrabevexFrm.AdRecoverObjects();
			}
			catch(Exception exception)
			{
				// Shared error rule: a generic Unexpected error is raised only when no error
				// number is recorded yet, so a specific error already raised by the framework is
				// kept. ShowException then displays whichever error is recorded.
				if (((BrabevexThreadContext) Thread).Exception.Number == 0)
					((BrabevexThreadContext) Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// btnBrabevexClose Click Event
		/// </summary>
		/// <param name="sender">Classe que disparou o evento.</param>
		/// <param name="e">Argumentos do Evento.</param>
		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				System.Windows.Forms.DialogResult dialogResult;
				bool undoObjects;
				// ClosePre decides the dialog result and whether pending changes must be undone.
				// Both out values feed Close, so the three calls must stay in this order.
				componBrabevexFrm.ClosePre(out dialogResult, out undoObjects);
				componBrabevexFrm.Close(dialogResult, undoObjects);
				componBrabevexFrm.ClosePos();
			}
			catch(Exception exception)
			{
				if (((BrabevexThreadContext) Thread).Exception.Number == 0)
					((BrabevexThreadContext) Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// btnBrabevexDelete Click Event
		/// </summary>
		/// <param name="sender">Classe que disparou o evento.</param>
		/// <param name="e">Argumentos do Evento.</param>
		public void btnBrabevexDelete_Click(object sender, EventArgs e)
		{
			try
			{
				// This check applies only to a real click, where sender is not null. Code that
				// calls the handler with a null sender skips it and goes straight to the
				// PodeExcluir check.
				if (sender != null && EmpreendimentoAceitaApenasModelosPadraoRecebimento)
				{
					// Raising the error and showing it, then returning, ensures that none of the
					// framework delete steps run.
					Thread.Exception.Raise("OfficeManager", 6, "Não é permitido excluir uma série, pois esse empreendimento aceita somente modelos de recebimento padrão.");
					Thread.Presentation.ShowException();
					return;
				}

				// This refusal uses a plain information box instead of the thread exception, so it
				// is never recorded as an error.
				if (!PodeExcluir())
				{
					MessageBox.Show(this, "Um grupo de recebimento com recebimentos não pode ser excluído.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}

				// Pre, action and Pos run in sequence. If one throws, the later steps are skipped
				// and the catch below shows the error.
				componBrabevexFrm.DeleteObjectPre();
				componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();
			}
			catch(Exception exception)
			{
				if (((BrabevexThreadContext) Thread).Exception.Number == 0)
					((BrabevexThreadContext) Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// btnBrabevexEdit Click Event
		/// </summary>
		/// <param name="sender">Classe que disparou o evento.</param>
		/// <param name="e">Argumentos do Evento.</param>
		public void btnBrabevexEdit_Click(object sender, EventArgs e)
		{
			try
			{
				// A sender whose ToString gives "Interromper" selects the interruption path. For
				// example, a caller passing that string itself as sender gets it, because
				// string.ToString returns the same text. A null sender or an ordinary button takes
				// the normal edit path.
				bool interromper = (sender != null && sender.ToString() == "Interromper");
				if (interromper)
				{
					// Each path has its own permission check. Interruption is checked with
					// PodeInterromper and normal editing with PodeEditar, and each shows its own
					// refusal message.
					if (!PodeInterromper())
					{
						MessageBox.Show(this, "Um grupo de recebimento sem recebimentos ou totalmente recebido não pode ser interrompido.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}
				}
				else
				{
					if (!PodeEditar())
					{
						MessageBox.Show(this, "Um grupo de recebimento com recebimentos não pode ser editado.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}
				}

				// Both paths put the object into edit mode through the same three framework steps.
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();

				// InterromperMe runs only after EditObjectPos has finished, so the interruption is
				// applied to an object already in edit mode.
				if (interromper)
					this.InterromperMe();
			}
			catch(Exception exception)
			{
				if (((BrabevexThreadContext) Thread).Exception.Number == 0)
					((BrabevexThreadContext) Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// btnBrabevexFirst Click Event
		/// </summary>
		/// <param name="sender">Classe que disparou o evento.</param>
		/// <param name="e">Argumentos do Evento.</param>
		public void btnBrabevexFirst_Click(object sender, EventArgs e)
		{  

		}
		
		/// <summary>
		/// btnBrabevexHelp Click Event
		/// </summary>
		/// <param name="sender">Classe que disparou o evento.</param>
		/// <param name="e">Argumentos do Evento.</param>
		public void btnBrabevexHelp_Click(object sender, EventArgs e)
		{  
		}
		
		/// <summary>
		/// btnBrabevexLast Click Event
		/// </summary>
		/// <param name="sender">Classe que disparou o evento.</param>
		/// <param name="e">Argumentos do Evento.</param>
		public void btnBrabevexLast_Click(object sender, EventArgs e)
		{  
		}
		
		/// <summary>
		/// btnBrabevexNew Click Event
		/// </summary>
		/// <param name="sender">Classe que disparou o evento.</param>
		/// <param name="e">Argumentos do Evento.</param>
		public void btnBrabevexNew_Click(object sender, EventArgs e)
		{
			try
			{
				// Same venture rule as delete and undo: only non-null senders are blocked, so code
				// that passes null can still create a series.
				if (sender != null && EmpreendimentoAceitaApenasModelosPadraoRecebimento)
				{
					Thread.Exception.Raise("OfficeManager", 6, "Não é permitido criar uma série, pois esse empreendimento aceita somente modelos de recebimento padrão.");
					Thread.Presentation.ShowException();
					return;
				}
	
				// The framework must finish creating the object before anything else runs.
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();

				// SugerirValoresDefault runs only after CreateNewObjectPos has returned, so the
				// suggested values are written onto the newly created object.
				SugerirValoresDefault();
			}
			catch(Exception exception)
			{
				if (((BrabevexThreadContext) Thread).Exception.Number == 0)
					((BrabevexThreadContext) Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// btnBrabevexNext Click Event
		/// </summary>
		/// <param name="sender">Classe que disparou o evento.</param>
		/// <param name="e">Argumentos do Evento.</param>
		public void btnBrabevexNext_Click(object sender, EventArgs e)
		{  
		}
		
		/// <summary>
		/// btnBrabevexPrevious Click Event
		/// </summary>
		/// <param name="sender">Classe que disparou o evento.</param>
		/// <param name="e">Argumentos do Evento.</param>
		public void btnBrabevexPrevious_Click(object sender, EventArgs e)
		{  
		}
		
		/// <summary>
		/// btnBrabevexSave Click Event
		/// </summary>
		/// <param name="sender">Classe que disparou o evento.</param>
		/// <param name="e">Argumentos do Evento.</param>
		public void btnBrabevexSave_Click(object sender, EventArgs e)
		{
			try
			{
				TELOSOBJECT_EVENT_TYPE newBRABEVEXCoreFrmEvent;
				// SaveObjectPre yields the event the form moves to after saving, and that value is
				// handed unchanged to SaveObjectPos. If the server save throws, SaveObjectPos
				// never runs.
				componBrabevexFrm.SaveObjectPre(out newBRABEVEXCoreFrmEvent);
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos(newBRABEVEXCoreFrmEvent);
			}
			catch (Exception exception)
			{
				if (((BrabevexThreadContext) Thread).Exception.Number == 0)
					((BrabevexThreadContext) Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// btnBrabevexSearch Click Event
		/// </summary>
		/// <param name="sender">Classe que disparou o evento.</param>
		/// <param name="e">Argumentos do Evento.</param>
		public void btnBrabevexSearch_Click(object sender, EventArgs e)
		{
			try
			{
				// Search is a single framework call, wrapped in the same error reporting as the
				// other record actions.
				componBrabevexFrm.SearchObject();
			}
			catch(Exception exception)
			{
				if (((BrabevexThreadContext) Thread).Exception.Number == 0)
					((BrabevexThreadContext) Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// btnBrabevexState Click Event
		/// </summary>
		/// <param name="sender">Classe que disparou o evento.</param>
		/// <param name="e">Argumentos do Evento.</param>
		public void btnBrabevexState_Click(object sender, EventArgs e)
		{  
		}
		
		/// <summary>
		/// btnBrabevexUndo Click Event
		/// </summary>
		/// <param name="sender">Classe que disparou o evento.</param>
		/// <param name="e">Argumentos do Evento.</param>
		public void btnBrabevexUndo_Click(object sender, EventArgs e)
		{
			try
			{
				// Undo falls under the same venture rule as create and delete, with the same
				// null-sender exception.
				if (sender != null && EmpreendimentoAceitaApenasModelosPadraoRecebimento)
				{
					Thread.Exception.Raise("OfficeManager", 6, "Não é permitido remover uma série, pois esse empreendimento aceita somente modelos de recebimento padrão.");
					Thread.Presentation.ShowException();
					return;
				}

				TELOSOBJECT_EVENT_TYPE newBRABEVEXCoreFrmEvent;
				componBrabevexFrm.UndoObjectEventPre(out newBRABEVEXCoreFrmEvent);
				// UndoObjectEvent takes the event by ref and may change it, so UndoObjectEventPos
				// receives the value after that call, not the one set by UndoObjectEventPre.
				componBrabevexFrm.UndoObjectEvent(ref newBRABEVEXCoreFrmEvent);
				componBrabevexFrm.UndoObjectEventPos(newBRABEVEXCoreFrmEvent);
			}
			catch(Exception exception)
			{
				if (((BrabevexThreadContext) Thread).Exception.Number == 0)
					((BrabevexThreadContext) Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// btnTipoSerie Click Event
		/// </summary>
		/// <param name="sender">Classe que disparou o evento.</param>
		/// <param name="e">Argumentos do Evento.</param>
		public void btnTipoSerie_Click(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// GetDValue returns cpoCobrarTaxaBoleto default value.
		/// </summary>
		/// <returns> System Object </returns>
		private object cpoCobrarTaxaBoleto_GetDValue()
		{
			// Default values are returned as object, and their types differ: this one and
			// RecebeValorSeguro are bool, DiasCarenciaJuros is an int, and DiasCarenciaMulta and
			// Interrompido are strings.
			return true;
		}
		
		/// <summary>
		/// Focus handling is left entirely to the field's component; each GotFocus handler below
		/// does the same for its own field.
		/// </summary>
		public void cpoCobrarTaxaBoleto_GotFocus(object sender, EventArgs e)
		{
			componCobrarTaxaBoleto.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Check-box fields pass their Checked state, not their text. Any exception only cancels
		/// the event, which keeps focus on the field, and no message is shown from here.
		/// </summary>
		public void cpoCobrarTaxaBoleto_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componCobrarTaxaBoleto.Validate(cpoCobrarTaxaBoleto.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoCorrecao_GotFocus(object sender, EventArgs e)
		{
			componCorrecao.GotFocus(sender, e);
		}
		
		public void cpoCorrecao_Validating(object sender, CancelEventArgs e)
		{
			// Clearing first ensures that the Number == 0 test in the outer catch reflects only
			// errors raised during this validation.
			Thread.Exception.Clear();
			try
			{
				try
				{
					componCorrecao.Validate(cpoCorrecao.Text);
				}
				catch
				{
					// Raises OfficeManager code 1 with the typed text, then rethrows. The recorded
					// number is then non-zero, so the outer catch keeps this error instead of
					// adding a generic one.
					Thread.Exception.Raise("OfficeManager", 1, cpoCorrecao.Text);
					throw;
				}

				// The reajuste start-date requirement is recomputed only when the value actually
				// changed, not on every focus loss.
				if (componCorrecao.ValueChanged)
					ControlarObrigatoriedadeDataInicioReajuste();
			}
			catch(Exception exception)
			{
				// Of the three validations built this way, only this one resets WasShowed before
				// showing the error; QuantidadeParcelas and ValorPrincipal do not.
				Thread.Exception.WasShowed = false;
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message);
				Thread.Presentation.ShowException();
				// The field is cleared only after the error has been shown, and e.Cancel then
				// keeps focus on the now empty field.
				PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componCorrecao);
				e.Cancel = true;
			}
		}

		public void cpoDataBaseReajuste_GotFocus(object sender, EventArgs e)
		{
			componDataBaseReajuste.GotFocus(sender, e);
		}
		
		public void cpoDataBaseReajuste_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Date fields are validated from their text, with no local handling of dependent
				// fields; a failure only cancels and keeps focus.
				componDataBaseReajuste.Validate(cpoDataBaseReajuste.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoDataInicioReajuste_GotFocus(object sender, EventArgs e)
		{
			componDataInicioReajuste.GotFocus(sender, e);
		}
		
		public void cpoDataInicioReajuste_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componDataInicioReajuste.Validate(cpoDataInicioReajuste.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoDataPrimeiroVencimento_GotFocus(object sender, EventArgs e)
		{
			componDataPrimeiroVencimento.GotFocus(sender, e);
		}
		
		public void cpoDataPrimeiroVencimento_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Same plain pattern: the component validates the text, and any exception cancels
				// leaving the field without a message from this handler.
				componDataPrimeiroVencimento.Validate(cpoDataPrimeiroVencimento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoDeflacao_GotFocus(object sender, EventArgs e)
		{
			componDeflacao.GotFocus(sender, e);
		}
		
		public void cpoDeflacao_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componDeflacao.Validate(cpoDeflacao.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoDescricao_GotFocus(object sender, EventArgs e)
		{
			componDescricao.GotFocus(sender, e);
		}
		
		public void cpoDescricao_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componDescricao.Validate(cpoDescricao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// GetDValue returns cpoDiasCarenciaJuros default value.
		/// </summary>
		/// <returns> System Object </returns>
		private object cpoDiasCarenciaJuros_GetDValue()
		{
			// Unlike DiasCarenciaMulta below, this default is the integer 0, not the string "0".
			return 0;
		}
		
		public void cpoDiasCarenciaJuros_GotFocus(object sender, EventArgs e)
		{
			componDiasCarenciaJuros.GotFocus(sender, e);
		}
		
		public void cpoDiasCarenciaJuros_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// The field is validated from its text even though its default is an integer, so
				// the component always receives a string here.
				componDiasCarenciaJuros.Validate(cpoDiasCarenciaJuros.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// GetDValue returns cpoDiasCarenciaMulta default value.
		/// </summary>
		/// <returns> System Object </returns>
		private object cpoDiasCarenciaMulta_GetDValue()
		{
			// Returned as the string "0", not a number.
			return "0";
		}
		
		public void cpoDiasCarenciaMulta_GotFocus(object sender, EventArgs e)
		{
			componDiasCarenciaMulta.GotFocus(sender, e);
		}
		
		public void cpoDiasCarenciaMulta_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componDiasCarenciaMulta.Validate(cpoDiasCarenciaMulta.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoIncidenciaJurosSoAposEntreg_GotFocus(object sender, EventArgs e)
		{
			componIncidenciaJurosSoAposEntreg.GotFocus(sender, e);
		}
		
		public void cpoIncidenciaJurosSoAposEntreg_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componIncidenciaJurosSoAposEntreg.Validate(cpoIncidenciaJurosSoAposEntreg.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoIndiceCorrecao_GotFocus(object sender, EventArgs e)
		{
			componIndiceCorrecao.GotFocus(sender, e);
		}
		
		public void cpoIndiceCorrecao_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componIndiceCorrecao.Validate(cpoIndiceCorrecao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoIndiceCorrecaoAposEntrega_GotFocus(object sender, EventArgs e)
		{
			componIndiceCorrecaoAposEntrega.GotFocus(sender, e);
		}
		
		public void cpoIndiceCorrecaoAposEntrega_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componIndiceCorrecaoAposEntrega.Validate(cpoIndiceCorrecaoAposEntrega.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// GetDValue returns cpoInterrompido default value.
		/// </summary>
		/// <returns> System Object </returns>
		private object cpoInterrompido_GetDValue()
		{
			// Returned as the string "false", while cpoInterrompido is validated through its
			// Checked state.
			return "false";
		}
		
		public void cpoInterrompido_GotFocus(object sender, EventArgs e)
		{
			componInterrompido.GotFocus(sender, e);
		}
		
		public void cpoInterrompido_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componInterrompido.Validate(cpoInterrompido.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoPercentualDesconto_GotFocus(object sender, EventArgs e)
		{
			componPercentualDesconto.GotFocus(sender, e);
		}
		
		public void cpoPercentualDesconto_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// The discount percentage is validated only on its own; nothing in this handler
				// updates other fields.
				componPercentualDesconto.Validate(cpoPercentualDesconto.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoPercentualJurosDiaAtraso_GotFocus(object sender, EventArgs e)
		{
			componPercentualJurosDiaAtraso.GotFocus(sender, e);
		}
		
		public void cpoPercentualJurosDiaAtraso_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componPercentualJurosDiaAtraso.Validate(cpoPercentualJurosDiaAtraso.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoPercentualMultaAtraso_GotFocus(object sender, EventArgs e)
		{
			componPercentualMultaAtraso.GotFocus(sender, e);
		}
		
		public void cpoPercentualMultaAtraso_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componPercentualMultaAtraso.Validate(cpoPercentualMultaAtraso.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoPercentualPrecoVenda_GotFocus(object sender, EventArgs e)
		{
			componPercentualPrecoVenda.GotFocus(sender, e);
		}
		
		public void cpoPercentualPrecoVenda_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componPercentualPrecoVenda.Validate(cpoPercentualPrecoVenda.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoQuantidadeParcelas_GotFocus(object sender, EventArgs e)
		{
			componQuantidadeParcelas.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Built the same way as cpoCorrecao_Validating: the thread exception is cleared, an
		/// invalid value is recorded under code 1 with the typed text, and on failure the error is
		/// shown, the component cleared and focus kept.
		/// </summary>
		public void cpoQuantidadeParcelas_Validating(object sender, CancelEventArgs e)
		{
			Thread.Exception.Clear();
			try
			{
				try
				{
					componQuantidadeParcelas.Validate(cpoQuantidadeParcelas.Text);
				}
				catch
				{
					Thread.Exception.Raise("OfficeManager", 1, cpoQuantidadeParcelas.Text);
					throw;
				}

				// The installment value is recalculated only when the quantity really changed, so
				// leaving the field unchanged triggers no recalculation.
				if (componQuantidadeParcelas.ValueChanged)
					AtualizarValorParcelas();
			}
			catch(Exception exception)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message);
				Thread.Presentation.ShowException();
				PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componQuantidadeParcelas);
				e.Cancel = true;
			}
		}

		/// <summary>
		/// GetDValue returns cpoRecebeValorSeguro default value.
		/// </summary>
		/// <returns> System Object </returns>
		private object cpoRecebeValorSeguro_GetDValue()
		{
			// Default is the bool false.
			return false;
		}
		
		public void cpoRecebeValorSeguro_GotFocus(object sender, EventArgs e)
		{
			componRecebeValorSeguro.GotFocus(sender, e);
		}
		
		public void cpoRecebeValorSeguro_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componRecebeValorSeguro.Validate(cpoRecebeValorSeguro.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoRetroagir_GotFocus(object sender, EventArgs e)
		{
			componRetroagir.GotFocus(sender, e);
		}
		
		public void cpoRetroagir_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Retroagir is validated as text, even though its name reads like a flag; only the
				// component decides what it accepts.
				componRetroagir.Validate(cpoRetroagir.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoSequencial_GotFocus(object sender, EventArgs e)
		{
			componSequencial.GotFocus(sender, e);
		}
		
		public void cpoSequencial_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componSequencial.Validate(cpoSequencial.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoSinal_GotFocus(object sender, EventArgs e)
		{
			componSinal.GotFocus(sender, e);
		}
		
		public void cpoSinal_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// The sinal field is validated as text. btnSinal itself is disabled in Prepare,
				// and its click handler is empty.
				componSinal.Validate(cpoSinal.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoStatusRecebimento_GotFocus(object sender, EventArgs e)
		{
			componStatusRecebimento.GotFocus(sender, e);
		}
		
		public void cpoStatusRecebimento_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componStatusRecebimento.Validate(cpoStatusRecebimento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoSubstituido_GotFocus(object sender, EventArgs e)
		{
			componSubstituido.GotFocus(sender, e);
		}
		
		public void cpoSubstituido_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Substituido is a check box, so its Checked state is what gets validated.
				componSubstituido.Validate(cpoSubstituido.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoTaxaJurosMensal_GotFocus(object sender, EventArgs e)
		{
			componTaxaJurosMensal.GotFocus(sender, e);
		}
		
		public void cpoTaxaJurosMensal_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componTaxaJurosMensal.Validate(cpoTaxaJurosMensal.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoTipoAmortizacao_GotFocus(object sender, EventArgs e)
		{
			componTipoAmortizacao.GotFocus(sender, e);
		}
		
		public void cpoTipoAmortizacao_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componTipoAmortizacao.Validate(cpoTipoAmortizacao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTipoSerie_GotFocus(object sender, EventArgs e)
		{
			componTipoSerie.GotFocus(sender, e);
		}
		
		public void cpoTipoSerie_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// The series type is validated as text through its component, and no dependent
				// value is recomputed here.
				componTipoSerie.Validate(cpoTipoSerie.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoTirarCorrecaoAntecipacaoParcel_GotFocus(object sender, EventArgs e)
		{
			componTirarCorrecaoAntecipacaoParcel.GotFocus(sender, e);
		}
		
		public void cpoTirarCorrecaoAntecipacaoParcel_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componTirarCorrecaoAntecipacaoParcel.Validate(cpoTirarCorrecaoAntecipacaoParcel.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoValorParcelas_GotFocus(object sender, EventArgs e)
		{
			componValorParcelas.GotFocus(sender, e);
		}
		
		public void cpoValorParcelas_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componValorParcelas.Validate(cpoValorParcelas.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoValorPrincipal_GotFocus(object sender, EventArgs e)
		{
			componValorPrincipal.GotFocus(sender, e);
		}
		
		public void cpoValorPrincipal_Validating(object sender, CancelEventArgs e)
		{
			// Cleared so that only errors from this validation decide whether a generic error is
			// added below.
			Thread.Exception.Clear();
			try
			{
				try
				{
					componValorPrincipal.Validate(cpoValorPrincipal.Text);
				}
				catch
				{
					Thread.Exception.Raise("OfficeManager", 1, cpoValorPrincipal.Text);
					throw;
				}

				if (componValorPrincipal.ValueChanged)
				{
					// A value can pass the component's own validation and still be rejected here.
					// For example, "-10" is accepted by Validate, but ObterValorCampoDecimal gives
					// -10 < 0, so code 1 is raised and an exception with FullDescription is
					// thrown. Because the recorded number is now non-zero, the catch keeps that
					// message, clears the field and cancels.
					if (PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componValorPrincipal) < 0)
					{
						Thread.Exception.Raise("OfficeManager", 1, "Valor não pode ser menor que zero.");
						throw new System.Exception(Thread.Exception.FullDescription);
					}

					// The sale-price percentage is updated first and the installment values
					// second, and both run only after the non-negative check has passed.
					AtualizarPercentualPrecoVenda();
					AtualizarValorParcelas();
				}
			}
			catch(Exception exception)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message);
				Thread.Presentation.ShowException();
				PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componValorPrincipal);
				e.Cancel = true;
			}
		}
		
		public void brabevexDescLine_Refresh()
		{
			try
			{
				// Reads the description line from the framework component and writes it straight
				// back, which refreshes its display.
				string descLineMode = componBrabevexFrm.GetDescLine();
				componBrabevexFrm.SetDescLine(descLineMode);
			}
			catch(Exception exception)
			{
				if (((BrabevexThreadContext) Thread).Exception.Number == 0)
					((BrabevexThreadContext) Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}

		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				// Fill runs the framework's three fill steps, passing the refreshing flag to each.
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);

				// The three form rules are applied again after every fill, in this order:
				// enablement for interruption, then the venture-based configuration, then the
				// reajuste start-date requirement. If a fill step throws, none of them is applied.
				ControlarHabilitacaoCasoInterrupcao();
				ConfigurarFormularioConformeEmpreendimento();
				ControlarObrigatoriedadeDataInicioReajuste();
			}
			catch (Exception exception)
			{
				if (((BrabevexThreadContext) Thread).Exception.Number == 0)
					((BrabevexThreadContext) Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Empty hook: leaving an expansion does nothing on this form.
		/// </summary>
		public void brabevexObject_LeaveExpansion()
		{  
		}

		/// <summary>
		/// Empty hook: tree updates do nothing on this form.
		/// </summary>
		public void brabevexObject_UpdateTree()
		{  
		}
		#endregion Métodos Herdados
	}
}
