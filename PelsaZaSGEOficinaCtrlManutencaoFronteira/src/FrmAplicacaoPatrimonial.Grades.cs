/*
 * Event handlers for a data-entry form's two grids and its main object, plus helpers that load
 * child records and the properties of an application type. Most handlers call a Pre, main and Pos
 * method on a component in that order inside a try/catch that turns an unexpected exception into
 * an Unexpected error and shows it. Expand and New on the properties grid put the application type
 * text into the session's custom values for the length of the call. Filling the main object
 * rebuilds the sub-application tree and disables the location field. AssociarPropriedades clears
 * or deletes the current property rows depending on the form's current event, adds one row per
 * property of the application type, then refills the grid and the tree.
 */
#pragma warning disable 1591

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira {
    using System;
    using Brabevex.Client.Context;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Client;
    
    
    /// <summary>
    /// Summary description for FrmAplicacaoPatrimonial
    /// </summary>
    public partial class FrmAplicacaoPatrimonial : FrmBrabevexDataEntry {

        /// <summary>
        /// The wait cursor is set before the try so that the finally block restores the default
        /// cursor whether the expansion succeeds or fails.
        /// </summary>
        public void dgPontosControleAplicacao_Expand_Click(object sender, System.EventArgs e) {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            
            try
            {
                // The three calls run in order; if ExpandObjectPre throws, ExpandObject and
                // ExpandObjectPos are skipped and control goes straight to the catch.
                componDgPontosControleAplicacao.ExpandObjectPre();
                componDgPontosControleAplicacao.ExpandObject();
                componDgPontosControleAplicacao.ExpandObjectPos();
            }
            catch (Exception exc)
            {
                // When Thread.Exception.Number is still zero, the caught exception is raised as
                // ErrorCode.Unexpected with its message and the exception itself attached; a
                // nonzero Number is left as it is. ShowException follows in both cases, so the
                // user always sees an error.
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }

                Thread.Presentation.ShowException();
            } 
            finally
            {
                // Runs after both success and a shown exception, so the cursor never stays as a
                // wait cursor.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            }
        }
        
        /// <summary>
        /// Unlike the expand handler, creating a new object does not change the cursor.
        /// </summary>
        public void dgPontosControleAplicacao_New_Click(object sender, System.EventArgs e) {
            try
            {
                componDgPontosControleAplicacao.CreateNewObjectPre();
                componDgPontosControleAplicacao.CreateNewObject();
                componDgPontosControleAplicacao.CreateNewObjectPos();
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }

                Thread.Presentation.ShowException();
            }
        }
        
        public void dgPontosControleAplicacao_Undo_Click(object sender, System.EventArgs e) {
            try
            {
                componDgPontosControleAplicacao.UndoObjectEventPre();
                // The count returned by the undo step is passed on to UndoObjectEventPos.
                int nRowsAffected = componDgPontosControleAplicacao.UndoObjectEvent();
                componDgPontosControleAplicacao.UndoObjectEventPos(nRowsAffected);
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }

                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Animates the client object components before the "Brabevex.Client.Presentation.Forms.FrmBrabevexData.dgPropriedades" grid component is filled.
        /// </summary>
        /// <param name="refreshing">Indicates if the grid is being refreshed.</param>
        public void dgPropriedades_Fill(bool refreshing, ref bool hasModifiedRows) {
            // FillPre supplies the background colour that Fill uses, and hasModifiedRows travels
            // by reference through Fill back to the caller.
            try
            {
                
                System.Drawing.Color clrBackColor; 

                componDgPropriedades.FillPre(refreshing, out clrBackColor);
                componDgPropriedades.Fill(refreshing, clrBackColor, ref hasModifiedRows); 
                componDgPropriedades.FillPos(refreshing);
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }

                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Raises the events resulting from the columns assembling in the grid.
        /// </summary>
        public void dgPropriedades_MountColumns(ref bool hasAppCols) {
            // hasAppCols is passed by reference into MountColumns, so the caller sees any value it
            // sets.
            try
            {
                componDgPropriedades.MountColumnsPre();
                componDgPropriedades.MountColumns(ref hasAppCols);
                componDgPropriedades.MountColumnsPos();
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }

                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Builds one list item for a data row. If MountRowPre or MountRow throws, null is
        /// returned; if only MountRowPos throws, the item already built is still returned.
        /// </summary>
        public System.Windows.Forms.ListViewItem dgPropriedades_MountRow(System.Data.DataRow objRow, 
                                                                         int rowIndex, ref bool modified) {
            System.Windows.Forms.ListViewItem gridRow = null;

            try
            { 
                Brabevex.Event.TELOSOBJECT_EVENT_TYPE evnType;
                Brabevex.Collections.BrabevexHashTable hshCustomTags;

                // MountRowPre produces the event type and custom tags that MountRow needs, and may
                // update modified for the caller.
                componDgPropriedades.MountRowPre(objRow, out evnType, out hshCustomTags, ref modified);
                gridRow = componDgPropriedades.MountRow(objRow, evnType, hshCustomTags, rowIndex);
                componDgPropriedades.MountRowPos(gridRow);
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }

                Thread.Presentation.ShowException();
            }

            return gridRow;
        }

        public void dgPropriedades_Delete_Click(object sender, System.EventArgs e) {
            try { 
                    componDgPropriedades.DeleteObjectPre();
                    // The number of rows DeleteObject reports is handed to DeleteObjectPos.
                    int nRowsAffected = componDgPropriedades.DeleteObject();
                    componDgPropriedades.DeleteObjectPos(nRowsAffected);
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }

                Thread.Presentation.ShowException();
            }
        }
        
        public void dgPropriedades_Edit_Click(object sender, System.EventArgs e) {
            try { 
                    // Edit runs without a cursor change or any session values, unlike Expand and
                    // New on this grid.
                    componDgPropriedades.EditObjectPre();
                    componDgPropriedades.EditObject();
                    componDgPropriedades.EditObjectPos();
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }

                Thread.Presentation.ShowException();
            }
        }
        
        public void dgPropriedades_Expand_Click(object sender, System.EventArgs e) {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                // Tenta recuperar o tipo da Aplicação da sessão por causa do Loop
                if (cpoTipoAplicacao.Text != "")
                {
                    // The application type text is stored only when it is not empty and the key is
                    // absent, so an existing value under the key is kept rather than overwritten.
                    if (!Thread.Session.CustomValue.ContainsKey("Tipo_PropriedadeAplicacao"))
                    {
                        Thread.Session.CustomValue.Add("Tipo_PropriedadeAplicacao", cpoTipoAplicacao.Text);
                    }
                }

                // The component's expand steps run while the session value is in place, so code
                // reading Tipo_PropriedadeAplicacao during them can find it.
                componDgPropriedades.ExpandObjectPre();
                componDgPropriedades.ExpandObject();
                componDgPropriedades.ExpandObjectPos();
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }

                Thread.Presentation.ShowException();
            }
            finally
            {
                // The key is removed in finally, even after an error and even if it was already
                // present before this handler ran, so it never outlives the call.
                if (Thread.Session.CustomValue.ContainsKey("Tipo_PropriedadeAplicacao"))
                {
                    Thread.Session.CustomValue.Remove("Tipo_PropriedadeAplicacao");
                }

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        
        public void dgPropriedades_New_Click(object sender, System.EventArgs e) {
            try { 
                // Tenta recuperar o tipo da Aplicação da sessão por causa do Loop
                if (cpoTipoAplicacao.Text != "")
                {
                    // Same session rule as the expand handler: added only for a non-empty type
                    // when the key is absent.
                    if (!Thread.Session.CustomValue.ContainsKey("Tipo_PropriedadeAplicacao"))
                    {
                        Thread.Session.CustomValue.Add("Tipo_PropriedadeAplicacao", cpoTipoAplicacao.Text);
                    }
                }

                componDgPropriedades.CreateNewObjectPre();
                componDgPropriedades.CreateNewObject();
                componDgPropriedades.CreateNewObjectPos();
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }

                Thread.Presentation.ShowException();
            }

            finally
            {
                // limpa o custom value
                if (Thread.Session.CustomValue.ContainsKey("Tipo_PropriedadeAplicacao"))
                {
                    // Cleanup in finally removes the key whether creation succeeded or failed.
                    Thread.Session.CustomValue.Remove("Tipo_PropriedadeAplicacao");
                }
            }
        }
        
        public void dgPropriedades_Undo_Click(object sender, System.EventArgs e) {
            try
            {
                componDgPropriedades.UndoObjectEventPre();
                // The undo count is passed to UndoObjectEventPos, as in the other grid's undo
                // handler.
                int nRowsAffected = componDgPropriedades.UndoObjectEvent();
                componDgPropriedades.UndoObjectEventPos(nRowsAffected);
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }

                Thread.Presentation.ShowException();
            }
        }

        public void brabevexDescLine_Refresh() {
            try
            {
                // Reads the description line from the form component and writes it straight back
                // through SetDescLine.
                string strDescLine = componBrabevexFrm.GetDescLine();
                componBrabevexFrm.SetDescLine(strDescLine);
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }

                Thread.Presentation.ShowException();
            }
        }
        
        public void brabevexObject_Fill(bool refreshing) {
            try
            { 
                // After the three fill steps the tree is rebuilt and the location field disabled;
                // if any earlier step throws, those later steps are skipped.
                componBrabevexFrm.FillObjectPre(refreshing);
                componBrabevexFrm.FillObject(refreshing);
                componBrabevexFrm.FillObjectPos(refreshing);
                MontarTreeView();
                DesabilitarCampoLocalizacao();
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }

                Thread.Presentation.ShowException();
            }
        }
        
        public void brabevexObject_LeaveExpansion() {
            
        }
        
        /// <summary>
        /// Animates the client object components resulting from the tree composition update.
        /// </summary>
        public void brabevexObject_UpdateTree() {
            
        }

        /// <summary>
        /// Puts AutoId in a one-entry parameter table, turns it into a parameters DataSet and runs
        /// the named operation. The parameter objects are disposed afterwards, while the returned
        /// DataSet is left to the caller; if ProcessOperation throws, the disposal lines are not
        /// reached.
        /// </summary>
        private System.Data.DataSet ObterAplicacaoesFilhas(int AutoId) {
            // Reúne os parâmetros em uma HashTable customizada do Brabevex 
            Brabevex.Collections.BrabevexHashTable objHashParameters = new Brabevex.Collections.BrabevexHashTable(1); 
            objHashParameters["AutoId"] = AutoId; 
            // Cria o DataSet a partir da HashTable
            System.Data.DataSet dstParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objHashParameters);
            // Chama o Presenter usando os parâmetros
            System.Data.DataSet dstReturnValue = componBrabevexFrm.ProcessOperation("ObterAplicacaoesFilhas1856", 
                                                                                  dstParameters); 
            objHashParameters.Dispose();
            objHashParameters = null;

            dstParameters.Dispose();
            dstParameters = null;
            
            return dstReturnValue;
        }

        /// <summary>
        /// Same pattern as ObterAplicacaoesFilhas, with parTipoApp as the single parameter and a
        /// different operation name.
        /// </summary>
        private System.Data.DataSet ObterProrpriedadesTipoApp(int parTipoApp) {
            // Reúne os parâmetros em uma HashTable customizada do Brabevex 
            Brabevex.Collections.BrabevexHashTable objHashParameters = new Brabevex.Collections.BrabevexHashTable(1); 
            objHashParameters["parTipoApp"] = parTipoApp; 
            // Cria o DataSet a partir da HashTable
            System.Data.DataSet dstParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objHashParameters);
            // Chama o Presenter usando os parâmetros
            System.Data.DataSet dstReturnValue = componBrabevexFrm.ProcessOperation("ObterProrpriedadesTipoApp1853", 
                                                                                  dstParameters); 
            objHashParameters.Dispose();
            objHashParameters = null;

            dstParameters.Dispose();
            dstParameters = null;

            return dstReturnValue;
        }

        private void DesabilitarCampoLocalizacao() {
            // Disables the location field and its button so the location cannot be edited after
            // the object is filled.
            cpoLocalizacao.Enabled = false;
            btnLocalizacao.Enabled = false;
            btnLocalizacao.Enabled = false;
        }

        private void FormatarBotoes() {
            
        }

        /// <summary>
        /// Uses the properties grid's expand entry form to rebuild the property rows. nRowsAffected
        /// is captured from the grid before any row is changed, so it counts the rows that existed
        /// at the start.
        /// </summary>
        private void AssociarPropriedades() {
            BrabevexEntryForm frmEntry = componDgPropriedades.GetExpandEntryForm().FormCompon;
            if (dgPropriedades.Items.Count > 0)
            {
                frmEntry.MoveFirst_Click(null, null);
            }
            int nRowsAffected = dgPropriedades.Items.Count;
            // In add mode, the loop keeps moving to the first object and undoing it while the
            // component still holds objects; for example three pending objects take three passes
            // if each undo removes one.
            if (componBrabevexFrm.Objects.CurrentEvent == Brabevex.Event.TELOSOBJECT_EVENT_TYPE.EVENT_ADD)
            {
                if (nRowsAffected > 0)
                {
                    int outIndex = 0;
                    while (componDgPropriedades.Objects.Count > 0)
                    {                        
                        frmEntry.MoveFirst_Click(null, null);
                        frmEntry.UndoHandler(null, null);
                        outIndex = outIndex + 1;
                    }
                }
            }
            else if (componBrabevexFrm.Objects.CurrentEvent == Brabevex.Event.TELOSOBJECT_EVENT_TYPE.EVENT_DELETE)
            {
                // In delete mode, each row counted at the start gets one delete followed by a move
                // to the next row; four rows give four delete and move pairs. Any other event
                // leaves the existing rows alone.
                for (int outIndex = 0; outIndex < nRowsAffected; outIndex++)
                {
                    frmEntry.DeleteHandler(null, null);
                    frmEntry.MoveNext_Click(null, null);
                }
            }
            // Popular as propriedades
            
            System.Data.DataSet dstPropriedadesTipoApp = ObterProrpriedadesTipoApp(Convert.ToInt32(componTipoAplicacao.PKValue));

            // For each row of the first table, a new entry is created and its Propriedade field is
            // validated with the first column's text, one entry per property of the type.
            if (dstPropriedadesTipoApp.Tables.Count > 0)
            {
                if (nRowsAffected > 0)
                {
                    frmEntry.MoveFirst_Click(null, null);
                }
                foreach(System.Data.DataRow linha in dstPropriedadesTipoApp.Tables[0].Rows)
                {
                    frmEntry.NewHandler(null, null);

                    string strPropriedadeAplicacao = Convert.ToString(linha[0]);
                    ((BrabevexField)frmEntry.Compons["Propriedade"]).Validate(strPropriedadeAplicacao);    

                }
            }    
            // The entry form is closed before the grid is refilled with refreshing set to true,
            // and the tree is rebuilt last.
            frmEntry.CloseHandler(null, null);
            bool hasModifiedRows = false;
            dgPropriedades_Fill(true, ref hasModifiedRows);

            MontarTreeView();
        }

        /// <summary>
        /// Rebuilds the tree only for a saved record whose AutoId is greater than zero; otherwise
        /// the tree is left untouched.
        /// </summary>
        private void MontarTreeView() {

            if (Convert.ToInt32(componAutoId.PKValue) > 0) 
            {         
                System.Data.DataSet dstAplicacaoesFilhas = ObterAplicacaoesFilhas(Convert.ToInt32(componAutoId.PKValue));

                // The nodes are cleared before the row count is checked, so when there are no
                // child records the tree ends up empty.
                cpoArvoreSubAplicacao.Nodes.Clear();

                if (dstAplicacaoesFilhas.Tables[0].Rows.Count > 0)
                {
                    // A new handler replaces manipuladorTreeView on every rebuild that has rows;
                    // it loads the nodes, and ExpandAll then opens every level.
                    manipuladorTreeView = new PelsaZa.OfficeManager.ControleCl.ManipuladorTreeView(
                        dstAplicacaoesFilhas,
                        cpoArvoreSubAplicacao);
                    manipuladorTreeView.CarregarTreeView();
                    cpoArvoreSubAplicacao.ExpandAll();
                }                
            }
        }

        /// <summary>
        /// The components container is disposed only when disposing is true and it exists; the base
        /// Dispose is always called.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

#pragma warning restore 1591
