/*
 * Connects the form's detail grids and main object to the framework's grid and form components,
 * and adds server-side checks, a percentage recalculation and the explicit interface properties.
 * Each grid handler forwards a click or a framework callback to its component as a Pre, main and
 * Pos call, in that order, and feeds values produced by one step into the next. Every event
 * handler catches any exception. It wraps the exception as the generic unknown client error only
 * when no error number is already set on the thread, shows it, and does not rethrow. The object
 * fill path recomputes cpoPercentualImpostos by stepping through the expanded entry form of
 * componDgImpostos. The business helpers send named operations through the thread's data broker
 * and have no catch of their own.
 */
using System;
using System.Collections;
using Brabevex.Context;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Brabevex.Event;
using Brabevex.Collections;
using System.Resources;
using Brabevex.Security;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira
{
	public partial class FrmContrato : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexData
	{
        #region Methods
        #region Events Methods for componentDgImpostos

        /// <summary>
        /// Creates a new row in componDgImpostos by running CreateNewObjectPre, CreateNewObject and
        /// CreateNewObjectPos in that order. If one step throws, the steps after it are skipped and
        /// the error is shown instead of propagating to the click event.
        /// </summary>
        public void dgImpostos_New_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgImpostos.CreateNewObjectPre();
                this.componDgImpostos.CreateNewObject();
                this.componDgImpostos.CreateNewObjectPos();
            }
            catch (Exception exc)
            {
                // A zero Number means no error has been recorded on the thread yet. The failure is
                // then wrapped as the unknown client error, carrying the original message and
                // exception. An error that is already raised keeps its own number and text.
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                // Displays the error now held by the thread; the exception is swallowed here, so
                // the click handler returns normally.
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Undoes the pending change on the current componDgImpostos row. The integer returned by
        /// UndoObjectEvent is handed to UndoObjectEventPos, so the Pos step can react to the
        /// outcome the component reports.
        /// </summary>
        public void dgImpostos_Undo_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgImpostos.UndoObjectEventPre();
                int retValue = this.componDgImpostos.UndoObjectEvent();
                this.componDgImpostos.UndoObjectEventPos(retValue);
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        #endregion

        #region Events Methods for componentDgListaEquipamentos

        /// <summary>
        /// Fills componDgListaEquipamentos. FillPre produces the row colour that Fill then uses,
        /// and hasModifiedRows passes by reference through Fill back to the caller. If FillPre
        /// throws, Fill never runs and the flag keeps the value the caller passed in.
        /// </summary>
        public void dgListaEquipamentos_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            // Default value needed only to satisfy definite assignment; FillPre overwrites it
            // through its out parameter.
            Color rowColor = new Color();
            try
            {
                this.componDgListaEquipamentos.FillPre(refreshing, out rowColor);
                this.componDgListaEquipamentos.Fill(refreshing, rowColor, ref hasModifiedRows);
                this.componDgListaEquipamentos.FillPos(refreshing);
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Builds the columns of componDgListaEquipamentos between the Pre and Pos steps, and
        /// returns hasAppCols to the caller through the reference parameter as MountColumns leaves
        /// it.
        /// </summary>
        public void dgListaEquipamentos_MountColumns(ref bool hasAppCols)
        {
            try
            {
                this.componDgListaEquipamentos.MountColumnsPre();
                this.componDgListaEquipamentos.MountColumns(ref hasAppCols);
                this.componDgListaEquipamentos.MountColumnsPos();
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Turns one data row into a list view item for componDgListaEquipamentos. MountRowPre
        /// works out the row's event type and attribute list and may update modified. MountRow uses
        /// those values together with rowIndex to create the item, which MountRowPos then receives.
        /// </summary>
        public ListViewItem dgListaEquipamentos_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            // Stays null when MountRowPre or MountRow throws, so the caller gets null for a row
            // that failed to build.
            ListViewItem listViewRow = null;
            // Default enum value, replaced by MountRowPre's out parameter before MountRow reads
            // it.
            TELOSOBJECT_EVENT_TYPE eventType = new TELOSOBJECT_EVENT_TYPE();
            BrabevexHashTable attribList = null;

            try
            {
                this.componDgListaEquipamentos.MountRowPre(objRow, out eventType, out attribList, ref modified);
                listViewRow = this.componDgListaEquipamentos.MountRow(objRow, eventType, attribList, rowIndex);
                this.componDgListaEquipamentos.MountRowPos(listViewRow);
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }

            // Reached after a caught error as well; if only MountRowPos failed, the item MountRow
            // built is still returned.
            return listViewRow;
        }

        /// <summary>
        /// Deletes the selected componDgListaEquipamentos row; the integer result of DeleteObject
        /// is forwarded to DeleteObjectPos.
        /// </summary>
        public void dgListaEquipamentos_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgListaEquipamentos.DeleteObjectPre();
                int retValue = this.componDgListaEquipamentos.DeleteObject();
                this.componDgListaEquipamentos.DeleteObjectPos(retValue);
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Opens the selected componDgListaEquipamentos row for editing through the Pre, edit and
        /// Pos steps.
        /// </summary>
        public void dgListaEquipamentos_Edit_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgListaEquipamentos.EditObjectPre();
                this.componDgListaEquipamentos.EditObject();
                this.componDgListaEquipamentos.EditObjectPos();
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Expands the selected componDgListaEquipamentos row. The wait cursor is set before the
        /// first step and reset in the finally block, so it is restored whether the expansion
        /// succeeds or fails.
        /// </summary>
        public void dgListaEquipamentos_Expand_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                this.componDgListaEquipamentos.ExpandObjectPre();
                this.componDgListaEquipamentos.ExpandObject();
                this.componDgListaEquipamentos.ExpandObjectPos();
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
            finally
            {
                // In finally, so the default cursor also returns after the catch block has handled
                // a failure.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Adds a new row to componDgListaEquipamentos with the same three-step create sequence
        /// used for componDgImpostos.
        /// </summary>
        public void dgListaEquipamentos_New_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgListaEquipamentos.CreateNewObjectPre();
                this.componDgListaEquipamentos.CreateNewObject();
                this.componDgListaEquipamentos.CreateNewObjectPos();
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Undoes the pending change on the current componDgListaEquipamentos row and passes the
        /// undo result on to the Pos step.
        /// </summary>
        public void dgListaEquipamentos_Undo_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgListaEquipamentos.UndoObjectEventPre();
                int retValue = this.componDgListaEquipamentos.UndoObjectEvent();
                this.componDgListaEquipamentos.UndoObjectEventPos(retValue);
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        #endregion

        #region Events Methods for componentDgListaResponsavel

        /// <summary>
        /// Fills componDgListaResponsavel. The colour from FillPre and the modified-rows flag pass
        /// through it exactly as in the componDgListaEquipamentos fill.
        /// </summary>
        public void dgListaResponsavel_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            Color rowColor = new Color();
            try
            {
                this.componDgListaResponsavel.FillPre(refreshing, out rowColor);
                this.componDgListaResponsavel.Fill(refreshing, rowColor, ref hasModifiedRows);
                this.componDgListaResponsavel.FillPos(refreshing);
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Builds the columns of componDgListaResponsavel and returns hasAppCols through the
        /// reference parameter.
        /// </summary>
        public void dgListaResponsavel_MountColumns(ref bool hasAppCols)
        {
            try
            {
                this.componDgListaResponsavel.MountColumnsPre();
                this.componDgListaResponsavel.MountColumns(ref hasAppCols);
                this.componDgListaResponsavel.MountColumnsPos();
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Row builder for componDgListaResponsavel. The event type and attribute list from
        /// MountRowPre decide how MountRow renders the data row at rowIndex. The result is null if
        /// building fails before MountRow returns.
        /// </summary>
        public ListViewItem dgListaResponsavel_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            ListViewItem listViewRow = null;
            TELOSOBJECT_EVENT_TYPE eventType = new TELOSOBJECT_EVENT_TYPE();
            BrabevexHashTable attribList = null;

            try
            {
                this.componDgListaResponsavel.MountRowPre(objRow, out eventType, out attribList, ref modified);
                listViewRow = this.componDgListaResponsavel.MountRow(objRow, eventType, attribList, rowIndex);
                this.componDgListaResponsavel.MountRowPos(listViewRow);
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }

            return listViewRow;
        }

        /// <summary>
        /// Deletes the selected componDgListaResponsavel row; DeleteObjectPos receives
        /// DeleteObject's result.
        /// </summary>
        public void dgListaResponsavel_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgListaResponsavel.DeleteObjectPre();
                int retValue = this.componDgListaResponsavel.DeleteObject();
                this.componDgListaResponsavel.DeleteObjectPos(retValue);
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Puts the selected componDgListaResponsavel row into editing.
        /// </summary>
        public void dgListaResponsavel_Edit_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgListaResponsavel.EditObjectPre();
                this.componDgListaResponsavel.EditObject();
                this.componDgListaResponsavel.EditObjectPos();
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Expands the selected componDgListaResponsavel row, showing the wait cursor until the
        /// finally block resets it.
        /// </summary>
        public void dgListaResponsavel_Expand_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                this.componDgListaResponsavel.ExpandObjectPre();
                this.componDgListaResponsavel.ExpandObject();
                this.componDgListaResponsavel.ExpandObjectPos();
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Creates a new componDgListaResponsavel row.
        /// </summary>
        public void dgListaResponsavel_New_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgListaResponsavel.CreateNewObjectPre();
                this.componDgListaResponsavel.CreateNewObject();
                this.componDgListaResponsavel.CreateNewObjectPos();
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Undoes the current componDgListaResponsavel change and forwards the undo result to
        /// UndoObjectEventPos.
        /// </summary>
        public void dgListaResponsavel_Undo_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgListaResponsavel.UndoObjectEventPre();
                int retValue = this.componDgListaResponsavel.UndoObjectEvent();
                this.componDgListaResponsavel.UndoObjectEventPos(retValue);
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        #endregion

        #region Events Methods for componentDgRecisao

        /// <summary>
        /// Fills componDgRecisao; rowColor flows from FillPre into Fill, and hasModifiedRows is
        /// passed by reference to the caller.
        /// </summary>
        public void dgRecisao_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            Color rowColor = new Color();
            try
            {
                this.componDgRecisao.FillPre(refreshing, out rowColor);
                this.componDgRecisao.Fill(refreshing, rowColor, ref hasModifiedRows);
                this.componDgRecisao.FillPos(refreshing);
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Builds the columns of componDgRecisao and returns hasAppCols to the caller.
        /// </summary>
        public void dgRecisao_MountColumns(ref bool hasAppCols)
        {
            try
            {
                this.componDgRecisao.MountColumnsPre();
                this.componDgRecisao.MountColumns(ref hasAppCols);
                this.componDgRecisao.MountColumnsPos();
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Builds the list view item for one data row of componDgRecisao. It returns null when
        /// MountRowPre or MountRow throws.
        /// </summary>
        public ListViewItem dgRecisao_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            ListViewItem listViewRow = null;
            TELOSOBJECT_EVENT_TYPE eventType = new TELOSOBJECT_EVENT_TYPE();
            BrabevexHashTable attribList = null;

            try
            {
                this.componDgRecisao.MountRowPre(objRow, out eventType, out attribList, ref modified);
                listViewRow = this.componDgRecisao.MountRow(objRow, eventType, attribList, rowIndex);
                this.componDgRecisao.MountRowPos(listViewRow);
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }

            return listViewRow;
        }

        /// <summary>
        /// Deletes the selected componDgRecisao row; the component's integer result goes to
        /// DeleteObjectPos.
        /// </summary>
        public void dgRecisao_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgRecisao.DeleteObjectPre();
                int retValue = this.componDgRecisao.DeleteObject();
                this.componDgRecisao.DeleteObjectPos(retValue);
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Opens the selected componDgRecisao row for editing.
        /// </summary>
        public void dgRecisao_Edit_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgRecisao.EditObjectPre();
                this.componDgRecisao.EditObject();
                this.componDgRecisao.EditObjectPos();
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Expands the selected componDgRecisao row under a wait cursor that the finally block
        /// always resets.
        /// </summary>
        public void dgRecisao_Expand_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                this.componDgRecisao.ExpandObjectPre();
                this.componDgRecisao.ExpandObject();
                this.componDgRecisao.ExpandObjectPos();
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Creates a new componDgRecisao row.
        /// </summary>
        public void dgRecisao_New_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgRecisao.CreateNewObjectPre();
                this.componDgRecisao.CreateNewObject();
                this.componDgRecisao.CreateNewObjectPos();
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Undoes the current componDgRecisao change, passing the undo result to the Pos step.
        /// </summary>
        public void dgRecisao_Undo_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgRecisao.UndoObjectEventPre();
                int retValue = this.componDgRecisao.UndoObjectEvent();
                this.componDgRecisao.UndoObjectEventPos(retValue);
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        #endregion

        #region Events Methods for componentDgTaxasContrato
        /// <summary>
        /// Fills componDgTaxasContrato. FillPre supplies the row colour, and Fill may change
        /// hasModifiedRows, which goes back to the caller by reference.
        /// </summary>
        public void dgTaxasContrato_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            Color rowColor = new Color();
            try
            {
                this.componDgTaxasContrato.FillPre(refreshing, out rowColor);
                this.componDgTaxasContrato.Fill(refreshing, rowColor, ref hasModifiedRows);
                this.componDgTaxasContrato.FillPos(refreshing);
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Builds the columns of componDgTaxasContrato and returns hasAppCols through the reference
        /// parameter.
        /// </summary>
        public void dgTaxasContrato_MountColumns(ref bool hasAppCols)
        {
            try
            {
                this.componDgTaxasContrato.MountColumnsPre();
                this.componDgTaxasContrato.MountColumns(ref hasAppCols);
                this.componDgTaxasContrato.MountColumnsPos();
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Builds the list view item for one data row of componDgTaxasContrato from the event type
        /// and attribute list that MountRowPre produces. The result is null if those steps fail.
        /// </summary>
        public ListViewItem dgTaxasContrato_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            ListViewItem listViewRow = null;
            TELOSOBJECT_EVENT_TYPE eventType = new TELOSOBJECT_EVENT_TYPE();
            BrabevexHashTable attribList = null;

            try
            {
                this.componDgTaxasContrato.MountRowPre(objRow, out eventType, out attribList, ref modified);
                listViewRow = this.componDgTaxasContrato.MountRow(objRow, eventType, attribList, rowIndex);
                this.componDgTaxasContrato.MountRowPos(listViewRow);
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }

            return listViewRow;
        }

        /// <summary>
        /// Deletes the selected componDgTaxasContrato row and forwards DeleteObject's result to
        /// DeleteObjectPos.
        /// </summary>
        public void dgTaxasContrato_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgTaxasContrato.DeleteObjectPre();
                int retValue = this.componDgTaxasContrato.DeleteObject();
                this.componDgTaxasContrato.DeleteObjectPos(retValue);
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Opens the selected componDgTaxasContrato row for editing.
        /// </summary>
        public void dgTaxasContrato_Edit_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgTaxasContrato.EditObjectPre();
                this.componDgTaxasContrato.EditObject();
                this.componDgTaxasContrato.EditObjectPos();
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Expands the selected componDgTaxasContrato row. The finally block resets the wait cursor
        /// on success and on failure.
        /// </summary>
        public void dgTaxasContrato_Expand_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                this.componDgTaxasContrato.ExpandObjectPre();
                this.componDgTaxasContrato.ExpandObject();
                this.componDgTaxasContrato.ExpandObjectPos();
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Creates a new componDgTaxasContrato row.
        /// </summary>
        public void dgTaxasContrato_New_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgTaxasContrato.CreateNewObjectPre();
                this.componDgTaxasContrato.CreateNewObject();
                this.componDgTaxasContrato.CreateNewObjectPos();
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Undoes the current componDgTaxasContrato change, passing the undo result on to
        /// UndoObjectEventPos.
        /// </summary>
        public void dgTaxasContrato_Undo_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgTaxasContrato.UndoObjectEventPre();
                int retValue = this.componDgTaxasContrato.UndoObjectEvent();
                this.componDgTaxasContrato.UndoObjectEventPos(retValue);
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        #endregion
        #region Events Methods for componentBrabevexForm

        /// <summary>
        /// Asks the form component for its description line and hands the result straight back to
        /// SetDescLine. The value set is whatever GetDescLine returns at this moment, and an error
        /// from either call is shown rather than thrown.
        /// </summary>
        public void brabevexDescLine_Refresh()
        {
            try
            {
                String descLine = this.componBrabevexFrm.GetDescLine();
                this.componBrabevexFrm.SetDescLine(descLine);
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        #endregion

        #region Events Methods for componentBrabevexObject

        /// <summary>
        /// Loads the main object through the form component's three fill steps. It then disables
        /// the label controls of componDgAjustes, componDgListaEquipamentos and componDgRecisao,
        /// and recomputes cpoPercentualImpostos. These extra steps run only if all three fill steps
        /// succeed.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
            try
            {
                this.componBrabevexFrm.FillObjectPre(refreshing);
                this.componBrabevexFrm.FillObject(refreshing);
                this.componBrabevexFrm.FillObjectPos(refreshing);
                // Done after FillObjectPos, so these Enabled settings are the last ones applied to
                // the three label controls during a fill.
                componDgAjustes.LabelControl.Enabled = false;
                componDgListaEquipamentos.LabelControl.Enabled = false;
                componDgRecisao.LabelControl.Enabled = false;
                // Runs last; it acts only in append or edit mode, so in any other mode
                // cpoPercentualImpostos keeps the value the fill gave it. An exception from it is
                // caught and shown by the handler below.
                Soma_Valores_Imposto();
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", (int)TELOSCL_ERROS.TELOSCL_UNKNOW_ERROR, exc.Message, exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Framework callbacks that this form supplies with empty bodies, so calling them has no
        /// effect.
        /// </summary>
        public void brabevexObject_LeaveExpansion() { }
        public void brabevexObject_UpdateTree() { }
        #endregion
        #region Business Methods

        /// <summary>
        /// Runs the server operation RecuperarPlanoCentroResultado1021 and returns its returned
        /// value as a string. Convert.ToString turns a null returned value into an empty string.
        /// There is no catch, so a failing operation throws to the caller.
        /// </summary>
        public string RecuperarPlanoCentroResultado()
        {
            // Nothing is added to this table, so the parameter set built from it carries no
            // values.
            BrabevexHashTable ht = new BrabevexHashTable(1);
            DataSet dsParameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(ht);
            DataSet myDataSet = this.componBrabevexFrm.ProcessOperation("RecuperarPlanoCentroResultado1021", dsParameters);

            // Read before the table and parameter set are disposed below.
            String retValue = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(myDataSet));
            ht.Dispose();
            ht = null;
            dsParameters.Dispose();
            dsParameters = null;

            return retValue;
        }

        /// <summary>
        /// Sends centroresultado to the operation VerificarCentroDetalhe781 under the key
        /// "centroresultado" and returns the reply as a boolean. Convert.ToBoolean turns a null
        /// returned value into false. Errors propagate to the caller.
        /// </summary>
        private bool VerificarCentroDetalhe(int centroresultado)
        {
            BrabevexHashTable ht = new BrabevexHashTable(1);
            ht.Add("centroresultado", centroresultado);
            DataSet dsParameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(ht);
            DataSet myDataSet = this.componBrabevexFrm.ProcessOperation("VerificarCentroDetalhe781", dsParameters);

            bool retValue = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(myDataSet));
            ht.Dispose();
            ht = null;
            dsParameters.Dispose();
            dsParameters = null;

            return retValue;
        }

        /// <summary>
        /// Sends both ids, under the keys idCentroResultado and idContrato, to the operation
        /// VerificarContratoVersusCompromissos1872 and converts the reply to a boolean. The key
        /// names are what the operation receives, so renaming a key changes the request. A null
        /// reply becomes false.
        /// </summary>
        private bool VerificarContratoVersusCompromissos(int idContrato, int idCentroResultado)
        {
            BrabevexHashTable ht = new BrabevexHashTable(2);
            ht.Add("idCentroResultado", idCentroResultado);
            ht.Add("idContrato", idContrato);
            DataSet dsParameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(ht);
            DataSet myDataSet = this.componBrabevexFrm.ProcessOperation("VerificarContratoVersusCompromissos1872", dsParameters);
            bool retValue = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(myDataSet));
            ht.Dispose();
            ht = null;
            dsParameters.Dispose();
            dsParameters = null;

            return retValue;
        }

        /// <summary>
        /// Stores the componDataInicio and componDataTermino values under DataInicio and DataFinal
        /// in the thread's CustomValue table, then the componAutoID value under idContrato. Both
        /// date text fields must be non-empty; otherwise an error is raised and the method aborts
        /// before storing anything. CustomValue must already hold a Hashtable. Because
        /// Hashtable.Add rejects an existing key, a second call without removing those keys throws
        /// ArgumentException.
        /// </summary>
        private void Setar_Thread()
        {
            // Only the displayed text is tested for emptiness; the values stored come from the
            // components' PKValue, not from the text.
            if (!this.cpoDataInicio.Text.Equals("") && !this.cpoDataTermino.Text.Equals(""))
            {
                ((Hashtable)this.Thread.CustomValue).Add("DataInicio", this.componDataInicio.PKValue);
                ((Hashtable)this.Thread.CustomValue).Add("DataFinal", this.componDataTermino.PKValue);
            }
            else
            {
                // The error recorded on the thread is the one that describes the problem. The
                // plain Exception thrown next has no message of its own and only stops execution.
                this.Thread.Exception.Raise(PACOTE_ERROS, (int)TELOSCL_ERROS.TELOSCL_FILL_EXCPT);
                throw new Exception();
            }
        
            ((Hashtable)this.Thread.CustomValue).Add("idContrato", this.componAutoID.PKValue);
        }

        /// <summary>
        /// Adds up the Valor field of every componDgImpostos record not in the delete event,
        /// multiplies the sum by 100 and rounds it to two decimals. It writes the result into
        /// cpoPercentualImpostos and runs that field's Validating handler. It does nothing outside
        /// append or edit mode, or when the dgImpostos list has no items.
        /// </summary>
        private void Soma_Valores_Imposto()
        {
            if (this.FormCompon.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.TELOSOBJECT_EVENT_APPEND ||
            this.FormCompon.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.TELOSOBJECT_EVENT_EDIT)
            {
                if (this.dgImpostos.Items.Count > 0)
                {
                    BrabevexGrid dgTipoImposto = this.componDgImpostos;
                    // The grid's expand entry form serves as a cursor over the grid's records. Its
                    // current record is the one whose Valor and event are read on each pass.
                    BrabevexEntryForm fTipoImposto = dgTipoImposto.GetExpandEntryForm().FormCompon;

                    // Positions the cursor on the first record. From there the loop keeps the
                    // cursor in step with i by calling MoveNext exactly once per pass, including
                    // for skipped records.
                    fTipoImposto.MoveFirst_Click(null, null);

                    BrabevexField cpoValor;
                    decimal total = 0;
                    // Runs Objects.Count times; i only counts the passes and is never used to pick
                    // a record.
                    for (int i = 0; i < this.componDgImpostos.Objects.Count; i++)
                    {
                        // A record in the delete event adds nothing to the total, but the cursor
                        // still moves past it.
                        if (!Esta_marcado_para_exclusao(i, fTipoImposto))
                        {
                            cpoValor = ((BrabevexField)fTipoImposto.Compons["Valor"]);
                            // Convert.ToDecimal turns a null PKValue into 0. A value that cannot
                            // be converted throws, and since this method has no catch, the
                            // exception reaches the caller.
                            total = total + Convert.ToDecimal(cpoValor.PKValue);
                        }
                        fTipoImposto.MoveNext_Click(null, null);
                    }
                    // Example: Valor entries 0.05 and 0.0725 sum to 0.1225, which times 100 is
                    // 12.25 and stays 12.25. A single 0.123456 becomes 12.3456 and rounds to
                    // 12.35. Decimal.Round uses banker's rounding, so a lone 0.001225 becomes
                    // 0.1225 and rounds to 0.12, not 0.13.
                    total = Decimal.Round((total * 100), 2);
                    // ToString uses the current culture, so the decimal separator follows the
                    // user's settings. Assigning Text does not raise Validating, which is why the
                    // handler is called explicitly next.
                    this.cpoPercentualImpostos.Text = total.ToString();
                    // Invoked directly with a null sender and a fresh CancelEventArgs; any Cancel
                    // the handler sets is not checked here.
                    this.cpoPercentualImpostos_Validating(null, new System.ComponentModel.CancelEventArgs());
                }
            }
        }

        /// <summary>
        /// Reports whether the form's current record is in the delete event. The answer depends
        /// only on where the form's cursor stands, not on indice, so the caller has to position the
        /// form on the intended record first.
        /// </summary>
        private bool Esta_marcado_para_exclusao(int indice, BrabevexEntryForm form)
        {
            return (form.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.TELOSOBJECT_EVENT_DELETE);
        }

        #endregion
        #region Interface Implementation

        /// <summary>
        /// Explicit implementations of the interface buttons. Each returns the button of the same
        /// name from the FrmBrabevexDataEntry base class, reached through a cast to that base type.
        /// </summary>
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSearchCtrl 
        {
            get { return ((Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry)this).BrabevexSearchCtrl; }
        }
 
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexAdSearchCtrl 
        {
            get { return ((Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry)this).BrabevexAdSearchCtrl; }
        }
 
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexDeleteCtrl 
        {
            get { return ((Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry)this).BrabevexDeleteCtrl; }
        }
 
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSaveCtrl 
        {
            get { return ((Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry)this).BrabevexSaveCtrl; }
        }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexEditCtrl 
        {
            get { return ((Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry)this).BrabevexEditCtrl; }
        }
//---implementation from Brabevex.Client.Presentation.Forms.IFrmBrabevexData
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNewCtrl 
        {
            // The IFrmBrabevexData members below follow the same pattern, each returning the base
            // form's button of the same name.
            get { return ((Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry)this).BrabevexNewCtrl; }
        }
 
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexUndoCtrl 
        {
            get { return ((Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry)this).BrabevexUndoCtrl; }
        }
 
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexLastCtrl 
        {
            get { return ((Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry)this).BrabevexLastCtrl; }
        }
 
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexPreviousCtrl 
        {
            get { return ((Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry)this).BrabevexPreviousCtrl; }
        }
 
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNextCtrl 
        {
            get { return ((Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry)this).BrabevexNextCtrl; }
        }
 
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexFirstCtrl 
        {
            get { return ((Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry)this).BrabevexFirstCtrl; }
        }
//--- End implementation

        #endregion
        #endregion
    }
}
