/*
 * Event handlers for a bank-document data-entry form. The toolbar handlers (new, next, previous,
 * save, search, undo) run the form component's create, save and undo phases and then reset panels
 * and required flags, while the field handlers forward focus and typed text to their bound field
 * components. Field validators that change the account, date or value set the shared flag
 * mudancaInterfereContabilidade, and save reads it to enforce the accounting lock date and to
 * decide whether the session flag "ConciacaoPermitida" is published. Errors go through
 * Thread.Exception: an unexpected exception is raised only when no error number is set yet, and
 * then ShowException displays it. Validating handlers set e.Cancel on failure so the control keeps
 * focus.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Data;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Event;
using Brabevex.Reflection;
using Brabevex.Security;
using Brabevex.Client;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	public partial class FrmDocumentoBancos : FrmBrabevexDataEntry
	{
		/// <summary>
		/// Creates a blank document and then adjusts the form for it. When the thread's custom
		/// values carry "CompromissosSelecionados", the new document is prefilled from those
		/// commitments: operation, value, total button text and history.
		/// </summary>
		public void btnBrabevexNew_Click(object sender, EventArgs e)
		{
			try
			{
				// The three creation phases run in order, and the form-specific adjustments below
				// come after them so they apply to the freshly created object.
				componBrabevexFrm.CreateNewObjectPre();
			    componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
                UtilizarDataVencimentoDocumento = false;
			    PelsaZa.OfficeManager.ControleCl.Utilidades.BloquearComponentes(Controls, false);
                MostrarAbaTipoDocumento();
                cpoDocumentoOrigem.Enabled = false;
                btnDocumentoOrigem.Enabled = false;
                componCPMF.Enabled = false;
                btnCancelarPagamento.Enabled = false;
			    componLocalCheque.Validate(RecuperarLocalCheque());
                // Thread.CustomValue is cast to Hashtable, so any other type makes this cast
                // throw, and the catch below reports it.
                if (((Hashtable)Thread.CustomValue).ContainsKey("CompromissosSelecionados"))
			    {
			        // Selects the operation at list position 8 and validates its text, so the
			        // commitment loading and value calculation that follow work under that
			        // operation.
			        cpoOperacao.SelectedIndex = 8;
                    componOperacao.Validate(cpoOperacao.Text);
                    CarregarCompromissosSelecionados();
			        PreencherValor(CalcularValorTotalPagamento());
                    // The value field counts as an accounting-relevant change only if filling it
                    // actually changed the value.
                    if (componValor.ValueChanged)
                    {
                        mudancaInterfereContabilidade = true;
                    }
                    btnTotalPagamentos.Text = PREFIXO_TOTAL + cpoValor.Text;
                    componHistorico.Validate(CriarHistoricoPagamento());
                    // Reruns the type validation with a fresh CancelEventArgs, so type-dependent
                    // controls match the prefilled data; the Cancel result is ignored.
                    cpoTipo_Validating(sender, new CancelEventArgs());
			    }
                DefinirExibicaoApuracao();
                // Cleared after DefinirExibicaoApuracao has run, so a new document starts save
                // with no pending accounting change.
                mudancaInterfereContabilidade = false;
			    Utilidades.HabilitarComponente(componContaCaixaDocumento,true);
			}
			catch (Exception except)
			{
			    // A zero number means nothing specific was raised yet, so the .NET exception is
			    // wrapped as unexpected. Otherwise the error already raised is kept and shown.
			    if (Thread.Exception.Number == 0)
			    {
			        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);
			    }
			    Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// After moving to another record, the type validation runs again so type-dependent
		/// controls reflect the record now current.
		/// </summary>
		public void btnBrabevexNext_Click(object sender, EventArgs e)
		{
			FormCompon.MoveNext_Click(sender,e);
            cpoTipo_Validating(sender, new CancelEventArgs());
		}

		public void btnBrabevexPrevious_Click(object sender, EventArgs e)
		{
			FormCompon.MovePrevious_Click(sender,e);
            cpoTipo_Validating(sender, new CancelEventArgs());
		}

		/// <summary>
		/// Save runs a series of checks, any of which can abort by throwing into the catch or, for
		/// the CPMF prompt, by returning. Only then does it run the three persistence phases and
		/// restore the form's enabled and required state. The finally block removes both session
		/// flags on every path.
		/// </summary>
		public void btnBrabevexSave_Click(object sender, EventArgs e)
		{
            try
            {
                ValidarValorTotalEstorno();

                if (TELOSOBJECT_EVENT_TYPE.MODIFY == FormCompon.Objects.CurrentEvent)
                {
                    // While editing, a document with a conciliation date or a bank number filled
                    // in cannot have value zero. For example, value 0 with a conciliation date set
                    // raises error 15 and aborts.
                    if (!(componDataConciliacao.PKValue is DBNull) || !(componNumeroBanco.PKValue is DBNull))
                    {
                        if (Convert.ToDecimal(componValor.PKValue) == 0)
                        {
                            Thread.Exception.Raise("f-Bancos", 15,
                                                   "Um documento que possui valor ZERO não pode ser conciliado.");
                            // Throwing after Raise leaves Thread.Exception.Number nonzero, so the
                            // catch shows error 15 instead of replacing it with an unexpected
                            // error.
                            throw new Exception(Thread.Exception.FullDescription);
                        }
                    }
                }

                if (TELOSOBJECT_EVENT_TYPE.MODIFY == FormCompon.Objects.CurrentEvent)
                {
                    // Changing conciliation data while editing refreshes the CPMF control and
                    // makes it optional.
                    if (componDataConciliacao.ValueChanged || componNumeroBanco.ValueChanged)
                    {
                        cpoCPMF.Refresh();
                        componCPMF.Required = false;
                    }
                }
                // When adding a document whose operation key is 5, save asks for confirmation. Any
                // answer other than Yes returns without saving. The cast to short needs the key to
                // be boxed as a short; otherwise it throws and the catch reports it.
                if (!cpoOperacao.Text.Equals("") && (short) componOperacao.PKValue == 5 && FormCompon.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.ADD &&
                    DialogResult.Yes != MessageBox.Show("A operação deste documento foi definida para Abate de CPMF, isto irá zerar o saldo da conta corrente de CPMF.\nDeseja continuar?", Text,
                                           MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }

                ControleInterfaceApuracao();
			    // For any operation that is not a payment, entries in both the payments and
			    // commitments grids are cancelled before saving.
			    if (!EhOperacaoPagamento())
			    {
			        this.ctrlApuracao.CancelarLancamentos(this.componDgPagamentos);
                    this.ctrlApuracao.CancelarLancamentos(this.componDgCompromisso);
			    }

                TELOSOBJECT_EVENT_TYPE eventoPersistencia;
                if(interfaceContabilAtiva)
                {
                    DateTime dataLimite = ObterDataLimiteContabilidade();
                    // A blank date becomes DateTime.MaxValue, which is never at or before the
                    // limit, so the lock check below cannot reject it.
                    DateTime dataDocumento = cpoData.Text.Trim() != "" ? Convert.ToDateTime(componData.PKValue) : DateTime.MaxValue;
                    if (this.mudancaInterfereContabilidade)
                    {
                        // Applies only when an accounting-relevant field changed. For example,
                        // with the lock date on the 31st and the document dated the 15th, error 2
                        // is raised and the save stops.
                        if (dataDocumento <= dataLimite)
                        {
                            Thread.Exception.Raise("f-Bancos", 2, "A data deste documento(" + dataDocumento + ") é menor que a data de bloqueio da Contabilidade (" + dataLimite + "). Verifique com a Contabilidade um possível desbloqueio para que este documento possa ser excluído.");
                            throw new Exception(Thread.Exception.FullDescription);
                        }
                    }   
                }

			    // A payment being created must have at least one row in the payments grid.
			    if (this.operacaoAtual == (int)OperationType.Pagamento && PelsaZa.OfficeManager.ControleCl.Utilidades.ModoCriacao(this.FormCompon) && this.componDgPagamentos.Objects.Count < 1 )
			    {
			        Thread.Exception.Raise("OfficeManager", (int)DocumentoEx.OPERACAO_INVALIDA, "Para operação de pagamento, pelo menos um compromisso deve ser informado na grid de pagamentos.");
                    throw new Exception(Thread.Exception.FullDescription);
			    }

			    // When editing a payment whose document code is not "BD", every active payment row
			    // gets the document's date. The rows are walked through the grid's expanded entry
			    // form, one MoveNext per row.
			    if (this.operacaoAtual == (int)OperationType.Pagamento && FormCompon.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.MODIFY &&
                    !RecuperarDocumento((int)componTipo.PKValue).Equals("BD"))
			    {
                    BrabevexEntryForm formPagamentos = this.componDgPagamentos.GetExpandEntryForm().FormCompon;

                    for (int i = 0; i < formPagamentos.Objects.Count; i++)
                    {
                        // Skips rows marked for deletion and rows whose Cancelado field is true. A
                        // row not already being added or modified is put into edit mode first, so
                        // the Data field can be validated.
                        if (formPagamentos.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.DELETE && Convert.ToBoolean(((BrabevexField)((Hashtable)formPagamentos.Compons)["Cancelado"]).PKValue) == false)
                        {
                            if (formPagamentos.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.ADD &&
                                formPagamentos.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.MODIFY)
                            {
                                formPagamentos.EditHandler(null, null);
                            }
                            ((BrabevexField) ((Hashtable) formPagamentos.Compons)["Data"]).Validate(componData.PKValue);
                        }
                        formPagamentos.MoveNextHandler(null, null);
                    }

			        // The expanded form is closed, and the grid is refilled afterwards so it shows
			        // the updated dates.
			        formPagamentos.CloseHandler(null, null);

                    Boolean pergunta = true;
                    // pergunta goes in as true by reference; its value after the call is not used
                    // here.
                    this.dgPagamentos_Fill(true, ref pergunta);
			    }

                // For payments, the document value is recomputed from the payment total just
                // before persisting, so it matches the grid.
                if (this.EPagamento())
                {
                    this.PreencherValor(this.CalcularValorTotalPagamento());

                }
                
                // The flag is removed first so the conditional Add below never meets an existing
                // key.
                if (Thread.Session.CustomValue.ContainsKey("ConciacaoPermitida"))
                    Thread.Session.CustomValue.Remove("ConciacaoPermitida");

                // Conciliation is allowed only when no accounting-relevant change happened since
                // creation or loading.
                if (!this.mudancaInterfereContabilidade)
                    Thread.Session.CustomValue.Add("ConciacaoPermitida", true);

                // Added only if absent, again avoiding a duplicate key.
                if (UtilizarDataVencimentoDocumento && !Thread.Session.CustomValue.ContainsKey("DataVencimentoCompromisso"))
                    Thread.Session.CustomValue.Add("DataVencimentoCompromisso", true);

                this.VerificarValorTotalDevolucaoCredor();
                
			    // For a client refund being created with advance documents listed, their IDs are
			    // collected and checked against the document's cash account. A mismatch asks the
			    // user, and No aborts with error 12.
			    if (this.operacaoAtual == (int)OperationType.DevolucaoCliente && PelsaZa.OfficeManager.ControleCl.Utilidades.ModoCriacao(this.FormCompon) &&
			        this.componDgDocumentosReceber.Objects.Count > 0)
			    {
                    BrabevexHashTable listaIdsDocumentos = new BrabevexHashTable();

                    foreach (BrabevexDataObject documento in componDgDocumentosReceber.Objects)
                    {
                        // Each ID comes from the row's DocumentoReceberAdiantamento column. The
                        // collection is passed to the check below in its string form.
                        listaIdsDocumentos.Add(Convert.ToInt32(componDgDocumentosReceber.GetColumnValue("DocumentoReceberAdiantamento", documento)));
                    }

                    if (!VerificaDevolucaoAgenteConta(listaIdsDocumentos.ToString(), Convert.ToInt32(componContaCaixaDocumento.PKValue)))
                    {
                        DialogResult results = MessageBox.Show("Conta/Caixa do Documento de Bancos diferente da Conta/Caixa da liquidação do Adiantamento. Confirma operação?", "Atenção", MessageBoxButtons.YesNo);

                        if (results == DialogResult.No)
                        {
                            Thread.Exception.Raise("f-ContasReceber", 12, "Nesta lista de Devoluções um dos adiantamentos possui conta diferente da informada no Documento de Bancos. Favor Devolva-o na Mesma Conta Recebida.");
                            throw new Exception(Thread.Exception.FullDescription);
                        }
                    }
			    }

				// The pre phase reports which persistence event applies, and that event is handed
				// to the post phase after the server save.
				componBrabevexFrm.SaveObjectPre(out eventoPersistencia);
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos(eventoPersistencia);
                // Removed right after a successful save; the finally block covers the failure and
                // early-return paths.
                if (Thread.Session.CustomValue.ContainsKey("ConciacaoPermitida"))
                    Thread.Session.CustomValue.Remove("ConciacaoPermitida");
			    // After saving, the number becomes required again, conciliation and CPMF fields
			    // become optional, and both panels are re-enabled.
			    this.componNumero.Required = true;
                MostrarAbaTipoDocumento();
                btnCancelarPagamento.Enabled = true;
                this.componNumeroBanco.Required = false;
                this.componDataConciliacao.Required = false;
                this.componCPMF.Required = false;
                cpoPnlDadosBasicos.Enabled = true;
                cpoPnlOperacao.Enabled = true;
                
                this.PreencherDadosAbaConciliacao();
            }
            catch (Exception except)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);
                }
                Thread.Presentation.ShowException();
            }
            finally
            {
                // Neither session flag outlives this save attempt, including the early return
                // after a declined CPMF prompt and any thrown check.
                if (Thread.Session.CustomValue.ContainsKey("ConciacaoPermitida"))
                    Thread.Session.CustomValue.Remove("ConciacaoPermitida");
                if (Thread.Session.CustomValue.ContainsKey("DataVencimentoCompromisso"))
                    Thread.Session.CustomValue.Remove("DataVencimentoCompromisso");
            }
		}
		
		/// <summary>
		/// After a search, the tab matching the loaded document's type is shown.
		/// </summary>
		public void btnBrabevexSearch_Click(object sender, EventArgs e)
		{
            try
            {
                componBrabevexFrm.SearchObject();
                this.MostrarAbaTipoDocumento();
            }
            catch (Exception except)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);
                }
                Thread.Presentation.ShowException();
            }
		}
		
		public void btnBrabevexState_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Undo runs its three phases in order, with persistEvent produced by the first phase,
		/// passed by reference to the second, and read by the third. The controls that new and save
		/// disable are then re-enabled.
		/// </summary>
		public void btnBrabevexUndo_Click(object sender, EventArgs e)
		{
            try
            {
                TELOSOBJECT_EVENT_TYPE persistEvent;
                this.componBrabevexFrm.UndoObjectEventPre(out persistEvent);
                this.componBrabevexFrm.UndoObjectEvent(ref persistEvent);
                this.componBrabevexFrm.UndoObjectEventPos(persistEvent);
                this.MostrarAbaTipoDocumento();
                Utilidades.HabilitarComponente(componContaCaixaDocumento, true);
                btnCancelarPagamento.Enabled = true;
                cpoPnlDadosBasicos.Enabled = true;
                cpoPnlOperacao.Enabled = true;
            }
            catch (Exception except)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);
                }
                Thread.Presentation.ShowException();
            }
		}

		public void btnTipo_Click(object sender, EventArgs e)
		{
		}

		public void btnTipoContaCaixa_Click(object sender, EventArgs e)
		{
		}

		public void btnTipoDocumentoContrapartida_Click(object sender, EventArgs e)
		{
		}

        /// <summary>
        /// Looks up the counterpart of the current document by its AutoId. If the lookup returns a
        /// positive ID, that document opens in an expanded entry form; otherwise the user is told
        /// it has none.
        /// </summary>
        public void btnVisualizarContraPartida_Click(object sender, EventArgs e)
        {
            // The provider info names this same form class, so the counterpart opens in another
            // instance of this form.
            BrabevexProviderInfo infoProvider = new BrabevexProviderInfo("FrmDocumentoBancos", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmDocumentoBancos", "1");

            int autoIdContraPartida = this.ObterContrapartida(Utilidades.ObterValorCampoInteiro(this.componAutoId));
            if (autoIdContraPartida > 0)
            {
                BrabevexEntryForm.ExpandObject(autoIdContraPartida, null, infoProvider, "", this.FormCompon, Thread);
            }
            else
            {
                MessageBox.Show(this, "Este documento não tem contrapartida.", this.Text);
            }
        }
		
        public void cpoAdiantamentoReapresentado_GotFocus(object sender, EventArgs e)
        {
            componAdiantamentoReapresentado.GotFocus( sender, e );
        }

        /// <summary>
        /// After validating the advance, a non-empty entry is checked to see whether it can be
        /// re-presented. If not, a message is shown and the field is cleared. If it can, the amount
        /// already returned on it becomes the limit value, and the advance field is validated again
        /// after the limit is set.
        /// </summary>
        public void cpoAdiantamentoReapresentado_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                  this.componAdiantamentoReapresentado.Validate(cpoAdiantamentoReapresentado.Text);
                  if (!cpoAdiantamentoReapresentado.Text.Equals(""))
                  {
                      if (!VerificarDocReapresentado(Convert.ToInt32(componAdiantamentoReapresentado.PKValue)))
                      {
                          Thread.Presentation.ShowMessage("O Adiantamento informado não pode ser reapresentado.", "Cancelado ou Nunca foi apresentado!", "", true);
                          this.componAdiantamentoReapresentado.Validate(String.Empty);
                      }
                      else
                      {
                          decimal limiteValor = RecuperarValorDevolvidos(Convert.ToInt32(componAdiantamentoReapresentado.PKValue));
                          this.cpoValorLimite.Text = limiteValor.ToString();
                          this.componValorLimite.Validate(this.cpoValorLimite.Text);
                          this.componAdiantamentoReapresentado.Validate(cpoAdiantamentoReapresentado.Text);
                      }
                  }
               }
            catch
               {
                            // Any failure, including a non-numeric key in Convert.ToInt32, keeps
                            // focus on the field without showing a message.
                            e.Cancel = true;
       	        }
       }

        public void cpoAgenciaCliente_GotFocus(object sender, EventArgs e)
        {
            componAgenciaCliente.GotFocus( sender, e );
        }

        /// <summary>
        /// Like the other simple validators here, this passes the control's text to its component,
        /// and any exception only cancels the focus change.
        /// </summary>
        public void cpoAgenciaCliente_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                  this.componAgenciaCliente.Validate(cpoAgenciaCliente.Text);
               }
            catch
               {
                            e.Cancel = true;
       	        }
       }

        public void cpoAlineaPrimeiraReapresentacaoCh_GotFocus(object sender, EventArgs e)
        {
            componAlineaPrimeiraReapresentacaoCh.GotFocus( sender, e );
        }

        public void cpoAlineaPrimeiraReapresentacaoCh_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                  this.componAlineaPrimeiraReapresentacaoCh.Validate(cpoAlineaPrimeiraReapresentacaoCh.Text);
               }
            catch
               {
                            e.Cancel = true;
       	        }
       }

        public void cpoAlineaSegundaReapresentacaoCh_GotFocus(object sender, EventArgs e)
        {
            componAlineaSegundaReapresentacaoCh.GotFocus( sender, e );
        }

        public void cpoAlineaSegundaReapresentacaoCh_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                  this.componAlineaSegundaReapresentacaoCh.Validate(cpoAlineaSegundaReapresentacaoCh.Text);
               }
            catch
               {
                            e.Cancel = true;
       	        }
       }

        public void cpoBancoCliente_GotFocus(object sender, EventArgs e)
        {
            componBancoCliente.GotFocus( sender, e );
        }

        public void cpoBancoCliente_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                  this.componBancoCliente.Validate(cpoBancoCliente.Text);
               }
            catch
               {
                            e.Cancel = true;
       	        }
       }

        public void cpoBandeira_GotFocus(object sender, EventArgs e)
        {
            componBandeira.GotFocus( sender, e );
        }

        public void cpoBandeira_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                  this.componBandeira.Validate(cpoBandeira.Text);
               }
            catch
               {
                            e.Cancel = true;
       	        }
       }

        public void cpoContaCaixa2_GotFocus(object sender, EventArgs e)
        {
            componContaCaixa2.GotFocus( sender, e );
        }

        public void cpoContaCaixa2_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                  this.componContaCaixa2.Validate(cpoContaCaixa2.Text);
               }
            catch
               {
                            e.Cancel = true;
       	        }
       }

        public void cpoContaCaixaDocumento_GotFocus(object sender, EventArgs e)
        {
            componContaCaixaDocumento.GotFocus( sender, e );
        }

        public void cpoContaCaixaDocumento_Validating(object sender, CancelEventArgs e)
        {
            // Clears earlier error state so the Number check in the catch reflects only this
            // validation.
            Thread.Exception.Clear();
            try
            {

                // Non-empty text without a reserved character gets the company prefix completed
                // before validation.
                if (!string.IsNullOrEmpty(cpoContaCaixaDocumento.Text) && ( ! PelsaZa.OfficeManager.ControleCl.Utilidades.CaractereReservado(cpoContaCaixaDocumento.Text)))
                {
                    cpoContaCaixaDocumento.Text = this.CompletarPrefixoEmpresaContaCaixa(cpoContaCaixaDocumento.Text);
                }

                try
                {
                    this.componContaCaixaDocumento.Validate(cpoContaCaixaDocumento.Text);
                }
                catch
                {
                    // A failed lookup is raised as error 1 with the typed text and rethrown, so
                    // the outer catch shows that error and not a generic one.
                    Thread.Exception.Raise("OfficeManager", 1, cpoContaCaixaDocumento.Text);
                    throw;
                }
                // A changed account is accounting-relevant. When the field is non-empty, the
                // document number is refilled and revalidated. An account that fails
                // VerificarPossibilidade is rejected with a message and the field is cleared.
                if (componContaCaixaDocumento.ValueChanged)
                {
                    this.mudancaInterfereContabilidade = true;
                    if (this.componContaCaixaDocumento.ValueChanged && !this.cpoContaCaixaDocumento.Text.Equals(""))
                    {
                        this.PreencherNumero();
                        this.ValidarNumero();
                        if (!PelsaZa.OfficeManager.ControleCl.Utilidades.CaractereReservado(cpoContaCaixaDocumento.Text) && (!VerificarPossibilidade(Convert.ToInt32(componContaCaixaDocumento.PKValue))))
                        {
                            Thread.Presentation.ShowMessage("Você não pode utilizar esta Conta.", "A conta pode estar desativada ou porque você precisa de uma conta de uma empresa superior","", true);
                            this.componContaCaixaDocumento.Validate("");
                        }
                    }
                    // A positive result is the number of days until the guaranteed-account
                    // contract expires, for example 5 gives a warning about 5 days. Zero or less
                    // shows nothing.
                    int diasVencimento = VerificarContaGarantia(Utilidades.ObterValorCampoInteiro(componContaCaixaDocumento));
                    if (diasVencimento > 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Daqui a " + diasVencimento + " dias o contrato de conta garantida estará vencendo");
                    }
                }
            }
            catch (Exception excpt)
            {
                // Resetting WasShowed lets ShowException display the error. The account field is
                // then cleared and focus stays on it.
                Thread.Exception.WasShowed = false;
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excpt.Message);
                }

                Thread.Presentation.ShowException();
                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componContaCaixaDocumento);
                e.Cancel = true;
            }
        }

        public void cpoContaCaixaLancar_GotFocus(object sender, EventArgs e)
        {
            componContaCaixaLancar.GotFocus(sender, e);
        }

        /// <summary>
        /// Same prefix completion and error handling as the document account, but a change here
        /// only marks an accounting-relevant change.
        /// </summary>
        public void cpoContaCaixaLancar_Validating(object sender, CancelEventArgs e)
        {
            Thread.Exception.Clear();
            try
            {
                if (!string.IsNullOrEmpty(cpoContaCaixaLancar.Text) && (!PelsaZa.OfficeManager.ControleCl.Utilidades.CaractereReservado(cpoContaCaixaLancar.Text)))
                {
                    cpoContaCaixaLancar.Text = this.CompletarPrefixoEmpresaContaCaixa(cpoContaCaixaLancar.Text);
                }

                try
                {
                    this.componContaCaixaLancar.Validate(cpoContaCaixaLancar.Text);
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", 1, cpoContaCaixaLancar.Text);
                    throw;
                }
                if (componContaCaixaLancar.ValueChanged)
                {
                    this.mudancaInterfereContabilidade = true;
                }
            }
            catch (Exception excpt)
            {
                Thread.Exception.WasShowed = false;
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excpt.Message);
                }

                Thread.Presentation.ShowException();
                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componContaCaixaLancar);
                e.Cancel = true;
            }
        }

        public void cpoContaCliente_GotFocus(object sender, EventArgs e)
        {
            componContaCliente.GotFocus( sender, e );
        }

        public void cpoContaCliente_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                  this.componContaCliente.Validate(cpoContaCliente.Text);
               }
            catch
               {
                            e.Cancel = true;
       	        }
       }
        public void cpoConvenio_GotFocus(object sender, EventArgs e)
        {
            componConvenio.GotFocus( sender, e );
        }

        public void cpoConvenio_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                  this.componConvenio.Validate(cpoConvenio.Text);
               }
            catch
               {
                            e.Cancel = true;
       	        }
       }
        public void cpoCPFCNPJTitularCheque_GotFocus(object sender, EventArgs e)
        {
            componCPFCNPJTitularCheque.GotFocus( sender, e );
        }

        public void cpoCPFCNPJTitularCheque_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                  this.componCPFCNPJTitularCheque.Validate(cpoCPFCNPJTitularCheque.Text);
               }
            catch
               {
                            e.Cancel = true;
       	        }
       }
        public void cpoCPMF_GotFocus(object sender, EventArgs e)
        {
            componCPMF.GotFocus( sender, e );
        }

        /// <summary>
        /// The CPMF field is a checkbox, so its Checked state is validated instead of text.
        /// </summary>
        public void cpoCPMF_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                  this.componCPMF.Validate(cpoCPMF.Checked);
               }
            catch
               {
                            e.Cancel = true;
       	        }
       }

        public void cpoData_GotFocus(object sender, EventArgs e)
        {
            componData.GotFocus( sender, e );
        }

        /// <summary>
        /// A changed date is accounting-relevant and is also checked by ValidarDataDocumento. Any
        /// exception there keeps focus on the date field.
        /// </summary>
        public void cpoData_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                  this.componData.Validate(cpoData.Text);
                  if (this.componData.ValueChanged)
                  {
                      this.mudancaInterfereContabilidade = true;
                      ValidarDataDocumento();
                  }
               }
            catch
               {
                            e.Cancel = true;
       	        }
       }

        public void cpoDataConciliacao_GotFocus(object sender, EventArgs e)
        {
            componDataConciliacao.GotFocus( sender, e );
        }

        public void cpoDataConciliacao_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                  this.componDataConciliacao.Validate(cpoDataConciliacao.Text);
               }
            catch
               {
                            e.Cancel = true;
       	        }
       }

        public void cpoDataEmissaoCheque_GotFocus(object sender, EventArgs e)
        {
            componDataEmissaoCheque.GotFocus( sender, e );
        }

        public void cpoDataEmissaoCheque_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                  this.componDataEmissaoCheque.Validate(cpoDataEmissaoCheque.Text);
               }
            catch
               {
                            e.Cancel = true;
       	        }
       }

        public void cpoDataLancamento_GotFocus(object sender, EventArgs e)
        {
            componDataLancamento.GotFocus( sender, e );
        }
    }
}
