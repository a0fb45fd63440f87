/*
 * Holds the proposal form's field and grid event handlers. Each cpo...\_GotFocus handler hands the
 * event to the matching compon... object. Each cpo...\_Validating handler passes the control's
 * Text (or Checked, for check boxes) to that object's Validate and sets e.Cancel if it throws,
 * which in WinForms keeps focus on the field. Several validators also run follow-up steps only
 * when ValueChanged is set; on failure they show the error through Thread.Presentation, clear the
 * component and cancel. The dgCedentes and dgOcorrencias handlers call each grid component's Pre,
 * main and Pos steps in that order and show any error instead of rethrowing it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client;
using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Event;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira {
  /// <summary>
  /// FrmPropostaVendaUnidade - Frm Proposta Venda Unidade
  /// </summary>
  public partial class FrmPropostaVendaUnidade : FrmBrabevexDataEntry {
    /// <summary>
    /// Plain pattern used by most fields: any exception from Validate is swallowed and only turns
    /// into e.Cancel = true. This handler shows no message itself and leaves the field's text as
    /// typed.
    /// </summary>
    public void cpoDescricaoPendencia_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { componDescricaoPendencia.Validate(cpoDescricaoPendencia.Text); } catch { e.Cancel = true; }
    }
    /// <summary>
    /// Only forwards sender and args to the component, so any focus-time behaviour lives in
    /// componFaixaApolice.GotFocus.
    /// </summary>
    public void cpoFaixaApolice_GotFocus(object sender, System.EventArgs e) {
      componFaixaApolice.GotFocus(sender, e);
    }
    public void cpoFaixaApolice_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { componFaixaApolice.Validate(cpoFaixaApolice.Text); } catch { e.Cancel = true; }
    }
    public void cpoFiador1_GotFocus(object sender, System.EventArgs e) {
      componFiador1.GotFocus(sender, e);
    }
    public void cpoFiador1_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { componFiador1.Validate(cpoFiador1.Text); } catch { e.Cancel = true; }
    }
    public void cpoFiador2_GotFocus(object sender, System.EventArgs e) {
      componFiador2.GotFocus(sender, e);
    }
    public void cpoFiador2_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { componFiador2.Validate(cpoFiador2.Text); } catch { e.Cancel = true; }
    }
    /// <summary>
    /// Returns the boxed bool true as this check box field's default value, unlike
    /// PropostaContratada and SeguroContrato, whose defaults are false.
    /// </summary>
    private Object cpoGerarParcelasCoincidentes_GetDValue() {
        return true;
    }
    public void cpoGerarParcelasCoincidentes_GotFocus(object sender, System.EventArgs e) {
      componGerarParcelasCoincidentes.GotFocus(sender, e);
    }
    public void cpoGerarParcelasCoincidentes_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      // Check box fields validate the bool Checked state rather than Text.
      try { componGerarParcelasCoincidentes.Validate(cpoGerarParcelasCoincidentes.Checked); } catch { e.Cancel = true; }
    }
    public void cpoMesAnoUltimoReajuste_GotFocus(object sender, System.EventArgs e) {
      componMesAnoUltimoReajuste.GotFocus(sender, e);
    }
    public void cpoMesAnoUltimoReajuste_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { componMesAnoUltimoReajuste.Validate(cpoMesAnoUltimoReajuste.Text); } catch { e.Cancel = true; }
    }
    public void cpoModeloContratoImpresso_GotFocus(object sender, System.EventArgs e) {
      componModeloContratoImpresso.GotFocus(sender, e);
    }
    public void cpoModeloContratoImpresso_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { componModeloContratoImpresso.Validate(cpoModeloContratoImpresso.Text); } catch { e.Cancel = true; }
    }
    public void cpoModeloRecebimentoReferencia_GotFocus(object sender, System.EventArgs e) {
      componModeloRecebimentoReferencia.GotFocus(sender, e);
    }
    public void cpoModeloRecebimentoReferencia_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      // Clearing first matters: the catch below tests Thread.Exception.Number == 0 to tell whether
      // an error was already raised during this call, so a stale number left over from an earlier
      // error would skip the generic Unexpected raise.
      Thread.Exception.Clear();
      try {
      // The inner catch records error 1 with the typed text and rethrows. The outer catch then
      // sees a nonzero Number and shows that error instead of replacing it with Unexpected.
      try { componModeloRecebimentoReferencia.Validate(cpoModeloRecebimentoReferencia.Text); } catch {Thread.Exception.Raise("OfficeManager", 1, cpoModeloRecebimentoReferencia.Text); throw; }
      // The import and the discount suggestion run only when the validated value differs, so
      // tabbing through an unchanged field does not re-import. The import runs before the
      // suggestion.
      if (componModeloRecebimentoReferencia.ValueChanged) {
      ImportarModeloRecebimento();
            SugerirPercentualDescontoAdministrativoDoModeloRecebimento();
}
      } catch(Exception ex_) {
      // WasShowed is set to false before ShowException is called, so the flag's earlier value does
      // not carry into this display.
      Thread.Exception.WasShowed = false;
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex_.Message);
      Thread.Presentation.ShowException();
      // On any failure the field is emptied through LimparComponente, and e.Cancel keeps the user
      // on it. A rejected model therefore never stays in the field.
      PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componModeloRecebimentoReferencia); e.Cancel = true; }
    }
    public void cpoMotivoDistrato_GotFocus(object sender, System.EventArgs e) {
      componMotivoDistrato.GotFocus(sender, e);
    }
    public void cpoMotivoDistrato_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { componMotivoDistrato.Validate(cpoMotivoDistrato.Text); } catch { e.Cancel = true; }
    }
    public void cpoNumero_GotFocus(object sender, System.EventArgs e) {
      componNumero.GotFocus(sender, e);
    }
    public void cpoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { componNumero.Validate(cpoNumero.Text); } catch { e.Cancel = true; }
    }
    public void cpoNumeroApolice_GotFocus(object sender, System.EventArgs e) {
      componNumeroApolice.GotFocus(sender, e);
    }
    public void cpoNumeroApolice_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { componNumeroApolice.Validate(cpoNumeroApolice.Text); } catch { e.Cancel = true; }
    }
    public void cpoNumeroVendaRM_GotFocus(object sender, System.EventArgs e) {
      componNumeroVendaRM.GotFocus(sender, e);
    }
    public void cpoNumeroVendaRM_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { componNumeroVendaRM.Validate(cpoNumeroVendaRM.Text); } catch { e.Cancel = true; }
    }
    public void cpoObservacao_GotFocus(object sender, System.EventArgs e) {
      componObservacao.GotFocus(sender, e);
    }
    public void cpoObservacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { componObservacao.Validate(cpoObservacao.Text); } catch { e.Cancel = true; }
    }
    public void cpoObservacaoDistrato_GotFocus(object sender, System.EventArgs e) {
      componObservacaoDistrato.GotFocus(sender, e);
    }
    public void cpoObservacaoDistrato_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { componObservacaoDistrato.Validate(cpoObservacaoDistrato.Text); } catch { e.Cancel = true; }
    }
    public void cpoObservacaoReserva_GotFocus(object sender, System.EventArgs e) {
      componObservacaoReserva.GotFocus(sender, e);
    }
    public void cpoObservacaoReserva_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { componObservacaoReserva.Validate(cpoObservacaoReserva.Text); } catch { e.Cancel = true; }
    }
    public void cpoOutroComissionado1_GotFocus(object sender, System.EventArgs e) {
      componOutroComissionado1.GotFocus(sender, e);
    }
    public void cpoOutroComissionado1_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      // The decision to cancel is left to ValidarComissionado, which gets the component and the
      // same event args. Both OutroComissionado fields share it.
      ValidarComissionado(componOutroComissionado1, e);
    }
    public void cpoOutroComissionado2_GotFocus(object sender, System.EventArgs e) {
      componOutroComissionado2.GotFocus(sender, e);
    }
    public void cpoOutroComissionado2_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      ValidarComissionado(componOutroComissionado2, e);
    }
    public void cpoPendencia_GotFocus(object sender, System.EventArgs e) {
      componPendencia.GotFocus(sender, e);
    }
    /// <summary>
    /// The enabling of the pending-description field is refreshed only when the check box value
    /// actually changes. Errors cancel silently, as in the plain pattern.
    /// </summary>
    public void cpoPendencia_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
      componPendencia.Validate(cpoPendencia.Checked);
      if (componPendencia.ValueChanged) {
      ControlarHabilitacaoDescricaoPendencia();
}
      } catch { e.Cancel = true; }
    }
    /// <summary>
    /// The default is the boxed int 0, while ValorTotalUnidades uses the string "0". Callers of
    /// these getters receive different runtime types.
    /// </summary>
    private Object cpoPercentualRecebtoComissao_GetDValue() {
        return 0;
    }
    public void cpoPercentualRecebtoComissao_GotFocus(object sender, System.EventArgs e) {
      componPercentualRecebtoComissao.GotFocus(sender, e);
    }
    public void cpoPercentualRecebtoComissao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { componPercentualRecebtoComissao.Validate(cpoPercentualRecebtoComissao.Text); } catch { e.Cancel = true; }
    }
    /// <summary>
    /// Contract fields start with the proposal marked as not contracted (false).
    /// </summary>
    private Object cpoPropostaContratada_GetDValue() {
        return false;
    }
    public void cpoPropostaContratada_GotFocus(object sender, System.EventArgs e) {
      componPropostaContratada.GotFocus(sender, e);
    }
    public void cpoPropostaContratada_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      // Same clear-then-check scheme as ModeloRecebimentoReferencia, but there is no inner catch.
      // A Validate failure that raises nothing is reported as Unexpected with the exception
      // message.
      Thread.Exception.Clear();
      try {
      componPropostaContratada.Validate(cpoPropostaContratada.Checked);
      if (componPropostaContratada.ValueChanged) {
      // Contract data controls are re-enabled or disabled only when the check box state changes.
      ControlarHabilitacaoDadosContrato();
}
      } catch(Exception ex_) {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex_.Message);
      Thread.Presentation.ShowException();
      PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componPropostaContratada); e.Cancel = true; }
    }
    public void cpoProspeccaoRelacionada_GotFocus(object sender, System.EventArgs e) {
      componProspeccaoRelacionada.GotFocus(sender, e);
    }
    public void cpoProspeccaoRelacionada_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      Thread.Exception.Clear();
      try {
      // The text is read from the component's EKControl rather than from a cpo control, unlike the
      // other fields.
      try { componProspeccaoRelacionada.Validate(componProspeccaoRelacionada.EKControl.Text); } catch {Thread.Exception.Raise("OfficeManager", 1, componProspeccaoRelacionada.EKControl.Text); throw; }
      if (componProspeccaoRelacionada.ValueChanged) {
      // The check runs only when the related prospect actually changes.
      CrivoUnidadeMesmaProspeccaoProposta();
}
      } catch(Exception ex_) {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex_.Message);
      Thread.Presentation.ShowException();
      // Besides emptying the prospect field, the unit data filled for it is cleared too, so no
      // unit stays paired with a rejected prospect.
      PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componProspeccaoRelacionada); LimparDadosUnidade(); e.Cancel = true; }
    }
    public void cpoProspeccaoReserva_GotFocus(object sender, System.EventArgs e) {
      componProspeccaoReserva.GotFocus(sender, e);
    }
    public void cpoProspeccaoReserva_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { componProspeccaoReserva.Validate(cpoProspeccaoReserva.Text); } catch { e.Cancel = true; }
    }
    private Object cpoSeguroContrato_GetDValue() {
        return false;
    }
    public void cpoSeguroContrato_GotFocus(object sender, System.EventArgs e) {
      componSeguroContrato.GotFocus(sender, e);
    }
    /// <summary>
    /// SugerirCorretoraSeguro runs on every successful validation, not only when ValueChanged is
    /// set. If it throws, the event is cancelled silently.
    /// </summary>
    public void cpoSeguroContrato_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
      componSeguroContrato.Validate(cpoSeguroContrato.Checked);
      SugerirCorretoraSeguro();
      } catch { e.Cancel = true; }
    }
    /// <summary>
    /// The default comes from ObterSituacaoPadrao at the time the getter is called, not from a
    /// constant.
    /// </summary>
    private Object cpoSituacao_GetDValue() {
        var result = 
        ObterSituacaoPadrao();
        return result;
    }
    public void cpoSituacao_GotFocus(object sender, System.EventArgs e) {
      componSituacao.GotFocus(sender, e);
    }
    public void cpoSituacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { componSituacao.Validate(cpoSituacao.Text); } catch { e.Cancel = true; }
    }
    /// <summary>
    /// Like Situacao, the default is computed by ObterTipoOperacaoPadrao at call time.
    /// </summary>
    private Object cpoTipoOperacao_GetDValue() {
        var result = 
        ObterTipoOperacaoPadrao();
        return result;
    }
    public void cpoTipoOperacao_GotFocus(object sender, System.EventArgs e) {
      componTipoOperacao.GotFocus(sender, e);
    }
    public void cpoTipoOperacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { componTipoOperacao.Validate(cpoTipoOperacao.Text); } catch { e.Cancel = true; }
    }
    public void cpoUnidadeAreaUtil_GotFocus(object sender, System.EventArgs e) {
      componUnidadeAreaUtil.GotFocus(sender, e);
    }
    public void cpoUnidadeAreaUtil_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { componUnidadeAreaUtil.Validate(cpoUnidadeAreaUtil.Text); } catch { e.Cancel = true; }
    }
    public void cpoUnidadeCodigo_GotFocus(object sender, System.EventArgs e) {
      componUnidadeCodigo.GotFocus(sender, e);
    }
    public void cpoUnidadeCodigo_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { componUnidadeCodigo.Validate(cpoUnidadeCodigo.Text); } catch { e.Cancel = true; }
    }
    public void cpoUnidadeQuadra_GotFocus(object sender, System.EventArgs e) {
      componUnidadeQuadra.GotFocus(sender, e);
    }
    public void cpoUnidadeQuadra_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { componUnidadeQuadra.Validate(cpoUnidadeQuadra.Text); } catch { e.Cancel = true; }
    }
    public void cpoUnidadeRegiao_GotFocus(object sender, System.EventArgs e) {
      componUnidadeRegiao.GotFocus(sender, e);
    }
    public void cpoUnidadeRegiao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { componUnidadeRegiao.Validate(cpoUnidadeRegiao.Text); } catch { e.Cancel = true; }
    }
    public void cpoUnidadeSituacao_GotFocus(object sender, System.EventArgs e) {
      componUnidadeSituacao.GotFocus(sender, e);
    }
    public void cpoUnidadeSituacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { componUnidadeSituacao.Validate(cpoUnidadeSituacao.Text); } catch { e.Cancel = true; }
    }
    public void cpoUnidadeValorTabela_GotFocus(object sender, System.EventArgs e) {
      componUnidadeValorTabela.GotFocus(sender, e);
    }
    public void cpoUnidadeValorTabela_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { componUnidadeValorTabela.Validate(cpoUnidadeValorTabela.Text); } catch { e.Cancel = true; }
    }
    public void cpoUnidadeVendida_GotFocus(object sender, System.EventArgs e) {
      componUnidadeVendida.GotFocus(sender, e);
    }
    /// <summary>
    /// The most involved validator. A changed unit must pass the saleable check and the
    /// CrivoUnidadeMesmaProspeccaoProposta check, and then user confirmation unless the screen was
    /// opened from the funnel. Only then are unit data, form layout, commission percentage and
    /// commission refreshed, in that order.
    /// </summary>
    public void cpoUnidadeVendida_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      Thread.Exception.Clear();
      try {
      // On a Validate failure, error 1 is recorded with the typed text and rethrown to the outer
      // catch.
      try { componUnidadeVendida.Validate(cpoUnidadeVendida.Text); } catch {Thread.Exception.Raise("OfficeManager", 1, cpoUnidadeVendida.Text); throw; }
      if (componUnidadeVendida.ValueChanged) {
      // When UnidadePodeSerVendida is false, error 6 is raised and a plain Exception carrying
      // FullDescription is thrown. Because Number is now 6, the catch shows this message rather
      // than Unexpected.
      if(!UnidadePodeSerVendida) { Thread.Exception.Raise("OfficeManager", 6, "A unidade de empreendimento só pode ser disponível ou reservada ou sinal ou negociada."); throw new System.Exception(Thread.Exception.FullDescription); }
      CrivoUnidadeMesmaProspeccaoProposta();
      // With &&, ConfirmarUnidade is asked only when TelaChamadaPeloFunil() is false. If the user
      // declines, the unit and its data are cleared and the event cancelled with no error shown,
      // and the early return skips the fill steps below.
      if (!TelaChamadaPeloFunil() && !ConfirmarUnidade()) {PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componUnidadeVendida); LimparDadosUnidade(); e.Cancel = true; return; }
      // The fill steps run in this order after the unit is accepted. The commission percentage and
      // commission update come after the form is configured for the development.
      PreencherDadosUnidades();
      ConfigurarFormularioConformeEmpreendimento();
      PreencherPercentualRecebimentoComissaoConformeEmpreendimentoUnidade();
      AtualizarComissao();
}
      } catch(Exception ex_) {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex_.Message);
      // Here WasShowed is reset after the fallback raise and just before ShowException, so the
      // error set here or earlier in the call is displayed.
      Thread.Exception.WasShowed = false;
      Thread.Presentation.ShowException();
      // Any failure, including the saleable check, empties the unit field and clears the unit data
      // it had filled.
      PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componUnidadeVendida); LimparDadosUnidade(); e.Cancel = true; }
    }
    /// <summary>
    /// Returns the string "0" as the default text for the total.
    /// </summary>
    private Object cpoValorTotalUnidades_GetDValue() {
        var result = 
        "0";
        return result;
    }
    public void cpoValorTotalUnidades_GotFocus(object sender, System.EventArgs e) {
      componValorTotalUnidades.GotFocus(sender, e);
    }
    public void cpoValorTotalUnidades_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      Thread.Exception.Clear();
      try {
      try { componValorTotalUnidades.Validate(cpoValorTotalUnidades.Text); } catch {Thread.Exception.Raise("OfficeManager", 1, cpoValorTotalUnidades.Text); throw; }
      if (componValorTotalUnidades.ValueChanged) {
      // Percentages are recalculated only when the total value changed, so an untouched total
      // keeps the current percentages.
      RecalcularPercentuais();
}
      } catch(Exception ex_) {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex_.Message);
      Thread.Presentation.ShowException();
      PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componValorTotalUnidades); e.Cancel = true; }
    }
    public void cpoValorVenda_GotFocus(object sender, System.EventArgs e) {
      componValorVenda.GotFocus(sender, e);
    }
    public void cpoValorVenda_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try { componValorVenda.Validate(cpoValorVenda.Text); } catch { e.Cancel = true; }
    }
    /// <summary>
    /// The colour produced by FillPre is passed into Fill, so the Pre step must run first.
    /// hasModifiedRows is passed by ref straight through to Fill. Errors are shown and swallowed,
    /// so the caller proceeds as if the fill returned normally.
    /// </summary>
    public void dgCedentes_Fill(bool refreshing, ref bool hasModifiedRows) {
      try {
      Color dataViewColumnsColor;
      componDgCedentes.FillPre(refreshing, out dataViewColumnsColor);
      componDgCedentes.Fill(refreshing, dataViewColumnsColor, ref hasModifiedRows);
      componDgCedentes.FillPos(refreshing);
      } catch(Exception ex_) {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex_.Message, ex_);
      Thread.Presentation.ShowException();
      }
    }
    /// <summary>
    /// hasAppCols is passed by ref to MountColumns, which is where any value the caller sees is
    /// set. Pre and Pos wrap that call.
    /// </summary>
    public void dgCedentes_MountColumns(ref bool hasAppCols) {
      try {
      componDgCedentes.MountColumnsPre();
      componDgCedentes.MountColumns(ref hasAppCols);
      componDgCedentes.MountColumnsPos();
      } catch(Exception ex_) {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex_.Message, ex_);
      Thread.Presentation.ShowException();
      }
    }
    /// <summary>
    /// Returns null if anything throws before MountRow assigns result. If only MountRowPos throws,
    /// the item already built is still returned after the error is shown.
    /// </summary>
    public ListViewItem dgCedentes_MountRow(DataRow objRow, int rowIndex, ref bool modified) {
      ListViewItem result = null;
      try {
      TELOSOBJECT_EVENT_TYPE eventType;
      BrabevexHashTable eventParams;
      // MountRowPre supplies the event type and parameters that MountRow needs, and may update
      // modified by ref.
      componDgCedentes.MountRowPre(objRow, out eventType, out eventParams, ref modified);
      result = componDgCedentes.MountRow(objRow, eventType, eventParams, rowIndex);
      componDgCedentes.MountRowPos(result);
      } catch(Exception ex_) {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex_.Message, ex_);
      Thread.Presentation.ShowException();
      }
      return result;
    }
    /// <summary>
    /// The wait cursor is set before the try, and the finally restores the default cursor even when
    /// expanding fails.
    /// </summary>
    public void dgCedentes_Expand_Click(object sender, System.EventArgs e) {
      System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
      try {
      componDgCedentes.ExpandObjectPre();
      componDgCedentes.ExpandObject();
      componDgCedentes.ExpandObjectPos();
      } catch(Exception ex_) {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex_.Message, ex_);
      Thread.Presentation.ShowException();
      } finally {
      System.Windows.Forms.Cursor.Current = Cursors.Default;
      }
    }
    /// <summary>
    /// The operation count returned by UndoObjectEvent is handed to UndoObjectEventPos. The Pos
    /// step gets the number of undone operations, not a flag.
    /// </summary>
    public void dgCedentes_Undo_Click(object sender, System.EventArgs e) {
      try {
      componDgCedentes.UndoObjectEventPre();
      int undoOpers = componDgCedentes.UndoObjectEvent();
      componDgCedentes.UndoObjectEventPos(undoOpers);
      } catch(Exception ex_) {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex_.Message, ex_);
      Thread.Presentation.ShowException();
      }
    }
    /// <summary>
    /// Same fill sequence as dgCedentes, run on the occurrences grid component.
    /// </summary>
    public void dgOcorrencias_Fill(bool refreshing, ref bool hasModifiedRows) {
      try {
      Color dataViewColumnsColor;
      componDgOcorrencias.FillPre(refreshing, out dataViewColumnsColor);
      componDgOcorrencias.Fill(refreshing, dataViewColumnsColor, ref hasModifiedRows);
      componDgOcorrencias.FillPos(refreshing);
      } catch(Exception ex_) {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex_.Message, ex_);
      Thread.Presentation.ShowException();
      }
    }
    /// <summary>
    /// Mirrors dgCedentes_MountColumns for the occurrences grid.
    /// </summary>
    public void dgOcorrencias_MountColumns(ref bool hasAppCols) {
      try {
      componDgOcorrencias.MountColumnsPre();
      componDgOcorrencias.MountColumns(ref hasAppCols);
      componDgOcorrencias.MountColumnsPos();
      } catch(Exception ex_) {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex_.Message, ex_);
      Thread.Presentation.ShowException();
      }
    }
    /// <summary>
    /// Mirrors dgCedentes_MountRow, including the null return when the row cannot be built.
    /// </summary>
    public ListViewItem dgOcorrencias_MountRow(DataRow objRow, int rowIndex, ref bool modified) {
      ListViewItem result = null;
      try {
      TELOSOBJECT_EVENT_TYPE eventType;
      BrabevexHashTable eventParams;
      componDgOcorrencias.MountRowPre(objRow, out eventType, out eventParams, ref modified);
      result = componDgOcorrencias.MountRow(objRow, eventType, eventParams, rowIndex);
      componDgOcorrencias.MountRowPos(result);
      } catch(Exception ex_) {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex_.Message, ex_);
      Thread.Presentation.ShowException();
      }
      return result;
    }
    /// <summary>
    /// The deleted-object count from DeleteObject is passed to DeleteObjectPos.
    /// </summary>
    public void dgOcorrencias_Delete_Click(object sender, System.EventArgs e) {
      try {
      componDgOcorrencias.DeleteObjectPre();
      int operationCount = componDgOcorrencias.DeleteObject();
      componDgOcorrencias.DeleteObjectPos(operationCount);
      } catch(Exception ex_) {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex_.Message, ex_);
      Thread.Presentation.ShowException();
      }
    }
    /// <summary>
    /// Editing follows the same Pre, main, Pos order, and a failure in any step skips the steps
    /// after it.
    /// </summary>
    public void dgOcorrencias_Edit_Click(object sender, System.EventArgs e) {
      try {
      componDgOcorrencias.EditObjectPre();
      componDgOcorrencias.EditObject();
      componDgOcorrencias.EditObjectPos();
      } catch(Exception ex_) {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex_.Message, ex_);
      Thread.Presentation.ShowException();
      }
    }
    /// <summary>
    /// As with dgCedentes, the cursor reset in finally runs even when an exception is shown.
    /// </summary>
    public void dgOcorrencias_Expand_Click(object sender, System.EventArgs e) {
      System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
      try {
      componDgOcorrencias.ExpandObjectPre();
      componDgOcorrencias.ExpandObject();
      componDgOcorrencias.ExpandObjectPos();
      } catch(Exception ex_) {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex_.Message, ex_);
      Thread.Presentation.ShowException();
      } finally {
      System.Windows.Forms.Cursor.Current = Cursors.Default;
      }
    }
    /// <summary>
    /// Creation of a new occurrence runs through the same three-step sequence. A failure in
    /// CreateNewObjectPre prevents the object from being created.
    /// </summary>
    public void dgOcorrencias_New_Click(object sender, System.EventArgs e) {
      try {
      componDgOcorrencias.CreateNewObjectPre();
      componDgOcorrencias.CreateNewObject();
      componDgOcorrencias.CreateNewObjectPos();
      } catch(Exception ex_) {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex_.Message, ex_);
      Thread.Presentation.ShowException();
      }
    }
    /// <summary>
    /// As with dgCedentes, the undo count returned by UndoObjectEvent feeds UndoObjectEventPos.
    /// </summary>
    public void dgOcorrencias_Undo_Click(object sender, System.EventArgs e) {
      try {
      componDgOcorrencias.UndoObjectEventPre();
      int undoOpers = componDgOcorrencias.UndoObjectEvent();
      componDgOcorrencias.UndoObjectEventPos(undoOpers);
      } catch(Exception ex_) {
      if (Thread.Exception.Number == 0)
        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex_.Message, ex_);
      Thread.Presentation.ShowException();
      }
    }
  }
}
