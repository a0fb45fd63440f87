/*
 * Connects the designer's buttons, text boxes and three grids of FrmAplicacaoPatrimonial to
 * framework components: componBrabevexFrm for the form's own record, one compon* field component
 * per cpo* box, and the componDg* components for the grids. Most button and grid handlers call a
 * Pre step, a main step and a Pos step in that order, passing on whatever the Pre step hands back,
 * such as an event type, a dialog result or a colour. They route failures through Thread.Exception
 * and Thread.Presentation. Field handlers forward focus and Validating events to their component
 * and turn a failed Validate into a cancelled validation. The type box also calls
 * AssociarPropriedades when its value changes outside object creation.
 */
using System;
using System.Data;
using System.Resources;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Brabevex.Collections;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Event;
using Brabevex.Client;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
    public partial class FrmAplicacaoPatrimonial : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
    {
        /// <summary>
        /// Passes the activation data, container and returned info to the form component first.
        /// FormatarBotoes and DesabilitarCampoLocalizacao run only after that call returns. There
        /// is no catch here, so an exception from any of the three calls goes to the caller and
        /// skips the calls after it.
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        { 
            componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
            FormatarBotoes();
            DesabilitarCampoLocalizacao();
        }

        public virtual void RefreshObjects()
        { 
            // Refreshing is fully delegated to componBrabevexFrm.
            componBrabevexFrm.RefreshObjects(); 
        }

        // ------------------------------
        // ---------- PROPRIEDADES ----------
        // ------------------------------

        public BrabevexEntryForm FormCompon
        {
            get
            {
                // Exposes the componBrabevexFrm field as BrabevexEntryForm, so outside code
                // reaches the same component instance that every handler in this class drives.
                return componBrabevexFrm;
            }
        }

        // ------------------------------
        // ---------- EVENTOS: BOTOES ----------
        // ------------------------------

        public void btnAplicacaoPai_Click(object sender, System.EventArgs e)
        { 
        }


        public void btnCategoria_Click(object sender, System.EventArgs e)
        { 
        }


        public void btnCentroResultado_Click(object sender, System.EventArgs e)
        { 
        }


        public void btnFabricanteAplicacao_Click(object sender, System.EventArgs e)
        { 
        }


        public void btnLocalizacao_Click(object sender, System.EventArgs e)
        { 
        }


        public void btnModeloAplicacao_Click(object sender, System.EventArgs e)
        { 
        }


        public void btnNaturezaAplicacaoPatrimonial_Click(object sender, System.EventArgs e)
        { 
        }


        public void btnNumeroPatrimonio_Click(object sender, System.EventArgs e)
        { 
        }


        public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Chooses between two actions from the form's current event only. When
                // CurrentEvent is RECOVER_OBJECTS_EVENT, the click runs AdRecoverObjects. For
                // every other value, including creation and edit events, it runs
                // AdPrepareFiltering. Neither path calls the other.
                if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.RECOVER_OBJECTS_EVENT)
                {
                    componBrabevexFrm.AdPrepareFiltering();
                }
                else
                {
                    componBrabevexFrm.AdRecoverObjects();
                }
            }
            catch (Exception exc) 
            {
                // The generic "BrabevexCl" 36 entry is raised only when Number is 0. An error already
                // recorded on the thread context keeps its own number and text and is not
                // replaced. ShowException then displays whichever entry is current. Every handler
                // below repeats this rule.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                    exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }


        public void btnBrabevexClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                DialogResult returnCode;
                bool cancelButton;

                // ClosePre fills returnCode and cancelButton, and Close consumes both, so the two
                // calls cannot be swapped. ClosePos runs only if Close returns normally. A throw
                // in ClosePre means Close is never called.
                componBrabevexFrm.ClosePre(out returnCode, out cancelButton);

                componBrabevexFrm.Close(returnCode, cancelButton);

                componBrabevexFrm.ClosePos();
            }
            catch (Exception exc) 
            {
                // Any throw among the three close steps ends the sequence at that step. The error
                // display below then runs with the form still open, unless Close itself had
                // already acted before throwing.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                    exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }


        public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The delete goes through Pre, main and Pos inside one try block. An exception in
                // DeleteObjectPre skips both DeleteObject and DeleteObjectPos and goes straight to
                // the error display.
                componBrabevexFrm.DeleteObjectPre();

                componBrabevexFrm.DeleteObject();

                componBrabevexFrm.DeleteObjectPos();
            }
            catch (Exception exc) 
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                    exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }


        public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Same three-step shape as delete. No value is carried between the steps, unlike
                // save and undo, which hand an event type from the Pre step onward.
                componBrabevexFrm.EditObjectPre();

                componBrabevexFrm.EditObject();

                componBrabevexFrm.EditObjectPos();
            }
            catch (Exception exc) 
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                    exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }


        public void btnBrabevexFirst_Click(object sender, System.EventArgs e)
        { 
        }


        public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
        { 
        }


        public void btnBrabevexLast_Click(object sender, System.EventArgs e)
        { 
        }


        public void btnBrabevexNew_Click(object sender, System.EventArgs e)
        {
            try
            {
                // CreateNewObjectPos runs only after CreateNewObject has returned without
                // throwing. A failed creation therefore never reaches the post step.
                componBrabevexFrm.CreateNewObjectPre();

                componBrabevexFrm.CreateNewObject();

                componBrabevexFrm.CreateNewObjectPos();
            }
            catch (Exception exc) 
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                    exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }


        public void btnBrabevexNext_Click(object sender, System.EventArgs e)
        { 
        }


        public void btnBrabevexPrevious_Click(object sender, System.EventArgs e)
        { 
        }


        public void btnBrabevexSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                // SaveObjectPre sets originalEvent before SaveObjectOnServer is called.
                // SaveObjectPos receives that same value unchanged, so the post step sees the
                // event type reported before the server save.
                TELOSOBJECT_EVENT_TYPE originalEvent;

                componBrabevexFrm.SaveObjectPre(out originalEvent);

                // If the server save throws, SaveObjectPos is skipped. The error is then reported
                // through the shared catch below.
                componBrabevexFrm.SaveObjectOnServer();

                componBrabevexFrm.SaveObjectPos(originalEvent);
            }
            catch (Exception exc) 
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                    exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }


        public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Search is a single call with no Pre or Pos step. Any exception it raises is
                // reported the same way as the multi-step handlers.
                componBrabevexFrm.SearchObject();
            }
            catch (Exception exc) 
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                    exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }


        public void btnBrabevexState_Click(object sender, System.EventArgs e)
        { 
        }


        public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
        {
            try
            {
                TELOSOBJECT_EVENT_TYPE originalEvent;

                // UndoObjectEventPre supplies the starting event type through an out parameter.
                componBrabevexFrm.UndoObjectEventPre(out originalEvent);

                // originalEvent is passed by ref, so UndoObjectEvent may replace it.
                // UndoObjectEventPos then receives the value as it stands after this call, not
                // necessarily the one the Pre step produced.
                componBrabevexFrm.UndoObjectEvent(ref originalEvent);

                componBrabevexFrm.UndoObjectEventPos(originalEvent);
            }
            catch (Exception exc) 
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                    exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }


        public void btnTipoAplicacao_Click(object sender, System.EventArgs e)
        { 
        }


        // ------------------------------
        // ---------- EVENTOS: CAMPOS ----------
        // ------------------------------

        public void cpoAnoModelo_GotFocus(object sender, System.EventArgs e)
        {
            // Forwards the focus event with its original sender and arguments. There is no try
            // block, so an exception from the component propagates into the WinForms event
            // dispatch instead of being shown through Thread.Presentation.
            componAnoModelo.GotFocus(sender, e);
        }


        public void cpoAnoModelo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Validate gets the box's raw Text, including an empty string. The bare catch
                // swallows any exception and sets e.Cancel, which in WinForms keeps focus in the
                // box. Nothing is raised on Thread.Exception or displayed here.
                componAnoModelo.Validate(cpoAnoModelo.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }


        public void cpoAplicacaoPai_GotFocus(object sender, System.EventArgs e)
        {
            // Same forwarding as the other GotFocus handlers. The focus behaviour for this box
            // lives entirely in componAplicacaoPai.
            componAplicacaoPai.GotFocus(sender, e);
        }


        public void cpoAplicacaoPai_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Text is passed as typed. Whether a blank or unmatched value is rejected is
                // decided by componAplicacaoPai, which signals rejection only by throwing.
                componAplicacaoPai.Validate(cpoAplicacaoPai.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }


        public void cpoCategoria_GotFocus(object sender, System.EventArgs e)
        {
            componCategoria.GotFocus(sender, e);
        }


        public void cpoCategoria_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A throw from componCategoria.Validate cancels the focus change silently. The
                // user stays in the box until Validate accepts the text.
                componCategoria.Validate(cpoCategoria.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }


        public void cpoCentroResultado_GotFocus(object sender, System.EventArgs e)
        {
            componCentroResultado.GotFocus(sender, e);
        }


        public void cpoCentroResultado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Same validation contract: success leaves e.Cancel unchanged, and any exception
                // from componCentroResultado sets it to true.
                componCentroResultado.Validate(cpoCentroResultado.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }


        public void cpoCodigo_GotFocus(object sender, System.EventArgs e)
        {
            componCodigo.GotFocus(sender, e);
        }


        public void cpoCodigo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Validation of the code box goes through componCodigo alone. The form component
                // is not consulted here.
                componCodigo.Validate(cpoCodigo.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }


        public void cpoDataAquisicao_GotFocus(object sender, System.EventArgs e)
        {
            componDataAquisicao.GotFocus(sender, e);
        }


        public void cpoDataAquisicao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The date text is handed over unparsed. Any parsing or range rule sits in
                // componDataAquisicao and surfaces only as a cancelled validation.
                componDataAquisicao.Validate(cpoDataAquisicao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }


        public void cpoDataImplantacao_GotFocus(object sender, System.EventArgs e)
        {
            componDataImplantacao.GotFocus(sender, e);
        }


        public void cpoDataImplantacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Like the acquisition date, the text is passed raw. An exception from
                // componDataImplantacao keeps focus in the box.
                componDataImplantacao.Validate(cpoDataImplantacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }


        public void cpoDescricao_GotFocus(object sender, System.EventArgs e)
        {
            componDescricao.GotFocus(sender, e);
        }


        public void cpoDescricao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The description follows the standard pattern: no exception means the value is
                // accepted.
                componDescricao.Validate(cpoDescricao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }


        private object cpoEmpresaAplicacao_GetDValue()
        {
            // Casts Thread.Session to BrabevexSessionContext, treats its CustomValue as a
            // Hashtable and returns the entry stored under "EmpresaCorrente" converted with
            // ToString. A different runtime type makes a cast throw InvalidCastException. If the
            // key is absent, the Hashtable indexer yields null and ToString throws
            // NullReferenceException. The object return value always holds a string when the call
            // succeeds.
            return ((System.Collections.Hashtable)((Brabevex.Context.BrabevexSessionContext)(Thread.Session)).CustomValue)["EmpresaCorrente"].ToString();
        }


        public void cpoFabricanteAplicacao_GotFocus(object sender, System.EventArgs e)
        {
            componFabricanteAplicacao.GotFocus(sender, e);
        }


        public void cpoFabricanteAplicacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Validation for the manufacturer box follows the same contract. Any exception
                // becomes e.Cancel = true.
                componFabricanteAplicacao.Validate(cpoFabricanteAplicacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }


        public void cpoGarantia_GotFocus(object sender, System.EventArgs e)
        {
            componGarantia.GotFocus(sender, e);
        }


        public void cpoGarantia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The warranty text is validated by componGarantia alone. A throw blocks leaving
                // the box.
                componGarantia.Validate(cpoGarantia.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }


        public void cpoLocalizacao_GotFocus(object sender, System.EventArgs e)
        {
            componLocalizacao.GotFocus(sender, e);
        }


        public void cpoLocalizacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // This handler still forwards to componLocalizacao.Validate. Whether the user can
                // reach the box depends on DesabilitarCampoLocalizacao, which Prepare calls.
                componLocalizacao.Validate(cpoLocalizacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }


        public void cpoModeloAplicacao_GotFocus(object sender, System.EventArgs e)
        {
            componModeloAplicacao.GotFocus(sender, e);
        }


        public void cpoModeloAplicacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Standard forwarding. A rejection by componModeloAplicacao cancels the focus
                // change without a message from this class.
                componModeloAplicacao.Validate(cpoModeloAplicacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }


        public void cpoNaturezaAplicacaoPatrimonial_GotFocus(object sender, System.EventArgs e)
        {
            componNaturezaAplicacaoPatrimonial.GotFocus(sender, e);
        }


        public void cpoNaturezaAplicacaoPatrimonial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Text is handed over as typed, and exceptions become a cancelled validation.
                componNaturezaAplicacaoPatrimonial.Validate(cpoNaturezaAplicacaoPatrimonial.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }


        public void cpoNumeroPatrimonio_GotFocus(object sender, System.EventArgs e)
        {
            componNumeroPatrimonio.GotFocus(sender, e);
        }


        public void cpoNumeroPatrimonio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Same validation contract for the asset number box.
                componNumeroPatrimonio.Validate(cpoNumeroPatrimonio.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }


        public void cpoNumeroSerie_GotFocus(object sender, System.EventArgs e)
        {
            componNumeroSerie.GotFocus(sender, e);
        }


        public void cpoNumeroSerie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Same validation contract for the serial number box. Empty text still reaches
                // Validate.
                componNumeroSerie.Validate(cpoNumeroSerie.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }


        public void cpoObervarcao_GotFocus(object sender, System.EventArgs e)
        {
            componObervarcao.GotFocus(sender, e);
        }


        public void cpoObervarcao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Forwards the box's text to componObervarcao.Validate, using the names as they
                // stand in the designer.
                componObervarcao.Validate(cpoObervarcao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }


        public void cpoPlaca_GotFocus(object sender, System.EventArgs e)
        {
            componPlaca.GotFocus(sender, e);
        }


        public void cpoPlaca_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Same validation contract for the plate box.
                componPlaca.Validate(cpoPlaca.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }


        public void cpoTempoOperacionalDia_GotFocus(object sender, System.EventArgs e)
        {
            componTempoOperacionalDia.GotFocus(sender, e);
        }


        public void cpoTempoOperacionalDia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The daily operating time text is validated as text. Any numeric check is inside
                // componTempoOperacionalDia.
                componTempoOperacionalDia.Validate(cpoTempoOperacionalDia.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }


        public void cpoTempoVidaUtil_GotFocus(object sender, System.EventArgs e)
        {
            componTempoVidaUtil.GotFocus(sender, e);
        }


        public void cpoTempoVidaUtil_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Same as the operating time box: a throw from componTempoVidaUtil cancels
                // validation.
                componTempoVidaUtil.Validate(cpoTempoVidaUtil.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }


        public void cpoTipoAplicacao_GotFocus(object sender, System.EventArgs e)
        {
            componTipoAplicacao.GotFocus(sender, e);
        }


        public void cpoTipoAplicacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Validate runs first. If it throws, the catch cancels validation and the
                // AssociarPropriedades check below is never reached.
                componTipoAplicacao.Validate(cpoTipoAplicacao.Text);

                // AssociarPropriedades runs only when all three tests pass. The first is that
                // CurrentEvent is any value other than OBJECT_CREATION_EVENT. The second is that
                // componTipoAplicacao reports ValueChanged. The third is that the text is not
                // exactly "". For example, during an edit with ValueChanged true and text "12", it
                // runs. The same text during object creation skips it, and ValueChanged is not
                // even read because && short-circuits. A box holding only spaces passes the
                // empty-string test.
                if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.OBJECT_CREATION_EVENT
                    && componTipoAplicacao.ValueChanged
                    && !cpoTipoAplicacao.Text.Equals(""))
                {
                    AssociarPropriedades();
                }
            }
            catch
            {
                // An exception from AssociarPropriedades also lands here and cancels the focus
                // change, even though Validate had already accepted the text.
                e.Cancel = true;
            }
        }


        // ------------------------------
        // ---------- EVENTOS: GRIDS ----------
        // ------------------------------

        public void dgAcervoTecnico_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            try
            {
                Color backgroundColor;

                // FillPre produces the background colour that Fill then uses, so Fill cannot run
                // before FillPre. The refreshing flag goes to all three steps unchanged.
                componDgAcervoTecnico.FillPre(refreshing, out backgroundColor);

                // hasModifiedRows is passed by ref straight through to Fill. Any value Fill writes
                // reaches the caller at once, even if FillPos later throws.
                componDgAcervoTecnico.Fill(refreshing, backgroundColor, ref hasModifiedRows);

                componDgAcervoTecnico.FillPos(refreshing);
            }
            catch (Exception exc) 
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                    exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }


        public void dgAcervoTecnico_MountColumns(ref bool hasAppCols)
        {
            try
            {
                // MountColumnsPre and MountColumnsPos bracket the column build and take no
                // arguments. Only MountColumns receives the caller's hasAppCols flag.
                componDgAcervoTecnico.MountColumnsPre();

                // hasAppCols is forwarded by ref, so Fill-time or mount-time state decided inside
                // MountColumns is written directly into the caller's variable.
                componDgAcervoTecnico.MountColumns(ref hasAppCols);

                componDgAcervoTecnico.MountColumnsPos();
            }
            catch (Exception exc) 
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                    exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }


        public ListViewItem dgAcervoTecnico_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            // Starts as null so that when any step throws, the method still returns after showing
            // the error, and the caller receives null instead of a row item.
            ListViewItem listViewItem = null;

            try
            {
                TELOSOBJECT_EVENT_TYPE originalEvent;
                BrabevexHashTable exceptions;

                // MountRowPre yields the row's event type and a BrabevexHashTable of exceptions,
                // and may update modified. MountRow consumes the first two along with rowIndex,
                // which no other step sees.
                componDgAcervoTecnico.MountRowPre(objRow, out originalEvent, out exceptions, ref modified);

                listViewItem = componDgAcervoTecnico.MountRow(objRow, originalEvent, exceptions, rowIndex);

                // MountRowPos receives the built item before it is returned. A throw here shows
                // the error but still returns the item already assigned, because listViewItem was
                // set on the line above.
                componDgAcervoTecnico.MountRowPos(listViewItem);
            }
            catch (Exception exc) 
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                    exc.Message, exc);
                Thread.Presentation.ShowException();
            }

            return listViewItem;
        }


        public void dgAcervoTecnico_Delete_Click(object sender, System.EventArgs e)
        {
            try
            {
                componDgAcervoTecnico.DeleteObjectPre();

                // DeleteObject returns an int that is passed unchanged to DeleteObjectPos and used
                // nowhere else in this handler.
                int RelationSelectedRow = componDgAcervoTecnico.DeleteObject();

                componDgAcervoTecnico.DeleteObjectPos(RelationSelectedRow);
            }
            catch (Exception exc) 
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                    exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }


        public void dgAcervoTecnico_Edit_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The grid edit carries nothing between its steps. A throw in EditObjectPre skips
                // the edit entirely.
                componDgAcervoTecnico.EditObjectPre();

                componDgAcervoTecnico.EditObject();

                componDgAcervoTecnico.EditObjectPos();
            }
            catch (Exception exc) 
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                    exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }


        public void dgAcervoTecnico_Expand_Click(object sender, System.EventArgs e)
        {
            // The wait cursor is set before the outer try, so the finally block always restores
            // it. The inner catch has already run ShowException by the time the cursor goes back
            // to Default.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The inner try reports expansion failures. The outer try exists only so the
                // finally block runs even if the error display itself throws.
                try
                {
                    componDgAcervoTecnico.ExpandObjectPre();

                    componDgAcervoTecnico.ExpandObject();

                    componDgAcervoTecnico.ExpandObjectPos();
                }
                catch (Exception exc) 
                {
                    if (Thread.Exception.Number == 0)
                        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                        exc.Message, exc);
                    Thread.Presentation.ShowException();
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        public void dgAcervoTecnico_New_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Adds a row through the grid component's create sequence. CreateNewObjectPos is
                // skipped if creation throws.
                componDgAcervoTecnico.CreateNewObjectPre();

                componDgAcervoTecnico.CreateNewObject();

                componDgAcervoTecnico.CreateNewObjectPos();
            }
            catch (Exception exc) 
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                    exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }


        public void dgAcervoTecnico_Undo_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Unlike the form-level undo, the grid's UndoObjectEventPre takes no out
                // parameter.
                componDgAcervoTecnico.UndoObjectEventPre();

                // UndoObjectEvent returns an int that only UndoObjectEventPos consumes, mirroring
                // the grid delete handler.
                int RelationSelectedRow = componDgAcervoTecnico.UndoObjectEvent();

                componDgAcervoTecnico.UndoObjectEventPos(RelationSelectedRow);
            }
            catch (Exception exc) 
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                    exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }


        public void dgDistribuidor_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            try
            {
                Color backgroundColor;

                // Same fill sequence as the first grid, driven by componDgDistribuidor. The colour
                // from FillPre feeds Fill.
                componDgDistribuidor.FillPre(refreshing, out backgroundColor);

                componDgDistribuidor.Fill(refreshing, backgroundColor, ref hasModifiedRows);

                componDgDistribuidor.FillPos(refreshing);
            }
            catch (Exception exc) 
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                    exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }


        public void dgDistribuidor_MountColumns(ref bool hasAppCols)
        {
            try
            {
                // Column mounting for this grid keeps the Pre, main and Pos order. hasAppCols is
                // forwarded by ref to MountColumns.
                componDgDistribuidor.MountColumnsPre();

                componDgDistribuidor.MountColumns(ref hasAppCols);

                componDgDistribuidor.MountColumnsPos();
            }
            catch (Exception exc) 
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                    exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }


        public ListViewItem dgDistribuidor_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            // Returns null to the caller when any of the three row steps throws.
            ListViewItem listViewItem = null;

            try
            {
                TELOSOBJECT_EVENT_TYPE originalEvent;
                BrabevexHashTable exceptions;

                // originalEvent and exceptions come from MountRowPre and must exist before
                // MountRow can build the item.
                componDgDistribuidor.MountRowPre(objRow, out originalEvent, out exceptions, ref modified);

                listViewItem = componDgDistribuidor.MountRow(objRow, originalEvent, exceptions, rowIndex);

                componDgDistribuidor.MountRowPos(listViewItem);
            }
            catch (Exception exc) 
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                    exc.Message, exc);
                Thread.Presentation.ShowException();
            }

            return listViewItem;
        }


        public void dgDistribuidor_Delete_Click(object sender, System.EventArgs e)
        {
            try
            {
                componDgDistribuidor.DeleteObjectPre();

                // The int from DeleteObject is handed to DeleteObjectPos and not inspected here.
                int RelationSelectedRow = componDgDistribuidor.DeleteObject();

                componDgDistribuidor.DeleteObjectPos(RelationSelectedRow);
            }
            catch (Exception exc) 
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                    exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }


        public void dgDistribuidor_Edit_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Same edit sequence as the other grids. A throw at any step skips the rest.
                componDgDistribuidor.EditObjectPre();

                componDgDistribuidor.EditObject();

                componDgDistribuidor.EditObjectPos();
            }
            catch (Exception exc) 
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                    exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }


        public void dgDistribuidor_Expand_Click(object sender, System.EventArgs e)
        {
            // The cursor handling matches the first grid's expand handler: the wait cursor is
            // always reset in finally, after any error has been displayed.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                try
                {
                    componDgDistribuidor.ExpandObjectPre();

                    componDgDistribuidor.ExpandObject();

                    componDgDistribuidor.ExpandObjectPos();
                }
                catch (Exception exc) 
                {
                    if (Thread.Exception.Number == 0)
                        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                        exc.Message, exc);
                    Thread.Presentation.ShowException();
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        public void dgDistribuidor_New_Click(object sender, System.EventArgs e)
        {
            try
            {
                // New-row creation for this grid follows the same Pre, main and Pos order as the
                // form-level New button.
                componDgDistribuidor.CreateNewObjectPre();

                componDgDistribuidor.CreateNewObject();

                componDgDistribuidor.CreateNewObjectPos();
            }
            catch (Exception exc) 
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                    exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }


        public void dgDistribuidor_Undo_Click(object sender, System.EventArgs e)
        {
            try
            {
                componDgDistribuidor.UndoObjectEventPre();

                // The returned int flows only into UndoObjectEventPos.
                int RelationSelectedRow = componDgDistribuidor.UndoObjectEvent();

                componDgDistribuidor.UndoObjectEventPos(RelationSelectedRow);
            }
            catch (Exception exc) 
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                    exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }


        public void dgPontosControleAplicacao_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            try
            {
                Color backgroundColor;

                // Third grid, same fill contract: FillPre supplies the colour, and hasModifiedRows
                // is written through by ref.
                componDgPontosControleAplicacao.FillPre(refreshing, out backgroundColor);

                componDgPontosControleAplicacao.Fill(refreshing, backgroundColor, ref hasModifiedRows);

                componDgPontosControleAplicacao.FillPos(refreshing);
            }
            catch (Exception exc) 
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                    exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }


        public void dgPontosControleAplicacao_MountColumns(ref bool hasAppCols)
        {
            try
            {
                // Column mounting order is the same as for the other two grids.
                componDgPontosControleAplicacao.MountColumnsPre();

                componDgPontosControleAplicacao.MountColumns(ref hasAppCols);

                componDgPontosControleAplicacao.MountColumnsPos();
            }
            catch (Exception exc) 
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                    exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }


        public ListViewItem dgPontosControleAplicacao_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            // Null is returned if MountRowPre, MountRow or MountRowPos throws before the item is
            // assigned.
            ListViewItem listViewItem = null;

            try
            {
                TELOSOBJECT_EVENT_TYPE originalEvent;
                BrabevexHashTable exceptions;

                // modified is passed by ref to MountRowPre, so the caller's flag reflects what
                // that step decided even when a later step fails.
                componDgPontosControleAplicacao.MountRowPre(objRow, out originalEvent, out exceptions, ref modified);

                listViewItem = componDgPontosControleAplicacao.MountRow(objRow, originalEvent, exceptions, rowIndex);

                componDgPontosControleAplicacao.MountRowPos(listViewItem);
            }
            catch (Exception exc) 
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                    exc.Message, exc);
                Thread.Presentation.ShowException();
            }

            return listViewItem;
        }


        public void dgPontosControleAplicacao_Delete_Click(object sender, System.EventArgs e)
        {
            try
            {
                componDgPontosControleAplicacao.DeleteObjectPre();

                // DeleteObject's int result is passed on to DeleteObjectPos.
                int RelationSelectedRow = componDgPontosControleAplicacao.DeleteObject();

                componDgPontosControleAplicacao.DeleteObjectPos(RelationSelectedRow);
            }
            catch (Exception exc) 
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                    exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }


        public void dgPontosControleAplicacao_Edit_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The edit for this grid runs the same three steps, and failures are reported by
                // the catch below.
                componDgPontosControleAplicacao.EditObjectPre();

                componDgPontosControleAplicacao.EditObject();

                componDgPontosControleAplicacao.EditObjectPos();
            }
            catch (Exception exc) 
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
                                    exc.Message, exc);
                Thread.Presentation.ShowException();
            }
        }
    }
}
