/*
 * Handles the grid, form-refresh and server-operation callbacks of the document entry form. The
 * grid handlers for commitments, history, taxes and accounting pre-entries each call a component's
 * Pre, main and Pos steps in that order, inside a try/catch. The catch raises an Unexpected error
 * only when the thread has no error number yet, then shows the thread's current exception. Tax
 * handlers first check whether an existing document may still change its taxes, then recompute the
 * total after changes. The private helpers send named values to a server business operation and
 * convert the single returned value.
 */
namespace PelsaZa.SGE.Financeiro.ContasPagar.Fronteira
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using PelsaZa.OfficeManager.ControleCl;
    using PelsaZa.SGE.ControleCl;
    using Brabevex.Client;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Context;
    using Brabevex.Client.Presentation;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Collections;
    using Brabevex.Event;
    using Brabevex.Reflection;

    public partial class FrmDocumento : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet {

        /// <summary>
        /// Lets the user pick invoice documents to link to this document, then loads the picked
        /// rows into the invoice grid. There is no try/catch here, so an exception from any step
        /// goes to the caller.
        /// </summary>
        public void dgDocumentosSubstituicao_New_Click(object sender, EventArgs e) {
            // Runs the form component's edit handler with no sender or arguments before the
            // selection dialog opens.
            this.FormCompon.EditHandler(null, null);
            ((Hashtable) ((BrabevexSessionContext) this.Thread.Session).CustomValue).Add("SugestaoCredor", this.cpoCredorDocumento.Text);
            // Opens the ActDocumentoFatura action form from this assembly. The last argument,
            // DocumentosSelecionados, is the key under which the chosen rows are read back on the
            // next line.
            BrabevexActionForm.CallActionForm(new BrabevexProviderInfo("", "ActDocumentoFatura", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "ActDocumentoFatura", "", "DocumentosSelecionados"), null, this.componBrabevexFrm, this.Thread);
            // The Hashtable indexer returns null for a missing key, so outVal is null when nothing
            // was stored under DocumentosSelecionados. That null is passed on unchanged.
            DataTable outVal = (DataTable) ((Hashtable) this.Thread.CustomValue)["DocumentosSelecionados"];
            this.PopularGridFatura(outVal);
        }

        public void dgGridCompromissos_Fill(bool refreshing, ref bool hasModifiedRows) {
            Color focusColor;
            // Set before the try so the caller gets false if FillPre or Fill throws before writing
            // the flag.
            hasModifiedRows = false;
            try {
                // FillPre supplies the focus colour that Fill needs, so the three calls must stay
                // in this order.
                this.componDgGridCompromissos.FillPre(refreshing, out focusColor);
                this.componDgGridCompromissos.Fill(refreshing, focusColor, ref hasModifiedRows);
                this.componDgGridCompromissos.FillPos(refreshing);
            } catch (Exception ex) {
                // A non-zero Number means an error is already recorded on the thread. In that case
                // no new Unexpected error is raised, and the recorded one is the one shown.
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        public void dgGridCompromissos_MountColumns(ref bool hasAppCols) {
            // Reset before the try so the caller gets false when column mounting fails early.
            hasAppCols = false;
            try {
                this.componDgGridCompromissos.MountColumnsPre();
                this.componDgGridCompromissos.MountColumns(ref hasAppCols);
                this.componDgGridCompromissos.MountColumnsPos();
            } catch (Exception ex) {
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        public ListViewItem dgGridCompromissos_MountRow(DataRow objRow, int rowIndex, ref bool modified) {
            TELOSOBJECT_EVENT_TYPE eventIn;
            BrabevexHashTable outectXPath;
            // Starts as null, so the method returns null when any of the three row steps throws.
            ListViewItem lviItem = null;
            modified = false;
            try {
                // MountRowPre outputs the row's event type and the hashtable that MountRow needs.
                // It can also set modified, which the caller receives by ref.
                this.componDgGridCompromissos.MountRowPre(objRow, out eventIn, out outectXPath, ref modified);
                lviItem = this.componDgGridCompromissos.MountRow(objRow, eventIn, outectXPath, rowIndex);
                this.componDgGridCompromissos.MountRowPos(lviItem);
            } catch (Exception ex) {
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
            return lviItem;
        }

        public void dgGridCompromissos_Edit_Click(object sender, EventArgs e) {
            try {
                // Edit for the commitments grid has no extra checks; it runs the component's three
                // edit steps in order.
                this.componDgGridCompromissos.EditObjectPre();
                this.componDgGridCompromissos.EditObject();
                this.componDgGridCompromissos.EditObjectPos();
            } catch (Exception ex) {
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        public void dgGridCompromissos_Expand_Click(object sender, EventArgs e) {
            // The wait cursor is reset in the finally block, so it returns to the default even
            // when expansion fails.
            Cursor.Current = Cursors.WaitCursor;
            try {
                // The PossuiPrelancamento flag is added only when the accounting interface is
                // active and the document's accounting pre-entries have been processed. The
                // document id comes from the auto-id field.
                if (
                    ((ControleContabil) this.ctrlContabil).InterfaceContabilAtiva &&
                     this.PrelancamentosContatabeisProcessados(Utilidades.ObterValorCampoInteiro(this.componAutoId))) {
                    ((Hashtable) this.FormCompon.ActivationInfo.CustomValue).Add("PossuiPrelancamento", true);
                }
                // The flag is in ActivationInfo.CustomValue while these three steps run, so code
                // reached from them can test for it.
                this.componDgGridCompromissos.ExpandObjectPre();
                this.componDgGridCompromissos.ExpandObject();
                this.componDgGridCompromissos.ExpandObjectPos();
                // Removing the key after expansion stops the flag from carrying over to the next
                // expansion. Without it, the next Add of the same key would throw.
                if (
                    ((Hashtable) this.FormCompon.ActivationInfo.CustomValue).ContainsKey("PossuiPrelancamento")) {
                    ((Hashtable) this.FormCompon.ActivationInfo.CustomValue).Remove(
                        "PossuiPrelancamento");
                }
            } catch (Exception ex) {
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }

        public void dgGridCompromissos_Undo_Click(object sender, EventArgs e) {
            try {
                this.componDgGridCompromissos.UndoObjectEventPre();
                // UndoObjectEvent returns an index that UndoObjectEventPos needs, which ties the
                // two calls together.
                int index = this.componDgGridCompromissos.UndoObjectEvent();
                this.componDgGridCompromissos.UndoObjectEventPos(index);
            } catch (Exception ex) {
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        public void dgHistorico_Fill(bool refreshing, ref bool hasModifiedRows) {
            Color focusColor;
            // History grid fill follows the same sequence as the commitments grid, with no work of
            // its own before or after.
            hasModifiedRows = false;
            try {
                this.componDgHistorico.FillPre(refreshing, out focusColor);
                this.componDgHistorico.Fill(refreshing, focusColor, ref hasModifiedRows);
                this.componDgHistorico.FillPos(refreshing);
            } catch (Exception ex) {
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        public void dgHistorico_MountColumns(ref bool hasAppCols) {
            hasAppCols = false;
            try {
                this.componDgHistorico.MountColumnsPre();
                this.componDgHistorico.MountColumns(ref hasAppCols);
                this.componDgHistorico.MountColumnsPos();
            } catch (Exception ex) {
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        public ListViewItem dgHistorico_MountRow(DataRow objRow, int rowIndex, ref bool modified) {
            TELOSOBJECT_EVENT_TYPE eventIn;
            BrabevexHashTable outectXPath;
            ListViewItem lviItem = null;
            modified = false;
            try {
                // Event type and hashtable come from MountRowPre and feed MountRow for this
                // history row.
                this.componDgHistorico.MountRowPre(objRow, out eventIn, out outectXPath, ref modified);
                lviItem = this.componDgHistorico.MountRow(objRow, eventIn, outectXPath, rowIndex);
                this.componDgHistorico.MountRowPos(lviItem);
            } catch (Exception ex) {
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
            return lviItem;
        }

        public void dgImpostos_Fill(bool refreshing, ref bool hasModifiedRows) {
            Color focusColor;
            hasModifiedRows = false;
            try {
                this.componDgImpostos.FillPre(refreshing, out focusColor);
                this.componDgImpostos.Fill(refreshing, focusColor, ref hasModifiedRows);
                this.componDgImpostos.FillPos(refreshing);

                // The total is recalculated only when ImpostosRetidosAlterados reports a change,
                // so a plain refresh does not recompute it.
                if (ImpostosRetidosAlterados())
                    PreencherTotal();

                // After each fill, the tax tab controls go through BloquearComponentes with false.
                // The tax grid's own delete, edit and new flags are disabled while expand stays
                // enabled.
                Utilidades.BloquearComponentes(this.cpoTabImposto.Controls, false);
                this.componDgImpostos.DisableDelete = true;
                this.componDgImpostos.DisableEdit = true;
                this.componDgImpostos.DisableExpand = false;
                this.componDgImpostos.DisableNew = true;
                this.componDgImpostos.DisableExpand = false;
            } catch (Exception ex) {
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        public void dgImpostos_MountColumns(ref bool hasAppCols) {
            hasAppCols = false;
            try {
                this.componDgImpostos.MountColumnsPre();
                this.componDgImpostos.MountColumns(ref hasAppCols);
                this.componDgImpostos.MountColumnsPos();
            } catch (Exception ex) {
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        public ListViewItem dgImpostos_MountRow(DataRow objRow, int rowIndex, ref bool modified) {
            TELOSOBJECT_EVENT_TYPE eventIn;
            BrabevexHashTable outectXPath;
            ListViewItem lviItem = null;
            modified = false;
            try {
                this.componDgImpostos.MountRowPre(objRow, out eventIn, out outectXPath, ref modified);
                lviItem = this.componDgImpostos.MountRow(objRow, eventIn, outectXPath, rowIndex);
                this.componDgImpostos.MountRowPos(lviItem);
            } catch (Exception ex) {
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
            return lviItem;
        }

        public void dgImpostos_Delete_Click(object sender, EventArgs e) {
            try {
                this.componDgImpostos.DeleteObjectPre();
                // DeleteObject returns the index used by DeleteObjectPos. The total is refreshed
                // only after the Pos step has finished.
                int index = this.componDgImpostos.DeleteObject();
                this.componDgImpostos.DeleteObjectPos(index);
                // Recomputes the document total so it reflects the deleted tax line.
                this.PreencherTotal();
            } catch (Exception ex) {
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        public void dgImpostos_Edit_Click(object sender, EventArgs e) {
            try {
                // Runs before EditObjectPre, the same way the expand and new handlers call it
                // before their component steps.
                PrepararParaAvisoAlteracaoGridImpostosRetidos();
                this.componDgImpostos.EditObjectPre();
                this.componDgImpostos.EditObject();
                this.componDgImpostos.EditObjectPos();
            } catch (Exception ex) {
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        public void dgImpostos_Expand_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                // The blocking checks run only for a document that is not being created. A new
                // document goes straight to expansion.
                if (this.FormCompon.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.NEW) {
                    // The conditions are evaluated left to right and stop at the first true one. A
                    // cancelled document therefore skips the pre-entry, payment and
                    // authorized-commitment queries.
                    if (this.cpoCancelado.Checked ||
                        (((ControleContabil) this.ctrlContabil).InterfaceContabilAtiva &&
                         this.PrelancamentosContatabeisProcessados(Utilidades.ObterValorCampoInteiro(this.componAutoId))) ||
                        (possuiPagamentoNaoCancelado(this.componAutoId.PKValue) ||
                         PossuiCompromissoAutorizado((int)this.componAutoId.PKValue))) {
                        // Unlike the new-tax handler, this path does not return after the message.
                        // The tax still expands, with the Desabilitar flag set in the session.
                        this.Thread.Presentation.ShowMessage("Não será possivel editar impostos neste documento",
                            "Existem lançamentos contábeis, pagamentos ou compromissos autorizados que impedem a edição do mesmo.");
                        // The ContainsKey guard keeps Hashtable.Add from throwing when Desabilitar
                        // is already present from an earlier expansion.
                        if (!((Hashtable) ((BrabevexSessionContext) this.Thread.Session).CustomValue).ContainsKey("Desabilitar"))
                            ((Hashtable) ((BrabevexSessionContext) this.Thread.Session).CustomValue).Add("Desabilitar", true);
                    }
                    // Runs whenever the accounting interface is active on an existing document,
                    // whether or not the message above was shown.
                    if (((ControleContabil) this.ctrlContabil).InterfaceContabilAtiva) {
                        VerificarDataLimiteContabilidadeEdicao();
                    }
                }
                PrepararParaAvisoAlteracaoGridImpostosRetidos();
                this.componDgImpostos.ExpandObjectPre();
                this.componDgImpostos.ExpandObject();
                this.componDgImpostos.ExpandObjectPos();
                // Same tax-tab lock as after a fill, applied after expansion so that only expand
                // stays enabled on the grid.
                Utilidades.BloquearComponentes(this.cpoTabImposto.Controls, false);
                this.componDgImpostos.DisableDelete = true;
                this.componDgImpostos.DisableEdit = true;
                this.componDgImpostos.DisableExpand = false;
                this.componDgImpostos.DisableNew = true;
                this.componDgImpostos.DisableExpand = false;
            } catch (Exception ex) {
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }

        public void dgImpostos_New_Click(object sender, EventArgs e) {
            try {
                // Same gate as the expand handler. New documents skip it.
                if (this.FormCompon.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.NEW) {
                    // With a cancelled document, processed pre-entries, a non-cancelled payment or
                    // an authorized commitment, no tax line is created.
                    if (this.cpoCancelado.Checked ||
                        (((ControleContabil) this.ctrlContabil).InterfaceContabilAtiva &&
                         this.PrelancamentosContatabeisProcessados(Utilidades.ObterValorCampoInteiro(this.componAutoId))) ||
                        (possuiPagamentoNaoCancelado(this.componAutoId.PKValue) ||
                         PossuiCompromissoAutorizado((int)this.componAutoId.PKValue))) {
                        this.Thread.Presentation.ShowMessage("Não é possivel criar um novo imposto neste documento",
                            "Existem lançamentos contábeis, pagamentos ou compromissos autorizados que impedem a operação, ou o documento está cancelado.");
                        // Returns before PrepararParaAvisoAlteracaoGridImpostosRetidos and
                        // CreateNewObjectPre, so nothing on the grid changes.
                        return;
                    }
                    if (((ControleContabil) this.ctrlContabil).InterfaceContabilAtiva) {
                        VerificarDataLimiteContabilidadeEdicao();
                    }
                }
                // Runs before the component's creation steps, matching the edit and expand paths.
                PrepararParaAvisoAlteracaoGridImpostosRetidos();
                this.componDgImpostos.CreateNewObjectPre();
                this.componDgImpostos.CreateNewObject();
                this.componDgImpostos.CreateNewObjectPos();
            } catch (Exception ex) {
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        public void dgImpostos_Undo_Click(object sender, EventArgs e) {
            try {
                this.componDgImpostos.UndoObjectEventPre();
                int index = this.componDgImpostos.UndoObjectEvent();
                this.componDgImpostos.UndoObjectEventPos(index);
                // Recomputes the total after undo, because the restored tax line can change it.
                PreencherTotal();
            } catch (Exception ex) {
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        public void dgPreLancamentosContabeis_Fill(bool refreshing, ref bool hasModifiedRows) {
            Color focusColor;
            hasModifiedRows = false;
            try {
                this.componDgPreLancamentosContabeis.FillPre(refreshing, out focusColor);
                this.componDgPreLancamentosContabeis.Fill(refreshing, focusColor, ref hasModifiedRows);
                this.componDgPreLancamentosContabeis.FillPos(refreshing);
                // Accounting totals are refreshed after every fill of the pre-entry grid, but only
                // when the accounting control exists.
                if (this.ctrlContabil != null) {
                    ((ControleContabil) this.ctrlContabil).AtualizarTotais();
                }
            } catch (Exception ex) {
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        public void dgPreLancamentosContabeis_MountColumns(ref bool hasAppCols) {
            hasAppCols = false;
            try {
                this.componDgPreLancamentosContabeis.MountColumnsPre();
                this.componDgPreLancamentosContabeis.MountColumns(ref hasAppCols);
                this.componDgPreLancamentosContabeis.MountColumnsPos();
            } catch (Exception ex) {
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        public ListViewItem dgPreLancamentosContabeis_MountRow(DataRow objRow, int rowIndex, ref bool modified) {
            TELOSOBJECT_EVENT_TYPE eventIn;
            BrabevexHashTable outectXPath;
            ListViewItem lviItem = null;
            modified = false;
            try {
                this.componDgPreLancamentosContabeis.MountRowPre(objRow, out eventIn, out outectXPath, ref modified);
                lviItem = this.componDgPreLancamentosContabeis.MountRow(objRow, eventIn, outectXPath, rowIndex);
                this.componDgPreLancamentosContabeis.MountRowPos(lviItem);
            } catch (Exception ex) {
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
            return lviItem;
        }

        public void dgPreLancamentosContabeis_Delete_Click(object sender, EventArgs e) {
            try {
                this.componDgPreLancamentosContabeis.DeleteObjectPre();
                // The index returned by the delete step is passed to DeleteObjectPos. No total is
                // recomputed on this grid.
                int index = this.componDgPreLancamentosContabeis.DeleteObject();
                this.componDgPreLancamentosContabeis.DeleteObjectPos(index);
            } catch (Exception ex) {
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        public void dgPreLancamentosContabeis_Edit_Click(object sender, EventArgs e) {
            try {
                this.componDgPreLancamentosContabeis.EditObjectPre();
                this.componDgPreLancamentosContabeis.EditObject();
                this.componDgPreLancamentosContabeis.EditObjectPos();
            } catch (Exception ex) {
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        public void dgPreLancamentosContabeis_Expand_Click(object sender, EventArgs e) {
            // The cursor is restored in finally, so a failed expansion does not leave the wait
            // cursor on screen.
            Cursor.Current = Cursors.WaitCursor;
            try {
                this.componDgPreLancamentosContabeis.ExpandObjectPre();
                this.componDgPreLancamentosContabeis.ExpandObject();
                this.componDgPreLancamentosContabeis.ExpandObjectPos();
            } catch (Exception ex) {
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }

        public void dgPreLancamentosContabeis_New_Click(object sender, EventArgs e) {
            try {
                // Creating a pre-entry has no gate, unlike creating a tax line.
                this.componDgPreLancamentosContabeis.CreateNewObjectPre();
                this.componDgPreLancamentosContabeis.CreateNewObject();
                this.componDgPreLancamentosContabeis.CreateNewObjectPos();
            } catch (Exception ex) {
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        public void dgPreLancamentosContabeis_Undo_Click(object sender, EventArgs e) {
            try {
                this.componDgPreLancamentosContabeis.UndoObjectEventPre();
                // The returned index links UndoObjectEvent to UndoObjectEventPos.
                int index = this.componDgPreLancamentosContabeis.UndoObjectEvent();
                this.componDgPreLancamentosContabeis.UndoObjectEventPos(index);
            } catch (Exception ex) {
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        public void brabevexDescLine_Refresh() {
            try {
                // Reads the description line from the form component and writes it straight back,
                // so the displayed line matches the component's current value.
                string descLine = this.componBrabevexFrm.GetDescLine();
                this.componBrabevexFrm.SetDescLine(descLine);
            } catch (Exception ex) {
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Reloads the whole document into the form. The order matters: the object is filled, then
        /// automatic numbering is checked and the tax grid is locked before FillObjectPos. After
        /// that, invoice handling, the accounting and apuração tabs, and the totals are applied.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing) {
            try {
                this.componBrabevexFrm.FillObjectPre(refreshing);
                this.componBrabevexFrm.FillObject(refreshing);

                // Called with false right after FillObject, so the numbering check sees the loaded
                // values.
                VerificarNumeracaoAutomatica(false);

                // The tax tab is locked once before FillObjectPos and once again at the end of
                // this method.
                Utilidades.BloquearComponentes(this.cpoTabImposto.Controls, false);
                this.componDgImpostos.DisableDelete = true;
                this.componDgImpostos.DisableEdit = true;
                this.componDgImpostos.DisableExpand = false;
                this.componDgImpostos.DisableNew = true;
                this.componDgImpostos.DisableExpand = false;
                this.componBrabevexFrm.FillObjectPos(refreshing);
                // Invoice-related handling and validation of the invoice value run only after
                // FillObjectPos has completed.
                TratarDocumentoFatura();
                ValidarValorDocumentoFatura();
                // With an accounting control present, the accounting tab is set from two values.
                // One is whether the interface is active. The other is whether this document is
                // posted to accounting, judged by its document type, creditor and id.
                if (this.ctrlContabil != null)
                {
                    ((ControleContabil) this.ctrlContabil).ControlarAbaContabilidade(
                        
                        ((ControleContabil) this.ctrlContabil).InterfaceContabilAtiva,
                        
                        this.ctrlContabil.VerificarSeDocumentoContabiliza(Utilidades.ObterValorCampoInteiro(this.componTipoDocDocumento), Utilidades.ObterValorCampoInteiro(this.componCredorDocumento),Utilidades.ObterValorCampoInteiro(this.componAutoId)));
                }
                TratarAbaApuracao();
                AtualizarTotais();
                // Both the cancelled checkbox and its component are disabled after every load.
                this.cpoCancelado.Enabled = false;
                this.componCancelado.Enabled = false;
                // The total is filled after AtualizarTotais, so it is computed from the loaded
                // values.
                PreencherTotal();

                // The date-limit check runs only with an accounting control whose interface is
                // active. The null test comes first, so the cast is never applied to a null
                // control.
                if (this.ctrlContabil != null && ((ControleContabil)this.ctrlContabil).InterfaceContabilAtiva)
                {
                    VerificarDataLimiteContabilidadeEdicao();
                }
                // The tax-tab lock is applied again after every step above, so the tax grid always
                // finishes a fill with these flags, whatever those steps set.
                Utilidades.BloquearComponentes(this.cpoTabImposto.Controls, false);
                this.componDgImpostos.DisableDelete = true;
                this.componDgImpostos.DisableEdit = true;
                this.componDgImpostos.DisableExpand = false;
                this.componDgImpostos.DisableNew = true;
                this.componDgImpostos.DisableExpand = false;
            } catch (Exception ex) {
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Empty body: leaving an expansion does no work on this form.
        /// </summary>
        public void brabevexObject_LeaveExpansion() {
        }

        /// <summary>
        /// Empty body: a tree update request does no work on this form.
        /// </summary>
        public void brabevexObject_UpdateTree() {
        }

        private bool CancelarApuracao(int idDocumento)
        {
            // Prepara os parâmetros para chamar a operação.
            BrabevexHashTable inParam = new BrabevexHashTable(1);
            // The operation reads its input by key, so the name idDocumento must match what
            // CancelarApuracao1602 expects.
            inParam["idDocumento"] = idDocumento;
            // Converts the named values into the DataSet format that ProcessOperation accepts.
            DataSet outDS = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(inParam);

            // Executa a operacao de negocio no Server.
            DataSet retDS = this.componBrabevexFrm.ProcessOperation("CancelarApuracao1602", outDS);

            // Obtem o valor de retorno da operação de negócio.
            bool retorno = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(retDS));

            // The parameter table and the parameter DataSet are disposed only after the return
            // value has been read from retDS.
            inParam.Dispose();
            inParam = null;
            outDS.Dispose();
            outDS = null;
            // Convert.ToBoolean turns a null returned value into false.
            return retorno;
        }

        private bool CancelarDocumento(object id)
        {
            // Prepara os parâmetros para chamar a operação.
            BrabevexHashTable inParam = new BrabevexHashTable(1);
            // The id is passed as an object with no conversion, whatever type the caller supplies.
            inParam["id"] = id;
            DataSet outDS = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(inParam);

            // Executa a operacao de negocio no Server.
            DataSet retDS = this.componBrabevexFrm.ProcessOperation("CancelarDocumento300", outDS);

            // Obtem o valor de retorno da operação de negócio.
            bool retorno = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(retDS));

            // Inputs are disposed after the result has been converted, following the same order as
            // the other server helpers.
            inParam.Dispose();
            inParam = null;
            outDS.Dispose();
            outDS = null;
            return retorno;
        }

        private bool CredorcontabilizaApropriacao(int idCredor, int idTipo)
        {
            // Prepara os parâmetros para chamar a operação.
            BrabevexHashTable inParam = new BrabevexHashTable(2);
            // The table is created with capacity 2 for the creditor and type ids. Both keys must
            // match the names read by CredorcontabilizaApropriacao960.
            inParam["idCredor"] = idCredor;
            inParam["idTipo"] = idTipo;
            // The parameter set is built only after both values are in the table.
            DataSet outDS = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(inParam);

            // Executa a operacao de negocio no Server.
            DataSet retDS = this.componBrabevexFrm.ProcessOperation("CredorcontabilizaApropriacao960", outDS);

            // Obtem o valor de retorno da operação de negócio.
            bool retorno = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(retDS));

            inParam.Dispose();
            inParam = null;
            outDS.Dispose();
            outDS = null;
            // Returns the operation's value converted to bool. A null value gives false.
            return retorno;
        }

        private string GerarPreLancamentos(DateTime data, DateTime dataEmissao, int idCredor, int idCondicaoPagamento,
                                           string dadosCompromissos, string dadosImpostosRetidos, decimal valorTotal,
                                           string dadosApuracao)
        {
            // Prepara os parâmetros para chamar a operação.
            BrabevexHashTable inParam = new BrabevexHashTable(8);
            // The eight values are stored by name, so the order of these assignments does not
            // change what the operation receives. The dados arguments are passed as strings.
            inParam["dadosApuracao"] = dadosApuracao;
            inParam["data"] = data;
            inParam["dataEmissao"] = dataEmissao;
            inParam["valorTotal"] = valorTotal;
            inParam["idCondicaoPagamento"] = idCondicaoPagamento;
            inParam["dadosImpostosRetidos"] = dadosImpostosRetidos;
            inParam["dadosCompromissos"] = dadosCompromissos;
            inParam["idCredor"] = idCredor;
            // Packs all eight named values into one parameter DataSet for GerarPreLancamentos1668.
            DataSet outDS = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(inParam);

            // Executa a operacao de negocio no Server.
            DataSet retDS = this.componBrabevexFrm.ProcessOperation("GerarPreLancamentos1668", outDS);

            // Obtem o valor de retorno da operação de negócio.
            string retorno = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(retDS));

            // The result has already been converted to a string before the inputs are disposed.
            inParam.Dispose();
            inParam = null;
            outDS.Dispose();
            outDS = null;
            return retorno;
        }

        private bool InterfaceApuracaoAtiva()
        {
            // Prepara os parâmetros para chamar a operação.
            BrabevexHashTable inParam = new BrabevexHashTable(1);
            // The table is created with capacity 1 but receives no entries, so the operation is
            // called with an empty parameter set.
            DataSet outDS = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(inParam);

            // Executa a operacao de negocio no Server.
            DataSet retDS = this.componBrabevexFrm.ProcessOperation("InterfaceApuracaoAtiva965", outDS);

            // Obtem o valor de retorno da operação de negócio.
            bool retorno = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(retDS));

            // Disposal follows the other helpers: inputs are disposed after the value is read. A
            // null result gives false.
            inParam.Dispose();
            inParam = null;
            outDS.Dispose();
            outDS = null;
            return retorno;
        }
    }
}
