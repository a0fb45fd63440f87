/*
 * Connects seven detail grid components on the invoice form to the form's grid callbacks and
 * button clicks. Each handler calls the component's Pre step, its main step and its Pos step,
 * always in that order, and passes ref flags, out values and counts straight from one step to the
 * next. Every handler catches any exception. It raises a generic unexpected error on the form's
 * thread only when no error number is set there yet, shows the error, and returns normally, so no
 * exception leaves these methods. Product and service delete, edit and new clicks run CrivoEdicao
 * first. Product and service fills recalculate header totals afterwards, and the vehicle fill
 * calls SugerirRNTRC afterwards.
 */
#region Namespace

using System;
using System.Drawing;
using System.Windows.Forms;

using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client;
using Brabevex.Event;


#endregion

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
   public partial class FrmNotaFiscalSaidaUniversal : FrmBrabevexDataEntry
   {
      /// <summary>
      /// Pontos de Passagem - Montar linha
      /// </summary>
      public System.Windows.Forms.ListViewItem dgPontosPassagem_MountRow(System.Data.DataRow objRow, Int32 rowIndex, ref Boolean modified)
      {
         // Starts as null, so the grid caller gets null if MountRowPre or MountRow throws. If only
         // MountRowPos throws, the item MountRow already built is still returned.
         System.Windows.Forms.ListViewItem item = null;

         // All three steps sit inside one try, so a failure in any of them is reported and
         // swallowed. The caller always gets a return value instead of an exception.
         try
         {
            // Not set here: MountRowPre fills both values as out parameters and they go unchanged
            // into MountRow, so MountRow must follow MountRowPre for the same row.
            Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
            Brabevex.Collections.BrabevexHashTable objChanges;

            // The ref modified flag belongs to the grid caller and MountRowPre may change it.
            // Because the parameter is ref, the caller keeps any change even when a later step
            // throws.
            componDgPontosPassagem.MountRowPre(objRow, out eventType, out objChanges, ref modified);
            // Only MountRow receives rowIndex; the Pre step works from the DataRow alone. The
            // result is kept in item so MountRowPos and the return can use it.
            item = this.componDgPontosPassagem.MountRow(objRow, eventType, objChanges, rowIndex);
            // Receives the finished item, so any post-processing acts on the same object the grid
            // caller gets back.
            componDgPontosPassagem.MountRowPos(item);
         }
         catch (Exception ex)
         {
            // A Number of 0 means no error is recorded on the form's thread yet. Only then is the
            // caught exception wrapped as an Unexpected error under "BrabevexCl"; an error the
            // component raised itself keeps its own number and message.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            // Runs in both branches: it shows either the wrapper raised just above or the error
            // that was already recorded.
            this.Thread.Presentation.ShowException();
         }

         // Reached after success and after a handled failure alike, so callers must accept a null
         // item.
         return item;
      }

      /// <summary>
      /// Pontos de Passagem - Deletar detalhes
      /// </summary>
      public void dgPontosPassagem_Delete_Click(object sender, EventArgs e)
      {
         // Pre, delete and Pos run strictly in sequence; if DeleteObjectPre throws, DeleteObject
         // is never called and nothing is removed.
         try
         {
            // Runs before any row is removed, so whatever it checks or prepares applies to the
            // current selection.
            componDgPontosPassagem.DeleteObjectPre();

            // The count returned here is the only value handed to the Pos step. A count of zero is
            // passed on as it is, not treated as an error.
            Int32 count = this.componDgPontosPassagem.DeleteObject();

            // Gets the count from DeleteObject, so its follow-up work can depend on how many rows
            // were actually removed.
            componDgPontosPassagem.DeleteObjectPos(count);
         }
         catch (Exception ex)
         {
            // Same rule as row mounting: an error already on the thread takes priority over the
            // generic wrapper built from ex.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            // After the error is shown the click handler returns normally, leaving the grid as the
            // failed step left it.
            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Pontos de Passagem - Editar detalhes
      /// </summary>
      public void dgPontosPassagem_Edit_Click(object sender, EventArgs e)
      {
         try
         {
            // If this Pre step throws, EditObject is skipped and the selected row is not opened
            // for editing.
            componDgPontosPassagem.EditObjectPre();

            // The main edit step returns nothing, so the Pos step gets no data from it.
            this.componDgPontosPassagem.EditObject();

            // Runs only when EditObject completed without throwing.
            componDgPontosPassagem.EditObjectPos();
         }
         catch (Exception ex)
         {
            // A new error is raised only when the thread has no error number yet.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            // The handler never rethrows; the user sees the error and the form stays open.
            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Pontos de Passagem - Expandir detalhes
      /// </summary>
      public void dgPontosPassagem_Expand_Click(object sender, EventArgs e)
      {
         // Set before the try so that the finally block below can restore it on every path,
         // including when a step throws.
         System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

         try
         {
            // Expand follows the same three-step order as the other clicks; a failure here skips
            // the expansion.
            componDgPontosPassagem.ExpandObjectPre();

            // Called through this, like the other main steps; behaviour is the same as without it.
            this.componDgPontosPassagem.ExpandObject();

            // Runs only after a successful ExpandObject.
            this.componDgPontosPassagem.ExpandObjectPos();
         }
         catch (Exception ex)
         {
            // The wrapper is raised only when the thread holds no error yet.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            // Shown while the wait cursor is still set, because the finally block runs after the
            // catch block.
            this.Thread.Presentation.ShowException();
         }
         finally
         {
            // Restored in finally, so the wait cursor never stays on after a failed expansion.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
         }
      }

      /// <summary>
      /// Pontos de Passagem - Novo detalhe
      /// </summary>
      public void dgPontosPassagem_New_Click(object sender, EventArgs e)
      {

         try
         {
            // No CrivoEdicao call precedes this step for this grid, so creation starts straight
            // from the component's Pre step.
            componDgPontosPassagem.CreateNewObjectPre();

            // Runs only if CreateNewObjectPre did not throw.
            this.componDgPontosPassagem.CreateNewObject();

            // Skipped if CreateNewObject threw, so a half-finished creation gets no
            // post-processing.
            componDgPontosPassagem.CreateNewObjectPos();
         }
         catch (Exception ex)
         {
            // Keeps an existing thread error rather than replacing it with the caught exception.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            // Error display ends the handler; no retry is attempted.
            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Pontos de Passagem - Desfazer detalhes
      /// </summary>
      public void dgPontosPassagem_Undo_Click(object sender, EventArgs e)
      {
         try
         {
            // The undo sequence starts with this Pre step; if it throws, no event is undone.
            componDgPontosPassagem.UndoObjectEventPre();

            // Returns how many object events were undone, and that value is handed unchanged to
            // the Pos step.
            Int32 count = this.componDgPontosPassagem.UndoObjectEvent();

            // Receives the undo count, which may be zero.
            componDgPontosPassagem.UndoObjectEventPos(count);
         }
         catch (Exception ex)
         {
            // A new Unexpected error is raised only when the thread's error number is still 0.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            // The handler swallows the failure once it has been shown.
            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Pré-Lançamentos Contábeis - Preencher detalhes
      /// </summary>
      public void dgPreLancamentosContabeis_Fill(Boolean refreshing, ref Boolean hasModifiedRows)
      {
         try
         {
            // Left unset here; FillPre chooses the colour through its out parameter and Fill uses
            // it for the rows.
            System.Drawing.Color rowFillColor;
            // The refreshing flag goes to all three steps, so each step can tell a refresh from
            // the first fill.
            componDgPreLancamentosContabeis.FillPre(refreshing, out rowFillColor);

            // hasModifiedRows is the caller's ref flag; Fill can set it, and the caller keeps that
            // value even if FillPos later throws.
            this.componDgPreLancamentosContabeis.Fill(refreshing, rowFillColor, ref hasModifiedRows);

            // Runs only after Fill completed, with the same refreshing flag.
            componDgPreLancamentosContabeis.FillPos(refreshing);
         }
         catch (Exception ex)
         {
            // Same error rule: the wrapper is used only when the thread has no error number yet.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            // The fill callback returns normally after showing the error, so the grid may be
            // partly filled.
            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Pré-Lançamentos Contábeis - Montar colunas
      /// </summary>
      public void dgPreLancamentosContabeis_MountColumns(ref Boolean hasAppCols)
      {
         try
         {
            // Column mounting runs Pre, main and Pos in that order; a failure in Pre skips the
            // other two.
            this.componDgPreLancamentosContabeis.MountColumnsPre();

            // hasAppCols is passed by ref from the grid caller, so MountColumns can report back
            // through it.
            this.componDgPreLancamentosContabeis.MountColumns(ref hasAppCols);

            // Runs only after MountColumns succeeded.
            this.componDgPreLancamentosContabeis.MountColumnsPos();
         }
         catch (Exception ex)
         {
            // An existing thread error is kept; otherwise the caught exception is wrapped as
            // Unexpected.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            // The caller continues after the error is shown, keeping whatever value hasAppCols
            // reached.
            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Pré-Lançamentos Contábeis - Montar linha
      /// </summary>
      public System.Windows.Forms.ListViewItem dgPreLancamentosContabeis_MountRow(System.Data.DataRow objRow, Int32 rowIndex, ref Boolean modified)
      {
         // Null unless MountRow succeeds, so a failed Pre or main step yields null for this row.
         System.Windows.Forms.ListViewItem item = null;

         try
         {
            // Both values come out of MountRowPre and must reach MountRow unchanged.
            Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
            Brabevex.Collections.BrabevexHashTable objChanges;

            // The caller's modified flag can be updated here by ref.
            componDgPreLancamentosContabeis.MountRowPre(objRow, out eventType, out objChanges, ref modified);
            // Builds the ListViewItem from the row, the values from the Pre step and rowIndex.
            item = this.componDgPreLancamentosContabeis.MountRow(objRow, eventType, objChanges, rowIndex);
            // Post-processing acts on the item that will be returned.
            componDgPreLancamentosContabeis.MountRowPos(item);
         }
         catch (Exception ex)
         {
            // The wrapper is raised only when the thread error number is 0.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            // Shown whether the error is new or was already recorded.
            this.Thread.Presentation.ShowException();
         }

         // May be null after a handled failure.
         return item;
      }

      /// <summary>
      /// Pré-Lançamentos Contábeis - Deletar detalhes
      /// </summary>
      public void dgPreLancamentosContabeis_Delete_Click(object sender, EventArgs e)
      {
         try
         {
            // A throw here prevents DeleteObject from running.
            componDgPreLancamentosContabeis.DeleteObjectPre();

            // The removed-row count links the main step to the Pos step.
            Int32 count = this.componDgPreLancamentosContabeis.DeleteObject();

            // Gets the count unchanged.
            componDgPreLancamentosContabeis.DeleteObjectPos(count);
         }
         catch (Exception ex)
         {
            // Prior thread errors take priority over the caught exception.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            // The handler returns normally after the error is shown.
            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Pré-Lançamentos Contábeis - Editar detalhes
      /// </summary>
      public void dgPreLancamentosContabeis_Edit_Click(object sender, EventArgs e)
      {
         try
         {
            // Runs before EditObject; its failure cancels the edit.
            componDgPreLancamentosContabeis.EditObjectPre();

            this.componDgPreLancamentosContabeis.EditObject();

            // Runs only after a successful edit step.
            componDgPreLancamentosContabeis.EditObjectPos();
         }
         catch (Exception ex)
         {
            // The wrapper is raised only when no error number is set.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Pré-Lançamentos Contábeis - Expandir detalhes
      /// </summary>
      public void dgPreLancamentosContabeis_Expand_Click(object sender, EventArgs e)
      {
         // Set outside the try so the finally block always resets it.
         System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

         try
         {
            // If this step throws, neither ExpandObject nor ExpandObjectPos runs.
            componDgPreLancamentosContabeis.ExpandObjectPre();

            this.componDgPreLancamentosContabeis.ExpandObject();

            this.componDgPreLancamentosContabeis.ExpandObjectPos();
         }
         catch (Exception ex)
         {
            // Same error rule as the other handlers.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
         finally
         {
            // Reset on success and on failure alike.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
         }
      }

      /// <summary>
      /// Pré-Lançamentos Contábeis - Novo detalhe
      /// </summary>
      public void dgPreLancamentosContabeis_New_Click(object sender, EventArgs e)
      {

         try
         {
            // This grid's creation starts directly with the Pre step, without a CrivoEdicao check
            // first.
            componDgPreLancamentosContabeis.CreateNewObjectPre();

            // Runs only when the Pre step succeeded.
            this.componDgPreLancamentosContabeis.CreateNewObject();

            componDgPreLancamentosContabeis.CreateNewObjectPos();
         }
         catch (Exception ex)
         {
            // The wrapper is raised only when the thread error number is 0.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Pré-Lançamentos Contábeis - Desfazer detalhes
      /// </summary>
      public void dgPreLancamentosContabeis_Undo_Click(object sender, EventArgs e)
      {
         try
         {
            // If this step throws, nothing is undone and no count is produced.
            componDgPreLancamentosContabeis.UndoObjectEventPre();

            // The undo count flows straight into the Pos step.
            Int32 count = this.componDgPreLancamentosContabeis.UndoObjectEvent();

            componDgPreLancamentosContabeis.UndoObjectEventPos(count);
         }
         catch (Exception ex)
         {
            // Existing thread errors are not overwritten.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Processos Referenciados para Drawback - Preencher detalhes
      /// </summary>
      public void dgProcessosReferenciadosDrawback_Fill(Boolean refreshing, ref Boolean hasModifiedRows)
      {
         try
         {
            System.Drawing.Color rowFillColor;
            // FillPre sets the row colour through its out parameter before any row is filled.
            componDgProcessosReferenciadosDrawback.FillPre(refreshing, out rowFillColor);

            // The caller's hasModifiedRows flag is passed by ref.
            this.componDgProcessosReferenciadosDrawback.Fill(refreshing, rowFillColor, ref hasModifiedRows);

            // Runs only after a successful Fill.
            componDgProcessosReferenciadosDrawback.FillPos(refreshing);
         }
         catch (Exception ex)
         {
            // A new error is raised only when none is recorded yet.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Processos Referenciados para Drawback - Montar colunas
      /// </summary>
      public void dgProcessosReferenciadosDrawback_MountColumns(ref Boolean hasAppCols)
      {
         try
         {
            // Starts the three-step column setup.
            this.componDgProcessosReferenciadosDrawback.MountColumnsPre();

            // Reports through the caller's hasAppCols flag.
            this.componDgProcessosReferenciadosDrawback.MountColumns(ref hasAppCols);

            this.componDgProcessosReferenciadosDrawback.MountColumnsPos();
         }
         catch (Exception ex)
         {
            // The caught exception is wrapped only if the thread has no error.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Processos Referenciados para Drawback - Montar linha
      /// </summary>
      public System.Windows.Forms.ListViewItem dgProcessosReferenciadosDrawback_MountRow(System.Data.DataRow objRow, Int32 rowIndex, ref Boolean modified)
      {
         // Stays null if MountRowPre or MountRow throws.
         System.Windows.Forms.ListViewItem item = null;

         try
         {
            Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
            Brabevex.Collections.BrabevexHashTable objChanges;

            // Supplies the event type and changes that MountRow needs, and may update the caller's
            // modified flag.
            componDgProcessosReferenciadosDrawback.MountRowPre(objRow, out eventType, out objChanges, ref modified);
            // rowIndex is used only by this step.
            item = this.componDgProcessosReferenciadosDrawback.MountRow(objRow, eventType, objChanges, rowIndex);
            componDgProcessosReferenciadosDrawback.MountRowPos(item);
         }
         catch (Exception ex)
         {
            // Same rule: an existing thread error is kept.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }

         // Null here means the row could not be built.
         return item;
      }

      /// <summary>
      /// Processos Referenciados para Drawback - Deletar detalhes
      /// </summary>
      public void dgProcessosReferenciadosDrawback_Delete_Click(object sender, EventArgs e)
      {
         try
         {
            // Runs before any removal; if it throws, nothing is deleted.
            componDgProcessosReferenciadosDrawback.DeleteObjectPre();

            // The count is handed to the Pos step without checks.
            Int32 count = this.componDgProcessosReferenciadosDrawback.DeleteObject();

            componDgProcessosReferenciadosDrawback.DeleteObjectPos(count);
         }
         catch (Exception ex)
         {
            // The wrapper is raised only when the error number is 0.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Processos Referenciados para Drawback - Editar detalhes
      /// </summary>
      public void dgProcessosReferenciadosDrawback_Edit_Click(object sender, EventArgs e)
      {
         try
         {
            // If this fails, the edit step is skipped.
            componDgProcessosReferenciadosDrawback.EditObjectPre();

            this.componDgProcessosReferenciadosDrawback.EditObject();

            componDgProcessosReferenciadosDrawback.EditObjectPos();
         }
         catch (Exception ex)
         {
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Processos Referenciados para Drawback - Expandir detalhes
      /// </summary>
      public void dgProcessosReferenciadosDrawback_Expand_Click(object sender, EventArgs e)
      {
         // Set before the try so the finally block restores it on every path.
         System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

         try
         {
            // A failure here skips the expansion and its Pos step.
            componDgProcessosReferenciadosDrawback.ExpandObjectPre();

            this.componDgProcessosReferenciadosDrawback.ExpandObject();

            this.componDgProcessosReferenciadosDrawback.ExpandObjectPos();
         }
         catch (Exception ex)
         {
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
         finally
         {
            // Always restores the default cursor.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
         }
      }

      /// <summary>
      /// Processos Referenciados para Drawback - Novo detalhe
      /// </summary>
      public void dgProcessosReferenciadosDrawback_New_Click(object sender, EventArgs e)
      {

         try
         {
            // Creation starts directly with the Pre step for this grid.
            componDgProcessosReferenciadosDrawback.CreateNewObjectPre();

            this.componDgProcessosReferenciadosDrawback.CreateNewObject();

            // Skipped if CreateNewObject threw.
            componDgProcessosReferenciadosDrawback.CreateNewObjectPos();
         }
         catch (Exception ex)
         {
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Processos Referenciados para Drawback - Desfazer detalhes
      /// </summary>
      public void dgProcessosReferenciadosDrawback_Undo_Click(object sender, EventArgs e)
      {
         try
         {
            // If this step throws, nothing is undone.
            componDgProcessosReferenciadosDrawback.UndoObjectEventPre();

            // The returned count goes unchanged to UndoObjectEventPos.
            Int32 count = this.componDgProcessosReferenciadosDrawback.UndoObjectEvent();

            componDgProcessosReferenciadosDrawback.UndoObjectEventPos(count);
         }
         catch (Exception ex)
         {
            // A prior thread error is kept as it is.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Produtos - Preencher detalhes
      /// </summary>
      public void dgProdutos_Fill(Boolean refreshing, ref Boolean hasModifiedRows)
      {
         try
         {
            System.Drawing.Color rowFillColor;
            // FillPre sets the colour used by Fill for the product rows.
            componDgProdutos.FillPre(refreshing, out rowFillColor);

            // The caller's hasModifiedRows flag is passed by ref to the main fill.
            this.componDgProdutos.Fill(refreshing, rowFillColor, ref hasModifiedRows);

            // Runs only when Fill succeeded.
            componDgProdutos.FillPos(refreshing);

            // Runs only after all three fill steps succeed; if any of them throws, the header
            // totals are not recalculated. This call passes true, while the services fill calls
            // the method without an argument.
            AtualizarTotaisItensNoCabecalho(true); //*** atualiza totais ***
         }
         catch (Exception ex)
         {
            // A new error is raised only when the thread holds none.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            // Shown in place of the totals update that was skipped.
            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Produtos - Montar colunas
      /// </summary>
      public void dgProdutos_MountColumns(ref Boolean hasAppCols)
      {
         try
         {
            // Product columns follow the same Pre, main and Pos order.
            this.componDgProdutos.MountColumnsPre();

            // hasAppCols is passed by ref from the caller.
            this.componDgProdutos.MountColumns(ref hasAppCols);

            this.componDgProdutos.MountColumnsPos();
         }
         catch (Exception ex)
         {
            // Existing thread errors take priority over the wrapper.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Produtos - Montar linha
      /// </summary>
      public System.Windows.Forms.ListViewItem dgProdutos_MountRow(System.Data.DataRow objRow, Int32 rowIndex, ref Boolean modified)
      {
         // Null unless MountRow succeeds for this product row.
         System.Windows.Forms.ListViewItem item = null;

         try
         {
            Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
            Brabevex.Collections.BrabevexHashTable objChanges;

            // May update the caller's modified flag.
            componDgProdutos.MountRowPre(objRow, out eventType, out objChanges, ref modified);
            // Uses the event type and changes produced by MountRowPre.
            item = this.componDgProdutos.MountRow(objRow, eventType, objChanges, rowIndex);
            componDgProdutos.MountRowPos(item);
         }
         catch (Exception ex)
         {
            // The wrapper is raised only when the error number is 0.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }

         // May be null after a handled failure.
         return item;
      }

      /// <summary>
      /// Produtos - Deletar detalhes
      /// </summary>
      public void dgProdutos_Delete_Click(object sender, EventArgs e)
      {
         try
         {
            // Runs before the grid is touched; if CrivoEdicao throws, control jumps to the catch
            // block and DeleteObjectPre is never called, so nothing is deleted.
            CrivoEdicao(); //*** force a criticar campos gravados ***

            // Reached only after CrivoEdicao returned normally.
            componDgProdutos.DeleteObjectPre();

            // The count of removed rows goes to the Pos step.
            Int32 count = this.componDgProdutos.DeleteObject();

            componDgProdutos.DeleteObjectPos(count);
         }
         catch (Exception ex)
         {
            // CrivoEdicao failures pass through this same reporting path.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Produtos - Editar detalhes
      /// </summary>
      public void dgProdutos_Edit_Click(object sender, EventArgs e)
      {
         try
         {
            // If this throws, the edit sequence below is skipped entirely.
            CrivoEdicao(); //*** force a criticar campos gravados ***

            componDgProdutos.EditObjectPre();

            // Runs only after CrivoEdicao and EditObjectPre both returned normally.
            this.componDgProdutos.EditObject();

            componDgProdutos.EditObjectPos();
         }
         catch (Exception ex)
         {
            // The wrapper is raised only when no error is recorded yet.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Produtos - Expandir detalhes
      /// </summary>
      public void dgProdutos_Expand_Click(object sender, EventArgs e)
      {
         // Set before the try so the finally block always restores it; product expand does not
         // call CrivoEdicao.
         System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

         try
         {
            // A failure here skips the expansion.
            componDgProdutos.ExpandObjectPre();

            this.componDgProdutos.ExpandObject();

            this.componDgProdutos.ExpandObjectPos();
         }
         catch (Exception ex)
         {
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
         finally
         {
            // Always resets the cursor.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
         }
      }

      /// <summary>
      /// Produtos - Novo detalhe
      /// </summary>
      public void dgProdutos_New_Click(object sender, EventArgs e)
      {

         try
         {
            // Creation waits for CrivoEdicao to return; if it throws, no new product row is
            // created.
            CrivoEdicao(); //*** force a criticar campos gravados ***

            componDgProdutos.CreateNewObjectPre();

            // Runs only after both earlier calls succeeded.
            this.componDgProdutos.CreateNewObject();

            componDgProdutos.CreateNewObjectPos();
         }
         catch (Exception ex)
         {
            // Same error rule as the other handlers.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Produtos - Desfazer detalhes
      /// </summary>
      public void dgProdutos_Undo_Click(object sender, EventArgs e)
      {
         try
         {
            // Undo does not run CrivoEdicao first, unlike product delete, edit and new.
            componDgProdutos.UndoObjectEventPre();

            // The undo count is handed unchanged to the Pos step.
            Int32 count = this.componDgProdutos.UndoObjectEvent();

            componDgProdutos.UndoObjectEventPos(count);
         }
         catch (Exception ex)
         {
            // The caught exception is wrapped only when the thread error number is 0.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Seguros de Carga - Preencher detalhes
      /// </summary>
      public void dgSegurosCarga_Fill(Boolean refreshing, ref Boolean hasModifiedRows)
      {
         try
         {
            System.Drawing.Color rowFillColor;
            // FillPre picks the row colour for the cargo insurance rows.
            componDgSegurosCarga.FillPre(refreshing, out rowFillColor);

            // The caller's ref flag can be updated here.
            this.componDgSegurosCarga.Fill(refreshing, rowFillColor, ref hasModifiedRows);

            // Runs only after a successful Fill.
            componDgSegurosCarga.FillPos(refreshing);
         }
         catch (Exception ex)
         {
            // An existing thread error is kept.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Seguros de Carga - Montar colunas
      /// </summary>
      public void dgSegurosCarga_MountColumns(ref Boolean hasAppCols)
      {
         try
         {
            // Starts column setup for this grid.
            this.componDgSegurosCarga.MountColumnsPre();

            // Reports through the caller's hasAppCols flag.
            this.componDgSegurosCarga.MountColumns(ref hasAppCols);

            this.componDgSegurosCarga.MountColumnsPos();
         }
         catch (Exception ex)
         {
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Seguros de Carga - Montar linha
      /// </summary>
      public System.Windows.Forms.ListViewItem dgSegurosCarga_MountRow(System.Data.DataRow objRow, Int32 rowIndex, ref Boolean modified)
      {
         // Stays null if the row cannot be built.
         System.Windows.Forms.ListViewItem item = null;

         try
         {
            Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
            Brabevex.Collections.BrabevexHashTable objChanges;

            // Fills the event type and changes and may update modified.
            componDgSegurosCarga.MountRowPre(objRow, out eventType, out objChanges, ref modified);
            // Builds the item from the row and the Pre step's results.
            item = this.componDgSegurosCarga.MountRow(objRow, eventType, objChanges, rowIndex);
            componDgSegurosCarga.MountRowPos(item);
         }
         catch (Exception ex)
         {
            // The wrapper is raised only when the thread has no error.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }

         return item;
      }

      /// <summary>
      /// Seguros de Carga - Deletar detalhes
      /// </summary>
      public void dgSegurosCarga_Delete_Click(object sender, EventArgs e)
      {
         try
         {
            componDgSegurosCarga.DeleteObjectPre();

            // Returns the number of removed rows, and that number goes to the Pos step.
            Int32 count = this.componDgSegurosCarga.DeleteObject();

            componDgSegurosCarga.DeleteObjectPos(count);
         }
         catch (Exception ex)
         {
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Seguros de Carga - Editar detalhes
      /// </summary>
      public void dgSegurosCarga_Edit_Click(object sender, EventArgs e)
      {
         try
         {
            // A throw here cancels the edit.
            componDgSegurosCarga.EditObjectPre();

            this.componDgSegurosCarga.EditObject();

            componDgSegurosCarga.EditObjectPos();
         }
         catch (Exception ex)
         {
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Seguros de Carga - Expandir detalhes
      /// </summary>
      public void dgSegurosCarga_Expand_Click(object sender, EventArgs e)
      {
         // Set outside the try so the finally block always restores it.
         System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

         try
         {
            // A failure here skips the other two steps.
            componDgSegurosCarga.ExpandObjectPre();

            this.componDgSegurosCarga.ExpandObject();

            this.componDgSegurosCarga.ExpandObjectPos();
         }
         catch (Exception ex)
         {
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
         finally
         {
            // Restored on every path.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
         }
      }

      /// <summary>
      /// Seguros de Carga - Novo detalhe
      /// </summary>
      public void dgSegurosCarga_New_Click(object sender, EventArgs e)
      {

         try
         {
            // Creation starts directly with the Pre step for this grid.
            componDgSegurosCarga.CreateNewObjectPre();

            this.componDgSegurosCarga.CreateNewObject();

            componDgSegurosCarga.CreateNewObjectPos();
         }
         catch (Exception ex)
         {
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Seguros de Carga - Desfazer detalhes
      /// </summary>
      public void dgSegurosCarga_Undo_Click(object sender, EventArgs e)
      {
         try
         {
            // If this throws, no undo happens.
            componDgSegurosCarga.UndoObjectEventPre();

            // The count goes unchanged to the Pos step.
            Int32 count = this.componDgSegurosCarga.UndoObjectEvent();

            componDgSegurosCarga.UndoObjectEventPos(count);
         }
         catch (Exception ex)
         {
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Serviços - Preencher detalhes
      /// </summary>
      public void dgServicos_Fill(Boolean refreshing, ref Boolean hasModifiedRows)
      {
         try
         {
            System.Drawing.Color rowFillColor;
            // FillPre chooses the row colour for the services rows.
            componDgServicos.FillPre(refreshing, out rowFillColor);

            // hasModifiedRows is passed by ref.
            this.componDgServicos.Fill(refreshing, rowFillColor, ref hasModifiedRows);

            componDgServicos.FillPos(refreshing);

            // Runs only after a successful fill; unlike the products fill, no argument is passed.
            AtualizarTotaisItensNoCabecalho(); //*** atualiza totais ***
         }
         catch (Exception ex)
         {
            // A new error is raised only when none is recorded.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Serviços - Montar colunas
      /// </summary>
      public void dgServicos_MountColumns(ref Boolean hasAppCols)
      {
         try
         {
            this.componDgServicos.MountColumnsPre();

            // hasAppCols is reported back through the ref parameter.
            this.componDgServicos.MountColumns(ref hasAppCols);

            this.componDgServicos.MountColumnsPos();
         }
         catch (Exception ex)
         {
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Serviços - Montar linha
      /// </summary>
      public System.Windows.Forms.ListViewItem dgServicos_MountRow(System.Data.DataRow objRow, Int32 rowIndex, ref Boolean modified)
      {
         // Null unless MountRow succeeds.
         System.Windows.Forms.ListViewItem item = null;

         try
         {
            Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
            Brabevex.Collections.BrabevexHashTable objChanges;

            // May update the caller's modified flag.
            componDgServicos.MountRowPre(objRow, out eventType, out objChanges, ref modified);
            item = this.componDgServicos.MountRow(objRow, eventType, objChanges, rowIndex);
            componDgServicos.MountRowPos(item);
         }
         catch (Exception ex)
         {
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }

         return item;
      }

      /// <summary>
      /// Serviços - Deletar detalhes
      /// </summary>
      public void dgServicos_Delete_Click(object sender, EventArgs e)
      {
         try
         {
            // If CrivoEdicao throws, the delete sequence is skipped and no service row is removed.
            CrivoEdicao(); //*** force a criticar campos gravados ***

            componDgServicos.DeleteObjectPre();

            // The removed-row count is handed to the Pos step.
            Int32 count = this.componDgServicos.DeleteObject();

            componDgServicos.DeleteObjectPos(count);
         }
         catch (Exception ex)
         {
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Serviços - Editar detalhes
      /// </summary>
      public void dgServicos_Edit_Click(object sender, EventArgs e)
      {
         try
         {
            // Must return normally before the edit sequence can start.
            CrivoEdicao(); //*** force a criticar campos gravados ***

            componDgServicos.EditObjectPre();

            this.componDgServicos.EditObject();

            componDgServicos.EditObjectPos();
         }
         catch (Exception ex)
         {
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Serviços - Expandir detalhes
      /// </summary>
      public void dgServicos_Expand_Click(object sender, EventArgs e)
      {
         // Service expand does not run CrivoEdicao; the cursor is set before the try.
         System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

         try
         {
            componDgServicos.ExpandObjectPre();

            this.componDgServicos.ExpandObject();

            this.componDgServicos.ExpandObjectPos();
         }
         catch (Exception ex)
         {
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
         finally
         {
            // Always resets the cursor, even after an error.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
         }
      }

      /// <summary>
      /// Serviços - Novo detalhe
      /// </summary>
      public void dgServicos_New_Click(object sender, EventArgs e)
      {

         try
         {
            // A failure here prevents a new service row from being created.
            CrivoEdicao(); //*** force a criticar campos gravados ***

            componDgServicos.CreateNewObjectPre();

            this.componDgServicos.CreateNewObject();

            componDgServicos.CreateNewObjectPos();
         }
         catch (Exception ex)
         {
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Serviços - Desfazer detalhes
      /// </summary>
      public void dgServicos_Undo_Click(object sender, EventArgs e)
      {
         try
         {
            // Undo skips CrivoEdicao, as it does for products.
            componDgServicos.UndoObjectEventPre();

            // The undo count goes unchanged to the Pos step.
            Int32 count = this.componDgServicos.UndoObjectEvent();

            componDgServicos.UndoObjectEventPos(count);
         }
         catch (Exception ex)
         {
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Veículos - Preencher detalhes
      /// </summary>
      public void dgVeiculos_Fill(Boolean refreshing, ref Boolean hasModifiedRows)
      {
         try
         {
            System.Drawing.Color rowFillColor;
            // FillPre sets the row colour for the vehicle rows.
            componDgVeiculos.FillPre(refreshing, out rowFillColor);

            // The caller's hasModifiedRows flag is passed by ref.
            this.componDgVeiculos.Fill(refreshing, rowFillColor, ref hasModifiedRows);

            componDgVeiculos.FillPos(refreshing);

            // Runs only after the whole fill sequence succeeded; if any fill step throws,
            // SugerirRNTRC is not called.
            SugerirRNTRC();
         }
         catch (Exception ex)
         {
            // The wrapper is raised only when the thread error number is 0.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Veículos - Montar colunas
      /// </summary>
      public void dgVeiculos_MountColumns(ref Boolean hasAppCols)
      {
         try
         {
            // Vehicle columns use the same three-step order.
            this.componDgVeiculos.MountColumnsPre();

            // hasAppCols is passed by ref from the caller.
            this.componDgVeiculos.MountColumns(ref hasAppCols);

            this.componDgVeiculos.MountColumnsPos();
         }
         catch (Exception ex)
         {
            // An existing thread error is kept rather than replaced.
            if (this.Thread.Exception.Number == 0)
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

            // The callback returns normally once the error has been shown.
            this.Thread.Presentation.ShowException();
         }
      }
   }
}
