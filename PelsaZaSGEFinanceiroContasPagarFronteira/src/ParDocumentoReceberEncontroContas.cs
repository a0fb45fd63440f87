/*
 * Builds a Windows Forms parameter screen with three fields: a receivable document picked by key
 * or search, a pending amount shown read-only, and an amount to settle. Each field is bound to a
 * Brabevex component, and all of them hang off one BrabevexParameterForm. The constructor must run
 * in a fixed order: create the form component, build the controls, size and skin the form, then
 * bind the components. After that, the form component calls back into the new, undo, fill,
 * description-line and close handlers here. Each handler runs the component's pre, main and post
 * steps and sends any exception to the thread's error display.
 */
using System;
using System.Drawing;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Reflection;
using Brabevex.Event;

namespace PelsaZa.SGE.Financeiro.ContasPagar.Fronteira
{
	/// <summary>
	/// The interface members at the end are explicit implementations. Nearly all of them return a
	/// base control or forward to a Form member. The working state lives in componBrabevexFrm and
	/// the five field components.
	/// </summary>
	public class ParDocumentoReceberEncontroContas : FrmBrabevexParameter, IFrmBrabevexParameter, IFrmBrabevexData, IFrmBrabevex, System.IDisposable, IFrmBrabevexNet
	{
		/// <summary>
		/// This field is read only in ConfigureComponentHandler, where it is passed to
		/// SetComplInfo.
		/// </summary>
		string FORM_VERSION = "eb735976-c152-4d58-bbd5-c72698769065";
		/// <summary>
		/// InitializeComponent creates this designer container, and Dispose(bool) releases it when
		/// disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// This panel holds all eight field controls. It is the only control this class adds to the
		/// form's own Controls collection, so the fields are reached through it.
		/// </summary>
		private Panel cpoBrabevexRoot;
		private Label lblDocumentoReceber;
		private TextBox cpoDocumentoReceber;
		private Button btnDocumentoReceber;
		private Label lblDocumentoReceberPF;
		private Label lblValorPendente;
		private TextBox cpoValorPendente;
		private Label lblValorBaixar;
		private TextBox cpoValorBaixar;
		/// <summary>
		/// This instance is what the Resources property returns. InitializeComponent declares a
		/// local variable with the same name, which hides this field inside that method only.
		/// </summary>
		private ResourceManager resources = new ResourceManager(typeof(ParDocumentoReceberEncontroContas));

		/// <summary>
		/// These stay null until ConfigureComponentHandler runs as the last constructor step. Every
		/// handler and validator below assumes they have been assigned.
		/// </summary>
		BrabevexNum           componBrabevexPKey;
		BrabevexNum           componBrabevexParent;
		BrabevexUserObject    componDocumentoReceber;
		BrabevexNum           componValorPendente;
		BrabevexNum           componValorBaixar;

		/// <summary>
		/// Every lifecycle handler, Prepare, RefreshObjects and FormCompon use this component
		/// without a null check. Dispose sets it to null, so those members need to run between
		/// construction and Dispose.
		/// </summary>
		BrabevexParameterForm componBrabevexFrm;

		public ParDocumentoReceberEncontroContas(BrabevexThreadContext thread):base(thread)
		{
			// The form component is created before InitializeComponent so that it exists for the
			// rest of construction. The designer code reads Thread.Presentation.ImageList, so the
			// base constructor must already have stored the thread.
			componBrabevexFrm = new BrabevexParameterForm(Thread);

			InitializeComponent();

			// This replaces whatever size the designer set, so every form takes its dimensions
			// from the thread's presentation settings.
			this.Size = new System.Drawing.Size (thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);

			// This must run after InitializeComponent because it binds the Brabevex components to the
			// labels, text boxes and button created there. Run earlier, it would capture null
			// controls.
			ConfigureComponentHandler();
		}

		/// <summary>
		/// This overrides the base parameterless Dispose, so a caller disposing through IDisposable
		/// releases the form component before the designer container.
		/// </summary>
		public override void Dispose()
		{
			// Nulling the field after disposing it means a second Dispose call skips the form
			// component and does not dispose it twice.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			// This calls the protected overload with true, so the designer components container is
			// also released.
			Dispose(true);
		}

		/// <summary>
		/// This runs once, from the constructor. It creates fresh component instances and gives
		/// each one identical Name and SourceName strings. It attaches every component to
		/// componBrabevexFrm. The three visible ones are bound to the controls built by
		/// InitializeComponent. The form component's callbacks are registered last.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			componBrabevexPKey        = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componBrabevexParent      = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componDocumentoReceber = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componValorPendente    = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componValorBaixar      = new Brabevex.Client.Component.Atomics.BrabevexNum();

			// The key and parent components are hidden and optional. They carry identity only and
			// have no visible control bound to them.
			componBrabevexPKey.Name                  = "BrabevexPKey";
			componBrabevexPKey.SourceName            = "BrabevexPKey";
			componBrabevexPKey.Container             = componBrabevexFrm;
			componBrabevexPKey.Required              = false;
			componBrabevexPKey.Visible               = false;

			componBrabevexParent.Name                = "BrabevexParent";
			componBrabevexParent.SourceName          = "BrabevexParent";
			componBrabevexParent.Container           = componBrabevexFrm;
			componBrabevexParent.Required            = false;
			componBrabevexParent.Visible             = false;

			componDocumentoReceber.Name           = "DocumentoReceber";
			componDocumentoReceber.SourceName     = "DocumentoReceber";
			componDocumentoReceber.Container      = componBrabevexFrm;

			componDocumentoReceber.LabelControl   = this.lblDocumentoReceber;
			componDocumentoReceber.EKControl      = this.cpoDocumentoReceber;
			// Both handlers are methods of this class, and each one simply calls back into this
			// same component's Validate or GotFocus.
			componDocumentoReceber.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDocumentoReceber_Validating);
			componDocumentoReceber.GotFocusHandler = new System.EventHandler(cpoDocumentoReceber_GotFocus);
			// This binds the search button and the bordered label placed to the right of the text
			// box, at x 501.
			componDocumentoReceber.SearchControl  = this.btnDocumentoReceber;
			componDocumentoReceber.PFControl      = this.lblDocumentoReceberPF;
			componDocumentoReceber.Required       = true;
			// The document field starts disabled, so the user cannot type into it until the
			// framework enables it. The field is still required.
			componDocumentoReceber.Enabled        = false;
			// The four client providers are positional: a BrabevexString followed by three BrabevexWord
			// parts, with widths 10, 3, 15 and 3. Changing their order or count changes how the
			// document key is split.
			componDocumentoReceber.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			componDocumentoReceber.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			componDocumentoReceber.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			componDocumentoReceber.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			// The server provider names the entity that the typed key is resolved against. The
			// search provider opens the selection form used by the search button.
			componDocumentoReceber.ServerProvider     = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "DocumentosReceber", "", "");
			// Unlike the other providers, this one takes a seventh argument. It is the same
			// caption text the field's label shows.
			componDocumentoReceber.SearchProvider     = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmDocumentosReceber", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelDocumentosReceber", "", "frm:487", "Documento a Receber");

			componValorPendente.Name              = "ValorPendente";
			componValorPendente.SourceName        = "ValorPendente";
			componValorPendente.Container         = componBrabevexFrm;

			componValorPendente.LabelControl      = this.lblValorPendente;
			componValorPendente.EKControl         = this.cpoValorPendente;
			componValorPendente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValorPendente_Validating);
			componValorPendente.GotFocusHandler   = new System.EventHandler(cpoValorPendente_GotFocus);
			componValorPendente.Required          = true;
			// The pending amount is required but disabled, so it is filled by the framework and
			// only displayed to the user.
			componValorPendente.Enabled           = false;
			// The currency provider takes an empty format argument here. The document parts, by
			// contrast, each carry a width.
			componValorPendente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			componValorBaixar.Name                = "ValorBaixar";
			componValorBaixar.SourceName          = "ValorBaixar";
			componValorBaixar.Container           = componBrabevexFrm;

			componValorBaixar.LabelControl        = this.lblValorBaixar;
			componValorBaixar.EKControl           = this.cpoValorBaixar;
			componValorBaixar.ValidatingHandler   = new System.ComponentModel.CancelEventHandler(cpoValorBaixar_Validating);
			componValorBaixar.GotFocusHandler     = new System.EventHandler(cpoValorBaixar_GotFocus);
			// Only the amount to settle stays enabled, which makes it the one value the user types
			// directly.
			componValorBaixar.Required            = true;
			// Both amount fields use the same currency provider, and both text boxes have
			// MaxLength 13 and right alignment. Keep them in step when changing either.
			componValorBaixar.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// This links the form component back to this form, so each object holds a reference to
			// the other.
			componBrabevexFrm.Form                    = this;
			// The description line is built from the document component, so its text comes from
			// the chosen receivable.
			componBrabevexFrm.DescLineCompons[0]      = componDocumentoReceber;
			// The hidden BrabevexPKey component is the form's primary key.
			componBrabevexFrm.PKCompons[0]            = componBrabevexPKey;
			// FORM_VERSION is passed along with the form's full type name. Keep that name in step
			// with the class if the class is renamed or moved.
			componBrabevexFrm.SetComplInfo("5638", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira.ParDocumentoReceberEncontroContas", false);
			// These delegates are assigned only after every field component is configured, so a
			// callback never finds a half-built component set. Each delegate targets a handler
			// below that wraps the matching pre, main and post calls.
			componBrabevexFrm.NewHandler              = new System.EventHandler(this.btnBrabevexNew_Click);
			componBrabevexFrm.UndoHandler             = new System.EventHandler(this.btnBrabevexUndo_Click);
			componBrabevexFrm.RefreshDescLineHandler  = new Brabevex.Client.Component.Compounds.Forms.BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			componBrabevexFrm.FillHandler             = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
			componBrabevexFrm.CloseHandler            = new System.EventHandler(btnBrabevexClose_Click);
		}

		/// <summary>
		/// This passes the activation data straight through. The component must already exist,
		/// which the constructor guarantees before any caller can reach this method.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}

		/// <summary>
		/// This is a straight pass-through to the form component, with no extra work done here.
		/// </summary>
		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		/// <summary>
		/// This gives outside callers the same form component the handlers use. It returns null
		/// once Dispose has run.
		/// </summary>
		public Brabevex.Client.Component.Compounds.Forms.BrabevexParameterForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		public Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			// The "as" cast returns null if the base thread is not a BrabevexThreadContext. Callers
			// such as the error handlers would then fail on the null.
			get { return base.Thread as Brabevex.Client.Context.BrabevexThreadContext; }
		}
	
		/// <summary>
		/// This returns the field created at construction, not the local ResourceManager built
		/// inside InitializeComponent.
		/// </summary>
		public System.Resources.ResourceManager Resources
		{
			get { return resources; }
		}
		public void btnDocumentoReceber_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			try 
			{
				DialogResult dialogResult;
				bool         save;

				// ClosePre decides the dialog result and whether to save. Close and ClosePos then
				// consume those outputs in this order, so don't reorder or skip the pre step.
				componBrabevexFrm.ClosePre(out dialogResult, out save);
				componBrabevexFrm.Close(dialogResult, save);
				componBrabevexFrm.ClosePos();
			}
			catch (System.Exception ex)
			{
				// An exception number other than zero means an error is already recorded on the
				// thread. Only raise a generic one when nothing is recorded, so the more specific
				// number and message survive. The recorded error is shown either way.
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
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

		public void btnBrabevexNew_Click(object sender, System.EventArgs e)
		{
			try 
			{
				// The pre, main and post steps must run in order. If any step throws, the later
				// ones are skipped and the error is shown instead.
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
			}
			catch (System.Exception ex)
			{
				// This is the same error path as the close handler: raise a generic error only if
				// none is recorded, then show it.
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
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

		public void btnBrabevexState_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
		{
			try 
			{
				TELOSOBJECT_EVENT_TYPE undoEvent;

				// The pre step produces the undo event kind. The main step may change it through
				// ref, and the post step gets the final value.
				componBrabevexFrm.UndoObjectEventPre(out undoEvent);
				componBrabevexFrm.UndoObjectEvent(ref undoEvent);
				componBrabevexFrm.UndoObjectEventPos(undoEvent);
			}
			catch (System.Exception ex)
			{
				// A failure in any undo step lands here. If an earlier step already recorded an
				// error, that error is what gets shown.
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}	
		}

		/// <summary>
		/// This forwards sender and arguments unchanged, so the component sees the original text
		/// box as the source.
		/// </summary>
		public void cpoDocumentoReceber_GotFocus(object sender, System.EventArgs e)
		{
			this.componDocumentoReceber.GotFocus(sender, e);
		}
		/// <summary>
		/// Validate receives the raw text box contents. If it returns normally, e.Cancel keeps its
		/// incoming value and focus may leave the field.
		/// </summary>
		public void cpoDocumentoReceber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				componDocumentoReceber.Validate(cpoDocumentoReceber.Text);
			} 
			catch (Exception)
			{
				// Cancelling the Validating event keeps focus in the field while the component
				// rejects the text. The exception itself is not shown here, so any message has to
				// come from Validate.
				e.Cancel = true;
			}
		}

		/// <summary>
		/// This uses the same forwarding pattern as the document field.
		/// </summary>
		public void cpoValorBaixar_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorBaixar.GotFocus(sender, e);
		}
		/// <summary>
		/// The settle amount is validated from the typed text exactly like the document field. Any
		/// exception, whatever its type, keeps focus in the box.
		/// </summary>
		public void cpoValorBaixar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				componValorBaixar.Validate(cpoValorBaixar.Text);
			} 
			catch (Exception)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// This forwards focus to the pending amount component just as the other fields do.
		/// </summary>
		public void cpoValorPendente_GotFocus(object sender, System.EventArgs e)
		{
			this.componValorPendente.GotFocus(sender, e);
		}
		/// <summary>
		/// This uses the same pattern as the other two validators. A thrown exception only cancels
		/// the event; nothing is raised on the thread.
		/// </summary>
		public void cpoValorPendente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				componValorPendente.Validate(cpoValorPendente.Text);
			} 
			catch (Exception)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// The form component invokes this through RefreshDescLineHandler. It shares the error path
		/// of the other lifecycle handlers.
		/// </summary>
		public void brabevexDescLine_Refresh()
		{
			try 
			{
				 // The description is read back from the form component and written to it again,
				 // so the line reflects the current field values.
				 string desc = componBrabevexFrm.GetDescLine();
				 componBrabevexFrm.SetDescLine(desc);
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The form component invokes this through FillHandler and decides the refreshing value
		/// itself. This method only passes it along.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				// The same refreshing flag goes to all three fill steps, so they agree on whether
				// this is a reload of the current object or a first fill.
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The public Dispose calls this with true. base.Dispose runs in both cases, after the
		/// container.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on explicit disposal, not from a finalizer
			// path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// The eight controls are added to the root panel in three rows, at y 10, 36 and 62, a
		/// 26-pixel step. Labels sit at x 10 and inputs at x 232. TabIndex runs from 2 to 9 in row
		/// order. The labels and the search button have TabStop false, so Tab moves from the
		/// document box to the pending amount and then the settle amount. The button reads
		/// Thread.Presentation.ImageList, so the base constructor must have stored the thread
		/// first. Layout is suspended while the controls are set up and resumed without an
		/// immediate layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ParDocumentoReceberEncontroContas));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblDocumentoReceber = new System.Windows.Forms.Label();
			this.cpoDocumentoReceber = new System.Windows.Forms.TextBox();
			this.btnDocumentoReceber = new System.Windows.Forms.Button();
			this.lblDocumentoReceberPF = new System.Windows.Forms.Label();
			this.lblValorPendente = new System.Windows.Forms.Label();
			this.cpoValorPendente = new System.Windows.Forms.TextBox();
			this.lblValorBaixar = new System.Windows.Forms.Label();
			this.cpoValorBaixar = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 487);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			// 
			// lblDocumentoReceber
			// 
			this.lblDocumentoReceber.Name = "lblDocumentoReceber";
			this.lblDocumentoReceber.Text = "Documento a Receber";
			this.lblDocumentoReceber.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDocumentoReceber.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDocumentoReceber.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDocumentoReceber.Location = new System.Drawing.Point(10, 10);
			this.lblDocumentoReceber.Size = new System.Drawing.Size(215, 17);
			this.lblDocumentoReceber.TabIndex = 2;
			this.lblDocumentoReceber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDocumentoReceber.TabStop = false;
			// 
			// cpoDocumentoReceber
			//
			this.cpoDocumentoReceber.Name = "cpoDocumentoReceber";
			this.cpoDocumentoReceber.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDocumentoReceber.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDocumentoReceber.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDocumentoReceber.Location = new System.Drawing.Point(232, 10);
			this.cpoDocumentoReceber.Size = new System.Drawing.Size(248, 21);
			this.cpoDocumentoReceber.TabIndex = 3;
			this.cpoDocumentoReceber.MaxLength = 34;
			this.cpoDocumentoReceber.Multiline = false;
			this.cpoDocumentoReceber.WordWrap = false;
			this.cpoDocumentoReceber.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDocumentoReceber, "Documento a Receber");
			this.cpoDocumentoReceber.TabStop = true;
			// 
			// btnDocumentoReceber 
			// 
			this.btnDocumentoReceber.Name = "btnDocumentoReceber";
			this.btnDocumentoReceber.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnDocumentoReceber.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnDocumentoReceber.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnDocumentoReceber.Location = new System.Drawing.Point(480, 10);
			this.btnDocumentoReceber.Size = new System.Drawing.Size(21, 21);
			this.btnDocumentoReceber.TabIndex = 4;
			this.btnDocumentoReceber.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnDocumentoReceber.ImageList = Thread.Presentation.ImageList;
			this.btnDocumentoReceber.ImageIndex = 12;
			this.btnDocumentoReceber.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnDocumentoReceber.BackColor = System.Drawing.Color.Transparent;
			this.btnDocumentoReceber.TabStop = false;
			this.btnDocumentoReceber.Tag = "DocumentoReceber";
			// 
			// lblDocumentoReceberPF
			// 
			this.lblDocumentoReceberPF.Name = "lblDocumentoReceberPF";
			this.lblDocumentoReceberPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDocumentoReceberPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDocumentoReceberPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblDocumentoReceberPF.Location = new System.Drawing.Point(501, 10);
			this.lblDocumentoReceberPF.Size = new System.Drawing.Size(282, 21);
			this.lblDocumentoReceberPF.TabIndex = 5;
			this.lblDocumentoReceberPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDocumentoReceberPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDocumentoReceberPF.TabStop = false;
			// 
			// lblValorPendente
			// 
			this.lblValorPendente.Name = "lblValorPendente";
			this.lblValorPendente.Text = "Valor Pendente";
			this.lblValorPendente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorPendente.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblValorPendente.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblValorPendente.Location = new System.Drawing.Point(10, 36);
			this.lblValorPendente.Size = new System.Drawing.Size(215, 17);
			this.lblValorPendente.TabIndex = 6;
			this.lblValorPendente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorPendente.TabStop = false;
			// 
			// cpoValorPendente
			//
			this.cpoValorPendente.Name = "cpoValorPendente";
			this.cpoValorPendente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorPendente.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoValorPendente.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoValorPendente.Location = new System.Drawing.Point(232, 36);
			this.cpoValorPendente.Size = new System.Drawing.Size(103, 21);
			this.cpoValorPendente.TabIndex = 7;
			this.cpoValorPendente.MaxLength = 13;
			this.cpoValorPendente.Multiline = false;
			this.cpoValorPendente.WordWrap = false;
			this.cpoValorPendente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoValorPendente, "Valor Pendente");
			this.cpoValorPendente.TabStop = true;
			// 
			// lblValorBaixar
			// 
			this.lblValorBaixar.Name = "lblValorBaixar";
			this.lblValorBaixar.Text = "Valor a Baixar com Encontro de Contas";
			this.lblValorBaixar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorBaixar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblValorBaixar.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblValorBaixar.Location = new System.Drawing.Point(10, 62);
			this.lblValorBaixar.Size = new System.Drawing.Size(215, 17);
			this.lblValorBaixar.TabIndex = 8;
			this.lblValorBaixar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorBaixar.TabStop = false;
			// 
			// cpoValorBaixar
			//
			this.cpoValorBaixar.Name = "cpoValorBaixar";
			this.cpoValorBaixar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorBaixar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoValorBaixar.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoValorBaixar.Location = new System.Drawing.Point(232, 62);
			this.cpoValorBaixar.Size = new System.Drawing.Size(103, 21);
			this.cpoValorBaixar.TabIndex = 9;
			this.cpoValorBaixar.MaxLength = 13;
			this.cpoValorBaixar.Multiline = false;
			this.cpoValorBaixar.WordWrap = false;
			this.cpoValorBaixar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoValorBaixar, "Valor a Baixar com Encontro de Contas");
			this.cpoValorBaixar.TabStop = true;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblDocumentoReceber,
				this.cpoDocumentoReceber,
				this.btnDocumentoReceber,
				this.lblDocumentoReceberPF,
				this.lblValorPendente,
				this.cpoValorPendente,
				this.lblValorBaixar,
				this.cpoValorBaixar});
			// 
			// ParDocumentoReceberEncontroContas
			// Form
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.cpoBrabevexRoot});
			this.Name = "ParDocumentoReceberEncontroContas";
			this.Text = "Documento a Receber para Encontro de Contas";
			this.lblBrabevexFormLabel.Text = "Documento a Receber para Encontro de Contas";
			brabevexTip.SetToolTip(this, "");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion
		#region Code mapped from IFrmBrabevexData
		/// <summary>
		/// These explicit implementations return the base form's navigation and action controls
		/// unchanged.
		/// </summary>
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNewCtrl
		{
			get { return base.BrabevexNewCtrl; }
		}
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexUndoCtrl
		{
			get { return base.BrabevexUndoCtrl; }
		}
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexLastCtrl
		{
			get { return base.BrabevexLastCtrl; }
		}
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexPreviousCtrl
		{
			get { return base.BrabevexPreviousCtrl; }
		}
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNextCtrl
		{
			get { return base.BrabevexNextCtrl; }
		}
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexFirstCtrl
		{
			get { return base.BrabevexFirstCtrl; }
		}
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavLabelCtrl
		{
			get { return base.BrabevexNavLabelCtrl; }
		}
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavCtrl
		{
			get { return base.BrabevexNavCtrl; }
		}
		#endregion
		#region Code mapped from IFrmBrabevex
		string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
		{
			get { return base.BrabevexFormName; }
		}
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get { return base.BrabevexFormLabelCtrl; }
		}
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
		{
			get { return base.BrabevexActionsCtrl; }
		}
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
		{
			get { return base.BrabevexDescLineCtrl; }
		}
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
		{
			get { return base.BrabevexStateCtrl; }
		}
		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
		{
			// This property and BrabevexCancelCtrl are the only members in this region with
			// setters, and both write straight to the base property.
			get { return base.BrabevexAcceptCtrl; }
			set { base.BrabevexAcceptCtrl = value; }
		}
		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
		{
			get { return base.BrabevexCancelCtrl; }
			set { base.BrabevexCancelCtrl = value; }
		}
		#endregion
		#region Code mapped from IFrmBrabevexNet
		/// <summary>
		/// The IFrmBrabevexNet members forward to the Form's own members, so the framework can drive
		/// this form through the interface.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
		{
			// Inside an explicit implementation, this.Hide() resolves to the Form's public Hide
			// rather than the interface member, so the call does not recurse. The same holds for
			// every forwarding member below.
			this.Hide();
		}
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
		{
			this.Show();
		}
		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
		{
			// This returns the Form's modal result to the framework caller unchanged.
			return this.ShowDialog();
		}
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
		{
			this.Close();
		}
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
		{
			this.SuspendLayout();
		}
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool a)
		{
			// The flag passes through unchanged, so the caller chooses whether a layout pass runs
			// immediately.
			this.ResumeLayout(a);
		}
		System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
		{
			get { return this.StartPosition; }
			set { this.StartPosition = value; }
		}
		System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
		{
			get { return this.FormBorderStyle; }
			set { this.FormBorderStyle = value; }
		}
		System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
		{
			get { return this.Location; }
			set { this.Location = value; }
		}
		System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
		{
			get { return this.MdiParent; }
			set { this.MdiParent = value; }
		}
		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
		{
			get { return this.DialogResult; }
			set { this.DialogResult = value; }
		}
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get { return base.BrabevexTools1Ctrl; }
		}
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get { return base.BrabevexTools2Ctrl; }
		}
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get { return base.BrabevexTools3Ctrl; }
		}
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get { return base.BrabevexFooterCtrl; }
		}
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get { return base.BrabevexCloseCtrl; }
		}
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get { return base.BrabevexHelpCtrl; }
		}
		System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
		{
			get { return base.BrabevexTipCtrl; }
		}
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get { return base.BrabevexFooterMsgCtrl; }
		}
		System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get { return base.BrabevexFooterSignCtrl; }
		}
		System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
		{
			get { return base.FormControls; }
		}
		/// <summary>
		/// Setting Size through the interface writes Form.Size. That replaces the size the
		/// constructor took from the presentation settings.
		/// </summary>
		System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
		{
			get { return this.Size; }
			set { this.Size = value; }
		}
		#endregion
	}
}
