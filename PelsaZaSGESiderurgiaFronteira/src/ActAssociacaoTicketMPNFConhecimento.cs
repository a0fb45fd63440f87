/*
 * Runs a search-and-associate action form: the user enters a date range, loads raw-material
 * tickets from the server into a checkable grid, ticks some of them, types a supplier invoice
 * number and a freight bill number, and then runs the action. The constructor builds the Windows
 * Forms controls, then binds each one to a framework component. btnRecuperar_Click sends the dates
 * through RecuperarTicketsMP, stores the returned serialized table in the hidden Hash component,
 * and EfetuarLeitura turns it into grid rows. btnBrabevexFinish_LinkClicked overwrites Hash with
 * the checked tickets from RecuperarTicketsSelecionados before the framework's Execute step. The
 * grid and form handlers wrap framework Pre, main and Pos calls in one shared exception pattern.
 */
namespace PelsaZa.SGE.Siderurgia.Fronteira
{
    using PelsaZa.OfficeManager.ControleCl;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using Brabevex;
    using Brabevex.Client;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Context;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Collections;
    using Brabevex.Event;
    using Brabevex.Reflection;

    /// <summary>
    /// Action form hosted by the framework; the explicit interface members near the end of the
    /// class only forward to the base form, so layout and dialog behavior come from
    /// FrmBrabevexAction.
    /// </summary>
    public class ActAssociacaoTicketMPNFConhecimento : FrmBrabevexAction, IFrmBrabevexAction, IFrmBrabevex, IDisposable, IFrmBrabevexNet
    {
        /// <summary>
        /// Read only by the SetComplInfo call in ConfigureComponentHandler, which passes it as the
        /// form version.
        /// </summary>
        private string FORM_VERSION = "be646d07-1a7d-4acd-8501-55471402ea10";
        /// <summary>
        /// Framework form component that owns the field components through their Container
        /// property; it is created before InitializeComponent and is disposed and set to null in
        /// Dispose.
        /// </summary>
        private BrabevexActionForm componBrabevexFrm;
        /// <summary>
        /// These component fields stay null until ConfigureComponentHandler runs as the last step
        /// of the constructor, and each one is tied to its cpo control through EKControl.
        /// </summary>
        private BrabevexText componConhecimento;
        private BrabevexDate componDataFim;
        private BrabevexDate componDataInicial;
        private BrabevexGrid componDgTickets;
        private BrabevexUserObjectColumn componDgTicketsTicket;
        private BrabevexNumColumn componDgTicketsBrabevexPKey;
        /// <summary>
        /// Holds the state shared between the load and finish steps: btnRecuperar_Click and
        /// btnBrabevexFinish_LinkClicked write it with Validate, and EfetuarLeitura reads it back
        /// through EKValue.
        /// </summary>
        private BrabevexText componHash;
        private BrabevexText componNotaFiscal;
        private BrabevexNum componBrabevexPKey;
        /// <summary>
        /// Designer container created in InitializeComponent and disposed in Dispose when it is not
        /// null.
        /// </summary>
        private IContainer components = null;
        private TextBox cpoConhecimento;
        private TextBox cpoDataFim;
        private TextBox cpoDataInicial;
        private GroupBox cpoDadosBusca;
        private TextBox cpoNotaFiscal;
        private Panel cpoBrabevexRoot;
        private Button btnRecuperar;
        private LinkLabel btnBrabevexClearCtrls;
        private LinkLabel btnBrabevexFinish;
        /// <summary>
        /// Plain ListView behind the grid component; Prepare turns on its checkboxes, and
        /// RecuperarTicketsSelecionados reads its Items directly rather than going through
        /// componDgTickets.
        /// </summary>
        private ListView dgTickets;
        private Label lblConhecimento;
        private Label lblDataFim;
        private Label lblDataInicial;
        private LinkLabel lblTickets;
        private Label lblNotaFiscal;
        /// <summary>
        /// Returned unchanged by the Resources property.
        /// </summary>
        private ResourceManager resources = new ResourceManager(typeof(ActAssociacaoTicketMPNFConhecimento));

        /// <summary>
        /// The base constructor stores the thread first, which InitializeComponent needs because it
        /// reads Thread.Presentation.ImageList for the two link labels.
        /// </summary>
        public ActAssociacaoTicketMPNFConhecimento(BrabevexThreadContext thread) : base(thread)
        {
            this.componBrabevexFrm = new BrabevexActionForm(this.Thread);
            this.InitializeComponent();
            // Replaces the design-time size with the width and height configured on the thread's
            // presentation, before the skin is applied.
            base.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            thread.Presentation.SetSkin(this);
            // Must come after InitializeComponent, because it assigns lblNotaFiscal,
            // cpoNotaFiscal, dgTickets and the other controls to components; called earlier, those
            // fields would still be null.
            this.ConfigureComponentHandler();
        }

        /// <summary>
        /// Wired to the Recuperar button's Click event in InitializeComponent; it runs the whole
        /// load step: clear the grid, query the server, store the result, fill the rows.
        /// </summary>
        public void btnRecuperar_Click(object sender, EventArgs e)
        {
            try
            {
                Utilidades.CancelarItensGrid(this.componDgTickets);
                // The grid is cleared before the query so a reload never appends to tickets from an
                // earlier range. Both dates are Required, but Convert.ToDateTime still throws here if
                // a date was never validated; the catch below reports it.
                string hash = RecuperarTicketsMP(Convert.ToDateTime(this.componDataInicial.PKValue), Convert.ToDateTime(this.componDataFim.PKValue));
                // The server result is stored in the hidden Hash field first because EfetuarLeitura
                // reads it back through componHash.EKValue rather than taking it as an argument.
                this.componHash.Validate(hash);
                // Runs only if Validate did not throw; an exception from the query or from
                // Validate skips the grid fill and goes straight to the catch block.
                this.EfetuarLeitura();
            }
            catch (Exception exception)
            {
                // ShowException displays whatever the thread context holds, so failures in the
                // query, in the conversion of the dates or in EfetuarLeitura are all reported the
                // same way.
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }


        /// <summary>
        /// Has no body here; the clear link itself is handed to componBrabevexFrm as ClearControl
        /// in ConfigureComponentHandler.
        /// </summary>
        public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Registered as componBrabevexFrm.CloseHandler, so closing through the framework runs this
        /// three-step sequence.
        /// </summary>
        public void btnBrabevexClose_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult resOper;
                bool cancelForm;
                // ClosePre produces the dialog result and the cancel flag that Close then receives
                // unchanged; ClosePos runs only if Close did not throw.
                this.componBrabevexFrm.ClosePre(out resOper, out cancelForm);
                this.componBrabevexFrm.Close(resOper, cancelForm);
                this.componBrabevexFrm.ClosePos();
            }
            catch (Exception exception)
            {
                // An exception already raised through the thread context keeps its own number;
                // only an unclassified one is wrapped with the generic code, so the message shown
                // is the most specific one available.
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Registered as componBrabevexFrm.FinishHandler; it runs ExecutePre, replaces Hash with
        /// the checked tickets, asks up to two confirmations, and only then calls Execute, shows
        /// its result and runs ExecutePos.
        /// </summary>
        public void btnBrabevexFinish_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Declared before the try block so the finally block can see it; it stays null unless
            // Execute assigns it.
            DataSet resClasset = null;
            bool flag = true;
            try
            {
                // Runs before the checked tickets are read, so an exception here leaves Hash
                // holding the loaded search result.
                this.componBrabevexFrm.ExecutePre();
                // The checked tickets replace whatever Hash held from the load step, so Execute
                // sees only the ticked rows, not the full result of the date search.
                string hash = RecuperarTicketsSelecionados();
                this.componHash.Validate(hash);
                // A blank freight bill number is allowed (Required is false); the user must
                // confirm it. Answering No returns before Execute, so nothing is associated and
                // the entered values stay on screen.
                if (this.cpoConhecimento.Text.Equals(""))
                {
                    // The answer is read only to detect No; Yes lets the flow continue to the
                    // invoice check.
                    DialogResult result = MessageBox.Show("O Campo Nota de Conhecimento não foi informado, deseja realmente não fornecê-lo?", "Atenção", MessageBoxButtons.YesNo);
                    if (result == DialogResult.No)
                    {
                        return;
                    }
                }
                
                // The same hash is validated again; the value does not change between the two
                // confirmations.
                this.componHash.Validate(hash);
                // A blank supplier invoice number also needs confirmation. Both questions can
                // appear in turn, and a No to either one cancels the whole run.
                if (this.cpoNotaFiscal.Text.Equals(""))
                {
                    DialogResult result = MessageBox.Show("O Campo Nota Fiscal não foi informado, deseja realmente não fornecê-lo?", "Atenção", MessageBoxButtons.YesNo);
                    if (result == DialogResult.No)
                    {
                        return;
                    }
                }

                // Execute runs only after both confirmations. resClasset is released in the
                // finally block whether or not it throws.
                this.componBrabevexFrm.Execute(out bool resOper, out bool cancelAction, out resClasset);
                // flag is always true here, so the execution result is always shown.
                if (flag)
                {
                    this.componBrabevexFrm.ShowExecutionResult(resOper, cancelAction, resClasset);
                }
                // Skipped if Execute or ShowExecutionResult throws, because the catch block takes
                // over from that point.
                this.componBrabevexFrm.ExecutePos();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
            finally
            {
                // The result set is disposed on every exit path, including the early returns after
                // a No answer, where it is still null.
                if (resClasset != null)
                {
                    resClasset.Dispose();
                    resClasset = null;
                }
            }
        }

        /// <summary>
        /// Has no body; no wiring to it appears in ConfigureComponentHandler.
        /// </summary>
        public void btnBrabevexHelp_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This binds each Brabevex component to its Windows Forms control by Name/SourceName. The
        /// names must match the fields the server operation expects, so renaming one breaks the
        /// data exchange silently.
        /// </summary>
        private void ConfigureComponentHandler()
        {
            // Every component is created before any is configured, because the column blocks
            // further down assign componDgTickets as their Container before the grid's own
            // properties are set.
            this.componBrabevexPKey = new BrabevexNum();
            this.componNotaFiscal = new BrabevexText();
            this.componConhecimento = new BrabevexText();
            this.componDataInicial = new BrabevexDate();
            this.componDataFim = new BrabevexDate();
            this.componDgTicketsBrabevexPKey = new BrabevexNumColumn();
            this.componDgTicketsTicket = new BrabevexUserObjectColumn();
            this.componDgTickets = new BrabevexGrid();
            this.componHash = new BrabevexText();

            // Form-level key component, hidden and not required; it has no label or edit control
            // attached.
            this.componBrabevexPKey.Name = "BrabevexPKey";
            this.componBrabevexPKey.SourceName = "BrabevexPKey";
            this.componBrabevexPKey.Container = this.componBrabevexFrm;
            this.componBrabevexPKey.Required = false;
            this.componBrabevexPKey.Visible = false;

            this.componNotaFiscal.Name = "NotaFiscal";
            this.componNotaFiscal.SourceName = "NotaFiscal";
            this.componNotaFiscal.Container = this.componBrabevexFrm;
            this.componNotaFiscal.LabelControl = this.lblNotaFiscal;
            this.componNotaFiscal.EKControl = this.cpoNotaFiscal;
            // The validating and focus handlers passed here are the cpo methods of this class,
            // which forward to the same component.
            this.componNotaFiscal.ValidatingHandler = new CancelEventHandler(this.cpoNotaFiscal_Validating);
            this.componNotaFiscal.GotFocusHandler = new EventHandler(this.cpoNotaFiscal_GotFocus);
            this.componNotaFiscal.Required = false;
            this.componNotaFiscal.Custom = true;
            // NotaFiscal and Conhecimento are free strings capped at 25 characters, the same as
            // the MaxLength of their text boxes. Change both together.
            this.componNotaFiscal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,25", "");

            this.componConhecimento.Name = "Conhecimento";
            this.componConhecimento.SourceName = "Conhecimento";
            this.componConhecimento.Container = this.componBrabevexFrm;
            this.componConhecimento.LabelControl = this.lblConhecimento;
            this.componConhecimento.EKControl = this.cpoConhecimento;
            this.componConhecimento.ValidatingHandler = new CancelEventHandler(this.cpoConhecimento_Validating);
            this.componConhecimento.GotFocusHandler = new EventHandler(this.cpoConhecimento_GotFocus);
            this.componConhecimento.Required = false;
            this.componConhecimento.Custom = true;
            this.componConhecimento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,25", "");

            // Both dates are Required and use the date provider; btnRecuperar_Click later converts
            // their PKValue with Convert.ToDateTime.
            this.componDataInicial.Name = "DataInicial";
            this.componDataInicial.SourceName = "DataInicial";
            this.componDataInicial.Container = this.componBrabevexFrm;
            this.componDataInicial.LabelControl = this.lblDataInicial;
            this.componDataInicial.EKControl = this.cpoDataInicial;
            this.componDataInicial.ValidatingHandler = new CancelEventHandler(this.cpoDataInicial_Validating);
            this.componDataInicial.GotFocusHandler = new EventHandler(this.cpoDataInicial_GotFocus);
            this.componDataInicial.Required = true;
            this.componDataInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

            this.componDataFim.Name = "DataFim";
            this.componDataFim.SourceName = "DataFim";
            this.componDataFim.Container = this.componBrabevexFrm;
            this.componDataFim.LabelControl = this.lblDataFim;
            this.componDataFim.EKControl = this.cpoDataFim;
            this.componDataFim.ValidatingHandler = new CancelEventHandler(this.cpoDataFim_Validating);
            this.componDataFim.GotFocusHandler = new EventHandler(this.cpoDataFim_GotFocus);
            this.componDataFim.Required = true;
            this.componDataFim.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

            // This column shares the name BrabevexPKey with the form-level key, but its Container
            // is the grid, so it belongs to the grid rows.
            this.componDgTicketsBrabevexPKey.Name = "BrabevexPKey";
            this.componDgTicketsBrabevexPKey.SourceName = "BrabevexPKey";
            this.componDgTicketsBrabevexPKey.Container = this.componDgTickets;
            this.componDgTicketsBrabevexPKey.Label = "BrabevexPKey";
            this.componDgTicketsBrabevexPKey.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Right;
            // DataLength 9 on the key and ticket columns matches the "v,9" natural-number provider
            // of the ticket column.
            this.componDgTicketsBrabevexPKey.DataLength = 9;
            this.componDgTicketsBrabevexPKey.PfLength = 0;
            this.componDgTicketsBrabevexPKey.PfType = 0;
            this.componDgTicketsBrabevexPKey.Required = false;
            this.componDgTicketsBrabevexPKey.Visible = false;

            // Ticket is the only required grid column, and its value is what EfetuarLeitura fills
            // in for each inserted row.
            this.componDgTicketsTicket.Name = "Ticket";
            this.componDgTicketsTicket.SourceName = "Ticket";
            this.componDgTicketsTicket.Container = this.componDgTickets;
            this.componDgTicketsTicket.Label = "Ticket";
            this.componDgTicketsTicket.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Right;
            this.componDgTicketsTicket.DataLength = 9;
            this.componDgTicketsTicket.PfLength = 9;
            this.componDgTicketsTicket.PfType = 0;
            this.componDgTicketsTicket.Required = true;
            // The ticket column has two client providers: a word form up to 10 characters and a
            // natural number up to 9 digits. TicketMP on the server side resolves the entered
            // value into the ticket entity.
            this.componDgTicketsTicket.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componDgTicketsTicket.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
            this.componDgTicketsTicket.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "TicketMP", "", "");

            // The grid uses the editable type, and its New, Expand, Undo, MountColumns, Fill and
            // MountRow handlers are all methods of this class.
            this.componDgTickets.Name = "Tickets";
            this.componDgTickets.ObjectName = "Tickets";
            this.componDgTickets.Container = this.componBrabevexFrm;
            this.componDgTickets.LabelControl = this.lblTickets;
            this.componDgTickets.GridControl = this.dgTickets;
            this.componDgTickets.GridType = BrabevexGrid.GRID_TYPE.Editable;
            // Expanding a row opens the ParTicketMP form. EfetuarLeitura also reuses that form's
            // parameter component to insert rows programmatically.
            this.componDgTickets.ExpandProvider = new BrabevexProviderInfo("", "ParTicketMP", "PelsaZa.SGE.Siderurgia.Fronteira", "ParTicketMP", "", "Tickets de Matéria Prima");
            this.componDgTickets.NewHandler = new EventHandler(this.dgTickets_New_Click);
            this.componDgTickets.ExpandHandler = new EventHandler(this.dgTickets_Expand_Click);
            this.componDgTickets.UndoHandler = new EventHandler(this.dgTickets_Undo_Click);
            // These three handlers drive the grid rendering: MountColumns builds the columns, Fill
            // refreshes the rows, and MountRow builds one ListViewItem per DataRow.
            this.componDgTickets.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgTickets_MountColumns);
            this.componDgTickets.FillHandler = new BrabevexGridFillHandler(this.dgTickets_Fill);
            this.componDgTickets.MountRowHandler = new BrabevexGridMountRowHandler(this.dgTickets_MountRow);

            // Hash is a hidden, non-required field. It carries the ticket list, serialized as a
            // BrabevexHashTable string, to and from the server.
            this.componHash.Name = "Hash";
            this.componHash.SourceName = "Hash";
            this.componHash.Container = this.componBrabevexFrm;
            this.componHash.Required = false;
            this.componHash.Visible = false;
            this.componHash.Custom = true;

            // Ties the form component back to this form and to the two link labels built in
            // InitializeComponent.
            this.componBrabevexFrm.Form = this;
            this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
            this.componBrabevexFrm.FinishControl = this.btnBrabevexFinish;
            this.componBrabevexFrm.SchType = 1;
            // The form version GUID and the "3596" identifier are passed to the framework as
            // given. The version must match FORM_VERSION.
            this.componBrabevexFrm.SetComplInfo("3596", this.FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Siderurgia.Fronteira.ActAssociacaoTicketMPNFConhecimento", false);
            // Close and Finish are routed to this class's own handlers, so actions started by the
            // framework go through the same exception handling as clicks.
            this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
            this.componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
            this.componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked);
        }

        /// <summary>
        /// Forwards the focus event to the component bound to the invoice-independent freight bill
        /// field.
        /// </summary>
        public void cpoConhecimento_GotFocus(object sender, EventArgs e)
        {
            this.componConhecimento.GotFocus(sender, e);
        }

        /// <summary>
        /// Validation failure in the component cancels focus change, keeping the user in the field
        /// until the value is accepted.
        /// </summary>
        public void cpoConhecimento_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componConhecimento.Validate(this.cpoConhecimento.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Forwards the focus event to the end-date component.
        /// </summary>
        public void cpoDataFim_GotFocus(object sender, EventArgs e)
        {
            this.componDataFim.GotFocus(sender, e);
        }

        /// <summary>
        /// Validate receives the raw text box text; any exception it throws, of any kind, is caught
        /// and only sets e.Cancel, and it is not rethrown or reported by this handler.
        /// </summary>
        public void cpoDataFim_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componDataFim.Validate(this.cpoDataFim.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Forwards the focus event to the start-date component.
        /// </summary>
        public void cpoDataInicial_GotFocus(object sender, EventArgs e)
        {
            this.componDataInicial.GotFocus(sender, e);
        }

        /// <summary>
        /// Same pattern as the end date: a rejected value cancels the focus change.
        /// </summary>
        public void cpoDataInicial_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componDataInicial.Validate(this.cpoDataInicial.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Forwards the focus event to the invoice-number component.
        /// </summary>
        public void cpoNotaFiscal_GotFocus(object sender, EventArgs e)
        {
            this.componNotaFiscal.GotFocus(sender, e);
        }

        /// <summary>
        /// An empty invoice number is passed to Validate like any other text; the component is not
        /// Required, and the emptiness is questioned later in btnBrabevexFinish_LinkClicked.
        /// </summary>
        public void cpoNotaFiscal_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componNotaFiscal.Validate(this.cpoNotaFiscal.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// componBrabevexFrm is disposed and nulled before the designer container and base form, so
        /// later calls fail visibly instead of touching a disposed component.
        /// </summary>
        public override void Dispose()
        {
            if (this.componBrabevexFrm != null)
            {
                this.componBrabevexFrm.Dispose();
                this.componBrabevexFrm = null;
            }
            if (this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose();
        }

        /// <summary>
        /// Registered as the grid's ExpandHandler; the wait cursor is set before the framework call
        /// and restored in finally, so it is reset even when the expansion throws.
        /// </summary>
        public void dgTickets_Expand_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                
                this.componDgTickets.ExpandObjectPre();
                this.componDgTickets.ExpandObject();
                this.componDgTickets.ExpandObjectPos();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Registered as the grid's FillHandler, so EfetuarLeitura's call to
        /// componDgTickets.FillHandler with refreshing true ends up here; FillPre supplies the
        /// colour that Fill uses, and hasModifiedRows flows back to the caller by reference.
        /// </summary>
        public void dgTickets_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            try
            {
                Color gridColor;
                this.componDgTickets.FillPre(refreshing, out gridColor);
                this.componDgTickets.Fill(refreshing, gridColor, ref hasModifiedRows);
                this.componDgTickets.FillPos(refreshing);
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Registered as the grid's MountColumnsHandler; hasAppCols is passed by reference to
        /// MountColumns and returned to the caller.
        /// </summary>
        public void dgTickets_MountColumns(ref bool hasAppCols)
        {
            try
            {
                this.componDgTickets.MountColumnsPre();
                this.componDgTickets.MountColumns(ref hasAppCols);
                this.componDgTickets.MountColumnsPos();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Registered as the grid's MountRowHandler; MountRowPre supplies the event mask and
        /// modified fields that MountRow uses to build the row.
        /// </summary>
        public ListViewItem dgTickets_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            ListViewItem item = null;
            try
            {
                TELOSOBJECT_EVENT_TYPE eventMask;
                BrabevexHashTable modifiedFields;
                this.componDgTickets.MountRowPre(objRow, out eventMask, out modifiedFields, ref modified);
                item = this.componDgTickets.MountRow(objRow, eventMask, modifiedFields, rowIndex);
                this.componDgTickets.MountRowPos(item);
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
            // If any step throws before MountRow returns, item stays null and null is what the
            // grid receives for this row.
            return item;
        }

        /// <summary>
        /// Registered as the grid's NewHandler for a user-created row; EfetuarLeitura adds rows
        /// through the expand parameter form's own NewHandler, not through this method.
        /// </summary>
        public void dgTickets_New_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgTickets.CreateNewObjectPre();
                this.componDgTickets.CreateNewObject();
                this.componDgTickets.CreateNewObjectPos();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Registered as the grid's UndoHandler; the row count returned by UndoObjectEvent is
        /// passed straight to UndoObjectEventPos.
        /// </summary>
        public void dgTickets_Undo_Click(object sender, EventArgs e)
        {
            try
            {
                this.componDgTickets.UndoObjectEventPre();
                int rows = this.componDgTickets.UndoObjectEvent();
                this.componDgTickets.UndoObjectEventPos(rows);
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Builds the controls and their nesting: the search group holds the dates, the Recuperar
        /// button, the tickets label and the grid, and the root panel holds the invoice and freight
        /// fields and that group; only btnRecuperar gets a click handler here, the others are wired
        /// through components, and the tooltip and form-name label come from the base form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ActAssociacaoTicketMPNFConhecimento));
            this.components = new Container();

            this.cpoBrabevexRoot = new Panel();
            this.lblNotaFiscal = new Label();
            this.cpoNotaFiscal = new TextBox();
            this.lblConhecimento = new Label();
            this.cpoConhecimento = new TextBox();
            this.cpoDadosBusca = new GroupBox();
            this.lblDataInicial = new Label();
            this.cpoDataInicial = new TextBox();
            this.lblDataFim = new Label();
            this.cpoDataFim = new TextBox();
            this.btnRecuperar = new Button();
            this.lblTickets = new LinkLabel();
            this.dgTickets = new ListView();
            this.btnBrabevexClearCtrls = new LinkLabel();
            this.btnBrabevexFinish = new LinkLabel();
            this.SuspendLayout();



            this.cpoBrabevexRoot.BackColor = Color.FromArgb(255, 245, 245, 245);
            this.cpoBrabevexRoot.ForeColor = Color.FromArgb(0xff, 70, 130, 180);
            this.cpoBrabevexRoot.Font = new Font("Comic Sans MS", 8.25f,FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 501);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.Text = "";
            this.cpoBrabevexRoot.TabStop = false;
            this.cpoBrabevexRoot.BorderStyle = BorderStyle.None;


            this.lblNotaFiscal.BackColor = Color.FromArgb(0, 0xff, 0xff, 0xff);
            this.lblNotaFiscal.ForeColor = Color.FromArgb(0xff, 70, 130, 180);
            this.lblNotaFiscal.Font = new Font("Comic Sans MS", 8.25f,FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblNotaFiscal.Location = new System.Drawing.Point(10, 12);
            this.lblNotaFiscal.Name = "lblNotaFiscal";
            this.lblNotaFiscal.Size = new System.Drawing.Size(206, 0x11);
            this.lblNotaFiscal.TabIndex = 2;
            this.lblNotaFiscal.TabStop = false;
            this.lblNotaFiscal.Text = "Número Nota Fiscal Fornecedor";
            this.lblNotaFiscal.TextAlign = ContentAlignment.MiddleLeft;
            this.cpoNotaFiscal.BackColor = Color.FromArgb(0xff, 0xff, 0xff, 0xff);
            this.cpoNotaFiscal.ForeColor = Color.FromArgb(0xff, 0, 0, 0);
            this.cpoNotaFiscal.Font = new Font("Comic Sans MS", 8.25f,FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cpoNotaFiscal.Location = new System.Drawing.Point(226, 12);
            this.cpoNotaFiscal.MaxLength = 25;
            this.cpoNotaFiscal.Multiline = false;
            this.cpoNotaFiscal.Name = "cpoNotaFiscal";
            this.cpoNotaFiscal.Size = new System.Drawing.Size(186, 0x11);
            this.cpoNotaFiscal.TabIndex = 3;
            this.cpoNotaFiscal.TabStop = true;
            this.cpoNotaFiscal.Text = "";
            this.cpoNotaFiscal.TextAlign = HorizontalAlignment.Left;
            this.cpoNotaFiscal.WordWrap = false;
            this.brabevexTip.SetToolTip(this.cpoNotaFiscal, "Número Nota Fiscal Fornecedor");
            this.lblConhecimento.BackColor = Color.FromArgb(0, 0xff, 0xff, 0xff);
            this.lblConhecimento.ForeColor = Color.FromArgb(0xff, 70, 130, 180);
            this.lblConhecimento.Font = new Font("Comic Sans MS", 8.25f,FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblConhecimento.Location = new System.Drawing.Point(10, 39);
            this.lblConhecimento.Name = "lblConhecimento";
            this.lblConhecimento.Size = new System.Drawing.Size(206, 0x11);
            this.lblConhecimento.TabIndex = 4;
            this.lblConhecimento.TabStop = false;
            this.lblConhecimento.Text = "Número Conhecimento";
            this.lblConhecimento.TextAlign = ContentAlignment.MiddleLeft;
            this.cpoConhecimento.BackColor = Color.FromArgb(0xff, 0xff, 0xff, 0xff);
            this.cpoConhecimento.ForeColor = Color.FromArgb(0xff, 0, 0, 0);
            this.cpoConhecimento.Font = new Font("Comic Sans MS", 8.25f,FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cpoConhecimento.Location = new System.Drawing.Point(226, 39);
            this.cpoConhecimento.MaxLength = 25;
            this.cpoConhecimento.Multiline = false;
            this.cpoConhecimento.Name = "cpoConhecimento";
            this.cpoConhecimento.Size = new System.Drawing.Size(186, 0x11);
            this.cpoConhecimento.TabIndex = 5;
            this.cpoConhecimento.TabStop = true;
            this.cpoConhecimento.Text = "";
            this.cpoConhecimento.TextAlign = HorizontalAlignment.Left;
            this.cpoConhecimento.WordWrap = false;
            this.brabevexTip.SetToolTip(this.cpoConhecimento, "Número Conhecimento");
            this.cpoDadosBusca.BackColor = Color.FromArgb(0xff, 245, 245, 245);
            this.cpoDadosBusca.ForeColor = Color.FromArgb(0xff, 70, 130, 180);
            this.cpoDadosBusca.Font = new Font("Comic Sans MS", 8.25f,FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cpoDadosBusca.Location = new System.Drawing.Point(10, 0x42);
            this.cpoDadosBusca.Name = "cpoDadosBusca";
            this.cpoDadosBusca.Size = new System.Drawing.Size(773, 0x1a3);
            this.cpoDadosBusca.TabIndex = 6;
            this.cpoDadosBusca.TabStop = false;
            this.cpoDadosBusca.Text = "Dados da Busca:";
            this.cpoDadosBusca.FlatStyle = FlatStyle.System;
            this.lblDataInicial.BackColor = Color.FromArgb(0, 0xff, 0xff, 0xff);
            this.lblDataInicial.ForeColor = Color.FromArgb(0xff, 0, 0, 0xff);
            this.lblDataInicial.Font = new Font("Comic Sans MS", 8.25f,FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblDataInicial.Location = new System.Drawing.Point(10, 0x16);
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Size = new System.Drawing.Size(0x4c, 0x11);
            this.lblDataInicial.TabIndex = 7;
            this.lblDataInicial.TabStop = false;
            this.lblDataInicial.Text = "Data Inicial";
            this.lblDataInicial.TextAlign = ContentAlignment.MiddleLeft;
            this.cpoDataInicial.BackColor = Color.FromArgb(0xff, 0xff, 0xff, 0xff);
            this.cpoDataInicial.ForeColor = Color.FromArgb(0xff, 0, 0, 0);
            this.cpoDataInicial.Font = new Font("Comic Sans MS", 8.25f,FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cpoDataInicial.Location = new System.Drawing.Point(0x60, 0x16);
            this.cpoDataInicial.MaxLength = 10;
            this.cpoDataInicial.Multiline = false;
            this.cpoDataInicial.Name = "cpoDataInicial";
            this.cpoDataInicial.Size = new System.Drawing.Size(110, 0x11);
            this.cpoDataInicial.TabIndex = 8;
            this.cpoDataInicial.TabStop = true;
            this.cpoDataInicial.Text = "";
            this.cpoDataInicial.TextAlign = HorizontalAlignment.Left;
            this.cpoDataInicial.WordWrap = false;
            this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial");
            this.lblDataFim.BackColor = Color.FromArgb(0, 0xff, 0xff, 0xff);
            this.lblDataFim.ForeColor = Color.FromArgb(0xff, 0, 0, 0xff);
            this.lblDataFim.Font = new Font("Comic Sans MS", 8.25f,FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblDataFim.Location = new System.Drawing.Point(0xd8, 0x16);
            this.lblDataFim.Name = "lblDataFim";
            this.lblDataFim.Size = new System.Drawing.Size(0x4c, 0x11);
            this.lblDataFim.TabIndex = 9;
            this.lblDataFim.TabStop = false;
            this.lblDataFim.Text = "Data final";
            this.lblDataFim.TextAlign = ContentAlignment.MiddleLeft;
            this.cpoDataFim.BackColor = Color.FromArgb(0xff, 0xff, 0xff, 0xff);
            this.cpoDataFim.ForeColor = Color.FromArgb(0xff, 0, 0, 0);
            this.cpoDataFim.Font = new Font("Comic Sans MS", 8.25f,FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cpoDataFim.Location = new System.Drawing.Point(0x12e, 0x16);
            this.cpoDataFim.MaxLength = 10;
            this.cpoDataFim.Multiline = false;
            this.cpoDataFim.Name = "cpoDataFim";
            this.cpoDataFim.Size = new System.Drawing.Size(110, 0x11);
            this.cpoDataFim.TabIndex = 10;
            this.cpoDataFim.TabStop = true;
            this.cpoDataFim.Text = "";
            this.cpoDataFim.TextAlign = HorizontalAlignment.Left;
            this.cpoDataFim.WordWrap = false;
            this.brabevexTip.SetToolTip(this.cpoDataFim, "Data final");
            this.btnRecuperar.BackColor = Color.FromArgb(0xff, 0xff, 0xff, 0xff);
            this.btnRecuperar.ForeColor = Color.FromArgb(0xff, 0, 0, 0);
            this.btnRecuperar.Font = new Font("Comic Sans MS", 8.25f,FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnRecuperar.Location = new System.Drawing.Point(0x1a6, 0x16);
            this.btnRecuperar.Name = "btnRecuperar";
            this.btnRecuperar.Size = new System.Drawing.Size(0xac, 30);
            this.btnRecuperar.TabIndex = 11;
            this.btnRecuperar.TabStop = true;
            this.btnRecuperar.Text = "Recuperar";
            this.btnRecuperar.FlatStyle = FlatStyle.Standard;
            this.btnRecuperar.Click += new EventHandler(this.btnRecuperar_Click);
            this.brabevexTip.SetToolTip(this.btnRecuperar, "Recuperar");
            this.lblTickets.BackColor = Color.FromArgb(0, 0xff, 0xff, 0xff);
            this.lblTickets.ForeColor = Color.FromArgb(0xff, 70, 130, 180);
            this.lblTickets.Font = new Font("Comic Sans MS", 8.25f,FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTickets.Location = new System.Drawing.Point(10, 0x3e);
            this.lblTickets.Name = "lblTickets";
            this.lblTickets.Size = new System.Drawing.Size(0xac, 0x11);
            this.lblTickets.TabIndex = 12;
            this.lblTickets.TabStop = true;
            this.lblTickets.Text = "Tickets de Matéria Prima";
            this.lblTickets.FlatStyle = FlatStyle.Standard;
            this.lblTickets.UseMnemonic = true;
            this.lblTickets.TextAlign = ContentAlignment.MiddleLeft;
            this.dgTickets.BackColor = Color.FromArgb(0xff, 0xf5, 0xf5, 0xf5);
            this.dgTickets.Font = new Font("Comic Sans MS", 8.25f,FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dgTickets.Location = new System.Drawing.Point(10, 0x4f);
            this.dgTickets.Name = "dgTickets";
            this.dgTickets.Size = new System.Drawing.Size(0x2f1, 0x144);
            this.dgTickets.TabIndex = 13;
            this.dgTickets.TabStop = false;
            this.cpoDadosBusca.Controls.AddRange(new Control[] { this.lblDataInicial, this.cpoDataInicial, this.lblDataFim, this.cpoDataFim, this.btnRecuperar, this.lblTickets, this.dgTickets });
            this.cpoBrabevexRoot.Controls.AddRange(new Control[] { this.lblNotaFiscal, this.cpoNotaFiscal, this.lblConhecimento, this.cpoConhecimento, this.cpoDadosBusca});

            this.btnBrabevexClearCtrls.BackColor = Color.FromArgb(0, 0xff, 0xff, 0xff);
            this.btnBrabevexClearCtrls.ForeColor = Color.FromArgb(0xff, 0x41, 0x69, 0xe1);
            this.btnBrabevexClearCtrls.Font = new Font("Comic Sans MS", 8.25f,FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnBrabevexClearCtrls.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBrabevexClearCtrls.ImageIndex = 6;
            this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
            this.btnBrabevexClearCtrls.LinkBehavior = LinkBehavior.HoverUnderline;
            this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(0x26e, 0x279);
            this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
            this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(0x45, 30);
            this.btnBrabevexClearCtrls.TabIndex = 14;
            this.btnBrabevexClearCtrls.TabStop = false;
            this.btnBrabevexClearCtrls.Text = " C&lear ";
            this.btnBrabevexClearCtrls.FlatStyle = FlatStyle.Standard;
            this.btnBrabevexClearCtrls.UseMnemonic = true;
            this.btnBrabevexClearCtrls.TextAlign = ContentAlignment.MiddleRight;
            this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");

            this.btnBrabevexFinish.BackColor = Color.FromArgb(0, 0xff, 0xff, 0xff);
            this.btnBrabevexFinish.ForeColor = Color.FromArgb(0xff, 0x41, 0x69, 0xe1);
            this.btnBrabevexFinish.Font = new Font("Comic Sans MS", 8.25f,FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnBrabevexFinish.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBrabevexFinish.ImageIndex = 6;
            this.btnBrabevexFinish.ImageList = this.Thread.Presentation.ImageList;
            this.btnBrabevexFinish.LinkBehavior = LinkBehavior.HoverUnderline;
            this.btnBrabevexFinish.Location = new System.Drawing.Point(0x2d2, 0x279);
            this.btnBrabevexFinish.Name = "btnBrabevexFinish";
            this.btnBrabevexFinish.Size = new System.Drawing.Size(0x4c, 30);
            this.btnBrabevexFinish.TabIndex = 15;
            this.btnBrabevexFinish.TabStop = true;
            this.btnBrabevexFinish.Text = "Process  ";
            this.btnBrabevexFinish.FlatStyle = FlatStyle.Standard;
            this.btnBrabevexFinish.UseMnemonic = true;
            this.btnBrabevexFinish.TextAlign = ContentAlignment.MiddleRight;
            this.brabevexTip.SetToolTip(this.btnBrabevexFinish, "Execute the process");

            
            this.Controls.AddRange(new Control[] { this.cpoBrabevexRoot, this.btnBrabevexClearCtrls, this.btnBrabevexFinish });
            this.Name = "ActAssociacaoTicketMPNFConhecimento";
            this.Text = "Associação Ticket Nota Fiscal/Conhecimento";
            this.lblBrabevexFormName.Text = "Associação Ticket Nota Fiscal/Conhecimento";
            this.ShowInTaskbar = false;
            this.brabevexTip.SetToolTip(this, "");
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Preparation is delegated to the form component with the activation info, container and
        /// returned info unchanged.
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
            // Checkboxes are turned on after Prepare, because selection for the association
            // depends only on ListViewItem.Checked in RecuperarTicketsSelecionados.
            dgTickets.CheckBoxes = true;

        }

        /// <summary>
        /// This sends the date range to the server operation RecuperarTicketsMP1981 and returns its
        /// single returned value as a string. The caller treats that string as a serialized
        /// BrabevexHashTable of tickets. The returned classset is disposed before returning.
        /// </summary>
        public string RecuperarTicketsMP(DateTime datainicial, DateTime datafim)
        {
            // Two entries are added, one per date, and the table is disposed in finally.
            BrabevexHashTable table = new BrabevexHashTable(2);
            DataSet paramClasset = null;
            DataSet classset = null;
            try
            {
                // The keys datainicial and datafim are the names under which the dates go into the
                // parameter set built by MountParametersSet.
                table["datainicial"] = datainicial;
                table["datafim"] = datafim;
                paramClasset = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(table);
                classset = this.componBrabevexFrm.ProcessOperation("RecuperarTicketsMP1981", paramClasset);
                // Convert.ToString turns a null returned value into an empty string, so the caller
                // receives a string rather than null.
                string hash = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(classset));
                // The return value is captured before the finally block runs; disposing the data
                // sets and the table there does not change the string already returned.
                return hash;
            }
            finally
            {
                if (classset != null)
                {
                    classset.Dispose();
                    classset = null;
                }
                // Disposed without a null check because it is created before the try block and is
                // never null at this point.
                table.Dispose();
                table = null;
                if (paramClasset != null)
                {
                    paramClasset.Dispose();
                    paramClasset = null;
                }
            }
        }
        /// <summary>
        /// This rebuilds the grid from the Hash field: one new row per table entry, with its Ticket
        /// field filled from the entry value. An empty table shows "Nenhum item encontrado." and
        /// leaves the grid as cleared.
        /// </summary>
        private void EfetuarLeitura()
        {
            BrabevexHashTable hashTable = new BrabevexHashTable(100);
            bool hasModifiedRows= false;
            // Reads the value last written to Hash by Validate in btnRecuperar_Click, so this
            // method depends on being called right after that Validate.
            hashTable.LoadString(componHash.EKValue.ToString());
            if (hashTable.Count < 1)
            {
                MessageBox.Show(this, "Nenhum item encontrado.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Rows are added through the parameter form behind the grid's expand provider, the
            // same form the expand action opens.
            BrabevexParameterForm frm = componDgTickets.GetExpandParameterForm().FormCompon;
            
            foreach (DictionaryEntry item in hashTable)
            {
                // NewHandler must run before the field is filled, so each ticket lands in a fresh
                // row rather than overwriting the previous one.
                frm.NewHandler(null, null);                
                // Only the entry's value is used; the key is ignored. With two entries, NewHandler
                // and this fill each run twice, hasModifiedRows ends true, and one Fill call
                // follows the loop.
                Utilidades.PreencherCampoFormulario(frm, "Ticket", Convert.ToString(item.Value),true);
                hasModifiedRows = true;
            }
            
            // A single refresh at the end repaints all inserted rows at once. hasModifiedRows is
            // true whenever at least one entry was added.
            componDgTickets.FillHandler(true, ref hasModifiedRows);
        }

        /// <summary>
        /// This collects the ticket values of the checked rows into a table and returns its string
        /// form, the same format EfetuarLeitura reads. With no row checked it returns an empty
        /// table's serialization.
        /// </summary>
        private string RecuperarTicketsSelecionados() 
        {
            BrabevexHashTable hashTable = new BrabevexHashTable(100);            
            // Reads the ListView's check state directly, so rows ticked on screen are the only
            // source of the selection.
            foreach (ListViewItem item in dgTickets.Items)
            {
                if (item.Checked)
                {
                    // The ticket is read from sub-item 2 of the row, so column order in the grid
                    // must keep Ticket in that position. Reordering the mounted columns would send
                    // the wrong values.
                    string Ticket = item.SubItems[2].Text;
                    // Duplicate ticket values are handed to BrabevexHashTable.Add as is; how it
                    // treats repeats decides whether a ticket appears twice.
                    hashTable.Add(Ticket);
                }
            }
            // The table is built with 100 as its constructor argument, and only its string form
            // leaves this method; the table object itself is not disposed here.
            return hashTable.ToString();
        }

        /// <summary>
        /// Delegates the refresh to the form component.
        /// </summary>
        public virtual void RefreshObjects()
        {
            this.componBrabevexFrm.RefreshObjects();
        }

        /// <summary>
        /// Registered as componBrabevexFrm.FillHandler; the refreshing flag is passed unchanged to
        /// all three steps.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
            try
            {
                this.componBrabevexFrm.FillObjectPre(refreshing);
                this.componBrabevexFrm.FillObject(refreshing);
                this.componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Gives callers the form component; after Dispose this returns null.
        /// </summary>
        public BrabevexActionForm FormCompon
        {
            get
            {
                return this.componBrabevexFrm;
            }
        }

        /// <summary>
        /// Uses an as cast, so it returns null when the base thread is not a BrabevexThreadContext;
        /// the exception and presentation calls throughout the class go through it.
        /// </summary>
        public BrabevexThreadContext Thread
        {
            get
            {
                return (base.Thread as BrabevexThreadContext);
            }
        }

        /// <summary>
        /// Exposes the ResourceManager created for this form's type when the field is initialized.
        /// </summary>
        public ResourceManager Resources
        {
            get
            {
                return this.resources;
            }
        }

        #region Interface Implementation: Brabevex.Client.Presentation.Forms.IFrmBrabevex

        /// <summary>
        /// The IFrmBrabevex members below each return or set the matching base-form member with no
        /// added logic.
        /// </summary>
        string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
        {
            get { return base.BrabevexFormName; }
        }

        Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
        {
            get
            {
                return base.BrabevexFormLabelCtrl;
            }
        }

        Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
        {
            get
            {
                return base.BrabevexActionsCtrl;
            }
        }

        Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
        {
            get
            {
                return base.BrabevexDescLineCtrl;
            }
        }

        Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
        {
            get
            {
                return base.BrabevexStateCtrl;
            }
        }

        /// <summary>
        /// The setter writes straight through to the base form, so the accept button assigned
        /// through the interface is the one the form uses.
        /// </summary>
        IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
        {
            get
            {
                return base.BrabevexAcceptCtrl;
            }
            set
            {
                base.BrabevexAcceptCtrl = value;
            }
        }

        IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
        {
            get
            {
                return base.BrabevexCancelCtrl;
            }
            set
            {
                base.BrabevexCancelCtrl = value;
            }
        }

        #endregion

        #region Interface Implementation: Brabevex.Client.Presentation.Forms.IFrmBrabevexNet

        /// <summary>
        /// The IFrmBrabevexNet members below each call or expose the matching member of the base
        /// form unchanged.
        /// </summary>
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
        {
            base.Hide();
        }

        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
        {
            base.Show();
        }

        DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
        {
            return base.ShowDialog();
        }

        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
        {
            base.Close();
        }

        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
        {
            base.SuspendLayout();
        }

        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout)
        {
            base.ResumeLayout(performLayout);
        }

        FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
        {
            get
            {
                return base.StartPosition;
            }
            set
            {
                base.StartPosition = value;
            }
        }

        FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
        {
            get
            {
                return base.FormBorderStyle;
            }
            set
            {
                base.FormBorderStyle = value;
            }
        }

        System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
        {
            get
            {
                return base.Location;
            }
            set
            {
                base.Location = value;
            }
        }

        Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
        {
            get
            {
                return base.MdiParent;
            }
            set
            {
                base.MdiParent = value;
            }
        }

        DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
        {
            get
            {
                return base.DialogResult;
            }
            set
            {
                base.DialogResult = value;
            }
        }

        Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
        {
            get
            {
                return base.BrabevexTools1Ctrl;
            }
        }

        Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
        {
            get
            {
                return base.BrabevexTools2Ctrl;
            }
        }

        Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
        {
            get
            {
                return base.BrabevexTools3Ctrl;
            }
        }

        Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
        {
            get
            {
                return base.BrabevexFooterCtrl;
            }
        }

        Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
        {
            get
            {
                return base.BrabevexCloseCtrl;
            }
        }

        Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
        {
            get
            {
                return base.BrabevexHelpCtrl;
            }
        }

        ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
        {
            get
            {
                return base.BrabevexTipCtrl;
            }
        }

        Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
        {
            get
            {
                return base.BrabevexFooterMsgCtrl;
            }
        }

        PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
        {
            get
            {
                return base.BrabevexFooterSignCtrl;
            }
        }

        Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
        {
            get
            {
                return base.FormControls;
            }
        }

        /// <summary>
        /// The constructor sets base.Size from the presentation settings; this interface property
        /// reads and writes that same value.
        /// </summary>
        System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
            }
        }

        #endregion
    }
}
