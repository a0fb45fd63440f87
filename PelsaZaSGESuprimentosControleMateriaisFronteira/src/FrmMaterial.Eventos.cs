/*
 * Drives the material data-entry form by passing its toolbar clicks and field events to the form
 * controller componBrabevexFrm and to one compon object per field. Record commands (new, edit,
 * save, delete, undo, close) each run a Pre step, the action and a Pos step inside one try block.
 * On any exception, an Unexpected error is registered on Thread.Exception if none is pending, and
 * Thread.Presentation then shows it. Field handlers pass GotFocus to the matching component and,
 * on Validating, pass the control's Text or Checked to that component's Validate; a throw cancels
 * the focus change. Cloning and saving share the session entry "CodigoAnterior": cloning stores
 * the source record's id there and a successful save removes it.
 */
using Brabevex.Client;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Context;
using Brabevex.Event;
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
    using ControleCl = PelsaZa.OfficeManager.ControleCl;
    public partial class FrmMaterial : FrmBrabevexDataEntry
    {
        public void btnClassificacaoFiscalMaterial_Click(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Turns the record on screen into a new, unsaved copy. The field data and the current id
        /// are both read before NewHandler is invoked, so they come from the record that was
        /// showing when Clone was clicked. The new record is then filled from that snapshot. Unlike
        /// the other command handlers, this one has no try/catch, so any exception leaves the
        /// handler unhandled.
        /// </summary>
        public void btnCloneMaterial_Click(System.Object sender, System.EventArgs e)
        {
            // Starts empty; PreecherDadosMaterialClonado fills it, and PreencherCamposFormulario
            // later reads it back, so this one DataSet carries the data across the new-record
            // reset.
            DataSet resultadoClone = new DataSet();

            this.PreecherDadosMaterialClonado(resultadoClone);
            
            // The key is removed first so that Add never meets an existing entry. This happens,
            // for example, when Clone is clicked twice without saving between the clicks; the
            // second clone then replaces the first id instead of failing.
            if (Thread.Session.CustomValue.ContainsKey("CodigoAnterior"))
            {
                Thread.Session.CustomValue.Remove("CodigoAnterior");
            }

            // Stores the integer value of componAutoId for the record being cloned in session-wide
            // custom values. It stays there until a save succeeds (see btnBrabevexSave_Click), so
            // code reading the key during that time sees the source record's id.
            Thread.Session.CustomValue.Add("CodigoAnterior", ControleCl.Utilidades.ObterValorCampoInteiro(componAutoId));
            
            // Calls the form's new-record handler directly with a null sender and null arguments,
            // as if New had been triggered. The captured data is applied to the fresh record only
            // after this handler returns.
            this.FormCompon.NewHandler.Invoke(null, null);
            // Runs after NewHandler so that the copied values land in the new record's fields
            // rather than being replaced by the new-record setup.
            this.PreencherCamposFormulario(resultadoClone);
        }

        public void btnDadosComerciais_Click(System.Object sender, System.EventArgs e)
        {
        }

        public void btnFabricanteMaterial_Click(System.Object sender, System.EventArgs e)
        {
        }

        public void btnGrupo_Click(System.Object sender, System.EventArgs e)
        {
        }

        public void btnLocalArmazenamento_Click(System.Object sender, System.EventArgs e)
        {
        }

        public void btnMoedaPrecoMedio_Click(System.Object sender, System.EventArgs e)
        {
        }

        public void btnRiscoProdutoPerigoso_Click(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// One button serves both stages of the advanced search, chosen by the controller's current
        /// event. Outside OBJECT_FIND, the click prepares filtering. While the form is already in
        /// OBJECT_FIND, the same click recovers the matching objects instead.
        /// </summary>
        public void btnBrabevexAdSearch_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (this.componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.OBJECT_FIND)
                {
                    this.componBrabevexFrm.AdPrepareFiltering();
                }
                else
                {
                    this.componBrabevexFrm.AdRecoverObjects();
                }
            }
            catch (System.Exception exc)
            {
                // A Number of 0 means no error is pending on the thread. Only then is the caught
                // exception wrapped as an Unexpected "BrabevexCl" error, keeping the original as
                // the inner exception, so ShowException has something to display. An error already
                // raised with its own number is left as it is and shown unchanged. Every command
                // handler below uses this same catch block.
                if ((Thread.Exception.Number == 0))
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexClose_Click(System.Object sender, System.EventArgs e)
        {
            // Both outputs of ClosePre are needed as inputs to Close; they are declared unassigned
            // because ClosePre is required to set them.
            System.Windows.Forms.DialogResult result;
            bool flagChangeImmediate;
            try
            {
                // The order is fixed: ClosePre produces the dialog result and the immediate-change
                // flag, Close uses them, and ClosePos runs last. If any step throws, the steps
                // after it are skipped and the error is shown.
                this.componBrabevexFrm.ClosePre(out result, out flagChangeImmediate);
                this.componBrabevexFrm.Close(result, flagChangeImmediate);
                this.componBrabevexFrm.ClosePos();
            }
            catch (System.Exception exc)
            {
                if ((Thread.Exception.Number == 0))
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexDelete_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The three delete steps share one try block, so an exception in DeleteObjectPre
                // keeps DeleteObject and DeleteObjectPos from running.
                this.componBrabevexFrm.DeleteObjectPre();
                this.componBrabevexFrm.DeleteObject();
                this.componBrabevexFrm.DeleteObjectPos();
            }
            catch (System.Exception exc)
            {
                if ((Thread.Exception.Number == 0))
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexEdit_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The same Pre/action/Pos sequence as delete; a failure in EditObjectPre prevents
                // the form from entering edit.
                this.componBrabevexFrm.EditObjectPre();
                this.componBrabevexFrm.EditObject();
                this.componBrabevexFrm.EditObjectPos();
            }
            catch (System.Exception exc)
            {
                if ((Thread.Exception.Number == 0))
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexFirst_Click(System.Object sender, System.EventArgs e)
        {
        }

        public void btnBrabevexHelp_Click(System.Object sender, System.EventArgs e)
        {
        }

        public void btnBrabevexLast_Click(System.Object sender, System.EventArgs e)
        {
        }

        public void btnBrabevexNew_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The record is created through all three steps before the operational-parameter
                // view is set up, so that setup works on the new record's state.
                this.componBrabevexFrm.CreateNewObjectPre();
                this.componBrabevexFrm.CreateNewObject();
                this.componBrabevexFrm.CreateNewObjectPos();

                // Runs only when creation succeeded: an exception in any of the three steps jumps
                // to the catch block and skips this call.
                this.DefinirVisualizacaoParametrosOperacionais();
            }
            catch (System.Exception exc)
            {
                if ((Thread.Exception.Number == 0))
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexNext_Click(System.Object sender, System.EventArgs e)
        {
        }

        public void btnBrabevexPrevious_Click(System.Object sender, System.EventArgs e)
        {
        }

        public void btnBrabevexSave_Click(System.Object sender, System.EventArgs e)
        {
            // Carries the event chosen by SaveObjectPre to SaveObjectPos across the server save.
            Brabevex.Event.TELOSOBJECT_EVENT_TYPE newEvent;
            try
            {
                // SaveObjectPre decides newEvent, SaveObjectOnServer persists the record, and
                // SaveObjectPos receives that event. The order is needed because SaveObjectPos
                // takes the value that SaveObjectPre produced.
                this.componBrabevexFrm.SaveObjectPre(out newEvent);
                this.componBrabevexFrm.SaveObjectOnServer();
                this.componBrabevexFrm.SaveObjectPos(newEvent);

                // The clone marker is cleared only after all three save steps have returned. If
                // the save throws, the key remains, so a retried save still finds the source id
                // stored by btnCloneMaterial_Click.
                if (Thread.Session.CustomValue.ContainsKey("CodigoAnterior"))
                {
                    Thread.Session.CustomValue.Remove("CodigoAnterior");
                }
            }
            catch (System.Exception exc)
            {
                if ((Thread.Exception.Number == 0))
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexSearch_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Unlike the advanced search, this is a single call with no Pre or Pos step and no
                // dependence on the current event.
                this.componBrabevexFrm.SearchObject();
            }
            catch (System.Exception exc)
            {
                if ((Thread.Exception.Number == 0))
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexState_Click(System.Object sender, System.EventArgs e)
        {
        }

        public void btnBrabevexUndo_Click(System.Object sender, System.EventArgs e)
        {
            // Produced by UndoObjectEventPre and passed by reference to UndoObjectEvent, which may
            // change it before UndoObjectEventPos receives the final value.
            Brabevex.Event.TELOSOBJECT_EVENT_TYPE newEvent;
            try
            {
                // The out/ref/value chain sets the order. For example, if the Pre step yields one
                // event and UndoObjectEvent replaces it, the Pos step sees only the replacement.
                this.componBrabevexFrm.UndoObjectEventPre(out newEvent);
                this.componBrabevexFrm.UndoObjectEvent(ref newEvent);
                this.componBrabevexFrm.UndoObjectEventPos(newEvent);
            }
            catch (System.Exception exc)
            {
                if ((Thread.Exception.Number == 0))
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }

        public void btnUnidadeCompra_Click(System.Object sender, System.EventArgs e)
        {
        }

        public void btnUnidadeConsumoProducao_Click(System.Object sender, System.EventArgs e)
        {
        }

        public void btnUnidadeEstoque_Click(System.Object sender, System.EventArgs e)
        {
        }

        public void btnUnidadeRefugoProducao_Click(System.Object sender, System.EventArgs e)
        {
        }

        public void btnUnidadeVenda_Click(System.Object sender, System.EventArgs e)
        {
        }

        public void cpoAbreviatura_GotFocus(System.Object sender, System.EventArgs e)
        {
            // Focus handlers pass the original sender and arguments straight to the field's
            // component, so any focus-time behaviour belongs to the component and not to this
            // form.
            this.componAbreviatura.GotFocus(sender, e);
        }

        public void cpoAbreviatura_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Validate signals rejection by throwing. The bare catch discards the exception
                // and only sets e.Cancel, which in WinForms keeps focus on the field until a value
                // passes. Every Text-based field below follows this pattern.
                this.componAbreviatura.Validate(this.cpoAbreviatura.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoAliquotaICMS_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componAliquotaICMS.GotFocus(sender, e);
        }

        public void cpoAliquotaICMS_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componAliquotaICMS.Validate(this.cpoAliquotaICMS.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoClassificacaoFiscalMaterial_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componClassificacaoFiscalMaterial.GotFocus(sender, e);
        }

        public void cpoClassificacaoFiscalMaterial_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Validation is delegated to the shared helper instead of the local try/catch. The
            // helper receives the CancelEventArgs, the component, the control, the
            // PACOTE_MENSAGENS_ERRO package, a numeric argument, false and Thread, so the helper
            // decides both cancellation and any message.
            ControleCl.Utilidades.ValidacaoClassica(e, this.componClassificacaoFiscalMaterial, this.cpoClassificacaoFiscalMaterial, PACOTE_MENSAGENS_ERRO, 4, false, Thread);
        }

        public void cpoClassificacaoNBR_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componClassificacaoNBR.GotFocus(sender, e);
        }

        public void cpoClassificacaoNBR_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componClassificacaoNBR.Validate(this.cpoClassificacaoNBR.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoCodigo_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componCodigo.GotFocus(sender, e);
        }

        public void cpoCodigo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componCodigo.Validate(this.cpoCodigo.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoCodigoBarra_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componCodigoBarra.GotFocus(sender, e);
        }

        public void cpoCodigoBarra_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componCodigoBarra.Validate(this.cpoCodigoBarra.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoCodigoONU_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componCodigoONU.GotFocus(sender, e);
        }

        public void cpoCodigoONU_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componCodigoONU.Validate(this.cpoCodigoONU.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Returns the text "false" boxed as an object, not the boolean false, so code using this
        /// value gets a string to compare.
        /// </summary>
        private object cpoDescontinuado_GetDValue()
        {
            return "false";
        }

        public void cpoDescontinuado_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componDescontinuado.GotFocus(sender, e);
        }

        public void cpoDescontinuado_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Checkbox fields pass the bool Checked state to Validate instead of Text; a throw
                // still cancels the focus change.
                this.componDescontinuado.Validate(this.cpoDescontinuado.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoDescricao_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componDescricao.GotFocus(sender, e);
        }

        public void cpoDescricao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The description field uses the form's own ValidarDescricao, which receives the
            // CancelEventArgs and so sets Cancel itself; no try/catch is applied here.
            this.ValidarDescricao(e);
        }

        public void cpoEstadoFisico_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componEstadoFisico.GotFocus(sender, e);
        }

        public void cpoEstadoFisico_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componEstadoFisico.Validate(this.cpoEstadoFisico.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same string "false" as the other GetDValue methods; each of the five ExibirPO checkboxes
        /// has its own copy.
        /// </summary>
        private object cpoExibirPOCompras_GetDValue()
        {
            return "false";
        }

        public void cpoExibirPOCompras_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componExibirPOCompras.GotFocus(sender, e);
        }

        public void cpoExibirPOCompras_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A rejected checkbox state cancels validation exactly as for text fields, so
                // focus stays on the checkbox.
                this.componExibirPOCompras.Validate(this.cpoExibirPOCompras.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        private object cpoExibirPOEstoque_GetDValue()
        {
            return "false";
        }

        public void cpoExibirPOEstoque_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componExibirPOEstoque.GotFocus(sender, e);
        }

        public void cpoExibirPOEstoque_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componExibirPOEstoque.Validate(this.cpoExibirPOEstoque.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        private object cpoExibirPOPlanejamento_GetDValue()
        {
            return "false";
        }

        public void cpoExibirPOPlanejamento_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componExibirPOPlanejamento.GotFocus(sender, e);
        }

        public void cpoExibirPOPlanejamento_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componExibirPOPlanejamento.Validate(this.cpoExibirPOPlanejamento.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        private object cpoExibirPOProducao_GetDValue()
        {
            return "false";
        }

        public void cpoExibirPOProducao_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componExibirPOProducao.GotFocus(sender, e);
        }

        public void cpoExibirPOProducao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componExibirPOProducao.Validate(this.cpoExibirPOProducao.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        private object cpoExibirPOVendas_GetDValue()
        {
            return "false";
        }

        public void cpoExibirPOVendas_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componExibirPOVendas.GotFocus(sender, e);
        }

        public void cpoExibirPOVendas_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componExibirPOVendas.Validate(this.cpoExibirPOVendas.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoFabricanteMaterial_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componFabricanteMaterial.GotFocus(sender, e);
        }

        public void cpoFabricanteMaterial_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same helper as the fiscal classification field, called with the manufacturer's
            // component and control and the numeric argument 3 instead of 4.
            ControleCl.Utilidades.ValidacaoClassica(e, this.componFabricanteMaterial, this.cpoFabricanteMaterial, PACOTE_MENSAGENS_ERRO, 3, false, Thread);
        }

        public void cpoFatorConversao_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componFatorConversao.GotFocus(sender, e);
        }

        public void cpoFatorConversao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Conversion factor validation is done by the form-level ValidarFatorConversao, which
            // gets the CancelEventArgs directly.
            this.ValidarFatorConversao(e);
        }

        private object cpoForaUso_GetDValue()
        {
            return "false";
        }

        public void cpoForaUso_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componForaUso.GotFocus(sender, e);
        }

        public void cpoForaUso_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Fora-uso is a checkbox like Descontinuado, validated from its Checked state.
                this.componForaUso.Validate(this.cpoForaUso.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoGrupo_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componGrupo.GotFocus(sender, e);
        }

        public void cpoGrupo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Group validation goes through ValidarGrupo rather than the component's Validate, so
            // any rule linking the group to other fields lives in that method.
            this.ValidarGrupo(e);
        }

        public void cpoGrupoEmbalagemProdutoPerigoso_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componGrupoEmbalagemProdutoPerigoso.GotFocus(sender, e);
        }

        public void cpoGrupoEmbalagemProdutoPerigoso_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The value is read from Text at validation time, so it is whatever the control
                // shows when focus tries to leave, not the component's stored value.
                this.componGrupoEmbalagemProdutoPerigoso.Validate(this.cpoGrupoEmbalagemProdutoPerigoso.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoLocalArmazenamento_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componLocalArmazenamento.GotFocus(sender, e);
        }

        public void cpoLocalArmazenamento_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componLocalArmazenamento.Validate(this.cpoLocalArmazenamento.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoLoteMinimo_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componLoteMinimo.GotFocus(sender, e);
        }

        public void cpoLoteMinimo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Lot minimum and lot multiple are each validated alone by their own component;
                // nothing here checks one against the other.
                this.componLoteMinimo.Validate(this.cpoLoteMinimo.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoLoteMultiplo_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componLoteMultiplo.GotFocus(sender, e);
        }

        public void cpoLoteMultiplo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componLoteMultiplo.Validate(this.cpoLoteMultiplo.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoModelo_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componModelo.GotFocus(sender, e);
        }

        public void cpoModelo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componModelo.Validate(this.cpoModelo.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoMoedaPrecoMedio_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componMoedaPrecoMedio.GotFocus(sender, e);
        }

        public void cpoMoedaPrecoMedio_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Only the currency field's text is validated here; the lookup button
                // btnMoedaPrecoMedio_Click runs no code in this form.
                this.componMoedaPrecoMedio.Validate(this.cpoMoedaPrecoMedio.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoObservacaoPadraoOP_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componObservacaoPadraoOP.GotFocus(sender, e);
        }

        public void cpoObservacaoPadraoOP_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componObservacaoPadraoOP.Validate(this.cpoObservacaoPadraoOP.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoRiscoProdutoPerigoso_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componRiscoProdutoPerigoso.GotFocus(sender, e);
        }

        public void cpoRiscoProdutoPerigoso_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componRiscoProdutoPerigoso.Validate(this.cpoRiscoProdutoPerigoso.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoTempoProcessamento_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componTempoProcessamento.GotFocus(sender, e);
        }

        public void cpoTempoProcessamento_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The general processing time uses ValidacaoClassica with the numeric argument 6,
            // while the purchase and production processing times below use direct Validate with
            // catch-and-cancel.
            ControleCl.Utilidades.ValidacaoClassica(e, this.componTempoProcessamento, this.cpoTempoProcessamento, PACOTE_MENSAGENS_ERRO, 6, false, Thread);
        }

        public void cpoTempoProcessamentoCompra_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componTempoProcessamentoCompra.GotFocus(sender, e);
        }

        public void cpoTempoProcessamentoCompra_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A rejected purchase processing time gives no message from this handler, because
                // the catch discards the exception; only the cancellation is visible.
                this.componTempoProcessamentoCompra.Validate(this.cpoTempoProcessamentoCompra.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoTempoProcessamentoProducao_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componTempoProcessamentoProducao.GotFocus(sender, e);
        }

        public void cpoTempoProcessamentoProducao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The production processing time is checked by its component alone, not compared
                // with the purchase time or the general time.
                this.componTempoProcessamentoProducao.Validate(this.cpoTempoProcessamentoProducao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoTextoEmergenciaAcidenteFogo_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componTextoEmergenciaAcidenteFogo.GotFocus(sender, e);
        }

        public void cpoTextoEmergenciaAcidenteFogo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The emergency text fields from here on all use the plain Text pattern; each one
                // has its own component and no cross-field check.
                this.componTextoEmergenciaAcidenteFogo.Validate(this.cpoTextoEmergenciaAcidenteFogo.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoTextoEmergenciaAcidenteMedico_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componTextoEmergenciaAcidenteMedico.GotFocus(sender, e);
        }

        public void cpoTextoEmergenciaAcidenteMedico_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componTextoEmergenciaAcidenteMedico.Validate(this.cpoTextoEmergenciaAcidenteMedico.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoTextoEmergenciaAcidentePessoas_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componTextoEmergenciaAcidentePessoas.GotFocus(sender, e);
        }

        public void cpoTextoEmergenciaAcidentePessoas_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componTextoEmergenciaAcidentePessoas.Validate(this.cpoTextoEmergenciaAcidentePessoas.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoTextoEmergenciaAcidentePoluica_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componTextoEmergenciaAcidentePoluica.GotFocus(sender, e);
        }

        public void cpoTextoEmergenciaAcidentePoluica_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componTextoEmergenciaAcidentePoluica.Validate(this.cpoTextoEmergenciaAcidentePoluica.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoTextoEmergenciaAcidenteVazar_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componTextoEmergenciaAcidenteVazar.GotFocus(sender, e);
        }

        public void cpoTextoEmergenciaAcidenteVazar_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componTextoEmergenciaAcidenteVazar.Validate(this.cpoTextoEmergenciaAcidenteVazar.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoTextoEmergenciaAspecto_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componTextoEmergenciaAspecto.GotFocus(sender, e);
        }

        public void cpoTextoEmergenciaAspecto_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A throw from the aspect component's Validate cancels the change of focus, as for
                // the other emergency texts.
                this.componTextoEmergenciaAspecto.Validate(this.cpoTextoEmergenciaAspecto.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoTextoEmergenciaEPI_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componTextoEmergenciaEPI.GotFocus(sender, e);
        }

        public void cpoTextoEmergenciaEPI_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componTextoEmergenciaEPI.Validate(this.cpoTextoEmergenciaEPI.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoTextoEmergenciaRiscoAmbiente_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componTextoEmergenciaRiscoAmbiente.GotFocus(sender, e);
        }

        public void cpoTextoEmergenciaRiscoAmbiente_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componTextoEmergenciaRiscoAmbiente.Validate(this.cpoTextoEmergenciaRiscoAmbiente.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoTextoEmergenciaRiscoFogo_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componTextoEmergenciaRiscoFogo.GotFocus(sender, e);
        }

        public void cpoTextoEmergenciaRiscoFogo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Like the other emergency texts, the fire-risk text is passed as raw Text with no
                // trimming or length check in this handler.
                this.componTextoEmergenciaRiscoFogo.Validate(this.cpoTextoEmergenciaRiscoFogo.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoTextoEmergenciaRiscoSaude_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componTextoEmergenciaRiscoSaude.GotFocus(sender, e);
        }

        public void cpoTextoEmergenciaRiscoSaude_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.componTextoEmergenciaRiscoSaude.Validate(this.cpoTextoEmergenciaRiscoSaude.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoTipo_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componTipo.GotFocus(sender, e);
        }

        public void cpoTipo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The material type is validated by ValidarTipoMaterial, which receives the
            // CancelEventArgs and so controls cancellation itself.
            this.ValidarTipoMaterial(e);
        }

        public void cpoTipoFabricacaoMaterial_GotFocus(System.Object sender, System.EventArgs e)
        {
            this.componTipoFabricacaoMaterial.GotFocus(sender, e);
        }

        public void cpoTipoFabricacaoMaterial_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The last field uses the same catch-and-cancel rule: while the manufacturing
                // type's component keeps throwing, focus cannot leave cpoTipoFabricacaoMaterial.
                this.componTipoFabricacaoMaterial.Validate(this.cpoTipoFabricacaoMaterial.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
    }
}
