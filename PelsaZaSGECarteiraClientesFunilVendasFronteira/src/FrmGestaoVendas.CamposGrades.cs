/*
 * Routes the form's field focus and validation events, and the callbacks of four list grids, to a
 * matching compon* helper object. For each input field, GotFocus passes the event to its helper
 * unchanged. Validating asks the helper to check the field's current value and cancels the
 * WinForms validation when the helper throws, so focus stays on the field. Each grid callback and
 * grid button runs its helper's Pre, main and Pos steps in that order, and a value produced by one
 * step feeds the next. Every grid handler deals with failures the same way: it raises an
 * Unexpected error on Thread.Exception only when no error number is already set, then calls
 * Thread.Presentation.ShowException.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

using Brabevex.Client.Presentation.Forms;

using Brabevex.Context;
using Brabevex.Event;
using Brabevex.Collections;
using Brabevex.Client;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmGestaoVendas : FrmBrabevexDataEntry
	{
		// Event handler methods

        public void cpoProfissao_GotFocus(System.Object sender, EventArgs e)
        {
            // Passes sender and event arguments through untouched, so any work done when the field
            // is entered belongs to componProfissao, not to the form.
            componProfissao.GotFocus(sender, e);
        }

        /// <summary>
        /// Runs when focus tries to leave cpoProfissao. The helper receives the raw Text, and this
        /// handler does no trimming or parsing of its own.
        /// </summary>
        public void cpoProfissao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Any exception of any type from the helper counts as a failed check. The handler does
            // not show or log the exception's details.
            try
            {
                componProfissao.Validate(cpoProfissao.Text);
            }
            catch 
            {
                // Setting Cancel keeps focus on this control, so the user cannot tab away until
                // Validate returns without throwing.
                e.Cancel = true;
            }
        }

        public void cpoProposta_GotFocus(System.Object sender, EventArgs e)
        {
            // Uses the same forwarding as the other fields: the helper, not the form, decides what
            // entering the field does.
            componProposta.GotFocus(sender, e);
        }

        public void cpoProposta_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The value is checked as entered text. Any conversion to a number or code is left
                // to componProposta.
                componProposta.Validate(cpoProposta.Text);
            }
            catch 
            {
                // A rejected proposal value blocks leaving the field in the same way as every
                // other field here.
                e.Cancel = true;
            }
        }

        public void cpoQuantidadeProponentes_GotFocus(System.Object sender, EventArgs e)
        {
            // The focus event is forwarded with its original sender, so the helper can tell which
            // control raised it.
            componQuantidadeProponentes.GotFocus(sender, e);
        }

        public void cpoQuantidadeProponentes_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The quantity arrives as text, so a non-numeric entry is rejected only if
                // componQuantidadeProponentes throws on it.
                componQuantidadeProponentes.Validate(cpoQuantidadeProponentes.Text);
            }
            catch 
            {
                // The exception is swallowed after cancelling, and the Validating event itself
                // finishes normally.
                e.Cancel = true;
            }
        }

        public void cpoRegiaoInteresse_GotFocus(System.Object sender, EventArgs e)
        {
            // Like every GotFocus handler in this file, it has no try block, so an exception from
            // the helper is not caught here.
            componRegiaoInteresse.GotFocus(sender, e);
        }

        public void cpoRegiaoInteresse_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Only the control's Text is handed over; the form passes no other field values to
                // the helper.
                componRegiaoInteresse.Validate(cpoRegiaoInteresse.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }

        public void cpoRendaCliente_GotFocus(System.Object sender, EventArgs e)
        {
            // The entry event for this field goes straight to componRendaCliente.
            componRendaCliente.GotFocus(sender, e);
        }

        public void cpoRendaCliente_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The amount is validated from its text form. Number formatting and any range
                // limits are left to componRendaCliente.
                componRendaCliente.Validate(cpoRendaCliente.Text);
            }
            catch 
            {
                // Cancelling keeps the user on the field until the helper accepts the amount.
                e.Cancel = true;
            }
        }

        public void cpoRendaClienteApurada_GotFocus(System.Object sender, EventArgs e)
        {
            // Each field has its own helper; this one forwards to componRendaClienteApurada, not
            // to componRendaCliente.
            componRendaClienteApurada.GotFocus(sender, e);
        }

        public void cpoRendaClienteApurada_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // This field is validated on its own through its own helper and is not compared
                // against cpoRendaCliente here.
                componRendaClienteApurada.Validate(cpoRendaClienteApurada.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }

        public void cpoRendaComplementarCliente_GotFocus(System.Object sender, EventArgs e)
        {
            // Focus forwarding with no extra work in the form.
            componRendaComplementarCliente.GotFocus(sender, e);
        }

        public void cpoRendaComplementarCliente_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The text goes to componRendaComplementarCliente unchanged, and a throw there
                // marks the entry as invalid.
                componRendaComplementarCliente.Validate(cpoRendaComplementarCliente.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }

        public void cpoRendaComprovada_GotFocus(System.Object sender, EventArgs e)
        {
            // This field follows the same focus hook as the text fields, even though it is
            // validated from a check state below.
            componRendaComprovada.GotFocus(sender, e);
        }

        public void cpoRendaComprovada_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Unlike most fields, this passes the control's Checked flag, so the helper
                // receives a boolean rather than a string.
                componRendaComprovada.Validate(cpoRendaComprovada.Checked);
            }
            catch 
            {
                // A rejected check state cancels validation in the same way a rejected text does.
                e.Cancel = true;
            }
        }

        public void cpoRendaComprovadaCEFCliente_GotFocus(System.Object sender, EventArgs e)
        {
            // The entry event goes to the helper for this field.
            componRendaComprovadaCEFCliente.GotFocus(sender, e);
        }

        public void cpoRendaComprovadaCEFCliente_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // This one passes Text, not Checked, even though its name resembles
                // cpoRendaComprovada.
                componRendaComprovadaCEFCliente.Validate(cpoRendaComprovadaCEFCliente.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }

        public void cpoRepique_GotFocus(System.Object sender, EventArgs e)
        {
            // Focus forwarding for the repique control.
            componRepique.GotFocus(sender, e);
        }

        public void cpoRepique_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Also passes Checked. cpoRepique and cpoRendaComprovada are the only fields in
                // this file validated from a check state.
                componRepique.Validate(cpoRepique.Checked);
            }
            catch 
            {
                e.Cancel = true;
            }
        }

        public void cpoResponsavelAnalise_GotFocus(System.Object sender, EventArgs e)
        {
            // The helper receives the same sender and arguments the control raised.
            componResponsavelAnalise.GotFocus(sender, e);
        }

        public void cpoResponsavelAnalise_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The text is validated as typed. Whether it must match a known person or code is
                // up to componResponsavelAnalise.
                componResponsavelAnalise.Validate(cpoResponsavelAnalise.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }

        public void cpoResultadoAnalise_GotFocus(System.Object sender, EventArgs e)
        {
            // Focus forwarding for the analysis result field.
            componResultadoAnalise.GotFocus(sender, e);
        }

        public void cpoResultadoAnalise_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A throw from componResultadoAnalise leaves focus on cpoResultadoAnalise.
                componResultadoAnalise.Validate(cpoResultadoAnalise.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }

        public void cpoSaldoFGTS_GotFocus(System.Object sender, EventArgs e)
        {
            // Focus forwarding for the balance field.
            componSaldoFGTS.GotFocus(sender, e);
        }

        public void cpoSaldoFGTS_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The balance is passed as text, so the helper decides what counts as a valid
                // amount.
                componSaldoFGTS.Validate(cpoSaldoFGTS.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }

        public void cpoSexoProspeccao_GotFocus(System.Object sender, EventArgs e)
        {
            // Focus forwarding for the sexo field.
            componSexoProspeccao.GotFocus(sender, e);
        }

        public void cpoSexoProspeccao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The selected or typed text is what gets checked, not an index or stored key.
                componSexoProspeccao.Validate(cpoSexoProspeccao.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }

        public void cpoSituacao_GotFocus(System.Object sender, EventArgs e)
        {
            // Focus forwarding for the situation field.
            componSituacao.GotFocus(sender, e);
        }

        public void cpoSituacao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A rejected situation keeps the user on the field; no message is shown by this
                // handler.
                componSituacao.Validate(cpoSituacao.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }

        public void cpoSumarioRelato_GotFocus(System.Object sender, EventArgs e)
        {
            // Focus forwarding for the summary field.
            componSumarioRelato.GotFocus(sender, e);
        }

        public void cpoSumarioRelato_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Even a long free-text summary goes through the same all-or-nothing check: the
                // helper either returns or throws.
                componSumarioRelato.Validate(cpoSumarioRelato.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }

        public void cpoTelefoneCelular_GotFocus(System.Object sender, EventArgs e)
        {
            // Focus forwarding for the main mobile phone field.
            componTelefoneCelular.GotFocus(sender, e);
        }

        public void cpoTelefoneCelular_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Phone text is passed unformatted, so mask or length rules belong to
                // componTelefoneCelular.
                componTelefoneCelular.Validate(cpoTelefoneCelular.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }

        public void cpoTelefoneCelularAlternativo_GotFocus(System.Object sender, EventArgs e)
        {
            // The alternative mobile number has its own helper, separate from the main one.
            componTelefoneCelularAlternativo.GotFocus(sender, e);
        }

        public void cpoTelefoneCelularAlternativo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Validated separately, so this handler does not compare it with
                // cpoTelefoneCelular.
                componTelefoneCelularAlternativo.Validate(cpoTelefoneCelularAlternativo.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }

        public void cpoTelefoneComercial_GotFocus(System.Object sender, EventArgs e)
        {
            // Focus forwarding for the business phone field.
            componTelefoneComercial.GotFocus(sender, e);
        }

        public void cpoTelefoneComercial_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A throw here cancels validation for the business phone only.
                componTelefoneComercial.Validate(cpoTelefoneComercial.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }

        public void cpoTelefoneResidencial_GotFocus(System.Object sender, EventArgs e)
        {
            // Focus forwarding for the home phone field.
            componTelefoneResidencial.GotFocus(sender, e);
        }

        public void cpoTelefoneResidencial_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The home phone is checked as text by its own helper.
                componTelefoneResidencial.Validate(cpoTelefoneResidencial.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }

        public void cpoUFOrgaoEmissor_GotFocus(System.Object sender, EventArgs e)
        {
            // Focus forwarding for the issuing-body UF field.
            componUFOrgaoEmissor.GotFocus(sender, e);
        }

        public void cpoUFOrgaoEmissor_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The UF text is validated by componUFOrgaoEmissor, including any check against a
                // list of allowed codes.
                componUFOrgaoEmissor.Validate(cpoUFOrgaoEmissor.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }

        public void cpoUnidade_GotFocus(System.Object sender, EventArgs e)
        {
            // Focus forwarding for the unit field.
            componUnidade.GotFocus(sender, e);
        }

        public void cpoUnidade_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The unit entry is accepted or rejected only by whether componUnidade throws.
                componUnidade.Validate(cpoUnidade.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }

        public void cpoValorAvaliacao_GotFocus(System.Object sender, EventArgs e)
        {
            // Focus forwarding for the appraisal value field.
            componValorAvaliacao.GotFocus(sender, e);
        }

        public void cpoValorAvaliacao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Money values in this file are all passed as text, so parsing and any range
                // limits live in each helper.
                componValorAvaliacao.Validate(cpoValorAvaliacao.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }

        public void cpoValorCEFSimulado_GotFocus(System.Object sender, EventArgs e)
        {
            // Focus forwarding for the simulated value field.
            componValorCEFSimulado.GotFocus(sender, e);
        }

        public void cpoValorCEFSimulado_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A failed check here blocks leaving cpoValorCEFSimulado.
                componValorCEFSimulado.Validate(cpoValorCEFSimulado.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }

        public void cpoValorFinanciamento_GotFocus(System.Object sender, EventArgs e)
        {
            // Focus forwarding for the financing value field.
            componValorFinanciamento.GotFocus(sender, e);
        }

        public void cpoValorFinanciamento_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // This field is checked on its own and is not reconciled with the simulated or
                // appraisal values here.
                componValorFinanciamento.Validate(cpoValorFinanciamento.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }

        public void cpoValorImovelSimulado_GotFocus(System.Object sender, EventArgs e)
        {
            // Focus forwarding for the simulated property value field.
            componValorImovelSimulado.GotFocus(sender, e);
        }

        public void cpoValorImovelSimulado_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The text goes unchanged to componValorImovelSimulado.
                componValorImovelSimulado.Validate(cpoValorImovelSimulado.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }

        public void cpoValorParcela_GotFocus(System.Object sender, EventArgs e)
        {
            // Focus forwarding for the installment field.
            componValorParcela.GotFocus(sender, e);
        }

        public void cpoValorParcela_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The installment amount is validated from text.
                componValorParcela.Validate(cpoValorParcela.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }

        public void cpoValorParcelaSimulado_GotFocus(System.Object sender, EventArgs e)
        {
            // Focus forwarding for the simulated installment field.
            componValorParcelaSimulado.GotFocus(sender, e);
        }

        public void cpoValorParcelaSimulado_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The simulated installment has its own helper, separate from cpoValorParcela.
                componValorParcelaSimulado.Validate(cpoValorParcelaSimulado.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }

        public void cpoValorSinalEntrada_GotFocus(System.Object sender, EventArgs e)
        {
            // Focus forwarding for the down-payment field.
            componValorSinalEntrada.GotFocus(sender, e);
        }

        public void cpoValorSinalEntrada_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A throw from the helper keeps the user on the down-payment field.
                componValorSinalEntrada.Validate(cpoValorSinalEntrada.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }

        public void cpoValorSubsidio_GotFocus(System.Object sender, EventArgs e)
        {
            // Focus forwarding for the subsidy field.
            componValorSubsidio.GotFocus(sender, e);
        }

        public void cpoValorSubsidio_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The subsidy text is checked by componValorSubsidio alone.
                componValorSubsidio.Validate(cpoValorSubsidio.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }

        public void cpoVinculoAcompanhante_GotFocus(System.Object sender, EventArgs e)
        {
            // Focus forwarding for the companion link field.
            componVinculoAcompanhante.GotFocus(sender, e);
        }

        public void cpoVinculoAcompanhante_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The last field handler; it follows the same Validate-or-cancel pattern as the
                // rest.
                componVinculoAcompanhante.Validate(cpoVinculoAcompanhante.Text);
            }
            catch 
            {
                e.Cancel = true;
            }
        }

        //   DataGridAgendamentosAssinatura Callback Methods
    
        public void dgAgendamentosAssinatura_Fill(System.Boolean refreshing, ref System.Boolean hasModifiedRows)
        {
			// Declared without a value because FillPre assigns it through its out parameter; Fill
			// then receives that same color.
			Color insertColor;
            
            try
            {
                // FillPre runs first because it produces the insert color that Fill needs.
                componDgAgendamentosAssinatura.FillPre(refreshing, out insertColor);
                // hasModifiedRows is passed through by ref, so whatever Fill sets reaches the
                // grid's caller. refreshing is handed to all three steps.
                componDgAgendamentosAssinatura.Fill(refreshing, insertColor, ref hasModifiedRows);
            	// FillPos runs only if both earlier steps return normally; a throw skips it and
            	// goes to the catch.
            	componDgAgendamentosAssinatura.FillPos(refreshing);	
            }
            catch (Exception _ex)
            {
                // Raises a new Unexpected error carrying the message and the exception only when
                // the error number is zero. An error number that is already set is kept rather
                // than replaced.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, _ex.Message, _ex);

                // The error is shown in both cases and not rethrown, so the grid's caller sees the
                // method return normally.
                Thread.Presentation.ShowException();
            }
        }

        public void dgAgendamentosAssinatura_MountColumns(ref Boolean hasAppCols)
        {
            try
            {
                // Column set-up keeps the same Pre, main, Pos order. hasAppCols goes by ref so
                // MountColumns can report back through it.
                componDgAgendamentosAssinatura.MountColumnsPre();
				componDgAgendamentosAssinatura.MountColumns(ref hasAppCols);
		        componDgAgendamentosAssinatura.MountColumnsPos();
            }
            catch (Exception _ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, _ex.Message, _ex);

                // A failed column build is shown to the user, and the caller still gets whatever
                // hasAppCols holds at that point.
                Thread.Presentation.ShowException();
            }
        }

        public ListViewItem dgAgendamentosAssinatura_MountRow(System.Data.DataRow objRow, System.Int32 rowIndex, ref System.Boolean modified)
        {
            // Starts as null, so a failure in MountRowPre or MountRow returns null to the grid.
            ListViewItem item = null;

            try
            {
                TELOSOBJECT_EVENT_TYPE eventType;
                BrabevexHashTable errorList;

                // MountRowPre sets eventType and errorList from the row and may change modified.
                // Both out values go straight into MountRow.
                componDgAgendamentosAssinatura.MountRowPre(objRow, out eventType, out errorList, ref modified);
                // rowIndex is passed only to this step, not to the Pre or Pos steps.
                item = componDgAgendamentosAssinatura.MountRow(objRow, eventType, errorList, rowIndex);
                // If MountRowPos throws, the item already built is still returned after the error
                // is shown.
                componDgAgendamentosAssinatura.MountRowPos(item);
            }
            catch (Exception _ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, _ex.Message, _ex);

                Thread.Presentation.ShowException();
            }

            // For example, if MountRow succeeds and MountRowPos throws, a non-null item is
            // returned; if MountRowPre throws, null is returned.
            return item;
        }

        // Methods Dg Buttons

        public void dgAgendamentosAssinatura_Delete_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // No row is passed in; which object gets deleted is decided inside the helper.
                componDgAgendamentosAssinatura.DeleteObjectPre();
                // The int result is kept so that the Pos step receives what DeleteObject reported.
                int deleted = componDgAgendamentosAssinatura.DeleteObject();
                // Runs only if DeleteObject did not throw, so it never sees a result from a failed
                // delete.
                componDgAgendamentosAssinatura.DeleteObjectPos(deleted);
            }
            catch (Exception _ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, _ex.Message, _ex);

                Thread.Presentation.ShowException();
            }
        }

        public void dgAgendamentosAssinatura_Edit_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Edit follows the Pre, main, Pos order with no values passed between the steps.
                componDgAgendamentosAssinatura.EditObjectPre();
                componDgAgendamentosAssinatura.EditObject();
                componDgAgendamentosAssinatura.EditObjectPos();
            }
            catch (Exception _ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, _ex.Message, _ex);

                Thread.Presentation.ShowException();
            }
        }

        public void dgAgendamentosAssinatura_Expand_Click(System.Object sender, System.EventArgs e)
        {
            // The wait cursor is set before the try, so it covers the whole expand, including the
            // Pre step.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                componDgAgendamentosAssinatura.ExpandObjectPre();
                componDgAgendamentosAssinatura.ExpandObject();
                componDgAgendamentosAssinatura.ExpandObjectPos();
            }
            catch (Exception _ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, _ex.Message, _ex);

                Thread.Presentation.ShowException();
            }
            finally
            {
                // finally runs after the catch has shown any error, so the cursor goes back to
                // default whether or not the expand succeeded.
                Cursor.Current = Cursors.Default;
            }
        }

        public void dgAgendamentosAssinatura_New_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Creating a new object uses the same three-step order, with no arguments or
                // results passed between the steps.
                componDgAgendamentosAssinatura.CreateNewObjectPre();
                componDgAgendamentosAssinatura.CreateNewObject();
                componDgAgendamentosAssinatura.CreateNewObjectPos();
            }
            catch (Exception _ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, _ex.Message, _ex);

                Thread.Presentation.ShowException();
            }
        }

        public void dgAgendamentosAssinatura_Undo_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                componDgAgendamentosAssinatura.UndoObjectEventPre();
                // The int from UndoObjectEvent is handed to UndoObjectEventPos in the same way the
                // delete result is.
                int undo = componDgAgendamentosAssinatura.UndoObjectEvent();
                componDgAgendamentosAssinatura.UndoObjectEventPos(undo);
            }
            catch (Exception _ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, _ex.Message, _ex);

                Thread.Presentation.ShowException();
            }
        }

		//   DataGridAgendamentosRetornoAnalise Callback Methods
    
        public void dgAgendamentosRetornoAnalises_Fill(System.Boolean refreshing, ref System.Boolean hasModifiedRows)
        {
			// This grid uses the same fill sequence. In this file it has only Expand and Undo
			// button handlers, with no New, Edit or Delete.
			Color insertColor;
            
            try
            {
                componDgAgendamentosRetornoAnalises.FillPre(refreshing, out insertColor);
                // The color from FillPre and the ref flag pass through just as in the signature
                // grid.
                componDgAgendamentosRetornoAnalises.Fill(refreshing, insertColor, ref hasModifiedRows);
            	componDgAgendamentosRetornoAnalises.FillPos(refreshing);	
            }
            catch (Exception _ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, _ex.Message, _ex);

                // Errors are shown in place and not rethrown to the grid.
                Thread.Presentation.ShowException();
            }
        }

        public void dgAgendamentosRetornoAnalises_MountColumns(ref Boolean hasAppCols)
        {
            try
            {
                // Column mounting for this grid mirrors the other grids step for step.
                componDgAgendamentosRetornoAnalises.MountColumnsPre();
				componDgAgendamentosRetornoAnalises.MountColumns(ref hasAppCols);
		        componDgAgendamentosRetornoAnalises.MountColumnsPos();
            }
            catch (Exception _ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, _ex.Message, _ex);

                Thread.Presentation.ShowException();
            }
        }

        public ListViewItem dgAgendamentosRetornoAnalises_MountRow(System.Data.DataRow objRow, System.Int32 rowIndex, ref System.Boolean modified)
        {
            // Null unless MountRow completes, so a failure before then returns no item.
            ListViewItem item = null;

            try
            {
                TELOSOBJECT_EVENT_TYPE eventType;
                BrabevexHashTable errorList;

                // eventType and errorList exist only for this call and are not kept between rows.
                componDgAgendamentosRetornoAnalises.MountRowPre(objRow, out eventType, out errorList, ref modified);
                item = componDgAgendamentosRetornoAnalises.MountRow(objRow, eventType, errorList, rowIndex);
                componDgAgendamentosRetornoAnalises.MountRowPos(item);
            }
            catch (Exception _ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, _ex.Message, _ex);

                Thread.Presentation.ShowException();
            }

            // Returns either the built item or null, depending on which step failed.
            return item;
        }

        // Methods Dg Buttons

        public void dgAgendamentosRetornoAnalises_Expand_Click(System.Object sender, System.EventArgs e)
        {
            // Wait cursor for the whole expand sequence; it is reset in finally.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                componDgAgendamentosRetornoAnalises.ExpandObjectPre();
                componDgAgendamentosRetornoAnalises.ExpandObject();
                componDgAgendamentosRetornoAnalises.ExpandObjectPos();
            }
            catch (Exception _ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, _ex.Message, _ex);

                Thread.Presentation.ShowException();
            }
            finally
            {
                // The default cursor is restored even after a caught failure.
                Cursor.Current = Cursors.Default;
            }
        }

        public void dgAgendamentosRetornoAnalises_Undo_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                componDgAgendamentosRetornoAnalises.UndoObjectEventPre();
                // The undo result is passed to the Pos step so it can act on what the helper
                // reported.
                int undo = componDgAgendamentosRetornoAnalises.UndoObjectEvent();
                componDgAgendamentosRetornoAnalises.UndoObjectEventPos(undo);
            }
            catch (Exception _ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, _ex.Message, _ex);

                Thread.Presentation.ShowException();
            }
        }

		//   DataGridAgendamentosVisitas Callback Methods
    
        public void dgAgendamentosVisitas_Fill(System.Boolean refreshing, ref System.Boolean hasModifiedRows)
        {
			// The visits grid uses the same fill sequence, and like the analysis grid it offers
			// only Expand and Undo buttons.
			Color insertColor;
            
            try
            {
                componDgAgendamentosVisitas.FillPre(refreshing, out insertColor);
                // hasModifiedRows is updated by Fill and flows back to the caller by ref.
                componDgAgendamentosVisitas.Fill(refreshing, insertColor, ref hasModifiedRows);
            	componDgAgendamentosVisitas.FillPos(refreshing);	
            }
            catch (Exception _ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, _ex.Message, _ex);

                Thread.Presentation.ShowException();
            }
        }

        public void dgAgendamentosVisitas_MountColumns(ref Boolean hasAppCols)
        {
            try
            {
                componDgAgendamentosVisitas.MountColumnsPre();
				// hasAppCols is filled by the helper and returned by ref.
				componDgAgendamentosVisitas.MountColumns(ref hasAppCols);
		        componDgAgendamentosVisitas.MountColumnsPos();
            }
            catch (Exception _ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, _ex.Message, _ex);

                Thread.Presentation.ShowException();
            }
        }

        public ListViewItem dgAgendamentosVisitas_MountRow(System.Data.DataRow objRow, System.Int32 rowIndex, ref System.Boolean modified)
        {
            ListViewItem item = null;

            try
            {
                TELOSOBJECT_EVENT_TYPE eventType;
                BrabevexHashTable errorList;

                // The row's event type and error list come from MountRowPre and feed MountRow.
                componDgAgendamentosVisitas.MountRowPre(objRow, out eventType, out errorList, ref modified);
                item = componDgAgendamentosVisitas.MountRow(objRow, eventType, errorList, rowIndex);
                componDgAgendamentosVisitas.MountRowPos(item);
            }
            catch (Exception _ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, _ex.Message, _ex);

                Thread.Presentation.ShowException();
            }

            // Null if the row could not be mounted.
            return item;
        }

        // Methods Dg Buttons

        public void dgAgendamentosVisitas_Expand_Click(System.Object sender, System.EventArgs e)
        {
            // Wait cursor for the visits grid's expand.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                componDgAgendamentosVisitas.ExpandObjectPre();
                componDgAgendamentosVisitas.ExpandObject();
                componDgAgendamentosVisitas.ExpandObjectPos();
            }
            catch (Exception _ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, _ex.Message, _ex);

                Thread.Presentation.ShowException();
            }
            finally
            {
                // Always reset, whatever the outcome.
                Cursor.Current = Cursors.Default;
            }
        }

        public void dgAgendamentosVisitas_Undo_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                componDgAgendamentosVisitas.UndoObjectEventPre();
                // The undo count for the visits grid goes to its Pos step.
                int undo = componDgAgendamentosVisitas.UndoObjectEvent();
                componDgAgendamentosVisitas.UndoObjectEventPos(undo);
            }
            catch (Exception _ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, _ex.Message, _ex);

                Thread.Presentation.ShowException();
            }
        }

		//   DataGridProponentes Callback Methods
    
        public void dgGridProponentes_Fill(System.Boolean refreshing, ref System.Boolean hasModifiedRows)
        {
			// The proponents grid has the same fill sequence. Its only button handler in this file
			// is Expand.
			Color insertColor;
            
            try
            {
                componDgGridProponentes.FillPre(refreshing, out insertColor);
                // hasModifiedRows is passed by ref through Fill, as in the other grids.
                componDgGridProponentes.Fill(refreshing, insertColor, ref hasModifiedRows);
            	componDgGridProponentes.FillPos(refreshing);	
            }
            catch (Exception _ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, _ex.Message, _ex);

                Thread.Presentation.ShowException();
            }
        }

        public void dgGridProponentes_MountColumns(ref Boolean hasAppCols)
        {
            try
            {
                componDgGridProponentes.MountColumnsPre();
				// Column build for the proponents grid, using the same order.
				componDgGridProponentes.MountColumns(ref hasAppCols);
		        componDgGridProponentes.MountColumnsPos();
            }
            catch (Exception _ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, _ex.Message, _ex);

                Thread.Presentation.ShowException();
            }
        }

        public ListViewItem dgGridProponentes_MountRow(System.Data.DataRow objRow, System.Int32 rowIndex, ref System.Boolean modified)
        {
            // Null unless MountRow completes for this proponent row.
            ListViewItem item = null;

            try
            {
                TELOSOBJECT_EVENT_TYPE eventType;
                BrabevexHashTable errorList;

                // The Pre step supplies the event type and error list for the row, and may update
                // modified.
                componDgGridProponentes.MountRowPre(objRow, out eventType, out errorList, ref modified);
                item = componDgGridProponentes.MountRow(objRow, eventType, errorList, rowIndex);
                componDgGridProponentes.MountRowPos(item);
            }
            catch (Exception _ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, _ex.Message, _ex);

                Thread.Presentation.ShowException();
            }

            // Returns the built item, or null if an earlier step failed.
            return item;
        }

        // Methods Dg Buttons

        public void dgGridProponentes_Expand_Click(System.Object sender, System.EventArgs e)
        {
            // Wait cursor while expanding a proponent.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                componDgGridProponentes.ExpandObjectPre();
                componDgGridProponentes.ExpandObject();
                componDgGridProponentes.ExpandObjectPos();
            }
            catch (Exception _ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, _ex.Message, _ex);

                Thread.Presentation.ShowException();
            }
            finally
            {
                // The cursor is reset to default after success or after a caught error.
                Cursor.Current = Cursors.Default;
            }
        }
    }   
}
