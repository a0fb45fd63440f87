/*
 * Forwards the data-entry form's events to its component objects, always in a Pre, main, Pos
 * sequence, and reports any failure through the thread's exception and presentation services
 * instead of letting it escape. Each handler catches every exception, raises a generic unexpected
 * error only when no error number is already recorded, and then shows it. The form also fetches a
 * responsible value from a server operation, sets a flag in activation info that disables creating
 * a new scheduling, and stamps today's date on the withdrawal date when a withdrawal reason is
 * present.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Event;
using PelsaZa.OfficeManager;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
  public partial class FrmAgendamentoAssinatura : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
  {
    #region Override
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null) components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion Override

    #region Event Handlers

    #region brabevexDescLine
    public void brabevexDescLine_Refresh()
    {
      try
      {
        // Reads the current description line and writes it back, so the component redraws it with
        // the value it already holds.
        componBrabevexFrm.SetDescLine(componBrabevexFrm.GetDescLine());
      }
      catch (Exception ex)
      {
        // A nonzero Number means a specific error was already raised further down and is kept;
        // only otherwise is the caught exception wrapped as Unexpected.
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }
    #endregion brabevexDescLine

    #region brabevexObject
    public void brabevexObject_Fill(bool refreshing)
    {
      try
      {
        // The three steps run in order, and an exception in any of them skips the remaining steps.
        componBrabevexFrm.FillObjectPre(refreshing);
        componBrabevexFrm.FillObject(refreshing);
        componBrabevexFrm.FillObjectPos(refreshing);
      }
      catch (Exception ex)
      {
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }
    public void brabevexObject_LeaveExpansion()
    {

    }
    public void brabevexObject_UpdateTree()
    {

    }
    #endregion brabevexObject

    #region dgGridProponentes
    public void dgGridProponentes_MountColumns(ref bool hasAppCols)
    {
      try
      {
        componDgGridProponentes.MountColumnsPre();
        // hasAppCols is passed by reference to the column builder, so the caller sees whatever
        // value it sets.
        componDgGridProponentes.MountColumns(ref hasAppCols);
        componDgGridProponentes.MountColumnsPos();
      }
      catch (Exception ex)
      {
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }
    public ListViewItem dgGridProponentes_MountRow(DataRow objRow, int rowIndex, ref bool modified)
    {
      // Starts as null, so the caller gets null when any row step throws.
      ListViewItem oItem = null;
      try
      {
        TELOSOBJECT_EVENT_TYPE oEventGridObject;
        BrabevexHashTable customs;
        // MountRowPre produces the event type and custom values that MountRow needs, and it may
        // also change the caller's modified flag.
        componDgGridProponentes.MountRowPre(objRow, out oEventGridObject, out customs, ref modified);
        oItem = componDgGridProponentes.MountRow(objRow, oEventGridObject, customs, rowIndex);
        componDgGridProponentes.MountRowPos(oItem);
      }
      catch (Exception ex)
      {
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
      return oItem;
    }
    #endregion dgGridProponentes

    #region dgGridProponentes_Events
    public void dgGridProponentes_Expand_Click(object sender, EventArgs e)
    {
      // The wait cursor is shown for the whole expansion, and the finally block puts the default
      // cursor back even when an error occurs.
      Cursor.Current = Cursors.WaitCursor;
      try
      {
        componDgGridProponentes.ExpandObjectPre();
        componDgGridProponentes.ExpandObject();
        componDgGridProponentes.ExpandObjectPos();
      }
      catch (Exception ex)
      {
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }
    public void dgGridProponentes_Undo_Click(object sender, EventArgs e)
    {
      try
      {
        componDgGridProponentes.UndoObjectEventPre();
        // The result of the undo is handed to the Pos step so it can act on the outcome.
        int ressultado = componDgGridProponentes.UndoObjectEvent();
        componDgGridProponentes.UndoObjectEventPos(ressultado);
      }
      catch (Exception ex)
      {
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }
    #endregion

    #endregion Event Handlers

    #region CusRule3270

    #region ObterResponsavel3270
    private string ObterResponsavel()
    {
      // No entries are added, so the operation is called with an empty parameter set.
      BrabevexHashTable parameterValues = new BrabevexHashTable(1);
      DataSet parameterSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameterValues);
      DataSet returnSet = componBrabevexFrm.ProcessOperation("ObterResponsavel3270", parameterSet);
      // Convert.ToString turns a null returned value into an empty string, so this method never
      // returns null.
      string responsavel = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnSet));
      parameterValues.Dispose();
      parameterValues = null;
      parameterSet.Dispose();
      parameterSet = null;
      return responsavel;
    }
    #endregion

    #endregion

    #region Métodos
    /// <summary>
    /// CustomValue must be a Hashtable; otherwise the cast throws. An existing flag is overwritten.
    /// </summary>
    private void DesabilitarNovoDentroFormularioAgendamento(BrabevexActivationInfo activationInfo)
    {
      ((Hashtable)activationInfo.CustomValue)["DesabilitarNovoAgendamento"] = true;
    }

    private void RegistrarPossivelDesistencia()
    {
      // The date is filled only when a reason is typed and no date is set yet. For example, with a
      // reason present and the date at or below DateTime.MinValue, it becomes today; a date that
      // is already set is kept.
      if (cpoMotivoDesistencia.Text.Length > 0 && Utilidades.ObterValorCampoData(componDataDesistencia) <= DateTime.MinValue)
      { componDataDesistencia.Validate(DateTime.Today); }
    }
    #endregion

  }
}
