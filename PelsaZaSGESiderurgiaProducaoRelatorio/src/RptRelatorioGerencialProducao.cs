/*
 * Builds the parameter screen of a production management report: a furnace, a production date,
 * several check box options and a day-by-day date range, each held in a WinForms control and
 * mirrored by a Brabevex atomic component. The constructor creates the report form component and
 * runs the designer layout. It then sizes and skins the form, binds every control to its
 * component, and hands the clear, visualize, print and save links plus the fill and close handlers
 * to the report component. Validating handlers pass each control's text or Checked state to its
 * component and cancel the event on any exception. Accepting a changed production date also fills
 * the date range. Two CheckedChanged handlers, attached in Prepare, switch the date-range group
 * and the production date on and off.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Brabevex.Client;
namespace PelsaZa.SGE.Siderurgia.Producao.Relatorio {
	//<summary>
	//  RptRelatorioGerencialProducao
	//</summary> 
	public class RptRelatorioGerencialProducao : Brabevex.Client.Presentation.Forms.FrmBrabevexReport, Brabevex.Client.Presentation.Forms.IFrmBrabevexReport, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet {
		
		#region Atributes
		/// <summary>
		/// Each compon field pairs with the cpo control of the same suffix.
		/// ConfigureComponentHandler creates all of them and sets componBrabevexFrm as their
		/// Container, so they are null until the constructor has finished.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componBrabevexPKey;
		/// <summary>
		/// Furnace selector: it is bound to a text box, a search button and a read-only label
		/// beside them, and it names the Forno entity as its server provider.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componFornoProducao;
		/// <summary>
		/// Its Required flag is not fixed. Prepare sets it to true and the "only day by day"
		/// CheckedChanged handler switches it with that box.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataProducao;
		/// <summary>
		/// Its CheckedChanged handler enables or disables the whole date-range group box.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componMostrarProducaoDiaDia;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componFormRed;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componAgruparMineriosSecaoEstoque;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componFormatoReduzidoEstoque;
		/// <summary>
		/// Data Inicial and Data Final are written by cpoDataProducao_Validating whenever an
		/// accepted production date changes, so a typed range can be replaced.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataInicial;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataFinal;
		/// <summary>
		/// Controls whether the production date is usable and required, through
		/// cposoMostrarDiaDia_CheckedChanged.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componSoMostrarDiaDia;

		/// <summary>
		/// Owns the report actions and the form's fill and close flow. It is created in the
		/// constructor, exposed by FormCompon, and disposed and set to null by Dispose().
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm componBrabevexFrm;
		/// <summary>
		/// Passed to SetComplInfo together with the form's numeric identifier and class name.
		/// </summary>
		private String FORM_VERSION = @"9012f0fa-eb96-43a9-afc2-7cb27f449bbe";
		/// <summary>
		/// Created in InitializeComponent and released in Dispose(bool) when disposing is true.
		/// </summary>
		System.ComponentModel.IContainer components;
        /// <summary>
        /// Root panel that holds every input control. The four action links sit directly on the
        /// form instead.
        /// </summary>
        private System.Windows.Forms.Panel cpoBrabevexRoot;
        private System.Windows.Forms.Label lblFornoProducao;
        private System.Windows.Forms.TextBox cpoFornoProducao;
        private System.Windows.Forms.Button btnFornoProducao;
        private System.Windows.Forms.Label lblFornoProducaoPF;
        private System.Windows.Forms.Label lblDataProducao;
        private System.Windows.Forms.TextBox cpoDataProducao;
        private System.Windows.Forms.CheckBox cpoMostrarProducaoDiaDia;
        /// <summary>
        /// Holds Data Inicial, Data Final and the "only day by day" box, so disabling this group
        /// disables all three at once.
        /// </summary>
        private System.Windows.Forms.GroupBox cpoGrpProducaoDiaDia;
        private System.Windows.Forms.CheckBox cpoFormRed;
        private System.Windows.Forms.CheckBox cpoAgruparMineriosSecaoEstoque;
        private System.Windows.Forms.CheckBox cpoFormatoReduzidoEstoque;
        private System.Windows.Forms.Label lblDataInicial;
        private System.Windows.Forms.TextBox cpoDataInicial;
        private System.Windows.Forms.Label lblDataFinal;
        private System.Windows.Forms.TextBox cpoDataFinal;
        private System.Windows.Forms.CheckBox cpoSoMostrarDiaDia;
        /// <summary>
        /// The four action links are given to componBrabevexFrm in ConfigureComponentHandler. Their
        /// LinkClicked methods in this class have empty bodies.
        /// </summary>
        private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
		private System.Windows.Forms.LinkLabel btnBrabevexPrint;
		private System.Windows.Forms.LinkLabel btnBrabevexRptSave;
		/// <summary>
		/// Built once per form instance and returned by the Resources property.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptRelatorioGerencialProducao));
		#endregion
		
		#region Constructors
		public RptRelatorioGerencialProducao (Brabevex.Client.Context.BrabevexThreadContext thread) :
				base(thread) {
			// The report form component is created before InitializeComponent and
			// ConfigureComponentHandler because ConfigureComponentHandler sets it as the Container
			// of every field.
			this.componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm(this.Thread);
			// InitializeComponent reads Thread.Presentation.ImageList for the buttons, so it can
			// only run after base(thread) has set the thread.
			InitializeComponent();
 
			// The form size comes from the thread's presentation settings, not from the designer
			// layout.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// Skinning is applied after the designer controls exist, so it sees the full control
			// tree.
			thread.Presentation.SetSkin(this);

			// This must run after InitializeComponent, since each component is bound to label,
			// edit and search controls that only exist once the designer code has run.
			ConfigureComponentHandler();
		}

		public override void Dispose() {
			// The null check and the reset to null let Dispose run more than once without
			// disposing the report component twice.
			if (this.componBrabevexFrm != null)
			{
				this.componBrabevexFrm.Dispose();
				this.componBrabevexFrm = null;
			}
			// The report component is released before the base form, so it is gone by the time the
			// base cleanup runs.
			base.Dispose();
		}

		//<summary>
		//  Configuração da propriedades especiais dos controles
		//</summary>
		//<returns>Nenhum</returns>
		//<remarks>
		//</remarks>
		private void ConfigureComponentHandler() {
            // One component is created per report parameter. Each gets its Container set below,
            // which is why componBrabevexFrm must already exist.
            this.componBrabevexPKey = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componFornoProducao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componDataProducao = new Brabevex.Client.Component.Atomics.BrabevexDate();
            this.componMostrarProducaoDiaDia = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
            this.componFormRed = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
            this.componAgruparMineriosSecaoEstoque = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
            this.componFormatoReduzidoEstoque = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
            this.componDataInicial = new Brabevex.Client.Component.Atomics.BrabevexDate();
            this.componDataFinal = new Brabevex.Client.Component.Atomics.BrabevexDate();
            this.componSoMostrarDiaDia = new Brabevex.Client.Component.Atomics.BrabevexBoolean();

            // Every component in this method gets the same text for Name and SourceName.
            this.componBrabevexPKey.Name = "BrabevexPKey";
            this.componBrabevexPKey.SourceName = "BrabevexPKey";
            this.componBrabevexPKey.Container = this.componBrabevexFrm;
            this.componBrabevexPKey.Required = false;
            // The key field is hidden and optional, so it takes part in the form without any
            // control bound to it.
            this.componBrabevexPKey.Visible = false;

            this.componFornoProducao.Name = "FornoProducao";
            this.componFornoProducao.SourceName = "FornoProducao";
            this.componFornoProducao.Container = this.componBrabevexFrm;
            // The label, edit box, search button and side label are all bound to this one
            // component. The search button's Tag in the designer carries the same name,
            // FornoProducao.
            this.componFornoProducao.LabelControl = this.lblFornoProducao;
            this.componFornoProducao.EKControl = this.cpoFornoProducao;
            // The Validating and GotFocus methods are handed to the component as delegates instead
            // of being attached to the TextBox events in this class.
            this.componFornoProducao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFornoProducao_Validating);
            this.componFornoProducao.GotFocusHandler = new System.EventHandler(this.cpoFornoProducao_GotFocus);
            this.componFornoProducao.SearchControl = this.btnFornoProducao;
            this.componFornoProducao.PFControl = this.lblFornoProducaoPF;
            this.componFornoProducao.Required = false;
            // The furnace sets two client providers, at indexes 0 and 1, while each date component
            // sets only index 0.
            this.componFornoProducao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componFornoProducao.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
            // The server provider points at the Forno entity. The search provider names the
            // SelForno selection form in the Fronteira namespace.
            this.componFornoProducao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Forno", "", "");
            this.componFornoProducao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmForno", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelForno", "", "frm:1922", "Forno");

            this.componDataProducao.Name = "DataProducao";
            this.componDataProducao.SourceName = "DataProducao";
            this.componDataProducao.Container = this.componBrabevexFrm;
            this.componDataProducao.LabelControl = this.lblDataProducao;
            this.componDataProducao.EKControl = this.cpoDataProducao;
            this.componDataProducao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataProducao_Validating);
            this.componDataProducao.GotFocusHandler = new System.EventHandler(this.cpoDataProducao_GotFocus);
            // Data Produção is the only date required up front. Data Inicial and Data Final stay
            // optional and are normally filled from it.
            this.componDataProducao.Required = true;
            // All three date components use the same BrabevexDate client provider.
            this.componDataProducao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

            this.componMostrarProducaoDiaDia.Name = "MostrarProducaoDiaDia";
            this.componMostrarProducaoDiaDia.SourceName = "MostrarProducaoDiaDia";
            this.componMostrarProducaoDiaDia.Container = this.componBrabevexFrm;
            // Check box components get no LabelControl, because each CheckBox shows its own Text.
            this.componMostrarProducaoDiaDia.EKControl = this.cpoMostrarProducaoDiaDia;
            this.componMostrarProducaoDiaDia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMostrarProducaoDiaDia_Validating);
            this.componMostrarProducaoDiaDia.GotFocusHandler = new System.EventHandler(this.cpoMostrarProducaoDiaDia_GotFocus);
            // MostrarProducaoDiaDia and FormatoReduzidoEstoque are required, but each has a
            // default-value handler, so they start with a value.
            this.componMostrarProducaoDiaDia.Required = true;
            // The default-value handler is the only difference from the optional check boxes,
            // which have none.
            this.componMostrarProducaoDiaDia.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoMostrarProducaoDiaDia_GetDValue);

            this.componFormRed.Name = "FormRed";
            this.componFormRed.SourceName = "FormRed";
            this.componFormRed.Container = this.componBrabevexFrm;
            this.componFormRed.EKControl = this.cpoFormRed;
            this.componFormRed.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFormRed_Validating);
            this.componFormRed.GotFocusHandler = new System.EventHandler(this.cpoFormRed_GotFocus);
            this.componFormRed.Required = false;

            this.componAgruparMineriosSecaoEstoque.Name = "AgruparMineriosSecaoEstoque";
            this.componAgruparMineriosSecaoEstoque.SourceName = "AgruparMineriosSecaoEstoque";
            this.componAgruparMineriosSecaoEstoque.Container = this.componBrabevexFrm;
            this.componAgruparMineriosSecaoEstoque.EKControl = this.cpoAgruparMineriosSecaoEstoque;
            this.componAgruparMineriosSecaoEstoque.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAgruparMineriosSecaoEstoque_Validating);
            this.componAgruparMineriosSecaoEstoque.GotFocusHandler = new System.EventHandler(this.cpoAgruparMineriosSecaoEstoque_GotFocus);
            this.componAgruparMineriosSecaoEstoque.Required = false;

            this.componFormatoReduzidoEstoque.Name = "FormatoReduzidoEstoque";
            this.componFormatoReduzidoEstoque.SourceName = "FormatoReduzidoEstoque";
            this.componFormatoReduzidoEstoque.Container = this.componBrabevexFrm;
            this.componFormatoReduzidoEstoque.EKControl = this.cpoFormatoReduzidoEstoque;
            this.componFormatoReduzidoEstoque.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFormatoReduzidoEstoque_Validating);
            this.componFormatoReduzidoEstoque.GotFocusHandler = new System.EventHandler(this.cpoFormatoReduzidoEstoque_GotFocus);
            this.componFormatoReduzidoEstoque.Required = true;
            this.componFormatoReduzidoEstoque.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoFormatoReduzidoEstoque_GetDValue);

            this.componDataInicial.Name = "DataInicial";
            this.componDataInicial.SourceName = "DataInicial";
            this.componDataInicial.Container = this.componBrabevexFrm;
            this.componDataInicial.LabelControl = this.lblDataInicial;
            this.componDataInicial.EKControl = this.cpoDataInicial;
            this.componDataInicial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataInicial_Validating);
            this.componDataInicial.GotFocusHandler = new System.EventHandler(this.cpoDataInicial_GotFocus);
            this.componDataInicial.Required = false;
            this.componDataInicial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

            this.componDataFinal.Name = "DataFinal";
            this.componDataFinal.SourceName = "DataFinal";
            this.componDataFinal.Container = this.componBrabevexFrm;
            this.componDataFinal.LabelControl = this.lblDataFinal;
            this.componDataFinal.EKControl = this.cpoDataFinal;
            this.componDataFinal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataFinal_Validating);
            this.componDataFinal.GotFocusHandler = new System.EventHandler(this.cpoDataFinal_GotFocus);
            this.componDataFinal.Required = false;
            this.componDataFinal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

            this.componSoMostrarDiaDia.Name = "SoMostrarDiaDia";
            this.componSoMostrarDiaDia.SourceName = "SoMostrarDiaDia";
            this.componSoMostrarDiaDia.Container = this.componBrabevexFrm;
            this.componSoMostrarDiaDia.EKControl = this.cpoSoMostrarDiaDia;
            this.componSoMostrarDiaDia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSoMostrarDiaDia_Validating);
            this.componSoMostrarDiaDia.GotFocusHandler = new System.EventHandler(this.cpoSoMostrarDiaDia_GotFocus);
            this.componSoMostrarDiaDia.Required = false;
            // SoMostrarDiaDia defaults to false, so the production date starts enabled and
            // required.
            this.componSoMostrarDiaDia.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoSoMostrarDiaDia_GetDValue);

			// The clear, visualize, print and save links are handed to the report component, which
			// drives those actions. The link handlers in this class are empty.
			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			this.componBrabevexFrm.VisualizeControl = btnBrabevexVisualize;
			this.componBrabevexFrm.PrintControl = btnBrabevexPrint;
			this.componBrabevexFrm.SaveControl = btnBrabevexRptSave;
			this.componBrabevexFrm.SchType = 1;
			// The class name string repeats this type's full name and will not follow a rename or
			// namespace move on its own.
			this.componBrabevexFrm.SetComplInfo("2277", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Siderurgia.Producao.Relatorio.RptRelatorioGerencialProducao", false);
			// Filling and closing are routed back through the handlers below.
			this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(brabevexObject_Fill);
			// Closing from the report component comes back through btnBrabevexClose_Click, which
			// runs the pre, main and post close steps.
			componBrabevexFrm.CloseHandler = new System.EventHandler(btnBrabevexClose_Click);
		}
		#endregion
		
		#region Prepare
		public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo) {
			// The form component has to be prepared before the local handlers below are attached.
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);


            // The handlers are attached after componBrabevexFrm.Prepare, so any check changes made
            // during Prepare do not fire them.
            this.cpoMostrarProducaoDiaDia.CheckedChanged += new System.EventHandler(this.cpoMostrarProducaoDiaDia_CheckedChanged);
            // Each call to Prepare adds one more subscription. Both handlers only copy a Checked
            // state into Enabled or Required, so a repeated call gives the same result.
            this.cpoSoMostrarDiaDia.CheckedChanged += new System.EventHandler(this.cposoMostrarDiaDia_CheckedChanged);
            // The production date is marked required again after Prepare, matching the setting in
            // ConfigureComponentHandler. The "only day by day" handler later clears this only
            // while its box is checked.
            this.componDataProducao.Required = true;

		}
		//<summary>
		//  Atualiza os objetos da tela
		//</summary>
		//<returns>Nenhum</returns>
		//<remarks>
		//</remarks>
		public virtual void RefreshObjects() {
			// The refresh is passed straight to the report component, with nothing local updated
			// here.
			this.componBrabevexFrm.RefreshObjects();
		}
		#endregion
		/// <summary>
		/// Returns the report component, or null once Dispose() has run.
		/// </summary>
		public Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm FormCompon {
			get {
				return this.componBrabevexFrm;
			}
		}

		/// <summary>
		/// Hides the base Thread with a typed view. The as cast yields null when base.Thread is not
		/// a BrabevexThreadContext.
		/// </summary>
		public Brabevex.Client.Context.BrabevexThreadContext Thread {
			get {
				return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
			}
		}

		/// <summary>
		/// Gives read access to the resource manager created with the form.
		/// </summary>
		public System.Resources.ResourceManager Resources {
			get {
				return this.resources;
			}
		}
		
		#region EventHandlers
		/// <summary>
		/// Empty body. The button is given to componFornoProducao as its SearchControl.
		/// </summary>
		public void btnFornoProducao_Click(object sender, System.EventArgs e) {
		}
		

		public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}
		//<summary>
		//  Fecha o formulário
		//</summary>
		//<param name="sender">Componente que gerou o evento (button)</param>
		//<param name="e">Argumentos do evento (EventArgs)</param>
		//<returns>Nenhum</returns>
		//<remarks>
		//</remarks> 	
		public void btnBrabevexClose_Click(object sender, System.EventArgs e) {
			try
			{
				System.Windows.Forms.DialogResult dialogResult;
				bool closeFormFinish;

				// The close runs in three steps. ClosePre decides the dialog result and whether
				// closing finishes, Close uses those two values, and ClosePos runs afterwards.
				// Their order must be kept.
				this.componBrabevexFrm.ClosePre(out dialogResult, out closeFormFinish);
				this.componBrabevexFrm.Close(dialogResult, closeFormFinish);
				this.componBrabevexFrm.ClosePos();
			}
			catch (System.Exception excep)
			{
				// A new exception is raised only when none is already recorded on the thread, so
				// an earlier, more specific error is the one shown.
				if(this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excep.Message, excep);
				// ShowException is called whether or not a new exception was raised just before
				// it.
				this.Thread.Presentation.ShowException();
			}
			finally{
			}
		}
		/// <summary>
		/// Empty body, kept with the other action handlers.
		/// </summary>
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e) {
		}
		
		public void btnBrabevexPrint_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}
		
		public void btnBrabevexRptSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}
		
		public void btnBrabevexVisualize_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}
		

		/// <summary>
		/// Every GotFocus method in this class passes its sender and arguments unchanged to the
		/// matching component.
		/// </summary>
		public void cpoAgruparMineriosSecaoEstoque_GotFocus(object sender, System.EventArgs e) {
			this.componAgruparMineriosSecaoEstoque.GotFocus(sender, e);
		}

		public void cpoAgruparMineriosSecaoEstoque_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try
			{
				// Checkbox fields validate the Checked state, not text. Any exception cancels the
				// event and keeps focus on the control.
				this.componAgruparMineriosSecaoEstoque.Validate(this.cpoAgruparMineriosSecaoEstoque.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoDataFinal_GotFocus(object sender, System.EventArgs e) {
			this.componDataFinal.GotFocus(sender, e);
		}

		public void cpoDataFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try
			{
				// Date fields validate the raw text. A rejected value cancels the event and keeps
				// focus in the field.
				this.componDataFinal.Validate(this.cpoDataFinal.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoDataInicial_GotFocus(object sender, System.EventArgs e) {
			this.componDataInicial.GotFocus(sender, e);
		}

		public void cpoDataInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try
			{
				// Any value accepted here can later be overwritten when a changed production date
				// is validated.
				this.componDataInicial.Validate(this.cpoDataInicial.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoDataProducao_GotFocus(object sender, System.EventArgs e) {
			this.componDataProducao.GotFocus(sender, e);
		}

		/// <summary>
		/// This validates the production date first, then fills the day-by-day range from it. An
		/// exception from any of the three Validate calls cancels the event, so the user cannot
		/// leave the field until it holds an acceptable value.
		/// </summary>
		public void cpoDataProducao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try
			{
				// If Validate throws, the range fields are left untouched because the rest of the
				// try block is skipped. If it succeeds and the date changed, a production date on
				// the 15th of a month sets Data Inicial to the 1st of that month and Data Final to
				// the 15th. A date on the 1st puts the same day in both fields.
				this.componDataProducao.Validate(this.cpoDataProducao.Text);
				// The range is reset only when the production date really changed and is not
				// blank, so a date range the user typed survives tabbing through an unchanged
				// production date.
				if(this.componDataProducao.ValueChanged && !this.cpoDataProducao.Text.Equals(""))
				{
					// PKValue is cast straight to DateTime, so this relies on Validate having
					// parsed a non-empty text into a date; any cast failure lands in the catch
					// below and keeps focus in the field.
					DateTime dataSelecionada = (DateTime)this.componDataProducao.PKValue;
					//Apresentar inicial até data selecionada no mês da data selecionada
					componDataInicial.Validate( new DateTime(dataSelecionada.Year, dataSelecionada.Month, 1).ToShortDateString() );
					// Both dates are passed through ToShortDateString and Validate, so they are
					// formatted and parsed with the current culture. Data Final keeps only the
					// date part.
					componDataFinal.Validate( dataSelecionada.Date.ToShortDateString() );
				}
			}
			catch
			{
				// Focus stays in the production date field even when the failure came from one of
				// the two range Validate calls.
				e.Cancel = true;
			}
		}


		/// <summary>
		/// With this default, the reduced stock format starts unchecked even though the field is
		/// required.
		/// </summary>
		private object cpoFormatoReduzidoEstoque_GetDValue() {
			// Default values are returned as the strings "true" or "false", not as bool values.
			return "false";
		}
		public void cpoFormatoReduzidoEstoque_GotFocus(object sender, System.EventArgs e) {
			this.componFormatoReduzidoEstoque.GotFocus(sender, e);
		}

		public void cpoFormatoReduzidoEstoque_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try
			{
				this.componFormatoReduzidoEstoque.Validate(this.cpoFormatoReduzidoEstoque.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoFormRed_GotFocus(object sender, System.EventArgs e) {
			this.componFormRed.GotFocus(sender, e);
		}

		public void cpoFormRed_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try
			{
				this.componFormRed.Validate(this.cpoFormRed.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoFornoProducao_GotFocus(object sender, System.EventArgs e) {
			this.componFornoProducao.GotFocus(sender, e);
		}

		/// <summary>
		/// The furnace text box accepts at most 16 characters in the designer, so Validate never
		/// receives longer text typed there.
		/// </summary>
		public void cpoFornoProducao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try
			{
				// The furnace is optional, so an empty text is validated like any other value
				// here.
				this.componFornoProducao.Validate(this.cpoFornoProducao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		/// <summary>
		/// This is the only check box whose default value is "true".
		/// </summary>
		private object cpoMostrarProducaoDiaDia_GetDValue() {
			// Day-by-day production starts selected, but the designer leaves the box unchecked.
			// The group enable state then follows CheckedChanged once the default is applied.
			return "true";
		}
		public void cpoMostrarProducaoDiaDia_GotFocus(object sender, System.EventArgs e) {
			this.componMostrarProducaoDiaDia.GotFocus(sender, e);
		}

		public void cpoMostrarProducaoDiaDia_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try
			{
				this.componMostrarProducaoDiaDia.Validate(this.cpoMostrarProducaoDiaDia.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		private object cpoSoMostrarDiaDia_GetDValue() {
			return "false";
		}
		public void cpoSoMostrarDiaDia_GotFocus(object sender, System.EventArgs e) {
			this.componSoMostrarDiaDia.GotFocus(sender, e);
		}

		public void cpoSoMostrarDiaDia_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try
			{
				this.componSoMostrarDiaDia.Validate(this.cpoSoMostrarDiaDia.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		//<summary>
		//  Preenche os Controles com os dados
		//</summary>
		//<returns>Nenhum</returns>
		//<remarks>
		//</remarks>
		public void brabevexObject_Fill(System.Boolean refreshing) {
			// The refreshing flag is only passed along; this method adds no logic of its own
			// around it.
			try
			{
				// Filling follows the same pre, main and post order as closing. The refreshing
				// flag is passed unchanged to all three steps.
				this.componBrabevexFrm.FillObjectPre(refreshing);
				this.componBrabevexFrm.FillObject(refreshing);
				this.componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (System.Exception excep)
			{
				// Errors are reported the same way as in btnBrabevexClose_Click, keeping any
				// exception already recorded on the thread.
				if(this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excep.Message, excep);
				this.Thread.Presentation.ShowException();
			}
			finally {
			}
		}
		#endregion

        /// <summary>
        /// Attached in Prepare. The group is updated only when Checked changes, not at the moment
        /// the handler is attached.
        /// </summary>
        private void cpoMostrarProducaoDiaDia_CheckedChanged(object sender, System.EventArgs e)
        {
            // The date-range group is usable only while day-by-day production is selected. Its
            // controls, including the "only day by day" box, are disabled with it.
            cpoGrpProducaoDiaDia.Enabled = cpoMostrarProducaoDiaDia.Checked;
        }

        /// <summary>
        /// This is wired in Prepare, not in the designer, so it only reacts to check changes made
        /// after the form component has been prepared.
        /// </summary>
        private void cposoMostrarDiaDia_CheckedChanged(object sender, System.EventArgs e)
        {
            // With "only show day by day" checked, the production date is disabled and no longer
            // required. Unchecking it turns both back on, so a report cannot be requested without
            // either the date or this option.
            cpoDataProducao.Enabled = !cpoSoMostrarDiaDia.Checked;
            // Checking the box gives Enabled false and Required false. Unchecking it gives true
            // and true, the same state Prepare set.
            componDataProducao.Required = !cpoSoMostrarDiaDia.Checked;
        }

        #region Windows Form Designer generated code
        /// <summary>Liberar todos os recursos que estão sendo usados.</summary>
        protected override void Dispose( bool disposing )
        {
            // components is released only on the disposing path. The call from a finalizer skips
            // it and goes straight to the base.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            // The base form is disposed on both paths, after the designer container.
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        //Required by the Windows Form Designer
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptRelatorioGerencialProducao));

			this.components = new System.ComponentModel.Container();
            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.lblFornoProducao = new System.Windows.Forms.Label();
            this.cpoFornoProducao = new System.Windows.Forms.TextBox();
            this.btnFornoProducao = new System.Windows.Forms.Button();
            this.lblFornoProducaoPF = new System.Windows.Forms.Label();
            this.lblDataProducao = new System.Windows.Forms.Label();
            this.cpoDataProducao = new System.Windows.Forms.TextBox();
            this.cpoMostrarProducaoDiaDia = new System.Windows.Forms.CheckBox();
            this.cpoFormRed = new System.Windows.Forms.CheckBox();
            this.cpoAgruparMineriosSecaoEstoque = new System.Windows.Forms.CheckBox();
            this.cpoFormatoReduzidoEstoque = new System.Windows.Forms.CheckBox();
            this.cpoGrpProducaoDiaDia = new System.Windows.Forms.GroupBox();
            this.lblDataInicial = new System.Windows.Forms.Label();
            this.cpoDataInicial = new System.Windows.Forms.TextBox();
            this.lblDataFinal = new System.Windows.Forms.Label();
            this.cpoDataFinal = new System.Windows.Forms.TextBox();
            this.cpoSoMostrarDiaDia = new System.Windows.Forms.CheckBox();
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
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 288);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
            // 
            // lblFornoProducao
            // 
			this.lblFornoProducao.Name = "lblFornoProducao";
            this.lblFornoProducao.Text = "Forno";


			/* PROPERTIES */
			this.lblFornoProducao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFornoProducao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblFornoProducao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblFornoProducao.Location = new System.Drawing.Point(10, 10);
			this.lblFornoProducao.Size = new System.Drawing.Size(91, 17);
			this.lblFornoProducao.TabIndex = 2;
			this.lblFornoProducao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFornoProducao.TabStop = false;
			/* CHILDREN */
			/* /CHILDREN */
			/* EVENTS */

			/* /EVENTS */
            // 
            // cpoFornoProducao
            // 
			this.cpoFornoProducao.Name = "cpoFornoProducao";


			/* PROPERTIES */
			this.cpoFornoProducao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoFornoProducao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoFornoProducao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoFornoProducao.Location = new System.Drawing.Point(108, 10);
			this.cpoFornoProducao.Size = new System.Drawing.Size(124, 21);
			this.cpoFornoProducao.TabIndex = 3;
			this.cpoFornoProducao.MaxLength = 16;
			this.cpoFornoProducao.Multiline = false;
			this.cpoFornoProducao.WordWrap = false;
			this.cpoFornoProducao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoFornoProducao, @"Forno");
			this.cpoFornoProducao.TabStop = true;
			/* CHILDREN */
			/* /CHILDREN */
			/* EVENTS */

			/* /EVENTS */
            // 
            // btnFornoProducao
            // 
			this.btnFornoProducao.Name = "btnFornoProducao";


			/* PROPERTIES */
			this.btnFornoProducao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnFornoProducao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnFornoProducao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnFornoProducao.Location = new System.Drawing.Point(232, 10);
			this.btnFornoProducao.Size = new System.Drawing.Size(21, 21);
			this.btnFornoProducao.TabIndex = 4;
			this.btnFornoProducao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnFornoProducao.ImageList = Thread.Presentation.ImageList;
			this.btnFornoProducao.ImageIndex = 12;
			this.btnFornoProducao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnFornoProducao.BackColor = System.Drawing.Color.Transparent;
			this.btnFornoProducao.TabStop = false;
			this.btnFornoProducao.Tag = "FornoProducao";
            // 
            // lblFornoProducaoPF
            // 
			this.lblFornoProducaoPF.Name = "lblFornoProducaoPF";


			/* PROPERTIES */
			this.lblFornoProducaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFornoProducaoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblFornoProducaoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblFornoProducaoPF.Location = new System.Drawing.Point(253, 10);
			this.lblFornoProducaoPF.Size = new System.Drawing.Size(358, 21);
			this.lblFornoProducaoPF.TabIndex = 5;
			this.lblFornoProducaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFornoProducaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFornoProducaoPF.TabStop = false;
			/* CHILDREN */
			/* /CHILDREN */
			/* EVENTS */

			/* /EVENTS */
            // 
            // lblDataProducao
            // 
			this.lblDataProducao.Name = "lblDataProducao";
            this.lblDataProducao.Text = "Data Produção";


			/* PROPERTIES */
			this.lblDataProducao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataProducao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataProducao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataProducao.Location = new System.Drawing.Point(10, 36);
			this.lblDataProducao.Size = new System.Drawing.Size(91, 17);
			this.lblDataProducao.TabIndex = 6;
			this.lblDataProducao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataProducao.TabStop = false;
			/* CHILDREN */
			/* /CHILDREN */
			/* EVENTS */

			/* /EVENTS */
            // 
            // cpoDataProducao
            // 
			this.cpoDataProducao.Name = "cpoDataProducao";


			/* PROPERTIES */
			this.cpoDataProducao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataProducao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataProducao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataProducao.Location = new System.Drawing.Point(108, 36);
			this.cpoDataProducao.Size = new System.Drawing.Size(110, 21);
			this.cpoDataProducao.TabIndex = 7;
			this.cpoDataProducao.MaxLength = 10;
			this.cpoDataProducao.Multiline = false;
			this.cpoDataProducao.WordWrap = false;
			this.cpoDataProducao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataProducao, @"Data da Produção");
			this.cpoDataProducao.TabStop = true;
			/* CHILDREN */
			/* /CHILDREN */
			/* EVENTS */

			/* /EVENTS */
            // 
            // cpoMostrarProducaoDiaDia
            // 
			this.cpoMostrarProducaoDiaDia.Name = "cpoMostrarProducaoDiaDia";
            this.cpoMostrarProducaoDiaDia.Text = "Mostrar Produção Dia a Dia";


			/* PROPERTIES */
			this.cpoMostrarProducaoDiaDia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMostrarProducaoDiaDia.Text = "Mostrar Produção Dia a Dia";
			this.cpoMostrarProducaoDiaDia.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoMostrarProducaoDiaDia.Location = new System.Drawing.Point(10, 67);
			this.cpoMostrarProducaoDiaDia.Size = new System.Drawing.Size(187, 21);
			this.cpoMostrarProducaoDiaDia.TabIndex = 8;
			this.cpoMostrarProducaoDiaDia.Checked = false;
			this.cpoMostrarProducaoDiaDia.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoMostrarProducaoDiaDia.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoMostrarProducaoDiaDia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoMostrarProducaoDiaDia, @"Mostrar Produção Dia a Dia");
			this.cpoMostrarProducaoDiaDia.TabStop = true;
			/* CHILDREN */
			/* /CHILDREN */
			/* EVENTS */

			/* /EVENTS */
            // 
            // cpoFormRed
            // 
			this.cpoFormRed.Name = "cpoFormRed";
            this.cpoFormRed.Text = "Formato Reduzido";


			/* PROPERTIES */
			this.cpoFormRed.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoFormRed.Text = "Formato Reduzido";
			this.cpoFormRed.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoFormRed.Location = new System.Drawing.Point(10, 98);
			this.cpoFormRed.Size = new System.Drawing.Size(136, 21);
			this.cpoFormRed.TabIndex = 9;
			this.cpoFormRed.Checked = false;
			this.cpoFormRed.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoFormRed.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoFormRed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoFormRed, @"Formato Reduzido");
			this.cpoFormRed.TabStop = true;
			/* CHILDREN */
			/* /CHILDREN */
			/* EVENTS */

			/* /EVENTS */
            // 
            // cpoAgruparMineriosSecaoEstoque
            // 
			this.cpoAgruparMineriosSecaoEstoque.Name = "cpoAgruparMineriosSecaoEstoque";
            this.cpoAgruparMineriosSecaoEstoque.Text = "Agrupar Minérios na Seção de Estoque (Form. Red.)";


			/* PROPERTIES */
			this.cpoAgruparMineriosSecaoEstoque.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoAgruparMineriosSecaoEstoque.Text = "Agrupar Minérios na Seção de Estoque (Form. Red.)";
			this.cpoAgruparMineriosSecaoEstoque.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoAgruparMineriosSecaoEstoque.Location = new System.Drawing.Point(10, 129);
			this.cpoAgruparMineriosSecaoEstoque.Size = new System.Drawing.Size(308, 21);
			this.cpoAgruparMineriosSecaoEstoque.TabIndex = 10;
			this.cpoAgruparMineriosSecaoEstoque.Checked = false;
			this.cpoAgruparMineriosSecaoEstoque.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoAgruparMineriosSecaoEstoque.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoAgruparMineriosSecaoEstoque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoAgruparMineriosSecaoEstoque, @"Agrupar Minérios na Seção de Estoque (Form. Red.)");
			this.cpoAgruparMineriosSecaoEstoque.TabStop = true;
			/* CHILDREN */
			/* /CHILDREN */
			/* EVENTS */

			/* /EVENTS */
            // 
            // cpoFormatoReduzidoEstoque
            // 
			this.cpoFormatoReduzidoEstoque.Name = "cpoFormatoReduzidoEstoque";
            this.cpoFormatoReduzidoEstoque.Text = "Formato Reduzido (Estoque)";


			/* PROPERTIES */
			this.cpoFormatoReduzidoEstoque.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoFormatoReduzidoEstoque.Text = "Formato Reduzido (Estoque)";
			this.cpoFormatoReduzidoEstoque.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoFormatoReduzidoEstoque.Location = new System.Drawing.Point(10, 160);
			this.cpoFormatoReduzidoEstoque.Size = new System.Drawing.Size(187, 21);
			this.cpoFormatoReduzidoEstoque.TabIndex = 11;
			this.cpoFormatoReduzidoEstoque.Checked = false;
			this.cpoFormatoReduzidoEstoque.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoFormatoReduzidoEstoque.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoFormatoReduzidoEstoque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoFormatoReduzidoEstoque, @"Apresentar seção estoque conforne cadastro materiais relevantes para estoque de produção.");
			this.cpoFormatoReduzidoEstoque.TabStop = true;
			/* CHILDREN */
			/* /CHILDREN */
			/* EVENTS */

			/* /EVENTS */
            // 
            // cpoGrpProducaoDiaDia
            // 
			this.cpoGrpProducaoDiaDia.Name = "cpoGrpProducaoDiaDia";
            this.cpoGrpProducaoDiaDia.Text = "Produção Dia a Dia";


			/* PROPERTIES */
			this.cpoGrpProducaoDiaDia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoGrpProducaoDiaDia.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoGrpProducaoDiaDia.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoGrpProducaoDiaDia.Location = new System.Drawing.Point(10, 186);
			this.cpoGrpProducaoDiaDia.Size = new System.Drawing.Size(773, 82);
			this.cpoGrpProducaoDiaDia.TabIndex = 12;
			this.cpoGrpProducaoDiaDia.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cpoGrpProducaoDiaDia.TabStop = false;
			/* CHILDREN */
			/* /CHILDREN */
			/* EVENTS */

			/* /EVENTS */
            // 
            // lblDataInicial
            // 
			this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Text = "Data Inicial";


			/* PROPERTIES */
			this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblDataInicial.Location = new System.Drawing.Point(10, 20);
			this.lblDataInicial.Size = new System.Drawing.Size(79, 17);
			this.lblDataInicial.TabIndex = 13;
			this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataInicial.TabStop = false;
			/* CHILDREN */
			/* /CHILDREN */
			/* EVENTS */

			/* /EVENTS */
            // 
            // cpoDataInicial
            // 
			this.cpoDataInicial.Name = "cpoDataInicial";


			/* PROPERTIES */
			this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataInicial.Location = new System.Drawing.Point(96, 20);
			this.cpoDataInicial.Size = new System.Drawing.Size(110, 21);
			this.cpoDataInicial.TabIndex = 14;
			this.cpoDataInicial.MaxLength = 10;
			this.cpoDataInicial.Multiline = false;
			this.cpoDataInicial.WordWrap = false;
			this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataInicial, @"Data Inicial");
			this.cpoDataInicial.TabStop = true;
			/* CHILDREN */
			/* /CHILDREN */
			/* EVENTS */

			/* /EVENTS */
            // 
            // lblDataFinal
            // 
			this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Text = "Data Final";


			/* PROPERTIES */
			this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblDataFinal.Location = new System.Drawing.Point(213, 20);
			this.lblDataFinal.Size = new System.Drawing.Size(69, 17);
			this.lblDataFinal.TabIndex = 15;
			this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataFinal.TabStop = false;
			/* CHILDREN */
			/* /CHILDREN */
			/* EVENTS */

			/* /EVENTS */
            // 
            // cpoDataFinal
            // 
			this.cpoDataFinal.Name = "cpoDataFinal";


			/* PROPERTIES */
			this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataFinal.Location = new System.Drawing.Point(289, 20);
			this.cpoDataFinal.Size = new System.Drawing.Size(110, 21);
			this.cpoDataFinal.TabIndex = 16;
			this.cpoDataFinal.MaxLength = 10;
			this.cpoDataFinal.Multiline = false;
			this.cpoDataFinal.WordWrap = false;
			this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataFinal, @"Data Final");
			this.cpoDataFinal.TabStop = true;
			/* CHILDREN */
			/* /CHILDREN */
			/* EVENTS */

			/* /EVENTS */
            // 
            // cpoSoMostrarDiaDia
            // 
			this.cpoSoMostrarDiaDia.Name = "cpoSoMostrarDiaDia";
            this.cpoSoMostrarDiaDia.Text = "Só Mostrar Produção Dia a Dia";


			/* PROPERTIES */
			this.cpoSoMostrarDiaDia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoSoMostrarDiaDia.Text = "Só Mostrar Produção Dia a Dia";
			this.cpoSoMostrarDiaDia.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoSoMostrarDiaDia.Location = new System.Drawing.Point(10, 51);
			this.cpoSoMostrarDiaDia.Size = new System.Drawing.Size(204, 21);
			this.cpoSoMostrarDiaDia.TabIndex = 17;
			this.cpoSoMostrarDiaDia.Checked = false;
			this.cpoSoMostrarDiaDia.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoSoMostrarDiaDia.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoSoMostrarDiaDia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoSoMostrarDiaDia, @"Só Mostrar Produção Dia a Dia");
			this.cpoSoMostrarDiaDia.TabStop = true;
			/* CHILDREN */
			/* /CHILDREN */
			/* EVENTS */

			/* /EVENTS */
			/* /CHILDREN */
			/* EVENTS */

			/* /EVENTS */
            // 
            // cpoBrabevexRoot
            // 
			this.cpoGrpProducaoDiaDia.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblDataInicial, 
				this.cpoDataInicial, 
				this.lblDataFinal, 
				this.cpoDataFinal, 
				this.cpoSoMostrarDiaDia});
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {				
				this.lblFornoProducao, 
				this.cpoFornoProducao, 
				this.btnFornoProducao, 
				this.lblFornoProducaoPF, 
				this.lblDataProducao, 
				this.cpoDataProducao, 
				this.cpoMostrarProducaoDiaDia, 
				this.cpoFormRed, 
				this.cpoAgruparMineriosSecaoEstoque, 
				this.cpoFormatoReduzidoEstoque, 
				this.cpoGrpProducaoDiaDia});
            // 
            // btnBrabevexClearCtrls
            // 
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
            this.btnBrabevexClearCtrls.Text = " &Limpar";


			/* PROPERTIES */
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(429, 419);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexClearCtrls.TabIndex = 18;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, @"Limpa as restrições informadas");
			this.btnBrabevexClearCtrls.TabStop = false;
			/* CHILDREN */
			/* /CHILDREN */
			/* EVENTS */
			/* /EVENTS */
            // 
            // btnBrabevexVisualize
            // 
			this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
            this.btnBrabevexVisualize.Text = "Visualizar";


			/* PROPERTIES */
			this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexVisualize.Location = new System.Drawing.Point(533, 419);
			this.btnBrabevexVisualize.Size = new System.Drawing.Size(89, 30);
			this.btnBrabevexVisualize.TabIndex = 19;
			this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexVisualize.UseMnemonic = true;
			this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexVisualize.ImageIndex = 6;
			this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, @"Visualiza o resultado do relatório na tela");
			this.btnBrabevexVisualize.TabStop = true;
			/* CHILDREN */
			/* /CHILDREN */
			/* EVENTS */
			/* /EVENTS */
            // 
            // btnBrabevexPrint
            // 
			this.btnBrabevexPrint.Name = "btnBrabevexPrint";
            this.btnBrabevexPrint.Text = "Imprimir";


			/* PROPERTIES */
			this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexPrint.Location = new System.Drawing.Point(643, 419);
			this.btnBrabevexPrint.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexPrint.TabIndex = 20;
			this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexPrint.UseMnemonic = true;
			this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexPrint.ImageIndex = 6;
			this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexPrint, @"Imprime o relatório na impressoa escolhida");
			this.btnBrabevexPrint.TabStop = true;
			/* CHILDREN */
			/* /CHILDREN */
			/* EVENTS */
			/* /EVENTS */
            // 
            // btnBrabevexRptSave
            // 
			this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
            this.btnBrabevexRptSave.Text = "Salvar";


			/* PROPERTIES */
			this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexRptSave.Location = new System.Drawing.Point(740, 419);
			this.btnBrabevexRptSave.Size = new System.Drawing.Size(62, 30);
			this.btnBrabevexRptSave.TabIndex = 21;
			this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRptSave.UseMnemonic = true;
			this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexRptSave.ImageIndex = 6;
			this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, @"Salva a saída do relatório em arquivo");
			this.btnBrabevexRptSave.TabStop = true;
			/* CHILDREN */
			/* /CHILDREN */
			/* EVENTS */
			/* /EVENTS */
            // 
            // RptRelatorioGerencialProducao
            // 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {				
				this.cpoBrabevexRoot, 
				this.btnBrabevexClearCtrls, 
				this.btnBrabevexVisualize, 
				this.btnBrabevexPrint, 
				this.btnBrabevexRptSave});

			this.Name = "RptRelatorioGerencialProducao";


			/* PROPERTIES */
			this.Text = "Relatório Gerencial da Produção";
			this.lblBrabevexFormLabel.Text = "Relatório Gerencial da Produção";
			this.brabevexTip.SetToolTip(this, @"Relatório Gerencial da Produção");
			this.ShowInTaskbar = false;
			/* CHILDREN */
			/* /CHILDREN */
			/* EVENTS */

			/* /EVENTS */
			this.ResumeLayout(false);
        }
        #endregion
        #endregion
        #region Brabevex.Client.Presentation.Forms.IFrmBrabevexNet Members
        /// <summary>
        /// These explicit IFrmBrabevex members return the base class member of the same name, so
        /// callers using the interface reach the inherited form parts.
        /// </summary>
        string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName { get { return base.BrabevexFormName; } }
        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl { get { return base.BrabevexFormLabelCtrl; } }
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl { get { return base.BrabevexActionsCtrl; } }
        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl { get { return base.BrabevexDescLineCtrl; } }
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl { get { return base.BrabevexStateCtrl; } }
        System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl { get { return base.BrabevexAcceptCtrl; } set { base.BrabevexAcceptCtrl = value; } }
        System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl { get { return base.BrabevexCancelCtrl; } set { base.BrabevexCancelCtrl = value; } }
        /// <summary>
        /// Inside an explicit interface implementation, this.Hide() resolves to the form's own
        /// Hide, not back to this member, so it does not recurse. The same holds for Show, Close
        /// and the layout methods.
        /// </summary>
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide() { this.Hide(); }
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show() { this.Show(); }
        /// <summary>
        /// Returns the form's own ShowDialog result without changing it.
        /// </summary>
        System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog() { return this.ShowDialog(); }
        /// <summary>
        /// Closing through the interface calls the form's Close directly and does not pass through
        /// the report component's ClosePre, Close and ClosePos sequence.
        /// </summary>
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close() { this.Close(); }
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout() { this.SuspendLayout(); }
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout) { this.ResumeLayout(performLayout); }
        /// <summary>
        /// Read-write interface properties pass both get and set straight to the form, so a value
        /// set through the interface is the form's own value.
        /// </summary>
        System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition { get { return this.StartPosition; } set { this.StartPosition = value; } }
        System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle { get { return this.FormBorderStyle; } set { this.FormBorderStyle = value; } }
        System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location { get { return this.Location; } set { this.Location = value; } }
        System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent { get { return this.MdiParent; } set { this.MdiParent = value; } }
        System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult { get { return this.DialogResult; } set { this.DialogResult = value; } }
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl { get { return base.BrabevexTools1Ctrl; } }
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl { get { return base.BrabevexTools2Ctrl; } }
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl { get { return base.BrabevexTools3Ctrl; } }
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl { get { return base.BrabevexFooterCtrl; } }
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl { get { return base.BrabevexCloseCtrl; } }
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl { get { return base.BrabevexHelpCtrl; } }
        System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl { get { return base.BrabevexTipCtrl; } }
        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl { get { return base.BrabevexFooterMsgCtrl; } }
        System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl { get { return base.BrabevexFooterSignCtrl; } }
        /// <summary>
        /// Returns the base class control collection as it stands.
        /// </summary>
        System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls { get { return base.FormControls; } }
        /// <summary>
        /// The same Size the constructor sets from the thread's presentation settings, now readable
        /// and writable through the interface.
        /// </summary>
        System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size { get { return this.Size; } set { this.Size = value; } }
        #endregion
    }
}
