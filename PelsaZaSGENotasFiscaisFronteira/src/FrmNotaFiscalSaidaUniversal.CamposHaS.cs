/*
 * Event handlers for a form class that pair each input control (the cpo fields) with a component
 * object (the compon fields) holding its rules. Focus events are passed straight to the component.
 * Validating events hand it the control's Text, or Checked for check boxes. A throw from Validate
 * cancels the event, which holds focus on the control. Some fields then run a follow-up on the
 * form when the value changed, record and show errors through the shared Thread.Exception state,
 * and clear the component on failure. Small GetDValue methods return fixed default values.
 */
using Brabevex.Client;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
    public partial class FrmNotaFiscalSaidaUniversal
    {
        /// <summary>
        /// Passes the original sender and event args unchanged, so any focus-time behaviour belongs
        /// to the component and not to the form.
        /// </summary>
        public void cpoHoraFinalProgramadaEntrega_GotFocus(object sender, System.EventArgs e)
        {
            this.componHoraFinalProgramadaEntrega.GotFocus(sender, e);
        }

        /// <summary>
        /// Simplest Validating pattern: Validate receives the raw control text and rejects it by
        /// throwing. No message is shown here and the exception object is discarded, so any
        /// feedback to the user must come from the component itself.
        /// </summary>
        public void cpoHoraFinalProgramadaEntrega_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componHoraFinalProgramadaEntrega.Validate(this.cpoHoraFinalProgramadaEntrega.Text);
            }
            catch
            {
                // Setting Cancel instead of letting the exception escape keeps focus on the field
                // and, under Windows Forms, stops the Validated event for this change.
                e.Cancel = true;
            }
        }

        public void cpoHoraProgramadaEntrega_GotFocus(object sender, System.EventArgs e)
        {
            this.componHoraProgramadaEntrega.GotFocus(sender, e);
        }

        public void cpoHoraProgramadaEntrega_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Validated on its own, in the same way as the final delivery time field above.
                // Nothing in this handler compares the two times.
                this.componHoraProgramadaEntrega.Validate(this.cpoHoraProgramadaEntrega.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoHoraSaida_GotFocus(object sender, System.EventArgs e)
        {
            this.componHoraSaida.GotFocus(sender, e);
        }

        public void cpoHoraSaida_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Only the component's Validate decides acceptance. An exception of any type,
                // whether a format error or something unrelated, has the same effect of keeping
                // the user in the field.
                this.componHoraSaida.Validate(this.cpoHoraSaida.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoLocalEntrega_GotFocus(object sender, System.EventArgs e)
        {
            this.componLocalEntrega.GotFocus(sender, e);
        }

        public void cpoLocalEntrega_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componLocalEntrega.Validate(this.cpoLocalEntrega.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Returns the boxed boolean true. It is the only default in this file that is not a
        /// string, which matches the check box whose Checked state is validated below.
        /// </summary>
        private object cpoLotacao_GetDValue()
        {
            return true;
        }

        public void cpoLotacao_GotFocus(object sender, System.EventArgs e)
        {
            this.componLotacao.GotFocus(sender, e);
        }

        public void cpoLotacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Check box field: Validate gets the bool from Checked rather than any text, so
                // the component sees true or false only.
                this.componLotacao.Validate(this.cpoLotacao.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoLoteExportacaoNota_GotFocus(object sender, System.EventArgs e)
        {
            this.componLoteExportacaoNota.GotFocus(sender, e);
        }

        public void cpoLoteExportacaoNota_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Plain pattern. No follow-up call runs even when the value changes.
                this.componLoteExportacaoNota.Validate(this.cpoLoteExportacaoNota.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoMarca_GotFocus(object sender, System.EventArgs e)
        {
            this.componMarca.GotFocus(sender, e);
        }

        public void cpoMarca_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componMarca.Validate(this.cpoMarca.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoMeioPagamentoNota_GotFocus(object sender, System.EventArgs e)
        {
            this.componMeioPagamentoNota.GotFocus(sender, e);
        }

        public void cpoMeioPagamentoNota_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Plain pattern. A rejected value stays in the control, because unlike the
                // extended handlers nothing clears the component here.
                this.componMeioPagamentoNota.Validate(this.cpoMeioPagamentoNota.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoModeloDocumento_GotFocus(object sender, System.EventArgs e)
        {
            this.componModeloDocumento.GotFocus(sender, e);
        }

        public void cpoModeloDocumento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Plain pattern. The outcome depends only on whether Validate throws.
                this.componModeloDocumento.Validate(this.cpoModeloDocumento.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoMotoristaTransporte_GotFocus(object sender, System.EventArgs e)
        {
            this.componMotoristaTransporte.GotFocus(sender, e);
        }

        public void cpoMotoristaTransporte_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componMotoristaTransporte.Validate(this.cpoMotoristaTransporte.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoMunicipioDestinoCalculoFrete_GotFocus(object sender, System.EventArgs e)
        {
            this.componMunicipioDestinoCalculoFrete.GotFocus(sender, e);
        }

        public void cpoMunicipioDestinoCalculoFrete_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The destination and origin municipality fields are validated independently.
                // Nothing here checks one against the other.
                this.componMunicipioDestinoCalculoFrete.Validate(this.cpoMunicipioDestinoCalculoFrete.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoMunicipioOrigemCalculoFrete_GotFocus(object sender, System.EventArgs e)
        {
            this.componMunicipioOrigemCalculoFrete.GotFocus(sender, e);
        }

        public void cpoMunicipioOrigemCalculoFrete_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componMunicipioOrigemCalculoFrete.Validate(this.cpoMunicipioOrigemCalculoFrete.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoMunicipioPlaca_GotFocus(object sender, System.EventArgs e)
        {
            this.componMunicipioPlaca.GotFocus(sender, e);
        }

        public void cpoMunicipioPlaca_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Plain pattern. Nothing here ties this municipality to the plate field, which has
                // its own follow-up further down.
                this.componMunicipioPlaca.Validate(this.cpoMunicipioPlaca.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoMunicipioPrestacaoServico_GotFocus(object sender, System.EventArgs e)
        {
            this.componMunicipioPrestacaoServico.GotFocus(sender, e);
        }

        public void cpoMunicipioPrestacaoServico_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componMunicipioPrestacaoServico.Validate(this.cpoMunicipioPrestacaoServico.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoNatureza_GotFocus(object sender, System.EventArgs e)
        {
            this.componNatureza.GotFocus(sender, e);
        }

        public void cpoNatureza_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Plain pattern. Acceptance is decided only by Validate, with nothing recomputed
                // when this value changes.
                this.componNatureza.Validate(this.cpoNatureza.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoNaturezaCarga_GotFocus(object sender, System.EventArgs e)
        {
            this.componNaturezaCarga.GotFocus(sender, e);
        }

        public void cpoNaturezaCarga_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componNaturezaCarga.Validate(this.cpoNaturezaCarga.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoNaturezaExportacao_GotFocus(object sender, System.EventArgs e)
        {
            this.componNaturezaExportacao.GotFocus(sender, e);
        }

        public void cpoNaturezaExportacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componNaturezaExportacao.Validate(this.cpoNaturezaExportacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoNotaFiscalEntradaNota_GotFocus(object sender, System.EventArgs e)
        {
            this.componNotaFiscalEntradaNota.GotFocus(sender, e);
        }

        /// <summary>
        /// Extended pattern: reset the shared error state, validate, run a follow-up only when the
        /// value changed, and route any failure through one handler that shows the error, clears
        /// the component and holds focus.
        /// </summary>
        public void cpoNotaFiscalEntradaNota_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clearing first lets the outer catch read Number as describing only errors raised
            // during this validation, not ones left over from an earlier field.
            this.Thread.Exception.Clear();

            try
            {
                try
                {
                    this.componNotaFiscalEntradaNota.Validate(this.cpoNotaFiscalEntradaNota.Text);
                }
                catch
                {
                    // Records error code 1 under "OfficeManager" with the rejected text, then
                    // rethrows. The follow-up is skipped and the outer catch shows the error. For
                    // example, typing a value the component rejects raises code 1 with that value,
                    // so the Number check below adds no second entry.
                    this.Thread.Exception.Raise("OfficeManager", 1, this.cpoNotaFiscalEntradaNota.Text);
                    throw;
                }
                // The cast exposes ValueChanged through the base editable component type. The
                // extra empty-text check means that erasing the field passes validation without
                // calling PreencherDadosNFE, while any changed non-empty value triggers it.
                if (((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componNotaFiscalEntradaNota)).ValueChanged && !this.cpoNotaFiscalEntradaNota.Text.Equals(""))
                {
                    this.PreencherDadosNFE();
                }
            }
            catch (System.Exception ex)
            {
                // WasShowed is forced to false just before ShowException, so no earlier display
                // state for the thread's error carries into this call.
                this.Thread.Exception.WasShowed = false;
                // A Number of zero is read as nothing having been raised. An exception from
                // PreencherDadosNFE that recorded no error therefore gets a generic Unexpected
                // entry carrying its message, while a rejection from Validate keeps the code 1
                // raised above.
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
                }
                this.Thread.Presentation.ShowException();
                // Runs after the error is shown and before focus is held. It applies equally to a
                // rejected value and to a failure inside the follow-up.
                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(this.componNotaFiscalEntradaNota);
                e.Cancel = true;
            }
        }

        public void cpoNotaMae_GotFocus(object sender, System.EventArgs e)
        {
            this.componNotaMae.GotFocus(sender, e);
        }

        /// <summary>
        /// Same extended pattern as the inbound note field, but with no empty-text guard.
        /// ImportarDadosNotaMae runs whenever ValueChanged is true, including when the field has
        /// just been erased.
        /// </summary>
        public void cpoNotaMae_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Thread.Exception.Clear();
            try
            {
                try
                {
                    this.componNotaMae.Validate(this.cpoNotaMae.Text);
                }
                catch
                {
                    this.Thread.Exception.Raise("OfficeManager", 1, this.cpoNotaMae.Text);
                    throw;
                }
                // ValueChanged is read directly on this component, without the cast used for the
                // inbound note field.
                if (this.componNotaMae.ValueChanged)
                {
                    this.ImportarDadosNotaMae();
                }
            }
            catch (System.Exception ex)
            {
                this.Thread.Exception.WasShowed = false;
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
                }
                this.Thread.Presentation.ShowException();

                // A failure in ImportarDadosNotaMae also clears this field, so the user must enter
                // the value again before leaving it.
                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(this.componNotaMae);
                e.Cancel = true;
            }
        }

        public void cpoNumero_GotFocus(object sender, System.EventArgs e)
        {
            this.componNumero.GotFocus(sender, e);
        }

        public void cpoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Plain pattern. Nothing in this handler reacts to changes in the series field,
                // whose handler does call a follow-up for the number field.
                this.componNumero.Validate(this.cpoNumero.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Default given as the string "0", consistent with the Text values these components are
        /// validated with.
        /// </summary>
        private object cpoNumeroVolumes_GetDValue()
        {
            return "0";
        }

        public void cpoNumeroVolumes_GotFocus(object sender, System.EventArgs e)
        {
            this.componNumeroVolumes.GotFocus(sender, e);
        }

        public void cpoNumeroVolumes_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componNumeroVolumes.Validate(this.cpoNumeroVolumes.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoObservacao2_GotFocus(object sender, System.EventArgs e)
        {
            this.componObservacao2.GotFocus(sender, e);
        }

        public void cpoObservacao2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The reset, raise, rethrow and show sequence is the same as in the other extended
            // handlers, so the Number check below has the same meaning here.
            this.Thread.Exception.Clear();
            try
            {
                try
                {
                    this.componObservacao2.Validate(this.cpoObservacao2.Text);
                }
                catch
                {
                    this.Thread.Exception.Raise("OfficeManager", 1, this.cpoObservacao2.Text);
                    throw;
                }
                // This field and the general observation field both call
                // ValidarObservacaoGeralNota. The component passed in decides which field is
                // checked, so one rule covers both.
                if (((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componObservacao2)).ValueChanged)
                {
                    this.ValidarObservacaoGeralNota(this.componObservacao2);
                }
            }
            catch (System.Exception ex)
            {
                this.Thread.Exception.WasShowed = false;
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
                }
                this.Thread.Presentation.ShowException();

                // A failure in ValidarObservacaoGeralNota clears this field as well as rejecting
                // the value.
                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(this.componObservacao2);
                e.Cancel = true;
            }
        }

        public void cpoObservacaoCTe_GotFocus(object sender, System.EventArgs e)
        {
            this.componObservacaoCTe.GotFocus(sender, e);
        }

        public void cpoObservacaoCTe_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Plain pattern. This observation field has no follow-up, unlike the two that call
                // ValidarObservacaoGeralNota.
                this.componObservacaoCTe.Validate(this.cpoObservacaoCTe.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoObservacaoGeralNota_GotFocus(object sender, System.EventArgs e)
        {
            this.componObservacaoGeralNota.GotFocus(sender, e);
        }

        public void cpoObservacaoGeralNota_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Thread.Exception.Clear();
            try
            {
                try
                {
                    this.componObservacaoGeralNota.Validate(this.cpoObservacaoGeralNota.Text);
                }
                catch
                {
                    this.Thread.Exception.Raise("OfficeManager", 1, this.cpoObservacaoGeralNota.Text);
                    throw;
                }
                if (((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componObservacaoGeralNota)).ValueChanged)
                {
                    // Passes its own component, so the shared rule is applied to this field's
                    // value and not to Observacao2.
                    this.ValidarObservacaoGeralNota(this.componObservacaoGeralNota);
                }
            }
            catch (System.Exception ex)
            {
                this.Thread.Exception.WasShowed = false;
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
                }
                this.Thread.Presentation.ShowException();

                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(this.componObservacaoGeralNota);
                e.Cancel = true;
            }
        }

        public void cpoObservacaoNotasFilhas_GotFocus(object sender, System.EventArgs e)
        {
            this.componObservacaoNotasFilhas.GotFocus(sender, e);
        }

        public void cpoObservacaoNotasFilhas_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Plain pattern. Changes here trigger no follow-up.
                this.componObservacaoNotasFilhas.Validate(this.cpoObservacaoNotasFilhas.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoObservacoes_GotFocus(object sender, System.EventArgs e)
        {
            this.componObservacoes.GotFocus(sender, e);
        }

        public void cpoObservacoes_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componObservacoes.Validate(this.cpoObservacoes.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoOrdemCompraCliente_GotFocus(object sender, System.EventArgs e)
        {
            this.componOrdemCompraCliente.GotFocus(sender, e);
        }

        public void cpoOrdemCompraCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Plain pattern. Validate alone decides acceptance.
                this.componOrdemCompraCliente.Validate(this.cpoOrdemCompraCliente.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoOutrasCaracteristicasCarga_GotFocus(object sender, System.EventArgs e)
        {
            this.componOutrasCaracteristicasCarga.GotFocus(sender, e);
        }

        public void cpoOutrasCaracteristicasCarga_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componOutrasCaracteristicasCarga.Validate(this.cpoOutrasCaracteristicasCarga.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Text default "0", like the net weight and volume fields.
        /// </summary>
        private object cpoPesoBruto_GetDValue()
        {
            return "0";
        }

        public void cpoPesoBruto_GotFocus(object sender, System.EventArgs e)
        {
            this.componPesoBruto.GotFocus(sender, e);
        }

        public void cpoPesoBruto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Gross and net weight are validated separately. Nothing here compares them.
                this.componPesoBruto.Validate(this.cpoPesoBruto.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        private object cpoPesoLiquido_GetDValue()
        {
            return "0";
        }

        public void cpoPesoLiquido_GotFocus(object sender, System.EventArgs e)
        {
            this.componPesoLiquido.GotFocus(sender, e);
        }

        public void cpoPesoLiquido_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componPesoLiquido.Validate(this.cpoPesoLiquido.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoPlaca_GotFocus(object sender, System.EventArgs e)
        {
            this.componPlaca.GotFocus(sender, e);
        }

        public void cpoPlaca_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Thread.Exception.Clear();
            try
            {
                try
                {
                    this.componPlaca.Validate(this.cpoPlaca.Text);
                }
                catch
                {
                    this.Thread.Exception.Raise("OfficeManager", 1, this.cpoPlaca.Text);
                    throw;
                }
                // ValidarPlaca takes no argument, so it works from the form's own state. It runs
                // only after the component has accepted the new text.
                if (this.componPlaca.ValueChanged)
                {
                    this.ValidarPlaca();
                }
            }
            catch (System.Exception ex)
            {
                this.Thread.Exception.WasShowed = false;
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
                }
                this.Thread.Presentation.ShowException();

                // Any failure, in Validate or in ValidarPlaca, clears the plate component and
                // keeps focus here.
                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(this.componPlaca);
                e.Cancel = true;
            }
        }

        public void cpoProdutoPredominanteTransporte_GotFocus(object sender, System.EventArgs e)
        {
            this.componProdutoPredominanteTransporte.GotFocus(sender, e);
        }

        public void cpoProdutoPredominanteTransporte_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Thread.Exception.Clear();
            try
            {
                try
                {
                    this.componProdutoPredominanteTransporte.Validate(this.cpoProdutoPredominanteTransporte.Text);
                }
                catch
                {
                    this.Thread.Exception.Raise("OfficeManager", 1, this.cpoProdutoPredominanteTransporte.Text);
                    throw;
                }
                if (this.componProdutoPredominanteTransporte.ValueChanged)
                {
                    // Runs only on a changed value, so leaving the field without editing does not
                    // repeat CrivoProdutoPredominanteForaUso. If that call throws, the product
                    // field is cleared and the error is shown.
                    this.CrivoProdutoPredominanteForaUso();
                }
            }
            catch (System.Exception ex)
            {
                this.Thread.Exception.WasShowed = false;
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
                }
                this.Thread.Presentation.ShowException();

                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(this.componProdutoPredominanteTransporte);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same "0" text default as the other count and weight fields.
        /// </summary>
        private object cpoQuantidadeVolumes_GetDValue()
        {
            return "0";
        }

        public void cpoQuantidadeVolumes_GotFocus(object sender, System.EventArgs e)
        {
            this.componQuantidadeVolumes.GotFocus(sender, e);
        }

        public void cpoQuantidadeVolumes_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componQuantidadeVolumes.Validate(this.cpoQuantidadeVolumes.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoRecebedorCarga_GotFocus(object sender, System.EventArgs e)
        {
            this.componRecebedorCarga.GotFocus(sender, e);
        }

        public void cpoRecebedorCarga_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Plain pattern. No follow-up runs on change.
                this.componRecebedorCarga.Validate(this.cpoRecebedorCarga.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoRedespacho_GotFocus(object sender, System.EventArgs e)
        {
            this.componRedespacho.GotFocus(sender, e);
        }

        public void cpoRedespacho_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componRedespacho.Validate(this.cpoRedespacho.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoRedespachoFretePago_GotFocus(object sender, System.EventArgs e)
        {
            this.componRedespachoFretePago.GotFocus(sender, e);
        }

        public void cpoRedespachoFretePago_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Check box: the Checked bool is validated, as with the other check box fields.
                this.componRedespachoFretePago.Validate(this.cpoRedespachoFretePago.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoRegistroExportacao_GotFocus(object sender, System.EventArgs e)
        {
            this.componRegistroExportacao.GotFocus(sender, e);
        }

        public void cpoRegistroExportacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componRegistroExportacao.Validate(this.cpoRegistroExportacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoRemetente_GotFocus(object sender, System.EventArgs e)
        {
            this.componRemetente.GotFocus(sender, e);
        }

        public void cpoRemetente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Thread.Exception.Clear();
            try
            {
                try
                {
                    // Validated first. SugerirCidadeColeta only runs on a value the component has
                    // accepted.
                    this.componRemetente.Validate(this.cpoRemetente.Text);
                }
                catch
                {
                    this.Thread.Exception.Raise("OfficeManager", 1, this.cpoRemetente.Text);
                    throw;
                }
                if (this.componRemetente.ValueChanged)
                {
                    // Tied to ValueChanged, so validating an unchanged sender again does not call
                    // SugerirCidadeColeta again.
                    this.SugerirCidadeColeta();
                }
            }
            catch (System.Exception ex)
            {
                this.Thread.Exception.WasShowed = false;
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
                }
                this.Thread.Presentation.ShowException();

                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(this.componRemetente);
                e.Cancel = true;
            }
        }

        public void cpoResponsavelFrete_GotFocus(object sender, System.EventArgs e)
        {
            this.componResponsavelFrete.GotFocus(sender, e);
        }

        /// <summary>
        /// Unlike the extended handlers, the follow-ups sit inside the same try as Validate. A
        /// failure in either recalculation is swallowed like a rejected value: focus is held,
        /// nothing is shown or recorded, and the component is not cleared.
        /// </summary>
        public void cpoResponsavelFrete_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componResponsavelFrete.Validate(this.cpoResponsavelFrete.Text);
                if (this.componResponsavelFrete.ValueChanged)
                {
                    // Header totals are recalculated before the accounting-change call runs, and
                    // both run only when the responsible party actually changed.
                    this.AtualizarTotaisItensNoCabecalho();
                    this.OcorreuAlteracaoQueAfetaContabilidade();
                }
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoRetirada_GotFocus(object sender, System.EventArgs e)
        {
            this.componRetirada.GotFocus(sender, e);
        }

        public void cpoRetirada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Check box: Validate receives Checked, and a rejection only cancels the event.
                this.componRetirada.Validate(this.cpoRetirada.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoRNTRC_GotFocus(object sender, System.EventArgs e)
        {
            this.componRNTRC.GotFocus(sender, e);
        }

        public void cpoRNTRC_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Plain pattern. Nothing here clears the component on failure.
                this.componRNTRC.Validate(this.cpoRNTRC.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoRomaneio_GotFocus(object sender, System.EventArgs e)
        {
            this.componRomaneio.GotFocus(sender, e);
        }

        public void cpoRomaneio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Plain pattern. Only a throw from Validate affects the outcome.
                this.componRomaneio.Validate(this.cpoRomaneio.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoSerie_GotFocus(object sender, System.EventArgs e)
        {
            this.componSerie.GotFocus(sender, e);
        }

        /// <summary>
        /// Extended pattern whose follow-up, TratarComportamentoCampoNumero, acts on the number
        /// field when the series changes.
        /// </summary>
        public void cpoSerie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Thread.Exception.Clear();
            try
            {
                try
                {
                    this.componSerie.Validate(this.cpoSerie.Text);
                }
                catch
                {
                    this.Thread.Exception.Raise("OfficeManager", 1, this.cpoSerie.Text);
                    throw;
                }
                if (this.componSerie.ValueChanged)
                {
                    // Runs only on an accepted and changed series, so the number field is handled
                    // again only when the series really changes.
                    this.TratarComportamentoCampoNumero();
                }
            }
            catch (System.Exception ex)
            {
                // Unlike the sibling handlers, WasShowed is not reset before ShowException. The
                // flag keeps whatever value it already had.
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
                }
                this.Thread.Presentation.ShowException();

                // Clearing the series after a failure also means the next accepted entry counts as
                // changed, so the number field follow-up runs again then.
                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(this.componSerie);
                e.Cancel = true;
            }
        }

        public void cpoSerieCTRB_GotFocus(object sender, System.EventArgs e)
        {
            this.componSerieCTRB.GotFocus(sender, e);
        }

        public void cpoSerieCTRB_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Plain pattern, separate from the series field above. No follow-up runs on the
                // number field.
                this.componSerieCTRB.Validate(this.cpoSerieCTRB.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Default is the two-character string "00", not "0" as used by the count and weight
        /// fields.
        /// </summary>
        private object cpoSituacaoFiscal_GetDValue()
        {
            return "00";
        }

        public void cpoSituacaoFiscal_GotFocus(object sender, System.EventArgs e)
        {
            this.componSituacaoFiscal.GotFocus(sender, e);
        }

        public void cpoSituacaoFiscal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Plain pattern. The default above is only returned by its method, and Validate
                // here sees whatever text the control holds.
                this.componSituacaoFiscal.Validate(this.cpoSituacaoFiscal.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Forwards focus like the other fields.
        /// </summary>
        public void cpoTipoDataProgramadaEntrega_GotFocus(object sender, System.EventArgs e)
        {
            this.componTipoDataProgramadaEntrega.GotFocus(sender, e);
        }
    }
}
