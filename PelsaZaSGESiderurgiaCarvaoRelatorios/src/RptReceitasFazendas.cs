/*
 * Shows a report filter form where the user enters a month/year and two market values, then
 * previews, prints or saves the report through a BrabevexReportForm component. The constructor
 * creates that component, builds the controls, sizes and skins the form, and then binds each input
 * field to its label, text box and handlers. Text box events are forwarded to the matching field
 * components, while the report component calls back into the fill and close handlers. Failures in
 * fill and close are recorded on the thread context and shown, whereas validation failures only
 * cancel the focus change. The explicit interface members forward to the base form or to the Form
 * itself.
 */
namespace PelsaZa.SGE.Siderurgia.Carvao.Relatorios
{
	#region Usings...

	using Brabevex;
	using Brabevex.Client;
	using Brabevex.Client.Context;
	using Brabevex.Client.Component;
	using Brabevex.Client.Presentation;
	using Brabevex.Client.Presentation.Forms;
	using Brabevex.Client.Component.Atomics;
	using Brabevex.Client.Component.Compounds;
	using Brabevex.Client.Component.Compounds.Forms;

	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing;
	using System.Resources;
	
	#region  

	using Brabevex.Reflection;

	#endregion  
	#endregion
	/// <summary>
	/// Projeto: PelsaZa - Módulo
	/// </summary>
	public class RptReceitasFazendas : FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		#region Constructors And Disposing...

		/// <summary>
		/// Builds the form in a fixed order: report component, then controls, then size and skin,
		/// then field wiring. FORM_VERSION and resources are field initializers, so they already
		/// hold their values when the body runs.
		/// </summary>
		public RptReceitasFazendas(BrabevexThreadContext thread) : base(thread)
		{
			// 
			// BrabevexRequired
			// 
			componBrabevexFrm = new BrabevexReportForm(Thread);
			
			// Must run before ConfigureComponentHandler, which stores references to the labels,
			// text boxes and link labels created here; swapping the two calls would hand null
			// controls to the field components. It also reads Thread.Presentation.ImageList, so it
			// relies on the thread passed to the base constructor.
			InitializeComponent();
		
			//
			// BrabevexGeneratedCode
			//
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

			//
			// BrabevexSkinForms
			// 
			thread.Presentation.SetSkin (this);

			//
			// BrabevexRequired
			//

			ConfigureComponentHandler();
		}

		/// <summary>
		/// Releases the report component first, then runs the standard Dispose(true) chain for
		/// designer components and the base form.
		/// </summary>
		public override void Dispose()
		{
			// The null check plus the reset below make a second Dispose call skip the report
			// component instead of disposing it twice.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}

			// Goes through the protected overload so the designer container and the base form are
			// released on the same path as a normal dispose.
			Dispose(true);
		}
	
		#endregion

		#region BrabevexFormComponentHandler
		
		/// <summary>
		/// Creates the four field components and links each one to the report component. The three
		/// visible fields are also tied to their label, text box, validation and focus handlers,
		/// all marked required and given a provider entry. It finishes by handing the form, its
		/// action link labels and its fill and close callbacks to the report component.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			componBrabevexPKey = new BrabevexNum();
			componMesAno = new BrabevexDate();
			componValorMercadoTON = new BrabevexNum();
			componValorMercadoMDC = new BrabevexNum();

			//
			// BrabevexCPOCOM "Uid = 16102; Name = BrabevexPKey"
			//

			#region BrabevexCPOCOM "Uid = 16102; Name = BrabevexPKey"
			componBrabevexPKey.Name = "BrabevexPKey";
			// Name and SourceName are kept identical for every field here, each matching the
			// field's own name.
			componBrabevexPKey.SourceName = "BrabevexPKey";

			// Every field must name componBrabevexFrm as its container so the form can collect its
			// value for the report filter.
			componBrabevexPKey.Container = componBrabevexFrm;

			// The key field has no label or edit control and is neither required nor visible, so
			// the user never edits it on this form.
			componBrabevexPKey.Required = false;
			componBrabevexPKey.Visible = false;

			#endregion
			
			//
			// SCFCOM "Uid = 15464; Name = MesAno"
			//

			#region ControlDeclarationCode for "MesAno"
					
			//
			// Form.Field.MesAno
			// 
			componMesAno.Name = "MesAno";
			componMesAno.SourceName = "MesAno";

			// The Validating and GotFocus handlers set below are the same methods defined further
			// down, which forward text box events back to this component.
			componMesAno.Container = componBrabevexFrm;
			componMesAno.LabelControl = lblMesAno;
			componMesAno.EKControl = cpoMesAno;
			componMesAno.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMesAno_Validating);
			componMesAno.GotFocusHandler = new System.EventHandler(this.cpoMesAno_GotFocus);
			// Marked required, like the two value fields.
			componMesAno.Required = true;
			// Only slot 0 of ClientProviders is set. The date field uses a different provider
			// entry from the two value fields.
			componMesAno.ClientProviders[0] = new BrabevexProviderInfo("", "t-OfficeManager", "PelsaZa.OfficeManager.Tipos", "BribeNexMesAno", "", "");
			#endregion ControlDeclarationCode for "MesAno"
			//
			// SCFCOM "Uid = 15464; Name = MesAno"

			//
			// SCFCOM "Uid = 15465; Name = ValorMercadoTON"
			//

			#region ControlDeclarationCode for "ValorMercadoTON"
					
			//
			// Form.Field.ValorMercadoTON
			// 
			componValorMercadoTON.Name = "ValorMercadoTON";
			componValorMercadoTON.SourceName = "ValorMercadoTON";

			componValorMercadoTON.Container = componBrabevexFrm;
			componValorMercadoTON.LabelControl = lblValorMercadoTON;
			componValorMercadoTON.EKControl = cpoValorMercadoTON;
			componValorMercadoTON.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorMercadoTON_Validating);
			componValorMercadoTON.GotFocusHandler = new System.EventHandler(this.cpoValorMercadoTON_GotFocus);
			componValorMercadoTON.Required = true;
			// Uses the same provider entry as ValorMercadoMDC below, so both value fields take
			// input the same way.
			componValorMercadoTON.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			#endregion ControlDeclarationCode for "ValorMercadoTON"
			//
			// SCFCOM "Uid = 15465; Name = ValorMercadoTON"

			//
			// SCFCOM "Uid = 16654; Name = ValorMercadoMDC"
			//

			#region ControlDeclarationCode for "ValorMercadoMDC"
					
			//
			// Form.Field.ValorMercadoMDC
			// 
			componValorMercadoMDC.Name = "ValorMercadoMDC";
			componValorMercadoMDC.SourceName = "ValorMercadoMDC";

			componValorMercadoMDC.Container = componBrabevexFrm;
			componValorMercadoMDC.LabelControl = lblValorMercadoMDC;
			componValorMercadoMDC.EKControl = cpoValorMercadoMDC;
			componValorMercadoMDC.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorMercadoMDC_Validating);
			componValorMercadoMDC.GotFocusHandler = new System.EventHandler(this.cpoValorMercadoMDC_GotFocus);
			componValorMercadoMDC.Required = true;
			// Same provider entry as ValorMercadoTON above.
			componValorMercadoMDC.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			#endregion ControlDeclarationCode for "ValorMercadoMDC"
			//
			// SCFCOM "Uid = 16654; Name = ValorMercadoMDC"

			//
			// BrabevexForm.Prepare & SetComplInfo & Events
			//
			
			componBrabevexFrm.Form = this;
			// These link labels are created in InitializeComponent, so this assignment relies on
			// the order set in the constructor.
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			componBrabevexFrm.VisualizeControl = btnBrabevexVisualize;
			componBrabevexFrm.PrintControl = btnBrabevexPrint;
			componBrabevexFrm.SaveControl = btnBrabevexRptSave;
			
			// Sets the search mode of the report component to the Where kind.
			componBrabevexFrm.SchType = Brabevex.Client.Component.Compounds.Forms.BrabevexSchForm.BrabevexModeKind.Where;

			// Passes FORM_VERSION, which already holds its value because field initializers run
			// before the constructor body.
			componBrabevexFrm.SetComplInfo("4662", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Siderurgia.Carvao.Relatorios.RptReceitasFazendas", false);

			// The report component calls back into brabevexObject_Fill when it needs the data loaded.
			// The bool says whether this is a refresh.
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);

			// The report component reuses the close button handler, so closing from either path
			// runs the same ClosePre, Close, ClosePos sequence.
			componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
			
		}
		#endregion

	   /// <summary>
		/// 
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// Delegates straight to the report component with the caller's activation, container
			// and returned info unchanged.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void RefreshObjects()
		{			
             // Delegates to the report component.
             componBrabevexFrm.RefreshObjects();
		}
		
        /// <summary>
		/// Versão do formulário.
		/// </summary>
		// Brabevex.Cli.Visual
		// Lv 01: fb7a36d5-acf5-41a9-b5d9-67ac6e74cd8e <-- initial version
		// Lv 02: 924ee0f7-7423-4d96-b441-6e5c3e4cb968 <-- using IFrmBrabevexNet
		private string FORM_VERSION = "924ee0f7-7423-4d96-b441-6e5c3e4cb968";

		/// <summary>
		/// Resource manager.
		/// </summary>
		private ResourceManager resources = new ResourceManager(typeof(RptReceitasFazendas));
		
	    /// <summary>
		/// Handler para o evento de clique do HotControl (botão Cancelar).
		/// </summary>
		public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// BrabevexGeneratedCode
		}

	    /// <summary>
		/// Handler para o evento de click do botão Fechar
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			// Closing runs in three steps: ClosePre decides the dialog result and whether to
			// cancel, Close receives both values, and ClosePos runs last.
			try 
			{
				// BrabevexGeneratedCode
				
				DialogResult dialogResult;
				// Both locals are filled by ClosePre through out parameters before Close reads
				// them.
				bool cancel;

				// ClosePre must run first, because Close needs the dialogResult and cancel values
				// it produces.
				componBrabevexFrm.ClosePre(out dialogResult, out cancel);	
				componBrabevexFrm.Close(dialogResult, cancel);
				componBrabevexFrm.ClosePos();
			} 
			catch(Exception exception)
			{
				// An error is raised only when none is already recorded (Number is 0), so an error
				// recorded earlier is not overwritten by this wrapper.
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				
				// Shows the recorded exception whether it was raised just now or recorded earlier.
				Thread.Presentation.ShowException();
			}
			finally
			{

			}
		}

	    /// <summary>
		/// Handler para o evento de clique do HotControl (botão Help).
		/// </summary>
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
			// BrabevexGeneratedCode
		}

	    /// <summary>
		/// Handler para o evento de clique do HotControl (botão Imprimir).
		/// </summary>
		public void btnBrabevexPrint_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// BrabevexGeneratedCode
		}

	    /// <summary>
		/// Handler para o evento de clique do HotControl (botão Salvar).
		/// </summary>
		public void btnBrabevexRptSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// BrabevexGeneratedCode
		}

	    /// <summary>
		/// Handler para o evento de clique do HotControl (botão Visualizar).
		/// </summary>
		public void btnBrabevexVisualize_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// BrabevexGeneratedCode
		}

	    /// <summary>
		/// Handler para o evento GotFocus da TextBox "cpoMesAno" que representa o campo "MesAno".
		/// </summary>
		public void cpoMesAno_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards the focus event with the original sender and arguments unchanged.
			componMesAno.GotFocus(sender, e);
		}

	    /// <summary>
		/// Handler para o evento Validating da TextBox "cpoMesAno" que representa o campo "MesAno".
		/// </summary>
		public void cpoMesAno_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Any exception from Validate counts as invalid input. The exception is swallowed and
			// no message is shown from this handler.
			try 
			{
				// Validates the raw text of the box, which is limited to 10 characters by
				// MaxLength.
				componMesAno.Validate(cpoMesAno.Text);
			}
			catch
			{
				// Setting Cancel in a WinForms Validating event keeps focus in the text box until
				// the value passes.
				e.Cancel = true;
			}
		}

	    /// <summary>
		/// Handler para o evento GotFocus da TextBox "cpoValorMercadoMDC" que representa o campo "ValorMercadoMDC".
		/// </summary>
		public void cpoValorMercadoMDC_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards the focus event to the MDC field component.
			componValorMercadoMDC.GotFocus(sender, e);
		}

	    /// <summary>
		/// Handler para o evento Validating da TextBox "cpoValorMercadoMDC" que representa o campo "ValorMercadoMDC".
		/// </summary>
		public void cpoValorMercadoMDC_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// Same pattern as the other fields; the text is capped at 13 characters by
				// MaxLength.
				componValorMercadoMDC.Validate(cpoValorMercadoMDC.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

	    /// <summary>
		/// Handler para o evento GotFocus da TextBox "cpoValorMercadoTON" que representa o campo "ValorMercadoTON".
		/// </summary>
		public void cpoValorMercadoTON_GotFocus(object sender, System.EventArgs e)
		{
			componValorMercadoTON.GotFocus(sender, e);
		}

	    /// <summary>
		/// Handler para o evento Validating da TextBox "cpoValorMercadoTON" que representa o campo "ValorMercadoTON".
		/// </summary>
		public void cpoValorMercadoTON_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				componValorMercadoTON.Validate(cpoValorMercadoTON.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		
		/// <summary>
		/// 
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				// The three steps run in order with the same refreshing flag. A failure in any
				// step skips the steps after it and goes to the handler below.
				componBrabevexFrm.FillObjectPre(refreshing);
			
				componBrabevexFrm.FillObject(refreshing);
			
				componBrabevexFrm.FillObjectPos(refreshing);
		
			} 
			catch(Exception exception)
			{
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				
				Thread.Presentation.ShowException();
			}
			finally
			{
			}
		}
		
		#region Form FormCompon

		/// <summary>
		/// BrabevexFormCompon.
		/// </summary>
		public BrabevexReportForm FormCompon
		{
			get
			{
				// Returns the same report component instance that the constructor created; after
				// Dispose() it is null.
				return componBrabevexFrm;
			}
		}


		#endregion

		#region Form Thread

		/// <summary>
		/// Thread which this form is being executed in.
		/// </summary>
		public BrabevexThreadContext Thread
		{
			get
			{
				// The as cast returns null if the base thread is not a BrabevexThreadContext. Callers
				// that then use Presentation or Exception would fail.
				return base.Thread as BrabevexThreadContext;
			}
		}

		#endregion
		#region Form Resources

		/// <summary>
		/// Resource manager.
		/// </summary>
		public ResourceManager Resources
		{
			get
			{
				return resources;
			}
		}
		#endregion

		#region Clean Up Code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only on an explicit dispose, not when called with
			// disposing set to false.
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			// The base form is always called, even when components is null.
			base.Dispose( disposing );
		}
		#endregion

		#region Designer-generated code
		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			ResourceManager resources = new ResourceManager(typeof(RptReceitasFazendas));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblMesAno = new System.Windows.Forms.Label();
			this.cpoMesAno = new System.Windows.Forms.TextBox();
			this.lblValorMercadoTON = new System.Windows.Forms.Label();
			this.cpoValorMercadoTON = new System.Windows.Forms.TextBox();
			this.lblValorMercadoMDC = new System.Windows.Forms.Label();
			this.cpoValorMercadoMDC = new System.Windows.Forms.TextBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			//
			// cpoBrabevexRoot
			//
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 103);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			//
			// lblMesAno
			//
			this.lblMesAno.Name = "lblMesAno";
			this.lblMesAno.Text = "Mês/Ano";
			this.lblMesAno.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMesAno.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblMesAno.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblMesAno.Location = new System.Drawing.Point(10, 10);
			this.lblMesAno.Size = new System.Drawing.Size(152, 17);
			this.lblMesAno.TabIndex = 2;
			this.lblMesAno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMesAno.TabStop = false;
			//
			// cpoMesAno
			//
			this.cpoMesAno.Name = "cpoMesAno";
			this.cpoMesAno.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMesAno.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoMesAno.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoMesAno.Location = new System.Drawing.Point(169, 10);
			this.cpoMesAno.Size = new System.Drawing.Size(110, 21);
			this.cpoMesAno.TabIndex = 3;
			this.cpoMesAno.MaxLength = 10;
			this.cpoMesAno.Multiline = false;
			this.cpoMesAno.WordWrap = false;
			this.cpoMesAno.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoMesAno, "Filtro pelo mês/ano da data de recebimento das notas fiscais de entrada principal do Ticket. ");
			this.cpoMesAno.TabStop = true;
			//
			// lblValorMercadoTON
			//
			this.lblValorMercadoTON.Name = "lblValorMercadoTON";
			this.lblValorMercadoTON.Text = "Valor de Mercado em TON";
			this.lblValorMercadoTON.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorMercadoTON.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblValorMercadoTON.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblValorMercadoTON.Location = new System.Drawing.Point(10, 36);
			this.lblValorMercadoTON.Size = new System.Drawing.Size(152, 17);
			this.lblValorMercadoTON.TabIndex = 4;
			this.lblValorMercadoTON.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorMercadoTON.TabStop = false;
			//
			// cpoValorMercadoTON
			//
			this.cpoValorMercadoTON.Name = "cpoValorMercadoTON";
			this.cpoValorMercadoTON.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorMercadoTON.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoValorMercadoTON.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoValorMercadoTON.Location = new System.Drawing.Point(169, 36);
			this.cpoValorMercadoTON.Size = new System.Drawing.Size(103, 21);
			this.cpoValorMercadoTON.TabIndex = 5;
			this.cpoValorMercadoTON.MaxLength = 13;
			this.cpoValorMercadoTON.Multiline = false;
			this.cpoValorMercadoTON.WordWrap = false;
			this.cpoValorMercadoTON.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoValorMercadoTON, "Valor unitário de 1 tonelada de carvão que é informado para cálculo de valor teóri"+
					"co que o carvão teria caso fosse adiquirido de terceiros. ");
			this.cpoValorMercadoTON.TabStop = true;
			//
			// lblValorMercadoMDC
			//
			this.lblValorMercadoMDC.Name = "lblValorMercadoMDC";
			this.lblValorMercadoMDC.Text = "Valor de Mercado em MDC";
			this.lblValorMercadoMDC.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorMercadoMDC.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblValorMercadoMDC.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblValorMercadoMDC.Location = new System.Drawing.Point(10, 62);
			this.lblValorMercadoMDC.Size = new System.Drawing.Size(152, 17);
			this.lblValorMercadoMDC.TabIndex = 6;
			this.lblValorMercadoMDC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorMercadoMDC.TabStop = false;
			//
			// cpoValorMercadoMDC
			//
			this.cpoValorMercadoMDC.Name = "cpoValorMercadoMDC";
			this.cpoValorMercadoMDC.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorMercadoMDC.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoValorMercadoMDC.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoValorMercadoMDC.Location = new System.Drawing.Point(169, 62);
			this.cpoValorMercadoMDC.Size = new System.Drawing.Size(103, 21);
			this.cpoValorMercadoMDC.TabIndex = 7;
			this.cpoValorMercadoMDC.MaxLength = 13;
			this.cpoValorMercadoMDC.Multiline = false;
			this.cpoValorMercadoMDC.WordWrap = false;
			this.cpoValorMercadoMDC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoValorMercadoMDC, "Valor de Mercado em MDC");
			this.cpoValorMercadoMDC.TabStop = true;
			//
			// cpoBrabevexRoot's Controls
			//
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.lblMesAno,
																					   this.cpoMesAno,
																					   this.lblValorMercadoTON,
																					   this.cpoValorMercadoTON,
																					   this.lblValorMercadoMDC,
																					   this.cpoValorMercadoMDC});
			//
			// btnBrabevexClearCtrls
			//
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Text = " &Limpar";
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(429, 234);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexClearCtrls.TabIndex = 8;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
			this.btnBrabevexClearCtrls.TabStop = false;
			//
			// btnBrabevexVisualize
			//
			this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
			this.btnBrabevexVisualize.Text = "Visualizar";
			this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexVisualize.Location = new System.Drawing.Point(533, 234);
			this.btnBrabevexVisualize.Size = new System.Drawing.Size(89, 30);
			this.btnBrabevexVisualize.TabIndex = 9;
			this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexVisualize.UseMnemonic = true;
			this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexVisualize.ImageIndex = 6;
			this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualiza o resultado do relatório na tela");
			this.btnBrabevexVisualize.TabStop = true;
			//
			// btnBrabevexPrint
			//
			this.btnBrabevexPrint.Name = "btnBrabevexPrint";
			this.btnBrabevexPrint.Text = "Imprimir";
			this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexPrint.Location = new System.Drawing.Point(643, 234);
			this.btnBrabevexPrint.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexPrint.TabIndex = 10;
			this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexPrint.UseMnemonic = true;
			this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexPrint.ImageIndex = 6;
			this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Imprime o relatório na impressoa escolhida");
			this.btnBrabevexPrint.TabStop = true;
			//
			// btnBrabevexRptSave
			//
			this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
			this.btnBrabevexRptSave.Text = "Salvar";
			this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexRptSave.Location = new System.Drawing.Point(740, 234);
			this.btnBrabevexRptSave.Size = new System.Drawing.Size(62, 30);
			this.btnBrabevexRptSave.TabIndex = 11;
			this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRptSave.UseMnemonic = true;
			this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexRptSave.ImageIndex = 6;
			this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Salva a saída do relatório em arquivo");
			this.btnBrabevexRptSave.TabStop = true;
			//
			// RptReceitasFazendas's Controls
			//
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.cpoBrabevexRoot,
																		  this.btnBrabevexClearCtrls,
																		  this.btnBrabevexVisualize,
																		  this.btnBrabevexPrint,
																		  this.btnBrabevexRptSave});
			//
			// RptReceitasFazendas
			//
			this.Name = "RptReceitasFazendas";
			this.Text = "Receitas das Fazendas";
			this.lblBrabevexFormLabel.Text = "Receitas das Fazendas";
			this.brabevexTip.SetToolTip(this, "Relatório de Receitas das Fazendas");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion

		#region IFrmBrabevex implementation
		/// <summary>
		/// These explicit IFrmBrabevex members only expose the base form's standard controls. Callers
		/// reach them through the interface.
		/// </summary>
		string IFrmBrabevex.BrabevexFormName
		{
			// Each getter returns the control the base form already owns, so nothing is created
			// here.
			get {return base.BrabevexFormName;}
		}
		System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get {return base.BrabevexFormLabelCtrl;}
		}
		System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl
		{
			get {return base.BrabevexActionsCtrl;}
		}
		System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl
		{
			get {return base.BrabevexDescLineCtrl;}
		}
		System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl
		{
			get {return base.BrabevexStateCtrl;}
		}
		/// <summary>
		/// The accept and cancel controls are read-write and pass the value straight to the base
		/// form.
		/// </summary>
		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl 
		{
			get {return base.BrabevexAcceptCtrl;}
			set {base.BrabevexAcceptCtrl = value;}
		}
		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl 
		{
			get {return base.BrabevexCancelCtrl;}
			set {base.BrabevexCancelCtrl = value;}
		}
		#endregion

		#region IFrmBrabevexNet implementation

		/// <summary>
		/// These explicit members forward IFrmBrabevexNet calls to the ordinary Form members on this
		/// instance.
		/// </summary>
		void IFrmBrabevexNet.Hide()
		{
			// Calling this.Hide() from inside the explicit member binds to the Form method, not
			// back to this interface member, so it does not recurse.
			this.Hide();
		}
		void IFrmBrabevexNet.Show()
		{
			this.Show();
		}
		/// <summary>
		/// ShowDialog is modal and returns only once the form closes, carrying the DialogResult it
		/// set.
		/// </summary>
		DialogResult IFrmBrabevexNet.ShowDialog()
		{
			return this.ShowDialog();
		}
		void IFrmBrabevexNet.Close()
		{
			this.Close();
		}
		void IFrmBrabevexNet.SuspendLayout()
		{
			this.SuspendLayout();
		}
		void IFrmBrabevexNet.ResumeLayout(bool performLayout)
		{
			this.ResumeLayout(performLayout);
		}
		FormStartPosition IFrmBrabevexNet.StartPosition 
		{
			get {return this.StartPosition;}
			set {this.StartPosition = value;}
		}
		FormBorderStyle IFrmBrabevexNet.FormBorderStyle 
		{
			get {return this.FormBorderStyle;}
			set {this.FormBorderStyle = value;}
		}
		System.Drawing.Point IFrmBrabevexNet.Location 
		{
			get {return this.Location;}
			set {this.Location = value;}
		}
		System.Windows.Forms.Form IFrmBrabevexNet.MdiParent
		{
			get {return this.MdiParent;}
			set {this.MdiParent = value;}
		}
		DialogResult IFrmBrabevexNet.DialogResult 
		{
			get {return this.DialogResult;}
			set {this.DialogResult = value;}
		}
		Panel IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get{return base.BrabevexTools1Ctrl;}
		}
		Panel IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get{return base.BrabevexTools2Ctrl;}
		}
		Panel IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get{return base.BrabevexTools3Ctrl;}
		}
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl 
		{
			get {return base.BrabevexFooterCtrl;}
		}
		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl 
		{
			get {return base.BrabevexCloseCtrl;}
		}
		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl 
		{
			get {return base.BrabevexHelpCtrl;}
		}
		System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl
		{
			get {return base.BrabevexTipCtrl;}
		}
		System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl 
		{
			get {return base.BrabevexFooterMsgCtrl;}
		}
		System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get {return base.BrabevexFooterSignCtrl;}
		}
		System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls
		{
			get {return base.FormControls;}
		}
		System.Drawing.Size  IFrmBrabevexNet.Size
		{
			get {return this.Size;}
			set {this.Size = value;}
		}
		#endregion

		#region Declaração dos controles do Form

		/// <summary>
		/// Field components created in ConfigureComponentHandler plus the report component made in
		/// the constructor. The report component is released by Dispose() and components by
		/// Dispose(bool).
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componBrabevexPKey;		private Brabevex.Client.Component.Atomics.BrabevexDate componMesAno;		private Brabevex.Client.Component.Atomics.BrabevexNum componValorMercadoTON;		private Brabevex.Client.Component.Atomics.BrabevexNum componValorMercadoMDC;		private Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm componBrabevexFrm;		private System.ComponentModel.IContainer components;       // Required by Designer for Form Clean Up
		/// <summary>
		/// Controls created in InitializeComponent. The field text boxes sit inside
		/// cpoBrabevexRoot, while the four link labels are added to the form directly.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;		private System.Windows.Forms.Label lblMesAno;		private System.Windows.Forms.TextBox cpoMesAno;		private System.Windows.Forms.Label lblValorMercadoTON;		private System.Windows.Forms.TextBox cpoValorMercadoTON;		private System.Windows.Forms.Label lblValorMercadoMDC;		private System.Windows.Forms.TextBox cpoValorMercadoMDC;		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;		private System.Windows.Forms.LinkLabel btnBrabevexVisualize;		private System.Windows.Forms.LinkLabel btnBrabevexPrint;		private System.Windows.Forms.LinkLabel btnBrabevexRptSave;
		#endregion
	}
}
