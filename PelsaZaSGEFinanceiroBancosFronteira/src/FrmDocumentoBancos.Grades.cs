/*
 * Event handlers for a bank-document form: one validation handler for the re-presented amount, and
 * the handlers for six grid components that the grid framework calls to fill rows, build columns
 * and rows, and react to buttons. Each grid handler runs the component's Pre step, its action and
 * its Pos step in that order. Values flow between the steps: Pre yields a deleted-row colour, or
 * an item type with column values, for the action, and the action's item or deleted count goes to
 * Pos. The commitments and receivable-document grids also keep the form's value in step with their
 * rows: after deletes, expands, fills and multi-row inserts they pass a recomputed sum to
 * PreencherValor and copy cpoValor's text, behind PREFIXO_TOTAL, onto a total button. Their New
 * handlers open a selection action form, exchange parameters through the thread's shared
 * CustomValue hashtable, then add one entry per selected record through the grid's expand entry
 * form.
 */
namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira {
  using System;
  using System.Collections;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Windows.Forms;

  using Brabevex.Client.Component.Atomics;
  using Brabevex.Client.Component.Compounds;
  using Brabevex.Client.Component.Compounds.Forms;
  using Brabevex.Client.Data;
  using Brabevex.Collections;
  using Brabevex.Event;
  using Brabevex.Reflection;
  using Brabevex.Client;

  public partial class FrmDocumentoBancos
  {
#region Components Events Methods

  /// <summary>
  /// Puts the typed re-presented amount into its component. Only when an advance to re-present is
  /// chosen does it cap the amount at the limit, copy it into the main value and build the client
  /// re-presentation history. If an amount is typed with no advance chosen, both value fields are
  /// cleared and validation is cancelled, so focus stays in the field. An empty amount passes with
  /// no further action.
  /// </summary>
  public void cpoValorReapresentado_Validating(object sender, CancelEventArgs e)
  {
    try
    {
      // The component is validated from the current text before its PKValue is compared below, so
      // the comparison uses the newly typed amount.
      componValorReapresentado.Validate(cpoValorReapresentado.Text);
      if (!cpoAdiantamentoReapresentado.Text.Equals(""))
      {
        if (!cpoValorReapresentado.Text.Equals(""))
        {
          // Example: with a limit of 500 and 650 typed, the message quotes the limit text and the
          // component is re-validated with 500, so the copy into componValor below receives 500,
          // not 650. An amount equal to the limit passes unchanged.
          if (Convert.ToDecimal(componValorReapresentado.PKValue) > Convert.ToDecimal(componValorLimite.PKValue))
          {
            Thread.Presentation.ShowMessage("O Valor limite é de R$" + cpoValorLimite.Text + ". Não podendo ultrapassa-lo.", "", "", true);
            componValorReapresentado.Validate(Convert.ToDecimal(componValorLimite.PKValue));
          }

          // Runs for every accepted amount, capped or not. The history is created only after the
          // main value has been settled.
          componValor.Validate(componValorReapresentado.PKValue);
          CriarHistoricoReapresentacaoCliente();
        }
      }
      else if (!cpoValorReapresentado.Text.Equals(""))
      {
        Thread.Presentation.ShowMessage("Forneça primeiramente o Adiantamento a ser Reapresentado.", "", "", true);
        // Both the main and re-presented values are emptied, so no amount is left set without an
        // advance.
        componValor.Validate(string.Empty);
        componValorReapresentado.Validate(string.Empty);
        e.Cancel = true;
      }
    }
    catch
    {
      // Any failure, including Convert.ToDecimal on a non-numeric PKValue, keeps focus in the
      // field, but no message is shown from here.
      e.Cancel = true;
    }
  }

  /// <summary>
  /// The grid handlers below all follow the same Pre / action / Pos pattern of the Brabevex grid
  /// component. Any failure is raised as a BrabevexCl error 36 only if no error number is set yet, and
  /// is then shown to the user.
  /// </summary>
  public void dgApuracao_Fill(bool refreshing, ref bool hasModifiedRows)
  {
    try
    {
      Color rowDelColor;
      // FillPre yields the colour for rows marked deleted, which Fill needs. hasModifiedRows is
      // passed through by reference, so Fill can report modified rows back to the grid.
      componDgApuracao.FillPre(refreshing, out rowDelColor);
      componDgApuracao.Fill(refreshing, rowDelColor, ref hasModifiedRows);
      componDgApuracao.FillPos(refreshing);
    }
    catch (Exception exc)
    {
      // The exception is wrapped only when nothing has been raised yet, so an error the component
      // already raised keeps its own number and message.
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
  }

  public void dgApuracao_MountColumns(ref bool hasAppCols)
  {
    try
    {
      componDgApuracao.MountColumnsPre();
      componDgApuracao.MountColumns(ref hasAppCols);
      componDgApuracao.MountColumnsPos();
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
  }

  /// <summary>
  /// Returns null when any step fails, after the error has been shown, so the grid gets no item for
  /// that row.
  /// </summary>
  public ListViewItem dgApuracao_MountRow(DataRow objRow, int rowIndex, ref bool modified)
  {
    ListViewItem item = null;

    try
    {
      TELOSOBJECT_EVENT_TYPE itemType;
      BrabevexHashTable columnsValues;

      // MountRowPre yields the row's event type and column values and may update modified. Both
      // outputs feed MountRow, and the built item goes to MountRowPos.
      componDgApuracao.MountRowPre(objRow, out itemType, out columnsValues, ref modified);
      item = componDgApuracao.MountRow(objRow, itemType, columnsValues, rowIndex);
      componDgApuracao.MountRowPos(item);
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }

    return item;
  }

  public void dgApuracao_Delete_Click(object sender, EventArgs e)
  {
    try
    {
      componDgApuracao.DeleteObjectPre();
      // The count returned by DeleteObject is passed on, so the Pos step knows how many objects
      // were removed.
      int deleted = componDgApuracao.DeleteObject();
      componDgApuracao.DeleteObjectPos(deleted);
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
  }

  public void dgApuracao_Edit_Click(object sender, EventArgs e)
  {
    try
    {
      componDgApuracao.EditObjectPre();
      componDgApuracao.EditObject();
      componDgApuracao.EditObjectPos();
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
  }

  public void dgApuracao_Expand_Click(object sender, EventArgs e)
  {
    // The wait cursor is reset in finally, so it returns to the default even when an error has
    // been shown.
    Cursor.Current = Cursors.WaitCursor;

    try
    {
      componDgApuracao.ExpandObjectPre();
      componDgApuracao.ExpandObject();
      componDgApuracao.ExpandObjectPos();
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
    finally
    {
      Cursor.Current = Cursors.Default;
    }
  }

  public void dgApuracao_New_Click(object sender, EventArgs e)
  {
    try
    {
      // When SugerirParametrosApuracao returns true, the grid is expanded instead and the three
      // create steps are skipped entirely.
      if (SugerirParametrosApuracao())
      {
        dgApuracao_Expand_Click(sender, e);
        return;
      }
      componDgApuracao.CreateNewObjectPre();
      componDgApuracao.CreateNewObject();
      componDgApuracao.CreateNewObjectPos();
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
  }

  public void dgApuracao_Undo_Click(object sender, EventArgs e)
  {
    try
    {
      componDgApuracao.UndoObjectEventPre();
      // The count from UndoObjectEvent is passed to UndoObjectEventPos, as the delete handler does
      // with its count.
      int deleted = componDgApuracao.UndoObjectEvent();
      componDgApuracao.UndoObjectEventPos(deleted);
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
  }

  /// <summary>
  /// The counterpart grid repeats the apuracao grid's handlers step for step, on its own component.
  /// </summary>
  public void dgApuracaoContraPartida_Fill(bool refreshing, ref bool hasModifiedRows)
  {
    try
    {
      Color rowDelColor;
      componDgApuracaoContraPartida.FillPre(refreshing, out rowDelColor);
      componDgApuracaoContraPartida.Fill(refreshing, rowDelColor, ref hasModifiedRows);
      componDgApuracaoContraPartida.FillPos(refreshing);
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
  }

  public void dgApuracaoContraPartida_MountColumns(ref bool hasAppCols)
  {
    try
    {
      componDgApuracaoContraPartida.MountColumnsPre();
      componDgApuracaoContraPartida.MountColumns(ref hasAppCols);
      componDgApuracaoContraPartida.MountColumnsPos();
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
  }

  /// <summary>
  /// As with the apuracao grid, returns null after showing the error if any step fails.
  /// </summary>
  public ListViewItem dgApuracaoContraPartida_MountRow(DataRow objRow, int rowIndex, ref bool modified)
  {
    ListViewItem item = null;

    try
    {
      TELOSOBJECT_EVENT_TYPE itemType;
      BrabevexHashTable columnsValues;

      componDgApuracaoContraPartida.MountRowPre(objRow, out itemType, out columnsValues, ref modified);
      item = componDgApuracaoContraPartida.MountRow(objRow, itemType, columnsValues, rowIndex);
      componDgApuracaoContraPartida.MountRowPos(item);
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }

    return item;
  }

  public void dgApuracaoContraPartida_Delete_Click(object sender, EventArgs e)
  {
    try
    {
      componDgApuracaoContraPartida.DeleteObjectPre();
      int deleted = componDgApuracaoContraPartida.DeleteObject();
      componDgApuracaoContraPartida.DeleteObjectPos(deleted);
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
  }

  public void dgApuracaoContraPartida_Edit_Click(object sender, EventArgs e)
  {
    try
    {
      componDgApuracaoContraPartida.EditObjectPre();
      componDgApuracaoContraPartida.EditObject();
      componDgApuracaoContraPartida.EditObjectPos();
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
  }

  /// <summary>
  /// The cursor is restored in finally here too, whether or not the expand succeeds.
  /// </summary>
  public void dgApuracaoContraPartida_Expand_Click(object sender, EventArgs e)
  {
    Cursor.Current = Cursors.WaitCursor;

    try
    {
      componDgApuracaoContraPartida.ExpandObjectPre();
      componDgApuracaoContraPartida.ExpandObject();
      componDgApuracaoContraPartida.ExpandObjectPos();
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
    finally
    {
      Cursor.Current = Cursors.Default;
    }
  }

  public void dgApuracaoContraPartida_New_Click(object sender, EventArgs e)
  {
    try
    {
      // Asks SugerirParametrosApuracaoContrapartida. A true result opens the counterpart grid's
      // expand instead of creating a new object.
      if (SugerirParametrosApuracaoContrapartida())
      {
        dgApuracaoContraPartida_Expand_Click(sender, e);
        return;
      }
      componDgApuracaoContraPartida.CreateNewObjectPre();
      componDgApuracaoContraPartida.CreateNewObject();
      componDgApuracaoContraPartida.CreateNewObjectPos();
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
  }

  public void dgApuracaoContraPartida_Undo_Click(object sender, EventArgs e)
  {
    try
    {
      componDgApuracaoContraPartida.UndoObjectEventPre();
      int deleted = componDgApuracaoContraPartida.UndoObjectEvent();
      componDgApuracaoContraPartida.UndoObjectEventPos(deleted);
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
  }

  /// <summary>
  /// The single-commitment grid uses the same three-step fill, with no total recalculation.
  /// </summary>
  public void dgCompromisso_Fill(bool refreshing, ref bool hasModifiedRows)
  {
    try
    {
      Color rowDelColor;
      componDgCompromisso.FillPre(refreshing, out rowDelColor);
      componDgCompromisso.Fill(refreshing, rowDelColor, ref hasModifiedRows);
      componDgCompromisso.FillPos(refreshing);
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
  }

  public void dgCompromisso_MountColumns(ref bool hasAppCols)
  {
    try
    {
      componDgCompromisso.MountColumnsPre();
      componDgCompromisso.MountColumns(ref hasAppCols);
      componDgCompromisso.MountColumnsPos();
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
  }

  public ListViewItem dgCompromisso_MountRow(DataRow objRow, int rowIndex, ref bool modified)
  {
    ListViewItem item = null;

    try
    {
      TELOSOBJECT_EVENT_TYPE itemType;
      BrabevexHashTable columnsValues;

      componDgCompromisso.MountRowPre(objRow, out itemType, out columnsValues, ref modified);
      item = componDgCompromisso.MountRow(objRow, itemType, columnsValues, rowIndex);
      componDgCompromisso.MountRowPos(item);
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }

    return item;
  }

  /// <summary>
  /// The cursor is restored in finally, as in the other expand handlers.
  /// </summary>
  public void dgCompromisso_Expand_Click(object sender, EventArgs e)
  {
    Cursor.Current = Cursors.WaitCursor;

    try
    {
      componDgCompromisso.ExpandObjectPre();
      componDgCompromisso.ExpandObject();
      componDgCompromisso.ExpandObjectPos();
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
    finally
    {
      Cursor.Current = Cursors.Default;
    }
  }

  public void dgCompromisso_Undo_Click(object sender, EventArgs e)
  {
    try
    {
      componDgCompromisso.UndoObjectEventPre();
      int deleted = componDgCompromisso.UndoObjectEvent();
      componDgCompromisso.UndoObjectEventPos(deleted);
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
  }

  public void dgCompromissos_Fill(bool refreshing, ref bool hasModifiedRows)
  {
    try
    {
      Color rowDelColor;
      componDgCompromissos.FillPre(refreshing, out rowDelColor);
      componDgCompromissos.Fill(refreshing, rowDelColor, ref hasModifiedRows);

      // Runs after Fill has loaded the objects and before FillPos. It sums the ValorDevolucao
      // column over every loaded object and passes the sum to PreencherValor. Example: objects of
      // 100.00 and 250.50 give 350.50. With no objects the block is skipped, so the form value is
      // not reset to zero by this handler.
      if (componDgCompromissos.Objects.Count != 0)
      {
        decimal somaValor = 0;
        foreach (BrabevexDataObject obj in componDgCompromissos.Objects)
        {
          somaValor += Convert.ToDecimal(componDgCompromissos.GetColumnValue("ValorDevolucao", obj));
        }
        PreencherValor(somaValor);
      }

      componDgCompromissos.FillPos(refreshing);
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
  }

  public void dgCompromissos_MountColumns(ref bool hasAppCols)
  {
    try
    {
      componDgCompromissos.MountColumnsPre();
      componDgCompromissos.MountColumns(ref hasAppCols);
      componDgCompromissos.MountColumnsPos();
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
  }

  public ListViewItem dgCompromissos_MountRow(DataRow objRow, int rowIndex, ref bool modified)
  {
    ListViewItem item = null;

    try
    {
      TELOSOBJECT_EVENT_TYPE itemType;
      BrabevexHashTable columnsValues;

      componDgCompromissos.MountRowPre(objRow, out itemType, out columnsValues, ref modified);
      item = componDgCompromissos.MountRow(objRow, itemType, columnsValues, rowIndex);
      componDgCompromissos.MountRowPos(item);
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }

    return item;
  }

  public void dgCompromissos_Delete_Click(object sender, EventArgs e)
  {
    try
    {
      componDgCompromissos.DeleteObjectPre();
      int deleted = componDgCompromissos.DeleteObject();
      componDgCompromissos.DeleteObjectPos(deleted);
      // Recomputes the creditor total after the rows are removed. The button text is built from
      // cpoValor only after PreencherValor has run.
      PreencherValor(CalcularValorTotalDevolucaoCredor());
      btnTotalAdianatamentoCredor.Text = PREFIXO_TOTAL + cpoValor.Text;
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
  }

  public void dgCompromissos_Edit_Click(object sender, EventArgs e)
  {
    try
    {
      componDgCompromissos.EditObjectPre();
      componDgCompromissos.EditObject();
      componDgCompromissos.EditObjectPos();
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
  }

  public void dgCompromissos_Expand_Click(object sender, EventArgs e)
  {
    Cursor.Current = Cursors.WaitCursor;

    try
    {
      componDgCompromissos.ExpandObjectPre();
      componDgCompromissos.ExpandObject();
      componDgCompromissos.ExpandObjectPos();
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
    finally
    {
      Cursor.Current = Cursors.Default;
    }
  }

  /// <summary>
  /// Opens the commitment selection form from the accounts-payable front-end assembly. It passes 3
  /// and 1 under two ActSelecaoCompromissos keys in CustomValue and removes both once
  /// CallActionForm returns; Hashtable.Add throws if either key is already present. The selected
  /// rows come back as a DataTable under CompromissosSelecionados. Each row becomes a new grid
  /// entry carrying its AutoID and the balance from RecuperaSaldoAdiantamento. This handler has no
  /// catch of its own.
  /// </summary>
  public void dgCompromissos_New_Click(object sender, EventArgs e)
  {
    ((Hashtable)Thread.CustomValue).Add("ActSelecaoCompromissos.Autorizado", 3);
    ((Hashtable)Thread.CustomValue).Add("ActSelecaoCompromissos.Adiantamento", 1);

    BrabevexActionForm.CallActionForm(new BrabevexProviderInfo("", "ActSelecaoCompromissos", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "ActSelecaoCompromissos", "", "Seleção de Compromissos"), null, componBrabevexFrm, Thread);

    ((Hashtable)Thread.CustomValue).Remove("ActSelecaoCompromissos.Autorizado");
    ((Hashtable)Thread.CustomValue).Remove("ActSelecaoCompromissos.Adiantamento");

    // One expand entry form is fetched and reused for every selected row. NewHandler starts a
    // fresh entry before its two fields are validated.
    BrabevexEntryForm form = componDgCompromissos.GetExpandEntryForm().FormCompon;

    // If the selection form left nothing under CompromissosSelecionados, no entry is added and the
    // grid and totals are left untouched.
    if (((Hashtable)Thread.CustomValue).ContainsKey("CompromissosSelecionados"))
    {
      foreach (DataRow row in ((DataTable)((Hashtable)Thread.CustomValue)["CompromissosSelecionados"]).Rows)
      {
        // Example: two selected rows with AutoID 7 and 9 produce two entries. Each has its
        // CompromissoAdiantamento set to that ID and its ValorDevolucao set to that commitment's
        // balance.
        form.NewHandler(sender, e);
        ((BrabevexField)form.Compons["CompromissoAdiantamento"]).Validate(row["AutoID"]);
        ((BrabevexField)form.Compons["ValorDevolucao"]).Validate(RecuperaSaldoAdiantamento(Convert.ToInt32(row["AutoID"])));
      }

      // The entry form is closed only after every row has been added. The grid is then refilled
      // with refreshing true, so the new entries are loaded before the total is recomputed.
      form.CloseHandler(sender, e);

      // altered only satisfies the ref parameter of the fill handler, and its result is not read.
      bool altered = false;
      dgCompromissos_Fill(true, ref altered);
      PreencherValor(CalcularValorTotalDevolucaoCredor());
      btnTotalAdianatamentoCredor.Text = PREFIXO_TOTAL + cpoValor.Text;
      ((Hashtable)Thread.CustomValue).Remove("CompromissosSelecionados");
    }
  }

  public void dgCompromissos_Undo_Click(object sender, EventArgs e)
  {
    try
    {
      componDgCompromissos.UndoObjectEventPre();
      int deleted = componDgCompromissos.UndoObjectEvent();
      componDgCompromissos.UndoObjectEventPos(deleted);
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
  }

  /// <summary>
  /// The receivable-documents grid fills without the in-fill sum used by the commitments grid. Its
  /// handlers recompute the client total instead.
  /// </summary>
  public void dgDocumentosReceber_Fill(bool refreshing, ref bool hasModifiedRows)
  {
    try
    {
      Color rowDelColor;
      componDgDocumentosReceber.FillPre(refreshing, out rowDelColor);
      componDgDocumentosReceber.Fill(refreshing, rowDelColor, ref hasModifiedRows);
      componDgDocumentosReceber.FillPos(refreshing);
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
  }

  public void dgDocumentosReceber_MountColumns(ref bool hasAppCols)
  {
    try
    {
      componDgDocumentosReceber.MountColumnsPre();
      componDgDocumentosReceber.MountColumns(ref hasAppCols);
      componDgDocumentosReceber.MountColumnsPos();
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
  }

  public ListViewItem dgDocumentosReceber_MountRow(DataRow objRow, int rowIndex, ref bool modified)
  {
    ListViewItem item = null;

    try
    {
      TELOSOBJECT_EVENT_TYPE itemType;
      BrabevexHashTable columnsValues;

      componDgDocumentosReceber.MountRowPre(objRow, out itemType, out columnsValues, ref modified);
      item = componDgDocumentosReceber.MountRow(objRow, itemType, columnsValues, rowIndex);
      componDgDocumentosReceber.MountRowPos(item);
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }

    return item;
  }

  public void dgDocumentosReceber_Delete_Click(object sender, EventArgs e)
  {
    try
    {
      componDgDocumentosReceber.DeleteObjectPre();
      int deleted = componDgDocumentosReceber.DeleteObject();
      componDgDocumentosReceber.DeleteObjectPos(deleted);
      // Uses the client-side pair, CalcularValorTotalDevolucaoCliente and the client total button,
      // rather than the creditor pair used by the commitments grid.
      PreencherValor(CalcularValorTotalDevolucaoCliente());
      btnTotalAdianatamentoCliente.Text = PREFIXO_TOTAL + cpoValor.Text;
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
  }

  public void dgDocumentosReceber_Expand_Click(object sender, EventArgs e)
  {
    Cursor.Current = Cursors.WaitCursor;

    try
    {
      componDgDocumentosReceber.ExpandObjectPre();
      componDgDocumentosReceber.ExpandObject();
      componDgDocumentosReceber.ExpandObjectPos();
      // The client total is refreshed after each expand, since editing an entry there can change
      // the returned amounts.
      PreencherValor(CalcularValorTotalDevolucaoCliente());
      btnTotalAdianatamentoCliente.Text = PREFIXO_TOTAL + cpoValor.Text;
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
    finally
    {
      Cursor.Current = Cursors.Default;
    }
  }

  /// <summary>
  /// Opens the advance-document selection form from the accounts-receivable assembly. MULTI_SELECAO
  /// is set to 1 in CustomValue while it runs and removed once it returns. The selected rows are
  /// not read from CustomValue; they are fetched through RecuperarAdiantamentosCliente. Each
  /// fetched row adds an entry with akValue as the document and Valor as the returned amount.
  /// </summary>
  public void dgDocumentosReceber_New_Click(object sender, EventArgs e)
  {
    ((Hashtable)Thread.CustomValue).Add("MULTI_SELECAO", 1);

    BrabevexActionForm.CallActionForm(new BrabevexProviderInfo("", "ActDocumentosdeAdiantamento", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "ActDocumentosdeAdiantamento", "", "Selecionar Documentos de Adiantamento"), null, componBrabevexFrm, Thread);

    ((Hashtable)Thread.CustomValue).Remove("MULTI_SELECAO");

    // Only the first table of the returned DataSet is used. FILTRO_ADIANTAMENTOS is removed from
    // the session's CustomValue after the query has run.
    DataTable tabela = RecuperarAdiantamentosCliente().Tables[0];
    ((Hashtable)Thread.Session.CustomValue).Remove("FILTRO_ADIANTAMENTOS");
    BrabevexEntryForm form = componDgDocumentosReceber.GetExpandEntryForm().FormCompon;

    foreach (DataRow row in tabela.Rows)
    {
      form.NewHandler(sender, e);
      ((BrabevexField)form.Compons["DocumentoReceberAdiantamento"]).Validate(row["akValue"]);
      ((BrabevexField)form.Compons["ValorDevolucao"]).Validate(row["Valor"]);
    }

    // Closing, refilling and the total update run even when the table has no rows. The commitments
    // handler skips these steps when no selection came back.
    form.CloseHandler(sender, e);

    bool altered = false;
    // Refilling before PreencherValor lets the client total include the entries just added.
    dgDocumentosReceber_Fill(true, ref altered);
    PreencherValor(CalcularValorTotalDevolucaoCliente());
    btnTotalAdianatamentoCliente.Text = PREFIXO_TOTAL + cpoValor.Text;
  }

  /// <summary>
  /// Undo does not recompute the client total; only delete, expand and new do.
  /// </summary>
  public void dgDocumentosReceber_Undo_Click(object sender, EventArgs e)
  {
    try
    {
      componDgDocumentosReceber.UndoObjectEventPre();
      int deleted = componDgDocumentosReceber.UndoObjectEvent();
      componDgDocumentosReceber.UndoObjectEventPos(deleted);
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
  }

  /// <summary>
  /// The payment-history grid has only fill and column handlers in this class, and both use the
  /// standard three steps.
  /// </summary>
  public void dgHistoricoPagamento_Fill(bool refreshing, ref bool hasModifiedRows)
  {
    try
    {
      Color rowDelColor;
      componDgHistoricoPagamento.FillPre(refreshing, out rowDelColor);
      componDgHistoricoPagamento.Fill(refreshing, rowDelColor, ref hasModifiedRows);
      componDgHistoricoPagamento.FillPos(refreshing);
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
  }

  public void dgHistoricoPagamento_MountColumns(ref bool hasAppCols)
  {
    try
    {
      componDgHistoricoPagamento.MountColumnsPre();
      componDgHistoricoPagamento.MountColumns(ref hasAppCols);
      componDgHistoricoPagamento.MountColumnsPos();
    }
    catch (Exception exc)
    {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

      Thread.Presentation.ShowException();
    }
  }
  #endregion Methods
}
}
