/*
 * Holds the button and field event handlers of the unit sale proposal entry form. Most button
 * handlers hand the record lifecycle (new, edit, save, delete, undo, search, close) to
 * componBrabevexFrm as a Pre, main, Pos sequence, and then run form-specific follow-up such as
 * ControlarHabilitacaoDadosContrato or DisponibilizarIdPropostaFunil. Field handlers forward
 * GotFocus and Validating to the matching compon component; when validation throws, the Validating
 * event is cancelled. The administrative discount fields also recompute each other and the sale
 * value. Errors go through the thread context: a generic error is raised only if no error number
 * is set yet, and then it is shown.
 */
namespace PelsaZa.SGE.CarteiraClientes.Fronteira

{
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Resources;
    using Brabevex;
    using Brabevex.Client.Context;
    using Brabevex.Context;
    using Brabevex.Collections;
    using Brabevex.Event;
    using Brabevex.Client.Component;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Presentation;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Reflection;

    using PelsaZa.OfficeManager.ControleCl;
    using PelsaZa.SGE;
    using Brabevex.Client;

    public partial class FrmPropostaVendaUnidade : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet

    {

		/// <summary>
		/// Hands activation to the form component first, then writes two entries into
		/// FormCompon.ActivationInfo.CustomValue. Code holding that activation info can read them
		/// back by these exact string keys.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) 
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// Publishes notificadorValorVenda under a fixed key; any reader must use the identical
			// key string or it gets no notifier.
			FormCompon.ActivationInfo.CustomValue["Notificador.PropostaVendaUnidade.ValorVenda"] = notificadorValorVenda;
			
			// Written unconditionally, so every Prepare call leaves LiberadoParaProposta set to
			// true.
			FormCompon.ActivationInfo.CustomValue["LiberadoParaProposta"] = true;
		}
		
        /// <summary>
        /// Pure delegation; no form-specific refresh logic runs here.
        /// </summary>
        public virtual void RefreshObjects() 
        {
            componBrabevexFrm.RefreshObjects();
        }

        /// <summary>
        /// Returns the same componBrabevexFrm field, so handlers below use FormCompon and
        /// componBrabevexFrm interchangeably for one object.
        /// </summary>
        public BrabevexEntryForm FormCompon
        {
            get { return this.componBrabevexFrm; }
        }

        /// <summary>
        /// Casts base.Thread with 'as', so this is null when the base thread context is of another
        /// type. Every handler's error path dereferences it through Thread.Exception and
        /// Thread.Presentation.
        /// </summary>
        public Brabevex.Client.Context.BrabevexThreadContext Thread 
        {
            get { return base.Thread as Brabevex.Client.Context.BrabevexThreadContext; }
        }

        public ResourceManager Resources
        {
            get { return this.resources; }
        }

        
        public void btnClienteProposta_Click(object sender, EventArgs e)

        {

        }

        public void btnCoordenadorComissionado_Click(object sender, EventArgs e)

        {

        }

        public void btnCorretora_Click(object sender, EventArgs e)

        {

        }

        public void btnCorretoraComissionada_Click(object sender, EventArgs e)

        {

        }

        public void btnCorretorComissionado_Click(object sender, EventArgs e)

        {

        }

        public void btnFaixaApolice_Click(object sender, EventArgs e)

        {

        }

        public void btnFiador1_Click(object sender, EventArgs e)

        {

        }

        public void btnFiador2_Click(object sender, EventArgs e)

        {

        }

        public void btnModeloContratoImpresso_Click(object sender, EventArgs e)

        {

        }

        public void btnModeloRecebimentoReferencia_Click(object sender, EventArgs e)

        {

        }

        public void btnMotivoDistrato_Click(object sender, EventArgs e)

        {

        }

        public void btnOutroComissionado1_Click(object sender, EventArgs e)

        {

        }

        public void btnOutroComissionado2_Click(object sender, EventArgs e)

        {

        }

        /// <summary>
        /// Opens the contracted-installments report. When the proposal is not marked contracted, it
        /// first makes preview installment data available and calls the report as an action form.
        /// When it is contracted, it uses the form's generic action instead. The preview data is
        /// withdrawn in finally on both paths.
        /// </summary>
        public void btnParcelasPropostaVendaContratada_Click(object sender, EventArgs e)
        {
            // Clears any earlier error so the Number == 0 test in the catch reflects only what
            // happened during this click.
            Thread.Exception.Clear();
            
            try
            {
                string assemblyName = "RptParcelasPropostaVendaContratada";
                string classSpace   = "PelsaZa.SGE.CarteiraClientes.Relatorios";
                string className    = "RptParcelasPropostaVendaContratada";
                // The provider info names the report by assembly, namespace and class; these three
                // strings must match the deployed report type exactly.
                BrabevexProviderInfo tpi = new BrabevexProviderInfo(assemblyName, classSpace, className, "4");
                // The componPropostaContratada boolean picks the branch: false means a
                // pre-contract preview built from data placed by
                // DisponibilizarDadosPreVisualizacaoParcelas.
                if (!Utilidades.ObterValorCampoBoolean(componPropostaContratada))
                {
                    // Must run before CallActionForm so the report can find the preview data when
                    // it opens.
                    this.DisponibilizarDadosPreVisualizacaoParcelas();
                    BrabevexActionForm.CallActionForm(tpi, null, componBrabevexFrm, this.Thread);
                }
                else
                {
                    // Passes the original sender and event args through so the generic action sees
                    // the same click.
                    FormCompon.GenericAction_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                // Resets WasShowed before ShowException so this error counts as not yet displayed.
                Thread.Exception.WasShowed = false;
                // Keeps a more specific error already raised by inner code; only an unset number
                // (0) is replaced by the generic one built from the exception message.
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", 26, ex.Message);
                }
                Thread.Presentation.ShowException();
            }
            finally
            {
                // Runs on every path, including the contracted branch and after an error, so
                // preview data never outlives the click.
                this.IndisponibilizarDadosPreVisualizacaoParcelas();
            }
        }

        public void btnProspeccaoRelacionada_Click(object sender, EventArgs e)

        {

        }

        /// <summary>
        /// Resolves pending items only when the componPendencia flag is true, using the current
        /// record's componAutoId as the key. There is no try/catch here, so an exception from
        /// ResolverPendencias propagates to the caller.
        /// </summary>
        public void btnResolverPendencia_Click(object sender, EventArgs e)

        {
            if (Utilidades.ObterValorCampoBoolean(componPendencia))
            {
                this.ResolverPendencias(Utilidades.ObterValorCampoInteiro(componAutoId));
                // Reloads the current object so the form shows the state left by
                // ResolverPendencias.
                FormCompon.RefreshObject();
            }
            else
            {
                // Raised with a fixed OfficeManager number and then shown at once; nothing else
                // changes on the form.
                Thread.Exception.Raise("OfficeManager", 6, "Não há pendências nessa proposta de venda.");
                Thread.Presentation.ShowException();
            }
        }

        public void btnSituacao_Click(object sender, EventArgs e)

        {

        }

        /// <summary>
        /// Advanced search works in two steps chosen by the current object event. Outside RECALL it
        /// prepares the filter; when the event is RECALL it recovers the matching objects.
        /// </summary>
        public void btnBrabevexAdSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.RECALL)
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
                // Same pattern as every handler here: a number already raised by the component is
                // kept, otherwise a generic Unexpected error wraps the exception before it is
                // shown.
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Closes in three ordered steps. ClosePre yields the dialog result and canCloseForm, which
        /// Close consumes, and ClosePos runs afterwards. The proposal id is published only after
        /// that sequence, and only when TelaChamadaPeloFunil is true.
        /// </summary>
        public void btnBrabevexClose_Click(object sender, EventArgs e)
        {
            

            try
            {
                DialogResult dr;
                bool canCloseForm;

                // Close cannot be called first: it needs the dr and canCloseForm values produced
                // here.
                componBrabevexFrm.ClosePre(out dr, out canCloseForm);
                componBrabevexFrm.Close(dr, canCloseForm);
                componBrabevexFrm.ClosePos();
                
                // If any close step throws, control jumps to the catch and the id is not
                // published.
                if (this.TelaChamadaPeloFunil())
                {
                    this.DisponibilizarIdPropostaFunil();
                }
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
        /// An exception in DeleteObjectPre stops the sequence before DeleteObject, so nothing is
        /// deleted; a failure in DeleteObject skips DeleteObjectPos.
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
        /// ValidarEditacao runs before entering edit mode, so an exception there stops the edit
        /// before EditObjectPre. The three Controlar/Tratar calls run after EditObjectPos so field
        /// enabling is applied to the form already in edit state.
        /// </summary>
        public void btnBrabevexEdit_Click(object sender, EventArgs e)
        {
            

            try
            {
                this.ValidarEditacao();
                componBrabevexFrm.EditObjectPre();
                componBrabevexFrm.EditObject();
                componBrabevexFrm.EditObjectPos();
                this.ControlarHabilitacaoDescricaoPendencia();
                this.ControlarHabilitacaoDadosContrato();
                this.TratarAlteracoesPossiveis();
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
        /// Creates a new record only when PermitidoNovo is true; otherwise the click does nothing
        /// and shows no message. The form-specific setup, including
        /// TratarCamposProspeccaoClienteFunilVendas, runs after CreateNewObjectPos.
        /// </summary>
        public void btnBrabevexNew_Click(object sender, EventArgs e)
        {
            
            try
            {
                if (this.PermitidoNovo())
                {
                    // Raised for the duration of creation so other handlers triggered by the
                    // create steps can tell a new record is being set up.
                    flagEntrandoNomeCriacao = true;
                    componBrabevexFrm.CreateNewObjectPre();
                    componBrabevexFrm.CreateNewObject();
                    componBrabevexFrm.CreateNewObjectPos();
                    this.ControlarHabilitacaoDescricaoPendencia();
                    this.ControlarHabilitacaoDadosContrato();
                    this.TratarAlteracoesPossiveis();
                    this.TratarCamposProspeccaoClienteFunilVendas();
                }
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }

                Thread.Presentation.ShowException();
            }
            finally
            {
                // Reset in finally, so the flag is false again after success, after an error, or
                // when PermitidoNovo refused.
                flagEntrandoNomeCriacao = false;
            }
        }

        public void btnBrabevexNext_Click(object sender, EventArgs e)

        {

        }

        public void btnBrabevexPrevious_Click(object sender, EventArgs e)

        {

        }

        /// <summary>
        /// Saves through SaveObjectPre, SaveObjectOnServer and SaveObjectPos, passing the event
        /// type from Pre to Pos. It then warns about signals on the unit, and publishes the
        /// proposal id on every successful save. An exception at any step skips the warning and the
        /// id publishing.
        /// </summary>
        public void btnBrabevexSave_Click(object sender, EventArgs e)
        {
            

            try
            {
                TELOSOBJECT_EVENT_TYPE evento;
                // evento is an out value captured before the server save and handed unchanged to
                // SaveObjectPos.
                componBrabevexFrm.SaveObjectPre(out evento);
                componBrabevexFrm.SaveObjectOnServer();
                componBrabevexFrm.SaveObjectPos(evento);

                BrabevexHashTable tbMensagens = new BrabevexHashTable();
                // Read after the save steps, using the componAutoId of the saved record. The
                // returned string is parsed into a hashtable.
                tbMensagens.LoadString(VerificarExistenciaSinaisUnidade(Utilidades.ObterValorCampoInteiro(componAutoId)));
                // An empty table means no signals, and no message list is created.
                if (tbMensagens.Count > 0)
                {
                    ListaMensagens lista = new ListaMensagens();
                    foreach (DictionaryEntry item in tbMensagens)
                    {
                        // Every entry produces one message with the same title, and the entry
                        // value as detail. For example, a table with two entries shows two lines.
                        lista.AdicionarMensagem("Unidade com sinal. Verifique os detalhes.", item.Value.ToString(), true);
                    }
                    lista.Show();
                }
                
                // Unlike the close handler, this call has no TelaChamadaPeloFunil check.
                this.DisponibilizarIdPropostaFunil();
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

        public void btnBrabevexSearch_Click(object sender, EventArgs e)
        {
            

            try
            {
                // A single delegated call, with the shared error handling around it.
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
        /// onEvent is produced by UndoObjectEventPre and passed by ref to UndoObjectEvent, which
        /// may change it. The possibly updated value is what UndoObjectEventPos receives.
        /// </summary>
        public void btnBrabevexUndo_Click(object sender, EventArgs e)
        {
            

            try
            {
                TELOSOBJECT_EVENT_TYPE onEvent;

                componBrabevexFrm.UndoObjectEventPre(out onEvent);
                componBrabevexFrm.UndoObjectEvent(ref onEvent);
                componBrabevexFrm.UndoObjectEventPos(onEvent);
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

        public void btnUnidadeVendida_Click(object sender, EventArgs e)

        {

        }

        public void btnVisualizarPreLancamentosContabeis_Click(object sender, EventArgs e)
        {
            

        }

        
        /// <summary>
        /// Forwards focus to the component that owns this field; every cpo*_GotFocus below follows
        /// this pattern.
        /// </summary>
        public void cpoClienteProposta_GotFocus(object sender, EventArgs e)

        {
            componClienteProposta.GotFocus(sender, e);

        }

        /// <summary>
        /// Any exception from the component's Validate sets e.Cancel, which keeps focus in the
        /// field. The exception itself is swallowed here and no message is shown by this handler.
        /// </summary>
        public void cpoClienteProposta_Validating(object sender, CancelEventArgs e)

        {
            try
            {
                componClienteProposta.Validate(cpoClienteProposta.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Default value for the field, a boxed int zero. The other numeric GetDValue methods below
        /// return the same.
        /// </summary>
        private object cpoComissaoCoordenador_GetDValue()
        {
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
                componComissaoCoordenador.Validate(cpoComissaoCoordenador.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        private object cpoComissaoCorretor_GetDValue()
        {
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

        private object cpoComissaoCorretora_GetDValue()
        {
            return 0;
        }

        public void cpoComissaoCorretora_GotFocus(object sender, EventArgs e)

        {
            componComissaoCorretora.GotFocus(sender, e);

        }

        public void cpoComissaoCorretora_Validating(object sender, CancelEventArgs e)

        {
            try
            {
                componComissaoCorretora.Validate(cpoComissaoCorretora.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        private object cpoComissaoOutro1_GetDValue()
        {
            return 0;
        }

        public void cpoComissaoOutro1_GotFocus(object sender, EventArgs e)

        {
            componComissaoOutro1.GotFocus(sender, e);

        }

        public void cpoComissaoOutro1_Validating(object sender, CancelEventArgs e)

        {
            try
            {
                componComissaoOutro1.Validate(cpoComissaoOutro1.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        private object cpoComissaoOutro2_GetDValue()
        {
            return 0;
        }

        public void cpoComissaoOutro2_GotFocus(object sender, EventArgs e)

        {
            componComissaoOutro2.GotFocus(sender, e);

        }

        public void cpoComissaoOutro2_Validating(object sender, CancelEventArgs e)

        {
            try
            {
                componComissaoOutro2.Validate(cpoComissaoOutro2.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// A checkbox default, so it returns the boolean false rather than a number.
        /// </summary>
        private object cpoComissaoPaga_GetDValue()
        {
            return false;
        }

        public void cpoComissaoPaga_GotFocus(object sender, EventArgs e)

        {
            componComissaoPaga.GotFocus(sender, e);

        }

        public void cpoComissaoPaga_Validating(object sender, CancelEventArgs e)

        {
            try
            {
                // Validates the Checked state, not Text, because this field is a checkbox.
                componComissaoPaga.Validate(cpoComissaoPaga.Checked);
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

        /// <summary>
        /// Shares ValidarComissionado with the corretora and corretor commissioned fields, so all
        /// three apply one rule and set e.Cancel through it.
        /// </summary>
        public void cpoCoordenadorComissionado_Validating(object sender, CancelEventArgs e)

        {
            ValidarComissionado(componCoordenadorComissionado, e);
        }

        public void cpoCorretora_GotFocus(object sender, EventArgs e)

        {
            componCorretora.GotFocus(sender, e);

        }

        public void cpoCorretora_Validating(object sender, CancelEventArgs e)

        {
            try
            {
                componCorretora.Validate(cpoCorretora.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoCorretoraComissionada_GotFocus(object sender, EventArgs e)

        {
            componCorretoraComissionada.GotFocus(sender, e);

        }

        public void cpoCorretoraComissionada_Validating(object sender, CancelEventArgs e)

        {
            ValidarComissionado(componCorretoraComissionada, e);
        }

        public void cpoCorretorComissionado_GotFocus(object sender, EventArgs e)

        {
            componCorretorComissionado.GotFocus(sender, e);

        }

        public void cpoCorretorComissionado_Validating(object sender, CancelEventArgs e)

        {
            ValidarComissionado(componCorretorComissionado, e);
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

        public void cpoDataDesativacaoSeguro_GotFocus(object sender, EventArgs e)

        {
            componDataDesativacaoSeguro.GotFocus(sender, e);

        }

        public void cpoDataDesativacaoSeguro_Validating(object sender, CancelEventArgs e)

        {
            try
            {
                componDataDesativacaoSeguro.Validate(cpoDataDesativacaoSeguro.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoDataEntrega_GotFocus(object sender, EventArgs e)

        {
            componDataEntrega.GotFocus(sender, e);

        }

        public void cpoDataEntrega_Validating(object sender, CancelEventArgs e)

        {
            try
            {
                componDataEntrega.Validate(cpoDataEntrega.Text);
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

        public void cpoDataPagamentoComissao_GotFocus(object sender, EventArgs e)

        {
            componDataPagamentoComissao.GotFocus(sender, e);

        }

        public void cpoDataPagamentoComissao_Validating(object sender, CancelEventArgs e)

        {
            try
            {
                componDataPagamentoComissao.Validate(cpoDataPagamentoComissao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// DateTime.Today gives the local date at midnight and is evaluated on each call, so the
        /// default follows the current day.
        /// </summary>
        private object cpoDataProposta_GetDValue()
        {
            object dataProposta = DateTime.Today;
            return dataProposta;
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

        /// <summary>
        /// Same default as cpoDataProposta: today's date at the moment the default is requested.
        /// </summary>
        private object cpoDataReferencia_GetDValue()
        {
            object dataProposta = DateTime.Today;
            return dataProposta;
        }

        public void cpoDataReferencia_GotFocus(object sender, EventArgs e)

        {
            componDataReferencia.GotFocus(sender, e);

        }

        public void cpoDataReferencia_Validating(object sender, CancelEventArgs e)

        {
            try
            {
                componDataReferencia.Validate(cpoDataReferencia.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoDataRepasse_GotFocus(object sender, EventArgs e)

        {
            componDataRepasse.GotFocus(sender, e);

        }

        public void cpoDataRepasse_Validating(object sender, CancelEventArgs e)

        {
            try
            {
                componDataRepasse.Validate(cpoDataRepasse.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Also defaults to today, so a new proposal starts with proposal, reference and validity
        /// dates equal.
        /// </summary>
        private object cpoDataValidade_GetDValue()
        {
            object dataProposta = DateTime.Today;
            return dataProposta;
        }

        public void cpoDataValidade_GotFocus(object sender, EventArgs e)

        {
            componDataValidade.GotFocus(sender, e);

        }

        public void cpoDataValidade_Validating(object sender, CancelEventArgs e)

        {
            try
            {
                componDataValidade.Validate(cpoDataValidade.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        private object cpoDescontoAbsAdministrativo_GetDValue()
        {
            return 0;
        }

        public void cpoDescontoAbsAdministrativo_GotFocus(object sender, EventArgs e)

        {
            componDescontoAbsAdministrativo.GotFocus(sender, e);

        }

        /// <summary>
        /// Validates the absolute administrative discount, and on a changed value recomputes the
        /// percentage and then the sale value. Any failure shows the error, clears the component
        /// and cancels the focus change.
        /// </summary>
        public void cpoDescontoAbsAdministrativo_Validating(object sender, CancelEventArgs e)

        {
            // Cleared first so the Number == 0 test below sees only errors raised during this
            // validation.
            Thread.Exception.Clear();
            try
            {
                try
                {
                    componDescontoAbsAdministrativo.Validate(cpoDescontoAbsAdministrativo.Text);
                }
                catch 
                {
                    // Raises OfficeManager error 1 with the typed text and rethrows. For invalid
                    // input, the outer catch then finds Number != 0, keeps this error instead of
                    // the generic one, shows it, clears the field and cancels.
                    Thread.Exception.Raise("OfficeManager", 1, cpoDescontoAbsAdministrativo.Text);
                    throw;
                }

                // Recalculation runs only when Validate reports a changed value, so leaving the
                // field untouched does not recompute.
                if ( componDescontoAbsAdministrativo.ValueChanged )
                {
                    // The percentage is derived from the new absolute discount before
                    // CalcularValorVenda, so the sale value uses both updated discount fields.
                    this.CalcularDescontoPercentualAdministrativo();
                    this.CalcularValorVenda();
                }
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    // Raised without the exception object, unlike the button handlers, which pass
                    // ex as a fourth argument.
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
                }
                Thread.Presentation.ShowException();
                // Clears the component before cancelling, so focus stays in an emptied field.
                Utilidades.LimparComponente(componDescontoAbsAdministrativo);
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

        /// <summary>
        /// The commercial discount fields only validate; unlike the administrative ones, they
        /// trigger no recalculation here.
        /// </summary>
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

        private object cpoDescontoCoordenador_GetDValue()
        {
            return 0;
        }

        public void cpoDescontoCoordenador_GotFocus(object sender, EventArgs e)

        {
            componDescontoCoordenador.GotFocus(sender, e);

        }

        /// <summary>
        /// Shares ValidarDescontoComissionado with the corretor, corretora, Outro1 and Outro2
        /// discount fields, so one rule covers all five.
        /// </summary>
        public void cpoDescontoCoordenador_Validating(object sender, CancelEventArgs e)

        {
            ValidarDescontoComissionado(componDescontoCoordenador, e);
        }

        private object cpoDescontoCorretor_GetDValue()
        {
            return 0;
        }

        public void cpoDescontoCorretor_GotFocus(object sender, EventArgs e)

        {
            componDescontoCorretor.GotFocus(sender, e);

        }

        public void cpoDescontoCorretor_Validating(object sender, CancelEventArgs e)

        {
            ValidarDescontoComissionado(componDescontoCorretor, e);
        }

        private object cpoDescontoCorretora_GetDValue()
        {
            return 0;
        }

        public void cpoDescontoCorretora_GotFocus(object sender, EventArgs e)

        {
            componDescontoCorretora.GotFocus(sender, e);

        }

        public void cpoDescontoCorretora_Validating(object sender, CancelEventArgs e)

        {
            ValidarDescontoComissionado(componDescontoCorretora, e);
        }

        private object cpoDescontoOutro1_GetDValue()
        {
            return 0;
        }

        public void cpoDescontoOutro1_GotFocus(object sender, EventArgs e)

        {
            componDescontoOutro1.GotFocus(sender, e);

        }

        public void cpoDescontoOutro1_Validating(object sender, CancelEventArgs e)

        {
            ValidarDescontoComissionado(componDescontoOutro1, e);
        }

        private object cpoDescontoOutro2_GetDValue()
        {
            return 0;
        }

        public void cpoDescontoOutro2_GotFocus(object sender, EventArgs e)

        {
            componDescontoOutro2.GotFocus(sender, e);
        }

        public void cpoDescontoOutro2_Validating(object sender, CancelEventArgs e)

        {
            ValidarDescontoComissionado(componDescontoOutro2, e);
        }

        private object cpoDescontoPercAdministrativo_GetDValue()
        {
            return 0;
        }

        public void cpoDescontoPercAdministrativo_GotFocus(object sender, EventArgs e)

        {
            componDescontoPercAdministrativo.GotFocus(sender, e);

        }

        /// <summary>
        /// Mirror of the absolute administrative handler: a changed percentage recomputes the
        /// absolute discount and then the sale value. Errors are handled the same way.
        /// </summary>
        public void cpoDescontoPercAdministrativo_Validating(object sender, CancelEventArgs e)

        {
            Thread.Exception.Clear();
            try
            {
                try
                {
                    componDescontoPercAdministrativo.Validate(cpoDescontoPercAdministrativo.Text);
                }
                catch
                {
                    // Raises OfficeManager error 1 with the typed text, so the outer catch keeps
                    // it rather than raising the generic error.
                    Thread.Exception.Raise("OfficeManager", 1, cpoDescontoPercAdministrativo.Text);
                    throw;
                }

                if (componDescontoPercAdministrativo.ValueChanged)
                {
                    // The absolute value must be updated before CalcularValorVenda, which then
                    // uses both updated discount fields.
                    this.CalcularDescontoAbsolutoAdministrativo();
                    this.CalcularValorVenda();
                }
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
                }
                Thread.Presentation.ShowException();
                // Empties the percentage field after the error is shown, then e.Cancel keeps focus
                // there.
                Utilidades.LimparComponente(componDescontoPercAdministrativo);
                e.Cancel = true;
            }
        }

        private object cpoDescontoPercComercial_GetDValue()
        {
            return 0;
        }

        public void cpoDescontoPercComercial_GotFocus(object sender, EventArgs e)

        {
            componDescontoPercComercial.GotFocus(sender, e);

        }

        public void cpoDescontoPercComercial_Validating(object sender, CancelEventArgs e)

        {
            try
            {
                componDescontoPercComercial.Validate(cpoDescontoPercComercial.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Only focus is forwarded for this field; enabling is controlled by
        /// ControlarHabilitacaoDescricaoPendencia after new and edit.
        /// </summary>
        public void cpoDescricaoPendencia_GotFocus(object sender, EventArgs e)

        {
            componDescricaoPendencia.GotFocus(sender, e);

        }

    }

}
