/*
 * Button and field event handlers for the payable-document entry form. Each handler wraps the form
 * framework's Pre, main and Pos call sequence for new, edit, save, undo, search or close with
 * business checks on accounting pre-entries, the assessment block date, payments, authorizations
 * and tax guides. The handlers share state in three places: the form fields CredorDocumento,
 * NumeroDocumento, TipoDocumentoAnterior and valorTotalItens, the session custom values, and the
 * activation-info custom values used to pass arguments to the screens they open. Edit captures the
 * creditor, number and document type before editing, and New clears them, so that Save can tell
 * whether they changed. Most failures are raised as framework exceptions and shown to the user
 * rather than thrown further.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Context;
using Brabevex.Event;
using Brabevex.Reflection;

using PelsaZa.SGE.ControleCl;
using Brabevex.Client;





namespace PelsaZa.SGE.Financeiro.ContasPagar.Fronteira
{
	public partial class FrmDocumento : FrmBrabevexDataEntry,IFrmBrabevexDataEntry
    {
        public void btnAutorizantecompromisso_Click(object sender, EventArgs e)
        {

        }

        public void btnCondicaoPgtoDocumento_Click(object sender, EventArgs e)
        {
                        
        }

        public void btnCredorDocumento_Click(object sender, EventArgs e)
        {
            
        }

        public void btnDocumentosOrigemImposto_Click(object sender, EventArgs e)
        {
                       
        }

        /// <summary>
        /// Generates accounting pre-entries, but only while the form is creating or editing; in any
        /// other mode the click has no effect. Save also calls this directly when the document
        /// posts to accounting and no pre-entries exist yet. The handler catches its own
        /// exceptions, so when Save calls it a failure is shown and Save goes on.
        /// </summary>
        public void btnGerar_Click(object sender, EventArgs e)
        {
            try
            {
                if (Utilidades.ModoCriacao(FormCompon) || Utilidades.ModoEdicao(FormCompon))
                {
                    TratarInterfaceContabil();
                }


            }
            catch
            {
                // Unlike most handlers here, this catch does not raise an Unexpected framework
                // error before showing the exception.
                Thread.Presentation.ShowException();
            }
        }

        public void btnImprimirDocumentoPagar_Click(object sender, EventArgs e)
        {                      
        }

        public void btnImprimirRecibo_Click(object sender, EventArgs e)
        {      
        }

        public void btnNaturezaDocumento_Click(object sender, EventArgs e)
        {
            
        }

        public void btnPedidoVenda_Click(object sender, EventArgs e)
        {            
        }

        /// <summary>
        /// Opens the PIS/COFINS/CSLL retention report and passes its arguments through
        /// ActivationInfo.CustomValue rather than as call parameters.
        /// </summary>
        public void btnRetencaoPisCofinsCsll_Click(object sender, EventArgs e)
        {
            string sKAppName = "RptRetencaoPisCofinsCsll";
            string sNamespace = "PelsaZa.SGE.Financeiro.ContasPagar.Relatorio";
            string sForm = "RptRetencaoPisCofinsCsll";
            BrabevexProviderInfo infoRetencaoPisCofinsCsll = new BrabevexProviderInfo(sKAppName, sNamespace, sForm, "3");
            
            // Both keys are removed before they are added, so a value left over from an earlier
            // click cannot clash with the new Add.
            if (FormCompon.ActivationInfo.CustomValue.ContainsKey("CredorRetencaoPisCofinsCsll"))
                FormCompon.ActivationInfo.CustomValue.Remove("CredorRetencaoPisCofinsCsll");
            
            if (FormCompon.ActivationInfo.CustomValue.ContainsKey("DataRetencaoPisCofinsCsll"))
                FormCompon.ActivationInfo.CustomValue.Remove("DataRetencaoPisCofinsCsll");
            
            // The report is filtered by the key value of the creditor currently on the form.
            FormCompon.ActivationInfo.CustomValue.Add("CredorRetencaoPisCofinsCsll", componCredorDocumento.EKValue);
            
            // The reference date is the first day of the current month. Any day of a month becomes
            // day 1 of that same month and year, with the time at midnight.
            DateTime PrimeiroDia = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

            FormCompon.ActivationInfo.CustomValue.Add("DataRetencaoPisCofinsCsll", PrimeiroDia);

            // The keys are present only while CallActionForm runs. There is no try block, so an
            // exception from the call skips the removal below and goes to the caller.
            BrabevexActionForm.CallActionForm(infoRetencaoPisCofinsCsll, null, componBrabevexFrm, Thread);
            
            // Removes the report arguments again so they do not reach later actions started from
            // this form.
            if (FormCompon.ActivationInfo.CustomValue.ContainsKey("CredorRetencaoPisCofinsCsll"))
                FormCompon.ActivationInfo.CustomValue.Remove("CredorRetencaoPisCofinsCsll");

            if (FormCompon.ActivationInfo.CustomValue.ContainsKey("DataRetencaoPisCofinsCsll"))
                FormCompon.ActivationInfo.CustomValue.Remove("DataRetencaoPisCofinsCsll");

        }

        /// <summary>
        /// One button serves both steps of an advanced search. Outside query mode it prepares the
        /// filter. Once the form is in query mode, the next click retrieves the matching objects.
        /// </summary>
        public void btnBrabevexAdSearch_Click(object sender, EventArgs e)
        {
            try
            {

                if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.EV_QUERY)
                    componBrabevexFrm.AdPrepareFiltering();
                else
                    componBrabevexFrm.AdRecoverObjects();
            }
            catch (Exception ex)
            {
                // An Unexpected error is raised only when no framework exception is pending
                // (Number is 0). A more specific error raised earlier by the framework is
                // therefore kept and shown.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Closing follows the framework order ClosePre, Close, ClosePos. ClosePre supplies the
        /// dialog result and whether the form will really close, and Close uses both.
        /// </summary>
        public void btnBrabevexClose_Click(object sender, EventArgs e)
        {
            DialogResult dlgRes = DialogResult.Cancel;
            bool bWillClose = false;
            try
            {
                componBrabevexFrm.ClosePre(out dlgRes, out bWillClose);
                componBrabevexFrm.Close(dlgRes, bWillClose);            
                componBrabevexFrm.ClosePos();
                // Removes the session values this form uses, ValorDoc and the nature filter, so
                // they do not outlive the form in the shared session.
                if (Thread.Session.CustomValue.Contains("ValorDoc"))
                {
                    Thread.Session.CustomValue.Remove("ValorDoc");
                }

                if (Thread.Session.CustomValue.Contains("PelsaZa.SGE.Financeiro.FiltroNatureza"))
                {
                    Thread.Session.CustomValue.Remove("PelsaZa.SGE.Financeiro.FiltroNatureza");
                }
              
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
               
            }
        }

        /// <summary>
        /// Despite the button name, the document is cancelled rather than deleted, and only after
        /// the user confirms. When the accounting interface is active, cancellation is refused if
        /// the accounting system has already processed the pre-entries.
        /// </summary>
        public void btnBrabevexDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (ctrlContabil.InterfaceContabilAtiva)
                {
                    //Caso já exista lançamentos contábeis considerados processados no sistema de contabilidade negar exclusão do documento
                    if (!PrelancamentosContatabeisProcessados(Convert.ToInt32(componAutoId.PKValue)))
                    {
                        // The document key is read from componAutoId and converted to int for each
                        // call.
                        if (System.Windows.Forms.MessageBox.Show("Deseja realmente cancelar este documento?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The RPA is unlinked before the document is cancelled. The success
                            // message appears only when TiraVinculoComRPA returns true.
                            if (TiraVinculoComRPA(Convert.ToInt32(componAutoId.PKValue)))
                                Thread.Presentation.ShowMessage("RPA desvinculada com sucesso.", "");
                            
                            CancelarDocumento(Convert.ToInt32(componAutoId.PKValue));
                            // Shows the new cancelled state on the form and locks the checkbox and
                            // its component so the user cannot change it back.
                            this.cpoCancelado.Checked = true;
                            this.cpoCancelado.Enabled = false;
                            this.componCancelado.Enabled = false;
                            Thread.Presentation.ShowMessage("Documento cancelado com sucesso!", "");
                        }
                    }
                    else
                    {
                        // Error 27 is raised and then thrown as a plain exception carrying its
                        // full description. The catch below shows it, and nothing is cancelled.
                        Thread.Exception.Raise("f-ContasPagar", 27, "É necessário cancelar os Lançamentos Contábeis no sistema de Contabilidade");
                        throw new Exception(Thread.Exception.FullDescription);
                    }
                }
                else
                {
                    // When the accounting interface is off, only the confirmation is required
                    // before cancelling.
                    if (System.Windows.Forms.MessageBox.Show("Deseja realmente cancelar este documento?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (TiraVinculoComRPA(Convert.ToInt32(componAutoId.PKValue)))
                            Thread.Presentation.ShowMessage("RPA desvinculada com sucesso.", "");

                        CancelarDocumento(Convert.ToInt32(componAutoId.PKValue));
                        this.cpoCancelado.Checked = true;
                        this.cpoCancelado.Enabled = false;
                        this.componCancelado.Enabled = false;
                        Thread.Presentation.ShowMessage("Documento cancelado com sucesso!", "");
                    }
                }
                // This block runs whether or not the user confirmed the cancellation above.
                if (InterfaceApuracaoAtiva())
                {
                    // An empty emission date becomes DateTime.MaxValue. The strict comparison
                    // below is then false, so the block-date check is skipped.
                    DateTime dataEmissao = (cpoDataEmissao.Text != "") ? Convert.ToDateTime(componDataEmissao.PKValue) : DateTime.MaxValue;
                    DateTime dataBloqueioApuracao = obterDataBloqueioApuracao();
                    // The comparison is strict: a document dated exactly on the block date is not
                    // checked here, while Edit does lock it.
                    if (dataEmissao < dataBloqueioApuracao)
                    {
                        //verifica se possui compromissos pagos (somente se ele não estiver contido nos parâmetros de exceção)
                        if (!PossuiPagamento(componAutoId.PKValue) && !VerificarAlteracaoDocumento())
                            ValidarDataBloqueioApuracao();
                    }
                }

                // VerificarExistenciaGuia returns an empty string when there is no guide and
                // "guiaPaga" when the guide is paid. Any other text is shown as the reason why
                // attributes cannot be edited.
                string guiaPagaOuApurada = VerificarExistenciaGuia(Utilidades.ObterValorCampoInteiro(componAutoId));

                if (!guiaPagaOuApurada.Equals(string.Empty))
                {
                    // For a guide that is not paid, general editing and the nature field are
                    // locked. A paid guide uses the narrower MudarHabilitacaoGuiaPaga instead.
                    if (!guiaPagaOuApurada.Equals("guiaPaga"))
                    {
                        Thread.Presentation.ShowMessage("Não é possivel editar alguns atributos deste documento", guiaPagaOuApurada);
                        MudarHabilitacao(false);
                        cpoNaturezaDocumento.Enabled = false;
                    }

                    else
                        MudarHabilitacaoGuiaPaga(false);

                }

            }
            catch
            {
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Prepares the loaded document for editing, then restricts fields based on payments,
        /// authorizations, numbering, accounting and guides.
        /// </summary>
        public void btnBrabevexEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Captures the values before editing so that Save can compare the creditor, number
                // and type against them.
                this.CredorDocumento = this.cpoCredorDocumento.Text;
                this.NumeroDocumento = this.cpoNumeroDocumento.Text;
                this.TipoDocumentoAnterior = this.cpoTipoDocDocumento.Text;

                TratarDocumentoFatura();
              
                // A cancelled document cannot be edited. Error 14 is shown and the handler returns
                // before EditObject, so the form stays out of edit mode.
                if (this.cpoCancelado.Checked)
                {
                    Thread.Exception.Raise("f-ContasPagar", 14);
                    Thread.Presentation.ShowException();
                    return;
                }
                // This if has no braces and governs only the nested if below it.
                if(ctrlContabil.InterfaceContabilAtiva)
                    //Caso já exista lançamentos contábeis considerados processados no sistema de contabilidade, bloquear campos necessários
                    if (PrelancamentosContatabeisProcessados(Utilidades.ObterValorCampoInteiro(componAutoId)))
                        BloquearEdicao();

                this.cpoCancelado.Enabled = false;
                this.componCancelado.Enabled = false;

                if (ctrlContabil.InterfaceContabilAtiva)
                    VerificarDataLimiteContabilidadeEdicao();

                //desabilita o campo de Data de Emissão, caso ela esteja dentro da apuração
                if (this.cpoDataEmissao.Text != "")
                {
                    // Keeps the current enabled state so that a date after the block date leaves
                    // the field as it was.
                    bool dataEmissaoEnabled = componDataEmissao.Enabled;
                    DateTime dataBloqueioApuracao = obterDataBloqueioApuracao();
                    DateTime dataEmissao = Convert.ToDateTime(componDataEmissao.PKValue);

                    // The comparison includes the block date itself. For example, an emission date
                    // equal to the block date disables the field.
                    if (dataEmissao <= dataBloqueioApuracao)
                    {
                        componDataEmissao.Enabled = false;
                    }
                    else
                    {
                        componDataEmissao.Enabled = dataEmissaoEnabled;
                    }
                }

                this.cpoCancelado.Enabled = false;
                this.componCancelado.Enabled = false;

                //aplica a edição
                componBrabevexFrm.EditObjectPre(); 
                // The field restrictions below run after EditObjectPos, so they are applied on top
                // of whatever the edit sequence set.
                componBrabevexFrm.EditObject();
                componBrabevexFrm.EditObjectPos();

                

                // These checks apply only when this handler is triggered by the Edit button
                // itself. They run in order: non-cancelled payments first, then authorized
                // commitments, and only when neither exists are the numbering and nature rules
                // applied.
                if (btnBrabevexEdit.Equals(sender) && possuiPagamentoNaoCancelado(componAutoId.PKValue))
                {
                    Thread.Presentation.ShowMessage("Não é possivel editar alguns atributos deste documento", "Este compromisso possui pagamentos", "Para editar estes atributos é preciso excluir os pagamentos do documento");
                    this.MudarHabilitacao(false);
                }
                else if (btnBrabevexEdit.Equals(sender) && PossuiCompromissoAutorizado((int)componAutoId.PKValue))
                {
                    Thread.Presentation.ShowMessage("Não é possivel editar alguns atributos deste documento", "Este documento possui compromissos autorizados", "Para editar estes atributos é preciso cancelar as autorizações dos compromissos do documento");
                    this.MudarHabilitacao(false);
                }
                else
                {
                    // For a document type with automatic numbering, the type and number cannot be
                    // changed.
                    if (btnBrabevexEdit.Equals(sender) && VerificarTipoNumeracaoAutomatica((int) componTipoDocDocumento.PKValue))
                    {
                        cpoTipoDocDocumento.Enabled = false;
                        cpoNumeroDocumento.Enabled = false;
                    }
                    PreencherNatureza();
                }

                // Runs the document-type validation with the Edit button as sender so that
                // type-dependent form logic is applied again.
                this.cpoTipoDocDocumento_Validating(btnBrabevexEdit, new System.ComponentModel.CancelEventArgs());
                // The accounting tab is shown according to whether the interface is active and
                // whether this type, creditor and document post to accounting.
                ctrlContabil.ControlarAbaContabilidade(ctrlContabil.InterfaceContabilAtiva, ctrlContabil.VerificarSeDocumentoContabiliza(Utilidades.ObterValorCampoInteiro(componTipoDocDocumento), Utilidades.ObterValorCampoInteiro(componCredorDocumento), Utilidades.ObterValorCampoInteiro(componAutoId)));
                TratarAbaApuracao();
              
                // The same guide check as in cancellation, run after all other edit restrictions.
                string guiaPagaOuApurada = VerificarExistenciaGuia(Utilidades.ObterValorCampoInteiro(componAutoId));

                if (!guiaPagaOuApurada.Equals(string.Empty))                
                {
                    if (!guiaPagaOuApurada.Equals("guiaPaga"))
                    {
                        Thread.Presentation.ShowMessage("Não é possivel editar alguns atributos deste documento", guiaPagaOuApurada);
                        MudarHabilitacao(false);
                        cpoNaturezaDocumento.Enabled = false;
                    }
                    else
                        MudarHabilitacaoGuiaPaga(false);
                
                }
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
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
        /// Starts a new document. Clearing the captured creditor, number and type makes Save
        /// compare against empty values.
        /// </summary>
        public void btnBrabevexNew_Click(object sender, EventArgs e)
        {
            try
            {
                
				DesbloquearAbas();
                this.CredorDocumento = "";
                this.NumeroDocumento = "";
                this.TipoDocumentoAnterior = "";

                this.cpoCancelado.Enabled = false;
                this.componCancelado.Enabled = false;


				//cria o objeto
                componBrabevexFrm.CreateNewObjectPre();
                componBrabevexFrm.CreateNewObject();
                componBrabevexFrm.CreateNewObjectPos();

                // The item total is reset after the framework creates the new object.
                valorTotalItens = 0;


				//chama aplica todos os estados a partir de agora
                this.MudarHabilitacao(true);
				// ctrlContabil is checked for null only here. A new document is passed as not
				// posting to accounting.
				if(this.ctrlContabil != null)
					this.ctrlContabil.ControlarAbaContabilidade(this.ctrlContabil.InterfaceContabilAtiva,false);
				this.TratarAbaApuracao();

            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexNext_Click(object sender, EventArgs e)
        {

        }

        public void btnBrabevexPrevious_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the document. It runs the business checks first, then the framework save sequence:
        /// SaveObjectPre fills evt, SaveObjectOnServer sends it and SaveObjectPos receives it.
        /// </summary>
        public void btnBrabevexSave_Click(object sender, EventArgs e)
        {
            TELOSOBJECT_EVENT_TYPE evt = new TELOSOBJECT_EVENT_TYPE();
            try
            {
                // Clears the type-modified flag at the start so it is worked out again for this
                // save.
                if (Thread.Session.CustomValue.ContainsKey("TipoDocDocumentoModificado"))
                {
                    Thread.Session.CustomValue.Remove("TipoDocDocumentoModificado");
                }

                // The duplicate check runs only when inserting a new document, not on update.
                if (TELOSOBJECT_EVENT_TYPE.EV_INSERT == this.FormCompon.Objects.CurrentEvent)
                {
                    VerificarDuplicidadeDocumentoNF();
                }

                // Moves the barcode history from the activation info into the session so the later
                // save steps can read it there. It is removed from the session only after a
                // successful save, so an exception leaves it behind.
                if (FormCompon.ActivationInfo.CustomValue.ContainsKey("HistoricoCodigoBarras"))
                {
                    if (Thread.Session.CustomValue.ContainsKey("HistoricoCodigoBarras"))
                        Thread.Session.CustomValue.Remove("HistoricoCodigoBarras");

                    Thread.Session.CustomValue.Add("HistoricoCodigoBarras", FormCompon.ActivationInfo.CustomValue["HistoricoCodigoBarras"]);

                    FormCompon.ActivationInfo.CustomValue.Remove("HistoricoCodigoBarras");
                }                


                //						|
                //				---------------
                //				|Save Preactions|
                //				---------------
                componBrabevexFrm.SaveObjectPre(out evt);
                
                // The warning is shown after SaveObjectPre and is informational only; the save
                // goes on.
                if(PrecisaRegerarCompromissos())
                    MessageBox.Show("Ao modificar os campos de data de emissão, valor do documento, \n desconto ou condição de pagamento, os compromissos do documento \n são regerados e a DATA DE VENCIMENTO de cada um deles pode estar \n sendo modificada.");
                    
                // In creation mode the ID is 0, so LancamentosCont is false without any query.
                int intIdContaPagar    = Utilidades.ModoCriacao(FormCompon) ? 0 : Utilidades.ObterValorCampoInteiro(componAutoId);
                bool LancamentosCont = ((intIdContaPagar > 0) ? LancamentosContabeisLancadosOrigem(intIdContaPagar) : false);

                // When editing a document that has pre-entries and entries already posted from its
                // source, error 37 is thrown and the save stops.
                if (Utilidades.ModoEdicao(FormCompon) && componDgPreLancamentosContabeis.Objects.Count > 0) //Se edição e com pré-lançamento
                {
                    if (LancamentosCont) //Se editou e não esta contabilizado e ja houve lançamento da nota fiscal
                    {
                        Thread.Exception.Raise("f-ContasPagar", 37, "Este documento já foi contabilizado na nota fiscal de entrada, portanto, não é permitido fazer lançamentos contábeis.");
                        throw new Exception(Thread.Exception.FullDescription);
                    }
                }

                // When the assessment check fails, the save stops here without a message from this
                // handler.
                if (!ControleInterfaceApuracao())
                    return;

                int intCredorDocumento        = Utilidades.ObterValorCampoInteiro(componCredorDocumento);
                int intTipoDocumentoGerar   = Utilidades.ObterValorCampoInteiro(componTipoDocDocumento);

                // For a document that posts to accounting, pre-entries are generated if none
                // exist. They are then validated against the receipt date, the creditor total and
                // the retained tax.
                if (ctrlContabil.VerificarSeDocumentoContabiliza(intTipoDocumentoGerar, intCredorDocumento, intIdContaPagar))
                {
                    if (!ctrlContabil.HaPreLancamentos())
                    {
                        this.btnGerar_Click(sender,e); //Caso não haja pré-lançamento, executar a geração dos pré-lançamentos
                    }

                    decimal valorImposto;
                    ObterDadosImpostosRetidos(out valorImposto);

                    ctrlContabil.ValidarLancamentosContabeis(Utilidades.ObterValorCampoData(componDataRecebimentoDocto), DateTime.MinValue, ObterTotalParaPreLancamentosCredor(), valorImposto, true);
                }

                // The flag is set on update only when the type text equals the captured type and
                // the creditor value has not changed.
                if (this.cpoTipoDocDocumento.Text == TipoDocumentoAnterior && this.componCredorDocumento.ValueChanged == false)
                {
                    if (this.FormCompon.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.EV_UPDATE)
                    {
                        // The key was removed at the start of this save, so this Add finds it
                        // absent.
                        Thread.Session.CustomValue.Add("TipoDocDocumentoModificado", true);
                    }
                }

                // When the creditor is unchanged, the document number is validated again. The
                // "(AUTO)" placeholder is replaced by the number captured at edit time.
                if (this.cpoCredorDocumento.Text == CredorDocumento)
                {
                    if (this.cpoNumeroDocumento.Text.Equals("(AUTO)"))
                        componNumeroDocumento.Validate(NumeroDocumento);
                    else
                        componNumeroDocumento.Validate(this.cpoNumeroDocumento.Text);

                    if (!Thread.Session.CustomValue.ContainsKey("TipoDocDocumentoModificado"))
                    {
                        Thread.Session.CustomValue.Add("TipoDocDocumentoModificado", true);
                    }
                }

                // For an existing document whose type is not assessable, the block date is
                // enforced unless VerificarAlteracaoDocumento allows the change, and any
                // assessment is then cancelled.
                if (!Utilidades.ModoCriacao(FormCompon))
                {
                    if (!TipoDocumentoApuravel((int)this.componTipoDocDocumento.PKValue))
                    {
                        //Caso a data do documento esteja bloqueada e o documento não pode ser cancelado (tem pagamentos e não está contido nos parametros de exceção)
                        //então não será permitida edição
                        if (!VerificarAlteracaoDocumento())
                            ValidarDataBloqueioApuracao();
                        
                        CancelarApuracao(Convert.ToInt32(this.componAutoId.PKValue));
                    }
                }


            
                ModificaStatusCompromissoDocFaturados();

                // valida o valor documento com o valor do documento na fatura
                ValidarValorDocumentoFatura();

                //				|
                //				------------------
                //				|isto é o brabevex.net|
                //				------------------
                componBrabevexFrm.SaveObjectOnServer();

                //						|
                //				----------------
                //				|Save posactions|
                //				----------------
                componBrabevexFrm.SaveObjectPos(evt);

                // Fields are enabled again only when the whole save sequence completed.
                this.MudarHabilitacao(true);
                if (Thread.Session.CustomValue.ContainsKey("HistoricoCodigoBarras"))
                    Thread.Session.CustomValue.Remove("HistoricoCodigoBarras");
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexSearch_Click(object sender, EventArgs e)
        {
            try
            {
                componBrabevexFrm.SearchObject();
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexState_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Undo follows the framework order Pre, main, Pos. evt is passed by reference to the main
        /// step, so the Pos step receives the event it may have changed.
        /// </summary>
        public void btnBrabevexUndo_Click(object sender, EventArgs e)
        {
            TELOSOBJECT_EVENT_TYPE evt = new TELOSOBJECT_EVENT_TYPE();
            try
            {
                //						|
                //				---------------
                //				|Undo Preactions|
                //				---------------
                componBrabevexFrm.UndoObjectEventPre(out evt);

                //						|
                //				------------
                //				|isto é o .net|
                //				------------
                componBrabevexFrm.UndoObjectEvent(ref evt);

                //						|
                //				-----------------
                //				|Undo Posactions |
                //				-----------------
                componBrabevexFrm.UndoObjectEventPos(evt);

                MudarHabilitacao(true);

                // If an object is still loaded after the undo, the assessment tab is brought back
                // in line with the document type.
                if (FormCompon.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.EV_NULL)
                {
                    // The tab is added when it is missing, the type has changed and the type is
                    // assessable. It is removed when it is present, a type is filled in and that
                    // type is not assessable.
                    if (!cpoTabDocumento.TabPages.Contains(cpoTabApuracao) && componTipoDocDocumento.ValueChanged)
                    {
                        if (TipoDocumentoApuravel((int)componTipoDocDocumento.PKValue))
                            cpoTabDocumento.TabPages.Add(cpoTabApuracao);
                    }
                    else if (this.cpoTipoDocDocumento.Text.Equals("") == false && this.cpoTabDocumento.TabPages.Contains(cpoTabApuracao) && (TipoDocumentoApuravel((int)componTipoDocDocumento.PKValue) == false))
                        this.cpoTabDocumento.TabPages.Remove(cpoTabApuracao);
                }
                // After any undo the user is returned to the basic data tab.
                cpoTabDocumento.SelectedTab = cpoTabDadosBasicos;		            
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
            }
        }

        public void btnTipoDocDocumento_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens the entry invoice that generated this payable document. This works only in
        /// expansion mode with a saved document whose ID is above zero.
        /// </summary>
        public void btnVerNotaFiscalEntrada_Click(object sender, EventArgs e)
        {
            try
            {
                if (Utilidades.ModoExpansao(FormCompon))
                {
                    int ctrgContaPagar = Utilidades.ObterValorCampoInteiro(componAutoId);

                    if (ctrgContaPagar > 0)
                    {
                        // A result of 0 or less means no generating invoice was found, and error 6
                        // is shown instead.
                        int ctrgNotaFiscalEntrada = ObterNotaFiscalEntradaGeratriz(ctrgContaPagar);

                        if (ctrgNotaFiscalEntrada > 0)
                        {
                            string sKAppName = "FrmNotaFiscalEntrada";
                            string sNamespace = "PelsaZa.SGE.NotasFiscais.Fronteira";
                            string sForm = "FrmNotaFiscalEntrada";
                            BrabevexProviderInfo infoNF = new BrabevexProviderInfo(sKAppName, sNamespace, sForm, "1");
                            BrabevexEntryForm.ExpandObject(ctrgNotaFiscalEntrada, null, infoNF, string.Empty, FormCompon, Thread);

                        }
                        else
                        {
                            Thread.Exception.Raise("OfficeManager", 6, "Esse documento não está associado a uma nota fiscal.");
                            Thread.Presentation.ShowException();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this Raise passes no inner exception.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// The default value for the authorizer field is the current session user ID.
        /// </summary>
        private object cpoAutorizantecompromisso_GetDValue()
        {
            object returnValue;
            returnValue = Thread.Session.UserId;
            return returnValue;
        }

        public void cpoAutorizantecompromisso_GotFocus(object sender, EventArgs e)
        {
            // The focus event is forwarded to the field's component, as for the other fields in
            // this form.
            componAutorizantecompromisso.GotFocus(sender, e);
        }

        public void cpoAutorizantecompromisso_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // If validation throws, setting e.Cancel keeps focus in the field; the exception
                // itself is not shown here.
                componAutorizantecompromisso.Validate(cpoAutorizantecompromisso.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoCancelado_GotFocus(object sender, EventArgs e)
        {
            componCancelado.GotFocus(sender, e);
        }

        public void cpoCancelado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The checkbox is validated by its Checked boolean rather than by text.
                componCancelado.Validate(this.cpoCancelado.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoCondicaoPgtoDocumento_GotFocus(object sender, EventArgs e)
        {
            componCondicaoPgtoDocumento.GotFocus(sender, e);
        }
    }
}
