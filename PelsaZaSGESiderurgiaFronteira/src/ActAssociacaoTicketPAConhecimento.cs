/*
 * Defines an action form that gathers four required inputs (a text value, a payment date, an
 * integer weight and a ticket reference with a search button) and hands them to a
 * BrabevexActionForm component for processing. The constructor builds the controls and sizes and
 * skins the form. It then binds each text box to a Brabevex field component, whose providers
 * describe the client and server types for that value. Focus and validation events pass through
 * thin handlers into those components, and a rejected value cancels the focus change. Close, fill
 * and the Process link each run a pre, main and post sequence on the action component, and report
 * failures through the thread's exception object.
 */
#region Constructor

	#region Imports

		using System;
		using System.Data;
		using System.Drawing;
		using System.Resources;
		using System.Windows.Forms;
		using System.ComponentModel;

		using Brabevex;
		using Brabevex.Reflection;
		using Brabevex.Primitive;

		using Brabevex.Client;
		using Brabevex.Client.Context;
		using Brabevex.Client.Component;
		using Brabevex.Client.Component.Atomics;
		using Brabevex.Client.Component.Compounds;
		using Brabevex.Client.Component.Compounds.Forms;
		using Brabevex.Client.Presentation;
		using Brabevex.Client.Presentation.Forms;

	#endregion Imports

	namespace PelsaZa.SGE.Siderurgia.Fronteira
	{

		#region ActAssociacaoTicketPAConhecimento

			/// <summary>
			///	ActAssociacaoTicketPAConhecimento provides the graphics and events functionalities for Brabevex ActAssociacaoTicketPAConhecimento Action Tab basic functions.
			/// <P></P>
			/// <P>Form's Data : PelsaZa.SGE.Siderurgia.Fronteira.ActAssociacaoTicketPAConhecimento, e-Siderurgia, Version 23/03/15</P>
			/// </summary>
		public class ActAssociacaoTicketPAConhecimento : FrmBrabevexAction, IFrmBrabevexAction, IFrmBrabevex, IDisposable, IFrmBrabevexNet
		{
			#region Form Controls

				/// <summary>
				/// Panel holding the ten label, text box, search button and display controls. It is
				/// added to the form together with the Clear and Process links.
				/// </summary>
				private System.Windows.Forms.Panel cpoBrabevexRoot;
				private System.Windows.Forms.Label lblConhecimento;
				private System.Windows.Forms.TextBox cpoConhecimento;
				private System.Windows.Forms.Label lblDataPagamento;
				private System.Windows.Forms.TextBox cpoDataPagamento;
				private System.Windows.Forms.Label lblPesoCliente;
				private System.Windows.Forms.TextBox cpoPesoCliente;
				private System.Windows.Forms.Label lblTicketPA;
				private System.Windows.Forms.TextBox cpoTicketPA;
				private System.Windows.Forms.Button btnTicketPA;
				private System.Windows.Forms.Label lblTicketPAPF;
				/// <summary>
				/// The Clear and Process links become the action component's ClearControl and
				/// FinishControl in ConfigureComponentHandler.
				/// </summary>
				private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
				private System.Windows.Forms.LinkLabel btnBrabevexFinish;

				/// <summary>
				/// The field components are created in ConfigureComponentHandler, not in
				/// InitializeComponent, so they stay null until the constructor has finished.
				/// </summary>
				private Brabevex.Client.Component.Atomics.BrabevexNum componBrabevexPKey;
				private Brabevex.Client.Component.Atomics.BrabevexText componConhecimento;
				private Brabevex.Client.Component.Atomics.BrabevexDateTime componDataPagamento;
				private Brabevex.Client.Component.Atomics.BrabevexNum componPesoCliente;
				private Brabevex.Client.Component.Atomics.BrabevexUserObject componTicketPA;
				/// <summary>
				/// Created in the constructor before any other component and set to null by
				/// Dispose. Prepare, RefreshObjects, FormCompon and every handler read it, so they
				/// expect to run before Dispose.
				/// </summary>
				private Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm componBrabevexFrm;

			#endregion Form Controls

			#region Constructor

				/// <summary>
				/// Passed as the second argument of SetComplInfo when the action component is
				/// configured.
				/// </summary>
				private string FORM_VERSION			= "a4f17197-6969-4fa2-b1e1-cede24cd3982";

				#region Constructor's

					/// <summary>
					/// Initialize the FrmBrabevexAction internal attributes
					/// </summary>
					public ActAssociacaoTicketPAConhecimento(BrabevexThreadContext thread) : base(thread)
					{
						// Required by Windows Form Designer
						components = null;

						// The resource manager and the action form component are created before
						// InitializeComponent and ConfigureComponentHandler. Every field component
						// takes componBrabevexFrm as its Container, so it must not be null when they
						// are wired.
						resources = new ResourceManager(typeof(ActAssociacaoTicketPAConhecimento));
						componBrabevexFrm = new BrabevexActionForm(Thread);

						//
						// Required for Windows Form Designer support
						//
						InitializeComponent();

						// The form's outer size comes from the thread's presentation settings.
						// InitializeComponent sets sizes only for the panel and the two links.
						this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

						// Setting the form skin
						thread.Presentation.SetSkin(this);

						// Runs last because it hands the labels, text boxes and links made by
						// InitializeComponent to the field components. Called earlier, it would
						// hand them null references.
						ConfigureComponentHandler();

					} // end public ActAssociacaoTicketPAConhecimento(BrabevexThreadContext thread)

				#endregion Constructor's

			#endregion Constructor

			#region Dispose

				/// <summary>
				/// Clean up any resources being used
				/// </summary>
				public override void Dispose() 
				{
					// componBrabevexFrm is nulled after disposal, so a second call to Dispose skips
					// it. The base form is disposed last, after the components it hosts.
					if (componBrabevexFrm != null)
					{
						componBrabevexFrm.Dispose();
						componBrabevexFrm = null;
					}

					// The container created in InitializeComponent is disposed before the base
					// form, in line with the component-first order above.
					if (components != null)
					{
						components.Dispose();
					}

					base.Dispose();

				} // end public override void Dispose() 

			#endregion Dispose

			#region Form Controles Methods

				/// <summary>
				/// Configure the component handlers to allow components compilation
				/// </summary>
				private void ConfigureComponentHandler()
				{
					// One component per input, plus the hidden key. Each is paired below with its
					// label and text box by assigning fields, not by subscribing events directly
					// here.
					componBrabevexPKey = new Brabevex.Client.Component.Atomics.BrabevexNum();
					componConhecimento = new Brabevex.Client.Component.Atomics.BrabevexText();
					componDataPagamento = new Brabevex.Client.Component.Atomics.BrabevexDateTime();
					componPesoCliente = new Brabevex.Client.Component.Atomics.BrabevexNum();
					componTicketPA = new Brabevex.Client.Component.Atomics.BrabevexUserObject();

					// BrabevexPKey has no visible control and is not required. It carries the key
					// through the action form without user input.
					componBrabevexPKey.Name = "BrabevexPKey";
					// For every field, SourceName is set to the same string as Name.
					componBrabevexPKey.SourceName = "BrabevexPKey";
					componBrabevexPKey.Container = componBrabevexFrm;
					componBrabevexPKey.Required = false;
					componBrabevexPKey.Visible = false;
					componConhecimento.Name = "Conhecimento";
					componConhecimento.SourceName = "Conhecimento";
					componConhecimento.Container = componBrabevexFrm;
					componConhecimento.LabelControl = lblConhecimento;
					componConhecimento.EKControl = cpoConhecimento;
					// The component receives the handler delegates and the text box together. The
					// handlers below then forward focus and validation back into that same
					// component.
					componConhecimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoConhecimento_Validating);
					componConhecimento.GotFocusHandler = new System.EventHandler(cpoConhecimento_GotFocus);
					componConhecimento.Required = true;
					// Slot 0 of ClientProviders names the client-side primitive type for this
					// field, here BrabevexString from the Brabevex.Primitive namespace.
					componConhecimento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
					componDataPagamento.Name = "DataPagamento";
					componDataPagamento.SourceName = "DataPagamento";
					componDataPagamento.Container = componBrabevexFrm;
					componDataPagamento.LabelControl = lblDataPagamento;
					componDataPagamento.EKControl = cpoDataPagamento;
					componDataPagamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataPagamento_Validating);
					componDataPagamento.GotFocusHandler = new System.EventHandler(cpoDataPagamento_GotFocus);
					componDataPagamento.Required = true;
					// The date field uses the BrabevexDateTime primitive and, unlike the other
					// providers, gets an empty parameter string.
					componDataPagamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDateTime", "", "");
					componPesoCliente.Name = "PesoCliente";
					componPesoCliente.SourceName = "PesoCliente";
					componPesoCliente.Container = componBrabevexFrm;
					componPesoCliente.LabelControl = lblPesoCliente;
					componPesoCliente.EKControl = cpoPesoCliente;
					componPesoCliente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPesoCliente_Validating);
					componPesoCliente.GotFocusHandler = new System.EventHandler(cpoPesoCliente_GotFocus);
					componPesoCliente.Required = true;
					// PesoCliente is a BrabevexNum whose client provider is BrabevexInteger. Its
					// text box is right-aligned with a MaxLength of 10.
					componPesoCliente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,10", "");
					componTicketPA.Name = "TicketPA";
					componTicketPA.SourceName = "TicketPA";
					componTicketPA.Container = componBrabevexFrm;
					componTicketPA.LabelControl = lblTicketPA;
					componTicketPA.EKControl = cpoTicketPA;
					componTicketPA.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTicketPA_Validating);
					componTicketPA.GotFocusHandler = new System.EventHandler(cpoTicketPA_GotFocus);
					// TicketPA is the only field given a SearchControl (btnTicketPA) and a
					// PFControl (lblTicketPAPF). The other three fields use just a label and a
					// text box.
					componTicketPA.SearchControl = btnTicketPA;
					componTicketPA.PFControl = lblTicketPAPF;
					componTicketPA.Required = true;
					componTicketPA.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
					// TicketPA carries two client providers, filled in index order: BrabevexWord
					// in slot 0 and BrabevexNatural in slot 1.
					componTicketPA.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
					// The server provider names the TicketPA type in
					// PelsaZa.SGE.Siderurgia.Entidade. The search provider names SelTicketPA in
					// FrmTicketPA, with the same caption text as lblTicketPA.
					componTicketPA.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "TicketPA", "", "");
					componTicketPA.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTicketPA", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTicketPA", "", "Ticket de Produto Acabado");

					// The form, the Clear and Process links, and the fill, close and finish
					// handlers are attached here. From then on, componBrabevexFrm drives the form's
					// life cycle.
					componBrabevexFrm.Form = this;
					componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
					componBrabevexFrm.FinishControl = btnBrabevexFinish;
					componBrabevexFrm.SchType = 1;
					// The fourth argument is this class's full name written as a literal rather
					// than taken from typeof, so it does not follow a rename of the class.
					componBrabevexFrm.SetComplInfo("3616", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Siderurgia.Fronteira.ActAssociacaoTicketPAConhecimento", false);
					// Fill, close and finish are set as delegates on the component. No handler is
					// attached for the Clear link in this method.
					componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
					componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
					componBrabevexFrm.FinishHandler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked);
				}

				/// <summary>
				/// Calls Brabevex maintance functions and prepare the client environment for execution. 
				/// </summary>
				public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) 
				{ 
					// Forwards all three arguments unchanged. Any preparation work happens inside
					// the action component.
					componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
				}

				/// <summary>
				/// Refresh the Controls with the Object being edites
				/// </summary>
				public virtual void RefreshObjects() 
				{
					// Delegates the refresh entirely to the action component. This form keeps no
					// copy of the edited object.
					componBrabevexFrm.RefreshObjects();
				}

			#endregion Form Controles Methods

			#region Form Properties

				/// <summary>
				/// Get a reference to the Brabevex Action
				/// </summary>
				public BrabevexActionForm FormCompon
				{
					get 
					{
						// The cast is to the field's own declared type, so this returns the same
						// instance, or null once Dispose has run.
						return (BrabevexActionForm)componBrabevexFrm; 
					}
				} // end public BrabevexActionForm FormCompon

				/// <summary>
				/// Get a reference to the Brabevex Thread
				/// </summary>			
				public new BrabevexThreadContext Thread
				{
					get
					{
						// The "as" cast yields null rather than throwing if the base thread is not
						// a BrabevexThreadContext.
						return base.Thread as BrabevexThreadContext;
					}
				} // end public new BrabevexThreadContext Thread

				/// <summary>
				/// Get a Reference to the form resources
				/// </summary>
				public ResourceManager Resources
				{
					get
					{
						// Returns the manager the constructor created for this type.
						return this.resources;
					}
				} // end public ResourceManager Resources

			#endregion Form Properties

			#region Form Controls Handlers

				/// <summary>
				/// Required designer variable.
				/// </summary>
				private System.ComponentModel.Container components = null;
				private System.Resources.ResourceManager resources = null;

			#endregion Form Controls Handlers 

			#region Form Controls Definition

				#region InitializeComponent

					/// <summary>
					/// Required method for Designer support - do not modify
					/// the contents of this method with the code editor.
					/// </summary>
					private void InitializeComponent()
					{
						ResourceManager resources = new ResourceManager(typeof(ActAssociacaoTicketPAConhecimento));
						this.components = new System.ComponentModel.Container();
						this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
						this.lblConhecimento = new System.Windows.Forms.Label();
						this.cpoConhecimento = new System.Windows.Forms.TextBox();
						this.lblDataPagamento = new System.Windows.Forms.Label();
						this.cpoDataPagamento = new System.Windows.Forms.TextBox();
						this.lblPesoCliente = new System.Windows.Forms.Label();
						this.cpoPesoCliente = new System.Windows.Forms.TextBox();
						this.lblTicketPA = new System.Windows.Forms.Label();
						this.lblTicketPAPF = new System.Windows.Forms.Label();
						this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
						this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
						this.cpoTicketPA = new System.Windows.Forms.TextBox();
						this.btnTicketPA = new System.Windows.Forms.Button();

						this.SuspendLayout();

						// @cpoBrabevexRoot
						this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
						this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
						this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
						this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
						this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 126);
						this.cpoBrabevexRoot.TabIndex = 1;
						this.cpoBrabevexRoot.Text = "";
						this.cpoBrabevexRoot.TabStop = false;
						this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;

						// @lblConhecimento
						this.lblConhecimento.Name = "lblConhecimento";
						this.lblConhecimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
						this.lblConhecimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
						this.lblConhecimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.lblConhecimento.Location = new System.Drawing.Point(10, 12);
						this.lblConhecimento.Size = new System.Drawing.Size(179, 17);
						this.lblConhecimento.TabIndex = 2;
						this.lblConhecimento.Text = "Conhecimento";
						this.lblConhecimento.TabStop = false;
						this.lblConhecimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

						// @cpoConhecimento
						this.cpoConhecimento.Name = "cpoConhecimento";
						this.cpoConhecimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
						this.cpoConhecimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
						this.cpoConhecimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.cpoConhecimento.Location = new System.Drawing.Point(199, 12);
						this.cpoConhecimento.Size = new System.Drawing.Size(83, 17);
						this.cpoConhecimento.TabIndex = 3;
						this.cpoConhecimento.Text = "";
						brabevexTip.SetToolTip(this.cpoConhecimento, "Conhecimento");
						this.cpoConhecimento.TabStop = true;
						this.cpoConhecimento.MaxLength = 10;
						this.cpoConhecimento.Multiline = false;
						this.cpoConhecimento.WordWrap = false;
						this.cpoConhecimento.TextAlign = HorizontalAlignment.Left;

						// @lblDataPagamento
						this.lblDataPagamento.Name = "lblDataPagamento";
						this.lblDataPagamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
						this.lblDataPagamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
						this.lblDataPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.lblDataPagamento.Location = new System.Drawing.Point(10, 39);
						this.lblDataPagamento.Size = new System.Drawing.Size(179, 17);
						this.lblDataPagamento.TabIndex = 4;
						this.lblDataPagamento.Text = "Data de Pagamento";
						this.lblDataPagamento.TabStop = false;
						this.lblDataPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

						// @cpoDataPagamento
						this.cpoDataPagamento.Name = "cpoDataPagamento";
						this.cpoDataPagamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
						this.cpoDataPagamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
						this.cpoDataPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.cpoDataPagamento.Location = new System.Drawing.Point(199, 39);
						this.cpoDataPagamento.Size = new System.Drawing.Size(144, 17);
						this.cpoDataPagamento.TabIndex = 5;
						this.cpoDataPagamento.Text = "";
						brabevexTip.SetToolTip(this.cpoDataPagamento, "Data de Pagamento");
						this.cpoDataPagamento.TabStop = true;
						this.cpoDataPagamento.MaxLength = 20;
						this.cpoDataPagamento.Multiline = false;
						this.cpoDataPagamento.WordWrap = false;
						this.cpoDataPagamento.TextAlign = HorizontalAlignment.Left;

						// @lblPesoCliente
						this.lblPesoCliente.Name = "lblPesoCliente";
						this.lblPesoCliente.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
						this.lblPesoCliente.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
						this.lblPesoCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.lblPesoCliente.Location = new System.Drawing.Point(10, 66);
						this.lblPesoCliente.Size = new System.Drawing.Size(179, 17);
						this.lblPesoCliente.TabIndex = 6;
						this.lblPesoCliente.Text = "Peso no Cliente";
						this.lblPesoCliente.TabStop = false;
						this.lblPesoCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

						// @cpoPesoCliente
						this.cpoPesoCliente.Name = "cpoPesoCliente";
						this.cpoPesoCliente.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
						this.cpoPesoCliente.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
						this.cpoPesoCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.cpoPesoCliente.Location = new System.Drawing.Point(199, 66);
						this.cpoPesoCliente.Size = new System.Drawing.Size(83, 17);
						this.cpoPesoCliente.TabIndex = 7;
						this.cpoPesoCliente.Text = "";
						brabevexTip.SetToolTip(this.cpoPesoCliente, "Peso no Cliente");
						this.cpoPesoCliente.TabStop = true;
						this.cpoPesoCliente.MaxLength = 10;
						this.cpoPesoCliente.Multiline = false;
						this.cpoPesoCliente.WordWrap = false;
						this.cpoPesoCliente.TextAlign = HorizontalAlignment.Right;

						// @lblTicketPA
						this.lblTicketPA.Name = "lblTicketPA";
						this.lblTicketPA.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
						this.lblTicketPA.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
						this.lblTicketPA.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.lblTicketPA.Location = new System.Drawing.Point(10, 93);
						this.lblTicketPA.Size = new System.Drawing.Size(179, 17);
						this.lblTicketPA.TabIndex = 8;
						this.lblTicketPA.Text = "Ticket de Produto Acabado";
						this.lblTicketPA.TabStop = false;
						this.lblTicketPA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

						// @cpoTicketPA
						this.cpoTicketPA.Name = "cpoTicketPA";
						this.cpoTicketPA.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
						this.cpoTicketPA.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
						this.cpoTicketPA.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.cpoTicketPA.Location = new System.Drawing.Point(199, 93);
						this.cpoTicketPA.Size = new System.Drawing.Size(151, 17);
						this.cpoTicketPA.TabIndex = 9;
						this.cpoTicketPA.Text = "";
						brabevexTip.SetToolTip(this.cpoTicketPA, "Ticket de Produto Acabado");
						this.cpoTicketPA.TabStop = true;
						this.cpoTicketPA.MaxLength = 20;
						this.cpoTicketPA.Multiline = false;
						this.cpoTicketPA.WordWrap = false;
						this.cpoTicketPA.TextAlign = HorizontalAlignment.Left;

						// @btnTicketPA
						this.btnTicketPA.Name = "btnTicketPA";
						this.btnTicketPA.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
						this.btnTicketPA.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
						this.btnTicketPA.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.btnTicketPA.Location = new System.Drawing.Point(360, 93);
						this.btnTicketPA.Size = new System.Drawing.Size(22, 22);
						this.btnTicketPA.TabIndex = 10;
						this.btnTicketPA.Text = "";
						this.btnTicketPA.TabStop = false;
						this.btnTicketPA.Tag = "TicketPA";
						this.btnTicketPA.FlatStyle = FlatStyle.Standard;
						this.btnTicketPA.ImageList = Thread.Presentation.ImageList;
						this.btnTicketPA.ImageIndex = 12;
						this.btnTicketPA.FlatStyle = FlatStyle.Standard;
						this.btnTicketPA.BackColor = System.Drawing.Color.Transparent;

						// @lblTicketPAPF
						this.lblTicketPAPF.Name = "lblTicketPAPF";
						this.lblTicketPAPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
						this.lblTicketPAPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
						this.lblTicketPAPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.lblTicketPAPF.Location = new System.Drawing.Point(392, 93);
						this.lblTicketPAPF.Size = new System.Drawing.Size(62, 21);
						this.lblTicketPAPF.TabIndex = 11;
						this.lblTicketPAPF.Text = "";
						this.lblTicketPAPF.TabStop = false;
						this.lblTicketPAPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						this.lblTicketPAPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

							System.Windows.Forms.Control[] cpoBrabevexRoot_Controls = new System.Windows.Forms.Control[10];
							cpoBrabevexRoot_Controls[0] = this.lblConhecimento;
							cpoBrabevexRoot_Controls[1] = this.cpoConhecimento;
							cpoBrabevexRoot_Controls[2] = this.lblDataPagamento;
							cpoBrabevexRoot_Controls[3] = this.cpoDataPagamento;
							cpoBrabevexRoot_Controls[4] = this.lblPesoCliente;
							cpoBrabevexRoot_Controls[5] = this.cpoPesoCliente;
							cpoBrabevexRoot_Controls[6] = this.lblTicketPA;
							cpoBrabevexRoot_Controls[7] = this.cpoTicketPA;
							cpoBrabevexRoot_Controls[8] = this.btnTicketPA;
							cpoBrabevexRoot_Controls[9] = this.lblTicketPAPF;

						this.cpoBrabevexRoot.Controls.AddRange(cpoBrabevexRoot_Controls);

						// @btnBrabevexClearCtrls
						this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
						this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
						this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
						this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 258);
						this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
						this.btnBrabevexClearCtrls.TabIndex = 12;
						this.btnBrabevexClearCtrls.Text = " C&lear ";
						brabevexTip.SetToolTip(btnBrabevexClearCtrls, "Clear the informed contraints");
						this.btnBrabevexClearCtrls.TabStop = false;
						this.btnBrabevexClearCtrls.FlatStyle = FlatStyle.Standard;
						this.btnBrabevexClearCtrls.UseMnemonic = true;

						this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
						this.btnBrabevexClearCtrls.ImageIndex = 6;

						this.btnBrabevexClearCtrls.ImageAlign = ContentAlignment.MiddleLeft;

						this.btnBrabevexClearCtrls.TextAlign = ContentAlignment.MiddleRight;

						this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;

						// @btnBrabevexFinish
						this.btnBrabevexFinish.Name = "btnBrabevexFinish";
						this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
						this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
						this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.btnBrabevexFinish.Location = new System.Drawing.Point(722, 258);
						this.btnBrabevexFinish.Size = new System.Drawing.Size(76, 30);
						this.btnBrabevexFinish.TabIndex = 13;
						this.btnBrabevexFinish.Text = "Process  ";
						brabevexTip.SetToolTip(btnBrabevexFinish, "Execute the process");
						this.btnBrabevexFinish.TabStop = true;
						this.btnBrabevexFinish.FlatStyle = FlatStyle.Standard;
						this.btnBrabevexFinish.UseMnemonic = true;

						this.btnBrabevexFinish.ImageList = this.Thread.Presentation.ImageList;
						this.btnBrabevexFinish.ImageIndex = 6;

						this.btnBrabevexFinish.ImageAlign = ContentAlignment.MiddleLeft;

						this.btnBrabevexFinish.TextAlign = ContentAlignment.MiddleRight;

						this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;

							System.Windows.Forms.Control[] FormControls = new System.Windows.Forms.Control[3];
							FormControls[0] = this.cpoBrabevexRoot;
							FormControls[1] = this.btnBrabevexClearCtrls;
							FormControls[2] = this.btnBrabevexFinish;

						this.Controls.AddRange(FormControls);

						// @ActAssociacaoTicketPAConhecimento
						this.Name = "ActAssociacaoTicketPAConhecimento";
						this.Text = "Associação do Ticket Prod.Acab/Conhecimento";
						this.lblBrabevexFormName.Text = "Associação do Ticket Prod.Acab/Conhecimento";
						brabevexTip.SetToolTip(this, "");
						this.ShowInTaskbar = false;

						this.ResumeLayout(false);

					} // end private void InitializeComponent()

				#endregion InitializeComponent

			#endregion Form Controls Definition

			#region CallBack Procedures

				/// <summary>
				/// btnBrabevexClearCtrls.LinkClicked handler
				/// </summary>
				public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
				{

					
				} // end btnBrabevexClearCtrls_LinkClicked(object sender, System.EventArgs e)

				/// <summary>
				/// btnBrabevexClose.Click handler
				/// </summary>
				public void btnBrabevexClose_Click(object sender, System.EventArgs e) 
				{
					// Placeholders only. ClosePre overwrites both through its out parameters
					// before Close reads them.
					DialogResult dialogResult = DialogResult.None;
					bool tThread = false;

					try 
					{
						// ClosePre decides the dialog result and the thread flag, Close acts on
						// them, and ClosePos runs last. An exception at any step skips the steps
						// after it.
						componBrabevexFrm.ClosePre(out dialogResult, out tThread);
						componBrabevexFrm.Close(dialogResult, tThread);
						componBrabevexFrm.ClosePos();
					}
					catch (Exception exception) 
					{
						// The error is raised only when no number is recorded yet. An error
						// already raised inside Brabevex keeps its own number and message, and only
						// then is it shown.
						if (Thread.Exception.Number == 0) 
						{
							// The raised error keeps the module tag "BrabevexCl", the Unexpected
							// code, the exception's message and the original exception.
							Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
						}
						// Runs for every caught exception, whether the number was set here or
						// earlier.
						Thread.Presentation.ShowException();
					}

				} // end private void btnBrabevexClose_Click(object sender, System.EventArgs e) 

				/// <summary>
				/// btnBrabevexFinish.LinkClicked handler
				/// </summary>
				public void btnBrabevexFinish_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) 
				{
					// Set to true and never changed in this method, so ShowExecutionResult runs
					// whenever Execute returns normally.
					bool showExecutionResult	= true;
					// Both flags are outputs of Execute and are passed unchanged to
					// ShowExecutionResult.
					bool tThread				= false;
					bool showMessage			= false;

					// This DataSet is for WEB services only
					DataSet dataSetWS			= null;

					// The steps run strictly in order. If ExecutePre throws, Execute and
					// everything after it are skipped and control goes to the catch block.
					try
					{
						// Calls Brabevex maintance processing and validations functions before DBObject execution.
						componBrabevexFrm.ExecutePre();
						// Execute DBObject
						componBrabevexFrm.Execute(out tThread, out showMessage, out dataSetWS);

						// Show Execute result to user
						if (showExecutionResult) 
						{
							// Receives exactly the three values Execute produced, including the
							// data set, which may still be null.
							componBrabevexFrm.ShowExecutionResult(tThread, showMessage, dataSetWS);
						}
						// Calls Brabevex maintance processing and validations functions after DBObject execution.
						componBrabevexFrm.ExecutePos();

					}
					catch (Exception exception)
					{
						// Same rule as on close: an existing Brabevex error number is kept rather
						// than replaced by this generic one.
						if (Thread.Exception.Number == 0) 
						{	
							// The code, message and inner exception are the same as in the close
							// handler, so both paths report errors the same way.
							Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
						}
						// The error is shown before the finally block releases the data set.
						Thread.Presentation.ShowException();
					}
					finally
					{
						// Runs on success and on failure. If Execute threw before assigning
						// dataSetWS, the local is still null and nothing is disposed.
						if (dataSetWS != null)
						{
							dataSetWS.Dispose();
							// Clearing the local after disposal is what lets the null check above
							// serve as a guard.
							dataSetWS = null;
						}
					}

				} // end private void btnBrabevexFinish_LinkClicked(object sender, System.EventArgs e) 

				/// <summary>
				/// btnBrabevexHelp.Click handler
				/// </summary>
				public void btnBrabevexHelp_Click(object sender, System.EventArgs e) 
				{

					
				} // end btnBrabevexHelp_Click(object sender, System.EventArgs e) 

				/// <summary>
				/// btnTicketPA.Click handler
				/// </summary>
				public void btnTicketPA_Click(object sender, System.EventArgs e)
				{

					
				} // end btnTicketPA_Click(object sender, System.EventArgs e) 


				/// <summary>
				/// cpoConhecimento.GotFocus handler
				/// </summary>
				public void cpoConhecimento_GotFocus(object sender, EventArgs e)
				{
					// Passes the original sender and event arguments to the component, which was
					// given this text box as its EKControl.
					componConhecimento.GotFocus(sender, e);

				} // end cpoConhecimento_GotFocus(object sender, EventArgs e)

				/// <summary>
				/// cpoConhecimento.Validating handler
				/// </summary>
				public void cpoConhecimento_Validating(object sender, CancelEventArgs e)
				{
					// Validation gets the raw text box content. Any exception thrown by Validate
					// is caught here and not shown.
					try
					{
						componConhecimento.Validate(cpoConhecimento.Text);
					}
					catch
					{
						// Setting Cancel on a Windows Forms Validating event keeps focus in the
						// text box. For example, if Validate throws on the typed text, the user
						// cannot tab away until it passes.
						e.Cancel = true;
					}

				} // end cpoConhecimento_Validating(object sender, CancelEventArgs e)

				/// <summary>
				/// cpoDataPagamento.GotFocus handler
				/// </summary>
				public void cpoDataPagamento_GotFocus(object sender, EventArgs e)
				{
					// Same forwarding pattern as the Conhecimento focus handler, using the date
					// component.
					componDataPagamento.GotFocus(sender, e);

				} // end cpoDataPagamento_GotFocus(object sender, EventArgs e)

				/// <summary>
				/// cpoDataPagamento.Validating handler
				/// </summary>
				public void cpoDataPagamento_Validating(object sender, CancelEventArgs e)
				{
					try
					{
						// A date the BrabevexDateTime provider rejects cancels the focus change in
						// the same way.
						componDataPagamento.Validate(cpoDataPagamento.Text);
					}
					catch
					{
						e.Cancel = true;
					}

				} // end cpoDataPagamento_Validating(object sender, CancelEventArgs e)

				/// <summary>
				/// cpoPesoCliente.GotFocus handler
				/// </summary>
				public void cpoPesoCliente_GotFocus(object sender, EventArgs e)
				{
					// Forwards focus to the weight component unchanged.
					componPesoCliente.GotFocus(sender, e);

				} // end cpoPesoCliente_GotFocus(object sender, EventArgs e)

				/// <summary>
				/// cpoPesoCliente.Validating handler
				/// </summary>
				public void cpoPesoCliente_Validating(object sender, CancelEventArgs e)
				{
					try
					{
						// Any exception from the integer component's check cancels the focus
						// change. The exception itself is discarded.
						componPesoCliente.Validate(cpoPesoCliente.Text);
					}
					catch
					{
						// Cancel is the only effect of a failure here; no message is raised in
						// this handler.
						e.Cancel = true;
					}

				} // end cpoPesoCliente_Validating(object sender, CancelEventArgs e)

				/// <summary>
				/// cpoTicketPA.GotFocus handler
				/// </summary>
				public void cpoTicketPA_GotFocus(object sender, EventArgs e)
				{
					// Forwards focus to the ticket component, which also owns the search button
					// and the PF label.
					componTicketPA.GotFocus(sender, e);

				} // end cpoTicketPA_GotFocus(object sender, EventArgs e)

				/// <summary>
				/// cpoTicketPA.Validating handler
				/// </summary>
				public void cpoTicketPA_Validating(object sender, CancelEventArgs e)
				{
					try
					{
						// Validates the ticket text typed by the user. A value chosen through the
						// search control goes through the component, not through this handler
						// directly.
						componTicketPA.Validate(cpoTicketPA.Text);
					}
					catch
					{
						// As with the other fields, a thrown exception only cancels the focus
						// change.
						e.Cancel = true;
					}

				} // end cpoTicketPA_Validating(object sender, CancelEventArgs e)


				/// <summary>
				/// Form Fill event handler
				/// </summary>
				public void brabevexObject_Fill(bool refreshing) 
				{
					// The same refreshing flag is passed to all three fill steps. Whatever step
					// throws, the steps after it are skipped.
					try 
					{
						componBrabevexFrm.FillObjectPre(refreshing);
						componBrabevexFrm.FillObject(refreshing);
						componBrabevexFrm.FillObjectPos(refreshing);
					} 
					catch (Exception exception) 
					{
						// An error already recorded by Brabevex is kept; only untagged exceptions are
						// raised with the generic code before being shown.
						if (Thread.Exception.Number == 0) 
						{
							// Untagged exceptions from filling get the same generic code as those
							// from close and finish.
							Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
						}
						// Shown whatever the origin of the error, as in the other two handlers.
						Thread.Presentation.ShowException();
					}

				} // end public void brabevexObject_Fill(bool refreshing) 

			#endregion CallBack Procedures

			#region IFrmBrabevexAction Members

				/// <summary>
				/// Gets the form description.
				/// </summary>
				/// <date>03/01/2005</date>
				string IFrmBrabevex.BrabevexFormName {get {return base.BrabevexFormName;}}

				/// <summary>
				/// The explicit IFrmBrabevex members only forward to the inherited FrmBrabevexAction
				/// members, so both interfaces see the same controls as the base form.
				/// </summary>
				Label IFrmBrabevex.BrabevexFormLabelCtrl {get{return base.BrabevexFormLabelCtrl;}}
				/// <summary>
				/// Each getter returns the inherited control, so code using the interface and code
				/// using the base class see the same instance.
				/// </summary>
				Panel IFrmBrabevex.BrabevexActionsCtrl {get{return base.BrabevexActionsCtrl;}}
				Label IFrmBrabevex.BrabevexDescLineCtrl {get{return base.BrabevexDescLineCtrl;}}
				Button IFrmBrabevex.BrabevexStateCtrl {get{return base.BrabevexStateCtrl;}}
				/// <summary>
				/// The accept and cancel controls are the only IFrmBrabevex members here that can
				/// also be set. Assignments write through to the base form.
				/// </summary>
				IButtonControl IFrmBrabevex.BrabevexAcceptCtrl {get{return base.BrabevexAcceptCtrl;} set{base.BrabevexAcceptCtrl=value;}}
				IButtonControl IFrmBrabevex.BrabevexCancelCtrl {get{return base.BrabevexCancelCtrl;} set{base.BrabevexCancelCtrl=value;}}

			#endregion

			#region IFrmBrabevexNet Members

				/// <summary>
				/// The IFrmBrabevexNet members forward straight to the base Form, letting the
				/// framework show, lay out and close this form through the interface.
				/// </summary>
				void IFrmBrabevexNet.Hide() {base.Hide();}
				/// <summary>
				/// Show and ShowDialog both call the base Form directly. ShowDialog returns the
				/// base form's DialogResult unchanged.
				/// </summary>
				void IFrmBrabevexNet.Show() {base.Show();}
				DialogResult IFrmBrabevexNet.ShowDialog() {return base.ShowDialog();}
				void IFrmBrabevexNet.Close() {base.Close();}
				void IFrmBrabevexNet.SuspendLayout() {base.SuspendLayout();}

				/// <summary>
				/// The interface takes the same boolean as Form.ResumeLayout and passes it through
				/// unmodified.
				/// </summary>
				void IFrmBrabevexNet.ResumeLayout(bool parm) {base.ResumeLayout(parm);}

				/// <summary>
				/// Placement, border style, location, MDI parent and dialog result are read and
				/// written directly on the base form, with no extra logic.
				/// </summary>
				FormStartPosition IFrmBrabevexNet.StartPosition {get{return base.StartPosition;}	set{base.StartPosition=value;}}
				FormBorderStyle IFrmBrabevexNet.FormBorderStyle {get{return base.FormBorderStyle;}	set{base.FormBorderStyle=value;}}
				Point IFrmBrabevexNet.Location {get{return base.Location;}	set{base.Location=value;}}
				Form IFrmBrabevexNet.MdiParent {get{return base.MdiParent;}	set{base.MdiParent=value;}}
				DialogResult IFrmBrabevexNet.DialogResult {get{return base.DialogResult;} set{base.DialogResult=value;}}

				/// <summary>
				/// The tool, footer, close, help and tip controls are exposed read-only. They come
				/// from the base form, not from controls built in InitializeComponent.
				/// </summary>
				Panel IFrmBrabevexNet.BrabevexTools1Ctrl {get{return base.BrabevexTools1Ctrl;}}
				Panel IFrmBrabevexNet.BrabevexTools2Ctrl {get{return base.BrabevexTools2Ctrl;}}
				Panel IFrmBrabevexNet.BrabevexTools3Ctrl {get{return base.BrabevexTools3Ctrl;}}
				Panel IFrmBrabevexNet.BrabevexFooterCtrl {get{return base.BrabevexFooterCtrl;}}
				Button IFrmBrabevexNet.BrabevexCloseCtrl {get{return base.BrabevexCloseCtrl;}}
				Button IFrmBrabevexNet.BrabevexHelpCtrl {get{return base.BrabevexHelpCtrl;}}
				ToolTip IFrmBrabevexNet.BrabevexTipCtrl {get{return base.BrabevexTipCtrl;}}
				Label IFrmBrabevexNet.BrabevexFooterMsgCtrl {get{return base.BrabevexFooterMsgCtrl;}}
				PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl {get{return base.BrabevexFooterSignCtrl;}}
				/// <summary>
				/// Returns the base class's FormControls collection, which is not necessarily the
				/// Controls collection that InitializeComponent fills.
				/// </summary>
				Control.ControlCollection IFrmBrabevexNet.FormControls {get{return base.FormControls;}}
				/// <summary>
				/// Setting Size through the interface changes the same property the constructor set
				/// from the presentation settings.
				/// </summary>
				Size IFrmBrabevexNet.Size { get{return base.Size;} set{base.Size=value;} }

			#endregion
		} // end public class ActAssociacaoTicketPAConhecimento : FrmBrabevexAction

		#endregion ActAssociacaoTicketPAConhecimento

	} // end namespace PelsaZa.SGE.Siderurgia.Fronteira

#endregion Constructor
