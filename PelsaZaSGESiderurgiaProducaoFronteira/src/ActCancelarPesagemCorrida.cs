/*
 * A Windows Forms action screen, titled "Cancelar Pesagem de Corrida", where the user is shown a
 * weighing record and types a required reason, then starts a process through the framework's
 * compound action form. The constructor creates that compound form first. It then builds the
 * controls, sizes and skins the window, and binds the three data components to their controls.
 * That binding also registers the fill, close and finish callbacks. Prepare hands the activation
 * data to the compound form, then loads the weighing field from a server operation. Every other
 * interface member forwards to the base form.
 */
using Brabevex.Client;

namespace PelsaZa.SGE.Siderurgia.Producao.Fronteira
{
	public class ActCancelarPesagemCorrida : Brabevex.Client.Presentation.Forms.FrmBrabevexAction, Brabevex.Client.Presentation.Forms.IFrmBrabevexAction, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		private System.Windows.Forms.Label lblPesagem;

		private System.Windows.Forms.TextBox cpoPesagem;

		private System.Windows.Forms.Button btnPesagem;

		private System.Windows.Forms.Label lblPesagemPF;

		private System.Windows.Forms.Label lblMotivo;

		private System.Windows.Forms.TextBox cpoMotivo;

		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;

		private System.Windows.Forms.LinkLabel btnBrabevexFinish;

		private Brabevex.Client.Component.Atomics.BrabevexNum componBrabevexPKey;

		private Brabevex.Client.Component.Atomics.BrabevexUserObject componPesagem;

		private Brabevex.Client.Component.Atomics.BrabevexText componMotivo;

		private Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm componBrabevexFrm;

		public ActCancelarPesagemCorrida(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// Set before ConfigureComponentHandler, which passes this value to SetComplInfo.
			FORM_VERSION = "db9967df-c986-4677-bb7a-d0bf195b6037";
 
			// InitializeComponent replaces this with a new Container, and Dispose disposes it only
			// when it is non-null.
			components = null;

			// Exposed read-only through the Resources property.
			resources = new System.Resources.ResourceManager(typeof(PelsaZa.SGE.Siderurgia.Producao.Fronteira.ActCancelarPesagemCorrida));

			// Created before InitializeComponent and ConfigureComponentHandler because every data
			// component sets its Container to this object.
			this.componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm(this.Thread);


			// Needs the base constructor to have run, since it reads
			// this.Thread.Presentation.ImageList for the button images.
			InitializeComponent();

			// Overrides the size from the designer layout with the window dimensions the
			// presentation context supplies.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

			thread.Presentation.SetSkin(this);
			

			// Runs last because it refers both to controls made by InitializeComponent and to
			// componBrabevexFrm; run earlier, it would bind null controls.
			ConfigureComponentHandler();
		}

		private string FORM_VERSION;

		private System.ComponentModel.Container components;

		private System.Resources.ResourceManager resources;

		/// <summary>
		/// Disposes the compound form first and nulls it, so a second Dispose call skips it, then
		/// the component container, then the base form.
		/// </summary>
		public override void Dispose()
		{
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}

			if (components != null)	
				components.Dispose();
			
			base.Dispose();
			
		}

		/// <summary>
		/// Binds the three data components to the compound form and to their visible controls, then
		/// registers the form-level controls and callbacks that the compound form calls back into.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// All three components are new instances per form; the key component gets no label or
			// edit control.
			componBrabevexPKey = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componPesagem = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componMotivo = new Brabevex.Client.Component.Atomics.BrabevexText();

			componBrabevexPKey.Name = "BrabevexPKey";
			componBrabevexPKey.SourceName = "BrabevexPKey";
			componBrabevexPKey.Container = componBrabevexFrm;
			componBrabevexPKey.Required = false;
			// Hidden and optional, so the user never edits the key.
			componBrabevexPKey.Visible = false;

			componPesagem.Name = "Pesagem";
			componPesagem.SourceName = "Pesagem";
			// The component takes its label, edit box, search button and PF label from
			// InitializeComponent.
			componPesagem.Container = componBrabevexFrm;
			componPesagem.LabelControl = lblPesagem;
			componPesagem.EKControl = cpoPesagem;
			// Both handlers forward to this same component, so validation and focus behaviour live
			// in the component, not in the form.
			componPesagem.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPesagem_Validating);
			componPesagem.GotFocusHandler = new System.EventHandler(cpoPesagem_GotFocus);
			componPesagem.SearchControl = btnPesagem;
			componPesagem.PFControl = lblPesagemPF;
			componPesagem.Required = false;
			// Disabled and not required, so the user cannot type a weighing; Prepare is the only
			// shown place that gives it a value.
			componPesagem.Enabled = false;
			// Seven client provider slots, indices 0 through 6, each set to a Word or Integer
			// primitive with its own argument string; keep each entry at its index.
			componPesagem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componPesagem.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			componPesagem.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componPesagem.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			componPesagem.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,5", "");
			componPesagem.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,5", "");
			componPesagem.ClientProviders[6] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,7", "");
			// The server provider names the PesagemCorrida type in PelsaZa.SGE.Entidade. The
			// search provider names SelPesagemCorrida in this namespace, and its last argument
			// "Pesagem" matches this component's Name and the search button's Tag.
			componPesagem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PesagemCorrida", "", "");
			componPesagem.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPesagemCorrida", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelPesagemCorrida", "", "Pesagem");

			componMotivo.Name = "Motivo";
			componMotivo.SourceName = "Motivo";
			componMotivo.Container = componBrabevexFrm;
			componMotivo.LabelControl = lblMotivo;
			componMotivo.EKControl = cpoMotivo;
			componMotivo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoMotivo_Validating);
			componMotivo.GotFocusHandler = new System.EventHandler(cpoMotivo_GotFocus);
			// The reason is the only required input, so a blank reason is rejected when the
			// component validates it.
			componMotivo.Required = true;
			// A single text provider, unlike the seven typed slots on the weighing component.
			componMotivo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");


			// Gives the compound form this window and both link labels, so clearing and finishing
			// are driven through the compound form rather than wired here.
			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			this.componBrabevexFrm.FinishControl = btnBrabevexFinish;
			this.componBrabevexFrm.SchType = 1;
			// Passes FORM_VERSION and this type's full name together with the other fixed
			// arguments.
			this.componBrabevexFrm.SetComplInfo("3251", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Siderurgia.Producao.Fronteira.ActCancelarPesagemCorrida", false);

			// These three public methods are reached through the compound form: filling calls
			// brabevexObject_Fill, closing calls btnBrabevexClose_Click, and the finish link calls
			// btnBrabevexFinish_LinkClicked.
			this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(brabevexObject_Fill);
			this.componBrabevexFrm.CloseHandler = new System.EventHandler(btnBrabevexClose_Click);
			this.componBrabevexFrm.FinishHandler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(btnBrabevexFinish_LinkClicked);

		}

		/// <summary>
		/// Prepares the compound form first, then asks the server for the weighing and feeds it to
		/// the disabled weighing component; RecuperarPesagem goes through that same form's
		/// ProcessOperation, which is why it comes second.
		/// </summary>
		public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			componPesagem.Validate(this.RecuperarPesagem());


		}

		public virtual void RefreshObjects()
		{
			// Delegates entirely to the compound form.
			componBrabevexFrm.RefreshObjects();
		}


		/// <summary>
		/// RecuperarPesagem reaches the data broker and ProcessOperation through this property.
		/// </summary>
		public Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm FormCompon
		{
			get
			{
				return componBrabevexFrm;
			}
		}

		
		public new Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			get
			{
				// Hides the base property and casts with as, so it yields null if the base thread
				// is some other context type.
				return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
			}

		}


		public System.Resources.ResourceManager Resources
		{
			get
			{
				return resources;
			}
		}

		/// <summary>
		/// Builds and lays out the controls inside a SuspendLayout/ResumeLayout pair: the weighing
		/// row, the multiline reason box with vertical scrolling and Enter accepted, and the Clear
		/// and Process links below the root panel.
		/// </summary>
		private void InitializeComponent()
		{
			new System.Resources.ResourceManager(typeof(PelsaZa.SGE.Siderurgia.Producao.Fronteira.ActCancelarPesagemCorrida));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblPesagem = new System.Windows.Forms.Label();
			this.cpoPesagem = new System.Windows.Forms.TextBox();
			this.btnPesagem = new System.Windows.Forms.Button();
			this.lblPesagemPF = new System.Windows.Forms.Label();
			this.lblMotivo = new System.Windows.Forms.Label();
			this.cpoMotivo = new System.Windows.Forms.TextBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();


			// PelsaZa.SGE.Siderurgia.Producao.Fronteira.ActCancelarPesagemCorrida.cpoBrabevexRoot
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.250000F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 72);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;


			// PelsaZa.SGE.Siderurgia.Producao.Fronteira.ActCancelarPesagemCorrida.lblPesagem
			this.lblPesagem.Name = "lblPesagem";
			this.lblPesagem.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPesagem.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.250000F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPesagem.Location = new System.Drawing.Point(10, 12);
			this.lblPesagem.Size = new System.Drawing.Size(158, 17);
			this.lblPesagem.TabIndex = 2;
			this.lblPesagem.Text = "Pesagem";
			this.lblPesagem.TabStop = false;
			this.lblPesagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


			// PelsaZa.SGE.Siderurgia.Producao.Fronteira.ActCancelarPesagemCorrida.cpoPesagem
			this.cpoPesagem.Name = "cpoPesagem";
			this.cpoPesagem.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoPesagem.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.250000F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoPesagem.Location = new System.Drawing.Point(178, 12);
			this.cpoPesagem.Size = new System.Drawing.Size(378, 17);
			this.cpoPesagem.TabIndex = 3;
			this.cpoPesagem.Text = "";
			this.brabevexTip.SetToolTip( this.cpoPesagem, "Pesagem");
			this.cpoPesagem.TabStop = true;
			this.cpoPesagem.MaxLength = 53;
			this.cpoPesagem.Multiline = false;
			this.cpoPesagem.WordWrap = false;
			this.cpoPesagem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;


			// PelsaZa.SGE.Siderurgia.Producao.Fronteira.ActCancelarPesagemCorrida.btnPesagem
			this.btnPesagem.Name = "btnPesagem";
			this.btnPesagem.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnPesagem.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.250000F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPesagem.Location = new System.Drawing.Point(566, 12);
			this.btnPesagem.Size = new System.Drawing.Size(22, 22);
			this.btnPesagem.TabIndex = 4;
			this.btnPesagem.Text = "";
			this.btnPesagem.TabStop = false;
			this.btnPesagem.Tag = "Pesagem";
			this.btnPesagem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnPesagem.ImageList = this.Thread.Presentation.ImageList;
			this.btnPesagem.ImageIndex = 12;
			this.btnPesagem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnPesagem.BackColor = System.Drawing.Color.Transparent;


			// PelsaZa.SGE.Siderurgia.Producao.Fronteira.ActCancelarPesagemCorrida.lblPesagemPF
			this.lblPesagemPF.Name = "lblPesagemPF";
			this.lblPesagemPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPesagemPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblPesagemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.250000F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPesagemPF.Location = new System.Drawing.Point(598, 12);
			this.lblPesagemPF.Size = new System.Drawing.Size(48, 21);
			this.lblPesagemPF.TabIndex = 5;
			this.lblPesagemPF.Text = "";
			this.lblPesagemPF.TabStop = false;
			this.lblPesagemPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPesagemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;


			// PelsaZa.SGE.Siderurgia.Producao.Fronteira.ActCancelarPesagemCorrida.lblMotivo
			this.lblMotivo.Name = "lblMotivo";
			this.lblMotivo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblMotivo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblMotivo.Font = new System.Drawing.Font("Comic Sans MS", 8.250000F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMotivo.Location = new System.Drawing.Point(10, 39);
			this.lblMotivo.Size = new System.Drawing.Size(158, 17);
			this.lblMotivo.TabIndex = 6;
			this.lblMotivo.Text = "Motivo de Cancelamento";
			this.lblMotivo.TabStop = false;
			this.lblMotivo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


			// PelsaZa.SGE.Siderurgia.Producao.Fronteira.ActCancelarPesagemCorrida.cpoMotivo
			this.cpoMotivo.Name = "cpoMotivo";
			this.cpoMotivo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoMotivo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoMotivo.Font = new System.Drawing.Font("Comic Sans MS", 8.250000F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoMotivo.Location = new System.Drawing.Point(178, 39);
			this.cpoMotivo.Size = new System.Drawing.Size(585, 520);
			this.cpoMotivo.TabIndex = 7;
			this.cpoMotivo.Text = "";
			this.brabevexTip.SetToolTip( this.cpoMotivo, "Motivo de Cancelamento");
			this.cpoMotivo.TabStop = true;
			this.cpoMotivo.MaxLength = 0;
			this.cpoMotivo.Multiline = true;
			this.cpoMotivo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoMotivo.WordWrap = true;
			this.cpoMotivo.AcceptsReturn = true;
			this.cpoMotivo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

			//    PelsaZa.SGE.Siderurgia.Producao.Fronteira.ActCancelarPesagemCorrida.cpoBrabevexRoot
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblPesagem,
																						this.cpoPesagem,
																						this.btnPesagem,
																						this.lblPesagemPF,
																						this.lblMotivo,
																						this.cpoMotivo});

			// PelsaZa.SGE.Siderurgia.Producao.Fronteira.ActCancelarPesagemCorrida.btnBrabevexClearCtrls
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.250000F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 204);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexClearCtrls.TabIndex = 8;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			this.brabevexTip.SetToolTip( this.btnBrabevexClearCtrls, "Clear the informed contraints");
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;


			// PelsaZa.SGE.Siderurgia.Producao.Fronteira.ActCancelarPesagemCorrida.btnBrabevexFinish
			this.btnBrabevexFinish.Name = "btnBrabevexFinish";
			this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.250000F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexFinish.Location = new System.Drawing.Point(722, 204);
			this.btnBrabevexFinish.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexFinish.TabIndex = 9;
			this.btnBrabevexFinish.Text = "Process  ";
			this.brabevexTip.SetToolTip( this.btnBrabevexFinish, "Execute the process");
			this.btnBrabevexFinish.TabStop = true;
			this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexFinish.UseMnemonic = true;
			this.btnBrabevexFinish.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexFinish.ImageIndex = 6;
			this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;


			//    PelsaZa.SGE.Siderurgia.Producao.Fronteira.ActCancelarPesagemCorrida
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.cpoBrabevexRoot,																		this.btnBrabevexClearCtrls,																		this.btnBrabevexFinish});
			this.Name = "ActCancelarPesagemCorrida";
			this.Text = "Cancelar Pesagem de Corrida";
			this.lblBrabevexFormName.Text = "Cancelar Pesagem de Corrida";
			this.brabevexTip.SetToolTip( this, "");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);

		}

//Start Not Private Methods

		public void btnPesagem_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}

		/// <summary>
		/// Asks ClosePre for a dialog result and a close flag, passes both to Close, then runs
		/// ClosePos.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.DialogResult.None;
				bool close = false;
				componBrabevexFrm.ClosePre(out dialogResult, out close);
				componBrabevexFrm.Close(dialogResult, close);
				componBrabevexFrm.ClosePos();
			}
			catch(System.Exception exc)
			{
				// Raises a new unexpected error only when none is recorded yet, so an error
				// already set by the framework keeps its number; either way the current exception
				// is then shown.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);

				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Runs the finish sequence ExecutePre, Execute, ShowExecutionResult, ExecutePos; Execute
		/// reports whether to exit, whether it committed, and a DataSet of events.
		/// </summary>
		public void btnBrabevexFinish_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Declared outside the try so the finally block can dispose the events DataSet even
			// when a later step throws.
			System.Data.DataSet events = null;

			try
			{
				bool showExecutionResult = true;
				bool commit = false;
				bool exit = false;
				componBrabevexFrm.ExecutePre();
				componBrabevexFrm.Execute(out exit, out commit, out events);

				if (showExecutionResult)
					componBrabevexFrm.ShowExecutionResult(exit, commit, events);

				componBrabevexFrm.ExecutePos();
			}
			catch(System.Exception exc)
			{
				// Same error path as closing: record an unexpected error only if none exists, then
				// show it.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);

				Thread.Presentation.ShowException();
			}
			finally
			{
				if (events != null)
				{
					events.Dispose();
					events = null;
				}
			}


		}

		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
		}

		public void cpoMotivo_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards focus to the component that owns the reason box.
			componMotivo.GotFocus(sender, e);
		}

		/// <summary>
		/// Any exception from Validate sets Cancel, so WinForms keeps focus in the reason box; the
		/// exception itself is dropped here.
		/// </summary>
		public void cpoMotivo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componMotivo.Validate(cpoMotivo.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPesagem_GotFocus(object sender, System.EventArgs e)
		{
			componPesagem.GotFocus(sender, e);
		}

		/// <summary>
		/// Same pattern as the reason box: a failed Validate cancels the event and keeps focus on
		/// the weighing box.
		/// </summary>
		public void cpoPesagem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componPesagem.Validate(cpoPesagem.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Passes the same refreshing flag to all three fill steps in order, and routes any failure
		/// through the shared error display.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch(System.Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);

				Thread.Presentation.ShowException();
			}
		}

//End Not Private Methods

        public string RecuperarPesagem()
        {
            // The parameter table is left empty, so the operation below is called with no
            // parameters.
            Brabevex.Collections.BrabevexHashTable dicParametersSet = new Brabevex.Collections.BrabevexHashTable(1);
            System.Data.DataSet dsParametersSet = this.FormCompon.Thread.RMDataBroker.MountParametersSet(dicParametersSet);

			// Runs the named server operation through the compound form and receives its result as
			// a DataSet.
			System.Data.DataSet dsTableSchemaResult = this.FormCompon.ProcessOperation("RecuperarPesagem1835", dsParametersSet);

			// Convert.ToString turns a null returned value into an empty string, so the caller
			// always gets a string.
			string pesagem = System.Convert.ToString(this.FormCompon.Thread.RMDataBroker.GetReturnedValue(dsTableSchemaResult));
			// The result set is disposed only when the operation returned one.
			if (dsTableSchemaResult != null) { dsTableSchemaResult.Dispose(); dsTableSchemaResult = null; }

            // Both parameter objects are disposed after the call, not before.
            dicParametersSet.Dispose(); dicParametersSet = null;
            dsParametersSet.Dispose(); dsParametersSet = null;

            return pesagem;
        } 

		/// <summary>
		/// This and the following IFrmBrabevex members only forward to the same-named base members.
		/// </summary>
		string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
		{
			get
			{
				return base.BrabevexFormName;
			}
		}


		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get
			{
				return base.BrabevexFormLabelCtrl;
			}
		}


		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
		{
			get
			{
				return base.BrabevexActionsCtrl;
			}
		}


		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
		{
			get
			{
				return base.BrabevexDescLineCtrl;
			}
		}


		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
		{
			get
			{
				return base.BrabevexStateCtrl;
			}
		}


		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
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


		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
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


		/// <summary>
		/// The IFrmBrabevexNet members from here down forward each call or property to the base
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

		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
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

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool a)
		{
			 base.ResumeLayout(a);
		}


		System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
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


		System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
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


		System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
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


		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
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


		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get
			{
				return base.BrabevexTools1Ctrl;
			}
		}


		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get
			{
				return base.BrabevexTools2Ctrl;
			}
		}


		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get
			{
				return base.BrabevexTools3Ctrl;
			}
		}


		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get
			{
				return base.BrabevexFooterCtrl;
			}
		}


		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get
			{
				return base.BrabevexCloseCtrl;
			}
		}


		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get
			{
				return base.BrabevexHelpCtrl;
			}
		}


		System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
		{
			get
			{
				return base.BrabevexTipCtrl;
			}
		}


		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get
			{
				return base.BrabevexFooterMsgCtrl;
			}
		}


		System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get
			{
				return base.BrabevexFooterSignCtrl;
			}
		}


		System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
		{
			get
			{
				return base.FormControls;
			}
		}


		/// <summary>
		/// Reaches the same base Size that the constructor sets from the presentation dimensions.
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


	}
}
