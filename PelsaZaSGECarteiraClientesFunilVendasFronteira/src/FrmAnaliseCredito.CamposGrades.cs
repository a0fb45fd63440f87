/*
 * Routes the credit-analysis form's field, grid and form-level events to matching compon helper
 * objects and turns their failures into feedback. Each field pair forwards GotFocus unchanged and,
 * on Validating, hands the control's current Text or Checked value to the helper's Validate,
 * cancelling the event if it throws so focus stays on the field. The Unidade field adds error
 * reporting through the BrabevexThreadContext behind Thread and, when its value changes, calls
 * SugerirEmpreendimento. Grid and form handlers run a Pre, main and Pos call in that order inside
 * one try, raise a generic error on the thread context only when none is pending, then call
 * ShowException. Two private helpers send a parameter set to a named server operation through
 * componBrabevexFrm and return its single result as a string.
 */
using Brabevex.Client;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    public partial class FrmAnaliseCredito : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry
    {
        /// <summary>
        /// The sender and event args are passed through untouched, so the helper sees exactly the
        /// control and event that WinForms raised; any focus-time behaviour lives in
        /// componPaisOrigem, not here.
        /// </summary>
        public void cpoPaisOrigem_GotFocus(object sender, System.EventArgs e)
        {
            componPaisOrigem.GotFocus(sender, e);
        }
        /// <summary>
        /// Runs when focus tries to leave the field. The helper receives the raw Text string, so an
        /// empty field reaches Validate as an empty string rather than null.
        /// </summary>
        public void cpoPaisOrigem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componPaisOrigem.Validate(cpoPaisOrigem.Text);
            }
            catch
            {
                // Setting Cancel in a Validating handler keeps focus on the control and skips its
                // Validated event, so the user cannot tab away while the helper rejects the value.
                // The exception itself is dropped and this handler shows no message.
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Same focus forwarding as the text fields; the difference for check-box fields shows up
        /// only in what Validating passes on.
        /// </summary>
        public void cpoPossuiContaBancaria_GotFocus(object sender, System.EventArgs e)
        {
            componPossuiContaBancaria.GotFocus(sender, e);
        }
        public void cpoPossuiContaBancaria_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A check-box field passes its Checked bool, so Validate receives true or false
                // rather than text; a throw here still blocks leaving the control.
                componPossuiContaBancaria.Validate(cpoPossuiContaBancaria.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoPossuiOutroImovel_GotFocus(object sender, System.EventArgs e)
        {
            componPossuiOutroImovel.GotFocus(sender, e);
        }
        public void cpoPossuiOutroImovel_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componPossuiOutroImovel.Validate(cpoPossuiOutroImovel.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoPossuiOutrosFinanciamentos_GotFocus(object sender, System.EventArgs e)
        {
            componPossuiOutrosFinanciamentos.GotFocus(sender, e);
        }
        public void cpoPossuiOutrosFinanciamentos_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componPossuiOutrosFinanciamentos.Validate(cpoPossuiOutrosFinanciamentos.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// The month term is passed as the raw Text string, for example "24", with no conversion in
        /// this handler; whether and how it is read as a number is decided inside
        /// componPrazoSimuladoMeses.Validate.
        /// </summary>
        public void cpoPrazoSimuladoMeses_GotFocus(object sender, System.EventArgs e)
        {
            componPrazoSimuladoMeses.GotFocus(sender, e);
        }
        public void cpoPrazoSimuladoMeses_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // If Validate throws for input such as "24a", the catch below cancels the event
                // and focus stays here; nothing is written back to the text box by this handler.
                componPrazoSimuladoMeses.Validate(cpoPrazoSimuladoMeses.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoProcessoDiferenciado_GotFocus(object sender, System.EventArgs e)
        {
            componProcessoDiferenciado.GotFocus(sender, e);
        }
        public void cpoProcessoDiferenciado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componProcessoDiferenciado.Validate(cpoProcessoDiferenciado.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoProfissao_GotFocus(object sender, System.EventArgs e)
        {
            componProfissao.GotFocus(sender, e);
        }
        public void cpoProfissao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componProfissao.Validate(cpoProfissao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// The proponent count follows the same text pattern: the raw string goes to the helper and
        /// any failure cancels leaving the field.
        /// </summary>
        public void cpoQuantidadeProponentes_GotFocus(object sender, System.EventArgs e)
        {
            componQuantidadeProponentes.GotFocus(sender, e);
        }
        public void cpoQuantidadeProponentes_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componQuantidadeProponentes.Validate(cpoQuantidadeProponentes.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoRegiaoInteresse_GotFocus(object sender, System.EventArgs e)
        {
            componRegiaoInteresse.GotFocus(sender, e);
        }
        public void cpoRegiaoInteresse_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componRegiaoInteresse.Validate(cpoRegiaoInteresse.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Money fields such as this one pass the unformatted Text; the handler does no trimming,
        /// parsing or range check of its own.
        /// </summary>
        public void cpoRendaCliente_GotFocus(object sender, System.EventArgs e)
        {
            componRendaCliente.GotFocus(sender, e);
        }
        public void cpoRendaCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componRendaCliente.Validate(cpoRendaCliente.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoRendaClienteApurada_GotFocus(object sender, System.EventArgs e)
        {
            componRendaClienteApurada.GotFocus(sender, e);
        }
        public void cpoRendaClienteApurada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componRendaClienteApurada.Validate(cpoRendaClienteApurada.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoRendaComplementarCliente_GotFocus(object sender, System.EventArgs e)
        {
            componRendaComplementarCliente.GotFocus(sender, e);
        }
        public void cpoRendaComplementarCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componRendaComplementarCliente.Validate(cpoRendaComplementarCliente.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Unlike the neighbouring income amounts, this income flag is a check box, so its
        /// Validating call below sends Checked.
        /// </summary>
        public void cpoRendaComprovada_GotFocus(object sender, System.EventArgs e)
        {
            componRendaComprovada.GotFocus(sender, e);
        }
        public void cpoRendaComprovada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componRendaComprovada.Validate(cpoRendaComprovada.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Despite sitting next to RendaComprovada, this field is a text field; its Validating
        /// passes Text, not Checked.
        /// </summary>
        public void cpoRendaComprovadaCEFCliente_GotFocus(object sender, System.EventArgs e)
        {
            componRendaComprovadaCEFCliente.GotFocus(sender, e);
        }
        public void cpoRendaComprovadaCEFCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componRendaComprovadaCEFCliente.Validate(cpoRendaComprovadaCEFCliente.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Another check-box field; its Validate call below receives the Checked bool.
        /// </summary>
        public void cpoRepique_GotFocus(object sender, System.EventArgs e)
        {
            componRepique.GotFocus(sender, e);
        }
        public void cpoRepique_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componRepique.Validate(cpoRepique.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoResponsavelAnalise_GotFocus(object sender, System.EventArgs e)
        {
            componResponsavelAnalise.GotFocus(sender, e);
        }
        public void cpoResponsavelAnalise_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componResponsavelAnalise.Validate(cpoResponsavelAnalise.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoResultadoAnalise_GotFocus(object sender, System.EventArgs e)
        {
            componResultadoAnalise.GotFocus(sender, e);
        }
        public void cpoResultadoAnalise_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componResultadoAnalise.Validate(cpoResultadoAnalise.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoSaldoFGTS_GotFocus(object sender, System.EventArgs e)
        {
            componSaldoFGTS.GotFocus(sender, e);
        }
        public void cpoSaldoFGTS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componSaldoFGTS.Validate(cpoSaldoFGTS.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoSegundaMidia_GotFocus(object sender, System.EventArgs e)
        {
            componSegundaMidia.GotFocus(sender, e);
        }
        public void cpoSegundaMidia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componSegundaMidia.Validate(cpoSegundaMidia.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoSexoProspeccao_GotFocus(object sender, System.EventArgs e)
        {
            componSexoProspeccao.GotFocus(sender, e);
        }
        public void cpoSexoProspeccao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componSexoProspeccao.Validate(cpoSexoProspeccao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoSumarioRelato_GotFocus(object sender, System.EventArgs e)
        {
            componSumarioRelato.GotFocus(sender, e);
        }
        public void cpoSumarioRelato_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componSumarioRelato.Validate(cpoSumarioRelato.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// The phone fields, like the others, pass the text box contents exactly as typed; no mask
        /// or digit filtering happens in this handler.
        /// </summary>
        public void cpoTelefoneCelular_GotFocus(object sender, System.EventArgs e)
        {
            componTelefoneCelular.GotFocus(sender, e);
        }
        public void cpoTelefoneCelular_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componTelefoneCelular.Validate(cpoTelefoneCelular.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoTelefoneCelularAlternativo_GotFocus(object sender, System.EventArgs e)
        {
            componTelefoneCelularAlternativo.GotFocus(sender, e);
        }
        public void cpoTelefoneCelularAlternativo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componTelefoneCelularAlternativo.Validate(cpoTelefoneCelularAlternativo.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoTelefoneComercial_GotFocus(object sender, System.EventArgs e)
        {
            componTelefoneComercial.GotFocus(sender, e);
        }
        public void cpoTelefoneComercial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componTelefoneComercial.Validate(cpoTelefoneComercial.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoTelefoneResidencial_GotFocus(object sender, System.EventArgs e)
        {
            componTelefoneResidencial.GotFocus(sender, e);
        }
        public void cpoTelefoneResidencial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componTelefoneResidencial.Validate(cpoTelefoneResidencial.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoUFOrgaoEmissor_GotFocus(object sender, System.EventArgs e)
        {
            componUFOrgaoEmissor.GotFocus(sender, e);
        }
        public void cpoUFOrgaoEmissor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componUFOrgaoEmissor.Validate(cpoUFOrgaoEmissor.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Focus handling for Unidade matches every other field; only its Validating handler
        /// differs.
        /// </summary>
        public void cpoUnidade_GotFocus(object sender, System.EventArgs e)
        {
            componUnidade.GotFocus(sender, e);
        }
        /// <summary>
        /// Validation of the unit field with its own error reporting. The pending error on the
        /// thread context is cleared first so that the later Number == 0 test reflects only what
        /// happens in this attempt; without the Clear, an error left over from an earlier action
        /// would stop the generic error from being raised and the older message could be shown
        /// instead.
        /// </summary>
        public void cpoUnidade_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Clear();
            // The outer try catches both a failed Validate and a failure inside
            // SugerirEmpreendimento, so both paths end in the same show-clear-cancel sequence.
            try
            {
                try
                {
                    // If this throws for typed text such as "ABC", the inner catch records the
                    // OfficeManager error with that same text as its argument before the exception
                    // moves on.
                    componUnidade.Validate(cpoUnidade.Text);
                }
                catch
                {
                    ((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 1, cpoUnidade.Text);
                    // A bare throw rethrows the same exception object with its stack intact,
                    // passing control to the outer catch instead of ending the handler here.
                    throw;
                }
                // Only reached when Validate returned normally. ValueChanged gates the suggestion,
                // so leaving the field with an unchanged value skips SugerirEmpreendimento.
                if (componUnidade.ValueChanged)
                {
                    // Any exception from here has had no specific error raised by this handler, so
                    // the outer catch falls back to the generic error.
                    SugerirEmpreendimento();
                }
            }
            catch (System.Exception ex)
            {
                ((Brabevex.Context.BrabevexThreadContext)Thread).Exception.WasShowed = false;
                // WasShowed is reset just above so this error counts as not yet shown. Only
                // failures with no specific error raised, such as one from SugerirEmpreendimento,
                // get the generic BrabevexCl 36 text with ex.Message. Unlike the grid handlers, ex
                // itself is not passed.
                if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
                {
                    ((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
                }
                // Shows the pending error while the user is still on the field, before the
                // component is cleared.
                Thread.Presentation.ShowException();
                // Clears the unit component after the error is shown; it runs for both a rejected
                // value and a failed suggestion.
                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componUnidade);
                // Keeps focus on the unit field after the failure, as the simpler fields do.
                e.Cancel = true;
            }
        }
        /// <summary>
        /// The valuation amount follows the plain text pattern; its helper alone decides what is
        /// accepted.
        /// </summary>
        public void cpoValorAvaliacao_GotFocus(object sender, System.EventArgs e)
        {
            componValorAvaliacao.GotFocus(sender, e);
        }
        public void cpoValorAvaliacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componValorAvaliacao.Validate(cpoValorAvaliacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoValorCEFSimulado_GotFocus(object sender, System.EventArgs e)
        {
            componValorCEFSimulado.GotFocus(sender, e);
        }
        public void cpoValorCEFSimulado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componValorCEFSimulado.Validate(cpoValorCEFSimulado.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoValorFinanciamento_GotFocus(object sender, System.EventArgs e)
        {
            componValorFinanciamento.GotFocus(sender, e);
        }
        public void cpoValorFinanciamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componValorFinanciamento.Validate(cpoValorFinanciamento.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoValorImovelSimulado_GotFocus(object sender, System.EventArgs e)
        {
            componValorImovelSimulado.GotFocus(sender, e);
        }
        public void cpoValorImovelSimulado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componValorImovelSimulado.Validate(cpoValorImovelSimulado.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoValorParcela_GotFocus(object sender, System.EventArgs e)
        {
            componValorParcela.GotFocus(sender, e);
        }
        public void cpoValorParcela_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componValorParcela.Validate(cpoValorParcela.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoValorParcelaSimulado_GotFocus(object sender, System.EventArgs e)
        {
            componValorParcelaSimulado.GotFocus(sender, e);
        }
        public void cpoValorParcelaSimulado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componValorParcelaSimulado.Validate(cpoValorParcelaSimulado.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Same text pattern for the down-payment amount; an exception from its Validate only
        /// cancels the event.
        /// </summary>
        public void cpoValorSinalEntrada_GotFocus(object sender, System.EventArgs e)
        {
            componValorSinalEntrada.GotFocus(sender, e);
        }
        public void cpoValorSinalEntrada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componValorSinalEntrada.Validate(cpoValorSinalEntrada.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoValorSubsidio_GotFocus(object sender, System.EventArgs e)
        {
            componValorSubsidio.GotFocus(sender, e);
        }
        public void cpoValorSubsidio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componValorSubsidio.Validate(cpoValorSubsidio.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// This is the last field pair; the grid and form-level handlers below use the
        /// thread-context reporting pattern instead of a silent cancel.
        /// </summary>
        public void cpoVinculoAcompanhante_GotFocus(object sender, System.EventArgs e)
        {
            componVinculoAcompanhante.GotFocus(sender, e);
        }
        public void cpoVinculoAcompanhante_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componVinculoAcompanhante.Validate(cpoVinculoAcompanhante.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Fills the visits grid in three steps. FillPre produces keepColor, which Fill consumes,
        /// and FillPos runs last; if an earlier step throws, the later ones are skipped.
        /// </summary>
        public void dgAgendamentosVisitas_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            try
            {
                // Declared without a value because FillPre assigns it through out before Fill
                // reads it.
                System.Drawing.Color keepColor;
                componDgAgendamentosVisitas.FillPre(refreshing, out keepColor);
                // hasModifiedRows is passed by ref straight through, so whatever Fill sets reaches
                // this method's caller; if FillPre throws first, the caller's value is left as it
                // was.
                componDgAgendamentosVisitas.Fill(refreshing, keepColor, ref hasModifiedRows);
                componDgAgendamentosVisitas.FillPos(refreshing);
            }
            catch (System.Exception ex)
            {
                // A generic BrabevexCl 36 error, carrying ex as inner exception, is raised only when
                // no specific error is already pending. An error raised deeper in the grid keeps
                // its own message.
                if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
                {
                    ((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// Builds the visits grid's columns with the same Pre, main, Pos order. hasAppCols flows by
        /// ref to MountColumns and back to the caller unchanged by this method.
        /// </summary>
        public void dgAgendamentosVisitas_MountColumns(ref bool hasAppCols)
        {
            try
            {
                componDgAgendamentosVisitas.MountColumnsPre();
                componDgAgendamentosVisitas.MountColumns(ref hasAppCols);
                componDgAgendamentosVisitas.MountColumnsPos();
            }
            catch (System.Exception ex)
            {
                // Same rule as the fill handler: the generic error with ex attached is raised only
                // when no error number is pending, so an error raised inside the column code keeps
                // its own message.
                if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
                {
                    ((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// Builds one list item for a data row. On failure the error is shown and the method still
        /// returns, so the caller receives null for that row instead of an exception.
        /// </summary>
        public System.Windows.Forms.ListViewItem dgAgendamentosVisitas_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
        {
            // Starts as null so the return below has a defined value when any of the three steps
            // throws.
            System.Windows.Forms.ListViewItem newItem = null;
            try
            {
                Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
                Brabevex.Collections.BrabevexHashTable rowMap;
                // MountRowPre yields the event type and a row map through out parameters, and may
                // set modified through ref; both outputs feed MountRow, so its order before
                // MountRow matters.
                componDgAgendamentosVisitas.MountRowPre(objRow, out eventType, out rowMap, ref modified);
                newItem = componDgAgendamentosVisitas.MountRow(objRow, eventType, rowMap, rowIndex);
                // Runs only when MountRow returned without throwing, receiving the item just
                // built.
                componDgAgendamentosVisitas.MountRowPos(newItem);
            }
            catch (System.Exception ex)
            {
                if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
                {
                    ((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
            // Returns either the built item or null when the try failed.
            return newItem;
        }
        /// <summary>
        /// Expands the selected object of the visits grid with the wait cursor shown during the
        /// three calls.
        /// </summary>
        public void dgAgendamentosVisitas_Expand_Click(object sender, System.EventArgs e)
        {
            // Set before the try so the finally below always restores it.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                componDgAgendamentosVisitas.ExpandObjectPre();
                componDgAgendamentosVisitas.ExpandObject();
                componDgAgendamentosVisitas.ExpandObjectPos();
            }
            catch (System.Exception ex)
            {
                if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
                {
                    ((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
            finally
            {
                // Runs on success and on failure, so an exception in any expand step never leaves
                // the wait cursor showing.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Undoes the last event on the visits grid. The integer from UndoObjectEvent is handed
        /// straight to UndoObjectEventPos, so the Pos step depends on the main step finishing.
        /// </summary>
        public void dgAgendamentosVisitas_Undo_Click(object sender, System.EventArgs e)
        {
            try
            {
                componDgAgendamentosVisitas.UndoObjectEventPre();
                int old = componDgAgendamentosVisitas.UndoObjectEvent();
                componDgAgendamentosVisitas.UndoObjectEventPos(old);
            }
            catch (System.Exception ex)
            {
                if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
                {
                    ((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// The proponents grid fill uses the same keepColor hand-off as the visits grid: FillPre
        /// sets it and Fill consumes it.
        /// </summary>
        public void dgGridProponentes_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            try
            {
                System.Drawing.Color keepColor;
                componDgGridProponentes.FillPre(refreshing, out keepColor);
                componDgGridProponentes.Fill(refreshing, keepColor, ref hasModifiedRows);
                componDgGridProponentes.FillPos(refreshing);
            }
            catch (System.Exception ex)
            {
                if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
                {
                    ((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// Column setup for the proponents grid; hasAppCols is passed by ref exactly as for the
        /// visits grid.
        /// </summary>
        public void dgGridProponentes_MountColumns(ref bool hasAppCols)
        {
            try
            {
                componDgGridProponentes.MountColumnsPre();
                componDgGridProponentes.MountColumns(ref hasAppCols);
                componDgGridProponentes.MountColumnsPos();
            }
            catch (System.Exception ex)
            {
                if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
                {
                    ((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// Row building for the proponents grid; as with the visits grid, the caller gets null for
        /// a row whose building failed.
        /// </summary>
        public System.Windows.Forms.ListViewItem dgGridProponentes_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
        {
            System.Windows.Forms.ListViewItem newItem = null;
            try
            {
                Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
                Brabevex.Collections.BrabevexHashTable rowMap;
                componDgGridProponentes.MountRowPre(objRow, out eventType, out rowMap, ref modified);
                newItem = componDgGridProponentes.MountRow(objRow, eventType, rowMap, rowIndex);
                componDgGridProponentes.MountRowPos(newItem);
            }
            catch (System.Exception ex)
            {
                if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
                {
                    ((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
            // Null here means one of the three row-building steps threw and the error was already
            // shown.
            return newItem;
        }
        /// <summary>
        /// Deletes the selected proponent. The proponents grid also has delete, edit and new
        /// actions, which the visits grid handlers here do not provide.
        /// </summary>
        public void dgGridProponentes_Delete_Click(object sender, System.EventArgs e)
        {
            try
            {
                componDgGridProponentes.DeleteObjectPre();
                // The integer returned by DeleteObject is passed to DeleteObjectPos; if
                // DeleteObject throws, the Pos step never runs.
                int old = componDgGridProponentes.DeleteObject();
                componDgGridProponentes.DeleteObjectPos(old);
            }
            catch (System.Exception ex)
            {
                if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
                {
                    ((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// Opens the selected proponent for editing through the Pre, main, Pos sequence; unlike the
        /// expand action it does not change the cursor.
        /// </summary>
        public void dgGridProponentes_Edit_Click(object sender, System.EventArgs e)
        {
            try
            {
                componDgGridProponentes.EditObjectPre();
                componDgGridProponentes.EditObject();
                componDgGridProponentes.EditObjectPos();
            }
            catch (System.Exception ex)
            {
                if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
                {
                    ((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// Expands a proponent with the same wait-cursor and finally handling as the visits grid
        /// expand.
        /// </summary>
        public void dgGridProponentes_Expand_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                componDgGridProponentes.ExpandObjectPre();
                componDgGridProponentes.ExpandObject();
                componDgGridProponentes.ExpandObjectPos();
            }
            catch (System.Exception ex)
            {
                if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
                {
                    ((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Creates a new proponent in three ordered steps; a failure in CreateNewObjectPre stops
        /// the creation before CreateNewObject is called.
        /// </summary>
        public void dgGridProponentes_New_Click(object sender, System.EventArgs e)
        {
            try
            {
                componDgGridProponentes.CreateNewObjectPre();
                componDgGridProponentes.CreateNewObject();
                componDgGridProponentes.CreateNewObjectPos();
            }
            catch (System.Exception ex)
            {
                if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
                {
                    ((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// Undo for the proponents grid; as with the visits grid, the value returned by
        /// UndoObjectEvent feeds UndoObjectEventPos.
        /// </summary>
        public void dgGridProponentes_Undo_Click(object sender, System.EventArgs e)
        {
            try
            {
                componDgGridProponentes.UndoObjectEventPre();
                int old = componDgGridProponentes.UndoObjectEvent();
                componDgGridProponentes.UndoObjectEventPos(old);
            }
            catch (System.Exception ex)
            {
                if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
                {
                    ((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// Refreshes the form's description line by reading it from componBrabevexFrm and passing
        /// the same string straight back to SetDescLine; a failure in either call goes through the
        /// generic error path.
        /// </summary>
        public void brabevexDescLine_Refresh()
        {
            try
            {
                string aDescription = componBrabevexFrm.GetDescLine();
                componBrabevexFrm.SetDescLine(aDescription);
            }
            catch (System.Exception ex)
            {
                if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
                {
                    ((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// Loads the form's object in three ordered steps, then updates two buttons. Because all
        /// five calls share one try, a throw in any fill step also skips both button updates.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
            try
            {
                componBrabevexFrm.FillObjectPre(refreshing);
                componBrabevexFrm.FillObject(refreshing);
                componBrabevexFrm.FillObjectPos(refreshing);
                // Runs only after the object fill finished, so the button state is computed from
                // the freshly loaded data.
                TratarHabilitacaoBotaoInversaoProponentes();
                // Runs after the proponent-swap button update; if that call throws, this one is
                // skipped as well.
                TratarHabilitacaoVisibilidadeBotaoFinalizarNovaAnalise();
            }
            catch (System.Exception ex)
            {
                if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0)
                {
                    ((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }
        public void brabevexObject_LeaveExpansion()
        {
        }
        public void brabevexObject_UpdateTree()
        {
        }
        /// <summary>
        /// Looks up an address for a postal code by calling a server operation and returns its
        /// single result as a string.
        /// </summary>
        private string ObterEnderecoCep(string cep)
        {
            // Capacity 1 because only the "cep" parameter is added.
            Brabevex.Collections.BrabevexHashTable paramMap = new Brabevex.Collections.BrabevexHashTable(1);
            paramMap["cep"] = cep;
            // Turns the parameter map into the DataSet form that ProcessOperation accepts.
            System.Data.DataSet paramSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramMap);
            // The operation name string selects which server-side operation runs; the result
            // DataSet comes back as ret.
            System.Data.DataSet ret = componBrabevexFrm.ProcessOperation("ObterEnderecoCep3305", paramSet);
            // Convert.ToString turns a null or DBNull result into an empty string, so the caller
            // gets "" rather than null when no address is returned.
            string enderecoCompleto = System.Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ret));
            paramMap.Dispose();
            paramMap = null;
            paramSet.Dispose();
            paramSet = null;
            // The map and parameter set are disposed before returning; the returned string does
            // not depend on them.
            return enderecoCompleto;
        }
        /// <summary>
        /// Fetches a responsible value from a server operation and returns it as a string. No
        /// caller-supplied input is sent.
        /// </summary>
        private string ObterResponsavel()
        {
            // The map is left empty, so the operation receives a parameter set with no named
            // values.
            Brabevex.Collections.BrabevexHashTable paramMap = new Brabevex.Collections.BrabevexHashTable(1);
            System.Data.DataSet paramSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramMap);
            // As in the address lookup, only the operation name differs in how the request is
            // built; the result is read the same way with GetReturnedValue and Convert.ToString.
            System.Data.DataSet ret = componBrabevexFrm.ProcessOperation("ObterResponsavel3312", paramSet);
            string enderecoCompleto = System.Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ret));
            paramMap.Dispose();
            paramMap = null;
            paramSet.Dispose();
            paramSet = null;
            return enderecoCompleto;
        }
    }
}
