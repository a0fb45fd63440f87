/*
 * Handles focus and validation for the ticket form's unloading, quality, lot, billing and
 * supplier-invoice fields. Every GotFocus handler passes its event to the matching compon* object.
 * Simple fields validate their text through that component and cancel on any exception. Fields
 * with business rules call ctrlTicket or a form-level helper. The NFF and NFF2 field groups share
 * one rollback pattern: they save the component's EKValue, run the controller check, and on
 * failure show the error, put the saved value back and cancel. ICMS and freight fields also
 * refresh totals after a successful check.
 */
using System;
using System.ComponentModel;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client;
namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
    public partial class FrmTicket : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry
    {
        #region Partes do Wizard-Designer - Parte 2 de 2
        #region Private Methods
        #region Credores

        /// <summary>
        /// Validation is handed to ctrlTicket with the entry and exit time and date components of
        /// the unloading, so the check can compare times on different dates. The controller
        /// receives e, so it decides on cancellation itself; this handler never sets e.Cancel.
        /// </summary>
        public void cpoHoraSaidaDescarga_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ctrlTicket.ValidarHoraSaidaDescarga(e, componHoraEntradaDescarga, componHoraSaidaDescarga, componDataEntradaDescarga, componDataSaidaDescarga);
        }

        #endregion

        #endregion

        #region cpoIndiceQualidade
        /// <summary>
        /// Each *_GotFocus handler in this form passes the original sender and EventArgs to its
        /// compon* counterpart, so the component sees the same event the control raised.
        /// </summary>
        public void cpoIndiceQualidade_GotFocus(object sender, System.EventArgs e)
        {
            componIndiceQualidade.GotFocus(sender, e);
        }
        /// <summary>
        /// The simple validation pattern hands the control's raw text to the component's Validate.
        /// An exception of any type sets e.Cancel, so WinForms keeps focus in the field until the
        /// text is accepted. This handler shows no message and does not restore an earlier value;
        /// it only blocks leaving the field.
        /// </summary>
        public void cpoIndiceQualidade_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componIndiceQualidade.Validate(cpoIndiceQualidade.Text);
            }
            catch
            {
                // A bare catch also catches non-CLS exceptions, so any failure inside Validate
                // ends in a cancelled validation rather than an unhandled error.
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoInscricaoProdutorRural
        public void cpoInscricaoProdutorRural_GotFocus(object sender, System.EventArgs e)
        {
            componInscricaoProdutorRural.GotFocus(sender, e);
        }
        /// <summary>
        /// The same text-to-component validation as the quality index. A failure cancels the move
        /// out of the field and changes nothing else.
        /// </summary>
        public void cpoInscricaoProdutorRural_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componInscricaoProdutorRural.Validate(cpoInscricaoProdutorRural.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoLarguraMedida
        public void cpoLarguraMedida_GotFocus(object sender, System.EventArgs e)
        {
            componLarguraMedida.GotFocus(sender, e);
        }
        /// <summary>
        /// Width is validated from the text alone; no dependent totals are recomputed here, unlike
        /// the NFF ICMS fields further down.
        /// </summary>
        public void cpoLarguraMedida_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componLarguraMedida.Validate(cpoLarguraMedida.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoLiberadorAlarme
        public void cpoLiberadorAlarme_GotFocus(object sender, System.EventArgs e)
        {
            componLiberadorAlarme.GotFocus(sender, e);
        }
        /// <summary>
        /// Alarm releaser text goes straight to the component. Any exception keeps the focus in the
        /// field.
        /// </summary>
        public void cpoLiberadorAlarme_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componLiberadorAlarme.Validate(cpoLiberadorAlarme.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoLoteDestino
        public void cpoLoteDestino_GotFocus(object sender, System.EventArgs e)
        {
            componLoteDestino.GotFocus(sender, e);
        }
        /// <summary>
        /// Destination lot uses the plain pattern. No cross-check with the origin lot is made in
        /// this handler.
        /// </summary>
        public void cpoLoteDestino_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componLoteDestino.Validate(cpoLoteDestino.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoLoteOrigem
        public void cpoLoteOrigem_GotFocus(object sender, System.EventArgs e)
        {
            componLoteOrigem.GotFocus(sender, e);
        }
        /// <summary>
        /// Origin lot is validated independently of the destination lot, by the same text pattern.
        /// </summary>
        public void cpoLoteOrigem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componLoteOrigem.Validate(cpoLoteOrigem.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoMediaPesagemDescarga
        public void cpoMediaPesagemDescarga_GotFocus(object sender, System.EventArgs e)
        {
            componMediaPesagemDescarga.GotFocus(sender, e);
        }
        /// <summary>
        /// Unloading weighing average is validated only as component text; nothing is recalculated
        /// from it here.
        /// </summary>
        public void cpoMediaPesagemDescarga_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componMediaPesagemDescarga.Validate(cpoMediaPesagemDescarga.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoMetragem
        public void cpoMetragem_GotFocus(object sender, System.EventArgs e)
        {
            componMetragem.GotFocus(sender, e);
        }
        /// <summary>
        /// Measurement text is passed unchanged to the component; a failure only sets e.Cancel.
        /// </summary>
        public void cpoMetragem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componMetragem.Validate(cpoMetragem.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoMetreiro
        public void cpoMetreiro_GotFocus(object sender, System.EventArgs e)
        {
            componMetreiro.GotFocus(sender, e);
        }
        /// <summary>
        /// Unlike its neighbours, this field is not validated from its text here.
        /// ctrlTicket.ValidarResponsavel receives the component and e, so the controller decides
        /// both acceptance and cancellation.
        /// </summary>
        public void cpoMetreiro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ctrlTicket.ValidarResponsavel(e, componMetreiro);
        }
        #endregion

        #region cpoModoFaturamento
        public void cpoModoFaturamento_GotFocus(object sender, System.EventArgs e)
        {
            componModoFaturamento.GotFocus(sender, e);
        }
        /// <summary>
        /// Billing mode follows the plain text pattern.
        /// </summary>
        public void cpoModoFaturamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componModoFaturamento.Validate(cpoModoFaturamento.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoMotivoCancelamento
        public void cpoMotivoCancelamento_GotFocus(object sender, System.EventArgs e)
        {
            componMotivoCancelamento.GotFocus(sender, e);
        }
        /// <summary>
        /// Cancellation reason is validated as component text; an exception cancels leaving the
        /// field.
        /// </summary>
        public void cpoMotivoCancelamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componMotivoCancelamento.Validate(cpoMotivoCancelamento.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoMotoristaVeiculo
        public void cpoMotoristaVeiculo_GotFocus(object sender, System.EventArgs e)
        {
            componMotoristaVeiculo.GotFocus(sender, e);
        }
        /// <summary>
        /// Validation goes to the form-level ValidarMotorista, which receives only e. It must
        /// locate the driver component itself and set e.Cancel when it rejects the value.
        /// </summary>
        public void cpoMotoristaVeiculo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidarMotorista(e);
        }
        #endregion

        #region cpoMunicipioDesmate
        public void cpoMunicipioDesmate_GotFocus(object sender, System.EventArgs e)
        {
            componMunicipioDesmate.GotFocus(sender, e);
        }
        /// <summary>
        /// Deforestation municipality text is checked by its component; an exception keeps focus
        /// here.
        /// </summary>
        public void cpoMunicipioDesmate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componMunicipioDesmate.Validate(cpoMunicipioDesmate.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion


        #region cpoNFEComplementarAvulsa
        public void cpoNFEComplementarAvulsa_GotFocus(object sender, System.EventArgs e)
        {
            componNFEComplementarAvulsa.GotFocus(sender, e);
        }
        /// <summary>
        /// The complementary invoice fields (avulsa, price, volume) use the plain text pattern and
        /// do not trigger any recalculation.
        /// </summary>
        public void cpoNFEComplementarAvulsa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componNFEComplementarAvulsa.Validate(cpoNFEComplementarAvulsa.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFEComplementarPreco
        public void cpoNFEComplementarPreco_GotFocus(object sender, System.EventArgs e)
        {
            componNFEComplementarPreco.GotFocus(sender, e);
        }
        /// <summary>
        /// Complementary price is accepted or rejected only by its component; no payment total is
        /// refreshed here.
        /// </summary>
        public void cpoNFEComplementarPreco_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componNFEComplementarPreco.Validate(cpoNFEComplementarPreco.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFEComplementarVolume
        public void cpoNFEComplementarVolume_GotFocus(object sender, System.EventArgs e)
        {
            componNFEComplementarVolume.GotFocus(sender, e);
        }
        /// <summary>
        /// Complementary volume follows the same text-only validation as the other complementary
        /// fields.
        /// </summary>
        public void cpoNFEComplementarVolume_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componNFEComplementarVolume.Validate(cpoNFEComplementarVolume.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFEGerada
        public void cpoNFEGerada_GotFocus(object sender, System.EventArgs e)
        {
            componNFEGerada.GotFocus(sender, e);
        }
        /// <summary>
        /// Generated invoice field: plain text validation, cancel on any exception.
        /// </summary>
        public void cpoNFEGerada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componNFEGerada.Validate(cpoNFEGerada.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFEGerada2
        public void cpoNFEGerada2_GotFocus(object sender, System.EventArgs e)
        {
            componNFEGerada2.GotFocus(sender, e);
        }
        /// <summary>
        /// Second generated invoice field, validated exactly like cpoNFEGerada but through its own
        /// component.
        /// </summary>
        public void cpoNFEGerada2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componNFEGerada2.Validate(cpoNFEGerada2.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFF2AliquotaICMS
        public void cpoNFF2AliquotaICMS_GotFocus(object sender, System.EventArgs e)
        {
            componNFF2AliquotaICMS.GotFocus(sender, e);
        }
        /// <summary>
        /// Controller-validated pattern with rollback. The current EKValue is saved, ctrlTicket
        /// checks the NFF2 aliquot, and on success the cost totals in the grid are recomputed. On
        /// failure the error is shown, the saved value is written back and focus stays.
        /// </summary>
        public void cpoNFF2AliquotaICMS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The snapshot is taken before the try so the catch block can still reach it. It must
            // be read before ValidarNFFAliquotaICMS, since that call can change the component's
            // value.
            object EKAnterior = componNFF2AliquotaICMS.EKValue;
            try
            {
                // Every NFF2 handler passes true as the first argument to its ctrlTicket method,
                // and the matching NFF handler passes false. This is how one controller method
                // serves both field groups.
                ctrlTicket.ValidarNFFAliquotaICMS(true);
                // Runs only if the controller call returned without throwing, so the grid totals
                // never reflect a rejected aliquot.
                AtualizarTotaisCustosNaGrid();
            }
            catch (Exception Ex)
            {
                // If no error number is recorded yet, the caught exception is registered as
                // ErrorCode.Unexpected with its message and the exception itself attached. An
                // error the validator already raised keeps its own number.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Ex.Message, Ex);
                // The recorded error is shown before the value is restored, so the user sees why
                // the entry was rejected.
                Thread.Presentation.ShowException();
                // Validate takes the saved EKValue object, not text, so the component returns to
                // its state before the edit.
                componNFF2AliquotaICMS.Validate(EKAnterior);
                // Cancelling after the rollback keeps focus in the field, now holding the previous
                // value.
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFF2BaseCalculoICMS
        public void cpoNFF2BaseCalculoICMS_GotFocus(object sender, System.EventArgs e)
        {
            componNFF2BaseCalculoICMS.GotFocus(sender, e);
        }
        public void cpoNFF2BaseCalculoICMS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Saved before validation so a rejected base can be rolled back in the catch.
            object EKAnterior = componNFF2BaseCalculoICMS.EKValue;
            try
            {
                // Like the first-invoice handler, this one recalculates the grid totals after a
                // change.
                ctrlTicket.ValidarNFFBaseCalculoICMS(true);
                AtualizarTotaisCustosNaGrid();
            }
            catch (Exception Ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Ex.Message, Ex);
                Thread.Presentation.ShowException();
                // Restores the NFF2 calculation base held before the edit. The grid totals were
                // not recomputed, because the throw came before that step.
                componNFF2BaseCalculoICMS.Validate(EKAnterior);
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFF2ChaveAcessoNFe
        public void cpoNFF2ChaveAcessoNFe_GotFocus(object sender, System.EventArgs e)
        {
            componNFF2ChaveAcessoNFe.GotFocus(sender, e);
        }
        /// <summary>
        /// The NFF2 access key is validated only as component text, without ctrlTicket and without
        /// rollback to a saved value.
        /// </summary>
        public void cpoNFF2ChaveAcessoNFe_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componNFF2ChaveAcessoNFe.Validate(cpoNFF2ChaveAcessoNFe.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFF2DataEmissao
        public void cpoNFF2DataEmissao_GotFocus(object sender, System.EventArgs e)
        {
            componNFF2DataEmissao.GotFocus(sender, e);
        }
        /// <summary>
        /// Issue date uses the rollback pattern but recomputes nothing afterwards.
        /// </summary>
        public void cpoNFF2DataEmissao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            object EKAnterior = componNFF2DataEmissao.EKValue;
            try
            {
                // true selects the NFF2 variant of the shared date check; cpoNFFDataEmissao passes
                // false.
                ctrlTicket.ValidarNFFDataEmissao(true);
            }
            catch (Exception Ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Ex.Message, Ex);
                Thread.Presentation.ShowException();
                componNFF2DataEmissao.Validate(EKAnterior);
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFF2Fornecedor
        public void cpoNFF2Fornecedor_GotFocus(object sender, System.EventArgs e)
        {
            componNFF2Fornecedor.GotFocus(sender, e);
        }
        /// <summary>
        /// Supplier validation is shared with cpoNFFFornecedor through ValidarCredor, which
        /// receives the component to check and e.
        /// </summary>
        public void cpoNFF2Fornecedor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidarCredor(componNFF2Fornecedor, e);
        }
        #endregion

        #region cpoNFF2Frete
        public void cpoNFF2Frete_GotFocus(object sender, System.EventArgs e)
        {
            componNFF2Frete.GotFocus(sender, e);
        }
        /// <summary>
        /// Freight uses the rollback pattern, but the follow-up step depends on the controller's
        /// result, not only on the absence of an exception.
        /// </summary>
        public void cpoNFF2Frete_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            object EKAnterior = componNFF2Frete.EKValue;
            try
            {
                // ValidarNFFFrete returns a bool. The payment total is refreshed only when it
                // returns true. A false result leaves the total as it is and still lets focus move
                // on.
                bool bFrete = ctrlTicket.ValidarNFFFrete(true);
                if (bFrete)
                {
                    AtualizarTotalPagamento();
                }
            }
            catch (Exception Ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Ex.Message, Ex);
                Thread.Presentation.ShowException();
                // A freight rejection restores the saved value. AtualizarTotalPagamento has not
                // run at this point, because the exception came first.
                componNFF2Frete.Validate(EKAnterior);
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFF2Numero
        public void cpoNFF2Numero_GotFocus(object sender, System.EventArgs e)
        {
            componNFF2Numero.GotFocus(sender, e);
        }
        /// <summary>
        /// Number validation uses the rollback pattern with two flags.
        /// </summary>
        public void cpoNFF2Numero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            object EKAnterior = componNFF2Numero.EKValue;
            try
            {
                // The second argument is fixed at false for NFF2, while cpoNFFNumero passes
                // DadosConfig.NotaFornecedorObrigatoria.
                ctrlTicket.ValidarNFFNumero(true, false);
            }
            catch (Exception Ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Ex.Message, Ex);
                Thread.Presentation.ShowException();
                componNFF2Numero.Validate(EKAnterior);
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFF2PesoBruto
        public void cpoNFF2PesoBruto_GotFocus(object sender, System.EventArgs e)
        {
            componNFF2PesoBruto.GotFocus(sender, e);
        }
        /// <summary>
        /// Gross weight is checked by ctrlTicket and rolled back on failure. No totals are
        /// recomputed here.
        /// </summary>
        public void cpoNFF2PesoBruto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            object EKAnterior = componNFF2PesoBruto.EKValue;
            try
            {
                ctrlTicket.ValidarNFFPesoBruto(true);
            }
            catch (Exception Ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Ex.Message, Ex);
                Thread.Presentation.ShowException();
                componNFF2PesoBruto.Validate(EKAnterior);
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFF2PesoLiquido
        public void cpoNFF2PesoLiquido_GotFocus(object sender, System.EventArgs e)
        {
            componNFF2PesoLiquido.GotFocus(sender, e);
        }
        /// <summary>
        /// Unlike gross weight and tare around it, NFF2 net weight uses only the plain text
        /// pattern: no controller call, no message and no rollback.
        /// </summary>
        public void cpoNFF2PesoLiquido_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componNFF2PesoLiquido.Validate(cpoNFF2PesoLiquido.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFF2PrecoUnitario
        public void cpoNFF2PrecoUnitario_GotFocus(object sender, System.EventArgs e)
        {
            componNFF2PrecoUnitario.GotFocus(sender, e);
        }
        /// <summary>
        /// Unit price goes through ctrlTicket with rollback. A rejected price brings back the
        /// previous EKValue and keeps focus.
        /// </summary>
        public void cpoNFF2PrecoUnitario_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            object EKAnterior = componNFF2PrecoUnitario.EKValue;
            try
            {
                ctrlTicket.ValidarNFFPrecoUnitario(true);
            }
            catch (Exception Ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Ex.Message, Ex);
                Thread.Presentation.ShowException();
                componNFF2PrecoUnitario.Validate(EKAnterior);
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFF2Serie
        public void cpoNFF2Serie_GotFocus(object sender, System.EventArgs e)
        {
            componNFF2Serie.GotFocus(sender, e);
        }
        /// <summary>
        /// Series text is validated by its component only; any exception cancels.
        /// </summary>
        public void cpoNFF2Serie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componNFF2Serie.Validate(cpoNFF2Serie.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFF2Tara
        public void cpoNFF2Tara_GotFocus(object sender, System.EventArgs e)
        {
            componNFF2Tara.GotFocus(sender, e);
        }
        /// <summary>
        /// Tare uses the controller check with rollback; on success nothing else changes in this
        /// handler.
        /// </summary>
        public void cpoNFF2Tara_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            object EKAnterior = componNFF2Tara.EKValue;
            try
            {
                ctrlTicket.ValidarNFFTara(true);
            }
            catch (Exception Ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Ex.Message, Ex);
                Thread.Presentation.ShowException();
                componNFF2Tara.Validate(EKAnterior);
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFF2ValorICMS
        public void cpoNFF2ValorICMS_GotFocus(object sender, System.EventArgs e)
        {
            componNFF2ValorICMS.GotFocus(sender, e);
        }
        /// <summary>
        /// This and the aliquot and base handlers are the NFF2 fields that recompute the grid cost
        /// totals after a successful check.
        /// </summary>
        public void cpoNFF2ValorICMS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            object EKAnterior = componNFF2ValorICMS.EKValue;
            try
            {
                // The call that can throw comes before the recomputation. If it fails,
                // AtualizarTotaisCustosNaGrid is skipped.
                ctrlTicket.ValidarNFFValorICMS(true);
                AtualizarTotaisCustosNaGrid();
            }
            catch (Exception Ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Ex.Message, Ex);
                Thread.Presentation.ShowException();
                componNFF2ValorICMS.Validate(EKAnterior);
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFF2ValorTotal
        public void cpoNFF2ValorTotal_GotFocus(object sender, System.EventArgs e)
        {
            componNFF2ValorTotal.GotFocus(sender, e);
        }
        /// <summary>
        /// Total value is checked by the controller and rolled back on failure. No grid or payment
        /// total is refreshed from here.
        /// </summary>
        public void cpoNFF2ValorTotal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            object EKAnterior = componNFF2ValorTotal.EKValue;
            try
            {
                ctrlTicket.ValidarNFFValorTotal(true);
            }
            catch (Exception Ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Ex.Message, Ex);
                Thread.Presentation.ShowException();
                componNFF2ValorTotal.Validate(EKAnterior);
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFF2Volume
        public void cpoNFF2Volume_GotFocus(object sender, System.EventArgs e)
        {
            componNFF2Volume.GotFocus(sender, e);
        }
        /// <summary>
        /// Volume follows the same rollback pattern; the controller receives true for the NFF2
        /// group.
        /// </summary>
        public void cpoNFF2Volume_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            object EKAnterior = componNFF2Volume.EKValue;
            try
            {
                ctrlTicket.ValidarNFFVolume(true);
            }
            catch (Exception Ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Ex.Message, Ex);
                Thread.Presentation.ShowException();
                componNFF2Volume.Validate(EKAnterior);
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFFAliquotaICMS
        public void cpoNFFAliquotaICMS_GotFocus(object sender, System.EventArgs e)
        {
            componNFFAliquotaICMS.GotFocus(sender, e);
        }
        /// <summary>
        /// Same flow as the NFF2 aliquot handler, with false passed to the controller and the grid
        /// totals refreshed on success.
        /// </summary>
        public void cpoNFFAliquotaICMS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            object EKAnterior = componNFFAliquotaICMS.EKValue;
            try
            {
                ctrlTicket.ValidarNFFAliquotaICMS(false);
                AtualizarTotaisCustosNaGrid();
            }
            catch (Exception Ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Ex.Message, Ex);
                Thread.Presentation.ShowException();
                // Returns the NFF aliquot to the value saved before the edit so it matches the
                // grid totals, which were not recomputed.
                componNFFAliquotaICMS.Validate(EKAnterior);
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFFBaseCalculoICMS
        public void cpoNFFBaseCalculoICMS_GotFocus(object sender, System.EventArgs e)
        {
            componNFFBaseCalculoICMS.GotFocus(sender, e);
        }
        /// <summary>
        /// NFF calculation base: controller check with false, then a grid refresh. On failure the
        /// saved value is restored.
        /// </summary>
        public void cpoNFFBaseCalculoICMS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            object EKAnterior = componNFFBaseCalculoICMS.EKValue;
            try
            {
                ctrlTicket.ValidarNFFBaseCalculoICMS(false);
                AtualizarTotaisCustosNaGrid();
            }
            catch (Exception Ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Ex.Message, Ex);
                Thread.Presentation.ShowException();
                componNFFBaseCalculoICMS.Validate(EKAnterior);
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFFChaveAcessoNFe
        public void cpoNFFChaveAcessoNFe_GotFocus(object sender, System.EventArgs e)
        {
            componNFFChaveAcessoNFe.GotFocus(sender, e);
        }
        /// <summary>
        /// The NFF access key, like its NFF2 counterpart, is validated only as component text.
        /// </summary>
        public void cpoNFFChaveAcessoNFe_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componNFFChaveAcessoNFe.Validate(cpoNFFChaveAcessoNFe.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFFDataEmissao
        public void cpoNFFDataEmissao_GotFocus(object sender, System.EventArgs e)
        {
            componNFFDataEmissao.GotFocus(sender, e);
        }
        /// <summary>
        /// NFF issue date uses the rollback pattern without any recalculation.
        /// </summary>
        public void cpoNFFDataEmissao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            object EKAnterior = componNFFDataEmissao.EKValue;
            try
            {
                ctrlTicket.ValidarNFFDataEmissao(false);
            }
            catch (Exception Ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Ex.Message, Ex);
                Thread.Presentation.ShowException();
                componNFFDataEmissao.Validate(EKAnterior);
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFFFornecedor
        public void cpoNFFFornecedor_GotFocus(object sender, System.EventArgs e)
        {
            componNFFFornecedor.GotFocus(sender, e);
        }
        /// <summary>
        /// Shares ValidarCredor with the NFF2 supplier field; only the component passed in differs.
        /// </summary>
        public void cpoNFFFornecedor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidarCredor(componNFFFornecedor, e);
        }
        #endregion

        #region cpoNFFFrete
        public void cpoNFFFrete_GotFocus(object sender, System.EventArgs e)
        {
            componNFFFrete.GotFocus(sender, e);
        }
        /// <summary>
        /// NFF freight: AtualizarTotalPagamento runs only when ValidarNFFFrete(false) returns true,
        /// and an exception rolls the value back.
        /// </summary>
        public void cpoNFFFrete_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            object EKAnterior = componNFFFrete.EKValue;
            try
            {
                bool bFrete = ctrlTicket.ValidarNFFFrete(false);
                if (bFrete)
                {
                    AtualizarTotalPagamento();
                }
            }
            catch (Exception Ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Ex.Message, Ex);
                Thread.Presentation.ShowException();
                componNFFFrete.Validate(EKAnterior);
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFFNumero
        public void cpoNFFNumero_GotFocus(object sender, System.EventArgs e)
        {
            componNFFNumero.GotFocus(sender, e);
        }
        /// <summary>
        /// NFF number uses the rollback pattern. It is the only handler here that passes a
        /// configuration value to the controller.
        /// </summary>
        public void cpoNFFNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            object EKAnterior = componNFFNumero.EKValue;
            try
            {
                // DadosConfig.NotaFornecedorObrigatoria is read each time validation runs. A
                // change to that setting therefore applies on the next exit from the field.
                ctrlTicket.ValidarNFFNumero(false, DadosConfig.NotaFornecedorObrigatoria);
            }
            catch (Exception Ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Ex.Message, Ex);
                Thread.Presentation.ShowException();
                componNFFNumero.Validate(EKAnterior);
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFFPesoBruto
        public void cpoNFFPesoBruto_GotFocus(object sender, System.EventArgs e)
        {
            componNFFPesoBruto.GotFocus(sender, e);
        }
        /// <summary>
        /// NFF gross weight: controller check with false, then rollback and cancel on any
        /// exception.
        /// </summary>
        public void cpoNFFPesoBruto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            object EKAnterior = componNFFPesoBruto.EKValue;
            try
            {
                ctrlTicket.ValidarNFFPesoBruto(false);
            }
            catch (Exception Ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Ex.Message, Ex);
                Thread.Presentation.ShowException();
                componNFFPesoBruto.Validate(EKAnterior);
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFFPesoLiquido
        public void cpoNFFPesoLiquido_GotFocus(object sender, System.EventArgs e)
        {
            componNFFPesoLiquido.GotFocus(sender, e);
        }
        /// <summary>
        /// NFF net weight uses the plain text pattern, the same as the NFF2 net weight.
        /// </summary>
        public void cpoNFFPesoLiquido_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componNFFPesoLiquido.Validate(cpoNFFPesoLiquido.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFFPrecoUnitario
        public void cpoNFFPrecoUnitario_GotFocus(object sender, System.EventArgs e)
        {
            componNFFPrecoUnitario.GotFocus(sender, e);
        }
        /// <summary>
        /// NFF unit price: controller check with rollback. No payment or grid total is refreshed
        /// here.
        /// </summary>
        public void cpoNFFPrecoUnitario_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            object EKAnterior = componNFFPrecoUnitario.EKValue;
            try
            {
                ctrlTicket.ValidarNFFPrecoUnitario(false);
            }
            catch (Exception Ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Ex.Message, Ex);
                Thread.Presentation.ShowException();
                componNFFPrecoUnitario.Validate(EKAnterior);
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFFSerie
        public void cpoNFFSerie_GotFocus(object sender, System.EventArgs e)
        {
            componNFFSerie.GotFocus(sender, e);
        }
        /// <summary>
        /// NFF series is validated as component text only.
        /// </summary>
        public void cpoNFFSerie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componNFFSerie.Validate(cpoNFFSerie.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFFTara
        public void cpoNFFTara_GotFocus(object sender, System.EventArgs e)
        {
            componNFFTara.GotFocus(sender, e);
        }
        /// <summary>
        /// NFF tare follows the controller-with-rollback pattern, passing false to the shared
        /// ValidarNFFTara.
        /// </summary>
        public void cpoNFFTara_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            object EKAnterior = componNFFTara.EKValue;
            try
            {
                ctrlTicket.ValidarNFFTara(false);
            }
            catch (Exception Ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Ex.Message, Ex);
                Thread.Presentation.ShowException();
                // The saved tare goes back into the component before cancelling, so the field
                // shows the last accepted value while focus stays.
                componNFFTara.Validate(EKAnterior);
                e.Cancel = true;
            }
        }
        #endregion


        #endregion
    }
}
