/*
 * Handles button clicks, focus changes and field validation for an invoice data-entry form built
 * from an order, working through bound components. The save button runs a fixed sequence: it
 * refreshes item data when editing, runs the pre-save step and a chain of checks and
 * recalculations, builds a preview and asks the user to confirm. It then either hands off to a
 * receivables action form or saves directly, and afterwards emits the electronic file or prints.
 * Each GotFocus handler forwards to its component, and each Validating handler copies the
 * control's Text or Checked value into the component and sets e.Cancel on failure. Errors pass
 * through the shared Thread.Exception, where a Number of 0 means no error is set yet.
 * Thread.CustomValue entries also link the save handler to the action form.
 */
#region Referências

using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Context;
using Brabevex.Event;
using Brabevex.Reflection;
using PelsaZa.SGE.ControleCl;
using Brabevex.Client;

#endregion

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
    public partial class FrmNotaFiscalSaidaPedido : FrmBrabevexDataEntry
    {

        #region DataEntryEvents
        #region btnBrabevexSave_Click

        /// <summary>
        /// Each step runs in sequence inside one try, so the first call that throws skips
        /// everything after it, including the confirmation dialog and the save. The catch below
        /// then shows the error.
        /// </summary>
        public void btnBrabevexSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs before SaveObjectPre, so any change it makes to which transport-tab fields
                // are required is already in place when the pre-save step runs.
                this.VerificarRedefinirObrigatoriedadeCamposAbaTransporte();

                // Verificando se  está em edição para regravar dados do pedido por causa das condições de pagamento.
                // A api do negócio precisar ter os dados de pedido para carregar a condição de pagamento.
                if (((BrabevexForm)this.FormCompon).Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.EDITAR)
                {
                    // flagNovaNota is true only while EditarItens runs and is reset right after,
                    // so code that reads it elsewhere sees false again.
                    flagNovaNota = true;
                    EditarItens();
                    flagNovaNota = false;
                }
                TELOSOBJECT_EVENT_TYPE edObjectEvent;                
                // SaveObjectPre hands back the event type as an out value. The same value is later
                // passed to SaveObjectPos on the direct path, or stored in Thread.CustomValue for
                // the receivables action form.
                this.componBrabevexFrm.SaveObjectPre(out edObjectEvent);

                // These checks and recalculations all run before the confirmation dialog. Because
                // they share one try block, a failure in any of them never reaches the save.
                this.CrivoNotaFiscalProdutoSemModelo();
                this.CrivoDataSaidaVersusEmissao();
                this.CrivoCFOpItens();
                this.CalcularPisCofinsFinais();

                // Realiza crivo pré lançamentos contábeis
                this.CrivoPreLancamentosContabeisValidos();
                this.CrivoNotaFiscalSemItens();

                this.CrivoICMSClienteEmpresa();
                this.CrivoAtendimentoItem();
                this.CrivoBaseCalculoICMS();
                // The totals and the ICMS/IPI values are checked before RateiaDadosCabecalho runs,
                // so the apportioning step works on values that have already passed these checks.
                this.VerificarValorTotalNota();
                this.VerificarValorICMSIPI();
                this.RateiaDadosCabecalho();
                this.GerarPreLancamentosApuracaoSeNaoGerouAinda();

                //Realiza o crivo de apuração antes de Gravar a nota fiscal
                this.CrivoApuracao();
                
                //Realiza o crivo de análise de crédito antes de Gravar a nota fiscal
                this.CrivoAnaliseCredito();

                //Realiza o crivo de estoque antes de gravar a nota fiscal
                this.CrivoEstoque();

                //Realiza o crivo se a alteração de campos fazem com que afete as contas a receber
                this.CrivoAlteracaoAfetaContasReceber();

                // Preenche lançamentos contabeis que não foram preenchidos devido a inconsistência no preenchimento da
                // conta na tabela "ImpactoContabilOperacaoVenda"
                this.PreencherContaContabilItensSemConta();

                // The preview is built before the confirmation so the user sees the note first.
                // The session key "FrmNotaFiscalSaida*XMLDataSet" is removed afterwards so a later save does
                // not pick up a stale dataset.
                this.GerarPreVisualizacaoNotaFiscal();
                if (Thread.Session.CustomValue.ContainsKey("FrmNotaFiscalSaida*XMLDataSet"))
                {
                    Thread.Session.CustomValue.Remove("FrmNotaFiscalSaida*XMLDataSet");
                }

                // MessageBoxDefaultButton.Button2 makes "No" the default, so pressing Enter
                // declines the save.
                DialogResult drEvento = MessageBox.Show("Confirma a geração da Nota Fiscal de Saída?", "Atenção", MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);

                // On refusal, form error 14 is raised with the note's number and then thrown.
                // Because Thread.Exception.Number is now non-zero, the catch does not replace it
                // with the generic error, and the user sees error 14.
                if (drEvento.Equals(DialogResult.No))
                {
                    Thread.Exception.Raise("FrmNotaFiscalSaidaCl", 14, componNumero.PKValue.ToString());
                    throw new System.Exception(Thread.Exception.FullDescription);
                }

                // Re-enables the operation-type component only after the user has confirmed, on
                // both the receivables path and the direct-save path.
                OfficeManager.ControleCl.Utilidades.HabilitarComponente(componTipoOperacaoNota, true);
                
                // All three conditions must hold for the receivables path. The && operators
                // short-circuit, so VerificarAlteracaoCamposAfetamContasReceber runs only when the
                // interface is active and the operation type generates receivables.
                if ((interfaceContasReceberAtiva) &&
                    (TipoOperacaoGeraContasReceber()) &&
                    (VerificarAlteracaoCamposAfetamContasReceber()))
                {
                    // Any earlier entry under this key is removed first, so exactly one entry
                    // holds the current event type when Add runs.
                    if (Thread.CustomValue.Contains("FrmNotaFiscalSaida*TELOSOBJECT_EVENT_TYPE"))
                        Thread.CustomValue.Remove("FrmNotaFiscalSaida*TELOSOBJECT_EVENT_TYPE");

                    // The entry carries edObjectEvent to the receivables action form. On this path
                    // SaveObjectOnServer and SaveObjectPos are not called here.
                    Thread.CustomValue.Add("FrmNotaFiscalSaida*TELOSOBJECT_EVENT_TYPE", edObjectEvent);

                    // The action form receives a null DataSet, this form's data component and the
                    // current thread.
                    BrabevexActionForm.CallActionForm(new BrabevexProviderInfo("ActGerarCompromissosReceberNFS", "PelsaZa.SGE.NotasFiscais.Fronteira", "ActGerarCompromissosReceberNFS", ""), (DataSet)null, componBrabevexFrm, this.Thread);
                }
                else
                {
                    // Direct path: the server save comes before the post-save step, which gets the
                    // event type captured by SaveObjectPre.
                    componBrabevexFrm.SaveObjectOnServer();
                    componBrabevexFrm.SaveObjectPos(edObjectEvent);
                }

                // If the event-type key is still present when control returns here, the form
                // neither emits nor prints. It does so only when the direct path ran or the key
                // has already been cleared.
                if (!Thread.CustomValue.Contains("FrmNotaFiscalSaida*TELOSOBJECT_EVENT_TYPE"))
                {
                    // Electronic notes get a generated file, and all other notes are printed.
                    if(EhNotaFiscalEletronica())
                    {
                        GerarArquivoEletronicoNFS();
                    }
                    else
                    {
                        ImprimirNFS();
                    }
                }
            }
            catch (System.Exception excecao)
            {
                // An Exception.Number of 0 means no framework error was raised yet. The raw .NET
                // exception is then wrapped as BrabevexCl 36 so ShowException has something to
                // display.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excecao.Message, excecao);

                // Specific messages are mapped to form errors 15, 20 and 21. These Raise calls run
                // after the generic BrabevexCl 36 raise, so they replace the error that was just set.
                switch (excecao.Message)
                {
                    case "Numero":
                        Thread.Exception.Raise("FrmNotaFiscalSaidaCl", 15);
                        break;
                    case "MovimentacaoNFS":
                        Thread.Exception.Raise("FrmNotaFiscalSaidaCl", 20);
                        break;
                    case "MovimentacaoConfigVendas":
                        Thread.Exception.Raise("FrmNotaFiscalSaidaCl", 21);
                        break;
                }

                // On any failed save this client entry is removed from Thread.CustomValue before
                // the error is shown.
                if (Thread.CustomValue.ContainsKey("FrmNFSPedido*Cliente"))
                    Thread.CustomValue.Remove("FrmNFSPedido*Cliente");

                // Shows whichever error is set at this point: the one raised inside the try, the
                // generic wrapper, or one of the mapped form errors.
                Thread.Presentation.ShowException();
            }
        }

        #endregion
        #region btnBrabevexSearch_Click

        public void btnBrabevexSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The search itself is delegated entirely to the data component, and any failure
                // goes through the same generic-error pattern as save.
                componBrabevexFrm.SearchObject();
            }
            catch (System.Exception excecao)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excecao.Message, excecao);
                Thread.Presentation.ShowException();
            }
        }

        #endregion
        #region btnBrabevexState_Click

        public void btnBrabevexState_Click(object sender, EventArgs e)
        {
        }

        #endregion
        #region btnBrabevexUndo_Click

        /// <summary>
        /// Undo runs in three phases on the data form: Pre produces the event type, UndoObjectEvent
        /// may change it through ref, and Pos receives the possibly updated value.
        /// </summary>
        public void btnBrabevexUndo_Click(object sender, EventArgs e)
        {
            try
            {
                TELOSOBJECT_EVENT_TYPE edObjectEvent;
                // The cast is needed because the three undo-phase methods are called on
                // BrabevexDataForm rather than on the component field's declared type.
                BrabevexDataForm tdfFrmBrabevexDataForm = (BrabevexDataForm)this.componBrabevexFrm;
                tdfFrmBrabevexDataForm.UndoObjectEventPre(out edObjectEvent);
                tdfFrmBrabevexDataForm.UndoObjectEvent(ref edObjectEvent);
                tdfFrmBrabevexDataForm.UndoObjectEventPos(edObjectEvent);
            }
            catch (System.Exception ex)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise(("BrabevexCl"), 36, ex.Message, ex);
                this.Thread.Presentation.ShowException();
            }
        }

        #endregion
        #endregion

        #region btnTipoEquipamentoTransporte_Click

        public void btnTipoEquipamentoTransporte_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region btnTipoOperacaoNota_Click

        public void btnTipoOperacaoNota_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region btnTransportadorNota_Click

        public void btnTransportadorNota_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region btnVerInfoCancelamento_Click

        /// <summary>
        /// Clearing first means the Number == 0 test in the catch reflects only errors raised by
        /// this handler, not ones left over from earlier actions.
        /// </summary>
        public void btnVerInfoCancelamento_Click(object sender, EventArgs e)
        {
            Thread.Exception.Clear();
            try
            {
                String strMensagem;

                // The cancelled flag is read through the component rather than the checkbox, so
                // the message reflects the value the component currently holds.
                bool vsnCancelada = OfficeManager.ControleCl.Utilidades.ObterValorCampoBoolean(componCancelada);

                if (vsnCancelada == true)
                    strMensagem = String.Format("Esta nota fiscal foi cancelada.{0}Responsável: {1}{0}Motivo: {2}", Environment.NewLine, componResponsavelCancelamento.PFValue, componMotivoCancelamento.PFValue);
                else
                    strMensagem = "Esta nota fiscal não foi cancelada.";
                
                MessageBox.Show(this, strMensagem, "Informação sobre Cancelamento da Nota Fiscal", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (System.Exception excecao)
            {
                // WasShowed is reset so that ShowException displays this error even if an earlier
                // error had been marked as shown.
                this.Thread.Exception.WasShowed = false;
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excecao.Message);
                Thread.Presentation.ShowException();
            }
        }
        #endregion
        #region cpoAgenteComercialNota_GotFocus

        /// <summary>
        /// Like every GotFocus handler in this class, this forwards the event unchanged to the
        /// bound component, which handles focus behaviour itself.
        /// </summary>
        public void cpoAgenteComercialNota_GotFocus(object sender, EventArgs e)
        {
            componAgenteComercialNota.GotFocus(sender, e);
        }

        #endregion
        #region cpoAgenteComercialNota_Validating

        /// <summary>
        /// The inner try handles a rejected agent by itself: it shows error 6 and restores the
        /// previous value, and it does not set e.Cancel. The outer catch cancels only if that
        /// recovery itself throws.
        /// </summary>
        public void cpoAgenteComercialNota_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // EKValue is captured before Validate overwrites it, so the inner catch can put
                // the component back to its earlier key value.
                object oldValue = componAgenteComercialNota.EKValue;

                try
                {
                    componAgenteComercialNota.Validate(cpoAgenteComercialNota.Text);
                    ValidarAgenteComercial();
                }
                catch
                {
                    Thread.Exception.Raise("FrmNotaFiscalSaidaCl", 6, cpoAgenteComercialNota.Text);
                    // The footer label gets the description and the complementary description
                    // joined by a space, in addition to the dialog shown by ShowException.
                    lblBrabevexFooter.Text = Thread.Exception.Description + " " + Thread.Exception.DescCompl;
                    Thread.Presentation.ShowException();
                    componAgenteComercialNota.Validate(oldValue);
                    cpoAgenteComercialNota.Focus();
                }
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoAliquotaICMSFrete_GotFocus

        public void cpoAliquotaICMSFrete_GotFocus(object sender, EventArgs e)
        {
            componAliquotaICMSFrete.GotFocus(sender, e);
        }

        #endregion
        #region cpoAliquotaICMSFrete_Validating

        /// <summary>
        /// The freight ICMS value is recalculated only when the rate actually changed, so tabbing
        /// through the field without editing does not trigger CalcularValorICMSFrete.
        /// </summary>
        public void cpoAliquotaICMSFrete_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componAliquotaICMSFrete.Validate(cpoAliquotaICMSFrete.Text);
                if (componAliquotaICMSFrete.ValueChanged)
                {
                    CalcularValorICMSFrete();
                }
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoAlteracaoAfetaContasReceber_GetDValue

        /// <summary>
        /// Retorna o Valor B do campo "Alteração Afeta Contas a Receber".
        /// </summary>
        object cpoAlteracaoAfetaContasReceber_GetDValue()
        {
            // Returns the string "true", not a boolean, as this field's D value. The component
            // receives it as an object.
            return "true";
        }

        #endregion
        #region cpoAlteracaoAfetaContasReceber_GotFocus

        public void cpoAlteracaoAfetaContasReceber_GotFocus(object sender, EventArgs e)
        {
            componAlteracaoAfetaContasReceber.GotFocus(sender, e);
        }

        #endregion
        #region cpoAlteracaoAfetaContasReceber_Validating

        public void cpoAlteracaoAfetaContasReceber_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Checkbox fields pass Checked rather than Text to Validate, as the other checkbox
                // handlers here also do.
                componAlteracaoAfetaContasReceber.Validate(cpoAlteracaoAfetaContasReceber.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoAreaNegocioNota_GotFocus

        public void cpoAreaNegocioNota_GotFocus(object sender, EventArgs e)
        {
            componAreaNegocioNota.GotFocus(sender, e);
        }

        #endregion
        #region cpoAreaNegocioNota_Validating

        /// <summary>
        /// As in the other plain Validating handlers, any exception from Validate is swallowed and
        /// becomes e.Cancel = true. In WinForms this keeps focus in the control, and no message is
        /// shown from here.
        /// </summary>
        public void cpoAreaNegocioNota_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componAreaNegocioNota.Validate(cpoAreaNegocioNota.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoAtoConcessiorioDrawback_GotFocus

        public void cpoAtoConcessiorioDrawback_GotFocus(object sender, EventArgs e)
        {
            componAtoConcessiorioDrawback.GotFocus(sender, e);
        }

        #endregion
        #region cpoAtoConcessiorioDrawback_Validating

        public void cpoAtoConcessiorioDrawback_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componAtoConcessiorioDrawback.Validate(cpoAtoConcessiorioDrawback.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoBaseCalculoICMS_GotFocus

        public void cpoBaseCalculoICMS_GotFocus(object sender, EventArgs e)
        {
            componBaseCalculoICMS.GotFocus(sender, e);
        }

        #endregion
        #region cpoBaseCalculoICMS_Validating

        public void cpoBaseCalculoICMS_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componBaseCalculoICMS.Validate(cpoBaseCalculoICMS.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoBaseCalculoICMSFrete_GotFocus

        public void cpoBaseCalculoICMSFrete_GotFocus(object sender, EventArgs e)
        {
            componBaseCalculoICMSFrete.GotFocus(sender, e);
        }

        #endregion
        #region cpoBaseCalculoICMSFrete_Validating

        public void cpoBaseCalculoICMSFrete_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componBaseCalculoICMSFrete.Validate(cpoBaseCalculoICMSFrete.Text);
                // Shares the recalculation with the rate handler: a change to either the freight
                // base or the freight rate calls CalcularValorICMSFrete.
                if (componBaseCalculoICMSFrete.ValueChanged)
                {
                    CalcularValorICMSFrete();
                }
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoBaseCalculoSubstituicao_GetDValue

        object cpoBaseCalculoSubstituicao_GetDValue()
        {
            // The D value is the boxed integer 0, not a decimal. Any numeric conversion is left to
            // the component.
            return 0;
        }

        #endregion

        #region cpoBaseCalculoSubstituicao_GotFocus

        public void cpoBaseCalculoSubstituicao_GotFocus(object sender, EventArgs e)
        {
            componBaseCalculoSubstituicao.GotFocus(sender, e);
        }

        #endregion
        #region cpoBaseCalculoSubstituicao_Validating

        public void cpoBaseCalculoSubstituicao_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componBaseCalculoSubstituicao.Validate(cpoBaseCalculoSubstituicao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoCancelada_GotFocus

        public void cpoCancelada_GotFocus(object sender, EventArgs e)
        {
            componCancelada.GotFocus(sender, e);
        }

        #endregion
        #region cpoCancelada_Validating

        public void cpoCancelada_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componCancelada.Validate(cpoCancelada.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoCaracteristicaAdicionalServico_GotFocus

        public void cpoCaracteristicaAdicionalServico_GotFocus(object sender, EventArgs e)
        {
            componCaracteristicaAdicionalServico.GotFocus(sender, e);
        }

        #endregion
        #region cpoCaracteristicaAdicionalServico_Validating

        public void cpoCaracteristicaAdicionalServico_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componCaracteristicaAdicionalServico.Validate(cpoCaracteristicaAdicionalServico.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoCaracteristicaAdicionalTranspo_GotFocus

        public void cpoCaracteristicaAdicionalTranspo_GotFocus(object sender, EventArgs e)
        {
            componCaracteristicaAdicionalTranspo.GotFocus(sender, e);
        }

        #endregion
        #region cpoCaracteristicaAdicionalTranspo_Validating

        public void cpoCaracteristicaAdicionalTranspo_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componCaracteristicaAdicionalTranspo.Validate(cpoCaracteristicaAdicionalTranspo.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoCfopNota_GotFocus

        public void cpoCfopNota_GotFocus(object sender, EventArgs e)
        {
            componCfopNota.GotFocus(sender, e);
        }

        #endregion
        #region cpoCfopNota_Validating

        /// <summary>
        /// The exception state is cleared first, so the Number == 0 test in the catch tells whether
        /// this handler has already raised a specific error.
        /// </summary>
        public void cpoCfopNota_Validating(object sender, CancelEventArgs e)
        {
            Thread.Exception.Clear();

            try
            {
                try
                {
                    this.componCfopNota.Validate(cpoCfopNota.Text);
                }
                catch
                {
                    // A rejected code raises error 1 of OfficeManager with the typed text. The
                    // bare throw rethrows the same exception, and since Number is now set, the
                    // catch keeps this error.
                    this.Thread.Exception.Raise("OfficeManager", 1, cpoCfopNota.Text);
                    throw;
                }

                // Verifica CFOP de nota de remessa ou nota de retorno
                if (componCfopNota.ValueChanged)
                {
                    // Verifica se existem CFOPs possíveis para CFOP informado na nota. Caso não exista dispara a exceção.
                    if(!ExisteCFOPDentroCFOPPossiveis(componCfopNota.EKValue))
                    {
                        // Error 5 is set before the throw, so the catch shows it rather than the
                        // generic unexpected error.
                        Thread.Exception.Raise("FrmNotaFiscalSaidaCl", 5, cpoCfopNota.Text);
                        throw new System.Exception();
                    }

                    // The description is suggested only after the code has passed both checks.
                    SugerirDescricaoCFOP();
                }
            }
            catch (System.Exception excecao)
            {
                Thread.Exception.WasShowed = false;
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excecao.Message);
                Thread.Presentation.ShowException();

                // On any failure the CFOP field is emptied and focus is kept, so the user cannot
                // leave the field with a rejected code still in it.
                OfficeManager.ControleCl.Utilidades.LimparComponente(componCfopNota);
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoChaveAcessoNFe_GotFocus

        public void cpoChaveAcessoNFe_GotFocus(object sender, EventArgs e)
        {
            componChaveAcessoNFe.GotFocus(sender, e);
        }

        #endregion
        #region cpoChaveAcessoNFe_Validating

        public void cpoChaveAcessoNFe_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componChaveAcessoNFe.Validate(cpoChaveAcessoNFe.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoChaveAcessoNFeExportIndireta_GotFocus

        public void cpoChaveAcessoNFeExportIndireta_GotFocus(object sender, EventArgs e)
        {
            componChaveAcessoNFeExportIndireta.GotFocus(sender, e);
        }

        #endregion
        #region cpoChaveAcessoNFeExportIndireta_Validating

        public void cpoChaveAcessoNFeExportIndireta_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componChaveAcessoNFeExportIndireta.Validate(cpoChaveAcessoNFeExportIndireta.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoClienteNota_GotFocus

        public void cpoClienteNota_GotFocus(object sender, EventArgs e)
        {
            componClienteNota.GotFocus(sender, e);
        }

        #endregion
        #region cpoClienteNota_Validating


        public void cpoClienteNota_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // This text is read from the control before Validate and used as the fallback
                // value in the inner catch.
                string strClienteAnterior = cpoClienteNota.Text;
                componClienteNota.Validate(cpoClienteNota.Text);

                try
                {
                    // The dependent updates run only for a changed client: the delivery address is
                    // validated as empty first, then ValidarCliente runs, then the note total is
                    // recalculated.
                    if (componClienteNota.ValueChanged)
                    {
                        componEnderecoEntrega.Validate(string.Empty);
                        ValidarCliente();
                        AtualizaValorTotalNota();
                    }
                }
                catch(System.Exception ex)
                {
                    // Only the exception message "NaoTemConfiguracaoVendas" is mapped, to error 18
                    // of FrmPedidoCl with the company key. Any other failure shows whatever error
                    // is already set.
                    if(ex.Message == "NaoTemConfiguracaoVendas")
                    {
                        Thread.Exception.Raise("FrmPedidoCl", 18, componEmpresaNota.EKValue);
                    }
                    Thread.Presentation.ShowException();
                    // The inner catch revalidates the component with the captured text but does
                    // not set e.Cancel, so focus can still leave the field.
                    componClienteNota.Validate((object)strClienteAnterior);
                }
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion
        #region cpoCodigoOrigemTransporte_GotFocus

        public void cpoCodigoOrigemTransporte_GotFocus(object sender, EventArgs e)
        {
            componCodigoOrigemTransporte.GotFocus(sender, e);
        }

        #endregion
        #region cpoCodigoOrigemTransporte_Validating

        public void cpoCodigoOrigemTransporte_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componCodigoOrigemTransporte.Validate(cpoCodigoOrigemTransporte.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoColeta_GotFocus

        public void cpoColeta_GotFocus(object sender, EventArgs e)
        {
            componColeta.GotFocus(sender, e);
        }

        #endregion
        #region cpoColeta_Validating

        public void cpoColeta_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componColeta.Validate(cpoColeta.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoCondicaoPagamentoNota_GotFocus

        public void cpoCondicaoPagamentoNota_GotFocus(object sender, EventArgs e)
        {
            componCondicaoPagamentoNota.GotFocus(sender, e);
        }

        #endregion
        #region cpoCondicaoPagamentoNota_Validating

        public void cpoCondicaoPagamentoNota_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componCondicaoPagamentoNota.Validate(cpoCondicaoPagamentoNota.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoCosignatarioFretePago_GotFocus

        public void cpoCosignatarioFretePago_GotFocus(object sender, EventArgs e)
        {
            componCosignatarioFretePago.GotFocus(sender, e);
        }

        #endregion
        #region cpoCosignatarioFretePago_Validating

        public void cpoCosignatarioFretePago_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componCosignatarioFretePago.Validate(cpoCosignatarioFretePago.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoCTRB_GotFocus

        public void cpoCTRB_GotFocus(object sender, EventArgs e)
        {
            componCTRB.GotFocus(sender, e);
        }

        #endregion
        #region cpoCTRB_Validating

        public void cpoCTRB_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componCTRB.Validate(cpoCTRB.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoDataEmissao_GetDValue
        /// <summary>
        /// Besides returning today's date as the emission default, this also validates the same
        /// date into the exit-date component, so both dates start equal.
        /// </summary>
        object cpoDataEmissao_GetDValue()
        {
            object emissao = System.DateTime.Today.Date;
            componDataSaida.Validate(emissao);
            return emissao;
        }
        #endregion
        #region cpoDataEmissao_GotFocus

        public void cpoDataEmissao_GotFocus(object sender, EventArgs e)
        {
            componDataEmissao.GotFocus(sender, e);
        }

        #endregion
        #region cpoDataEmissao_Validating

        public void cpoDataEmissao_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDataEmissao.Validate(cpoDataEmissao.Text);

                #region Crivo Data Contábil
                // The check runs only for a changed date with an active accounting interface.
                // Testing ctrlContabil for null first keeps InterfaceContabilAtiva from being read
                // on a null reference.
                if ((componDataEmissao.ValueChanged) &&
                    (ctrlContabil != null) && (ctrlContabil.InterfaceContabilAtiva))
                {
                    // An empty field maps to DateTime.MaxValue, which can never be on or before
                    // the limit, so an empty date never triggers the lock error.
                    DateTime dtDataEmissao = (cpoDataEmissao.Text != "") ? Convert.ToDateTime(componDataEmissao.PKValue) : DateTime.MaxValue;
                    DateTime dateDataLimite = ObterDataLimiteContabilidade();
                    // Example: with a lock date of 31/01, an emission date of 15/01 is rejected,
                    // and so is 31/01 itself because the comparison is <=. A date of 01/02 passes.
                    if (dtDataEmissao <= dateDataLimite)
                    {
                        // RNG 179
                        //A data deste documento (xxx) é anterior a data de bloqueio da Contabilidade (ddd). Verifique com a Contabilidade um possível desbloqueio para que este documento seja Excluido.
                        Thread.Exception.Raise("f-NotasFiscais", 2, "A data deste documento (" + dtDataEmissao.ToShortDateString()
                            + ") é anterior a data de bloqueio da Contabilidade (" + dateDataLimite.ToString("d") + "). Verifique com a Contabilidade um"
                            + " possível desbloqueio para que este documento seja Excluido.");

                        // Throwing sends control to the catch, which shows the raised lock error
                        // and cancels, keeping focus on the date field.
                        throw new System.Exception(Thread.Exception.FullDescription);
                    }
                }
                #endregion
            }
            catch
            {
                // Unlike the plain handlers, this catch also shows the current exception, so a
                // failed Validate here displays a message as well as cancelling.
                Thread.Presentation.ShowException();
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoDataExecucaoServico_GotFocus

        public void cpoDataExecucaoServico_GotFocus(object sender, EventArgs e)
        {
            componDataExecucaoServico.GotFocus(sender, e);
        }

        #endregion
        #region cpoDataExecucaoServico_Validating

        public void cpoDataExecucaoServico_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDataExecucaoServico.Validate(cpoDataExecucaoServico.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoDataFaturamento_GotFocus

        public void cpoDataFaturamento_GotFocus(object sender, EventArgs e)
        {
            componDataFaturamento.GotFocus(sender, e);
        }

        #endregion
        #region cpoDataFaturamento_Validating

        public void cpoDataFaturamento_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDataFaturamento.Validate(cpoDataFaturamento.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoDataFinalProgramadaEntrega_GotFocus

        public void cpoDataFinalProgramadaEntrega_GotFocus(object sender, EventArgs e)
        {
            componDataFinalProgramadaEntrega.GotFocus(sender, e);
        }

        #endregion
        #region cpoDataFinalProgramadaEntrega_Validating

        public void cpoDataFinalProgramadaEntrega_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDataFinalProgramadaEntrega.Validate(cpoDataFinalProgramadaEntrega.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoDataPrevistaEntregaTransporte_GotFocus

        public void cpoDataPrevistaEntregaTransporte_GotFocus(object sender, EventArgs e)
        {
            componDataPrevistaEntregaTransporte.GotFocus(sender, e);
        }

        #endregion
        #region cpoDataPrevistaEntregaTransporte_Validating

        public void cpoDataPrevistaEntregaTransporte_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDataPrevistaEntregaTransporte.Validate(cpoDataPrevistaEntregaTransporte.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoDataProgramadaEntrega_GotFocus

        public void cpoDataProgramadaEntrega_GotFocus(object sender, EventArgs e)
        {
            componDataProgramadaEntrega.GotFocus(sender, e);
        }

        #endregion
        #region cpoDataProgramadaEntrega_Validating

        public void cpoDataProgramadaEntrega_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDataProgramadaEntrega.Validate(cpoDataProgramadaEntrega.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoDataSaida_GotFocus

        public void cpoDataSaida_GotFocus(object sender, EventArgs e)
        {
            componDataSaida.GotFocus(sender, e);
        }

        #endregion
        #region cpoDataSaida_Validating

        public void cpoDataSaida_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Checked only as a single field here. The comparison with the emission date runs
                // later, in CrivoDataSaidaVersusEmissao during save.
                componDataSaida.Validate(cpoDataSaida.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoDeclaracaoExportacao_GotFocus

        public void cpoDeclaracaoExportacao_GotFocus(object sender, EventArgs e)
        {
            componDeclaracaoExportacao.GotFocus(sender, e);
        }

        #endregion
        #region cpoDeclaracaoExportacao_Validating

        public void cpoDeclaracaoExportacao_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDeclaracaoExportacao.Validate(cpoDeclaracaoExportacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoDescricaoCFOP_GotFocus

        public void cpoDescricaoCFOP_GotFocus(object sender, EventArgs e)
        {
            componDescricaoCFOP.GotFocus(sender, e);
        }

        #endregion
        #region cpoDescricaoCFOP_Validating

        public void cpoDescricaoCFOP_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDescricaoCFOP.Validate(cpoDescricaoCFOP.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoDespesas_GetDValue

        object cpoDespesas_GetDValue()
        {
            return 0;
        }

        #endregion
        #region cpoDespesas_GotFocus

        public void cpoDespesas_GotFocus(object sender, EventArgs e)
        {
            componDespesas.GotFocus(sender, e);
        }

        #endregion
        #region cpoDespesas_Validating

        public void cpoDespesas_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Expenses feed into the note total, so a changed value triggers
                // AtualizaValorTotalNota.
                componDespesas.Validate(cpoDespesas.Text);

                if (this.componDespesas.ValueChanged)
                {
                    // A failed total recalculation is shown but does not cancel validation. The
                    // new expense value stays in the component even though the total was not
                    // updated.
                    try
                    {
                        AtualizaValorTotalNota();
                    }
                    catch (System.Exception ex)
                    {
                        // This raise is unconditional, with no Number == 0 test, so it replaces
                        // any error that AtualizaValorTotalNota had already set.
                        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                        Thread.Presentation.ShowException();
                    }
                }
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoDestinatario_GotFocus

        public void cpoDestinatario_GotFocus(object sender, EventArgs e)
        {
            componDestinatario.GotFocus(sender, e);
        }

        #endregion
        #region cpoDestinatario_Validating

        public void cpoDestinatario_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDestinatario.Validate(cpoDestinatario.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoDetalhesRetirada_GotFocus

        public void cpoDetalhesRetirada_GotFocus(object sender, EventArgs e)
        {
            componDetalhesRetirada.GotFocus(sender, e);
        }

        #endregion
        #region cpoDetalhesRetirada_Validating

        public void cpoDetalhesRetirada_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDetalhesRetirada.Validate(cpoDetalhesRetirada.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoEmbarqueLocal_GotFocus

        public void cpoEmbarqueLocal_GotFocus(object sender, EventArgs e)
        {
            componEmbarqueLocal.GotFocus(sender, e);
        }

        #endregion
        #region cpoEmbarqueLocal_Validating

        public void cpoEmbarqueLocal_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Follows the plain pattern: a value the component rejects only cancels leaving
                // the field, with no message and no restore of the previous value.
                componEmbarqueLocal.Validate(cpoEmbarqueLocal.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #region cpoEmbarqueUF_GotFocus

        public void cpoEmbarqueUF_GotFocus(object sender, EventArgs e)
        {
            componEmbarqueUF.GotFocus(sender, e);
        }

        #endregion
    }
}
