/*
 * Event handlers for a data-entry form pass each UI event on to framework component objects,
 * mostly in a fixed Pre, main and Pos call sequence. The currency fields hand focus and validation
 * to their per-field components, and a failed validation cancels the event. The two grids,
 * componDgAgendamentoMinuta and componDgAssinaturaFormulario, get their fill, column, row and
 * toolbar actions routed to their components. Every handler catches all exceptions, registers a
 * generic error on Thread.Exception only when none is pending, and then shows it. Creating a new
 * scheduling entry first checks the certificate date, then writes context values into the form's
 * activation CustomValue hashtable before the grid component creates the object.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Collections;

using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;

using Brabevex.Collections;
using Brabevex.Context;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    public partial class FrmAgendamentoMinuta : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
    {
        /// <summary>
        /// Releases the designer-held components only on an explicit dispose (disposing true) and
        /// only when the container exists, so finalizer-driven calls and forms without components
        /// skip it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            // Runs after the local cleanup so the base form still releases its own resources
            // whichever branch was taken above.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Any exception from the component's Validate, whatever its type, sets e.Cancel, which in
        /// WinForms keeps focus on the field; the exception is discarded, so this handler shows no
        /// message itself.
        /// </summary>
        public void cpoValorAvaliacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { this.componValorAvaliacao.Validate(this.cpoValorAvaliacao.Text); }
            catch { e.Cancel = true; }
        }

        /// <summary>
        /// Forwards the focus event unchanged to the field's component, together with the original
        /// sender and arguments.
        /// </summary>
        public void cpoValorFinanciamento_GotFocus(object sender, System.EventArgs e)
        {
            this.componValorFinanciamento.GotFocus(sender, e);
        }

        public void cpoValorFinanciamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { this.componValorFinanciamento.Validate(this.cpoValorFinanciamento.Text); }
            catch { e.Cancel = true; }
        }

        public void cpoValorParcela_GotFocus(object sender, System.EventArgs e)
        {
            this.componValorParcela.GotFocus(sender, e);
        }

        public void cpoValorParcela_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { this.componValorParcela.Validate(this.cpoValorParcela.Text); }
            catch { e.Cancel = true; }
        }

        public void cpoValorSubsidio_GotFocus(object sender, System.EventArgs e)
        {
            this.componValorSubsidio.GotFocus(sender, e);
        }

        public void cpoValorSubsidio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { this.componValorSubsidio.Validate(this.cpoValorSubsidio.Text); }
            catch { e.Cancel = true; }
        }

        /// <summary>
        /// FillPre must run first because it produces the colour passed into Fill. hasModifiedRows
        /// is passed by reference, so whatever the component sets reaches the caller.
        /// </summary>
        public void dgAgendamentoMinuta_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            try
            {
                System.Drawing.Color color;
                this.componDgAgendamentoMinuta.FillPre(refreshing, out color);
                this.componDgAgendamentoMinuta.Fill(refreshing, color, ref hasModifiedRows);
                this.componDgAgendamentoMinuta.FillPos(refreshing);
            }
            catch (System.Exception exception)
            {
                // Number 0 means no error is registered yet, so only then is a generic Unexpected
                // error raised that wraps this exception. An error already raised before the
                // throw, such as the one from ValidarPreenchimentoDataCertidaoMatricula, is kept
                // and shown instead of being replaced.
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// hasAppCols is passed by reference through MountColumns, so the caller learns what the
        /// component reports. The Pre and Pos calls bracket it in the same order as the other grid
        /// actions.
        /// </summary>
        public void dgAgendamentoMinuta_MountColumns(ref bool hasAppCols)
        {
            try
            {
                this.componDgAgendamentoMinuta.MountColumnsPre();
                this.componDgAgendamentoMinuta.MountColumns(ref hasAppCols);
                this.componDgAgendamentoMinuta.MountColumnsPos();
            }
            catch (System.Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// MountRowPre supplies the event type and custom values that MountRow consumes. If Pre or
        /// MountRow throws, item stays null and the caller receives null after the error is shown.
        /// If only MountRowPos throws, the already built item is still returned.
        /// </summary>
        public System.Windows.Forms.ListViewItem dgAgendamentoMinuta_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
        {
            System.Windows.Forms.ListViewItem item = null;
            try
            {
                Brabevex.Event.TELOSOBJECT_EVENT_TYPE objAction;
                Brabevex.Collections.BrabevexHashTable customValue;
                this.componDgAgendamentoMinuta.MountRowPre(objRow, out objAction, out customValue, ref modified);

                item = this.componDgAgendamentoMinuta.MountRow(objRow, objAction, customValue, rowIndex);

                this.componDgAgendamentoMinuta.MountRowPos(item);
            }
            catch (System.Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                this.Thread.Presentation.ShowException();
            }
            return item;
        }

        /// <summary>
        /// The integer returned by DeleteObject is handed to DeleteObjectPos, which receives the
        /// outcome of the deletion.
        /// </summary>
        public void dgAgendamentoMinuta_Delete_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.componDgAgendamentoMinuta.DeleteObjectPre();
                int returnValue = this.componDgAgendamentoMinuta.DeleteObject();
                this.componDgAgendamentoMinuta.DeleteObjectPos(returnValue);
            }
            catch (System.Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// The edit sequence uses the same Pre, main and Pos order. Nothing is returned, and the
        /// Pos step takes no result.
        /// </summary>
        public void dgAgendamentoMinuta_Edit_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.componDgAgendamentoMinuta.EditObjectPre();
                this.componDgAgendamentoMinuta.EditObject();
                this.componDgAgendamentoMinuta.EditObjectPos();
            }
            catch (System.Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// The wait cursor is set before the try, and the finally block restores it even when an
        /// error is caught and displayed.
        /// </summary>
        public void dgAgendamentoMinuta_Expand_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                this.componDgAgendamentoMinuta.ExpandObjectPre();
                this.componDgAgendamentoMinuta.ExpandObject();
                this.componDgAgendamentoMinuta.ExpandObjectPos();
            }
            catch (System.Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                this.Thread.Presentation.ShowException();
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// The certificate date check runs first. If it throws, control jumps to the catch, so no
        /// CustomValue entry is written and no object is created.
        /// </summary>
        public void dgAgendamentoMinuta_New_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.ValidarPreenchimentoDataCertidaoMatricula();

                ((System.Collections.Hashtable)((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)this.FormCompon).ActivationInfo.CustomValue)["DadoAgendamentoLoja"] = "";
                ((System.Collections.Hashtable)((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)this.FormCompon).ActivationInfo.CustomValue)["DadoAgendamentoCorretor"] = "";
                ((System.Collections.Hashtable)((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)this.FormCompon).ActivationInfo.CustomValue)["DadoAgendamentoProspeccao"] = this.cpoProspeccaoFunil.Text;
                ((System.Collections.Hashtable)((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)this.FormCompon).ActivationInfo.CustomValue)["DadoAgendamentoResponsavel"] = this.ObterResponsavel();

                // By this point the four keys are in the activation CustomValue, with store and
                // broker cleared to empty strings, prospect taken from the field and the
                // responsible person fetched from the server. The create sequence therefore sees
                // current values. If ObterResponsavel throws, the first three keys are already
                // written but nothing is created.
                this.componDgAgendamentoMinuta.CreateNewObjectPre();
                this.componDgAgendamentoMinuta.CreateNewObject();
                this.componDgAgendamentoMinuta.CreateNewObjectPos();
            }
            catch (System.Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// The result of UndoObjectEvent is forwarded to UndoObjectEventPos, as in the delete
        /// sequence.
        /// </summary>
        public void dgAgendamentoMinuta_Undo_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.componDgAgendamentoMinuta.UndoObjectEventPre();
                int returnValue = this.componDgAgendamentoMinuta.UndoObjectEvent();
                this.componDgAgendamentoMinuta.UndoObjectEventPos(returnValue);
            }
            catch (System.Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Mirrors the first grid's fill: the Pre step yields the colour, and the modified-rows
        /// flag goes through by reference.
        /// </summary>
        public void dgAssinaturaFormulario_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            try
            {
                System.Drawing.Color color;
                this.componDgAssinaturaFormulario.FillPre(refreshing, out color);
                this.componDgAssinaturaFormulario.Fill(refreshing, color, ref hasModifiedRows);
                this.componDgAssinaturaFormulario.FillPos(refreshing);
            }
            catch (System.Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                this.Thread.Presentation.ShowException();
            }
        }

        public void dgAssinaturaFormulario_MountColumns(ref bool hasAppCols)
        {
            try
            {
                this.componDgAssinaturaFormulario.MountColumnsPre();
                this.componDgAssinaturaFormulario.MountColumns(ref hasAppCols);
                this.componDgAssinaturaFormulario.MountColumnsPos();
            }
            catch (System.Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Same null-on-error contract as the other grid's row builder: null when Pre or MountRow
        /// fails, the built item when only Pos fails.
        /// </summary>
        public System.Windows.Forms.ListViewItem dgAssinaturaFormulario_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
        {
            System.Windows.Forms.ListViewItem item = null;
            try
            {
                Brabevex.Event.TELOSOBJECT_EVENT_TYPE objAction;
                Brabevex.Collections.BrabevexHashTable customValue;
                this.componDgAssinaturaFormulario.MountRowPre(objRow, out objAction, out customValue, ref modified);

                item = this.componDgAssinaturaFormulario.MountRow(objRow, objAction, customValue, rowIndex);

                this.componDgAssinaturaFormulario.MountRowPos(item);
            }
            catch (System.Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                this.Thread.Presentation.ShowException();
            }
            return item;
        }

        /// <summary>
        /// The wait cursor is restored in finally, as in the other grid's expand handler.
        /// </summary>
        public void dgAssinaturaFormulario_Expand_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                this.componDgAssinaturaFormulario.ExpandObjectPre();
                this.componDgAssinaturaFormulario.ExpandObject();
                this.componDgAssinaturaFormulario.ExpandObjectPos();
            }
            catch (System.Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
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
                int returnValue = this.componDgAssinaturaFormulario.UndoObjectEvent();
                this.componDgAssinaturaFormulario.UndoObjectEventPos(returnValue);
            }
            catch (System.Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Reads the component's current description line and writes it straight back through
        /// SetDescLine, re-applying it to the form.
        /// </summary>
        public void brabevexDescLine_Refresh()
        {
            try
            {
                string descLine = this.componBrabevexFrm.GetDescLine();
                this.componBrabevexFrm.SetDescLine(descLine);
            }
            catch (System.Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Passes the refreshing flag unchanged to all three fill steps, so Pre, main and Pos all
        /// see the same mode.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
            try
            {
                this.componBrabevexFrm.FillObjectPre(refreshing);
                this.componBrabevexFrm.FillObject(refreshing);
                this.componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (System.Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                this.Thread.Presentation.ShowException();
            }
        }

        public void brabevexObject_LeaveExpansion()
        {
        }

        public void brabevexObject_UpdateTree()
        {
        }

        /// <summary>
        /// Builds a parameter set from a hashtable that stays empty, with capacity 1, and runs the
        /// named server operation through FormCompon. The single returned value is converted to a
        /// string. Each click on New in the first grid makes this call.
        /// </summary>
        private string ObterResponsavel()
        {
            BrabevexHashTable input = new BrabevexHashTable(1);
            DataSet parametersSet = Thread.RMDataBroker.MountParametersSet(input);
            DataSet ds = this.FormCompon.ProcessOperation("ObterResponsavel3287", parametersSet);
            string responsavel = Convert.ToString(Thread.RMDataBroker.GetReturnedValue(ds));
            // The parameter objects are disposed only after the result has been read from the
            // returned data set.
            input.Dispose();
            input = null;
            parametersSet.Dispose();
            parametersSet = null;
            return responsavel;
        }

        /// <summary>
        /// Sets a true flag under "DesabilitarNovoAgendamento" in the given activation info's
        /// CustomValue. The cast throws InvalidCastException if CustomValue is not a Hashtable.
        /// </summary>
        private void DesabilitarNovoDentroFormularioAgendamento(BrabevexActivationInfo activationInfo)
        {
            ((System.Collections.Hashtable)activationInfo.CustomValue)["DesabilitarNovoAgendamento"] = true;
        }

        /// <summary>
        /// Compares with String.Empty exactly, so a field holding only spaces counts as filled and
        /// passes.
        /// </summary>
        private void ValidarPreenchimentoDataCertidaoMatricula()
        {
            if (cpoDataCertidaoMatricula.Text == String.Empty)
            {
                // Registers error code 1 on Thread.Exception before throwing. The caller's catch
                // then sees a nonzero Number and shows this message rather than a generic one. The
                // throw carries FullDescription, which also stops the rest of the caller's try
                // block.
                Thread.Exception.Raise("OfficeManager", 1, "Somente é permitido agendar quando o campo \"Data Certidão Matrícula\" da tela Matrícula e Ônus estiver preenchida.");
                throw new Exception(Thread.Exception.FullDescription);
            }
        }
    }
}
