/*
 * Backs a data-entry form, wiring its button clicks, field focus and validation events, alarm grid
 * callbacks and object events to the form component held in componBrabevexFrm and to one component
 * per field. Most command handlers run a Pre, main and Pos step on that component inside
 * try/catch. On failure they raise a generic error on the thread's exception holder only when none
 * is recorded yet, then show it. Save and edit add checks on the lot, a daily shipping limit and
 * the gross weight, and start or stop scale reading through CtrlBalanca. The helper methods at the
 * end each call one named server operation through ProcessOperation and convert its single
 * returned value.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using Brabevex.Client.Context;
using BrabevexThreadContext = Brabevex.Client.Context.BrabevexThreadContext;
using Brabevex.Context;
using Brabevex.Event;
using Brabevex.Collections;
using Brabevex.Client;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	/// <summary>
	/// Brabevex DataEntry Form.
	/// </summary>
	public partial class FrmSaidaProdutoAcabadoBitrem : FrmBrabevexDataEntry
	{
		/// <summary>
		/// Brabevex DataEntry Prepare Form
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
			((BrabevexForm) componBrabevexFrm).Prepare(activationInfo, container, returnedInfo);
		}
		/// <summary>
		/// Forwards to the form component viewed as a BrabevexForm; the cast throws
		/// InvalidCastException if componBrabevexFrm is some other entry form type.
		/// </summary>
		public virtual void RefreshObjects() {
			((BrabevexForm) componBrabevexFrm).RefreshObjects();
		}

		/// <summary>
		/// Exposes the same component that the handlers use. The server helper methods below cast
		/// it to BrabevexClientObject to reach the thread's RMDataBroker.
		/// </summary>
		public BrabevexEntryForm FormCompon {
			get { return componBrabevexFrm; } 
		}

		/// <summary>
		/// Get Layer Parameters
		/// </summary>
		public new BrabevexThreadContext  Thread {
			// Hides the base Thread with a typed view. Because it uses `as`, the result is null
			// rather than an exception when the base context is some other type. The catch blocks
			// below read Thread.Exception and Thread.Presentation through it.
			get { return base.Thread as BrabevexThreadContext;} 
		}
		//<mastersonly>


		///<tag type="COMMAND_EVENT">
		///<name>btnActEmitirTicket_Click</name>
		public void btnActEmitirTicket_Click(object sender, System.EventArgs e) {
		}//btnActEmitirTicket_Click

		///<tag type="COMMAND_EVENT">
		///<name>btnBalanceiroSaida_Click</name>
		public void btnBalanceiroSaida_Click(object sender, System.EventArgs e) {
		}//btnBalanceiroSaida_Click

		///<tag type="COMMAND_EVENT">
		///<name>btnCliente_Click</name>
		public void btnCliente_Click(object sender, System.EventArgs e) {
		}//btnCliente_Click

		///<tag type="COMMAND_EVENT">
		///<name>btnCodigoFrete_Click</name>
		public void btnCodigoFrete_Click(object sender, System.EventArgs e) {
		}//btnCodigoFrete_Click

		///<tag type="COMMAND_EVENT">
		///<name>btnLote_Click</name>
		public void btnLote_Click(object sender, System.EventArgs e) {
		}//btnLote_Click

		///<tag type="COMMAND_EVENT">
		///<name>btnMotorista_Click</name>
		public void btnMotorista_Click(object sender, System.EventArgs e) {
		}//btnMotorista_Click

		///<tag type="COMMAND_EVENT">
		///<name>btnPararLeitura_Click</name>
		public void btnPararLeitura_Click(object sender, System.EventArgs e) {
		}//btnPararLeitura_Click

		///<tag type="COMMAND_EVENT">
		///<name>btnProduto_Click</name>
		public void btnProduto_Click(object sender, System.EventArgs e) {
		}//btnProduto_Click

		///<tag type="COMMAND_EVENT">
		///<name>btnBrabevexAdSearch_Click</name>
		public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e) {
            // Advanced search picks its action from the object's current event, so the same button
            // behaves differently while a record is being edited.
            try
            {
                // Outside EDIT the component prepares a filter for a new search. During EDIT it
                // recovers objects instead, leaving the edit in progress.
                if (((BrabevexForm)componBrabevexFrm).Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.EDIT)
                    componBrabevexFrm.AdPrepareFiltering();
                else
                    componBrabevexFrm.AdRecoverObjects();
            }
            catch (Exception ex)
            {
                // A Number of 0 means nothing has been raised yet, so the exception is wrapped as
                // ErrorGenericSmall with its own message. An error raised earlier, such as a
                // business check that raises and then throws, keeps its own number and text.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", (int)OfficemanagerErrors.ErrorGenericSmall, ex.Message, ex);

                // Shows whichever error is now held on the thread context. The exception is not
                // rethrown, so the click ends here.
                Thread.Presentation.ShowException();
            }
		}//btnBrabevexAdSearch_Click

		///<tag type="COMMAND_EVENT">
		///<name>btnBrabevexClose_Click</name>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e) {
            // Closing needs this exact order, because Close consumes the dialog result and the
            // ignore-change flag that ClosePre returns through out parameters. ClosePos runs only
            // if Close did not throw.
            try
            {
                DialogResult returnedDialogResult;
                bool ignoreChange;

                ((BrabevexForm)componBrabevexFrm).ClosePre(out returnedDialogResult, out ignoreChange);
                ((BrabevexForm)componBrabevexFrm).Close(returnedDialogResult, ignoreChange);
                ((BrabevexForm)componBrabevexFrm).ClosePos();
            }
            catch (Exception ex)
            {
                // Same routing as the other handlers: a specific error already raised wins over
                // the generic wrapper.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", (int)OfficemanagerErrors.ErrorGenericSmall, ex.Message, ex);

                // Displays the error; the form stays open when any close step threw.
                Thread.Presentation.ShowException();
            }
		}//btnBrabevexClose_Click

		///<tag type="COMMAND_EVENT">
		///<name>btnBrabevexDelete_Click</name>
		public void btnBrabevexDelete_Click(object sender, System.EventArgs e) {
            try
            {
                // Pre runs before the delete. If it throws, DeleteObject and DeleteObjectPos are
                // skipped and only the error is shown.
                componBrabevexFrm.DeleteObjectPre();
                componBrabevexFrm.DeleteObject();
                // The post step runs only after DeleteObject returned normally.
                componBrabevexFrm.DeleteObjectPos();
            }
            catch (Exception ex)
            {
                // The wrapper is applied only when the delete steps did not raise their own error.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", (int)OfficemanagerErrors.ErrorGenericSmall, ex.Message, ex);

                Thread.Presentation.ShowException();
            }
		}//btnBrabevexDelete_Click

		///<tag type="COMMAND_EVENT">
		///<name>btnBrabevexEdit_Click</name>
		public void btnBrabevexEdit_Click(object sender, System.EventArgs e) {
            // Before the component enters edit mode, two guards must pass: the vehicle needs
            // two-stage weighing, and the ticket is not already complete.
            try
            {
                // VeiculoNecessitaPesagemEmDuasEtapas false means editing is refused outright.
                if (!VeiculoNecessitaPesagemEmDuasEtapas)
                {
                    // This Portuguese text is the message shown to the operator when the vehicle
                    // does not need two-stage weighing.
                    string mensagemErro = "O veículo informado no ticket não necessita da pessagem em duas etapas.";
                    Thread.Exception.Raise("OfficeManager", (int)ErroMensagem.OFFICEMANAGER_ERRO, mensagemErro);
                    // Throwing after the Raise sends control to the catch. There Number is no
                    // longer 0, so this message is shown instead of the generic one.
                    throw new Exception(Thread.Exception.FullDescription);
                }

                //verifica se todos campos necessitam de preenchimento estão preenchidos
                if (cpoPesoBruto2.Text.Equals("") == false && cpoPesoLiquido.Text.Equals("") == false && cpoTara.Text.Equals("") == false && cpoDataSaida.Text.Equals("") == false)
                {
                    // Reached when the second gross weight, net weight, tare and exit date are all
                    // non-empty, which marks the weighing as finished. The error is shown and the
                    // handler returns without throwing. For example, with only the tare empty the
                    // condition is false and editing goes ahead.
                    Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, (int)ErroMensagem.OFFICEMANAGER_LIBERAR_PARA_EDICAO_DISTRIBUICAO_BALANCA_ERRO);
                    Thread.Presentation.ShowException();
                    return;
                }

                // Edit mode is entered only after both guards pass; Pre, main and Pos run in that
                // order.
                componBrabevexFrm.EditObjectPre();
                componBrabevexFrm.EditObject();
                componBrabevexFrm.EditObjectPos();

                // pesagem em curso
                if (CtrlBalanca != null)
                {
                    // The scale controller may be null, and then the automatic weight steps are
                    // skipped. Automatic weight is allowed first, and reading is then restarted so
                    // the new reading can reach the form.
                    CtrlBalanca.PermitirPesoAutomatico();
                    CtrlBalanca.ReiniciarLeituraBalanca();
                }
                // CrivoEdicaoPesoBruto runs after the object is already in edit mode and after the
                // scale is restarted.
                CrivoEdicaoPesoBruto();
                //corrige o problema da lupa pre-definir não desaparecer caso a pesagem tenha sido automatica
                CorrigirProblemaLupa();
            }
            catch (Exception ex)
            {
                // Errors from the guards keep their own messages; failures from the edit steps get
                // the generic wrapper.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", (int)OfficemanagerErrors.ErrorGenericSmall, ex.Message, ex);

                Thread.Presentation.ShowException();
            }
		}//btnBrabevexEdit_Click

		///<tag type="COMMAND_EVENT">
		///<name>btnBrabevexFirst_Click</name>
		public void btnBrabevexFirst_Click(object sender, System.EventArgs e) {
		}//btnBrabevexFirst_Click

		///<tag type="COMMAND_EVENT">
		///<name>btnBrabevexHelp_Click</name>
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e) {
		}//btnBrabevexHelp_Click

		///<tag type="COMMAND_EVENT">
		///<name>btnBrabevexLast_Click</name>
		public void btnBrabevexLast_Click(object sender, System.EventArgs e) {
		}//btnBrabevexLast_Click

		///<tag type="COMMAND_EVENT">
		///<name>btnBrabevexNew_Click</name>
		public void btnBrabevexNew_Click(object sender, System.EventArgs e) {
            // Creating a record follows the same three-step pattern. A throw in one step skips the
            // steps after it.
            try
            {
                componBrabevexFrm.CreateNewObjectPre();
                componBrabevexFrm.CreateNewObject();
                componBrabevexFrm.CreateNewObjectPos();
            }
            catch (Exception ex)
            {
                // Wraps the failure generically unless a step already raised a specific error.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", (int)OfficemanagerErrors.ErrorGenericSmall, ex.Message, ex);

                Thread.Presentation.ShowException();
            }
		}//btnBrabevexNew_Click

		///<tag type="COMMAND_EVENT">
		///<name>btnBrabevexNext_Click</name>
		public void btnBrabevexNext_Click(object sender, System.EventArgs e) {
		}//btnBrabevexNext_Click

		///<tag type="COMMAND_EVENT">
		///<name>btnBrabevexPrevious_Click</name>
		public void btnBrabevexPrevious_Click(object sender, System.EventArgs e) {
		}//btnBrabevexPrevious_Click

		///<tag type="COMMAND_EVENT">
		///<name>btnBrabevexSave_Click</name>
		public void btnBrabevexSave_Click(object sender, System.EventArgs e) {
            // Save checks the lot and the daily limit, then validates the gross weight, and only
            // then persists. After a successful save it stops the scale and runs the alarm check.
            try
            {
                // existe lote ?
                if (componLote.PKValue != System.DBNull.Value)
                { 
                    // caso o ticket possua alguma nota fiscal associada
                    // desconsiderar a regra de validação do limite diário
                    if (!NotaFiscalxTicket() && !VerificarPossibilidadeExpedicao(PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoData(componDataSaida), PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componPesoLiquido), Convert.ToInt32(componLote.PKValue)))
                    {
                        // Reached only when a lot is set. Because && short-circuits, a ticket with
                        // a linked invoice (NotaFiscalxTicket true) never calls
                        // VerificarPossibilidadeExpedicao. The limit check receives the exit date,
                        // the net weight and the lot PK converted to int.
                        Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, (int)ErroMensagem.OFFICEMANAGER_LIMITE_EXPEDICAO_DIARIA_ERRO, "O peso líquido extrapola o limite de expedição diária.");
                        // Throws so the catch shows the limit error and nothing is saved.
                        throw new Exception(Thread.Exception.FullDescription);
                    }
                }
                else
                {
                    // A DBNull lot PK blocks the save. The message is built from three literals
                    // joined with a period.
                    Thread.Exception.Raise("f-Siderurgia", (int)ErroMensagem.SIDERURGIA_IMPOSSIVEL_DETERMINAR_LOTE, "Impossível determinar Lote" + "." + "Informe o Lote");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                // validação do peso bruto
                CancelEventArgs validatingEvent = new CancelEventArgs();
                // The gross weight is checked with the automatic flag forced to false. When the
                // check cancels the local CancelEventArgs, the save does not go ahead.
                ValidarPesoBruto(validatingEvent, false);
                // A cancelled check returns quietly from this handler. Nothing is saved and the
                // scale is not stopped, so the operator can correct the weight.
                if (validatingEvent.Cancel)
                    return;

                // SaveObjectPre reports through an out parameter which event is being saved.
                // SaveObjectPos needs that same value after the server save.
                TELOSOBJECT_EVENT_TYPE savedEvent;
                componBrabevexFrm.SaveObjectPre(out savedEvent);
                // Persists on the server between the pre and post steps. If it throws, the post
                // step, the scale stop and the alarm check are all skipped.
                componBrabevexFrm.SaveObjectOnServer();
                componBrabevexFrm.SaveObjectPos(savedEvent);

                // parar a leitura automática da balança
                if (CtrlBalanca != null)
                {
                    // The scale stops only after a successful save. A failed save leaves it
                    // reading.
                    CtrlBalanca.PararLeituraBalanca();
                }

                // The alarm check runs last, once the ticket is saved.
                CrivoAlarmePesagemTicket();
            }
            catch (Exception ex)
            {
                // A business error raised above keeps its number; other failures become the
                // generic error.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", (int)OfficemanagerErrors.ErrorGenericSmall, ex.Message, ex);

                Thread.Presentation.ShowException();
            }
		}//btnBrabevexSave_Click

		///<tag type="COMMAND_EVENT">
		///<name>btnBrabevexSearch_Click</name>
		public void btnBrabevexSearch_Click(object sender, System.EventArgs e) {
            try
            {
                // Search is a single component call with the usual error routing.
                componBrabevexFrm.SearchObject();
            }
            catch (Exception ex)
            {
                // Falls back to the generic error when the search raised none.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", (int)OfficemanagerErrors.ErrorGenericSmall, ex.Message, ex);

                Thread.Presentation.ShowException();
            }
		}//btnBrabevexSearch_Click

		///<tag type="COMMAND_EVENT">
		///<name>btnBrabevexState_Click</name>
		public void btnBrabevexState_Click(object sender, System.EventArgs e) {
		}//btnBrabevexState_Click

		///<tag type="COMMAND_EVENT">
		///<name>btnBrabevexUndo_Click</name>
		public void btnBrabevexUndo_Click(object sender, System.EventArgs e) {
            // Undo passes one event value through all three steps and then stops the scale.
            try
            {
                // UndoObjectEventPre sets this value. UndoObjectEvent takes it by ref and may
                // change it, and UndoObjectEventPos receives the possibly updated value.
                TELOSOBJECT_EVENT_TYPE undoEvent;

                ((BrabevexDataForm)componBrabevexFrm).UndoObjectEventPre(out undoEvent);
                ((BrabevexDataForm)componBrabevexFrm).UndoObjectEvent(ref undoEvent);
                ((BrabevexDataForm)componBrabevexFrm).UndoObjectEventPos(undoEvent);

                // parar a leitura automática da balança
                if (CtrlBalanca != null)
                {
                    // Undo also stops automatic scale reading, whether or not an edit had
                    // restarted it.
                    CtrlBalanca.PararLeituraBalanca();
                }

                // The same correction that edit runs is applied after undo.
                CorrigirProblemaLupa();
            }
            catch (Exception ex)
            {
                // Any failure in the undo steps or in stopping the scale ends here.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", (int)OfficemanagerErrors.ErrorGenericSmall, ex.Message, ex);

                Thread.Presentation.ShowException();
            }
		}//btnBrabevexUndo_Click

		///<tag type="COMMAND_EVENT">
		///<name>btnTipoConjuntoVeiculo_Click</name>
		public void btnTipoConjuntoVeiculo_Click(object sender, System.EventArgs e) {
		}//btnTipoConjuntoVeiculo_Click

		///<tag type="COMMAND_EVENT">
		///<name>btnTransportador_Click</name>
		public void btnTransportador_Click(object sender, System.EventArgs e) {
		}//btnTransportador_Click

		///<tag type="COMMAND_EVENT">
		///<name>btnVeiculo_Click</name>
		public void btnVeiculo_Click(object sender, System.EventArgs e) {
		}//btnVeiculo_Click

		///<tag type="ATOMIC_EVENT">
		///<name>cpoAlarmado_GotFocus</name>
		public void cpoAlarmado_GotFocus(object sender, System.EventArgs e) {
			// Focus handling is delegated to the field's component.
			componAlarmado.GotFocus(sender, e);		
		}//cpoAlarmado_GotFocus

		///<tag type="ATOMIC_EVENT">
		///<name>cpoAlarmado_Validating</name>
		public void cpoAlarmado_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// The checkbox passes its bool Checked state, whereas the text fields pass their
				// Text.
				componAlarmado.Validate(cpoAlarmado.Checked);
			}
			catch(Exception) {
				// A throw from Validate is swallowed and the event is cancelled. In WinForms a
				// cancelled Validating event keeps focus on the control; no message is shown from
				// this handler.
				e.Cancel = true;
			}
		}//cpoAlarmado_Validating

		///<tag type="ATOMIC_EVENT">
		///<name>cpoBalanceiroSaida_GotFocus</name>
		public void cpoBalanceiroSaida_GotFocus(object sender, System.EventArgs e) {
			componBalanceiroSaida.GotFocus(sender, e);		
		}//cpoBalanceiroSaida_GotFocus

		///<tag type="ATOMIC_EVENT">
		///<name>cpoBalanceiroSaida_Validating</name>
		public void cpoBalanceiroSaida_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// Text is handed to the component as typed; it decides whether the value is
				// acceptable.
				componBalanceiroSaida.Validate(cpoBalanceiroSaida.Text);
			}
			catch(Exception) {
				e.Cancel = true;
			}
		}//cpoBalanceiroSaida_Validating

		///<tag type="ATOMIC_EVENT">
		///<name>cpoCliente_GotFocus</name>
		public void cpoCliente_GotFocus(object sender, System.EventArgs e) {
			componCliente.GotFocus(sender, e);		
		}//cpoCliente_GotFocus

		///<tag type="ATOMIC_EVENT">
		///<name>cpoCliente_Validating</name>
		public void cpoCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// Same validate-or-cancel pattern as the other text fields.
				componCliente.Validate(cpoCliente.Text);
			}
			catch(Exception) {
				e.Cancel = true;
			}
		}//cpoCliente_Validating

		///<tag type="ATOMIC_EVENT">
		///<name>cpoCodigoFrete_GotFocus</name>
		public void cpoCodigoFrete_GotFocus(object sender, System.EventArgs e) {
			componCodigoFrete.GotFocus(sender, e);		
		}//cpoCodigoFrete_GotFocus

		///<tag type="ATOMIC_EVENT">
		///<name>cpoCodigoFrete_Validating</name>
		public void cpoCodigoFrete_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componCodigoFrete.Validate(cpoCodigoFrete.Text);
			}
			catch(Exception) {
				e.Cancel = true;
			}
		}//cpoCodigoFrete_Validating

		///<tag type="ATOMIC_EVENT">
		///<name>cpoDataSaida_GotFocus</name>
		public void cpoDataSaida_GotFocus(object sender, System.EventArgs e) {
			componDataSaida.GotFocus(sender, e);		
		}//cpoDataSaida_GotFocus

		///<tag type="ATOMIC_EVENT">
		///<name>cpoDataSaida_Validating</name>
		public void cpoDataSaida_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// The exit date is validated from its raw text. Save later reads the value through
				// Utilidades.ObterValorCampoData on the component.
				componDataSaida.Validate(cpoDataSaida.Text);
			}
			catch(Exception) {
				e.Cancel = true;
			}
		}//cpoDataSaida_Validating

		///<tag type="ATOMIC_EVENT">
		///<name>cpoDiferenca_GotFocus</name>
		public void cpoDiferenca_GotFocus(object sender, System.EventArgs e) {
			componDiferenca.GotFocus(sender, e);		
		}//cpoDiferenca_GotFocus

		///<tag type="ATOMIC_EVENT">
		///<name>cpoDiferenca_Validating</name>
		public void cpoDiferenca_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// The difference field is validated like any other, though VerificarDiferença is
				// called from the weight handlers and not from here.
				componDiferenca.Validate(cpoDiferenca.Text);
			}
			catch(Exception) {
				e.Cancel = true;
			}
		}//cpoDiferenca_Validating

		///<tag type="ATOMIC_EVENT">
		///<name>cpoHoraSaida_GotFocus</name>
		public void cpoHoraSaida_GotFocus(object sender, System.EventArgs e) {
			componHoraSaida.GotFocus(sender, e);		
		}//cpoHoraSaida_GotFocus

		///<tag type="ATOMIC_EVENT">
		///<name>cpoHoraSaida_Validating</name>
		public void cpoHoraSaida_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componHoraSaida.Validate(cpoHoraSaida.Text);
			}
			catch(Exception) {
				e.Cancel = true;
			}
		}//cpoHoraSaida_Validating

		///<tag type="ATOMIC_EVENT">
		///<name>cpoLote_GotFocus</name>
		public void cpoLote_GotFocus(object sender, System.EventArgs e) {
			componLote.GotFocus(sender, e);		
		}//cpoLote_GotFocus

		///<tag type="ATOMIC_EVENT">
		///<name>cpoLote_Validating</name>
		public void cpoLote_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// The lot component validated here supplies the PKValue that save checks for
				// DBNull.
				componLote.Validate(cpoLote.Text);
			}
			catch(Exception) {
				e.Cancel = true;
			}
		}//cpoLote_Validating

		///<tag type="ATOMIC_EVENT">
		///<name>cpoMotorista_GotFocus</name>
		public void cpoMotorista_GotFocus(object sender, System.EventArgs e) {
			componMotorista.GotFocus(sender, e);		
		}//cpoMotorista_GotFocus

		///<tag type="ATOMIC_EVENT">
		///<name>cpoMotorista_Validating</name>
		public void cpoMotorista_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componMotorista.Validate(cpoMotorista.Text);
			}
			catch(Exception) {
				e.Cancel = true;
			}
		}//cpoMotorista_Validating

		///<tag type="ATOMIC_EVENT">
		///<name>cpoNumero_GotFocus</name>
		public void cpoNumero_GotFocus(object sender, System.EventArgs e) {
			componNumero.GotFocus(sender, e);		
		}//cpoNumero_GotFocus

		///<tag type="ATOMIC_EVENT">
		///<name>cpoNumero_Validating</name>
		public void cpoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componNumero.Validate(cpoNumero.Text);
			}
			catch(Exception) {
				e.Cancel = true;
			}
		}//cpoNumero_Validating

		///<tag type="ATOMIC_EVENT">
		///<name>cpoObservacaoAlarme_GotFocus</name>
		public void cpoObservacaoAlarme_GotFocus(object sender, System.EventArgs e) {
			componObservacaoAlarme.GotFocus(sender, e);		
		}//cpoObservacaoAlarme_GotFocus

		///<tag type="ATOMIC_EVENT">
		///<name>cpoObservacaoAlarme_Validating</name>
		public void cpoObservacaoAlarme_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componObservacaoAlarme.Validate(cpoObservacaoAlarme.Text);
			}
			catch(Exception) {
				e.Cancel = true;
			}
		}//cpoObservacaoAlarme_Validating

		///<tag type="ATOMIC_EVENT">
		///<name>cpoObservacaoSaida_GotFocus</name>
		public void cpoObservacaoSaida_GotFocus(object sender, System.EventArgs e) {
			componObservacaoSaida.GotFocus(sender, e);		
		}//cpoObservacaoSaida_GotFocus

		///<tag type="ATOMIC_EVENT">
		///<name>cpoObservacaoSaida_Validating</name>
		public void cpoObservacaoSaida_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componObservacaoSaida.Validate(cpoObservacaoSaida.Text);
			}
			catch(Exception) {
				e.Cancel = true;
			}
		}//cpoObservacaoSaida_Validating

		///<tag type="ATOMIC_EVENT">
		///<name>cpoPesoBruto_GotFocus</name>
		public void cpoPesoBruto_GotFocus(object sender, System.EventArgs e) {
			componPesoBruto.GotFocus(sender, e);		
		}//cpoPesoBruto_GotFocus

		///<tag type="ATOMIC_EVENT">
		///<name>cpoPesoBruto_Validating</name>
		public void cpoPesoBruto_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// This gross-weight field uses plain component validation, unlike the second gross
				// weight below.
				componPesoBruto.Validate(cpoPesoBruto.Text);
			}
			catch(Exception) {
				e.Cancel = true;
			}
		}//cpoPesoBruto_Validating

		///<tag type="ATOMIC_EVENT">
		///<name>cpoPesoBruto1_GotFocus</name>
		public void cpoPesoBruto1_GotFocus(object sender, System.EventArgs e) {
			componPesoBruto1.GotFocus(sender, e);		
		}//cpoPesoBruto1_GotFocus

		///<tag type="ATOMIC_EVENT">
		///<name>cpoPesoBruto1_Validating</name>
		public void cpoPesoBruto1_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componPesoBruto1.Validate(cpoPesoBruto1.Text);
			}
			catch(Exception) {
				e.Cancel = true;
			}
		}//cpoPesoBruto1_Validating

		///<tag type="ATOMIC_EVENT">
		///<name>cpoPesoBruto2_GotFocus</name>
		public void cpoPesoBruto2_GotFocus(object sender, System.EventArgs e) {
			componPesoBruto2.GotFocus(sender, e);		
		}//cpoPesoBruto2_GotFocus

		///<tag type="ATOMIC_EVENT">
		///<name>cpoPesoBruto2_Validating</name>
		public void cpoPesoBruto2_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            // This handler has no try/catch, so an exception from either call leaves the handler.
            // ValidarPesoBruto receives the event and may cancel it itself, using the automatic
            // checkbox state as its flag. VerificarDiferença runs even when the event was
            // cancelled.
            ValidarPesoBruto(e, cpoPesoSaidaAutomatico.Checked);

            // verifica se esta gerando diferença comparando peso bruto x peso nota
            VerificarDiferença();
		}
		///<tag type="ATOMIC_EVENT">
		///<name>cpoPesoLiquido_GotFocus</name>
		public void cpoPesoLiquido_GotFocus(object sender, System.EventArgs e) {
			componPesoLiquido.GotFocus(sender, e);		
		}//cpoPesoLiquido_GotFocus

		///<tag type="ATOMIC_EVENT">
		///<name>cpoPesoLiquido_Validating</name>
		public void cpoPesoLiquido_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// Save passes this field's component value to the daily limit check.
				componPesoLiquido.Validate(cpoPesoLiquido.Text);
			}
			catch(Exception) {
				e.Cancel = true;
			}
		}//cpoPesoLiquido_Validating

		///<tag type="ATOMIC_EVENT">
		///<name>cpoPesoNota_GotFocus</name>
		public void cpoPesoNota_GotFocus(object sender, System.EventArgs e) {
			componPesoNota.GotFocus(sender, e);		
		}//cpoPesoNota_GotFocus

		///<tag type="ATOMIC_EVENT">
		///<name>cpoPesoNota_Validating</name>
		public void cpoPesoNota_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// Validate and the difference check share one try. A throw from either cancels the
				// event, and a throw from Validate skips the difference recalculation.
				componPesoNota.Validate(cpoPesoNota.Text);
                // verifica se esta gerando diferença comparando peso bruto x peso nota
                VerificarDiferença();
			}
			catch(Exception) {
				e.Cancel = true;
			}
		}//cpoPesoNota_Validating

		/// <summary>
		/// GetValue for PesoSaidaAutomatico
		/// </summary>
		object cpoPesoSaidaAutomatico_GetDValue() {
			// Supplies the string "true", not a bool, as this checkbox's default value.
			return "true";
		}

		///<tag type="ATOMIC_EVENT">
		///<name>cpoPesoSaidaAutomatico_GotFocus</name>
		public void cpoPesoSaidaAutomatico_GotFocus(object sender, System.EventArgs e) {
			// The automatic-weight checkbox still forwards focus, although its Validating handler
			// does nothing.
			componPesoSaidaAutomatico.GotFocus(sender, e);		
		}//cpoPesoSaidaAutomatico_GotFocus

		///<tag type="ATOMIC_EVENT">
		///<name>cpoPesoSaidaAutomatico_Validating</name>
		public void cpoPesoSaidaAutomatico_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
		}//cpoPesoSaidaAutomatico_Validating

		///<tag type="ATOMIC_EVENT">
		///<name>cpoPlacaCavalo_GotFocus</name>
		public void cpoPlacaCavalo_GotFocus(object sender, System.EventArgs e) {
			componPlacaCavalo.GotFocus(sender, e);		
		}//cpoPlacaCavalo_GotFocus

		///<tag type="ATOMIC_EVENT">
		///<name>cpoPlacaCavalo_Validating</name>
		public void cpoPlacaCavalo_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// The plate is validated as typed.
				componPlacaCavalo.Validate(cpoPlacaCavalo.Text);
			}
			catch(Exception) {
				e.Cancel = true;
			}
		}//cpoPlacaCavalo_Validating

		///<tag type="ATOMIC_EVENT">
		///<name>cpoProduto_GotFocus</name>
		public void cpoProduto_GotFocus(object sender, System.EventArgs e) {
			componProduto.GotFocus(sender, e);		
		}//cpoProduto_GotFocus

		///<tag type="ATOMIC_EVENT">
		///<name>cpoProduto_Validating</name>
		public void cpoProduto_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componProduto.Validate(cpoProduto.Text);
			}
			catch(Exception) {
				e.Cancel = true;
			}
		}//cpoProduto_Validating

		///<tag type="ATOMIC_EVENT">
		///<name>cpoTara_GotFocus</name>
		public void cpoTara_GotFocus(object sender, System.EventArgs e) {
			componTara.GotFocus(sender, e);		
		}//cpoTara_GotFocus

		///<tag type="ATOMIC_EVENT">
		///<name>cpoTara_Validating</name>
		public void cpoTara_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// The tare field validated here is one of the four that edit requires to be
				// empty-free before refusing an edit.
				componTara.Validate(cpoTara.Text);
			}
			catch(Exception) {
				e.Cancel = true;
			}
		}//cpoTara_Validating

		///<tag type="ATOMIC_EVENT">
		///<name>cpoTara1_GotFocus</name>
		public void cpoTara1_GotFocus(object sender, System.EventArgs e) {
			componTara1.GotFocus(sender, e);		
		}//cpoTara1_GotFocus

		///<tag type="ATOMIC_EVENT">
		///<name>cpoTara1_Validating</name>
		public void cpoTara1_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componTara1.Validate(cpoTara1.Text);
			}
			catch(Exception) {
				e.Cancel = true;
			}
		}//cpoTara1_Validating

		///<tag type="ATOMIC_EVENT">
		///<name>cpoTara2_GotFocus</name>
		public void cpoTara2_GotFocus(object sender, System.EventArgs e) {
			componTara2.GotFocus(sender, e);		
		}//cpoTara2_GotFocus

		///<tag type="ATOMIC_EVENT">
		///<name>cpoTara2_Validating</name>
		public void cpoTara2_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componTara2.Validate(cpoTara2.Text);
			}
			catch(Exception) {
				e.Cancel = true;
			}
		}//cpoTara2_Validating

		///<tag type="ATOMIC_EVENT">
		///<name>cpoTipoConjuntoVeiculo_GotFocus</name>
		public void cpoTipoConjuntoVeiculo_GotFocus(object sender, System.EventArgs e) {
			componTipoConjuntoVeiculo.GotFocus(sender, e);		
		}//cpoTipoConjuntoVeiculo_GotFocus

		///<tag type="ATOMIC_EVENT">
		///<name>cpoTipoConjuntoVeiculo_Validating</name>
		public void cpoTipoConjuntoVeiculo_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// Same validate-or-cancel pattern as the other text fields.
				componTipoConjuntoVeiculo.Validate(cpoTipoConjuntoVeiculo.Text);
			}
			catch(Exception) {
				e.Cancel = true;
			}
		}//cpoTipoConjuntoVeiculo_Validating

		///<tag type="ATOMIC_EVENT">
		///<name>cpoTransportador_GotFocus</name>
		public void cpoTransportador_GotFocus(object sender, System.EventArgs e) {
			componTransportador.GotFocus(sender, e);		
		}//cpoTransportador_GotFocus

		///<tag type="ATOMIC_EVENT">
		///<name>cpoTransportador_Validating</name>
		public void cpoTransportador_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componTransportador.Validate(cpoTransportador.Text);
			}
			catch(Exception) {
				e.Cancel = true;
			}
		}//cpoTransportador_Validating

		///<tag type="ATOMIC_EVENT">
		///<name>cpoVeiculo_GotFocus</name>
		public void cpoVeiculo_GotFocus(object sender, System.EventArgs e) {
			componVeiculo.GotFocus(sender, e);		
		}//cpoVeiculo_GotFocus

		///<tag type="ATOMIC_EVENT">
		///<name>cpoVeiculo_Validating</name>
		public void cpoVeiculo_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// Same validate-or-cancel pattern; a rejected vehicle keeps focus in the field.
				componVeiculo.Validate(cpoVeiculo.Text);
			}
			catch(Exception) {
				e.Cancel = true;
			}
		}//cpoVeiculo_Validating

		///<tag type="GRID_EVENT">
		///<name>dgGridAlarme_Fill</name>
		public void dgGridAlarme_Fill(bool refreshing, ref bool hasModifiedRows) {
            // Grid fill runs the three-step pattern. FillPre produces the background colour that
            // Fill needs.
            try
            {
                Color backgroundColor;

                componDgGridAlarme.FillPre(refreshing, out backgroundColor);
                // hasModifiedRows is passed by ref, so Fill can report modified rows back to the
                // caller.
                componDgGridAlarme.Fill(refreshing, backgroundColor, ref hasModifiedRows);
                componDgGridAlarme.FillPos(refreshing);
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", (int)OfficemanagerErrors.ErrorGenericSmall, ex.Message, ex);

                Thread.Presentation.ShowException();
            }
		}//dgGridAlarme_Fill

		///<tag type="GRID_EVENT">
		///<name>dgGridAlarme_MountColumns</name>
		public void dgGridAlarme_MountColumns(ref bool hasAppCols) {
            try
            {
                // Column mounting reports through the ref flag whether application columns were
                // added.
                componDgGridAlarme.MountColumnsPre();
                componDgGridAlarme.MountColumns(ref hasAppCols);
                componDgGridAlarme.MountColumnsPos();
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", (int)OfficemanagerErrors.ErrorGenericSmall, ex.Message, ex);

                Thread.Presentation.ShowException();
            }
		}//dgGridAlarme_MountColumns

		///<tag type="GRID_EVENT">
		///<name>dgGridAlarme_MountRow</name>
		public ListViewItem dgGridAlarme_MountRow(DataRow objRow, int rowIndex, ref bool modified) {
			// Stays null when any step throws, so the caller receives a null item after the error
			// has been shown.
			ListViewItem returnedObject = null;

			try {
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable relationedObjects;

				// MountRowPre returns the row's event type and related objects; MountRow uses both
				// to build the item for this rowIndex.
				componDgGridAlarme.MountRowPre(objRow, out eventType, out relationedObjects, ref modified);
 				returnedObject = componDgGridAlarme.MountRow(objRow, eventType, relationedObjects, rowIndex);
 				// The post step receives the built item, and runs only if MountRow returned.
 				componDgGridAlarme.MountRowPos(returnedObject);
			}
			catch(Exception ex) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", (int) OfficemanagerErrors.ErrorGenericSmall, ex.Message, ex);

				Thread.Presentation.ShowException();
			}

			return returnedObject;
		}//dgGridAlarme_MountRow

		///<tag type="COMMAND_EVENT">
		///<name>brabevexDescLine_Refresh</name>
		public void brabevexDescLine_Refresh() {
            try
            {
                // The description line is read and written back through the same component, so the
                // text shown comes from GetDescLine.
                String descLine = ((BrabevexDataForm)componBrabevexFrm).GetDescLine();
                ((BrabevexDataForm)componBrabevexFrm).SetDescLine(descLine);
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", (int)OfficemanagerErrors.ErrorGenericSmall, ex.Message, ex);

                Thread.Presentation.ShowException();
            }
		}//brabevexDescLine_Refresh

		///<tag type="OBJECT_EVENT">
		///<name>brabevexObject_Fill</name>
		public void brabevexObject_Fill(bool refreshing) {
            try
            {
                // Each step receives the refreshing flag, so the component can tell a refresh from
                // a first fill.
                componBrabevexFrm.FillObjectPre(refreshing);
                componBrabevexFrm.FillObject(refreshing);
                componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", (int)OfficemanagerErrors.ErrorGenericSmall, ex.Message, ex);

                Thread.Presentation.ShowException();
            }
		}//brabevexObject_Fill

		///<tag type="OBJECT_EVENT">
		///<name>brabevexObject_LeaveExpansion</name>
		public void brabevexObject_LeaveExpansion() {
		}//brabevexObject_LeaveExpansion

		///<tag type="OBJECT_EVENT">
		///<name>brabevexObject_UpdateTree</name>
		public void brabevexObject_UpdateTree() {
		}//brabevexObject_UpdateTree

        /// <summary>
        /// Asks the server whether the ticket has a linked invoice. Save uses a true result to skip
        /// the daily limit check. The parameter table is sent with no entries.
        /// </summary>
        public bool NotaFiscalxTicket()
        {
            BrabevexHashTable parametros = new BrabevexHashTable(1);

            // The broker turns the hashtable into a DataSet that ProcessOperation can send.
            DataSet parametersSource = ((BrabevexClientObject)FormCompon).Thread.RMDataBroker.MountParametersSet(parametros);
            DataSet ret = componBrabevexFrm.ProcessOperation("NotaFiscalxTicket3500", parametersSource);

            // GetReturnedValue extracts the single result, and Convert.ToBoolean turns it into the
            // answer.
            bool retorno = Convert.ToBoolean(((BrabevexClientObject)FormCompon).Thread.RMDataBroker.GetReturnedValue(ret));

            // The parameter table and the parameter DataSet are disposed after the value is read.
            // If an earlier line throws, these lines are not reached.
            parametros.Dispose();
            parametros = null;
            parametersSource.Dispose();
            parametersSource = null;

            return retorno;
        }
        /// <summary>
        /// Same call pattern with no parameters; the result comes back as a string through
        /// Convert.ToString.
        /// </summary>
        private string ObterDadosConfiguracaoCarvao()
        {
            BrabevexHashTable parametros = new BrabevexHashTable(1);

            DataSet parametersSource = ((BrabevexClientObject)FormCompon).Thread.RMDataBroker.MountParametersSet(parametros);
            DataSet ret = componBrabevexFrm.ProcessOperation("ObterDadosConfiguracaoCarvao3496", parametersSource);

            string retorno = Convert.ToString(((BrabevexClientObject)FormCompon).Thread.RMDataBroker.GetReturnedValue(ret));

            parametros.Dispose();
            parametros = null;
            parametersSource.Dispose();
            parametersSource = null;

            return retorno;

        }
        /// <summary>
        /// Sends the vehicle type id under the key "idTipoVeiculo" and returns the server's answer
        /// as a string.
        /// </summary>
        private string ObterInfoVeiculo(int idTipoVeiculo)
        {
            BrabevexHashTable parametros = new BrabevexHashTable(1);

            parametros["idTipoVeiculo"] = idTipoVeiculo;

            DataSet parametersSource = ((BrabevexClientObject)FormCompon).Thread.RMDataBroker.MountParametersSet(parametros);
            DataSet ret = componBrabevexFrm.ProcessOperation("ObterInfoVeiculo3518", parametersSource);

            string retorno = Convert.ToString(((BrabevexClientObject)FormCompon).Thread.RMDataBroker.GetReturnedValue(ret));

            parametros.Dispose();
            parametros = null;
            parametersSource.Dispose();
            parametersSource = null;

            return retorno;

        }
        /// <summary>
        /// Returns the lot balance. Convert.ToDecimal throws if the returned value cannot be
        /// converted, and the exception goes to whichever caller made the call.
        /// </summary>
        public decimal ObterSaldoLotePA(int idLote)
        {
            BrabevexHashTable parametros = new BrabevexHashTable(1);

            // The lot id goes under the key "idLote".
            parametros["idLote"] = idLote;

            DataSet parametersSource = ((BrabevexClientObject)FormCompon).Thread.RMDataBroker.MountParametersSet(parametros);
            DataSet ret = componBrabevexFrm.ProcessOperation("ObterSaldoLotePA3497", parametersSource);

            decimal retorno = Convert.ToDecimal(((BrabevexClientObject)FormCompon).Thread.RMDataBroker.GetReturnedValue(ret));

            parametros.Dispose();
            parametros = null;
            parametersSource.Dispose();
            parametersSource = null;

            return retorno;
        }
        /// <summary>
        /// Returns a server-side configuration flag as a bool; no parameters are sent.
        /// </summary>
        public bool VeirificaConfigAdministradorBalanca()
        {
            BrabevexHashTable parametros = new BrabevexHashTable(1);

            DataSet parametersSource = ((BrabevexClientObject)FormCompon).Thread.RMDataBroker.MountParametersSet(parametros);
            DataSet ret = componBrabevexFrm.ProcessOperation("VeirificaConfigAdministradorBalanca3503", parametersSource);

            bool retorno = Convert.ToBoolean(((BrabevexClientObject)FormCompon).Thread.RMDataBroker.GetReturnedValue(ret));

            parametros.Dispose();
            parametros = null;
            parametersSource.Dispose();
            parametersSource = null;

            return retorno;
        }

        /// <summary>
        /// Sends the ticket id and the observation text under their parameter names, and returns
        /// the server's string result.
        /// </summary>
        private string VerificarAlarmePesagem(int IdTicketPA, string Observacao)
        {
            // Capacity 2 matches the two entries added below.
            BrabevexHashTable parametros = new BrabevexHashTable(2);

            parametros["IdTicketPA"] = IdTicketPA;
            parametros["Observacao"] = Observacao;

            DataSet parametersSource = ((BrabevexClientObject)FormCompon).Thread.RMDataBroker.MountParametersSet(parametros);
            DataSet ret = componBrabevexFrm.ProcessOperation("VerificarAlarmePesagem3520", parametersSource);

            string retorno = Convert.ToString(((BrabevexClientObject)FormCompon).Thread.RMDataBroker.GetReturnedValue(ret));

            parametros.Dispose();
            parametros = null;
            parametersSource.Dispose();
            parametersSource = null;

            return retorno;
        }

		//</mastersonly>
	}//FrmSaidaProdutoAcabadoBitrem
}
