/*
 * Drives a data-entry form that links an incoming invoice record to a reference invoice: the
 * constructor builds the entry-form coordinator, lays out the controls, then binds hidden key
 * components and one visible lookup field to it. Toolbar actions such as new, edit, save, undo,
 * delete, search and close go through the coordinator as Pre, main and Pos calls, and each handler
 * turns a failure into a shown framework exception. When the reference field is validated, the
 * referenced invoice is loaded through a server operation and checked against the parent form.
 * When the session's current system is "CV" and the parent's activation data asks for it, some
 * header fields of the parent form are filled from that invoice.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using Brabevex;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Client.Component.Atomics;

using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;

using Brabevex.Reflection;


namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
    /// <summary>
    /// Summary description for FrmNotaFiscalEntradaReferencia.
    /// </summary>
    public class FrmNotaFiscalEntradaReferencia : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
    {
        /// <summary>
        /// Passed to SetComplInfo as the form's version argument when the coordinator is
        /// configured.
        /// </summary>
        string FORM_VERSION = "dc989ce9-4e35-427c-9ce1-bcef3b55c6cf";

        /// <summary>
        /// Error number used with the TELOSCL category whenever a handler wraps an exception that
        /// has not already set a framework error.
        /// </summary>
        private const int TELOSCL_ERROR = 36;
        /// <summary>
        /// Error number used for field-validation messages raised by the reference field's
        /// Validating handler, paired with the message or the rejected text.
        /// </summary>
        private const int FIELD_ATT_ERROR = 1;

        private System.Windows.Forms.Panel cpoBrabevexRoot;
        private System.Windows.Forms.Label lblNotaFiscalReferencia;
        private System.Windows.Forms.TextBox cpoNotaFiscalReferencia;
        private System.Windows.Forms.Button btnNotaFiscalReferencia;
        private System.Windows.Forms.Label lblNotaFiscalReferenciaPF;

        /// <summary>
        /// Designer container, disposed in Dispose after the coordinator.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Exposed through the Resources property, which hides the base member of that name.
        /// </summary>
        private System.Resources.ResourceManager resources;

        #region Objects

        /// <summary>
        /// Hidden, required primary-key component; registered as PKCompons[0] of the coordinator.
        /// </summary>
        private BrabevexAutoNum componAutoId;
        /// <summary>
        /// Hidden, required component bound to the same server entity as the reference field, with
        /// no on-screen control.
        /// </summary>
        private BrabevexUserObject componNotaFiscalComplementar;
        /// <summary>
        /// Visible lookup bound to the text box, caption label, search button and description label
        /// created in InitializeComponent.
        /// </summary>
        private BrabevexUserObject componNotaFiscalReferencia;
        /// <summary>
        /// Coordinator that owns the record life cycle; the component setup and every toolbar
        /// handler depend on it.
        /// </summary>
        private BrabevexEntryForm componBrabevexFrm;

        #endregion

        /// <summary>
        /// Order matters: the coordinator must exist before ConfigureComponentHandler assigns it as
        /// each component's Container, and InitializeComponent must run first so that the label,
        /// text box and button handed to the lookup component are not null. InitializeComponent
        /// also reads Thread.Presentation and the base tooltip and title label, which the base
        /// constructor has already set up.
        /// </summary>
        public FrmNotaFiscalEntradaReferencia(BrabevexThreadContext thread)
            : base(thread)
        {

            resources = new ResourceManager(typeof(FrmNotaFiscalEntradaReferencia));
            componBrabevexFrm = new BrabevexEntryForm(Thread);

            InitializeComponent();

            // Replaces the designer size with the size set by the presentation, so every form
            // opened in this thread has the same dimensions.
            this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

            // Applied after the controls exist so that the skin reaches the whole control tree.
            thread.Presentation.SetSkin(this);

            ConfigureComponentHandler();
        }

        /// <summary>
        /// Setting the coordinator to null after disposing it makes a second Dispose call skip it
        /// instead of disposing it again.
        /// </summary>
        public override void Dispose()
        {
            if (componBrabevexFrm != null)
            {
                componBrabevexFrm.Dispose();
                componBrabevexFrm = null;
            }

            if (components != null)
            {
                components.Dispose();
            }
            base.Dispose();
        }

        #region	Component Functions

        /// <summary>
        /// Creates the three field components and attaches each to the coordinator. It then hooks
        /// the coordinator's callbacks to this form's handlers, so the framework calls them rather
        /// than the buttons calling them directly.
        /// </summary>
        private void ConfigureComponentHandler()
        {
            componAutoId = new BrabevexAutoNum();
            componNotaFiscalComplementar = new BrabevexUserObject();
            componNotaFiscalReferencia = new BrabevexUserObject();

            #region * * * * * * * * * * Class 'BrabevexAutoNum' attributes (telosform C#) * * * * * * * * * *

            componAutoId.Name = "AutoId";
            componAutoId.SourceName = "AutoId";
            componAutoId.Container = componBrabevexFrm;
            componAutoId.Required = true;
            componAutoId.Visible = false;

            #endregion

            #region * * * * * * * * * * Class 'BrabevexUserObject' attributes (telosform C#) * * * * * * * * * *

            componNotaFiscalComplementar.Name = "NotaFiscalComplementar";
            componNotaFiscalComplementar.SourceName = "NotaFiscalComplementar";
            componNotaFiscalComplementar.Container = componBrabevexFrm;
            componNotaFiscalComplementar.Required = true;
            componNotaFiscalComplementar.Visible = false;
            // The server provider points at the same entity type as the reference lookup below.
            componNotaFiscalComplementar.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");

            componNotaFiscalReferencia.Name = "NotaFiscalReferencia";
            componNotaFiscalReferencia.SourceName = "NotaFiscalReferencia";
            componNotaFiscalReferencia.Container = componBrabevexFrm;
            componNotaFiscalReferencia.LabelControl = lblNotaFiscalReferencia;
            componNotaFiscalReferencia.EKControl = cpoNotaFiscalReferencia;
            // The Validating and GotFocus events reach the form's handlers through the component,
            // which hooks them onto the text box it was given as EKControl.
            componNotaFiscalReferencia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoNotaFiscalReferencia_Validating);
            componNotaFiscalReferencia.GotFocusHandler = new System.EventHandler(cpoNotaFiscalReferencia_GotFocus);
            componNotaFiscalReferencia.SearchControl = btnNotaFiscalReferencia;
            componNotaFiscalReferencia.PFControl = lblNotaFiscalReferenciaPF;
            componNotaFiscalReferencia.Required = true;
            // Seven client provider slots, 0 to 6, each pairing a primitive type with a format
            // argument; the slot order has to match what the component expects for this key.
            componNotaFiscalReferencia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            componNotaFiscalReferencia.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            componNotaFiscalReferencia.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
            componNotaFiscalReferencia.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
            componNotaFiscalReferencia.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
            componNotaFiscalReferencia.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
            componNotaFiscalReferencia.ClientProviders[6] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            componNotaFiscalReferencia.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
            // The search button opens the selection form named here, and the expand action opens
            // the full entry form; the last argument is the caption both show.
            componNotaFiscalReferencia.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalEntrada", "", "Nota Fiscal de Referência");
            componNotaFiscalReferencia.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalEntrada", "", "Nota Fiscal de Referência");

            #endregion

            #region * * * * * * * * * * Class 'BrabevexEntryForm' attributes (telosform C#) * * * * * * * * * *

            componBrabevexFrm.Form = this;
            // The description line of a record is built from the reference field, and AutoId is
            // its only key part.
            componBrabevexFrm.DescLineCompons[0] = componNotaFiscalReferencia;
            componBrabevexFrm.PKCompons[0] = componAutoId;
            componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalEntradaReferencia", "", "");
            // Registers the form's code, its version string and the entity names with the
            // coordinator.
            componBrabevexFrm.SetComplInfo("3260", this.FORM_VERSION, "NotaFiscalEntradaReferencia", "PelsaZa.SGE.Entidade.NotaFiscalEntradaReferencia", false);
            // From here on each coordinator action calls back into the matching handler below; an
            // action that has no handler assigned here is not routed to this form.
            componBrabevexFrm.NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
            componBrabevexFrm.UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
            componBrabevexFrm.EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
            componBrabevexFrm.DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);
            componBrabevexFrm.SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
            componBrabevexFrm.SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
            componBrabevexFrm.AdSearchHandler = new System.EventHandler(this.btnBrabevexAdSearch_Click);
            componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
            componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
            componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
            componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
            componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);

            #endregion
        }


        #region Form's functions

        /// <summary>
        /// Delegates to the coordinator, which stores the activation data and the parent container;
        /// FormCompon.Container read in the edit and validation handlers comes from this step.
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
        }

        /// <summary>
        /// Reloads the components' values through the coordinator.
        /// </summary>
        public virtual void RefreshObjects()
        {
            componBrabevexFrm.RefreshObjects();
        }

        #endregion
        /// <summary>
        /// Exposes the coordinator; the handlers below use it to reach the parent container and its
        /// components.
        /// </summary>
        public BrabevexEntryForm FormCompon
        {
            get
            {
                return componBrabevexFrm;
            }
        }

        /// <summary>
        /// The "as" cast yields null if the base thread is not a BrabevexThreadContext, and every
        /// Thread.Exception or Thread.Presentation call would then fail.
        /// </summary>
        public new BrabevexThreadContext Thread
        {
            get
            {
                return base.Thread as BrabevexThreadContext;
            }
        }
        public new ResourceManager Resources
        {
            get
            {
                return resources;
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Builds one root panel holding the caption label, text box, search button and description
        /// label, with tab indexes 2 to 5 in that order. Only the text box takes a tab stop.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmNotaFiscalEntradaReferencia));

            components = new System.ComponentModel.Container();
            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.lblNotaFiscalReferencia = new System.Windows.Forms.Label();
            this.cpoNotaFiscalReferencia = new System.Windows.Forms.TextBox();
            this.btnNotaFiscalReferencia = new System.Windows.Forms.Button();
            this.lblNotaFiscalReferenciaPF = new System.Windows.Forms.Label();
            this.SuspendLayout();

            // * * * * toolTip * * * *

            // 
            // cpoBrabevexRoot
            // 
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
            this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 512);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.Text = "";
            this.cpoBrabevexRoot.TabStop = false;
            this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // 
            // lblNotaFiscalReferencia
            // 
            this.lblNotaFiscalReferencia.Name = "lblNotaFiscalReferencia";
            this.lblNotaFiscalReferencia.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblNotaFiscalReferencia.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblNotaFiscalReferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblNotaFiscalReferencia.Location = new System.Drawing.Point(276, 237);
            this.lblNotaFiscalReferencia.Size = new System.Drawing.Size(179, 17);
            this.lblNotaFiscalReferencia.TabIndex = 2;
            this.lblNotaFiscalReferencia.Text = "Nota Fiscal de Referência";
            this.lblNotaFiscalReferencia.TabStop = false;
            this.lblNotaFiscalReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cpoNotaFiscalReferencia
            // 
            this.cpoNotaFiscalReferencia.Name = "cpoNotaFiscalReferencia";
            this.cpoNotaFiscalReferencia.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoNotaFiscalReferencia.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoNotaFiscalReferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoNotaFiscalReferencia.Location = new System.Drawing.Point(276, 254);
            this.cpoNotaFiscalReferencia.Size = new System.Drawing.Size(110, 17);
            this.cpoNotaFiscalReferencia.TabIndex = 3;
            this.cpoNotaFiscalReferencia.Text = "";
            // * * * * toolTip * * * *
            this.brabevexTip.SetToolTip(this.cpoNotaFiscalReferencia, "Nota Fiscal de Referência");
            this.cpoNotaFiscalReferencia.TabStop = true;
            this.cpoNotaFiscalReferencia.MaxLength = 71;
            this.cpoNotaFiscalReferencia.Multiline = false;
            this.cpoNotaFiscalReferencia.WordWrap = false;
            this.cpoNotaFiscalReferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // btnNotaFiscalReferencia
            // 
            this.btnNotaFiscalReferencia.Name = "btnNotaFiscalReferencia";
            this.btnNotaFiscalReferencia.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnNotaFiscalReferencia.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnNotaFiscalReferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnNotaFiscalReferencia.Location = new System.Drawing.Point(396, 254);
            this.btnNotaFiscalReferencia.Size = new System.Drawing.Size(22, 22);
            this.btnNotaFiscalReferencia.TabIndex = 4;
            this.btnNotaFiscalReferencia.Text = "";
            this.btnNotaFiscalReferencia.TabStop = false;
            this.btnNotaFiscalReferencia.Tag = "NotaFiscalReferencia";
            this.btnNotaFiscalReferencia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNotaFiscalReferencia.ImageList = Thread.Presentation.ImageList;
            this.btnNotaFiscalReferencia.ImageIndex = 12;
            this.btnNotaFiscalReferencia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNotaFiscalReferencia.BackColor = System.Drawing.Color.Transparent;
            // * * * * toolTip * * * *
            // 
            // lblNotaFiscalReferenciaPF
            // 
            this.lblNotaFiscalReferenciaPF.Name = "lblNotaFiscalReferenciaPF";
            this.lblNotaFiscalReferenciaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblNotaFiscalReferenciaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblNotaFiscalReferenciaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblNotaFiscalReferenciaPF.Location = new System.Drawing.Point(428, 254);
            this.lblNotaFiscalReferenciaPF.Size = new System.Drawing.Size(89, 21);
            this.lblNotaFiscalReferenciaPF.TabIndex = 5;
            this.lblNotaFiscalReferenciaPF.Text = "";
            this.lblNotaFiscalReferenciaPF.TabStop = false;
            this.lblNotaFiscalReferenciaPF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNotaFiscalReferenciaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblNotaFiscalReferencia,
            this.cpoNotaFiscalReferencia,
            this.btnNotaFiscalReferencia,
            this.lblNotaFiscalReferenciaPF});

            this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.cpoBrabevexRoot});

            this.Name = "FrmNotaFiscalEntradaReferencia";
            this.Text = "Nota Fiscal de Entrada Referência";
            this.lblBrabevexFormName.Text = "Nota Fiscal de Entrada Referência";
            this.brabevexTip.SetToolTip(this, "Notas Fiscais de Entrada Referência");
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }

        public void btnNotaFiscalReferencia_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Two-step advanced search: when the current event is not ONCONDITION, the first click
        /// sets up filtering; a click made while in that condition state fetches the objects that
        /// match.
        /// </summary>
        public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.ONCONDITION)
                {
                    componBrabevexFrm.AdPrepareFiltering();
                }
                else
                {
                    componBrabevexFrm.AdRecoverObjects();
                }
            }
            catch (Exception ex)
            {
                // A Number of 0 means no framework error was raised on the way, so the raw
                // exception is wrapped as a generic TELOSCL error; a nonzero Number keeps the more
                // specific error already set. Either way the pending error is shown and not
                // rethrown.
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise(Brabevex.Exceptions.BRABEVEX_EXCEPTION.TELOSCL, TELOSCL_ERROR, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexClose_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.DialogResult returnedValue;
            bool updated;

            try
            {
                // ClosePre decides the dialog result and whether data was updated, and Close uses
                // both values; an exception in any step skips the steps after it.
                componBrabevexFrm.ClosePre(out returnedValue, out updated);
                componBrabevexFrm.Close(returnedValue, updated);
                componBrabevexFrm.ClosePos();
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise(Brabevex.Exceptions.BRABEVEX_EXCEPTION.TELOSCL, TELOSCL_ERROR, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                // If the Pre step throws, the delete and the Pos step do not run.
                componBrabevexFrm.DeleteObjectPre();
                componBrabevexFrm.DeleteObject();
                componBrabevexFrm.DeleteObjectPos();
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise(Brabevex.Exceptions.BRABEVEX_EXCEPTION.TELOSCL, TELOSCL_ERROR, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                // When this form is opened inside a parent form, editing is allowed only while the
                // parent itself is in the ONUPDATE event; opened on its own (Container null), it
                // can always be edited.
                if (FormCompon.Container != null && FormCompon.Container.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.ONUPDATE)
                {
                    MessageBox.Show("Para editar este item, é necessário editar a nota fiscal.");
                    return;
                }

                componBrabevexFrm.EditObjectPre();
                componBrabevexFrm.EditObject();
                componBrabevexFrm.EditObjectPos();
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise(Brabevex.Exceptions.BRABEVEX_EXCEPTION.TELOSCL, TELOSCL_ERROR, ex.Message, ex);
                }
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

        /// <summary>
        /// New record: Pre, create and Pos in order; a failure in one step skips the steps after
        /// it.
        /// </summary>
        public void btnBrabevexNew_Click(object sender, System.EventArgs e)
        {
            try
            {
                componBrabevexFrm.CreateNewObjectPre();
                componBrabevexFrm.CreateNewObject();
                componBrabevexFrm.CreateNewObjectPos();
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise(Brabevex.Exceptions.BRABEVEX_EXCEPTION.TELOSCL, TELOSCL_ERROR, ex.Message, ex);
                }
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
            TELOSOBJECT_EVENT_TYPE brabevexObjEvent;
            try
            {
                // The event captured before the server save is handed to the Pos step, so that
                // step sees the state in force before the save.
                componBrabevexFrm.SaveObjectPre(out brabevexObjEvent);
                componBrabevexFrm.SaveObjectOnServer();
                componBrabevexFrm.SaveObjectPos(brabevexObjEvent);
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise(Brabevex.Exceptions.BRABEVEX_EXCEPTION.TELOSCL, TELOSCL_ERROR, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                componBrabevexFrm.SearchObject();
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise(Brabevex.Exceptions.BRABEVEX_EXCEPTION.TELOSCL, TELOSCL_ERROR, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexState_Click(object sender, System.EventArgs e)
        {
        }

        public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
        {
            TELOSOBJECT_EVENT_TYPE brabevexObjEvent;
            try
            {
                componBrabevexFrm.UndoObjectEventPre(out brabevexObjEvent);
                // Passed by ref, so the undo step may change the event that the Pos step then
                // receives.
                componBrabevexFrm.UndoObjectEvent(ref brabevexObjEvent);
                componBrabevexFrm.UndoObjectEventPos(brabevexObjEvent);
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise(Brabevex.Exceptions.BRABEVEX_EXCEPTION.TELOSCL, TELOSCL_ERROR, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Forwards focus to the component so that it can react to the field getting focus.
        /// </summary>
        public void cpoNotaFiscalReferencia_GotFocus(object sender, System.EventArgs e)
        {
            componNotaFiscalReferencia.GotFocus(sender, e);
        }

        /// <summary>
        /// Rejects a value by showing the error, clearing the lookup component and setting
        /// e.Cancel, which keeps focus in the field. Validation errors raised here come with their
        /// own number, so the outer catch does not overwrite them.
        /// </summary>
        public void cpoNotaFiscalReferencia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // Clears any earlier error so that the Number check in the catch below reflects only
            // what this validation raised.
            Thread.Exception.Clear();

            try
            {
                try
                {
                    componNotaFiscalReferencia.Validate(cpoNotaFiscalReferencia.Text);
                }
                catch
                {
                    // Records the rejected text as a field error before rethrowing, so the outer
                    // catch shows this error instead of a generic one.
                    Thread.Exception.Raise("OfficeManager", FIELD_ATT_ERROR, cpoNotaFiscalReferencia.Text);

                    throw;
                }

                // The invoice checks run only for a new, non-empty value; clearing the field or
                // leaving it unchanged skips them.
                if (componNotaFiscalReferencia.ValueChanged && cpoNotaFiscalReferencia.Text != String.Empty)
                {
                    // Uses the primary key that the lookup resolved, not the typed text, to fetch
                    // the referenced invoice.
                    int idNotaFiscalReferencia = Convert.ToInt32(componNotaFiscalReferencia.PKValue);

                    // The server operation returns XML, which is loaded into the typed invoice
                    // dataset; only the first NotaFiscalEntrada row is read below.
                    DataSet ds = (DataSet)PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(typeof(SGE.NotasFiscais.DefinicoesGn.NotaFiscalEntradaDataset), ObterParametrosNotaFiscalReferencia(idNotaFiscalReferencia));
                    // A referenced invoice with status "C" is rejected; the raised message keeps
                    // the catch from wrapping the empty exception.
                    if (((SGE.NotasFiscais.DefinicoesGn.NotaFiscalEntradaDataset)ds).NotaFiscalEntrada[0].StatusNota == "C")
                    {
                        Thread.Exception.Raise("OfficeManager", FIELD_ATT_ERROR, "Não é permitido referenciar uma nota fiscal cancelada.");
                        throw new Exception();
                    }

                    // Reads the supplier AutoId from the parent form and compares it with the
                    // referenced invoice's supplier; a mismatch rejects the value.
                    Object FornecedorIdNota = SGE.NotasFiscais.ControleCl.ControleFormulario.ObterValorCustomizado(FormCompon.Container, "Fornecedor", "AutoId", 0);
                    if (Convert.ToInt32(FornecedorIdNota) != ((SGE.NotasFiscais.DefinicoesGn.NotaFiscalEntradaDataset)ds).NotaFiscalEntrada[0].FornecedorAutoId)
                    {
                        Thread.Exception.Raise("OfficeManager", FIELD_ATT_ERROR, "Não é permitido referenciar uma nota fiscal cujo fornecedor é diferente do fornecedor da nota fiscal complementar.");
                        throw new Exception();
                    }

                    // The copy below applies only when the session's current system is "CV". The
                    // session CustomValue is cast to BrabevexHashTable, and the "SistemaCorrente"
                    // entry is assumed to be present.
                    if (((BrabevexHashTable)Thread.Session.CustomValue)["SistemaCorrente"].ToString() == "CV")
                    {
                        // The ContainsKey check comes before the read so that a missing flag
                        // simply skips the copy; the flag must also convert to true.
                        if ((((BrabevexHashTable)((BrabevexForm)FormCompon.Container).ActivationInfo.CustomValue).ContainsKey("NFFSubstituiNFE")) && (Convert.ToBoolean(((BrabevexHashTable)((BrabevexForm)FormCompon.Container).ActivationInfo.CustomValue)["NFFSubstituiNFE"])))
                        {
                            // Observation merge: an empty parent note takes the referenced note.
                            // Otherwise the referenced note is appended on a new line unless the
                            // parent already contains it. Example: parent "A", referenced "B"
                            // gives "A", a newline, then "B"; validating again with the same
                            // invoice adds nothing, because IndexOf then finds "B".
                            string strObservacaoNFEC = ((BrabevexField)FormCompon.Container.Compons["Observacao"]).EKValue;
                            if (strObservacaoNFEC != String.Empty)
                            {
                                if (strObservacaoNFEC.IndexOf(((SGE.NotasFiscais.DefinicoesGn.NotaFiscalEntradaDataset)ds).NotaFiscalEntrada[0].Observacao) == -1)
                                {
                                    ((BrabevexField)FormCompon.Container.Compons["Observacao"]).Validate(strObservacaoNFEC + System.Environment.NewLine + ((SGE.NotasFiscais.DefinicoesGn.NotaFiscalEntradaDataset)ds).NotaFiscalEntrada[0].Observacao);
                                }
                            }
                            else
                            {
                                ((BrabevexField)FormCompon.Container.Compons["Observacao"]).Validate(((SGE.NotasFiscais.DefinicoesGn.NotaFiscalEntradaDataset)ds).NotaFiscalEntrada[0].Observacao);
                            }
                            // The carrier key and name are copied together, and only when the
                            // parent has no carrier, so values the user typed are kept.
                            string strTransportadorNotaC = ((BrabevexField)FormCompon.Container.Compons["TransportadorNota"]).EKValue;
                            if (strTransportadorNotaC == String.Empty)
                            {
                                ((BrabevexField)FormCompon.Container.Compons["TransportadorNota"]).Validate(((SGE.NotasFiscais.DefinicoesGn.NotaFiscalEntradaDataset)ds).NotaFiscalEntrada[0].TransportadorEKey);
                                ((BrabevexField)FormCompon.Container.Compons["TransportadorNome"]).Validate(((SGE.NotasFiscais.DefinicoesGn.NotaFiscalEntradaDataset)ds).NotaFiscalEntrada[0].TransportadorNome);
                            }
                            // The plate and its state are copied together, and only when the
                            // parent plate is empty.
                            string strVeiculoPlacaC = ((BrabevexField)FormCompon.Container.Compons["PlacaTransportador"]).EKValue;
                            if (strVeiculoPlacaC == String.Empty)
                            {
                                ((BrabevexField)FormCompon.Container.Compons["PlacaTransportador"]).Validate(((SGE.NotasFiscais.DefinicoesGn.NotaFiscalEntradaDataset)ds).NotaFiscalEntrada[0].VeiculoPlaca);
                                ((BrabevexField)FormCompon.Container.Compons["UFPlacaTransportador"]).Validate(((SGE.NotasFiscais.DefinicoesGn.NotaFiscalEntradaDataset)ds).NotaFiscalEntrada[0].VeiculoPlacaUF);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A nonzero Number means one of the specific messages above was raised, so it is
                // kept. This wrap passes no inner exception, unlike the other handlers.
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise(Brabevex.Exceptions.BRABEVEX_EXCEPTION.TELOSCL, TELOSCL_ERROR, ex.Message);
                }

                Thread.Presentation.ShowException();

                // Clears the lookup so that the rejected invoice is not kept; together with
                // e.Cancel the user has to pick a valid value.
                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componNotaFiscalReferencia);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Rebuilds the description line from the component registered in DescLineCompons and
        /// writes it back.
        /// </summary>
        public void brabevexDescLine_Refresh()
        {
            try
            {
                string desc = componBrabevexFrm.GetDescLine();
                componBrabevexFrm.SetDescLine(desc);
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise(Brabevex.Exceptions.BRABEVEX_EXCEPTION.TELOSCL, TELOSCL_ERROR, ex.Message, ex);
                }

                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// The refreshing flag reaches all three fill steps unchanged, so each step knows whether
        /// it is a reload or a first fill.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
            try
            {
                componBrabevexFrm.FillObjectPre(refreshing);
                componBrabevexFrm.FillObject(refreshing);
                componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise(Brabevex.Exceptions.BRABEVEX_EXCEPTION.TELOSCL, TELOSCL_ERROR, ex.Message, ex);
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
        #endregion

        #region Data Market Functions


        /// <summary>
        /// Puts the single parameter into a one-entry table, turns it into the broker's parameter
        /// set, runs the named server operation and returns its returned value as a string;
        /// Convert.ToString turns a null result into an empty string. The table and the parameter
        /// set are disposed before returning.
        /// </summary>
        private string ObterParametrosNotaFiscalReferencia(int idNotaFiscalReferencia)
        {
            BrabevexHashTable custom = new Brabevex.Collections.BrabevexHashTable(1);
            custom["idNotaFiscalReferencia"] = idNotaFiscalReferencia;

            System.Data.DataSet parameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(custom);

            System.Data.DataSet results = componBrabevexFrm.ProcessOperation("ObterParametrosNotaFiscalReferencia1805", parameters);

            string strRetorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(results));

            custom.Dispose();
            custom = null;
            parameters.Dispose();
            parameters = null;

            return strRetorno;
        }
        #endregion
    }
}
