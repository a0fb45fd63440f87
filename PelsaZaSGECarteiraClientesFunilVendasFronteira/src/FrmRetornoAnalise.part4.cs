/*
 * Wires the form's input fields and two grids to their wrapper components. Each field's GotFocus
 * handler forwards to a matching compon object. Each Validating handler hands that wrapper the
 * control's Text, or Checked for check boxes, and cancels the event if the wrapper throws. The
 * ResultadoAnalise and Unidade fields also report the error, pass the wrapper to LimparComponente
 * and, when the value changed, update dependent state. The grid handlers for
 * dgAgendamentosRetornosAnalise and dgAgendamentosVisitas call each grid operation as a Pre, main
 * and Pos sequence. Their errors go through Thread.Exception and Thread.Presentation instead of
 * propagating.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Client;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
public partial class FrmRetornoAnalise
{
   /// <summary>
   /// Validating handler shared by most fields: the control's raw Text goes to the wrapper's
   /// Validate, which decides whether the value is acceptable; this handler adds no rule of its
   /// own.
   /// </summary>
   public void cpoNivelNegociacao_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      // Validate reports rejection only by throwing, so the try block is the whole check; a normal
      // return means the value passed.
      try
      {
         ((BrabevexField)componNivelNegociacao).Validate(((cpoNivelNegociacao.Text)));
      }
      catch
      {
         // The exception is swallowed without being shown here, and setting Cancel keeps focus on
         // the control, so the user cannot tab away until Validate accepts the text.
         e.Cancel = true;
      }
      #endregion
   }

   /// <summary>
   /// Forwards the original sender and event args so the wrapper runs its focus-entry logic as if
   /// it had received the event itself.
   /// </summary>
   public void cpoNome_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componNome).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Same pattern as the other text fields: Text goes to Validate, and any exception turns into a
   /// cancelled validation with no message from this handler.
   /// </summary>
   public void cpoNome_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componNome).Validate(((cpoNome.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   /// <summary>
   /// Focus events for each field go to that field's own wrapper; pairing a control with another
   /// field's compon would run the wrong field's logic.
   /// </summary>
   public void cpoNumero_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componNumero).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// The text is passed unparsed, so any numeric or format rule for this field lives in the
   /// wrapper's Validate.
   /// </summary>
   public void cpoNumero_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componNumero).Validate(((cpoNumero.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   /// <summary>
   /// Each GotFocus handler is a one-line forward; an exception from the wrapper's GotFocus is not
   /// caught here and reaches the caller of the event.
   /// </summary>
   public void cpoOrgaoEmissor_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componOrgaoEmissor).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Failure does not pass the wrapper to LimparComponente here, so the rejected text stays in the
   /// control while focus is held.
   /// </summary>
   public void cpoOrgaoEmissor_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componOrgaoEmissor).Validate(((cpoOrgaoEmissor.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoPaisOrigem_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componPaisOrigem).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// The value text is validated as typed; nothing in this handler cross-checks it against other
   /// fields.
   /// </summary>
   public void cpoPaisOrigem_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componPaisOrigem).Validate(((cpoPaisOrigem.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   /// <summary>
   /// Check box fields use the same focus forwarding as text fields; only their Validating handler
   /// differs.
   /// </summary>
   public void cpoPossuiContaBancaria_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componPossuiContaBancaria).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Check box field: the bool Checked state, not Text, is passed to Validate, so the wrapper
   /// receives true or false rather than a string.
   /// </summary>
   public void cpoPossuiContaBancaria_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      // A throw from Validate for a bool value still cancels validation, which keeps the check box
      // focused.
      try
      {
         ((BrabevexField)componPossuiContaBancaria).Validate(((cpoPossuiContaBancaria.Checked)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoPossuiOutroImovel_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componPossuiOutroImovel).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Another Checked-based field; changing it from the check box to a text control would need this
   /// call switched back to Text.
   /// </summary>
   public void cpoPossuiOutroImovel_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componPossuiOutroImovel).Validate(((cpoPossuiOutroImovel.Checked)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoPossuiOutrosFinanciamentos_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componPossuiOutrosFinanciamentos).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Uses Checked like the other check box fields, so the wrapper's Validate must accept a bool
   /// here.
   /// </summary>
   public void cpoPossuiOutrosFinanciamentos_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componPossuiOutrosFinanciamentos).Validate(((cpoPossuiOutrosFinanciamentos.Checked)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoPrazoSimuladoMeses_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componPrazoSimuladoMeses).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Text is handed over as typed; whether an empty or non-numeric month count is rejected depends
   /// entirely on the wrapper's Validate.
   /// </summary>
   public void cpoPrazoSimuladoMeses_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componPrazoSimuladoMeses).Validate(((cpoPrazoSimuladoMeses.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoProcessoDiferenciado_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componProcessoDiferenciado).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Checked-based validation; a rejected state cancels the event but does not reset the box.
   /// </summary>
   public void cpoProcessoDiferenciado_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componProcessoDiferenciado).Validate(((cpoProcessoDiferenciado.Checked)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoProfissao_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componProfissao).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Standard text validation; exceptions of any type are treated alike as a rejection.
   /// </summary>
   public void cpoProfissao_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componProfissao).Validate(((cpoProfissao.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoProspeccaoFunil_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componProspeccaoFunil).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Only validation happens here for this field; no dependent field is updated when it changes.
   /// </summary>
   public void cpoProspeccaoFunil_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componProspeccaoFunil).Validate(((cpoProspeccaoFunil.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoQuantidadeProponentes_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componQuantidadeProponentes).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// The count is sent as text; any range rule belongs to the wrapper.
   /// </summary>
   public void cpoQuantidadeProponentes_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componQuantidadeProponentes).Validate(((cpoQuantidadeProponentes.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoRegiaoInteresse_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componRegiaoInteresse).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Same swallow-and-cancel pattern as the other text fields.
   /// </summary>
   public void cpoRegiaoInteresse_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componRegiaoInteresse).Validate(((cpoRegiaoInteresse.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoRendaCliente_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componRendaCliente).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Amount fields pass the formatted text unchanged; parsing of separators is left to Validate.
   /// </summary>
   public void cpoRendaCliente_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componRendaCliente).Validate(((cpoRendaCliente.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoRendaClienteApurada_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componRendaClienteApurada).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Same text validation as the other amount fields, with the same cancel-on-throw behaviour.
   /// </summary>
   public void cpoRendaClienteApurada_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componRendaClienteApurada).Validate(((cpoRendaClienteApurada.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoRendaComplementarCliente_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componRendaComplementarCliente).GotFocus(sender, e);
      #endregion
   }

   public void cpoRendaComplementarCliente_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componRendaComplementarCliente).Validate(((cpoRendaComplementarCliente.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoRendaComprovada_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componRendaComprovada).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Checked-based field; unlike the amount fields around it, a bool goes to Validate.
   /// </summary>
   public void cpoRendaComprovada_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componRendaComprovada).Validate(((cpoRendaComprovada.Checked)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoRendaComprovadaCEFCliente_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componRendaComprovadaCEFCliente).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Text-based validation; a failure leaves the text in place and holds focus.
   /// </summary>
   public void cpoRendaComprovadaCEFCliente_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componRendaComprovadaCEFCliente).Validate(((cpoRendaComprovadaCEFCliente.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoRepique_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componRepique).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Check box validation with the same cancel-on-throw behaviour as the other Checked fields.
   /// </summary>
   public void cpoRepique_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componRepique).Validate(((cpoRepique.Checked)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoResponsavelAnalise_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componResponsavelAnalise).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Plain text validation; no error is raised or shown by this handler on failure.
   /// </summary>
   public void cpoResponsavelAnalise_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componResponsavelAnalise).Validate(((cpoResponsavelAnalise.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoResultadoAnalise_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componResultadoAnalise).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Unlike the plain handlers, failures here are reported to the user and the wrapper is passed
   /// to LimparComponente, and an accepted change also updates whether componMotivoDesistencia is
   /// required.
   /// </summary>
   public void cpoResultadoAnalise_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      // Clearing first resets Number to 0, so the check in the catch block can tell an error
      // raised during this validation from having none at all.
      Thread.Exception.Clear();
      // The outer try covers both the Validate call and the follow-up Required update, so a
      // failure in either is shown the same way.
      try 
      {
         // The inner try only tags a Validate failure with a specific error before passing it on.
         try 
         {
            ((BrabevexField)componResultadoAnalise).Validate(((cpoResultadoAnalise.Text)));
         }            
         catch
         {
            // Records a source, code 1 and the typed text before rethrowing, so Number becomes
            // non-zero and the outer catch keeps this error instead of replacing it with the
            // generic one.
            Thread.Exception.Raise("OfficeManager", 1, cpoResultadoAnalise.Text);
            // A bare throw preserves the original exception and stack for the outer catch.
            throw;
         }

         // Required is recomputed only when the wrapper reports ValueChanged, so revisiting the
         // field without editing it leaves the current requirement untouched.
         if (((BrabevexEditableComponent)componResultadoAnalise).ValueChanged)
         {
            //Verificar se Resultado = Desistência para mostrar Campo Obrigatório Motivo da Desistencia.
            ((BrabevexEditableComponent)componMotivoDesistencia).Required = MotivoDesistenciaObrigatorio(cpoResultadoAnalise.Text);
         }
      }
      catch(Exception ex)
      {
         // Resetting WasShowed before ShowException means the pending error is treated as not yet
         // displayed.
         Thread.Exception.WasShowed = false;
         // Number is still 0 only when nothing raised an error after the Clear, for example when
         // MotivoDesistenciaObrigatorio throws; then a generic Unexpected error carrying the
         // exception message is raised so there is something to show.
         if (Thread.Exception.Number == 0)
         {
            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
         }        
         // The error is displayed here, inside the handler, rather than being allowed to escape
         // the Validating event.
         Thread.Presentation.ShowException();
         // The wrapper is passed to LimparComponente only after the message is shown, so the
         // message is displayed before LimparComponente runs.
         PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente((BrabevexField)componResultadoAnalise);
         // Cancelling keeps focus on the field after the message and the call to LimparComponente.
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoSaldoFGTS_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componSaldoFGTS).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Back to the plain pattern: no message and no call to LimparComponente on failure.
   /// </summary>
   public void cpoSaldoFGTS_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componSaldoFGTS).Validate(((cpoSaldoFGTS.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoSegundaMidia_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componSegundaMidia).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Standard text validation for this field.
   /// </summary>
   public void cpoSegundaMidia_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componSegundaMidia).Validate(((cpoSegundaMidia.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoSexoProspeccao_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componSexoProspeccao).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Validated as plain text even though it holds a small set of values; any allowed-value check
   /// is in the wrapper.
   /// </summary>
   public void cpoSexoProspeccao_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componSexoProspeccao).Validate(((cpoSexoProspeccao.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoSumarioRelato_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componSumarioRelato).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Free-text field validated through the same wrapper call as the short fields.
   /// </summary>
   public void cpoSumarioRelato_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componSumarioRelato).Validate(((cpoSumarioRelato.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoTelefoneCelular_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componTelefoneCelular).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Phone fields pass the text with whatever formatting the user typed; Validate decides whether
   /// it is accepted.
   /// </summary>
   public void cpoTelefoneCelular_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componTelefoneCelular).Validate(((cpoTelefoneCelular.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoTelefoneCelularAlternativo_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componTelefoneCelularAlternativo).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Same rule as the main mobile number field, applied through its own wrapper.
   /// </summary>
   public void cpoTelefoneCelularAlternativo_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componTelefoneCelularAlternativo).Validate(((cpoTelefoneCelularAlternativo.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoTelefoneComercial_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componTelefoneComercial).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Standard text validation, cancel on any exception.
   /// </summary>
   public void cpoTelefoneComercial_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componTelefoneComercial).Validate(((cpoTelefoneComercial.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoTelefoneResidencial_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componTelefoneResidencial).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Standard text validation, cancel on any exception.
   /// </summary>
   public void cpoTelefoneResidencial_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componTelefoneResidencial).Validate(((cpoTelefoneResidencial.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoUFOrgaoEmissor_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componUFOrgaoEmissor).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// The text is validated on its own; nothing here checks it against the issuing body field.
   /// </summary>
   public void cpoUFOrgaoEmissor_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componUFOrgaoEmissor).Validate(((cpoUFOrgaoEmissor.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoUnidade_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componUnidade).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Follows the same structure as cpoResultadoAnalise_Validating, but an accepted change triggers
   /// SugerirEmpreendimento instead of a Required update.
   /// </summary>
   public void cpoUnidade_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      // Resets Number so a later non-zero value can only come from this validation.
      Thread.Exception.Clear();
      try
      {
         try 
         {
            ((BrabevexField)componUnidade).Validate(((cpoUnidade.Text)));
         }            
         catch
         {
            // Tags the Validate failure with the typed unit text so the outer catch displays this
            // error rather than the generic one.
            Thread.Exception.Raise("OfficeManager", 1, cpoUnidade.Text);
            throw;
         }
		 
         //Sugerir o campo Empreendimento a partir do relacionamento FILTRADO key User
         if (((BrabevexEditableComponent)componUnidade).ValueChanged)
         {
            // Runs only after Validate succeeded and the wrapper reports a changed value; if
            // SugerirEmpreendimento throws, the outer catch reports it as unexpected (unless it
            // raised its own error), passes this field's wrapper to LimparComponente and cancels.
            SugerirEmpreendimento();
         }
      }
      catch(Exception ex)
      {
         Thread.Exception.WasShowed = false;
         if (Thread.Exception.Number == 0)
         {
            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
         }
         Thread.Presentation.ShowException();
         // Only componUnidade is passed to LimparComponente here; any suggestion
         // SugerirEmpreendimento already wrote before failing is not undone by this handler.
         PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente((BrabevexField)componUnidade);
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoValorAvaliacao_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componValorAvaliacao).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Monetary text validated without any cross-check against the other amount fields.
   /// </summary>
   public void cpoValorAvaliacao_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componValorAvaliacao).Validate(((cpoValorAvaliacao.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoValorCEFSimulado_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componValorCEFSimulado).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Standard text validation for the simulated amount.
   /// </summary>
   public void cpoValorCEFSimulado_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componValorCEFSimulado).Validate(((cpoValorCEFSimulado.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoValorFinanciamento_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componValorFinanciamento).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Standard text validation for the financed amount.
   /// </summary>
   public void cpoValorFinanciamento_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componValorFinanciamento).Validate(((cpoValorFinanciamento.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoValorImovelSimulado_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componValorImovelSimulado).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Standard text validation for the simulated property value.
   /// </summary>
   public void cpoValorImovelSimulado_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componValorImovelSimulado).Validate(((cpoValorImovelSimulado.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoValorParcela_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componValorParcela).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Standard text validation; the parcel amount is not recomputed here from other fields.
   /// </summary>
   public void cpoValorParcela_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componValorParcela).Validate(((cpoValorParcela.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoValorParcelaSimulado_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componValorParcelaSimulado).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Standard text validation; no link to cpoValorParcela is enforced in this handler.
   /// </summary>
   public void cpoValorParcelaSimulado_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componValorParcelaSimulado).Validate(((cpoValorParcelaSimulado.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoValorSinalEntrada_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componValorSinalEntrada).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Standard text validation for the down-payment amount.
   /// </summary>
   public void cpoValorSinalEntrada_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componValorSinalEntrada).Validate(((cpoValorSinalEntrada.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoValorSubsidio_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componValorSubsidio).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Standard text validation for the subsidy amount.
   /// </summary>
   public void cpoValorSubsidio_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componValorSubsidio).Validate(((cpoValorSubsidio.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   public void cpoVinculoAcompanhante_GotFocus(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      ((BrabevexField)componVinculoAcompanhante).GotFocus(sender, e);
      #endregion
   }

   /// <summary>
   /// Last field handler; same swallow-and-cancel pattern.
   /// </summary>
   public void cpoVinculoAcompanhante_Validating(object sender, CancelEventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         ((BrabevexField)componVinculoAcompanhante).Validate(((cpoVinculoAcompanhante.Text)));
      }
      catch
      {
         e.Cancel = true;
      }
      #endregion
   }

   /// <summary>
   /// Grid fill: FillPre supplies a line colour, Fill loads the rows with it and sets
   /// hasModifiedRows for the caller, then FillPos finishes; the three calls must stay in this
   /// order because Fill consumes FillPre's output.
   /// </summary>
   public void dgAgendamentosRetornosAnalise_Fill(bool refreshing, ref bool hasModifiedRows)
   {
      #region Codigo gerado pelo programador
      try
      {
         // Initialised although FillPre assigns it as an out argument; the value used by Fill is
         // always the one FillPre produces.
         Color linesColor = Color.Empty;

         componDgAgendamentosRetornosAnalise.FillPre(refreshing, out linesColor);

         componDgAgendamentosRetornosAnalise.Fill(refreshing, linesColor,
            ref hasModifiedRows);

         componDgAgendamentosRetornosAnalise.FillPos(refreshing);
      }
      catch(Exception e)
      {
         // Thread.Exception is not cleared at the start, so a non-zero Number means an error was
         // already raised, and it is shown as is; only when Number is 0 is the exception wrapped
         // as Unexpected with the exception itself attached.
         if (Thread.Exception.Number == 0)
         {
            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
               e.Message, e);
         }

         // The error is shown and swallowed, so the caller returns normally and hasModifiedRows
         // keeps whatever value it had when the failure happened.
         Thread.Presentation.ShowException();
      }
      #endregion
   }

   /// <summary>
   /// Column setup in three steps; hasAppCols is passed by reference to MountColumns, which can
   /// change it for the caller.
   /// </summary>
   public void dgAgendamentosRetornosAnalise_MountColumns(ref bool hasAppCols)
   {
      #region Codigo gerado pelo programador
      try
      {
         componDgAgendamentosRetornosAnalise.MountColumnsPre();

         componDgAgendamentosRetornosAnalise.MountColumns(ref hasAppCols);

         componDgAgendamentosRetornosAnalise.MountColumnsPos();
      }
      catch(Exception e)
      {
         if (Thread.Exception.Number == 0)
         {
            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
               e.Message, e);
         }

         // A failure at any step skips the remaining ones, so MountColumnsPos does not run after a
         // failed MountColumns.
         Thread.Presentation.ShowException();
      }
      #endregion
   }

   /// <summary>
   /// Builds the list item for one data row. MountRowPre produces the event types and related rows
   /// that MountRow needs, and MountRowPos post-processes the finished item.
   /// </summary>
   public ListViewItem dgAgendamentosRetornosAnalise_MountRow(DataRow objRow, int rowIndex, ref bool modified)
   {
      #region Codigo gerado pelo programador
      // Starts as null so a failure anywhere returns null to the caller instead of a partly built
      // item.
      ListViewItem itemLine = null;
      
      try
      {
         TELOSOBJECT_EVENT_TYPE eventTypes;
         BrabevexHashTable rows;
         
         // May change modified by reference; this is the only step that touches the caller's flag.
         componDgAgendamentosRetornosAnalise.MountRowPre(objRow, out eventTypes, out rows,
            ref modified);
         
         itemLine = componDgAgendamentosRetornosAnalise.MountRow(objRow, eventTypes, rows,
            rowIndex); 
         
         componDgAgendamentosRetornosAnalise.MountRowPos(itemLine);
      } 
      catch (Exception e)
      {
         if (Thread.Exception.Number == 0)
         {
            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, 
               e.Message, e);
         }
         
         Thread.Presentation.ShowException();
      }
      // Returned after the catch as well, so callers must handle a null item for a row that
      // failed.
      return itemLine;
      #endregion
   }

   /// <summary>
   /// The result of DeleteObject is handed to DeleteObjectPos, so the post step can react to how
   /// the delete turned out.
   /// </summary>
   public void dgAgendamentosRetornosAnalise_Delete_Click(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         componDgAgendamentosRetornosAnalise.DeleteObjectPre();
         int answer = componDgAgendamentosRetornosAnalise.DeleteObject();
         componDgAgendamentosRetornosAnalise.DeleteObjectPos(answer);
      }
      catch(Exception ex)
      {
         if (Thread.Exception.Number == 0)
         {
            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
               ex.Message, ex);
         }

         Thread.Presentation.ShowException();
      }
      #endregion
   }

   /// <summary>
   /// Edit runs the Pre, main and Pos steps in sequence; a throw in any step skips the rest and
   /// shows the error.
   /// </summary>
   public void dgAgendamentosRetornosAnalise_Edit_Click(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         componDgAgendamentosRetornosAnalise.EditObjectPre();
         componDgAgendamentosRetornosAnalise.EditObject();
         componDgAgendamentosRetornosAnalise.EditObjectPos();
      }
      catch(Exception ex)
      {
         if (Thread.Exception.Number == 0)
         {
            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
               ex.Message, ex);
         }

         Thread.Presentation.ShowException();
      }
      #endregion
   }

   public void dgAgendamentosRetornosAnalise_Expand_Click(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      // The wait cursor is set before the try so the finally block always restores it, whether
      // expansion succeeds or fails.
      Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
      try
      {
         componDgAgendamentosRetornosAnalise.ExpandObjectPre();
         componDgAgendamentosRetornosAnalise.ExpandObject();
         componDgAgendamentosRetornosAnalise.ExpandObjectPos();
      }
      catch(Exception ex)
      {
         if (Thread.Exception.Number == 0)
         {
            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
               ex.Message, ex);
         }
         
         Thread.Presentation.ShowException();
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
      #endregion
   }

   /// <summary>
   /// Before creating a new scheduling row, the credit-analysis result is validated and identifying
   /// values are stored in the form's activation info.
   /// </summary>
   public void dgAgendamentosRetornosAnalise_New_Click(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         // Called first so that, if it throws, no values are stored and no new object is created;
         // the error is then shown by the catch below.
         ValidarResultadoAnaliseCredito();

         //Carrega no CustomValue informações de identificação do usuário, caso esteja perdida
         ((Hashtable)((BrabevexForm)FormCompon).ActivationInfo.CustomValue)["DadoAgendamentoLoja"] = cpoLoja.Text;
         ((Hashtable)((BrabevexForm)FormCompon).ActivationInfo.CustomValue)["DadoAgendamentoCorretor"] = cpoCorretor.Text;
         ((Hashtable)((BrabevexForm)FormCompon).ActivationInfo.CustomValue)["DadoAgendamentoProspeccao"] = cpoProspeccaoFunil.Text;
         ((Hashtable)((BrabevexForm)FormCompon).ActivationInfo.CustomValue)["DadoAgendamentoResponsavel"] = ObterResponsavel();

         // The four entries are stored before CreateNewObjectPre so they are already present when
         // creation starts; each assignment replaces any earlier value under the same key.
         componDgAgendamentosRetornosAnalise.CreateNewObjectPre();
         componDgAgendamentosRetornosAnalise.CreateNewObject();
         componDgAgendamentosRetornosAnalise.CreateNewObjectPos();
      }
      catch(Exception ex)
      {
         if (Thread.Exception.Number == 0)
         {
            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
               ex.Message, ex);
         }

         Thread.Presentation.ShowException();
      }
      #endregion
   }

   /// <summary>
   /// The answer from UndoObjectEvent is passed to UndoObjectEventPos so the post step can act on
   /// the outcome of the undo.
   /// </summary>
   public void dgAgendamentosRetornosAnalise_Undo_Click(object sender, EventArgs e)
   {
      #region Codigo gerado pelo programador
      try
      {
         componDgAgendamentosRetornosAnalise.UndoObjectEventPre();
         int answer = componDgAgendamentosRetornosAnalise.UndoObjectEvent();
         componDgAgendamentosRetornosAnalise.UndoObjectEventPos(answer);
      }
      catch(Exception ex)
      {
         if (Thread.Exception.Number == 0)
         {
            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
               ex.Message, ex);
         }
         
         Thread.Presentation.ShowException();
      }
      #endregion
   }

   /// <summary>
   /// Same fill sequence as the analysis-return grid, applied to the visits grid's own wrapper.
   /// </summary>
   public void dgAgendamentosVisitas_Fill(bool refreshing, ref bool hasModifiedRows)
   {
      #region Codigo gerado pelo programador
      try
      {
         Color linesColor = Color.Empty;

         componDgAgendamentosVisitas.FillPre(refreshing, out linesColor);

         componDgAgendamentosVisitas.Fill(refreshing, linesColor,
            ref hasModifiedRows);

         componDgAgendamentosVisitas.FillPos(refreshing);
      }
      catch(Exception e)
      {
         if (Thread.Exception.Number == 0)
         {
            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
               e.Message, e);
         }

         Thread.Presentation.ShowException();
      }
      #endregion
   }

   /// <summary>
   /// Column setup for the visits grid; identical flow to the other grid.
   /// </summary>
   public void dgAgendamentosVisitas_MountColumns(ref bool hasAppCols)
   {
      #region Codigo gerado pelo programador
      try
      {
         componDgAgendamentosVisitas.MountColumnsPre();

         componDgAgendamentosVisitas.MountColumns(ref hasAppCols);

         componDgAgendamentosVisitas.MountColumnsPos();
      }
      catch(Exception e)
      {
         if (Thread.Exception.Number == 0)
         {
            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
               e.Message, e);
         }

         Thread.Presentation.ShowException();
      }
      #endregion
   }

   /// <summary>
   /// Row builder for the visits grid; returns null when any step fails, after showing the error.
   /// </summary>
   public ListViewItem dgAgendamentosVisitas_MountRow(DataRow objRow, int rowIndex, ref bool modified)
   {
      #region Codigo gerado pelo programador
      ListViewItem itemLine = null;
      
      try
      {
         TELOSOBJECT_EVENT_TYPE eventTypes;
         BrabevexHashTable rows;
         
         // Supplies eventTypes and rows to MountRow and may update the caller's modified flag.
         componDgAgendamentosVisitas.MountRowPre(objRow, out eventTypes, out rows,
            ref modified);
         
         itemLine = componDgAgendamentosVisitas.MountRow(objRow, eventTypes, rows,
            rowIndex); 
         
         componDgAgendamentosVisitas.MountRowPos(itemLine);
      } 
      catch (Exception e)
      {
         if (Thread.Exception.Number == 0)
         {
            Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, 
               e.Message, e);
         }
         
         Thread.Presentation.ShowException();
      }
      // Reached after both success and a handled failure, so a null return always means the row
      // could not be built.
      return itemLine;
      #endregion
   }
}
}
