/*
 * Connects this data-entry form's two grids, its bound input fields and its main object to the
 * Brabevex components that do the actual work. Each grid callback (fill, column setup, row
 * building, expand, undo) and the object fill call the matching component's Pre step, then its
 * main step, then its Pos step, in that order, and values produced by one step feed the next.
 * Every such sequence catches any exception, records it on Thread.Exception as an Unexpected error
 * if nothing is recorded yet, and shows it instead of rethrowing. Field handlers cast each
 * component to BrabevexField and forward focus and validation to it, and a failed validation
 * cancels the event. A static helper writes a phase marker into the activation info's custom
 * hashtable.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Event;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Collections;
using Brabevex.Client;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    public partial class FrmEnvioContratoCreditoImobiliario : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
    {
        #region Windows Form Designer
#pragma warning disable 1591

#pragma warning restore 1591
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, which is the call from
            // Dispose() rather than from a finalizer; components stays null when the designer
            // created no container, hence the null check.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            // The base form is disposed in both cases so it can release its own handles even when
            // no components container exists.
            base.Dispose( disposing );
        }
        #endregion Windows Form Designer Generated Code
        #region Entity Callbacks
        /// <summary>
        /// Fills the first grid. The component decides how much to reload from refreshing, and
        /// hasModifiedRows is passed by reference so the component can report pending edits back to
        /// the caller.
        /// </summary>
        public void dgAgendamentoMinuta_Fill(bool refreshing, ref bool hasModifiedRows) {
            try	{
                Color modifiedOrNewRowColor;
                // FillPre supplies the highlight colour for modified or new rows, and Fill needs
                // it as input, so FillPre must run first.
                componDgAgendamentoMinuta.FillPre(refreshing, out modifiedOrNewRowColor);
                componDgAgendamentoMinuta.Fill(refreshing, modifiedOrNewRowColor, ref hasModifiedRows);
                componDgAgendamentoMinuta.FillPos(refreshing);
            } catch (System.Exception exception) {
                // The Unexpected error is raised only when no error number is recorded yet, so an
                // error the component already registered is kept and shown instead of being
                // replaced by this generic one.
                if(Thread.Exception.Number == 0) {Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);}
                // The exception is shown and not rethrown, so the framework that invoked this
                // callback continues normally after the message.
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Builds the grid's columns. hasAppCols goes by reference through MountColumns, so the
        /// caller sees whatever the component sets; if MountColumnsPre throws, neither later step
        /// runs.
        /// </summary>
        public void dgAgendamentoMinuta_MountColumns(ref bool hasAppCols) {
            try	{
                componDgAgendamentoMinuta.MountColumnsPre();
                componDgAgendamentoMinuta.MountColumns(ref hasAppCols);
                componDgAgendamentoMinuta.MountColumnsPos();
            } catch (System.Exception exception) {
                if(Thread.Exception.Number == 0) {Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);}
                Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// Builds one ListViewItem for a data row. MountRowPre works out the row's event status and
        /// a property table, MountRow turns them and the row index into the item, and MountRowPos
        /// receives the item for final adjustments.
        /// </summary>
        public ListViewItem dgAgendamentoMinuta_MountRow(DataRow objRow, int rowIndex, ref bool modified) {
            ListViewItem newItem = null;
            try	{
                TELOSOBJECT_EVENT_TYPE statusRow;
                BrabevexHashTable properties;
                // statusRow and properties are out values, filled here only for the MountRow call
                // that follows.
                componDgAgendamentoMinuta.MountRowPre(objRow, out statusRow, out properties, ref modified);
                newItem = componDgAgendamentoMinuta.MountRow(objRow, statusRow, properties, rowIndex);
                componDgAgendamentoMinuta.MountRowPos(newItem);
            } catch (System.Exception exception) {
                if(Thread.Exception.Number == 0) {Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);}
                Thread.Presentation.ShowException();
            }
            // newItem is still null when any step threw, so whatever consumes this result gets
            // null for a row that could not be built, after the error was shown.
            return newItem;
        }
        

        /// <summary>
        /// Expands the selected object of the first grid through the component's Pre, main and Pos
        /// steps.
        /// </summary>
        public void dgAgendamentoMinuta_Expand_Click(Object sender, EventArgs e)
        {
            // The wait cursor is set before the work starts. The finally block restores the
            // default cursor even when a step throws, so the pointer never stays busy after an
            // error.
            Cursor.Current = Cursors.WaitCursor;
            try{
                componDgAgendamentoMinuta.ExpandObjectPre();
                componDgAgendamentoMinuta.ExpandObject();
                componDgAgendamentoMinuta.ExpandObjectPos();
            }catch (System.Exception exception){
                if(Thread.Exception.Number == 0) {Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);}
                Thread.Presentation.ShowException();
            }finally {Cursor.Current = Cursors.Default;}
        }

        /// <summary>
        /// Undoes the pending change on the grid's current object.
        /// </summary>
        public void dgAgendamentoMinuta_Undo_Click(Object sender, EventArgs e) {
            try {
                componDgAgendamentoMinuta.UndoObjectEventPre();
                // UndoObjectEvent returns a row number, and UndoObjectEventPos receives it so the
                // follow-up step works on the same row that was undone.
                int row = componDgAgendamentoMinuta.UndoObjectEvent();
                componDgAgendamentoMinuta.UndoObjectEventPos(row);
            } catch (System.Exception exception) {
                if(Thread.Exception.Number == 0) {Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);}
                Thread.Presentation.ShowException();
            }
        }


        /// <summary>
        /// Fills the second grid with the same Pre, main and Pos sequence and error handling as the
        /// first grid, but through its own component.
        /// </summary>
        public void dgAssinaturaFormulario_Fill(bool refreshing, ref bool hasModifiedRows) {
            try	{
                Color modifiedOrNewRowColor;
                componDgAssinaturaFormulario.FillPre(refreshing, out modifiedOrNewRowColor);
                componDgAssinaturaFormulario.Fill(refreshing, modifiedOrNewRowColor, ref hasModifiedRows);
                componDgAssinaturaFormulario.FillPos(refreshing);
            } catch (System.Exception exception) {
                if(Thread.Exception.Number == 0) {Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);}
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Column setup for the second grid. hasAppCols is passed by reference exactly as in the
        /// first grid's handler.
        /// </summary>
        public void dgAssinaturaFormulario_MountColumns(ref bool hasAppCols) {
            try	{
                componDgAssinaturaFormulario.MountColumnsPre();
                componDgAssinaturaFormulario.MountColumns(ref hasAppCols);
                componDgAssinaturaFormulario.MountColumnsPos();
            } catch (System.Exception exception) {
                if(Thread.Exception.Number == 0) {Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);}
                Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// Row building for the second grid. It returns null when any of the three steps throws.
        /// </summary>
        public ListViewItem dgAssinaturaFormulario_MountRow(DataRow objRow, int rowIndex, ref bool modified) {
            ListViewItem newItem = null;
            try	{
                TELOSOBJECT_EVENT_TYPE statusRow;
                BrabevexHashTable properties;
                componDgAssinaturaFormulario.MountRowPre(objRow, out statusRow, out properties, ref modified);
                newItem = componDgAssinaturaFormulario.MountRow(objRow, statusRow, properties, rowIndex);
                componDgAssinaturaFormulario.MountRowPos(newItem);
            } catch (System.Exception exception) {
                if(Thread.Exception.Number == 0) {Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);}
                Thread.Presentation.ShowException();
            }
            return newItem;
        }
        

        /// <summary>
        /// Expand handler for the second grid. The cursor is restored in finally, as in the first
        /// grid.
        /// </summary>
        public void dgAssinaturaFormulario_Expand_Click(Object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try{
                componDgAssinaturaFormulario.ExpandObjectPre();
                componDgAssinaturaFormulario.ExpandObject();
                componDgAssinaturaFormulario.ExpandObjectPos();
            }catch (System.Exception exception){
                if(Thread.Exception.Number == 0) {Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);}
                Thread.Presentation.ShowException();
            }finally {Cursor.Current = Cursors.Default;}
        }

        /// <summary>
        /// Undo handler for the second grid. The row number from UndoObjectEvent is forwarded to
        /// the Pos step.
        /// </summary>
        public void dgAssinaturaFormulario_Undo_Click(Object sender, EventArgs e) {
            try {
                componDgAssinaturaFormulario.UndoObjectEventPre();
                int row = componDgAssinaturaFormulario.UndoObjectEvent();
                componDgAssinaturaFormulario.UndoObjectEventPos(row);
            } catch (System.Exception exception) {
                if(Thread.Exception.Number == 0) {Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);}
                Thread.Presentation.ShowException();
            }
        }


        /// <summary>
        /// Focus handling is delegated to the bound BrabevexField. The cast throws if
        /// componSumarioRelato is not a BrabevexField.
        /// </summary>
        public void cpoSumarioRelato_GotFocus(System.Object sender, EventArgs e) {((BrabevexField)componSumarioRelato).GotFocus(sender, e);}
        /// <summary>
        /// Hands the control's current text to the bound field for validation. Any exception is
        /// swallowed and only sets e.Cancel, which in Windows Forms keeps focus in the control.
        /// This handler shows no message itself.
        /// </summary>
        public void cpoSumarioRelato_Validating(object sender, CancelEventArgs e) {
            try {((BrabevexField)componSumarioRelato).Validate(cpoSumarioRelato.Text);}
            catch {e.Cancel = true;}
        }

        /// <summary>
        /// Focus is forwarded to the field component. A component that is not a BrabevexField makes
        /// the cast throw here, outside any try block.
        /// </summary>
        public void cpoResponsavelRegistroContrato_GotFocus(System.Object sender, EventArgs e) {((BrabevexField)componResponsavelRegistroContrato).GotFocus(sender, e);}
        public void cpoResponsavelRegistroContrato_Validating(object sender, CancelEventArgs e) {
            try {((BrabevexField)componResponsavelRegistroContrato).Validate(cpoResponsavelRegistroContrato.Text);}
            catch {e.Cancel = true;}
        }

        /// <summary>
        /// Same forwarding for the registry fee value. Any parsing or range rules live in the
        /// field's Validate, not here.
        /// </summary>
        public void cpoValorTaxasCartorio_GotFocus(System.Object sender, EventArgs e) {((BrabevexField)componValorTaxasCartorio).GotFocus(sender, e);}
        public void cpoValorTaxasCartorio_Validating(object sender, CancelEventArgs e) {
            try {((BrabevexField)componValorTaxasCartorio).Validate(cpoValorTaxasCartorio.Text);}
            catch {e.Cancel = true;}
        }

        /// <summary>
        /// This field has a Validating handler but no focus handler in this code, so only
        /// validation is forwarded to its component.
        /// </summary>
        public void cpoRelatoPendenciaCartorio_Validating(object sender, CancelEventArgs e) {
            try {((BrabevexField)componRelatoPendenciaCartorio).Validate(cpoRelatoPendenciaCartorio.Text);}
            catch {e.Cancel = true;}
        }

        /// <summary>
        /// Focus and validation for the ITBI guide value follow the same pattern: the text goes to
        /// Validate, and a thrown exception cancels leaving the control.
        /// </summary>
        public void cpoValorGuiaITBI_GotFocus(System.Object sender, EventArgs e) {((BrabevexField)componValorGuiaITBI).GotFocus(sender, e);}
        public void cpoValorGuiaITBI_Validating(object sender, CancelEventArgs e) {
            try {((BrabevexField)componValorGuiaITBI).Validate(cpoValorGuiaITBI.Text);}
            catch {e.Cancel = true;}
        }

        public void cpoValorPreCalculoRegistro_GotFocus(System.Object sender, EventArgs e) {((BrabevexField)componValorPreCalculoRegistro).GotFocus(sender, e);}
        public void cpoValorPreCalculoRegistro_Validating(object sender, CancelEventArgs e) {
            try {((BrabevexField)componValorPreCalculoRegistro).Validate(cpoValorPreCalculoRegistro.Text);}
            catch {e.Cancel = true;}
        }

        /// <summary>
        /// Situation field. The raw text is passed, so any translation to a stored value is left to
        /// the component.
        /// </summary>
        public void cpoSituacao_GotFocus(System.Object sender, EventArgs e) {((BrabevexField)componSituacao).GotFocus(sender, e);}
        public void cpoSituacao_Validating(object sender, CancelEventArgs e) {
            try {((BrabevexField)componSituacao).Validate(cpoSituacao.Text);}
            catch {e.Cancel = true;}
        }

        public void cpoRepresentanteAssinatura_GotFocus(System.Object sender, EventArgs e) {((BrabevexField)componRepresentanteAssinatura).GotFocus(sender, e);}
        public void cpoRepresentanteAssinatura_Validating(object sender, CancelEventArgs e) {
            try {((BrabevexField)componRepresentanteAssinatura).Validate(cpoRepresentanteAssinatura.Text);}
            catch {e.Cancel = true;}
        }

        public void cpoResponsavelConsultaFinanceira_GotFocus(System.Object sender, EventArgs e) {((BrabevexField)componResponsavelConsultaFinanceira).GotFocus(sender, e);}
        public void cpoResponsavelConsultaFinanceira_Validating(object sender, CancelEventArgs e) {
            try {((BrabevexField)componResponsavelConsultaFinanceira).Validate(cpoResponsavelConsultaFinanceira.Text);}
            catch {e.Cancel = true;}
        }

        public void cpoResultadoConsultaFinanceira_GotFocus(System.Object sender, EventArgs e) {((BrabevexField)componResultadoConsultaFinanceira).GotFocus(sender, e);}
        public void cpoResultadoConsultaFinanceira_Validating(object sender, CancelEventArgs e) {
            try {((BrabevexField)componResultadoConsultaFinanceira).Validate(cpoResultadoConsultaFinanceira.Text);}
            catch {e.Cancel = true;}
        }
        
        /// <summary>
        /// Focus and validation for the person releasing the approval limit, using the same
        /// cast-and-forward pattern.
        /// </summary>
        public void cpoResponsavelLiberacaoAlcada_GotFocus(System.Object sender, EventArgs e) {((BrabevexField)componResponsavelLiberacaoAlcada).GotFocus(sender, e);}
        public void cpoResponsavelLiberacaoAlcada_Validating(object sender, CancelEventArgs e) {
            try {((BrabevexField)componResponsavelLiberacaoAlcada).Validate(cpoResponsavelLiberacaoAlcada.Text);}
            catch {e.Cancel = true;}
        }

        public void cpoResponsavelRenegociacao_GotFocus(System.Object sender, EventArgs e) {((BrabevexField)componResponsavelRenegociacao).GotFocus(sender, e);}
        public void cpoResponsavelRenegociacao_Validating(object sender, CancelEventArgs e) {
            try {((BrabevexField)componResponsavelRenegociacao).Validate(cpoResponsavelRenegociacao.Text);}
            catch {e.Cancel = true;}
        }

        public void cpoResultadoAnaliseDefinitiva_GotFocus(System.Object sender, EventArgs e) {((BrabevexField)componResultadoAnaliseDefinitiva).GotFocus(sender, e);}
        public void cpoResultadoAnaliseDefinitiva_Validating(object sender, CancelEventArgs e) {
            try {((BrabevexField)componResultadoAnaliseDefinitiva).Validate(cpoResultadoAnaliseDefinitiva.Text);}
            catch {e.Cancel = true;}
        }
        
        public void cpoResponsavelAnaliseDefinitiva_GotFocus(System.Object sender, EventArgs e) {((BrabevexField)componResponsavelAnaliseDefinitiva).GotFocus(sender, e);}
        public void cpoResponsavelAnaliseDefinitiva_Validating(object sender, CancelEventArgs e) {
            try {((BrabevexField)componResponsavelAnaliseDefinitiva).Validate(cpoResponsavelAnaliseDefinitiva.Text);}
            catch {e.Cancel = true;}
        }

        public void cpoResponsavelAnalise_GotFocus(System.Object sender, EventArgs e) {((BrabevexField)componResponsavelAnalise).GotFocus(sender, e);}
        public void cpoResponsavelAnalise_Validating(object sender, CancelEventArgs e) {
            try {((BrabevexField)componResponsavelAnalise).Validate(cpoResponsavelAnalise.Text);}
            catch {e.Cancel = true;}
        }

        /// <summary>
        /// Appraisal value field. Validate receives the unformatted Text exactly as typed.
        /// </summary>
        public void cpoValorAvaliacao_GotFocus(System.Object sender, EventArgs e) {((BrabevexField)componValorAvaliacao).GotFocus(sender, e);}
        public void cpoValorAvaliacao_Validating(object sender, CancelEventArgs e) {
            try {((BrabevexField)componValorAvaliacao).Validate(cpoValorAvaliacao.Text);}
            catch {e.Cancel = true;}
        }

        public void cpoRendaComprovadaCEFCliente_GotFocus(System.Object sender, EventArgs e) {((BrabevexField)componRendaComprovadaCEFCliente).GotFocus(sender, e);}
        public void cpoRendaComprovadaCEFCliente_Validating(object sender, CancelEventArgs e) {
            try {((BrabevexField)componRendaComprovadaCEFCliente).Validate(cpoRendaComprovadaCEFCliente.Text);}
            catch {e.Cancel = true;}
        }
        
        public void cpoRendaClienteApurada_GotFocus(System.Object sender, EventArgs e) {((BrabevexField)componRendaClienteApurada).GotFocus(sender, e);}
        public void cpoRendaClienteApurada_Validating(object sender, CancelEventArgs e) {
            try {((BrabevexField)componRendaClienteApurada).Validate(cpoRendaClienteApurada.Text);}
            catch {e.Cancel = true;}
        }

        /// <summary>
        /// FGTS balance field, forwarded the same way as the other value fields.
        /// </summary>
        public void cpoSaldoFGTS_GotFocus(System.Object sender, EventArgs e) {((BrabevexField)componSaldoFGTS).GotFocus(sender, e);}
        public void cpoSaldoFGTS_Validating(object sender, CancelEventArgs e) {
            try {((BrabevexField)componSaldoFGTS).Validate(cpoSaldoFGTS.Text);}
            catch {e.Cancel = true;}
        }
        
        public void cpoValorSubsidio_GotFocus(System.Object sender, EventArgs e) {((BrabevexField)componValorSubsidio).GotFocus(sender, e);}
        public void cpoValorSubsidio_Validating(object sender, CancelEventArgs e) {
            try {((BrabevexField)componValorSubsidio).Validate(cpoValorSubsidio.Text);}
            catch {e.Cancel = true;}
        }

        public void cpoValorFinanciamento_GotFocus(System.Object sender, EventArgs e) {((BrabevexField)componValorFinanciamento).GotFocus(sender, e);}
        public void cpoValorFinanciamento_Validating(object sender, CancelEventArgs e) {
            try {((BrabevexField)componValorFinanciamento).Validate(cpoValorFinanciamento.Text);}
            catch {e.Cancel = true;}
        }

        public void cpoValorParcela_GotFocus(System.Object sender, EventArgs e) {((BrabevexField)componValorParcela).GotFocus(sender, e);}
        public void cpoValorParcela_Validating(object sender, CancelEventArgs e) {
            try {((BrabevexField)componValorParcela).Validate(cpoValorParcela.Text);}
            catch {e.Cancel = true;}
        }

        public void cpoResultadoAnalise_GotFocus(System.Object sender, EventArgs e) {((BrabevexField)componResultadoAnalise).GotFocus(sender, e);}
        public void cpoResultadoAnalise_Validating(object sender, CancelEventArgs e) {
            try {((BrabevexField)componResultadoAnalise).Validate(cpoResultadoAnalise.Text);}
            catch {e.Cancel = true;}
        }
        
        /// <summary>
        /// Focus forwarding for the FGTS-usage check box.
        /// </summary>
        public void cpoUtilizaFGTS_GotFocus(System.Object sender, EventArgs e) {((BrabevexField)componUtilizaFGTS).GotFocus(sender, e);}
        public void cpoUtilizaFGTS_Validating(object sender, CancelEventArgs e) {
            // This is the one field validated with the Checked boolean rather than Text, so its
            // component receives a bool.
            try {((BrabevexField)componUtilizaFGTS).Validate(cpoUtilizaFGTS.Checked);}
            catch {e.Cancel = true;}
        }

        public void cpoResponsavelConferencia_GotFocus(System.Object sender, EventArgs e) {((BrabevexField)componResponsavelConferencia).GotFocus(sender, e);}
        public void cpoResponsavelConferencia_Validating(object sender, CancelEventArgs e) {
            try {((BrabevexField)componResponsavelConferencia).Validate(cpoResponsavelConferencia.Text);}
            catch {e.Cancel = true;}
        }

        /// <summary>
        /// Fills the form's main object through componBrabevexFrm in Pre, main and Pos order.
        /// refreshing goes to each step, and failures are recorded and shown rather than
        /// propagated.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing) {
            try	{
                componBrabevexFrm.FillObjectPre(refreshing);
                componBrabevexFrm.FillObject(refreshing);
                componBrabevexFrm.FillObjectPos(refreshing);
            } catch (System.Exception exception) {
                if(Thread.Exception.Number == 0) {Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);}
                Thread.Presentation.ShowException();
            }
        }
        #endregion //Entity Callbacks
        #region Entity Events
        /// <summary>
        /// Reapplies the description line. It reads the text currently shown and writes the same
        /// text back through SetDescLine, so any display work done by SetDescLine runs again
        /// without changing the value.
        /// </summary>
        public void brabevexDescLine_Refresh() {
            try	{
                String currentlyDisplayedStatus = componBrabevexFrm.GetDescLine();
                componBrabevexFrm.SetDescLine(currentlyDisplayedStatus);
            } catch (System.Exception exception) {
                if(Thread.Exception.Number == 0) {Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);}
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Intentionally empty: leaving an expansion needs no extra handling on this form.
        /// </summary>
        public void brabevexObject_LeaveExpansion()
        {
        }

        /// <summary>
        /// Empty: this form has no tree to update.
        /// </summary>
        public void brabevexObject_UpdateTree()
        {
        }//end brabevexObject_UpdateTree()
        #endregion //Entity Events
        #region Entities Services

        /// <summary>
        /// Stores the phase code "EC" under the key "Fase" in the activation info's custom value,
        /// overwriting any earlier entry. CustomValue must be a non-null Hashtable; otherwise the
        /// cast or the indexer throws.
        /// </summary>
        private static void DisponibilizarInformacaoFaseParaPesquisa(BrabevexActivationInfo activationInfo) {
            ((System.Collections.Hashtable)activationInfo.CustomValue)["Fase"] = "EC";
        }
        #endregion //Entity Services
    }
}
