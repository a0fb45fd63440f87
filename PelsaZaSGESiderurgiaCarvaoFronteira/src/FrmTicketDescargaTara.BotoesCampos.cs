/*
 * Handles the actions, field events and preparation of the ticket form, passing most work to the
 * entry form held in componBrabevexFrm. Prepare runs the entry form's own preparation, then reads
 * the configuration that makes vehicle measurements required and, if the scale controller has an
 * administrator setting, uses it to enable or lock the exit date and time. The record buttons run
 * the entry form's matching pre, main and post steps in that order, and edit, save and undo also
 * start or stop the scale reading on CtrlBalanca. Most field handlers pass focus and validation to
 * the matching compon field, and ctrlTicket or the form's own helpers handle the cross-field
 * checks. Every handler that catches exceptions reports them the same way through Thread.Exception
 * and Thread.Presentation.
 */
#pragma warning disable 1591

#region <Using directives>
    using System;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Context;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Client;
#endregion

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{

    #region <Class FrmTicketDescargaTara>
    public partial class FrmTicketDescargaTara : FrmBrabevexDataEntry
    {
        

        #region <Methods>

        #region <Prepare>
        /// <summary>
        /// The entry form's Prepare runs outside the try block, so its exceptions reach the caller.
        /// Only the configuration and scale steps after it are caught and shown as a message.
        /// </summary>
        public virtual void Prepare
            (BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            // Chama a preparação do componente
            componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
            try
            {
                // If the key is missing, DadosMedidasObrigatorios keeps its current value. If the
                // value cannot be converted to a boolean, Convert.ToBoolean throws and the catch
                // below shows the scale message.
                if (DadosConfig.ContainsKey("PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.DadosMedidasVeiculoObrigatorio"))
                    DadosMedidasObrigatorios = Convert.ToBoolean(DadosConfig["PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.DadosMedidasVeiculoObrigatorio"]);

                // Height, length and width all share the one required flag, so they are either all
                // mandatory or all optional.
                componAlturaMedida.Required = DadosMedidasObrigatorios;
                componComprimentoMedido.Required = DadosMedidasObrigatorios;
                componLarguraMedida.Required = DadosMedidasObrigatorios;

                // The exit date and time are changed only when the administrator setting is
                // configured; otherwise they keep whatever Enabled state they already had. The
                // compon fields and the cpo controls are set together so the component and the
                // visible control agree.
                if (CtrlBalanca.ConfigAdministradorBalancaConfigurado)
                {
                    componDataSaida.Enabled = CtrlBalanca.ConfigAdministradorBalanca;
                    componHoraSaida.Enabled = CtrlBalanca.ConfigAdministradorBalanca;
                    cpoDataSaida.Enabled = CtrlBalanca.ConfigAdministradorBalanca;
                    cpoHoraSaida.Enabled = CtrlBalanca.ConfigAdministradorBalanca;
                }
            }
            catch (System.Exception exc)
            {
                // Any failure in the block, including a bad configuration value, is shown with the
                // scale-reading text plus the exception message. Prepare then returns normally, so
                // the form still opens.
                Thread.Presentation.ShowMessage("Problemas na Leitura da Balança. Verifique os detalhes.", "Informação: " + exc.Message);
            } 
        }
        #endregion

        #region <RefreshObjects>
        /// <summary>
        /// Refreshing is left entirely to the entry form.
        /// </summary>
        public virtual void RefreshObjects()
        {
            // Chama o refresh do componente
            componBrabevexFrm.RefreshObjects();
        }
        #endregion

        #region <FormCompon>
        /// <summary>
        /// Lets outside code reach the entry form that this form's handlers use.
        /// </summary>
        public BrabevexEntryForm FormCompon
        {
            get { return componBrabevexFrm; }
        }
        #endregion

        #region <Thread>
        public new BrabevexThreadContext Thread
        {
            // The as cast gives null instead of throwing when the base context is another type.
            // Every later Thread.Exception or Thread.Presentation call would then fail with a
            // NullReferenceException.
            get { return base.Thread as BrabevexThreadContext; }
        }
        #endregion

        #region <Resources>
        public System.Resources.ResourceManager Resources
        {
            // Returns this form's own resources field.
            get { return resources; }
        }
        #endregion

        #region <ActionEventHandler>
        public  void btnBalanceiroSaida_Click(object sender, System.EventArgs e) { }
        
        public  void btnCaixoteiro_Click(object sender, System.EventArgs e) { }
        
        public  void btnFornecedorCarvao_Click(object sender, System.EventArgs e) { }
        
        public  void btnImprimir_Click(object sender, System.EventArgs e) { }
        
        public  void btnLoteDestino_Click(object sender, System.EventArgs e) { }
        
        public  void btnMetreiro_Click(object sender, System.EventArgs e) { }
        
        public  void btnMotoristaVeiculo_Click(object sender, System.EventArgs e) { }
        
        public  void btnPararLeitura_Click(object sender, System.EventArgs e) { }
        
        public  void btnPlacaVeiculo_Click(object sender, System.EventArgs e) { }
        
        /// <summary>
        /// Outside a NEW event, a click only fills in the search filters. During a NEW event, the
        /// same button loads the objects that match those filters.
        /// </summary>
        public  void btnBrabevexAdSearch_Click(object sender, System.EventArgs e) 
        {
            try
            {
                if (componBrabevexFrm.Objects.CurrentEvent != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.NEW)
                    // Preenche os filtros do componente
                    componBrabevexFrm.AdPrepareFiltering();
                else
                    // Recupera os objetos de acordo com os filtros
                    componBrabevexFrm.AdRecoverObjects();
            }
            catch (Exception exc)
            { 
                // A non-zero Number means a more specific error was already raised, so it is kept.
                // Only an unclassified exception is wrapped as BrabevexCl Unexpected, and
                // ShowException then displays whichever error is pending.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise ("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
		        Thread.Presentation.ShowException ();
            }
        }

        public  void btnBrabevexClose_Click(object sender, System.EventArgs e) 
        {
            try
            {
                // ClosePre fills in the dialog result and whether the post-close steps run, and
                // Close receives both. ClosePos is reached only if both earlier calls succeed.
                System.Windows.Forms.DialogResult ret;
                bool execPos;
                // Realiza as operações utilizadas no preenchimento do formulário e
                // retorna o resultado
                componBrabevexFrm.ClosePre(out ret, out execPos);
                componBrabevexFrm.Close(ret, execPos);
                componBrabevexFrm.ClosePos();
            }
            catch (Exception exc)
            { 
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise ("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
		        Thread.Presentation.ShowException ();
            }
        }
        
        /// <summary>
        /// If any of the three delete steps throws, the steps after it are skipped and the error is
        /// shown.
        /// </summary>
        public  void btnBrabevexDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Executa a pré-exclusão
                componBrabevexFrm.DeleteObjectPre();
                // Executa a remoção
                componBrabevexFrm.DeleteObject();
                // Executa a pós-exclusão
                componBrabevexFrm.DeleteObjectPos();
            }
            catch (Exception exc)
            { 
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise ("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
		        Thread.Presentation.ShowException ();
            }
        }
        
        public  void btnBrabevexEdit_Click(object sender, System.EventArgs e) 
        {
            try
            {
                // Editing is allowed only when the situation key is "B". Any other value raises
                // message 48 of the error package and returns before any edit step runs. A null
                // PKValue throws on ToString and is reported as an unexpected error.
                if (!componSituacao.PKValue.ToString().Equals("B"))
                {
                    Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 48);
                    Thread.Presentation.ShowException();
                    return;
                }

                // PodeEditarTara is consulted only when LancouTara returns true, so a ticket
                // without a recorded tare skips the permission check.
                if (LancouTara() && !PodeEditarTara()) 
                {
                    Thread.Exception.Raise("OfficeManager", 6, "Não é possivel editar o ticket, usuário não possue um perfil liberador.");
                    Thread.Presentation.ShowException();
                    return;
                }

                // Executa a pré-edição
                componBrabevexFrm.EditObjectPre();
                // Executa a edição
                componBrabevexFrm.EditObject();
                // Executa a pós-edição
                componBrabevexFrm.EditObjectPos();

                // These three fill-ins run only after all three edit steps succeed, so a blocked
                // or failed edit leaves the date, time and balanceiro fields unchanged.
                PreencherDataHoraDescarga();

                PreencherDataHoraSaida();

                PreencherBalanceiro();

                // With no scale controller, the edit finishes without enabling automatic weighing
                // or restarting the reading.
                if (CtrlBalanca != null)
                {
                    CtrlBalanca.PermitirPesoAutomatico();
                    CtrlBalanca.ReiniciarLeituraBalanca();
                }
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise ("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
		        Thread.Presentation.ShowException ();
            }
        }
        
        public  void btnBrabevexFirst_Click(object sender, System.EventArgs e) { }
        
        public  void btnBrabevexHelp_Click(object sender, System.EventArgs e) { }
        
        public  void btnBrabevexLast_Click(object sender, System.EventArgs e) { }
        
        /// <summary>
        /// A failure in any creation step skips the steps after it.
        /// </summary>
        public  void btnBrabevexNew_Click(object sender, System.EventArgs e) 
        {
            try
            {
                // Executa a pré-criação
                componBrabevexFrm.CreateNewObjectPre();
                // Executa a criação
                componBrabevexFrm.CreateNewObject();
                // Executa a pós-criação
                componBrabevexFrm.CreateNewObjectPos();
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise ("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
		        Thread.Presentation.ShowException ();
            }
        }
        
        public  void btnBrabevexNext_Click(object sender, System.EventArgs e) { }
        
        public  void btnBrabevexPrevious_Click(object sender, System.EventArgs e) { }
        
        public  void btnBrabevexSave_Click(object sender, System.EventArgs e) 
        {
            try
            {
                // An unstable scale makes Save return silently: nothing is recorded and no message
                // is shown.
                if (!CtrlBalanca.Estavel)
                    return;

                // Runs before the save, with the integer values of the plate and tare fields, so
                // it has already run even if the save steps below throw.
                DefinirTaraVeiculoSeIndefinida(PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componPlacaVeiculo),
                                               PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componTara));
                
                // Variáavel que informa se a chamada do gravar() foi efetuada atráves de um botão.
                Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventFormSave;
                // Executa a pré-gravação
                componBrabevexFrm.SaveObjectPre(out eventFormSave);
                // Executa a gravação
                componBrabevexFrm.SaveObjectOnServer();
                // Executa a pós-gravação
                componBrabevexFrm.SaveObjectPos(eventFormSave);

                // Reading stops only after a save that did not throw. After a failed save, the
                // scale keeps reading.
                if (CtrlBalanca != null)
                    CtrlBalanca.PararLeituraBalanca();

                // Runs last, and only after the save and the scale stop have succeeded.
                EstimarAlarmesPotenciais();
            }
            catch (Exception exc)
            { 
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise ("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
		        Thread.Presentation.ShowException ();
            }            
        }
        
        public  void btnBrabevexSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The whole search is left to the entry form.
                componBrabevexFrm.SearchObject();
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise ("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
		        Thread.Presentation.ShowException ();
            }
        }
        
        public  void btnBrabevexState_Click(object sender, System.EventArgs e) { }
        
        public  void btnBrabevexUndo_Click(object sender, System.EventArgs e) 
        {
            try
            {
                // Indica se a chamada do desfazer evento foi efetuada atráves de um botão.
                Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventFormUndo;
                // Executa a pré-desfazer evento
                componBrabevexFrm.UndoObjectEventPre(out eventFormUndo);
                // Executa o desfazer evento
                componBrabevexFrm.UndoObjectEvent(ref eventFormUndo);
                // Executa a pós-desfazer evento
                componBrabevexFrm.UndoObjectEventPos(eventFormUndo);

                // As after a save, the scale reading stops once the undo succeeds.
                if (CtrlBalanca != null)
                    CtrlBalanca.PararLeituraBalanca();
            }
            catch (Exception exc)
            { 
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise ("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
		        Thread.Presentation.ShowException ();
            }
        }
        
        public  void btnTransportadorCarvao_Click(object sender, System.EventArgs e) { }
       #endregion

        #region <FieldEventHandler>

        #region <GetDValue>
        private  object cpoBalanceiroSaida_GetDValue()
        { 
            // The default balanceiro for the exit is the user id of the current session.
            object value = Thread.Session.UserId;
            return value; 
        }
        
        private  object cpoDataSaida_GetDValue()
        { 
            // The default is a string formatted with the current culture's short date pattern, not
            // a DateTime. For example, it might read 05/03 with the year under one culture and
            // another order under a different one.
            object value =  DateTime.Today.ToShortDateString ();
            return value; 
        }
        
        private  object cpoEmpresaTicket_GetDValue()
        { 
            // CustomValue is expected to be a Hashtable. A missing EmpresaCorrente key gives null.
            // A CustomValue of another type makes the as cast give null, and indexing it then
            // throws.
            object value = (Thread.Session.CustomValue as System.Collections.Hashtable)["EmpresaCorrente"];
            return value; 
        }
        
        private  object cpoHoraSaida_GetDValue()
        { 
            // Like the exit date, the default hour is a culture-formatted string of the current
            // local time.
            object value =  DateTime.Now.ToShortTimeString ();
            return value; 
        }

        private  object cpoPesoSaidaAutomatico_GetDValue()
        { 
            // The default is the string "true", not a boolean, and it is handed to the framework
            // as is.
            object value = "true";
            return value; 
        }
        #endregion

        #region <GotFocus>
        /// <summary>
        /// Each GotFocus handler only forwards the event to the compon field with the same name, so
        /// focus behaviour lives in those components.
        /// </summary>
        public  void cpoAlturaMaisMenos_GotFocus(object sender, System.EventArgs e) 
        {
            componAlturaMaisMenos.GotFocus(sender, e);
        }
        
        public  void cpoAlturaMedida_GotFocus(object sender, System.EventArgs e) 
        {
            componAlturaMedida.GotFocus(sender, e);
        }
        
        public  void cpoBalanceiroSaida_GotFocus(object sender, System.EventArgs e) 
        {
            componBalanceiroSaida.GotFocus(sender, e);
        }
        
        public  void cpoCaixoteiro_GotFocus(object sender, System.EventArgs e) 
        {
            componCaixoteiro.GotFocus(sender, e);
        }
        
        public  void cpoCarbonoFixo_GotFocus(object sender, System.EventArgs e) 
        {
            componCarbonoFixo.GotFocus(sender, e);
        }
        
        public  void cpoCinza_GotFocus(object sender, System.EventArgs e) 
        {
            componCinza.GotFocus(sender, e);
        }
        
        public  void cpoComprimentoMedido_GotFocus(object sender, System.EventArgs e) 
        {
            componComprimentoMedido.GotFocus(sender, e);
        }

        public  void cpoDataEntradaDescarga_GotFocus(object sender, System.EventArgs e) 
        {
            componDataEntradaDescarga.GotFocus(sender, e);
        }

        public  void cpoDataSaida_GotFocus(object sender, System.EventArgs e) 
        {
            componDataSaida.GotFocus(sender, e);
        }

        public  void cpoDataSaidaDescarga_GotFocus(object sender, System.EventArgs e) 
        {
            componDataSaidaDescarga.GotFocus(sender, e);
        }
        
        public  void cpoDensidadeSeca_GotFocus(object sender, System.EventArgs e) 
        {
            componDensidadeSeca.GotFocus(sender, e);
        }
        
        public  void cpoDensidadeUmida_GotFocus(object sender, System.EventArgs e) 
        {
            componDensidadeUmida.GotFocus(sender, e);
        }
        
        public  void cpoDescontoTerra_GotFocus(object sender, System.EventArgs e) 
        {
            componDescontoTerra.GotFocus(sender, e);
        }
        
        public  void cpoDescontoTerraPeso_GotFocus(object sender, System.EventArgs e) 
        {
            componDescontoTerraPeso.GotFocus(sender, e);
        }
        
        public  void cpoDescontoTico_GotFocus(object sender, System.EventArgs e) 
        {
            componDescontoTico.GotFocus(sender, e);
        }
        
        public  void cpoDiferencaAltura_GotFocus(object sender, System.EventArgs e) 
        {
            componDiferencaAltura.GotFocus(sender, e);
        }
        
        public  void cpoFornecedorCarvao_GotFocus(object sender, System.EventArgs e) 
        {
            componFornecedorCarvao.GotFocus(sender, e);
        }

        public  void cpoHoraEntradaDescarga_GotFocus(object sender, System.EventArgs e) 
        {
            componHoraEntradaDescarga.GotFocus(sender, e);
        }
        
        public  void cpoHoraSaida_GotFocus(object sender, System.EventArgs e) 
        {
            componHoraSaida.GotFocus(sender, e);
        }

        public  void cpoHoraSaidaDescarga_GotFocus(object sender, System.EventArgs e) 
        {
            componHoraSaidaDescarga.GotFocus(sender, e);
        }

        public  void cpoLarguraMedida_GotFocus(object sender, System.EventArgs e) 
        {
            componLarguraMedida.GotFocus(sender, e);
        }

        public  void cpoLoteDestino_GotFocus(object sender, System.EventArgs e) 
        {
            componLoteDestino.GotFocus(sender, e);
        }
        
        public  void cpoMetragem_GotFocus(object sender, System.EventArgs e) 
        {
            componMetragem.GotFocus(sender, e);
        }
        
        public  void cpoMetreiro_GotFocus(object sender, System.EventArgs e) 
        {
            componMetreiro.GotFocus(sender, e);
        }
        
        public  void cpoMotoristaVeiculo_GotFocus(object sender, System.EventArgs e) 
        {
            componMotoristaVeiculo.GotFocus(sender, e);
        }
        
        public  void cpoNumero_GotFocus(object sender, System.EventArgs e) 
        {
            componNumero.GotFocus(sender, e);
        }
        
        public  void cpoObervacaoDescarga_GotFocus(object sender, System.EventArgs e) 
        {
            componObervacaoDescarga.GotFocus(sender, e);
        }
        
        public  void cpoObservacaoSaida_GotFocus(object sender, System.EventArgs e) 
        {
            componObservacaoSaida.GotFocus(sender, e);
        }
        
        public  void cpoPesoLiquido_GotFocus(object sender, System.EventArgs e) 
        {
            componPesoLiquido.GotFocus(sender, e);
        }
        
        public  void cpoPesoSaidaAutomatico_GotFocus(object sender, System.EventArgs e) 
        {
            componPesoSaidaAutomatico.GotFocus(sender, e);
        }
        
        public  void cpoPlacaVeiculo_GotFocus(object sender, System.EventArgs e) 
        {
            componPlacaVeiculo.GotFocus(sender, e);
        }
        
        public  void cpoSituacao_GotFocus(object sender, System.EventArgs e) 
        {
            componSituacao.GotFocus(sender, e);
        }
        
        public  void cpoTara_GotFocus(object sender, System.EventArgs e) 
        {
            componTara.GotFocus(sender, e);
        }
        
        public  void cpoTara1_GotFocus(object sender, System.EventArgs e) 
        {
            componTara1.GotFocus(sender, e);
        }
        
        public  void cpoTara2_GotFocus(object sender, System.EventArgs e) 
        {
            componTara2.GotFocus(sender, e);
        }
        
        public  void cpoTransportadorCarvao_GotFocus(object sender, System.EventArgs e) 
        {
            componTransportadorCarvao.GotFocus(sender, e);
        }
        
        public  void cpoUmidade_GotFocus(object sender, System.EventArgs e) 
        {
            componUmidade.GotFocus(sender, e);
        }
        
        public  void cpoVolateis_GotFocus(object sender, System.EventArgs e) 
        {
            componVolateis.GotFocus(sender, e);
        }
        #endregion

        #region <Validation>
        public  void cpoAlturaMaisMenos_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            try
            {
                // Validate signals a rejected value by throwing, and the catch then sets e.Cancel
                // so focus stays on the control.
                componAlturaMaisMenos.Validate(cpoAlturaMaisMenos.Text);

                // A new metragem is suggested only when the value really changed and the field is
                // not empty, so clearing the field leaves the metragem alone.
                if (componAlturaMaisMenos.ValueChanged && !cpoAlturaMaisMenos.Text.Equals(""))
                    SugerirMetragem();
            }
            catch 
            {
                e.Cancel = true;
            }
        }
        
        public  void cpoAlturaMedida_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
               // Height, length and width share ValidarMedida, which gets the event so it can
               // cancel it.
               ValidarMedida(e, componAlturaMedida);
        }
        
        public  void cpoBalanceiroSaida_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            try
            {
                componBalanceiroSaida.Validate(cpoBalanceiroSaida.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }
        
        public  void cpoCaixoteiro_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            // Caixoteiro and metreiro use the same responsible-person check in ctrlTicket.
            ctrlTicket.ValidarResponsavel(e, componCaixoteiro);
        }
        
        public  void cpoCarbonoFixo_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            try
            {
                componCarbonoFixo.Validate(cpoCarbonoFixo.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }
        
        public  void cpoCinza_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            // The shared classic validation receives the error package and a message number. The
            // exit date uses 7 and the exit hour uses 22.
            PelsaZa.OfficeManager.ControleCl.Utilidades.ValidacaoClassica(e, componCinza, cpoCinza, PACOTE_MENSAGENS_ERRO, 58, false, Thread);
        }
        
        public  void cpoComprimentoMedido_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
                ValidarMedida(e, componComprimentoMedido);
        }
        
        public  void cpoDataEntradaDescarga_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            // The discharge dates and hours are all passed so each can be checked against the
            // others. Date validators pass the dates first, while the hour validators further down
            // pass the hours first.
            ctrlTicket.ValidarDataEntradaDescarga(e, componDataEntradaDescarga, componDataSaidaDescarga, componHoraEntradaDescarga, componHoraSaidaDescarga);
        }
        
        public  void cpoDataSaida_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            PelsaZa.OfficeManager.ControleCl.Utilidades.ValidacaoClassica(e, componDataSaida, cpoDataSaida, PACOTE_MENSAGENS_ERRO, 7, false, Thread);
        }
        
        public  void cpoDataSaidaDescarga_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            ctrlTicket.ValidarDataSaidaDescarga(e, componDataEntradaDescarga, componDataSaidaDescarga, componHoraEntradaDescarga, componHoraSaidaDescarga);
        }
        
        public  void cpoDensidadeSeca_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            try
            {
                componDensidadeSeca.Validate(cpoDensidadeSeca.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }
        
        public  void cpoDensidadeUmida_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            try
            {
                componDensidadeUmida.Validate(cpoDensidadeUmida.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }
        
        public  void cpoDescontoTerra_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            // Both discount fields share ValidarDesconto.
            ValidarDesconto(e, componDescontoTerra);
        }
        
        public  void cpoDescontoTerraPeso_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            try
            {
                componDescontoTerraPeso.Validate(cpoDescontoTerraPeso.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }
        
        public  void cpoDescontoTico_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            ValidarDesconto(e, componDescontoTico);
        }
        
        public  void cpoDiferencaAltura_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            // The height difference has its own helper instead of a plain Validate call.
            ValidarDiferencaAltura(e, componDiferencaAltura);
        }
        
        public  void cpoFornecedorCarvao_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            try
            {
                componFornecedorCarvao.Validate(cpoFornecedorCarvao.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }

        public  void cpoHoraEntradaDescarga_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            ctrlTicket.ValidarHoraEntradaDescarga(e, componHoraEntradaDescarga, componHoraSaidaDescarga, componDataEntradaDescarga, componDataSaidaDescarga);
        }
        
        public  void cpoHoraSaida_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            PelsaZa.OfficeManager.ControleCl.Utilidades.ValidacaoClassica(e, componHoraSaida, cpoHoraSaida, PACOTE_MENSAGENS_ERRO, 22, false, Thread);
        }

        public  void cpoHoraSaidaDescarga_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            ctrlTicket.ValidarHoraSaidaDescarga(e, componHoraEntradaDescarga, componHoraSaidaDescarga, componDataEntradaDescarga, componDataSaidaDescarga);
        }

        public  void cpoLarguraMedida_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
                ValidarMedida(e, componLarguraMedida);
        }

        public  void cpoLoteDestino_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            try
            {
                componLoteDestino.Validate(cpoLoteDestino.Text);

                // Empty text skips the lot check. Otherwise, a closed lot shows a message and the
                // field is cleared with Validate(""). The event is not cancelled, so focus leaves
                // with an empty field rather than staying on it.
                if (!cpoLoteDestino.Text.Equals("") && !LoteAberto(Convert.ToInt32(componLoteDestino.PKValue)))
                {
                    Thread.Presentation.ShowMessage("Não é possivel utilzar este Lote. Lote Fechado!", "", "", true);
                    componLoteDestino.Validate("");
                }
            }
            catch
            {
                e.Cancel = true;
            }
        }
        
        public  void cpoMetragem_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            // Metragem validation is left to this form's ValidarMetragem.
            this.ValidarMetragem(e);
        }
        
        public  void cpoMetreiro_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            ctrlTicket.ValidarResponsavel(e, componMetreiro);
        }
        
        public  void cpoMotoristaVeiculo_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            try
            {
                componMotoristaVeiculo.Validate(cpoMotoristaVeiculo.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }
        
        public  void cpoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            try
            {
                componNumero.Validate(cpoNumero.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }
        
        public  void cpoObervacaoDescarga_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            try
            {
                componObervacaoDescarga.Validate(cpoObervacaoDescarga.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }
        
        public  void cpoObservacaoSaida_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            try
            {
                componObservacaoSaida.Validate(cpoObservacaoSaida.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }
        
        public  void cpoPesoLiquido_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            try
            {
                componPesoLiquido.Validate(cpoPesoLiquido.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }
        
        public  void cpoPesoSaidaAutomatico_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            try
            {
                // The checkbox's Checked state is validated as a boolean, not as text.
                componPesoSaidaAutomatico.Validate(cpoPesoSaidaAutomatico.Checked);
            }
            catch 
            {
                e.Cancel = true;
            }
        }
        
        public  void cpoPlacaVeiculo_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            try
            {
                componPlacaVeiculo.Validate(cpoPlacaVeiculo.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }
        
        public  void cpoSituacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            try
            {
                componSituacao.Validate(cpoSituacao.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }
        
        public  void cpoTara_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            try
            {
                componTara.Validate(cpoTara.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }
        
        public  void cpoTara1_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            // ValidarTara receives the current automatic-weight checkbox state instead of the tare
            // field's text.
            this.ValidarTara(e, cpoPesoSaidaAutomatico.Checked);
        }
        
        public  void cpoTara2_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            try
            {
                componTara2.Validate(cpoTara2.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }
        
        public  void cpoTransportadorCarvao_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            try
            {
                componTransportadorCarvao.Validate(cpoTransportadorCarvao.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }
        
        public  void cpoUmidade_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            // SugerirMetragem runs after the humidity check even when that check cancelled the
            // event.
            ctrlTicket.ValidarUmidade(e, componUmidade);
            SugerirMetragem();
        }
        
        public  void cpoVolateis_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            try
            {
                // Like the other simple fields, a rejected value throws in Validate and keeps
                // focus here through e.Cancel.
                componVolateis.Validate(cpoVolateis.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }
        #endregion

        #endregion

        #region <DescLineEventHandler>
        /// <summary>
        /// The description line is read from the entry form and written back to it. Any error is
        /// reported the same way as in the button handlers.
        /// </summary>
        public  void brabevexDescLine_Refresh()
        {
            try
            {
                // Recupera a desclinha
                string desc = componBrabevexFrm.GetDescLine();
                // Escreve a desclinha
                componBrabevexFrm.SetDescLine(desc);
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise ("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
		        Thread.Presentation.ShowException ();
            }
        }
        #endregion


 
        #endregion
    }
    #endregion
}
#pragma warning restore 1591
