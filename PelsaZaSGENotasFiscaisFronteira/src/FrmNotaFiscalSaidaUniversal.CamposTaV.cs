#region Includes

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Brabevex.Context;
using Brabevex.Collections;

using Brabevex.Security;


using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;


using PelsaZa.OfficeManager.ControleCl;

#endregion

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
    public partial class FrmNotaFiscalSaidaUniversal : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry
    {
        #region UI Events for Brabevex Form

        #region Component AtomicFields

        #region Component cpoTipoDataProgramadaEntrega

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoTipoDataProgramadaEntrega"
        /// </summary>
        public void cpoTipoDataProgramadaEntrega_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoTipoDataProgramadaEntrega event Validating 
            try
            {
                // Only the field's own rules apply here. No follow-up step runs when the value
                // changes.
                this.componTipoDataProgramadaEntrega.Validate(this.cpoTipoDataProgramadaEntrega.Text);
            }
            catch
            {
                // Cancelling keeps focus in the field until Validate accepts the text. The
                // exception is dropped here, and this handler raises no message of its own.
                e.Cancel = true;
            }		
            //--> End EventHandler on componente cpoTipoDataProgramadaEntrega event Validating
        }
        #endregion	

        #region Component cpoTipoEquipamentoTransporte

        /// <summary>
        /// Evento de GotFocus do componente BrabevexField "cpoTipoEquipamentoTransporte"
        /// </summary>
        public void cpoTipoEquipamentoTransporte_GotFocus(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente cpoTipoEquipamentoTransporte event GotFocus 
            this.componTipoEquipamentoTransporte.GotFocus(sender, e);
            //--> End EventHandler on componente cpoTipoEquipamentoTransporte event GotFocus
        }

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoTipoEquipamentoTransporte"
        /// </summary>
        public void cpoTipoEquipamentoTransporte_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoTipoEquipamentoTransporte event Validating 
            try
            {
                // Structural check only. A failure keeps focus in the field without clearing it.
                this.componTipoEquipamentoTransporte.Validate(this.cpoTipoEquipamentoTransporte.Text);
            }
            catch
            {
                e.Cancel = true;
            }		
            //--> End EventHandler on componente cpoTipoEquipamentoTransporte event Validating
        }
        #endregion	

        #region Component cpoTipoHoraProgramadaEntrega

        /// <summary>
        /// Evento de GotFocus do componente BrabevexField "cpoTipoHoraProgramadaEntrega"
        /// </summary>
        public void cpoTipoHoraProgramadaEntrega_GotFocus(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente cpoTipoHoraProgramadaEntrega event GotFocus 
            this.componTipoHoraProgramadaEntrega.GotFocus(sender, e);
            //--> End EventHandler on componente cpoTipoHoraProgramadaEntrega event GotFocus
        }

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoTipoHoraProgramadaEntrega"
        /// </summary>
        public void cpoTipoHoraProgramadaEntrega_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoTipoHoraProgramadaEntrega event Validating 
            try
            {
                // Structural check only. The catch below holds focus and leaves the typed text in
                // place.
                this.componTipoHoraProgramadaEntrega.Validate(this.cpoTipoHoraProgramadaEntrega.Text);
            }
            catch
            {
                e.Cancel = true;
            }		
            //--> End EventHandler on componente cpoTipoHoraProgramadaEntrega event Validating
        }
        #endregion	

        #region Component cpoTipoOperacaoNota

        /// <summary>
        /// Evento de GotFocus do componente BrabevexField "cpoTipoOperacaoNota"
        /// </summary>
        public void cpoTipoOperacaoNota_GotFocus(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente cpoTipoOperacaoNota event GotFocus 
            this.componTipoOperacaoNota.GotFocus(sender, e);
            //--> End EventHandler on componente cpoTipoOperacaoNota event GotFocus
        }

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoTipoOperacaoNota"
        /// </summary>
        public void cpoTipoOperacaoNota_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoTipoOperacaoNota event Validating

            // Limpa exceção
            this.Thread.Exception.Clear();

            // The Clear() before this try is what makes the Number check in the catch meaningful.
            // Without it, a number left over from an earlier field would stop this field's error
            // from being wrapped.
            try
            {
                // The inner try exists only to tag a structural failure with
                // OM_REGISTRO_INEXISTENTE before passing it on. The validated value is the text
                // after AcrescentarSufixoTipoOperacaoSaida has run on it, while the raised error
                // reports the text as the user typed it.
                try
                {
                    // Acrescenta sufixo para o tipo de operação de saída caso seja
                    // necessário
                    string tipoOperacao = this.AcrescentarSufixoTipoOperacaoSaida(this.cpoTipoOperacaoNota.Text);

                    //Faz a validação básica em nível de estrutura do campo, os formatos das informações inseridas e definições para presença no campo são exemplos de validações que podem ser feitas neste ponto.
                    this.componTipoOperacaoNota.Validate(tipoOperacao);
                }
                catch
                {
                    //Em caso de erro de validação do campo, uma exceção é gerada e cancela o evento de saída do campo para forçar a alteração ou deleção da informação inválida.
                    this.Thread.Exception.Raise("OfficeManager", (int)ExceptionType.OM_REGISTRO_INEXISTENTE, this.cpoTipoOperacaoNota.Text);
                    // Rethrowing sends control to the outer catch, which shows the message, clears
                    // the field and cancels. Number is now non-zero, so that catch keeps this
                    // OM_REGISTRO_INEXISTENTE instead of wrapping ex.Message.
                    throw;
                }

                // Valida o tipo de operação
                if (this.componTipoOperacaoNota.ValueChanged)
                {
                    // Runs only when the value changed, so leaving the field with its old value
                    // does not repeat the operation-type check.
                    this.ValidarTipoOperacao(true);
                }
            }
            catch (Exception ex)
            {
                // Zera o flag de exception mostrada
                this.Thread.Exception.WasShowed = false;

                // Caso uma exceção não tratada tenha sido lançada, lança uma exceção de integração
                if (this.Thread.Exception.Number == 0)
                {
                    // Number is still 0 only when nothing has been raised since the Clear() at the
                    // top of the handler. Only a throw that carries no raise is reported as an
                    // integration error with ex.Message.
                    this.Thread.Exception.Raise("BrabevexCl", (int)ExceptionType.BRABEVEX_CL_INTEGRATOR_OFFICE_ERROR, ex.Message);
                }
                
                // Exibe a exception
                Thread.Presentation.ShowException();

                // Limpa o campo
                Utilidades.LimparComponente(this.componTipoOperacaoNota);

                // Cancela
                e.Cancel = true;
            }
            //--> End EventHandler on componente cpoTipoOperacaoNota event Validating
        }
        #endregion	

        #region Component cpoTipoServicoTransporteNota

        /// <summary>
        /// Evento de GotFocus do componente BrabevexField "cpoTipoServicoTransporteNota"
        /// </summary>
        public void cpoTipoServicoTransporteNota_GotFocus(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente cpoTipoServicoTransporteNota event GotFocus 
            this.componTipoServicoTransporteNota.GotFocus(sender, e);
            //--> End EventHandler on componente cpoTipoServicoTransporteNota event GotFocus
        }

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoTipoServicoTransporteNota"
        /// </summary>
        public void cpoTipoServicoTransporteNota_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoTipoServicoTransporteNota event Validating 
            try
            {
                // Structural check only. A failing value stays in the field until the user
                // corrects it.
                this.componTipoServicoTransporteNota.Validate(this.cpoTipoServicoTransporteNota.Text);
            }
            catch
            {
                e.Cancel = true;
            }		
            //--> End EventHandler on componente cpoTipoServicoTransporteNota event Validating
        }
        #endregion	

        #region Component cpoTransportadorNome

        /// <summary>
        /// Evento de GotFocus do componente BrabevexField "cpoTransportadorNome"
        /// </summary>
        public void cpoTransportadorNome_GotFocus(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente cpoTransportadorNome event GotFocus 
            this.componTransportadorNome.GotFocus(sender, e);
            //--> End EventHandler on componente cpoTransportadorNome event GotFocus
        }

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoTransportadorNome"
        /// </summary>
        public void cpoTransportadorNome_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoTransportadorNome event Validating 
            try
            {
                // Structural check only. The carrier name triggers no further validation in this
                // handler.
                this.componTransportadorNome.Validate(this.cpoTransportadorNome.Text);
            }
            catch
            {
                e.Cancel = true;
            }		
            //--> End EventHandler on componente cpoTransportadorNome event Validating
        }
        #endregion	

        #region Component cpoTransportadorNota

        /// <summary>
        /// Evento de GotFocus do componente BrabevexField "cpoTransportadorNota"
        /// </summary>
        public void cpoTransportadorNota_GotFocus(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente cpoTransportadorNota event GotFocus 
            this.componTransportadorNota.GotFocus(sender, e);
            //--> End EventHandler on componente cpoTransportadorNota event GotFocus
        }

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoTransportadorNota"
        /// </summary>
        public void cpoTransportadorNota_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoTransportadorNota event Validating
            // Limpa exceção
            this.Thread.Exception.Clear();

            try
            {
                // The text checked here is read from the component's EKControl, not from a cpo
                // control as in the other fields.
                try
                {
                    //Faz a validação básica em nível de estrutura do campo, os formatos das informações inseridas e definições para presença no campo são exemplos de validações que podem ser feitas neste ponto.
                    this.componTransportadorNota.Validate(this.componTransportadorNota.EKControl.Text);
                }
                catch
                {
                    //Em caso de erro de validação do campo, uma exceção é gerada e cancela o evento de saída do campo para forçar a alteração ou deleção da informação inválida.
                    this.Thread.Exception.Raise("OfficeManager", (int)ExceptionType.OM_REGISTRO_INEXISTENTE, this.componTransportadorNota.EKControl.Text);
                    // Rethrow so the outer catch shows, clears and cancels. The raise above keeps
                    // the outer catch from replacing this error with an integration error.
                    throw;
                }

                // Valida o transportador
                if (this.componTransportadorNota.ValueChanged)
                {
                    // ValidarTransportador runs only after structural validation has passed and
                    // only for a changed value.
                    this.ValidarTransportador();
                }
            }
            catch (Exception ex)
            {
                // Caso uma exceção não tratada tenha sido lançada, lança uma exceção de integração
                if (this.Thread.Exception.Number == 0)
                {
                    // Unlike most of the other outer catches in this group, this one does not
                    // reset WasShowed before ShowException is called.
                    this.Thread.Exception.Raise("BrabevexCl", (int)ExceptionType.BRABEVEX_CL_INTEGRATOR_OFFICE_ERROR, ex.Message);
                }
                
                // Exibe a exception
                this.Thread.Presentation.ShowException();

                // Limpa o campo
                Brabevex.Client.Component.Atomics.BrabevexField comp = (Brabevex.Client.Component.Atomics.BrabevexField)this.componTransportadorNota;
                // The component is handed to LimparComponente as a BrabevexField. If the cast fails,
                // InvalidCastException is thrown from inside the catch block and leaves the
                // handler before e.Cancel is set.
                Utilidades.LimparComponente(comp);

                // Cancela
                e.Cancel = true;
            }
            //--> End EventHandler on componente cpoTransportadorNota event Validating
        }
        #endregion	

        #region Component cpoUFPlacaTransportador

        /// <summary>
        /// Evento de GotFocus do componente BrabevexField "cpoUFPlacaTransportador"
        /// </summary>
        public void cpoUFPlacaTransportador_GotFocus(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente cpoUFPlacaTransportador event GotFocus 
            this.componUFPlacaTransportador.GotFocus(sender, e);
            //--> End EventHandler on componente cpoUFPlacaTransportador event GotFocus
        }

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoUFPlacaTransportador"
        /// </summary>
        public void cpoUFPlacaTransportador_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoUFPlacaTransportador event Validating
            
            // Limpa exceção
            this.Thread.Exception.Clear();

            // Clear() at entry means an error from a field left earlier does not block the
            // integration wrap here.
            try
            {
                try
                {
                    //Faz a validação básica em nível de estrutura do campo, os formatos das informações inseridas e definições para presença no campo são exemplos de validações que podem ser feitas neste ponto.
                    this.componUFPlacaTransportador.Validate(this.cpoUFPlacaTransportador.Text);
                }
                catch
                {
                    //Em caso de erro de validação do campo, uma exceção é gerada e cancela o evento de saída do campo para forçar a alteração ou deleção da informação inválida.
                    this.Thread.Exception.Raise("OfficeManager", (int)ExceptionType.OM_REGISTRO_INEXISTENTE, this.cpoUFPlacaTransportador.Text);
                    // Rethrown so the outer catch handles showing, clearing and cancelling in one
                    // place.
                    throw;
                }

                // Valida a placa do transportador
                if (this.componUFPlacaTransportador.ValueChanged)
                {
                    // ValidarUFPlacaTransportador runs only when the plate state changed and the
                    // structural check passed.
                    this.ValidarUFPlacaTransportador();
                }
            }
            catch (Exception ex)
            {
                // Zera o flag de exception mostrada
                this.Thread.Exception.WasShowed = false;

                // Caso uma exceção não tratada tenha sido lançada, lança uma exceção de integração
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)ExceptionType.BRABEVEX_CL_INTEGRATOR_OFFICE_ERROR, ex.Message);
                }
                
                // Exibe a exception
                Thread.Presentation.ShowException();

                // Limpa o campo
                Utilidades.LimparComponente(this.componUFPlacaTransportador);

                // Cancela
                e.Cancel = true;
            }
            //--> End EventHandler on componente cpoUFPlacaTransportador event Validating
        }
        #endregion	

        #region Component cpoValorDespacho

        /// <summary>
        /// Evento de GotFocus do componente BrabevexField "cpoValorDespacho"
        /// </summary>
        public void cpoValorDespacho_GotFocus(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorDespacho event GotFocus 
            this.componValorDespacho.GotFocus(sender, e);
            //--> End EventHandler on componente cpoValorDespacho event GotFocus
        }

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoValorDespacho"
        /// </summary>
        public void cpoValorDespacho_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorDespacho event Validating 
            try
            {
                // Structural check only. A change here does not recompute the invoice totals in
                // this handler.
                this.componValorDespacho.Validate(this.cpoValorDespacho.Text);
            }
            catch
            {
                e.Cancel = true;
            }		
            //--> End EventHandler on componente cpoValorDespacho event Validating
        }
        #endregion	

        #region Component cpoValorEmbalagem

        /// <summary>
        /// The default is a boxed Int32 zero, not a decimal. Unboxing it straight to decimal would
        /// throw InvalidCastException, so readers must convert it.
        /// </summary>
        private object cpoValorEmbalagem_GetDValue()
        {
            //--> Begin EventHandler on componente cpoValorEmbalagem event GetDValue			
            return 0;
            //--> End EventHandler on componente cpoValorEmbalagem event GetDValue
        }

        /// <summary>
        /// Evento de GotFocus do componente BrabevexField "cpoValorEmbalagem"
        /// </summary>
        public void cpoValorEmbalagem_GotFocus(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorEmbalagem event GotFocus 
            this.componValorEmbalagem.GotFocus(sender, e);
            //--> End EventHandler on componente cpoValorEmbalagem event GotFocus
        }

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoValorEmbalagem"
        /// </summary>
        public void cpoValorEmbalagem_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorEmbalagem event Validating

            // Limpa exceção
            this.Thread.Exception.Clear();

            // The outer catch resets WasShowed, shows the pending exception, clears the field and
            // cancels, in that order.
            try
            {
                try
                {
                    //Faz a validação básica em nível de estrutura do campo, os formatos das informações inseridas e definições para presença no campo são exemplos de validações que podem ser feitas neste ponto.
                    this.componValorEmbalagem.Validate(this.cpoValorEmbalagem.Text);
                }
                catch
                {
                    //Em caso de erro de validação do campo, uma exceção é gerada e cancela o evento de saída do campo para forçar a alteração ou deleção da informação inválida.
                    this.Thread.Exception.Raise("OfficeManager", (int)ExceptionType.OM_REGISTRO_INEXISTENTE, this.cpoValorEmbalagem.Text);
                    throw;
                }

                // Atualiza os totais da nota
                if (this.componValorEmbalagem.ValueChanged)
                {
                    // A changed packaging value recalculates the invoice totals. A value that
                    // fails validation never gets here, because the rethrow above skips this
                    // block.
                    this.AtualizaValorTotalNota();
                }
            }
            catch (Exception ex)
            {
                // Zera o flag de exception mostrada
                this.Thread.Exception.WasShowed = false;

                // Caso uma exceção não tratada tenha sido lançada, lança uma exceção de integração
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)ExceptionType.BRABEVEX_CL_INTEGRATOR_OFFICE_ERROR, ex.Message);
                }
                
                // Exibe a exception
                Thread.Presentation.ShowException();

                // Limpa o campo
                Utilidades.LimparComponente(this.componValorEmbalagem);

                // Cancela
                e.Cancel = true;
            }
            //--> End EventHandler on componente cpoValorEmbalagem event Validating
        }
        #endregion	

        #region Component cpoValorFrete

        /// <summary>
        /// Default freight is a boxed Int32 zero. A freshly defaulted freight of 0 passes the
        /// negative check.
        /// </summary>
        private object cpoValorFrete_GetDValue()
        {
            //--> Begin EventHandler on componente cpoValorFrete event GetDValue			
            return 0;
            //--> End EventHandler on componente cpoValorFrete event GetDValue
        }

        /// <summary>
        /// Evento de GotFocus do componente BrabevexField "cpoValorFrete"
        /// </summary>
        public void cpoValorFrete_GotFocus(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorFrete event GotFocus 
            this.componValorFrete.GotFocus(sender, e);
            //--> End EventHandler on componente cpoValorFrete event GotFocus
        }

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoValorFrete"
        /// </summary>
        public void cpoValorFrete_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorFrete event Validating

            // Limpa exceção
            this.Thread.Exception.Clear();

            // The outer try gives the structural failure, the negative check and the two follow-up
            // steps the same ending: show the message, clear the field and hold focus.
            try
            {
                try
                {
                    //Faz a validação básica em nível de estrutura do campo, os formatos das informações inseridas e definições para presença no campo são exemplos de validações que podem ser feitas neste ponto.
                    this.componValorFrete.Validate(this.cpoValorFrete.Text);
                }
                catch
                {
                    //Em caso de erro de validação do campo, uma exceção é gerada e cancela o evento de saída do campo para forçar a alteração ou deleção da informação inválida.
                    this.Thread.Exception.Raise("OfficeManager", (int)ExceptionType.OM_REGISTRO_INEXISTENTE, this.cpoValorFrete.Text);
                    throw;
                }

                // Valida o valor do frete
                if (this.componValorFrete.ValueChanged)
                {
                    // Ver se o frete é menor que zero
                    if (Utilidades.ObterValorCampoDecimal(this.componValorFrete) < 0)
                    {
                        // A freight below zero is turned away before the ICMS base is suggested
                        // and before the header totals are recomputed, so neither of those steps
                        // runs on a negative freight entered in this field.
                        this.Thread.Exception.Raise("OfficeManager", (int)ExceptionType.OM_REGISTRO_INEXISTENTE);
                        // The raise just above has already set Number, so the outer catch skips
                        // the integration wrap and shows the OM_REGISTRO_INEXISTENTE text.
                        // Throwing FullDescription only moves control there. Because the check
                        // sits inside the ValueChanged guard, a negative freight is refused only
                        // when it has just been changed.
                        throw new Exception(this.Thread.Exception.FullDescription);
                    }

                    // Sugere a base de cálculo do ICMS do frete
                    this.SugerirBaseCalculoICMSFrete();

                    // Atualiza os totais dos itens no cabeçalho
                    this.AtualizarTotaisItensNoCabecalho();
                }
            }
            catch (Exception ex)
            {
                // Zera o flag de exception mostrada
                this.Thread.Exception.WasShowed = false;

                // Caso uma exceção não tratada tenha sido lançada, lança uma exceção de integração
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)ExceptionType.BRABEVEX_CL_INTEGRATOR_OFFICE_ERROR, ex.Message);
                }
                
                // Exibe a exception
                Thread.Presentation.ShowException();

                // Limpa o campo
                Utilidades.LimparComponente(this.componValorFrete);

                // Cancela
                e.Cancel = true;
            }
            //--> End EventHandler on componente cpoValorFrete event Validating
        }
        #endregion	

        #region Component cpoValorICMSFrete

        /// <summary>
        /// Evento de GotFocus do componente BrabevexField "cpoValorICMSFrete"
        /// </summary>
        public void cpoValorICMSFrete_GotFocus(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorICMSFrete event GotFocus 
            this.componValorICMSFrete.GotFocus(sender, e);
            //--> End EventHandler on componente cpoValorICMSFrete event GotFocus
        }

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoValorICMSFrete"
        /// </summary>
        public void cpoValorICMSFrete_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorICMSFrete event Validating
            // Limpa exceção
            this.Thread.Exception.Clear();

            // The structural check, the negative check and ValidarValorICMSFrete all end in the
            // same show, clear and cancel path.
            try
            {
                try
                {
                    //Faz a validação básica em nível de estrutura do campo, os formatos das informações inseridas e definições para presença no campo são exemplos de validações que podem ser feitas neste ponto.
                    this.componValorICMSFrete.Validate(this.cpoValorICMSFrete.Text);
                }
                catch
                {
                    //Em caso de erro de validação do campo, uma exceção é gerada e cancela o evento de saída do campo para forçar a alteração ou deleção da informação inválida.
                    this.Thread.Exception.Raise("OfficeManager", (int)ExceptionType.OM_REGISTRO_INEXISTENTE, this.cpoValorICMSFrete.Text);
                    throw;
                }

                // Valida o valor do ICMS do frete
                if (this.componValorICMSFrete.ValueChanged)
                {
                    // Ver se o ICMS do frete é menor que zero
                    if (Utilidades.ObterValorCampoDecimal(this.componValorICMSFrete) < 0)
                    {
                        // A negative ICMS on freight is stopped before ValidarValorICMSFrete runs.
                        this.Thread.Exception.Raise("OfficeManager", (int)ExceptionType.OM_REGISTRO_INEXISTENTE);
                        throw new Exception(this.Thread.Exception.FullDescription);
                    }

                    // Runs only for a changed value that is zero or more.
                    this.ValidarValorICMSFrete();
                }
            }
            catch (Exception ex)
            {
                // Zera o flag de exception mostrada
                this.Thread.Exception.WasShowed = false;

                // Caso uma exceção não tratada tenha sido lançada, lança uma exceção de integração
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)ExceptionType.BRABEVEX_CL_INTEGRATOR_OFFICE_ERROR, ex.Message);
                }
                
                // Exibe a exception
                Thread.Presentation.ShowException();

                // Limpa o campo
                Utilidades.LimparComponente(this.componValorICMSFrete);

                // Cancela
                e.Cancel = true;
            }
            //--> End EventHandler on componente cpoValorICMSFrete event Validating
        }
        #endregion	

        #region Component cpoValorICMSSubstituicao

        /// <summary>
        /// Default ICMS ST is a boxed Int32 zero.
        /// </summary>
        private object cpoValorICMSSubstituicao_GetDValue()
        {
            //--> Begin EventHandler on componente cpoValorICMSSubstituicao event GetDValue			
            return 0;
            //--> End EventHandler on componente cpoValorICMSSubstituicao event GetDValue
        }

        /// <summary>
        /// Evento de GotFocus do componente BrabevexField "cpoValorICMSSubstituicao"
        /// </summary>
        public void cpoValorICMSSubstituicao_GotFocus(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorICMSSubstituicao event GotFocus 
            this.componValorICMSSubstituicao.GotFocus(sender, e);
            //--> End EventHandler on componente cpoValorICMSSubstituicao event GotFocus
        }

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoValorICMSSubstituicao"
        /// </summary>
        public void cpoValorICMSSubstituicao_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorICMSSubstituicao event Validating

            // Limpa exceção
            this.Thread.Exception.Clear();

            // A changed ICMS ST value that is zero or more is followed by a total recalculation. A
            // negative one is cleared and focus is held.
            try
            {
                try
                {
                    //Faz a validação básica em nível de estrutura do campo, os formatos das informações inseridas e definições para presença no campo são exemplos de validações que podem ser feitas neste ponto.
                    this.componValorICMSSubstituicao.Validate(this.cpoValorICMSSubstituicao.Text);
                }
                catch
                {
                    //Em caso de erro de validação do campo, uma exceção é gerada e cancela o evento de saída do campo para forçar a alteração ou deleção da informação inválida.
                    this.Thread.Exception.Raise("OfficeManager", (int)ExceptionType.OM_REGISTRO_INEXISTENTE, this.cpoValorICMSSubstituicao.Text);
                    throw;
                }

                // Verifica se o valor do ICMS ST mudou
                if (this.componValorICMSSubstituicao.ValueChanged)
                {
                    // Ver se o ICMS ST é menor que zero
                    if (Utilidades.ObterValorCampoDecimal(this.componValorICMSSubstituicao) < 0)
                    {
                        Thread.Exception.Raise("OfficeManager", (int)ExceptionType.OM_REGISTRO_INEXISTENTE);
                        // Here Thread is used without this., the same property as in the other
                        // handlers. The prior raise keeps the outer catch from wrapping the
                        // message.
                        throw new Exception(Thread.Exception.FullDescription);
                    }

                    // Atualiza os totais da nota
                    this.AtualizaValorTotalNota();
                }
            }
            catch (Exception ex)
            {
                // Zera o flag de exception mostrada
                this.Thread.Exception.WasShowed = false;

                // Caso uma exceção não tratada tenha sido lançada, lança uma exceção de integração
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)ExceptionType.BRABEVEX_CL_INTEGRATOR_OFFICE_ERROR, ex.Message);
                }
                
                // Exibe a exception
                Thread.Presentation.ShowException();

                // Limpa o campo
                Utilidades.LimparComponente(this.componValorICMSSubstituicao);

                // Cancela
                e.Cancel = true;
            }
            //--> End EventHandler on componente cpoValorICMSSubstituicao event Validating
        }
        #endregion	

        #region Component cpoValorOutros

        /// <summary>
        /// Evento de GotFocus do componente BrabevexField "cpoValorOutros"
        /// </summary>
        public void cpoValorOutros_GotFocus(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorOutros event GotFocus 
            this.componValorOutros.GotFocus(sender, e);
            //--> End EventHandler on componente cpoValorOutros event GotFocus
        }

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoValorOutros"
        /// </summary>
        public void cpoValorOutros_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorOutros event Validating 
            try
            {
                // Structural check only. A change here does not recompute the invoice totals in
                // this handler.
                this.componValorOutros.Validate(this.cpoValorOutros.Text);
            }
            catch
            {
                e.Cancel = true;
            }		
            //--> End EventHandler on componente cpoValorOutros event Validating
        }
        #endregion	

        #region Component cpoValorPedagio

        /// <summary>
        /// Evento de GotFocus do componente BrabevexField "cpoValorPedagio"
        /// </summary>
        public void cpoValorPedagio_GotFocus(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorPedagio event GotFocus 
            this.componValorPedagio.GotFocus(sender, e);
            //--> End EventHandler on componente cpoValorPedagio event GotFocus
        }

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoValorPedagio"
        /// </summary>
        public void cpoValorPedagio_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorPedagio event Validating 
            try
            {
                // Structural check only. Toll value changes are not summed in this handler.
                this.componValorPedagio.Validate(this.cpoValorPedagio.Text);
            }
            catch
            {
                e.Cancel = true;
            }		
            //--> End EventHandler on componente cpoValorPedagio event Validating
        }
        #endregion	

        #region Component cpoValorSECCAT

        /// <summary>
        /// Evento de GotFocus do componente BrabevexField "cpoValorSECCAT"
        /// </summary>
        public void cpoValorSECCAT_GotFocus(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorSECCAT event GotFocus 
            this.componValorSECCAT.GotFocus(sender, e);
            //--> End EventHandler on componente cpoValorSECCAT event GotFocus
        }

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoValorSECCAT"
        /// </summary>
        public void cpoValorSECCAT_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorSECCAT event Validating 
            try
            {
                // Structural check only. No total or accounting flag follows a change here.
                this.componValorSECCAT.Validate(this.cpoValorSECCAT.Text);
            }
            catch
            {
                e.Cancel = true;
            }		
            //--> End EventHandler on componente cpoValorSECCAT event Validating
        }
        #endregion	

        #region Component cpoValorSeguro

        /// <summary>
        /// Evento de GotFocus do componente BrabevexField "cpoValorSeguro"
        /// </summary>
        public void cpoValorSeguro_GotFocus(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorSeguro event GotFocus 
            this.componValorSeguro.GotFocus(sender, e);
            //--> End EventHandler on componente cpoValorSeguro event GotFocus
        }

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoValorSeguro"
        /// </summary>
        public void cpoValorSeguro_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorSeguro event Validating 
            try
            {
                // Structural check only. Insurance changes run no total recalculation in this
                // handler.
                this.componValorSeguro.Validate(this.cpoValorSeguro.Text);
            }
            catch
            {
                e.Cancel = true;
            }		
            //--> End EventHandler on componente cpoValorSeguro event Validating
        }
        #endregion	

        #region Component cpoValorTotalCOFINS

        /// <summary>
        /// Default COFINS total is a boxed Int32 zero.
        /// </summary>
        private object cpoValorTotalCOFINS_GetDValue()
        {
            //--> Begin EventHandler on componente cpoValorTotalCOFINS event GetDValue			
            return 0;
            //--> End EventHandler on componente cpoValorTotalCOFINS event GetDValue
        }

        /// <summary>
        /// Evento de GotFocus do componente BrabevexField "cpoValorTotalCOFINS"
        /// </summary>
        public void cpoValorTotalCOFINS_GotFocus(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorTotalCOFINS event GotFocus 
            this.componValorTotalCOFINS.GotFocus(sender, e);
            //--> End EventHandler on componente cpoValorTotalCOFINS event GotFocus
        }

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoValorTotalCOFINS"
        /// </summary>
        public void cpoValorTotalCOFINS_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorTotalCOFINS event Validating
            try
            {
                this.componValorTotalCOFINS.Validate(this.cpoValorTotalCOFINS.Text);

                // ValueChanged is read only after Validate returns, so a failing value never flags
                // accounting. If the flag call throws, focus is held, nothing is shown by this
                // handler and the field is not cleared.
                if (this.componValorTotalCOFINS.ValueChanged)
                {
                    // A changed COFINS total is flagged as an accounting change but does not
                    // recompute the invoice totals.
                    this.OcorreuAlteracaoQueAfetaContabilidade();
                }
            }
            catch
            {
                // Any failure, whether from Validate or from the accounting flag, ends here with
                // focus held and nothing shown.
                e.Cancel = true;
            }
            //--> End EventHandler on componente cpoValorTotalCOFINS event Validating
        }
        #endregion	

        #region Component cpoValorTotalDescontoComercial

        /// <summary>
        /// Default commercial discount total is a boxed Int32 zero.
        /// </summary>
        private object cpoValorTotalDescontoComercial_GetDValue()
        {
            //--> Begin EventHandler on componente cpoValorTotalDescontoComercial event GetDValue			
            return 0;
            //--> End EventHandler on componente cpoValorTotalDescontoComercial event GetDValue
        }

        /// <summary>
        /// Evento de GotFocus do componente BrabevexField "cpoValorTotalDescontoComercial"
        /// </summary>
        public void cpoValorTotalDescontoComercial_GotFocus(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorTotalDescontoComercial event GotFocus 
            this.componValorTotalDescontoComercial.GotFocus(sender, e);
            //--> End EventHandler on componente cpoValorTotalDescontoComercial event GotFocus
        }

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoValorTotalDescontoComercial"
        /// </summary>
        public void cpoValorTotalDescontoComercial_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorTotalDescontoComercial event Validating 
            try
            {
                // Structural check only. The discount total is not checked for sign here.
                this.componValorTotalDescontoComercial.Validate(this.cpoValorTotalDescontoComercial.Text);
            }
            catch
            {
                e.Cancel = true;
            }		
            //--> End EventHandler on componente cpoValorTotalDescontoComercial event Validating
        }
        #endregion	

        #region Component cpoValorTotalFcpDestino

        /// <summary>
        /// Evento de GotFocus do componente BrabevexField "cpoValorTotalFcpDestino"
        /// </summary>
        public void cpoValorTotalFcpDestino_GotFocus(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorTotalFcpDestino event GotFocus 
            this.componValorTotalFcpDestino.GotFocus(sender, e);
            //--> End EventHandler on componente cpoValorTotalFcpDestino event GotFocus
        }

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoValorTotalFcpDestino"
        /// </summary>
        public void cpoValorTotalFcpDestino_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorTotalFcpDestino event Validating 
            try
            {
                // Structural check only. No follow-up runs on a change.
                this.componValorTotalFcpDestino.Validate(this.cpoValorTotalFcpDestino.Text);
            }
            catch
            {
                e.Cancel = true;
            }		
            //--> End EventHandler on componente cpoValorTotalFcpDestino event Validating
        }
        #endregion	

        #region Component cpoValorTotalICMS

        /// <summary>
        /// Default ICMS total is a boxed Int32 zero.
        /// </summary>
        private object cpoValorTotalICMS_GetDValue()
        {
            //--> Begin EventHandler on componente cpoValorTotalICMS event GetDValue			
            return 0;
            //--> End EventHandler on componente cpoValorTotalICMS event GetDValue
        }

        /// <summary>
        /// Evento de GotFocus do componente BrabevexField "cpoValorTotalICMS"
        /// </summary>
        public void cpoValorTotalICMS_GotFocus(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorTotalICMS event GotFocus 
            this.componValorTotalICMS.GotFocus(sender, e);
            //--> End EventHandler on componente cpoValorTotalICMS event GotFocus
        }

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoValorTotalICMS"
        /// </summary>
        public void cpoValorTotalICMS_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorTotalICMS event Validating
            try
            {
                this.componValorTotalICMS.Validate(this.cpoValorTotalICMS.Text);

                // A changed ICMS total is flagged for accounting, with no total recalculation in
                // this handler.
                if (this.componValorTotalICMS.ValueChanged)
                {
                    this.OcorreuAlteracaoQueAfetaContabilidade();
                }
            }
            catch
            {
                // Any failure, whether from Validate or from the accounting flag, ends here with
                // focus held and nothing shown.
                e.Cancel = true;
            }
            //--> End EventHandler on componente cpoValorTotalICMS event Validating
        }
        #endregion	

        #region Component cpoValorTotalICMSDesoneracao

        /// <summary>
        /// Evento de GotFocus do componente BrabevexField "cpoValorTotalICMSDesoneracao"
        /// </summary>
        public void cpoValorTotalICMSDesoneracao_GotFocus(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorTotalICMSDesoneracao event GotFocus 
            this.componValorTotalICMSDesoneracao.GotFocus(sender, e);
            //--> End EventHandler on componente cpoValorTotalICMSDesoneracao event GotFocus
        }

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoValorTotalICMSDesoneracao"
        /// </summary>
        public void cpoValorTotalICMSDesoneracao_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorTotalICMSDesoneracao event Validating 
            try
            {
                // Structural check only. No follow-up runs on a change.
                this.componValorTotalICMSDesoneracao.Validate(this.cpoValorTotalICMSDesoneracao.Text);
            }
            catch
            {
                e.Cancel = true;
            }		
            //--> End EventHandler on componente cpoValorTotalICMSDesoneracao event Validating
        }
        #endregion	

        #region Component cpoValorTotalIcmsDestino

        /// <summary>
        /// Evento de GotFocus do componente BrabevexField "cpoValorTotalIcmsDestino"
        /// </summary>
        public void cpoValorTotalIcmsDestino_GotFocus(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorTotalIcmsDestino event GotFocus 
            this.componValorTotalIcmsDestino.GotFocus(sender, e);
            //--> End EventHandler on componente cpoValorTotalIcmsDestino event GotFocus
        }

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoValorTotalIcmsDestino"
        /// </summary>
        public void cpoValorTotalIcmsDestino_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorTotalIcmsDestino event Validating 
            try
            {
                // Structural check only. No follow-up runs on a change.
                this.componValorTotalIcmsDestino.Validate(this.cpoValorTotalIcmsDestino.Text);
            }
            catch
            {
                e.Cancel = true;
            }		
            //--> End EventHandler on componente cpoValorTotalIcmsDestino event Validating
        }
        #endregion	

        #region Component cpoValorTotalIcmsRemetente

        /// <summary>
        /// Evento de GotFocus do componente BrabevexField "cpoValorTotalIcmsRemetente"
        /// </summary>
        public void cpoValorTotalIcmsRemetente_GotFocus(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorTotalIcmsRemetente event GotFocus 
            this.componValorTotalIcmsRemetente.GotFocus(sender, e);
            //--> End EventHandler on componente cpoValorTotalIcmsRemetente event GotFocus
        }

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoValorTotalIcmsRemetente"
        /// </summary>
        public void cpoValorTotalIcmsRemetente_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorTotalIcmsRemetente event Validating 
            try
            {
                // Structural check only. No follow-up runs on a change.
                this.componValorTotalIcmsRemetente.Validate(this.cpoValorTotalIcmsRemetente.Text);
            }
            catch
            {
                e.Cancel = true;
            }		
            //--> End EventHandler on componente cpoValorTotalIcmsRemetente event Validating
        }
        #endregion	

        #region Component cpoValorTotalIPI

        /// <summary>
        /// Default IPI total is a boxed Int32 zero, which passes the negative check.
        /// </summary>
        private object cpoValorTotalIPI_GetDValue()
        {
            //--> Begin EventHandler on componente cpoValorTotalIPI event GetDValue			
            return 0;
            //--> End EventHandler on componente cpoValorTotalIPI event GetDValue
        }

        /// <summary>
        /// Evento de GotFocus do componente BrabevexField "cpoValorTotalIPI"
        /// </summary>
        public void cpoValorTotalIPI_GotFocus(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorTotalIPI event GotFocus 
            this.componValorTotalIPI.GotFocus(sender, e);
            //--> End EventHandler on componente cpoValorTotalIPI event GotFocus
        }

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoValorTotalIPI"
        /// </summary>
        public void cpoValorTotalIPI_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorTotalIPI event Validating

            // Limpa exceção
            this.Thread.Exception.Clear();

            try
            {
                try
                {
                    //Faz a validação básica em nível de estrutura do campo, os formatos das informações inseridas e definições para presença no campo são exemplos de validações que podem ser feitas neste ponto.
                    this.componValorTotalIPI.Validate(this.cpoValorTotalIPI.Text);
                }
                catch
                {
                    //Em caso de erro de validação do campo, uma exceção é gerada e cancela o evento de saída do campo para forçar a alteração ou deleção da informação inválida.
                    this.Thread.Exception.Raise("OfficeManager", (int)ExceptionType.OM_REGISTRO_INEXISTENTE, this.cpoValorTotalIPI.Text);
                    throw;
                }

                // Valida o valor o ipi
                if (this.componValorTotalIPI.ValueChanged)
                {
                    // Ver se o ipi é menor que zero
                    if (Utilidades.ObterValorCampoDecimal(this.componValorTotalIPI) < 0)
                    {
                        // Negative IPI is refused only when the value changed. Raising first sets
                        // Number, so the outer catch keeps this error text.
                        this.Thread.Exception.Raise("OfficeManager", (int)ExceptionType.OM_REGISTRO_INEXISTENTE);
                        // Once the IPI passes the zero check, the invoice totals are recalculated
                        // first and the accounting change is flagged after.
                        throw new Exception(this.Thread.Exception.FullDescription);
                    }

                    // Atualiza os totais da nota
                    this.AtualizaValorTotalNota();

                    // Informa que ocorreu alteracao no valor de ipi
                    this.OcorreuAlteracaoQueAfetaContabilidade();
                }
            }
            catch (Exception ex)
            {
                // Zera o flag de exception mostrada
                this.Thread.Exception.WasShowed = false;

                // Caso uma exceção não tratada tenha sido lançada, lança uma exceção de integração
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)ExceptionType.BRABEVEX_CL_INTEGRATOR_OFFICE_ERROR, ex.Message);
                }
                
                // Exibe a exception
                Thread.Presentation.ShowException();

                // Limpa o campo
                Utilidades.LimparComponente(this.componValorTotalIPI);

                // Cancela
                e.Cancel = true;
            }
            //--> End EventHandler on componente cpoValorTotalIPI event Validating
        }
        #endregion	

        #region Component cpoValorTotalISS

        /// <summary>
        /// Default ISS total is a boxed Int32 zero.
        /// </summary>
        private object cpoValorTotalISS_GetDValue()
        {
            //--> Begin EventHandler on componente cpoValorTotalISS event GetDValue			
            return 0;
            //--> End EventHandler on componente cpoValorTotalISS event GetDValue
        }

        /// <summary>
        /// Evento de GotFocus do componente BrabevexField "cpoValorTotalISS"
        /// </summary>
        public void cpoValorTotalISS_GotFocus(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorTotalISS event GotFocus 
            this.componValorTotalISS.GotFocus(sender, e);
            //--> End EventHandler on componente cpoValorTotalISS event GotFocus
        }

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoValorTotalISS"
        /// </summary>
        public void cpoValorTotalISS_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorTotalISS event Validating

            // Limpa exceção
            this.Thread.Exception.Clear();

            // The handler starts with Clear(), so the Number check in the catch refers only to
            // what happened in this handler.
            try
            {
                try
                {
                    //Faz a validação básica em nível de estrutura do campo, os formatos das informações inseridas e definições para presença no campo são exemplos de validações que podem ser feitas neste ponto.
                    this.componValorTotalISS.Validate(this.cpoValorTotalISS.Text);
                }
                catch
                {
                    //Em caso de erro de validação do campo, uma exceção é gerada e cancela o evento de saída do campo para forçar a alteração ou deleção da informação inválida.
                    this.Thread.Exception.Raise("OfficeManager", (int)ExceptionType.OM_REGISTRO_INEXISTENTE, this.cpoValorTotalISS.Text);
                    throw;
                }
			
                // Valida o valor o iss
                if (this.componValorTotalISS.ValueChanged)
                {
                    // Ver se o iss é menor que zero
                    if (Utilidades.ObterValorCampoDecimal(this.componValorTotalISS) < 0)
                    {
                        this.Thread.Exception.Raise("OfficeManager", (int)ExceptionType.OM_REGISTRO_INEXISTENTE);
                        // Negative ISS follows the same path: raise, throw, then show, clear and
                        // cancel in the outer catch. Totals and the accounting flag are never
                        // reached.
                        throw new Exception(this.Thread.Exception.FullDescription);
                    }

                    // Atualiza os totais da nota
                    this.AtualizaValorTotalNota();

                    // Informa que ocorreu alteracao no valor de iss
                    this.OcorreuAlteracaoQueAfetaContabilidade();
                }
            }
            catch (Exception ex)
            {
                // Zera o flag de exception mostrada
                this.Thread.Exception.WasShowed = false;

                // Caso uma exceção não tratada tenha sido lançada, lança uma exceção de integração
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)ExceptionType.BRABEVEX_CL_INTEGRATOR_OFFICE_ERROR, ex.Message);
                }
                
                // Exibe a exception
                Thread.Presentation.ShowException();

                // Limpa o campo
                Utilidades.LimparComponente(this.componValorTotalISS);

                // Cancela
                e.Cancel = true;
            }
            //--> End EventHandler on componente cpoValorTotalISS event Validating
        }
        #endregion	

        #region Component cpoValorTotalNota

        /// <summary>
        /// Evento de GotFocus do componente BrabevexField "cpoValorTotalNota"
        /// </summary>
        public void cpoValorTotalNota_GotFocus(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorTotalNota event GotFocus 
            this.componValorTotalNota.GotFocus(sender, e);
            //--> End EventHandler on componente cpoValorTotalNota event GotFocus
        }

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoValorTotalNota"
        /// </summary>
        public void cpoValorTotalNota_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorTotalNota event Validating 
            try
            {
                // Structural check only. The invoice total is validated as entered and not
                // recomputed here.
                this.componValorTotalNota.Validate(this.cpoValorTotalNota.Text);
            }
            catch
            {
                e.Cancel = true;
            }		
            //--> End EventHandler on componente cpoValorTotalNota event Validating
        }
        #endregion	

        #region Component cpoValorTotalPIS

        /// <summary>
        /// Default PIS total is a boxed Int32 zero.
        /// </summary>
        private object cpoValorTotalPIS_GetDValue()
        {
            //--> Begin EventHandler on componente cpoValorTotalPIS event GetDValue			
            return 0;
            //--> End EventHandler on componente cpoValorTotalPIS event GetDValue
        }

        /// <summary>
        /// Evento de GotFocus do componente BrabevexField "cpoValorTotalPIS"
        /// </summary>
        public void cpoValorTotalPIS_GotFocus(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorTotalPIS event GotFocus 
            this.componValorTotalPIS.GotFocus(sender, e);
            //--> End EventHandler on componente cpoValorTotalPIS event GotFocus
        }

        /// <summary>
        /// Evento de Validating do componente BrabevexField "cpoValorTotalPIS"
        /// </summary>
        public void cpoValorTotalPIS_Validating(object sender, CancelEventArgs e)
        {
            //--> Begin EventHandler on componente cpoValorTotalPIS event Validating
            try
            {
                this.componValorTotalPIS.Validate(this.cpoValorTotalPIS.Text);

                // Same guard as the COFINS and ICMS totals: Validate must succeed before the
                // change is flagged.
                if (this.componValorTotalPIS.ValueChanged)
                {
                    this.OcorreuAlteracaoQueAfetaContabilidade();
                }
            }
            catch
            {
                // Any failure, whether from Validate or from the accounting flag, ends here with
                // focus held and nothing shown.
                e.Cancel = true;
            }
            //--> End EventHandler on componente cpoValorTotalPIS event Validating
        }
        #endregion	

        #region Component cpoValorTotalProdutos

        /// <summary>
        /// Default product total is a boxed Int32 zero.
        /// </summary>
        private object cpoValorTotalProdutos_GetDValue()
        {
            //--> Begin EventHandler on componente cpoValorTotalProdutos event GetDValue			
            return 0;
            //--> End EventHandler on componente cpoValorTotalProdutos event GetDValue
        }
        #endregion	

        #region Component cpoValorTotalServicos

        /// <summary>
        /// Default service total is a boxed Int32 zero.
        /// </summary>
        private object cpoValorTotalServicos_GetDValue()
        {
            //--> Begin EventHandler on componente cpoValorTotalServicos event GetDValue			
            return 0;
            //--> End EventHandler on componente cpoValorTotalServicos event GetDValue
        }
        #endregion	
		
        #endregion // Component AtomicFields

        #region Apuração

        #region Fill

        /// <summary>
        /// Evento do componente dgApuracao - dgApuracao_Fill
        /// </summary>
        public void dgApuracao_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            //--> Begin EventHandler on componente dgApuracao event Fill 
            try
            {
                Color color;
                // FillPre picks the color that Fill uses, so these three calls must stay in this
                // order. hasModifiedRows is passed by reference and may already have changed if a
                // later step throws.
                componDgApuracao.FillPre(refreshing, out color);
                componDgApuracao.Fill(refreshing, color, ref hasModifiedRows);
                componDgApuracao.FillPos(refreshing);
            }
            catch (Exception ex)
            {
                // Number is not cleared when this handler starts, so the wrap happens only when no
                // exception number is already pending. ex is kept as the inner exception, unlike
                // the field handlers above.
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)ExceptionType.BRABEVEX_CL_INTEGRATOR_OFFICE_ERROR, ex.Message, ex);
                }

                // Exibe o erro
                Thread.Presentation.ShowException();
            }
            //--> End EventHandler on componente dgApuracao event Fill
        }
        #endregion // Fill

        #region MountColumns

        /// <summary>
        /// Evento do componente dgApuracao - dgApuracao_MountColumns
        /// </summary>
        public void dgApuracao_MountColumns(ref bool hasAppCols)
        {
            //--> Begin EventHandler on componente dgApuracao event MountColumns 
            try
            {
                // MountColumnsPre, MountColumns and MountColumnsPos run as a fixed sequence.
                // hasAppCols is set by reference during the middle call.
                componDgApuracao.MountColumnsPre();
                componDgApuracao.MountColumns(ref hasAppCols);
                componDgApuracao.MountColumnsPos();
            }
            catch (Exception ex)
            {
                // An error is shown but not rethrown, so the grid goes on with whatever columns
                // were mounted before the failure.
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)ExceptionType.BRABEVEX_CL_INTEGRATOR_OFFICE_ERROR, ex.Message, ex);
                }

                // Exibe o erro
                Thread.Presentation.ShowException();
            }
            //--> End EventHandler on componente dgApuracao event MountColumns
        }
        #endregion // Mountcolumns

        #region MountRow

        /// <summary>
        /// Evento do componente dgApuracao - dgApuracao_MountRow
        /// </summary>
        public System.Windows.Forms.ListViewItem dgApuracao_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
        {
            System.Windows.Forms.ListViewItem lviRow = null;
            //--> Begin EventHandler on componente dgApuracao event MountRow 
            try
            {
                Brabevex.Event.TELOSOBJECT_EVENT_TYPE auxType;
                BrabevexHashTable auxAttributes;

                // auxType and auxAttributes come only from MountRowPre and are fed into MountRow,
                // so the Pre step must run first. modified is updated by reference for the caller.
                componDgApuracao.MountRowPre(objRow, out auxType, out auxAttributes, ref modified);
                lviRow = componDgApuracao.MountRow(objRow, auxType, auxAttributes, rowIndex);
                componDgApuracao.MountRowPos(lviRow);
            }
            catch (Exception ex)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)ExceptionType.BRABEVEX_CL_INTEGRATOR_OFFICE_ERROR, ex.Message, ex);
                }

                // Exibe o erro
                Thread.Presentation.ShowException();
            }
            // lviRow stays null when MountRowPre or MountRow throws, and null is returned after
            // the error is shown. If only MountRowPos throws, the row that was already built is
            // still returned.
            return lviRow;
            //--> End EventHandler on componente dgApuracao event MountRow
        }
        #endregion // Mountrow

        #region Buttons

        #region Delete

        /// <summary>
        /// Evento do componente dgApuracao - dgApuracao_Delete_Click
        /// </summary>
        public void dgApuracao_Delete_Click(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente dgApuracao event Delete_Click
            try
            {
                componDgApuracao.DeleteObjectPre();
                // DeleteObjectPos takes the int returned by DeleteObject, so it cannot be moved
                // before the delete.
                int result = componDgApuracao.DeleteObject();
                componDgApuracao.DeleteObjectPos(result);
            }
            catch (Exception ex)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    // The error is shown and swallowed, and the grid stays as the failed step left
                    // it.
                    this.Thread.Exception.Raise("BrabevexCl", (int)ExceptionType.BRABEVEX_CL_INTEGRATOR_OFFICE_ERROR, ex.Message, ex);
                }

                // Exibe o erro
                Thread.Presentation.ShowException();
            }
            //--> End EventHandler on componente dgApuracao event Delete_Click			
        }
        #endregion // Delete

        #region Edit

        /// <summary>
        /// Evento do componente dgApuracao - dgApuracao_Edit_Click
        /// </summary>
        public void dgApuracao_Edit_Click(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente dgApuracao event Edit_Click 
            try
            {
                // Adiciona informações de forma, cálculo e itens de NF no ActivationInfo
                this.AdicionarNaturezaActivationInfoParaApuracao();

                // AdicionarNaturezaActivationInfoParaApuracao has already run, so ActivationInfo
                // is filled before EditObjectPre. The Delete and Undo handlers do not make that
                // call.
                componDgApuracao.EditObjectPre();
                componDgApuracao.EditObject();
                componDgApuracao.EditObjectPos();
            }
            catch (Exception ex)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)ExceptionType.BRABEVEX_CL_INTEGRATOR_OFFICE_ERROR, ex.Message, ex);
                }

                // Exibe o erro
                Thread.Presentation.ShowException();
            }
            //--> End EventHandler on componente dgApuracao event Edit_Click
        }
        #endregion // Edit

        #region Expand

        /// <summary>
        /// Evento do componente dgApuracao - dgApuracao_Expand_Click
        /// </summary>
        public void dgApuracao_Expand_Click(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente dgApuracao event Expand_Click 
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The wait cursor is set before the try, so the finally block can restore Default on
            // every path, including after an error is shown.
            try
            {
                // Adiciona informações de forma, cálculo e itens de NF no ActivationInfo
                this.AdicionarNaturezaActivationInfoParaApuracao();

                // The Expand sequence also depends on ActivationInfo having been filled just
                // above.
                componDgApuracao.ExpandObjectPre();
                componDgApuracao.ExpandObject();
                componDgApuracao.ExpandObjectPos();
            }
            catch (Exception ex)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)ExceptionType.BRABEVEX_CL_INTEGRATOR_OFFICE_ERROR, ex.Message, ex);
                }

                // Exibe o erro
                Thread.Presentation.ShowException();
            }
            finally
            {
                // Runs after success and after a shown error alike, so the cursor never stays on
                // wait.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            //--> End EventHandler on componente dgApuracao event Expand_Click
        }
        #endregion // Expand

        #region New
        /// <summary>
        /// Evento do componente dgApuracao - dgApuracao_New_Click
        /// </summary>
        public void dgApuracao_New_Click(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente dgApuracao event New_Click 
            try
            {
                // Adiciona informações de forma, cálculo e itens de NF no ActivationInfo
                this.AdicionarNaturezaActivationInfoParaApuracao();

                // As with Edit and Expand, ActivationInfo must be filled before
                // CreateNewObjectPre, because the new assessment object is opened from it.
                componDgApuracao.CreateNewObjectPre();
                componDgApuracao.CreateNewObject();
                componDgApuracao.CreateNewObjectPos();
            }
            catch (Exception ex)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)ExceptionType.BRABEVEX_CL_INTEGRATOR_OFFICE_ERROR, ex.Message, ex);
                }

                // Exibe o erro
                Thread.Presentation.ShowException();
            }
            //--> End EventHandler on componente dgApuracao event New_Click
        }
        #endregion // New

        #region Undo

        /// <summary>
        /// Evento do componente dgApuracao - dgApuracao_Undo_Click
        /// </summary>
        public void dgApuracao_Undo_Click(object sender, System.EventArgs e)
        {
            //--> Begin EventHandler on componente dgApuracao event Undo_Click 
            try
            {
                componDgApuracao.UndoObjectEventPre();
                // UndoObjectEventPos depends on this result in the same way DeleteObjectPos
                // depends on the delete result.
                int result = componDgApuracao.UndoObjectEvent();
                componDgApuracao.UndoObjectEventPos(result);
            }
            catch (Exception ex)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    // Same rule as the other grid handlers: wrap only when no exception number is
                    // pending, keeping ex as the inner exception.
                    this.Thread.Exception.Raise("BrabevexCl", (int)ExceptionType.BRABEVEX_CL_INTEGRATOR_OFFICE_ERROR, ex.Message, ex);
                }

                // Exibe o erro
                Thread.Presentation.ShowException();
            }
            //--> End EventHandler on componente dgApuracao event Undo_Click			
        }
        #endregion // Undo
		
        #endregion // Buttons
		
        #endregion // Apuração
        #endregion // UI Events for Brabevex Form

    }
}
