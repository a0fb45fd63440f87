using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;

using Brabevex;
using Brabevex.Reflection;
using Brabevex.Client.Context;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client;


namespace  PelsaZa.SGE.Servicos.CtrlServicos.Relatorios
{
    /// <summary>
    /// This class implements the access to the components that belong to the Brabevex Components
    /// and handlers for the events, such as Fill, Code, Validating...
    /// </summary>
    public partial class RptListagemServicos : FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, IDisposable, IFrmBrabevexNet
    {
        /// <summary>
        /// Passed to SetComplInfo as the form version identifier.
        /// </summary>
        private string FORM_VERSION = "c4498a58-7124-4492-b219-aaa7e4309972";

        private ResourceManager resources = new ResourceManager(typeof(RptListagemServicos));

        public RptListagemServicos(BrabevexThreadContext thread) : base(thread)
        {
            // The report form component must exist before InitializeComponent and
            // ConfigureComponentHandler run, because both wire controls and handlers into
            // componBrabevexFrm.
            componBrabevexFrm = new BrabevexReportForm(Thread);
            InitializeComponent();
            // The designer size is replaced by the width and height that the thread's presentation
            // settings define.
            this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            thread.Presentation.SetSkin(this);
            // Handlers are configured last, after the skin is applied, so the Brabevex components
            // bind to controls that already have their final layout and appearance.
            ConfigureComponentHandler();
        }

        public override void Dispose()
        {
            // The report form component is disposed once and set to null, so a second Dispose call
            // skips it before the base disposal runs.
            if (componBrabevexFrm != null)
            {
                componBrabevexFrm.Dispose();
                componBrabevexFrm = null;
            }
            Dispose(true);
        }

        /// <summary>
        /// Accesses the thread context of the form.
        /// </summary>
        public new BrabevexThreadContext Thread
        {
            get
            {
                // Returns null when the base thread is not a BrabevexThreadContext.
                return base.Thread as BrabevexThreadContext;
            }
        }

        /// <summary>
        /// Accesses the resources of the form.
        /// </summary>
        public ResourceManager Resources
        {
            get
            {
                return resources;
            }
        }

        #region Handlers and Events for the BrabevexTextBoxes

        public void cpoDescricao_Validating(object sender, CancelEventArgs e)
        {
		    try
		    {
			    this.componDescricao.Validate(cpoDescricao.Text);
		    }
		    catch
		    {
			    // Any failure in component validation cancels the event, which keeps focus in the
			    // field until the text is accepted.
			    e.Cancel = true;
		    }
        }

        public void cpoDescricao_GotFocus(object sender, EventArgs e)
        {
            this.componDescricao.GotFocus(sender,e);
        }
        
        #endregion

        #region Handlers and Events for the BrabevexLookups

        public void cpoUnidade_Validating(object sender, CancelEventArgs e)
        {
		    try
		    {
			    this.componUnidade.Validate(cpoUnidade.Text);
		    }
		    catch
		    {
			    e.Cancel = true;
		    }
        }

        public void cpoUnidade_GotFocus(object sender, EventArgs e)
        {
            this.componUnidade.GotFocus(sender,e);
        }

        public void cpoGruposServicos_Validating(object sender, CancelEventArgs e)
        {
		    try
		    {
			    this.componGruposServicos.Validate(cpoGruposServicos.Text);
			    // The interest-groups filter stays enabled only while the group field is empty;
			    // choosing a specific group disables it.
			    componServicosInteressantes.Enabled = cpoGruposServicos.Text.Equals("");
                if (!componServicosInteressantes.Enabled)
                {
                    // When a group is chosen the interest-groups flag is forced to false, so a
                    // value checked earlier cannot combine with a specific group filter.
                    this.componServicosInteressantes.Validate(false);
                }
		    }
		    catch
		    {
			    e.Cancel = true;
		    }
        }

        public void cpoGruposServicos_GotFocus(object sender, EventArgs e)
        {
            this.componGruposServicos.GotFocus(sender,e);
        }
        
        #endregion

        #region Handlers and Events for the BrabevexNumBoxes

        public void cpoValorMinimoComContrato_Validating(object sender, CancelEventArgs e)
        {
		    try
		    {
			    this.componValorMinimoComContrato.Validate(cpoValorMinimoComContrato.Text);
		    }
		    catch
		    {
			    e.Cancel = true;
		    }
        }

        public void cpoValorMinimoComContrato_GotFocus(object sender, EventArgs e)
        {
            this.componValorMinimoComContrato.GotFocus(sender,e);
        }

        public void cpoValorMaximoComContrato_Validating(object sender, CancelEventArgs e)
        {
		    try
		    {
			    this.componValorMaximoComContrato.Validate(cpoValorMaximoComContrato.Text);
		    }
		    catch
		    {
			    e.Cancel = true;
		    }
        }

        public void cpoValorMaximoComContrato_GotFocus(object sender, EventArgs e)
        {
            this.componValorMaximoComContrato.GotFocus(sender,e);
        }

        public void cpoValorMinimoSemContrato_Validating(object sender, CancelEventArgs e)
        {
		    try
		    {
			    this.componValorMinimoSemContrato.Validate(cpoValorMinimoSemContrato.Text);
		    }
		    catch
		    {
			    e.Cancel = true;
		    }
        }

        public void cpoValorMinimoSemContrato_GotFocus(object sender, EventArgs e)
        {
            this.componValorMinimoSemContrato.GotFocus(sender,e);
        }

        public void cpoValorMaximoSemContrato_Validating(object sender, CancelEventArgs e)
        {
		    try
		    {
			    this.componValorMaximoSemContrato.Validate(cpoValorMaximoSemContrato.Text);
		    }
		    catch
		    {
			    e.Cancel = true;
		    }
        }

        public void cpoValorMaximoSemContrato_GotFocus(object sender, EventArgs e)
        {
            this.componValorMaximoSemContrato.GotFocus(sender,e);
        }
        
        #endregion
        
        #region Check Boxes events

        private object cpoServicosInteressantes_GetDValue()
        {
		    // The default is returned as the string "false", not a boolean, and is the value the
		    // interest-groups box takes when the form is cleared or first filled.
		    return "false";
        }

        public void cpoServicosInteressantes_Validating(object sender, CancelEventArgs e)
        {
		    try
		    {
			    // The checkbox state is validated as a boolean, not as text like the other fields.
			    this.componServicosInteressantes.Validate(cpoServicosInteressantes.Checked);
		    }
		    catch
		    {
			    e.Cancel = true;
		    }
        }

        public void cpoServicosInteressantes_GotFocus(object sender, EventArgs e)
        {
            this.componServicosInteressantes.GotFocus(sender,e);
        }

        public void cpoQuebraREINF_Validating(object sender, CancelEventArgs e)
        {
		    try
		    {
			    // The grouping flag is validated as a boolean and has no default value handler,
			    // unlike the interest-groups flag.
			    this.componQuebraREINF.Validate(cpoQuebraREINF.Checked);
		    }
		    catch
		    {
			    e.Cancel = true;
		    }
        }

        public void cpoQuebraREINF_GotFocus(object sender, EventArgs e)
        {
            this.componQuebraREINF.GotFocus(sender,e);
        }
        #endregion

        #region Events related to the Brabevex form generic buttons

        /// <summary>
        /// Close the button click event.
        /// </summary>
        public void btnBrabevexClose_Click(object sender, EventArgs e)
        {
		    try
		    {
                DialogResult dlgR;
                bool exit;
                // ClosePre decides the dialog result and whether the form really exits; Close and
                // ClosePos must receive those values in this order.
                componBrabevexFrm.ClosePre(out dlgR, out exit);
                componBrabevexFrm.Close(dlgR, exit);
                componBrabevexFrm.ClosePos();
		    }
		    catch (Exception ex)
		    {
		        // An error number already recorded on the thread is kept; only when none is set is
		        // this exception raised under the "BrabevexCl" code 36.
		        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
    		    Thread.Presentation.ShowException();
		    }
        }

        /// <summary>Implements the Brabevex Clear Controls func
        /// </summary>
        public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            
        }

        /// <summary>Implements the Brabevex Print func
        /// </summary>
        public void btnBrabevexPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            
        }

        /// <summary>
        /// Fill the components (and data-objects of the form) that must be active.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
		    try
		    {
			    //Pre Fill
                this.componBrabevexFrm.FillObjectPre(refreshing);
			    //Fill
                this.componBrabevexFrm.FillObject(refreshing);
			    //Pos Fill
			    this.componBrabevexFrm.FillObjectPos(refreshing);
		    }
		    catch (Exception ex)
		    {
		        // As in closing, an existing thread error takes precedence over the caught
		        // exception before it is shown.
		        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
    		    Thread.Presentation.ShowException();
		    }
        }

        /// <summary>
        /// Include the code for the handling the click of the Save button in 
        /// the report form.
        /// </summary>
        public void btnBrabevexRptSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>Implements the Brabevex Visualize func
        /// </summary>
        public void btnBrabevexVisualize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>Implements the Brabevex Help func
        /// </summary>
        public void btnBrabevexHelp_Click(object sender, EventArgs e)
        {
            
        }
        

        #endregion

        #region Events related to the controls LookupInfo

        public void btnGruposServicos_Click(object sender, System.EventArgs e)
        {
        }
        
        public void btnUnidade_Click(object sender, System.EventArgs e)
        {
        }
        #endregion
    }
}
