/*
 * Event handlers and helpers for a partial visit data-entry form. Each input control's GotFocus
 * and Validating events are forwarded to a paired compon* object, which holds and checks that
 * field's value; a failed check cancels validation. The dgAgendamentosVisitas grid handlers wrap
 * each grid action in a Pre, main and Pos call on componDgAgendamentosVisitas. Failures are
 * reported through this.Thread.Exception and this.Thread.Presentation, and a generic error is
 * raised only when none is set yet. Private helpers call named server operations through
 * componBrabevexFrm: they build a parameter set from a hash table and convert the single returned
 * value. Other helpers fill or suggest dependent fields from values already on the form by
 * validating a looked-up key into the target component.
 */
#region Using

using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Drawing;

using Brabevex.Collections;

using Brabevex.Client;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;

using PelsaZa.OfficeManager.ControleCl;

#endregion

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    /// <summary>
    /// Summary description for FrmVisita.
    /// </summary>
    public partial class FrmVisita : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
    {
        #region Componentes

        #region Componentes: atributos públicos

        #region Componentes: atributos públicos: tratadores de eventos
        /// <summary>
        /// Each field's handler pair follows one pattern. GotFocus forwards sender and args to the
        /// field's component. Validating passes the control's current Text to the component's
        /// Validate, and any exception sets e.Cancel so focus stays in the control. These one-line
        /// handlers show no error themselves.
        /// </summary>
        public void cpoOrgaoEmissor_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componOrgaoEmissor.Validate(this.cpoOrgaoEmissor.Text); } catch{e.Cancel = true;} }
        public void cpoPaisOrigem_GotFocus(object sender, System.EventArgs e){ this.componPaisOrigem.GotFocus(sender,e); }
        public void cpoPaisOrigem_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componPaisOrigem.Validate(this.cpoPaisOrigem.Text); } catch{e.Cancel = true;} }
        public void cpoPossuiContaBancaria_GotFocus(object sender, System.EventArgs e){ this.componPossuiContaBancaria.GotFocus(sender,e); }
        /// <summary>
        /// Check-box fields pass the bool Checked state to Validate instead of Text; the other
        /// check-box handlers below do the same.
        /// </summary>
        public void cpoPossuiContaBancaria_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componPossuiContaBancaria.Validate(this.cpoPossuiContaBancaria.Checked); } catch{e.Cancel = true;} }
        public void cpoPossuiOutroImovel_GotFocus(object sender, System.EventArgs e){ this.componPossuiOutroImovel.GotFocus(sender,e); }
        public void cpoPossuiOutroImovel_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componPossuiOutroImovel.Validate(this.cpoPossuiOutroImovel.Checked); } catch{e.Cancel = true;} }
        public void cpoPossuiOutrosFinanciamentos_GotFocus(object sender, System.EventArgs e){ this.componPossuiOutrosFinanciamentos.GotFocus(sender,e); }
        public void cpoPossuiOutrosFinanciamentos_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componPossuiOutrosFinanciamentos.Validate(this.cpoPossuiOutrosFinanciamentos.Checked); } catch{e.Cancel = true;} }
        public void cpoPrazoSimuladoMeses_GotFocus(object sender, System.EventArgs e){ this.componPrazoSimuladoMeses.GotFocus(sender,e); }
        public void cpoPrazoSimuladoMeses_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componPrazoSimuladoMeses.Validate(this.cpoPrazoSimuladoMeses.Text); } catch{e.Cancel = true;} }
        public void cpoProfissao_GotFocus(object sender, System.EventArgs e){ this.componProfissao.GotFocus(sender,e); }
        public void cpoProfissao_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componProfissao.Validate(this.cpoProfissao.Text); } catch{e.Cancel = true;} }
        public void cpoProspeccaoFunil_GotFocus(object sender, System.EventArgs e){ this.componProspeccaoFunil.GotFocus(sender,e); }
        public void cpoProspeccaoFunil_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componProspeccaoFunil.Validate(this.cpoProspeccaoFunil.Text); } catch{e.Cancel = true;} }
        public void cpoQuantidadeProponentes_GotFocus(object sender, System.EventArgs e){ this.componQuantidadeProponentes.GotFocus(sender,e); }
        public void cpoQuantidadeProponentes_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componQuantidadeProponentes.Validate(this.cpoQuantidadeProponentes.Text); } catch{e.Cancel = true;} }
        public void cpoRegiaoInteresse_GotFocus(object sender, System.EventArgs e){ this.componRegiaoInteresse.GotFocus(sender,e); }
        public void cpoRegiaoInteresse_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componRegiaoInteresse.Validate(this.cpoRegiaoInteresse.Text); } catch{e.Cancel = true;} }
        public void cpoRendaCliente_GotFocus(object sender, System.EventArgs e){ this.componRendaCliente.GotFocus(sender,e); }
        public void cpoRendaCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componRendaCliente.Validate(this.cpoRendaCliente.Text); } catch{e.Cancel = true;} }
        public void cpoRendaComplementarCliente_GotFocus(object sender, System.EventArgs e){ this.componRendaComplementarCliente.GotFocus(sender,e); }
        public void cpoRendaComplementarCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componRendaComplementarCliente.Validate(this.cpoRendaComplementarCliente.Text); } catch{e.Cancel = true;} }
        public void cpoRendaComprovada_GotFocus(object sender, System.EventArgs e){ this.componRendaComprovada.GotFocus(sender,e); }
        public void cpoRendaComprovada_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componRendaComprovada.Validate(this.cpoRendaComprovada.Checked); } catch{e.Cancel = true;} }
        public void cpoRepique_GotFocus(object sender, System.EventArgs e){ this.componRepique.GotFocus(sender,e); }
        public void cpoRepique_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componRepique.Validate(this.cpoRepique.Checked); } catch{e.Cancel = true;} }
        public void cpoSaldoFGTS_GotFocus(object sender, System.EventArgs e){ this.componSaldoFGTS.GotFocus(sender,e); }
        public void cpoSaldoFGTS_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componSaldoFGTS.Validate(this.cpoSaldoFGTS.Text); } catch{e.Cancel = true;} }
        public void cpoSegundaMidia_GotFocus(object sender, System.EventArgs e){ this.componSegundaMidia.GotFocus(sender,e); }
        public void cpoSegundaMidia_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componSegundaMidia.Validate(this.cpoSegundaMidia.Text); } catch{e.Cancel = true;} }
        public void cpoSexoProspeccao_GotFocus(object sender, System.EventArgs e){ this.componSexoProspeccao.GotFocus(sender,e); }
        public void cpoSexoProspeccao_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componSexoProspeccao.Validate(this.cpoSexoProspeccao.Text); } catch{e.Cancel = true;} }
        public void cpoSumarioRelato_GotFocus(object sender, System.EventArgs e){ this.componSumarioRelato.GotFocus(sender,e); }
        public void cpoSumarioRelato_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componSumarioRelato.Validate(this.cpoSumarioRelato.Text); } catch{e.Cancel = true;} }
        public void cpoTelefoneCelular_GotFocus(object sender, System.EventArgs e){ this.componTelefoneCelular.GotFocus(sender,e); }
        public void cpoTelefoneCelular_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componTelefoneCelular.Validate(this.cpoTelefoneCelular.Text); } catch{e.Cancel = true;} }
        public void cpoTelefoneCelularAlternativo_GotFocus(object sender, System.EventArgs e){ this.componTelefoneCelularAlternativo.GotFocus(sender,e); }
        public void cpoTelefoneCelularAlternativo_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componTelefoneCelularAlternativo.Validate(this.cpoTelefoneCelularAlternativo.Text); } catch{e.Cancel = true;} }
        public void cpoTelefoneComercial_GotFocus(object sender, System.EventArgs e){ this.componTelefoneComercial.GotFocus(sender,e); }
        public void cpoTelefoneComercial_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componTelefoneComercial.Validate(this.cpoTelefoneComercial.Text); } catch{e.Cancel = true;} }
        public void cpoTelefoneResidencial_GotFocus(object sender, System.EventArgs e){ this.componTelefoneResidencial.GotFocus(sender,e); }
        public void cpoTelefoneResidencial_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componTelefoneResidencial.Validate(this.cpoTelefoneResidencial.Text); } catch{e.Cancel = true;} }
        public void cpoUFOrgaoEmissor_GotFocus(object sender, System.EventArgs e){ this.componUFOrgaoEmissor.GotFocus(sender,e); }
        public void cpoUFOrgaoEmissor_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componUFOrgaoEmissor.Validate(this.cpoUFOrgaoEmissor.Text); } catch{e.Cancel = true;} }
        public void cpoUnidade_GotFocus(object sender, System.EventArgs e){ this.componUnidade.GotFocus(sender,e); }
        /// <summary>
        /// Unlike the one-line handlers, this one reports its own errors, suggests a development
        /// when the unit changes, and clears the field when validation fails.
        /// </summary>
        public void cpoUnidade_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The catch below raises a generic error only when Exception.Number is 0. Clearing
            // first stops a number left over from an earlier failure from taking the place of this
            // validation's error.
            this.Thread.Exception.Clear();
            try
            {
                try
                {
                    this.componUnidade.Validate(this.cpoUnidade.Text);
                }
                catch
                {
                    // Records error code 1 with the rejected text, then rethrows. Because Number
                    // is now non-zero, the outer catch keeps this specific error rather than
                    // replacing it with the generic one.
                    this.Thread.Exception.Raise("OfficeManager",1,this.cpoUnidade.Text);
                    throw;
                }
            
                // The development suggestion runs only when Validate reported a changed value, so
                // validating the same unit again leaves componEmpreendimento untouched.
                if (this.componUnidade.ValueChanged)
                {
                    this.SugerirEmpreendimento();
                }
            }
            catch(Exception Exc)
            {
                // This catch also receives failures thrown from SugerirEmpreendimento, not only
                // those from Validate. Those failures leave Number at 0 and are reported as
                // unexpected errors carrying the exception message.
                this.Thread.Exception.WasShowed=false;
                if(this.Thread.Exception.Number==0)
                {
                    this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,Exc.Message);
                }
                this.Thread.Presentation.ShowException();
                // After the error is shown, the unit component is cleared and validation is
                // cancelled, so the user stays in an emptied field.
                Utilidades.LimparComponente(this.componUnidade);
                e.Cancel = true;
            }
        }
        public void cpoValorCEFSimulado_GotFocus(object sender, System.EventArgs e){ this.componValorCEFSimulado.GotFocus(sender,e); }
        public void cpoValorCEFSimulado_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componValorCEFSimulado.Validate(this.cpoValorCEFSimulado.Text); } catch{e.Cancel = true;} }
        public void cpoValorImovelSimulado_GotFocus(object sender, System.EventArgs e){ this.componValorImovelSimulado.GotFocus(sender,e); }
        public void cpoValorImovelSimulado_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componValorImovelSimulado.Validate(this.cpoValorImovelSimulado.Text); } catch{e.Cancel = true;} }
        public void cpoValorParcelaSimulado_GotFocus(object sender, System.EventArgs e){ this.componValorParcelaSimulado.GotFocus(sender,e); }
        public void cpoValorParcelaSimulado_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componValorParcelaSimulado.Validate(this.cpoValorParcelaSimulado.Text); } catch{e.Cancel = true;} }
        public void cpoValorSinalEntrada_GotFocus(object sender, System.EventArgs e){ this.componValorSinalEntrada.GotFocus(sender,e); }
        public void cpoValorSinalEntrada_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componValorSinalEntrada.Validate(this.cpoValorSinalEntrada.Text); } catch{e.Cancel = true;} }
        public void cpoVinculoAcompanhante_GotFocus(object sender, System.EventArgs e){ this.componVinculoAcompanhante.GotFocus(sender,e); }
        public void cpoVinculoAcompanhante_Validating(object sender, System.ComponentModel.CancelEventArgs e){ try { this.componVinculoAcompanhante.Validate(this.cpoVinculoAcompanhante.Text); } catch{e.Cancel = true;} }

        #endregion

        #region Componentes: atributos públicos: dataTables

        #endregion

        #region Componentes: atributos públicos: dataGrids

        /// <summary>
        /// Fills the appointments grid. FillPre yields the font colour that Fill needs, so the
        /// order of the three calls is fixed. hasModifiedRows is passed by ref so Fill can report
        /// modified rows back to the caller.
        /// </summary>
        public void dgAgendamentosVisitas_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            try
            {
                System.Drawing.Color fontColor;

                componDgAgendamentosVisitas.FillPre(refreshing, out fontColor);
                componDgAgendamentosVisitas.Fill(refreshing, fontColor, ref hasModifiedRows);
                componDgAgendamentosVisitas.FillPos(refreshing);
            }
            catch (System.Exception Exc)
            {
                // Shared catch pattern in this region: if a component has already raised a
                // specific error (Number non-zero), that error is kept and shown. Otherwise the
                // exception message is wrapped as an unexpected error. The exception is not
                // rethrown, so the caller carries on after the message is displayed.
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Exc.Message, Exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }
    
        /// <summary>
        /// Builds the grid columns through the Pre, main and Pos calls. hasAppCols is passed by ref
        /// so MountColumns can report back to the caller.
        /// </summary>
        public void dgAgendamentosVisitas_MountColumns(ref bool hasAppCols)
        {
            try
            {
                componDgAgendamentosVisitas.MountColumnsPre();
                componDgAgendamentosVisitas.MountColumns(ref hasAppCols);		
                componDgAgendamentosVisitas.MountColumnsPos();
            }
            catch (System.Exception Exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Exc.Message, Exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Builds one list item for a data row. item starts as null and the exception is absorbed
        /// after display, so a failure in any step returns null to the caller.
        /// </summary>
        public System.Windows.Forms.ListViewItem dgAgendamentosVisitas_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
        {
            System.Windows.Forms.ListViewItem item = null;
        
            try
            {
                Brabevex.Event.TELOSOBJECT_EVENT_TYPE objectEventType;
                Brabevex.Collections.BrabevexHashTable attrsChanged;
        
                // MountRowPre works out the row's event type and changed-attribute table, and
                // MountRow consumes both. modified is passed through by ref so the caller learns
                // whether the row was modified.
                componDgAgendamentosVisitas.MountRowPre(objRow, out objectEventType, out attrsChanged, ref modified);
                item = componDgAgendamentosVisitas.MountRow(objRow, objectEventType, attrsChanged, rowIndex);
                componDgAgendamentosVisitas.MountRowPos(item);
            }
            catch (System.Exception Exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Exc.Message, Exc);
                }
                this.Thread.Presentation.ShowException();
            }
            return item;
        }

        /// <summary>
        /// Edits the selected grid object using the same Pre, main and Pos sequence; errors are
        /// shown and not propagated.
        /// </summary>
        public void dgAgendamentosVisitas_Edit_Click(object sender, System.EventArgs e)
        {
            try
            {
                componDgAgendamentosVisitas.EditObjectPre();
                componDgAgendamentosVisitas.EditObject();
                componDgAgendamentosVisitas.EditObjectPos();
            }
            catch (System.Exception Exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Exc.Message, Exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Shows a wait cursor during expansion. The finally block puts back the default cursor
        /// whether the expansion succeeds or fails.
        /// </summary>
        public void dgAgendamentosVisitas_Expand_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                componDgAgendamentosVisitas.ExpandObjectPre();
                componDgAgendamentosVisitas.ExpandObject();
                componDgAgendamentosVisitas.ExpandObjectPos();
            }
            catch (System.Exception Exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Exc.Message, Exc);
                }
                this.Thread.Presentation.ShowException();
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Before the new appointment is created, four values are placed in the activation info's
        /// CustomValue hashtable under fixed keys: shop, the cpoCorretor text, the prospection
        /// funnel text and the logged-in person from the server. These must be stored before
        /// CreateNewObject runs. The cast requires CustomValue to be a Hashtable; anything else, or
        /// a server failure in ObterResponsavelLogado, falls into the catch and nothing is created.
        /// </summary>
        public void dgAgendamentosVisitas_New_Click(object sender, System.EventArgs e)
        {
            try
            {
                ((Hashtable)FormCompon.ActivationInfo.CustomValue)["DadoAgendamentoLoja"] = this.cpoLoja.Text;
                ((Hashtable)FormCompon.ActivationInfo.CustomValue)["DadoAgendamentoCorretor"] = this.cpoCorretor.Text;
                ((Hashtable)FormCompon.ActivationInfo.CustomValue)["DadoAgendamentoProspeccao"] = this.cpoProspeccaoFunil.Text;
                ((Hashtable)FormCompon.ActivationInfo.CustomValue)["DadoAgendamentoResponsavel"] = this.ObterResponsavelLogado();

                componDgAgendamentosVisitas.CreateNewObjectPre();
                componDgAgendamentosVisitas.CreateNewObject();
                componDgAgendamentosVisitas.CreateNewObjectPos();
            }
            catch (System.Exception Exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Exc.Message, Exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// UndoObjectEvent returns an int response that is handed to UndoObjectEventPos, so the
        /// post step can act on the outcome.
        /// </summary>
        public void dgAgendamentosVisitas_Undo_Click(object sender, System.EventArgs e)
        {
            try
            {
                componDgAgendamentosVisitas.UndoObjectEventPre();
                int resp = componDgAgendamentosVisitas.UndoObjectEvent();
                componDgAgendamentosVisitas.UndoObjectEventPos(resp);
            }
            catch (System.Exception Exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Exc.Message, Exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        #endregion

        #region Componentes: atributos públicos: treeViews

        #endregion

        #region Componentes: atributos públicos: BrabevexObject (frame principal)

        /// <summary>
        /// Reads the description-line mask from the frame component and writes it straight back
        /// through SetDescLine.
        /// </summary>
        public void brabevexDescLine_Refresh()
        {
            try
            {
                String mask = this.componBrabevexFrm.GetDescLine();
                this.componBrabevexFrm.SetDescLine(mask);
            }
            catch (System.Exception Exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Exc.Message, Exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }


        /// <summary>
        /// Loads the main object through the Pre, main and Pos fill calls. CasoVisitaCorretor runs
        /// only when all three fill steps succeed, because an exception jumps to the catch.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
            try
            {
                componBrabevexFrm.FillObjectPre(refreshing);	
                componBrabevexFrm.FillObject(refreshing);
                componBrabevexFrm.FillObjectPos(refreshing);

                this.CasoVisitaCorretor();
            }
            catch (System.Exception Exc)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Exc.Message, Exc);
                }
                this.Thread.Presentation.ShowException();
            }
        }
    
        /// <summary>
        /// This handler and brabevexObject_UpdateTree have empty bodies.
        /// </summary>
        public void brabevexObject_LeaveExpansion(){}

        public void brabevexObject_UpdateTree(){}
    
        #endregion

        #endregion

        #region Componentes: atributos provados: métodos de acesso às rotinas de sistema (via RMI)
        /// <summary>
        /// Server-call pattern shared by the methods in this region: put the named arguments in a
        /// BrabevexHashTable, turn it into a DataSet with RMDataBroker.MountParametersSet, then run
        /// the named operation with ProcessOperation. The single result is read with
        /// GetReturnedValue and converted. Here the result is converted with Convert.ToBoolean, so
        /// a null result yields false.
        /// </summary>
        private bool CrivoCasoVisitaCorretor(int idFunil)
        {
            Brabevex.Collections.BrabevexHashTable htParAux = new Brabevex.Collections.BrabevexHashTable(1);
            htParAux["idFunil"] = idFunil;

            System.Data.DataSet parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(htParAux);
            DataSet curSet = this.componBrabevexFrm.ProcessOperation("CrivoCasoVisitaCorretor3314", parameters);
            
            bool retorno = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(curSet));
            
            // The hash table and parameter set are disposed and the locals set to null only after
            // the call returns normally.
            htParAux.Dispose(); htParAux = null;
            parameters.Dispose(); parameters = null;
            return retorno;

        }

        /// <summary>
        /// Takes no arguments, but an empty hash table is still turned into a parameter set for the
        /// operation. Convert.ToInt32 turns a null result into 0.
        /// </summary>
        private int ObterCanalPadraoPortaDentro()
        {
            Brabevex.Collections.BrabevexHashTable htParAux = new Brabevex.Collections.BrabevexHashTable(1);
            System.Data.DataSet parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(htParAux);
            DataSet curSet = this.componBrabevexFrm.ProcessOperation("ObterCanalPadraoPortaDentro3294", parameters);
            int retorno = Convert.ToInt32(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(curSet));
            htParAux.Dispose(); htParAux = null;
            parameters.Dispose(); parameters = null;
            return retorno;
        }
        /// <summary>
        /// Same pattern with no arguments. Convert.ToString gives an empty string for a null
        /// result, so callers see "" rather than null.
        /// </summary>
        private string ObterCorretorResponsavel()
        {
            Brabevex.Collections.BrabevexHashTable htParAux = new Brabevex.Collections.BrabevexHashTable(1);

            System.Data.DataSet parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(htParAux);
            DataSet curSet = this.componBrabevexFrm.ProcessOperation("ObterCorretorResponsavel3310", parameters);
            string retorno = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(curSet));
            htParAux.Dispose(); htParAux = null;
            parameters.Dispose(); parameters = null;
            return retorno;
        }
        /// <summary>
        /// Sends the CEP text as the only argument. PreencherCamposEndereco loads the returned
        /// string into a hash table and treats an empty string as "no address found".
        /// </summary>
        private string ObterEnderecoCep(string cep)
        {
            Brabevex.Collections.BrabevexHashTable htParAux = new Brabevex.Collections.BrabevexHashTable(1);
            htParAux["cep"] = cep;

            System.Data.DataSet parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(htParAux);
            DataSet curSet = this.componBrabevexFrm.ProcessOperation("ObterEnderecoCep3303", parameters);
            string retorno = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(curSet));
            htParAux.Dispose(); htParAux = null;
            parameters.Dispose(); parameters = null;
            return retorno;
        }

        /// <summary>
        /// Used by dgAgendamentosVisitas_New_Click to fill the responsible-person entry of the
        /// activation data.
        /// </summary>
        private string ObterResponsavelLogado()
        {
            Brabevex.Collections.BrabevexHashTable htParAux = new Brabevex.Collections.BrabevexHashTable(1);
            System.Data.DataSet parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(htParAux);
            DataSet curSet = this.componBrabevexFrm.ProcessOperation("ObterResponsavelLogado3325", parameters);
            string retorno = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(curSet));
            htParAux.Dispose(); htParAux = null;
            parameters.Dispose(); parameters = null;
            return retorno;
        }

        /// <summary>
        /// Sends four named arguments (cpf, idFunil, telefone, funilNovo); the hash table is sized
        /// for 4 entries to match. The operation's result comes back as a string, with null
        /// converted to "".
        /// </summary>
        private string TratamentoFunilExistente(string telefone, string cpf, int idFunil, bool funilNovo)
        {
            Brabevex.Collections.BrabevexHashTable htParAux = new Brabevex.Collections.BrabevexHashTable(4);
            htParAux["cpf"] = cpf;
            htParAux["idFunil"] = idFunil;
            htParAux["telefone"] = telefone;
            htParAux["funilNovo"] = funilNovo;

            System.Data.DataSet parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(htParAux);
            DataSet curSet = this.componBrabevexFrm.ProcessOperation("TratamentoFunilExistente3329", parameters);
            string retorno = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(curSet));
            htParAux.Dispose(); htParAux = null;
            parameters.Dispose(); parameters = null;
            return retorno;
        }

        #endregion

        #region Componentes: atributos privados: métodos de interação com componentes

        /// <summary>
        /// Fills the field from the server only when it is empty, so a value the user has already
        /// chosen is never overwritten.
        /// </summary>
        private void PreencherCorretor()
        {
            if (CampoCorretorEstaVazio())
            {
                componCorretor.Validate(this.ObterCorretorResponsavel());
            }
        }
        /// <summary>
        /// Any id of 0 or less counts as empty. For example, an unset field that yields 0 makes
        /// this return true, and PreencherCorretor then asks the server for a value.
        /// </summary>
        private bool CampoCorretorEstaVazio()
        {
            int idCorretor = Utilidades.ObterValorCampoInteiro(componCorretor);
            return idCorretor <= 0;
        }
        /// <summary>
        /// Needs at least one of the four phone fields to be non-empty. If all four are empty,
        /// error code 1 is raised with a message and an Exception is thrown carrying the full
        /// description. The caller's catch then finds Number non-zero and shows this message
        /// instead of a generic one.
        /// </summary>
        private void VerificarPreenchimentoContatoTelefone()
        {
            bool erro = ((((this.cpoTelefoneCelular.Text == string.Empty && this.cpoTelefoneCelularAlternativo.Text == string.Empty) && this.cpoTelefoneComercial.Text == string.Empty) && this.cpoTelefoneResidencial.Text == string.Empty));
            if (erro)
            {
                this.Thread.Exception.Raise("OfficeManager", 1, "Informe ao menos um telefone.");
                throw new System.Exception(this.Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        /// Looks up the address for the typed CEP. When the server returns an empty string, nothing
        /// is changed. Otherwise the street, district and municipality are validated into their
        /// components from the loaded keys, the state is suggested, and focus moves to the number
        /// field.
        /// </summary>
        private void PreencherCamposEndereco()
        {
            Brabevex.Collections.BrabevexHashTable DadosEndereco = new Brabevex.Collections.BrabevexHashTable();
            string curDados = this.ObterEnderecoCep(this.cpoEnderecoCEP.Text);
            if (curDados != "")
            {
                // LoadString fills the hash table from the server string. The three keys used
                // below are read by name, so they must be present in that string for the fields to
                // receive values.
                DadosEndereco.LoadString(curDados);
                componEnderecoLogradouro.Validate(DadosEndereco["Logradouro"]);
                componEnderecoBairro.Validate(DadosEndereco["Bairro"]);
                componEnderecoMunicipio.Validate(DadosEndereco["Municipio"]);
                // SugerirEstadoEndereco reads cpoEnderecoMunicipio.Text, so it comes after the
                // municipality step rather than before.
                this.SugerirEstadoEndereco();
                componEnderecoNumero.Focus();
            }
        }
        /// <summary>
        /// Suggests a country from the text in cpoNaturalidade. An empty text skips the lookup, so
        /// the current country value is kept.
        /// </summary>
        private void SugerirPaisOrigem()
        {
            string textoAuxiliar = this.cpoNaturalidade.Text;
            if (textoAuxiliar != string.Empty)
            {
                string chave = ControleFormulariosFunil.ObterChavePais(textoAuxiliar);
                this.componPaisOrigem.Validate(chave);
            }
        }
        /// <summary>
        /// Same idea for the state: the key comes from ControleFormulariosFunil.ObterChaveEstado
        /// applied to the municipality text, and an empty municipality leaves the state alone.
        /// </summary>
        private void SugerirEstadoEndereco()
        {
            string textoAuxiliar = this.cpoEnderecoMunicipio.Text;
            if (textoAuxiliar != string.Empty)
            {
                string chave = ControleFormulariosFunil.ObterChaveEstado(textoAuxiliar);
                this.componEnderecoEstado.Validate(chave);
            }
        }
        /// <summary>
        /// Called from cpoUnidade_Validating after the unit value changes. It maps the unit text to
        /// a development key; an exception thrown here reaches that handler's outer catch, which
        /// clears the unit.
        /// </summary>
        private void SugerirEmpreendimento()
        {
            string textoAuxiliar = this.cpoUnidade.Text;
            if (textoAuxiliar != string.Empty)
            {
                string chave = ControleFormulariosFunil.ObterChaveEmpreendimento(textoAuxiliar);
                this.componEmpreendimento.Validate(chave);
            }
        }
        /// <summary>
        /// Marks the search's activation data with SomenteDisponiveis set to true. The cast
        /// requires CustomValue to already be a Hashtable.
        /// </summary>
        private void PesquisaSomenteUnidadeDisponiveis(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo)
        {
            ((Hashtable)activationInfo.CustomValue)["SomenteDisponiveis"] = true;
        }
        #endregion

        #endregion
    }
}
