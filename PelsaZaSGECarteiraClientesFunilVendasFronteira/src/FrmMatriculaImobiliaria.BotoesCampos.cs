namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Resources;
    using System.Windows.Forms;
    using Brabevex.Event;
    using Brabevex.Client;
    using Brabevex.Client.Context;
    using Brabevex.Client.Component.Compounds;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Presentation;
    using Brabevex.Client.Presentation.Forms;

    public partial class FrmMatriculaImobiliaria : FrmBrabevexDataEntry
    {
        #region IFrmBrabevex Members

        /// <summary>
        /// Prepara o formulario para a execucao.
        /// </summary>
        /// <param name="activationInfo">Informações de ativação.</param>
        /// <param name="container">Nó Pai.</param>
        /// <param name="returnedInfo">Informações de retorno.</param>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            ((Hashtable)activationInfo.CustomValue)["SomenteFaseCredito"] = true;
            // The credit-phase flag is written into activationInfo before this call, so the
            // component receives the activation info with the flag already set. CustomValue must
            // be a non-null Hashtable. A null value fails on the indexer with
            // NullReferenceException, and any other type fails the cast with InvalidCastException.
            // In both cases Prepare is never reached. The assignment replaces any value the caller
            // stored under the same key, and it changes the caller's own table because the cast
            // does not copy it.
            componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
        }

        /// <summary>
        /// Atualiza as instâncias de objetos que estão na memória.
        /// </summary>
        public virtual void RefreshObjects()
        {
            // Only delegates, because the component owns the objects held in memory.
            componBrabevexFrm.RefreshObjects();
        }




        #endregion

        #region IFrmBrabevexObjects Members

        /// <summary>
        /// Componente de formulário de objetos de negócio (manipulação de dados) associado a este formulário.
        /// </summary>
        public BrabevexEntryForm FormCompon
        {
            get
            {
                // Exposes the same component instance that every command handler uses, so callers
                // outside the form act on this form's current record.
                return this.componBrabevexFrm;
            }
        }
        /// <summary>
        /// Thread do aplicativo cliente.
        /// </summary>
        public new BrabevexThreadContext Thread
        {
            get
            {
                // The new modifier hides the base Thread with a typed version. The as operator
                // yields null instead of throwing when the base thread is not a
                // BrabevexThreadContext. Every catch block below dereferences Thread without a check,
                // so error reporting requires that type.
                return base.Thread as BrabevexThreadContext;
            }
        }

        /// <summary>
        /// Objeto que tem como finalidade gravar os recursos dos controles de acordo com o cultura
        /// atual da thread.
        /// </summary>
        public ResourceManager Resources
        {
            get
            {
                // Returns the stored manager as is, with no lookup by culture here.
                return this.resources;
            }
        }

        public void btnCartorio_Click(object sender, System.EventArgs e)
        {

        }

        public void btnCheckListComiteClientes_Click(object sender, System.EventArgs e)
        {

        }

        public void btnCheckListEntregaCliente_Click(object sender, System.EventArgs e)
        {

        }

        public void btnCheckListLiberacaoUnidade_Click(object sender, System.EventArgs e)
        {

        }

        public void btnCheckListPesquisaSatisfacao_Click(object sender, System.EventArgs e)
        {

        }

        public void btnCheckListProcessoVenda_Click(object sender, System.EventArgs e)
        {

        }

        public void btnProposta_Click(object sender, System.EventArgs e)
        {

        }

        public void btnRepresentanteAssinatura_Click(object sender, System.EventArgs e)
        {

        }

        public void btnResponsavelAnaliseDefinitiva_Click(object sender, System.EventArgs e)
        {

        }

        public void btnResponsavelAutorizacaoEntr_Click(object sender, System.EventArgs e)
        {

        }

        public void btnResponsavelConferencia_Click(object sender, System.EventArgs e)
        {

        }

        public void btnResponsavelConsultaFinEntga_Click(object sender, System.EventArgs e)
        {

        }

        public void btnResponsavelEntregaUnidade_Click(object sender, System.EventArgs e)
        {

        }

        public void btnResponsavelLiberacaoAlcada_Click(object sender, System.EventArgs e)
        {

        }

        public void btnResponsavelRegistroContrato_Click(object sender, System.EventArgs e)
        {

        }

        public void btnResponsavelRenegociacao_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Realiza uma pesquisa pelo Object.
        /// </summary>
        public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // One button serves two steps. A click in any state other than Filtering,
                // including edit or new, starts filtering. The next click, while CurrentEvent is
                // still Filtering, recovers the objects that match the entered criteria.
                if (this.componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.Filtering)
                    this.componBrabevexFrm.AdPrepareFiltering();
                else
                    this.componBrabevexFrm.AdRecoverObjects();
            }
            catch (Exception exception)
            {
                // An error number of zero means nothing has been recorded on the thread yet, so
                // the caught exception is wrapped and raised here. If an error is already
                // recorded, that one is kept and this exception's message is not added. Every
                // command handler below uses this same guard.
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);

                // This runs whether or not Raise ran above. The message shown is whichever error
                // the thread holds, which is the earlier one when Number was already non-zero.
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Fecha o formulario atual.
        /// </summary>
        public void btnBrabevexClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Fecha o objeto de entrada
                DialogResult formResult;
                // Set by ClosePre through out, so its starting value never matters.
                bool enableRefresh;
                // ClosePre decides both the dialog result and whether a refresh is allowed. Close
                // needs exactly those values, so the three calls must stay in this order and none
                // can be skipped.
                this.componBrabevexFrm.ClosePre(out formResult, out enableRefresh);
                // The two values come straight from ClosePre and are not changed between the
                // calls.
                this.componBrabevexFrm.Close(formResult, enableRefresh);
                // ClosePos runs only if Close returned normally. An exception from Close leaves
                // ClosePos unrun and goes to the catch.
                this.componBrabevexFrm.ClosePos();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);

                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Remove o Object da base de dados e cache.
        /// </summary>
        public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Pre, action and Pos run in sequence with no rollback here. If DeleteObject
                // throws after DeleteObjectPre succeeded, DeleteObjectPos is skipped and the
                // exception is shown through the thread.
                this.componBrabevexFrm.DeleteObjectPre();
                // This is reached only after DeleteObjectPre returned without throwing.
                this.componBrabevexFrm.DeleteObject();
                this.componBrabevexFrm.DeleteObjectPos();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);

                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Coloca o formulário no estado de edição.
        /// </summary>
        public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                // This follows the same three-step pattern as delete. An exception at any step
                // stops the remaining ones, so EditObjectPos runs only after a successful
                // EditObject.
                this.componBrabevexFrm.EditObjectPre();
                this.componBrabevexFrm.EditObject();
                this.componBrabevexFrm.EditObjectPos();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);

                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Chama o primeiro objeto de negócio de uma lista de objetos.
        /// </summary>
        public void btnBrabevexFirst_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Abre a ajuda on-line do formulário.
        /// </summary>
        public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Chama o último objeto de negócio de uma lista de objetos.
        /// </summary>
        public void btnBrabevexLast_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Cria um novo Object para edição.
        /// </summary>
        public void btnBrabevexNew_Click(object sender, System.EventArgs e)
        {
            try
            {
                // CreateNewObjectPos runs only after both earlier steps succeed. A failure at any
                // step is reported through the thread and the later steps do not run.
                this.componBrabevexFrm.CreateNewObjectPre();
                this.componBrabevexFrm.CreateNewObject();
                this.componBrabevexFrm.CreateNewObjectPos();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);

                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// Chama o próximo objeto de negócio de uma lista de objetos.
        /// </summary>
        public void btnBrabevexNext_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Chama o objeto de negócio anterior de uma lista de objetos.
        /// </summary>
        public void btnBrabevexPrevious_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Salva as alterações realizadas no Object na base de dados.
        /// </summary>
        public void btnBrabevexSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Set by SaveObjectPre through out before it is read.
                TELOSOBJECT_EVENT_TYPE eventAux;

                // SaveObjectPre returns the event type in force before the save, and eventAux
                // carries it to SaveObjectPos. The post-save step therefore works from that value
                // rather than re-reading CurrentEvent after the server call. If Pre throws, both
                // the server save and Pos are skipped.
                this.componBrabevexFrm.SaveObjectPre(out eventAux);
                // This is reached only when SaveObjectPre returned normally. If it throws,
                // SaveObjectPos is skipped and the error goes to the catch below.
                this.componBrabevexFrm.SaveObjectOnServer();
                // This receives the event captured before saving, not a fresh read.
                this.componBrabevexFrm.SaveObjectPos(eventAux);
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);

                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Abre o formulário de pesquisa.
        /// </summary>
        public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Unlike the toolbar search above, this calls SearchObject directly and never
                // looks at CurrentEvent.
                this.componBrabevexFrm.SearchObject();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);

                Thread.Presentation.ShowException();
            }
        }
		
		/// <summary>
        /// Atualiza o objeto para o estado da base de dados.
        /// </summary>
        public void btnBrabevexState_Click(object sender, System.EventArgs e)
        {
			
        }

        /// <summary>
        /// Desfaz a modificação ou Criação de um Object.
        /// </summary>
        public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
        {
            try
            {
                // UndoObjectEventPre assigns this through out, and it carries state across the
                // three undo steps.
                TELOSOBJECT_EVENT_TYPE formEvent;

                // Prepara o objeto
                this.componBrabevexFrm.UndoObjectEventPre(out formEvent);
                // formEvent is passed by ref, so UndoObjectEvent may replace the value Pre
                // produced. UndoObjectEventPos gets whatever value is left after this call, not
                // necessarily the one Pre returned.
                this.componBrabevexFrm.UndoObjectEvent(ref formEvent);
                this.componBrabevexFrm.UndoObjectEventPos(formEvent);
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);

                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Entrou no campo do tipo CheckBox da interface cpoAprovadoCliente.
        /// </summary>
        public void cpoAprovadoCliente_GotFocus(object sender, System.EventArgs e)
        {
            // Forwards the original sender and args, so the binding component runs each time this
            // field receives focus.
            this.componAprovadoCliente.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo CheckBox da interface cpoAprovadoCliente ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoAprovadoCliente_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Only the Checked boolean is passed, so validation sees a two-valued state rather
                // than the control itself.
                this.componAprovadoCliente.Validate(this.cpoAprovadoCliente.Checked);
            }
            catch
            {
                // Any exception from Validate, of any type, cancels the Validating event. WinForms
                // then keeps focus on the control and does not raise Validated. The exception is
                // swallowed here, so this handler records nothing on the thread and shows no
                // message.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface Cartório.
        /// </summary>
        public void cpoCartorio_GotFocus(object sender, System.EventArgs e)
        {
            // Focus is forwarded before any edit, so the component sees the field being entered.
            this.componCartorio.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface Cartório ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoCartorio_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The text is handed over unparsed, so any format or length rule lives inside
                // Validate. A rejection keeps the cursor in this field through the cancel below.
                this.componCartorio.Validate(this.cpoCartorio.Text);
            }
            catch
            {
                // Cancelling here blocks leaving the field until Validate accepts the value or the
                // user changes it.
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoCheckListComiteClientes.
        /// </summary>
        public void cpoCheckListComiteClientes_GotFocus(object sender, System.EventArgs e)
        {
            this.componCheckListComiteClientes.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoCheckListComiteClientes ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoCheckListComiteClientes_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Checklist text is passed as typed. Any exception Validate throws cancels focus
                // movement instead of surfacing an error.
                this.componCheckListComiteClientes.Validate(this.cpoCheckListComiteClientes.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoCheckListEntregaCliente.
        /// </summary>
        public void cpoCheckListEntregaCliente_GotFocus(object sender, System.EventArgs e)
        {
            this.componCheckListEntregaCliente.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoCheckListEntregaCliente ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoCheckListEntregaCliente_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Same rule as the other checklist fields: the raw text goes in, and an exception
                // keeps focus here.
                this.componCheckListEntregaCliente.Validate(this.cpoCheckListEntregaCliente.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoCheckListLiberacaoUnidade.
        /// </summary>
        public void cpoCheckListLiberacaoUnidade_GotFocus(object sender, System.EventArgs e)
        {
            this.componCheckListLiberacaoUnidade.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoCheckListLiberacaoUnidade ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoCheckListLiberacaoUnidade_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componCheckListLiberacaoUnidade.Validate(this.cpoCheckListLiberacaoUnidade.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoCheckListPesquisaSatisfacao.
        /// </summary>
        public void cpoCheckListPesquisaSatisfacao_GotFocus(object sender, System.EventArgs e)
        {
            this.componCheckListPesquisaSatisfacao.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoCheckListPesquisaSatisfacao ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoCheckListPesquisaSatisfacao_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componCheckListPesquisaSatisfacao.Validate(this.cpoCheckListPesquisaSatisfacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoCheckListProcessoVenda.
        /// </summary>
        public void cpoCheckListProcessoVenda_GotFocus(object sender, System.EventArgs e)
        {
            this.componCheckListProcessoVenda.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoCheckListProcessoVenda ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoCheckListProcessoVenda_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componCheckListProcessoVenda.Validate(this.cpoCheckListProcessoVenda.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo CheckBox da interface cpoConfissaoDivida.
        /// </summary>
        public void cpoConfissaoDivida_GotFocus(object sender, System.EventArgs e)
        {
            this.componConfissaoDivida.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo CheckBox da interface cpoConfissaoDivida ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoConfissaoDivida_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Passes only the boolean state. An exception from Validate cancels leaving this
                // box.
                this.componConfissaoDivida.Validate(this.cpoConfissaoDivida.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo CheckBox da interface cpoContratoAditivado.
        /// </summary>
        public void cpoContratoAditivado_GotFocus(object sender, System.EventArgs e)
        {
            this.componContratoAditivado.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo CheckBox da interface cpoContratoAditivado ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoContratoAditivado_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Passes only the boolean state. A rejected value cancels focus movement instead
                // of showing an error from here.
                this.componContratoAditivado.Validate(this.cpoContratoAditivado.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface DataAnaliseDefinitiva.
        /// </summary>
        public void cpoDataAnaliseDefinitiva_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataAnaliseDefinitiva.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface DataAnaliseDefinitiva ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataAnaliseDefinitiva_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The date is passed as raw text, so parsing and range checks happen inside
                // Validate and not in this handler.
                this.componDataAnaliseDefinitiva.Validate(this.cpoDataAnaliseDefinitiva.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface DataAssinatura.
        /// </summary>
        public void cpoDataAssinatura_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataAssinatura.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface DataAssinatura ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataAssinatura_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Raw text goes to Validate. A value it rejects keeps the cursor in this date
                // field.
                this.componDataAssinatura.Validate(this.cpoDataAssinatura.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataAssinaturaFormulario.
        /// </summary>
        public void cpoDataAssinaturaFormulario_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataAssinaturaFormulario.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataAssinaturaFormulario ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataAssinaturaFormulario_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Raw text goes to Validate, and an exception of any type cancels the Validating
                // event.
                this.componDataAssinaturaFormulario.Validate(this.cpoDataAssinaturaFormulario.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataAutorizacaoEntrega.
        /// </summary>
        public void cpoDataAutorizacaoEntrega_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataAutorizacaoEntrega.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataAutorizacaoEntrega ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataAutorizacaoEntrega_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Raw text goes to Validate. A rejection cancels focus change and records nothing
                // on the thread.
                this.componDataAutorizacaoEntrega.Validate(this.cpoDataAutorizacaoEntrega.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataAutorizacaoEnvio.
        /// </summary>
        public void cpoDataAutorizacaoEnvio_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataAutorizacaoEnvio.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataAutorizacaoEnvio ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataAutorizacaoEnvio_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componDataAutorizacaoEnvio.Validate(this.cpoDataAutorizacaoEnvio.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataCertidaoMatricula.
        /// </summary>
        public void cpoDataCertidaoMatricula_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataCertidaoMatricula.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataCertidaoMatricula ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataCertidaoMatricula_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The date text is validated as typed. Any exception keeps focus on this field.
                this.componDataCertidaoMatricula.Validate(this.cpoDataCertidaoMatricula.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataConferencia.
        /// </summary>
        public void cpoDataConferencia_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataConferencia.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataConferencia ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataConferencia_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The date text is validated as typed, and a failure cancels the focus change.
                this.componDataConferencia.Validate(this.cpoDataConferencia.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataConsultaFinEntrega.
        /// </summary>
        public void cpoDataConsultaFinEntrega_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataConsultaFinEntrega.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataConsultaFinEntrega ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataConsultaFinEntrega_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componDataConsultaFinEntrega.Validate(this.cpoDataConsultaFinEntrega.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataDebitoFGTS.
        /// </summary>
        public void cpoDataDebitoFGTS_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataDebitoFGTS.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataDebitoFGTS ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataDebitoFGTS_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Raw text goes to Validate. Its exceptions become a cancelled Validating event.
                this.componDataDebitoFGTS.Validate(this.cpoDataDebitoFGTS.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataEmissaoContratoBanco.
        /// </summary>
        public void cpoDataEmissaoContratoBanco_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataEmissaoContratoBanco.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataEmissaoContratoBanco ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataEmissaoContratoBanco_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componDataEmissaoContratoBanco.Validate(this.cpoDataEmissaoContratoBanco.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataEntradaCartorio.
        /// </summary>
        public void cpoDataEntradaCartorio_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataEntradaCartorio.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataEntradaCartorio ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataEntradaCartorio_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Raw text goes to Validate. A rejected value stops focus from leaving this field.
                this.componDataEntradaCartorio.Validate(this.cpoDataEntradaCartorio.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataEntregaChaves.
        /// </summary>
        public void cpoDataEntregaChaves_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataEntregaChaves.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataEntregaChaves ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataEntregaChaves_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componDataEntregaChaves.Validate(this.cpoDataEntregaChaves.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataEnvioCEHOP.
        /// </summary>
        public void cpoDataEnvioCEHOP_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataEnvioCEHOP.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataEnvioCEHOP ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataEnvioCEHOP_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Raw text goes to Validate, and an exception cancels the event with no message
                // from here.
                this.componDataEnvioCEHOP.Validate(this.cpoDataEnvioCEHOP.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataEnvioContratoBanco.
        /// </summary>
        public void cpoDataEnvioContratoBanco_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataEnvioContratoBanco.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataEnvioContratoBanco ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataEnvioContratoBanco_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Raw text goes to Validate. A rejection holds focus here until the value is
                // accepted.
                this.componDataEnvioContratoBanco.Validate(this.cpoDataEnvioContratoBanco.Text);
            }
            catch
            {
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataEnvioContratoCliente.
        /// </summary>
        public void cpoDataEnvioContratoCliente_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataEnvioContratoCliente.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataEnvioContratoCliente ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataEnvioContratoCliente_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componDataEnvioContratoCliente.Validate(this.cpoDataEnvioContratoCliente.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataLiberacaoCEHOP.
        /// </summary>
        public void cpoDataLiberacaoCEHOP_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataLiberacaoCEHOP.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataLiberacaoCEHOP ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataLiberacaoCEHOP_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componDataLiberacaoCEHOP.Validate(this.cpoDataLiberacaoCEHOP.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface DataPagamentoGuiaITBI.
        /// </summary>
        public void cpoDataPagamentoGuiaITBI_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataPagamentoGuiaITBI.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface DataPagamentoGuiaITBI ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataPagamentoGuiaITBI_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The date text is validated as typed, and a failure keeps the cursor here.
                this.componDataPagamentoGuiaITBI.Validate(this.cpoDataPagamentoGuiaITBI.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataPagamentoTaxasCartorio.
        /// </summary>
        public void cpoDataPagamentoTaxasCartorio_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataPagamentoTaxasCartorio.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataPagamentoTaxasCartorio ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataPagamentoTaxasCartorio_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componDataPagamentoTaxasCartorio.Validate(this.cpoDataPagamentoTaxasCartorio.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataPrevisaoEntregaEmpreendiment.
        /// </summary>
        public void cpoDataPrevisaoEntregaEmpreendiment_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataPrevisaoEntregaEmpreendiment.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataPrevisaoEntregaEmpreendiment ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataPrevisaoEntregaEmpreendiment_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componDataPrevisaoEntregaEmpreendiment.Validate(this.cpoDataPrevisaoEntregaEmpreendiment.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataPrevistaEntregaCartorio.
        /// </summary>
        public void cpoDataPrevistaEntregaCartorio_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataPrevistaEntregaCartorio.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataPrevistaEntregaCartorio ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataPrevistaEntregaCartorio_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componDataPrevistaEntregaCartorio.Validate(this.cpoDataPrevistaEntregaCartorio.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataRegistro.
        /// </summary>
        public void cpoDataRegistro_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataRegistro.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataRegistro ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataRegistro_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Raw text goes to Validate. Any exception cancels the focus change.
                this.componDataRegistro.Validate(this.cpoDataRegistro.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataRegistroContratoCartor.
        /// </summary>
        public void cpoDataRegistroContratoCartor_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataRegistroContratoCartor.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataRegistroContratoCartor ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataRegistroContratoCartor_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componDataRegistroContratoCartor.Validate(this.cpoDataRegistroContratoCartor.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataRegistroPortalCEF.
        /// </summary>
        public void cpoDataRegistroPortalCEF_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataRegistroPortalCEF.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataRegistroPortalCEF ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataRegistroPortalCEF_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componDataRegistroPortalCEF.Validate(this.cpoDataRegistroPortalCEF.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataRenegociacao.
        /// </summary>
        public void cpoDataRenegociacao_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataRenegociacao.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataRenegociacao ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataRenegociacao_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Raw text goes to Validate, and a rejection cancels the Validating event.
                this.componDataRenegociacao.Validate(this.cpoDataRenegociacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataRessarcimentosFGTS.
        /// </summary>
        public void cpoDataRessarcimentosFGTS_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataRessarcimentosFGTS.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataRessarcimentosFGTS ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataRessarcimentosFGTS_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componDataRessarcimentosFGTS.Validate(this.cpoDataRessarcimentosFGTS.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataRetornoPrefeitura.
        /// </summary>
        public void cpoDataRetornoPrefeitura_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataRetornoPrefeitura.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataRetornoPrefeitura ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataRetornoPrefeitura_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componDataRetornoPrefeitura.Validate(this.cpoDataRetornoPrefeitura.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataSolicitacaoGuiaITBI.
        /// </summary>
        public void cpoDataSolicitacaoGuiaITBI_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataSolicitacaoGuiaITBI.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataSolicitacaoGuiaITBI ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataSolicitacaoGuiaITBI_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componDataSolicitacaoGuiaITBI.Validate(this.cpoDataSolicitacaoGuiaITBI.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataSolicitacaoMatricula.
        /// </summary>
        public void cpoDataSolicitacaoMatricula_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataSolicitacaoMatricula.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataSolicitacaoMatricula ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataSolicitacaoMatricula_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componDataSolicitacaoMatricula.Validate(this.cpoDataSolicitacaoMatricula.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataTermoConfissaoDivida.
        /// </summary>
        public void cpoDataTermoConfissaoDivida_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataTermoConfissaoDivida.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataTermoConfissaoDivida ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataTermoConfissaoDivida_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componDataTermoConfissaoDivida.Validate(this.cpoDataTermoConfissaoDivida.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataTransferenciaIPTU.
        /// </summary>
        public void cpoDataTransferenciaIPTU_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataTransferenciaIPTU.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataTransferenciaIPTU ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataTransferenciaIPTU_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Raw text goes to Validate. A rejection holds focus on this field.
                this.componDataTransferenciaIPTU.Validate(this.cpoDataTransferenciaIPTU.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDataTransferenciaTaxaCondom.
        /// </summary>
        public void cpoDataTransferenciaTaxaCondom_GotFocus(object sender, System.EventArgs e)
        {
            this.componDataTransferenciaTaxaCondom.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDataTransferenciaTaxaCondom ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDataTransferenciaTaxaCondom_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componDataTransferenciaTaxaCondom.Validate(this.cpoDataTransferenciaTaxaCondom.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo CheckBox da interface cpoDemandaMinima.
        /// </summary>
        public void cpoDemandaMinima_GotFocus(object sender, System.EventArgs e)
        {
            this.componDemandaMinima.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo CheckBox da interface cpoDemandaMinima ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDemandaMinima_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Passes only the boolean state, and an exception cancels leaving this box.
                this.componDemandaMinima.Validate(this.cpoDemandaMinima.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo CheckBox da interface cpoDistratar.
        /// </summary>
        public void cpoDistratar_GotFocus(object sender, System.EventArgs e)
        {
            this.componDistratar.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo CheckBox da interface cpoDistratar ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDistratar_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Passes only the boolean state. A rejection keeps focus on this box.
                this.componDistratar.Validate(this.cpoDistratar.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entrou no campo do tipo TextBox da interface cpoDocumentacaoConferida.
        /// </summary>
        public void cpoDocumentacaoConferida_GotFocus(object sender, System.EventArgs e)
        {
            this.componDocumentacaoConferida.GotFocus(sender, e);
        }

        /// <summary>
        /// O campo do tipo TextBox da interface cpoDocumentacaoConferida ficará sujeito a crítica da vinculação.
        /// </summary>
        public void cpoDocumentacaoConferida_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The text is passed as typed. Any exception from Validate cancels the focus
                // change.
                this.componDocumentacaoConferida.Validate(this.cpoDocumentacaoConferida.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }


        #endregion
    }
}
