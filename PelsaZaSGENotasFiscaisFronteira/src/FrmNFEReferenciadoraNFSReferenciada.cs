/*
 * Builds a data-entry window for a record with three fields: a hidden auto-numbered key, a hidden
 * required reference to a NotaFiscalEntrada server object, and one visible, required reference to
 * a NotaFiscalSaida object that has a search button and a description label. The constructor
 * creates the controller componBrabevexFrm, builds the controls, sizes and skins the window, then
 * hands the field components and toolbar callbacks to that controller. Each toolbar handler runs
 * the controller's Pre, main and Pos steps in that order, and sends any exception through
 * Thread.Exception and Presentation.ShowException. The explicit interface members at the end
 * forward straight to the base form.
 */
namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Resources;
  using Brabevex;
	using Brabevex.Context;
  using Brabevex.Event;
  using Brabevex.Reflection;
  using Brabevex.Client.Context;
  using BrabevexThreadContext = Brabevex.Client.Context.BrabevexThreadContext;
  using Brabevex.Client.Presentation.Forms;
	using Brabevex.Client.Component.Atomics;
  using Brabevex.Client.Component.Compounds.Forms;

	/// <summary>
	/// Entry form for the record named "NFEReferenciadoraNFSReferenciada". Nearly all behaviour is
	/// delegated to componBrabevexFrm, which the handlers below share as their only working state.
	/// </summary>
	public class FrmNFEReferenciadoraNFSReferenciada : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
	{
		/// <summary>
		/// Passed as the second argument of SetComplInfo in ConfigureComponentHandler.
		/// </summary>
		private string FORM_VERSION = "d1cd8927-c536-4f97-b8bb-a9d75282c5a5";

    /// <summary>
    /// Returned by the Resources property. InitializeComponent creates its own local
    /// ResourceManager and does not use this field.
    /// </summary>
    private ResourceManager resources = new ResourceManager(typeof(FrmNFEReferenciadoraNFSReferenciada));

    #region Variables

		/// <summary>
		/// The three field components are created in ConfigureComponentHandler and stay null until
		/// the constructor reaches that call.
		/// </summary>
		private BrabevexAutoNum componAutoId;
		private BrabevexUserObject componNFEReferenciadora;
		private BrabevexUserObject componNFSReferenciada;
    /// <summary>
    /// The controller for every form action. It is created first in the constructor and released,
    /// then set to null, in Dispose().
    /// </summary>
    private BrabevexEntryForm componBrabevexFrm;
		private Panel cpoBrabevexRoot;
		private Label lblNFSReferenciada;
		private TextBox cpoNFSReferenciada;
		private Button btnNFSReferenciada;
		private Label lblNFSReferenciadaPF;

		private System.ComponentModel.IContainer components;

		#endregion

		#region Properties
		public BrabevexEntryForm FormCompon
		{
			get { return this.componBrabevexFrm; }
		}
		public new BrabevexThreadContext Thread
		{
			// The as cast yields null when the base context is not a BrabevexThreadContext.
			get { return base.Thread as BrabevexThreadContext; }
		}
		public System.Resources.ResourceManager Resources
		{
			get { return this.resources; }
		}
		#endregion

    #region InitializeObject
    public FrmNFEReferenciadoraNFSReferenciada(BrabevexThreadContext thread)
      : base(thread)
		{
			// The controller is created from this.Thread before InitializeComponent runs.
			// InitializeComponent already reads this.Thread.Presentation.ImageList, so the base
			// constructor must have stored the context by this point.
			this.componBrabevexFrm = new BrabevexEntryForm(this.Thread);
			// InitializeComponent must come before ConfigureComponentHandler. The handler passes
			// lblNFSReferenciada, cpoNFSReferenciada, btnNFSReferenciada and lblNFSReferenciadaPF
			// to componNFSReferenciada, and those fields are null until the designer code creates
			// them.
			InitializeComponent();

      // The window size comes from the thread's presentation settings, not from the designer code.
      // The designer code only sizes the inner panel, to 793 by 528.
      this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
      thread.Presentation.SetSkin(this);

			this.ConfigureComponentHandler();
		}
		/// <summary>
		/// Disposes the controller at most once, because the field is set to null after the first
		/// call. It then hands off to the base Dispose.
		/// </summary>
		public override void Dispose()
		{
      if (this.componBrabevexFrm != null)
			{
				this.componBrabevexFrm.Dispose();
				this.componBrabevexFrm = null;
			}
			base.Dispose();
		}
		#endregion InitializeObject

		/// <summary>
		/// Creates the field components and binds them to the controller and the designer controls.
		/// It then registers this form's handlers as the controller's callbacks. The controller,
		/// not the toolbar, decides when each callback runs.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			this.componAutoId = new BrabevexAutoNum();
			this.componNFEReferenciadora = new BrabevexUserObject();
			this.componNFSReferenciada = new BrabevexUserObject();

			// AutoId and NFEReferenciadora get no label, edit or search control and are invisible.
			// Of the three fields, only NFSReferenciada can be reached by the user.
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;

			this.componNFEReferenciadora.Name = "NFEReferenciadora";
			this.componNFEReferenciadora.SourceName = "NFEReferenciadora";
			this.componNFEReferenciadora.Container = this.componBrabevexFrm;
			this.componNFEReferenciadora.Required = true;
			this.componNFEReferenciadora.Visible = false;
			// Binds this hidden field to the server type NotaFiscalEntrada. NFSReferenciada is
			// bound to NotaFiscalSaida further down.
			this.componNFEReferenciadora.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");

			this.componNFSReferenciada.Name = "NFSReferenciada";
			this.componNFSReferenciada.SourceName = "NFSReferenciada";
			this.componNFSReferenciada.Container = this.componBrabevexFrm;
			// These four controls come from InitializeComponent: the caption label, the text box,
			// the 21 by 21 search button and the bordered label beside it.
			this.componNFSReferenciada.LabelControl = this.lblNFSReferenciada;
			this.componNFSReferenciada.EKControl = this.cpoNFSReferenciada;
			// Validation and focus events for the text box go through this form's handlers, which
			// forward to the component.
			this.componNFSReferenciada.ValidatingHandler = new CancelEventHandler(this.cpoNFSReferenciada_Validating);
			this.componNFSReferenciada.GotFocusHandler = new EventHandler(this.cpoNFSReferenciada_GotFocus);
			this.componNFSReferenciada.SearchControl = this.btnNFSReferenciada;
			this.componNFSReferenciada.PFControl = this.lblNFSReferenciadaPF;
			this.componNFSReferenciada.Required = true;
			// Six client providers fill slots 0 to 5 by fixed index. Their type names and
			// parameter strings are passed through unchanged.
			this.componNFSReferenciada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componNFSReferenciada.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componNFSReferenciada.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componNFSReferenciada.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			this.componNFSReferenciada.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			this.componNFSReferenciada.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componNFSReferenciada.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			// The search and expand providers share the identifier "frm:1603" and the same
			// caption. They differ in the form they open: SelNotaFiscalSaida for search,
			// FrmNotaFiscalSaida for expand.
			this.componNFSReferenciada.SearchProvider = new BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:1603", "Nota Fiscal de Saída Referenciada");
			this.componNFSReferenciada.ExpandProvider = new BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaida", "", "frm:1603", "Nota Fiscal de Saída Referenciada");
			
			this.componBrabevexFrm.Form = this;
			// The description line is built from NFSReferenciada, and AutoId is the primary-key
			// component. Both take slot 0 of their arrays.
			this.componBrabevexFrm.DescLineCompons[0] = this.componNFSReferenciada;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			// The whole-form search uses "frm:4149", which matches the identifier "4149" passed to
			// SetComplInfo just below.
			this.componBrabevexFrm.SearchProvider = new BrabevexProviderInfo(
																																 "",
																																 "",
																																 "PelsaZa.SGE.NotasFiscais.Fronteira",
																																 "SelNFEReferenciadoraNFSReferenciada",
																																 "",
																																 "frm:4149", 
																																 "");
			this.componBrabevexFrm.SetComplInfo(
				"4149",
				FORM_VERSION,
				"NFEReferenciadoraNFSReferenciada",
				"PelsaZa.SGE.Entidade.NFEReferenciadoraNFSReferenciada",
				false);
			// Registers the toolbar and lifecycle callbacks. The controller calls these methods
			// instead of the toolbar buttons calling them directly.
			this.componBrabevexFrm.NewHandler = new EventHandler(this.btnBrabevexNew_Click);
			this.componBrabevexFrm.UndoHandler = new EventHandler(this.btnBrabevexUndo_Click);
			this.componBrabevexFrm.EditHandler = new EventHandler(this.btnBrabevexEdit_Click);
			this.componBrabevexFrm.DeleteHandler = new EventHandler(this.btnBrabevexDelete_Click);
			this.componBrabevexFrm.SaveHandler = new EventHandler(this.btnBrabevexSave_Click);
			this.componBrabevexFrm.SearchHandler = new EventHandler(this.btnBrabevexSearch_Click);
			this.componBrabevexFrm.AdSearchHandler = new EventHandler(this.btnBrabevexAdSearch_Click);
			this.componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
			this.componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
			this.componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			this.componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
		}

		#region Prepare
		/// <summary>
		/// Hands the activation, container and returned info to the controller unchanged.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// These are disabled after componBrabevexFrm.Prepare returns, so the screen always leaves
			// this method with creating and editing turned off, whatever state Prepare left them
			// in. NewHandler and EditHandler stay registered.
			this.btnBrabevexNew.Enabled = false;
			this.btnBrabevexEdit.Enabled = false;
		}
		#endregion Prepare

		#region RefreshObjects
		/// <summary>
		/// Delegates the refresh of the loaded objects entirely to the controller.
		/// </summary>
		public virtual void RefreshObjects()
		{
			this.componBrabevexFrm.RefreshObjects();
		}
		#endregion RefreshObjects


		
		public void btnNFSReferenciada_Click(object sender, EventArgs e)
		{
		}
		
		#region btnBrabevexAdSearch_Click
		/// <summary>
		/// The same button does two things. If the controller's CurrentEvent is anything other than
		/// TELOSOBJECT_EVENT_FORM_STATE_ACCEPTED, it starts filter entry. In the accepted state, it
		/// retrieves objects instead.
		/// </summary>
		public void btnBrabevexAdSearch_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.TELOSOBJECT_EVENT_FORM_STATE_ACCEPTED)
				{
					this.componBrabevexFrm.AdPrepareFiltering();
				}
				else
				{
					this.componBrabevexFrm.AdRecoverObjects();
				}
			}
			catch (Exception exc)
			{
				// A new unexpected-error entry is raised only when Thread.Exception.Number is 0.
				// An error already recorded keeps its own number and message, and the dialog is
				// shown in both cases.
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", (int)BRABEVEX_ERRORLIB_ERROR_CODE.BRABEVEX_ERROR_UNEXPECTED_ERROR, exc.Message, exc);
				this.Thread.Presentation.ShowException();
			}
		}
		#endregion btnBrabevexAdSearch_Click
		
		#region btnBrabevexClose_Click
		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				DialogResult dialogResult;
				bool canTerminate;
				// ClosePre produces the dialog result and the termination flag that Close then
				// consumes. ClosePos runs last.
				this.componBrabevexFrm.ClosePre(out dialogResult, out canTerminate);
				this.componBrabevexFrm.Close(dialogResult, canTerminate);
				this.componBrabevexFrm.ClosePos();
			}
			catch (Exception exc)
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", (int)BRABEVEX_ERRORLIB_ERROR_CODE.BRABEVEX_ERROR_UNEXPECTED_ERROR, exc.Message, exc);
				this.Thread.Presentation.ShowException();
			}
		}
		#endregion btnBrabevexClose_Click
		
		#region btnBrabevexDelete_Click
		public void btnBrabevexDelete_Click(object sender, EventArgs e)
		{
			try
			{
				// The three delete steps run in order. If any step throws, the later steps are
				// skipped and the error is shown.
				this.componBrabevexFrm.DeleteObjectPre();
				this.componBrabevexFrm.DeleteObject();
				this.componBrabevexFrm.DeleteObjectPos();
			}
			catch (Exception exc)
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", (int)BRABEVEX_ERRORLIB_ERROR_CODE.BRABEVEX_ERROR_UNEXPECTED_ERROR, exc.Message, exc);
				this.Thread.Presentation.ShowException();
			}
		}
		#endregion btnBrabevexDelete_Click

		#region btnBrabevexEdit_Click
		public void btnBrabevexEdit_Click(object sender, EventArgs e)
		{
			try
			{
				// Edit follows the same Pre, main and Pos sequence as delete.
				this.componBrabevexFrm.EditObjectPre();
				this.componBrabevexFrm.EditObject();
				this.componBrabevexFrm.EditObjectPos();
			}
			catch (Exception exc)
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", (int)BRABEVEX_ERRORLIB_ERROR_CODE.BRABEVEX_ERROR_UNEXPECTED_ERROR, exc.Message, exc);
				this.Thread.Presentation.ShowException();
			}
		}
		#endregion btnBrabevexEdit_Click
		
		#region btnBrabevexFirst_Click
		public void btnBrabevexFirst_Click(object sender, EventArgs e)
		{
		}
		#endregion btnBrabevexFirst_Click
		
		#region btnBrabevexHelp_Click
		public void btnBrabevexHelp_Click(object sender, EventArgs e)
		{
		}
		#endregion btnBrabevexHelp_Click

		#region btnBrabevexLast_Click
		public void btnBrabevexLast_Click(object sender, EventArgs e)
		{
		}
		#endregion btnBrabevexLast_Click
		

		#region btnBrabevexNew_Click
		public void btnBrabevexNew_Click(object sender, EventArgs e)
		{
			try
			{
				// The creation sequence. Prepare disables the New button, but this callback stays
				// registered with the controller.
				this.componBrabevexFrm.CreateNewObjectPre();
				this.componBrabevexFrm.CreateNewObject();
				this.componBrabevexFrm.CreateNewObjectPos();
			}
			catch (Exception exc)
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", (int)BRABEVEX_ERRORLIB_ERROR_CODE.BRABEVEX_ERROR_UNEXPECTED_ERROR, exc.Message, exc);
				this.Thread.Presentation.ShowException();
			}
		}
		#endregion btnBrabevexNew_Click
		
		#region btnBrabevexNext_Click
		public void btnBrabevexNext_Click(object sender, EventArgs e)
		{
		}
		#endregion btnBrabevexNext_Click
		
		#region btnBrabevexPrevious_Click
		public void btnBrabevexPrevious_Click(object sender, EventArgs e)
		{
		}
		#endregion btnBrabevexPrevious_Click
		
		#region btnBrabevexSave_Click
		public void btnBrabevexSave_Click(object sender, EventArgs e)
		{
			try
			{
				TELOSOBJECT_EVENT_TYPE eventType;
				// SaveObjectPre reports which event type this save is, and SaveObjectPos receives
				// it after the server call. If SaveObjectOnServer throws, SaveObjectPos does not
				// run.
				this.componBrabevexFrm.SaveObjectPre(out eventType);
				this.componBrabevexFrm.SaveObjectOnServer();
				this.componBrabevexFrm.SaveObjectPos(eventType);
			}
			catch (Exception exc)
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", (int)BRABEVEX_ERRORLIB_ERROR_CODE.BRABEVEX_ERROR_UNEXPECTED_ERROR, exc.Message, exc);
				this.Thread.Presentation.ShowException();
			}
		}
		#endregion btnBrabevexSave_Click

		#region btnBrabevexSearch_Click
		public void btnBrabevexSearch_Click(object sender, EventArgs e)
		{
			try
			{
				// Search is a single controller call with no Pre or Pos step.
				this.componBrabevexFrm.SearchObject();
			}
			catch (Exception exc)
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", (int)BRABEVEX_ERRORLIB_ERROR_CODE.BRABEVEX_ERROR_UNEXPECTED_ERROR, exc.Message, exc);
				this.Thread.Presentation.ShowException();
			}
		}
		#endregion btnBrabevexSearch_Click

		#region btnBrabevexState_Click
		public void btnBrabevexState_Click(object sender, EventArgs e)
		{
		}
		#endregion btnBrabevexState_Click

		#region btnBrabevexUndo_Click
		public void btnBrabevexUndo_Click(object sender, EventArgs e)
		{
			try
			{
				TELOSOBJECT_EVENT_TYPE eventType;
        // The event type from UndoObjectEventPre goes to UndoObjectEvent by ref, so that call can
        // change it. SaveObjectPos-style post-processing then happens in UndoObjectEventPos, which
        // receives the possibly changed value.
        this.componBrabevexFrm.UndoObjectEventPre(out eventType);
        this.componBrabevexFrm.UndoObjectEvent(ref eventType);
        this.componBrabevexFrm.UndoObjectEventPos(eventType);
			}
			catch (Exception exc)
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", (int)BRABEVEX_ERRORLIB_ERROR_CODE.BRABEVEX_ERROR_UNEXPECTED_ERROR, exc.Message, exc);
				this.Thread.Presentation.ShowException();
			}
		}
		#endregion btnBrabevexUndo_Click

		

		#region cpoNFSReferenciada_GotFocus
		public void cpoNFSReferenciada_GotFocus(object sender, EventArgs e)
		{
			// Forwards the text box's focus event to the component with the original sender and
			// arguments.
			this.componNFSReferenciada.GotFocus(sender, e);
		}
		#endregion cpoNFSReferenciada_GotFocus

		#region cpoNFSReferenciada_Validating
		public void cpoNFSReferenciada_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// The raw text box text is validated by the component. Any exception sets
				// e.Cancel, which keeps focus in the field. Unlike the other handlers, no error
				// dialog is shown here.
				this.componNFSReferenciada.Validate(this.cpoNFSReferenciada.Text);
			}
			catch
			{
        e.Cancel = true;
			}
		}
		#endregion cpoNFSReferenciada_Validating

		#region brabevexDescLine_Refresh
		public void brabevexDescLine_Refresh()
		{
			try
			{
				// Reads the description text from the controller and writes it back through the
				// controller. The line is built from componNFSReferenciada, which was set as
				// DescLineCompons[0].
				string descLine = this.componBrabevexFrm.GetDescLine();
				this.componBrabevexFrm.SetDescLine(descLine);
			}
			catch (Exception exc)
			{
        if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", (int)BRABEVEX_ERRORLIB_ERROR_CODE.BRABEVEX_ERROR_UNEXPECTED_ERROR, exc.Message, exc);
				this.Thread.Presentation.ShowException();
			}
		}
		#endregion brabevexDescLine_Refresh

		#region brabevexObject_Fill
		/// <summary>
		/// The refreshing flag is passed unchanged to each of the three fill steps.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				this.componBrabevexFrm.FillObjectPre(refreshing);
				this.componBrabevexFrm.FillObject(refreshing);
				this.componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception exc)
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", (int)BRABEVEX_ERRORLIB_ERROR_CODE.BRABEVEX_ERROR_UNEXPECTED_ERROR, exc.Message, exc);
				this.Thread.Presentation.ShowException();
			}
		}
		#endregion brabevexObject_Fill

		#region brabevexObject_LeaveExpansion
		/// <summary>
		/// Registered as the controller's LeaveExpansionHandler. The body is empty, so leaving an
		/// expansion does nothing on this form.
		/// </summary>
		public void brabevexObject_LeaveExpansion()
		{
		}
		#endregion brabevexObject_LeaveExpansion

		#region brabevexObject_UpdateTree
		/// <summary>
		/// Registered as the controller's UpdateTreeHandler, with an empty body.
		/// </summary>
		public void brabevexObject_UpdateTree()
		{
		}
		#endregion brabevexObject_UpdateTree

    #region Dispose
		/// <summary>
		/// Disposes the designer's component container only on an explicit dispose (disposing
		/// true), then always calls the base.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion Dispose

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			ResourceManager resources = new ResourceManager(typeof(FrmNFEReferenciadoraNFSReferenciada));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblNFSReferenciada = new System.Windows.Forms.Label();
			this.cpoNFSReferenciada = new System.Windows.Forms.TextBox();
			this.btnNFSReferenciada = new System.Windows.Forms.Button();
			this.lblNFSReferenciadaPF = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			// 
			// lblNFSReferenciada
			// 
			this.lblNFSReferenciada.Name = "lblNFSReferenciada";
			this.lblNFSReferenciada.Text = "Nota Fiscal de Saída Referenciada";
			this.lblNFSReferenciada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNFSReferenciada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblNFSReferenciada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblNFSReferenciada.Location = new System.Drawing.Point(10, 10);
			this.lblNFSReferenciada.Size = new System.Drawing.Size(196, 17);
			this.lblNFSReferenciada.TabIndex = 2;
			this.lblNFSReferenciada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNFSReferenciada.TabStop = false;
			// 
			// cpoNFSReferenciada
			// 
			this.cpoNFSReferenciada.Name = "cpoNFSReferenciada";
			this.cpoNFSReferenciada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNFSReferenciada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoNFSReferenciada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoNFSReferenciada.Location = new System.Drawing.Point(10, 27);
			this.cpoNFSReferenciada.Size = new System.Drawing.Size(289, 21);
			this.cpoNFSReferenciada.TabIndex = 3;
			this.cpoNFSReferenciada.MaxLength = 64;
			this.cpoNFSReferenciada.Multiline = false;
			this.cpoNFSReferenciada.WordWrap = false;
			this.cpoNFSReferenciada.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoNFSReferenciada, "Nota fiscal de saída referenciada pela nota fiscal de entrada.");
			this.cpoNFSReferenciada.TabStop = true;
			// 
			// btnNFSReferenciada
			// 
			this.btnNFSReferenciada.Name = "btnNFSReferenciada";
			this.btnNFSReferenciada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnNFSReferenciada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnNFSReferenciada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnNFSReferenciada.Location = new System.Drawing.Point(299, 27);
			this.btnNFSReferenciada.Size = new System.Drawing.Size(21, 21);
			this.btnNFSReferenciada.TabIndex = 4;
			this.btnNFSReferenciada.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNFSReferenciada.ImageList = this.Thread.Presentation.ImageList;
			this.btnNFSReferenciada.ImageIndex = 12;
			this.btnNFSReferenciada.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNFSReferenciada.BackColor = System.Drawing.Color.Transparent;
			this.btnNFSReferenciada.TabStop = false;
			this.btnNFSReferenciada.Tag = "NFSReferenciada";
			// 
			// lblNFSReferenciadaPF
			// 
			this.lblNFSReferenciadaPF.Name = "lblNFSReferenciadaPF";
			this.lblNFSReferenciadaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNFSReferenciadaPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblNFSReferenciadaPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblNFSReferenciadaPF.Location = new System.Drawing.Point(320, 27);
			this.lblNFSReferenciadaPF.Size = new System.Drawing.Size(76, 21);
			this.lblNFSReferenciadaPF.TabIndex = 5;
			this.lblNFSReferenciadaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNFSReferenciadaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblNFSReferenciadaPF.TabStop = false;
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                              this.lblNFSReferenciada,
                                                                              this.cpoNFSReferenciada,
                                                                              this.btnNFSReferenciada,
                                                                              this.lblNFSReferenciadaPF});
			//
      // FrmNFEReferenciadoraNFSReferenciada
      // 
      this.Controls.AddRange(new System.Windows.Forms.Control[] {
																																	this.cpoBrabevexRoot});
			this.Name = "FrmNFEReferenciadoraNFSReferenciada";
			this.Text = "Nota Fiscal de Saída Referenciada por NFE";
			this.lblBrabevexFormLabel.Text = "Nota Fiscal de Saída Referenciada por NFE";
			this.brabevexTip.SetToolTip(this, "Relação entra NFE e NFS, onde a NFE referencia uma NFS.");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion Windows Form Designer generated code

    #region IFrmBrabevexDataEntry
		/// <summary>
		/// Explicit interface implementations that return the base form's controls unchanged, so
		/// framework code can reach them through IFrmBrabevexDataEntry.
		/// </summary>
		Button IFrmBrabevexDataEntry.BrabevexSearchCtrl
		{
			get { return base.BrabevexSearchCtrl; }
		}
		Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
		{
			get { return base.BrabevexAdSearchCtrl; }
		}
		Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl
		{
			get { return base.BrabevexDeleteCtrl; }
		}
		Button IFrmBrabevexDataEntry.BrabevexSaveCtrl
		{
			get { return base.BrabevexSaveCtrl; }
		}
		Button IFrmBrabevexDataEntry.BrabevexEditCtrl
		{
			get { return base.BrabevexEditCtrl; }
		}
    #endregion IFrmBrabevexDataEntry

    #region IFrmBrabevexData
		/// <summary>
		/// Navigation and record buttons of the base form, exposed through IFrmBrabevexData.
		/// </summary>
		Button IFrmBrabevexData.BrabevexNewCtrl
		{
			get { return base.BrabevexNewCtrl; }
		}
		Button IFrmBrabevexData.BrabevexUndoCtrl
		{
			get { return base.BrabevexUndoCtrl; }
		}
		Button IFrmBrabevexData.BrabevexLastCtrl
		{
			get { return base.BrabevexLastCtrl; }
		}
		Button IFrmBrabevexData.BrabevexPreviousCtrl
		{
			get { return base.BrabevexPreviousCtrl; }
		}
		Button IFrmBrabevexData.BrabevexNextCtrl
		{
			get { return base.BrabevexNextCtrl; }
		}
		Button IFrmBrabevexData.BrabevexFirstCtrl
		{
			get { return base.BrabevexFirstCtrl; }
		}

		Label IFrmBrabevexData.BrabevexNavLabelCtrl
		{
			get { return base.BrabevexNavLabelCtrl; }
		}
		Panel IFrmBrabevexData.BrabevexNavCtrl
		{
			get { return base.BrabevexNavCtrl; }
		}
    #endregion IFrmBrabevexData

    #region IFrmBrabevex
		/// <summary>
		/// Name, label and panel accessors for IFrmBrabevex. All read the base form.
		/// </summary>
		string IFrmBrabevex.BrabevexFormName
		{
			get { return base.BrabevexFormName; }
		}
		Label IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get { return base.BrabevexFormLabelCtrl; }
		}
		Panel IFrmBrabevex.BrabevexActionsCtrl
		{
			get { return base.BrabevexActionsCtrl; }
		}
		Label IFrmBrabevex.BrabevexDescLineCtrl
		{
			get { return base.BrabevexDescLineCtrl; }
		}
		Button IFrmBrabevex.BrabevexStateCtrl
		{
			get { return base.BrabevexStateCtrl; }
		}
		/// <summary>
		/// The accept and cancel controls can also be set. Setting them writes through to the base
		/// form.
		/// </summary>
		IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
		{
			get { return base.BrabevexAcceptCtrl; }
			set { base.BrabevexAcceptCtrl = value; }
		}
		IButtonControl IFrmBrabevex.BrabevexCancelCtrl
		{
			get { return base.BrabevexCancelCtrl; }
			set { base.BrabevexCancelCtrl = value; }
		}
    #endregion IFrmBrabevex

    #region IFrmBrabevexNet
		/// <summary>
		/// Window operations forwarded to the base Form, so callers holding only IFrmBrabevexNet
		/// can show, hide, close and lay out this window.
		/// </summary>
		void IFrmBrabevexNet.Hide()
		{
			base.Hide();
		}
		void IFrmBrabevexNet.Show()
		{
			base.Show();
		}
		DialogResult IFrmBrabevexNet.ShowDialog()
		{
			return base.ShowDialog();
		}
		void IFrmBrabevexNet.Close()
		{
			base.Close();
		}
		void IFrmBrabevexNet.SuspendLayout()
		{
			base.SuspendLayout();
		}
		void IFrmBrabevexNet.ResumeLayout(bool performLayout)
		{
			base.ResumeLayout(performLayout);
		}
		/// <summary>
		/// Read-write properties pass both get and set straight to the base form.
		/// </summary>
		FormStartPosition IFrmBrabevexNet.StartPosition
		{
			get { return base.StartPosition; }
			set { base.StartPosition = value; }
		}
		FormBorderStyle IFrmBrabevexNet.FormBorderStyle
		{
			get { return base.FormBorderStyle; }
			set { base.FormBorderStyle = value; }
		}
		Point IFrmBrabevexNet.Location
		{
			get { return base.Location; }
			set { base.Location = value; }
		}
		Form IFrmBrabevexNet.MdiParent
		{
			get { return base.MdiParent; }
			set { base.MdiParent = value; }
		}
		DialogResult IFrmBrabevexNet.DialogResult
		{
			get { return base.DialogResult; }
			set { base.DialogResult = value; }
		}
		/// <summary>
		/// Read-only accessors for the base form's toolbar, footer and help panels and controls.
		/// </summary>
		Panel IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get { return base.BrabevexTools1Ctrl; }
		}
		Panel IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get { return base.BrabevexTools2Ctrl; }
		}
    Panel IFrmBrabevexNet.BrabevexTools3Ctrl
    {
      get { return base.BrabevexTools3Ctrl; }
    }
		Panel IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get { return base.BrabevexFooterCtrl; }
		}
		Button IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get { return base.BrabevexCloseCtrl; }
		}
    Button IFrmBrabevexNet.BrabevexHelpCtrl
    {
      get { return base.BrabevexHelpCtrl; }
    }
    ToolTip IFrmBrabevexNet.BrabevexTipCtrl
    {
      get { return base.BrabevexTipCtrl; }
    }
		Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get { return base.BrabevexFooterMsgCtrl; }
		}
    PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
    {
      get { return base.BrabevexFooterSignCtrl; }
    }
		Control.ControlCollection IFrmBrabevexNet.FormControls
		{
			get { return base.FormControls; }
		}
    /// <summary>
    /// The setter changes the same base Size that the constructor set from the presentation
    /// settings.
    /// </summary>
    Size IFrmBrabevexNet.Size
    {
      get { return base.Size; }
      set { base.Size = value; }
    }
    #endregion IFrmBrabevexNet
  }
}
