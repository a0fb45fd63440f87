/*
 * Wires a form's input fields and two list-view grids to their matching compon objects. Focus
 * events and validation go to each field's own compon object. Validating hands the control's
 * current value to that object's Validate and cancels the event if Validate throws. Each grid
 * action (fill, column mounting, row mounting, expand, undo) runs as a fixed Pre, main, Pos
 * sequence on the grid's compon object, and a Pre step can produce values that the main step
 * consumes. The form-level fill and description-line refresh use componBrabevexFrm the same way.
 * The multi-step handlers share one error path: record an Unexpected error on
 * this.Thread.Exception if none is recorded yet, then show it.
 */
using Brabevex.Client;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    partial class FrmChecklistVendaImobiliaria
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true. On a finalizer call
            // (false) they may already be collected, so they are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base form still releases its own
            // resources.
            base.Dispose(disposing);
        }

        #region Componentes Parseados
        //
        // cpoSumarioRelato
        //
        public void cpoSumarioRelato_GotFocus(object sender, System.EventArgs e)
        {
            // Passes the original sender and args through unchanged, so the compon object decides
            // what happens when this field gains focus.
            componSumarioRelato.GotFocus(sender, e);
        }
        public void cpoSumarioRelato_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Validation is signalled by exception. Any exception from Validate, of any type,
            // becomes a cancelled event and is neither rethrown nor shown here.
            try
            {
                this.componSumarioRelato.Validate(cpoSumarioRelato.Text);
            }
            catch
            {
                // In Windows Forms, setting Cancel keeps focus on the field, so the user cannot
                // leave it until Validate accepts the text.
                e.Cancel = true;
            }
        }
        //
        // cpoResponsavelRegistroContrato
        //
        public void cpoResponsavelRegistroContrato_GotFocus(object sender, System.EventArgs e)
        {
            componResponsavelRegistroContrato.GotFocus(sender, e);
        }
        public void cpoResponsavelRegistroContrato_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The raw Text string is passed, so any parsing or trimming of the value happens
                // inside Validate.
                this.componResponsavelRegistroContrato.Validate(cpoResponsavelRegistroContrato.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        //
        // cpoValorTaxasCartorio
        //
        public void cpoValorTaxasCartorio_GotFocus(object sender, System.EventArgs e)
        {
            componValorTaxasCartorio.GotFocus(sender, e);
        }
        public void cpoValorTaxasCartorio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The text goes in unparsed. If Validate throws for text it cannot accept, focus
                // stays on this field.
                this.componValorTaxasCartorio.Validate(cpoValorTaxasCartorio.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        //
        // cpoValorGuiaITBI
        //
        public void cpoValorGuiaITBI_GotFocus(object sender, System.EventArgs e)
        {
            componValorGuiaITBI.GotFocus(sender, e);
        }
        public void cpoValorGuiaITBI_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componValorGuiaITBI.Validate(cpoValorGuiaITBI.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        //
        // cpoValorPreCalculoRegistro
        //
        public void cpoValorPreCalculoRegistro_GotFocus(object sender, System.EventArgs e)
        {
            // Same forwarding as the other fields: the focus event reaches the compon object with
            // the original sender.
            componValorPreCalculoRegistro.GotFocus(sender, e);
        }
        public void cpoValorPreCalculoRegistro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A throw from Validate cancels leaving the field. A normal return lets focus move
                // on.
                this.componValorPreCalculoRegistro.Validate(cpoValorPreCalculoRegistro.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        //
        // cpoRepresentanteAssinatura
        //
        public void cpoRepresentanteAssinatura_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Follows the same rule as the other fields: Validate throwing is the only way
                // this field is marked invalid.
                this.componRepresentanteAssinatura.Validate(cpoRepresentanteAssinatura.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        //
        // cpoResponsavelConsultaFinanceira
        //
        public void cpoResponsavelConsultaFinanceira_GotFocus(object sender, System.EventArgs e)
        {
            componResponsavelConsultaFinanceira.GotFocus(sender, e);
        }
        public void cpoResponsavelConsultaFinanceira_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Only exceptions cancel. Validate's return value, if it has one, is ignored here.
                this.componResponsavelConsultaFinanceira.Validate(cpoResponsavelConsultaFinanceira.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        //
        // cpoResultadoConsultaFinanceira
        //
        public void cpoResultadoConsultaFinanceira_GotFocus(object sender, System.EventArgs e)
        {
            componResultadoConsultaFinanceira.GotFocus(sender, e);
        }
        public void cpoResultadoConsultaFinanceira_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componResultadoConsultaFinanceira.Validate(cpoResultadoConsultaFinanceira.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        //
        // cpoResponsavelLiberacaoAlcada
        //
        public void cpoResponsavelLiberacaoAlcada_GotFocus(object sender, System.EventArgs e)
        {
            componResponsavelLiberacaoAlcada.GotFocus(sender, e);
        }
        public void cpoResponsavelLiberacaoAlcada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The current text is read at validation time, so it reflects whatever the user
                // typed last.
                this.componResponsavelLiberacaoAlcada.Validate(cpoResponsavelLiberacaoAlcada.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        //
        // cpoResponsavelRenegociacao
        //
        public void cpoResponsavelRenegociacao_GotFocus(object sender, System.EventArgs e)
        {
            componResponsavelRenegociacao.GotFocus(sender, e);
        }
        public void cpoResponsavelRenegociacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componResponsavelRenegociacao.Validate(cpoResponsavelRenegociacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        //
        // cpoResultadoAnaliseDefinitiva
        //
        public void cpoResultadoAnaliseDefinitiva_GotFocus(object sender, System.EventArgs e)
        {
            componResultadoAnaliseDefinitiva.GotFocus(sender, e);
        }
        public void cpoResultadoAnaliseDefinitiva_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Any exception type cancels the event, so a failure inside Validate itself also
                // keeps the user in this field.
                this.componResultadoAnaliseDefinitiva.Validate(cpoResultadoAnaliseDefinitiva.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        //
        // cpoResponsavelAnaliseDefinitiva
        //
        public void cpoResponsavelAnaliseDefinitiva_GotFocus(object sender, System.EventArgs e)
        {
            componResponsavelAnaliseDefinitiva.GotFocus(sender, e);
        }
        public void cpoResponsavelAnaliseDefinitiva_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componResponsavelAnaliseDefinitiva.Validate(cpoResponsavelAnaliseDefinitiva.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        //
        // cpoUtilizaFGTS
        //
        public void cpoUtilizaFGTS_GotFocus(object sender, System.EventArgs e)
        {
            componUtilizaFGTS.GotFocus(sender, e);
        }
        public void cpoUtilizaFGTS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Unlike the text fields, this passes the Checked boolean, so Validate receives
                // true or false rather than a string.
                this.componUtilizaFGTS.Validate(cpoUtilizaFGTS.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        //
        // cpoResponsavelConferencia
        //
        public void cpoResponsavelConferencia_GotFocus(object sender, System.EventArgs e)
        {
            componResponsavelConferencia.GotFocus(sender, e);
        }
        public void cpoResponsavelConferencia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Same throw-means-invalid rule, applied to this field's text.
                this.componResponsavelConferencia.Validate(cpoResponsavelConferencia.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        //
        // componDgAgendamentoMinuta
        //
        public void dgAgendamentoMinuta_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            try
            {
                System.Drawing.Color altColor;
                // FillPre produces the alternate row color that Fill needs, so it must run first.
                // If it throws, Fill and FillPos are both skipped.
                this.componDgAgendamentoMinuta.FillPre(refreshing, out altColor);
                // hasModifiedRows is passed by reference. Fill may set it, and the caller sees
                // whatever value it holds when the method returns, even after an exception.
                this.componDgAgendamentoMinuta.Fill(refreshing, altColor, ref hasModifiedRows);
                // Runs only when FillPre and Fill both completed without throwing.
                this.componDgAgendamentoMinuta.FillPos(refreshing);
            }
            catch (System.Exception exceptionInfo)
            {
                // A zero Number means no error is recorded on the thread yet. Only then is the
                // caught exception wrapped as Unexpected, so an error already raised deeper in the
                // chain keeps its own number and message.
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exceptionInfo.Message, exceptionInfo);
                }
                // Shown in every failure case, whether the error was just raised or was already
                // present. The exception is not rethrown to the caller.
                this.Thread.Presentation.ShowException();
            }
        }
        public void dgAgendamentoMinuta_MountColumns(ref bool hasAppCols)
        {
            try
            {
                this.componDgAgendamentoMinuta.MountColumnsPre();
                // hasAppCols is passed by reference for MountColumns to set. If MountColumnsPre
                // throws, this call never happens and hasAppCols keeps the caller's value.
                this.componDgAgendamentoMinuta.MountColumns(ref hasAppCols);
                this.componDgAgendamentoMinuta.MountColumnsPos();
            }
            catch (System.Exception exceptionInfo)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exceptionInfo.Message, exceptionInfo);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        public System.Windows.Forms.ListViewItem dgAgendamentoMinuta_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
        {
            // Starts as null, so a throw in MountRowPre or MountRow returns null. If only
            // MountRowPos throws, the item already built is still returned.
            System.Windows.Forms.ListViewItem item = null;
            try
            {
                Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
                Brabevex.Collections.BrabevexHashTable appCols;
                // MountRowPre yields the event type and the appCols table that MountRow consumes,
                // and may update modified through its ref parameter.
                this.componDgAgendamentoMinuta.MountRowPre(objRow, out eventType, out appCols, ref modified);
                item = this.componDgAgendamentoMinuta.MountRow(objRow, eventType, appCols, rowIndex);
                // Receives the item MountRow just built, so it can adjust the row after
                // construction.
                this.componDgAgendamentoMinuta.MountRowPos(item);
            }
            catch (System.Exception exceptionInfo)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exceptionInfo.Message, exceptionInfo);
                }
                this.Thread.Presentation.ShowException();
            }
            return item;
        }
        public void dgAgendamentoMinuta_Expand_Click(object sender, System.EventArgs e)
        {
            // The wait cursor is set before the try block, so the finally block restores the
            // cursor however the steps end.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                this.componDgAgendamentoMinuta.ExpandObjectPre();
                this.componDgAgendamentoMinuta.ExpandObject();
                this.componDgAgendamentoMinuta.ExpandObjectPos();
            }
            catch (System.Exception exceptionInfo)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exceptionInfo.Message, exceptionInfo);
                }
                this.Thread.Presentation.ShowException();
            }
            finally
            {
                // Restores the default cursor after success, and also after an error has been
                // shown.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        public void dgAgendamentoMinuta_Undo_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.componDgAgendamentoMinuta.UndoObjectEventPre();
                // UndoObjectEvent returns a row index that is handed to the Pos step, so these
                // calls must stay paired and in this order.
                int rowIndex = this.componDgAgendamentoMinuta.UndoObjectEvent();
                this.componDgAgendamentoMinuta.UndoObjectEventPos(rowIndex);
            }
            catch (System.Exception exceptionInfo)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exceptionInfo.Message, exceptionInfo);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        //
        // componDgAssinaturaFormulario
        //
        public void dgAssinaturaFormulario_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            try
            {
                System.Drawing.Color altColor;
                // Same sequence as the first grid, now on componDgAssinaturaFormulario: the color
                // from FillPre feeds Fill.
                this.componDgAssinaturaFormulario.FillPre(refreshing, out altColor);
                this.componDgAssinaturaFormulario.Fill(refreshing, altColor, ref hasModifiedRows);
                this.componDgAssinaturaFormulario.FillPos(refreshing);
            }
            catch (System.Exception exceptionInfo)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exceptionInfo.Message, exceptionInfo);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        public void dgAssinaturaFormulario_MountColumns(ref bool hasAppCols)
        {
            try
            {
                this.componDgAssinaturaFormulario.MountColumnsPre();
                // If MountColumnsPre throws, hasAppCols keeps the value the caller passed in.
                this.componDgAssinaturaFormulario.MountColumns(ref hasAppCols);
                this.componDgAssinaturaFormulario.MountColumnsPos();
            }
            catch (System.Exception exceptionInfo)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exceptionInfo.Message, exceptionInfo);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        public System.Windows.Forms.ListViewItem dgAssinaturaFormulario_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
        {
            // Null unless MountRow succeeds. The caller must handle a null item after any error in
            // the first two steps.
            System.Windows.Forms.ListViewItem item = null;
            try
            {
                Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
                Brabevex.Collections.BrabevexHashTable appCols;
                this.componDgAssinaturaFormulario.MountRowPre(objRow, out eventType, out appCols, ref modified);
                item = this.componDgAssinaturaFormulario.MountRow(objRow, eventType, appCols, rowIndex);
                this.componDgAssinaturaFormulario.MountRowPos(item);
            }
            catch (System.Exception exceptionInfo)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exceptionInfo.Message, exceptionInfo);
                }
                this.Thread.Presentation.ShowException();
            }
            return item;
        }
        public void dgAssinaturaFormulario_Expand_Click(object sender, System.EventArgs e)
        {
            // Set outside the try block so the finally block below always undoes it.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                this.componDgAssinaturaFormulario.ExpandObjectPre();
                this.componDgAssinaturaFormulario.ExpandObject();
                this.componDgAssinaturaFormulario.ExpandObjectPos();
            }
            catch (System.Exception exceptionInfo)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exceptionInfo.Message, exceptionInfo);
                }
                this.Thread.Presentation.ShowException();
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        public void dgAssinaturaFormulario_Undo_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.componDgAssinaturaFormulario.UndoObjectEventPre();
                // The index from the undo is passed straight to the Pos step, which is skipped if
                // UndoObjectEvent throws.
                int rowIndex = this.componDgAssinaturaFormulario.UndoObjectEvent();
                this.componDgAssinaturaFormulario.UndoObjectEventPos(rowIndex);
            }
            catch (System.Exception exceptionInfo)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exceptionInfo.Message, exceptionInfo);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        #endregion

        #region Parser Invocation Code

        //
        // brabevexObject
        //
        public void brabevexObject_Fill(bool refreshing)
        {
            try
            {
                // The whole-form fill runs Pre, main and Pos with the same refreshing flag. A
                // throw in one step skips the ones after it.
                this.componBrabevexFrm.FillObjectPre(refreshing);
                this.componBrabevexFrm.FillObject(refreshing);
                this.componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (System.Exception exceptionInfo)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exceptionInfo.Message, exceptionInfo);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        public void brabevexObject_LeaveExpansion()
        {
        }
        public void brabevexObject_UpdateTree()
        {
        }
        //
        // brabevexDescLine
        //
        public void brabevexDescLine_Refresh()
        {
            try
            {
                // The text is read from and written back to the same component, so any building of
                // the line happens inside GetDescLine. If GetDescLine throws, SetDescLine is not
                // called.
                string descLine = this.componBrabevexFrm.GetDescLine();
                this.componBrabevexFrm.SetDescLine(descLine);
            }
            catch (System.Exception exceptionInfo)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exceptionInfo.Message, exceptionInfo);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        #endregion

    }
}
