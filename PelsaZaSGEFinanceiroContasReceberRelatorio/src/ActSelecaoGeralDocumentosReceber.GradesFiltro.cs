/*
 * Connects the form's filter grids and the form object to framework callbacks, and adds private
 * helpers that call server operations and fill option combos. Each grid callback is tagged with
 * ESTFunctionAttribute naming a component, a FunctionType and a number, and it hands the work to
 * its matching compon* field through a fixed Pre, main and Pos sequence. Every callback catches
 * any exception, records it in the thread context's exception holder only when nothing is recorded
 * yet, and then shows it, so the callback always returns normally. The data helpers pack their
 * arguments into a BrabevexHashTable, turn it into a DataSet with RMDataBroker.MountParametersSet,
 * and run one named operation through componBrabevexFrm.ProcessOperation. The combo builders clear
 * and refill lists with fixed Portuguese labels and set a default, reading the thread's
 * CustomValue table for one of them.
 */
namespace PelsaZa.SGE.Financeiro.ContasReceber.Relatorio
{
    using System;
    using System.Collections;
    using System.ComponentModel.Design;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Brabevex.Client;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Collections;
    using Brabevex.Context;
    using Brabevex.Event;
    
    
    public partial class ActSelecaoGeralDocumentosReceber : FrmBrabevexAction
    {
        
        // <summary>
        // This routine provokes the recreation of the component "dgFiltroAdiantamento" (Brabevex.Client.Component.Visual.Dimensional.DimensionalGrid)
        // ("Detalhar Adiantamento").
        // </summary>
        // <param name="hasAppCols">Informs the existence of application columns. </param>
        [ESTFunctionAttribute("dgFiltroAdiantamento", FunctionType.MountColumns, 3253)]
        public void dgFiltroAdiantamento_MountColumns(ref bool hasAppCols)
        {
            // The three calls run in order inside one try. If one throws, the later steps are
            // skipped and the catch handles the error, so hasAppCols keeps whatever value it had
            // when the failure happened.
            try
            {
                // The Pre step runs before the column build. Moving it after MountColumns would
                // change the order the component's own hooks expect.
                this.componDgFiltroAdiantamento.MountColumnsPre();

                // hasAppCols is passed by reference, so the component's answer about application
                // columns goes back to the framework caller.
                this.componDgFiltroAdiantamento.MountColumns(ref hasAppCols);
                
                // The Pos step runs only after MountColumns returns without throwing.
                this.componDgFiltroAdiantamento.MountColumnsPos();
            }
            catch (System.Exception exception)
            {
                // A generic Unexpected error is raised only when the context holds no error number
                // (Number == 0). If the component already raised its own error, that error is kept
                // and shown instead of being overwritten by this wrapper's message.
                if (((BrabevexThreadContext)(this.Thread)).Exception.Number == 0)
                {
                    ((BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
				
                // The error is shown in both cases, whether the component recorded it or the Raise
                // above did. The exception is then swallowed, so the framework caller sees a
                // normal return.
                this.Thread.Presentation.ShowException();
            }
        }
        
        // <summary>
        // This routine provokes the recreation of a row of component "dgFiltroAdiantamento" (Brabevex.Client.Component.Visual.Dimensional.DimensionalGrid)
        // ("Detalhar Adiantamento").
        // </summary>
        // <param name="objRow">(System.Data.DataRow) contains the row values.</param>
        // <param name="rowIndex">Contains the index of the row being mounted (starts in 0).</param>
        // <param name="modified">Return if the row returned by RMDataBroker contains modified values.</param>
        [ESTFunctionAttribute("dgFiltroAdiantamento", FunctionType.MountRow, 3254)]
        public ListViewItem dgFiltroAdiantamento_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            // Declaration of the object return in the function.
            ListViewItem returnValue = null;
            
            // Both locals start at defaults only so they are definitely assigned. MountRowPre
            // supplies their real values through its out parameters.
            TELOSOBJECT_EVENT_TYPE brabevexEventType = default(TELOSOBJECT_EVENT_TYPE);
            // parameters starts as null and is filled by MountRowPre. The same instance then goes
            // on to MountRow, so the pre step decides the row's parameters.
            Brabevex.Collections.BrabevexHashTable parameters = null;
            try
            {
                // modified is passed by reference, so the pre step can change the flag the
                // framework reads after the row is mounted.
                this.componDgFiltroAdiantamento.MountRowPre(objRow, out brabevexEventType, out parameters, ref modified);
                
                // Here starts the mount of the DimensionalGrid row.
                returnValue = this.componDgFiltroAdiantamento.MountRow(objRow, brabevexEventType, parameters, rowIndex);
                
                // MountRowPos gets the exact item built by MountRow. It runs even when MountRow
                // returned null, since there is no check between the two calls.
                this.componDgFiltroAdiantamento.MountRowPos(returnValue);
            }
            catch (System.Exception exception)
            {
                if (((BrabevexThreadContext)(this.Thread)).Exception.Number == 0)
                {
                    ((BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
				
                this.Thread.Presentation.ShowException();
            }

            // Worked cases: if MountRowPre or MountRow throws, returnValue is still null and null
            // is returned. If only MountRowPos throws, the item has already been assigned and is
            // still returned after the error is shown.
            return returnValue;
        }
        
        // This routine provokes the recreation of the component "dgFiltroCDComplementarReceb" (Brabevex.Client.Component.Visual.Dimensional.DimensionalGrid)
        // ("Selecionar Lançamentos Complementares").
        // </summary>
        // <param name="refreshing">(System.Boolean) Informs if the DimensionalGrid content is being renewed by the developer.</param>
        // <param name="hasModifiedRows">(System.Boolean) Inform whether the DimensionalGrid has modified rows.</param>
        [ESTFunctionAttribute("dgFiltroCDComplementarReceb", FunctionType.Fill, 3255)]
        public void dgFiltroCDComplementarReceb_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            // Declaration of color to accomplish the inherited row.
            System.Drawing.Color colorToSet = default(System.Drawing.Color);
            
            // colorToSet starts as default(Color), which is Color.Empty. FillPre overwrites it
            // through its out parameter before Fill uses it.
            try
            {
                // The pre step gets the refreshing flag and hands back the color that Fill
                // applies.
                this.componDgFiltroCDComplementarReceb.FillPre(refreshing, out colorToSet);
                
                // hasModifiedRows is passed by reference, so whether the grid has modified rows is
                // reported back to the framework caller.
                this.componDgFiltroCDComplementarReceb.Fill(refreshing, colorToSet, ref hasModifiedRows);
                
                // FillPos runs only when Fill finished without an exception.
                this.componDgFiltroCDComplementarReceb.FillPos(refreshing);
            }
            catch (System.Exception exception)
            {
                // Same rule as the other callbacks: an error the component already recorded takes
                // priority over the generic Unexpected one.
                if (((BrabevexThreadContext)(this.Thread)).Exception.Number == 0)
                {
                    ((BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
				
                // The error is shown and swallowed, and hasModifiedRows keeps whatever value it
                // had at the moment of the failure.
                this.Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// MountColumns callback for dgFiltroCDComplementarReceb, number 3256. It follows the same
        /// Pre, MountColumns, Pos order as the other grids.
        /// </summary>
        [ESTFunctionAttribute("dgFiltroCDComplementarReceb", FunctionType.MountColumns, 3256)]
        public void dgFiltroCDComplementarReceb_MountColumns(ref bool hasAppCols)
        {
            // One try covers all three steps, so a failure in any of them stops the remaining
            // ones.
            try
            {
                // Prepares componDgFiltroCDComplementarReceb before its columns are built.
                this.componDgFiltroCDComplementarReceb.MountColumnsPre();
            
                // The application-columns flag goes by reference to the component and comes back
                // to the caller.
                this.componDgFiltroCDComplementarReceb.MountColumns(ref hasAppCols);
                
                // Runs after the columns exist.
                this.componDgFiltroCDComplementarReceb.MountColumnsPos();
            }
            catch (System.Exception exception)
            {
                // A new error is raised only if the context's error number is still zero.
                if (((BrabevexThreadContext)(this.Thread)).Exception.Number == 0)
                {
                    ((BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
				
                // The exception does not escape; the framework sees a normal return after the
                // message is shown.
                this.Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// MountRow callback for dgFiltroCDComplementarReceb, number 3257. It returns the
        /// ListViewItem built for objRow at rowIndex, or null on failure.
        /// </summary>
        [ESTFunctionAttribute("dgFiltroCDComplementarReceb", FunctionType.MountRow, 3257)]
        public ListViewItem dgFiltroCDComplementarReceb_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            // Declaration of the object return in the function.
            ListViewItem returnValue = null;
            
            // Filled in by MountRowPre and then forwarded unchanged to MountRow.
            TELOSOBJECT_EVENT_TYPE brabevexEventType = default(TELOSOBJECT_EVENT_TYPE);
            // Null until MountRowPre assigns it through its out parameter.
            Brabevex.Collections.BrabevexHashTable parameters = null;
            try
            {
                // The row data and the modified flag pass through the pre step first, so it can
                // set the event type and parameters used to build the row.
                this.componDgFiltroCDComplementarReceb.MountRowPre(objRow, out brabevexEventType, out parameters, ref modified);
                
                // Here starts the mount of the DimensionalGrid row.
                returnValue = this.componDgFiltroCDComplementarReceb.MountRow(objRow, brabevexEventType, parameters, rowIndex);
                
                // The post step receives the built item, which may be null.
                this.componDgFiltroCDComplementarReceb.MountRowPos(returnValue);
            }
            catch (System.Exception exception)
            {
                // An error the component already recorded is kept; otherwise the caught exception
                // is wrapped as Unexpected.
                if (((BrabevexThreadContext)(this.Thread)).Exception.Number == 0)
                {
                    ((BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
				
                // The error is displayed here instead of being thrown to the caller.
                this.Thread.Presentation.ShowException();
            }
            
            // Null when the failure came before or inside MountRow; the built item when only
            // MountRowPos failed.
            return returnValue;
        }
        
        // <summary>
        // This routine provokes the recreation of the component "dgFiltroDocBaixa" (Brabevex.Client.Component.Visual.Dimensional.DimensionalGrid)
        // ("Selecionar Baixas do Documento").
        // </summary>
        // <param name="refreshing">(System.Boolean) Informs if the DimensionalGrid content is being renewed by the developer.</param>
        // <param name="hasModifiedRows">(System.Boolean) Inform whether the DimensionalGrid has modified rows.</param>
        [ESTFunctionAttribute("dgFiltroDocBaixa", FunctionType.Fill, 3258)]
        public void dgFiltroDocBaixa_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            // Declaration of color to accomplish the inherited row.
            System.Drawing.Color colorToSet = default(System.Drawing.Color);
            
            // All three fill steps share this try, so one failure stops the rest for
            // dgFiltroDocBaixa.
            try
            {
                // FillPre supplies the row color for this grid; without it Fill would get
                // Color.Empty.
                this.componDgFiltroDocBaixa.FillPre(refreshing, out colorToSet);
                
                // Fill gets the refreshing flag, the color from FillPre and the modified-rows flag
                // by reference.
                this.componDgFiltroDocBaixa.Fill(refreshing, colorToSet, ref hasModifiedRows);
                
                // Post-fill step that runs only after a successful Fill.
                this.componDgFiltroDocBaixa.FillPos(refreshing);
            }
            catch (System.Exception exception)
            {
                // Only an empty error slot gets the generic Unexpected error.
                if (((BrabevexThreadContext)(this.Thread)).Exception.Number == 0)
                {
                    ((BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
				
                // The pending error is shown, and the method then returns normally.
                this.Thread.Presentation.ShowException();
            }
        }
        
        // This routine provokes the recreation of the component "dgFiltroDocBaixa" (Brabevex.Client.Component.Visual.Dimensional.DimensionalGrid)
        // ("Selecionar Baixas do Documento")..
        // </summary>
        // <param name="hasAppCols">Informs the existence of application columns. </param>
        [ESTFunctionAttribute("dgFiltroDocBaixa", FunctionType.MountColumns, 3259)]
        public void dgFiltroDocBaixa_MountColumns(ref bool hasAppCols)
        {
            // Column build for dgFiltroDocBaixa runs as one guarded sequence.
            try
            {
                // Must precede MountColumns for this component.
                this.componDgFiltroDocBaixa.MountColumnsPre();

                // The component sets hasAppCols, which is seen by the caller.
                this.componDgFiltroDocBaixa.MountColumns(ref hasAppCols);
                
                // Post step after the columns are built.
                this.componDgFiltroDocBaixa.MountColumnsPos();
            }
            catch (System.Exception exception)
            {
                // Keeps an error that is already recorded, so the more specific message wins.
                if (((BrabevexThreadContext)(this.Thread)).Exception.Number == 0)
                {
                    ((BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
				
                // The message is shown and the exception stops here.
                this.Thread.Presentation.ShowException();
            }
        }
        
        // <summary>
        // This routine provokes the recreation of a row of component "dgFiltroDocBaixa" (Brabevex.Client.Component.Visual.Dimensional.DimensionalGrid)
        // ("Selecionar Baixas do Documento").
        // </summary>
        // <param name="objRow">(System.Data.DataRow) contains the row values.</param>
        // <param name="rowIndex">Contains the index of the row being mounted (starts in 0).</param>
        // <param name="modified">Return if the row returned by RMDataBroker contains modified values.</param>
        [ESTFunctionAttribute("dgFiltroDocBaixa", FunctionType.MountRow, 3260)]
        public ListViewItem dgFiltroDocBaixa_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            // Declaration of the object return in the function.
            ListViewItem returnValue = null;
            
            // Default event type, replaced by MountRowPre's out value.
            TELOSOBJECT_EVENT_TYPE brabevexEventType = default(TELOSOBJECT_EVENT_TYPE);
            // Set by MountRowPre before MountRow reads it.
            Brabevex.Collections.BrabevexHashTable parameters = null;
            // A failure in any of the three row steps is handled by the single catch below.
            try
            {
                // Pre step for dgFiltroDocBaixa rows; it can also change the modified flag the
                // caller receives.
                this.componDgFiltroDocBaixa.MountRowPre(objRow, out brabevexEventType, out parameters, ref modified);
                
                // Here starts the mount of the DimensionalGrid row.
                returnValue = this.componDgFiltroDocBaixa.MountRow(objRow, brabevexEventType, parameters, rowIndex);
                
                // Runs on the item just built, with no null check before it.
                this.componDgFiltroDocBaixa.MountRowPos(returnValue);
            }
            catch (System.Exception exception)
            {
                // Same guard as elsewhere: a new Unexpected error only when Number is zero.
                if (((BrabevexThreadContext)(this.Thread)).Exception.Number == 0)
                {
                    ((BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
				
                // The error is shown and the method falls through to the return.
                this.Thread.Presentation.ShowException();
            }
            
            // Null if the row could not be built.
            return returnValue;
        }
        
        // </summary>
        // <param name="refreshing">(System.Boolean) Informs if the DimensionalGrid content is being renewed by the developer.</param>
        // <param name="hasModifiedRows">(System.Boolean) Inform whether the DimensionalGrid has modified rows.</param>
        [ESTFunctionAttribute("dgFiltroDocumento", FunctionType.Fill, 3261)]
        public void dgFiltroDocumento_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            // Declaration of color to accomplish the inherited row.
            System.Drawing.Color colorToSet = default(System.Drawing.Color);
            
            // Fill sequence for dgFiltroDocumento; all steps share one handler.
            try
            {
                // Gets the color from the pre step through an out parameter.
                this.componDgFiltroDocumento.FillPre(refreshing, out colorToSet);
                
                // Builds the grid content with that color and reports modified rows back by
                // reference.
                this.componDgFiltroDocumento.Fill(refreshing, colorToSet, ref hasModifiedRows);
                
                // Post step, reached only if Fill did not throw.
                this.componDgFiltroDocumento.FillPos(refreshing);
            }
            catch (System.Exception exception)
            {
                // Uses the component's own error if it raised one.
                if (((BrabevexThreadContext)(this.Thread)).Exception.Number == 0)
                {
                    ((BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
				
                // The exception is shown and not rethrown.
                this.Thread.Presentation.ShowException();
            }
        }
        
        // This routine provokes the recreation of the component "dgFiltroDocumento" (Brabevex.Client.Component.Visual.Dimensional.DimensionalGrid)
        // ("Selecionar Documentos Baixados").
        // </summary>
        // <param name="hasAppCols">Informs the existence of application columns. </param>
        [ESTFunctionAttribute("dgFiltroDocumento", FunctionType.MountColumns, 3262)]
        public void dgFiltroDocumento_MountColumns(ref bool hasAppCols)
        {
            // Column build for dgFiltroDocumento in the usual three steps.
            try
            {
                // Pre step for this component's columns.
                this.componDgFiltroDocumento.MountColumnsPre();

                // hasAppCols comes back to the caller from the component.
                this.componDgFiltroDocumento.MountColumns(ref hasAppCols);
                
                // Runs after the columns are built.
                this.componDgFiltroDocumento.MountColumnsPos();
            }
            catch (System.Exception exception)
            {
                // A new error is recorded only when none is pending.
                if (((BrabevexThreadContext)(this.Thread)).Exception.Number == 0)
                {
                    ((BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
				
                // The error is shown and the callback returns normally.
                this.Thread.Presentation.ShowException();
            }
        }
        
        // <summary>
        // This routine provokes the recreation of a row of component "dgFiltroDocumento" (Brabevex.Client.Component.Visual.Dimensional.DimensionalGrid)
        // ("Selecionar Documentos Baixados").
        // </summary>
        // <param name="objRow">(System.Data.DataRow) contains the row values.</param>
        // <param name="rowIndex">Contains the index of the row being mounted (starts in 0).</param>
        // <param name="modified">Return if the row returned by RMDataBroker contains modified values.</param>
        [ESTFunctionAttribute("dgFiltroDocumento", FunctionType.MountRow, 3263)]
        public ListViewItem dgFiltroDocumento_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            // Declaration of the object return in the function.
            ListViewItem returnValue = null;
            
            // Placeholder until MountRowPre assigns the event type.
            TELOSOBJECT_EVENT_TYPE brabevexEventType = default(TELOSOBJECT_EVENT_TYPE);
            // Null until MountRowPre sets it.
            Brabevex.Collections.BrabevexHashTable parameters = null;
            // The three row steps for dgFiltroDocumento share this handler.
            try
            {
                // The pre step gets the source row and can update modified before the row is
                // built.
                this.componDgFiltroDocumento.MountRowPre(objRow, out brabevexEventType, out parameters, ref modified);
                
                // Here starts the mount of the DimensionalGrid row.
                returnValue = this.componDgFiltroDocumento.MountRow(objRow, brabevexEventType, parameters, rowIndex);
                
                // The post step works on the item MountRow returned.
                this.componDgFiltroDocumento.MountRowPos(returnValue);
            }
            catch (System.Exception exception)
            {
                // An error the component raised keeps priority over the generic wrapper.
                if (((BrabevexThreadContext)(this.Thread)).Exception.Number == 0)
                {
                    ((BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
				
                // The error is displayed here; nothing is rethrown.
                this.Thread.Presentation.ShowException();
            }
            
            // Null on an early failure, otherwise the built item.
            return returnValue;
        }
        
        // </summary>
        // <param name="refreshing">(System.Boolean) Informs if the DimensionalGrid content is being renewed by the developer.</param>
        // <param name="hasModifiedRows">(System.Boolean) Inform whether the DimensionalGrid has modified rows.</param>
        [ESTFunctionAttribute("dgFiltroRecebimentoReceber", FunctionType.Fill, 3264)]
        public void dgFiltroRecebimentoReceber_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            // Declaration of color to accomplish the inherited row.
            System.Drawing.Color colorToSet = default(System.Drawing.Color);
            
            // Fill for dgFiltroRecebimentoReceber: pre step, fill, then post step.
            try
            {
                // Supplies the color through an out parameter before filling.
                this.componDgFiltroRecebimentoReceber.FillPre(refreshing, out colorToSet);
                
                // Modified-row state is reported back through hasModifiedRows.
                this.componDgFiltroRecebimentoReceber.Fill(refreshing, colorToSet, ref hasModifiedRows);
                
                // Skipped if Fill threw.
                this.componDgFiltroRecebimentoReceber.FillPos(refreshing);
            }
            catch (System.Exception exception)
            {
                // Checks whether an error is already recorded before raising a generic one.
                if (((BrabevexThreadContext)(this.Thread)).Exception.Number == 0)
                {
                    ((BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
				
                // Shows the pending error and returns normally.
                this.Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// MountColumns callback for dgFiltroRecebimentoReceber, number 3265, with the same
        /// three-step order as the other grids.
        /// </summary>
        [ESTFunctionAttribute("dgFiltroRecebimentoReceber", FunctionType.MountColumns, 3265)]
        public void dgFiltroRecebimentoReceber_MountColumns(ref bool hasAppCols)
        {
            // One handler covers all three column steps.
            try
            {
                // Runs before the columns are built.
                this.componDgFiltroRecebimentoReceber.MountColumnsPre();

                // Fills in hasAppCols for the caller.
                this.componDgFiltroRecebimentoReceber.MountColumns(ref hasAppCols);
                
                // Runs once the columns are in place.
                this.componDgFiltroRecebimentoReceber.MountColumnsPos();
            }
            catch (System.Exception exception)
            {
                // An already recorded error is not replaced.
                if (((BrabevexThreadContext)(this.Thread)).Exception.Number == 0)
                {
                    ((BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
				
                // The error is displayed and not rethrown.
                this.Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// MountRow callback for dgFiltroRecebimentoReceber, number 3266. It returns the row's
        /// ListViewItem or null.
        /// </summary>
        [ESTFunctionAttribute("dgFiltroRecebimentoReceber", FunctionType.MountRow, 3266)]
        public ListViewItem dgFiltroRecebimentoReceber_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            // Declaration of the object return in the function.
            ListViewItem returnValue = null;
            
            // Default event type, overwritten by MountRowPre.
            TELOSOBJECT_EVENT_TYPE brabevexEventType = default(TELOSOBJECT_EVENT_TYPE);
            // Assigned by MountRowPre and reused by MountRow.
            Brabevex.Collections.BrabevexHashTable parameters = null;
            // Guarded row sequence for this grid.
            try
            {
                // Sets the event type, the parameters and possibly the modified flag for this row.
                this.componDgFiltroRecebimentoReceber.MountRowPre(objRow, out brabevexEventType, out parameters, ref modified);
                
                // Here starts the mount of the DimensionalGrid row.
                returnValue = this.componDgFiltroRecebimentoReceber.MountRow(objRow, brabevexEventType, parameters, rowIndex);
                
                // The post step gets the built item, which may be null.
                this.componDgFiltroRecebimentoReceber.MountRowPos(returnValue);
            }
            catch (System.Exception exception)
            {
                // A generic error is raised only when the context has none.
                if (((BrabevexThreadContext)(this.Thread)).Exception.Number == 0)
                {
                    ((BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
				
                // The error is shown and execution continues to the return.
                this.Thread.Presentation.ShowException();
            }
            
            // Null when the build never finished.
            return returnValue;
        }
        
        // </summary>
        // <param name="refreshing">(System.Boolean) Informs if the DimensionalGrid content is being renewed by the developer.</param>
        // <param name="hasModifiedRows">(System.Boolean) Inform whether the DimensionalGrid has modified rows.</param>
        [ESTFunctionAttribute("dgFiltroTipoRecebimentoDoc", FunctionType.Fill, 3267)]
        public void dgFiltroTipoRecebimentoDoc_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            // Declaration of color to accomplish the inherited row.
            System.Drawing.Color colorToSet = default(System.Drawing.Color);
            
            // Fill for dgFiltroTipoRecebimentoDoc, guarded as a single unit.
            try
            {
                // The row color comes from the pre step.
                this.componDgFiltroTipoRecebimentoDoc.FillPre(refreshing, out colorToSet);

                // Fills the grid and passes the modified-rows flag back to the caller.
                this.componDgFiltroTipoRecebimentoDoc.Fill(refreshing, colorToSet, ref hasModifiedRows);
                
                // Post-fill step, reached only when Fill succeeded.
                this.componDgFiltroTipoRecebimentoDoc.FillPos(refreshing);
            }
            catch (System.Exception exception)
            {
                // Keeps an existing error number and message.
                if (((BrabevexThreadContext)(this.Thread)).Exception.Number == 0)
                {
                    ((BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
				
                // Shows the error and swallows the exception.
                this.Thread.Presentation.ShowException();
            }
        }
        
        // This routine provokes the recreation of the component "dgFiltroTipoRecebimentoDoc" (Brabevex.Client.Component.Visual.Dimensional.DimensionalGrid)
        // ("Selecionar Tipos de Recebimentos (Documentos)").
        // </summary>
        // <param name="hasAppCols">Informs the existence of application columns. </param>
        [ESTFunctionAttribute("dgFiltroTipoRecebimentoDoc", FunctionType.MountColumns, 3268)]
        public void dgFiltroTipoRecebimentoDoc_MountColumns(ref bool hasAppCols)
        {
            // Three-step column build for dgFiltroTipoRecebimentoDoc.
            try
            {
                // Pre step for the columns.
                this.componDgFiltroTipoRecebimentoDoc.MountColumnsPre();

                // The component decides hasAppCols.
                this.componDgFiltroTipoRecebimentoDoc.MountColumns(ref hasAppCols);
                
                // Post step after the build.
                this.componDgFiltroTipoRecebimentoDoc.MountColumnsPos();
            }
            catch (System.Exception exception)
            {
                // A new Unexpected error is raised only if Number is zero.
                if (((BrabevexThreadContext)(this.Thread)).Exception.Number == 0)
                {
                    ((BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
				
                // The error is displayed; the caller is not interrupted.
                this.Thread.Presentation.ShowException();
            }
        }
        
        // <summary>
        // This routine provokes the recreation of a row of component "dgFiltroTipoRecebimentoDoc" (Brabevex.Client.Component.Visual.Dimensional.DimensionalGrid)
        // ("Selecionar Tipos de Recebimentos (Documentos)").
        // </summary>
        // <param name="objRow">(System.Data.DataRow) contains the row values.</param>
        // <param name="rowIndex">Contains the index of the row being mounted (starts in 0).</param>
        // <param name="modified">Return if the row returned by RMDataBroker contains modified values.</param>
        [ESTFunctionAttribute("dgFiltroTipoRecebimentoDoc", FunctionType.MountRow, 3269)]
        public ListViewItem dgFiltroTipoRecebimentoDoc_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            // Declaration of the object return in the function.
            ListViewItem returnValue = null;
            
            // Replaced by the event type that MountRowPre returns.
            TELOSOBJECT_EVENT_TYPE brabevexEventType = default(TELOSOBJECT_EVENT_TYPE);
            // Set by MountRowPre.
            Brabevex.Collections.BrabevexHashTable parameters = null;
            // Guarded row build for dgFiltroTipoRecebimentoDoc.
            try
            {
                // The pre step prepares the event type and parameters and may change modified.
                this.componDgFiltroTipoRecebimentoDoc.MountRowPre(objRow, out brabevexEventType, out parameters, ref modified);
                
                // Here starts the mount of the DimensionalGrid row.
                returnValue = this.componDgFiltroTipoRecebimentoDoc.MountRow(objRow, brabevexEventType, parameters, rowIndex);
                
                // The post step gets MountRow's result unchecked.
                this.componDgFiltroTipoRecebimentoDoc.MountRowPos(returnValue);
            }
            catch (System.Exception exception)
            {
                // A pending component error wins over the generic one.
                if (((BrabevexThreadContext)(this.Thread)).Exception.Number == 0)
                {
                    ((BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
				
                // Shown here instead of being thrown to the caller.
                this.Thread.Presentation.ShowException();
            }
            
            // Null if the item was never assigned.
            return returnValue;
        }
        
        // </summary>
        // <param name="refreshing">(System.Boolean) Informs if the DimensionalGrid content is being renewed by the developer.</param>
        // <param name="hasModifiedRows">(System.Boolean) Inform whether the DimensionalGrid has modified rows.</param>
        [ESTFunctionAttribute("dgFiltroTipoRecebimentoRecebimento", FunctionType.Fill, 3270)]
        public void dgFiltroTipoRecebimentoRecebimento_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            // Declaration of color to accomplish the inherited row.
            System.Drawing.Color colorToSet = default(System.Drawing.Color);
            
            // Fill for dgFiltroTipoRecebimentoRecebimento, run as one guarded sequence.
            try
            {
                // Gets the row color through an out parameter.
                this.componDgFiltroTipoRecebimentoRecebimento.FillPre(refreshing, out colorToSet);

                // Fills the grid and reports modified rows by reference.
                this.componDgFiltroTipoRecebimentoRecebimento.Fill(refreshing, colorToSet, ref hasModifiedRows);
                
                // Runs only when Fill returned normally.
                this.componDgFiltroTipoRecebimentoRecebimento.FillPos(refreshing);
            }
            catch (System.Exception exception)
            {
                // An error already in the context is preserved.
                if (((BrabevexThreadContext)(this.Thread)).Exception.Number == 0)
                {
                    ((BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
				
                // Shows the error; the method then returns normally.
                this.Thread.Presentation.ShowException();
            }
        }
        
        // This routine provokes the recreation of the component "dgFiltroTipoRecebimentoRecebimento" (Brabevex.Client.Component.Visual.Dimensional.DimensionalGrid)
        // ("Selecionar Tipos de Recebimentos (Recebimentos)").
        // </summary>
        // <param name="hasAppCols">Informs the existence of application columns. </param>
        [ESTFunctionAttribute("dgFiltroTipoRecebimentoRecebimento", FunctionType.MountColumns, 3271)]
        public void dgFiltroTipoRecebimentoRecebimento_MountColumns(ref bool hasAppCols)
        {
            // Column build for dgFiltroTipoRecebimentoRecebimento.
            try
            {
                // Pre step, called first.
                this.componDgFiltroTipoRecebimentoRecebimento.MountColumnsPre();
            
                // hasAppCols is set by the component and read by the caller.
                this.componDgFiltroTipoRecebimentoRecebimento.MountColumns(ref hasAppCols);
                
                // Post step after the columns are built.
                this.componDgFiltroTipoRecebimentoRecebimento.MountColumnsPos();
            }
            catch (System.Exception exception)
            {
                // A generic error is raised only when the slot is empty.
                if (((BrabevexThreadContext)(this.Thread)).Exception.Number == 0)
                {
                    ((BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
				
                // The message is shown and the exception is swallowed.
                this.Thread.Presentation.ShowException();
            }
        }
        
        // <summary>
        // This routine provokes the recreation of a row of component "dgFiltroTipoRecebimentoRecebimento" (Brabevex.Client.Component.Visual.Dimensional.DimensionalGrid)
        // ("Selecionar Tipos de Recebimentos (Recebimentos)").
        // </summary>
        // <param name="objRow">(System.Data.DataRow) contains the row values.</param>
        // <param name="rowIndex">Contains the index of the row being mounted (starts in 0).</param>
        // <param name="modified">Return if the row returned by RMDataBroker contains modified values.</param>
        [ESTFunctionAttribute("dgFiltroTipoRecebimentoRecebimento", FunctionType.MountRow, 3272)]
        public ListViewItem dgFiltroTipoRecebimentoRecebimento_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            // Declaration of the object return in the function.
            ListViewItem returnValue = null;
            
            // Overwritten by MountRowPre.
            TELOSOBJECT_EVENT_TYPE brabevexEventType = default(TELOSOBJECT_EVENT_TYPE);
            // Filled by MountRowPre and passed to MountRow.
            Brabevex.Collections.BrabevexHashTable parameters = null;
            // Guarded row build for the last grid in this file.
            try
            {
                // Pre step for this grid's rows; it can also change modified.
                this.componDgFiltroTipoRecebimentoRecebimento.MountRowPre(objRow, out brabevexEventType, out parameters, ref modified);
                
                // Here starts the mount of the DimensionalGrid row.
                returnValue = this.componDgFiltroTipoRecebimentoRecebimento.MountRow(objRow, brabevexEventType, parameters, rowIndex);
                
                // The post step gets the possibly null item.
                this.componDgFiltroTipoRecebimentoRecebimento.MountRowPos(returnValue);
            }
            catch (System.Exception exception)
            {
                // A component-raised error keeps priority.
                if (((BrabevexThreadContext)(this.Thread)).Exception.Number == 0)
                {
                    ((BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
				
                // Displays the error; nothing propagates.
                this.Thread.Presentation.ShowException();
            }
            
            // Null when building failed before the assignment.
            return returnValue;
        }
        
        // This routine provokes the recreation of the BRABEVEXForm attributes.
        [RequiredByDesignerAttribute()]
        [ESTFunctionAttribute("this", FunctionType.Fill, 3252)]
        public void brabevexObject_Fill(bool refreshing)
        {
            // Fills the form object itself rather than a grid: FillObjectPre, FillObject and
            // FillObjectPos on componBrabevexFrm, with refreshing forwarded to each and no values
            // sent back.
            try
            {
                this.componBrabevexFrm.FillObjectPre(refreshing);
                
                this.componBrabevexFrm.FillObject(refreshing);
                
                this.componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (System.Exception exception)
            {
                // Same error rule as the grid callbacks: a new Unexpected error only when no error
                // number is set.
                if (((BrabevexThreadContext)(this.Thread)).Exception.Number == 0)
                {
                    ((BrabevexThreadContext)(this.Thread)).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
				
                // The error is shown and the framework caller sees a normal return.
                this.Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// Calls the advance-retrieval operation with no arguments and returns its DataSet to the
        /// caller, who then owns it.
        /// </summary>
        private DataSet RecuperarAdiantamentos()
        {
            // No entries are added, so the operation receives an empty parameter set.
            Brabevex.Collections.BrabevexHashTable parametros = new Brabevex.Collections.BrabevexHashTable(1);
            DataSet parameters;
            DataSet ds;
            // RMDataBroker turns the hashtable into the DataSet form that ProcessOperation takes.
            parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametros);
            // The operation is chosen only by this string, so a change to the name selects a
            // different operation.
            ds = this.componBrabevexFrm.ProcessOperation("RecuperarAdiantamentos494", parameters);
            // Both parameter objects are disposed after the call, but the result ds is not. There
            // is no try/finally, so if ProcessOperation throws, these lines are skipped.
            parametros.Dispose();
            parametros = null;
            parameters.Dispose();
            parameters = null;
            return ds;
        }
        
        /// <summary>
        /// Sends Valor and TipoCDComplementar, each stored under its own parameter name, and
        /// returns the resulting DataSet.
        /// </summary>
        private DataSet RecuperarCDComplementar(int TipoCDComplementar, decimal Valor)
        {
            // Two entries follow; the keys are the names the operation reads, so renaming a key
            // changes what it receives.
            Brabevex.Collections.BrabevexHashTable parametros = new Brabevex.Collections.BrabevexHashTable(2);
            parametros["Valor"] = Valor;
            parametros["TipoCDComplementar"] = TipoCDComplementar;
            DataSet parameters;
            DataSet ds;
            parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametros);
            // Runs the complementary-entries operation with the mounted parameters.
            ds = this.componBrabevexFrm.ProcessOperation("RecuperarCDComplementar314", parameters);
            // The parameter objects are released here; the returned DataSet is left to the caller.
            parametros.Dispose();
            parametros = null;
            parameters.Dispose();
            parameters = null;
            return ds;
        }
        
        /// <summary>
        /// Eleven arguments map one to one onto eleven keys of the same name. Dates go as DateTime
        /// values, and the id lists and consolidation choice go as plain strings.
        /// </summary>
        private DataSet RecuperarDocumentosBaixa(string NumeroDoc, int Agente, string DataBase, System.DateTime DataInicial, System.DateTime DataFinal, string Obs, decimal ValorTotalRecebido, string IdsTiposRecebimentos, string idsRecebimentos, string idsDocumentosReceber, string consolidacao)
        {
            // The insertion order below does not matter for lookup; only each key's spelling does.
            Brabevex.Collections.BrabevexHashTable parametros = new Brabevex.Collections.BrabevexHashTable(11);
            parametros["DataInicial"] = DataInicial;
            parametros["idsRecebimentos"] = idsRecebimentos;
            parametros["idsDocumentosReceber"] = idsDocumentosReceber;
            parametros["Agente"] = Agente;
            parametros["consolidacao"] = consolidacao;
            parametros["DataFinal"] = DataFinal;
            parametros["ValorTotalRecebido"] = ValorTotalRecebido;
            parametros["IdsTiposRecebimentos"] = IdsTiposRecebimentos;
            parametros["Obs"] = Obs;
            parametros["DataBase"] = DataBase;
            parametros["NumeroDoc"] = NumeroDoc;
            DataSet parameters;
            DataSet ds;
            parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametros);
            // Runs the document-write-off retrieval operation and keeps its DataSet as the result.
            ds = this.componBrabevexFrm.ProcessOperation("RecuperarDocumentosBaixa319", parameters);
            // Cleanup runs only on success, because nothing catches a failure from the call above.
            parametros.Dispose();
            parametros = null;
            parameters.Dispose();
            parameters = null;
            return ds;
        }
        
        /// <summary>
        /// The widest query here: 24 arguments, each stored under its own parameter name, covering
        /// customer, agents, dates, amounts, treatment choices, id lists, nature, cost centre and
        /// series.
        /// </summary>
        private DataSet RecuperarDocumentosReceber(int cliente, string NumeroDocumento, int tipoDocumento, int agenteRecebedor, int agenteComercial, string DataBase, System.DateTime DataInicial, System.DateTime DataFinal, decimal ValorDocumento, string TratamentoPrevisao, string TratamentoAdiantamento, string TratamentoRecebimento, string TratamentoRenegociacao, string ObsComplementar, string IdsRecebimentos, string idsTiposRecebimentos, string idsDocumentosBaixa, int idNatureza, int idCentro, string consolidacao, string NumeroDocBaixa, string Serie, System.DateTime DataOcorrencia, System.DateTime DataOcorrenciaFinal)
        {
            // Exactly 24 keys are set below, one per method argument.
            Brabevex.Collections.BrabevexHashTable parametros = new Brabevex.Collections.BrabevexHashTable(24);
            parametros["ValorDocumento"] = ValorDocumento;
            parametros["cliente"] = cliente;
            parametros["TratamentoAdiantamento"] = TratamentoAdiantamento;
            parametros["DataOcorrencia"] = DataOcorrencia;
            parametros["DataFinal"] = DataFinal;
            parametros["DataInicial"] = DataInicial;
            parametros["Serie"] = Serie;
            parametros["NumeroDocBaixa"] = NumeroDocBaixa;
            parametros["idsDocumentosBaixa"] = idsDocumentosBaixa;
            parametros["ObsComplementar"] = ObsComplementar;
            parametros["NumeroDocumento"] = NumeroDocumento;
            parametros["IdsRecebimentos"] = IdsRecebimentos;
            parametros["consolidacao"] = consolidacao;
            parametros["TratamentoRenegociacao"] = TratamentoRenegociacao;
            parametros["tipoDocumento"] = tipoDocumento;
            parametros["agenteComercial"] = agenteComercial;
            parametros["agenteRecebedor"] = agenteRecebedor;
            parametros["idsTiposRecebimentos"] = idsTiposRecebimentos;
            parametros["idCentro"] = idCentro;
            parametros["TratamentoPrevisao"] = TratamentoPrevisao;
            parametros["idNatureza"] = idNatureza;
            parametros["TratamentoRecebimento"] = TratamentoRecebimento;
            parametros["DataOcorrenciaFinal"] = DataOcorrenciaFinal;
            parametros["DataBase"] = DataBase;
            DataSet parameters;
            DataSet ds;
            parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametros);
            // Runs the receivable-documents operation and returns its DataSet unchanged.
            ds = this.componBrabevexFrm.ProcessOperation("RecuperarDocumentosReceber317", parameters);
            // The input objects are disposed; the caller owns ds.
            parametros.Dispose();
            parametros = null;
            parameters.Dispose();
            parameters = null;
            return ds;
        }
        
        /// <summary>
        /// Seven arguments, including comma-style id strings for entries, advances, documents and
        /// write-offs, become seven keys for the receipt operation.
        /// </summary>
        private DataSet RecuperarRecebimento(decimal ValorRecebido, string Observacao, string IdsLancamentosComplementares, string idsAdiantamentos, string idsDocumentosReceber, string idsDocumentoBaixa, string consolidacao)
        {
            Brabevex.Collections.BrabevexHashTable parametros = new Brabevex.Collections.BrabevexHashTable(7);
            parametros["IdsLancamentosComplementares"] = IdsLancamentosComplementares;
            parametros["idsDocumentosReceber"] = idsDocumentosReceber;
            parametros["idsDocumentoBaixa"] = idsDocumentoBaixa;
            parametros["Observacao"] = Observacao;
            parametros["consolidacao"] = consolidacao;
            parametros["idsAdiantamentos"] = idsAdiantamentos;
            parametros["ValorRecebido"] = ValorRecebido;
            DataSet parameters;
            DataSet ds;
            parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametros);
            // Runs the receipt retrieval operation with the mounted set.
            ds = this.componBrabevexFrm.ProcessOperation("RecuperarRecebimento323", parameters);
            parametros.Dispose();
            parametros = null;
            parameters.Dispose();
            parameters = null;
            return ds;
        }
        
        /// <summary>
        /// Six filter strings for receipt types become six keys; none is checked or trimmed before
        /// sending.
        /// </summary>
        private DataSet RecuperarTiposRecebimento(string Codigo, string Descricao, string TipoOperacao, string TratamentoExportacao, string TratamentoDesconto, string TratamentoJuridico)
        {
            Brabevex.Collections.BrabevexHashTable parametros = new Brabevex.Collections.BrabevexHashTable(6);
            parametros["Descricao"] = Descricao;
            parametros["TratamentoDesconto"] = TratamentoDesconto;
            parametros["Codigo"] = Codigo;
            parametros["TratamentoJuridico"] = TratamentoJuridico;
            parametros["TipoOperacao"] = TipoOperacao;
            parametros["TratamentoExportacao"] = TratamentoExportacao;
            DataSet parameters;
            DataSet ds;
            parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametros);
            // Runs the receipt-type retrieval operation and returns its DataSet.
            ds = this.componBrabevexFrm.ProcessOperation("RecuperarTiposRecebimento316", parameters);
            parametros.Dispose();
            parametros = null;
            parameters.Dispose();
            parameters = null;
            return ds;
        }
        
        /// <summary>
        /// Unlike the other helpers, this one reduces the operation's result to a bool instead of
        /// returning the DataSet.
        /// </summary>
        private bool ValidaTipoDocumento(string pTipoDocumento)
        {
            Brabevex.Collections.BrabevexHashTable parametros = new Brabevex.Collections.BrabevexHashTable(1);
            parametros["pTipoDocumento"] = pTipoDocumento;
            DataSet parameters;
            DataSet dataSetReturned;
            bool returnExpression;
            parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametros);
            // This DataSet is read only for its returned value and is not handed to the caller.
            dataSetReturned = this.componBrabevexFrm.ProcessOperation("ValidaTipoDocumento493", parameters);
            // Convert.ToBoolean sets the meaning of the result: a null object gives false, numbers
            // give false only for 0, "True"/"False" strings parse as such, and a DBNull or other
            // unconvertible value throws. Example: a returned 1 gives true.
            returnExpression = System.Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataSetReturned));
            // Disposal runs only when the conversion above succeeded.
            parametros.Dispose();
            parametros = null;
            parameters.Dispose();
            parameters = null;
            return returnExpression;
        }
        
        /// <summary>
        /// Builds every option combo on the form. The shared builders take the target control, so
        /// one builder serves several controls, such as MontarComboConsolidacao for three of them.
        /// </summary>
        private void IniciarCombos()
        {
            // The document date-base combo comes first; the call order only decides which control
            // is filled first.
            MontarComboDataBaseDocumentoReceber();
            MontarComboTratamentoAdiantamento();
            MontarComboTratamentoPrevisao();
            MontarComboTratamentoRecebimento();
            MontarComboTratamentoRenegociacao();

            // The exportation, juridical and discount builders are called here for the document
            // receipt-type controls and again below for the receipt receipt-type controls.
            MontarComboTratamentoExportacao(this.cpoTratamentoExportacaoTipoRecebDoc);
            MontarComboTratamentoJuridico(this.cpoTratamentoJuridicoTipoRecebDoc);
            MontarComboConsolidacao(this.componConsolidacaoDocRec);
            MontarComboConsolidacao(this.componConsolidacaoDocBai);
            MontarComboConsolidacao(this.componConsolidacaoRecebs);
            MontarComboTratamentoDesconto(this.cpoTratamentoDescontoTipoRecebDoc);
            MontarComboDataBaseDocumentoBaixa();
            MontarComboTratamentoExportacao(this.cpoTratamentoExportacaoTpRecbReceb);
            MontarComboTratamentoJuridico(this.cpoTratamentoJuridicoTpRecRecebi);
            MontarComboTratamentoDesconto(this.cpoTratamentoDescontoTpRcbReceb);
        }
        
        /// <summary>
        /// Clearing first means that running this again replaces the three options instead of
        /// adding duplicates.
        /// </summary>
        private void MontarComboDataBaseDocumentoReceber()
        {
            this.cpoDataBasedoc.Items.Clear();
            // Sorted is turned off so the entries stay in the order they are added.
            this.cpoDataBasedoc.Sorted = false;
            this.cpoDataBasedoc.Items.Add("Data de Emissão");
            this.cpoDataBasedoc.Items.Add("Data de Vencimento");
            this.cpoDataBasedoc.Items.Add("Data Prevista");
            // The default text is exactly the first item added.
            this.cpoDataBasedoc.Text = "Data de Emissão";
        }
        
        private void MontarComboDataBaseDocumentoBaixa()
        {
            // Same clear-and-refill pattern for the write-off date-base combo.
            this.cpoDataBaseDocumentoBaixa.Items.Clear();
            this.cpoDataBaseDocumentoBaixa.Sorted = false;
            this.cpoDataBaseDocumentoBaixa.Items.Add("Data do Documento");
            this.cpoDataBaseDocumentoBaixa.Items.Add("Data de Recebimento");
            this.cpoDataBaseDocumentoBaixa.Items.Add("Data de Crédito");
            // Defaults to the first of the three options.
            this.cpoDataBaseDocumentoBaixa.Text = "Data do Documento";
        }
        
        private void MontarComboTratamentoPrevisao()
        {
            // Reset before refilling, so repeated calls leave exactly three items.
            this.cpoTratamentoPrevisaoDoc.Items.Clear();
            this.cpoTratamentoPrevisaoDoc.Sorted = false;
            this.cpoTratamentoPrevisaoDoc.Items.Add("Todos");
            this.cpoTratamentoPrevisaoDoc.Items.Add("Sem Previsões");
            this.cpoTratamentoPrevisaoDoc.Items.Add("Só as Previsões");
            // Starts on the first option.
            this.cpoTratamentoPrevisaoDoc.Text = "Todos";
        }
        
        private void MontarComboTratamentoAdiantamento()
        {
            // Cleared and filled with three fixed options before the default is chosen.
            this.cpoTratamentoAdiantamento.Items.Clear();
            this.cpoTratamentoAdiantamento.Sorted = false;
            this.cpoTratamentoAdiantamento.Items.Add("Todos");
            this.cpoTratamentoAdiantamento.Items.Add("Sem os Adiantamentos");
            this.cpoTratamentoAdiantamento.Items.Add("Só os Adiantamentos");
            
            // CustomValue is cast to Hashtable before lookup. If it is null this line throws
            // NullReferenceException, and if it is another type it throws InvalidCastException.
            if (((Hashtable)(((BrabevexThreadContext)(this.Thread)).CustomValue)).ContainsKey(FILTRO_ADIANTAMENTO))
            {
                // When the FILTRO_ADIANTAMENTO key is present, the combo is fixed on the
                // advances-only option and disabled, so the user cannot widen the filter.
                this.cpoTratamentoAdiantamento.Text = "Só os Adiantamentos";
                this.cpoTratamentoAdiantamento.Enabled = false; 
            }
            else
            {
                // Without the key, the default is the first option. The combo is explicitly
                // re-enabled so an earlier locked state does not persist when this runs again.
                this.cpoTratamentoAdiantamento.Text = "Todos";
                this.cpoTratamentoAdiantamento.Enabled = true;
            }
        }
        
        private void MontarComboTratamentoRecebimento()
        {
            // Cleared and refilled with the three receipt-state options, left in insertion order.
            this.cpoTratamentoRecebimento.Items.Clear();
            this.cpoTratamentoRecebimento.Sorted = false;
            this.cpoTratamentoRecebimento.Items.Add("Todos");
            this.cpoTratamentoRecebimento.Items.Add("A Receber");
            this.cpoTratamentoRecebimento.Items.Add("Recebidos");
            // Default is the first option.
            this.cpoTratamentoRecebimento.Text = "Todos";
        }
        
        private void MontarComboTratamentoRenegociacao()
        {
            // Same pattern for the renegotiation combo, with three fixed options.
            this.cpoTratamentoRenegociacaoDoc.Items.Clear();
            this.cpoTratamentoRenegociacaoDoc.Sorted = false;
            this.cpoTratamentoRenegociacaoDoc.Items.Add("Todos");
            this.cpoTratamentoRenegociacaoDoc.Items.Add("A Renegociar");
            this.cpoTratamentoRenegociacaoDoc.Items.Add("Renegociados");
            // Starts on the first option, matching the first item added.
            this.cpoTratamentoRenegociacaoDoc.Text = "Todos";
        }
    }
}
