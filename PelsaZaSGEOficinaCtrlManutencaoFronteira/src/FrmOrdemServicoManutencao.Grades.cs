/*
 * Connects the service order form's fields and grids to their compon… helper objects. Field
 * handlers pass focus and validation to a helper, and an exception from validation cancels the
 * edit. Each grid callback for dgConsumo, dgGridMaoObra and dgItens calls Pre, main and Pos on
 * that grid's component in that order, handing values from one step to the next, and sends any
 * exception to Thread.Exception and Thread.Presentation.ShowException instead of letting it
 * escape. Filling the main object also sets btnMarcarTodosComoExecutado and stores a looked-up
 * value for cpoAplicacao in the shared Thread.CustomValue hashtable. The region at the end
 * implements the framework interfaces explicitly by forwarding each member to the base form.
 */
namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
    using PelsaZa.OfficeManager.ControleCl;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using Brabevex.Client;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Context;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Collections;
    using Brabevex.Event;

    public partial class FrmOrdemServicoManutencao : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
    {
        /// <summary>
        /// Validates the typed maintenance type through componTipoManutencaoOS. Any exception from
        /// Validate is swallowed and becomes e.Cancel = true, which in WinForms keeps focus in the
        /// field until a value passes. This handler shows no message of its own.
        /// </summary>
        public void cpoTipoManutencaoOS_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The raw Text is passed unparsed, so an empty field is also checked by the
                // component.
                this.componTipoManutencaoOS.Validate(this.cpoTipoManutencaoOS.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Forwards the focus event unchanged, with the original sender and args, to the field's
        /// component.
        /// </summary>
        public void cpoValorTotalMaterialTerceiro_GotFocus(object sender, EventArgs e)
        {
            this.componValorTotalMaterialTerceiro.GotFocus(sender, e);
        }

        /// <summary>
        /// Same cancel-on-exception pattern as the maintenance type field. A third-party material
        /// total that the component rejects keeps the user in the field.
        /// </summary>
        public void cpoValorTotalMaterialTerceiro_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componValorTotalMaterialTerceiro.Validate(this.cpoValorTotalMaterialTerceiro.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Forwards focus for the third-party service total field to its component, as for the
        /// material total.
        /// </summary>
        public void cpoValorTotalServicoTerceiro_GotFocus(object sender, EventArgs e)
        {
            this.componValorTotalServicoTerceiro.GotFocus(sender, e);
        }

        /// <summary>
        /// Rejects a third-party service total by cancelling validation whenever the component's
        /// Validate throws, whatever the exception type.
        /// </summary>
        public void cpoValorTotalServicoTerceiro_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componValorTotalServicoTerceiro.Validate(this.cpoValorTotalServicoTerceiro.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Fills the dgConsumo grid in three steps. FillPre outputs the color that Fill then uses,
        /// and hasModifiedRows is passed by reference so Fill can report back to the framework
        /// whether rows were changed. FillPos runs only when Fill returns normally.
        /// </summary>
        public void dgConsumo_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            Color color;
            try
            {
                this.componDgConsumo.FillPre(refreshing, out color);
                this.componDgConsumo.Fill(refreshing, color, ref hasModifiedRows);
                this.componDgConsumo.FillPos(refreshing);
            }
            catch (Exception exception)
            {
                // An error is raised as Unexpected only when Number is 0, that is, when nothing
                // has been recorded on the thread yet. An error the component already raised keeps
                // its own code and message and is shown as is.
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                // The error is shown and then swallowed, so the framework call that asked for the
                // fill continues as if it had returned.
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Builds the dgConsumo columns. hasAppCols is passed by reference so MountColumns can tell
        /// the caller whether application-defined columns were added. A failure in MountColumnsPre
        /// skips both later steps.
        /// </summary>
        public void dgConsumo_MountColumns(ref bool hasAppCols)
        {
            try
            {
                this.componDgConsumo.MountColumnsPre();
                this.componDgConsumo.MountColumns(ref hasAppCols);
                this.componDgConsumo.MountColumnsPos();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Builds one ListViewItem for a data row. MountRowPre works out the event type and key for
        /// the row and may set modified. MountRow uses both to create the item at rowIndex, and
        /// MountRowPos adjusts the finished item.
        /// </summary>
        public ListViewItem dgConsumo_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            ListViewItem item = null;
            TELOSOBJECT_EVENT_TYPE telosobject_event_type;
            BrabevexHashTable key;
            try
            {
                this.componDgConsumo.MountRowPre(objRow, out telosobject_event_type, out key, ref modified);
                item = this.componDgConsumo.MountRow(objRow, telosobject_event_type, key, rowIndex);
                this.componDgConsumo.MountRowPos(item);
                return item;
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
                // The value returned here depends on where the failure happened. If MountRowPre or
                // MountRow threw, item is still null. If only MountRowPos threw, the item already
                // built is returned even though its post-processing did not finish.
                return item;
            }
        }

        /// <summary>
        /// Deletes the selected dgConsumo entry. The int from DeleteObject is handed straight to
        /// DeleteObjectPos, so the Pos step sees what the delete produced.
        /// </summary>
        public void dgConsumo_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgConsumo.DeleteObjectPre();
                int num = this.componDgConsumo.DeleteObject();
                this.componDgConsumo.DeleteObjectPos(num);
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Opens the selected dgConsumo entry for editing through the Pre, main and Pos steps. If
        /// EditObjectPre throws, no edit is started.
        /// </summary>
        public void dgConsumo_Edit_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgConsumo.EditObjectPre();
                this.componDgConsumo.EditObject();
                this.componDgConsumo.EditObjectPos();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Expands the selected dgConsumo entry and shows the wait cursor while the expansion runs.
        /// </summary>
        public void dgConsumo_Expand_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The inner try handles and displays errors. The outer finally makes sure the
                // cursor is reset even if showing the exception itself throws.
                try
                {
                    this.componDgConsumo.ExpandObjectPre();
                    this.componDgConsumo.ExpandObject();
                    this.componDgConsumo.ExpandObjectPos();
                }
                catch (Exception exception)
                {
                    if (this.Thread.Exception.Number == 0)
                    {
                        this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                    }
                    this.Thread.Presentation.ShowException();
                }
            }
            finally
            {
                // Runs on both success and failure, so the wait cursor never stays on after this
                // handler.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Creates a new dgConsumo entry. CreateNewObjectPos runs only if both earlier steps
        /// returned normally.
        /// </summary>
        public void dgConsumo_New_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgConsumo.CreateNewObjectPre();
                this.componDgConsumo.CreateNewObject();
                this.componDgConsumo.CreateNewObjectPos();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Undoes the last event on the selected dgConsumo entry. The count or code returned by
        /// UndoObjectEvent is passed to UndoObjectEventPos.
        /// </summary>
        public void dgConsumo_Undo_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgConsumo.UndoObjectEventPre();
                int num = this.componDgConsumo.UndoObjectEvent();
                this.componDgConsumo.UndoObjectEventPos(num);
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Same three-step fill as dgConsumo, but on componDgGridMaoObra. The color from FillPre
        /// and the hasModifiedRows flag flow the same way.
        /// </summary>
        public void dgGridMaoObra_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            Color color;
            try
            {
                this.componDgGridMaoObra.FillPre(refreshing, out color);
                this.componDgGridMaoObra.Fill(refreshing, color, ref hasModifiedRows);
                this.componDgGridMaoObra.FillPos(refreshing);
            }
            catch (Exception exception)
            {
                // Reuses the rule that only a thread with no recorded error (Number 0) gets a new
                // Unexpected error before it is shown.
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Builds the dgGridMaoObra columns. hasAppCols returns to the caller whatever MountColumns
        /// set.
        /// </summary>
        public void dgGridMaoObra_MountColumns(ref bool hasAppCols)
        {
            try
            {
                this.componDgGridMaoObra.MountColumnsPre();
                this.componDgGridMaoObra.MountColumns(ref hasAppCols);
                this.componDgGridMaoObra.MountColumnsPos();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Row builder for dgGridMaoObra. It returns null if the item could not be created, or the
        /// partly processed item if only MountRowPos failed.
        /// </summary>
        public ListViewItem dgGridMaoObra_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            ListViewItem item = null;
            TELOSOBJECT_EVENT_TYPE telosobject_event_type;
            BrabevexHashTable key;
            try
            {
                this.componDgGridMaoObra.MountRowPre(objRow, out telosobject_event_type, out key, ref modified);
                item = this.componDgGridMaoObra.MountRow(objRow, telosobject_event_type, key, rowIndex);
                this.componDgGridMaoObra.MountRowPos(item);
                return item;
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
                return item;
            }
        }

        /// <summary>
        /// Delete on dgGridMaoObra. The result of DeleteObject goes to DeleteObjectPos, as in the
        /// other grids.
        /// </summary>
        public void dgGridMaoObra_Delete_Click(object sender, EventArgs e)
        {
            try
            {

                this.componDgGridMaoObra.DeleteObjectPre();
                int num = this.componDgGridMaoObra.DeleteObject();
                this.componDgGridMaoObra.DeleteObjectPos(num);
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Edit on dgGridMaoObra through its component's Pre, main and Pos steps.
        /// </summary>
        public void dgGridMaoObra_Edit_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgGridMaoObra.EditObjectPre();
                this.componDgGridMaoObra.EditObject();
                this.componDgGridMaoObra.EditObjectPos();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Expand on dgGridMaoObra, with the wait cursor restored in finally whatever the outcome.
        /// </summary>
        public void dgGridMaoObra_Expand_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                try
                {
                    this.componDgGridMaoObra.ExpandObjectPre();
                    this.componDgGridMaoObra.ExpandObject();
                    this.componDgGridMaoObra.ExpandObjectPos();
                }
                catch (Exception exception)
                {
                    if (this.Thread.Exception.Number == 0)
                    {
                        this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                    }
                    this.Thread.Presentation.ShowException();
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// New entry on dgGridMaoObra. A failure in any step stops the later steps and is shown to
        /// the user.
        /// </summary>
        public void dgGridMaoObra_New_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgGridMaoObra.CreateNewObjectPre();
                this.componDgGridMaoObra.CreateNewObject();
                this.componDgGridMaoObra.CreateNewObjectPos();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Undo on dgGridMaoObra. The value from UndoObjectEvent feeds UndoObjectEventPos.
        /// </summary>
        public void dgGridMaoObra_Undo_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgGridMaoObra.UndoObjectEventPre();
                int num = this.componDgGridMaoObra.UndoObjectEvent();
                this.componDgGridMaoObra.UndoObjectEventPos(num);
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Fill for dgItens, with the same color hand-off from FillPre to Fill and the by-reference
        /// modified flag.
        /// </summary>
        public void dgItens_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            Color color;
            try
            {
                this.componDgItens.FillPre(refreshing, out color);
                this.componDgItens.Fill(refreshing, color, ref hasModifiedRows);
                this.componDgItens.FillPos(refreshing);
            }
            catch (Exception exception)
            {
                // As in the other grids, an exception becomes an Unexpected error only if the
                // thread has no error number yet.
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Column setup for dgItens. hasAppCols is reported back by reference.
        /// </summary>
        public void dgItens_MountColumns(ref bool hasAppCols)
        {
            try
            {
                this.componDgItens.MountColumnsPre();
                this.componDgItens.MountColumns(ref hasAppCols);
                this.componDgItens.MountColumnsPos();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Row builder for dgItens. On failure the returned item is null or unfinished, depending
        /// on which step threw.
        /// </summary>
        public ListViewItem dgItens_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            ListViewItem item = null;
            TELOSOBJECT_EVENT_TYPE telosobject_event_type;
            BrabevexHashTable key;
            try
            {
                this.componDgItens.MountRowPre(objRow, out telosobject_event_type, out key, ref modified);
                item = this.componDgItens.MountRow(objRow, telosobject_event_type, key, rowIndex);
                this.componDgItens.MountRowPos(item);
                return item;
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
                return item;
            }
        }

        /// <summary>
        /// Delete on dgItens. The value from DeleteObject is passed on to DeleteObjectPos.
        /// </summary>
        public void dgItens_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgItens.DeleteObjectPre();
                int num = this.componDgItens.DeleteObject();
                this.componDgItens.DeleteObjectPos(num);
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Edit on dgItens through the component's three edit steps.
        /// </summary>
        public void dgItens_Edit_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgItens.EditObjectPre();
                this.componDgItens.EditObject();
                this.componDgItens.EditObjectPos();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Expand on dgItens. The outer finally returns the cursor to default even if error display
        /// fails.
        /// </summary>
        public void dgItens_Expand_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                try
                {
                    this.componDgItens.ExpandObjectPre();
                    this.componDgItens.ExpandObject();
                    this.componDgItens.ExpandObjectPos();
                }
                catch (Exception exception)
                {
                    if (this.Thread.Exception.Number == 0)
                    {
                        this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                    }
                    this.Thread.Presentation.ShowException();
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// New entry on dgItens. A failure in any step skips the steps after it.
        /// </summary>
        public void dgItens_New_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgItens.CreateNewObjectPre();
                this.componDgItens.CreateNewObject();
                this.componDgItens.CreateNewObjectPos();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Undo on dgItens. The result of UndoObjectEvent is passed to the Pos step.
        /// </summary>
        public void dgItens_Undo_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgItens.UndoObjectEventPre();
                int num = this.componDgItens.UndoObjectEvent();
                this.componDgItens.UndoObjectEventPos(num);
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Refreshes the description line by reading it from componBrabevexFrm and writing the same
        /// text back through SetDescLine. A failure is shown and swallowed like the grid callbacks.
        /// </summary>
        public void brabevexDescLine_Refresh()
        {
            try
            {
                string descLine = this.componBrabevexFrm.GetDescLine();
                this.componBrabevexFrm.SetDescLine(descLine);
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Fills the main form object in Pre, main and Pos steps, then updates form-specific state.
        /// The extra steps run only after all three fill steps succeed.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
            try
            {
                this.componBrabevexFrm.FillObjectPre(refreshing);
                this.componBrabevexFrm.FillObject(refreshing);
                this.componBrabevexFrm.FillObjectPos(refreshing);

                // The mark-all-as-executed button is usable only while the form is in create or
                // edit mode, as Utilidades reports for FormCompon. In any other mode it is
                // disabled on each fill.
                btnMarcarTodosComoExecutado.Enabled = Utilidades.ModoCriacao(this.FormCompon) || Utilidades.ModoEdicao(this.FormCompon);
                // Runs after the fill so that cpoAplicacao already holds the loaded value. An
                // exception from the lookup or from the CustomValue cast lands in this method's
                // catch.
                AdicionarCentroResultadoThread();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Empty handler: leaving an expansion triggers no work on this form.
        /// </summary>
        public void brabevexObject_LeaveExpansion()
        {
        }

        /// <summary>
        /// Empty handler: tree update requests are accepted and ignored.
        /// </summary>
        public void brabevexObject_UpdateTree()
        {
        }

        // Methods
        private string ObterCentroResultadoAplicacao(string ekAplicacaoPatrimonial)
        {
            // Looks up a value for an asset application key by running a named operation through
            // componBrabevexFrm, and returns it as a string.
            String retorno;

            // The single parameter travels under the name ekAplicacaoPatrimonial, which the called
            // operation reads.
            BrabevexHashTable hashParam = new BrabevexHashTable(1);
            hashParam["ekAplicacaoPatrimonial"] = ekAplicacaoPatrimonial;

            // The hashtable is converted into the DataSet form that ProcessOperation expects as
            // input.
            DataSet pesqDataSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(hashParam);
            DataSet returnset = componBrabevexFrm.ProcessOperation("ObterCentroResultadoAplicacao2217", pesqDataSet);
            // GetReturnedValue pulls the result out of the returned DataSet. Convert.ToString
            // turns a null result into an empty string, so callers never receive null from here.
            retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnset));

            // The parameter objects are disposed only after the result has been read from the
            // returned set.
            hashParam.Dispose();
            hashParam = null;
            pesqDataSet.Dispose();
            pesqDataSet = null;

            return retorno;
        }

        /// <summary>
        /// Same round trip as the result center lookup, but keyed by the numeric application id.
        /// The int is stored as a parameter and the result comes back as a string.
        /// </summary>
        private string ObterPrioridade(int idAplicacaoPatrimonial)
        {
            String retorno;

            BrabevexHashTable hashParam = new BrabevexHashTable(1);
            // The parameter is named idAplicacaoPatrimonial and holds an int, not the text key
            // used by ObterCentroResultadoAplicacao.
            hashParam["idAplicacaoPatrimonial"] = idAplicacaoPatrimonial;

            DataSet pesqDataSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(hashParam);
            DataSet returnset = componBrabevexFrm.ProcessOperation("ObterPrioridade1989", pesqDataSet);
            retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnset));

            hashParam.Dispose();
            hashParam = null;
            pesqDataSet.Dispose();
            pesqDataSet = null;


            return retorno;
        }

        /// <summary>
        /// Fetches the default maintenance type. It sends an empty parameter set, since the
        /// operation takes no input, and returns the result as a string.
        /// </summary>
        private string ObterTipoManutencaoPadrao()
        {
            String retorno;

            // No entries are added; the empty hashtable still goes through MountParametersSet so
            // ProcessOperation gets a well-formed input DataSet.
            BrabevexHashTable hashParam = new BrabevexHashTable(1);

            DataSet pesqDataSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(hashParam);
            DataSet returnset = componBrabevexFrm.ProcessOperation("ObterTipoManutencaoPadrao1991", pesqDataSet);
            retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnset));

            hashParam.Dispose();
            hashParam = null;
            pesqDataSet.Dispose();
            pesqDataSet = null;

            return retorno;
        }

        /// <summary>
        /// Stores the result center looked up for the application currently in cpoAplicacao in
        /// Thread.CustomValue, which must already be a Hashtable. Code sharing the same Thread can
        /// then read it under this key.
        /// </summary>
        private void AdicionarCentroResultadoThread()
        {
            // An empty application field skips the lookup and leaves whatever value the key
            // already held in place. Any non-empty text, even blanks, is looked up.
            if (!this.cpoAplicacao.Text.Equals(string.Empty))
            {
                ((Hashtable)Thread.CustomValue)["frmOrdemsSwrvicoManutencaoAplicacaoCentroResultado"] = ObterCentroResultadoAplicacao(this.cpoAplicacao.Text);
            }
        }

        #region Brabevex generated interface implementation
        /// <summary>
        /// Explicit interface members from here to the end of the region each return or assign the
        /// matching base-form member unchanged, so callers that hold the form through
        /// IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex or IFrmBrabevexNet see the same
        /// controls and values as the base form.
        /// </summary>
        System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexSearchCtrl
        {
            get
            {
                return base.BrabevexSearchCtrl;
            }
        }

        System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
        {
            get
            {
                return base.BrabevexAdSearchCtrl;
            }
        }

        System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl
        {
            get
            {
                return base.BrabevexDeleteCtrl;
            }
        }

        System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexSaveCtrl
        {
            get
            {
                return base.BrabevexSaveCtrl;
            }
        }

        System.Windows.Forms.Button IFrmBrabevexDataEntry.BrabevexEditCtrl
        {
            get
            {
                return base.BrabevexEditCtrl;
            }
        }

        /// <summary>
        /// The navigation controls for IFrmBrabevexData (new, undo, first, previous, next, last,
        /// label, panel) forward to the base form in the same way.
        /// </summary>
        System.Windows.Forms.Button IFrmBrabevexData.BrabevexNewCtrl
        {
            get
            {
                return base.BrabevexNewCtrl;
            }
        }

        System.Windows.Forms.Button IFrmBrabevexData.BrabevexUndoCtrl
        {
            get
            {
                return base.BrabevexUndoCtrl;
            }
        }

        System.Windows.Forms.Button IFrmBrabevexData.BrabevexLastCtrl
        {
            get
            {
                return base.BrabevexLastCtrl;
            }
        }

        System.Windows.Forms.Button IFrmBrabevexData.BrabevexPreviousCtrl
        {
            get
            {
                return base.BrabevexPreviousCtrl;
            }
        }

        System.Windows.Forms.Button IFrmBrabevexData.BrabevexNextCtrl
        {
            get
            {
                return base.BrabevexNextCtrl;
            }
        }

        System.Windows.Forms.Button IFrmBrabevexData.BrabevexFirstCtrl
        {
            get
            {
                return base.BrabevexFirstCtrl;
            }
        }

        System.Windows.Forms.Label IFrmBrabevexData.BrabevexNavLabelCtrl
        {
            get
            {
                return base.BrabevexNavLabelCtrl;
            }
        }

        System.Windows.Forms.Panel IFrmBrabevexData.BrabevexNavCtrl
        {
            get
            {
                return base.BrabevexNavCtrl;
            }
        }

        /// <summary>
        /// IFrmBrabevex members expose the form name and header, action, state and description-line
        /// controls from the base form.
        /// </summary>
        string IFrmBrabevex.BrabevexFormName
        {
            get
            {
                return base.BrabevexFormName;
            }
        }

        System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl
        {
            get
            {
                return base.BrabevexFormLabelCtrl;
            }
        }

        System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl
        {
            get
            {
                return base.BrabevexActionsCtrl;
            }
        }

        System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl
        {
            get
            {
                return base.BrabevexDescLineCtrl;
            }
        }

        System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl
        {
            get
            {
                return base.BrabevexStateCtrl;
            }
        }

        /// <summary>
        /// Accept and cancel buttons are the only IFrmBrabevex members that can be set, and writes
        /// go straight to the base properties.
        /// </summary>
        System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
        {
            get
            {
                return base.BrabevexAcceptCtrl;
            }
            set
            {
                base.BrabevexAcceptCtrl = value;
            }
        }

        System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl
        {
            get
            {
                return base.BrabevexCancelCtrl;
            }
            set
            {
                base.BrabevexCancelCtrl = value;
            }
        }

        /// <summary>
        /// The IFrmBrabevexNet window operations call the base Form methods directly: Hide, Show,
        /// ShowDialog, Close and the layout suspend and resume.
        /// </summary>
        void IFrmBrabevexNet.Hide()
        {
            base.Hide();
        }

        void IFrmBrabevexNet.Show()
        {
            base.Show();
        }

        System.Windows.Forms.DialogResult IFrmBrabevexNet.ShowDialog()
        {
            return base.ShowDialog();
        }

        void IFrmBrabevexNet.Close()
        {
            base.Close();
        }

        void IFrmBrabevexNet.SuspendLayout()
        {
            base.SuspendLayout();
        }

        /// <summary>
        /// The bool is passed through as the performLayout argument of Control.ResumeLayout.
        /// </summary>
        void IFrmBrabevexNet.ResumeLayout(bool a)
        {
            base.ResumeLayout(a);
        }

        /// <summary>
        /// The window placement, border, location, MDI parent, dialog result and size properties
        /// read and write the base Form values with no extra logic.
        /// </summary>
        System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition
        {
            get
            {
                return base.StartPosition;
            }
            set
            {
                base.StartPosition = value;
            }
        }

        System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle
        {
            get
            {
                return base.FormBorderStyle;
            }
            set
            {
                base.FormBorderStyle = value;
            }
        }

        System.Drawing.Point IFrmBrabevexNet.Location
        {
            get
            {
                return base.Location;
            }
            set
            {
                base.Location = value;
            }
        }

        System.Windows.Forms.Form IFrmBrabevexNet.MdiParent
        {
            get
            {
                return base.MdiParent;
            }
            set
            {
                base.MdiParent = value;
            }
        }

        System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult
        {
            get
            {
                return base.DialogResult;
            }
            set
            {
                base.DialogResult = value;
            }
        }

        /// <summary>
        /// Toolbar, footer, close, help, tooltip and footer message and sign controls are read-only
        /// and come from the base form.
        /// </summary>
        System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl
        {
            get
            {
                return base.BrabevexTools1Ctrl;
            }
        }

        System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl
        {
            get
            {
                return base.BrabevexTools2Ctrl;
            }
        }

        System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl
        {
            get
            {
                return base.BrabevexTools3Ctrl;
            }
        }

        System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl
        {
            get
            {
                return base.BrabevexFooterCtrl;
            }
        }

        System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl
        {
            get
            {
                return base.BrabevexCloseCtrl;
            }
        }

        System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl
        {
            get
            {
                return base.BrabevexHelpCtrl;
            }
        }

        System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl
        {
            get
            {
                return base.BrabevexTipCtrl;
            }
        }

        System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
        {
            get
            {
                return base.BrabevexFooterMsgCtrl;
            }
        }

        System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
        {
            get
            {
                return base.BrabevexFooterSignCtrl;
            }
        }

        /// <summary>
        /// Exposes the base form's FormControls collection through the interface.
        /// </summary>
        System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls
        {
            get
            {
                return base.FormControls;
            }
        }

        System.Drawing.Size IFrmBrabevexNet.Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
            }
        }
        #endregion
    }
}
