/*
 * Forwards the form's field and grid events to companion component objects, one per control. For
 * each input field, GotFocus is passed straight to its component, and Validating hands the
 * control's current Text (or Checked, for the three check-box fields) to that component's
 * Validate. Any exception from Validate cancels the event, so focus stays on the field. Each grid
 * handler runs a Pre step, a main step and a Pos step on its grid component inside one try block,
 * so a failure skips the steps after it. Failures are recorded on Thread.Exception only when no
 * error number is set yet, and are then displayed through Thread.Presentation.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Event;
using Brabevex.Client;


namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{	

	/// <summary>
	/// TFrmAgendamentoAssinatura
	/// </summary>
	public partial class FrmAgendamentoAssinatura: FrmBrabevexDataEntry
	{
		#region Generated events

		#region cpoProcessoDiferenciado
		/// <summary>
		/// Passes the focus event to the field's component with its original sender and arguments;
		/// the form itself does nothing else on focus.
		/// </summary>
		public void cpoProcessoDiferenciado_GotFocus(object sender, EventArgs e)
		{
			componProcessoDiferenciado.GotFocus(sender, e);
		}
		/// <summary>
		/// Runs when the control loses focus with validation enabled. Cancelling keeps focus on the
		/// check box, so the user cannot move on until the component accepts the value.
		/// </summary>
		public void cpoProcessoDiferenciado_Validating(object sender, CancelEventArgs e)
		{
			try {
				// Checked is passed as a bool rather than Text, because this field is a check box.
				// cpoRendaComprovada and cpoRepique are handled the same way.
				componProcessoDiferenciado.Validate(cpoProcessoDiferenciado.Checked);
			}
			catch {
				// The catch takes every exception and drops its details. The only visible effect
				// of a rejected value is the cancelled event, with no message shown from here.
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoProfissao
		public void cpoProfissao_GotFocus(object sender, EventArgs e)
		{
			componProfissao.GotFocus(sender, e);
		}
		/// <summary>
		/// Like every text field below, this passes the raw Text string rather than a converted
		/// value. Whatever the box holds, including nothing at all, reaches the component
		/// unchanged.
		/// </summary>
		public void cpoProfissao_Validating(object sender, CancelEventArgs e)
		{
			try {
				// Validate's return value, if it has one, is ignored. A thrown exception is the
				// only way for the component to reject the input.
				componProfissao.Validate(cpoProfissao.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoProposta
		public void cpoProposta_GotFocus(object sender, EventArgs e)
		{
			componProposta.GotFocus(sender, e);
		}
		public void cpoProposta_Validating(object sender, CancelEventArgs e)
		{
			try {
				componProposta.Validate(cpoProposta.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoProspeccaoFunil
		public void cpoProspeccaoFunil_GotFocus(object sender, EventArgs e)
		{
			componProspeccaoFunil.GotFocus(sender, e);
		}
		public void cpoProspeccaoFunil_Validating(object sender, CancelEventArgs e)
		{
			try {
				// This control's Text is also copied into the activation values by
				// dgAgendamentosAssinatura_New_Click. That method reads the current Text directly
				// and does not check whether this validation passed.
				componProspeccaoFunil.Validate(cpoProspeccaoFunil.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoQuantidadeProponentes
		public void cpoQuantidadeProponentes_GotFocus(object sender, EventArgs e)
		{
			componQuantidadeProponentes.GotFocus(sender, e);
		}
		public void cpoQuantidadeProponentes_Validating(object sender, CancelEventArgs e)
		{
			try {
				// Although the field holds a quantity, Text is passed as a string. Any conversion
				// to a number is left to the component's Validate.
				componQuantidadeProponentes.Validate(cpoQuantidadeProponentes.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoRegiaoInteresse
		public void cpoRegiaoInteresse_GotFocus(object sender, EventArgs e)
		{
			componRegiaoInteresse.GotFocus(sender, e);
		}
		public void cpoRegiaoInteresse_Validating(object sender, CancelEventArgs e)
		{
			try {
				// The same cancel-on-exception rule applies. Because cancelling holds focus, a
				// value the component keeps rejecting leaves the user on this field.
				componRegiaoInteresse.Validate(cpoRegiaoInteresse.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoRendaCliente
		public void cpoRendaCliente_GotFocus(object sender, EventArgs e)
		{
			componRendaCliente.GotFocus(sender, e);
		}
		public void cpoRendaCliente_Validating(object sender, CancelEventArgs e)
		{
			try {
				// Like the other amount fields, this passes the text as the control shows it,
				// separators included, not a parsed number.
				componRendaCliente.Validate(cpoRendaCliente.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoRendaClienteApurada
		public void cpoRendaClienteApurada_GotFocus(object sender, EventArgs e)
		{
			componRendaClienteApurada.GotFocus(sender, e);
		}
		public void cpoRendaClienteApurada_Validating(object sender, CancelEventArgs e)
		{
			try {
				componRendaClienteApurada.Validate(cpoRendaClienteApurada.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoRendaComplementarCliente
		public void cpoRendaComplementarCliente_GotFocus(object sender, EventArgs e)
		{
			componRendaComplementarCliente.GotFocus(sender, e);
		}
		public void cpoRendaComplementarCliente_Validating(object sender, CancelEventArgs e)
		{
			try {
				componRendaComplementarCliente.Validate(cpoRendaComplementarCliente.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoRendaComprovada
		public void cpoRendaComprovada_GotFocus(object sender, EventArgs e)
		{
			componRendaComprovada.GotFocus(sender, e);
		}
		public void cpoRendaComprovada_Validating(object sender, CancelEventArgs e)
		{
			try {
				// Checked, not Text, is validated here. This is the second of the three check-box
				// fields.
				componRendaComprovada.Validate(cpoRendaComprovada.Checked);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoRendaComprovadaCEFCliente
		public void cpoRendaComprovadaCEFCliente_GotFocus(object sender, EventArgs e)
		{
			componRendaComprovadaCEFCliente.GotFocus(sender, e);
		}
		public void cpoRendaComprovadaCEFCliente_Validating(object sender, CancelEventArgs e)
		{
			try {
				componRendaComprovadaCEFCliente.Validate(cpoRendaComprovadaCEFCliente.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoRepique
		public void cpoRepique_GotFocus(object sender, EventArgs e)
		{
			componRepique.GotFocus(sender, e);
		}
		public void cpoRepique_Validating(object sender, CancelEventArgs e)
		{
			try {
				// As with cpoRendaComprovada, the bool state of the check box goes to Validate.
				// This is the last of the three fields handled that way.
				componRepique.Validate(cpoRepique.Checked);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoResponsavelAnalise
		public void cpoResponsavelAnalise_GotFocus(object sender, EventArgs e)
		{
			componResponsavelAnalise.GotFocus(sender, e);
		}
		public void cpoResponsavelAnalise_Validating(object sender, CancelEventArgs e)
		{
			try {
				componResponsavelAnalise.Validate(cpoResponsavelAnalise.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoResultadoAnalise
		public void cpoResultadoAnalise_GotFocus(object sender, EventArgs e)
		{
			componResultadoAnalise.GotFocus(sender, e);
		}
		public void cpoResultadoAnalise_Validating(object sender, CancelEventArgs e)
		{
			try {
				componResultadoAnalise.Validate(cpoResultadoAnalise.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoSaldoFGTS
		public void cpoSaldoFGTS_GotFocus(object sender, EventArgs e)
		{
			componSaldoFGTS.GotFocus(sender, e);
		}
		public void cpoSaldoFGTS_Validating(object sender, CancelEventArgs e)
		{
			try {
				// The amount is again passed as Text. Its format rules are whatever the
				// component's Validate enforces.
				componSaldoFGTS.Validate(cpoSaldoFGTS.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoSegundaMidia
		public void cpoSegundaMidia_GotFocus(object sender, EventArgs e)
		{
			componSegundaMidia.GotFocus(sender, e);
		}
		public void cpoSegundaMidia_Validating(object sender, CancelEventArgs e)
		{
			try {
				componSegundaMidia.Validate(cpoSegundaMidia.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoSexoProspeccao
		public void cpoSexoProspeccao_GotFocus(object sender, EventArgs e)
		{
			componSexoProspeccao.GotFocus(sender, e);
		}
		public void cpoSexoProspeccao_Validating(object sender, CancelEventArgs e)
		{
			try {
				// This field also passes Text, even though it may offer a fixed set of choices.
				// The control's displayed text is what gets validated.
				componSexoProspeccao.Validate(cpoSexoProspeccao.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoSituacao
		public void cpoSituacao_GotFocus(object sender, EventArgs e)
		{
			componSituacao.GotFocus(sender, e);
		}
		public void cpoSituacao_Validating(object sender, CancelEventArgs e)
		{
			try {
				componSituacao.Validate(cpoSituacao.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoSumarioRelato
		public void cpoSumarioRelato_GotFocus(object sender, EventArgs e)
		{
			componSumarioRelato.GotFocus(sender, e);
		}
		public void cpoSumarioRelato_Validating(object sender, CancelEventArgs e)
		{
			try {
				componSumarioRelato.Validate(cpoSumarioRelato.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoTelefoneCelular
		public void cpoTelefoneCelular_GotFocus(object sender, EventArgs e)
		{
			componTelefoneCelular.GotFocus(sender, e);
		}
		public void cpoTelefoneCelular_Validating(object sender, CancelEventArgs e)
		{
			try {
				// Phone fields pass Text as well, so any mask or formatting the control applies is
				// part of the validated string.
				componTelefoneCelular.Validate(cpoTelefoneCelular.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoTelefoneCelularAlternativo
		public void cpoTelefoneCelularAlternativo_GotFocus(object sender, EventArgs e)
		{
			componTelefoneCelularAlternativo.GotFocus(sender, e);
		}
		public void cpoTelefoneCelularAlternativo_Validating(object sender, CancelEventArgs e)
		{
			try {
				componTelefoneCelularAlternativo.Validate(cpoTelefoneCelularAlternativo.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoTelefoneComercial
		public void cpoTelefoneComercial_GotFocus(object sender, EventArgs e)
		{
			componTelefoneComercial.GotFocus(sender, e);
		}
		public void cpoTelefoneComercial_Validating(object sender, CancelEventArgs e)
		{
			try {
				componTelefoneComercial.Validate(cpoTelefoneComercial.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoTelefoneResidencial
		public void cpoTelefoneResidencial_GotFocus(object sender, EventArgs e)
		{
			componTelefoneResidencial.GotFocus(sender, e);
		}
		public void cpoTelefoneResidencial_Validating(object sender, CancelEventArgs e)
		{
			try {
				componTelefoneResidencial.Validate(cpoTelefoneResidencial.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoUFOrgaoEmissor
		public void cpoUFOrgaoEmissor_GotFocus(object sender, EventArgs e)
		{
			componUFOrgaoEmissor.GotFocus(sender, e);
		}
		public void cpoUFOrgaoEmissor_Validating(object sender, CancelEventArgs e)
		{
			try {
				// The same pattern applies: the component receives the displayed Text, and an
				// exception cancels the focus change.
				componUFOrgaoEmissor.Validate(cpoUFOrgaoEmissor.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoUnidade
		public void cpoUnidade_GotFocus(object sender, EventArgs e)
		{
			componUnidade.GotFocus(sender, e);
		}
		public void cpoUnidade_Validating(object sender, CancelEventArgs e)
		{
			try {
				// cpoUnidade is validated from its displayed Text. No selected index or underlying
				// value is passed.
				componUnidade.Validate(cpoUnidade.Text);
			}
			catch {
				e.Cancel = true;
			}
		}
		#endregion

		#region cpoValorAvaliacao
		public void cpoValorAvaliacao_GotFocus(object sender, EventArgs e)
		{
			componValorAvaliacao.GotFocus(sender, e);
		}
		public void cpoValorAvaliacao_Validating(object sender, CancelEventArgs e)
		{
			try {
				// Each cpoValor field from here down to cpoValorSubsidio passes its Text
				// unconverted to its own component.
				componValorAvaliacao.Validate(cpoValorAvaliacao.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoValorCEFSimulado
		public void cpoValorCEFSimulado_GotFocus(object sender, EventArgs e)
		{
			componValorCEFSimulado.GotFocus(sender, e);
		}
		public void cpoValorCEFSimulado_Validating(object sender, CancelEventArgs e)
		{
			try {
				componValorCEFSimulado.Validate(cpoValorCEFSimulado.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoValorFinanciamento
		public void cpoValorFinanciamento_GotFocus(object sender, EventArgs e)
		{
			componValorFinanciamento.GotFocus(sender, e);
		}
		public void cpoValorFinanciamento_Validating(object sender, CancelEventArgs e)
		{
			try {
				componValorFinanciamento.Validate(cpoValorFinanciamento.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoValorImovelSimulado
		public void cpoValorImovelSimulado_GotFocus(object sender, EventArgs e)
		{
			componValorImovelSimulado.GotFocus(sender, e);
		}
		public void cpoValorImovelSimulado_Validating(object sender, CancelEventArgs e)
		{
			try {
				componValorImovelSimulado.Validate(cpoValorImovelSimulado.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoValorParcela
		public void cpoValorParcela_GotFocus(object sender, EventArgs e)
		{
			componValorParcela.GotFocus(sender, e);
		}
		public void cpoValorParcela_Validating(object sender, CancelEventArgs e)
		{
			try {
				componValorParcela.Validate(cpoValorParcela.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoValorParcelaSimulado
		public void cpoValorParcelaSimulado_GotFocus(object sender, EventArgs e)
		{
			componValorParcelaSimulado.GotFocus(sender, e);
		}
		public void cpoValorParcelaSimulado_Validating(object sender, CancelEventArgs e)
		{
			try {
				componValorParcelaSimulado.Validate(cpoValorParcelaSimulado.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoValorSinalEntrada
		public void cpoValorSinalEntrada_GotFocus(object sender, EventArgs e)
		{
			componValorSinalEntrada.GotFocus(sender, e);
		}
		public void cpoValorSinalEntrada_Validating(object sender, CancelEventArgs e)
		{
			try {
				componValorSinalEntrada.Validate(cpoValorSinalEntrada.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoValorSubsidio
		public void cpoValorSubsidio_GotFocus(object sender, EventArgs e)
		{
			componValorSubsidio.GotFocus(sender, e);
		}
		public void cpoValorSubsidio_Validating(object sender, CancelEventArgs e)
		{
			try {
				componValorSubsidio.Validate(cpoValorSubsidio.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region cpoVinculoAcompanhante
		public void cpoVinculoAcompanhante_GotFocus(object sender, EventArgs e)
		{
			componVinculoAcompanhante.GotFocus(sender, e);
		}
		public void cpoVinculoAcompanhante_Validating(object sender, CancelEventArgs e)
		{
			try {
				// This is the last field pair. Like every Validating handler here, it treats a
				// thrown exception as the sole signal that the value was rejected.
				componVinculoAcompanhante.Validate(cpoVinculoAcompanhante.Text);
			}
			catch {
				e.Cancel = true;
			}
		}

		#endregion
		
		#region dgAgendamentosAssinatura

		#region baseDataGridCompon.Fill
		/// <summary>
		/// Fills dgAgendamentosAssinatura. FillPre supplies the background color used by the main
		/// Fill, and hasModifiedRows is passed by reference, so whatever Fill sets in it reaches
		/// the caller.
		/// </summary>
		public void dgAgendamentosAssinatura_Fill(Boolean refreshing, ref Boolean hasModifiedRows)
		{
			try {
				Color backgroundColor;
				// Only FillPre assigns backgroundColor. If FillPre throws, both Fill and FillPos
				// are skipped.
				componDgAgendamentosAssinatura.FillPre(refreshing, out backgroundColor);
				
				// OriginalCode3GL:
				componDgAgendamentosAssinatura.Fill(refreshing, backgroundColor, ref hasModifiedRows);
				
				// FillPos receives only the refreshing flag, and it runs only if Fill returned
				// without throwing.
				componDgAgendamentosAssinatura.FillPos(refreshing);
			}
			catch (Exception ex) {
				// A non-zero error number means an error is already recorded on the thread, so it
				// is kept rather than replaced by this generic Unexpected one. In either case the
				// recorded error is the one shown next.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				// The exception is handled here and not rethrown, so the caller sees a normal
				// return, and hasModifiedRows keeps whatever value it had when the failure
				// happened.
				Thread.Presentation.ShowException();
			}
		}
		#endregion

		#region baseDataGridCompon.MountColumns
		/// <summary>
		/// Builds the grid's columns with the same Pre, main and Pos sequence. hasAppCols flows by
		/// reference into MountColumns and back out to the caller.
		/// </summary>
		public void dgAgendamentosAssinatura_MountColumns(ref Boolean hasAppCols)
		{
			try {
				componDgAgendamentosAssinatura.MountColumnsPre();

				// OriginalCode3GL:
				componDgAgendamentosAssinatura.MountColumns(ref hasAppCols);
				
				componDgAgendamentosAssinatura.MountColumnsPos();
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		#endregion

		#region baseDataGridCompon.MountRow
		/// <summary>
		/// Builds one display item for objRow. MountRowPre provides the event type and custom fore
		/// colors that MountRow needs, and it may change modified through its ref parameter.
		/// </summary>
		public ListViewItem dgAgendamentosAssinatura_MountRow(DataRow objRow, Int32 rowIndex, ref Boolean modified)
		{
			// Starts as null, so a failure in MountRowPre or MountRow makes this method return
			// null to the grid.
			ListViewItem lvItem = null;

			try {
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable customForeColors;

				componDgAgendamentosAssinatura.MountRowPre(objRow, out eventType, out customForeColors, ref modified);


				// OriginalCode3GL:				
				lvItem = componDgAgendamentosAssinatura.MountRow(objRow, eventType, customForeColors, rowIndex);			
				
				// If MountRowPos throws, lvItem is already assigned. The built item is still
				// returned after the error is shown.
				componDgAgendamentosAssinatura.MountRowPos(lvItem);
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			return lvItem;
		}
		#endregion

		#region baseDataGridCompon.Delete_Click
		/// <summary>
		/// Delete runs the Pre step, then DeleteObject, and passes DeleteObject's Int32 result on
		/// to DeleteObjectPos.
		/// </summary>
		public void dgAgendamentosAssinatura_Delete_Click(object sender, EventArgs e)
		{
			try {
				componDgAgendamentosAssinatura.DeleteObjectPre();

				// OriginalCode3GL:
				Int32 deleteObject = componDgAgendamentosAssinatura.DeleteObject();
				// Runs only when DeleteObject returned without throwing. The result is not checked
				// here; DeleteObjectPos receives it as is.
				componDgAgendamentosAssinatura.DeleteObjectPos(deleteObject);
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		#endregion

		#region baseDataGridCompon.Edit_Click
		/// <summary>
		/// Edit has no result to hand between its steps, so the three calls simply run in order and
		/// stop at the first exception.
		/// </summary>
		public void dgAgendamentosAssinatura_Edit_Click(object sender, EventArgs e)
		{
			try {
				componDgAgendamentosAssinatura.EditObjectPre();				
				
				// OriginalCode3GL:
				componDgAgendamentosAssinatura.EditObject();

				componDgAgendamentosAssinatura.EditObjectPos();
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		#endregion

		#region baseDataGridCompon.Expand_Click
		public void dgAgendamentosAssinatura_Expand_Click(object sender, EventArgs e)
		{
			// The wait cursor is set before the try block, so it is already showing while
			// ExpandObjectPre runs.
			Cursor.Current = Cursors.WaitCursor;

			try {
				componDgAgendamentosAssinatura.ExpandObjectPre();

				// OriginalCode3GL:
				componDgAgendamentosAssinatura.ExpandObject();

				componDgAgendamentosAssinatura.ExpandObjectPos();
			}
			catch (Exception ex)		{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			finally {
				// Restores the normal cursor whether the steps succeed or fail, because it sits in
				// a finally block.
				Cursor.Current = Cursors.Default;			
			}
		}
		
		#endregion

		#region baseDataGridCompon.New_Click
		/// <summary>
		/// Adds a new scheduling entry. Four values taken from the form are first stored in the
		/// activation's custom value table under fixed keys, and then the three create steps run.
		/// </summary>
		public void dgAgendamentosAssinatura_New_Click(object sender, EventArgs e)
		{
			try {
				// CustomValue must hold a Hashtable. Any other type throws InvalidCastException,
				// and a null makes the next line throw. In both cases the catch below reports the
				// error and no object is created.
				Hashtable customValue = (Hashtable)FormCompon.ActivationInfo.CustomValue;
				customValue["DadoAgendamentoLoja"] = cpoLoja.Text;
				customValue["DadoAgendamentoCorretor"] = cpoCorretor.Text;
				customValue["DadoAgendamentoProspeccao"] = cpoProspeccaoFunil.Text;
				// Each indexer assignment replaces any value left under the same key by an earlier
				// click, so the table holds the values from the latest click. The last key gets
				// the result of ObterResponsavel.
				customValue["DadoAgendamentoResponsavel"] = ObterResponsavel();

				// The entries are written before CreateNewObjectPre, so they are already in place
				// when the Pre, main and Pos create steps run.
				componDgAgendamentosAssinatura.CreateNewObjectPre();

				// OriginalCode3GL:
				componDgAgendamentosAssinatura.CreateNewObject();

				componDgAgendamentosAssinatura.CreateNewObjectPos();
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		#endregion

		#region baseDataGridCompon.Undo_Click
		/// <summary>
		/// Undo follows the same shape as Delete: the Int32 returned by UndoObjectEvent is passed
		/// to UndoObjectEventPos.
		/// </summary>
		public void dgAgendamentosAssinatura_Undo_Click(object sender, EventArgs e)
		{
			try {
				componDgAgendamentosAssinatura.UndoObjectEventPre();

				// OriginalCode3GL:
				Int32 undoObjectEvent = componDgAgendamentosAssinatura.UndoObjectEvent();
				componDgAgendamentosAssinatura.UndoObjectEventPos(undoObjectEvent);
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#endregion

		#region dgAgendamentosRetornoAnalises

		#region baseDataGridCompon.Fill
		/// <summary>
		/// Runs the same fill sequence as dgAgendamentosAssinatura on this grid's own component. A
		/// failure here touches only this grid's steps.
		/// </summary>
		public void dgAgendamentosRetornoAnalises_Fill(Boolean refreshing, ref Boolean hasModifiedRows)
		{
			try {
				Color backgroundColor;
				componDgAgendamentosRetornoAnalises.FillPre(refreshing, out backgroundColor);
				
				// OriginalCode3GL:
				componDgAgendamentosRetornoAnalises.Fill(refreshing, backgroundColor, ref hasModifiedRows);
				
				componDgAgendamentosRetornoAnalises.FillPos(refreshing);
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		#endregion

		#region baseDataGridCompon.MountColumns
		/// <summary>
		/// Mounts this grid's columns. hasAppCols is passed through by reference exactly as for the
		/// first grid.
		/// </summary>
		public void dgAgendamentosRetornoAnalises_MountColumns(ref Boolean hasAppCols)
		{
			try {
				componDgAgendamentosRetornoAnalises.MountColumnsPre();

				// OriginalCode3GL:
				componDgAgendamentosRetornoAnalises.MountColumns(ref hasAppCols);
				
				componDgAgendamentosRetornoAnalises.MountColumnsPos();
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		#endregion

		#region baseDataGridCompon.MountRow
		/// <summary>
		/// Row building matches the first grid, and a failure before MountRow completes again
		/// returns null.
		/// </summary>
		public ListViewItem dgAgendamentosRetornoAnalises_MountRow(DataRow objRow, Int32 rowIndex, ref Boolean modified)
		{
			ListViewItem lvItem = null;

			try {
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable customForeColors;

				componDgAgendamentosRetornoAnalises.MountRowPre(objRow, out eventType, out customForeColors, ref modified);


				// OriginalCode3GL:				
				lvItem = componDgAgendamentosRetornoAnalises.MountRow(objRow, eventType, customForeColors, rowIndex);			
				
				componDgAgendamentosRetornoAnalises.MountRowPos(lvItem);
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			return lvItem;
		}
		#endregion

		#region baseDataGridCompon.Expand_Click
		/// <summary>
		/// This grid has expand and undo handlers, but unlike dgAgendamentosAssinatura it has no
		/// new, edit or delete handlers.
		/// </summary>
		public void dgAgendamentosRetornoAnalises_Expand_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			try {
				componDgAgendamentosRetornoAnalises.ExpandObjectPre();

				// OriginalCode3GL:
				componDgAgendamentosRetornoAnalises.ExpandObject();

				componDgAgendamentosRetornoAnalises.ExpandObjectPos();
			}
			catch (Exception ex)		{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			finally {
				// The normal cursor is restored on both the success and the error path.
				Cursor.Current = Cursors.Default;			
			}
		}
		
		#endregion

		#region baseDataGridCompon.Undo_Click
		/// <summary>
		/// Undo passes UndoObjectEvent's Int32 result straight to UndoObjectEventPos without
		/// inspecting it.
		/// </summary>
		public void dgAgendamentosRetornoAnalises_Undo_Click(object sender, EventArgs e)
		{
			try {
				componDgAgendamentosRetornoAnalises.UndoObjectEventPre();

				// OriginalCode3GL:
				Int32 undoObjectEvent = componDgAgendamentosRetornoAnalises.UndoObjectEvent();
				componDgAgendamentosRetornoAnalises.UndoObjectEventPos(undoObjectEvent);
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#endregion

		#region dgAgendamentosVisitas

		#region baseDataGridCompon.Fill
		/// <summary>
		/// dgAgendamentosVisitas has the same handler set as dgAgendamentosRetornoAnalises: fill,
		/// columns, rows, expand and undo.
		/// </summary>
		public void dgAgendamentosVisitas_Fill(Boolean refreshing, ref Boolean hasModifiedRows)
		{
			try {
				Color backgroundColor;
				componDgAgendamentosVisitas.FillPre(refreshing, out backgroundColor);
				
				// OriginalCode3GL:
				componDgAgendamentosVisitas.Fill(refreshing, backgroundColor, ref hasModifiedRows);
				
				componDgAgendamentosVisitas.FillPos(refreshing);
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		#endregion

		#region baseDataGridCompon.MountColumns
		public void dgAgendamentosVisitas_MountColumns(ref Boolean hasAppCols)
		{
			try {
				componDgAgendamentosVisitas.MountColumnsPre();

				// OriginalCode3GL:
				componDgAgendamentosVisitas.MountColumns(ref hasAppCols);
				
				componDgAgendamentosVisitas.MountColumnsPos();
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		#endregion

		#region baseDataGridCompon.MountRow
		/// <summary>
		/// Builds one row of the visits grid. modified can be changed by MountRowPre before the
		/// item is built.
		/// </summary>
		public ListViewItem dgAgendamentosVisitas_MountRow(DataRow objRow, Int32 rowIndex, ref Boolean modified)
		{
			ListViewItem lvItem = null;

			try {
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable customForeColors;

				componDgAgendamentosVisitas.MountRowPre(objRow, out eventType, out customForeColors, ref modified);


				// OriginalCode3GL:				
				lvItem = componDgAgendamentosVisitas.MountRow(objRow, eventType, customForeColors, rowIndex);			
				
				componDgAgendamentosVisitas.MountRowPos(lvItem);
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			return lvItem;
		}
		#endregion

		#region baseDataGridCompon.Expand_Click
		public void dgAgendamentosVisitas_Expand_Click(object sender, EventArgs e)
		{
			// The wait cursor covers all three expand steps and is reset in the finally block
			// below.
			Cursor.Current = Cursors.WaitCursor;

			try {
				componDgAgendamentosVisitas.ExpandObjectPre();

				// OriginalCode3GL:
				componDgAgendamentosVisitas.ExpandObject();

				componDgAgendamentosVisitas.ExpandObjectPos();
			}
			catch (Exception ex)		{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			finally {
				Cursor.Current = Cursors.Default;			
			}
		}
		
		#endregion

		#region baseDataGridCompon.Undo_Click
		/// <summary>
		/// Undo on this grid runs independently of the other grids' undo handlers; each one uses
		/// its own component.
		/// </summary>
		public void dgAgendamentosVisitas_Undo_Click(object sender, EventArgs e)
		{
			try {
				componDgAgendamentosVisitas.UndoObjectEventPre();

				// OriginalCode3GL:
				Int32 undoObjectEvent = componDgAgendamentosVisitas.UndoObjectEvent();
				componDgAgendamentosVisitas.UndoObjectEventPos(undoObjectEvent);
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#endregion

		#region dgGridProponentes

		#region baseDataGridCompon.Fill
		/// <summary>
		/// dgGridProponentes has only a fill handler here. FillPre's color feeds Fill, and a
		/// failure in any step skips the steps after it.
		/// </summary>
		public void dgGridProponentes_Fill(Boolean refreshing, ref Boolean hasModifiedRows)
		{
			try {
				Color backgroundColor;
				componDgGridProponentes.FillPre(refreshing, out backgroundColor);
				
				// OriginalCode3GL:
				componDgGridProponentes.Fill(refreshing, backgroundColor, ref hasModifiedRows);
				
				componDgGridProponentes.FillPos(refreshing);
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				// As in every grid handler, the error is shown and swallowed, so no exception
				// leaves this method.
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#endregion


		#endregion
	}
}
