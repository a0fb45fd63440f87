/*
 * Handles the clicks and field events of a data-entry form that links a sale to a unit, and hands
 * nearly all the work to componBrabevexFrm and to one component per field. Prepare has to run
 * first, since it binds the form to its activation and stores the possible due days there. Most
 * record buttons run a Pre, action and Pos sequence inside one try. Every failure goes through the
 * shared Thread.Exception: the generic error is recorded only when nothing is recorded yet, and
 * then the error is shown. Field Validating handlers pass their input to the matching component
 * and cancel the event on failure. The richer handlers also run checks when the value changed, and
 * clear the field on failure; the two broker fields keep each other in sync.
 */
namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
    using System;
    using System.ComponentModel;
    using System.Resources;
    using System.Windows.Forms;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Context;
    using Brabevex.Client.Presentation;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Event;
    using Brabevex.Client.Component.Compounds;
    using PelsaZa.OfficeManager.ControleCl;
    using Brabevex.Client;

    public partial class FrmVinculacaoVendaUnidade : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
    {
        #region Métodos Públicos

        /// <summary>
        /// Binds the form to the activation before anything else runs. The two CustomValue entries
        /// are written after componBrabevexFrm.Prepare, on the activation info that FormCompon holds.
        /// The vinculação flag is set to true on every preparation.
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
            FormCompon.ActivationInfo.CustomValue["SomenteLiberadoParaVinculacao"] = true;
            // The key carries the form's class name as a prefix, so any reader of CustomValue must
            // use this exact string to get the list back.
            FormCompon.ActivationInfo.CustomValue["FrmVinculacaoVendaUnidade.DiasVencimentosPossiveis"] = ObterDiasVencimentosPossiveis();
            // The display call comes after the store, so it runs once the list for this
            // preparation has been computed and saved.
            ExibirDiasVencimentosPossiveis();
        }
       
        public virtual void RefreshObjects()
        {
            // Delegates straight to the entry component with no try block here, so any exception
            // goes back to the caller instead of through Thread.Presentation.
            componBrabevexFrm.RefreshObjects();
        }
        #endregion

        #region Propriedades Públicas

        /// <summary>
        /// Returns the same component that every handler in this file calls directly, so code that
        /// reaches it through this property works on the same state the buttons change.
        /// </summary>
        public BrabevexEntryForm FormCompon
        {
            get { return this.componBrabevexFrm; }
        }

        /// <summary>
        /// With "as", this is null when the base thread is not a BrabevexThreadContext. Every handler
        /// below that reads Thread.Exception then fails inside its own catch block.
        /// </summary>
        public BrabevexThreadContext Thread
        {
            get { return base.Thread as BrabevexThreadContext; }
        }

        /// <summary>
        /// Returns the resources field as it is; no lookup or loading happens in the getter.
        /// </summary>
        public ResourceManager Resources
        {
            get { return resources; }
        }
        #endregion

        #region Métodos Privados

        public void btnClienteProposta_Click(object sender, EventArgs e)
        {
        }

        public void btnCoordenadorComissionado_Click(object sender, EventArgs e)
        {
        }

        public void btnCorretorComissionado_Click(object sender, EventArgs e)
        {
        }

        public void btnCorretorComissionadoCopia_Click(object sender, EventArgs e)
        {
        }

        public void btnEspelhoContrato_Click(object sender, EventArgs e)
        {
        }

        public void btnFormulario_Click(object sender, EventArgs e)
        {
        }

        public void btnImprimirContratoParticular_Click(object sender, EventArgs e)
        {
        }

        public void btnModeloRecebimentoReferencia_Click(object sender, EventArgs e)
        {
        }

        public void btnMotivoDistrato_Click(object sender, EventArgs e)
        {
        }

        public void btnParcelasPropostaVendaContratada_Click(object sender, EventArgs e)
        {
        }

        public void btnProspeccaoRelacionada_Click(object sender, EventArgs e)
        {
        }

        public void btnSituacao_Click(object sender, EventArgs e)
        {
        }

        public void btnBrabevexAdSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // For example, if the current event is DELETE when the ad search button is
                // pressed, AdRecoverObjects runs instead of preparing a new filter; any other
                // event type leads to AdPrepareFiltering.
                if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.DELETE)
                    componBrabevexFrm.AdPrepareFiltering();
                else
                    componBrabevexFrm.AdRecoverObjects();
            }
            catch (Exception exc)
            {
                // The generic BrabevexCl 36 error is raised only when nothing is recorded yet. A more
                // specific error raised further down is kept and shown as is.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                // ShowException is called in both branches, whether the error was just recorded
                // here or was already recorded by the call that failed.
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexClose_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult closeDecision;
                bool deleteOption;
                // ClosePre decides how the close goes, and its two outputs pass unchanged into
                // Close. The order is therefore fixed: ClosePre, then Close, then ClosePos.
                componBrabevexFrm.ClosePre(out closeDecision, out deleteOption);

                componBrabevexFrm.Close(closeDecision, deleteOption);

                // ClosePos is reached only if Close did not throw; after a failure only the error
                // display runs.
                componBrabevexFrm.ClosePos();

            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Delete follows the same three steps. An exception in any step skips the later
                // ones, so DeleteObjectPos runs only after a DeleteObject that did not throw.
                componBrabevexFrm.DeleteObjectPre();

                componBrabevexFrm.DeleteObject();

                componBrabevexFrm.DeleteObjectPos();
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // This check runs before EditObjectPre. If it throws, none of the three edit steps
                // run, and the component stays in the state it had before the click.
                CrivoPossibilidadeEdicao();
                componBrabevexFrm.EditObjectPre();

                componBrabevexFrm.EditObject();

                componBrabevexFrm.EditObjectPos();
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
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

        public void btnBrabevexNew_Click(object sender, EventArgs e)
        {
            try
            {
                // New uses the same Pre, action, Pos order, with no form-specific check before it,
                // unlike edit and save.
                componBrabevexFrm.CreateNewObjectPre();

                componBrabevexFrm.CreateNewObject();

                componBrabevexFrm.CreateNewObjectPos();
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexNext_Click(object sender, EventArgs e)
        {
        }

        public void btnBrabevexPrevious_Click(object sender, EventArgs e)
        {
        }

        public void btnBrabevexSave_Click(object sender, EventArgs e)
        {
            try
            {
                // eventType comes out of SaveObjectPre and goes unchanged into SaveObjectPos, so
                // the Pos step sees the event type captured before the server save.
                TELOSOBJECT_EVENT_TYPE eventType;

                componBrabevexFrm.SaveObjectPre(out eventType);

                // The client-proposal check runs after SaveObjectPre and before
                // SaveObjectOnServer. If it throws, nothing is sent to the server and
                // SaveObjectPos does not run.
                CrivoSeClienteJaTemPropostaApenasAlgunsUsuariosPodemProsseguir();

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

        public void btnBrabevexSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Search is a single call with no Pre or Pos steps; a failure still goes through
                // the same error display as the other buttons.
                this.componBrabevexFrm.SearchObject();
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexState_Click(object sender, EventArgs e)
        {
        }

        public void btnBrabevexUndo_Click(object sender, EventArgs e)
        {
            try
            {
                TELOSOBJECT_EVENT_TYPE eventType;

                componBrabevexFrm.UndoObjectEventPre(out eventType);

                // eventType is passed by ref here, so UndoObjectEvent can change it and
                // UndoObjectEventPos gets the value as it stands after the undo. In save, by
                // contrast, the value from the Pre step reaches the Pos step unchanged.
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

        public void btnUnidadeVendida_Click(object sender, EventArgs e)
        {
        }

        public void cpoClienteProposta_GotFocus(object sender, EventArgs e)
        {
            // Every GotFocus handler in this file passes sender and e unchanged to its field's
            // component and adds nothing of its own.
            componClienteProposta.GotFocus(sender, e);
        }

        public void cpoClienteProposta_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Basic pattern: the component validates the typed text. Any exception is
                // swallowed and only sets e.Cancel, which in Windows Forms keeps focus in the
                // field. No message is shown from this handler.
                componClienteProposta.Validate(cpoClienteProposta.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        private object cpoComissaoCoordenador_GetDValue()
        {
            // Returns a boxed int zero. A reader that unboxes it must use int, since unboxing a
            // boxed int as decimal throws InvalidCastException.
            return 0;
        }

        public void cpoComissaoCoordenador_GotFocus(object sender, EventArgs e)
        {
            componComissaoCoordenador.GotFocus(sender, e);
        }

        public void cpoComissaoCoordenador_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Same basic pattern: on failure the field keeps focus, nothing is cleared and
                // Thread.Exception is not touched.
                componComissaoCoordenador.Validate(cpoComissaoCoordenador.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        private object cpoComissaoCorretor_GetDValue()
        {
            // Like the coordinator commission default, this is a boxed int zero, not a decimal.
            return 0;
        }

        public void cpoComissaoCorretor_GotFocus(object sender, EventArgs e)
        {
            componComissaoCorretor.GotFocus(sender, e);
        }

        public void cpoComissaoCorretor_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componComissaoCorretor.Validate(cpoComissaoCorretor.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoComissaoEmpreendimento_GotFocus(object sender, EventArgs e)
        {
            componComissaoEmpreendimento.GotFocus(sender, e);
        }

        public void cpoComissaoEmpreendimento_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componComissaoEmpreendimento.Validate(cpoComissaoEmpreendimento.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoContratoData_GotFocus(object sender, EventArgs e)
        {
            componContratoData.GotFocus(sender, e);
        }

        public void cpoContratoData_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componContratoData.Validate(cpoContratoData.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoContratoDataDistrato_GotFocus(object sender, EventArgs e)
        {
            componContratoDataDistrato.GotFocus(sender, e);
        }

        public void cpoContratoDataDistrato_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componContratoDataDistrato.Validate(cpoContratoDataDistrato.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoContratoDataEncerramento_GotFocus(object sender, EventArgs e)
        {
            componContratoDataEncerramento.GotFocus(sender, e);
        }

        public void cpoContratoDataEncerramento_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componContratoDataEncerramento.Validate(cpoContratoDataEncerramento.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoContratoNumero_GotFocus(object sender, EventArgs e)
        {
            componContratoNumero.GotFocus(sender, e);
        }

        public void cpoContratoNumero_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componContratoNumero.Validate(cpoContratoNumero.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoCoordenadorComissionado_GotFocus(object sender, EventArgs e)
        {
            componCoordenadorComissionado.GotFocus(sender, e);
        }

        public void cpoCoordenadorComissionado_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componCoordenadorComissionado.Validate(cpoCoordenadorComissionado.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoCorretorComissionado_GotFocus(object sender, EventArgs e)
        {
            componCorretorComissionado.GotFocus(sender, e);
        }

        public void cpoCorretorComissionado_Validating(object sender, CancelEventArgs e)
        {
            // Clearing first makes Number zero at the start. The catch below can then tell whether
            // this handler recorded a specific error or still needs the generic one.
            Thread.Exception.Clear();

            try
            {
                try
                {
                    componCorretorComissionado.Validate(cpoCorretorComissionado.Text);
                }
                catch
                {
                    // A failed Validate records OfficeManager error 1 with the typed text and
                    // rethrows. Number is then non-zero, so the outer catch shows this error and
                    // not the generic one.
                    Thread.Exception.Raise("OfficeManager", 1, cpoCorretorComissionado.Text);

                    throw;
                }

                // The sync and the checks run only when the value changed. Re-entering the same
                // broker skips the copy, the active check and the coordinator fill.
                if (componCorretorComissionado.ValueChanged)
                {
                    //sincronizar
                    componCorretorComissionadoCopia.Validate(componCorretorComissionado.EKValue);
                    // The copy field is synchronised with the new key before the active-broker
                    // check. If that check throws, both fields are cleared below.
                    CrivoCorretorAtivo();
                    // The coordinator is filled only after the active-broker check has passed
                    // without throwing.
                    PreencherCoordenador();
                }
            }
            catch (Exception exc)
            {
                // Unlike the button handlers, the field handlers reset WasShowed before calling
                // ShowException.
                Thread.Exception.WasShowed = false;
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message);
                Thread.Presentation.ShowException();

                // Both broker fields are cleared, so after a failure they match again, both empty,
                // and neither holds a key the other lacks.
                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componCorretorComissionado);
                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componCorretorComissionadoCopia);

                // Cancelling keeps focus on this field, which is now empty, so the user has to
                // enter a broker again.
                e.Cancel = true;
            }
        }

        public void cpoCorretorComissionadoCopia_GotFocus(object sender, EventArgs e)
        {
            componCorretorComissionadoCopia.GotFocus(sender, e);
        }

        /// <summary>
        /// Mirrors the primary broker handler with the roles swapped. The copy is validated from
        /// its own text and then pushed into the primary.
        /// </summary>
        public void cpoCorretorComissionadoCopia_Validating(object sender, CancelEventArgs e)
        {
            Thread.Exception.Clear();

            try
            {
                try
                {
                    componCorretorComissionadoCopia.Validate(cpoCorretorComissionadoCopia.Text);
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", 1, cpoCorretorComissionadoCopia.Text);

                    throw;
                }

                if (componCorretorComissionadoCopia.ValueChanged)
                {
                    //sincronizar
                    componCorretorComissionado.Validate(componCorretorComissionadoCopia.EKValue);
                    CrivoCorretorAtivo();
                    PreencherCoordenador();
                }
            }
            catch (Exception exc)
            {
                Thread.Exception.WasShowed = false;
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message);
                Thread.Presentation.ShowException();

                // The clears come in the reverse order of the primary handler, copy first, but the
                // result is the same: both broker fields end up empty.
                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componCorretorComissionadoCopia);
                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componCorretorComissionado);

                e.Cancel = true;
            }
        }

        public void cpoCorretorReserva_GotFocus(object sender, EventArgs e)
        {
            componCorretorReserva.GotFocus(sender, e);
        }

        public void cpoCorretorReserva_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componCorretorReserva.Validate(cpoCorretorReserva.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoDataHoraReserva_GotFocus(object sender, EventArgs e)
        {
            componDataHoraReserva.GotFocus(sender, e);
        }

        public void cpoDataHoraReserva_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDataHoraReserva.Validate(cpoDataHoraReserva.Text);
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
            // Same clear-first rule as the broker handlers, so a date error starts from a Number
            // of zero.
            Thread.Exception.Clear();

            try
            {
                try
                {
                    componDataPrimeiroVencimento.Validate(cpoDataPrimeiroVencimento.Text);
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", 1, cpoDataPrimeiroVencimento.Text);

                    throw;
                }

                if (componDataPrimeiroVencimento.ValueChanged)
                {
                    // The date is read back from the component after validation, not parsed again
                    // from the raw text.
                    DateTime dataPrimeiroVencimento = Utilidades.ObterValorCampoData(componDataPrimeiroVencimento);

                    // DateTime.Today is midnight of the current day. For example, a date equal to
                    // today passes this check and yesterday's date fails it.
                    if (dataPrimeiroVencimento < DateTime.Today)
                    {
                        Thread.Exception.Raise("OfficeManager", 1, "A data de primeiro vencimento não pode ser anterior ao dia de hoje." +
                            "Verifique: " + lblDataPrimeiroVencimento.Text);

                        // The message goes into Thread.Exception before throwing. Number is then
                        // non-zero, so the catch shows this text and not the generic BrabevexCl 36
                        // error.
                        throw new Exception(Thread.Exception.FullDescription);
                    }

                    if (dataPrimeiroVencimento > DateTime.MinValue)
                    {
                        // A date on or after today can still fail here. It is then cleared and the
                        // event cancelled, like any other failure in this handler.
                        if (!EhDiaVencimentoPossivel(dataPrimeiroVencimento))
                        {
                            Thread.Exception.Raise("OfficeManager", 1, "A data informada não é um dos dias de vencimentos possíveis." +
                                "Verifique: " + lblDataPrimeiroVencimento.Text);

                            // As with the past-date case, the message is recorded before the
                            // throw, so the catch shows this text and not the exception's own
                            // message.
                            throw new Exception(Thread.Exception.FullDescription);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Thread.Exception.WasShowed = false;
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message);
                Thread.Presentation.ShowException();

                // Only the due-date field is cleared; no other field is reset when the date is
                // rejected.
                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componDataPrimeiroVencimento);

                e.Cancel = true;
            }
        }

        /// <summary>
        /// The default is evaluated on each call. A form left open past midnight therefore offers
        /// the new day, not the day it was opened.
        /// </summary>
        object cpoDataProposta_GetDValue()
        {
            return DateTime.Today;
        }

        public void cpoDataProposta_GotFocus(object sender, EventArgs e)
        {
            componDataProposta.GotFocus(sender, e);
        }

        public void cpoDataProposta_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDataProposta.Validate(cpoDataProposta.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        private object cpoDescontoAbsComercial_GetDValue()
        {
            return 0;
        }

        public void cpoDescontoAbsComercial_GotFocus(object sender, EventArgs e)
        {
            componDescontoAbsComercial.GotFocus(sender, e);
        }

        public void cpoDescontoAbsComercial_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDescontoAbsComercial.Validate(cpoDescontoAbsComercial.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoFormulario_GotFocus(object sender, EventArgs e)
        {
            componFormulario.GotFocus(sender, e);
        }
        
        public void cpoFormulario_Validating(object sender, CancelEventArgs e)
        {
            // Same clear-first rule, so a failure in any of the checks below is shown with its own
            // recorded number if it set one.
            Thread.Exception.Clear();

            try
            {
                try
                {
                    componFormulario.Validate(cpoFormulario.Text);
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", 1, cpoFormulario.Text);

                    throw;
                }

                if (componFormulario.ValueChanged)
                {
                    // The checks run in order and the first that throws stops the rest. The notice
                    // about the reservation broker runs only when both checks before it have
                    // completed.
                    CrivoFormularioDisponivel();
                    CrivoFormularioTemCorretor();
                    AvisarSeCorretorReservaDiferenteCorretorFormulario();
                }


            }
            catch (Exception exc)
            {
                Thread.Exception.WasShowed = false;
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message);
                Thread.Presentation.ShowException();

                // On failure only the form field is cleared, so the reservation broker and the
                // other fields keep their values.
                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componFormulario);

                e.Cancel = true;
            }
        }

        public void cpoMesAnoUltimoReajuste_GotFocus(object sender, EventArgs e)
        {
            componMesAnoUltimoReajuste.GotFocus(sender, e);
        }

        public void cpoMesAnoUltimoReajuste_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componMesAnoUltimoReajuste.Validate(cpoMesAnoUltimoReajuste.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoModeloRecebimentoReferencia_GotFocus(object sender, EventArgs e)
        {
            componModeloRecebimentoReferencia.GotFocus(sender, e);
        }

        public void cpoModeloRecebimentoReferencia_Validating(object sender, CancelEventArgs e)
        {
            Thread.Exception.Clear();

            try
            {
                try
                {
                    componModeloRecebimentoReferencia.Validate(cpoModeloRecebimentoReferencia.Text);
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", 1, cpoModeloRecebimentoReferencia.Text);

                    throw;
                }

                // A changed model goes through CalcularVenda, whose result refills the financing
                // data. A throw in either call clears the model field and cancels the event.
                if (componModeloRecebimentoReferencia.ValueChanged)
                    this.PreencherDadosFinanciamento(CalcularVenda());
            }
            catch (Exception exc)
            {
                Thread.Exception.WasShowed = false;
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message);
                Thread.Presentation.ShowException();

                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componModeloRecebimentoReferencia);

                e.Cancel = true;
            }
        }

        public void cpoMotivoDistrato_GotFocus(object sender, EventArgs e)
        {
            componMotivoDistrato.GotFocus(sender, e);
        }

        public void cpoMotivoDistrato_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componMotivoDistrato.Validate(cpoMotivoDistrato.Text);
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
                // Basic pattern again: a rejected number only cancels, with no message and no
                // clearing.
                componNumero.Validate(cpoNumero.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoObservacao_GotFocus(object sender, EventArgs e)
        {
            componObservacao.GotFocus(sender, e);
        }

        public void cpoObservacao_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componObservacao.Validate(cpoObservacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoObservacaoDistrato_GotFocus(object sender, EventArgs e)
        {
            componObservacaoDistrato.GotFocus(sender, e);
        }

        public void cpoObservacaoDistrato_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componObservacaoDistrato.Validate(cpoObservacaoDistrato.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoObservacaoReserva_GotFocus(object sender, EventArgs e)
        {
            componObservacaoReserva.GotFocus(sender, e);
        }

        public void cpoObservacaoReserva_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componObservacaoReserva.Validate(cpoObservacaoReserva.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        private object cpoPropostaContratada_GetDValue()
        {
            // The default for the contracted flag is a boxed false, read as unchecked.
            return false;
        }

        public void cpoPropostaContratada_GotFocus(object sender, EventArgs e)
        {
            componPropostaContratada.GotFocus(sender, e);
        }

        public void cpoPropostaContratada_Validating(object sender, CancelEventArgs e)
        {
            try
            {        
                // This field is a check box, so the component receives the Checked boolean rather
                // than any text.
                componPropostaContratada.Validate(cpoPropostaContratada.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoProspeccaoRelacionada_GotFocus(object sender, EventArgs e)
        {
            componProspeccaoRelacionada.GotFocus(sender, e);
        }

        public void cpoProspeccaoRelacionada_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Basic pattern: failure only keeps focus on the field; no other field is
                // affected.
                componProspeccaoRelacionada.Validate(cpoProspeccaoRelacionada.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoProspeccaoReserva_GotFocus(object sender, EventArgs e)
        {
            componProspeccaoReserva.GotFocus(sender, e);
        }

        public void cpoProspeccaoReserva_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componProspeccaoReserva.Validate(cpoProspeccaoReserva.Text);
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

        public void cpoQuantidadeParcelas_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The instalment count is validated as typed text. A failure cancels but does not
                // recalculate or clear anything.
                componQuantidadeParcelas.Validate(cpoQuantidadeParcelas.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        object cpoSituacao_GetDValue()
        {
            // The default status is obtained from ObterSituacaoPadrao each time it is asked for,
            // not cached in this method.
            return ObterSituacaoPadrao();
        }

        public void cpoSituacao_GotFocus(object sender, EventArgs e)
        {
            componSituacao.GotFocus(sender, e);
        }

        public void cpoSituacao_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The status text is validated by its component; a failure only cancels, and the
                // shown error state is not reset here.
                componSituacao.Validate(cpoSituacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoUnidadeAreaUtil_GotFocus(object sender, EventArgs e)
        {
            componUnidadeAreaUtil.GotFocus(sender, e);
        }

        public void cpoUnidadeAreaUtil_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componUnidadeAreaUtil.Validate(cpoUnidadeAreaUtil.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoUnidadeCodigo_GotFocus(object sender, EventArgs e)
        {
            componUnidadeCodigo.GotFocus(sender, e);
        }

        public void cpoUnidadeCodigo_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The unit code is validated from its text alone. Other unit fields are not
                // refreshed from this handler.
                componUnidadeCodigo.Validate(cpoUnidadeCodigo.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoUnidadeQuadra_GotFocus(object sender, EventArgs e)
        {
            componUnidadeQuadra.GotFocus(sender, e);
        }

        public void cpoUnidadeQuadra_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Same basic pattern as the other unit fields: any exception cancels the event and
                // keeps focus on the block field.
                componUnidadeQuadra.Validate(cpoUnidadeQuadra.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion
    }
}
